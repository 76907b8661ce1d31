using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace PDFPrinterServer
{
    /// <summary>
    /// Konfiguracja serwera wspólna dla okna konfiguratora i okna rozszerzeń
    /// </summary>
    public static class zmienne
    {
        private const string plik = "config.xml";

        public static string Printer;
        public static string ObserwowanyKatalog;
        /// <summary>
        /// rozszerzenia_mini holds the type of each entry of rozszerzenia, in the same order.
        /// </summary>
        public static List<extension> rozszerzenia = new List<extension>();
        public static List<string> rozszerzenia_mini = new List<string>();

        /// <summary>
        /// Wczytuje konfigurację z pliku config.xml, a gdy go nie ma, przyjmuje podstawowe rozszerzenia
        /// </summary>
        public static void wczytaj_konfiguracje()
        {
            rozszerzenia.Clear();
            rozszerzenia_mini.Clear();
            if (!File.Exists(plik))
            {
                Printer = "";
                ObserwowanyKatalog = "";
                foreach (string typ in new string[] { "txt", "rtf", "pdf" })
                    dodaj(new extension(typ, "", "", ""));
                return;
            }

            XmlDocument dokument = new XmlDocument();
            dokument.Load(plik);
            XmlElement konfiguracja = dokument.DocumentElement;
            Printer = konfiguracja["Printer"].InnerText;
            ObserwowanyKatalog = konfiguracja["ObserwowanyKatalog"].InnerText;
            foreach (XmlElement e in konfiguracja["rozszerzenia"].ChildNodes)
                dodaj(new extension(e.GetAttribute("type"), e.GetAttribute("path"),
                                    e.GetAttribute("beforeFileName"), e.GetAttribute("beforePrinterName")));
        }

        /// <summary>
        /// Zapisuje konfigurację do pliku config.xml
        /// </summary>
        /// <returns>
        /// false, gdy nie wybrano drukarki lub katalogu; nic nie jest wtedy zapisywane
        /// </returns>
        public static bool Zapisz()
        {
            if (string.IsNullOrEmpty(Printer) || string.IsNullOrEmpty(ObserwowanyKatalog))
                return false;

            XmlDocument dokument = new XmlDocument();
            XmlElement konfiguracja = dokument.CreateElement("konfiguracja");
            dokument.AppendChild(konfiguracja);
            konfiguracja.AppendChild(dokument.CreateElement("Printer")).InnerText = Printer;
            konfiguracja.AppendChild(dokument.CreateElement("ObserwowanyKatalog")).InnerText = ObserwowanyKatalog;
            XmlNode lista = konfiguracja.AppendChild(dokument.CreateElement("rozszerzenia"));
            foreach (extension r in rozszerzenia)
            {
                XmlElement e = dokument.CreateElement("extension");
                e.SetAttribute("type", r.type);
                e.SetAttribute("path", r.path);
                e.SetAttribute("beforeFileName", r.beforeFileName);
                e.SetAttribute("beforePrinterName", r.beforePrinterName);
                lista.AppendChild(e);
            }
            dokument.Save(plik);
            return true;
        }

        private static void dodaj(extension r)
        {
            rozszerzenia.Add(r);
            rozszerzenia_mini.Add(r.type);
        }
    }
}
