namespace OutilsDeMesure
{
    partial class frm_About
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
            this.lab_Programm = new System.Windows.Forms.Label();
            this.lab_Version = new System.Windows.Forms.Label();
            this.lab_Benutzer = new System.Windows.Forms.Label();
            this.lab_Lizenz = new System.Windows.Forms.Label();
            this.gB_Lizenz = new System.Windows.Forms.GroupBox();
            this.txt_Code1 = new System.Windows.Forms.TextBox();
            this.txt_Code2 = new System.Windows.Forms.TextBox();
            this.txt_Code3 = new System.Windows.Forms.TextBox();
            this.txt_Code4 = new System.Windows.Forms.TextBox();
            this.txt_Code5 = new System.Windows.Forms.TextBox();
            this.txt_Code6 = new System.Windows.Forms.TextBox();
            this.lab_Firma = new System.Windows.Forms.Label();
            this.txt_Firma = new System.Windows.Forms.TextBox();
            this.bnt_Freischalten = new System.Windows.Forms.Button();
            this.bnt_Schliessen = new System.Windows.Forms.Button();
            this.gB_Lizenz.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab_Programm
            // 
            this.lab_Programm.AutoSize = true;
            this.lab_Programm.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.lab_Programm.Location = new System.Drawing.Point(12, 12);
            this.lab_Programm.Name = "lab_Programm";
            this.lab_Programm.Text = "Outils de Mesure";
            // 
            // lab_Version
            // 
            this.lab_Version.AutoSize = true;
            this.lab_Version.Location = new System.Drawing.Point(14, 45);
            this.lab_Version.Name = "lab_Version";
            this.lab_Version.Text = "Version";
            // 
            // lab_Benutzer
            // 
            this.lab_Benutzer.AutoSize = true;
            this.lab_Benutzer.Location = new System.Drawing.Point(14, 68);
            this.lab_Benutzer.Name = "lab_Benutzer";
            this.lab_Benutzer.Text = "Benutzer:";
            // 
            // lab_Lizenz
            // 
            this.lab_Lizenz.AutoSize = true;
            this.lab_Lizenz.Location = new System.Drawing.Point(14, 91);
            this.lab_Lizenz.Name = "lab_Lizenz";
            this.lab_Lizenz.Text = "Lizenziert für:";
            // 
            // gB_Lizenz
            // 
            this.gB_Lizenz.Controls.Add(this.txt_Code1);
            this.gB_Lizenz.Controls.Add(this.txt_Code2);
            this.gB_Lizenz.Controls.Add(this.txt_Code3);
            this.gB_Lizenz.Controls.Add(this.txt_Code4);
            this.gB_Lizenz.Controls.Add(this.txt_Code5);
            this.gB_Lizenz.Controls.Add(this.txt_Code6);
            this.gB_Lizenz.Controls.Add(this.lab_Firma);
            this.gB_Lizenz.Controls.Add(this.txt_Firma);
            this.gB_Lizenz.Controls.Add(this.bnt_Freischalten);
            this.gB_Lizenz.Location = new System.Drawing.Point(12, 120);
            this.gB_Lizenz.Name = "gB_Lizenz";
            this.gB_Lizenz.Size = new System.Drawing.Size(416, 110);
            this.gB_Lizenz.TabIndex = 0;
            this.gB_Lizenz.TabStop = false;
            this.gB_Lizenz.Text = "Lizenzcode eingeben";
            // 
            // txt_Code1 .. txt_Code6
            // 
            this.txt_Code1.Location = new System.Drawing.Point(10, 22);
            this.txt_Code1.Name = "txt_Code1";
            this.txt_Code1.Size = new System.Drawing.Size(60, 20);
            this.txt_Code1.TabIndex = 1;
            this.txt_Code2.Location = new System.Drawing.Point(77, 22);
            this.txt_Code2.Name = "txt_Code2";
            this.txt_Code2.Size = new System.Drawing.Size(60, 20);
            this.txt_Code2.TabIndex = 2;
            this.txt_Code3.Location = new System.Drawing.Point(144, 22);
            this.txt_Code3.Name = "txt_Code3";
            this.txt_Code3.Size = new System.Drawing.Size(60, 20);
            this.txt_Code3.TabIndex = 3;
            this.txt_Code4.Location = new System.Drawing.Point(211, 22);
            this.txt_Code4.Name = "txt_Code4";
            this.txt_Code4.Size = new System.Drawing.Size(60, 20);
            this.txt_Code4.TabIndex = 4;
            this.txt_Code5.Location = new System.Drawing.Point(278, 22);
            this.txt_Code5.Name = "txt_Code5";
            this.txt_Code5.Size = new System.Drawing.Size(60, 20);
            this.txt_Code5.TabIndex = 5;
            this.txt_Code6.Location = new System.Drawing.Point(345, 22);
            this.txt_Code6.Name = "txt_Code6";
            this.txt_Code6.Size = new System.Drawing.Size(60, 20);
            this.txt_Code6.TabIndex = 6;
            // 
            // lab_Firma
            // 
            this.lab_Firma.AutoSize = true;
            this.lab_Firma.Location = new System.Drawing.Point(8, 53);
            this.lab_Firma.Name = "lab_Firma";
            this.lab_Firma.Text = "Firma:";
            // 
            // txt_Firma
            // 
            this.txt_Firma.Location = new System.Drawing.Point(77, 50);
            this.txt_Firma.MaxLength = 85;
            this.txt_Firma.Name = "txt_Firma";
            this.txt_Firma.Size = new System.Drawing.Size(328, 20);
            this.txt_Firma.TabIndex = 7;
            // 
            // bnt_Freischalten
            // 
            this.bnt_Freischalten.Location = new System.Drawing.Point(305, 78);
            this.bnt_Freischalten.Name = "bnt_Freischalten";
            this.bnt_Freischalten.Size = new System.Drawing.Size(100, 23);
            this.bnt_Freischalten.TabIndex = 8;
            this.bnt_Freischalten.Text = "Freischalten";
            this.bnt_Freischalten.Click += new System.EventHandler(this.bnt_Freischalten_Click);
            // 
            // bnt_Schliessen
            // 
            this.bnt_Schliessen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bnt_Schliessen.Location = new System.Drawing.Point(328, 240);
            this.bnt_Schliessen.Name = "bnt_Schliessen";
            this.bnt_Schliessen.Size = new System.Drawing.Size(100, 23);
            this.bnt_Schliessen.TabIndex = 9;
            this.bnt_Schliessen.Text = "Schließen";
            // 
            // frm_About
            // 
            this.AcceptButton = this.bnt_Schliessen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 275);
            this.Controls.Add(this.lab_Programm);
            this.Controls.Add(this.lab_Version);
            this.Controls.Add(this.lab_Benutzer);
            this.Controls.Add(this.lab_Lizenz);
            this.Controls.Add(this.gB_Lizenz);
            this.Controls.Add(this.bnt_Schliessen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Info";
            this.Load += new System.EventHandler(this.frm_About_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_About_KeyDown);
            this.gB_Lizenz.ResumeLayout(false);
            this.gB_Lizenz.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lab_Programm;
        private System.Windows.Forms.Label lab_Version;
        private System.Windows.Forms.Label lab_Benutzer;
        private System.Windows.Forms.Label lab_Lizenz;
        private System.Windows.Forms.GroupBox gB_Lizenz;
        private System.Windows.Forms.TextBox txt_Code1;
        private System.Windows.Forms.TextBox txt_Code2;
        private System.Windows.Forms.TextBox txt_Code3;
        private System.Windows.Forms.TextBox txt_Code4;
        private System.Windows.Forms.TextBox txt_Code5;
        private System.Windows.Forms.TextBox txt_Code6;
        private System.Windows.Forms.Label lab_Firma;
        private System.Windows.Forms.TextBox txt_Firma;
        private System.Windows.Forms.Button bnt_Freischalten;
        private System.Windows.Forms.Button bnt_Schliessen;
    }
}
