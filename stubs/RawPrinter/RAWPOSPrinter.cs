// Stand-in for the Windows print spooler that RAWPOSPrinter sends raw ZPL labels to: the printer is a device, so the
// label text is written as a job file into the spool folder (appSetting "printer_spool", default "spool" in the working folder).
using System;
using System.Configuration;
using System.IO;

namespace MerchantBLLWinForm.Clases
{
    public static class RAWPOSPrinter
    {
        static int trabajos;

        public static bool SendStringToPrinter(string szPrinterName, string szString)
        {
            string carpeta = ConfigurationManager.AppSettings["printer_spool"];
            carpeta = Path.GetFullPath(string.IsNullOrWhiteSpace(carpeta) ? "spool" : carpeta);
            Directory.CreateDirectory(carpeta);
            string nombre = (szPrinterName ?? "").Trim();
            foreach (char c in Path.GetInvalidFileNameChars()) nombre = nombre.Replace(c, '_');
            File.WriteAllText(Path.Combine(carpeta, nombre + "-" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + System.Threading.Interlocked.Increment(ref trabajos) + ".zpl"), szString);
            return true;
        }
    }
}
