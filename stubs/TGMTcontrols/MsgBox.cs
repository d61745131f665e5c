// Stand-in for the maker's TGMTcontrols library: written from its callers in this project.
namespace TGMTcontrols;

using System.Windows.Forms;

public static class MsgBox
{
    public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
    {
        return MessageBox.Show(text, caption, buttons, icon);
    }
}
