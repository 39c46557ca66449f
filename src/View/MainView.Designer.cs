namespace Logbook.Code.View
{
    partial class MainView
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            this.TreeViewIcons = new System.Windows.Forms.ImageList(this.components);
            this.imageListDrag = new System.Windows.Forms.ImageList(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvInformationWindow = new System.Windows.Forms.TreeView();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panelGraph = new System.Windows.Forms.Panel();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.loadDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mailTheDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flashTheCobaltToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadDivesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.unitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forcedMetricToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forcedImperialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.asOnCobaltToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.convertDbToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbackupDatabase = new System.Windows.Forms.ToolStripButton();
            this.tsAddDatabase = new System.Windows.Forms.ToolStripButton();
            this.tsEmailDatabase = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsFlashUnit = new System.Windows.Forms.ToolStripButton();
            this.tsUploadDives = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsLogout = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMetric = new System.Windows.Forms.ToolStripButton();
            this.tsImperial = new System.Windows.Forms.ToolStripButton();
            this.tsCobalt = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TreeViewIcons
            // 
            this.TreeViewIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("TreeViewIcons.ImageStream")));
            this.TreeViewIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.TreeViewIcons.Images.SetKeyName(0, "20130806033929514_easyicon_net_48.png");
            this.TreeViewIcons.Images.SetKeyName(1, "1363911015_administrator.png");
            this.TreeViewIcons.Images.SetKeyName(2, "Blue-folder-pictures-alt-256.png");
            this.TreeViewIcons.Images.SetKeyName(3, "24_empty_trash.png");
            this.TreeViewIcons.Images.SetKeyName(4, "23_full_trash.png");
            this.TreeViewIcons.Images.SetKeyName(5, "Dive_profile_-_repetitive.PNG");
            this.TreeViewIcons.Images.SetKeyName(6, "folder_go.png");
            this.TreeViewIcons.Images.SetKeyName(7, "folder_page.png");
            this.TreeViewIcons.Images.SetKeyName(8, "1363911015_administrator.png");
            // 
            // imageListDrag
            // 
            this.imageListDrag.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListDrag.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListDrag.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(938, 431);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(141, 30);
            this.button1.TabIndex = 4;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 49);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tvInformationWindow);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1205, 693);
            this.splitContainer1.SplitterDistance = 304;
            this.splitContainer1.SplitterWidth = 9;
            this.splitContainer1.TabIndex = 6;
            // 
            // tvInformationWindow
            // 
            this.tvInformationWindow.AllowDrop = true;
            this.tvInformationWindow.BackColor = System.Drawing.SystemColors.MenuText;
            this.tvInformationWindow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvInformationWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvInformationWindow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvInformationWindow.ForeColor = System.Drawing.SystemColors.Window;
            this.tvInformationWindow.HideSelection = false;
            this.tvInformationWindow.ImageIndex = 0;
            this.tvInformationWindow.ImageList = this.TreeViewIcons;
            this.tvInformationWindow.Indent = 24;
            this.tvInformationWindow.LineColor = System.Drawing.Color.Yellow;
            this.tvInformationWindow.Location = new System.Drawing.Point(0, 0);
            this.tvInformationWindow.Name = "tvInformationWindow";
            this.tvInformationWindow.SelectedImageIndex = 0;
            this.tvInformationWindow.Size = new System.Drawing.Size(304, 693);
            this.tvInformationWindow.StateImageList = this.TreeViewIcons;
            this.tvInformationWindow.TabIndex = 3;
            this.tvInformationWindow.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvInformationWindow_ItemDrag);
            this.tvInformationWindow.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvInformationWindow_NodeMouseClick);
            this.tvInformationWindow.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvInformationWindow_DragDrop);
            this.tvInformationWindow.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvInformationWindow_DragEnter);
            this.tvInformationWindow.DragOver += new System.Windows.Forms.DragEventHandler(this.tvInformationWindow_DragOver);
            this.tvInformationWindow.DragLeave += new System.EventHandler(this.tvInformationWindow_DragLeave);
            this.tvInformationWindow.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.tvInformationWindow_GiveFeedback);
            this.tvInformationWindow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvInformationWindow_MouseDown);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.panelGraph);
            this.splitContainer2.Panel2.Controls.Add(this.panelInfo);
            this.splitContainer2.Panel2MinSize = 0;
            this.splitContainer2.Size = new System.Drawing.Size(892, 693);
            this.splitContainer2.SplitterDistance = 352;
            this.splitContainer2.SplitterWidth = 9;
            this.splitContainer2.TabIndex = 0;
            // 
            // panelGraph
            // 
            this.panelGraph.BackColor = System.Drawing.Color.Black;
            this.panelGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGraph.Location = new System.Drawing.Point(0, 0);
            this.panelGraph.Name = "panelGraph";
            this.panelGraph.Size = new System.Drawing.Size(892, 352);
            this.panelGraph.TabIndex = 4;
            // 
            // panelInfo
            // 
            this.panelInfo.BackColor = System.Drawing.Color.Black;
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfo.Location = new System.Drawing.Point(0, 0);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(892, 332);
            this.panelInfo.TabIndex = 6;
            // 
            // msMenu
            // 
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.msMenu.Size = new System.Drawing.Size(1205, 24);
            this.msMenu.TabIndex = 7;
            this.msMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logoutToolStripMenuItem,
            this.toolStripSeparator1,
            this.loadDatabaseToolStripMenuItem,
            this.backupDatabaseToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // logoutToolStripMenuItem
            // 
            this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
            this.logoutToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.logoutToolStripMenuItem.Text = "Logout";
            this.logoutToolStripMenuItem.Click += new System.EventHandler(this.tsLogout_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(160, 6);
            // 
            // loadDatabaseToolStripMenuItem
            // 
            this.loadDatabaseToolStripMenuItem.Name = "loadDatabaseToolStripMenuItem";
            this.loadDatabaseToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.loadDatabaseToolStripMenuItem.Text = "Load Database";
            this.loadDatabaseToolStripMenuItem.Click += new System.EventHandler(this.tsAddDatabase_Click);
            // 
            // backupDatabaseToolStripMenuItem
            // 
            this.backupDatabaseToolStripMenuItem.Name = "backupDatabaseToolStripMenuItem";
            this.backupDatabaseToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.backupDatabaseToolStripMenuItem.Text = "Backup database";
            this.backupDatabaseToolStripMenuItem.Click += new System.EventHandler(this.tsbackupDatabase_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(160, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mailTheDatabaseToolStripMenuItem,
            this.flashTheCobaltToolStripMenuItem,
            this.downloadDivesToolStripMenuItem,
            this.toolStripSeparator3,
            this.unitsToolStripMenuItem,
            this.languagesToolStripMenuItem,
            this.convertDbToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // mailTheDatabaseToolStripMenuItem
            // 
            this.mailTheDatabaseToolStripMenuItem.Name = "mailTheDatabaseToolStripMenuItem";
            this.mailTheDatabaseToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.mailTheDatabaseToolStripMenuItem.Text = "Mail the database";
            this.mailTheDatabaseToolStripMenuItem.Click += new System.EventHandler(this.tsEmailDatabase_Click);
            // 
            // flashTheCobaltToolStripMenuItem
            // 
            this.flashTheCobaltToolStripMenuItem.Name = "flashTheCobaltToolStripMenuItem";
            this.flashTheCobaltToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.flashTheCobaltToolStripMenuItem.Text = "Flash the Cobalt";
            this.flashTheCobaltToolStripMenuItem.Click += new System.EventHandler(this.flashTheCobaltToolStripMenuItem_Click);
            // 
            // downloadDivesToolStripMenuItem
            // 
            this.downloadDivesToolStripMenuItem.Name = "downloadDivesToolStripMenuItem";
            this.downloadDivesToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.downloadDivesToolStripMenuItem.Text = "Download dives";
            this.downloadDivesToolStripMenuItem.Click += new System.EventHandler(this.downloadDivesToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(164, 6);
            // 
            // unitsToolStripMenuItem
            // 
            this.unitsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.forcedMetricToolStripMenuItem,
            this.forcedImperialToolStripMenuItem,
            this.asOnCobaltToolStripMenuItem});
            this.unitsToolStripMenuItem.Name = "unitsToolStripMenuItem";
            this.unitsToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.unitsToolStripMenuItem.Text = "Units";
            // 
            // forcedMetricToolStripMenuItem
            // 
            this.forcedMetricToolStripMenuItem.Name = "forcedMetricToolStripMenuItem";
            this.forcedMetricToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.forcedMetricToolStripMenuItem.Text = "Forced metric";
            this.forcedMetricToolStripMenuItem.Click += new System.EventHandler(this.forcedMetricToolStripMenuItem_Click);
            // 
            // forcedImperialToolStripMenuItem
            // 
            this.forcedImperialToolStripMenuItem.Name = "forcedImperialToolStripMenuItem";
            this.forcedImperialToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.forcedImperialToolStripMenuItem.Text = "Forced Imperial";
            this.forcedImperialToolStripMenuItem.Click += new System.EventHandler(this.forcedImperialToolStripMenuItem_Click);
            // 
            // asOnCobaltToolStripMenuItem
            // 
            this.asOnCobaltToolStripMenuItem.Name = "asOnCobaltToolStripMenuItem";
            this.asOnCobaltToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.asOnCobaltToolStripMenuItem.Text = "As on Cobalt";
            this.asOnCobaltToolStripMenuItem.Click += new System.EventHandler(this.asOnCobaltToolStripMenuItem_Click);
            // 
            // languagesToolStripMenuItem
            // 
            this.languagesToolStripMenuItem.Name = "languagesToolStripMenuItem";
            this.languagesToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.languagesToolStripMenuItem.Text = "Languages";
            // 
            // convertDbToolStripMenuItem
            // 
            this.convertDbToolStripMenuItem.Name = "convertDbToolStripMenuItem";
            this.convertDbToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.convertDbToolStripMenuItem.Text = "Convert Db";
            this.convertDbToolStripMenuItem.Click += new System.EventHandler(this.convertDbToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbackupDatabase,
            this.tsAddDatabase,
            this.tsEmailDatabase,
            this.toolStripSeparator4,
            this.tsFlashUnit,
            this.tsUploadDives,
            this.toolStripSeparator5,
            this.tsLogout,
            this.toolStripSeparator6,
            this.tsMetric,
            this.tsImperial,
            this.tsCobalt});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1205, 25);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbackupDatabase
            // 
            this.tsbackupDatabase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbackupDatabase.Image = ((System.Drawing.Image)(resources.GetObject("tsbackupDatabase.Image")));
            this.tsbackupDatabase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbackupDatabase.Name = "tsbackupDatabase";
            this.tsbackupDatabase.Size = new System.Drawing.Size(23, 22);
            this.tsbackupDatabase.Text = "toolStripButton1";
            this.tsbackupDatabase.ToolTipText = "Save divelog database";
            this.tsbackupDatabase.Click += new System.EventHandler(this.tsbackupDatabase_Click);
            // 
            // tsAddDatabase
            // 
            this.tsAddDatabase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAddDatabase.Image = ((System.Drawing.Image)(resources.GetObject("tsAddDatabase.Image")));
            this.tsAddDatabase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAddDatabase.Name = "tsAddDatabase";
            this.tsAddDatabase.Size = new System.Drawing.Size(23, 22);
            this.tsAddDatabase.Text = "toolStripButton2";
            this.tsAddDatabase.ToolTipText = "Load a divelog database";
            this.tsAddDatabase.Click += new System.EventHandler(this.tsAddDatabase_Click);
            // 
            // tsEmailDatabase
            // 
            this.tsEmailDatabase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsEmailDatabase.Image = ((System.Drawing.Image)(resources.GetObject("tsEmailDatabase.Image")));
            this.tsEmailDatabase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsEmailDatabase.Name = "tsEmailDatabase";
            this.tsEmailDatabase.Size = new System.Drawing.Size(23, 22);
            this.tsEmailDatabase.Text = "toolStripButton7";
            this.tsEmailDatabase.ToolTipText = "Email the database";
            this.tsEmailDatabase.Click += new System.EventHandler(this.tsEmailDatabase_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsFlashUnit
            // 
            this.tsFlashUnit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsFlashUnit.Image = ((System.Drawing.Image)(resources.GetObject("tsFlashUnit.Image")));
            this.tsFlashUnit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsFlashUnit.Name = "tsFlashUnit";
            this.tsFlashUnit.Size = new System.Drawing.Size(23, 22);
            this.tsFlashUnit.Text = "toolStripButton3";
            this.tsFlashUnit.ToolTipText = "Flash the Colbalt";
            this.tsFlashUnit.Click += new System.EventHandler(this.flashTheCobaltToolStripMenuItem_Click);
            // 
            // tsUploadDives
            // 
            this.tsUploadDives.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsUploadDives.Image = ((System.Drawing.Image)(resources.GetObject("tsUploadDives.Image")));
            this.tsUploadDives.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsUploadDives.Name = "tsUploadDives";
            this.tsUploadDives.Size = new System.Drawing.Size(23, 22);
            this.tsUploadDives.Text = "toolStripButton4";
            this.tsUploadDives.ToolTipText = "Download dives from the Cobalt";
            this.tsUploadDives.Click += new System.EventHandler(this.downloadDivesToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // tsLogout
            // 
            this.tsLogout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsLogout.Image = ((System.Drawing.Image)(resources.GetObject("tsLogout.Image")));
            this.tsLogout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsLogout.Name = "tsLogout";
            this.tsLogout.Size = new System.Drawing.Size(23, 22);
            this.tsLogout.Text = "toolStripButton6";
            this.tsLogout.ToolTipText = "logout";
            this.tsLogout.Click += new System.EventHandler(this.tsLogout_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tsMetric
            // 
            this.tsMetric.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMetric.Image = ((System.Drawing.Image)(resources.GetObject("tsMetric.Image")));
            this.tsMetric.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMetric.Name = "tsMetric";
            this.tsMetric.Size = new System.Drawing.Size(23, 22);
            this.tsMetric.Text = "toolStripButton1";
            this.tsMetric.ToolTipText = "Metric units";
            this.tsMetric.Click += new System.EventHandler(this.forcedMetricToolStripMenuItem_Click);
            // 
            // tsImperial
            // 
            this.tsImperial.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsImperial.Image = ((System.Drawing.Image)(resources.GetObject("tsImperial.Image")));
            this.tsImperial.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsImperial.Name = "tsImperial";
            this.tsImperial.Size = new System.Drawing.Size(23, 22);
            this.tsImperial.Text = "toolStripButton2";
            this.tsImperial.ToolTipText = "Imperial units";
            this.tsImperial.Click += new System.EventHandler(this.forcedImperialToolStripMenuItem_Click);
            // 
            // tsCobalt
            // 
            this.tsCobalt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCobalt.Image = global::Logbook.Properties.Resources.AsOnCobalt;
            this.tsCobalt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCobalt.Name = "tsCobalt";
            this.tsCobalt.Size = new System.Drawing.Size(23, 22);
            this.tsCobalt.Text = "As on Cobalt";
            this.tsCobalt.Click += new System.EventHandler(this.asOnCobaltToolStripMenuItem_Click);
            // 
            // MainView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1205, 742);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.msMenu);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.msMenu;
            this.Name = "MainView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ImageList TreeViewIcons;
        private System.Windows.Forms.ImageList imageListDrag;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView tvInformationWindow;
        private System.Windows.Forms.Panel panelGraph;
        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mailTheDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flashTheCobaltToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadDivesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem unitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem forcedMetricToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem forcedImperialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem asOnCobaltToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbackupDatabase;
        private System.Windows.Forms.ToolStripButton tsAddDatabase;
        private System.Windows.Forms.ToolStripButton tsFlashUnit;
        private System.Windows.Forms.ToolStripButton tsUploadDives;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tsLogout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsEmailDatabase;
        private System.Windows.Forms.ToolStripButton tsMetric;
        private System.Windows.Forms.ToolStripButton tsImperial;
        private System.Windows.Forms.ToolStripButton tsCobalt;
        private System.Windows.Forms.ToolStripMenuItem convertDbToolStripMenuItem;
    }
}
