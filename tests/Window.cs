/*
 * Drives a real Form1 in tests: the constructor fills a fresh temp folder, points the static
 * Form1.etc at it and shows the form. Tests then reach the grid, file list and menus by control
 * name, simulate clicks and row picks, and answer modal dialogs through polling timers that
 * Dispose stops before closing the form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CCWin.SkinControl;
using hostool;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    /// <summary>
    /// Form1 as Program starts it, with Form1.etc pointed at a temp folder holding the given hosts file.
    /// </summary>
    public class Window : IDisposable
    {
        public const string Sample =
            "# hosts file edited by someone\r\n" +
            "# last saved: 2020/01/01\r\n" +
            "# a comment\r\n" +
            "127.0.0.1 localhost\r\n" +
            "# 10.0.0.2 web.test # dev web\r\n" +
            "#### dev\r\n" +
            "10.0.0.1 api.test # api\r\n" +
            "10.0.0.3 b.test\r\n" +
            "#### qa\r\n" +
            "10.0.1.1 qa.test\r\n";

        public readonly string Dir;
        public readonly Form1 Form;
        private readonly List<Timer> timers = new List<Timer>();

        public Window(string hosts = Sample)
        {
            // The trailing slash lets file names be appended by plain concatenation.
            Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
            Directory.CreateDirectory(Dir);
            File.WriteAllText(Dir + "hosts", hosts);
            File.WriteAllText(Dir + "hosts.bak", "10.9.9.9 bak.test\r\n");
            File.WriteAllText(Dir + "other.txt", "");
            // Set before the form is built so the new form works against the temp folder.
            Form1.etc = Dir;
            Form = new Form1();
            Form.Show();
        }

        public DataGridView Tables { get { return (DataGridView)Form.Controls["tables"]; } }
        public SkinListBox Files { get { return (SkinListBox)Form.Controls["fileList"]; } }
        public ToolStrip Toolbar { get { return (ToolStrip)Form.Controls["skinToolStrip1"]; } }

        public ToolStripItem Item(string name)
        {
            // Searches the toolbar first, then the grid's context menu, then the file list's. A
            // name found nowhere yields null, and Click then throws.
            return Toolbar.Items[name] ?? Tables.ContextMenuStrip.Items[name] ?? Files.ContextMenuStrip.Items[name];
        }

        public void Click(string name)
        {
            Item(name).PerformClick();
        }

        public List<string> Domains()
        {
            // Rows whose Tag is not a HostItem are skipped.
            return Tables.Rows.Cast<DataGridViewRow>().Where(r => r.Tag is HostItem).Select(r => ((HostItem)r.Tag).Domain).ToList();
        }

        public HostItem Entry(string domain)
        {
            return Form.itemList.SelectMany(g => g.Items).First(i => i.Domain == domain);
        }

        /// <summary>
        /// A left click on the row of the entry, as the grid reports it to Form1.
        /// </summary>
        public void Pick(string domain)
        {
            int row = Tables.Rows.Cast<DataGridViewRow>().First(r => r.Tag is HostItem && ((HostItem)r.Tag).Domain == domain).Index;
            var args = new DataGridViewCellMouseEventArgs(1, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            // Invoking the protected OnCellMouseUp raises CellMouseUp, so Form1's handlers run as
            // they would for a real click.
            typeof(DataGridView).GetMethod("OnCellMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Tables, new object[] { args });
        }

        public void SelectFile(string name)
        {
            Files.SelectedItem = Files.Items.First(i => i.Text == name);
        }

        /// <summary>
        /// Hands the next dialog that opens over Form1 to the person's part, played by act.
        /// </summary>
        public void Answer(Action<Form> act)
        {
            // A WinForms timer ticks on the UI thread and keeps firing inside a modal dialog's
            // message loop. Call Answer before the click that opens the dialog, since that click
            // blocks.
            var t = new Timer { Interval = 100 };
            timers.Add(t);
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().Last();
                // While the newest open form is still Form1, polling continues; after a match the
                // timer stops, so act runs once.
                if (f == Form)
                    return;
                t.Stop();
                act(f);
            };
            t.Start();
        }

        public static void Press(Form dialog, string text)
        {
            // Matches a caption or control name anywhere in the dialog, and throws if no button
            // matches.
            All(dialog).OfType<Button>().First(b => b.Text == text || b.Name == text).PerformClick();
        }

        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in All(x))
                    yield return y;
            }
        }

        public void Dispose()
        {
            // Timers are disposed first so no pending Answer fires against a closing form.
            timers.ForEach(t => t.Dispose());
            Form.Close();
        }
    }
}
