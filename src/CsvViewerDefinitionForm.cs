/*
 * Builds and manages CSV column definitions. The user picks CSV files by dropping them on
 * fnames_tbx, through the browse dialog, or by pressing Enter in the file-name box.
 * CsvFirstrowCheck then reads the first line of each file, checks that all files have the same
 * field count, and fills DType_dgv with one row per field. The user edits those rows;
 * Regist_btn_Click turns the grid into a DataTable through DgvToDt and serializes it inside a
 * definitioninfo object to an XML file under _DefInfoDir. Saved files are listed by getDefInfoList
 * and loaded back through getDefInfo and DtToDgv. csvviewer_btn_Click sends the current grid, file
 * list, header flag and character-code number to CsvViewerForm. Load builds both grids' columns
 * before Shown fills the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Data;
using System.Diagnostics;
using System.Reflection;

namespace CsvViewer
{
    public partial class CsvViewerDefinitionForm : Form
    {
        private DataTable DType_dt;
        /// <summary>
        /// Created in DTypedgv_init; its DType_dt table is the DType combo column's data source and
        /// the lookup table used by the editing, DataError and formatting handlers, so those
        /// handlers need Load to have run first.
        /// </summary>
        private CsvDtype _csvdtype;
        private DataTable CompOpe_dt;
        /// <summary>
        /// Item list of the Col_Sort combo; the leading empty entry means no sort, and the chosen
        /// text itself ("asc" or "desc") is what lands in the cell and the saved XML.
        /// </summary>
        private readonly string[] _sortStr = { "", "asc", "desc" };

        /// <summary>
        /// True while fnames_tbx shows the large pale placeholder; the first real file selection
        /// restores the saved font and color and clears it, so later selections skip the restore.
        /// </summary>
        private bool _initflag = true;
        /// <summary>
        /// _svFont keeps the designer font so it can be put back after the placeholder font
        /// _initFont is removed.
        /// </summary>
        private Font _svFont, _initFont;
        /// <summary>
        /// _svcol is the designer text color, _forecol the faint placeholder color.
        /// </summary>
        private Color _svcol, _forecol;

        /// <summary>
        /// Folder name under Application.StartupPath where each definition is stored as
        /// &lt;name&gt;.xml; save, list, load and delete all build their paths from it.
        /// </summary>
        private string _DefInfoDir = "定義情報";

        public CsvViewerDefinitionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: the designer font and color are captured before being replaced, and
        /// both grids get their columns before Shown calls getDefInfoList.
        /// </summary>
        private void CsvViewerDefinitionForm_Load(object sender, EventArgs e)
        {
            // ProductVersion is read from the file of the running assembly, not from a constant.
            FileVersionInfo ver = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);

            // バージョン情報の表示
            this.Version_lbl.Text = string.Format("Ver:{0}", ver.ProductVersion);
            // 初期入力表示フラグ
            _svFont = fnames_tbx.Font;
            // Saved before the placeholder overwrites them at the lines below, so the drop, browse
            // and Enter handlers can restore them.
            _svcol = fnames_tbx.ForeColor;

            _initFont = new Font("MS UI Gothic", 28, FontStyle.Bold);
            // WhiteSmoke on the text box's white background makes the placeholder faint rather
            // than look like a file path.
            _forecol = Color.WhiteSmoke;

            fnames_tbx.Font = _initFont;
            fnames_tbx.ForeColor = _forecol;
            // The box is read-only, so this text is replaced only by the file handlers, which
            // first clear it while _initflag is set.
            fnames_tbx.Text = "ここに\r\nドラッグ＆ドロップ";

            // Columns must exist before any handler looks cells up by column name.
            CsvInfodgv_init();
            DTypedgv_init();
        }

        private void CsvViewerDefinitionForm_Shown(object sender, EventArgs e)
        {
            // Runs after the form is visible, so deserializing every saved XML file happens with
            // the window already on screen.
            getDefInfoList();
        }

        /// <summary>
        /// CSV定義情報のDGV初期設定
        /// </summary>
        private void CsvInfodgv_init()
        {
            // 列追加
            CsvInfo_dgv.Columns.Add("InfoName", "定義名");
            // These column names are the keys getDefInfoList and the row handlers use to read and
            // write cells.
            CsvInfo_dgv.Columns.Add("Headerumu", "ヘッダ");
            CsvInfo_dgv.Columns.Add("ColCount", "列数");

            // 見出しセルの配置
            CsvInfo_dgv.Columns["InfoName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Header text is centered while body cells keep their own alignment set below.
            CsvInfo_dgv.Columns["Headerumu"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            CsvInfo_dgv.Columns["ColCount"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // セルの配置
            CsvInfo_dgv.Columns["InfoName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            CsvInfo_dgv.Columns["Headerumu"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The column count is right-aligned like other numbers.
            CsvInfo_dgv.Columns["ColCount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // 列幅を指定
            CsvInfo_dgv.Columns["InfoName"].Width = 160;
            // Fixed widths; user resizing is turned off in the designer.
            CsvInfo_dgv.Columns["Headerumu"].Width = 80;
            CsvInfo_dgv.Columns["ColCount"].Width = 60;

            // Every column is made not sortable so clicking a header never reorders rows, keeping
            // the list in the order getDefInfoList adds files.
            foreach (DataGridViewColumn clm in CsvInfo_dgv.Columns)
            {
                // セルのフォント
                clm.DefaultCellStyle.Font = new Font("MS P ゴシック", 14);

                // ソートモード
                clm.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // 見出し行フォント
            CsvInfo_dgv.RowHeadersDefaultCellStyle.Font = new Font("MS P ゴシック", 12);
            // 見出し行幅
            CsvInfo_dgv.RowHeadersWidth = 60;
            // 行の高さ指定
            CsvInfo_dgv.RowTemplate.Height = 40; 

            // 行を選択
            CsvInfo_dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;            
        }
        
        /// <summary>
        /// データ定義のDGV初期設定
        /// </summary>
        private void DTypedgv_init()
        {
            // 列追加
            DType_dgv.Columns.Add("ColInfo", "列情報");
            // Column insertion order in this method is the saved format: DgvToDt copies cells by
            // position into table columns in this order, and DtToDgv adds rows back by position,
            // so inserting a column in the middle shifts values in files saved earlier.
            SearchKey = new DataGridViewCheckBoxColumn();
            SearchKey.FillWeight = 120F;
            SearchKey.HeaderText = "検索キー指定";
            SearchKey.Name = "SearchKey";
            SearchKey.Width = 120;
            // 保存・読込で真偽値のまま扱う（Monoは文字列の"True"をチェック表示しないため）
            SearchKey.ValueType = typeof(bool);
            // SearchKey becomes a Boolean column in the saved table because its ValueType is set
            // before DgvToDt reads it.
            DType_dgv.Columns.Add(SearchKey);
            // Combo column whose cell value is an int from _csvdtype.DType_dt while it displays
            // the matching Display text.
            DType = new DataGridViewComboBoxColumn();
            DType.FillWeight = 300F;
            DType.HeaderText = "データ種類";
            DType.Name = "DType";
            DType.Width = 200;
            DType_dgv.Columns.Add(DType);

            // Sort direction per CSV column, picked from _sortStr.
            Col_Sort = new DataGridViewComboBoxColumn();
            Col_Sort.FillWeight = 70F;
            Col_Sort.HeaderText = "ソート";
            Col_Sort.Name = "Col_Sort";
            Col_Sort.Resizable = DataGridViewTriState.True;
            // This Automatic setting is replaced by the NotSortable loop at the end of the method.
            Col_Sort.SortMode = DataGridViewColumnSortMode.Automatic;
            Col_Sort.Width = 70;
            DType_dgv.Columns.Add(Col_Sort);
            // Sort order number; MaxInputLength 2 allows at most two typed characters, so at most
            // 99 as a positive number.
            DType_dgv.Columns.Add("Col_SortOrder", "ソ順");
            ((DataGridViewTextBoxColumn)DType_dgv.Columns["Col_SortOrder"]).MaxInputLength = 2;
            // Int32 here makes DgvToDt create an Int32 column, so the order is saved as a number.
            DType_dgv.Columns["Col_SortOrder"].ValueType = typeof(Int32);

            // Per-column flag for detail display, stored as bool like SearchKey.
            DetailDisp = new DataGridViewCheckBoxColumn();
            DetailDisp.FillWeight = 100F;
            DetailDisp.HeaderText = "詳細表示";
            DetailDisp.Name = "DetailDisp";
            DetailDisp.Resizable = DataGridViewTriState.True;
            DetailDisp.SortMode = DataGridViewColumnSortMode.Automatic;
            DetailDisp.Width = 85;
            // Boolean so the bulk buttons and CsvFirstrowCheck can write true and false directly.
            DetailDisp.ValueType = typeof(bool);
            DType_dgv.Columns.Add(DetailDisp);

            // Header text per CSV column, filled by the copy, auto and clear buttons or typed by
            // the user.
            DType_dgv.Columns.Add("Title_Str", "見出しテキスト");
            // Hidden text label for the data type; CsvFirstrowCheck sets it and it is saved with
            // the other cells.
            DType_dgv.Columns.Add("DType_Str", "データ種類文言");
            // Hidden, yet still copied by DgvToDt because DgvToDt walks all columns regardless of
            // visibility.
            DType_dgv.Columns["DType_Str"].Visible = false;

            // Hidden 1-based CSV column position; saved tables are sorted by it ("no ASC") when
            // loaded or counted.
            DType_dgv.Columns.Add("no", "表示順");
            DType_dgv.Columns["no"].ValueType = typeof(Int32);
            // Hiding it means users cannot change the order key by hand.
            DType_dgv.Columns["no"].Visible = false;

            // DataGridViewComboBox対応
            this._csvdtype = new CsvDtype();
            ((DataGridViewComboBoxColumn)DType_dgv.Columns["DType"]).DataSource = this._csvdtype.DType_dt;
            ((DataGridViewComboBoxColumn)DType_dgv.Columns["DType"]).DisplayMember = "Display";
            ((DataGridViewComboBoxColumn)DType_dgv.Columns["DType"]).ValueMember = "Value";
            //↑表示される値 ↓設定される値
            ((DataGridViewComboBoxColumn)DType_dgv.Columns["DType"]).ValueType = typeof(System.Int32);
            ((DataGridViewComboBoxColumn)DType_dgv.Columns["Col_Sort"]).Items.AddRange(this._sortStr);
                
            // Widths are set after all columns exist, since the Columns lookup by name needs them.
            DType_dgv.Columns["ColInfo"].Width = 180;
            DType_dgv.Columns["Title_Str"].Width = 180;            
            DType_dgv.Columns["Col_SortOrder"].Width = 50;

            // Runs last so it also overrides the Automatic sort mode given to Col_Sort and
            // DetailDisp; rows then stay in CSV column order, matching the row numbers drawn in
            // the row headers.
            foreach (DataGridViewColumn clm in DType_dgv.Columns)
            {
                clm.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // 見出し行フォント
            DType_dgv.RowHeadersDefaultCellStyle.Font = new Font("MS P ゴシック", 12);
            // 見出し行幅
            DType_dgv.RowHeadersWidth = 50;

            // Right-aligns the numeric sort order cells.
            DType_dgv.Columns["Col_SortOrder"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// ドラッグドロップ操作時に、どんな処理を行うかを設定をする
        /// ドラッグしているファイルを受付ける
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fnames_tbx_DragEnter(object sender, DragEventArgs e)
        {            
            // Only file-drop data is accepted; setting Copy is what lets DragDrop fire, while None
            // shows the no-drop cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                //コピーの操作
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                // Any other dragged data such as text is refused.
                e.Effect = DragDropEffects.None;
                return;
            }
            
        }

        /// <summary>
        /// DragInで受付けた物を処理する
        /// ドラッグしているファイルをTextBoxに入れる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fnames_tbx_DragDrop(object sender, DragEventArgs e)
        {
            // First drop only: clear the placeholder and restore normal font and color.
            if (this._initflag)
            {
                fnames_tbx.Text = string.Empty;
                fnames_tbx.Font = this._svFont;
                fnames_tbx.ForeColor = this._svcol;
                _initflag = false;
            }

            // Full paths of everything dropped, which can include folders.
            string[] fileName = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            // Each drop replaces the previous list instead of appending to it.
            fnames_tbx.Text = string.Empty;
            //位置データを取得してリストボックスに表示させる
            for (int i = 0; i < fileName.Length; i++)
            {
                //フォルダ以外の場合
                if (!File.GetAttributes(fileName[i]).HasFlag(FileAttributes.Directory))
                {
                    // Extension check is case-sensitive for exactly two spellings: "data.csv" and
                    // "DATA.CSV" pass, "data.Csv" is skipped.
                    string ext = Path.GetExtension(fileName[i]);
                    if (".csv".Equals(ext) || ".CSV".Equals(ext))
                    {
                        string addfname = fileName[i];
                        // The first accepted file goes in without a leading line break, so
                        // Lines[0] is its path; two files give "a.csv\r\nb.csv" and Lines.Length
                        // 2.
                        if (0 == fnames_tbx.Lines.Length)
                        {
                            fnames_tbx.Text += string.Format("{0}", addfname);
                        }
                        else
                        {
                            // Later files are appended on new lines, one path per line, which is
                            // how CsvFirstrowCheck and csvviewer_btn_Click read them.
                            fnames_tbx.Text += string.Format("\r\n{0}", addfname);
                        }
                    }
                }
            }

            // Rebuilds the column grid from the new file list.
            this.CsvFirstrowCheck();
        }

        /// <summary>
        /// 参照ボタン選択による動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Refer_btn_Click(object sender, EventArgs e)
        {
            //OpenFileDialogクラスのインスタンスを作成
            OpenFileDialog ofd = new OpenFileDialog();

            // Pre-fills the dialog from the folder and file boxes, so browsing again starts at the
            // last selection.
            ofd.FileName = this.FName_Tbx.Text;
            ofd.InitialDirectory = this.Folder_Tbx.Text;
            //[ファイルの種類]ボックスに表示される選択肢を指定する
            ofd.Filter = "Csvファイル(*.csv;*.CSV)|*.csv;*.CSV";
            //[ファイルの種類]ボックスの初期値を指定する
            ofd.FilterIndex = 1;
            //タイトルを設定する
            ofd.Title = "開くファイルを選択してください";
            //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            ofd.RestoreDirectory = true;

            //存在しないファイルの名前が指定されたとき警告を表示する
            ofd.CheckFileExists = true;
            //存在しないパスが指定されたとき警告を表示する
            ofd.CheckPathExists = true;

            //ダイアログを表示する
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The chosen path is split back into the two boxes, which the Enter handler later
                // joins again.
                this.FName_Tbx.Text = Path.GetFileName(ofd.FileName);
                this.Folder_Tbx.Text = Path.GetDirectoryName(ofd.FileName);
                // Same placeholder removal as in the drop handler.
                if (this._initflag)
                {
                    fnames_tbx.Font = this._svFont;

                    fnames_tbx.ForeColor = this._svcol;
                    _initflag = false;
                }
                //↑初期値と異なる色で入力
                //CSVファイル一覧表示
                //直でTextBoxに入力しても使用出来るようにしておく
                fnames_tbx.Text = string.Empty;
                // A browse selects exactly one file: folder X and file y.csv give the single line
                // X\y.csv.
                fnames_tbx.Text = string.Format("{0}\\{1}", this.Folder_Tbx.Text, this.FName_Tbx.Text);

                // Rebuilds the grid from that one file.
                this.CsvFirstrowCheck();
            }
        }

        /// <summary>
        /// FName_TbxでReturnキー押下時の動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FName_Tbx_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as '\r' in KeyPress; other keys are left for normal typing.
            if (e.KeyChar == '\r')
            {
                //↓押下時
                //存在チェック
                string csvfname = string.Format("{0}\\{1}", this.Folder_Tbx.Text, this.FName_Tbx.Text);
                // The path is joined the same way as after a browse; a missing file leaves the
                // list and grid unchanged and shows an error.
                if (File.Exists(csvfname))
                {
                    //存在した場合
                    if (this._initflag)
                    {
                        // Same placeholder removal as the other selection paths.
                        fnames_tbx.Font = this._svFont;

                        fnames_tbx.ForeColor = this._svcol;
                        _initflag = false;
                    }
                    //↑初期値と異なる色で入力
                    //CSVファイル一覧表示
                    //直でTextBoxに入力しても使用出来るようにしておく
                    fnames_tbx.Text = string.Empty;
                    // Replaces any earlier list with this single file.
                    fnames_tbx.Text = csvfname;

                    // Rebuilds the grid for that file.
                    this.CsvFirstrowCheck();
                }
                else
                {
                    //存在しなかった場合
                    MessageBox.Show(string.Format("{0} 左記ファイルが見つかりません。", csvfname),
                                    "エラー",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
                //↑押下時
                e.Handled = true;
            }
        }

        // 列情報からコピー
        private void ColNameCopy_btn_Click(object sender, EventArgs e)
        {
            // Copies each row's ColInfo, the first-line field text, into Title_Str; when the CSV
            // has a header line this turns header names into titles.
            for (int i = 0; i < DType_dgv.Rows.Count; i++)
            {
                // The value is assigned directly, so an empty field gives an empty title.
                DType_dgv.Rows[i].Cells["Title_Str"].Value = DType_dgv.Rows[i].Cells["ColInfo"].Value;
            }
        }

        // 自動生成
        private void ColNameAuto_btn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < DType_dgv.Rows.Count; i++)
            {
                // Numbers titles from 1 by row position: row index 0 gets 列1, row index 4 gets 列5.
                DType_dgv.Rows[i].Cells["Title_Str"].Value = string.Format("列{0}", i + 1);
            }
        }

        // クリアー
        private void ColNameClear_btn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < DType_dgv.Rows.Count; i++)
            {
                // Empties every title.
                DType_dgv.Rows[i].Cells["Title_Str"].Value = string.Empty;
            }
        }

        /// <summary>
        /// 登録ボタン押下時の動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Regist_btn_Click(object sender, EventArgs e)
        {                                    
            // Nothing is saved when the column grid has no rows or the definition name is empty.
            // The name becomes the XML file name. A name that cannot be a file name fails to save,
            // and the error is shown in a message.
            if ((DType_dgv != null)            &&
                (0 < DType_dgv.RowCount)       &&
                !string.Empty.Equals(definitioninfo_tbx.Text))
            {
                // XmlSerializer writes this whole object, so its public members make up the file
                // format read back by getDefInfo and getdefinitioninfo.
                definitioninfo defInfo = new definitioninfo();

                if (Header_true_rbtn.Checked)
                {
                    // Header flag follows the header radio pair in groupBox1.
                    defInfo.csvHeader = true;
                }
                else
                {
                    defInfo.csvHeader = false;
                }

                // 文字コード指定
                if (charcd_bom_rbtn.Checked)
                {
                    // The numbers 0, 1 and 2 stand for the BOM, UTF-8 and Shift-JIS radios;
                    // getDefInfo maps them back and csvviewer_btn_Click uses the same mapping.
                    defInfo.CharCode = 0;
                }
                if (charcd_utf8_rbtn.Checked)
                {
                    defInfo.CharCode = 1;
                }
                if (charcd_sjis_rbtn.Checked)
                {
                    defInfo.CharCode = 2;
                }

                DataTable regist_dt=null;
                // If the conversion throws, DgvToDt returns false and nothing is written, yet the
                // list below is still refreshed.
                if (this.DgvToDt(DType_dgv, ref regist_dt))
                {
                    // The saved object gets its own copy of the table.
                    defInfo.regist_dt = regist_dt.Copy();

                    // For the name "sales" the file becomes StartupPath\<_DefInfoDir>\sales.xml.
                    string infoDir = string.Format("{0}\\{1}", Application.StartupPath,this._DefInfoDir);
                    string infoFileName = string.Format("{0}.xml", definitioninfo_tbx.Text);
                    string infPath = string.Format("{0}\\{1}", infoDir, infoFileName);

                    // The definitions folder is created on the first save.
                    if (!Directory.Exists(infoDir))
                    {
                        Directory.CreateDirectory(infoDir);
                    }

                    try
                    {
                        // FileMode.Create overwrites an existing file, so saving under an existing
                        // name replaces that definition.
                        using (FileStream fs = new FileStream(infPath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                        {
                            XmlSerializer ser = new XmlSerializer(defInfo.GetType());
                            ser.Serialize(fs, defInfo);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Serialization or file errors show the exception message; the form state
                        // stays as it was.
                        MessageBox.Show(string.Format("定義情報の保存に失敗しました:{0}", ex.Message), 
                                        "エラー", 
                                        MessageBoxButtons.OK, 
                                        MessageBoxIcon.Error);
                    }
                }

                // Refreshes the list so a new or overwritten definition shows at once.
                this.getDefInfoList();

                // 登録した行を選択する
                for (int i = 0; i < CsvInfo_dgv.Rows.Count; i++)
                {
                    // The cell value is compared as an object with the typed name; if the save
                    // failed and no file exists, no row matches and the selection stays put.
                    if (definitioninfo_tbx.Text.Equals(CsvInfo_dgv.Rows[i].Cells["InfoName"].Value))
                    {
                        // Moving CurrentCell to column 0 of the row highlights the whole row
                        // because the list uses full-row selection.
                        CsvInfo_dgv.CurrentCell = CsvInfo_dgv[0, i];
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// DGV→DT変換
        /// </summary>
        /// <param name="p_dgv"></param>
        /// <param name="p_dt"></param>
        /// <returns></returns>
        private bool DgvToDt(DataGridView p_dgv, ref DataTable p_dt)
        {
            // Stays false unless every column and row is copied without an exception.
            bool ret = false;
            // A new table always replaces the caller's reference; it is named after the grid.
            p_dt = new DataTable();
            p_dt.TableName = p_dgv.Name;
            try
            {
                // Add Column
                foreach (DataGridViewColumn c in p_dgv.Columns)
                {
                    // Columns with a ValueType keep it (SearchKey bool, DType and no Int32); the
                    // rest become string columns.
                    if (c.ValueType!=null)
                    {
                        p_dt.Columns.Add(c.Name, c.ValueType);
                    }
                    else
                    {
                        p_dt.Columns.Add(c.Name);
                    }                    
                }

                // DGV Line -> DataTable
                foreach (DataGridViewRow r in p_dgv.Rows)
                {
                    // Skips the grid's blank new-entry row; the designer disables adding rows, so
                    // this only matters when the method is used with another grid.
                    if (!r.IsNewRow)
                    {
                        List<object> wkobj = new List<object>();
                        foreach (DataGridViewCell c in r.Cells)
                        {   
                                // Cells are read in column index order, matching the table columns
                                // added above one for one.
                                wkobj.Add(c.Value);                            
                            
                        }
                        // Values must convert to the column types, otherwise Add throws and the
                        // catch leaves ret false.
                        p_dt.Rows.Add(wkobj.ToArray());
                    }
                }

                // Reached only after every row was added.
                ret = true;
            }
            catch (Exception)
            {
                // 何もしない
            };
            // On failure p_dt still holds whatever columns and rows were added before the
            // exception.
            return ret;
        }

        /// <summary>
        /// Reads only the first line of each listed file, checks that every file has as many fields
        /// as the first one, and if all agree rebuilds DType_dgv with one default row per field of
        /// the first file.
        /// </summary>
        private void CsvFirstrowCheck()
        {
            bool ret = true;
            // Splits on commas outside double quotes: the lookahead requires an even number of
            // quotes up to the end of the line, so a,"b,c",d gives three fields a, "b,c" and d,
            // with the quotes kept.
            Regex csvregex = new Regex(",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");
            // Field count and field texts of the first file; they decide the grid rows.
            int inCount = 0;
            string[] svinArray = { "" };
            // One encoding, chosen from the first file, is used for every file.
            Encoding bom = null;
            if (0 != fnames_tbx.Lines.Length)
            {
                // A null result means no encoding was found this way, and the radio choice in
                // groupBox5 decides instead.
                bom = DetectBOM.getBOM(fnames_tbx.Lines[0]);
                if (null == bom)
                {
                    // The UTF-8 radio gives UTF-8 without a BOM and also sets the definition's
                    // character code radio, so saving and viewing use the same choice.
                    if (this.utf8_rbtn.Checked)
                    {
                        bom = new UTF8Encoding(false);
                        this.charcd_utf8_rbtn.Checked = true;
                    }
                    if (this.sjis_rbtn.Checked)
                    {
                        // Shift_JIS is taken from the encoding registry by name.
                        bom = Encoding.GetEncoding("Shift_JIS");
                        this.charcd_sjis_rbtn.Checked = true;
                    }
                }
                else if (Encoding.UTF7 == bom)
                {
                    // UTF-7 is rejected; ret false keeps the grid as it was, although the loop
                    // below still reads the files.
                    MessageBox.Show(string.Format("未対応の文字コードです"));
                    ret = false;
                }
                else
                {
                    // Any other detected encoding marks the definition as BOM-based.
                    this.charcd_bom_rbtn.Checked = true;
                }
            }

            //ファイル全確認※BOMチェック
            for (int i = 0; i < fnames_tbx.Lines.Length; i++)
            {
                string instr = string.Empty;
                // This StreamReader constructor still honors a byte order mark found at the start
                // of each file.
                using (StreamReader sr = new StreamReader(fnames_tbx.Lines[i],bom))
                {
                    // Every branch below breaks, so only one line per file is read.
                    while (!sr.EndOfStream)
                    {
                        instr = sr.ReadLine();
                        string[] rowArray = csvregex.Split(instr);

                        // The first file sets the expected field count and the texts later shown
                        // as ColInfo.
                        if (0 == i)
                        {
                            inCount = rowArray.Length;
                            svinArray = new string[rowArray.Length];
                            // The split fields are copied into svinArray, so the first file's
                            // field texts are kept for the grid rows built below.
                            Array.Copy(rowArray, svinArray, rowArray.Length);

                            //↓最初の1行だけチェック
                            {
                                // Stops after the first line of the first file.
                                break;
                            }
                        }
                        else
                        {
                            //↓差分チェック
                            if (rowArray.Length == inCount)
                            {
                                // Matching count: e.g. first file 5 fields and this file 5,
                                // accepted.
                                break;
                            }
                            else
                            {
                                // A mismatch such as 5 against 4 names both counts and the file;
                                // the outer loop goes on, so several files can each raise a
                                // message.
                                MessageBox.Show(string.Format("項目が異なるＣＳＶファイルです。先頭ＣＳＶ{0}:{1}、Name:{2}", inCount, rowArray.Length, Path.GetFileName(fnames_tbx.Lines[i])));
                                // Any mismatch keeps the existing grid untouched.
                                ret = false;
                                break;
                            }
                        }
                    }
                }
            }
            
            if (ret)
            {
                // On success the grid is rebuilt, discarding edits made for earlier files.
                DType_dgv.Rows.Clear();
                //文字チェックOK
                //判定用データの情報表示
                for (int j = 0; j < inCount; j++)
                {
                    // One row per field of the first file's first line.
                    DType_dgv.Rows.Add();
                    DType_dgv.Rows[j].Cells["ColInfo"].Value = svinArray[j];
                    DType_dgv.Rows[j].Cells["SearchKey"].Value = false;
                    // New rows start as the string type from DTYPELST, with both check boxes off.
                    DType_dgv.Rows[j].Cells["DType"].Value = (int)DTYPELST.STR;
                    DType_dgv.Rows[j].Cells["DetailDisp"].Value = false;
                    // The hidden label is set to match the STR default.
                    DType_dgv.Rows[j].Cells["DType_Str"].Value = "文字列";
                    // 1-based position: the third field gets 3; load and count sort by this.
                    DType_dgv.Rows[j].Cells["no"].Value = j + 1;
                }
            }
        }

        /// <summary>
        /// CSV表示定義情報の一覧を取得
        /// </summary>
        private void getDefInfoList()
        {
            // Cleared first so repeated calls (after save or delete) do not duplicate rows.
            CsvInfo_dgv.Rows.Clear();
            string infodir = string.Format("{0}\\{1}", Application.StartupPath, this._DefInfoDir);
            if (Directory.Exists(infodir))
            {   
                // Only .xml files directly in the folder are listed, in the order GetFiles returns
                // them.
                string[] files = Directory.GetFiles(infodir, "*.xml", SearchOption.TopDirectoryOnly);
                foreach (string fname in files)
                {
                    bool headerumu=false;
                    int iCount = 0;
                    // Each file is fully deserialized just to get its header flag and row count.
                    if (this.getdefinitioninfo(fname, ref headerumu, ref iCount))
                    {
                        CsvInfo_dgv.Rows.Add();
                        // The row name is the file name without .xml, which is the name getDefInfo
                        // and the delete button turn back into a path.
                        CsvInfo_dgv.Rows[CsvInfo_dgv.Rows.Count-1].Cells["InfoName"].Value = Path.GetFileNameWithoutExtension(fname);
                        if (headerumu)
                        {
                            // The flag is shown as text, not as a check box.
                            CsvInfo_dgv.Rows[CsvInfo_dgv.Rows.Count - 1].Cells["Headerumu"].Value = "有り";
                        }
                        else
                        {
                            CsvInfo_dgv.Rows[CsvInfo_dgv.Rows.Count - 1].Cells["Headerumu"].Value = "無し";
                        }
                        // Number of saved rows, which is the CSV field count.
                        CsvInfo_dgv.Rows[CsvInfo_dgv.Rows.Count - 1].Cells["ColCount"].Value = iCount;
                    }
                }
            }
        }

        /// <summary>
        /// CSV表示定義情報の情報を取得
        /// </summary>
        /// <param name="p_DefInfoName"></param>
        private void getDefInfo(string p_DefInfoName)
        {
            // Putting the name in the name box means pressing save again overwrites this same
            // file.
            definitioninfo_tbx.Text = p_DefInfoName;
            definitioninfo defInfo = null;
            string infoFileName = string.Format("{0}.xml", p_DefInfoName);
            // The path is rebuilt from the name; FileShare.ReadWrite lets other handles keep the
            // file open.
            using (FileStream fs = new FileStream(string.Format("{0}\\{1}\\{2}", Application.StartupPath, this._DefInfoDir, infoFileName), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                XmlSerializer ser = new XmlSerializer(typeof(definitioninfo));
                defInfo = (definitioninfo)ser.Deserialize(fs);
            }
            if (null != defInfo)
            {
                DataRow[] selectdt = defInfo.regist_dt.Select("", "no ASC");
                if (defInfo.csvHeader)
                {
                    // Restores the header radio pair.
                    Header_true_rbtn.Checked = true;
                }
                else
                {
                    Header_false_rbtn.Checked = true;
                }

                // Restores the character code radios using the same 0, 1, 2 mapping as saving; any
                // other number leaves the radios as they were.
                switch (defInfo.CharCode)
                {
                    // BOM有り
                    case 0:
                        this.charcd_bom_rbtn.Checked = true;
                        break;
                    // utf-8
                    case 1:
                        this.charcd_utf8_rbtn.Checked = true;
                        break;
                    // shift-jis
                    case 2:
                        this.charcd_sjis_rbtn.Checked = true;
                        break;
                }

                // Replaces the grid rows with the saved ones.
                this.DtToDgv(defInfo.regist_dt, ref DType_dgv);
            }
        }

        /// <summary>
        /// DT→DGV変換
        /// </summary>
        /// <param name="p_dt"></param>
        /// <param name="p_dgv"></param>
        /// <returns></returns>
        private bool DtToDgv(DataTable p_dt,ref DataGridView p_dgv)
        {
            bool ret = false;

            // All current rows are removed before the saved ones are added.
            p_dgv.Rows.Clear();

            // Rows are added in ascending no order, i.e. CSV field order, whatever order the file
            // stored them in.
            DataRow[] d_regist_dtselect = p_dt.Select("", "no ASC");
            foreach (DataRow wkrow_dr in d_regist_dtselect)
            {
                List<object> wkobj = new List<object>();
                // Values follow the table's column order, and Rows.Add places them by grid column
                // index, so the table must have the grid's column order, as tables made by DgvToDt
                // do.
                foreach (DataColumn c in p_dt.Columns)
                {
                    wkobj.Add(wkrow_dr[c]);
                }
                // Each value must fit its grid column, e.g. a bool for SearchKey and an int for
                // DType.
                p_dgv.Rows.Add(wkobj.ToArray());
            }

            return ret;
        }

        /// <summary>
        /// 定義情報のヘッダー、列数を返す
        /// </summary>
        /// <param name="p_fname"></param>
        /// <param name="p_headerumu"></param>
        /// <param name="p_colcount"></param>
        /// <returns></returns>
        private bool getdefinitioninfo(string p_fname,ref bool p_headerumu,ref int p_colcount)
        {
            bool ret = false;
            definitioninfo defInfo = null;
            // The list path comes straight from GetFiles, so no name-to-path step is needed here.
            using (FileStream fs = new FileStream(p_fname, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                XmlSerializer ser = new XmlSerializer(typeof(definitioninfo));
                defInfo = (definitioninfo)ser.Deserialize(fs);
            }
            if (null != defInfo)
            {
                // The number of rows equals the saved CSV column count.
                DataRow[] selectdt = defInfo.regist_dt.Select("", "no ASC");
                p_headerumu = defInfo.csvHeader;

                // A definition saved for an 8-field CSV reports 8.
                p_colcount = selectdt.Length;

                ret = true;
            }
            return ret;
        }

        //定義情報一覧のDGV　RowHeadersの描画を行う。
        private void CsvInfo_dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Sets the corner cell text on each paint event.
            CsvInfo_dgv.TopLeftHeaderCell.Value = "No.";

            // Column header cells: background painted normally, text drawn only in the lower half,
            // so a 40-pixel header shows its text between y+20 and y+40.
            if (e.RowIndex == -1 && e.ColumnIndex > -1)
            {
                e.PaintBackground(e.CellBounds, false);
                Rectangle r2 = e.CellBounds;
                r2.Y = e.CellBounds.Y + e.CellBounds.Height / 2;
                r2.Height = e.CellBounds.Height / 2;
                e.PaintContent(r2);
                // Handled stops default painting from drawing over the custom header.
                e.Handled = true;
            }
            // Row header cells: default painting first, then the 1-based row number; row index 0
            // shows 1.
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                Rectangle r2 = e.CellBounds;
                // Shrinking by 2 pixels on each side keeps the number off the cell border.
                r2.Inflate(-2, -2);
                TextRenderer.DrawText(e.Graphics,
                    (e.RowIndex + 1).ToString(),
                    e.CellStyle.Font,
                    r2,
                    e.CellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                // Handled keeps the default painting from drawing over the number.
                e.Handled = true;
            }
        }

        /// <summary>
        /// データ種類の編集開始時、セルの値の項目を選択し、編集するセルを記録する
        /// （Monoは編集用コンボボックスの選択をセルの値に合わせないため）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DType_dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Text columns supply a TextBox here, so the cast gives null and nothing happens.
            ComboBox cbx = e.Control as ComboBox;
            // The name check leaves the Col_Sort combo alone.
            if (cbx != null && "DType".Equals(DType_dgv.CurrentCell.OwningColumn.Name))
            {
                // The filter text uses the cell's int value: a cell holding 3 selects the row
                // whose Value is 3.
                DataRow[] selectrow = this._csvdtype.DType_dt.Select(string.Format("Value = {0}", DType_dgv.CurrentCell.Value));
                // The combo is bound to the same table, so the row's table index is its item
                // index.
                cbx.SelectedIndex = this._csvdtype.DType_dt.Rows.IndexOf(selectrow[0]);
                // Tag records the cell being edited so the DataError handler can tell this edit
                // from other errors.
                cbx.Tag = DType_dgv.CurrentCell;
            }
        }

        /// <summary>
        /// データ種類の選択を確定できない場合（Monoはコンボボックスの選択を値に変換しない）
        /// 編集中のセルなら選択中の項目の値をセルに設定して編集を終える
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DType_dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // EditingControl is null when no cell is in edit mode, and then nothing is done.
            ComboBox cbx = DType_dgv.EditingControl as ComboBox;
            DataRowView selected = (cbx == null) ? null : cbx.SelectedItem as DataRowView;
            // Acts only for the DType edit recorded in Tag; other data errors, such as a
            // non-numeric sort order, pass through without action.
            if (selected != null && cbx.Tag == DType_dgv.CurrentCell)
            {
                // Writes the selected item's int Value straight into the cell.
                DType_dgv[e.ColumnIndex, e.RowIndex].Value = selected["Value"];
                // Ends the edit without committing the combo's own edited value.
                DType_dgv.CancelEdit();
            }
        }

        /// <summary>
        /// データ種類を表示名で表示する（Monoは値のまま表示するため）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DType_dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only int values in the DType column are converted; other columns and null values
            // keep default formatting.
            if (e.Value is int && "DType".Equals(DType_dgv.Columns[e.ColumnIndex].Name))
            {
                // The int value is looked up in the type table: the STR value shows its Display
                // text.
                e.Value = this._csvdtype.DType_dt.Select(string.Format("Value = {0}", e.Value))[0]["Display"];
                // FormattingApplied stops further conversion of the replaced value.
                e.FormattingApplied = true;
            }
        }

        // CSV定義情報　要素描画
        private void DType_dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Same header scheme as CsvInfo_dgv_CellPainting: corner text, lower-half column
            // headers, 1-based row numbers.
            DType_dgv.TopLeftHeaderCell.Value = "No.";

            // Header text lands in the lower half of each header cell.
            if (e.RowIndex == -1 && e.ColumnIndex > -1)
            {
                e.PaintBackground(e.CellBounds, false);
                Rectangle r2 = e.CellBounds;
                r2.Y = e.CellBounds.Y + e.CellBounds.Height / 2;
                r2.Height = e.CellBounds.Height / 2;
                e.PaintContent(r2);
                e.Handled = true;
            }
            // Row numbers match CSV field positions because rows are kept in no order.
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                Rectangle r2 = e.CellBounds;
                r2.Inflate(-2, -2);
                TextRenderer.DrawText(e.Graphics,
                    (e.RowIndex + 1).ToString(),
                    e.CellStyle.Font,
                    r2,
                    e.CellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                e.Handled = true;
            }
        }        

        /// <summary>
        /// 定義情報一覧のDataGridViewでキー押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CsvInfo_dgv_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the definition list loads the selected definition, like a double-click.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // No current row when the list is empty.
                if (CsvInfo_dgv.CurrentRow == null)
                {
                    return;
                }
                // The name cell of the current row is turned into a file path by getDefInfo.
                this.getDefInfo(this.CsvInfo_dgv.Rows[CsvInfo_dgv.CurrentRow.Index].Cells["InfoName"].Value.ToString());
            }
        }

        /// <summary>
        /// 定義情報一覧のDataGridViewでダブルクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CsvInfo_dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the current row rather than the clicked cell's index.
            if (CsvInfo_dgv.CurrentRow == null)
            {
                return;
            }
            // Same load path as the Enter key.
            this.getDefInfo(this.CsvInfo_dgv.Rows[CsvInfo_dgv.CurrentRow.Index].Cells["InfoName"].Value.ToString());
        }

        /// <summary>
        /// 定義情報削除ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void definfodel_btn_Click(object sender, EventArgs e)
        {
            // Nothing to delete when the list is empty.
            if (CsvInfo_dgv.CurrentRow == null)
            {
                return;
            }
            // The file name is rebuilt from the list row's name, as getDefInfo does.
            string infoFileName = string.Format("{0}.xml", this.CsvInfo_dgv.Rows[CsvInfo_dgv.CurrentRow.Index].Cells["InfoName"].Value.ToString());
            string infPath = string.Format("{0}\\{1}\\{2}", Application.StartupPath, this._DefInfoDir, infoFileName);

            // Deletes only after a Yes answer.
            if (DialogResult.Yes== MessageBox.Show(string.Format("定義情報を削除しますか？:[{0}]", this.CsvInfo_dgv.Rows[CsvInfo_dgv.CurrentRow.Index].Cells["InfoName"].Value.ToString()), 
                                                   "案内", 
                                                   MessageBoxButtons.YesNo, 
                                                   MessageBoxIcon.Question))
            {
                try
                {
                    // After a delete, the cursor moves to the row above the deleted one. When the
                    // first row is deleted, currow becomes -1 and no row is selected.
                    int currow = this.CsvInfo_dgv.CurrentRow.Index;
                    currow--;
                    // The file is removed before the list is rebuilt, so the rebuilt list no
                    // longer contains it.
                    File.Delete(infPath);
                    // The list is rebuilt from the folder, not edited in place.
                    this.getDefInfoList();

                    // Deleting the row at index 3 selects index 2 in the rebuilt list.
                    if (0 <= currow)
                    {
                        this.CsvInfo_dgv.CurrentCell = this.CsvInfo_dgv[0, currow];
                    }
                }
                catch (Exception ex)
                {
                    // Errors from deleting or re-reading the folder are shown with their message.
                    MessageBox.Show(string.Format("定義情報の削除に失敗しました:{0}", ex.Message), 
                                    "エラー", 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// ＣＳＶ表示ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void csvviewer_btn_Click(object sender, EventArgs e)
        {
            // A new viewer form is created for each click and disposed after its modal window
            // closes.
            CsvViewerForm CsvViewer_frm = new CsvViewerForm();
            DataTable dtype_dt = null;
            // The current grid, including unsaved edits, is what the viewer gets, not the saved
            // file.
            this.DgvToDt(DType_dgv, ref dtype_dt);
            // The viewer gets its own copy of the path list, one path per line of fnames_tbx.
            string[] CsvFileNameArray = new string[fnames_tbx.Lines.Length];
            Array.Copy(fnames_tbx.Lines,CsvFileNameArray, fnames_tbx.Lines.Length);

            // 文字コード
            int charcd=2;
            // Same 0, 1, 2 mapping as saving; since one radio is checked, the default 2 is always
            // replaced.
            if (this.charcd_bom_rbtn.Checked)
            {
                charcd = 0;
            }
            if (this.charcd_utf8_rbtn.Checked)
            {
                charcd = 1;
            }
            if (charcd_sjis_rbtn.Checked)
            {
                charcd = 2;
            }

            // Passes column settings, file paths, the header flag and the character code number
            // together.
            CsvViewer_frm.setDefInfo(dtype_dt,
                                     CsvFileNameArray,
                                     Header_true_rbtn.Checked, 
                                     charcd);

            // Modal, so this form waits until the viewer closes.
            CsvViewer_frm.ShowDialog();
            CsvViewer_frm.Dispose();
        }
        
        /// <summary>
        /// 検索キー全チェックON
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeyAlltrue_btn_Click(object sender, EventArgs e)
        {
            // Sets every row's search key flag to the bool true that the column's ValueType
            // expects.
            foreach (DataGridViewRow dgvr in DType_dgv.Rows)
            {
                dgvr.Cells["SearchKey"].Value = true;
            }
        }

        /// <summary>
        /// 検索キー全チェックOFF
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeyAllfalse_btn_Click(object sender, EventArgs e)
        {
            // Clears the search key flag on every row.
            foreach (DataGridViewRow dgvr in DType_dgv.Rows)
            {
                dgvr.Cells["SearchKey"].Value = false;
            }
        }

        /// <summary>
        /// 詳細表示全チェックON
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DispAlltrue_btn_Click(object sender, EventArgs e)
        {
            // Turns detail display on for every row.
            foreach (DataGridViewRow dgvr in DType_dgv.Rows)
            {
                dgvr.Cells["DetailDisp"].Value = true;
            }
        }

        /// <summary>
        /// 詳細表示全チェックOFF
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DispAllfalse_btn_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgvr in DType_dgv.Rows)
            {
                // Turns detail display off for every row.
                dgvr.Cells["DetailDisp"].Value = false;
            }
        }

        /// <summary>
        /// ヘルプボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void help_btn_Click(object sender, EventArgs e)
        {
            // A new help form is shown modally at page index 0 and disposed once it closes.
            CsvViewerHelpForm CsvHelp_frm = new CsvViewerHelpForm();
            CsvHelp_frm.setPage(0);
            CsvHelp_frm.ShowDialog();
            CsvHelp_frm.Dispose();
        }
    }
}
