using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;
using Amethyst.Exceptions;

namespace Amethyst.Util
{
    /// <summary>
    /// The local SQLite database, one file whose tables are made on first use. Every failure
    /// reaches the caller as DataBaseException.
    /// </summary>
    public static class DataBase
    {
        /// <summary> Path of the database file, set at start from the settings. </summary>
        public static string FileName;

        private const string Schema =
            "CREATE TABLE IF NOT EXISTS herds (id INTEGER PRIMARY KEY, number TEXT NOT NULL);" +
            "CREATE TABLE IF NOT EXISTS animals (id INTEGER PRIMARY KEY, number TEXT NOT NULL, herd_id INTEGER NOT NULL);" +
            "CREATE TABLE IF NOT EXISTS attributes (id INTEGER PRIMARY KEY, name TEXT NOT NULL);" +
            "CREATE TABLE IF NOT EXISTS evaluations (id INTEGER PRIMARY KEY AUTOINCREMENT, animal_id INTEGER NOT NULL, date DATETIME NOT NULL, sent INTEGER NOT NULL DEFAULT 0);" +
            "CREATE TABLE IF NOT EXISTS scores (evaluation_id INTEGER NOT NULL, attribute_id INTEGER NOT NULL, value INTEGER NOT NULL);";

        /// <summary>
        /// Runs the work in one transaction, which is committed only when the work returns.
        /// </summary>
        public static T Run<T>(Func<SqliteCommand, T> work)
        {
            try
            {
                using (SqliteConnection connection = new SqliteConnection("Data Source=" + FileName))
                {
                    connection.Open();
                    using (SqliteTransaction transaction = connection.BeginTransaction())
                    using (SqliteCommand command = connection.CreateCommand())
                    {
                        command.Transaction = transaction;
                        Execute(command, Schema);
                        T result = work(command);
                        transaction.Commit();
                        return result;
                    }
                }
            }
            catch (DataBaseException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new DataBaseException(e.Message, e);
            }
        }

        /// <summary> Runs one statement whose values are given as @p0, @p1 and so on. </summary>
        public static int Execute(SqliteCommand command, string sql, params object[] values)
        {
            Prepare(command, sql, values);
            return command.ExecuteNonQuery();
        }

        /// <summary> Reads each row of a query into an object. </summary>
        public static List<T> Query<T>(SqliteCommand command, string sql, Func<IDataRecord, T> read, params object[] values)
        {
            Prepare(command, sql, values);
            List<T> rows = new List<T>();
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    rows.Add(read(reader));
                }
            }
            return rows;
        }

        private static void Prepare(SqliteCommand command, string sql, object[] values)
        {
            command.CommandText = sql;
            command.Parameters.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i]);
            }
        }
    }
}
