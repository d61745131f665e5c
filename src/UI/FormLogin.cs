/*
 * A login window that checks a username and password against the loaded user list and, on a match,
 * records the user in Program's static fields before closing. Load restores the saved window
 * position and loads the user list if it is missing. After that, later moves are saved. Enter from
 * the form, either text box or the login button all lead to Login, and Escape closes the window.
 */
namespace VietParking.UI;

using System;
using System.Windows.Forms;
using TGMTcontrols;
using TGMTcs;
using VietParking.SQL;

public partial class FormLogin : Form
{
    private static FormLogin _instance;
    /// <summary>
    /// Set only at the end of Load, so LocationChanged skips saving during initial placement,
    /// including the move made by LoadFormLocation.
    /// </summary>
    private bool _inited;

    public static FormLogin GetInstance()
    {
        if (_instance == null)
            _instance = new FormLogin();
        return _instance;
    }

    public FormLogin()
    {
        InitializeComponent();
    }

    private void FormLogin_Load(object sender, EventArgs e)
    {
        TGMTform.LoadFormLocation(this);
        // The list is loaded only when it is still null, so reopening the form keeps the list
        // already in memory.
        if (UserMgr.Users == null) UserMgr.LoadUserList("");
        _inited = true;
    }

    private void FormLogin_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
            Close();
        else if (e.KeyCode == Keys.Enter)
        {
            // Handled here, so the focused box's own KeyDown does not log in a second time
            e.Handled = true;
            Login();
        }
    }

    private void txt_password_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter) Login();
    }

    private void txt_username_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter) Login();
    }

    private void btn_login_Click(object sender, EventArgs e)
    {
        Login();
    }

    private void Login()
    {
        // Checks run in order: empty username, empty password, unknown user, then a hash
        // comparison. Each failure shows a message and leaves the form open.
        if (txt_username.Text == "")
        {
            MsgBox.Show("Vui lòng nhập Tên Đăng Nhập", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        if (txt_password.Text == "")
        {
            MsgBox.Show("Vui lòng nhập Mật Khẩu", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        try
        {
            var user = UserMgr.GetUser(txt_username.Text);

            if (user == null)
            {
                MsgBox.Show("User không tồn tại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The typed password is hashed with TGMTcrypto.HashMd5 and compared by exact string
            // equality, so the stored Password must be in the same form as that hash output.
            var hashedPass = TGMTcrypto.HashMd5(txt_password.Text);
            if (user.Password == hashedPass)
            {
                // Both static fields are set before Close, so code that reads them after the form
                // closes sees the logged-in user.
                Program.loginSuccess = true;
                Program.user = user;

                Close();
            }
            else
            {
                MsgBox.Show("Sai mật khẩu", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        catch (Exception ex)
        {
            // Any exception from the lookup or hashing is shown as a message, and the form stays
            // open for another try.
            MsgBox.Show(ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void FormLogin_LocationChanged(object sender, EventArgs e)
    {
        if (!_inited) return;
        TGMTform.SaveFormLocation(this);
    }

    private void btn_forgetPassword_Click(object sender, EventArgs e)
    {
        using var frm = new PopupForgotPassword();
        frm.ShowDialog();
    }
}
