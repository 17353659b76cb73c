/*
 * Runs a borderless command prompt: pressing Enter matches the masked input against fixed
 * commands, which open another window, close the console or print "not found". Escape closes it
 * and F1 opens a help topic. The value set through _Schluessel is passed on to one opened window,
 * so set it before commands run.
 */
namespace OutilsDeMesure {
    using System;
    using System.Windows.Forms;

    public partial class frm_Console : Form {
        private string _Benutzer;
        /// <summary>
        /// Supplies the dock panel that the action-log window is shown in.
        /// </summary>
        private mdi_Main MainWindow;

        public frm_Console(mdi_Main _thisMain) {
            this.MainWindow = _thisMain;
            this.InitializeComponent();
        }

        internal void _Schluessel(string _User) {
            this._Benutzer = _User;
        }

        private void frm_Console_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F1) {
                RBSettings _Settings = new RBSettings();
                // show the window and set content to the HTML page
                Help.ShowHelp(this, _Settings._HelpFile(), "73_ConsoleF6.htm");
            }
        }

        private void BefehlAusfuehren() {
            // Lower-casing lets typed commands match regardless of case.
            switch (this.txt_Befehl.Text.ToLower()) {
                case "win0511":
                    frm_WinConsole WinCon = new frm_WinConsole();
                    WinCon._Schluessel(this._Benutzer);
                    // ShowDialog blocks until that window closes, so disposing and closing the
                    // console happen only afterwards.
                    WinCon.ShowDialog();
                    WinCon.Dispose();
                    this.Close();
                    break;
                case "win0611":
                    new frm_ActionLog().Show(this.MainWindow.dockPanel);
                    this.Close();
                    break;
                case "exit":
                    this.Close();
                    break;
                default:
                    this.lbl_Ausgabe.Text = "not found";
                    break;
            }
        }

        private void txt_Befehl_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r') {
                // Marking Enter handled keeps it out of the text box before the input is run and
                // cleared.
                e.Handled = true;
                this.BefehlAusfuehren();
                this.txt_Befehl.Text = string.Empty;
                this.txt_Company.Text = string.Empty;
            }
            // 27 is the Escape character.
            if (e.KeyChar == 27) {
                this.Close();
            }
        }
    }
}
