/*
 * Lists the rows of one log table in a grid and hands them to frm_Druck for printing. Load selects
 * the first combo entry, which raises SelectedIndexChanged. That event is wired to
 * bnt_Refresh_Click, so the first table loads as soon as the window opens. Each refresh replaces
 * _Tabelle, and printing reads whichever table was loaded last. The table name picked in the combo
 * serves three purposes: it is the SQL table name, it selects the print layout, and it forms part
 * of the file name.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace OutilsDeMesure
{
    /// <summary>
    /// Shows one table of ActionLog.mdb at a time, chosen in the tool bar, and prints it.
    /// </summary>
    public partial class frm_ActionLog : DockContent
    {
        /// <summary>
        /// Starts empty and unnamed; a print before any refresh loops over no rows and opens an
        /// empty dialog.
        /// </summary>
        private DataTable _Tabelle = new DataTable();

        public frm_ActionLog()
        {
            InitializeComponent();
        }

        private void frm_ActionLog_Load(object sender, EventArgs e)
        {
            tSCB_Tabelle.SelectedIndex = 0;
        }

        private void bnt_Refresh_Click(object sender, EventArgs e)
        {
            try
            {
                // The combo is a DropDownList, so the name can only be one of its five items.
                _Tabelle = new DataTable(tSCB_Tabelle.Text);
                // Fill opens and closes the connection by itself; the using block then disposes
                // it.
                using (OleDbConnection _cn = new OleDbConnection(new Passing().DBActionLog()))
                    new OleDbDataAdapter("SELECT * FROM " + _Tabelle.TableName, _cn).Fill(_Tabelle);
                dgv_ActionLog.DataSource = _Tabelle;
                // For example, 12 rows of Benutzer give the title "ActionLog: Benutzer (12)".
                Text = "ActionLog: " + _Tabelle.TableName + " (" + _Tabelle.Rows.Count + ")";
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_ActionLog 1.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bnt_Drucken_Click(object sender, EventArgs e)
        {
            try
            {
                frm_Druck _newDruck = new frm_Druck();
                // Numbers the rows from 1 in table order.
                int _Pos = 0;
                foreach (DataRow _Zeile in _Tabelle.Rows)
                {
                    // Captures the current row. A column name that the table lacks makes the
                    // indexer throw, which ends the whole print at the catch. A DBNull value
                    // prints as an empty string.
                    string W(string _Spalte) => _Zeile[_Spalte].ToString();
                    _Pos++;
                    // A table name that matches no case adds nothing, but _Pos still counts that
                    // row.
                    switch (_Tabelle.TableName)
                    {
                        case "Prueflinge":
                            _newDruck.textActionLogPrueflingeUebergeben(_Pos, W("Aktion"), W("Wer"), W("SNAktuell"), W("Bezeichnung"), W("Seriennummer"), W("Lehre"), W("Nennmass"), W("Status"), W("FälligAm"), W("Lagerort"), W("VerliehenAn"), W("MitnahmeAm"), W("RückgabeAm"), W("Notiz"));
                            break;
                        case "Spezialwerkzeuge":
                            _newDruck.textActionLogSpezialwerkzeuegUebergeben(_Pos, W("Aktion"), W("Wer"), W("SNAktuell"), W("Werkzeugnummer"), W("Bezeichnung"), W("Baureihe"), W("Bestand"), W("SPB"), W("Lagerort"), W("Geaendert"), W("Notiz"));
                            break;
                        case "Versandanweisung":
                            _newDruck.textActionLogVAUebergeben(_Pos, W("Aktion"), W("Wer"), W("VA"), W("Nachname"), W("Auftrag"));
                            break;
                        case "Benutzer":
                            _newDruck.textActionLogUserUebergeben(_Pos, W("Aktion"), W("Wer"), W("Current_User"), W("Personalnr_User"), W("Mandant_User"), W("Schuessel_User"));
                            break;
                        case "Dokumente":
                            _newDruck.textActionLogDokuUebergeben(_Pos, W("Aktion"), W("Wer"), W("SN_Doku"), W("Description_Doku"), W("FileName_Doku"));
                            break;
                    }
                }
                _newDruck.Text = "ActionLog " + _Tabelle.TableName + " drucken oder speichern";
                // For example, the Benutzer table gives "ActionLogBenutzer".
                _newDruck._Filename = "ActionLog" + _Tabelle.TableName;
                _newDruck.gsBenutzerName = Environment.UserName;
                _newDruck.ShowDialog();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_ActionLog 2.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm_ActionLog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                RBSettings _Settings = new RBSettings();
                Help.ShowHelp(this, _Settings._HelpFile(), "74_ActionLog.htm");
            }
        }
    }
}
