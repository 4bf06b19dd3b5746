namespace hostool
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.fileList = new CCWin.SkinControl.SkinListBox();
            this.fileMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitem_use = new System.Windows.Forms.ToolStripMenuItem();
            this.mitem_bak = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tables = new CCWin.SkinControl.SkinDataGridView();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.domain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitem_add = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mitem_active = new System.Windows.Forms.ToolStripMenuItem();
            this.mitem_disable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mitem_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.mitem_del = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mitem_moveto = new System.Windows.Forms.ToolStripMenuItem();
            this.mitem_up = new System.Windows.Forms.ToolStripMenuItem();
            this.mitem_down = new System.Windows.Forms.ToolStripMenuItem();
            this.skinToolStrip1 = new CCWin.SkinControl.SkinToolStrip();
            this.btn_new = new System.Windows.Forms.ToolStripButton();
            this.btn_open = new System.Windows.Forms.ToolStripButton();
            this.btn_save = new System.Windows.Forms.ToolStripButton();
            this.btn_reload = new System.Windows.Forms.ToolStripButton();
            this.btn_active = new System.Windows.Forms.ToolStripButton();
            this.btn_disable = new System.Windows.Forms.ToolStripButton();
            this.btn_moveto = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.encoding = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.groups = new System.Windows.Forms.ToolStripComboBox();
            this.btn_open_dir = new System.Windows.Forms.ToolStripButton();
            this.btn_about = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.moveMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.fileMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tables)).BeginInit();
            this.tableMenu.SuspendLayout();
            this.skinToolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fileList
            // 
            this.fileList.Back = null;
            this.fileList.BorderColor = System.Drawing.Color.Silver;
            this.fileList.ContextMenuStrip = this.fileMenu;
            this.fileList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.fileList.FormattingEnabled = true;
            this.fileList.ItemHeight = 20;
            this.fileList.Location = new System.Drawing.Point(9, 61);
            this.fileList.MouseColor = System.Drawing.Color.SkyBlue;
            this.fileList.Name = "fileList";
            this.fileList.RowBackColor2 = System.Drawing.Color.FromArgb(235, 235, 235);
            this.fileList.SelectedColor = System.Drawing.Color.Red;
            this.fileList.Size = new System.Drawing.Size(207, 544);
            this.fileList.TabIndex = 1;
            this.fileList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.fileList_MouseDown);
            this.fileList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.fileList_MouseUp);
            // 
            // fileMenu
            // 
            this.fileMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitem_use,
            this.mitem_bak,
            this.删除ToolStripMenuItem});
            this.fileMenu.Name = "contextMenuStrip1";
            this.fileMenu.Size = new System.Drawing.Size(101, 70);
            // 
            // mitem_use
            // 
            this.mitem_use.Name = "mitem_use";
            this.mitem_use.Size = new System.Drawing.Size(100, 22);
            this.mitem_use.Text = "使用";
            this.mitem_use.Click += new System.EventHandler(this.mitem_use_Click);
            // 
            // mitem_bak
            // 
            this.mitem_bak.Name = "mitem_bak";
            this.mitem_bak.Size = new System.Drawing.Size(100, 22);
            this.mitem_bak.Text = "备份";
            this.mitem_bak.Click += new System.EventHandler(this.mitem_bak_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // tables
            // 
            this.tables.AllowUserToAddRows = false;
            this.tables.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(231, 246, 253);
            this.tables.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tables.BackgroundColor = System.Drawing.SystemColors.Window;
            this.tables.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tables.ColumnFont = null;
            this.tables.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tables.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.tables.ColumnHeadersHeight = 25;
            this.tables.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tables.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.status,
            this.domain,
            this.ip,
            this.desc});
            this.tables.ColumnSelectBackColor = System.Drawing.Color.DarkOrange;
            this.tables.ColumnSelectForeColor = System.Drawing.Color.Black;
            this.tables.ContextMenuStrip = this.tableMenu;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(59, 188, 240);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tables.DefaultCellStyle = dataGridViewCellStyle3;
            this.tables.EnableHeadersVisualStyles = false;
            this.tables.GridColor = System.Drawing.Color.LightSteelBlue;
            this.tables.HeadFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tables.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.tables.Location = new System.Drawing.Point(220, 61);
            this.tables.Name = "tables";
            this.tables.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.tables.RowHeadersVisible = false;
            this.tables.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DarkOrange;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.tables.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.tables.RowTemplate.Height = 23;
            this.tables.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tables.Size = new System.Drawing.Size(769, 544);
            this.tables.SkinGridColor = System.Drawing.Color.LightSteelBlue;
            this.tables.TabIndex = 2;
            this.tables.TitleBack = null;
            this.tables.TitleBackColorBegin = System.Drawing.Color.White;
            this.tables.TitleBackColorEnd = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tables.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.tables_CellBeginEdit);
            this.tables.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.tables_CellFormatting);
            this.tables.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tables_CellMouseUp);
            this.tables.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.tables_CellPainting);
            this.tables.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.tables_CellValueChanged);
            this.tables.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tables_MouseDown);
            this.tables.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tables_MouseUp);
            // 
            // status
            // 
            this.status.Frozen = true;
            this.status.HeaderText = "状态";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.status.Width = 70;
            // 
            // domain
            // 
            this.domain.Frozen = true;
            this.domain.HeaderText = "域名";
            this.domain.Name = "domain";
            this.domain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.domain.Width = 200;
            // 
            // ip
            // 
            this.ip.HeaderText = "IP地址";
            this.ip.Name = "ip";
            this.ip.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ip.Width = 130;
            // 
            // desc
            // 
            this.desc.HeaderText = "说明";
            this.desc.Name = "desc";
            this.desc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.desc.Width = 360;
            // 
            // tableMenu
            // 
            this.tableMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitem_add,
            this.toolStripSeparator3,
            this.mitem_active,
            this.mitem_disable,
            this.toolStripSeparator1,
            this.mitem_edit,
            this.mitem_del,
            this.toolStripSeparator2,
            this.mitem_moveto,
            this.mitem_up,
            this.mitem_down});
            this.tableMenu.Name = "contextMenuStrip1";
            this.tableMenu.Size = new System.Drawing.Size(113, 198);
            // 
            // mitem_add
            // 
            this.mitem_add.Name = "mitem_add";
            this.mitem_add.Size = new System.Drawing.Size(112, 22);
            this.mitem_add.Text = "新增";
            this.mitem_add.Click += new System.EventHandler(this.mitem_add_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(109, 6);
            // 
            // mitem_active
            // 
            this.mitem_active.Name = "mitem_active";
            this.mitem_active.Size = new System.Drawing.Size(112, 22);
            this.mitem_active.Text = "启用";
            this.mitem_active.Click += new System.EventHandler(this.mitem_active_Click);
            // 
            // mitem_disable
            // 
            this.mitem_disable.Name = "mitem_disable";
            this.mitem_disable.Size = new System.Drawing.Size(112, 22);
            this.mitem_disable.Text = "禁用";
            this.mitem_disable.Click += new System.EventHandler(this.mitem_disable_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(109, 6);
            // 
            // mitem_edit
            // 
            this.mitem_edit.Name = "mitem_edit";
            this.mitem_edit.Size = new System.Drawing.Size(112, 22);
            this.mitem_edit.Text = "编辑";
            this.mitem_edit.Click += new System.EventHandler(this.mitem_edit_Click);
            // 
            // mitem_del
            // 
            this.mitem_del.Name = "mitem_del";
            this.mitem_del.Size = new System.Drawing.Size(112, 22);
            this.mitem_del.Text = "删除";
            this.mitem_del.Click += new System.EventHandler(this.mitem_del_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(109, 6);
            // 
            // mitem_moveto
            // 
            this.mitem_moveto.Name = "mitem_moveto";
            this.mitem_moveto.Size = new System.Drawing.Size(112, 22);
            this.mitem_moveto.Text = "移动到";
            // 
            // mitem_up
            // 
            this.mitem_up.Name = "mitem_up";
            this.mitem_up.Size = new System.Drawing.Size(112, 22);
            this.mitem_up.Text = "上移";
            this.mitem_up.Click += new System.EventHandler(this.mitem_up_Click);
            // 
            // mitem_down
            // 
            this.mitem_down.Name = "mitem_down";
            this.mitem_down.Size = new System.Drawing.Size(112, 22);
            this.mitem_down.Text = "下移";
            this.mitem_down.Click += new System.EventHandler(this.mitem_down_Click);
            // 
            // skinToolStrip1
            // 
            this.skinToolStrip1.Arrow = System.Drawing.Color.Black;
            this.skinToolStrip1.Back = System.Drawing.Color.Black;
            this.skinToolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.skinToolStrip1.BackRadius = 4;
            this.skinToolStrip1.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStrip1.Base = System.Drawing.Color.Transparent;
            this.skinToolStrip1.BaseFore = System.Drawing.Color.Black;
            this.skinToolStrip1.BaseForeAnamorphosis = false;
            this.skinToolStrip1.BaseForeAnamorphosisBorder = 4;
            this.skinToolStrip1.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.skinToolStrip1.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.skinToolStrip1.BaseHoverFore = System.Drawing.Color.Black;
            this.skinToolStrip1.BaseItemAnamorphosis = true;
            this.skinToolStrip1.BaseItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.BaseItemBorderShow = true;
            this.skinToolStrip1.BaseItemDown = ((System.Drawing.Image)(resources.GetObject("skinToolStrip1.BaseItemDown")));
            this.skinToolStrip1.BaseItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("skinToolStrip1.BaseItemMouse")));
            this.skinToolStrip1.BaseItemNorml = null;
            this.skinToolStrip1.BaseItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.BaseItemRadius = 4;
            this.skinToolStrip1.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.BaseItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.BindTabControl = null;
            this.skinToolStrip1.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.skinToolStrip1.Fore = System.Drawing.Color.Black;
            this.skinToolStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.skinToolStrip1.HoverFore = System.Drawing.Color.Black;
            this.skinToolStrip1.ItemAnamorphosis = true;
            this.skinToolStrip1.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.ItemBorderShow = true;
            this.skinToolStrip1.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.skinToolStrip1.ItemRadius = 4;
            this.skinToolStrip1.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_new,
            this.btn_open,
            this.btn_save,
            this.btn_reload,
            this.btn_active,
            this.btn_disable,
            this.btn_moveto,
            this.toolStripLabel1,
            this.encoding,
            this.toolStripLabel2,
            this.groups,
            this.btn_open_dir,
            this.btn_about});
            this.skinToolStrip1.Location = new System.Drawing.Point(8, 30);
            this.skinToolStrip1.Name = "skinToolStrip1";
            this.skinToolStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.Size = new System.Drawing.Size(984, 25);
            this.skinToolStrip1.SkinAllColor = true;
            this.skinToolStrip1.TabIndex = 3;
            this.skinToolStrip1.Text = "skinToolStrip1";
            this.skinToolStrip1.TitleAnamorphosis = true;
            this.skinToolStrip1.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
            this.skinToolStrip1.TitleRadius = 4;
            this.skinToolStrip1.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // btn_new
            // 
            this.btn_new.ForeColor = System.Drawing.Color.White;
            this.btn_new.Image = global::hostool.Properties.Resources.newSession;
            this.btn_new.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(52, 22);
            this.btn_new.Text = "新建";
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_open
            // 
            this.btn_open.BackColor = System.Drawing.Color.White;
            this.btn_open.ForeColor = System.Drawing.Color.White;
            this.btn_open.Image = global::hostool.Properties.Resources.openSession;
            this.btn_open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_open.Name = "btn_open";
            this.btn_open.Size = new System.Drawing.Size(52, 22);
            this.btn_open.Text = "打开";
            this.btn_open.Click += new System.EventHandler(this.btn_open_Click);
            // 
            // btn_save
            // 
            this.btn_save.Image = global::hostool.Properties.Resources.Save_all_16px;
            this.btn_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(52, 22);
            this.btn_save.Text = "保存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_reload
            // 
            this.btn_reload.Image = global::hostool.Properties.Resources.refresh_24px;
            this.btn_reload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_reload.Name = "btn_reload";
            this.btn_reload.Size = new System.Drawing.Size(76, 22);
            this.btn_reload.Text = "重新加载";
            this.btn_reload.Click += new System.EventHandler(this.btn_reload_Click);
            // 
            // btn_active
            // 
            this.btn_active.Image = global::hostool.Properties.Resources.status_16px;
            this.btn_active.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_active.Name = "btn_active";
            this.btn_active.Size = new System.Drawing.Size(52, 22);
            this.btn_active.Text = "激活";
            this.btn_active.Click += new System.EventHandler(this.btn_active_Click);
            // 
            // btn_disable
            // 
            this.btn_disable.Image = global::hostool.Properties.Resources.locks;
            this.btn_disable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_disable.Name = "btn_disable";
            this.btn_disable.Size = new System.Drawing.Size(52, 22);
            this.btn_disable.Text = "禁用";
            this.btn_disable.Click += new System.EventHandler(this.btn_disable_Click);
            // 
            // btn_moveto
            // 
            this.btn_moveto.BackColor = System.Drawing.SystemColors.Control;
            this.btn_moveto.ForeColor = System.Drawing.Color.Red;
            this.btn_moveto.Image = global::hostool.Properties.Resources.theme;
            this.btn_moveto.ImageTransparentColor = System.Drawing.SystemColors.Control;
            this.btn_moveto.Name = "btn_moveto";
            this.btn_moveto.Size = new System.Drawing.Size(64, 22);
            this.btn_moveto.Text = "移动到";
            this.btn_moveto.Click += new System.EventHandler(this.btn_moveto_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Image = global::hostool.Properties.Resources.encoding;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(72, 22);
            this.toolStripLabel1.Text = "文件编码";
            // 
            // encoding
            // 
            this.encoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.encoding.Items.AddRange(new object[] {
            "gbk",
            "gb2312",
            "utf-8"});
            this.encoding.Name = "encoding";
            this.encoding.Size = new System.Drawing.Size(80, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Image = global::hostool.Properties.Resources.ftp;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(48, 22);
            this.toolStripLabel2.Text = "分组";
            // 
            // groups
            // 
            this.groups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.groups.DropDownWidth = 180;
            this.groups.Items.AddRange(new object[] {
            "全部"});
            this.groups.Name = "groups";
            this.groups.Size = new System.Drawing.Size(181, 25);
            this.groups.DropDownClosed += new System.EventHandler(this.groups_DropDownClosed);
            // 
            // btn_open_dir
            // 
            this.btn_open_dir.Image = global::hostool.Properties.Resources.openSession;
            this.btn_open_dir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_open_dir.Name = "btn_open_dir";
            this.btn_open_dir.Size = new System.Drawing.Size(107, 22);
            this.btn_open_dir.Text = "打开hosts目录";
            this.btn_open_dir.Click += new System.EventHandler(this.btn_open_dir_Click);
            // 
            // btn_about
            // 
            this.btn_about.Image = global::hostool.Properties.Resources.help;
            this.btn_about.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_about.Name = "btn_about";
            this.btn_about.Size = new System.Drawing.Size(52, 22);
            this.btn_about.Text = "关于";
            this.btn_about.Click += new System.EventHandler(this.btn_about_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "hosts";
            // 
            // moveMenu
            // 
            this.moveMenu.Name = "contextMenuStrip1";
            this.moveMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(419, 205);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(154, 80);
            this.panel1.TabIndex = 4;
            this.panel1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label1.Location = new System.Drawing.Point(41, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "保存成功！";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Teal;
            this.BackgroundImage = global::hostool.Properties.Resources.skin_04;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 10F);
            this.ClientSize = new System.Drawing.Size(1000, 614);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.skinToolStrip1);
            this.Controls.Add(this.tables);
            this.Controls.Add(this.fileList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1000, 614);
            this.MinimumSize = new System.Drawing.Size(1000, 614);
            this.Name = "Form1";
            this.Text = "Hosts Tool - Sample Author v1.1";
            this.TitleCenter = false;
            this.TitleColor = System.Drawing.Color.White;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.fileMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tables)).EndInit();
            this.tableMenu.ResumeLayout(false);
            this.skinToolStrip1.ResumeLayout(false);
            this.skinToolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CCWin.SkinControl.SkinListBox fileList;
        private CCWin.SkinControl.SkinDataGridView tables;
        private CCWin.SkinControl.SkinToolStrip skinToolStrip1;
        private System.Windows.Forms.ToolStripButton btn_new;
        private System.Windows.Forms.ToolStripButton btn_open;
        private System.Windows.Forms.ToolStripButton btn_save;
        private System.Windows.Forms.ToolStripButton btn_reload;
        private System.Windows.Forms.ToolStripButton btn_active;
        private System.Windows.Forms.ToolStripButton btn_disable;
        private System.Windows.Forms.ToolStripComboBox encoding;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox groups;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton btn_open_dir;
        private System.Windows.Forms.ToolStripButton btn_about;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewTextBoxColumn domain;
        private System.Windows.Forms.DataGridViewTextBoxColumn ip;
        private System.Windows.Forms.DataGridViewTextBoxColumn desc;
        private System.Windows.Forms.ContextMenuStrip tableMenu;
        private System.Windows.Forms.ToolStripMenuItem mitem_active;
        private System.Windows.Forms.ToolStripMenuItem mitem_disable;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mitem_edit;
        private System.Windows.Forms.ToolStripMenuItem mitem_add;
        private System.Windows.Forms.ToolStripMenuItem mitem_del;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mitem_moveto;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripButton btn_moveto;
        private System.Windows.Forms.ContextMenuStrip moveMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mitem_up;
        private System.Windows.Forms.ToolStripMenuItem mitem_down;
        private System.Windows.Forms.ContextMenuStrip fileMenu;
        private System.Windows.Forms.ToolStripMenuItem mitem_use;
        private System.Windows.Forms.ToolStripMenuItem mitem_bak;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
    }
}
