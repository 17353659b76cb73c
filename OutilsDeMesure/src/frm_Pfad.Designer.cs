namespace OutilsDeMesure
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class frm_Pfad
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
            this.picPfadTableAdapter = new OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.PicPfadTableAdapter();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.label1 = new Label();
            this.txt_Pfad = new TextBox();
            this.bnt_Pfad = new Button();
            this.bnt_Speichern = new Button();
            this.bnt_Abbrechen = new Button();
            ((System.ComponentModel.ISupportInitialize) this.rBToolstewardV2014DeuDataSet).BeginInit();
            this.SuspendLayout();
            this.rBToolstewardV2014DeuDataSet.DataSetName = "RBToolstewardV2014DeuDataSet";
            this.picPfadTableAdapter.ClearBeforeFill = true;
            this.folderBrowserDialog1.Description = "Ordner mit den Abbildungen der Werkzeuge (Dateiname = Werkzeugnummer)";
            this.label1.Location = new Point(12, 15);
            this.label1.Size = new Size(420, 20);
            this.label1.Text = "Ordner der Abbildungen:";
            this.txt_Pfad.Location = new Point(12, 38);
            this.txt_Pfad.Name = "txt_Pfad";
            this.txt_Pfad.ReadOnly = true;
            this.txt_Pfad.Size = new Size(390, 20);
            this.txt_Pfad.TabIndex = 0;
            this.bnt_Pfad.Location = new Point(408, 36);
            this.bnt_Pfad.Name = "bnt_Pfad";
            this.bnt_Pfad.Size = new Size(30, 23);
            this.bnt_Pfad.TabIndex = 1;
            this.bnt_Pfad.Text = "...";
            this.bnt_Pfad.Click += new System.EventHandler(this.bnt_Pfad_Click);
            this.bnt_Speichern.Location = new Point(262, 72);
            this.bnt_Speichern.Name = "bnt_Speichern";
            this.bnt_Speichern.Size = new Size(85, 25);
            this.bnt_Speichern.TabIndex = 2;
            this.bnt_Speichern.Text = "Speichern";
            this.bnt_Speichern.Click += new System.EventHandler(this.bnt_Speichern_Click);
            this.bnt_Abbrechen.DialogResult = DialogResult.Cancel;
            this.bnt_Abbrechen.Location = new Point(353, 72);
            this.bnt_Abbrechen.Name = "bnt_Abbrechen";
            this.bnt_Abbrechen.Size = new Size(85, 25);
            this.bnt_Abbrechen.TabIndex = 3;
            this.bnt_Abbrechen.Text = "Abbrechen";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.bnt_Abbrechen;
            this.ClientSize = new Size(450, 110);
            this.Controls.AddRange(new Control[] { this.label1, this.txt_Pfad, this.bnt_Pfad, this.bnt_Speichern, this.bnt_Abbrechen });
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frm_Pfad";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Pfad der Abbildungen";
            this.Load += new System.EventHandler(this.frm_Pfad_Load);
            ((System.ComponentModel.ISupportInitialize) this.rBToolstewardV2014DeuDataSet).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private RBToolstewardV2014DeuDataSet rBToolstewardV2014DeuDataSet;
        private OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.PicPfadTableAdapter picPfadTableAdapter;
        private FolderBrowserDialog folderBrowserDialog1;
        private Label label1;
        private TextBox txt_Pfad;
        private Button bnt_Pfad;
        private Button bnt_Speichern;
        private Button bnt_Abbrechen;
    }
}
