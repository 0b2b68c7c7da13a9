using System;
using System.Windows.Forms;

namespace ObveVel
{
    /// <summary>
    /// The financial period's opening notice. Form1 shows it only when General.FinancialPeriod is on.
    /// </summary>
    public partial class GetBalance : Form
    {
        public GetBalance()
        {
            InitializeComponent();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
