/*
 * On load, reads a DataSet from mkzn.xml in the current working directory and shows its first
 * table in the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ObveVel
{
    public partial class StoreForm : Form
    {
        public StoreForm()
        {
            InitializeComponent();
        }

        private void frm_mkzn_Load(object sender, EventArgs e)
        {
            DataSet ds= new DataSet();
            ds.ReadXml("mkzn.xml");
            dv.AutoGenerateColumns = false;
            dv.DataSource = ds.Tables[0];

        }
    }
}
