/*
 * Stand-in for the OLE DB classes that BarcodeInfo uses. Mono's System.Data.OleDb throws
 * NotImplementedException from every member, so these classes, compiled into the program under
 * the same full names, take its place. They hand the SQL on to SQLite (Mono.Data.Sqlite) and supply
 * what Jet has and SQLite lacks: DateDiff('d', a, b) and Now(), "int identity(1,1)" as an
 * autonumber, ? placeholders bound by position, COUNT(*) as Int32, and a Data Source path written
 * with backslashes.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Connection;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(DateDiffFunction));
            SqliteFunction.RegisterFunction(typeof(NowFunction));
        }

        public OleDbConnection(string connectionString)
        {
            Connection = new SqliteConnection("Data Source=" + DataSourcePath(connectionString));
        }

        /// <summary>The file that the connection string's Data Source names, on this system's separators.</summary>
        internal static string DataSourcePath(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            return ((string)builder["Data Source"]).Replace('\\', Path.DirectorySeparatorChar);
        }

        public void Open() { Connection.Open(); }

        public void Close() { Connection.Close(); }

        public void Dispose() { Connection.Dispose(); }
    }

    public class OleDbCommand : IDisposable
    {
        internal readonly SqliteCommand Command;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            string sql = Regex.Replace(cmdText, @"\bint\s+identity\s*\(\s*1\s*,\s*1\s*\)", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
            Command = new SqliteCommand(sql, connection.Connection);
            Parameters = new OleDbParameterCollection(Command.Parameters);
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery() { return Command.ExecuteNonQuery(); }

        /// <summary>Jet's integers, COUNT(*) among them, are 32-bit; SQLite gives Int64.</summary>
        public object ExecuteScalar()
        {
            object value = Command.ExecuteScalar();
            return value is long ? (object)Convert.ToInt32(value) : value;
        }

        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(Command.ExecuteReader()); }

        public void Dispose() { Command.Dispose(); }
    }

    public class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    /// <summary>
    /// A named placeholder such as @Barcode takes the parameter of that name; the ? placeholders
    /// take the others by position, as Jet binds them, whatever their names.
    /// </summary>
    public class OleDbParameterCollection
    {
        private readonly SqliteParameterCollection parameters;

        internal OleDbParameterCollection(SqliteParameterCollection parameters)
        {
            this.parameters = parameters;
        }

        public OleDbParameter Add(OleDbParameter value)
        {
            parameters.Add(new SqliteParameter(value.ParameterName, value.Value));
            return value;
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            return Add(new OleDbParameter(parameterName, value));
        }
    }

    public class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public object this[string name] { get { return reader[name]; } }

        public bool Read() { return reader.Read(); }

        public void Close() { reader.Close(); }

        public void Dispose() { reader.Dispose(); }
    }

    public class OleDbDataAdapter : IDisposable
    {
        private readonly SqliteDataAdapter adapter;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            adapter = new SqliteDataAdapter(selectCommand.Command);
        }

        public int Fill(DataSet dataSet) { return adapter.Fill(dataSet); }

        public void Dispose() { adapter.Dispose(); }
    }

    /// <summary>
    /// DateDiff('d', a, b): calendar-day boundaries crossed from a to b, each a date and time as
    /// the current culture writes it. Where a or b is no date it gives NULL: an exception thrown
    /// here would cross SQLite's native callback and leave the process unable to end.
    /// </summary>
    [SqliteFunction(Name = "DateDiff", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal class DateDiffFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime from, to;
            if (!DateTime.TryParse(Convert.ToString(args[1]), out from) || !DateTime.TryParse(Convert.ToString(args[2]), out to))
                return null;
            return (to.Date - from.Date).Days;
        }
    }

    [SqliteFunction(Name = "Now", Arguments = 0, FuncType = FunctionType.Scalar)]
    internal class NowFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return DateTime.Now.ToString();
        }
    }
}
