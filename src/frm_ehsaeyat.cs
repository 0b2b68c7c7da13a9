/*
 * A form with an empty Load handler, so it adds nothing beyond its designer setup.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ObveVel
{
    public partial class frm_ehsaeyat : Office2007Form
    {
        public frm_ehsaeyat()
        {
            InitializeComponent();
        }

        private void frm_ehsaeyat_Load(object sender, EventArgs e)
        {

        }
    }
}
