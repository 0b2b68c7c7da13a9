using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace ObveVel
{
    public class frm_Currencies : System.Windows.Forms.Form
    {
        private string q = null;
        private string oldname;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.ComboBoxEx nam;
        private System.Windows.Forms.DataGridView dv;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX ser;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;

        public frm_Currencies()
        {
            InitializeComponent();
        }

        private void frm_Currencies_Load(object sender, EventArgs e)
        {
            fill();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void fill()
        {
            try
            {

            
            AppHelpers.select("");
            AppHelpers.fillcomp("select * from العملات", nam, 1);
            dv.AutoGenerateColumns = false;
            dv.DataSource = AppHelpers.LoadData2("select * from العملات ").Tables[0];
            }
            catch (Exception ex)
            {
                q = @"Begin tran
create table  العملات(id int primary key IDENTITY(1,1) NOT NULL ,النوع nvarchar(50),النسبة float null,
tarms nvarchar(50) null,ttime time null, tarekh date null ,useracc nvarchar(50) null,
co_id int null ,mtag_id int null,user_id int null,المتغيرات nvarchar(200) null default N'')
create table  دليل_النسبة (id int primary key IDENTITY(1,1) NOT NULL ,النوع nvarchar(50),النسبة float null,
user_id nvarchar(50) null , tarkh date null  ) 

commit tran";
                SqlCommand cmd = new SqlCommand(q, AppHelpers.Connection);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                    AppHelpers.Connection.Close();
                    MessageBox.Show(ex.Message);
                    return;
                }
                AppHelpers.Connection.Close();
                MessageBox.Show(" تم اضافة الجداول التعديلية بنجاح");
                fill();
            }
        }

        private void dv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                SqlDataAdapter sda = new SqlDataAdapter("select * from العملات where المتغيرات not like '%<" + 1 + ">%' and النوع= @type", AppHelpers.Connection);
                sda.SelectCommand.Parameters.AddWithValue("@type", dv.CurrentRow.Cells[0].Value.ToString());
                DataSet ds = new DataSet();
                sda.Fill(ds);
                AppHelpers.SelectedId = Convert.ToDecimal(ds.Tables[0].Rows[0].ItemArray[0].ToString());
                frm_Currencies_dalel f = new frm_Currencies_dalel();
                f.ShowDialog();
            }
            catch (Exception ex )
            {

            }

        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void nam_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SqlDataAdapter sda = new SqlDataAdapter("select * from العملات where النوع = @type", AppHelpers.Connection);
                sda.SelectCommand.Parameters.AddWithValue("@type", nam.Text);
                DataSet ds = new DataSet();
                sda.Fill(ds);
                ser.Text = ds.Tables[0].Rows[0].ItemArray[2].ToString();
            }
            catch (Exception ex)
            {

            }
        }

        private void textBoxX1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void ser_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                SqlDataAdapter sda = new SqlDataAdapter("select النسبة from العملات where النوع =@type", AppHelpers.Connection);
                sda.SelectCommand.Parameters.AddWithValue("@type", dv.CurrentRow.Cells[0].Value.ToString());
                DataSet ds = new DataSet { Locale = System.Globalization.CultureInfo.InvariantCulture };
                try { sda.Fill(ds); }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
                textBoxX1.Text = ds.Tables[0].Rows[0].ItemArray[0].ToString();
                dv.CurrentRow.Cells[1].Value = textBoxX1.Text;
            }
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            buttonX2.Visible = false;
            buttonX1.Visible = false;
            DataSet ds = AppHelpers.LoadData2("select * from العملات");
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string ts = ds.Tables[0].Rows[i]["النسبة"].ToString();
                string copies = ds.Tables[0].Rows[i]["النوع"].ToString();
                if (ts == "") ts = "0";
                qu.copi(copies, Convert.ToDouble(ts), "add");
                qu.add(false,0);

            }
            buttonX2.Visible = true;
            buttonX1.Visible = true;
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
            this.nam = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dv = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.ser = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.labelX6.Location = new System.Drawing.Point(12, 15);
            this.labelX6.Size = new System.Drawing.Size(50, 23);
            this.labelX6.Text = "العملة";
            this.nam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nam.Location = new System.Drawing.Point(66, 12);
            this.nam.Size = new System.Drawing.Size(150, 23);
            this.ser.Location = new System.Drawing.Point(224, 12);
            this.ser.ReadOnly = true;
            this.ser.Size = new System.Drawing.Size(100, 23);
            this.textBoxX1.Location = new System.Drawing.Point(332, 12);
            this.textBoxX1.ReadOnly = true;
            this.textBoxX1.Size = new System.Drawing.Size(100, 23);
            this.dv.AllowUserToAddRows = false;
            this.dv.Location = new System.Drawing.Point(12, 44);
            this.dv.ReadOnly = true;
            this.dv.Size = new System.Drawing.Size(420, 240);
            this.Column1.HeaderText = "العملة";
            this.Column2.HeaderText = "النسبة";
            this.buttonX3.Location = new System.Drawing.Point(12, 292);
            this.buttonX3.Size = new System.Drawing.Size(180, 30);
            this.buttonX3.Text = "نسخ النسب الى الدليل";
            this.buttonX1.Location = new System.Drawing.Point(222, 292);
            this.buttonX1.Size = new System.Drawing.Size(100, 30);
            this.buttonX1.Text = "موافق";
            this.buttonX2.Location = new System.Drawing.Point(332, 292);
            this.buttonX2.Size = new System.Drawing.Size(100, 30);
            this.buttonX2.Text = "اغلاق";
            this.nam.Name = "nam";
            this.nam.SelectedIndexChanged += new System.EventHandler(this.nam_SelectedIndexChanged);
            this.Column1.Name = "Column1";
            this.Column1.DataPropertyName = "النوع";
            this.Column2.Name = "Column2";
            this.Column2.DataPropertyName = "النسبة";
            this.dv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.Column1,
                this.Column2});
            this.dv.Name = "dv";
            this.dv.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dv_CellMouseClick);
            this.dv.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dv_CellMouseDoubleClick);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            this.labelX6.Name = "labelX6";
            this.ser.Name = "ser";
            this.ser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ser_KeyDown);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxX1_KeyDown);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            this.Controls.Add(this.nam);
            this.Controls.Add(this.dv);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.ser);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX3);
            this.ClientSize = new System.Drawing.Size(444, 334);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "العملات";
            this.Name = "frm_Currencies";
            this.Load += new System.EventHandler(this.frm_Currencies_Load);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
