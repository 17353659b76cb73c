namespace OutilsDeMesure
{
    partial class frm_Werkzeugentnahme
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
            this.werkzeugentnahmeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.werkzeugentnahmeTableAdapter = new OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.WerkzeugentnahmeTableAdapter();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bnt_Buchen = new System.Windows.Forms.ToolStripButton();
            this.bnt_Excel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bnt_Refresh = new System.Windows.Forms.ToolStripButton();
            this.bnt_Drucken = new System.Windows.Forms.ToolStripButton();
            this.werkzeugentnahmeDataGridView = new System.Windows.Forms.DataGridView();
            this.tSL_Anzahl = new System.Windows.Forms.ToolStripLabel();
            ((System.ComponentModel.ISupportInitialize)(this.rBToolstewardV2014DeuDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.werkzeugentnahmeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.werkzeugentnahmeDataGridView)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rBToolstewardV2014DeuDataSet
            // 
            this.rBToolstewardV2014DeuDataSet.DataSetName = "RBToolstewardV2014DeuDataSet";
            this.rBToolstewardV2014DeuDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // werkzeugentnahmeBindingSource
            // 
            this.werkzeugentnahmeBindingSource.DataMember = "Werkzeugentnahme";
            this.werkzeugentnahmeBindingSource.DataSource = this.rBToolstewardV2014DeuDataSet;
            // 
            // werkzeugentnahmeTableAdapter
            // 
            this.werkzeugentnahmeTableAdapter.ClearBeforeFill = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bnt_Buchen,
            this.bnt_Excel,
            this.toolStripSeparator1,
            this.bnt_Refresh,
            this.bnt_Drucken,
            this.tSL_Anzahl});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(900, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // bnt_Buchen
            // 
            this.bnt_Buchen.Name = "bnt_Buchen";
            this.bnt_Buchen.Text = "Werkzeug buchen";
            this.bnt_Buchen.Click += new System.EventHandler(this.bnt_Buchen_Click);
            // 
            // bnt_Excel
            // 
            this.bnt_Excel.Name = "bnt_Excel";
            this.bnt_Excel.Text = "Liste laden und buchen";
            this.bnt_Excel.Click += new System.EventHandler(this.bnt_Excel_Click);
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
            this.bnt_Drucken.Text = "Drucken";
            this.bnt_Drucken.Click += new System.EventHandler(this.bnt_Drucken_Click);
            // 
            // werkzeugentnahmeDataGridView
            // 
            this.werkzeugentnahmeDataGridView.AllowUserToAddRows = false;
            this.werkzeugentnahmeDataGridView.AllowUserToDeleteRows = false;
            this.werkzeugentnahmeDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.werkzeugentnahmeDataGridView.DataSource = this.werkzeugentnahmeBindingSource;
            this.werkzeugentnahmeDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.werkzeugentnahmeDataGridView.Name = "werkzeugentnahmeDataGridView";
            this.werkzeugentnahmeDataGridView.ReadOnly = true;
            this.werkzeugentnahmeDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.werkzeugentnahmeDataGridView.TabIndex = 1;
            this.werkzeugentnahmeDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.werkzeugentnahmeDataGridView_DataBindingComplete);
            // 
            // tSL_Anzahl
            // 
            this.tSL_Anzahl.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tSL_Anzahl.Name = "tSL_Anzahl";
            // 
            // frm_Werkzeugentnahme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.werkzeugentnahmeDataGridView);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frm_Werkzeugentnahme";
            this.Text = "Baustellenversorgung";
            this.Load += new System.EventHandler(this.frm_Werkzeugentnahme_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rBToolstewardV2014DeuDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.werkzeugentnahmeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.werkzeugentnahmeDataGridView)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private OutilsDeMesure.RBToolstewardV2014DeuDataSet rBToolstewardV2014DeuDataSet;
        private System.Windows.Forms.BindingSource werkzeugentnahmeBindingSource;
        private OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.WerkzeugentnahmeTableAdapter werkzeugentnahmeTableAdapter;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bnt_Buchen;
        private System.Windows.Forms.ToolStripButton bnt_Excel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bnt_Refresh;
        private System.Windows.Forms.ToolStripButton bnt_Drucken;
        private System.Windows.Forms.DataGridView werkzeugentnahmeDataGridView;
        private System.Windows.Forms.ToolStripLabel tSL_Anzahl;
    }
}
