using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ObveVel
{
    // One row of items, opened from frm_items: shows its id, item, KAO code and percent and saves them back.
    public partial class frm_parameters : Form
    {
        public string parameterid { get; set; }
        public string parameterItem { get; set; }
        public string parameterKAO { get; set; }
        public string parameterpercent { get; set; }

        public frm_parameters()
        {
            InitializeComponent();
        }

        private void frm_parameters_Load(object sender, EventArgs e)
        {
            txt_id.Text = parameterid;
            txt_item.Text = parameterItem;
            txt_kao.Text = parameterKAO;
            txt_percent.Text = parameterpercent;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            decimal percent;
            if (txt_item.Text.Trim() == "" || !decimal.TryParse(txt_percent.Text, out percent))
            {
                MessageBox.Show("خطاء في الادخال الرجاء التأكد من الحقول", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using (var con = new SqlConnection(Program.ConSTR))
            using (var cmd = new SqlCommand("update items set name=@name, KaoCode=@kao, Last=@last where id=@id", con))
            {
                cmd.Parameters.AddWithValue("@name", txt_item.Text);
                cmd.Parameters.AddWithValue("@kao", txt_kao.Text);
                cmd.Parameters.AddWithValue("@last", percent);
                cmd.Parameters.AddWithValue("@id", Convert.ToInt32(parameterid));
                con.Open();
                cmd.ExecuteNonQuery();
            }
            MessageBox.Show("تم الحفظ بنجاح");
            Close();
        }
    }
}
