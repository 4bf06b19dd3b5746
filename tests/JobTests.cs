/*
 * Drives the main window end to end through the Window helper. Each test starts it over a folder
 * whose hosts and hosts.bak files it reads, clicks toolbar and menu items by name, answers the
 * dialogs those clicks open, and checks the grid, the group list and the files on disk. A dialog
 * is answered by a handler set with Answer before the click that opens it, and a handler may set
 * the next one for a message box that follows. Private members such as moveMenu and
 * OnDropDownClosed are reached through reflection.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using hostool;
using Xunit;

namespace tests
{
    public class JobTests
    {
        /// <summary>
        /// Grid columns run status, domain, IP, description. Each group starts with a heading row
        /// that holds its name in all four cells, and a comment line shows only its text in the
        /// last cell.
        /// </summary>
        [Fact]
        public void Start_lists_hosts_files_and_shows_the_entries_of_hosts()
        {
            using (var w = new Window())
            {
                Assert.Equal(new[] { "hosts", "hosts.bak" }, w.Files.Items.Select(i => i.Text).OrderBy(n => n));
                Assert.Equal("hosts", w.Files.SelectedItem.ToString());
                Assert.Equal(new[] { "未分组", "dev", "qa" }, w.Form.itemList.Select(g => g.GroupName));
                // gb2312 is the encoding selected at start.
                Assert.Equal("gb2312", ((ToolStripComboBox)w.Item("encoding")).SelectedItem);
                var cells = w.Tables.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)).Trim()).ToList();
                // Trim on the joined row strips only its ends, so the leading space kept in " dev
                // web" and " api" still counts.
                Assert.Equal(new[] { "未分组|未分组|未分组|未分组", "|||a comment", "使用中|localhost|127.0.0.1|", "被禁用|web.test|10.0.0.2| dev web",
                    "dev|dev|dev|dev", "使用中|api.test|10.0.0.1| api", "使用中|b.test|10.0.0.3|", "qa|qa|qa|qa", "使用中|qa.test|10.0.1.1|" }, cells);
            }
        }

        [Fact]
        public void Choosing_a_file_shows_its_entries_and_the_group_box_filters_them()
        {
            using (var w = new Window())
            {
                w.SelectFile("hosts.bak");
                Assert.Equal(new[] { "bak.test" }, w.Domains());
                w.SelectFile("hosts");
                var groups = (ToolStripComboBox)w.Item("groups");
                groups.SelectedItem = "dev";
                // After setting the selection, the test raises the protected OnDropDownClosed
                // through reflection, as closing the drop-down would, and expects the grid to show
                // only dev's entries.
                typeof(ToolStripComboBox).GetMethod("OnDropDownClosed", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(groups, new object[] { System.EventArgs.Empty });
                Assert.Equal(new[] { "api.test", "b.test" }, w.Domains());
            }
        }

        [Fact]
        public void Save_writes_header_groups_and_lines_in_the_chosen_encoding()
        {
            using (var w = new Window())
            {
                ((ToolStripComboBox)w.Item("encoding")).SelectedItem = "utf-8";
                // With utf-8 chosen, the written file must begin with the three-byte UTF-8 byte
                // order mark.
                w.Click("btn_save");
                byte[] bytes = File.ReadAllBytes(w.Dir + "hosts");
                Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, bytes.Take(3));
                // Runs of white space are collapsed to one space, so column padding does not
                // affect the comparison.
                var lines = Encoding.UTF8.GetString(bytes, 3, bytes.Length - 3).Split('\n')
                    .Select(l => Regex.Replace(l, @"\s+", " ").Trim()).Where(l => l != "").ToList();
                Assert.StartsWith("# hosts file edited by Hostool version 1.6", lines[0]);
                Assert.StartsWith("# last saved: ", lines[1]);
                // The first group gets no heading line. A disabled entry is written commented out
                // with its description after a second #, and a comment keeps its # prefix.
                Assert.Equal(new[] { "# a comment", "127.0.0.1 localhost", "# 10.0.0.2 web.test # dev web", "#### dev",
                    "10.0.0.1 api.test # api", "10.0.0.3 b.test", "#### qa", "10.0.1.1 qa.test" }, lines.Skip(2));

                File.Delete(w.Dir + "hosts");
                // A folder with the file's name makes the write fail, and the save must then
                // report it in a message box.
                Directory.CreateDirectory(w.Dir + "hosts");
                string told = null;
                // The handler records the type of the dialog the next click opens, then presses
                // OK.
                w.Answer(m => { told = m.GetType().FullName; Window.Press(m, "OK"); });
                w.Click("btn_save");
                Assert.Contains("MessageBox", told);
            }
        }

        [Fact]
        public void Activate_and_disable_change_the_status_of_the_selected_entry()
        {
            using (var w = new Window())
            {
                // web.test starts disabled, so its disable menu item is off.
                w.Pick("web.test");
                Assert.False(w.Item("mitem_disable").Enabled);
                w.Click("btn_active");
                Assert.Equal((int)HostStatus.Enable, w.Entry("web.test").Status);
                // The selected row's status cell changes to the enabled text.
                Assert.Equal("使用中", w.Tables.SelectedRows[0].Cells[0].Value);
                w.Pick("web.test");
                w.Click("mitem_disable");
                Assert.Equal((int)HostStatus.Disable, w.Entry("web.test").Status);
                w.Pick("localhost");
                w.Click("btn_disable");
                Assert.Equal((int)HostStatus.Disable, w.Entry("localhost").Status);
                w.Pick("localhost");
                w.Click("mitem_active");
                Assert.Equal((int)HostStatus.Enable, w.Entry("localhost").Status);
            }
        }

        [Fact]
        public void Add_and_edit_go_through_EditForm_and_a_cell_edit_changes_the_entry()
        {
            using (var w = new Window())
            {
                // Set before the click that opens EditForm, this handler types the IP and domain,
                // chooses qa and saves.
                w.Answer(d =>
                {
                    d.Controls["txt_ip"].Text = "10.1.1.1";
                    d.Controls["txt_domain"].Text = "new.test";
                    ((ComboBox)d.Controls["cmb_group"]).SelectedItem = "qa";
                    Window.Press(d, "btn_save");
                });
                w.Click("mitem_add");
                // itemList[2] is qa. The new entry is appended to its end, and the last grid row
                // carries it as Tag.
                HostItem added = w.Form.itemList[2].Items.Last();
                Assert.Equal(new[] { "qa", "10.1.1.1", "new.test" }, new[] { added.GroupName, added.Ip, added.Domain });
                Assert.Equal((int)HostStatus.Enable, added.Status);
                Assert.Same(added, w.Tables.Rows[w.Tables.Rows.Count - 1].Tag);

                w.Pick("api.test");
                w.Answer(d =>
                {
                    d.Controls["txt_domain"].Text = "api2.test";
                    Window.Press(d, "btn_save");
                });
                w.Click("mitem_edit");
                // The IP stays as it was, because only the domain field was changed.
                Assert.Equal("10.0.0.1", w.Entry("api2.test").Ip);
                Assert.Equal("api2.test", w.Tables.SelectedRows[0].Cells[1].Value);

                w.Pick("b.test");
                var threads = new List<int>();
                w.Tables.SelectionChanged += (s, e) => threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
                // Writing a cell value updates the HostItem behind the row at once.
                w.Tables.SelectedRows[0].Cells[2].Value = "10.0.0.4";
                Assert.Equal("10.0.0.4", w.Entry("b.test").Ip);
                // Pumps messages for up to 5 seconds (250 × 20 ms) until a SelectionChanged
                // arrives; the loop is skipped if one came during the edit. Every one of them must
                // run on the test's own thread.
                for (int i = 0; i < 250 && threads.Count == 0; i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
                Assert.NotEmpty(threads);
                Assert.All(threads, t => Assert.Equal(System.Threading.Thread.CurrentThread.ManagedThreadId, t));
            }
        }

        [Fact]
        public void Delete_removes_the_entry_after_confirmation()
        {
            using (var w = new Window())
            {
                w.Pick("b.test");
                // Cancel in the confirmation keeps the entry. OK then removes it from the grid and
                // from dev, leaving only api.test.
                w.Answer(d => Window.Press(d, "Cancel"));
                w.Click("mitem_del");
                Assert.Contains("b.test", w.Domains());
                w.Pick("b.test");
                w.Answer(d => Window.Press(d, "OK"));
                w.Click("mitem_del");
                Assert.DoesNotContain("b.test", w.Domains());
                Assert.Single(w.Form.itemList[1].Items);
            }
        }

        [Fact]
        public void Move_to_another_group_and_up_and_down_inside_the_group()
        {
            using (var w = new Window())
            {
                w.Pick("api.test");
                // api.test is first in dev, so up is disabled; after it moves down it is last, so
                // down is disabled.
                Assert.False(w.Item("mitem_up").Enabled);
                w.Click("mitem_down");
                Assert.Equal(new[] { "b.test", "api.test" }, w.Form.itemList[1].Items.Select(i => i.Domain));
                w.Pick("api.test");
                Assert.False(w.Item("mitem_down").Enabled);
                w.Click("mitem_up");
                Assert.Equal(new[] { "api.test", "b.test" }, w.Form.itemList[1].Items.Select(i => i.Domain));

                w.Pick("api.test");
                w.Click("btn_moveto");
                // Clicking qa in the move menu appends the entry to the end of qa and sets its
                // GroupName.
                var moveMenu = (ContextMenuStrip)typeof(Form1).GetField("moveMenu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(w.Form);
                moveMenu.Items.Cast<ToolStripItem>().First(i => i.Text == "qa").PerformClick();
                moveMenu.Close();
                Assert.Equal(new[] { "qa.test", "api.test" }, w.Form.itemList[2].Items.Select(i => i.Domain));
                Assert.Equal("qa", w.Entry("api.test").GroupName);

                w.Pick("api.test");
                var moveTo = (ToolStripMenuItem)w.Item("mitem_moveto");
                // For an entry in qa the submenu lists 未分组 and dev, so index 1 moves it to the end
                // of dev.
                Assert.Equal(new[] { "未分组", "dev" }, moveTo.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                moveTo.DropDownItems[1].PerformClick();
                Assert.Equal(new[] { "b.test", "api.test" }, w.Form.itemList[1].Items.Select(i => i.Domain));
            }
        }

        [Fact]
        public void Open_adds_a_file_or_selects_it_and_the_file_menu_deletes_that_file()
        {
            using (var w = new Window())
            {
                // Although it has the same name as the hosts.bak in Dir, opening this file adds a
                // third list entry and selects it.
                string other = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(other);
                string path = Path.Combine(other, "hosts.bak");
                File.WriteAllText(path, "10.2.2.2 ext.test\r\n");
                w.Answer(d => OpenFile(d, path));
                w.Click("btn_open");
                Assert.Equal(3, w.Files.Items.Count);
                Assert.Equal(2, w.Files.SelectedIndex);
                Assert.Equal(new[] { "ext.test" }, w.Domains());

                Form asked = null;
                w.SelectFile("hosts");
                // Opening the same path again shows a message box, keeps three entries and selects
                // the existing one at index 2, even though hosts was selected.
                w.Answer(d =>
                {
                    w.Answer(m => { asked = m; Window.Press(m, "OK"); });
                    OpenFile(d, path);
                });
                w.Click("btn_open");
                Assert.Contains("MessageBox", asked.GetType().FullName);
                Assert.Equal(3, w.Files.Items.Count);
                Assert.Equal(2, w.Files.SelectedIndex);

                w.Answer(d => Window.Press(d, "OK"));
                // After OK, the delete menu item removes only the selected file at path from disk,
                // and nothing is selected afterwards.
                w.Click("删除ToolStripMenuItem");
                Assert.False(File.Exists(path));
                Assert.True(File.Exists(w.Dir + "hosts.bak"));
                Assert.Equal(2, w.Files.Items.Count);
                Assert.Null(w.Files.SelectedItem);
                // Saving with no file selected must not throw.
                w.Click("btn_save");
            }
        }

        private static void OpenFile(Form dialog, string path)
        {
            // The first editable combo box of the open dialog takes the path as typed text.
            Window.All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Window.Press(dialog, "Open");
        }

        [Fact]
        public void File_menu_uses_a_file_as_hosts_and_backs_hosts_up()
        {
            using (var w = new Window())
            {
                w.SelectFile("hosts.bak");
                // Using hosts.bak as hosts: its text becomes hosts, hosts.bak disappears, and the
                // old hosts is kept under hosts. followed by ten digits.
                w.Click("mitem_use");
                Assert.Equal("10.9.9.9 bak.test\r\n", File.ReadAllText(w.Dir + "hosts"));
                Assert.False(File.Exists(w.Dir + "hosts.bak"));
                string dated = w.Files.Items.Select(i => i.Text).Single(n => Regex.IsMatch(n, @"^hosts\.\d{10}$"));
                Assert.Equal(Window.Sample, File.ReadAllText(w.Dir + dated));

                w.SelectFile("hosts");
                // Cancel in the name dialog leaves hosts in place. OK with a new name moves hosts
                // to hosts.saved and selects it.
                w.Answer(d => Window.Press(d, "btn_cancel"));
                w.Click("mitem_bak");
                Assert.True(File.Exists(w.Dir + "hosts"));
                w.Answer(d =>
                {
                    d.Controls["txt_name"].Text = "hosts.saved";
                    Window.Press(d, "btn_ok");
                });
                w.Click("mitem_bak");
                Assert.False(File.Exists(w.Dir + "hosts"));
                Assert.Equal("10.9.9.9 bak.test\r\n", File.ReadAllText(w.Dir + "hosts.saved"));
                Assert.Equal("hosts.saved", w.Files.SelectedItem.ToString());
            }
        }

        [Fact]
        public void About_shows_the_name_and_version()
        {
            using (var w = new Window())
            {
                string shown = null;
                // Joins the texts of all the About dialog's controls, then closes the dialog.
                w.Answer(d => { shown = string.Join(" ", Window.All(d).Select(c => c.Text)); d.Close(); });
                w.Click("btn_about");
                Assert.Contains("Hostool", shown);
                Assert.Contains("1.6", shown);
            }
        }

        [Fact]
        public void Reload_parses_the_file_on_disk_again()
        {
            using (var w = new Window())
            {
                // The file is rewritten outside the form, and reload must then show only the new
                // entry.
                File.WriteAllText(w.Dir + "hosts", "10.5.5.5 re.test\r\n");
                w.Click("btn_reload");
                Assert.Equal(new[] { "re.test" }, w.Domains());
            }
        }

        [Fact]
        public void New_writes_a_file_and_selects_it()
        {
            using (var w = new Window())
            {
                w.Click("btn_new");
                string name = w.Files.SelectedItem.ToString();
                // New names the file hosts. plus ten digits and writes "# " to it, which is parsed
                // as one comment entry in the first group.
                Assert.Matches(@"^hosts\.\d{10}$", name);
                Assert.Equal("# ", File.ReadAllText(w.Dir + name));
                Assert.Equal((int)HostStatus.Comment, w.Form.itemList[0].Items.Single().Status);
            }
        }
    }
}
