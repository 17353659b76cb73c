/*
 * Lets the user view and change the picture folder stored in the PicPfad table. Load fills the
 * table and shows the first row's Pfad, the "..." button changes the read-only text only through
 * the folder dialog, and Speichern writes that text back into the first row and then to the
 * database.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace OutilsDeMesure
{
    /// <summary>
    /// The folder of the special tools' pictures, kept as the one row of the tools database's
    /// table PicPfad; frm_Bild looks there for a file named after the Werkzeugnummer.
    /// </summary>
    public partial class frm_Pfad : Form
    {
        public frm_Pfad()
        {
            InitializeComponent();
        }

        private void frm_Pfad_Load(object sender, EventArgs e)
        {
            try
            {
                // The connection string from Passing is set before Fill, so the adapter reads from
                // the tools database.
                picPfadTableAdapter.Connection.ConnectionString = new Passing().DBPfadTools();
                picPfadTableAdapter.Fill(rBToolstewardV2014DeuDataSet.PicPfad);
                // On an empty table the box stays blank; with several rows only row 0 is shown.
                if (rBToolstewardV2014DeuDataSet.PicPfad.Rows.Count != 0)
                {
                    txt_Pfad.Text = rBToolstewardV2014DeuDataSet.PicPfad.Rows[0]["Pfad"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_Pfad 1.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bnt_Pfad_Click(object sender, EventArgs e)
        {
            // The dialog opens at the stored folder; Cancel leaves the text unchanged.
            folderBrowserDialog1.SelectedPath = txt_Pfad.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txt_Pfad.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void bnt_Speichern_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable tabelle = rBToolstewardV2014DeuDataSet.PicPfad;
                // With no stored row, a new one is added, so Update inserts it rather than
                // changing row 0.
                if (tabelle.Rows.Count == 0)
                {
                    tabelle.Rows.Add(tabelle.NewRow());
                }
                tabelle.Rows[0]["Pfad"] = txt_Pfad.Text;
                picPfadTableAdapter.Update(rBToolstewardV2014DeuDataSet);
                // The form closes only after Update succeeds; on an exception it stays open and
                // keeps the chosen path.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_Pfad 2.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
