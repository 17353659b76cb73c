/*
 * Lists, adds, opens and deletes file attachments for one serial number, stored as byte blobs.
 * Each add and delete is also written to a separate action log database. _Schluessel must be
 * called first: it stores user, serial number and key, sets which controls are enabled, and loads
 * the table. Adds and deletes go through the table adapter's Update and then _ActionLogSpeichern,
 * and an add is followed by a full reload. Opening writes the selected blob to the temp folder and
 * hands that path to the system.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace OutilsDeMesure
{
    /// <summary>
    /// Die Anhänge eines Prüflings: Dateien in der Tabelle Documents von DBODMFiles2016.mdb, über
    /// Toolno = Seriennummer zugeordnet. Schlüssel 1 darf nur lesen und öffnen.
    /// </summary>
    public partial class frm_Documents : Form
    {
        private string _Benutzer;
        private string _Seriennummer;
        private int _Key;

        public frm_Documents()
        {
            InitializeComponent();
        }

        internal void _Schluessel(string _User, string _SN, int _Schluessel)
        {
            _Benutzer = _User;
            _Seriennummer = _SN;
            _Key = _Schluessel;

            try
            {
                this.Text = "Anhang - S/N " + _SN;
                // Key 0 or 1 leaves add, delete and the description box disabled; key 2 and above
                // enable all three, while opening stays available to every key.
                bnt_Hinzufuegen.Enabled = _Key >= 2;
                bnt_Loeschen.Enabled = _Key >= 2;
                txt_Beschreibung.Enabled = _Key >= 2;
                _Laden();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_Documents 1.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // neu laden, damit neue Zeilen ihre ID aus der Datenbank haben
        private void _Laden()
        {
            // The connection string is set from Passing before every fill, so each reload reads
            // the database that Passing names.
            documentsTableAdapter.Connection.ConnectionString = new Passing().DBDocuments();
            // ClearBeforeFill is true, so the whole table is replaced; rows for every serial
            // number are loaded and narrowed only by the filter below.
            documentsTableAdapter.Fill(dBODMFiles2016DataSet.Documents);
            // Single quotes are doubled so the serial number stays one string literal: AB'1
            // becomes Toolno = 'AB''1'.
            documentsBindingSource.Filter = "Toolno = '" + _Seriennummer.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Speichert die Datei mit der Beschreibung als neuen Anhang in der Datenbank.
        /// </summary>
        internal void _DateiHinzufuegen(string _Pfad)
        {
            DataRow _Zeile = dBODMFiles2016DataSet.Documents.NewRow();
            _Zeile["Toolno"] = _Seriennummer;
            _Zeile["Description"] = txt_Beschreibung.Text;
            _Zeile["FileName"] = Path.GetFileName(_Pfad);
            // The whole file is read into memory; a missing or locked file throws here, before any
            // row is added to the table.
            _Zeile["Datei"] = File.ReadAllBytes(_Pfad);
            dBODMFiles2016DataSet.Documents.Rows.Add(_Zeile);
            // The log entry follows only if Update succeeds, because an exception stops the method
            // and goes to the click handler's message box.
            documentsTableAdapter.Update(dBODMFiles2016DataSet);
            _ActionLogSpeichern("New", _Zeile);
            txt_Beschreibung.Text = string.Empty;
            _Laden();
        }

        /// <summary>
        /// Schreibt den gewählten Anhang in eine temporäre Datei und gibt sie dem System zum Öffnen.
        /// </summary>
        internal string _DateiSchreiben()
        {
            // Current is the row selected in the grid; the open handler checks Count > 0 first,
            // since an empty list has no current row.
            DataRowView _Zeile = (DataRowView)documentsBindingSource.Current;
            string _Datei = Path.Combine(Path.GetTempPath(), _Zeile["FileName"].ToString());
            File.WriteAllBytes(_Datei, (byte[])_Zeile["Datei"]);
            return _Datei;
        }

        internal void _DateiLoeschen()
        {
            // The row is logged before removal because, once RemoveCurrent marks it deleted, its
            // current values can no longer be read from the DataRow.
            _ActionLogSpeichern("Deleted", ((DataRowView)documentsBindingSource.Current).Row);
            documentsBindingSource.RemoveCurrent();
            documentsTableAdapter.Update(dBODMFiles2016DataSet);
        }

        /// <summary>
        /// Protokolliert wer wann welchen Anhang hinzugefügt oder gelöscht hat
        /// </summary>
        private void _ActionLogSpeichern(string _Aktion, DataRow _Zeile)
        {
            OleDbConnection _Verbindung = new OleDbConnection(new Passing().DBActionLog());
            OleDbCommand _Befehl = new OleDbCommand("INSERT INTO Dokumente(Aktion, Wer, SN_Doku, Description_Doku, FileName_Doku) VALUES(?, ?, ?, ?, ?)", _Verbindung);
            _Befehl.Parameters.AddWithValue("@Aktion", _Aktion);
            // Wer holds user and local time in one text, formatted by the current culture, as
            // "user / date-time".
            _Befehl.Parameters.AddWithValue("@Wer", _Benutzer + " / " + DateTime.Now.ToShortDateString() + "-" + DateTime.Now.ToLongTimeString());
            _Befehl.Parameters.AddWithValue("@SN_Doku", _Seriennummer);
            _Befehl.Parameters.AddWithValue("@Description_Doku", _Zeile["Description"].ToString());
            _Befehl.Parameters.AddWithValue("@FileName_Doku", _Zeile["FileName"].ToString());
            // OleDb fills the positional ? placeholders in the order the parameters were added,
            // not by their names, so that order must match the column list.
            _Verbindung.Open();
            _Befehl.ExecuteNonQuery();
            _Verbindung.Close();
        }

        private void bnt_Hinzufuegen_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog _Dialog = new OpenFileDialog();
                _Dialog.Title = "Anhang hinzufügen...";

                if (_Dialog.ShowDialog() == DialogResult.OK)
                {
                    _DateiHinzufuegen(_Dialog.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_Documents 1.1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bnt_Oeffnen_Click(object sender, EventArgs e)
        {
            try
            {
                if (documentsBindingSource.Count > 0)
                {
                    string _Datei = _DateiSchreiben();
                    try
                    {
                        // If the system cannot open the path, the fallback wraps it in quotes so a
                        // path with spaces reaches xdg-open as one argument.
                        Process.Start(_Datei);
                    }
                    catch (Win32Exception)
                    {
                        // Mono übergibt Dokumente nicht an das System
                        Process.Start("xdg-open", "\"" + _Datei + "\"");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_Documents 1.2", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bnt_Loeschen_Click(object sender, EventArgs e)
        {
            try
            {
                // The confirmation defaults to No, so pressing Enter cancels; on an empty list no
                // question is asked.
                if (documentsBindingSource.Count > 0 && MessageBox.Show("Möchten Sie den Anhang wirklich löschen?", "Anhang löschen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    _DateiLoeschen();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_Documents 1.3", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void documentsDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click reuses the open handler, including its empty-list check and error
            // box.
            bnt_Oeffnen_Click(sender, e);
        }
    }
}
