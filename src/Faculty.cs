/*
 * Plain pair of a faculty's name and its code, both strings.
 */
namespace SYSTEM_DESIGN
{
    public class Faculty
    {
        public string FacultyName { get; set; }
        public string FacultyCode { get; set; }
    }
}
