using System.Windows.Forms;

namespace ObveVel
{
    /// <summary>
    /// Asks for the description (textBox2) and the type (comboBox1) of a treatment plan being saved;
    /// OK saves it.
    /// </summary>
    public partial class save : Form
    {
        public save()
        {
            InitializeComponent();
        }
    }
}
