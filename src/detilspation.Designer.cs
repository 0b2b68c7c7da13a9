namespace ObveVel
{
    partial class detilspation
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.TextBox textBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.PictureBox p1;
        private System.Windows.Forms.PictureBox p2;
        private System.Windows.Forms.PictureBox p3;
        private System.Windows.Forms.PictureBox p4;
        private System.Windows.Forms.PictureBox p5;
        private System.Windows.Forms.PictureBox p6;
        private System.Windows.Forms.PictureBox p7;
        private System.Windows.Forms.PictureBox p8;
        private System.Windows.Forms.PictureBox p9;
        private System.Windows.Forms.PictureBox p10;
        private System.Windows.Forms.PictureBox p11;
        private System.Windows.Forms.PictureBox p12;
        private System.Windows.Forms.PictureBox p13;
        private System.Windows.Forms.PictureBox p14;
        private System.Windows.Forms.PictureBox p15;
        private System.Windows.Forms.PictureBox p16;
        private System.Windows.Forms.PictureBox p17;
        private System.Windows.Forms.PictureBox p18;
        private System.Windows.Forms.PictureBox p19;
        private System.Windows.Forms.PictureBox p20;
        private System.Windows.Forms.PictureBox p21;
        private System.Windows.Forms.PictureBox p22;
        private System.Windows.Forms.PictureBox p23;
        private System.Windows.Forms.PictureBox p24;
        private System.Windows.Forms.PictureBox p25;
        private System.Windows.Forms.PictureBox p26;
        private System.Windows.Forms.PictureBox p27;
        private System.Windows.Forms.PictureBox p28;
        private System.Windows.Forms.PictureBox p29;
        private System.Windows.Forms.PictureBox p30;
        private System.Windows.Forms.PictureBox p31;
        private System.Windows.Forms.PictureBox p32;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.DataGridView dv;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem مسحToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تغييرالىالاساسيToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تراجعToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label42;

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
            System.Windows.Forms.PictureBox[] teeth =
            {
                this.p1 = new System.Windows.Forms.PictureBox(),
                this.p2 = new System.Windows.Forms.PictureBox(),
                this.p3 = new System.Windows.Forms.PictureBox(),
                this.p4 = new System.Windows.Forms.PictureBox(),
                this.p5 = new System.Windows.Forms.PictureBox(),
                this.p6 = new System.Windows.Forms.PictureBox(),
                this.p7 = new System.Windows.Forms.PictureBox(),
                this.p8 = new System.Windows.Forms.PictureBox(),
                this.p9 = new System.Windows.Forms.PictureBox(),
                this.p10 = new System.Windows.Forms.PictureBox(),
                this.p11 = new System.Windows.Forms.PictureBox(),
                this.p12 = new System.Windows.Forms.PictureBox(),
                this.p13 = new System.Windows.Forms.PictureBox(),
                this.p14 = new System.Windows.Forms.PictureBox(),
                this.p15 = new System.Windows.Forms.PictureBox(),
                this.p16 = new System.Windows.Forms.PictureBox(),
                this.p17 = new System.Windows.Forms.PictureBox(),
                this.p18 = new System.Windows.Forms.PictureBox(),
                this.p19 = new System.Windows.Forms.PictureBox(),
                this.p20 = new System.Windows.Forms.PictureBox(),
                this.p21 = new System.Windows.Forms.PictureBox(),
                this.p22 = new System.Windows.Forms.PictureBox(),
                this.p23 = new System.Windows.Forms.PictureBox(),
                this.p24 = new System.Windows.Forms.PictureBox(),
                this.p25 = new System.Windows.Forms.PictureBox(),
                this.p26 = new System.Windows.Forms.PictureBox(),
                this.p27 = new System.Windows.Forms.PictureBox(),
                this.p28 = new System.Windows.Forms.PictureBox(),
                this.p29 = new System.Windows.Forms.PictureBox(),
                this.p30 = new System.Windows.Forms.PictureBox(),
                this.p31 = new System.Windows.Forms.PictureBox(),
                this.p32 = new System.Windows.Forms.PictureBox()
            };
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.dv = new System.Windows.Forms.DataGridView();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.مسحToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تغييرالىالاساسيToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تراجعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.label4 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv)).BeginInit();
            this.SuspendLayout();
            //
            // contextMenuStrip1: the menu of every tooth
            //
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.مسحToolStripMenuItem, this.تراجعToolStripMenuItem, this.تغييرالىالاساسيToolStripMenuItem, this.editToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.مسحToolStripMenuItem.Name = "مسحToolStripMenuItem";
            this.مسحToolStripMenuItem.Text = "مسح";
            this.مسحToolStripMenuItem.Click += new System.EventHandler(this.مسحToolStripMenuItem_Click);
            this.تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            this.تراجعToolStripMenuItem.Text = "تراجع";
            this.تراجعToolStripMenuItem.Click += new System.EventHandler(this.تراجعToolStripMenuItem_Click);
            this.تغييرالىالاساسيToolStripMenuItem.Name = "تغييرالىالاساسيToolStripMenuItem";
            this.تغييرالىالاساسيToolStripMenuItem.Text = "تغيير الى الاساسي";
            this.تغييرالىالاساسيToolStripMenuItem.Click += new System.EventHandler(this.تغييرالىالاساسيToolStripMenuItem_Click);
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "تعديل";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            //
            // teeth: p1..p16 the upper row, p17..p32 the lower row
            //
            for (int i = 0; i < 32; i++)
            {
                teeth[i].Name = "p" + (i + 1);
                teeth[i].ImageLocation = "";
                teeth[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                teeth[i].SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
                teeth[i].ContextMenuStrip = this.contextMenuStrip1;
                teeth[i].Location = new System.Drawing.Point(12 + (i % 16) * 58, i < 16 ? 130 : 206);
                teeth[i].Size = new System.Drawing.Size(52, 70);
                this.Controls.Add(teeth[i]);
            }
            //
            // the visitor, the search, the day and the plan
            //
            this.label37.Location = new System.Drawing.Point(852, 12);
            this.label37.Size = new System.Drawing.Size(80, 23);
            this.label37.Text = "المريض";
            this.comboBox1.Location = new System.Drawing.Point(626, 12);
            this.comboBox1.Size = new System.Drawing.Size(220, 24);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.buttonX2.Location = new System.Drawing.Point(530, 10);
            this.buttonX2.Size = new System.Drawing.Size(90, 28);
            this.buttonX2.Text = "بحث";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click_1);
            this.listBox1.Location = new System.Drawing.Point(330, 12);
            this.listBox1.Size = new System.Drawing.Size(190, 100);
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            this.label42.Location = new System.Drawing.Point(270, 12);
            this.label42.Size = new System.Drawing.Size(50, 23);
            this.label42.Text = "مسح";
            this.label42.Click += new System.EventHandler(this.label42_Click);
            this.label39.Location = new System.Drawing.Point(852, 48);
            this.label39.Size = new System.Drawing.Size(80, 23);
            this.label39.Text = "التاريخ";
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(626, 48);
            this.dateTimePicker1.Size = new System.Drawing.Size(220, 24);
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            this.label38.Location = new System.Drawing.Point(852, 84);
            this.label38.Size = new System.Drawing.Size(80, 23);
            this.label38.Text = "الخطة";
            this.comboBox2.Location = new System.Drawing.Point(626, 84);
            this.comboBox2.Size = new System.Drawing.Size(220, 24);
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            //
            // the plan's text and description, and the buttons
            //
            this.textBox1.Location = new System.Drawing.Point(626, 290);
            this.textBox1.Multiline = true;
            this.textBox1.Size = new System.Drawing.Size(306, 70);
            this.label40.Location = new System.Drawing.Point(530, 290);
            this.label40.Size = new System.Drawing.Size(90, 23);
            this.label40.Text = "الوصف";
            this.textBoxX3.Location = new System.Drawing.Point(218, 290);
            this.textBoxX3.Multiline = true;
            this.textBoxX3.Size = new System.Drawing.Size(306, 70);
            this.textBoxX3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxX3_MouseDoubleClick);
            this.buttonX4.Location = new System.Drawing.Point(832, 370);
            this.buttonX4.Size = new System.Drawing.Size(100, 30);
            this.buttonX4.Text = "حفظ";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            this.buttonX3.Location = new System.Drawing.Point(726, 370);
            this.buttonX3.Size = new System.Drawing.Size(100, 30);
            this.buttonX3.Text = "حفظ باسم";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            this.buttonX1.Location = new System.Drawing.Point(620, 370);
            this.buttonX1.Size = new System.Drawing.Size(100, 30);
            this.buttonX1.Text = "حذف الخطة";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click_1);
            this.checkBox1.Location = new System.Drawing.Point(470, 372);
            this.checkBox1.Size = new System.Drawing.Size(140, 24);
            this.checkBox1.Text = "تلقائي";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.label4.Location = new System.Drawing.Point(330, 372);
            this.label4.Size = new System.Drawing.Size(130, 23);
            this.pictureBox1.Location = new System.Drawing.Point(12, 290);
            this.pictureBox1.Size = new System.Drawing.Size(60, 70);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click_1);
            //
            // dv: the visitor's plans; the last column deletes
            //
            this.dv.AllowUserToAddRows = false;
            this.dv.ReadOnly = true;
            this.dv.Columns.Add("date", "التاريخ");
            this.dv.Columns.Add("id", "الرقم");
            this.dv.Columns.Add("doctor", "الطبيب");
            this.dv.Columns.Add("phone", "الهاتف");
            this.dv.Columns.Add("tname", "الخطة");
            this.dv.Columns.Add("del", "حذف");
            this.dv.Location = new System.Drawing.Point(12, 410);
            this.dv.Size = new System.Drawing.Size(920, 180);
            this.dv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dv_CellMouseDown);
            //
            // detilspation
            //
            this.ClientSize = new System.Drawing.Size(944, 602);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.textBoxX3);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.dv);
            this.Name = "detilspation";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "خطة العلاج";
            this.Load += new System.EventHandler(this.detilspation_Load);
            this.Load += new System.EventHandler(this.detilspation_Load_1);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.detilspation_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.detilspation_FormClosed);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
