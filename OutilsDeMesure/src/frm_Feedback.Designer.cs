namespace OutilsDeMesure
{
    partial class frm_Feedback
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
            this.lab_Name = new System.Windows.Forms.Label();
            this.txt_Name = new System.Windows.Forms.TextBox();
            this.lab_EMail = new System.Windows.Forms.Label();
            this.txt_EMail = new System.Windows.Forms.TextBox();
            this.lab_Betreff = new System.Windows.Forms.Label();
            this.txt_Betreff = new System.Windows.Forms.TextBox();
            this.txt_Nachricht = new System.Windows.Forms.TextBox();
            this.bnt_Senden = new System.Windows.Forms.Button();
            this.lab_Status = new System.Windows.Forms.Label();
            this.pnl_Kopf = new System.Windows.Forms.Panel();
            this.pnl_Fuss = new System.Windows.Forms.Panel();
            this.pnl_Kopf.SuspendLayout();
            this.pnl_Fuss.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Kopf
            // 
            this.pnl_Kopf.Controls.Add(this.lab_Name);
            this.pnl_Kopf.Controls.Add(this.txt_Name);
            this.pnl_Kopf.Controls.Add(this.lab_EMail);
            this.pnl_Kopf.Controls.Add(this.txt_EMail);
            this.pnl_Kopf.Controls.Add(this.lab_Betreff);
            this.pnl_Kopf.Controls.Add(this.txt_Betreff);
            this.pnl_Kopf.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Kopf.Name = "pnl_Kopf";
            this.pnl_Kopf.Size = new System.Drawing.Size(600, 92);
            // 
            // pnl_Fuss
            // 
            this.pnl_Fuss.Controls.Add(this.lab_Status);
            this.pnl_Fuss.Controls.Add(this.bnt_Senden);
            this.pnl_Fuss.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Fuss.Name = "pnl_Fuss";
            this.pnl_Fuss.Size = new System.Drawing.Size(600, 36);
            // 
            // lab_Name
            // 
            this.lab_Name.AutoSize = true;
            this.lab_Name.Location = new System.Drawing.Point(12, 15);
            this.lab_Name.Name = "lab_Name";
            this.lab_Name.Text = "Ihr Name:";
            // 
            // txt_Name
            // 
            this.txt_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Name.Location = new System.Drawing.Point(100, 12);
            this.txt_Name.MaxLength = 60;
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(488, 20);
            this.txt_Name.TabIndex = 0;
            // 
            // lab_EMail
            // 
            this.lab_EMail.AutoSize = true;
            this.lab_EMail.Location = new System.Drawing.Point(12, 41);
            this.lab_EMail.Name = "lab_EMail";
            this.lab_EMail.Text = "Ihre E-Mail:";
            // 
            // txt_EMail
            // 
            this.txt_EMail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_EMail.Location = new System.Drawing.Point(100, 38);
            this.txt_EMail.MaxLength = 100;
            this.txt_EMail.Name = "txt_EMail";
            this.txt_EMail.Size = new System.Drawing.Size(488, 20);
            this.txt_EMail.TabIndex = 1;
            // 
            // lab_Betreff
            // 
            this.lab_Betreff.AutoSize = true;
            this.lab_Betreff.Location = new System.Drawing.Point(12, 67);
            this.lab_Betreff.Name = "lab_Betreff";
            this.lab_Betreff.Text = "Betreff:";
            // 
            // txt_Betreff
            // 
            this.txt_Betreff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Betreff.Location = new System.Drawing.Point(100, 64);
            this.txt_Betreff.MaxLength = 120;
            this.txt_Betreff.Name = "txt_Betreff";
            this.txt_Betreff.Size = new System.Drawing.Size(488, 20);
            this.txt_Betreff.TabIndex = 2;
            // 
            // txt_Nachricht
            // 
            this.txt_Nachricht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Nachricht.Multiline = true;
            this.txt_Nachricht.Name = "txt_Nachricht";
            this.txt_Nachricht.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Nachricht.TabIndex = 3;
            // 
            // bnt_Senden
            // 
            this.bnt_Senden.Dock = System.Windows.Forms.DockStyle.Right;
            this.bnt_Senden.Name = "bnt_Senden";
            this.bnt_Senden.Size = new System.Drawing.Size(100, 36);
            this.bnt_Senden.TabIndex = 4;
            this.bnt_Senden.Text = "Senden";
            this.bnt_Senden.Click += new System.EventHandler(this.bnt_Senden_Click);
            // 
            // lab_Status
            // 
            this.lab_Status.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab_Status.Name = "lab_Status";
            this.lab_Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_Status.Text = "Ihre Nachricht geht per E-Mail an das Team von Outils de Mesure.";
            // 
            // frm_Feedback
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.txt_Nachricht);
            this.Controls.Add(this.pnl_Fuss);
            this.Controls.Add(this.pnl_Kopf);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KeyPreview = true;
            this.Name = "frm_Feedback";
            this.Text = "Feedback";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_Feedback_KeyDown);
            this.pnl_Kopf.ResumeLayout(false);
            this.pnl_Kopf.PerformLayout();
            this.pnl_Fuss.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lab_Name;
        private System.Windows.Forms.TextBox txt_Name;
        private System.Windows.Forms.Label lab_EMail;
        private System.Windows.Forms.TextBox txt_EMail;
        private System.Windows.Forms.Label lab_Betreff;
        private System.Windows.Forms.TextBox txt_Betreff;
        private System.Windows.Forms.TextBox txt_Nachricht;
        private System.Windows.Forms.Button bnt_Senden;
        private System.Windows.Forms.Label lab_Status;
        private System.Windows.Forms.Panel pnl_Kopf;
        private System.Windows.Forms.Panel pnl_Fuss;
    }
}
