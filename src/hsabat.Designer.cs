using System.ComponentModel;
using System.Windows.Forms;

namespace ObveVel
{
    public partial class hsabat : global::DevComponents.DotNetBar.Office2007Form
    {
        public hsabat()
        {
            InitializeComponent();
        }

        private IContainer components = null;
        private global::DevComponents.DotNetBar.ButtonX buttonX3;
        private global::System.Windows.Forms.DateTimePicker dt2;
        private global::System.Windows.Forms.DateTimePicker dt1;
        private global::DevComponents.DotNetBar.LabelX labelX8;
        private global::DevComponents.DotNetBar.LabelX labelX5;
        private global::DevComponents.DotNetBar.LabelX labelX1;
        private global::DevComponents.DotNetBar.LabelX labelX4;
        private global::DevComponents.DotNetBar.LabelX labelX2;
        private Label dr;
        private global::DevComponents.DotNetBar.PanelEx panelEx1;
        private global::DevComponents.DotNetBar.LabelX labelX7;
        private global::DevComponents.DotNetBar.ButtonX buttonX1;
        public static string d1;
        public static string d2;
        private global::DevComponents.DotNetBar.LabelX labelX3;
        private Label label1;
        private Label label2;
        private global::DevComponents.DotNetBar.LabelX labelX6;
        private Label label3;
        private Button button1;
        private global::DevComponents.DotNetBar.LabelX labelX9;
        private Label laps;
        private Label label4;
        private Label label5;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dt1 = new DateTimePicker();
            this.dt2 = new DateTimePicker();
            this.buttonX1 = new global::DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new global::DevComponents.DotNetBar.ButtonX();
            this.button1 = new Button();
            this.panelEx1 = new global::DevComponents.DotNetBar.PanelEx();
            this.dr = new Label();
            this.laps = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.labelX1 = new global::DevComponents.DotNetBar.LabelX();
            this.labelX2 = new global::DevComponents.DotNetBar.LabelX();
            this.labelX3 = new global::DevComponents.DotNetBar.LabelX();
            this.labelX4 = new global::DevComponents.DotNetBar.LabelX();
            this.labelX5 = new global::DevComponents.DotNetBar.LabelX();
            this.labelX6 = new global::DevComponents.DotNetBar.LabelX();
            this.labelX7 = new global::DevComponents.DotNetBar.LabelX();
            this.labelX8 = new global::DevComponents.DotNetBar.LabelX();
            this.labelX9 = new global::DevComponents.DotNetBar.LabelX();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            this.dt1.Location = new System.Drawing.Point(220, 12);
            this.dt1.Name = "dt1";
            this.dt1.Size = new System.Drawing.Size(160, 24);
            this.labelX1.Location = new System.Drawing.Point(386, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 24);
            this.labelX1.Text = "من";
            this.dt2.Location = new System.Drawing.Point(220, 44);
            this.dt2.Name = "dt2";
            this.dt2.Size = new System.Drawing.Size(160, 24);
            this.labelX2.Location = new System.Drawing.Point(386, 44);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 24);
            this.labelX2.Text = "إلى";
            this.buttonX1.Location = new System.Drawing.Point(12, 12);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(100, 28);
            this.buttonX1.Text = "عرض";
            this.button1.Location = new System.Drawing.Point(12, 44);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 28);
            this.button1.Text = "طباعة";
            this.buttonX3.Location = new System.Drawing.Point(12, 76);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(100, 28);
            this.buttonX3.Text = "إغلاق";
            // panelEx1: the figures, each under its caption
            this.labelX3.Location = new System.Drawing.Point(346, 8);
            this.labelX3.Size = new System.Drawing.Size(100, 24);
            this.labelX3.Text = "الطبيب";
            this.dr.Location = new System.Drawing.Point(180, 8);
            this.dr.Size = new System.Drawing.Size(160, 24);
            this.labelX4.Location = new System.Drawing.Point(346, 36);
            this.labelX4.Size = new System.Drawing.Size(100, 24);
            this.labelX4.Text = "المعمل";
            this.laps.Location = new System.Drawing.Point(180, 36);
            this.laps.Size = new System.Drawing.Size(160, 24);
            this.labelX5.Location = new System.Drawing.Point(346, 64);
            this.labelX5.Size = new System.Drawing.Size(100, 24);
            this.labelX5.Text = "الإجمالي";
            this.label1.Location = new System.Drawing.Point(180, 64);
            this.label1.Size = new System.Drawing.Size(160, 24);
            this.labelX6.Location = new System.Drawing.Point(346, 92);
            this.labelX6.Size = new System.Drawing.Size(100, 24);
            this.labelX6.Text = "الواصل";
            this.label2.Location = new System.Drawing.Point(180, 92);
            this.label2.Size = new System.Drawing.Size(160, 24);
            this.labelX7.Location = new System.Drawing.Point(346, 120);
            this.labelX7.Size = new System.Drawing.Size(100, 24);
            this.labelX7.Text = "الباقي";
            this.label3.Location = new System.Drawing.Point(180, 120);
            this.label3.Size = new System.Drawing.Size(160, 24);
            this.labelX8.Location = new System.Drawing.Point(346, 148);
            this.labelX8.Size = new System.Drawing.Size(100, 24);
            this.labelX8.Text = "المصروفات";
            this.label4.Location = new System.Drawing.Point(180, 148);
            this.label4.Size = new System.Drawing.Size(160, 24);
            this.labelX9.Location = new System.Drawing.Point(346, 176);
            this.labelX9.Size = new System.Drawing.Size(100, 24);
            this.labelX9.Text = "الصافي";
            this.label5.Location = new System.Drawing.Point(180, 176);
            this.label5.Size = new System.Drawing.Size(160, 24);
            this.panelEx1.Controls.AddRange(new Control[] {
                this.labelX3, this.dr, this.labelX4, this.laps, this.labelX5, this.label1, this.labelX6, this.label2,
                this.labelX7, this.label3, this.labelX8, this.label4, this.labelX9, this.label5});
            this.panelEx1.Location = new System.Drawing.Point(12, 116);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(454, 210);
            this.ClientSize = new System.Drawing.Size(478, 338);
            this.Controls.AddRange(new Control[] {
                this.labelX1, this.dt1, this.labelX2, this.dt2, this.buttonX1, this.button1, this.buttonX3,
                this.panelEx1});
            this.Name = "hsabat";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "الحسابات";
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
