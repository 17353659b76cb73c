using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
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
            var skript = Path.Combine(Wurzel, "OutilsDeMesure", "db", "anlegen.sh");
            using (var p = Process.Start(new ProcessStartInfo("bash", "\"" + skript + "\" \"" + Ordner + "\"") { UseShellExecute = false }))
                p.WaitForExit();
            Environment.CurrentDirectory = Ordner;
            // the window list an earlier test's main window saved would be restored by the next start
            foreach (var schluessel in new[] { "ModulWindow", "SetModulWindow" })
                Registry.CurrentUser.DeleteSubKeyTree(@"ValdeTix\OutilsDeMesure\" + schluessel, false);
        }

        public static string Wurzel
        {
            get
            {
                var dir = Path.GetDirectoryName(typeof(Datenbanken).Assembly.Location);
                while (!Directory.Exists(Path.Combine(dir, "OutilsDeMesure"))) dir = Path.GetDirectoryName(dir);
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

        /// <summary>Starts the main window as Program does, with this folder's tool database chosen.</summary>
        public mdi_Main Starten()
        {
            Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\UsersDatabase", "PlaceOfDBTool", Datei("RBToolstewardV2014Deu.mdb"));
            var main = new mdi_Main();
            main.Show();
            return main;
        }

        /// <summary>The Windows user as a user of the program with the given key.</summary>
        public void Benutzer(int schluessel) =>
            Sql("Benutzer2014A.mdb", "INSERT INTO Users(Benutzer, Schluessel) VALUES(?, ?)", Environment.UserName.ToLower(), schluessel);

        public void Dispose()
        {
            Environment.CurrentDirectory = _vorher;
            try { Directory.Delete(Ordner, true); } catch (IOException) { }
        }
    }

    /// <summary>Reaches the forms' private handlers and controls, as a click would.</summary>
    public static class Ui
    {
        const BindingFlags Alle = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static object Rufe(object ziel, string methode, params object[] argumente) =>
            ziel.GetType().GetMethod(methode, Alle).Invoke(ziel, argumente);

        public static T Feld<T>(object ziel, string name) => (T)ziel.GetType().GetField(name, Alle).GetValue(ziel);

        public static T Fenster<T>() where T : Form => Application.OpenForms.OfType<T>().Last(f => f.Visible);

        /// <summary>Runs the action and answers each message box it shows with the given button.</summary>
        public static void MitAntwort(DialogResult antwort, Action aktion)
        {
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        box.DialogResult = antwort;
                };
                timer.Start();
                aktion();
            }
        }
    }
}
