// Stand-in for System.Data.OracleClient: not Oracle's client. It keeps the members this project calls and hands
// them on to MySqlConnector, against MariaDB running in Oracle mode (see db/start.sh). The SQL the code sends stays
// as written; Send() below turns the few spots where MariaDB's Oracle mode still reads it otherwise into the
// MariaDB form: ":name" placeholders, Oracle's two-argument REPLACE, "SYSDATE - n" counted in days, and the
// words Oracle lets stand as column names (BODY, OTHERS). Like Oracle's client it runs one statement a command: a ";"
// outside string literals is refused, where MariaDB would run each statement.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace System.Data.OracleClient
{
    public enum OracleType { Cursor, Number, VarChar }

    public sealed class OracleConnection : DbConnection
    {
        internal readonly MySqlConnection Inner;
        public OracleConnection(string connectionString) { Inner = new MySqlConnection(connectionString); }
        public override string ConnectionString { get => Inner.ConnectionString; set => Inner.ConnectionString = value; }
        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        public override void Close() => Inner.Close();
        public override void Open() => Inner.Open();
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => Inner.BeginTransaction(isolationLevel);
        protected override DbCommand CreateDbCommand() => new OracleCommand(null, this);
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class OracleParameter : DbParameter
    {
        public OracleParameter() { }
        public OracleParameter(string name, object value) { ParameterName = name; Value = value; }
        public OracleParameter(string name, OracleType type) { ParameterName = name; OracleType = type; }
        public OracleParameter(string name, OracleType type, int size) : this(name, type) { Size = size; }
        public OracleType OracleType { get; set; } = OracleType.VarChar;
        public override DbType DbType { get; set; } = DbType.Object;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; } = true;
        public override string ParameterName { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override object Value { get; set; }
        public override int Size { get; set; }
        public override void ResetDbType() { DbType = DbType.Object; }
    }

    public sealed class OracleParameterCollection : DbParameterCollection
    {
        readonly List<OracleParameter> items = new List<OracleParameter>();
        public OracleParameter Add(OracleParameter p) { items.Add(p); return p; }
        public OracleParameter Add(string name, OracleType type) => Add(new OracleParameter(name, type));
        public OracleParameter AddWithValue(string name, object value) => Add(new OracleParameter(name, value));
        public new OracleParameter this[string name] { get => items[IndexOf(name)]; set => items[IndexOf(name)] = value; }
        public override int Add(object value) { items.Add((OracleParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() => items.Clear();
        public override bool Contains(object value) => items.Contains(value);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        public override int Count => items.Count;
        public override IEnumerator GetEnumerator() => items.GetEnumerator();
        public override int IndexOf(object value) => items.IndexOf((OracleParameter)value);
        public override int IndexOf(string name) => items.FindIndex(p => string.Equals(p.ParameterName, name, StringComparison.OrdinalIgnoreCase));
        public override void Insert(int index, object value) => items.Insert(index, (OracleParameter)value);
        public override bool IsFixedSize => false;
        public override bool IsReadOnly => false;
        public override bool IsSynchronized => false;
        public override void Remove(object value) => items.Remove((OracleParameter)value);
        public override void RemoveAt(int index) => items.RemoveAt(index);
        public override void RemoveAt(string name) => items.RemoveAt(IndexOf(name));
        public override object SyncRoot => items;
        protected override DbParameter GetParameter(int index) => items[index];
        protected override DbParameter GetParameter(string name) => this[name];
        protected override void SetParameter(int index, DbParameter value) => items[index] = (OracleParameter)value;
        protected override void SetParameter(string name, DbParameter value) => this[name] = (OracleParameter)value;
    }

    public sealed class OracleCommand : DbCommand
    {
        readonly OracleParameterCollection parameters = new OracleParameterCollection();
        public OracleCommand() { }
        public OracleCommand(string commandText, OracleConnection connection) { CommandText = commandText; Connection = connection; }
        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OracleConnection Connection { get; set; }
        protected override DbConnection DbConnection { get => Connection; set => Connection = (OracleConnection)value; }
        public new OracleParameterCollection Parameters => parameters;
        protected override DbParameterCollection DbParameterCollection => parameters;
        /// <summary>
        /// The transaction set here is only stored, because Send() never passes it to the
        /// MySqlConnector command. Oracle's client runs the command inside the transaction it is
        /// given.
        /// </summary>
        protected override DbTransaction DbTransaction { get; set; }
        /// <summary>
        /// Cancel does nothing here, while Oracle's client tries to stop the running command.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new OracleParameter();

        public override int ExecuteNonQuery()
        {
            using (MySqlCommand cmd = Send()) { int n = cmd.ExecuteNonQuery(); TakeOutputs(cmd); return n; }
        }
        public override object ExecuteScalar()
        {
            using (MySqlCommand cmd = Send()) return cmd.ExecuteScalar();
        }
        public new OracleDataReader ExecuteReader() => new OracleDataReader(Send().ExecuteReader());
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            MySqlCommand cmd = Send();
            if (CommandType != CommandType.StoredProcedure) return cmd.ExecuteReader(behavior);
            // OUT values arrive once every result set of the procedure has been read: read them all now
            DataSet ds = new DataSet();
            using (MySqlDataReader r = cmd.ExecuteReader(behavior))
                do { DataTable t = new DataTable(); ds.Tables.Add(t); t.Load(r); } while (!r.IsClosed);
            TakeOutputs(cmd);
            return ds.CreateDataReader();
        }

        // The MySqlConnector command that carries this command to MariaDB
        MySqlCommand Send()
        {
            MySqlCommand cmd = new MySqlCommand(null, Connection.Inner);
            cmd.CommandTimeout = CommandTimeout;
            cmd.CommandType = CommandType;
            // a procedure's cursors come back as its result sets, in cursor order
            foreach (OracleParameter p in parameters.Cast<OracleParameter>().Where(p => p.OracleType != OracleType.Cursor || CommandType != CommandType.StoredProcedure))
                cmd.Parameters.Add(new MySqlParameter("@" + p.ParameterName, p.Value ?? DBNull.Value) { Direction = p.Direction });
            cmd.CommandText = CommandType == CommandType.StoredProcedure ? CommandText : Translate(CommandText);
            return cmd;
        }
        void TakeOutputs(MySqlCommand cmd)
        {
            foreach (MySqlParameter p in cmd.Parameters)
                if (p.Direction != ParameterDirection.Input) parameters[p.ParameterName.Substring(1)].Value = p.Value;
        }

        /// <summary>
        /// For example, "REPLACE(NAME, 'K')" becomes "REPLACE(NAME, 'K', '')". A first argument
        /// that holds parentheses, commas or quotes is not matched and is left as written.
        /// </summary>
        static readonly Regex Replace2 = new Regex(@"\bREPLACE\s*\(([^(),']+),\s*('[^']*')\s*\)", RegexOptions.IgnoreCase);
        static readonly Regex SysdateMinus = new Regex(@"\bSYSDATE\s*-\s*([0-9]([0-9\s./*+]*[0-9])?)", RegexOptions.IgnoreCase);
        static readonly Regex Reserved = new Regex(@"(?<![\w""])(BODY|OTHERS)(?![\w""])", RegexOptions.IgnoreCase);
        static readonly Regex Placeholder = new Regex(@"(?<![:\w]):(\w+)");

        // Rewrites the text outside string literals; literals stay as they are
        internal static string Translate(string sql)
        {
            StringBuilder sb = new StringBuilder();
            string[] parts = sql.Split('\'');
            for (int i = 0; i < parts.Length; i++)
            {
                if (i > 0) sb.Append('\'');
                if (i % 2 == 1) { sb.Append(parts[i]); continue; }
                // An unquoted ';' raises ArgumentException carrying the ORA-00911 text, where
                // Oracle's client raises OracleException for the same error.
                if (parts[i].Contains(';')) throw new ArgumentException("ORA-00911: invalid character ';'");
                string s = Reserved.Replace(parts[i], "\"$1\"");
                // For example, "SYSDATE - 7" becomes "SYSDATE - INTERVAL ((7) * 86400) SECOND".
                // "SYSDATE - 1/24" keeps its arithmetic inside the parentheses and so yields 3600
                // seconds.
                s = SysdateMinus.Replace(s, "SYSDATE - INTERVAL (($1) * 86400) SECOND");
                sb.Append(Placeholder.Replace(s, "@$1"));
            }
            // REPLACE(x, 'K') spans a literal, so it is mended on the whole text
            return Replace2.Replace(sb.ToString(), "REPLACE($1, $2, '')");
        }
    }

    public sealed class OracleDataAdapter : DbDataAdapter
    {
        public OracleDataAdapter(OracleCommand selectCommand) { SelectCommand = selectCommand; }
        public OracleDataAdapter(string selectCommandText, OracleConnection connection) { SelectCommand = new OracleCommand(selectCommandText, connection); }
        public new OracleCommand SelectCommand { get => (OracleCommand)base.SelectCommand; set => base.SelectCommand = value; }
    }

    public sealed class OracleDataReader : DbDataReader
    {
        readonly MySqlDataReader r;
        internal OracleDataReader(MySqlDataReader reader) { r = reader; }
        public override object this[int ordinal] => r[ordinal];
        public override object this[string name] => r[name];
        public override int Depth => r.Depth;
        public override int FieldCount => r.FieldCount;
        public override bool HasRows => r.HasRows;
        public override bool IsClosed => r.IsClosed;
        public override int RecordsAffected => r.RecordsAffected;
        public override bool GetBoolean(int ordinal) => r.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => r.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => r.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => r.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => r.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => r.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => r.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => r.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => r.GetDouble(ordinal);
        public override IEnumerator GetEnumerator() => r.GetEnumerator();
        public override Type GetFieldType(int ordinal) => r.GetFieldType(ordinal);
        public override float GetFloat(int ordinal) => r.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => r.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => r.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => r.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => r.GetInt64(ordinal);
        public override string GetName(int ordinal) => r.GetName(ordinal);
        public override int GetOrdinal(string name) => r.GetOrdinal(name);
        public override string GetString(int ordinal) => r.GetString(ordinal);
        public override object GetValue(int ordinal) => r.GetValue(ordinal);
        public override int GetValues(object[] values) => r.GetValues(values);
        public override bool IsDBNull(int ordinal) => r.IsDBNull(ordinal);
        public override bool NextResult() => r.NextResult();
        public override bool Read() => r.Read();
        public override void Close() => r.Close();
        protected override void Dispose(bool disposing) { if (disposing) r.Dispose(); base.Dispose(disposing); }
    }
}
