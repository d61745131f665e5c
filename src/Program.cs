/*
 * Runs the app on the login form from FormLogin.GetInstance; the static loginSuccess and user
 * fields receive the result of a successful login.
 */
namespace VietParking;

using System;
using System.Windows.Forms;
using VietParking.SQL;
using VietParking.UI;

static class Program
{
    public static bool loginSuccess;
    public static User user;

    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(FormLogin.GetInstance());
    }
}
