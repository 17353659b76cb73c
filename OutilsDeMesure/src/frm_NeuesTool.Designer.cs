namespace OutilsDeMesure
{
    partial class frm_NeuesTool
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
            this.lbl_Bezeichnung = new System.Windows.Forms.Label();
            this.txt_Bezeichnung = new System.Windows.Forms.TextBox();
            this.lbl_Werkzeugnummer = new System.Windows.Forms.Label();
            this.txt_Werkzeugnummer = new System.Windows.Forms.TextBox();
            this.lbl_Lehre = new System.Windows.Forms.Label();
            this.txt_Lehre = new System.Windows.Forms.TextBox();
            this.lbl_Nennmass = new System.Windows.Forms.Label();
            this.txt_Nennmass = new System.Windows.Forms.TextBox();
            this.lbl_Status = new System.Windows.Forms.Label();
            this.cmb_Status = new System.Windows.Forms.ComboBox();
            this.lbl_FaelligAm = new System.Windows.Forms.Label();
            this.dtp_FaelligAm = new System.Windows.Forms.DateTimePicker();
            this.lbl_Lagerort = new System.Windows.Forms.Label();
            this.txt_Lagerort = new System.Windows.Forms.TextBox();
            this.lbl_VerliehenAn = new System.Windows.Forms.Label();
            this.txt_VerliehenAn = new System.Windows.Forms.TextBox();
            this.lbl_Mitnahme = new System.Windows.Forms.Label();
            this.txt_Mitnahme = new System.Windows.Forms.TextBox();
            this.lbl_Rueckgabe = new System.Windows.Forms.Label();
            this.txt_Rueckgabe = new System.Windows.Forms.TextBox();
            this.lbl_Notiz = new System.Windows.Forms.Label();
            this.txt_Notiz = new System.Windows.Forms.TextBox();
            this.bnt_Speichern = new System.Windows.Forms.Button();
            this.bnt_Abbrechen = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSS_Info = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Bezeichnung
            // 
            this.lbl_Bezeichnung.AutoSize = true;
            this.lbl_Bezeichnung.Location = new System.Drawing.Point(12, 18);
            this.lbl_Bezeichnung.Name = "lbl_Bezeichnung";
            this.lbl_Bezeichnung.Text = "Bezeichnung";
            // 
            // txt_Bezeichnung
            // 
            this.txt_Bezeichnung.Location = new System.Drawing.Point(110, 15);
            this.txt_Bezeichnung.Name = "txt_Bezeichnung";
            this.txt_Bezeichnung.Size = new System.Drawing.Size(300, 20);
            this.txt_Bezeichnung.TabIndex = 0;
            this.txt_Bezeichnung.Tag = "Bezeichnung";
            // 
            // lbl_Werkzeugnummer
            // 
            this.lbl_Werkzeugnummer.AutoSize = true;
            this.lbl_Werkzeugnummer.Location = new System.Drawing.Point(12, 45);
            this.lbl_Werkzeugnummer.Name = "lbl_Werkzeugnummer";
            this.lbl_Werkzeugnummer.Text = "S/N";
            // 
            // txt_Werkzeugnummer
            // 
            this.txt_Werkzeugnummer.Location = new System.Drawing.Point(110, 42);
            this.txt_Werkzeugnummer.Name = "txt_Werkzeugnummer";
            this.txt_Werkzeugnummer.Size = new System.Drawing.Size(300, 20);
            this.txt_Werkzeugnummer.TabIndex = 1;
            this.txt_Werkzeugnummer.Tag = "Werkzeugnummer";
            // 
            // lbl_Lehre
            // 
            this.lbl_Lehre.AutoSize = true;
            this.lbl_Lehre.Location = new System.Drawing.Point(12, 72);
            this.lbl_Lehre.Name = "lbl_Lehre";
            this.lbl_Lehre.Text = "Lehre";
            // 
            // txt_Lehre
            // 
            this.txt_Lehre.Location = new System.Drawing.Point(110, 69);
            this.txt_Lehre.Name = "txt_Lehre";
            this.txt_Lehre.Size = new System.Drawing.Size(300, 20);
            this.txt_Lehre.TabIndex = 2;
            this.txt_Lehre.Tag = "Lehre";
            // 
            // lbl_Nennmass
            // 
            this.lbl_Nennmass.AutoSize = true;
            this.lbl_Nennmass.Location = new System.Drawing.Point(12, 99);
            this.lbl_Nennmass.Name = "lbl_Nennmass";
            this.lbl_Nennmass.Text = "Nennmaß";
            // 
            // txt_Nennmass
            // 
            this.txt_Nennmass.Location = new System.Drawing.Point(110, 96);
            this.txt_Nennmass.Name = "txt_Nennmass";
            this.txt_Nennmass.Size = new System.Drawing.Size(300, 20);
            this.txt_Nennmass.TabIndex = 3;
            this.txt_Nennmass.Tag = "Nennmaß";
            // 
            // lbl_Status
            // 
            this.lbl_Status.AutoSize = true;
            this.lbl_Status.Location = new System.Drawing.Point(12, 126);
            this.lbl_Status.Name = "lbl_Status";
            this.lbl_Status.Text = "Status";
            // 
            // cmb_Status
            // 
            this.cmb_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Status.Items.AddRange(new object[] {
            "Diebstahl",
            "Gesperrt",
            "in Ordnung",
            "Überfällig",
            "Verloren",
            "Verschrottet",
            "zur Prüfung"});
            this.cmb_Status.Location = new System.Drawing.Point(110, 123);
            this.cmb_Status.Name = "cmb_Status";
            this.cmb_Status.Size = new System.Drawing.Size(300, 20);
            this.cmb_Status.TabIndex = 4;
            this.cmb_Status.Tag = "Status";
            // 
            // lbl_FaelligAm
            // 
            this.lbl_FaelligAm.AutoSize = true;
            this.lbl_FaelligAm.Location = new System.Drawing.Point(12, 153);
            this.lbl_FaelligAm.Name = "lbl_FaelligAm";
            this.lbl_FaelligAm.Text = "Fällig am";
            // 
            // dtp_FaelligAm
            // 
            this.dtp_FaelligAm.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_FaelligAm.Location = new System.Drawing.Point(110, 150);
            this.dtp_FaelligAm.Name = "dtp_FaelligAm";
            this.dtp_FaelligAm.Size = new System.Drawing.Size(300, 20);
            this.dtp_FaelligAm.TabIndex = 5;
            // 
            // lbl_Lagerort
            // 
            this.lbl_Lagerort.AutoSize = true;
            this.lbl_Lagerort.Location = new System.Drawing.Point(12, 180);
            this.lbl_Lagerort.Name = "lbl_Lagerort";
            this.lbl_Lagerort.Text = "Lagerort";
            // 
            // txt_Lagerort
            // 
            this.txt_Lagerort.Location = new System.Drawing.Point(110, 177);
            this.txt_Lagerort.Name = "txt_Lagerort";
            this.txt_Lagerort.Size = new System.Drawing.Size(300, 20);
            this.txt_Lagerort.TabIndex = 6;
            this.txt_Lagerort.Tag = "Lagerort";
            // 
            // lbl_VerliehenAn
            // 
            this.lbl_VerliehenAn.AutoSize = true;
            this.lbl_VerliehenAn.Location = new System.Drawing.Point(12, 207);
            this.lbl_VerliehenAn.Name = "lbl_VerliehenAn";
            this.lbl_VerliehenAn.Text = "Verliehen an";
            // 
            // txt_VerliehenAn
            // 
            this.txt_VerliehenAn.Location = new System.Drawing.Point(110, 204);
            this.txt_VerliehenAn.Name = "txt_VerliehenAn";
            this.txt_VerliehenAn.Size = new System.Drawing.Size(300, 20);
            this.txt_VerliehenAn.TabIndex = 7;
            this.txt_VerliehenAn.Tag = "Verliehen an";
            // 
            // lbl_Mitnahme
            // 
            this.lbl_Mitnahme.AutoSize = true;
            this.lbl_Mitnahme.Location = new System.Drawing.Point(12, 234);
            this.lbl_Mitnahme.Name = "lbl_Mitnahme";
            this.lbl_Mitnahme.Text = "Mitnahme";
            // 
            // txt_Mitnahme
            // 
            this.txt_Mitnahme.Location = new System.Drawing.Point(110, 231);
            this.txt_Mitnahme.Name = "txt_Mitnahme";
            this.txt_Mitnahme.Size = new System.Drawing.Size(300, 20);
            this.txt_Mitnahme.TabIndex = 8;
            this.txt_Mitnahme.Tag = "Mitnahme";
            // 
            // lbl_Rueckgabe
            // 
            this.lbl_Rueckgabe.AutoSize = true;
            this.lbl_Rueckgabe.Location = new System.Drawing.Point(12, 261);
            this.lbl_Rueckgabe.Name = "lbl_Rueckgabe";
            this.lbl_Rueckgabe.Text = "Rückgabe";
            // 
            // txt_Rueckgabe
            // 
            this.txt_Rueckgabe.Location = new System.Drawing.Point(110, 258);
            this.txt_Rueckgabe.Name = "txt_Rueckgabe";
            this.txt_Rueckgabe.Size = new System.Drawing.Size(300, 20);
            this.txt_Rueckgabe.TabIndex = 9;
            this.txt_Rueckgabe.Tag = "Rückgabe";
            // 
            // lbl_Notiz
            // 
            this.lbl_Notiz.AutoSize = true;
            this.lbl_Notiz.Location = new System.Drawing.Point(12, 288);
            this.lbl_Notiz.Name = "lbl_Notiz";
            this.lbl_Notiz.Text = "Notiz";
            // 
            // txt_Notiz
            // 
            this.txt_Notiz.Multiline = true;
            this.txt_Notiz.Location = new System.Drawing.Point(110, 285);
            this.txt_Notiz.Name = "txt_Notiz";
            this.txt_Notiz.Size = new System.Drawing.Size(300, 60);
            this.txt_Notiz.TabIndex = 10;
            this.txt_Notiz.Tag = "Notiz";
            // 
            // bnt_Speichern
            // 
            this.bnt_Speichern.Location = new System.Drawing.Point(254, 360);
            this.bnt_Speichern.Name = "bnt_Speichern";
            this.bnt_Speichern.Size = new System.Drawing.Size(75, 23);
            this.bnt_Speichern.TabIndex = 11;
            this.bnt_Speichern.Text = "Speichern";
            this.bnt_Speichern.Click += new System.EventHandler(this.bnt_Speichern_Click);
            // 
            // bnt_Abbrechen
            // 
            this.bnt_Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bnt_Abbrechen.Location = new System.Drawing.Point(335, 360);
            this.bnt_Abbrechen.Name = "bnt_Abbrechen";
            this.bnt_Abbrechen.Size = new System.Drawing.Size(75, 23);
            this.bnt_Abbrechen.TabIndex = 12;
            this.bnt_Abbrechen.Text = "Abbrechen";
            this.bnt_Abbrechen.Click += new System.EventHandler(this.bnt_Abbrechen_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSS_Info});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // tSS_Info
            // 
            this.tSS_Info.Name = "tSS_Info";
            // 
            // frm_NeuesTool
            // 
            this.AcceptButton = this.bnt_Speichern;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bnt_Abbrechen;
            this.ClientSize = new System.Drawing.Size(424, 420);
            this.Controls.Add(this.lbl_Bezeichnung);
            this.Controls.Add(this.txt_Bezeichnung);
            this.Controls.Add(this.lbl_Werkzeugnummer);
            this.Controls.Add(this.txt_Werkzeugnummer);
            this.Controls.Add(this.lbl_Lehre);
            this.Controls.Add(this.txt_Lehre);
            this.Controls.Add(this.lbl_Nennmass);
            this.Controls.Add(this.txt_Nennmass);
            this.Controls.Add(this.lbl_Status);
            this.Controls.Add(this.cmb_Status);
            this.Controls.Add(this.lbl_FaelligAm);
            this.Controls.Add(this.dtp_FaelligAm);
            this.Controls.Add(this.lbl_Lagerort);
            this.Controls.Add(this.txt_Lagerort);
            this.Controls.Add(this.lbl_VerliehenAn);
            this.Controls.Add(this.txt_VerliehenAn);
            this.Controls.Add(this.lbl_Mitnahme);
            this.Controls.Add(this.txt_Mitnahme);
            this.Controls.Add(this.lbl_Rueckgabe);
            this.Controls.Add(this.txt_Rueckgabe);
            this.Controls.Add(this.lbl_Notiz);
            this.Controls.Add(this.txt_Notiz);
            this.Controls.Add(this.bnt_Speichern);
            this.Controls.Add(this.bnt_Abbrechen);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frm_NeuesTool";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Prüfling";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_NeuesTool_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_Bezeichnung;
        internal System.Windows.Forms.TextBox txt_Bezeichnung;
        private System.Windows.Forms.Label lbl_Werkzeugnummer;
        internal System.Windows.Forms.TextBox txt_Werkzeugnummer;
        private System.Windows.Forms.Label lbl_Lehre;
        internal System.Windows.Forms.TextBox txt_Lehre;
        private System.Windows.Forms.Label lbl_Nennmass;
        internal System.Windows.Forms.TextBox txt_Nennmass;
        private System.Windows.Forms.Label lbl_Status;
        internal System.Windows.Forms.ComboBox cmb_Status;
        private System.Windows.Forms.Label lbl_FaelligAm;
        internal System.Windows.Forms.DateTimePicker dtp_FaelligAm;
        private System.Windows.Forms.Label lbl_Lagerort;
        internal System.Windows.Forms.TextBox txt_Lagerort;
        private System.Windows.Forms.Label lbl_VerliehenAn;
        internal System.Windows.Forms.TextBox txt_VerliehenAn;
        private System.Windows.Forms.Label lbl_Mitnahme;
        internal System.Windows.Forms.TextBox txt_Mitnahme;
        private System.Windows.Forms.Label lbl_Rueckgabe;
        internal System.Windows.Forms.TextBox txt_Rueckgabe;
        private System.Windows.Forms.Label lbl_Notiz;
        internal System.Windows.Forms.TextBox txt_Notiz;
        private System.Windows.Forms.Button bnt_Speichern;
        private System.Windows.Forms.Button bnt_Abbrechen;
        private System.Windows.Forms.StatusStrip statusStrip1;
        internal System.Windows.Forms.ToolStripStatusLabel tSS_Info;
    }
}
