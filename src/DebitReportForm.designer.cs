using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace ObveVel
{
    public class DebitReportForm : System.Windows.Forms.Form
    {
        public static string TimeText;
        public static string StartDateText;
        public static string EndDateText;
        private string id;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dr;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txt1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt2;
        private DevComponents.DotNetBar.LabelX a1;
        private DevComponents.DotNetBar.LabelX a2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX mplg;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX srf;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX a1_1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.DateTimePicker dt;
        private System.Windows.Forms.DataGridView dv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column35;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX baqy;
        private DevComponents.DotNetBar.Controls.TextBoxX wasel;
        private DevComponents.DotNetBar.Controls.TextBoxX safy;

        public DebitReportForm()
        {
            InitializeComponent();
            DataSet accounts = AppHelpers.LoadData2("select 0 as id, N'' as name union all select id, name from Patient order by name");
            if (accounts.Tables.Count > 0)
                dr.DataSource = accounts.Tables[0];
        }

        private void frm_dr_hsab_Load(object sender, EventArgs e)
        {
            TimeText = dr.SelectedIndex.ToString();
            dt.MaxDate = DateTimePicker.MaximumDateTime;
            dt.Value = DateTime.Today;

            fill();
            long sum1 = dv.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToInt64(t.Cells["Column9"].Value));
            long sum2 = dv.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToInt64(t.Cells["Column35"].Value));
            txt1.Text = sum1.ToString("###,###");
            txt2.Text = sum2.ToString("###,###");
            wasel.Text = dv.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToInt64(t.Cells["Column6"].Value)).ToString("###,###");
            if (dt.Value > Convert.ToDateTime(ReportFilterForm.EndDateText)) dt.Value = Convert.ToDateTime(ReportFilterForm.EndDateText);
            dat_balance d_b = new dat_balance();
            d_b.set_id = Convert.ToInt64(dr.SelectedValue.ToString());
            d_b.b = sum1;
            d_b.s = sum2;
            d_b.date = dt.Value.AddDays(-1);
            d_b.calc_balance();
            baqy.Text = d_b.Balance.ToString("N0");
            safy.Text=(sum1 - sum2).ToString("N0");
        }

        private void fill()
        {
            if (Convert.ToInt64(dr.SelectedValue.ToString()) != 0)
            {
                id = dr.SelectedValue.ToString();

                dt.MaxDate = Convert.ToDateTime(ReportFilterForm.EndDateText);
            }
            dv.DataSource = statement(Convert.ToInt64(dr.SelectedValue.ToString()));

            txt1.Text = dv.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToInt64(t.Cells["Column9"].Value)).ToString();
            txt2.Text = dv.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToInt64(t.Cells["Column35"].Value)).ToString();
        }

        /// <summary>
        /// The account's treatments (debit) and payments (credit, received) from the filter's first
        /// to its last day; the filter's item (pyan) keeps 0 treatments, 1 both, 2 payments.
        /// </summary>
        private DataTable statement(long account)
        {
            DataTable t = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter("select id, [date], isnull(price, 0) as b, 0.0 as s, 0.0 as wasel, treatment as byan, N'علاج' as kind from ToothTreatment where patientid = @id and [date] >= @from and [date] < @to and @pyan <> 2"
                + " union all select id, [date], 0.0, isnull(amount, 0), isnull(amount, 0), notes, N'دفعة' from ToothPayment where patientid = @id and [date] >= @from and [date] < @to and @pyan <> 0 order by [date]", Program.ConSTR))
            {
                da.SelectCommand.Parameters.AddWithValue("@id", account);
                da.SelectCommand.Parameters.AddWithValue("@from", Convert.ToDateTime(ReportFilterForm.StartDateText));
                da.SelectCommand.Parameters.AddWithValue("@to", Convert.ToDateTime(ReportFilterForm.EndDateText).AddDays(1));
                da.SelectCommand.Parameters.AddWithValue("@pyan", Convert.ToInt32(ReportFilterForm.pyan));
                da.Fill(t);
            }
            return t;
        }

        private void dr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsHandleCreated)
                frm_dr_hsab_Load(sender, e);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }


        private void buttonX3_Click(object sender, EventArgs e)
        {
            TimeText = dr.SelectedIndex.ToString();
        }

        private void dv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            AppHelpers.SelectedId = Convert.ToDecimal(dv.CurrentRow.Cells[0].Value.ToString());
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void txt1_TextChanged(object sender, EventArgs e)
        {
        }

        private void txt2_TextChanged(object sender, EventArgs e)
        {
            if (txt2.Text == "") return;
            int myi = txt2.Text.Length;
            if (myi > 3)
            {
                txt2.Text = Convert.ToInt64(txt2.Text.Replace(",", "")).ToString("###,###");
                txt2.SelectionStart = txt2.Text.Length;
            }
            else
            {
                txt2.Text = Convert.ToInt64(txt2.Text.Replace(",", "")).ToString();
                txt2.SelectionStart = txt2.Text.Length;
            }
        }

        private void txt2_TextChanged_1(object sender, EventArgs e)
        {
            double r = txt1.Text.ParseToDouble() - txt2.Text.ParseToDouble();
            mplg.Text = r.ToString();
        }

        private void dt_ValueChanged(object sender, EventArgs e)
        {
            txt1.Text = dv.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToInt64(t.Cells["Column9"].Value)).ToString();
            txt2.Text = dv.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToInt64(t.Cells["Column35"].Value)).ToString();
        }

        private void mplg_TextChanged(object sender, EventArgs e)
        {
            if (mplg.Text == "") return;

                mplg.Text = Convert.ToInt64(mplg.Text.Replace(",", "")).ToString("###,###");
                mplg.SelectionStart = mplg.Text.Length;
           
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
            this.dr = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.txt1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.a1 = new DevComponents.DotNetBar.LabelX();
            this.a2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.mplg = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.srf = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.a1_1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.dt = new System.Windows.Forms.DateTimePicker();
            this.dv = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.baqy = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.wasel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.safy = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            this.labelX10.Location = new System.Drawing.Point(12, 15);
            this.labelX10.Size = new System.Drawing.Size(60, 23);
            this.labelX10.Text = "المريض";
            this.dr.DisplayMember = "name";
            this.dr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dr.Location = new System.Drawing.Point(76, 12);
            this.dr.Size = new System.Drawing.Size(220, 23);
            this.dr.ValueMember = "id";
            this.dr.SelectedIndexChanged += new System.EventHandler(this.dr_SelectedIndexChanged);
            this.labelX2.Location = new System.Drawing.Point(306, 15);
            this.labelX2.Size = new System.Drawing.Size(60, 23);
            this.labelX2.Text = "حتى تاريخ";
            this.dt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt.Location = new System.Drawing.Point(370, 12);
            this.dt.Size = new System.Drawing.Size(120, 23);
            this.buttonX3.Location = new System.Drawing.Point(500, 9);
            this.buttonX3.Size = new System.Drawing.Size(90, 29);
            this.buttonX3.Text = "اختيار";
            this.buttonX1.Location = new System.Drawing.Point(600, 9);
            this.buttonX1.Size = new System.Drawing.Size(90, 29);
            this.buttonX1.Text = "موافق";
            this.dv.AllowUserToAddRows = false;
            this.dv.AutoGenerateColumns = false;
            this.dv.Location = new System.Drawing.Point(12, 46);
            this.dv.ReadOnly = true;
            this.dv.Size = new System.Drawing.Size(760, 300);
            this.Column1.DataPropertyName = "id";
            this.Column1.HeaderText = "الرقم";
            this.Column2.DataPropertyName = "date";
            this.Column2.HeaderText = "التاريخ";
            this.Column9.DataPropertyName = "b";
            this.Column9.HeaderText = "مدين";
            this.Column35.DataPropertyName = "s";
            this.Column35.HeaderText = "دائن";
            this.Column6.DataPropertyName = "wasel";
            this.Column6.HeaderText = "المقبوض";
            this.Column7.DataPropertyName = "byan";
            this.Column7.HeaderText = "البيان";
            this.Column8.DataPropertyName = "kind";
            this.Column8.HeaderText = "النوع";
            this.a1.Location = new System.Drawing.Point(12, 357);
            this.a1.Size = new System.Drawing.Size(60, 23);
            this.a1.Text = "مدين";
            this.txt1.Location = new System.Drawing.Point(76, 354);
            this.txt1.ReadOnly = true;
            this.txt1.Size = new System.Drawing.Size(110, 23);
            this.a2.Location = new System.Drawing.Point(196, 357);
            this.a2.Size = new System.Drawing.Size(60, 23);
            this.a2.Text = "دائن";
            this.txt2.Location = new System.Drawing.Point(260, 354);
            this.txt2.ReadOnly = true;
            this.txt2.Size = new System.Drawing.Size(110, 23);
            this.labelX4.Location = new System.Drawing.Point(380, 357);
            this.labelX4.Size = new System.Drawing.Size(60, 23);
            this.labelX4.Text = "المقبوض";
            this.wasel.Location = new System.Drawing.Point(444, 354);
            this.wasel.ReadOnly = true;
            this.wasel.Size = new System.Drawing.Size(110, 23);
            this.labelX5.Location = new System.Drawing.Point(12, 389);
            this.labelX5.Size = new System.Drawing.Size(90, 23);
            this.labelX5.Text = "الرصيد السابق";
            this.baqy.Location = new System.Drawing.Point(106, 386);
            this.baqy.ReadOnly = true;
            this.baqy.Size = new System.Drawing.Size(110, 23);
            this.labelX6.Location = new System.Drawing.Point(226, 389);
            this.labelX6.Size = new System.Drawing.Size(60, 23);
            this.labelX6.Text = "الصافي";
            this.safy.Location = new System.Drawing.Point(290, 386);
            this.safy.ReadOnly = true;
            this.safy.Size = new System.Drawing.Size(110, 23);
            this.labelX3.Location = new System.Drawing.Point(410, 389);
            this.labelX3.Size = new System.Drawing.Size(60, 23);
            this.labelX3.Text = "الفرق";
            this.mplg.Location = new System.Drawing.Point(474, 386);
            this.mplg.ReadOnly = true;
            this.mplg.Size = new System.Drawing.Size(110, 23);
            this.labelX1.Visible = false;
            this.srf.Visible = false;
            this.a1_1.Visible = false;
            this.dr.Name = "dr";
            this.labelX10.Name = "labelX10";
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            this.txt1.Name = "txt1";
            this.txt1.TextChanged += new System.EventHandler(this.txt1_TextChanged);
            this.txt2.Name = "txt2";
            this.txt2.TextChanged += new System.EventHandler(this.txt2_TextChanged);
            this.txt2.TextChanged += new System.EventHandler(this.txt2_TextChanged_1);
            this.a1.Name = "a1";
            this.a2.Name = "a2";
            this.labelX3.Name = "labelX3";
            this.mplg.Name = "mplg";
            this.mplg.TextChanged += new System.EventHandler(this.mplg_TextChanged);
            this.labelX1.Name = "labelX1";
            this.srf.Name = "srf";
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.a1_1.Name = "a1_1";
            this.labelX2.Name = "labelX2";
            this.dt.Name = "dt";
            this.dt.ValueChanged += new System.EventHandler(this.dt_ValueChanged);
            this.Column1.Name = "Column1";
            this.Column2.Name = "Column2";
            this.Column9.Name = "Column9";
            this.Column35.Name = "Column35";
            this.Column6.Name = "Column6";
            this.Column7.Name = "Column7";
            this.Column8.Name = "Column8";
            this.dv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.Column1,
                this.Column2,
                this.Column9,
                this.Column35,
                this.Column6,
                this.Column7,
                this.Column8});
            this.dv.Name = "dv";
            this.dv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_CellDoubleClick);
            this.labelX4.Name = "labelX4";
            this.labelX5.Name = "labelX5";
            this.labelX6.Name = "labelX6";
            this.baqy.Name = "baqy";
            this.wasel.Name = "wasel";
            this.safy.Name = "safy";
            this.Controls.Add(this.dr);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.txt2);
            this.Controls.Add(this.a1);
            this.Controls.Add(this.a2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.mplg);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.srf);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.a1_1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.dt);
            this.Controls.Add(this.dv);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.baqy);
            this.Controls.Add(this.wasel);
            this.Controls.Add(this.safy);
            this.ClientSize = new System.Drawing.Size(784, 422);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "كشف حساب مريض";
            this.Name = "DebitReportForm";
            this.Load += new System.EventHandler(this.frm_dr_hsab_Load);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
