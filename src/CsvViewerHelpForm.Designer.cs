namespace CsvViewer
{
    partial class CsvViewerHelpForm
    {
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
            this.help_tab = new System.Windows.Forms.TabControl();
            this.setting_tpg = new System.Windows.Forms.TabPage();
            this.setting_tbx = new System.Windows.Forms.TextBox();
            this.data_tpg = new System.Windows.Forms.TabPage();
            this.data_tbx = new System.Windows.Forms.TextBox();
            this.close_btn = new System.Windows.Forms.Button();
            this.help_tab.SuspendLayout();
            this.setting_tpg.SuspendLayout();
            this.data_tpg.SuspendLayout();
            this.SuspendLayout();
            // 
            // help_tab
            // 
            this.help_tab.Controls.Add(this.setting_tpg);
            this.help_tab.Controls.Add(this.data_tpg);
            this.help_tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.help_tab.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.help_tab.Location = new System.Drawing.Point(0, 0);
            this.help_tab.Name = "help_tab";
            this.help_tab.SelectedIndex = 0;
            this.help_tab.Size = new System.Drawing.Size(800, 470);
            this.help_tab.TabIndex = 0;
            // 
            // setting_tpg
            // 
            this.setting_tpg.Controls.Add(this.setting_tbx);
            this.setting_tpg.Location = new System.Drawing.Point(4, 26);
            this.setting_tpg.Name = "setting_tpg";
            this.setting_tpg.Size = new System.Drawing.Size(792, 470);
            this.setting_tpg.TabIndex = 0;
            this.setting_tpg.Text = "設定画面";
            // 
            // setting_tbx
            // 
            this.setting_tbx.BackColor = System.Drawing.Color.White;
            this.setting_tbx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.setting_tbx.Multiline = true;
            this.setting_tbx.Name = "setting_tbx";
            this.setting_tbx.ReadOnly = true;
            this.setting_tbx.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.setting_tbx.TabIndex = 0;
            this.setting_tbx.Text = "【CSVファイル選択】\r\n" +
                "・CSVファイル（.csv/.CSV）をドラッグ＆ドロップします。複数ファイルも指定できます（フォルダーは除外）。\r\n" +
                "・フォルダーとファイル名を入力してEnter、または参照ボタンでファイルを選択します。\r\n" +
                "・先頭ファイルの1行目から列情報を作成します。列数が異なるファイルは指定できません。\r\n" +
                "【文字コード】\r\n" +
                "・BOMが有ればBOM有りになります。無い場合はUTF-8／Shift_JISの指定に従います。\r\n" +
                "【ＣＳＶ定義情報設定】\r\n" +
                "・列ごとにデータ種類、検索キー指定、ソート（asc／desc）とソ順、詳細表示、見出しテキストを指定します。\r\n" +
                "・検索キー指定：全チェック／全解除、詳細表示：全表示／全非表示。\r\n" +
                "・見出しテキスト：列情報をコピー／自動生成（列1、列2…）／クリアー。\r\n" +
                "・定義情報名称を入力して定義情報保存を押すと、実行ファイルと同じ場所の「定義情報」フォルダに保存します。\r\n" +
                "【ＣＳＶ定義情報選択】\r\n" +
                "・一覧の定義をダブルクリックまたはEnterで読み込みます。\r\n" +
                "・選択定義情報削除で、選択中の定義情報を削除します。\r\n" +
                "【ＣＳＶ表示】\r\n" +
                "・現在の設定でデータ画面を開きます。";
            // 
            // data_tpg
            // 
            this.data_tpg.Controls.Add(this.data_tbx);
            this.data_tpg.Location = new System.Drawing.Point(4, 26);
            this.data_tpg.Name = "data_tpg";
            this.data_tpg.Size = new System.Drawing.Size(792, 470);
            this.data_tpg.TabIndex = 1;
            this.data_tpg.Text = "データ画面";
            // 
            // data_tbx
            // 
            this.data_tbx.BackColor = System.Drawing.Color.White;
            this.data_tbx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.data_tbx.Multiline = true;
            this.data_tbx.Name = "data_tbx";
            this.data_tbx.ReadOnly = true;
            this.data_tbx.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.data_tbx.TabIndex = 0;
            this.data_tbx.Text = "【検索エリア】\r\n" +
                "・検索キーの列ごとに比較演算子を選び、値を入力して検索ボタンを押します。条件はすべてAndで結合します。\r\n" +
                "・文字列：=、<>、LIKE%（前方一致）、%LIKE（後方一致）、%LIKE%（部分一致）。\r\n" +
                "・数値・日付：=、<>、<、>、<=、>=、BETWEEN AND（範囲。2つ目の入力欄が表示されます）。\r\n" +
                "・数値として読めない値の列は、検索条件から除外します。\r\n" +
                "【詳細エリア】\r\n" +
                "・一覧で選択中の行の、詳細表示を指定した列を表示します。\r\n" +
                "【一覧エリア】\r\n" +
                "・設定画面で指定したソート順で表示します。\r\n" +
                "・ナビゲーターで先頭／前／次／最後へ移動し、位置を入力して移動できます。\r\n" +
                "・件数が幅高さ自動調整停止件数を超えると、列幅は150で固定になります。";
            // 
            // close_btn
            // 
            this.close_btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.close_btn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.close_btn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.close_btn.Location = new System.Drawing.Point(0, 470);
            this.close_btn.Name = "close_btn";
            this.close_btn.Size = new System.Drawing.Size(800, 30);
            this.close_btn.TabIndex = 1;
            this.close_btn.Text = "閉じる";
            this.close_btn.UseVisualStyleBackColor = true;
            // 
            // CsvViewerHelpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.close_btn;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.help_tab);
            this.Controls.Add(this.close_btn);
            this.Name = "CsvViewerHelpForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CSVビューアー【ヘルプ】";
            this.help_tab.ResumeLayout(false);
            this.setting_tpg.ResumeLayout(false);
            this.setting_tpg.PerformLayout();
            this.data_tpg.ResumeLayout(false);
            this.data_tpg.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl help_tab;
        private System.Windows.Forms.TabPage setting_tpg;
        private System.Windows.Forms.TextBox setting_tbx;
        private System.Windows.Forms.TabPage data_tpg;
        private System.Windows.Forms.TextBox data_tbx;
        private System.Windows.Forms.Button close_btn;
    }
}
