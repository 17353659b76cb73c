namespace OutilsDeMesure
{
    partial class frm_VAAendern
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
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label nachnameLabel;
            System.Windows.Forms.Label baustelleLabel;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_VAAendern));
            this.rBToolstewardV2014DeuDataSet = new OutilsDeMesure.RBToolstewardV2014DeuDataSet();
            this.versandAnweisungBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.versandAnweisungTableAdapter = new OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.VersandAnweisungTableAdapter();
            this.tableAdapterManager = new OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.TableAdapterManager();
            this.txt_Baureihe = new System.Windows.Forms.MaskedTextBox();
            this.txt_Nachname = new System.Windows.Forms.TextBox();
            this.txt_Baustelle = new System.Windows.Forms.TextBox();
            this.tabCon_NewEntnahme = new System.Windows.Forms.TabControl();
            this.tP_Positionuebersicht = new System.Windows.Forms.TabPage();
            this.versandanweisungDataGridView = new System.Windows.Forms.DataGridView();
            this.Col_VANummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Pos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Wrkzgnr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Bezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Stueckzahl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verfuegbareStueckzahlDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.restBestandDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Lagerort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Nachname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Baustelle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Baureihe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_PosTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Gebucht = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.userDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Datum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Notiz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.optionenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.schriftToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.spalteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zeileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.farbenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hintergrundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zeileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.zurücksetzenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tP_Transport = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt_Versandart = new System.Windows.Forms.ComboBox();
            this.txt_Versanbed = new System.Windows.Forms.ComboBox();
            this.txt_Incoterms = new System.Windows.Forms.ComboBox();
            this.txt_Frachtbrief = new System.Windows.Forms.MaskedTextBox();
            this.txt_Ort = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_Adresse = new System.Windows.Forms.TextBox();
            this.versandAnweisungBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.tSB_Speichern = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tSB_Exit = new System.Windows.Forms.ToolStripButton();
            this.txt_Kontierung = new System.Windows.Forms.TextBox();
            label18 = new System.Windows.Forms.Label();
            nachnameLabel = new System.Windows.Forms.Label();
            baustelleLabel = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.rBToolstewardV2014DeuDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.versandAnweisungBindingSource)).BeginInit();
            this.tabCon_NewEntnahme.SuspendLayout();
            this.tP_Positionuebersicht.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.versandanweisungDataGridView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.tP_Transport.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.versandAnweisungBindingNavigator)).BeginInit();
            this.versandAnweisungBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label18.Location = new System.Drawing.Point(583, 81);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(60, 15);
            label18.TabIndex = 100;
            label18.Text = "Baureihe:";
            // 
            // nachnameLabel
            // 
            nachnameLabel.AutoSize = true;
            nachnameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nachnameLabel.Location = new System.Drawing.Point(3, 81);
            nachnameLabel.Name = "nachnameLabel";
            nachnameLabel.Size = new System.Drawing.Size(71, 15);
            nachnameLabel.TabIndex = 95;
            nachnameLabel.Text = "Nachname:";
            // 
            // baustelleLabel
            // 
            baustelleLabel.AutoSize = true;
            baustelleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            baustelleLabel.Location = new System.Drawing.Point(276, 81);
            baustelleLabel.Name = "baustelleLabel";
            baustelleLabel.Size = new System.Drawing.Size(61, 15);
            baustelleLabel.TabIndex = 99;
            baustelleLabel.Text = "Baustelle:";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label17.Location = new System.Drawing.Point(16, 55);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(23, 15);
            label17.TabIndex = 100;
            label17.Text = "Ort";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.Location = new System.Drawing.Point(16, 149);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(66, 15);
            label12.TabIndex = 66;
            label12.Text = "Versandart";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.Location = new System.Drawing.Point(16, 117);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(73, 15);
            label14.TabIndex = 63;
            label14.Text = "Versandbed";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label15.Location = new System.Drawing.Point(16, 27);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(61, 15);
            label15.TabIndex = 58;
            label15.Text = "Incoterms";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label16.Location = new System.Drawing.Point(16, 85);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(65, 15);
            label16.TabIndex = 62;
            label16.Text = "Frachtbrief";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.Location = new System.Drawing.Point(818, 81);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(48, 15);
            label19.TabIndex = 103;
            label19.Text = "Auftrag:";
            // 
            // rBToolstewardV2014DeuDataSet
            // 
            this.rBToolstewardV2014DeuDataSet.DataSetName = "RBToolstewardV2014DeuDataSet";
            this.rBToolstewardV2014DeuDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // versandAnweisungBindingSource
            // 
            this.versandAnweisungBindingSource.DataMember = "VersandAnweisung";
            this.versandAnweisungBindingSource.DataSource = this.rBToolstewardV2014DeuDataSet;
            // 
            // versandAnweisungTableAdapter
            // 
            this.versandAnweisungTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.IntroTableAdapter = null;
            this.tableAdapterManager.MeßwerkzeugeTableAdapter = null;
            this.tableAdapterManager.PicPfadTableAdapter = null;
            this.tableAdapterManager.SpezialwerkzeugeTableAdapter = null;
            this.tableAdapterManager.UpdateOrder = OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.VersandAnweisungTableAdapter = this.versandAnweisungTableAdapter;
            this.tableAdapterManager.WerkzeugentnahmeTableAdapter = null;
            // 
            // txt_Baureihe
            // 
            this.txt_Baureihe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Baureihe.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Baureihe.Location = new System.Drawing.Point(649, 78);
            this.txt_Baureihe.Name = "txt_Baureihe";
            this.txt_Baureihe.Size = new System.Drawing.Size(100, 22);
            this.txt_Baureihe.TabIndex = 3;
            // 
            // txt_Nachname
            // 
            this.txt_Nachname.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Nachname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Nachname.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Nachname.Location = new System.Drawing.Point(91, 78);
            this.txt_Nachname.MaxLength = 32;
            this.txt_Nachname.Name = "txt_Nachname";
            this.txt_Nachname.Size = new System.Drawing.Size(144, 22);
            this.txt_Nachname.TabIndex = 1;
            // 
            // txt_Baustelle
            // 
            this.txt_Baustelle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Baustelle.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Baustelle.Location = new System.Drawing.Point(360, 78);
            this.txt_Baustelle.MaxLength = 25;
            this.txt_Baustelle.Name = "txt_Baustelle";
            this.txt_Baustelle.Size = new System.Drawing.Size(166, 22);
            this.txt_Baustelle.TabIndex = 2;
            // 
            // tabCon_NewEntnahme
            // 
            this.tabCon_NewEntnahme.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCon_NewEntnahme.Controls.Add(this.tP_Positionuebersicht);
            this.tabCon_NewEntnahme.Controls.Add(this.tP_Transport);
            this.tabCon_NewEntnahme.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabCon_NewEntnahme.Location = new System.Drawing.Point(6, 126);
            this.tabCon_NewEntnahme.Name = "tabCon_NewEntnahme";
            this.tabCon_NewEntnahme.SelectedIndex = 0;
            this.tabCon_NewEntnahme.Size = new System.Drawing.Size(1222, 508);
            this.tabCon_NewEntnahme.TabIndex = 91;
            // 
            // tP_Positionuebersicht
            // 
            this.tP_Positionuebersicht.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tP_Positionuebersicht.Controls.Add(this.versandanweisungDataGridView);
            this.tP_Positionuebersicht.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tP_Positionuebersicht.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tP_Positionuebersicht.Location = new System.Drawing.Point(4, 24);
            this.tP_Positionuebersicht.Name = "tP_Positionuebersicht";
            this.tP_Positionuebersicht.Padding = new System.Windows.Forms.Padding(3);
            this.tP_Positionuebersicht.Size = new System.Drawing.Size(1214, 480);
            this.tP_Positionuebersicht.TabIndex = 0;
            this.tP_Positionuebersicht.Text = "Positionsübersicht";
            this.tP_Positionuebersicht.UseVisualStyleBackColor = true;
            // 
            // versandanweisungDataGridView
            // 
            this.versandanweisungDataGridView.AllowUserToAddRows = false;
            this.versandanweisungDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.versandanweisungDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.versandanweisungDataGridView.AutoGenerateColumns = false;
            this.versandanweisungDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            this.versandanweisungDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.versandanweisungDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Sitka Small", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.versandanweisungDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.versandanweisungDataGridView.ColumnHeadersHeight = 35;
            this.versandanweisungDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.versandanweisungDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_VANummer,
            this.Col_Pos,
            this.Col_Wrkzgnr,
            this.Col_Bezeichnung,
            this.Col_Stueckzahl,
            this.verfuegbareStueckzahlDataGridViewTextBoxColumn,
            this.restBestandDataGridViewTextBoxColumn,
            this.Col_Lagerort,
            this.Col_Nachname,
            this.Col_Baustelle,
            this.Col_Baureihe,
            this.Col_PosTyp,
            this.Col_Gebucht,
            this.userDataGridViewTextBoxColumn,
            this.Col_Datum,
            this.Col_Notiz});
            this.versandanweisungDataGridView.ContextMenuStrip = this.contextMenuStrip1;
            this.versandanweisungDataGridView.DataSource = this.versandAnweisungBindingSource;
            this.versandanweisungDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.versandanweisungDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.versandanweisungDataGridView.Location = new System.Drawing.Point(3, 3);
            this.versandanweisungDataGridView.MultiSelect = false;
            this.versandanweisungDataGridView.Name = "versandanweisungDataGridView";
            this.versandanweisungDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.versandanweisungDataGridView.RowHeadersWidth = 21;
            this.versandanweisungDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.versandanweisungDataGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.versandanweisungDataGridView.Size = new System.Drawing.Size(1208, 474);
            this.versandanweisungDataGridView.TabIndex = 8;
            this.versandanweisungDataGridView.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.versandanweisungDataGridView_ColumnWidthChanged);
            // 
            // Col_VANummer
            // 
            this.Col_VANummer.DataPropertyName = "VANummer";
            this.Col_VANummer.HeaderText = "VA-Nummer";
            this.Col_VANummer.Name = "Col_VANummer";
            this.Col_VANummer.ReadOnly = true;
            this.Col_VANummer.Visible = false;
            // 
            // Col_Pos
            // 
            this.Col_Pos.DataPropertyName = "Pos";
            this.Col_Pos.HeaderText = "Pos";
            this.Col_Pos.Name = "Col_Pos";
            this.Col_Pos.ReadOnly = true;
            // 
            // Col_Wrkzgnr
            // 
            this.Col_Wrkzgnr.DataPropertyName = "Werkzeugnummer";
            this.Col_Wrkzgnr.HeaderText = "Wrkzgnr";
            this.Col_Wrkzgnr.Name = "Col_Wrkzgnr";
            this.Col_Wrkzgnr.ReadOnly = true;
            // 
            // Col_Bezeichnung
            // 
            this.Col_Bezeichnung.DataPropertyName = "Bezeichnung";
            this.Col_Bezeichnung.HeaderText = "Bezeichnung";
            this.Col_Bezeichnung.Name = "Col_Bezeichnung";
            this.Col_Bezeichnung.ReadOnly = true;
            // 
            // Col_Stueckzahl
            // 
            this.Col_Stueckzahl.DataPropertyName = "Stückzahl";
            this.Col_Stueckzahl.HeaderText = "Stückzahl";
            this.Col_Stueckzahl.Name = "Col_Stueckzahl";
            this.Col_Stueckzahl.ReadOnly = true;
            // 
            // verfuegbareStueckzahlDataGridViewTextBoxColumn
            // 
            this.verfuegbareStueckzahlDataGridViewTextBoxColumn.DataPropertyName = "VerfuegbareStueckzahl";
            this.verfuegbareStueckzahlDataGridViewTextBoxColumn.HeaderText = "VerfuegbareStueckzahl";
            this.verfuegbareStueckzahlDataGridViewTextBoxColumn.Name = "verfuegbareStueckzahlDataGridViewTextBoxColumn";
            this.verfuegbareStueckzahlDataGridViewTextBoxColumn.ReadOnly = true;
            this.verfuegbareStueckzahlDataGridViewTextBoxColumn.Visible = false;
            // 
            // restBestandDataGridViewTextBoxColumn
            // 
            this.restBestandDataGridViewTextBoxColumn.DataPropertyName = "RestBestand";
            this.restBestandDataGridViewTextBoxColumn.HeaderText = "RestBestand";
            this.restBestandDataGridViewTextBoxColumn.Name = "restBestandDataGridViewTextBoxColumn";
            this.restBestandDataGridViewTextBoxColumn.ReadOnly = true;
            this.restBestandDataGridViewTextBoxColumn.Visible = false;
            // 
            // Col_Lagerort
            // 
            this.Col_Lagerort.DataPropertyName = "Lagerort";
            this.Col_Lagerort.HeaderText = "Lagerort";
            this.Col_Lagerort.Name = "Col_Lagerort";
            this.Col_Lagerort.ReadOnly = true;
            // 
            // Col_Nachname
            // 
            this.Col_Nachname.DataPropertyName = "Nachname";
            this.Col_Nachname.HeaderText = "Nachname";
            this.Col_Nachname.Name = "Col_Nachname";
            this.Col_Nachname.ReadOnly = true;
            this.Col_Nachname.Visible = false;
            // 
            // Col_Baustelle
            // 
            this.Col_Baustelle.DataPropertyName = "Baustelle";
            this.Col_Baustelle.HeaderText = "Baustelle";
            this.Col_Baustelle.Name = "Col_Baustelle";
            this.Col_Baustelle.ReadOnly = true;
            this.Col_Baustelle.Visible = false;
            // 
            // Col_Baureihe
            // 
            this.Col_Baureihe.DataPropertyName = "Baureihe";
            this.Col_Baureihe.HeaderText = "Baureihe";
            this.Col_Baureihe.Name = "Col_Baureihe";
            this.Col_Baureihe.ReadOnly = true;
            this.Col_Baureihe.Visible = false;
            // 
            // Col_PosTyp
            // 
            this.Col_PosTyp.DataPropertyName = "PosTyp";
            this.Col_PosTyp.HeaderText = "PosTyp";
            this.Col_PosTyp.Name = "Col_PosTyp";
            this.Col_PosTyp.ReadOnly = true;
            this.Col_PosTyp.ToolTipText = "posTypDataGridViewTextBoxColumn";
            // 
            // Col_Gebucht
            // 
            this.Col_Gebucht.DataPropertyName = "Gebucht";
            this.Col_Gebucht.HeaderText = "Gebucht";
            this.Col_Gebucht.Name = "Col_Gebucht";
            this.Col_Gebucht.ReadOnly = true;
            this.Col_Gebucht.ToolTipText = "gebuchtDataGridViewCheckBoxColumn";
            // 
            // userDataGridViewTextBoxColumn
            // 
            this.userDataGridViewTextBoxColumn.DataPropertyName = "User";
            this.userDataGridViewTextBoxColumn.HeaderText = "User";
            this.userDataGridViewTextBoxColumn.Name = "userDataGridViewTextBoxColumn";
            this.userDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Col_Datum
            // 
            this.Col_Datum.DataPropertyName = "Datum";
            this.Col_Datum.HeaderText = "Datum";
            this.Col_Datum.Name = "Col_Datum";
            this.Col_Datum.ReadOnly = true;
            this.Col_Datum.ToolTipText = "datumDataGridViewTextBoxColumn";
            // 
            // Col_Notiz
            // 
            this.Col_Notiz.DataPropertyName = "Notiz";
            this.Col_Notiz.HeaderText = "Notiz";
            this.Col_Notiz.Name = "Col_Notiz";
            this.Col_Notiz.ReadOnly = true;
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
            this.farbenToolStripMenuItem,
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
            this.schriftToolStripMenuItem1.Size = new System.Drawing.Size(173, 22);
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
            // farbenToolStripMenuItem
            // 
            this.farbenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hintergrundToolStripMenuItem,
            this.zeileToolStripMenuItem});
            this.farbenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("farbenToolStripMenuItem.Image")));
            this.farbenToolStripMenuItem.Name = "farbenToolStripMenuItem";
            this.farbenToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.farbenToolStripMenuItem.Text = "Hintergrundfarben";
            // 
            // hintergrundToolStripMenuItem
            // 
            this.hintergrundToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("hintergrundToolStripMenuItem.Image")));
            this.hintergrundToolStripMenuItem.Name = "hintergrundToolStripMenuItem";
            this.hintergrundToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.hintergrundToolStripMenuItem.Text = "A Zeile";
            this.hintergrundToolStripMenuItem.Click += new System.EventHandler(this.hintergrundToolStripMenuItem_Click);
            // 
            // zeileToolStripMenuItem
            // 
            this.zeileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zeileToolStripMenuItem.Image")));
            this.zeileToolStripMenuItem.Name = "zeileToolStripMenuItem";
            this.zeileToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.zeileToolStripMenuItem.Text = "B Zeile";
            this.zeileToolStripMenuItem.Click += new System.EventHandler(this.zeileToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(170, 6);
            // 
            // zurücksetzenToolStripMenuItem
            // 
            this.zurücksetzenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zurücksetzenToolStripMenuItem.Image")));
            this.zurücksetzenToolStripMenuItem.Name = "zurücksetzenToolStripMenuItem";
            this.zurücksetzenToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.zurücksetzenToolStripMenuItem.Text = "Zurücksetzen";
            this.zurücksetzenToolStripMenuItem.Click += new System.EventHandler(this.zurücksetzenToolStripMenuItem_Click);
            // 
            // tP_Transport
            // 
            this.tP_Transport.Controls.Add(this.groupBox2);
            this.tP_Transport.Controls.Add(this.groupBox1);
            this.tP_Transport.Location = new System.Drawing.Point(4, 24);
            this.tP_Transport.Name = "tP_Transport";
            this.tP_Transport.Padding = new System.Windows.Forms.Padding(3);
            this.tP_Transport.Size = new System.Drawing.Size(1214, 480);
            this.tP_Transport.TabIndex = 1;
            this.tP_Transport.Text = "Transport";
            this.tP_Transport.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt_Versandart);
            this.groupBox2.Controls.Add(this.txt_Versanbed);
            this.groupBox2.Controls.Add(this.txt_Incoterms);
            this.groupBox2.Controls.Add(label17);
            this.groupBox2.Controls.Add(label12);
            this.groupBox2.Controls.Add(this.txt_Frachtbrief);
            this.groupBox2.Controls.Add(label14);
            this.groupBox2.Controls.Add(label15);
            this.groupBox2.Controls.Add(label16);
            this.groupBox2.Controls.Add(this.txt_Ort);
            this.groupBox2.Location = new System.Drawing.Point(16, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(472, 368);
            this.groupBox2.TabIndex = 59;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Versand";
            // 
            // txt_Versandart
            // 
            this.txt_Versandart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txt_Versandart.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Versandart.FormattingEnabled = true;
            this.txt_Versandart.Items.AddRange(new object[] {
            "",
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
            this.txt_Versandart.Location = new System.Drawing.Point(96, 145);
            this.txt_Versandart.Name = "txt_Versandart";
            this.txt_Versandart.Size = new System.Drawing.Size(216, 23);
            this.txt_Versandart.TabIndex = 9;
            // 
            // txt_Versanbed
            // 
            this.txt_Versanbed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txt_Versanbed.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Versanbed.FormattingEnabled = true;
            this.txt_Versanbed.Items.AddRange(new object[] {
            "",
            "Kurierdienst DHL",
            "Kurierdienst UPS",
            "Nachtexpress",
            "LKW ",
            "LKW Nachtexpress",
            "LKW Tagexpress"});
            this.txt_Versanbed.Location = new System.Drawing.Point(96, 113);
            this.txt_Versanbed.Name = "txt_Versanbed";
            this.txt_Versanbed.Size = new System.Drawing.Size(174, 23);
            this.txt_Versanbed.TabIndex = 8;
            // 
            // txt_Incoterms
            // 
            this.txt_Incoterms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txt_Incoterms.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Incoterms.FormattingEnabled = true;
            this.txt_Incoterms.Items.AddRange(new object[] {
            "",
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
            "FOB Frei an Bord",
            "YSV Leistung ohne Lieferung"});
            this.txt_Incoterms.Location = new System.Drawing.Point(96, 23);
            this.txt_Incoterms.Name = "txt_Incoterms";
            this.txt_Incoterms.Size = new System.Drawing.Size(273, 23);
            this.txt_Incoterms.TabIndex = 5;
            // 
            // txt_Frachtbrief
            // 
            this.txt_Frachtbrief.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Frachtbrief.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Frachtbrief.Location = new System.Drawing.Point(96, 85);
            this.txt_Frachtbrief.Name = "txt_Frachtbrief";
            this.txt_Frachtbrief.Size = new System.Drawing.Size(264, 21);
            this.txt_Frachtbrief.TabIndex = 7;
            // 
            // txt_Ort
            // 
            this.txt_Ort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Ort.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Ort.Location = new System.Drawing.Point(96, 55);
            this.txt_Ort.MaxLength = 25;
            this.txt_Ort.Name = "txt_Ort";
            this.txt_Ort.Size = new System.Drawing.Size(208, 21);
            this.txt_Ort.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_Adresse);
            this.groupBox1.Location = new System.Drawing.Point(496, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(584, 368);
            this.groupBox1.TabIndex = 58;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Adresse";
            // 
            // txt_Adresse
            // 
            this.txt_Adresse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Adresse.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Adresse.Location = new System.Drawing.Point(8, 24);
            this.txt_Adresse.Multiline = true;
            this.txt_Adresse.Name = "txt_Adresse";
            this.txt_Adresse.Size = new System.Drawing.Size(400, 232);
            this.txt_Adresse.TabIndex = 10;
            // 
            // versandAnweisungBindingNavigator
            // 
            this.versandAnweisungBindingNavigator.AddNewItem = null;
            this.versandAnweisungBindingNavigator.BindingSource = this.versandAnweisungBindingSource;
            this.versandAnweisungBindingNavigator.CountItem = null;
            this.versandAnweisungBindingNavigator.DeleteItem = null;
            this.versandAnweisungBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSB_Speichern,
            this.toolStripSeparator4,
            this.tSB_Exit});
            this.versandAnweisungBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.versandAnweisungBindingNavigator.MoveFirstItem = null;
            this.versandAnweisungBindingNavigator.MoveLastItem = null;
            this.versandAnweisungBindingNavigator.MoveNextItem = null;
            this.versandAnweisungBindingNavigator.MovePreviousItem = null;
            this.versandAnweisungBindingNavigator.Name = "versandAnweisungBindingNavigator";
            this.versandAnweisungBindingNavigator.PositionItem = null;
            this.versandAnweisungBindingNavigator.Size = new System.Drawing.Size(1240, 29);
            this.versandAnweisungBindingNavigator.TabIndex = 101;
            this.versandAnweisungBindingNavigator.Text = "bindingNavigator1";
            // 
            // tSB_Speichern
            // 
            this.tSB_Speichern.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Speichern.Image = ((System.Drawing.Image)(resources.GetObject("tSB_Speichern.Image")));
            this.tSB_Speichern.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Speichern.Name = "tSB_Speichern";
            this.tSB_Speichern.Size = new System.Drawing.Size(23, 26);
            this.tSB_Speichern.Text = "toolStripButton1";
            this.tSB_Speichern.Click += new System.EventHandler(this.tSB_Speichern_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            // 
            // tSB_Exit
            // 
            this.tSB_Exit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Exit.Image = ((System.Drawing.Image)(resources.GetObject("tSB_Exit.Image")));
            this.tSB_Exit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSB_Exit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Exit.Name = "tSB_Exit";
            this.tSB_Exit.Size = new System.Drawing.Size(26, 26);
            this.tSB_Exit.Text = "Abbrechen";
            this.tSB_Exit.ToolTipText = "Schließen";
            this.tSB_Exit.Click += new System.EventHandler(this.tSB_Exit_Click);
            // 
            // txt_Kontierung
            // 
            this.txt_Kontierung.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_Kontierung.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_Kontierung.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Kontierung.Location = new System.Drawing.Point(872, 79);
            this.txt_Kontierung.MaxLength = 11;
            this.txt_Kontierung.Name = "txt_Kontierung";
            this.txt_Kontierung.Size = new System.Drawing.Size(128, 22);
            this.txt_Kontierung.TabIndex = 4;
            // 
            // frm_VAAendern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1240, 646);
            this.Controls.Add(this.txt_Kontierung);
            this.Controls.Add(label19);
            this.Controls.Add(this.versandAnweisungBindingNavigator);
            this.Controls.Add(this.txt_Baureihe);
            this.Controls.Add(label18);
            this.Controls.Add(nachnameLabel);
            this.Controls.Add(baustelleLabel);
            this.Controls.Add(this.txt_Baustelle);
            this.Controls.Add(this.tabCon_NewEntnahme);
            this.Controls.Add(this.txt_Nachname);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frm_VAAendern";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VA ändern";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_VAAendern_FormClosing);
            this.Load += new System.EventHandler(this.frm_VAAendern_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_VAAendern_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.rBToolstewardV2014DeuDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.versandAnweisungBindingSource)).EndInit();
            this.tabCon_NewEntnahme.ResumeLayout(false);
            this.tP_Positionuebersicht.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.versandanweisungDataGridView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tP_Transport.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.versandAnweisungBindingNavigator)).EndInit();
            this.versandAnweisungBindingNavigator.ResumeLayout(false);
            this.versandAnweisungBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private RBToolstewardV2014DeuDataSet rBToolstewardV2014DeuDataSet;
        private System.Windows.Forms.BindingSource versandAnweisungBindingSource;
        private OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.VersandAnweisungTableAdapter versandAnweisungTableAdapter;
        private OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.MaskedTextBox txt_Baureihe;
        private System.Windows.Forms.TextBox txt_Nachname;
        private System.Windows.Forms.TextBox txt_Baustelle;
        private System.Windows.Forms.TabControl tabCon_NewEntnahme;
        private System.Windows.Forms.TabPage tP_Positionuebersicht;
        internal System.Windows.Forms.DataGridView versandanweisungDataGridView;
        private System.Windows.Forms.TabPage tP_Transport;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.MaskedTextBox txt_Frachtbrief;
        private System.Windows.Forms.TextBox txt_Ort;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_Adresse;
        private System.Windows.Forms.BindingNavigator versandAnweisungBindingNavigator;
        private System.Windows.Forms.ToolStripButton tSB_Exit;
        private System.Windows.Forms.ToolStripButton tSB_Speichern;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_VANummer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Pos;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Wrkzgnr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Bezeichnung;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Stueckzahl;
        private System.Windows.Forms.DataGridViewTextBoxColumn verfuegbareStueckzahlDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn restBestandDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Lagerort;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Nachname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Baustelle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Baureihe;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_PosTyp;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col_Gebucht;
        private System.Windows.Forms.DataGridViewTextBoxColumn userDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Datum;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Notiz;
        private System.Windows.Forms.ComboBox txt_Incoterms;
        private System.Windows.Forms.ComboBox txt_Versanbed;
        private System.Windows.Forms.ComboBox txt_Versandart;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem optionenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem schriftToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem spalteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zeileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem farbenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hintergrundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zeileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem zurücksetzenToolStripMenuItem;
        private System.Windows.Forms.TextBox txt_Kontierung;
    }
}
