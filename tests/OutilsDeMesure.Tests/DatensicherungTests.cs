/*
 * Tests for the backup and restore windows. Each test makes a fresh database folder with
 * Datenbanken, sets the registry values the windows use, and calls the windows' private Load
 * handler and worker by reflection. It then checks the files the backup leaves behind or the bytes
 * the restore leaves in place. Error and confirmation message boxes are answered by Ui.MitAntwort,
 * so the calls never wait on a person.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace OutilsDeMesure.Tests
{
    /// <summary>
    /// The backup windows run their own worker (DoWork) on the target the window shows. The
    /// progress bar's maximum is raised so that the last step (100) does not end in the success
    /// message box.
    /// </summary>
    public class DatensicherungTests
    {
        /// <summary>
        /// Finds only non-public instance methods. An unknown name makes GetMethod return null, so
        /// Invoke fails with a NullReferenceException instead of a clear message.
        /// </summary>
        static object Aufruf(object form, string methode, params object[] werte) =>
            form.GetType().GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, werte);

        /// <summary>
        /// Same lookup rules for fields. The cast throws if the field holds another control type.
        /// </summary>
        static T Feld<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Order matters: Load must fill in the target before DoWork reads it. The maximum is set
        /// between the two calls, so the value DoWork sees is the test's.
        /// </summary>
        static void Sichern(Form form, string load)
        {
            // Load handlers take (sender, EventArgs); null stands in for the sender as no control
            // raised it.
            Aufruf(form, load, null, EventArgs.Empty);
            Feld<ProgressBar>(form, "pB_Save").Maximum = 101;
            Aufruf(form, "DoWork");
        }

        /// <summary>
        /// Tool database backup: expects exactly one gzip file in the chosen folder, holding the
        /// database byte for byte.
        /// </summary>
        [Fact]
        public void Werkzeugdatenbank_WirdGepacktImGewaehltenOrdnerGesichert()
        {
            using (var db = new Datenbanken())
            {
                // The backup folder lies inside the test folder, so Datenbanken.Dispose removes it
                // with the rest.
                var ordner = Directory.CreateDirectory(db.Datei("Sicherung")).FullName;
                var quelle = db.Datei("RBToolstewardV2014Deu.mdb");
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\UsersDatabase", "PlaceOfDBTool", quelle);
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure", "DBSaveToolPfad", ordner);
                using (var form = new frm_DSTool())
                    Sichern(form, "frm_DSTool_Load");

                // Single() fails on zero or on more than one file, so this also checks that
                // nothing else was written.
                var datei = Directory.GetFiles(ordner).Single();
                // The name is a fixed prefix, five digit groups of 2, 2, 4, 2 and 2 digits, and a
                // .zip extension.
                Assert.Matches(@"RBOdM14T\d\d-\d\d-\d{4}-\d\d-\d\d\.zip$", datei);
                var inhalt = new MemoryStream();
                // Despite the .zip extension, the file is read as one gzip stream; its
                // decompressed bytes must equal the source.
                using (var gz = new GZipStream(File.OpenRead(datei), CompressionMode.Decompress))
                    gz.CopyTo(inhalt);
                Assert.Equal(File.ReadAllBytes(quelle), inhalt.ToArray());
            }
        }

        /// <summary>
        /// User database backup with packing turned off: the result is a plain .mdb copy.
        /// </summary>
        [Fact]
        public void Benutzerdatenbank_WirdUngepacktAlsKopieGesichert()
        {
            using (var db = new Datenbanken())
            {
                var ordner = Directory.CreateDirectory(db.Datei("Sicherung")).FullName;
                // This window's target folder is stored under a different registry key than the
                // tool window's.
                Registry.SetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure", "DBSaveUserPfad", ordner);
                using (var form = new frm_DSUser())
                {
                    Aufruf(form, "frm_DSUser_Load", null, EventArgs.Empty);
                    // Unticking after Load keeps Load from overwriting the choice; DoWork then
                    // copies instead of packing.
                    Feld<CheckBox>(form, "cB_packen").Checked = false;
                    Feld<ProgressBar>(form, "pB_Save").Maximum = 101;
                    Aufruf(form, "DoWork");
                }

                var datei = Directory.GetFiles(ordner).Single();
                Assert.Matches(@"RBOdM14U\d\d-\d\d-\d{4}-\d\d-\d\d\.mdb$", datei);
                Assert.Equal(File.ReadAllBytes(db.Datei("Benutzer2014A.mdb")), File.ReadAllBytes(datei));
            }
        }

        /// <summary>
        /// Backing up into a folder that does not exist must not keep the source databases locked;
        /// both windows stay open while the lock is checked.
        /// </summary>
        [Fact]
        public void Sicherung_InFehlendenOrdner_GibtDieQuelldateiWiederFrei()
        {
            using (var db = new Datenbanken())
            {
                var fehlt = db.Datei("fehlt");
                var quelle = db.Datei("RBToolstewardV2014Deu.mdb");
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\UsersDatabase", "PlaceOfDBTool", quelle);
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure", "DBSaveToolPfad", fehlt);
                Registry.SetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure", "DBSaveUserPfad", fehlt);
                using (var werkzeuge = new frm_DSTool())
                using (var benutzer = new frm_DSUser())
                {
                    // Any error box the failed backup shows is answered with OK so the call
                    // returns.
                    Ui.MitAntwort(DialogResult.OK, () => Sichern(werkzeuge, "frm_DSTool_Load"));
                    Ui.MitAntwort(DialogResult.OK, () => Sichern(benutzer, "frm_DSUser_Load"));
                    // Mono refuses a second handle with FileShare.None while the first is open.
                    foreach (var datei in new[] { quelle, db.Datei("Benutzer2014A.mdb") })
                        using (new FileStream(datei, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
                }
            }
        }

        /// <summary>A restore from a backup that is too short, cut short or no gzip leaves the user database in place.</summary>
        [Fact]
        public void Ruecksicherung_AusKaputterSicherung_LaesstDieDatenbankStehen()
        {
            using (var db = new Datenbanken())
            {
                var ziel = db.Datei("Benutzer2014A.mdb");
                var vorher = File.ReadAllBytes(ziel);
                // too short, no gzip, and a gzip backup cut short whose last four bytes are no length
                foreach (var inhalt in new[] { new byte[] { 1, 2 }, new byte[] { 1, 2, 3, 4, 5, 6, 10, 0, 0, 0 }, new byte[] { 0x1f, 0x8b, 8, 0, 0, 0, 0, 0, 0, 3, 0xec, 0xbd, 0x07, 0x80 } })
                {
                    // The same backup path is overwritten for each broken content.
                    var sicherung = db.Datei("Sicherung.zip");
                    File.WriteAllBytes(sicherung, inhalt);
                    using (var form = new frm_DRUser())
                    {
                        form.Show();
                        // Sets the chosen backup file directly, skipping the file dialog.
                        form.GetType().GetField("_ZIPDatei", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, sicherung);
                        Ui.MitAntwort(DialogResult.Yes, () =>
                        {
                            // The click starts the restore thread. Pumping messages while it runs
                            // lets the answering timer and the label update work.
                            Aufruf(form, "bnt_Ruecksichern_Click", null, EventArgs.Empty);
                            while (Feld<System.Threading.Thread>(form, "_newDBBackSaveThread").IsAlive) Application.DoEvents();
                        });
                        // The database bytes must match the snapshot taken before the loop, for
                        // every broken input.
                        Assert.Equal(vorher, File.ReadAllBytes(ziel));
                        Assert.Equal("Die Datenrücksicherung konnte nicht durchgeführt werden!", Feld<Label>(form, "labl_allesDa").Text);
                        // closing after a confirmed restore would restart the program
                        form.GetType().GetField("datensichrung_durchfuehrt", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, false);
                    }
                }
            }
        }
    }
}
