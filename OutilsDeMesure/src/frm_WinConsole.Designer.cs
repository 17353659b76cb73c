namespace OutilsDeMesure
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frm_WinConsole : Form
    {
        private IContainer components;
        private DataGridViewTextBoxColumn aktionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn datumDataGridViewTextBoxColumn;
        private ToolStripButton bindingNavigatorDeleteItem;
        private BindingSource logFileBindingSource;
        private OutilsDeMesure.UserDBMTU0414DataSetTableAdapters.LogFileTableAdapter logFileTableAdapter;
        private DataGridView logFileDataGridView;
        private ListBox listBox1;
        private BindingNavigator meßwerkzeugeBindingNavigator;
        private ToolStripButton bnt_Drucken;
        private ToolStripButton bnt_FilterSetzen;
        private ToolStripButton bnt_Lizenzname;
        private ToolStripButton bnt_PfadTool;
        private ToolStripButton bnt_PfadUser;
        private ToolStripButton bnt_Refresh;
        private ToolStripButton bnt_Suchen;
        private OutilsDeMesure.UserDBMTU0414DataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox tStxtBox_Vorgabe;
        private ToolStripButton tSBAlleLoeschen;
        private ToolStripComboBox tStripCombo_Filter;
        private DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private ToolStripTextBox txtBox_SuchText;
        private ToolStripTextBox txt_Company;
        private DataGridViewTextBoxColumn zeitDataGridViewTextBoxColumn;
        private ToolStripComboBox comboSuchfeld;
        private DataGridViewTextBoxColumn nutzerDataGridViewTextBoxColumn;
        private UserDBMTU0414DataSet userDBMTU0414DataSet;
        private string _DBZugang;
        private string _Benutzer;

        public frm_WinConsole()
        {
            this.InitializeComponent();
        }

        internal void _Schluessel(string _User)
        {
            this._Benutzer = _User;
        }

        private void _userAktuell()
        {
            try
            {
                this.logFileBindingSource.MoveFirst();
                DataRowView current = null;
                for (int i = 0; i < this.logFileBindingSource.Count; i++)
                {
                    current = (DataRowView)this.logFileBindingSource.Current;
                    if (current[3].ToString() == DateTime.Now.ToShortDateString())
                    {
                        if (current[2].ToString() == "In")
                        {
                            this.listBox1.Items.Add(current[1].ToString());
                        }
                        else
                        {
                            this.listBox1.Items.Remove(current[1].ToString());
                        }
                    }
                    this.logFileBindingSource.MoveNext();
                }
            }
            catch
            {
            }
        }

        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Möchten Sie den Eintrag wirklich löschen?", "Eintrag löschen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    this.logFileBindingSource.RemoveCurrent();
                    this.logFileTableAdapter.Update(this.userDBMTU0414DataSet);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_WinConsole 2", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void bnt_Drucken_Click(object sender, EventArgs e)
        {
            try
            {
                frm_Druck new_Druck = new frm_Druck();
                for (int i = 0; i < this.logFileBindingSource.Count; i++)
                {
                    new_Druck.textLoginUebergeben(
                        i + 1, 
                        this.logFileDataGridView.Rows[i].Cells[1].Value.ToString(), 
                        this.logFileDataGridView.Rows[i].Cells[2].Value.ToString(), 
                        this.logFileDataGridView.Rows[i].Cells[3].Value.ToString(), 
                        this.logFileDataGridView.Rows[i].Cells[4].Value.ToString());
                    this.logFileBindingSource.MoveNext();
                }
                new_Druck.Text = "LogInListe drucken oder speichern";
                new_Druck._Filename = "LogIn";
                new_Druck.gsBenutzerName = this._Benutzer;
                new_Druck.ShowDialog();
                new_Druck.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_WinConsole 9", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void bnt_FilterSetzen_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.tStripCombo_Filter.Text == "*kein Filter*")
                {
                    this.logFileBindingSource.Filter = null;
                    this.tStxtBox_Vorgabe.Text = string.Empty;
                }
                else
                {
                    this.logFileBindingSource.Filter = this.tStripCombo_Filter.Text + " like '" + this.tStxtBox_Vorgabe.Text.Replace("'", "''") + "'";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_WinConsole 4", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void bnt_Lizenzname_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.txt_Company.Text != string.Empty)
                {
                    Passing passing = new Passing();
                    global::System.Data.DataSet dsComic = new global::System.Data.DataSet();
                    global::System.Data.OleDb.OleDbConnection con = new global::System.Data.OleDb.OleDbConnection(passing.DBDocuments());
                    global::System.Data.OleDb.OleDbDataAdapter daComic = new global::System.Data.OleDb.OleDbDataAdapter();
                    daComic.SelectCommand = new global::System.Data.OleDb.OleDbCommand("SELECT Mail, Fail, Velke, NoC FROM FaceToFace", con);
                    global::System.Data.OleDb.OleDbCommandBuilder cmd = new global::System.Data.OleDb.OleDbCommandBuilder(daComic);
                    daComic.Fill(dsComic, "FaceToFace");
                    con.Open();
                    if (dsComic.Tables["FaceToFace"].Rows.Count == 0)
                    {
                        dsComic.Tables["FacetoFace"].Rows.Add(new object[] { con });
                    }
                    hCode hc = new hCode();
                    dsComic.Tables["FaceToFace"].Rows[0]["Mail"] = hc.verschluesseln("8520");
                    dsComic.Tables["FaceToFace"].Rows[0]["Fail"] = hc.verschluesseln("MI");
                    dsComic.Tables["FaceToFace"].Rows[0]["Velke"] = hc.verschluesseln("Zalozeno");
                    dsComic.Tables["FaceToFace"].Rows[0]["NoC"] = hc.verschluesseln(this.txt_Company.Text);
                    daComic.Update(dsComic, "FaceToFace");
                    con.Close();
                    MessageBox.Show("Die Änderung ''" + this.txt_Company.Text + "'' wurde übernommen.", "Erfolgreich", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_Company.Text = string.Empty;
                    this.Close();
                }
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message, "Fehler frm_WinConsole 12", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void bnt_PfadTool_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Möchten Sie den Pfad DB Tool wirklich löschen?", "Pfad DB Tool löschen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\UsersDatabase", "PlaceOfDBTool", string.Empty);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_WinConsole 11", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void bnt_PfadUser_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Möchten Sie den Pfad DB User wirklich löschen?", "Pfad DB User löschen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\UsersDatabase", "PlaceOfDatabase", string.Empty);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_WinConsole 10", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void bnt_Refresh_Click(object sender, EventArgs e)
        {
            try
            {
                Passing passing = new Passing();
                this.logFileTableAdapter.Connection.ConnectionString = passing.DBPfadMandant();
                this.logFileTableAdapter.Fill(this.userDBMTU0414DataSet.LogFile);
                this.logFileDataGridView.DataSource = this.logFileBindingSource;
                this.logFileBindingSource.Filter = null;
                this.tStxtBox_Vorgabe.Text = string.Empty;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_WinConsole 6", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void bnt_Suchen_Click(object sender, EventArgs e)
        {
            try
            {
                int _Position = this.logFileBindingSource.Find(this.comboSuchfeld.Text, this.txtBox_SuchText.Text);
                if (_Position == -1)
                {
                    MessageBox.Show("Es konnte kein Eintrag: ''" + this.txtBox_SuchText.Text + "'' gefunden werden!", "Eintrag nicht gefunden...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    this.logFileBindingSource.Position = _Position;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_WinConsole 7", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void frm_WinConsole_Load(object sender, EventArgs e)
        {
            try
            {
                this.comboSuchfeld.SelectedIndex = 0;
                this.tStripCombo_Filter.SelectedIndex = 0;
                Passing passing = new Passing();
                this._DBZugang = passing.DBPfadMandant();
                this.logFileTableAdapter.Connection.ConnectionString = this._DBZugang;
                this.logFileTableAdapter.Fill(this.userDBMTU0414DataSet.LogFile);
                this._userAktuell();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_WinConsole 1", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_WinConsole));
            this.logFileDataGridView = new System.Windows.Forms.DataGridView();
            this.logFileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userDBMTU0414DataSet = new UserDBMTU0414DataSet();
            this.meßwerkzeugeBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.bindingNavigatorDeleteItem = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.tSBAlleLoeschen = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.bnt_Refresh = new ToolStripButton();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.toolStripLabel1 = new ToolStripLabel();
            this.comboSuchfeld = new ToolStripComboBox();
            this.txtBox_SuchText = new ToolStripTextBox();
            this.bnt_Suchen = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripLabel2 = new ToolStripLabel();
            this.tStripCombo_Filter = new ToolStripComboBox();
            this.tStxtBox_Vorgabe = new ToolStripTextBox();
            this.bnt_FilterSetzen = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.bnt_Drucken = new ToolStripButton();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.bnt_PfadUser = new ToolStripButton();
            this.bnt_PfadTool = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.bnt_Lizenzname = new ToolStripButton();
            this.txt_Company = new ToolStripTextBox();
            this.logFileTableAdapter = new OutilsDeMesure.UserDBMTU0414DataSetTableAdapters.LogFileTableAdapter();
            this.tableAdapterManager = new OutilsDeMesure.UserDBMTU0414DataSetTableAdapters.TableAdapterManager();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nutzerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aktionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zeitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.logFileDataGridView).BeginInit();
            ((ISupportInitialize)this.logFileBindingSource).BeginInit();
            this.userDBMTU0414DataSet.BeginInit();
            this.meßwerkzeugeBindingNavigator.BeginInit();
            this.meßwerkzeugeBindingNavigator.SuspendLayout();
            base.SuspendLayout();
            this.logFileDataGridView.AllowUserToAddRows = false;
            style.BackColor = Color.FromArgb(192, 255, 192);
            this.logFileDataGridView.AlternatingRowsDefaultCellStyle = style;
            this.logFileDataGridView.AutoGenerateColumns = false;
            this.logFileDataGridView.BorderStyle = BorderStyle.None;
            this.logFileDataGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font("Courier New", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.logFileDataGridView.ColumnHeadersDefaultCellStyle = style2;
            this.logFileDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.logFileDataGridView.Columns.AddRange(new DataGridViewColumn[] { this.iDDataGridViewTextBoxColumn, this.nutzerDataGridViewTextBoxColumn, this.aktionDataGridViewTextBoxColumn, this.datumDataGridViewTextBoxColumn, this.zeitDataGridViewTextBoxColumn });
            this.logFileDataGridView.DataSource = this.logFileBindingSource;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Window;
            style3.Font = new Font("Courier New", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style3.ForeColor = SystemColors.ControlText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.False;
            this.logFileDataGridView.DefaultCellStyle = style3;
            this.logFileDataGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.logFileDataGridView.Location = new Point(12, 42);
            this.logFileDataGridView.MultiSelect = false;
            this.logFileDataGridView.Name = "logFileDataGridView";
            this.logFileDataGridView.ReadOnly = true;
            this.logFileDataGridView.RowHeadersVisible = false;
            this.logFileDataGridView.RowHeadersWidth = 25;
            this.logFileDataGridView.Size = new Size(797, 498);
            this.logFileDataGridView.TabIndex = 1;
            this.logFileBindingSource.DataMember = "LogFile";
            this.logFileBindingSource.DataSource = this.userDBMTU0414DataSet;
            this.userDBMTU0414DataSet.DataSetName = "UserDBMTU0414DataSet";
            this.userDBMTU0414DataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.meßwerkzeugeBindingNavigator.AddNewItem = null;
            this.meßwerkzeugeBindingNavigator.AutoSize = false;
            this.meßwerkzeugeBindingNavigator.CountItem = null;
            this.meßwerkzeugeBindingNavigator.DeleteItem = null;
            this.meßwerkzeugeBindingNavigator.ImageScalingSize = new Size(28, 32);
            this.meßwerkzeugeBindingNavigator.Items.AddRange(new ToolStripItem[] { this.toolStripSeparator2, this.bindingNavigatorDeleteItem, this.toolStripSeparator3, this.tSBAlleLoeschen, this.toolStripSeparator4, this.bnt_Refresh, this.toolStripSeparator10, this.toolStripLabel1, this.comboSuchfeld, this.txtBox_SuchText, this.bnt_Suchen, this.toolStripSeparator5, this.toolStripLabel2, this.tStripCombo_Filter, this.tStxtBox_Vorgabe, this.bnt_FilterSetzen, this.toolStripSeparator6, this.bnt_Drucken, this.toolStripSeparator8, this.bnt_PfadUser, this.bnt_PfadTool, this.toolStripSeparator1, this.bnt_Lizenzname, this.txt_Company });
            this.meßwerkzeugeBindingNavigator.Location = new Point(0, 0);
            this.meßwerkzeugeBindingNavigator.MoveFirstItem = null;
            this.meßwerkzeugeBindingNavigator.MoveLastItem = null;
            this.meßwerkzeugeBindingNavigator.MoveNextItem = null;
            this.meßwerkzeugeBindingNavigator.MovePreviousItem = null;
            this.meßwerkzeugeBindingNavigator.Name = "meßwerkzeugeBindingNavigator";
            this.meßwerkzeugeBindingNavigator.PositionItem = null;
            this.meßwerkzeugeBindingNavigator.Size = new Size(989, 38);
            this.meßwerkzeugeBindingNavigator.Stretch = true;
            this.meßwerkzeugeBindingNavigator.TabIndex = 39;
            this.meßwerkzeugeBindingNavigator.Text = "bindingNavigator1";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 38);
            this.bindingNavigatorDeleteItem.AutoSize = false;
            this.bindingNavigatorDeleteItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = (Image)resources.GetObject("bindingNavigatorDeleteItem.Image");
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new Size(28, 28);
            this.bindingNavigatorDeleteItem.Text = "Eintrag löschen";
            this.bindingNavigatorDeleteItem.ToolTipText = "Eintrag löschen";
            this.bindingNavigatorDeleteItem.Click += new EventHandler(this.bindingNavigatorDeleteItem_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 38);
            this.tSBAlleLoeschen.AutoSize = false;
            this.tSBAlleLoeschen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tSBAlleLoeschen.Image = (Image)resources.GetObject("tSBAlleLoeschen.Image");
            this.tSBAlleLoeschen.ImageTransparentColor = Color.Magenta;
            this.tSBAlleLoeschen.Name = "tSBAlleLoeschen";
            this.tSBAlleLoeschen.Size = new Size(28, 28);
            this.tSBAlleLoeschen.Text = "Alle löschen";
            this.tSBAlleLoeschen.Click += new EventHandler(this.tSBAlleLoeschen_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 38);
            this.bnt_Refresh.AutoSize = false;
            this.bnt_Refresh.Image = (Image)resources.GetObject("bnt_Refresh.Image");
            this.bnt_Refresh.Name = "bnt_Refresh";
            this.bnt_Refresh.Size = new Size(28, 28);
            this.bnt_Refresh.ToolTipText = "Maske aktualisieren";
            this.bnt_Refresh.Click += new EventHandler(this.bnt_Refresh_Click);
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(6, 38);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(49, 35);
            this.toolStripLabel1.Text = "Suchen:";
            this.comboSuchfeld.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboSuchfeld.FlatStyle = FlatStyle.Standard;
            this.comboSuchfeld.Items.AddRange(new object[] { "Nutzer", "Aktion", "Datum", "Zeit" });
            this.comboSuchfeld.Name = "comboSuchfeld";
            this.comboSuchfeld.Size = new Size(121, 38);
            this.comboSuchfeld.ToolTipText = "Werkzeug suchen";
            this.txtBox_SuchText.AutoSize = false;
            this.txtBox_SuchText.MaxLength = 42;
            this.txtBox_SuchText.Name = "txtBox_SuchText";
            this.txtBox_SuchText.Size = new Size(120, 38);
            this.txtBox_SuchText.ToolTipText = "Bitte den Suchbegriff ohne Wildcards \"*\" eingeben.";
            this.txtBox_SuchText.KeyPress += new KeyPressEventHandler(this.txtBox_SuchText_KeyPress);
            this.txtBox_SuchText.TextChanged += new EventHandler(this.txtBox_SuchText_TextChanged);
            this.bnt_Suchen.AutoSize = false;
            this.bnt_Suchen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bnt_Suchen.Enabled = false;
            this.bnt_Suchen.Image = (Image)resources.GetObject("bnt_Suchen.Image");
            this.bnt_Suchen.ImageScaling = ToolStripItemImageScaling.None;
            this.bnt_Suchen.ImageTransparentColor = Color.Magenta;
            this.bnt_Suchen.Name = "bnt_Suchen";
            this.bnt_Suchen.Size = new Size(23, 28);
            this.bnt_Suchen.Text = "Suche ausführen";
            this.bnt_Suchen.Click += new EventHandler(this.bnt_Suchen_Click);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 38);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(36, 35);
            this.toolStripLabel2.Text = "Filter:";
            this.tStripCombo_Filter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tStripCombo_Filter.FlatStyle = FlatStyle.Standard;
            this.tStripCombo_Filter.Items.AddRange(new object[] { "*kein Filter*", "Nutzer", "Aktion", "Datum", "Zeit" });
            this.tStripCombo_Filter.Name = "tStripCombo_Filter";
            this.tStripCombo_Filter.Size = new Size(121, 38);
            this.tStripCombo_Filter.ToolTipText = "Filter auswählen";
            this.tStripCombo_Filter.DropDownClosed += new EventHandler(this.tStripCombo_Filter_DropDownClosed);
            this.tStxtBox_Vorgabe.Name = "tStxtBox_Vorgabe";
            this.tStxtBox_Vorgabe.Size = new Size(100, 38);
            this.tStxtBox_Vorgabe.KeyPress += new KeyPressEventHandler(this.tStxtBox_Vorgabe_KeyPress);
            this.tStxtBox_Vorgabe.TextChanged += new EventHandler(this.tStxtBox_Vorgabe_TextChanged);
            this.bnt_FilterSetzen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bnt_FilterSetzen.Enabled = false;
            this.bnt_FilterSetzen.Image = Properties.Resources.Okay;
            this.bnt_FilterSetzen.ImageScaling = ToolStripItemImageScaling.None;
            this.bnt_FilterSetzen.ImageTransparentColor = Color.Magenta;
            this.bnt_FilterSetzen.Name = "bnt_FilterSetzen";
            this.bnt_FilterSetzen.Size = new Size(23, 35);
            this.bnt_FilterSetzen.Text = "Filter setzen";
            this.bnt_FilterSetzen.ToolTipText = "Filter setzen";
            this.bnt_FilterSetzen.Click += new EventHandler(this.bnt_FilterSetzen_Click);
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(6, 38);
            this.bnt_Drucken.AutoSize = false;
            this.bnt_Drucken.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bnt_Drucken.Image = (Image)resources.GetObject("bnt_Drucken.Image");
            this.bnt_Drucken.ImageTransparentColor = Color.Magenta;
            this.bnt_Drucken.Name = "bnt_Drucken";
            this.bnt_Drucken.Size = new Size(28, 28);
            this.bnt_Drucken.Text = "Liste drucken oder speichern";
            this.bnt_Drucken.ToolTipText = "Liste drucken oder speichern";
            this.bnt_Drucken.Click += new EventHandler(this.bnt_Drucken_Click);
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(6, 38);
            this.bnt_PfadUser.AutoSize = false;
            this.bnt_PfadUser.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bnt_PfadUser.Image = (Image)resources.GetObject("bnt_PfadUser.Image");
            this.bnt_PfadUser.ImageTransparentColor = Color.Magenta;
            this.bnt_PfadUser.Name = "bnt_PfadUser";
            this.bnt_PfadUser.Size = new Size(28, 28);
            this.bnt_PfadUser.Text = "Pfad DB User löschen";
            this.bnt_PfadUser.ToolTipText = "Pfad DB User löschen";
            this.bnt_PfadUser.Click += new EventHandler(this.bnt_PfadUser_Click);
            this.bnt_PfadTool.AutoSize = false;
            this.bnt_PfadTool.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bnt_PfadTool.Image = (Image)resources.GetObject("bnt_PfadTool.Image");
            this.bnt_PfadTool.ImageTransparentColor = Color.Magenta;
            this.bnt_PfadTool.Name = "bnt_PfadTool";
            this.bnt_PfadTool.Size = new Size(28, 28);
            this.bnt_PfadTool.Text = "Pfad DB Tool löschen";
            this.bnt_PfadTool.ToolTipText = "Pfad DB Tool löschen";
            this.bnt_PfadTool.Click += new EventHandler(this.bnt_PfadTool_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 38);
            this.bnt_Lizenzname.AutoSize = false;
            this.bnt_Lizenzname.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bnt_Lizenzname.Image = (Image)resources.GetObject("bnt_Lizenzname.Image");
            this.bnt_Lizenzname.ImageTransparentColor = Color.Magenta;
            this.bnt_Lizenzname.Name = "bnt_Lizenzname";
            this.bnt_Lizenzname.Size = new Size(0x1c, 0x1c);
            this.bnt_Lizenzname.Text = "Lizenzname ändern";
            this.bnt_Lizenzname.ToolTipText = "Lizenzname ändern";
            this.bnt_Lizenzname.Click += new EventHandler(this.bnt_Lizenzname_Click);
            this.txt_Company.MaxLength = 0x55;
            this.txt_Company.Name = "txt_Company";
            this.txt_Company.Size = new Size(100, 0x26);
            this.logFileTableAdapter.ClearBeforeFill = true;
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.LogFileTableAdapter = this.logFileTableAdapter;
            this.tableAdapterManager.UpdateOrder = OutilsDeMesure.UserDBMTU0414DataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.UsersTableAdapter = null;
            this.listBox1.BackColor = SystemColors.Control;
            this.listBox1.BorderStyle = BorderStyle.None;
            this.listBox1.ForeColor = Color.FromArgb(0, 0, 192);
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(831, 42);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(162, 494);
            this.listBox1.TabIndex = 40;
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.FillWeight = 80f;
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Visible = false;
            this.iDDataGridViewTextBoxColumn.Width = 80;
            this.nutzerDataGridViewTextBoxColumn.DataPropertyName = "Nutzer";
            this.nutzerDataGridViewTextBoxColumn.FillWeight = 250f;
            this.nutzerDataGridViewTextBoxColumn.HeaderText = "Nutzer";
            this.nutzerDataGridViewTextBoxColumn.Name = "nutzerDataGridViewTextBoxColumn";
            this.nutzerDataGridViewTextBoxColumn.ReadOnly = true;
            this.nutzerDataGridViewTextBoxColumn.Width = 250;
            this.aktionDataGridViewTextBoxColumn.DataPropertyName = "Aktion";
            this.aktionDataGridViewTextBoxColumn.FillWeight = 160f;
            this.aktionDataGridViewTextBoxColumn.HeaderText = "Aktion";
            this.aktionDataGridViewTextBoxColumn.Name = "aktionDataGridViewTextBoxColumn";
            this.aktionDataGridViewTextBoxColumn.ReadOnly = true;
            this.aktionDataGridViewTextBoxColumn.Width = 160;
            this.datumDataGridViewTextBoxColumn.DataPropertyName = "Datum";
            this.datumDataGridViewTextBoxColumn.FillWeight = 160f;
            this.datumDataGridViewTextBoxColumn.HeaderText = "Datum";
            this.datumDataGridViewTextBoxColumn.Name = "datumDataGridViewTextBoxColumn";
            this.datumDataGridViewTextBoxColumn.ReadOnly = true;
            this.datumDataGridViewTextBoxColumn.Width = 160;
            this.zeitDataGridViewTextBoxColumn.DataPropertyName = "Zeit";
            this.zeitDataGridViewTextBoxColumn.FillWeight = 160f;
            this.zeitDataGridViewTextBoxColumn.HeaderText = "Zeit";
            this.zeitDataGridViewTextBoxColumn.Name = "zeitDataGridViewTextBoxColumn";
            this.zeitDataGridViewTextBoxColumn.ReadOnly = true;
            this.zeitDataGridViewTextBoxColumn.Width = 160;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(989, 549);
            base.Controls.Add(this.listBox1);
            base.Controls.Add(this.meßwerkzeugeBindingNavigator);
            base.Controls.Add(this.logFileDataGridView);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "frm_WinConsole";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Win Console";
            base.Load += new EventHandler(this.frm_WinConsole_Load);
            ((ISupportInitialize)this.logFileDataGridView).EndInit();
            ((ISupportInitialize)this.logFileBindingSource).EndInit();
            this.userDBMTU0414DataSet.EndInit();
            this.meßwerkzeugeBindingNavigator.EndInit();
            this.meßwerkzeugeBindingNavigator.ResumeLayout(false);
            this.meßwerkzeugeBindingNavigator.PerformLayout();
            base.ResumeLayout(false);
        }

        private void tSBAlleLoeschen_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                int count = this.logFileBindingSource.Count;
                if ((MessageBox.Show("Möchten Sie wirklich die ganze Tabelle löschen?", "Tabelle löschen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) && (count != 0))
                {
                    for (int i = 0; i < count; i++)
                    {
                        this.logFileBindingSource.RemoveCurrent();
                        this.logFileTableAdapter.Update(this.userDBMTU0414DataSet);
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_WinConsole 3", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void tStripCombo_Filter_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                if (this.tStripCombo_Filter.Text == "*kein Filter*")
                {
                    this.logFileBindingSource.Filter = null;
                    this.tStxtBox_Vorgabe.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_WinConsole 13", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void tStxtBox_Vorgabe_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((this.tStxtBox_Vorgabe.Text != string.Empty) && ((e.KeyChar == '\r') || (e.KeyChar == '\r')))
                {
                    e.Handled = true;
                    this.bnt_FilterSetzen_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_WinConsole 5", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void tStxtBox_Vorgabe_TextChanged(object sender, EventArgs e)
        {
            if (this.tStxtBox_Vorgabe.Text != string.Empty)
            {
                this.bnt_FilterSetzen.Enabled = true;
            }
            else
            {
                this.bnt_FilterSetzen.Enabled = false;
            }
        }

        private void txtBox_SuchText_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((this.txtBox_SuchText.Text != string.Empty) && ((e.KeyChar == '\r') || (e.KeyChar == '\r')))
                {
                    e.Handled = true;
                    this.bnt_Suchen_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_WinConsole 8", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtBox_SuchText_TextChanged(object sender, EventArgs e)
        {
            if (this.txtBox_SuchText.Text != string.Empty)
            {
                this.bnt_Suchen.Enabled = true;
            }
            else
            {
                this.bnt_Suchen.Enabled = false;
            }
        }
    }
}
