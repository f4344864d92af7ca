/*
 * Shows one fiscal-destruction record: its detail lines, its attached documents, and a combo of
 * actions to run on them. The constructor stores the record id, status and references, and Load
 * copies them into labels, binds the actions from AD_DestruccionFiscal, then fills both grids
 * through DatagridLoad and GridDocumentsLoad. btnAction_Click sends the chosen combo index through
 * Acciones to PDF export, CSV export, printing, stock adjustment or select-all, then reloads the
 * detail grid. Pressing Enter in a reference box saves that reference. Documents are read from
 * disk, stored as Base64 and later written back to C:\MerchantExport, with the shared documents
 * object reused for every insert and delete.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using iTextSharp.text;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using MerchantBLLWinForm.AccessData;
using MerchantBLLWinForm.Clases;
using MerchantBLLWPF;
using MerchantBLLWPF.Modelos;
using PdfPrintingNet;
using System.Diagnostics;


namespace MerchantBLLWinForm
{
    public partial class FormDetalleDestruccionFiscal : RadForm
    {
        /// <summary>
        /// Actions bound to cmbActionsDF in Load; their row order fixes the indices that Acciones
        /// tests.
        /// </summary>
        DataTable dtActions = new DataTable();
        DataTable dtActionsDocuments = new DataTable();
        /// <summary>
        /// Rows whose first column GuardarDF saves as pallet ids in the detail table.
        /// </summary>
        DataTable dtIDS = new DataTable();
        DataTable dtresult = new DataTable();
        DataTable dtDocuments = new DataTable();
        DataTable dtQuantity = new DataTable();
        /// <summary>
        /// Set by no method in this file.
        /// </summary>
        DataTable dt = new DataTable();
        public DataSet ds_userinfo;
        /// <summary>
        /// Last result of GetListDF, kept by DatagridLoad; Acciones counts its rows and its rows
        /// whose status_ajuste is 'ok' to decide whether the whole record is adjusted.
        /// </summary>
        DataTable dtListDF = new DataTable();
        DialogResult result = new DialogResult();

        MessageBoxButtons buttons = MessageBoxButtons.YesNo;
        /// <summary>
        /// Shared result text written by GuardarDF, Acciones and the document handlers; GuardarDF
        /// returns it, so it can still hold the text from an earlier call.
        /// </summary>
        string message = string.Empty;
        string caption = "Advertencia";

        public bool Active { get; set; }
        /// <summary>
        /// Record id as text; each data call converts it with Convert.ToInt64 or uses it as a
        /// file-name part, so a non-numeric value throws at the first such call.
        /// </summary>
        public string df_id = string.Empty;
        public string status_name = string.Empty;
        public string referencia_interna = string.Empty;
        public string referencia_externa = string.Empty;
        /// <summary>
        /// Reusable buffer of cell values handed to Rows.Add by both grid loaders; its order must
        /// match the grid's column order.
        /// </summary>
        string[] row;
        /// <summary>
        /// Selected combo index from the last Acciones call; btnAction_Click reads it afterwards to
        /// decide whether to reload.
        /// </summary>
        int accion = 0;
        int acciondocument = 0;
        /// <summary>
        /// Full path of the file picked in btnDoc_Click.
        /// </summary>
        string path = string.Empty;
        string filename = string.Empty;
        /// <summary>
        /// UTF-8 bytes of the last document text read by GridDocumentsLoad.
        /// </summary>
        byte[] cadena;

        public string UserId;
        public string UserName;

        string doc = string.Empty;
        /// <summary>
        /// PrintPDF sets an explicit page range unless this equals "x-x"; no method in this class
        /// assigns it, so it stays empty and the range is always set.
        /// </summary>
        string range = string.Empty;

        /// <summary>
        /// Data objects reused across calls: Header for record status and saving, Detail for pallet
        /// lines, documents for document inserts, deletes and lookups.
        /// </summary>
        ClsDfHeader Header = new ClsDfHeader();
        ClsDfDetail Detail = new ClsDfDetail();
        ClsDocumentsDF documents = new ClsDocumentsDF();

        AD_DestruccionFiscal fiscal = new AD_DestruccionFiscal();

        /// <summary>
        /// Only stores the values and builds the controls; Load later reads these fields, so they
        /// must be set before the form is shown.
        /// </summary>
        public FormDetalleDestruccionFiscal(string ID, string Status, string Ref_Int, string Ref_Ext, string id_user)
        {
            this.df_id = ID;
            this.status_name = Status;
            this.referencia_interna = Ref_Int;
            this.referencia_externa = Ref_Ext;
            this.UserId = id_user;


            InitializeComponent();
        }

        /// <summary>
        /// Fills the header labels, binds the action list, loads both grids and locks every cell
        /// but the check column.
        /// </summary>
        private void FormDetalleDestruccionFiscal_Load(object sender, EventArgs e)
        {
            lblId.Text = "Detalle Destruccion Fiscal No. " + df_id;
            lblEstatus.Text = "Estatus: " + status_name;
            lblRefInterna.Text = "Referencia Interna: " + referencia_interna;
            lblRefExt.Text = "Referencia Externa: " + referencia_externa;

            // Index 0 of the bound list is the "no action" entry, as Acciones rejects index 0;
            // DropDownList then stops free typing, so SelectedIndex always points into dtActions.
            dtActions = fiscal.GetActionsDF();
            cmbActionsDF.DataSource = dtActions;
            cmbActionsDF.ValueMember = "action_id";
            cmbActionsDF.DisplayMember = "action_name";
            cmbActionsDF.SelectedIndex = 0;
            cmbActionsDF.DropDownStyle = ComboBoxStyle.DropDownList;


            dtActionsDocuments = fiscal.GetActionsDocuments();

            // A separate tooltip from the designer's toolTip1 carries the hints for the two
            // document buttons.
            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
            toolTip.Active = true;
            toolTip.SetToolTip(this.btnSaveDocument, "Guardar Archivo");
            toolTip.SetToolTip(this.btnDoc, "Buscar");

            //Load grids
            DatagridLoad();
            GridDocumentsLoad();

            // Only the check column can be edited; every other detail column is display-only.
            foreach (DataGridViewColumn columna in dgvDetalleDF.Columns)
            {
                if (columna.Name == "chk")
                {
                    columna.ReadOnly = false;
                }
                else
                {
                    columna.ReadOnly = true;
                }
            }

            // A status of "NO" means the line has not been adjusted yet, so only those lines keep
            // an editable check box; DatagridLoad applies the same rule when it finishes.
            foreach (DataGridViewRow row in dgvDetalleDF.Rows)
            {
                string status = row.Cells["status"].Value.ToString();
                if (status == "NO")
                {
                    row.Cells[0].ReadOnly = false;
                }
                else
                {
                    row.Cells[0].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Runs the action picked in the combo, chosen by its position and not by action_id: 1 PDF,
        /// 2 CSV, 3 print, 8 stock adjustment, 9 select pending lines; any other index does
        /// nothing. Exceptions end the run and are shown in a message box.
        /// </summary>
        public void Acciones()
        {
            try
            {
                accion = cmbActionsDF.SelectedIndex;
                if (accion == 0)
                {
                    RadMessageBox.Show("Debe seleccionar una accion de la lista.", "Advertencia", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
                    return;
                }

                // After each export or print the combo returns to the placeholder, so pressing the
                // button again gives the warning instead of repeating the action.
                if (accion == 1)
                {
                    ExportarPDF(dgvDetalleDF);
                    cmbActionsDF.SelectedIndex = 0;
                }

                if (accion == 2)
                {
                    ExportCsv();
                    cmbActionsDF.SelectedIndex = 0;
                }

                if (accion == 3)
                {
                    PrintPDF(dgvDetalleDF);
                    cmbActionsDF.SelectedIndex = 0;
                }

                // Adjustment: for each checked line with enough CTI/SCRAP stock, posts an
                // automatic adjustment and records its result on the pallet detail, then closes
                // the record when every line is adjusted.
                if (accion == 8)
                {
                    // A record whose status is "Destruido" is left unchanged.
                    if (status_name == "Destruido")
                    {
                        RadMessageBox.Show("Un registro con estatus cancelado no se puede modificar", "Info", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);

                        return;
                    }
                    else
                    {
                        int qty = 0;
                        int inv_actual = 0;
                        string sku = "";
                        // The count starts with the lines already marked 'ok' from the last load,
                        // so lines adjusted in earlier runs still count toward the total compared
                        // below.
                        int ajustados = dtListDF.Select("status_ajuste = 'ok'").Length;
                        int totalFilas = 0;
                        int id_pallet = 0;

                        foreach (DataGridViewRow row in dgvDetalleDF.Rows)
                        {
                            // The cell holds the string "false" from DatagridLoad until the user
                            // toggles it; Convert.ToBoolean accepts both that string and the bool
                            // text the toggle produces.
                            if (!Convert.ToBoolean(row.Cells["chk"].Value.ToString()))
                            {
                                continue;
                            }

                            // The grid's "quantity" column holds the source field cantidad (see
                            // DatagridLoad), so this is the amount to adjust, not the CTI/SCRAP
                            // stock column.
                            qty = Convert.ToInt32(row.Cells["quantity"].Value.ToString());
                            sku = row.Cells["sku"].Value.ToString();
                            id_pallet = Convert.ToInt32(row.Cells["id_pallet_header"].Value.ToString());

                            // Reads current CTI/SCRAP stock for the sku; only the first returned
                            // row is used.
                            dtQuantity = fiscal.GetQuantityScrap(sku);

                            if (dtQuantity.Rows.Count > 0)
                            {
                                inv_actual = Convert.ToInt32(dtQuantity.Rows[0]["quantity"].ToString());

                                // If stock is below the line quantity, the line is skipped with no
                                // status written and stays pending, which keeps the total below
                                // the row count.
                                if (inv_actual < qty)
                                {
                                    continue;
                                }
                                else
                                {
                                   // The adjustment service returns a text result; only exactly
                                   // "ok" counts as success, and that same text is stored as the
                                   // line status.
                                   message = fiscal.AjusteAutomaticoDF(qty, Convert.ToInt32(UserId), Convert.ToInt32(sku), 0, 2, df_id, 0);

                                    if (message == "ok")
                                    {
                                        fiscal.UpdateStatusPalletDetail(Convert.ToInt32(sku), id_pallet, message);
                                        ajustados++;
                                    }
                                }                                
                            }
                            else
                            {
                                // Written only when the stock query returns no rows at all.
                                fiscal.UpdateStatusPalletDetail(Convert.ToInt32(sku), id_pallet, "No hay stock suficiente en CTI/SCRAP");
                            }
                        }

                        // Example: 5 lines with 2 already 'ok'; checking the other 3 and adjusting
                        // all of them gives 5 == 5 and the record moves to status_id 3. If one of
                        // them lacks stock the count is 4 and the warning is shown instead.
                        totalFilas = dtListDF.Rows.Count;
                        if(totalFilas == ajustados)
                        {
                            Header.id_df = Convert.ToInt64(df_id);
                            Header.status_id = 3;
                            fiscal.UpdateStatusDF(Header);
                        }                        
                        else
                        {
                            RadMessageBox.Show("No se ha podido cambiar el status debido a que el ajuste no se realizo en todos los registros, verifique.", "Info", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                        }
                        // Reloads from the database so the grid shows the statuses just written
                        // and the checks are cleared.
                        dgvDetalleDF.Rows.Clear();
                        DatagridLoad();

                        // Reapplies the check-box lock from the new statuses.
                        foreach (DataGridViewRow row in dgvDetalleDF.Rows)
                        {
                            string status = row.Cells["status"].Value.ToString();
                            if (status == "NO")
                            {
                                row.Cells[0].ReadOnly = false;
                            }
                            else
                            {
                                row.Cells[0].ReadOnly = true;
                            }
                        }
                    }
                }

                // Only ticks the boxes; btnAction_Click skips its reload for this index so the
                // ticks survive.
                if (accion == 9)
                {
                    Seleccionar();
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Validates the two reference boxes and, when the combo is at index 1, saves a new header
        /// with status_id 1, the file in txtDocumento as Base64, and one detail row per dtIDS row.
        /// The first failing check, a failed save or an exception message is returned as text;
        /// otherwise the current message field is returned.
        /// </summary>
        public string GuardarDF()
        {
            try
            {
                
                if(txtRefExterna.Text == "")
                {
                    return message = "El campo Referencia Externa no puede quedar vacio.";
                }

                if(txtRefInterna.Text == "")
                {
                    return message = "El campo Referencia Interna no puede quedar vacio."; 
                }
                
                if (cmbActionsDF.SelectedIndex == 1)
                {
                    // Reads the whole file at the typed path; an empty or missing path throws and
                    // the exception text is returned.
                    byte[] imageByteData = File.ReadAllBytes(txtDocumento.Text);

                    Header.referencia_externa = txtRefExterna.Text;
                    Header.referencia_interna = txtRefInterna.Text;
                    Header.status_id = 1;
                    Header.documento = Convert.ToBase64String(imageByteData);

                   long id = fiscal.SaveHeaderDF(Header);
                    

                    // A returned id of 0 or less is taken as a failed header save, and no detail
                    // rows are written.
                    if (id > 0)
                    {
                      
                        Detail.id_df = id;

                        // The same Detail object is reused; only id_pallet changes between saves,
                        // taken from the first column of each dtIDS row.
                        foreach (DataRow row in dtIDS.Rows)
                        {
                            Detail.id_pallet = Convert.ToInt32(row[0].ToString());
                            fiscal.SaveDetailDF(Detail);
                        }
                    }
                    else
                    {
                        return message = "Ocurrio un error, no se pudo gardar la información.";
                    }                
                }
            }
            catch (Exception ex)
            {
                return message = ex.Message;                
            }

            return message;
        }

        /// <summary>
        /// Writes the grid, minus the check column, to a landscape Letter PDF named after the
        /// record id in C:\MerchantExport, then opens that folder.
        /// </summary>
        public void ExportarPDF(System.Windows.Forms.DataGridView dgw)
        {
            BaseFont bfTimes = BaseFont.CreateFont("Helvetica", "Cp1250", true);

            // One column fewer than the grid because the check column is left out. Example: the 11
            // designer columns give a 10-column table. Headers skip the column named "chk" and
            // cells skip index 0; both refer to the same column because chk is first in the
            // designer.
            iTextSharp.text.pdf.PdfPTable pdfTable = new iTextSharp.text.pdf.PdfPTable(dgw.ColumnCount - 1);
            pdfTable.DefaultCell.Padding = 3;
            pdfTable.WidthPercentage = 100;
            pdfTable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            pdfTable.DefaultCell.BorderWidth = 1;

            iTextSharp.text.Font fontHeader = iTextSharp.text.FontFactory.GetFont("Arial", 10);
            iTextSharp.text.Font fontRows = iTextSharp.text.FontFactory.GetFont("Arial", 8);

            // Header cells use a light grey fill and the larger font.
            foreach (System.Windows.Forms.DataGridViewColumn column in dgw.Columns)
            {
                if (column.Name != "chk")
                {
                    iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(column.HeaderText, fontHeader));
                    cell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                    pdfTable.AddCell(cell);
                }
            }

            foreach (System.Windows.Forms.DataGridViewRow row in dgw.Rows)
            {
                foreach (System.Windows.Forms.DataGridViewCell cell in row.Cells)
                {
                    try
                    {
                        string cellValue = "";

                        // Null cells become empty text so every row still adds exactly one cell
                        // per table column and the table stays aligned.
                        if (cell.Value == null)
                        {
                            cellValue = "";
                        }
                        else
                        {
                            if (cell.ColumnIndex != 0)
                            {
                                cellValue = cell.Value.ToString();
                            }
                        }

                        if (cell.ColumnIndex != 0)
                        {
                            pdfTable.AddCell(new iTextSharp.text.Phrase(cellValue, fontRows));
                        }
                    }
                    catch { }
                }
            }

            // Fixed export folder, created on first use.
            doc = @"C:\MerchantExport\";

            if (!System.IO.Directory.Exists(doc))
            {
                System.IO.Directory.CreateDirectory(doc);
            }

            // FileMode.Create overwrites an earlier export of the same record.
            using (System.IO.FileStream stream = new System.IO.FileStream(doc + "Destruccion Fiscal No_" + df_id + ".pdf", System.IO.FileMode.Create))
            {
                // Letter rotated to landscape; the four numbers are the left, right, top and
                // bottom margins in points.
                iTextSharp.text.Document pdfDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.Letter.Rotate(), 30f, 20f, 50f, 40f);
                PdfWriter writer = PdfWriter.GetInstance(pdfDoc, stream);
                // The page event draws a header and footer on each page from the user name and
                // record id.
                writer.PageEvent = new MerchantBLLWinForm.Clases.HeaderFoterDetail("NA", this.UserName, "", "Destruccion Fiscal No", df_id);

                pdfDoc.Open();
                pdfDoc.Add(pdfTable);
                pdfDoc.Close();
                stream.Close();
            }

            // Starting a folder path opens it in the shell's file browser.
            System.Diagnostics.Process.Start(@"C:\MerchantExport");

        }

        /// <summary>
        /// Copies every detail cell with headers through the grid's clipboard formatter and writes
        /// the comma-separated text to a new file in C:\MerchantExport. The check column is
        /// included.
        /// </summary>
        public void ExportCsv()
        {
            DateTime today = DateTime.Now;
            string direction = @"C:\MerchantExport\";
            if (!System.IO.Directory.Exists(direction))
                System.IO.Directory.CreateDirectory(direction);

            dgvDetalleDF.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            // Selects all cells because GetClipboardContent only returns selected cells; the
            // selection stays on the grid afterwards.
            dgvDetalleDF.SelectAll();
            DataObject dataObj = dgvDetalleDF.GetClipboardContent();
            // The name joins record id, month, day and minute with no separators. Example: record
            // 12 exported at 10:07 on March 5 gives "Destruccion Fiscal N. 12357.csv", so other
            // ids and dates can produce the same name.
            System.IO.File.WriteAllText(direction + "\\Destruccion Fiscal N. " + df_id + today.Month.ToString() + today.Day.ToString() + today.Minute.ToString() + ".csv", dataObj.GetText(TextDataFormat.CommaSeparatedValue));

            Microsoft.VisualBasic.Interaction.MsgBox("Se exporto correctamente", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
            System.Diagnostics.Process.Start(@"C:\MerchantExport");

        }

        /// <summary>
        /// Builds the same table as ExportarPDF, saves it under a slightly different file name,
        /// counts its pages, and sends it to the default printer in landscape through
        /// PdfPrintingNet.
        /// </summary>
        public void PrintPDF(System.Windows.Forms.DataGridView dgw)
        {
            int noPag;

            PdfPrintingNet.PdfPrint pdfPrint = new PdfPrintingNet.PdfPrint("demoCompany", "demoKey");
            
            BaseFont bfTimes = BaseFont.CreateFont("Helvetica", "Cp1250", true);

            iTextSharp.text.pdf.PdfPTable pdfTable = new iTextSharp.text.pdf.PdfPTable(dgw.ColumnCount - 1);
            pdfTable.DefaultCell.Padding = 3;
            pdfTable.WidthPercentage = 100;
            pdfTable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            pdfTable.DefaultCell.BorderWidth = 1;

            iTextSharp.text.Font fontHeader = iTextSharp.text.FontFactory.GetFont("Arial", 10);
            iTextSharp.text.Font fontRows = iTextSharp.text.FontFactory.GetFont("Arial", 8);

            foreach (System.Windows.Forms.DataGridViewColumn column in dgw.Columns)
            {
                if (column.Name != "chk")
                {
                    iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(column.HeaderText, fontHeader));
                    cell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                    pdfTable.AddCell(cell);
                }
            }


            foreach (System.Windows.Forms.DataGridViewRow row in dgw.Rows)
            {
                foreach (System.Windows.Forms.DataGridViewCell cell in row.Cells)
                {
                    try
                    {
                        // Each cell is added only for columns past the check column, so each row
                        // contributes one cell per table column.
                        if (cell.ColumnIndex != 0)
                        {
                            if (cell.Value == null)
                            {
                                pdfTable.AddCell(new iTextSharp.text.Phrase("", fontRows));
                            }
                            else
                            {
                                pdfTable.AddCell(new iTextSharp.text.Phrase(cell.Value.ToString(), fontRows));
                            }
                        }
                    }
                    catch { }
                }
            }

            string routeExit = @"C:\MerchantExport\";

            if (!System.IO.Directory.Exists(routeExit))
            {
                System.IO.Directory.CreateDirectory(routeExit);
            }

            using (System.IO.FileStream stream = new System.IO.FileStream(routeExit + "Destruccion Fiscal N. " + df_id + ".pdf", System.IO.FileMode.Create))
            {
                iTextSharp.text.Document pdfDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.Letter.Rotate(), 30f, 20f, 50f, 40f);
                PdfWriter writer = PdfWriter.GetInstance(pdfDoc, stream);
                writer.PageEvent = new MerchantBLLWinForm.Clases.HeaderFoterDetail("", this.UserName, "", "Destruccion Fiscal N. ", df_id);

                pdfDoc.Open();
                pdfDoc.Add(pdfTable);
                pdfDoc.Close();
                stream.Close();
            }

            // Reopens the saved file only to read its page count for the print range.
            PdfReader pag = new PdfReader(routeExit + "Destruccion Fiscal N. " + df_id + ".pdf");
            noPag = pag.NumberOfPages;
            pag.Close();

            System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
            string printerName;

            // Reading the default printer name can throw when no printer is installed; an empty
            // name is then passed to the print component.
            try
            {
                printerName = printerSettings.PrinterName;
            }
            catch (Exception)
            {
                printerName = "";
            }
            finally
            {
                printerSettings = null;
            }

            pdfPrint.PrinterName = printerName;
            pdfPrint.Copies = 1;
            pdfPrint.IsLandscape = true;

            // Example: a 3-page file gives the range "1-3".
            if (range != "x-x")
            {
                pdfPrint.Pages = "1-" + noPag.ToString();
            }

            pdfPrint.Scale = default(PdfPrint.ScaleTypes);
            pdfPrint.IsContentCentered = false;
            pdfPrint.PrinterName = printerName;

            // Prints the saved file synchronously and returns a status value.
            PdfPrint.Status status = pdfPrint.Print(routeExit + "Destruccion Fiscal N. " + df_id + ".pdf");
        }

        /// <summary>
        /// Lets the user pick an attachment and shows its full path in txtDocumento, where
        /// btnSaveDocument_Click and GuardarDF read it.
        /// </summary>
        private void btnDoc_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = @"C://Desktop";
            openFileDialog1.Title = "Seleccionar archivo.";
            // The part before "|" is the text shown in the dialog; the part after is the list of
            // extensions actually matched.
            openFileDialog1.Filter = "Documentos vaalidos(*.pdf; *.doc; *.xlsx; *.png; *.jpeg; *.jpg; *.html)|*.pdf; *.doc; *.xlsx; *.png; *.jpeg; *.jpg; *.html";
            openFileDialog1.FilterIndex = 1;

            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // CheckFileExists is a dialog setting, true by default, not a test run here,
                    // so this branch runs whenever the dialog returns OK.
                    if (openFileDialog1.CheckFileExists)
                    {
                        path = Path.GetFullPath(openFileDialog1.FileName);
                        txtDocumento.Text = path;
                    }                    
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("No ha seleccionado un documento.");
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs the chosen action, reloads the detail grid unless the action was select-all (index
        /// 9), and clears both reference boxes.
        /// </summary>
        private void btnAction_Click(object sender, EventArgs e)
        {
            Acciones();
            if (accion != 9) DatagridLoad();
            txtRefInterna.Text = "";
            txtRefExterna.Text = "";
        }

        /// <summary>
        /// Fetches the record's lines into dtListDF and rebuilds the detail grid from them,
        /// computing each line's total cost and marking unadjusted lines as "NO" with an editable
        /// check box.
        /// </summary>
        public void DatagridLoad()
        {
            dtListDF = fiscal.GetListDF(Convert.ToInt64(df_id));

            // Clearing first makes repeated calls replace rows instead of adding to them.
            dgvDetalleDF.Rows.Clear();

            foreach (DataRow row in dtListDF.Rows)
            {
                // Total cost = costo_unitario × cantidad. Example: 12.5 × 4 gives 50. Both fields
                // are parsed with the current culture, so a value that does not parse in that
                // culture throws.
                double cost_unit = Convert.ToDouble(row["costo_unitario"].ToString());
                int cantidad = Convert.ToInt32(row["cantidad"].ToString());
                double calculo = cost_unit * cantidad;

                string status = row["status_ajuste"].ToString();
                string chk = "false";

                // An empty status_ajuste means the line was never adjusted; "NO" is the marker
                // that Load, Acciones and Seleccionar test.
                if (status == "" || status == null)
                {
                    status = "NO";
                }

                // Values go by position: the source field quantity lands in the Inv. CTI/SCRAP
                // column, and cantidad lands in the grid's "quantity" column that Acciones
                // adjusts.
                this.row = new string[] {
                chk,
                row["id_pallet_header"].ToString(),
                row["sku"].ToString(),
                row["seller_sku"].ToString(),
                row["quantity"].ToString(),
                row["item"].ToString(),
                row["supplier_name"].ToString(),
                row["cantidad"].ToString(),
                row["costo_unitario"].ToString(),
                calculo.ToString(),
                status
                };

                this.dgvDetalleDF.Rows.Add(this.row);
            }
            // Refreshes the reference labels from the fields, which the Enter handlers update
            // after a save.
            lblRefInterna.Text = "Referencia Interna: " + referencia_interna;
            lblRefExt.Text = "Referencia Externa: " + referencia_externa;

            foreach (DataGridViewRow row in dgvDetalleDF.Rows)
            {
                string status = row.Cells["status"].Value.ToString();
                if (status == "NO")
                {
                    row.Cells[0].ReadOnly = false;
                }
                else
                {
                    row.Cells[0].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Loads the record's attachments and lists each file name with its Base64 content in the
        /// hidden "document" column, which the download button decodes later. Exceptions are
        /// rethrown to the caller.
        /// </summary>
        public void GridDocumentsLoad()
        {
            try
            {
                documents.id_df = Convert.ToInt64(df_id);

                dtDocuments = fiscal.GetDocuments(documents);

                // With this || test the block runs whenever dtDocuments is not null, even with no
                // rows, which still clears the grid after the last document is deleted.
                if (dtDocuments.Rows.Count > 0 || dtDocuments != null)
                {

                    dgvDocumentsDF.Rows.Clear();

                    foreach (DataRow row in dtDocuments.Rows)
                    {
                        long id = Convert.ToInt64(row["id_df"].ToString());
                        string name = row["document_name"].ToString();
                        string documento = row["document"].ToString();                        

                        cadena = System.Text.Encoding.UTF8.GetBytes(documento);

                        // Only the two text columns get values; the Delete and download button
                        // cells stay empty and are drawn by dgvDocumentsDF_CellPainting.
                        this.row = new string[] {
                row["document_name"].ToString(),
                row["document"].ToString()
                };
                        this.dgvDocumentsDF.Rows.Add(this.row);
                    }
                }
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Ticks every pending ("NO") line and locks the check box of every other line, ready for
        /// the adjustment action.
        /// </summary>
        public void Seleccionar()
        {
            try
            {
                foreach (DataGridViewRow row in dgvDetalleDF.Rows)
                {
                    string status = row.Cells["status"].Value.ToString();
                    if (status == "NO")
                    {
                        row.Cells[0].Value = true;
                    }
                    else
                    {
                        row.Cells[0].ReadOnly = true;
                    }
                }                
            }
            catch(Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }



        /// <summary>
        /// On Enter, after a confirm, saves the typed internal reference together with the current
        /// external one, and shows the stored value returned in the first result row.
        /// </summary>
        private void txtRefInterna_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {

                    // An empty box only gives a warning; nothing is sent.
                    if (txtRefInterna.Text != "")
                    {
                        if (RadMessageBox.Show("Esta a punto de hacer cambios en la referencia interna, ¿Desea continuar?", "Realizar cambio masivo",
                           MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question) == DialogResult.Yes)
                        {
                            referencia_interna = txtRefInterna.Text;
                            // Both references are always sent, so the external one is rewritten
                            // with its current field value.
                            dtresult = fiscal.UpdateReferenciasDF(referencia_interna, referencia_externa, Convert.ToInt64(df_id));

                            // Takes the value the database returns rather than the typed text; an
                            // empty result throws here and the catch shows the error.
                            referencia_interna = dtresult.Rows[0]["referencia_interna"].ToString();
                            lblRefInterna.Text = "Referencia Interna: " + referencia_interna;

                            RadMessageBox.Show("La referencia interna se actualizó correctamente.", "Info", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                            txtRefInterna.Text = "";
                        }
                    }
                    else
                    {
                        RadMessageBox.Show("Debe ingresar un valor en el campo.", "Advertencia", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
                    }
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Uploads the file named in txtDocumento as a new attachment of this record, shows the
        /// service's reply, and reloads the document list.
        /// </summary>
        private void btnSaveDocument_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtDocumento.Text != "")
                {
                    // The stored name comes from the dialog's last FileName while the bytes come
                    // from the text box path, so both refer to the same file only when the path
                    // came from btnDoc_Click.
                    string file_name = Path.GetFileName(openFileDialog1.FileName);

                    string getOrigenFullPath = Path.GetFullPath(openFileDialog1.FileName);

                    //Obtiene la extensión del archivo
                    string extension = Path.GetExtension(getOrigenFullPath);

                    if (file_name == null)
                    {
                        System.Windows.Forms.MessageBox.Show("Por favor seleccione un documento.");
                        return;
                    }
                    
                    

                    // The file is read whole into memory and stored as Base64, which is about a
                    // third larger than the raw bytes.
                    byte[] imageByteData = File.ReadAllBytes(txtDocumento.Text);

                    documents.document = Convert.ToBase64String(imageByteData);
                    documents.id_df = Convert.ToInt64(df_id);
                    documents.document_name = file_name;
                    documents.path = txtDocumento.Text;

                    message = fiscal.InsertDocumentsDF(documents);

                    RadMessageBox.Show(message, "Info", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);

                    GridDocumentsLoad();
                    txtDocumento.Text = "";                    
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as the internal-reference handler, but keeps the external value returned by
        /// the database.
        /// </summary>
        private void txtRefExterna_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {

                    if (txtRefExterna.Text != "")
                    {
                        if (RadMessageBox.Show("Esta a punto de hacer cambios en la referencia externa, ¿Desea continuar?", "Realizar cambio masivo",
                           MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question) == DialogResult.Yes)
                        {
                            referencia_externa = txtRefExterna.Text;
                            // Both references are sent, so the internal one is rewritten with its
                            // current field value.
                            dtresult = fiscal.UpdateReferenciasDF(referencia_interna, referencia_externa, Convert.ToInt64(df_id));

                            referencia_externa = dtresult.Rows[0]["referencia_externa"].ToString();
                            lblRefExt.Text = "Referencia Externa: " + referencia_externa;

                            RadMessageBox.Show("La referencia externa se actualizó correctamente.", "Info", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                            txtRefExterna.Text = "";
                        }
                    }
                    else
                    {
                        RadMessageBox.Show("Debe ingresar un valor en el campo.", "Advertencia", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
                    }
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// On the Delete key, deletes the current row's document plus any other selected rows, one
        /// call and one message each, then reloads the list.
        /// </summary>
        private void dgvDocumentsDF_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Delete)
                {
                    foreach (DataGridViewRow row in dgvDocumentsDF.Rows)
                    {
                        // The current row index is read on each pass, but no row is removed before
                        // GridDocumentsLoad, so it is the same on every pass.
                        int index = dgvDocumentsDF.CurrentRow.Index;

                        if (dgvDocumentsDF.Rows.IndexOf(row) == index)
                        {
                            // Documents are identified by record id and file name only.
                            documents.id_df = Convert.ToInt64(df_id);
                            documents.document_name = row.Cells["document_name"].Value.ToString();

                            message = fiscal.DeleteDocumentsDF(documents);
                            RadMessageBox.Show(message, "Info", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                        }

                        // The "!= index" test stops the current row from being deleted twice when
                        // it is also selected.
                        if (row.Selected && dgvDocumentsDF.Rows.IndexOf(row) != index)
                        {
                            documents.id_df = Convert.ToInt64(df_id);
                            documents.document_name = row.Cells["document_name"].Value.ToString();

                            message = fiscal.DeleteDocumentsDF(documents);
                            RadMessageBox.Show(message, "Info", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                        }
                    }

                    GridDocumentsLoad();
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Draws an icon over the Delete and download button cells and sizes the row and column to
        /// fit it; e.Handled stops the default button drawing.
        /// </summary>
        private void dgvDocumentsDF_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex >= 0 && this.dgvDocumentsDF.Columns[e.ColumnIndex].Name == "Delete" && e.RowIndex >= 0)
                {
                    if (this.dgvDocumentsDF.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
                    {
                        // Paints the normal cell first so the icon sits on the standard
                        // background.
                        e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                        DataGridViewButtonCell button = (this.dgvDocumentsDF.Rows[e.RowIndex].Cells["Delete"] as DataGridViewButtonCell);
                        // The icon is loaded from the Resources folder next to the executable on
                        // every paint and disposed straight after; a missing file throws and is
                        // shown by the catch.
                        Icon icon = new Icon(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "trash-can-icon-13.ico"));
                        e.Graphics.DrawIcon(icon, e.CellBounds.Left + 3, e.CellBounds.Top + 3);
                        // Row height and column width become the icon size plus 10 pixels of
                        // padding. Example: a 16-pixel icon gives 26.
                        this.dgvDocumentsDF.Rows[e.RowIndex].Height = (icon.Height) + 10;
                        this.dgvDocumentsDF.Columns[e.ColumnIndex].Width = icon.Width + 10;
                        icon.Dispose();
                        e.Handled = true;
                    }
                }

                // Unlike the Delete branch, no column-type check is made here.
                if (e.ColumnIndex >= 0 && this.dgvDocumentsDF.Columns[e.ColumnIndex].Name == "download" && e.RowIndex >= 0)
                {
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    DataGridViewButtonCell button = (this.dgvDocumentsDF.Rows[e.RowIndex].Cells["download"] as DataGridViewButtonCell);
                    Icon icon = new Icon(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "download.ico"));
                    e.Graphics.DrawIcon(icon, e.CellBounds.Left + 3, e.CellBounds.Top + 3);
                    this.dgvDocumentsDF.Rows[e.RowIndex].Height = (icon.Height) + 10;
                    this.dgvDocumentsDF.Columns[e.ColumnIndex].Width = icon.Width + 10;
                    icon.Dispose();
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Handles the two button columns by position, 2 for Delete and 3 for download, as ordered
        /// in the designer; both act on the current row.
        /// </summary>
        private void dgvDocumentsDF_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if ((this.dgvDocumentsDF.Columns[e.ColumnIndex] is DataGridViewButtonColumn) && !(e.RowIndex == -1))
                {
                    int indice = this.dgvDocumentsDF.CurrentRow.Index;

                    // Deletes the document by record id and file name, shows the reply, and
                    // reloads the list.
                    if (e.ColumnIndex == 2)
                    {
                        documents.id_df = Convert.ToInt64(df_id);
                        documents.document_name = this.dgvDocumentsDF.Rows[indice].Cells["document_name"].Value.ToString();

                        message = fiscal.DeleteDocumentsDF(documents);
                        RadMessageBox.Show(message, "Info", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);

                        GridDocumentsLoad();
                    }

                    // Decodes the stored Base64 content and writes it under its original name in
                    // C:\MerchantExport, then opens that folder.
                    if (e.ColumnIndex == 3)
                    {
                        String documento = this.dgvDocumentsDF.Rows[indice].Cells["document"].Value.ToString();
                        string name = this.dgvDocumentsDF.Rows[indice].Cells["document_name"].Value.ToString();

                        byte[] content = Convert.FromBase64String(documento);

                        // An existing file of that name is overwritten; otherwise
                        // FileMode.CreateNew creates it.
                        if (File.Exists(@"C:\\MerchantExport\\" + name))
                        {
                            File.WriteAllBytes(@"C:\\MerchantExport\\" + name, content);
                        }
                        else
                        {
                            FileStream file= new FileStream(@"C:\\MerchantExport\\" + name, FileMode.CreateNew);
                            BinaryWriter writer = new BinaryWriter(file);
                            writer.Write(content, 0, content.Length);

                            // Closing the writer also closes the underlying FileStream.
                            writer.Close();
                        }
                        
                        System.Diagnostics.Process.Start(@"C:\MerchantExport");
                    }
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        private void dgvDetalleDF_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }
    }
}
