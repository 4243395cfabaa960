// Part of the stand-in for SQL Server LocalDB (see Program.cs): carries out T-SQL in SQLite.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>One client connection, with a SQLite connection of its own, as each SQL Server
    /// session has its own transactions.</summary>
    sealed class Session : System.IDisposable
    {
        const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        static readonly Regex IfNotExists = new Regex(@"^\s*IF\s+NOT\s+EXISTS\s*(\(.*\))\s*BEGIN\s+(.*?)\s*END\s*$", Options);
        /// <summary>
        /// Only this exact INT IDENTITY(1,1) PRIMARY KEY form is rewritten; any other seed, step or
        /// layout, which SQL Server accepts, reaches SQLite unchanged.
        /// </summary>
        static readonly Regex Identity = new Regex(@"\bINT\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s+PRIMARY\s+KEY\b", Options);
        static readonly Regex Truncate = new Regex(@"\bTRUNCATE\s+TABLE\s+(\w+)", Options);
        static readonly Regex CheckConstraints = new Regex(@"\bALTER\s+TABLE\s+\w+\s+(NO)?CHECK\s+CONSTRAINT\s+ALL\b", Options);
        static readonly Regex Parameter = new Regex(@"@\w+");

        readonly SqliteConnection connection;

        public Session(string database)
        {
            connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = database }.ToString());
            connection.Open();
        }

        public void Execute(string batch, IDictionary<string, object> parameters, Tokens reply)
        {
            batch = Identity.Replace(batch, "INTEGER PRIMARY KEY AUTOINCREMENT");
            // TRUNCATE empties the table and starts its identity at 1 again.
            batch = Truncate.Replace(batch, "DELETE FROM $1; DELETE FROM sqlite_sequence WHERE name = '$1'");
            // With no foreign keys there are no constraints to switch off or on.
            batch = CheckConstraints.Replace(batch, "");
            foreach (string statement in Split(batch))
                Run(statement, parameters, reply);
        }

        void Run(string statement, IDictionary<string, object> parameters, Tokens reply)
        {
            // Unlike SQL Server, which accepts IF in any form, only a statement that is wholly IF
            // NOT EXISTS (...) BEGIN ... END is recognized here, and its body then runs as one
            // statement.
            Match condition = IfNotExists.Match(statement);
            if (condition.Success)
            {
                using (SqliteCommand check = Command("SELECT NOT EXISTS " + condition.Groups[1].Value, parameters))
                    if ((long)check.ExecuteScalar() == 0) return;
                statement = condition.Groups[2].Value;
            }
            using (SqliteCommand command = Command(statement, parameters))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                if (reader.FieldCount == 0)
                {
                    reply.StatementDone(reader.RecordsAffected);
                    return;
                }
                reply.Columns(reader);
                int rows = 0;
                for (; reader.Read(); rows++) reply.Row(reader);
                reply.StatementDone(rows);
            }
        }

        SqliteCommand Command(string sql, IDictionary<string, object> parameters)
        {
            var command = new SqliteCommand(sql, connection);
            foreach (Match name in Parameter.Matches(sql))
                if (!command.Parameters.Contains(name.Value) && parameters.TryGetValue(name.Value, out object value))
                    command.Parameters.AddWithValue(name.Value, value);
            return command;
        }

        /// <summary>Splits a batch at each ';' outside a string literal.</summary>
        static IEnumerable<string> Split(string batch)
        {
            bool quoted = false;
            int start = 0;
            for (int i = 0; i <= batch.Length; i++)
            {
                if (i < batch.Length && batch[i] == '\'') quoted = !quoted;
                if (i == batch.Length || (batch[i] == ';' && !quoted))
                {
                    string statement = batch.Substring(start, i - start);
                    if (statement.Trim().Length > 0) yield return statement;
                    start = i + 1;
                }
            }
        }

        public void Dispose() => connection.Dispose();
    }
}
