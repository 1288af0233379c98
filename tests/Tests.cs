/*
 * Checks that adding appends one line per path, non-ASCII names included, and that clearing
 * empties the list file named by RECENT_DOCS. Also checks that the password dialog's accept and
 * cancel buttons close it with OK or Cancel.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ShellLib;
using SystemBar;
using Xunit;

public class Tests
{
    [Fact]
    public void AddToListAppendsPathsAndClearListEmptiesIt()
    {
        var list = Path.GetTempFileName();
        // Points the list at a fresh temporary file, so both calls and the assertions read the
        // same file.
        Environment.SetEnvironmentVariable("RECENT_DOCS", list);
        ShellAddRecent.AddToList("notes.txt");
        ShellAddRecent.AddToList("отчёт.txt");
        Assert.Equal(new[] { "notes.txt", "отчёт.txt" }, File.ReadAllLines(list));
        ShellAddRecent.ClearList();
        Assert.Empty(File.ReadAllText(list));
    }

    [Theory]
    [InlineData(true, DialogResult.OK)]
    [InlineData(false, DialogResult.Cancel)]
    public void ButtonsCloseThePasswordDialog(bool ok, DialogResult expected)
    {
        using (var form = new EnterPasswordForm())
        using (var guard = new Timer { Interval = 5000 })
        {
            // A button that no longer closes the dialog fails the test instead of hanging it.
            guard.Tick += (s, e) => form.DialogResult = DialogResult.Abort;
            form.Shown += (s, e) =>
            {
                form.Controls["password_textbox"].Text = "секрет";
                guard.Start();
                (ok ? form.AcceptButton : form.CancelButton).PerformClick();
            };
            // ShowDialog blocks until a button or the guard closes the form, and the guard's Abort
            // result makes this assertion fail.
            Assert.Equal(expected, form.ShowDialog());
            if (ok)
                Assert.Equal("секрет", form.Password);
        }
    }
}
