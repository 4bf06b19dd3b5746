/*
 * Dialog for adding an entry when item is null, or for editing the given one. Saving a new entry
 * builds it from the trimmed fields, appends it to the chosen group and passes it to the callback
 * with isnew true. Saving an edit changes the same HostItem in place and passes it with false.
 * Either way the form then closes, and cancel closes without calling the callback.
 */
using System;
using System.Collections.Generic;

namespace hostool
{
    public partial class EditForm : CCWin.Skin_Metro
    {
        public delegate void SaveCallback(HostItem item, bool isnew);
        private List<HostGroup> itemList;
        /// <summary>
        /// Null for a new entry.
        /// </summary>
        private HostItem item;
        private SaveCallback callback;
        public EditForm(List<HostGroup> itemList, HostItem item, SaveCallback callback)
        {
            InitializeComponent();
            this.itemList = itemList;
            this.item = item;
            this.callback = callback;
            // Group names are added in itemList order, so a combo index is also an index into
            // itemList; btn_save_Click relies on this.
            foreach (HostGroup group in itemList)
            {
                this.cmb_group.Items.Add(group.GroupName);
            }
            if (item == null)
            {
                this.Text = "新增";
                this.cmb_group.SelectedIndex = 0;
            }
            else
            {
                this.Text = "编辑";
                this.txt_ip.Text = item.Ip;
                this.txt_domain.Text = item.Domain;
                this.txt_desc.Text = item.Desc;
                // 分组只在新增时选择
                this.cmb_group.SelectedItem = item.GroupName;
                this.cmb_group.Enabled = false;
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (this.item == null)
            {
                HostGroup group = this.itemList[this.cmb_group.SelectedIndex];
                // Form1.nextId++ hands out the current value and then raises it, so new entries
                // get consecutive ids.
                HostItem newItem = new HostItem
                {
                    Id = Form1.nextId++,
                    Status = (int)HostStatus.Enable,
                    GroupName = group.GroupName,
                    Ip = this.txt_ip.Text.Trim(),
                    Domain = this.txt_domain.Text.Trim(),
                    Desc = this.txt_desc.Text.Trim()
                };
                group.Items.Add(newItem);
                this.callback(newItem, true);
            }
            else
            {
                // Only the text fields change here; the group stays as it was, since the combo is
                // disabled when editing.
                this.item.Ip = this.txt_ip.Text.Trim();
                this.item.Domain = this.txt_domain.Text.Trim();
                this.item.Desc = this.txt_desc.Text.Trim();
                this.callback(this.item, false);
            }
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
