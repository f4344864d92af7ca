using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace MerchantBLLWinForm
{
    /// <summary>
    /// Everything runs on the UI thread except bwConsulta_DoWork, which touches controls only
    /// through Invoke.
    /// </summary>
    public class ListadoDevoluciones : Telerik.WinControls.UI.RadForm
    {

        private DataTable dtEstatus;
        private DataTable dtMotivo;
        /// <summary>
        /// Written by bwConsulta_DoWork on the worker thread and read by
        /// bwConsulta_RunWorkerCompleted on the UI thread. It holds the last completed query and is
        /// the grid's DataSource after a successful search.
        /// </summary>
        private DataTable ds_orderlist;

        internal System.Windows.Forms.GroupBox GroupBox3;
        internal Telerik.WinControls.UI.RadDateTimePicker dtFin;
        internal Telerik.WinControls.UI.RadLabel Label7;
        internal Telerik.WinControls.UI.RadDateTimePicker dtInicio;
        internal Telerik.WinControls.UI.RadListControl lstMotivo;
        internal Telerik.WinControls.UI.RadListControl lstEstatus;
        internal Telerik.WinControls.UI.RadListControl lstCliente;
        internal Telerik.WinControls.UI.RadListControl lstProveedor;
        internal Telerik.WinControls.UI.RadLabel Label6;
        internal Telerik.WinControls.UI.RadLabel Label4;
        internal Telerik.WinControls.UI.RadLabel Label1;
        internal Telerik.WinControls.UI.RadTextBox SearchTxt;
        internal Telerik.WinControls.UI.RadButton cmdBuscar;
        internal Telerik.WinControls.UI.RadLabel Label2;
        internal Telerik.WinControls.UI.RadLabel Label3;
        internal Telerik.WinControls.UI.RadButton cmdAplicar;
        internal System.Windows.Forms.GroupBox grpDevoluciones;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.GroupBox GroupBox5;
        /// <summary>
        /// The item texts set in InitializeComponent ("Cancelar", "Recibir", "Ingresar a
        /// inventario") are what cmdAplicar_Click compares against to pick its branch.
        /// </summary>
        internal Telerik.WinControls.UI.RadDropDownList cmbAccion;
        private Telerik.WinControls.UI.RadCheckBox chkFecha;
        internal Telerik.WinControls.UI.RadButton cmdAgregar;
        private Telerik.WinControls.UI.RadWaitingBar wbEspera;
        private System.ComponentModel.BackgroundWorker bwConsulta;
        private Telerik.WinControls.UI.RadGridView gridDevoluciones;
        private Telerik.WinControls.UI.DotsRingWaitingBarIndicatorElement dotsRingWaitingBarIndicatorElement1;
        internal Telerik.WinControls.UI.RadButton radbtnListDev;

        /// <summary>
        /// Stamped on every return_tracking and stock_move row this form writes, and passed on to
        /// Devolucion. It stays 0 unless the caller sets it before showing the form.
        /// </summary>
        public int User_ID { get; set; }

        private System.ComponentModel.IContainer components = null;

        public ListadoDevoluciones()
        {
            Syncfusion.Licensing.SyncfusionLicenseProvider.RegisterLicense("SYNCFUSION_LICENSE_KEY");
            InitializeComponent();
        }

        /// <summary>
        /// Single entry point for refreshing the list, also used after Aplicar, after either
        /// Devolucion dialog and on Enter in SearchTxt. GroupBox1 holds both the search and the
        /// action groups, so disabling it blocks a second search or action while the worker runs.
        /// RunWorkerAsync throws InvalidOperationException if bwConsulta is still busy.
        /// </summary>
        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            GroupBox1.Enabled = false;
            wbEspera.StartWaiting();
            wbEspera.Visible = true;
            gridDevoluciones.Visible = false;

            bwConsulta.RunWorkerAsync();
        }

        /// <summary>
        /// Errors at any step are thrown as exceptions whose message becomes the error box text.
        /// The catch and finally blocks restore the waiting bar and GroupBox1 unless a new search
        /// has taken over.
        /// </summary>
        private void cmdAplicar_Click(object sender, EventArgs e)
        {
            RadMessageBox.ShowInTaskbar = true;

            try
            {

                wbEspera.Visible = true;
                GroupBox1.Enabled = false;

                // SelectedIndex is -1 when no action is chosen, and the check runs before the
                // confirmation box appears.
                if (cmbAccion.SelectedIndex < 0) throw new Exception("No ha seleccionado ninguna accion.");

                // Answering No skips the whole block, so nothing is written; finally then
                // re-enables the controls because no worker was started.
                if (RadMessageBox.Show("Esta a punto de hacer un cambio masivo en Merchant, ¿Desea continuar?", "Realizar cambio masivo", MessageBoxButtons.YesNo, RadMessageIcon.Question) == DialogResult.Yes)
                {

                    MerchantBLLWPF.Modelos.clsConexion conn = new MerchantBLLWPF.Modelos.clsConexion();

                    // Any text other than Cancelar or Recibir falls through to the inventory
                    // branch, which matches the third designer item.
                    if (string.Compare(cmbAccion.Text, "Cancelar", StringComparison.CurrentCultureIgnoreCase) == 0) // Cancelar
                    {

                        // One reason is asked for once and stored on every checked return.
                        // InputBox returns an empty string when the dialog is cancelled, so Cancel
                        // and a blank answer both stop the action here, before any row is touched.
                        string resp = Microsoft.VisualBasic.Interaction.InputBox("Ingrese el motivo de cancelacion. Para todos los pedidos seleccionados", "Motivo cancelacion");

                        if (resp.Trim().Length == 0) throw new Exception("No ingreso ningun motivo de cancelacion.");

                        // Only rows whose chk cell is non-null and true are processed. Each return
                        // is written as soon as it is reached, so an exception stops the loop with
                        // the earlier checked returns already cancelled.
                        foreach (GridViewRowInfo row in gridDevoluciones.Rows)
                        {
                            if (row.Cells["chk"].Value != null && (bool)row.Cells["chk"].Value)
                            {
                                // The cell value goes through its string form; a value that is not
                                // an integer raises FormatException, which the outer catch
                                // reports.
                                int return_id = int.Parse(row.Cells["id_return"].Value.ToString());
                                // The header gets status 6 and the detail rows of the same
                                // id_return get the reason, passed as a parameter.
                                conn.EjecutaConsulta("UPDATE return_header SET status_id=6 WHERE id_return IN (" + return_id.ToString() + ")");
                                conn.EjecutaConsulta("UPDATE return_detail SET cancelled_comments=@cancelled_comments WHERE id_return IN (" + return_id +")", new MySqlConnector.MySqlParameter("@cancelled_comments", resp));

                                // Registrar movimiento
                                InsertReturnTracking(6, return_id, User_ID);

                            }
                        }

                    }
                    else if (string.Compare(cmbAccion.Text, "Recibir", StringComparison.CurrentCultureIgnoreCase) == 0) // Recibir
                    {
                        foreach (GridViewRowInfo row in gridDevoluciones.Rows)
                        {
                            if (row.Cells["chk"].Value != null && (bool)row.Cells["chk"].Value)
                            {
                                int return_id = int.Parse(row.Cells["id_return"].Value.ToString());
                                // Status 2 is the value the inventory branch below requires, so a
                                // return must be received before it can be put into inventory.
                                conn.EjecutaConsulta("UPDATE return_header SET status_id=2 WHERE id_return IN (" + return_id.ToString() + ")");

                                // Registrar movimiento
                                InsertReturnTracking(2, return_id, User_ID);
                            }
                        }
                    }
                    else // Poner en inventario
                    {

                        //Selecciona ubicacion
                        UbicacionesDevolucion frm = new UbicacionesDevolucion();
                        // Modal, so execution waits here until the location form closes; a
                        // Location_ID of 0 afterwards is treated as no selection.
                        frm.ShowDialog();

                        if (frm.Location_ID == 0) throw new Exception("No se selecciono ningun almacen.");

                        int location = frm.Location_ID;
                        int return_id = 0;

                        // Se revisan todas las marcadas antes de tocar ninguna, para no dejar el cambio a medias.
                        foreach (GridViewRowInfo row in gridDevoluciones.Rows)
                        {
                            if (row.Cells["chk"].Value != null && (bool)row.Cells["chk"].Value)
                            {
                                // Kit products are rejected by ValidaKits, which looks the product
                                // up by seller_sku. status_id is read from the bound DataRowView
                                // because it is a query column with no grid column of its own.
                                if (ValidaKits(row.Cells["seller_sku"].Value.ToString()))
                                    throw new Exception("La devoucion " + row.Cells["id_return"].Value + " no se puede procesar, porque es un kit.");
                                if (int.Parse(((DataRowView)row.DataBoundItem)["status_id"].ToString()) != 2)
                                    throw new Exception("La devoucion " + row.Cells["id_return"].Value + " no se puede procesar, porque el estatus de la misma no es Recibido.");
                            }
                        }

                        // The writing pass repeats the kit and status checks for each row before
                        // changing it.
                        foreach (GridViewRowInfo row in gridDevoluciones.Rows)
                        {

                            if (row.Cells["chk"].Value != null && (bool)row.Cells["chk"].Value)
                            {
                                if (ValidaKits(row.Cells["seller_sku"].Value.ToString()))
                                {
                                    throw new Exception("La devoucion " + row.Cells["id_return"].Value + " no se puede procesar, porque es un kit.");
                                }
                                else
                                {
                                    // DataBoundItem is a DataRowView because the grid is bound to
                                    // the DataTable ds_orderlist.
                                    DataRowView dr = (DataRowView)row.DataBoundItem;
                                    return_id = int.Parse(row.Cells["id_return"].Value.ToString());
                                    // Kept as an object and passed straight into the SQL
                                    // parameters, so it is never parsed.
                                    object product_id = row.Cells["product_id"].Value;
                                    int quantity = int.Parse(row.Cells["quantity"].Value.ToString());
                                    string sale_order_id = row.Cells["sale_order_id"].Value.ToString();

                                    if (int.Parse(dr["status_id"].ToString()) != 2) throw new Exception("La devoucion " + return_id.ToString() + " no se puede procesar, porque el estatus de la misma no es Recibido.");

                                    // The chosen location is stored on the return detail before
                                    // the stock is changed, so a later stock failure leaves this
                                    // location already written.
                                    conn.EjecutaConsulta("UPDATE return_detail SET location_id = " + location.ToString() + " WHERE id_return = " + return_id.ToString());

                                    // Adds quantity units of product_id at the chosen location and
                                    // logs a stock move with move type 5, the sale order as
                                    // source, the return id as comment and 18 as source location.
                                    // On failure ProductStockUpdate shows its own error box and
                                    // returns false, and the exception here then produces a second
                                    // box.
                                    if (!ProductStockUpdate(product_id, quantity, 5, sale_order_id, return_id.ToString(), 18, location))
                                        throw new Exception("La devoucion " + return_id.ToString() + " no se pudo ingresar a inventario.");

                                    // Sets the return header to 5 and moves its sale order header
                                    // and detail to status 14.
                                    UpdReturnStatus(5, return_id);

                                    // Registrar movimiento
                                    InsertReturnTracking(5, return_id, User_ID);
                                }
                            }
                        }
                    }

                    // Shown only after the chosen branch finished without an exception.
                    RadMessageBox.ShowInTaskbar = true;
                    RadMessageBox.Show("Los cambios se aplicaron correctamente.", "Cambios aplicados", MessageBoxButtons.OK, RadMessageIcon.Info);

                    // Starts a fresh search, which disables GroupBox1 again. The finally block
                    // sees bwConsulta busy and leaves re-enabling to
                    // bwConsulta_RunWorkerCompleted.
                    cmdBuscar_Click(sender, e);
                }

            }
            catch (Exception ex)
            {
                // Controls are re-enabled here, and finally repeats this only when no search is
                // running.
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                wbEspera.Visible = false;
                GroupBox1.Enabled = true;
            }
            finally
            {
                // Con la nueva busqueda en curso, su fin es el que devuelve los controles.
                if (!bwConsulta.IsBusy)
                {
                    wbEspera.Visible = false;
                    GroupBox1.Enabled = true;
                }
            }
        }


        private void ListadoDevoluciones_Load(object sender, EventArgs e)
        {
            try
            {

                MerchantBLLWPF.Modelos.clsConexion conn = new MerchantBLLWPF.Modelos.clsConexion();
                DataTable dt = conn.TraeDataTable("SELECT 0 AS \'supplier_id\', '--Todos--' AS 'supplier_name' " +
                                                  "UNION " +
                                                  "SELECT supplier_id, supplier_name FROM supplier WHERE active=1 " +
                                                  "ORDER BY supplier_name");
                lstProveedor.DataSource = dt;
                lstProveedor.SelectedIndex = 0;

                dt = conn.TraeDataTable("SELECT 0 AS \'customer_id\', '--Todos--' AS 'customer_name' " +
                                                  "UNION " +
                                                  "SELECT customer_id, customer_name FROM customer WHERE enable=1 AND grouptype=2 " +
                                                  "ORDER BY customer_name");
                lstCliente.DataSource = dt;
                lstCliente.SelectedIndex = 0;

                dtEstatus = conn.TraeDataTable("SELECT 0 AS \'id\', '--Todos--' AS 'return_status_name' " +
                                                  "UNION " +
                                                  "SELECT id, return_status_name FROM return_status " +
                                                  "ORDER BY return_status_name");
                lstEstatus.DataSource = dtEstatus;
                lstEstatus.SelectedIndex = 0;


                dtMotivo = conn.TraeDataTable("SELECT 0 AS \'id\', '--Todos--' AS 'reason_name' " +
                                                  "UNION " +
                                                  "SELECT id, reason_name FROM return_reason " +
                                                  "ORDER BY reason_name");
                lstMotivo.DataSource = dtMotivo;
                lstMotivo.SelectedIndex = 0;

                // These defaults matter only when chkFecha is checked; otherwise DoWork ignores
                // both pickers.
                dtInicio.Value = DateTime.Now;
                dtFin.Value = DateTime.Now.AddDays(1);

            }
            catch (Exception ex)
            {
                // A failure partway leaves the lists bound before it filled and the rest empty.
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Upserts the product's quantity at destination_location_id, then logs the move through
        /// AddStockMove with status 2. Example: 3 units already at the location plus a return of 2
        /// gives 5; with no row yet, a row with 2 is inserted. It returns false only when an
        /// exception reaches its catch, which includes an exception from AddStockMove's balance
        /// query. AddStockMove's own boolean result is not checked.
        /// </summary>
        private bool ProductStockUpdate(object product_id, int quantity, int move_type, object source_id, object comments, int source_location_id, int destination_location_id)
        {

            int status_id = 2;

            try
            {
                MerchantBLLWPF.Modelos.clsConexion conn = new MerchantBLLWPF.Modelos.clsConexion();

                DataTable dt = conn.TraeDataTable("SELECT * FROM product_location WHERE product_id = @product_id AND location_id = @location_id",
                                     new MySqlConnector.MySqlParameter("@product_id", product_id),
                                     new MySqlConnector.MySqlParameter("@location_id", destination_location_id));

                // The existence check and this write are separate statements. The choice between
                // INSERT and UPDATE reflects the table as it was when the SELECT ran.
                conn.EjecutaConsulta(
                    dt.Rows.Count <= 0
                    ? "INSERT INTO product_location (location_id, product_id, quantity, date_creation) VALUES (@location_id, @product_id, @quantity, NOW())"
                    : "UPDATE product_location SET quantity = (quantity + @quantity), date_updated = NOW() WHERE location_id = @location_id AND product_id = @product_id",
                    new MySqlConnector.MySqlParameter("@location_id", destination_location_id),
                    new MySqlConnector.MySqlParameter("@product_id", product_id),
                    new MySqlConnector.MySqlParameter("@quantity", quantity));

                AddStockMove(User_ID, product_id, source_location_id, destination_location_id, status_id, move_type, source_id, quantity, comments);

                return true;

            }
            catch (Exception Ex)
            {
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(Ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);

                return false;
            }
        }

        /// <summary>
        /// Records one stock_move row whose balance is the product's summed quantity over a fixed
        /// set of warehouse types, location types and warehouse ids in mu_v_product_to_location.
        /// Called after the stock write, the balance includes the new units when the destination
        /// falls in that set. The balance query is outside the try, so its errors reach the caller;
        /// insert errors are shown here and turn into false.
        /// </summary>
        private bool AddStockMove(int user_id, object product_id, object source_location_id, object destination_location_id, object status_id, object move_type_id, object source, object quantity, object comments)
        {
            string balance;
            MerchantBLLWPF.Modelos.clsConexion conn = new MerchantBLLWPF.Modelos.clsConexion();
            DataTable dt;

            dt = conn.TraeDataTable(@"SELECT	sum( `pi_x6`.`quantity` )
                                FROM	
                                `mu_v_product_to_location` `pi_x6` 
                                WHERE `pi_x6`.`warehouse_type_id` = 1 
                                AND `pi_x6`.`location_type_id` IN ( 1, 6 ) 
                                AND `pi_x6`.`warehouse_id` IN ( 1, 28, 11 ) 
                                AND `pi_x6`.`product_id` = @product_id",
                                new MySqlConnector.MySqlParameter[] { new MySqlConnector.MySqlParameter("@product_id", product_id) },
                                CommandType.Text);

            // SUM with no GROUP BY always returns exactly one row, so Rows[0] exists even when no
            // location matches. The value is passed on as text in the @balance parameter.
            balance = dt.Rows[0][0].ToString();

            try
            {

                conn.EjecutaConsulta(@"INSERT INTO `stock_move` (`user_id`, `product_id`, `source_location_id`, `destination_location_id`, `status_id`, 
                                                    `move_type_id`, `source`, `quantity`, `balance`, `date_created`, `comments`) VALUES 
                                                    (@user_id, @product_id, @source_location_id, @destination_location_id, @status_id, 
                                                    @move_type_id, @source, @quantity, @balance, NOW(), @comments)",
                                                    new MySqlConnector.MySqlParameter("@user_id", user_id),
                                                    new MySqlConnector.MySqlParameter("@product_id", product_id),
                                                    new MySqlConnector.MySqlParameter("@source_location_id", source_location_id),
                                                    new MySqlConnector.MySqlParameter("@destination_location_id", destination_location_id),
                                                    new MySqlConnector.MySqlParameter("@status_id", status_id),
                                                    new MySqlConnector.MySqlParameter("@move_type_id", move_type_id),
                                                    new MySqlConnector.MySqlParameter("@source", source),
                                                    new MySqlConnector.MySqlParameter("@quantity", quantity),
                                                    new MySqlConnector.MySqlParameter("@balance", balance),
                                                    new MySqlConnector.MySqlParameter("@comments", comments)
                                                    );


                return true;

            }
            catch (Exception Ex)
            {
                RadMessageBox.ShowInTaskbar = true;
                // The stack trace is appended to the message, unlike the other error boxes in this
                // form.
                RadMessageBox.Show(Ex.Message + Environment.NewLine + Ex.StackTrace, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);

                return false;
            }

        }

        /// <summary>
        /// Runs on a worker thread. An exception thrown here, including ones from the Invoke block,
        /// ends the work and arrives in bwConsulta_RunWorkerCompleted as e.Error.
        /// </summary>
        private void bwConsulta_DoWork(object sender, DoWorkEventArgs e)
        {
            string dtFrom = "", dtTo = "", supplier_ids = "", customer_ids = "", status_ids = "", reason_ids = "", buscar = "";
            bool porFecha = false, invertidas = false;

            // Los filtros se leen en el hilo de la pantalla: sus controles no se tocan desde el trabajador.
            Invoke((MethodInvoker)delegate
            {
                // Only the date part goes into the SQL; the time of day on the pickers is dropped
                // here.
                dtFrom = string.Format("{0:yyyy-MM-dd}", dtInicio.Value);
                dtTo = string.Format("{0:yyyy-MM-dd}", dtFin.Value);

                // Builds "id," for each selected item, and Substring removes the trailing comma,
                // so ids 3 and 7 give "3,7". With no item selected the string is empty and
                // Substring(0, -1) throws ArgumentOutOfRangeException, which surfaces as the
                // search error.
                supplier_ids = lstProveedor.SelectedItems.Cast<Telerik.WinControls.UI.RadListDataItem>().Aggregate(string.Empty, (current, item) => current + ((item["supplier_id"])?.ToString() + ","));
                supplier_ids = supplier_ids.Substring(0, supplier_ids.Length - 1);

                customer_ids = lstCliente.SelectedItems.Cast<Telerik.WinControls.UI.RadListDataItem>().Aggregate("", (current, item) => current + ((item["customer_id"])?.ToString() + ","));
                customer_ids = customer_ids.Substring(0, customer_ids.Length - 1);

                status_ids = lstEstatus.SelectedItems.Cast<Telerik.WinControls.UI.RadListDataItem>().Aggregate("", (current, item) => current + ((item["id"])?.ToString() + ","));
                status_ids = status_ids.Substring(0, status_ids.Length - 1);

                reason_ids = lstMotivo.SelectedItems.Cast<Telerik.WinControls.UI.RadListDataItem>().Aggregate("", (current, item) => current + ((item["id"])?.ToString() + ","));
                reason_ids = reason_ids.Substring(0, reason_ids.Length - 1);

                buscar = SearchTxt.Text;

                porFecha = chkFecha.Checked;
                // Compares the full DateTime values, so equal days with a later start time also
                // count as inverted.
                invertidas = dtInicio.Value > dtFin.Value;
            });

            // Besides the grid columns, the select list brings status_id, seller_sku, product_id,
            // quantity and sale_order_id, which the inventory action and the Devolucion form read
            // from the bound row. Usuario is the user of one matching return_manifest row, or ''
            // when none exists.
            string cadena_consulta = "SELECT " +
                                            "H.id_return, H.sale_order_id, H.date_created, H.date_return, H.status_id, HM.batch, H.return_reason_id, " +
                                            "S.return_status_name, R.reason_name, " +
                                            "D.product_id, D.quantity, D.trackingNumber_forward, D.carrierName_return, D.trackingNumber_return, D.comments, " +
                                            "P.seller_sku, P.supplier_id, P.product_name, SU.supplier_name, " +
                                            "SOH.shipping_recipient, SOH.customer_id, C.customer_name, SOH.shipping_city, SOH.shipping_address1, SOH.shipping_address2, SOH.shipping_state, SOH.shipping_neighborhood, SOH.shipping_zipcode, SOH.shipping_phone, SOH.reference_order_number, SOH.shipping_status, SOH.date_add, SOH.sale_order_status_id, SS.status_name, " +
                                            "L.location_name," +
                                            @"
                                            IFNULL((SELECT u.user_name FROM return_manifest M JOIN user u on M.user_id = u.user_id WHERE M.id_return=H.id_return LIMIT 1),'') AS Usuario
                                            ";
            // Inner joins drop returns missing any of the joined rows. The left joins keep returns
            // with no location or manifest, and each extra matching manifest repeats the return's
            // row.
            cadena_consulta = cadena_consulta + " " +
                                        "FROM return_header H " +
                                        "JOIN return_status S ON H.status_id=S.id " +
                                        "JOIN return_reason R ON H.return_reason_id=R.id " +
                                        "JOIN return_detail D ON H.id_return=D.id_return " +
                                        "JOIN product P ON D.product_id=P.product_id " +
                                        "JOIN supplier SU ON P.supplier_id=SU.supplier_id " +
                                        "JOIN sale_order_header SOH ON H.sale_order_id=SOH.sale_order_id " +
                                        "JOIN customer C ON SOH.customer_id=C.customer_id " +
                                        "JOIN sale_order_status SS ON SOH.sale_order_status_id = SS.sale_order_status_id " +
                                        "LEFT JOIN location L ON D.location_id=L.location_id " +Environment.NewLine +
@"left join return_manifest HM on H.id_return=HM.id_return
                                        WHERE 1=1";

            List<MySqlConnector.MySqlParameter> parametros = new List<MySqlConnector.MySqlParameter>();

            // The text is split on commas, and each piece becomes its own parameter for the
            // exact-match IN lists. The whole text, wrapped in %, is used for the LIKE tests.
            // Example: "123,456" gives @termino0='123', @termino1='456' and @buscar='%123,456%'.
            // The pieces are not trimmed, so "123, 456" searches for ' 456'.
            if (buscar.Length > 0)
            {
                string[] terminos = buscar.Split(',');
                string marcadores = "";
                for (int i = 0; i < terminos.Length; i++)
                {
                    marcadores = marcadores + (i > 0 ? "," : "") + "@termino" + i.ToString();
                    parametros.Add(new MySqlConnector.MySqlParameter("@termino" + i.ToString(), terminos[i]));
                }
                parametros.Add(new MySqlConnector.MySqlParameter("@buscar", "%" + buscar + "%"));

                cadena_consulta = cadena_consulta + " AND (" +
                                                        "H.id_return IN (" + marcadores + ") OR " +
                                                        "H.sale_order_id IN (" + marcadores + ") OR " +
                                                        "D.product_id IN (" + marcadores + ") OR " +
                                                        "P.seller_sku LIKE @buscar OR " +
                                                        "P.product_name LIKE @buscar OR " +
                                                        "D.trackingNumber_forward LIKE @buscar OR " +
                                                        "D.trackingNumber_return LIKE @buscar OR " +
                                                        "SOH.shipping_recipient LIKE @buscar OR " +
                                                        "D.carrierName_return LIKE @buscar OR " +
                                                        "D.comments LIKE @buscar OR " +
                                                        "SOH.reference_order_number LIKE @buscar OR " +
                                                        "SOH.shipping_zipcode LIKE @buscar OR " +
                                                          " HM.batch IN (" + marcadores + ")) " ;
            }

            // A selection of only the id 0 row gives "0" and adds no condition; any other
            // selection is inserted as an IN list.
            if (supplier_ids.Length > 0 && supplier_ids != "0") cadena_consulta = cadena_consulta + " AND P.supplier_id IN (" + supplier_ids + ") ";

            if (customer_ids.Length > 0 && customer_ids != "0") cadena_consulta = cadena_consulta + " AND SOH.customer_id IN (" + customer_ids + ") ";

            if (status_ids.Length > 0 && status_ids != "0") cadena_consulta = cadena_consulta + " AND H.status_id IN (" + status_ids + ") ";

            if (reason_ids.Length > 0 && reason_ids != "0") cadena_consulta = cadena_consulta + " AND H.return_reason_id IN (" + reason_ids + ") ";

            // When the date filter is on and the range is inverted, the pickers are reset to now
            // on the UI thread and the search fails with a message. When it is off, both dates
            // become "0" so the fallback range below applies.
            if (porFecha == true)
            {
                if (invertidas)
                {
                    Invoke((MethodInvoker)delegate
                    {
                        dtInicio.Value = DateTime.Now;
                        dtFin.Value = DateTime.Now;
                    });

                    throw new Exception("La fecha final debe ser posterior a la inicial.");
                }
            }
            else
            {
                dtFrom = "0";
                dtTo = "0";
            }

            if (dtFrom != "0" && dtTo != "0")
            {
                // The range runs from 00:00:00 on the start day to 23:59:59 on the end day, so the
                // same day for both covers that whole day.
                cadena_consulta = cadena_consulta + (dtFrom == dtTo ? " AND H.date_return between '" + dtFrom + " 00:00:00' AND '" + dtFrom + " 23:59:59' " : " AND H.date_return between '" + dtFrom + " 00:00:00' AND '" + dtTo + " 23:59:59' ");
            }
            else
            {
                // Without a date filter, only returns dated within two months of the database
                // server's current date are listed.
                cadena_consulta = cadena_consulta + " AND H.date_return >= (DATE_SUB(CURDATE(), INTERVAL 2 MONTH)) ";
            }

            cadena_consulta = cadena_consulta + " ORDER BY H.date_return ";
            MerchantBLLWPF.Modelos.clsConexion conn = new MerchantBLLWPF.Modelos.clsConexion();
            // Stored in the shared field rather than in e.Result; the completion handler reads it
            // from there.
            ds_orderlist = conn.TraeDataTable(cadena_consulta, parametros.ToArray(), CommandType.Text);


        }

        /// <summary>
        /// Runs on the UI thread. e.Error is rethrown so worker failures and an empty result share
        /// one error box. finally always restores the waiting bar, the grid and GroupBox1, whatever
        /// happened.
        /// </summary>
        private void bwConsulta_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error == null)
                {

                    int total = ds_orderlist.Rows.Count;
                    // "N0" adds group separators by the current culture, so 1234 shows as "1,234
                    // registros." under an English culture.
                    grpDevoluciones.Text = total.ToString("N0") + " registros.";
                    // Only the designer's columns are shown; the other query fields stay reachable
                    // through each row's DataBoundItem.
                    gridDevoluciones.AutoGenerateColumns = false;
                    gridDevoluciones.DataSource = ds_orderlist;
                    gridDevoluciones.BestFitColumns();

                    // An empty result is still bound and counted ("0 registros.") before the
                    // message box appears.
                    if (total <= 0) throw new Exception("Sin resultados en la busqueda.");

                }
                else
                {
                    throw e.Error;
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);

                wbEspera.Visible = false;
                gridDevoluciones.Visible = true;
                GroupBox1.Enabled = true;
            }
            finally
            {
                wbEspera.Visible = false;
                gridDevoluciones.Visible = true;
                GroupBox1.Enabled = true;
            }
        }

        /// <summary>
        /// A negative RowIndex comes from non-data rows such as the header, which are ignored. The
        /// selected row's DataRowView is handed to Devolucion for editing, and the list is
        /// refreshed after the modal dialog closes.
        /// </summary>
        private void gridDevoluciones_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DataRowView dr = (DataRowView)gridDevoluciones.Rows[e.RowIndex].DataBoundItem;

                Devolucion Frm = new Devolucion();
                Frm.dtDevolucion = dr;
                Frm.Estatus = dtEstatus;
                Frm.Motivos = dtMotivo;
                Frm.User_ID = User_ID;
                Frm.EsNuevo = false;
                Frm.ShowDialog();

                cmdBuscar_Click(sender, null);
            }
        }

        /// <summary>
        /// The Enter key arrives as '\r' in KeyPress and starts the same search as the Buscar
        /// button.
        /// </summary>
        private void SearchTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmdBuscar_Click(sender, null);
            }
        }



        /// <summary>
        /// First sets the return header's status. It then reloads the header to get its
        /// sale_order_id and sets that order's header and detail rows to status 14. If no header
        /// row exists, only the first UPDATE runs, and it matches nothing.
        /// </summary>
        public void UpdReturnStatus(int current_status, int id_return)
        {
            MerchantBLLWPF.Modelos.clsConexion con = new MerchantBLLWPF.Modelos.clsConexion();

            con.EjecutaConsulta("UPDATE return_header SET status_id = " + current_status.ToString() + " WHERE id_return = " + id_return.ToString());

            //recupera sale_order_id
            DataTable dt = con.TraeDataTable("SELECT * FROM return_header WHERE id_return=" + id_return);

            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                con.EjecutaConsulta("UPDATE sale_order_header SET sale_order_status_id = 14 WHERE sale_order_id = " + dr["sale_order_id"]);
                con.EjecutaConsulta("UPDATE sale_order_detail SET sale_order_status_id = 14 WHERE sale_order_id = " + dr["sale_order_id"]);
            }
        }

        /// <summary>
        /// Writes one history row stamped with the server's NOW(). Errors are shown here and not
        /// rethrown, so the calling action continues as if the insert had worked.
        /// </summary>
        public void InsertReturnTracking(int status_id, int id_return, int user_id)
        {

            MerchantBLLWPF.Modelos.clsConexion conn = new MerchantBLLWPF.Modelos.clsConexion();

            try
            {

                conn.EjecutaConsulta("INSERT INTO `return_tracking` (`id_return`,`status_id`,`date_created`,`user_id`) VALUES (@id_return, @status_id, NOW(), @user_id)",
                                                                             new MySqlConnector.MySqlParameter("@id_return", id_return),
                                                                             new MySqlConnector.MySqlParameter("@status_id", status_id),
                                                                             new MySqlConnector.MySqlParameter("@user_id", user_id));

                return;
            }
            catch (Exception ex)
            {
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);

                return;
            }
        }

        /// <summary>
        /// Opens Devolucion with no row and EsNuevo set, then refreshes the list after the dialog
        /// closes.
        /// </summary>
        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            Devolucion Frm = new Devolucion();
            Frm.dtDevolucion = null;
            Frm.Estatus = dtEstatus;
            Frm.Motivos = dtMotivo;
            Frm.User_ID = User_ID;
            Frm.EsNuevo = true;
            Frm.ShowDialog();

            cmdBuscar_Click(sender, null);
        }


        /// <summary>
        /// Both files share a base name built from the current month, day and minute with no zero
        /// padding; month 3, day 15 and minute 7 give "BitacoraFinanzas_3157". File.CreateText
        /// overwrites an existing file with the same name.
        /// </summary>
        private void radbtnListDev_Click(object sender, EventArgs e)
        {

            DateTime dt_act = DateTime.Now;
            string myFolder = @"C:\MerchantExport";

            if (System.IO.Directory.Exists(myFolder) == false)
            {
                System.IO.Directory.CreateDirectory(myFolder);
            }

            System.IO.StreamWriter sw = System.IO.File.CreateText(myFolder + "\\BitacoraFinanzas_" + dt_act.Month.ToString() + dt_act.Day.ToString() + dt_act.Minute.ToString() + ".txt");

            string sep = ";";
            // Index of the last grid column, so each loop below runs from 0 through count
            // inclusive.
            int count = this.gridDevoluciones.Columns.Count - 1;
            string celda;
            string line = "";

            //using headers
            bool showheaders = true;

            if (showheaders == true)
            {
                for (int i = 0; i <= count; i++)
                {
                    // Headers use the column Name, not HeaderText, with any separator removed. IIf
                    // adds a separator after every column except the last.
                    line = line + gridDevoluciones.Columns[i].Name.Replace(sep, "") + Microsoft.VisualBasic.Interaction.IIf(i < count, sep, "");
                }
                sw.WriteLine(line);
            }
            for (int i = 0; i <= this.gridDevoluciones.Rows.Count - 1; i++)
            {

                if (gridDevoluciones.Rows[i].Cells[0].Value != "")
                {
                    line = "";
                    for (int j = 0; j <= count; j++)
                    {

                        // Null and empty cells are written as "NA", so every line keeps the same
                        // number of fields.
                        if (this.gridDevoluciones.Rows[i].Cells[j].Value == null || "".Equals(this.gridDevoluciones.Rows[i].Cells[j].Value))
                        {
                            line = line + Microsoft.VisualBasic.Strings.Replace("NA", sep, "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + Microsoft.VisualBasic.Interaction.IIf(j < count, sep, "");
                        }
                        else
                        {
                            celda = gridDevoluciones.Rows[i].Cells[j].Value.ToString();
                            // Line breaks and separators are removed from the values so each
                            // record stays on one line with its columns aligned.
                            celda = celda.Replace("\r", "");
                            celda = celda.Replace("\n", "");
                            line = line + Microsoft.VisualBasic.Strings.Replace(celda, sep, "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + Microsoft.VisualBasic.Interaction.IIf(j < count, sep, "");
                        }

                    }
                    sw.WriteLine(line);
                }
            }
            sw.Close();
            // The spreadsheet is built from the bound DataTable itself, so it holds every query
            // column rather than only the visible grid columns.
            new Exporta_dt_to_excel().GeneraExcel((DataTable)gridDevoluciones.DataSource, myFolder + "\\BitacoraFinanzas_" + dt_act.Month.ToString() + dt_act.Day.ToString() + dt_act.Minute.ToString() + ".xlsx");

            Microsoft.VisualBasic.Interaction.MsgBox("Se exporto correctamente", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
            // Opens the export folder in the shell once both files are written.
            System.Diagnostics.Process.Start(@"C:\MerchantExport");
        }

        /// <summary>
        /// Returns false only when is_kit of the first product matching seller_sku reads "0"; any
        /// other value counts as a kit. When no product matches, Rows[0] throws, which stops the
        /// calling action with that error.
        /// </summary>
        private bool ValidaKits(string seller_sku)
        {

            string existeKit = "";
            DataSet ds = null;
            MerchantBLLWPF.Modelos.clsConexion conn = new MerchantBLLWPF.Modelos.clsConexion();

            string consulta = "SELECT * FROM product WHERE seller_sku = @seller_sku";

            ds = conn.TraeDataSet(consulta, new MySqlConnector.MySqlParameter[] { new MySqlConnector.MySqlParameter("@seller_sku", seller_sku) }, CommandType.Text);
            existeKit = ds.Tables[0].Rows[0]["is_kit"].ToString();

            if (existeKit == "0")
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Disposes the designer component container when the form is disposed, then lets the base
        /// form release its controls.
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
        /// The column Names set here are the keys the code uses for cells: chk, id_return,
        /// seller_sku, product_id, quantity and sale_order_id. Renaming any of them breaks those
        /// lookups at run time. The bulk-action items and the handler wiring for the buttons, grid,
        /// search box and worker are also set up here.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListadoDevoluciones));
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.radbtnListDev = new Telerik.WinControls.UI.RadButton();
            this.chkFecha = new Telerik.WinControls.UI.RadCheckBox();
            this.dtFin = new Telerik.WinControls.UI.RadDateTimePicker();
            this.Label7 = new Telerik.WinControls.UI.RadLabel();
            this.dtInicio = new Telerik.WinControls.UI.RadDateTimePicker();
            this.lstMotivo = new Telerik.WinControls.UI.RadListControl();
            this.lstEstatus = new Telerik.WinControls.UI.RadListControl();
            this.lstCliente = new Telerik.WinControls.UI.RadListControl();
            this.lstProveedor = new Telerik.WinControls.UI.RadListControl();
            this.Label6 = new Telerik.WinControls.UI.RadLabel();
            this.Label4 = new Telerik.WinControls.UI.RadLabel();
            this.Label1 = new Telerik.WinControls.UI.RadLabel();
            this.SearchTxt = new Telerik.WinControls.UI.RadTextBox();
            this.cmdBuscar = new Telerik.WinControls.UI.RadButton();
            this.Label2 = new Telerik.WinControls.UI.RadLabel();
            this.Label3 = new Telerik.WinControls.UI.RadLabel();
            this.cmdAplicar = new Telerik.WinControls.UI.RadButton();
            this.grpDevoluciones = new System.Windows.Forms.GroupBox();
            this.gridDevoluciones = new Telerik.WinControls.UI.RadGridView();
            this.wbEspera = new Telerik.WinControls.UI.RadWaitingBar();
            this.dotsRingWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.DotsRingWaitingBarIndicatorElement();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.cmdAgregar = new Telerik.WinControls.UI.RadButton();
            this.cmbAccion = new Telerik.WinControls.UI.RadDropDownList();
            this.bwConsulta = new System.ComponentModel.BackgroundWorker();
            this.GroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radbtnListDev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstMotivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstEstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBuscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAplicar)).BeginInit();
            this.grpDevoluciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevoluciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevoluciones.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbEspera)).BeginInit();
            this.GroupBox1.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAgregar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.radbtnListDev);
            this.GroupBox3.Controls.Add(this.chkFecha);
            this.GroupBox3.Controls.Add(this.dtFin);
            this.GroupBox3.Controls.Add(this.Label7);
            this.GroupBox3.Controls.Add(this.dtInicio);
            this.GroupBox3.Controls.Add(this.lstMotivo);
            this.GroupBox3.Controls.Add(this.lstEstatus);
            this.GroupBox3.Controls.Add(this.lstCliente);
            this.GroupBox3.Controls.Add(this.lstProveedor);
            this.GroupBox3.Controls.Add(this.Label6);
            this.GroupBox3.Controls.Add(this.Label4);
            this.GroupBox3.Controls.Add(this.Label1);
            this.GroupBox3.Controls.Add(this.SearchTxt);
            this.GroupBox3.Controls.Add(this.cmdBuscar);
            this.GroupBox3.Controls.Add(this.Label2);
            this.GroupBox3.Controls.Add(this.Label3);
            this.GroupBox3.Location = new System.Drawing.Point(6, 12);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(916, 124);
            this.GroupBox3.TabIndex = 11;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Busqueda";
            // 
            // radbtnListDev
            // 
            this.radbtnListDev.Image = global::MerchantBLLWinForm.Properties.Resources.Excel_16;
            this.radbtnListDev.Location = new System.Drawing.Point(823, 69);
            this.radbtnListDev.Name = "radbtnListDev";
            this.radbtnListDev.Size = new System.Drawing.Size(75, 27);
            this.radbtnListDev.TabIndex = 7;
            this.radbtnListDev.Text = "Exportar";
            this.radbtnListDev.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radbtnListDev.Click += new System.EventHandler(this.radbtnListDev_Click);
            // 
            // chkFecha
            // 
            this.chkFecha.Location = new System.Drawing.Point(17, 50);
            this.chkFecha.Name = "chkFecha";
            this.chkFecha.Size = new System.Drawing.Size(54, 18);
            this.chkFecha.TabIndex = 29;
            this.chkFecha.Text = "Desde:";
            // 
            // dtFin
            // 
            this.dtFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFin.Location = new System.Drawing.Point(83, 76);
            this.dtFin.Name = "dtFin";
            this.dtFin.Size = new System.Drawing.Size(97, 20);
            this.dtFin.TabIndex = 28;
            this.dtFin.TabStop = false;
            this.dtFin.Text = "12-Feb-18";
            this.dtFin.Value = new System.DateTime(2018, 2, 12, 13, 58, 14, 0);
            // 
            // Label7
            // 
            this.Label7.Location = new System.Drawing.Point(39, 78);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(37, 18);
            this.Label7.TabIndex = 27;
            this.Label7.Text = "Hasta:";
            // 
            // dtInicio
            // 
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(83, 50);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(97, 20);
            this.dtInicio.TabIndex = 25;
            this.dtInicio.TabStop = false;
            this.dtInicio.Text = "12-Feb-18";
            this.dtInicio.Value = new System.DateTime(2018, 2, 12, 0, 0, 0, 0);
            // 
            // lstMotivo
            // 
            this.lstMotivo.DisplayMember = "reason_name";
            this.lstMotivo.Location = new System.Drawing.Point(667, 24);
            this.lstMotivo.Name = "lstMotivo";
            this.lstMotivo.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstMotivo.Size = new System.Drawing.Size(150, 95);
            this.lstMotivo.TabIndex = 20;
            this.lstMotivo.ValueMember = "id";
            // 
            // lstEstatus
            // 
            this.lstEstatus.DisplayMember = "return_status_name";
            this.lstEstatus.Location = new System.Drawing.Point(511, 24);
            this.lstEstatus.Name = "lstEstatus";
            this.lstEstatus.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstEstatus.Size = new System.Drawing.Size(150, 95);
            this.lstEstatus.TabIndex = 19;
            this.lstEstatus.ValueMember = "id";
            // 
            // lstCliente
            // 
            this.lstCliente.DisplayMember = "customer_name";
            this.lstCliente.Location = new System.Drawing.Point(355, 24);
            this.lstCliente.Name = "lstCliente";
            this.lstCliente.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstCliente.Size = new System.Drawing.Size(150, 95);
            this.lstCliente.TabIndex = 18;
            this.lstCliente.ValueMember = "customer_id";
            // 
            // lstProveedor
            // 
            this.lstProveedor.DisplayMember = "supplier_name";
            this.lstProveedor.Location = new System.Drawing.Point(199, 24);
            this.lstProveedor.Name = "lstProveedor";
            this.lstProveedor.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstProveedor.Size = new System.Drawing.Size(150, 95);
            this.lstProveedor.TabIndex = 17;
            this.lstProveedor.ValueMember = "supplier_id";
            // 
            // Label6
            // 
            this.Label6.Location = new System.Drawing.Point(664, 8);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(42, 18);
            this.Label6.TabIndex = 15;
            this.Label6.Text = "Motivo";
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(508, 8);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(41, 18);
            this.Label4.TabIndex = 11;
            this.Label4.Text = "Estatus";
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(10, 27);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(41, 18);
            this.Label1.TabIndex = 3;
            this.Label1.Text = "Buscar:";
            // 
            // SearchTxt
            // 
            this.SearchTxt.Location = new System.Drawing.Point(59, 24);
            this.SearchTxt.Name = "SearchTxt";
            this.SearchTxt.Size = new System.Drawing.Size(121, 20);
            this.SearchTxt.TabIndex = 4;
            this.SearchTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchTxt_KeyPress);
            // 
            // cmdBuscar
            // 
            this.cmdBuscar.Image = global::MerchantBLLWinForm.Properties.Resources.icons8_search_16;
            this.cmdBuscar.Location = new System.Drawing.Point(823, 24);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(75, 27);
            this.cmdBuscar.TabIndex = 6;
            this.cmdBuscar.Text = "Buscar";
            this.cmdBuscar.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(196, 8);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(58, 18);
            this.Label2.TabIndex = 7;
            this.Label2.Text = "Proveedor";
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(352, 8);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(41, 18);
            this.Label3.TabIndex = 8;
            this.Label3.Text = "Cliente";
            // 
            // cmdAplicar
            // 
            this.cmdAplicar.Image = global::MerchantBLLWinForm.Properties.Resources.icons8_ok_16;
            this.cmdAplicar.Location = new System.Drawing.Point(159, 15);
            this.cmdAplicar.Name = "cmdAplicar";
            this.cmdAplicar.Size = new System.Drawing.Size(72, 29);
            this.cmdAplicar.TabIndex = 3;
            this.cmdAplicar.Text = "Aplicar";
            this.cmdAplicar.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdAplicar.Click += new System.EventHandler(this.cmdAplicar_Click);
            // 
            // grpDevoluciones
            // 
            this.grpDevoluciones.Controls.Add(this.gridDevoluciones);
            this.grpDevoluciones.Controls.Add(this.wbEspera);
            this.grpDevoluciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDevoluciones.Location = new System.Drawing.Point(0, 142);
            this.grpDevoluciones.Name = "grpDevoluciones";
            this.grpDevoluciones.Size = new System.Drawing.Size(1177, 470);
            this.grpDevoluciones.TabIndex = 15;
            this.grpDevoluciones.TabStop = false;
            // 
            // gridDevoluciones
            // 
            this.gridDevoluciones.AutoScroll = true;
            this.gridDevoluciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDevoluciones.Location = new System.Drawing.Point(3, 18);
            // 
            // 
            // 
            this.gridDevoluciones.MasterTemplate.AllowAddNewRow = false;
            this.gridDevoluciones.MasterTemplate.AllowDeleteRow = false;
            this.gridDevoluciones.MasterTemplate.AutoGenerateColumns = false;
            gridViewCheckBoxColumn1.EnableHeaderCheckBox = true;
            gridViewCheckBoxColumn1.HeaderText = "";
            gridViewCheckBoxColumn1.Name = "chk";
            gridViewCheckBoxColumn1.Width = 20;
            gridViewTextBoxColumn1.FieldName = "id_return";
            gridViewTextBoxColumn1.HeaderText = "ID";
            gridViewTextBoxColumn1.Name = "id_return";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 19;
            gridViewTextBoxColumn2.FieldName = "sale_order_id";
            gridViewTextBoxColumn2.HeaderText = "Pedido";
            gridViewTextBoxColumn2.Name = "sale_order_id";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 43;
            gridViewTextBoxColumn3.FieldName = "reference_order_number";
            gridViewTextBoxColumn3.HeaderText = "Orden canal";
            gridViewTextBoxColumn3.Name = "reference_order_number";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 69;
            gridViewTextBoxColumn4.FieldName = "return_status_name";
            gridViewTextBoxColumn4.HeaderText = "Estatus";
            gridViewTextBoxColumn4.Name = "return_status_name";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 43;
            gridViewTextBoxColumn5.FieldName = "reason_name";
            gridViewTextBoxColumn5.HeaderText = "Motivo";
            gridViewTextBoxColumn5.Name = "reason_name";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 44;
            gridViewTextBoxColumn6.FieldName = "product_id";
            gridViewTextBoxColumn6.HeaderText = "SKU";
            gridViewTextBoxColumn6.Name = "product_id";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 29;
            gridViewTextBoxColumn7.FieldName = "seller_sku";
            gridViewTextBoxColumn7.HeaderText = "Seller SKU";
            gridViewTextBoxColumn7.Name = "seller_sku";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 59;
            gridViewTextBoxColumn8.FieldName = "supplier_name";
            gridViewTextBoxColumn8.HeaderText = "Proveedor";
            gridViewTextBoxColumn8.Name = "supplier_name";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 60;
            gridViewTextBoxColumn9.FieldName = "quantity";
            gridViewTextBoxColumn9.HeaderText = "Cantidad";
            gridViewTextBoxColumn9.Name = "quantity";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 53;
            gridViewTextBoxColumn10.FieldName = "customer_name";
            gridViewTextBoxColumn10.HeaderText = "Customer";
            gridViewTextBoxColumn10.Name = "customer_name";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.Width = 57;
            gridViewTextBoxColumn11.FieldName = "batch";
            gridViewTextBoxColumn11.HeaderText = "Batch";
            gridViewTextBoxColumn11.Name = "batch";
            gridViewTextBoxColumn12.FieldName = "trackingNumber_return";
            gridViewTextBoxColumn12.HeaderText = "Guia devolucion";
            gridViewTextBoxColumn12.Name = "trackingNumber_return";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.Width = 89;
            gridViewTextBoxColumn13.FieldName = "carrierName_return";
            gridViewTextBoxColumn13.HeaderText = "Paqueteria devolucion";
            gridViewTextBoxColumn13.Name = "carrierName_return";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.Width = 119;
            gridViewDateTimeColumn1.FieldName = "date_return";
            gridViewDateTimeColumn1.HeaderText = "Fecha devolucion";
            gridViewDateTimeColumn1.Name = "date_return";
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewDateTimeColumn1.Width = 95;
            gridViewTextBoxColumn14.FieldName = "trackingNumber_forward";
            gridViewTextBoxColumn14.HeaderText = "Guia";
            gridViewTextBoxColumn14.Name = "trackingNumber_forward";
            gridViewTextBoxColumn14.ReadOnly = true;
            gridViewTextBoxColumn14.Width = 31;
            gridViewTextBoxColumn15.FieldName = "comments";
            gridViewTextBoxColumn15.HeaderText = "Comentarios";
            gridViewTextBoxColumn15.Name = "comments";
            gridViewTextBoxColumn15.ReadOnly = true;
            gridViewTextBoxColumn15.Width = 72;
            gridViewTextBoxColumn16.FieldName = "shipping_recipient";
            gridViewTextBoxColumn16.HeaderText = "Cliente";
            gridViewTextBoxColumn16.Name = "shipping_recipient";
            gridViewTextBoxColumn16.ReadOnly = true;
            gridViewTextBoxColumn16.Width = 43;
            gridViewTextBoxColumn17.FieldName = "location_name";
            gridViewTextBoxColumn17.HeaderText = "Ubicacion";
            gridViewTextBoxColumn17.Name = "batcj";
            gridViewTextBoxColumn17.ReadOnly = true;
            gridViewTextBoxColumn17.Width = 57;
            gridViewTextBoxColumn18.FieldName = "Usuario";
            gridViewTextBoxColumn18.HeaderText = "Usuario sincronizo";
            gridViewTextBoxColumn18.Name = "Usuario";
            gridViewTextBoxColumn19.FieldName = "shipping_zipcode";
            gridViewTextBoxColumn19.HeaderText = "C.P.";
            gridViewTextBoxColumn19.Name = "shipping_zipcode";
            this.gridDevoluciones.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewDateTimeColumn1,
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19});
            this.gridDevoluciones.MasterTemplate.EnableAlternatingRowColor = true;
            this.gridDevoluciones.MasterTemplate.EnableGrouping = false;
            this.gridDevoluciones.MasterTemplate.HorizontalScrollState = Telerik.WinControls.UI.ScrollState.AlwaysShow;
            this.gridDevoluciones.MasterTemplate.MultiSelect = true;
            this.gridDevoluciones.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.CellSelect;
            this.gridDevoluciones.MasterTemplate.ShowFilteringRow = false;
            this.gridDevoluciones.MasterTemplate.ShowRowHeaderColumn = false;
            this.gridDevoluciones.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridDevoluciones.Name = "gridDevoluciones";
            this.gridDevoluciones.ShowGroupPanel = false;
            this.gridDevoluciones.Size = new System.Drawing.Size(1171, 449);
            this.gridDevoluciones.TabIndex = 1;
            this.gridDevoluciones.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridDevoluciones_CellDoubleClick);
            // 
            // wbEspera
            // 
            this.wbEspera.Location = new System.Drawing.Point(535, 187);
            this.wbEspera.Name = "wbEspera";
            this.wbEspera.Size = new System.Drawing.Size(184, 42);
            this.wbEspera.TabIndex = 0;
            this.wbEspera.Text = "radWaitingBar1";
            this.wbEspera.Visible = false;
            this.wbEspera.WaitingIndicators.Add(this.dotsRingWaitingBarIndicatorElement1);
            this.wbEspera.WaitingSpeed = 30;
            this.wbEspera.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.DotsRing;
            // 
            // dotsRingWaitingBarIndicatorElement1
            // 
            this.dotsRingWaitingBarIndicatorElement1.Name = "dotsRingWaitingBarIndicatorElement1";
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.GroupBox5);
            this.GroupBox1.Controls.Add(this.GroupBox3);
            this.GroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GroupBox1.Location = new System.Drawing.Point(0, 0);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(1177, 142);
            this.GroupBox1.TabIndex = 14;
            this.GroupBox1.TabStop = false;
            // 
            // GroupBox5
            // 
            this.GroupBox5.Controls.Add(this.cmdAgregar);
            this.GroupBox5.Controls.Add(this.cmbAccion);
            this.GroupBox5.Controls.Add(this.cmdAplicar);
            this.GroupBox5.Location = new System.Drawing.Point(928, 12);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(237, 124);
            this.GroupBox5.TabIndex = 13;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "Acciones Merchant";
            // 
            // cmdAgregar
            // 
            this.cmdAgregar.Image = global::MerchantBLLWinForm.Properties.Resources.icons8_plus_16;
            this.cmdAgregar.Location = new System.Drawing.Point(107, 91);
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Size = new System.Drawing.Size(124, 27);
            this.cmdAgregar.TabIndex = 30;
            this.cmdAgregar.Text = "Nueva devolucion";
            this.cmdAgregar.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
            // 
            // cmbAccion
            // 
            this.cmbAccion.DropDownAnimationEnabled = true;
            this.cmbAccion.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            radListDataItem1.Text = "Cancelar";
            this.cmbAccion.Items.Add(radListDataItem1);
            radListDataItem2.Text = "Recibir";
            this.cmbAccion.Items.Add(radListDataItem2);
            radListDataItem3.Text = "Ingresar a inventario";
            this.cmbAccion.Items.Add(radListDataItem3);
            this.cmbAccion.Location = new System.Drawing.Point(6, 17);
            this.cmbAccion.Name = "cmbAccion";
            this.cmbAccion.Size = new System.Drawing.Size(147, 20);
            this.cmbAccion.TabIndex = 4;
            // 
            // bwConsulta
            // 
            this.bwConsulta.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwConsulta_DoWork);
            this.bwConsulta.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwConsulta_RunWorkerCompleted);
            // 
            // ListadoDevoluciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1177, 612);
            this.Controls.Add(this.grpDevoluciones);
            this.Controls.Add(this.GroupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ListadoDevoluciones";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Listado Devoluciones";
            this.Load += new System.EventHandler(this.ListadoDevoluciones_Load);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radbtnListDev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstMotivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstEstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBuscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAplicar)).EndInit();
            this.grpDevoluciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDevoluciones.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevoluciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbEspera)).EndInit();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAgregar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

    }



}
