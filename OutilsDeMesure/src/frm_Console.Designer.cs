namespace OutilsDeMesure {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class frm_Console {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        private TextBox txt_Befehl;
        private Label lbl_Ausgabe;
        private Label lbl_Prompt;
        private TextBox txt_Company;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_Console));
            this.txt_Befehl = new TextBox();
            this.lbl_Ausgabe = new Label();
            this.lbl_Prompt = new Label();
            this.txt_Company = new TextBox();
            this.SuspendLayout();

            // 
            // txt_Befehl
            //
            this.txt_Befehl.BackColor = Color.Navy;
            this.txt_Befehl.BorderStyle = BorderStyle.None;
            this.txt_Befehl.Cursor = Cursors.Cross;
            this.txt_Befehl.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_Befehl.ForeColor = Color.Yellow;
            this.txt_Befehl.Location = new Point(41, 33);
            this.txt_Befehl.Name = "txt_Befehl";
            this.txt_Befehl.Size = new Size(669, 15);
            this.txt_Befehl.TabIndex = 0;
            this.txt_Befehl.UseSystemPasswordChar = true;
            this.txt_Befehl.KeyPress += new KeyPressEventHandler(this.txt_Befehl_KeyPress);
            // 
            // lbl_Ausgabe
            // 
            this.lbl_Ausgabe.AutoSize = true;
            this.lbl_Ausgabe.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Ausgabe.ForeColor = Color.Yellow;
            this.lbl_Ausgabe.Location = new Point(5, 77);
            this.lbl_Ausgabe.Name = "lbl_Ausgabe";
            this.lbl_Ausgabe.Size = new Size(25, 13);
            this.lbl_Ausgabe.TabIndex = 1;
            this.lbl_Ausgabe.Text = "---";
            // 
            // lbl_Prompt
            // 
            this.lbl_Prompt.AutoSize = true;
            this.lbl_Prompt.BackColor = Color.Transparent;
            this.lbl_Prompt.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Prompt.ForeColor = Color.Yellow;
            this.lbl_Prompt.Location = new Point(5, 33);
            this.lbl_Prompt.Name = "lbl_Prompt";
            this.lbl_Prompt.Size = new Size(35, 14);
            this.lbl_Prompt.TabIndex = 2;
            this.lbl_Prompt.Text = "M:\\>";

            // 
            // txt_Company
            // 
            this.txt_Company.BackColor = Color.Navy;
            this.txt_Company.BorderStyle = BorderStyle.None;
            this.txt_Company.Cursor = Cursors.Cross;
            this.txt_Company.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_Company.ForeColor = Color.Yellow;
            this.txt_Company.Location = new Point(41, 54);
            this.txt_Company.Name = "txt_Company";
            this.txt_Company.Size = new Size(311, 15);
            this.txt_Company.TabIndex = 3;
            this.txt_Company.Visible = false;
            // 
            // frm_Console
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Navy;
            this.ClientSize = new Size(720, 103);
            this.Controls.Add(this.txt_Company);
            this.Controls.Add(this.lbl_Prompt);
            this.Controls.Add(this.lbl_Ausgabe);
            this.Controls.Add(this.txt_Befehl);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Console";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Console";
            this.KeyDown += new KeyEventHandler(this.frm_Console_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
