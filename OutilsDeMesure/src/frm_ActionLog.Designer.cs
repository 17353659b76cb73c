namespace OutilsDeMesure
{
    partial class frm_ActionLog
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
            this.tS_ActionLog = new System.Windows.Forms.ToolStrip();
            this.tSL_Tabelle = new System.Windows.Forms.ToolStripLabel();
            this.tSCB_Tabelle = new System.Windows.Forms.ToolStripComboBox();
            this.bnt_Refresh = new System.Windows.Forms.ToolStripButton();
            this.bnt_Drucken = new System.Windows.Forms.ToolStripButton();
            this.dgv_ActionLog = new System.Windows.Forms.DataGridView();
            this.tS_ActionLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ActionLog)).BeginInit();
            this.SuspendLayout();
            // 
            // tS_ActionLog
            // 
            this.tS_ActionLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tSL_Tabelle, this.tSCB_Tabelle, this.bnt_Refresh, this.bnt_Drucken });
            this.tS_ActionLog.Location = new System.Drawing.Point(0, 0);
            this.tS_ActionLog.Name = "tS_ActionLog";
            this.tS_ActionLog.TabIndex = 0;
            // 
            // tSL_Tabelle
            // 
            this.tSL_Tabelle.Name = "tSL_Tabelle";
            this.tSL_Tabelle.Text = "Protokoll:";
            // 
            // tSCB_Tabelle
            // 
            this.tSCB_Tabelle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tSCB_Tabelle.Items.AddRange(new object[] { "Prueflinge", "Spezialwerkzeuge", "Versandanweisung", "Benutzer", "Dokumente" });
            this.tSCB_Tabelle.Name = "tSCB_Tabelle";
            this.tSCB_Tabelle.Size = new System.Drawing.Size(140, 25);
            this.tSCB_Tabelle.SelectedIndexChanged += new System.EventHandler(this.bnt_Refresh_Click);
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
            this.bnt_Drucken.Text = "Drucken...";
            this.bnt_Drucken.Click += new System.EventHandler(this.bnt_Drucken_Click);
            // 
            // dgv_ActionLog
            // 
            this.dgv_ActionLog.AllowUserToAddRows = false;
            this.dgv_ActionLog.AllowUserToDeleteRows = false;
            this.dgv_ActionLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_ActionLog.Name = "dgv_ActionLog";
            this.dgv_ActionLog.ReadOnly = true;
            this.dgv_ActionLog.TabIndex = 1;
            // 
            // frm_ActionLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.dgv_ActionLog);
            this.Controls.Add(this.tS_ActionLog);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KeyPreview = true;
            this.Name = "frm_ActionLog";
            this.Text = "ActionLog";
            this.Load += new System.EventHandler(this.frm_ActionLog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_ActionLog_KeyDown);
            this.tS_ActionLog.ResumeLayout(false);
            this.tS_ActionLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ActionLog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip tS_ActionLog;
        private System.Windows.Forms.ToolStripLabel tSL_Tabelle;
        private System.Windows.Forms.ToolStripComboBox tSCB_Tabelle;
        private System.Windows.Forms.ToolStripButton bnt_Refresh;
        private System.Windows.Forms.ToolStripButton bnt_Drucken;
        private System.Windows.Forms.DataGridView dgv_ActionLog;
    }
}
