/*
 * A fixed dialog whose only button closes it with DialogResult.OK.
 */
namespace VietParking.UI;

using System.Windows.Forms;

public partial class PopupForgotPassword : Form
{
    public PopupForgotPassword()
    {
        InitializeComponent();
    }
}
