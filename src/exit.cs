using System;
using System.Windows.Forms;

namespace ObveVel
{
    /// <summary>
    /// Leaving a screen saves its changes, so the menu opens its screens through here: the flag
    /// set by the menu item names the screen (ContinueFlag "a": detilspation; DestinationFormName
    /// "aa": frm_doctors, "cc": edadat02). Both flags are cleared, so the next item's flag is the
    /// only one set. Any other flag opens nothing.
    /// </summary>
    public partial class exit : Form
    {
        public exit()
        {
            InitializeComponent();
        }

        private void exit_Load(object sender, EventArgs e)
        {
            Form target = null;
            if (Form1.ContinueFlag == "a")
                target = new detilspation();
            else if (Form1.DestinationFormName == "aa")
                target = new frm_doctors();
            else if (Form1.DestinationFormName == "cc")
                target = new edadat02();
            Form1.ContinueFlag = null;
            Form1.DestinationFormName = null;
            if (target != null)
                target.ShowDialog();
            this.Close();
        }
    }
}
