/*
 * Maintains the items table: it lists all rows, adds a row when its name is not already present,
 * and writes cell edits back. It deletes a row after a confirmation. The shared id field links the
 * click handlers to the delete, so the delete acts on the row last clicked or right-clicked.
 * Double-clicking a row opens frm_parameters pre-filled with that row's values.
 */
using DevComponents.DotNetBar;
using ObveVel.Models;
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace ObveVel
{
    public partial class frm_items :Form
    {
        /// <summary>
        /// Set by dv_MouseDown and dv_CellClick and read by the delete handler. It stays null until
        /// a row has been clicked.
        /// </summary>
        string id;

        string item;
        public frm_items()
        {
            InitializeComponent();
        }

        private void frm_items_Load(object sender, EventArgs e)
        {
            fill();
        }

        private void fill()
        {
            DataSet ds = DBProcess.GetData("select * from items order by 1");
            dv.AutoGenerateColumns = false;
            dv.DataSource = ds.Tables[0];

        }

        private void حذفToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (
                MessageBox.Show(text: Session.messa, caption: "", buttons: MessageBoxButtons.YesNo,
                                icon: MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                DBProcess.RunData("delete from items where id=" + id);
                fill();
            }
        }

        private void dv_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hit = dv.HitTest(e.X, e.Y);
                // A right-click on a header or on empty space gives RowIndex -1, which disables
                // delete.
                if (hit.RowIndex > -1 && dv.RowCount > 0)
                {
                    id = dv[0, hit.RowIndex].Value.ToString();
                    حذفToolStripMenuItem.Enabled = true;
                }

                else
                {
                    حذفToolStripMenuItem.Enabled = false;
                }
            }
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            DataSet ds = DBProcess.GetData("select * from items where name='" + nam.Text.Replace("'", "''") + "'");
            if (ds.Tables[0].Rows.Count > 0)
                MessageBox.Show(text: "العنصر موجود", caption: "", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Information);
            else
            {
                // A positional insert of four values, so the table's insertable columns must be in
                // the order code, name, ser, had.
                DBProcess.RunData("insert into items values('" + code.Text.Replace("'", "''") + "','" + nam.Text.Replace("'", "''") + "','" + ser.Text.Replace("'", "''") + "','" + had.Text.Replace("'", "''") + "')");
                fill();
            }
        }

        private void dv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int i = e.RowIndex;

            DataSet ds = DBProcess.GetData("select  * from items where id=" + dv[0, i].Value);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A null Last becomes 0. The value is read in the current culture and written in
                // the invariant culture, so under a comma-decimal culture "12,5" reaches the SQL
                // as 12.5.
                decimal last = dv[3, i].Value is DBNull ? 0 : Convert.ToDecimal(dv[3, i].Value, CultureInfo.CurrentCulture);
                long rowId = Convert.ToInt64(dv[0, i].Value, CultureInfo.CurrentCulture);
                DBProcess.RunData("update items set name='" + dv[1, i].Value.ToString().Replace("'", "''") + "', KaoCode='" + dv[2, i].Value.ToString().Replace("'", "''") + "', Last=" + last.ToString(CultureInfo.InvariantCulture) + " where id=" + rowId.ToString(CultureInfo.InvariantCulture));
            }
        }

        private void dv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                // Any exception, such as a null CurrentRow or a missing column name, is swallowed.
                // id and item then keep their previous values.
                id = dv.CurrentRow.Cells["Column1"].Value.ToString();
                item = dv.CurrentRow.Cells["Column2"].Value.ToString();
            }
            catch
            {

            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only disables the item. When rows exist, the enabled state is whatever the last
            // right-click in dv_MouseDown left.
            if (dv.RowCount == 0)
            {
                حذفToolStripMenuItem.Enabled = false;
            }
        }

        private void dv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Column3 maps to parameterpercent and Column4 to parameterKAO.
            frm_parameters f = new frm_parameters()
            {
                MdiParent = Starter.R,
                parameterid = dv.CurrentRow.Cells["Column1"].Value.ToString(),
                parameterItem = dv.CurrentRow.Cells["Column2"].Value.ToString(),
                parameterKAO = dv.CurrentRow.Cells["Column4"].Value.ToString(),
                parameterpercent = dv.CurrentRow.Cells["Column3"].Value.ToString(),

            };

            f.Show();
        }
    }
}
