using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ObveVel
{
    public partial class last_pr : Form
    {
        public last_pr()
        {
            InitializeComponent();
        }
        private string printerName;
        private List<string> printers;
        private int xx, i;
        private IContainer components = null;
        private DataGridView fatoraDataGridView;
        private global::DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewImageColumn Column4;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column5;
        private global::DevComponents.DotNetBar.LabelX labelX6;
        private global::DevComponents.DotNetBar.LabelX labelX1;
        private Label label1;
        private global::DevComponents.DotNetBar.LabelX a1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.fatoraDataGridView = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewImageColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.buttonX1 = new global::DevComponents.DotNetBar.ButtonX();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.labelX1 = new global::DevComponents.DotNetBar.LabelX();
            this.a1 = new global::DevComponents.DotNetBar.LabelX();
            this.labelX6 = new global::DevComponents.DotNetBar.LabelX();
            this.label1 = new Label();
            ((ISupportInitialize)(this.fatoraDataGridView)).BeginInit();
            this.SuspendLayout();
            this.Column1.HeaderText = "الصنف";
            this.Column1.Name = "Column1";
            this.Column4.HeaderText = "الصورة";
            this.Column4.Name = "Column4";
            this.Column2.HeaderText = "الكمية";
            this.Column2.Name = "Column2";
            this.Column3.HeaderText = "السعر";
            this.Column3.Name = "Column3";
            this.Column5.HeaderText = "الإجمالي";
            this.Column5.Name = "Column5";
            this.fatoraDataGridView.AllowUserToAddRows = false;
            this.fatoraDataGridView.Columns.AddRange(new DataGridViewColumn[] {
                this.Column1, this.Column4, this.Column2, this.Column3, this.Column5});
            this.fatoraDataGridView.Location = new System.Drawing.Point(12, 12);
            this.fatoraDataGridView.Name = "fatoraDataGridView";
            this.fatoraDataGridView.Size = new System.Drawing.Size(564, 280);
            this.a1.Location = new System.Drawing.Point(340, 302);
            this.a1.Name = "a1";
            this.a1.Size = new System.Drawing.Size(120, 24);
            this.labelX1.Location = new System.Drawing.Point(466, 302);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(110, 24);
            this.labelX1.Text = "الإجمالي";
            this.label1.Location = new System.Drawing.Point(340, 334);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 24);
            this.labelX6.Location = new System.Drawing.Point(466, 334);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(110, 24);
            this.labelX6.Text = "الطابعة";
            this.buttonX1.Location = new System.Drawing.Point(12, 302);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(100, 28);
            this.buttonX1.Text = "طباعة";
            this.ClientSize = new System.Drawing.Size(588, 370);
            this.Controls.AddRange(new Control[] {
                this.fatoraDataGridView, this.labelX1, this.a1, this.labelX6, this.label1, this.buttonX1});
            this.Name = "last_pr";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "آخر فاتورة";
            ((ISupportInitialize)(this.fatoraDataGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
