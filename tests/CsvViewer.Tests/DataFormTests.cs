/*
 * UI tests for the data form (CsvViewerForm), which each test reaches through a settings form
 * opened in its own test instance. Tests write CSV files, load them by drag-drop or by typing a
 * file name, and set the column grid through Define. View then clicks ＣＳＶ表示 and hands the opened
 * data form to a check. Private fields and handlers are read or invoked by name through the Ui
 * helpers.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace CsvViewer.Tests
{
    /// <summary>
    /// データ画面（設定画面のＣＳＶ表示から開くCsvViewerForm）のジョブ
    /// </summary>
    public class DataFormTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for every test, so each test gets a fresh settings
        /// form; Dispose closes it.
        /// </summary>
        CsvViewerDefinitionForm _settings = Ui.OpenSettings();

        public void Dispose()
        {
            _settings.Close();
        }

        /// <summary>列情報を設定する（列ごとに DType, 検索キー, 詳細表示）</summary>
        void Define(bool p_header, params object[] p_cols)
        {
            Ui.Find<RadioButton>(_settings, p_header ? "Header_true_rbtn" : "Header_false_rbtn").Checked = true;
            Ui.Find<Button>(_settings, "ColNameCopy_btn").PerformClick();
            DataGridView dgv = Ui.Find<DataGridView>(_settings, "DType_dgv");
            // p_cols is a flat list of triples (DType, SearchKey, DetailDisp), so row i reads
            // entries 3i, 3i+1 and 3i+2. For example, row 1 uses indices 3 to 5. The list must
            // hold at least three entries per grid row.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                dgv.Rows[i].Cells["DType"].Value = p_cols[i * 3];
                dgv.Rows[i].Cells["SearchKey"].Value = p_cols[i * 3 + 1];
                dgv.Rows[i].Cells["DetailDisp"].Value = p_cols[i * 3 + 2];
            }
        }

        /// <summary>ＣＳＶ表示でデータ画面を開いて確認する</summary>
        void View(Action<CsvViewerForm> p_check)
        {
            // The check runs on the form opened by the button click, cast to CsvViewerForm.
            Ui.Dialog(() => Ui.Find<Button>(_settings, "csvviewer_btn").PerformClick(), f => p_check((CsvViewerForm)f));
        }

        static DataView Rows(CsvViewerForm f)
        {
            // Tests read search results through this view of the private table rather than through
            // the grid rows.
            return Ui.Field<DataTable>(f, "_csv_dt").DefaultView;
        }

        static void Search(CsvViewerForm f, string p_col, string p_ope, string p_text = "", string p_text2 = "")
        {
            // Search controls are matched by Tag, which holds the column's internal name (such as
            // "Cname1"), not its heading.
            Ui.Field<ComboBox[]>(f, "scr_search_cbx").Single(c => p_col.Equals(c.Tag)).SelectedItem = p_ope;
            // Columns without a text box, such as a date column searched through scr_search_dtp,
            // yield null here, so only the operator is set. The array itself may be null, hence
            // the empty-array fallback.
            TextBox tbx = (Ui.Field<TextBox[]>(f, "scr_search_tbx") ?? new TextBox[0]).SingleOrDefault(c => p_col.Equals(c.Tag));
            if (tbx != null)
            {
                tbx.Text = p_text;
                // The second box holds the upper bound for BETWEEN AND.
                Ui.Field<TextBox[]>(f, "scr_search_tbx2").Single(c => p_col.Equals(c.Tag)).Text = p_text2;
            }
        }

        [Fact]
        public void ShowData_ReadsFilesTypedSortedWithHeadings()
        {
            // csv1 has a quoted field with a comma and one with doubled quotes. csv2 has a price
            // that is not a number and a day that is not a date.
            string csv1 = Ui.Csv("data1.csv", "id,name,price,day\n3,\"Tanaka, Ichiro\",1500,2020/01/02\n1,\"a \"\"b\"\" c\",20.5,2021/12/31\n");
            string csv2 = Ui.Csv("data2.csv", "id,name,price,day\n2,plain,abc,notadate\n");
            // The private drop handler is called directly with a FileDrop data object. csv1 comes
            // first, and the title label is expected to show it.
            Ui.Call(_settings, "fnames_tbx_DragDrop", null,
                new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { csv1, csv2 }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Ui.Find<RadioButton>(_settings, "charcd_utf8_rbtn").Checked = true;
            // The kinds are id as number, name as text, price as number and day as year-month-day,
            // with no search keys and no detail columns.
            Define(true, 1, false, false, 0, false, false, 1, false, false, 2, false, false);
            DataGridView dgv = Ui.Find<DataGridView>(_settings, "DType_dgv");
            // The rows are sorted by id ascending, with id as sort key 1.
            dgv.Rows[0].Cells["Col_Sort"].Value = "asc";
            dgv.Rows[0].Cells["Col_SortOrder"].Value = 1;
            string[] titles = { "番号", "氏名", "価格", "日付" };
            for (int i = 0; i < titles.Length; i++)
            {
                dgv.Rows[i].Cells["Title_Str"].Value = titles[i];
            }

            View(f =>
            {
                DataGridView list = Ui.Find<DataGridView>(f, "scr_list_dgv");
                Assert.Equal(csv1, Ui.Find<Label>(f, "scr_Title_lbl").Text);
                BindingNavigator bng = Ui.Find<BindingNavigator>(f, "scr_list_bng");
                // The count covers the rows of both files together: two rows plus one row.
                Assert.Equal(string.Format(bng.CountItemFormat, 3), bng.CountItem.Text);
                Assert.Equal(titles, list.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                // The numeric sort interleaves the files: 1 and 3 come from csv1, and 2 from csv2.
                Assert.Equal(new object[] { 1m, 2m, 3m }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                Assert.Equal(new object[] { "a \"b\" c", "plain", "Tanaka, Ichiro" }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                // "abc" in the number column becomes DBNull, and 20.5 is kept as decimal.
                Assert.Equal(new object[] { 20.5m, DBNull.Value, 1500m }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
                Assert.Equal(new object[] { new DateTime(2021, 12, 31), DBNull.Value, new DateTime(2020, 1, 2) }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value));
                // The number column is right-aligned, and the year-month-day column is displayed
                // in kanji date form.
                Assert.Equal(DataGridViewContentAlignment.MiddleRight, list.Columns[2].DefaultCellStyle.Alignment);
                Assert.Equal("2021年12月31日", list.Rows[0].Cells[3].FormattedValue);
            });
        }

        [Fact]
        public void ShowData_SizesColumnsToContentUpToStopCount()
        {
            // The file is loaded by typing its path. The forty-character second column must come
            // out wider than the first.
            Ui.EnterFile(_settings, Ui.Csv("small.csv", "s,l\nx,xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx\n"));
            View(f =>
            {
                DataGridView list = Ui.Find<DataGridView>(f, "scr_list_dgv");
                Assert.True(list.Columns[0].Width < list.Columns[1].Width);
            });

            // Define is not called, so the default header setting applies and every one of the
            // 1001 lines becomes a data row. That count is expected to be past the stop count, so
            // every column is fixed at 150.
            Ui.EnterFile(_settings, Ui.Csv("large.csv", string.Concat(Enumerable.Repeat("x,xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx\n", 1001))));
            View(f =>
            {
                DataGridView list = Ui.Find<DataGridView>(f, "scr_list_dgv");
                Assert.Equal(1001, list.Rows.Count);
                Assert.All(list.Columns.Cast<DataGridViewColumn>(), c => Assert.Equal(150, c.Width));
                // Mono draws a cell's text only in a row at least 4 px higher than the text
                int text = TextRenderer.MeasureText("x", list.DefaultCellStyle.Font).Height;
                // With fixed sizing, every row must still be tall enough for Mono to draw the
                // text.
                Assert.All(list.Rows.Cast<DataGridViewRow>(), r => Assert.True(r.Height >= text + 4));
            });
        }

        [Fact]
        public void Search_InputsStandBesideTheirLabels()
        {
            string csv = Ui.Csv("mixed.csv", "no,name,day,price,memo\n1,b,2020/01/01,300,x\n2,a,2020/01/02,100,y\n3,c,2020/01/03,200,z\n");
            Ui.EnterFile(_settings, csv);
            // There are five columns, all search keys: no as number, name as text, day as
            // year-month-day, price as number and memo as text.
            Define(true, 1, true, false, 0, true, false, 2, true, false, 1, true, false, 0, true, false);
            Action<CsvViewerForm> inputsBesideLabels = f =>
            {
                Panel pnl = Ui.Find<Panel>(f, "scr_search_pnl");
                foreach (Label lbl in Ui.Field<Label[]>(f, "scr_search_lbl"))
                {
                    // Each input must start exactly at its label's right edge on the same top line
                    // and carry the label's Tag.
                    Control beside = pnl.Controls.Cast<Control>().Single(b => !(b is Label) && b.Top == lbl.Top && b.Left == lbl.Right);
                    Assert.Equal(lbl.Tag, beside.Tag);
                }
            };

            // 定義の行の並びが表示順（no）と違っても、入力は表示順のラベルの横に置かれる
            object[] args = { Ui.Find<DataGridView>(_settings, "DType_dgv"), null };
            // Reflection writes DgvToDt's out parameter back into args[1].
            Ui.Call(_settings, "DgvToDt", args);
            DataTable def = (DataTable)args[1];
            // ImportRow appends a copy of the first definition row, and RemoveAt then drops the
            // original, so that definition moves to the end.
            def.ImportRow(def.Rows[0]);
            def.Rows.RemoveAt(0);
            using (CsvViewerForm viewer = new CsvViewerForm())
            {
                // The data form is fed the reordered definition directly, bypassing the settings
                // form.
                viewer.setDefInfo(def, new[] { csv }, true, 1);
                viewer.Show();
                // Pending window messages are processed so the form finishes showing before
                // control positions are compared.
                Application.DoEvents();
                inputsBesideLabels(viewer);
            }

            View(f =>
            {
                inputsBesideLabels(f);
                Label no = Ui.Field<Label[]>(f, "scr_search_lbl").Single(l => l.Text == "no");
                // The search uses the "no" label's Tag, because the controls are keyed by internal
                // name.
                Search(f, (string)no.Tag, "=", "2");
                Ui.Find<Button>(f, "search_btn").PerformClick();
                // Only the row whose no is 2 remains, and it is held as decimal.
                Assert.Equal(new object[] { 2m }, Rows(f).Cast<DataRowView>().Select(r => r[0]));
            });
        }

        [Fact]
        public void Search_BuildsConditionsPerOperatorAndType()
        {
            // The values contain % and ' to check that the search input is taken literally in LIKE
            // conditions.
            Ui.EnterFile(_settings, Ui.Csv("search.csv", "code,qty,day\n5%off,10,2020/01/01\nit's,20,2020/06/01\n50off,30,2021/01/01\n"));
            Define(true, 0, true, false, 1, true, false, 2, true, false);

            View(f =>
            {
                Button search = Ui.Find<Button>(f, "search_btn");
                Func<string[]> found = () =>
                {
                    search.PerformClick();
                    return Rows(f).Cast<DataRowView>().Select(r => (string)r[0]).ToArray();
                };

                // "5%" must match as a literal prefix. Read as a wildcard, it would also match
                // "50off".
                Search(f, "Cname1", "LIKE%", "5%");
                Assert.Equal(new[] { "5%off" }, found());
                // The quote in "'s" must not break the condition, and only "it's" ends with it.
                Search(f, "Cname1", "%LIKE", "'s");
                Assert.Equal(new[] { "it's" }, found());
                // "%o" as literal text occurs only in "5%off". Read as a wildcard, it would also
                // match "50off".
                Search(f, "Cname1", "%LIKE%", "%o");
                Assert.Equal(new[] { "5%off" }, found());
                // An empty operator removes the condition on this column.
                Search(f, "Cname1", "");

                TextBox qty2 = Ui.Field<TextBox[]>(f, "scr_search_tbx2").Single(c => "Cname2".Equals(c.Tag));
                // BETWEEN 15 AND 30 is inclusive, so qty 20 and 30 match. Choosing it shows the
                // second box.
                Search(f, "Cname2", "BETWEEN AND", "15", "30");
                Assert.True(qty2.Visible);
                Assert.Equal(new[] { "it's", "50off" }, found());
                // Any other operator hides the second box again, and this qty > 15 condition stays
                // active for the date check below.
                Search(f, "Cname2", ">", "15");
                Assert.False(qty2.Visible);

                // The only date search column gets its value through the first picker. Because
                // conditions are ANDed, qty > 15 and day < 2021/01/01 leave only "it's".
                Ui.Field<DateTimePicker[]>(f, "scr_search_dtp")[0].Value = new DateTime(2021, 1, 1);
                Search(f, "Cname3", "<");
                Assert.Equal(new[] { "it's" }, found());

                // "abc" is not a number, so a message is shown and the qty condition is dropped.
                // day < 2021/01/01 alone keeps two rows.
                Search(f, "Cname2", "=", "abc");
                Ui.Dialog(() => search.PerformClick(),
                    box => Assert.Equal("検索エリア　数値項目に異常があります　この項目を除外します", Ui.MessageText(box)));
                Assert.Equal(2, Rows(f).Count);
            });
        }

        [Fact]
        public void Detail_FollowsCurrentRow()
        {
            Ui.EnterFile(_settings, Ui.Csv("detail.csv", "id,name\n1,first\n2,second\n"));
            // Both columns are shown in the detail area, and none is a search key.
            Define(true, 0, false, true, 0, false, true);

            View(f =>
            {
                TextBox[] details = Ui.Field<TextBox[]>(f, "scr_detail_tbx");
                ToolTip tip = Ui.Field<ToolTip>(f, "tooltip");
                Assert.Equal(new[] { "1", "first" }, details.Select(d => d.Text));
                // The detail boxes start on the first row and cannot be edited.
                Assert.All(details, d => Assert.True(d.ReadOnly));

                DataGridView list = Ui.Find<DataGridView>(f, "scr_list_dgv");
                // Moving the current cell to the second row refreshes the detail boxes.
                list.CurrentCell = list.Rows[1].Cells[0];
                Assert.Equal(new[] { "2", "second" }, details.Select(d => d.Text));
                // The tooltip repeats the detail value.
                Assert.Equal("second", tip.GetToolTip(details[1]));
                // With no search-key column, the search area is hidden and the search button is
                // disabled.
                Assert.False(Ui.Find<GroupBox>(f, "scr_search_gbx").Visible);
                Assert.False(Ui.Find<Button>(f, "search_btn").Enabled);
            });
        }

        [Fact]
        public void NoDetailColumn_HidesDetailArea()
        {
            // Without Define, DetailDisp keeps its default of false, so no column is shown in
            // detail.
            Ui.EnterFile(_settings, Ui.Csv("nodetail.csv", "id\n1\n"));
            View(f => Assert.False(Ui.Find<GroupBox>(f, "scr_detail_gbx").Visible));
        }

        [Fact]
        public void Navigator_MovesThroughRows()
        {
            // With the default header setting, four lines give four rows at positions 0 to 3.
            Ui.EnterFile(_settings, Ui.Csv("nav.csv", "a\nb\nc\nd\n"));
            View(f =>
            {
                BindingSource bds = Ui.Field<BindingSource>(f, "_bds");
                Ui.Field<ToolStripButton>(f, "bindingNavigatorMoveNextItem").PerformClick();
                Assert.Equal(1, bds.Position);
                Ui.Field<ToolStripButton>(f, "bindingNavigatorMoveLastItem").PerformClick();
                Assert.Equal(3, bds.Position);
                Ui.Field<ToolStripButton>(f, "bindingNavigatorMovePreviousItem").PerformClick();
                Assert.Equal(2, bds.Position);
                Ui.Field<ToolStripButton>(f, "bindingNavigatorMoveFirstItem").PerformClick();
                Assert.Equal(0, bds.Position);
                ToolStripTextBox pos = Ui.Field<ToolStripTextBox>(f, "bindingNavigatorPositionItem");
                // The position box counts from 1, so "3" moves to position 2.
                pos.Text = "3";
                // The protected OnKeyDown is invoked by reflection to simulate pressing Enter in
                // the box.
                Ui.Call(pos.TextBox, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal(2, bds.Position);
            });
        }

        [Fact]
        public void Help_OpensAtDataPage()
        {
            Ui.EnterFile(_settings, Ui.Csv("help.csv", "a\n"));
            // The help dialog opened from the data form must start on tab 1 (データ画面).
            View(f => Ui.Dialog(() => Ui.Find<Button>(f, "help_btn").PerformClick(),
                help => Assert.Equal(1, Ui.Find<TabControl>(help, "help_tab").SelectedIndex)));
        }
    }
}
