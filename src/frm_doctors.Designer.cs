namespace ObveVel
{
    partial class frm_doctors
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
            this.components = new System.ComponentModel.Container();
            this.nam = new System.Windows.Forms.TextBox();
            this.address = new System.Windows.Forms.TextBox();
            this.phone = new System.Windows.Forms.TextBox();
            this.nsbh = new System.Windows.Forms.TextBox();
            this.pass = new System.Windows.Forms.TextBox();
            this.nshet = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.dv = new System.Windows.Forms.DataGridView();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نشطToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.غيرنشطToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dv)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // the doctor's fields
            this.nam.Location = new System.Drawing.Point(430, 12);
            this.nam.Name = "nam";
            this.nam.Size = new System.Drawing.Size(220, 24);
            this.label1.Location = new System.Drawing.Point(656, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 24);
            this.label1.Text = "الإسم";
            this.address.Location = new System.Drawing.Point(110, 12);
            this.address.Name = "address";
            this.address.Size = new System.Drawing.Size(220, 24);
            this.label2.Location = new System.Drawing.Point(336, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 24);
            this.label2.Text = "العنوان";
            this.phone.Location = new System.Drawing.Point(430, 44);
            this.phone.Name = "phone";
            this.phone.Size = new System.Drawing.Size(220, 24);
            this.label3.Location = new System.Drawing.Point(656, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 24);
            this.label3.Text = "الهاتف";
            this.nsbh.Location = new System.Drawing.Point(110, 44);
            this.nsbh.Name = "nsbh";
            this.nsbh.Size = new System.Drawing.Size(220, 24);
            this.label4.Location = new System.Drawing.Point(336, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 24);
            this.label4.Text = "النسبة %";
            this.pass.Location = new System.Drawing.Point(430, 76);
            this.pass.Name = "pass";
            this.pass.Size = new System.Drawing.Size(220, 24);
            this.pass.UseSystemPasswordChar = true;
            this.label5.Location = new System.Drawing.Point(656, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 24);
            this.label5.Text = "كلمة المرور";
            this.nshet.Location = new System.Drawing.Point(230, 76);
            this.nshet.Name = "nshet";
            this.nshet.Size = new System.Drawing.Size(100, 24);
            this.nshet.Text = "موقوف";
            this.nshet.CheckedChanged += new System.EventHandler(this.nshet_CheckedChanged);
            // buttons
            this.buttonX1.Location = new System.Drawing.Point(12, 10);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(88, 28);
            this.buttonX1.Text = "حفظ";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.buttonX2.Location = new System.Drawing.Point(12, 42);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(88, 28);
            this.buttonX2.Text = "إلغاء";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            this.buttonX3.Location = new System.Drawing.Point(12, 74);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(88, 28);
            this.buttonX3.Text = "تفعيل الحساب";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // dv: the doctors (Column4 holds num)
            this.Column4.DataPropertyName = "num";
            this.Column4.HeaderText = "الرقم";
            this.Column4.Name = "Column4";
            this.Column1.DataPropertyName = "nam";
            this.Column1.HeaderText = "الإسم";
            this.Column1.Name = "Column1";
            this.Column2.DataPropertyName = "phone";
            this.Column2.HeaderText = "الهاتف";
            this.Column2.Name = "Column2";
            this.Column3.DataPropertyName = "nsbh";
            this.Column3.HeaderText = "النسبة %";
            this.Column3.Name = "Column3";
            this.Column5.DataPropertyName = "nsh";
            this.Column5.HeaderText = "موقوف";
            this.Column5.Name = "Column5";
            this.dv.AllowUserToAddRows = false;
            this.dv.AutoGenerateColumns = false;
            this.dv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.Column4, this.Column1, this.Column2, this.Column3, this.Column5});
            this.dv.ContextMenuStrip = this.contextMenuStrip1;
            this.dv.Location = new System.Drawing.Point(12, 112);
            this.dv.Name = "dv";
            this.dv.ReadOnly = true;
            this.dv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv.Size = new System.Drawing.Size(734, 300);
            this.dv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_CellDoubleClick);
            this.dv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_CellEndEdit);
            this.dv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dv_CellMouseDown);
            // context menu
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.نشطToolStripMenuItem, this.غيرنشطToolStripMenuItem, this.حذفToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.نشطToolStripMenuItem.Name = "نشطToolStripMenuItem";
            this.نشطToolStripMenuItem.Text = "حساب الطبيب";
            this.نشطToolStripMenuItem.Click += new System.EventHandler(this.نشطToolStripMenuItem_Click);
            this.غيرنشطToolStripMenuItem.Name = "غيرنشطToolStripMenuItem";
            this.غيرنشطToolStripMenuItem.Text = "إيقاف الحساب";
            this.غيرنشطToolStripMenuItem.Click += new System.EventHandler(this.غيرنشطToolStripMenuItem_Click);
            this.حذفToolStripMenuItem.Name = "حذفToolStripMenuItem";
            this.حذفToolStripMenuItem.Text = "حذف";
            this.حذفToolStripMenuItem.Click += new System.EventHandler(this.حذفToolStripMenuItem_Click);
            // frm_doctors
            this.ClientSize = new System.Drawing.Size(758, 424);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label1, this.nam, this.label2, this.address, this.label3, this.phone, this.label4, this.nsbh,
                this.label5, this.pass, this.nshet, this.buttonX1, this.buttonX2, this.buttonX3, this.dv});
            this.Name = "frm_doctors";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الأطباء";
            this.Load += new System.EventHandler(this.frm_doctors_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dv)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox nam;
        private System.Windows.Forms.TextBox address;
        private System.Windows.Forms.TextBox phone;
        private System.Windows.Forms.TextBox nsbh;
        private System.Windows.Forms.TextBox pass;
        private System.Windows.Forms.CheckBox nshet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.DataGridView dv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem حذفToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نشطToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem غيرنشطToolStripMenuItem;
    }
}
