/*
 * Checks the generated table adapters against the real tool and user databases. Gefuellt gives
 * each adapter the connection string from Passing and fills its table. The tests then change rows
 * in the DataSet and write them back with UpdateAll or Update, and read the database with plain
 * SQL to see which changes arrived.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters;
using Xunit;
using Telrelix = OutilsDeMesure.TelreLixV2014DeuDataSetTableAdapters;

namespace OutilsDeMesure.Tests
{
    public class TableAdapterTests
    {
        const string Werkzeuge = "RBToolstewardV2014Deu.mdb";

        static Datenbanken MitWerkzeugDatenbank()
        {
            var db = new Datenbanken();
            Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\UsersDatabase", "PlaceOfDBTool", db.Datei(Werkzeuge));
            return db;
        }

        /// <summary>
        /// Returns the adapter so it can be set inside the TableAdapterManager initializer. The
        /// connection string must be set before Fill, or Fill would use the adapter's default.
        /// </summary>
        static T Gefuellt<T>(T adapter, System.Data.DataTable tabelle) where T : TabellenAdapter
        {
            adapter.Connection.ConnectionString = new Passing().DBPfadTools();
            adapter.Fill(tabelle);
            return adapter;
        }

        [Fact]
        public void UpdateAll_SpeichertNeueGeaenderteUndEntfernteZeilen()
        {
            using (var db = MitWerkzeugDatenbank())
            {
                db.Sql(Werkzeuge, "INSERT INTO [Meßwerkzeuge] (Werkzeugnummer, Status) VALUES ('M-1', 'in Ordnung')");
                db.Sql(Werkzeuge, "INSERT INTO Spezialwerkzeuge (Werkzeugnummer, Bestand) VALUES ('SW-1', '7')");
                var ds = new RBToolstewardV2014DeuDataSet();
                var manager = new TableAdapterManager
                {
                    MeßwerkzeugeTableAdapter = Gefuellt(new MeßwerkzeugeTableAdapter(), ds.Meßwerkzeuge),
                    SpezialwerkzeugeTableAdapter = Gefuellt(new SpezialwerkzeugeTableAdapter(), ds.Spezialwerkzeuge),
                    VersandAnweisungTableAdapter = Gefuellt(new VersandAnweisungTableAdapter(), ds.VersandAnweisung),
                    UpdateOrder = TableAdapterManager.UpdateOrderOption.InsertUpdateDelete
                };
                ds.Meßwerkzeuge.Rows[0]["Status"] = "Überfällig";
                ds.Spezialwerkzeuge.Rows[0].Delete();
                var neu = ds.VersandAnweisung.NewRow();
                neu["Werkzeugnummer"] = "SW-1";
                neu["VANummer"] = 5000000;
                neu["Gebucht"] = true;
                ds.VersandAnweisung.Rows.Add(neu);

                manager.UpdateAll(ds);

                Assert.Equal("Überfällig", db.Sql(Werkzeuge, "SELECT Status FROM [Meßwerkzeuge] WHERE Werkzeugnummer = 'M-1'"));
                Assert.Equal(0L, db.Sql(Werkzeuge, "SELECT COUNT(*) FROM Spezialwerkzeuge"));
                // The new row must arrive with Gebucht set and with an ID assigned by the
                // database. Its VANummer 5000000 reads back as the text "5000000".
                Assert.Equal("5000000", db.Sql(Werkzeuge, "SELECT VANummer FROM VersandAnweisung WHERE Gebucht AND ID IS NOT NULL"));
            }
        }

        [Fact]
        public void BestandAlsZahlGeschrieben_GiltBeimNaechstenSpeichernAlsUnveraendert()
        {
            using (var db = MitWerkzeugDatenbank())
            {
                db.Sql(Werkzeuge, "INSERT INTO Spezialwerkzeuge (Werkzeugnummer, Bestand) VALUES ('SW-1', '7')");
                var ds = new TelreLixV2014DeuDataSet();
                var manager = new Telrelix.TableAdapterManager
                {
                    SpezialwerkzeugeTableAdapter = Gefuellt(new Telrelix.SpezialwerkzeugeTableAdapter(), ds.Spezialwerkzeuge)
                };
                // Column 3 is the stock, stored as the text '7'. It is set to the number 4 (7 - 3)
                // and saved.
                ds.Spezialwerkzeuge.Rows[0][3] = 7 - 3;
                manager.UpdateAll(ds);
                // the second update finds the row only if the stored 4 equals the original value
                ds.Spezialwerkzeuge.Rows[0][3] = 4 - 1;
                manager.UpdateAll(ds);

                Assert.Equal("3", db.Sql(Werkzeuge, "SELECT Bestand FROM Spezialwerkzeuge"));
            }
        }

        [Fact]
        public void LogFileEintragEntfernt_UpdateLoeschtIhnInDerDatenbank()
        {
            using (var db = new Datenbanken())
            {
                db.Sql("Benutzer2014A.mdb", "INSERT INTO LogFile (Nutzer, Aktion, Datum, Zeit) VALUES ('mk', 'In', '01.02.2020', '08:15')");
                db.Sql("Benutzer2014A.mdb", "INSERT INTO LogFile (Nutzer, Aktion, Datum, Zeit) VALUES ('mk', 'Out', '01.02.2020', '17:30')");
                var ds = new UserDBMTU0414DataSet();
                var adapter = new UserDBMTU0414DataSetTableAdapters.LogFileTableAdapter();
                // LogFile lives in the user database, so the connection comes from DBPfadMandant
                // and not from DBPfadTools.
                adapter.Connection.ConnectionString = new Passing().DBPfadMandant();
                adapter.Fill(ds.LogFile);

                // A new BindingSource starts at position 0, so RemoveCurrent deletes the first
                // filled row, the 'In' entry. After Update only 'Out' is left.
                new BindingSource(ds, "LogFile").RemoveCurrent();
                adapter.Update(ds);

                Assert.Equal("Out", db.Sql("Benutzer2014A.mdb", "SELECT group_concat(Aktion) FROM LogFile"));
            }
        }
    }
}
