namespace OutilsDeMesure
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class frm_NeuesSpezialtool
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
            this.rBToolstewardV2014DeuDataSet = new RBToolstewardV2014DeuDataSet();
            this.spezialwerkzeugeTableAdapter = new OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.SpezialwerkzeugeTableAdapter();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.txt_Bezeichnung = new TextBox();
            this.txt_Werkzeugnummer = new TextBox();
            this.txt_Baureihe = new TextBox();
            this.txt_Bestand = new TextBox();
            this.txt_Lagerort = new TextBox();
            this.txt_Preis = new TextBox();
            this.txt_Notiz = new TextBox();
            this.txt_SBB = new TextBox();
            this.bnt_Speichern = new Button();
            this.bnt_Abbrechen = new Button();
            this.statusStrip1 = new StatusStrip();
            this.tSS_Info = new ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize) this.rBToolstewardV2014DeuDataSet).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            this.rBToolstewardV2014DeuDataSet.DataSetName = "RBToolstewardV2014DeuDataSet";
            this.spezialwerkzeugeTableAdapter.ClearBeforeFill = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Size = new Size(110, 20);
            this.label1.Text = "Bezeichnung:";
            this.label2.Location = new Point(12, 43);
            this.label2.Size = new Size(110, 20);
            this.label2.Text = "Werkzeugnummer:";
            this.label3.Location = new Point(12, 71);
            this.label3.Size = new Size(110, 20);
            this.label3.Text = "Baureihe:";
            this.label4.Location = new Point(12, 99);
            this.label4.Size = new Size(110, 20);
            this.label4.Text = "Bestand:";
            this.label5.Location = new Point(12, 127);
            this.label5.Size = new Size(110, 20);
            this.label5.Text = "Lagerort:";
            this.label6.Location = new Point(12, 155);
            this.label6.Size = new Size(110, 20);
            this.label6.Text = "Geändert:";
            this.label7.Location = new Point(12, 183);
            this.label7.Size = new Size(110, 20);
            this.label7.Text = "Notiz:";
            this.label8.Location = new Point(12, 239);
            this.label8.Size = new Size(110, 20);
            this.label8.Text = "SBB:";
            this.txt_Bezeichnung.Location = new Point(130, 12);
            this.txt_Bezeichnung.MaxLength = 120;
            this.txt_Bezeichnung.Name = "txt_Bezeichnung";
            this.txt_Bezeichnung.Size = new Size(260, 20);
            this.txt_Bezeichnung.TabIndex = 0;
            this.txt_Werkzeugnummer.Location = new Point(130, 40);
            this.txt_Werkzeugnummer.MaxLength = 50;
            this.txt_Werkzeugnummer.Name = "txt_Werkzeugnummer";
            this.txt_Werkzeugnummer.Size = new Size(260, 20);
            this.txt_Werkzeugnummer.TabIndex = 1;
            this.txt_Baureihe.Location = new Point(130, 68);
            this.txt_Baureihe.Name = "txt_Baureihe";
            this.txt_Baureihe.Size = new Size(260, 20);
            this.txt_Baureihe.TabIndex = 2;
            this.txt_Bestand.Location = new Point(130, 96);
            this.txt_Bestand.MaxLength = 9;
            this.txt_Bestand.Name = "txt_Bestand";
            this.txt_Bestand.Size = new Size(100, 20);
            this.txt_Bestand.TabIndex = 3;
            this.txt_Lagerort.Location = new Point(130, 124);
            this.txt_Lagerort.Name = "txt_Lagerort";
            this.txt_Lagerort.Size = new Size(260, 20);
            this.txt_Lagerort.TabIndex = 4;
            this.txt_Preis.Location = new Point(130, 152);
            this.txt_Preis.Name = "txt_Preis";
            this.txt_Preis.Size = new Size(260, 20);
            this.txt_Preis.TabIndex = 5;
            this.txt_Notiz.Location = new Point(130, 180);
            this.txt_Notiz.Multiline = true;
            this.txt_Notiz.Name = "txt_Notiz";
            this.txt_Notiz.Size = new Size(260, 48);
            this.txt_Notiz.TabIndex = 6;
            this.txt_SBB.Location = new Point(130, 236);
            this.txt_SBB.Name = "txt_SBB";
            this.txt_SBB.Size = new Size(260, 20);
            this.txt_SBB.TabIndex = 7;
            this.bnt_Speichern.Location = new Point(214, 272);
            this.bnt_Speichern.Name = "bnt_Speichern";
            this.bnt_Speichern.Size = new Size(85, 25);
            this.bnt_Speichern.TabIndex = 8;
            this.bnt_Speichern.Text = "Speichern";
            this.bnt_Speichern.Click += new System.EventHandler(this.bnt_Speichern_Click);
            this.bnt_Abbrechen.DialogResult = DialogResult.Cancel;
            this.bnt_Abbrechen.Location = new Point(305, 272);
            this.bnt_Abbrechen.Name = "bnt_Abbrechen";
            this.bnt_Abbrechen.Size = new Size(85, 25);
            this.bnt_Abbrechen.TabIndex = 9;
            this.bnt_Abbrechen.Text = "Abbrechen";
            this.bnt_Abbrechen.Click += new System.EventHandler(this.bnt_Abbrechen_Click);
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.tSS_Info });
            this.statusStrip1.Name = "statusStrip1";
            this.tSS_Info.Name = "tSS_Info";
            this.AcceptButton = this.bnt_Speichern;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.bnt_Abbrechen;
            this.ClientSize = new Size(404, 330);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.txt_Bezeichnung, this.txt_Werkzeugnummer, this.txt_Baureihe, this.txt_Bestand, this.txt_Lagerort, this.txt_Preis, this.txt_Notiz, this.txt_SBB, this.bnt_Speichern, this.bnt_Abbrechen, this.statusStrip1 });
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frm_NeuesSpezialtool";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Spezialwerkzeug";
            ((System.ComponentModel.ISupportInitialize) this.rBToolstewardV2014DeuDataSet).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private RBToolstewardV2014DeuDataSet rBToolstewardV2014DeuDataSet;
        private OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.SpezialwerkzeugeTableAdapter spezialwerkzeugeTableAdapter;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private TextBox txt_Bezeichnung;
        private TextBox txt_Werkzeugnummer;
        private TextBox txt_Baureihe;
        private TextBox txt_Bestand;
        private TextBox txt_Lagerort;
        private TextBox txt_Preis;
        private TextBox txt_Notiz;
        private TextBox txt_SBB;
        private Button bnt_Speichern;
        private Button bnt_Abbrechen;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tSS_Info;
    }
}
