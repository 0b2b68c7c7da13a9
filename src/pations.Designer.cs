namespace ObveVel
{
    partial class pations
    {
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnId;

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
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            System.Windows.Forms.PictureBox[] teeth =
            {
                this.p1 = new System.Windows.Forms.PictureBox(), this.p2 = new System.Windows.Forms.PictureBox(),
                this.p3 = new System.Windows.Forms.PictureBox(), this.p4 = new System.Windows.Forms.PictureBox(),
                this.p5 = new System.Windows.Forms.PictureBox(), this.p6 = new System.Windows.Forms.PictureBox(),
                this.p7 = new System.Windows.Forms.PictureBox(), this.p8 = new System.Windows.Forms.PictureBox(),
                this.p9 = new System.Windows.Forms.PictureBox(), this.p10 = new System.Windows.Forms.PictureBox(),
                this.p11 = new System.Windows.Forms.PictureBox(), this.p12 = new System.Windows.Forms.PictureBox(),
                this.p13 = new System.Windows.Forms.PictureBox(), this.p14 = new System.Windows.Forms.PictureBox(),
                this.p15 = new System.Windows.Forms.PictureBox(), this.p16 = new System.Windows.Forms.PictureBox(),
                this.p17 = new System.Windows.Forms.PictureBox(), this.p18 = new System.Windows.Forms.PictureBox(),
                this.p19 = new System.Windows.Forms.PictureBox(), this.p20 = new System.Windows.Forms.PictureBox(),
                this.p21 = new System.Windows.Forms.PictureBox(), this.p22 = new System.Windows.Forms.PictureBox(),
                this.p23 = new System.Windows.Forms.PictureBox(), this.p24 = new System.Windows.Forms.PictureBox(),
                this.p25 = new System.Windows.Forms.PictureBox(), this.p26 = new System.Windows.Forms.PictureBox(),
                this.p27 = new System.Windows.Forms.PictureBox(), this.p28 = new System.Windows.Forms.PictureBox(),
                this.p29 = new System.Windows.Forms.PictureBox(), this.p30 = new System.Windows.Forms.PictureBox(),
                this.p31 = new System.Windows.Forms.PictureBox(), this.p32 = new System.Windows.Forms.PictureBox()
            };
            System.Windows.Forms.Label[] numbers =
            {
                this.label1 = new System.Windows.Forms.Label(), this.label2 = new System.Windows.Forms.Label(),
                this.label3 = new System.Windows.Forms.Label(), this.label33 = new System.Windows.Forms.Label(),
                this.label5 = new System.Windows.Forms.Label(), this.label6 = new System.Windows.Forms.Label(),
                this.label7 = new System.Windows.Forms.Label(), this.label8 = new System.Windows.Forms.Label(),
                this.label9 = new System.Windows.Forms.Label(), this.label10 = new System.Windows.Forms.Label(),
                this.label11 = new System.Windows.Forms.Label(), this.label12 = new System.Windows.Forms.Label(),
                this.label13 = new System.Windows.Forms.Label(), this.label14 = new System.Windows.Forms.Label(),
                this.label34 = new System.Windows.Forms.Label(), this.label16 = new System.Windows.Forms.Label(),
                this.label17 = new System.Windows.Forms.Label(), this.label18 = new System.Windows.Forms.Label(),
                this.label19 = new System.Windows.Forms.Label(), this.label20 = new System.Windows.Forms.Label(),
                this.label21 = new System.Windows.Forms.Label(), this.label22 = new System.Windows.Forms.Label(),
                this.label23 = new System.Windows.Forms.Label(), this.label24 = new System.Windows.Forms.Label(),
                this.label25 = new System.Windows.Forms.Label(), this.label26 = new System.Windows.Forms.Label(),
                this.label27 = new System.Windows.Forms.Label(), this.label28 = new System.Windows.Forms.Label(),
                this.label29 = new System.Windows.Forms.Label(), this.label30 = new System.Windows.Forms.Label(),
                this.label31 = new System.Windows.Forms.Label(), this.label32 = new System.Windows.Forms.Label()
            };
            this.label4 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.حفظالاصدارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dv = new System.Windows.Forms.DataGridView();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvm = new System.Windows.Forms.DataGridView();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvm)).BeginInit();
            this.SuspendLayout();
            //
            // teeth: p1..p16 the upper row, p17..p32 the lower row, each with its number label
            //
            for (int i = 0; i < 32; i++)
            {
                int column = i < 16 ? i : i - 16;
                teeth[i].Name = "p" + (i + 1);
                teeth[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                teeth[i].SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
                teeth[i].Location = new System.Drawing.Point(10 + column * 58, i < 16 ? 30 : 130);
                teeth[i].Size = new System.Drawing.Size(52, 70);
                teeth[i].ContextMenuStripChanged += new System.EventHandler(this.menu_ContextMenuStripChanged);
                numbers[i].Text = (i + 1).ToString();
                numbers[i].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                numbers[i].Location = new System.Drawing.Point(10 + column * 58, i < 16 ? 8 : 202);
                numbers[i].Size = new System.Drawing.Size(52, 20);
                this.panel1.Controls.Add(teeth[i]);
                this.panel1.Controls.Add(numbers[i]);
            }
            this.p1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            this.p2.MouseHover += new System.EventHandler(this.pictureBox2_MouseHover);
            this.p3.MouseHover += new System.EventHandler(this.pictureBox3_MouseHover);
            this.p4.MouseHover += new System.EventHandler(this.pictureBox4_MouseHover);
            this.p5.MouseHover += new System.EventHandler(this.pictureBox5_MouseHover);
            this.p6.MouseHover += new System.EventHandler(this.pictureBox6_MouseHover);
            this.p7.MouseHover += new System.EventHandler(this.pictureBox7_MouseHover);
            this.p8.MouseHover += new System.EventHandler(this.pictureBox8_MouseHover);
            this.p9.MouseHover += new System.EventHandler(this.pictureBox9_MouseHover);
            this.p10.MouseHover += new System.EventHandler(this.pictureBox10_MouseHover);
            this.p11.MouseHover += new System.EventHandler(this.pictureBox11_MouseHover);
            this.p12.MouseHover += new System.EventHandler(this.pictureBox12_MouseHover);
            this.p13.MouseHover += new System.EventHandler(this.pictureBox13_MouseHover);
            this.p14.MouseHover += new System.EventHandler(this.pictureBox14_MouseHover);
            this.p15.MouseHover += new System.EventHandler(this.pictureBox15_MouseHover);
            this.p16.MouseHover += new System.EventHandler(this.pictureBox16_MouseHover);
            this.p17.MouseHover += new System.EventHandler(this.pictureBox17_MouseHover);
            this.p18.MouseHover += new System.EventHandler(this.pictureBox18_MouseHover);
            this.p19.MouseHover += new System.EventHandler(this.pictureBox19_MouseHover);
            this.p20.MouseHover += new System.EventHandler(this.pictureBox20_MouseHover);
            this.p21.MouseHover += new System.EventHandler(this.pictureBox21_MouseHover);
            this.p22.MouseHover += new System.EventHandler(this.pictureBox22_MouseHover);
            this.p23.MouseHover += new System.EventHandler(this.pictureBox23_MouseHover);
            this.p24.MouseHover += new System.EventHandler(this.pictureBox24_MouseHover);
            this.p25.MouseHover += new System.EventHandler(this.pictureBox25_MouseHover);
            this.p26.MouseHover += new System.EventHandler(this.pictureBox26_MouseHover);
            this.p27.MouseHover += new System.EventHandler(this.pictureBox27_MouseHover);
            this.p28.MouseHover += new System.EventHandler(this.pictureBox28_MouseHover);
            this.p29.MouseHover += new System.EventHandler(this.pictureBox29_MouseHover);
            this.p30.MouseHover += new System.EventHandler(this.pictureBox30_MouseHover);
            this.p31.MouseHover += new System.EventHandler(this.pictureBox31_MouseHover);
            this.p32.MouseHover += new System.EventHandler(this.pictureBox32_MouseHover);
            this.p1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            this.p2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
            this.p3.MouseLeave += new System.EventHandler(this.pictureBox3_MouseLeave);
            this.p4.MouseLeave += new System.EventHandler(this.pictureBox4_MouseLeave);
            this.p5.MouseLeave += new System.EventHandler(this.pictureBox5_MouseLeave);
            this.p6.MouseLeave += new System.EventHandler(this.pictureBox6_MouseLeave);
            this.p7.MouseLeave += new System.EventHandler(this.pictureBox7_MouseLeave);
            this.p8.MouseLeave += new System.EventHandler(this.pictureBox8_MouseLeave);
            this.p9.MouseLeave += new System.EventHandler(this.pictureBox9_MouseLeave);
            this.p10.MouseLeave += new System.EventHandler(this.pictureBox10_MouseLeave);
            this.p11.MouseLeave += new System.EventHandler(this.pictureBox11_MouseLeave);
            this.p12.MouseLeave += new System.EventHandler(this.pictureBox12_MouseLeave);
            this.p13.MouseLeave += new System.EventHandler(this.pictureBox13_MouseLeave);
            this.p14.MouseLeave += new System.EventHandler(this.pictureBox14_MouseLeave);
            this.p15.MouseLeave += new System.EventHandler(this.pictureBox15_MouseLeave);
            this.p16.MouseLeave += new System.EventHandler(this.pictureBox16_MouseLeave);
            this.p17.MouseLeave += new System.EventHandler(this.pictureBox17_MouseLeave);
            this.p18.MouseLeave += new System.EventHandler(this.pictureBox18_MouseLeave);
            this.p19.MouseLeave += new System.EventHandler(this.pictureBox19_MouseLeave);
            this.p20.MouseLeave += new System.EventHandler(this.pictureBox20_MouseLeave);
            this.p21.MouseLeave += new System.EventHandler(this.pictureBox21_MouseLeave);
            this.p22.MouseLeave += new System.EventHandler(this.pictureBox22_MouseLeave);
            this.p23.MouseLeave += new System.EventHandler(this.pictureBox23_MouseLeave);
            this.p24.MouseLeave += new System.EventHandler(this.pictureBox24_MouseLeave);
            this.p25.MouseLeave += new System.EventHandler(this.pictureBox25_MouseLeave);
            this.p26.MouseLeave += new System.EventHandler(this.pictureBox26_MouseLeave);
            this.p27.MouseLeave += new System.EventHandler(this.pictureBox27_MouseLeave);
            this.p28.MouseLeave += new System.EventHandler(this.pictureBox28_MouseLeave);
            this.p29.MouseLeave += new System.EventHandler(this.pictureBox29_MouseLeave);
            this.p30.MouseLeave += new System.EventHandler(this.pictureBox30_MouseLeave);
            this.p31.MouseLeave += new System.EventHandler(this.pictureBox31_MouseLeave);
            this.p32.MouseLeave += new System.EventHandler(this.pictureBox32_MouseLeave);
            this.p1.Click += new System.EventHandler(this.p1_Click);
            this.p2.Click += new System.EventHandler(this.p2_Click);
            this.p3.Click += new System.EventHandler(this.p3_Click);
            this.p4.Click += new System.EventHandler(this.p4_Click);
            this.p5.Click += new System.EventHandler(this.p5_Click);
            this.p6.Click += new System.EventHandler(this.p6_Click);
            this.p7.Click += new System.EventHandler(this.p7_Click);
            this.p8.Click += new System.EventHandler(this.p8_Click);
            // Teeth 9-13 and 15 have no click handler of their own; p14_Click has the same body.
            this.p9.Click += new System.EventHandler(this.p14_Click);
            this.p10.Click += new System.EventHandler(this.p14_Click);
            this.p11.Click += new System.EventHandler(this.p14_Click);
            this.p12.Click += new System.EventHandler(this.p14_Click);
            this.p13.Click += new System.EventHandler(this.p14_Click);
            this.p14.Click += new System.EventHandler(this.p14_Click);
            this.p15.Click += new System.EventHandler(this.p14_Click);
            this.p16.Click += new System.EventHandler(this.p16_Click);
            this.p17.Click += new System.EventHandler(this.p17_Click);
            this.p18.Click += new System.EventHandler(this.p18_Click);
            this.p19.Click += new System.EventHandler(this.p19_Click);
            this.p20.Click += new System.EventHandler(this.p20_Click);
            this.p21.Click += new System.EventHandler(this.p21_Click);
            this.p22.Click += new System.EventHandler(this.p22_Click);
            this.p23.Click += new System.EventHandler(this.p23_Click);
            this.p24.Click += new System.EventHandler(this.p24_Click);
            this.p25.Click += new System.EventHandler(this.p25_Click);
            this.p26.Click += new System.EventHandler(this.p26_Click);
            this.p27.Click += new System.EventHandler(this.p27_Click);
            this.p28.Click += new System.EventHandler(this.p28_Click);
            this.p29.Click += new System.EventHandler(this.p29_Click);
            this.p30.Click += new System.EventHandler(this.p30_Click);
            this.p31.Click += new System.EventHandler(this.p31_Click);
            this.p32.Click += new System.EventHandler(this.p32_Click);
            //
            // panel1
            //
            this.panel1.Location = new System.Drawing.Point(12, 70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(940, 226);
            //
            // menuStrip1
            //
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.حفظالاصدارToolStripMenuItem, this.editToolStripMenuItem });
            this.menuStrip1.Name = "menuStrip1";
            this.حفظالاصدارToolStripMenuItem.Name = "حفظالاصدارToolStripMenuItem";
            this.حفظالاصدارToolStripMenuItem.Text = "حفظ الاصدار";
            this.حفظالاصدارToolStripMenuItem.Click += new System.EventHandler(this.حفظالاصدارToolStripMenuItem_Click);
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "تعديل";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            //
            // buttons
            //
            this.buttonX1.Location = new System.Drawing.Point(852, 32);
            this.buttonX1.Size = new System.Drawing.Size(100, 30);
            this.buttonX1.Text = "معالجة";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.buttonX2.Location = new System.Drawing.Point(746, 32);
            this.buttonX2.Size = new System.Drawing.Size(100, 30);
            this.buttonX2.Text = "اجراء جديد";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            this.buttonX3.Location = new System.Drawing.Point(640, 32);
            this.buttonX3.Size = new System.Drawing.Size(100, 30);
            this.buttonX3.Text = "دفعة";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            this.buttonX4.Location = new System.Drawing.Point(534, 32);
            this.buttonX4.Size = new System.Drawing.Size(100, 30);
            this.buttonX4.Text = "سجل العلاج";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            this.buttonX5.Location = new System.Drawing.Point(428, 32);
            this.buttonX5.Size = new System.Drawing.Size(100, 30);
            this.buttonX5.Text = "سجل الدفعات";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            //
            // comboBox1 (the current version) and comboBox2 (the upper version): reload, back, forward
            //
            this.label39.Location = new System.Drawing.Point(852, 306);
            this.label39.Size = new System.Drawing.Size(100, 23);
            this.label39.Text = "الاصدار";
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] { "حاليه", "السابق", "التالي" });
            this.comboBox1.Location = new System.Drawing.Point(726, 306);
            this.comboBox1.Size = new System.Drawing.Size(120, 24);
            this.comboBox1.ContextMenuStripChanged += new System.EventHandler(this.menu_ContextMenuStripChanged);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Items.AddRange(new object[] { "حاليه", "السابق", "التالي" });
            this.comboBox2.Location = new System.Drawing.Point(600, 306);
            this.comboBox2.Size = new System.Drawing.Size(120, 24);
            this.comboBox2.ContextMenuStripChanged += new System.EventHandler(this.menu_ContextMenuStripChanged);
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            this.comboBox3.Location = new System.Drawing.Point(474, 306);
            this.comboBox3.Size = new System.Drawing.Size(120, 24);
            this.comboBox4.Location = new System.Drawing.Point(348, 306);
            this.comboBox4.Size = new System.Drawing.Size(120, 24);
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            //
            // labels: the chosen file (label4, label15, label35, label36), the folder shown (label37),
            // the teeth counted (label38)
            //
            this.label37.Location = new System.Drawing.Point(12, 340);
            this.label37.Size = new System.Drawing.Size(600, 23);
            this.label38.Location = new System.Drawing.Point(620, 340);
            this.label38.Size = new System.Drawing.Size(332, 23);
            this.label4.Location = new System.Drawing.Point(752, 370);
            this.label4.Size = new System.Drawing.Size(200, 23);
            this.label15.Location = new System.Drawing.Point(752, 396);
            this.label15.Size = new System.Drawing.Size(200, 23);
            this.label35.Location = new System.Drawing.Point(752, 422);
            this.label35.Size = new System.Drawing.Size(200, 40);
            this.label35.Click += new System.EventHandler(this.label35_Click);
            this.label36.Location = new System.Drawing.Point(752, 466);
            this.label36.Size = new System.Drawing.Size(200, 40);
            //
            // dv: the files of the version shown
            //
            this.dv.AllowUserToAddRows = false;
            this.dv.AllowUserToDeleteRows = false;
            this.dv.ReadOnly = true;
            this.dv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnName, this.ColumnPath, this.ColumnId });
            this.ColumnName.HeaderText = "الملف";
            this.ColumnName.Name = "name";
            this.ColumnName.Width = 160;
            this.ColumnPath.HeaderText = "المسار";
            this.ColumnPath.Name = "path";
            this.ColumnPath.Width = 380;
            this.ColumnId.HeaderText = "م";
            this.ColumnId.Name = "id";
            this.ColumnId.Width = 50;
            this.dv.Location = new System.Drawing.Point(12, 370);
            this.dv.Size = new System.Drawing.Size(634, 200);
            this.dv.ContextMenuStripChanged += new System.EventHandler(this.menu_ContextMenuStripChanged);
            this.dv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dv_CellMouseDown);
            this.dv.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dv_MouseDoubleClick);
            this.dvm.Location = new System.Drawing.Point(652, 540);
            this.dvm.Size = new System.Drawing.Size(94, 30);
            this.dvm.Visible = false;
            this.dvm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dvm_MouseDown);
            this.dvm.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvm_CellMouseClick);
            this.pictureBox1.Location = new System.Drawing.Point(652, 370);
            this.pictureBox1.Size = new System.Drawing.Size(94, 80);
            this.pictureBox1.Visible = false;
            this.pictureBox2.Location = new System.Drawing.Point(652, 456);
            this.pictureBox2.Size = new System.Drawing.Size(94, 80);
            this.pictureBox2.Visible = false;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            //
            // pations
            //
            this.ClientSize = new System.Drawing.Size(964, 582);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.buttonX5);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.dv);
            this.Controls.Add(this.dvm);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "pations";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مخطط الاسنان";
            this.Load += new System.EventHandler(this.pations_Load);
            this.Load += new System.EventHandler(this.pations_Load_1);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
