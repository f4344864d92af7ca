/*
 * Works as an iTextSharp page event that writes a header and a footer on each finished page, and
 * adds a pallet id to the header. OnEndPage picks the header text by whether IdPallet is empty,
 * then writes a five-column footer with batch, entrega, recibe and the page number, leaving a
 * blank cell wherever a value is empty. All strings come from the constructor and repeat on every
 * page; only the timestamp and the page number vary.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;

namespace MerchantBLLWinForm.Clases
{
    class HeaderFoterDetail : PdfPageEventHelper
    {
        string batch = string.Empty;
        string username = string.Empty;
        string namerecibe = string.Empty;
        string tipopallet = string.Empty;
        string IdPallet = string.Empty;
        public HeaderFoterDetail(string batch, string username, string namerecibe, string tipopallet, string idPallet)
        {
            this.batch = batch;
            this.username = username;
            this.namerecibe = namerecibe;
            this.tipopallet = tipopallet;
            this.IdPallet = idPallet;
        }
        public override void OnEndPage(PdfWriter writer, Document document)
        {
            PdfPTable tableHeader = new PdfPTable(3);
            tableHeader.TotalWidth = document.PageSize.Width - document.LeftMargin - document.RightMargin;
            tableHeader.DefaultCell.Border = 0;
            tableHeader.AddCell(new Paragraph());
            PdfPCell cell;
            // An empty IdPallet gives a header of Batch: plus tipopallet with no timestamp. A null
            // IdPallet is not equal to the empty string, so it takes the other branch.
            if (IdPallet == "")
            {
                cell = new PdfPCell(new Paragraph("Batch: " + tipopallet));
            }
            else
            {
                // With tipopallet A and IdPallet 12, the header reads A_12 followed by the time in
                // the current culture's general format.
                cell = new PdfPCell(new Paragraph(tipopallet + "_" + IdPallet + "    " + System.DateTime.Now.ToString("G")));
            }
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            cell.Border = 0;
            tableHeader.AddCell(cell);
            tableHeader.AddCell(new Paragraph());
            // The header is placed 40 points above the top margin line.
            tableHeader.WriteSelectedRows(0, -1, document.LeftMargin, writer.PageSize.GetTop(document.TopMargin) + 40, writer.DirectContent);
            // The five columns are a blank spacer, then batch, entrega, recibe and a right-aligned
            // page number.
            PdfPTable tableFooter = new PdfPTable(5);
            tableFooter.TotalWidth = document.PageSize.Width - document.LeftMargin - document.RightMargin;
            tableFooter.DefaultCell.Border = 0;
            tableFooter.AddCell(new Paragraph());
            // An empty value still adds an empty cell, so the cells after it keep their column
            // positions.
            if (batch == "")
            {
                cell = new PdfPCell(new Paragraph());
            }
            else
            {
                cell = new PdfPCell(new Paragraph("batch: " + batch));
            }
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            cell.Border = 0;
            tableFooter.AddCell(cell);
            if (username == "")
            {
                cell = new PdfPCell(new Paragraph());
            }
            else
            {
                cell = new PdfPCell(new Paragraph("entrega: " + username));
            }
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            cell.Border = 0;
            tableFooter.AddCell(cell);
            if (namerecibe == "")
            {
                cell = new PdfPCell(new Paragraph());
            }
            else
            {
                cell = new PdfPCell(new Paragraph("recibe: " + namerecibe));
            }
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            cell.Border = 0;
            tableFooter.AddCell(cell);
            cell = new PdfPCell(new Paragraph("Página" + writer.PageNumber));
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            cell.Border = 0;
            tableFooter.AddCell(cell);
            // The footer is written 5 points below the bottom margin line, into the margin area.
            tableFooter.WriteSelectedRows(0, -1, document.LeftMargin, writer.PageSize.GetBottom(document.BottomMargin) - 5, writer.DirectContent);
        }
    }
}
