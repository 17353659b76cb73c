/*
 * Declares the six tables of the tools database as DataTables, with columns in database order, and
 * one adapter per table. The manager below saves the changes of all assigned adapters together.
 */
using System.Data;

namespace OutilsDeMesure
{
    /// <summary>The tools database RBToolstewardV2014Deu.mdb (Passing.DBPfadTools).</summary>
    public class RBToolstewardV2014DeuDataSet : TabellenDataSet
    {
        public DataTable Intro { get; }
        public DataTable Meßwerkzeuge { get; }
        public DataTable PicPfad { get; }
        public DataTable Spezialwerkzeuge { get; }
        public DataTable VersandAnweisung { get; }
        public DataTable Werkzeugentnahme { get; }

        public RBToolstewardV2014DeuDataSet()
        {
            Intro = Tabelle("Intro", "ID", typeof(long));
            // Only ID is typed (long); every other column here, including "Fällig am", is text.
            Meßwerkzeuge = Tabelle("Meßwerkzeuge", "ID", typeof(long), "Bezeichnung", "Werkzeugnummer", "Lehre", "Nennmaß",
                "Status", "Fällig am", "Lagerort", "Verliehen an", "Mitnahme", "Rückgabe", "Notiz");
            PicPfad = Tabelle("PicPfad", "ID", typeof(long), "Pfad");
            // No Type follows any name, so all eight columns of Spezialwerkzeuge are text.
            Spezialwerkzeuge = Tabelle("Spezialwerkzeuge", "Bezeichnung", "Werkzeugnummer", "Baureihe", "Bestand", "Lagerort",
                "Preis", "Notiz", "SBB");
            // A Type types the column just before it, so typeof(long) here types ID in the middle
            // of the list and typeof(bool) types Gebucht at the end; moving either one would type
            // a different column.
            VersandAnweisung = Tabelle("VersandAnweisung", "Werkzeugnummer", "Bezeichnung", "Stückzahl", "VerfuegbareStueckzahl",
                "RestBestand", "Lagerort", "PosTyp", "Notiz", "Nachname", "Baustelle", "Baureihe", "User", "Datum", "VANummer",
                "ID", typeof(long), "Pos", "Incoterms", "Ort", "Frachtbrief", "Versandbed", "Versandart", "Adresse", "FeldA", "FeldB",
                "Gebucht", typeof(bool));
            // No Type follows ID here, so in Werkzeugentnahme ID is text, unlike in the other
            // tables.
            Werkzeugentnahme = Tabelle("Werkzeugentnahme", "Nachname", "Baustelle", "Mitnahme", "Bezeichnung", "Rückgabe",
                "Werkzeugnummer", "Transaktion", "Lagerort", "Stückzahl", "Notiz", "ID", "VANummer");
        }
    }
}

namespace OutilsDeMesure.RBToolstewardV2014DeuDataSetTableAdapters
{
    /// <summary>
    /// Each adapter takes its table name from its class name without "TableAdapter"
    /// (IntroTableAdapter reads [Intro]), so a class name must match its table.
    /// </summary>
    public class IntroTableAdapter : TabellenAdapter { }
    public class MeßwerkzeugeTableAdapter : TabellenAdapter { }
    public class PicPfadTableAdapter : TabellenAdapter { }
    public class SpezialwerkzeugeTableAdapter : TabellenAdapter { }
    public class VersandAnweisungTableAdapter : TabellenAdapter { }
    public class WerkzeugentnahmeTableAdapter : TabellenAdapter { }

    public class TableAdapterManager : TabellenAdapterManager
    {
        public IntroTableAdapter IntroTableAdapter { get; set; }
        public MeßwerkzeugeTableAdapter MeßwerkzeugeTableAdapter { get; set; }
        public PicPfadTableAdapter PicPfadTableAdapter { get; set; }
        public SpezialwerkzeugeTableAdapter SpezialwerkzeugeTableAdapter { get; set; }
        public VersandAnweisungTableAdapter VersandAnweisungTableAdapter { get; set; }
        public WerkzeugentnahmeTableAdapter WerkzeugentnahmeTableAdapter { get; set; }

        /// <summary>
        /// The array is built anew on each read, and adapters left unassigned are null, which
        /// UpdateAll skips; within each row state the tables are saved in this order.
        /// </summary>
        protected override TabellenAdapter[] Adapter => new TabellenAdapter[] { IntroTableAdapter, MeßwerkzeugeTableAdapter,
            PicPfadTableAdapter, SpezialwerkzeugeTableAdapter, VersandAnweisungTableAdapter, WerkzeugentnahmeTableAdapter };
    }
}
