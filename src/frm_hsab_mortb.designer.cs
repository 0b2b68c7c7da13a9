using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace ObveVel
{
    public class frm_hsab_mortb : System.Windows.Forms.Form
    {
        public static string TimeText = "0";
        private string mortb_id;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.TextBoxX txt1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt2;
        private DevComponents.DotNetBar.LabelX a1;
        private DevComponents.DotNetBar.LabelX a2;
        private DevComponents.DotNetBar.Controls.TextBoxX mplg;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX srf;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.DateTimePicker dat;
        private DevComponents.DotNetBar.LabelX labelX1;

        public frm_hsab_mortb()
        {
            InitializeComponent();
        }

        private void frm_hsab_mortb_Load(object sender, EventArgs e)
        {
            mortb_id = mp.dvmrz.CurrentRow.Cells["Column13"].Value.ToString();
            txt1.Text = mp.dvmrz.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToInt64(t.Cells["Column7"].Value)).ToString();
            txt2.Text = mp.dvmrz.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToInt64(t.Cells["Column15"].Value)).ToString();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            TimeText = "1";
            dat.Text = dat.Text == "" ? DateTime.Now.ToString() : dat.Text;
            if (AppHelpers.Connection.State == ConnectionState.Closed) AppHelpers.Connection.Open();
            SqlCmd c = new SqlCmd();
            c.add_hsbat_mortb(new hsabat_mortb { mortb_id = Convert.ToInt64(mortb_id), from_date = Convert.ToDateTime(dat.Text) });
        }

        private void denar_TextChanged(object sender, EventArgs e)
        {
            texthttt2.dar2(new hsabat_mortb { mortb_id = Convert.ToInt64(mortb_id), id = Convert.ToInt64(mp.dvmrz1.CurrentRow.Cells["Column30"].Value),dena= (Convert.ToDouble(txt1.Text) - Convert.ToDouble(txt2.Text)) });
            if (AppHelpers.Connection.State == ConnectionState.Closed) AppHelpers.Connection.Open();
             string text = "select (له-لم-الخصم) mkafaa,(له-لم) m,المخزن from hsab where  رقم_المرتب =@mortb_id ";
            SqlCommand sq = new SqlCommand(text, AppHelpers.Connection);
            sq.Parameters.AddWithValue("@mortb_id", Convert.ToInt64(mortb_id));
            double tt = 0;
            long m = 0;
            double store = 0;
            bool found;
            using (SqlDataReader d = sq.ExecuteReader())
            {
                found = d.Read();
                if (found)
                {
                    tt = Convert.ToDouble(d.GetValue(d.GetOrdinal("mkafaa")));
                    m = Convert.ToInt64(d.GetValue(d.GetOrdinal("m")));
                    store = Convert.ToDouble(d.GetValue(d.GetOrdinal("المخزن")));
                }
            }
            if (found == true)
            {
                double denar = Convert.ToDouble(mplg.Text);
                string text1 = "update hsab set لم=@denar  where  رقم_المرتب =@mortb_id ";
                sq = new SqlCommand(text1, AppHelpers.Connection);
                sq.Parameters.AddWithValue("@denar", denar);
                sq.Parameters.AddWithValue("@mortb_id", Convert.ToInt64(mortb_id));
                sq.ExecuteNonQuery();

                sq = new SqlCommand("update hsab set المستحق= @tt - @denar where  رقم_المرتب =@mortb_id", AppHelpers.Connection);
                sq.Parameters.AddWithValue("@tt", tt);
                sq.Parameters.AddWithValue("@denar", denar);
                sq.Parameters.AddWithValue("@mortb_id", Convert.ToInt64(mortb_id));
                sq.ExecuteNonQuery();
                sq = new SqlCommand("update hsab set المخزن = (@m - @denar) - @tt where رقم_المرتب =@mortb_id and @store > @tt", AppHelpers.Connection);
                sq.Parameters.AddWithValue("@m", m);
                sq.Parameters.AddWithValue("@denar", denar);
                sq.Parameters.AddWithValue("@tt", tt);
                sq.Parameters.AddWithValue("@mortb_id", Convert.ToInt64(mortb_id));
                sq.Parameters.AddWithValue("@store", store);
                sq.ExecuteNonQuery();
            }
            AppHelpers.Connection.Close();
        }

        private void txt2_TextChanged(object sender, EventArgs e)
        {
            mplg.Text = (Convert.ToInt64(txt1.Text) - Convert.ToInt64(txt2.Text)).ToString();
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
            this.txt1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.a1 = new DevComponents.DotNetBar.LabelX();
            this.a2 = new DevComponents.DotNetBar.LabelX();
            this.mplg = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.srf = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.dat = new System.Windows.Forms.DateTimePicker();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Size = new System.Drawing.Size(300, 23);
            this.labelX1.Text = "تسوية حساب المرتب";
            this.a1.Location = new System.Drawing.Point(12, 45);
            this.a1.Size = new System.Drawing.Size(90, 23);
            this.a1.Text = "المستحق";
            this.txt1.Location = new System.Drawing.Point(108, 42);
            this.txt1.ReadOnly = true;
            this.txt1.Size = new System.Drawing.Size(150, 23);
            this.a2.Location = new System.Drawing.Point(12, 77);
            this.a2.Size = new System.Drawing.Size(90, 23);
            this.a2.Text = "الخصم";
            this.txt2.Location = new System.Drawing.Point(108, 74);
            this.txt2.ReadOnly = true;
            this.txt2.Size = new System.Drawing.Size(150, 23);
            this.labelX2.Location = new System.Drawing.Point(12, 109);
            this.labelX2.Size = new System.Drawing.Size(90, 23);
            this.labelX2.Text = "الصافي";
            this.mplg.Location = new System.Drawing.Point(108, 106);
            this.mplg.ReadOnly = true;
            this.mplg.Size = new System.Drawing.Size(150, 23);
            this.srf.Visible = false;
            this.labelX5.Location = new System.Drawing.Point(12, 141);
            this.labelX5.Size = new System.Drawing.Size(90, 23);
            this.labelX5.Text = "من تاريخ";
            this.dat.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dat.Location = new System.Drawing.Point(108, 138);
            this.dat.Size = new System.Drawing.Size(150, 23);
            this.buttonX3.Location = new System.Drawing.Point(108, 172);
            this.buttonX3.Size = new System.Drawing.Size(150, 30);
            this.buttonX3.Text = "حفظ التسوية";
            this.txt1.Name = "txt1";
            this.txt2.Name = "txt2";
            this.txt2.TextChanged += new System.EventHandler(this.txt2_TextChanged);
            this.a1.Name = "a1";
            this.a2.Name = "a2";
            this.mplg.Name = "mplg";
            this.mplg.TextChanged += new System.EventHandler(this.denar_TextChanged);
            this.labelX2.Name = "labelX2";
            this.srf.Name = "srf";
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            this.labelX5.Name = "labelX5";
            this.dat.Name = "dat";
            this.labelX1.Name = "labelX1";
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.txt2);
            this.Controls.Add(this.a1);
            this.Controls.Add(this.a2);
            this.Controls.Add(this.mplg);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.srf);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.dat);
            this.Controls.Add(this.labelX1);
            this.ClientSize = new System.Drawing.Size(324, 214);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تسوية المرتب";
            this.Name = "frm_hsab_mortb";
            this.Load += new System.EventHandler(this.frm_hsab_mortb_Load);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
