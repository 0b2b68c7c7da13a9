using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;

namespace ObveVel
{
    public class ReportFilterForm : System.Windows.Forms.Form
    {
        public static string StartDateText;
        public static string EndDateText;
        public static string pyan;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private System.Windows.Forms.DateTimePicker dat1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.DateTimePicker dat2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBox2;
        private DevComponents.DotNetBar.LabelX labelX2;

        public ReportFilterForm()
        {
            InitializeComponent();
        }

        private void egraa_Load(object sender, EventArgs e)
        {
            comboBox2.SelectedIndex = 1;
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            StartDateText = dat1.Value.ToString("yyyy/MM/dd");
            EndDateText = dat2.Value.ToString("yyyy/MM/dd");
            pyan = comboBox2.SelectedIndex.ToString();
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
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
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.dat1 = new System.Windows.Forms.DateTimePicker();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dat2 = new System.Windows.Forms.DateTimePicker();
            this.comboBox2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            this.labelX5.Location = new System.Drawing.Point(12, 15);
            this.labelX5.Size = new System.Drawing.Size(50, 23);
            this.labelX5.Text = "من";
            this.dat1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dat1.Location = new System.Drawing.Point(66, 12);
            this.dat1.Size = new System.Drawing.Size(140, 23);
            this.labelX1.Location = new System.Drawing.Point(12, 47);
            this.labelX1.Size = new System.Drawing.Size(50, 23);
            this.labelX1.Text = "الى";
            this.dat2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dat2.Location = new System.Drawing.Point(66, 44);
            this.dat2.Size = new System.Drawing.Size(140, 23);
            this.labelX2.Location = new System.Drawing.Point(12, 79);
            this.labelX2.Size = new System.Drawing.Size(50, 23);
            this.labelX2.Text = "البيان";
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Items.AddRange(new object[] {
            "العلاجات",
            "الكل",
            "المدفوعات"});
            this.comboBox2.Location = new System.Drawing.Point(66, 76);
            this.comboBox2.Size = new System.Drawing.Size(140, 23);
            this.buttonX4.Location = new System.Drawing.Point(66, 110);
            this.buttonX4.Size = new System.Drawing.Size(140, 30);
            this.buttonX4.Text = "موافق";
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            this.dat1.Name = "dat1";
            this.labelX5.Name = "labelX5";
            this.labelX1.Name = "labelX1";
            this.dat2.Name = "dat2";
            this.comboBox2.Name = "comboBox2";
            this.labelX2.Name = "labelX2";
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.dat1);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.dat2);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.labelX2);
            this.ClientSize = new System.Drawing.Size(224, 152);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "كشف حساب";
            this.Name = "ReportFilterForm";
            this.Load += new System.EventHandler(this.egraa_Load);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
