/*
 * Builds a scrap list from scanned barcodes or from a SKU search, keeps quantities and costs in
 * the dgvScrap grid, then saves the list as one pallet header with one detail per row and exports
 * a PDF. A scan ends on Enter in TrackingNumberTXT. If that barcode is already in the grid, its
 * quantity goes up; if not, agregarfila looks up the product through piasPiras and adds a row.
 * BuscarSku does the same for SKU or seller SKU text, using scrap.BuscarInfo. Saving runs
 * GuardarDetail, which checks quantities, calls GuardarHeader, saves each row and then exports.
 * The pallet_Detail, var_codebar and fecha fields are shared scratch state between these steps.
 */
using MerchantBLLWinForm.AccessData;
using MerchantBLLWinForm.Clases;
using MerchantBLLWinForm.Models;
using MerchantBLLWPF.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using MerchantBLLWinForm.Properties;

namespace MerchantBLLWinForm
{
    public partial class Scrap : Telerik.WinControls.UI.RadForm
    {

        /// <summary>
        /// Data access used here for the SKU or seller SKU search (BuscarInfo) and for exporting
        /// the saved grid to PDF (ExportPDF1).
        /// </summary>
        private AD_Scrap scrap = new AD_Scrap();

        #region Variables
        private DialogResult result;
        public string UserId;
        public string UserName;
        private MessageBoxButtons buttons = MessageBoxButtons.YesNo;
        private string message = "Debe seleccionar el tipo de pallet a escanear.";
        private string caption = "Advertencia";
        /// <summary>
        /// Time of the current scan as text, set by the key handler just before agregarfila, which
        /// writes it into the Fecha column of the new row.
        /// </summary>
        private string fecha = "";
        public string qty = "";
        public string pallet = string.Empty;
        public string recibio = "";
        /// <summary>
        /// Filled in by GuardarDetail right before GuardarHeader is called; its Batch also names
        /// the exported PDF.
        /// </summary>
        private Pallet_Header pallet_Header = new Pallet_Header();
        /// <summary>
        /// One shared instance. Product lookups in agregarfila and BuscarSku overwrite its fields,
        /// and GuardarDetail refills it for each grid row before sending it to SaveDetail, so its
        /// contents only describe the most recent step.
        /// </summary>
        private Pallet_Detail pallet_Detail = new Pallet_Detail();
        private AD_ListadoPallets listadoPallets = new AD_ListadoPallets();
        /// <summary>
        /// Data access for the barcode product lookup, the duplicate batch check and saving the
        /// header and its details.
        /// </summary>
        private AD_ControlPiasPiras piasPiras = new AD_ControlPiasPiras();
        /// <summary>
        /// Barcode of the current scan. It must be set before agregarfila runs, because agregarfila
        /// looks it up and writes it into the new row.
        /// </summary>
        private string var_codebar;
        /// <summary>
        /// The ten cell values of the row being added, in the same order as the grid columns: date,
        /// barcode, SKU, seller SKU, supplier, quantity, unit cost, total cost, delivering user,
        /// item.
        /// </summary>
        public string[] row;
        public string batch = string.Empty;
        private int idcosto;
        /// <summary>
        /// Result of the latest product lookup, replaced by each call to agregarfila or BuscarSku.
        /// </summary>
        private DataTable dtProduct = new DataTable();
        public DataSet ds_userinfo;
        #endregion

        #region Forms
        public Scrap()
        {
            InitializeComponent();
        }
        #endregion
        #region CatalogForms

        /// <summary>
        /// Sets up a read-only batch code, puts focus on the scan box and loads the suggestions for
        /// the search box. Any exception is shown in a message box, and the form stays open.
        /// </summary>
        private void Scrap_Load(object sender, EventArgs e)
        {
            try
            {
                txtbatchControl.Enabled = false;

                int valor = 0;
                Random rand = new Random();
                // Random.Next excludes its upper bound, so the value is always 10000 to 99998.
                // That is always five digits, and with the eight-digit yyyyMMdd date the batch
                // code is always 13 characters long.
                valor = rand.Next(10000,99999);
                txtbatchControl.Text = valor.ToString() + DateTime.Now.ToString("yyyyMMdd");
                TrackingNumberTXT.Focus();

                txtBuscar.AutoCompleteCustomSource = GeneradorCodigoBarras.Autocomplete();
                txtBuscar.AutoCompleteMode = AutoCompleteMode.Suggest;
                txtBuscar.AutoCompleteSource = AutoCompleteSource.CustomSource;
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, caption);
            }

        }
        

        /// <summary>
        /// Acts only when Enter is pressed; every other key just types into the box. Text matching
        /// the filter words is dropped silently. An empty box gets a warning. A barcode already in
        /// the grid gets its quantity increased, and a new one is added through agregarfila.
        /// </summary>
        private void TrackingNumberTXT_KeyPress(object sender, KeyPressEventArgs e)
        {
            RadMessageBox.ShowInTaskbar = true;
            Microsoft.VisualBasic.Devices.Audio metodo = new Microsoft.VisualBasic.Devices.Audio();
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    
                    // Text that contains any of these six words, in any letter case, is cleared
                    // and ignored with no message. This check runs before the empty-text check.
                    if ((TrackingNumberTXT.Text.IndexOf("Peso", StringComparison.CurrentCultureIgnoreCase) >= 0) || (TrackingNumberTXT.Text.IndexOf("Zona", StringComparison.CurrentCultureIgnoreCase) >= 0) ||
                        (TrackingNumberTXT.Text.IndexOf("Servicio", StringComparison.CurrentCultureIgnoreCase) >= 0) || (TrackingNumberTXT.Text.IndexOf("Municipio", StringComparison.CurrentCultureIgnoreCase) >= 0) ||
                        (TrackingNumberTXT.Text.IndexOf("Estado", StringComparison.CurrentCultureIgnoreCase) >= 0) || (TrackingNumberTXT.Text.IndexOf("Entrega", StringComparison.CurrentCultureIgnoreCase) >= 0))
                    {
                        TrackingNumberTXT.Text = string.Empty;
                        return;
                    }

                    ErrorLbl.Text = string.Empty;

                    if (TrackingNumberTXT.Text == "")
                    {
                        RadMessageBox.Show("escanee o digite un código.", caption);
                        TrackingNumberTXT.Text = "";
                        return;
                    }

                    var_codebar = TrackingNumberTXT.Text;

                    // Recorded at scan time but used only when a new row is added; increasing an
                    // existing row keeps that row's original date.
                    fecha = Convert.ToString(DateTime.Now);

                    // An empty grid goes straight to agregarfila, because there is nothing to
                    // match against.
                    if (dgvScrap.Rows.Count > 0)
                    {
                        // An exact, case-sensitive comparison against the CodeBar cell of every
                        // row. Only the count decides which branch runs.
                        var v = from row in dgvScrap.Rows.Cast<DataGridViewRow>()
                                where row.Cells["CodeBar"].Value.ToString() == var_codebar
                                select row;

                        int contador = v.Count();
                        //valida si existe o no
                        if (contador != 0)
                        {
                            // Every row whose barcode matches gets incremented. Quantity is read,
                            // raised by one and stored back as text, and CostoTotal is recomputed
                            // as quantity times unit cost: a quantity of 2 with a unit cost of
                            // 15.5 becomes 3 and 46.5.
                            foreach (DataGridViewRow row in dgvScrap.Rows)
                            {
                                int valor = 0;
                                // and compute the total for each row
                                double resul = Convert.ToDouble(row.Cells["CostoUnitario"].Value.ToString());
                                // obtiene el valor de la tabla
                                string strValor = row.Cells["CodeBar"].Value.ToString();
                                if (strValor == var_codebar)
                                {
                                    valor = Convert.ToInt32(row.Cells["Cantidad"].Value);
                                    valor++;
                                    row.Cells["Cantidad"].Value = valor.ToString();
                                    row.Cells["CostoTotal"].Value = (valor * resul);
                                    _getTotalShipmentManifest();
                                    TrackingNumberTXT.Text = "";
                                    TrackingNumberTXT.Focus();
                                }
                            }
                        }
                        else
                        {//si no existe el codebar ingresado, lo ingresa a la tabla
                            // agregarfila throws when the barcode has no product; the catch below
                            // shows that message and clears the box.
                            agregarfila();
                        }
                    }
                    else
                    {//si no existe el codebar ingresado, lo ingresa a la tabla
                        agregarfila();
                    }
                }
            }
            catch (Exception ex)
            {
                // Lookup and number-parsing failures end up here. The box is cleared and focused
                // again, so the next scan starts from empty text.
                RadMessageBox.Show(ex.Message, caption);
                TrackingNumberTXT.Text = string.Empty;
                TrackingNumberTXT.Focus();
            }
        }



        /// <summary>
        /// Returns the new header id from SaveHeader, or 0 when the batch already exists or when
        /// any call fails. A message is shown in either failure case, and callers read 0 as not
        /// saved.
        /// </summary>
        public long GuardarHeader(Pallet_Header _Header)
        {
            clsConexion clsConx = new clsConexion();
            long result = 0;
            DataTable dt = new DataTable();
            string message = "";

            try
            {
                // Any row returned for this batch counts as a duplicate. After a successful save,
                // the same batch can only be saved again after Limpiar makes a new code.
                dt = piasPiras.ValidaBatch(_Header.Batch);
                

                if (dt.Rows.Count > 0)
                {
                    message = "Ya existe información almacenada con el batch: " + _Header.Batch + " ,verifique.";
                    // Thrown so that the duplicate case uses the same catch path: show the message
                    // and return 0.
                    throw new Exception(message);
                }
                else
                {
                    result = piasPiras.SaveHeader(_Header);
                }

            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message);
                return 0;
            }
            return result;
        }

        /// <summary>
        /// Saves the whole grid. It returns an empty string on success or when a quantity check
        /// fails, the empty-grid message when there are no rows, and the text returned by
        /// SaveDetail when a detail save fails. All errors are shown in a message box.
        /// </summary>
        public string GuardarDetail(Pallet_Detail _Detail)
        {
            ModelWarehouse Model = new ModelWarehouse();
            clsConexion clsConx = new clsConexion();
            string sResult = "";
            DataSet ds_detalle = new DataSet();
            DataTable detalle = new DataTable("Detalle");
            detalle.Columns.Add("Fecha");
            detalle.Columns.Add("CodeBar");
            detalle.Columns.Add("SKU");
            detalle.Columns.Add("seller_sku");
            detalle.Columns.Add("Proveedor");
            detalle.Columns.Add("Cantidad");
            detalle.Columns.Add("CostoUnitario");
            detalle.Columns.Add("CostoTotal");
            detalle.Columns.Add("item");
            ds_detalle.Tables.Add(detalle);
            string recibe = string.Empty;


            try
            {
                if (dgvScrap.Rows.Count > 0)
                {
                    pallet_Header.Fecha_Recepcion = Convert.ToString(DateTime.Now);
                    pallet_Header.Batch = txtbatchControl.Text;
                    // Fixed values written with every save from this form, along with the current
                    // batch code and the user id parsed from UserId.
                    pallet_Header.IdPalletType = 4;
                    pallet_Header.warehouse_id = 34;
                    pallet_Header.userId_Entrega = Convert.ToInt32(UserId);
                    

                    // A first pass checks every quantity before anything is written, so a blank or
                    // "0" quantity on any row stops the save before a header exists. The check
                    // compares text, so only those two exact values are rejected.
                    foreach (DataGridViewRow row in dgvScrap.Rows)
                    {
                        pallet_Detail.Codebar = Convert.ToString(row.Cells["CodeBar"].Value);
                        pallet_Detail.Cantidad = row.Cells["Cantidad"].Value.ToString();

                        if(pallet_Detail.Cantidad == "" || pallet_Detail.Cantidad == "0")
                        {
                            throw new Exception("El campo cantidad del código " + pallet_Detail.Codebar + " no puede ser 0.");
                        }
                    }

                    // The header is saved only after all quantities pass, and its id links each
                    // detail row that follows.
                    pallet_Detail.IdPalletHeader = GuardarHeader(pallet_Header);

                    // When GuardarHeader returns 0, it has already shown why, and no detail is
                    // saved.
                    if (pallet_Detail.IdPalletHeader > 0)
                    {
                       
                        // A second pass copies each row into the shared pallet_Detail. CostoTotal
                        // is recomputed from quantity and unit cost instead of read from the grid:
                        // 3 units at 12.5 give 37.5.
                        foreach (DataGridViewRow row in dgvScrap.Rows)
                        {
                            pallet_Detail.Codebar = Convert.ToString(row.Cells["CodeBar"].Value);
                            pallet_Detail.Sku = row.Cells["SKU"].Value.ToString();
                            pallet_Detail.Seller_sku = row.Cells["seller_sku"].Value.ToString();
                            pallet_Detail.Proveedor = row.Cells["Proveedor"].Value.ToString();
                            pallet_Detail.Cantidad = row.Cells["Cantidad"].Value.ToString();
                            pallet_Detail.CostoUnitario = Convert.ToDouble(row.Cells["CostoUnitario"].Value.ToString());
                            pallet_Detail.CostoTotal = Convert.ToInt32(pallet_Detail.Cantidad) * pallet_Detail.CostoUnitario;
                            pallet_Detail.Item = row.Cells["item"].Value.ToString();

                            sResult = piasPiras.SaveDetail(pallet_Detail);
                            // The loop stops at the first non-empty result from SaveDetail. Rows
                            // sent before that point are not revisited by this method.
                            if (sResult != "") throw new Exception(sResult);
                            DataRow dr = detalle.NewRow();
                            dr["Fecha"] = DateTime.Now;
                            dr["CodeBar"] = pallet_Detail.Codebar;
                            dr["SKU"] = pallet_Detail.Sku;
                            dr["seller_sku"] = pallet_Detail.Seller_sku;
                            dr["Proveedor"] = pallet_Detail.Proveedor;
                            dr["Cantidad"] = pallet_Detail.Cantidad;
                            dr["CostoUnitario"] = pallet_Detail.CostoUnitario;
                            dr["CostoTotal"] = pallet_Detail.CostoTotal;
                            dr["item"] = pallet_Detail.Item;
                            ds_detalle.Tables["Detalle"].Rows.Add(dr);

                        }

                        RadMessageBox.Show("La información se guardo correctammente.", "Información", MessageBoxButtons.OK);
                        // The export reads the grid directly, so it shows the rows as they are at
                        // the moment of saving.
                        scrap.ExportPDF1(pallet_Header.Batch, UserName, dgvScrap, pallet_Header.UserName_Recibe, "Scrap");
                    }
                }
                else
                {
                    sResult = "Aún no hay datos para procesar.";
                    throw new Exception(sResult);
                }

            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
            }
            return sResult;
        }


        /// <summary>
        /// Requires var_codebar and fecha to be set by the caller. It throws when the lookup
        /// returns no rows, and the caller catches that. When several rows come back, each one
        /// overwrites pallet_Detail, so the last row's values are used.
        /// </summary>
        public void agregarfila()
        {
            dtProduct = piasPiras.GetInfoProduct(var_codebar);

            if (dtProduct != null && dtProduct.Rows.Count > 0)
            {
                foreach (DataRow row in dtProduct.Rows)
                {
                    pallet_Detail.Sku = row["sku"].ToString();
                    pallet_Detail.Seller_sku = row["seller_sku"].ToString();
                    pallet_Detail.Proveedor = row["proveedor"].ToString();
                    pallet_Detail.Item = row["item"].ToString();
                    idcosto = Convert.ToInt32(row["idCosto"].ToString());
                    //validacion por si el no tiene costo unitario ultimo ,por que no ha sido agregado
                    if (row["UltimoCostoAgregado"] == DBNull.Value)
                    {
                        pallet_Detail.CostoUnitario = 0;
                    }
                    else
                    {
                        pallet_Detail.CostoUnitario = Convert.ToDouble(row["UltimoCostoAgregado"].ToString());
                    }

                }

            }
            else
            {
                throw new Exception("No se encontró información para ese codigo de barras, verifique");
            }

            // A new row starts at quantity "1", so its total cost equals the unit cost. The
            // delivery column gets the logged-in UserName.
            row = new string[] { fecha, var_codebar, pallet_Detail.Sku, pallet_Detail.Seller_sku, pallet_Detail.Proveedor, "1", pallet_Detail.CostoUnitario.ToString(), pallet_Detail.CostoUnitario.ToString(), UserName, pallet_Detail.Item };
            dgvScrap.Rows.Add(row);
            //aqui realiza el conteo total
            _getTotalShipmentManifest();
            TrackingNumberTXT.Text = "";
            TrackingNumberTXT.Focus();
        }

        /// <summary>
        /// Adds up Cantidad over all rows and skips blank cells, so the total is the number of
        /// units, not the number of rows. N0 adds group separators for the current culture, for
        /// example 1234 becomes "1,234" in some cultures.
        /// </summary>
        private void _getTotalShipmentManifest()
        {
            int i = 0;
            foreach (DataGridViewRow r in dgvScrap.Rows)
            {
                if (r.Cells["Cantidad"].Value.ToString() != "")
                    i += Convert.ToInt32(r.Cells["Cantidad"].Value.ToString());
                else
                    continue;
            }
            TotalCountTXT.Text = i.ToString("N0");
        }

        /// <summary>
        /// The trimmed search text is compared with both the SKU and the seller SKU columns.
        /// Matching rows are incremented; when nothing matches, a new row is added from the search
        /// result, with the barcode taken from that result. No result at all throws, and the
        /// message is shown below.
        /// </summary>
        public void BuscarSku()
        {
            string sku = string.Empty;
            string sellerSku = string.Empty;
            try
            {
                #region "Busca el código por SKU"
                dtProduct = scrap.BuscarInfo(txtBuscar.Text.Trim());

                if (dtProduct != null && dtProduct.Rows.Count > 0)
                {
                    //validacion para ver si existe o no
                    if (dgvScrap.Rows.Count > 0)
                    {
                        // Two separate counts, one per column. A match in either one sends every
                        // matching row to the increment path.
                        var verificaCodigoSku = from row in dgvScrap.Rows.Cast<DataGridViewRow>()
                                                where row.Cells["SKU"].Value.ToString() == txtBuscar.Text.Trim()
                                                select row;

                        var verificaCodigoSellerSku = from row in dgvScrap.Rows.Cast<DataGridViewRow>()
                                                      where row.Cells["Seller_SKU"].Value.ToString() == txtBuscar.Text.Trim()
                                                      select row;

                        int contadorColumna = verificaCodigoSku.Count();
                        int contadorColumna2 = verificaCodigoSellerSku.Count();

                        //valida si existe o no
                        if (contadorColumna != 0 || contadorColumna2 != 0)
                        {
                            foreach (DataGridViewRow row in dgvScrap.Rows)
                            {
                                int valor = 0;
                                // and compute the total for each row
                                double resul = Convert.ToDouble(row.Cells["CostoUnitario"].Value.ToString());
                                // obtiene el valor de la tabla
                                string strValor = row.Cells["CodeBar"].Value.ToString();
                                sku = row.Cells["SKU"].Value.ToString();
                                sellerSku = row.Cells["Seller_SKU"].Value.ToString();
                                // A row that matches on both SKU and seller SKU still goes up by
                                // only one.
                                if (sku == txtBuscar.Text.Trim() || sellerSku == txtBuscar.Text.Trim())
                                {
                                    valor = Convert.ToInt32(row.Cells["Cantidad"].Value);
                                    valor++;
                                    row.Cells["Cantidad"].Value = valor.ToString();
                                    row.Cells["CostoTotal"].Value = (valor * resul);
                                    _getTotalShipmentManifest();
                                    txtBuscar.Text = "";
                                    TrackingNumberTXT.Focus();
                                }
                            }
                        }
                        else
                        {//si no existe lo agrega a la tabla
                            // As in agregarfila, the last returned row sets the values of the
                            // single row that is added.
                            foreach (DataRow dr in dtProduct.Rows)
                            {
                                pallet_Detail.Codebar = dr["codebar"].ToString();
                                pallet_Detail.Sku = dr["sku"].ToString();
                                pallet_Detail.Seller_sku = dr["seller_sku"].ToString();
                                pallet_Detail.Proveedor = dr["proveedor"].ToString();
                                pallet_Detail.Item = dr["item"].ToString();
                                idcosto = Convert.ToInt32(dr["idCosto"].ToString());
                                //validacion por si el no tiene costo unitario ultimo ,por que no ha sido agregado
                                if (dr["UltimoCostoAgregado"] == DBNull.Value)
                                {
                                    pallet_Detail.CostoUnitario = 0;
                                }
                                else
                                {
                                    pallet_Detail.CostoUnitario = Convert.ToDouble(dr["UltimoCostoAgregado"].ToString());
                                }
                            }
                            // This local fecha hides the field, so the new row is stamped with the
                            // time of the search and not the time of the last scan.
                            DateTime fecha = DateTime.Now;
                            row = new string[] { fecha.ToString(), pallet_Detail.Codebar, pallet_Detail.Sku, pallet_Detail.Seller_sku, pallet_Detail.Proveedor, "1", pallet_Detail.CostoUnitario.ToString(), pallet_Detail.CostoUnitario.ToString(), UserName, pallet_Detail.Item };
                            dgvScrap.Rows.Add(row);
                        }
                    }
                    else
                    {
                        //es por si no encuentra nada en la tabla lo agrega
                        foreach (DataRow dr in dtProduct.Rows)
                        {
                            pallet_Detail.Codebar = dr["codebar"].ToString();
                            pallet_Detail.Sku = dr["sku"].ToString();
                            pallet_Detail.Seller_sku = dr["seller_sku"].ToString();
                            pallet_Detail.Proveedor = dr["proveedor"].ToString();
                            pallet_Detail.Item = dr["item"].ToString();
                            idcosto = Convert.ToInt32(dr["idCosto"].ToString());
                            //validacion por si el no tiene costo unitario ultimo ,por que no ha sido agregado
                            if (dr["UltimoCostoAgregado"] == DBNull.Value)
                            {
                                pallet_Detail.CostoUnitario = 0;
                            }
                            else
                            {
                                pallet_Detail.CostoUnitario = Convert.ToDouble(dr["UltimoCostoAgregado"].ToString());
                            }
                        }
                        DateTime fecha = DateTime.Now;
                        row = new string[] { fecha.ToString(), pallet_Detail.Codebar, pallet_Detail.Sku, pallet_Detail.Seller_sku, pallet_Detail.Proveedor, "1", pallet_Detail.CostoUnitario.ToString(), pallet_Detail.CostoUnitario.ToString(), UserName, pallet_Detail.Item };
                        dgvScrap.Rows.Add(row);
                    }
                }
                else
                {
                    throw new Exception("No se encontró información, verifique");
                }
                #endregion
                // Runs again after each successful branch, so the total, the cleared search box
                // and the focus are right even after adding a row.
                _getTotalShipmentManifest();
                txtBuscar.Text = "";
                TrackingNumberTXT.Focus();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Handler for the image button next to the search box; it runs the SKU search.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            BuscarSku();
        }

        private void BtnGuardarPallet_Click(object sender, EventArgs e)
        {
            // The return value is not read here; GuardarDetail has already shown any message.
            GuardarDetail(pallet_Detail);
        }

        /// <summary>
        /// Clears the grid and the count and makes a new batch code, so the next save does not fail
        /// the duplicate batch check. The search box is left as it is.
        /// </summary>
        private void lnkLimpiar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TrackingNumberTXT.Text = "";
            dgvScrap.Rows.Clear();
            int valor = 0;
            TotalCountTXT.Text = valor.ToString();
            int valorLimpiar = 0;
            Random rand = new Random();
            valorLimpiar = rand.Next(10000,99999);
            txtbatchControl.Text = valorLimpiar.ToString() + DateTime.Now.ToString("yyyyMMdd");
        }

        /// <summary>
        /// Removes the row that has the current cell and then recomputes the total. On an empty
        /// grid, the message is written into ErrorLbl and no message box appears.
        /// </summary>
        private void lnkBorrar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (!(dgvScrap.Rows.Count > 0))
                {
                    ErrorLbl.Visible = true;
                    throw new Exception("No hay información.");
                }
                else
                {
                    int rowToDelete = dgvScrap.CurrentRow.Index;
                    dgvScrap.Rows.Remove(dgvScrap.Rows[rowToDelete]);
                    _getTotalShipmentManifest();
                }
            }
            catch (Exception ex)
            {
                ErrorLbl.Text = ex.Message;
                TrackingNumberTXT.Text = string.Empty;
                TrackingNumberTXT.Focus();
            }
        }
        #endregion
    }
}
