/*
 * Tests the lecturer view form and the modify/delete form against the database. Each test first
 * writes a known LecturerBiodata row with MakeLecturer. It then drives a form through Ui by typing
 * the email and clicking buttons. Finally it compares the message boxes shown, the control texts
 * and the stored row with that row. Fields, ModifyFields and Select all list the columns in the
 * row's order, so one Assert.Equal compares a whole row. The PNG photos are square, and their
 * pixel size (4 or 8) shows which file a PictureBox is showing.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PayablesData;
using Xunit;

namespace SYSTEM_DESIGN.Tests
{
    public class LecturerTests
    {
        /// <summary>
        /// Every test deletes, inserts and selects by this address, and the expected alert texts
        /// are built from it.
        /// </summary>
        const string Email = "ada.obi@unn.example";
        /// <summary>
        /// The columns are listed in the same order as MakeLecturer's row, so Db.Rows(Select,
        /// Email).Single() can be compared with that array directly.
        /// </summary>
        const string Select = "SELECT Fname, Lname, Address, StateOfOrigin, Sex, DegreeObtained, Email, Rank, CourseTaken, Path FROM LecturerBiodata WHERE Email = @p0";

        // Makes the lecturer's row, with a 4x4 PNG photo, and returns its values in column order.
        static string[] MakeLecturer()
        {
            // The saved photo is 4x4 so that a size check can tell it from the 8x8 photo the
            // browse tests pick.
            string photo = MakePhoto("lecturer-photo.png", 4);
            string[] row = { "Ada", "Obi", "12 Nsukka Road", "Lagos", "Female", "M.SC", Email, "SENIOR LECTURER", "General Biology", photo };
            // Deleting first leaves exactly one row for Email however many times the tests run,
            // which the later Single() calls depend on.
            Db.Execute("DELETE FROM LecturerBiodata WHERE Email = @p0", Email);
            // The ten row values fill @p0 to @p9 in column order, so row[9], the Path column,
            // holds the photo file.
            Db.Execute("INSERT INTO LecturerBiodata (Fname, Lname, Address, StateOfOrigin, Sex, DegreeObtained, Email, Rank, CourseTaken, Path) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)", row);
            return row;
        }

        static string MakePhoto(string name, int size)
        {
            // The name is fixed under the temp folder, so each call with the same name overwrites
            // the previous file.
            string photo = Path.Combine(Path.GetTempPath(), name);
            using (var bitmap = new Bitmap(size, size)) bitmap.Save(photo, ImageFormat.Png);
            return photo;
        }

        static string[] Fields(Form form, params string[] names)
        {
            // Find with true also searches nested controls, and Single throws if a name is missing
            // or used twice. The texts come back in the order the names were given.
            return names.Select(name => form.Controls.Find(name, true).Single().Text).ToArray();
        }

        /// <summary>
        /// These control names follow the row's column order, so index 2 is the address, 7 the rank
        /// and 9 the photo path, the indexes the tests edit.
        /// </summary>
        static readonly string[] ModifyFields = { "txtfname", "txtlname", "txtAddress", "cboStates", "cboSex", "cboDegree", "txtEmail", "cboRank", "cbocoursetaken", "txtPath" };

        // Opens modifyDeleteLecturer and retrieves the lecturer, answering the offer to modify with answer.
        static modifyDeleteLecturer Retrieve(DialogResult answer)
        {
            // The form is not disposed here; each caller wraps the returned form in a using block.
            var form = new modifyDeleteLecturer();
            form.Show();
            Ui.Find<TextBox>(form, "txtEmail").Text = Email;
            // The assert requires that the modify offer is the only box the retrieve click opens,
            // and that box receives answer.
            Assert.Equal(new[] { ("Alert", "Would you like to modify the Data for the Email address " + Email + "?") }, Ui.Click(form, "btnretrieve", answer));
            return form;
        }

        [Fact]
        public void ViewGetDetails_FillsEveryFieldAndThePhoto()
        {
            string[] row = MakeLecturer();
            using (var form = new ViewLecturersBiodata())
            {
                form.Show();
                Ui.Find<TextBox>(form, "txtemail").Text = Email;
                // An empty list means the lookup opened no message box at all.
                Assert.Empty(Ui.Click(form, "btnGetDetails"));
                Assert.Equal(row, Fields(form, "txtFname", "txtLname", "txtAdd", "txtState", "txtSex", "txtdegree", "txtemail", "txtRank", "txtCoursetaken", "txtPath"));
                // A 4x4 image shows the photo was loaded from the row's Path.
                Assert.Equal(new Size(4, 4), Ui.Find<PictureBox>(form, "pbox").Image.Size);
            }
        }

        [Fact]
        public void ViewGetDetails_UnknownEmail_SaysSo_AndReleasesItsConnection()
        {
            using (var form = new ViewLecturersBiodata())
            {
                form.Show();
                // The count is taken before the failed lookup; after it, the count must be back at
                // the same value.
                int inUse = Db.ConnectionsInUse();
                Ui.Find<TextBox>(form, "txtemail").Text = "nobody@unn.example";
                Assert.Equal(new[] { ("Invalid Email.", "No lecturer with this Email Address, retry") }, Ui.Click(form, "btnGetDetails"));
                Assert.Equal("", Ui.Find<TextBox>(form, "txtFname").Text);
                Assert.Equal(inUse, Db.ConnectionsInUse());
            }
        }

        [Fact]
        public void ModifyLoad_FillsTheCourseAndStateLists()
        {
            using (var form = new modifyDeleteLecturer())
            {
                form.Show();
                // Cast throws if any item is not a Courses (or, below, a State), so the lists hold
                // only those types.
                var courses = Ui.Find<ComboBox>(form, "cbocoursetaken").Items.Cast<Courses>().ToList();
                var states = Ui.Find<ComboBox>(form, "cboStates").Items.Cast<State>().ToList();
                // The lists hold 19 courses and 37 states, and the state list includes the FC
                // entry checked below.
                Assert.Equal(19, courses.Count);
                Assert.Contains(courses, c => c.CourseCode == "CSC 101" && c.CourseTitle == "Introduction to Computer science and Programming");
                Assert.Equal(37, states.Count);
                Assert.Equal("Abia", states[0].StateName);
                Assert.Contains(states, s => s.StateCode == "FC" && s.StateName == "Federal Capital Territory");
            }
        }

        [Fact]
        public void ModifyRetrieve_FillsTheFieldsAndPhoto_AndYesUnlocksThem()
        {
            string[] row = MakeLecturer();
            using (modifyDeleteLecturer form = Retrieve(DialogResult.Yes))
            {
                Assert.Equal(row, Fields(form, ModifyFields));
                Assert.Equal(new Size(4, 4), Ui.Find<PictureBox>(form, "pbox").Image.Size);
                Assert.True(Ui.Find<TextBox>(form, "txtfname").Enabled);
                Assert.True(Ui.Find<ComboBox>(form, "cboStates").Enabled);
                // After Yes, the name and state controls are enabled but the email box stays
                // disabled.
                Assert.False(Ui.Find<TextBox>(form, "txtEmail").Enabled);
            }
        }

        [Fact]
        public void ModifyRetrieve_UnknownEmail_SaysSo_ReleasesItsConnection_AndLetsTheUserRetry()
        {
            string[] row = MakeLecturer();
            using (var form = new modifyDeleteLecturer())
            {
                form.Show();
                int inUse = Db.ConnectionsInUse();
                Ui.Find<TextBox>(form, "txtEmail").Text = "nobody@unn.example";
                Assert.Equal(new[] { ("Invalid Email.", "No lecturer with this Email Address, retry") }, Ui.Click(form, "btnretrieve"));
                Assert.Equal(inUse, Db.ConnectionsInUse());
                // After the failed lookup the form's cursor is back to the default one.
                Assert.Equal(Cursors.Default, form.Cursor);

                // The same form instance must accept a second retrieve with the right email.
                Ui.Find<TextBox>(form, "txtEmail").Text = Email;
                Assert.Equal(new[] { ("Alert", "Would you like to modify the Data for the Email address " + Email + "?") }, Ui.Click(form, "btnretrieve", DialogResult.Yes));
                Assert.Equal(row, Fields(form, ModifyFields));
            }
        }

        [Fact]
        public void ModifyRetrieve_PhotoThatWontLoad_SaysSo_AndBrowseTakesOnlyAnImage()
        {
            string[] row = MakeLecturer();
            // No file is written at this path, so loading the photo fails, while row still expects
            // the path to be shown in txtPath.
            row[9] = Path.Combine(Path.GetTempPath(), "lecturer-missing-photo.png");
            Db.Execute("UPDATE LecturerBiodata SET Path = @p0 WHERE Email = @p1", row[9], Email);
            string notAnImage = Path.Combine(Path.GetTempPath(), "lecturer-photo.txt");
            File.WriteAllText(notAnImage, "not an image");
            var form = new modifyDeleteLecturer();
            form.Show();
            using (form)
            {
                Ui.Find<TextBox>(form, "txtEmail").Text = Email;
                // OK answers the first box, whose caption is the exception type and whose text is
                // the missing path. Yes then answers the modify offer, and the fields are still
                // filled.
                Assert.Equal(new[] { ("System.IO.FileNotFoundException", row[9]), ("Alert", "Would you like to modify the Data for the Email address " + Email + "?") },
                    Ui.Click(form, "btnretrieve", DialogResult.OK, DialogResult.Yes));
                Assert.Equal(row, Fields(form, ModifyFields));

                // Ui types the .txt path into the file dialog, and the "Not accepted" box then
                // gets OK by default. txtPath keeps the old path.
                Assert.Equal(new[] { ("Error", "Not accepted") }, Ui.Click(form, "btnBrowse", notAnImage));
                Assert.Equal(row[9], Ui.Find<TextBox>(form, "txtPath").Text);
                string photo = MakePhoto("lecturer-new-photo.png", 8);
                Assert.Empty(Ui.Click(form, "btnBrowse", photo));
                Assert.Equal(photo, Ui.Find<TextBox>(form, "txtPath").Text);
            }
        }

        [Fact]
        public void ModifyWithYes_WritesTheEditedValuesAndTheBrowsedPhoto()
        {
            string[] row = MakeLecturer();
            string newPhoto = MakePhoto("lecturer-new-photo.png", 8);
            using (modifyDeleteLecturer form = Retrieve(DialogResult.Yes))
            {
                Assert.Empty(Ui.Click(form, "btnBrowse", newPhoto));
                Assert.Equal(new Size(8, 8), Ui.Find<PictureBox>(form, "pbox").Image.Size);
                Ui.Find<TextBox>(form, "txtAddress").Text = "1 University Road";
                Ui.Find<ComboBox>(form, "cboRank").Text = "PROFESSOR";
                // Yes to the prompt must save with no further box, writing the three edits that
                // are copied into row below.
                Assert.Equal(new[] { ("Alert", "Would you like to modify/delete the Data for Email address " + Email + "?") }, Ui.Click(form, "btnModify", DialogResult.Yes));
                row[2] = "1 University Road";
                row[7] = "PROFESSOR";
                row[9] = newPhoto;
                Assert.Equal(row, Db.Rows(Select, Email).Single());
            }
        }

        [Fact]
        public void ModifyWithNo_WritesNothing()
        {
            string[] row = MakeLecturer();
            using (modifyDeleteLecturer form = Retrieve(DialogResult.Yes))
            {
                Ui.Find<TextBox>(form, "txtAddress").Text = "1 University Road";
                // Answering No opens a second box and leaves the stored row exactly as
                // MakeLecturer wrote it.
                Assert.Equal(new[] { ("Alert", "Would you like to modify/delete the Data for Email address " + Email + "?"), ("alert", "no entry to update") },
                    Ui.Click(form, "btnModify", DialogResult.No));
                Assert.Equal(row, Db.Rows(Select, Email).Single());
            }
        }

        [Fact]
        public void DeleteWithYes_RemovesTheRowOnScreen_AndWithNo_KeepsRowAndFields()
        {
            string[] row = MakeLecturer();
            using (modifyDeleteLecturer form = Retrieve(DialogResult.No))
            {
                Assert.Equal(new[] { ("Alert", "Are you sure you want to delete this data?"), ("error", "no entry to be deleted") },
                    Ui.Click(form, "btnDelete", DialogResult.No));
                Assert.Equal(row, Db.Rows(Select, Email).Single());
                Assert.Equal(row, Fields(form, ModifyFields));

                Assert.Equal(new[] { ("Alert", "Are you sure you want to delete this data?") }, Ui.Click(form, "btnDelete", DialogResult.Yes));
                Assert.Empty(Db.Rows(Select, Email));
                // After the delete, each field shows a single space rather than being empty.
                Assert.All(Fields(form, ModifyFields), text => Assert.Equal(" ", text));
            }
        }
    }
}
