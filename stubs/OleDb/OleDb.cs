// Stand-in for System.Data.OleDb with the Jet (Access) provider, which neither Mono nor Linux has.
// Compiled into the program's own assembly, so these classes take the place of System.Data's (CS0436).
// The file named by the connection string's "Data Source" (backslashes read as the path separator)
// is opened as an SQLite database through Mono.Data.Sqlite; the Jet-only keys (Provider,
// Persist Security Info, Jet OLEDB:Database Password) are ignored. "?" parameters bind by position.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        string _connectionString = "";
        internal SqliteConnection Inner;

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString { get => _connectionString; set => _connectionString = value ?? ""; }
        public override string Database => "";
        /// <summary>
        /// This returns an empty string while no connection is open. The public `OleDbConnection`
        /// throws `InvalidOperationException` in that case.
        /// </summary>
        public override string ServerVersion => Inner?.ServerVersion ?? "";
        public override ConnectionState State => Inner?.State ?? ConnectionState.Closed;

        public override string DataSource
        {
            get
            {
                foreach (var teil in _connectionString.Split(';'))
                {
                    var i = teil.IndexOf('=');
                    if (i > 0 && teil.Substring(0, i).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                        return teil.Substring(i + 1).Trim().Replace('\\', Path.DirectorySeparatorChar);
                }
                return "";
            }
        }

        public override void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("Die Verbindung ist bereits geöffnet.");
            var pfad = DataSource;
            if (pfad.Length == 0 || !File.Exists(pfad))
                throw new OleDbException("Die Datei '" + pfad + "' wurde nicht gefunden.", null);
            Inner = new SqliteConnection("Data Source=" + pfad);
            OleDbException.Jet(() => { Inner.Open(); return 0; });
        }

        public override void Close()
        {
            Inner?.Close();
            Inner = null;
        }

        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();
        /// <summary>
        /// `BeginTransaction` throws `NotSupportedException` in this stub, whereas the public
        /// `OleDbConnection` starts a provider transaction.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new NotSupportedException();
        protected override DbCommand CreateDbCommand() => new OleDbCommand { Connection = this };

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    public sealed class OleDbCommand : DbCommand
    {
        readonly OleDbParameterCollection _parameters = new OleDbParameterCollection();

        public OleDbCommand() { }
        public OleDbCommand(string commandText) { CommandText = commandText; }
        public OleDbCommand(string commandText, OleDbConnection connection) { CommandText = commandText; Connection = connection; }

        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get; set; }
        public new OleDbParameterCollection Parameters => _parameters;
        protected override DbConnection DbConnection { get => Connection; set => Connection = (OleDbConnection)value; }
        protected override DbParameterCollection DbParameterCollection => _parameters;
        protected override DbTransaction DbTransaction { get; set; }

        SqliteCommand Build()
        {
            if (Connection?.Inner == null)
                throw new InvalidOperationException("Die Verbindung ist nicht geöffnet.");
            var command = Connection.Inner.CreateCommand();
            command.CommandText = CommandText;
            foreach (OleDbParameter p in _parameters)
                command.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
            return command;
        }

        public override int ExecuteNonQuery() => OleDbException.Jet(() => { using (var c = Build()) return c.ExecuteNonQuery(); });
        public override object ExecuteScalar() => OleDbException.Jet(() => { using (var c = Build()) return c.ExecuteScalar(); });
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => OleDbException.Jet(() => (DbDataReader)Build().ExecuteReader(behavior));
        protected override DbParameter CreateDbParameter() => new OleDbParameter();
        /// <summary>
        /// `Prepare` and `Cancel` do nothing here. The public `OleDbCommand.Prepare` prepares the
        /// statement on the provider and throws if the connection is not open.
        /// </summary>
        public override void Prepare() { }
        public override void Cancel() { }
    }

    public sealed class OleDbParameter : DbParameter
    {
        public OleDbParameter() { }
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }

        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() => DbType = DbType.String;
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        readonly List<OleDbParameter> _liste = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value) => Add(new OleDbParameter(parameterName, value));
        public OleDbParameter Add(OleDbParameter value) { _liste.Add(value); return value; }

        public override int Count => _liste.Count;
        public override object SyncRoot => _liste;
        public override int Add(object value) { _liste.Add((OleDbParameter)value); return _liste.Count - 1; }
        public override void AddRange(Array values) { foreach (var v in values) Add(v); }
        public override void Clear() => _liste.Clear();
        public override bool Contains(object value) => _liste.Contains((OleDbParameter)value);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)_liste).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => _liste.GetEnumerator();
        public override int IndexOf(object value) => _liste.IndexOf((OleDbParameter)value);
        public override int IndexOf(string parameterName) => _liste.FindIndex(p => p.ParameterName == parameterName);
        public override void Insert(int index, object value) => _liste.Insert(index, (OleDbParameter)value);
        public override void Remove(object value) => _liste.Remove((OleDbParameter)value);
        public override void RemoveAt(int index) => _liste.RemoveAt(index);
        public override void RemoveAt(string parameterName) => RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => _liste[index];
        protected override DbParameter GetParameter(string parameterName) => _liste[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => _liste[index] = (OleDbParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => _liste[IndexOf(parameterName)] = (OleDbParameter)value;
    }

    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter() { }
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }
        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection) { SelectCommand = new OleDbCommand(selectCommandText, connection); }

        public new OleDbCommand SelectCommand { get => (OleDbCommand)base.SelectCommand; set => base.SelectCommand = value; }
        public new OleDbCommand InsertCommand { get => (OleDbCommand)base.InsertCommand; set => base.InsertCommand = value; }
        public new OleDbCommand UpdateCommand { get => (OleDbCommand)base.UpdateCommand; set => base.UpdateCommand = value; }
        public new OleDbCommand DeleteCommand { get => (OleDbCommand)base.DeleteCommand; set => base.DeleteCommand = value; }

        public event EventHandler<RowUpdatingEventArgs> RowUpdating;
        protected override void OnRowUpdating(RowUpdatingEventArgs value) => RowUpdating?.Invoke(this, value);
    }

    public sealed class OleDbCommandBuilder : DbCommandBuilder
    {
        public OleDbCommandBuilder() { QuotePrefix = "["; QuoteSuffix = "]"; }
        public OleDbCommandBuilder(OleDbDataAdapter adapter) : this() { DataAdapter = adapter; }

        public new OleDbDataAdapter DataAdapter { get => (OleDbDataAdapter)base.DataAdapter; set => base.DataAdapter = value; }

        /// <summary>
        /// This is empty, so generated parameters keep the stub's defaults. The public
        /// `OleDbCommandBuilder` copies each column's provider type and size onto the parameter.
        /// </summary>
        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause) { }
        protected override string GetParameterName(int parameterOrdinal) => "p" + parameterOrdinal;
        protected override string GetParameterName(string parameterName) => parameterName;
        protected override string GetParameterPlaceholder(int parameterOrdinal) => "?";

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            var oleDbAdapter = (OleDbDataAdapter)adapter;
            if (adapter == base.DataAdapter) oleDbAdapter.RowUpdating -= Bearbeiten;
            else oleDbAdapter.RowUpdating += Bearbeiten;
        }

        void Bearbeiten(object sender, RowUpdatingEventArgs e) => RowUpdatingHandler(e);
    }

    public sealed class OleDbException : DbException
    {
        public OleDbException(string message, Exception inner) : base(message, inner) { }

        internal static T Jet<T>(Func<T> aufruf)
        {
            try { return aufruf(); }
            catch (SqliteException e) { throw new OleDbException(e.Message, e); }
        }
    }
}
