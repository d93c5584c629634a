using System;
using System.Data;
using System.IO;
using Npgsql;
using SqlBll;

namespace VelbeFen.Tests
{
    /// <summary>
    /// The program's database (the connection string of src/App.config) for the tests: loads the
    /// schema once per run and runs parameterised SQL (@p0, @p1, ... take the values in order).
    /// Tests write their own rows with unique keys and delete only those.
    /// </summary>
    internal static class TestDatabase
    {
        private static readonly object sync = new object();
        private static bool schemaLoaded;

        /// <summary>Loads src/Database/schema.sql (copied beside the tests); loading it again changes nothing.</summary>
        public static void EnsureSchema()
        {
            lock (sync)
            {
                if (schemaLoaded)
                    return;
                // The script holds its own transaction.
                using (var connection = new NpgsqlConnection(Db.ConnectionString))
                using (var command = new NpgsqlCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "schema.sql")), connection))
                {
                    connection.Open();
                    command.ExecuteNonQuery();
                }
                schemaLoaded = true;
            }
        }

        public static int Execute(string sql, params object[] values)
        {
            return Db.Run(null, command => Db.Prepare(command, sql, values).ExecuteNonQuery());
        }

        public static object Scalar(string sql, params object[] values)
        {
            return Db.Run(null, command => Db.Prepare(command, sql, values).ExecuteScalar());
        }

        public static DataTable Query(string sql, params object[] values)
        {
            return Db.Run(null, command =>
            {
                var table = new DataTable();
                new NpgsqlDataAdapter(Db.Prepare(command, sql, values)).Fill(table);
                return table;
            });
        }
    }
}
