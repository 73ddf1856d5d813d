/*
 * Backs a two-tab year-one course registration form. On load it fills both REGNO boxes from
 * CourseRegDB.GetRegNos, and each tab's SAVE button writes that tab's grid of course rows to the
 * CscRegistration table. Each grid row has its own save method: it reads the row's code, title and
 * credit-unit boxes, runs one parameterized INSERT on a new SqlConnection, shows any exception in
 * a message box and returns normally. The first-tab click runs thirteen row saves and then
 * disables its button. The second-tab click resets the shared savedRows counter, runs twelve row
 * saves that add to it, and closes the form only when the count reaches 12.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SYSTEM_DESIGN
{
    public partial class CourseRegistration_yr1_ : Form
    {
        CourseReg reg = new CourseReg();
        /// <summary>
        /// Rows written by the second-semester saves of the current SAVE click.
        /// </summary>
        int savedRows;
        /// <summary>
        /// Designer-style constructor: InitializeComponent creates every control, loads the course
        /// lists and attaches the Load and Click handlers, so no other member can reach a control
        /// before it returns.
        /// </summary>
        public CourseRegistration_yr1_()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler attached in InitializeComponent; it runs once before the form is first
        /// shown, so both REGNO boxes are filled before the user can choose from them.
        /// </summary>
        private void CourseRegistration_yr1__Load(object sender, EventArgs e)
        {
            try
            {
                // Call The Database 
                List<CourseReg> ListReg = CourseRegDB.GetRegNos();
                // Binding the list makes the box show one entry per CourseReg instead of holding
                // its own Items.
                cboRegno.DataSource = ListReg;
                // RegNo supplies each entry's visible text, while ValueMember makes SelectedValue
                // return that entry's Department.
                cboRegno.DisplayMember = "RegNo";
                cboRegno.ValueMember = "Department";

                // A second call gives cboReg2 its own list object. If both boxes were bound to the
                // same list on the same form they would share one binding position, and choosing a
                // number on one tab would change the other.
                List<CourseReg> Reglist = CourseRegDB.GetRegNos();
                cboReg2.DataSource = Reglist;
                cboReg2.DisplayMember = "RegNo";
                cboReg2.ValueMember = "Department";
            }
            catch (Exception ex)
            {
                // Shows the exception text with its type name as the caption, and the form still
                // opens. If the first GetRegNos call fails, both boxes stay unbound and empty. If
                // only the second call fails, cboRegno is filled and cboReg2 stays empty.
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
        }

        /// <summary>
        /// First-tab SAVE handler. It calls the thirteen row saves in row order, one insert each.
        /// Every save catches its own exceptions and returns, so a failed row shows a box and the
        /// rows after it are still written.
        /// </summary>
        private void btnfirstsemester_Click(object sender, EventArgs e)
        {
            firstSave();
            secondSave();
            thirdSave();
            fourthSave();
            fifthSave();
            SixthSave();
            SeventhSave();
            EightSave();
            NinthSave();
            TenthSave();
            EleventhSave();
            TwelvthSave();
            ThirteenthSave();
            // Disabled after all thirteen calls whether or not they succeeded, because the save
            // methods return nothing to check. Nothing shown enables the button again, so this
            // form instance can save the first tab only once.
            btnfirstsemester.Enabled = false;
        }
        /// <summary>
        /// Row 1 of the first tab: cbo1, cboCT1 and cboCU1 sit in columns 0, 1 and 2 of row 1 of
        /// tableLayoutPanel1. The method opens its own connection, inserts one CscRegistration row
        /// and closes the connection. The twelve other first-tab saves repeat these steps for their
        /// own row.
        /// </summary>
        private void firstSave()
        {
            // Integrated Security makes the connection log in as the Windows account running the
            // program, with no user name or password in the string. Every save method builds the
            // same string.
            String CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            // A new connection object is made on each call and none is kept on the form, so each
            // row save stands alone.
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            // Values are passed as parameters, so quotes or other characters in a typed title are
            // stored as text and never run as SQL. Only these three columns receive values; the
            // REGNO boxes do not feed the insert.
            String Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            // AddWithValue takes each parameter's type from the value it is given. Text is a
            // string, so all three values, credit unit included, are sent as strings such as "3".
            mycommand.Parameters.AddWithValue("@CourseCode", cbo1.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", cboCT1.Text);
            // Blank rows are not skipped. A row left on the empty first list item still runs the
            // insert, with empty strings in all three columns.
            mycommand.Parameters.AddWithValue("@CreditUnit", cboCU1.Text);

            try
            {
                // Open sits inside the try block, so if the server cannot be reached the failure
                // goes to the SqlException or general handler instead of escaping the click.
                myconnection.Open();
                mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                // C# requires the narrower FormatException and SqlException handlers to come
                // before Exception. All three handlers show a box and let the method return
                // normally.
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                // Runs after success and after every handled failure. Calling Close on a
                // connection that never opened does not throw, so this line is harmless when Open
                // itself failed.
                myconnection.Close();
            }
        }

        /// <summary>
        /// Row 2 of the first tab, reading cbo2, cboCT2 and cboCU2 with the same steps as
        /// firstSave. Only the click handler sets the order of these saves, so rows are inserted in
        /// on-screen order from 1 to 13.
        /// </summary>
        private void secondSave()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            // The three boxes in a row are not linked. Picking a code does not select the matching
            // title or credit unit, so whatever combination the user picked is stored.
            mycommand.Parameters.AddWithValue("@CourseCode", cbo2.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", cboCT2.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboCU2.Text);

            try
            {
                myconnection.Open();
                mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }
        /// <summary>
        /// Row 3 of the first tab, reading cbo3, cboCT3 and cboCU3.
        /// </summary>
        private void thirdSave()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            mycommand.Parameters.AddWithValue("@CourseCode", cbo3.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", cboCT3.Text);
            // CreditUnitItems offers only blank, 6, 3, 2 and 1. These boxes keep the default
            // DropDown style, though, so the user can type into them and any text can reach this
            // parameter.
            mycommand.Parameters.AddWithValue("@CreditUnit", cboCU3.Text);

            try
            {
                myconnection.Open();
                mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }
        /// <summary>
        /// Row 4 of the first tab, reading cbo4, cboCT4 and cboCU4.
        /// </summary>
        private void fourthSave()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            mycommand.Parameters.AddWithValue("@CourseCode", cbo4.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", cboCT4.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboCU4.Text);

            try
            {
                myconnection.Open();
                // ExecuteNonQuery returns the number of affected rows. The first-tab saves discard
                // that number, unlike the second-tab saves, so the first-tab click cannot tell how
                // many rows were written.
                mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }
        /// <summary>
        /// Row 5 of the first tab, reading cbo5, cboCT5 and cboCU5.
        /// </summary>
        private void fifthSave()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            mycommand.Parameters.AddWithValue("@CourseCode", cbo5.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", cboCT5.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboCU5.Text);

            try
            {
                // SqlClient pools connections by default. When the same connection string is
                // opened and closed many times in a row, as the thirteen saves do, the pool
                // normally reuses the physical connection instead of connecting afresh each time.
                myconnection.Open();
                mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }
        /// <summary>
        /// Row 6 of the first tab, reading cbo6, cboCT6 and cboCU6.
        /// </summary>
        private void SixthSave()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            mycommand.Parameters.AddWithValue("@CourseCode", cbo6.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", cboCT6.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboCU6.Text);

            try
            {
                myconnection.Open();
                mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                // This box shows only the fixed text, with no exception details, so it does not
                // say which row failed. The row is known only from the order in which boxes
                // appear.
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }
        /// <summary>
        /// Row 7 of the first tab, reading cbo7, cboCT7 and cboCU7.
        /// </summary>
        private void SeventhSave()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            mycommand.Parameters.AddWithValue("@CourseCode", cbo7.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", cboCT7.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboCU7.Text);

            try
            {
                myconnection.Open();
                mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                // The caption is the full type name, System.Data.SqlClient.SqlException, and the
                // body is the server's message for this row's insert.
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }

        /// <summary>
        /// Row 8 of the first tab, reading cbo8, cboCT8 and cboCU8.
        /// </summary>
        private void EightSave()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            // The save reads its controls by field name, not by table position, so moving a box in
            // the layout does not change which row this method writes.
            mycommand.Parameters.AddWithValue("@CourseCode", cbo8.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", cboCT8.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboCU8.Text);

            try
            {
                myconnection.Open();
                mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }
        /// <summary>
        /// Row 9 of the first tab, reading cbo9, cboCT9 and cboCU9.
        /// </summary>
        private void NinthSave()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            mycommand.Parameters.AddWithValue("@CourseCode", cbo9.Text);
            // CourseTitleItems lists "Elementary Mathematics" twice. Either entry yields the same
            // Text, so the stored title cannot show which of the two was picked.
            mycommand.Parameters.AddWithValue("@CourseTitle", cboCT9.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboCU9.Text);

            try
            {
                myconnection.Open();
                mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }
        /// <summary>
        /// Row 10 of the first tab, reading cbo10, cboCT10 and cboCU10.
        /// </summary>
        private void TenthSave()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            mycommand.Parameters.AddWithValue("@CourseCode", cbo10.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", cboCT10.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboCU10.Text);

            try
            {
                myconnection.Open();
                mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }
        /// <summary>
        /// Row 11 of the first tab, reading cbo11, cboCT11 and cboCU11.
        /// </summary>
        private void EleventhSave()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            // Text is read rather than SelectedItem, so a value the user typed is saved as well as
            // one picked from the list.
            mycommand.Parameters.AddWithValue("@CourseCode", cbo11.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", cboCT11.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboCU11.Text);

            try
            {
                myconnection.Open();
                mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }
        /// <summary>
        /// Row 12 of the first tab, reading cbo12, cboCT12 and cboCU12.
        /// </summary>
        private void TwelvthSave()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            mycommand.Parameters.AddWithValue("@CourseCode", cbo12.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", cboCT12.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboCU12.Text);

            try
            {
                myconnection.Open();
                mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }
        /// <summary>
        /// Row 13, the last row of the first tab. The second tab has only twelve rows, so no
        /// SecondsetSave method matches this one.
        /// </summary>
        private void ThirteenthSave()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            mycommand.Parameters.AddWithValue("@CourseCode", cbo13.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", cboCT13.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboCU13.Text);

            try
            {
                myconnection.Open();
                mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                // Closes the last first-tab connection. Control then returns to
                // btnfirstsemester_Click, which disables the SAVE button.
                myconnection.Close();
            }
        }

        /// <summary>
        /// Row 1 of the second tab: cboCC1, CT1 and cboU1 sit in row 1 of tableLayoutPanel2. It
        /// writes the same three CscRegistration columns as the first-tab saves, and none of the
        /// inserted values marks the semester.
        /// </summary>
        private void SecondsetSave1()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            mycommand.Parameters.AddWithValue("@CourseCode", cboCC1.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", CT1.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboU1.Text);

            try
            {
                myconnection.Open();
                // The count is added only when ExecuteNonQuery returns. If Open or the insert
                // throws, the addition is skipped, and that gap is how btnSecondSemester_Click
                // detects a failed row.
                savedRows += mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }

        /// <summary>
        /// Row 2 of the second tab, reading cboCC2, CT2 and cboU2.
        /// </summary>
        private void SecondsetSave2()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            mycommand.Parameters.AddWithValue("@CourseCode", cboCC2.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", CT2.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboU2.Text);

            try
            {
                myconnection.Open();
                // A one-row insert normally reports 1, so after rows 1 and 2 succeed savedRows
                // holds 2.
                savedRows += mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }
        /// <summary>
        /// Row 3 of the second tab, reading cboCC3, CT3 and cboU3.
        /// </summary>
        private void SecondsetSave3()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            mycommand.Parameters.AddWithValue("@CourseCode", cboCC3.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", CT3.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboU3.Text);

            try
            {
                myconnection.Open();
                // Example: if rows 1 to 3 all succeed, savedRows holds 3 at this point. If row 2
                // had failed, it would hold 2.
                savedRows += mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }
        /// <summary>
        /// Row 4 of the second tab, reading cboCC4, CT4 and cboU4.
        /// </summary>
        private void SecondsetSave4()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            mycommand.Parameters.AddWithValue("@CourseCode", cboCC4.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", CT4.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboU4.Text);

            try
            {
                // If Open throws here, the next line never runs and this row adds nothing to
                // savedRows.
                myconnection.Open();
                savedRows += mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }
        /// <summary>
        /// Row 5 of the second tab, reading cboCC5, CT5 and cboU5.
        /// </summary>
        private void SecondsetSave5()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            mycommand.Parameters.AddWithValue("@CourseCode", cboCC5.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", CT5.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboU5.Text);

            try
            {
                myconnection.Open();
                savedRows += mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }
        /// <summary>
        /// Row 6 of the second tab, reading cboCC6, CT6 and cboU6.
        /// </summary>
        private void SecondsetSave6()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            mycommand.Parameters.AddWithValue("@CourseCode", cboCC6.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", CT6.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboU6.Text);

            try
            {
                myconnection.Open();
                savedRows += mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }
        /// <summary>
        /// Row 7 of the second tab, reading cboCC7, CT7 and cboU7.
        /// </summary>
        private void SecondsetSave7()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            mycommand.Parameters.AddWithValue("@CourseCode", cboCC7.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", CT7.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboU7.Text);

            try
            {
                myconnection.Open();
                savedRows += mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }
        /// <summary>
        /// Row 8 of the second tab, reading cboCC8, CT8 and cboU8.
        /// </summary>
        private void SecondsetSave8()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            mycommand.Parameters.AddWithValue("@CourseCode", cboCC8.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", CT8.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboU8.Text);

            try
            {
                myconnection.Open();
                savedRows += mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }
        /// <summary>
        /// Row 9 of the second tab, reading cboCC9, CT9 and cboU9.
        /// </summary>
        private void SecondsetSave9()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            mycommand.Parameters.AddWithValue("@CourseCode", cboCC9.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", CT9.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboU9.Text);

            try
            {
                myconnection.Open();
                savedRows += mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }
        /// <summary>
        /// Row 10 of the second tab, reading cboCC10, CT10 and cboU10.
        /// </summary>
        private void SecondsetSave10()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            mycommand.Parameters.AddWithValue("@CourseCode", cboCC10.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", CT10.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboU10.Text);

            try
            {
                myconnection.Open();
                savedRows += mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }
        /// <summary>
        /// Row 11 of the second tab, reading cboCC11, CT11 and cboU11.
        /// </summary>
        private void SecondsetSave11()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            mycommand.Parameters.AddWithValue("@CourseCode", cboCC11.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", CT11.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboU11.Text);

            try
            {
                myconnection.Open();
                savedRows += mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }
        /// <summary>
        /// Row 12, the last row of the second tab, reading cboCC12, CT12 and cboU12. After it
        /// returns, savedRows holds the total that the click handler compares with 12.
        /// </summary>
        private void SecondsetSave12()
        {
            string CONNECTION_STRING = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection myconnection = new SqlConnection(CONNECTION_STRING);
            string Sql = "Insert CscRegistration(CourseCode, CourseTitle, CreditUnit) Values(@CourseCode, @CourseTitle, @CreditUnit)";
            SqlCommand mycommand = new SqlCommand(Sql, myconnection);

            mycommand.Parameters.AddWithValue("@CourseCode", cboCC12.Text);
            mycommand.Parameters.AddWithValue("@CourseTitle", CT12.Text);
            mycommand.Parameters.AddWithValue("@CreditUnit", cboU12.Text);

            try
            {
                myconnection.Open();
                savedRows += mycommand.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
            finally
            {
                myconnection.Close();
            }
        }

        /// <summary>
        /// Second-tab SAVE handler, which uses savedRows to decide between staying open and closing
        /// the form.
        /// </summary>
        private void btnSecondSemester_Click(object sender, EventArgs e)
        {
            // savedRows is a form field that keeps its value between clicks. Resetting it here
            // makes each click count only its own inserts.
            savedRows = 0;
            // Twelve row saves in row order. Each adds to savedRows, and no failure stops the
            // saves after it.
            SecondsetSave1();
            SecondsetSave2();
            SecondsetSave3();
            SecondsetSave4();
            SecondsetSave5();
            SecondsetSave6();
            SecondsetSave7();
            SecondsetSave8();

            SecondsetSave9();
            SecondsetSave10();
            SecondsetSave11();
            SecondsetSave12();
            // Each SecondsetSave method shows its own error box and returns normally, so a failed
            // row is told by the count. Then the form stays open with the rows on screen.
            if (savedRows < 12)
            {
                // Example: if row 5's insert throws a SqlException, the other eleven rows add 11,
                // and 11 < 12 returns here. A repeat click resets the count to 0 and runs all
                // twelve inserts again, including the rows already written.
                return;
            }
            // Reached only when the twelve saves report at least 12 affected rows.
            MessageBox.Show("message saved successfully", "Information");
            // Closing the form ends second-semester entry.
            Close();
        }

        /// <summary>
        /// btnActivate2, labelled "Activate". Clicking it disables cboRegno, which locks
        /// the chosen registration number on the first tab. Nothing shown enables the box again.
        /// </summary>
        private void btnActivate2_Click(object sender, EventArgs e)
        {
            cboRegno.Enabled = false;
        }

        /// <summary>
        /// Second-tab counterpart of btnActivate2_Click. It disables cboReg2, so the chosen
        /// registration number keeps its selection but can no longer be changed.
        /// </summary>
        private void btnactivate_Click(object sender, EventArgs e)
        {
            // The second-tab saves do not read cboReg2, so they insert the same rows whether or
            // not Activate was clicked.
            cboReg2.Enabled = false;
        }

        
    }

   
}
