// Stand-in for the raw printer helper, which sends bytes straight to a printer. There is no
// printer here: the bytes are appended to the file named by the environment variable
// IXMEZO_IMPRESORA_RAW (by default impresora-raw.prn in the temporary folder), whatever printer
// is named. Text is written one byte a character (Latin-1), as the printer would receive it.
using System;
using System.IO;
using System.Text;

namespace RawPrinterHelper
{
    public static class RawPrinterHelper
    {
        public static void SendStringToPrinter(string printerName, string data)
        {
            Escribir(Encoding.GetEncoding("ISO-8859-1").GetBytes(data));
        }

        public static void SendFileToPrinter(string printerName, string filePath, string documentName)
        {
            Escribir(File.ReadAllBytes(filePath));
        }

        private static void Escribir(byte[] datos)
        {
            string archivo = Environment.GetEnvironmentVariable("IXMEZO_IMPRESORA_RAW");
            if (string.IsNullOrEmpty(archivo))
                archivo = Path.Combine(Path.GetTempPath(), "impresora-raw.prn");
            using (FileStream salida = new FileStream(archivo, FileMode.Append))
            {
                salida.Write(datos, 0, datos.Length);
            }
        }
    }
}
