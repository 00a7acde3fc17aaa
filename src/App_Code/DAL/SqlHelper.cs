using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

namespace TuanStu.DAL
{
    /// <summary>
    /// Runs SQL on the TuanStu database with one connection a call. The values fill the SQL's
    /// "?" parameters in order.
    /// </summary>
    public static class SqlHelper
    {
        private static SqliteCommand CreateCommand(string sql, object[] values)
        {
            SqliteConnection connection = new SqliteConnection(ConfigurationManager.ConnectionStrings["TuanStu"].ConnectionString);
            connection.Open();
            SqliteCommand command = new SqliteCommand(sql, connection);
            foreach (object value in values)
            {
                command.Parameters.Add(new SqliteParameter { Value = value });
            }
            return command;
        }

        public static List<T> ExecuteList<T>(string sql, Func<IDataRecord, T> read, params object[] values)
        {
            List<T> list = new List<T>();
            using (SqliteCommand command = CreateCommand(sql, values))
            using (command.Connection)
            using (IDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    list.Add(read(reader));
                }
            }
            return list;
        }

        /// <summary>
        /// The first row read, or the type's default (null for a class) when there is none.
        /// </summary>
        public static T ExecuteFirst<T>(string sql, Func<IDataRecord, T> read, params object[] values)
        {
            List<T> list = ExecuteList(sql, read, values);
            return list.Count > 0 ? list[0] : default(T);
        }

        /// <summary>
        /// The first column of the first row, or null when there is no row or it holds NULL.
        /// </summary>
        public static object ExecuteScalar(string sql, params object[] values)
        {
            using (SqliteCommand command = CreateCommand(sql, values))
            using (command.Connection)
            {
                object value = command.ExecuteScalar();
                return value == DBNull.Value ? null : value;
            }
        }

        public static int ExecuteNonQuery(string sql, params object[] values)
        {
            using (SqliteCommand command = CreateCommand(sql, values))
            using (command.Connection)
            {
                return command.ExecuteNonQuery();
            }
        }
    }
}
