namespace OutilsDeMesure {
    partial class frm_DRUser {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_DRUser));
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lab_Zielpfad = new System.Windows.Forms.Label();
            this.gBox_Info = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labl_Pfad = new System.Windows.Forms.Label();
            this.gBox_Pfad = new System.Windows.Forms.GroupBox();
            this.bnt_Pfad = new System.Windows.Forms.Button();
            this.lb_InfoPfadSuchen = new System.Windows.Forms.Label();
            this.lab_klick = new System.Windows.Forms.Label();
            this.pB_BackSave = new System.Windows.Forms.ProgressBar();
            this.labl_allesDa = new System.Windows.Forms.Label();
            this.gBox_Abschluss = new System.Windows.Forms.GroupBox();
            this.bnt_Abbrechen = new System.Windows.Forms.Button();
            this.bnt_Ruecksichern = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bnt_Schliesse = new System.Windows.Forms.Button();
            this.bnt_Zurueck = new System.Windows.Forms.Button();
            this.bnt_Weiter = new System.Windows.Forms.Button();
            this.gBox_Info.SuspendLayout();
            this.gBox_Pfad.SuspendLayout();
            this.gBox_Abschluss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Maroon;
            this.label2.Location = new System.Drawing.Point(10, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(598, 23);
            this.label2.TabIndex = 8;
            this.label2.Text = "Achtung! ! !";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(7, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(601, 51);
            this.label1.TabIndex = 7;
            this.label1.Text = "Die Datenrücksicherung ermöglicht es Ihnen, die gesicherten Daten wieder einzuspi" +
                "elen.\r\nVoraussetzung dafür ist, dass Sie eine aktuelle Datensicherung vorliegen" +
                " haben.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_Zielpfad
            // 
            this.lab_Zielpfad.AutoSize = true;
            this.lab_Zielpfad.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
            this.lab_Zielpfad.ForeColor = System.Drawing.Color.Black;
            this.lab_Zielpfad.Location = new System.Drawing.Point(19, 144);
            this.lab_Zielpfad.Name = "lab_Zielpfad";
            this.lab_Zielpfad.Size = new System.Drawing.Size(70, 14);
            this.lab_Zielpfad.TabIndex = 11;
            this.lab_Zielpfad.Text = "Zielpfad:";
            this.lab_Zielpfad.TextChanged += new System.EventHandler(this.lab_Zielpfad_TextChanged);
            // 
            // gBox_Info
            // 
            this.gBox_Info.Controls.Add(this.label3);
            this.gBox_Info.Controls.Add(this.label2);
            this.gBox_Info.Controls.Add(this.label1);
            this.gBox_Info.Location = new System.Drawing.Point(167, 40);
            this.gBox_Info.Name = "gBox_Info";
            this.gBox_Info.Size = new System.Drawing.Size(614, 194);
            this.gBox_Info.TabIndex = 28;
            this.gBox_Info.TabStop = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Maroon;
            this.label3.Location = new System.Drawing.Point(13, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(595, 37);
            this.label3.TabIndex = 9;
            this.label3.Text = "Es werden alle Daten in der gegenwertigen Datenbank überschrieben.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labl_Pfad
            // 
            this.labl_Pfad.AutoSize = true;
            this.labl_Pfad.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
            this.labl_Pfad.ForeColor = System.Drawing.Color.Black;
            this.labl_Pfad.Location = new System.Drawing.Point(19, 104);
            this.labl_Pfad.Name = "labl_Pfad";
            this.labl_Pfad.Size = new System.Drawing.Size(77, 14);
            this.labl_Pfad.TabIndex = 9;
            this.labl_Pfad.Text = "Quellpfad:";
            this.labl_Pfad.TextChanged += new System.EventHandler(this.labl_Pfad_TextChanged);
            // 
            // gBox_Pfad
            // 
            this.gBox_Pfad.Controls.Add(this.lab_Zielpfad);
            this.gBox_Pfad.Controls.Add(this.bnt_Pfad);
            this.gBox_Pfad.Controls.Add(this.labl_Pfad);
            this.gBox_Pfad.Controls.Add(this.lb_InfoPfadSuchen);
            this.gBox_Pfad.ForeColor = System.Drawing.Color.Navy;
            this.gBox_Pfad.Location = new System.Drawing.Point(172, 332);
            this.gBox_Pfad.Name = "gBox_Pfad";
            this.gBox_Pfad.Size = new System.Drawing.Size(614, 194);
            this.gBox_Pfad.TabIndex = 31;
            this.gBox_Pfad.TabStop = false;
            // 
            // bnt_Pfad
            // 
            this.bnt_Pfad.Image = ((System.Drawing.Image)(resources.GetObject("bnt_Pfad.Image")));
            this.bnt_Pfad.Location = new System.Drawing.Point(504, 26);
            this.bnt_Pfad.Name = "bnt_Pfad";
            this.bnt_Pfad.Size = new System.Drawing.Size(44, 32);
            this.bnt_Pfad.TabIndex = 10;
            this.bnt_Pfad.UseVisualStyleBackColor = true;
            this.bnt_Pfad.Click += new System.EventHandler(this.bnt_Pfad_Click);
            // 
            // lb_InfoPfadSuchen
            // 
            this.lb_InfoPfadSuchen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lb_InfoPfadSuchen.ForeColor = System.Drawing.Color.Navy;
            this.lb_InfoPfadSuchen.Location = new System.Drawing.Point(6, 16);
            this.lb_InfoPfadSuchen.Name = "lb_InfoPfadSuchen";
            this.lb_InfoPfadSuchen.Size = new System.Drawing.Size(481, 51);
            this.lb_InfoPfadSuchen.TabIndex = 8;
            this.lb_InfoPfadSuchen.Text = "Bitte suchen Sie den Pfad zur Sicherheitskopie.";
            this.lb_InfoPfadSuchen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_klick
            // 
            this.lab_klick.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lab_klick.ForeColor = System.Drawing.Color.Navy;
            this.lab_klick.Location = new System.Drawing.Point(10, 57);
            this.lab_klick.Name = "lab_klick";
            this.lab_klick.Size = new System.Drawing.Size(592, 34);
            this.lab_klick.TabIndex = 13;
            this.lab_klick.Text = "Klicken Sie bitte auf \"Zurück\" und ändern Sie die Eingaben.";
            this.lab_klick.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pB_BackSave
            // 
            this.pB_BackSave.Location = new System.Drawing.Point(50, 105);
            this.pB_BackSave.Maximum = 127;
            this.pB_BackSave.Name = "pB_BackSave";
            this.pB_BackSave.Size = new System.Drawing.Size(498, 10);
            this.pB_BackSave.Step = 1;
            this.pB_BackSave.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pB_BackSave.TabIndex = 12;
            // 
            // labl_allesDa
            // 
            this.labl_allesDa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.labl_allesDa.ForeColor = System.Drawing.Color.Navy;
            this.labl_allesDa.Location = new System.Drawing.Point(10, 25);
            this.labl_allesDa.Name = "labl_allesDa";
            this.labl_allesDa.Size = new System.Drawing.Size(592, 34);
            this.labl_allesDa.TabIndex = 9;
            this.labl_allesDa.Text = "Es sind nicht alle Informationen für die Rücksicherung vorhanden.";
            this.labl_allesDa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gBox_Abschluss
            // 
            this.gBox_Abschluss.Controls.Add(this.lab_klick);
            this.gBox_Abschluss.Controls.Add(this.pB_BackSave);
            this.gBox_Abschluss.Controls.Add(this.bnt_Abbrechen);
            this.gBox_Abschluss.Controls.Add(this.bnt_Ruecksichern);
            this.gBox_Abschluss.Controls.Add(this.labl_allesDa);
            this.gBox_Abschluss.ForeColor = System.Drawing.Color.Navy;
            this.gBox_Abschluss.Location = new System.Drawing.Point(172, 552);
            this.gBox_Abschluss.Name = "gBox_Abschluss";
            this.gBox_Abschluss.Size = new System.Drawing.Size(608, 194);
            this.gBox_Abschluss.TabIndex = 32;
            this.gBox_Abschluss.TabStop = false;
            // 
            // bnt_Abbrechen
            // 
            this.bnt_Abbrechen.Enabled = false;
            this.bnt_Abbrechen.Image = ((System.Drawing.Image)(resources.GetObject("bnt_Abbrechen.Image")));
            this.bnt_Abbrechen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnt_Abbrechen.Location = new System.Drawing.Point(372, 143);
            this.bnt_Abbrechen.Name = "bnt_Abbrechen";
            this.bnt_Abbrechen.Size = new System.Drawing.Size(176, 35);
            this.bnt_Abbrechen.TabIndex = 11;
            this.bnt_Abbrechen.Text = "Abbruch";
            this.bnt_Abbrechen.UseVisualStyleBackColor = true;
            this.bnt_Abbrechen.Click += new System.EventHandler(this.bnt_Abbrechen_Click);
            this.bnt_Abbrechen.MouseEnter += new System.EventHandler(this.bnt_Abbrechen_MouseEnter);
            // 
            // bnt_Ruecksichern
            // 
            this.bnt_Ruecksichern.Enabled = false;
            this.bnt_Ruecksichern.Image = ((System.Drawing.Image)(resources.GetObject("bnt_Ruecksichern.Image")));
            this.bnt_Ruecksichern.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnt_Ruecksichern.Location = new System.Drawing.Point(50, 143);
            this.bnt_Ruecksichern.Name = "bnt_Ruecksichern";
            this.bnt_Ruecksichern.Size = new System.Drawing.Size(176, 35);
            this.bnt_Ruecksichern.TabIndex = 10;
            this.bnt_Ruecksichern.Text = "Datenrücksicherung";
            this.bnt_Ruecksichern.UseVisualStyleBackColor = true;
            this.bnt_Ruecksichern.Click += new System.EventHandler(this.bnt_Ruecksichern_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(25, 64);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(68, 66);
            this.pictureBox2.TabIndex = 34;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(58, 126);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(91, 85);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            // 
            // bnt_Schliesse
            // 
            this.bnt_Schliesse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bnt_Schliesse.ForeColor = System.Drawing.Color.Navy;
            this.bnt_Schliesse.Image = ((System.Drawing.Image)(resources.GetObject("bnt_Schliesse.Image")));
            this.bnt_Schliesse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnt_Schliesse.Location = new System.Drawing.Point(371, 240);
            this.bnt_Schliesse.Name = "bnt_Schliesse";
            this.bnt_Schliesse.Size = new System.Drawing.Size(164, 28);
            this.bnt_Schliesse.TabIndex = 33;
            this.bnt_Schliesse.Text = "Schließen";
            this.bnt_Schliesse.UseVisualStyleBackColor = true;
            this.bnt_Schliesse.Visible = false;
            this.bnt_Schliesse.Click += new System.EventHandler(this.bnt_Schliesse_Click);
            // 
            // bnt_Zurueck
            // 
            this.bnt_Zurueck.Enabled = false;
            this.bnt_Zurueck.Image = ((System.Drawing.Image)(resources.GetObject("bnt_Zurueck.Image")));
            this.bnt_Zurueck.Location = new System.Drawing.Point(181, 240);
            this.bnt_Zurueck.Name = "bnt_Zurueck";
            this.bnt_Zurueck.Size = new System.Drawing.Size(141, 23);
            this.bnt_Zurueck.TabIndex = 30;
            this.bnt_Zurueck.UseVisualStyleBackColor = true;
            this.bnt_Zurueck.Click += new System.EventHandler(this.bnt_Zurueck_Click);
            // 
            // bnt_Weiter
            // 
            this.bnt_Weiter.Image = ((System.Drawing.Image)(resources.GetObject("bnt_Weiter.Image")));
            this.bnt_Weiter.Location = new System.Drawing.Point(623, 240);
            this.bnt_Weiter.Name = "bnt_Weiter";
            this.bnt_Weiter.Size = new System.Drawing.Size(141, 23);
            this.bnt_Weiter.TabIndex = 29;
            this.bnt_Weiter.UseVisualStyleBackColor = true;
            this.bnt_Weiter.Click += new System.EventHandler(this.bnt_Weiter_Click);
            // 
            // frm_DRUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 301);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.bnt_Schliesse);
            this.Controls.Add(this.bnt_Zurueck);
            this.Controls.Add(this.gBox_Info);
            this.Controls.Add(this.gBox_Pfad);
            this.Controls.Add(this.bnt_Weiter);
            this.Controls.Add(this.gBox_Abschluss);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_DRUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rücksicherung: DB Benutzer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_DRUser_FormClosing);
            this.Load += new System.EventHandler(this.frm_DRUser_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_DRUser_KeyDown);
            this.gBox_Info.ResumeLayout(false);
            this.gBox_Pfad.ResumeLayout(false);
            this.gBox_Pfad.PerformLayout();
            this.gBox_Abschluss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button bnt_Schliesse;
        private System.Windows.Forms.Button bnt_Zurueck;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lab_Zielpfad;
        private System.Windows.Forms.GroupBox gBox_Info;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button bnt_Pfad;
        private System.Windows.Forms.Label labl_Pfad;
        private System.Windows.Forms.GroupBox gBox_Pfad;
        private System.Windows.Forms.Label lb_InfoPfadSuchen;
        private System.Windows.Forms.Button bnt_Weiter;
        private System.Windows.Forms.Label lab_klick;
        private System.Windows.Forms.ProgressBar pB_BackSave;
        private System.Windows.Forms.Button bnt_Abbrechen;
        private System.Windows.Forms.Button bnt_Ruecksichern;
        private System.Windows.Forms.Label labl_allesDa;
        private System.Windows.Forms.GroupBox gBox_Abschluss;
    }
}
