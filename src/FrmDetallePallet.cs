/*
 * Shows the detail rows of one pallet or batch in a grid and applies the action picked in a combo
 * box to them. The actions are PDF export, printing, CSV export, row selection, stock transfer,
 * and adding, deleting or editing a row. The constructor stores the rows and labels, and the Load
 * handler adds a checkbox column at index 0 and fills the combos. btnAplicar_Click then dispatches
 * on the selected action text. The export and print paths take the checkbox column out while they
 * read the grid and put it back afterwards. After a transfer, the detail is reloaded, transferred
 * rows are locked, and the pallet status is updated once every row reports success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MerchantBLLWPF.Modelos;
using Telerik.WinControls;
using MerchantBLLWinForm.AccessData;
using MerchantBLLWinForm.Clases;


namespace MerchantBLLWinForm
{
    /// <summary>
    /// Form bound to one pallet's detail table; every action works on dgvPalletDetail and the
    /// fields set in the constructor.
    /// </summary>
    public class FrmDetallePallet : System.Windows.Forms.Form
    {
        /// <summary>
        /// The inputs are stored before InitializeComponent, and the Load handler reads them later,
        /// so they must be set before the form is shown.
        /// </summary>
        public FrmDetallePallet(DataTable data,string pallet, string tipo, string status)
        {
            dtDetail = data;
            Pallet = pallet;
            Tipo = tipo;
            InitializeComponent();
            Status = status;

        }

        /// <summary>
        /// Batch label used in the export file names and the PDF header, and as the key passed to
        /// GetPalletDetail after rows are added, deleted or edited.
        /// </summary>
        public string Pallet = string.Empty;

        /// <summary>
        /// Pallet type shown in the title and used in file names; the value "SCRAP" limits
        /// automatic transfers to the scrap destination.
        /// </summary>
        public string Tipo = string.Empty;
        /// <summary>
        /// Only the value "Pendiente" allows automatic transfers and row edits; any other value
        /// blocks them with a message.
        /// </summary>
        public string Status = string.Empty;
        string UserName = string.Empty;
        string namerecibe = string.Empty;
        /// <summary>
        /// Compared with "x-x" in PrintPDF; while it differs, the print job is limited to page 1.
        /// </summary>
        string range = "";

        /// <summary>
        /// Table bound to the grid. It is replaced after every transfer or row edit, and its
        /// DefaultView carries the SKU filter.
        /// </summary>
        DataTable dtDetail;
        DataTable dtUsers;
        public DataTable dtWarehouse;
        public string[] row;
        /// <summary>
        /// Pallet id read from the first detail row. It is used in the titles, the PDF header, the
        /// reload after transfers and the status update.
        /// </summary>
        string id = string.Empty;
        string asignar_warehouse_id = string.Empty;
        string selected_location = string.Empty;
        /// <summary>
        /// Data-access object shared by all actions: user lookups, supplier lookups, transfers,
        /// status logging and row changes.
        /// </summary>
        AD_DetallePallet cn = new AD_DetallePallet();
        string transfer_status = string.Empty;
        int source_location_id = 0;
        int destination_location_id = 0;

        /// <summary>
        /// Holds the latest transfer result or error text, which is written to the transfer status
        /// log.
        /// </summary>
        string msg = "";
        int IdPallet = 0;
        string codebar = string.Empty;

        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal Telerik.WinControls.UI.RadLabel lblDescripcion;
        internal System.Windows.Forms.DataGridView dgvPalletDetail;
        internal Telerik.WinControls.UI.RadLabel lblDesc;
        internal System.Windows.Forms.GroupBox Gpb1;
        internal Telerik.WinControls.UI.RadButton btnAplicar;
        internal System.Windows.Forms.ComboBox cmbAlmacen;
        internal System.Windows.Forms.ComboBox CbmAcciones;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbOrigen;
        private System.Windows.Forms.CheckBox checkBox1;
        internal Telerik.WinControls.UI.RadLabel lblStatus;
        private System.Windows.Forms.Label lblBusqueda;
        private System.Windows.Forms.TextBox txtFiltrar;

        /// <summary>
        /// Fills the labels and combos, binds the grid, adds the selection column and locks rows
        /// that were already transferred.
        /// </summary>
        private void DetallePallet_Load(object sender, EventArgs e)
        {
            try
            {
                // The table must have at least one row, because the id comes from row 0; otherwise
                // indexing throws, and the catch below rethrows it.
                id = dtDetail.Rows[0]["Id Pallet"].ToString();


                // Scrap pallets get a title without the article "la"; every other type reads
                // "Detalle de la <Tipo> No.<id>".
                if (Tipo == "SCRAP")
                {
                    lblDescripcion.Text = "Detalle de " + Tipo + " No." + id;
                }
                else
                {
                    lblDescripcion.Text = "Detalle de la " + Tipo + " No." + id;
                }


                            
                lblDesc.Text = "Batch No. " + Pallet;
                lblStatus.Text = "Estatus: " + Status;

                // The origin combo stays disabled until the manual-transfer checkbox is ticked
                // (see checkBox1_CheckedChanged).
                cmbOrigen.Enabled = false;

                if (dtDetail != null && dtDetail.Rows.Count > 0)
                {
                    dgvPalletDetail.DataSource = dtDetail;
                }
                // These texts must match the string comparisons in btnAplicar_Click exactly. The
                // dashed separators match no branch, so choosing one does nothing after the
                // confirmation.
                CbmAcciones.Items.Add("-Seleccione Accion-");
                CbmAcciones.Text = "-Seleccione Accion-";
                CbmAcciones.Items.Add("Exportar PDF");
                CbmAcciones.Items.Add("Imprimir");
                CbmAcciones.Items.Add("Exportar Excel");
                CbmAcciones.Items.Add("-------------------------");
                CbmAcciones.Items.Add("Seleccionar");
                CbmAcciones.Items.Add("Transferir");
                CbmAcciones.Items.Add("-------------------------");
                CbmAcciones.Items.Add("Agregar Fila");
                CbmAcciones.Items.Add("Eliminar Fila");
                CbmAcciones.Items.Add("Editar Fila");



                // btnAplicar_Click maps each destination text to a numeric location id. The
                // placeholder and separator map to none and stay 0, and the transfer branches
                // reject the placeholder.
                cmbAlmacen.Items.Add("-Seleccione Destino-");
                cmbAlmacen.Text = "-Seleccione Destino-";
                cmbAlmacen.Items.Add("Sydarex Stock");
                cmbAlmacen.Items.Add("CTI Stock");
                cmbAlmacen.Items.Add("Sydarex2 Stock");
                cmbAlmacen.Items.Add("-------------------------");
                cmbAlmacen.Items.Add("CTI SCRAP");


                // Only the first two origin texts have a transfer branch; the empty item, like the
                // placeholder, transfers nothing.
                cmbOrigen.Items.Add("-Seleccione Origen-");
                cmbOrigen.Text = "-Seleccione Origen-";
                cmbOrigen.Items.Add("FBA");
                cmbOrigen.Items.Add("FBM");
                cmbOrigen.Items.Add("");
                
                
                // The unbound checkbox column is inserted at index 0 after binding. Positional
                // indexes elsewhere (cells 1–9 when editing, cell 12 for the transfer status
                // check) count it as column 0.
                DataGridViewCheckBoxColumn checkBoxColumn = new DataGridViewCheckBoxColumn();
                checkBoxColumn.HeaderText = "Seleccionar";
                checkBoxColumn.Width = 30;
                checkBoxColumn.Name = "checkBoxColumn";
                dgvPalletDetail.Columns.Insert(0, checkBoxColumn);


                // The record count reflects the rows bound at load time and is not refreshed after
                // later reloads.
                groupBox2.Text = dgvPalletDetail.RowCount.ToString() + " Registros";
                // Makes rows already marked as transferred read-only, so their checkbox cannot be
                // ticked by hand.
                ValidarTransferidos();
                
            }

            catch (Exception)
            {

                throw;
            }
        }
        private void BtnExportar_Click(object sender, EventArgs e)
        {
            ExportarPDF(dgvPalletDetail);
        }

        /// <summary>
        /// Removes the selection column, renders every remaining column and cell into a table, and
        /// writes "&lt;Tipo&gt;_&lt;Pallet&gt;.pdf" to the export folder. It then puts the column
        /// back and opens the folder. Example: Tipo "SCRAP" and Pallet "120" give SCRAP_120.pdf,
        /// overwritten on each export.
        /// </summary>
        public void ExportarPDF(DataGridView dgw)
        {
            // The removed column is kept so it can be reinserted at index 0 once the PDF is
            // written.
            DataGridViewColumn seleccionar = dgw.Columns[0];
            dgw.Columns.RemoveAt(0);
            // The first returned row supplies the batch value passed to the header as the date,
            // plus the delivering and receiving user names; an empty result throws here.
            dtUsers = cn.GetUsersDeliveryReceptPallet(Pallet);
            string fecha = dtUsers.Rows[0]["batch"].ToString();
            UserName = dtUsers.Rows[0]["Entrega"].ToString();
            namerecibe = dtUsers.Rows[0]["Recibe"].ToString();
            BaseFont estiloBaseFont = BaseFont.CreateFont("Helvetica", BaseFont.CP1250, BaseFont.EMBEDDED);

            // One PDF column per grid column still present, so the checkbox column is not
            // exported.
            PdfPTable tablita = new PdfPTable(dgw.ColumnCount);
            tablita.DefaultCell.Padding = 3;
            tablita.WidthPercentage = 100;
            tablita.HorizontalAlignment = Element.ALIGN_LEFT;
            tablita.DefaultCell.BorderWidth = 1;

            iTextSharp.text.Font estiloFuente_Cabecera = FontFactory.GetFont("Arial", 10);
            iTextSharp.text.Font estiloFuente = FontFactory.GetFont("Arial", 8);

            foreach (DataGridViewColumn columna in dgw.Columns)
            {
                PdfPCell celda = new PdfPCell(new Phrase(columna.HeaderText, estiloFuente_Cabecera));
                celda.BackgroundColor = new BaseColor(240, 240, 240);
                tablita.AddCell(celda);
            }
            // Cells are added row by row, and the table starts a new row after every ColumnCount
            // cells, so each grid row must add exactly one cell per column.
            foreach (DataGridViewRow fila in dgw.Rows)
            {
                foreach (DataGridViewCell celda in fila.Cells)
                {
                    try
                    {
                        string cellValue="";
                        // A null value becomes an empty string so that a cell is still added and
                        // the following values do not shift into the wrong columns.
                        if (celda.Value == null)
                        {
                            cellValue = "";
                        }
                        else
                        {
                            cellValue = celda.Value.ToString();
                        }
                        tablita.AddCell(new Phrase(cellValue, estiloFuente));

                    }
                    catch
                    {

                    }

                }
            }
            // Exportar Archivo
            string carpeta = @"C:\MerchantExport\";
            if (!Directory.Exists(carpeta))
                Directory.CreateDirectory(carpeta);
            // FileMode.Create replaces any earlier file with the same type and batch.
            using (FileStream stream = new FileStream(carpeta + Tipo + "_" + Pallet + ".pdf", FileMode.Create))
            {
                // Landscape Letter page with margins of 30, 20, 50 and 40 points (left, right,
                // top, bottom); the top and bottom margins leave room for the page-event header
                // and footer.
                Document pdfDoc = new Document(PageSize.Letter.Rotate(), 30f, 20f, 50f, 40f);
                PdfWriter writer = PdfWriter.GetInstance(pdfDoc, stream);
                // The page event draws the header and footer on each page from the batch value,
                // both user names, the type and the pallet id.
                writer.PageEvent = new HeaderFoterDetail(fecha, UserName, namerecibe, Tipo, id);
                pdfDoc.Open();
                pdfDoc.Add(tablita);
                pdfDoc.Close();

                stream.Close();
            }
            // Restores the checkbox column. If an exception skips this line, the catch in
            // btnAplicar_Click reinserts the column instead.
            dgw.Columns.Insert(0, seleccionar);
            // Opens the export folder with the shell so the user can find the new file.
            System.Diagnostics.Process.Start(@"C:\MerchantExport");

        }
        private void BtnImprimir_Click(object sender, EventArgs e)
        {
            PrintPDF(dgvPalletDetail);
        }

        /// <summary>
        /// Builds the same table as ExportarPDF, with a header that takes the batch label in place
        /// of the date. It writes the same file name and sends it to the default printer in
        /// landscape.
        /// </summary>
        public void PrintPDF(DataGridView dgw)
        {
            DataGridViewColumn seleccionar = dgw.Columns[0];
            dgw.Columns.RemoveAt(0);
            
            // The print component is created before the grid is read, with fixed constructor
            // arguments.
            PdfPrintingNet.PdfPrint pdfprint = new PdfPrintingNet.PdfPrint("demoCompany", "demoKey");
            dtUsers = cn.GetUsersDeliveryReceptPallet(Pallet);
            UserName = dtUsers.Rows[0]["Entrega"].ToString();
            namerecibe = dtUsers.Rows[0]["Recibe"].ToString();
            
            BaseFont estiloBaseFont = BaseFont.CreateFont("Helvetica", BaseFont.CP1250, BaseFont.EMBEDDED);

            PdfPTable tablita = new PdfPTable(dgw.ColumnCount);
            tablita.DefaultCell.Padding = 3;
            tablita.WidthPercentage = 100;
            tablita.HorizontalAlignment = Element.ALIGN_LEFT;
            tablita.DefaultCell.BorderWidth = 1;

            iTextSharp.text.Font estiloFuente_Cabecera = FontFactory.GetFont("Arial", 10);
            iTextSharp.text.Font estiloFuente = FontFactory.GetFont("Arial", 8);

            foreach (DataGridViewColumn columna in dgw.Columns)
            {
                PdfPCell celda = new PdfPCell(new Phrase(columna.HeaderText, estiloFuente_Cabecera));
                celda.BackgroundColor = new BaseColor(240, 240, 240);
                tablita.AddCell(celda);
            }
            foreach (DataGridViewRow fila in dgw.Rows)
            {
                foreach (DataGridViewCell celda in fila.Cells)
                {
                    try
                    {
                        tablita.AddCell(new Phrase(celda.Value.ToString(), estiloFuente));

                    }
                    catch
                    {

                    }

                }
            }
            // Exportar Archivo
            string carpeta = @"C:\MerchantExport\";
            if (!Directory.Exists(carpeta))
                Directory.CreateDirectory(carpeta);
            using (FileStream stream = new FileStream(carpeta + Tipo + "_" + Pallet + ".pdf", FileMode.Create))
            {
                Document pdfDoc = new Document(PageSize.Letter.Rotate(), 30f, 20f, 50f, 40f);
                PdfWriter writer = PdfWriter.GetInstance(pdfDoc, stream);
                // Uses HeaderFoter (not HeaderFoterDetail) with the batch label instead of the
                // batch value and pallet id.
                writer.PageEvent = new HeaderFoter(Pallet, UserName,namerecibe, Tipo);
                pdfDoc.Open();
                pdfDoc.Add(tablita);
                pdfDoc.Close();

                stream.Close();
            }
            dgw.Columns.Insert(0, seleccionar);
            // Reads the default printer name; if reading it throws, the name falls back to an
            // empty string.
            PrinterSettings setting = new PrinterSettings();
            string printer;
            try
            { printer = setting.PrinterName; }
            catch (Exception) { printer = ""; }
            finally
            {
                setting = null;
            }            

            pdfprint.PrinterName = printer;
            pdfprint.Copies = 1;
            // Landscape and fit-to-page scaling match the rotated Letter page written above.
            pdfprint.IsLandscape = true;
            if (range != "x-x") pdfprint.Pages = 1.ToString();
            pdfprint.Scale = PdfPrintingNet.PdfPrint.ScaleTypes.Fit;
            pdfprint.IsContentCentered = false;
            pdfprint.PrinterName = printer;
            // Prints the file just written under the same folder, type and batch name.
            PdfPrintingNet.PdfPrint.Status status = pdfprint.Print(carpeta + Tipo + "_" + Pallet + ".pdf");

        }
    

    /// <summary>
    /// Copies the whole grid, headers included, through the clipboard-format API and saves it as
    /// comma-separated text. The file name appends month, day and minute without padding. Example:
    /// Tipo "Pallet", Pallet "55" on March 7 at minute 5 gives Detalle_Pallet-55375.csv.
    /// </summary>
    private void btnExportcsv_Click(object sender, EventArgs e)
        {

            DateTime Now = DateTime.Now;
            string csv = "C:\\MerchantExport";
            if (!System.IO.Directory.Exists(csv))
                System.IO.Directory.CreateDirectory(csv);
            dgvPalletDetail.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            // GetClipboardContent only returns selected cells, so every cell is selected first.
            dgvPalletDetail.SelectAll();
            DataObject dataObject = dgvPalletDetail.GetClipboardContent();
            System.IO.File.WriteAllText(csv + "\\Detalle_" + Tipo + "-" + Pallet + Now.Month.ToString()+ Now.Day.ToString() + Now.Minute.ToString() + ".csv", dataObject.GetText(TextDataFormat.CommaSeparatedValue));


            Microsoft.VisualBasic.Interaction.MsgBox("Se exporto correctamente", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
            System.Diagnostics.Process.Start(@"C:\MerchantExport");
        }
        /// <summary>
        /// Builds quoted CSV text from the grid without the selection column; null cell values
        /// become empty quoted fields through the ?. operator.
        /// </summary>
        public void ExportCsv()
        {
            StringBuilder csvExport = new StringBuilder();

            DataGridViewColumn seleccionar = dgvPalletDetail.Columns[0];
            dgvPalletDetail.Columns.RemoveAt(0);
            // Headers are wrapped in double quotes and joined with commas; a header that contains
            // a quote is written as is.
            IEnumerable<DataGridViewColumn> columnsQry = from DataGridViewColumn column in dgvPalletDetail.Columns select column;
            csvExport.AppendLine(string.Join(",", columnsQry.Cast<DataGridViewColumn>()
                                                  .Select(column => "\"" + column.HeaderText + "\"").ToArray()));
            foreach (DataGridViewRow row in dgvPalletDetail.Rows)
            {
                IEnumerable<DataGridViewCell> cellsQry = from DataGridViewCell cell in row.Cells select cell;
                csvExport.AppendLine(string.Join(",", cellsQry.Cast<DataGridViewCell>()
                                                  .Select(cell => "\"" + cell.Value?.ToString() + "\"").ToArray()));
            }
            // The selection column goes back to index 0 so the positional indexes used elsewhere
            // stay valid.
            dgvPalletDetail.Columns.Insert(0, seleccionar);

        }

        /// <summary>
        /// Asks for confirmation, then runs the branch whose text equals the selected action.
        /// Errors inside the actions are logged through InsertEstatusTransfer and shown; errors
        /// outside them show the full exception text.
        /// </summary>
        private void btnAplicar_Click(object sender, EventArgs e)
        {

            try
            {
                var mssg = Microsoft.VisualBasic.Interaction.MsgBox("¿Esta a punto de hacer un cambio masivo en MERCHANT, desea continuar?",
                                                                        Microsoft.VisualBasic.MsgBoxStyle.Question | Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Aviso");

                if (mssg == Microsoft.VisualBasic.MsgBoxResult.Yes)
                {
                    // Rejects the action placeholder. The second clause can only be true when the
                    // first already is, so the check depends only on the action combo.
                    if (CbmAcciones.Text == "-Seleccione Accion-" || CbmAcciones.Text == "-Seleccione Accion-" && cmbAlmacen.Text == "-Seleccione Almacen-")
                    {

                        Microsoft.VisualBasic.Interaction.MsgBox("Debe selccionar alguna accion.", Microsoft.VisualBasic.MsgBoxStyle.Exclamation, "Advertencia");
                        return;
                    }

                    DataTable datos = null;
                    DataTable dr = new DataTable();


                    int transfer_to_location_id = 0;
                    int source_to_location_id = 0;
                    int quantity = 0;
                    int id_pallet_header = 0;
                    bool Transferencia = true;
                    string reference = "Transferencia desde módulo de pallets";

                    string barcode = "";
                    string product_id = "";

                    // Maps the destination text to its location id. Example: the scrap destination
                    // gives 420, which the scrap rule below requires; any other text leaves 0.
                    if (cmbAlmacen.Text == "Sydarex Stock") transfer_to_location_id = 4;
                    if (cmbAlmacen.Text == "CTI Stock") transfer_to_location_id = 398;
                    if (cmbAlmacen.Text == "Sydarex2 Stock") transfer_to_location_id = 430;
                    if (cmbAlmacen.Text == "CTI SCRAP") transfer_to_location_id = 420;
                    // Kept so the catch can reinsert the selection column if an export or print
                    // threw after removing it.
                    DataGridViewColumn seleccionar = dgvPalletDetail.Columns[0];


                    try
                    {
                        if (CbmAcciones.Text == "Exportar PDF")
                        {

                            ExportarPDF(dgvPalletDetail);
                        }

                        if (CbmAcciones.Text == "Imprimir")
                        {

                            PrintPDF(dgvPalletDetail);
                        }

                        if (CbmAcciones.Text == "Exportar Excel")
                        {
                            ExportExcel();
                        }

                        if (CbmAcciones.Text == "Seleccionar")
                        {
                            Seleccionar();

                        }
                        // Automatic transfer. For each ticked row it looks for stock in a fixed
                        // pair of locations chosen by supplier, moves the full quantity from the
                        // first location that can cover it, and logs every result.
                        if (CbmAcciones.Text == "Transferir" && checkBox1.Checked == false)
                        {

                            // Scrap pallets may only go to location 420; any other destination,
                            // including 0, stops the whole action.
                            if (Tipo == "SCRAP" && transfer_to_location_id != 420)
                            {
                                Microsoft.VisualBasic.Interaction.MsgBox("No se puede transferir un pallet de scrap, a un destino diferente de SCRAP", Microsoft.VisualBasic.MsgBoxStyle.Exclamation, "Advertencia");
                                return;
                            }
                            if (Status != "Pendiente")
                            {
                                Microsoft.VisualBasic.Interaction.MsgBox("No se puede transferir un pallet con estatus " + Status, Microsoft.VisualBasic.MsgBoxStyle.Exclamation, "Advertencia");
                                return;
                            }
                            if (cmbAlmacen.Text == "-Seleccione Destino-")
                            {

                                Microsoft.VisualBasic.Interaction.MsgBox("Debe selccionar un almacen.", Microsoft.VisualBasic.MsgBoxStyle.Exclamation, "Advertencia");
                                return;
                            }



                            // Only rows whose checkbox cell converts to true are processed;
                            // Transferencia is reset per row so that a failure on one row does not
                            // block the next.
                            foreach (DataGridViewRow row in dgvPalletDetail.Rows)
                            {
                                Transferencia = true;
                                if (!Convert.ToBoolean(row.Cells[0].Value))
                                {
                                    continue;
                                }
                                // Bound columns are read by name, so these names must match the
                                // columns returned by the detail query.
                                barcode = row.Cells["Codogo de Barras"].Value.ToString();
                                quantity = Convert.ToInt32(row.Cells["Cantidad"].Value.ToString());
                                id_pallet_header = Convert.ToInt32(row.Cells["Id Pallet"].Value.ToString());
                                // Resolves the barcode to a product and its supplier; the first
                                // row is used, and an empty result throws into the catch below.
                                dr = cn.GetSupplierId(barcode);
                                product_id = dr.Rows[0]["product_id"].ToString();

                                // Rows whose supplier_id is not "86" search locations 413 and then
                                // 436; supplier "86" searches 412 and then 416.
                                if (dr.Rows[0]["supplier_id"].ToString() != "86")
                                {
                                    // Returns the first matching shelf that holds at least the
                                    // full quantity, so partial stock counts as no stock here.
                                    datos = _getLocation(413, product_id, quantity);
                                    if (datos == null || datos.Rows.Count == 0)
                                    {

                                        datos = _getLocation(436, product_id, quantity);
                                        if (datos.Rows.Count == 0)
                                        {
                                            msg = "El producto" + product_id + "No cuenta con stock en Sydarex Garantias, ni CTI Garantias";
                                            // The log entry reuses source_to_location_id, which
                                            // keeps the value from the previous transferred row (0
                                            // if there was none).
                                            cn.InsertEstatusTransfer(source_to_location_id, transfer_to_location_id, msg, id_pallet_header, barcode);
                                            Transferencia = false;
                                        }
                                       
                                       
                                    }
                                    if (datos.Rows.Count > 0 && Transferencia)
                                    {

                                        source_to_location_id = Convert.ToInt32(datos.Rows[0]["location_id"].ToString());
                                        // Moves the whole row quantity in one call; the returned
                                        // message is both logged and kept in msg.
                                        msg = cn.Transfer(Convert.ToInt32(product_id), quantity, 2, id_pallet_header, reference, source_to_location_id, transfer_to_location_id);
                                        cn.InsertEstatusTransfer(source_to_location_id, transfer_to_location_id, msg, id_pallet_header, barcode);
                                    }
                                }

                                else
                                {
                                    datos = _getLocation(412, product_id, quantity);
                                    if (datos == null || datos.Rows.Count == 0)
                                    {

                                        datos = _getLocation(416, product_id, quantity);
                                        if (datos.Rows.Count == 0)
                                        {
                                            msg = "El producto " + product_id + " No cuenta con stock en Sydarex Dev, ni CTI Dev";
                                            cn.InsertEstatusTransfer(source_to_location_id, transfer_to_location_id, msg, id_pallet_header, barcode);
                                            Transferencia = false;
                                        }
                                        

                                    }
                                    if (datos.Rows.Count > 0 && Transferencia)
                                    {
                                        source_to_location_id = Convert.ToInt32(datos.Rows[0]["location_id"].ToString());
                                        msg = cn.Transfer(Convert.ToInt32(product_id), quantity, 2, id_pallet_header, reference, source_to_location_id, transfer_to_location_id);
                                        cn.InsertEstatusTransfer(source_to_location_id, transfer_to_location_id, msg, id_pallet_header, barcode);
                                    }


                                }

                            }

                            // After the loop, the detail is reloaded by pallet id, finished rows
                            // are relocked, and the rows marked "Transferido Correctamente" are
                            // counted.
                            Microsoft.VisualBasic.Interaction.MsgBox("La transferencia terminó correctamente.", Microsoft.VisualBasic.MsgBoxStyle.Information, "Information");
                            dtDetail = null;
                            dtDetail = cn.GetPalletDetail(id);
                            dgvPalletDetail.DataSource = dtDetail;
                            ValidarTransferidos();
                            int x = 0;
                            int TotalRegistros = dgvPalletDetail.Rows.Count;
                            foreach (DataGridViewRow row in dgvPalletDetail.Rows)
                            {
                                var est_transf = row.Cells["transfer status"].Value.ToString();
                                if (est_transf == "Transferido Correctamente")
                                {
                                    x++;
                                }

                            }

                            // The pallet is set to status 3 only when every row succeeded.
                            // Example: 5 of 5 rows gives the update, 4 of 5 leaves the status
                            // unchanged; an empty reload also matches, since 0 equals 0.
                            if (x == TotalRegistros)
                            {
                                cn.UpdatePalletStatus(Convert.ToInt32(id), 3);
                            }

                        }



                        // Manual transfer needs both an origin and a destination. Unlike the
                        // automatic branch, it does not check the pallet type or status, and it
                        // can split a row's quantity across several shelves.
                        if (CbmAcciones.Text == "Transferir" && checkBox1.Checked == true)
                        {
                            if (cmbAlmacen.Text == "-Seleccione Destino-")
                            {
                                Microsoft.VisualBasic.Interaction.MsgBox("Debe selccionar un almacen de destino.", Microsoft.VisualBasic.MsgBoxStyle.Exclamation, "Advertencia");
                                return;
                            }
                            if (cmbOrigen.Text == "-Seleccione Origen-")
                            {
                                Microsoft.VisualBasic.Interaction.MsgBox("Debe selccionar un almacen de origen.", Microsoft.VisualBasic.MsgBoxStyle.Exclamation, "Advertencia");
                                return;
                            }



                            foreach (DataGridViewRow row in dgvPalletDetail.Rows)
                            {
                                Transferencia = true;
                                if (!Convert.ToBoolean(row.Cells[0].Value))
                                {
                                    continue;
                                }
                                barcode = row.Cells["Codogo de Barras"].Value.ToString();
                                quantity = Convert.ToInt32(row.Cells["Cantidad"].Value.ToString());
                                id_pallet_header = Convert.ToInt32(row.Cells["Id Pallet"].Value.ToString());
                                dr = cn.GetSupplierId(barcode);
                                product_id = dr.Rows[0]["product_id"].ToString();
                                // Reset per row; it holds the stock found at the current shelf and
                                // then the amount actually moved.
                                int cantidad_disponible = 0;


                                // The first origin searches locations 428, then 9, then 8,
                                // repeating until the row quantity reaches 0 or no location has
                                // stock.
                                if (cmbOrigen.Text == "FBA")

                                {
                                    while (quantity > 0)
                                    {
                                        Transferencia = true;

                                        // Full lookup: any shelf row for the product at that
                                        // location, whatever its quantity, so the stock found may
                                        // be smaller than the quantity requested.
                                        datos = _getLocationFull(428, product_id, quantity);
                                        if (datos.Rows.Count > 0)
                                        {
                                            cantidad_disponible = Convert.ToInt32(datos.Rows[0]["quantity"].ToString());
                                        }
                                        
                                        // Falls back to the next location when the result is empty
                                        // or the first shelf reports zero units.
                                        if (datos == null || datos.Rows.Count == 0 || cantidad_disponible == 0)
                                        {

                                            datos = _getLocationFull(9, product_id, quantity);
                                            cantidad_disponible = datos.Rows.Count > 0 ? Convert.ToInt32(datos.Rows[0]["quantity"].ToString()) : 0;

                                            if (datos == null || datos.Rows.Count == 0 || cantidad_disponible == 0)
                                            {
                                                datos = _getLocationFull(8, product_id, quantity);
                                                cantidad_disponible = datos.Rows.Count > 0 ? Convert.ToInt32(datos.Rows[0]["quantity"].ToString()) : 0;

                                                if (datos.Rows.Count == 0 || cantidad_disponible <= 0)
                                                {
                                                    msg = "El producto " + product_id + " No cuenta con stock en CTI Dev, ni CTI Reserva, ni CTI Stock";
                                                    cn.InsertEstatusTransfer(source_to_location_id, transfer_to_location_id, msg, id_pallet_header, barcode);
                                                    Transferencia = false;
                                                    // Leaves the while loop for this row only; whatever
                                                    // quantity is left is not moved, and the next ticked
                                                    // row is processed.
                                                    break;
                                                }
                                            }
                                        }


                                        if (datos.Rows.Count > 0 && Transferencia)
                                        {
                                            // Moves the smaller of the requested and available
                                            // amounts. Example: 10 requested and 4 on the shelf
                                            // move 4 and leave 6; if the next pass finds 7, it
                                            // moves 6 and the loop ends.
                                            if (quantity <= cantidad_disponible)
                                            {
                                                cantidad_disponible = quantity;
                                                quantity = quantity - quantity;                                                   
                                            }
                                            else
                                            {
                                                quantity = quantity - cantidad_disponible;
                                            }                                                

                                            source_to_location_id = Convert.ToInt32(datos.Rows[0]["location_id"].ToString());
                                            msg = cn.Transfer(Convert.ToInt32(product_id), cantidad_disponible, 2, id_pallet_header, reference, source_to_location_id, transfer_to_location_id);
                                            cn.InsertEstatusTransfer(source_to_location_id, transfer_to_location_id, msg, id_pallet_header, barcode);
                                        }
                                    }
                                 }


                               

                                else if (cmbOrigen.Text == "FBM")
                                {
                                    try
                                    {
                                        while (quantity > 0)
                                        {
                                            Transferencia = true;
                                            datos = _getLocationFull(439, product_id, quantity);

                                            cantidad_disponible = datos.Rows.Count > 0 ? Convert.ToInt32(datos.Rows[0]["quantity"].ToString()) : 0;

                                            if (datos == null || datos.Rows.Count == 0 || cantidad_disponible == 0)
                                            {
                                                datos = _getLocationFull(7, product_id, quantity);
                                                cantidad_disponible = datos.Rows.Count > 0 ? Convert.ToInt32(datos.Rows[0]["quantity"].ToString()) : 0;

                                                if (datos == null || datos.Rows.Count == 0 || cantidad_disponible == 0)
                                                {
                                                    datos = _getLocationFull(6, product_id, quantity);
                                                    cantidad_disponible = datos.Rows.Count > 0 ? Convert.ToInt32(datos.Rows[0]["quantity"].ToString()) : 0;

                                                    if (datos.Rows.Count == 0 || cantidad_disponible <= 0)
                                                    {
                                                        msg = "El producto " + product_id + " No cuenta con stock en CTI Dev, ni CTI Reserva, ni CTI Stock";
                                                        cn.InsertEstatusTransfer(source_to_location_id, transfer_to_location_id, msg, id_pallet_header, barcode);
                                                        Transferencia = false;
                                                        break;
                                                    }
                                                }
                                            }
                                            if (datos.Rows.Count > 0 && Transferencia)
                                            {
                                                if (quantity <= cantidad_disponible)
                                                {
                                                    cantidad_disponible = quantity;
                                                    quantity = quantity - quantity;                                                   
                                                }
                                                else
                                                {
                                                    quantity = quantity - cantidad_disponible;
                                                }

                                                source_to_location_id = Convert.ToInt32(datos.Rows[0]["location_id"].ToString());
                                                msg = cn.Transfer(Convert.ToInt32(product_id), cantidad_disponible, 2, id_pallet_header, reference, source_to_location_id, transfer_to_location_id);
                                                cn.InsertEstatusTransfer(source_to_location_id, transfer_to_location_id, msg, id_pallet_header, barcode);
                                            }
                                        };
                                    }
                                    catch (IndexOutOfRangeException)
                                    {
                                        if (datos == null || datos.Rows.Count == 0 || cantidad_disponible == 0)
                                        {
                                            datos = _getLocationFull(7, product_id, quantity);
                                            cantidad_disponible = datos.Rows.Count > 0 ? Convert.ToInt32(datos.Rows[0]["quantity"].ToString()) : 0;

                                            if (datos == null || datos.Rows.Count == 0 || cantidad_disponible == 0)
                                            {
                                                datos = _getLocationFull(6, product_id, quantity);
                                                cantidad_disponible = datos.Rows.Count > 0 ? Convert.ToInt32(datos.Rows[0]["quantity"].ToString()) : 0;

                                                if (datos.Rows.Count == 0 || cantidad_disponible <= 0)
                                                {
                                                    msg = "El producto " + product_id + " No cuenta con stock en CTI Dev, ni CTI Reserva, ni CTI Stock";
                                                    cn.InsertEstatusTransfer(source_to_location_id, transfer_to_location_id, msg, id_pallet_header, barcode);
                                                    Transferencia = false;
                                                    // This break is outside the while loop, so it ends
                                                    // the loop over all rows, not just this row.
                                                    break;
                                                }
                                            }
                                        }
                                        if (datos.Rows.Count > 0 && Transferencia)
                                        {
                                            if (quantity <= cantidad_disponible)
                                            {
                                                cantidad_disponible = quantity;
                                                quantity = quantity - quantity;                                                   
                                            }
                                            else
                                            {
                                                quantity = quantity - cantidad_disponible;
                                            }

                                            source_to_location_id = Convert.ToInt32(datos.Rows[0]["location_id"].ToString());
                                            msg = cn.Transfer(Convert.ToInt32(product_id), cantidad_disponible, 2, id_pallet_header, reference, source_to_location_id, transfer_to_location_id);
                                            cn.InsertEstatusTransfer(source_to_location_id, transfer_to_location_id, msg, id_pallet_header, barcode);
                                        }
                                    }

                                }

                                     
                            }
                            Microsoft.VisualBasic.Interaction.MsgBox("La transferencia terminó correctamente.", Microsoft.VisualBasic.MsgBoxStyle.Information, "Information");
                            // Same reload, relock and all-rows-done status update as the automatic
                            // branch.
                            dtDetail = null;
                            dtDetail = cn.GetPalletDetail(id);
                            dgvPalletDetail.DataSource = dtDetail;
                            ValidarTransferidos();
                            int x = 0;
                            int TotalRegistros = dgvPalletDetail.Rows.Count;
                            foreach (DataGridViewRow row in dgvPalletDetail.Rows)
                            {
                                var est_transf = row.Cells["transfer status"].Value.ToString();
                                if (est_transf == "Transferido Correctamente")
                                {
                                    x++;
                                }

                            }

                            if (x == TotalRegistros)
                            {
                                cn.UpdatePalletStatus(Convert.ToInt32(id), 3);
                            }

                        }

                        // Opens the add-row dialog with the delivering user name and pallet id,
                        // then rebinds the grid to a fresh detail table fetched by batch label.
                        if (CbmAcciones.Text == "Agregar Fila")
                        {

                            if (Status != "Pendiente")
                            {
                                RadMessageBox.Show("No puede modificar un pallet con estatus " + Status, "Info", MessageBoxButtons.OK, RadMessageIcon.Info);
                                return;
                            }

                            // UserName is only filled by the PDF and print paths, so it stays
                            // empty unless one of those ran earlier in this form.
                            AgregarRegistro frm = new AgregarRegistro(UserName,  id);
                            frm.ShowDialog();
                            dtDetail = null;
                            dtDetail = cn.GetPalletDetail(Pallet);
                            // Setting DataSource to null first forces the grid to rebuild its
                            // bound columns from the new table.
                            dgvPalletDetail.DataSource = null;
                            dgvPalletDetail.DataSource = dtDetail;
                            
                            
                        }

                        if (CbmAcciones.Text == "Eliminar Fila")
                        {
                            if (Status != "Pendiente")
                            {
                                RadMessageBox.Show("No puede modificar un pallet con estatus " + Status, "Info", MessageBoxButtons.OK, RadMessageIcon.Info);
                                return;
                            }
                            // Works on the current row. Cells are read by position 1 to 8 because
                            // index 0 holds the selection column.
                            int index = dgvPalletDetail.CurrentRow.Index;
                            string id_pallet = Convert.ToString(dgvPalletDetail.Rows[index].Cells[1].Value);
                            string internalsku = Convert.ToString(dgvPalletDetail.Rows[index].Cells[2].Value);
                            string barcode_ = Convert.ToString(dgvPalletDetail.Rows[index].Cells[3].Value);
                            string sellersku = Convert.ToString(dgvPalletDetail.Rows[index].Cells[4].Value);
                            string cantidad = Convert.ToString(dgvPalletDetail.Rows[index].Cells[5].Value);
                            string description = Convert.ToString(dgvPalletDetail.Rows[index].Cells[6].Value);
                            string costo_unitario = Convert.ToString(dgvPalletDetail.Rows[index].Cells[7].Value);
                            string total = Convert.ToString(dgvPalletDetail.Rows[index].Cells[8].Value);

                            // The delete is keyed by pallet id, barcode and seller SKU, and its
                            // returned text is shown as is.
                            RadMessageBox.Show(cn.DeleteFilaPalletDetail(Convert.ToInt64(id_pallet), barcode_, sellersku), "Info", MessageBoxButtons.OK, RadMessageIcon.Info);
                            dtDetail = null;
                            dtDetail = cn.GetPalletDetail(Pallet);
                            dgvPalletDetail.DataSource = null;
                            dgvPalletDetail.DataSource = dtDetail;
                        }

                        if (CbmAcciones.Text == "Editar Fila")
                        {
                            if (Status != "Pendiente")
                            {
                                RadMessageBox.Show("No puede modificar un pallet con estatus " + Status, "Info", MessageBoxButtons.OK, RadMessageIcon.Info);
                                return;
                            }
                            int index = dgvPalletDetail.CurrentRow.Index;
                            string id_pallet = Convert.ToString(dgvPalletDetail.Rows[index].Cells[1].Value);
                            string internalsku = Convert.ToString(dgvPalletDetail.Rows[index].Cells[2].Value);
                            string barcode_ = Convert.ToString(dgvPalletDetail.Rows[index].Cells[3].Value);
                            string sellersku = Convert.ToString(dgvPalletDetail.Rows[index].Cells[4].Value);
                            string cantidad = Convert.ToString(dgvPalletDetail.Rows[index].Cells[5].Value);
                            string description = Convert.ToString(dgvPalletDetail.Rows[index].Cells[6].Value);
                            string costo_unitario = Convert.ToString(dgvPalletDetail.Rows[index].Cells[7].Value);
                            string total = Convert.ToString(dgvPalletDetail.Rows[index].Cells[8].Value);

                            // Opens the edit dialog with the current row's values, including cell
                            // 9, then reloads the detail after the dialog closes.
                            FrmDetalleFilaPallet frm = new FrmDetalleFilaPallet(id_pallet, barcode_, internalsku, sellersku, Convert.ToString(dgvPalletDetail.Rows[index].Cells[9].Value), cantidad, costo_unitario, total);
                            frm.ShowDialog();
                            dtDetail = null;
                            dtDetail = cn.GetPalletDetail(Pallet);
                            dgvPalletDetail.DataSource = null;
                            dgvPalletDetail.DataSource = dtDetail;
                        }

                    }
                    catch (Exception ex)
                    {
                        // Any failure is logged as a transfer status with the ids current at that
                        // moment, so the log may point at the row being processed.
                        msg = ex.Message;
                        cn.InsertEstatusTransfer(source_to_location_id, transfer_to_location_id, msg, id_pallet_header, barcode);
                        // Restores the selection column if an export or print removed it and then
                        // threw.
                        if (!dgvPalletDetail.Columns.Contains(seleccionar)) dgvPalletDetail.Columns.Insert(0, seleccionar);
                        Microsoft.VisualBasic.Interaction.MsgBox(msg, Microsoft.VisualBasic.MsgBoxStyle.Exclamation, "Advertencia");
                    }
                  
                }
                else
                {
                    return;
                }
            }
            catch (Exception x)
            {
                // Errors outside the action block, such as a failed reload, are shown with their
                // full exception text.
                string msg = x.ToString();
                Microsoft.VisualBasic.Interaction.MsgBox(msg, Microsoft.VisualBasic.MsgBoxStyle.Exclamation, "Advertencia");
                return;
                
            }
          

        }

             

        /// <summary>
        /// Returns at most one row: the shelf at the given location that holds the product with
        /// quantity ≥ requested, ordered by y, then pasillo, then x. Values are passed as MySQL
        /// parameters. Example: request 5 with shelves holding 3 and 8 returns the one holding 8.
        /// </summary>
        public DataTable _getLocation(object warehouse_id, object product_id, object quantity_requested)
        {

            clsConexion myConn = new clsConexion();
            return myConn.TraeDataTable("SELECT a.location_id, a.product_id, a.quantity, a.warehouse_name, a.reference, a.location_name, a.barcode FROM mu_v_product_to_location AS a WHERE a.location_id = @warehouse_id AND a.quantity >= @quantity_requested AND a.product_id = @product_id ORDER BY a.y, a.pasillo,a.x ASC LIMIT 1", new MySqlConnector.MySqlParameter[]
            {
            new MySqlConnector.MySqlParameter("@warehouse_id", warehouse_id),
            new MySqlConnector.MySqlParameter("@quantity_requested", quantity_requested),
            new MySqlConnector.MySqlParameter("@product_id", product_id)
            }, CommandType.Text
            );

        }

        /// <summary>
        /// Same query, but the quantity condition accepts either ≥ or ≤ the request, so it returns
        /// the first shelf by position whatever its stock; the caller handles partial amounts.
        /// </summary>
        public DataTable _getLocationFull(object warehouse_id, object product_id, object quantity_requested)
        {

            clsConexion myConn = new clsConexion();
            return myConn.TraeDataTable("SELECT a.location_id, a.product_id, a.quantity, a.warehouse_name, a.reference, a.location_name, a.barcode FROM mu_v_product_to_location AS a WHERE a.location_id = @warehouse_id \tAND (a.quantity >= @quantity_requested || a.quantity <= @quantity_requested) AND a.product_id = @product_id ORDER BY a.y, a.pasillo,a.x ASC LIMIT 1", new MySqlConnector.MySqlParameter[]
            {
            new MySqlConnector.MySqlParameter("@warehouse_id", warehouse_id),
            new MySqlConnector.MySqlParameter("@quantity_requested", quantity_requested),
            new MySqlConnector.MySqlParameter("@product_id", product_id)
            }, CommandType.Text
            );

        }

        private void btnSelectall_Click(object sender, EventArgs e)
        {

            Seleccionar();

            

        }

        /// <summary>
        /// Ticks every row except those whose cell 12 reads "Transferido Correctamente"; those are
        /// unticked and made read-only, so a transfer never resends them.
        /// </summary>
        public void Seleccionar()
        {

            foreach (DataGridViewRow row in dgvPalletDetail.Rows)
            {
                if (row.Cells[12].Value.ToString() == "Transferido Correctamente")
                {

                    row.Cells[0].Value = false;
                    row.ReadOnly = true;
                }
                else
                {
                    row.Cells[0].Value = true;
                }

            }
        }

        /// <summary>
        /// Locks rows already reported as transferred. It runs after each load or reload, because
        /// rebinding creates new row objects.
        /// </summary>
        public void ValidarTransferidos()
        {
            foreach (DataGridViewRow row in dgvPalletDetail.Rows)
            {
                if (row.Cells[12].Value.ToString() == "Transferido Correctamente")
                {

                    row.ReadOnly = true;
                }
               
                

            }
        }



        /// <summary>
        /// Same clipboard CSV export as btnExportcsv_Click, but it removes the selection column
        /// before copying and reinserts it at index 0 afterwards.
        /// </summary>
        public void ExportExcel()
        {

            DateTime Now = DateTime.Now;
            string csv = "C:\\MerchantExport";
            if (!System.IO.Directory.Exists(csv))
                System.IO.Directory.CreateDirectory(csv);
            DataGridViewColumn seleccionar = dgvPalletDetail.Columns[0];
            dgvPalletDetail.Columns.RemoveAt(0);
            dgvPalletDetail.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dgvPalletDetail.SelectAll();
            DataObject dataObject = dgvPalletDetail.GetClipboardContent();
            System.IO.File.WriteAllText(csv + "\\Detalle_" + Tipo + "-" + Pallet + Now.Month.ToString() + Now.Day.ToString() + Now.Minute.ToString() + ".csv", dataObject.GetText(TextDataFormat.CommaSeparatedValue));
            dgvPalletDetail.Columns.Insert(0, seleccionar);


            Microsoft.VisualBasic.Interaction.MsgBox("Se exporto correctamente", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
            System.Diagnostics.Process.Start(@"C:\MerchantExport");
            
        }

        /// <summary>
        /// The origin combo is only used by the manual-transfer branch, so it is enabled only while
        /// that mode is ticked.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                cmbOrigen.Enabled = true;
            }
            else
            {
                cmbOrigen.Enabled = false;
            }
        }

        /// <summary>
        /// Filters the bound view on SellerSKU with a LIKE pattern. Single quotes are doubled so
        /// the filter expression stays valid. Example: O'Ne becomes LIKE '%O''Ne%'.
        /// </summary>
        private void txtFiltrar_TextChanged(object sender, EventArgs e)
        {
            dtDetail.DefaultView.RowFilter = "SellerSKU LIKE '%" + txtFiltrar.Text.Replace("'", "''") + "%'";
        }

        /// <summary>
        /// Disposes the designer component container when the form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a header group with the labels and the action controls, and a lower
        /// group holding the grid. It wires Load, the apply button, the manual checkbox and the
        /// filter box.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDetallePallet));
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.lblStatus = new Telerik.WinControls.UI.RadLabel();
            this.Gpb1 = new System.Windows.Forms.GroupBox();
            this.lblBusqueda = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txtFiltrar = new System.Windows.Forms.TextBox();
            this.cmbOrigen = new System.Windows.Forms.ComboBox();
            this.CbmAcciones = new System.Windows.Forms.ComboBox();
            this.cmbAlmacen = new System.Windows.Forms.ComboBox();
            this.btnAplicar = new Telerik.WinControls.UI.RadButton();
            this.lblDesc = new Telerik.WinControls.UI.RadLabel();
            this.lblDescripcion = new Telerik.WinControls.UI.RadLabel();
            this.dgvPalletDetail = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).BeginInit();
            this.Gpb1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAplicar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPalletDetail)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.lblStatus);
            this.GroupBox1.Controls.Add(this.Gpb1);
            this.GroupBox1.Controls.Add(this.lblDesc);
            this.GroupBox1.Controls.Add(this.lblDescripcion);
            this.GroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupBox1.Location = new System.Drawing.Point(0, 0);
            this.GroupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.GroupBox1.Size = new System.Drawing.Size(1073, 99);
            this.GroupBox1.TabIndex = 12;
            this.GroupBox1.TabStop = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 12.25F, System.Drawing.FontStyle.Bold);
            this.lblStatus.Location = new System.Drawing.Point(9, 66);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(2);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(13, 26);
            this.lblStatus.TabIndex = 15;
            this.lblStatus.Text = ".";
            // 
            // Gpb1
            // 
            this.Gpb1.Controls.Add(this.lblBusqueda);
            this.Gpb1.Controls.Add(this.checkBox1);
            this.Gpb1.Controls.Add(this.txtFiltrar);
            this.Gpb1.Controls.Add(this.cmbOrigen);
            this.Gpb1.Controls.Add(this.CbmAcciones);
            this.Gpb1.Controls.Add(this.cmbAlmacen);
            this.Gpb1.Controls.Add(this.btnAplicar);
            this.Gpb1.Location = new System.Drawing.Point(561, 14);
            this.Gpb1.Margin = new System.Windows.Forms.Padding(2);
            this.Gpb1.Name = "Gpb1";
            this.Gpb1.Padding = new System.Windows.Forms.Padding(2);
            this.Gpb1.Size = new System.Drawing.Size(495, 80);
            this.Gpb1.TabIndex = 14;
            this.Gpb1.TabStop = false;
            this.Gpb1.Text = "Acciones Merchant";
            // 
            // lblBusqueda
            // 
            this.lblBusqueda.AutoSize = true;
            this.lblBusqueda.Location = new System.Drawing.Point(216, 21);
            this.lblBusqueda.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblBusqueda.Name = "lblBusqueda";
            this.lblBusqueda.Size = new System.Drawing.Size(83, 13);
            this.lblBusqueda.TabIndex = 10;
            this.lblBusqueda.Text = "Buscar por mkz:";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(8, 22);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(128, 17);
            this.checkBox1.TabIndex = 8;
            this.checkBox1.Text = "Transferencia manual";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // txtFiltrar
            // 
            this.txtFiltrar.Location = new System.Drawing.Point(297, 17);
            this.txtFiltrar.Margin = new System.Windows.Forms.Padding(2);
            this.txtFiltrar.Name = "txtFiltrar";
            this.txtFiltrar.Size = new System.Drawing.Size(141, 20);
            this.txtFiltrar.TabIndex = 9;
            this.txtFiltrar.TextChanged += new System.EventHandler(this.txtFiltrar_TextChanged);
            // 
            // cmbOrigen
            // 
            this.cmbOrigen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrigen.FormattingEnabled = true;
            this.cmbOrigen.Location = new System.Drawing.Point(152, 42);
            this.cmbOrigen.Margin = new System.Windows.Forms.Padding(2);
            this.cmbOrigen.Name = "cmbOrigen";
            this.cmbOrigen.Size = new System.Drawing.Size(141, 21);
            this.cmbOrigen.TabIndex = 7;
            // 
            // CbmAcciones
            // 
            this.CbmAcciones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbmAcciones.FormattingEnabled = true;
            this.CbmAcciones.Location = new System.Drawing.Point(8, 42);
            this.CbmAcciones.Margin = new System.Windows.Forms.Padding(2);
            this.CbmAcciones.Name = "CbmAcciones";
            this.CbmAcciones.Size = new System.Drawing.Size(141, 21);
            this.CbmAcciones.TabIndex = 6;
            // 
            // cmbAlmacen
            // 
            this.cmbAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlmacen.FormattingEnabled = true;
            this.cmbAlmacen.Location = new System.Drawing.Point(297, 42);
            this.cmbAlmacen.Margin = new System.Windows.Forms.Padding(2);
            this.cmbAlmacen.Name = "cmbAlmacen";
            this.cmbAlmacen.Size = new System.Drawing.Size(141, 21);
            this.cmbAlmacen.TabIndex = 5;
            // 
            // btnAplicar
            // 
            this.btnAplicar.Location = new System.Drawing.Point(448, 42);
            this.btnAplicar.Margin = new System.Windows.Forms.Padding(2);
            this.btnAplicar.Name = "btnAplicar";
            this.btnAplicar.Size = new System.Drawing.Size(38, 19);
            this.btnAplicar.TabIndex = 3;
            this.btnAplicar.Text = "Aplicar";
            this.btnAplicar.Click += new System.EventHandler(this.btnAplicar_Click);
            // 
            // lblDesc
            // 
            this.lblDesc.Font = new System.Drawing.Font("Segoe UI", 12.25F, System.Drawing.FontStyle.Bold);
            this.lblDesc.Location = new System.Drawing.Point(9, 40);
            this.lblDesc.Margin = new System.Windows.Forms.Padding(2);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(13, 26);
            this.lblDesc.TabIndex = 4;
            this.lblDesc.Text = ".";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Font = new System.Drawing.Font("Segoe UI", 12.25F, System.Drawing.FontStyle.Bold);
            this.lblDescripcion.Location = new System.Drawing.Point(9, 14);
            this.lblDescripcion.Margin = new System.Windows.Forms.Padding(2);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(13, 26);
            this.lblDescripcion.TabIndex = 3;
            this.lblDescripcion.Text = ".";
            // 
            // dgvPalletDetail
            // 
            this.dgvPalletDetail.AllowUserToAddRows = false;
            this.dgvPalletDetail.AllowUserToDeleteRows = false;
            this.dgvPalletDetail.AllowUserToOrderColumns = true;
            this.dgvPalletDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvPalletDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPalletDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPalletDetail.Location = new System.Drawing.Point(2, 15);
            this.dgvPalletDetail.Margin = new System.Windows.Forms.Padding(2);
            this.dgvPalletDetail.Name = "dgvPalletDetail";
            this.dgvPalletDetail.RowHeadersVisible = false;
            this.dgvPalletDetail.RowHeadersWidth = 51;
            this.dgvPalletDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPalletDetail.Size = new System.Drawing.Size(1060, 423);
            this.dgvPalletDetail.TabIndex = 13;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dgvPalletDetail);
            this.groupBox2.Location = new System.Drawing.Point(4, 104);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(1064, 440);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            // 
            // FrmDetallePallet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1073, 547);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.GroupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmDetallePallet";
            this.Text = "Detalle Pallet";
            this.Load += new System.EventHandler(this.DetallePallet_Load);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();
            this.Gpb1.ResumeLayout(false);
            this.Gpb1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAplicar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPalletDetail)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
