/*
 * Tests for the jobs reached from the main window: user management, the info and licence window,
 * feedback mail, database status, restoring the tool database, and the action log. Each test works
 * on a fresh folder from Datenbanken. It fills in a window's private fields, calls its private
 * click handlers by reflection, and reads the results back through SQL or the controls. Modal
 * windows opened by a handler are answered and recorded by Dialoge, which pumps messages until the
 * expected number has appeared. The feedback test also starts a separate SMTP receiver process on
 * port 25 and reads the mail file it writes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace OutilsDeMesure.Tests
{
    /// <summary>The main window's jobs: users, info and licence, feedback, databases, tool-database restore, action log.</summary>
    public class HauptfensterTests
    {
        const BindingFlags Privat = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Walks up the base types because private fields declared in a base class are not returned
        /// for the derived type. It returns null when no class in the chain declares the name, and
        /// Feld then throws.
        /// </summary>
        static FieldInfo FeldInfo(Type t, string name) => t == null ? null : t.GetField(name, Privat) ?? FeldInfo(t.BaseType, name);
        static T Feld<T>(object o, string name) => (T)FeldInfo(o.GetType(), name).GetValue(o);
        /// <summary>
        /// Passes a null sender. The optional type lets a caller name the class that declares a
        /// private handler, as the restore test does with frm_DRUser.
        /// </summary>
        static void Klick(object o, string handler, Type t = null) =>
            (t ?? o.GetType()).GetMethod(handler, Privat).Invoke(o, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Runs a handler while a timer answers each modal window it opens (a question with Yes, else
        /// closed) and collects "title|text" of each; waits until <paramref name="anzahl"/> were seen.
        /// </summary>
        static List<string> Dialoge(Action aktion, int anzahl = 1)
        {
            var gesehen = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only the first modal window is handled per tick; further ones are handled on
                // later ticks.
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal);
                if (f == null) return;
                // A message window supplies its msgbox_text field; any other modal window must
                // contain richTextBoxPrintCtrl1, or the lookup throws inside the tick.
                gesehen.Add(f.Text + "|" + (FeldInfo(f.GetType(), "msgbox_text")?.GetValue(f) ?? f.Controls.Find("richTextBoxPrintCtrl1", true)[0].Text));
                var ja = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes");
                // Questions get Yes; every other window is closed unanswered.
                if (ja != null) ja.PerformClick(); else f.Close();
            };
            timer.Start();
            aktion();
            // Pumps messages for up to 20 seconds. If fewer windows appear, the shorter list is
            // returned, and a caller's index then fails.
            for (var bis = DateTime.Now.AddSeconds(20); gesehen.Count < anzahl && DateTime.Now < bis; Thread.Sleep(10))
                Application.DoEvents();
            timer.Stop();
            return gesehen;
        }

        [Fact]
        public void Benutzer_ErsterAnlegenAendernLoeschenDrucken_MitProtokoll()
        {
            using (var db = new Datenbanken())
            using (var form = new UserForm { _isNewUser = true })
            {
                form.Show();
                // Opening as a new user on an empty Users table stores the Windows user,
                // lowercased, with key 3.
                Assert.Equal(3L, db.Sql("Benutzer2014A.mdb", "SELECT Schluessel FROM Users WHERE Benutzer = ?", Environment.UserName.ToLower()));

                // The surrounding spaces are dropped and the name lowercased, as the later
                // lowercase query shows.
                Feld<TextBox>(form, "txt_Benutzer").Text = " Meier ";
                Feld<ComboBox>(form, "cB_Schluessel").Text = "2";
                Klick(form, "bnt_Anlegen_Click");
                Assert.Equal(2L, db.Sql("Benutzer2014A.mdb", "SELECT Schluessel FROM Users WHERE Benutzer = 'meier'"));

                var grid = Feld<DataGridView>(form, "dgv_Benutzer");
                // Selects the second row, which the test expects to be the user just added;
                // changing and deleting act on the current row.
                grid.CurrentCell = grid.Rows[1].Cells[1];
                Feld<ComboBox>(form, "cB_Schluessel").Text = "1";
                Klick(form, "bnt_Aendern_Click");
                Assert.Equal(1L, db.Sql("Benutzer2014A.mdb", "SELECT Schluessel FROM Users WHERE Benutzer = 'meier'"));

                // Printing opens a preview window; its text must hold the user line with two tabs.
                Assert.Contains("Benutzer:\t\tmeier", Dialoge(() => Klick(form, "bnt_Drucken_Click"))[0]);
                grid.CurrentCell = grid.Rows[1].Cells[1];
                // The delete confirmation is answered with Yes by Dialoge.
                Dialoge(() => Klick(form, "bnt_Loeschen_Click"));
                Assert.Equal(1L, db.Sql("Benutzer2014A.mdb", "SELECT COUNT(*) FROM Users"));
                // The log holds two additions (the automatic one and the new user), then one
                // change and one delete.
                Assert.Equal("Added Added Changed Deleted", db.Sql("ActionLog.mdb", "SELECT group_concat(Aktion, ' ') FROM Benutzer"));
                // The delete entry records the name and the key numbers joined with '|'.
                Assert.Equal("meier|2|1", db.Sql("ActionLog.mdb", "SELECT Current_User || '|' || Personalnr_User || '|' || Schuessel_User FROM Benutzer WHERE Aktion = 'Deleted'"));
            }
        }

        /// <summary>
        /// This form is opened without _isNewUser, so no user is added automatically and both
        /// counts stay at zero.
        /// </summary>
        [Fact]
        public void Benutzer_OhneNamen_WirdAbgewiesen()
        {
            using (var db = new Datenbanken())
            using (var form = new UserForm())
            {
                form.Show();
                Feld<TextBox>(form, "txt_Benutzer").Text = "  ";
                Assert.StartsWith("Benutzer fehlt|", Dialoge(() => Klick(form, "bnt_Anlegen_Click"))[0]);
                Assert.Equal(0L, db.Sql("Benutzer2014A.mdb", "SELECT COUNT(*) FROM Users"));
                Assert.Equal(0L, db.Sql("ActionLog.mdb", "SELECT COUNT(*) FROM Benutzer"));
            }
        }

        [Fact]
        public void Info_ZeigtShareware_FalscherLizenzcodeWirdAbgewiesen()
        {
            using (new Datenbanken())
            using (var form = new frm_About())
            {
                // Called before Show, so the labels already show the user and key on loading.
                form._Schluessel("Meier", 2);
                form.Show();
                Assert.Equal("Lizenziert für: Shareware", Feld<Label>(form, "lab_Lizenz").Text);
                Assert.Equal("Benutzer: Meier   Schlüssel: 2", Feld<Label>(form, "lab_Benutzer").Text);
                // Fills all six code fields with a code the window is expected to reject.
                for (int i = 1; i <= 6; i++) Feld<TextBox>(form, "txt_Code" + i).Text = "1234";
                Feld<TextBox>(form, "txt_Firma").Text = "Muster GmbH";
                Assert.StartsWith("Falscher Lizenzcode|", Dialoge(() => Klick(form, "bnt_Freischalten_Click"))[0]);
                Assert.Equal("Lizenziert für: Shareware", Feld<Label>(form, "lab_Lizenz").Text);
                // A rejected code must not write the licence name into the registry.
                Assert.Null(Registry.GetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\User", "Name", null));
            }
        }

        [Fact]
        public void Feedback_WirdAlsMailGesendet_UngueltigeAdresseNicht()
        {
            var ordner = Path.Combine(Path.GetTempPath(), "odm-mail-" + Guid.NewGuid().ToString("N"));
            // Starts the SMTP stub under mono; it stores each received mail as a file in the given
            // folder and listens on port 25.
            var smtp = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Datenbanken.Wurzel, "stubs", "Smtp", "bin", "Debug", "net48", "SmtpEmpfaenger.exe") + "\" \"" + ordner + "\" 25") { UseShellExecute = false });
            try
            {
                // Tries to connect up to 100 times, 100 ms apart (about 10 seconds), until the
                // stub accepts connections.
                for (int i = 0; i < 100; i++)
                    try { new TcpClient("localhost", 25).Close(); break; } catch (SocketException) { Thread.Sleep(100); }
                using (var form = new frm_Feedback())
                {
                    form.Show();
                    // Points the window's private mail sender at the local stub.
                    Feld<MailWeb>(form, "_mail")._Provider = "localhost";
                    Feld<TextBox>(form, "txt_Name").Text = "Hans Muster";
                    // A comma before the domain ending makes the address invalid, so no mail may
                    // be sent.
                    Feld<TextBox>(form, "txt_EMail").Text = "hans.muster@firma,de";
                    Feld<TextBox>(form, "txt_Betreff").Text = "Lob";
                    Feld<TextBox>(form, "txt_Nachricht").Text = "Alles gut.";
                    Assert.StartsWith("Ungültige E-Mail-Adresse|", Dialoge(() => Klick(form, "bnt_Senden_Click"))[0]);

                    Feld<TextBox>(form, "txt_EMail").Text = "hans.muster@firma.de";
                    // No dialog helper is used here; the send result is read from the status
                    // label.
                    Klick(form, "bnt_Senden_Click");
                    Assert.StartsWith("Ihre Nachricht wurde gesendet", Feld<Label>(form, "lab_Status").Text);
                }
                // Exactly one mail file must have arrived.
                var mail = File.ReadAllText(Directory.GetFiles(ordner).Single());
                Assert.Contains("Subject: Feedback: Lob", mail);
                Assert.Contains("Reply-To: \"Hans Muster\" <hans.muster@firma.de>", mail);
            }
            finally
            {
                // The stub is killed even when an assertion fails; otherwise port 25 would stay
                // taken.
                smtp.Kill();
            }
        }

        [Fact]
        public void Feedback_AdresseMitLangerEndung_IstGueltig()
        {
            // A domain ending longer than three letters must pass the address check.
            Assert.True(new MailWeb().eMailPruefen("hans.muster@firma.info"));
        }

        [Fact]
        public void Datenbanken_Schluessel2_BehaeltDieRuecksicherungDerWerkzeuge()
        {
            using (var db = new Datenbanken())
            {
                // The Windows user is stored with key 2 before the main window starts.
                db.Benutzer(2);
                var main = db.Starten();
                // The menu items are enabled or disabled when the drop-down opens, so the handler
                // is called first.
                Klick(main, "TSMI_Datenbanken_DropDownOpened");
                Assert.True(Feld<ToolStripMenuItem>(main, "TSMI_RueckSicherungTools").Enabled);
                Assert.False(Feld<ToolStripMenuItem>(main, "TSMI_RueckSicherungUser").Enabled);
                main.Close();
            }
        }

        /// <summary>
        /// Four database states are checked: the users and tool databases open, the file database
        /// holds text instead of a database, and the action log is deleted.
        /// </summary>
        [Fact]
        public void Datenbanken_ZeigenDateiUndZustand()
        {
            using (var db = new Datenbanken())
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\UsersDatabase", "PlaceOfDBTool", db.Datei("RBToolstewardV2014Deu.mdb"));
                File.Delete(db.Datei("ActionLog.mdb"));
                File.WriteAllText(db.Datei("DBODMFiles2016.mdb"), "keine Datenbank");
                using (var form = new frm_DatabaseConnection())
                {
                    form.Show();
                    // The third column holds each database's state; the rows are read in list
                    // order.
                    var zustand = Feld<ListView>(form, "lV_Datenbanken").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToArray();
                    Assert.Equal("geöffnet, 0 Einträge in Users", zustand[0]);
                    Assert.Equal("geöffnet, 0 Einträge in Spezialwerkzeuge", zustand[1]);
                    Assert.StartsWith("Fehler: ", zustand[2]);
                    Assert.Equal("Datei nicht gefunden", zustand[3]);
                }
            }
        }

        [Fact]
        public void Werkzeugdatenbank_AusGzipSicherungZurueck()
        {
            using (var db = new Datenbanken())
            {
                var live = db.Datei("RBToolstewardV2014Deu.mdb");
                var sicherung = db.Datei("RBOdM14T12-13-2026-09-15.zip");
                // The row is inserted before packing the backup and deleted afterwards, so only a
                // restore can bring it back.
                db.Sql("RBToolstewardV2014Deu.mdb", "INSERT INTO Spezialwerkzeuge(Werkzeugnummer, Bezeichnung) VALUES('W-1', 'Drehmomentschlüssel')");
                using (var ziel = new GZipStream(File.Create(sicherung), CompressionMode.Compress))
                    ziel.Write(File.ReadAllBytes(live), 0, (int)new FileInfo(live).Length);
                db.Sql("RBToolstewardV2014Deu.mdb", "DELETE FROM Spezialwerkzeuge");
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\UsersDatabase", "PlaceOfDBTool", live);
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure", "DBSaveTool", sicherung);

                // Not in a using block: the form is closed only after the restart flag is cleared.
                var form = new frm_DRTool();
                form.Show();
                // The click handler is declared in frm_DRUser. Two windows are awaited, and the
                // second one must be the success message.
                var dialoge = Dialoge(() => Klick(form, "bnt_Ruecksichern_Click", typeof(frm_DRUser)), 2);
                Assert.StartsWith("Datenrücksicherung mit Erfolg beendet!|", dialoge[1]);
                // Waits for the restore thread before reading the database.
                Feld<Thread>(form, "_newDBBackSaveThread").Join();
                Assert.Equal("Drehmomentschlüssel", db.Sql("RBToolstewardV2014Deu.mdb", "SELECT Bezeichnung FROM Spezialwerkzeuge"));
                // The restore leaves a file with this name in the working folder.
                Assert.True(File.Exists(db.Datei("~778965")));
                // Clearing the flag stops Close from restarting the program.
                FeldInfo(typeof(frm_DRUser), "datensichrung_durchfuehrt").SetValue(form, false);
                form.Close();
            }
        }

        [Fact]
        public void ActionLog_ZeigtUndDrucktJedeTabelle()
        {
            using (var db = new Datenbanken())
            {
                // One row goes into each log table, so every table shows something to print.
                db.Sql("ActionLog.mdb", "INSERT INTO Versandanweisung(Aktion, Wer, VA, Nachname, Auftrag) VALUES('Changed', 'meier / 13.12.2026', '5000001', 'Huber', 'A-77')");
                foreach (var t in new[] { "Prueflinge", "Spezialwerkzeuge", "Benutzer" })
                    db.Sql("ActionLog.mdb", "INSERT INTO " + t + "(Aktion) VALUES('Deleted')");
                db.Sql("ActionLog.mdb", "INSERT INTO Dokumente(Aktion, Wer, SN_Doku, Description_Doku, FileName_Doku) VALUES('Added', 'meier', 'SN-9', 'Prüfbericht', 'bericht.pdf')");
                using (var form = new frm_ActionLog())
                {
                    form.Show();
                    var tabelle = Feld<ToolStripComboBox>(form, "tSCB_Tabelle");
                    var druck = new List<string>();
                    // The items are copied first, then each table is selected in combo-box order
                    // and printed.
                    foreach (var name in tabelle.Items.Cast<string>().ToArray())
                    {
                        tabelle.Text = name;
                        // The order of the results follows the combo box: index 0 is Prueflinge, 2
                        // is Versandanweisung and 4 is Dokumente.
                        druck.Add(Dialoge(() => Klick(form, "bnt_Drucken_Click"))[0]);
                    }
                    // After the loop the last selected table stays shown, with its row count in
                    // the title.
                    Assert.Equal("ActionLog: Dokumente (1)", form.Text);
                    Assert.Equal(1, Feld<DataGridView>(form, "dgv_ActionLog").Rows.Count);
                    Assert.Contains("VA:\t\t\t5000001\nNachname:\t\tHuber", druck[2]);
                    Assert.Contains("Filename:\t\tbericht.pdf", druck[4]);
                    Assert.StartsWith("ActionLog Prueflinge drucken oder speichern|", druck[0]);
                }
            }
        }
    }
}
