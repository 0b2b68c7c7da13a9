// Stand-in for Laps10.exe, an outside program of the clinic that ObveVel's settings screen
// starts with Process.Start("Laps10.exe"). Its real function is not known here: this window only
// says what it stands in for.
using System;
using System.Windows.Forms;

namespace Laps10
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Form form = new Form();
            form.Text = "Laps10";
            form.RightToLeft = RightToLeft.Yes;
            form.ClientSize = new System.Drawing.Size(360, 80);
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.Text = "هذه النافذة تقوم مقام البرنامج الخارجي Laps10.exe";
            label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            form.Controls.Add(label);
            Application.Run(form);
        }
    }
}
