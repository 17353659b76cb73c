using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace OutilsDeMesure.Tests
{
    public class HilfeTests
    {
        /// <summary>Every help topic the forms open ("….htm" in the sources) is a page of the help project.</summary>
        [Fact]
        public void JedesThemaIstEineSeiteImHilfeprojekt()
        {
            var ordner = Path.Combine(Datenbanken.Wurzel, "002_OutilsDeMesure");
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
    }
}
