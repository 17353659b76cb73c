using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace OutilsDeMesure
{
    public partial class UserForm : DockContent
    {
        private string _Benutzer;
        private Passing _passing = new Passing();

        /// <summary>
        /// Set by mdi_Main.AutoStart when the Users table is empty: the form then creates the
        /// current Windows user with key 3.
        /// </summary>
        internal bool _isNewUser;

        public UserForm()
        {
            InitializeComponent();
        }

        internal void Schluessel_Uebergeben(string BenutzerName)
        {
            _Benutzer = BenutzerName;
        }

        private void UserForm_Load(object sender, EventArgs e)
        {
            try
            {
                if (_isNewUser)
                    _ErsterBenutzer();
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
            using (OleDbConnection _cn = new OleDbConnection(_passing.DBPfadMandant()))
            {
                OleDbCommand _cmd = new OleDbCommand("INSERT INTO Users(Benutzer, Schluessel) VALUES(?, ?)", _cn);
                _cmd.Parameters.AddWithValue("@Benutzer", Environment.UserName.ToLower());
                _cmd.Parameters.AddWithValue("@Schluessel", 3);
                _cn.Open();
                _cmd.ExecuteNonQuery();
            }
            Text = "Benutzer ''" + Environment.UserName.ToLower() + "'' mit Schlüssel 3 angelegt";
        }
    }
}
