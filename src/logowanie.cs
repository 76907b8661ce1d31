using System.Diagnostics;

namespace PDFPrinterServer
{
    /// <summary>
    /// Zapisuje komunikaty programu w systemowym dzienniku zdarzeń
    /// </summary>
    public static class logowanie
    {
        private const string zrodlo = "PDF Print Server Setup";

        public static void loguj(string wiadomosc, EventLogEntryType typ)
        {
            // The source is created in the Application log on its first use.
            EventLog.WriteEntry(zrodlo, wiadomosc, typ);
        }
    }
}
