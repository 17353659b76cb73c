using System;
using System.Data;
using System.Data.OleDb;

namespace OutilsDeMesure
{
    /// <summary>Base of the typed DataSets: one DataTable per database table.</summary>
    public class TabellenDataSet : DataSet
    {
        // Columns in the order of the database table; a Type after a column name types it, the others are text.
        protected DataTable Tabelle(string name, params object[] spalten)
        {
            var tabelle = Tables.Add(name);
            foreach (var spalte in spalten)
                if (spalte is Type typ) tabelle.Columns[tabelle.Columns.Count - 1].DataType = typ;
                else tabelle.Columns.Add((string)spalte);
            return tabelle;
        }
    }

    /// <summary>Base of the TableAdapters: the whole table, written back through an OleDbCommandBuilder.</summary>
    public class TabellenAdapter
    {
        // The table is named by the class: MeßwerkzeugeTableAdapter works on [Meßwerkzeuge].
        internal readonly string Tabelle;
        protected TabellenAdapter() { Tabelle = GetType().Name.Replace("TableAdapter", ""); }

        public OleDbConnection Connection { get; } = new OleDbConnection();
        public bool ClearBeforeFill { get; set; } = true;

        OleDbDataAdapter Adapter()
        {
            var adapter = new OleDbDataAdapter("SELECT * FROM [" + Tabelle + "]", Connection);
            new OleDbCommandBuilder(adapter);
            return adapter;
        }

        public int Fill(DataTable tabelle)
        {
            if (ClearBeforeFill) tabelle.Clear();
            return Adapter().Fill(tabelle);
        }

        public int Update(DataSet dataSet) => Adapter().Update(dataSet.Tables[Tabelle]);
        internal int Update(DataRow[] zeilen) => zeilen.Length == 0 ? 0 : Adapter().Update(zeilen);
    }

    /// <summary>Base of the TableAdapterManagers: saves the changes of all assigned adapters.</summary>
    public abstract class TabellenAdapterManager
    {
        public enum UpdateOrderOption { InsertUpdateDelete }

        public bool BackupDataSetBeforeUpdate { get; set; }
        public UpdateOrderOption UpdateOrder { get; set; }
        protected abstract TabellenAdapter[] Adapter { get; }

        // First the new rows of every table, then the changed ones, then the deleted ones.
        public int UpdateAll(DataSet dataSet)
        {
            int anzahl = 0;
            foreach (var zustand in new[] { DataViewRowState.Added, DataViewRowState.ModifiedCurrent, DataViewRowState.Deleted })
                foreach (var adapter in Adapter)
                    if (adapter != null)
                        anzahl += adapter.Update(dataSet.Tables[adapter.Tabelle].Select("", "", zustand));
            return anzahl;
        }
    }
}
