/*
 * Maintains doctor records. dv lists every doctor row ordered by num; picking a row loads its
 * fields into the editors and sets id. buttonX1 inserts a new doctor or updates the one in id
 * through stored procedures. The field id is the state that all handlers share: delete,
 * activation, stopping and the account form all act on whatever id holds. Every change reloads the
 * list through filldgv.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.Common;
using System.Data.SqlClient;
namespace ObveVel
{
    public partial class frm_doctors : Form
    {
        string noa;
        string id;
        string nsh;

      

        public frm_doctors()
        {
            InitializeComponent();
        }

        private void frm_doctors_Load(object sender, EventArgs e)
        {
            filldgv();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Only an empty name blocks saving; a name made of spaces passes.
            if (nam.Text == "")
            {
                MessageBox.Show("برجاء إدخال الإسم", "تنبيه");
                nam.Focus();
                return;
            }

            // A null or empty id means no row was picked, so a new record is inserted. After every
            // save id is reset to "", so the next save inserts again unless a row is picked.
            if (string.IsNullOrEmpty(id))
            {

                // Insert and update pass the same six fields; only the update adds @id.
                Program.lc.CreateProcedure("Insert_doctors");
              
                Program.lc.SpCollection["@nam"].Value = nam.Text;

                Program.lc.SpCollection["@add"].Value = address.Text;
                Program.lc.SpCollection["@nsbh"].Value = nsbh.Text;

                Program.lc.SpCollection["@phone"].Value = phone.Text;
                Program.lc.SpCollection["@pass"].Value = pass.Text;
                // @nsht takes the check state as a bool, and the row loaders read it back from
                // column 6 with Convert.ToBoolean.
                Program.lc.SpCollection["@nsht"].Value = nshet.Checked;
                Program.lc.ExecuteNonQuery();
            }
            else
            {
                Program.lc.CreateProcedure("updateDoctor");

                Program.lc.SpCollection["@id"].Value = id;
                Program.lc.SpCollection["@nam"].Value = nam.Text;
                Program.lc.SpCollection["@add"].Value = address.Text;

                Program.lc.SpCollection["@phone"].Value = phone.Text;
                Program.lc.SpCollection["@nsbh"].Value = nsbh.Text;
                Program.lc.SpCollection["@pass"].Value = pass.Text;

                Program.lc.SpCollection["@nsht"].Value = nshet.Checked;
                Program.lc.ExecuteNonQuery();
            }
            nam.Text = "";
            address.Text = "";
            nsbh.Text = "";
            phone.Text = "";
            pass.Text = "";
            nshet.Checked=false;
            id = "";
            filldgv();
            nam.Focus();
        }

        private void dv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void حذفToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletes by id, not by the row under the cursor. id is whatever the last click
            // loaded. A null id is sent as DBNull, and num=NULL matches no row.
            if (MessageBox.Show("هل أنت متأكد من حذف السجل؟", "حذف", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            using (var con = new SqlConnection(Program.ConSTR))
            using (var cmd = new SqlCommand("DELETE from doctor where num=@id", con))
            {
                cmd.Parameters.AddWithValue("@id", (object)id ?? DBNull.Value);
                con.Open();
                cmd.ExecuteNonQuery();
            }
            filldgv();
        }

        private void dv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dv.CurrentRow == null)
                return;
            // Column4 holds the doctor's num. The fields are read by position: 1 name, 2 address,
            // 3 phone, 4 nsbh, 5 pass, and 6 must convert to bool. If no row matches id, Rows[0]
            // throws.
            id = dv.CurrentRow.Cells["Column4"].Value.ToString();
            DataRow dr = Program.lc.ExecuteReader("SELECT * from doctor where num=" + id).Rows[0];
            nam.Text = dr[1].ToString();
            address.Text = (dr[2].ToString());

            phone.Text = dr[3].ToString();
            nsbh.Text = dr[4].ToString();
            pass.Text = dr[5].ToString();
         

            nshet.Checked =Convert.ToBoolean( dr[6]);
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
         
            // Cancelling clears the editors and id, which puts the next save back in insert mode.
            if (MessageBox.Show("هل أنت متأكد من إلغاء التعديلات؟", "حذف", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            nam.Text = "";
            address.Text="";
            nsbh.Text="";
            phone.Text="";
             pass.Text="";
             nshet.Checked=false;
             Program.lc.ExecuteQueryByTable("select * from doctor order by num", dv, "doctor");
            id = "";
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
          
            // Sets nsh to 0 for the doctor in id; غيرنشطToolStripMenuItem sets it to 1.
            if (MessageBox.Show("هل أنت متأكد من تفعيل الحساب؟", "حذف", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            using (var con = new SqlConnection(Program.ConSTR))
            using (var cmd = new SqlCommand("update doctor set nsh=0 where num=@id", con))
            {
                cmd.Parameters.AddWithValue("@id", (object)id ?? DBNull.Value);
                con.Open();
                cmd.ExecuteNonQuery();
            }
            filldgv();
        }

        private void نشطToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_doctors_hsab fr = new frm_doctors_hsab();
            // _doctor is static and is read in the new form's Load. Every open copy of that form
            // also uses the latest value when it refills.
            frm_doctors_hsab._doctor = id;
         
            fr.Show();
        }

        private void غيرنشطToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
            if (MessageBox.Show("هل أنت متأكد من إيقاف الحساب؟", "حذف", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            using (var con = new SqlConnection(Program.ConSTR))
            using (var cmd = new SqlCommand("update doctor set nsh=1 where num=@id", con))
            {
                cmd.Parameters.AddWithValue("@id", (object)id ?? DBNull.Value);
                con.Open();
                cmd.ExecuteNonQuery();
            }
           filldgv();
        }
        void filldgv()
        {
            Program.lc.ExecuteQueryByTable("select * from doctor order by num", dv, "doctor");
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (dv.CurrentRow == null) { e.Cancel = true; return; }
            // The row is read again from the database, not taken from dv, so the menu follows the
            // stored nsh.
            DataRow dr = Program.lc.ExecuteReader("SELECT * from doctor where num=" + dv.CurrentRow.Cells["Column4"].Value.ToString()).Rows[0];
            // Both items appear while nsh is false and are both hidden while it is true. They
            // never show apart.
            if (Convert.ToBoolean(dr["nsh"]) == false) {
                نشطToolStripMenuItem.Visible = true;
                غيرنشطToolStripMenuItem.Visible = true;
            }
            if (Convert.ToBoolean(dr["nsh"]) == true)
            {
                نشطToolStripMenuItem.Visible = false;
                غيرنشطToolStripMenuItem.Visible = false;
            }

        }

        private void dv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Loads the same fields, in the same positions, as dv_CellMouseDown.
            id = dv.CurrentRow.Cells["Column4"].Value.ToString();
            DataRow dr = Program.lc.ExecuteReader("SELECT * from doctor where num=" + id).Rows[0];
            nam.Text = dr[1].ToString();
            address.Text = (dr[2].ToString());

            phone.Text = dr[3].ToString();
            nsbh.Text = dr[4].ToString();
            pass.Text = dr[5].ToString();


            nshet.Checked = Convert.ToBoolean(dr[6]);
        }

        private void nshet_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
