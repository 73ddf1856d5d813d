using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace SYSTEM_DESIGN.Tests
{
    // Makes and reads the rows a test needs, through the same server the program uses.
    static class Db
    {
        const string ConnectionString = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";

        public static List<string[]> Rows(string sql, params string[] values)
        {
            var rows = new List<string[]>();
            using (var connection = new SqlConnection(ConnectionString))
            using (var command = Command(sql, values, connection))
            {
                connection.Open();
                using (SqlDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                        rows.Add(Enumerable.Range(0, reader.FieldCount).Select(i => reader[i].ToString()).ToArray());
            }
            return rows;
        }

        public static void Execute(string sql, params string[] values)
        {
            using (var connection = new SqlConnection(ConnectionString))
            using (var command = Command(sql, values, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        // The connections to the server that this process holds in use: the pool's idle ones are
        // closed first, so a connection the program never closed is what stays counted.
        public static int ConnectionsInUse()
        {
            SqlConnection.ClearAllPools();
            return File.ReadAllLines("/proc/net/tcp").Skip(1).Select(line => line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .Count(fields => fields[2].EndsWith(":0599") && fields[3] == "01");
        }

        static SqlCommand Command(string sql, string[] values, SqlConnection connection)
        {
            var command = new SqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
            return command;
        }
    }
}
