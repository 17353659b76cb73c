/*
 * Shows the tool withdrawals from the database in a docked grid and lets the user reload them,
 * book new ones, import them from Excel or print them. The caller must pass the user name and
 * access key through _Schluessel before the form loads, because loading already reads the key to
 * enable the buttons. _DGVAktualisieren is the single reload path: the Load event, the refresh
 * button and the booking and Excel dialogs all call it. Printing copies the rows that the grid's
 * binding source holds into a new frm_Druck.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace OutilsDeMesure
{
    public partial class frm_Werkzeugentnahme : DockContent
    {
        private mdi_Main _MainWindow;
        private string _Benutzer;
        /// <summary>
        /// Access level; it stays 0 until _Schluessel is called, and 0 leaves booking and Excel
        /// import disabled.
        /// </summary>
        private int _Key;

        public frm_Werkzeugentnahme(mdi_Main _thisMain)
        {
            _MainWindow = _thisMain;
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the form's Load event, since that reload decides the buttons from _Key.
        /// </summary>
        internal void _Schluessel(string _User, int _Schluessel)
        {
            _Benutzer = _User;
            _Key = _Schluessel;
        }

        /// <summary>
        /// Lädt die Entnahmen neu; frm_NewEntnahme und frm_Excel rufen es nach dem Buchen auf.
        /// </summary>
        internal void _DGVAktualisieren()
        {
            try
            {
                // The connection string is set again before every Fill, so each reload uses the
                // path that Passing returns at that moment.
                werkzeugentnahmeTableAdapter.Connection.ConnectionString = new Passing().DBPfadTools();
                werkzeugentnahmeTableAdapter.Fill(rBToolstewardV2014DeuDataSet.Werkzeugentnahme);

                // Schlüssel 1 darf nur lesen.
                bnt_Buchen.Enabled = bnt_Excel.Enabled = _Key > 1;
                // Counted after Fill, so printing is enabled only while at least one withdrawal is
                // listed.
                bnt_Drucken.Enabled = werkzeugentnahmeBindingSource.Count > 0;
                tSL_Anzahl.Text = "Entnahmen: " + werkzeugentnahmeBindingSource.Count;
            }
            catch (Exception _e1)
            {
                // The tag "0.1" marks a load error and sets it apart from the print error "1.0".
                MessageBox.Show(_e1.Message, "Fehler in der Anwendung.../frm_WeEn 0.1", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void frm_Werkzeugentnahme_Load(object sender, EventArgs e)
        {
            _DGVAktualisieren();
        }

        /// <summary>
        /// Runs after every rebinding, such as after each Fill, so the ID column is hidden again
        /// each time.
        /// </summary>
        private void werkzeugentnahmeDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Der Schlüssel (ID) bleibt verborgen.
            werkzeugentnahmeDataGridView.Columns["ID"].Visible = false;
        }

        private void bnt_Buchen_Click(object sender, EventArgs e)
        {
            // The dialog gets this form so it can reload the grid. It receives only the user name,
            // not the key.
            frm_NewEntnahme _neu = new frm_NewEntnahme(this);
            _neu._Schluessel(_Benutzer);
            _neu.ShowDialog();
        }

        private void bnt_Excel_Click(object sender, EventArgs e)
        {
            frm_Excel _liste = new frm_Excel(this);
            _liste._Schluessel(_Benutzer);
            _liste.ShowDialog();
        }

        private void bnt_Refresh_Click(object sender, EventArgs e)
        {
            _DGVAktualisieren();
        }

        /// <summary>
        /// Übergibt die angezeigten Entnahmen an frm_Druck; das Mitnahmedatum ist die Buchung.
        /// </summary>
        private frm_Druck _Druckliste()
        {
            frm_Druck _druck = new frm_Druck();
            // Rows are numbered from 1 and follow the binding source, so the list matches the
            // order the grid shows. DBNull fields become empty strings through ToString.
            for (int i = 0; i < werkzeugentnahmeBindingSource.Count; i++)
            {
                DataRowView _z = (DataRowView)werkzeugentnahmeBindingSource[i];
                _druck.textWerkzeugentnahmeUebergeben(i + 1, _z["Nachname"].ToString(), _z["Werkzeugnummer"].ToString(),
                    _z["Bezeichnung"].ToString(), _z["Baustelle"].ToString(), _z["Stückzahl"].ToString(), _z["Lagerort"].ToString(),
                    _z["Transaktion"].ToString(), _z["Mitnahme"].ToString(), _z["Notiz"].ToString(), _z["VANummer"].ToString());
            }
            _druck.Text = "Baustellenversorgung drucken oder speichern";
            _druck._Filename = "Baustellenversorgung";
            _druck.gsBenutzerName = _Benutzer;
            return _druck;
        }

        private void bnt_Drucken_Click(object sender, EventArgs e)
        {
            try
            {
                // The list is built inside the try block, so a missing column is reported like any
                // print failure.
                _Druckliste().ShowDialog();
            }
            catch (Exception _e1)
            {
                MessageBox.Show(_e1.Message, "Fehler in der Anwendung.../frm_WeEn 1.0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
