using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using BelreTro;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the program through Program.Main, as a user does, and drives it from inside its
/// message loop. Dialogs, message boxes and file choosers are answered in the order they are
/// expected, from the loop's idle time.
/// </summary>
static class App
{
    public static readonly string Dir;
    private static readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> answers = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
    private static Form waitingSince;
    private static DateTime shownAt;
    private static Exception failure;

    /// <summary>
    /// Started as an exe, the program's base directory ends with a separator, which its paths
    /// rely on; the test host leaves it off, so it is put back.
    /// </summary>
    static App()
    {
        var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
        setup.ApplicationBase = setup.ApplicationBase.TrimEnd('/') + "/";
        Dir = AppDomain.CurrentDomain.BaseDirectory;
    }

    /// <summary>
    /// Runs the program with the user settings it had before when keepSettings is set, else
    /// with fresh ones, and calls steps once the main window is up; then closes it.
    /// </summary>
    public static void Run(Action<Form1> steps, bool keepSettings = false)
    {
        foreach (string folder in new[] { "SavedPlateLayoutsControl", "SavedPlateLayoutsAllele", "SavedResultsControl", "SavedResultsAllele" })
            Directory.CreateDirectory(Path.Combine(Dir, folder));
        if (!keepSettings)
            BelreTro.Properties.Settings.Default.Reset();
        // Program's state is static and would otherwise carry over from the previous run.
        Program.pcrType = 0;
        Program.platePath = "";
        Program.QCroxK = 24;
        Program.QCfamK = 20;
        Program.QCfamAC.Clear();
        Program.TO.Clear();
        answers.Clear();
        failure = null;

        EventHandler start = null;
        start = (s, e) =>
        {
            Application.Idle -= start;
            Form1 form = Application.OpenForms.OfType<Form1>().First();
            try { steps(form); }
            catch (Exception ex) { failure = failure ?? ex; }
            form.Close();
        };
        Application.Idle += start;
        Application.Idle += answerNext;
        // A dialog nobody answers would block the run: after ten seconds it is closed and the
        // test fails.
        var watchdog = new Timer { Interval = 500 };
        watchdog.Tick += closeUnanswered;
        watchdog.Start();
        try { typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null); }
        finally
        {
            Application.Idle -= answerNext;
            watchdog.Dispose();
        }
        if (failure != null)
            ExceptionDispatchInfo.Capture(failure).Throw();
        Assert.Empty(answers);
    }

    /// <summary>
    /// The answer is taken off the queue before it runs, since it may open the next dialog.
    /// </summary>
    private static void answerNext(object sender, EventArgs e)
    {
        Form top = Application.OpenForms.Cast<Form>().LastOrDefault();
        if (answers.Count == 0 || top == null || !top.Visible || !answers.Peek().Key(top))
            return;
        Action<Form> answer = answers.Dequeue().Value;
        try { answer(top); }
        catch (Exception ex)
        {
            failure = failure ?? ex;
            top.Close();
        }
    }

    private static void closeUnanswered(object sender, EventArgs e)
    {
        Form top = Application.OpenForms.Cast<Form>().LastOrDefault();
        if (top == null || top is Form1 || top != waitingSince)
        {
            waitingSince = top;
            shownAt = DateTime.Now;
        }
        else if (DateTime.Now - shownAt > TimeSpan.FromSeconds(10))
        {
            failure = failure ?? new Exception("Unanswered dialog: " + top.GetType().Name + " " + top.Text);
            top.Close();
        }
    }

    /// <summary>
    /// Answers the next dialog of type T once it is shown.
    /// </summary>
    public static void When<T>(Action<T> answer) where T : Form
    {
        answers.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(form => form is T, form => answer((T)form)));
    }

    /// <summary>
    /// Closes the next message box and hands its text to seen.
    /// </summary>
    public static void WhenMessage(Action<string> seen)
    {
        answers.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(form => form.GetType().Name == "MessageBoxForm", form =>
        {
            string text = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            form.Close();
            seen(text);
        }));
    }

    /// <summary>
    /// Types path into the next file chooser and accepts it.
    /// </summary>
    public static void WhenFile(string path)
    {
        answers.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(form => form.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm", form =>
        {
            List<Control> controls = all(form).ToList();
            controls.OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown && box.GetType() == typeof(ComboBox)).Text = path;
            controls.OfType<Button>().Single(button => button.Text == "Save" || button.Text == "Open").PerformClick();
        }));
    }

    /// <summary>
    /// Documents cannot be opened under Mono here; the program writes the file, then shows why
    /// it could not open it.
    /// </summary>
    public static void WhenDocumentNotOpened()
    {
        WhenMessage(text => { });
    }

    private static IEnumerable<Control> all(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control grandChild in all(child))
                yield return grandChild;
        }
    }

    public static T Get<T>(object owner, string field)
    {
        return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(owner);
    }

    public static void Click(object owner, string button)
    {
        Get<Button>(owner, button).PerformClick();
    }

    /// <summary>
    /// Calls a private event handler of owner, for input the tests cannot send as a user does.
    /// </summary>
    public static void Raise(object owner, string handler, object sender, EventArgs args)
    {
        owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { sender, args });
    }

    public static string NewFile(string extension)
    {
        string folder = Path.Combine(Path.GetTempPath(), "egfr-tests");
        Directory.CreateDirectory(folder);
        return Path.Combine(folder, Guid.NewGuid().ToString("N") + extension);
    }

    public static string Data(string name)
    {
        return Path.Combine(Dir, "Data", name);
    }

    /// <summary>
    /// The text of a PDF, page by page, through poppler's pdftotext.
    /// </summary>
    public static string[] PdfPages(string path)
    {
        var start = new ProcessStartInfo("pdftotext", "-layout \"" + path + "\" -") { RedirectStandardOutput = true, UseShellExecute = false };
        using (Process process = Process.Start(start))
        {
            string text = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return text.Split('\f').Where(page => page.Trim() != "").ToArray();
        }
    }
}
