/*
 * Shows one lecturer's biodata and photo, looked up by the email typed into the form. Clicking Get
 * Details runs GetDetails, which queries LecturerBiodata for that email, fills the text boxes from
 * the first matching row, and loads the photo from the file path stored in that row. Every box
 * except the email box is read-only, so the email is the only input. Errors from the database or
 * the image file are shown in a message box rather than thrown.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace SYSTEM_DESIGN
{
    public class ViewLecturersBiodata : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label9;
        private TextBox txtPath;
        private Label label8;
        private PictureBox pbox;
        private OpenFileDialog openFileDialog1;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label7;
        private Label label6;
        private Label label1;
        private Button btnGetDetails;
        private TextBox txtCoursetaken;
        private TextBox txtRank;
        private TextBox txtemail;
        private TextBox txtdegree;
        private Button btnExit;
        private TextBox txtSex;
        private TextBox txtState;
        private TextBox txtAdd;
        private TextBox txtLname;
        private TextBox txtFname;

        public ViewLecturersBiodata()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer's component container with the form; it stays null here because
        /// nothing is added to it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label9 = new Label();
            this.txtPath = new TextBox();
            this.label8 = new Label();
            this.pbox = new PictureBox();
            this.openFileDialog1 = new OpenFileDialog();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label1 = new Label();
            this.btnGetDetails = new Button();
            this.txtCoursetaken = new TextBox();
            this.txtRank = new TextBox();
            this.txtemail = new TextBox();
            this.txtdegree = new TextBox();
            this.btnExit = new Button();
            this.txtSex = new TextBox();
            this.txtState = new TextBox();
            this.txtAdd = new TextBox();
            this.txtLname = new TextBox();
            this.txtFname = new TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbox)).BeginInit();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(12, 241);
            this.label9.Name = "label9";
            this.label9.Size = new Size(28, 13);
            this.label9.TabIndex = 83;
            this.label9.Text = "SEX";
            // 
            // txtPath
            // 
            this.txtPath.Location = new Point(482, 185);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new Size(215, 20);
            this.txtPath.TabIndex = 78;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(14, 372);
            this.label8.Name = "label8";
            this.label8.Size = new Size(91, 13);
            this.label8.TabIndex = 75;
            this.label8.Text = "COURSE TAKEN";
            // 
            // pbox
            // 
            this.pbox.BorderStyle = BorderStyle.Fixed3D;
            this.pbox.Location = new Point(531, 10);
            this.pbox.Name = "pbox";
            this.pbox.Size = new Size(154, 146);
            this.pbox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbox.TabIndex = 74;
            this.pbox.TabStop = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(2, 291);
            this.label5.Name = "label5";
            this.label5.Size = new Size(110, 13);
            this.label5.TabIndex = 65;
            this.label5.Text = "DEGREE OBTAINED";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 188);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 13);
            this.label4.TabIndex = 64;
            this.label4.Text = "STATE OF ORIGIN";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 143);
            this.label3.Name = "label3";
            this.label3.Size = new Size(59, 13);
            this.label3.TabIndex = 63;
            this.label3.Text = "ADDRESS";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(3, 95);
            this.label2.Name = "label2";
            this.label2.Size = new Size(68, 13);
            this.label2.TabIndex = 62;
            this.label2.Text = "LAST NAME";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(20, 327);
            this.label7.Name = "label7";
            this.label7.Size = new Size(37, 13);
            this.label7.TabIndex = 68;
            this.label7.Text = "RANK";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(12, 17);
            this.label6.Name = "label6";
            this.label6.Size = new Size(39, 13);
            this.label6.TabIndex = 67;
            this.label6.Text = "EMAIL";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 55);
            this.label1.Name = "label1";
            this.label1.Size = new Size(72, 13);
            this.label1.TabIndex = 61;
            this.label1.Text = "FIRST NAME";
            // 
            // btnGetDetails
            // 
            this.btnGetDetails.Location = new Point(414, 26);
            this.btnGetDetails.Name = "btnGetDetails";
            this.btnGetDetails.Size = new Size(75, 23);
            this.btnGetDetails.TabIndex = 90;
            this.btnGetDetails.Text = "Get Details";
            this.btnGetDetails.UseVisualStyleBackColor = true;
            this.btnGetDetails.Click += new EventHandler(this.btnGetDetails_Click);
            // 
            // txtCoursetaken
            // 
            this.txtCoursetaken.Location = new Point(108, 369);
            this.txtCoursetaken.Name = "txtCoursetaken";
            this.txtCoursetaken.ReadOnly = true;
            this.txtCoursetaken.Size = new Size(177, 20);
            this.txtCoursetaken.TabIndex = 91;
            // 
            // txtRank
            // 
            this.txtRank.Location = new Point(108, 327);
            this.txtRank.Name = "txtRank";
            this.txtRank.ReadOnly = true;
            this.txtRank.Size = new Size(177, 20);
            this.txtRank.TabIndex = 92;
            // 
            // txtemail
            // 
            this.txtemail.Location = new Point(118, 10);
            this.txtemail.Name = "txtemail";
            this.txtemail.Size = new Size(177, 20);
            this.txtemail.TabIndex = 93;
            // 
            // txtdegree
            // 
            this.txtdegree.Location = new Point(113, 291);
            this.txtdegree.Name = "txtdegree";
            this.txtdegree.ReadOnly = true;
            this.txtdegree.Size = new Size(172, 20);
            this.txtdegree.TabIndex = 94;
            // 
            // btnExit
            // 
            this.btnExit.Location = new Point(336, 414);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(75, 23);
            this.btnExit.TabIndex = 80;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // txtSex
            // 
            this.txtSex.Location = new Point(113, 241);
            this.txtSex.Name = "txtSex";
            this.txtSex.ReadOnly = true;
            this.txtSex.Size = new Size(131, 20);
            this.txtSex.TabIndex = 95;
            // 
            // txtState
            // 
            this.txtState.Location = new Point(118, 188);
            this.txtState.Name = "txtState";
            this.txtState.ReadOnly = true;
            this.txtState.Size = new Size(176, 20);
            this.txtState.TabIndex = 96;
            // 
            // txtAdd
            // 
            this.txtAdd.Location = new Point(108, 136);
            this.txtAdd.Name = "txtAdd";
            this.txtAdd.ReadOnly = true;
            this.txtAdd.Size = new Size(195, 20);
            this.txtAdd.TabIndex = 97;
            // 
            // txtLname
            // 
            this.txtLname.Location = new Point(113, 95);
            this.txtLname.Name = "txtLname";
            this.txtLname.ReadOnly = true;
            this.txtLname.Size = new Size(177, 20);
            this.txtLname.TabIndex = 98;
            // 
            // txtFname
            // 
            this.txtFname.Location = new Point(118, 52);
            this.txtFname.Name = "txtFname";
            this.txtFname.ReadOnly = true;
            this.txtFname.Size = new Size(176, 20);
            this.txtFname.TabIndex = 99;
            // 
            // ViewLecturersBiodata
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(708, 449);
            this.Controls.Add(this.txtFname);
            this.Controls.Add(this.txtLname);
            this.Controls.Add(this.txtAdd);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.txtSex);
            this.Controls.Add(this.txtdegree);
            this.Controls.Add(this.txtemail);
            this.Controls.Add(this.txtRank);
            this.Controls.Add(this.txtCoursetaken);
            this.Controls.Add(this.btnGetDetails);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.pbox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Name = "ViewLecturersBiodata";
            this.Text = "ViewLecturersBiodata";
            ((System.ComponentModel.ISupportInitialize)(this.pbox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnGetDetails_Click(object sender, EventArgs e)
        {
            GetDetails();

        }
        /// <summary>
        /// Shows a wait cursor for the whole lookup; the finally block restores it whatever
        /// happens.
        /// </summary>
        private void GetDetails()
        {
            Cursor = Cursors.WaitCursor;
            string connectionString = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection dConnection = new SqlConnection(connectionString);
            string cs = "Data source= dbserver.example\\SQLEXPRESS;Initial Catalog = SystemDesignDB ;Integrated Security=True";
            SqlConnection con = new SqlConnection(cs);
            try
            {
                string selectStatement = "SELECT Fname,Lname, Address,StateOfOrigin , Sex, DegreeObtained, Email ,Rank, CourseTaken,Path FROM LecturerBiodata WHERE Email = @Email";
                SqlCommand selectCommand = new SqlCommand(selectStatement, dConnection);
                // The typed email is passed as a parameter; an email that matches no row leads to
                // the message in the else branch.
                selectCommand.Parameters.AddWithValue("@Email", txtemail.Text);
                dConnection.Open();
                SqlDataReader sdr = selectCommand.ExecuteReader(CommandBehavior.SingleRow);
                if (sdr.Read())
                {
                    txtRank.Text = sdr["Rank"].ToString();
                    txtAdd.Text = sdr["Address"].ToString();
                    txtFname.Text = sdr["Fname"].ToString();
                    txtLname.Text = sdr["Lname"].ToString();
                    txtSex.Text = sdr["Sex"].ToString();
                    txtdegree.Text = sdr["DegreeObtained"].ToString();
                    // The email box is overwritten with the stored value, so it shows the address
                    // as the database holds it.
                    txtemail.Text = sdr["Email"].ToString();
                    txtState.Text = sdr["StateOfOrigin"].ToString();
                    txtPath.Text = sdr["Path"].ToString();
                    txtCoursetaken.Text = sdr["CourseTaken"].ToString();
                    {
                        SqlCommand cmd = new SqlCommand("SELECT Email,BlobData FROM tblBlob2 WHERE Email = @Email ", con);


                        cmd.Parameters.AddWithValue("@Email", this.txtemail.Text);

                        con.Open();

                        // The photo shown before is let go first, which frees its file, so a path
                        // that fails to load leaves no other lecturer's photo on screen.
                        Image image = pbox.Image;
                        pbox.Image = null;
                        if (image != null)
                        {
                            image.Dispose();
                        }
                        // Image.FromFile throws if the stored path is empty or names no readable
                        // image; the catch then shows the error, and the text boxes keep the
                        // values just filled in while the picture box stays empty.
                        pbox.Image = Image.FromFile(txtPath.Text);
                        PictureBox pb = new PictureBox();
                        pb.Width = 20;
                        pb.Height = 20;
                        // Zoom scales the photo to fit the box, replacing the AutoSize mode set in
                        // the designer.
                        pbox.SizeMode = PictureBoxSizeMode.Zoom;



                        dConnection.Close();
                        con.Close();

                    }
                }
                else
                {

                    MessageBox.Show("No lecturer with this Email Address, retry", "Invalid Email.");
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closing both connections here covers early exits and exceptions; closing an
                // already closed connection does nothing.
                dConnection.Close();
                con.Close();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes only this form.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();



        }







    }
}
