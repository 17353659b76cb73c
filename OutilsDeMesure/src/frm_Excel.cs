/*
 * Loads a tool list from a spreadsheet workbook, checks each listed tool against the special-tool
 * stock table and books the chosen rows as withdrawals in the database. The load button sets Pfad
 * and calls DoWork. DoWork reads the header cells into the tree through Kopfdaten, copies the item
 * rows into the grid, lets WerkzeugPruefen fill in stock, place and availability, and pre-ticks
 * the bookable rows. The header checks and each checkbox change set the status label, and that
 * label's text alone decides whether the booking button is enabled. _MitnahmeBuchen then lowers
 * stock for bookable ticked rows, adds one withdrawal record per ticked row, saves after each and
 * closes the form; window position and column widths persist in a per-user registry key.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;


namespace OutilsDeMesure
{
    public partial class frm_Excel : Form
    {
        #region Variabeln ///////////////////////////////////////////////
        /// <summary>
        /// Path of the workbook chosen in the file dialog; DoWork opens the file it names, so it
        /// must be set before that call.
        /// </summary>
        string Pfad = String.Empty;
        /// <summary>
        /// Thread created over DoWork in the constructor; FormClosing aborts it when it is alive,
        /// before saving the window position.
        /// </summary>
        private Thread _newDBBackSaveThread;
        /// <summary>
        /// User name set through _Schluessel; it becomes part of the key text in field 10 of each
        /// withdrawal record, and a null value adds nothing to that text.
        /// </summary>
        private string _Benutzer;
        /// <summary>
        /// Calling form, whose list is refreshed after a successful booking.
        /// </summary>
        private frm_Werkzeugentnahme _frmWerkzeugEntnahme;
        /// <summary>
        /// One shared bitmap instance for all rows that are unknown or short of stock; _Yes is
        /// likewise shared by all rows whose stock covers the quantity.
        /// </summary>
        Bitmap _No = Properties.Resources.data_delete;
        Bitmap _Yes = Properties.Resources.Yes_Ok;
        /// <summary>
        /// Last withdrawal row created by _MitnahmeBuchen.
        /// </summary>
        DataRowView _Entnahme;
        #endregion

        #region Startroutine //////////////////////////////////////////////////
        /// <summary>
        /// Keeps the calling form so _MitnahmeBuchen can refresh its list afterwards.
        /// </summary>
        public frm_Excel(frm_Werkzeugentnahme _thisPointer)
        {
            InitializeComponent();
            _newDBBackSaveThread = new Thread(DoWork);
            _frmWerkzeugEntnahme = _thisPointer;
        }

        /// <summary>
        /// Stores the user name that _MitnahmeBuchen writes into each record; call it before
        /// booking.
        /// </summary>
        internal void _Schluessel(string _User)
        {
            _Benutzer = _User;
        }

        /// <summary>
        /// Restores the window position and column widths saved by FormClosing and
        /// ColumnWidthChanged; any registry or conversion error shows warning 1.0 and skips the
        /// remaining steps.
        /// </summary>
        private void WerteSaetzen()
        {
            try
            {
                RegistryKey _Spaltenbreiten = Registry.CurrentUser.OpenSubKey("ValdeTix\\OutilsDeMesure\\DataGridExcel\\Width");
                RegistryKey _Fenster = Registry.CurrentUser.OpenSubKey("ValdeTix\\OutilsDeMesure\\DataGridExcel\\Window");
                // Registry.GetValue returns the default 150 only when the key exists without that
                // value; with no key at all it returns null, which Convert turns into 0. That is
                // why the position is applied only when _Fenster is not null.
                int _Top = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridExcel\Window", "Top", 150));
                int _Left = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridExcel\Window", "Left", 150));

                if (_Fenster != null)
                {
                    // Convert.ToInt16 throws for a stored value beyond 32767, which ends the
                    // method in the catch before any widths are restored.
                    this.Top = Convert.ToInt16(_Top);
                    this.Left = Convert.ToInt16(_Left);
                    _Fenster.Close();
                }
                else
                {
                    this.StartPosition = FormStartPosition.CenterParent;
                }

                if (_Spaltenbreiten != null)
                {
                    int breite = 0;
                    for (int spalte = 0; spalte < dGV_ExcelDatei.ColumnCount; spalte++)
                    {
                        // Widths are saved by DisplayIndex but read back by position in Columns,
                        // so they line up while the columns keep their designer order. A missing
                        // value yields 0 and keeps the designer width. Setting a different Width
                        // here raises ColumnWidthChanged, which writes the same value back.
                        breite = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridExcel\Width", spalte.ToString(), 0));
                        if (breite != 0)
                            dGV_ExcelDatei.Columns[spalte].Width = breite;
                    }
                    _Spaltenbreiten.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "frm_Excel 1.0", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Points both adapters at the database path from Passing before filling them, because Fill
        /// uses the connection string the adapter holds. ClearBeforeFill makes each fill replace
        /// the table's rows. The saved layout is applied last.
        /// </summary>
        private void frm_Excel_Load(object sender, EventArgs e)
        {
            try
            {
                Passing pass = new Passing();

                //// Datenquelle umschalten
                werkzeugentnahmeTableAdapter.Connection.ConnectionString = pass.DBPfadTools();
                werkzeugentnahmeTableAdapter.Fill(this.telreLixV2014DeuDataSet.Werkzeugentnahme);

                //// Datenquelle umschalten
                spezialwerkzeugeTableAdapter.Connection.ConnectionString = pass.DBPfadTools();
                spezialwerkzeugeTableAdapter.Fill(this.telreLixV2014DeuDataSet.Spezialwerkzeuge);

                WerteSaetzen();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString() + "\n\nFC: " + ex.HResult.ToString(), "frm_Excel 1.1",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Saves Left and Top as strings, which WerteSaetzen converts back with Convert.ToInt32 on
        /// the next load.
        /// </summary>
        private void frm_Excel_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (_newDBBackSaveThread.ThreadState == ThreadState.Running || _newDBBackSaveThread.IsAlive)
                {
                    _newDBBackSaveThread.Abort();
                }

                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridExcel\Window", "Left", Left.ToString());
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridExcel\Window", "Top", Top.ToString());
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.ToString() + "\n\nFC: " + err.HResult.ToString(), "frm_Excel 1.2",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Liest die Arbeitsmappe unter Pfad: Kopfdaten, dann ab Zeile 6 je Zeile A Werkzeugnummer,
        /// B Bezeichnung, C Menge bis zur ersten leeren Werkzeugnummer; danach werden die Werkzeuge
        /// geprüft und die buchbaren Zeilen erfasst.
        /// </summary>
        private void DoWork()
        {
            try
            {
                // Starts a new spreadsheet application instance and opens the workbook at Pfad;
                // the header is read from the active sheet before the item rows are.
                Microsoft.Office.Interop.Excel.Application _xls = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Worksheet ws = _xls.Workbooks.Open(Pfad).ActiveSheet;
                tSSInfoLabel.Text = System.IO.Path.GetFileName(Pfad);
                Kopfdaten(ws);

                // Clearing first keeps the rows of an earlier file from mixing with the new list.
                dGV_ExcelDatei.Rows.Clear();
                // Item rows start at row 6 and end at the first row whose column A has no value;
                // for example, filled rows 6 to 8 and an empty A9 give three grid rows. Values are
                // added in grid column order, using each cell's displayed text: the two checkbox
                // columns stay empty, then C becomes Menge, A becomes Werkzeugnummer and B becomes
                // Bezeichnung.
                for (int z = 6; ws.Range["A" + z, "A" + z].Value2 != null; z++)
                {
                    dGV_ExcelDatei.Rows.Add(null, null, ws.Range["C" + z, "C" + z].Text, ws.Range["A" + z, "A" + z].Text,
                        ws.Range["B" + z, "B" + z].Text);
                }
                _xls.Quit();

                tSSLabelProg.Text = "Werkzeuge prüfen";
                WerkzeugPruefen();
                prgBar.Maximum = dGV_ExcelDatei.RowCount;
                // Buchbar stays null for rows that WerkzeugPruefen did not find, and
                // Convert.ToBoolean(null) is false, so those rows start unticked. With zero rows
                // the loop does not run and the bar maximum is 0.
                for (int i = 0; i < dGV_ExcelDatei.RowCount; i++)
                {
                    // Erfasst werden nur die buchbaren Zeilen; die anderen kann der Benutzer ankreuzen.
                    dGV_ExcelDatei.Rows[i].Cells["Erfassen"].Value = Convert.ToBoolean(dGV_ExcelDatei.Rows[i].Cells["Buchbar"].Value);
                    prgBar.Value = i + 1;
                }
                tSSLabelProg.Text = dGV_ExcelDatei.RowCount + " Zeilen geladen";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString() + "\n\nFC: " + ex.HResult.ToString(), "frm_Excel 2.0",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Runs after success or after a caught error, undoing the busy cursor set by
            // bnt_TabelleLaden_Click.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Liest die Kopfdaten aus dem Arbeitsblatt
        /// </summary>
        private void Kopfdaten(Microsoft.Office.Interop.Excel.Worksheet ws)
        {
            try
            {
                #region Variabeln
                string _MNName = string.Empty;
                string _MNKontierung = string.Empty;
                string _MNBaustelle = string.Empty;
                DateTime _Tag;
                DateTime _TagD;
                DateTime _TagR;
                Double result;
                #endregion
                #region Kopfnummern

                // Header layout: B1 holds the employee name, B2 the cost assignment and B3 the
                // site; D1 holds the current date, D2 the withdrawal day and D3 the return day.
                Microsoft.Office.Interop.Excel.Range rangeName = ws.Range["B" + 1.ToString(),
                        "B" + 1.ToString()];
                Microsoft.Office.Interop.Excel.Range rangeKontierung = ws.Range["B" + 2.ToString(),
                        "B" + 2.ToString()];
                Microsoft.Office.Interop.Excel.Range rangeBaustelle = ws.Range["B" + 3.ToString(),
                        "B" + 3.ToString()];

                Microsoft.Office.Interop.Excel.Range rangeAktuellesDatum = ws.Range["D" + 1.ToString(),
                        "D" + 1.ToString()];
                Microsoft.Office.Interop.Excel.Range rangeEntnahme = ws.Range["D" + 2.ToString(),
                        "D" + 2.ToString()];
                Microsoft.Office.Interop.Excel.Range rangeRueckgabe = ws.Range["D" + 3.ToString(),
                        "D" + 3.ToString()];

                #endregion

                #region UK_Name
                if (rangeName.Value2 != null)
                {
                    _MNName = rangeName.Value2.ToString();
                    tV_Stammdaten.Nodes["Kn_Mitarbeiter"].Nodes["UK_Name"].Text = _MNName;
                    tV_Stammdaten.Nodes["Kn_Mitarbeiter"].Nodes["UK_Name"].ImageIndex = 0;
                    tSSL_Buchung.Image = Properties.Resources.Okay;
                    // The cost-account block below may still set "nicht möglich"; it never makes a
                    // booking possible while the name is missing.
                    tSSL_Buchung.Text = "Buchung möglich";

                }
                else
                {
                    tV_Stammdaten.Nodes["Kn_Mitarbeiter"].Nodes["UK_Name"].Text = "Name des Mitarbeiters fehlt!";
                    // ImageIndex 7 on this node is what _CheckBuchung tests to refuse booking
                    // later.
                    tV_Stammdaten.Nodes["Kn_Mitarbeiter"].Nodes["UK_Name"].ImageIndex = 7;
                    tSSL_Buchung.Image = Properties.Resources.Stop_sign;
                    tSSL_Buchung.Text = "Buchung nicht möglich...";
                    tV_Stammdaten.Nodes["Kn_Mitarbeiter"].Expand();
                }
                #endregion

                #region UK_Kontierung
                // Final status after both blocks: with B1 and B2 filled it reads "Buchung
                // möglich"; with B2 empty it reads "Buchung nicht möglich"; with B1 empty and B2
                // filled the stop text set above remains.
                if (rangeKontierung.Value2 != null)
                {
                    _MNKontierung = rangeKontierung.Value2.ToString();
                    tV_Stammdaten.Nodes["Kn_Kontierung"].Nodes["UK_Kontierung"].Text = _MNKontierung;
                    tV_Stammdaten.Nodes["Kn_Kontierung"].Nodes["UK_Kontierung"].ImageIndex = 0;
                    if (rangeName.Value2 != null)
                    {
                        tSSL_Buchung.Image = Properties.Resources.Okay;
                        tSSL_Buchung.Text = "Buchung möglich";
                    }
                }
                else
                {
                    tV_Stammdaten.Nodes["Kn_Kontierung"].Nodes["UK_Kontierung"].Text = "Kontierung fehlt!";
                    tV_Stammdaten.Nodes["Kn_Kontierung"].Nodes["UK_Kontierung"].ImageIndex = 7;
                    tSSL_Buchung.Image = Properties.Resources.Stop_sign;
                    tSSL_Buchung.Text = "Buchung nicht möglich";
                    tV_Stammdaten.Nodes["Kn_Kontierung"].Expand();
                }
                #endregion

                #region UK_Baustelle
                // With B3 empty the node keeps its current text, for example "keine Daten" or the
                // site from a previously loaded file; the date nodes below behave the same way.
                if (rangeBaustelle.Value2 != null)
                {
                    _MNBaustelle = rangeBaustelle.Value2.ToString();
                    tV_Stammdaten.Nodes["Kn_Baustelle"].Nodes["UK_Baustelle"].Text = _MNBaustelle;
                }
                #endregion

                #region UK_AktuellesDatum
                if (rangeAktuellesDatum.Value2 != null)
                {
                    // Date cells arrive in Value2 as OLE Automation day numbers. Text that does
                    // not parse as a number under the current culture leaves the node unchanged.
                    // Only the short date part is shown, and these texts are what _MitnahmeBuchen
                    // stores.
                    if (Double.TryParse(rangeAktuellesDatum.Value2.ToString(), out result))
                    {
                        _Tag = DateTime.FromOADate(result);
                        tV_Stammdaten.Nodes["Kn_AktuellesDatum"].Nodes["UK_AktuellesDatum"].Text = _Tag.ToShortDateString();
                    }
                }
                #endregion

                #region UK_TagDerEntnahme
                if (rangeEntnahme.Value2 != null)
                {
                    if (Double.TryParse(rangeEntnahme.Value2.ToString(), out result))
                    {
                        _TagD = DateTime.FromOADate(result);
                        tV_Stammdaten.Nodes["Kn_Entnahme"].Nodes["UK_TagDerEntnahme"].Text = _TagD.ToShortDateString();
                    }
                }
                #endregion

                #region UK_TagDerRueckgabe
                if (rangeRueckgabe.Value2 != null)
                {
                    if (Double.TryParse(rangeRueckgabe.Value2.ToString(), out result))
                    {
                        _TagR = DateTime.FromOADate(result);
                        tV_Stammdaten.Nodes["Kn_Rueckgabe"].Nodes["UK_TagDerRueckgabe"].Text = _TagR.ToShortDateString();
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString() + "\n\nFC: " + ex.HResult.ToString(), "frm_Excel 2.1",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fills in stock, place, description and availability for every grid row from the
        /// Spezialwerkzeuge table and decides which rows are bookable; _MitnahmeBuchen relies on
        /// the Buchbar and LgBestandNB values set here.
        /// </summary>
        private void WerkzeugPruefen()
        {
            try
            {
                #region Variabeln
                string _Werkzeugnummer = string.Empty;
                int _Position;
                int _Bestand = 0;
                int _Menge = 0;
                int _Rest = 0;
                DataRowView row = null;
                CS_Werkzeuge WZ = new CS_Werkzeuge();
                #endregion

                #region Routine
                //// Excel-Datei-Zeiengenweise vergleichen
                for (int i = 0; i < dGV_ExcelDatei.RowCount; i++)
                {
                    _Werkzeugnummer = dGV_ExcelDatei.Rows[i].Cells["Werkzeugnummer"].Value.ToString();
                    // Find returns the index of the matching row in the binding source's list, or
                    // -1 when no row matches.
                    _Position = spezialwerkzeugeBindingSource.Find("Werkzeugnummer", _Werkzeugnummer);

                    //// prüfen ob die Zelle nicht leer ist
                    if (_Werkzeugnummer != string.Empty)
                    {
                        //// prüfen ob das Spezialwerkzeug vorhanden ist
                        if (_Position == -1)
                        {
                            // Unknown tool: Buchbar stays empty, so DoWork leaves the row
                            // unticked, and the Erfassen cell is made editable so the user may
                            // still tick it.
                            dGV_ExcelDatei.Rows[i].Cells["Im_Lager"].Value = "?";
                            dGV_ExcelDatei.Rows[i].Cells["Im_Lager"].ToolTipText = "Werkzeug nicht vorhanden...";
                            dGV_ExcelDatei.Rows[i].Cells["Bedarf_vorhanden"].Value = _No;
                            dGV_ExcelDatei.Rows[i].Cells["Bedarf_vorhanden"].ToolTipText = "Gewünschte Menge nicht vorhanden...";
                            dGV_ExcelDatei.Rows[i].Cells["Erfassen"].ReadOnly = false;
                            continue;
                        }
                        else
                        {
                            //// korrektes Spezialwerkzeug anzeigen
                            spezialwerkzeugeBindingSource.Position = _Position;
                            // Moving Position makes Current the matching row, so after the loop
                            // Current is the last matched tool. The table columns are read by
                            // index: 3 is stock, 4 is place and 0 is description.
                            row = (DataRowView)spezialwerkzeugeBindingSource.Current;
                            //// Aktueller Bestand am Lager - errechnet
                            _Bestand = Convert.ToInt16(row[3]);
                            dGV_ExcelDatei.Rows[i].Cells["Im_Lager"].Value = _Bestand.ToString();
                            dGV_ExcelDatei.Rows[i].Cells["Buchbar"].Value = true;
                            dGV_ExcelDatei.Rows[i].Cells["Erfassen"].ReadOnly = true;
                            dGV_ExcelDatei.Rows[i].Cells["Lagerort"].Value = row[4].ToString();
                            // The table's description replaces the text read from the workbook.
                            // The quantity parse that follows throws on empty or non-numeric text,
                            // which skips all later rows and shows error 4.0.
                            dGV_ExcelDatei.Rows[i].Cells["Bezeichnung"].Value = row[0].ToString();
                            //// gewünschte Anzahl des S-Werkzeuges
                            _Menge = Convert.ToInt16(dGV_ExcelDatei.Rows[i].Cells["Menge"].Value);
                            //// prüfen ob W-Zeug vorhanden ist
                            if (_Bestand >= _Menge)
                            {
                                // Example: stock 5 and quantity 3 give the green mark, Buchbar
                                // true and 2 in LgBestandNB; a quantity of 6 takes the else branch
                                // instead.
                                dGV_ExcelDatei.Rows[i].Cells["Bedarf_vorhanden"].Value = _Yes;
                                dGV_ExcelDatei.Rows[i].Cells["Buchbar"].Value = true;
                                dGV_ExcelDatei.Rows[i].Cells["Erfassen"].ReadOnly = true;
                                dGV_ExcelDatei.Rows[i].Cells["Lagerort"].Value = row[4].ToString();
                                //// Differenz Lagerbestand - gewünschte Menge
                                _Rest = _Bestand - _Menge;
                                dGV_ExcelDatei.Rows[i].Cells["LgBestandNB"].Value = _Rest.ToString();
                            }
                            else
                            {
                                // Short stock: Buchbar, set to true above, is reset to false, so
                                // the row starts unticked but may be ticked by hand. Booking such
                                // a row adds a record without changing stock.
                                dGV_ExcelDatei.Rows[i].Cells["Bedarf_vorhanden"].Value = _No;
                                dGV_ExcelDatei.Rows[i].Cells["Bedarf_vorhanden"].ToolTipText = "Gewünschte Menge nicht vorhanden...";
                                dGV_ExcelDatei.Rows[i].Cells["Buchbar"].Value = false;
                                dGV_ExcelDatei.Rows[i].Cells["Erfassen"].ReadOnly = false;
                                dGV_ExcelDatei.Rows[i].Cells["Lagerort"].Value = row[4].ToString();
                            }
                        }
                    }
                }
                // Called after every row has been checked, so it sees the final cell values of the
                // whole grid; it receives the form and can reach dGV_ExcelDatei because that field
                // is internal.
                WZ.DoppelteWerkzeuge(this);
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString()
                    + "\n\nFC: " + ex.HResult.ToString(), "frm_Excel 4.0",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// For each ticked row, adds a withdrawal record and, for bookable rows, writes the
        /// precomputed stock back; each record is saved at once.
        /// </summary>
        private void _MitnahmeBuchen()
        {
            try
            {
                string _tmp = string.Empty;
                string _found = string.Empty;
                bool _buchbar = false;
                int position = 0;
                int _buchung = 0;
                int _sicherung = 0;

                for (int i = 0; i < dGV_ExcelDatei.RowCount; i++)
                {
                    _buchbar = Convert.ToBoolean(dGV_ExcelDatei.Rows[i].Cells["Buchbar"].Value);

                    /// Prüfung ob gebucht wird.
                    if (Convert.ToBoolean(dGV_ExcelDatei.Rows[i].Cells["Erfassen"].Value))
                    {
                        if (_buchbar)
                        {
                            // Only bookable rows lower stock: column 3 of the tool's row takes the
                            // LgBestandNB value computed during the check, so stock 5 and quantity
                            // 3 store 2.
                            _found = dGV_ExcelDatei.Rows[i].Cells["Werkzeugnummer"].Value.ToString();
                            position = spezialwerkzeugeBindingSource.Find("Werkzeugnummer", _found);
                            spezialwerkzeugeBindingSource.Position = position;
                            DataRowView row = (DataRowView)spezialwerkzeugeBindingSource.Current;
                            _buchung = Convert.ToInt16(dGV_ExcelDatei.Rows[i].Cells["LgBestandNB"].Value);
                            row[3] = _buchung;
                        }
                        // Validate commits pending edits before AddNew creates the new withdrawal
                        // row.
                        this.Validate();
                        this.werkzeugentnahmeBindingSource.AddNew();
                        // The new row is the last one; Mono leaves Current on the old row.
                        this.werkzeugentnahmeBindingSource.MoveLast();

                        _Entnahme = (DataRowView)werkzeugentnahmeBindingSource.Current;
                        // Fields 0 to 8 come from the tree texts and grid cells, so the dates are
                        // the short date strings from Kopfdaten and the quantity is the workbook
                        // text; field 9 is not set here.
                        _Entnahme[0] = tV_Stammdaten.Nodes["Kn_Mitarbeiter"].Nodes["UK_Name"].Text;
                        _Entnahme[1] = tV_Stammdaten.Nodes["Kn_Baustelle"].Nodes["UK_Baustelle"].Text;
                        _Entnahme[2] = tV_Stammdaten.Nodes["Kn_Entnahme"].Nodes["UK_TagDerEntnahme"].Text;
                        _Entnahme[3] = dGV_ExcelDatei.Rows[i].Cells["Bezeichnung"].Value.ToString();
                        _Entnahme[4] = tV_Stammdaten.Nodes["Kn_Rueckgabe"].Nodes["UK_TagDerRueckgabe"].Text;
                        _Entnahme[5] = dGV_ExcelDatei.Rows[i].Cells["Werkzeugnummer"].Value.ToString();
                        _Entnahme[6] = "Mitnahme";
                        //// Lagerort ist kein Pflichtfeld - ggf. ergänzen wenn nötig
                        if (Convert.ToString(dGV_ExcelDatei.Rows[i].Cells["Lagerort"].Value) == string.Empty)
                        {
                            // Convert.ToString turns a null cell into an empty string, so null and
                            // empty places both get this text.
                            _Entnahme[7] = "kein Lagerort";
                        }
                        else
                        {
                            _Entnahme[7] = dGV_ExcelDatei.Rows[i].Cells["Lagerort"].Value.ToString();
                        }
                        _Entnahme[8] = dGV_ExcelDatei.Rows[i].Cells["Menge"].Value.ToString();
                        Random zuf = new Random();
                        // Field 10 joins the current time, the user name and a random number from
                        // 44 to 85631.
                        _Entnahme[10] = DateTime.Now.ToString() + _Benutzer + zuf.Next(44, 85632).ToString();

                        this.Validate();
                        this.werkzeugentnahmeBindingSource.EndEdit();
                        this.spezialwerkzeugeBindingSource.EndEdit();
                        // With UpdateOrder InsertUpdateDelete, the new withdrawal is inserted
                        // before the stock change is written. Because saving happens per row, rows
                        // saved before a failure stay saved, while the failure shows 4.1 and keeps
                        // the form open.
                        this.tableAdapterManager.UpdateAll(this.telreLixV2014DeuDataSet);
                        _sicherung++;
                    }
                }
                // The count is the number of ticked rows saved.
                MessageBox.Show("Die Speicherung/Buchung wurden erflogreich durchgeführt!\n\n" +
                    "Gebuchte Datensätze: " + _sicherung.ToString(), "Sicherung mit Erfolg durchgeführt",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Refreshes the calling form's list before this form closes.
                _frmWerkzeugEntnahme._DGVAktualisieren();
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString()
                    + "\n\nFC: " + ex.HResult.ToString(), "frm_Excel 4.1",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Re-evaluates the booking status after a checkbox change; tSSL_Buchung_TextChanged then
        /// enables or disables the booking button from the resulting text.
        /// </summary>
        private void _CheckBuchung()
        {
            try
            {
                for (int i = 0; i < dGV_ExcelDatei.RowCount; i++)
                {
                    // ImageIndex 7 at UK_Name marks a missing name, which keeps booking impossible.
                    if (Convert.ToBoolean(dGV_ExcelDatei.Rows[i].Cells["Erfassen"].Value)
                        && tV_Stammdaten.Nodes["Kn_Mitarbeiter"].Nodes["UK_Name"].ImageIndex != 7)
                    {
                        tSSL_Buchung.Image = Properties.Resources.Okay;
                        tSSL_Buchung.Text = "Buchung möglich";
                        // Setting i to RowCount ends the loop at the first checked row. The status
                        // is therefore "possible" if any row is checked and the name is there, else
                        // "not possible". With no rows, the status is left unchanged.
                        i = dGV_ExcelDatei.RowCount;
                    }
                    else
                    {
                        tSSL_Buchung.Image = Properties.Resources.Stop_sign;
                        tSSL_Buchung.Text = "Buchung nicht möglich";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString() + "\n\nFC: " + ex.HResult.ToString(), "frm_Excel 4.2",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Events ///////////////////////////////////////////////
        /// <summary>
        /// Commits the checkbox edit at once, so the cell Value already holds the new state when
        /// _CheckBuchung reads it; without this it would change only when the cell is left. Both
        /// checkbox columns trigger this handler.
        /// </summary>
        private void dGV_ExcelDatei_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                //change cell value without regard for edit mode
                if (((DataGridView)sender).CurrentCell.OwningColumn is DataGridViewCheckBoxColumn)
                {
                    ((DataGridView)sender).CommitEdit(DataGridViewDataErrorContexts.Commit);
                    _CheckBuchung();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString() + "\n\nFC: " + ex.HResult.ToString(), "frm_Excel 4.3",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dGV_ExcelDatei_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Each width is stored as a string value named after the column's display
                // position; WerteSaetzen reads it back on the next load.
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridExcel\Width",
                    e.Column.DisplayIndex.ToString(), e.Column.Width.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "frm_Excel 4.4", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void bnt_TabelleLaden_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Title = "Werkezugliste suchen...";
                ofd.Filter = "Excel-Arbeitsmappe (*.xlsx)|*.xlsx|All files (*.*)|*.*";

                // Cancelling the dialog changes nothing. Pfad is assigned before DoWork because
                // DoWork opens that path, and the busy cursor set here is reset at the end of
                // DoWork.
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    Cursor = Cursors.AppStarting;
                    Pfad = ofd.FileName;
                    DoWork();
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message.ToString() + "\n\nFC: " + ex.HResult.ToString(), "frm_Excel 5.0",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Mitnahme_Click(object sender, EventArgs e)
        {
            _MitnahmeBuchen();
        }

        private void bnt_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tSSL_Buchung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Booking is enabled only for this exact text; variants such as "Buchung nicht
                // möglich..." disable it. TextChanged fires only when the text actually changes,
                // so setting the same text again leaves the button as it is.
                if (tSSL_Buchung.Text == "Buchung möglich")
                {
                    Mitnahme.Enabled = true;
                }
                else
                {
                    Mitnahme.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString() + "\n\nFC: " + ex.HResult.ToString(), "frm_Excel 6.0",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
