using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace OutilsDeMesure.Tests
{
    public class HilfeTests
    {
        /// <summary>Every help topic the forms open ("….htm" in the sources) is a page of the help project.</summary>
        [Fact]
        public void JedesThemaIstEineSeiteImHilfeprojekt()
        {
            var ordner = Path.Combine(Datenbanken.Wurzel, "OutilsDeMesure");
            var seiten = File.ReadAllLines(Path.Combine(ordner, "Hilfe", "OdMHlp2019.hhp")).SkipWhile(z => z != "[FILES]").ToList();
            var themen = Directory.GetFiles(Path.Combine(ordner, "src"), "*.cs")
                .SelectMany(f => Regex.Matches(File.ReadAllText(f), "\"([^\"]+\\.htm)\"").Cast<Match>())
                .Select(m => m.Groups[1].Value).Distinct().ToList();
            Assert.NotEmpty(themen);
            foreach (var thema in themen)
            {
                Assert.Contains(thema, seiten);
                Assert.True(File.Exists(Path.Combine(ordner, "Hilfe", thema)), thema);
            }
        }

        /// <summary>? › Handbuch PDF: erstellen.sh lays the manual out, and the menu hands it to xdg-open, since Mono hands no document to the system.</summary>
        [Fact]
        public void HandbuchPDF_WirdGebaut_UndMitXdgOpenGeoeffnet()
        {
            using (var db = new Datenbanken())
            {
                var skript = Path.Combine(Datenbanken.Wurzel, "OutilsDeMesure", "Hilfe", "erstellen.sh");
                using (var p = Process.Start(new ProcessStartInfo("sh", "\"" + skript + "\" \"" + db.Ordner + "\"") { UseShellExecute = false }))
                    p.WaitForExit();
                Assert.StartsWith("%PDF", File.ReadAllText(db.Datei("Handbuch.pdf")));
                File.Delete(db.Datei("Newsflow.rtf")); // a news file of today opens its window at the start

                // an xdg-open first on PATH that notes the file it is given
                File.WriteAllText(db.Datei("xdg-open"), "#!/bin/sh\necho \"$1\" > \"$(dirname \"$0\")/geoeffnet\"\n");
                Process.Start("chmod", "+x \"" + db.Datei("xdg-open") + "\"").WaitForExit();
                var pfad = Environment.GetEnvironmentVariable("PATH");
                Environment.SetEnvironmentVariable("PATH", db.Ordner + ":" + pfad);
                try
                {
                    db.Benutzer(3);
                    var main = db.Starten();
                    Ui.MitAntwort(DialogResult.OK, () => Ui.Rufe(main, "handbuchPDFToolStripMenuItem_Click", null, EventArgs.Empty));
                    main.Close();
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", pfad);
                }
                for (int i = 0; i < 50 && !File.Exists(db.Datei("geoeffnet")); i++) Thread.Sleep(100);
                Assert.Equal("Handbuch.pdf", File.ReadAllText(db.Datei("geoeffnet")).Trim());
            }
        }
    }
}
