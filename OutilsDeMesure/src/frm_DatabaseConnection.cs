/*
 * Fills a list view with one status row per database when the form loads, and opens a help page on
 * F1. Each row comes from _Eintrag. It first checks that the configured file exists, then opens
 * the connection string and counts the rows of one table. Any failure becomes the row's status
 * text instead of an exception, so one broken database does not stop the rows after it.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace OutilsDeMesure
{
    public partial class frm_DatabaseConnection : Form
    {
        public frm_DatabaseConnection()
        {
            InitializeComponent();
        }

        private void frm_DatabaseConnection_Load(object sender, EventArgs e)
        {
            try
            {
                Passing _passing = new Passing();
                // Each call pairs a file path with the connection string for the same database;
                // the path only decides whether a connection is tried at all.
                _Eintrag("Benutzer", _passing._PfadDBUser, _passing.DBPfadMandant(), "Users");
                _Eintrag("Werkzeuge", _passing._PfadDBTool, _passing.DBPfadTools(), "Spezialwerkzeuge");
                _Eintrag("Dokumente", _passing._PfadDBDocuments, _passing.DBDocuments(), "Documents");
                _Eintrag("ActionLog", _passing._PfadDBActionLog, _passing.DBActionLog(), "Prueflinge");
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_DatabaseConnection 1.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A database counts as open when a table it must hold can be read.
        /// </summary>
        private void _Eintrag(string _Name, string _Pfad, string _Verbindung, string _Tabelle)
        {
            string _Zustand;
            // A missing file skips the connection attempt, so the row reads as not found instead
            // of showing a provider error.
            if (!File.Exists(_Pfad))
                _Zustand = "Datei nicht gefunden";
            else
                try
                {
                    using (OleDbConnection _cn = new OleDbConnection(_Verbindung))
                    {
                        _cn.Open();
                        // The count goes into the status text: 12 rows in Users gives "geöffnet,
                        // 12 Einträge in Users".
                        _Zustand = "geöffnet, " + new OleDbCommand("SELECT COUNT(*) FROM " + _Tabelle, _cn).ExecuteScalar() + " Einträge in " + _Tabelle;
                    }
                }
                catch (Exception Ex)
                {
                    _Zustand = "Fehler: " + Ex.Message;
                }
            lV_Datenbanken.Items.Add(new ListViewItem(new string[] { _Name, _Pfad, _Zustand }));
        }

        private void frm_DatabaseConnection_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                RBSettings _Settings = new RBSettings();
                Help.ShowHelp(this, _Settings._HelpFile(), "85_Datenbanken.htm");
            }
        }
    }
}
