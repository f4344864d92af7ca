/*
 * Shows one receiving batch of return shipments as a grid and lets the user work on it. Each
 * return_manifest row of the batch is joined to its return, product, supplier and sale-order data.
 * Scanning a tracking number normalizes it per carrier, then ticks the matching row or offers to
 * add a new manifest row. Bulk actions run on the ticked rows: a background stored-procedure sync,
 * tracking edits, deletes, and stock entry of returned items with status and history updates. The
 * grid can also be exported to text or PDF, and a double-click opens a return in its own form.
 * Batch, CarrierName, carrier_id and User_ID must be set before the form loads, and every change
 * ends with RecargaDetalle re-querying the batch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows;
using System.Linq;
using System.Windows.Forms;
using MerchantBLLWPF;
using MerchantBLLWPF.Modelos;
using MySqlConnector;
using System.Drawing;
using MerchantBLLWinForm.AccessData;

namespace MerchantBLLWinForm
{
    /// <summary>
    /// Telerik form that reads the batch, carrier and user only from its public properties, never
    /// from the screen. Column 0 of gridEmbarque is a checkbox column added at load, and every bulk
    /// action selects rows by that column.
    /// </summary>
    public class DetalleEmbarque : Telerik.WinControls.UI.RadForm
    {
        public System.Data.DataRowView dtDevolucion { get; set; }
        List<gridDetalleEmbarque> detalle;

        /// <summary>
        /// Key that filters every return_manifest query and is stored on manifest rows added by
        /// scanning. Load calls Batch.ToString(), so a null value throws there and the error box is
        /// shown instead of data.
        /// </summary>
        public string Batch { get; set; }
        public int Total { get; set; }
        public int Sincronizados { get; set; }
        public string CarrierName { get; set; }
        /// <summary>
        /// Chooses which tracking-number length rule txtTrackingNumber_KeyPress applies. With 0,
        /// every scan fails with "Seleccione paqueteria"; values that have no branch fall to the
        /// generic rule of more than five characters.
        /// </summary>
        public int carrier_id { get; set; }
        /// <summary>
        /// Written as user_id into added manifest rows, stock_move rows and return_tracking rows,
        /// and handed to the Devolucion form.
        /// </summary>
        public int User_ID { get; set; }
        public bool EsEmbarque { get; set; }

        /// <summary>
        /// Last scanned tracking number after per-carrier normalization. _isInGrid searches for
        /// this value, and it is what gets inserted when the user adds a new manifest row.
        /// </summary>
        public String var_tracking_number = "";

        /// <summary>
        /// Table filled by DetalleEmbarque_Load. RecargaDetalle binds its own local table to the
        /// grid, so after a reload this field still holds the rows from the first load.
        /// </summary>
        DataTable dtEmbarque;

        AD_DetallePallet detallePallet = new AD_DetallePallet();

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Runs the SP_ReturnManifest call away from the UI thread; its DoWork and
        /// RunWorkerCompleted handlers are wired in InitializeComponent.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwSincronizaDev;
        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadGridView gridEmbarque;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cbAction;
        internal Telerik.WinControls.UI.RadButton btnExportar;
        internal Telerik.WinControls.UI.RadButton btnExportPDF;
        private System.Windows.Forms.GroupBox groupBox3;
        private Telerik.WinControls.UI.RadWaitingBar wbEsperaDev;
        private Telerik.WinControls.UI.WaitingBarIndicatorElement waitingBarIndicatorElement2;
        private Telerik.WinControls.UI.WaitingBarIndicatorElement waitingBarIndicatorElement1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.TextBox txtTrackingNumber;
        private System.Windows.Forms.Label ErrorLbl;
        private System.Windows.Forms.Label lblCarrierName;
        private System.Windows.Forms.Label lblBatchNumber;
        private System.Windows.Forms.Label lblCarrierID;
        /// <summary>
        /// Hidden grid used only by gridEmbarque_CellDoubleClick to turn the first row of a query
        /// result into a DataRowView for the Devolucion form.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvTemp1;
        internal Telerik.WinControls.UI.RadTextBox radtxtBatch;
        internal Telerik.WinControls.UI.RadTextBox txtTotalNoSync;
        internal Telerik.WinControls.UI.RadTextBox txtTotalSync;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.LinkLabel linkLabel3;
        internal Telerik.WinControls.UI.RadButton radButton1;

        public DetalleEmbarque()
        {
            InitializeComponent();
        }

        private void DetalleEmbarque_Load(object sender, EventArgs e)
        {
            try
            {
                // Each manifest row appears once per return_detail line, because return_detail is
                // LEFT JOINed. A manifest row with no return (id_return null) still appears once,
                // with empty return columns. The INNER JOINs on carrier and user drop manifest
                // rows whose carrier or user row is missing.
                clsConexion conectar = new clsConexion();
                dtEmbarque = conectar.TraeDataTable(
                                                @"SELECT
	                                                rm.trackingnumber_return as 'NoGuia',
	                                                c.carrier_name as 'Paqueteria',
	                                                rm.batch,
	                                                u.user_name as 'UsuarioRecepcion',
	                                                rm.date_created as 'FechaRecepcion',
	                                                rm.date_sync as 'FechaSync',
	                                                rm.id_return as 'Dev_ID',
                                                    rs.return_status_name as 'DevEstatus',
	                                                rh.sale_order_id as 'SO_iD',
	                                                rd.product_id as 'SKU',
	                                                p.seller_sku as 'SellerSku',
	                                                s.supplier_name as 'Proveedor',
	                                                rd.quantity as 'Cantidad',
	                                                p.is_kit as 'is_kit',
	                                                rr.reason_name as 'MotivoDevolucion',
	                                                soh.carrier_shipping_status as 'UltimoEstatusPaqueteria',
                                                    rm.id as 'RMID'
                                                FROM	
	                                                return_manifest AS rm 
                                                INNER JOIN	carrier as c on c.carrier_id = rm.carrier_id
                                                INNER JOIN `user` as u on u.user_id = rm.user_id
                                                LEFT JOIN return_header as rh on rh.id_return = rm.id_return
                                                LEFT JOIN return_detail as rd on rd.id_return = rh.id_return
                                                LEFT JOIN return_status as rs on rs.id = rh.status_id
                                                LEFT JOIN product as p on p.product_id = rd.product_id
                                                LEFT JOIN supplier as s on s.supplier_id = p.supplier_id
                                                LEFT JOIN return_reason as rr on rr.id = rh.return_reason_id
                                                LEFT JOIN sale_order_header as soh on soh.sale_order_id = rh.sale_order_id
                                                WHERE
	                                                rm.batch = @batch",
                                                new MySqlParameter[]{
                                                    new MySqlParameter("@batch", Batch)
                                                },
                                                System.Data.CommandType.Text);

                Telerik.WinControls.UI.RadCheckBox chk = new Telerik.WinControls.UI.RadCheckBox();
                chk.Size = new System.Drawing.Size(15, 15);
                chk.BackColor = Color.Transparent;
                chk.Name = "chk";
                chk.Padding = new System.Windows.Forms.Padding(0);
                chk.Margin = new System.Windows.Forms.Padding(0);
                chk.Text = "";


                // The checkbox column is inserted before DataSource is set, so it stays at index 0
                // and the 17 query columns get indexes 1 to 17. Cells[0] in every action handler
                // depends on this order, and so do the fixed indexes used below and in the link
                // handlers.
                var checkBoxColumn = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
                checkBoxColumn.HeaderText = "Seleccionar";
                checkBoxColumn.Width = 30;
                checkBoxColumn.Name = "checkBoxColumn";
                this.gridEmbarque.Columns.Insert(0, checkBoxColumn);



                gridEmbarque.AutoGenerateColumns = true;
                gridEmbarque.DataSource = dtEmbarque;
                gridEmbarque.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
                // "N0" adds group separators and no decimals; for example 1234 rows gives "1,234
                // registros" under a culture that groups with commas.
                groupBox1.Text = dtEmbarque.Rows.Count.ToString("N0") + " registros";

                radtxtBatch.Text = Batch.ToString();
                lblCarrierName.Text = CarrierName.ToString();
                lblCarrierID.Text = carrier_id.ToString();
                txtTrackingNumber.Select();

                // Indexes 2 to 15 cover Paqueteria through MotivoDevolucion. Index 1 (NoGuia)
                // stays editable because the Editar action writes the grid's NoGuia value back to
                // the database. Index 16 (UltimoEstatusPaqueteria) and hidden RMID at 17 are not
                // locked.
                gridEmbarque.Columns[2].ReadOnly = true;
                gridEmbarque.Columns[3].ReadOnly = true;
                gridEmbarque.Columns[4].ReadOnly = true;
                gridEmbarque.Columns[5].ReadOnly = true;
                gridEmbarque.Columns[6].ReadOnly = true;
                gridEmbarque.Columns[7].ReadOnly = true;
                gridEmbarque.Columns[8].ReadOnly = true;
                gridEmbarque.Columns[9].ReadOnly = true;
                gridEmbarque.Columns[10].ReadOnly = true;
                gridEmbarque.Columns[11].ReadOnly = true;
                gridEmbarque.Columns[12].ReadOnly = true;
                gridEmbarque.Columns[13].ReadOnly = true;
                gridEmbarque.Columns[14].ReadOnly = true;
                gridEmbarque.Columns[15].ReadOnly = true;

                // Hidden columns stay in the grid; button1_Click still reads is_kit and RMID from
                // the cells.
                gridEmbarque.Columns["is_kit"].IsVisible = false;
                gridEmbarque.Columns["RMID"].IsVisible = false;

                // Runs a separate count query, so the big counters reflect manifest rows, not the
                // joined grid rows.
                _Contadores(Batch);
            }
            catch (Exception ex)
            {
                // An exception part way through leaves the grid configured only up to the failing
                // step, and the counters are not refreshed.
                System.Windows.MessageBox.Show(ex.Message, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Re-runs the load query for the batch and rebinds the grid. It is called after sync,
        /// edit, delete, stock entry, adding a scanned row, and by the refresh button. It does not
        /// insert the checkbox column again, so the column indexes below assume the layout built at
        /// load time.
        /// </summary>
        private void RecargaDetalle(object sender)
        {
            try
            {
                clsConexion conectar = new clsConexion();

                DataTable dtEmbarque = conectar.TraeDataTable(
                                                @"SELECT
	                                                rm.trackingnumber_return as 'NoGuia',
	                                                c.carrier_name as 'Paqueteria',
	                                                rm.batch,
	                                                u.user_name as 'UsuarioRecepcion',
	                                                rm.date_created as 'FechaRecepcion',
	                                                rm.date_sync as 'FechaSync',
	                                                rm.id_return as 'Dev_ID',
                                                    rs.return_status_name as 'DevEstatus',
	                                                rh.sale_order_id as 'SO_iD',
	                                                rd.product_id as 'SKU',
	                                                p.seller_sku as 'SellerSku',
	                                                s.supplier_name as 'Proveedor',
	                                                rd.quantity as 'Cantidad',
	                                                p.is_kit as 'is_kit',
	                                                rr.reason_name as 'MotivoDevolucion',
	                                                soh.carrier_shipping_status as 'UltimoEstatusPaqueteria',
                                                    rm.id as 'RMID'
                                                FROM	
	                                                return_manifest AS rm 
                                                INNER JOIN	carrier as c on c.carrier_id = rm.carrier_id
                                                INNER JOIN `user` as u on u.user_id = rm.user_id
                                                LEFT JOIN return_header as rh on rh.id_return = rm.id_return
                                                LEFT JOIN return_detail as rd on rd.id_return = rh.id_return
                                                LEFT JOIN return_status as rs on rs.id = rh.status_id
                                                LEFT JOIN product as p on p.product_id = rd.product_id
                                                LEFT JOIN supplier as s on s.supplier_id = p.supplier_id
                                                LEFT JOIN return_reason as rr on rr.id = rh.return_reason_id
                                                LEFT JOIN sale_order_header as soh on soh.sale_order_id = rh.sale_order_id
                                                WHERE rm.batch = @batch",
                                                new MySqlParameter[]{
                                                    new MySqlParameter("@batch", Batch)
                                                },
                                                System.Data.CommandType.Text);
                // Only the grid receives this table; the dtEmbarque field keeps the table from the
                // first load.
                gridEmbarque.DataSource = dtEmbarque;
                groupBox1.Text = dtEmbarque.Rows.Count.ToString("N0") + " registros";

                radtxtBatch.Text = Batch.ToString();
                lblCarrierName.Text = CarrierName.ToString();
                lblCarrierID.Text = carrier_id.ToString();
                txtTrackingNumber.Select();

                gridEmbarque.Columns[2].ReadOnly = true;
                gridEmbarque.Columns[3].ReadOnly = true;
                gridEmbarque.Columns[4].ReadOnly = true;
                gridEmbarque.Columns[5].ReadOnly = true;
                gridEmbarque.Columns[6].ReadOnly = true;
                gridEmbarque.Columns[7].ReadOnly = true;
                gridEmbarque.Columns[8].ReadOnly = true;
                gridEmbarque.Columns[9].ReadOnly = true;
                gridEmbarque.Columns[10].ReadOnly = true;
                gridEmbarque.Columns[11].ReadOnly = true;
                gridEmbarque.Columns[12].ReadOnly = true;
                gridEmbarque.Columns[13].ReadOnly = true;
                gridEmbarque.Columns[14].ReadOnly = true;
                gridEmbarque.Columns[15].ReadOnly = true;

                gridEmbarque.Columns["is_kit"].IsVisible = false;
                gridEmbarque.Columns["RMID"].IsVisible = false;

                _Contadores(Batch);
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
        }
        /// <summary>
        /// Counts the batch's manifest rows with and without a linked return. For example, 10 rows
        /// of which 3 have id_return set give sync 3 and no_sync 7. GROUP BY returns no row for an
        /// empty batch, so Rows[0] throws; the catch then shows the error and sets both counters to
        /// "0".
        /// </summary>
        private void _Contadores(object batch)
        {
            clsConexion conectar = new clsConexion();
            try
            {
                var result = conectar.TraeDataTable("SELECT SUM( CASE WHEN ( rm.id_return IS NULL ) THEN 1 ELSE 0 END ) AS 'no_sync',SUM( CASE WHEN ( rm.id_return IS NOT NULL ) THEN 1 ELSE 0 END ) AS 'sync' FROM return_manifest AS rm WHERE rm.batch = @batch GROUP BY rm.batch;",
                    new MySqlParameter[]{
                            new MySqlParameter("@batch", batch)
                    },
                    System.Data.CommandType.Text);
                // The counts are per manifest row, so they can differ from the grid's row count
                // when a return has several detail lines.
                txtTotalSync.Text = result.Rows[0]["sync"].ToString();
                txtTotalNoSync.Text = result.Rows[0]["no_sync"].ToString();
            }
            catch (Exception ex)
            {
                Telerik.WinControls.RadMessageBox.ShowInTaskbar = true;
                Telerik.WinControls.RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);

                txtTotalSync.Text = "0";
                txtTotalNoSync.Text = "0";
            }
        }

        //** Start BackgroundWorker

        private void bwSincroniza_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread. The procedure is called only when the grid has rows. The
            // rethrow lets BackgroundWorker capture the exception and pass it to
            // RunWorkerCompleted as e.Error.
            try
            {
                if (gridEmbarque.Rows.Count > 0)
                {
                    clsConexion conn = new clsConexion();
                    // Only the batch is passed. Whatever the procedure changes shows up on screen
                    // only through the reload that RunWorkerCompleted triggers.
                    conn.EjecutaConsulta("SP_ReturnManifest",
                        new MySqlParameter[]{
                        new MySqlParameter("in_batch", MySqlDbType.VarString){Value = Batch},
                     },
                        CommandType.StoredProcedure);
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        private void bwSincroniza_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Runs on the UI thread after DoWork ends. On success it shows a message and then
                // reloads the grid. A worker error is rethrown into the local catch so it is shown
                // in a RadMessageBox. The finally block hides the waiting bar in both cases.
                if (null == e.Error)
                {
                    System.Windows.MessageBox.Show("Proceso termiando correctamente.", "Sincronización", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                    RecargaDetalle(sender);
                }
                else
                {
                    throw e.Error;
                }
            }
            catch (Exception ex)
            {
                Telerik.WinControls.RadMessageBox.ShowInTaskbar = true;
                Telerik.WinControls.RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
            finally { wbEsperaDev.Visible = false; }
        }
        //** End BackgroundWorker

        private void button1_Click(object sender, EventArgs e)
        {
            // Dispatches on the text of cbAction. The separator entries, or no selection, match no
            // branch, so Apply does nothing. Answering No to a confirmation throws an exception
            // whose text is shown by the outer catch. A row that fails validation throws and ends
            // the whole loop, but statements already run for earlier rows stay in effect because
            // each is a separate database call.
            try
            {
                if (string.Compare(cbAction.Text, "Sincronizar", StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    // The bar is made visible before the worker starts. RunWorkerAsync throws
                    // InvalidOperationException while the worker is still busy from an earlier
                    // click, and the outer catch shows that message.
                    wbEsperaDev.StartWaiting();
                    wbEsperaDev.Visible = true;
                    bwSincronizaDev.RunWorkerAsync();
                }
                else if (string.Compare(cbAction.Text, "Editar", StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    if (Telerik.WinControls.RadMessageBox.Show("Esta a punto de hacer un cambio masivo en Merchant, ¿Desea continuar?", "Realizar cambio masivo", MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question) == DialogResult.Yes)
                    {
                        clsConexion conectar = new clsConexion();
                        // Only rows whose checkbox cell holds true are processed; a null cell is
                        // skipped before the cast, which would otherwise fail.
                        foreach (var row_guia in gridEmbarque.Rows)
                        {
                            if (row_guia.Cells[0].Value != null)
                            {
                                if ((Boolean)row_guia.Cells[0].Value)
                                {
                                    // The new tracking number is whatever the user typed into the
                                    // editable NoGuia cell. RMID identifies the single manifest
                                    // row to change, and the batch is matched as well.
                                    var guia = row_guia.Cells["NoGuia"].Value.ToString();
                                    var rmid = row_guia.Cells["RMID"].Value.ToString();
                                    var dev_status = row_guia.Cells["DevEstatus"].Value.ToString();//validar
                                    // A status outside Recibida, Pendiente or empty blocks the
                                    // edit and, by throwing, stops every remaining row too.
                                    if (!_ValidaEstatus(dev_status))
                                    {
                                        throw new Exception("La guia  " + guia + " no se puede editar, porque ya esta en inventario.");
                                    }
                                    else
                                    {
                                        try
                                        {
                                            conectar.EjecutaConsulta(@"UPDATE return_manifest SET trackingnumber_return = @new_tracking_number WHERE batch = @batch AND id = @id",
                                                new MySqlParameter[] 
                                                {
                                                    new MySqlParameter("@new_tracking_number", guia),
                                                    new MySqlParameter("@batch", Batch),
                                                    new MySqlParameter("@id", rmid)
                                                },
                                                System.Data.CommandType.Text);
                                        }
                                        catch (Exception innerEx)
                                        {
                                            // A failing UPDATE is reported with its stack trace
                                            // and the loop moves on to the next row, so the final
                                            // success message still appears.
                                            Telerik.WinControls.RadMessageBox.Show(innerEx.Message + System.Environment.NewLine + innerEx.StackTrace, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                                        }
                                    }
                                }
                            }
                        }
                        System.Windows.MessageBox.Show("Proceso termiando correctamente.", "Ingreso Inventario", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                        RecargaDetalle(sender);
                    }
                    else
                    {
                        throw new Exception("Marica");
                    }
                }
                else if (string.Compare(cbAction.Text, "Borrar", StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    if (Telerik.WinControls.RadMessageBox.Show("Esta a punto de hacer un cambio masivo en Merchant, ¿Desea continuar?", "Realizar cambio masivo", MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question) == DialogResult.Yes)
                    {
                        clsConexion conectar = new clsConexion();
                        // Same selection and status rule as Editar; each ticked row is deleted by
                        // its RMID within the current batch.
                        foreach (var row in gridEmbarque.Rows)
                        {
                            if (row.Cells[0].Value != null)
                            {
                                if ((Boolean)row.Cells[0].Value)
                                {
                                    var guia = row.Cells["NoGuia"].Value.ToString();
                                    var rmid = row.Cells["RMID"].Value.ToString();
                                    var dev_status = row.Cells["DevEstatus"].Value.ToString();//validar
                                    if (!_ValidaEstatus(dev_status))
                                    {
                                        throw new Exception("La guia  " + guia + " no se puede eliminar, porque ya esta en inventario.");
                                    }
                                    else
                                    {
                                        try
                                        {
                                            conectar.EjecutaConsulta("DELETE FROM return_manifest WHERE batch = @batch AND id = @RMID",
                                                new MySqlParameter[] 
                                                {
                                                    new MySqlParameter("@batch", Batch),
                                                    new MySqlParameter("@RMID", rmid)
                                                },
                                                System.Data.CommandType.Text);
                                            // The success box appears once per deleted row, so
                                            // ticking five rows gives five boxes before the
                                            // reload.
                                            System.Windows.MessageBox.Show("Proceso termiando correctamente.", "Ingreso Inventario", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                                        }
                                        catch (Exception innerEx)
                                        {
                                            Telerik.WinControls.RadMessageBox.Show(innerEx.Message + System.Environment.NewLine + innerEx.StackTrace, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                                        }
                                    }
                                }
                            }
                        }
                        RecargaDetalle(sender);
                    }
                    else
                    {
                        throw new Exception("Marica");
                    }
                }
                else if (string.Compare(cbAction.Text, "IngresarInventario", StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    if (Telerik.WinControls.RadMessageBox.Show("Esta a punto de hacer un cambio masivo en Merchant, ¿Desea continuar?", "Realizar cambio masivo", MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question) == DialogResult.Yes)
                    {
                        clsConexion conectar = new clsConexion();
                        // Moves returned items into stock. dev_id_loop holds the current row's
                        // return id, which is used in error messages, as the stock move comment,
                        // and for the status and history updates.
                        var dev_id_loop = 0;
                        foreach (var row in gridEmbarque.Rows)
                        {
                            if (row.Cells[0].Value != null)
                            {
                                if ((Boolean)row.Cells[0].Value)
                                {
                                    var seller_sku = row.Cells["SellerSku"].Value.ToString();
                                    var dev_status = row.Cells["DevEstatus"].Value.ToString();//validar
                                    var is_kit = row.Cells["is_kit"].Value.ToString();
                                    var proveedor = row.Cells["Proveedor"].Value.ToString();
                                    var location_id_dest = 0;

                                    if (!_ValidaEstatus(dev_status))
                                    {
                                        throw new Exception("La devolucion " + row.Cells["Dev_ID"].Value.ToString() + " no se puede ingresar, porque ya esta en inventario.");
                                    }
                                    else
                                    {
                                        DataRowView rowView = (DataRowView)row.DataBoundItem;
                                        if (row.Cells["Dev_ID"].Value.ToString() == "") continue; // guia sin devolucion: nada que ingresar
                                        dev_id_loop = int.Parse(row.Cells["Dev_ID"].Value.ToString());
                                        var sku_id = row.Cells["SKU"].Value;
                                        var quantity = int.Parse(row.Cells["Cantidad"].Value.ToString());
                                        var sale_order_id = row.Cells["SO_iD"].Value.ToString();

                                        // The destination location is chosen by an exact,
                                        // case-sensitive match on the supplier name. Rows from the
                                        // named supplier go to location 416 and all others go to
                                        // 436.
                                        if (proveedor == "Grupo DAO")
                                        {
                                            location_id_dest = 416;
                                        }
                                        else
                                        {
                                            location_id_dest = 436;
                                        }

                                        // is_kit arrives as the text of the database value, so
                                        // only "1" takes the kit path. Any other value, including
                                        // empty, is treated as a single product.
                                        if (is_kit == "1")
                                        {
                                            // Kits add stock for their components, not for the kit
                                            // product. Each component gets its per-kit quantity
                                            // times the returned quantity; for example, a kit
                                            // holding 2 of a component, returned 3 times, adds 6
                                            // units. A null table (query error) or an empty one
                                            // throws and stops the loop.
                                            DataTable product_componets = _getKitComponets(sku_id);
                                            if (product_componets != null)
                                            {
                                                if (product_componets.Rows.Count == 0)
                                                {
                                                    throw new Exception("No se encontraron componentes");
                                                }
                                                else
                                                {
                                                    foreach (DataRow component in product_componets.Rows)
                                                    {
                                                        if (!ProductStockUpdate(component["product_id"].ToString(), (int.Parse(component["quantity"].ToString()) * quantity), 5 /*Entrada*/, sale_order_id, dev_id_loop.ToString(), 18 /*Devolucion*/, location_id_dest))
                                                            throw new Exception("La devolucion " + dev_id_loop + " no se pudo ingresar a inventario.");
                                                    }
                                                    // return_detail is updated by id_return alone, so
                                                    // every detail line of that return gets the same
                                                    // location. The status and history calls run once
                                                    // per processed row, so two ticked lines of one
                                                    // return produce two return_tracking rows.
                                                    conectar.EjecutaConsulta("UPDATE return_detail SET location_id = @location_id WHERE id_return = @id_return",
                                                            new MySqlParameter[] { new MySqlParameter("@location_id", location_id_dest), new MySqlParameter("@id_return", dev_id_loop) },
                                                            System.Data.CommandType.Text);
                                                    UpdReturnStatus(5 /*Cerrada*/, dev_id_loop);
                                                    InsertReturnTracking(5 /*Cerrada*/, dev_id_loop, User_ID);
                                                }
                                            }
                                            else throw new Exception("No se encontraron componentes");

                                        }
                                        else
                                        {
                                            // In the single-product path the location is written
                                            // before stock is added. If ProductStockUpdate then
                                            // returns false, the location change stays in place
                                            // while the exception ends the loop.
                                            conectar.EjecutaConsulta("UPDATE return_detail SET location_id = @location_id WHERE id_return = @id_return",
                                                    new MySqlParameter[] { new MySqlParameter("@location_id", location_id_dest), new MySqlParameter("@id_return", dev_id_loop) },
                                                    System.Data.CommandType.Text);
                                            if (!ProductStockUpdate(sku_id, quantity, 5 /*Entrada*/, sale_order_id, dev_id_loop.ToString(), 18 /*Devolucion*/, location_id_dest))
                                                throw new Exception("La devolucion " + dev_id_loop + " no se pudo ingresar a inventario.");
                                            UpdReturnStatus(5 /*Cerrada*/, dev_id_loop);
                                            InsertReturnTracking(5 /*Cerrada*/, dev_id_loop, User_ID);
                                        }

                                    }
                                }
                            }
                        }
                        // The success message and reload are reached only when the loop finishes
                        // without throwing.
                        System.Windows.MessageBox.Show("Proceso termiando correctamente.", "Ingreso Inventario", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                        RecargaDetalle(sender);
                    }
                }
            }
            catch (Exception ex)
            {
                // Single handler for every action's aborts and errors. No reload happens here, so
                // after a partial run the grid can show values older than the database.
                Telerik.WinControls.RadMessageBox.Show(ex.Message + System.Environment.NewLine, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Returns one row per component of the given kit. In product_kit, product_id is the kit
        /// and kit_product_id is the component; the query aliases the component as product_id,
        /// which is the value passed to ProductStockUpdate. The seller_sku columns are not read by
        /// the caller. On error it shows the message and returns null, which the caller treats like
        /// an empty result.
        /// </summary>
        private DataTable _getKitComponets(object kit_product_id)
        {
            clsConexion conectar = new clsConexion();
            try
            {
                DataTable t = conectar.TraeDataTable(
                                            "SELECT pk.product_id as 'kit_product_id',pp.seller_sku as 'kit_seller_sku',pk.kit_product_id 'product_id',p.seller_sku as 'seller_sku',pk.quantity FROM product_kit AS pk INNER JOIN product as p on (p.product_id = pk.kit_product_id) INNER JOIN product as pp on (pp.product_id = pk.product_id) WHERE pk.product_id = @kit_product_id;",
                                            new MySqlParameter[] { new MySqlParameter("@kit_product_id", kit_product_id) },
                                            CommandType.Text);

                return t;
            }
            catch (Exception ex)
            {
                Telerik.WinControls.RadMessageBox.ShowInTaskbar = true;
                Telerik.WinControls.RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                return null;
            }
        }

        bool ProductStockUpdate(object product_id, int quantity, int move_type, object source_id, object comments, int source_location_id, int destination_location_id)
        {
            // Status written on every stock_move row this method creates.
            int status_id = 2;
            try
            {
                clsConexion conectar = new clsConexion();
                // Callers pass the sale order id as source_id, the return id as comments, and the
                // constant marked Devolucion as source_location_id. Only destination_location_id
                // selects the product_location row.
                DataTable t = conectar.TraeDataTable("SELECT * FROM product_location WHERE product_id = @product_id AND location_id = @location_id", new MySqlParameter[] { new MySqlParameter("@product_id", product_id), new MySqlParameter("@location_id", destination_location_id) }, CommandType.Text);
                int counter = t.Rows.Count;
                // With no existing row, an INSERT stores the quantity, e.g. 3. With one or more
                // rows, the UPDATE adds to each, e.g. 10 becomes 13. The addition happens in SQL,
                // not from the value read here.
                conectar.EjecutaConsulta(
                    counter <= 0 ? "INSERT INTO product_location (location_id, product_id, quantity, date_creation) VALUES (@location_id, @product_id, @quantity, NOW())" : "UPDATE product_location SET quantity = (quantity + @quantity), date_updated = NOW() WHERE location_id = @location_id AND product_id = @product_id",
                    new MySqlParameter[] { new MySqlParameter("@location_id", destination_location_id), new MySqlParameter("@product_id", product_id), new MySqlParameter("@quantity", quantity) },
                    CommandType.Text);

                // AddStockMove's return value is ignored, so a failed log insert still ends in
                // true.
                AddStockMove(User_ID, product_id, source_location_id, destination_location_id, status_id, move_type, source_id, quantity, comments);

                return true;

            }
            catch (Exception ex)
            {
                // Any exception gives false with no message; the caller turns false into an
                // exception naming the return.
                return false;
            }

        }

        /// <summary>
        /// Logs a stock movement with a balance snapshot. The balance is the summed quantity from
        /// mu_v_product_to_location, limited to fixed warehouse type, location type and warehouse
        /// id lists. The balance query runs before the try, so a failure there propagates to
        /// ProductStockUpdate, which returns false after product_location has already changed. SUM
        /// over no rows yields DBNull, whose text is empty, so the balance is stored as an empty
        /// string.
        /// </summary>
        bool AddStockMove(int user_id, object product_id, object source_location_id, object destination_location_id, object status_id, object move_type_id, object source, object quantity, object comments)
        {
            string balance;
            clsConexion conectar = new clsConexion();

            // consulta el stock actual en el warehouse
            balance = conectar.TraeDataTable(@"SELECT	sum( `pi_x6`.`quantity` ) FROM	
                                `mu_v_product_to_location` `pi_x6` 
                                WHERE `pi_x6`.`warehouse_type_id` = 1 
                                AND `pi_x6`.`location_type_id` IN ( 1, 6 ) 
                                AND `pi_x6`.`warehouse_id` IN ( 1, 28, 11 ) 
                                AND `pi_x6`.`product_id` = @product_id", new MySqlParameter[] { new MySqlParameter("@product_id", product_id) }, CommandType.Text).Rows[0][0].ToString();

            try
            {
                // Every argument is passed through unchanged. A failed insert shows the message
                // and stack trace and returns false.
                conectar.EjecutaConsulta("INSERT INTO `stock_move` (`user_id`, `product_id`, `source_location_id`, `destination_location_id`, `status_id`,  `move_type_id`, `source`, `quantity`, `balance`, `date_created`, `comments`) VALUES (@user_id, @product_id, @source_location_id, @destination_location_id, @status_id, @move_type_id, @source, @quantity, @balance, NOW(), @comments)", new MySqlParameter[] { new MySqlParameter("@user_id", user_id), new MySqlParameter("@product_id", product_id), new MySqlParameter("@source_location_id", source_location_id), new MySqlParameter("@destination_location_id", destination_location_id), new MySqlParameter("@status_id", status_id), new MySqlParameter("@move_type_id", move_type_id), new MySqlParameter("@source", source), new MySqlParameter("@quantity", quantity), new MySqlParameter("@balance", balance), new MySqlParameter("@comments", comments) }, CommandType.Text);
                return true;
            }
            catch (Exception ex)
            {
                Telerik.WinControls.RadMessageBox.ShowInTaskbar = true;
                Telerik.WinControls.RadMessageBox.Show(ex.Message + System.Environment.NewLine + ex.StackTrace, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                return false;
            }
        }


        /// <summary>
        /// Sets the return's status, then reads the header back to find its sale order. It sets
        /// sale_order_status_id to 14 on that order's header and on all of its detail lines,
        /// whatever current_status is. There is no try, so database errors reach button1_Click's
        /// outer catch and stop the loop. A missing header skips the sale order updates.
        /// </summary>
        public void UpdReturnStatus(int current_status, int id_return)
        {
            clsConexion conectar = new clsConexion();
            conectar.EjecutaConsulta("UPDATE return_header SET status_id = @status_id WHERE id_return = @id_return", new MySqlParameter[] { new MySqlParameter("@status_id", current_status), new MySqlParameter("@id_return", id_return) }, CommandType.Text);
            DataTable dt = conectar.TraeDataTable("SELECT * FROM return_header WHERE id_return = @id_return", new MySqlParameter[] { new MySqlParameter("@id_return", id_return) }, CommandType.Text);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                conectar.EjecutaConsulta("UPDATE sale_order_header SET sale_order_status_id = 14 WHERE sale_order_id = @sale_order_id", new MySqlParameter[] { new MySqlParameter("@sale_order_id", dr["sale_order_id"]) }, CommandType.Text);
                conectar.EjecutaConsulta("UPDATE sale_order_detail SET sale_order_status_id = 14 WHERE sale_order_id = @sale_order_id", new MySqlParameter[] { new MySqlParameter("@sale_order_id", dr["sale_order_id"]) }, CommandType.Text);
            }
        }

        /// <summary>
        /// Appends one history row per call. A failure is shown with its stack trace but not
        /// rethrown, so stock entry carries on as if it had succeeded.
        /// </summary>
        public void InsertReturnTracking(int status_id, int id_return, int user_id)
        {
            clsConexion conectar = new clsConexion();
            try
            {
                conectar.EjecutaConsulta("INSERT INTO `return_tracking` (`id_return`,`status_id`,`date_created`,`user_id`) VALUES (@id_return, @status_id, NOW(), @user_id)", new MySqlParameter[] { new MySqlParameter("@id_return", id_return), new MySqlParameter("@status_id", status_id), new MySqlParameter("@user_id", user_id) }, CommandType.Text);
            }
            catch (Exception ex)
            {
                Telerik.WinControls.RadMessageBox.ShowInTaskbar = true;
                Telerik.WinControls.RadMessageBox.Show(ex.Message + System.Environment.NewLine + ex.StackTrace, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Looks up a product by seller SKU and returns false only when is_kit reads exactly "0";
        /// any other value, including empty, gives true. When several products share the SKU the
        /// first row decides. When none match, Rows[0] throws to the caller.
        /// </summary>
        private bool ValidaKits(string seller_sku)
        {
            bool blnKit;
            string strKit = "";
            DataSet dtsExisteKit = null;
            clsConexion conectar = new clsConexion();
            string strExisteKit = "SELECT * FROM product WHERE seller_sku = @seller_sku";
            dtsExisteKit = conectar.TraeDataSet(strExisteKit, new MySqlParameter[] { new MySqlParameter("@seller_sku", seller_sku) }, CommandType.Text);
            strKit = dtsExisteKit.Tables[0].Rows[0]["is_kit"].ToString();
            if (strKit == "0")
            {
                blnKit = false;
            }
            else
            {
                blnKit = true;
            }

            return blnKit;
        }

        /// <summary>
        /// Statuses that allow edit, delete and stock entry. The empty string covers rows with no
        /// linked return, because the LEFT JOIN yields DBNull and its ToString is empty. The
        /// comparison is exact and case-sensitive, so "recibida" is rejected.
        /// </summary>
        private bool _ValidaEstatus(string dev_status)
        {
            if (dev_status == "Recibida" || dev_status == "Pendiente" || dev_status == "")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the grid as semicolon-separated text into a fixed folder, creating it if needed,
        /// then opens that folder. The name joins month, day and minute without zero padding; for
        /// example March 5 at minute 7 gives RecepcionEmbarqueDevolucion_357.txt. CreateText
        /// replaces any existing file with that name.
        /// </summary>
        private void btnExportar_Click_1(object sender, EventArgs e)
        {
            DateTime localDate = DateTime.Now;
            string strpath = "C:\\MerchantExport";
            if (!System.IO.Directory.Exists(strpath))
                System.IO.Directory.CreateDirectory(strpath);

            System.IO.StreamWriter streamWriter = System.IO.File.CreateText(strpath + "\\RecepcionEmbarqueDevolucion_"
                + localDate.Month.ToString() + localDate.Day.ToString() + localDate.Minute.ToString() + ".txt");
            const string strdels = ";";
            bool Header = true;
            // The header takes every column's Name, not HeaderText. It includes the checkbox
            // column (named "checkBoxColumn") and the hidden is_kit and RMID columns.
            int intColumn1Index = gridEmbarque.ColumnCount - 1;
            string strLine = "";
            // Export titles:
            if (Header)
            {
                for (int i = 0; i <= intColumn1Index; i = i + 1)
                {
                    // Semicolons are removed from names so the field count stays fixed; IIf adds a
                    // separator after every column except the last.
                    strLine = strLine + gridEmbarque.Columns[i].Name.Replace(strdels, "") + Microsoft.VisualBasic.Interaction.IIf(i < intColumn1Index, strdels, "").ToString();
                }
                streamWriter.WriteLine(strLine);
            }
            // Export data.
            for (int i = 0; i <= (gridEmbarque.Rows.Count - 1); i = i + 1)
            {
                if (gridEmbarque.Rows[i].Cells[0].Value != "")
                {
                    strLine = "";
                    for (int j = 0; j <= intColumn1Index; j = j + 1)
                    {
                        // Only null or an empty string produces "NA". A database NULL arrives as
                        // DBNull, takes the other branch and is written as an empty field.
                        if (gridEmbarque.Rows[i].Cells[j].Value == null || gridEmbarque.Rows[i].Cells[j].Value == "")
                            strLine = strLine + Microsoft.VisualBasic.Strings.Replace("NA", strdels, "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + Microsoft.VisualBasic.Interaction.IIf(j < intColumn1Index, strdels, "").ToString();
                        else
                        {
                            var str = gridEmbarque.Rows[i].Cells[j].Value.ToString();
                            // Carriage returns and line feeds are removed so each grid row stays
                            // on one output line, and semicolons are stripped as in the header.
                            str = str.Replace("\r", "");
                            str = str.Replace("\n", "");
                            strLine = strLine + Microsoft.VisualBasic.Strings.Replace(str, strdels, "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + Microsoft.VisualBasic.Interaction.IIf(j < intColumn1Index, strdels, "").ToString();
                        }
                    }
                    streamWriter.WriteLine(strLine);
                }
            }

            // Close flushes the buffered text before the message appears and the folder is opened.
            streamWriter.Close();
            Microsoft.VisualBasic.Interaction.MsgBox("Se exporto correctamente", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
            System.Diagnostics.Process.Start(@"C:\MerchantExport");
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (Telerik.WinControls.UI.GridViewDataRowInfo row in gridEmbarque.Rows)
            {
                row.Cells[0].Value = true;
            }
        }

        /// <summary>
        /// "Ninguno" link: unticks every row.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (Telerik.WinControls.UI.GridViewDataRowInfo row in gridEmbarque.Rows)
            {
                row.Cells[0].Value = false;
            }
        }

        /// <summary>
        /// Handles scanner or keyboard input, and acts only when Enter is pressed.
        /// </summary>
        private void txtTrackingNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Created up front so the catch block can play the alarm sound.
            Microsoft.VisualBasic.Devices.Audio Audio = new Microsoft.VisualBasic.Devices.Audio();
            try
            {

                if (e.KeyChar == (char)Keys.Enter)
                {
                    // Text containing any of these words, in any case, is cleared silently: no
                    // error text and no sound.
                    if ((txtTrackingNumber.Text.IndexOf("Peso", StringComparison.CurrentCultureIgnoreCase) >= 0) ||
                        (txtTrackingNumber.Text.IndexOf("Zona", StringComparison.CurrentCultureIgnoreCase) >= 0) ||
                        (txtTrackingNumber.Text.IndexOf("Servicio", StringComparison.CurrentCultureIgnoreCase) >= 0) ||
                        (txtTrackingNumber.Text.IndexOf("Municipio", StringComparison.CurrentCultureIgnoreCase) >= 0) ||
                        (txtTrackingNumber.Text.IndexOf("Estado", StringComparison.CurrentCultureIgnoreCase) >= 0) == true ||
                        (txtTrackingNumber.Text.IndexOf("Entrega", StringComparison.CurrentCultureIgnoreCase) >= 0) == true)
                    {
                        txtTrackingNumber.Text = string.Empty;
                        return;
                    }
                    ErrorLbl.Text = string.Empty;

                    // Each carrier branch either throws "Guia Invalida" or sets
                    // var_tracking_number; the search and insert below use only that value.
                    if (carrier_id == 0)
                        throw new Exception("Seleccione paqueteria");
                    else if (carrier_id == 1)
                    {
                        // Carrier 1 accepts 12 or 34 characters. At 34 it keeps characters 22 to
                        // 33, the last 12; for example 22 prefix characters followed by
                        // "123456789012" gives "123456789012".
                        if (txtTrackingNumber.Text.Length != 12 && txtTrackingNumber.Text.Length != 34)
                            throw new Exception("Guia Invalida");
                        else if (txtTrackingNumber.Text.Length == 12)
                            var_tracking_number = txtTrackingNumber.Text;
                        else
                            var_tracking_number = txtTrackingNumber.Text.Substring(22, 12);
                    }
                    else if (carrier_id == 7)
                    {
                        // Carrier 7: exactly 22 characters, kept as they are.
                        if (txtTrackingNumber.Text.Length != 22)
                            throw new Exception("Guia Invalida");
                        else
                            var_tracking_number = txtTrackingNumber.Text;
                    }
                    else if (carrier_id == 5)
                    {
                        // Carrier 5: 10 or 21 characters, kept as they are.
                        if (txtTrackingNumber.Text.Length != 10 & txtTrackingNumber.Text.Length != 21)
                            throw new Exception("Guia Invalida");
                        else
                            var_tracking_number = txtTrackingNumber.Text;
                    }
                    else if (carrier_id == 6)
                    {
                        // Carrier 6: 8 characters are kept as they are. 30 characters keep the
                        // eight after the first, Substring(1, 8); any other length is rejected.
                        if (txtTrackingNumber.Text.Length != 30)
                        {
                            if (txtTrackingNumber.Text.Length == 8)
                            {
                                var_tracking_number = txtTrackingNumber.Text;
                            }
                            else
                            {
                                throw new Exception("Guia Invalida");
                            }
                        }
                        else
                        {
                            if (txtTrackingNumber.Text.Length == 8)
                            {
                                var_tracking_number = txtTrackingNumber.Text;
                            }
                            else
                            {
                                var_tracking_number = txtTrackingNumber.Text.Substring(1, 8);
                            }
                        }
                    }
                    else if (carrier_id == 15)
                    {
                        // Carrier 15: exactly 11 characters.
                        if (txtTrackingNumber.Text.Length != 11)
                            throw new Exception("Guia Invalida");
                        else
                            var_tracking_number = txtTrackingNumber.Text;
                    }
                    else if (carrier_id == 13)
                    {
                        // Carrier 13 accepts 14 or 20 characters. A 20-character scan is cut to
                        // its first 14, also in the text box, and the result is uppercased.
                        if (txtTrackingNumber.Text.Length != 14 && txtTrackingNumber.Text.Length != 20)
                            throw new Exception("Guia Invalida");
                        else
                            if (txtTrackingNumber.Text.Length > 14)
                            txtTrackingNumber.Text = txtTrackingNumber.Text.Substring(0, 14);

                        var_tracking_number = txtTrackingNumber.Text.ToUpper();

                    }
                    else if (carrier_id == 18)
                    {
                        // Carrier 18 scans from the end for the last non-digit and keeps what
                        // follows it. For example "AB12345" stops at 'B' (i = 2) and keeps
                        // "12345"; an all-digit text leaves j at 0 and is kept whole. A result
                        // shorter than 3 characters is rejected.
                        Int32 j = 0;
                        for (int i = txtTrackingNumber.Text.Length; i >= 1; i--)
                        {
                            Int32 int_test;
                            if (!Int32.TryParse(txtTrackingNumber.Text[i - 1].ToString(), out int_test))
                            {
                                j = i;
                                break;
                            }
                        }
                        txtTrackingNumber.Text = txtTrackingNumber.Text.Substring(j);
                        if (txtTrackingNumber.Text.Length < 3)
                            throw new Exception("Guia Invalida");
                        else
                            var_tracking_number = txtTrackingNumber.Text.Trim();
                    }
                    else if (carrier_id == 28)
                    {
                        // Carrier 28 takes 32 characters and inserts hyphens in 8-4-4-4-12 groups.
                        // For example "0123456789abcdef0123456789abcdef" becomes
                        // "01234567-89ab-cdef-0123-456789abcdef". A 36-character scan has its
                        // apostrophes replaced by hyphens.
                        if (txtTrackingNumber.Text.Length == 32)
                        {
                            var_tracking_number = txtTrackingNumber.Text;
                            var_tracking_number = var_tracking_number.Substring(0, 8) + "-" + var_tracking_number.Substring(8, 4) + "-" + var_tracking_number.Substring(12, 4) + "-" + var_tracking_number.Substring(16, 4) + "-" + var_tracking_number.Substring(20, 12);
                        }
                        else if (txtTrackingNumber.Text.Length == 36)
                            var_tracking_number = txtTrackingNumber.Text.Replace("'", "-");
                        else
                            throw new Exception("Guia Invalida");
                    }
                    else
                    {
                        // Any other carrier id needs more than 5 characters, kept as they are.
                        if (txtTrackingNumber.Text.Length <= 5)
                            throw new Exception("Guia Invalida");
                        else
                            var_tracking_number = txtTrackingNumber.Text;
                    }

                    // A match is ticked and focused by _isInGrid. Otherwise the label reports it
                    // and the user may add it to this batch.
                    if (!_isInGrid(var_tracking_number))
                    {
                        ErrorLbl.Text = "Guia no encontrada";

                        if (Telerik.WinControls.RadMessageBox.Show("Guia no encontrada en este batch ¿Desea agregarla?", "Agregar Guia", MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question) == DialogResult.Yes)
                        {
                            // The duplicate check covers every batch, so a tracking number already
                            // received elsewhere cannot be added here.
                            if (!_validTrackingNumber(var_tracking_number))
                            {
                                throw new Exception("Guia Duplicada");
                            }

                            clsConexion conectar = new clsConexion();
                            // The new row gets the current batch, carrier and user, warehouse 34,
                            // and NULL id_return and date_sync, so _Contadores counts it as
                            // no_sync until a return is linked.
                            conectar.EjecutaConsulta("INSERT INTO return_manifest (batch, carrier_id, warehouse_id, user_id, date_created, date_sync, trackingnumber_return, id_return) VALUES (@batch, @carrier_id, @warehouse_id, @user_id, NOW(), NULL, @trackingnumber_return, NULL)",
                             new MySqlParameter[]{
                                new MySqlParameter("@batch", Batch),
                                new MySqlParameter("@carrier_id", carrier_id),
                                new MySqlParameter("@warehouse_id", 34),
                                new MySqlParameter("@user_id", User_ID),
                                new MySqlParameter("@trackingnumber_return", var_tracking_number)
                             },
                             CommandType.Text);
                            System.Windows.MessageBox.Show("Proceso termiando correctamente.", "Ingreso Inventario", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                            RecargaDetalle(sender);
                        }
                        // The box is cleared and refocused whether or not the row was added, ready
                        // for the next scan.
                        txtTrackingNumber.Text = "";
                        txtTrackingNumber.Select();
                    }
                    else
                    {
                        txtTrackingNumber.Text = "";
                        txtTrackingNumber.Select();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any validation or database error plays the alarm asynchronously, shows the
                // message in ErrorLbl and clears the input for a rescan.
                Audio.Play(MerchantBLLWinForm.Properties.Resources.SmokeAlarm, Microsoft.VisualBasic.AudioPlayMode.Background);
                ErrorLbl.Text = "";
                ErrorLbl.Text = ex.Message;
                txtTrackingNumber.Text = String.Empty;
                txtTrackingNumber.Select();
            }
        }

        /// <summary>
        /// Returns true only when no manifest row in any batch has this tracking number, for
        /// example COUNT 0 gives true and 1 gives false. COUNT always returns one row, so the
        /// empty-table branch is only a guard. A null argument is sent as a null parameter.
        /// </summary>
        bool _validTrackingNumber(object tracking_number)
        {
            clsConexion conectar = new clsConexion();
            DataTable result = conectar.TraeDataTable("SELECT COUNT(id) FROM return_manifest WHERE trackingnumber_return = @tracking_number", new MySqlParameter[] { new MySqlParameter("@tracking_number", tracking_number != null ? tracking_number.ToString() : null) }, CommandType.Text);

            if (result.Rows.Count == 0)
                return false;

            return Int32.Parse(result.Rows[0][0].ToString()) <= 0;
        }

        /// <summary>
        /// Linear search on NoGuia using string.Equals(object), which is true only for a string
        /// with the same characters, case-sensitive. The first match is ticked and made current,
        /// and column 11 (SellerSku) is selected so the grid scrolls to it. A null cell throws; the
        /// catch writes the exception to ErrorLbl and returns false, so the caller treats it as not
        /// found.
        /// </summary>
        bool _isInGrid(object searchedTrackingNumber)
        {
            Boolean encontrado = false;
            try
            {
                foreach (Telerik.WinControls.UI.GridViewRowInfo rows in gridEmbarque.Rows)
                {
                    if (rows.Cells["NoGuia"].Value.ToString().Equals(searchedTrackingNumber))
                    {
                        rows.Cells[0].Value = true;
                        gridEmbarque.CurrentRow = rows;
                        //Teniamos que añadir el select de la column antes de hacer el scroll
                        rows.Cells[11].IsSelected = true;
                        encontrado = true;
                        break;
                    }
                }

                return encontrado;
            }
            catch (Exception ex)
            {
                ErrorLbl.Text = ex.ToString();
                return false;
            }
        }

        private void gridEmbarque_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Negative indexes are non-data rows such as the header, so nothing opens for them.
            if (e.RowIndex >= 0)
            {
                clsConexion conectar = new clsConexion();
                DataTable dtEstatus, dtMotivos, dtDevoluciones;

                dtEstatus = conectar.TraeDataTable("SELECT 0 AS 'id', '--Todos--' AS 'return_status_name' UNION SELECT id, return_status_name FROM return_status ORDER BY return_status_name", new MySqlParameter[] { }, CommandType.Text);
                dtMotivos = conectar.TraeDataTable("SELECT 0 AS 'id', '--Todos--' AS 'reason_name' UNION SELECT id, reason_name FROM return_reason ORDER BY reason_name", new MySqlParameter[] { }, CommandType.Text);
                Telerik.WinControls.UI.GridViewRowInfo current_row = gridEmbarque.Rows[e.RowIndex];
                var dev_id = current_row.Cells["Dev_ID"].Value.ToString();
                var guia = current_row.Cells["NoGuia"].Value.ToString();
                var paqueteria = current_row.Cells["Paqueteria"].Value.ToString();

                // The hidden grid is emptied first so columns from an earlier double-click do not
                // mix with the new result.
                dgvTemp1.DataSource = null;
                dgvTemp1.Columns.Clear();
                dgvTemp1.Rows.Clear();

                // The plain JOINs mean a return missing its status, reason, detail, product,
                // supplier, sale order, customer or sale order status gives no row. In that case,
                // and when Dev_ID is empty, the add prompt below is shown. A return with several
                // lines gives several rows, and only the first is passed on.
                string custQuery = @"SELECT H.id_return, H.sale_order_id, H.date_created, H.date_return, H.status_id, HM.batch, H.return_reason_id, S.return_status_name, R.reason_name, D.product_id, D.quantity, D.trackingNumber_forward, D.carrierName_return, D.trackingNumber_return, D.comments, P.seller_sku, P.supplier_id, P.product_name, SU.supplier_name, SOH.shipping_recipient, SOH.customer_id, C.customer_name, SOH.shipping_city, SOH.shipping_address1, SOH.shipping_address2, SOH.shipping_state, SOH.shipping_neighborhood, SOH.shipping_zipcode, SOH.shipping_phone, SOH.reference_order_number, SOH.shipping_status, SOH.date_add, SOH.sale_order_status_id, SS.status_name, L.location_name,
                    IFNULL((SELECT u.user_name FROM return_manifest M JOIN user u on M.user_id = u.user_id WHERE M.id_return=H.id_return LIMIT 1),'') AS Usuario
                    FROM return_header H
                    JOIN return_status S ON H.status_id=S.id 
                    JOIN return_reason R ON H.return_reason_id=R.id 
                    JOIN return_detail D ON H.id_return=D.id_return 
                    JOIN product P ON D.product_id=P.product_id
                    JOIN supplier SU ON P.supplier_id=SU.supplier_id 
                    JOIN sale_order_header SOH ON H.sale_order_id=SOH.sale_order_id 
                    JOIN customer C ON SOH.customer_id=C.customer_id
                    JOIN sale_order_status SS ON SOH.sale_order_status_id = SS.sale_order_status_id
                    LEFT JOIN location L ON D.location_id=L.location_id
                    left join return_manifest HM on H.id_return=HM.id_return
                    WHERE 1=1 AND H.id_return = @id_return";

                dtDevoluciones = conectar.TraeDataTable(custQuery, new MySqlParameter[] { new MySqlParameter("@id_return", dev_id) }, CommandType.Text);
                if (dtDevoluciones.Rows.Count > 0)
                {
                    dgvTemp1.AutoGenerateColumns = true;
                    dgvTemp1.DataSource = dtDevoluciones;

                    // The first result row is passed as a DataRowView through the hidden grid, the
                    // type the Devolucion form's dtDevolucion property takes.
                    DataRowView dr = (DataRowView)dgvTemp1.Rows[0].DataBoundItem;
                    Devolucion frm2 = new Devolucion() { dtDevolucion = dr, Estatus = dtEstatus, Motivos = dtMotivos, User_ID = User_ID, EsNuevo = false };
                    frm2.MdiParent = this.ParentForm;
                    frm2.Show();
                }
                else
                {
                    if (Telerik.WinControls.RadMessageBox.Show("No se encontro linea de devolución para esta guia ¿Desea agregarla?", "Agregar Devolucion", MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question) == DialogResult.Yes)
                    {
                        // A new return is opened with this row's tracking number and carrier name
                        // filled in.
                        Devolucion frm2 = new Devolucion() { dtDevolucion = null, Estatus = dtEstatus, Motivos = dtMotivos, User_ID = User_ID, EsNuevo = true, tracking_number_load = guia, carrier_name_load = paqueteria };
                        frm2.MdiParent = this.ParentForm;
                        frm2.Show();
                    }
                }
            }
        }

        private void btnExportPDF_Click(object sender, EventArgs e)
        {
            ExportarPDF(gridEmbarque);
        }
        /// <summary>
        /// Temporarily removes the checkbox column and the batch, FechaSync, MotivoDevolucion and
        /// RMID columns so the PDF table matches the remaining columns; finally puts them back.
        /// Header cells use HeaderText on a light grey background. A cell whose conversion throws
        /// is skipped.
        /// </summary>
        public void ExportarPDF(Telerik.WinControls.UI.RadGridView dgw)
        {
            // The snapshot is taken before anything is removed; the finally block needs it to
            // rebuild the original order.
            List<Telerik.WinControls.UI.GridViewDataColumn> columnas = dgw.Columns.ToList();
            try
            {
                dgw.Columns.RemoveAt(0);

                dgw.Columns.Remove("batch");
                dgw.Columns.Remove("FechaSync");
                dgw.Columns.Remove("MotivoDevolucion");
                dgw.Columns.Remove("RMID");

                iTextSharp.text.pdf.BaseFont Helvetica = iTextSharp.text.pdf.BaseFont.CreateFont("Helvetica", "Cp1250", true);
                // The table's column count has to equal the number of cells added per row, so it
                // is read after the removals.
                var pdfTable = new iTextSharp.text.pdf.PdfPTable(dgw.ColumnCount);
                pdfTable.DefaultCell.Padding = 3;
                pdfTable.WidthPercentage = 100;
                pdfTable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                pdfTable.DefaultCell.BorderWidth = 1;

                iTextSharp.text.Font times7 = iTextSharp.text.FontFactory.GetFont("Arial", 10);
                iTextSharp.text.Font times = iTextSharp.text.FontFactory.GetFont("Arial", 8);

                foreach (Telerik.WinControls.UI.GridViewColumn item in dgw.Columns)
                {
                    iTextSharp.text.pdf.PdfPCell celdas = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(item.HeaderText, times7));
                    celdas.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                    pdfTable.AddCell(celdas);
                }
                foreach (Telerik.WinControls.UI.GridViewRowInfo fila in dgw.Rows)
                {
                    foreach (Telerik.WinControls.UI.GridViewCellInfo celd in fila.Cells)
                    {
                        try
                        {
                            string word = "";

                            // Null values become empty text; every other value uses its ToString.
                            if (celd.Value == null)
                            {
                                word = "";
                            }
                            else
                            {
                                word = celd.Value.ToString();
                            }

                            pdfTable.AddCell(new iTextSharp.text.Phrase(word, times));
                        }
                        catch
                        {

                        }
                    }
                }
                string folserver = @"C:\MerchantExport\";
                if (!System.IO.Directory.Exists(folserver))
                {
                    System.IO.Directory.CreateDirectory(folserver);
                }

                // The file is named after the batch, and FileMode.Create replaces an earlier
                // export of the same batch. The page is Letter landscape with margins of 30 left,
                // 20 right, 50 top and 40 bottom points, and the page event receives the batch as
                // its fourth argument.
                using (var stream = new System.IO.FileStream(folserver + "Detalle Recepcion_" + Batch.ToString() + ".pdf", System.IO.FileMode.Create))
                {
                    iTextSharp.text.Document pdfDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.Letter.Rotate(), 30.0f, 20.0f, 50f, 40f);

                    iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(pdfDoc, stream);
                    writer.PageEvent = new Clases.HeaderFoterDetail("", "", "", Batch.ToString(), "");
                    pdfDoc.Open();
                    pdfDoc.Add(pdfTable);
                    pdfDoc.Close();
                    stream.Close();
                }
            }
            finally
            {
                // Restores columns in ascending order, so each one goes back at its original
                // index. The checkbox column returns to 0 first, and batch returns to 3 only after
                // indexes 0 to 2 are in place again.
                for (int i = 0; i < columnas.Count; i++) if (!dgw.Columns.Contains(columnas[i])) dgw.Columns.Insert(i, columnas[i]);
            }

            // Placed after the try/finally, so the folder opens only when the export did not
            // throw.
            System.Diagnostics.Process.Start(@"C:\MerchantExport");
        }

        /// <summary>
        /// "Sincronizados" link: clears all ticks, then ticks rows whose index 6 (FechaSync) is
        /// non-empty. This differs from _Contadores, which counts by id_return.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (Telerik.WinControls.UI.GridViewDataRowInfo row in gridEmbarque.Rows)
            {
                row.Cells[0].Value = false;
            }

            foreach (Telerik.WinControls.UI.GridViewDataRowInfo row in gridEmbarque.Rows)
            {
                if (row.Cells[6].Value.ToString() != "")
                {
                    row.Cells[0].Value = true;
                }
            }
        }

        /// <summary>
        /// "No Sincronizados" link: the reverse, ticking rows with an empty FechaSync.
        /// </summary>
        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (Telerik.WinControls.UI.GridViewDataRowInfo row in gridEmbarque.Rows)
            {
                row.Cells[0].Value = false;
            }

            foreach (Telerik.WinControls.UI.GridViewDataRowInfo row in gridEmbarque.Rows)
            {
                if (row.Cells[6].Value.ToString() == "")
                {
                    row.Cells[0].Value = true;
                }
            }
        }

        /// <summary>
        /// Refresh button: re-queries the batch through RecargaDetalle.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            RecargaDetalle(sender);
        }

        /// <summary>
        /// Disposes the designer container, then the base form.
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
        /// Designer layout and wiring. AutoGenerateColumns is false here, and Load turns it on
        /// before binding. The cbAction items are the exact strings button1_Click compares against;
        /// the dashed separator items match no branch.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetalleEmbarque));
            this.bwSincronizaDev = new System.ComponentModel.BackgroundWorker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridEmbarque = new Telerik.WinControls.UI.RadGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.radtxtBatch = new Telerik.WinControls.UI.RadTextBox();
            this.txtTotalNoSync = new Telerik.WinControls.UI.RadTextBox();
            this.txtTotalSync = new Telerik.WinControls.UI.RadTextBox();
            this.lblCarrierID = new System.Windows.Forms.Label();
            this.lblBatchNumber = new System.Windows.Forms.Label();
            this.lblCarrierName = new System.Windows.Forms.Label();
            this.ErrorLbl = new System.Windows.Forms.Label();
            this.txtTrackingNumber = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.cbAction = new System.Windows.Forms.ComboBox();
            this.btnExportar = new Telerik.WinControls.UI.RadButton();
            this.btnExportPDF = new Telerik.WinControls.UI.RadButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvTemp1 = new System.Windows.Forms.DataGridView();
            this.wbEsperaDev = new Telerik.WinControls.UI.RadWaitingBar();
            this.waitingBarIndicatorElement2 = new Telerik.WinControls.UI.WaitingBarIndicatorElement();
            this.waitingBarIndicatorElement1 = new Telerik.WinControls.UI.WaitingBarIndicatorElement();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmbarque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmbarque.MasterTemplate)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radtxtBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalNoSync)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalSync)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExportar)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbEsperaDev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // bwSincronizaDev
            // 
            this.bwSincronizaDev.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSincroniza_DoWork);
            this.bwSincronizaDev.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwSincroniza_RunWorkerCompleted);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridEmbarque);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 142);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1318, 624);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Resultados";
            // 
            // gridEmbarque
            // 
            this.gridEmbarque.AutoScroll = true;
            this.gridEmbarque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEmbarque.Location = new System.Drawing.Point(3, 18);
            this.gridEmbarque.MasterTemplate.AllowAddNewRow = false;
            this.gridEmbarque.MasterTemplate.AllowDeleteRow = false;
            this.gridEmbarque.MasterTemplate.AutoGenerateColumns = false;
            this.gridEmbarque.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gridEmbarque.MasterTemplate.EnableAlternatingRowColor = true;
            this.gridEmbarque.MasterTemplate.EnableGrouping = false;
            this.gridEmbarque.MasterTemplate.HorizontalScrollState = Telerik.WinControls.UI.ScrollState.AlwaysShow;
            this.gridEmbarque.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
            this.gridEmbarque.MasterTemplate.ShowFilteringRow = false;
            this.gridEmbarque.MasterTemplate.ShowRowHeaderColumn = false;
            this.gridEmbarque.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridEmbarque.Name = "gridEmbarque";
            this.gridEmbarque.ShowGroupPanel = false;
            this.gridEmbarque.Size = new System.Drawing.Size(1312, 603);
            this.gridEmbarque.TabIndex = 24;
            this.gridEmbarque.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridEmbarque_CellDoubleClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.linkLabel4);
            this.groupBox2.Controls.Add(this.linkLabel3);
            this.groupBox2.Controls.Add(this.radtxtBatch);
            this.groupBox2.Controls.Add(this.txtTotalNoSync);
            this.groupBox2.Controls.Add(this.txtTotalSync);
            this.groupBox2.Controls.Add(this.lblCarrierID);
            this.groupBox2.Controls.Add(this.lblBatchNumber);
            this.groupBox2.Controls.Add(this.lblCarrierName);
            this.groupBox2.Controls.Add(this.ErrorLbl);
            this.groupBox2.Controls.Add(this.txtTrackingNumber);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1318, 142);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Location = new System.Drawing.Point(1209, 84);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(97, 13);
            this.linkLabel4.TabIndex = 27;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "No Sincronizados";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(1051, 86);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(79, 13);
            this.linkLabel3.TabIndex = 26;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Sincronizados";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // radtxtBatch
            // 
            this.radtxtBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radtxtBatch.AutoSize = false;
            this.radtxtBatch.Location = new System.Drawing.Point(55, 118);
            this.radtxtBatch.Name = "radtxtBatch";
            this.radtxtBatch.ReadOnly = true;
            this.radtxtBatch.Size = new System.Drawing.Size(153, 20);
            this.radtxtBatch.TabIndex = 18;
            // 
            // txtTotalNoSync
            // 
            this.txtTotalNoSync.BackColor = System.Drawing.Color.Black;
            this.txtTotalNoSync.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalNoSync.ForeColor = System.Drawing.Color.White;
            this.txtTotalNoSync.Location = new System.Drawing.Point(1206, 21);
            this.txtTotalNoSync.Name = "txtTotalNoSync";
            this.txtTotalNoSync.Size = new System.Drawing.Size(100, 58);
            this.txtTotalNoSync.TabIndex = 10;
            this.txtTotalNoSync.Text = "0";
            this.txtTotalNoSync.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTotalSync
            // 
            this.txtTotalSync.BackColor = System.Drawing.Color.Black;
            this.txtTotalSync.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalSync.ForeColor = System.Drawing.Color.White;
            this.txtTotalSync.Location = new System.Drawing.Point(1040, 21);
            this.txtTotalSync.Name = "txtTotalSync";
            this.txtTotalSync.Size = new System.Drawing.Size(100, 58);
            this.txtTotalSync.TabIndex = 25;
            this.txtTotalSync.Text = "0";
            this.txtTotalSync.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCarrierID
            // 
            this.lblCarrierID.AutoSize = true;
            this.lblCarrierID.Location = new System.Drawing.Point(485, 101);
            this.lblCarrierID.Name = "lblCarrierID";
            this.lblCarrierID.Size = new System.Drawing.Size(13, 13);
            this.lblCarrierID.TabIndex = 24;
            this.lblCarrierID.Text = "0";
            // 
            // lblBatchNumber
            // 
            this.lblBatchNumber.AutoSize = true;
            this.lblBatchNumber.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblBatchNumber.Location = new System.Drawing.Point(13, 121);
            this.lblBatchNumber.Name = "lblBatchNumber";
            this.lblBatchNumber.Size = new System.Drawing.Size(36, 13);
            this.lblBatchNumber.TabIndex = 23;
            this.lblBatchNumber.Text = "Batch";
            // 
            // lblCarrierName
            // 
            this.lblCarrierName.AutoSize = true;
            this.lblCarrierName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCarrierName.Location = new System.Drawing.Point(13, 102);
            this.lblCarrierName.Name = "lblCarrierName";
            this.lblCarrierName.Size = new System.Drawing.Size(72, 13);
            this.lblCarrierName.TabIndex = 22;
            this.lblCarrierName.Text = "CarrierName";
            // 
            // ErrorLbl
            // 
            this.ErrorLbl.AutoSize = true;
            this.ErrorLbl.BackColor = System.Drawing.Color.Red;
            this.ErrorLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ErrorLbl.ForeColor = System.Drawing.Color.White;
            this.ErrorLbl.Location = new System.Drawing.Point(12, 79);
            this.ErrorLbl.Name = "ErrorLbl";
            this.ErrorLbl.Size = new System.Drawing.Size(0, 20);
            this.ErrorLbl.TabIndex = 21;
            // 
            // txtTrackingNumber
            // 
            this.txtTrackingNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F);
            this.txtTrackingNumber.Location = new System.Drawing.Point(12, 15);
            this.txtTrackingNumber.Name = "txtTrackingNumber";
            this.txtTrackingNumber.Size = new System.Drawing.Size(564, 60);
            this.txtTrackingNumber.TabIndex = 20;
            this.txtTrackingNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTrackingNumber_KeyPress);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radButton1);
            this.groupBox4.Controls.Add(this.linkLabel2);
            this.groupBox4.Controls.Add(this.linkLabel1);
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Controls.Add(this.cbAction);
            this.groupBox4.Controls.Add(this.btnExportar);
            this.groupBox4.Controls.Add(this.btnExportPDF);
            this.groupBox4.Location = new System.Drawing.Point(600, 15);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(415, 107);
            this.groupBox4.TabIndex = 19;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Acciones";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(71, 64);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(53, 13);
            this.linkLabel2.TabIndex = 13;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Ninguno";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(23, 63);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(38, 13);
            this.linkLabel1.TabIndex = 12;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Todos";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(208, 21);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 11;
            this.button1.Text = "Aplicar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cbAction
            // 
            this.cbAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAction.FormattingEnabled = true;
            this.cbAction.Items.AddRange(new object[] {
            "Sincronizar",
            "------------",
            "Editar",
            "Borrar",
            "------------",
            "IngresarInventario"});
            this.cbAction.Location = new System.Drawing.Point(23, 21);
            this.cbAction.Name = "cbAction";
            this.cbAction.Size = new System.Drawing.Size(179, 21);
            this.cbAction.TabIndex = 0;
            // 
            // btnExportar
            // 
            this.btnExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportar.Image = global::MerchantBLLWinForm.Properties.Resources.Excel_16;
            this.btnExportar.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExportar.Location = new System.Drawing.Point(364, 21);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(45, 26);
            this.btnExportar.TabIndex = 9;
            this.btnExportar.TextWrap = true;
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click_1);
            // 
            // btnExportPDF
            // 
            this.btnExportPDF.Location = new System.Drawing.Point(313, 21);
            this.btnExportPDF.Name = "btnExportPDF";
            this.btnExportPDF.Size = new System.Drawing.Size(45, 26);
            this.btnExportPDF.Text = "PDF";
            this.btnExportPDF.Click += new System.EventHandler(this.btnExportPDF_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvTemp1);
            this.groupBox3.Controls.Add(this.wbEsperaDev);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox3.Location = new System.Drawing.Point(0, 766);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1318, 36);
            this.groupBox3.TabIndex = 29;
            this.groupBox3.TabStop = false;
            // 
            // dgvTemp1
            // 
            this.dgvTemp1.AllowUserToAddRows = false;
            this.dgvTemp1.AllowUserToDeleteRows = false;
            this.dgvTemp1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTemp1.Location = new System.Drawing.Point(1031, 3);
            this.dgvTemp1.Name = "dgvTemp1";
            this.dgvTemp1.ReadOnly = true;
            this.dgvTemp1.RowHeadersWidth = 51;
            this.dgvTemp1.Size = new System.Drawing.Size(124, 27);
            this.dgvTemp1.TabIndex = 25;
            this.dgvTemp1.Visible = false;
            // 
            // wbEsperaDev
            // 
            this.wbEsperaDev.Location = new System.Drawing.Point(89, 6);
            this.wbEsperaDev.Name = "wbEsperaDev";
            this.wbEsperaDev.Size = new System.Drawing.Size(802, 24);
            this.wbEsperaDev.TabIndex = 24;
            this.wbEsperaDev.Visible = false;
            this.wbEsperaDev.WaitingIndicators.Add(this.waitingBarIndicatorElement2);
            this.wbEsperaDev.WaitingIndicators.Add(this.waitingBarIndicatorElement1);
            // 
            // waitingBarIndicatorElement2
            // 
            this.waitingBarIndicatorElement2.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.waitingBarIndicatorElement2.Name = "waitingBarIndicatorElement2";
            this.waitingBarIndicatorElement2.StretchHorizontally = false;
            this.waitingBarIndicatorElement2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.waitingBarIndicatorElement2.UseCompatibleTextRendering = false;
            // 
            // waitingBarIndicatorElement1
            // 
            this.waitingBarIndicatorElement1.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.waitingBarIndicatorElement1.Name = "waitingBarIndicatorElement1";
            this.waitingBarIndicatorElement1.StretchHorizontally = false;
            this.waitingBarIndicatorElement1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.waitingBarIndicatorElement1.UseCompatibleTextRendering = false;
            // 
            // radButton1
            // 
            this.radButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radButton1.Image = global::MerchantBLLWinForm.Properties.Resources.arrow_refresh;
            this.radButton1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton1.Location = new System.Drawing.Point(364, 58);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(45, 26);
            this.radButton1.TabIndex = 10;
            this.radButton1.TextWrap = true;
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // DetalleEmbarque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1318, 802);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DetalleEmbarque";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Detalle de Recepcion";
            this.Load += new System.EventHandler(this.DetalleEmbarque_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEmbarque.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmbarque)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radtxtBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalNoSync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalSync)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExportar)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbEsperaDev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
