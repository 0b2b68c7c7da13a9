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
        private System.Windows.Forms.Label lblSer;
        private System.Windows.Forms.Label lblAdd2;
        private System.Windows.Forms.Label lblCod;
        private System.Windows.Forms.Label lblSnf;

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
                AppHelpers.SelectedId = Convert.ToDecimal(dv.CurrentRow.Cells[0].Value);
                esthlak_edit f = new esthlak_edit();
                f.ShowDialog();
                fill();
                after_order.men(dv, cod);
                rsed.Text = dv.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["Column1"].Value)).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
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
            AppHelpers.SelectedId = Convert.ToDecimal(dv.CurrentRow.Cells[0].Value);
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
            this.lblSer = new System.Windows.Forms.Label();
            this.lblAdd2 = new System.Windows.Forms.Label();
            this.lblCod = new System.Windows.Forms.Label();
            this.lblSnf = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.lblSer.Location = new System.Drawing.Point(12, 15);
            this.lblSer.Size = new System.Drawing.Size(40, 23);
            this.lblSer.Text = "بحث";
            this.serTextBox.Location = new System.Drawing.Point(56, 12);
            this.serTextBox.Size = new System.Drawing.Size(140, 23);
            this.lblAdd2.Location = new System.Drawing.Point(204, 15);
            this.lblAdd2.Size = new System.Drawing.Size(40, 23);
            this.lblAdd2.Text = "الجهة";
            this.add2TextBox.Location = new System.Drawing.Point(248, 12);
            this.add2TextBox.Size = new System.Drawing.Size(110, 23);
            this.lblCod.Location = new System.Drawing.Point(366, 15);
            this.lblCod.Size = new System.Drawing.Size(40, 23);
            this.lblCod.Text = "الكود";
            this.cod.Location = new System.Drawing.Point(410, 12);
            this.cod.Size = new System.Drawing.Size(70, 23);
            this.lblSnf.Location = new System.Drawing.Point(488, 15);
            this.lblSnf.Size = new System.Drawing.Size(40, 23);
            this.lblSnf.Text = "الصنف";
            this.snfComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.snfComboBox.Location = new System.Drawing.Point(532, 12);
            this.snfComboBox.Size = new System.Drawing.Size(130, 23);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(670, 12);
            this.dateTimePicker1.ShowCheckBox = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(140, 23);
            this.buttonX1.Location = new System.Drawing.Point(818, 9);
            this.buttonX1.Size = new System.Drawing.Size(80, 29);
            this.buttonX1.Text = "بحث";
            this.dv.AllowUserToAddRows = false;
            this.dv.Location = new System.Drawing.Point(12, 46);
            this.dv.Size = new System.Drawing.Size(886, 380);
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "الرقم";
            this.id.ReadOnly = true;
            this.Column1.DataPropertyName = "mplg";
            this.Column1.HeaderText = "المبلغ";
            this.snf.DataPropertyName = "snf";
            this.snf.HeaderText = "الصنف";
            this.dataGridViewTextBoxColumn1.DataPropertyName = "byan";
            this.dataGridViewTextBoxColumn1.HeaderText = "البيان";
            this.dd1.DataPropertyName = "dd";
            this.dd1.HeaderText = "العدد";
            this.nesba.DataPropertyName = "nesba";
            this.nesba.HeaderText = "النسبة";
            this.dst.DataPropertyName = "dst";
            this.dst.HeaderText = "الجهة";
            this.label2.Location = new System.Drawing.Point(12, 437);
            this.label2.Size = new System.Drawing.Size(60, 23);
            this.label2.Text = "الاجمالي";
            this.rsed.Location = new System.Drawing.Point(76, 434);
            this.rsed.ReadOnly = true;
            this.rsed.Size = new System.Drawing.Size(140, 23);
            this.panel1.Visible = false;
            this.dat3.Visible = false;
            this.dat4.Visible = false;
            this.buttonX3.Visible = false;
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
            this.Controls.Add(this.lblSer);
            this.Controls.Add(this.lblAdd2);
            this.Controls.Add(this.lblCod);
            this.Controls.Add(this.lblSnf);
            this.ClientSize = new System.Drawing.Size(910, 470);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "الاستهلاك اليومي";
            this.Name = "esthlak";
            this.Load += new System.EventHandler(this.esthlak_Load);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
