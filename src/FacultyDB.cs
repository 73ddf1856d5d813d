/*
 * Reads every row of the Faculty table into a list of Faculty objects sorted by name. Each call
 * opens its own connection and closes it before returning, so calls share no state.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
namespace SYSTEM_DESIGN
{
    public class FacultyDB
    {
        public static List<Faculty> Getlist()
        {
            List<Faculty> faculty = new List<Faculty>();
            string connectionString = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection connection = new SqlConnection(connectionString);
            string selectStatement = "SELECT FacultyName , FacultyCode FROM  Faculty ORDER BY FacultyName ";
            SqlCommand selectCommand = new SqlCommand(selectStatement, connection);

            try
            {
                connection.Open();
                SqlDataReader dataReader = selectCommand.ExecuteReader();
                // Each row becomes one Faculty; a table with no rows yields an empty list, not
                // null.
                while (dataReader.Read())
                {
                    Faculty facult = new Faculty();
                    facult.FacultyName = dataReader["FacultyName"].ToString();
                    facult.FacultyCode = dataReader["FacultyCode"].ToString();
                    faculty.Add(facult);
                }
                dataReader.Close();
            }
            catch (SqlException ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and on a rethrown SqlException alike, so the connection is
                // released either way.
                connection.Close();
            }
            return faculty;

        }
    }
}
