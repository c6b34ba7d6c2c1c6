/*
 * Maps each DTYPELST data-type code to how a value of that type is stored, parsed, shown and
 * filtered in the viewer. The constructor builds a label/code DataTable once, and the other
 * methods switch on an int code. ColumnsAdd creates a typed DataTable column, and Csvdataset
 * parses a CSV field into the last row of that table, so a column must be added and a row appended
 * before values are stored. The Format overloads style a DateTimePicker, a bound TextBox or a
 * DataGridView column with Japanese date patterns, using a JapaneseCalendar culture for the era
 * kinds. CompOpeString hands out copies of the operator lists per kind, and DefinfoSelect splits a
 * definition table's search-key rows into date kinds and string/number kinds.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace CsvViewer
{
    /// <summary>
    /// ユーザー定義閲覧情報のデータ型に関するクラス
    /// </summary>
    class CsvDtype
    {
        /// <summary>
        /// データ型テーブル
        /// </summary>
        internal System.Data.DataTable DType_dt;

        /// <summary>
        /// 比較演算子文字列
        /// </summary>
        internal readonly string[] _CompOpeStr =
            new string[] { "", "=", "<>", "LIKE%", "%LIKE", "%LIKE%" };
        /// <summary>
        /// 比較演算子数値(int)
        /// </summary>
        internal readonly string[] _CompOpeInt =
            new string[] { "", "=", "<>", "<", ">", "<=", ">=", "BETWEEN AND" };
        /// <summary>
        /// 比較演算子日付
        /// </summary>
        internal readonly string[] _CompOpeDate =
            new string[] { "", "=", "<>", "<", ">", "<=", ">=", "BETWEEN AND" };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CsvDtype()
        {
            // データ型テーブル作成
            this.DType_dt = new System.Data.DataTable("DType");
            // The Value column holds the DTYPELST codes used throughout this class. The DType
            // filters in DefinfoSelect compare them with the codes of 文字列 and 数値.
            this.DType_dt.Columns.Add("Display", typeof(string));
            // Value is typed int so the enum members can be stored as plain codes after an
            // explicit cast.
            this.DType_dt.Columns.Add("Value", typeof(int));
            // Nine rows pair a Japanese label with its code; seven of them are date or time kinds,
            // which are the codes IsDateTimeType reports as true.
            this.DType_dt.Rows.Add(new object[] { "文字列", (int)DTYPELST.STR });
            this.DType_dt.Rows.Add(new object[] { "数値", (int)DTYPELST.INT });
            this.DType_dt.Rows.Add(new object[] { "年月日", (int)DTYPELST.YMD });
            this.DType_dt.Rows.Add(new object[] { "年月", (int)DTYPELST.YM });
            this.DType_dt.Rows.Add(new object[] { "和暦年月日", (int)DTYPELST.WAYMD });
            this.DType_dt.Rows.Add(new object[] { "和暦年月", (int)DTYPELST.WAYM });
            this.DType_dt.Rows.Add(new object[] { "月日", (int)DTYPELST.MD });
            this.DType_dt.Rows.Add(new object[] { "時分秒", (int)DTYPELST.HMS });
            this.DType_dt.Rows.Add(new object[] { "時分", (int)DTYPELST.HM });
        }

        /// <summary>
        /// データ定義情報から該当するデータの件数を取得する
        /// </summary>
        /// <param name="p_rettype">true:件数取得、false:該当データ取得</param>
        /// <param name="p_definfo_dt">データ定義情報</param>
        /// <param name="p_area">表示エリア区分</param>
        /// <param name="p_dtype">データ型区分</param>
        /// <returns>該当件数</returns>
        internal int DefinfoSelect(bool p_rettype, DataTable p_definfo_dt, string p_area, string p_dtype)
        {
            // 検索属性対象データの該当件数取得
            if ("SA".Equals(p_area) && "DT".Equals(p_dtype))
            {
                // データ型(日付)の場合
                return p_definfo_dt.Select("SearchKey = true And ( DType <> 0 And DType <> 1 ) ").Count();
            }
            else if ("SA".Equals(p_area) && "SN".Equals(p_dtype))
            {
                // データ型(文字・数値)の場合
                return p_definfo_dt.Select("SearchKey = true And ( DType = 0 or DType = 1 ) ").Count();
            }
            else
            {
                // パラメータが不正の場合
                return 0;
            }
        }

        /// <summary>
        /// データ定義情報から該当するデータを抽出する
        /// </summary>
        /// <param name="p_definfo_dt">データ定義情報</param>
        /// <param name="p_area">表示エリア区分</param>
        /// <param name="p_dtype">データ型区分</param>
        /// <returns>抽出されたデータ</returns>
        internal DataRow[] DefinfoSelect(DataTable p_definfo_dt, string p_area, string p_dtype)
        {
            // 検索属性対象データの抽出
            if ("SA".Equals(p_area) && "DT".Equals(p_dtype))
            {
                // データ型(日付)の場合
                return p_definfo_dt.Select("SearchKey = true And ( DType <> 0 And DType <> 1 ) ", "no asc");
            }
            else if ("SA".Equals(p_area) && "SN".Equals(p_dtype))
            {
                // データ型(文字・数値)の場合
                return p_definfo_dt.Select("SearchKey = true And ( DType = 0 or DType = 1 ) ", "no asc");
            }
            else
            {
                // パラメータが不正の場合
                return null;
            }
        }

        /// <summary>
        /// DateTimePickerにp_dtypeに従った書式を設定する
        /// </summary>
        /// <param name="p_dtype">データ型区分</param>
        /// <param name="p_dtp">設定対象データ</param>
        internal void Format(int p_dtype, ref DateTimePicker p_dtp)
        {
            // データ型により設定処理を変更する
            switch (p_dtype)
            {
                // Every case sets Format to Custom before CustomFormat, because the picker only
                // uses CustomFormat in Custom mode. Widths are fixed per pattern so the formatted
                // text fits.
                case (int)DTYPELST.YMD://年月日
                    // yyyyMMdd
                    p_dtp.Format = DateTimePickerFormat.Custom;
                    p_dtp.CustomFormat = "yyyy年M月d日";
                    p_dtp.Width = 160;
                    break;
                case (int)DTYPELST.YM://年月
                    // yyyyMM
                    p_dtp.Format = DateTimePickerFormat.Custom;
                    p_dtp.CustomFormat = "yyyy年M月";
                    p_dtp.Width = 100;
                    break;
                case (int)DTYPELST.WAYMD://和暦年月日
                    // ggyyMMdd
                    p_dtp.Format = DateTimePickerFormat.Custom;
                    // The era kinds start with a Gregorian pattern. The ValueChanged handler
                    // subscribed below swaps in era text only once the value changes, so until
                    // then the picker shows the Western year.
                    p_dtp.CustomFormat = "yyyy年M月d日";
                    p_dtp.Width = 200;
                    p_dtp.ValueChanged += WAymd_dtp_ValueChanged;
                    break;
                case (int)DTYPELST.WAYM://和暦年月
                    // ggyyMM
                    p_dtp.Format = DateTimePickerFormat.Custom;
                    p_dtp.CustomFormat = "yyyy年M月";
                    p_dtp.Width = 140;
                    p_dtp.ValueChanged += WAym_dtp_ValueChanged;
                    break;
                case (int)DTYPELST.MD://月日
                    // MMdd
                    p_dtp.Format = DateTimePickerFormat.Custom;
                    p_dtp.CustomFormat = "M月d日";
                    // ShowUpDown replaces the drop-down calendar with spin buttons for the
                    // month/day and time kinds.
                    p_dtp.ShowUpDown = true;
                    p_dtp.Width = 100;
                    break;
                case (int)DTYPELST.HMS://時分秒
                    // HHmmss
                    p_dtp.Format = DateTimePickerFormat.Custom;
                    p_dtp.CustomFormat = "HH時mm分ss秒";
                    p_dtp.ShowUpDown = true;
                    p_dtp.Width = 130;
                    break;
                case (int)DTYPELST.HM://時分
                    // HHmm
                    p_dtp.Format = DateTimePickerFormat.Custom;
                    p_dtp.CustomFormat = "HH時mm分";
                    p_dtp.ShowUpDown = true;
                    p_dtp.Width = 100;
                    break;
                // STR, INT and unknown codes leave the picker untouched.
                default:
                    break;
            }
        }

        /// <summary>
        /// 指定したTextBoxにp_dtypeに従ったバインドと書式を設定する
        /// </summary>
        /// <param name="p_dtype">データ型区分</param>
        /// <param name="p_tbx">設定対象データ</param>
        /// <param name="p_bds">設定ソース</param>
        /// <param name="p_Cname">設定ソースカラム</param>
        internal void Format(int p_dtype, ref TextBox p_tbx, BindingSource p_bds, string p_Cname)
        {
            // カレンダーの設定
            CultureInfo cJP = new System.Globalization.CultureInfo("ja-JP", true);
            // Assigning the Calendar only works on a writable culture, which a new CultureInfo is.
            // The era patterns "gg" and "y" need JapaneseCalendar; without it they would render
            // Gregorian years.
            cJP.DateTimeFormat.Calendar = new System.Globalization.JapaneseCalendar();

            // Only the date and time cases need a Binding object, because they need formatting.
            // STR and INT use the shorter DataBindings.Add overload with no format.
            Binding bi = null;

            // データ型により設定処理を変更する
            switch (p_dtype)
            {
                case (int)DTYPELST.STR://文字列
                    // Unformatted binding: the column value's own string form is shown as is.
                    p_tbx.DataBindings.Add("Text", p_bds, p_Cname);
                    break;
                case (int)DTYPELST.INT://数値
                    p_tbx.DataBindings.Add("Text", p_bds, p_Cname);
                    // Same alignment rule as the TextAlign method, applied here alongside the
                    // binding.
                    p_tbx.TextAlign = HorizontalAlignment.Right;
                    break;
                case (int)DTYPELST.YMD://年月日
                    // yyyyMMdd
                    bi = new Binding("Text", p_bds, p_Cname, true);
                    // No FormatInfo is set, so the year is formatted with the binding's default
                    // culture rather than the Japanese calendar.
                    bi.FormatString = "yyyy年M月d日";
                    p_tbx.DataBindings.Add(bi);
                    break;
                case (int)DTYPELST.YM://年月
                    // yyyyMM
                    bi = new Binding("Text", p_bds, p_Cname, true);
                    bi.FormatString = "yyyy年M月";
                    p_tbx.DataBindings.Add(bi);
                    break;
                case (int)DTYPELST.WAYMD://和暦年月日
                    // ggyyMMdd
                    bi = new Binding("Text", p_bds, p_Cname, true);
                    bi.FormatInfo = cJP;
                    // With cJP, "gg" gives the era name and "y" the unpadded era year. For
                    // example, 2020-05-01 renders as the era name followed by "2年5月1日".
                    bi.FormatString = "ggy年M月d日";
                    p_tbx.DataBindings.Add(bi);
                    break;
                case (int)DTYPELST.WAYM://和暦年月
                    // ggyyMM
                    bi = new Binding("Text", p_bds, p_Cname, true);
                    bi.FormatInfo = cJP;
                    bi.FormatString = "ggy年M月";
                    p_tbx.DataBindings.Add(bi);
                    break;
                case (int)DTYPELST.MD://月日
                    // MMdd
                    bi = new Binding("Text", p_bds, p_Cname, true);
                    // This pattern zero-pads, unlike the picker's "M月d日": March 5 shows as
                    // "03月05日" here and as "3月5日" in the picker.
                    bi.FormatString = "MM月dd日";
                    p_tbx.DataBindings.Add(bi);
                    break;
                case (int)DTYPELST.HMS://時分秒
                    // HHmmss
                    bi = new Binding("Text", p_bds, p_Cname, true);
                    // HH is the 24-hour clock, so 13:05:09 shows as "13時05分09秒".
                    bi.FormatString = "HH時mm分ss秒";
                    p_tbx.DataBindings.Add(bi);
                    break;
                case (int)DTYPELST.HM://時分
                    // HHmm
                    bi = new Binding("Text", p_bds, p_Cname, true);
                    bi.FormatString = "HH時mm分";
                    p_tbx.DataBindings.Add(bi);
                    break;
                // Unknown codes add no binding, so the TextBox stays unbound.
                default:
                    break;
            }
        }

        /// <summary>
        /// 指定したDataGridViewにp_dtypeに従った書式を設定する
        /// </summary>
        /// <param name="p_dtype">データ型区分</param>
        /// <param name="p_dgv">設定対象データ</param>
        /// <param name="p_Cname">設定ソースカラム</param>
        internal void Format(int p_dtype, ref DataGridView p_dgv, string p_Cname)
        {
            // カレンダーの設定
            CultureInfo cJP = new System.Globalization.CultureInfo("ja-JP", true);
            // The culture is built on every call but is used only by the two era cases below.
            cJP.DateTimeFormat.Calendar = new System.Globalization.JapaneseCalendar();

            // データ型により設定処理を変更する
            switch (p_dtype)
            {
                // STR has no case, so string columns keep their default style. Every case indexes
                // the column by p_Cname, so that name must be a column of p_dgv.
                case (int)DTYPELST.INT://数値
                    // Only alignment changes for numbers; no number format string is applied.
                    p_dgv.Columns[p_Cname].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    break;
                case (int)DTYPELST.YMD://年月日
                    // yyyyMMdd
                    p_dgv.Columns[p_Cname].DefaultCellStyle.Format = "yyyy年M月d日";
                    break;
                case (int)DTYPELST.YM://年月
                    // yyyyMM
                    p_dgv.Columns[p_Cname].DefaultCellStyle.Format = "yyyy年M月";
                    break;
                case (int)DTYPELST.WAYMD://和暦年月日
                    // ggyyMMdd
                    p_dgv.Columns[p_Cname].DefaultCellStyle.Format = "ggy年M月d日";
                    // FormatProvider must carry the Japanese calendar, or "gg" and "y" would be
                    // resolved against the Gregorian calendar.
                    p_dgv.Columns[p_Cname].DefaultCellStyle.FormatProvider = cJP; 
                    break;
                case (int)DTYPELST.WAYM://和暦年月
                    // ggyyMM
                    p_dgv.Columns[p_Cname].DefaultCellStyle.Format = "ggy年M月";
                    p_dgv.Columns[p_Cname].DefaultCellStyle.FormatProvider = cJP;
                    break;
                case (int)DTYPELST.MD://月日
                    // MMdd
                    p_dgv.Columns[p_Cname].DefaultCellStyle.Format = "MM月dd日";
                    // Same zero-padded pattern as the TextBox overload, so grid and TextBox agree,
                    // e.g. "03月05日".
                    break;
                case (int)DTYPELST.HMS://時分秒
                    // HHmmss
                    p_dgv.Columns[p_Cname].DefaultCellStyle.Format = "HH時mm分ss秒";
                    break;
                case (int)DTYPELST.HM://時分
                    // HHmm
                    p_dgv.Columns[p_Cname].DefaultCellStyle.Format = "HH時mm分";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 値が右寄せになるコントロールの指定
        /// </summary>
        /// <param name="p_dtype">データ型区分</param>
        /// <param name="p_tbx">テキストボックス</param>
        internal void TextAlign(int p_dtype, ref TextBox p_tbx)
        {
            // Mirrors the INT case of the TextBox Format overload, for TextBoxes that are not
            // bound through it. Other codes leave the current alignment unchanged.
            switch (p_dtype)
            {
                case (int)DTYPELST.INT://数値
                    p_tbx.TextAlign = HorizontalAlignment.Right;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 指定したデータ型が日付型種別であるかどうかを確認する
        /// </summary>
        /// <param name="p_dtype">データ型区分</param>
        /// <returns>true:日付系データ型、false:それ以外のデータ型</returns>
        internal bool IsDateTimeType(int p_dtype)
        {
            // 日付型チェック
            bool ret = false;

            // Everything that is not STR or INT counts as a date kind. That includes codes outside
            // DTYPELST, so for example -1 returns true.
            switch (p_dtype)
            {
                case (int)DTYPELST.STR://文字列
                case (int)DTYPELST.INT://数値
                    ret = false;
                    break;
                default:
                    ret = true;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 指定したデータ型の比較演算子取得
        /// </summary>
        /// <param name="p_dtype">データ型区分</param>
        /// <returns>比較演算子一覧</returns>
        internal string[] CompOpeString(int p_dtype)
        {
            // 戻り値確保
            string[] ret = null;

            // 渡されたデータ型に従って、比較演算子を返却処理を実施する
            switch (p_dtype)
            {
                // Each case returns a fresh copy. readonly only stops the field from being
                // reassigned, so handing out the field itself would let callers change its
                // elements for every later call.
                case (int)DTYPELST.STR://文字列
                    // In every list the first entry is the empty string.
                    ret = new string[this._CompOpeStr.Length];
                    Array.Copy(this._CompOpeStr, ret, this._CompOpeStr.Length);
                    break;
                case (int)DTYPELST.INT://数値
                    ret = new string[this._CompOpeInt.Length];
                    Array.Copy(this._CompOpeInt, ret, this._CompOpeInt.Length);
                    break;
                case (int)DTYPELST.YMD://年月日
                case (int)DTYPELST.YM://年月
                case (int)DTYPELST.WAYMD://和暦年月日
                case (int)DTYPELST.WAYM://和暦年月
                case (int)DTYPELST.MD://月日
                case (int)DTYPELST.HMS://時分秒
                case (int)DTYPELST.HM://時分
                    // All seven date and time kinds share one eight-entry list, the same entries
                    // as the numeric list.
                    ret = new string[this._CompOpeDate.Length];
                    Array.Copy(this._CompOpeDate, ret, this._CompOpeDate.Length);
                    break;
                default:
                    // Unknown codes fall back to the six string operators; for example, code 99
                    // gets "" through "%LIKE%".
                    ret = new string[this._CompOpeStr.Length];
                    Array.Copy(this._CompOpeStr, ret, this._CompOpeStr.Length);
                    break;

            }

            return ret;
        }

        /// <summary>
        /// データテーブルに手動で列追加する時のデータ型指定
        /// </summary>
        /// <param name="p_dtype">データ型区分</param>
        /// <param name="p_Cname">列名</param>
        /// <param name="p_dt">追加対象データテーブル</param>
        internal void ColumnsAdd(int p_dtype, string p_Cname, ref DataTable p_dt)
        {
            // The column type chosen here must match the value type Csvdataset writes for the same
            // code. A name already present in p_dt makes Columns.Add throw.
            switch (p_dtype)
            {
                case (int)DTYPELST.STR://文字列
                    p_dt.Columns.Add(p_Cname, typeof(string));
                    break;
                case (int)DTYPELST.INT://数値
                    // Numbers are stored as decimal, so fractional CSV values fit; Csvdataset
                    // parses with decimal.TryParse to match.
                    p_dt.Columns.Add(p_Cname, typeof(decimal));
                    break;
                case (int)DTYPELST.YMD://年月日
                case (int)DTYPELST.YM://年月
                case (int)DTYPELST.WAYMD://和暦年月日
                case (int)DTYPELST.WAYM://和暦年月
                case (int)DTYPELST.MD://月日
                case (int)DTYPELST.HMS://時分秒
                case (int)DTYPELST.HM://時分
                    // Every date and time kind becomes a full DateTime column, so a year-month or
                    // hour-minute value still carries the remaining date and time parts.
                    p_dt.Columns.Add(p_Cname, typeof(DateTime));
                    break;
                // Unknown codes add no column, and Csvdataset likewise writes nothing for them.
                default:
                    break;
            }
        }

        /// <summary>
        /// データテーブルにcsvファイルから抽出したデータを手動で格納する時の変換処理
        /// </summary>
        /// <param name="p_dtype">データ型区分</param>
        /// <param name="p_Cname">列名</param>
        /// <param name="p_dt">操作対象データテーブル</param>
        /// <param name="p_csvdata">ソースデータ</param>
        internal void Csvdataset(int p_dtype, string p_Cname, ref DataTable p_dt, string p_csvdata)
        {
            // Both locals are only out targets for the TryParse calls; their starting values are
            // never stored.
            decimal nret = 0;
            DateTime dtret = DateTime.MinValue;

            // Every case writes into the last row of p_dt, so the caller must append the row
            // before storing its fields. On an empty table the index is -1 and the row access
            // throws.
            switch (p_dtype)
            {
                case (int)DTYPELST.STR://文字列
                    // Strings are stored unchanged, including the empty string.
                    p_dt.Rows[p_dt.Rows.Count - 1][p_Cname] = p_csvdata;
                    break;
                case (int)DTYPELST.INT://数値
                    // decimal.TryParse uses the current culture with number style, so "1,234"
                    // becomes 1234, while "" or "abc" fails and falls to the null branch.
                    if (decimal.TryParse(p_csvdata, out nret))
                    {
                        p_dt.Rows[p_dt.Rows.Count - 1][p_Cname] = nret;
                    }
                    else
                    {
                        // A failed parse stores DBNull rather than zero, so the cell reads as
                        // empty instead of as a real value.
                        p_dt.Rows[p_dt.Rows.Count - 1][p_Cname] = DBNull.Value;
                    }
                    break;
                case (int)DTYPELST.YMD://年月日
                case (int)DTYPELST.YM://年月
                case (int)DTYPELST.WAYMD://和暦年月日
                case (int)DTYPELST.WAYM://和暦年月
                case (int)DTYPELST.MD://月日
                case (int)DTYPELST.HMS://時分秒
                case (int)DTYPELST.HM://時分
                    // DateTime.TryParse uses the current culture. "2020/05/01" parses to midnight
                    // on that date, and a time-only field such as "13:05" gets today's date.
                    if (DateTime.TryParse(p_csvdata, out dtret))
                    {
                        p_dt.Rows[p_dt.Rows.Count - 1][p_Cname] = dtret;
                    }
                    else
                    {
                        // As with numbers, an unparseable date becomes DBNull instead of
                        // DateTime.MinValue.
                        p_dt.Rows[p_dt.Rows.Count - 1][p_Cname] = DBNull.Value;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 和暦のDateTimePickerにValueChangedイベントを設定する
        /// </summary>
        /// <param name="p_dtype">データ型区分</param>
        /// <param name="p_dtp">対象</param>
        internal void setevent_wadtp2(int p_dtype, ref DateTimePicker p_dtp)
        {
            // Subscribes the same handlers that the picker Format overload attaches for the era
            // kinds. Each call adds one more subscription, and other codes attach nothing.
            switch (p_dtype)
            {
                case (int)DTYPELST.WAYMD://和暦年月日
                    p_dtp.ValueChanged += WAymd_dtp_ValueChanged;
                    break;
                case (int)DTYPELST.WAYM://和暦年月
                    p_dtp.ValueChanged += WAym_dtp_ValueChanged;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// WAymdのValueChanged To CustomFormat
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WAymd_dtp_ValueChanged(object sender, EventArgs e)
        {
            // カレンダーの設定
            CultureInfo cJP = new System.Globalization.CultureInfo("ja-JP", true);
            // A fresh writable ja-JP culture is built per event so "gg" and "yy" come from the
            // Japanese calendar.
            cJP.DateTimeFormat.Calendar = new System.Globalization.JapaneseCalendar();
            // The cast assumes the handler is only attached to DateTimePicker controls.
            DateTimePicker d = (DateTimePicker)sender;
            // The era name and two-digit era year are baked into the format as literal text, while
            // M and d stay live placeholders. For 2020-05-01, "yy" gives "02", so the format
            // becomes the era name, a space, "02年M月d日".
            d.CustomFormat = d.Value.ToString("gg yy", cJP) + "年M月d日";
        }

        /// <summary>
        /// WAymのValueChanged To CustomFormat
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WAym_dtp_ValueChanged(object sender, EventArgs e)
        {
            // カレンダーの設定
            CultureInfo cJP = new System.Globalization.CultureInfo("ja-JP", true);
            // Same culture setup as the year-month-day handler, for the same reason.
            cJP.DateTimeFormat.Calendar = new System.Globalization.JapaneseCalendar();
            DateTimePicker d = (DateTimePicker)sender;
            // Same rebuild as the year-month-day handler without the day. For 2020-05-01 the
            // format becomes the era name, a space, "02年M月", so the month still updates from the
            // picker.
            d.CustomFormat = d.Value.ToString("gg yy", cJP) + "年M月";
        }

    }
}
