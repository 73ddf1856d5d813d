/*
 * Loads every Student row as a CourseReg, sorted by RegNo, opening a fresh connection for the call
 * and closing it in the finally block. Each column goes through ToString, so a NULL comes back as
 * an empty string rather than null. An empty table gives an empty list.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
namespace SYSTEM_DESIGN
{
    public class CourseRegDB
    {
        public static List<CourseReg> GetRegNos()
        {
            List<CourseReg> regNos = new List<CourseReg>();
            // The same connection string is written out in CoursesDB, StateDB and the tests' Db
            // class, so moving the database means changing each of them.
            string connectionString = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection connection = new SqlConnection(connectionString);
            string selectStatement = "SELECT RegNo , Department FROM Student ORDER BY RegNo ";
            SqlCommand selectCommand = new SqlCommand(selectStatement, connection);

            try
            {
                connection.Open();
                SqlDataReader dataReader = selectCommand.ExecuteReader();
                while (dataReader.Read())
                {
                    CourseReg reg = new CourseReg();
                    reg.RegNo = dataReader["RegNo"].ToString();
                    reg.Department = dataReader["Department"].ToString();
                    regNos.Add(reg);
                }
                dataReader.Close();
            }
            catch (SqlException ex)
            {
                throw ex;
            }
            finally
            {
                // Runs after a normal read and after a rethrown SqlException, so the connection is
                // not left open either way.
                connection.Close();
            }
            return regNos;

        }
    }
}
