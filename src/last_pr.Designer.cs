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
    }
}
