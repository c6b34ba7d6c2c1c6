/*
 * Sizes a DataGridView in one of two ways: fixed sizes before data is loaded, or column widths and
 * row heights fitted to content afterwards. Every row height comes from getRowHeight, which adds a
 * 4 px margin so Mono still draws the text.
 */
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
            // Auto-size modes are switched off, so later column widths and row heights stay as set
            // unless DGV_AutoSizeSet is called.
            p_dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            p_dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            // 自動調整しない件数でも文字が描画されるよう、行の高さを1行の文字が描画される高さ以上にする
            p_dgv.RowTemplate.Height = Math.Max(p_dgv.RowTemplate.Height, getRowHeight("あ", p_dgv.DefaultCellStyle));
        }

        /// <summary>
        /// DataGridViewの列幅・行高さを内容に合わせる
        /// </summary>
        /// <param name="p_dgv">対象DataGridView</param>
        internal void DGV_AutoSizeSet(DataGridView p_dgv)
        {
            p_dgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            // 行の高さは各セルの表示文字列が描画される高さにする
            // （MonoのAutoResizeRowsは余白を含まず、文字が描画されない高さになるため）
            // 検索で作り直される行も同じ高さになるよう、RowTemplateにも設定する
            int maxheight = p_dgv.RowTemplate.Height;
            // Each row is measured cell by cell, and the row takes the height of its tallest cell,
            // never less than its MinimumHeight.
            foreach (DataGridViewRow row in p_dgv.Rows)
            {
                int height = row.MinimumHeight;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // InheritedStyle includes font and padding set on the column or grid. A null
                    // FormattedValue becomes an empty string through Convert.ToString.
                    height = Math.Max(height, getRowHeight(Convert.ToString(cell.FormattedValue), cell.InheritedStyle));
                }
                row.Height = height;
                maxheight = Math.Max(maxheight, height);
            }
            // The tallest row height found is kept in the template, and the template is never
            // lowered below its previous height.
            p_dgv.RowTemplate.Height = maxheight;
        }

        /// <summary>
        /// 文字列が描画される行の高さを求める
        /// （Monoは文字の高さに上下の余白(4)を加えた高さ未満の行に文字を描画しない）
        /// </summary>
        /// <param name="p_text">表示文字列</param>
        /// <param name="p_style">セルのスタイル</param>
        /// <returns>行の高さ</returns>
        private int getRowHeight(string p_text, DataGridViewCellStyle p_style)
        {
            // Example: text measured 12 px high with no vertical padding gives 12 + 0 + 4 = 16.
            return TextRenderer.MeasureText(p_text, p_style.Font).Height + p_style.Padding.Vertical + 4;
        }
    }
}
