using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ObveVel
{
    /// <summary>
    /// Edits the queued message whose id is first in wait.currentPhoneID: its device address
    /// (Phone) and its text.
    /// </summary>
    public partial class newSetting : Form
    {
        private string id;

        public newSetting()
        {
            InitializeComponent();
        }

        private void newSetting_Load(object sender, EventArgs e)
        {
            if (wait.currentPhoneID.Count == 0)
            {
                MessageBox.Show("لا توجد رسالة للتعديل");
                Close();
                return;
            }
            id = wait.currentPhoneID[0];
            using (SqlConnection con = new SqlConnection(Program.ConSTR))
            using (SqlCommand cmd = new SqlCommand("select Phone, Message from MobileMesages where MsgID = @id", con))
            {
                cmd.Parameters.AddWithValue("@id", id);
                con.Open();
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    if (r.Read())
                    {
                        txtPhone.Text = r[0].ToString();
                        txtMessage.Text = r[1].ToString();
                    }
                }
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            using (SqlConnection con = new SqlConnection(Program.ConSTR))
            using (SqlCommand cmd = new SqlCommand("update MobileMesages set Phone = @phone, Message = @message where MsgID = @id", con))
            {
                cmd.Parameters.AddWithValue("@phone", txtPhone.Text);
                cmd.Parameters.AddWithValue("@message", txtMessage.Text);
                cmd.Parameters.AddWithValue("@id", id);
                con.Open();
                cmd.ExecuteNonQuery();
            }
            Close();
        }
    }
}
