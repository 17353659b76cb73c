/*
 * Shows the program version, the current user with their key, and the licence holder, and lets the
 * user enter a licence code. The caller must call _Schluessel before the form is shown, because
 * Load reads both values. One Passing instance is shared: Load asks it whether a licence is
 * registered, and the unlock button passes it the six code boxes and then the company name. F1
 * opens the help page for this dialog.
 */
using System;
using System.Windows.Forms;

namespace OutilsDeMesure
{
    public partial class frm_About : Form
    {
        /// <summary>
        /// Stays null until _Schluessel runs; a null joins a string as empty, so the label would
        /// read "Benutzer: ".
        /// </summary>
        private string _Benutzer;
        /// <summary>
        /// Shows as 0 if _Schluessel was never called.
        /// </summary>
        private int _Key;
        private Passing _passing = new Passing();

        public frm_About()
        {
            InitializeComponent();
        }

        internal void _Schluessel(string _User, int _Schluessel)
        {
            _Benutzer = _User;
            _Key = _Schluessel;
        }

        /// <summary>
        /// _IsFull reads the licence row; only a registered licence names its holder.
        /// </summary>
        private void frm_About_Load(object sender, EventArgs e)
        {
            try
            {
                lab_Version.Text = "Version " + GetType().Assembly.GetName().Version;
                lab_Benutzer.Text = "Benutzer: " + _Benutzer + "   Schlüssel: " + _Key;
                // Only a return value of exactly 1 shows the stored company name; any other value
                // shows "Shareware".
                lab_Lizenz.Text = "Lizenziert für: " + (_passing._IsFull() == 1 ? _passing._NameOfCompany : "Shareware");
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_About 1.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bnt_Freischalten_Click(object sender, EventArgs e)
        {
            try
            {
                // The six box texts go to CheckCode as typed, without trimming or joining.
                if (_passing.CheckCode(txt_Code1.Text, txt_Code2.Text, txt_Code3.Text, txt_Code4.Text, txt_Code5.Text, txt_Code6.Text))
                {
                    _passing.SetFullVersion(txt_Firma.Text);
                    // The label takes the text from the box, which the designer limits to 85
                    // characters, instead of reading it back from Passing.
                    lab_Lizenz.Text = "Lizenziert für: " + txt_Firma.Text;
                    MessageBox.Show("Vielen Dank für Ihre Registrierung!", "Lizenz freigeschaltet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    MessageBox.Show("Der Lizenzcode ist falsch.\nBitte prüfen Sie Ihre Eingabe.", "Falscher Lizenzcode", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_About 2.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm_About_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F1 reaches the form even while a text box has focus.
            if (e.KeyCode == Keys.F1)
            {
                RBSettings _Settings = new RBSettings();
                Help.ShowHelp(this, _Settings._HelpFile(), "88_Info.htm");
            }
        }
    }
}
