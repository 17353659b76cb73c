/*
 * Describes the Documents table of the attachments database and its adapter, both built on the
 * shared base classes.
 */
using System.Data;

namespace OutilsDeMesure
{
    /// <summary>The attachments database DBODMFiles2016.mdb (Passing.DBDocuments).</summary>
    public class DBODMFiles2016DataSet : TabellenDataSet
    {
        public DataTable Documents { get; }

        public DBODMFiles2016DataSet()
        {
            // ID is typed long and Datei byte[]; Toolno, Description and FileName stay text.
            Documents = Tabelle("Documents", "ID", typeof(long), "Toolno", "Description", "FileName", "Datei", typeof(byte[]));
        }
    }
}

namespace OutilsDeMesure.DBODMFiles2016DataSetTableAdapters
{
    public class DocumentsTableAdapter : TabellenAdapter { }
}
