/*
 * Drives a settings window for a separate server process. The constructor loads settings into the
 * static PDFPrinterServer.zmienne fields, fills the extension and printer lists, and shows the
 * watched folder; each failed step is reported in a message box and through logowanie.loguj, and
 * construction carries on. Edits in the window write straight into zmienne (Printer,
 * ObserwowanyKatalog, rozszerzenia_mini, rozszerzenia), and saving or starting calls
 * zmienne.Zapisz. Starting launches the daemon with redirected standard input and stopping writes
 * a newline to it; both flip the window buttons and the first two tray menu items between opposite
 * enabled states.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using PDFPrinterServer;

namespace PDF_Print_Server_Setup
{
    /// <summary>
    /// Głowna forma konfiguratora
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Process from the last successful start; the stop handlers read it, and they are only
        /// enabled after a start has set it.
        /// </summary>
        private Process server;
        /// <summary>
        /// Rebuilt on every start, together with a new Process.
        /// </summary>
        private ProcessStartInfo serverStartInfo;
        /// <summary>
        /// Set before Application.Exit, so that the close it raises is let through.
        /// </summary>
        private bool zamykanieAplikacji;

        /// <summary>
        /// Budowniczy
        /// </summary>
        public Form1()
        {
            // Must run first so the controls filled below exist.
            InitializeComponent();

            // Each load step has its own try, so a failure in one still lets the later steps run.
            try
            {
                // Runs before the lists below, which read values held in zmienne.
                LoadConfig();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd podczas wczytywania konfiguracji.\n" +
                                "Program zostanie zamknięty. Jeśli błąd będzie się \npowtarzał - przeinstaluj aplikację.",
                                "Błąd",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                logowanie.loguj("Wystąpił błąd podczas wczytywania konfiguracji. Szczegóły:\n" + ex.Message, EventLogEntryType.Error);
            }

            try
            {
                LoadExtensions();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd podczas wczytywania obsługiwanych rozszerzeń.\n" +
                                "Program zostanie zamknięty. Jeśli problem będzie się \npowtarzał, przeinstaluj aplikację.",
                                "Błąd",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                logowanie.loguj("Wystąpił błąd podczas wczytywania obsługiwanych rozszerzeń. Szczegóły: \n" + ex.Message, EventLogEntryType.Error);
            }

            /// wczytuje na liste dostępne drukarki
            try
            {
                InstalledPrintersComboBox.Items.AddRange(GetInstalledPrinters().ToArray());
                // Setting SelectedItem raises SelectedIndexChanged, which writes the same name
                // back to zmienne.Printer. If the saved name is not in the list, SelectedIndex
                // keeps its value (-1 on a freshly filled box), so nothing is selected.
                InstalledPrintersComboBox.SelectedItem = PDFPrinterServer.zmienne.Printer;
            }
            catch (Exception ex)
            {
                MessageBox.Show("W systemie nie ma zainstalowanych drukarek. Przed uruchomieniem\n programu należy zainstalować w systemie drukarki.",
                                "Błąd",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                logowanie.loguj("Brak zainstalowanych w systemie drukarek. Szczegóły:\n" + ex.Message,
                                EventLogEntryType.Error);
            }

            /// wyświetla obserwowany przez serwer katalog
            DirectoryName.Text = PDFPrinterServer.zmienne.ObserwowanyKatalog;
        }

        /// <summary>
        /// Pobiera drukarki zainstalowane w systemie
        /// </summary>
        /// <returns>
        /// Lista nazw drukarek
        /// </returns>
        List<string> GetInstalledPrinters()
        {
            // PrinterSettings.InstalledPrinters yields printer names as strings; with no printers
            // the loop adds nothing and an empty list is returned.
            List<string> drukarki = new List<string>();
            try
            {
                foreach( String printer in PrinterSettings.InstalledPrinters )
                {
                    drukarki.Add(printer);
                }
            }
            catch (Exception ex)
            {
                // Passes the failure to the caller, whose catch shows the message and logs it.
                throw ex;
            }
            return drukarki;
        }

        private void LoadConfig()
        {
            // Only warns; wczytaj_konfiguracje is called whether or not the file exists, and the
            // relative name is resolved against the current working directory.
            if( !File.Exists("config.xml") )
            {
                logowanie.loguj("Brak pliku konfiguracyjnego. Zostanie utworzony nowy plik config.xml.",
                                EventLogEntryType.Warning);
                MessageBox.Show("Nie znaleziono pliku konfiguracyjnego config.xml. W przypadku zapisania" +
                                " wyników pracy konfiguratora, zostanie utworzony nowy plik konfiguracyjny.",
                                "Brak pliku konfiguracyjnego",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
            PDFPrinterServer.zmienne.wczytaj_konfiguracje();
        }

        /// <summary>
        /// Wczytuje informacje o obsługiwanych rozszerzeniach
        /// </summary>
        void LoadExtensions()
        {
            // Cleared first so reloading after an edit or delete does not duplicate entries.
            ExtensionComboBox.Items.Clear();
            ExtensionComboBox.Items.AddRange(zmienne.rozszerzenia_mini.ToArray());
            // Raises SelectedIndexChanged, which sets the edit and delete buttons for the first
            // extension. With an empty list this assignment throws ArgumentOutOfRangeException; in
            // the constructor that lands in its catch.
            ExtensionComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Po naciśnięciu przycisku "Dodaj" w sekcji "Rozszerzenia" otwiera okno dodawania nowego rodzaju pliku
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExtensionAddBtn_Click(object sender, EventArgs e)
        {
            ExtensionForm ef = new ExtensionForm();
            if (DialogResult.OK == ef.ShowDialog())
            {
                // After OK only the last entry of rozszerzenia_mini is appended, so this expects
                // ExtensionForm to have added the new extension at the end of that list; the
                // current selection stays as it was.
                ExtensionComboBox.Items.Add(zmienne.rozszerzenia_mini[zmienne.rozszerzenia_mini.Count - 1]);
            }
        }

        /// <summary>
        /// Po naciśnięciu przycisku "Edytuj" otwiera okno do edytowania wybranego rozszerzenia.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExtensionEditBtn_Click(object sender, EventArgs e)
        {
            // The combo index equals the position in zmienne.rozszerzenia_mini, because
            // LoadExtensions fills the box from that list in order and adding appends at the end.
            // After OK the list is reloaded and the selection returns to the first entry.
            ExtensionForm ef = new ExtensionForm(ExtensionComboBox.SelectedIndex);
            if( DialogResult.OK == ef.ShowDialog() )
            {
                LoadExtensions();
            }
        }

        /// <summary>
        /// Usuwa wybrane rozszerzenie z listy rozszerzeń
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExtensionDeleteBtn_Click(object sender, EventArgs e)
        {
            // The position is found by name in rozszerzenia_mini and then removed from both lists,
            // so rozszerzenia must stay aligned with it entry by entry. For example, with
            // rozszerzenia_mini ["pdf", "txt", "rtf", "doc"], deleting "doc" finds 3 and removes
            // index 3 from each list.
            int wybrane_rozszerzenie_index = zmienne.rozszerzenia_mini.IndexOf(ExtensionComboBox.SelectedItem.ToString());
            zmienne.rozszerzenia_mini.RemoveAt(wybrane_rozszerzenie_index);
            zmienne.rozszerzenia.RemoveAt(wybrane_rozszerzenie_index);
            LoadExtensions();
        }

        /// <summary>
        /// Zapisuje konfigurację do pliku
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetupSaveBtn_Click(object sender, EventArgs e)
        {
            // Saves only when both a folder is shown and a printer name is set; the same message
            // appears when either is missing.
            if (DirectoryName.Text.Length > 0 && zmienne.Printer.Length>0)
            {
                zmienne.Zapisz();
            }
            else
            {
                MessageBox.Show("Proszę określić monitorowany katalog", "Nieokreślony katalog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Otwiera dialog pozwalający na wybór obserwowanego przez serwer katalogu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DirectoryNameBrowseBtn_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.RootFolder = Environment.SpecialFolder.Desktop;
            fbd.Description = "Wybierz katalog, który ma być obserwowany przez PDF Print Server.";
            // Opens at the folder currently shown; on Cancel neither the text box nor zmienne
            // changes.
            fbd.SelectedPath = DirectoryName.Text;

            if( DialogResult.OK == fbd.ShowDialog() )
            {
                // The chained assignment gives the text box and zmienne the same path; nothing
                // reaches disk until Zapisz runs.
                zmienne.ObserwowanyKatalog = DirectoryName.Text = fbd.SelectedPath;
            }
        }

        /// <summary>
        /// Uruchamia serwer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void serverStartBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Zapisz both saves and gates the start: on false no process is created and the
                // user is asked for a folder and printer.
                if (zmienne.Zapisz())
                {
                    server = new Process();
                    serverStartInfo = new ProcessStartInfo("PDF Print Server Daemon.exe");
                    // StartInfo is assigned before its properties are set; this works because the
                    // Process refers to the same object, and every setting is in place before
                    // Start.
                    server.StartInfo = serverStartInfo;
                    serverStartInfo.CreateNoWindow = true;
                    serverStartInfo.ErrorDialog = true;
                    serverStartInfo.UseShellExecute = false;
                    serverStartInfo.WindowStyle = ProcessWindowStyle.Minimized;
                    // The stop handler writes to this stream; redirection requires UseShellExecute
                    // to be false, as set above.
                    serverStartInfo.RedirectStandardInput = true;
                    server.Start();

                    // Controls flip only after Start returns; if it throws, the catch leaves them
                    // as they were.
                    serverStartBtn.Enabled = false;
                    serverStopBtn.Enabled = true;

                    // Items[0] and Items[1] are the tray menu's start and stop entries, by their
                    // order in the context menu, so reordering that menu changes which entries
                    // these lines switch.
                    PDFNotifyIconMenu.Items[0].Enabled = false;
                    PDFNotifyIconMenu.Items[1].Enabled = true;
                }
                else
                {
                    MessageBox.Show("Podaj katalog oraz wybierz drukarkę", "BRAK DANYCH");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Nie udało się uruchomić serwera.",
                                "Błąd",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                logowanie.loguj("Nie udało się uruchomić serwera. Szczegóły: " + ex.Message, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Zatrzymuje serwer, przekazując '\n' do STDIN serwera
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void serverStopBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The newline is written only while the process runs; Close then releases the
                // Process object without waiting for the daemon to exit.
                if (!server.HasExited)
                {
                    server.StandardInput.Write('\n');
                    server.Close();
                    logowanie.loguj("Serwer został zatrzymany przez użytkownika.", EventLogEntryType.Information);
                }
                else
                {
                    // ExitCode can be read here because the process has already exited.
                    logowanie.loguj("Serwer został zatrzymany wcześniej, zwracając kod wyjścia: " + server.ExitCode, EventLogEntryType.Warning);
                    MessageBox.Show("Serwer został zatrzymany już wcześniej. \nJeśli nie był to efekt zamierzony, w dzienniku zdarzeń \nmożna znaleść informację o zamknięciu procesu.");
                }
                // Both branches end in the stopped state; if an exception is thrown, the controls
                // keep their state and only a log entry is written.
                serverStopBtn.Enabled = false;
                serverStartBtn.Enabled = true;
                PDFNotifyIconMenu.Items[0].Enabled = true;
                PDFNotifyIconMenu.Items[1].Enabled = false;
            }
            catch (Exception ex)
            {
                logowanie.loguj("Wystąpił błąd w trakcie zatrzymywania serwera. Szczegóły: \n" + ex.Message, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Pokazuje lub ukrywa konfigurator pod wpływem dwukrotnego kliknięcia na ikonkę programu w zasobniku.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PDFNotifyIcon_DoubleClick(object sender, MouseEventArgs e)
        {
            // The same double-click hides a visible window and shows a hidden one, which is how
            // the window comes back after OnClosing hides it.
            if( Visible )
                Hide();
            else
                Show();
        }

        /// <summary>
        /// Blokuje przyciski, które nie są używane przy obsłudze podstawowych rozszerzeń dokumentów
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExtensionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The casts make == compare text. txt and rtf can be neither edited nor deleted, pdf
            // can be edited but not deleted, and any other extension allows both.
            if( (String)ExtensionComboBox.SelectedItem == "txt" || (String)ExtensionComboBox.SelectedItem == "rtf" )
            {
                ExtensionEditBtn.Enabled = false;
                ExtensionDeleteBtn.Enabled = false;
            }
            else if( (String)ExtensionComboBox.SelectedItem == "pdf" )
            {
                ExtensionDeleteBtn.Enabled = false;
                ExtensionEditBtn.Enabled = true;
            }
            else
            {
                ExtensionEditBtn.Enabled = true;
                ExtensionDeleteBtn.Enabled = true;
            }
        }

        /// <summary>
        /// Ustawia przewidywana przez użytkownika drukarkę.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InstalledPrintersComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs when the constructor sets SelectedItem, so zmienne.Printer follows every
            // selection change.
            zmienne.Printer = (String)InstalledPrintersComboBox.SelectedItem;
        }

        /// <summary>
        /// Zapobiega zamknięciu okna w przypadku odpowiedniego ustawienia menu
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // When the flag is set, returning without setting Cancel lets the close go ahead.
            if (zamykanieAplikacji)
                return;
            if (CloseAppOnFormClose.CheckState == CheckState.Checked)
            {
                // Application.Exit closes the open forms, and under Mono calls OnClosing again for
                // this form; the flag lets that second call through.
                zamykanieAplikacji = true;
                Application.Exit();
            }
            else
            {
                // Cancelling keeps the application and its tray icon running; the window only
                // becomes hidden.
                e.Cancel = true;
                Hide();
            }
        }

        /// <summary>
        /// Zamyka aplikację.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void zakończToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Set before Exit so that OnClosing lets the close through instead of cancelling it
            // and hiding the window.
            zamykanieAplikacji = true;
            Application.Exit();
        }
    }
}
