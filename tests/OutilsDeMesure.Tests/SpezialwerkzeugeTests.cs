/*
 * Covers the special tools: adding and changing tools, the picture folder and picture window, and
 * the list's search, column layout and delete log. MitWerkzeug points PlaceOfDBTool at the tool
 * database and fills it with two known rows. The tests then work the forms through private fields
 * and handlers found by reflection, and compare the database and action log with the expected
 * values. Each test disposes its Datenbanken and list windows through using blocks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace OutilsDeMesure.Tests
{
    /// <summary>The special tools: new and changed tools, picture folder and picture, the list's search, log and layout.</summary>
    public class SpezialwerkzeugeTests
    {
        const string Werkzeuge = "RBToolstewardV2014Deu.mdb", Log = "ActionLog.mdb";

        /// <summary>
        /// SW-1 fills all eight columns, while SW-2 leaves the last three empty, so tests can tell
        /// kept values from empty ones. The caller owns the returned Datenbanken and must dispose
        /// it.
        /// </summary>
        static Datenbanken MitWerkzeug()
        {
            var db = new Datenbanken();
            Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\UsersDatabase", "PlaceOfDBTool", db.Datei(Werkzeuge));
            db.Sql(Werkzeuge, "INSERT INTO Spezialwerkzeuge VALUES ('Abzieher', 'SW-1', 'W1', '7', 'Regal 1', '12', 'alt', 'x')");
            db.Sql(Werkzeuge, "INSERT INTO Spezialwerkzeuge VALUES ('Presse', 'SW-2', 'W2', '3', 'Regal 2', '', '', '')");
            return db;
        }

        /// <summary>
        /// Feld and Rufe reach private instance members by name. A misspelt name gives null from
        /// reflection and then a NullReferenceException, not a clear failure.
        /// </summary>
        static T Feld<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        static void Rufe(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);

        /// <summary>
        /// Opens the list as user "Tester" with key 3; the action log's Wer column later starts
        /// with this name.
        /// </summary>
        static frm_Spezialtool Liste()
        {
            var liste = new frm_Spezialtool(null);
            liste._Schluessel("Tester", 3);
            liste.Show();
            return liste;
        }

        /// <summary>
        /// The list may be null, as in the invalid-input theory. Every call saves a tool named
        /// "Lehre" with the given number and stock.
        /// </summary>
        static frm_NeuesSpezialtool Eingabe(frm_Spezialtool liste, string nummer, string bestand)
        {
            var neu = new frm_NeuesSpezialtool(liste);
            neu._NeuerDatensatz();
            Feld<TextBox>(neu, "txt_Bezeichnung").Text = "Lehre";
            Feld<TextBox>(neu, "txt_Werkzeugnummer").Text = nummer;
            Feld<TextBox>(neu, "txt_Bestand").Text = bestand;
            Rufe(neu, "bnt_Speichern_Click", null, EventArgs.Empty);
            return neu;
        }

        [Fact]
        public void NeuesWerkzeug_GespeichertProtokolliertUndInDerListe()
        {
            using (var db = MitWerkzeug())
            using (var liste = Liste())
            {
                // The padded inputs " SW-3 " and " 12" must be stored trimmed as SW-3 and 12. The
                // list grows from the 2 seeded rows to 3.
                Eingabe(liste, " SW-3 ", " 12");
                Assert.Equal("12", db.Sql(Werkzeuge, "SELECT Bestand FROM Spezialwerkzeuge WHERE Werkzeugnummer = 'SW-3'"));
                Assert.Equal("New SW-3 Lehre 12", db.Sql(Log, "SELECT Aktion || ' ' || Werkzeugnummer || ' ' || Bezeichnung || ' ' || Bestand FROM Spezialwerkzeuge"));
                Assert.StartsWith("Tester / ", (string)db.Sql(Log, "SELECT Wer FROM Spezialwerkzeuge"));
                Assert.Equal(3, Feld<BindingSource>(liste, "spezialwerkzeugeBindingSource").Count);
            }
        }

        [Fact]
        public void Aendern_ZeigtDieZeileUndSpeichertUnterNeuerNummer()
        {
            using (var db = MitWerkzeug())
            {
                var form = new frm_NeuesSpezialtool(null);
                // Loading SW-1 must fill the fields from its row: stock 7 and price 12.
                form._AendernDatensatz("SW-1");
                Assert.Equal("7", Feld<TextBox>(form, "txt_Bestand").Text);
                Assert.Equal("12", Feld<TextBox>(form, "txt_Preis").Text);
                Feld<TextBox>(form, "txt_Werkzeugnummer").Text = "SW-1a";
                Feld<TextBox>(form, "txt_Bestand").Text = "6";
                Rufe(form, "bnt_Speichern_Click", null, EventArgs.Empty);
                Assert.Equal("Abzieher 6 Regal 1 x", db.Sql(Werkzeuge, "SELECT Bezeichnung || ' ' || Bestand || ' ' || Lagerort || ' ' || SBB FROM Spezialwerkzeuge WHERE Werkzeugnummer = 'SW-1a'"));
                // The count stays at 2, so the save replaced SW-1 instead of adding SW-1a. The
                // untouched fields Bezeichnung, Lagerort and SBB keep their old values.
                Assert.Equal(2L, db.Sql(Werkzeuge, "SELECT COUNT(*) FROM Spezialwerkzeuge"));
                // The log keeps the old number in SNAktuell (SW-1) and the new one in
                // Werkzeugnummer (SW-1a).
                Assert.Equal("Changed SW-1 SW-1a", db.Sql(Log, "SELECT Aktion || ' ' || SNAktuell || ' ' || Werkzeugnummer FROM Spezialwerkzeuge"));
            }
        }

        /// <summary>
        /// Three rejections: an empty number, a stock that is not an integer ("abc"), and the
        /// number SW-2, which MitWerkzeug already used. In each case neither database gains a row,
        /// and the status text names the reason.
        /// </summary>
        [Theory]
        [InlineData("", "1", "Werkzeugnummer ein")]
        [InlineData("SW-4", "abc", "ganze Zahl")]
        [InlineData("SW-2", "1", "bereits vergeben")]
        public void UngueltigeEingabe_WirdMitHinweisAbgelehnt(string nummer, string bestand, string hinweis)
        {
            using (var db = MitWerkzeug())
            {
                var form = Eingabe(null, nummer, bestand);
                Assert.Contains(hinweis, Feld<ToolStripStatusLabel>(form, "tSS_Info").Text);
                Assert.Equal(2L, db.Sql(Werkzeuge, "SELECT COUNT(*) FROM Spezialwerkzeuge"));
                Assert.Equal(0L, db.Sql(Log, "SELECT COUNT(*) FROM Spezialwerkzeuge"));
            }
        }

        [Fact]
        public void BilderOrdner_GespeichertUndBeimNaechstenOeffnenGezeigt()
        {
            using (var db = MitWerkzeug())
            {
                var pfad = new frm_Pfad();
                Rufe(pfad, "frm_Pfad_Load", null, EventArgs.Empty);
                Feld<TextBox>(pfad, "txt_Pfad").Text = db.Ordner;
                Rufe(pfad, "bnt_Speichern_Click", null, EventArgs.Empty);
                var wieder = new frm_Pfad();
                Rufe(wieder, "frm_Pfad_Load", null, EventArgs.Empty);
                Assert.Equal(db.Ordner, Feld<TextBox>(wieder, "txt_Pfad").Text);
                // Saving the folder once must leave one PicPfad row, and a new frm_Pfad must show
                // it again on Load.
                Assert.Equal(1L, db.Sql(Werkzeuge, "SELECT COUNT(*) FROM PicPfad"));
            }
        }

        [Fact]
        public void Abbild_AusDemBilderOrdnerOderHinweis()
        {
            using (var db = MitWerkzeug())
            {
                db.Sql(Werkzeuge, "INSERT INTO PicPfad (Pfad) VALUES (?)", db.Ordner);
                // The 4×3 picture named after SW-1 is checked below by its width of 4. SW-2 has no
                // picture.
                new Bitmap(4, 3).Save(db.Datei("SW-1.png"));
                var bild = new frm_Bild();
                bild.UebergabeWerkzeug("SW-1", "Abzieher", "Regal 1", "W1", "7");
                Assert.Equal(4, Feld<PictureBox>(bild, "pictureBox1").Image.Width);
                Assert.Contains("Abzieher", Feld<Label>(bild, "lbl_Daten").Text);
                var ohne = new frm_Bild();
                ohne.UebergabeWerkzeug("SW-2", "Presse", "Regal 2", "W2", "3");
                // The form is shown first because a control's Visible reads false while its form
                // is hidden, even if the label was switched on.
                ohne.Show();
                Assert.Null(Feld<PictureBox>(ohne, "pictureBox1").Image);
                Assert.True(Feld<Label>(ohne, "lbl_KeinBild").Visible);
                ohne.Close();
            }
        }

        [Fact]
        public void Abbild_BehaeltBeimSchliessenZustandUndGroesse()
        {
            // Closing must store the window state and size under PicForm. A 640-wide normal window
            // must read back as "Normal" and 640.
            var bild = new frm_Bild { Width = 640, Height = 480 };
            bild.Show();
            bild.Close();
            const string pic = @"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\PicForm";
            Assert.Equal("Normal", Registry.GetValue(pic, "State", ""));
            Assert.Equal(640, Registry.GetValue(pic, "Width", 0));
        }

        [Fact]
        public void Suche_NachNummerUndMehrfachfilter_MitSuchverlauf()
        {
            using (MitWerkzeug())
            using (var liste = Liste())
            {
                var quelle = Feld<BindingSource>(liste, "spezialwerkzeugeBindingSource");
                Feld<TextBox>(liste, "txt_Wrkzgnr").Text = "SW-2";
                Rufe(liste, "tSB_Search_Click", null, EventArgs.Empty);
                Assert.Equal("Presse", ((System.Data.DataRowView)quelle[0])["Bezeichnung"]);
                Assert.Equal(1, quelle.Count);
                // Back clears the number search, so the next search filters both seeded rows
                // again.
                Rufe(liste, "tSB_Back_Click", null, EventArgs.Empty);
                Feld<TextBox>(liste, "txt_FilterLagerort").Text = "Regal";
                // Both rows have a Lagerort starting "Regal", so the Geaendert filter is what must
                // leave SW-1 as the only row.
                Feld<TextBox>(liste, "txt_FilterGeaendert").Text = "1";
                Rufe(liste, "tSB_Search_Click", null, EventArgs.Empty);
                Assert.Equal("SW-1", ((System.Data.DataRowView)quelle[0])["Werkzeugnummer"]);
                Assert.Equal(1, quelle.Count);
                // A new list window must offer "Regal" from the search history of the earlier one.
                using (var wieder = Liste())
                    Assert.Contains("Regal", Feld<TextBox>(wieder, "txt_FilterLagerort").AutoCompleteCustomSource.Cast<string>());
            }
        }

        [Fact]
        public void Spaltenbreite_BleibtFuerDasNaechsteFenster()
        {
            using (MitWerkzeug())
            {
                using (var liste = Liste())
                    Feld<DataGridView>(liste, "spezialwerkzeugeDataGridView").Columns[2].Width = 150;
                using (var wieder = Liste())
                    Assert.Equal(150, Feld<DataGridView>(wieder, "spezialwerkzeugeDataGridView").Columns[2].Width);
            }
        }

        [Fact]
        public void Loeschen_ProtokolliertDieZeile()
        {
            using (var db = MitWerkzeug())
            using (var liste = Liste())
            {
                // The list's current row is the first one, SW-1. All its fields must reach the
                // log, including Geaendert 12 and SPB x.
                Rufe(liste, "_ActionLogSpeichernDeleted");
                Assert.Equal("Deleted SW-1 SW-1 Abzieher 7 12 x", db.Sql(Log, "SELECT Aktion || ' ' || SNAktuell || ' ' || Werkzeugnummer || ' ' || Bezeichnung || ' ' || Bestand || ' ' || Geaendert || ' ' || SPB FROM Spezialwerkzeuge"));
            }
        }

        [Fact]
        public void Reiter_WiederGewaehlt_ZeigtDenNeuenBestand()
        {
            using (var db = MitWerkzeug())
            {
                db.Benutzer(3);
                using (var main = db.Starten())
                {
                    main.SpezialWindow();
                    // ToolWindow opens after SpezialWindow, so the special tool list is no longer
                    // the active tab when the database changes behind it.
                    main.ToolWindow();
                    var liste = Feld<frm_Spezialtool>(main, "_frmSpezialTools");
                    db.Sql(Werkzeuge, "UPDATE Spezialwerkzeuge SET Bestand = '4' WHERE Werkzeugnummer = 'SW-1'");

                    // what a click on its tab does
                    liste.Pane.ActiveContent = liste;

                    var quelle = Feld<BindingSource>(liste, "spezialwerkzeugeBindingSource");
                    // Making the pane's content active again must reload the data, so SW-1 shows
                    // stock 4 and not the 7 it was loaded with.
                    Assert.Equal("4", quelle.Cast<System.Data.DataRowView>().Single(z => (string)z["Werkzeugnummer"] == "SW-1")["Bestand"]);
                }
            }
        }

        /// <summary>
        /// Depth-first search below c, not c itself: each child is returned if it matches,
        /// otherwise the first match inside it. Null means no match.
        /// </summary>
        static Control Suche(Control c, Func<Control, bool> passt) =>
            c.Controls.Cast<Control>().Select(k => passt(k) ? k : Suche(k, passt)).FirstOrDefault(k => k != null);

        [Fact]
        public void Laden_DatenbankNichtGefunden_FragtNachIhrUndLaedtNeu()
        {
            using (var db = MitWerkzeug())
            using (var main = new mdi_Main())
            using (var timer = new Timer { Interval = 200 })
            {
                // The stored path names a file that does not exist, so opening the list must ask
                // for the database.
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\UsersDatabase", "PlaceOfDBTool", db.Datei("weg.mdb"));
                // the message box is confirmed, the file dialog opens the database by its full path
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        var oeffnen = Suche(f, k => k is Button && k.Text == "Open");
                        if (oeffnen != null)
                        {
                            // The file box already holds the database's file name; it is replaced
                            // by the full path before Open, so the dialog finds the file.
                            Suche(f, k => k is ComboBox && k.Text == Werkzeuge).Text = db.Datei(Werkzeuge);
                            ((Button)oeffnen).PerformClick();
                        }
                        else if (f.GetType().Name == "MessageBoxForm") f.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                var liste = new frm_Spezialtool(main);
                liste._Schluessel("Tester", 3);
                liste.Show();
                timer.Stop();
                // After the dialog, PlaceOfDBTool must hold the chosen path, and the list must be
                // loaded from it with both seeded rows.
                Assert.Equal(db.Datei(Werkzeuge), Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\UsersDatabase", "PlaceOfDBTool", ""));
                Assert.Equal(2, Feld<BindingSource>(liste, "spezialwerkzeugeBindingSource").Count);
                liste.Close();
            }
        }
    }
}
