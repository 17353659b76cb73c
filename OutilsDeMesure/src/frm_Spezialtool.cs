/*
 * Lets the user search, view, edit, delete and print special-tool records held in a typed dataset,
 * and keeps the grid layout and search history in the current user's registry. Searching moves
 * between three group boxes: gB_First takes a single tool number, gB_Two takes several prefix
 * filters, and gB_Three is shown once either search has set a filter on
 * spezialwerkzeugeBindingSource. The grid's row index from RowEnter is stored in _SelectedRow, and
 * the edit, delete, log and picture actions all read their values from that row. The permission
 * level in _Key, set by _Schluessel, decides which toolbar buttons and menu items can be enabled.
 * Every refill from the database reapplies the saved colours, fonts, widths and sort order through
 * WerteSetzen.
 */
namespace OutilsDeMesure
{
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;

    public partial class frm_Spezialtool : DockContent
    {
        /// <summary>
        /// One history list per search text box. _AutoCompletePickUp fills these lists from the
        /// registry, and _AutoComplete later points each field at the text box's own
        /// AutoCompleteCustomSource before writing it back.
        /// </summary>
        private AutoCompleteStringCollection _ACSC_txt_FilterBaureihe;
        private AutoCompleteStringCollection _ACSC_txt_FilterBezeichnung;
        private AutoCompleteStringCollection _ACSC_txt_FilterGeaendert;
        private AutoCompleteStringCollection _ACSC_txt_FilterLagerort;
        private AutoCompleteStringCollection _ACSC_txt_FilterNotiz;
        private AutoCompleteStringCollection _ACSC_txt_FilterWrkzgnr;
        private AutoCompleteStringCollection _ACSC_txt_Wrkzgnr;
        /// <summary>
        /// Kept for the life of the form so that both the new-tool and edit handlers can call
        /// _IsFull on it before opening the editor window.
        /// </summary>
        private Passing _newPassing;
        /// <summary>
        /// User name written into the delete log's Wer column and passed to the print window; it is
        /// set through _Schluessel.
        /// </summary>
        internal string _Benutzer;
        /// <summary>
        /// Permission level set through _Schluessel. A value of 2 or more allows new, edit, delete
        /// and the path menu item, and a value of exactly 1 makes Toolbar_angleichen disable new,
        /// edit and delete.
        /// </summary>
        private int _Key;
        /// <summary>
        /// Grid row index taken from the last RowEnter event. Edit, delete, the delete log, the
        /// picture view and refresh all use it to find the affected row.
        /// </summary>
        private int _SelectedRow;
        /// <summary>
        /// Result of the last _IsFull call. A value of 0, together with more than 10 rows in the
        /// binding source, blocks creating and editing tools.
        /// </summary>
        private int _thisFull;
        /// <summary>
        /// Parent window, used to reload the database after an OleDbException while loading and to
        /// open a new instance of this form after a layout reset.
        /// </summary>
        private mdi_Main MainWindow;
        private const string _RegPfad = @"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\Window_SpecialTool";

        /// <summary>
        /// The history collections are created before InitializeComponent, so they already exist
        /// when the designer code wires up the controls and when Load calls _AutoCompletePickUp.
        /// </summary>
        public frm_Spezialtool(mdi_Main _thisMain)
        {
            this._newPassing = new Passing();
            this._ACSC_txt_Wrkzgnr = new AutoCompleteStringCollection();
            this._ACSC_txt_FilterBezeichnung = new AutoCompleteStringCollection();
            this._ACSC_txt_FilterWrkzgnr = new AutoCompleteStringCollection();
            this._ACSC_txt_FilterBaureihe = new AutoCompleteStringCollection();
            this._ACSC_txt_FilterGeaendert = new AutoCompleteStringCollection();
            this._ACSC_txt_FilterLagerort = new AutoCompleteStringCollection();
            this._ACSC_txt_FilterNotiz = new AutoCompleteStringCollection();
            this.MainWindow = _thisMain;
            this.InitializeComponent();
        }

        /// <summary>
        /// Writes one 'Deleted' row into the action-log database, holding the values of the grid
        /// row at _SelectedRow. bnt_Loeschen_Click calls it before the row is removed, while the
        /// cells can still be read.
        /// </summary>
        private void _ActionLogSpeichernDeleted()
        {
            // The connection string comes from a new Passing's DBActionLog, which makes this a
            // separate connection from the tools table adapter. The finally block disposes it
            // whether the insert succeeds or not.
            OleDbConnection connection = new OleDbConnection(new Passing().DBActionLog());
            try
            {
                OleDbDataAdapter adapter = new OleDbDataAdapter();
                DataTable table = new DataTable("Spezialwerkzeuge");
                // The eight cell values are collected in grid-column order: 0 Bezeichnung, 1
                // Werkzeugnummer, 2 Baureihe, 3 Bestand, 4 Lagerort, 5 Geaendert, 6 Notiz, 7 SBB.
                // The indexes in the parameter list below refer to this order. A cell with a null
                // Value throws here, and the catch reports the error.
                string[] werte = new string[] { 
                    this.spezialwerkzeugeDataGridView.Rows[this._SelectedRow].Cells["Col_Bezeichnung"].Value.ToString(), this.spezialwerkzeugeDataGridView.Rows[this._SelectedRow].Cells["Col_Werkzeugnummer"].Value.ToString(), this.spezialwerkzeugeDataGridView.Rows[this._SelectedRow].Cells["Col_Baureihe"].Value.ToString(), this.spezialwerkzeugeDataGridView.Rows[this._SelectedRow].Cells["Col_Bestand"].Value.ToString(), this.spezialwerkzeugeDataGridView.Rows[this._SelectedRow].Cells["Col_Lagerort"].Value.ToString(), this.spezialwerkzeugeDataGridView.Rows[this._SelectedRow].Cells["Col_Geaendert"].Value.ToString(), this.spezialwerkzeugeDataGridView.Rows[this._SelectedRow].Cells["Col_Notiz"].Value.ToString(), this.spezialwerkzeugeDataGridView.Rows[this._SelectedRow].Cells["Col_SBB"].Value.ToString()
                 };
                // OleDb binds the ? placeholders by position, not by parameter name. The
                // AddWithValue calls below must therefore follow the column list after Aktion,
                // which is fixed to the literal 'Deleted'.
                OleDbCommand command = new OleDbCommand("INSERT INTO Spezialwerkzeuge(Aktion, Wer, SNAktuell, Werkzeugnummer, Bezeichnung, Baureihe, Bestand, Lagerort, Geaendert, Notiz, SPB) VALUES('Deleted', ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", connection);
                // Wer combines the user name with a time stamp, for example "user /
                // 01.02.2020-14:05:33". The exact date and time format depends on the current
                // culture.
                command.Parameters.AddWithValue("Wer", this._Benutzer + " / " + DateTime.Now.ToShortDateString() + "-" + DateTime.Now.ToLongTimeString());
                // The tool number fills both SNAktuell and Werkzeugnummer, so the same werte[1]
                // value is bound twice.
                command.Parameters.AddWithValue("SNAktuell", werte[1]);
                command.Parameters.AddWithValue("Werkzeugnummer", werte[1]);
                command.Parameters.AddWithValue("Bezeichnung", werte[0]);
                command.Parameters.AddWithValue("Baureihe", werte[2]);
                command.Parameters.AddWithValue("Bestand", werte[3]);
                command.Parameters.AddWithValue("Lagerort", werte[4]);
                command.Parameters.AddWithValue("Geaendert", werte[5]);
                command.Parameters.AddWithValue("Notiz", werte[6]);
                command.Parameters.AddWithValue("SPB", werte[7]);
                // The INSERT is run as the adapter's select command. Fill opens a reader on it,
                // which executes the statement, and the result table receives no rows.
                adapter.SelectCommand = command;
                connection.Open();
                adapter.Fill(table);
                connection.Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), "Fehler frm_Messtool 7.0", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                connection.Dispose();
            }
        }

        /// <summary>
        /// Saves the search history of each of the seven text boxes. The current text is added to
        /// the text box's own list, and every entry is then written as a value name under its own
        /// registry subkey with a dummy value of 0. Because value names are unique within a key,
        /// writing the same text twice leaves a single entry.
        /// </summary>
        private void _AutoComplete()
        {
            try
            {
                this.txt_Wrkzgnr.AutoCompleteCustomSource.Add(this.txt_Wrkzgnr.Text);
                // The text goes into the text box's own AutoCompleteCustomSource, which exists even
                // before any history was loaded; from here on the field refers to that list, which
                // is the one written back.
                this._ACSC_txt_Wrkzgnr = this.txt_Wrkzgnr.AutoCompleteCustomSource;
                foreach (string eintrag in this._ACSC_txt_Wrkzgnr)
                {
                    Registry.SetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\Window_SpecialTool\ST_txt_Wrkzgnr", eintrag, 0);
                }
                this.txt_FilterBezeichnung.AutoCompleteCustomSource.Add(this.txt_FilterBezeichnung.Text);
                this._ACSC_txt_FilterBezeichnung = this.txt_FilterBezeichnung.AutoCompleteCustomSource;
                foreach (string eintrag in this._ACSC_txt_FilterBezeichnung)
                {
                    Registry.SetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\Window_SpecialTool\ST_txt_FilterBezeichnung", eintrag, 0);
                }
                this.txt_FilterWrkzgnr.AutoCompleteCustomSource.Add(this.txt_FilterWrkzgnr.Text);
                this._ACSC_txt_FilterWrkzgnr = this.txt_FilterWrkzgnr.AutoCompleteCustomSource;
                foreach (string eintrag in this._ACSC_txt_FilterWrkzgnr)
                {
                    Registry.SetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\Window_SpecialTool\ST_txt_FilterWrkzgnr", eintrag, 0);
                }
                this.txt_FilterBaureihe.AutoCompleteCustomSource.Add(this.txt_FilterBaureihe.Text);
                this._ACSC_txt_FilterBaureihe = this.txt_FilterBaureihe.AutoCompleteCustomSource;
                foreach (string eintrag in this._ACSC_txt_FilterBaureihe)
                {
                    Registry.SetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\Window_SpecialTool\ST_txt_FilterBaureihe", eintrag, 0);
                }
                this.txt_FilterGeaendert.AutoCompleteCustomSource.Add(this.txt_FilterGeaendert.Text);
                this._ACSC_txt_FilterGeaendert = this.txt_FilterGeaendert.AutoCompleteCustomSource;
                foreach (string eintrag in this._ACSC_txt_FilterGeaendert)
                {
                    Registry.SetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\Window_SpecialTool\ST_txt_FilterGeaendert", eintrag, 0);
                }
                this.txt_FilterLagerort.AutoCompleteCustomSource.Add(this.txt_FilterLagerort.Text);
                this._ACSC_txt_FilterLagerort = this.txt_FilterLagerort.AutoCompleteCustomSource;
                foreach (string eintrag in this._ACSC_txt_FilterLagerort)
                {
                    Registry.SetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\Window_SpecialTool\ST_txt_FilterLagerort", eintrag, 0);
                }
                this.txt_FilterNotiz.AutoCompleteCustomSource.Add(this.txt_FilterNotiz.Text);
                this._ACSC_txt_FilterNotiz = this.txt_FilterNotiz.AutoCompleteCustomSource;
                foreach (string eintrag in this._ACSC_txt_FilterNotiz)
                {
                    Registry.SetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\Window_SpecialTool\ST_txt_FilterNotiz", eintrag, 0);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Fehler frm_SpecTool 1.4", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Loads each search box's history from its registry subkey and makes it the box's
        /// autocomplete source. The entries are stored as value names, so only the names are read
        /// and the dummy 0 values are ignored.
        /// </summary>
        private void _AutoCompletePickUp()
        {
            try
            {
                // OpenSubKey returns null when the subkey was never written, for example before
                // the first search. In that case the box keeps its current source and nothing is
                // added.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"RB-Minerel\OutilsDeMesure\Window_SpecialTool\ST_txt_Wrkzgnr"))
                {
                    if (key != null)
                    {
                        string[] eintraege = key.GetValueNames();
                        // AddRange appends to the field's existing collection. This method runs
                        // from both Load and Activated, so each call adds the stored names again
                        // on top of whatever the collection already holds.
                        this._ACSC_txt_Wrkzgnr.AddRange(eintraege);
                        // Assigning the field back makes it the text box's source. From then on,
                        // _AutoComplete's Add on the text box also changes this same collection.
                        this.txt_Wrkzgnr.AutoCompleteCustomSource = this._ACSC_txt_Wrkzgnr;
                    }
                }
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"RB-Minerel\OutilsDeMesure\Window_SpecialTool\ST_txt_FilterBezeichnung"))
                {
                    if (key != null)
                    {
                        string[] eintraege = key.GetValueNames();
                        this._ACSC_txt_FilterBezeichnung.AddRange(eintraege);
                        this.txt_FilterBezeichnung.AutoCompleteCustomSource = this._ACSC_txt_FilterBezeichnung;
                    }
                }
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"RB-Minerel\OutilsDeMesure\Window_SpecialTool\ST_txt_FilterWrkzgnr"))
                {
                    if (key != null)
                    {
                        string[] eintraege = key.GetValueNames();
                        this._ACSC_txt_FilterWrkzgnr.AddRange(eintraege);
                        this.txt_FilterWrkzgnr.AutoCompleteCustomSource = this._ACSC_txt_FilterWrkzgnr;
                    }
                }
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"RB-Minerel\OutilsDeMesure\Window_SpecialTool\ST_txt_FilterBaureihe"))
                {
                    if (key != null)
                    {
                        string[] eintraege = key.GetValueNames();
                        this._ACSC_txt_FilterBaureihe.AddRange(eintraege);
                        this.txt_FilterBaureihe.AutoCompleteCustomSource = this._ACSC_txt_FilterBaureihe;
                    }
                }
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"RB-Minerel\OutilsDeMesure\Window_SpecialTool\ST_txt_FilterGeaendert"))
                {
                    if (key != null)
                    {
                        string[] eintraege = key.GetValueNames();
                        this._ACSC_txt_FilterGeaendert.AddRange(eintraege);
                        this.txt_FilterGeaendert.AutoCompleteCustomSource = this._ACSC_txt_FilterGeaendert;
                    }
                }
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"RB-Minerel\OutilsDeMesure\Window_SpecialTool\ST_txt_FilterLagerort"))
                {
                    if (key != null)
                    {
                        string[] eintraege = key.GetValueNames();
                        this._ACSC_txt_FilterLagerort.AddRange(eintraege);
                        this.txt_FilterLagerort.AutoCompleteCustomSource = this._ACSC_txt_FilterLagerort;
                    }
                }
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"RB-Minerel\OutilsDeMesure\Window_SpecialTool\ST_txt_FilterNotiz"))
                {
                    if (key != null)
                    {
                        string[] eintraege = key.GetValueNames();
                        this._ACSC_txt_FilterNotiz.AddRange(eintraege);
                        this.txt_FilterNotiz.AutoCompleteCustomSource = this._ACSC_txt_FilterNotiz;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Fehler frm_SpecTool 1.5", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Reloads the tools table from the database, then reapplies the saved layout and button
        /// states. Activated and the refresh button call it; any exception is shown as a message
        /// and not passed on.
        /// </summary>
        internal void _DGVAktualisieren()
        {
            try
            {
                // The connection string is read from a new Passing on every reload, so the adapter
                // always uses whatever DBPfadTools returns at that moment.
                this.spezialwerkzeugeTableAdapter.Connection.ConnectionString = new Passing().DBPfadTools();
                this.spezialwerkzeugeTableAdapter.Fill(this.rBToolstewardV2014DeuDataSet.Spezialwerkzeuge);
                // WerteSetzen has to run after Fill: it sorts the grid and sets column widths, and
                // both need the refilled rows and the grid columns to be present.
                this.WerteSetzen();
                this.Toolbar_angleichen();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), "Fehler frm_Spectool 0.1", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Focus-highlight handler that turns the control that was entered light yellow; _Leave
        /// turns it white again. If the sender is not a Control, the cast yields null, and the
        /// resulting exception is shown as a message.
        /// </summary>
        private void _Enter(object sender, EventArgs e)
        {
            try
            {
                (sender as Control).BackColor = Color.LightYellow;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Fehler frm_SpecTool 1.1", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Builds a row filter from the filled boxes of the multiple-search panel and switches to
        /// gB_Three. If every text box in gB_Two is empty, it only shows a stop message in the
        /// status strip and leaves the panel as it is.
        /// </summary>
        private void _FilterSetzen()
        {
            try
            {
                // Only direct children of gB_Two whose exact type is TextBox are checked. One
                // non-empty box is enough to apply the filter.
                bool eingabeVorhanden = false;
                foreach (Control control in this.gB_Two.Controls)
                {
                    if ((control.GetType() == typeof(TextBox)) && (control.Text != string.Empty))
                    {
                        eingabeVorhanden = true;
                        break;
                    }
                }
                // Validate runs validation on the focused control before the texts are read, so
                // the box being edited also takes part in the filter.
                base.Validate();
                if (eingabeVorhanden)
                {
                    string filter = "1=1";
                    if (this.txt_FilterBezeichnung.Text != string.Empty)
                    {
                        // Each single quote is doubled so the text stays inside the filter
                        // literal; for example O'Neil becomes O''Neil. The trailing % makes LIKE
                        // match any value that begins with the typed text.
                        filter = filter + "AND Bezeichnung LIKE '" + this.txt_FilterBezeichnung.Text.Replace("'", "''") + "%'";
                    }
                    if (this.txt_FilterBezeichnung.Text != string.Empty)
                    {
                        filter = filter + "AND Bezeichnung LIKE '" + this.txt_FilterBezeichnung.Text.Replace("'", "''") + "%'";
                    }
                    if (this.txt_FilterWrkzgnr.Text != string.Empty)
                    {
                        filter = filter + "AND Werkzeugnummer LIKE '" + this.txt_FilterWrkzgnr.Text.Replace("'", "''") + "%'";
                    }
                    if (this.txt_FilterBaureihe.Text != string.Empty)
                    {
                        filter = filter + "AND Baureihe LIKE '" + this.txt_FilterBaureihe.Text.Replace("'", "''") + "%'";
                    }
                    if (this.txt_FilterGeaendert.Text != string.Empty)
                    {
                        filter = filter + "AND Preis LIKE '" + this.txt_FilterGeaendert.Text.Replace("'", "''") + "%'";
                    }
                    if (this.txt_FilterLagerort.Text != string.Empty)
                    {
                        filter = filter + "AND Lagerort LIKE '" + this.txt_FilterLagerort.Text.Replace("'", "''") + "%'";
                    }
                    if (this.txt_FilterNotiz.Text != string.Empty)
                    {
                        filter = filter + "AND Notiz LIKE '" + this.txt_FilterNotiz.Text.Replace("'", "''") + "%'";
                    }
                    // Setting Filter narrows the rows the grid shows without reloading from the
                    // database. A later search replaces this filter, and _DGVAktualisieren refills
                    // the table but leaves the filter set.
                    this.spezialwerkzeugeBindingSource.Filter = filter;
                    // gB_Three is docked to fill the form while the other two panels are hidden,
                    // so only one of the three group boxes is visible at a time.
                    this.gB_First.Visible = false;
                    this.gB_Two.Visible = false;
                    this.gB_Three.Visible = true;
                    this.gB_Three.Dock = DockStyle.Fill;
                    this.tSB_Back.Enabled = true;
                    this.tSS_Info.Text = string.Empty;
                    this.tSS_Info.Image = null;
                    this.Toolbar_angleichen();
                    // The boxes are emptied only after the filter is applied. tSB_Search_Click has
                    // already saved their text to the history before calling this method.
                    foreach (Control control in this.gB_Two.Controls)
                    {
                        if (control.GetType() == typeof(TextBox))
                        {
                            control.Text = "";
                        }
                    }
                }
                else
                {
                    // The status strip is made visible here because tSB_Back_Click and
                    // bnt_Mehrfach_Click hide it.
                    this.statusStripVA.Visible = true;
                    this.tSS_Info.Text = "  Der aktuelle Vorgang ist leer und kann deshalb nicht ausgeführt werden.";
                    this.tSS_Info.Image = OutilsDeMesure.Properties.Resources.Stop_sign;
                    this.txt_FilterBezeichnung.Focus();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Fehler frm_SpecTool 1.0", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Counterpart of _Enter: resets the background of the control being left to white.
        /// </summary>
        private void _Leave(object sender, EventArgs e)
        {
            try
            {
                (sender as Control).BackColor = Color.White;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Fehler frm_SpecTool 1.2", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Key handler for the input boxes. Shift+F5 starts the search from any box, and Enter
        /// moves focus to the next tab stop inside the same parent, wrapping around after the last
        /// control.
        /// </summary>
        private void _Next(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Shift && (e.KeyCode == Keys.F5))
                {
                    this.tSB_Search_Click(sender, e);
                }
                if (e.KeyCode == Keys.Return)
                {
                    // Setting Handled stops the text box from processing the Enter key itself.
                    // Focus then moves from base.ActiveControl to the next control within the
                    // sender's parent.
                    e.Handled = true;
                    ((Control) sender).Parent.SelectNextControl(base.ActiveControl, true, true, true, true);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Fehler frm_SpecTool 1.3", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Stores the user name and permission level used by the permission checks, the delete log
        /// and the print dialog. Toolbar_angleichen only applies the level when it runs next.
        /// </summary>
        internal void _Schluessel(string _User, int _Berechtigung)
        {
            this._Benutzer = _User;
            this._Key = _Berechtigung;
        }

        /// <summary>
        /// Searches for one exact tool number and shows the result panel. After the filter is
        /// built, the input box is emptied so the next number can be typed straight away.
        /// </summary>
        private void _SNSuchen()
        {
            this.gB_First.Visible = false;
            this.gB_Two.Visible = false;
            this.gB_Three.Visible = true;
            this.gB_Three.Dock = DockStyle.Fill;
            this.tSB_Back.Enabled = true;
            // This filter is an exact equality rather than a prefix match, and quotes are doubled:
            // AB'1 produces Werkzeugnummer ='AB''1'. If the number is not found, the grid shows
            // zero rows.
            this.spezialwerkzeugeBindingSource.Filter = "Werkzeugnummer ='" + this.txt_Wrkzgnr.Text.Replace("'", "''") + "'";
            this.txt_Wrkzgnr.Text = string.Empty;
            // With zero matching rows, Toolbar_angleichen disables edit, delete and print.
            this.Toolbar_angleichen();
        }

        /// <summary>
        /// Each time the picture menu opens, the path item is re-enabled or disabled from the
        /// current permission level, for example _Key 2 enables it and _Key 1 disables it.
        /// </summary>
        private void abbildToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            if (this._Key >= 2)
            {
                this.TSMI_Pfad.Enabled = true;
            }
            else
            {
                this.TSMI_Pfad.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the editor window for the tool in the selected row. It checks three things in
        /// order: the row limit while _IsFull returns 0, then the permission level, then whether an
        /// editor window is already open.
        /// </summary>
        private void bnt_Aendern_Click(object sender, EventArgs e)
        {
            try
            {
                bool fensterOffen = false;
                // _IsFull is asked again on every click, so a change in its result takes effect
                // without reopening this form.
                this._thisFull = this._newPassing._IsFull();
                // Count is the number of rows after the current filter. For example, 11 visible
                // rows with _thisFull 0 show the message, while 10 rows pass on to the permission
                // check.
                if ((this.spezialwerkzeugeBindingSource.Count > 10) && (this._thisFull == 0))
                {
                    MessageBox.Show("In der Sharewareversion dürfen maximal 10 Werkezeuge verarbeitet werden, bitte registrieren Sie diese Version!", "Shareware", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (this._Key >= 2)
                {
                    // The loop looks for any open form named frm_NeuesSpezialtool, so only one
                    // editor can exist at a time, whether it is for a new tool or an edit.
                    foreach (Form form in Application.OpenForms)
                    {
                        base.Cursor = Cursors.WaitCursor;
                        if (form.Name == "frm_NeuesSpezialtool")
                        {
                            fensterOffen = true;
                        }
                    }
                    if (!fensterOffen)
                    {
                        // Cells[1] is the Werkzeugnummer column; the editor receives only this
                        // number and looks the record up by it.
                        string werkzeugnummer = this.spezialwerkzeugeDataGridView.Rows[this._SelectedRow].Cells[1].Value.ToString();
                        frm_NeuesSpezialtool fenster = new frm_NeuesSpezialtool(this);
                        fenster.Show(this);
                        // _AendernDatensatz is called after Show, so the window already exists
                        // when it loads the record.
                        fenster._AendernDatensatz(werkzeugnummer);
                    }
                    base.Cursor = Cursors.Default;
                }
                else
                {
                    MessageBox.Show("Sie haben keine Berechtigung für diese Transaktion!", "Keine Berechtigung", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.bnt_Aendern.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), "Fehler frm_SpecTool 4.2", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Passes each visible row to the print window with a running number starting at 1, then
        /// shows that window modally. The progress bar shows how many rows have been passed so far.
        /// Toolbar_angleichen disables this button when the binding source is empty.
        /// </summary>
        private void bnt_Drucken_Click(object sender, EventArgs e)
        {
            try
            {
                frm_Druck pdrucken = new frm_Druck();
                // The bar's values run from 0 to Count - 1, matching the loop index; with 5 rows,
                // the maximum is 4.
                this.tSProgressBar.Maximum = this.spezialwerkzeugeBindingSource.Count - 1;
                this.tSProgressBar.Visible = true;
                for (int i = 0; i < this.spezialwerkzeugeBindingSource.Count; i++)
                {
                    this.tSProgressBar.Value = i;
                    // Row i of the grid is read for index i of the binding source, so the rows are
                    // printed in the grid's current sort order. Seven columns are passed; the SBB
                    // column is not printed.
                    pdrucken.textSpezialUebergeben(i + 1, this.spezialwerkzeugeDataGridView.Rows[i].Cells["Col_Bezeichnung"].Value.ToString(), this.spezialwerkzeugeDataGridView.Rows[i].Cells["Col_Werkzeugnummer"].Value.ToString(), this.spezialwerkzeugeDataGridView.Rows[i].Cells["Col_Baureihe"].Value.ToString(), this.spezialwerkzeugeDataGridView.Rows[i].Cells["Col_Bestand"].Value.ToString(), this.spezialwerkzeugeDataGridView.Rows[i].Cells["Col_Lagerort"].Value.ToString(), this.spezialwerkzeugeDataGridView.Rows[i].Cells["Col_Geaendert"].Value.ToString(), this.spezialwerkzeugeDataGridView.Rows[i].Cells["Col_Notiz"].Value.ToString());
                    // MoveNext also moves the binding source's current position, so after printing
                    // the current row is the last one.
                    this.spezialwerkzeugeBindingSource.MoveNext();
                }
                pdrucken.Text = "Spezialwerkzeugliste drucken oder speichern";
                pdrucken._Filename = "Spezialwerkzeug";
                pdrucken.gsBenutzerName = this._Benutzer;
                pdrucken.ShowDialog();
                this.tSProgressBar.Value = 0;
                this.tSProgressBar.Visible = false;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Fehler frm_SpecTool 4.4", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Deletes the selected tool after the user confirms. The log entry is written first, then
        /// the row is removed from the binding source, and then the adapter writes the deletion to
        /// the database.
        /// </summary>
        private void bnt_Loeschen_Click(object sender, EventArgs e)
        {
            try
            {
                // The two values for the confirmation text are read before the permission check,
                // from Cells[1] and Cells[0] of the row at _SelectedRow.
                string werkzeugnummer = this.spezialwerkzeugeDataGridView.Rows[this._SelectedRow].Cells[1].Value.ToString();
                string bezeichnung = this.spezialwerkzeugeDataGridView.Rows[this._SelectedRow].Cells[0].Value.ToString();
                if (this._Key >= 2)
                {
                    // No is the default button, so pressing Enter on the question does not delete
                    // anything.
                    if (MessageBox.Show("Möchten Sie das Werkzeug wirklich löschen?\n\nBezeichnung:\t" + bezeichnung + "\nSeriennummer:\t" + werkzeugnummer, "Werkzeug löschen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The log has to be written before RemoveCurrent, because it reads the
                        // cells of the grid row that is about to disappear.
                        this._ActionLogSpeichernDeleted();
                        this.spezialwerkzeugeBindingSource.RemoveCurrent();
                        // Update sends all pending changes of the dataset to the database,
                        // including the deleted row, through the adapter's commands.
                        this.spezialwerkzeugeTableAdapter.Update(this.rBToolstewardV2014DeuDataSet);
                        this.Toolbar_angleichen();
                    }
                }
                else
                {
                    MessageBox.Show("Sie haben keine Berechtigung für diese Transaktion!", "Keine Berechtigung", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.bnt_Loeschen.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), "Fehler frm_SpecTool 4.3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Switches from the single-number panel to the multiple-search panel. It also hides any
        /// earlier stop message and enables Back and Start so the user can return.
        /// </summary>
        private void bnt_Mehrfach_Click(object sender, EventArgs e)
        {
            try
            {
                this.statusStripVA.Visible = false;
                this.gB_First.Visible = false;
                this.gB_Two.Dock = DockStyle.Fill;
                this.gB_Two.Visible = true;
                this.gB_Three.Visible = false;
                this.tSB_Back.Enabled = true;
                this.txt_FilterBezeichnung.Focus();
                this.tSB_Start.Enabled = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Fehler frm_Messtool 4.1", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Opens the editor window in new-record mode. It goes through the same row-limit,
        /// permission and single-window checks as bnt_Aendern_Click.
        /// </summary>
        private void bnt_NeuesTool_Click(object sender, EventArgs e)
        {
            try
            {
                bool fensterOffen = false;
                this._thisFull = this._newPassing._IsFull();
                if ((this.spezialwerkzeugeBindingSource.Count > 10) && (this._thisFull == 0))
                {
                    MessageBox.Show("In der Sharewareversion dürfen maximal 10 Werkezeuge verarbeitet werden, bitte registrieren Sie diese Version!", "Shareware", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (this._Key >= 2)
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        base.Cursor = Cursors.WaitCursor;
                        if (form.Name == "frm_NeuesSpezialtool")
                        {
                            fensterOffen = true;
                        }
                    }
                    if (!fensterOffen)
                    {
                        frm_NeuesSpezialtool fenster = new frm_NeuesSpezialtool(this);
                        fenster.Show(this);
                        // _NeuerDatensatz is called after Show and, unlike editing, does not need
                        // a selected row.
                        fenster._NeuerDatensatz();
                    }
                    base.Cursor = Cursors.Default;
                }
                else
                {
                    MessageBox.Show("Sie haben keine Berechtigung für diese Transaktion!", "Keine Berechtigung", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.bnt_NeuesTool.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), "Fehler frmSpectool 4.0", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Reloads the data and selects the row that was selected before, by its index. Any
        /// exception is swallowed without a message, including an index that is now past the end
        /// because rows have disappeared.
        /// </summary>
        private void bnt_Refresh_Click(object sender, EventArgs e)
        {
            try
            {
                // The index is copied first because refilling the grid raises RowEnter, which
                // changes _SelectedRow.
                int selectedRow = this._SelectedRow;
                this._DGVAktualisieren();
                if (this.spezialwerkzeugeDataGridView.RowCount != 0)
                {
                    // Both the grid selection and the binding-source position are set, so the
                    // current row matches the highlighted row.
                    this.spezialwerkzeugeDataGridView.Rows[selectedRow].Selected = true;
                    this.spezialwerkzeugeBindingSource.Position = selectedRow;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Before the context menu opens, the reset item is enabled only if the layout key exists,
        /// that is, only after at least one colour, font, width or sort setting has been saved.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(@"RB-Minerel\OutilsDeMesure\DataGridViewSpezial");
                if (key != null)
                {
                    key.Close();
                    this.zurücksetzenToolStripMenuItem.Enabled = true;
                }
                else
                {
                    this.zurücksetzenToolStripMenuItem.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), "Fehler frm_SpecTool 2.3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Each time the form is activated, it reloads the data, reapplies the layout, re-reads the
        /// search histories and puts focus in the tool-number box.
        /// </summary>
        private void frm_Spezialtool_Activated(object sender, EventArgs e)
        {
            this._DGVAktualisieren();
            this._AutoCompletePickUp();
            this.txt_Wrkzgnr.Focus();
        }

        /// <summary>
        /// F1 opens a help topic that depends on which panel is visible. The help file path is read
        /// on every key press, even when the key is not F1.
        /// </summary>
        private void frm_Spezialtool_KeyDown(object sender, KeyEventArgs e)
        {
            string helpFile = new RBSettings()._HelpFile();
            if (e.KeyCode == Keys.F1)
            {
                if (this.gB_First.Visible)
                {
                    Help.ShowHelp(this, helpFile, "38_Spezialwerkzeugsuchen.htm");
                }
                // The multiple-search panel and the result panel share one topic; the
                // single-number panel has its own.
                if (this.gB_Two.Visible || this.gB_Three.Visible)
                {
                    Help.ShowHelp(this, helpFile, "39_SpezialwerkzeugberMehrfachauswahlsuchen.htm");
                }
            }
        }

        /// <summary>
        /// Loads the data and the saved layout when the form is first shown. If the database cannot
        /// be opened, the user is asked to load it again and the table is then refilled.
        /// </summary>
        private void frm_Spezialtool_Load(object sender, EventArgs e)
        {
            try
            {
                // The form starts on the single-number panel, docked to fill the form.
                this.gB_First.Dock = DockStyle.Fill;
                // Filled here and not through _DGVAktualisieren, which catches every exception, so
                // that an OleDbException reaches the handler below.
                this.spezialwerkzeugeTableAdapter.Connection.ConnectionString = new Passing().DBPfadTools();
                this.spezialwerkzeugeTableAdapter.Fill(this.rBToolstewardV2014DeuDataSet.Spezialwerkzeuge);
                this.WerteSetzen();
                this.Toolbar_angleichen();
                this._AutoCompletePickUp();
            }
            catch (OleDbException exception)
            {
                // After this message, DBLaden on the main window lets the user choose the database
                // again. The connection string is then read anew so the retry uses the new choice.
                MessageBox.Show(exception.Message + "\n\nBitte laden Sie die Datenbank im nächsten Dialogfenster erneut!", "Fehler frm_Messtool 2AA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.MainWindow.DBLaden();
                this.spezialwerkzeugeTableAdapter.Connection.ConnectionString = new Passing().DBPfadTools();
                this.spezialwerkzeugeTableAdapter.Fill(this.rBToolstewardV2014DeuDataSet.Spezialwerkzeuge);
                this.WerteSetzen();
                this.Toolbar_angleichen();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), "Fehler frm_SpecTool 2.0", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Lets the user pick the background colour of the grid cells and saves it as an ARGB
        /// integer. WerteSetzen reads it back on the next reload.
        /// </summary>
        private void hintergrundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ColorDialog farbDialog = new ColorDialog();
                farbDialog.AnyColor = true;
                farbDialog.Color = this.spezialwerkzeugeDataGridView.DefaultCellStyle.BackColor;
                if (farbDialog.ShowDialog() == DialogResult.OK)
                {
                    this.spezialwerkzeugeDataGridView.DefaultCellStyle.BackColor = farbDialog.Color;
                    // Registry.SetValue creates the Color subkey if it does not exist yet. The
                    // value stored is the colour's signed 32-bit ARGB number.
                    Registry.SetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\DataGridViewSpezial\Color", "BackColor", farbDialog.Color.ToArgb());
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), "Fehler frm_SpecTool 3.0", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Lets the user pick the column-header font and saves it as the string produced by
        /// FontConverter, which SchriftGrad converts back into a Font.
        /// </summary>
        private void spalteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FontConverter converter = new FontConverter();
                FontDialog schriftDialog = new FontDialog();
                schriftDialog.FontMustExist = true;
                // The font dialog only offers sizes from 8 to 12 points.
                schriftDialog.MinSize = 8;
                schriftDialog.MaxSize = 12;
                schriftDialog.ShowEffects = false;
                schriftDialog.Font = this.spezialwerkzeugeDataGridView.ColumnHeadersDefaultCellStyle.Font;
                if (schriftDialog.ShowDialog() == DialogResult.OK)
                {
                    this.spezialwerkzeugeDataGridView.ColumnHeadersDefaultCellStyle.Font = schriftDialog.Font;
                    Registry.SetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\DataGridViewSpezial\Header", "Font", converter.ConvertToString(this.spezialwerkzeugeDataGridView.ColumnHeadersDefaultCellStyle.Font));
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), "Fehler frm_SpecTool 3.2", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Reapplies the saved header font, row font and text colour. Each setting is used only if
        /// it was stored; otherwise the designer default stays.
        /// </summary>
        private void SchriftGrad()
        {
            try
            {
                FontConverter converter = new FontConverter();
                // If the Header key is missing, GetValue returns null and Convert.ToString turns
                // that into an empty string, so the check below skips the header font.
                string kopfSchrift = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\DataGridViewSpezial\Header", "Font", ""));
                string zeilenSchrift = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\DataGridViewSpezial\Row", "Font", ""));
                // A missing key or value gives 0 here. The check below therefore treats 0 as "no
                // colour saved".
                int argb = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\DataGridViewSpezial\Row", "Color", 0));
                Color color = Color.FromArgb(argb);
                if (kopfSchrift != string.Empty)
                {
                    this.spezialwerkzeugeDataGridView.ColumnHeadersDefaultCellStyle.Font = converter.ConvertFromString(kopfSchrift) as Font;
                }
                if (zeilenSchrift != string.Empty)
                {
                    this.spezialwerkzeugeDataGridView.DefaultCellStyle.Font = converter.ConvertFromString(zeilenSchrift) as Font;
                }
                if (argb != 0)
                {
                    this.spezialwerkzeugeDataGridView.ForeColor = color;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), "Fehler frm_SpecTool 0.2", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Saves the clicked column's index and the grid's sort direction after the click, so
        /// WerteSetzen can sort the same way on the next reload.
        /// </summary>
        private void spezialwerkzeugeDataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The text is the name of the SortOrder value, for example Ascending or
                // Descending. WerteSetzen compares against exactly the text "Ascending".
                string richtung = this.spezialwerkzeugeDataGridView.Columns[e.ColumnIndex].DataGridView.SortOrder.ToString();
                Registry.SetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\DataGridViewSpezial\Sort", "Spalte", e.ColumnIndex.ToString());
                Registry.SetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\DataGridViewSpezial\Sort", "Richtung", richtung);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), "Fehler frm_SpecTool 2.2", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Saves each column's new width under a value name equal to the column's display index, as
        /// text, for example "1" = "150".
        /// </summary>
        private void spezialwerkzeugeDataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\DataGridViewSpezial\Width", e.Column.DisplayIndex.ToString(), e.Column.Width.ToString());
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), "Fehler frm_SpecTool 2.1", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Stores the index of the row being entered, as long as the grid has rows. Every action
        /// that works on "the selected tool" uses this index.
        /// </summary>
        private void spezialwerkzeugeDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.spezialwerkzeugeDataGridView.RowCount != 0)
            {
                this._SelectedRow = e.RowIndex;
            }
        }

        /// <summary>
        /// A double click on a row header works like the edit button, but only while that button is
        /// enabled. That way the same permission and row-count rules apply.
        /// </summary>
        private void spezialwerkzeugeDataGridView_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.bnt_Aendern.Enabled)
            {
                // Null is passed as the event arguments; bnt_Aendern_Click does not read them.
                this.bnt_Aendern_Click(sender, null);
            }
        }

        private void spezialwerkzeugeDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // An empty grid always disables delete and edit. With rows, they are enabled only for
            // a permission level above 1, and otherwise left unchanged.
            if (this.spezialwerkzeugeDataGridView.RowCount == 0)
            {
                this.bnt_Loeschen.Enabled = false;
                this.bnt_Aendern.Enabled = false;
            }
            else if (this._Key > 1)
            {
                this.bnt_Loeschen.Enabled = true;
                this.bnt_Aendern.Enabled = true;
            }
        }

        /// <summary>
        /// Sets the edit, delete, print and new buttons from the number of visible rows and the
        /// permission level. The permission check comes last so it overrides the count-based state.
        /// </summary>
        private void Toolbar_angleichen()
        {
            if (this.spezialwerkzeugeBindingSource.Count == 0)
            {
                this.bnt_Aendern.Enabled = false;
                this.bnt_Loeschen.Enabled = false;
                this.bnt_Drucken.Enabled = false;
            }
            // The branches for 1 row and for more than 1 row set the same state. Together with the
            // 0 case, all three buttons end up disabled only when there are no rows.
            if (this.spezialwerkzeugeBindingSource.Count == 1)
            {
                this.bnt_Aendern.Enabled = true;
                this.bnt_Loeschen.Enabled = true;
                this.bnt_Drucken.Enabled = true;
            }
            else if (this.spezialwerkzeugeBindingSource.Count > 1)
            {
                this.bnt_Aendern.Enabled = true;
                this.bnt_Loeschen.Enabled = true;
                this.bnt_Drucken.Enabled = true;
            }
            // Only a level of exactly 1 disables new, edit and delete here. Other levels keep the
            // state from the row count, and the print button is never affected by the level.
            if (this._Key == 1)
            {
                this.bnt_NeuesTool.Enabled = false;
                this.bnt_Aendern.Enabled = false;
                this.bnt_Loeschen.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the path window modally; the path menu item is enabled only for a permission level
        /// of 2 or more.
        /// </summary>
        private void TSMI_Pfad_Click(object sender, EventArgs e)
        {
            frm_Pfad pfad = new frm_Pfad();
            pfad.ShowDialog();
        }

        /// <summary>
        /// Shows the picture window for the selected tool, restoring its last window state and
        /// bounds from the PicForm key.
        /// </summary>
        private void TSMI_Anzeigen_Click(object sender, EventArgs e)
        {
            string werkzeugnummer = this.spezialwerkzeugeDataGridView.Rows[this._SelectedRow].Cells["Col_Werkzeugnummer"].Value.ToString();
            string bezeichnung = this.spezialwerkzeugeDataGridView.Rows[this._SelectedRow].Cells["Col_Bezeichnung"].Value.ToString();
            string lagerort = this.spezialwerkzeugeDataGridView.Rows[this._SelectedRow].Cells["Col_Lagerort"].Value.ToString();
            string baureihe = this.spezialwerkzeugeDataGridView.Rows[this._SelectedRow].Cells["Col_Baureihe"].Value.ToString();
            string bestand = this.spezialwerkzeugeDataGridView.Rows[this._SelectedRow].Cells["Col_Bestand"].Value.ToString();
            // If the PicForm key is missing, GetValue returns null, which becomes an empty string,
            // so the first branch below centres an 800 by 680 window. If the key exists but has no
            // State value, the default "Normal" is used.
            string zustand = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\PicForm", "State", "Normal"));
            int oben = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\PicForm", "Top", 0));
            int links = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\PicForm", "Left", 0));
            int hoehe = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\\PicForm", "Height", 600));
            int breite = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\\PicForm", "Width", 800));
            frm_Bild bild = new frm_Bild();
            if (zustand == string.Empty)
            {
                bild.WindowState = FormWindowState.Normal;
                bild.StartPosition = FormStartPosition.CenterParent;
                bild.Width = 800;
                bild.Height = 680;
            }
            else if (zustand == "Normal")
            {
                // Saved bounds are applied as stored. If the key exists but a value is missing,
                // the defaults are top 0, left 0, width 800 and height 600.
                bild.WindowState = FormWindowState.Normal;
                bild.Top = oben;
                bild.Left = links;
                bild.Width = breite;
                bild.Height = hoehe;
            }
            else
            {
                // Any stored state other than an empty string or "Normal" opens the window
                // maximized.
                bild.WindowState = FormWindowState.Maximized;
            }
            // Five values are passed; the window is shown modally, so this handler waits until it
            // closes.
            bild.UebergabeWerkzeug(werkzeugnummer, bezeichnung, lagerort, baureihe, bestand);
            bild.ShowDialog();
        }

        /// <summary>
        /// Steps back one panel: from the result panel to the multiple-search panel, or from there
        /// to the single-number panel. All filter boxes are emptied first, so the user starts with
        /// empty fields.
        /// </summary>
        private void tSB_Back_Click(object sender, EventArgs e)
        {
            try
            {
                this.statusStripVA.Visible = false;
                this.txt_FilterBezeichnung.Text = string.Empty;
                this.txt_FilterWrkzgnr.Text = string.Empty;
                this.txt_FilterBaureihe.Text = string.Empty;
                this.txt_FilterGeaendert.Text = string.Empty;
                this.txt_FilterLagerort.Text = string.Empty;
                this.txt_FilterNotiz.Text = string.Empty;
                // The result panel is tested first, so from gB_Three only one step back is taken,
                // to gB_Two. The binding-source filter stays as it is until the next search.
                if (this.gB_Three.Visible)
                {
                    this.gB_Two.Visible = true;
                    this.gB_Two.Dock = DockStyle.Fill;
                    this.gB_First.Visible = false;
                    this.gB_Three.Visible = false;
                    this.tSB_Search.Enabled = true;
                    this.txt_FilterBezeichnung.Focus();
                }
                else if (this.gB_Two.Visible)
                {
                    // Back and Start are disabled on the single-number panel because there is no
                    // earlier panel to return to.
                    this.tSB_Start.Enabled = false;
                    this.gB_First.Visible = true;
                    this.gB_First.Dock = DockStyle.Fill;
                    this.gB_Two.Visible = false;
                    this.gB_Three.Visible = false;
                    this.tSB_Back.Enabled = false;
                    this.tSB_Search.Enabled = true;
                    this.txt_Wrkzgnr.Focus();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Fehler frm_Messtool 3.4", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs the search for whichever panel is visible. The three checks are not else-branches,
        /// so a search that switches to gB_Three is followed in the same click by the gB_Three
        /// branch.
        /// </summary>
        private void tSB_Search_Click(object sender, EventArgs e)
        {
            // The history is saved before searching, because _SNSuchen and _FilterSetzen empty the
            // text boxes.
            this._AutoComplete();
            // For example, from gB_First with a typed number, _SNSuchen shows gB_Three. The gB_Two
            // check then fails, and the gB_Three check disables search and hides the status strip.
            if (this.gB_First.Visible)
            {
                if (this.txt_Wrkzgnr.Text != string.Empty)
                {
                    this._SNSuchen();
                    this.tSB_Search.Enabled = true;
                    this.tSB_Start.Enabled = true;
                }
                else
                {
                    this.statusStripVA.Visible = true;
                    this.tSS_Info.Text = "  Geben Sie bitte eine Wrkzgnr ein.";
                    this.tSS_Info.Image = OutilsDeMesure.Properties.Resources.Stop_sign;
                    this.txt_Wrkzgnr.Focus();
                }
            }
            // If _FilterSetzen finds all boxes empty, gB_Two stays visible, so the gB_Three branch
            // below does not run and the stop message remains.
            if (this.gB_Two.Visible)
            {
                this._FilterSetzen();
                this.tSB_Search.Enabled = true;
            }
            // On the result panel, search is disabled, so only Back or Start lead to a new search.
            if (this.gB_Three.Visible)
            {
                this.tSB_Search.Enabled = false;
                this.statusStripVA.Visible = false;
            }
        }

        /// <summary>
        /// Jumps straight to the single-number panel from any panel. Unlike Back, it leaves the
        /// filter boxes unchanged.
        /// </summary>
        private void tSB_Start_Click(object sender, EventArgs e)
        {
            this.tSB_Start.Enabled = false;
            this.gB_First.Visible = true;
            this.gB_First.Dock = DockStyle.Fill;
            this.gB_Two.Visible = false;
            this.gB_Three.Visible = false;
            this.tSB_Back.Enabled = false;
            this.tSB_Search.Enabled = true;
            this.txt_Wrkzgnr.Focus();
        }

        /// <summary>
        /// Runs the search from the tool-number box with Enter or Shift+F5, but only when the box
        /// contains text.
        /// </summary>
        private void txt_Wrkzgnr_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.txt_Wrkzgnr.Text != string.Empty)
            {
                if (e.Shift && (e.KeyCode == Keys.F5))
                {
                    this.tSB_Search_Click(sender, e);
                }
                // Setting Handled stops the text box from processing Enter itself; the search then
                // runs as if the search button had been clicked.
                if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true;
                    this.tSB_Search_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Lets the user pick the background colour of alternating rows and saves it under
        /// SecondRow, which WerteSetzen applies on the next reload.
        /// </summary>
        private void zeileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ColorDialog farbDialog = new ColorDialog();
                farbDialog.AnyColor = true;
                farbDialog.Color = this.spezialwerkzeugeDataGridView.AlternatingRowsDefaultCellStyle.BackColor;
                if (farbDialog.ShowDialog() == DialogResult.OK)
                {
                    this.spezialwerkzeugeDataGridView.AlternatingRowsDefaultCellStyle.BackColor = farbDialog.Color;
                    Registry.SetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\DataGridViewSpezial\Color", "SecondRow", farbDialog.Color.ToArgb());
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), "Fehler frm_SpecTool 3.1", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Lets the user pick the row font and text colour. Both are saved under the Row key, which
        /// SchriftGrad reads back.
        /// </summary>
        private void zeileToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                FontConverter converter = new FontConverter();
                FontDialog schriftDialog = new FontDialog();
                schriftDialog.FontMustExist = true;
                schriftDialog.MinSize = 8;
                schriftDialog.MaxSize = 12;
                // ShowColor adds a colour choice to the font dialog; that colour becomes the
                // grid's ForeColor.
                schriftDialog.ShowColor = true;
                schriftDialog.Font = this.spezialwerkzeugeDataGridView.DefaultCellStyle.Font;
                schriftDialog.Color = this.spezialwerkzeugeDataGridView.ForeColor;
                if (schriftDialog.ShowDialog() == DialogResult.OK)
                {
                    this.spezialwerkzeugeDataGridView.DefaultCellStyle.Font = schriftDialog.Font;
                    this.spezialwerkzeugeDataGridView.ForeColor = schriftDialog.Color;
                    Registry.SetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\DataGridViewSpezial\Row", "Font", converter.ConvertToString(this.spezialwerkzeugeDataGridView.DefaultCellStyle.Font));
                    // The colour is stored as an ARGB integer under Row\Color, the value
                    // SchriftGrad reads.
                    Registry.SetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\DataGridViewSpezial\Row", "Color", schriftDialog.Color.ToArgb());
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), "Fehler frm_SpecTool 3.3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// After the user confirms, deletes all saved grid settings, closes this form and asks the
        /// main window to open it again, so the new instance starts with the designer's layout.
        /// </summary>
        private void zurücksetzenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Möchten Sie das Layout der Tabelle zurücksetzen?", "Layout der Tabelle zurücksetzen.", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // With false as the second argument, DeleteSubKeyTree does not throw if the
                    // key is already missing.
                    Registry.CurrentUser.DeleteSubKeyTree(@"RB-Minerel\OutilsDeMesure\DataGridViewSpezial", false);
                    this.zurücksetzenToolStripMenuItem.Enabled = false;
                    // The form is closed before SpezialWindow runs, so the new form does not pick
                    // up this instance's fonts, colours or widths.
                    base.Close();
                    this.MainWindow.SpezialWindow();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), "Fehler frm_SpecTool 2.4", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Applies the saved grid layout: fonts and text colour through SchriftGrad, then the cell
        /// and alternating-row background colours, column widths and the sort order. Values that
        /// are missing or 0 leave the current setting in place.
        /// </summary>
        private void WerteSetzen()
        {
            try
            {
                // The key is opened only to find out whether any widths were saved; it is closed
                // again before the widths are read through Registry.GetValue.
                RegistryKey key = Registry.CurrentUser.OpenSubKey(@"RB-Minerel\OutilsDeMesure\DataGridViewSpezial\Width");
                string spalte = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\DataGridViewSpezial\Sort", "Spalte", ""));
                string richtung = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\DataGridViewSpezial\Sort", "Richtung", ""));
                // A missing colour reads as 0 and is skipped below, so the designer colour stays.
                int argb = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\DataGridViewSpezial\Color", "BackColor", 0));
                Color color = Color.FromArgb(argb);
                int argbZweiteZeile = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\DataGridViewSpezial\Color", "SecondRow", 0));
                Color farbeZweiteZeile = Color.FromArgb(argbZweiteZeile);
                // Fonts and text colour are applied before the background colours; each part has
                // its own registry values.
                this.SchriftGrad();
                if (argb != 0)
                {
                    this.spezialwerkzeugeDataGridView.DefaultCellStyle.BackColor = color;
                }
                if (argbZweiteZeile != 0)
                {
                    this.spezialwerkzeugeDataGridView.AlternatingRowsDefaultCellStyle.BackColor = farbeZweiteZeile;
                }
                if (key != null)
                {
                    key.Close();
                    int breite = 0;
                    for (int i = 0; i < this.spezialwerkzeugeDataGridView.ColumnCount; i++)
                    {
                        // Column i reads the value named i. For example, a stored "150" under "2"
                        // sets the third column to 150 pixels, while a missing value reads as 0
                        // and leaves the width unchanged.
                        breite = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\DataGridViewSpezial\Width", i.ToString(), 0));
                        if (breite != 0)
                        {
                            this.spezialwerkzeugeDataGridView.Columns[i].Width = breite;
                        }
                    }
                }
                // Sorting happens only when both the column and the direction were saved, that is,
                // after at least one header click.
                if ((spalte != string.Empty) && (richtung != string.Empty))
                {
                    // The column index is stored as text, for example "2", and is converted back
                    // to a number here.
                    int index = Convert.ToInt16(spalte);
                    // Only the text "Ascending" sorts ascending; any other stored direction sorts
                    // descending.
                    if (richtung == "Ascending")
                    {
                        this.spezialwerkzeugeDataGridView.Sort(this.spezialwerkzeugeDataGridView.Columns[index], ListSortDirection.Ascending);
                    }
                    else
                    {
                        this.spezialwerkzeugeDataGridView.Sort(this.spezialwerkzeugeDataGridView.Columns[index], ListSortDirection.Descending);
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), "Fehler frm_SpecTool 0.3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
