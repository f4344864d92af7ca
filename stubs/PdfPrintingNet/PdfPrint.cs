// Stand-in for PdfPrintingNet.PdfPrint: the printer is a device, so Print hands the PDF file to a spool folder
// (appSetting "printer_spool", default "spool" in the working folder) with a .job file holding the print settings.
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Text;

namespace PdfPrintingNet
{
    public class PdfPrint
    {
        public enum ScaleTypes
        {
            None = 0,
            Fit = 1,
            FitToPrintableArea = 2
        }

        public enum Status
        {
            Success = 0,
            FileNotFound = 1,
            SpoolError = 2
        }

        // The licence arguments are kept as given; nothing is checked.
        public PdfPrint(string company, string licenseKey)
        {
            Company = company;
            LicenseKey = licenseKey;
            Copies = 1;
        }

        public string Company { get; private set; }
        public string LicenseKey { get; private set; }

        public string PrinterName { get; set; }
        public short Copies { get; set; }
        public bool IsLandscape { get; set; }
        public string Pages { get; set; }
        public ScaleTypes Scale { get; set; }
        public bool IsContentCentered { get; set; }

        // The folder the jobs go to: appSetting "printer_spool", else "spool" in the working folder.
        public static string SpoolFolder
        {
            get
            {
                string folder = ConfigurationManager.AppSettings["printer_spool"];
                if (string.IsNullOrWhiteSpace(folder)) folder = "spool";
                return Path.GetFullPath(folder);
            }
        }

        // Copies pdfFile into the spool folder (a new name if one is taken) and writes its settings beside it.
        public Status Print(string pdfFile)
        {
            if (string.IsNullOrEmpty(pdfFile) || !File.Exists(pdfFile))
                return Status.FileNotFound;
            try
            {
                string folder = SpoolFolder;
                Directory.CreateDirectory(folder);

                // The document's own name; a Windows-style path keeps only its last segment.
                string name = pdfFile.Substring(pdfFile.LastIndexOfAny(new[] { '/', '\\' }) + 1);
                string stem = Path.GetFileNameWithoutExtension(name);
                string extension = Path.GetExtension(name);
                string target = Path.Combine(folder, name);
                for (int n = 2; File.Exists(target); n++)
                    target = Path.Combine(folder, stem + "_" + n.ToString(CultureInfo.InvariantCulture) + extension);

                File.Copy(pdfFile, target);

                var job = new StringBuilder();
                job.AppendLine("Source=" + Path.GetFullPath(pdfFile));
                job.AppendLine("PrinterName=" + PrinterName);
                job.AppendLine("Copies=" + Copies.ToString(CultureInfo.InvariantCulture));
                job.AppendLine("Pages=" + Pages);
                job.AppendLine("IsLandscape=" + IsLandscape);
                job.AppendLine("Scale=" + Scale);
                job.AppendLine("IsContentCentered=" + IsContentCentered);
                File.WriteAllText(target + ".job", job.ToString(), new UTF8Encoding(false));
                return Status.Success;
            }
            catch (IOException)
            {
                return Status.SpoolError;
            }
            catch (UnauthorizedAccessException)
            {
                return Status.SpoolError;
            }
        }
    }
}
