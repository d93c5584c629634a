using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Text;
using App.Reports;
using Entity;
using Npgsql;

namespace SqlBll
{
    /// <summary>
    /// The program's PostgreSQL database, reached with the connection string "VelbeFen" of the
    /// program's configuration (App.config).
    /// </summary>
    internal static class Db
    {
        private static string connectionString;

        internal static string ConnectionString
        {
            get { return connectionString ?? (connectionString = ReadConnectionString()); }
            set { connectionString = value; }
        }

        /// <summary>
        /// The running program's configuration, or the program assembly's own config file when
        /// another process (a test run) hosts it.
        /// </summary>
        internal static string ReadConnectionString()
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["VelbeFen"]
                ?? ConfigurationManager.OpenExeConfiguration(typeof(Db).Assembly.Location).ConnectionStrings.ConnectionStrings["VelbeFen"];
            return setting.ConnectionString;
        }

        /// <summary>
        /// Runs the work in the given transaction, or when it is null in a transaction of its own
        /// on a new connection, committed when the work returns.
        /// </summary>
        internal static T Run<T>(DbTransaction transaction, Func<NpgsqlCommand, T> work)
        {
            if (transaction != null)
            {
                using (var command = new NpgsqlCommand(null, (NpgsqlConnection)transaction.Connection, (NpgsqlTransaction)transaction))
                    return work(command);
            }
            using (var connection = new NpgsqlConnection(ConnectionString))
            {
                connection.Open();
                using (NpgsqlTransaction own = connection.BeginTransaction())
                using (var command = new NpgsqlCommand(null, connection, own))
                {
                    T result = work(command);
                    own.Commit();
                    return result;
                }
            }
        }

        /// <summary>
        /// Sets the command's text and its parameters @p0, @p1, ... from the values.
        /// </summary>
        internal static NpgsqlCommand Prepare(NpgsqlCommand command, string sql, IList<object> values)
        {
            command.CommandText = sql;
            command.Parameters.Clear();
            for (int i = 0; i < values.Count; i++)
                command.Parameters.AddWithValue("p" + i, ToParameter(values[i]));
            return command;
        }

        private static object ToParameter(object value)
        {
            if (value == null)
                return DBNull.Value;
            if (value is Enum)
                return Convert.ToInt32(value);
            return value;
        }

        internal static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }

    /// <summary>
    /// The tables named after the entity types: lists and deletes the rows a filter selects,
    /// saves and deletes single rows. A stored entity (KayitEntity) is keyed by KayitId; any
    /// other type (the settings) is its table's single row. The columns are the entity's
    /// properties that the table has.
    /// </summary>
    internal static class Tablo
    {
        private static readonly Dictionary<Type, PropertyInfo[]> columns = new Dictionary<Type, PropertyInfo[]>();

        private static PropertyInfo[] Columns(Type type, NpgsqlCommand command)
        {
            lock (columns)
            {
                if (!columns.ContainsKey(type))
                {
                    var names = new HashSet<string>();
                    using (DbDataReader reader = Db.Prepare(command, "SELECT column_name FROM information_schema.columns WHERE table_schema = current_schema() AND table_name = @p0", new object[] { type.Name }).ExecuteReader())
                        while (reader.Read())
                            names.Add(reader.GetString(0));
                    columns[type] = type.GetProperties().Where(p => p.CanWrite && names.Contains(p.Name)).ToArray();
                }
                return columns[type];
            }
        }

        internal static List<T> List<T>(object filter, DbTransaction transaction) where T : new()
        {
            return Db.Run(transaction, command =>
            {
                var values = new List<object>();
                string sql = "SELECT * FROM " + Db.Quote(typeof(T).Name) + Where(filter, values) + " ORDER BY 1";
                var list = new List<T>();
                PropertyInfo[] properties = Columns(typeof(T), command);
                using (DbDataReader reader = Db.Prepare(command, sql, values).ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var item = new T();
                        foreach (PropertyInfo property in properties)
                        {
                            object value = reader[property.Name];
                            property.SetValue(item, ObjectMapper.ConvertTo(value is DBNull ? null : value, property.PropertyType));
                        }
                        list.Add(item);
                    }
                }
                return list;
            });
        }

        internal static int Delete<T>(object filter, DbTransaction transaction)
        {
            return Db.Run(transaction, command =>
            {
                var values = new List<object>();
                return Db.Prepare(command, "DELETE FROM " + Db.Quote(typeof(T).Name) + Where(filter, values), values).ExecuteNonQuery();
            });
        }

        /// <summary>
        /// Updates the entity's row, or inserts it when there is none yet (a new entity's
        /// KayitId is then set from the database).
        /// </summary>
        internal static void Save(object item, DbTransaction transaction)
        {
            Db.Run(transaction, command => Write(item, command));
        }

        internal static int Write(object item, NpgsqlCommand command)
        {
            string table = Db.Quote(item.GetType().Name);
            var entity = item as KayitEntity;
            PropertyInfo[] properties = Columns(item.GetType(), command).Where(p => p.Name != "KayitId").ToArray();
            var values = properties.Select(p => p.GetValue(item)).ToList();
            string set = string.Join(", ", properties.Select((p, i) => Db.Quote(p.Name) + " = @p" + i));
            string key = "";
            if (entity != null)
            {
                values.Add(entity.KayitId);
                key = " WHERE \"KayitId\" = @p" + properties.Length;
            }
            if (Db.Prepare(command, "UPDATE " + table + " SET " + set + key, values).ExecuteNonQuery() > 0)
                return 1;
            string insert = "INSERT INTO " + table + " (" + string.Join(", ", properties.Select(p => Db.Quote(p.Name))) + ") VALUES ("
                + string.Join(", ", properties.Select((p, i) => "@p" + i)) + ")";
            if (entity == null)
                return Db.Prepare(command, insert, values).ExecuteNonQuery();
            entity.KayitId = Convert.ToInt64(Db.Prepare(command, insert + " RETURNING \"KayitId\"", values).ExecuteScalar());
            return 1;
        }

        /// <summary>
        /// Saves a test with its samples, which take the test's Id, code and user.
        /// </summary>
        internal static void SaveTest(Deney test, IEnumerable<DeneyNumune> samples, DbTransaction transaction)
        {
            Db.Run(transaction, command =>
            {
                Write(test, command);
                foreach (DeneyNumune sample in samples)
                {
                    sample.DeneyId = test.Id;
                    sample.DeneyKod = test.Kod;
                    sample.USID = test.USID;
                    Write(sample, command);
                }
                return 0;
            });
        }

        internal static int Remove(KayitEntity item, DbTransaction transaction)
        {
            return Db.Run(transaction, command => Db.Prepare(command, "DELETE FROM " + Db.Quote(item.GetType().Name) + " WHERE \"KayitId\" = @p0", new object[] { item.KayitId }).ExecuteNonQuery());
        }

        /// <summary>
        /// The WHERE clause of the filter's set properties (a null, empty or blank value matches
        /// any row), adding their values to the parameters.
        /// </summary>
        private static string Where(object filter, List<object> values)
        {
            var conditions = new StringBuilder();
            if (filter == null)
                return "";
            foreach (PropertyInfo property in filter.GetType().GetProperties())
            {
                object value = property.GetValue(filter);
                if (value == null || (value is string && string.IsNullOrWhiteSpace((string)value)))
                    continue;
                var kolon = property.GetCustomAttribute<KolonAttribute>();
                string column = Db.Quote(kolon != null ? kolon.Name : property.Name);
                string parameter = "@p" + values.Count;
                conditions.Append(conditions.Length == 0 ? " WHERE " : " AND ");
                if (value is IEnumerable && !(value is string))
                    conditions.Append(column).Append(" = ANY(").Append(parameter).Append(")");
                else
                    conditions.Append(column).Append(' ').Append(kolon != null ? kolon.Comparison : "=").Append(' ').Append(parameter);
                values.Add(value);
            }
            return conditions.ToString();
        }
    }
}
