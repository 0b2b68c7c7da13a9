using System.ComponentModel;
using System.Windows.Forms;

namespace ObveVel
{
    public partial class frm_recall : global::DevComponents.DotNetBar.Office2007Form
    {
        public frm_recall()
        {
            InitializeComponent();
        }

        private IContainer components = null;
        private TextBox nots;
        private PictureBox snh;
        private global::DevComponents.DotNetBar.LabelX labelX6;
        private global::DevComponents.DotNetBar.LabelX labelX2;
        private global::DevComponents.DotNetBar.ButtonX buttonX3;
        private global::DevComponents.DotNetBar.LabelX labelX1;
        private global::DevComponents.DotNetBar.LabelX labelX3;
        private DateTimePicker dat;
        private TextBox textBox1;
        private global::DevComponents.DotNetBar.LabelX labelX4;
        private TextBox textBox2;
        private global::DevComponents.DotNetBar.LabelX labelX5;
        private TextBox Procedure;
        private global::DevComponents.DotNetBar.ButtonX buttonX1;
        public static string nam;
        public static string img;
        public static string pr;
        public static string dr;
    }
}
