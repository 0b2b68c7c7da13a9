using System.ComponentModel;
using System.Windows.Forms;

namespace ObveVel
{
    public partial class frm_recall : global::DevComponents.DotNetBar.Office2007Form
    {
        public frm_recall()
        {
            InitializeComponent();
        }

        private IContainer components = null;
        private TextBox nots;
        private PictureBox snh;
        private global::DevComponents.DotNetBar.LabelX labelX6;
        private global::DevComponents.DotNetBar.LabelX labelX2;
        private global::DevComponents.DotNetBar.ButtonX buttonX3;
        private global::DevComponents.DotNetBar.LabelX labelX1;
        private global::DevComponents.DotNetBar.LabelX labelX3;
        private DateTimePicker dat;
        private TextBox textBox1;
        private global::DevComponents.DotNetBar.LabelX labelX4;
        private TextBox textBox2;
        private global::DevComponents.DotNetBar.LabelX labelX5;
        private TextBox Procedure;
        private global::DevComponents.DotNetBar.ButtonX buttonX1;
        public static string nam;
        public static string img;
        public static string pr;
        public static string dr;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.Procedure = new TextBox();
            this.dat = new DateTimePicker();
            this.nots = new TextBox();
            this.snh = new PictureBox();
            this.buttonX1 = new global::DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new global::DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new global::DevComponents.DotNetBar.LabelX();
            this.labelX2 = new global::DevComponents.DotNetBar.LabelX();
            this.labelX3 = new global::DevComponents.DotNetBar.LabelX();
            this.labelX4 = new global::DevComponents.DotNetBar.LabelX();
            this.labelX5 = new global::DevComponents.DotNetBar.LabelX();
            this.labelX6 = new global::DevComponents.DotNetBar.LabelX();
            ((ISupportInitialize)(this.snh)).BeginInit();
            this.SuspendLayout();
            this.textBox1.Location = new System.Drawing.Point(180, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(200, 24);
            this.labelX1.Location = new System.Drawing.Point(386, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 24);
            this.labelX1.Text = "المريض";
            this.textBox2.Location = new System.Drawing.Point(180, 44);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(200, 24);
            this.labelX2.Location = new System.Drawing.Point(386, 44);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 24);
            this.labelX2.Text = "الطبيب";
            this.Procedure.Location = new System.Drawing.Point(180, 76);
            this.Procedure.Name = "Procedure";
            this.Procedure.Size = new System.Drawing.Size(200, 24);
            this.labelX3.Location = new System.Drawing.Point(386, 76);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 24);
            this.labelX3.Text = "الإجراء";
            this.dat.Location = new System.Drawing.Point(180, 108);
            this.dat.Name = "dat";
            this.dat.Size = new System.Drawing.Size(200, 24);
            this.labelX4.Location = new System.Drawing.Point(386, 108);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(80, 24);
            this.labelX4.Text = "موعد المراجعة";
            this.nots.Location = new System.Drawing.Point(180, 140);
            this.nots.Multiline = true;
            this.nots.Name = "nots";
            this.nots.Size = new System.Drawing.Size(200, 80);
            this.labelX5.Location = new System.Drawing.Point(386, 140);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 24);
            this.labelX5.Text = "ملاحظات";
            this.snh.Location = new System.Drawing.Point(12, 12);
            this.snh.Name = "snh";
            this.snh.Size = new System.Drawing.Size(150, 150);
            this.snh.SizeMode = PictureBoxSizeMode.Zoom;
            this.labelX6.Location = new System.Drawing.Point(12, 166);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(150, 24);
            this.labelX6.Text = "الصورة";
            this.buttonX1.Location = new System.Drawing.Point(280, 232);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(100, 28);
            this.buttonX1.Text = "حفظ";
            this.buttonX3.Location = new System.Drawing.Point(170, 232);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(100, 28);
            this.buttonX3.Text = "إغلاق";
            this.ClientSize = new System.Drawing.Size(478, 272);
            this.Controls.AddRange(new Control[] {
                this.labelX1, this.textBox1, this.labelX2, this.textBox2, this.labelX3, this.Procedure, this.labelX4,
                this.dat, this.labelX5, this.nots, this.snh, this.labelX6, this.buttonX1, this.buttonX3});
            this.Name = "frm_recall";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "المراجعة";
            ((ISupportInitialize)(this.snh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
