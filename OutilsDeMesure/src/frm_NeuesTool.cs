/*
 * Drives a dialog that creates or changes one row of the Meßwerkzeuge table, held in a dataset
 * that this form owns. The list form must call _NeuerDatensatz or _AendernDatensatz first, because
 * those load the table that _Speichern later checks for duplicates and writes back through the
 * adapter. _Zeile carries the edited row from loading through saving and into the log, and a null
 * _Zeile is what turns a save into an insert. After writing, the row is logged to the Prueflinge
 * table of the action log, and the list form is updated.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters;

namespace OutilsDeMesure
{
    /// <summary>
    /// Legt einen Prüfling an oder ändert ihn. Die Textfelder tragen im Tag ihre Spalte in
    /// Meßwerkzeuge; Fällig am wird als kurzes Datum der Kultur gespeichert, das der Statuslauf
    /// von frm_Messtool mit DateTime.Parse liest.
    /// </summary>
    public partial class frm_NeuesTool : Form
    {
        /// <summary>
        /// Save and log use this form without a null check, so the dialog needs a list form to
        /// save.
        /// </summary>
        private frm_Messtool _Liste;
        /// <summary>
        /// Each dialog loads its own copy of the table, so the duplicate check only sees the rows
        /// as they were when the dialog opened.
        /// </summary>
        private RBToolstewardV2014DeuDataSet _DataSet = new RBToolstewardV2014DeuDataSet();
        private MeßwerkzeugeTableAdapter _Adapter = new MeßwerkzeugeTableAdapter();
        // die bearbeitete Zeile, null bei einem neuen Prüfling
        private DataRow _Zeile;

        public frm_NeuesTool(frm_Messtool _thisPointer)
        {
            _Liste = _thisPointer;
            InitializeComponent();
        }

        private void _Laden()
        {
            // The database path is set again on every load, before the fill.
            _Adapter.Connection.ConnectionString = new Passing().DBPfadTools();
            _Adapter.Fill(_DataSet.Meßwerkzeuge);
        }

        internal void _NeuerDatensatz()
        {
            try
            {
                _Laden();
                this.Text = "Neuer Prüfling";
                // New tools start with the status in Ordnung, one of the drop-down entries.
                cmb_Status.Text = "in Ordnung";
                txt_Bezeichnung.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_NeuesTool 1.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal void _AendernDatensatz(string _Werkzeugnummer)
        {
            try
            {
                _Laden();
                // The loop does not stop at a match, so with duplicate numbers the last matching
                // row is edited; with no match, _Zeile stays null, the next loop throws and the
                // error is reported as 1.1.
                foreach (DataRow _Row in _DataSet.Meßwerkzeuge.Rows)
                {
                    if (_Row["Werkzeugnummer"].ToString() == _Werkzeugnummer)
                    {
                        _Zeile = _Row;
                    }
                }

                // Only controls with a Tag are copied, which are the text boxes and cmb_Status;
                // labels and the date picker have no Tag, and only direct children of the form are
                // visited.
                foreach (Control _Ctrl in this.Controls)
                {
                    if (_Ctrl.Tag != null)
                    {
                        _Ctrl.Text = _Zeile[(string)_Ctrl.Tag].ToString();
                    }
                }

                DateTime _Faellig;
                // A stored value that does not parse as a date leaves the picker at its current
                // value.
                if (DateTime.TryParse(_Zeile["Fällig am"].ToString(), out _Faellig))
                {
                    dtp_FaelligAm.Value = _Faellig;
                }

                this.Text = "Prüfling ändern: " + _Werkzeugnummer;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_NeuesTool 1.1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Speichert den Prüfling (neu oder geändert), protokolliert es und aktualisiert die Liste.
        /// Ohne S/N, oder mit der S/N eines anderen Prüflings, wird nichts gespeichert.
        /// </summary>
        internal void _Speichern()
        {
            try
            {
                if (txt_Werkzeugnummer.Text.Trim() == string.Empty)
                {
                    tSS_Info.Text = "  Geben Sie bitte eine S/N ein.";
                    tSS_Info.Image = Properties.Resources.Stop_sign;
                    txt_Werkzeugnummer.Focus();
                    return;
                }

                // Rows are compared by reference, so an edited tool that keeps its own S/N passes:
                // editing M7 and saving M7 again skips its own row but stops on any other row
                // holding M7.
                foreach (DataRow _Row in _DataSet.Meßwerkzeuge.Rows)
                {
                    if (_Row != _Zeile && _Row["Werkzeugnummer"].ToString() == txt_Werkzeugnummer.Text.Trim())
                    {
                        tSS_Info.Text = "  Die S/N " + txt_Werkzeugnummer.Text.Trim() + " ist bereits vergeben.";
                        tSS_Info.Image = Properties.Resources.Stop_sign;
                        txt_Werkzeugnummer.Focus();
                        return;
                    }
                }

                string _Aktion = "Changed";
                // The new row is added to the table before its fields are set, and from this point
                // on _Zeile is not null.
                if (_Zeile == null)
                {
                    _Aktion = "New";
                    _Zeile = _DataSet.Meßwerkzeuge.NewRow();
                    _DataSet.Meßwerkzeuge.Rows.Add(_Zeile);
                }

                foreach (Control _Ctrl in this.Controls)
                {
                    if (_Ctrl.Tag != null)
                    {
                        // Every tagged value is trimmed before it is stored.
                        _Zeile[(string)_Ctrl.Tag] = _Ctrl.Text.Trim();
                    }
                }
                // Fällig am has no Tag, so the picker's date is written here as the culture's
                // short date string.
                _Zeile["Fällig am"] = dtp_FaelligAm.Value.ToShortDateString();

                // Update writes the one added or modified row; if it throws, the log, the list
                // update and Close are all skipped.
                _Adapter.Update(_DataSet);
                _ActionLogSpeichern(_Aktion);

                // A new tool needs the list reloaded; a changed one calls _ZeigerSetzen on the
                // list instead.
                if (_Aktion == "New")
                {
                    _Liste._DGVAktualisieren();
                }
                else
                {
                    _Liste._ZeigerSetzen();
                }

                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_NeuesTool 1.2", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Protokolliert wann und welcher Datensatz angelegt ('New') oder geändert ('Changed') wurde, wie frm_Messtool das Löschen
        /// </summary>
        private void _ActionLogSpeichern(string _Aktion)
        {
            // This method has no try of its own, so an exception here reaches the catch in
            // _Speichern after the row is already written; the list is then not updated and the
            // dialog stays open.
            OleDbConnection _Verbindung = new OleDbConnection(new Passing().DBActionLog());
            OleDbCommand _Befehl = new OleDbCommand(
                "INSERT INTO Prueflinge(Aktion, Wer, SNAktuell, Bezeichnung, Seriennummer, Lehre, Nennmass, Status, FälligAm, Lagerort, VerliehenAn, MitnahmeAm, RückgabeAm, Notiz) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", _Verbindung);
            _Befehl.Parameters.AddWithValue("@Aktion", _Aktion);
            _Befehl.Parameters.AddWithValue("@Wer", _Liste._Benutzer + " / " + DateTime.Now.ToShortDateString() + "-" + DateTime.Now.ToLongTimeString());
            // SNAktuell is read from the saved row, so it holds the S/N that was just entered.
            _Befehl.Parameters.AddWithValue("@SNAktuell", _Zeile["Werkzeugnummer"].ToString());
            // OleDb binds the ? markers by position, so this list must keep the INSERT order:
            // Werkzeugnummer fills Seriennummer, Fällig am fills FälligAm, and so on, giving
            // eleven values after the first three for fourteen markers.
            foreach (string _Spalte in new[] { "Bezeichnung", "Werkzeugnummer", "Lehre", "Nennmaß", "Status", "Fällig am", "Lagerort", "Verliehen an", "Mitnahme", "Rückgabe", "Notiz" })
            {
                _Befehl.Parameters.AddWithValue("@" + _Spalte, _Zeile[_Spalte].ToString());
            }
            _Verbindung.Open();
            _Befehl.ExecuteNonQuery();
            _Verbindung.Close();
        }

        private void bnt_Speichern_Click(object sender, EventArgs e)
        {
            _Speichern();
        }

        private void bnt_Abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_NeuesTool_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // KeyPreview lets F1 reach the form from any focused control; the page opens in
                // the help file named by RBSettings.
                Help.ShowHelp(this, new RBSettings()._HelpFile(), "30_Prflingndern.htm");
            }
        }
    }
}
