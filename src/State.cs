/*
 * One State table row, code and name, kept in the PayablesData namespace.
 */
namespace PayablesData
{
    public class State
    {
        public string StateCode { get; set; }
        public string StateName { get; set; }
    }
}
