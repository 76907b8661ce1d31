using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PDF_Print_Server_Setup;
using PDFPrinterServer;
using Xunit;

// The window's settings are static and config.xml is looked up in the working folder, so the tests
// run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test works in a folder of its own, which it makes the working folder, and answers the
/// dialogs that the window shows.
/// </summary>
public abstract class WindowTest : IDisposable
{
    protected const string Printer = "Biuro";
    static readonly string EventLogFolder = Path.Combine(Path.GetTempPath(), "eventlog-" + Guid.NewGuid());
    protected readonly string Folder = Path.Combine(Path.GetTempPath(), "window-test-" + Guid.NewGuid());
    readonly string workingFolder = Environment.CurrentDirectory;
    readonly List<Form> forms = new List<Form>();
    EventHandler answering;

    static WindowTest()
    {
        Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + EventLogFolder);
    }

    protected WindowTest()
    {
        Directory.CreateDirectory(Folder);
        Environment.CurrentDirectory = Folder;
    }

    public void Dispose()
    {
        Application.Idle -= answering;
        foreach (Form form in forms)
            form.Dispose();
        Environment.CurrentDirectory = workingFolder;
        Directory.Delete(Folder, true);
    }

    /// <summary>
    /// Writes config.xml through the program's own save.
    /// </summary>
    protected static void SavedConfig(string printer, string folder, params extension[] extensions)
    {
        zmienne.Printer = printer;
        zmienne.ObserwowanyKatalog = folder;
        zmienne.rozszerzenia = extensions.ToList();
        zmienne.rozszerzenia_mini = extensions.Select(e => e.type).ToList();
        Assert.True(zmienne.Zapisz());
    }

    protected static extension[] BuiltIn()
    {
        return new[] { new extension("txt", "", "", ""), new extension("rtf", "", "", ""), new extension("pdf", "lpr", "-o fit", "-P") };
    }

    protected Form1 Open()
    {
        Form1 form = new Form1();
        forms.Add(form);
        form.Show();
        return form;
    }

    protected static T Field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    protected static void Click(object form, string button)
    {
        Field<Button>(form, button).PerformClick();
    }

    /// <summary>
    /// The next modal form, a message box or a dialog, is handed to answer once it is shown.
    /// </summary>
    protected void Answer(Action<Form> answer)
    {
        EventHandler handler = null;
        handler = (sender, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
            if (dialog == null)
                return;
            Application.Idle -= handler;
            answer(dialog);
        };
        Application.Idle += answering = handler;
    }

    /// <summary>
    /// Runs act, closes the message box that it shows and returns that box's title.
    /// </summary>
    protected string MessageTitle(Action act)
    {
        string title = null;
        Answer(box => { title = box.Text; box.Close(); });
        act();
        return title;
    }

    /// <summary>
    /// Fills in the four values of the open ExtensionForm and clicks "Zastosuj".
    /// </summary>
    protected void AnswerExtension(string type, string path, string beforeFileName, string beforePrinterName)
    {
        Answer(dialog =>
        {
            Field<TextBox>(dialog, "ExtensionNameBox").Text = type;
            Field<TextBox>(dialog, "ExtensionAppPathBox").Text = path;
            Field<TextBox>(dialog, "ExtensionParamsBeforeFileName").Text = beforeFileName;
            Field<TextBox>(dialog, "ExtensionParamsBeforePrinterName").Text = beforePrinterName;
            Click(dialog, "ExtensionAcceptBtn");
        });
    }

    protected static string[] Values(extension e)
    {
        return new[] { e.type, e.path, e.beforeFileName, e.beforePrinterName };
    }

    protected static string[] Listed(Form1 form)
    {
        return Field<ComboBox>(form, "ExtensionComboBox").Items.Cast<string>().ToArray();
    }

    protected static EventLogEntry LastLogEntry()
    {
        EventLog log = new EventLog("Application");
        return log.Entries[log.Entries.Count - 1];
    }
}
