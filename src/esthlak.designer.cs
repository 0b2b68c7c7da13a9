using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ObveVel
{
    public class esthlak : System.Windows.Forms.Form
    {
        private double oldad;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dv;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.TextBox cod;
        private System.Windows.Forms.TextBox add2TextBox;
        private System.Windows.Forms.ComboBox snfComboBox;
        private System.Windows.Forms.TextBox serTextBox;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem حذفToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DateTimePicker dat3;
        private System.Windows.Forms.DateTimePicker dat4;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.TextBox rsed;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn snf;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dd1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nesba;
        private System.Windows.Forms.DataGridViewTextBoxColumn dst;

        public esthlak()
        {
            InitializeComponent();
        }

        private void esthlak_Load(object sender, EventArgs e)
        {
            fill();
        }

        private void fill()
        {
            after_order.men(dv, cod);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            after_order.filter(dv, serTextBox, add2TextBox, cod, snfComboBox, dateTimePicker1);
            rsed.Text = dv.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["Column1"].Value)).ToString();
        }

        private void cod_TextChanged(object sender, EventArgs e)
        {
            if (cod.Text == "") return;
            try
            {
                int x = Convert.ToInt32(cod.Text, 10);
            }
            catch (Exception)
            {
                MessageBox.Show("يرجي إدخال قيمة صحيحة");
                cod.Clear();
            }
        }

        private void snfComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            after_order.filter(dv, serTextBox, add2TextBox, cod, snfComboBox, dateTimePicker1);
            rsed.Text = dv.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["Column1"].Value)).ToString();
        }

        private void dv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                AppHelpers.Amount = Convert.ToDecimal(dv.CurrentRow.Cells[0].Value);
                esthlak_edit f = new esthlak_edit();
                f.ShowDialog();
                fill();
                after_order.men(dv, cod);
                rsed.Text = dv.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["Column1"].Value)).ToString();
            }
            catch
            {
            }
        }

        private void حذفToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var but = MessageBox.Show("هل تريد الحذف ؟", "حذف العملية", MessageBoxButtons.YesNo);
            if (but == System.Windows.Forms.DialogResult.Yes)
            {
                if (AppHelpers.Connection.State == ConnectionState.Closed)
                    AppHelpers.Connection.Open();
                SqlCmd c = new SqlCmd();
                c.De_Estlak(Convert.ToInt64(dv.CurrentRow.Cells[0].Value.ToString()));

                fill();
                after_order.men(dv, cod);
                rsed.Text = dv.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["Column1"].Value)).ToString();
            }
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            after_order.filter(dv, serTextBox, add2TextBox, cod, snfComboBox, dateTimePicker1);
            rsed.Text = dv.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["Column1"].Value)).ToString();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
        }

        private void dv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.Button == MouseButtons.Right)
            {
                dv.Rows[e.RowIndex].Cells[0].Selected = true;
                dv.CurrentCell = dv.Rows[e.RowIndex].Cells[0];
                contextMenuStrip1.Show(Cursor.Position.X, Cursor.Position.Y);
                dv.Rows[e.RowIndex].Cells[0].Selected = true;
            }
        }

        private void dv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            AppHelpers.Amount = Convert.ToDecimal(dv.CurrentRow.Cells[0].Value);
            oldad = Convert.ToDouble(dv.CurrentRow.Cells[1].Value);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.dv = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.snf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dd1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nesba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.cod = new System.Windows.Forms.TextBox();
            this.add2TextBox = new System.Windows.Forms.TextBox();
            this.snfComboBox = new System.Windows.Forms.ComboBox();
            this.serTextBox = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dat3 = new System.Windows.Forms.DateTimePicker();
            this.dat4 = new System.Windows.Forms.DateTimePicker();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.rsed = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.label2.Name = "label2";
            this.id.Name = "id";
            this.Column1.Name = "Column1";
            this.snf.Name = "snf";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dd1.Name = "dd1";
            this.nesba.Name = "nesba";
            this.dst.Name = "dst";
            this.dv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.id,
                this.Column1,
                this.snf,
                this.dataGridViewTextBoxColumn1,
                this.dd1,
                this.nesba,
                this.dst});
            this.dv.Name = "dv";
            this.dv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_CellClick);
            this.dv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_CellEndEdit);
            this.dv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dv_CellMouseDown);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            this.cod.Name = "cod";
            this.cod.TextChanged += new System.EventHandler(this.cod_TextChanged);
            this.add2TextBox.Name = "add2TextBox";
            this.snfComboBox.Name = "snfComboBox";
            this.snfComboBox.SelectedIndexChanged += new System.EventHandler(this.snfComboBox_SelectedIndexChanged);
            this.serTextBox.Name = "serTextBox";
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.حذفToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.حذفToolStripMenuItem.Name = "حذفToolStripMenuItem";
            this.حذفToolStripMenuItem.Text = "حذف";
            this.حذفToolStripMenuItem.Click += new System.EventHandler(this.حذفToolStripMenuItem_Click);
            this.panel1.Name = "panel1";
            this.dat3.Name = "dat3";
            this.dat4.Name = "dat4";
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            this.rsed.Name = "rsed";
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dv);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.cod);
            this.Controls.Add(this.add2TextBox);
            this.Controls.Add(this.snfComboBox);
            this.Controls.Add(this.serTextBox);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dat3);
            this.Controls.Add(this.dat4);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.rsed);
            this.Name = "esthlak";
            this.Load += new System.EventHandler(this.esthlak_Load);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
