/*
 * A Windows Forms screen looks up one lecturer row in LecturerBiodata by email, shows its fields
 * and the photo named by its stored file path, and lets the user update or delete that row. Load
 * locks the edit controls and fills the course and state lists. Retrieve reads the row, fills the
 * controls, loads the photo and asks whether to edit, which unlocks the fields. Browse swaps in a
 * new photo and path, and Modify and Delete write back the values currently in the controls. Each
 * database action opens its own SqlConnection and closes it in a finally block, and the controls'
 * Enabled flags carry the state from one step to the next.
 */
namespace SYSTEM_DESIGN
{
    using PayablesData;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// The form keeps no record object of its own: the control texts are the only copy of the
    /// lecturer's data, and every query reads its parameter values straight from them.
    /// </summary>
    public class modifyDeleteLecturer : Form
    {
        private ComboBox cboRank;
        private ComboBox cbocoursetaken;
        private ComboBox cboDegree;
        private ComboBox cboSex;
        private ComboBox cboStates;
        private Button Exitbtn;
        private IContainer components = null;
        private Label label1;
        private Label label10;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        /// <summary>
        /// Hidden on load and shown only after Browse accepts an image, as confirmation text.
        /// </summary>
        private Label lbldisplay;
        private OpenFileDialog openFileDialog1;
        private PictureBox pbox;
        private TextBox txtAddress;
        private Button btnBrowse;
        /// <summary>
        /// The email is the lookup key for Retrieve and the WHERE key for Modify, so it is disabled
        /// once a record is opened for editing.
        /// </summary>
        private TextBox txtEmail;
        private TextBox txtfname;
        private Button btnModify;
        private Button btnDelete;
        private TextBox txtlname;
        /// <summary>
        /// Holds the photo's file path, which is stored in the Path column and reloaded from there
        /// by Retrieve; it is hidden on load and made visible by Browse.
        /// </summary>
        private TextBox txtPath;
        private Button btnretrieve;

        public modifyDeleteLecturer()
        {
            this.InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            this.displayImage();
        }

        /// <summary>
        /// The delete runs only against a row whose ten columns all equal the bound texts exactly.
        /// If one field was edited after Retrieve, for example Address, the WHERE clause matches
        /// zero rows and nothing is removed. No message reports this, because the affected-row
        /// count is ignored.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string connectionString = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection connection = new SqlConnection(connectionString);
            // @Email appears twice in the WHERE clause, and the single parameter added below fills
            // both, because SQL Server binds parameters by name.
            string cmdText = " delete FROM  LecturerBiodata  WHERE Email = @Email AND Fname = @Fname AND Lname = @Lname AND Address = @Address AND StateOfOrigin = @StateOfOrigin AND Sex = @Sex AND DegreeObtained = @DegreeObtained AND Email = @Email AND  Rank= @Rank AND  CourseTaken= @CourseTaken  AND Path = @Path ";
            SqlCommand command = new SqlCommand(cmdText, connection);
            // AddWithValue stores the current Text strings now, so the clearing further down does
            // not change what the DELETE compares against. The command still carries the values
            // shown when the button was clicked.
            command.Parameters.AddWithValue("@Fname", this.txtfname.Text);
            command.Parameters.AddWithValue("@Lname", this.txtlname.Text);
            command.Parameters.AddWithValue("@Address", this.txtAddress.Text);
            command.Parameters.AddWithValue("@StateOfOrigin", this.cboStates.Text);
            command.Parameters.AddWithValue("@Sex", this.cboSex.Text);
            command.Parameters.AddWithValue("@DegreeObtained", this.cboDegree.Text);
            command.Parameters.AddWithValue("@Email", this.txtEmail.Text);
            command.Parameters.AddWithValue("@Rank", this.cboRank.Text);
            command.Parameters.AddWithValue("@CourseTaken", this.cbocoursetaken.Text);
            command.Parameters.AddWithValue("@Path", this.txtPath.Text);
            if (this.IsValidData())
            {
                // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter does not
                // confirm. Answering No shows a message and returns before anything is cleared or
                // executed.
                if (MessageBox.Show("Are you sure you want to delete this data?", "Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    this.btnModify.Enabled = false;
                }
                else
                {
                    MessageBox.Show("no entry to be deleted", "error");
                    return;
                }
            }
            // The form is reset to single spaces rather than empty strings. Email is re-enabled so
            // that a new address can be typed for the next Retrieve.
            this.txtEmail.Enabled = true;
            this.txtEmail.Text = " ";
            this.txtfname.Text = " ";
            this.txtlname.Text = " ";
            this.txtAddress.Text = " ";
            this.cboStates.Text = " ";
            this.cboSex.Text = " ";
            this.cbocoursetaken.Text = " ";
            this.cboDegree.Text = " ";
            this.cboRank.Text = " ";
            this.pbox.Image = null;
            this.btnBrowse.Enabled = false;
            this.txtPath.Text = " ";
            try
            {
                // SqlException is shown with its type name as the caption. The finally block
                // closes the connection on success and on every caught failure.
                connection.Open();
                command.ExecuteNonQuery();
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message, exception.GetType().ToString());
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Modify is disabled first, so each update needs a fresh unlock. When the fields pass
        /// IsValidData, an UPDATE keyed by email is built and confirmation is asked. Yes unlocks
        /// the fields and runs the update at once. No relocks the fields and returns without
        /// touching the database.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            this.btnModify.Enabled = false;
            this.txtfname.Enabled = true;
            if (this.IsValidData())
            {
                string connectionString = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
                SqlConnection connection = new SqlConnection(connectionString);
                // Email appears in both SET and WHERE through the same parameter, so the row's
                // email is written back unchanged. Which row is updated depends only on the text
                // in txtEmail.
                string cmdText = "UPDATE  LecturerBiodata  SET   Fname = @Fname, Lname = @Lname,Address = @Address ,StateOfOrigin = @StateOfOrigin, Sex = @Sex, DegreeObtained = @DegreeObtained ,Email = @Email , Rank= @Rank , CourseTaken= @CourseTaken , Path = @Path WHERE Email = @Email";
                SqlCommand command = new SqlCommand(cmdText, connection);
                command.Parameters.AddWithValue("@Fname", this.txtfname.Text);
                command.Parameters.AddWithValue("@Lname", this.txtlname.Text);
                command.Parameters.AddWithValue("@Address", this.txtAddress.Text);
                command.Parameters.AddWithValue("@StateOfOrigin", this.cboStates.Text);
                command.Parameters.AddWithValue("@Sex", this.cboSex.Text);
                command.Parameters.AddWithValue("@DegreeObtained", this.cboDegree.Text);
                command.Parameters.AddWithValue("@Email", this.txtEmail.Text);
                command.Parameters.AddWithValue("@Rank", this.cboRank.Text);
                command.Parameters.AddWithValue("@CourseTaken", this.cbocoursetaken.Text);
                command.Parameters.AddWithValue("@Path", this.txtPath.Text);
                // The values written are the ones bound above, before this dialog opened. Edits
                // typed after answering Yes are not part of this update.
                if (MessageBox.Show("Would you like to modify/delete the Data for Email address " + this.txtEmail.Text + "?", "Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    this.txtfname.Enabled = true;
                    this.txtlname.Enabled = true;
                    this.txtAddress.Enabled = true;
                    this.cboStates.Enabled = true;
                    this.cboSex.Enabled = true;
                    this.cbocoursetaken.Enabled = true;
                    this.cboDegree.Enabled = true;
                    this.cboRank.Enabled = true;
                    this.pbox.Enabled = true;
                    this.btnBrowse.Enabled = true;
                    this.txtPath.Enabled = true;
                    this.txtEmail.Enabled = false;
                }
                else
                {
                    MessageBox.Show("no entry to update", "alert");
                    this.txtfname.Enabled = false;
                    this.txtlname.Enabled = false;
                    this.txtAddress.Enabled = false;
                    this.cboStates.Enabled = false;
                    this.cboSex.Enabled = false;
                    this.cbocoursetaken.Enabled = false;
                    this.cboDegree.Enabled = false;
                    this.cboRank.Enabled = false;
                    this.pbox.Enabled = false;
                    this.btnBrowse.Enabled = false;
                    this.txtPath.Enabled = false;
                    return;
                }
                try
                {
                    connection.Open();
                    command.ExecuteNonQuery();
                }
                catch (FormatException)
                {
                    MessageBox.Show("format error", "warning");
                }
                catch (SqlException exception)
                {
                    MessageBox.Show(exception.Message, exception.GetType().ToString());
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// A wait cursor is shown during the lookup and restored in the finally block, whatever
        /// path the method takes.
        /// </summary>
        private void btnretrieve_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string connectionString = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection connection = new SqlConnection(connectionString);
            string blobConnectionString = "Data source=dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection blobConnection = new SqlConnection(blobConnectionString);
            try
            {
                string cmdText = "SELECT Fname,Lname, Address,StateOfOrigin , Sex, DegreeObtained, Email ,Rank, CourseTaken,Path FROM LecturerBiodata WHERE Email = @Email";
                SqlCommand command = new SqlCommand(cmdText, connection);
                command.Parameters.AddWithValue("@Email", this.txtEmail.Text);
                SqlCommand blobCommand = new SqlCommand("SELECT Email,BlobData FROM tblBlob2 WHERE Email = @Email ", blobConnection);
                blobCommand.Parameters.AddWithValue("@Email", this.txtEmail.Text);
                connection.Open();
                // With CommandBehavior.SingleRow, only the first matching row is read, even if
                // several rows share the same email.
                SqlDataReader reader = command.ExecuteReader(CommandBehavior.SingleRow);
                // When an email is present, the edit controls are locked and Modify is enabled, so
                // a successful lookup starts out read-only.
                if (Validator.IsPresent(this.txtEmail))
                {
                    command.Parameters.AddWithValue("@Email", this.txtEmail.Text);
                    this.Exitbtn.Enabled = true;
                    this.btnretrieve.Enabled = false;
                    this.btnModify.Enabled = true;
                    this.txtfname.Enabled = false;
                    this.txtlname.Enabled = false;
                    this.txtAddress.Enabled = false;
                    this.cboStates.Enabled = false;
                    this.cboSex.Enabled = false;
                    this.cbocoursetaken.Enabled = false;
                    this.cboDegree.Enabled = false;
                    this.cboRank.Enabled = false;
                    this.pbox.Enabled = false;
                    this.btnBrowse.Enabled = false;
                    this.txtPath.Enabled = false;
                }
                // When no row matches, the fields keep whatever they held before; the message asks
                // for another address and Retrieve is enabled again.
                if (reader.Read())
                {
                    // For a NULL column, ToString on DBNull yields an empty string, so that field
                    // shows blank.
                    this.cboRank.Text = reader["Rank"].ToString();
                    this.txtAddress.Text = reader["Address"].ToString();
                    this.txtfname.Text = reader["Fname"].ToString();
                    this.txtlname.Text = reader["Lname"].ToString();
                    this.cboSex.Text = reader["Sex"].ToString();
                    this.cboDegree.Text = reader["DegreeObtained"].ToString();
                    this.txtEmail.Text = reader["Email"].ToString();
                    this.cboStates.Text = reader["StateOfOrigin"].ToString();
                    // txtPath must be filled before the photo is loaded, because Image.FromFile
                    // below reads its path from this text box.
                    this.txtPath.Text = reader["Path"].ToString();
                    this.cbocoursetaken.Text = reader["CourseTaken"].ToString();
                    blobConnection.Open();
                    // Image.FromFile keeps the file open until the image is disposed, so the photo
                    // file stays locked while it is displayed. A stored path to a missing or
                    // non-image file is reported, and the record stays retrieved, so that browse
                    // can pick a new photo.
                    try
                    {
                        this.pbox.Image = Image.FromFile(this.txtPath.Text);
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message, exception.GetType().ToString());
                    }
                    PictureBox pb = new PictureBox();
                    pb.Width = 20;
                    pb.Height = 20;
                    // Zoom replaces the designer's AutoSize and scales the photo to fit the
                    // 154×146 box while keeping its aspect ratio. A 600×600 image is
                    // drawn at 146×146.
                    this.pbox.SizeMode = PictureBoxSizeMode.Zoom;
                    // Both connections are closed before the modal question below, so no
                    // connection stays open while the user decides. Closing them again in finally
                    // is harmless.
                    connection.Close();
                    blobConnection.Close();

                    // Yes unlocks every field and Browse but keeps Email locked as the key. No
                    // locks everything and leaves only Exit. Retrieve stays disabled after either
                    // answer.
                    if (MessageBox.Show("Would you like to modify the Data for the Email address " + this.txtEmail.Text + "?", "Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        this.btnModify.Enabled = true;
                        this.txtEmail.Enabled = false;
                        this.txtAddress.Enabled = true;
                        this.btnretrieve.Enabled = false;
                        this.txtfname.Enabled = true;
                        this.txtlname.Enabled = true;
                        this.txtAddress.Enabled = true;
                        this.cboStates.Enabled = true;
                        this.cboSex.Enabled = true;
                        this.cbocoursetaken.Enabled = true;
                        this.cboDegree.Enabled = true;
                        this.cboRank.Enabled = true;
                        this.pbox.Enabled = true;
                        this.btnBrowse.Enabled = true;
                        this.txtPath.Enabled = true;
                    }
                    else
                    {
                        this.btnModify.Enabled = false;
                        this.txtEmail.Enabled = false;
                        this.txtAddress.Enabled = false;
                        this.btnretrieve.Enabled = false;
                        this.txtfname.Enabled = false;
                        this.txtlname.Enabled = false;
                        this.txtAddress.Enabled = false;
                        this.cboStates.Enabled = false;
                        this.cboSex.Enabled = false;
                        this.cbocoursetaken.Enabled = false;
                        this.cboDegree.Enabled = false;
                        this.cboRank.Enabled = false;
                        this.pbox.Enabled = false;
                        this.btnBrowse.Enabled = false;
                        this.txtPath.Enabled = false;
                        this.Exitbtn.Enabled = true;
                    }
                }
                else
                {
                    MessageBox.Show("No lecturer with this Email Address, retry", "Invalid Email.");
                    this.btnretrieve.Enabled = true;
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("format error", "warning");
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message, exception.GetType().ToString());
            }
            finally
            {
                // The connections are closed in the finally block, so they are released even when
                // a SqlException or FormatException is caught above.
                connection.Close();
                blobConnection.Close();
                this.Cursor = Cursors.Default;
            }
        }

        private void clearControls()
        {
            this.txtfname.Text = " ";
            this.txtlname.Text = " ";
            this.txtAddress.Text = " ";
            this.cboStates.Text = " ";
            this.cboSex.Text = " ";
            this.cbocoursetaken.Text = " ";
            this.cboDegree.Text = " ";
            this.cboRank.Text = " ";
            this.txtPath.Text = " ";
            this.pbox.Image = null;
            this.btnBrowse.Enabled = true;
            this.txtPath.Text = " ";
            this.Exitbtn.Enabled = true;
            this.btnModify.Enabled = true;
            this.btnretrieve.Enabled = true;
        }

        /// <summary>
        /// Lets the user pick a photo file, shows it, and stores its path in txtPath. Returns false
        /// when the dialog is cancelled or the file is not an image.
        /// </summary>
        public bool displayImage()
        {
            // txtPath is hidden on load and is made visible as soon as browsing starts.
            this.txtPath.Visible = true;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = @"C:\";
            dialog.Title = "Browse Text Files";
            dialog.CheckFileExists = true;
            dialog.CheckPathExists = true;
            dialog.DefaultExt = "txt";
            dialog.Filter = "Text files(*.txt)|*.txt|All files(*.*)|*.*";
            // Filter indices are 1-based, so 2 selects the second pair, "All files(*.*)", and
            // every file type is listed at first.
            dialog.FilterIndex = 2;
            dialog.RestoreDirectory = true;
            // The read-only checkbox is shown and pre-checked, but its state is never read
            // afterwards.
            dialog.ReadOnlyChecked = true;
            dialog.ShowReadOnly = true;
            // On Cancel, control falls through to the end: a "Not accepted" message is shown and
            // the method returns false, leaving the current photo and path as they were.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The path is copied into txtPath only once the file has loaded as an image, so the
                // saved Path always equals the file that was displayed. The photo it replaces is
                // disposed, which frees its file.
                Image image = this.pbox.Image;
                try
                {
                    this.pbox.Image = Image.FromFile(dialog.FileName);
                }
                catch (Exception)
                {
                    MessageBox.Show("Not accepted", "Error");
                    return false;
                }
                if (image != null)
                {
                    image.Dispose();
                }
                this.txtPath.Text = dialog.FileName;
                PictureBox pb = new PictureBox();
                pb.Width = 20;
                pb.Height = 20;
                this.pbox.SizeMode = PictureBoxSizeMode.Zoom;
                // Browse is disabled after a successful pick, so a second replacement needs
                // another unlock from Retrieve's Yes branch.
                this.btnBrowse.Enabled = false;
                this.lbldisplay.Visible = true;
                this.lbldisplay.Text = "pictureformat accepted\nand Satisfactory";
                this.btnBrowse.Enabled = false;
                return true;
            }
            MessageBox.Show("Not accepted", "Error");
            return false;
        }

        /// <summary>
        /// Releases the designer's components container when it exists, then lets the Form base
        /// class dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// An assignment expression yields the assigned value, so this both writes
        /// openFileDialog1.FileName into txtPath and returns it. The displayImage method uses its
        /// own local dialog, so openFileDialog1.FileName keeps its designer value unless other code
        /// sets it.
        /// </summary>
        public string getdetails()
        {
            return (this.txtPath.Text = this.openFileDialog1.FileName);
        }

        /// <summary>
        /// The controls are built, placed and wired to their Click handlers and to the form's Load
        /// handler. pbox starts in AutoSize mode, and Retrieve and Browse later switch it to Zoom.
        /// BeginInit and EndInit bracket the PictureBox setup, and layout stays suspended until
        /// every control has been added.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboStates = new ComboBox();
            this.label9 = new Label();
            this.lbldisplay = new Label();
            this.btnBrowse = new Button();
            this.btnModify = new Button();
            this.btnDelete = new Button();
            this.txtPath = new TextBox();
            this.label10 = new Label();
            this.label8 = new Label();
            this.pbox = new PictureBox();
            this.openFileDialog1 = new OpenFileDialog();
            this.txtAddress = new TextBox();
            this.txtlname = new TextBox();
            this.txtfname = new TextBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.txtEmail = new TextBox();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label1 = new Label();
            this.cboRank = new ComboBox();
            this.cbocoursetaken = new ComboBox();
            this.cboSex = new ComboBox();
            this.cboDegree = new ComboBox();
            this.Exitbtn = new Button();
            this.btnretrieve = new Button();
            ((ISupportInitialize)this.pbox).BeginInit();
            base.SuspendLayout();
            this.cboStates.FormattingEnabled = true;
            this.cboStates.Location = new Point(112, 171);
            this.cboStates.Name = "cboStates";
            this.cboStates.Size = new Size(176, 21);
            this.cboStates.TabIndex = 85;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(14, 225);
            this.label9.Name = "label9";
            this.label9.Size = new Size(28, 13);
            this.label9.TabIndex = 83;
            this.label9.Text = "SEX";
            this.lbldisplay.Location = new Point(307, 50);
            this.lbldisplay.Name = "lbldisplay";
            this.lbldisplay.Size = new Size(200, 44);
            this.lbldisplay.TabIndex = 82;
            this.btnBrowse.Location = new Point(560, 155);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(61, 23);
            this.btnBrowse.TabIndex = 81;
            this.btnBrowse.Text = "browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.btnModify.Location = new Point(384, 412);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new Size(75, 23);
            this.btnModify.TabIndex = 79;
            this.btnModify.Text = "Modify";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new EventHandler(this.btnModify_Click);
            this.btnDelete.Location = new Point(590, 412);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 90;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.txtPath.Location = new Point(464, 181);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new Size(215, 20);
            this.txtPath.TabIndex = 78;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(410, 19);
            this.label10.Name = "label10";
            this.label10.Size = new Size(97, 13);
            this.label10.TabIndex = 77;
            this.label10.Text = "AFFIX PASSPORT";
            this.label8.AutoSize = true;
            this.label8.Location = new Point(-4, 368);
            this.label8.Name = "label8";
            this.label8.Size = new Size(91, 13);
            this.label8.TabIndex = 75;
            this.label8.Text = "COURSE TAKEN";
            this.pbox.BorderStyle = BorderStyle.Fixed3D;
            this.pbox.Location = new Point(513, 6);
            this.pbox.Name = "pbox";
            this.pbox.Size = new Size(154, 146);
            this.pbox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbox.TabIndex = 74;
            this.pbox.TabStop = false;
            this.openFileDialog1.FileName = "openFileDialog1";
            this.txtAddress.Location = new Point(111, 129);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(177, 20);
            this.txtAddress.TabIndex = 73;
            this.txtlname.Location = new Point(111, 78);
            this.txtlname.Name = "txtlname";
            this.txtlname.Size = new Size(177, 20);
            this.txtlname.TabIndex = 72;
            this.txtfname.Location = new Point(111, 47);
            this.txtfname.Name = "txtfname";
            this.txtfname.Size = new Size(177, 20);
            this.txtfname.TabIndex = 71;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(3, 279);
            this.label5.Name = "label5";
            this.label5.Size = new Size(110, 13);
            this.label5.TabIndex = 65;
            this.label5.Text = "DEGREE OBTAINED";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(2, 171);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 13);
            this.label4.TabIndex = 64;
            this.label4.Text = "STATE OF ORIGIN";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(3, 132);
            this.label3.Name = "label3";
            this.label3.Size = new Size(59, 13);
            this.label3.TabIndex = 63;
            this.label3.Text = "ADDRESS";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(2, 85);
            this.label2.Name = "label2";
            this.label2.Size = new Size(68, 13);
            this.label2.TabIndex = 62;
            this.label2.Text = "LAST NAME";
            this.txtEmail.Location = new Point(111, 12);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(209, 20);
            this.txtEmail.TabIndex = 70;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(2, 323);
            this.label7.Name = "label7";
            this.label7.Size = new Size(37, 13);
            this.label7.TabIndex = 68;
            this.label7.Text = "RANK";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(3, 19);
            this.label6.Name = "label6";
            this.label6.Size = new Size(39, 13);
            this.label6.TabIndex = 67;
            this.label6.Text = "EMAIL";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(2, 50);
            this.label1.Name = "label1";
            this.label1.Size = new Size(72, 13);
            this.label1.TabIndex = 61;
            this.label1.Text = "FIRST NAME";
            this.cboRank.FormattingEnabled = true;
            this.cboRank.Items.AddRange(new object[] { "LECTURER1", "LECTURER2", "SENIOR LECTURER", "ASSISTANT LECTURER", "PROFESSOR", "CHIEF DATA PROCESSING OFFICER", "PRINCIPAL SYSTEMS ANALYST" });
            this.cboRank.Location = new Point(90, 323);
            this.cboRank.Name = "cboRank";
            this.cboRank.Size = new Size(152, 21);
            this.cboRank.TabIndex = 69;
            this.cbocoursetaken.FormattingEnabled = true;
            this.cbocoursetaken.Location = new Point(94, 364);
            this.cbocoursetaken.Name = "cbocoursetaken";
            this.cbocoursetaken.Size = new Size(152, 21);
            this.cbocoursetaken.TabIndex = 76;
            this.cboSex.FormattingEnabled = true;
            this.cboSex.Items.AddRange(new object[] { "", "Male", "Female" });
            this.cboSex.Location = new Point(115, 217);
            this.cboSex.Name = "cboSex";
            this.cboSex.Size = new Size(121, 21);
            this.cboSex.TabIndex = 86;
            this.cboDegree.FormattingEnabled = true;
            this.cboDegree.Items.AddRange(new object[] { "", "B.SC", "BCIS", "M.SC", "P.HD", "MBA" });
            this.cboDegree.Location = new Point(119, 271);
            this.cboDegree.Name = "cboDegree";
            this.cboDegree.Size = new Size(121, 21);
            this.cboDegree.TabIndex = 87;
            this.Exitbtn.Location = new Point(487, 412);
            this.Exitbtn.Name = "Exitbtn";
            this.Exitbtn.Size = new Size(75, 23);
            this.Exitbtn.TabIndex = 88;
            this.Exitbtn.Text = "Exit";
            this.Exitbtn.UseVisualStyleBackColor = true;
            this.Exitbtn.Click += new EventHandler(this.Exitbtn_Click);
            this.btnretrieve.Location = new Point(283, 412);
            this.btnretrieve.Name = "btnretrieve";
            this.btnretrieve.Size = new Size(75, 23);
            this.btnretrieve.TabIndex = 89;
            this.btnretrieve.Text = "Retrieve";
            this.btnretrieve.UseVisualStyleBackColor = true;
            this.btnretrieve.Click += new EventHandler(this.btnretrieve_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(669, 440);
            base.Controls.Add(this.btnretrieve);
            base.Controls.Add(this.Exitbtn);
            base.Controls.Add(this.cboDegree);
            base.Controls.Add(this.cboSex);
            base.Controls.Add(this.cboStates);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.lbldisplay);
            base.Controls.Add(this.btnBrowse);
            base.Controls.Add(this.btnModify);
            base.Controls.Add(this.btnDelete);
            base.Controls.Add(this.txtPath);
            base.Controls.Add(this.label10);
            base.Controls.Add(this.cbocoursetaken);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.pbox);
            base.Controls.Add(this.txtAddress);
            base.Controls.Add(this.txtlname);
            base.Controls.Add(this.txtfname);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtEmail);
            base.Controls.Add(this.cboRank);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.label1);
            base.Name = "modifyDeleteLecturer";
            this.Text = "modify_or_Delete_LecturerBiodata";
            base.Load += new EventHandler(this.modifyDeleteLecturer_Load);
            ((ISupportInitialize)this.pbox).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// If loading the courses fails, the exception is shown, and the locking below still runs,
        /// so the form opens in the same read-only state either way.
        /// </summary>
        public void LoadComboBox()
        {
            try
            {
                List<Courses> courses = CoursesDB.GetCourses();
                // Setting DataSource selects the first course automatically. SelectedIndex = -1
                // then clears that selection, so no course is shown until Retrieve sets the text.
                this.cbocoursetaken.DataSource = courses;
                this.cbocoursetaken.ValueMember = "CourseCode";
                this.cbocoursetaken.DisplayMember = "CourseTitle";
                this.cbocoursetaken.SelectedIndex = -1;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, exception.GetType().ToString());
            }
            // The edit controls start locked, and only Email, Retrieve, Delete and Exit remain
            // usable until a record is retrieved and the user chooses to edit it.
            this.txtfname.Enabled = false;
            this.txtlname.Enabled = false;
            this.txtAddress.Enabled = false;
            this.cboStates.Enabled = false;
            this.cboSex.Enabled = false;
            this.cbocoursetaken.Enabled = false;
            this.cboDegree.Enabled = false;
            this.cboRank.Enabled = false;
            this.pbox.Enabled = false;
            this.btnBrowse.Enabled = false;
            this.txtPath.Enabled = false;
        }

        /// <summary>
        /// Modify is disabled before anything else, because only a successful Retrieve enables it.
        /// The state list is bound without resetting SelectedIndex, so the first state shows until
        /// Retrieve overwrites the text. A failure to load states is reported, and the form still
        /// opens.
        /// </summary>
        private void modifyDeleteLecturer_Load(object sender, EventArgs e)
        {
            this.btnModify.Enabled = false;
            this.LoadComboBox();
            this.txtPath.Visible = false;
            this.lbldisplay.Visible = false;
            try
            {
                List<State> stateList = StateDB.GetStateList();
                this.cboStates.DataSource = stateList;
                this.cboStates.DisplayMember = "StateName";
                this.cboStates.ValueMember = "StateCode";
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, exception.GetType().ToString());
            }
        }

        private void Exitbtn_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// The &amp;&amp; chain stops at the first control that fails Validator.IsPresent, so the
        /// later controls are not checked. The method returns true only when every listed control
        /// passes.
        /// </summary>
        private bool IsValidData()
        {
            return Validator.IsPresent(this.txtfname) && Validator.IsPresent(this.txtlname) && Validator.IsPresent(this.txtAddress) && Validator.IsPresent(this.cboStates) && Validator.IsPresent(this.txtAddress) && Validator.IsPresent(this.cboSex) && Validator.IsPresent(this.cbocoursetaken) && Validator.IsPresent(this.cboDegree) && Validator.IsPresent(this.cboRank) && Validator.IsPresent(this.txtPath);
        }
    }
}
