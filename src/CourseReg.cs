/*
 * One Student table row, registration number and department, filled by CourseRegDB.
 */
namespace SYSTEM_DESIGN
{
    public class CourseReg
    {
        public string RegNo { get; set; }
        public string Department { get; set; }
    }
}
