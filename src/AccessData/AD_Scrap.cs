/*
 * Holds two separate helpers: a product lookup by MKZ text through SP_SelectInfoProduct, and a PDF
 * export of a DataGridView. The export first copies the grid's columns and cell values, then
 * removes four columns from the grid itself and writes the remaining columns as a landscape table
 * to a file under C:\MerchantExport. Because the grid is altered in place, the finally block puts
 * the removed columns back and resets the row values, and only then is the export folder opened.
 */
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MerchantBLLWinForm.Clases;

namespace MerchantBLLWinForm.AccessData
{
    public class AD_Scrap
    {
        //CONSULTA CON PROCEDIMIENTOS ALMACENADOS (SP)
        //Primero instanciamos para no crear nuevos objetos
        public static AD_Scrap _instancia = null;

        private static AD_Scrap Instancia
        {
            get
            {
                if (_instancia == null)
                {
                    _instancia = new AD_Scrap();
                }
                return _instancia;
            }
        }

        AD_Conexion cn = new AD_Conexion();
        /// <summary>
        /// Errors are rethrown, so a failed lookup never yields null; an empty table means no
        /// product matched.
        /// </summary>
        public DataTable BuscarInfo(string mkz)
        {
            DataTable dbResult = new DataTable();
            MySqlDataReader dr;
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand SelectCommand = new MySqlCommand("SP_SelectInfoProduct", cnn);
                    SelectCommand.CommandType = CommandType.StoredProcedure;
                    SelectCommand.Parameters.Clear();
                    SelectCommand.Parameters.Add("@var_mkz", MySqlDbType.VarChar, 50).Value = mkz;

                    //Ejecutar el comando
                    cnn.Open();
                    dr = SelectCommand.ExecuteReader();
                    dbResult.Load(dr);
                    cnn.Close();

                }
                catch (Exception)
                {
                    throw;
                }
            }

            return dbResult;
        }

        /// <summary>
        /// Writes the grid to a file named from tipopallet and batch, with a page event built from
        /// batch, user, receiver name and pallet type; FileMode.Create overwrites an earlier export
        /// with the same name.
        /// </summary>
        public void ExportPDF1(string batch, string UserName, DataGridView dgw, string namerecibe, string tipopallet)
        {
            // Snapshot of the column objects in collection order and of every row's values in that
            // same order, taken before any removal so the finally block can rebuild the grid.
            DataGridViewColumn[] columnas = dgw.Columns.Cast<DataGridViewColumn>().ToArray();
            object[][] valores = dgw.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray()).ToArray();
            dgw.Columns.Remove("Date");
            dgw.Columns.Remove("Entrega_FENVEVIA");
            dgw.Columns.Remove("CostoUnitario");
            dgw.Columns.Remove("CostoTotal");
            BaseFont bf = BaseFont.CreateFont("Helvetica", BaseFont.CP1250, BaseFont.EMBEDDED);

            // Column count is read after the removals, so the table width matches the header and
            // value cells added below.
            PdfPTable table = new PdfPTable(dgw.ColumnCount);
            table.DefaultCell.Padding = 3;
            table.WidthPercentage = 100;
            table.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.BorderWidth = 1;

            Font fuente = FontFactory.GetFont("Arial", 10);
            Font fuenteMini = FontFactory.GetFont("Arial", 8);

            foreach (DataGridViewColumn column in dgw.Columns)
            {
                PdfPCell cell = new PdfPCell(new Phrase(column.HeaderText, fuente));
                cell.BackgroundColor = new BaseColor(240, 240, 240);
                table.AddCell(cell);
            }

            foreach (DataGridViewRow row in dgw.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    try
                    {
                        // Values are written as text in the small font; the empty catch skips any
                        // cell whose conversion throws.
                        table.AddCell(new Phrase(cell.Value.ToString(), fuenteMini));
                    }
                    catch { }
                }
            }

            //Export to PDF
            string folderPath = "C:\\MerchantExport\\";
            try
            {
                if (!Directory.Exists(folderPath))
                {
                    Directory.CreateDirectory(folderPath);
                }
                using (FileStream stream = new FileStream(folderPath + tipopallet + "_" + batch + ".pdf", FileMode.Create))
                {
                    // Landscape Letter page with left, right, top and bottom margins of 30, 20, 50
                    // and 40 points.
                    Document doc = new Document(PageSize.Letter.Rotate(), 30, 20, 50, 40);
                    PdfWriter writer = PdfWriter.GetInstance(doc, stream);
                    writer.PageEvent = new HeaderFoter(batch, UserName, namerecibe, tipopallet);
                    doc.Open();
                    doc.Add(table);
                    doc.Close();
                    stream.Close();
                }
            }
            finally
            {
                // Each missing column goes back at its old index, and the ascending loop restores
                // earlier positions before later ones. Example: A, Date, B becomes A, B; at i = 1
                // Date is missing and is inserted at 1, giving A, Date, B again.
                for (int i = 0; i < columnas.Length; i++) if (!dgw.Columns.Contains(columnas[i])) dgw.Columns.Insert(i, columnas[i]);
                // Row values are reset from the snapshot so each row's cells line up with the
                // restored column order.
                for (int i = 0; i < valores.Length; i++) dgw.Rows[i].SetValues(valores[i]);
            }
            // Opens the export folder after the file is written and the grid restored.
            System.Diagnostics.Process.Start("C:\\MerchantExport");
        }
    }

}
