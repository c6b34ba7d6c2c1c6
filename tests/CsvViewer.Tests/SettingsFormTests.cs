/*
 * UI tests for the settings form (CsvViewerDefinitionForm). Each test opens its own form and
 * drives controls found by name through the Ui helpers, calling private handlers by reflection
 * where a user would drag or press keys. Every definition name passed to Save is recorded first,
 * so Dispose can delete its XML file from the definition folder even when a test fails part way.
 * Dispose also closes the last form unless a test has already closed it and cleared _form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace CsvViewer.Tests
{
    /// <summary>
    /// 設定画面（CsvViewerDefinitionForm）のジョブ
    /// </summary>
    public class SettingsFormTests : IDisposable
    {
        readonly List<string> _defnames = new List<string>();
        CsvViewerDefinitionForm _form;

        public void Dispose()
        {
            // _form is null when a test closed its forms itself (see the load test) or failed
            // before opening one.
            if (_form != null)
            {
                _form.Close();
            }
            foreach (string name in _defnames)
            {
                // The list includes names that were never written, such as refused saves.
                // File.Delete does nothing for a missing file in an existing folder.
                File.Delete(DefPath(name));
            }
        }

        string DefPath(string p_name)
        {
            // The path has the form <folder>\<name>.xml, joined with a backslash.
            return string.Format("{0}\\{1}.xml", Ui.DefInfoDir, p_name);
        }

        DataGridView InfoList
        {
            get { return Ui.Find<DataGridView>(_form, "CsvInfo_dgv"); }
        }

        DataGridViewRow ListRow(string p_name)
        {
            // The result is null when no row has the name. Single throws if the name is listed
            // twice.
            return InfoList.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => p_name.Equals(r.Cells["InfoName"].Value));
        }

        /// <summary>画面からCSVを読み、名前を付けて定義情報保存</summary>
        void Save(string p_name)
        {
            // The name is recorded before the click, so cleanup covers it whatever the save does.
            _defnames.Add(p_name);
            Ui.Find<TextBox>(_form, "definitioninfo_tbx").Text = p_name;
            Ui.Find<Button>(_form, "Regist_btn").PerformClick();
        }

        [Fact]
        public void Start_ShowsVersionPlaceholderAndSavedDefinitions()
        {
            // A definition file is written directly with XmlSerializer before the form opens, to
            // check that startup lists existing files.
            _defnames.Add("テスト_起動");
            // The DataTable gets a name because XmlSerializer cannot serialize an unnamed
            // DataTable.
            DataTable dt = new DataTable("DType_dgv");
            dt.Columns.Add("ColInfo");
            dt.Columns.Add("no", typeof(int));
            dt.Rows.Add("a", 1);
            dt.Rows.Add("b", 2);
            dt.Rows.Add("c", 3);
            Directory.CreateDirectory(Ui.DefInfoDir);
            // The definition folder is created first, since FileMode.Create does not create
            // missing folders.
            using (FileStream fs = new FileStream(DefPath("テスト_起動"), FileMode.Create))
            {
                new XmlSerializer(typeof(definitioninfo)).Serialize(fs, new definitioninfo { csvHeader = true, CharCode = 1, regist_dt = dt });
            }

            _form = Ui.OpenSettings();

            Assert.StartsWith("Ver:", Ui.Find<Label>(_form, "Version_lbl").Text);
            TextBox fnames = Ui.Find<TextBox>(_form, "fnames_tbx");
            // The file box starts with a two-line placeholder in a 28-point font.
            Assert.Equal("ここに\r\nドラッグ＆ドロップ", fnames.Text);
            Assert.Equal(28, fnames.Font.Size);
            DataGridViewRow row = ListRow("テスト_起動");
            Assert.NotNull(row);
            // A header value of true is shown as "有り", and ColCount equals the three rows of the
            // saved table.
            Assert.Equal("有り", row.Cells["Headerumu"].Value);
            Assert.Equal(3, row.Cells["ColCount"].Value);
        }

        [Fact]
        public void DragDrop_KeepsCsvOnlyAndRefusesOtherColumnCount()
        {
            string csv = Ui.Csv("drop.csv", "id,name,price\n1,a,2\n");
            string txt = Ui.Csv("drop.txt", "x\n");
            string other = Ui.Csv("drop2.csv", "id,name\n1,a\n");
            _form = Ui.OpenSettings();
            TextBox fnames = Ui.Find<TextBox>(_form, "fnames_tbx");
            Action<string[]> drop = files => Ui.Call(_form, "fnames_tbx_DragDrop", fnames,
                new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

            // Of the dropped folder, .txt file and .csv file, only the .csv is kept.
            drop(new[] { Path.GetDirectoryName(csv), txt, csv });

            Assert.Equal(new[] { csv }, fnames.Lines);
            Assert.Equal(new object[] { "id", "name", "price" }, Ui.Column(_form, "ColInfo"));
            // A new grid row starts as text (0), not a search key, not shown in detail, and with
            // text displayed as 文字列.
            Assert.All(Ui.Column(_form, "DType"), v => Assert.Equal(0, v));
            Assert.All(Ui.Column(_form, "SearchKey"), v => Assert.Equal(false, v));
            Assert.All(Ui.Column(_form, "DetailDisp"), v => Assert.Equal(false, v));
            Assert.All(Ui.Column(_form, "DType_Str"), v => Assert.Equal("文字列", v));

            // A two-column file dropped alongside the three-column one is refused, and the grid
            // keeps its three rows.
            Ui.Dialog(() => drop(new[] { csv, other }),
                box => Assert.Contains("項目が異なるＣＳＶファイルです", Ui.MessageText(box)));
            Assert.Equal(3, Ui.Column(_form, "ColInfo").Length);
        }

        [Fact]
        public void Refer_PicksFileAndFillsBoxesAndGrid()
        {
            string csv = Ui.Csv("refer.csv", "x,y\n1,2\n");
            _form = Ui.OpenSettings();
            // The dialog starts in the folder box's folder, not in the one Mono remembers (it may be gone)
            Ui.Find<TextBox>(_form, "Folder_Tbx").Text = Path.GetTempPath();

            // The full path is typed into the dialog's empty combo box, and then its accept button
            // is pressed.
            Ui.Dialog(() => Ui.Find<Button>(_form, "Refer_btn").PerformClick(), dlg =>
            {
                Ui.All(dlg).OfType<ComboBox>().Single(c => c.Text == string.Empty).Text = csv;
                ((Button)dlg.AcceptButton).PerformClick();
            });

            // The chosen path is split into folder and file name boxes.
            Assert.Equal(Path.GetDirectoryName(csv), Ui.Find<TextBox>(_form, "Folder_Tbx").Text);
            Assert.Equal("refer.csv", Ui.Find<TextBox>(_form, "FName_Tbx").Text);
            Assert.Equal(new object[] { "x", "y" }, Ui.Column(_form, "ColInfo"));
        }

        [Fact]
        public void EnterFileName_MissingFileErrorsExistingFileFillsGrid()
        {
            string csv = Ui.Csv("enter.csv", "p,q,r,s\n");
            _form = Ui.OpenSettings();

            // A missing file raises a message and leaves the grid empty.
            Ui.Dialog(() => Ui.EnterFile(_form, csv + ".none"),
                box => Assert.Contains("左記ファイルが見つかりません", Ui.MessageText(box)));
            Assert.Empty(Ui.Column(_form, "ColInfo"));

            Ui.EnterFile(_form, csv);
            // Separators are normalised, so the check accepts either slash style.
            Assert.Equal(csv.Replace('/', '\\'), Ui.Find<TextBox>(_form, "fnames_tbx").Text.Replace('/', '\\'));
            Assert.Equal(new object[] { "p", "q", "r", "s" }, Ui.Column(_form, "ColInfo"));
        }

        [Fact]
        public void Encoding_BomDetectedElseChoiceUsedAndUtf7Refused()
        {
            string bom = Ui.Csv("bom.csv", "名前,値\n", new UTF8Encoding(true));
            string sjis = Ui.Csv("sjis.csv", "氏名,住所\n", Encoding.GetEncoding("Shift_JIS"));
            string utf7 = Ui.Csv("utf7.csv", "a,b,c\n", new UTF8Encoding(false));
            // The four bytes put in front match DetectBOM's UTF-7 mark check.
            File.WriteAllBytes(utf7, new byte[] { 0x2B, 0x2F, 0x76, 0x38, 0x2D }.Concat(File.ReadAllBytes(utf7)).ToArray());
            _form = Ui.OpenSettings();

            Ui.EnterFile(_form, bom);
            // A byte order mark selects the BOM option by itself.
            Assert.True(Ui.Find<RadioButton>(_form, "charcd_bom_rbtn").Checked);
            Assert.Equal(new object[] { "名前", "値" }, Ui.Column(_form, "ColInfo"));

            Ui.Find<RadioButton>(_form, "sjis_rbtn").Checked = true;
            Ui.EnterFile(_form, sjis);
            Assert.True(Ui.Find<RadioButton>(_form, "charcd_sjis_rbtn").Checked);
            Assert.Equal(new object[] { "氏名", "住所" }, Ui.Column(_form, "ColInfo"));

            // UTF-7 is refused, and the grid keeps the columns from the previous file.
            Ui.Dialog(() => Ui.EnterFile(_form, utf7),
                box => Assert.Equal("未対応の文字コードです", Ui.MessageText(box)));
            Assert.Equal(new object[] { "氏名", "住所" }, Ui.Column(_form, "ColInfo"));
        }

        [Fact]
        public void ColumnGrid_OffersKindsAndSortAndBulkButtonsSetEveryRow()
        {
            _form = Ui.OpenSettings();
            Ui.EnterFile(_form, Ui.Csv("bulk.csv", "id,name,day\n"));
            DataGridView dgv = Ui.Find<DataGridView>(_form, "DType_dgv");
            Action<string> click = name => Ui.Find<Button>(_form, name).PerformClick();

            // The kind list offers nine entries, one for each DTYPELST value, and the sort column
            // offers "", asc and desc.
            Assert.Equal(9, ((DataTable)((DataGridViewComboBoxColumn)dgv.Columns["DType"]).DataSource).Rows.Count);
            Assert.Equal(new object[] { "", "asc", "desc" }, ((DataGridViewComboBoxColumn)dgv.Columns["Col_Sort"]).Items.Cast<object>().ToArray());
            dgv.Rows[1].Cells["DType"].Value = 1;
            dgv.CurrentCell = dgv.Rows[1].Cells["DType"];
            // Starting an edit must not reset a value that was set directly.
            dgv.BeginEdit(true);
            Assert.Equal(1, dgv.Rows[1].Cells["DType"].Value);
            dgv.CurrentCell = dgv.Rows[2].Cells["DType"];
            dgv.BeginEdit(true);
            ((ComboBox)dgv.EditingControl).SelectedIndex = 2;
            dgv.EndEdit();
            Assert.Equal(2, dgv.Rows[2].Cells["DType"].Value);
            Assert.Equal("年月日", dgv.Rows[2].Cells["DType"].FormattedValue);

            // Each bulk button sets the same value on every row.
            click("KeyAlltrue_btn");
            Assert.All(Ui.Column(_form, "SearchKey"), v => Assert.Equal(true, v));
            click("KeyAllfalse_btn");
            Assert.All(Ui.Column(_form, "SearchKey"), v => Assert.Equal(false, v));
            click("DispAlltrue_btn");
            Assert.All(Ui.Column(_form, "DetailDisp"), v => Assert.Equal(true, v));
            click("DispAllfalse_btn");
            Assert.All(Ui.Column(_form, "DetailDisp"), v => Assert.Equal(false, v));
            click("ColNameCopy_btn");
            Assert.Equal(new object[] { "id", "name", "day" }, Ui.Column(_form, "Title_Str"));
            click("ColNameAuto_btn");
            // The automatic headings are numbered from 1.
            Assert.Equal(new object[] { "列1", "列2", "列3" }, Ui.Column(_form, "Title_Str"));
            click("ColNameClear_btn");
            Assert.Equal(new object[] { "", "", "" }, Ui.Column(_form, "Title_Str"));
        }

        [Fact]
        public void Save_WritesDefinitionAndSelectsItUnlessNameOrGridEmpty()
        {
            _form = Ui.OpenSettings();
            // With an empty grid nothing is written.
            Save("テスト_空の表");
            Assert.False(File.Exists(DefPath("テスト_空の表")));

            Ui.EnterFile(_form, Ui.Csv("save.csv", "a,b\n1,2\n"));
            // An empty name adds no list entry.
            Save(string.Empty);
            Assert.Null(ListRow(string.Empty));

            Ui.Find<RadioButton>(_form, "Header_true_rbtn").Checked = true;
            Save("テスト_保存");

            Assert.True(File.Exists(DefPath("テスト_保存")));
            DataGridViewRow row = ListRow("テスト_保存");
            Assert.Equal("有り", row.Cells["Headerumu"].Value);
            Assert.Equal(2, row.Cells["ColCount"].Value);
            // The newly saved definition becomes the current row of the list.
            Assert.Equal(row.Index, InfoList.CurrentRow.Index);
        }

        [Fact]
        public void Load_RestoresGridHeaderAndEncodingAfterRestart()
        {
            _form = Ui.OpenSettings();
            Ui.EnterFile(_form, Ui.Csv("load.csv", "id,name,day\n"));
            DataGridView dgv = Ui.Find<DataGridView>(_form, "DType_dgv");
            dgv.Rows[0].Cells["DType"].Value = 1;
            dgv.Rows[0].Cells["SearchKey"].Value = true;
            dgv.Rows[0].Cells["Col_Sort"].Value = "desc";
            dgv.Rows[0].Cells["Col_SortOrder"].Value = 1;
            dgv.Rows[2].Cells["DType"].Value = 2;
            dgv.Rows[2].Cells["DetailDisp"].Value = true;
            Ui.Find<Button>(_form, "ColNameAuto_btn").PerformClick();
            Ui.Find<RadioButton>(_form, "Header_true_rbtn").Checked = true;
            Ui.Find<RadioButton>(_form, "charcd_utf8_rbtn").Checked = true;
            Save("テスト_読込");
            // The form is closed and reopened, so the values must come back from the saved file.
            _form.Close();

            // Both loading paths are checked: double-click first, then Enter.
            foreach (bool byEnter in new[] { false, true })
            {
                _form = Ui.OpenSettings();
                InfoList.CurrentCell = ListRow("テスト_読込").Cells[0];
                if (byEnter)
                {
                    // Keys.Return has the same value as Keys.Enter.
                    Ui.Call(InfoList, "OnKeyDown", new KeyEventArgs(Keys.Return));
                }
                else
                {
                    Ui.Call(InfoList, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, InfoList.CurrentRow.Index));
                }

                Assert.Equal("テスト_読込", Ui.Find<TextBox>(_form, "definitioninfo_tbx").Text);
                Assert.Equal(new object[] { "id", "name", "day" }, Ui.Column(_form, "ColInfo"));
                // The kinds come back as ints in grid order: number, text, year-month-day.
                Assert.Equal(new object[] { 1, 0, 2 }, Ui.Column(_form, "DType"));
                Assert.Equal(new object[] { true, false, false }, Ui.Column(_form, "SearchKey"));
                Assert.Equal(new object[] { false, false, true }, Ui.Column(_form, "DetailDisp"));
                Assert.Equal("desc", Ui.Column(_form, "Col_Sort")[0]);
                Assert.Equal(1, Ui.Column(_form, "Col_SortOrder")[0]);
                Assert.Equal(new object[] { "列1", "列2", "列3" }, Ui.Column(_form, "Title_Str"));
                Assert.True(Ui.Find<RadioButton>(_form, "Header_true_rbtn").Checked);
                Assert.True(Ui.Find<RadioButton>(_form, "charcd_utf8_rbtn").Checked);
                _form.Close();
            }
            // Cleared so that Dispose does not close the already closed form again.
            _form = null;
        }

        [Fact]
        public void Delete_AsksThenRemovesFileAndSelectsRowAbove()
        {
            _form = Ui.OpenSettings();
            Ui.EnterFile(_form, Ui.Csv("del.csv", "a\n"));
            Save("テスト_削除1");
            Save("テスト_削除2");
            // 2件のうち下の行を削除する（上に行がある）
            string name = ListRow("テスト_削除1").Index < ListRow("テスト_削除2").Index ? "テスト_削除2" : "テスト_削除1";
            int index = ListRow(name).Index;
            InfoList.CurrentCell = InfoList[0, index];
            Button del = Ui.Find<Button>(_form, "definfodel_btn");

            // Answering No keeps the file.
            Ui.Dialog(() => del.PerformClick(), box => box.DialogResult = DialogResult.No);
            Assert.True(File.Exists(DefPath(name)));

            Ui.Dialog(() => del.PerformClick(), box =>
            {
                Assert.Equal(string.Format("定義情報を削除しますか？:[{0}]", name), Ui.MessageText(box));
                box.DialogResult = DialogResult.Yes;
            });
            Assert.False(File.Exists(DefPath(name)));
            Assert.Null(ListRow(name));
            // After deletion, the selection moves to the row directly above.
            Assert.Equal(index - 1, InfoList.CurrentRow.Index);
        }

        [Fact]
        public void Help_OpensAtSettingsPage()
        {
            _form = Ui.OpenSettings();
            Ui.Dialog(() => Ui.Find<Button>(_form, "help_btn").PerformClick(), help =>
            {
                Assert.IsType<CsvViewerHelpForm>(help);
                // The help dialog opened from the settings form starts on tab 0 (設定画面).
                Assert.Equal(0, Ui.Find<TabControl>(help, "help_tab").SelectedIndex);
            });
        }
    }
}
