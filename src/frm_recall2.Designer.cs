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
    }
}
