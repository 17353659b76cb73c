namespace OutilsDeMesure
{
    partial class frm_NewEntnahme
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
            System.Windows.Forms.Label nachnameLabel;
            System.Windows.Forms.Label baustelleLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_NewEntnahme));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txt_Nachname = new System.Windows.Forms.TextBox();
            this.txt_Baustelle = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lbl_Vorweg = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_Bestand = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSS_VA_Nr = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tST_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tSB_Delete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tSL_Lagerbezug = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bnt_TabelleLaden = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tP_Positionen = new System.Windows.Forms.TabPage();
            this.versandAnweisungDataGridView = new System.Windows.Forms.DataGridView();
            this.Col_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Werkzeugnummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Bezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Stueckzahl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Verfuegbar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Rest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Lagerort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_PosTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_PosNotiz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Nachname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Baustelle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Baureihe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_User = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Datum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_VANummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.optionenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.schriftToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.spalteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zeileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.zurücksetzenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tP_Transport = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt_Adresse = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_Frachtbrief = new System.Windows.Forms.TextBox();
            this.txt_Incoterms = new System.Windows.Forms.ComboBox();
            this.txt_Versandart = new System.Windows.Forms.ComboBox();
            this.txt_Versanbed = new System.Windows.Forms.ComboBox();
            this.txt_Ort = new System.Windows.Forms.TextBox();
            this.tP_Anforderung = new System.Windows.Forms.TabPage();
            this.txt_User = new System.Windows.Forms.TextBox();
            this.txt_Bestelldatum = new System.Windows.Forms.TextBox();
            this.txt_Datum = new System.Windows.Forms.TextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.werkzeugentnahmeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rBToolstewardV2014DeuDataSet = new OutilsDeMesure.RBToolstewardV2014DeuDataSet();
            this.spezialwerkzeugeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.werkzeugentnahmeTableAdapter = new OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.WerkzeugentnahmeTableAdapter();
            this.tableAdapterManager = new OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.TableAdapterManager();
            this.spezialwerkzeugeTableAdapter = new OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.SpezialwerkzeugeTableAdapter();
            this.versandAnweisungTableAdapter = new OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.VersandAnweisungTableAdapter();
            this.picPfadTableAdapter = new OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.PicPfadTableAdapter();
            this.versandAnweisungBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txt_Baureihe = new System.Windows.Forms.TextBox();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.tSSInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSSInfoLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSSLabelProg = new System.Windows.Forms.ToolStripStatusLabel();
            this.prgBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSSL_Buchung = new System.Windows.Forms.ToolStripStatusLabel();
            this.txt_Kontierung = new System.Windows.Forms.TextBox();
            nachnameLabel = new System.Windows.Forms.Label();
            baustelleLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tP_Positionen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.versandAnweisungDataGridView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.tP_Transport.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tP_Anforderung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.werkzeugentnahmeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBToolstewardV2014DeuDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spezialwerkzeugeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.versandAnweisungBindingSource)).BeginInit();
            this.statusStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // nachnameLabel
            // 
            nachnameLabel.AutoSize = true;
            nachnameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nachnameLabel.Location = new System.Drawing.Point(46, 69);
            nachnameLabel.Name = "nachnameLabel";
            nachnameLabel.Size = new System.Drawing.Size(71, 15);
            nachnameLabel.TabIndex = 1;
            nachnameLabel.Text = "Nachname:";
            // 
            // baustelleLabel
            // 
            baustelleLabel.AutoSize = true;
            baustelleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            baustelleLabel.Location = new System.Drawing.Point(319, 69);
            baustelleLabel.Name = "baustelleLabel";
            baustelleLabel.Size = new System.Drawing.Size(61, 15);
            baustelleLabel.TabIndex = 3;
            baustelleLabel.Text = "Baustelle:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(626, 69);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(60, 15);
            label1.TabIndex = 45;
            label1.Text = "Baureihe:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new System.Drawing.Point(16, 150);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(66, 15);
            label7.TabIndex = 102;
            label7.Text = "Versandart";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(16, 118);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(73, 15);
            label2.TabIndex = 99;
            label2.Text = "Versandbed";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(16, 24);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(61, 15);
            label3.TabIndex = 94;
            label3.Text = "Incoterms";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(16, 86);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(65, 15);
            label4.TabIndex = 98;
            label4.Text = "Frachtbrief";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(17, 54);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(23, 15);
            label5.TabIndex = 99;
            label5.Text = "Ort";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(826, 69);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(48, 15);
            label6.TabIndex = 98;
            label6.Text = "Auftrag:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(18, 19);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(47, 15);
            label8.TabIndex = 100;
            label8.Text = "Datum:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new System.Drawing.Point(18, 51);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(82, 15);
            label9.TabIndex = 102;
            label9.Text = "Bestelldatum:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new System.Drawing.Point(18, 83);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(59, 15);
            label10.TabIndex = 104;
            label10.Text = "Benutzer:";
            // 
            // txt_Nachname
            // 
            this.txt_Nachname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txt_Nachname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_Nachname.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Nachname.Location = new System.Drawing.Point(134, 66);
            this.txt_Nachname.MaxLength = 32;
            this.txt_Nachname.Name = "txt_Nachname";
            this.txt_Nachname.Size = new System.Drawing.Size(144, 21);
            this.txt_Nachname.TabIndex = 0;
            this.txt_Nachname.Enter += new System.EventHandler(this._Enter);
            this.txt_Nachname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._Next);
            this.txt_Nachname.Leave += new System.EventHandler(this._Leave);
            // 
            // txt_Baustelle
            // 
            this.txt_Baustelle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txt_Baustelle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_Baustelle.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Baustelle.Location = new System.Drawing.Point(403, 66);
            this.txt_Baustelle.MaxLength = 25;
            this.txt_Baustelle.Name = "txt_Baustelle";
            this.txt_Baustelle.Size = new System.Drawing.Size(166, 21);
            this.txt_Baustelle.TabIndex = 1;
            this.txt_Baustelle.Enter += new System.EventHandler(this._Enter);
            this.txt_Baustelle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._Next);
            this.txt_Baustelle.Leave += new System.EventHandler(this._Leave);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl_Vorweg,
            this.lbl_Bestand,
            this.tSS_VA_Nr});
            this.statusStrip1.Location = new System.Drawing.Point(0, 670);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1178, 22);
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lbl_Vorweg
            // 
            this.lbl_Vorweg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Vorweg.Name = "lbl_Vorweg";
            this.lbl_Vorweg.Size = new System.Drawing.Size(116, 17);
            this.lbl_Vorweg.Text = "Verfügbarer Bestand:";
            this.lbl_Vorweg.Visible = false;
            // 
            // lbl_Bestand
            // 
            this.lbl_Bestand.Name = "lbl_Bestand";
            this.lbl_Bestand.Size = new System.Drawing.Size(0, 17);
            this.lbl_Bestand.Visible = false;
            // 
            // tSS_VA_Nr
            // 
            this.tSS_VA_Nr.Name = "tSS_VA_Nr";
            this.tSS_VA_Nr.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tST_Save,
            this.toolStripSeparator1,
            this.tSB_Delete,
            this.toolStripSeparator2,
            this.toolStripSeparator3,
            this.tSL_Lagerbezug,
            this.toolStripSeparator4,
            this.bnt_TabelleLaden});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1178, 31);
            this.toolStrip1.TabIndex = 79;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tST_Save
            // 
            this.tST_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tST_Save.Image = ((System.Drawing.Image)(resources.GetObject("tST_Save.Image")));
            this.tST_Save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tST_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tST_Save.Name = "tST_Save";
            this.tST_Save.Size = new System.Drawing.Size(26, 28);
            this.tST_Save.Text = "Speichern";
            this.tST_Save.Click += new System.EventHandler(this.tST_Save_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // tSB_Delete
            // 
            this.tSB_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Delete.Image = ((System.Drawing.Image)(resources.GetObject("tSB_Delete.Image")));
            this.tSB_Delete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSB_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Delete.Name = "tSB_Delete";
            this.tSB_Delete.Size = new System.Drawing.Size(28, 28);
            this.tSB_Delete.Text = "Zeile löschen";
            this.tSB_Delete.Click += new System.EventHandler(this.tSB_Delete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // tSL_Lagerbezug
            // 
            this.tSL_Lagerbezug.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tSL_Lagerbezug.AutoToolTip = true;
            this.tSL_Lagerbezug.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tSL_Lagerbezug.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tSL_Lagerbezug.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.tSL_Lagerbezug.Name = "tSL_Lagerbezug";
            this.tSL_Lagerbezug.Size = new System.Drawing.Size(23, 28);
            this.tSL_Lagerbezug.Text = "---";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 31);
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
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tP_Positionen);
            this.tabControl1.Controls.Add(this.tP_Transport);
            this.tabControl1.Controls.Add(this.tP_Anforderung);
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.Location = new System.Drawing.Point(48, 104);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1112, 536);
            this.tabControl1.TabIndex = 96;
            // 
            // tP_Positionen
            // 
            this.tP_Positionen.Controls.Add(this.versandAnweisungDataGridView);
            this.tP_Positionen.ImageIndex = 0;
            this.tP_Positionen.Location = new System.Drawing.Point(4, 23);
            this.tP_Positionen.Name = "tP_Positionen";
            this.tP_Positionen.Padding = new System.Windows.Forms.Padding(3);
            this.tP_Positionen.Size = new System.Drawing.Size(1104, 509);
            this.tP_Positionen.TabIndex = 0;
            this.tP_Positionen.Text = "Positionsübersicht";
            this.tP_Positionen.UseVisualStyleBackColor = true;
            // 
            // versandAnweisungDataGridView
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.versandAnweisungDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.versandAnweisungDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.versandAnweisungDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Sitka Small", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.versandAnweisungDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.versandAnweisungDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.versandAnweisungDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Index,
            this.Col_Werkzeugnummer,
            this.Col_Bezeichnung,
            this.Col_Stueckzahl,
            this.Col_Verfuegbar,
            this.Col_Rest,
            this.Col_Lagerort,
            this.Col_PosTyp,
            this.Col_PosNotiz,
            this.Col_Nachname,
            this.Col_Baustelle,
            this.Col_Baureihe,
            this.Col_User,
            this.Col_Datum,
            this.Col_VANummer,
            this.ID});
            this.versandAnweisungDataGridView.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.versandAnweisungDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.versandAnweisungDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.versandAnweisungDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.versandAnweisungDataGridView.Location = new System.Drawing.Point(3, 3);
            this.versandAnweisungDataGridView.MultiSelect = false;
            this.versandAnweisungDataGridView.Name = "versandAnweisungDataGridView";
            this.versandAnweisungDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.versandAnweisungDataGridView.RowHeadersWidth = 40;
            this.versandAnweisungDataGridView.Size = new System.Drawing.Size(1098, 503);
            this.versandAnweisungDataGridView.TabIndex = 0;
            this.versandAnweisungDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.versandAnweisungDataGridView_EditEnde);
            this.versandAnweisungDataGridView.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.versandAnweisungDataGridView_ColumnWidthChanged);
            this.versandAnweisungDataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.versandAnweisungDataGridView_EditingControlShowing);
            this.versandAnweisungDataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.versandAnweisungDataGridView_RowsAdded);
            this.versandAnweisungDataGridView.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.versandAnweisungDataGridView_RowsRemoved);
            // 
            // Col_Index
            // 
            this.Col_Index.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Col_Index.HeaderText = "#";
            this.Col_Index.Name = "Col_Index";
            this.Col_Index.ReadOnly = true;
            this.Col_Index.Width = 42;
            // 
            // Col_Werkzeugnummer
            // 
            this.Col_Werkzeugnummer.HeaderText = "Wrkzgnr.";
            this.Col_Werkzeugnummer.Name = "Col_Werkzeugnummer";
            // 
            // Col_Bezeichnung
            // 
            this.Col_Bezeichnung.HeaderText = "Bezeichnung";
            this.Col_Bezeichnung.Name = "Col_Bezeichnung";
            // 
            // Col_Stueckzahl
            // 
            this.Col_Stueckzahl.HeaderText = "Bestellbes.";
            this.Col_Stueckzahl.Name = "Col_Stueckzahl";
            this.Col_Stueckzahl.ToolTipText = "Bestellbestand";
            // 
            // Col_Verfuegbar
            // 
            this.Col_Verfuegbar.HeaderText = "GesBes.";
            this.Col_Verfuegbar.Name = "Col_Verfuegbar";
            this.Col_Verfuegbar.ReadOnly = true;
            this.Col_Verfuegbar.ToolTipText = "Gesamtbestand";
            // 
            // Col_Rest
            // 
            this.Col_Rest.HeaderText = "dspv";
            this.Col_Rest.Name = "Col_Rest";
            this.Col_Rest.ReadOnly = true;
            this.Col_Rest.ToolTipText = "Lagerbestand eines Teils, der nach Abzug der dispositiven Reservierung noch verfügbar ist.";
            // 
            // Col_Lagerort
            // 
            this.Col_Lagerort.HeaderText = "Lagerort";
            this.Col_Lagerort.Name = "Col_Lagerort";
            this.Col_Lagerort.ReadOnly = true;
            // 
            // Col_PosTyp
            // 
            this.Col_PosTyp.HeaderText = "PosTyp";
            this.Col_PosTyp.Name = "Col_PosTyp";
            this.Col_PosTyp.ReadOnly = true;
            // 
            // Col_PosNotiz
            // 
            this.Col_PosNotiz.HeaderText = "PosNotiz";
            this.Col_PosNotiz.Name = "Col_PosNotiz";
            // 
            // Col_Nachname
            // 
            this.Col_Nachname.HeaderText = "Nachname";
            this.Col_Nachname.Name = "Col_Nachname";
            this.Col_Nachname.Visible = false;
            // 
            // Col_Baustelle
            // 
            this.Col_Baustelle.HeaderText = "Baustelle";
            this.Col_Baustelle.Name = "Col_Baustelle";
            this.Col_Baustelle.Visible = false;
            // 
            // Col_Baureihe
            // 
            this.Col_Baureihe.HeaderText = "Baureihe";
            this.Col_Baureihe.Name = "Col_Baureihe";
            this.Col_Baureihe.Visible = false;
            // 
            // Col_User
            // 
            this.Col_User.HeaderText = "User";
            this.Col_User.Name = "Col_User";
            this.Col_User.Visible = false;
            // 
            // Col_Datum
            // 
            this.Col_Datum.HeaderText = "Datum";
            this.Col_Datum.Name = "Col_Datum";
            this.Col_Datum.Visible = false;
            // 
            // Col_VANummer
            // 
            this.Col_VANummer.HeaderText = "VANummer";
            this.Col_VANummer.Name = "Col_VANummer";
            this.Col_VANummer.Visible = false;
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(111, 26);
            // 
            // optionenToolStripMenuItem
            // 
            this.optionenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.schriftToolStripMenuItem1,
            this.toolStripSeparator6,
            this.zurücksetzenToolStripMenuItem});
            this.optionenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("optionenToolStripMenuItem.Image")));
            this.optionenToolStripMenuItem.Name = "optionenToolStripMenuItem";
            this.optionenToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.optionenToolStripMenuItem.Text = "Layout";
            // 
            // schriftToolStripMenuItem1
            // 
            this.schriftToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.spalteToolStripMenuItem,
            this.zeileToolStripMenuItem1});
            this.schriftToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("schriftToolStripMenuItem1.Image")));
            this.schriftToolStripMenuItem1.Name = "schriftToolStripMenuItem1";
            this.schriftToolStripMenuItem1.Size = new System.Drawing.Size(144, 22);
            this.schriftToolStripMenuItem1.Text = "Schrift";
            // 
            // spalteToolStripMenuItem
            // 
            this.spalteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("spalteToolStripMenuItem.Image")));
            this.spalteToolStripMenuItem.Name = "spalteToolStripMenuItem";
            this.spalteToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.spalteToolStripMenuItem.Text = "Spalte";
            this.spalteToolStripMenuItem.Click += new System.EventHandler(this.spalteToolStripMenuItem_Click);
            // 
            // zeileToolStripMenuItem1
            // 
            this.zeileToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("zeileToolStripMenuItem1.Image")));
            this.zeileToolStripMenuItem1.Name = "zeileToolStripMenuItem1";
            this.zeileToolStripMenuItem1.Size = new System.Drawing.Size(106, 22);
            this.zeileToolStripMenuItem1.Text = "Zeile";
            this.zeileToolStripMenuItem1.Click += new System.EventHandler(this.zeileToolStripMenuItem1_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(141, 6);
            // 
            // zurücksetzenToolStripMenuItem
            // 
            this.zurücksetzenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zurücksetzenToolStripMenuItem.Image")));
            this.zurücksetzenToolStripMenuItem.Name = "zurücksetzenToolStripMenuItem";
            this.zurücksetzenToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.zurücksetzenToolStripMenuItem.Text = "Zurücksetzen";
            this.zurücksetzenToolStripMenuItem.Click += new System.EventHandler(this.zurücksetzenToolStripMenuItem_Click);
            // 
            // tP_Transport
            // 
            this.tP_Transport.Controls.Add(this.groupBox2);
            this.tP_Transport.Controls.Add(this.groupBox1);
            this.tP_Transport.ImageIndex = 1;
            this.tP_Transport.Location = new System.Drawing.Point(4, 23);
            this.tP_Transport.Name = "tP_Transport";
            this.tP_Transport.Padding = new System.Windows.Forms.Padding(3);
            this.tP_Transport.Size = new System.Drawing.Size(1104, 509);
            this.tP_Transport.TabIndex = 1;
            this.tP_Transport.Text = "Transport";
            this.tP_Transport.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt_Adresse);
            this.groupBox2.Location = new System.Drawing.Point(581, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(424, 232);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Adresse";
            // 
            // txt_Adresse
            // 
            this.txt_Adresse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Adresse.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Adresse.Location = new System.Drawing.Point(7, 20);
            this.txt_Adresse.MaxLength = 2000;
            this.txt_Adresse.Multiline = true;
            this.txt_Adresse.Name = "txt_Adresse";
            this.txt_Adresse.Size = new System.Drawing.Size(402, 199);
            this.txt_Adresse.TabIndex = 9;
            this.txt_Adresse.Enter += new System.EventHandler(this._Enter);
            this.txt_Adresse.Leave += new System.EventHandler(this._Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_Frachtbrief);
            this.groupBox1.Controls.Add(label5);
            this.groupBox1.Controls.Add(this.txt_Incoterms);
            this.groupBox1.Controls.Add(this.txt_Versandart);
            this.groupBox1.Controls.Add(this.txt_Versanbed);
            this.groupBox1.Controls.Add(label7);
            this.groupBox1.Controls.Add(label2);
            this.groupBox1.Controls.Add(label3);
            this.groupBox1.Controls.Add(label4);
            this.groupBox1.Controls.Add(this.txt_Ort);
            this.groupBox1.Location = new System.Drawing.Point(16, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(550, 232);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Transport";
            // 
            // txt_Frachtbrief
            // 
            this.txt_Frachtbrief.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_Frachtbrief.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_Frachtbrief.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Frachtbrief.Location = new System.Drawing.Point(96, 83);
            this.txt_Frachtbrief.MaxLength = 35;
            this.txt_Frachtbrief.Name = "txt_Frachtbrief";
            this.txt_Frachtbrief.Size = new System.Drawing.Size(264, 21);
            this.txt_Frachtbrief.TabIndex = 6;
            this.txt_Frachtbrief.Enter += new System.EventHandler(this._Enter);
            this.txt_Frachtbrief.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._Next);
            this.txt_Frachtbrief.Leave += new System.EventHandler(this._Leave);
            // 
            // txt_Incoterms
            // 
            this.txt_Incoterms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txt_Incoterms.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Incoterms.FormattingEnabled = true;
            this.txt_Incoterms.Items.AddRange(new object[] {
            "CFR Kosten und Fracht",
            "CIF Kosten, Versicherung & Fracht",
            "CIP Frachtfrei versichert",
            "CPT Frachtfrei",
            "DAF Geliefert Grenze",
            "DAP Geliefert Platz",
            "DAT Geliefert Terminal",
            "DDP Geliefert verzollt",
            "DEQ Geliefert ab Kai (verzollt)",
            "DES Geliefert ab Schiff",
            "EXW Ab Werk",
            "FAS Frei Längsseite Seeschiff",
            "FCA Frei Frachtführer",
            "FOB Frei an Bord"});
            this.txt_Incoterms.Location = new System.Drawing.Point(96, 24);
            this.txt_Incoterms.Name = "txt_Incoterms";
            this.txt_Incoterms.Size = new System.Drawing.Size(273, 23);
            this.txt_Incoterms.TabIndex = 5;
            // 
            // txt_Versandart
            // 
            this.txt_Versandart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txt_Versandart.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Versandart.FormattingEnabled = true;
            this.txt_Versandart.Items.AddRange(new object[] {
            "F1 Container",
            "F2 Seefracht",
            "F4 Luftfracht Direkt",
            "F5 UPS",
            "F6 Kurier allg.",
            "F8 TNT",
            "F9 Kurier allg.",
            "FA LKW Normal",
            "FB LKW Nachtexpress",
            "TC LKW Tagesexpress",
            "FD Sonderfahrt",
            "FE Selbstabholer",
            "FF Werksverkehr",
            "FR Standard Retoure",
            "Y1 Service o. Lieferung"});
            this.txt_Versandart.Location = new System.Drawing.Point(96, 150);
            this.txt_Versandart.Name = "txt_Versandart";
            this.txt_Versandart.Size = new System.Drawing.Size(216, 23);
            this.txt_Versandart.TabIndex = 8;
            // 
            // txt_Versanbed
            // 
            this.txt_Versanbed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txt_Versanbed.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Versanbed.FormattingEnabled = true;
            this.txt_Versanbed.Items.AddRange(new object[] {
            "Kurierdienst DHL",
            "Kurierdienst UPS",
            "Nachtexpress",
            "LKW ",
            "LKW Nachtexpress",
            "LKW Tagexpress"});
            this.txt_Versanbed.Location = new System.Drawing.Point(96, 118);
            this.txt_Versanbed.Name = "txt_Versanbed";
            this.txt_Versanbed.Size = new System.Drawing.Size(174, 23);
            this.txt_Versanbed.TabIndex = 7;
            // 
            // txt_Ort
            // 
            this.txt_Ort.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_Ort.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_Ort.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Ort.Location = new System.Drawing.Point(96, 54);
            this.txt_Ort.MaxLength = 25;
            this.txt_Ort.Name = "txt_Ort";
            this.txt_Ort.Size = new System.Drawing.Size(202, 21);
            this.txt_Ort.TabIndex = 5;
            this.txt_Ort.Enter += new System.EventHandler(this._Enter);
            this.txt_Ort.Leave += new System.EventHandler(this._Leave);
            // 
            // tP_Anforderung
            // 
            this.tP_Anforderung.Controls.Add(this.txt_User);
            this.tP_Anforderung.Controls.Add(label10);
            this.tP_Anforderung.Controls.Add(this.txt_Bestelldatum);
            this.tP_Anforderung.Controls.Add(label9);
            this.tP_Anforderung.Controls.Add(this.txt_Datum);
            this.tP_Anforderung.Controls.Add(label8);
            this.tP_Anforderung.ImageIndex = 2;
            this.tP_Anforderung.Location = new System.Drawing.Point(4, 23);
            this.tP_Anforderung.Name = "tP_Anforderung";
            this.tP_Anforderung.Padding = new System.Windows.Forms.Padding(3);
            this.tP_Anforderung.Size = new System.Drawing.Size(1104, 509);
            this.tP_Anforderung.TabIndex = 2;
            this.tP_Anforderung.Text = "Daten";
            this.tP_Anforderung.UseVisualStyleBackColor = true;
            // 
            // txt_User
            // 
            this.txt_User.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_User.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_User.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_User.Location = new System.Drawing.Point(104, 80);
            this.txt_User.MaxLength = 10;
            this.txt_User.Name = "txt_User";
            this.txt_User.ReadOnly = true;
            this.txt_User.Size = new System.Drawing.Size(128, 21);
            this.txt_User.TabIndex = 105;
            // 
            // txt_Bestelldatum
            // 
            this.txt_Bestelldatum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_Bestelldatum.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_Bestelldatum.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Bestelldatum.Location = new System.Drawing.Point(104, 48);
            this.txt_Bestelldatum.MaxLength = 10;
            this.txt_Bestelldatum.Name = "txt_Bestelldatum";
            this.txt_Bestelldatum.ReadOnly = true;
            this.txt_Bestelldatum.Size = new System.Drawing.Size(128, 21);
            this.txt_Bestelldatum.TabIndex = 103;
            // 
            // txt_Datum
            // 
            this.txt_Datum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_Datum.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_Datum.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Datum.Location = new System.Drawing.Point(104, 16);
            this.txt_Datum.MaxLength = 10;
            this.txt_Datum.Name = "txt_Datum";
            this.txt_Datum.ReadOnly = true;
            this.txt_Datum.Size = new System.Drawing.Size(192, 21);
            this.txt_Datum.TabIndex = 101;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "if_list2-add_43870 (1).png");
            this.imageList1.Images.SetKeyName(1, "if_dolly_1055070.ico");
            this.imageList1.Images.SetKeyName(2, "if_user 5_6712.png");
            // 
            // werkzeugentnahmeBindingSource
            // 
            this.werkzeugentnahmeBindingSource.DataMember = "Werkzeugentnahme";
            this.werkzeugentnahmeBindingSource.DataSource = this.rBToolstewardV2014DeuDataSet;
            // 
            // rBToolstewardV2014DeuDataSet
            // 
            this.rBToolstewardV2014DeuDataSet.DataSetName = "RBToolstewardV2014DeuDataSet";
            this.rBToolstewardV2014DeuDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // spezialwerkzeugeBindingSource
            // 
            this.spezialwerkzeugeBindingSource.DataMember = "Spezialwerkzeuge";
            this.spezialwerkzeugeBindingSource.DataSource = this.rBToolstewardV2014DeuDataSet;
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
            this.tableAdapterManager.UpdateOrder = OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.VersandAnweisungTableAdapter = this.versandAnweisungTableAdapter;
            this.tableAdapterManager.WerkzeugentnahmeTableAdapter = this.werkzeugentnahmeTableAdapter;
            // 
            // spezialwerkzeugeTableAdapter
            // 
            this.spezialwerkzeugeTableAdapter.ClearBeforeFill = true;
            // 
            // versandAnweisungTableAdapter
            // 
            this.versandAnweisungTableAdapter.ClearBeforeFill = true;
            // 
            // picPfadTableAdapter
            // 
            this.picPfadTableAdapter.ClearBeforeFill = true;
            // 
            // versandAnweisungBindingSource
            // 
            this.versandAnweisungBindingSource.DataMember = "VersandAnweisung";
            this.versandAnweisungBindingSource.DataSource = this.rBToolstewardV2014DeuDataSet;
            // 
            // txt_Baureihe
            // 
            this.txt_Baureihe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_Baureihe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_Baureihe.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Baureihe.Location = new System.Drawing.Point(696, 66);
            this.txt_Baureihe.MaxLength = 10;
            this.txt_Baureihe.Name = "txt_Baureihe";
            this.txt_Baureihe.Size = new System.Drawing.Size(100, 21);
            this.txt_Baureihe.TabIndex = 2;
            this.txt_Baureihe.Enter += new System.EventHandler(this._Enter);
            this.txt_Baureihe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._Next);
            this.txt_Baureihe.Leave += new System.EventHandler(this._Leave);
            // 
            // statusStrip2
            // 
            this.statusStrip2.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSSInfo,
            this.tSSInfoLabel,
            this.toolStripStatusLabel3,
            this.tSSLabelProg,
            this.prgBar,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1,
            this.tSSL_Buchung});
            this.statusStrip2.Location = new System.Drawing.Point(0, 648);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Size = new System.Drawing.Size(1178, 22);
            this.statusStrip2.TabIndex = 97;
            this.statusStrip2.Text = "statusStrip2";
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
            this.tSSL_Buchung.Size = new System.Drawing.Size(0, 17);
            // 
            // txt_Kontierung
            // 
            this.txt_Kontierung.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_Kontierung.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_Kontierung.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Kontierung.Location = new System.Drawing.Point(880, 66);
            this.txt_Kontierung.MaxLength = 11;
            this.txt_Kontierung.Name = "txt_Kontierung";
            this.txt_Kontierung.Size = new System.Drawing.Size(128, 21);
            this.txt_Kontierung.TabIndex = 3;
            // 
            // frm_NewEntnahme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1178, 692);
            this.Controls.Add(this.txt_Kontierung);
            this.Controls.Add(label6);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.txt_Baureihe);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(label1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(nachnameLabel);
            this.Controls.Add(this.txt_Nachname);
            this.Controls.Add(baustelleLabel);
            this.Controls.Add(this.txt_Baustelle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_NewEntnahme";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Werkzeug buchen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_NewEntnahme_FormClosing);
            this.Load += new System.EventHandler(this.frm_NewEntnahme_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_NewEntnahme_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tP_Positionen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.versandAnweisungDataGridView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tP_Transport.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tP_Anforderung.ResumeLayout(false);
            this.tP_Anforderung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.werkzeugentnahmeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBToolstewardV2014DeuDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spezialwerkzeugeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.versandAnweisungBindingSource)).EndInit();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RBToolstewardV2014DeuDataSet rBToolstewardV2014DeuDataSet;
        private System.Windows.Forms.BindingSource werkzeugentnahmeBindingSource;
        private OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.WerkzeugentnahmeTableAdapter werkzeugentnahmeTableAdapter;
        private OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.TextBox txt_Nachname;
        private System.Windows.Forms.TextBox txt_Baustelle;
        private OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.SpezialwerkzeugeTableAdapter spezialwerkzeugeTableAdapter;
        private System.Windows.Forms.BindingSource spezialwerkzeugeBindingSource;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbl_Vorweg;
        private System.Windows.Forms.ToolStripStatusLabel lbl_Bestand;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tST_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tSB_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel tSL_Lagerbezug;
        private System.Windows.Forms.ToolStripStatusLabel tSS_VA_Nr;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tP_Positionen;
        private System.Windows.Forms.DataGridView versandAnweisungDataGridView;
        private System.Windows.Forms.TabPage tP_Transport;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_Ort;
        private OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.PicPfadTableAdapter picPfadTableAdapter;
        private System.Windows.Forms.BindingSource versandAnweisungBindingSource;
        private OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.VersandAnweisungTableAdapter versandAnweisungTableAdapter;
        private System.Windows.Forms.TextBox txt_Adresse;
        private System.Windows.Forms.ComboBox txt_Versanbed;
        private System.Windows.Forms.ComboBox txt_Versandart;
        private System.Windows.Forms.ComboBox txt_Incoterms;
        private System.Windows.Forms.TextBox txt_Baureihe;
        private System.Windows.Forms.TextBox txt_Frachtbrief;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem optionenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem schriftToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem spalteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zeileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem zurücksetzenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel tSSInfo;
        private System.Windows.Forms.ToolStripStatusLabel tSSInfoLabel;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel tSSLabelProg;
        private System.Windows.Forms.ToolStripProgressBar prgBar;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tSSL_Buchung;
        private System.Windows.Forms.ToolStripButton bnt_TabelleLaden;
        private System.Windows.Forms.TextBox txt_Kontierung;
        private System.Windows.Forms.TabPage tP_Anforderung;
        private System.Windows.Forms.TextBox txt_User;
        private System.Windows.Forms.TextBox txt_Bestelldatum;
        private System.Windows.Forms.TextBox txt_Datum;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Werkzeugnummer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Bezeichnung;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Stueckzahl;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Verfuegbar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Rest;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Lagerort;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_PosTyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_PosNotiz;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Nachname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Baustelle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Baureihe;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_User;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Datum;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_VANummer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
    }
}
