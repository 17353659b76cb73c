/*
 * Lists the Users table in a grid and lets the user create, change and delete users and print the
 * list. Each write goes straight to the database through a parameterized OleDb command and is then
 * logged in the action log, after which the grid is reloaded from the database. Selecting a row
 * copies its name and key into the input fields, and the change button writes them back to that
 * row's ID. On load, when _isNewUser is set, the current Windows user is created before the list
 * is read.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace OutilsDeMesure
{
    public partial class UserForm : DockContent
    {
        /// <summary>
        /// Name of the acting user: set by Schluessel_Uebergeben or _ErsterBenutzer, written into
        /// the Wer field of every log entry and passed on to the print form.
        /// </summary>
        private string _Benutzer;
        private Passing _passing = new Passing();
        /// <summary>
        /// Rows shown in the grid; _Laden clears and refills them.
        /// </summary>
        private DataTable _Users = new DataTable("Users");

        /// <summary>
        /// Set by mdi_Main.AutoStart when the Users table is empty: the form then creates the
        /// current Windows user with key 3.
        /// </summary>
        internal bool _isNewUser;

        public UserForm()
        {
            InitializeComponent();
            // Index 0 preselects key "1", so the buttons always find a number in
            // cB_Schluessel.Text.
            cB_Schluessel.SelectedIndex = 0;
        }

        internal void Schluessel_Uebergeben(string BenutzerName)
        {
            _Benutzer = BenutzerName;
        }

        private void UserForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The user is created before loading so the new row already shows in the grid.
                if (_isNewUser)
                    _ErsterBenutzer();
                _Laden();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../UserForm 1.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The first user is the Windows logon name with the full key 3.
        /// </summary>
        private void _ErsterBenutzer()
        {
            // _Benutzer keeps the original case for the log, while the stored name is lowercased.
            _Benutzer = Environment.UserName;
            _Anlegen(Environment.UserName.ToLower(), 3);
            Text = "Benutzer ''" + Environment.UserName.ToLower() + "'' mit Schlüssel 3 angelegt";
        }

        private void _Laden()
        {
            _Users.Clear();
            // Fill opens the connection itself and closes it again; using disposes it afterwards.
            using (OleDbConnection _cn = new OleDbConnection(_passing.DBPfadMandant()))
                new OleDbDataAdapter("SELECT ID, Benutzer, Schluessel FROM Users", _cn).Fill(_Users);
            dgv_Benutzer.DataSource = _Users;
        }

        private object _Ausfuehren(string _Verbindung, string _Sql, params object[] _Werte)
        {
            using (OleDbConnection _cn = new OleDbConnection(_Verbindung))
            {
                OleDbCommand _cmd = new OleDbCommand(_Sql, _cn);
                foreach (object _Wert in _Werte)
                    _cmd.Parameters.AddWithValue("@Wert", _Wert);
                _cn.Open();
                return _cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Each change of a user is logged in ActionLog.mdb, table Benutzer, in the fields that
        /// frm_Druck.textActionLogUserUebergeben prints.
        /// </summary>
        private void _Protokoll(string _Aktion, object _ID, string _Name, object _Key)
        {
            // Wer joins the acting user, " / ", the short date, "-" and the long time; ID and key
            // are stored as text.
            _Ausfuehren(_passing.DBActionLog(), "INSERT INTO Benutzer(Aktion, Wer, Current_User, Personalnr_User, Mandant_User, Schuessel_User) VALUES(?, ?, ?, ?, ?, ?)",
                _Aktion, _Benutzer + " / " + DateTime.Now.ToShortDateString() + "-" + DateTime.Now.ToLongTimeString(),
                _Name, _ID.ToString(), Environment.UserDomainName, _Key.ToString());
        }

        private void _Anlegen(string _Name, int _Key)
        {
            _Ausfuehren(_passing.DBPfadMandant(), "INSERT INTO Users(Benutzer, Schluessel) VALUES(?, ?)", _Name, _Key);
            // The new row's ID is read as the largest ID in Users after the insert.
            _Protokoll("Added", _Ausfuehren(_passing.DBPfadMandant(), "SELECT MAX(ID) FROM Users"), _Name, _Key);
        }

        /// <summary>
        /// The name is stored lowercased, as mdi_Main looks up the Windows logon name. An empty
        /// name is refused.
        /// </summary>
        private string _NameAusEingabe()
        {
            string _Name = txt_Benutzer.Text.Trim().ToLower();
            // Only warns; the empty name is still returned, and callers check it and stop.
            if (_Name == string.Empty)
                MessageBox.Show("Bitte geben Sie den Windows-Anmeldenamen des Benutzers ein.", "Benutzer fehlt", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return _Name;
        }

        private void bnt_Anlegen_Click(object sender, EventArgs e)
        {
            try
            {
                string _Name = _NameAusEingabe();
                if (_Name == string.Empty)
                    return;
                // The key is the combo box text "1", "2" or "3", converted to int.
                _Anlegen(_Name, Convert.ToInt32(cB_Schluessel.Text));
                _Laden();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../UserForm 2.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bnt_Aendern_Click(object sender, EventArgs e)
        {
            try
            {
                string _Name = _NameAusEingabe();
                // With no row selected there is no ID to change, so nothing is done.
                if (_Name == string.Empty || dgv_Benutzer.CurrentRow == null)
                    return;
                object _ID = dgv_Benutzer.CurrentRow.Cells["ID"].Value;
                // Values in ? order: name, key, then the ID of the selected row.
                _Ausfuehren(_passing.DBPfadMandant(), "UPDATE Users SET Benutzer = ?, Schluessel = ? WHERE ID = ?", _Name, Convert.ToInt32(cB_Schluessel.Text), _ID);
                // The log takes the key as the combo box text.
                _Protokoll("Changed", _ID, _Name, cB_Schluessel.Text);
                _Laden();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../UserForm 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bnt_Loeschen_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv_Benutzer.CurrentRow == null)
                    return;
                DataGridViewCellCollection _Zeile = dgv_Benutzer.CurrentRow.Cells;
                // Button2 makes No the default answer, so Enter does not delete.
                if (MessageBox.Show("Möchten Sie den Benutzer ''" + _Zeile["Benutzer"].Value + "'' wirklich löschen?", "Benutzer löschen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    _Ausfuehren(_passing.DBPfadMandant(), "DELETE FROM Users WHERE ID = ?", _Zeile["ID"].Value);
                    // The grid is not reloaded until _Laden, so the deleted row's values can still
                    // be read from its cells for the log.
                    _Protokoll("Deleted", _Zeile["ID"].Value, _Zeile["Benutzer"].Value.ToString(), _Zeile["Schluessel"].Value);
                    _Laden();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../UserForm 4.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bnt_Drucken_Click(object sender, EventArgs e)
        {
            try
            {
                frm_Druck _newDruck = new frm_Druck();
                // Entries are numbered from 1: row 0 is passed as number 1.
                for (int i = 0; i < _Users.Rows.Count; i++)
                    _newDruck.textUserUebergeben(i + 1, _Users.Rows[i]["ID"].ToString(), _Users.Rows[i]["Benutzer"].ToString(), _Users.Rows[i]["Schluessel"].ToString());
                _newDruck.Text = "Benutzer-Liste drucken oder speichern...";
                _newDruck._Filename = "Userlist";
                _newDruck.gsBenutzerName = _Benutzer;
                _newDruck.ShowDialog();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../UserForm 5.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgv_Benutzer_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_Benutzer.CurrentRow == null)
                return;
            // Fills the inputs so that Ändern edits the selected user.
            txt_Benutzer.Text = dgv_Benutzer.CurrentRow.Cells["Benutzer"].Value.ToString();
            cB_Schluessel.Text = dgv_Benutzer.CurrentRow.Cells["Schluessel"].Value.ToString();
        }

        private void UserForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so F1 opens the help page from any control.
            if (e.KeyCode == Keys.F1)
            {
                RBSettings _Settings = new RBSettings();
                Help.ShowHelp(this, _Settings._HelpFile(), "18_Benutzerverwalten.htm");
            }
        }
    }
}
