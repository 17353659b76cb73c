namespace OutilsDeMesure
{
    partial class frm_Delete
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Delete));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tP_Versandanweisung = new System.Windows.Forms.TabPage();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tSB_SelectAll_Versandanweisung = new System.Windows.Forms.ToolStripButton();
            this.tSB_UnSelectAll_Versandanweisung = new System.Windows.Forms.ToolStripButton();
            this.cLB_Versandanweisung = new System.Windows.Forms.CheckedListBox();
            this.tP_Prueflinge = new System.Windows.Forms.TabPage();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tSB_SelectAll_Prueflinge = new System.Windows.Forms.ToolStripButton();
            this.tSB_UnSelectAll_Prueflinge = new System.Windows.Forms.ToolStripButton();
            this.cLB_Prueflinge = new System.Windows.Forms.CheckedListBox();
            this.tP_Baustellenversorgung = new System.Windows.Forms.TabPage();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tSB_SelectAll_Baustellenversorgung = new System.Windows.Forms.ToolStripButton();
            this.tSB_UnSelectAll_Baustellenversorgung = new System.Windows.Forms.ToolStripButton();
            this.cLB_Baustellenversorgung = new System.Windows.Forms.CheckedListBox();
            this.tP_Spezialwerkzeuge = new System.Windows.Forms.TabPage();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.tSB_SelectAll_Spezialwerkzeuge = new System.Windows.Forms.ToolStripButton();
            this.tSB_UnSelectAll_Spezialwerkzeuge = new System.Windows.Forms.ToolStripButton();
            this.cLB_Spezialwerkzeuge = new System.Windows.Forms.CheckedListBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.bnt_Delete = new System.Windows.Forms.Button();
            this.statusStripVA = new System.Windows.Forms.StatusStrip();
            this.tSS_Info = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bnt_Abbrechen = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tP_Versandanweisung.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.tP_Prueflinge.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tP_Baustellenversorgung.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.tP_Spezialwerkzeuge.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.statusStripVA.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tP_Versandanweisung);
            this.tabControl1.Controls.Add(this.tP_Prueflinge);
            this.tabControl1.Controls.Add(this.tP_Baustellenversorgung);
            this.tabControl1.Controls.Add(this.tP_Spezialwerkzeuge);
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.Location = new System.Drawing.Point(8, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(656, 256);
            this.tabControl1.TabIndex = 2;
            // 
            // tP_Versandanweisung
            // 
            this.tP_Versandanweisung.BackColor = System.Drawing.SystemColors.Control;
            this.tP_Versandanweisung.Controls.Add(this.toolStrip3);
            this.tP_Versandanweisung.Controls.Add(this.cLB_Versandanweisung);
            this.tP_Versandanweisung.ImageKey = "if_view_choose_15552.ico";
            this.tP_Versandanweisung.Location = new System.Drawing.Point(4, 26);
            this.tP_Versandanweisung.Name = "tP_Versandanweisung";
            this.tP_Versandanweisung.Padding = new System.Windows.Forms.Padding(3);
            this.tP_Versandanweisung.Size = new System.Drawing.Size(648, 226);
            this.tP_Versandanweisung.TabIndex = 0;
            this.tP_Versandanweisung.Text = "Versandanweisung";
            // 
            // toolStrip3
            // 
            this.toolStrip3.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSB_SelectAll_Versandanweisung,
            this.tSB_UnSelectAll_Versandanweisung});
            this.toolStrip3.Location = new System.Drawing.Point(3, 3);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(642, 25);
            this.toolStrip3.TabIndex = 21;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // tSB_SelectAll_Versandanweisung
            // 
            this.tSB_SelectAll_Versandanweisung.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_SelectAll_Versandanweisung.Image = ((System.Drawing.Image)(resources.GetObject("tSB_SelectAll_Versandanweisung.Image")));
            this.tSB_SelectAll_Versandanweisung.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_SelectAll_Versandanweisung.Name = "tSB_SelectAll_Versandanweisung";
            this.tSB_SelectAll_Versandanweisung.Size = new System.Drawing.Size(23, 22);
            this.tSB_SelectAll_Versandanweisung.Text = "Alle markieren";
            this.tSB_SelectAll_Versandanweisung.Click += new System.EventHandler(this.tSB_SelectAll_Versandanweisung_Click);
            // 
            // tSB_UnSelectAll_Versandanweisung
            // 
            this.tSB_UnSelectAll_Versandanweisung.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_UnSelectAll_Versandanweisung.Image = ((System.Drawing.Image)(resources.GetObject("tSB_UnSelectAll_Versandanweisung.Image")));
            this.tSB_UnSelectAll_Versandanweisung.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_UnSelectAll_Versandanweisung.Name = "tSB_UnSelectAll_Versandanweisung";
            this.tSB_UnSelectAll_Versandanweisung.Size = new System.Drawing.Size(23, 22);
            this.tSB_UnSelectAll_Versandanweisung.Text = "Alle demarkieren";
            this.tSB_UnSelectAll_Versandanweisung.Click += new System.EventHandler(this.tSB_UnSelectAll_Versandanweisung_Click);
            // 
            // cLB_Versandanweisung
            // 
            this.cLB_Versandanweisung.BackColor = System.Drawing.SystemColors.Control;
            this.cLB_Versandanweisung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cLB_Versandanweisung.FormattingEnabled = true;
            this.cLB_Versandanweisung.Items.AddRange(new object[] {
            "Va-Nr",
            "Auftrag",
            "Angelegt von",
            "Angelegt am",
            "Wrkzgnr",
            "Bezeichnung",
            "Nachname",
            "Lagerort",
            "Ort",
            "Baustelle",
            "Notiz"});
            this.cLB_Versandanweisung.Location = new System.Drawing.Point(8, 40);
            this.cLB_Versandanweisung.Name = "cLB_Versandanweisung";
            this.cLB_Versandanweisung.Size = new System.Drawing.Size(120, 165);
            this.cLB_Versandanweisung.TabIndex = 11;
            // 
            // tP_Prueflinge
            // 
            this.tP_Prueflinge.BackColor = System.Drawing.SystemColors.Control;
            this.tP_Prueflinge.Controls.Add(this.toolStrip1);
            this.tP_Prueflinge.Controls.Add(this.cLB_Prueflinge);
            this.tP_Prueflinge.ImageKey = "1482851139_tag-blue.png";
            this.tP_Prueflinge.Location = new System.Drawing.Point(4, 26);
            this.tP_Prueflinge.Name = "tP_Prueflinge";
            this.tP_Prueflinge.Padding = new System.Windows.Forms.Padding(3);
            this.tP_Prueflinge.Size = new System.Drawing.Size(648, 226);
            this.tP_Prueflinge.TabIndex = 1;
            this.tP_Prueflinge.Text = "Prüflinge";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSB_SelectAll_Prueflinge,
            this.tSB_UnSelectAll_Prueflinge});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(642, 25);
            this.toolStrip1.TabIndex = 19;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tSB_SelectAll_Prueflinge
            // 
            this.tSB_SelectAll_Prueflinge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_SelectAll_Prueflinge.Image = ((System.Drawing.Image)(resources.GetObject("tSB_SelectAll_Prueflinge.Image")));
            this.tSB_SelectAll_Prueflinge.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_SelectAll_Prueflinge.Name = "tSB_SelectAll_Prueflinge";
            this.tSB_SelectAll_Prueflinge.Size = new System.Drawing.Size(23, 22);
            this.tSB_SelectAll_Prueflinge.Text = "Alle markieren";
            this.tSB_SelectAll_Prueflinge.Click += new System.EventHandler(this.tSB_SelectAll_Prueflinge_Click);
            // 
            // tSB_UnSelectAll_Prueflinge
            // 
            this.tSB_UnSelectAll_Prueflinge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_UnSelectAll_Prueflinge.Image = ((System.Drawing.Image)(resources.GetObject("tSB_UnSelectAll_Prueflinge.Image")));
            this.tSB_UnSelectAll_Prueflinge.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_UnSelectAll_Prueflinge.Name = "tSB_UnSelectAll_Prueflinge";
            this.tSB_UnSelectAll_Prueflinge.Size = new System.Drawing.Size(23, 22);
            this.tSB_UnSelectAll_Prueflinge.Text = "Alle demarkieren";
            this.tSB_UnSelectAll_Prueflinge.Click += new System.EventHandler(this.tSB_UnSelectAll_Prueflinge_Click);
            // 
            // cLB_Prueflinge
            // 
            this.cLB_Prueflinge.BackColor = System.Drawing.SystemColors.Control;
            this.cLB_Prueflinge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cLB_Prueflinge.FormattingEnabled = true;
            this.cLB_Prueflinge.Items.AddRange(new object[] {
            "S/N",
            "Bezeichnung",
            "Lehre",
            "Status",
            "Fällig am",
            "Lagerort",
            "Verliehen an",
            "Notiz"});
            this.cLB_Prueflinge.Location = new System.Drawing.Point(8, 40);
            this.cLB_Prueflinge.Name = "cLB_Prueflinge";
            this.cLB_Prueflinge.Size = new System.Drawing.Size(120, 165);
            this.cLB_Prueflinge.TabIndex = 12;
            // 
            // tP_Baustellenversorgung
            // 
            this.tP_Baustellenversorgung.BackColor = System.Drawing.SystemColors.Control;
            this.tP_Baustellenversorgung.Controls.Add(this.toolStrip2);
            this.tP_Baustellenversorgung.Controls.Add(this.cLB_Baustellenversorgung);
            this.tP_Baustellenversorgung.ImageKey = "if_gear_wheel_50831.ico";
            this.tP_Baustellenversorgung.Location = new System.Drawing.Point(4, 26);
            this.tP_Baustellenversorgung.Name = "tP_Baustellenversorgung";
            this.tP_Baustellenversorgung.Padding = new System.Windows.Forms.Padding(3);
            this.tP_Baustellenversorgung.Size = new System.Drawing.Size(648, 226);
            this.tP_Baustellenversorgung.TabIndex = 2;
            this.tP_Baustellenversorgung.Text = "Baustellenversorgung";
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSB_SelectAll_Baustellenversorgung,
            this.tSB_UnSelectAll_Baustellenversorgung});
            this.toolStrip2.Location = new System.Drawing.Point(3, 3);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(642, 25);
            this.toolStrip2.TabIndex = 20;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tSB_SelectAll_Baustellenversorgung
            // 
            this.tSB_SelectAll_Baustellenversorgung.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_SelectAll_Baustellenversorgung.Image = ((System.Drawing.Image)(resources.GetObject("tSB_SelectAll_Baustellenversorgung.Image")));
            this.tSB_SelectAll_Baustellenversorgung.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_SelectAll_Baustellenversorgung.Name = "tSB_SelectAll_Baustellenversorgung";
            this.tSB_SelectAll_Baustellenversorgung.Size = new System.Drawing.Size(23, 22);
            this.tSB_SelectAll_Baustellenversorgung.Text = "Alle markieren";
            this.tSB_SelectAll_Baustellenversorgung.Click += new System.EventHandler(this.tSB_SelectAll_Baustellenversorgung_Click);
            // 
            // tSB_UnSelectAll_Baustellenversorgung
            // 
            this.tSB_UnSelectAll_Baustellenversorgung.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_UnSelectAll_Baustellenversorgung.Image = ((System.Drawing.Image)(resources.GetObject("tSB_UnSelectAll_Baustellenversorgung.Image")));
            this.tSB_UnSelectAll_Baustellenversorgung.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_UnSelectAll_Baustellenversorgung.Name = "tSB_UnSelectAll_Baustellenversorgung";
            this.tSB_UnSelectAll_Baustellenversorgung.Size = new System.Drawing.Size(23, 22);
            this.tSB_UnSelectAll_Baustellenversorgung.Text = "Alle demarkieren";
            this.tSB_UnSelectAll_Baustellenversorgung.Click += new System.EventHandler(this.tSB_UnSelectAll_Baustellenversorgung_Click);
            // 
            // cLB_Baustellenversorgung
            // 
            this.cLB_Baustellenversorgung.BackColor = System.Drawing.SystemColors.Control;
            this.cLB_Baustellenversorgung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cLB_Baustellenversorgung.FormattingEnabled = true;
            this.cLB_Baustellenversorgung.Items.AddRange(new object[] {
            "VA-Nr",
            "Nachname",
            "Wrkzgnr",
            "Bezeichnung",
            "Baustelle",
            "Lagerort",
            "Datum / Uhrzeit",
            "Notiz"});
            this.cLB_Baustellenversorgung.Location = new System.Drawing.Point(8, 40);
            this.cLB_Baustellenversorgung.Name = "cLB_Baustellenversorgung";
            this.cLB_Baustellenversorgung.Size = new System.Drawing.Size(120, 150);
            this.cLB_Baustellenversorgung.TabIndex = 13;
            // 
            // tP_Spezialwerkzeuge
            // 
            this.tP_Spezialwerkzeuge.BackColor = System.Drawing.SystemColors.Control;
            this.tP_Spezialwerkzeuge.Controls.Add(this.toolStrip4);
            this.tP_Spezialwerkzeuge.Controls.Add(this.cLB_Spezialwerkzeuge);
            this.tP_Spezialwerkzeuge.ImageKey = "if_control-center2_48016.png";
            this.tP_Spezialwerkzeuge.Location = new System.Drawing.Point(4, 26);
            this.tP_Spezialwerkzeuge.Name = "tP_Spezialwerkzeuge";
            this.tP_Spezialwerkzeuge.Padding = new System.Windows.Forms.Padding(3);
            this.tP_Spezialwerkzeuge.Size = new System.Drawing.Size(648, 226);
            this.tP_Spezialwerkzeuge.TabIndex = 3;
            this.tP_Spezialwerkzeuge.Text = "Spezialwerkzeuge";
            // 
            // toolStrip4
            // 
            this.toolStrip4.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSB_SelectAll_Spezialwerkzeuge,
            this.tSB_UnSelectAll_Spezialwerkzeuge});
            this.toolStrip4.Location = new System.Drawing.Point(3, 3);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(642, 25);
            this.toolStrip4.TabIndex = 20;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // tSB_SelectAll_Spezialwerkzeuge
            // 
            this.tSB_SelectAll_Spezialwerkzeuge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_SelectAll_Spezialwerkzeuge.Image = ((System.Drawing.Image)(resources.GetObject("tSB_SelectAll_Spezialwerkzeuge.Image")));
            this.tSB_SelectAll_Spezialwerkzeuge.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_SelectAll_Spezialwerkzeuge.Name = "tSB_SelectAll_Spezialwerkzeuge";
            this.tSB_SelectAll_Spezialwerkzeuge.Size = new System.Drawing.Size(23, 22);
            this.tSB_SelectAll_Spezialwerkzeuge.Text = "Alle markieren";
            this.tSB_SelectAll_Spezialwerkzeuge.Click += new System.EventHandler(this.tSB_SelectAll_Spezialwerkzeuge_Click);
            // 
            // tSB_UnSelectAll_Spezialwerkzeuge
            // 
            this.tSB_UnSelectAll_Spezialwerkzeuge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_UnSelectAll_Spezialwerkzeuge.Image = ((System.Drawing.Image)(resources.GetObject("tSB_UnSelectAll_Spezialwerkzeuge.Image")));
            this.tSB_UnSelectAll_Spezialwerkzeuge.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_UnSelectAll_Spezialwerkzeuge.Name = "tSB_UnSelectAll_Spezialwerkzeuge";
            this.tSB_UnSelectAll_Spezialwerkzeuge.Size = new System.Drawing.Size(23, 22);
            this.tSB_UnSelectAll_Spezialwerkzeuge.Text = "Alle demarkieren";
            this.tSB_UnSelectAll_Spezialwerkzeuge.Click += new System.EventHandler(this.tSB_UnSelectAll_Spezialwerkzeuge_Click);
            // 
            // cLB_Spezialwerkzeuge
            // 
            this.cLB_Spezialwerkzeuge.BackColor = System.Drawing.SystemColors.Control;
            this.cLB_Spezialwerkzeuge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cLB_Spezialwerkzeuge.FormattingEnabled = true;
            this.cLB_Spezialwerkzeuge.Items.AddRange(new object[] {
            "Wrkzgnr",
            "Bezeichnung",
            "Baureihe",
            "Geändert",
            "Lagerort",
            "Notiz"});
            this.cLB_Spezialwerkzeuge.Location = new System.Drawing.Point(8, 40);
            this.cLB_Spezialwerkzeuge.Name = "cLB_Spezialwerkzeuge";
            this.cLB_Spezialwerkzeuge.Size = new System.Drawing.Size(120, 165);
            this.cLB_Spezialwerkzeuge.TabIndex = 13;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "if_view_choose_15552.ico");
            this.imageList1.Images.SetKeyName(1, "1482851139_tag-blue.png");
            this.imageList1.Images.SetKeyName(2, "if_gear_wheel_50831.ico");
            this.imageList1.Images.SetKeyName(3, "if_control-center2_48016.png");
            // 
            // bnt_Delete
            // 
            this.bnt_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bnt_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnt_Delete.Image = ((System.Drawing.Image)(resources.GetObject("bnt_Delete.Image")));
            this.bnt_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnt_Delete.Location = new System.Drawing.Point(32, 288);
            this.bnt_Delete.Name = "bnt_Delete";
            this.bnt_Delete.Size = new System.Drawing.Size(166, 44);
            this.bnt_Delete.TabIndex = 3;
            this.bnt_Delete.Text = "Löschen";
            this.bnt_Delete.UseVisualStyleBackColor = true;
            this.bnt_Delete.Click += new System.EventHandler(this.bnt_Delete_Click);
            // 
            // statusStripVA
            // 
            this.statusStripVA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSS_Info});
            this.statusStripVA.Location = new System.Drawing.Point(0, 356);
            this.statusStripVA.Name = "statusStripVA";
            this.statusStripVA.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStripVA.Size = new System.Drawing.Size(676, 22);
            this.statusStripVA.TabIndex = 88;
            this.statusStripVA.Text = "statusStrip1";
            // 
            // tSS_Info
            // 
            this.tSS_Info.Name = "tSS_Info";
            this.tSS_Info.Size = new System.Drawing.Size(0, 17);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // bnt_Abbrechen
            // 
            this.bnt_Abbrechen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bnt_Abbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnt_Abbrechen.Image = ((System.Drawing.Image)(resources.GetObject("bnt_Abbrechen.Image")));
            this.bnt_Abbrechen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnt_Abbrechen.Location = new System.Drawing.Point(464, 288);
            this.bnt_Abbrechen.Name = "bnt_Abbrechen";
            this.bnt_Abbrechen.Size = new System.Drawing.Size(166, 44);
            this.bnt_Abbrechen.TabIndex = 89;
            this.bnt_Abbrechen.Text = "Abbrechen";
            this.bnt_Abbrechen.UseVisualStyleBackColor = true;
            this.bnt_Abbrechen.Click += new System.EventHandler(this.bnt_Abbrechen_Click);
            // 
            // frm_Delete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(676, 378);
            this.Controls.Add(this.bnt_Abbrechen);
            this.Controls.Add(this.statusStripVA);
            this.Controls.Add(this.bnt_Delete);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Delete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Textvervollständigung löschen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Delete_FormClosing);
            this.Load += new System.EventHandler(this.frm_Delete_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_Delete_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.tP_Versandanweisung.ResumeLayout(false);
            this.tP_Versandanweisung.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.tP_Prueflinge.ResumeLayout(false);
            this.tP_Prueflinge.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tP_Baustellenversorgung.ResumeLayout(false);
            this.tP_Baustellenversorgung.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tP_Spezialwerkzeuge.ResumeLayout(false);
            this.tP_Spezialwerkzeuge.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.statusStripVA.ResumeLayout(false);
            this.statusStripVA.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tP_Versandanweisung;
        private System.Windows.Forms.TabPage tP_Prueflinge;
        private System.Windows.Forms.CheckedListBox cLB_Versandanweisung;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button bnt_Delete;
        private System.Windows.Forms.CheckedListBox cLB_Prueflinge;
        private System.Windows.Forms.StatusStrip statusStripVA;
        private System.Windows.Forms.ToolStripStatusLabel tSS_Info;
        private System.Windows.Forms.TabPage tP_Baustellenversorgung;
        private System.Windows.Forms.CheckedListBox cLB_Baustellenversorgung;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tSB_SelectAll_Prueflinge;
        private System.Windows.Forms.ToolStripButton tSB_UnSelectAll_Prueflinge;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tSB_SelectAll_Baustellenversorgung;
        private System.Windows.Forms.ToolStripButton tSB_UnSelectAll_Baustellenversorgung;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton tSB_SelectAll_Versandanweisung;
        private System.Windows.Forms.ToolStripButton tSB_UnSelectAll_Versandanweisung;
        private System.Windows.Forms.TabPage tP_Spezialwerkzeuge;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton tSB_SelectAll_Spezialwerkzeuge;
        private System.Windows.Forms.ToolStripButton tSB_UnSelectAll_Spezialwerkzeuge;
        private System.Windows.Forms.CheckedListBox cLB_Spezialwerkzeuge;
        private System.Windows.Forms.Button bnt_Abbrechen;
    }
}
