namespace ObveVel
{
    partial class frm_Medicnie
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
            this.txt_Name = new System.Windows.Forms.TextBox();
            this.txt_Descr = new System.Windows.Forms.TextBox();
            this.txt_Dose = new System.Windows.Forms.TextBox();
            this.txt_Effect = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_Search = new System.Windows.Forms.TextBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // the four fields of a new medicine
            this.txt_Name.Location = new System.Drawing.Point(470, 12);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(200, 24);
            this.label1.Location = new System.Drawing.Point(676, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 24);
            this.label1.Text = "اسم الدواء";
            this.txt_Descr.Location = new System.Drawing.Point(110, 12);
            this.txt_Descr.Name = "txt_Descr";
            this.txt_Descr.Size = new System.Drawing.Size(240, 24);
            this.label2.Location = new System.Drawing.Point(356, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 24);
            this.label2.Text = "المادة الفعالة";
            this.txt_Dose.Location = new System.Drawing.Point(470, 44);
            this.txt_Dose.Name = "txt_Dose";
            this.txt_Dose.Size = new System.Drawing.Size(200, 24);
            this.label3.Location = new System.Drawing.Point(676, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 24);
            this.label3.Text = "الجرعة";
            this.txt_Effect.Location = new System.Drawing.Point(110, 44);
            this.txt_Effect.Name = "txt_Effect";
            this.txt_Effect.Size = new System.Drawing.Size(240, 24);
            this.label4.Location = new System.Drawing.Point(356, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 24);
            this.label4.Text = "التأثير";
            this.buttonX1.Location = new System.Drawing.Point(12, 26);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(88, 30);
            this.buttonX1.Text = "إضافة";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // search box, in its own group so the empty-field check of a new medicine skips it
            this.txt_Search.Location = new System.Drawing.Point(10, 22);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Size = new System.Drawing.Size(240, 24);
            this.txt_Search.TextChanged += new System.EventHandler(this.txt_Search_TextChanged);
            this.groupBox1.Controls.Add(this.txt_Search);
            this.groupBox1.Location = new System.Drawing.Point(516, 74);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 56);
            this.groupBox1.Text = "بحث";
            // dgv
            this.Column1.DataPropertyName = "ID";
            this.Column1.HeaderText = "الرقم";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column2.DataPropertyName = "Name";
            this.Column2.HeaderText = "اسم الدواء";
            this.Column2.Name = "Column2";
            this.Column3.DataPropertyName = "A";
            this.Column3.HeaderText = "المادة الفعالة";
            this.Column3.Name = "Column3";
            this.Column4.DataPropertyName = "W";
            this.Column4.HeaderText = "التحذيرات";
            this.Column4.Name = "Column4";
            this.Column5.DataPropertyName = "D";
            this.Column5.HeaderText = "الجرعة";
            this.Column5.Name = "Column5";
            this.Column6.DataPropertyName = "M";
            this.Column6.HeaderText = "التأثير";
            this.Column6.Name = "Column6";
            this.dgv.AllowUserToAddRows = false;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.Column1, this.Column2, this.Column3, this.Column4, this.Column5, this.Column6});
            this.dgv.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv.Location = new System.Drawing.Point(12, 140);
            this.dgv.Name = "dgv";
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(764, 300);
            this.dgv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEndEdit);
            this.dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDown);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.حذفToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.حذفToolStripMenuItem.Name = "حذفToolStripMenuItem";
            this.حذفToolStripMenuItem.Text = "حذف";
            this.حذفToolStripMenuItem.Click += new System.EventHandler(this.حذفToolStripMenuItem_Click);
            // frm_Medicnie
            this.ClientSize = new System.Drawing.Size(788, 452);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label1, this.txt_Name, this.label2, this.txt_Descr, this.label3, this.txt_Dose,
                this.label4, this.txt_Effect, this.buttonX1, this.groupBox1, this.dgv});
            this.Name = "frm_Medicnie";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بيانات الأدوية";
            this.Load += new System.EventHandler(this.frm_Medicnie_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txt_Name;
        private System.Windows.Forms.TextBox txt_Descr;
        private System.Windows.Forms.TextBox txt_Dose;
        private System.Windows.Forms.TextBox txt_Effect;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_Search;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem حذفToolStripMenuItem;
    }
}
