using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Npgsql;

namespace SRDAL
{
    /// <summary>
    /// Runs the DAL's SQL against the PostgreSQL database that the setting SRANALYSIS_DB names (an
    /// Npgsql connection string), or the local sranalysis database when it is unset. The values
    /// given are passed as the parameters @p0, @p1, ... in their order.
    /// </summary>
    internal static class Database
    {
        private const string LocalDatabase = "Host=localhost;Database=sranalysis;Username=sranalysis;Password=sranalysis";

        internal static ArrayList Query(string sql, Func<IDataRecord, object> read, params object[] values)
        {
            ArrayList rows = new ArrayList();
            using (NpgsqlConnection connection = Open())
            using (NpgsqlCommand command = Command(connection, sql, values))
            using (NpgsqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                    rows.Add(read(reader));
            }
            return rows;
        }

        /// <summary>
        /// The first row that the query reads, or null when it reads none.
        /// </summary>
        internal static object QueryFirst(string sql, Func<IDataRecord, object> read, params object[] values)
        {
            ArrayList rows = Query(sql, read, values);
            return rows.Count > 0 ? rows[0] : null;
        }

        /// <summary>
        /// Runs the statement once for each set of values, all in one transaction.
        /// </summary>
        internal static void Execute(string sql, IEnumerable<object[]> rows)
        {
            using (NpgsqlConnection connection = Open())
            using (NpgsqlTransaction transaction = connection.BeginTransaction())
            {
                foreach (object[] values in rows)
                {
                    using (NpgsqlCommand command = Command(connection, sql, values))
                        command.ExecuteNonQuery();
                }
                transaction.Commit();
            }
        }

        private static NpgsqlConnection Open()
        {
            NpgsqlConnection connection = new NpgsqlConnection(Environment.GetEnvironmentVariable("SRANALYSIS_DB") ?? LocalDatabase);
            connection.Open();
            return connection;
        }

        private static NpgsqlCommand Command(NpgsqlConnection connection, string sql, object[] values)
        {
            NpgsqlCommand command = new NpgsqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("p" + i, values[i]);
            return command;
        }
    }
}
