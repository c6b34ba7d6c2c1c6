namespace CsvViewer
{
    partial class CsvViewerDefinitionForm
    {
        private System.Windows.Forms.DataGridViewCheckBoxColumn SearchKey;
        private System.Windows.Forms.DataGridViewComboBoxColumn DType;
        private System.Windows.Forms.DataGridViewComboBoxColumn Col_CompOpe;
        private System.Windows.Forms.DataGridViewComboBoxColumn Col_Sort;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DetailDisp;

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CsvViewerDefinitionForm));
            this.label3 = new System.Windows.Forms.Label();
            this.definitioninfo_tbx = new System.Windows.Forms.TextBox();
            this.KeyAllfalse_btn = new System.Windows.Forms.Button();
            this.KeyAlltrue_btn = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DispAllfalse_btn = new System.Windows.Forms.Button();
            this.DispAlltrue_btn = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ColNameClear_btn = new System.Windows.Forms.Button();
            this.ColNameCopy_btn = new System.Windows.Forms.Button();
            this.ColNameAuto_btn = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Header_false_rbtn = new System.Windows.Forms.RadioButton();
            this.Header_true_rbtn = new System.Windows.Forms.RadioButton();
            this.Regist_btn = new System.Windows.Forms.Button();
            this.DType_dgv = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.FName_Tbx = new System.Windows.Forms.TextBox();
            this.Refer_btn = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Version_lbl = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Folder_Tbx = new System.Windows.Forms.TextBox();
            this.fnames_tbx = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.sjis_rbtn = new System.Windows.Forms.RadioButton();
            this.utf8_rbtn = new System.Windows.Forms.RadioButton();
            this.CsvF_gbx = new System.Windows.Forms.GroupBox();
            this.csvviewer_btn = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.help_btn = new System.Windows.Forms.Button();
            this.CsvInfo_dgv = new System.Windows.Forms.DataGridView();
            this.definfodel_btn = new System.Windows.Forms.Button();
            this.CsvI_gbx = new System.Windows.Forms.GroupBox();
            this.CsvIst_gbx = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.charcd_sjis_rbtn = new System.Windows.Forms.RadioButton();
            this.charcd_utf8_rbtn = new System.Windows.Forms.RadioButton();
            this.charcd_bom_rbtn = new System.Windows.Forms.RadioButton();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DType_dgv)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.CsvF_gbx.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CsvInfo_dgv)).BeginInit();
            this.CsvI_gbx.SuspendLayout();
            this.CsvIst_gbx.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Aquamarine;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(10, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 26);
            this.label3.TabIndex = 15;
            this.label3.Text = "定義情報名称";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // definitioninfo_tbx
            // 
            this.definitioninfo_tbx.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.definitioninfo_tbx.Location = new System.Drawing.Point(160, 110);
            this.definitioninfo_tbx.MaxLength = 50;
            this.definitioninfo_tbx.Name = "definitioninfo_tbx";
            this.definitioninfo_tbx.Size = new System.Drawing.Size(300, 26);
            this.definitioninfo_tbx.TabIndex = 16;
            // 
            // KeyAllfalse_btn
            // 
            this.KeyAllfalse_btn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KeyAllfalse_btn.Location = new System.Drawing.Point(100, 20);
            this.KeyAllfalse_btn.Name = "KeyAllfalse_btn";
            this.KeyAllfalse_btn.Size = new System.Drawing.Size(90, 23);
            this.KeyAllfalse_btn.TabIndex = 23;
            this.KeyAllfalse_btn.Text = "全解除";
            this.KeyAllfalse_btn.UseVisualStyleBackColor = true;
            this.KeyAllfalse_btn.Click += new System.EventHandler(this.KeyAllfalse_btn_Click);
            // 
            // KeyAlltrue_btn
            // 
            this.KeyAlltrue_btn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KeyAlltrue_btn.Location = new System.Drawing.Point(5, 20);
            this.KeyAlltrue_btn.Name = "KeyAlltrue_btn";
            this.KeyAlltrue_btn.Size = new System.Drawing.Size(90, 23);
            this.KeyAlltrue_btn.TabIndex = 22;
            this.KeyAlltrue_btn.Text = "全チェック";
            this.KeyAlltrue_btn.UseVisualStyleBackColor = true;
            this.KeyAlltrue_btn.Click += new System.EventHandler(this.KeyAlltrue_btn_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.KeyAllfalse_btn);
            this.groupBox2.Controls.Add(this.KeyAlltrue_btn);
            this.groupBox2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.Location = new System.Drawing.Point(10, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 55);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "検索キー指定";
            // 
            // DispAllfalse_btn
            // 
            this.DispAllfalse_btn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DispAllfalse_btn.Location = new System.Drawing.Point(100, 20);
            this.DispAllfalse_btn.Name = "DispAllfalse_btn";
            this.DispAllfalse_btn.Size = new System.Drawing.Size(90, 23);
            this.DispAllfalse_btn.TabIndex = 25;
            this.DispAllfalse_btn.Text = "全非表示";
            this.DispAllfalse_btn.UseVisualStyleBackColor = true;
            this.DispAllfalse_btn.Click += new System.EventHandler(this.DispAllfalse_btn_Click);
            // 
            // DispAlltrue_btn
            // 
            this.DispAlltrue_btn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DispAlltrue_btn.Location = new System.Drawing.Point(5, 20);
            this.DispAlltrue_btn.Name = "DispAlltrue_btn";
            this.DispAlltrue_btn.Size = new System.Drawing.Size(90, 23);
            this.DispAlltrue_btn.TabIndex = 24;
            this.DispAlltrue_btn.Text = "全表示";
            this.DispAlltrue_btn.UseVisualStyleBackColor = true;
            this.DispAlltrue_btn.Click += new System.EventHandler(this.DispAlltrue_btn_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.DispAllfalse_btn);
            this.groupBox3.Controls.Add(this.DispAlltrue_btn);
            this.groupBox3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox3.Location = new System.Drawing.Point(242, 10);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 55);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "詳細表示";
            // 
            // ColNameClear_btn
            // 
            this.ColNameClear_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ColNameClear_btn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ColNameClear_btn.Location = new System.Drawing.Point(15, 80);
            this.ColNameClear_btn.Name = "ColNameClear_btn";
            this.ColNameClear_btn.Size = new System.Drawing.Size(150, 23);
            this.ColNameClear_btn.TabIndex = 19;
            this.ColNameClear_btn.Text = "クリアー";
            this.ColNameClear_btn.UseVisualStyleBackColor = true;
            this.ColNameClear_btn.Click += new System.EventHandler(this.ColNameClear_btn_Click);
            // 
            // ColNameCopy_btn
            // 
            this.ColNameCopy_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ColNameCopy_btn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ColNameCopy_btn.Location = new System.Drawing.Point(15, 20);
            this.ColNameCopy_btn.Name = "ColNameCopy_btn";
            this.ColNameCopy_btn.Size = new System.Drawing.Size(150, 23);
            this.ColNameCopy_btn.TabIndex = 17;
            this.ColNameCopy_btn.Text = "列情報をコピー";
            this.ColNameCopy_btn.UseVisualStyleBackColor = true;
            this.ColNameCopy_btn.Click += new System.EventHandler(this.ColNameCopy_btn_Click);
            // 
            // ColNameAuto_btn
            // 
            this.ColNameAuto_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ColNameAuto_btn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ColNameAuto_btn.Location = new System.Drawing.Point(15, 50);
            this.ColNameAuto_btn.Name = "ColNameAuto_btn";
            this.ColNameAuto_btn.Size = new System.Drawing.Size(150, 23);
            this.ColNameAuto_btn.TabIndex = 18;
            this.ColNameAuto_btn.Text = "自動生成";
            this.ColNameAuto_btn.UseVisualStyleBackColor = true;
            this.ColNameAuto_btn.Click += new System.EventHandler(this.ColNameAuto_btn_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.ColNameClear_btn);
            this.groupBox4.Controls.Add(this.ColNameCopy_btn);
            this.groupBox4.Controls.Add(this.ColNameAuto_btn);
            this.groupBox4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox4.Location = new System.Drawing.Point(780, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(180, 110);
            this.groupBox4.TabIndex = 22;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "見出しテキスト";
            // 
            // Header_false_rbtn
            // 
            this.Header_false_rbtn.AutoSize = true;
            this.Header_false_rbtn.Checked = true;
            this.Header_false_rbtn.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Header_false_rbtn.Location = new System.Drawing.Point(127, 17);
            this.Header_false_rbtn.Name = "Header_false_rbtn";
            this.Header_false_rbtn.Size = new System.Drawing.Size(64, 25);
            this.Header_false_rbtn.TabIndex = 1;
            this.Header_false_rbtn.TabStop = true;
            this.Header_false_rbtn.Text = "無し";
            this.Header_false_rbtn.UseVisualStyleBackColor = true;
            // 
            // Header_true_rbtn
            // 
            this.Header_true_rbtn.AutoSize = true;
            this.Header_true_rbtn.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Header_true_rbtn.Location = new System.Drawing.Point(22, 17);
            this.Header_true_rbtn.Name = "Header_true_rbtn";
            this.Header_true_rbtn.Size = new System.Drawing.Size(62, 25);
            this.Header_true_rbtn.TabIndex = 0;
            this.Header_true_rbtn.Text = "有り";
            this.Header_true_rbtn.UseVisualStyleBackColor = true;
            // 
            // Regist_btn
            // 
            this.Regist_btn.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Regist_btn.Location = new System.Drawing.Point(470, 110);
            this.Regist_btn.Name = "Regist_btn";
            this.Regist_btn.Size = new System.Drawing.Size(150, 26);
            this.Regist_btn.TabIndex = 14;
            this.Regist_btn.Text = "定義情報保存";
            this.Regist_btn.UseVisualStyleBackColor = true;
            this.Regist_btn.Click += new System.EventHandler(this.Regist_btn_Click);
            // 
            // DType_dgv
            // 
            this.DType_dgv.AllowUserToAddRows = false;
            this.DType_dgv.AllowUserToDeleteRows = false;
            this.DType_dgv.AllowUserToResizeColumns = false;
            this.DType_dgv.AllowUserToResizeRows = false;
            this.DType_dgv.BackgroundColor = System.Drawing.Color.White;
            this.DType_dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DType_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DType_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DType_dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DType_dgv.Location = new System.Drawing.Point(3, 79);
            this.DType_dgv.MultiSelect = false;
            this.DType_dgv.Name = "DType_dgv";
            this.DType_dgv.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.DType_dgv.RowHeadersWidth = 50;
            this.DType_dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DType_dgv.RowTemplate.Height = 30;
            this.DType_dgv.Size = new System.Drawing.Size(974, 529);
            this.DType_dgv.TabIndex = 13;
            this.DType_dgv.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DType_dgv_CellPainting);
            this.DType_dgv.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DType_dgv_CellFormatting);
            this.DType_dgv.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DType_dgv_DataError);
            this.DType_dgv.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DType_dgv_EditingControlShowing);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Header_false_rbtn);
            this.groupBox1.Controls.Add(this.Header_true_rbtn);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(487, 55);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ＣＳＶヘッダー情報";
            // 
            // FName_Tbx
            // 
            this.FName_Tbx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FName_Tbx.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FName_Tbx.Location = new System.Drawing.Point(84, 76);
            this.FName_Tbx.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.FName_Tbx.Name = "FName_Tbx";
            this.FName_Tbx.Size = new System.Drawing.Size(228, 19);
            this.FName_Tbx.TabIndex = 5;
            this.FName_Tbx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FName_Tbx_KeyPress);
            // 
            // Refer_btn
            // 
            this.Refer_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Refer_btn.Location = new System.Drawing.Point(313, 42);
            this.Refer_btn.Margin = new System.Windows.Forms.Padding(0);
            this.Refer_btn.Name = "Refer_btn";
            this.tableLayoutPanel1.SetRowSpan(this.Refer_btn, 2);
            this.Refer_btn.Size = new System.Drawing.Size(80, 57);
            this.Refer_btn.TabIndex = 6;
            this.Refer_btn.Text = "参照";
            this.Refer_btn.UseVisualStyleBackColor = true;
            this.Refer_btn.Click += new System.EventHandler(this.Refer_btn_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Version_lbl);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Regist_btn);
            this.panel1.Controls.Add(this.definitioninfo_tbx);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 608);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(974, 150);
            this.panel1.TabIndex = 17;
            // 
            // Version_lbl
            // 
            this.Version_lbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Version_lbl.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Version_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Version_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Version_lbl.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.Version_lbl.Location = new System.Drawing.Point(880, 125);
            this.Version_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.Version_lbl.Name = "Version_lbl";
            this.Version_lbl.Size = new System.Drawing.Size(80, 15);
            this.Version_lbl.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(1, 71);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label2.Size = new System.Drawing.Size(77, 28);
            this.label2.TabIndex = 3;
            this.label2.Text = "ファイル名";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(1, 42);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(77, 28);
            this.label1.TabIndex = 1;
            this.label1.Text = "フォルダー";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Folder_Tbx
            // 
            this.Folder_Tbx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Folder_Tbx.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Folder_Tbx.Location = new System.Drawing.Point(84, 49);
            this.Folder_Tbx.Margin = new System.Windows.Forms.Padding(5, 7, 0, 0);
            this.Folder_Tbx.Name = "Folder_Tbx";
            this.Folder_Tbx.Size = new System.Drawing.Size(228, 16);
            this.Folder_Tbx.TabIndex = 4;
            // 
            // fnames_tbx
            // 
            this.fnames_tbx.AllowDrop = true;
            this.fnames_tbx.BackColor = System.Drawing.Color.White;
            this.fnames_tbx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fnames_tbx.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fnames_tbx.ForeColor = System.Drawing.Color.Black;
            this.fnames_tbx.Location = new System.Drawing.Point(3, 119);
            this.fnames_tbx.Multiline = true;
            this.fnames_tbx.Name = "fnames_tbx";
            this.fnames_tbx.ReadOnly = true;
            this.fnames_tbx.Size = new System.Drawing.Size(394, 228);
            this.fnames_tbx.TabIndex = 8;
            this.fnames_tbx.DragDrop += new System.Windows.Forms.DragEventHandler(this.fnames_tbx_DragDrop);
            this.fnames_tbx.DragEnter += new System.Windows.Forms.DragEventHandler(this.fnames_tbx_DragEnter);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.FName_Tbx, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.Folder_Tbx, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.Refer_btn, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox5, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(394, 100);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Aquamarine;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(1, 1);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 40);
            this.label4.TabIndex = 0;
            this.label4.Text = "文字コード";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox5, 2);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.sjis_rbtn);
            this.groupBox5.Controls.Add(this.utf8_rbtn);
            this.groupBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox5.Location = new System.Drawing.Point(79, 1);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox5.Size = new System.Drawing.Size(311, 40);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.RoyalBlue;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(200, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.TabIndex = 2;
            this.label5.Text = "BOM自動判別";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sjis_rbtn
            // 
            this.sjis_rbtn.AutoSize = true;
            this.sjis_rbtn.Checked = true;
            this.sjis_rbtn.Location = new System.Drawing.Point(95, 14);
            this.sjis_rbtn.Name = "sjis_rbtn";
            this.sjis_rbtn.Size = new System.Drawing.Size(95, 20);
            this.sjis_rbtn.TabIndex = 1;
            this.sjis_rbtn.TabStop = true;
            this.sjis_rbtn.Text = "Shift_JIS";
            this.sjis_rbtn.UseVisualStyleBackColor = true;
            // 
            // utf8_rbtn
            // 
            this.utf8_rbtn.AutoSize = true;
            this.utf8_rbtn.Location = new System.Drawing.Point(10, 14);
            this.utf8_rbtn.Name = "utf8_rbtn";
            this.utf8_rbtn.Size = new System.Drawing.Size(75, 20);
            this.utf8_rbtn.TabIndex = 0;
            this.utf8_rbtn.Text = "UTF-8";
            this.utf8_rbtn.UseVisualStyleBackColor = true;
            // 
            // CsvF_gbx
            // 
            this.CsvF_gbx.Controls.Add(this.fnames_tbx);
            this.CsvF_gbx.Controls.Add(this.tableLayoutPanel1);
            this.CsvF_gbx.Dock = System.Windows.Forms.DockStyle.Top;
            this.CsvF_gbx.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CsvF_gbx.Location = new System.Drawing.Point(0, 0);
            this.CsvF_gbx.Name = "CsvF_gbx";
            this.CsvF_gbx.Size = new System.Drawing.Size(400, 350);
            this.CsvF_gbx.TabIndex = 0;
            this.CsvF_gbx.TabStop = false;
            this.CsvF_gbx.Text = "CSVファイル選択";
            // 
            // csvviewer_btn
            // 
            this.csvviewer_btn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.csvviewer_btn.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.csvviewer_btn.Location = new System.Drawing.Point(100, 15);
            this.csvviewer_btn.Name = "csvviewer_btn";
            this.csvviewer_btn.Size = new System.Drawing.Size(200, 40);
            this.csvviewer_btn.TabIndex = 18;
            this.csvviewer_btn.Text = "ＣＳＶ表示";
            this.csvviewer_btn.UseVisualStyleBackColor = true;
            this.csvviewer_btn.Click += new System.EventHandler(this.csvviewer_btn_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.help_btn);
            this.panel2.Controls.Add(this.csvviewer_btn);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 661);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(400, 100);
            this.panel2.TabIndex = 19;
            // 
            // help_btn
            // 
            this.help_btn.BackColor = System.Drawing.Color.SteelBlue;
            this.help_btn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.help_btn.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.help_btn.ForeColor = System.Drawing.Color.White;
            this.help_btn.Location = new System.Drawing.Point(0, 70);
            this.help_btn.Name = "help_btn";
            this.help_btn.Size = new System.Drawing.Size(400, 30);
            this.help_btn.TabIndex = 19;
            this.help_btn.Text = "ヘルプ";
            this.help_btn.UseVisualStyleBackColor = false;
            this.help_btn.Click += new System.EventHandler(this.help_btn_Click);
            // 
            // CsvInfo_dgv
            // 
            this.CsvInfo_dgv.AllowUserToAddRows = false;
            this.CsvInfo_dgv.AllowUserToDeleteRows = false;
            this.CsvInfo_dgv.AllowUserToResizeColumns = false;
            this.CsvInfo_dgv.AllowUserToResizeRows = false;
            this.CsvInfo_dgv.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.CsvInfo_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CsvInfo_dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CsvInfo_dgv.Location = new System.Drawing.Point(3, 19);
            this.CsvInfo_dgv.MultiSelect = false;
            this.CsvInfo_dgv.Name = "CsvInfo_dgv";
            this.CsvInfo_dgv.ReadOnly = true;
            this.CsvInfo_dgv.RowTemplate.Height = 21;
            this.CsvInfo_dgv.Size = new System.Drawing.Size(394, 250);
            this.CsvInfo_dgv.TabIndex = 0;
            this.CsvInfo_dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CsvInfo_dgv_CellDoubleClick);
            this.CsvInfo_dgv.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.CsvInfo_dgv_CellPainting);
            this.CsvInfo_dgv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CsvInfo_dgv_KeyDown);
            // 
            // definfodel_btn
            // 
            this.definfodel_btn.BackColor = System.Drawing.Color.Red;
            this.definfodel_btn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.definfodel_btn.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.definfodel_btn.ForeColor = System.Drawing.Color.White;
            this.definfodel_btn.Location = new System.Drawing.Point(3, 269);
            this.definfodel_btn.Name = "definfodel_btn";
            this.definfodel_btn.Size = new System.Drawing.Size(394, 39);
            this.definfodel_btn.TabIndex = 19;
            this.definfodel_btn.Text = "選択定義情報削除";
            this.definfodel_btn.UseVisualStyleBackColor = false;
            this.definfodel_btn.Click += new System.EventHandler(this.definfodel_btn_Click);
            // 
            // CsvI_gbx
            // 
            this.CsvI_gbx.Controls.Add(this.CsvInfo_dgv);
            this.CsvI_gbx.Controls.Add(this.definfodel_btn);
            this.CsvI_gbx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CsvI_gbx.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CsvI_gbx.Location = new System.Drawing.Point(0, 350);
            this.CsvI_gbx.Name = "CsvI_gbx";
            this.CsvI_gbx.Size = new System.Drawing.Size(400, 311);
            this.CsvI_gbx.TabIndex = 1;
            this.CsvI_gbx.TabStop = false;
            this.CsvI_gbx.Text = "ＣＳＶ定義情報選択";
            // 
            // CsvIst_gbx
            // 
            this.CsvIst_gbx.Controls.Add(this.DType_dgv);
            this.CsvIst_gbx.Controls.Add(this.tableLayoutPanel2);
            this.CsvIst_gbx.Controls.Add(this.panel1);
            this.CsvIst_gbx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CsvIst_gbx.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CsvIst_gbx.Location = new System.Drawing.Point(0, 0);
            this.CsvIst_gbx.Name = "CsvIst_gbx";
            this.CsvIst_gbx.Size = new System.Drawing.Size(980, 761);
            this.CsvIst_gbx.TabIndex = 14;
            this.CsvIst_gbx.TabStop = false;
            this.CsvIst_gbx.Text = "ＣＳＶ定義情報設定";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.groupBox6, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(974, 60);
            this.tableLayoutPanel2.TabIndex = 18;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.charcd_sjis_rbtn);
            this.groupBox6.Controls.Add(this.charcd_utf8_rbtn);
            this.groupBox6.Controls.Add(this.charcd_bom_rbtn);
            this.groupBox6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox6.Location = new System.Drawing.Point(487, 0);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox6.Size = new System.Drawing.Size(487, 55);
            this.groupBox6.TabIndex = 13;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "文字コード情報";
            // 
            // charcd_sjis_rbtn
            // 
            this.charcd_sjis_rbtn.AutoSize = true;
            this.charcd_sjis_rbtn.Checked = true;
            this.charcd_sjis_rbtn.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.charcd_sjis_rbtn.Location = new System.Drawing.Point(314, 16);
            this.charcd_sjis_rbtn.Name = "charcd_sjis_rbtn";
            this.charcd_sjis_rbtn.Size = new System.Drawing.Size(109, 25);
            this.charcd_sjis_rbtn.TabIndex = 2;
            this.charcd_sjis_rbtn.TabStop = true;
            this.charcd_sjis_rbtn.Text = "Shift-JIS";
            this.charcd_sjis_rbtn.UseVisualStyleBackColor = true;
            // 
            // charcd_utf8_rbtn
            // 
            this.charcd_utf8_rbtn.AutoSize = true;
            this.charcd_utf8_rbtn.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.charcd_utf8_rbtn.Location = new System.Drawing.Point(179, 16);
            this.charcd_utf8_rbtn.Name = "charcd_utf8_rbtn";
            this.charcd_utf8_rbtn.Size = new System.Drawing.Size(87, 25);
            this.charcd_utf8_rbtn.TabIndex = 1;
            this.charcd_utf8_rbtn.Text = "UTF-8";
            this.charcd_utf8_rbtn.UseVisualStyleBackColor = true;
            // 
            // charcd_bom_rbtn
            // 
            this.charcd_bom_rbtn.AutoSize = true;
            this.charcd_bom_rbtn.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.charcd_bom_rbtn.Location = new System.Drawing.Point(22, 17);
            this.charcd_bom_rbtn.Name = "charcd_bom_rbtn";
            this.charcd_bom_rbtn.Size = new System.Drawing.Size(106, 25);
            this.charcd_bom_rbtn.TabIndex = 0;
            this.charcd_bom_rbtn.Text = "BOM有り";
            this.charcd_bom_rbtn.UseVisualStyleBackColor = true;
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.CsvI_gbx);
            this.splitContainer.Panel1.Controls.Add(this.panel2);
            this.splitContainer.Panel1.Controls.Add(this.CsvF_gbx);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.CsvIst_gbx);
            this.splitContainer.Size = new System.Drawing.Size(1384, 761);
            this.splitContainer.SplitterDistance = 400;
            this.splitContainer.TabIndex = 1;
            // 
            // CsvViewerDefinitionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(1384, 761);
            this.Controls.Add(this.splitContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CsvViewerDefinitionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CSVビューアー【設定】";
            this.Load += new System.EventHandler(this.CsvViewerDefinitionForm_Load);
            this.Shown += new System.EventHandler(this.CsvViewerDefinitionForm_Shown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DType_dgv)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.CsvF_gbx.ResumeLayout(false);
            this.CsvF_gbx.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CsvInfo_dgv)).EndInit();
            this.CsvI_gbx.ResumeLayout(false);
            this.CsvIst_gbx.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox definitioninfo_tbx;
        private System.Windows.Forms.Button KeyAllfalse_btn;
        private System.Windows.Forms.Button KeyAlltrue_btn;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button DispAllfalse_btn;
        private System.Windows.Forms.Button DispAlltrue_btn;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button ColNameClear_btn;
        private System.Windows.Forms.Button ColNameCopy_btn;
        private System.Windows.Forms.Button ColNameAuto_btn;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton Header_false_rbtn;
        private System.Windows.Forms.RadioButton Header_true_rbtn;
        private System.Windows.Forms.Button Regist_btn;
        private System.Windows.Forms.DataGridView DType_dgv;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox FName_Tbx;
        private System.Windows.Forms.Button Refer_btn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Folder_Tbx;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox fnames_tbx;
        private System.Windows.Forms.GroupBox CsvF_gbx;
        private System.Windows.Forms.Button csvviewer_btn;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView CsvInfo_dgv;
        private System.Windows.Forms.Button definfodel_btn;
        private System.Windows.Forms.GroupBox CsvI_gbx;
        private System.Windows.Forms.GroupBox CsvIst_gbx;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton sjis_rbtn;
        private System.Windows.Forms.RadioButton utf8_rbtn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton charcd_sjis_rbtn;
        private System.Windows.Forms.RadioButton charcd_utf8_rbtn;
        private System.Windows.Forms.RadioButton charcd_bom_rbtn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button help_btn;
        private System.Windows.Forms.Label Version_lbl;
    }
}
