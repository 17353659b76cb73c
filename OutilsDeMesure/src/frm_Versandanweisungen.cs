/*
 * Shows the shipping-instruction positions of the VersandAnweisung table in a read-only grid
 * inside a docking window, with editing and two print views. _DGVAktualisieren refills the table
 * and sets the buttons from the row count and the key given by _Schluessel. The form reads that
 * key when it loads, so _Schluessel has to be called before then for the edit button to follow it.
 * Both print builders read rows through the binding source, copy their fields as text into a new
 * frm_Druck and show it modally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace OutilsDeMesure
{
    public partial class frm_Versandanweisungen : DockContent
    {
        private mdi_Main _MainWindow;
        private string _Benutzer;
        /// <summary>
        /// Stays 0 until _Schluessel is called, which keeps editing off.
        /// </summary>
        private int _Key;

        public frm_Versandanweisungen(mdi_Main _thisMain)
        {
            _MainWindow = _thisMain;
            InitializeComponent();
        }

        internal void _Schluessel(string _User, int _Schluessel)
        {
            _Benutzer = _User;
            _Key = _Schluessel;
        }

        /// <summary>
        /// Lädt alle Positionen neu; frm_VAAendern ruft es nach dem Speichern auf.
        /// </summary>
        internal void _DGVAktualisieren()
        {
            try
            {
                versandAnweisungTableAdapter.Connection.ConnectionString = new Passing().DBPfadTools();
                versandAnweisungTableAdapter.Fill(rBToolstewardV2014DeuDataSet.VersandAnweisung);

                // Counting through the binding source gives the rows the grid shows. For example,
                // _Key 2 with one row enables editing, while _Key 0 or 1 leaves it off. The print
                // buttons need only one row.
                bool _vorhanden = versandAnweisungBindingSource.Count > 0;
                // Schlüssel 1 darf nur lesen.
                bnt_Aendern.Enabled = _vorhanden && _Key > 1;
                bnt_Drucken.Enabled = bnt_DruckenDetail.Enabled = _vorhanden;
                // For twelve rows the label reads "Positionen: 12".
                tSL_Anzahl.Text = "Positionen: " + versandAnweisungBindingSource.Count;
            }
            catch (Exception _e1)
            {
                // The error is shown and not rethrown, so a failed refill does not stop the form
                // from loading.
                MessageBox.Show(_e1.Message, "Fehler in der Anwendung.../frm_VA 0.1", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void frm_Versandanweisungen_Load(object sender, EventArgs e)
        {
            _DGVAktualisieren();
        }

        private void versandAnweisungDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Der Schlüssel (ID) bleibt verborgen.
            versandAnweisungDataGridView.Columns["ID"].Visible = false;
        }

        /// <summary>
        /// Die VA-Nummer der markierten Position.
        /// </summary>
        private string _VANummer()
        {
            // Current is the row selected in the grid. With no rows there is none to read, which
            // is why the buttons that call this are disabled on an empty list.
            return ((DataRowView)versandAnweisungBindingSource.Current)["VANummer"].ToString();
        }

        private void bnt_Aendern_Click(object sender, EventArgs e)
        {
            try
            {
                new frm_VAAendern(_VANummer(), this).ShowDialog();
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message, "Fehler in der Anwendung.../frm_VA 1.0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void bnt_Refresh_Click(object sender, EventArgs e)
        {
            _DGVAktualisieren();
        }

        /// <summary>
        /// Alle angezeigten Positionen als Liste für frm_Druck.
        /// </summary>
        private frm_Druck _Druckliste()
        {
            frm_Druck _druck = new frm_Druck();
            // Rows come in the binding source's order, one list line per position, each field
            // passed as text.
            foreach (DataRowView _z in versandAnweisungBindingSource)
            {
                _druck.textVersandanweisungListeUebergeben(_z["Pos"].ToString(), _z["VANummer"].ToString(), _z["Werkzeugnummer"].ToString(),
                    _z["Bezeichnung"].ToString(), _z["Stückzahl"].ToString(), _z["Lagerort"].ToString(), _z["Nachname"].ToString(),
                    _z["Baustelle"].ToString(), _z["Baureihe"].ToString(), _z["Notiz"].ToString());
            }
            _druck.Text = "Liste - Versandanweisung drucken oder speichern";
            _druck._Filename = "Versandanweisungen";
            _druck.gsBenutzerName = _Benutzer;
            return _druck;
        }

        /// <summary>
        /// Die markierte Versandanweisung: Kopf aus ihrer ersten Position, dann jede Position.
        /// </summary>
        private frm_Druck _DruckDetail()
        {
            string _nr = _VANummer();
            bool _kopf = false;
            frm_Druck _druck = new frm_Druck();
            foreach (DataRowView _z in versandAnweisungBindingSource)
            {
                // Rows of other instructions are skipped; the match compares VANummer as text.
                if (_z["VANummer"].ToString() != _nr)
                {
                    continue;
                }
                // The header is filled once, from the first matching row; later rows add only
                // their position fields.
                if (!_kopf)
                {
                    _druck.Kopf(_nr, _z["Nachname"].ToString(), _z["Baustelle"].ToString(), _z["Baureihe"].ToString(), _z["Incoterms"].ToString(),
                        _z["Ort"].ToString(), _z["Versandbed"].ToString(), _z["Versandart"].ToString(), _z["Adresse"].ToString());
                    _kopf = true;
                }
                _druck.textVersandanweisungDetailsUebergeben(_z["Pos"].ToString(), _z["Werkzeugnummer"].ToString(), _z["Bezeichnung"].ToString(),
                    _z["Stückzahl"].ToString(), _z["Lagerort"].ToString(), _z["Notiz"].ToString());
            }
            _druck.Text = "Detail - Versandanweisung drucken oder speichern";
            // For VANummer "17" the file name prefix becomes "VA17_".
            _druck._Filename = "VA" + _nr + "_";
            _druck.gsBenutzerName = _Benutzer;
            return _druck;
        }

        private void bnt_Drucken_Click(object sender, EventArgs e)
        {
            try
            {
                _Druckliste().ShowDialog();
            }
            catch (Exception _e1)
            {
                // Each handler uses its own caption code, so the message shows which action
                // failed.
                MessageBox.Show(_e1.Message, "Fehler in der Anwendung.../frm_VA 2.0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void bnt_DruckenDetail_Click(object sender, EventArgs e)
        {
            try
            {
                _DruckDetail().ShowDialog();
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message, "Fehler in der Anwendung.../frm_VA 2.1", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
