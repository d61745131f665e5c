// Stand-in for the maker's TGMTcs library: written from its callers in this project.
namespace TGMTcs;

using System.Drawing;
using System.Windows.Forms;

/// <summary>Keeps a form's location in the ini file, in a section named after the form.</summary>
public static class TGMTform
{
    public static void LoadFormLocation(Form form)
    {
        int x = TGMTini.GetInstance().ReadInt("X", int.MinValue, form.Name);
        int y = TGMTini.GetInstance().ReadInt("Y", int.MinValue, form.Name);
        if (x == int.MinValue || y == int.MinValue) return;
        form.StartPosition = FormStartPosition.Manual;
        form.Location = new Point(x, y);
    }

    public static void SaveFormLocation(Form form)
    {
        TGMTini.GetInstance().SaveValue("X", form.Location.X, form.Name);
        TGMTini.GetInstance().SaveValue("Y", form.Location.Y, form.Name);
    }
}
