/*
 * Builds a combined row filter for the list in the calling form: seven text boxes each give one
 * pattern, and the search button writes the combined expression into the caller's
 * meßwerkzeugeBindingSource.Filter. The window position is read from the current user's registry
 * on load and written back on closing, so the window reopens where it was left. Shared Enter,
 * Leave and KeyPress handlers on all seven boxes highlight the focused box and let the Enter key
 * move on like Tab. Text_Changed enables the search button while typing. F1 opens a help topic
 * whose file path comes from RBSettings.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;

namespace OutilsDeMesure
{
    public partial class frm_Filter : Form
    {
        #region Private Fields

        /// <summary>
        /// Die Instanz des aufrufenden Fensters
        /// </summary>
        private frm_Messtool FilterWindow = null;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="_thisMain">Callingform</param>
        public frm_Filter(frm_Messtool _thisMain)
        {
            // The caller must be stored before the search button is used, because bnt_Search_Click
            // writes its filter straight into this form's binding source; a null caller makes that
            // click fail into its error box.
            FilterWindow = _thisMain;
            // Creates the controls and wires the shared handlers, so no handler runs before this
            // call.
            InitializeComponent();
        }//Constructor

        #endregion Public Constructors

        #region Private Methods

        /// <summary>
        /// Restore window position
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Eventargs</param>
        private void frm_Filter_Load(object sender, System.EventArgs e)
        {
            try
            {
                // GetValue returns null when the key does not exist and the default 0 when the
                // value is missing, and Convert.ToInt32 turns both into 0, so on first use both
                // coordinates are 0.
                int _Left = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Window_MehrfachFilter", "Left", 0));
                int _Top = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Window_MehrfachFilter", "Top", 0));

                // Zero or negative counts as "no saved position", so a window saved at the very
                // left or top edge, or on a monitor with negative coordinates, is not restored;
                // this asks for CenterScreen instead of the designer's CenterParent.
                if (_Left <= 0 || _Top <= 0)
                {
                    this.StartPosition = FormStartPosition.CenterScreen;
                }
                else
                {
                    // Saved coordinates are applied as they are, without checking that they still
                    // lie on a present screen.
                    this.Left = _Left;
                    this.Top = _Top;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_Mehrfach.2", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }//Load

        /// <summary>
        /// Close Window
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Eventargs</param>
        private void frm_Filter_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // SetValue creates the key on first use; both values are written on every close,
                // whether by the close button, the title bar or the owner.
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Window_MehrfachFilter", "Left", this.Left);
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\Window_MehrfachFilter", "Top", this.Top);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_Mehrfach.3", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }//FormClosing

        /// <summary>
        /// Open help on F1
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void frm_Filter_KeyDown(object sender, KeyEventArgs e)
        {
            //Wenn F1 gedrückt wird öffne die HTML-Hilfe
            if (e.KeyCode == Keys.F1)
            {
                // This only fires while the focus is in a text box because the designer sets
                // KeyPreview, which routes key presses to the form first; the topic page name is
                // fixed and only the help file path comes from the settings.
                RBSettings _newRBSettings = new RBSettings();

                string _Helpfile = _newRBSettings._HelpFile();

                Help.ShowHelp(this, _Helpfile, "29_Listefiltern.htm");
            }//wenn Help
        }//KeyDown

        /// <summary>
        /// Text hat sich geändert
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Eventargs</param>
        private void Text_Changed(object sender, EventArgs e)
        {
            //wenn keine Werte angegeben sind, deaktiviere den Ok-Knopf
            if (txt_Bezeichnung_Von.Text == string.Empty ||
                txt_SN_Von.Text == string.Empty ||
                txt_Lehre_Von.Text == string.Empty ||
                txt_Status_Von.Text == string.Empty ||
                txt_Faellig_Von.Text == string.Empty ||
                txt_LG_Von.Text == string.Empty ||
                txt_Verliehen_Von.Text == string.Empty)
            {
                // Both checks run in turn and the second wins, so the button ends up enabled
                // whenever at least one box has text and disabled only when all seven are empty;
                // e.g. text only in Bezeichnung first disables, then re-enables it.
                bnt_Search.Enabled = false;
            }//ende if

            //wenn Werte angegeben sind, aktiviere den Ok-Knopf
            if (txt_Bezeichnung_Von.Text != string.Empty ||
                txt_SN_Von.Text != string.Empty ||
                txt_Lehre_Von.Text != string.Empty ||
                txt_Status_Von.Text != string.Empty ||
                txt_Faellig_Von.Text != string.Empty ||
                txt_LG_Von.Text != string.Empty ||
                txt_Verliehen_Von.Text != string.Empty)
            {
                bnt_Search.Enabled = true;
            }//ende if
        }//end of Text_Changed

        #endregion Private Methods

        #region Private Events

        /// <summary>
        /// Source Colour Yellow
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Eventargs</param>
        private void _Enter(object sender, EventArgs e)
        {
            // Only the seven text boxes are wired to this handler, so sender is always a Control
            // here.
            try
            {
                (sender as Control).BackColor = Color.LightYellow;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_Mehrfach.3.1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }//end of _Enter

        /// <summary>
        /// Source Color White
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Eventargs</param>
        private void _Leave(object sender, EventArgs e)
        {
            // Resets to white, not to the colour the box had before it gained focus.
            try
            {
                (sender as Control).BackColor = Color.White;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_Mehrfach.3.2", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }//end of _Leave

        /// <summary>
        /// Switch to Control fields
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Keyeventargs</param>
        private void _Next(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The Enter key moves focus to the next control like Tab does.
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // Marking the key handled keeps the Enter character from being processed by
                    // the single-line box; the following call moves focus in TabIndex order (1, 5,
                    // 9 … 25) and wraps from the last box back to the first.
                    e.Handled = true;

                    ((Control)sender).Parent.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Fehler frm_NewEnt 2A", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }//end of _Next
        #endregion Private Events

        /// <summary>
        /// Button bnt_Search
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Eventargs</param>
        private void bnt_Search_Click(object sender, EventArgs e)
        {
            try
            {
                // Each of the seven values becomes one LIKE term and the terms are joined with
                // AND, so a row stays visible only if it matches every field.
                string _Bezeichnung = string.Empty;
                string _SN = string.Empty;
                string _Lehre = string.Empty;
                string _Status = string.Empty;
                string _Faellig = string.Empty;
                string _Lagerort = string.Empty;
                string _Verliehen = string.Empty;


                // An empty box becomes "*", which in a DataView LIKE expression matches any text,
                // so that column does not restrict the result.
                if (txt_Bezeichnung_Von.Text == string.Empty)
                {
                    _Bezeichnung = "*";
                }
                else
                {
                    // Doubling single quotes keeps the value inside its quoted literal, e.g.
                    // O'Neil becomes 'O''Neil'; * and % typed by the user stay wildcards, and text
                    // without them matches only the whole field value.
                    _Bezeichnung = txt_Bezeichnung_Von.Text.Replace("'", "''");
                }

                if (txt_SN_Von.Text == string.Empty)
                {
                    _SN = "*";
                }
                else
                {
                    _SN = txt_SN_Von.Text.Replace("'", "''");
                }

                if (txt_Lehre_Von.Text == string.Empty)
                {
                    _Lehre = "*";
                }
                else
                {
                    _Lehre = txt_Lehre_Von.Text.Replace("'", "''");
                }

                if (txt_Status_Von.Text == string.Empty)
                {
                    _Status = "*";
                }
                else
                {
                    _Status = txt_Status_Von.Text.Replace("'", "''");
                }

                if (txt_Faellig_Von.Text == string.Empty)
                {
                    _Faellig = "*";
                }
                else
                {
                    _Faellig = txt_Faellig_Von.Text.Replace("'", "''");
                }

                if (txt_LG_Von.Text == string.Empty)
                {
                    _Lagerort = "*";
                }
                else
                {
                    _Lagerort = txt_LG_Von.Text.Replace("'", "''");
                }

                // The same empty-to-wildcard and quote-escaping rule applies to every field,
                // including the last one.
                if (txt_Verliehen_Von.Text == string.Empty)
                {
                    _Verliehen = "*";
                }
                else
                {
                    _Verliehen = txt_Verliehen_Von.Text.Replace("'", "''");
                }


                //Filtere die Liste
                // ISNULL turns an empty column into '', so the wildcard "*" of an empty field
                // also matches rows without a value there, e.g. tools not lent to anyone.
                FilterWindow.meßwerkzeugeBindingSource.Filter =    "ISNULL(Bezeichnung,'') like '"        + _Bezeichnung + 
                                                                    "' AND ISNULL(Werkzeugnummer,'') like '"    + _SN +
                                                                    "' AND ISNULL(Lehre,'') like '"      + _Lehre + 
                                                                    "' AND ISNULL(Status,'') like '"     + _Status + 
                                                                    "' AND ISNULL([Fällig am],'') like '"     + _Faellig + 
                                                                    "' AND ISNULL(Lagerort,'') like '"   + _Lagerort + 
                                                                    "' AND ISNULL([Verliehen an],'') like '" + _Verliehen + 
                                                                    "'";


            }
            catch (Exception ex)
            {
                // An expression the DataView cannot parse, for example a wildcard placed in the
                // middle of a value such as A*B, throws when Filter is assigned and is reported
                // here.
                MessageBox.Show(ex.Message, "Fehler in der Anwendung.../frm_Mehrfach.1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Close
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which saves the window position.
            this.Close();
        }
    }
}
