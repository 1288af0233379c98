/*
 * Shows the password dialog and prints OK with the typed password, or Cancel. It then clears the
 * recent list if any argument is --clear, and otherwise adds every argument to it.
 */
using System;
using System.Windows.Forms;
using ShellLib;
using SystemBar;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        using (var form = new EnterPasswordForm())
        {
            Console.WriteLine(form.ShowDialog() == DialogResult.OK ? "OK " + form.Password : "Cancel");
        }
        if (Array.IndexOf(args, "--clear") >= 0)
            ShellAddRecent.ClearList();
        else
            foreach (var path in args)
                ShellAddRecent.AddToList(path);
    }
}
