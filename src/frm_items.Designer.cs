namespace ObveVel
{
    partial class frm_items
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
            this.code = new System.Windows.Forms.TextBox();
            this.nam = new System.Windows.Forms.TextBox();
            this.ser = new System.Windows.Forms.TextBox();
            this.had = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.dv = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dv)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // the fields of a new item, in the order of the insert
            this.code.Location = new System.Drawing.Point(430, 12);
            this.code.Name = "code";
            this.code.Size = new System.Drawing.Size(200, 24);
            this.label1.Location = new System.Drawing.Point(636, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 24);
            this.label1.Text = "كود KAO";
            this.nam.Location = new System.Drawing.Point(110, 12);
            this.nam.Name = "nam";
            this.nam.Size = new System.Drawing.Size(200, 24);
            this.label2.Location = new System.Drawing.Point(316, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 24);
            this.label2.Text = "العنصر";
            this.ser.Location = new System.Drawing.Point(430, 44);
            this.ser.Name = "ser";
            this.ser.Size = new System.Drawing.Size(200, 24);
            this.label3.Location = new System.Drawing.Point(636, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 24);
            this.label3.Text = "النسبة %";
            this.had.Location = new System.Drawing.Point(110, 44);
            this.had.Name = "had";
            this.had.Size = new System.Drawing.Size(200, 24);
            this.label4.Location = new System.Drawing.Point(316, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 24);
            this.label4.Text = "الحد";
            this.buttonX3.Location = new System.Drawing.Point(12, 26);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(88, 28);
            this.buttonX3.Text = "إضافة";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // dv: id, item, KAO code, percent (cells 0-3 of the grid edit)
            this.Column1.DataPropertyName = "id";
            this.Column1.HeaderText = "الرقم";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column2.DataPropertyName = "name";
            this.Column2.HeaderText = "العنصر";
            this.Column2.Name = "Column2";
            this.Column4.DataPropertyName = "KaoCode";
            this.Column4.HeaderText = "كود KAO";
            this.Column4.Name = "Column4";
            this.Column3.DataPropertyName = "Last";
            this.Column3.HeaderText = "النسبة %";
            this.Column3.Name = "Column3";
            this.dv.AllowUserToAddRows = false;
            this.dv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.Column1, this.Column2, this.Column4, this.Column3});
            this.dv.ContextMenuStrip = this.contextMenuStrip1;
            this.dv.Location = new System.Drawing.Point(12, 80);
            this.dv.Name = "dv";
            this.dv.Size = new System.Drawing.Size(714, 300);
            this.dv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_CellClick);
            this.dv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_CellEndEdit);
            this.dv.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dv_CellMouseDoubleClick);
            this.dv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dv_MouseDown);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.حذفToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.حذفToolStripMenuItem.Name = "حذفToolStripMenuItem";
            this.حذفToolStripMenuItem.Text = "حذف";
            this.حذفToolStripMenuItem.Click += new System.EventHandler(this.حذفToolStripMenuItem_Click);
            // frm_items
            this.ClientSize = new System.Drawing.Size(738, 392);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label1, this.code, this.label2, this.nam, this.label3, this.ser, this.label4, this.had,
                this.buttonX3, this.dv});
            this.Name = "frm_items";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بيانات الأصناف";
            this.Load += new System.EventHandler(this.frm_items_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dv)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox code;
        private System.Windows.Forms.TextBox nam;
        private System.Windows.Forms.TextBox ser;
        private System.Windows.Forms.TextBox had;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.DataGridView dv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem حذفToolStripMenuItem;
    }
}
