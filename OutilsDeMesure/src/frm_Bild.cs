/*
 * Shows a special tool's data and looks up its picture. The caller creates the form and then calls
 * UebergabeWerkzeug, which fills the text label and reads the folder from the first PicPfad row.
 * It then loads the first file in that folder whose base name equals the tool number; if none is
 * found, it shows the "no picture" label instead. Escape closes the form, and closing writes the
 * window state and bounds to the registry.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace OutilsDeMesure
{
    /// <summary>
    /// Shows a special tool's data and its picture: the file in the PicPfad folder (frm_Pfad)
    /// whose name without extension is the Werkzeugnummer.
    /// </summary>
    public partial class frm_Bild : Form
    {
        /// <summary>
        /// A full path with its hive, as Registry.SetValue expects; that call creates the key if it
        /// is missing.
        /// </summary>
        private const string _RegPfad = @"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\PicForm";

        public frm_Bild()
        {
            InitializeComponent();
        }

        internal void UebergabeWerkzeug(string _Werkzeugnummer, string _Bezeichnung, string _Lagerort, string _Baureihe, string _Bestand)
        {
            try
            {
                Text = "Abbildung - " + _Werkzeugnummer;
                lbl_Daten.Text = "Werkzeugnummer: " + _Werkzeugnummer + "\nBezeichnung: " + _Bezeichnung + "\nBaureihe: " + _Baureihe + "\nBestand: " + _Bestand + "\nLagerort: " + _Lagerort;
                // The connection string is set before every Fill, so the adapter always reads the
                // database that Passing names.
                picPfadTableAdapter.Connection.ConnectionString = new Passing().DBPfadTools();
                picPfadTableAdapter.Fill(rBToolstewardV2014DeuDataSet.PicPfad);
                // With no row the path is empty; Directory.Exists then returns false, so the label
                // is shown.
                string pfad = rBToolstewardV2014DeuDataSet.PicPfad.Rows.Count == 0 ? "" : rBToolstewardV2014DeuDataSet.PicPfad.Rows[0]["Pfad"].ToString();
                // The match is case-sensitive on the base name, so "4711.jpg" matches "4711" but
                // "4711a.jpg" does not. A file with that name that is not an image makes
                // FromStream throw, which the catch reports.
                string datei = Directory.Exists(pfad) ? Directory.GetFiles(pfad).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == _Werkzeugnummer) : null;
                if (datei != null)
                {
                    // read into memory, so the file stays free while the window is open
                    pictureBox1.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(datei)));
                }
                lbl_KeinBild.Visible = datei == null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_Bild 1.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm_Bild_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Keeps state and bounds for frm_Spezialtool, which applies them before the next opening.
        /// </summary>
        private void frm_Bild_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The state is stored as its enum name, for example "Maximized"; the four bounds
                // are stored as integers.
                Registry.SetValue(_RegPfad, "State", WindowState.ToString());
                Registry.SetValue(_RegPfad, "Top", Top);
                Registry.SetValue(_RegPfad, "Left", Left);
                Registry.SetValue(_RegPfad, "Height", Height);
                Registry.SetValue(_RegPfad, "Width", Width);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_Bild 2.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
