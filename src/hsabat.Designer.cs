using System.ComponentModel;
using System.Windows.Forms;

namespace ObveVel
{
    public partial class hsabat : global::DevComponents.DotNetBar.Office2007Form
    {
        public hsabat()
        {
            InitializeComponent();
        }

        private IContainer components = null;
        private global::DevComponents.DotNetBar.ButtonX buttonX3;
        private global::System.Windows.Forms.DateTimePicker dt2;
        private global::System.Windows.Forms.DateTimePicker dt1;
        private global::DevComponents.DotNetBar.LabelX labelX8;
        private global::DevComponents.DotNetBar.LabelX labelX5;
        private global::DevComponents.DotNetBar.LabelX labelX1;
        private global::DevComponents.DotNetBar.LabelX labelX4;
        private global::DevComponents.DotNetBar.LabelX labelX2;
        private Label dr;
        private global::DevComponents.DotNetBar.PanelEx panelEx1;
        private global::DevComponents.DotNetBar.LabelX labelX7;
        private global::DevComponents.DotNetBar.ButtonX buttonX1;
        public static string d1;
        public static string d2;
        private global::DevComponents.DotNetBar.LabelX labelX3;
        private Label label1;
        private Label label2;
        private global::DevComponents.DotNetBar.LabelX labelX6;
        private Label label3;
        private Button button1;
        private global::DevComponents.DotNetBar.LabelX labelX9;
        private Label laps;
        private Label label4;
        private Label label5;
    }
}
