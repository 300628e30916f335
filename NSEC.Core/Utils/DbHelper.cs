using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using MySqlConnector;

namespace NSEC.Core.Utils
{
    /// <summary>
    /// Runs SQL against the program's MariaDB database, named by the "NSEC" connection string of the
    /// configuration. Values always go in as parameters: name and value pairs, or a Hashtable of them.
    /// </summary>
    public static class DbHelper
    {
        public delegate int Statement(string sql, IDictionary parameters);

        static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["NSEC"].ConnectionString; }
        }

        /// <summary>A column of a result row as text, empty for NULL.</summary>
        public static string Text(DataRow row, string column)
        {
            return row[column] == DBNull.Value ? string.Empty : Convert.ToString(row[column]);
        }

        public static int Int(DataRow row, string column)
        {
            return row[column] == DBNull.Value ? 0 : Convert.ToInt32(row[column]);
        }

        public static IDictionary Parameters(params object[] nameValues)
        {
            var parameters = new Hashtable();
            for (int i = 0; i + 1 < nameValues.Length; i += 2) parameters[nameValues[i]] = nameValues[i + 1];
            return parameters;
        }

        static MySqlCommand Command(MySqlConnection connection, MySqlTransaction transaction, string sql, IDictionary parameters)
        {
            var command = new MySqlCommand(sql, connection, transaction);
            foreach (DictionaryEntry p in parameters) command.Parameters.AddWithValue(p.Key.ToString(), p.Value ?? DBNull.Value);
            return command;
        }

        public static DataTable Query(string sql, params object[] nameValues)
        {
            using (var connection = new MySqlConnection(ConnectionString))
            {
                connection.Open();
                using (var reader = Command(connection, null, sql, Parameters(nameValues)).ExecuteReader())
                {
                    var table = new DataTable();
                    table.Load(reader);
                    return table;
                }
            }
        }

        public static int Execute(string sql, params object[] nameValues)
        {
            return InTransaction(run => run(sql, Parameters(nameValues)));
        }

        /// <summary>
        /// Runs the statements that work issues in one transaction and returns what work returns; when
        /// any statement fails nothing is kept, the failure goes to the log and 0 is returned.
        /// </summary>
        public static int InTransaction(Func<Statement, int> work)
        {
            using (var connection = new MySqlConnection(ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        int result = work((sql, parameters) => Command(connection, transaction, sql, parameters).ExecuteNonQuery());
                        transaction.Commit();
                        return result;
                    }
                    catch (DbException e)
                    {
                        transaction.Rollback();
                        Trace.WriteLine("database write failed: " + e.Message);
                        return 0;
                    }
                }
            }
        }
    }
}
