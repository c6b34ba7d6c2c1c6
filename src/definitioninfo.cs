using System.Data;

namespace CsvViewer
{
    /// <summary>
    /// CSV表示定義情報（定義情報フォルダにXMLで保存する）
    /// </summary>
    public class definitioninfo
    {
        /// <summary>
        /// ヘッダ有無（true:有り）
        /// </summary>
        public bool csvHeader;
        /// <summary>
        /// 文字コード（0:BOM有り、1:UTF-8、2:Shift_JIS）
        /// </summary>
        public int CharCode;
        /// <summary>
        /// 列定義（列情報グリッドの内容）
        /// </summary>
        public DataTable regist_dt;
    }
}
