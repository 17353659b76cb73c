namespace OutilsDeMesure
{
    partial class UserForm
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
            this.gB_Benutzer = new System.Windows.Forms.GroupBox();
            this.lab_Benutzer = new System.Windows.Forms.Label();
            this.txt_Benutzer = new System.Windows.Forms.TextBox();
            this.lab_Schluessel = new System.Windows.Forms.Label();
            this.cB_Schluessel = new System.Windows.Forms.ComboBox();
            this.bnt_Anlegen = new System.Windows.Forms.Button();
            this.bnt_Aendern = new System.Windows.Forms.Button();
            this.bnt_Loeschen = new System.Windows.Forms.Button();
            this.bnt_Drucken = new System.Windows.Forms.Button();
            this.dgv_Benutzer = new System.Windows.Forms.DataGridView();
            this.gB_Benutzer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Benutzer)).BeginInit();
            this.SuspendLayout();
            // 
            // gB_Benutzer
            // 
            this.gB_Benutzer.Controls.Add(this.lab_Benutzer);
            this.gB_Benutzer.Controls.Add(this.txt_Benutzer);
            this.gB_Benutzer.Controls.Add(this.lab_Schluessel);
            this.gB_Benutzer.Controls.Add(this.cB_Schluessel);
            this.gB_Benutzer.Controls.Add(this.bnt_Anlegen);
            this.gB_Benutzer.Controls.Add(this.bnt_Aendern);
            this.gB_Benutzer.Controls.Add(this.bnt_Loeschen);
            this.gB_Benutzer.Controls.Add(this.bnt_Drucken);
            this.gB_Benutzer.Dock = System.Windows.Forms.DockStyle.Top;
            this.gB_Benutzer.Location = new System.Drawing.Point(0, 0);
            this.gB_Benutzer.Name = "gB_Benutzer";
            this.gB_Benutzer.Size = new System.Drawing.Size(600, 80);
            this.gB_Benutzer.TabIndex = 0;
            this.gB_Benutzer.TabStop = false;
            this.gB_Benutzer.Text = "Benutzer (Windows-Anmeldename) und Schlüssel (1 = lesen, 2 = bearbeiten, 3 = alles)";
            // 
            // lab_Benutzer
            // 
            this.lab_Benutzer.AutoSize = true;
            this.lab_Benutzer.Location = new System.Drawing.Point(10, 22);
            this.lab_Benutzer.Name = "lab_Benutzer";
            this.lab_Benutzer.Text = "Benutzer:";
            // 
            // txt_Benutzer
            // 
            this.txt_Benutzer.Location = new System.Drawing.Point(80, 19);
            this.txt_Benutzer.MaxLength = 50;
            this.txt_Benutzer.Name = "txt_Benutzer";
            this.txt_Benutzer.Size = new System.Drawing.Size(180, 20);
            this.txt_Benutzer.TabIndex = 1;
            // 
            // lab_Schluessel
            // 
            this.lab_Schluessel.AutoSize = true;
            this.lab_Schluessel.Location = new System.Drawing.Point(280, 22);
            this.lab_Schluessel.Name = "lab_Schluessel";
            this.lab_Schluessel.Text = "Schlüssel:";
            // 
            // cB_Schluessel
            // 
            this.cB_Schluessel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_Schluessel.Items.AddRange(new object[] { "1", "2", "3" });
            this.cB_Schluessel.Location = new System.Drawing.Point(350, 19);
            this.cB_Schluessel.Name = "cB_Schluessel";
            this.cB_Schluessel.Size = new System.Drawing.Size(50, 21);
            this.cB_Schluessel.TabIndex = 2;
            // 
            // bnt_Anlegen
            // 
            this.bnt_Anlegen.Location = new System.Drawing.Point(10, 48);
            this.bnt_Anlegen.Name = "bnt_Anlegen";
            this.bnt_Anlegen.Size = new System.Drawing.Size(90, 23);
            this.bnt_Anlegen.TabIndex = 3;
            this.bnt_Anlegen.Text = "Anlegen";
            this.bnt_Anlegen.Click += new System.EventHandler(this.bnt_Anlegen_Click);
            // 
            // bnt_Aendern
            // 
            this.bnt_Aendern.Location = new System.Drawing.Point(105, 48);
            this.bnt_Aendern.Name = "bnt_Aendern";
            this.bnt_Aendern.Size = new System.Drawing.Size(90, 23);
            this.bnt_Aendern.TabIndex = 4;
            this.bnt_Aendern.Text = "Ändern";
            this.bnt_Aendern.Click += new System.EventHandler(this.bnt_Aendern_Click);
            // 
            // bnt_Loeschen
            // 
            this.bnt_Loeschen.Location = new System.Drawing.Point(200, 48);
            this.bnt_Loeschen.Name = "bnt_Loeschen";
            this.bnt_Loeschen.Size = new System.Drawing.Size(90, 23);
            this.bnt_Loeschen.TabIndex = 5;
            this.bnt_Loeschen.Text = "Löschen";
            this.bnt_Loeschen.Click += new System.EventHandler(this.bnt_Loeschen_Click);
            // 
            // bnt_Drucken
            // 
            this.bnt_Drucken.Location = new System.Drawing.Point(310, 48);
            this.bnt_Drucken.Name = "bnt_Drucken";
            this.bnt_Drucken.Size = new System.Drawing.Size(90, 23);
            this.bnt_Drucken.TabIndex = 6;
            this.bnt_Drucken.Text = "Drucken...";
            this.bnt_Drucken.Click += new System.EventHandler(this.bnt_Drucken_Click);
            // 
            // dgv_Benutzer
            // 
            this.dgv_Benutzer.AllowUserToAddRows = false;
            this.dgv_Benutzer.AllowUserToDeleteRows = false;
            this.dgv_Benutzer.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Benutzer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Benutzer.MultiSelect = false;
            this.dgv_Benutzer.Name = "dgv_Benutzer";
            this.dgv_Benutzer.ReadOnly = true;
            this.dgv_Benutzer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Benutzer.TabIndex = 7;
            this.dgv_Benutzer.SelectionChanged += new System.EventHandler(this.dgv_Benutzer_SelectionChanged);
            // 
            // UserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.dgv_Benutzer);
            this.Controls.Add(this.gB_Benutzer);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KeyPreview = true;
            this.Name = "UserForm";
            this.Text = "Benutzer";
            this.Load += new System.EventHandler(this.UserForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserForm_KeyDown);
            this.gB_Benutzer.ResumeLayout(false);
            this.gB_Benutzer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Benutzer)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gB_Benutzer;
        private System.Windows.Forms.Label lab_Benutzer;
        private System.Windows.Forms.TextBox txt_Benutzer;
        private System.Windows.Forms.Label lab_Schluessel;
        private System.Windows.Forms.ComboBox cB_Schluessel;
        private System.Windows.Forms.Button bnt_Anlegen;
        private System.Windows.Forms.Button bnt_Aendern;
        private System.Windows.Forms.Button bnt_Loeschen;
        private System.Windows.Forms.Button bnt_Drucken;
        private System.Windows.Forms.DataGridView dgv_Benutzer;
    }
}
