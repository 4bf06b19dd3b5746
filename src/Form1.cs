/*
 * Main window of a hosts-file editor. At load it lists the files in the system etc folder whose
 * names start with "hosts" or "HOSTS", and selecting one parses it into itemList: an ordered list
 * of groups, each holding its items. RenderHostItem draws itemList into the grid as one header row
 * per group followed by that group's item rows, and each row's Tag points back at its HostGroup or
 * HostItem. Menu and toolbar handlers change those objects and then re-render, while grid edits
 * write back through the Tag. Saving turns itemList back into text that parseHosts can read again,
 * and the file-list menu renames files so that a chosen one becomes "hosts".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Text.RegularExpressions;
using System.Text;
using System.Drawing;

namespace hostool
{

    public partial class Form1 : CCWin.Skin_Metro
    {
        /// <summary>
        /// Ends in a backslash, so a file name is appended directly, as in Form1.etc + hf.Name.
        /// </summary>
        public static string etc = Environment.SystemDirectory + @"\drivers\etc\";
        /// <summary>
        /// Groups of the last parsed file, in file order. Render, save and every move or delete
        /// work on this list, so its order is the order written to disk.
        /// </summary>
        public List<HostGroup> itemList;
        /// <summary>
        /// Shared by every parse and never reset, so the ids given to groups and items stay
        /// distinct across reloads within one run.
        /// </summary>
        public static int nextId = 100000;
        /// <summary>
        /// True while RenderHostItem rebuilds rows, so tables_CellValueChanged ignores the cell
        /// values the code itself sets.
        /// </summary>
        public static bool isRender = false;
        /// <summary>
        /// Index of the file whose content is in itemList. -1 makes the next selection handler call
        /// parse again.
        /// </summary>
        private int fileIndex = -1;
        public static string appName = "Hostool";
        /// <summary>
        /// Shown in the title at load, sent to UdpHelper, and written into the header line of every
        /// saved file.
        /// </summary>
        public static string appVersion = "1.6"; //版本号
        private System.Windows.Forms.DataGridViewCellStyle m_RowStyleNormal;
        private System.Windows.Forms.DataGridViewCellStyle m_RowStyleAlternate;
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds two row styles, light blue and light gray, each with a darker colour for
        /// selection.
        /// </summary>
        private void SetRowStyle()
        {
            try
            {
                //预置行样式
                this.m_RowStyleNormal = new System.Windows.Forms.DataGridViewCellStyle();
                this.m_RowStyleNormal.BackColor = System.Drawing.Color.LightBlue;
                this.m_RowStyleNormal.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
                this.m_RowStyleAlternate = new System.Windows.Forms.DataGridViewCellStyle();
                this.m_RowStyleAlternate.BackColor = System.Drawing.Color.LightGray;
                this.m_RowStyleAlternate.SelectionBackColor = System.Drawing.Color.LightSlateGray;
            }
            catch (Exception ee)
            {
                System.Console.WriteLine(ee.Message);
            }
        }
        /// <summary>
        /// Order matters here: groups.SelectedIndex must be set before LoadHostsFiles, because
        /// rendering reads groups.SelectedItem. The selection handler is attached only after
        /// loading, so LoadHostsFiles calls it directly. An exception is only written to the
        /// console, and the steps after it are skipped.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                //防止闪屏
                this.DoubleBuffered = true;
                this.Text = "Hosts Tool - v" + Form1.appVersion;
                // Passes the form, the app name and the version to the UdpHelper singleton, with
                // null as the first argument.
                Nets.UdpHelper.Instance(this).Start(null, Form1.appName, Form1.appVersion);
                openFileDialog1.InitialDirectory = Form1.etc;
                this.groups.SelectedIndex = 0;
                this.LoadHostsFiles();
                this.fileList.SelectedIndexChanged += fileList_SelectedIndexChanged;
                this.SetRowStyle();
            }
            catch (Exception ee)
            {
                System.Console.WriteLine(ee.Message);
            }
        }
        /// <summary>
        /// 解析hosts文件
        /// </summary>
        /// <param name="host"></param>
        /// <returns></returns>
        public List<HostGroup> parseHosts(HostFile host)
        {
            // Each line has its runs of whitespace collapsed to one space. Lines that match an
            // IPv4-like pattern become Enable or Disable items. A "#### name" line starts a group
            // or switches back to an existing one. Any other non-blank line becomes a Comment
            // item. Items go to the group named by the last header seen. The method also rebuilds
            // the group combo box and sets the encoding combo box.
            List<HostGroup> rets = new List<HostGroup>();
            string file = host.Path;
            // Falls back to gb2312 when the file has no recognised byte-order mark.
            Encoding encoding = TxtFileEncoder.GetEncoding(file);
            // The combo box has entries for gb2312 and utf-8 only, none for a UTF-16 or UTF-32 file.
            this.encoding.SelectedItem = encoding.BodyName;
            List<string> lines = Utils.Read(file, encoding);
            string[] parts = null;
            string line = "";
            string content = "";
            string desc = "";
            // Carries over from line to line, so items take the name of the latest "#### " header.
            // It starts as the default group.
            string groupName = "未分组";
            Dictionary<string, HostGroup> dictGrp = new Dictionary<string, HostGroup>();
            // The default group is created first, so it is always rets[0], even when it stays
            // empty. btn_save_Click writes no header for it.
            var group = new HostGroup
            {
                Id = nextId++,
                GroupName = groupName,
                Items = new List<HostItem>()
            };
            dictGrp.Add(groupName, group);
            rets.Add(group);
            HostItem item = null;
            //重置分组
            this.groups.Items.Clear();
            this.groups.Items.Add("全部");
            this.groups.Items.Add(groupName);

            Regex r1 = new Regex(@".?\d{1,3}[.]\d{1,3}[.]\d{1,3}[.]\d{1,3}\s+\w+.?");
            Regex r2 = new Regex(@".?\w?\d{1,3}[.]\d{1,3}[.]\d{1,3}[.]\d{1,3}\s?.?");
            // Used to turn tabs and repeated spaces into single spaces, so that Split(' ') below
            // yields one token per field.
            Regex r3 = new Regex(@"\s+");
            foreach (string str in lines)
            {
                //只取行内容，抛弃空行
                line = r3.Replace(str, " ").Trim();
                //行为空或为系统标注行丢弃
                if (String.IsNullOrWhiteSpace(line) || line.Contains("hosts file edited") || line.Contains("last saved:"))
                    continue;
                // Starts as a Comment item. Only an IP-pattern match below changes the status.
                item = new HostItem
                {
                    Id = nextId++,
                    Status = (int)HostStatus.Comment
                };
                if (r1.Match(line).Success || r2.Match(line).Success)
                {
                    item.GroupName = groupName;
                    //内容行处理
                    if (line.StartsWith("#"))
                    {
                        item.Status = (int)HostStatus.Disable;
                        // Only the leading '#' marks go, so a trailing comment is still split off
                        // as the description.
                        line = line.TrimStart('#', ' ');
                    }
                    else
                    {
                        item.Status = (int)HostStatus.Enable;
                    }
                    content = line; desc = "";
                    if (line.Contains("#"))
                    {
                        content = line.Split('#')[0];
                        desc = line.Split('#')[1];
                    }
                    parts = content.Split(' ');
                    // r1 is tested on the whole line, including the description, not on content
                    // alone.
                    if (r1.Match(line).Success)
                    {
                        item.Ip = parts[0].Trim();
                        //去除域名的多余空格
                        item.Domain = parts[1].Trim();
                    }
                    else if (r2.Match(line).Success)
                    {
                        // An IP alone, or followed only by a comment, has no domain.
                        bool ipAlone = parts.Length < 2 || parts[1] == "";
                        item.Ip = parts[ipAlone ? 0 : 1].Trim();
                        item.Domain = ipAlone ? "" : parts[0].Trim();
                    }
                    item.Desc = desc;
                }
                else
                {
                    // A group header is "#### " followed by the name. A repeated name reuses the
                    // group of that name.
                    if (line.StartsWith("#### "))
                    {
                        // Substring(5) drops "#### ". If the group is missing, TryGetValue sets
                        // group to null, so the new HostGroup must be assigned before any item is
                        // added.
                        groupName = line.Substring(5).Trim();
                        if (dictGrp.TryGetValue(groupName, out group))
                            continue;
                        // Reached only for names not seen before, so the combo box gets no
                        // duplicate entries.
                        this.groups.Items.Add(groupName);
                        group = new HostGroup
                        {
                            Id = nextId++,
                            GroupName = groupName,
                            Items = new List<HostItem>()
                        };
                        dictGrp.Add(groupName, group);
                        rets.Add(group);
                        continue;
                    }
                    // Every '#' is removed, not only the leading ones. "# some note" gives Desc
                    // "some note", and a bare "#" gives an empty Desc.
                    item.GroupName = groupName;
                    item.Desc = line.Replace("#", "").Trim();
                }
                // Both item kinds are added to whichever group is current, in file order.
                group.Items.Add(item);
            }
            // Resets the filter to "全部", so the render that follows shows every group of the new
            // file.
            this.groups.SelectedIndex = 0;
            return rets;
        }
        /// <summary>
        /// 加载hosts文件
        /// </summary>
        public void LoadHostsFiles()
        {
            // Called from Form1_Load. It appends to fileList without clearing it first. The name
            // prefix test is case-sensitive, so "Hosts.bak" is not listed.
            DirectoryInfo di = new DirectoryInfo(Form1.etc);
            if (di.Exists)
            {
                FileInfo[] dirFile = di.GetFiles();
                HostFile hf = null;
                CCWin.SkinControl.SkinListBoxItem item = null;
                CCWin.SkinControl.SkinListBoxItem firstItem = null;
                foreach (FileInfo fi in dirFile)
                {
                    if (fi.Name.StartsWith("hosts") || fi.Name.StartsWith("HOSTS"))
                    {
                        // Using is set by a case-insensitive name compare, but the file chosen for
                        // first display must be named exactly "hosts".
                        hf = new HostFile
                        {
                            Name = fi.Name,
                            Path = fi.FullName,
                            File = fi,
                            Using = fi.Name.Equals("hosts", StringComparison.InvariantCultureIgnoreCase)
                        };
                        item = new CCWin.SkinControl.SkinListBoxItem
                        {
                            Text = hf.Name,
                            Tag = hf
                        };
                        this.fileList.Items.Add(item);
                        if (fi.Name == "hosts")
                            firstItem = item;
                    }
                }
                if (firstItem != null)
                {
                    this.fileList.SelectedItem = firstItem;
                    // A direct call, because the SelectedIndexChanged handler is not yet attached
                    // during Form1_Load. fileIndex is still -1, so the file is parsed.
                    this.fileList_SelectedIndexChanged(null, null);
                }
            }
        }
        /// <summary>
        /// Parses only when the selected index differs from fileIndex. Reselecting the same file
        /// keeps the unsaved edits in itemList, and btn_reload_Click sets fileIndex to -1 to force
        /// a reparse from disk.
        /// </summary>
        void fileList_SelectedIndexChanged(object sender, EventArgs e)
        {
            int idx = fileList.SelectedIndex;
            if (this.fileIndex != idx)
            {
                var item = this.fileList.SelectedItem as CCWin.SkinControl.SkinListBoxItem;
                if (item != null)
                {
                    this.fileIndex = idx;
                    HostFile hf = item.Tag as HostFile;
                    itemList = parseHosts(hf);
                    RenderHostItem();
                }
            }
        }
        /// <summary>
        /// 渲染列表
        /// </summary>
        /// <param name="indexed"></param>
        public void RenderHostItem(int indexed = -1)
        {
            // The rows for a group are its header row, tagged with the HostGroup, with its name in
            // all four CadetBlue cells (tables_CellPainting draws them as one band), and then one
            // row per HostItem. indexed selects a row after the rebuild. Row indexes count header
            // rows, so an index taken before a move selects whatever row now sits at that place.
            isRender = true;
            this.tables.Rows.Clear();
            // Needs a selected group. Form1_Load and parseHosts both set index 0 before any
            // render.
            string gp = this.groups.SelectedItem.ToString();
            if (itemList != null && itemList.Count > 0)
            {
                DataGridViewRow row = null;
                DataGridViewCell cell = null;
                ToolStripMenuItem moveTo = null;
                // moveMenu is rebuilt here with one entry per group shown, for the toolbar move
                // button.
                this.moveMenu.Items.Clear();
                foreach (HostGroup group in itemList)
                {
                    // "全部" shows every group. Any other entry shows only the group with that exact
                    // name.
                    if (gp == "全部" || group.GroupName == gp)
                    {
                        row = new DataGridViewRow();
                        row.Tag = group;
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = group.GroupName;
                        cell.Style.BackColor = Color.CadetBlue;
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = group.GroupName;
                        cell.Style.ForeColor = Color.White;
                        cell.Style.BackColor = Color.CadetBlue;
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = group.GroupName;
                        cell.Style.BackColor = Color.CadetBlue;
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = group.GroupName;
                        cell.Style.BackColor = Color.CadetBlue;
                        row.Cells.Add(cell);
                        this.tables.Rows.Add(row);

                        moveTo = new ToolStripMenuItem
                        {
                            Text = group.GroupName,
                            Tag = group
                        };
                        this.moveMenu.Items.Add(moveTo);
                        // toolItem_Click takes the target group from the entry's Text.
                        moveTo.Click += toolItem_Click;
                        foreach (HostItem item in group.Items)
                        {
                            row = new DataGridViewRow();
                            row.Tag = item;
                            cell = new DataGridViewTextBoxCell();
                            // Enable shows "使用中" in green and Disable shows "被禁用" in red. Comment
                            // items leave the status cell blank, and disabled items have their
                            // other cells in gray.
                            if (item.Status == (int)HostStatus.Enable)
                            {
                                cell.Value = "使用中";
                                cell.Style.ForeColor = Color.Green;
                            }
                            else if (item.Status == (int)HostStatus.Disable)
                            {
                                cell.Value = "被禁用";
                                cell.Style.ForeColor = Color.Red;
                            }
                            else
                            {
                                cell.Value = "";
                            }
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = item.Domain;
                            if (item.Status == (int)HostStatus.Disable)
                                cell.Style.ForeColor = Color.Gray;
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = item.Ip;
                            if (item.Status == (int)HostStatus.Disable)
                                cell.Style.ForeColor = Color.Gray;
                            row.Cells.Add(cell);
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = item.Desc;
                            if (item.Status == (int)HostStatus.Disable)
                                cell.Style.ForeColor = Color.Gray;
                            row.Cells.Add(cell);
                            this.tables.Rows.Add(row);
                        }
                    }
                }
                // An out-of-range index, including the default -1, leaves nothing explicitly
                // selected.
                if (indexed >= 0 && indexed < this.tables.Rows.Count)
                {
                    this.tables.Rows[indexed].Selected = true;
                }
            }
            isRender = false;
        }
        /// <summary>
        /// 编辑后保存至界面表格
        /// </summary>
        /// <param name="item"></param>
        /// <param name="isnew"></param>
        public void RenderHostItem(HostItem item, bool isnew)
        {
            // Callback that EditForm receives as SaveCallback. A new item is appended as the last
            // grid row and selected, whatever group it belongs to. For an existing item,
            // item.Index is the row index that mitem_edit_Click stored, and that row's cells are
            // overwritten.
            if (isnew)
            {
                var row = new DataGridViewRow();
                row.Tag = item;
                DataGridViewTextBoxCell dc = new DataGridViewTextBoxCell();
                if (item.Status == (int)HostStatus.Enable)
                {
                    dc.Value = "使用中";
                    dc.Style.ForeColor = Color.Green;
                }
                else if (item.Status == (int)HostStatus.Disable)
                {
                    dc.Value = "被禁用";
                    dc.Style.ForeColor = Color.Red;
                }
                else
                {
                    dc.Value = "";
                }
                row.Cells.Add(dc);
                dc = new DataGridViewTextBoxCell();
                dc.Value = item.Domain;
                if (item.Status == (int)HostStatus.Disable)
                    dc.Style.ForeColor = Color.Gray;
                row.Cells.Add(dc);
                dc = new DataGridViewTextBoxCell();
                dc.Value = item.Ip;
                if (item.Status == (int)HostStatus.Disable)
                    dc.Style.ForeColor = Color.Gray;
                row.Cells.Add(dc);
                dc = new DataGridViewTextBoxCell();
                dc.Value = item.Desc;
                if (item.Status == (int)HostStatus.Disable)
                    dc.Style.ForeColor = Color.Gray;
                row.Cells.Add(dc);
                this.tables.Rows.Add(row);
                this.tables.Rows[tables.Rows.Count - 1].Selected = true;
            }
            else
            {
                int index = item.Index;
                if (index >= 0 && index < this.tables.Rows.Count)
                {
                    this.tables.Rows[index].Selected = true;
                }
                // These cell writes happen with isRender false, so tables_CellValueChanged runs
                // for each cell. It copies the same values back onto the item and reselects the
                // row.
                this.tables.Rows[index].Tag = item;
                this.tables.Rows[index].Cells[0].Value = item.Status == (int)HostStatus.Enable ? "使用中" :
                    (item.Status == (int)HostStatus.Disable ? "被禁用" : "");
                this.tables.Rows[index].Cells[1].Value = item.Domain;
                this.tables.Rows[index].Cells[2].Value = item.Ip;
                this.tables.Rows[index].Cells[3].Value = item.Desc;
            }
        }

        private void btn_open_dir_Click(object sender, EventArgs e)
        {
            // Starting a process with a folder path opens that folder in the shell.
            System.Diagnostics.Process.Start(Form1.etc);
        }

        private void tables_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void groups_DropDownClosed(object sender, EventArgs e)
        {
            // The filter takes effect when the drop-down closes, not on each index change.
            this.RenderHostItem();
        }


        /// <summary>
        /// Serves both moveMenu and the mitem_moveto submenu. Each selected item row is moved to
        /// the group named by the clicked entry's Text, and header rows are skipped. The re-render
        /// selects the old index of the last moved row.
        /// </summary>
        private void toolItem_Click(object sender, EventArgs e)
        {
            var item = sender as ToolStripMenuItem;
            if (item != null)
            {
                string gName = item.Text;
                int idx = -1;
                foreach (DataGridViewRow row in this.tables.SelectedRows)
                {
                    var tag = row.Tag;
                    if (tag is HostItem hostItem)
                    {
                        idx = row.Index;
                        Utils.MoveToHostItem(this.itemList, hostItem, gName);
                    }
                }
                this.RenderHostItem(idx);
            }
        }

        /// <summary>
        /// Header rows are skipped. The re-render selects the row index of the last item enabled.
        /// </summary>
        private void mitem_active_Click(object sender, EventArgs e)
        {
            int idx = -1;
            foreach (DataGridViewRow row in this.tables.SelectedRows)
            {
                var tag = row.Tag;
                if (tag is HostItem hostItem)
                {
                    idx = row.Index;
                    hostItem.Status = (int)HostStatus.Enable;
                }
            }
            this.RenderHostItem(idx);
        }

        /// <summary>
        /// Unlike the enable handler, this re-render passes no index, so no row is selected
        /// afterwards.
        /// </summary>
        private void mitem_disable_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in this.tables.SelectedRows)
            {
                var tag = row.Tag;
                if (tag is HostItem hostItem)
                {
                    hostItem.Status = (int)HostStatus.Disable;
                }
            }
            this.RenderHostItem();
        }

        /// <summary>
        /// Only the first selected item row is edited. Its row index is stored in hostItem.Index so
        /// that the callback can find the row to refresh.
        /// </summary>
        private void mitem_edit_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in this.tables.SelectedRows)
            {
                var tag = row.Tag;
                if (tag is HostItem hostItem)
                {
                    hostItem.Index = row.Index;
                    EditForm ef = new EditForm(this.itemList, hostItem, new EditForm.SaveCallback(this.RenderHostItem));
                    ef.ShowDialog(this);
                    break;
                }
            }
        }

        private void mitem_add_Click(object sender, EventArgs e)
        {
            // A null item tells EditForm to create a new item. The callback then receives it with
            // isnew set.
            EditForm ef = new EditForm(this.itemList, null, new EditForm.SaveCallback(this.RenderHostItem));
            ef.ShowDialog(this);
        }

        /// <summary>
        /// Only the first selected item is deleted, and only after OK. The grid is re-rendered even
        /// after Cancel.
        /// </summary>
        private void mitem_del_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in this.tables.SelectedRows)
            {
                var tag = row.Tag;
                if (tag is HostItem hostItem)
                {
                    var dresult = MessageBox.Show(this, "你确定要删除此项吗？", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (dresult != DialogResult.OK)
                    {
                        break;
                    }
                    Utils.DelHostItem(this.itemList, hostItem);
                    break;
                }
            }
            this.RenderHostItem();
        }

        private void btn_active_Click(object sender, EventArgs e)
        {
            // The toolbar buttons reuse the context-menu handlers, so they act on the same
            // selected rows.
            this.mitem_active_Click(sender, e);
        }

        private void btn_disable_Click(object sender, EventArgs e)
        {
            this.mitem_disable_Click(sender, e);
        }

        private void btn_reload_Click(object sender, EventArgs e)
        {
            // Forces a reparse from disk, which discards any unsaved edits in itemList.
            this.fileIndex = -1;
            this.fileList_SelectedIndexChanged(null, null);
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            HostFile hf = new HostFile();
            // Example: 15 March at 14:25:30 gives "hosts.0315142530". Two files created within the
            // same second get the same name.
            hf.Name = "hosts." + DateTime.Now.ToString("MMddHHmmss");
            hf.Path = Form1.etc + hf.Name;
            FileInfo fi = new FileInfo(hf.Path);
            hf.File = fi;
            hf.Using = false;
            // The new file holds "# ", written in the encoding currently chosen. Parsed, this
            // gives one Comment item with an empty description.
            Utils.Write(fi.FullName, "# ", this.encoding.SelectedItem.ToString());
            this.fileList.Items.Add(new CCWin.SkinControl.SkinListBoxItem { Text = hf.Name, Tag = hf });
            // Changing the selection raises SelectedIndexChanged, which parses and shows the new
            // file.
            this.fileList.SelectedIndex = this.fileList.Items.Count - 1;
        }

        /// <summary>
        /// The text is built from itemList, not from the grid, so groups and items are written in
        /// list order to the selected file's path. Disabled items keep a leading "# ", which
        /// parseHosts strips to restore the Disable status.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            var item = this.fileList.SelectedItem as CCWin.SkinControl.SkinListBoxItem;
            if (item == null)
                return;
            HostFile hf = item.Tag as HostFile;
            FileInfo fi = hf.File;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("# hosts file edited by Hostool version " + Form1.appVersion + " (Author Sample Author, admin@sample-author.example)");
            // The format string ends in "\r\n" and AppendLine adds another, so a blank line
            // follows. parseHosts drops blank lines.
            sb.AppendLine("# last saved: " + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss\r\n"));
            //采用的有序分组结构，可正常显示
            foreach (HostGroup group in this.itemList)
            {
                // The default group gets no header. Its items come first and are read back into
                // the default group on the next load.
                if (group.GroupName != "未分组")
                {
                    // The leading "\r\n" puts a blank line before each "#### " header, which is
                    // the form parseHosts looks for.
                    sb.AppendLine("\r\n#### " + group.GroupName);
                }
                foreach (HostItem hi in group.Items)
                {
                    if (hi.Status == (int)HostStatus.Enable)
                    {
                        sb.AppendLine(string.Format("{0}     {1} {2}",
                            Utils.FixedLength(hi.Ip, 16), Utils.FixedLength(hi.Domain, 32), String.IsNullOrWhiteSpace(hi.Desc) ? "" : "# " + hi.Desc));
                    }
                    else if (hi.Status == (int)HostStatus.Disable)
                    {
                        sb.AppendLine(string.Format("# {0}     {1} {2}",
                            Utils.FixedLength(hi.Ip, 16), Utils.FixedLength(hi.Domain, 30), String.IsNullOrWhiteSpace(hi.Desc) ? "" : "# " + hi.Desc));
                    }
                    else if (hi.Status == (int)HostStatus.Comment)
                    {
                        // Comment items are written back as "# " plus their text, which parseHosts
                        // turns into a Comment item again.
                        sb.AppendLine("# " + hi.Desc);
                    }
                }
            }
            try
            {
                // Written in the encoding chosen in the combo box, which can differ from the
                // encoding detected when the file was loaded. A failure is shown in a message box.
                Utils.Write(fi.FullName, sb.ToString(), encoding.SelectedItem.ToString());
                // Shows the save notice once. A pool thread posts a delegate to the UI thread
                // through BeginInvoke, and that delegate sleeps 1500 ms there before hiding the
                // panel.
                if (!panel1.Visible) {
                    panel1.Visible = true;
                    //隐藏提示
                    WaitCallback wc = new WaitCallback((a) =>
                    {
                        this.BeginInvoke(new MethodInvoker(()=> {
                            Thread.Sleep(1500);
                            panel1.Visible = false;
                        }));
                    });
                    ThreadPool.QueueUserWorkItem(wc);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "保存失败：" + ex.Message);
            }
            
        }

        /// <summary>
        /// A path that is already listed (compared without case) is only selected. Any other path
        /// is added as a new entry and selected.
        /// </summary>
        private void btn_open_Click(object sender, EventArgs e)
        {
            DialogResult dr = this.openFileDialog1.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string fileName = this.openFileDialog1.FileName.Trim();
                HostFile hf = null;
                bool breaked = false;
                foreach (CCWin.SkinControl.SkinListBoxItem item in this.fileList.Items)
                {
                    hf = item.Tag as HostFile;
                    if (String.Equals(hf.Path, fileName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        breaked = true;
                        this.fileList.SelectedItem = item;
                        MessageBox.Show(this, "此文件已打开");
                        break;
                    }
                }
                if (!breaked)
                {
                    FileInfo fileOpen = new FileInfo(fileName);
                    hf = new HostFile();
                    hf.Name = fileOpen.Name;
                    hf.Path = fileOpen.FullName;
                    hf.File = fileOpen;
                    hf.Using = false;
                    this.fileList.Items.Add(new CCWin.SkinControl.SkinListBoxItem { Text = hf.Name, Tag = hf });
                    this.fileList.SelectedIndex = this.fileList.Items.Count - 1;
                }
                // Changing the selection has already raised the handler. This direct call parses
                // only if fileIndex still differs, for example when the already-selected file was
                // opened again.
                this.fileList_SelectedIndexChanged(null, null);
            }
        }

        private void tables_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void tables_MouseDown(object sender, MouseEventArgs e)
        {
            int rY = e.Y;
            // Maps the click to a row from the header and row heights, ignoring scrolling. A click
            // below the last row, or on the header, disables the item commands.
            int rIdx = (rY - this.tables.ColumnHeadersHeight) / this.tables.RowTemplate.Height;
            int rCount = this.tables.Rows.Count - 1;
            if (rY > this.tables.ColumnHeadersHeight && rIdx <= rCount)
            {
                return;
            }
            // When the click lands on a cell, tables_CellMouseUp fires afterwards and sets these
            // items again to fit that row.
            this.mitem_active.Enabled = false;
            this.mitem_disable.Enabled = false;
            this.mitem_moveto.Enabled = false;
            this.mitem_up.Enabled = false;
            this.mitem_down.Enabled = false;
            this.mitem_edit.Enabled = false;
            this.mitem_del.Enabled = false;
        }

        /// <summary>
        /// Leaves the clicked row as the only selection, then sets the menu items from its Tag.
        /// Header rows disable every item command. Enable is offered only for Disable items and
        /// Disable only for Enable items, so a Comment item gets neither.
        /// </summary>
        private void tables_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            int idx = e.RowIndex;
            if (idx < 0)
                return;
            foreach (DataGridViewRow row in this.tables.Rows)
            {
                row.Selected = false;
            }
            this.tables.Rows[idx].Selected = true;
            this.mitem_moveto.DropDownItems.Clear();
            var tag = this.tables.Rows[idx].Tag;
            if (tag is HostGroup)
            {
                this.mitem_active.Enabled = false;
                this.mitem_disable.Enabled = false;
                this.mitem_moveto.Enabled = false;
                this.mitem_up.Enabled = false;
                this.mitem_down.Enabled = false;
                this.mitem_edit.Enabled = false;
                this.mitem_del.Enabled = false;
            }
            else if (tag is HostItem hostItem)
            {
                this.mitem_edit.Enabled = true;
                this.mitem_del.Enabled = true;
                this.mitem_active.Enabled = hostItem.Status == (int)HostStatus.Disable;
                this.mitem_disable.Enabled = hostItem.Status == (int)HostStatus.Enable;
                this.mitem_moveto.Enabled = true;
                this.mitem_up.Enabled = Utils.isMoveUpEnable(this.itemList, hostItem);
                this.mitem_down.Enabled = Utils.isMoveDownEnable(this.itemList, hostItem);
                ToolStripMenuItem moveTo = null;
                // Lists every group except the item's current one, compared by name, as targets
                // for the submenu.
                foreach (HostGroup item in this.itemList)
                {
                    if (item.GroupName != hostItem.GroupName)
                    {
                        moveTo = new ToolStripMenuItem
                        {
                            Text = item.GroupName,
                            Tag = item
                        };
                        this.mitem_moveto.DropDownItems.Add(moveTo);
                        moveTo.Click += toolItem_Click;
                    }
                }
            }
        }

        private void btn_moveto_Click(object sender, EventArgs e)
        {
            // The menu opens at a fixed client point below the toolbar. Its entries come from the
            // last render, so they include the item's own group.
            if (this.tables.SelectedRows.Count > 0)
                this.moveMenu.Show(this, 355, 53);
        }

        /// <summary>
        /// Row 0 is always a group header, because each group's header row comes before its items,
        /// so every item row passes the idx &gt;= 1 test. The re-render selects the row above.
        /// Example: moving row 5 selects row 4.
        /// </summary>
        private void mitem_up_Click(object sender, EventArgs e)
        {
            object tag = null;
            int idx = 0;
            foreach (DataGridViewRow row in this.tables.SelectedRows)
            {
                tag = row.Tag;
                if (tag is HostItem hostItem)
                {
                    idx = row.Index;
                    if (idx >= 1)
                    {
                        Utils.MoveRow(this.itemList, hostItem, -1);
                    }
                }
            }
            this.RenderHostItem(idx - 1);
        }

        /// <summary>
        /// The same steps as moving up, but with an offset of +1, and the row below is selected
        /// afterwards.
        /// </summary>
        private void mitem_down_Click(object sender, EventArgs e)
        {
            object tag = null;
            int idx = 0;
            foreach (DataGridViewRow row in this.tables.SelectedRows)
            {
                tag = row.Tag;
                if (tag is HostItem hostItem)
                {
                    idx = row.Index;
                    if (idx >= 1)
                    {
                        Utils.MoveRow(this.itemList, hostItem, 1);
                    }
                }
            }
            this.RenderHostItem(idx + 1);
        }
        /// <summary>
        /// Copies grid edits back into the tagged object. For an item row, columns 1 to 3 map to
        /// Domain, Ip and Desc, and the status column is read-only. For a header row only column 1
        /// renames the group.
        /// </summary>
        private void tables_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isRender) return;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                //准备工作  
                DataGridViewRow Row = this.tables.Rows[e.RowIndex];
                if (Row == null)
                    return;
                DataGridViewCell Cell = Row.Cells[e.ColumnIndex];
                if (Cell == null)
                    return;
                var tag = Row.Tag;
                //更新对象
                if (tag != null)
                {

                    string val = Cell.Value.ToString();
                    // Header cells that tables_CellPainting has already painted are read-only, so
                    // this rename applies only before that happens.
                    if (tag is HostGroup group && e.ColumnIndex == 1)
                    {
                        group.GroupName = val;
                        Row.Tag = group;
                        return;
                    }
                    else if (tag is HostItem hostItem)
                    {
                        if (e.ColumnIndex == 1)
                        {
                            hostItem.Domain = val;
                        }
                        else if (e.ColumnIndex == 2)
                        {
                            hostItem.Ip = val;
                        }
                        else if (e.ColumnIndex == 3)
                        {
                            hostItem.Desc = val;
                        }
                        Row.Tag = hostItem;
                        //解决修改焦点失去的问题
                        WaitCallback wc = new WaitCallback((a) =>
                        {
                            // Reselects the edited row shortly after the edit ends, on the UI thread.
                            Thread.Sleep(10);
                            this.BeginInvoke(new MethodInvoker(() => {
                                for (int i = 0; i < this.tables.Rows.Count; i++)
                                {
                                    this.tables.Rows[i].Selected = i == e.RowIndex;
                                }
                            }));
                        });
                        // The 10 ms sleep runs on the pool thread. Only the reselection itself
                        // runs on the UI thread.
                        ThreadPool.QueueUserWorkItem(wc);
                    }
                }
            }
        }

        private void tables_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        private void btn_about_Click(object sender, EventArgs e)
        {
            AboutForm af = new AboutForm();
            af.ShowDialog(this);
        }

        /// <summary>
        /// Makes the selected file the active "hosts". First the current "hosts" is renamed to
        /// "hosts." plus a timestamp, which frees the name. Then the selected file, found by its
        /// earlier name, is renamed to "hosts". fileList_MouseDown disables this item when the row
        /// under the pointer is already "hosts".
        /// </summary>
        private void mitem_use_Click(object sender, EventArgs e)
        {
            CCWin.SkinControl.SkinListBoxItem item = (CCWin.SkinControl.SkinListBoxItem)this.fileList.SelectedItem;
            if (item != null)
            {
                string oriName = item.Text; //原始选中文件
                HostFile hf = null;
                //取消当前使用项
                foreach (CCWin.SkinControl.SkinListBoxItem _item in this.fileList.Items)
                {
                    hf = (HostFile)_item.Tag;
                    if (hf.Name == "hosts")
                    {
                        hf.Name = "hosts." + DateTime.Now.ToString("MMddHHmmss");
                        hf.Path = Form1.etc + hf.Name;
                        // FileInfo.MoveTo points the FileInfo at the new location, so hf.File
                        // remains valid for later saves.
                        hf.File.MoveTo(hf.Path);
                        _item.Text = hf.Name;
                        break;
                    }
                }
                //更改文件
                foreach (CCWin.SkinControl.SkinListBoxItem _item in this.fileList.Items)
                {
                    hf = (HostFile)_item.Tag;
                    if (hf.Name == oriName)
                    {
                        hf.Name = "hosts";
                        hf.Path = Form1.etc + hf.Name;
                        hf.File.MoveTo(hf.Path);
                        _item.Text = hf.Name;
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// Enabled only on the "hosts" row. If hf.Name differs from "hosts" after the dialog, the
        /// file is moved to that name in the etc folder. Otherwise nothing is renamed.
        /// </summary>
        private void mitem_bak_Click(object sender, EventArgs e)
        {
            CCWin.SkinControl.SkinListBoxItem item = (CCWin.SkinControl.SkinListBoxItem)this.fileList.SelectedItem;
            if (item != null)
            {
                HostFile hf = (HostFile)item.Tag;
                InputForm inputer = new InputForm(hf);
                inputer.ShowDialog(this);
                if (hf.Name != "hosts")
                {
                    //更改文件
                    hf.Path = Form1.etc + hf.Name;
                    hf.File.MoveTo(hf.Path);
                    item.Text = hf.Name;
                }
            }
        }


        /// <summary>
        /// Example with ItemHeight 20: y=45 gives row 2. The "hosts" row enables only the backup
        /// item, every other row enables only the use item, and delete is always enabled.
        /// </summary>
        private void fileList_MouseDown(object sender, MouseEventArgs e)
        {
            int rY = e.Y;
            // Menu items are enabled from the row under the pointer, not from the selection.
            int rIdx = rY / this.fileList.ItemHeight;
            if (rIdx < this.fileList.Items.Count)
            {
                var item = this.fileList.Items[rIdx];
                if (item != null)
                {
                    string name = item.Text;
                    this.mitem_use.Enabled = name != "hosts";
                    this.mitem_bak.Enabled = name == "hosts";
                }
            }
        }

        /// <summary>
        /// A release below the last entry hides the menu, so no file menu appears for empty space.
        /// </summary>
        private void fileList_MouseUp(object sender, MouseEventArgs e)
        {
            int rY = e.Y;
            int rIdx = rY / this.fileList.ItemHeight;
            if (rIdx >= this.fileList.Items.Count)
            {
                this.fileMenu.Hide();
            }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletes the selected file from disk and removes its entry. An error, including one
            // from having no selection, is shown in a message box.
            DialogResult dr = MessageBox.Show(this, "你确定要删除此文件吗？", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (dr == DialogResult.OK)
            {
                int idx = this.fileList.SelectedIndex;
                //删除选项
                try
                {
                    string filePath = ((HostFile)this.fileList.Items[idx].Tag).Path;
                    FileInfo fi = new FileInfo(filePath);
                    if (fi.Exists)
                        fi.Delete();
                    this.fileList.Items.RemoveAt(idx);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "删除失败：" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Header rows are painted by hand, and e.Handled stops the default painting. Every cell
        /// gets its background and a bottom line. Cells before the last one get no text or right
        /// border and are marked read-only together with their right neighbour, so the four cells
        /// read as one band. The last cell draws the right border and the group name in white.
        /// </summary>
        private void tables_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // 禁用分组单元格的编辑状态（防止鼠标事件冲突）
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && this.tables.Rows[e.RowIndex].Tag is HostGroup)
            {
                using (Brush gridBrush = new SolidBrush(this.tables.GridColor), backColorBrush = new SolidBrush(e.CellStyle.BackColor))
                {
                    using (Pen gridLinePen = new Pen(gridBrush))
                    {
                        // 绘制单元格背景和边框
                        e.Graphics.FillRectangle(backColorBrush, e.CellBounds);
                        if (e.ColumnIndex < (this.tables.ColumnCount - 1))
                        {
                            this.tables.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                            this.tables.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].ReadOnly = true;
                        }
                        else
                        {
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                            e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, Brushes.White, e.CellBounds.X + 2, e.CellBounds.Y + 2, StringFormat.GenericDefault);
                        }
                        // 绘制单元格底部边框
                        e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                        e.Handled = true;
                    }
                }
            }
        }
    }
}
