using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ObveVel
{
    /// <summary>The print preview window that reports are shown in.</summary>
    public class frmPrintPreview : Form
    {
        public ReportViewer reportViewer1;

        public frmPrintPreview()
        {
            reportViewer1 = new ReportViewer { Dock = DockStyle.Fill };
            Controls.Add(reportViewer1);
            RightToLeft = RightToLeft.Yes;
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>A new preview for each report.</summary>
        public static frmPrintPreview frm1
        {
            get { return new frmPrintPreview(); }
        }
    }
}
