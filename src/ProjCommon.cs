using System.Windows.Forms;

namespace CsvViewer
{
    /// <summary>
    /// プロジェクト共通処理
    /// </summary>
    class ProjCommon
    {
        /// <summary>
        /// DataGridViewの幅高さ自動調整を停止する（データ読込前）
        /// </summary>
        /// <param name="p_dgv">対象DataGridView</param>
        internal void DGV_AutoSizeInitSet(DataGridView p_dgv)
        {
            p_dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            p_dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
        }

        /// <summary>
        /// DataGridViewの列幅・行高さを内容に合わせる
        /// </summary>
        /// <param name="p_dgv">対象DataGridView</param>
        internal void DGV_AutoSizeSet(DataGridView p_dgv)
        {
            p_dgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            p_dgv.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCells);
        }
    }
}
