using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ObveVel
{
    /// <summary>
    /// The first window: checks the name and password against the users table, then hides itself
    /// and shows the main window.
    /// </summary>
    public partial class login : Form
    {
        public static string user;
        public static string userCode;
        public static string userType;

        public login()
        {
            InitializeComponent();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(Program.ConSTR))
                {
                    SqlCommand cmd = new SqlCommand("select code, name, type, Permetion from users where name = @name and password = @password", con);
                    cmd.Parameters.AddWithValue("@name", txtName.Text.Trim());
                    cmd.Parameters.AddWithValue("@password", AppHelpers.HashPassword(txtPass.Text));
                    con.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (!dr.Read())
                        {
                            MessageBox.Show("اسم المستخدم أو كلمة المرور غير صحيحة");
                            return;
                        }
                        userCode = dr["code"].ToString();
                        user = dr["name"].ToString();
                        userType = dr["type"].ToString();
                        ObveVel.user.id = userCode;
                        ObveVel.user.Permetion = dr["Permetion"].ToString();
                        Models.Session.UserID = userCode;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            this.Hide();
            Form1 f = new Form1();
            f.Show();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
