/*
 * Loads all users into the grid, lets a click on a row copy it into the edit fields and switch to
 * edit mode, and saves the fields back as an insert or an update. The private code field carries
 * the mode between the grid click, the New button and Save. After a successful save, the form
 * returns to add mode and reloads the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ObveVel
{
    /// <summary>
    /// The employees (users) screen: lists the users table and adds or edits a user. The password
    /// is stored as AppHelpers.HashPassword gives it; an empty password box keeps the old one.
    /// </summary>
    public partial class edadat02 : Form
    {
        /// <summary>The code of the user being edited; null while adding a new one.</summary>
        private string code;

        public edadat02()
        {
            InitializeComponent();
        }

        private void edadat02_Load(object sender, EventArgs e)
        {
            fill();
        }

        private void fill()
        {
            DataTable table = new DataTable();
            // Rows come back ordered by code. The grid's four columns bind by DataPropertyName to
            // exactly these four selected columns.
            using (SqlDataAdapter adapter = new SqlDataAdapter("select code, name, type, Permetion from users order by code", Program.ConSTR))
            {
                adapter.Fill(table);
            }
            dv.DataSource = table;
        }

        private void dv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = dv.Rows[e.RowIndex];
            code = row.Cells["code"].Value.ToString();
            txtName.Text = row.Cells["name"].Value.ToString();
            // The password box is cleared rather than filled, since the grid holds no password
            // column.
            txtPass.Text = "";
            int type;
            // The type column holds the combo index as text, as Save writes it. So "3" selects the
            // fourth item, while a value that is not a number or lies outside 0 to 4 leaves no
            // item selected.
            cbType.SelectedIndex = int.TryParse(row.Cells["type"].Value.ToString(), out type) && type >= 0 && type <= 4 ? type : -1;
            txtPerm.Text = row.Cells["Permetion"].Value.ToString();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            code = null;
            txtName.Text = "";
            txtPass.Text = "";
            cbType.SelectedIndex = -1;
            txtPerm.Text = "";
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Name and type are always required; a password is required only when adding.
            if (txtName.Text.Trim() == "" || cbType.SelectedIndex < 0 || (code == null && txtPass.Text == ""))
            {
                MessageBox.Show("أدخل الاسم وكلمة المرور والنوع");
                return;
            }
            string sql;
            // Inserts when adding, updates without the password when editing with an empty
            // password box, and updates everything otherwise.
            if (code == null)
                sql = "insert into users (name, password, type, Permetion) values (@name, @password, @type, @Permetion)";
            else if (txtPass.Text == "")
                sql = "update users set name = @name, type = @type, Permetion = @Permetion where code = @code";
            else
                sql = "update users set name = @name, password = @password, type = @type, Permetion = @Permetion where code = @code";
            try
            {
                using (SqlConnection con = new SqlConnection(Program.ConSTR))
                {
                    SqlCommand cmd = new SqlCommand(sql, con);
                    // All five parameters are added whatever the statement, so @password and @code
                    // are set even for statements that do not name them.
                    cmd.Parameters.AddWithValue("@name", txtName.Text.Trim());
                    cmd.Parameters.AddWithValue("@password", AppHelpers.HashPassword(txtPass.Text));
                    cmd.Parameters.AddWithValue("@type", cbType.SelectedIndex.ToString());
                    cmd.Parameters.AddWithValue("@Permetion", txtPerm.Text.Trim());
                    cmd.Parameters.AddWithValue("@code", code ?? "");
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // On failure the fields and the edit mode stay as they were, so the user can
                // correct them and save again.
                return;
            }
            MessageBox.Show("تم الحفظ بنجاح");
            // Resets to add mode and empties the fields before reloading the grid.
            buttonX1_Click(null, null);
            fill();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
