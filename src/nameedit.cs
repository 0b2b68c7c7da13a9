using System;
using System.Windows.Forms;

namespace ObveVel
{
    // Notes on a document: a name, a note and a time; Save closes with OK for the caller to read.
    public partial class nameedit : Form
    {
        public nameedit()
        {
            InitializeComponent();
        }

        private void name_Load(object sender, EventArgs e)
        {
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
