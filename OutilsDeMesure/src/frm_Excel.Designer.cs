namespace OutilsDeMesure
{
    partial class frm_Excel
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Excel));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("keine Daten", 0, 0);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Kontierung", new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("keine Daten", 0, 0);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Mitarbeiter", new System.Windows.Forms.TreeNode[] {
            treeNode3});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("keine Daten", 0, 0);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Baustelle", new System.Windows.Forms.TreeNode[] {
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("keine Daten", 0, 0);
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Datum", new System.Windows.Forms.TreeNode[] {
            treeNode7});
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("keine Daten");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Tag der Entnahme", new System.Windows.Forms.TreeNode[] {
            treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("keine Daten");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Tag der Rückgabe", new System.Windows.Forms.TreeNode[] {
            treeNode11});
            this.dGV_ExcelDatei = new System.Windows.Forms.DataGridView();
            this.Buchbar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Erfassen = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Menge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Werkzeugnummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bedarf_vorhanden = new System.Windows.Forms.DataGridViewImageColumn();
            this.Im_Lager = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LgBestandNB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lagerort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSSInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSSInfoLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSSLabelProg = new System.Windows.Forms.ToolStripStatusLabel();
            this.prgBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSSL_Buchung = new System.Windows.Forms.ToolStripStatusLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tV_Stammdaten = new System.Windows.Forms.TreeView();
            this.telreLixV2014DeuDataSet = new OutilsDeMesure.TelreLixV2014DeuDataSet();
            this.werkzeugentnahmeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.werkzeugentnahmeTableAdapter = new OutilsDeMesure.TelreLixV2014DeuDataSetTableAdapters.WerkzeugentnahmeTableAdapter();
            this.tableAdapterManager = new OutilsDeMesure.TelreLixV2014DeuDataSetTableAdapters.TableAdapterManager();
            this.spezialwerkzeugeTableAdapter = new OutilsDeMesure.TelreLixV2014DeuDataSetTableAdapters.SpezialwerkzeugeTableAdapter();
            this.spezialwerkzeugeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.spezialwerkzeugeBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bnt_TabelleLaden = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Mitnahme = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bnt_Close = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_ExcelDatei)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.telreLixV2014DeuDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.werkzeugentnahmeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spezialwerkzeugeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spezialwerkzeugeBindingNavigator)).BeginInit();
            this.spezialwerkzeugeBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // dGV_ExcelDatei
            // 
            this.dGV_ExcelDatei.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dGV_ExcelDatei.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dGV_ExcelDatei.BackgroundColor = System.Drawing.SystemColors.InactiveCaption;
            this.dGV_ExcelDatei.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dGV_ExcelDatei.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGV_ExcelDatei.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dGV_ExcelDatei.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dGV_ExcelDatei.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Buchbar,
            this.Erfassen,
            this.Menge,
            this.Werkzeugnummer,
            this.Bezeichnung,
            this.Bedarf_vorhanden,
            this.Im_Lager,
            this.LgBestandNB,
            this.Lagerort});
            this.dGV_ExcelDatei.Location = new System.Drawing.Point(0, 35);
            this.dGV_ExcelDatei.Name = "dGV_ExcelDatei";
            this.dGV_ExcelDatei.RowHeadersWidth = 20;
            this.dGV_ExcelDatei.Size = new System.Drawing.Size(802, 395);
            this.dGV_ExcelDatei.TabIndex = 5;
            this.dGV_ExcelDatei.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dGV_ExcelDatei_ColumnWidthChanged);
            this.dGV_ExcelDatei.CurrentCellDirtyStateChanged += new System.EventHandler(this.dGV_ExcelDatei_CurrentCellDirtyStateChanged);
            // 
            // Buchbar
            // 
            this.Buchbar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Buchbar.Frozen = true;
            this.Buchbar.HeaderText = "Buch";
            this.Buchbar.Name = "Buchbar";
            this.Buchbar.ReadOnly = true;
            this.Buchbar.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Buchbar.ToolTipText = "Buchen";
            this.Buchbar.Width = 40;
            // 
            // Erfassen
            // 
            this.Erfassen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Erfassen.HeaderText = "Erf";
            this.Erfassen.Name = "Erfassen";
            this.Erfassen.ReadOnly = true;
            this.Erfassen.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Erfassen.ToolTipText = "Erfassen";
            this.Erfassen.Width = 40;
            // 
            // Menge
            // 
            this.Menge.HeaderText = "Menge";
            this.Menge.Name = "Menge";
            this.Menge.ReadOnly = true;
            this.Menge.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Menge.ToolTipText = "Gewünschte Menge";
            // 
            // Werkzeugnummer
            // 
            this.Werkzeugnummer.HeaderText = "Werkzeugnummer";
            this.Werkzeugnummer.Name = "Werkzeugnummer";
            this.Werkzeugnummer.ReadOnly = true;
            this.Werkzeugnummer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Werkzeugnummer.ToolTipText = "Werkzeugnummer";
            // 
            // Bezeichnung
            // 
            this.Bezeichnung.HeaderText = "Bezeichnung";
            this.Bezeichnung.Name = "Bezeichnung";
            this.Bezeichnung.ToolTipText = "Bezeichnung";
            // 
            // Bedarf_vorhanden
            // 
            this.Bedarf_vorhanden.HeaderText = "BV";
            this.Bedarf_vorhanden.Image = global::OutilsDeMesure.Properties.Resources.Check;
            this.Bedarf_vorhanden.Name = "Bedarf_vorhanden";
            this.Bedarf_vorhanden.ReadOnly = true;
            this.Bedarf_vorhanden.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Bedarf_vorhanden.ToolTipText = "Bedarf vorhanden";
            // 
            // Im_Lager
            // 
            this.Im_Lager.HeaderText = "Best.a.Lg";
            this.Im_Lager.Name = "Im_Lager";
            this.Im_Lager.ReadOnly = true;
            this.Im_Lager.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Im_Lager.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Im_Lager.ToolTipText = "Bestand am Lager";
            // 
            // LgBestandNB
            // 
            this.LgBestandNB.HeaderText = "LgBest.nB";
            this.LgBestandNB.Name = "LgBestandNB";
            this.LgBestandNB.ReadOnly = true;
            this.LgBestandNB.ToolTipText = "Lagerbestand nach Buchung";
            // 
            // Lagerort
            // 
            this.Lagerort.HeaderText = "Lagerort";
            this.Lagerort.Name = "Lagerort";
            this.Lagerort.ReadOnly = true;
            this.Lagerort.ToolTipText = "Lagerort";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSSInfo,
            this.tSSInfoLabel,
            this.toolStripStatusLabel3,
            this.tSSLabelProg,
            this.prgBar,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1,
            this.tSSL_Buchung});
            this.statusStrip1.Location = new System.Drawing.Point(0, 437);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1112, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tSSInfo
            // 
            this.tSSInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tSSInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tSSInfo.Image = ((System.Drawing.Image)(resources.GetObject("tSSInfo.Image")));
            this.tSSInfo.Name = "tSSInfo";
            this.tSSInfo.Size = new System.Drawing.Size(16, 17);
            // 
            // tSSInfoLabel
            // 
            this.tSSInfoLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tSSInfoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tSSInfoLabel.Name = "tSSInfoLabel";
            this.tSSInfoLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel3.Text = "|";
            // 
            // tSSLabelProg
            // 
            this.tSSLabelProg.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tSSLabelProg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tSSLabelProg.Name = "tSSLabelProg";
            this.tSSLabelProg.Size = new System.Drawing.Size(0, 17);
            // 
            // prgBar
            // 
            this.prgBar.Name = "prgBar";
            this.prgBar.Size = new System.Drawing.Size(100, 16);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel1.Text = "|";
            // 
            // tSSL_Buchung
            // 
            this.tSSL_Buchung.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tSSL_Buchung.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tSSL_Buchung.Name = "tSSL_Buchung";
            this.tSSL_Buchung.Size = new System.Drawing.Size(22, 17);
            this.tSSL_Buchung.Text = "---";
            this.tSSL_Buchung.TextChanged += new System.EventHandler(this.tSSL_Buchung_TextChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "1448223211_1-06.png");
            this.imageList1.Images.SetKeyName(1, "1448220213_matureman1.png");
            this.imageList1.Images.SetKeyName(2, "1448220252_schedule.png");
            this.imageList1.Images.SetKeyName(3, "1448220260_preferences-system-time.png");
            this.imageList1.Images.SetKeyName(4, "1448220297_industry.png");
            this.imageList1.Images.SetKeyName(5, "1448220367_stock_reverse-order-16.png");
            this.imageList1.Images.SetKeyName(6, "1448223460_config-date.png");
            this.imageList1.Images.SetKeyName(7, "1448330524_Stop_sign.png");
            // 
            // tV_Stammdaten
            // 
            this.tV_Stammdaten.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tV_Stammdaten.ForeColor = System.Drawing.Color.Navy;
            this.tV_Stammdaten.HideSelection = false;
            this.tV_Stammdaten.ImageIndex = 0;
            this.tV_Stammdaten.ImageList = this.imageList1;
            this.tV_Stammdaten.Location = new System.Drawing.Point(808, 35);
            this.tV_Stammdaten.Name = "tV_Stammdaten";
            treeNode1.ImageIndex = 0;
            treeNode1.Name = "UK_Kontierung";
            treeNode1.SelectedImageIndex = 0;
            treeNode1.Text = "keine Daten";
            treeNode2.ImageIndex = 5;
            treeNode2.Name = "Kn_Kontierung";
            treeNode2.Text = "Kontierung";
            treeNode3.ImageIndex = 0;
            treeNode3.Name = "UK_Name";
            treeNode3.SelectedImageIndex = 0;
            treeNode3.Text = "keine Daten";
            treeNode4.ImageIndex = 1;
            treeNode4.Name = "Kn_Mitarbeiter";
            treeNode4.Text = "Mitarbeiter";
            treeNode5.ImageIndex = 0;
            treeNode5.Name = "UK_Baustelle";
            treeNode5.SelectedImageIndex = 0;
            treeNode5.Text = "keine Daten";
            treeNode6.ImageIndex = 4;
            treeNode6.Name = "Kn_Baustelle";
            treeNode6.Text = "Baustelle";
            treeNode7.ImageIndex = 0;
            treeNode7.Name = "UK_AktuellesDatum";
            treeNode7.SelectedImageIndex = 0;
            treeNode7.Text = "keine Daten";
            treeNode8.ImageIndex = 6;
            treeNode8.Name = "Kn_AktuellesDatum";
            treeNode8.Text = "Datum";
            treeNode9.Name = "UK_TagDerEntnahme";
            treeNode9.Text = "keine Daten";
            treeNode10.ImageIndex = 2;
            treeNode10.Name = "Kn_Entnahme";
            treeNode10.Text = "Tag der Entnahme";
            treeNode11.Name = "UK_TagDerRueckgabe";
            treeNode11.Text = "keine Daten";
            treeNode12.ImageIndex = 3;
            treeNode12.Name = "Kn_Rueckgabe";
            treeNode12.Text = "Tag der Rückgabe";
            this.tV_Stammdaten.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode4,
            treeNode6,
            treeNode8,
            treeNode10,
            treeNode12});
            this.tV_Stammdaten.SelectedImageIndex = 0;
            this.tV_Stammdaten.Size = new System.Drawing.Size(303, 395);
            this.tV_Stammdaten.TabIndex = 12;
            // 
            // telreLixV2014DeuDataSet
            // 
            this.telreLixV2014DeuDataSet.DataSetName = "TelreLixV2014DeuDataSet";
            this.telreLixV2014DeuDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // werkzeugentnahmeBindingSource
            // 
            this.werkzeugentnahmeBindingSource.DataMember = "Werkzeugentnahme";
            this.werkzeugentnahmeBindingSource.DataSource = this.telreLixV2014DeuDataSet;
            // 
            // werkzeugentnahmeTableAdapter
            // 
            this.werkzeugentnahmeTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.IntroTableAdapter = null;
            this.tableAdapterManager.MeßwerkzeugeTableAdapter = null;
            this.tableAdapterManager.PicPfadTableAdapter = null;
            this.tableAdapterManager.SpezialwerkzeugeTableAdapter = this.spezialwerkzeugeTableAdapter;
            this.tableAdapterManager.UpdateOrder = OutilsDeMesure.TelreLixV2014DeuDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.VersandAnweisungTableAdapter = null;
            this.tableAdapterManager.WerkzeugentnahmeTableAdapter = this.werkzeugentnahmeTableAdapter;
            // 
            // spezialwerkzeugeTableAdapter
            // 
            this.spezialwerkzeugeTableAdapter.ClearBeforeFill = true;
            // 
            // spezialwerkzeugeBindingSource
            // 
            this.spezialwerkzeugeBindingSource.DataMember = "Spezialwerkzeuge";
            this.spezialwerkzeugeBindingSource.DataSource = this.telreLixV2014DeuDataSet;
            // 
            // spezialwerkzeugeBindingNavigator
            // 
            this.spezialwerkzeugeBindingNavigator.AddNewItem = null;
            this.spezialwerkzeugeBindingNavigator.AutoSize = false;
            this.spezialwerkzeugeBindingNavigator.BackColor = System.Drawing.SystemColors.Control;
            this.spezialwerkzeugeBindingNavigator.BindingSource = this.spezialwerkzeugeBindingSource;
            this.spezialwerkzeugeBindingNavigator.CountItem = null;
            this.spezialwerkzeugeBindingNavigator.DeleteItem = null;
            this.spezialwerkzeugeBindingNavigator.ImageScalingSize = new System.Drawing.Size(28, 32);
            this.spezialwerkzeugeBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bnt_TabelleLaden,
            this.toolStripSeparator2,
            this.Mitnahme,
            this.toolStripSeparator3,
            this.bnt_Close});
            this.spezialwerkzeugeBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.spezialwerkzeugeBindingNavigator.MoveFirstItem = null;
            this.spezialwerkzeugeBindingNavigator.MoveLastItem = null;
            this.spezialwerkzeugeBindingNavigator.MoveNextItem = null;
            this.spezialwerkzeugeBindingNavigator.MovePreviousItem = null;
            this.spezialwerkzeugeBindingNavigator.Name = "spezialwerkzeugeBindingNavigator";
            this.spezialwerkzeugeBindingNavigator.PositionItem = null;
            this.spezialwerkzeugeBindingNavigator.Size = new System.Drawing.Size(1112, 32);
            this.spezialwerkzeugeBindingNavigator.TabIndex = 18;
            this.spezialwerkzeugeBindingNavigator.Text = "bindingNavigator1";
            // 
            // bnt_TabelleLaden
            // 
            this.bnt_TabelleLaden.AutoSize = false;
            this.bnt_TabelleLaden.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnt_TabelleLaden.Image = ((System.Drawing.Image)(resources.GetObject("bnt_TabelleLaden.Image")));
            this.bnt_TabelleLaden.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnt_TabelleLaden.Name = "bnt_TabelleLaden";
            this.bnt_TabelleLaden.Size = new System.Drawing.Size(28, 28);
            this.bnt_TabelleLaden.Text = "Spezialwerkzeug aufnehmen";
            this.bnt_TabelleLaden.ToolTipText = "Excel-Tabelle laden";
            this.bnt_TabelleLaden.Click += new System.EventHandler(this.bnt_TabelleLaden_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 32);
            // 
            // Mitnahme
            // 
            this.Mitnahme.AutoSize = false;
            this.Mitnahme.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Mitnahme.Enabled = false;
            this.Mitnahme.Image = ((System.Drawing.Image)(resources.GetObject("Mitnahme.Image")));
            this.Mitnahme.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Mitnahme.Name = "Mitnahme";
            this.Mitnahme.Size = new System.Drawing.Size(28, 28);
            this.Mitnahme.ToolTipText = "Mitnahme buchen und speichern";
            this.Mitnahme.Click += new System.EventHandler(this.Mitnahme_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 32);
            // 
            // bnt_Close
            // 
            this.bnt_Close.AutoSize = false;
            this.bnt_Close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnt_Close.Image = ((System.Drawing.Image)(resources.GetObject("bnt_Close.Image")));
            this.bnt_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnt_Close.Name = "bnt_Close";
            this.bnt_Close.Size = new System.Drawing.Size(28, 28);
            this.bnt_Close.ToolTipText = "Fenster schließen";
            this.bnt_Close.Click += new System.EventHandler(this.bnt_Close_Click);
            // 
            // frm_Excel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1112, 459);
            this.Controls.Add(this.spezialwerkzeugeBindingNavigator);
            this.Controls.Add(this.tV_Stammdaten);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.dGV_ExcelDatei);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Excel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Liste laden und buchen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Excel_FormClosing);
            this.Load += new System.EventHandler(this.frm_Excel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dGV_ExcelDatei)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.telreLixV2014DeuDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.werkzeugentnahmeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spezialwerkzeugeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spezialwerkzeugeBindingNavigator)).EndInit();
            this.spezialwerkzeugeBindingNavigator.ResumeLayout(false);
            this.spezialwerkzeugeBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tSSInfo;
        private System.Windows.Forms.ToolStripStatusLabel tSSInfoLabel;
        private System.Windows.Forms.ToolStripProgressBar prgBar;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel tSSLabelProg;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TreeView tV_Stammdaten;
        private System.Windows.Forms.ToolStripStatusLabel tSSL_Buchung;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private TelreLixV2014DeuDataSet telreLixV2014DeuDataSet;
        private System.Windows.Forms.BindingSource werkzeugentnahmeBindingSource;
        private OutilsDeMesure.TelreLixV2014DeuDataSetTableAdapters.WerkzeugentnahmeTableAdapter werkzeugentnahmeTableAdapter;
        private OutilsDeMesure.TelreLixV2014DeuDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private OutilsDeMesure.TelreLixV2014DeuDataSetTableAdapters.SpezialwerkzeugeTableAdapter spezialwerkzeugeTableAdapter;
        private System.Windows.Forms.BindingSource spezialwerkzeugeBindingSource;
        internal System.Windows.Forms.DataGridView dGV_ExcelDatei;
        private System.Windows.Forms.BindingNavigator spezialwerkzeugeBindingNavigator;
        private System.Windows.Forms.ToolStripButton bnt_TabelleLaden;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton Mitnahme;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton bnt_Close;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Buchbar;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Erfassen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Menge;
        private System.Windows.Forms.DataGridViewTextBoxColumn Werkzeugnummer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bezeichnung;
        private System.Windows.Forms.DataGridViewImageColumn Bedarf_vorhanden;
        private System.Windows.Forms.DataGridViewTextBoxColumn Im_Lager;
        private System.Windows.Forms.DataGridViewTextBoxColumn LgBestandNB;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lagerort;
    }
}
