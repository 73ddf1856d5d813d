/*
 * Returns all State rows as State objects, using one connection per call that is closed in
 * finally. NULL columns come back as empty strings, and a SqlException reaches the caller.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
namespace PayablesData
{
    public class StateDB
    {
        public static List<State> GetStateList()
        {
            List<State> states = new List<State>();
            string connectionString = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection connection = new SqlConnection(connectionString);
            // Sorted by StateName, unlike the other readers here, which sort by their code column.
            string selectStatement = "SELECT StateCode , StateName FROM State ORDER BY StateName ";
            SqlCommand selectCommand = new SqlCommand(selectStatement, connection);

            try
            {
                connection.Open();
                SqlDataReader dataReader = selectCommand.ExecuteReader();
                while (dataReader.Read())
                {
                    State state = new State();
                    state.StateCode = dataReader["StateCode"].ToString();
                    state.StateName = dataReader["StateName"].ToString();
                    states.Add(state);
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
            return states;

        }
    }
}
