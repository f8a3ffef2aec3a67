/*
 * xUnit tests run the real application against Unix tools (touch, xdotool, mono, pkill). Lines
 * containing $W$ are sent through Run while AnswerDialog answers the DynamicInput from
 * Application.Idle. Other tests launch the entry point and type into the box with real input, or
 * run a copy of the program whose config is broken.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CodeByHeart;
using CodeByHeart.Forms;
using CodeByHeart.Properties;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void TheBoxTakesPlaceSizeAndColoursFromSettings()
    {
        Settings settings = Settings.Default;
        // The form is built in the constructor, so its properties can be read without a message
        // loop; Controls[0] is the text box, the only control added.
        Form box = new MainApplicationContext().MainForm;
        Assert.Equal(settings.位置, box.Location);
        Assert.Equal(settings.尺寸, box.ClientSize);
        Assert.Equal(settings.背景颜色, box.Controls[0].BackColor);
        Assert.Equal(settings.字体颜色, box.Controls[0].ForeColor);
    }

    [Fact]
    public void AWordLineStartsTheProgramWithTheEncodedWord()
    {
        string dir = NewDirectory();
        string line = "touch " + dir + "/$W$";
        // Registered before Run, because the dialog opens inside Run and its modal loop raises
        // Idle.
        AnswerDialog(dialog => { dialog.Controls.OfType<TextBox>().Single().Text = "hello world"; dialog.AcceptButton.PerformClick(); });
        new MainApplicationContext().Run(line);
        string started = Path.Combine(dir, "hello+world");
        // Process.Start does not wait, so this polls for up to 50 × 100 ms = 5 s.
        for (int i = 0; i < 50 && !File.Exists(started); i++) Thread.Sleep(100);
        Assert.True(File.Exists(started));
        Assert.Contains(line, Settings.Default.ArgumentHistory.Cast<string>());
    }

    [Fact]
    public void CancelInTheDialogStartsNothing()
    {
        string dir = NewDirectory();
        AnswerDialog(dialog => dialog.CancelButton.PerformClick());
        new MainApplicationContext().Run("touch " + dir + "/$W$");
        // With no file expected, a fixed wait gives any wrongly started process time to create
        // one.
        Thread.Sleep(1000);
        Assert.Empty(Directory.GetFiles(dir));
    }

    [Fact]
    public void AProgramThatCannotStartIsLoggedAndTheBoxStaysOpen()
    {
        string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CodeByHeart.log");
        // The log may already hold earlier entries, so only the bytes after before are examined.
        long before = File.Exists(log) ? new FileInfo(log).Length : 0;
        bool stillOpen = false;
        EventHandler idle = null;
        idle = (sender, e) =>
        {
            Form box = Application.OpenForms.Cast<Form>().Single();
            // The first idle pass types the name; later passes wait for the log to grow.
            if (box.Controls[0].Text == "")
            {
                // A real click on the box and a real Enter key, as the user gives them.
                box.Controls[0].Text = "no-such-program";
                // Clicks 10,5 pixels inside the box's top-left corner to focus it, then sends
                // Return, so the input_KeyDown path runs.
                Process.Start("xdotool", string.Format("mousemove {0} {1} click 1 key Return", box.Left + 10, box.Top + 5));
            }
            else if (File.Exists(log) && new FileInfo(log).Length > before)
            {
                Application.Idle -= idle;
                // Read before Close, so stillOpen records whether the box survived the failed
                // start.
                stillOpen = box.Visible;
                box.Close();
            }
        };
        Application.Idle += idle;
        // Runs Main on this thread and blocks until the idle handler closes the box.
        typeof(MainApplicationContext).Assembly.EntryPoint.Invoke(null, null);
        Assert.True(stillOpen);
        // FileShare.ReadWrite lets the log be read while the logger may still hold it open.
        using (FileStream stream = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
        {
            stream.Seek(before, SeekOrigin.Begin);
            string logged = new StreamReader(stream).ReadToEnd();
            Assert.Contains(typeof(Win32Exception).FullName, logged);
            Assert.Contains("MainApplicationContext.Run", logged);
        }
    }

    [Fact]
    public void AStartThatFailsBeforeTheBoxOpensIsLoggedOnceAndNotRestarted()
    {
        // A copy of the program whose config is cut short, so that every start fails.
        string dir = NewDirectory();
        foreach (string file in new[] { "CodeByHeart.exe", "NLog.dll", "NLog.config" })
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(dir, file));
        }
        string config = Path.Combine(dir, "CodeByHeart.exe.config");
        // Truncated XML that reading the config cannot parse.
        File.WriteAllText(config, "<configuration><userSettings");
        Process.Start("mono", Path.Combine(dir, "CodeByHeart.exe")).WaitForExit();
        Thread.Sleep(3000);
        // Lets a copy that was started again come up, so that it can be ended.
        File.Delete(config);
        Thread.Sleep(2000);
        // Ends every process whose command line contains the copy's directory.
        Process.Start("pkill", "-f " + dir).WaitForExit();
        string log = File.ReadAllText(Path.Combine(dir, "CodeByHeart.log"));
        // Exactly one ERROR line proves the failure was logged once.
        Assert.Single(log.Split('\n'), entry => entry.Contains("|ERROR|"));
    }

    [Fact]
    public void ExceptionInfoHoldsEveryInnerException()
    {
        string info = Utilities.GetExceptionInfo(new Exception("outer", new InvalidOperationException("inner"))).ToString();
        Assert.Contains("System.Exception: outer", info);
        Assert.Contains("System.InvalidOperationException: inner", info);
    }

    static string NewDirectory()
    {
        return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
    }

    /// <summary>
    /// The handler waits until a DynamicInput is open, then unhooks itself before answering, so it
    /// acts only once.
    /// </summary>
    static void AnswerDialog(Action<DynamicInput> answer)
    {
        EventHandler idle = null;
        idle = (sender, e) =>
        {
            DynamicInput dialog = Application.OpenForms.OfType<DynamicInput>().FirstOrDefault();
            if (dialog == null) return;
            Application.Idle -= idle;
            answer(dialog);
        };
        Application.Idle += idle;
    }
}
