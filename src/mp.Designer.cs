namespace ObveVel
{
    partial class mp
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox mortb;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        public static System.Windows.Forms.DataGridView dvmrz;
        public static System.Windows.Forms.DataGridView dvmrz1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column30;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column31;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column32;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.DataGridViewTextBoxColumn Column(string name, string property, string header)
        {
            return new System.Windows.Forms.DataGridViewTextBoxColumn { Name = name, DataPropertyName = property, HeaderText = header };
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.mortb = new System.Windows.Forms.ComboBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            dvmrz = new System.Windows.Forms.DataGridView();
            dvmrz1 = new System.Windows.Forms.DataGridView();
            this.Column13 = Column("Column13", "رقم_المرتب", "رقم المرتب");
            this.Column7 = Column("Column7", "له", "المستحق له");
            this.Column15 = Column("Column15", "الخصم", "الخصم");
            this.Column16 = Column("Column16", "لم", "المدفوع");
            this.Column17 = Column("Column17", "المستحق", "الباقي");
            this.Column18 = Column("Column18", "المخزن", "المرحل");
            this.Column30 = Column("Column30", "id", "رقم التسوية");
            this.Column31 = Column("Column31", "from_date", "من تاريخ");
            this.Column32 = Column("Column32", "dena", "الباقي");
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(80, 23);
            this.label1.Text = "رقم المرتب";
            this.mortb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mortb.Location = new System.Drawing.Point(98, 12);
            this.mortb.Size = new System.Drawing.Size(160, 23);
            this.mortb.SelectedIndexChanged += new System.EventHandler(this.mortb_SelectedIndexChanged);
            this.buttonX1.Location = new System.Drawing.Point(270, 9);
            this.buttonX1.Size = new System.Drawing.Size(120, 29);
            this.buttonX1.Text = "تسوية المرتب";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            dvmrz.AllowUserToAddRows = false;
            dvmrz.AutoGenerateColumns = false;
            dvmrz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column13, this.Column7, this.Column15, this.Column16, this.Column17, this.Column18 });
            dvmrz.Location = new System.Drawing.Point(12, 48);
            dvmrz.ReadOnly = true;
            dvmrz.Size = new System.Drawing.Size(660, 200);
            dvmrz1.AllowUserToAddRows = false;
            dvmrz1.AutoGenerateColumns = false;
            dvmrz1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column30, this.Column31, this.Column32 });
            dvmrz1.Location = new System.Drawing.Point(12, 258);
            dvmrz1.ReadOnly = true;
            dvmrz1.Size = new System.Drawing.Size(660, 160);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mortb);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(dvmrz);
            this.Controls.Add(dvmrz1);
            this.ClientSize = new System.Drawing.Size(684, 430);
            this.Name = "mp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "المرتبات";
            this.Load += new System.EventHandler(this.mp_Load);
            this.ResumeLayout(false);
        }
    }
}
