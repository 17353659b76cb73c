namespace OutilsDeMesure
{
  partial class mdi_Main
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdi_Main));
      WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin();
      WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin1 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin();
      WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient1 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
      WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin();
      WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient2 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
      WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient3 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
      WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient4 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
      WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient3 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
      this.tiTiDa = new System.Windows.Forms.Timer(this.components);
      this.nIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
      this.cMS1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.meßwerkzeugeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.spezialwerkzeugeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
      this.layoutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.feedbackToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
      this.datenbankenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
      this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
      this.bearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.mnu_PDF = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
      this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
      this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
      this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
      this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
      this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
      this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
      this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
      this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
      this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
      this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.progressBarLoad = new System.Windows.Forms.ProgressBar();
      this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.TSMI_Datei = new System.Windows.Forms.ToolStripMenuItem();
      this.TSMI_Benutzer = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
      this.tSMI_Exit = new System.Windows.Forms.ToolStripMenuItem();
      this.TSMI_Werkzeuge = new System.Windows.Forms.ToolStripMenuItem();
      this.TSMI_Messwerkzeuge = new System.Windows.Forms.ToolStripMenuItem();
      this.spezialwerkzeugeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
      this.werkzeugentnahmeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.TSMI_Optionen = new System.Windows.Forms.ToolStripMenuItem();
      this.layoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
      this.TSMI_Delete = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
      this.consoleTSMI = new System.Windows.Forms.ToolStripMenuItem();
      this.TSMI_Ansicht = new System.Windows.Forms.ToolStripMenuItem();
      this.TSMI_Module = new System.Windows.Forms.ToolStripMenuItem();
      this.TSMI_Datenbanken = new System.Windows.Forms.ToolStripMenuItem();
      this.TSMI_Sicherung = new System.Windows.Forms.ToolStripMenuItem();
      this.TSMI_SicherungTools = new System.Windows.Forms.ToolStripMenuItem();
      this.TSMI_SicherungUser = new System.Windows.Forms.ToolStripMenuItem();
      this.TSMI_RueckSicherung = new System.Windows.Forms.ToolStripMenuItem();
      this.TSMI_RueckSicherungTools = new System.Windows.Forms.ToolStripMenuItem();
      this.TSMI_RueckSicherungUser = new System.Windows.Forms.ToolStripMenuItem();
      this.TSMI_Help = new System.Windows.Forms.ToolStripMenuItem();
      this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.handbuchPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
      this.feedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.newsflowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.datenbankenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.TSMI_Info = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.statusStrip1 = new System.Windows.Forms.StatusStrip();
      this.tSSUser = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
      this.tSSKey = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
      this.lblPfad = new System.Windows.Forms.ToolStripStatusLabel();
      this.tSSDate = new System.Windows.Forms.ToolStripStatusLabel();
      this.tSSTime = new System.Windows.Forms.ToolStripStatusLabel();
      this.cMS1.SuspendLayout();
      this.menuStrip1.SuspendLayout();
      this.statusStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // tiTiDa
      // 
      this.tiTiDa.Enabled = true;
      this.tiTiDa.Interval = 1000;
      this.tiTiDa.Tick += new System.EventHandler(this.tiTiDa_Tick);
      // 
      // nIcon1
      // 
      this.nIcon1.BalloonTipText = "ValdeTix";
      this.nIcon1.BalloonTipTitle = "Outils de Mesure 2020";
      this.nIcon1.ContextMenuStrip = this.cMS1;
      this.nIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("nIcon1.Icon")));
      this.nIcon1.Text = "Outils de Mesure 2020";
      this.nIcon1.Visible = true;
      this.nIcon1.Click += new System.EventHandler(this.nIcon1_Click);
      // 
      // cMS1
      // 
      this.cMS1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.cMS1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.meßwerkzeugeToolStripMenuItem,
            this.spezialwerkzeugeToolStripMenuItem,
            this.toolStripSeparator5,
            this.layoutToolStripMenuItem1,
            this.feedbackToolStripMenuItem1,
            this.toolStripSeparator6,
            this.datenbankenToolStripMenuItem1,
            this.infoToolStripMenuItem,
            this.toolStripSeparator11,
            this.exitToolStripMenuItem1});
      this.cMS1.Name = "contextMenuStrip1";
      this.cMS1.Size = new System.Drawing.Size(167, 176);
      // 
      // meßwerkzeugeToolStripMenuItem
      // 
      this.meßwerkzeugeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("meßwerkzeugeToolStripMenuItem.Image")));
      this.meßwerkzeugeToolStripMenuItem.Name = "meßwerkzeugeToolStripMenuItem";
      this.meßwerkzeugeToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
      this.meßwerkzeugeToolStripMenuItem.Text = "Prüflinge";
      this.meßwerkzeugeToolStripMenuItem.Click += new System.EventHandler(this.TSMI_Messwerkzeuge_Click);
      // 
      // spezialwerkzeugeToolStripMenuItem
      // 
      this.spezialwerkzeugeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("spezialwerkzeugeToolStripMenuItem.Image")));
      this.spezialwerkzeugeToolStripMenuItem.Name = "spezialwerkzeugeToolStripMenuItem";
      this.spezialwerkzeugeToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
      this.spezialwerkzeugeToolStripMenuItem.Text = "Spezialwerkzeuge";
      this.spezialwerkzeugeToolStripMenuItem.Click += new System.EventHandler(this.TSMI_Spezialwerkzeuge_Click);
      // 
      // toolStripSeparator5
      // 
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      this.toolStripSeparator5.Size = new System.Drawing.Size(163, 6);
      // 
      // layoutToolStripMenuItem1
      // 
      this.layoutToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("layoutToolStripMenuItem1.Image")));
      this.layoutToolStripMenuItem1.Name = "layoutToolStripMenuItem1";
      this.layoutToolStripMenuItem1.Size = new System.Drawing.Size(166, 22);
      this.layoutToolStripMenuItem1.Text = "Layout";
      this.layoutToolStripMenuItem1.Click += new System.EventHandler(this.layoutToolStripMenuItem_Click);
      // 
      // feedbackToolStripMenuItem1
      // 
      this.feedbackToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("feedbackToolStripMenuItem1.Image")));
      this.feedbackToolStripMenuItem1.Name = "feedbackToolStripMenuItem1";
      this.feedbackToolStripMenuItem1.Size = new System.Drawing.Size(166, 22);
      this.feedbackToolStripMenuItem1.Text = "Feedback";
      this.feedbackToolStripMenuItem1.Click += new System.EventHandler(this.feedbackToolStripMenuItem_Click);
      // 
      // toolStripSeparator6
      // 
      this.toolStripSeparator6.Name = "toolStripSeparator6";
      this.toolStripSeparator6.Size = new System.Drawing.Size(163, 6);
      // 
      // datenbankenToolStripMenuItem1
      // 
      this.datenbankenToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("datenbankenToolStripMenuItem1.Image")));
      this.datenbankenToolStripMenuItem1.Name = "datenbankenToolStripMenuItem1";
      this.datenbankenToolStripMenuItem1.Size = new System.Drawing.Size(166, 22);
      this.datenbankenToolStripMenuItem1.Text = "Datenbanken";
      this.datenbankenToolStripMenuItem1.Click += new System.EventHandler(this.datenbankenToolStripMenuItem_Click);
      // 
      // infoToolStripMenuItem
      // 
      this.infoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("infoToolStripMenuItem.Image")));
      this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
      this.infoToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
      this.infoToolStripMenuItem.Text = "Info";
      this.infoToolStripMenuItem.Click += new System.EventHandler(this.TSMI_Info_Click);
      // 
      // toolStripSeparator11
      // 
      this.toolStripSeparator11.Name = "toolStripSeparator11";
      this.toolStripSeparator11.Size = new System.Drawing.Size(163, 6);
      // 
      // exitToolStripMenuItem1
      // 
      this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
      this.exitToolStripMenuItem1.Size = new System.Drawing.Size(166, 22);
      this.exitToolStripMenuItem1.Text = "Exit";
      this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
      // 
      // dockPanel
      // 
      this.dockPanel.ActiveAutoHideContent = null;
      this.dockPanel.BackColor = System.Drawing.SystemColors.Control;
      this.dockPanel.DefaultFloatWindowSize = new System.Drawing.Size(0, 0);
      this.dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dockPanel.DockBackColor = System.Drawing.SystemColors.Control;
      this.dockPanel.ForeColor = System.Drawing.Color.Black;
      this.dockPanel.Location = new System.Drawing.Point(0, 24);
      this.dockPanel.Name = "dockPanel";
      this.dockPanel.ShowDocumentIcon = true;
      this.dockPanel.Size = new System.Drawing.Size(952, 589);
      dockPanelGradient1.EndColor = System.Drawing.SystemColors.Control;
      dockPanelGradient1.StartColor = System.Drawing.SystemColors.ActiveBorder;
      autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
      tabGradient1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      tabGradient1.StartColor = System.Drawing.SystemColors.ActiveCaption;
      tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
      autoHideStripSkin1.TabGradient = tabGradient1;
      autoHideStripSkin1.TextFont = new System.Drawing.Font("Calibri", 9.75F);
      dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
      tabGradient2.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
      tabGradient2.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      tabGradient2.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      tabGradient2.TextColor = System.Drawing.Color.Black;
      dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
      dockPanelGradient2.EndColor = System.Drawing.Color.Black;
      dockPanelGradient2.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      dockPanelGradient2.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
      tabGradient3.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      tabGradient3.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      tabGradient3.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      tabGradient3.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      dockPaneStripGradient1.InactiveTabGradient = tabGradient3;
      dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
      dockPaneStripSkin1.TextFont = new System.Drawing.Font("Calibri", 9.75F);
      tabGradient4.EndColor = System.Drawing.SystemColors.ActiveCaption;
      tabGradient4.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      tabGradient4.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
      tabGradient4.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
      dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient4;
      tabGradient5.EndColor = System.Drawing.SystemColors.Control;
      tabGradient5.StartColor = System.Drawing.SystemColors.Control;
      tabGradient5.TextColor = System.Drawing.SystemColors.ControlText;
      dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient5;
      dockPanelGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
      dockPanelGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
      dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
      tabGradient6.EndColor = System.Drawing.SystemColors.InactiveCaption;
      tabGradient6.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      tabGradient6.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
      tabGradient6.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
      dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient6;
      tabGradient7.EndColor = System.Drawing.Color.Transparent;
      tabGradient7.StartColor = System.Drawing.Color.Transparent;
      tabGradient7.TextColor = System.Drawing.SystemColors.ControlDarkDark;
      dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient7;
      dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
      dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
      this.dockPanel.Theme = new DockTheme(dockPanelSkin1);
      this.dockPanel.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow;
      this.dockPanel.TabIndex = 45;
      this.dockPanel.Visible = false;
      // 
      // bearbeitenToolStripMenuItem
      // 
      this.bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
      this.bearbeitenToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 6);
      // 
      // mnu_PDF
      // 
      this.mnu_PDF.Name = "mnu_PDF";
      this.mnu_PDF.Size = new System.Drawing.Size(32, 19);
      // 
      // toolStripSeparator9
      // 
      this.toolStripSeparator9.Name = "toolStripSeparator9";
      this.toolStripSeparator9.Size = new System.Drawing.Size(6, 6);
      // 
      // bindingNavigatorAddNewItem
      // 
      this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
      this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 23);
      // 
      // bindingNavigatorCountItem
      // 
      this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
      this.bindingNavigatorCountItem.Size = new System.Drawing.Size(23, 23);
      // 
      // bindingNavigatorDeleteItem
      // 
      this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
      this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 23);
      // 
      // bindingNavigatorMoveFirstItem
      // 
      this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
      this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 23);
      // 
      // bindingNavigatorMoveLastItem
      // 
      this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
      this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 23);
      // 
      // bindingNavigatorMoveNextItem
      // 
      this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
      this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 23);
      // 
      // bindingNavigatorMovePreviousItem
      // 
      this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
      this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 23);
      // 
      // bindingNavigatorPositionItem
      // 
      this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
      this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(100, 23);
      // 
      // bindingNavigatorSeparator
      // 
      this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
      this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 6);
      // 
      // bindingNavigatorSeparator1
      // 
      this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
      this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 6);
      // 
      // bindingNavigatorSeparator2
      // 
      this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
      this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 6);
      // 
      // progressBarLoad
      // 
      this.progressBarLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.progressBarLoad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.progressBarLoad.Location = new System.Drawing.Point(791, 7);
      this.progressBarLoad.Name = "progressBarLoad";
      this.progressBarLoad.Size = new System.Drawing.Size(155, 10);
      this.progressBarLoad.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
      this.progressBarLoad.TabIndex = 56;
      // 
      // menuStrip1
      // 
      this.menuStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menuStrip1.BackgroundImage")));
      this.menuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.TSMI_Datei,
            this.TSMI_Werkzeuge,
            this.TSMI_Optionen,
            this.TSMI_Ansicht,
            this.TSMI_Datenbanken,
            this.TSMI_Help});
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.ShowItemToolTips = true;
      this.menuStrip1.Size = new System.Drawing.Size(952, 24);
      this.menuStrip1.TabIndex = 59;
      this.menuStrip1.Text = "menuStrip2";
      this.menuStrip1.UseWaitCursor = true;
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(12, 20);
      // 
      // TSMI_Datei
      // 
      this.TSMI_Datei.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_Benutzer,
            this.toolStripSeparator10,
            this.tSMI_Exit});
      this.TSMI_Datei.Name = "TSMI_Datei";
      this.TSMI_Datei.Size = new System.Drawing.Size(46, 20);
      this.TSMI_Datei.Text = "&Datei";
      // 
      // TSMI_Benutzer
      // 
      this.TSMI_Benutzer.Enabled = false;
      this.TSMI_Benutzer.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_Benutzer.Image")));
      this.TSMI_Benutzer.Name = "TSMI_Benutzer";
      this.TSMI_Benutzer.ShortcutKeys = System.Windows.Forms.Keys.F7;
      this.TSMI_Benutzer.Size = new System.Drawing.Size(139, 22);
      this.TSMI_Benutzer.Text = "&Benutzer";
      this.TSMI_Benutzer.Click += new System.EventHandler(this.TSMI_Benutzer_Click);
      // 
      // toolStripSeparator10
      // 
      this.toolStripSeparator10.Name = "toolStripSeparator10";
      this.toolStripSeparator10.Size = new System.Drawing.Size(136, 6);
      // 
      // tSMI_Exit
      // 
      this.tSMI_Exit.Image = global::OutilsDeMesure.Properties.Resources.Error_Round;
      this.tSMI_Exit.Name = "tSMI_Exit";
      this.tSMI_Exit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
      this.tSMI_Exit.Size = new System.Drawing.Size(139, 22);
      this.tSMI_Exit.Text = "&Exit";
      this.tSMI_Exit.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
      // 
      // TSMI_Werkzeuge
      // 
      this.TSMI_Werkzeuge.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_Messwerkzeuge,
            this.spezialwerkzeugeToolStripMenuItem1,
            this.toolStripSeparator7,
            this.werkzeugentnahmeToolStripMenuItem});
      this.TSMI_Werkzeuge.Name = "TSMI_Werkzeuge";
      this.TSMI_Werkzeuge.Size = new System.Drawing.Size(77, 20);
      this.TSMI_Werkzeuge.Text = "&Werkzeuge";
      // 
      // TSMI_Messwerkzeuge
      // 
      this.TSMI_Messwerkzeuge.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_Messwerkzeuge.Image")));
      this.TSMI_Messwerkzeuge.Name = "TSMI_Messwerkzeuge";
      this.TSMI_Messwerkzeuge.ShortcutKeys = System.Windows.Forms.Keys.F2;
      this.TSMI_Messwerkzeuge.Size = new System.Drawing.Size(207, 22);
      this.TSMI_Messwerkzeuge.Text = "&Prüflinge";
      this.TSMI_Messwerkzeuge.Click += new System.EventHandler(this.TSMI_Messwerkzeuge_Click);
      // 
      // spezialwerkzeugeToolStripMenuItem1
      // 
      this.spezialwerkzeugeToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("spezialwerkzeugeToolStripMenuItem1.Image")));
      this.spezialwerkzeugeToolStripMenuItem1.Name = "spezialwerkzeugeToolStripMenuItem1";
      this.spezialwerkzeugeToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F3;
      this.spezialwerkzeugeToolStripMenuItem1.Size = new System.Drawing.Size(207, 22);
      this.spezialwerkzeugeToolStripMenuItem1.Text = "&Spezialwerkzeuge";
      this.spezialwerkzeugeToolStripMenuItem1.Click += new System.EventHandler(this.TSMI_Spezialwerkzeuge_Click);
      // 
      // toolStripSeparator7
      // 
      this.toolStripSeparator7.Name = "toolStripSeparator7";
      this.toolStripSeparator7.Size = new System.Drawing.Size(204, 6);
      // 
      // werkzeugentnahmeToolStripMenuItem
      // 
      this.werkzeugentnahmeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("werkzeugentnahmeToolStripMenuItem.Image")));
      this.werkzeugentnahmeToolStripMenuItem.Name = "werkzeugentnahmeToolStripMenuItem";
      this.werkzeugentnahmeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
      this.werkzeugentnahmeToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
      this.werkzeugentnahmeToolStripMenuItem.Text = "Baustellenversorgung";
      this.werkzeugentnahmeToolStripMenuItem.Click += new System.EventHandler(this.werkzeugentnahmeToolStripMenuItem_Click);
      // 
      // TSMI_Optionen
      // 
      this.TSMI_Optionen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.layoutToolStripMenuItem,
            this.toolStripSeparator8,
            this.TSMI_Delete,
            this.toolStripSeparator12,
            this.consoleTSMI});
      this.TSMI_Optionen.Name = "TSMI_Optionen";
      this.TSMI_Optionen.Size = new System.Drawing.Size(69, 20);
      this.TSMI_Optionen.Text = "&Optionen";
      // 
      // layoutToolStripMenuItem
      // 
      this.layoutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("layoutToolStripMenuItem.Image")));
      this.layoutToolStripMenuItem.Name = "layoutToolStripMenuItem";
      this.layoutToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
      this.layoutToolStripMenuItem.Size = new System.Drawing.Size(291, 22);
      this.layoutToolStripMenuItem.Text = "&Layout";
      this.layoutToolStripMenuItem.Click += new System.EventHandler(this.layoutToolStripMenuItem_Click);
      // 
      // toolStripSeparator8
      // 
      this.toolStripSeparator8.Name = "toolStripSeparator8";
      this.toolStripSeparator8.Size = new System.Drawing.Size(288, 6);
      // 
      // TSMI_Delete
      // 
      this.TSMI_Delete.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_Delete.Image")));
      this.TSMI_Delete.Name = "TSMI_Delete";
      this.TSMI_Delete.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
      this.TSMI_Delete.Size = new System.Drawing.Size(291, 22);
      this.TSMI_Delete.Text = "Textvervollständigung löschen";
      this.TSMI_Delete.Click += new System.EventHandler(this.TSMI_Textvervollstaendigung_Click);
      // 
      // toolStripSeparator12
      // 
      this.toolStripSeparator12.Name = "toolStripSeparator12";
      this.toolStripSeparator12.Size = new System.Drawing.Size(288, 6);
      // 
      // consoleTSMI
      // 
      this.consoleTSMI.Image = ((System.Drawing.Image)(resources.GetObject("consoleTSMI.Image")));
      this.consoleTSMI.Name = "consoleTSMI";
      this.consoleTSMI.ShortcutKeys = System.Windows.Forms.Keys.F6;
      this.consoleTSMI.Size = new System.Drawing.Size(291, 22);
      this.consoleTSMI.Text = "Console";
      this.consoleTSMI.Click += new System.EventHandler(this.consoleTSMI_Click);
      // 
      // TSMI_Ansicht
      // 
      this.TSMI_Ansicht.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_Module});
      this.TSMI_Ansicht.Name = "TSMI_Ansicht";
      this.TSMI_Ansicht.Size = new System.Drawing.Size(59, 20);
      this.TSMI_Ansicht.Text = "&Ansicht";
      this.TSMI_Ansicht.DropDownOpening += new System.EventHandler(this.toolStripMenuAnsicht_DropDownOpening);
      // 
      // TSMI_Module
      // 
      this.TSMI_Module.Enabled = false;
      this.TSMI_Module.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_Module.Image")));
      this.TSMI_Module.Name = "TSMI_Module";
      this.TSMI_Module.ShortcutKeys = System.Windows.Forms.Keys.F8;
      this.TSMI_Module.Size = new System.Drawing.Size(134, 22);
      this.TSMI_Module.Text = "Module";
      this.TSMI_Module.Click += new System.EventHandler(this.moduleToolStripMenuItem_Click);
      // 
      // TSMI_Datenbanken
      // 
      this.TSMI_Datenbanken.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_Sicherung,
            this.TSMI_RueckSicherung});
      this.TSMI_Datenbanken.Name = "TSMI_Datenbanken";
      this.TSMI_Datenbanken.Size = new System.Drawing.Size(89, 20);
      this.TSMI_Datenbanken.Text = "Datenbanken";
      this.TSMI_Datenbanken.DropDownOpened += new System.EventHandler(this.TSMI_Datenbanken_DropDownOpened);
      // 
      // TSMI_Sicherung
      // 
      this.TSMI_Sicherung.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_SicherungTools,
            this.TSMI_SicherungUser});
      this.TSMI_Sicherung.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_Sicherung.Image")));
      this.TSMI_Sicherung.Name = "TSMI_Sicherung";
      this.TSMI_Sicherung.Size = new System.Drawing.Size(152, 22);
      this.TSMI_Sicherung.Text = "Sicherung";
      // 
      // TSMI_SicherungTools
      // 
      this.TSMI_SicherungTools.Enabled = false;
      this.TSMI_SicherungTools.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_SicherungTools.Image")));
      this.TSMI_SicherungTools.Name = "TSMI_SicherungTools";
      this.TSMI_SicherungTools.ShortcutKeys = System.Windows.Forms.Keys.F9;
      this.TSMI_SicherungTools.Size = new System.Drawing.Size(169, 22);
      this.TSMI_SicherungTools.Text = "DB Werkzeuge";
      this.TSMI_SicherungTools.ToolTipText = "Datenbank der Werkzeuge sichern.";
      this.TSMI_SicherungTools.Click += new System.EventHandler(this.TSMI_SicherungTools_Click);
      // 
      // TSMI_SicherungUser
      // 
      this.TSMI_SicherungUser.Enabled = false;
      this.TSMI_SicherungUser.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_SicherungUser.Image")));
      this.TSMI_SicherungUser.Name = "TSMI_SicherungUser";
      this.TSMI_SicherungUser.ShortcutKeys = System.Windows.Forms.Keys.F10;
      this.TSMI_SicherungUser.Size = new System.Drawing.Size(169, 22);
      this.TSMI_SicherungUser.Text = "DB User";
      this.TSMI_SicherungUser.ToolTipText = "Datenbank der Benutzer sichern";
      this.TSMI_SicherungUser.Click += new System.EventHandler(this.TSMI_SicherungUser_Click);
      // 
      // TSMI_RueckSicherung
      // 
      this.TSMI_RueckSicherung.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_RueckSicherungTools,
            this.TSMI_RueckSicherungUser});
      this.TSMI_RueckSicherung.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_RueckSicherung.Image")));
      this.TSMI_RueckSicherung.Name = "TSMI_RueckSicherung";
      this.TSMI_RueckSicherung.Size = new System.Drawing.Size(152, 22);
      this.TSMI_RueckSicherung.Text = "Rücksicherung";
      // 
      // TSMI_RueckSicherungTools
      // 
      this.TSMI_RueckSicherungTools.Enabled = false;
      this.TSMI_RueckSicherungTools.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_RueckSicherungTools.Image")));
      this.TSMI_RueckSicherungTools.Name = "TSMI_RueckSicherungTools";
      this.TSMI_RueckSicherungTools.ShortcutKeys = System.Windows.Forms.Keys.F11;
      this.TSMI_RueckSicherungTools.Size = new System.Drawing.Size(175, 22);
      this.TSMI_RueckSicherungTools.Text = "DB Werkzeuge";
      this.TSMI_RueckSicherungTools.ToolTipText = "Gesicherte Datenbank der Werkzeuge einspielen.";
      this.TSMI_RueckSicherungTools.Click += new System.EventHandler(this.TSMI_RueckSicherungTools_Click);
      // 
      // TSMI_RueckSicherungUser
      // 
      this.TSMI_RueckSicherungUser.Enabled = false;
      this.TSMI_RueckSicherungUser.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_RueckSicherungUser.Image")));
      this.TSMI_RueckSicherungUser.Name = "TSMI_RueckSicherungUser";
      this.TSMI_RueckSicherungUser.ShortcutKeys = System.Windows.Forms.Keys.F12;
      this.TSMI_RueckSicherungUser.Size = new System.Drawing.Size(175, 22);
      this.TSMI_RueckSicherungUser.Text = "DB User";
      this.TSMI_RueckSicherungUser.ToolTipText = "Gesicherte Datenbank der Benutzer einspielen.";
      this.TSMI_RueckSicherungUser.Click += new System.EventHandler(this.TSMI_RueckSicherungUser_Click);
      // 
      // TSMI_Help
      // 
      this.TSMI_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hilfeToolStripMenuItem,
            this.handbuchPDFToolStripMenuItem,
            this.toolStripSeparator13,
            this.feedbackToolStripMenuItem,
            this.toolStripSeparator4,
            this.newsflowToolStripMenuItem,
            this.toolStripSeparator3,
            this.datenbankenToolStripMenuItem,
            this.TSMI_Info});
      this.TSMI_Help.Name = "TSMI_Help";
      this.TSMI_Help.Size = new System.Drawing.Size(24, 20);
      this.TSMI_Help.Text = "?";
      // 
      // hilfeToolStripMenuItem
      // 
      this.hilfeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("hilfeToolStripMenuItem.Image")));
      this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
      this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
      this.hilfeToolStripMenuItem.Text = "Hilfe";
      this.hilfeToolStripMenuItem.Click += new System.EventHandler(this.hilfeToolStripMenuItem_Click);
      // 
      // handbuchPDFToolStripMenuItem
      // 
      this.handbuchPDFToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("handbuchPDFToolStripMenuItem.Image")));
      this.handbuchPDFToolStripMenuItem.Name = "handbuchPDFToolStripMenuItem";
      this.handbuchPDFToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
      this.handbuchPDFToolStripMenuItem.Text = "Handbuch PDF";
      this.handbuchPDFToolStripMenuItem.Click += new System.EventHandler(this.handbuchPDFToolStripMenuItem_Click);
      // 
      // toolStripSeparator13
      // 
      this.toolStripSeparator13.Name = "toolStripSeparator13";
      this.toolStripSeparator13.Size = new System.Drawing.Size(151, 6);
      // 
      // feedbackToolStripMenuItem
      // 
      this.feedbackToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("feedbackToolStripMenuItem.Image")));
      this.feedbackToolStripMenuItem.Name = "feedbackToolStripMenuItem";
      this.feedbackToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
      this.feedbackToolStripMenuItem.Text = "Feedback";
      this.feedbackToolStripMenuItem.Click += new System.EventHandler(this.feedbackToolStripMenuItem_Click);
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(151, 6);
      // 
      // newsflowToolStripMenuItem
      // 
      this.newsflowToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newsflowToolStripMenuItem.Image")));
      this.newsflowToolStripMenuItem.Name = "newsflowToolStripMenuItem";
      this.newsflowToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
      this.newsflowToolStripMenuItem.Text = "Newsflow";
      this.newsflowToolStripMenuItem.Click += new System.EventHandler(this.newsflowToolStripMenuItem_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(151, 6);
      // 
      // datenbankenToolStripMenuItem
      // 
      this.datenbankenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("datenbankenToolStripMenuItem.Image")));
      this.datenbankenToolStripMenuItem.Name = "datenbankenToolStripMenuItem";
      this.datenbankenToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
      this.datenbankenToolStripMenuItem.Text = "Datenbanken";
      this.datenbankenToolStripMenuItem.Click += new System.EventHandler(this.datenbankenToolStripMenuItem_Click);
      // 
      // TSMI_Info
      // 
      this.TSMI_Info.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_Info.Image")));
      this.TSMI_Info.Name = "TSMI_Info";
      this.TSMI_Info.Size = new System.Drawing.Size(154, 22);
      this.TSMI_Info.Text = "Info";
      this.TSMI_Info.Click += new System.EventHandler(this.TSMI_Info_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(136, 6);
      // 
      // exitToolStripMenuItem
      // 
      this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
      this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
      this.exitToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
      this.exitToolStripMenuItem.Text = "&Exit";
      this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
      // 
      // statusStrip1
      // 
      this.statusStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSSUser,
            this.toolStripStatusLabel4,
            this.tSSKey,
            this.toolStripStatusLabel1,
            this.lblPfad,
            this.tSSDate,
            this.tSSTime});
      this.statusStrip1.Location = new System.Drawing.Point(0, 591);
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.ShowItemToolTips = true;
      this.statusStrip1.Size = new System.Drawing.Size(952, 22);
      this.statusStrip1.TabIndex = 61;
      this.statusStrip1.Text = "statusStrip1";
      this.statusStrip1.UseWaitCursor = true;
      // 
      // tSSUser
      // 
      this.tSSUser.Image = ((System.Drawing.Image)(resources.GetObject("tSSUser.Image")));
      this.tSSUser.Name = "tSSUser";
      this.tSSUser.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
      this.tSSUser.Size = new System.Drawing.Size(63, 17);
      this.tSSUser.Text = "---";
      this.tSSUser.ToolTipText = "Benutzer";
      // 
      // toolStripStatusLabel4
      // 
      this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
      this.toolStripStatusLabel4.Size = new System.Drawing.Size(10, 17);
      this.toolStripStatusLabel4.Text = "|";
      // 
      // tSSKey
      // 
      this.tSSKey.Image = ((System.Drawing.Image)(resources.GetObject("tSSKey.Image")));
      this.tSSKey.Name = "tSSKey";
      this.tSSKey.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
      this.tSSKey.Size = new System.Drawing.Size(63, 17);
      this.tSSKey.Text = "---";
      this.tSSKey.ToolTipText = "Schlüssel";
      // 
      // toolStripStatusLabel1
      // 
      this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
      this.toolStripStatusLabel1.Size = new System.Drawing.Size(10, 17);
      this.toolStripStatusLabel1.Text = "|";
      // 
      // lblPfad
      // 
      this.lblPfad.Image = ((System.Drawing.Image)(resources.GetObject("lblPfad.Image")));
      this.lblPfad.Name = "lblPfad";
      this.lblPfad.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
      this.lblPfad.Size = new System.Drawing.Size(63, 17);
      this.lblPfad.Text = "---";
      // 
      // tSSDate
      // 
      this.tSSDate.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
      this.tSSDate.Image = ((System.Drawing.Image)(resources.GetObject("tSSDate.Image")));
      this.tSSDate.Name = "tSSDate";
      this.tSSDate.Padding = new System.Windows.Forms.Padding(0, 0, 150, 0);
      this.tSSDate.Size = new System.Drawing.Size(188, 17);
      this.tSSDate.Text = "---";
      // 
      // tSSTime
      // 
      this.tSSTime.Image = ((System.Drawing.Image)(resources.GetObject("tSSTime.Image")));
      this.tSSTime.Name = "tSSTime";
      this.tSSTime.Padding = new System.Windows.Forms.Padding(0, 0, 150, 0);
      this.tSSTime.Size = new System.Drawing.Size(540, 17);
      this.tSSTime.Spring = true;
      this.tSSTime.Text = "---";
      // 
      // mdi_Main
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(952, 613);
      this.Controls.Add(this.progressBarLoad);
      this.Controls.Add(this.dockPanel);
      this.Controls.Add(this.statusStrip1);
      this.Controls.Add(this.menuStrip1);
      this.DoubleBuffered = true;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.IsMdiContainer = true;
      this.Name = "mdi_Main";
      this.Text = "Outils de Mesure V. 2020";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mdi_Main_FormClosing);
      this.Load += new System.EventHandler(this.mdi_Main_Load);
      this.Shown += new System.EventHandler(this.mdi_Main_Shown);
      this.SizeChanged += new System.EventHandler(this.mdi_Main_SizeChanged);
      this.cMS1.ResumeLayout(false);
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    private System.Windows.Forms.ToolStripMenuItem bearbeitenToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.Timer tiTiDa;
    private System.Windows.Forms.NotifyIcon nIcon1;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
    private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
    private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
    private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
    private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
    private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
    private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
    private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
    private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
    private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
    private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
    private System.Windows.Forms.ToolStripMenuItem mnu_PDF;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
    internal WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel;
    private System.Windows.Forms.ProgressBar progressBarLoad;
    private System.ComponentModel.BackgroundWorker backgroundWorker1;
    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem TSMI_Werkzeuge;
    private System.Windows.Forms.ToolStripMenuItem TSMI_Messwerkzeuge;
    private System.Windows.Forms.ToolStripMenuItem spezialwerkzeugeToolStripMenuItem1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
    private System.Windows.Forms.ToolStripMenuItem werkzeugentnahmeToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem TSMI_Optionen;
    private System.Windows.Forms.ToolStripMenuItem layoutToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
    private System.Windows.Forms.ToolStripMenuItem consoleTSMI;
    private System.Windows.Forms.ToolStripMenuItem TSMI_Datenbanken;
    private System.Windows.Forms.ToolStripMenuItem TSMI_Sicherung;
    private System.Windows.Forms.ToolStripMenuItem TSMI_SicherungTools;
    private System.Windows.Forms.ToolStripMenuItem TSMI_SicherungUser;
    private System.Windows.Forms.ToolStripMenuItem TSMI_RueckSicherung;
    private System.Windows.Forms.ToolStripMenuItem TSMI_RueckSicherungTools;
    private System.Windows.Forms.ToolStripMenuItem TSMI_RueckSicherungUser;
    private System.Windows.Forms.ToolStripMenuItem TSMI_Help;
    private System.Windows.Forms.ToolStripMenuItem feedbackToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripMenuItem newsflowToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripMenuItem datenbankenToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem TSMI_Info;
    private System.Windows.Forms.ContextMenuStrip cMS1;
    private System.Windows.Forms.ToolStripMenuItem meßwerkzeugeToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem spezialwerkzeugeToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    private System.Windows.Forms.ToolStripMenuItem layoutToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem feedbackToolStripMenuItem1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    private System.Windows.Forms.ToolStripMenuItem datenbankenToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
    private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.ToolStripStatusLabel tSSUser;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
    private System.Windows.Forms.ToolStripStatusLabel tSSKey;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    private System.Windows.Forms.ToolStripStatusLabel lblPfad;
    private System.Windows.Forms.ToolStripStatusLabel tSSDate;
    private System.Windows.Forms.ToolStripStatusLabel tSSTime;
    private System.Windows.Forms.ToolStripMenuItem TSMI_Datei;
    private System.Windows.Forms.ToolStripMenuItem TSMI_Benutzer;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
    private System.Windows.Forms.ToolStripMenuItem tSMI_Exit;
    private System.Windows.Forms.ToolStripMenuItem TSMI_Delete;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
    private System.Windows.Forms.ToolStripMenuItem TSMI_Ansicht;
    private System.Windows.Forms.ToolStripMenuItem TSMI_Module;
    private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
    private System.Windows.Forms.ToolStripMenuItem handbuchPDFToolStripMenuItem;
  }
}
