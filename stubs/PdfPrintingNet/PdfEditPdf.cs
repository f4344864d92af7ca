// Stand-in for PdfPrintingNet's PdfEdit document model (PdfEdit, PdfEdit.Pdf): pages drawn with XGraphics and saved as a real PDF through iTextSharp.
using System;
using System.Collections.Generic;
using System.IO;
using PdfEdit.Drawing;
using iTextSharp.text.pdf;
using ITextDocument = iTextSharp.text.Document;
using ITextRectangle = iTextSharp.text.Rectangle;

namespace PdfEdit
{
    public enum PageOrientation
    {
        Portrait = 0,
        Landscape = 1
    }

    /// <summary>
    /// This stub has only A4 and Letter, while the real enum lists many more sizes.
    /// </summary>
    public enum PageSize
    {
        A4 = 0,
        Letter = 1
    }
}

namespace PdfEdit.Pdf
{
    public class PdfPage
    {
        // What the page's XGraphics drew, in order, replayed when the document is saved.
        internal readonly List<Action<PdfContentByte, float>> Operations = new List<Action<PdfContentByte, float>>();

        internal PdfPage()
        {
            Size = PageSize.A4;
            Orientation = PageOrientation.Portrait;
        }

        public PageSize Size { get; set; }
        public PageOrientation Orientation { get; set; }

        // Page size in points (1/72 inch), after the orientation.
        public double Width { get { return Orientation == PageOrientation.Landscape ? LongSide : ShortSide; } }
        public double Height { get { return Orientation == PageOrientation.Landscape ? ShortSide : LongSide; } }

        private double ShortSide { get { return Size == PageSize.Letter ? 612 : 595; } }
        private double LongSide { get { return Size == PageSize.Letter ? 792 : 842; } }
    }

    public class PdfDocument
    {
        private readonly List<PdfPage> pages = new List<PdfPage>();

        public IList<PdfPage> Pages { get { return pages.AsReadOnly(); } }

        // Kept as given; nothing is checked.
        public string LicenseCompany { get; private set; }
        public string LicenseKey { get; private set; }

        public PdfPage AddPage()
        {
            var page = new PdfPage();
            pages.Add(page);
            return page;
        }

        public void SetLicenseInfo(string company, string key)
        {
            LicenseCompany = company;
            LicenseKey = key;
        }

        // Writes every page to path, replacing any file there.
        public void Save(string path)
        {
            if (pages.Count == 0) throw new InvalidOperationException("The document has no pages.");
            using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                var document = new ITextDocument(Rectangle(pages[0]), 0, 0, 0, 0);
                PdfWriter writer = PdfWriter.GetInstance(document, stream);
                document.Open();
                for (int i = 0; i < pages.Count; i++)
                {
                    if (i > 0)
                    {
                        document.SetPageSize(Rectangle(pages[i]));
                        document.NewPage();
                    }
                    writer.PageEmpty = false; // keep blank pages too
                    PdfContentByte content = writer.DirectContent;
                    float height = (float)pages[i].Height;
                    foreach (Action<PdfContentByte, float> operation in pages[i].Operations)
                        operation(content, height);
                }
                document.Close();
            }
        }

        private static ITextRectangle Rectangle(PdfPage page)
        {
            return new ITextRectangle((float)page.Width, (float)page.Height);
        }
    }
}
