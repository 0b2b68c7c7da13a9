/*
 * Fills the fields from the row of after_order.bs whose id is AppHelpers.SelectedId. On Save it
 * validates the three numbers and updates that id in estlak. The form closes without saving when
 * the id is not found in the binding source. It returns DialogResult.OK only after the update has
 * run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ObveVel
{
    /// <summary>
    /// Edits the daily consumption row whose id is AppHelpers.SelectedId, as the list shows it (with
    /// what was typed into the list's cells), and writes it to table estlak.
    /// </summary>
    public partial class esthlak_edit : Form
    {
        public esthlak_edit()
        {
            InitializeComponent();
        }

        private void esthlak_edit_Load(object sender, EventArgs e)
        {
            // Find returns -1 when no row's id matches, which closes the form before any field is
            // filled.
            int i = after_order.bs.Find("id", Convert.ToInt32(AppHelpers.SelectedId));
            if (i < 0)
            {
                Close();
                return;
            }
            DataRowView row = (DataRowView)after_order.bs[i];
            snf.Text = row["snf"].ToString();
            byan.Text = row["byan"].ToString();
            dd.Text = row["dd"].ToString();
            nesba.Text = row["nesba"].ToString();
            mplg.Text = row["mplg"].ToString();
            dst.Text = row["dst"].ToString();
            // A null date leaves the picker at whatever value it already holds.
            if (row["tarikh"] != DBNull.Value)
                tarikh.Value = Convert.ToDateTime(row["tarikh"]);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            double d, n, m;
            // An empty box counts as 0, so "" saves 0, while "12a" fails parsing and stops with a
            // message. Parsing follows the current culture.
            if (!double.TryParse(dd.Text == "" ? "0" : dd.Text, out d) || !double.TryParse(nesba.Text == "" ? "0" : nesba.Text, out n) || !double.TryParse(mplg.Text == "" ? "0" : mplg.Text, out m))
            {
                MessageBox.Show("يرجي إدخال قيمة صحيحة");
                return;
            }
            using (SqlConnection con = new SqlConnection(Program.ConSTR))
            using (SqlCommand cmd = new SqlCommand("update estlak set snf = @snf, byan = @byan, dd = @dd, nesba = @nesba, mplg = @mplg, dst = @dst, tarikh = @tarikh where id = @id", con))
            {
                cmd.Parameters.AddWithValue("@snf", snf.Text);
                cmd.Parameters.AddWithValue("@byan", byan.Text);
                cmd.Parameters.AddWithValue("@dd", d);
                cmd.Parameters.AddWithValue("@nesba", n);
                cmd.Parameters.AddWithValue("@mplg", m);
                cmd.Parameters.AddWithValue("@dst", dst.Text);
                // Only the date part is stored; the time of day is dropped.
                cmd.Parameters.AddWithValue("@tarikh", tarikh.Value.Date);
                cmd.Parameters.AddWithValue("@id", Convert.ToInt32(AppHelpers.SelectedId));
                con.Open();
                cmd.ExecuteNonQuery();
            }
            // OK tells the caller of ShowDialog that the row was written. Cancel and the not-found
            // case close without setting it.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
