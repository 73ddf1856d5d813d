/*
 * Looks up the stored password for one username in the StudentLogin table so a caller can compare
 * it with what was typed. The username goes in as a query parameter. The result is a Userlogin
 * holding only that password, or null when no row matches.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace SYSTEM_DESIGN
{

    public static class Logindb
    {
        public static Userlogin GetPassword1(string userName)
        {
            string ConnectionString = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection connection = new SqlConnection(ConnectionString);
            string selectStatement = "SELECT Username , Password FROM StudentLogin WHERE Username = @Username";
            SqlCommand selectCommand = new SqlCommand(selectStatement, connection);
            selectCommand.Parameters.AddWithValue("@Username", userName);
            try
            {

                connection.Open();
                // Only one Read is made, so if a username appears more than once, the first
                // returned row wins.
                SqlDataReader reader = selectCommand.ExecuteReader(CommandBehavior.SingleRow);

                if (reader.Read())
                {
                    Userlogin usrlogin = new Userlogin();

                    // Username is left unset; callers get the password text only.
                    usrlogin.Password = reader["Password"].ToString();

                    return usrlogin;

                }
                stdloginpage loginPage = new stdloginpage();
                loginPage.Close();
                HomePage homePage = new HomePage();
                homePage.Close();
                return null;


            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                connection.Close();

            }

        }
    }
}
