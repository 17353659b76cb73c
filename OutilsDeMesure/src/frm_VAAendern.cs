/*
 * Lets the user edit the shared header fields of one shipping instruction and a few per-position
 * cells, then saves and logs the change. The constructor takes the instruction number and the
 * calling list form; on Load the whole VersandAnweisung table is filled, filtered to that number,
 * and the header boxes are copied from the first matching row. Saving writes the box values back
 * into every filtered row, pushes the DataSet through the TableAdapterManager, appends a row to a
 * separate action log, calls back into the list form and closes. Grid fonts, colors and column
 * widths are kept per user under one registry key that the context menu writes and Load reads
 * back.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using Microsoft.Win32;
using System.Drawing;

namespace OutilsDeMesure
{
    public partial class frm_VAAendern : Form
    {
        /// <summary>
        /// Calling list form; only used after a successful save to call its _DGVAktualisieren.
        /// </summary>
        private frm_Versandanweisungen _frmVersandanweisung;
        /// <summary>
        /// Instruction number from the constructor; it drives the row filter, the window title, the
        /// save message and the log entry.
        /// </summary>
        private string _UebergabeVANr = string.Empty;
        /// <summary>
        /// Lower-cased Windows login name, written into the log entry's Wer column.
        /// </summary>
        private string _Benutzer = Environment.UserName.ToLower();
        /// <summary>
        /// Source of the action-log connection string used by _VAGeandert.
        /// </summary>
        Passing _passing = new Passing();
        /// <summary>
        /// Set only after UpdateAll returns; while false, FormClosing asks before letting the
        /// window close.
        /// </summary>
        private bool _gespeichert;

        public frm_VAAendern(string _VANumber, frm_Versandanweisungen _thisPointer)
        {
            InitializeComponent();
            _frmVersandanweisung = _thisPointer;
            _UebergabeVANr = _VANumber;
        }

        /// <summary>
        /// Must run after the filter is set, because it reads BindingSource.Current as the header
        /// source and walks the grid rows that survived the filter.
        /// </summary>
        private void _SettingProperty()
        {
            string _savemarklocation = string.Empty;
            Color _color = Color.LightGreen;
            tSB_Speichern.Enabled = true;

            // The header fields are the same on every position of one instruction, so the current
            // row (the first filtered row after Load) supplies them all.
            DataRowView _zeile = (DataRowView)versandAnweisungBindingSource.Current;
            txt_Nachname.Text = _zeile["Nachname"].ToString();
            txt_Baustelle.Text = _zeile["Baustelle"].ToString();
            txt_Baureihe.Text = _zeile["Baureihe"].ToString();
            // The Auftrag box is bound by hand to column FeldA, and tSB_Speichern writes it back
            // to the same column.
            txt_Kontierung.Text = _zeile["FeldA"].ToString();
            txt_Incoterms.Text = _zeile["Incoterms"].ToString();
            txt_Ort.Text = _zeile["Ort"].ToString();
            txt_Frachtbrief.Text = _zeile["Frachtbrief"].ToString();
            txt_Versanbed.Text = _zeile["Versandbed"].ToString();
            txt_Versandart.Text = _zeile["Versandart"].ToString();
            txt_Adresse.Text = _zeile["Adresse"].ToString();
           
            for (int i = 0; i < versandanweisungDataGridView.RowCount; i++)
            {
                // Only positions whose PosTyp is exactly "YDTX" get an editable description; every
                // other row keeps the column's ReadOnly setting.
                if (versandanweisungDataGridView.Rows[i].Cells["Col_PosTyp"].Value.ToString() == "YDTX")
                {
                    versandanweisungDataGridView.Rows[i].Cells["Col_Bezeichnung"].ReadOnly = false;
                    versandanweisungDataGridView.Rows[i].Cells["Col_Bezeichnung"].Style.BackColor = _color;
                }

                // Lagerort and Notiz become editable on every row, and the light green back color
                // marks each editable cell and box.
                versandanweisungDataGridView.Rows[i].Cells["Col_Lagerort"].ReadOnly = false;
                versandanweisungDataGridView.Rows[i].Cells["Col_Lagerort"].Style.BackColor = _color;
                versandanweisungDataGridView.Rows[i].Cells["Col_Notiz"].ReadOnly = false;
                versandanweisungDataGridView.Rows[i].Cells["Col_Notiz"].Style.BackColor = _color;
            }

            txt_Nachname.BackColor = _color;
            txt_Baustelle.BackColor = _color;
            txt_Baureihe.BackColor = _color;
            txt_Kontierung.BackColor = _color;
            txt_Incoterms.BackColor = _color;
            txt_Ort.BackColor = _color;
            txt_Frachtbrief.BackColor = _color;
            txt_Versanbed.BackColor = _color;
            txt_Versandart.BackColor = _color;
            txt_Adresse.BackColor = _color;
        }

        /// <summary>
        /// Fonts are stored as FontConverter strings (for example "Sitka Small; 9pt, style=Bold");
        /// an empty string means nothing is stored, so the designer font stays.
        /// </summary>
        private void SchriftGrad()
        {
            try
            {
                FontConverter _conv = new FontConverter();
                string _FontHeader = Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\ValdeTix\\OutilsDeMesure\\DataGridViewVAAe\\Header", "Font", ""));
                string _FontRow = Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\ValdeTix\\OutilsDeMesure\\DataGridViewVAAe\\Row", "Font", ""));
                int _color = Convert.ToInt32(Registry.GetValue("HKEY_CURRENT_USER\\ValdeTix\\OutilsDeMesure\\\\DataGridViewVAAe\\Row", "Color", 0));
                Color _Schriftfarbe = Color.FromArgb(_color);

                if (_FontHeader != string.Empty)
                {
                    Font _fontHeader = _conv.ConvertFromString(_FontHeader) as Font;
                    versandanweisungDataGridView.ColumnHeadersDefaultCellStyle.Font = _fontHeader;
                }

                if (_FontRow != string.Empty)
                {
                    Font _fontRow = _conv.ConvertFromString(_FontRow) as Font;
                    versandanweisungDataGridView.DefaultCellStyle.Font = _fontRow;
                }

                // Zero is treated as "no color stored", so a stored ARGB value of 0 can never be
                // applied.
                if (_color != 0)
                {
                    versandanweisungDataGridView.ForeColor = _Schriftfarbe;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed, so a bad registry value leaves the grid with its
                // designer look rather than stopping Load.
                MessageBox.Show(ex.Message.ToString(), "Fehler in der Anwendung.../frm_VAAe 0.1", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Applies the stored grid layout: fonts and text color via SchriftGrad, then the two row
        /// back colors, then column widths.
        /// </summary>
        private void WerteSetzen()
        {
            try
            {
                RegistryKey _rKey = Registry.CurrentUser.OpenSubKey("ValdeTix\\OutilsDeMesure\\DataGridViewVAAe\\Width");
                string _Column = Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\ValdeTix\\OutilsDeMesure\\DataGridViewVAAe\\Sort", "Spalte", ""));
                string _direction = Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\ValdeTix\\OutilsDeMesure\\DataGridViewVAAe\\Sort", "Richtung", ""));
                int _rowsColor = Convert.ToInt32(Registry.GetValue("HKEY_CURRENT_USER\\ValdeTix\\OutilsDeMesure\\DataGridViewVAAe\\Color", "BackColor", 0));
                Color _rcolor = Color.FromArgb(_rowsColor);
                int _altrowcolor = Convert.ToInt32(Registry.GetValue("HKEY_CURRENT_USER\\ValdeTix\\OutilsDeMesure\\DataGridViewVAAe\\Color", "SecondRow", 0));
                Color _altcolor = Color.FromArgb(_altrowcolor);

                SchriftGrad();

                // As with the text color, 0 means "not stored"; otherwise the value is the ARGB
                // integer written by the color menu items.
                if (_rowsColor != 0)
                {
                    versandanweisungDataGridView.DefaultCellStyle.BackColor = _rcolor;
                }

                if (_altrowcolor != 0)
                {
                    versandanweisungDataGridView.AlternatingRowsDefaultCellStyle.BackColor = _altcolor;
                }

                // Widths are only read when the Width subkey exists; each value name is a column
                // number as text and holds the width as a string, which Convert.ToInt32 parses.
                if (_rKey != null)
                {
                    int _Breite = 0;
                    for (int i = 0; i < versandanweisungDataGridView.ColumnCount; i++)
                    {
                        _Breite = Convert.ToInt32(Registry.GetValue("HKEY_CURRENT_USER\\ValdeTix\\OutilsDeMesure\\DataGridViewVAAe\\Width", i.ToString(), 0));

                        // A missing value comes back as the default 0 and is skipped, so that
                        // column keeps its designer width.
                        if (_Breite != 0)
                        {
                            versandanweisungDataGridView.Columns[i].Width = _Breite;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Fehler frm_WE 1.2", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void frm_VAAendern_Load(object sender, EventArgs e)
        {
            Passing _pass = new Passing();

            // The adapter's connection string is set at runtime from Passing before Fill, so the
            // designer connection is not used.
            versandAnweisungTableAdapter.Connection.ConnectionString = _pass.DBPfadTools();
            this.versandAnweisungTableAdapter.Fill(this.rBToolstewardV2014DeuDataSet.VersandAnweisung);
            // The full table is loaded and then narrowed in memory; for number 4711 the filter
            // reads VANummer like '4711', and with no wildcard in the number only rows with that
            // exact number remain.
            versandAnweisungBindingSource.Filter = "VANummer like '" + _UebergabeVANr + "'";
            this.Text = "Auslieferung " + _UebergabeVANr;
            _SettingProperty();
            WerteSetzen();
            txt_Nachname.Focus();
        }

        private void frm_VAAendern_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so F1 reaches this handler whichever control has
            // focus, and it opens the help topic page for this window.
            if (e.KeyCode == Keys.F1)
            {
                RBSettings _set = new RBSettings();
                string _hilf = _set._HelpFile();
                Help.ShowHelp(this, _hilf, "65_VAndern.htm");
            }
        }

        private void tSB_Speichern_Click(object sender, EventArgs e)
        {
            // Starts at the first filtered row and steps once per grid row, so every position of
            // the instruction gets the same header values.
            versandAnweisungBindingSource.MoveFirst();

            for (int i = 0; i < versandanweisungDataGridView.RowCount; i++)
            {
                DataRowView _zeile = (DataRowView)versandAnweisungBindingSource.Current;
                _zeile["Nachname"] = txt_Nachname.Text;
                _zeile["Baustelle"] = txt_Baustelle.Text;
                _zeile["Baureihe"] = txt_Baureihe.Text;
                _zeile["FeldA"] = txt_Kontierung.Text;
                _zeile["Incoterms"] = txt_Incoterms.Text;
                _zeile["Ort"] = txt_Ort.Text;
                _zeile["Frachtbrief"] = txt_Frachtbrief.Text;
                _zeile["Versandbed"] = txt_Versanbed.Text;
                _zeile["Versandart"] = txt_Versandart.Text;
                _zeile["Adresse"] = txt_Adresse.Text;
                versandAnweisungBindingSource.MoveNext();
            }

            // Validate and EndEdit commit any pending cell or row edit to the DataTable first;
            // otherwise UpdateAll would miss it.
            this.Validate();
            this.versandAnweisungBindingSource.EndEdit();
            // The manager only has the VersandAnweisung adapter assigned and runs inserts,
            // updates, then deletes.
            tableAdapterManager.UpdateAll(rBToolstewardV2014DeuDataSet);
            MessageBox.Show("Die Änderung wurde erfolgreich gespeichert.", "VA: " + _UebergabeVANr, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Must be set before Close, or FormClosing would ask the user to confirm discarding
            // changes that are already saved.
            _gespeichert = true;
            // The log insert runs after the data update; its errors are only shown, so the
            // callback and Close still happen.
            _VAGeandert();
            _frmVersandanweisung._DGVAktualisieren();
            Close();
        }

        private void versandanweisungDataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // The value name is the column's display index and the width is stored as a
                // string; WerteSetzen reads these back when the window next loads.
                Registry.SetValue("HKEY_CURRENT_USER\\ValdeTix\\OutilsDeMesure\\DataGridViewVAAe\\Width", e.Column.DisplayIndex.ToString(), e.Column.Width.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Fehler in der Anwendung.../frm_VAAe 4.0", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void tSB_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// After a save nothing is asked; otherwise the question defaults to No, and choosing No
        /// cancels the close and keeps the edits.
        /// </summary>
        private void frm_VAAendern_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (_gespeichert == false)
            {
                if (MessageBox.Show("Möchten Sie die Eingabe wirklich abbrechen?", "Änderung abbrechen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Changes only the header font; size is limited to 8–12 points, and the choice is stored
        /// as a FontConverter string for SchriftGrad.
        /// </summary>
        private void spalteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FontConverter _conv = new FontConverter();
                string _Font = string.Empty;

                FontDialog _fDialog = new FontDialog();
                _fDialog.FontMustExist = true;
                _fDialog.MinSize = 8;
                _fDialog.MaxSize = 12;
                _fDialog.ShowEffects = false;
                _fDialog.Font = versandanweisungDataGridView.ColumnHeadersDefaultCellStyle.Font;

                if (_fDialog.ShowDialog() == DialogResult.OK)
                {
                    versandanweisungDataGridView.ColumnHeadersDefaultCellStyle.Font = _fDialog.Font;
                    _Font = _conv.ConvertToString(versandanweisungDataGridView.ColumnHeadersDefaultCellStyle.Font);
                    Registry.SetValue("HKEY_CURRENT_USER\\ValdeTix\\OutilsDeMesure\\DataGridViewVAAe\\Header", "Font", _Font);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Fehler in der Anwendung.../frm_VAAe 4.1", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Unlike the header dialog, this one also offers a text color, applied to the whole grid
        /// and stored as an ARGB integer next to the row font.
        /// </summary>
        private void zeileToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                FontConverter _conv = new FontConverter();
                string _Font = string.Empty;

                FontDialog _fDialog = new FontDialog();
                _fDialog.FontMustExist = true;
                _fDialog.MinSize = 8;
                _fDialog.MaxSize = 12;
                _fDialog.ShowColor = true;
                _fDialog.Font = versandanweisungDataGridView.DefaultCellStyle.Font;
                _fDialog.Color = versandanweisungDataGridView.ForeColor;

                if (_fDialog.ShowDialog() == DialogResult.OK)
                {
                    versandanweisungDataGridView.DefaultCellStyle.Font = _fDialog.Font;
                    versandanweisungDataGridView.ForeColor = _fDialog.Color;
                    _Font = _conv.ConvertToString(versandanweisungDataGridView.DefaultCellStyle.Font);
                    Registry.SetValue("HKEY_CURRENT_USER\\ValdeTix\\OutilsDeMesure\\DataGridViewVAAe\\Row", "Font", _Font);
                    Registry.SetValue("HKEY_CURRENT_USER\\ValdeTix\\OutilsDeMesure\\DataGridViewVAAe\\Row", "Color", _fDialog.Color.ToArgb());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Fehler in der Anwendung.../frm_VAAe 4.2", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Sets the back color of normal rows and stores it as ARGB under Color\BackColor, which
        /// WerteSetzen reads on the next load.
        /// </summary>
        private void hintergrundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ColorDialog _cDialog = new ColorDialog();
                _cDialog.AnyColor = true;
                _cDialog.Color = versandanweisungDataGridView.DefaultCellStyle.BackColor;

                if (_cDialog.ShowDialog() == DialogResult.OK)
                {
                    versandanweisungDataGridView.DefaultCellStyle.BackColor = _cDialog.Color;
                    Registry.SetValue("HKEY_CURRENT_USER\\ValdeTix\\OutilsDeMesure\\DataGridViewVAAe\\Color", "BackColor", _cDialog.Color.ToArgb());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Fehler in der Anwendung.../frm_VAAe 4.3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same as the previous handler but for alternating rows, stored under Color\SecondRow.
        /// </summary>
        private void zeileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ColorDialog _cDialog = new ColorDialog();
                _cDialog.AnyColor = true;
                _cDialog.Color = versandanweisungDataGridView.AlternatingRowsDefaultCellStyle.BackColor;

                if (_cDialog.ShowDialog() == DialogResult.OK)
                {
                    versandanweisungDataGridView.AlternatingRowsDefaultCellStyle.BackColor = _cDialog.Color;
                    Registry.SetValue("HKEY_CURRENT_USER\\ValdeTix\\OutilsDeMesure\\DataGridViewVAAe\\Color", "SecondRow", _cDialog.Color.ToArgb());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Fehler in der Anwendung.../frm_VAAe 4.4", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void zurücksetzenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Möchten Sie das Layout der Tabelle zurücksetzen?", "Layout der Tabelle zurücksetzen.", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Removes the whole layout key with everything below it; passing false means a
                    // missing key does not throw.
                    Registry.CurrentUser.DeleteSubKeyTree("ValdeTix\\OutilsDeMesure\\DataGridViewVAAe", false);
                    // The grid keeps its current look until the window is reopened, so the item is
                    // disabled to stop a second reset in the same session.
                    zurücksetzenToolStripMenuItem.Enabled = false;
                    MessageBox.Show("Die Änderung wird beim nächsten starten des Fensters wirksam.", "Fenster muss neu gestart werden...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Fehler in der Anwendung.../frm_VAAe 4.4", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Appends one audit row to a separate log database with action 'Changed', who and when,
        /// the instruction number, the name and the Auftrag value.
        /// </summary>
        private void _VAGeandert()
        {
            try
            {
                OleDbConnection _cn = new OleDbConnection(_passing.DBActionLog());
                OleDbDataAdapter _da = new OleDbDataAdapter();
                DataTable _tbl = new DataTable("Versandanweisung");

                // OleDb matches ? markers by position, not by the parameter names, so the four
                // AddWithValue calls must stay in the order Wer, VA, Nachname, Auftrag.
                _da.SelectCommand = new OleDbCommand("INSERT INTO Versandanweisung(Aktion, Wer, VA, Nachname, Auftrag) VALUES('Changed', ?, ?, ?, ?)", _cn);
                // Who and when share one text field, e.g. "jdoe / " followed by the short date,
                // "-", and the long time.
                _da.SelectCommand.Parameters.AddWithValue("@Wer", _Benutzer + " / " + System.DateTime.Now.ToShortDateString() + "-" + System.DateTime.Now.ToLongTimeString());
                _da.SelectCommand.Parameters.AddWithValue("@VA", _UebergabeVANr);
                _da.SelectCommand.Parameters.AddWithValue("@Nachname", txt_Nachname.Text);
                _da.SelectCommand.Parameters.AddWithValue("@Auftrag", txt_Kontierung.Text);
                using (_cn)
                {
                    _cn.Open();
                    // Fill executes the INSERT held in SelectCommand; it returns no rows, so _tbl
                    // stays empty and only the insert matters.
                    _da.Fill(_tbl);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Fehler in der Anwendung.../frm_VAAe 4.5", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
