/*
 * Shows the rows of the Meßwerkzeuge table in a docked form built from three stacked group boxes:
 * a serial-number lookup (gB_First), a multi-field filter form (gB_Two) and the result grid
 * (gB_Three), which the toolbar, Back and Start buttons switch between. Searches never query the
 * database; they only set meßwerkzeugeBindingSource.Filter on the one table that Load or
 * _DGVAktualisieren fills. Grid layout (fonts, colors, column widths, sort) and each search box's
 * typed history are kept per user in the registry, written as the user changes them and read back
 * on load or activation. New, edit, delete and status change are gated by _Key and by the filtered
 * row count, and changes go back through the table adapters after deletions are logged to a
 * separate database. Excel export runs on a BackgroundWorker; the column visibility it changes for
 * the export is restored in RunWorkerCompleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;

namespace OutilsDeMesure
{
    public partial class frm_Messtool : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Host window passed to the constructor; Load calls its DBLaden when filling fails with an
        /// OleDbException, and the layout reset calls its ToolWindow after closing this form.
        /// </summary>
        private mdi_Main MainWindow;
        /// <summary>
        /// Set by _Schluessel; handed on to the attachment and print forms, written into the delete
        /// log and shown in the export-cancel message.
        /// </summary>
        internal string _Benutzer;
        /// <summary>
        /// Base path under which _AutoComplete writes each field's history; _AutoCompletePickUp
        /// opens the same path written relative to Registry.CurrentUser, so both spellings must be
        /// changed together.
        /// </summary>
        private const string _RegPfad = @"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Window_Mess";
        /// <summary>
        /// Gate for write actions, set by _Schluessel: new, edit, delete and status change run only
        /// at 2 or more, Toolbar_angleichen disables them at exactly 1, and SelectionChanged
        /// re-enables delete and edit only above 1. Until _Schluessel runs it is 0, so buttons
        /// follow the row count but every write action refuses.
        /// </summary>
        private int _Key;
        /// <summary>
        /// Grid row index last entered, kept by RowEnter; edit, delete, refresh, attachment,
        /// document count and the delete log all reach their row through this index rather than
        /// through the grid's current cell.
        /// </summary>
        private int _SelectedRow;
        /// <summary>
        /// Result of Passing._IsFull, read again on each New or Edit click; a value of 0 together
        /// with enough shown rows stops both actions.
        /// </summary>
        private int _thisFull;
        /// <summary>
        /// Row index saved by tSBAendern_Click when the edit form opens, read back by _ZeigerSetzen
        /// after a reload.
        /// </summary>
        private int _Pointer;

        /// <summary>
        /// Shared instance used only for the _IsFull checks; the other methods create their own
        /// Passing to get connection strings.
        /// </summary>
        private Passing _newPassing = new Passing();

        #region "AutoComplete"
        /// <summary>
        /// One history collection per search box. _AutoComplete replaces each with the text box's
        /// own AutoCompleteCustomSource, and from then on _AutoCompletePickUp appends the registry
        /// names to that same collection and assigns it back.
        /// </summary>
        private AutoCompleteStringCollection _ACSC_txt_SN = new AutoCompleteStringCollection();
        private AutoCompleteStringCollection _ACSC_txt_FilterBezeichnung = new AutoCompleteStringCollection();
        private AutoCompleteStringCollection _ACSC_txt_FilterSN = new AutoCompleteStringCollection();
        private AutoCompleteStringCollection _ACSC_txt_FilterLehre = new AutoCompleteStringCollection();
        private AutoCompleteStringCollection _ACSC_txt_FilterStatus = new AutoCompleteStringCollection();
        private AutoCompleteStringCollection _ACSC_txt_FilterFaelligAm = new AutoCompleteStringCollection();
        private AutoCompleteStringCollection _ACSC_txt_FilterLagerort = new AutoCompleteStringCollection();
        private AutoCompleteStringCollection _ACSC_txt_FilterVerliehenAn = new AutoCompleteStringCollection();
        private AutoCompleteStringCollection _ACSC_txt_FilterNotiz = new AutoCompleteStringCollection();

        #endregion

        /// <summary>
        /// Keeps the host window so Load and the layout reset can call back into it.
        /// </summary>
        public frm_Messtool(mdi_Main _thisMain)
        {
            this.MainWindow = _thisMain;

            //Das InitializeComponent - Ereignis darf nach dem zuweisen der Variablen kommen, denn sonst funktioniert innerhalb dieser Methode keine Zuweisung
            InitializeComponent();
        }

        /// <summary>
        /// Takes the user name and the permission level from the caller. Toolbar_angleichen reads
        /// _Key, so the buttons reflect the level only from the next time it runs, for example
        /// after a reload or a search.
        /// </summary>
        internal void _Schluessel(string _User, int _Berechtigung)
        {
            this._Benutzer = _User;
            this._Key = _Berechtigung;
        }

        //Hochkommas im Filterausdruck verdoppeln
        private static string _FilterText(string _Wert)
        {
            // Used for every user value placed inside a quoted filter literal, so a value like 3'A
            // becomes 3''A and the quote no longer ends the literal. Only single quotes are
            // changed; a null argument throws.
            return _Wert.Replace("'", "''");
        }

        //Hier wird das Typenset beim Aktualisieren angepasst
        internal void _DGVAktualisieren()
        {
            // Every failure during the reload becomes a warning box, so callers never receive an
            // exception and go on with whatever the grid shows afterwards.
            try
            {
                Passing _newPassing = new Passing();
                // The connection string is fetched anew on each reload, so a database path that
                // Passing returns differently takes effect with the next refresh.
                meßwerkzeugeTableAdapter.Connection.ConnectionString = _newPassing.DBPfadTools();

                // ClearBeforeFill is set in the designer, so the table is emptied and filled again
                // rather than appended to, and grid edits not yet saved are dropped.
                this.meßwerkzeugeTableAdapter.Fill(this.rBToolstewardV2014DeuDataSet.Meßwerkzeuge);

                meßwerkzeugeDataGridView.DataSource = meßwerkzeugeBindingSource;
                meßwerkzeugeBindingSource.Filter = meßwerkzeugeBindingSource.Filter; // wird benötigt damit eine Filterung sofort einsetzen kann

                // Button states follow the row count of the reloaded, still filtered view.
                Toolbar_angleichen();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Fehler frm_Messtool 1.0", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// This restores the row remembered in _Pointer (set before editing) after the reload, if
        /// the reload still shows that row.
        /// </summary>
        internal void _ZeigerSetzen()
        {
            // Example: _Pointer 7 and 12 rows after the reload selects row 7 and moves the binding
            // position there; with 5 rows nothing is selected and the position stays where the
            // reload left it.
            int _point = this._Pointer;
            _DGVAktualisieren();

            if (meßwerkzeugeDataGridView.RowCount > _point)
            {
                meßwerkzeugeDataGridView.Rows[_point].Selected = true;
                meßwerkzeugeBindingSource.Position = _point;
            }
        }

        private void _SNSuchen()
        {
            // Switches straight to the result view; the filter below then decides what it shows,
            // including an empty grid when nothing matches.
            gB_First.Visible = false;
            gB_Two.Visible = false;
            gB_Three.Visible = true;
            gB_Three.Dock = DockStyle.Fill;
            tSB_Back.Enabled = true;

            // Exact match, not a prefix match, on the column Werkzeugnummer that the grid shows as
            // S/N. The text is read before the next line clears the box; when called from
            // tSB_Search_Click, _AutoComplete has already stored it.
            meßwerkzeugeBindingSource.Filter = @"Werkzeugnummer ='" + _FilterText(txt_SN.Text) + "'";
            txt_SN.Text = string.Empty;

            // With no match Count is 0 and Toolbar_angleichen turns the row actions off.
            Toolbar_angleichen();

        }

        private void _FilterSetzen()
        {
            try
            {
                //Wenn alle txt_Felder leer sind, dann eine InfoBox ausgeben
                bool _hatEintrag = false;
                // Only TextBox children of gB_Two count, labels are skipped, and one non-empty box
                // is enough to proceed.
                foreach (Control _Ctrl in gB_Two.Controls)
                {
                    if (_Ctrl.GetType() == typeof(TextBox))
                    {
                        if (_Ctrl.Text != string.Empty)
                        {
                            _hatEintrag = true;
                            break;
                        }
                    }
                }

                // Raises validation for the control that had focus before the texts are read.
                base.Validate();

                if (_hatEintrag)
                {
                    // Starts from an always-true term so each field can add its condition without
                    // tracking whether it is the first. Every non-empty box adds a prefix match:
                    // Bezeichnung "Mess" and Status "gesp" keep rows whose Bezeichnung starts with
                    // Mess and whose Status starts with gesp, ignoring letter case unless the
                    // table is set case-sensitive.
                    string _qryFilterBuild = "1=1";

                    if (txt_FilterBezeichnung.Text != string.Empty)
                    {
                        _qryFilterBuild += @"AND Bezeichnung LIKE '" + _FilterText(txt_FilterBezeichnung.Text) + "%'";
                    }

                    if (txt_FilterSN.Text != string.Empty)
                    {
                        _qryFilterBuild += @"AND Werkzeugnummer LIKE '" + _FilterText(txt_FilterSN.Text) + "%'";
                    }

                    if (txt_FilterLehre.Text != string.Empty)
                    {
                        _qryFilterBuild += @"AND Lehre LIKE '" + _FilterText(txt_FilterLehre.Text) + "%'";
                    }

                    if (txt_FilterStatus.Text != string.Empty)
                    {
                        _qryFilterBuild += @"AND Status LIKE '" + _FilterText(txt_FilterStatus.Text) + "%'";
                    }

                    if (txt_FilterFaelligAm.Text != string.Empty)
                    {
                        // Column names containing a space must be bracketed in a DataColumn
                        // expression, as here and for Verliehen an.
                        _qryFilterBuild += @"AND [Fällig am] LIKE '" + _FilterText(txt_FilterFaelligAm.Text) + "%'";
                    }

                    if (txt_FilterLagerort.Text != string.Empty)
                    {
                        _qryFilterBuild += @"AND Lagerort LIKE '" + _FilterText(txt_FilterLagerort.Text) + "%'";
                    }

                    if (txt_FilterVerliehenAn.Text != string.Empty)
                    {
                        _qryFilterBuild += @"AND [Verliehen an] LIKE '" + _FilterText(txt_FilterVerliehenAn.Text) + "%'";
                    }

                    if (txt_FilterNotiz.Text != string.Empty)
                    {
                        _qryFilterBuild += @"AND Notiz LIKE '" + _FilterText(txt_FilterNotiz.Text) + "%'";
                    }

                    // The whole expression is applied at once and the grid follows the binding
                    // source.
                    meßwerkzeugeBindingSource.Filter = _qryFilterBuild;

                    gB_First.Visible = false;
                    gB_Two.Visible = false;
                    gB_Three.Visible = true;
                    gB_Three.Dock = DockStyle.Fill;
                    tSB_Back.Enabled = true;
                    tSS_Info.Text = string.Empty;
                    tSS_Info.Image = null;

                    Toolbar_angleichen();

                    // The boxes are cleared only after the filter string has been built, and after
                    // tSB_Search_Click has already written their texts into the history.
                    foreach (Control _Ctrl in gB_Two.Controls)
                    {
                        if (_Ctrl.GetType() == typeof(TextBox))
                        {
                            _Ctrl.Text = "";
                        }
                    }


                }
                else
                {
                    // Nothing is filtered, the view stays on the filter form and the stop message
                    // goes to the lower status strip.
                    statusStripVA.Visible = true;
                    tSS_Info.Text = "  Der aktuelle Vorgang ist leer und kann deshalb nicht ausgeführt werden.";
                    tSS_Info.Image = Properties.Resources.Stop_sign;
                    txt_FilterBezeichnung.Focus();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_Messtool 1.1", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        //wenn bei lok_navigator.Count = 0 ist, muss man den Löschenbutton ausblenden
        private void Toolbar_angleichen()
        {
            //prüfen ob der Datensatz keine Einträge hat oder ob eine Leere ID auftaucht, würde sonst zum Abbruch des Clients führen
            if (meßwerkzeugeBindingSource.Count == 0)
            {
                // Count is the number of rows the current filter lets through, not the table size;
                // with none, every row action is off.
                this.tSBAendern.Enabled = false; ;
                this.bindingNavigatorDeleteItem.Enabled = false;
                this.bnt_Drucken.Enabled = false;
                this.bnt_ExportExcel.Enabled = false;
                this.bnt_Statusaendern.Enabled = false;
            }

            // Not chained to the first block, but the counts exclude each other. One row enables
            // every row action except the status change, which needs two or more rows.
            if (meßwerkzeugeBindingSource.Count == 1)
            {
                this.tSBAendern.Enabled = true;
                this.bindingNavigatorDeleteItem.Enabled = true;
                this.bnt_Drucken.Enabled = true;
                this.bnt_ExportExcel.Enabled = true;
                this.bnt_Statusaendern.Enabled = false;
            }
            else if (meßwerkzeugeBindingSource.Count > 1)
            {
                this.tSBAendern.Enabled = true;
                this.bindingNavigatorDeleteItem.Enabled = true;
                this.bnt_Drucken.Enabled = true;
                this.bnt_ExportExcel.Enabled = true;
                this.bnt_Statusaendern.Enabled = true;
            }

            //prüfen der Berechtigung und somit dem Recht auf löschen
            if (this._Key == 1)
            {
                // Applied last so it overrides the count rules; tSB_New is only ever disabled in
                // this method and nothing here turns it back on.
                this.tSBAendern.Enabled = false; ;
                this.bindingNavigatorDeleteItem.Enabled = false;
                this.bnt_Statusaendern.Enabled = false;
                this.tSB_New.Enabled = false;
            }

        }

        //optische Korrektur des Datagridview
        private void SchriftGrad()
        {
            try
            {
                // Missing keys or values come back as an empty string or 0 through Convert, which
                // both mean keep the designer setting. The font strings are those FontConverter
                // wrote in the two font menu handlers.
                FontConverter converter = new FontConverter();

                string _Header = System.Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridView\Header", "Font", ""));
                string _Row = System.Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridView\Row", "Font", ""));

                // The color is stored as the int from Color.ToArgb, and 0 is treated as not set.
                int _fontColor = System.Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridView\Row", "Color", 0));
                Color _FontColor = Color.FromArgb(_fontColor);

                if (_Header != string.Empty)
                {
                    // A string the converter cannot read throws and is reported once as warning
                    // 1.2; the remaining settings of this method are then skipped.
                    Font _Hfont = converter.ConvertFromString(_Header) as Font;
                    this.meßwerkzeugeDataGridView.ColumnHeadersDefaultCellStyle.Font = _Hfont;
                }

                if (_Row != string.Empty)
                {
                    Font _Rfont = converter.ConvertFromString(_Row) as Font;
                    this.meßwerkzeugeDataGridView.DefaultCellStyle.Font = _Rfont;
                }

                if (_fontColor != 0)
                {
                    this.meßwerkzeugeDataGridView.ForeColor = _FontColor;
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Fehler frm_Messtool 1.2", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void WerteSaetzen()
        {
            // Applies every saved layout value in turn: fonts through SchriftGrad, the two row
            // colors, column widths, then the sort. An exception at any step shows warning 1.3 and
            // skips the rest.
            try
            {
                //ermittel, ob der Schlüssel vorhanden ist
                RegistryKey _RKey = Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\DataGridView\Width");

                // Written by ColumnHeaderMouseClick; both values must be present for a sort to be
                // applied.
                string _SortCol = System.Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridView\Sort", "Spalte", ""));
                string _SortRichtung = System.Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridView\Sort", "Richtung", ""));

                // Same 0-means-unset rule as in SchriftGrad: opaque white is stored as -1 and
                // applies, but a fully transparent black stores 0 and is ignored.
                int _BackColor = System.Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridView\Color", "BackColor", 0));
                Color _FirstBackColor = Color.FromArgb(_BackColor);

                int _SecondColor = System.Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridView\Color", "SecondRow", 0));
                Color _SecondRowColor = Color.FromArgb(_SecondColor);

                //LayoutSchrift
                SchriftGrad();

                //LayoutHintergrundfarben
                if (_BackColor != 0)
                {
                    this.meßwerkzeugeDataGridView.DefaultCellStyle.BackColor = _FirstBackColor;
                }

                if (_SecondColor != 0)
                {
                    this.meßwerkzeugeDataGridView.AlternatingRowsDefaultCellStyle.BackColor = _SecondRowColor;
                }

                //Spaltenbreite
                if (_RKey != null)
                {
                    // The key was opened only to test that width values exist; the values
                    // themselves are read below by full path.
                    _RKey.Close();
                    int _SetBreite = 0;

                    // Widths are stored under the column's DisplayIndex and read here by column
                    // index, which match while the columns keep their designer order. A column
                    // without a stored value reads 0 and keeps its width.
                    for (int _TabRow = 0; _TabRow < this.meßwerkzeugeDataGridView.ColumnCount; _TabRow++)
                    {
                        _SetBreite = System.Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridView\Width", _TabRow.ToString(), 0));

                        if (_SetBreite != 0 || _SetBreite != 0)
                        {
                            this.meßwerkzeugeDataGridView.Columns[_TabRow].Width = _SetBreite;
                        }
                    }
                }

                //Sortreihung
                if (_SortCol != string.Empty && _SortRichtung != string.Empty)
                {

                    // A non-numeric or out-of-range stored column throws and ends in the catch
                    // below.
                    int _Spalte = Convert.ToInt16(_SortCol);

                    // Only the exact text Ascending sorts upward; any other stored direction,
                    // including None, sorts downward.
                    if (_SortRichtung == "Ascending")
                    {
                        meßwerkzeugeDataGridView.Sort(meßwerkzeugeDataGridView.Columns[_Spalte], System.ComponentModel.ListSortDirection.Ascending);
                    }
                    else
                    {
                        meßwerkzeugeDataGridView.Sort(meßwerkzeugeDataGridView.Columns[_Spalte], System.ComponentModel.ListSortDirection.Descending);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Fehler frm_Messtool 1.3", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

        }

        //optische Korrektur der Textboxen in Search
        private void _Enter(object sender, EventArgs e)
        {
            try
            {
                // Shared Enter handler of txt_SN and every filter box; _Leave undoes the
                // highlight.
                Control _ActCtrl = sender as Control;
                _ActCtrl.BackColor = Color.LightYellow;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_Messtool 1.4", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        private void _Leave(object sender, EventArgs e)
        {
            try
            {
                // Resets to plain white rather than to any color the designer gave the control.
                Control _ActCtrl = sender as Control;
                _ActCtrl.BackColor = Color.White;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_Messtool 1.5", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        //Enter steuerung 
        private void _Next(object sender, KeyEventArgs e)
        {
            try
            {
                // Shift+F5 runs the search from any filter field.
                if (e.Shift && e.KeyValue == (int)Keys.F5)
                {
                    // The key arguments are passed on as the search's EventArgs, and the Enter
                    // handling below still runs after the search.
                    tSB_Search_Click(sender, e);
                }

                // Enter moves focus to the next tab stop inside the same group box instead of
                // reaching the text box; wrap is on, so Enter in the last field returns to the
                // first.
                if (e.KeyValue == (int)Keys.Enter)
                {
                    e.Handled = true;
                    ((Control)sender).Parent.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_Messtool 1.6", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        #region "AutoComplete"
        private void _AutoComplete()
        {
            // Called at the start of every search, before the search methods clear the boxes, so
            // the texts typed for that search are the ones recorded.
            try
            {
                //TXT SN
                this.txt_SN.AutoCompleteCustomSource.Add(txt_SN.Text);
                // The current text goes into the text box's own collection, also on a first
                // start when no history has been loaded into it, and the field is pointed at that
                // collection, so it holds the entries the box shows. Each entry is
                // stored as a value name under its own registry key, and _AutoCompletePickUp reads
                // the names back. An empty search text is stored as the unnamed default value.
                this._ACSC_txt_SN = this.txt_SN.AutoCompleteCustomSource;

                // Rewriting the whole collection each time keeps the registry free of repeats,
                // because a value name exists only once per key and a repeated entry overwrites
                // itself.
                foreach (String _str in this._ACSC_txt_SN)
                {
                    Registry.SetValue(_RegPfad + "\\MT_txt_SN", _str, 0);
                }

                // Filter

                //txt_FilterBezeichnung
                this.txt_FilterBezeichnung.AutoCompleteCustomSource.Add(txt_FilterBezeichnung.Text);
                // The same three steps repeat for each filter box, each under its own MT_ subkey
                // that _AutoCompletePickUp opens by the same name.
                this._ACSC_txt_FilterBezeichnung = this.txt_FilterBezeichnung.AutoCompleteCustomSource;

                foreach (String _str in this._ACSC_txt_FilterBezeichnung)
                {
                    Registry.SetValue(_RegPfad + "\\MT_txt_FilterBezeichnung", _str, 0);
                }

                //txt_FilterSN
                this.txt_FilterSN.AutoCompleteCustomSource.Add(txt_FilterSN.Text);
                this._ACSC_txt_FilterSN = this.txt_FilterSN.AutoCompleteCustomSource;

                foreach (String _str in this._ACSC_txt_FilterSN)
                {
                    Registry.SetValue(_RegPfad + "\\MT_txt_FilterSN", _str, 0);
                }

                //txt_FilterLehre
                this.txt_FilterLehre.AutoCompleteCustomSource.Add(txt_FilterLehre.Text);
                this._ACSC_txt_FilterLehre = this.txt_FilterLehre.AutoCompleteCustomSource;

                foreach (String _str in this._ACSC_txt_FilterLehre)
                {
                    Registry.SetValue(_RegPfad + "\\MT_txt_FilterLehre", _str, 0);
                }

                //txt_FilterStatus
                this.txt_FilterStatus.AutoCompleteCustomSource.Add(txt_FilterStatus.Text);
                this._ACSC_txt_FilterStatus = this.txt_FilterStatus.AutoCompleteCustomSource;

                foreach (String _str in this._ACSC_txt_FilterStatus)
                {
                    Registry.SetValue(_RegPfad + "\\MT_txt_FilterStatus", _str, 0);
                }

                //txt_FilterFaelligAm
                this.txt_FilterFaelligAm.AutoCompleteCustomSource.Add(txt_FilterFaelligAm.Text);
                this._ACSC_txt_FilterFaelligAm = this.txt_FilterFaelligAm.AutoCompleteCustomSource;

                foreach (String _str in this._ACSC_txt_FilterFaelligAm)
                {
                    Registry.SetValue(_RegPfad + "\\MT_txt_FilterFaelligAm", _str, 0);
                }

                //txt_FilterLagerort
                this.txt_FilterLagerort.AutoCompleteCustomSource.Add(txt_FilterLagerort.Text);
                this._ACSC_txt_FilterLagerort = this.txt_FilterLagerort.AutoCompleteCustomSource;

                foreach (String _str in this._ACSC_txt_FilterLagerort)
                {
                    Registry.SetValue(_RegPfad + "\\MT_txt_FilterLagerort", _str, 0);
                }

                //txt_FilterVerliehenAn
                this.txt_FilterVerliehenAn.AutoCompleteCustomSource.Add(txt_FilterVerliehenAn.Text);
                this._ACSC_txt_FilterVerliehenAn = this.txt_FilterVerliehenAn.AutoCompleteCustomSource;

                foreach (String _str in this._ACSC_txt_FilterVerliehenAn)
                {
                    Registry.SetValue(_RegPfad + "\\MT_txt_FilterVerliehenAn", _str, 0);
                }

                //txt_FilterNotiz
                this.txt_FilterNotiz.AutoCompleteCustomSource.Add(txt_FilterNotiz.Text);
                this._ACSC_txt_FilterNotiz = this.txt_FilterNotiz.AutoCompleteCustomSource;

                foreach (String _str in this._ACSC_txt_FilterNotiz)
                {
                    Registry.SetValue(_RegPfad + "\\MT_txt_FilterNotiz", _str, 0);
                }

            }
            catch (Exception ex)
            {
                // A failing registry write stops the remaining fields for this search.
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_Messtool 2.0", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        private void _AutoCompletePickUp()
        {
            // Runs on Load and again on each activation or visibility change; a subkey that does
            // not exist yet, as before the first search, leaves that box's suggestions untouched.
            try
            {
                //TXT SN
                using (RegistryKey _RKey = Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\Window_Mess\MT_txt_SN"))
                {
                    if (_RKey != null)
                    {
                        // Only value names are read; the data written next to them is not used.
                        string[] _Eintraege = _RKey.GetValueNames();

                        this._ACSC_txt_SN.AddRange(_Eintraege);
                        // Assigning the collection makes it the box's suggestion list for
                        // SuggestAppend.
                        this.txt_SN.AutoCompleteCustomSource = this._ACSC_txt_SN;
                    }
                }

                // Filter

                //txt_FilterBezeichnung
                using (RegistryKey _RKey = Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\Window_Mess\MT_txt_FilterBezeichnung"))
                {
                    if (_RKey != null)
                    {
                        string[] _Eintraege = _RKey.GetValueNames();

                        this._ACSC_txt_FilterBezeichnung.AddRange(_Eintraege);
                        this.txt_FilterBezeichnung.AutoCompleteCustomSource = this._ACSC_txt_FilterBezeichnung;
                    }
                }

                //txt_FilterSN
                using (RegistryKey _RKey = Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\Window_Mess\MT_txt_FilterSN"))
                {
                    if (_RKey != null)
                    {
                        string[] _Eintraege = _RKey.GetValueNames();

                        this._ACSC_txt_FilterSN.AddRange(_Eintraege);
                        this.txt_FilterSN.AutoCompleteCustomSource = this._ACSC_txt_FilterSN;
                    }
                }

                //txt_FilterLehre
                using (RegistryKey _RKey = Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\Window_Mess\MT_txt_FilterLehre"))
                {
                    if (_RKey != null)
                    {
                        string[] _Eintraege = _RKey.GetValueNames();

                        this._ACSC_txt_FilterLehre.AddRange(_Eintraege);
                        this.txt_FilterLehre.AutoCompleteCustomSource = this._ACSC_txt_FilterLehre;
                    }
                }

                //txt_FilterStatus
                using (RegistryKey _RKey = Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\Window_Mess\MT_txt_FilterStatus"))
                {
                    if (_RKey != null)
                    {
                        string[] _Eintraege = _RKey.GetValueNames();

                        this._ACSC_txt_FilterStatus.AddRange(_Eintraege);
                        this.txt_FilterStatus.AutoCompleteCustomSource = this._ACSC_txt_FilterStatus;
                    }
                }

                //txt_FilterFaelligAm
                using (RegistryKey _RKey = Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\Window_Mess\MT_txt_FilterFaelligAm"))
                {
                    if (_RKey != null)
                    {
                        string[] _Eintraege = _RKey.GetValueNames();

                        this._ACSC_txt_FilterFaelligAm.AddRange(_Eintraege);
                        this.txt_FilterFaelligAm.AutoCompleteCustomSource = this._ACSC_txt_FilterFaelligAm;
                    }
                }

                //txt_FilterLagerort
                using (RegistryKey _RKey = Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\Window_Mess\MT_txt_FilterLagerort"))
                {
                    if (_RKey != null)
                    {
                        string[] _Eintraege = _RKey.GetValueNames();

                        this._ACSC_txt_FilterLagerort.AddRange(_Eintraege);
                        this.txt_FilterLagerort.AutoCompleteCustomSource = this._ACSC_txt_FilterLagerort;
                    }
                }

                //txt_FilterVerliehenAn
                using (RegistryKey _RKey = Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\Window_Mess\MT_txt_FilterVerliehenAn"))
                {
                    if (_RKey != null)
                    {
                        string[] _Eintraege = _RKey.GetValueNames();

                        this._ACSC_txt_FilterVerliehenAn.AddRange(_Eintraege);
                        this.txt_FilterVerliehenAn.AutoCompleteCustomSource = this._ACSC_txt_FilterVerliehenAn;
                    }
                }

                //txt_FilterNotiz
                using (RegistryKey _RKey = Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\Window_Mess\MT_txt_FilterNotiz"))
                {
                    if (_RKey != null)
                    {
                        string[] _Eintraege = _RKey.GetValueNames();

                        this._ACSC_txt_FilterNotiz.AddRange(_Eintraege);
                        this.txt_FilterNotiz.AutoCompleteCustomSource = this._ACSC_txt_FilterNotiz;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_Messtool 2.1", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        #endregion

        #region "# FORM - Aktivitäten"

        /// <summary>
        /// Wired to both Activated and VisibleChanged in the designer, so the history is reloaded
        /// and focus returns to the serial field whenever the document is shown or activated.
        /// </summary>
        private void frm_Messtool_Activated(object sender, EventArgs e)
        {
            try
            {
                //Autocompletepickups
                _AutoCompletePickUp();
                txt_SN.Focus();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Fehler frm_Messtool 2.2", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void frm_Messtool_Load(object sender, EventArgs e)
        {
            try
            {
                // The lookup group fills the form first; the filter and result groups start hidden
                // from the designer.
                gB_First.Dock = DockStyle.Fill;
                _AutoCompletePickUp();

                // Skipped while an export runs, because the export worker reads the grid rows.
                if (this.bgW_TableToExcel.IsBusy != true)
                {
                    // Filled here and not through _DGVAktualisieren, which catches every exception,
                    // so that an OleDbException reaches the handler below.
                    meßwerkzeugeTableAdapter.Connection.ConnectionString = new Passing().DBPfadTools();
                    this.meßwerkzeugeTableAdapter.Fill(this.rBToolstewardV2014DeuDataSet.Meßwerkzeuge);
                    Toolbar_angleichen();
                    WerteSaetzen();
                    // The counter column is used only by the Excel export, which shows and fills
                    // it for that run.
                    meßwerkzeugeDataGridView.Columns["Zaehler"].Visible = false;
                }

            }
            catch (System.Data.OleDb.OleDbException OleDbEx)
            {
                // After the message the host window is asked to load a database, then the table is
                // filled again with the connection string Passing returns now, and the layout and
                // buttons are applied as in the normal path.
                System.Windows.Forms.MessageBox.Show(OleDbEx.Message + "\n\n" + "Bitte laden Sie die Datenbank im nächsten Dialogfenster erneut!", "Fehler frm_Messtool 2AA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                MainWindow.DBLaden();

                Passing _newPassing = new Passing();
                meßwerkzeugeTableAdapter.Connection.ConnectionString = _newPassing.DBPfadTools();
                this.meßwerkzeugeTableAdapter.Fill(this.rBToolstewardV2014DeuDataSet.Meßwerkzeuge);

                WerteSaetzen();

                Toolbar_angleichen();

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Fehler frm_Messtool 2.3", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void frm_Messtool_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is not held back: CancelAsync only sets CancellationPending, which the
            // export loop checks once per row.
            if (this.bgW_TableToExcel.IsBusy == true)
            {
                this.bgW_TableToExcel.CancelAsync();
            }
        }

        //Generelle Steuerung der Tastatur im Formular Messtool
        private void frm_Messtool_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F1 reaches this handler from any child control. The help page
            // follows the visible group: the lookup view has one page, the filter and result views
            // share another.
            if (e.KeyCode == Keys.F1)
            {
                RBSettings _newRBSettings = new RBSettings();
                string _Helpfile = _newRBSettings._HelpFile();

                if (gB_First.Visible == true)
                {
                    Help.ShowHelp(this, _Helpfile, "25_Prflingsuchen.htm");
                }

                if (gB_Two.Visible == true || gB_Three.Visible == true)
                {
                    Help.ShowHelp(this, _Helpfile, "26_PrflingberMehrfachauswahlsuchen.htm");
                }
            }
        }

        #endregion

        #region "Datagridview - Aktivitäten"

        private void meßwerkzeugeDataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Fires on every width change, also when WerteSaetzen applies stored widths, which
                // then writes those values back unchanged. The width is stored as a string value
                // that WerteSaetzen parses with Convert.ToInt32.
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridView\Width", e.Column.DisplayIndex.ToString(), (e.Column.Width.ToString()));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Fehler frm_Messtool 2.4", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void meßwerkzeugeDataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Stores the grid's SortOrder as text (None, Ascending or Descending) together
                // with the clicked column's index; WerteSaetzen replays this pair on the next
                // load.
                string _sort = meßwerkzeugeDataGridView.Columns[e.ColumnIndex].DataGridView.SortOrder.ToString();

                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridView\Sort", "Spalte", e.ColumnIndex.ToString());
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridView\Sort", "Richtung", _sort);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Fehler frm_Messtool 2.5", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void meßwerkzeugeDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowEnter is raised before CellEnter when focus moves to another row, so CellEnter
            // reads the new row through this index.
            this._SelectedRow = e.RowIndex;
        }

        private void meßwerkzeugeDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // With rows present, delete and edit are re-enabled only for _Key above 1; otherwise
            // they keep the state Toolbar_angleichen gave them.
            if (meßwerkzeugeDataGridView.RowCount == 0)
            {
                bindingNavigatorDeleteItem.Enabled = false;
                tSBAendern.Enabled = false;
            }
            else
            {
                if (_Key > 1)
                {
                    bindingNavigatorDeleteItem.Enabled = true;
                    tSBAendern.Enabled = true;
                }
            }
        }

        private void meßwerkzeugeDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Counts the stored documents for the entered row's serial number. The whole Documents
            // table is read again on every cell entry and then narrowed by filter.
            try
            {
                Passing _newPassing = new Passing();
                // Any failure, such as a row whose serial cell holds no value, is swallowed by the
                // empty catch and leaves the previous count on the label.
                string _Seriennummer = meßwerkzeugeDataGridView.Rows[_SelectedRow].Cells["Col_Seriennummer"].Value.ToString();
                int _FileCount = 0;

                documentsTableAdapter.Connection.ConnectionString = _newPassing.DBDocuments();
                documentsTableAdapter.Fill(dBODMFiles2016DataSet.Documents);
                // LIKE without a wildcard acts here as an equality test that ignores letter case.
                documentsBindingSource.Filter = "Toolno like '" + _FilterText(_Seriennummer) + "'";

                _FileCount = documentsBindingSource.Count;

                // This text is what the status label's click and hover handlers compare with "0".
                tSS_AnzahlDocumente.Text = _FileCount.ToString();
            }
            catch 
            {
            }
        }

        private void meßwerkzeugeDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyData equals Keys.S only when no modifier is held, so Shift+S or Ctrl+S does
                // not open the viewer.
                if (e.KeyData == Keys.S)
                {
                    // Position -1 means the filtered view is empty.
                    if (meßwerkzeugeBindingSource.Position != -1)
                    {

                    // The binding position is used as grid row index, which works because the grid
                    // is bound to this binding source; the viewer receives the 1-based row number.
                    int _Position = meßwerkzeugeBindingSource.Position;
                    frm_PruefmittelShow _newPruefmittelShow = new frm_PruefmittelShow();

                        _newPruefmittelShow.textToolsUebergeben((_Position + 1), 
                                                                meßwerkzeugeDataGridView.Rows[_Position].Cells["Col_Bezeichnung"].Value.ToString(), 
                                                                  meßwerkzeugeDataGridView.Rows[_Position].Cells["Col_Seriennummer"].Value.ToString(), 
                                                                  meßwerkzeugeDataGridView.Rows[_Position].Cells["Col_Lehre"].Value.ToString(),
                                                                  meßwerkzeugeDataGridView.Rows[_Position].Cells["Col_Status"].Value.ToString(),
                                                                  meßwerkzeugeDataGridView.Rows[_Position].Cells["Col_Faellig"].Value.ToString(),
                                                                  meßwerkzeugeDataGridView.Rows[_Position].Cells["Col_Lagerort"].Value.ToString(),
                                                                  meßwerkzeugeDataGridView.Rows[_Position].Cells["Col_Verliehen"].Value.ToString(),
                                                                  meßwerkzeugeDataGridView.Rows[_Position].Cells["Col_Notiz"].Value.ToString());


                    // Modal, so this form waits until the viewer is closed.
                    _newPruefmittelShow.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Fehler frm_Messtool 2.6", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void meßwerkzeugeDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click edits only while the edit button is enabled, so the row-count and
            // permission rules of Toolbar_angleichen apply here as well. The EventArgs passed on
            // is null.
            if (tSBAendern.Enabled == true)
            {
                this.tSBAendern_Click(sender, null);
            }
        }
        #endregion

        #region "ContextMenuDataGridView"

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Reset is offered only when a layout key exists in the user's hive; the key is
                // opened just to test for it.
                RegistryKey _RKey = Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\DataGridView");
                if (_RKey == null)
                {
                    this.zurücksetzenToolStripMenuItem.Enabled = false;
                }
                else
                {
                    _RKey.Close();
                    this.zurücksetzenToolStripMenuItem.Enabled = true;
                }

                // The attachment item needs at least one row in the filtered view.
                if (meßwerkzeugeBindingSource.Count == 0)
                {
                    this.anhangToolStripMenuItem.Enabled = false;
                }
                else
                {
                    this.anhangToolStripMenuItem.Enabled = true;
                }



            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Fehler frm_Messtool 3.0", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
        private void zurücksetzenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The default button is No, so pressing Enter keeps the layout.
                if (MessageBox.Show("Möchten Sie das Layout der Tabelle zurücksetzen?", "Layout der Tabelle zurücksetzen.", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    //zuerst den Unterschlüssel löschen damit nur der Standard zugewiesen wird
                    Registry.CurrentUser.DeleteSubKeyTree(@"ValdeTix\OutilsDeMesure\DataGridView", false);
                    zurücksetzenToolStripMenuItem.Enabled = false;

                    // With the whole DataGridView subtree deleted, SchriftGrad and WerteSaetzen of
                    // a form created afterwards find nothing and leave the designer layout. This
                    // form is closed first, then the host's ToolWindow is called.
                    this.Close();
                    MainWindow.ToolWindow();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Fehler frm_Messtool 3.1", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void hintergrundToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                // Sets the back color of normal rows; alternating rows belong to the B-row item.
                // The dialog starts from the current color, and cancelling changes nothing.
                ColorDialog _Farbe = new ColorDialog();

                _Farbe.AnyColor = true;
                _Farbe.Color = this.meßwerkzeugeDataGridView.DefaultCellStyle.BackColor;

                if (_Farbe.ShowDialog() == DialogResult.OK)
                {
                    this.meßwerkzeugeDataGridView.DefaultCellStyle.BackColor = _Farbe.Color;
                    // Stored as the signed ARGB int that WerteSaetzen applies only when it is not
                    // 0.
                    Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridView\Color", "BackColor", _Farbe.Color.ToArgb());
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Fehler frm_Messtool 3.2", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void zeileToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                ColorDialog _Farbe = new ColorDialog();

                _Farbe.AnyColor = true;

                // Same steps as the A-row item, for AlternatingRowsDefaultCellStyle, stored as
                // SecondRow.
                _Farbe.Color = this.meßwerkzeugeDataGridView.AlternatingRowsDefaultCellStyle.BackColor;

                if (_Farbe.ShowDialog() == DialogResult.OK)
                {
                    this.meßwerkzeugeDataGridView.AlternatingRowsDefaultCellStyle.BackColor = _Farbe.Color;
                    Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridView\Color", "SecondRow", _Farbe.Color.ToArgb());
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Fehler frm_Messtool 3.3", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void spalteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FontConverter converter = new FontConverter();
                string Rowsize = string.Empty;

                // Header font dialog limited to sizes 8 to 12 and without effects such as
                // underline or color.
                FontDialog _Schrift = new FontDialog();
                _Schrift.FontMustExist = true;
                _Schrift.MinSize = 8;
                _Schrift.MaxSize = 12;
                _Schrift.ShowEffects = false;
                _Schrift.Font = this.meßwerkzeugeDataGridView.ColumnHeadersDefaultCellStyle.Font;

                if (_Schrift.ShowDialog() == DialogResult.OK)
                {
                    this.meßwerkzeugeDataGridView.ColumnHeadersDefaultCellStyle.Font = _Schrift.Font;

                    // The string from FontConverter is the form SchriftGrad turns back into a Font
                    // with ConvertFromString.
                    Rowsize = converter.ConvertToString(this.meßwerkzeugeDataGridView.ColumnHeadersDefaultCellStyle.Font);
                    Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridView\Header", "Font", Rowsize);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Fehler frm_Messtool 3.4", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void anhangToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (meßwerkzeugeBindingSource.Count > 0)
                {
                    // The serial number is taken from the row last entered, not from the grid's
                    // current cell.
                    string _SNAktuell = meßwerkzeugeDataGridView.Rows[_SelectedRow].Cells["Col_Seriennummer"].Value.ToString();

                    // A row with an empty serial number opens nothing.
                    if (_SNAktuell != string.Empty)
                    {
                        frm_Documents _Anlage = new frm_Documents();
                        // The attachment form receives the user, the serial number and the
                        // permission level.
                        _Anlage._Schluessel(this._Benutzer, _SNAktuell, this._Key);
                        _Anlage.ShowDialog();

                        // After the modal dialog closes, bnt_Refresh_Click reloads the grid and
                        // reselects the same row index.
                        bnt_Refresh_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Fehler frm_Messtool 3.5", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void zeileToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                FontConverter converter = new FontConverter();
                string _Rowsize = string.Empty;

                FontDialog _Schrift = new FontDialog();
                _Schrift.FontMustExist = true;
                _Schrift.MinSize = 8;
                _Schrift.MaxSize = 12;
                // Unlike the header dialog this one offers a color, which becomes the grid's
                // ForeColor and is saved next to the font.
                _Schrift.ShowColor = true;
                _Schrift.Font = meßwerkzeugeDataGridView.DefaultCellStyle.Font;
                _Schrift.Color = meßwerkzeugeDataGridView.ForeColor;

                if (_Schrift.ShowDialog() == DialogResult.OK)
                {
                    meßwerkzeugeDataGridView.DefaultCellStyle.Font = _Schrift.Font;
                    meßwerkzeugeDataGridView.ForeColor = _Schrift.Color;

                    _Rowsize = converter.ConvertToString(meßwerkzeugeDataGridView.DefaultCellStyle.Font);
                    Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridView\Row", "Font", _Rowsize);

                    // This is the Color value under the Row key that SchriftGrad applies when it
                    // is not 0.
                    Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridView\Row", "Color", _Schrift.Color.ToArgb());
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Fehler frm_Messtool 3.6", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

        }
        #endregion

        #region "TOOLBAR - Aktivitäten"

        private void tSB_Search_Click(object sender, EventArgs e)
        {
            // Shared by the button, Shift+F5 in the filter boxes and Enter in txt_SN. The history
            // is saved first, while the boxes still hold their text, because both search paths
            // clear them.
            this._AutoComplete();

            // The three checks run one after another in the same click: after a successful lookup
            // or filter the result group is visible, so the third block then also runs, disabling
            // the search button and hiding the message strip.
            if (gB_First.Visible == true)
            {
                if (txt_SN.Text != string.Empty)
                {
                    _SNSuchen();
                    tSB_Search.Enabled = true;
                    tSB_Start.Enabled = true;
                }
                else
                {
                    // An empty lookup stays on the first view and shows the stop message.
                    statusStripVA.Visible = true;
                    tSS_Info.Text = "  Geben Sie bitte eine S/N ein.";
                    tSS_Info.Image = Properties.Resources.Stop_sign;
                    txt_SN.Focus();
                }
            }

            if (gB_Two.Visible == true)
            {
                // An empty filter leaves gB_Two visible, so the third block does not run and the
                // message set by _FilterSetzen stays shown.
                _FilterSetzen();
                tSB_Search.Enabled = true;
            }

            if (gB_Three.Visible == true)
            {
                tSB_Search.Enabled = false;
                statusStripVA.Visible = false;
            }
        }

        private void _SchnellfilterEnable()
        {
            // Re-enables the first seven drop-down items, the number the designer adds;
            // SchnellFilter_Click disables the one in use.
            for (int i = 0; i < 7; i++)
            {
                tSSB_SchnellFilter.DropDownItems[i].Enabled = true;
            }

        }

        private void tSB_Back_Click(object sender, EventArgs e)
        {
            try
            {
                // Steps back one view at a time: results go to the filter form, the filter form
                // goes to the lookup. The filter boxes are cleared first in both cases.
                statusStripVA.Visible = false;

                // Löschen der Filterinhalte
                txt_FilterBezeichnung.Text = string.Empty;
                txt_FilterSN.Text = string.Empty;
                txt_FilterLehre.Text = string.Empty;
                txt_FilterStatus.Text = string.Empty;
                txt_FilterFaelligAm.Text = string.Empty;
                txt_FilterLagerort.Text = string.Empty;
                txt_FilterVerliehenAn.Text = string.Empty;
                txt_FilterNotiz.Text = string.Empty;

                _SchnellfilterEnable();

                if (gB_Three.Visible == true)
                {
                    // Returning from results always lands on the filter form, also when the
                    // results came from a serial lookup or a quick filter.
                    gB_Two.Visible = true;
                    gB_Two.Dock = DockStyle.Fill;
                    gB_First.Visible = false;
                    gB_Three.Visible = false;
                    tSB_Search.Enabled = true;
                    txt_FilterBezeichnung.Focus();
                }
                else if (gB_Two.Visible == true)
                {
                    tSB_Start.Enabled = false;
                    gB_First.Visible = true;
                    gB_First.Dock = DockStyle.Fill;
                    gB_Two.Visible = false;
                    gB_Three.Visible = false;
                    tSB_Back.Enabled = false;
                    tSB_Search.Enabled = true;
                    txt_SN.Focus();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Fehler frm_Messtool 3.7", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void tSB_Start_Click(object sender, EventArgs e)
        {
            // Jumps from any view to the lookup. The binding-source filter is left as it is until
            // a later search replaces it.
            tSB_Start.Enabled = false;
            gB_First.Visible = true;
            gB_First.Dock = DockStyle.Fill;
            gB_Two.Visible = false;
            gB_Three.Visible = false;
            tSB_Back.Enabled = false;
            tSB_Search.Enabled = true;
            txt_SN.Focus();

            _SchnellfilterEnable();
        }

        private void tSB_New_Click(object sender, EventArgs e)
        {
            try
            {
                bool _isOpen = false;
                // Read again on every click.
                _thisFull = _newPassing._IsFull();

                // Count is the filtered row count. Example: with 10 rows shown and _IsFull
                // returning 0 a new record is refused; with 9 it is allowed.
                if (meßwerkzeugeBindingSource.Count >= 10 && _thisFull == 0)
                {
                    System.Windows.Forms.MessageBox.Show("In der Sharewareversion dürfen maximal 10 Werkezeuge verarbeitet werden, bitte registrieren Sie diese Version!", "Shareware", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                if (this._Key >= 2)
                {
                    // Only one frm_NeuesTool may be open at a time. It is found by form Name, so
                    // New and Edit share this limit, and a second click while it is open does
                    // nothing.
                    foreach (Form _Fenster in Application.OpenForms)
                    {
                        this.Cursor = Cursors.WaitCursor;

                        if (_Fenster.Name == "frm_NeuesTool")
                        {
                            _isOpen = true;
                        }
                    }
                    if (!_isOpen)
                    {
                        // The form receives this instance and is shown owned by it, then switched
                        // to an empty record.
                        frm_NeuesTool _newMesswerkzeug = new frm_NeuesTool(this);
                        _newMesswerkzeug.Show(this);
                        _newMesswerkzeug._NeuerDatensatz();
                    }

                    this.Cursor = Cursors.Default;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Sie haben keine Berechtigung für diese Transaktion!", "Keine Berechtigung", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    tSB_New.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Fehler frm_Messtool 4.0", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void bnt_Statusaendern_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._Key >= 2)
                {
                    DateTime _Vergleich = DateTime.Now;
                    DateTime _zuPruefen = new DateTime();
                    string _Status;
                    // The comparison value is built from the current month and year only, joined
                    // by a dot and parsed with the current culture; due dates earlier than it
                    // count as overdue.
                    _Vergleich = DateTime.Parse(_Vergleich.Month.ToString() + "." + _Vergleich.Year.ToString());

                    int _counter = 0;

                    // Only Yes acts; No and Cancel, the default button, both leave the data alone.
                    if (MessageBox.Show("Ist der Prüftermin des Werkzeuges überfällig, wird der Status von\n" +
                        "''in Ordnung'' in ''Überfällig'' geändert.\n\n" +
                        "Die Änderung kann nicht rückgängig gemacht werden!\n\n" +
                        "Möchten Sie die Werkzeugliste auf überfälliges Werkzeug prüfen und ändern?", "Status ändern", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                    {
                        // The filter and the sort are removed first so that every tool is checked,
                        // not only the rows the current search shows, and checked once: in a list
                        // sorted by a column the loop writes, a changed row would move away from its index.
                        meßwerkzeugeBindingSource.RemoveFilter();
                        meßwerkzeugeBindingSource.RemoveSort();

                        // Maximum is the last row index, matching the values i takes below.
                        tSProgressBar.Maximum = this.meßwerkzeugeDataGridView.RowCount - 1;
                        tSProgressBar.Visible = true;

                        for (int i = 0; i < this.meßwerkzeugeDataGridView.RowCount; i++)
                        {
                            // An empty or unparsable due date throws; the catch then shows error
                            // 5.0 and UpdateAll is not reached, so rows changed so far stay
                            // changed only in the dataset.
                            _zuPruefen = System.DateTime.Parse(this.meßwerkzeugeDataGridView.Rows[i].Cells["Col_Faellig"].Value.ToString());
                            _Status = meßwerkzeugeDataGridView.Rows[i].Cells["Col_Status"].Value.ToString();

                            tSProgressBar.Value = i;

                            // Only rows whose status reads in Ordnung, in any letter case, are
                            // changed; other statuses stay as they are even when the due date has
                            // passed.
                            if (_Status.ToLower() == "in ordnung" && _zuPruefen < _Vergleich)
                            {
                                this.meßwerkzeugeDataGridView.Rows[i].Cells["Col_Status"].Value = "Überfällig";
                                // Committed at once: a row left in edit away from the current
                                // position would stay pending past the EndEdit below.
                                ((DataRowView)this.meßwerkzeugeDataGridView.Rows[i].DataBoundItem).EndEdit();
                                _counter += 1;
                            }
                        }

                        MessageBox.Show("Anzahl der geänderten Werkzeuge: " + _counter, "Geänderte Werkzeuge", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        tSProgressBar.Value = 0;
                        tSProgressBar.Visible = false;

                        // Validate and EndEdit commit any edit still open before UpdateAll writes
                        // the changed rows through the table adapter manager.
                        this.Validate();
                        this.meßwerkzeugeBindingSource.EndEdit();
                        // Only the tools adapter is assigned to the manager. Filter and sort stay
                        // removed afterwards, so the grid keeps showing every row unsorted.
                        this.tableAdapterManager.UpdateAll(this.rBToolstewardV2014DeuDataSet);
                    }

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Sie haben keine Berechtigung für diese Transaktion!", "Keine Berechtigung", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.bnt_Statusaendern.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Fehler frm_Messtool 5.0", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        #region "ToolStripMenu SchnellFilter"
        private void SchnellFilter_Click(object sender, EventArgs e)
        {
            // One handler for all seven quick-filter items; the clicked item's own text becomes
            // the filter value.
            gB_First.Visible = false;
            gB_Two.Visible = false;
            gB_Three.Visible = true;
            gB_Three.Dock = DockStyle.Fill;
            tSB_Back.Enabled = true;
            tSB_Start.Enabled = true;
            tSS_Info.Text = string.Empty;
            tSS_Info.Image = null;

            _SchnellfilterEnable();

            // Empties gB_Two's boxes, as a completed filter search does.
            foreach (Control _Ctrl in gB_Two.Controls)
            {
                if (_Ctrl.GetType() == typeof(TextBox))
                {
                    _Ctrl.Text = "";
                }
            }

            ToolStripItem MenuItem = sender as ToolStripItem;
            // LIKE without wildcards, so the item text must equal the stored status apart from
            // letter case; the text is used as it is, without quote doubling.
            meßwerkzeugeBindingSource.Filter = "[Status] like '" + MenuItem.Text + "'";
            // Disabled after every item was re-enabled above, so only the active quick filter is
            // greyed out.
            MenuItem.Enabled = false;
        }
        #endregion

        #endregion

        #region "NATIVE BINDINGNAVIGATOR - Funktionen"
        private void tSBAendern_Click(object sender, EventArgs e)
        {
            try
            {
                bool _isOpen = false;
                _thisFull = _newPassing._IsFull();

                // Edit is refused from 11 shown rows upward when _IsFull returns 0, while New is
                // refused from 10.
                if (meßwerkzeugeBindingSource.Count > 10 && _thisFull == 0)
                {
                    System.Windows.Forms.MessageBox.Show("In der Sharewareversion dürfen maximal 10 Werkezeuge verarbeitet werden, bitte registrieren Sie diese Version!", "Shareware", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                if (this._Key >= 2)
                {
                    foreach (Form _Fenster in Application.OpenForms)
                    {
                        this.Cursor = Cursors.WaitCursor;

                        if (_Fenster.Name == "frm_NeuesTool")
                        {
                            _isOpen = true; ;
                        }
                    }
                    if (!_isOpen)
                    {
                        // Remembers the row so _ZeigerSetzen can reselect it after a reload.
                        this._Pointer = this._SelectedRow;

                        // The edit form is opened for the serial number of the row last entered.
                        string _SNuebergeben = meßwerkzeugeDataGridView.Rows[this._SelectedRow].Cells["Col_Seriennummer"].Value.ToString();
                        frm_NeuesTool _newMesswerkzeug = new frm_NeuesTool(this);
                        _newMesswerkzeug.Show(this);
                        _newMesswerkzeug._AendernDatensatz(_SNuebergeben);
                    }

                    this.Cursor = Cursors.Default;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Sie haben keine Berechtigung für diese Transaktion!", "Keine Berechtigung", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    tSBAendern.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Fehler frm_Messtool 5.1", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Both values are read before the permission check and the question, so a missing
                // row or a row without values fails here into warning 5.2.
                string _ToolSN = meßwerkzeugeDataGridView.Rows[this._SelectedRow].Cells["Col_Seriennummer"].Value.ToString();
                string _ToolName = meßwerkzeugeDataGridView.Rows[this._SelectedRow].Cells["Col_Bezeichnung"].Value.ToString();

                if (this._Key >= 2)
                {
                    if (MessageBox.Show("Möchten Sie das Werkzeug wirklich löschen?\n\nBezeichnung:\t" + _ToolName + "\nSeriennummer:\t" + _ToolSN, "Werkzeug löschen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        //Wegen der Löschung den kompletten Datensatz in einer saveFunktion speichern
                        this._ActionLogSpeichernDeleted();

                        // The log runs first because it reads the row through _SelectedRow, which
                        // the removal would shift; since the log catches its own errors, a failed
                        // entry does not stop the deletion. RemoveCurrent removes the binding
                        // source's current row, which RowEnter keeps on the same row as
                        // _SelectedRow.
                        meßwerkzeugeBindingSource.RemoveCurrent();
                        // The pending deletion is sent to the database at once.
                        meßwerkzeugeTableAdapter.Update(rBToolstewardV2014DeuDataSet);

                        Toolbar_angleichen();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Sie haben keine Berechtigung für diese Transaktion!", "Keine Berechtigung", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    bindingNavigatorDeleteItem.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Fehler frm_Messtool 5.2", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void bnt_Refresh_Click(object sender, EventArgs e)
        {
            // The index is saved before the reload, because reloading can enter rows again and
            // change _SelectedRow.
            int _thisRow = this._SelectedRow;
            _DGVAktualisieren();

            // Reselects the saved index only when the grid has rows.
            if (meßwerkzeugeDataGridView.RowCount != 0)
            {
                meßwerkzeugeDataGridView.Rows[_thisRow].Selected = true;
                meßwerkzeugeBindingSource.Position = _thisRow;
            }
        }

        private void bnt_Drucken_Click(object sender, EventArgs e)
        {
            try
            {
                // Collects every row of the filtered view into the print form, numbered from 1,
                // then shows it modally.
                frm_Druck _newDruck = new frm_Druck();

                if (meßwerkzeugeDataGridView.RowCount != 0)
                {
                    this.tSProgressBar.Maximum = meßwerkzeugeBindingSource.Count - 1;
                    this.tSProgressBar.Visible = true;
                    this.Cursor = Cursors.WaitCursor;

                    // Rows are read by grid index; MoveNext walks the binding position alongside,
                    // so the grid follows the loop and ends on the last row.
                    for (int rowCounter = 0; rowCounter < meßwerkzeugeBindingSource.Count; rowCounter++)
                    {
                        tSProgressBar.Value = rowCounter;

                        _newDruck.textToolsUebergeben(rowCounter + 1,
                                                      meßwerkzeugeDataGridView.Rows[rowCounter].Cells["Col_Bezeichnung"].Value.ToString(),
                                                      meßwerkzeugeDataGridView.Rows[rowCounter].Cells["Col_Seriennummer"].Value.ToString(),
                                                      meßwerkzeugeDataGridView.Rows[rowCounter].Cells["Col_Lehre"].Value.ToString(),
                                                      meßwerkzeugeDataGridView.Rows[rowCounter].Cells["Col_Status"].Value.ToString(),
                                                      meßwerkzeugeDataGridView.Rows[rowCounter].Cells["Col_Faellig"].Value.ToString(),
                                                      meßwerkzeugeDataGridView.Rows[rowCounter].Cells["Col_Lagerort"].Value.ToString(),
                                                      meßwerkzeugeDataGridView.Rows[rowCounter].Cells["Col_Verliehen"].Value.ToString(),
                                                      meßwerkzeugeDataGridView.Rows[rowCounter].Cells["Col_Notiz"].Value.ToString());

                        meßwerkzeugeBindingSource.MoveNext();
                    }

                    _newDruck.Text = "Prüflinge drucken oder speichern";
                    _newDruck._Filename = "Toollist";
                    _newDruck.gsBenutzerName = this._Benutzer;
                    _newDruck.ShowDialog();

                    tSProgressBar.Value = 0;
                    tSProgressBar.Visible = false;
                    this.Cursor = Cursors.Default;
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_Messtool 5.3", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        #endregion

        #region "Status - Aktivitäten"
        private void tSS_AnzahlDocumente_Click(object sender, EventArgs e)
        {
            // Clicking opens the attachment form unless the count reads 0; the initial text --- is
            // not "0", so it also opens before any count has been shown.
            if (tSS_AnzahlDocumente.Text != "0")
            {
                anhangToolStripMenuItem_Click(sender, e);
            }
        }

        private void tSS_AnzahlDocumente_MouseEnter(object sender, EventArgs e)
        {
            // Hand cursor and bold red text only when there are documents to open.
            if (tSS_AnzahlDocumente.Text != "0")
            {
                this.Cursor = Cursors.Hand;
                tSS_AnzahlDocumente.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
                tSS_AnzahlDocumente.ForeColor = System.Drawing.Color.DarkRed;
            }
            else
            {
                this.Cursor = Cursors.Default;
                tSS_AnzahlDocumente.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Regular);
                tSS_AnzahlDocumente.ForeColor = System.Drawing.SystemColors.ControlText;
            }
        }

        private void tSS_AnzahlDocumente_MouseLeave(object sender, EventArgs e)
        {
            // Restores the defaults set in the non-zero branch of MouseEnter.
            this.Cursor = Cursors.Default;
            tSS_AnzahlDocumente.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Regular);
            tSS_AnzahlDocumente.ForeColor = System.Drawing.SystemColors.ControlText;

        }

        #endregion

        #region "Excel - Aktivitäten"
        private void bnt_ExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                int _counter = 0;

                // With no rows nothing happens and the worker is not started.
                if (meßwerkzeugeDataGridView.RowCount != 0)
                {
                    if (MessageBox.Show("Möchten Sie die die Liste nach Excel exportieren?\n" +
                                            "Dieser Vorgang kann einige Zeit in Anspruch nehmen.",
                                                "Export nach Excel",
                                                    MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Question,
                                                            MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The counter column is shown and three columns are hidden only for the
                        // duration of the export, because the export writes only visible
                        // columns. RunWorkerCompleted switches them back.
                        meßwerkzeugeDataGridView.Columns["Zaehler"].Visible = true;

                        meßwerkzeugeDataGridView.Columns["Col_Nennmass"].Visible = false;
                        meßwerkzeugeDataGridView.Columns["Col_Mitnahme"].Visible = false;
                        meßwerkzeugeDataGridView.Columns["Col_Rueckgabe"].Visible = false;

                        // The counter cells get #1, #2 and so on in the current display order; the
                        // column has no DataPropertyName, so nothing reaches the table.
                        for (int rowCount = 0; rowCount < meßwerkzeugeDataGridView.RowCount; rowCount++)
                        {
                            _counter += 1;
                            meßwerkzeugeDataGridView.Rows[rowCount].Cells["Zaehler"].Value = "#" + _counter.ToString();
                        }

                        // Maximum equals the row count because DoWork reports 0 for the header
                        // pass and then 1 up to RowCount for the data rows; with 3 rows it reports
                        // 0, 1, 2 and 3.
                        tSProgressBar.Maximum = this.meßwerkzeugeDataGridView.RowCount;
                        tSProgressBar.Visible = true;

                        // A click while the worker runs only changes the columns and counters
                        // again; no second export starts.
                        if (this.bgW_TableToExcel.IsBusy != true)
                        {
                            // Start the asynchronous operation.
                            bgW_TableToExcel.RunWorkerAsync();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_Messtool 6.0", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }


        private void bgW_TableToExcel_DoWork(object sender, DoWorkEventArgs e)
        {
            SaveFileDialog saveDialog;

            BackgroundWorker _InnerWorker;
            _InnerWorker = sender as BackgroundWorker;

            // Excel is started before the try so the finally can always quit it; an error while
            // starting Excel itself leaves the method and reaches RunWorkerCompleted as its Error.
            Excel._Application _Excel = new Excel.Application();
            Excel._Workbook _Workbook = _Excel.Workbooks.Add(Type.Missing);
            Excel._Worksheet _Worksheet = null;

            try
            {

                _Worksheet = _Workbook.ActiveSheet;

                // The sheet name carries today's date in short form. NumberFormat @ below makes
                // every cell text, so serial numbers and dates stay as the grid shows them instead
                // of being converted by Excel.
                _Worksheet.Name = "Prueflinge " + System.DateTime.Today.ToShortDateString();

                // Einstellungen des Blattes
                _Worksheet.Cells.NumberFormat = "@";
                _Worksheet.Cells.Font.Size = 11;
                _Worksheet.Cells.Font.Name = "Calibri";
                _Worksheet.Cells.Font.Color = System.Drawing.Color.DarkBlue;

                // Excel cells are 1-based: row 1 takes the headers and grid row i-1 goes to Excel
                // row i+1.
                int cellRowIndex = 1;
                int cellColumnIndex = 1;

                // Rows.Count + 1 passes: pass 0 writes the header row, passes 1 to Rows.Count
                // write the data rows.
                for (int i = 0; i < this.meßwerkzeugeDataGridView.Rows.Count + 1; i++)
                {
                    _InnerWorker.ReportProgress(i);

                    // Closing the form asks the worker to stop (FormClosing); it then stops before
                    // it reads the next grid row, and Excel quits in finally.
                    if (_InnerWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    for (int j = 0; j < this.meßwerkzeugeDataGridView.Columns.Count; j++)
                    {
                        //in the first row the column headers are written
                        if (cellRowIndex == 1)
                        {
                            // Columns whose Visible is false are skipped. The column index is
                            // stepped back one here and forward one at the end of the loop, so
                            // visible columns stay packed without gaps.
                            if (this.meßwerkzeugeDataGridView.Columns[j].Visible == true)
                            {
                                //and the cell equals the columntext and checks whats is visible
                                _Worksheet.Cells[cellRowIndex, cellColumnIndex] = this.meßwerkzeugeDataGridView.Columns[j].HeaderText;
                            }
                            else
                            {
                                // Example: with Col_Nennmass (grid column 4) hidden, its step back
                                // and the step forward below cancel, so Col_Status lands in Excel
                                // column 5 next to Col_Lehre. With the export's three hidden
                                // columns, nine columns remain.
                                cellColumnIndex -= 1;
                            }
                        }
                        else //all other rows and checks wheter is visible or not
                        {
                            //the rowsindex has to be shifted by one because the columnstext is written into the first row
                            if (this.meßwerkzeugeDataGridView.Columns[j].Visible == true)
                            {
                                // DBNull values give an empty text through ToString.
                                _Worksheet.Cells[cellRowIndex, cellColumnIndex] = this.meßwerkzeugeDataGridView.Rows[i - 1].Cells[j].Value.ToString();
                            }
                            else
                            {
                                cellColumnIndex -= 1;
                            }

                        }

                        cellColumnIndex += 1;   //increments the columnindex to go to the next cell
                    }

                    //set the columnindex of the current row to the first column
                    cellColumnIndex = 1;

                    //increments the rowindex to go to the next row
                    cellRowIndex += 1;
                }

                saveDialog = new SaveFileDialog();
                saveDialog.Tag = "Tabelle speichern...";
                saveDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
                saveDialog.FilterIndex = 2;

                saveDialog.OverwritePrompt = false;

                // The dialog is shown through Invoke on the form's UI thread, which owns the
                // window the dialog needs, while the worker waits until the user has answered.
                Invoke((Action)(() =>
                {
                    try
                    {
                        if (saveDialog.ShowDialog() == DialogResult.OK)
                        {
                            // SaveAs runs inside the UI-thread delegate, and the empty catch
                            // swallows its errors, so a failed save shows no message.
                            _Workbook.SaveAs(saveDialog.FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                            MessageBox.Show("Der Export nach Excel war erfolgreich!", "Export Messwerkzeuge nach Excel", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // Cancelling the dialog reports the user name; the workbook is then
                            // dropped unsaved when Excel quits.
                            MessageBox.Show("Der Vorgang wurde vom Benutzer ''" + this._Benutzer + "'' abgebrochen!", "Export Messwerkzeuge nach Excel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    catch
                    {
                        //Benutzerabruf und keine Fehlermeldung
                    }

                }), null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_Messtool 6.2", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after success, error and cancellation alike, so Excel is asked to quit in
                // every case that reached the try.
                _Excel.Quit();

                _Workbook = null;
                _Excel = null;
            }
        }

        private void bgW_TableToExcel_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Runs on the UI thread. The value is a row counter rather than a percentage,
                // which fits because the bar's Maximum was set to the row count; Anzahl_DS shows
                // the same counter during the export.
                tSProgressBar.Value = e.ProgressPercentage;
                Anzahl_DS.Text = e.ProgressPercentage.ToString();

                this.Cursor = Cursors.WaitCursor;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_Messtool 6.3", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void bgW_TableToExcel_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Restores the normal column set after success, error or cancellation alike, since
                // e is not inspected: the counter hidden, the listed data columns visible.
                this.meßwerkzeugeDataGridView.Columns["Zaehler"].Visible = false;

                meßwerkzeugeDataGridView.Columns["Col_Nennmass"].Visible = true;
                meßwerkzeugeDataGridView.Columns["Col_Verliehen"].Visible = true;
                meßwerkzeugeDataGridView.Columns["Col_Mitnahme"].Visible = true;
                meßwerkzeugeDataGridView.Columns["Col_Rueckgabe"].Visible = true;

                tSProgressBar.Value = 0;
                tSProgressBar.Visible = false;
                // Anzahl_DS returns to its designer text.
                Anzahl_DS.Text = "---";

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_Messtool 6.4", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        #endregion

        #region "Aktivitäten - Log"

        /// <summary>
        /// Protokolliert wann und welcher Datensatz gelöscht wurden, dazu auch wer das gemacht hat
        /// </summary>
        private void _ActionLogSpeichernDeleted()
        {
            // Writes a Deleted entry with the row's values into a separate log database, before
            // the row itself is removed.
            try
            {
                //Protokolloptionen an und Log erstellen
                Passing _newPassing = new Passing();
                //Datenbank laden
                System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(_newPassing.DBActionLog());
                //neues dataadapter-objekt wird erstellen
                System.Data.OleDb.OleDbDataAdapter dataadapter = new System.Data.OleDb.OleDbDataAdapter();
                //neuen leeren Datensatz erstellen
                System.Data.DataTable myDataTable = new System.Data.DataTable("Prueflinge");

                //Daten auslesen
                string[] _Werte = { meßwerkzeugeDataGridView.Rows[_SelectedRow].Cells["Col_Bezeichnung"].Value.ToString(),
                                   meßwerkzeugeDataGridView.Rows[_SelectedRow].Cells["Col_Seriennummer"].Value.ToString(),
                                   meßwerkzeugeDataGridView.Rows[_SelectedRow].Cells["Col_Lehre"].Value.ToString(),
                                   meßwerkzeugeDataGridView.Rows[_SelectedRow].Cells["Col_Nennmass"].Value.ToString(),
                                   meßwerkzeugeDataGridView.Rows[_SelectedRow].Cells["Col_Status"].Value.ToString(),
                                   meßwerkzeugeDataGridView.Rows[_SelectedRow].Cells["Col_Faellig"].Value.ToString(),
                                   meßwerkzeugeDataGridView.Rows[_SelectedRow].Cells["Col_Lagerort"].Value.ToString(),
                                   meßwerkzeugeDataGridView.Rows[_SelectedRow].Cells["Col_Verliehen"].Value.ToString(),
                                   meßwerkzeugeDataGridView.Rows[_SelectedRow].Cells["Col_Mitnahme"].Value.ToString(),
                                   meßwerkzeugeDataGridView.Rows[_SelectedRow].Cells["Col_Rueckgabe"].Value.ToString(),
                                   meßwerkzeugeDataGridView.Rows[_SelectedRow].Cells["Col_Notiz"].Value.ToString()};

                //sqlquery aufstellen
                dataadapter.SelectCommand = new System.Data.OleDb.OleDbCommand(
                    "INSERT INTO Prueflinge(Aktion, Wer, SNAktuell, Bezeichnung, Seriennummer, Lehre, Nennmass, Status, FälligAm, Lagerort, VerliehenAn, MitnahmeAm, RückgabeAm, Notiz) VALUES('Deleted', ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", myConnection);
                // OleDb binds the ? placeholders by position, not by name, so these calls must
                // stay in the column order of the INSERT; the names are labels only. Wer joins the
                // user name with the current date and time.
                dataadapter.SelectCommand.Parameters.AddWithValue("@Wer", _Benutzer + " / " + System.DateTime.Now.ToShortDateString() + "-" + System.DateTime.Now.ToLongTimeString());
                // The serial number is bound twice, for SNAktuell and for Seriennummer.
                dataadapter.SelectCommand.Parameters.AddWithValue("@SNAktuell", _Werte[1]);
                dataadapter.SelectCommand.Parameters.AddWithValue("@Bezeichnung", _Werte[0]);
                dataadapter.SelectCommand.Parameters.AddWithValue("@Seriennummer", _Werte[1]);
                dataadapter.SelectCommand.Parameters.AddWithValue("@Lehre", _Werte[2]);
                dataadapter.SelectCommand.Parameters.AddWithValue("@Nennmass", _Werte[3]);
                dataadapter.SelectCommand.Parameters.AddWithValue("@Status", _Werte[4]);
                dataadapter.SelectCommand.Parameters.AddWithValue("@FaelligAm", _Werte[5]);
                dataadapter.SelectCommand.Parameters.AddWithValue("@Lagerort", _Werte[6]);
                dataadapter.SelectCommand.Parameters.AddWithValue("@VerliehenAn", _Werte[7]);
                dataadapter.SelectCommand.Parameters.AddWithValue("@MitnahmeAm", _Werte[8]);
                dataadapter.SelectCommand.Parameters.AddWithValue("@RueckgabeAm", _Werte[9]);
                // The INSERT is executed below through Fill on the SelectCommand; it returns no
                // rows, so myDataTable stays empty and is not used afterwards.
                dataadapter.SelectCommand.Parameters.AddWithValue("@Notiz", _Werte[10]);
                //Datenbankverbindung öffnen
                myConnection.Open();
                //ausgeführte Aktion in dataset schreiben
                dataadapter.Fill(myDataTable);
                //Datenbankverbindung schließen
                myConnection.Close();
            }
            catch (Exception ex)
            {
                // A failed log write only shows error 7.0; the caller goes on and deletes the row.
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Fehler frm_Messtool 7.0", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion

        private void txt_SN_KeyDown(object sender, KeyEventArgs e)
        {
            //Entertaste löst die Aktion aus
            if (txt_SN.Text != string.Empty)
            {
                // Enter starts the lookup only when the box holds text; with an empty box the key
                // passes through unchanged.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    e.Handled = true;
                    tSB_Search_Click(sender, e);
                }
            }
        }

        private void bnt_Mehrfach_Click(object sender, EventArgs e)
        {
            try
            {
                // The typed serial number is added to the box's suggestions in memory only; it
                // reaches the registry with the next search's _AutoComplete, and the box is not
                // cleared.
                txt_SN.AutoCompleteCustomSource.Add(txt_SN.Text);

                statusStripVA.Visible = false;

                gB_First.Visible = false;

                // Opens the filter view; the lookup and result groups are hidden.
                gB_Two.Dock = DockStyle.Fill;
                gB_Two.Visible = true;

                gB_Three.Visible = false;
                tSB_Back.Enabled = true;
                txt_FilterBezeichnung.Focus();
                tSB_Start.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler frm_Messtool 7.1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
