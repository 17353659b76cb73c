namespace OutilsDeMesure
{
    partial class frm_Documents
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.documentsDataGridView = new System.Windows.Forms.DataGridView();
            this.Col_Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.documentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dBODMFiles2016DataSet = new OutilsDeMesure.DBODMFiles2016DataSet();
            this.documentsTableAdapter = new OutilsDeMesure.DBODMFiles2016DataSetTableAdapters.DocumentsTableAdapter();
            this.lbl_Beschreibung = new System.Windows.Forms.Label();
            this.txt_Beschreibung = new System.Windows.Forms.TextBox();
            this.bnt_Hinzufuegen = new System.Windows.Forms.Button();
            this.bnt_Oeffnen = new System.Windows.Forms.Button();
            this.bnt_Loeschen = new System.Windows.Forms.Button();
            this.bnt_Schliessen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.documentsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBODMFiles2016DataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // documentsDataGridView
            // 
            this.documentsDataGridView.AllowUserToAddRows = false;
            this.documentsDataGridView.AllowUserToDeleteRows = false;
            this.documentsDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.documentsDataGridView.AutoGenerateColumns = false;
            this.documentsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.documentsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Description,
            this.Col_FileName});
            this.documentsDataGridView.DataSource = this.documentsBindingSource;
            this.documentsDataGridView.Location = new System.Drawing.Point(12, 12);
            this.documentsDataGridView.MultiSelect = false;
            this.documentsDataGridView.Name = "documentsDataGridView";
            this.documentsDataGridView.ReadOnly = true;
            this.documentsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.documentsDataGridView.Size = new System.Drawing.Size(576, 300);
            this.documentsDataGridView.TabIndex = 0;
            this.documentsDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.documentsDataGridView_CellDoubleClick);
            // 
            // Col_Description
            // 
            this.Col_Description.DataPropertyName = "Description";
            this.Col_Description.HeaderText = "Beschreibung";
            this.Col_Description.Name = "Col_Description";
            this.Col_Description.ReadOnly = true;
            // 
            // Col_FileName
            // 
            this.Col_FileName.DataPropertyName = "FileName";
            this.Col_FileName.HeaderText = "Datei";
            this.Col_FileName.Name = "Col_FileName";
            this.Col_FileName.ReadOnly = true;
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
            // lbl_Beschreibung
            // 
            this.lbl_Beschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Beschreibung.AutoSize = true;
            this.lbl_Beschreibung.Location = new System.Drawing.Point(12, 327);
            this.lbl_Beschreibung.Name = "lbl_Beschreibung";
            this.lbl_Beschreibung.Text = "Beschreibung";
            // 
            // txt_Beschreibung
            // 
            this.txt_Beschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Beschreibung.Location = new System.Drawing.Point(100, 324);
            this.txt_Beschreibung.Name = "txt_Beschreibung";
            this.txt_Beschreibung.Size = new System.Drawing.Size(488, 20);
            this.txt_Beschreibung.TabIndex = 1;
            // 
            // bnt_Hinzufuegen
            // 
            this.bnt_Hinzufuegen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnt_Hinzufuegen.Location = new System.Drawing.Point(270, 360);
            this.bnt_Hinzufuegen.Name = "bnt_Hinzufuegen";
            this.bnt_Hinzufuegen.Size = new System.Drawing.Size(75, 23);
            this.bnt_Hinzufuegen.TabIndex = 2;
            this.bnt_Hinzufuegen.Text = "Hinzufügen";
            this.bnt_Hinzufuegen.Click += new System.EventHandler(this.bnt_Hinzufuegen_Click);
            // 
            // bnt_Oeffnen
            // 
            this.bnt_Oeffnen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnt_Oeffnen.Location = new System.Drawing.Point(351, 360);
            this.bnt_Oeffnen.Name = "bnt_Oeffnen";
            this.bnt_Oeffnen.Size = new System.Drawing.Size(75, 23);
            this.bnt_Oeffnen.TabIndex = 3;
            this.bnt_Oeffnen.Text = "Öffnen";
            this.bnt_Oeffnen.Click += new System.EventHandler(this.bnt_Oeffnen_Click);
            // 
            // bnt_Loeschen
            // 
            this.bnt_Loeschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnt_Loeschen.Location = new System.Drawing.Point(432, 360);
            this.bnt_Loeschen.Name = "bnt_Loeschen";
            this.bnt_Loeschen.Size = new System.Drawing.Size(75, 23);
            this.bnt_Loeschen.TabIndex = 4;
            this.bnt_Loeschen.Text = "Löschen";
            this.bnt_Loeschen.Click += new System.EventHandler(this.bnt_Loeschen_Click);
            // 
            // bnt_Schliessen
            // 
            this.bnt_Schliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnt_Schliessen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bnt_Schliessen.Location = new System.Drawing.Point(513, 360);
            this.bnt_Schliessen.Name = "bnt_Schliessen";
            this.bnt_Schliessen.Size = new System.Drawing.Size(75, 23);
            this.bnt_Schliessen.TabIndex = 5;
            this.bnt_Schliessen.Text = "Schließen";
            // 
            // frm_Documents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bnt_Schliessen;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.documentsDataGridView);
            this.Controls.Add(this.lbl_Beschreibung);
            this.Controls.Add(this.txt_Beschreibung);
            this.Controls.Add(this.bnt_Hinzufuegen);
            this.Controls.Add(this.bnt_Oeffnen);
            this.Controls.Add(this.bnt_Loeschen);
            this.Controls.Add(this.bnt_Schliessen);
            this.MinimizeBox = false;
            this.Name = "frm_Documents";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Anhang";
            ((System.ComponentModel.ISupportInitialize)(this.documentsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBODMFiles2016DataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView documentsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_FileName;
        internal System.Windows.Forms.BindingSource documentsBindingSource;
        private DBODMFiles2016DataSet dBODMFiles2016DataSet;
        private OutilsDeMesure.DBODMFiles2016DataSetTableAdapters.DocumentsTableAdapter documentsTableAdapter;
        private System.Windows.Forms.Label lbl_Beschreibung;
        internal System.Windows.Forms.TextBox txt_Beschreibung;
        internal System.Windows.Forms.Button bnt_Hinzufuegen;
        private System.Windows.Forms.Button bnt_Oeffnen;
        internal System.Windows.Forms.Button bnt_Loeschen;
        private System.Windows.Forms.Button bnt_Schliessen;
    }
}
