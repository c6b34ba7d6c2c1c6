namespace CsvViewer
{
    /// <summary>
    /// データ型区分（CsvDtype.DType_dt の Value と同じ値）
    /// </summary>
    internal enum DTYPELST
    {
        STR = 0,    // 文字列
        INT = 1,    // 数値
        YMD = 2,    // 年月日
        YM = 3,     // 年月
        WAYMD = 4,  // 和暦年月日
        WAYM = 5,   // 和暦年月
        MD = 6,     // 月日
        HMS = 7,    // 時分秒
        HM = 8      // 時分
    }
}
