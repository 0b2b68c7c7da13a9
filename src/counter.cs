using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace ObveVel
{
    /// <summary>
    /// Edits one tooth of the treatment plan (its number in textBox1): the colour and the surfaces
    /// chosen are put in itact and colorTeeth, and the tooth's picture with those surfaces coloured
    /// is written where detilspation then shows it, "p&lt;n&gt;-tooth-&lt;colour&gt;--".
    /// </summary>
    public partial class counter : Form
    {
        private static readonly string[] colours = { "Red", "Blue", "Green", "Yellow", "Black" };

        public counter()
        {
            InitializeComponent();
            comboBox1.SelectedIndex = 0;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            int tooth = int.Parse(textBox1.Text);
            itact.colors = colours[comboBox1.SelectedIndex];
            colorTeeth.MulticolorParity = checkBox5.Checked;
            colorTeeth.middle = checkBox1.Checked;
            colorTeeth.left = checkBox2.Checked;
            colorTeeth.right = checkBox3.Checked;
            colorTeeth.bottom = checkBox4.Checked;
            string folder = colorTeeth.MulticolorParity ? @"Pic\Colors\" : tooth <= 16 ? @"Pic\ToothTop\" : @"Pic\ToothDown\";
            Bitmap bmp;
            try
            {
                using (Stream stream = File.OpenRead(folder + "p" + tooth + ".png"))
                using (Image image = Image.FromStream(stream))
                    bmp = new Bitmap(image);
            }
            catch (Exception)
            {
                bmp = new Bitmap(60, 80);
            }
            int w = bmp.Width, h = bmp.Height;
            using (Graphics g = Graphics.FromImage(bmp))
            using (Brush brush = new SolidBrush(Color.FromArgb(150, Color.FromName(itact.colors))))
            {
                g.DrawRectangle(Pens.Gray, 0, 0, w - 1, h - 1);
                if (!(colorTeeth.middle || colorTeeth.left || colorTeeth.right || colorTeeth.bottom))
                    g.FillRectangle(brush, 0, 0, w, h);
                if (colorTeeth.middle)
                    g.FillRectangle(brush, w / 3, h / 3, w / 3, h / 3);
                if (colorTeeth.left)
                    g.FillRectangle(brush, 0, 0, w / 3, h);
                if (colorTeeth.right)
                    g.FillRectangle(brush, w - w / 3, 0, w / 3, h);
                if (colorTeeth.bottom)
                    g.FillRectangle(brush, 0, h - h / 4, w, h / 4);
            }
            bmp.Save("p" + tooth + "-tooth-" + itact.colors + "--", ImageFormat.Png);
            bmp.Dispose();
            DialogResult = DialogResult.OK;
        }
    }
}
