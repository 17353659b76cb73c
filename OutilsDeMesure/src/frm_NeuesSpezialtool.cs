/*
 * Edits one row of the Spezialwerkzeuge table. The list form calls _NeuerDatensatz or
 * _AendernDatensatz, the user fills the eight boxes, and the save button then validates the input,
 * writes the row through the table adapter, appends a row to the action log database and asks the
 * list form to refresh. _AlteNummer is the shared state that decides between insert and update,
 * and it also gives the log its previous number. Every lookup goes through _Zeile, which reloads
 * the whole table, so each row that gets written comes from the latest fill.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace OutilsDeMesure
{
    public partial class frm_NeuesSpezialtool : Form
    {
        /// <summary>
        /// Save refreshes this list form, and the log takes its user name from it; both use ?., so
        /// with a null list only those parts are skipped.
        /// </summary>
        private frm_Spezialtool _Liste;
        // Werkzeugnummer of the tool being changed; null while a new tool is entered.
        private string _AlteNummer;

        public frm_NeuesSpezialtool(frm_Spezialtool _thisPointer)
        {
            _Liste = _thisPointer;
            InitializeComponent();
        }

        // The boxes in the column order of the table Spezialwerkzeuge (Bezeichnung … SBB).
        private TextBox[] _Felder => new TextBox[] { txt_Bezeichnung, txt_Werkzeugnummer, txt_Baureihe, txt_Bestand, txt_Lagerort, txt_Preis, txt_Notiz, txt_SBB };

        internal void _NeuerDatensatz()
        {
            // With _AlteNummer null, the next save inserts a new row, and every entered number
            // goes through the duplicate check.
            _AlteNummer = null;
            Text = "Spezialwerkzeug aufnehmen";
            txt_Bezeichnung.Focus();
        }

        internal void _AendernDatensatz(string _Werkzeugnummer)
        {
            try
            {
                // If no row has this number, zeile is null and the first index throws; the catch
                // below reports it and _AlteNummer stays unchanged.
                DataRow zeile = _Zeile(_Werkzeugnummer);
                // Box i receives column i, so this relies on _Felder matching the table's first
                // eight columns; DBNull values show as empty text.
                for (int i = 0; i < _Felder.Length; i++)
                {
                    _Felder[i].Text = zeile[i].ToString();
                }
                _AlteNummer = _Werkzeugnummer;
                Text = "Spezialwerkzeug ändern";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_NeuesSpezialtool 1.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the table again and returns the tool with this number, or null.
        /// </summary>
        private DataRow _Zeile(string _Werkzeugnummer)
        {
            // The connection string is set before each fill, so the adapter reads whatever
            // database path Passing returns at that moment.
            spezialwerkzeugeTableAdapter.Connection.ConnectionString = new Passing().DBPfadTools();
            // ClearBeforeFill is true, so the table is emptied and reloaded, and rows taken from
            // an earlier fill no longer belong to it.
            spezialwerkzeugeTableAdapter.Fill(rBToolstewardV2014DeuDataSet.Spezialwerkzeuge);
            foreach (DataRow zeile in rBToolstewardV2014DeuDataSet.Spezialwerkzeuge.Rows)
            {
                // The comparison is an exact string match, so " A1" does not match "A1".
                if (zeile["Werkzeugnummer"].ToString() == _Werkzeugnummer)
                {
                    return zeile;
                }
            }
            return null;
        }

        private void _Hinweis(string text, Control feld)
        {
            tSS_Info.Text = text;
            tSS_Info.Image = Properties.Resources.Stop_sign;
            feld.Focus();
        }

        /// <summary>
        /// Checks the number and the stock, writes the tool (new or changed) and logs it.
        /// </summary>
        private void bnt_Speichern_Click(object sender, EventArgs e)
        {
            try
            {
                string nummer = txt_Werkzeugnummer.Text.Trim();
                // Only the number has to be non-empty; the other boxes may stay blank.
                if (nummer == string.Empty)
                {
                    _Hinweis("Geben Sie bitte eine Werkzeugnummer ein.", txt_Werkzeugnummer);
                    return;
                }
                // For example, " 12 " parses to 12 and is written back as "12", while "1,5" or
                // "abc" stops the save; MaxLength 9 keeps any digit string within int range.
                if (!int.TryParse(txt_Bestand.Text.Trim(), out int bestand))
                {
                    _Hinweis("Der Bestand muss eine ganze Zahl sein.", txt_Bestand);
                    return;
                }
                // Keeping the old number skips this check. A new or changed number reloads the
                // table and is rejected if any row already carries it; for a new tool, this is
                // also the fill that NewRow below works on.
                if (nummer != _AlteNummer && _Zeile(nummer) != null)
                {
                    _Hinweis("Die Werkzeugnummer " + nummer + " ist bereits vergeben.", txt_Werkzeugnummer);
                    return;
                }
                txt_Werkzeugnummer.Text = nummer;
                txt_Bestand.Text = bestand.ToString();
                DataTable tabelle = rBToolstewardV2014DeuDataSet.Spezialwerkzeuge;
                // A changed tool is fetched again from the fresh table, because the check above
                // may have refilled it; if that number has meanwhile disappeared, zeile is null
                // and the catch reports it.
                DataRow zeile = _AlteNummer == null ? tabelle.NewRow() : _Zeile(_AlteNummer);
                for (int i = 0; i < _Felder.Length; i++)
                {
                    zeile[i] = _Felder[i].Text;
                }
                if (_AlteNummer == null)
                {
                    // Only a new row needs adding; a fetched row is already in the table and
                    // becomes modified through the assignments above.
                    tabelle.Rows.Add(zeile);
                }
                spezialwerkzeugeTableAdapter.Update(rBToolstewardV2014DeuDataSet);
                // The log runs only after a successful update and catches its own errors, so a
                // failed log still lets the list refresh and the form close.
                _ActionLogSpeichern(_AlteNummer == null ? "New" : "Changed");
                _Liste?._DGVAktualisieren();
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_NeuesSpezialtool 2.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the saved values to ActionLog.mdb, as frm_Spezialtool does for a deleted tool;
        /// SNAktuell is the number the tool had before.
        /// </summary>
        private void _ActionLogSpeichern(string _Aktion)
        {
            try
            {
                // The using block closes the connection even when the insert throws.
                using (OleDbConnection connection = new OleDbConnection(new Passing().DBActionLog()))
                {
                    // OleDb binds the ? markers by position, not by name, so the AddWithValue
                    // calls below must keep the column order of the INSERT.
                    OleDbCommand command = new OleDbCommand("INSERT INTO Spezialwerkzeuge(Aktion, Wer, SNAktuell, Werkzeugnummer, Bezeichnung, Baureihe, Bestand, Lagerort, Geaendert, Notiz, SPB) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", connection);
                    command.Parameters.AddWithValue("Aktion", _Aktion);
                    // Wer joins the list form's user name with the current short date and long
                    // time as name / date-time; with no list form, the name part is empty.
                    command.Parameters.AddWithValue("Wer", _Liste?._Benutzer + " / " + DateTime.Now.ToShortDateString() + "-" + DateTime.Now.ToLongTimeString());
                    // Changing A1 to A2 logs SNAktuell A1 and Werkzeugnummer A2; for a new tool,
                    // both hold the entered number.
                    command.Parameters.AddWithValue("SNAktuell", _AlteNummer ?? txt_Werkzeugnummer.Text);
                    command.Parameters.AddWithValue("Werkzeugnummer", txt_Werkzeugnummer.Text);
                    command.Parameters.AddWithValue("Bezeichnung", txt_Bezeichnung.Text);
                    command.Parameters.AddWithValue("Baureihe", txt_Baureihe.Text);
                    command.Parameters.AddWithValue("Bestand", txt_Bestand.Text);
                    command.Parameters.AddWithValue("Lagerort", txt_Lagerort.Text);
                    // The Geaendert column receives txt_Preis, the sixth box in _Felder.
                    command.Parameters.AddWithValue("Geaendert", txt_Preis.Text);
                    command.Parameters.AddWithValue("Notiz", txt_Notiz.Text);
                    command.Parameters.AddWithValue("SPB", txt_SBB.Text);
                    connection.Open();
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_NeuesSpezialtool 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bnt_Abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
