namespace OutilsDeMesure
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class frm_Bild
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
            this.lbl_Daten = new Label();
            this.lbl_KeinBild = new Label();
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize) this.rBToolstewardV2014DeuDataSet).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.pictureBox1).BeginInit();
            this.SuspendLayout();
            this.rBToolstewardV2014DeuDataSet.DataSetName = "RBToolstewardV2014DeuDataSet";
            this.picPfadTableAdapter.ClearBeforeFill = true;
            this.lbl_Daten.Dock = DockStyle.Top;
            this.lbl_Daten.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_Daten.Name = "lbl_Daten";
            this.lbl_Daten.Padding = new Padding(8);
            this.lbl_Daten.Size = new Size(784, 100);
            this.lbl_KeinBild.Dock = DockStyle.Fill;
            this.lbl_KeinBild.Name = "lbl_KeinBild";
            this.lbl_KeinBild.Text = "Für dieses Werkzeug ist kein Abbild vorhanden.";
            this.lbl_KeinBild.TextAlign = ContentAlignment.MiddleCenter;
            this.lbl_KeinBild.Visible = false;
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 561);
            this.Controls.Add(this.lbl_KeinBild);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbl_Daten);
            this.KeyPreview = true;
            this.Name = "frm_Bild";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Abbildung";
            this.FormClosing += new FormClosingEventHandler(this.frm_Bild_FormClosing);
            this.KeyDown += new KeyEventHandler(this.frm_Bild_KeyDown);
            ((System.ComponentModel.ISupportInitialize) this.rBToolstewardV2014DeuDataSet).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.pictureBox1).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private RBToolstewardV2014DeuDataSet rBToolstewardV2014DeuDataSet;
        private OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters.PicPfadTableAdapter picPfadTableAdapter;
        private Label lbl_Daten;
        private Label lbl_KeinBild;
        private PictureBox pictureBox1;
    }
}
