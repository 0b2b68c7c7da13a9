/*
 * Fills the read-only grid, on load, with the rates of the currency whose id is in
 * AppHelpers.SelectedId, newest first, then puts that currency's النوع value in the title.
 * SelectedId must convert to an integer before the form loads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ObveVel
{
    /// <summary>
    /// The rate guide (دليل_النسبة) of the currency whose id is AppHelpers.SelectedId: its rates by
    /// date, newest first.
    /// </summary>
    public partial class frm_Currencies_dalel : Form
    {
        public frm_Currencies_dalel()
        {
            InitializeComponent();
        }

        private void frm_Currencies_dalel_Load(object sender, EventArgs e)
        {
            DataTable t = new DataTable();
            // Rates are matched through the currency's النوع, not its id; rows with the same date
            // fall back to id descending.
            using (SqlDataAdapter da = new SqlDataAdapter("select d.tarkh, d.النسبة, d.user_id from دليل_النسبة d inner join العملات c on c.النوع = d.النوع where c.id = @id order by d.tarkh desc, d.id desc", Program.ConSTR))
            {
                da.SelectCommand.Parameters.AddWithValue("@id", Convert.ToInt32(AppHelpers.SelectedId));
                da.Fill(t);
            }
            dv.DataSource = t;
            using (SqlConnection con = new SqlConnection(Program.ConSTR))
            using (SqlCommand cmd = new SqlCommand("select النوع from العملات where id = @id", con))
            {
                cmd.Parameters.AddWithValue("@id", Convert.ToInt32(AppHelpers.SelectedId));
                con.Open();
                // If no currency row matches, ExecuteScalar yields null and the title shows only
                // the prefix.
                Text = "دليل النسبة: " + cmd.ExecuteScalar();
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
