/*
 * Drives the configuration window end to end. Each test writes config.xml through WindowTest, or
 * leaves it absent, and then opens Form1. It reaches controls by their private field names, clicks
 * buttons, and checks the controls, the static zmienne settings, the reopened window and the last
 * event log entry. A modal form blocks the click that shows it until the form is closed. So every
 * dialog or message box is answered by a handler registered through Answer, MessageTitle or
 * AnswerExtension before that click.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PDF_Print_Server_Setup;
using PDFPrinterServer;
using Xunit;

/// <summary>
/// The jobs of the configuration window, driven through Form1 and ExtensionForm.
/// </summary>
public class Form1Tests : WindowTest
{
    [Fact]
    public void StartWithoutConfigWarnsAndOffersTheBuiltInExtensions()
    {
        // The form is assigned inside the action because opening it with no config.xml already
        // shows a message box, and MessageTitle must be waiting for that box.
        Form1 form = null;
        Assert.Equal("Brak pliku konfiguracyjnego", MessageTitle(() => form = Open()));

        Assert.Equal(new[] { "txt", "rtf", "pdf" }, Listed(form));
        Assert.Null(Field<ComboBox>(form, "InstalledPrintersComboBox").SelectedItem);
        Assert.Equal("", Field<TextBox>(form, "DirectoryName").Text);
        // LastLogEntry reads the Application log, which WindowTest redirects to a temporary
        // folder, so only entries from these tests are there.
        EventLogEntry entry = LastLogEntry();
        Assert.Equal(EventLogEntryType.Warning, entry.EntryType);
        Assert.Contains("config.xml", entry.Message);
    }

    [Fact]
    public void ChosenPrinterIsSaved()
    {
        // "Nieznana" is expected to match none of the combo's items, which leaves SelectedItem
        // null; the check after reopening holds only if Printer is one of the listed printers.
        SavedConfig("Nieznana", Folder, BuiltIn());
        ComboBox printers = Field<ComboBox>(Open(), "InstalledPrintersComboBox");
        Assert.Null(printers.SelectedItem);

        // FindForm returns the window that owns the combo, which is the form just opened.
        printers.SelectedItem = Printer;
        Click(printers.FindForm(), "SetupSaveBtn");

        Assert.Equal(Printer, Field<ComboBox>(Open(), "InstalledPrintersComboBox").SelectedItem);
    }

    [Fact]
    public void FolderDialogChangesTheFolderOnlyWhenConfirmed()
    {
        SavedConfig(Printer, Folder, BuiltIn());
        Form1 form = Open();
        TextBox folder = Field<TextBox>(form, "DirectoryName");
        Assert.Equal(Folder, folder.Text);

        // The Cancel answer must leave the folder box as it was before the OK answer is tried.
        Answer(dialog => dialog.Controls.OfType<Button>().First(b => b.Text == "Cancel").PerformClick());
        Click(form, "DirectoryNameBrowseBtn");
        Assert.Equal(Folder, folder.Text);

        Answer(dialog =>
        {
            TreeView tree = dialog.Controls.OfType<TreeView>().First();
            // The first root node's children are searched by text; choosing "Personal" makes the
            // expected result the path from Environment.GetFolderPath.
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Personal");
            dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
        });
        Click(form, "DirectoryNameBrowseBtn");
        string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        Assert.Equal(home, folder.Text);
        Assert.Equal(home, zmienne.ObserwowanyKatalog);
    }

    [Fact]
    public void BuiltInExtensionsCannotBeDeletedAndOnlyPdfEdited()
    {
        SavedConfig(Printer, Folder, BuiltIn().Concat(new[] { new extension("doc", "", "", "") }).ToArray());
        Form1 form = Open();
        ComboBox list = Field<ComboBox>(form, "ExtensionComboBox");
        Button edit = Field<Button>(form, "ExtensionEditBtn");
        Button delete = Field<Button>(form, "ExtensionDeleteBtn");

        // Traced: txt gives edit off and delete off; rtf the same; pdf gives edit on and delete
        // off; doc gives both on.
        foreach (string type in new[] { "txt", "rtf", "pdf", "doc" })
        {
            list.SelectedItem = type;
            Assert.Equal(type == "pdf" || type == "doc", edit.Enabled);
            Assert.Equal(type == "doc", delete.Enabled);
        }
    }

    [Fact]
    public void AddedExtensionJoinsTheListAndCancelAddsNothing()
    {
        SavedConfig(Printer, Folder, BuiltIn());
        Form1 form = Open();

        // Two clicks are answered in turn, accept and then cancel. Exactly one "doc" in the list
        // shows that the cancelled dialog added nothing.
        AnswerExtension("doc", "/usr/bin/doc2ps", "-q", "-d");
        Click(form, "ExtensionAddBtn");
        Answer(dialog => Click(dialog, "ExtensionCancelBtn"));
        Click(form, "ExtensionAddBtn");

        Assert.Equal(new[] { "txt", "rtf", "pdf", "doc" }, Listed(form));
        Assert.Equal(new[] { "doc", "/usr/bin/doc2ps", "-q", "-d" }, Values(zmienne.rozszerzenia.Last()));
    }

    [Fact]
    public void EditShowsTheEntryLocksPdfsNameAndChangesIt()
    {
        SavedConfig(Printer, Folder, BuiltIn().Concat(new[] { new extension("doc", "a", "b", "c") }).ToArray());
        Form1 form = Open();
        ComboBox list = Field<ComboBox>(form, "ExtensionComboBox");

        list.SelectedItem = "pdf";
        // The dialog's values are copied into locals inside the handler because the dialog is
        // closed before Click returns.
        string[] shown = null;
        bool nameEnabled = true;
        Answer(dialog =>
        {
            shown = new[] { "ExtensionNameBox", "ExtensionAppPathBox", "ExtensionParamsBeforeFileName", "ExtensionParamsBeforePrinterName" }
                    .Select(box => Field<TextBox>(dialog, box).Text).ToArray();
            nameEnabled = Field<TextBox>(dialog, "ExtensionNameBox").Enabled;
            Click(dialog, "ExtensionCancelBtn");
        });
        Click(form, "ExtensionEditBtn");
        Assert.Equal(new[] { "pdf", "lpr", "-o fit", "-P" }, shown);
        Assert.False(nameEnabled);

        list.SelectedItem = "doc";
        // Editing the selected doc entry must replace it at index 3 rather than append, so the
        // list keeps four entries.
        AnswerExtension("docx", "d", "e", "f");
        Click(form, "ExtensionEditBtn");

        Assert.Equal(new[] { "txt", "rtf", "pdf", "docx" }, Listed(form));
        Assert.Equal(new[] { "docx", "d", "e", "f" }, Values(zmienne.rozszerzenia[3]));
    }

    [Fact]
    public void DeletedExtensionLeavesTheListAndTheSavedFile()
    {
        SavedConfig(Printer, Folder, BuiltIn().Concat(new[] { new extension("doc", "", "", "") }).ToArray());
        Form1 form = Open();

        Field<ComboBox>(form, "ExtensionComboBox").SelectedItem = "doc";
        Click(form, "ExtensionDeleteBtn");
        Assert.Equal(new[] { "txt", "rtf", "pdf" }, Listed(form));

        // Reopening after the save shows that the deletion reached config.xml, not just the
        // in-memory list.
        Click(form, "SetupSaveBtn");
        Assert.Equal(new[] { "txt", "rtf", "pdf" }, Listed(Open()));
    }

    [Fact]
    public void SaveWritesWhatTheNextStartShows()
    {
        SavedConfig(Printer, Folder, BuiltIn());
        Form1 form = Open();
        AnswerExtension("doc", "/usr/bin/doc2ps", "-q", "-d");
        Click(form, "ExtensionAddBtn");

        Click(form, "SetupSaveBtn");
        // With the list emptied, anything the next window lists must come from what it reads back.
        zmienne.rozszerzenia.Clear();
        Form1 next = Open();

        Assert.Equal(Printer, Field<ComboBox>(next, "InstalledPrintersComboBox").SelectedItem);
        Assert.Equal(Folder, Field<TextBox>(next, "DirectoryName").Text);
        Assert.Equal(new[] { "txt", "rtf", "pdf", "doc" }, Listed(next));
        // Skip(2) drops txt and rtf, leaving the four values of pdf followed by the four of doc.
        Assert.Equal(new[] { "pdf", "lpr", "-o fit", "-P", "doc", "/usr/bin/doc2ps", "-q", "-d" },
                     zmienne.rozszerzenia.Skip(2).SelectMany(Values));
    }

    [Fact]
    public void SaveWithoutFolderAsksForItAndWritesNothing()
    {
        Form1 form = null;
        // The fresh folder has no config.xml, so the missing-config box is closed first and the
        // watched folder stays empty.
        MessageTitle(() => form = Open());
        Field<ComboBox>(form, "InstalledPrintersComboBox").SelectedItem = Printer;

        Assert.Equal("Nieokreślony katalog", MessageTitle(() => Click(form, "SetupSaveBtn")));
        Assert.False(File.Exists("config.xml"));
    }

    [Fact]
    public void StartRunsTheDaemonAndStopEndsIt()
    {
        string daemon = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PDF Print Server Daemon.exe");
        File.Copy(daemon, "PDF Print Server Daemon.exe");
        Process.Start("chmod", "+x \"PDF Print Server Daemon.exe\"").WaitForExit();
        SavedConfig(Printer, Folder, BuiltIn());
        Form1 form = Open();
        ContextMenuStrip tray = Field<ContextMenuStrip>(form, "PDFNotifyIconMenu");

        Click(form, "serverStartBtn");
        // A separate Process object for the same id is used, so the test can watch the exit
        // itself.
        Process server = Process.GetProcessById(Field<Process>(form, "server").Id);
        Assert.False(server.HasExited);
        // The order is start button, stop button, tray item 0, tray item 1; while running, only
        // the stop controls are enabled.
        Assert.Equal(new[] { false, true, false, true },
                     new[] { Field<Button>(form, "serverStartBtn").Enabled, Field<Button>(form, "serverStopBtn").Enabled, tray.Items[0].Enabled, tray.Items[1].Enabled });

        tray.Items[1].PerformClick();
        Assert.True(server.WaitForExit(10000));
        Assert.Equal(new[] { true, false, true, false },
                     new[] { Field<Button>(form, "serverStartBtn").Enabled, Field<Button>(form, "serverStopBtn").Enabled, tray.Items[0].Enabled, tray.Items[1].Enabled });
        Assert.Equal(EventLogEntryType.Information, LastLogEntry().EntryType);

        Click(form, "serverStartBtn");
        // The server is killed first, so the stop that follows finds it already gone; that path
        // shows a message box, logs a warning and re-enables start.
        Field<Process>(form, "server").Kill();
        Field<Process>(form, "server").WaitForExit();
        MessageTitle(() => Click(form, "serverStopBtn"));
        Assert.Equal(EventLogEntryType.Warning, LastLogEntry().EntryType);
        Assert.True(Field<Button>(form, "serverStartBtn").Enabled);
    }

    [Fact]
    public void StartWithoutDaemonOrFolderReportsIt()
    {
        // This test's folder has no daemon, so starting fails with an error box and an Error
        // entry, and start stays enabled.
        SavedConfig(Printer, Folder, BuiltIn());
        Form1 form = Open();

        Assert.Equal("Błąd", MessageTitle(() => Click(form, "serverStartBtn")));
        EventLogEntry entry = LastLogEntry();
        Assert.Equal(EventLogEntryType.Error, entry.EntryType);
        Assert.StartsWith("Nie udało się uruchomić serwera.", entry.Message);
        Assert.True(Field<Button>(form, "serverStartBtn").Enabled);

        zmienne.ObserwowanyKatalog = "";
        // Once the folder setting is empty, the same click gives a different box title, so the two
        // failures stay distinct.
        Assert.Equal("BRAK DANYCH", MessageTitle(() => Click(form, "serverStartBtn")));
    }

    [Fact]
    public void TrayDoubleClickHidesAndShowsTheWindow()
    {
        SavedConfig(Printer, Folder, BuiltIn());
        Form1 form = Open();
        // The handler is private and is called through reflection with null sender and arguments;
        // each call flips the window between hidden and shown.
        Action doubleClick = () => typeof(Form1).GetMethod("PDFNotifyIcon_DoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                                               .Invoke(form, new object[] { null, null });
        doubleClick();
        Assert.False(form.Visible);
        doubleClick();
        Assert.True(form.Visible);
    }

    [Fact]
    public void ClosingHidesOrEndsAsTheOptionSaysAndCloseAlwaysEnds()
    {
        SavedConfig(Printer, Folder, BuiltIn());
        Form1 form = Open();
        // With the option at its starting value, closing only hides the form and keeps it alive.
        form.Close();
        Assert.False(form.Visible);
        Assert.False(form.IsDisposed);
        Field<ToolStripMenuItem>(form, "closeToolStripMenuItem").PerformClick();
        Assert.True(form.IsDisposed);
        // Application.Exit leaves a quit message that would end the next test's dialog at once.
        Application.DoEvents();

        form = Open();
        // Clicking this menu item flips the option, so the next Close disposes the window.
        Field<ToolStripMenuItem>(form, "CloseAppOnFormClose").PerformClick();
        form.Close();
        Assert.True(form.IsDisposed);
        Application.DoEvents();
    }
}
