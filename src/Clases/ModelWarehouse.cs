/*
 * Warehouse helpers that print labels, produce return manifests and answer status questions about
 * sale orders in the MySQL database. The two label methods look up a product by barcode through
 * clsConexion, build a ZPL label, save it under C:\MerchantExport\guias and send the raw text to
 * the printer named in the caller's DataSet. _printReturnManifest splits a detail table into
 * 45-row pages and saves and prints each page as its own PDF, while ExportToPdf writes a
 * four-column table into one PDF with iTextSharp. The boolean methods each run one or two
 * parameterized queries per call, and the class keeps no state between calls.
 */
using MerchantBLLWPF.Modelos;
using MySqlConnector;
using PdfPrintingNet;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Media;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using System.Drawing.Drawing2D;
using SpreadsheetLight;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Colors = System.Drawing.Color;

namespace MerchantBLLWinForm.Clases
{
    class ModelWarehouse
    {
        /// <summary>
        /// Builds and prints one product label for tracking_number, which is also the barcode
        /// looked up in product.codebar. On success it returns the ZPL text. It returns an empty
        /// string when the text is under 100 characters. When any step throws, it returns the
        /// exception text followed by whatever ZPL was built, so a missing product, a missing
        /// printer1 column or a write error all come back as a string rather than an exception.
        /// </summary>
        public string _CreateLabelBigTicketDev(string tracking_number, DataSet data, Int16 copies)
        {
            clsConexion conexion = new clsConexion();

            string path;
            string fileName;
            string sku = "";

            path = @"C:\MerchantExport\guias";
            // The file is named after the tracking number, so printing the same code again
            // overwrites the earlier .zpl file.
            fileName = tracking_number + ".zpl";

            if(!Directory.Exists(path)) Directory.CreateDirectory(path);

            string ZPLString = "";
            string ref_cont = "";
            string selectedPrinter = "";

            try
            {
                DataSet datos = conexion.TraeDataSet("select product_id, product_name, weight, height, width, length, seller_sku from product where codebar = @codebar ;", new MySqlConnector.MySqlParameter[] { new MySqlConnector.MySqlParameter("@codebar", tracking_number) }, CommandType.Text);

                string sknn;

                // Rows[0] throws when no product has this barcode, which sends control to the
                // catch. A NULL seller_sku leaves sku empty, and the label then carries only the
                // barcode.
                if (datos.Tables[0].Rows[0]["seller_sku"] == DBNull.Value)
                {
                    sknn = "NA";
                }
                else
                {
                    sknn = datos.Tables[0].Rows[0]["seller_sku"].ToString();
                    sku = (string)datos.Tables[0].Rows[0]["seller_sku"];
                }

                // The first ^XA...^XZ block is a separate format that holds printer setup
                // commands; the label itself starts at the second ^XA.
                ZPLString += "^XA~TA000~JSN^LT0^MNW^MTD^PON^PMN^LH0,0^JMA^PR2,2~SD30^JUS^LRN^CI0^XZ\r\n";
                ZPLString += "^XA\r\n";
                ZPLString += "^MMT\r\n";
                // ^PW and ^LL set the print width and the label length in dots, here 799 by 400.
                ZPLString += "^PW799\r\n";
                ZPLString += "^LL0400\r\n";
                ZPLString += "^LS0\r\n";


                // ^BC prints the tracking number as a Code 128 barcode with its text line, and the
                // SKU text follows below it at y 300.
                ZPLString += "^BY3,2,152^FT193,230^BCN,,Y,N\r\n";
                ZPLString += "^FD" + tracking_number + "^FS\r\n";
                ZPLString += "^FT115,300^A0N,40,40^FH\\^FD" + sku + "^FS\r\n";
            
                ZPLString += "^FT75,285\r\n";
                ZPLString += "^PQ1,0,1,Y^XZ";

                System.IO.File.WriteAllText(Path.Combine(path, fileName), ZPLString);

                //PRINT
                ref_cont = ZPLString;

                // A result shorter than 100 characters counts as an empty document: a message box
                // is shown and an empty string is returned before anything is sent to a printer.
                if (Strings.Len(ref_cont) < 100)
                {
                    Interaction.MsgBox("No se pudo generar etiqueta: Documento Vacio", MsgBoxStyle.Critical, "Error");
                    ref_cont = "";
                    return ref_cont;
                }

                PdfPrint printer = new PdfPrint("demoCompany", "demoKey");
                printer.Copies = copies;
                printer.IsLandscape = true;
                if (selectedPrinter != "x-x")
                    printer.Pages = copies.ToString();
                printer.Scale = PdfPrint.ScaleTypes.FitToPrintableArea;
                printer.IsContentCentered = false;
                // The printer name comes from the printer1 column of the first row of the caller's
                // first table. The label is sent as raw ZPL through RAWPOSPrinter, not printed as
                // a PDF.
                printer.PrinterName = data.Tables[0].Rows[0]["printer1"].ToString();

                RAWPOSPrinter.SendStringToPrinter(printer.PrinterName, ZPLString);

                return ref_cont;
            }
            catch (Exception ex)
            {
                return ex.ToString() + ref_cont;
            }
        }
        /// <summary>
        /// Follows the same flow as _CreateLabelBigTicketDev, but draws the barcode with ^BE
        /// (EAN-13) using wider modules and prints the bulto text on its own line. It also uses the
        /// same file name, so both methods write to the same .zpl path for a given tracking number.
        /// </summary>
        public string _CreateLabelBtoBigTicketDev(string tracking_number, DataSet data, string bulto)
        {
            clsConexion conexion = new clsConexion();

            string path;
            string fileName;
            string sku = "";

            path = @"C:\MerchantExport\guias";
            fileName = tracking_number + ".zpl";

            if (!Directory.Exists(path)) Directory.CreateDirectory(path);

            string ZPLString = "";
            string ref_cont = "";

            try
            {
                DataSet datos = conexion.TraeDataSet("select product_id, product_name, weight, height, width, length, seller_sku from product where codebar = @codebar;", new MySqlConnector.MySqlParameter[] { new MySqlConnector.MySqlParameter("@codebar", tracking_number) }, CommandType.Text);

                string sknn;

                if (datos.Tables[0].Rows[0]["seller_sku"] == DBNull.Value)
                {
                    sknn = "NA";
                }
                else
                {
                    sknn = datos.Tables[0].Rows[0]["seller_sku"].ToString();
                    sku = (string)datos.Tables[0].Rows[0]["seller_sku"];
                }

                ZPLString += "^XA~TA000~JSN^LT0^MNW^MTD^PON^PMN^LH0,0^JMA^PR2,2~SD30^JUS^LRN^CI0^XZ\r\n";
                ZPLString += "^XA\r\n";
                ZPLString += "^MMT\r\n";
                ZPLString += "^PW799\r\n";
                ZPLString += "^LL0400\r\n";
                ZPLString += "^LS0\r\n";


                ZPLString += "^BY5,2,152^FT193,230^BEN,,Y,N\r\n";
                ZPLString += "^FD" + tracking_number + "^FS\r\n";
                ZPLString += "^FT250,300^A0N,40,40^FH\\^FD" + bulto + "^FS\r\n";
                // bulto is placed at y 300 and the SKU below it at y 340, both in the same 40-dot
                // font.
                ZPLString += "^FT180,340^A0N,40,40^FH\\^FD" + sku + "^FS\r\n";
            
                ZPLString += "^FT75,285\r\n";
                ZPLString += "^PQ1,0,1,Y^XZ";

                System.IO.File.WriteAllText(Path.Combine(path, fileName), ZPLString);

                //PRINT
                ref_cont = ZPLString;

                // The return values follow the same rules as the other label method: ZPL on
                // success, empty when short, exception text on failure.
                if (Strings.Len(ref_cont) < 100)
                {
                    Interaction.MsgBox("No se pudo generar etiqueta: Documento Vacio", MsgBoxStyle.Critical, "Error");
                    ref_cont = "";
                    return ref_cont;
                }

                PdfPrint printer = new PdfPrint("demoCompany", "demoKey");
                printer.IsContentCentered = false;
                printer.PrinterName = data.Tables[0].Rows[0]["printer1"].ToString();

                RAWPOSPrinter.SendStringToPrinter(printer.PrinterName, ZPLString);


                return ref_cont;
            }
            catch (Exception ex)
            {
                return ex.ToString() + ref_cont;
            }
        }
        /// <summary>
        /// Prints a return manifest for a batch as one A4 PDF per 45 rows of the Detalle table.
        /// Each PDF is saved as returns_manifest__ plus the batch and the zero-based page number,
        /// then sent straight to the default printer. Detalle must have the columns Fecha, CodeBar,
        /// Cantidad, Seller_Sku, CostoUnitario and CostoTotal, because every one of them is read
        /// for each row.
        /// </summary>
        public void _printReturnManifest(string batch, DataSet dataset_list, string UserName)
        {
            // This is the page count minus one. With 100 rows, (100 - 1) / 45 = 2, so pages 0 to 2
            // hold 45, 45 and 10 rows. With 45 rows it is 0, one page. With no rows, C# integer
            // division truncates -1 / 45 to 0, so one page with headers only is still printed.
            int contpags = (dataset_list.Tables["Detalle"].Rows.Count - 1) / 45;
 
            // conRowDet is the next Detalle row to draw and carries over from page to page; conrow
            // counts the rows on the current page and is reset after 45.
            int conrow = 0, conRowDet = 0;

            for (int i = 0; i <= contpags; i++)
            {
                string path = @"C:\MerchantExport\";
                string fileName = "returns_manifest__" + batch + "_" + i + ".pdf";

                if (!Directory.Exists(path)) Directory.CreateDirectory(path);
                
                
                string PdfPath;

                PdfEdit.Pdf.PdfDocument doc = new PdfEdit.Pdf.PdfDocument();
                PdfEdit.Drawing.XFont fuente = new PdfEdit.Drawing.XFont("Arial", 9);
                PdfEdit.Drawing.XPen lapiz = new PdfEdit.Drawing.XPen(Colors.Black, 1);
                PdfEdit.Pdf.PdfPage pagina = doc.AddPage();
                pagina.Orientation = PdfEdit.PageOrientation.Portrait;
                pagina.Size = PdfEdit.PageSize.A4;
                PdfEdit.Drawing.XGraphics graphics = PdfEdit.Drawing.XGraphics.FromPdfPage(pagina);

                // This is the y of the first row, and each row adds 15, so 45 rows run from -115
                // to 545, before the closing line at 575.
                int posy = -115;

                string Fecha = String.Format("{0:yyyy-MM-dd H:mm:ss}", System.DateTime.Now.AddDays(0));


                // Total counts the rows of the first table in the set rather than Detalle, and the
                // page label is one-based, as in Pag: 1 de 3.
                graphics.DrawString("Total: " + dataset_list.Tables[0].Rows.Count + " / Pag: " + (i + 1) + " de " + (contpags + 1), fuente, PdfEdit.Drawing.XBrushes.Black, new Point (15, -150));
                graphics.DrawString("*" + Fecha + "*", fuente, PdfEdit.Drawing.XBrushes.Black, new Point(450, -150));

                graphics.DrawLine(lapiz, new Point(5, -145), new Point(600, -145));
                graphics.DrawString("Fecha", fuente, PdfEdit.Drawing.XBrushes.Black, new Point(25, -135));
                graphics.DrawString("#Guia", fuente, PdfEdit.Drawing.XBrushes.Black, new Point(140, -135));
                graphics.DrawString("Paqueteria", fuente, PdfEdit.Drawing.XBrushes.Black, new Point(300, -135));
                graphics.DrawLine(lapiz, new Point(10, -125), new Point(600, -125));


                for (int i2 = conRowDet; i2 <= dataset_list.Tables["Detalle"].Rows.Count - 1; i2++)
                {
                    string Fecha2 = dataset_list.Tables["Detalle"].Rows[i2]["Fecha"].ToString();
                    string Folio = dataset_list.Tables["Detalle"].Rows[i2]["CodeBar"].ToString();
                    string Descripcion = dataset_list.Tables["Detalle"].Rows[i2]["Cantidad"].ToString();
                    string SKU = dataset_list.Tables["Detalle"].Rows[i2]["Seller_Sku"].ToString();
                    string Costo = dataset_list.Tables["Detalle"].Rows[i2]["CostoUnitario"].ToString();
                    string Importe = dataset_list.Tables["Detalle"].Rows[i2]["CostoTotal"].ToString();

                    graphics.DrawString(Fecha2, fuente, PdfEdit.Drawing.XBrushes.Black, new Point(15, posy));
                    graphics.DrawString(Folio, fuente, PdfEdit.Drawing.XBrushes.Black, new Point(145, posy));
                    graphics.DrawString(Descripcion, fuente, PdfEdit.Drawing.XBrushes.Black, new Point(300, posy));
                    graphics.DrawLine(lapiz, new Point(15, posy + 5), new Point(600, posy + 5));
                    posy += 15;
                    

                    conrow++;
                    conRowDet++;

                    //detener el ciclo si hay 45 renglones
                    if (conrow >= 45)
                    {
                        // The break leaves conRowDet pointing at the first row of the next page.
                        conrow = 0;
                        break;
                    }

                }
                graphics.DrawLine(lapiz, new Point(5, 575), new Point(600, 575));
                graphics.DrawString("Operador: ___________________________________       Placas: __________________________________", fuente, PdfEdit.Drawing.XBrushes.Black, new Point(11, 585));
                graphics.DrawString("Batch: " + batch, fuente, PdfEdit.Drawing.XBrushes.Black, new Point(500, 585));
                graphics.DrawString("Usuario: " + UserName, fuente, PdfEdit.Drawing.XBrushes.Black, new Point(500, 600));
                graphics.Dispose();

                doc.SetLicenseInfo("companyName", "licenseKey");

                doc.Save(path + "\\" + fileName);
                

                // Imprimir documento
                var printer = new PdfPrint("demoCompany", "demoKey");
                PdfPath = path + "\\" + fileName;
                printer.Copies = 1;
                printer.IsLandscape = false;
                printer.Scale = PdfPrint.ScaleTypes.FitToPrintableArea;
                printer.IsContentCentered = false;

                PrinterSettings settings = new PrinterSettings();
                string DefaultPrinter;
                try
                {
                    // A new PrinterSettings reports the default printer's name; if reading it
                    // throws, an empty name is passed to PdfPrint instead.
                    DefaultPrinter = settings.PrinterName;
                }
                catch (Exception)
                {

                    DefaultPrinter = "";
                }
                finally
                {
                    settings = null;
                }

                printer.PrinterName = DefaultPrinter;
                // Each page file is printed inside the loop before the next page is drawn. An
                // exception here ends the method, and the later pages are neither saved nor
                // printed.
                PdfPrint.Status status = printer.Print(PdfPath);
            }
        }
        /// <summary>
        /// Writes the rows of dt to C:\MerchantExport\returns_manifest_.pdf, replacing any earlier
        /// file because of FileMode.Create. The output is a single table in 5-point Helvetica,
        /// headed by a row of column names.
        /// </summary>
        public void ExportToPdf(DataTable dt)
        {
            string path = @"C:\MerchantExport\";
            string fileName = "returns_manifest_" + ".pdf";

            if (!Directory.Exists(path)) Directory.CreateDirectory(path);

            Document doc = new Document();
            PdfWriter.GetInstance(doc, new FileStream(path + fileName, FileMode.Create));
            doc.Open();
            //Creating font
            iTextSharp.text.Font font = FontFactory.GetFont("Helvetica", 5);
            //Creating default table
            PdfPTable table = new PdfPTable(dt.Columns.Count);
            // SetWidths needs one width per column, so dt must have exactly four columns. The
            // equal widths split the full width between the margins into quarters.
            float[] widths = new float[] { 4f, 4f, 4f, 4f };
            table.SetWidths(widths);
            table.WidthPercentage = 100;
            foreach (DataColumn c in dt.Columns)
            {
                table.AddCell(new Phrase(c.ColumnName, font));
            }

            // Each row adds exactly four cells, r[0] to r[3], which fill one table row.
            foreach (DataRow r in dt.Rows)
            {
                if (dt.Rows.Count > 0)
                {
                    table.AddCell(new Phrase(r[0].ToString(), font));
                    table.AddCell(new Phrase(r[1].ToString(), font));
                    table.AddCell(new Phrase(r[2].ToString(), font));
                    table.AddCell(new Phrase(r[3].ToString(), font));
                }
            }
            //Exporting to PDF
            doc.Add(table);
            doc.Close();
        }
        /// <summary>
        /// Strokes a straight line from (x1, y1) to (x2, y2) in the given color directly on the
        /// writer's page content, over anything the document flow places there.
        /// </summary>
        private static void DrawLine(PdfWriter writer, float x1, float y1, float x2, float y2, BaseColor color)
        {
            PdfContentByte contentByte = writer.DirectContent;
            contentByte.SetColorStroke(color);
            contentByte.MoveTo(x1, y1);
            contentByte.LineTo(x2, y2);
            contentByte.Stroke();
        }
        /// <summary>
        /// Returns true when the order has any tracking record with status 8, 11 or 12, or failing
        /// that when its header has sale_order_type_id 3. Otherwise it returns false, including
        /// when no header row exists. For example, an order of type 3 whose tracking rows are all
        /// status 5 still returns true.
        /// </summary>
        public bool _loaStatusTrackEmbarcadoEmpacado(string sale_order_id)
        {
            clsConexion Zcon = new clsConexion();
            DataTable datos = new DataTable();
            bool flg = false;

            datos = Zcon.TraeDataTable("SELECT count(*) as cont FROM `merchantu`.`sale_order_tracking` `a` WHERE a.sale_order_status_id in (11,12,8) AND a.sale_order_id = @sale_order_id;", new MySqlConnector.MySqlParameter[] { new MySqlConnector.MySqlParameter("@sale_order_id", sale_order_id) }, CommandType.Text);

            // COUNT(*) with no GROUP BY yields one row, so this branch is the normal path and the
            // count decides the result.
            if (datos.Rows.Count > 0)
            {
                if (Convert.ToInt32(datos.Rows[0]["cont"].ToString()) > 0)
                {
                    flg = true;
                }
                else
                {
                    DataTable datosb = new DataTable();
                    datosb = Zcon.TraeDataTable("SELECT sale_order_type_id FROM sale_order_header WHERE sale_order_id = @sale_order_id;", new MySqlConnector.MySqlParameter[] { new MySqlConnector.MySqlParameter("@sale_order_id", sale_order_id) }, CommandType.Text);
                    if (datosb.Rows.Count > 0)
                    {
                        if(datosb.Rows[0]["sale_order_type_id"].ToString() == "3")
                        {
                            flg = true;
                        }
                        else
                        {
                            flg = false;
                        }
                    }
                }
            }

            return flg;
        }
        /// <summary>
        /// Returns true when the order has no detail rows, when the first returned detail row's
        /// product has quantity_label above 1, or when no return_header row exists for the order.
        /// It returns false only when that product's quantity_label is 0 or 1 and at least one
        /// return_header row exists.
        /// </summary>
        public bool _ValidaMultiguia(string sale_order_id)
        {
            clsConexion Zcon = new clsConexion();
            DataTable datos = new DataTable();

            // IFNULL turns a missing quantity_label into 0, so such products count as
            // single-label.
            datos = Zcon.TraeDataTable("SELECT IFNULL(p.quantity_label, 0) AS quantity_label FROM sale_order_detail AS sod INNER JOIN product AS p ON(p.product_id = sod.product_id) WHERE sod.sale_order_id = @sale_order_id;", new MySqlConnector.MySqlParameter[] { new MySqlConnector.MySqlParameter("@sale_order_id", sale_order_id) }, CommandType.Text);
            if (datos.Rows.Count > 0)
            {
                if(Convert.ToInt32(datos.Rows[0]["quantity_label"].ToString()) > 1)
                {
                    return true;
                }
                else
                {
                    DataTable datosb = new DataTable();

                    datosb = Zcon.TraeDataTable("SELECT COUNT(*) as cont FROM return_header WHERE sale_order_id = @sale_order_id", new MySqlConnector.MySqlParameter[] { new MySqlConnector.MySqlParameter("@sale_order_id", sale_order_id) }, CommandType.Text);

                    // The COUNT(*) query returns one row, so Rows[0] is present here.
                    if (Convert.ToInt32(datosb.Rows[0]["cont"].ToString()) > 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Returns true when the order header shows shipping_status Embarcado in either of the two
        /// spellings listed, or sale_order_status_id 11 or 12. Any exception from the query makes
        /// the method return false instead of passing the exception on.
        /// </summary>
        public bool _CheckStatusTrackEmpacadoEmbarcado(string sale_order_id)
        {
            clsConexion connection = new clsConexion();
            DataTable dt = new DataTable();
            bool result = false;

            try
            {
                dt = connection.TraeDataTable(@"select sale_order_id from sale_order_header where (sale_order_id = @sale_order_id) and
                                (
                                shipping_status = 'Embarcado'
                                or shipping_status = 'embarcado'
                                or sale_order_status_id = 11
                                or sale_order_status_id = 12
                                );", new MySqlConnector.MySqlParameter[] { new MySqlConnector.MySqlParameter("@sale_order_id", sale_order_id) }, CommandType.Text);

                // A null table and a table with no matching row both mean the order is not in one
                // of those states.
                if (dt == null || dt.Rows.Count == 0) result = false; else
                {
                    result = true;
                }
            }
            catch (Exception)
            {
                return result;
            }
            return result;
        }
    }
}
