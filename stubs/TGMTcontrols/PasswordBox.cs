// Stand-in for the maker's TGMTcontrols library: written from its callers in this project.
namespace TGMTcontrols;

/// <summary>A RoundedTextBox that masks what is typed.</summary>
public class PasswordBox : RoundedTextBox
{
    public PasswordBox()
    {
        textBox.UseSystemPasswordChar = true;
    }
}
