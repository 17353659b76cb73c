namespace OutilsDeMesure
{
    partial class frm_Versandanweisungen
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
            this.rBToolstewardV2014DeuDataSet = new OutilsDeMesure.RBToolstewardV2014DeuDataSet();
            this.versandAnweisungBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.versandAnweisungTableAdapter = new OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.VersandAnweisungTableAdapter();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bnt_Aendern = new System.Windows.Forms.ToolStripButton();
            this.bnt_DruckenDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bnt_Refresh = new System.Windows.Forms.ToolStripButton();
            this.bnt_Drucken = new System.Windows.Forms.ToolStripButton();
            this.versandAnweisungDataGridView = new System.Windows.Forms.DataGridView();
            this.tSL_Anzahl = new System.Windows.Forms.ToolStripLabel();
            ((System.ComponentModel.ISupportInitialize)(this.rBToolstewardV2014DeuDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.versandAnweisungBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.versandAnweisungDataGridView)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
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
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bnt_Aendern,
            this.bnt_DruckenDetail,
            this.toolStripSeparator1,
            this.bnt_Refresh,
            this.bnt_Drucken,
            this.tSL_Anzahl});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(900, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // bnt_Aendern
            // 
            this.bnt_Aendern.Name = "bnt_Aendern";
            this.bnt_Aendern.Text = "Versandanweisung ändern";
            this.bnt_Aendern.Click += new System.EventHandler(this.bnt_Aendern_Click);
            // 
            // bnt_DruckenDetail
            // 
            this.bnt_DruckenDetail.Name = "bnt_DruckenDetail";
            this.bnt_DruckenDetail.Text = "Versandanweisung drucken";
            this.bnt_DruckenDetail.Click += new System.EventHandler(this.bnt_DruckenDetail_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // bnt_Refresh
            // 
            this.bnt_Refresh.Name = "bnt_Refresh";
            this.bnt_Refresh.Text = "Aktualisieren";
            this.bnt_Refresh.Click += new System.EventHandler(this.bnt_Refresh_Click);
            // 
            // bnt_Drucken
            // 
            this.bnt_Drucken.Name = "bnt_Drucken";
            this.bnt_Drucken.Text = "Liste drucken";
            this.bnt_Drucken.Click += new System.EventHandler(this.bnt_Drucken_Click);
            // 
            // versandAnweisungDataGridView
            // 
            this.versandAnweisungDataGridView.AllowUserToAddRows = false;
            this.versandAnweisungDataGridView.AllowUserToDeleteRows = false;
            this.versandAnweisungDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.versandAnweisungDataGridView.DataSource = this.versandAnweisungBindingSource;
            this.versandAnweisungDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.versandAnweisungDataGridView.Name = "versandAnweisungDataGridView";
            this.versandAnweisungDataGridView.ReadOnly = true;
            this.versandAnweisungDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.versandAnweisungDataGridView.TabIndex = 1;
            this.versandAnweisungDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.versandAnweisungDataGridView_DataBindingComplete);
            // 
            // tSL_Anzahl
            // 
            this.tSL_Anzahl.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tSL_Anzahl.Name = "tSL_Anzahl";
            // 
            // frm_Versandanweisungen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.versandAnweisungDataGridView);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frm_Versandanweisungen";
            this.Text = "Versandanweisungen";
            this.Load += new System.EventHandler(this.frm_Versandanweisungen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rBToolstewardV2014DeuDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.versandAnweisungBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.versandAnweisungDataGridView)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private OutilsDeMesure.RBToolstewardV2014DeuDataSet rBToolstewardV2014DeuDataSet;
        private System.Windows.Forms.BindingSource versandAnweisungBindingSource;
        private OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.VersandAnweisungTableAdapter versandAnweisungTableAdapter;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bnt_Aendern;
        private System.Windows.Forms.ToolStripButton bnt_DruckenDetail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bnt_Refresh;
        private System.Windows.Forms.ToolStripButton bnt_Drucken;
        private System.Windows.Forms.DataGridView versandAnweisungDataGridView;
        private System.Windows.Forms.ToolStripLabel tSL_Anzahl;
    }
}
