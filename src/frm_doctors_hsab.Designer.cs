namespace ObveVel
{
    partial class frm_doctors_hsab
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.nsbh = new System.Windows.Forms.TextBox();
            this.dt1 = new System.Windows.Forms.DateTimePicker();
            this.dt2 = new System.Windows.Forms.DateTimePicker();
            this.dv = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.baqy = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dr = new System.Windows.Forms.ComboBox();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.dv)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // doctor's percentage and the period
            this.nsbh.Location = new System.Drawing.Point(576, 12);
            this.nsbh.Name = "nsbh";
            this.nsbh.ReadOnly = true;
            this.nsbh.Size = new System.Drawing.Size(80, 24);
            this.labelX1.Location = new System.Drawing.Point(662, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(84, 24);
            this.labelX1.Text = "نسبة الطبيب";
            this.dt1.Location = new System.Drawing.Point(330, 12);
            this.dt1.Name = "dt1";
            this.dt1.Size = new System.Drawing.Size(160, 24);
            this.dt1.ValueChanged += new System.EventHandler(this.dr_SelectedIndexChanged);
            this.labelX2.Location = new System.Drawing.Point(496, 12);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(40, 24);
            this.labelX2.Text = "من";
            this.dt2.Location = new System.Drawing.Point(100, 12);
            this.dt2.Name = "dt2";
            this.dt2.Size = new System.Drawing.Size(160, 24);
            this.dt2.ValueChanged += new System.EventHandler(this.dr_SelectedIndexChanged);
            this.labelX3.Location = new System.Drawing.Point(266, 12);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(40, 24);
            this.labelX3.Text = "إلى";
            // dv: the statement (columns come from the query)
            this.dv.AllowUserToAddRows = false;
            this.dv.Location = new System.Drawing.Point(12, 46);
            this.dv.Name = "dv";
            this.dv.ReadOnly = true;
            this.dv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv.Size = new System.Drawing.Size(734, 300);
            this.dv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_CellDoubleClick);
            // totals
            this.label1.Location = new System.Drawing.Point(560, 356);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 24);
            this.labelX4.Location = new System.Drawing.Point(666, 356);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(80, 24);
            this.labelX4.Text = "الإجمالي";
            this.label2.Location = new System.Drawing.Point(330, 356);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 24);
            this.labelX5.Location = new System.Drawing.Point(436, 356);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 24);
            this.labelX5.Text = "غير مؤكد";
            this.baqy.Location = new System.Drawing.Point(100, 356);
            this.baqy.Name = "baqy";
            this.baqy.Size = new System.Drawing.Size(100, 24);
            this.labelX6.Location = new System.Drawing.Point(206, 356);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(80, 24);
            this.labelX6.Text = "الباقي";
            // groupBox1: the safe to transfer into
            this.dr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dr.Location = new System.Drawing.Point(120, 24);
            this.dr.Name = "dr";
            this.dr.Size = new System.Drawing.Size(180, 24);
            this.dr.SelectedIndexChanged += new System.EventHandler(this.dr_SelectedIndexChanged);
            this.buttonX2.Location = new System.Drawing.Point(10, 22);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(100, 28);
            this.buttonX2.Text = "ترحيل";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            this.groupBox1.Controls.Add(this.dr);
            this.groupBox1.Controls.Add(this.buttonX2);
            this.groupBox1.Location = new System.Drawing.Point(436, 390);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(310, 60);
            this.groupBox1.Text = "الخزنة";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // buttons
            this.buttonX1.Location = new System.Drawing.Point(120, 410);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(100, 28);
            this.buttonX1.Text = "طباعة";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.buttonX3.Location = new System.Drawing.Point(12, 410);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(100, 28);
            this.buttonX3.Text = "إغلاق";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // frm_doctors_hsab
            this.ClientSize = new System.Drawing.Size(758, 462);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.labelX1, this.nsbh, this.labelX2, this.dt1, this.labelX3, this.dt2, this.dv, this.labelX4,
                this.label1, this.labelX5, this.label2, this.labelX6, this.baqy, this.groupBox1, this.buttonX1,
                this.buttonX3});
            this.Name = "frm_doctors_hsab";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "كشف حساب الطبيب";
            this.Load += new System.EventHandler(this.frm_doctors_hsab_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dv)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox nsbh;
        private System.Windows.Forms.DateTimePicker dt1;
        private System.Windows.Forms.DateTimePicker dt2;
        private System.Windows.Forms.DataGridView dv;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label baqy;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox dr;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
    }
}
