using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ObveVel
{
    /// <summary>
    /// Edits the queued message whose id is first in wait.currentPhoneID when the form is
    /// created: its device address (Phone) and its text.
    /// </summary>
    public partial class newSetting : Form
    {
        private string id;

        /// <summary>
        /// Takes the id when created: the callers drop the ids they used right after.
        /// </summary>
        public newSetting()
        {
            InitializeComponent();
            if (wait.currentPhoneID.Count > 0 && wait.currentPhoneID[0] != "")
                id = wait.currentPhoneID[0];
        }

        private void newSetting_Load(object sender, EventArgs e)
        {
            if (id == null)
            {
                MessageBox.Show("لا توجد رسالة للتعديل");
                Close();
                return;
            }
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
