/*
 * Lets an operator scan barcodes into a grid for a pallet of type PIA or PIRA, then saves the
 * pallet and exports it as a PDF. Load generates a batch code and fills the receiver and warehouse
 * lists. Each Enter in the scan box either adds one to a matching row or calls agregarfila, which
 * looks up the product. Saving goes through GuardarDetail, which validates the grid, calls
 * GuardarHeader for a header id, saves one detail per row, and then calls ExportPDF1. The fields
 * var_codebar, fecha, pallet_Detail, pallet_Header and batch are shared state, so KeyPress must
 * set var_codebar and fecha before agregarfila reads them.
 */
using Microsoft.VisualBasic.Devices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;
using System.Diagnostics;

namespace MerchantBLLWinForm
{
    public partial class ControlPiasPiras : Telerik.WinControls.UI.RadForm
    {
        
        /// <summary>
        /// Only builds the controls; lookup data and the batch code are loaded later in
        /// ControlPiasPiras_Load.
        /// </summary>
        public ControlPiasPiras()
        {
            InitializeComponent();

            
        }

        
       
        private void ControlPiasPiras_Load(object sender, EventArgs e)
        {
            try
            {
                
                // The batch box is read-only for the user, so the code can only change through
                // Load or lnkLimpiar_LinkClicked.
                txtbatchControl.Enabled = false;
                int a = 0;
                Random ran = new Random();
                // Random.Next excludes the upper bound, so the prefix is always five digits from
                // 10000 to 99998; for example 48213 followed by the eight-digit yyyyMMdd date
                // gives a 13-character batch.
                a = ran.Next(10000, 99999);
                txtbatchControl.Text = a.ToString() + DateTime.Now.ToString("yyyyMMdd");
                
                TrackingNumberTXT.Focus();

                // With neither type checked, TrackingNumberTXT_KeyPress refuses every keystroke
                // until the operator picks PIA or PIRA.
                ChkPIA.Checked = false;
                ChkPIRA.Checked = false;

                // Both fields hold the same generated code; GuardarDetail reads batch when it
                // fills the header.
                pallet = txtbatchControl.Text;
                batch = txtbatchControl.Text;

                dtUsers = piasPiras.GetUsers();

                cmbUsers.DataSource = dtUsers;
                cmbUsers.ValueMember = "user_id";
                cmbUsers.DisplayMember = "user_name";
                // GuardarDetail rejects SelectedIndex 0, so the first row of the users table
                // stands for "nobody selected yet".
                cmbUsers.SelectedIndex = 0;

                dtWarehouse = listadoPallets.GetWareHouse();                

                WarehouseIdCB.DataSource = dtWarehouse;
                WarehouseIdCB.ValueMember = "carrier_id";
                WarehouseIdCB.DisplayMember = "carrier_name";
                // Index 0 of the warehouse list is likewise treated as "no warehouse" by
                // GuardarDetail.
                WarehouseIdCB.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // A failed lookup is reported but the form stays open, with the dropdowns possibly
                // unbound.
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Recomputes the total by summing the Cantidad cell of every row and skipping blank cells;
        /// rows with 3 and 2 give "5". The N0 format adds group separators, so 1234 appears as
        /// "1,234" in cultures that use commas.
        /// </summary>
        void _getTotalShipmentManifest()
        {
            int x = 0;
            foreach (DataGridViewRow row in dgvControlPiasPiras.Rows)
            {
                if (row.Cells["Cantidad"].Value.ToString() != "") x = x + Convert.ToInt32(row.Cells["Cantidad"].Value.ToString());
                else continue;
            }
            TotalCountTXT.Text = x.ToString("N0");
        }

        /// <summary>
        /// Runs on every keystroke, not only on Enter, so with no pallet type checked each key
        /// press shows the warning and clears the box.
        /// </summary>
        private void TrackingNumberTXT_KeyPress(object sender, KeyPressEventArgs e)
        {
            RadMessageBox.ShowInTaskbar = true;
            Audio audio = new Audio();
            if (!this.ChkPIA.Checked && !this.ChkPIRA.Checked)
            {
                System.Windows.MessageBox.Show(message, caption);
                TrackingNumberTXT.Text = "";
            }
            else
            {
                try
                {
                    if (e.KeyChar == (char)Keys.Enter) //salto de línea
                    {
                        // Input containing any of these words, compared case-insensitively in the
                        // current culture, is dropped without a lookup or any message.
                        if (TrackingNumberTXT.Text.IndexOf("Peso", StringComparison.CurrentCultureIgnoreCase) >= 0 || TrackingNumberTXT.Text.IndexOf("Zona", StringComparison.CurrentCultureIgnoreCase) >= 0 || TrackingNumberTXT.Text.IndexOf("Servicio", StringComparison.CurrentCultureIgnoreCase) >= 0 || TrackingNumberTXT.Text.IndexOf("Municipio", StringComparison.CurrentCultureIgnoreCase) >= 0 || TrackingNumberTXT.Text.IndexOf("Estado", StringComparison.CurrentCultureIgnoreCase) >= 0 || TrackingNumberTXT.Text.IndexOf("Entrega", StringComparison.CurrentCultureIgnoreCase) >= 0)
                        {
                            TrackingNumberTXT.Text = String.Empty;
                            return;
                        }

                        // Clears any message left from an earlier delete or error before this scan
                        // is processed.
                        ErrorLbl.Text = String.Empty;

                        if (TrackingNumberTXT.Text == "")
                        {
                            System.Windows.MessageBox.Show("escanee o digite un código.", caption);
                            TrackingNumberTXT.Text = "";
                            return;
                        }

                        // agregarfila reads var_codebar and fecha from these fields, so both must
                        // be set before it is called.
                        var_codebar = TrackingNumberTXT.Text;
                        fecha = Convert.ToString(DateTime.Now);

                        if (this.dgvControlPiasPiras.Rows.Count > 0)
                        {

                            // Exact string comparison: a code that differs only in case or spacing
                            // counts as new and gets its own row.
                            var cbos = from row in this.dgvControlPiasPiras.Rows.Cast<DataGridViewRow>()
                                       where row.Cells["CodeBar"].Value.ToString() == var_codebar
                                       select row;
                            int cantcbos = cbos.Count();
                            if (cantcbos != 0)
                            {//Aumentar cantidad
                                // Walks every row and bumps each match; for a row with Cantidad 2
                                // and unit cost 12.5, Cantidad becomes "3" and CostoTotal becomes
                                // 37.5.
                                foreach (DataGridViewRow rw in dgvControlPiasPiras.Rows)
                                {
                                    int i = 0;
                                    // The unit cost is parsed for every row before the barcode
                                    // comparison, so any row whose cost text does not parse stops
                                    // the scan and sends it to the catch below.
                                    double costuni = Convert.ToDouble(rw.Cells["CostoUnitario"].Value.ToString());
                                    string codebar = rw.Cells["CodeBar"].Value.ToString();

                                    if (codebar == var_codebar)
                                    {
                                        i = Convert.ToInt32(rw.Cells["Cantidad"].Value);
                                        i++;

                                        rw.Cells["Cantidad"].Value = Convert.ToString(i);
                                        rw.Cells["CostoTotal"].Value = i * costuni;
                                        this._getTotalShipmentManifest();

                                        TrackingNumberTXT.Text = "";
                                        TrackingNumberTXT.Focus();
                                    }
                                }

                            }
                            else
                            {
                                //Agregar el detalle
                                agregarfila();
                            }

                        }
                        else
                        {
                            // An empty grid always takes the new-row path, without any duplicate
                            // check.
                            agregarfila();
                        }

                    }
                }
                catch (Exception ex)
                {

                    // This also reports the "not found" exception thrown by agregarfila, and then
                    // resets the box for the next scan.
                    System.Windows.MessageBox.Show(ex.Message, caption);
                    TrackingNumberTXT.Text = string.Empty;
                    TrackingNumberTXT.Focus();
                }

            }

        }


        /// <summary>
        /// Queries the product for var_codebar and copies its fields into the shared pallet_Detail.
        /// If the query returns several rows, each one overwrites the previous, so the last row
        /// wins. A null UltimoCostoAgregado gives a unit cost of 0.
        /// </summary>
        public void agregarfila()
        {
            MerchantBLLWPF.Modelos.clsConexion conexion = new MerchantBLLWPF.Modelos.clsConexion();


            dtProduct = piasPiras.GetInfoProduct(var_codebar);
            if (dtProduct != null && dtProduct.Rows.Count > 0)
            {
                foreach (DataRow dr in dtProduct.Rows)
                {
                    pallet_Detail.Sku = dr["sku"].ToString();
                    pallet_Detail.Seller_sku = dr["seller_sku"].ToString();
                    pallet_Detail.Proveedor = dr["proveedor"].ToString();
                    pallet_Detail.Item = dr["item"].ToString();

                    idcosto = Convert.ToInt32(dr["idCosto"].ToString());

                    if (dr["UltimoCostoAgregado"] == DBNull.Value)
                    {
                        pallet_Detail.CostoUnitario = 0;
                    }
                    else
                    {
                        pallet_Detail.CostoUnitario = Convert.ToDouble(dr["UltimoCostoAgregado"].ToString());
                    }
                }
            }
            else
            {
                // Thrown to the caller, so TrackingNumberTXT_KeyPress shows the message and clears
                // the input.
                throw new Exception("No se encontró información para ese codigo de barras, verifique");
            }

            // The values are positional and must follow the grid's column order, from Date through
            // item. The quantity starts at "1", so CostoTotal starts equal to the unit cost, and
            // UserName fills the Entrega_FENVEVIA column.
            row = new string[] {
                    fecha,
                    var_codebar,
                    pallet_Detail.Sku,
                    pallet_Detail.Seller_sku,
                    pallet_Detail.Proveedor,
                    "1",
                    pallet_Detail.CostoUnitario.ToString(),
                    pallet_Detail.CostoUnitario.ToString(),
                    UserName,
                    pallet_Detail.Item,
            };

            dgvControlPiasPiras.Rows.Add(row);
            _getTotalShipmentManifest();
            TrackingNumberTXT.Text = "";
            TrackingNumberTXT.Focus();

        }

        

        /// <summary>
        /// Disabling the other box makes the two choices mutually exclusive; unchecking this one
        /// enables the other again.
        /// </summary>
        private void ChkPIA_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkPIA.Checked)
            {
                ChkPIRA.Enabled = false;
            }
            else
            {
                ChkPIRA.Enabled = true;
            }
        }

        /// <summary>
        /// Mirror of ChkPIA_CheckedChanged, so only one pallet type can be active at a time.
        /// </summary>
        private void ChkPIRA_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkPIRA.Checked)
            {
                ChkPIA.Enabled = false;
            }
            else
            {
                ChkPIA.Enabled = true;
            }
        }

        /// <summary>
        /// Errors are shown inside GuardarDetail, so the returned string is not needed here.
        /// </summary>
        private void BtnGuardarPallet_Click(object sender, EventArgs e)
        {            
            GuardarDetail(pallet_Detail);
        }

        /// <summary>
        /// Saves the pallet in three steps: validation, the header through GuardarHeader, then one
        /// SaveDetail call per grid row, followed by the PDF export. It returns "" on success, the
        /// SaveDetail message if a detail fails, or the "no data" text for an empty grid. Every
        /// failure is shown in a message box instead of being thrown.
        /// </summary>
        public string GuardarDetail(Models.Pallet_Detail _Detail)
        {
            Clases.ModelWarehouse pallet = new Clases.ModelWarehouse();
            MerchantBLLWPF.Modelos.clsConexion conexion = new MerchantBLLWPF.Modelos.clsConexion();
            string result = "";
            DataSet ds_InvMoveToWarehouse = new DataSet();
            DataTable dtTMPInvMoveToWarehouse = new DataTable("Detalle");
            dtTMPInvMoveToWarehouse.Columns.Add("Fecha");
            dtTMPInvMoveToWarehouse.Columns.Add("CodeBar");
            dtTMPInvMoveToWarehouse.Columns.Add("SKU");
            dtTMPInvMoveToWarehouse.Columns.Add("seller_sku");
            dtTMPInvMoveToWarehouse.Columns.Add("Proveedor");
            dtTMPInvMoveToWarehouse.Columns.Add("Cantidad");
            dtTMPInvMoveToWarehouse.Columns.Add("CostoUnitario");
            dtTMPInvMoveToWarehouse.Columns.Add("CostoTotal");
            dtTMPInvMoveToWarehouse.Columns.Add("item");
            ds_InvMoveToWarehouse.Tables.Add(dtTMPInvMoveToWarehouse);

            string tipopallet = string.Empty;

            try
            {

                // PIA maps to type 1 and PIRA to type 2; with neither checked, tipopallet stays
                // empty and so does the PDF file-name prefix.
                if (this.ChkPIA.Checked)
                {
                    pallet_Header.IdPalletType = 1;
                    tipopallet = "PIA";
                }

                if (this.ChkPIRA.Checked)
                {
                    pallet_Header.IdPalletType = 2;
                    tipopallet = "PIRA";
                }

                if (this.dgvControlPiasPiras.Rows.Count > 0)
                {
                    // These checks come before any database call, so a missing receiver or
                    // warehouse saves nothing.
                    if (cmbUsers.SelectedIndex == 0)
                    {
                        throw new Exception("Debe especificar el nombre de la persona que recibe.");
                    }


                    if (WarehouseIdCB.SelectedIndex == 0)
                    {
                        throw new Exception("Debe especificar el almacen.");
                    }

                    pallet_Header.Fecha_Recepcion = Convert.ToString(DateTime.Now);
                    pallet_Header.Batch = batch;

                    if (this.ChkPIA.Checked)
                        pallet_Header.IdPalletType = 1;

                    if (this.ChkPIRA.Checked)
                        pallet_Header.IdPalletType = 2;

                    pallet_Header.userId_Entrega = Convert.ToInt32(this.UserId);
                    pallet_Header.UserName_Recibe = Convert.ToString(cmbUsers.SelectedItem);
                    pallet_Header.warehouse_id = Convert.ToInt32(WarehouseIdCB.SelectedValue);



                    // First pass: every quantity is checked before the header is written, so a row
                    // with "" or "0" aborts the whole save with nothing stored.
                    foreach (DataGridViewRow row1 in dgvControlPiasPiras.Rows)
                    {

                        pallet_Detail.Codebar = Convert.ToString(row1.Cells["CodeBar"].Value);
                        pallet_Detail.Cantidad = row1.Cells["Cantidad"].Value.ToString();

                        if (pallet_Detail.Cantidad == "" || pallet_Detail.Cantidad == "0") { throw new Exception("El campo cantidad del código " + pallet_Detail.Codebar + " no puede ser 0."); }

                    }

                    // GuardarHeader returns 0 after showing its own message, for example when the
                    // batch already exists, and then no details are saved.
                    pallet_Detail.IdPalletHeader = GuardarHeader(pallet_Header);
                    if (pallet_Detail.IdPalletHeader > 0)
                    {
                        foreach (DataGridViewRow row2 in dgvControlPiasPiras.Rows)
                        {
                            pallet_Detail.Codebar = Convert.ToString(row2.Cells["CodeBar"].Value);
                            pallet_Detail.Sku = row2.Cells["SKU"].Value.ToString();
                            pallet_Detail.Seller_sku = row2.Cells["seller_sku"].Value.ToString();
                            pallet_Detail.Proveedor = row2.Cells["Proveedor"].Value.ToString();

                            pallet_Detail.Cantidad = row2.Cells["Cantidad"].Value.ToString();
                            pallet_Detail.CostoUnitario = Convert.ToDouble(row2.Cells["CostoUnitario"].Value.ToString());
                            // The line total is recomputed from the grid values, not read from the
                            // cell; quantity 4 at 2.5 gives 10.
                            pallet_Detail.CostoTotal = Convert.ToInt32(pallet_Detail.Cantidad) * pallet_Detail.CostoUnitario;
                            pallet_Detail.Item = row2.Cells["item"].Value.ToString();

                            // A non-empty result stops the loop; the header and any rows saved
                            // before it stay in the database.
                            result = piasPiras.SaveDetail(pallet_Detail);
                            if (result != "") throw new Exception(result);

                            DataRow dr = dtTMPInvMoveToWarehouse.NewRow();
                            dr["Fecha"] = DateTime.Now;
                            dr["CodeBar"] = pallet_Detail.Codebar;
                            dr["SKU"] = pallet_Detail.Sku;
                            dr["seller_sku"] = pallet_Detail.Seller_sku;
                            dr["Proveedor"] = pallet_Detail.Proveedor;
                            dr["Cantidad"] = pallet_Detail.Cantidad;
                            dr["CostoUnitario"] = pallet_Detail.CostoUnitario;
                            dr["CostoTotal"] = pallet_Detail.CostoTotal;
                            dr["item"] = pallet_Detail.Item;
                            ds_InvMoveToWarehouse.Tables["Detalle"].Rows.Add(dr);

                        }
                        System.Windows.MessageBox.Show("La información se guardo correctammente.", "Información", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);

                        // The new header id, not the batch text, is passed as the batch argument,
                        // so it names the PDF file and appears in its page header.
                        ExportPDF1(pallet_Detail.IdPalletHeader.ToString(), dgvControlPiasPiras, pallet_Header.UserName_Recibe, tipopallet);


                    }
                }

                else
                {
                    result = "Aún no hay datos para procesar.";
                    throw new Exception(result);
                }


            }
            catch (Exception ex)
            {

                System.Windows.MessageBox.Show(ex.Message, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }

            return result;
        }

        /// <summary>
        /// Checks through ValidaBatch that the batch has no stored rows, then saves the header and
        /// returns its new id. On a duplicate batch or any error it shows the message and returns
        /// 0, which the caller treats as failure.
        /// </summary>
        public long GuardarHeader(Models.Pallet_Header _Header)
        {
            MerchantBLLWPF.Modelos.clsConexion conexion = new MerchantBLLWPF.Modelos.clsConexion();            

            long id = 0;
            DataTable dt = new DataTable();
            string mnj = "";
            try
            {
                

                //Validar que no exista ya el batch
                dt = piasPiras.ValidaBatch(_Header.Batch);
                if (dt.Rows.Count > 0)
                {
                    mnj = "Ya existe información almacenada con el batch: " + _Header.Batch + " ,verifique.";
                    throw new Exception(mnj);
                }

                id = piasPiras.SaveHeader(_Header);

                
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
                return 0;
            }


            return id;
        }

        private void lnkBorrar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)

        {
            try
            {
                if (dgvControlPiasPiras.Rows.Count > 0)
                {
                    // Removes the row holding the current cell, then refreshes the total. An empty
                    // grid instead puts a message in ErrorLbl.
                    int filaSelect = this.dgvControlPiasPiras.CurrentRow.Index;
                    this.dgvControlPiasPiras.Rows.Remove(this.dgvControlPiasPiras.Rows[filaSelect]);
                    _getTotalShipmentManifest();
                }
                else
                {
                    ErrorLbl.Visible = true; throw new Exception("No hay información.");
                }
            }
            catch (Exception ex)
            {
                ErrorLbl.Text = ex.Message;
                TrackingNumberTXT.Text = string.Empty;
                TrackingNumberTXT.Focus();
            }
        }

        /// <summary>
        /// Builds a PDF from the grid with Date, Entrega_FENVEVIA, CostoUnitario and CostoTotal
        /// left out. It takes those columns out of the grid itself while the table is built, so it
        /// first saves every column and cell value. The finally block then puts the columns back at
        /// their old positions and rewrites the row values, even if writing the file fails.
        /// </summary>
        public void ExportPDF1(string batch, DataGridView dgw, string namerecibe, string tipopallet)
        {
            DataGridViewColumn[] columnas = dgw.Columns.Cast<DataGridViewColumn>().ToArray();
            object[][] valores = dgw.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray()).ToArray();
            dgw.Columns.Remove("Date");
            dgw.Columns.Remove("Entrega_FENVEVIA");
            dgw.Columns.Remove("CostoUnitario");
            dgw.Columns.Remove("CostoTotal");

            BaseFont customfont = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1250, BaseFont.EMBEDDED);
            // Created after the four removals, so the table has as many columns as remain:
            // CodeBar, SKU, seller_sku, Proveedor, Cantidad and item.
            iTextSharp.text.pdf.PdfPTable pdfTable = new PdfPTable(dgw.ColumnCount);

            pdfTable.DefaultCell.Padding = 3;
            pdfTable.WidthPercentage = 100;
            pdfTable.HorizontalAlignment = Element.ALIGN_LEFT;
            pdfTable.DefaultCell.BorderWidth = 1;

            iTextSharp.text.Font _standardFont = FontFactory.GetFont("Arial", 10);
            iTextSharp.text.Font _standardFont1 = FontFactory.GetFont("Arial", 8);

            foreach (DataGridViewColumn column in dgw.Columns)
            {
                PdfPCell cell = new PdfPCell(new Phrase(column.HeaderText, _standardFont));
                cell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                pdfTable.AddCell(cell);
            }

            foreach (DataGridViewRow row in dgw.Rows)
            {
                foreach (DataGridViewCell cell1 in row.Cells)
                {
                    try
                    {
                        // A cell whose value cannot be turned into text adds nothing to the table.
                        pdfTable.AddCell(new Phrase(cell1.Value.ToString(), _standardFont1));
                    }
                    catch { }
                }
            }

            string pathpdf = @"C:\MerchantExport\";
            try
            {
                if (!Directory.Exists(pathpdf))
                {
                    Directory.CreateDirectory(pathpdf);
                }

                // The file goes to C:\MerchantExport\ as type_id.pdf, for example PIA_57.pdf;
                // FileMode.Create overwrites an existing file with the same name.
                using (FileStream stream = new FileStream(pathpdf + tipopallet + "_" + batch + ".pdf", FileMode.Create))
                {

                    // Landscape Letter page, with margins in points in the order left 30, right
                    // 20, top 50, bottom 40.
                    Document pdfDoc = new Document(PageSize.Letter.Rotate(), 30f, 20f, 50f, 40f);
                    PdfWriter writer = PdfWriter.GetInstance(pdfDoc, stream);
                    // The page event is attached before Open, so every page gets the header and
                    // footer built from the id, the sender, the receiver and the type.
                    writer.PageEvent = new Clases.HeaderFoter(batch, this.UserName, namerecibe, tipopallet);

                    pdfDoc.Open();
                
                    pdfDoc.Add(pdfTable);

                    pdfDoc.Close();
                    stream.Close();
                }
            }
            finally
            {
                // Columns are reinserted at their old indices in ascending order, so each one
                // lands where it was before the removals.
                for (int i = 0; i < columnas.Length; i++) if (!dgw.Columns.Contains(columnas[i])) dgw.Columns.Insert(i, columnas[i]);
                for (int i = 0; i < valores.Length; i++) dgw.Rows[i].SetValues(valores[i]);
            }
            // Opens the export folder in the shell; this runs only when no exception left the try
            // block.
            Process.Start(@"C:\MerchantExport");
        }

        /// <summary>
        /// Resets the form for a new pallet: clears the grid and total, puts both lists back on
        /// index 0, and makes a new batch code the same way Load does. Unchecking both boxes
        /// re-enables them through their CheckedChanged handlers.
        /// </summary>
        private void lnkLimpiar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.TrackingNumberTXT.Text = "";
            cmbUsers.SelectedIndex = 0;
            WarehouseIdCB.SelectedIndex = 0;
            dgvControlPiasPiras.Rows.Clear();
            int total = 0;
            TotalCountTXT.Text = total.ToString();
            int a = 0;
            Random ran = new Random();
            a = ran.Next(10000, 99999);
            txtbatchControl.Text = a.ToString() + DateTime.Now.ToString("yyyyMMdd");
            pallet = txtbatchControl.Text;
            batch = txtbatchControl.Text;

            ChkPIA.Checked = false;
            ChkPIRA.Checked = false;
        }






    }
}
