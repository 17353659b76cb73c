using System;
using System.Diagnostics;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OutilsDeMesure.Tests
{
    /// <summary>
    /// A new working folder with the four databases made by the shipped script (db/anlegen.sh);
    /// the program reads its database paths from the current directory, so the folder becomes it.
    /// </summary>
    public class Datenbanken : IDisposable
    {
        public readonly string Ordner = Path.Combine(Path.GetTempPath(), "odm-test-" + Guid.NewGuid().ToString("N"));
        readonly string _vorher = Environment.CurrentDirectory;

        public Datenbanken()
        {
            var skript = Path.Combine(Wurzel, "002_OutilsDeMesure", "db", "anlegen.sh");
            using (var p = Process.Start(new ProcessStartInfo("bash", "\"" + skript + "\" \"" + Ordner + "\"") { UseShellExecute = false }))
                p.WaitForExit();
            Environment.CurrentDirectory = Ordner;
        }

        public static string Wurzel
        {
            get
            {
                var dir = Path.GetDirectoryName(typeof(Datenbanken).Assembly.Location);
                while (!Directory.Exists(Path.Combine(dir, "002_OutilsDeMesure"))) dir = Path.GetDirectoryName(dir);
                return dir;
            }
        }

        public string Datei(string name) => Path.Combine(Ordner, name);

        /// <summary>Runs SQL directly on one of the databases and returns the first value.</summary>
        public object Sql(string datei, string sql, params object[] werte)
        {
            using (var c = new SqliteConnection("Data Source=" + Datei(datei)))
            {
                c.Open();
                var cmd = c.CreateCommand();
                cmd.CommandText = sql;
                foreach (var w in werte) cmd.Parameters.Add(new SqliteParameter { Value = w });
                return cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _vorher;
            try { Directory.Delete(Ordner, true); } catch (IOException) { }
        }
    }
}
