/*
 * Drives the real login form and UserMgr against a freshly built database. The login test reaches
 * the form's private controls by reflection and closes message boxes on a timer so that modal
 * calls return. The UserMgr test checks the like-search, the whole-name lookup and that quotes are
 * matched as text.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VietParking.SQL;
using VietParking.UI;
using Xunit;

namespace VietParking.Tests;

public class LoginTests
{
    /// <summary>
    /// Reads a private instance field of the form by name. A wrong name makes GetField return null,
    /// and this call then throws.
    /// </summary>
    private static Control Field(Form form, string name) =>
        (Control)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    // Runs the action, closing each message box that it shows; returns their captions.
    private static string RunClosingMessageBoxes(Form form, Action action)
    {
        string captions = "";
        // A Windows Forms timer ticks through the message loop that a modal box runs, so it can
        // close the box while action() is still blocked inside it.
        var timer = new Timer { Interval = 200 };
        timer.Tick += (sender, e) =>
        {
            // The list is copied first because closing a form changes OpenForms. The form under
            // test and hidden forms are skipped.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                if (open != form && open.Visible)
                {
                    captions += open.Text + ";";
                    open.Close();
                }
        };
        timer.Start();
        action();
        timer.Stop();
        return captions;
    }

    [Fact]
    public void Login_WrongPasswordShowsOneMessage_RightPasswordSetsUserAndCloses()
    {
        // md5("123456")
        TestDatabase.Create("insert into User(UserName, Password) values ('admin', 'e10adc3949ba59abbe56e057f20f883e');");
        // Clears any user list cached by an earlier test.
        UserMgr.Users = null;
        var form = FormLogin.GetInstance();
        form.Show();
        Field(form, "txt_username").Text = "admin";
        var password = Field(form, "txt_password");
        password.Text = "wrong";

        // Enter in the password box
        var box = password.Controls[0];
        // The key message is fed straight to the WndProc of the first child of the password
        // control, as a real key press would reach it.
        var enter = Message.Create(box.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
        var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
        Assert.Equal("Thông báo;", RunClosingMessageBoxes(form, () => wndProc.Invoke(box, new object[] { enter })));
        Assert.False(Program.loginSuccess);
        Assert.True(form.Visible);

        password.Text = "123456";
        ((Button)Field(form, "btn_login")).PerformClick();
        Assert.True(Program.loginSuccess);
        Assert.Equal("admin", Program.user.UserName);
        Assert.False(form.Visible);
    }

    [Fact]
    public void UserMgr_NarrowsByName_GetUserMatchesWholeName()
    {
        TestDatabase.Create("insert into User(UserName, Password) values ('admin', 'a'), ('staff', 'b');");
        Assert.True(UserMgr.LoadUserList(""));
        Assert.Equal(2, UserMgr.Users.Count);
        Assert.Equal("b", UserMgr.GetUser("staff").Password);
        Assert.Null(UserMgr.GetUser("sta"));
        Assert.Null(UserMgr.GetUser("nobody"));

        Assert.True(UserMgr.LoadUserList("dmi"));
        Assert.Equal("admin", Assert.Single(UserMgr.Users).UserName);
        Assert.False(UserMgr.LoadUserList("' or '1'='1"));
    }
}
