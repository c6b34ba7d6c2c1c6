namespace CsvViewer
{
    partial class CsvViewerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripTextBox AutoSizeStop_tbx;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripButton AutoSizeStop_btn;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.DataGridView scr_list_dgv;
        private System.Windows.Forms.BindingNavigator scr_list_bng;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.GroupBox scr_list_gbx;
        private System.Windows.Forms.Panel scr_detail_pnl;
        private System.Windows.Forms.GroupBox scr_detail_gbx;
        private System.Windows.Forms.Panel scr_search_pnl;
        private System.Windows.Forms.GroupBox scr_search_gbx;
        private System.Windows.Forms.Button search_btn;
        private System.Windows.Forms.TableLayoutPanel scr_title_tlpnl;
        private System.Windows.Forms.Label scr_Title_lbl;
        private System.Windows.Forms.Button help_btn;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CsvViewerForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.AutoSizeStop_tbx = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.AutoSizeStop_btn = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.scr_list_dgv = new System.Windows.Forms.DataGridView();
            this.scr_list_bng = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.scr_list_gbx = new System.Windows.Forms.GroupBox();
            this.scr_detail_pnl = new System.Windows.Forms.Panel();
            this.scr_detail_gbx = new System.Windows.Forms.GroupBox();
            this.scr_search_pnl = new System.Windows.Forms.Panel();
            this.scr_search_gbx = new System.Windows.Forms.GroupBox();
            this.search_btn = new System.Windows.Forms.Button();
            this.scr_title_tlpnl = new System.Windows.Forms.TableLayoutPanel();
            this.help_btn = new System.Windows.Forms.Button();
            this.scr_Title_lbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.scr_list_dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scr_list_bng)).BeginInit();
            this.scr_list_bng.SuspendLayout();
            this.scr_list_gbx.SuspendLayout();
            this.scr_detail_gbx.SuspendLayout();
            this.scr_search_gbx.SuspendLayout();
            this.scr_title_tlpnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // AutoSizeStop_tbx
            // 
            this.AutoSizeStop_tbx.BackColor = System.Drawing.Color.LightYellow;
            this.AutoSizeStop_tbx.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AutoSizeStop_tbx.MaxLength = 4;
            this.AutoSizeStop_tbx.Name = "AutoSizeStop_tbx";
            this.AutoSizeStop_tbx.ReadOnly = true;
            this.AutoSizeStop_tbx.Size = new System.Drawing.Size(60, 25);
            this.AutoSizeStop_tbx.Text = "1000";
            this.AutoSizeStop_tbx.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(24, 22);
            this.toolStripLabel4.Text = "( ";
            // 
            // AutoSizeStop_btn
            // 
            this.AutoSizeStop_btn.AutoSize = false;
            this.AutoSizeStop_btn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AutoSizeStop_btn.Image = ((System.Drawing.Image)(resources.GetObject("AutoSizeStop_btn.Image")));
            this.AutoSizeStop_btn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AutoSizeStop_btn.Name = "AutoSizeStop_btn";
            this.AutoSizeStop_btn.Size = new System.Drawing.Size(210, 22);
            this.AutoSizeStop_btn.Text = "幅高さ自動調整停止件数";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "最後に移動";
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "次に移動";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "位置";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "現在の場所";
            this.bindingNavigatorPositionItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bindingNavigatorPositionItem_KeyDown);
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "前に戻る";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "最初に移動";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(48, 22);
            this.bindingNavigatorCountItem.Text = "/ {0}";
            this.bindingNavigatorCountItem.ToolTipText = "項目の総数";
            // 
            // scr_list_dgv
            // 
            this.scr_list_dgv.AllowUserToAddRows = false;
            this.scr_list_dgv.AllowUserToDeleteRows = false;
            this.scr_list_dgv.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.scr_list_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.scr_list_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.scr_list_dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.scr_list_dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scr_list_dgv.Location = new System.Drawing.Point(3, 40);
            this.scr_list_dgv.Name = "scr_list_dgv";
            this.scr_list_dgv.ReadOnly = true;
            this.scr_list_dgv.RowTemplate.Height = 21;
            this.scr_list_dgv.Size = new System.Drawing.Size(1378, 349);
            this.scr_list_dgv.TabIndex = 65;
            // 
            // scr_list_bng
            // 
            this.scr_list_bng.AddNewItem = null;
            this.scr_list_bng.AutoSize = false;
            this.scr_list_bng.CountItem = this.bindingNavigatorCountItem;
            this.scr_list_bng.DeleteItem = null;
            this.scr_list_bng.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.scr_list_bng.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.AutoSizeStop_btn,
            this.toolStripLabel4,
            this.AutoSizeStop_tbx,
            this.toolStripLabel5,
            this.toolStripSeparator5});
            this.scr_list_bng.Location = new System.Drawing.Point(3, 15);
            this.scr_list_bng.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.scr_list_bng.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.scr_list_bng.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.scr_list_bng.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.scr_list_bng.Name = "scr_list_bng";
            this.scr_list_bng.PositionItem = this.bindingNavigatorPositionItem;
            this.scr_list_bng.Size = new System.Drawing.Size(1378, 25);
            this.scr_list_bng.TabIndex = 64;
            this.scr_list_bng.Text = "bindingNavigator1";
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(48, 22);
            this.toolStripLabel5.Text = " 件 )";
            // 
            // scr_list_gbx
            // 
            this.scr_list_gbx.Controls.Add(this.scr_list_dgv);
            this.scr_list_gbx.Controls.Add(this.scr_list_bng);
            this.scr_list_gbx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scr_list_gbx.Location = new System.Drawing.Point(0, 369);
            this.scr_list_gbx.Name = "scr_list_gbx";
            this.scr_list_gbx.Size = new System.Drawing.Size(1384, 392);
            this.scr_list_gbx.TabIndex = 9;
            this.scr_list_gbx.TabStop = false;
            this.scr_list_gbx.Text = "一覧エリア";
            // 
            // scr_detail_pnl
            // 
            this.scr_detail_pnl.AutoScroll = true;
            this.scr_detail_pnl.BackColor = System.Drawing.Color.AntiqueWhite;
            this.scr_detail_pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scr_detail_pnl.Location = new System.Drawing.Point(3, 15);
            this.scr_detail_pnl.Margin = new System.Windows.Forms.Padding(0);
            this.scr_detail_pnl.Name = "scr_detail_pnl";
            this.scr_detail_pnl.Size = new System.Drawing.Size(1378, 182);
            this.scr_detail_pnl.TabIndex = 0;
            // 
            // scr_detail_gbx
            // 
            this.scr_detail_gbx.Controls.Add(this.scr_detail_pnl);
            this.scr_detail_gbx.Dock = System.Windows.Forms.DockStyle.Top;
            this.scr_detail_gbx.Location = new System.Drawing.Point(0, 169);
            this.scr_detail_gbx.Name = "scr_detail_gbx";
            this.scr_detail_gbx.Size = new System.Drawing.Size(1384, 200);
            this.scr_detail_gbx.TabIndex = 8;
            this.scr_detail_gbx.TabStop = false;
            this.scr_detail_gbx.Text = "詳細エリア";
            // 
            // scr_search_pnl
            // 
            this.scr_search_pnl.AutoScroll = true;
            this.scr_search_pnl.BackColor = System.Drawing.Color.AntiqueWhite;
            this.scr_search_pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scr_search_pnl.Location = new System.Drawing.Point(3, 15);
            this.scr_search_pnl.Margin = new System.Windows.Forms.Padding(0);
            this.scr_search_pnl.Name = "scr_search_pnl";
            this.scr_search_pnl.Size = new System.Drawing.Size(1378, 116);
            this.scr_search_pnl.TabIndex = 1;
            // 
            // scr_search_gbx
            // 
            this.scr_search_gbx.Controls.Add(this.scr_search_pnl);
            this.scr_search_gbx.Dock = System.Windows.Forms.DockStyle.Top;
            this.scr_search_gbx.Location = new System.Drawing.Point(0, 35);
            this.scr_search_gbx.Name = "scr_search_gbx";
            this.scr_search_gbx.Size = new System.Drawing.Size(1384, 134);
            this.scr_search_gbx.TabIndex = 7;
            this.scr_search_gbx.TabStop = false;
            this.scr_search_gbx.Text = "検索エリア";
            // 
            // search_btn
            // 
            this.search_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.search_btn.Location = new System.Drawing.Point(1287, 3);
            this.search_btn.Name = "search_btn";
            this.search_btn.Size = new System.Drawing.Size(94, 29);
            this.search_btn.TabIndex = 2;
            this.search_btn.Text = "検索";
            this.search_btn.UseVisualStyleBackColor = true;
            this.search_btn.Click += new System.EventHandler(this.search_btn_Click);
            // 
            // scr_title_tlpnl
            // 
            this.scr_title_tlpnl.ColumnCount = 3;
            this.scr_title_tlpnl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.scr_title_tlpnl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.scr_title_tlpnl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.scr_title_tlpnl.Controls.Add(this.help_btn, 0, 0);
            this.scr_title_tlpnl.Controls.Add(this.search_btn, 2, 0);
            this.scr_title_tlpnl.Controls.Add(this.scr_Title_lbl, 1, 0);
            this.scr_title_tlpnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.scr_title_tlpnl.Location = new System.Drawing.Point(0, 0);
            this.scr_title_tlpnl.Name = "scr_title_tlpnl";
            this.scr_title_tlpnl.RowCount = 1;
            this.scr_title_tlpnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.scr_title_tlpnl.Size = new System.Drawing.Size(1384, 35);
            this.scr_title_tlpnl.TabIndex = 6;
            // 
            // help_btn
            // 
            this.help_btn.BackColor = System.Drawing.Color.SteelBlue;
            this.help_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.help_btn.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.help_btn.ForeColor = System.Drawing.Color.White;
            this.help_btn.Location = new System.Drawing.Point(3, 3);
            this.help_btn.Name = "help_btn";
            this.help_btn.Size = new System.Drawing.Size(94, 29);
            this.help_btn.TabIndex = 0;
            this.help_btn.Text = "ヘルプ";
            this.help_btn.UseVisualStyleBackColor = false;
            this.help_btn.Click += new System.EventHandler(this.help_btn_Click);
            // 
            // scr_Title_lbl
            // 
            this.scr_Title_lbl.BackColor = System.Drawing.Color.RoyalBlue;
            this.scr_Title_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scr_Title_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scr_Title_lbl.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.scr_Title_lbl.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.scr_Title_lbl.Location = new System.Drawing.Point(103, 0);
            this.scr_Title_lbl.Name = "scr_Title_lbl";
            this.scr_Title_lbl.Size = new System.Drawing.Size(1178, 35);
            this.scr_Title_lbl.TabIndex = 1;
            this.scr_Title_lbl.Text = "ＣＳＶファイル名";
            this.scr_Title_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CsvViewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1384, 761);
            this.Controls.Add(this.scr_list_gbx);
            this.Controls.Add(this.scr_detail_gbx);
            this.Controls.Add(this.scr_search_gbx);
            this.Controls.Add(this.scr_title_tlpnl);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CsvViewerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CSVビューアー【データ】";
            this.Load += new System.EventHandler(this.CsvViewerForm_Load);
            this.Shown += new System.EventHandler(this.CsvViewerForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.scr_list_dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scr_list_bng)).EndInit();
            this.scr_list_bng.ResumeLayout(false);
            this.scr_list_bng.PerformLayout();
            this.scr_list_gbx.ResumeLayout(false);
            this.scr_detail_gbx.ResumeLayout(false);
            this.scr_search_gbx.ResumeLayout(false);
            this.scr_title_tlpnl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
