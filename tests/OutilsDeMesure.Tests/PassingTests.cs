/*
 * Checks two results of Passing: in a fresh Datenbanken scope _IsFull gives 0, and DBPfadTools
 * builds its connection string from the path stored as PlaceOfDBTool in the registry.
 */
using Microsoft.Win32;
using Xunit;

namespace OutilsDeMesure.Tests
{
    public class PassingTests
    {
        [Fact]
        public void LeereLizenztabelle_IstShareware()
        {
            using (new Datenbanken())
                Assert.Equal(0, new Passing()._IsFull());
        }

        [Fact]
        public void GewaehlteWerkzeugDatenbank_ErreichtDieVerbindung()
        {
            using (var db = new Datenbanken())
            {
                var pfad = db.Datei("RBToolstewardV2014Deu.mdb");
                // The value is written before Passing is created, so the "Data Source=" part must
                // carry exactly this file path, ending in a semicolon.
                Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\UsersDatabase", "PlaceOfDBTool", pfad);
                Assert.Contains("Data Source=" + pfad + ";", new Passing().DBPfadTools());
            }
        }
    }
}
