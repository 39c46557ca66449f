using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace MdbStore
{
    /// <summary>
    /// Runs a reader's SQL on the SQLite file that sits beside the given .mdb path (same name,
    /// .db). The reader's values are bound to @p0, @p1, ... in order. A row maps to T's properties
    /// by column name, or, when T is a string or a number, to its first column.
    /// </summary>
    public abstract class ObjectReaderBase<T>
    {
        private readonly string connectionString;
        private readonly string sql;
        private readonly object[] values;

        protected ObjectReaderBase(string path, StoreType type, string sql, params object[] values)
        {
            connectionString = "Data Source=" + Path.ChangeExtension(path, ".db") + ";Version=3";
            this.sql = sql;
            this.values = values;
        }

        /// <summary>Returns the rows the command selects.</summary>
        public Collection<T> Execute()
        {
            var result = new Collection<T>();
            using (var connection = Open())
            using (var command = Command(connection, sql, values))
            using (var reader = command.ExecuteReader())
                while (reader.Read())
                    result.Add(Map(reader));
            return result;
        }

        /// <summary>Runs the command and returns the number of rows it changed.</summary>
        public int ExecuteUpdate()
        {
            using (var connection = Open())
            using (var command = Command(connection, sql, values))
                return command.ExecuteNonQuery();
        }

        /// <summary>Runs the command and returns the id of the last row inserted.</summary>
        public virtual long ExecuteInsert()
        {
            using (var connection = Open())
            {
                using (var command = Command(connection, sql, values))
                    command.ExecuteNonQuery();
                return LastInsertId(connection);
            }
        }

        protected SqliteConnection Open()
        {
            var connection = new SqliteConnection(connectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Inserts the named values into table and returns the new row's id.
        /// </summary>
        protected static long Insert(SqliteConnection connection, string table, IDictionary<string, object> row)
        {
            string sql = "INSERT INTO " + table + " (" + string.Join(", ", row.Keys) + ") VALUES (" +
                         string.Join(", ", row.Keys.Select((k, i) => "@p" + i)) + ")";
            using (var command = Command(connection, sql, row.Values.ToArray()))
                command.ExecuteNonQuery();
            return LastInsertId(connection);
        }

        /// <summary>
        /// A DTO's property values by name, without its Id, ready for Insert.
        /// </summary>
        protected static Dictionary<string, object> Columns(object dto)
        {
            return dto.GetType().GetProperties().Where(p => p.Name != "Id").ToDictionary(p => p.Name, p => p.GetValue(dto));
        }

        private static SqliteCommand Command(SqliteConnection connection, string sql, params object[] values)
        {
            var command = new SqliteCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
            {
                object value = values[i] is float[] array
                    ? string.Join(";", array.Select(f => f.ToString("R", CultureInfo.InvariantCulture)))
                    : values[i] ?? DBNull.Value;
                command.Parameters.AddWithValue("@p" + i, value);
            }
            return command;
        }

        private static long LastInsertId(SqliteConnection connection)
        {
            using (var command = Command(connection, "SELECT last_insert_rowid()"))
                return (long)command.ExecuteScalar();
        }

        private static T Map(IDataRecord record)
        {
            if (typeof(T) == typeof(string) || typeof(T).IsPrimitive)
                return (T)Convert.ChangeType(record[0], typeof(T), CultureInfo.InvariantCulture);
            var item = Activator.CreateInstance<T>();
            for (int i = 0; i < record.FieldCount; i++)
            {
                var property = typeof(T).GetProperty(record.GetName(i));
                object value = record[i];
                if (property == null || value is DBNull)
                    continue;
                property.SetValue(item, property.PropertyType == typeof(float[])
                    ? ((string)value).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray()
                    : Convert.ChangeType(value, property.PropertyType, CultureInfo.InvariantCulture));
            }
            return item;
        }
    }
}
