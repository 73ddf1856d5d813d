/*
 * Reads the whole Courses table into a list of Courses sorted by CourseCode. It uses its own
 * connection, which the finally block closes whether the read completes or a SqlException is
 * rethrown to the caller. A NULL code or title becomes an empty string through ToString.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
namespace SYSTEM_DESIGN
{
    public class CoursesDB
    {
        public static List<Courses> GetCourses()
        {
            List<Courses> courses = new List<Courses>();
            string connectionString = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection connection = new SqlConnection(connectionString);
            // The server does the sorting, so the list is in text order of the codes; "CSC 102"
            // comes before "MAT 101".
            string selectStatement = "SELECT CourseCode , CourseTitle FROM Courses ORDER BY CourseCode ";
            SqlCommand selectCommand = new SqlCommand(selectStatement, connection);

            try
            {
                connection.Open();
                SqlDataReader dataReader = selectCommand.ExecuteReader();
                while (dataReader.Read())
                {
                    Courses course = new Courses();
                    course.CourseCode = dataReader["CourseCode"].ToString();
                    course.CourseTitle = dataReader["CourseTitle"].ToString();
                    courses.Add(course);
                }
                dataReader.Close();
            }
            catch (SqlException ex)
            {
                throw ex;
            }
            finally
            {
                connection.Close();
            }
            return courses;

        }
    }
}
