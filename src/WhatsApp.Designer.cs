namespace ObveVel
{
    partial class WhatsApp
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textmesag;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.ComboBox comports;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ListBox listBox1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.ListBox listBox2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.LabelX labelX8;
        private System.Windows.Forms.ListBox listBox3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem editeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem delelteToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.Timer Timer4;
        private System.Windows.Forms.Timer Timer2;
        private System.Windows.Forms.Timer Timer3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private System.Windows.Forms.ToolStripMenuItem حجزاليومToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem المتابعهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حسبالحالةToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtphone;
        private System.Windows.Forms.Timer timer1;
        private ObveVel.ObveVelDataSetTableAdapters.MobileMesagesTableAdapter mobileMesagesTableAdapter;
        private System.Windows.Forms.BindingSource mobileMesagesBindingSource;
        private System.Data.DataSet waitObveVelDataSet;
        private System.Windows.Forms.BindingSource waitObveVelDataBindingSource;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.DataGridView mobileMesagesDataGridView;
        private System.Windows.Forms.DataGridView waitDataGridView;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.textmesag = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.comports = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.listBox3 = new System.Windows.Forms.ListBox();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.delelteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.حجزاليومToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.المتابعهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حسبالحالةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Timer4 = new System.Windows.Forms.Timer(this.components);
            this.Timer2 = new System.Windows.Forms.Timer(this.components);
            this.Timer3 = new System.Windows.Forms.Timer(this.components);
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.txtphone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.mobileMesagesTableAdapter = new ObveVel.ObveVelDataSetTableAdapters.MobileMesagesTableAdapter();
            this.mobileMesagesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.waitObveVelDataSet = new System.Data.DataSet();
            this.waitObveVelDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.mobileMesagesDataGridView = new System.Windows.Forms.DataGridView();
            this.waitDataGridView = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mobileMesagesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waitObveVelDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mobileMesagesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waitDataGridView)).BeginInit();
            this.contextMenuStrip3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();

            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Size = new System.Drawing.Size(60, 23);
            this.labelX1.Text = "المنفذ";
            this.comports.Location = new System.Drawing.Point(78, 12);
            this.comports.Size = new System.Drawing.Size(140, 23);
            this.buttonX2.Location = new System.Drawing.Point(228, 10);
            this.buttonX2.Size = new System.Drawing.Size(80, 27);
            this.buttonX2.Text = "اتصال";
            this.buttonX3.Location = new System.Drawing.Point(314, 10);
            this.buttonX3.Size = new System.Drawing.Size(100, 27);
            this.buttonX3.Text = "اعادة الاتصال";
            this.buttonX1.Location = new System.Drawing.Point(420, 10);
            this.buttonX1.Size = new System.Drawing.Size(100, 27);
            this.buttonX1.Text = "واتس اب ويب";
            this.labelX5.Location = new System.Drawing.Point(530, 12);
            this.labelX5.Size = new System.Drawing.Size(200, 23);
            this.labelX5.Text = "غير متصل";
            this.labelX7.Location = new System.Drawing.Point(740, 12);
            this.labelX7.Size = new System.Drawing.Size(130, 23);
            this.labelX7.ForeColor = System.Drawing.Color.Red;
            this.labelX7.Text = "الجهاز مشغول";
            this.labelX7.Visible = false;
            this.labelX2.Location = new System.Drawing.Point(12, 48);
            this.labelX2.Size = new System.Drawing.Size(60, 23);
            this.labelX2.Text = "الرسالة";
            this.textmesag.Location = new System.Drawing.Point(78, 46);
            this.textmesag.Multiline = true;
            this.textmesag.Size = new System.Drawing.Size(440, 50);
            this.labelX3.Location = new System.Drawing.Point(530, 48);
            this.labelX3.Size = new System.Drawing.Size(70, 23);
            this.labelX3.Text = "رقم الهاتف";
            this.txtphone.Location = new System.Drawing.Point(606, 46);
            this.txtphone.ReadOnly = true;
            this.txtphone.Size = new System.Drawing.Size(160, 23);
            this.txtphone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.waitObveVelDataBindingSource, "الرقم", true));
            this.txtphone.TextChanged += new System.EventHandler(this.textphone_TextChanged);
            this.waitObveVelDataSet.DataSetName = "waitObveVelDataSet";
            this.waitObveVelDataSet.Tables.Add("wait").Columns.AddRange(new System.Data.DataColumn[] {
            new System.Data.DataColumn("الاسم"),
            new System.Data.DataColumn("الرقم"),
            new System.Data.DataColumn("ميعاد"),
            new System.Data.DataColumn("ملاحظات")});
            this.waitObveVelDataBindingSource.DataSource = this.waitObveVelDataSet;
            this.waitObveVelDataBindingSource.DataMember = "wait";
            this.waitDataGridView.AllowUserToAddRows = false;
            this.waitDataGridView.ContextMenuStrip = this.contextMenuStrip2;
            this.waitDataGridView.DataSource = this.waitObveVelDataBindingSource;
            this.waitDataGridView.Location = new System.Drawing.Point(12, 104);
            this.waitDataGridView.ReadOnly = true;
            this.waitDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.waitDataGridView.Size = new System.Drawing.Size(420, 230);
            this.mobileMesagesBindingSource.DataSource = wait.ObveVelDataSet;
            this.mobileMesagesBindingSource.DataMember = "MobileMesages";
            this.mobileMesagesDataGridView.AllowUserToAddRows = false;
            this.mobileMesagesDataGridView.DataSource = this.mobileMesagesBindingSource;
            this.mobileMesagesDataGridView.Location = new System.Drawing.Point(440, 104);
            this.mobileMesagesDataGridView.ReadOnly = true;
            this.mobileMesagesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mobileMesagesDataGridView.Size = new System.Drawing.Size(430, 230);
            this.labelX8.Location = new System.Drawing.Point(12, 342);
            this.labelX8.Size = new System.Drawing.Size(280, 23);
            this.labelX8.Text = "الارسال";
            this.labelX6.Location = new System.Drawing.Point(300, 342);
            this.labelX6.Size = new System.Drawing.Size(280, 23);
            this.labelX6.Text = "الجهاز (انقر للتحديث)";
            this.listBox1.Location = new System.Drawing.Point(12, 368);
            this.listBox1.Size = new System.Drawing.Size(280, 160);
            this.listBox2.Location = new System.Drawing.Point(300, 368);
            this.listBox2.Size = new System.Drawing.Size(280, 160);
            this.listBox3.Location = new System.Drawing.Point(590, 368);
            this.listBox3.Size = new System.Drawing.Size(280, 160);
            this.buttonX4.Location = new System.Drawing.Point(12, 536);
            this.buttonX4.Size = new System.Drawing.Size(160, 30);
            this.buttonX4.Text = "معالجة الرسالة المحددة";
            this.buttonX5.Location = new System.Drawing.Point(180, 536);
            this.buttonX5.Size = new System.Drawing.Size(120, 30);
            this.buttonX5.Text = "رسائل التعاقد";
            this.pictureBox1.Visible = false;
            this.textBoxX1.Visible = false;
            this.textBoxX2.Visible = false;
            this.textBoxX3.Visible = false;
            this.editeToolStripMenuItem.Text = "تعديل";
            this.delelteToolStripMenuItem.Text = "حذف";
            this.toolStripMenuItem1.Text = "تأجيل الرسالة";
            this.toolStripMenuItem2.Text = "ايقاف الرسالة";
            this.حجزاليومToolStripMenuItem.Text = "حجز اليوم";
            this.المتابعهToolStripMenuItem.Text = "المتابعه";
            this.حسبالحالةToolStripMenuItem.Text = "حسب الحالة";
            this.Timer2.Interval = 500;
            this.Timer3.Interval = 500;
            this.Timer4.Interval = 500;
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;

            this.labelX6.Click += new System.EventHandler(this.labelX6_Click);
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            this.textmesag.TextChanged += new System.EventHandler(this.textmesag_TextChanged);
            this.comports.SelectedIndexChanged += new System.EventHandler(this.comports_SelectedIndexChanged);
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            this.listBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseDown);
            this.textBoxX1.TextChanged += new System.EventHandler(this.textBoxX1_TextChanged);
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.listBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox2_MouseDown);
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            this.listBox3.SelectedIndexChanged += new System.EventHandler(this.listBox3_SelectedIndexChanged);
            this.listBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox3_MouseDown);

            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editeToolStripMenuItem,
            this.delelteToolStripMenuItem});
            this.contextMenuStrip3.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip3_Opening);
            this.editeToolStripMenuItem.Click += new System.EventHandler(this.editeToolStripMenuItem_Click);
            this.delelteToolStripMenuItem.Click += new System.EventHandler(this.delelteToolStripMenuItem_Click);

            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);

            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.حجزاليومToolStripMenuItem,
            this.المتابعهToolStripMenuItem,
            this.حسبالحالةToolStripMenuItem});
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            this.حجزاليومToolStripMenuItem.Click += new System.EventHandler(this.حجزاليومToolStripMenuItem_Click);
            this.المتابعهToolStripMenuItem.Click += new System.EventHandler(this.المتابعهToolStripMenuItem_Click);
            this.حسبالحالةToolStripMenuItem.Click += new System.EventHandler(this.حسبالحالةToolStripMenuItem_Click);

            this.Timer4.Tick += new System.EventHandler(this.timer4_Tick);
            this.Timer2.Tick += new System.EventHandler(this.timer2_Tick);
            this.Timer3.Tick += new System.EventHandler(this.timer3_Tick);

            this.textBoxX3.TextChanged += new System.EventHandler(this.textBoxX3_TextChanged);
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);

            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.textmesag);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.comports);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.listBox2);
            this.Controls.Add(this.textBoxX2);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.listBox3);
            this.Controls.Add(this.textBoxX3);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.buttonX5);
            this.Controls.Add(this.txtphone);
            this.Controls.Add(this.waitDataGridView);
            this.Controls.Add(this.mobileMesagesDataGridView);
            this.ClientSize = new System.Drawing.Size(884, 578);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "الرسائل";
            this.Name = "WhatsApp";
            this.Load += new System.EventHandler(this.WhatsApp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mobileMesagesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waitObveVelDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mobileMesagesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waitDataGridView)).EndInit();
            this.contextMenuStrip3.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
