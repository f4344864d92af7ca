/*
 * Edits an existing product return, or creates a new one from a sales order, depending on EsNuevo.
 * The caller sets dtDevolucion, Motivos, User_ID and EsNuevo before the form loads.
 * Devolucion_Load then fills the carrier and reason lists and, for an existing return, copies the
 * row into the four tabs and loads the status history, shipment, SKU/quantity movement and comment
 * grids. For a new return the user types an order or channel order number and presses Enter; the
 * key handlers check the order through ModelWarehouse and fill the fields with BuscaPedido and
 * LlenaGridEnvios, which also sets the verificarStatus and is_kit state that cmdAceptar_Click
 * needs later. cmdAceptar_Click inserts the header, detail, tracking and manifest rows for a new
 * return, or updates an existing one and logs a return_changes row when the tracking, carrier or
 * reason differs from the values captured at load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls;
using MySqlConnector;
using MerchantBLLWPF.Modelos;
using MerchantBLLWinForm.AccessData;

namespace MerchantBLLWinForm
{
    public partial class Devolucion : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Tracking number shown when the return was loaded. cmdAceptar_Click compares it, ignoring
        /// case, with the current text to decide whether a return_changes row is written.
        /// Devolucion_Load sets it again on every run, including the reloads after an SKU or
        /// quantity change.
        /// </summary>
        private string guiaOriginal;
        /// <summary>
        /// Carrier text shown after load. It is kept for the same change check and passed to
        /// AgregaCambio as carrier_original.
        /// </summary>
        private string paqueteraOriginal;
        /// <summary>
        /// Reason id selected after load, parsed from cmbMotivo.SelectedValue and compared as a
        /// number with the current selection when saving.
        /// </summary>
        private int motivoOriginal;
        /// <summary>
        /// Row of the return being edited, supplied by the caller when EsNuevo is false. Load reads
        /// many columns from it by name. The SKU and quantity handlers write product_id, seller_sku
        /// and quantity back into it before reloading, so the displayed values follow the database
        /// update.
        /// </summary>
        public DataRowView dtDevolucion { get; set; }
        public DataTable Estatus { get; set; }
        /// <summary>
        /// Reason table bound to cmbMotivo. Its rows must have id and reason_name columns to match
        /// the ValueMember and DisplayMember set in the designer, and in edit mode Load walks its
        /// rows, so it must be assigned before the form is shown.
        /// </summary>
        public DataTable Motivos { get; set; }
        /// <summary>
        /// Tracking number prefilled in new mode only; the edit path never reads it.
        /// </summary>
        public string tracking_number_load;
        /// <summary>
        /// Carrier name to preselect in new mode, matched by exact display text against the active
        /// carrier list.
        /// </summary>
        public string carrier_name_load;
        /// <summary>
        /// User id stored by every insert this form makes (header, tracking, movements, comments,
        /// changes). It is also compared with one fixed id in both order lookup handlers.
        /// </summary>
        public int User_ID { get; set; }
        /// <summary>
        /// Chooses between the insert path and the update path in every handler. It must be set
        /// before the form loads because Devolucion_Load branches on it.
        /// </summary>
        public bool EsNuevo { get; set; }
        /// <summary>
        /// Active carriers, reloaded on each Devolucion_Load, bound to cmbPaqueteria and searched
        /// by name to select the stored carrier of an existing return.
        /// </summary>
        private DataTable dtPaqueterias;
        TabControl tabControl1;
        TabPage tabPage2;
        TabPage tabPage3;
        TabPage tabPage1;
        DataGridView gridDevolucion;
        internal Telerik.WinControls.UI.RadButton cmdAceptar;
        private Telerik.WinControls.UI.RadLabel label9;
        private Telerik.WinControls.UI.RadTextBox txtGuiaDevolucion;
        private Telerik.WinControls.UI.RadLabel label8;
        private Telerik.WinControls.UI.RadLabel label7;
        private Telerik.WinControls.UI.RadDateTimePicker dtFecha;
        private Telerik.WinControls.UI.RadLabel label5;
        private Telerik.WinControls.UI.RadTextBox txtComentario;
        private Telerik.WinControls.UI.RadLabel label3;
        DataGridView gridEnvio;
        DataGridView gridInformacion;
        private Telerik.WinControls.UI.RadTextBox txtTelefono;
        private Telerik.WinControls.UI.RadLabel label1;
        private Telerik.WinControls.UI.RadTextBox txtCP;
        private Telerik.WinControls.UI.RadLabel label4;
        private Telerik.WinControls.UI.RadTextBox txtColonia;
        private Telerik.WinControls.UI.RadLabel label16;
        private Telerik.WinControls.UI.RadTextBox txtNoExterior;
        private Telerik.WinControls.UI.RadLabel label17;
        private Telerik.WinControls.UI.RadTextBox txtEstado;
        private Telerik.WinControls.UI.RadLabel label14;
        private Telerik.WinControls.UI.RadTextBox txtCalle;
        private Telerik.WinControls.UI.RadLabel label15;
        private Telerik.WinControls.UI.RadTextBox txtCiudad;
        private Telerik.WinControls.UI.RadLabel label13;
        private Telerik.WinControls.UI.RadTextBox txtDestinatario;
        private Telerik.WinControls.UI.RadLabel label12;
        private Telerik.WinControls.UI.RadLabel label2;
        private Telerik.WinControls.UI.RadTextBox txtCantidad;
        private Telerik.WinControls.UI.RadLabel label6;
        private Telerik.WinControls.UI.RadTextBox txtEstatusCanal;
        private Telerik.WinControls.UI.RadLabel label10;
        private Telerik.WinControls.UI.RadTextBox txtProveedor;
        private Telerik.WinControls.UI.RadLabel label11;
        private Telerik.WinControls.UI.RadTextBox txtCanal;
        private Telerik.WinControls.UI.RadLabel label18;
        private Telerik.WinControls.UI.RadTextBox txtSellerSKU;
        private Telerik.WinControls.UI.RadLabel label19;
        private Telerik.WinControls.UI.RadTextBox txtOrdenCanal;
        private Telerik.WinControls.UI.RadLabel label20;
        private Telerik.WinControls.UI.RadTextBox txtSKU;
        private Telerik.WinControls.UI.RadLabel label21;
        private Telerik.WinControls.UI.RadDateTimePicker dtFechaCreacion;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private Telerik.WinControls.UI.RadDropDownList cmbPaqueteria;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Telerik.WinControls.UI.RadButton cmdCambiarCantidad;
        private Telerik.WinControls.UI.RadButton cmdCambiarProducto;
        private Telerik.WinControls.UI.RadTextBox txtEstatusPedido;
        private Telerik.WinControls.UI.RadLabel label22;
        private Telerik.WinControls.UI.RadTextBox txtPedido;
        private Telerik.WinControls.UI.RadLabel label23;
        private DataGridViewTextBoxColumn Comentario;
        private DataGridViewTextBoxColumn seller_sku_original;
        private DataGridViewTextBoxColumn seller_sku_new;
        private DataGridViewTextBoxColumn quantity_original;
        private DataGridViewTextBoxColumn quantity_new;
        private DataGridViewTextBoxColumn date_modified;
        private DataGridViewTextBoxColumn user_name;
        private Telerik.WinControls.UI.RadDropDownList cmbMotivo;
        TabPage tabPage4;
        DataGridView gridComentarios;
        internal Telerik.WinControls.UI.RadButton cmdAgregarComentario;
        private Telerik.WinControls.UI.RadTextBox txtComentarioUsuario;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private DataGridViewTextBoxColumn text;
        private DataGridViewTextBoxColumn date_created;
        private DataGridViewTextBoxColumn gridComentario_user_name;
        internal Telerik.WinControls.UI.RadButton cmdHistorialCambios;
        private Telerik.WinControls.UI.RadLabel radlblDevStatusID;
        private Telerik.WinControls.UI.RadTextBox radtxtDevEstatus;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private System.Windows.Forms.CheckBox chkKitCompleto;
        private Telerik.WinControls.UI.RadLabel radlblKitCompleto;
        /// <summary>
        /// Result of the warehouse status check made by the last order lookup. It starts false, so
        /// a new return cannot be saved until a lookup has passed that check. BorraCampos does not
        /// reset it.
        /// </summary>
        private bool verificarStatus = false;
        /// <summary>
        /// Kit flag as text, taken from the product's is_kit column by BuscaPedido or by a product
        /// change in new mode. The value "1" shows the complete-kit checkbox and makes it required
        /// on save.
        /// </summary>
        private string is_kit = "0";


        /// <summary>
        /// Warehouse helper that answers the status and multi-guia checks used by both order lookup
        /// handlers.
        /// </summary>
        private Clases.ModelWarehouse warehouse = new Clases.ModelWarehouse();

        /// <summary>
        /// Table returned by AD_Devolucion.Get for a channel order number; the first column of its
        /// first row is used as the sale order id.
        /// </summary>
        private DataTable dtSOI = new DataTable();

        /// <summary>
        /// All setup happens in Devolucion_Load, which the designer hooks to the Load event. The
        /// caller therefore has to assign EsNuevo, Motivos, User_ID and, when editing, dtDevolucion
        /// between construction and showing the form.
        /// </summary>
        public Devolucion()
        {
            InitializeComponent();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // One object carries every write of a single save. The writes are started with Inicia
            // and finished with Termina, and the catch hands the object to Cancela if any step
            // throws.
            clsConexionTransaccion tran = new clsConexionTransaccion();
            try
            {
                // Edit path: rewrites the detail and the reason, then logs at most one change row.
                // The new path below validates its input first and then inserts.
                if (!EsNuevo)
                {
                    tran.Inicia();
                    // product_id and quantity come from the read-only text boxes, which only the
                    // Cambiar dialogs change. trackingNumber_forward is written back unchanged
                    // from dtDevolucion, and the carrier is stored by display name, not by
                    // carrier_id.
                    tran.EjecutaConsulta("UPDATE return_detail SET product_id=@product_id, quantity=@quantity, trackingNumber_forward=@trackingNumber_forward, carrierName_return=@carrierName_return, trackingNumber_return=@trackingNumber_return, comments=@comments WHERE id_return=@id_return",
                        new MySqlParameter[] {
                        new MySqlParameter("@product_id", txtSKU.Text),
                        new MySqlParameter("@quantity", txtCantidad.Text),
                        new MySqlParameter("@trackingNumber_forward", dtDevolucion["trackingNumber_forward"]),
                        new MySqlParameter("@carrierName_return", cmbPaqueteria.Text),
                        new MySqlParameter("@trackingNumber_return", txtGuiaDevolucion.Text),
                        new MySqlParameter("@comments", txtComentario.Text),
                        new MySqlParameter("@id_return", dtDevolucion["id_return"]) }, CommandType.Text);
                    // The reason is kept on the header, so it needs its own update keyed by the
                    // same id_return.
                    tran.EjecutaConsulta("UPDATE return_header SET return_reason_id=@return_reason_id WHERE id_return=@id_return",
                        new MySqlParameter[] {
                        new MySqlParameter("@return_reason_id", cmbMotivo.SelectedValue),
                        new MySqlParameter("@id_return", dtDevolucion["id_return"]) }, CommandType.Text);
                    // The three comparisons lead to at most one AgregaCambio call: any difference
                    // in tracking, carrier or reason writes a single row holding all old and new
                    // values. Tracking and carrier are compared ignoring case, so changing "ab12"
                    // to "AB12" logs nothing. Keeping the tracking and switching the carrier logs
                    // one row whose reason_original equals reason_new.
                    if (string.Compare(guiaOriginal, txtGuiaDevolucion.Text, StringComparison.CurrentCultureIgnoreCase) != 0)
                        AgregaCambio(tran, guiaOriginal, txtGuiaDevolucion.Text, paqueteraOriginal, cmbPaqueteria.Text,
                            motivoOriginal, int.Parse(cmbMotivo.SelectedValue.ToString()));
                    else
                    {
                        if (string.Compare(paqueteraOriginal, cmbPaqueteria.Text, StringComparison.CurrentCultureIgnoreCase) != 0)
                            AgregaCambio(tran, guiaOriginal, txtGuiaDevolucion.Text, paqueteraOriginal, cmbPaqueteria.Text,
                                motivoOriginal, int.Parse(cmbMotivo.SelectedValue.ToString()));
                        else if (motivoOriginal != int.Parse(cmbMotivo.SelectedValue.ToString()))
                            AgregaCambio(tran, guiaOriginal, txtGuiaDevolucion.Text, paqueteraOriginal, cmbPaqueteria.Text,
                                motivoOriginal, int.Parse(cmbMotivo.SelectedValue.ToString()));
                    }
                    // Termina runs only after both updates and the optional change row have
                    // succeeded; an exception skips it and reaches Cancela.
                    tran.Termina();
                }
                else
                {
                    // These checks throw before Inicia and before any statement runs, so a failed
                    // check shows its message through the catch and nothing is written.
                    if (txtSKU.Text.Trim().Length == 0)
                        throw new Exception("No ha ingresado ningun articulo.");
                    if (txtCantidad.Text.Trim().Length == 0)
                        throw new Exception("No ha ingresado ninguna cantidad.");
                    // Only a successful lookup through BuscaPedido fills txtEstatusPedido, and
                    // BorraCampos empties it, so this check requires that an order has been
                    // loaded.
                    if (txtEstatusPedido.Text.Trim().Length == 0)
                        throw new Exception("No ha especificado ningun pedido.");

                    // verificarStatus holds the result of the last Enter in txtPedido or
                    // txtOrdenCanal. A lookup whose status check returned false leaves it false
                    // and blocks the save here.
                    if (!verificarStatus)
                        throw new Exception("Este número de pedido aún no ha sido embarcado ni entregado, verifique");

                    // Kit orders need the confirmation box ticked; otherwise the user is told to
                    // change the SKU to the component actually received. Once the box is ticked,
                    // the writes are the same as in the non-kit branch.
                    if (is_kit == "1")
                    {
                        if (chkKitCompleto.Checked)
                        {
                            tran.Inicia();

                            // The header goes first, with date_created set by the server and the
                            // return date taken from dtFecha, because the detail and tracking rows
                            // need its generated id.
                            tran.EjecutaConsulta("INSERT INTO return_header (sale_order_id, date_created, date_return, status_id, user_id, return_reason_id) VALUES (@sale_order_id, NOW(), @date_return, 2, @user_id, @return_reason_id)",
                            new MySqlParameter[] {
                            new MySqlParameter("@sale_order_id", txtPedido.Text),
                            new MySqlParameter("@date_return", dtFecha.Value),
                            new MySqlParameter("@user_id", User_ID),
                            new MySqlParameter("@return_reason_id", cmbMotivo.SelectedValue) }, CommandType.Text);


                            // LAST_INSERT_ID() is read through tran, the same object that ran the
                            // header insert, because MySQL reports the generated id per
                            // connection. The single value is read from row 0, column 0.
                            DataTable dtInsertId = tran.TraeDataTable("SELECT LAST_INSERT_ID()", new MySqlParameter[] { }, CommandType.Text);
                            string idreturn = dtInsertId.Rows[0][0].ToString();
                            string tracking_number = string.Empty;
                            // gridEnvio lists shipments newest first (see LlenaGridEnvios) and has
                            // no new-row placeholder because AllowUserToAddRows is off, so row 0
                            // is the latest label. With no shipments, the forward tracking number
                            // is stored as an empty string.
                            if (gridEnvio.Rows.Count > 0)
                                tracking_number = ((DataRowView)gridEnvio.Rows[0].DataBoundItem)["tracking_number"].ToString();


                            // date_processing, location_id, carrier_id and cancelled_comments
                            // start as NULL; the carrier is stored only by name in
                            // carrierName_return.
                            tran.EjecutaConsulta("INSERT INTO return_detail (id_return, product_id, quantity, trackingNumber_forward, carrierName_return, trackingNumber_return, comments, date_created, date_processing, location_id, carrier_id, cancelled_comments) VALUES (@id_return, @product_id, @quantity, @trackingNumber_forward, @carrierName_return, @trackingNumber_return, @comments, NOW(), NULL, NULL, NULL, NULL)",
                            new MySqlParameter[] {
                            new MySqlParameter("@id_return", idreturn),
                            new MySqlParameter("@product_id", txtSKU.Text),
                            new MySqlParameter("@quantity", txtCantidad.Text),
                            new MySqlParameter("@trackingNumber_forward", tracking_number),
                            new MySqlParameter("@carrierName_return", cmbPaqueteria.Text),
                            new MySqlParameter("@trackingNumber_return", txtGuiaDevolucion.Text),
                            new MySqlParameter("@comments", txtComentario.Text) }, CommandType.Text);


                            // Starts the status history with the same status_id as the header, so
                            // the history grid shows this first entry the next time the return is
                            // opened.
                            tran.EjecutaConsulta("INSERT INTO return_tracking (id_return, status_id, date_created, user_id) VALUES (@id_return, 2, NOW(), @user_id)",
                            new MySqlParameter[] {
                            new MySqlParameter("@id_return", idreturn),
                            new MySqlParameter("@user_id", User_ID) }, CommandType.Text);


                            // Updates every return_manifest row whose return tracking number
                            // matches the one entered. If no row matches, nothing is updated and
                            // no error is raised.
                            tran.EjecutaConsulta("UPDATE return_manifest SET status_sync= 3 WHERE trackingnumber_return = @trackingnumber_return",
                                new MySqlParameter[] {
                                new MySqlParameter("@trackingnumber_return", txtGuiaDevolucion.Text) }, CommandType.Text);


                            tran.Termina();
                        }
                        else
                        {
                            throw new Exception("No se puede crear devolucion :: Si el kit esta incompleto, debe seleccionar el sku del componente que esta recibiendo.");
                        }
                    }
                    else
                    {
                        // Non-kit branch: the same header, id, detail, tracking and manifest
                        // sequence as above, without the checkbox requirement.
                        tran.Inicia();



                        tran.EjecutaConsulta("INSERT INTO return_header (sale_order_id, date_created, date_return, status_id, user_id, return_reason_id) VALUES (@sale_order_id, NOW(), @date_return, 2, @user_id, @return_reason_id)",
                            new MySqlParameter[] {
                            new MySqlParameter("@sale_order_id", txtPedido.Text),
                            new MySqlParameter("@date_return", dtFecha.Value),
                            new MySqlParameter("@user_id", User_ID),
                            new MySqlParameter("@return_reason_id", cmbMotivo.SelectedValue) }, CommandType.Text);


                        DataTable dtInsertId = tran.TraeDataTable("SELECT LAST_INSERT_ID()", new MySqlParameter[] { }, CommandType.Text);
                        string idreturn = dtInsertId.Rows[0][0].ToString();
                        string tracking_number = string.Empty;
                        if (gridEnvio.Rows.Count > 0)
                            tracking_number = ((DataRowView)gridEnvio.Rows[0].DataBoundItem)["tracking_number"].ToString();

                        tran.EjecutaConsulta("INSERT INTO return_detail (id_return, product_id, quantity, trackingNumber_forward, carrierName_return, trackingNumber_return, comments, date_created, date_processing, location_id, carrier_id, cancelled_comments) VALUES (@id_return, @product_id, @quantity, @trackingNumber_forward, @carrierName_return, @trackingNumber_return, @comments, NOW(), NULL, NULL, NULL, NULL)",
                            new MySqlParameter[] {
                            new MySqlParameter("@id_return", idreturn),
                            new MySqlParameter("@product_id", txtSKU.Text),
                            new MySqlParameter("@quantity", txtCantidad.Text),
                            new MySqlParameter("@trackingNumber_forward", tracking_number),
                            new MySqlParameter("@carrierName_return", cmbPaqueteria.Text),
                            new MySqlParameter("@trackingNumber_return", txtGuiaDevolucion.Text),
                            new MySqlParameter("@comments", txtComentario.Text) }, CommandType.Text);


                        tran.EjecutaConsulta("INSERT INTO return_tracking (id_return, status_id, date_created, user_id) VALUES (@id_return, 2, NOW(), @user_id)",
                            new MySqlParameter[] {
                            new MySqlParameter("@id_return", idreturn),
                            new MySqlParameter("@user_id", User_ID) }, CommandType.Text);


                        tran.EjecutaConsulta("UPDATE return_manifest SET status_sync= 3 WHERE trackingnumber_return = @trackingnumber_return",
                            new MySqlParameter[] {
                            new MySqlParameter("@trackingnumber_return", txtGuiaDevolucion.Text) }, CommandType.Text);
                        tran.Termina();
                    }
                }
                // The message depends on EsNuevo. The form closes only after a successful save, so
                // a failed save keeps the entered data for another attempt.
                RadMessageBox.Show(EsNuevo == true ? "El registro se agrego correctamente." : "Los cambios se guardaron correctamente.", "Informacion guardada", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                this.Close();
            }
            catch (Exception ex)
            {
                // Every exception in this handler ends here, including validation errors thrown
                // before Inicia. Cancela is called on tran in either case, and the form stays
                // open.
                tran.Cancela();
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        private void Devolucion_Load(object sender, EventArgs e)
        {
            try
            {
                clsConexion con = new clsConexion();
                // Reloaded on every call, including the re-entries from the Cambiar handlers, so
                // the carrier list is always the active carriers ordered by name.
                dtPaqueterias = con.TraeDataTable("SELECT * FROM carrier WHERE active=1 ORDER BY carrier_name", new MySqlParameter[] { }, CommandType.Text);
                cmbPaqueteria.DataSource = dtPaqueterias;
                cmbMotivo.DataSource = Motivos;
                if (!EsNuevo)
                {
                    // Finds the stored carrier by name with a DataTable.Select filter. Single
                    // quotes are doubled, so a name such as A'B becomes carrier_name='A''B'. When
                    // no active carrier has that name, the first carrier is selected instead.
                    DataRow[] drs = dtPaqueterias.Select("carrier_name='" + dtDevolucion["carrierName_return"]?.ToString()?.Replace("'", "''") + "'");
                    if (drs.Length != 0)
                        cmbPaqueteria.SelectedValue = drs[0]["carrier_id"];
                    else
                        cmbPaqueteria.SelectedIndex = 0;

                    // A NULL return date shows today. A stored MySqlDateTime that IsValidDateTime
                    // rejects also falls back to DateTime.Now instead of calling GetDateTime.
                    if (Convert.IsDBNull(dtDevolucion["date_return"]))
                        dtFecha.Value = DateTime.Now;
                    else
                        dtFecha.Value = ((MySqlDateTime)dtDevolucion["date_return"]).IsValidDateTime ? ((MySqlDateTime)dtDevolucion["date_return"]).GetDateTime() : DateTime.Now;

                    // Linear search for the reason row whose id equals the return's reason id.
                    // Both sides go through int.Parse, so a non-numeric value throws into the
                    // catch. If nothing matches, the selection stays as the data binding left it.
                    for (int i = 0; i < Motivos.Rows.Count; i++)
                    {
                        if (int.Parse(Motivos.Rows[i]["id"].ToString()) == int.Parse(dtDevolucion["return_reason_id"].ToString()))
                        {
                            cmbMotivo.SelectedIndex = i;
                            break;
                        }
                    }

                    // The fields below copy columns of dtDevolucion into the four tabs; ToString
                    // turns DBNull into an empty string.
                    txtGuiaDevolucion.Text = dtDevolucion["trackingNumber_return"].ToString();
                    radtxtDevEstatus.Text = dtDevolucion["return_status_name"].ToString();
                    radlblDevStatusID.Text = dtDevolucion["status_id"].ToString();
                    txtComentario.Text = dtDevolucion["comments"].ToString();
                    this.Text = "Devolucion: " + dtDevolucion["id_return"]?.ToString();
                    txtDestinatario.Text = dtDevolucion["shipping_recipient"].ToString();
                    txtCiudad.Text = dtDevolucion["shipping_city"].ToString();
                    txtCalle.Text = dtDevolucion["shipping_address1"].ToString();
                    txtEstado.Text = dtDevolucion["shipping_state"].ToString();
                    txtNoExterior.Text = dtDevolucion["shipping_address2"].ToString();
                    txtColonia.Text = dtDevolucion["shipping_neighborhood"].ToString();
                    txtCP.Text = dtDevolucion["shipping_zipcode"].ToString();
                    txtTelefono.Text = dtDevolucion["shipping_phone"].ToString();

                    txtSKU.Text = dtDevolucion["product_id"].ToString();
                    txtOrdenCanal.Text = dtDevolucion["reference_order_number"].ToString();
                    txtSellerSKU.Text = dtDevolucion["seller_sku"].ToString();
                    txtCanal.Text = dtDevolucion["customer_name"].ToString();
                    txtProveedor.Text = dtDevolucion["supplier_name"].ToString();
                    txtEstatusCanal.Text = dtDevolucion["shipping_status"].ToString();
                    txtCantidad.Text = dtDevolucion["quantity"].ToString();
                    // Unlike the return date, date_add is cast to MySqlDateTime without a DBNull
                    // check, so this column must not be NULL here.
                    dtFechaCreacion.Value = ((MySqlDateTime)dtDevolucion["date_add"]).IsValidDateTime ? ((MySqlDateTime)dtDevolucion["date_add"]).GetDateTime() : DateTime.Now;
                    // The return date can be edited only when a valid date is stored; the status
                    // check further down can enable it again regardless.
                    dtFecha.Enabled = Convert.IsDBNull(dtDevolucion["date_return"]) || !((MySqlDateTime)dtDevolucion["date_return"]).IsValidDateTime ? false : true;
                    // The main comment box becomes read-only when the stored comment is empty, and
                    // stays editable when it already has text.
                    txtComentario.ReadOnly = txtComentario.Text.Length == 0;
                    txtPedido.Text = dtDevolucion["sale_order_id"].ToString();
                    txtEstatusPedido.Text = dtDevolucion["status_name"].ToString();

                    gridDevolucion.AutoGenerateColumns = false;
                    // Status history for this return, newest first, joined to status and user
                    // names. AutoGenerateColumns is turned off first, so only the designer columns
                    // bound by DataPropertyName appear.
                    gridDevolucion.DataSource = con.TraeDataTable("SELECT T.id, T.id_return, T.date_created, T.user_id, S.return_status_name, U.user_name FROM return_tracking T JOIN return_status S ON T.status_id = S.id JOIN user U on T.user_id = U.user_id WHERE T.id_return = @id_return ORDER BY date_created DESC", new MySqlParameter[] { new MySqlParameter("@id_return", dtDevolucion["id_return"]) }, CommandType.Text);

                    // Shipments are looked up by the order id of the return, not by the return id.
                    LlenaGridEnvios(dtDevolucion["sale_order_id"].ToString());


                    gridInformacion.AutoGenerateColumns = false;
                    // SQL computes a label for each movement row: when the seller SKUs differ it
                    // reads 'Cambio SKU', otherwise 'Cambio cantidad'. A quantity change made by
                    // cmdCambiarCantidad_Click keeps both SKUs equal, so it gets the quantity
                    // label.
                    gridInformacion.DataSource = con.TraeDataTable("SELECT IF(seller_sku_original<>seller_sku_new,'Cambio SKU','Cambio cantidad') AS Comentario, M.seller_sku_original, M.seller_sku_new, M.quantity_original, M.quantity_new, M.date_modified, M.id_return, M.user_id, U.user_name FROM return_movements M JOIN user U ON M.user_id = U.user_id WHERE M.id_return = @id_return ORDER BY date_modified DESC", new MySqlParameter[] { new MySqlParameter("@id_return", dtDevolucion["id_return"]) }, CommandType.Text);

                    gridComentarios.AutoGenerateColumns = false;
                    // No ORDER BY is given, so comments appear in whatever order the server
                    // returns them.
                    gridComentarios.DataSource = con.TraeDataTable("SELECT D.text, u.user_name, D.date_created FROM return_comments D\r\nJOIN user u on D.user_id = u.user_id WHERE D.id_return=@id_return", new MySqlParameter[] { new MySqlParameter("@id_return", dtDevolucion["id_return"]) }, CommandType.Text);

                    // The change-log baselines are captured after all controls are filled, so they
                    // match what the user sees. If no reason is selected, SelectedValue is null
                    // and the parse throws into the catch.
                    guiaOriginal = txtGuiaDevolucion.Text;
                    paqueteraOriginal = cmbPaqueteria.Text;
                    motivoOriginal = int.Parse(cmbMotivo.SelectedValue.ToString());

                    // For status ids "1" and "2" the return stays editable. The editors are
                    // enabled, the return date is reset to now (replacing the stored date set
                    // above), and the order and channel order boxes are made writable.
                    if (dtDevolucion["status_id"].ToString() == "1" || dtDevolucion["status_id"].ToString() == "2")
                    {
                        txtGuiaDevolucion.Enabled = true;
                        cmbPaqueteria.Enabled = true;
                        cmbMotivo.Enabled = true;
                        txtComentario.Enabled = true;
                        dtFecha.Enabled = true;
                        dtFecha.Value = DateTime.Now;
                        txtPedido.ReadOnly = false;
                        txtOrdenCanal.ReadOnly = false;
                    }
                }
                else
                {
                    // New mode prefills the tracking number and carrier passed in by the caller
                    // and opens every editable field; this path never reads dtDevolucion.
                    txtGuiaDevolucion.Text = this.tracking_number_load;
                    // The carrier is selected by exact display text in the active carrier list.
                    this.cmbPaqueteria.SelectedIndex = this.cmbPaqueteria.FindStringExact(carrier_name_load);
                    txtGuiaDevolucion.Enabled = true;
                    cmbPaqueteria.Enabled = true;
                    cmbMotivo.Enabled = true;
                    txtComentario.Enabled = true;
                    dtFecha.Enabled = true;
                    dtFecha.Value = DateTime.Now;
                    txtPedido.ReadOnly = false;
                    txtOrdenCanal.ReadOnly = false;
                }
            }
            catch (Exception ex)
            {
                // Load errors are shown without closing the form, so the form can remain partly
                // filled.
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        private void cmdCambiarProducto_Click(object sender, EventArgs e)
        {
            try
            {
                // CambiaSKU opens in SKU mode, and its Valor text is read only when the dialog
                // closes with OK.
                CambiaSKU frm = new CambiaSKU() { EsSKU = true };
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string sellersku = frm.Valor;
                    clsConexion con = new clsConexion();
                    // The entered seller SKU must match a product. The join with supplier also
                    // supplies the supplier name and the is_kit flag used in new mode.
                    DataTable dt = con.TraeDataTable("SELECT P.product_id, P.seller_sku, P.product_name, P.supplier_id, S.supplier_name,P.is_kit FROM product P JOIN supplier S ON P.supplier_id = S.supplier_id WHERE P.seller_sku=@seller_sku",
                        new MySqlParameter[] { new MySqlParameter("@seller_sku", sellersku) }, CommandType.Text);

                    if (dt.Rows.Count == 0)
                        throw new Exception("El Seller SKU ingresado no es valido.");

                    // Only the first match is used if several products share the seller SKU.
                    DataRow dr = dt.Rows[0];

                    if (!EsNuevo)
                    {
                        // Edit mode writes immediately through clsConexion, as two separate calls
                        // outside the Aceptar save. A movement row records the old and new product
                        // and SKU, with the same quantity on both sides, and then the detail is
                        // updated.
                        con.EjecutaConsulta("insert into return_movements (id_return, product_id_original, seller_sku_original, quantity_original, product_id_new, seller_sku_new, quantity_new, date_modified, user_id) values (@id_return, @product_id_original, @seller_sku_original, @quantity_original, @product_id_new, @seller_sku_new, @quantity_new, NOW(), @user_id)",
                            new MySqlParameter[] {
                            new MySqlParameter("@id_return", dtDevolucion["id_return"]),
                            new MySqlParameter("@product_id_original", dtDevolucion["product_id"]),
                            new MySqlParameter("@seller_sku_original", dtDevolucion["seller_sku"]),
                            new MySqlParameter("@quantity_original", dtDevolucion["quantity"]),
                            new MySqlParameter("@product_id_new", dr["product_id"]),
                            new MySqlParameter("@seller_sku_new", sellersku),
                            new MySqlParameter("@quantity_new", dtDevolucion["quantity"]),
                            new MySqlParameter("@user_id", User_ID) }, CommandType.Text);

                        con.EjecutaConsulta("UPDATE return_detail SET product_id=@product_id, quantity=@quantity WHERE id_return=@id_return",
                            new MySqlParameter[] {
                            new MySqlParameter("@product_id", dr["product_id"]),
                            new MySqlParameter("@quantity", dtDevolucion["quantity"]),
                            new MySqlParameter("@id_return", dtDevolucion["id_return"]) }, CommandType.Text);

                        // The in-memory row is updated so the reload below shows the new product
                        // and SKU. The reload also reads the tracking, carrier and reason from
                        // dtDevolucion again, replacing any unsaved edits in those fields.
                        dtDevolucion["product_id"] = dr["product_id"];
                        dtDevolucion["seller_sku"] = sellersku;
                        RadMessageBox.Show("Seller Sku cambiado correctamente.", "Seller Sku cambiado", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                        Devolucion_Load(sender, e);
                    }
                    else
                    {
                        // New mode changes only the form; the product is written when the return
                        // is saved. The kit flag follows the chosen product, so picking a non-kit
                        // component removes the complete-kit requirement.
                        txtSellerSKU.Text = sellersku;
                        txtSKU.Text = dr["product_id"].ToString();
                        txtProveedor.Text = dr["supplier_name"].ToString();
                        is_kit = dr["is_kit"].ToString();
                        if (is_kit == "1")
                        {
                            radlblKitCompleto.Visible = true;
                            chkKitCompleto.Visible = true;
                        }
                        else
                        {
                            radlblKitCompleto.Visible = false;
                            chkKitCompleto.Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        private void cmdCambiarCantidad_Click(object sender, EventArgs e)
        {
            try
            {
                // Same dialog in quantity mode. Valor is passed to the database and to the text
                // box as entered, without being parsed here.
                CambiaSKU frm = new CambiaSKU() { EsSKU = false };
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string cantidad = frm.Valor;
                    clsConexion con = new clsConexion();
                    if (!EsNuevo)
                    {
                        // The movement row keeps the product and SKU equal on both sides, which
                        // makes the history grid label it 'Cambio cantidad'.
                        con.EjecutaConsulta("insert into return_movements (id_return, product_id_original, seller_sku_original, quantity_original, product_id_new, seller_sku_new, quantity_new, date_modified, user_id) values (@id_return, @product_id_original, @seller_sku_original, @quantity_original, @product_id_new, @seller_sku_new, @quantity_new, NOW(), @user_id)",
                            new MySqlParameter[] {
                            new MySqlParameter("@id_return", dtDevolucion["id_return"]),
                            new MySqlParameter("@product_id_original", dtDevolucion["product_id"]),
                            new MySqlParameter("@seller_sku_original", dtDevolucion["seller_sku"]),
                            new MySqlParameter("@quantity_original", dtDevolucion["quantity"]),
                            new MySqlParameter("@product_id_new", dtDevolucion["product_id"]),
                            new MySqlParameter("@seller_sku_new", dtDevolucion["seller_sku"]),
                            new MySqlParameter("@quantity_new", cantidad),
                            new MySqlParameter("@user_id", User_ID) }, CommandType.Text);

                        con.EjecutaConsulta("UPDATE return_detail SET product_id=@product_id, quantity=@quantity WHERE id_return=@id_return",
                            new MySqlParameter[] {
                            new MySqlParameter("@product_id", dtDevolucion["product_id"]),
                            new MySqlParameter("@quantity", cantidad),
                            new MySqlParameter("@id_return", dtDevolucion["id_return"]) }, CommandType.Text);

                        // Keeps the in-memory row in step with the update so the reload shows the
                        // new quantity. For example, changing 1 to 2 records quantity_original 1
                        // and quantity_new 2, and the box then reads 2.
                        dtDevolucion["quantity"] = cantidad;
                        RadMessageBox.Show("Cantidad cambiado correctamente.", "Cantidad cambiado", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                        Devolucion_Load(sender, e);
                    }
                    else
                    {
                        // New mode keeps the value only in the text box until Aceptar inserts it.
                        txtCantidad.Text = cantidad;
                    }
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        private void txtPedido_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The text is read before this key is applied; when Enter arrives, the box already
            // holds the whole number typed so far.
            string pedido = txtPedido.Text;

            try
            {
                // Digits, backspace, newline and Ctrl+V pass. Any other key, Enter included, is
                // marked handled so it is not inserted, but Enter still runs the lookup below.
                string legalChars = "1234567890\b\n\x16";  // \b = backspace, \n = new line, \x16 = ctrl-v
                if (legalChars.IndexOf(e.KeyChar) < 0)
                    e.Handled = true;

                if (e.KeyChar == '\r')
                {
                    if (txtPedido.Text.Trim().Length == 0)
                        throw new Exception("No ha ingresado ningun numero de pedido.");

                    // The boolean from the warehouse status check is stored for the save-time
                    // check in cmdAceptar_Click. A false result only shows a warning and leaves
                    // the fields as they were.
                    verificarStatus = warehouse._loaStatusTrackEmbarcadoEmpacado(pedido);
                    warehouse._CheckStatusTrackEmpacadoEmbarcado(pedido);
                    if (!verificarStatus)
                    {
                        RadMessageBox.Show("Este número de pedido aún no ha sido embarcado ni entregado, verifique", "Advertencia", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    }
                    else
                    {
                        // When _ValidaMultiguia returns true, the order is loaded by
                        // sale_order_id. The query returns one row per order line and only the
                        // first row reaches BuscaPedido, so a multi-line order shows its first
                        // line's product and quantity.
                        if (warehouse._ValidaMultiguia(pedido))
                        {
                            clsConexion con = new clsConexion();
                            DataTable dt = con.TraeDataTable("SELECT H.sale_order_id, H.reference_order_number, C.customer_name, C.customer_id, H.shipping_status, H.sale_order_status_id, S.status_name, H.shipping_recipient, H.shipping_address1, H.shipping_address2, H.shipping_zipcode, H.shipping_city, H.shipping_state, H.shipping_neighborhood, H.shipping_phone, H.date_add, D.product_id, P.seller_sku, P.product_name, P.is_kit, D.quantity, PP.supplier_name FROM sale_order_header H INNER JOIN customer C on H.customer_id = C.customer_id INNER JOIN sale_order_status S ON H.sale_order_status_id = S.sale_order_status_id INNER JOIN sale_order_detail D ON H.sale_order_id = D.sale_order_id INNER JOIN product P ON D.product_id = P.product_id INNER JOIN supplier PP ON P.supplier_id = PP.supplier_id WHERE H.sale_order_id=@sale_order_id",
                                new MySqlParameter[] { new MySqlParameter("@sale_order_id", txtPedido.Text) }, CommandType.Text);

                            if (dt.Rows.Count == 0)
                                throw new Exception("No se encontro este numero de pedido.");

                            DataRow dr = dt.Rows[0];

                            BuscaPedido(dr);



                            LlenaGridEnvios(txtPedido.Text);
                        }
                        else
                        {
                            // When _ValidaMultiguia returns false, only the user with this fixed
                            // id loads the order the same way; any other user gets the message
                            // about an existing return line.
                            if (User_ID == 187)
                            {
                                clsConexion con = new clsConexion();
                                DataTable dt = con.TraeDataTable("SELECT H.sale_order_id, H.reference_order_number, C.customer_name, C.customer_id, H.shipping_status, H.sale_order_status_id, S.status_name, H.shipping_recipient, H.shipping_address1, H.shipping_address2, H.shipping_zipcode, H.shipping_city, H.shipping_state, H.shipping_neighborhood, H.shipping_phone, H.date_add, D.product_id, P.seller_sku, P.product_name, P.is_kit, D.quantity, PP.supplier_name FROM sale_order_header H INNER JOIN customer C on H.customer_id = C.customer_id INNER JOIN sale_order_status S ON H.sale_order_status_id = S.sale_order_status_id INNER JOIN sale_order_detail D ON H.sale_order_id = D.sale_order_id INNER JOIN product P ON D.product_id = P.product_id INNER JOIN supplier PP ON P.supplier_id = PP.supplier_id WHERE H.sale_order_id=@sale_order_id",
                                new MySqlParameter[] { new MySqlParameter("@sale_order_id", txtPedido.Text) }, CommandType.Text);

                                if (dt.Rows.Count == 0)
                                    throw new Exception("No se encontro este numero de pedido.");

                                DataRow dr = dt.Rows[0];
                                BuscaPedido(dr);
                                LlenaGridEnvios(txtPedido.Text);
                            }
                            else
                            {
                                throw new Exception("Esta pedido ya tiene una linea de devolucion creada, buscar y actualizar guia para sincronizar");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure clears the order and shipping fields, txtPedido included. SKU,
                // quantity, supplier, is_kit and verificarStatus keep their values, but the
                // emptied order status blocks saving.
                BorraCampos();
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        private void LlenaGridEnvios(string sale_order_id)
        {
            clsConexion con = new clsConexion();
            // Shipping labels for the order are tried first, newest first by creation date.
            DataTable dt = con.TraeDataTable("SELECT E.tracking_number, E.carrier_name, U.user_name, E.user_id FROM shipping_label_info E JOIN user U on E.user_id = U.user_id WHERE E.sale_order_id = @sale_order_id ORDER BY date_created DESC", new MySqlParameter[] { new MySqlParameter("@sale_order_id", sale_order_id) }, CommandType.Text);

            // Without any label, the order header itself is used, with shipment_provider renamed
            // to carrier_name so the same grid columns bind.
            if (dt.Rows.Count == 0)
                dt = con.TraeDataTable("SELECT H.tracking_number, H.shipment_provider AS carrier_name, H.user_id, U.user_name FROM sale_order_header H JOIN user U on H.user_id = U.user_id WHERE H.sale_order_id =@sale_order_id ORDER BY date_add DESC", new MySqlParameter[] { new MySqlParameter("@sale_order_id", sale_order_id) }, CommandType.Text);

            gridEnvio.AutoGenerateColumns = false;
            // Row 0 of this grid later supplies trackingNumber_forward when a new return is saved.
            gridEnvio.DataSource = dt;
        }

        private void BuscaPedido(DataRow dr)
        {
            // Copies one order row into the order and shipping tabs; outside the product dialog,
            // this is the only place that sets is_kit.
            txtOrdenCanal.Text = dr["reference_order_number"].ToString();
            txtPedido.Text = dr["sale_order_id"].ToString();
            txtCanal.Text = dr["customer_name"].ToString();
            txtEstatusCanal.Text = dr["shipping_status"].ToString();
            txtEstatusPedido.Text = dr["status_name"].ToString();
            // date_add is cast to MySqlDateTime and converted directly, so the row passed in must
            // carry a non-NULL date_add.
            dtFechaCreacion.Value = ((MySqlDateTime)dr["date_add"]).GetDateTime();
            txtDestinatario.Text = dr["shipping_recipient"].ToString();
            txtCalle.Text = dr["shipping_address1"].ToString();
            txtNoExterior.Text = dr["shipping_address2"].ToString();
            txtCP.Text = dr["shipping_zipcode"].ToString();
            txtCiudad.Text = dr["shipping_city"].ToString();
            txtEstado.Text = dr["shipping_state"].ToString();
            txtColonia.Text = dr["shipping_neighborhood"].ToString();
            txtTelefono.Text = dr["shipping_phone"].ToString();
            txtSKU.Text = dr["product_id"].ToString();
            txtSellerSKU.Text = dr["seller_sku"].ToString();
            txtCantidad.Text = dr["quantity"].ToString();
            txtProveedor.Text = dr["supplier_name"].ToString();
            // Kit flag of the order line's product: "1" shows the complete-kit label and checkbox,
            // and any other value hides them.
            is_kit = dr["is_kit"].ToString();
            if (is_kit == "1")
            {
                radlblKitCompleto.Visible = true;
                chkKitCompleto.Visible = true;
            }
            else
            {
                radlblKitCompleto.Visible = false;
                chkKitCompleto.Visible = false;
            }
        }

        private void txtOrdenCanal_KeyPress(object sender, KeyPressEventArgs e)
        {
            AD_Devolucion ad = new AD_Devolucion();
            try
            {
                // Accepts digits, uppercase letters, hyphen, backspace, newline and Ctrl+V. Enter
                // is suppressed like any other key outside the list but still triggers the lookup.
                string legalChars = "1234567890ABCDEFGHIJKLMNOPQRSTUVWXYZ-\b\n\x16";  // \b = backspace, \n = new line, \x16 = ctrl-v
                // Stays empty when AD_Devolucion.Get finds nothing, and that empty id is what the
                // status check then receives.
                string sale_order_id = "";
                if (legalChars.IndexOf(e.KeyChar) < 0)
                    e.Handled = true;

                if (e.KeyChar == '\r')
                {
                    if (txtOrdenCanal.Text.Trim().Length == 0)
                        throw new Exception("No ha ingresado ningun numero de pedido de canal.");
                    // The channel order number is first mapped to a sale order id through
                    // AD_Devolucion, taking the first column of the first row.
                    dtSOI = ad.Get(txtOrdenCanal.Text);
                    if (dtSOI != null && dtSOI.Rows.Count > 0)
                    {
                        sale_order_id = dtSOI.Rows[0][0].ToString();
                    }

                    // The status is checked on the mapped id before any order data is fetched.
                    verificarStatus = warehouse._loaStatusTrackEmbarcadoEmpacado(sale_order_id);
                    if (!verificarStatus)
                    {
                        RadMessageBox.Show("Este número de pedido aún no ha sido embarcado ni entregado, verifique", "Advertencia", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    }
                    else
                    {

                        if (warehouse._ValidaMultiguia(sale_order_id))
                        {
                            clsConexion con = new clsConexion();
                            // Here the order is fetched by reference_order_number rather than by
                            // the mapped id, so the status is checked again below with the
                            // sale_order_id of the row actually found.
                            DataTable dt = con.TraeDataTable("SELECT H.sale_order_id, H.reference_order_number, C.customer_name, C.customer_id, H.shipping_status, H.sale_order_status_id, S.status_name, H.shipping_recipient, H.shipping_address1, H.shipping_address2, H.shipping_zipcode, H.shipping_city, H.shipping_state, H.shipping_neighborhood, H.shipping_phone, H.date_add, D.product_id, P.seller_sku, P.product_name, P.is_kit, D.quantity, PP.supplier_name FROM sale_order_header H INNER JOIN customer C on H.customer_id = C.customer_id INNER JOIN sale_order_status S ON H.sale_order_status_id = S.sale_order_status_id INNER JOIN sale_order_detail D ON H.sale_order_id = D.sale_order_id INNER JOIN product P ON D.product_id = P.product_id INNER JOIN supplier PP ON P.supplier_id = PP.supplier_id WHERE H.reference_order_number=@reference_order_number",
                                new MySqlParameter[] { new MySqlParameter("@reference_order_number", txtOrdenCanal.Text) }, CommandType.Text);

                            if (dt.Rows.Count == 0)
                                throw new Exception("No se encontro este numero de pedido.");

                            DataRow dr = dt.Rows[0];

                            // A failure here shows the warning, leaves verificarStatus false and
                            // fills nothing.
                            verificarStatus = warehouse._loaStatusTrackEmbarcadoEmpacado(dr["sale_order_id"].ToString());
                            if (!verificarStatus)
                            {
                                RadMessageBox.Show("Este número de pedido aún no ha sido embarcado ni entregado, verifique", "Advertencia", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                            }
                            else
                            {
                                BuscaPedido(dr);
                                LlenaGridEnvios(txtPedido.Text);
                            }
                        }
                        else
                        {
                            // Same fixed-user exception as in txtPedido_KeyPress, but this query
                            // uses the id mapped by AD_Devolucion.
                            if (User_ID == 187)
                            {
                                clsConexion con = new clsConexion();
                                DataTable dt = con.TraeDataTable("SELECT H.sale_order_id, H.reference_order_number, C.customer_name, C.customer_id, H.shipping_status, H.sale_order_status_id, S.status_name, H.shipping_recipient, H.shipping_address1, H.shipping_address2, H.shipping_zipcode, H.shipping_city, H.shipping_state, H.shipping_neighborhood, H.shipping_phone, H.date_add, D.product_id, P.seller_sku, P.product_name, P.is_kit, D.quantity, PP.supplier_name FROM sale_order_header H INNER JOIN customer C on H.customer_id = C.customer_id INNER JOIN sale_order_status S ON H.sale_order_status_id = S.sale_order_status_id INNER JOIN sale_order_detail D ON H.sale_order_id = D.sale_order_id INNER JOIN product P ON D.product_id = P.product_id INNER JOIN supplier PP ON P.supplier_id = PP.supplier_id WHERE H.sale_order_id=@sale_order_id",
                                new MySqlParameter[] { new MySqlParameter("@sale_order_id", sale_order_id) }, CommandType.Text);

                                if (dt.Rows.Count == 0)
                                    throw new Exception("No se encontro este numero de pedido.");

                                DataRow dr = dt.Rows[0];
                                BuscaPedido(dr);
                                LlenaGridEnvios(txtPedido.Text);
                            }
                            else
                            {
                                throw new Exception("Esta pedido ya tiene una linea de devolucion creada, buscar y actualizar guia para sincronizar");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BorraCampos();
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        private void BorraCampos()
        {
            // Clears the order and shipping text boxes and resets the creation date to now. SKU,
            // seller SKU, quantity, supplier, the kit controls and the shipment grid are left as
            // they were.
            txtOrdenCanal.Text = string.Empty;
            txtCanal.Text = string.Empty;
            txtEstatusCanal.Text = string.Empty;
            txtEstatusPedido.Text = string.Empty;
            dtFechaCreacion.Value = DateTime.Now;
            txtDestinatario.Text = string.Empty;
            txtCalle.Text = string.Empty;
            txtNoExterior.Text = string.Empty;
            txtCP.Text = string.Empty;
            txtCiudad.Text = string.Empty;
            txtEstado.Text = string.Empty;
            txtColonia.Text = string.Empty;
            txtTelefono.Text = string.Empty;
            txtPedido.Text = string.Empty;
        }

        private void cmdAgregarComentario_Click(object sender, EventArgs e)
        {
            try
            {
                // Comments need an existing id_return, so they are refused in new mode.
                if (EsNuevo)
                    throw new Exception("Aun no ha guardado la devolucion.");

                if (txtComentarioUsuario.Text.Trim().Length == 0)
                    throw new Exception("No ha ingresado ningun comentario.");

                clsConexion con = new clsConexion();
                // date_created comes from the client clock (DateTime.Now), unlike the other
                // inserts in this form, which use NOW() on the server.
                con.EjecutaConsulta("INSERT INTO return_comments (id_return, text, user_id, date_created) VALUES (@id_return, @text, @user_id, @date_created)",
                    new MySqlParameter[] {
                    new MySqlParameter("@id_return", dtDevolucion["id_return"]),
                    new MySqlParameter("@text", txtComentarioUsuario.Text),
                    new MySqlParameter("@user_id", User_ID),
                    new MySqlParameter("@date_created", DateTime.Now) }, CommandType.Text);

                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show("Comentario agregado correctamente.", "Comentario agregado", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                // A successful comment closes the whole form, so the comments grid is not
                // refreshed in place.
                this.Close();
            }
            catch (Exception ex)
            {
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        private void cmdHistorialCambios_Click(object sender, EventArgs e)
        {
            try
            {
                if (EsNuevo)
                    throw new Exception("Aun no ha guardado la devolucion.");

                // Opens the history dialog modally with the same dtDevolucion row; the check above
                // refuses it in new mode because there is no saved return yet.
                DevolucionHistorialCambios frm = new DevolucionHistorialCambios() { dtDevolucion = dtDevolucion };
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        private void AgregaCambio(clsConexionTransaccion tran, string guiaoriginal, string guianueva, string paqueteraoriginal, string paqueteranueva,
            int motivooriginal, int motivonuevo)
        {
            // Writes one return_changes row through the caller's tran, so it is finished or
            // cancelled together with the save that triggered it. The id comes from dtDevolucion,
            // which limits this method to edit mode, and date_modified is set by the server.
            tran.EjecutaConsulta("INSERT INTO return_changes (id_return, trackingreturn_original, carrier_original, reason_original, trackingreturn_new, carrier_new, reason_new, date_modified, user_id) VALUES (@id_return, @trackingreturn_original, @carrier_original, @reason_original, @trackingreturn_new, @carrier_new, @reason_new, NOW(), @user_id)",
                new MySqlParameter[] {
                new MySqlParameter("@id_return", dtDevolucion["id_return"]),
                new MySqlParameter("@trackingreturn_original", guiaoriginal),
                new MySqlParameter("@carrier_original", paqueteraoriginal),
                new MySqlParameter("@reason_original", motivooriginal),
                new MySqlParameter("@trackingreturn_new", guianueva),
                new MySqlParameter("@carrier_new", paqueteranueva),
                new MySqlParameter("@reason_new", motivonuevo),
                new MySqlParameter("@user_id", User_ID) }, CommandType.Text);
        }
    }
}
