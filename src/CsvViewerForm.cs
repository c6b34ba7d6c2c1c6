/*
 * Reads one or more CSV files into a DataTable and shows them in a read-only grid with a binding
 * navigator, plus a search area and a detail area whose controls are built at run time from a
 * column-definition table. setDefInfo must be called before the form loads, because Load first
 * adds generated ColName values to that table and then builds the sort table and the dynamic
 * controls from it. Shown then creates the data table's columns, reads every file into it, binds
 * the grid, navigator and detail boxes to one BindingSource, and applies the definition's sort
 * order. The search button turns the search controls into a Sort and RowFilter on the table's
 * DefaultView, which the grid and navigator display through that BindingSource.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace CsvViewer
{
    /// <summary>
    /// CSVビューアー
    /// </summary>
    public partial class CsvViewerForm : Form
    {

        /// <summary>
        /// Operator labels per column kind; CrtCondStatement recognises these same labels, treating
        /// "BETWEEN AND" as a two-value range and the LIKE variants by where the % wildcard is
        /// placed around the typed text.
        /// </summary>
        internal readonly string[] _CompOpeStr = new string[]{"", "=","<>","LIKE%","%LIKE","%LIKE%"};
        internal readonly string[] _CompOpeInt = new string[]{"", "=", "<>", "<", ">", "<=", ">=", "BETWEEN AND" };
        internal readonly string[] _CompOpeDate = new string[] { "", "=", "<>", "<", ">", "<=", ">=", "BETWEEN AND" };
        /// <summary>
        /// Provides the grid column auto-size helpers used in CsvViewerForm_Shown.
        /// </summary>
        ProjCommon projcomm = new ProjCommon();

        /// <summary>
        /// Labels and combo boxes have one entry per SearchKey row, while text boxes and date
        /// pickers are split by column type; controls are matched across arrays by Tag, which holds
        /// the column's ColName.
        /// </summary>
        private Label[] scr_search_lbl;
        private TextBox[] scr_search_tbx;
        private DateTimePicker[] scr_search_dtp;
        private ComboBox[] scr_search_cbx;
        /// <summary>
        /// Second text boxes and date pickers hold the upper bound of a BETWEEN AND range; each
        /// sits at the same index as its first control and stays hidden until that operator is
        /// chosen.
        /// </summary>
        private TextBox[] scr_search_tbx2;
        private DateTimePicker[] scr_search_dtp2;
        /// <summary>
        /// One label and one read-only text box per DetailDisp row, both in ascending "no" order;
        /// setTbx indexes scr_detail_tbx with the same query, so the orders must stay aligned.
        /// </summary>
        private Label[] scr_detail_lbl;
        private TextBox[] scr_detail_tbx;
        /// <summary>
        /// Private copy of the caller's definition table, one row per CSV field; the code reads its
        /// no, SearchKey, DetailDisp, Dtype, Title_Str, Col_Sort and Col_SortOrder columns and adds
        /// ColName itself.
        /// </summary>
        private DataTable _Definfo_dt;
        /// <summary>
        /// Subset of definition rows that have a Col_Sort value, filled by setSortInfoTbl and read
        /// by getSortStr.
        /// </summary>
        private DataTable _Sortinfo_dt;
        /// <summary>
        /// Every file is read and appended to the same table; the first name is also the screen
        /// title and, for _CharCode 0, the file whose BOM picks the encoding for all of them.
        /// </summary>
        private String[] _csvfnames;
        /// <summary>
        /// When true, the first line of each file, not only the first file, is skipped.
        /// </summary>
        private Boolean _csvHeader;
        /// <summary>
        /// 0 detects the encoding from the first file's BOM and falls back to Shift_JIS, 1 selects
        /// UTF-8 without a BOM, 2 selects Shift_JIS; any other value leaves the encoding null in
        /// setCsvData.
        /// </summary>
        private int _CharCode;
        CsvDtype _csvdtype = new CsvDtype();
        /// <summary>
        /// Created in Load inside the components container, so the designer's Dispose disposes it
        /// with the form.
        /// </summary>
        private ToolTip tooltip;
        /// <summary>
        /// Rebuilt by setCsvdt on Shown; its DefaultView carries the Sort and RowFilter that the
        /// grid shows.
        /// </summary>
        private DataTable _csv_dt;
        /// <summary>
        /// Stays null until data loads in Shown; bindingNavigatorPositionItem_KeyDown checks for
        /// that before moving.
        /// </summary>
        private BindingSource _bds;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public CsvViewerForm()
        {
            // Builds only the designer controls; the search and detail controls depend on the
            // definition data and are created later in Load.
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the form is shown, and p_fnames needs at least one entry because scrInit
        /// reads _csvfnames[0] for the title.
        /// </summary>
        internal void setDefInfo(DataTable p_definfo, string[] p_fnames, bool p_headumu, int p_charcode)
        {
            // Copying keeps the ColName column that setup_Definfo_dt adds, and the names written
            // into it, out of the caller's table.
            _Definfo_dt = p_definfo.Copy();
            _csvfnames = new string[p_fnames.Length];
            Array.Copy(p_fnames, _csvfnames, p_fnames.Length);
            this._csvHeader = p_headumu;
            _CharCode = p_charcode;
        }

        //フォーム名   ：メインフォーム・ロード
        //プロシージャ ：CsvViewerForm_Load
        //作成日       ：2020/09/31
        //バージョン   ：ver.00
        //概要         ：
        //引数         ：なし
        //戻値         ：なし
        //特記事項     ：なし
        private void CsvViewerForm_Load(object sender, EventArgs e)
        {
            // Delays are in milliseconds: half a second before a tip appears and five seconds
            // before it hides.
            tooltip = new ToolTip(this.components);
            tooltip.InitialDelay = 500;
            tooltip.ReshowDelay = 500;
            tooltip.AutoPopDelay = 5000;
            tooltip.ShowAlways = false;

            // Must come first, because setSortInfoTbl and scrInit both read the ColName values
            // this step assigns.
            setup_Definfo_dt();
            setSortInfoTbl();
            //画面の共通項目
            scrInit();
        }

        //フォーム名   ：メインフォーム・ロード
        //プロシージャ ：CsvViewerForm_Shown
        //作成日       ：2020/09/31
        //バージョン   ：ver.00
        //概要         ：
        //引数         ：なし
        //戻値         ：なし
        //特記事項     ：なし
        private void CsvViewerForm_Shown(object sender, EventArgs e)
        {
            //データテーブルを作成
            setCsvdt();
            // Runs before any rows exist; the per-row-count choice between fixed and automatic
            // widths is made after loading below.
            projcomm.DGV_AutoSizeInitSet(scr_list_dgv);

            // setCsvData returns false only when the definition has no rows, in which case nothing
            // is bound and the screen stays empty.
            if (setCsvData())
            {
                // A BindingSource over a DataTable works on its DefaultView, so later Sort and
                // RowFilter changes reach the grid, the navigator and the detail boxes together.
                _bds = new BindingSource(_csv_dt, null);
                scr_list_bng.BindingSource = _bds;
                // setListdgv reads scr_list_bng.BindingSource, so the navigator must receive _bds
                // first; setTbx likewise needs _bds to exist.
                setListdgv();
                setTbx();
                _csv_dt.DefaultView.Sort = getSortStr();
                // The threshold comes from the read-only toolbar box, which the designer sets to
                // 1000: with 1000 rows the helper auto-sizes, with 1001 every column is fixed at
                // 150 pixels.
                if (int.Parse(AutoSizeStop_tbx.Text) < _csv_dt.DefaultView.Count)
                {
                    foreach (DataGridViewColumn tmp_column in scr_list_dgv.Columns)
                    {
                        tmp_column.Width = 150;
                    }
                }
                else
                {
                    projcomm.DGV_AutoSizeSet(scr_list_dgv);
                }
                // scr_detail_tbx stays null when no definition row has DetailDisp set.
                if (scr_detail_tbx != null)
                {
                    for (int i = 0; i < scr_detail_tbx.Length; i++)
                    {
                        // Seeds each detail tooltip with the box's current text; later changes are
                        // picked up by scr_detail_tbx_TextChanged.
                        tooltip.SetToolTip(scr_detail_tbx[i], scr_detail_tbx[i].Text);
                    }
                }
                // Date search pickers exist only when the search area has date-type columns; both
                // bounds start at the current time.
                if (scr_search_dtp != null && scr_search_dtp.Length > 0)
                {
                    foreach (DateTimePicker tmp_dtp in scr_search_dtp)
                    {
                        tmp_dtp.Value = DateTime.Now;
                    }
                }
                if (scr_search_dtp2 != null && scr_search_dtp2.Length > 0)
                {
                    foreach (DateTimePicker tmp_dtp in scr_search_dtp2)
                    {
                        tmp_dtp.Value = DateTime.Now;
                    }
                }
            }
        }

        //フォーム名   ：メインフォーム・ロード
        //プロシージャ ：setSortInfoTbl
        //作成日       ：2021/02/07
        //バージョン   ：ver.00
        //概要         ：
        //引数         ：なし
        //戻値         ：なし
        //特記事項     ：なし
        //条件:Col_SortがNullではないこと
        private void setSortInfoTbl()
        {
            // Columns mirror what getSortStr needs: the position of the definition row, its
            // ColName, the sort keyword and its priority.
            _Sortinfo_dt = new DataTable();
            _Sortinfo_dt.TableName = "SelectSortInfo";
            _Sortinfo_dt.Columns.Add("Col_Order", typeof(int));
            _Sortinfo_dt.Columns.Add("ColName", typeof(string));
            _Sortinfo_dt.Columns.Add("Col_Sort", typeof(string));
            _Sortinfo_dt.Columns.Add("Col_SortOrder", typeof(int));
            // i is the row's position in _Definfo_dt, not its "no" value; getSortStr uses it to
            // break ties between equal Col_SortOrder values.
            for (int i = 0; i < _Definfo_dt.Rows.Count; i++)
            {
                // DBNull converts to an empty string, so rows with no Col_Sort value are skipped
                // as well as empty ones; the text kept here is placed after the column name in a
                // DataView sort expression, so it has to be a keyword DataView accepts, such as
                // ASC or DESC.
                if (_Definfo_dt.Rows[i]["Col_Sort"] != null && !string.Empty.Equals(_Definfo_dt.Rows[i]["Col_Sort"].ToString()))
                {
                    DataRow tmp_row = _Sortinfo_dt.NewRow();
                    tmp_row["Col_Order"] = i;
                    tmp_row["ColName"] = _Definfo_dt.Rows[i]["ColName"];
                    tmp_row["Col_Sort"] = _Definfo_dt.Rows[i]["Col_Sort"];
                    tmp_row["Col_SortOrder"] = _Definfo_dt.Rows[i]["Col_SortOrder"];
                    _Sortinfo_dt.Rows.Add(tmp_row);
                }
            }
        }

        //フォーム名   ：メインフォーム・ロード
        //プロシージャ ：setup_Definfo_dt
        //作成日       ：2020/09/25
        //バージョン   ：ver.00
        //概要         ：定義情報テーブルの基本セット 
        //引数         ：なし
        //戻値         ：なし
        //特記事項     ：なし
        private void setup_Definfo_dt()
        {
            //列名作成
            _Definfo_dt.Columns.Add("ColName");
            // Names are given in ascending "no" order, not table order: rows with no values 3, 1
            // and 2 get Cname3, Cname1 and Cname2. These plain identifiers serve as DataTable
            // column names, control Tags and the column references in Sort and RowFilter strings.
            DataRow[] selectrows = _Definfo_dt.Select("", "no asc");
            for( int i = 0; i < selectrows.Length; i++)
            {
                selectrows[i]["ColName"] = string.Format("Cname{0}", i + 1);
            }
        }

        //フォーム名   ：メインフォーム・ロード
        //プロシージャ ：scrInit
        //作成日       ：2020/09/25
        //バージョン   ：ver.00
        //概要         ：画面の描画処理
        //引数         ：なし
        //戻値         ：なし
        //特記事項     ：なし
        private void scrInit()
        {
            // tmp_sjilen is reused first for the search column count and then for the detail
            // column count.
            int tmp_sjilen = 0;
            int tmp_sdtplen = 0;

            //画面タイトル設定
            scr_Title_lbl.Text = _csvfnames[0];

            // Counts SearchKey rows; the label and combo box arrays get one slot per row.
            tmp_sjilen = _Definfo_dt.Select("SearchKey = true").Count();//検索エリアの数
            //検索エリア
            if (0 < tmp_sjilen)
            {
                //コンポーネント格納枠の新宿
                scr_search_lbl = new Label[tmp_sjilen];
                scr_search_cbx = new ComboBox[tmp_sjilen];

                //検索エリア作成作成
                CrtsearchLabel();

                // The count-returning overload is called with the same "SA" and "DT" arguments
                // that CrtsearchDtpicker later uses to fetch rows, and that method indexes those
                // rows up to the array length set here.
                tmp_sdtplen = _csvdtype.DefinfoSelect(true, _Definfo_dt, "SA", "DT");
                if (0 < tmp_sdtplen)
                {
                    //日付テキストボックス用格納枠
                    scr_search_dtp = new DateTimePicker[tmp_sdtplen];
                    scr_search_dtp2 = new DateTimePicker[tmp_sdtplen];
                    //D検索ボックス作成
                    CrtsearchDtpicker();
                }

                // The non-date count is the search total minus the date count; CrtsearchTbox
                // fetches its rows with "SA" and "SN" and indexes them up to this length.
                if (0 < tmp_sjilen - tmp_sdtplen)
                {
                    //文字テキストボックス用格納枠
                    scr_search_tbx = new TextBox[tmp_sjilen - tmp_sdtplen];
                    scr_search_tbx2 = new TextBox[tmp_sjilen - tmp_sdtplen];
                    //文字検索ボックス作成
                    CrtsearchTbox();
                }

                //検索比較ボックス作成
                CrtsearchCbox();

                //検索エリア表示
                searchAreadisplay();
            }
            else
            {
                //検索を使用しない場合非表示にして検索ボタンは使用不可にしておく
                scr_search_gbx.Visible = false;
                // With no search columns the button is disabled, so getSelectStr never runs
                // against the unallocated search arrays.
                search_btn.Enabled = false;
            }

            //画面の詳細エリア
            tmp_sjilen = _Definfo_dt.Select("DetailDisp = true").Count();//詳細エリアの数
            //詳細エリア
            if (0 >= tmp_sjilen)
            {
                //詳細を使用しない場合非表示にしてビューは消しておく
                scr_detail_gbx.Visible = false;
            }
            else
            {
                //コンポーネント格納場所作成
                scr_detail_lbl = new Label[tmp_sjilen];
                scr_detail_tbx = new TextBox[tmp_sjilen];
                //テキストボックス用格納枠                
                CrtdetailLabel();
                //詳細ボックス作成
                CrtdetailTbox();
                //詳細エリアの描画
                detailAreadisplay();

            }

        }

        //フォーム名   ：メインフォーム・ロード
        //プロシージャ ：searchAreadisplay
        //作成日       ：2020/09/25
        //バージョン   ：ver.00
        //概要         ：検索エリアの表示
        //引数         ：なし
        //戻値         ：なし
        //特記事項     ：なし
        private void searchAreadisplay()
        {
            // tmp_width is the running x coordinate; tmp_cnt and tmp_cnt2 are separate indexes
            // into the text box and date picker arrays, advanced only when a control of that kind
            // is placed.
            int tmp_cnt = 0;
            int tmp_cnt2 = 0;
            int tmp_width = 10;
            int tmp_height = 0;

            // Walks search columns in "no" order, so each type array must list its columns in that
            // same order for the counters to line up with the rows.
            DataRow[] selectrows = _Definfo_dt.Select("SearchKey = true", "no asc");
            for (int i = 0; i < selectrows.Length; i++)
            {
                
                tooltip.SetToolTip(scr_search_lbl[i], scr_search_lbl[i].Text);
                // Each column takes a vertical strip: label at y 10 and operator combo at y 40
                // below it, with the input control to the right of the label.
                scr_search_lbl[i].Location = new System.Drawing.Point(tmp_width, 10);
                scr_search_pnl.Controls.Add(scr_search_lbl[i]);
                scr_search_cbx[i].Location = new System.Drawing.Point(tmp_width, 40);
                scr_search_pnl.Controls.Add(scr_search_cbx[i]);

                // Example: with the first label at x 10 and width w, its input box starts at 10 +
                // w, and the next column's label starts after that box's width plus 10 pixels of
                // gap.
                tmp_width = tmp_width + scr_search_lbl[i].Width;
                tmp_height = scr_search_lbl[i].Height;

                // The date test here must split the rows exactly as the counts from DefinfoSelect
                // did, since the counters index arrays sized from those counts.
                if (_csvdtype.IsDateTimeType((int)selectrows[i]["Dtype"]) == false)
                {
                    scr_search_tbx[tmp_cnt].Height = tmp_height;
                    scr_search_tbx[tmp_cnt].Location = new System.Drawing.Point(tmp_width, 10);
                    scr_search_pnl.Controls.Add(scr_search_tbx[tmp_cnt]);
                    scr_search_tbx2[tmp_cnt].Height = tmp_height;
                    // The second box sits at y 65 under the combo and stays hidden until BETWEEN
                    // AND is selected.
                    scr_search_tbx2[tmp_cnt].Location = new System.Drawing.Point(tmp_width, 65);
                    scr_search_pnl.Controls.Add(scr_search_tbx2[tmp_cnt]);
                    tmp_width += scr_search_tbx[tmp_cnt].Width + 10;
                    tmp_cnt++;
                }
                else
                {
                    scr_search_dtp[tmp_cnt2].Location = new System.Drawing.Point(tmp_width, 10);
                    scr_search_pnl.Controls.Add(scr_search_dtp[tmp_cnt2]);
                    scr_search_dtp2[tmp_cnt2].Location = new System.Drawing.Point(tmp_width, 65);
                    scr_search_pnl.Controls.Add(scr_search_dtp2[tmp_cnt2]);

                    tmp_width += scr_search_dtp[tmp_cnt2].Width + 10;
                    tmp_cnt2++;
                }

            }
        }

        //フォーム名   ：メインフォーム・ロード
        //プロシージャ ：detailAreadisplay
        //作成日       ：2020/09/25
        //バージョン   ：ver.00
        //概要         ：詳細エリア表示
        //引数         ：なし
        //戻値         ：なし
        //特記事項     ：なし
        private void detailAreadisplay()
        {
            // Boxes are laid out five per column, filling top to bottom, then moving right.
            DataRow[] selectrows = _Definfo_dt.Select("DetailDisp = true", "no asc");

            // With fewer than five fields the group box shrinks to fit, for example 3 fields give
            // 40 + 30 * 3 = 130 pixels; five or more keep the designer height.
            if (5 > selectrows.Length)
            {
                scr_detail_gbx.Height = 40 + 30 * selectrows.Length;
            }

            for (int i = 0; i < selectrows.Length; i++)
            {

                scr_detail_lbl[i].Width = 150;
                // i / 5 picks the 370-pixel-wide column and i % 5 the 30-pixel row: i = 7 puts the
                // label at (380, 70) and its box at (530, 70).
                scr_detail_lbl[i].Location = new System.Drawing.Point(10 + 370 * (i / 5), 10 + 30 * (i % 5));
                scr_detail_pnl.Controls.Add(scr_detail_lbl[i]);
                tooltip.SetToolTip(scr_detail_lbl[i], scr_detail_lbl[i].Text);

                scr_detail_tbx[i].Width = 200;
                scr_detail_tbx[i].Height = scr_detail_lbl[i].Height;
                scr_detail_tbx[i].Location = new System.Drawing.Point(160 + 370 * (i / 5), 10 + 30 * (i % 5));
                scr_detail_pnl.Controls.Add(scr_detail_tbx[i]);
                // Hooked after the box is placed, so the initial tooltip for each box is set
                // separately in Shown.
                scr_detail_tbx[i].TextChanged += scr_detail_tbx_TextChanged;

            }
        }

        //フォーム名   ：メインフォーム・ロード
        //プロシージャ ：scr_detail_tbx_TextChanged ハンドル scr_detail_tbx.TextChanged 詳細エリアのテキストボックス変更
        //作成日       ：2020/10/13
        //バージョン   ：ver.00
        //概要         ：ツールチップの文字列更新
        //引数         ：なし
        //戻値         ：なし
        //特記事項     ：なし
        private void scr_detail_tbx_TextChanged(object sender, EventArgs e)
        {
            // Keeps the tooltip equal to the box text, so long values cut off by the 200-pixel
            // width can still be read.
            tooltip.SetToolTip((TextBox)sender, ((TextBox)sender).Text);
        }

        //フォーム名   ：メインフォーム・ロード
        //プロシージャ ：CrtsearchLabel
        //作成日       ：2020/09/25
        //バージョン   ：ver.00
        //概要         ：検索エリア作成
        //引数         ：なし
        //戻値         ：なし
        //特記事項     ：ワークテーブルのチェックボックス項目がTrueの場合
        private void CrtsearchLabel()
        {
            // Labels follow ascending "no" order, the same order searchAreadisplay and
            // CrtsearchCbox use for their own loops.
            DataRow[] workrows = _Definfo_dt.Select("SearchKey = true", "no asc");

            for (int i = 0; i < scr_search_lbl.Length; i++)
            {
                // Control names use a prefix per role, here SL_ followed by the ColName, such as
                // SL_Cname2; the Tag keeps the bare ColName for matching.
                string itemname = string.Format("SL_{0}", workrows[i]["ColName"]);

                //Label作成
                scr_search_lbl[i] = new Label();
                scr_search_lbl[i].Name = itemname;
                scr_search_lbl[i].Tag = workrows[i]["ColName"];
                scr_search_lbl[i].AutoSize = false;
                scr_search_lbl[i].Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                // Title_Str supplies the caption the user sees; searchAreadisplay also copies it
                // into the label's tooltip.
                scr_search_lbl[i].Text = workrows[i]["Title_Str"].ToString();
                scr_search_lbl[i].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                scr_search_lbl[i].BorderStyle = BorderStyle.FixedSingle;
                scr_search_lbl[i].BackColor = System.Drawing.Color.Aquamarine;
                scr_search_lbl[i].ForeColor = System.Drawing.Color.MediumBlue;
            }
        }

        //フォーム名   ：メインフォーム・ロード
        //プロシージャ ：CrtsearchDtpicker
        //作成日       ：2020/09/25
        //バージョン   ：ver.00
        //概要         ：検索エリア作成
        //引数         ：なし
        //戻値         ：なし
        //特記事項     ：ワークテーブルのチェックボックス項目がTrueの場合  dtype="datetime"用
        private void CrtsearchDtpicker()
        {
            // This overload returns the rows themselves; the loops assume it yields at least as
            // many rows as scr_search_dtp has slots.
            DataRow[] workrows = _csvdtype.DefinfoSelect(_Definfo_dt, "SA", "DT");

            for (int i = 0; i < scr_search_dtp.Length; i++)
            {
                string itemname = string.Format("SD1_{0}", workrows[i]["ColName"]);
                //Dtpicker作成
                scr_search_dtp[i] = new DateTimePicker();
                scr_search_dtp[i].Name = itemname;
                scr_search_dtp[i].Tag = workrows[i]["ColName"];
                scr_search_dtp[i].AutoSize = false;
                scr_search_dtp[i].Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                scr_search_dtp[i].BackColor = System.Drawing.Color.Aquamarine;
                scr_search_dtp[i].ForeColor = System.Drawing.Color.MediumBlue;
                // Passed by ref so CsvDtype can configure the array element for the column's
                // Dtype; the second loop copies Format, CustomFormat, ShowUpDown and Width from
                // this picker.
                _csvdtype.Format((int)workrows[i]["Dtype"], ref scr_search_dtp[i]);
                
            }

            // Runs as a separate loop because each upper-bound picker copies its look from the
            // finished lower-bound picker at the same index.
            for (int i = 0; i < scr_search_dtp.Length; i++)
            {
                string itemname = string.Format("SD2_{0}", workrows[i]["ColName"]);
                scr_search_dtp2[i] = new DateTimePicker();
                scr_search_dtp2[i].Name = itemname;
                scr_search_dtp2[i].Tag = scr_search_dtp[i].Tag;
                scr_search_dtp2[i].AutoSize = scr_search_dtp[i].AutoSize;
                scr_search_dtp2[i].Font = scr_search_dtp[i].Font;
                scr_search_dtp2[i].BackColor = scr_search_dtp[i].BackColor;
                scr_search_dtp2[i].ForeColor = scr_search_dtp[i].ForeColor;
                scr_search_dtp2[i].Format = scr_search_dtp[i].Format;
                scr_search_dtp2[i].CustomFormat = scr_search_dtp[i].CustomFormat;
                scr_search_dtp2[i].ShowUpDown = scr_search_dtp[i].ShowUpDown;
                scr_search_dtp2[i].Width = scr_search_dtp[i].Width;
                scr_search_dtp2[i].Visible = false;
                // The hidden upper-bound picker receives its own Dtype-specific setup from
                // CsvDtype.
                _csvdtype.setevent_wadtp2((int)workrows[i]["Dtype"], ref scr_search_dtp2[i]);
            }
        }

        //フォーム名   ：メインフォーム・ロード
        //プロシージャ ：CrtsearchTbox
        //作成日       ：2020/09/25
        //バージョン   ：ver.00
        //概要         ：検索エリア作成
        //引数         ：なし
        //戻値         ：なし
        //特記事項     ：ワークテーブルのチェックボックス項目がTrueの場合  DateTime以外用
        private void CrtsearchTbox()
        {
            // The "SN" argument selects the non-date search rows; the loops index them up to the
            // length of scr_search_tbx.
            DataRow[] workrows = _csvdtype.DefinfoSelect(_Definfo_dt, "SA", "SN");

            for (int i = 0; i < scr_search_tbx.Length; i++)
            {
                string itemname = string.Format("ST1_{0}", workrows[i]["ColName"]);
                //textbox作成
                scr_search_tbx[i] = new TextBox();
                scr_search_tbx[i].Name = itemname;
                scr_search_tbx[i].Tag = workrows[i]["ColName"];
                scr_search_tbx[i].AutoSize = false;
                scr_search_tbx[i].BorderStyle = BorderStyle.FixedSingle;
                scr_search_tbx[i].Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                // The alignment chosen here decides filtering later: CrtCondStatement treats a
                // right-aligned box as numeric and any other as text.
                _csvdtype.TextAlign((int)workrows[i]["Dtype"], ref scr_search_tbx[i]);
                
            }
            for (int i = 0; i < scr_search_tbx.Length; i++)
            {
                string itemname = string.Format("ST2_{0}", workrows[i]["ColName"]);
                //textbox作成
                scr_search_tbx2[i] = new TextBox();
                scr_search_tbx2[i].Name = itemname;
                scr_search_tbx2[i].Tag = scr_search_tbx[i].Tag;
                scr_search_tbx2[i].AutoSize = scr_search_tbx[i].AutoSize;
                scr_search_tbx2[i].BorderStyle = scr_search_tbx[i].BorderStyle;
                scr_search_tbx2[i].Font = scr_search_tbx[i].Font;
                // Copying TextAlign keeps both boxes of a BETWEEN AND pair on the same numeric or
                // text path.
                scr_search_tbx2[i].TextAlign = scr_search_tbx[i].TextAlign;
                scr_search_tbx2[i].Visible = false;
            }
        }

        //フォーム名   ：メインフォーム・ロード
        //プロシージャ ：CrtsearchCbox
        //作成日       ：2020/09/25
        //バージョン   ：ver.00
        //概要         ：検索エリア作成
        //引数         ：なし
        //戻値         ：なし
        //特記事項     ：ワークテーブルのチェックボックス項目がTrueの場合
        private void CrtsearchCbox()
        {
            // One combo per search column in "no" order, with items chosen by Dtype; DropDownList
            // limits the user to those listed operators.
            DataRow[] workrows = _Definfo_dt.Select("SearchKey = true", "no asc");
            for (int i = 0; i < scr_search_cbx.Length; i++)
            {
                string itemname = string.Format("SC_{0}", workrows[i]["ColName"]);
                //ComboBox作成
                scr_search_cbx[i] = new ComboBox();
                scr_search_cbx[i].Name = itemname;
                // The Tag ties this combo to its text box or date picker pair in
                // scr_search_cbx_TextChanged and getSelectStr.
                scr_search_cbx[i].Tag = workrows[i]["ColName"]; 
                scr_search_cbx[i].AutoSize = false;
                scr_search_cbx[i].DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                scr_search_cbx[i].Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                scr_search_cbx[i].FormattingEnabled = true;
                // DropDownListの選択ではMonoがTextChangedを発生させないため、SelectedIndexChangedで受ける
                scr_search_cbx[i].SelectedIndexChanged += scr_search_cbx_TextChanged;
                // Items are added before any selection exists, so no operator is selected at first
                // and getSelectStr skips such columns.
                scr_search_cbx[i].Items.AddRange(_csvdtype.CompOpeString((int)workrows[i]["Dtype"]));
                scr_search_cbx[i].Width = 140;
            }
        }

        //フォーム名   ：メインフォーム・ロード
        //プロシージャ ：CrtdetailLabel
        //作成日       ：2020/09/25
        //バージョン   ：ver.00
        //概要         ：詳細エリア作成
        //引数         ：なし
        //戻値         ：なし
        //特記事項     ：ワークテーブルのチェックボックス項目がTrueの場合
        private void CrtdetailLabel()
        {
            // Detail labels are built in ascending "no" order so label i and box i describe the
            // same column.
            DataRow[] workrows = _Definfo_dt.Select("DetailDisp = true", "no asc");

            for (int i = 0; i < scr_detail_lbl.Length; i++)
            {
                string itemname = string.Format("DL_{0}", workrows[i]["ColName"]);

                //Label作成
                scr_detail_lbl[i] = new Label();
                scr_detail_lbl[i].Name = itemname;
                scr_detail_lbl[i].Tag = workrows[i]["ColName"];
                scr_detail_lbl[i].AutoSize = false;
                scr_detail_lbl[i].Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                scr_detail_lbl[i].Text = workrows[i]["Title_Str"].ToString();
                scr_detail_lbl[i].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                scr_detail_lbl[i].BorderStyle = BorderStyle.FixedSingle;
                scr_detail_lbl[i].BackColor = System.Drawing.Color.Aquamarine;
                scr_detail_lbl[i].ForeColor = System.Drawing.Color.MediumBlue;
            }
        }

        //フォーム名   ：メインフォーム・ロード
        //プロシージャ ：CrtdetailTbox
        //作成日       ：2020/09/25
        //バージョン   ：ver.00
        //概要         ：詳細エリア作成
        //引数         ：なし
        //戻値         ：なし
        //特記事項     ：ワークテーブルのチェックボックス項目がTrueの場合
        private void CrtdetailTbox()
        {
            // The same query as CrtdetailLabel and setTbx, which keeps index i pointing at the
            // same column in all three.
            DataRow[] workrows = _Definfo_dt.Select("DetailDisp = true", "no asc");

            for (int i = 0; i < scr_detail_tbx.Length; i++)
            {
                string itemname = string.Format("DT_{0}", workrows[i]["ColName"]);
                //textbox作成
                scr_detail_tbx[i] = new TextBox();
                scr_detail_tbx[i].Name = itemname;
                scr_detail_tbx[i].Tag = workrows[i]["ColName"];
                scr_detail_tbx[i].AutoSize = false;
                scr_detail_tbx[i].BorderStyle = BorderStyle.FixedSingle;
                scr_detail_tbx[i].Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                scr_detail_tbx[i].BackColor = System.Drawing.Color.White;
                // Detail boxes are display-only; they show the current row and cannot change the
                // data.
                scr_detail_tbx[i].ReadOnly = true;
                // Alignment follows the column's Dtype, as for the search boxes.
                _csvdtype.TextAlign((int)workrows[i]["Dtype"], ref scr_detail_tbx[i]);
            }
        }

        //フォーム名   ：メインフォーム・ロード
        //プロシージャ ：scr_search_cbx_TextChanged ハンドル scr_search_cbx.TextChanged 検索エリアの比較コンボボックス変更
        //作成日       ：2020/09/31
        //バージョン   ：ver.00
        //概要         ：検索エリアのTextBox表示/非表示
        //引数         ：なし
        //戻値         ：なし
        //特記事項     ：なし
        private void scr_search_cbx_TextChanged(object sender, EventArgs e)
        {
            // Finds the upper-bound control whose Tag matches the changed combo, shows it only for
            // BETWEEN AND, and stops at the first match; a null slot also ends the search.
            if (scr_search_tbx2 != null)
            {
                for(int i = 0; i < scr_search_tbx2.Length; i++)
                {
                    if (scr_search_tbx2[i] == null)
                    {
                        break;
                    }
                    if (scr_search_tbx2[i].Tag.Equals(((ComboBox)sender).Tag))
                    {
                        if ("BETWEEN AND".Equals(((ComboBox)sender).SelectedItem))
                        {
                            // The box is moved to its paired lower box's current x while keeping
                            // its own y of 65, so it appears directly below that box.
                            scr_search_tbx2[i].Location = new System.Drawing.Point(scr_search_tbx[i].Location.X, scr_search_tbx2[i].Location.Y);
                            scr_search_tbx2[i].Visible = true;
                            break;
                        }
                        else 
                        {
                            scr_search_tbx2[i].Visible = false;
                            break;
                        }
                    }
                }
            }
            // The same show-or-hide step for date columns, using the picker arrays.
            if (scr_search_dtp2 != null)
            {
                for (int i = 0; i < scr_search_dtp2.Length; i++)
                {
                    if (scr_search_dtp2[i] == null)
                    {
                        break;
                    }
                    if (scr_search_dtp2[i].Tag.Equals(((ComboBox)sender).Tag))
                    {
                        if ("BETWEEN AND".Equals(((ComboBox)sender).SelectedItem))
                        {
                            scr_search_dtp2[i].Location = new System.Drawing.Point(scr_search_dtp[i].Location.X, scr_search_dtp2[i].Location.Y);
                            scr_search_dtp2[i].Visible = true;
                            break;
                        }
                        else
                        {
                            scr_search_dtp2[i].Visible = false;
                            break;
                        }
                    }
                }
            }
        }

        //フォーム名   ：List・一覧
        //プロシージャ ：setCsvdt
        //作成日       ：2021/02/03
        //バージョン   ：ver.00
        //概要         ：列数に応じてテーブルに列を追加する
        //引数         ：なし
        //戻値         ：なし
        //特記事項     ：なし
        private void setCsvdt()
        {
            // A new table each time; columns are added in definition row order, which is also the
            // order setCsvData uses when mapping CSV fields.
            _csv_dt = new DataTable();
            _csv_dt.TableName = "CsvTable";

            for (int i = 0; i < _Definfo_dt.Rows.Count; i++)
            {
                // CsvDtype picks the column type from the Dtype value and adds it under the
                // ColName.
                _csvdtype.ColumnsAdd((int)_Definfo_dt.Rows[i]["DType"], _Definfo_dt.Rows[i]["ColName"].ToString(), ref _csv_dt);
            }
        }

        //フォーム名   ：List
        //プロシージャ ：setTbx
        //作成日       ：2020/09/31
        //バージョン   ：ver.00
        //概要         ：詳細エリアのテキストボックス設定
        //引数         ：なし
        //戻値         ：なし
        //特記事項     ：なし
        private void setTbx()
        {
            // Same query and order as CrtdetailTbox, so box i matches detail row i.
            DataRow[] detailrows = _Definfo_dt.Select("DetailDisp = true", "no asc");
            for (int i = 0; i < detailrows.Length; i++)
            {
                // Hands the box, the shared BindingSource and the ColName to CsvDtype, which
                // prepares the box for that column's Dtype.
                _csvdtype.Format((int)detailrows[i]["DType"], ref scr_detail_tbx[i], _bds, detailrows[i]["ColName"].ToString());
            }
        }

        //フォーム名   ：List・一覧
        //機能         ：DataGridViewColumnHeadersTextをDefinfodtのジャパニーズで置き換える
        //引数         ：なし
        //戻値         ：なし
        //特記事項     ：（DataSource）に列名を元にを自動生成すると英字表記となりダサイので、日本語の場合は表記に置き換える 
        private void dgv_ColumnHeader_Text()
        {
            for (int i = 0; i < _Definfo_dt.Rows.Count; i++)
            {
                scr_list_dgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;// 並替不可。フィルタリングによって件数制限を行ってる暫定対応
                // Headers are replaced only when Title_Str contains hiragana, katakana or CJK
                // ideographs; a title such as "ID" leaves the generated header, which is the
                // column name, such as Cname1.
                if (Regex.IsMatch(_Definfo_dt.Rows[i]["Title_Str"].ToString(), @"[\p{IsHiragana}\p{IsKatakana}\p{IsCJKUnifiedIdeographs}]+"))
                {
                    scr_list_dgv.Columns[i].HeaderText = string.Format("{0}", _Definfo_dt.Rows[i]["Title_Str"].ToString());
                }
            }
            scr_list_dgv.Refresh();
        }

        //フォーム名   ：List・一覧
        //プロシージャ ：setListdgv
        //作成日       ：2020/10/04
        //バージョン   ：ver.00
        //概要         ：リストデータグリットビューの表示
        //引数         ：なし
        //戻値         ：なし
        //特記事項     ：なし
        private void setListdgv()
        {
            // The data source is detached before clearing, so rows and columns can be cleared on
            // an unbound grid and regenerated from the new source.
            scr_list_dgv.DataSource = null;
            scr_list_dgv.Rows.Clear();
            scr_list_dgv.Columns.Clear();
            // Binding through the navigator's BindingSource keeps grid selection and navigator
            // position in step.
            scr_list_dgv.DataSource = scr_list_bng.BindingSource;
            dgv_ColumnHeader_Text();
            for (int i = 0; i < _Definfo_dt.Rows.Count; i++)
            {
                // After the columns exist, each one gets Dtype-specific settings by ColName.
                _csvdtype.Format((int)_Definfo_dt.Rows[i]["DType"], ref scr_list_dgv, _Definfo_dt.Rows[i]["ColName"].ToString());
            }
        }

        //フォーム名   ：メインフォーム・ロード
        //プロシージャ ：setCsvData
        //作成日       ：2021/02/03
        //バージョン   ：ver.00
        //概要         ：テーブルの作成
        //引数         ：なし
        //戻値         ：なし
        //特記事項     ：なし
        private bool setCsvData()
        {
            // Returns false only when the definition has no rows; read and parse failures inside a
            // line do not change the result.
            bool rtnflg = true;

            // Splits on commas followed by an even number of quotes up to the end of the line,
            // i.e. commas outside quoted fields: a,"b,c",d splits into a, "b,c" and d.
            string pattern = ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)";
            Regex regex = new Regex(pattern);

            System.Text.Encoding enc = null;
            switch(_CharCode)
            {
                case 0:
                    // Only the first file's BOM is examined; its encoding is then used for every
                    // file.
                    enc = DetectBOM.getBOM(_csvfnames[0]);
                    if(enc == null)
                    {
                        enc = System.Text.Encoding.GetEncoding("Shift_JIS");
                    }
                    break;
                case 1:
                    enc = new System.Text.UTF8Encoding(false);
                    break;

                case 2:
                    enc = System.Text.Encoding.GetEncoding("Shift_JIS");
                    break;

            }
            if (0 < _Definfo_dt.Rows.Count)
            {
                for (int fileloop = 0; fileloop < _csvfnames.Length; fileloop++)
                {
                    // Records are taken line by line on the platform's newline sequence, and empty
                    // lines are dropped, so each record must fit on one line.
                    string[] delsearch = new string[] { Environment.NewLine };
                    string tmp_csvline = string.Empty;
                    string[] tmpcsvline;
                    // ファイル文字列読み込み
                    using (StreamReader sr = new StreamReader(_csvfnames[fileloop], enc))
                    {
                        // Each file is read whole into memory before being split.
                        tmp_csvline = sr.ReadToEnd();
                    }
                    tmpcsvline = tmp_csvline.Split(delsearch, StringSplitOptions.RemoveEmptyEntries);

                    for (int actloop = 0; actloop < tmpcsvline.Length; actloop++)
                    {
                        // Header skipping applies to the first line of every file when the header
                        // flag is set.
                        if (!(actloop == 0 && _csvHeader))
                        {
                            string[] values =regex.Split(tmpcsvline[actloop]);// ""が有る場合、項目区切りDelemiterは,
                            try
                            {
                                // An empty row is appended first, and each field is then written
                                // into the table by Csvdataset using its column name.
                                _csv_dt.Rows.Add();
                                for (int colloop = 0; colloop < values.Length; colloop++)
                                {
                                    // Unescapes doubled quotes, then strips the outer quotes: the
                                    // field "x""y" becomes "x"y" and then x"y.
                                    values[colloop] = values[colloop].Replace("\"\"", "\"");// ""を"に変換
                                    values[colloop] = values[colloop].Trim('"');// "消しておく
                                    // Field colloop always maps to definition row colloop; a line
                                    // with more fields than rows throws here, the catch abandons
                                    // the rest of that line, and the row added above keeps the
                                    // fields written so far.
                                    string itemname = _Definfo_dt.Rows[colloop]["ColName"].ToString();
                                    _csvdtype.Csvdataset((int)_Definfo_dt.Rows[colloop]["DType"], itemname, ref _csv_dt, values[colloop]);
                                }
                            }
                            catch (Exception)
                            {
                                // 何もしない
                            }

                        }
                    }

                }
            }
            else
            {
                rtnflg = false;
            }

            return rtnflg;

        }

        /// <summary>
        /// Both expressions are rebuilt from the current control values on every click; an empty
        /// filter string shows all rows.
        /// </summary>
        private void search_btn_Click(object sender, EventArgs e)
        {
            string tmp_sortstring = getSortStr();
            string tmp_selectstring = getSelectStr();

            _csv_dt.DefaultView.Sort = tmp_sortstring;
            _csv_dt.DefaultView.RowFilter = tmp_selectstring;
        }

        /// <summary>
        /// Orders the sort columns by Col_SortOrder and then by definition position, joining them
        /// with commas.
        /// </summary>
        private string getSortStr()
        {
            StringBuilder sort_st = new StringBuilder();

            foreach (DataRow sortrows in _Sortinfo_dt.Select("", "Col_SortOrder, Col_Order"))
            {
                if (string.Empty.Equals(sort_st.ToString()))
                {
                    // Example: rows for Cname3 DESC and then Cname1 ASC produce " Cname3 DESC ,
                    // Cname1 ASC "; no sort rows give an empty string, which clears the sort.
                    sort_st.Append(string.Format(" {0} {1} ", sortrows["ColName"], sortrows["Col_Sort"]));
                }
                else
                {
                    sort_st.Append(string.Format(", {0} {1} ", sortrows["ColName"], sortrows["Col_Sort"]));
                }
            }

            return sort_st.ToString();
        }

        /// <summary>
        /// Joins one condition per usable search column with " And ": text columns count only when
        /// their box is non-empty and an operator is chosen, date columns whenever an operator is
        /// chosen.
        /// </summary>
        private string getSelectStr()
        {
            StringBuilder select_st = new StringBuilder();
            if (scr_search_tbx != null)
            {
                foreach (TextBox tbxs in scr_search_tbx)
                {
                    if (!string.Empty.Equals(tbxs.Text))
                    {
                        foreach (ComboBox cbxs in scr_search_cbx)
                        {
                            if (tbxs.Tag.Equals(cbxs.Tag))
                            {
                                // No operator, or the blank first item, means the column is left
                                // out of the filter.
                                if (cbxs.SelectedItem == null || string.Empty.Equals(cbxs.SelectedItem.ToString()))
                                {
                                    break;
                                }
                                foreach (TextBox tbx2s in scr_search_tbx2)
                                {
                                    if (tbxs.Tag.Equals(tbx2s.Tag))
                                    {
                                        // The first condition gets no leading And; an empty
                                        // condition, returned after a failed parse, is dropped.
                                        if (string.Empty.Equals(select_st.ToString().Trim()))
                                        {
                                            string tmp_strCondStatment = CrtCondStatement(tbxs, cbxs, tbx2s);
                                            if (!string.Empty.Equals(tmp_strCondStatment.Trim()))
                                            {
                                                select_st.Append(string.Format("{0} ", tmp_strCondStatment));
                                            }        
                                        }
                                        else
                                        {
                                            string tmp_strCondStatment = CrtCondStatement(tbxs, cbxs, tbx2s);
                                            if (!string.Empty.Equals(tmp_strCondStatment.Trim()))
                                            {
                                                select_st.Append(string.Format(" And {0} ", tmp_strCondStatment));
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }
            // Date pickers always hold a value, so only the operator choice decides whether a date
            // column filters.
            if (scr_search_dtp != null)
            {
                foreach (DateTimePicker dtps in scr_search_dtp)
                {
                    foreach (ComboBox cbxs in scr_search_cbx)
                    {
                        if (dtps.Tag.Equals(cbxs.Tag))
                        {
                            if (cbxs.SelectedItem == null || string.Empty.Equals(cbxs.SelectedItem.ToString()))
                            {
                                break;
                            }
                            foreach (DateTimePicker dtp2s in scr_search_dtp2)
                            {
                                if (dtps.Tag.Equals(dtp2s.Tag))
                                {
                                    if (string.Empty.Equals(select_st.ToString().Trim()))
                                    {

                                        select_st.Append(string.Format("{0} ", CrtCondStatement(dtps, cbxs, dtp2s)));
                                    }
                                    else
                                    {
                                        select_st.Append(string.Format(" And {0} ", CrtCondStatement(dtps, cbxs, dtp2s)));

                                    }
                                }
                            }
                        }
                    }
                }
            }
            return select_st.ToString();
        }

        /// <summary>
        /// Builds one DataView filter condition from a text column, its operator and its
        /// upper-bound box.
        /// </summary>
        private string CrtCondStatement(TextBox p_tbx, ComboBox p_cbx, TextBox p_tbx2)
        {
            string tmp_str = string.Empty;
            // Right alignment, set from the Dtype when the box was created, marks the column as
            // numeric.
            if (System.Windows.Forms.HorizontalAlignment.Right == p_tbx.TextAlign)
            {
                try
                {
                    // Parsed with the current culture but written with the invariant culture, so
                    // the filter always uses a period as decimal point: ">=" with 10.5 gives "
                    // Cname2 >= 10.5 ".
                    decimal tmp_dec = decimal.Parse(p_tbx.Text);
                    if ("BETWEEN AND".Equals(p_cbx.SelectedItem))
                    {
                        // For a range both boxes must parse; an empty upper box fails like any
                        // other bad number and the catch drops the whole condition after the
                        // message.
                        decimal tmp_dec2 = decimal.Parse(p_tbx2.Text);
                        tmp_str = string.Format(CultureInfo.InvariantCulture, " {0} >= {1} And {0} <= {2}", p_tbx.Tag, tmp_dec, tmp_dec2);
                    }
                    else
                    {
                        tmp_str = string.Format(CultureInfo.InvariantCulture, " {0} {1} {2} ", p_tbx.Tag, p_cbx.SelectedItem, tmp_dec);
                    }
                }
                catch
                {
                    tmp_str = string.Empty;
                    MessageBox.Show(string.Format("検索エリア　数値項目に異常があります　この項目を除外します"), "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

            }
            else
            {
                // Escapes LIKE patterns: "[" is handled first so the brackets added for ".", "*"
                // and "%" are not escaped again, and quotes are doubled for the string literal;
                // "50%" becomes "50[%]".
                string tmp_tbx = p_tbx.Text.Replace("[", "[[]").Replace(".", "[.]").Replace("*", "[*]").Replace("'", "''").Replace("%", "[%]");

                if ("=".Equals(p_cbx.SelectedItem) || "<>".Equals(p_cbx.SelectedItem))
                {
                    // Equality needs only quote doubling since no wildcards apply: O'Neil becomes
                    // 'O''Neil'.
                    tmp_str = string.Format(" {0} {1} '{2}' ", p_tbx.Tag, p_cbx.SelectedItem, p_tbx.Text.Replace("'", "''"));
                }
                else if ("LIKE%".Equals(p_cbx.SelectedItem))
                {
                    // The three LIKE variants put % after, before or around the escaped text for
                    // starts-with, ends-with and contains matching; any other operator on a text
                    // column returns an empty condition.
                    tmp_str = string.Format(" {0} LIKE '{1}%' ", p_tbx.Tag, tmp_tbx);
                }
                else if ("%LIKE".Equals(p_cbx.SelectedItem))
                {
                    tmp_str = string.Format(" {0} LIKE '%{1}'", p_tbx.Tag, tmp_tbx);
                }
                else if ("%LIKE%".Equals(p_cbx.SelectedItem))
                {
                    tmp_str = string.Format(" {0} LIKE '%{1}%'", p_tbx.Tag, tmp_tbx);
                }
            }

            return tmp_str;
        }

        /// <summary>
        /// Builds one filter condition from a date column, its operator and its upper-bound picker,
        /// with # date literals.
        /// </summary>
        private string CrtCondStatement(DateTimePicker p_dtp, ComboBox p_cbx, DateTimePicker p_dtp2)
        {
            string tmp_str = string.Empty;
            if ("BETWEEN AND".Equals(p_cbx.SelectedItem))
            {
                // Formatting with CustomFormat and parsing back keeps only the parts the format
                // shows; with a date-only format a value at 15:30 on a day becomes midnight of
                // that day.
                tmp_str = string.Format(" #{1}# <= {0} And {0} <= #{2}# ", p_dtp.Tag, DateTime.Parse(p_dtp.Value.ToString(p_dtp.CustomFormat)), DateTime.Parse(p_dtp2.Value.ToString(p_dtp2.CustomFormat)));
            }
            else
            {
                // Single-value operators compare the column against the lower-bound picker only.
                tmp_str = string.Format(" {0} {1} #{2}# ", p_dtp.Tag, p_cbx.SelectedItem, DateTime.Parse(p_dtp.Value.ToString(p_dtp.CustomFormat)));
            }
            return tmp_str;
        }

        //フォーム名   ：List・一覧
        //プロシージャ ：bindingNavigatorPositionItem_KeyDown
        //概要         ：位置ボックスでEnter押下時、入力した位置の行へ移動する
        //特記事項     ：MonoのBindingNavigatorは位置ボックスの入力を扱わないため
        private void bindingNavigatorPositionItem_KeyDown(object sender, KeyEventArgs e)
        {
            int tmp_pos;
            if (e.KeyCode == Keys.Enter && _bds != null && int.TryParse(bindingNavigatorPositionItem.Text, out tmp_pos))
            {
                // The box shows positions starting at 1 while BindingSource.Position starts at 0,
                // so typing 5 selects the fifth row at index 4; text that is not an integer is
                // ignored.
                _bds.Position = tmp_pos - 1;
            }
        }

        private void help_btn_Click(object sender, EventArgs e)
        {
            // The help form is opened modally at page 1 and disposed after it closes, since
            // ShowDialog does not dispose it.
            CsvViewerHelpForm chf = new CsvViewerHelpForm();
            chf.setPage(1);
            chf.ShowDialog();
            chf.Dispose();
        }

    }

}
