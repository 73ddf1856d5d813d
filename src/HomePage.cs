/*
 * Main window with three buttons. Each button opens a new form with Show, which does not block,
 * and HomePage stays open, so clicking a button twice opens two copies.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SYSTEM_DESIGN
{
    public class HomePage : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Button btnCourseRegistration;
        private Button btnViewBiodata;
        private Button btnModifyDelete;

        public HomePage()
        {
            InitializeComponent();
        }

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
            this.btnCourseRegistration = new Button();
            this.btnViewBiodata = new Button();
            this.btnModifyDelete = new Button();
            this.SuspendLayout();
            // 
            // btnCourseRegistration
            // 
            this.btnCourseRegistration.Location = new Point(40, 30);
            this.btnCourseRegistration.Name = "btnCourseRegistration";
            this.btnCourseRegistration.Size = new Size(200, 30);
            this.btnCourseRegistration.TabIndex = 0;
            this.btnCourseRegistration.Text = "Course Registration";
            this.btnCourseRegistration.UseVisualStyleBackColor = true;
            this.btnCourseRegistration.Click += new EventHandler(this.btnCourseRegistration_Click);
            // 
            // btnViewBiodata
            // 
            this.btnViewBiodata.Location = new Point(40, 80);
            this.btnViewBiodata.Name = "btnViewBiodata";
            this.btnViewBiodata.Size = new Size(200, 30);
            this.btnViewBiodata.TabIndex = 1;
            this.btnViewBiodata.Text = "View Lecturer Biodata";
            this.btnViewBiodata.UseVisualStyleBackColor = true;
            this.btnViewBiodata.Click += new EventHandler(this.btnViewBiodata_Click);
            // 
            // btnModifyDelete
            // 
            this.btnModifyDelete.Location = new Point(40, 130);
            this.btnModifyDelete.Name = "btnModifyDelete";
            this.btnModifyDelete.Size = new Size(200, 30);
            this.btnModifyDelete.TabIndex = 2;
            this.btnModifyDelete.Text = "Modify/Delete Lecturer";
            this.btnModifyDelete.UseVisualStyleBackColor = true;
            this.btnModifyDelete.Click += new EventHandler(this.btnModifyDelete_Click);
            // 
            // HomePage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(280, 190);
            this.Controls.Add(this.btnCourseRegistration);
            this.Controls.Add(this.btnViewBiodata);
            this.Controls.Add(this.btnModifyDelete);
            this.Name = "HomePage";
            this.Text = "HomePage";
            this.ResumeLayout(false);
        }

        private void btnCourseRegistration_Click(object sender, EventArgs e)
        {
            // Opens the login form; course registration is reached only after a successful login
            // there.
            new stdloginpage().Show();
        }

        private void btnViewBiodata_Click(object sender, EventArgs e)
        {
            new ViewLecturersBiodata().Show();
        }

        private void btnModifyDelete_Click(object sender, EventArgs e)
        {
            new modifyDeleteLecturer().Show();
        }
    }
}
