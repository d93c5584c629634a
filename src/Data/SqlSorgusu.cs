using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Npgsql;
using SqlBll;

namespace App.Reports
{
    /// <summary>
    /// Runs a query written for SQL Server on the program's database: its [name] quoting becomes
    /// PostgreSQL's "name". A failed query gives no table and sets HasError, Error (the
    /// database's message) and ErrorDetail (the message and the query text).
    /// </summary>
    public class SqlSorgusu
    {
        public string Sql { get; set; }
        public bool HasError { get; private set; }
        public string Error { get; private set; }
        public string ErrorDetail { get; private set; }

        public DataTable GetDataTable()
        {
            HasError = false;
            Error = ErrorDetail = null;
            string sql = ToPostgres(Sql);
            try
            {
                using (var connection = new NpgsqlConnection(Db.ConnectionString))
                using (var adapter = new NpgsqlDataAdapter(sql, connection))
                {
                    var table = new DataTable();
                    adapter.Fill(table);
                    return table;
                }
            }
            catch (DbException ex)
            {
                HasError = true;
                Error = ex.Message;
                ErrorDetail = ex.Message + Environment.NewLine + sql;
                return null;
            }
        }

        public DataTable GetTable() { return GetDataTable(); }

        /// <summary>
        /// Turns each [name] outside string literals into "name" (a "]]" inside stands for one
        /// "]", a '"' is doubled).
        /// </summary>
        internal static string ToPostgres(string sql)
        {
            var result = new StringBuilder();
            bool inLiteral = false;
            for (int i = 0; i < (sql ?? "").Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                    inLiteral = !inLiteral;
                if (c != '[' || inLiteral)
                {
                    result.Append(c);
                    continue;
                }
                var name = new StringBuilder();
                for (i++; i < sql.Length && (sql[i] != ']' || (i + 1 < sql.Length && sql[i + 1] == ']')); i++)
                {
                    name.Append(sql[i] == '"' ? "\"\"" : sql[i].ToString());
                    if (sql[i] == ']')
                        i++;
                }
                result.Append('"').Append(name).Append('"');
            }
            return result.ToString();
        }
    }

    /// <summary>The licence calls' name for SqlSorgusu.</summary>
    public class LocalQuery : SqlSorgusu
    {
    }

    internal sealed class ScriptExecutor
    {
        /// <summary>
        /// Runs the update-script lines, as batches separated by GO lines, in one transaction.
        /// Returns false, with nothing changed and the error logged, when a batch fails.
        /// </summary>
        internal static bool ExecuteScripts(IEnumerable<string> lines)
        {
            var batches = new List<string> { "" };
            foreach (string line in lines)
            {
                if (string.Equals(line.Trim(), "GO", StringComparison.OrdinalIgnoreCase))
                    batches.Add("");
                else
                    batches[batches.Count - 1] += line + Environment.NewLine;
            }
            try
            {
                return Db.Run(null, command =>
                {
                    foreach (string batch in batches.Where(b => b.Trim().Length > 0))
                    {
                        command.CommandText = SqlSorgusu.ToPostgres(batch);
                        command.ExecuteNonQuery();
                    }
                    return true;
                });
            }
            catch (DbException ex)
            {
                ErrorHandler.LogError(ex, null, ErrorTagsHolder.Lookup);
                return false;
            }
        }
    }
}
