namespace ObveVel
{
    partial class StoreForm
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
            this.dv = new System.Windows.Forms.DataGridView();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dv)).BeginInit();
            this.SuspendLayout();
            // 
            // dv: one column per element of an item in mkzn.xml
            // 
            this.dv.AllowUserToAddRows = false;
            this.dv.AllowUserToDeleteRows = false;
            this.dv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemName,
            this.itemQuantity});
            this.dv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv.Name = "dv";
            this.dv.ReadOnly = true;
            this.dv.TabIndex = 0;
            this.itemName.DataPropertyName = "name";
            this.itemName.HeaderText = "الصنف";
            this.itemName.Name = "itemName";
            this.itemName.Width = 250;
            this.itemQuantity.DataPropertyName = "quantity";
            this.itemQuantity.HeaderText = "الكمية";
            this.itemQuantity.Name = "itemQuantity";
            // 
            // StoreForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 300);
            this.Controls.Add(this.dv);
            this.Name = "StoreForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جرد المخزن";
            this.Load += new System.EventHandler(this.frm_mkzn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dv)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dv;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemQuantity;
    }
}
