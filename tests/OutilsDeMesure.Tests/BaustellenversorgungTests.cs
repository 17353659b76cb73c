/*
 * Tests the tool-withdrawal, Excel-list and dispatch-instruction forms against a seeded tool
 * database. `MitLager` points the program's registry setting at the test database and adds two
 * tools. `Bediener` starts a UI timer that answers dialogs. `Liste` writes an Excel list with a
 * header block and item rows. `Feld` and `Rufe` reach private fields and handlers by reflection,
 * and `Tippe` edits a grid cell. Each test drives a form this way and then checks the stored rows,
 * grid cells, button states and collected message titles.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using Microsoft.Win32;
using Xunit;

namespace OutilsDeMesure.Tests
{
    /// <summary>
    /// Baustellenversorgung und Versandanweisungen: aus einer Liste buchen, ändern, drucken.
    /// Meldungen und der Lagerbezug-Dialog werden von einem Timer bedient, so wie ein Benutzer klicken würde.
    /// </summary>
    public class BaustellenversorgungTests
    {
        /// <summary>
        /// This is the file name of the tool database. `db.Datei` turns it into a path, and
        /// `db.Sql` runs queries against it.
        /// </summary>
        const string Werkzeuge = "RBToolstewardV2014Deu.mdb";

        /// <summary>
        /// The registry value is written before any form is created. The two tools start with stock
        /// 5 (T1 in R1) and 3 (T2 in R2). `Bestand` is stored as text, so later asserts compare
        /// against strings such as "2".
        /// </summary>
        static Datenbanken MitLager()
        {
            var db = new Datenbanken();
            Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\UsersDatabase", "PlaceOfDBTool", db.Datei(Werkzeuge));
            db.Sql(Werkzeuge, "INSERT INTO Spezialwerkzeuge (Bezeichnung, Werkzeugnummer, Bestand, Lagerort) VALUES ('Abzieher', 'T1', '5', 'R1'), ('Presse', 'T2', '3', 'R2')");
            return db;
        }

        /// <summary>
        /// `GetField` returns null for an unknown name, so a misspelt field ends in a
        /// `NullReferenceException` rather than a clear failure.
        /// </summary>
        static object Feld(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// The arguments must match the method's parameters. Event handlers are called with `(null,
        /// EventArgs.Empty)`, parameterless methods with none.
        /// </summary>
        static object Rufe(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        /// <summary>
        /// Shared by every test in the class and emptied each time `Bediener` starts, so a test
        /// sees only the titles from its own run.
        /// </summary>
        static readonly List<string> Titel = new List<string>();

        /// <summary>Schließt jede Meldung (ihr Titel kommt in Titel) und wählt im Lagerbezug-Dialog "mit Lagerbezug".</summary>
        static Timer Bediener()
        {
            Titel.Clear();
            // A Windows Forms timer ticks on the UI thread only while messages are pumped, for
            // example inside a modal message box or dialog, or in `Application.DoEvents`.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // `OpenForms` is copied first because closing a form inside the loop would change
                // the collection being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f is frm_LagerBezug) ((Button)Feld(f, "bnt_mitLagerbezug")).PerformClick();
                    else if (f.GetType().Name == "MessageBoxForm") { Titel.Add(f.Text); f.Close(); }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Header cells are B1 (read as the surname), B2, B3, B4 and the date in D2. Item rows
        /// start at row 6. The file is rewritten on every call.
        /// </summary>
        static string Liste(Datenbanken db, params object[][] zeilen)
        {
            var datei = db.Datei("liste.xlsx");
            using (var mappe = new XLWorkbook())
            {
                var blatt = mappe.Worksheets.Add("Liste");
                blatt.Cell("B1").Value = "Weber";
                blatt.Cell("B2").Value = "4711";
                blatt.Cell("B3").Value = "Halle 3";
                blatt.Cell("B4").Value = "W2";
                blatt.Cell("D2").Value = new DateTime(2024, 5, 6);
                // Row i of `zeilen` goes to sheet row 6+i and element j to column 1+j. For
                // example, { "T1", "", 2 } fills A6, B6 and C6.
                for (int i = 0; i < zeilen.Length; i++)
                    for (int j = 0; j < zeilen[i].Length; j++)
                        blatt.Cell(6 + i, 1 + j).Value = XLCellValue.FromObject(zeilen[i][j]);
                mappe.SaveAs(datei);
            }
            return datei;
        }

        [Fact]
        public void EntnahmeMitLagerbezug_AusListe_SenktBestandUndLegtVersandanweisungAn()
        {
            using (var db = MitLager())
            using (Bediener())
            {
                var liste = new frm_Werkzeugentnahme(null);
                liste._Schluessel("tester", 3);
                liste.Show();
                var neu = new frm_NewEntnahme(liste);
                neu._Schluessel("tester");
                neu.Show();
                ((DataGridView)Feld(neu, "versandAnweisungDataGridView")).AllowUserToAddRows = false;
                // The grid's new-row line is switched off and three rows are loaded: T1×2, T2×1
                // and T1×1. That gives T1 5−2−1=2 and T2 3−1=2. Each row also adds one dispatch
                // position and one withdrawal record.
                neu.GetType().GetField("Pfad", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(neu, Liste(db, new object[] { "T1", "", 2 }, new object[] { "T2", "", 1 }, new object[] { "T1", "", 1 }));
                Rufe(neu, "DoWork");
                Rufe(neu, "tST_Save_Click", null, EventArgs.Empty);

                Assert.Contains("Werkzeug wurde gespeichert.", Titel);
                Assert.Equal("2", db.Sql(Werkzeuge, "SELECT Bestand FROM Spezialwerkzeuge WHERE Werkzeugnummer = 'T1'"));
                Assert.Equal("2", db.Sql(Werkzeuge, "SELECT Bestand FROM Spezialwerkzeuge WHERE Werkzeugnummer = 'T2'"));
                // The first dispatch number given is expected to be 5000000, with position type
                // YDLX and the surname from B1 on every position.
                Assert.Equal(3L, db.Sql(Werkzeuge, "SELECT COUNT(*) FROM VersandAnweisung WHERE VANummer = '5000000' AND PosTyp = 'YDLX' AND Nachname = 'Weber'"));
                Assert.Equal(3L, db.Sql(Werkzeuge, "SELECT COUNT(*) FROM Werkzeugentnahme WHERE VANummer = '5000000'"));
                // Saving must also refresh the list form passed into `frm_NewEntnahme`, which then
                // holds the three new withdrawals.
                Assert.Equal(3, ((BindingSource)Feld(liste, "werkzeugentnahmeBindingSource")).Count);
            }
        }

        /// <summary>Tippt wie ein Benutzer in eine Zelle: Zelle wählen, bearbeiten, Text, Bearbeitung beenden.</summary>
        static void Tippe(DataGridView grid, int zeile, string spalte, string text)
        {
            grid.CurrentCell = grid.Rows[zeile].Cells[spalte];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
            // This runs queued messages, so handlers reacting to the edit, and any message box
            // they open, are done before the next step.
            Application.DoEvents();
        }

        [Fact]
        public void EntnahmeMitLagerbezug_Eingetippt_FuelltSperrtUndPasstMengeAnBestandAn()
        {
            using (var db = MitLager())
            using (Bediener())
            {
                var neu = new frm_NewEntnahme(new frm_Werkzeugentnahme(null));
                neu.Show();
                var grid = (DataGridView)Feld(neu, "versandAnweisungDataGridView");
                // "t1" is typed in lower case, yet the row shows T1, so the lookup ignores case
                // and stores the number as held in the database.
                Tippe(grid, 0, "Col_Werkzeugnummer", "t1");
                Tippe(grid, 0, "Col_Stueckzahl", "2");
                Tippe(grid, 1, "Col_Werkzeugnummer", "t1");
                Tippe(grid, 1, "Col_Stueckzahl", "4");

                var a = grid.Rows[0];
                // The first eight cells trace as: position 10, the tool, 2 taken, stock 5, 5−2=3
                // left, shelf R1 and type YDLX. The row is then locked and coloured.
                Assert.Equal("10 T1 Abzieher 2 5 3 R1 YDLX", string.Join(" ", Enumerable.Range(0, 8).Select(i => a.Cells[i].Value)));
                Assert.True(a.Cells["Col_Stueckzahl"].ReadOnly);
                Assert.Equal(System.Drawing.Color.LightGreen, a.DefaultCellStyle.BackColor);
                // Nur noch 3 übrig: die 4 wird mit Meldung auf 3 gesenkt.
                Assert.Contains("Lagermenge zu gering", Titel);
                // The second row's stock starts from the 3 left after row 0, so it shows 3 taken,
                // 3 available and 0 left, with the position stepping to 20.
                Assert.Equal("20 T1 Abzieher 3 3 0", string.Join(" ", Enumerable.Range(0, 6).Select(i => grid.Rows[1].Cells[i].Value)));
            }
        }

        [Fact]
        public void EntnahmeMitLagerbezug_UnbekanntesWerkzeug_SperrtSpeichern()
        {
            using (var db = MitLager())
            using (Bediener())
            {
                var neu = new frm_NewEntnahme(new frm_Werkzeugentnahme(null));
                neu.Show();
                neu.GetType().GetField("Pfad", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(neu, Liste(db, new object[] { "T9", "Unbekannt", 1 }));
                ((DataGridView)Feld(neu, "versandAnweisungDataGridView")).AllowUserToAddRows = false;
                Rufe(neu, "DoWork");

                // T9 is not in `Spezialwerkzeuge`, so the loaded list must keep saving disabled.
                Assert.False(((ToolStripButton)Feld(neu, "tST_Save")).Enabled);
            }
        }

        [Fact]
        public void ExcelListe_BuchtNurBuchbareZeilen()
        {
            using (var db = MitLager())
            using (Bediener())
            {
                var liste = new frm_Werkzeugentnahme(null);
                var excel = new frm_Excel(liste);
                excel._Schluessel("tester");
                excel.Show();
                // Checking in order: T1×2 leaves 3, T2×1 leaves 2, and T1×4 then exceeds the 3
                // left, so only the first two rows are marked.
                excel.GetType().GetField("Pfad", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(excel, Liste(db, new object[] { "T1", "", 2 }, new object[] { "T2", "", 1 }, new object[] { "T1", "", 4 }));
                Rufe(excel, "DoWork");

                Assert.Equal(new object[] { true, true, false }, Spalte(excel.dGV_ExcelDatei, "Erfassen"));
                Rufe(excel, "Mitnahme_Click", null, EventArgs.Empty);

                // Only the marked rows are booked: T1 5−2=3 and T2 3−1=2. The date in D2 is stored
                // as day.month.year text.
                Assert.Equal("3", db.Sql(Werkzeuge, "SELECT Bestand FROM Spezialwerkzeuge WHERE Werkzeugnummer = 'T1'"));
                Assert.Equal("2", db.Sql(Werkzeuge, "SELECT Bestand FROM Spezialwerkzeuge WHERE Werkzeugnummer = 'T2'"));
                Assert.Equal(2L, db.Sql(Werkzeuge, "SELECT COUNT(*) FROM Werkzeugentnahme WHERE Nachname = 'Weber' AND Mitnahme = '06.05.2024'"));
                Assert.Contains("Sicherung mit Erfolg durchgeführt", Titel);
            }
        }

        [Fact]
        public void ExcelListe_OhneNamen_SperrtBuchung()
        {
            using (var db = MitLager())
            using (Bediener())
            {
                var excel = new frm_Excel(new frm_Werkzeugentnahme(null));
                excel.Show();
                var datei = Liste(db, new object[] { "T1", "", 2 });
                // The workbook is reopened and the name in B1 is cleared, so the list has items
                // but no surname.
                using (var mappe = new XLWorkbook(datei)) { mappe.Worksheet(1).Cell("B1").Clear(); mappe.Save(); }
                excel.GetType().GetField("Pfad", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(excel, datei);
                Rufe(excel, "DoWork");

                var buchen = (ToolStripButton)Feld(excel, "Mitnahme");
                Assert.False(buchen.Enabled);
                // Ein angekreuztes Erfassen gibt die Buchung ohne Namen auch nicht frei.
                Rufe(excel, "_CheckBuchung");
                Assert.False(buchen.Enabled);
            }
        }

        [Fact]
        public void ExcelListe_NichtBuchbareZeile_NimmtSpaeterenZeilenKeinenBestand()
        {
            using (var db = MitLager())
            using (Bediener())
            {
                var excel = new frm_Excel(new frm_Werkzeugentnahme(null));
                excel.Show();
                excel.GetType().GetField("Pfad", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(excel, Liste(db, new object[] { "T1", "", 6 }, new object[] { "T1", "", 2 }));
                Rufe(excel, "DoWork");

                // Bestand 5: die 6 ist nicht buchbar, die 2 danach schon.
                Assert.Equal(new object[] { false, true }, Spalte(excel.dGV_ExcelDatei, "Erfassen"));
            }
        }

        [Fact]
        public void EntnahmeGespeichert_MerktNachnamenAuchOhneGespeicherteVorschlaege()
        {
            using (var db = MitLager())
            using (Bediener())
            {
                // Passing false to `DeleteSubKeyTree` means no exception is thrown when the key is
                // absent, so each run starts without stored suggestions.
                Registry.CurrentUser.DeleteSubKeyTree(@"ValdeTix\OutilsDeMesure\Window_NewEnt", false);
                var neu = new frm_NewEntnahme(new frm_Werkzeugentnahme(null));
                neu.Show();
                var grid = (DataGridView)Feld(neu, "versandAnweisungDataGridView");
                Tippe(grid, 0, "Col_Werkzeugnummer", "T1");
                Tippe(grid, 0, "Col_Stueckzahl", "1");
                ((TextBox)Feld(neu, "txt_Nachname")).Text = "Becker";
                ((TextBox)Feld(neu, "txt_Baustelle")).Text = "Dock";
                ((TextBox)Feld(neu, "txt_Baureihe")).Text = "W5";
                Rufe(neu, "tST_Save_Click", null, EventArgs.Empty);

                Assert.Contains("Werkzeug wurde gespeichert.", Titel);
                // When the key is missing, an empty array is checked instead, so the assert fails
                // rather than throwing a `NullReferenceException`.
                using (var schluessel = Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\Window_NewEnt\txt_Nachname"))
                    Assert.Contains("Becker", schluessel?.GetValueNames() ?? new string[0]);
            }
        }

        /// <summary>
        /// `RowCount` includes the grid's new-row line when adding rows is allowed. The expected
        /// arrays therefore hold exactly the rows read from the list.
        /// </summary>
        static object[] Spalte(DataGridView grid, string spalte)
        {
            var werte = new object[grid.RowCount];
            for (int i = 0; i < werte.Length; i++) werte[i] = grid.Rows[i].Cells[spalte].Value;
            return werte;
        }

        static Datenbanken MitVersandanweisung()
        {
            var db = MitLager();
            // Dispatch 5000000 has two positions with an address. Dispatch 5000001 has one
            // position of type YDTX under another surname and an empty address.
            db.Sql(Werkzeuge, "INSERT INTO VersandAnweisung (Werkzeugnummer, Bezeichnung, [Stückzahl], PosTyp, Nachname, Baustelle, Baureihe, VANummer, Pos, Adresse) VALUES " +
                "('T1', 'Abzieher', '2', 'YDLX', 'Weber', 'Halle 3', 'W2', '5000000', '10', 'Hafenstr. 1'), ('T2', 'Presse', '1', 'YDLX', 'Weber', 'Halle 3', 'W2', '5000000', '20', 'Hafenstr. 1'), " +
                "('X7', 'Leiter', '1', 'YDTX', 'Kurz', 'Dock', 'W5', '5000001', '10', '')");
            return db;
        }

        [Fact]
        public void VersandanweisungAendern_SpeichertAllePositionenUndSchreibtActionLog()
        {
            using (var db = MitVersandanweisung())
            using (Bediener())
            {
                var va = new frm_Versandanweisungen(null);
                va._Schluessel("tester", 3);
                va.Show();
                // The asserts below expect this to be 5000000, the dispatch of the first list row.
                var aendern = new frm_VAAendern((string)Rufe(va, "_VANummer"), va);
                aendern.Show();
                ((TextBox)Feld(aendern, "txt_Nachname")).Text = "Becker";
                Rufe(aendern, "tSB_Speichern_Click", null, EventArgs.Empty);

                // Both positions of the edited dispatch change, the other dispatch keeps its
                // surname, and `ActionLog.mdb` gets a Changed entry. The list form's first row
                // shows the new surname.
                Assert.Equal(2L, db.Sql(Werkzeuge, "SELECT COUNT(*) FROM VersandAnweisung WHERE VANummer = '5000000' AND Nachname = 'Becker'"));
                Assert.Equal("Kurz", db.Sql(Werkzeuge, "SELECT Nachname FROM VersandAnweisung WHERE VANummer = '5000001'"));
                Assert.Equal("Becker", db.Sql("ActionLog.mdb", "SELECT Nachname FROM Versandanweisung WHERE Aktion = 'Changed' AND VA = '5000000'"));
                Assert.Equal("Becker", ((DataRowView)((BindingSource)Feld(va, "versandAnweisungBindingSource"))[0])["Nachname"]);
            }
        }

        [Fact]
        public void Drucken_ListenUndEineVersandanweisungMitKopf()
        {
            // No `Bediener` runs here, so any modal message box opened while printing would block
            // the test.
            using (var db = MitVersandanweisung())
            {
                db.Sql(Werkzeuge, "INSERT INTO Werkzeugentnahme (Nachname, Werkzeugnummer, Transaktion, ID, VANummer) VALUES ('Weber', 'T1', 'Mitnahme', 'k1', '5000000')");
                var va = new frm_Versandanweisungen(null);
                va.Show();
                var we = new frm_Werkzeugentnahme(null);
                we.Show();

                // Each print call returns an object whose private `richTextBoxPrintCtrl1` holds
                // the text to be printed; the `Text` helper reads it.
                string liste = Text(Rufe(va, "_Druckliste")), detail = Text(Rufe(va, "_DruckDetail")), entnahmen = Text(Rufe(we, "_Druckliste"));

                Assert.Contains("Leiter", liste);
                // The detail covers one dispatch only: a header with its number and address, then
                // its positions. The single position of the other dispatch must not appear.
                Assert.StartsWith("Lieferung 5000000", detail);
                Assert.Contains("Hafenstr. 1", detail);
                Assert.Contains("Presse", detail);
                Assert.DoesNotContain("Leiter", detail);
                // Labels and values are separated by tabs, and the number of tabs differs between
                // labels.
                Assert.Contains("VA-Nr:\t\t\t5000000", entnahmen);
                Assert.Contains("Werkzeugnummer:\tT1", entnahmen);
            }
        }

        static string Text(object druck) => ((RichTextBox)Feld(druck, "richTextBoxPrintCtrl1")).Text;
    }
}
