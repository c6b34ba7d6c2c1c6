/*
 * Test helpers drive the CSV viewer's Windows Forms screens: they open the settings form, find
 * controls by name, reach non-public members through reflection, write temporary CSV files and
 * operate modal dialogs. Dialog starts a timer before calling the trigger, so while a modal form
 * runs its message loop the timer finds that form, hands it to the test action and closes it. The
 * assembly attribute makes tests run one at a time, as they share Application.OpenForms and one
 * temp folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CsvViewer.Tests
{
    /// <summary>
    /// 画面操作の共通処理（テスト用）
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Instance members only, public or not; static members are not found.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>定義情報フォルダ（プログラムと同じく起動フォルダの下）</summary>
        internal static string DefInfoDir
        {
            get { return string.Format("{0}\\定義情報", Application.StartupPath); }
        }

        /// <summary>Program.Mainと同じく設定画面を作って表示する</summary>
        internal static CsvViewerDefinitionForm OpenSettings()
        {
            CsvViewerDefinitionForm f = new CsvViewerDefinitionForm();
            f.Show();
            // Pumps pending messages so the new form settles before tests touch its controls.
            Application.DoEvents();
            return f;
        }

        internal static T Find<T>(Control p_root, string p_name) where T : Control
        {
            // Searches all descendants; Single throws unless exactly one control has the name, and
            // the cast throws on a type mismatch.
            return (T)p_root.Controls.Find(p_name, true).Single();
        }

        internal static IEnumerable<Control> All(Control p_root)
        {
            // Depth-first pre-order: each control is yielded before its children.
            foreach (Control c in p_root.Controls)
            {
                yield return c;
                foreach (Control cc in All(c))
                {
                    yield return cc;
                }
            }
        }

        internal static T Field<T>(object p_obj, string p_field)
        {
            // GetField returns null for an unknown name, which then fails with
            // NullReferenceException.
            return (T)p_obj.GetType().GetField(p_field, Any).GetValue(p_obj);
        }

        internal static object Call(object p_obj, string p_method, params object[] p_args)
        {
            // Lets tests call protected handlers such as OnKeyPress; overloaded names make
            // GetMethod throw AmbiguousMatchException.
            return p_obj.GetType().GetMethod(p_method, Any).Invoke(p_obj, p_args);
        }

        /// <summary>テスト用CSVを書く（行末は\n）</summary>
        internal static string Csv(string p_name, string p_text, Encoding p_enc = null)
        {
            string dir = Path.Combine(Path.GetTempPath(), "csvviewer_tests");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, p_name);
            // Defaults to UTF-8 without BOM and overwrites any file of the same name.
            File.WriteAllText(path, p_text, p_enc ?? new UTF8Encoding(false));
            return path;
        }

        /// <summary>フォルダー・ファイル名を入力してEnter</summary>
        internal static void EnterFile(Form p_form, string p_path)
        {
            Find<TextBox>(p_form, "Folder_Tbx").Text = Path.GetDirectoryName(p_path);
            TextBox fname = Find<TextBox>(p_form, "FName_Tbx");
            fname.Text = Path.GetFileName(p_path);
            // A carriage-return key press acts like pressing Enter in the file name box.
            Call(fname, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        /// <summary>p_trigger が開くモーダル画面を p_act で操作して閉じる</summary>
        internal static void Dialog(Action p_trigger, Action<Form> p_act)
        {
            Exception err = null;
            bool seen = false;
            // Snapshot of forms already open, so the poll recognises only the new dialog.
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            using (Timer t = new Timer())
            {
                t.Interval = 100;
                t.Tick += (s, e) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => !before.Contains(x) && x.Visible);
                    if (f == null)
                    {
                        return;
                    }
                    // Stopped first so no later tick grabs the form again while p_act runs.
                    t.Stop();
                    seen = true;
                    try
                    {
                        p_act(f);
                    }
                    catch (Exception ex)
                    {
                        err = ex;
                    }
                    // Closes the form only if p_act left it open with no result, letting the
                    // trigger's modal call return.
                    if (!f.IsDisposed && f.Visible && f.DialogResult == DialogResult.None)
                    {
                        f.Close();
                    }
                };
                t.Start();
                p_trigger();
            }
            if (err != null)
            {
                // Rethrows on the test thread with the original stack trace.
                ExceptionDispatchInfo.Capture(err).Throw();
            }
            // Fails when the trigger returned without any new visible form appearing.
            Assert.True(seen, "画面が開きませんでした");
        }

        /// <summary>メッセージボックスの本文（Monoのメッセージボックスはフォーム）</summary>
        internal static string MessageText(Form p_box)
        {
            // Reads a non-public field of the Mono message box form.
            return Field<string>(p_box, "msgbox_text");
        }

        /// <summary>列情報グリッドの列の値</summary>
        internal static object[] Column(Form p_form, string p_col)
        {
            DataGridView dgv = Find<DataGridView>(p_form, "DType_dgv");
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[p_col].Value).ToArray();
        }
    }
}
