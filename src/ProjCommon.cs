using System;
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
            // 自動調整しない件数でも文字が描画されるよう、行の高さをセルのフォントの文字の高さに上下の余白(4)を加えた値以上にする
            DataGridViewCellStyle style = p_dgv.DefaultCellStyle;
            p_dgv.RowTemplate.Height = Math.Max(p_dgv.RowTemplate.Height, TextRenderer.MeasureText("あ", style.Font).Height + style.Padding.Vertical + 4);
        }

        /// <summary>
        /// DataGridViewの列幅・行高さを内容に合わせる
        /// </summary>
        /// <param name="p_dgv">対象DataGridView</param>
        internal void DGV_AutoSizeSet(DataGridView p_dgv)
        {
            p_dgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            // 行の高さは各セルの表示文字列の高さに上下の余白(4)を加えた値にする
            // （MonoのAutoResizeRowsは余白を含まず、文字が描画されない高さになるため）
            // 検索で作り直される行も同じ高さになるよう、RowTemplateにも設定する
            int maxheight = p_dgv.RowTemplate.Height;
            foreach (DataGridViewRow row in p_dgv.Rows)
            {
                int height = row.MinimumHeight;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    DataGridViewCellStyle style = cell.InheritedStyle;
                    height = Math.Max(height, TextRenderer.MeasureText(Convert.ToString(cell.FormattedValue), style.Font).Height + style.Padding.Vertical + 4);
                }
                row.Height = height;
                maxheight = Math.Max(maxheight, height);
            }
            p_dgv.RowTemplate.Height = maxheight;
        }
    }
}
