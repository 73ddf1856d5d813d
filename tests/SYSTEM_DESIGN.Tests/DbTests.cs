/*
 * Checks two data helpers against the database. FacultyDB.Getlist must return faculties sorted by
 * name, with each code kept beside its name. Logindb.GetPassword1 must return null for an unknown
 * user, the case stdloginpage tests for before comparing passwords.
 */
using System.Linq;
using Xunit;

namespace SYSTEM_DESIGN.Tests
{
    public class DbTests
    {
        [Fact]
        public void FacultyGetlist_ReturnsTheRowsOrderedByName()
        {
            Db.Execute("DELETE FROM Faculty");
            Db.Execute("INSERT INTO Faculty (FacultyName, FacultyCode) VALUES (@p0, @p1), (@p2, @p3), (@p4, @p5)",
                "Physical Sciences", "PHS", "Engineering", "ENG", "Arts", "ART");
            var faculties = FacultyDB.Getlist();
            Assert.Equal(new[] { "Arts", "Engineering", "Physical Sciences" }, faculties.Select(f => f.FacultyName));
            Assert.Equal(new[] { "ART", "ENG", "PHS" }, faculties.Select(f => f.FacultyCode));
        }

        [Fact]
        public void GetPassword1_ReturnsNullForAnUnknownUser()
        {
            Db.Execute("DELETE FROM StudentLogin WHERE Username = @p0", "nobody");
            Assert.Null(Logindb.GetPassword1("nobody"));
        }
    }
}
