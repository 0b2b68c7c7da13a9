// Stand-in for the DevComponents DotNetBar control library, which cannot be had here.
// Each control is the plain Windows Forms control it extends, with only the members ObveVel sets.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor
    {
        Orange,
        OrangeWithBackground
    }

    public class Office2007Form : Form
    {
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }

        public bool AutoExpandOnClick { get; set; }
    }

    public class LabelX : Label
    {
    }

    public class PanelEx : Panel
    {
    }

    public class ButtonItem : ToolStripMenuItem
    {
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
    }

    public class ComboBoxEx : ComboBox
    {
    }

    public class GroupPanel : Panel
    {
    }
}
