using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Mdb2Sqlite
{
    /// <summary>
    /// Copies an Access database into SQLite with Debian's mdbtools.
    /// </summary>
    public static class Mbd2Sqlite
    {
        private const string DateFormat = "%Y-%m-%d %H:%M:%S";

        /// <summary>
        /// Writes path + name with .db in place of .mdb, replacing a file that is there once the
        /// Access file has been read; when it cannot be read, the call throws and the .db stays. The tables
        /// come from mdb-schema's mysql dialect: AutoNumber becomes INTEGER PRIMARY KEY AUTOINCREMENT
        /// and float DOUBLE, so Mono.Data.Sqlite reads doubles, booleans and dates back as such.
        /// Rows come from mdb-export as CSV with ISO dates; every value is bound as text and the
        /// column's affinity stores it as a number where the column is numeric.
        /// </summary>
        public static void mdb2sqlite(string path, string name)
        {
            string mdb = path + name;
            string db = path + Path.ChangeExtension(name, ".db");

            string schema = Run("mdb-schema", "--no-indexes --no-relations \"" + mdb + "\" mysql");
            schema = Regex.Replace(schema, @"\w+ not null auto_increment unique", "INTEGER PRIMARY KEY AUTOINCREMENT");
            schema = Regex.Replace(schema, @"\tfloat\b", "\tDOUBLE");
            var tables = Run("mdb-tables", "-1 \"" + mdb + "\"").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(table => new { Name = table, Rows = ParseCsv(Run("mdb-export", "-D \"" + DateFormat + "\" -T \"" + DateFormat + "\" \"" + mdb + "\" \"" + table + "\"")) })
                .ToList();
            // Replaced only now that the Access file has been read in full.
            File.Delete(db);

            using (var connection = new SqliteConnection("Data Source=" + db + ";Version=3"))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    using (var command = new SqliteCommand(schema, connection))
                        command.ExecuteNonQuery();

                    foreach (var table in tables)
                    {
                        List<List<object>> rows = table.Rows;
                        var columns = rows[0];
                        string sql = "INSERT INTO `" + table.Name + "` (" + string.Join(",", columns.Select(c => "`" + c + "`")) +
                                     ") VALUES (" + string.Join(",", columns.Select((c, i) => "@p" + i)) + ")";
                        foreach (var row in rows.Skip(1))
                        {
                            using (var command = new SqliteCommand(sql, connection))
                            {
                                for (int i = 0; i < row.Count; i++)
                                    command.Parameters.AddWithValue("@p" + i, row[i]);
                                command.ExecuteNonQuery();
                            }
                        }
                    }
                    transaction.Commit();
                }
            }
        }

        private static string Run(string program, string arguments)
        {
            var info = new ProcessStartInfo(program, arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            using (var process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException(program + " " + arguments + " exited with " + process.ExitCode);
                return output;
            }
        }

        /// <summary>
        /// Splits mdb-export's CSV into rows of fields. A quoted field may hold commas, doubled
        /// quotes and line breaks; an empty unquoted field is NULL.
        /// </summary>
        private static List<List<object>> ParseCsv(string csv)
        {
            var rows = new List<List<object>>();
            var row = new List<object>();
            var field = new StringBuilder();
            bool quoted = false, inQuotes = false;
            for (int i = 0; i < csv.Length; i++)
            {
                char c = csv[i];
                if (inQuotes)
                {
                    if (c != '"')
                        field.Append(c);
                    else if (i + 1 < csv.Length && csv[i + 1] == '"')
                        field.Append(csv[++i]);
                    else
                        inQuotes = false;
                }
                else if (c == '"')
                    quoted = inQuotes = true;
                else if (c == ',' || c == '\n')
                {
                    row.Add(field.Length == 0 && !quoted ? (object)DBNull.Value : field.ToString());
                    field.Clear();
                    quoted = false;
                    if (c == '\n')
                    {
                        rows.Add(row);
                        row = new List<object>();
                    }
                }
                else if (c != '\r')
                    field.Append(c);
            }
            return rows;
        }
    }
}
