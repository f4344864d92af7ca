// Stand-in for PdfPrintingNet's PdfEdit.Drawing (XGraphics, XFont, XPen, XBrush): draws on a PdfEdit page in points,
// origin at the top-left corner, y growing downwards; a string's point is the left end of its baseline.
using System;
using System.Drawing;
using PdfEdit.Pdf;
using BaseColor = iTextSharp.text.BaseColor;
using BaseFont = iTextSharp.text.pdf.BaseFont;

namespace PdfEdit.Drawing
{
    public class XFont
    {
        public XFont(string familyName, double emSize)
        {
            FamilyName = familyName;
            Size = emSize;
        }

        public string FamilyName { get; private set; }
        public double Size { get; private set; }

        // One of the PDF standard fonts (not embedded), with the Windows-1252 code page for Spanish text.
        internal BaseFont CreateBaseFont()
        {
            string family = (FamilyName ?? string.Empty).ToLowerInvariant();
            // Any family without "times" or "courier" in its name, such as Arial, is drawn in
            // Helvetica, while the real XFont uses the named family itself.
            string name = family.Contains("times") ? BaseFont.TIMES_ROMAN
                : family.Contains("courier") ? BaseFont.COURIER
                : BaseFont.HELVETICA;
            return BaseFont.CreateFont(name, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
        }
    }

    public class XPen
    {
        public XPen(Color color, double width)
        {
            Color = color;
            Width = width;
        }

        public Color Color { get; private set; }
        public double Width { get; private set; }
    }

    public class XBrush
    {
        public XBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; private set; }
    }

    public static class XBrushes
    {
        private static readonly XBrush black = new XBrush(Color.Black);

        public static XBrush Black { get { return black; } }
    }

    public class XGraphics : IDisposable
    {
        private readonly PdfPage page;
        private bool disposed;

        private XGraphics(PdfPage page)
        {
            this.page = page;
        }

        public static XGraphics FromPdfPage(PdfPage page)
        {
            if (page == null) throw new ArgumentNullException(nameof(page));
            return new XGraphics(page);
        }

        public void DrawString(string s, XFont font, XBrush brush, Point point)
        {
            Check();
            if (font == null) throw new ArgumentNullException(nameof(font));
            if (brush == null) throw new ArgumentNullException(nameof(brush));
            string text = s ?? string.Empty;
            BaseFont baseFont = font.CreateBaseFont();
            float size = (float)font.Size;
            Color color = brush.Color;
            page.Operations.Add((content, height) =>
            {
                content.BeginText();
                content.SetFontAndSize(baseFont, size);
                content.SetColorFill(new BaseColor(color.R, color.G, color.B));
                content.SetTextMatrix(point.X, height - point.Y);
                content.ShowText(text);
                content.EndText();
            });
        }

        public void DrawLine(XPen pen, Point pt1, Point pt2)
        {
            Check();
            if (pen == null) throw new ArgumentNullException(nameof(pen));
            Color color = pen.Color;
            float width = (float)pen.Width;
            page.Operations.Add((content, height) =>
            {
                content.SetColorStroke(new BaseColor(color.R, color.G, color.B));
                content.SetLineWidth(width);
                content.MoveTo(pt1.X, height - pt1.Y);
                content.LineTo(pt2.X, height - pt2.Y);
                content.Stroke();
            });
        }

        // Ends drawing on the page; later calls throw.
        public void Dispose()
        {
            disposed = true;
        }

        private void Check()
        {
            if (disposed) throw new ObjectDisposedException(nameof(XGraphics));
        }
    }
}
