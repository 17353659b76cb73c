/*
 * Declares the LogFile and Users tables of the user database, an adapter for each, and a manager
 * that saves both.
 */
using System.Data;

namespace OutilsDeMesure
{
    /// <summary>The user database Benutzer2014A.mdb (Passing.DBPfadMandant).</summary>
    public class UserDBMTU0414DataSet : TabellenDataSet
    {
        public DataTable LogFile { get; }
        public DataTable Users { get; }

        public UserDBMTU0414DataSet()
        {
            LogFile = Tabelle("LogFile", "ID", typeof(long), "Nutzer", "Aktion", "Datum", "Zeit");
            // ID and Schluessel are typed long; Benutzer is text.
            Users = Tabelle("Users", "ID", typeof(long), "Benutzer", "Schluessel", typeof(long));
        }
    }
}

namespace OutilsDeMesure.UserDBMTU0414DataSetTableAdapters
{
    public class LogFileTableAdapter : TabellenAdapter { }
    public class UsersTableAdapter : TabellenAdapter { }

    public class TableAdapterManager : TabellenAdapterManager
    {
        public LogFileTableAdapter LogFileTableAdapter { get; set; }
        public UsersTableAdapter UsersTableAdapter { get; set; }

        /// <summary>
        /// An adapter that was not assigned stays null and is skipped when saving.
        /// </summary>
        protected override TabellenAdapter[] Adapter => new TabellenAdapter[] { LogFileTableAdapter, UsersTableAdapter };
    }
}
