/*
 * Runs a dialog that books special tools into a shipping instruction. It collects a header
 * (surname, site, series, account field), a grid of tool rows and transport fields, and saves them
 * as rows that share one new VA number. On load it fills three tables through a connection string
 * from Passing, asks for the stock reference in a modal dialog, and restores layout and suggestion
 * lists from the current user's registry. Rows come from typing, where every finished cell edit is
 * deferred through EditEnde into CellValidated and then CellEndEdit, or from an .xlsx sheet read
 * by DoWork, Kopfdaten and _WerkzeugPruefen. Both paths look each tool number up in the
 * special-tools table, fill name, stock, place and a position type (YDLX with stock reference,
 * YDTX otherwise), and lock the row once a quantity is set. The fields _inDB and _aktuellerBestand
 * carry the latest lookup into the following quantity check, so the lookup must run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Threading;

namespace OutilsDeMesure
{
    public partial class frm_NewEntnahme : Form
    {
        private Thread _newDBBackSaveThread;

        /// <summary>
        /// Stock of the tool found by the latest lookup, or the remainder left by an earlier row
        /// with the same tool number. The next quantity check subtracts the demand from it: 7 in
        /// stock and 3 wanted leave 4.
        /// </summary>
        private int _aktuellerBestand;

        /// <summary>
        /// User name set through _Schluessel. It is written into the User field of every shipping
        /// row, into the generated key of every withdrawal row, and into txt_User when a sheet is
        /// loaded.
        /// </summary>
        private string _Benutzer;

        /// <summary>
        /// Owning form passed to the constructor. Its _DGVAktualisieren is called after each grid
        /// row has been written to the database.
        /// </summary>
        private frm_Werkzeugentnahme _frmWerkzeugEntnahme;

        private const string _ErrorText = "Eingabe fehlt";

        /// <summary>
        /// Path of the workbook chosen in bnt_TabelleLaden_Click. DoWork opens exactly this path,
        /// so it must be set before DoWork runs.
        /// </summary>
        private string Pfad = string.Empty;

        /// <summary>
        /// True when the latest lookup found the tool number in the special-tools table. The
        /// quantity checks compute a remainder and a position type only while it is set, so unknown
        /// tools keep the zero values written at lookup.
        /// </summary>
        private bool _inDB = false;

        /// <summary>
        /// Current-user registry key that holds the window position as Left and Top. Its subtree
        /// also holds the fonts, the row colour and the suggestion lists, and the layout reset
        /// deletes all of them together.
        /// </summary>
        private      const string _RegPfad = @"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Window_NewEnt";

        /// <summary>
        /// Builds the controls and keeps the owning form so that it can be refreshed after saving.
        /// </summary>
        public frm_NewEntnahme(frm_Werkzeugentnahme _thisPointer)
        {
            InitializeComponent();

            _newDBBackSaveThread = new Thread(DoWork);
            _frmWerkzeugEntnahme = _thisPointer;
        }

        /// <summary>
        /// Stores the user name that later saves and sheet loads write out.
        /// </summary>
        internal void _Schluessel(string _User)
        {
            _Benutzer = _User;
        }

        /// <summary>
        /// Sets the stock-reference label. The rest of the form compares this text with "mit
        /// Lagerbezug" and "ohne Lagerbezug", and Load treats the designer default "---" as no
        /// choice made. A failure is shown in a message box and not passed on.
        /// </summary>
        internal void _Status(string _LagerbezugJN)
        {
            try
            {
                this.tSL_Lagerbezug.Text = _LagerbezugJN;
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString(),"Fehler in der Anwendung.../frm_NewEnt 0.1"
                    ,MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #region Subroutinen
        /// <summary>
        /// Restores the header font, cell font and text colour saved by the two font menu items.
        /// FontConverter turns the stored text back into a Font. An empty string means nothing was
        /// saved and keeps the designer font. Colour 0 counts as unset, so an ARGB of exactly 0
        /// (transparent black) is never applied.
        /// </summary>
        private void SchriftGrad()
        {
            try
            {
                FontConverter _fntC = new FontConverter();
                string _FontHeader = Convert.ToString(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Window_NewEnt\Header", "Font", ""));
                string _FontRow = Convert.ToString(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Window_NewEnt\Row", "Font", ""));
                int _Color = Convert.ToInt32(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Window_NewEnt\Row", "Color", 0));
                Color _rowColor = Color.FromArgb(_Color);

                if (_FontHeader != string.Empty)
                {
                    System.Drawing.Font _sDHeader = (System.Drawing.Font)_fntC.ConvertFromString(_FontHeader);
                    versandAnweisungDataGridView.ColumnHeadersDefaultCellStyle.Font = _sDHeader;
                }
                if (_FontRow != string.Empty)
                {
                    System.Drawing.Font _sDRow = (System.Drawing.Font)_fntC.ConvertFromString(_FontRow);
                    versandAnweisungDataGridView.DefaultCellStyle.Font = _sDRow;
                }
                // Only a non-zero stored ARGB value replaces the grid's text colour. The value
                // comes from the colour the row font dialog stored.
                if (_Color != 0)
                {
                    versandAnweisungDataGridView.ForeColor = _rowColor;
                }
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString(), "Fehler in der Anwendung.../frm_VA 0.2"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Applies the saved layout. Fonts and colour come through SchriftGrad, and column widths
        /// come from the values ColumnWidthChanged stored. Any registry or conversion error is
        /// shown in a message box, and the form keeps its designer layout for whatever was not
        /// applied yet.
        /// </summary>
        private void WerteSetzen()
        {
            try
            {
                Microsoft.Win32.RegistryKey rkWidth = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\DataGridViewNewEnt\Width");

                string _spalte = Convert.ToString(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridViewTR\Sort", "Spalte", ""));
                string _richtung = Convert.ToString(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridViewTR\Sort", "Richtung", ""));

                int _bColor = Convert.ToInt32(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridViewTR\Color", "BackColor", 0));
                Color _backColor = Color.FromArgb(_bColor);
                int _sColor = Convert.ToInt32(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridViewTR\Color", "SecondRow", 0));
                Color _2ndRowColor = Color.FromArgb(_sColor);

                SchriftGrad();

                // Column widths are read only when the Width key exists, and the key handle is
                // closed once they are applied.
                if (rkWidth != null)
                {
                    int _Width = 0;

                    // Value names are column positions as text, "0" for the first column. A value
                    // "2" of 180 sets the third column to 180 pixels. A missing value or 0 keeps
                    // the designer width.
                    for (int i = 0; i < this.versandAnweisungDataGridView.ColumnCount; i++)
                    {
                        _Width = Convert.ToInt32(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridViewNewEnt\Width", i.ToString(), 0));

                        if (_Width != 0)
                        {
                            versandAnweisungDataGridView.Columns[i].Width = _Width;                           
                        }                       
                    }
                    rkWidth.Close();
                }
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString(), "Fehler in der Anwendung.../frm_NewEnt 1.0"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shared Enter handler of the header, transport and address boxes. It tints the focused
        /// box light yellow, and _Leave turns it white again.
        /// </summary>
        private void _Enter(object sender, EventArgs e)
        {
            try
            {
                ((Control)sender).BackColor = System.Drawing.Color.LightYellow;
            }
            catch(Exception _e1)
            {
                MessageBox.Show(_e1.Message, "Fehler in der Anwendung.../frm_NewEnt 1.1"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Turns the Enter key in the header boxes and the waybill box into a move to the next
        /// control in tab order inside the sender's parent, so the fields can be filled without the
        /// mouse.
        /// </summary>
        private void _Next(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The Enter key arrives here as carriage return, character 13, the same value as
                // Keys.Enter.
                if (e.KeyChar == (char)Keys.Enter)//Checkt ob die Enter-Taste gedrückt wurde
                {
                    // Handled keeps the Enter character from being passed on to the text box
                    // itself.
                    e.Handled = true;

                    Control _cntrl = ((Control)sender).Parent;
                   
                    // When the active control is named txt_Notiz, focus stays where it is and only
                    // the character is swallowed.
                    if (ActiveControl.Name != "txt_Notiz")
                    {
                        // Arguments: move forward, stop only at tab-stop controls, include nested
                        // controls, and wrap to the first control after the last.
                        _cntrl.SelectNextControl(ActiveControl, true, true, true, true);
                    }
                }
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString(), "Fehler in der Anwendung.../frm_NewEnt 1.2"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void _Leave(object sender, EventArgs e)
        {
            try
            {
                ((Control)sender).BackColor = System.Drawing.Color.White;
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message,"Fehler in der Anwendung.../frm_NewEnt 1.3"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Suggestion list of the surname box. _AutoCompletePickUp fills it from the registry and
        /// makes it the box's source.
        /// </summary>
        private System.Windows.Forms.AutoCompleteStringCollection _ACSC_txt_Nachname = new System.Windows.Forms.AutoCompleteStringCollection();
       
        /// <summary>
        /// Called once after a successful save. For five fields it adds the current text to the
        /// box's suggestion source and writes every entry as a registry value name with data 0
        /// under that field's own key. Value names are unique, so an entry saved again overwrites
        /// itself instead of piling up. _AutoCompletePickUp reads the names back on the next load.
        /// </summary>
        private void _AutoComplete()
        {
            try
            {
                // Validate runs validation for the control that last had focus before the texts
                // are read.
                Validate();

                // The current text is added to the text box's own source, which the field then
                // takes for the registry write, also when no stored list was loaded.
                this.txt_Nachname.AutoCompleteCustomSource.Add(this.txt_Nachname.Text);
                this._ACSC_txt_Nachname = this.txt_Nachname.AutoCompleteCustomSource;

                foreach (string _sNachname in _ACSC_txt_Nachname)
                {
                    Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Window_NewEnt\txt_Nachname"
                           , _sNachname, 0);
                }

                this.txt_Baustelle.AutoCompleteCustomSource.Add(this.txt_Baustelle.Text);
                this._ACSC_txt_Baustelle = this.txt_Baustelle.AutoCompleteCustomSource;

                foreach (string _sBaustelle in _ACSC_txt_Baustelle)
                {
                    Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Window_NewEnt\txt_Baustelle"
                           , _sBaustelle, 0);
                }

                this.txt_Baureihe.AutoCompleteCustomSource.Add(this.txt_Baureihe.Text);
                this._ACSC_txt_Baureihe = this.txt_Baureihe.AutoCompleteCustomSource;

                foreach (string _sBaureihe in _ACSC_txt_Baureihe)
                {
                    Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Window_NewEnt\txt_Baureihe"
                           , _sBaureihe, 0);
                }

                this.txt_Ort.AutoCompleteCustomSource.Add(this.txt_Ort.Text);
                this._ACSC_txt_Ort = this.txt_Ort.AutoCompleteCustomSource;

                foreach (string _sOrt in _ACSC_txt_Ort)
                {
                    Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Window_NewEnt\txt_Ort"
                           , _sOrt, 0);
                }

                this.txt_Frachtbrief.AutoCompleteCustomSource.Add(this.txt_Frachtbrief.Text);
                this._ACSC_txt_Frachtbrief = this.txt_Frachtbrief.AutoCompleteCustomSource;

                foreach (string _sFrachtbrief in _ACSC_txt_Frachtbrief)
                {
                    Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Window_NewEnt\txt_Frachtbrief"
                           , _sFrachtbrief, 0);
                }
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message,"Fehler in der Anwendung.../frm_NewEnt 1.4"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Suggestion lists of the site, series, place and waybill boxes, kept the same way as the
        /// surname list.
        /// </summary>
        private System.Windows.Forms.AutoCompleteStringCollection _ACSC_txt_Baustelle = new System.Windows.Forms.AutoCompleteStringCollection();

        private System.Windows.Forms.AutoCompleteStringCollection _ACSC_txt_Baureihe = new System.Windows.Forms.AutoCompleteStringCollection();

        private System.Windows.Forms.AutoCompleteStringCollection _ACSC_txt_Ort = new System.Windows.Forms.AutoCompleteStringCollection();

        private System.Windows.Forms.AutoCompleteStringCollection _ACSC_txt_Frachtbrief = new System.Windows.Forms.AutoCompleteStringCollection();

        /// <summary>
        /// For each of five fields, opens its registry key, adds all value names to the field's
        /// list and makes that list the box's custom source. A missing key, as on first use or
        /// after the layout reset, leaves that box without stored suggestions. A registry error
        /// stops the remaining fields and shows a message.
        /// </summary>
        private void _AutoCompletePickUp()
        {
            try
            {
                //Nachname
                using (Microsoft.Win32.RegistryKey rkNachname = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\Window_NewEnt\txt_Nachname"))
                {
                    if (rkNachname != null)
                    {
                        string[] _asNachname = rkNachname.GetValueNames();
                        this._ACSC_txt_Nachname.AddRange(_asNachname);
                        this.txt_Nachname.AutoCompleteCustomSource = this._ACSC_txt_Nachname;
                    }
                }
                //Baustelle
                using (Microsoft.Win32.RegistryKey rkBaustelle = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\Window_NewEnt\txt_Baustelle"))
                {
                    if (rkBaustelle != null)
                    {
                        string[] _asBaustelle = rkBaustelle.GetValueNames();
                        this._ACSC_txt_Baustelle.AddRange(_asBaustelle);
                        this.txt_Baustelle.AutoCompleteCustomSource = this._ACSC_txt_Baustelle;
                    }
                }
                //Baureihe
                using (Microsoft.Win32.RegistryKey rkBaureihe = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\Window_NewEnt\txt_Baureihe"))
                {
                    if (rkBaureihe != null)
                    {
                        string[] _asBaureihe = rkBaureihe.GetValueNames();
                        this._ACSC_txt_Baureihe.AddRange(_asBaureihe);
                        this.txt_Baureihe.AutoCompleteCustomSource = this._ACSC_txt_Baureihe;
                    }
                }
                //Ort
                using (Microsoft.Win32.RegistryKey rkOrt = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\Window_NewEnt\txt_Ort"))
                {
                    if (rkOrt != null)
                    {
                        string[] _asOrt = rkOrt.GetValueNames();
                        this._ACSC_txt_Ort.AddRange(_asOrt);
                        this.txt_Ort.AutoCompleteCustomSource = this._ACSC_txt_Ort;
                    }
                }
                //Frachtbrief
                using (Microsoft.Win32.RegistryKey rkFrachtbrief = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\Window_NewEnt\txt_Frachtbrief"))
                {
                    if (rkFrachtbrief != null)
                    {
                        string[] _asFrachtbrief = rkFrachtbrief.GetValueNames();
                        this._ACSC_txt_Frachtbrief.AddRange(_asFrachtbrief);
                        this.txt_Frachtbrief.AutoCompleteCustomSource = this._ACSC_txt_Frachtbrief;
                    }
                }
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message,"Fehler in der Anwendung.../frm_NewEnt 2.0"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Ereignissroutinen
        /// <summary>
        /// Prepares the form, in this order: position, table fills, row-limit check,
        /// stock-reference dialog, then layout and suggestions. The title needs the label text the
        /// dialog sets. An error at any step is shown in a message box, and the remaining steps are
        /// skipped.
        /// </summary>
        private void frm_NewEntnahme_Load(object sender, EventArgs e)
        {
            try
            {
                // A stored 0 means no saved position, so the designer's CenterParent stays in
                // effect. A window saved exactly at the left or top screen edge also counts as
                // unsaved for that coordinate.
                int _Left = Convert.ToInt32(Microsoft.Win32.Registry.GetValue(_RegPfad, "Left", 0));
                int _Top = Convert.ToInt32(Microsoft.Win32.Registry.GetValue(_RegPfad, "Top", 0));

                // The Daten tab is taken out of view. Kopfdaten still fills its date, order-date
                // and user boxes, and the order date is saved into FeldB.
                this.tabControl1.TabPages.Remove(tP_Anforderung);

                if (_Left != 0)
                {
                    Left = _Left;
                }

                if (_Top != 0)
                {
                    Top = _Top;
                }

                Passing _Ps = new Passing();
                
                // Each adapter gets the same connection string from Passing before its Fill.
                // Withdrawals and special tools are needed for lookups and saving, and shipping
                // rows for the count check and VA numbering.
                werkzeugentnahmeTableAdapter.Connection.ConnectionString = _Ps.DBPfadTools();
                werkzeugentnahmeTableAdapter.Fill(rBToolstewardV2014DeuDataSet.Werkzeugentnahme);

                this.spezialwerkzeugeTableAdapter.Connection.ConnectionString = _Ps.DBPfadTools();
                this.spezialwerkzeugeTableAdapter.Fill(this.rBToolstewardV2014DeuDataSet.Spezialwerkzeuge);

                versandAnweisungTableAdapter.Connection.ConnectionString = _Ps.DBPfadTools();
                versandAnweisungTableAdapter.Fill(rBToolstewardV2014DeuDataSet.VersandAnweisung);

                // With more than 10 stored shipping rows and _IsFull() returning 0, the form shows
                // a message and closes. For example, 11 rows with 0 close it, while 11 rows with
                // any other value go on.
                int _IsFull = _Ps._IsFull();
                if ((versandAnweisungBindingSource.Count > 10) && (_IsFull == 0))
                {
                    MessageBox.Show("In der Sharewareversion dürfen maximal 10 Werkezeuge verarbeitet werden, bitte registrieren Sie diese Version!"
                        , "Shareware", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    this.Close();

                    // return skips the stock-reference dialog and the layout steps for a form that
                    // is already closing.
                    return;
                }

                //FRM_LagerBezug-Instanz
                ///Mit der Instanz 'LAgerbezug' wird 
                ///das Fenster FRM_LagerBezug geöffnet.
                ///Die Instanz Lagerbezug wird 
                ///verwendet anzuzeigen, ob eine Buchung
                ///im Lager ausgewählt wurde oder ob der
                ///Buchung ohne Lagerbezug stattfindet.
                frm_LagerBezug _LfrmAnforderung = new frm_LagerBezug(this);

                //Es wird gefragt ob ein Lagerbezug besteht oder nicht
                _LfrmAnforderung.ShowDialog();

                // The label still shows the designer text "---" unless _Status was called while
                // the dialog was open. In that case the form is closed.
                if (tSL_Lagerbezug.Text == "---")
                {
                    Close();
                }

                WerteSetzen();
                _AutoCompletePickUp();
                // The title is built from the label text, for example "Werkzeug mit Lagerbezug
                // buchen...".
                this.Text = "Werkzeug " + tSL_Lagerbezug.Text + " buchen...";
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString(),"Fehler in der Anwendung.../frm_NewEnt 2.1"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// KeyPreview on the form lets F1 reach this handler from any control. The help topic
        /// follows the stock-reference label, and any text other than "ohne Lagerbezug" opens the
        /// with-reference page.
        /// </summary>
        private void frm_NewEntnahme_KeyDown(object sender, KeyEventArgs e)
        {
            //Hilfefunktion
            if (e.KeyCode == Keys.F1)
            {
                RBSettings _RBS = new RBSettings();

                string _File = _RBS._HelpFile();

                if (this.tSL_Lagerbezug.Text == "ohne Lagerbezug")
                {
                    Help.ShowHelp(this, _File, "49_EntnahmeohneLagerbezug.htm");
                }
                else
                {
                    Help.ShowHelp(this, _File, "55_EntnahmemitLagerbezug.htm");
                }
            }
        }

        /// <summary>
        /// Asks before unsaved input is thrown away. A filled VA-number label means this form has
        /// already saved, so no question is asked.
        /// </summary>
        private void frm_NewEntnahme_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                int _Left = this.Left;
                int _Top = this.Top;
 
                if (tSS_VA_Nr.Text == string.Empty)
                {
                    // Rows.Count includes the new-row placeholder, so a value above 1 means at
                    // least one entered row.
                    int _inUse = this.versandAnweisungDataGridView.Rows.Count;

                    if ((txt_Nachname.Text != string.Empty) || (txt_Baureihe.Text != string.Empty) ||
                       (txt_Baustelle.Text != string.Empty) || (_inUse > 1))
                    {
                        if (MessageBox.Show("Möchten Sie die Eingabe verwerfen?"
                            , "Eingabe verwerfen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question
                            , MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            // Cancel keeps the form open when the user answers No. The position
                            // below is still written in that case.
                            e.Cancel = true;
                        }
                    }
                }

                // The window position is stored on every close attempt and is restored by Load.
                Microsoft.Win32.Registry.SetValue(_RegPfad, "Left", _Left);
                Microsoft.Win32.Registry.SetValue(_RegPfad, "Top", _Top);
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString(),"Fehler in der Anwendung.../frm_NewEnt 2.2"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Checks surname first, then site. For the first empty one it shows a message and moves
        /// focus there. It writes no data. In tST_Save_Click both are already known to be filled,
        /// so there it shows nothing.
        /// </summary>
        private void _VABuchen()
        {
            try
            {
                if (txt_Nachname.Text == string.Empty)
                {
                    MessageBox.Show("Geben Sie einen Nachnamen an.","Nachname fehlt"
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Nachname.Focus();
                }
                else if (txt_Baustelle.Text == string.Empty)
                {
                    MessageBox.Show("Geben Sie eine Baustelle an.","Baustelle fehlt"
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Baustelle.Focus();
                }
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString(),"Fehler in der Anwendung.../frm_NewEnt 2.3"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Called from EditEnde before CellEndEdit. Columns 1, 2 and 3 (tool number, name,
        /// quantity) get _ErrorText when empty in a row that is not read-only, and a value clears
        /// it. For column 3 the quantity is also checked against _aktuellerBestand from the earlier
        /// lookup of that row's tool.
        /// </summary>
        private void versandAnweisungDataGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //Überprüft ob die Werkzeugnummer nicht leer ist.
                if (e.ColumnIndex == 1)
                {
                    if (versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Werkzeugnummer.Name].Value == null)
                    {
                        // Locked rows get no error marker, so a finished row is never flagged.
                        if (!versandAnweisungDataGridView.Rows[e.RowIndex].ReadOnly)
                        {
                            versandAnweisungDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                            versandAnweisungDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = _ErrorText;
                        }
                    }
                    else
                    {
                        versandAnweisungDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = String.Empty;
                    }
                }

                //Überprüft ob die Werkzeugbezeichnung nicht leer ist.
                if (e.ColumnIndex == 2)
                {
                    if (versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Bezeichnung.Name].Value == null)
                    {
                        if (!versandAnweisungDataGridView.Rows[e.RowIndex].ReadOnly)
                        {
                            versandAnweisungDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                            versandAnweisungDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = _ErrorText;
                        }
                    }
                    else
                    {
                        versandAnweisungDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = string.Empty;
                    }
                }

                //Die Stückzahl wird an den Verfügbaren Bestand angepasst, 
                //falls der Wert im Bestand zu hoch ist.
                if (e.ColumnIndex == 3)
                {
                    if (versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Stueckzahl.Name].Value == null)
                    {
                        if (!versandAnweisungDataGridView.Rows[e.RowIndex].ReadOnly)
                        {
                            versandAnweisungDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                            versandAnweisungDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = _ErrorText;
                        }
                    }
                    else
                    {
                        versandAnweisungDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = string.Empty;
                    }

                    if (versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Stueckzahl.Name].Value != null)
                    {
                        // Convert.ToInt16 limits a quantity to 32767. A larger number throws, and
                        // the catch below reports it in a message box.
                        int _Wert = Convert.ToInt16(versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Stueckzahl.Name].Value);

                        if (_inDB) //Der eingegebene Wert wird nur bei Werkzeugen, die in der DB sind dargestellt.
                        {
                            // Enough stock: the dspv cell gets stock minus demand, so 7 and 3 give
                            // 4. The type then follows the total and the stock reference.
                            if ((_aktuellerBestand - _Wert) >= 0)
                            {
                                // GesBes. holds the table stock, or for a repeated tool the
                                // remainder that the earlier row left.
                                Int16 _Verfuegbar = Convert.ToInt16(versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Verfuegbar.Name].Value);

                                versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Rest.Name].Value = (_aktuellerBestand - _Wert);

                                if (_Verfuegbar == 0) //Ist der Gesamtbestand 0 wird PosTyp immer auf YDTX gestellt
                                {
                                    versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_PosTyp.Name].Value = "YDTX";
                                }
                                else if (tSL_Lagerbezug.Text == "mit Lagerbezug")
                                {
                                    versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_PosTyp.Name].Value = "YDLX";
                                }
                                else
                                {
                                    versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_PosTyp.Name].Value = "YDTX";
                                }

                                lbl_Vorweg.Visible = false;
                            }
                            else if (tSL_Lagerbezug.Text == "mit Lagerbezug")
                            {
                                MessageBox.Show("Bedarf:\t" + versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Stueckzahl.Name].Value.ToString() + "\nBestand:\t"
                                + versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Verfuegbar.Name].Value.ToString()
                                + "\n\nDer Bedarf wird dem Lagerbestand angepasst!", "Lagermenge zu gering",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                                versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Stueckzahl.Name].Value =
                                    versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Verfuegbar.Name].Value;
                                
                                versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Rest.Name].Value = 0;
                                
                                // When the stock was 0, the quantity becomes "0", and the row
                                // turns into YDTX because nothing can be taken from stock.
                                if (versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Stueckzahl.Name].Value.ToString() == "0")
                                {
                                    versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_PosTyp.Name].Value = "YDTX";
                                }
                            }
                            else
                            {
                                // Without stock reference a shortfall is not corrected. The typed
                                // quantity stays, and the remainder is set to 0.
                                versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Rest.Name].Value = 0;
                            }
                        }
                    }
                }
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString(), "Fehler in der Anwendung.../frm_NewEnt 2.4"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The grid reuses one editing text box for all text columns. The digit filter is therefore
        /// always removed first and attached again only for column 3. Otherwise it would stay
        /// active in other columns, or be attached twice and run twice per key.
        /// </summary>
        private void versandAnweisungDataGridView_EditingControlShowing(object sender,DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                //Überprüft ob nur Zahlen quantitativen Zahlen eingegeben werden.
                e.Control.KeyPress -= new KeyPressEventHandler(Col_Stueckzahl_KeyPress);
                // Only the edit control of column index 3 gets the digit filter. The other columns
                // accept any text.
                if (versandAnweisungDataGridView.CurrentCell.ColumnIndex == 3)
                {
                    TextBox tB = e.Control as TextBox;
                    if (tB != null)
                    {
                        tB.KeyPress += new KeyPressEventHandler(Col_Stueckzahl_KeyPress);
                    }
                }
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString(), "Fehler in der Anwendung.../frm_NewEnt 2.5"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Lets digits and control characters such as Backspace through and swallows every other
        /// key, including minus and decimal separators. Typed quantities are therefore whole
        /// numbers from zero up.
        /// </summary>
        private void Col_Stueckzahl_KeyPress(Object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) )
                {
                    e.Handled = true;
                }
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString(), "Fehler in der Anwendung.../frm_NewEnt 3.0"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Mono raises CellValidated and CellEndEdit inside EndEdit, before the typed value is stored
        /// and while an edited new row is still the new row; both run once the grid has finished.
        /// </summary>
        private void versandAnweisungDataGridView_EditEnde(object sender, DataGridViewCellEventArgs e)
        {
            // BeginInvoke queues the work on the UI thread until the grid has finished its own
            // end-of-edit handling, so both checks see the committed value. CellValidated must run
            // before CellEndEdit. It sets the remainder, and CellEndEdit needs a non-null
            // remainder to lock the row.
            BeginInvoke((MethodInvoker)delegate
            {
                versandAnweisungDataGridView_CellValidated(sender, e);
                versandAnweisungDataGridView_CellEndEdit(sender, e);
                // The next cell may have begun editing before the lock made it read-only.
                if (versandAnweisungDataGridView.IsCurrentCellInEditMode && versandAnweisungDataGridView.CurrentCell.ReadOnly)
                {
                    // CancelEdit drops the edit that started in a cell that is read-only by now,
                    // and Focus brings the grid back from the discarded editor.
                    versandAnweisungDataGridView.CancelEdit();
                    versandAnweisungDataGridView.Focus();
                }
                // Mono raises no RowsAdded for the new row it adds after an edit, nor repaints restyled rows.
                versandAnweisungDataGridView_RowsAdded(sender, new DataGridViewRowsAddedEventArgs(versandAnweisungDataGridView.NewRowIndex, 1));
                versandAnweisungDataGridView.Invalidate();
            });
        }

        /// <summary>
        /// Looks up the edited row's tool number with BindingSource.Find on Werkzeugnummer, where
        /// -1 means not found. For column 1 it fills the row from the found record or marks the
        /// tool unknown. For column 3 it colours and locks the row and opens the next one.
        /// </summary>
        private void versandAnweisungDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //Variable
                string _ersterInfof = string.Empty; //Hilfsvariable, die den Stand der Produktinfo speichert
                DataRowView _drSuche = null;
                int _suchePosition = -1;
                string _wkNr = string.Empty;

                if (this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Werkzeugnummer.Name].Value != null)
                {
                    //Suche in Spezialwerkzeugtabelle nach Werkzeugnummer
                    _suchePosition = this.spezialwerkzeugeBindingSource.Find("Werkzeugnummer", this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Werkzeugnummer.Name].Value.ToString());
                    _wkNr = this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Werkzeugnummer.Name].Value.ToString();
                }
                
                //Überprüft die Veränderung des WZ-Nr - Feld
                if (e.ColumnIndex == 1)
                {
                    //Überprüft ob eine Eingabe vorhanden ist
                    if (_wkNr != string.Empty)
                    {
                        // Tool numbers are stored in upper case. Find has already run on the text
                        // as typed, before this change.
                        this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Werkzeugnummer.Name].Value =
                            this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Werkzeugnummer.Name].Value.ToString().ToUpper(); //Große Buchstaben

                        //Falls ein neuer Wert eingegeben wurde und diser nicht in der DB steht, wird die Bezeichnungsspalte
                        if (_suchePosition == -1)
                        {
                            // Unknown tool: the name cell stays editable for manual entry, stock
                            // and remainder are "0", the type is YDTX and the place is "n/a". With
                            // stock reference, the row also gets an error text saying that no
                            // booking is possible.
                            this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Bezeichnung.Name].ReadOnly = false;
                            this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Verfuegbar.Name].Value = "0";
                            this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Rest.Name].Value = "0";
                            this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_PosTyp.Name].Value = "YDTX";
                            this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Lagerort.Name].Value = "n/a";

                            if (this.tSL_Lagerbezug.Text == "mit Lagerbezug")
                            {
                                this.versandAnweisungDataGridView.Rows[e.RowIndex].ErrorText = " Es konnte kein Eintrag ''" + _wkNr
                                    + "'' gefunden werden, somit ist keine Buchung möglich!";
                            }
                            // _inDB false makes the next quantity check skip all stock arithmetic
                            // for this row.
                            _inDB = false;
                        }
                        else
                        {
                            // Setting Position makes the found record Current. Its columns are
                            // read by index: 0 for the name, 3 for the stock, 4 for the storage
                            // place.
                            this.spezialwerkzeugeBindingSource.Position = _suchePosition;
                            _drSuche = ((System.Data.DataRowView)(this.spezialwerkzeugeBindingSource.Current));
                            _aktuellerBestand = Convert.ToInt16(_drSuche[3]);

                            lbl_Vorweg.Visible = false;

                            this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Bezeichnung.Name].Value = _drSuche[0].ToString();
                            // A found tool's name comes from the table and is locked, so only the
                            // quantity is still open for input.
                            this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Bezeichnung.Name].ReadOnly = true;
                            this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Verfuegbar.Name].Value = _aktuellerBestand.ToString();

                            if (this.tSL_Lagerbezug.Text == "mit Lagerbezug")
                            {
                                this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_PosTyp.Name].Value = "YDLX";
                            }
                            else
                            {
                                this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_PosTyp.Name].Value = "YDTX";
                            }

                            this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Lagerort.Name].Value = _drSuche[4].ToString();
                            this.versandAnweisungDataGridView.Rows[e.RowIndex].ErrorText = string.Empty;

                            // _inDB is set just above, so the duplicate scan below always runs for
                            // a found tool.
                            _inDB = true;

                            //Überprüft ob mehere Zeilen mit dem gleichen Werkzeug besteht.
                            if (_inDB)
                            {
                                // Scans rows from index 0 to RowCount - 3, which leaves out the
                                // last two grid rows. With the placeholder last, these are the
                                // placeholder and the row just above it. Each match replaces
                                // GesBes. and _aktuellerBestand with that row's remainder, and the
                                // last match wins. For example, an earlier row left 4, so this row
                                // is checked against 4.
                                for (int i = 0; i < this.versandAnweisungDataGridView.RowCount - 2; i++)
                                {
                                    if (this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Werkzeugnummer.Name].Value.ToString()
                                        == this.versandAnweisungDataGridView.Rows[i].Cells[Col_Werkzeugnummer.Name].Value.ToString())
                                    {
                                        this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Verfuegbar.Name].Value =
                                            this.versandAnweisungDataGridView.Rows[i].Cells[Col_Rest.Name].Value;

                                        _ersterInfof = this.versandAnweisungDataGridView.Rows[i].Cells[Col_Rest.Name].Value.ToString();

                                        if (_ersterInfof != string.Empty)
                                        {
                                            _aktuellerBestand = Convert.ToInt16(_ersterInfof);
                                        }
                                        else
                                        {
                                            // An empty remainder in the earlier row only shows a
                                            // message. _aktuellerBestand keeps the value it had
                                            // before.
                                            MessageBox.Show("Eingabe fehlt.");
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (!this.versandAnweisungDataGridView.Rows[e.RowIndex].ReadOnly) // überprüft ob die Zeile gesperrt ist.
                    {
                        // An empty tool number in an editable row gets this marker, which differs
                        // from _ErrorText.
                        this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Eingabe fehlt5";
                    }
                }

                //Falls die Stückzahl noch geändert wurde, wird die Zeile gesperrt und die nächste z. E. entsperrt
                if ((e.ColumnIndex == 3) 
                    && (this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Werkzeugnummer.Name].Value != null)
                    && (this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Rest.Name].Value != null)
                    && (this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Stueckzahl.Name].Value != null))
                {
                    // The finished row is coloured by type: light green for YDLX, light sky blue
                    // for YDTX.
                    if (this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_PosTyp.Name].Value.ToString() == "YDLX")
                    {
                        this.versandAnweisungDataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                    }
                    if (this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_PosTyp.Name].Value.ToString() == "YDTX")
                    {
                        this.versandAnweisungDataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightSkyBlue;
                    }

                    //Die aktuelle Zeile wird gesperrt und die nächste entsperrt.
                    this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Werkzeugnummer.Name].ReadOnly = true;
                    this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Bezeichnung.Name].ReadOnly = true;
                    this.versandAnweisungDataGridView.Rows[e.RowIndex].Cells[Col_Stueckzahl.Name].ReadOnly = true;

                    // The row below is opened and tinted wheat, with light yellow as its selection
                    // colour. The locked row keeps number, name and quantity read-only, so an
                    // entered line can be deleted but not changed.
                    this.versandAnweisungDataGridView.Rows[(e.RowIndex + 1)].ReadOnly = false;
                    this.versandAnweisungDataGridView.Rows[(e.RowIndex + 1)].DefaultCellStyle.BackColor = System.Drawing.Color.Wheat;
                    this.versandAnweisungDataGridView.Rows[(e.RowIndex + 1)].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightYellow;
                }
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString(), "Fehler in der Anwendung.../frm_NewEnt 3.1"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Numbers the row above the added one. With the placeholder last, Rows[e.RowIndex - 1] is
        /// the last entered row and gets (RowCount - 1) * 10, so a RowCount of 3 gives 20. It runs
        /// only while user row adding is on, so a sheet load, which turns that off, numbers its
        /// rows itself.
        /// </summary>
        private void versandAnweisungDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                if (this.versandAnweisungDataGridView.AllowUserToAddRows)
                {
                    this.versandAnweisungDataGridView.Rows[e.RowIndex - 1].Cells[Col_Index.Name].Value
                                                            = (this.versandAnweisungDataGridView.RowCount - 1) * 10;
                }
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString(), "Fehler in der Anwendung.../frm_NewEnt 3.2"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Renumbers every grid row except the last as 10, 20, 30 and so on, so the # column has no
        /// gaps after a deletion.
        /// </summary>
        private void versandAnweisungDataGridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                for (int i = 0; i < this.versandAnweisungDataGridView.RowCount - 1; i++)
                {
                    this.versandAnweisungDataGridView.Rows[i].Cells[Col_Index.Name].Value = (i + 1) * 10;
                }
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString(), "Fehler in der Anwendung.../frm_NewEnt 3.3"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Stores the new width as text under the column's display position. WerteSetzen reads
        /// these values back by column index on the next load.
        /// </summary>
        private void versandAnweisungDataGridView_ColumnWidthChanged(Object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\DataGridViewNewEnt\Width",
                                    e.Column.DisplayIndex.ToString(), e.Column.Width.ToString());
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString(), "Fehler in der Anwendung.../frm_NewEnt 3.4"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Saves the booking. After the checks it handles each grid row in turn: it adds a shipping
        /// row and, for YDLX rows, lowers stock and adds a withdrawal row. UpdateAll writes to the
        /// database after every row. Afterwards it shows the VA number, stores suggestions and
        /// closes the form.
        /// </summary>
        private void tST_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // The new-row placeholder is no tool row, so it is not counted.
                int _RowCount = this.versandAnweisungDataGridView.RowCount - (this.versandAnweisungDataGridView.AllowUserToAddRows ? 1 : 0);
                // Surname, site and series must be filled, and at least one tool row must exist.
                // Account and transport fields are optional.
                if (txt_Nachname.Text != string.Empty
                     && txt_Baustelle.Text != string.Empty
                     && this.txt_Baureihe.Text != string.Empty
                     && _RowCount >= 1) //mindestens 1 Zeile muss eingegeben werden
                {
                    DataRowView _drDatensatz = null;
                    int _iPosition = 0;
                    int _Rows = 0;

                    int _Bedarf = 0;
                    int _Verfuegbar = 0;
                    int _VABelegung = 0;

                    // The placeholder row is excluded from the rows to save, the same way as in
                    // the count above.
                    if (this.versandAnweisungDataGridView.AllowUserToAddRows)
                    {
                        _Rows = this.versandAnweisungDataGridView.RowCount - 1;
                    }
                    else
                    {
                        _Rows = this.versandAnweisungDataGridView.RowCount;
                    }

                    //Datatabel der VA wird neu geladen.
                    this.versandAnweisungTableAdapter.Fill(this.rBToolstewardV2014DeuDataSet.VersandAnweisung);
                    /// Gibt es bereits einen VA - Datensatz, dann werden die V.  - Nummerfür den nächsten VA hochgezählt
                    if (versandAnweisungBindingSource.Count== 0)
                    {
                        // An empty shipping table starts numbering at 5000000.
                        _VABelegung = 5000000;
                    }
                    else
                    {
                        // Sorting by VANummer puts the highest number last. Column 13 of that row
                        // plus one becomes the new number, so 5000041 leads to 5000042. Every row
                        // of this save shares that one number.
                        versandAnweisungBindingSource.Sort = "VANummer";
                        versandAnweisungBindingSource.MoveLast();

                        _VABelegung = Convert.ToInt32(((DataRowView)versandAnweisungBindingSource.Current)[13]);
                        _VABelegung++;
                    }
                    //die eingegebene Werte der Anforderung werden ind DB gespeichert
                    for (int _i = 0; _i < _Rows; _i++)
                    {
                        Validate();
                        versandAnweisungBindingSource.AddNew();
                        // The new row is the last one; Mono leaves Current on the old row.
                        versandAnweisungBindingSource.MoveLast();
                        // Every field below is written by column name into this new row before
                        // EndEdit commits it.
                        _drDatensatz = ((DataRowView)(versandAnweisungBindingSource.Current));

                        // ToString() is called on the tool number, name and place cells, so these
                        // must hold values. Quantity, stock, remainder, type and note are stored
                        // as the cell objects themselves.
                        _drDatensatz["Werkzeugnummer"] = versandAnweisungDataGridView.Rows[_i].Cells[Col_Werkzeugnummer.Name].Value.ToString();

                        _drDatensatz["Bezeichnung"] = versandAnweisungDataGridView.Rows[_i].Cells[Col_Bezeichnung.Name].Value.ToString();
                        _drDatensatz["Stückzahl"] = versandAnweisungDataGridView.Rows[_i].Cells[Col_Stueckzahl.Name].Value;//Stückzahl
                        _drDatensatz["VerfuegbareStueckzahl"] = versandAnweisungDataGridView.Rows[_i].Cells[Col_Verfuegbar.Name].Value;
                        _drDatensatz["RestBestand"] = versandAnweisungDataGridView.Rows[_i].Cells[Col_Rest.Name].Value;
                        _drDatensatz["Lagerort"] = versandAnweisungDataGridView.Rows[_i].Cells[Col_Lagerort.Name].Value.ToString();
                        _drDatensatz["Nachname"] = txt_Nachname.Text;
                        _drDatensatz["Baustelle"] = txt_Baustelle.Text;
                        _drDatensatz["Baureihe"] = txt_Baureihe.Text;
                        _drDatensatz["PosTyp"] = versandAnweisungDataGridView.Rows[_i].Cells[Col_PosTyp.Name].Value;
                        _drDatensatz["VANummer"] = _VABelegung;
                        _drDatensatz["User"] = _Benutzer;
                        // Date text is the short date and long time joined by " / " in the current
                        // culture. The same text becomes Mitnahme of the withdrawal row below.
                        _drDatensatz["Datum"] = DateTime.Now.ToShortDateString() + " / " + DateTime.Now.ToLongTimeString();
                        _drDatensatz["Notiz"] = versandAnweisungDataGridView.Rows[_i].Cells[Col_PosNotiz.Name].Value;
                        // Pos takes the row's # value, which is 10, 20 and so on.
                        _drDatensatz["Pos"] = versandAnweisungDataGridView.Rows[_i].Cells["Col_Index"].Value;
                        
                        //Die Transportspalte der VA - Tabelle
                        _drDatensatz["Incoterms"] = txt_Incoterms.Text;
                        _drDatensatz["Ort"] = txt_Ort.Text;
                        _drDatensatz["Frachtbrief"] = txt_Frachtbrief.Text;
                        _drDatensatz["Versandbed"] = txt_Versanbed.Text;
                        _drDatensatz["Versandart"] = txt_Versandart.Text;
                        _drDatensatz["Adresse"] = txt_Adresse.Text;

                        // The account number and the order date from the sheet go into the general
                        // columns FeldA and FeldB.
                        _drDatensatz["FeldA"] = txt_Kontierung.Text;
                        _drDatensatz["FeldB"] = txt_Bestelldatum.Text;

                        //Ist der Post Typ YDLX so wird automatisch ein Vermerk auf gebucht gesetzt.
                        if (versandAnweisungDataGridView.Rows[_i].Cells[Col_PosTyp.Name].Value.ToString() == "YDLX")
                        {
                            // Only YDLX rows are marked as booked, change stock and produce a
                            // withdrawal row. YDTX rows are saved as shipping rows only.
                            _drDatensatz["Gebucht"] = true;

                            _Verfuegbar = Convert.ToInt16(versandAnweisungDataGridView.Rows[_i].Cells[Col_Verfuegbar.Name].Value);
                            _Bedarf = Convert.ToInt16(versandAnweisungDataGridView.Rows[_i].Cells[Col_Stueckzahl.Name].Value);
                            
                            //Die Spezialwerkzeugtabelle wird aktualisiert
                            _iPosition = spezialwerkzeugeBindingSource.Find("Werkzeugnummer", versandAnweisungDataGridView.Rows[_i].Cells[Col_Werkzeugnummer.Name].Value.ToString());
                            // Stock in column 3 becomes GesBes. minus quantity, so 7 - 3 = 4. For
                            // a repeated tool GesBes. already holds the earlier row's remainder,
                            // so a second row of 2 then writes 2.
                            spezialwerkzeugeBindingSource.Position = _iPosition;
                            ((DataRowView)(spezialwerkzeugeBindingSource.Current))[3] = _Verfuegbar - _Bedarf;
                            
                            //Wenn der Lagerbezug übernommen wird, wird eine Eintragung in der Werkzeugentnahmetabelle gemacht
                            werkzeugentnahmeBindingSource.AddNew();
                            // The new row is the last one; Mono leaves Current on the old row.
                            werkzeugentnahmeBindingSource.MoveLast();

                            // The withdrawal row records surname, site, tool, place, quantity,
                            // note and the shared VA number, with the transaction type "Mitnahme".
                            DataRowView _Daten = (DataRowView)werkzeugentnahmeBindingSource.Current;
                            _Daten["Nachname"] = txt_Nachname.Text;
                            _Daten["Baustelle"] = txt_Baustelle.Text;
                            _Daten["Mitnahme"] = _drDatensatz["Datum"].ToString();
                            _Daten["Bezeichnung"] =
                                versandAnweisungDataGridView.Rows[_i].Cells[Col_Bezeichnung.Name].Value.ToString();
                            _Daten["Werkzeugnummer"] =
                                versandAnweisungDataGridView.Rows[_i].Cells[Col_Werkzeugnummer.Name].Value.ToString();
                            _Daten["Transaktion"] = "Mitnahme";
                            _Daten["Lagerort"] =
                                versandAnweisungDataGridView.Rows[_i].Cells[Col_Lagerort.Name].Value.ToString();
                            _Daten["Stückzahl"] = versandAnweisungDataGridView.Rows[_i].Cells[Col_Stueckzahl.Name].Value.ToString();
                            _Daten["Notiz"] = versandAnweisungDataGridView.Rows[_i].Cells[Col_PosNotiz.Name].Value;
                            _Daten["VANummer"] = _VABelegung;
                            System.Random _Zufall = new System.Random();
                            // Column 10 gets a text key made of the current time, the user name
                            // and a random number from 44 to 85631.
                            _Daten[10] = DateTime.Now.ToString() + _Benutzer + _Zufall.Next(44, 85632).ToString();
                        }

                        // Surname and site are filled at this point, so _VABuchen shows no message
                        // here.
                        _VABuchen();
                        Validate();

                        //Änderungen werden gespeichert.
                        versandAnweisungBindingSource.EndEdit();
                        werkzeugentnahmeBindingSource.EndEdit();
                        spezialwerkzeugeBindingSource.EndEdit();
                        tableAdapterManager.UpdateAll(rBToolstewardV2014DeuDataSet);

                        // The owner is refreshed after each written row, not only once at the end.
                        _frmWerkzeugEntnahme._DGVAktualisieren();
                    }

                    //Anzeige der VA - Nummer in der StatusBar
                    tSS_VA_Nr.Text = "VA-Nummer: " + _VABelegung.ToString();

                    // The VA-number label is set just before this message, so the Close below
                    // skips the discard question in FormClosing.
                    MessageBox.Show("Die Versandanweisung wurde unter der VANummer: " + _VABelegung.ToString()+ " erfolgreich gespeichert"
                            , "Werkzeug wurde gespeichert.", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Suggestions are stored only after a successful save, never after a rejected
                    // or failed one.
                    _AutoComplete();
                    Close();
                }
                else
                {
                    // Lists every required field, and focus goes back to the surname box.
                    MessageBox.Show("Bitte geben Sie die u.g. Angaben an...\n\nNachnamen\n\nBaustelle\n\nBaureihe\n\nund min. 1 Werkzeug"
                            , "Speichern nicht möglich...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Nachname.Focus();
                }
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString(),"Fehler frm_NewEnt 4.0"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Removes the current grid row after a confirmation that defaults to No. A row without
        /// tool number or name, such as the placeholder, is reported as nothing to delete.
        /// RowsRemoved then renumbers the rows. No data is written until the next save.
        /// </summary>
        private void tSB_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.versandAnweisungDataGridView.CurrentRow != null)
                {
                    int _CurrentRow = this.versandAnweisungDataGridView.CurrentRow.Index;
                    object _Werkz = this.versandAnweisungDataGridView.Rows[_CurrentRow].Cells[Col_Werkzeugnummer.Name].Value;
                    object _WerBez = this.versandAnweisungDataGridView.Rows[_CurrentRow].Cells[Col_Bezeichnung.Name].Value;

                    if (_Werkz != null && _WerBez != null)
                    {
                        if (MessageBox.Show("Möchten Sie diese Zeile wirklich unwiderruflich löschen?"
                                            + "\n\nWerkzeugnr.:\t" + _Werkz.ToString() + "\nBezeichnung:\t" + _WerBez.ToString()
                                            , "Zeile löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Information
                                            , MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            //Entfernung einer Zeile
                            this.versandAnweisungDataGridView.Rows.RemoveAt(_CurrentRow);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Es ist keine Zeile zum löschen vorhanden","Zeile löschen"
                            , MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Es wurde keine Zeile zum löschen markiert.", "Zeile markieren"
                        , MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString(),"Fehler in der Anwendung.../frm_NewEnt 4.1"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Lets the user pick a header font between 8 and 12 points without effects. On OK it is
        /// applied and stored as FontConverter text under the Header key, which SchriftGrad reads
        /// on the next load. Cancel changes nothing.
        /// </summary>
        private void spalteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FontConverter _fntC = new FontConverter();
                string _fDHeader = string.Empty;

                FontDialog _fntD = new FontDialog();

                _fntD.FontMustExist = true;
                _fntD.MinSize = 8;
                _fntD.MaxSize = 12;
                _fntD.ShowEffects = false;

                _fntD.Font = versandAnweisungDataGridView.ColumnHeadersDefaultCellStyle.Font;

                if (_fntD.ShowDialog() == DialogResult.OK)
                {
                    this.versandAnweisungDataGridView.ColumnHeadersDefaultCellStyle.Font = _fntD.Font;

                    _fDHeader = _fntC.ConvertToString(versandAnweisungDataGridView.ColumnHeadersDefaultCellStyle.Font);

                    Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Window_NewEnt\Header"
                                                , "Font", _fDHeader);
                }
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString(),"Fehler in der Anwendung.../frm_NewEnt 4.2"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Lets the user pick the cell font (8 to 12 points) and text colour. On OK both are
        /// applied, and stored under the Row key as FontConverter text and as an ARGB integer.
        /// </summary>
        private void zeileToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                FontConverter _fntC = new FontConverter();
                string _fRow = string.Empty;

                FontDialog _fntD = new FontDialog();

                _fntD.FontMustExist = true;
                _fntD.MinSize = 8;
                _fntD.MaxSize = 12;
                _fntD.ShowColor = true;

                _fntD.Font = versandAnweisungDataGridView.DefaultCellStyle.Font;
                _fntD.Color = versandAnweisungDataGridView.ForeColor;

                if (_fntD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    versandAnweisungDataGridView.DefaultCellStyle.Font = _fntD.Font;
                    versandAnweisungDataGridView.ForeColor = _fntD.Color;
                    _fRow = _fntC.ConvertToString(versandAnweisungDataGridView.DefaultCellStyle.Font);

                    Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Window_NewEnt\Row"
                                                , "Font", _fRow);

                    Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Window_NewEnt\Row"
                                                , "Color", _fntD.Color.ToArgb());
                }
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString(),"Fehler in der Anwendung.../frm_NewEnt 4.3"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// After a Yes, deletes the whole window key tree: fonts, row colour, window position and
        /// suggestion lists. Column widths live under a different key and are kept. The argument
        /// false means a missing key raises no error.
        /// </summary>
        private void zurücksetzenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Möchten Sie das Layout der Tabelle zurücksetzen?", "Layout der Tabelle zurücksetzen."
                , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"ValdeTix\OutilsDeMesure\Window_NewEnt", false);

                    // The current layout stays on screen until the form is opened again, so the
                    // item is disabled to prevent a repeated reset.
                    zurücksetzenToolStripMenuItem.Enabled = false;

                    MessageBox.Show("Die Änderung wird beim nächsten starten des Fensters wirksam."
                        , "Fenster muss neu gestart werden...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString(),"Fehler in der Anwendung.../frm_NewEnt 4.4"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Eingabe von XLS Datei

        /// <summary>
        /// Lets the user pick a workbook, then loads it. User row adding is turned off first, which
        /// removes the placeholder so the loaded rows are the only grid rows. DoWork runs on the UI
        /// thread and resets the wait cursor itself.
        /// </summary>
        private void bnt_TabelleLaden_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog file_Dlg = new OpenFileDialog();

                file_Dlg.Title = "Werkezugliste suchen...";

                file_Dlg.Filter = "Excel-Arbeitsmappe (*.xlsx)|*.xlsx|All files (*.*)|*.*";
              
                if (file_Dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    versandAnweisungDataGridView.AllowUserToAddRows = false;

                    this.Cursor = Cursors.AppStarting;
                    this.Pfad = file_Dlg.FileName;

                    DoWork();
                }
            }
            catch (Exception _e1)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(_e1.Message.ToString()+"\n\nFC: " + _e1.HResult
                    ,"frm_NewEnt 5.0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #region Kopfdaten
        /// <summary>
        /// Liest die Arbeitsmappe unter Pfad: Kopfdaten, dann ab Zeile 6 je Zeile A Werkzeugnummer,
        /// B Bezeichnung, C Stückzahl, D Notiz bis zur ersten leeren Werkzeugnummer; danach wird
        /// jede Zeile wie eine Eingabe geprüft.
        /// </summary>
        private void DoWork()
        {
            try
            {
                // Starts Excel through COM interop and takes the active sheet of the opened
                // workbook, so Excel must be installed on the machine.
                Microsoft.Office.Interop.Excel.Application _xls = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Worksheet _ws = _xls.Workbooks.Open(Pfad).ActiveSheet;
                tSSInfoLabel.Text = System.IO.Path.GetFileName(Pfad);
                Kopfdaten(_ws);

                // Reads sheet rows from 6 on until column A is empty. Sheet row 6 becomes # 10 and
                // row 7 becomes # 20. Each cell is read as displayed text.
                for (int z = 6; _ws.Range["A" + z, "A" + z].Value2 != null; z++)
                {
                    DataGridViewRow _zeile = versandAnweisungDataGridView.Rows[versandAnweisungDataGridView.Rows.Add()];
                    _zeile.Cells[Col_Index.Name].Value = (z - 5) * 10;
                    _zeile.Cells[Col_Werkzeugnummer.Name].Value = _ws.Range["A" + z, "A" + z].Text;
                    _zeile.Cells[Col_Bezeichnung.Name].Value = _ws.Range["B" + z, "B" + z].Text;
                    _zeile.Cells[Col_Stueckzahl.Name].Value = _ws.Range["C" + z, "C" + z].Text;
                    _zeile.Cells[Col_PosNotiz.Name].Value = _ws.Range["D" + z, "D" + z].Text;
                }
                // Quit ends the Excel instance once all rows are copied into the grid.
                _xls.Quit();

                tSSLabelProg.Text = "Werkzeuge prüfen";
                // Every grid row is checked with a 1-based number, including rows entered before
                // the load. _WerkzeugPruefen subtracts one, and the progress bar counts up to
                // RowCount.
                prgBar.Maximum = versandAnweisungDataGridView.RowCount;
                for (int i = 1; i <= versandAnweisungDataGridView.RowCount; i++)
                {
                    _WerkzeugPruefen(i);
                    prgBar.Value = i;
                }
                tSSLabelProg.Text = versandAnweisungDataGridView.RowCount + " Zeilen geladen";
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString() + "\n\nFC: " + _e1.HResult
                    , "frm_NewEnt 5.2", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The cursor is reset after both success and failure, because the catch above does not
            // return.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads the header cells: B1 surname, B2 account, B3 site, B4 series, D1 order date. A
        /// filled cell is copied as displayed text and its box is made read-only, so the sheet's
        /// value is kept. An empty cell leaves its box editable. Date and user are always set.
        /// </summary>
        private void Kopfdaten(Microsoft.Office.Interop.Excel.Worksheet ws)
        {
            try
            {
                string Nachname = String.Empty;
                string Kontierung = String.Empty;
                string Baustelle = String.Empty;
                string _Baureihe = String.Empty;
                string _Bestelldatum;

                DateTime localDate = DateTime.Now;

                // Both range arguments build the same address, such as "B1", so each range is a
                // single cell.
                Microsoft.Office.Interop.Excel.Range rangeNachname = ws.Range["B" + "1", "B" + 1];
                Microsoft.Office.Interop.Excel.Range rangeKontierung = ws.Range["B" + "2", "B" + 2];
                Microsoft.Office.Interop.Excel.Range rangeBaustelle = ws.Range["B" + "3", "B" + 3];
                Microsoft.Office.Interop.Excel.Range rangeBaureihe = ws.Range["B" + "4", "B" + 4];
                Microsoft.Office.Interop.Excel.Range rangeBestelldatum = ws.Range["D" + "1", "D" + 1];

                //Nachname
                if (rangeNachname.Value2 != null)
                {
                    Nachname = rangeNachname.Text;
                    txt_Nachname.Text = Nachname;
                    txt_Nachname.ReadOnly = true;
                }

                //Kontierung
                if (rangeKontierung.Value2 != null)
                {
                    Kontierung = rangeKontierung.Text;
                    txt_Kontierung.Text = Kontierung;
                    txt_Kontierung.ReadOnly = true;
                }

                //Baustelle/Auftragsnummer
                if (rangeBaustelle.Value2 != null)
                {
                    Baustelle = rangeBaustelle.Text;
                    txt_Baustelle.Text = Baustelle;
                    txt_Baustelle.ReadOnly = true;
                }

                //Baureihe
                if (rangeBaureihe.Value2 != null)
                {
                    _Baureihe = rangeBaureihe.Text;
                    txt_Baureihe.Text = _Baureihe;
                    txt_Baureihe.ReadOnly = true;
                }

                //Bestelldatum
                if (rangeBestelldatum.Value2 != null)
                {
                    _Bestelldatum = rangeBestelldatum.Text;
                    txt_Bestelldatum.Text = _Bestelldatum;
                    txt_Bestelldatum.ReadOnly = true;
                }

                //Die Kopfdaten werden auf die Versandanweisung übertragen
                txt_Datum.Text = localDate.ToShortDateString() + "/" + localDate.ToLongTimeString(); // aktuelles Datum
                txt_User.Text = _Benutzer; // aktueller User
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString() + "\n\nFC: " + _e1.HResult
                    , "frm_NewEnt 5.1",MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            }
        #endregion

        #region Werkezuge prüfen
        /// <summary>
        /// Sheet-load version of CellEndEdit followed by CellValidated for one row: lookup,
        /// duplicate carry-over, colouring and locking, then the quantity check. Here the quantity
        /// check runs last, so _inDB and _aktuellerBestand come from this row's own lookup.
        /// </summary>
        private void _WerkzeugPruefen(int _Zeile)
        {
            try
            {
                //Variable
                string _ersterInfof = string.Empty; //Hilfsvariable, die den Stand der Produktinfo speichert.
                DataRowView _drSuche = null;
                int _suchePosition = -1;
                string _wkNr = string.Empty;

                // _Zeile arrives 1-based from DoWork and becomes a grid index here.
                _Zeile--;
                if (versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Werkzeugnummer.Name].Value != null)
                {
                    //Suche in Spezialwerkzeugtabelle nach Werkzeugnummer
                    _suchePosition = this.spezialwerkzeugeBindingSource.Find("Werkzeugnummer", this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Werkzeugnummer.Name].Value.ToString());
                    _wkNr = this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Werkzeugnummer.Name].Value.ToString();
                }
                //Überprüft ob eine Eingabe vorhanden ist
                if (_wkNr != string.Empty)
                {
                    this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Werkzeugnummer.Name].Value =
                        this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Werkzeugnummer.Name].Value.ToString().ToUpper(); //Große Buchstaben

                    //Falls ein neuer Wert eingegeben wurde und diser nicht in der DB steht, wird die Bezeichnungsspalte
                    if (_suchePosition == -1)
                    {
                        this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Bezeichnung.Name].ReadOnly = false;
                        this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Verfuegbar.Name].Value = "0";
                        this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Rest.Name].Value = "0";
                        this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_PosTyp.Name].Value = "YDTX";
                        this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Lagerort.Name].Value = "n/a";

                        if (this.tSL_Lagerbezug.Text == "mit Lagerbezug")
                        {
                            this.versandAnweisungDataGridView.Rows[_Zeile].ErrorText = " Es konnte kein Eintrag ''" + _wkNr
                                + "'' gefunden werden, somit ist keine Buchung möglich!";

                            // An unknown tool with stock reference also disables the save button
                            // for the whole form.
                            this.tST_Save.Enabled = false;
                        }
                        _inDB = false;
                    }
                    else
                    {
                        // As in CellEndEdit, columns 0, 3 and 4 of the found record give name,
                        // stock and storage place.
                        this.spezialwerkzeugeBindingSource.Position = _suchePosition;
                        _drSuche = ((System.Data.DataRowView)(this.spezialwerkzeugeBindingSource.Current));
                        _aktuellerBestand = Convert.ToInt16(_drSuche[3]);

                        lbl_Vorweg.Visible = false;

                        this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Bezeichnung.Name].Value = _drSuche[0].ToString();
                        this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Bezeichnung.Name].ReadOnly = true;
                        this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Verfuegbar.Name].Value = _aktuellerBestand.ToString();

                        if (this.tSL_Lagerbezug.Text == "mit Lagerbezug")
                        {
                            this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_PosTyp.Name].Value = "YDLX";
                        }
                        else
                        {
                            this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_PosTyp.Name].Value = "YDTX";
                        }

                        this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Lagerort.Name].Value = _drSuche[4].ToString();
                        this.versandAnweisungDataGridView.Rows[_Zeile].ErrorText = string.Empty;

                        _inDB = true;

                        //Überprüft ob mehere Zeilen mit dem gleichen Werkzeug besteht.
                        if (_inDB)
                        {
                            // A second row for the same tool is checked against what the rows
                            // before it have left (all rows are loaded, so only those before _Zeile).
                            for (int i = 0; i < _Zeile; i++)
                            {
                                if (this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Werkzeugnummer.Name].Value.ToString()
                                    == this.versandAnweisungDataGridView.Rows[i].Cells[Col_Werkzeugnummer.Name].Value.ToString())
                                {
                                    this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Verfuegbar.Name].Value =
                                        this.versandAnweisungDataGridView.Rows[i].Cells[Col_Rest.Name].Value;

                                    _ersterInfof = this.versandAnweisungDataGridView.Rows[i].Cells[Col_Rest.Name].Value.ToString();

                                    if (_ersterInfof != string.Empty)
                                    {
                                        _aktuellerBestand = Convert.ToInt16(_ersterInfof);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Eingabe fehlt.");
                                    }
                                }
                            }
                        }
                    }
                }
                else if (!this.versandAnweisungDataGridView.Rows[_Zeile].ReadOnly) // überprüft ob die Zeile gesperrt ist.
                {
                        this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Werkzeugnummer.Name].ErrorText = "Eingabe fehlt5";
                }

                //Falls die Stückzahl vorhanden ist, werden die Zellen der Zeile gesperrt
                if ((versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Werkzeugnummer.Name].Value != null)
                    && (versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Rest.Name].Value != null)
                    && (versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Stueckzahl.Name].Value != null))
                {
                    // Wheat is the colour left when the type is neither YDLX nor YDTX.
                    this.versandAnweisungDataGridView.Rows[_Zeile].DefaultCellStyle.BackColor = System.Drawing.Color.Wheat;
                    if (versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_PosTyp.Name].Value.ToString() == "YDLX")
                    {
                        versandAnweisungDataGridView.Rows[_Zeile].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                    }
                    if (versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_PosTyp.Name].Value.ToString() == "YDTX")
                    {
                        versandAnweisungDataGridView.Rows[_Zeile].DefaultCellStyle.BackColor = System.Drawing.Color.LightSkyBlue;
                    }

                    //Die Zellen der aktuellen Zeile werden gesperrt.
                    this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Werkzeugnummer.Name].ReadOnly = true;
                    this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Bezeichnung.Name].ReadOnly = true;
                    this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Stueckzahl.Name].ReadOnly = true;
                    // Unlike in CellEndEdit, no next row is opened. The row itself stays not
                    // read-only while its three input cells are locked.
                    this.versandAnweisungDataGridView.Rows[_Zeile].ReadOnly = false;
                    this.versandAnweisungDataGridView.Rows[_Zeile].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightGreen;
                }

                //Die Stückzahl wird an den Verfügbaren Bestand angepasst, 
                //falls der Wert im Bestand zu hoch ist.
                if (this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Stueckzahl.Name].Value != null)
                {
                    int _Wert = Convert.ToInt16(this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Stueckzahl.Name].Value);

                    if (_inDB) //Der eingegebene Wert wird nur bei Werkzeugen, die in der DB sind dargestellt.
                    {
                        // Same rule as in CellValidated: stock 5 and quantity 2 give a remainder
                        // of 3, and the type follows the total and the stock reference.
                        if ((_aktuellerBestand - _Wert) >= 0)
                        {
                            Int16 _Verfuegbar = Convert.ToInt16(this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Verfuegbar.Name].Value);

                            this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Rest.Name].Value =
                                _aktuellerBestand - _Wert;

                            if (_Verfuegbar == 0) //Ist der Gesamtbestand 0 wird PosTyp immer auf YDTX gestellt
                            {
                                this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_PosTyp.Name].Value = "YDTX";
                            }
                            else if (tSL_Lagerbezug.Text == "mit Lagerbezug")
                            {
                                this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_PosTyp.Name].Value = "YDLX";
                            }
                            else
                            {
                                this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_PosTyp.Name].Value = "YDTX";
                            }
                            lbl_Vorweg.Visible = false;
                        }
                        else if (tSL_Lagerbezug.Text == "mit Lagerbezug")
                        {
                            MessageBox.Show("Bedarf:\t" + this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Stueckzahl.Name].Value.ToString() + "\nBestand:\t"
                            + this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Verfuegbar.Name].Value.ToString()
                            + "\n\nDer Bedarf wird dem Lagerbestand angepasst!", "Lagermenge zu gering",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                            this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Stueckzahl.Name].Value =
                                this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Verfuegbar.Name].Value;
                            this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Rest.Name].Value = 0;
                            
                            if (this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Stueckzahl.Name].Value.ToString() == "0")
                            {
                                this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_PosTyp.Name].Value = "YDTX";
                            }
                        }
                        else
                        {
                            // Without stock reference the loaded quantity stays, and the remainder
                            // is set to 0.
                            this.versandAnweisungDataGridView.Rows[_Zeile].Cells[Col_Rest.Name].Value = 0;
                        }
                    }
                }
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message.ToString(), "Fehler in der Anwendung.../frm_NewEnt 6.0"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #endregion
    }

}
