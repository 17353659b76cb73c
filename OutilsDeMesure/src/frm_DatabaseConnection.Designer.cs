namespace OutilsDeMesure
{
    partial class frm_DatabaseConnection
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
            this.lV_Datenbanken = new System.Windows.Forms.ListView();
            this.cH_Datenbank = new System.Windows.Forms.ColumnHeader();
            this.cH_Datei = new System.Windows.Forms.ColumnHeader();
            this.cH_Zustand = new System.Windows.Forms.ColumnHeader();
            this.bnt_Schliessen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lV_Datenbanken
            // 
            this.lV_Datenbanken.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lV_Datenbanken.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.cH_Datenbank, this.cH_Datei, this.cH_Zustand });
            this.lV_Datenbanken.FullRowSelect = true;
            this.lV_Datenbanken.Location = new System.Drawing.Point(12, 12);
            this.lV_Datenbanken.Name = "lV_Datenbanken";
            this.lV_Datenbanken.Size = new System.Drawing.Size(776, 140);
            this.lV_Datenbanken.TabIndex = 0;
            this.lV_Datenbanken.View = System.Windows.Forms.View.Details;
            // 
            // cH_Datenbank
            // 
            this.cH_Datenbank.Text = "Datenbank";
            this.cH_Datenbank.Width = 100;
            // 
            // cH_Datei
            // 
            this.cH_Datei.Text = "Datei";
            this.cH_Datei.Width = 400;
            // 
            // cH_Zustand
            // 
            this.cH_Zustand.Text = "Zustand";
            this.cH_Zustand.Width = 270;
            // 
            // bnt_Schliessen
            // 
            this.bnt_Schliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnt_Schliessen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bnt_Schliessen.Location = new System.Drawing.Point(688, 162);
            this.bnt_Schliessen.Name = "bnt_Schliessen";
            this.bnt_Schliessen.Size = new System.Drawing.Size(100, 23);
            this.bnt_Schliessen.TabIndex = 1;
            this.bnt_Schliessen.Text = "Schließen";
            // 
            // frm_DatabaseConnection
            // 
            this.AcceptButton = this.bnt_Schliessen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 195);
            this.Controls.Add(this.lV_Datenbanken);
            this.Controls.Add(this.bnt_Schliessen);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frm_DatabaseConnection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datenbanken";
            this.Load += new System.EventHandler(this.frm_DatabaseConnection_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_DatabaseConnection_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListView lV_Datenbanken;
        private System.Windows.Forms.ColumnHeader cH_Datenbank;
        private System.Windows.Forms.ColumnHeader cH_Datei;
        private System.Windows.Forms.ColumnHeader cH_Zustand;
        private System.Windows.Forms.Button bnt_Schliessen;
    }
}
