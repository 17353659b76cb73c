using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace OutilsDeMesure.Tests
{
    /// <summary>The measuring tools list (frm_Messtool), its editor frm_NeuesTool and the attachments frm_Documents.</summary>
    public class PrueflingeTests : IDisposable
    {
        const string Werkzeuge = "RBToolstewardV2014Deu.mdb", Log = "ActionLog.mdb";
        mdi_Main _main;

        public void Dispose() => _main?.Dispose();

        /// <summary>
        /// Bezeichnung is always "Messschieber"; the due date is passed as text "dd.MM.yyyy".
        /// </summary>
        static void Werkzeug(Datenbanken db, string sn, string status, string faellig, string lagerort = "Regal 4") =>
            db.Sql(Werkzeuge, "INSERT INTO [Meßwerkzeuge] (Bezeichnung, Werkzeugnummer, Status, [Fällig am], Lagerort) VALUES ('Messschieber', ?, ?, ?, ?)", sn, status, faellig, lagerort);

        /// <summary>The main window with user key 3 and the Prüflinge window opened from its menu.</summary>
        frm_Messtool Liste(Datenbanken db)
        {
            // Key 3 is needed for the editing buttons used in these tests.
            db.Benutzer(3);
            // a first start: no windows, layout or history left by an earlier one
            Registry.CurrentUser.DeleteSubKeyTree(@"ValdeTix\OutilsDeMesure", false);
            _main = db.Starten();
            _main.ToolWindow();
            return Ui.Feld<frm_Messtool>(_main, "_frmMessTool");
        }

        static BindingSource Treffer(frm_Messtool liste) => Ui.Feld<BindingSource>(liste, "meßwerkzeugeBindingSource");

        /// <summary>
        /// Invokes the quick-filter handler with the menu item as sender. First throws if no item
        /// has that status text.
        /// </summary>
        static void Schnellfilter(frm_Messtool liste, string status) =>
            Ui.Rufe(liste, "SchnellFilter_Click", Ui.Feld<ToolStripDropDownItem>(liste, "tSSB_SchnellFilter").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == status), EventArgs.Empty);

        static void Klick(object form, string handler) => Ui.Rufe(form, handler, null, EventArgs.Empty);

        /// <summary>
        /// Runs the action as a user would answer it: message boxes with Yes, a save dialog with the
        /// file name, any other window opened modally is closed. Returns the modal windows seen.
        /// </summary>
        static List<Form> Bedienen(Action aktion, string dateiname = null)
        {
            var gesehen = new List<Form>();
            using (var timer = new Timer { Interval = 300 })
            {
                timer.Tick += (s, e) =>
                {
                    // Each tick picks the newest visible modal window. gesehen makes sure each is
                    // handled once.
                    var f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal);
                    if (f == null || gesehen.Contains(f)) return;
                    gesehen.Add(f);
                    var felder = f.Controls.OfType<ComboBox>().ToList();
                    if (f.GetType().Name == "MessageBoxForm") f.DialogResult = DialogResult.Yes;
                    else if (felder.Count > 1) { felder[1].Text = dateiname; f.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick(); }
                    else f.Close();
                };
                timer.Start();
                // aktion runs inside the using block, so the timer is alive during every modal
                // loop it opens.
                aktion();
            }
            return gesehen;
        }

        [Fact]
        public void NeuerPruefling_WirdGespeichert_ProtokolliertUndGelistet()
        {
            using (var db = new Datenbanken())
            {
                var liste = Liste(db);
                Klick(liste, "tSB_New_Click");
                var neu = Ui.Fenster<frm_NeuesTool>();
                neu.txt_Bezeichnung.Text = "Endmaß";
                neu.txt_Werkzeugnummer.Text = "EM-1";
                // The due date is stored as "31.03.2025", and a new tool gets status 'in Ordnung'.
                neu.dtp_FaelligAm.Value = new DateTime(2025, 3, 31);
                neu._Speichern();

                Assert.False(neu.Visible);
                Assert.Equal("31.03.2025", db.Sql(Werkzeuge, "SELECT [Fällig am] FROM [Meßwerkzeuge] WHERE Werkzeugnummer = 'EM-1' AND Status = 'in Ordnung'"));
                Assert.Equal("New", db.Sql(Log, "SELECT Aktion FROM Prueflinge WHERE Seriennummer = 'EM-1' AND Bezeichnung = 'Endmaß'"));
                // Wer begins with the logged-in user and " / ".
                Assert.StartsWith(Ui.Feld<ToolStripStatusLabel>(_main, "tSSUser").Text + " / ", (string)db.Sql(Log, "SELECT Wer FROM Prueflinge"));
                Assert.Single(Treffer(liste).List);
            }
        }

        [Fact]
        public void Aendern_AusDemSchnellfilterHeraus_SpeichertUndProtokolliert()
        {
            using (var db = new Datenbanken())
            {
                Werkzeug(db, "MS-1", "in Ordnung", "01.01.2099");
                Werkzeug(db, "MS-2", "in Ordnung", "01.01.2099");
                var liste = Liste(db);
                Schnellfilter(liste, "in Ordnung");
                var grid = Ui.Feld<DataGridView>(liste, "meßwerkzeugeDataGridView");
                // Rows follow insert order, so row 1 is MS-2.
                grid.CurrentCell = grid.Rows[1].Cells["Col_Bezeichnung"];
                Klick(liste, "tSBAendern_Click");
                var aendern = Ui.Fenster<frm_NeuesTool>();
                Assert.Equal("MS-2", aendern.txt_Werkzeugnummer.Text);
                aendern.cmb_Status.Text = "Gesperrt";
                // the changed tool leaves the filtered list: the window still saves and closes
                Ui.MitAntwort(DialogResult.OK, aendern._Speichern);

                Assert.False(aendern.Visible);
                Assert.Equal("Gesperrt", db.Sql(Werkzeuge, "SELECT Status FROM [Meßwerkzeuge] WHERE Werkzeugnummer = 'MS-2'"));
                Assert.Equal("Changed", db.Sql(Log, "SELECT Aktion FROM Prueflinge WHERE Seriennummer = 'MS-2' AND Status = 'Gesperrt'"));
            }
        }

        [Fact]
        public void OhneSN_OderMitVergebenerSN_WirdNichtsGespeichert()
        {
            using (var db = new Datenbanken())
            {
                Werkzeug(db, "MS-1", "in Ordnung", "01.01.2099");
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\UsersDatabase", "PlaceOfDBTool", db.Datei(Werkzeuge));
                // Without a main window the editor finds its database only through PlaceOfDBTool.
                var neu = new frm_NeuesTool(null);
                neu._NeuerDatensatz();
                neu.txt_Bezeichnung.Text = "Messschieber";
                neu._Speichern();
                Assert.Equal("  Geben Sie bitte eine S/N ein.", neu.tSS_Info.Text);

                neu.txt_Werkzeugnummer.Text = "MS-1";
                // OK answers the duplicate-S/N message box.
                Ui.MitAntwort(DialogResult.OK, neu._Speichern);
                Assert.Equal("  Die S/N MS-1 ist bereits vergeben.", neu.tSS_Info.Text);
                Assert.Equal(1L, db.Sql(Werkzeuge, "SELECT COUNT(*) FROM [Meßwerkzeuge]"));
                Assert.Equal(0L, db.Sql(Log, "SELECT COUNT(*) FROM Prueflinge"));
            }
        }

        [Fact]
        public void Anhang_WirdInDerDatenbankGespeichert_UndZumOeffnenAlsDateiGeschrieben()
        {
            using (var db = new Datenbanken())
            {
                var datei = db.Datei("Protokoll.txt");
                File.WriteAllText(datei, "Abweichung 0,01 mm");
                var anhang = new frm_Documents();
                anhang._Schluessel("Meier", "MS-1", 2);
                anhang.txt_Beschreibung.Text = "Prüfprotokoll";
                anhang._DateiHinzufuegen(datei);
                // The source is deleted, so the file written back can only come from the database.
                File.Delete(datei);

                // 18 is the byte length of "Abweichung 0,01 mm".
                Assert.Equal(18L, db.Sql("DBODMFiles2016.mdb", "SELECT length(Datei) FROM Documents WHERE Toolno = 'MS-1' AND FileName = 'Protokoll.txt'"));
                Assert.Equal("New", db.Sql(Log, "SELECT Aktion FROM Dokumente WHERE SN_Doku = 'MS-1' AND Description_Doku = 'Prüfprotokoll' AND Wer LIKE 'Meier / %'"));
                Assert.Equal("Abweichung 0,01 mm", File.ReadAllText(anhang._DateiSchreiben()));
            }
        }

        [Fact]
        public void Anhang_Loeschen_EntferntIhnUndProtokolliert()
        {
            using (var db = new Datenbanken())
            {
                db.Sql("DBODMFiles2016.mdb", "INSERT INTO Documents (Toolno, Description, FileName, Datei) VALUES ('MS-1', 'Bild', 'a.png', x'0102')");
                db.Sql("DBODMFiles2016.mdb", "INSERT INTO Documents (Toolno, Description, FileName, Datei) VALUES ('MS-2', 'Bild', 'b.png', x'03')");
                var anhang = new frm_Documents();
                anhang._Schluessel("Meier", "MS-1", 2);
                // Only the attachment of MS-1 is removed; the one of MS-2 stays.
                anhang._DateiLoeschen();

                Assert.Equal("b.png", db.Sql("DBODMFiles2016.mdb", "SELECT group_concat(FileName) FROM Documents"));
                Assert.Equal("Deleted", db.Sql(Log, "SELECT Aktion FROM Dokumente WHERE SN_Doku = 'MS-1' AND FileName_Doku = 'a.png'"));
            }
        }

        [Fact]
        public void Anhang_MitSchluessel1_NurLesen()
        {
            using (new Datenbanken())
            {
                var anhang = new frm_Documents();
                anhang._Schluessel("Meier", "MS-1", 1);
                // With key 1 neither adding nor deleting is possible.
                Assert.False(anhang.bnt_Hinzufuegen.Enabled || anhang.bnt_Loeschen.Enabled);
            }
        }

        [Fact]
        public void SucheNachSN_FilterUndSchnellfilter()
        {
            using (var db = new Datenbanken())
            {
                Werkzeug(db, "MS-1", "in Ordnung", "01.01.2099");
                Werkzeug(db, "MS-2", "Gesperrt", "01.01.2099", "Schrank 1");
                Werkzeug(db, "MS-3", "Gesperrt", "01.01.2099");
                var liste = Liste(db);

                Ui.Feld<TextBox>(liste, "txt_SN").Text = "MS-2";
                Klick(liste, "tSB_Search_Click");
                Assert.Equal("MS-2", ((System.Data.DataRowView)Treffer(liste).Current)["Werkzeugnummer"]);

                Klick(liste, "tSB_Back_Click");
                // Filters combine. "Regal" matches "Regal 4" but not "Schrank 1", and "Gesp"
                // matches part of "Gesperrt", so only MS-3 is left.
                Ui.Feld<TextBox>(liste, "txt_FilterLagerort").Text = "Regal";
                Ui.Feld<TextBox>(liste, "txt_FilterStatus").Text = "Gesp";
                Klick(liste, "tSB_Search_Click");
                Assert.Equal("MS-3", ((System.Data.DataRowView)Treffer(liste).Current)["Werkzeugnummer"]);
                Assert.Single(Treffer(liste).List);

                Schnellfilter(liste, "Gesperrt");
                // The quick filter replaces the field filters: both locked tools are shown.
                Assert.Equal(2, Treffer(liste).Count);

                // a searched word is offered again after a restart
                _main.Close();
                _main = db.Starten();
                liste = Ui.Feld<frm_Messtool>(_main, "_frmMessTool");
                Assert.Contains("Regal", Ui.Feld<TextBox>(liste, "txt_FilterLagerort").AutoCompleteCustomSource.Cast<string>());
            }
        }

        [Fact]
        public void Filterfenster_LeeresFeldTrifftAuchWerkzeugeOhneWert()
        {
            using (var db = new Datenbanken())
            {
                // neither tool is lent to anyone and neither has a Lehre: both columns are NULL
                Werkzeug(db, "MS-1", "in Ordnung", "01.01.2099");
                Werkzeug(db, "MS-2", "Gesperrt", "01.01.2099");
                var liste = Liste(db);
                using (var filter = new frm_Filter(liste))
                {
                    // Only the status field is filled; the empty fields must still match NULL
                    // columns.
                    Ui.Feld<TextBox>(filter, "txt_Status_Von").Text = "Gesperrt";
                    Klick(filter, "bnt_Search_Click");
                }
                Assert.Single(Treffer(liste).List);
                Assert.Equal("MS-2", ((System.Data.DataRowView)Treffer(liste).Current)["Werkzeugnummer"]);
            }
        }

        [Fact]
        public void Statuslauf_SetztNurVergangeneInOrdnungAufUeberfaellig()
        {
            using (var db = new Datenbanken())
            {
                // Only ALT qualifies: NEU is not yet due, and GESPERRT is past due but not 'in
                // Ordnung'.
                Werkzeug(db, "ALT", "in Ordnung", "15.01.2020");
                Werkzeug(db, "NEU", "in Ordnung", "15.01.2099");
                Werkzeug(db, "GESPERRT", "Gesperrt", "15.01.2020");
                var liste = Liste(db);
                // The quick filter hides ALT, yet the status run must still reach it.
                Schnellfilter(liste, "Gesperrt");

                Ui.MitAntwort(DialogResult.Yes, () => Klick(liste, "bnt_Statusaendern_Click"));

                Assert.Equal("Überfällig", db.Sql(Werkzeuge, "SELECT group_concat(Status) FROM [Meßwerkzeuge] WHERE Werkzeugnummer = 'ALT'"));
                Assert.Equal(0L, db.Sql(Werkzeuge, "SELECT COUNT(*) FROM [Meßwerkzeuge] WHERE Werkzeugnummer <> 'ALT' AND Status = 'Überfällig'"));
            }
        }

        [Fact]
        public void Statuslauf_NachStatusSortiert_PrueftJedesWerkzeugUndSpeichertJedeAenderung()
        {
            using (var db = new Datenbanken())
            {
                foreach (var sn in new[] { "ALT-1", "ALT-2", "ALT-3", "ALT-4" }) Werkzeug(db, sn, "in Ordnung", "15.01.2020");
                Werkzeug(db, "GESPERRT", "Gesperrt", "15.01.2020");
                Werkzeug(db, "NEU", "in Ordnung", "15.01.2099");
                var liste = Liste(db);
                var grid = Ui.Feld<DataGridView>(liste, "meßwerkzeugeDataGridView");
                // Sorting moves the rows away from their Fill positions.
                grid.Sort(grid.Columns["Col_Status"], ListSortDirection.Ascending);
                // the row current at Fill, now moved by the sort, is left in edit when another row is chosen
                grid.CurrentCell = grid.Rows[3].Cells["Col_Bezeichnung"];

                Ui.MitAntwort(DialogResult.Yes, () => Klick(liste, "bnt_Statusaendern_Click"));

                Assert.Equal("ALT-1,ALT-2,ALT-3,ALT-4", db.Sql(Werkzeuge, "SELECT group_concat(Werkzeugnummer) FROM (SELECT Werkzeugnummer FROM [Meßwerkzeuge] WHERE Status = 'Überfällig' ORDER BY 1)"));
            }
        }

        [Fact]
        public void Loeschen_EntferntDasWerkzeug_UndProtokolliert()
        {
            using (var db = new Datenbanken())
            {
                Werkzeug(db, "MS-1", "in Ordnung", "01.01.2099");
                Werkzeug(db, "MS-2", "in Ordnung", "01.01.2099");
                var liste = Liste(db);
                // The search makes MS-2 current, so the delete targets it.
                Ui.Feld<TextBox>(liste, "txt_SN").Text = "MS-2";
                Klick(liste, "tSB_Search_Click");

                Ui.MitAntwort(DialogResult.Yes, () => Klick(liste, "bindingNavigatorDeleteItem_Click"));

                Assert.Equal("MS-1", db.Sql(Werkzeuge, "SELECT group_concat(Werkzeugnummer) FROM [Meßwerkzeuge]"));
                // The log names the deleted tool in SNAktuell.
                Assert.Equal("Deleted", db.Sql(Log, "SELECT Aktion FROM Prueflinge WHERE SNAktuell = 'MS-2'"));
            }
        }


        [Fact]
        public void ExportNachExcel_SchreibtDieAngezeigtenSpaltenInEineMappe()
        {
            using (var db = new Datenbanken())
            {
                Werkzeug(db, "MS-1", "in Ordnung", "01.01.2099");
                var liste = Liste(db);
                Schnellfilter(liste, "in Ordnung");
                var worker = Ui.Feld<BackgroundWorker>(liste, "bgW_TableToExcel");
                Bedienen(() =>
                {
                    Klick(liste, "bnt_ExportExcel_Click");
                    while (worker.IsBusy) Application.DoEvents();
                }, db.Datei("Liste.xlsx"));

                using (var mappe = new ClosedXML.Excel.XLWorkbook(db.Datei("Liste.xlsx")))
                {
                    var blatt = mappe.Worksheet(1);
                    // The header holds the displayed columns in grid order.
                    Assert.Equal("#|Bezeichnung|S/N|Lehre|Status|Fällig am|Lagerort|Verliehen an|Notiz", string.Join("|", blatt.Row(1).CellsUsed().Select(c => c.GetString())));
                    // Rows are numbered from "#1".
                    Assert.Equal("#1|Messschieber|MS-1", string.Join("|", blatt.Row(2).Cells(1, 3).Select(c => c.GetString())));
                }
            }
        }

        [Fact]
        public void Drucken_GibtDieGezeigtenWerkzeugeAnDasDruckfenster()
        {
            using (var db = new Datenbanken())
            {
                Werkzeug(db, "MS-1", "in Ordnung", "01.01.2099");
                Werkzeug(db, "MS-2", "in Ordnung", "01.01.2099");
                var liste = Liste(db);
                Schnellfilter(liste, "in Ordnung");

                // Single() requires exactly one modal window: the print window.
                var druck = (frm_Druck)Bedienen(() => Klick(liste, "bnt_Drucken_Click")).Single();

                Assert.Equal("Prüflinge drucken oder speichern", druck.Text);
                Assert.Contains("#2\nBezeichnung:\tMessschieber\nSeriennummer:\tMS-2", Ui.Feld<RichTextBox>(druck, "richTextBoxPrintCtrl1").Text);
            }
        }

        [Fact]
        public void TasteS_ZeigtDieKarteDesWerkzeugs()
        {
            using (var db = new Datenbanken())
            {
                Werkzeug(db, "MS-1", "in Ordnung", "01.01.2099");
                var liste = Liste(db);
                Schnellfilter(liste, "in Ordnung");
                var grid = Ui.Feld<DataGridView>(liste, "meßwerkzeugeDataGridView");

                // The S key on the grid opens the card of the current tool.
                var karte = Bedienen(() => Ui.Rufe(liste, "meßwerkzeugeDataGridView_KeyDown", grid, new KeyEventArgs(Keys.S))).Single();

                Assert.Equal("Messschieber MS-1", karte.Text);
            }
        }
    }
}
