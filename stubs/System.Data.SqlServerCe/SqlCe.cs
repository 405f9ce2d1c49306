// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which can't be had here: the
// connection, command, parameters and data adapter that the events database uses, handing the
// work to SQLite (Microsoft.Data.Sqlite). The SQL Server Compact SQL that SQLite lacks is
// translated: TOP (n), INFORMATION_SCHEMA.COLUMNS, IDENTITY(1,1), ALTER COLUMN and several columns
// in one ADD COLUMN. Filled tables type each column from its declared type, as SQL Server Compact
// does.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : IDisposable
    {
        static SqlCeConnection()
        {
            SQLitePCL.Batteries.Init();
        }

        /// <param name="connectionString">SQL Server Compact form; only the Data Source is used</param>
        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
            var source = Regex.Match(connectionString, @"Data Source\s*=\s*(?:'((?:[^']|'')*)'|([^;]*))", RegexOptions.IgnoreCase);
            var path = source.Groups[1].Success ? source.Groups[1].Value.Replace("''", "'") : source.Groups[2].Value.Trim();
            Sqlite = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Mode = SqliteOpenMode.ReadWrite }.ToString());
        }

        public string ConnectionString { get; }

        internal SqliteConnection Sqlite { get; }

        public ConnectionState State => Sqlite.State;

        public void Open() => Sqlite.Open();

        public void Close() => Sqlite.Close();

        public void Dispose() => Sqlite.Dispose();
    }

    public sealed class SqlCeParameter
    {
        public SqlCeParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; }

        public object Value { get; set; }
    }

    public sealed class SqlCeParameterCollection : List<SqlCeParameter>
    {
        public SqlCeParameter AddWithValue(string name, object value)
        {
            var parameter = new SqlCeParameter(name, value);
            Add(parameter);
            return parameter;
        }

        public SqlCeParameter Add(string name, SqlDbType type, int size)
        {
            return AddWithValue(name, null);
        }
    }

    public sealed class SqlCeCommand : IDisposable
    {
        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public SqlCeConnection Connection { get; set; }

        public SqlCeParameterCollection Parameters { get; } = new SqlCeParameterCollection();

        public int ExecuteNonQuery()
        {
            return Translate().Sum(sql => Sqlite(sql).ExecuteNonQuery());
        }

        public object ExecuteScalar()
        {
            object result = null;
            foreach (var sql in Translate())
                result = Sqlite(sql).ExecuteScalar();
            return result;
        }

        internal SqliteDataReader ExecuteReader()
        {
            var statements = Translate();
            foreach (var sql in statements.Take(statements.Count - 1))
                Sqlite(sql).ExecuteNonQuery();
            return Sqlite(statements.Last()).ExecuteReader();
        }

        private SqliteCommand Sqlite(string sql)
        {
            var command = Connection.Sqlite.CreateCommand();
            command.CommandText = sql;
            foreach (var parameter in Parameters.Where(p => Regex.IsMatch(sql, Regex.Escape(p.ParameterName) + @"\b")))
                command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value ?? DBNull.Value);
            return command;
        }

        /// <summary>The command as SQLite statements.</summary>
        private List<string> Translate()
        {
            var sql = CommandText.Trim().TrimEnd(';');
            var top = Regex.Match(sql, @"^SELECT\s+TOP\s*\(\s*(@?\w+)\s*\)\s*", RegexOptions.IgnoreCase);
            if (top.Success)
                return new List<string> { "SELECT " + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value };

            var columns = Regex.Match(sql, @"^SELECT\s+1\s+FROM\s+INFORMATION_SCHEMA\.COLUMNS\s+WHERE\s+TABLE_NAME\s*=\s*'(\w+)'\s+AND\s+COLUMN_NAME\s*=\s*(@\w+)$", RegexOptions.IgnoreCase);
            if (columns.Success)
                return new List<string> { $"SELECT 1 FROM pragma_table_info('{columns.Groups[1].Value}') WHERE name = {columns.Groups[2].Value}" };

            var add = Regex.Match(sql, @"^ALTER\s+TABLE\s+(\w+)\s+ADD\s+COLUMN\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (add.Success)
                return SplitTopLevel(add.Groups[2].Value).Select(column => $"ALTER TABLE {add.Groups[1].Value} ADD COLUMN {column}").ToList();

            var alter = Regex.Match(sql, @"^ALTER\s+TABLE\s+(\w+)\s+ALTER\s+COLUMN\s+(\w+)\s+(.+)$", RegexOptions.IgnoreCase);
            if (alter.Success)
                return ChangeColumnType(alter.Groups[1].Value, alter.Groups[2].Value, alter.Groups[3].Value);

            sql = Regex.Replace(sql, @"(\[?\w+\]?)\s+INT\s+NOT\s+NULL\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)", "$1 INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
            return new List<string> { sql };
        }

        private static IEnumerable<string> SplitTopLevel(string list)
        {
            var parts = new List<string>();
            int depth = 0, start = 0;
            for (int i = 0; i < list.Length; i++)
            {
                if (list[i] == '(') depth++;
                else if (list[i] == ')') depth--;
                else if (list[i] == ',' && depth == 0)
                {
                    parts.Add(list.Substring(start, i - start));
                    start = i + 1;
                }
            }
            parts.Add(list.Substring(start));
            return parts.Select(p => p.Trim()).Where(p => p.Length > 0);
        }

        /// <summary>SQLite can't change a column's type: the table is made anew with it, keeping its rows.</summary>
        private List<string> ChangeColumnType(string table, string column, string type)
        {
            var create = (string)Sqlite($"SELECT sql FROM sqlite_master WHERE type = 'table' AND name = '{table}'").ExecuteScalar();
            var changed = Regex.Replace(create, @"((?:^|[(,])\s*\[?" + Regex.Escape(column) + @"\]?\s+)[A-Za-z]+(\s*\([^)]*\))?", "${1}" + type, RegexOptions.IgnoreCase);
            return new List<string>
            {
                $"ALTER TABLE [{table}] RENAME TO [{table}__old]",
                changed,
                $"INSERT INTO [{table}] SELECT * FROM [{table}__old]",
                $"DROP TABLE [{table}__old]",
            };
        }

        public void Dispose()
        {
        }
    }

    public sealed class SqlCeDataAdapter : IDisposable
    {
        private readonly SqlCeCommand _command;

        public SqlCeDataAdapter(SqlCeCommand command)
        {
            _command = command;
        }

        /// <summary>Runs the query into a new table of the set, opening and closing the connection where it was closed.</summary>
        public int Fill(DataSet dataSet)
        {
            var connection = _command.Connection;
            bool open = connection.State == ConnectionState.Open;
            if (!open)
                connection.Open();
            try
            {
                var table = dataSet.Tables.Add(dataSet.Tables.Count == 0 ? "Table" : "Table" + dataSet.Tables.Count);
                using (var reader = _command.ExecuteReader())
                {
                    var types = Enumerable.Range(0, reader.FieldCount).Select(i => ColumnType(reader.GetDataTypeName(i))).ToArray();
                    for (int i = 0; i < reader.FieldCount; i++)
                        table.Columns.Add(reader.GetName(i), types[i]);
                    while (reader.Read())
                        table.Rows.Add(Enumerable.Range(0, reader.FieldCount).Select(i => Value(reader, i, types[i])).ToArray());
                }
                return table.Rows.Count;
            }
            finally
            {
                if (!open)
                    connection.Close();
            }
        }

        /// <summary>The .NET type of a declared column type; expressions (COUNT) are integers.</summary>
        private static Type ColumnType(string declared)
        {
            var name = Regex.Match(declared ?? "", @"^\w*").Value.ToUpperInvariant();
            switch (name)
            {
                case "TINYINT": return typeof(byte);
                case "SMALLINT": return typeof(short);
                case "BIGINT": return typeof(long);
                case "BIT": return typeof(bool);
                case "FLOAT": case "REAL": case "DOUBLE": return typeof(double);
                case "DATETIME": return typeof(DateTime);
                case "NVARCHAR": case "NTEXT": case "NCHAR": case "TEXT": case "VARCHAR": return typeof(string);
                default: return typeof(int);
            }
        }

        private static object Value(SqliteDataReader reader, int i, Type type)
        {
            if (reader.IsDBNull(i))
                return DBNull.Value;
            if (type == typeof(DateTime)) return reader.GetDateTime(i);
            if (type == typeof(string)) return reader.GetString(i);
            if (type == typeof(double)) return reader.GetDouble(i);
            if (type == typeof(byte)) return reader.GetByte(i);
            if (type == typeof(short)) return reader.GetInt16(i);
            if (type == typeof(long)) return reader.GetInt64(i);
            if (type == typeof(bool)) return reader.GetBoolean(i);
            return reader.GetInt32(i);
        }

        public void Dispose()
        {
        }
    }
}
