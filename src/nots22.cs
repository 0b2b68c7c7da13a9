using System;
using System.Windows.Forms;

namespace ObveVel
{
    // Small notes popup: shows the kept note and keeps what is entered.
    public partial class nots22 : Form
    {
        public nots22()
        {
            InitializeComponent();
        }

        private void nots_Load(object sender, EventArgs e)
        {
            textBox1.Text = nots;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            nots = textBox1.Text;
            Close();
        }
    }
}
