namespace ObveVel
{
    partial class DataViewForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.frBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.frBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.dv = new System.Windows.Forms.DataGridView();
            this.num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.frBindingNavigator)).BeginInit();
            this.frBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // frBindingNavigator
            // 
            this.frBindingNavigator.AddNewItem = null;
            this.frBindingNavigator.CountItem = null;
            this.frBindingNavigator.DeleteItem = null;
            this.frBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frBindingNavigatorSaveItem});
            this.frBindingNavigator.MoveFirstItem = null;
            this.frBindingNavigator.MoveLastItem = null;
            this.frBindingNavigator.MoveNextItem = null;
            this.frBindingNavigator.MovePreviousItem = null;
            this.frBindingNavigator.Name = "frBindingNavigator";
            this.frBindingNavigator.PositionItem = null;
            this.frBindingNavigator.TabIndex = 1;
            // 
            // frBindingNavigatorSaveItem
            // 
            this.frBindingNavigatorSaveItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.frBindingNavigatorSaveItem.Name = "frBindingNavigatorSaveItem";
            this.frBindingNavigatorSaveItem.Text = "حفظ";
            this.frBindingNavigatorSaveItem.Click += new System.EventHandler(this.frBindingNavigatorSaveItem_Click);
            // 
            // dv
            // 
            this.dv.AutoGenerateColumns = false;
            this.dv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.num,
            this.nm,
            this.date1,
            this.inv,
            this.tot});
            this.dv.ContextMenuStrip = this.contextMenuStrip1;
            this.dv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv.Name = "dv";
            this.dv.TabIndex = 0;
            this.dv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_CellValueChanged);
            this.dv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dv_MouseDown);
            this.num.DataPropertyName = "num";
            this.num.HeaderText = "الرقم";
            this.num.Name = "num";
            this.nm.DataPropertyName = "nm";
            this.nm.HeaderText = "الاسم";
            this.nm.Name = "nm";
            this.nm.Width = 200;
            this.date1.DataPropertyName = "date1";
            this.date1.HeaderText = "التاريخ";
            this.date1.Name = "date1";
            this.inv.DataPropertyName = "inv";
            this.inv.HeaderText = "الفاتورة";
            this.inv.Name = "inv";
            this.tot.DataPropertyName = "tot";
            this.tot.HeaderText = "الإجمالي";
            this.tot.Name = "tot";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.حذفToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.حذفToolStripMenuItem.Name = "حذفToolStripMenuItem";
            this.حذفToolStripMenuItem.Text = "حذف";
            this.حذفToolStripMenuItem.Click += new System.EventHandler(this.حذفToolStripMenuItem_Click);
            // 
            // DataViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 400);
            this.Controls.Add(this.dv);
            this.Controls.Add(this.frBindingNavigator);
            this.Name = "DataViewForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حركة الخزنة";
            this.Load += new System.EventHandler(this.fr_Load);
            ((System.ComponentModel.ISupportInitialize)(this.frBindingNavigator)).EndInit();
            this.frBindingNavigator.ResumeLayout(false);
            this.frBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingNavigator frBindingNavigator;
        private System.Windows.Forms.ToolStripButton frBindingNavigatorSaveItem;
        private System.Windows.Forms.DataGridView dv;
        private System.Windows.Forms.DataGridViewTextBoxColumn num;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm;
        private System.Windows.Forms.DataGridViewTextBoxColumn date1;
        private System.Windows.Forms.DataGridViewTextBoxColumn inv;
        private System.Windows.Forms.DataGridViewTextBoxColumn tot;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem حذفToolStripMenuItem;
    }
}
