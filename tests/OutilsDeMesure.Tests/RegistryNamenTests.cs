/*
 * Each test has one window write a value to the registry or a database and a second window or a
 * later start read it back. The write and read paths must therefore match. Most tests run in a
 * Datenbanken scope with a user of key 3, started through Starten. Dialogs that ask for
 * confirmation are answered through Ui.MitAntwort. Registry keys sit under two roots here,
 * ValdeTix and RB-Minerel, each used as the code under test expects.
 */
using System.Drawing;
using System.Windows.Forms;
using ColorComboTestApp;
using Microsoft.Win32;
using Xunit;

namespace OutilsDeMesure.Tests
{
    /// <summary>Values one window writes and another reads (registry names, the delete log, the console's refresh).</summary>
    public class RegistryNamenTests
    {
        [Fact]
        public void LayoutFarben_GeltenBeimNaechstenStart()
        {
            using (var db = new Datenbanken())
            {
                db.Benutzer(3);
                var main = db.Starten();
                main.LayoutWindow();
                var farben = Ui.Fenster<frm_Colors>();
                // Picking a colour alone is not enough; only the Übernehmen click stores it for
                // the next start.
                Ui.Feld<ColorComboBox>(farben, "cCB_DockPanelStart").SelectedColor = Color.Red;
                Ui.Rufe(farben, "bnt_Uebernehmen_Click", null, null);
                main.Close();
                main = db.Starten();
                // Colours are compared by ToArgb, because Color equality also compares names, and
                // a red read back from stored ARGB would not equal Color.Red.
                Assert.Equal(Color.Red.ToArgb(), main.dockPanel.Theme.Skin.DockPaneStripSkin.DocumentGradient.DockStripGradient.StartColor.ToArgb());
                main.Close();
            }
        }

        [Fact]
        public void Textvervollstaendigung_DerSpezialwerkzeuge_WirdGeloescht()
        {
            using (var db = new Datenbanken())
            {
                db.Benutzer(3);
                var main = db.Starten();
                main.SpezialWindow();
                var liste = Ui.Fenster<frm_Spezialtool>();
                Ui.Feld<TextBox>(liste, "txt_Wrkzgnr").Text = "W-1";
                Ui.Rufe(liste, "_AutoComplete");
                // Two searches are needed because only the second one leaves the history key in
                // the registry.
                Ui.Rufe(liste, "_AutoComplete"); // the first search of a new history is kept in memory only
                const string schluessel = @"RB-Minerel\OutilsDeMesure\Window_SpecialTool\ST_txt_Wrkzgnr";
                Assert.NotNull(Registry.CurrentUser.OpenSubKey(schluessel));

                var loeschen = new frm_Delete();
                loeschen.Show();
                var eintraege = Ui.Feld<CheckedListBox>(loeschen, "cLB_Spezialwerkzeuge");
                // The entry "Wrkzgnr" stands for the key ST_txt_Wrkzgnr above. Only checked
                // entries are deleted.
                eintraege.SetItemChecked(eintraege.Items.IndexOf("Wrkzgnr"), true);
                Ui.MitAntwort(DialogResult.Yes, () => Ui.Rufe(loeschen, "_Delete_Spezialwerkzeuge"));
                Assert.Null(Registry.CurrentUser.OpenSubKey(schluessel));
                loeschen.Close();
                main.Close();
            }
        }

        [Fact]
        public void Textvervollstaendigung_EinNieAngelegterEintragHaeltDieUebrigenNichtAuf()
        {
            const string pfad = @"ValdeTix\OutilsDeMesure\Window_Mess\";
            // Passing false makes the delete quiet when the key is already gone, so Bezeichnung
            // surely has no key while Notiz does.
            Registry.CurrentUser.DeleteSubKeyTree(pfad + "MT_txt_FilterBezeichnung", false);
            Registry.SetValue(@"HKEY_CURRENT_USER\" + pfad + "MT_txt_FilterNotiz", "Kalibriert", 0);
            var loeschen = new frm_Delete();
            loeschen.Show();
            var eintraege = Ui.Feld<CheckedListBox>(loeschen, "cLB_Prueflinge");
            eintraege.SetItemChecked(eintraege.Items.IndexOf("Bezeichnung"), true);
            eintraege.SetItemChecked(eintraege.Items.IndexOf("Notiz"), true);
            Ui.MitAntwort(DialogResult.Yes, () => Ui.Rufe(loeschen, "_Delete_Prueflinge"));
            // Bezeichnung is checked first and has no key, yet Notiz must still be deleted. A
            // missing key must not end the loop.
            Assert.Null(Registry.CurrentUser.OpenSubKey(pfad + "MT_txt_FilterNotiz"));
            loeschen.Close();
        }

        [Fact]
        public void SpaltenbreiteDerEntnahme_WirdWiederhergestellt()
        {
            using (new Datenbanken())
            {
                // The first form is neither shown nor closed. Only setting the column 1 width to
                // 123 must be enough for WerteSetzen in the second form to bring it back.
                var erste = new frm_NewEntnahme(null);
                Ui.Feld<DataGridView>(erste, "versandAnweisungDataGridView").Columns[1].Width = 123;
                var zweite = new frm_NewEntnahme(null);
                Ui.Rufe(zweite, "WerteSetzen");
                Assert.Equal(123, Ui.Feld<DataGridView>(zweite, "versandAnweisungDataGridView").Columns[1].Width);
            }
        }

        [Fact]
        public void LoeschProtokoll_DerSpezialwerkzeuge_NenntNummerUndBezeichnungRichtig()
        {
            using (var db = new Datenbanken())
            {
                // Bezeichnung 'Zange' and Werkzeugnummer 'W-7' differ, so a log that swapped the
                // two columns would fail the check below.
                db.Sql("RBToolstewardV2014Deu.mdb", "INSERT INTO Spezialwerkzeuge(Bezeichnung, Werkzeugnummer, Bestand) VALUES('Zange', 'W-7', '3')");
                db.Benutzer(3);
                var main = db.Starten();
                main.SpezialWindow();
                // The current row of the freshly opened list is logged as deleted. The log must
                // keep Bezeichnung under its own number.
                Ui.Rufe(Ui.Fenster<frm_Spezialtool>(), "_ActionLogSpeichernDeleted");
                Assert.Equal("Zange", db.Sql("ActionLog.mdb", "SELECT Bezeichnung FROM Spezialwerkzeuge WHERE Werkzeugnummer = 'W-7'"));
                main.Close();
            }
        }

        [Fact]
        public void Konsole_ZeigtDieAnmeldungen_UndLoeschtNachAktualisierenInDerBenutzerDatenbank()
        {
            using (var db = new Datenbanken())
            {
                db.Benutzer(3);
                var main = db.Starten();
                var konsole = new frm_WinConsole();
                konsole.Show();
                // Right after the start the console shows exactly one row, the login the start
                // wrote.
                Assert.Equal(1, Ui.Feld<DataGridView>(konsole, "logFileDataGridView").Rows.Count);
                Ui.Rufe(konsole, "bnt_Refresh_Click", null, null);
                // Deleting asks for confirmation, answered Yes. Afterwards no LogFile row may be
                // left in the user database itself, not just in the grid.
                Ui.MitAntwort(DialogResult.Yes, () => Ui.Rufe(konsole, "bindingNavigatorDeleteItem_Click", null, null));
                Assert.Equal(0L, db.Sql("Benutzer2014A.mdb", "SELECT COUNT(*) FROM LogFile"));
                konsole.Close();
                main.Close();
            }
        }
    }
}
