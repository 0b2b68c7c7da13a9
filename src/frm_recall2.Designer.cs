using System.ComponentModel;
using System.Windows.Forms;

namespace ObveVel
{
    public partial class frm_recall2 : Form
    {
        private IContainer components = null;
        private DataGridView dv;
        private global::DevComponents.DotNetBar.ButtonX buttonX1;
        private DateTimePicker dat2;
        private global::DevComponents.DotNetBar.LabelX labelX1;
        private DateTimePicker dat1;
        private global::DevComponents.DotNetBar.LabelX labelX10;
        private global::DevComponents.DotNetBar.ButtonX buttonX2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem حذفToolStripMenuItem;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewImageColumn Column8;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewCheckBoxColumn Column2;
        private DataGridViewTextBoxColumn Column1;

        public frm_recall2()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.dat1 = new DateTimePicker();
            this.dat2 = new DateTimePicker();
            this.labelX1 = new global::DevComponents.DotNetBar.LabelX();
            this.labelX10 = new global::DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new global::DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new global::DevComponents.DotNetBar.ButtonX();
            this.dv = new DataGridView();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column11 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewImageColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column10 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewCheckBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.حذفToolStripMenuItem = new ToolStripMenuItem();
            ((ISupportInitialize)(this.dv)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            this.dat1.Location = new System.Drawing.Point(520, 12);
            this.dat1.Name = "dat1";
            this.dat1.Size = new System.Drawing.Size(180, 24);
            this.labelX1.Location = new System.Drawing.Point(706, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(50, 24);
            this.labelX1.Text = "من";
            this.dat2.Location = new System.Drawing.Point(270, 12);
            this.dat2.Name = "dat2";
            this.dat2.Size = new System.Drawing.Size(180, 24);
            this.labelX10.Location = new System.Drawing.Point(456, 12);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(50, 24);
            this.labelX10.Text = "إلى";
            this.buttonX1.Location = new System.Drawing.Point(130, 10);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(100, 28);
            this.buttonX1.Text = "عرض";
            this.buttonX2.Location = new System.Drawing.Point(12, 10);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(100, 28);
            this.buttonX2.Text = "إغلاق";
            this.Column1.HeaderText = "الرقم";
            this.Column1.Name = "Column1";
            this.Column2.HeaderText = "تمت";
            this.Column2.Name = "Column2";
            this.Column3.HeaderText = "المريض";
            this.Column3.Name = "Column3";
            this.Column4.HeaderText = "التاريخ";
            this.Column4.Name = "Column4";
            this.Column5.HeaderText = "الطبيب";
            this.Column5.Name = "Column5";
            this.Column6.HeaderText = "الإجراء";
            this.Column6.Name = "Column6";
            this.Column7.HeaderText = "ملاحظات";
            this.Column7.Name = "Column7";
            this.Column8.HeaderText = "الصورة";
            this.Column8.Name = "Column8";
            this.Column10.HeaderText = "الوقت";
            this.Column10.Name = "Column10";
            this.Column11.HeaderText = "الهاتف";
            this.Column11.Name = "Column11";
            this.dv.AllowUserToAddRows = false;
            this.dv.Columns.AddRange(new DataGridViewColumn[] {
                this.Column3, this.Column11, this.Column5, this.Column6, this.Column8, this.Column4, this.Column10,
                this.Column7, this.Column2, this.Column1});
            this.dv.ContextMenuStrip = this.contextMenuStrip1;
            this.dv.Location = new System.Drawing.Point(12, 46);
            this.dv.Name = "dv";
            this.dv.Size = new System.Drawing.Size(744, 340);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.حذفToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.حذفToolStripMenuItem.Name = "حذفToolStripMenuItem";
            this.حذفToolStripMenuItem.Text = "حذف";
            this.ClientSize = new System.Drawing.Size(768, 398);
            this.Controls.AddRange(new Control[] {
                this.labelX1, this.dat1, this.labelX10, this.dat2, this.buttonX1, this.buttonX2, this.dv});
            this.Name = "frm_recall2";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "المراجعات";
            ((ISupportInitialize)(this.dv)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
