namespace OutilsDeMesure
{
    partial class frm_Messtool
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Messtool));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rBToolstewardV2014DeuDataSet = new OutilsDeMesure.RBToolstewardV2014DeuDataSet();
            this.meßwerkzeugeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.meßwerkzeugeTableAdapter = new OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.MeßwerkzeugeTableAdapter();
            this.tableAdapterManager = new OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.TableAdapterManager();
            this.meßwerkzeugeBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.lbl_Von = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSBAendern = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bnt_Refresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.bnt_Drucken = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.bnt_ExportExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.Anzahl_DS = new System.Windows.Forms.ToolStripLabel();
            this.lbl_AktuellePosition = new System.Windows.Forms.ToolStripStatusLabel();
            this.meßwerkzeugeDataGridView = new System.Windows.Forms.DataGridView();
            this.Zaehler = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Bezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Seriennummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Lehre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Nennmass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Faellig = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Lagerort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Verliehen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Mitnahme = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Rueckgabe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Notiz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.optionenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.schriftToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.spalteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zeileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.farbenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hintergrundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zeileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.zurücksetzenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.anhangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txt_SN = new System.Windows.Forms.TextBox();
            this.bnt_Mehrfach = new System.Windows.Forms.PictureBox();
            this.cMS_Filter = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.filterZurückToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tSProgressBar = new System.Windows.Forms.ProgressBar();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSS_AnzahlDocumente = new System.Windows.Forms.ToolStripStatusLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.bgW_TableToExcel = new System.ComponentModel.BackgroundWorker();
            this.documentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dBODMFiles2016DataSet = new OutilsDeMesure.DBODMFiles2016DataSet();
            this.documentsTableAdapter = new OutilsDeMesure.DBODMFiles2016DataSetTableAdapters.DocumentsTableAdapter();
            this.gB_Three = new System.Windows.Forms.GroupBox();
            this.gB_First = new System.Windows.Forms.GroupBox();
            this.lbl_VANummer = new System.Windows.Forms.Label();
            this.versandAnweisungBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.tSB_Search = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tSB_Back = new System.Windows.Forms.ToolStripButton();
            this.tSB_Start = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.tSB_New = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.bnt_Statusaendern = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.tSSB_SchnellFilter = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStripVA = new System.Windows.Forms.StatusStrip();
            this.tSS_Info = new System.Windows.Forms.ToolStripStatusLabel();
            this.gB_Two = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_FilterSN = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_FilterNotiz = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_FilterVerliehenAn = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_FilterLagerort = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_FilterFaelligAm = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_FilterStatus = new System.Windows.Forms.TextBox();
            this.txt_FilterLehre = new System.Windows.Forms.TextBox();
            this.txt_FilterBezeichnung = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.rBToolstewardV2014DeuDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meßwerkzeugeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meßwerkzeugeBindingNavigator)).BeginInit();
            this.meßwerkzeugeBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meßwerkzeugeDataGridView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bnt_Mehrfach)).BeginInit();
            this.cMS_Filter.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBODMFiles2016DataSet)).BeginInit();
            this.gB_Three.SuspendLayout();
            this.gB_First.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.versandAnweisungBindingNavigator)).BeginInit();
            this.versandAnweisungBindingNavigator.SuspendLayout();
            this.statusStripVA.SuspendLayout();
            this.gB_Two.SuspendLayout();
            this.SuspendLayout();
            // 
            // rBToolstewardV2014DeuDataSet
            // 
            this.rBToolstewardV2014DeuDataSet.DataSetName = "RBToolstewardV2014DeuDataSet";
            this.rBToolstewardV2014DeuDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // meßwerkzeugeBindingSource
            // 
            this.meßwerkzeugeBindingSource.DataMember = "Meßwerkzeuge";
            this.meßwerkzeugeBindingSource.DataSource = this.rBToolstewardV2014DeuDataSet;
            // 
            // meßwerkzeugeTableAdapter
            // 
            this.meßwerkzeugeTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.IntroTableAdapter = null;
            this.tableAdapterManager.MeßwerkzeugeTableAdapter = this.meßwerkzeugeTableAdapter;
            this.tableAdapterManager.PicPfadTableAdapter = null;
            this.tableAdapterManager.SpezialwerkzeugeTableAdapter = null;
            this.tableAdapterManager.UpdateOrder = OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.VersandAnweisungTableAdapter = null;
            this.tableAdapterManager.WerkzeugentnahmeTableAdapter = null;
            // 
            // meßwerkzeugeBindingNavigator
            // 
            this.meßwerkzeugeBindingNavigator.AddNewItem = null;
            this.meßwerkzeugeBindingNavigator.AutoSize = false;
            this.meßwerkzeugeBindingNavigator.BindingSource = this.meßwerkzeugeBindingSource;
            this.meßwerkzeugeBindingNavigator.CountItem = this.lbl_Von;
            this.meßwerkzeugeBindingNavigator.DeleteItem = null;
            this.meßwerkzeugeBindingNavigator.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.meßwerkzeugeBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSBAendern,
            this.toolStripSeparator3,
            this.bindingNavigatorDeleteItem,
            this.toolStripSeparator4,
            this.bnt_Refresh,
            this.toolStripSeparator10,
            this.bnt_Drucken,
            this.toolStripSeparator11,
            this.bnt_ExportExcel,
            this.toolStripSeparator8,
            this.Anzahl_DS});
            this.meßwerkzeugeBindingNavigator.Location = new System.Drawing.Point(3, 16);
            this.meßwerkzeugeBindingNavigator.MoveFirstItem = null;
            this.meßwerkzeugeBindingNavigator.MoveLastItem = null;
            this.meßwerkzeugeBindingNavigator.MoveNextItem = null;
            this.meßwerkzeugeBindingNavigator.MovePreviousItem = null;
            this.meßwerkzeugeBindingNavigator.Name = "meßwerkzeugeBindingNavigator";
            this.meßwerkzeugeBindingNavigator.PositionItem = this.lbl_AktuellePosition;
            this.meßwerkzeugeBindingNavigator.Size = new System.Drawing.Size(1210, 38);
            this.meßwerkzeugeBindingNavigator.TabIndex = 0;
            this.meßwerkzeugeBindingNavigator.Text = "bindingNavigator1";
            // 
            // lbl_Von
            // 
            this.lbl_Von.Name = "lbl_Von";
            this.lbl_Von.Size = new System.Drawing.Size(44, 17);
            this.lbl_Von.Text = "von {0}";
            // 
            // tSBAendern
            // 
            this.tSBAendern.AutoSize = false;
            this.tSBAendern.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBAendern.Image = ((System.Drawing.Image)(resources.GetObject("tSBAendern.Image")));
            this.tSBAendern.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBAendern.Name = "tSBAendern";
            this.tSBAendern.Size = new System.Drawing.Size(28, 28);
            this.tSBAendern.Text = "Prüfling ändern. S = Anzeigen";
            this.tSBAendern.ToolTipText = "Prüfling ändern / S = Anzeigen";
            this.tSBAendern.Click += new System.EventHandler(this.tSBAendern_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 38);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.AutoSize = false;
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(28, 28);
            this.bindingNavigatorDeleteItem.Text = "Prüfling löschen";
            this.bindingNavigatorDeleteItem.ToolTipText = "Prüfling löschen";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 38);
            // 
            // bnt_Refresh
            // 
            this.bnt_Refresh.AutoSize = false;
            this.bnt_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("bnt_Refresh.Image")));
            this.bnt_Refresh.Name = "bnt_Refresh";
            this.bnt_Refresh.Size = new System.Drawing.Size(28, 28);
            this.bnt_Refresh.ToolTipText = "Maske aktualisieren";
            this.bnt_Refresh.Click += new System.EventHandler(this.bnt_Refresh_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 38);
            // 
            // bnt_Drucken
            // 
            this.bnt_Drucken.AutoSize = false;
            this.bnt_Drucken.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnt_Drucken.Enabled = false;
            this.bnt_Drucken.Image = ((System.Drawing.Image)(resources.GetObject("bnt_Drucken.Image")));
            this.bnt_Drucken.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnt_Drucken.Name = "bnt_Drucken";
            this.bnt_Drucken.Size = new System.Drawing.Size(28, 28);
            this.bnt_Drucken.Text = "Liste drucken oder speichern";
            this.bnt_Drucken.ToolTipText = "Liste drucken oder speichern";
            this.bnt_Drucken.Click += new System.EventHandler(this.bnt_Drucken_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 38);
            // 
            // bnt_ExportExcel
            // 
            this.bnt_ExportExcel.AutoSize = false;
            this.bnt_ExportExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnt_ExportExcel.Enabled = false;
            this.bnt_ExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("bnt_ExportExcel.Image")));
            this.bnt_ExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnt_ExportExcel.Name = "bnt_ExportExcel";
            this.bnt_ExportExcel.Size = new System.Drawing.Size(28, 28);
            this.bnt_ExportExcel.ToolTipText = "Export nach Excel";
            this.bnt_ExportExcel.Click += new System.EventHandler(this.bnt_ExportExcel_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 38);
            // 
            // Anzahl_DS
            // 
            this.Anzahl_DS.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Anzahl_DS.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.Anzahl_DS.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.Anzahl_DS.Name = "Anzahl_DS";
            this.Anzahl_DS.Size = new System.Drawing.Size(22, 35);
            this.Anzahl_DS.Text = "---";
            // 
            // lbl_AktuellePosition
            // 
            this.lbl_AktuellePosition.Name = "lbl_AktuellePosition";
            this.lbl_AktuellePosition.Size = new System.Drawing.Size(13, 17);
            this.lbl_AktuellePosition.Text = "0";
            // 
            // meßwerkzeugeDataGridView
            // 
            this.meßwerkzeugeDataGridView.AllowUserToAddRows = false;
            this.meßwerkzeugeDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.meßwerkzeugeDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.meßwerkzeugeDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.meßwerkzeugeDataGridView.AutoGenerateColumns = false;
            this.meßwerkzeugeDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            this.meßwerkzeugeDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.meßwerkzeugeDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Sitka Small", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.meßwerkzeugeDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.meßwerkzeugeDataGridView.ColumnHeadersHeight = 35;
            this.meßwerkzeugeDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.meßwerkzeugeDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Zaehler,
            this.Col_Bezeichnung,
            this.Col_Seriennummer,
            this.Col_Lehre,
            this.Col_Nennmass,
            this.Col_Status,
            this.Col_Faellig,
            this.Col_Lagerort,
            this.Col_Verliehen,
            this.Col_Mitnahme,
            this.Col_Rueckgabe,
            this.Col_Notiz});
            this.meßwerkzeugeDataGridView.ContextMenuStrip = this.contextMenuStrip1;
            this.meßwerkzeugeDataGridView.DataSource = this.meßwerkzeugeBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.meßwerkzeugeDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.meßwerkzeugeDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.meßwerkzeugeDataGridView.Location = new System.Drawing.Point(8, 64);
            this.meßwerkzeugeDataGridView.MultiSelect = false;
            this.meßwerkzeugeDataGridView.Name = "meßwerkzeugeDataGridView";
            this.meßwerkzeugeDataGridView.ReadOnly = true;
            this.meßwerkzeugeDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.meßwerkzeugeDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.meßwerkzeugeDataGridView.RowHeadersWidth = 21;
            this.meßwerkzeugeDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.meßwerkzeugeDataGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.meßwerkzeugeDataGridView.Size = new System.Drawing.Size(1192, 432);
            this.meßwerkzeugeDataGridView.TabIndex = 1;
            this.meßwerkzeugeDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.meßwerkzeugeDataGridView_CellDoubleClick);
            this.meßwerkzeugeDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.meßwerkzeugeDataGridView_CellEnter);
            this.meßwerkzeugeDataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.meßwerkzeugeDataGridView_ColumnHeaderMouseClick);
            this.meßwerkzeugeDataGridView.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.meßwerkzeugeDataGridView_ColumnWidthChanged);
            this.meßwerkzeugeDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.meßwerkzeugeDataGridView_RowEnter);
            this.meßwerkzeugeDataGridView.SelectionChanged += new System.EventHandler(this.meßwerkzeugeDataGridView_SelectionChanged);
            this.meßwerkzeugeDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.meßwerkzeugeDataGridView_KeyDown);
            // 
            // Zaehler
            // 
            this.Zaehler.FillWeight = 40F;
            this.Zaehler.HeaderText = "#";
            this.Zaehler.Name = "Zaehler";
            this.Zaehler.ReadOnly = true;
            this.Zaehler.Width = 40;
            // 
            // Col_Bezeichnung
            // 
            this.Col_Bezeichnung.DataPropertyName = "Bezeichnung";
            this.Col_Bezeichnung.HeaderText = "Bezeichnung";
            this.Col_Bezeichnung.Name = "Col_Bezeichnung";
            this.Col_Bezeichnung.ReadOnly = true;
            // 
            // Col_Seriennummer
            // 
            this.Col_Seriennummer.DataPropertyName = "Werkzeugnummer";
            this.Col_Seriennummer.HeaderText = "S/N";
            this.Col_Seriennummer.Name = "Col_Seriennummer";
            this.Col_Seriennummer.ReadOnly = true;
            // 
            // Col_Lehre
            // 
            this.Col_Lehre.DataPropertyName = "Lehre";
            this.Col_Lehre.HeaderText = "Lehre";
            this.Col_Lehre.Name = "Col_Lehre";
            this.Col_Lehre.ReadOnly = true;
            // 
            // Col_Nennmass
            // 
            this.Col_Nennmass.DataPropertyName = "Nennmaß";
            this.Col_Nennmass.HeaderText = "Nennmaß";
            this.Col_Nennmass.Name = "Col_Nennmass";
            this.Col_Nennmass.ReadOnly = true;
            // 
            // Col_Status
            // 
            this.Col_Status.DataPropertyName = "Status";
            this.Col_Status.HeaderText = "Status";
            this.Col_Status.Name = "Col_Status";
            this.Col_Status.ReadOnly = true;
            // 
            // Col_Faellig
            // 
            this.Col_Faellig.DataPropertyName = "Fällig am";
            this.Col_Faellig.HeaderText = "Fällig am";
            this.Col_Faellig.Name = "Col_Faellig";
            this.Col_Faellig.ReadOnly = true;
            // 
            // Col_Lagerort
            // 
            this.Col_Lagerort.DataPropertyName = "Lagerort";
            this.Col_Lagerort.HeaderText = "Lagerort";
            this.Col_Lagerort.Name = "Col_Lagerort";
            this.Col_Lagerort.ReadOnly = true;
            // 
            // Col_Verliehen
            // 
            this.Col_Verliehen.DataPropertyName = "Verliehen an";
            this.Col_Verliehen.HeaderText = "Verliehen an";
            this.Col_Verliehen.Name = "Col_Verliehen";
            this.Col_Verliehen.ReadOnly = true;
            // 
            // Col_Mitnahme
            // 
            this.Col_Mitnahme.DataPropertyName = "Mitnahme";
            this.Col_Mitnahme.HeaderText = "Mitnahme";
            this.Col_Mitnahme.Name = "Col_Mitnahme";
            this.Col_Mitnahme.ReadOnly = true;
            // 
            // Col_Rueckgabe
            // 
            this.Col_Rueckgabe.DataPropertyName = "Rückgabe";
            this.Col_Rueckgabe.HeaderText = "Rückgabe";
            this.Col_Rueckgabe.Name = "Col_Rueckgabe";
            this.Col_Rueckgabe.ReadOnly = true;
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
            this.optionenToolStripMenuItem,
            this.toolStripSeparator12,
            this.anhangToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(117, 54);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // optionenToolStripMenuItem
            // 
            this.optionenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.schriftToolStripMenuItem1,
            this.farbenToolStripMenuItem,
            this.toolStripSeparator1,
            this.zurücksetzenToolStripMenuItem});
            this.optionenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("optionenToolStripMenuItem.Image")));
            this.optionenToolStripMenuItem.Name = "optionenToolStripMenuItem";
            this.optionenToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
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
            this.zeileToolStripMenuItem.Click += new System.EventHandler(this.zeileToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(170, 6);
            // 
            // zurücksetzenToolStripMenuItem
            // 
            this.zurücksetzenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zurücksetzenToolStripMenuItem.Image")));
            this.zurücksetzenToolStripMenuItem.Name = "zurücksetzenToolStripMenuItem";
            this.zurücksetzenToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.zurücksetzenToolStripMenuItem.Text = "Zurücksetzen";
            this.zurücksetzenToolStripMenuItem.Click += new System.EventHandler(this.zurücksetzenToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(113, 6);
            // 
            // anhangToolStripMenuItem
            // 
            this.anhangToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("anhangToolStripMenuItem.Image")));
            this.anhangToolStripMenuItem.Name = "anhangToolStripMenuItem";
            this.anhangToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.anhangToolStripMenuItem.Text = "Anhang";
            this.anhangToolStripMenuItem.Click += new System.EventHandler(this.anhangToolStripMenuItem_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Info";
            // 
            // txt_SN
            // 
            this.txt_SN.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_SN.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_SN.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_SN.Location = new System.Drawing.Point(56, 37);
            this.txt_SN.MaxLength = 18;
            this.txt_SN.Name = "txt_SN";
            this.txt_SN.Size = new System.Drawing.Size(160, 22);
            this.txt_SN.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txt_SN, "Bitte den Suchbegriff ohne Wildcards \"*\" eingeben.");
            this.txt_SN.Enter += new System.EventHandler(this._Enter);
            this.txt_SN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_SN_KeyDown);
            this.txt_SN.Leave += new System.EventHandler(this._Leave);
            // 
            // bnt_Mehrfach
            // 
            this.bnt_Mehrfach.BackColor = System.Drawing.Color.Transparent;
            this.bnt_Mehrfach.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnt_Mehrfach.BackgroundImage")));
            this.bnt_Mehrfach.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bnt_Mehrfach.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bnt_Mehrfach.Location = new System.Drawing.Point(224, 36);
            this.bnt_Mehrfach.Name = "bnt_Mehrfach";
            this.bnt_Mehrfach.Size = new System.Drawing.Size(24, 24);
            this.bnt_Mehrfach.TabIndex = 5;
            this.bnt_Mehrfach.TabStop = false;
            this.toolTip1.SetToolTip(this.bnt_Mehrfach, "Mehrfachauswahl");
            this.bnt_Mehrfach.Click += new System.EventHandler(this.bnt_Mehrfach_Click);
            // 
            // cMS_Filter
            // 
            this.cMS_Filter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filterZurückToolStripMenuItem});
            this.cMS_Filter.Name = "cMS_Filter";
            this.cMS_Filter.Size = new System.Drawing.Size(172, 26);
            // 
            // filterZurückToolStripMenuItem
            // 
            this.filterZurückToolStripMenuItem.Name = "filterZurückToolStripMenuItem";
            this.filterZurückToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.filterZurückToolStripMenuItem.Text = "Filter zurücksetzen";
            // 
            // tSProgressBar
            // 
            this.tSProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tSProgressBar.Location = new System.Drawing.Point(1632, 8);
            this.tSProgressBar.Name = "tSProgressBar";
            this.tSProgressBar.Size = new System.Drawing.Size(154, 10);
            this.tSProgressBar.Step = 1;
            this.tSProgressBar.TabIndex = 2;
            this.tSProgressBar.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl_AktuellePosition,
            this.lbl_Von,
            this.toolStripSeparator7,
            this.toolStripStatusLabel1,
            this.tSS_AnzahlDocumente});
            this.statusStrip1.Location = new System.Drawing.Point(3, 503);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1210, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 23);
            this.toolStripSeparator7.Visible = false;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel1.Text = "|";
            // 
            // tSS_AnzahlDocumente
            // 
            this.tSS_AnzahlDocumente.DoubleClickEnabled = true;
            this.tSS_AnzahlDocumente.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tSS_AnzahlDocumente.Image = ((System.Drawing.Image)(resources.GetObject("tSS_AnzahlDocumente.Image")));
            this.tSS_AnzahlDocumente.Name = "tSS_AnzahlDocumente";
            this.tSS_AnzahlDocumente.Size = new System.Drawing.Size(38, 17);
            this.tSS_AnzahlDocumente.Text = "---";
            this.tSS_AnzahlDocumente.Click += new System.EventHandler(this.tSS_AnzahlDocumente_Click);
            this.tSS_AnzahlDocumente.MouseEnter += new System.EventHandler(this.tSS_AnzahlDocumente_MouseEnter);
            this.tSS_AnzahlDocumente.MouseLeave += new System.EventHandler(this.tSS_AnzahlDocumente_MouseLeave);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "1401841041_view-refresh.png");
            this.imageList1.Images.SetKeyName(1, "1399478711_legend-add.png");
            this.imageList1.Images.SetKeyName(2, "1399478816_stock_delete-row.png");
            this.imageList1.Images.SetKeyName(3, "txt2.png");
            // 
            // bgW_TableToExcel
            // 
            this.bgW_TableToExcel.WorkerReportsProgress = true;
            this.bgW_TableToExcel.WorkerSupportsCancellation = true;
            this.bgW_TableToExcel.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgW_TableToExcel_DoWork);
            this.bgW_TableToExcel.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgW_TableToExcel_ProgressChanged);
            this.bgW_TableToExcel.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgW_TableToExcel_RunWorkerCompleted);
            // 
            // documentsBindingSource
            // 
            this.documentsBindingSource.DataMember = "Documents";
            this.documentsBindingSource.DataSource = this.dBODMFiles2016DataSet;
            // 
            // dBODMFiles2016DataSet
            // 
            this.dBODMFiles2016DataSet.DataSetName = "DBODMFiles2016DataSet";
            this.dBODMFiles2016DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // documentsTableAdapter
            // 
            this.documentsTableAdapter.ClearBeforeFill = true;
            // 
            // gB_Three
            // 
            this.gB_Three.Controls.Add(this.meßwerkzeugeBindingNavigator);
            this.gB_Three.Controls.Add(this.meßwerkzeugeDataGridView);
            this.gB_Three.Controls.Add(this.statusStrip1);
            this.gB_Three.Location = new System.Drawing.Point(592, 120);
            this.gB_Three.Name = "gB_Three";
            this.gB_Three.Size = new System.Drawing.Size(1216, 528);
            this.gB_Three.TabIndex = 4;
            this.gB_Three.TabStop = false;
            this.gB_Three.Visible = false;
            // 
            // gB_First
            // 
            this.gB_First.Controls.Add(this.bnt_Mehrfach);
            this.gB_First.Controls.Add(this.lbl_VANummer);
            this.gB_First.Controls.Add(this.txt_SN);
            this.gB_First.Location = new System.Drawing.Point(24, 72);
            this.gB_First.Name = "gB_First";
            this.gB_First.Size = new System.Drawing.Size(328, 103);
            this.gB_First.TabIndex = 5;
            this.gB_First.TabStop = false;
            // 
            // lbl_VANummer
            // 
            this.lbl_VANummer.AutoSize = true;
            this.lbl_VANummer.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_VANummer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl_VANummer.Location = new System.Drawing.Point(16, 41);
            this.lbl_VANummer.Name = "lbl_VANummer";
            this.lbl_VANummer.Size = new System.Drawing.Size(31, 14);
            this.lbl_VANummer.TabIndex = 4;
            this.lbl_VANummer.Text = "S/N";
            // 
            // versandAnweisungBindingNavigator
            // 
            this.versandAnweisungBindingNavigator.AddNewItem = null;
            this.versandAnweisungBindingNavigator.CountItem = null;
            this.versandAnweisungBindingNavigator.DeleteItem = null;
            this.versandAnweisungBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSB_Search,
            this.toolStripSeparator13,
            this.tSB_Back,
            this.tSB_Start,
            this.toolStripSeparator14,
            this.tSB_New,
            this.toolStripSeparator15,
            this.bnt_Statusaendern,
            this.toolStripSeparator16,
            this.tSSB_SchnellFilter});
            this.versandAnweisungBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.versandAnweisungBindingNavigator.MoveFirstItem = null;
            this.versandAnweisungBindingNavigator.MoveLastItem = null;
            this.versandAnweisungBindingNavigator.MoveNextItem = null;
            this.versandAnweisungBindingNavigator.MovePreviousItem = null;
            this.versandAnweisungBindingNavigator.Name = "versandAnweisungBindingNavigator";
            this.versandAnweisungBindingNavigator.PositionItem = null;
            this.versandAnweisungBindingNavigator.Size = new System.Drawing.Size(1813, 31);
            this.versandAnweisungBindingNavigator.TabIndex = 6;
            this.versandAnweisungBindingNavigator.Text = "bindingNavigator1";
            // 
            // tSB_Search
            // 
            this.tSB_Search.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Search.Image = ((System.Drawing.Image)(resources.GetObject("tSB_Search.Image")));
            this.tSB_Search.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSB_Search.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Search.Name = "tSB_Search";
            this.tSB_Search.Size = new System.Drawing.Size(26, 28);
            this.tSB_Search.Text = "Suchen";
            this.tSB_Search.ToolTipText = "Aktion ausführen     Shift+F5";
            this.tSB_Search.Click += new System.EventHandler(this.tSB_Search_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 31);
            // 
            // tSB_Back
            // 
            this.tSB_Back.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Back.Enabled = false;
            this.tSB_Back.Image = ((System.Drawing.Image)(resources.GetObject("tSB_Back.Image")));
            this.tSB_Back.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSB_Back.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Back.Name = "tSB_Back";
            this.tSB_Back.Size = new System.Drawing.Size(26, 28);
            this.tSB_Back.Text = "toolStripButton1";
            this.tSB_Back.ToolTipText = "Zurück";
            this.tSB_Back.Click += new System.EventHandler(this.tSB_Back_Click);
            // 
            // tSB_Start
            // 
            this.tSB_Start.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Start.Enabled = false;
            this.tSB_Start.Image = ((System.Drawing.Image)(resources.GetObject("tSB_Start.Image")));
            this.tSB_Start.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSB_Start.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Start.Name = "tSB_Start";
            this.tSB_Start.Size = new System.Drawing.Size(26, 28);
            this.tSB_Start.Text = "toolStripButton1";
            this.tSB_Start.ToolTipText = "Einstieg";
            this.tSB_Start.Click += new System.EventHandler(this.tSB_Start_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 31);
            // 
            // tSB_New
            // 
            this.tSB_New.AutoSize = false;
            this.tSB_New.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_New.Image = ((System.Drawing.Image)(resources.GetObject("tSB_New.Image")));
            this.tSB_New.Name = "tSB_New";
            this.tSB_New.RightToLeftAutoMirrorImage = true;
            this.tSB_New.Size = new System.Drawing.Size(28, 28);
            this.tSB_New.Text = "Prüfling hinzufügen";
            this.tSB_New.ToolTipText = "Prüfling hinzufügen";
            this.tSB_New.Click += new System.EventHandler(this.tSB_New_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 31);
            // 
            // bnt_Statusaendern
            // 
            this.bnt_Statusaendern.AutoSize = false;
            this.bnt_Statusaendern.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnt_Statusaendern.Image = ((System.Drawing.Image)(resources.GetObject("bnt_Statusaendern.Image")));
            this.bnt_Statusaendern.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnt_Statusaendern.Name = "bnt_Statusaendern";
            this.bnt_Statusaendern.Size = new System.Drawing.Size(28, 28);
            this.bnt_Statusaendern.Text = "Status ändern";
            this.bnt_Statusaendern.Click += new System.EventHandler(this.bnt_Statusaendern_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 31);
            // 
            // tSSB_SchnellFilter
            // 
            this.tSSB_SchnellFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSSB_SchnellFilter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7});
            this.tSSB_SchnellFilter.Image = ((System.Drawing.Image)(resources.GetObject("tSSB_SchnellFilter.Image")));
            this.tSSB_SchnellFilter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSSB_SchnellFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSSB_SchnellFilter.Name = "tSSB_SchnellFilter";
            this.tSSB_SchnellFilter.Size = new System.Drawing.Size(40, 28);
            this.tSSB_SchnellFilter.Text = "Schnellfilter";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(137, 22);
            this.toolStripMenuItem1.Text = "Diebstahl";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.SchnellFilter_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(137, 22);
            this.toolStripMenuItem2.Text = "Gesperrt";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.SchnellFilter_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(137, 22);
            this.toolStripMenuItem3.Text = "in Ordnung";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.SchnellFilter_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(137, 22);
            this.toolStripMenuItem4.Text = "Überfällig";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.SchnellFilter_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(137, 22);
            this.toolStripMenuItem5.Text = "Verloren";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.SchnellFilter_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(137, 22);
            this.toolStripMenuItem6.Text = "Verschrottet";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.SchnellFilter_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(137, 22);
            this.toolStripMenuItem7.Text = "zur Prüfung";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.SchnellFilter_Click);
            // 
            // statusStripVA
            // 
            this.statusStripVA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSS_Info});
            this.statusStripVA.Location = new System.Drawing.Point(0, 677);
            this.statusStripVA.Name = "statusStripVA";
            this.statusStripVA.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStripVA.Size = new System.Drawing.Size(1813, 22);
            this.statusStripVA.TabIndex = 88;
            this.statusStripVA.Text = "statusStrip1";
            // 
            // tSS_Info
            // 
            this.tSS_Info.Name = "tSS_Info";
            this.tSS_Info.Size = new System.Drawing.Size(22, 17);
            this.tSS_Info.Text = "---";
            // 
            // gB_Two
            // 
            this.gB_Two.Controls.Add(this.label1);
            this.gB_Two.Controls.Add(this.label23);
            this.gB_Two.Controls.Add(this.txt_FilterSN);
            this.gB_Two.Controls.Add(this.label9);
            this.gB_Two.Controls.Add(this.txt_FilterNotiz);
            this.gB_Two.Controls.Add(this.label6);
            this.gB_Two.Controls.Add(this.txt_FilterVerliehenAn);
            this.gB_Two.Controls.Add(this.label5);
            this.gB_Two.Controls.Add(this.txt_FilterLagerort);
            this.gB_Two.Controls.Add(this.label4);
            this.gB_Two.Controls.Add(this.txt_FilterFaelligAm);
            this.gB_Two.Controls.Add(this.label3);
            this.gB_Two.Controls.Add(this.label2);
            this.gB_Two.Controls.Add(this.txt_FilterStatus);
            this.gB_Two.Controls.Add(this.txt_FilterLehre);
            this.gB_Two.Controls.Add(this.txt_FilterBezeichnung);
            this.gB_Two.Location = new System.Drawing.Point(24, 200);
            this.gB_Two.Name = "gB_Two";
            this.gB_Two.Size = new System.Drawing.Size(576, 440);
            this.gB_Two.TabIndex = 89;
            this.gB_Two.TabStop = false;
            this.gB_Two.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(8, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 14);
            this.label1.TabIndex = 24;
            this.label1.Text = "S/N";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label23.Location = new System.Drawing.Point(8, 184);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(62, 14);
            this.label23.TabIndex = 23;
            this.label23.Text = "Lagerort";
            // 
            // txt_FilterSN
            // 
            this.txt_FilterSN.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_FilterSN.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_FilterSN.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_FilterSN.Location = new System.Drawing.Point(136, 56);
            this.txt_FilterSN.MaxLength = 18;
            this.txt_FilterSN.Name = "txt_FilterSN";
            this.txt_FilterSN.Size = new System.Drawing.Size(144, 22);
            this.txt_FilterSN.TabIndex = 1;
            this.txt_FilterSN.Enter += new System.EventHandler(this._Enter);
            this.txt_FilterSN.KeyDown += new System.Windows.Forms.KeyEventHandler(this._Next);
            this.txt_FilterSN.Leave += new System.EventHandler(this._Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label9.Location = new System.Drawing.Point(8, 251);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 14);
            this.label9.TabIndex = 19;
            this.label9.Text = "Notiz";
            // 
            // txt_FilterNotiz
            // 
            this.txt_FilterNotiz.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_FilterNotiz.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_FilterNotiz.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_FilterNotiz.Location = new System.Drawing.Point(136, 248);
            this.txt_FilterNotiz.MaxLength = 200;
            this.txt_FilterNotiz.Name = "txt_FilterNotiz";
            this.txt_FilterNotiz.Size = new System.Drawing.Size(416, 22);
            this.txt_FilterNotiz.TabIndex = 10;
            this.txt_FilterNotiz.Enter += new System.EventHandler(this._Enter);
            this.txt_FilterNotiz.KeyDown += new System.Windows.Forms.KeyEventHandler(this._Next);
            this.txt_FilterNotiz.Leave += new System.EventHandler(this._Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label6.Location = new System.Drawing.Point(8, 220);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 14);
            this.label6.TabIndex = 13;
            this.label6.Text = "Verliehen an";
            // 
            // txt_FilterVerliehenAn
            // 
            this.txt_FilterVerliehenAn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_FilterVerliehenAn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_FilterVerliehenAn.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_FilterVerliehenAn.Location = new System.Drawing.Point(136, 216);
            this.txt_FilterVerliehenAn.MaxLength = 15;
            this.txt_FilterVerliehenAn.Name = "txt_FilterVerliehenAn";
            this.txt_FilterVerliehenAn.Size = new System.Drawing.Size(120, 22);
            this.txt_FilterVerliehenAn.TabIndex = 6;
            this.txt_FilterVerliehenAn.Enter += new System.EventHandler(this._Enter);
            this.txt_FilterVerliehenAn.KeyDown += new System.Windows.Forms.KeyEventHandler(this._Next);
            this.txt_FilterVerliehenAn.Leave += new System.EventHandler(this._Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label5.Location = new System.Drawing.Point(8, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 14);
            this.label5.TabIndex = 11;
            this.label5.Text = "Bezeichnung";
            // 
            // txt_FilterLagerort
            // 
            this.txt_FilterLagerort.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_FilterLagerort.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_FilterLagerort.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_FilterLagerort.Location = new System.Drawing.Point(136, 184);
            this.txt_FilterLagerort.MaxLength = 15;
            this.txt_FilterLagerort.Name = "txt_FilterLagerort";
            this.txt_FilterLagerort.Size = new System.Drawing.Size(120, 22);
            this.txt_FilterLagerort.TabIndex = 5;
            this.txt_FilterLagerort.Enter += new System.EventHandler(this._Enter);
            this.txt_FilterLagerort.KeyDown += new System.Windows.Forms.KeyEventHandler(this._Next);
            this.txt_FilterLagerort.Leave += new System.EventHandler(this._Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label4.Location = new System.Drawing.Point(8, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 14);
            this.label4.TabIndex = 9;
            this.label4.Text = "Fällig am";
            // 
            // txt_FilterFaelligAm
            // 
            this.txt_FilterFaelligAm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_FilterFaelligAm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_FilterFaelligAm.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_FilterFaelligAm.Location = new System.Drawing.Point(136, 152);
            this.txt_FilterFaelligAm.MaxLength = 15;
            this.txt_FilterFaelligAm.Name = "txt_FilterFaelligAm";
            this.txt_FilterFaelligAm.Size = new System.Drawing.Size(120, 22);
            this.txt_FilterFaelligAm.TabIndex = 4;
            this.txt_FilterFaelligAm.Enter += new System.EventHandler(this._Enter);
            this.txt_FilterFaelligAm.KeyDown += new System.Windows.Forms.KeyEventHandler(this._Next);
            this.txt_FilterFaelligAm.Leave += new System.EventHandler(this._Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label3.Location = new System.Drawing.Point(8, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 14);
            this.label3.TabIndex = 7;
            this.label3.Text = "Status";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(8, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "Lehre";
            // 
            // txt_FilterStatus
            // 
            this.txt_FilterStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_FilterStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_FilterStatus.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_FilterStatus.Location = new System.Drawing.Point(136, 120);
            this.txt_FilterStatus.MaxLength = 10;
            this.txt_FilterStatus.Name = "txt_FilterStatus";
            this.txt_FilterStatus.Size = new System.Drawing.Size(100, 22);
            this.txt_FilterStatus.TabIndex = 3;
            this.txt_FilterStatus.Enter += new System.EventHandler(this._Enter);
            this.txt_FilterStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this._Next);
            this.txt_FilterStatus.Leave += new System.EventHandler(this._Leave);
            // 
            // txt_FilterLehre
            // 
            this.txt_FilterLehre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_FilterLehre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_FilterLehre.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_FilterLehre.Location = new System.Drawing.Point(136, 88);
            this.txt_FilterLehre.MaxLength = 15;
            this.txt_FilterLehre.Name = "txt_FilterLehre";
            this.txt_FilterLehre.Size = new System.Drawing.Size(144, 22);
            this.txt_FilterLehre.TabIndex = 2;
            this.txt_FilterLehre.Enter += new System.EventHandler(this._Enter);
            this.txt_FilterLehre.KeyDown += new System.Windows.Forms.KeyEventHandler(this._Next);
            this.txt_FilterLehre.Leave += new System.EventHandler(this._Leave);
            // 
            // txt_FilterBezeichnung
            // 
            this.txt_FilterBezeichnung.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_FilterBezeichnung.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_FilterBezeichnung.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_FilterBezeichnung.Location = new System.Drawing.Point(136, 24);
            this.txt_FilterBezeichnung.MaxLength = 40;
            this.txt_FilterBezeichnung.Name = "txt_FilterBezeichnung";
            this.txt_FilterBezeichnung.Size = new System.Drawing.Size(232, 22);
            this.txt_FilterBezeichnung.TabIndex = 0;
            this.txt_FilterBezeichnung.Enter += new System.EventHandler(this._Enter);
            this.txt_FilterBezeichnung.KeyDown += new System.Windows.Forms.KeyEventHandler(this._Next);
            this.txt_FilterBezeichnung.Leave += new System.EventHandler(this._Leave);
            // 
            // frm_Messtool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1813, 699);
            this.Controls.Add(this.tSProgressBar);
            this.Controls.Add(this.gB_Three);
            this.Controls.Add(this.gB_Two);
            this.Controls.Add(this.gB_First);
            this.Controls.Add(this.versandAnweisungBindingNavigator);
            this.Controls.Add(this.statusStripVA);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frm_Messtool";
            this.Text = "Prüflinge";
            this.Activated += new System.EventHandler(this.frm_Messtool_Activated);
            this.VisibleChanged += new System.EventHandler(this.frm_Messtool_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Messtool_FormClosing);
            this.Load += new System.EventHandler(this.frm_Messtool_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_Messtool_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.rBToolstewardV2014DeuDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meßwerkzeugeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meßwerkzeugeBindingNavigator)).EndInit();
            this.meßwerkzeugeBindingNavigator.ResumeLayout(false);
            this.meßwerkzeugeBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meßwerkzeugeDataGridView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bnt_Mehrfach)).EndInit();
            this.cMS_Filter.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBODMFiles2016DataSet)).EndInit();
            this.gB_Three.ResumeLayout(false);
            this.gB_Three.PerformLayout();
            this.gB_First.ResumeLayout(false);
            this.gB_First.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.versandAnweisungBindingNavigator)).EndInit();
            this.versandAnweisungBindingNavigator.ResumeLayout(false);
            this.versandAnweisungBindingNavigator.PerformLayout();
            this.statusStripVA.ResumeLayout(false);
            this.statusStripVA.PerformLayout();
            this.gB_Two.ResumeLayout(false);
            this.gB_Two.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RBToolstewardV2014DeuDataSet rBToolstewardV2014DeuDataSet;
        private OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.MeßwerkzeugeTableAdapter meßwerkzeugeTableAdapter;
        private OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.BindingNavigator meßwerkzeugeBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem optionenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem schriftToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem spalteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zeileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem zurücksetzenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem farbenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hintergrundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zeileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripButton tSBAendern;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton bnt_Drucken;
        private System.Windows.Forms.ContextMenuStrip cMS_Filter;
        private System.Windows.Forms.ToolStripMenuItem filterZurückToolStripMenuItem;
        private System.Windows.Forms.ProgressBar tSProgressBar;
        private System.Windows.Forms.ToolStripStatusLabel lbl_Von;
        private System.Windows.Forms.ToolStripStatusLabel lbl_AktuellePosition;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton bnt_Refresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripButton bnt_ExportExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripLabel Anzahl_DS;
        private System.ComponentModel.BackgroundWorker bgW_TableToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem anhangToolStripMenuItem;
        internal System.Windows.Forms.BindingSource meßwerkzeugeBindingSource;
        private System.Windows.Forms.BindingSource documentsBindingSource;
        private OutilsDeMesure.DBODMFiles2016DataSetTableAdapters.DocumentsTableAdapter documentsTableAdapter;
        private DBODMFiles2016DataSet dBODMFiles2016DataSet;
        private System.Windows.Forms.ToolStripStatusLabel tSS_AnzahlDocumente;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        internal System.Windows.Forms.DataGridView meßwerkzeugeDataGridView;
        private System.Windows.Forms.GroupBox gB_Three;
        private System.Windows.Forms.GroupBox gB_First;
        private System.Windows.Forms.PictureBox bnt_Mehrfach;
        private System.Windows.Forms.Label lbl_VANummer;
        private System.Windows.Forms.TextBox txt_SN;
        private System.Windows.Forms.BindingNavigator versandAnweisungBindingNavigator;
        private System.Windows.Forms.ToolStripButton tSB_Search;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton tSB_Back;
        private System.Windows.Forms.ToolStripButton tSB_Start;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton tSB_New;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripSplitButton tSSB_SchnellFilter;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.StatusStrip statusStripVA;
        private System.Windows.Forms.ToolStripStatusLabel tSS_Info;
        private System.Windows.Forms.GroupBox gB_Two;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txt_FilterSN;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_FilterVerliehenAn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_FilterLagerort;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_FilterFaelligAm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_FilterStatus;
        private System.Windows.Forms.TextBox txt_FilterLehre;
        private System.Windows.Forms.TextBox txt_FilterBezeichnung;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_FilterNotiz;
        private System.Windows.Forms.ToolStripButton bnt_Statusaendern;
        private System.Windows.Forms.DataGridViewTextBoxColumn Zaehler;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Bezeichnung;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Seriennummer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Lehre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Nennmass;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Faellig;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Lagerort;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Verliehen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Mitnahme;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Rueckgabe;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Notiz;
    }
}
