/*
 * One Courses table row, code and title, filled by CoursesDB.GetCourses.
 */
namespace SYSTEM_DESIGN
{
    public class Courses
    {
        public string CourseCode { get; set; }
        public string CourseTitle { get; set; }
    }
}
