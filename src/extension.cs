namespace PDFPrinterServer
{
    /// <summary>
    /// Rodzaj pliku obsługiwany przez serwer i program, który go drukuje
    /// </summary>
    public class extension
    {
        public string type;
        public string path;
        public string beforeFileName;
        public string beforePrinterName;

        public extension(string type, string path, string beforeFileName, string beforePrinterName)
        {
            changeWhole(type, path, beforeFileName, beforePrinterName);
        }

        /// <summary>
        /// Zastępuje wszystkie cztery wartości rozszerzenia
        /// </summary>
        public void changeWhole(string type, string path, string beforeFileName, string beforePrinterName)
        {
            this.type = type;
            this.path = path;
            this.beforeFileName = beforeFileName;
            this.beforePrinterName = beforePrinterName;
        }
    }
}
