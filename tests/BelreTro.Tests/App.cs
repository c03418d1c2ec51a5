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
    public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
    private static readonly Queue<Func<Form, bool>> answers = new Queue<Func<Form, bool>>();
    private static Exception failure;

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
        try { typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null); }
        finally { Application.Idle -= answerNext; }
        if (failure != null)
            ExceptionDispatchInfo.Capture(failure).Throw();
        Assert.Empty(answers);
    }

    private static void answerNext(object sender, EventArgs e)
    {
        Form top = Application.OpenForms.Cast<Form>().LastOrDefault();
        if (answers.Count == 0 || top == null || !top.Visible || !answers.Peek()(top))
            return;
        answers.Dequeue();
    }

    /// <summary>
    /// Answers the next dialog of type T once it is shown.
    /// </summary>
    public static void When<T>(Action<T> answer) where T : Form
    {
        answers.Enqueue(form =>
        {
            if (!(form is T)) return false;
            try { answer((T)form); }
            catch (Exception ex) { failure = failure ?? ex; form.Close(); }
            return true;
        });
    }

    /// <summary>
    /// Closes the next message box and hands its text to seen.
    /// </summary>
    public static void WhenMessage(Action<string> seen)
    {
        answers.Enqueue(form =>
        {
            if (form.GetType().Name != "MessageBoxForm") return false;
            string text = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            form.Close();
            try { seen(text); }
            catch (Exception ex) { failure = failure ?? ex; }
            return true;
        });
    }

    /// <summary>
    /// Types path into the next file chooser and accepts it.
    /// </summary>
    public static void WhenFile(string path)
    {
        answers.Enqueue(form =>
        {
            if (form.GetType().FullName != "System.Windows.Forms.CommonDialog+DialogForm") return false;
            List<Control> controls = all(form).ToList();
            controls.OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown && box.GetType() == typeof(ComboBox)).Text = path;
            controls.OfType<Button>().Single(button => button.Text == "Save" || button.Text == "Open").PerformClick();
            return true;
        });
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
