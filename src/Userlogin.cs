/*
 * Holds a username, password and confirmation password as plain strings, exposed both as public
 * fields and as properties that read and write those same fields.
 */
namespace SYSTEM_DESIGN
{
    public class Userlogin
    {
        public string username;
        public string password;
        public string confirmPassword;
        public Userlogin()
        {
        }
        /// <summary>
        /// Assigns through the properties, so the fields end up with exactly the given values; the
        /// parameterless constructor leaves all three null.
        /// </summary>
        public Userlogin(string username, string password, string confirmPassword)
        {
            this.Username = username;
            this.Password = password;
            this.ConfirmPassword = confirmPassword;

        }
        public string Username
        {
            get
            {
                return username;

            }

            set
            {
                username = value;
            }
        }
        public string Password
        {
            get
            {
                return password;

            }

            set
            {
                password = value;
            }
        }

        public string ConfirmPassword
        {
            get
            {
                return confirmPassword;

            }

            set
            {
                confirmPassword = value;
            }
        }
    }
}
