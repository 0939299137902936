using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ionReaderPro
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            var user = args.Length > 0 ? args[0] : "Guest";
            // LoadFormSettings and SaveExitSavings only use this key; nothing else creates it.
            Registry.CurrentUser.CreateSubKey("Software\\RaltaNor\\ionReaderPro\\Users\\" + user + "\\TakeTest").Close();
            var form = new TakeTest();
            // Else the default start position overrides the place LoadFormSettings restores.
            form.StartPosition = FormStartPosition.Manual;
            form.SetUserLoggedIn(user);
            form.LoadFormSettings();
            Application.Run(form);
        }
    }
}
