using System.Windows.Forms;

namespace CsvViewer
{
    /// <summary>
    /// CSVビューアー ヘルプ
    /// </summary>
    public partial class CsvViewerHelpForm : Form
    {
        public CsvViewerHelpForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 表示するページを選択する
        /// </summary>
        /// <param name="p_page">0:設定画面、1:データ画面</param>
        internal void setPage(int p_page)
        {
            help_tab.SelectedIndex = p_page;
        }
    }
}
