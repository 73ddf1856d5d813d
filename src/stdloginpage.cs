/*
 * Login form. The button first checks that both boxes are filled, then looks the user up by name.
 * On a matching password it opens CourseRegistration_yr1_ and closes itself. Any exception from
 * the lookup is shown in a message box titled with the exception's type name.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SYSTEM_DESIGN
{
    public class stdloginpage : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private TextBox txtUsername;
        private TextBox txtPassword;
        private Button btnLogin;

        public stdloginpage()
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
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtUsername = new TextBox();
            this.txtPassword = new TextBox();
            this.btnLogin = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "USERNAME";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 59);
            this.label2.Name = "label2";
            this.label2.Size = new Size(67, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "PASSWORD";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new Point(100, 20);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new Size(160, 20);
            this.txtUsername.TabIndex = 2;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(100, 56);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(160, 20);
            this.txtPassword.TabIndex = 3;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new Point(100, 95);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(75, 23);
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Text = "Login";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // stdloginpage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 135);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnLogin);
            this.Name = "stdloginpage";
            this.Text = "stdloginpage";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // && stops at the first empty box, so only one message shows and focus lands on that
            // box.
            if (Validator.IsPresent(txtUsername) && Validator.IsPresent(txtPassword))
            {
                try
                {
                    Userlogin login = Logindb.GetPassword1(txtUsername.Text);
                    // The lookup gives null for an unknown name; the null check stops that from
                    // throwing, so an unknown name and a wrong password get the same message.
                    if (login != null && login.Password == txtPassword.Text)
                    {
                        new CourseRegistration_yr1_().Show();
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("Wrong username or password, retry", "Login Error");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, ex.GetType().ToString());
                }
            }
        }
    }
}
