/*
 * Drives mdi_Main through Datenbanken.Starten and Close, then reads the user database to see what
 * a start and a close left behind. The first test has no user yet. A timer closes the modal
 * first-user window, and the test then expects key 3 for the lower-cased Windows user. The second
 * test registers a user with key 2 and opens windows. It expects one login row and one logout row,
 * and it expects the open windows to come back in order at the next start.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace OutilsDeMesure.Tests
{
    /// <summary>mdi_Main's start (Load) and close (FormClosing), as Program runs them.</summary>
    public class ProgrammstartTests
    {
        /// <summary>
        /// Reads the text of a status-bar label of the main window by its field name, e.g. "tSSKey"
        /// or "tSSUser".
        /// </summary>
        static string Text(mdi_Main main, string feld) => Ui.Feld<ToolStripStatusLabel>(main, feld).Text;

        [Fact]
        public void ErsterStart_LegtDenWindowsBenutzerMitSchluessel3An()
        {
            using (var db = new Datenbanken())
            {
                // the first-user window is modal: close it once it is up
                var timer = new Timer { Interval = 200 };
                // The tick runs inside the modal window's message loop. Without it Starten would
                // never return, because nothing would close "UserForm".
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "UserForm")?.Close();
                timer.Start();
                var main = db.Starten();
                timer.Stop();
                main.Close();
                Assert.Equal(3L, db.Sql("Benutzer2014A.mdb", "SELECT Schluessel FROM Users WHERE Benutzer = ?", Environment.UserName.ToLower()));
            }
        }

        [Fact]
        public void SpaetererStart_MeldetMitDemSchluesselAn_UndOeffnetDieFensterWieder()
        {
            using (var db = new Datenbanken())
            {
                db.Benutzer(2);
                var main = db.Starten();
                Assert.Equal("2", Text(main, "tSSKey"));
                main.ToolWindow();
                main.SpezialWindow();
                // the Module window closed and reopened: its pane is then the last one
                Ui.Feld<Form>(main, "_frmModule").Close();
                Ui.Rufe(main, "moduleToolStripMenuItem_Click", null, EventArgs.Empty);
                main.Close();
                // The Nutzer of the login row must equal what the status bar shows as user, and
                // Close must add exactly one 'Out' row.
                Assert.Equal(1L, db.Sql("Benutzer2014A.mdb", "SELECT COUNT(*) FROM LogFile WHERE Aktion = 'In' AND Nutzer = ?", Text(main, "tSSUser")));
                Assert.Equal(1L, db.Sql("Benutzer2014A.mdb", "SELECT COUNT(*) FROM LogFile WHERE Aktion = 'Out'"));

                // The second start asks a question, answered with OK. Its windows must then be the
                // tool list and the special tool list, in the order ToolWindow and SpezialWindow
                // opened them.
                Ui.MitAntwort(DialogResult.OK, () => main = db.Starten());
                Assert.Equal(new[] { "frm_Messtool", "frm_Spezialtool" }, main.dockPanel.Documents.Select(d => d.DockHandler.Form.Name));
                main.Close();
            }
        }
    }
}
