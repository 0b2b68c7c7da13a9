namespace ObveVel
{
    partial class frm_Prescription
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
            this.cb_Med = new System.Windows.Forms.ComboBox();
            this.txt_Dose = new System.Windows.Forms.TextBox();
            this.txt_Duration = new System.Windows.Forms.TextBox();
            this.txt_Instruction = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_addMed = new DevComponents.DotNetBar.ButtonX();
            this.btn_add = new DevComponents.DotNetBar.ButtonX();
            this.btn_Print = new DevComponents.DotNetBar.ButtonX();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // the line being added
            this.cb_Med.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Med.Location = new System.Drawing.Point(430, 12);
            this.cb_Med.Name = "cb_Med";
            this.cb_Med.Size = new System.Drawing.Size(220, 24);
            this.cb_Med.SelectedIndexChanged += new System.EventHandler(this.cb_Med_SelectedIndexChanged);
            this.label1.Location = new System.Drawing.Point(656, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 24);
            this.label1.Text = "الدواء";
            this.txt_Dose.Location = new System.Drawing.Point(110, 12);
            this.txt_Dose.Name = "txt_Dose";
            this.txt_Dose.Size = new System.Drawing.Size(220, 24);
            this.label2.Location = new System.Drawing.Point(336, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 24);
            this.label2.Text = "الجرعة";
            this.txt_Duration.Location = new System.Drawing.Point(430, 44);
            this.txt_Duration.Name = "txt_Duration";
            this.txt_Duration.Size = new System.Drawing.Size(220, 24);
            this.label3.Location = new System.Drawing.Point(656, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 24);
            this.label3.Text = "المدة (أيام)";
            this.txt_Instruction.Location = new System.Drawing.Point(110, 44);
            this.txt_Instruction.Name = "txt_Instruction";
            this.txt_Instruction.Size = new System.Drawing.Size(220, 24);
            this.label4.Location = new System.Drawing.Point(336, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 24);
            this.label4.Text = "التعليمات";
            this.btn_add.Location = new System.Drawing.Point(12, 10);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(88, 28);
            this.btn_add.Text = "إضافة";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            this.btn_addMed.Location = new System.Drawing.Point(12, 42);
            this.btn_addMed.Name = "btn_addMed";
            this.btn_addMed.Size = new System.Drawing.Size(88, 28);
            this.btn_addMed.Text = "دواء جديد";
            this.btn_addMed.Click += new System.EventHandler(this.btn_addMed_Click);
            this.btn_Print.Location = new System.Drawing.Point(12, 390);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(88, 28);
            this.btn_Print.Text = "طباعة";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // dgv: the lines of the prescription
            this.Column1.DataPropertyName = "Name";
            this.Column1.HeaderText = "الدواء";
            this.Column1.Name = "Column1";
            this.Column2.DataPropertyName = "Dosage";
            this.Column2.HeaderText = "الجرعة";
            this.Column2.Name = "Column2";
            this.Column3.DataPropertyName = "Duration";
            this.Column3.HeaderText = "المدة";
            this.Column3.Name = "Column3";
            this.Column4.DataPropertyName = "Instructions";
            this.Column4.HeaderText = "التعليمات";
            this.Column4.Name = "Column4";
            this.Column5.DataPropertyName = "ID";
            this.Column5.HeaderText = "ID";
            this.Column5.Name = "Column5";
            this.Column5.Visible = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.Column1, this.Column2, this.Column3, this.Column4, this.Column5});
            this.dgv.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv.Location = new System.Drawing.Point(12, 80);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(734, 300);
            this.dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDown);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.حذفToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.حذفToolStripMenuItem.Name = "حذفToolStripMenuItem";
            this.حذفToolStripMenuItem.Text = "حذف";
            this.حذفToolStripMenuItem.Click += new System.EventHandler(this.حذفToolStripMenuItem_Click);
            // frm_Prescription
            this.ClientSize = new System.Drawing.Size(758, 430);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label1, this.cb_Med, this.label2, this.txt_Dose, this.label3, this.txt_Duration,
                this.label4, this.txt_Instruction, this.btn_add, this.btn_addMed, this.dgv, this.btn_Print});
            this.Name = "frm_Prescription";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الوصفة الطبية";
            this.Load += new System.EventHandler(this.frm_Prescription_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox cb_Med;
        private System.Windows.Forms.TextBox txt_Dose;
        private System.Windows.Forms.TextBox txt_Duration;
        private System.Windows.Forms.TextBox txt_Instruction;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_addMed;
        private DevComponents.DotNetBar.ButtonX btn_add;
        private DevComponents.DotNetBar.ButtonX btn_Print;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem حذفToolStripMenuItem;
    }
}
