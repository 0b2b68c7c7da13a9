using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ObveVel
{
    /// <summary>
    /// The salaries: for the salary number chosen, its lines in hsab (dvmrz: له due, الخصم
    /// deducted) and its settlement records in hsabat_mortb (dvmrz1). The settle button opens
    /// frm_hsab_mortb on them.
    /// </summary>
    public partial class mp : Form
    {
        public mp()
        {
            InitializeComponent();
        }

        private void mp_Load(object sender, EventArgs e)
        {
            DataTable t = Query("select distinct رقم_المرتب from hsab order by رقم_المرتب", 0);
            mortb.DisplayMember = "رقم_المرتب";
            mortb.DataSource = t;
        }

        private static DataTable Query(string sql, long mortbId)
        {
            DataTable t = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(sql, Program.ConSTR))
            {
                da.SelectCommand.Parameters.AddWithValue("@mortb_id", mortbId);
                da.Fill(t);
            }
            return t;
        }

        private long MortbId()
        {
            return mortb.Text == "" ? 0 : Convert.ToInt64(mortb.Text);
        }

        private void mortb_SelectedIndexChanged(object sender, EventArgs e)
        {
            dvmrz.DataSource = Query("select رقم_المرتب, له, الخصم, لم, المستحق, المخزن from hsab where رقم_المرتب = @mortb_id", MortbId());
            dvmrz1.DataSource = Query("select id, from_date, dena from hsabat_mortb where mortb_id = @mortb_id order by id", MortbId());
        }

        /// <summary>
        /// Settles the chosen salary; a salary with no settlement record gets one from today first.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (dvmrz.CurrentRow == null)
            {
                MessageBox.Show("اختر المرتب");
                return;
            }
            if (dvmrz1.Rows.Count == 0)
            {
                new SqlCmd().add_hsbat_mortb(new hsabat_mortb { mortb_id = MortbId(), from_date = DateTime.Today });
                mortb_SelectedIndexChanged(sender, e);
            }
            new frm_hsab_mortb().ShowDialog();
            mortb_SelectedIndexChanged(sender, e);
        }
    }
}
