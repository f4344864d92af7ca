/*
 * Shows every manifest line of one returns batch in a grid, lets an operator scan tracking numbers
 * into that batch, and applies bulk actions to the checked rows. Load and RecargaDetalle run the
 * same manifest query filtered by Batch, bind the result to gridEmbarque and refresh the synced
 * and unsynced counters through _Contadores. Each action that writes to the database ends by
 * calling RecargaDetalle, so the grid and counters show the new state. The caller must set Batch,
 * CarrierName, carrier_id and User_ID before the form loads. Synchronising runs a stored procedure
 * on a BackgroundWorker. Receiving into inventory chains ProductStockUpdate, AddStockMove,
 * UpdReturnStatus and InsertReturnTracking for each checked row.
 */
using MerchantBLLWinForm.AccessData;
using MerchantBLLWinForm.Clases;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using MerchantBLLWPF;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using MerchantBLLWPF.Modelos;
using System.Windows;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;

namespace MerchantBLLWinForm
{
    public partial class DetailSyncReturns : RadForm
    {

        #region DECLARACIONES

        #region PROPIEDADES

        public DataRowView dtDevolucion { get; set; }
        public string Batch { get; set; }
        public int Total { get; set; }
        public int Sincronizados { get; set; }
        public int Diferencia { get; set; }
        /// <summary>
        /// Shown in lblCarrierName during Load and every reload. It is also converted with ToString
        /// there, so it must be non-null before the form is shown.
        /// </summary>
        public String CarrierName { get; set; }
        /// <summary>
        /// Selects which tracking-number length rule the scan handler applies. A value of 0 is
        /// rejected with a prompt to choose a carrier. The value is also written as carrier_id on
        /// every manifest line added from a scan.
        /// </summary>
        public int carrier_id { get; set; }
        /// <summary>
        /// Recorded as the user on manifest lines added by scanning, on stock moves and on
        /// return-tracking rows. It is also handed to the Devolucion form opened from the grid.
        /// </summary>
        public int User_ID { get; set; }
        public Boolean EsEmbarque { get; set; }

        #endregion
        #region VARIABLES GLOBALES

        /// <summary>
        /// Normalised result of the most recent scan, written by the carrier rules in
        /// txtTrackingNumber_KeyPress. The grid search, the duplicate check and the insert then
        /// read it. It keeps its value between scans and is public, so other code can see the last
        /// scanned number.
        /// </summary>
        public string var_tracking_number = "";
        private AD_DetallePallet detallePallet = new AD_DetallePallet();
        private List<gridDetalleEmbarque> detalle;
        /// <summary>
        /// Table bound during Load. RecargaDetalle binds a fresh table without assigning this
        /// field, so after any reload the field holds the first load's data rather than what the
        /// grid shows.
        /// </summary>
        private DataTable dtEmbarque = null;

        #endregion

        #endregion

        #region INICIO

        /// <summary>
        /// Builds the controls and wires their handlers through InitializeComponent; no data is
        /// read here. Properties assigned after construction but before the form is shown are the
        /// ones the Load handler sees.
        /// </summary>
        public DetailSyncReturns()
        {
            InitializeComponent();
        }

        #endregion

        #region INTERFAZ

        /// <summary>
        /// Runs when the form is first shown: loads the batch, adds the selection column, binds the
        /// grid, locks most columns and fills the counters. Any exception along the way is reported
        /// in a single message box, which can leave the grid partly configured.
        /// </summary>
        private void DetailSyncReturns_Load(object sender, EventArgs e)
        {
            try
            {

                clsConexion cnn = new clsConexion();

                // Produces one row per return detail line. Because return_header and the tables
                // after it are LEFT JOINed, a manifest line with no linked return still yields one
                // row whose return columns are null. A return with several detail lines yields
                // several rows that share the same NoGuia and RMID.
                dtEmbarque = cnn.TraeDataTable( 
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
	                                                rm.batch = @batch"
                                                , new MySqlParameter[] { new MySqlParameter { ParameterName = "@batch", Value = Batch } }
                                                , CommandType.Text);

                // Add the new CheckBoxColumn to RadGridView

                RadCheckBox radCheckCell = new RadCheckBox();
                radCheckCell.Size = new System.Drawing.Size(15, 15);
                radCheckCell.BackColor = System.Drawing.Color.Transparent;
                radCheckCell.Name = "chk";
                radCheckCell.Padding = new System.Windows.Forms.Padding(0);
                radCheckCell.Margin = new System.Windows.Forms.Padding(0);
                radCheckCell.Text = "";
                // The check column holds the selection state for the whole form. It is inserted at
                // index 0 before the data source is bound, and all code that reads or writes
                // Cells[0] as the check mark depends on it staying first.
                var checkBoxColumn = new GridViewCheckBoxColumn();

                checkBoxColumn.HeaderText = "Seleccionar";
                checkBoxColumn.Width = 30;
                checkBoxColumn.Name = "checkBoxColumn";
                gridEmbarque.Columns.Insert(0, checkBoxColumn);

                // The designer turns automatic column generation off. It is switched on here so
                // that each aliased query column becomes a grid column named after its alias,
                // which the actions later look up by name.
                gridEmbarque.AutoGenerateColumns = true;
                gridEmbarque.DataSource = dtEmbarque;
                gridEmbarque.SelectionMode = GridViewSelectionMode.CellSelect;

                // Formats the row count with the current culture's group separator, so 1234 rows
                // show as "1,234 registros" under an English culture.
                groupBox1.Text = dtEmbarque.Rows.Count.ToString("N0") + " registros";
                radtxtBatch.Text = Batch.ToString();
                lblCarrierName.Text = CarrierName.ToString();
                txtTrackingNumber.Select();
                // Indices 2 to 15 become read-only. Index 0, the check column, index 1 and any
                // index above 15 stay editable. The Editar action writes each checked row's
                // current NoGuia cell back to the database, so a change typed into the grid is
                // saved only through that action.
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
                // These two columns are hidden but remain in the grid. The inventory, edit and
                // delete actions still read them by name from each row.
                gridEmbarque.Columns["is_kit"].IsVisible = false;
                gridEmbarque.Columns["RMID"].IsVisible = false;
                _Contadores(Batch);                

            }
            catch (Exception ex)
            {
                // Uses the WPF message box, whereas most other error paths in this form use
                // RadMessageBox.
                System.Windows.MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Re-runs the load query after an action and rebinds the grid, the header text and the
        /// counters. The sender argument is not used. The check column is not added again here; the
        /// read-only and hidden settings are reapplied after every rebind.
        /// </summary>
        private void RecargaDetalle(object sender)
        {

            try
            {

                clsConexion cnn = new clsConexion();

                var dsDetalleEmbarque = cnn.TraeDataTable(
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
                                                WHERE rm.batch = @batch"
                                                , new MySqlParameter[] { new MySqlParameter { ParameterName = "@batch", Value = Batch } }
                                                , CommandType.Text);


                // Binding a new table replaces all displayed rows with the current database state
                // of the batch.
                gridEmbarque.DataSource = dsDetalleEmbarque;

                groupBox1.Text = dsDetalleEmbarque.Rows.Count.ToString("N0") + " registros";
                radtxtBatch.Text = Batch.ToString();
                lblCarrierName.Text = CarrierName.ToString();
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
                // The counters are queried separately from the grid, so they count manifest lines
                // while the grid can show several rows for one line.
                _Contadores(Batch);

            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }

        }

        /// <summary>
        /// Fills the two large counters from a single grouped query. A manifest line with null
        /// id_return counts as not synced; any other line counts as synced. For example, 3 lines
        /// without a return and 5 with one give no_sync 3 and sync 5.
        /// </summary>
        private void _Contadores(object batch)
        {

            clsConexion conexion = new clsConexion();

            try
            {

                // GROUP BY batch makes a batch with no manifest lines return zero rows. Rows[0]
                // then throws, and the catch below shows the error and resets both counters to
                // "0".
                DataTable dtDevoluciones = conexion.TraeDataTable("SELECT SUM( CASE WHEN ( rm.id_return IS NULL ) THEN 1 ELSE 0 END ) AS 'no_sync',SUM( CASE WHEN ( rm.id_return IS NOT NULL ) THEN 1 ELSE 0 END ) AS 'sync' FROM return_manifest AS rm WHERE rm.batch = @batch GROUP BY rm.batch;",
  new MySqlParameter[] { new MySqlParameter { ParameterName = "@batch", Value = batch } }, CommandType.Text);
                txtTotalSync.Text = (dtDevoluciones.Rows[0]["sync"]).ToString();
                txtTotalNoSync.Text = (dtDevoluciones.Rows[0]["no_sync"]).ToString();

            }
            catch (Exception ex)
            {
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                txtTotalSync.Text = "0";
                txtTotalNoSync.Text = "0";
            }

        }

        #endregion

        #region SINCRONIZAR
        /// <summary>
        /// Runs on a worker thread started by button1_Click. It calls the SP_ReturnManifest stored
        /// procedure with the batch as in_batch, but only when the grid has at least one row;
        /// otherwise it finishes without touching the database.
        /// </summary>
        private void bwSincroniza_DoWork(object sender, DoWorkEventArgs e)
        {

            try
            {

                if (gridEmbarque.Rows.Count > 0)
                {
                    clsConexion conexion = new clsConexion();
                    MySqlParameter[] parametros = new MySqlParameter[]
                {
                    new MySqlParameter("in_batch", MySqlDbType.VarChar) { Value = Batch }
                };

                    conexion.EjecutaConsulta("SP_ReturnManifest", parametros, CommandType.StoredProcedure);
                }

            }
            catch (Exception)
            {
                // Rethrowing lets BackgroundWorker capture the exception and hand it to
                // RunWorkerCompleted through e.Error, instead of losing it on the worker thread.
                throw;
            }

        }

        /// <summary>
        /// Raised after DoWork finishes, on the thread that started the worker, so it can update
        /// controls. On success it confirms and reloads the grid. On failure it rethrows e.Error
        /// into its own catch so the error goes through the same message box. In both cases the
        /// finally block hides the waiting bar shown before the worker started.
        /// </summary>
        private void bwSincroniza_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            try
            {

                if (e.Error == null)
                {
                    System.Windows.MessageBox.Show("Proceso termiando correctamente.", "Sincronización", MessageBoxButton.OK, MessageBoxImage.Information);
                    RecargaDetalle(sender);
                }
                else
                    throw e.Error;

            }
            catch (Exception ex)
            {
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            finally { wbEsperaDev.Visible = false; }
        }

        #endregion
        #region ACCIONES

        /// <summary>
        /// Dispatches on the selected action text, compared case-insensitively under the current
        /// culture. The separator entries and an empty selection match no branch and do nothing.
        /// The Editar, Borrar and IngresarInventario branches ask for confirmation first, walk
        /// every grid row, and act only on rows whose check cell holds true.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            try
            {

                if (string.Compare(cbAction.Text, "Sincronizar", StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    // The waiting bar is started and shown before the worker runs and is hidden
                    // again in RunWorkerCompleted. Calling RunWorkerAsync while the worker is
                    // still busy throws InvalidOperationException, which the outer catch reports.
                    wbEsperaDev.StartWaiting();
                    wbEsperaDev.Visible = true;
                    bwSincronizaDev.RunWorkerAsync();
                }
                else if (string.Compare(cbAction.Text, "Editar", StringComparison.CurrentCultureIgnoreCase) == 0)
                {

                    // Answering No raises an exception, so the outer catch shows its message and
                    // no row is touched.
                    if (RadMessageBox.Show("Esta a punto de hacer un cambio masivo en Merchant, ¿Desea continuar?", "Realizar cambio masivo", MessageBoxButtons.YesNo, RadMessageIcon.Question) == DialogResult.Yes)
                    {

                        clsConexion cnn = new clsConexion();

                        foreach (var item in gridEmbarque.Rows)
                        {

                            // Rows whose box was never toggled hold null in the check cell and are
                            // skipped before the bool cast.
                            if (item.Cells[0].Value != null)
                            {

                                if ((bool)item.Cells[0].Value)
                                {

                                    string var_NoGuia = item.Cells["NoGuia"].Value.ToString();
                                    string rm_id = item.Cells["RMID"].Value.ToString();
                                    string DevEstatus = item.Cells["DevEstatus"].Value.ToString();

                                    // A checked row whose status fails _ValidaEstatus throws out
                                    // of the whole loop. Later rows are not processed and the
                                    // reload is skipped, while rows already updated stay changed.
                                    if (!_ValidaEstatus(DevEstatus))
                                    {
                                        throw new Exception("La guia  " + var_NoGuia + " no se puede editar, porque ya esta en inventario.");
                                    }
                                    else
                                    {
                                        try
                                        {
                                            // Keyed by both batch and manifest id (RMID), so only
                                            // that manifest line changes. The new value is
                                            // whatever NoGuia text the grid row holds now.
                                            cnn.EjecutaConsulta(
                                                                "UPDATE return_manifest SET trackingnumber_return = @new_tracking_number WHERE batch = @batch AND id = @id",
                                                                new MySqlParameter[]
                                                                {
                                        new MySqlParameter("@new_tracking_number",var_NoGuia),
                                        new MySqlParameter("@batch", Batch),
                                        new MySqlParameter("@id", rm_id)
                                                                }
                                                                , CommandType.Text);
                                        }
                                        catch (Exception ex)
                                        {
                                            // A database failure on one row is shown with its
                                            // stack trace, and the loop moves on to the next
                                            // checked row.
                                            RadMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                                        }
                                    }

                                }
                            }
                        }

                        // Runs only when the loop ends without an exception. It confirms and
                        // reloads, which also discards any unsaved edits left in the grid.
                        System.Windows.MessageBox.Show("Proceso termiando correctamente.", "Ingreso Inventario", MessageBoxButton.OK, MessageBoxImage.Information);
                        RecargaDetalle(sender);

                    }
                    else
                    {
                        throw new Exception("Marica");
                    }
                }
                else if (string.Compare(cbAction.Text, "Borrar", StringComparison.CurrentCultureIgnoreCase) == 0)
                {

                    // Same confirmation and row walk as Editar. Each checked row that passes the
                    // status check has its manifest line deleted.
                    if (RadMessageBox.Show("Esta a punto de hacer un cambio masivo en Merchant, ¿Desea continuar?", "Realizar cambio masivo", MessageBoxButtons.YesNo, RadMessageIcon.Question) == DialogResult.Yes)
                    {

                        clsConexion cnn = new clsConexion();

                        foreach (var item in gridEmbarque.Rows)
                        {

                            if (item.Cells[0].Value != null)
                            {

                                if ((bool)item.Cells[0].Value)
                                {

                                    string var_NoGuia = item.Cells["NoGuia"].Value.ToString();
                                    string rm_id = item.Cells["RMID"].Value.ToString();
                                    string DevEstatus = item.Cells["DevEstatus"].Value.ToString();

                                    if (!_ValidaEstatus(DevEstatus))
                                    {
                                        throw new Exception("La guia  " + var_NoGuia + " no se puede eliminar, porque ya esta en inventario.");
                                    }
                                    else
                                    {
                                        try
                                        {
                                            // The delete matches a single manifest line by batch
                                            // and RMID. That removes the line from the sync
                                            // counters, and it disappears from the grid after the
                                            // reload.
                                            cnn.EjecutaConsulta("DELETE FROM return_manifest WHERE batch = @batch AND id = @RMID",
                                                                new MySqlParameter[]
                                                                {
                                        new MySqlParameter("@batch", Batch),
                                        new MySqlParameter("@RMID", rm_id)
                                                                }, CommandType.Text);
                                            // The confirmation appears once for each deleted row,
                                            // not once for the whole batch.
                                            System.Windows.MessageBox.Show("Proceso termiando correctamente.", "Ingreso Inventario", MessageBoxButton.OK, MessageBoxImage.Information);
                                        }
                                        catch (Exception ex)
                                        {
                                            RadMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                                        }
                                    }

                                }

                            }

                        }

                        // The reload runs after the loop only if no status check threw first.
                        RecargaDetalle(sender);

                    }
                    else
                    {
                        throw new Exception("Marica");
                    }

                }
                else if (string.Compare(cbAction.Text, "IngresarInventario", StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    // Receives the checked returns into stock. For each row it checks the status,
                    // skips rows with no return, picks the destination location, guards against a
                    // repeated stock move, adds stock, and then marks the return and its sale
                    // order.
                    if (RadMessageBox.Show("Esta a punto de hacer un cambio masivo en Merchant, ¿Desea continuar?", "Realizar cambio masivo", MessageBoxButtons.YesNo, RadMessageIcon.Question) == DialogResult.Yes)
                    {

                        clsConexion cnn = new clsConexion();
                        // Read from the read-only batch box, which Load and RecargaDetalle fill
                        // from Batch. It forms the second half of the stock-move comment key.
                        string batch = radtxtBatch.Text;

                        // Declared outside the loop, so it keeps the previous row's return id
                        // until the current row sets it again.
                        int var_id_return = 0;

                        foreach (var item in gridEmbarque.Rows)
                        {

                            if (item.Cells[0].Value != null)
                            {

                                if ((bool)item.Cells[0].Value)
                                {

                                    // ToString on a DBNull cell from the LEFT JOINs gives an empty
                                    // string, so rows without a return reach the checks below with
                                    // empty fields.
                                    string seller_sku = item.Cells["SellerSku"].Value.ToString();
                                    string DevEstatus = item.Cells["DevEstatus"].Value.ToString();
                                    string is_kit = item.Cells["is_kit"].Value.ToString();
                                    string Proveedor = item.Cells["Proveedor"].Value.ToString();
                                    int location_to_insert = 0;

                                    if (!_ValidaEstatus(DevEstatus))
                                    {
                                        throw new Exception("La devolucion " + var_id_return.ToString() + " no se puede ingresar, porque ya esta en inventario.");
                                    }
                                    else
                                    {


                                        var dr = (DataRowView)item.DataBoundItem;


                                        if (item.Cells["Dev_ID"].Value.ToString() == "") continue; // guia sin devolucion: nada que ingresar
                                        // Dev_ID, Cantidad and SO_iD come from the same return
                                        // row. int.Parse throws FormatException on a non-numeric
                                        // quantity, and the outer catch then stops the whole run.
                                        var_id_return = int.Parse(item.Cells["Dev_ID"].Value.ToString());
                                        var product_id = item.Cells["SKU"].Value;
                                        int quantity_to_insert = int.Parse(item.Cells["Cantidad"].Value.ToString());
                                        string sale_order_id = item.Cells["SO_iD"].Value.ToString();

                                        // One supplier name, compared exactly and
                                        // case-sensitively, sends stock to location 416. Every
                                        // other supplier, including an empty one, sends it to 436.
                                        if (Proveedor == "Grupo DAO")
                                        {
                                            location_to_insert = 416;
                                        }
                                        else
                                        {
                                            location_to_insert = 436;
                                        }



                                        // A kit's stock is added through its components, never the
                                        // kit product itself. Any is_kit value other than "1",
                                        // including an empty one, takes the single-product branch.
                                        if (is_kit == "1")
                                        {
                                            // A null result from a failed lookup and an empty
                                            // component list both stop the run with the same
                                            // exception.
                                            DataTable dt = _getKitComponets(product_id);

                                            if (dt != null)
                                            {
                                                if (dt.Rows.Count == 0)
                                                {
                                                    throw new Exception("No se encontraron componentes");
                                                }
                                                else
                                                {

                                                    // For every component, the same sale order,
                                                    // component id and comment key must have no earlier
                                                    // type-5 move. The comment key is the return id, a
                                                    // comma and the batch, so return 1234 in batch B7
                                                    // gives "1234,B7". A rerun of the same row therefore
                                                    // stops here instead of adding stock twice.
                                                    foreach (DataRow row in dt.Rows)
                                                    {
                                                        if (!_HasStockMove(sale_order_id, row["product_id"].ToString(), var_id_return.ToString() + "," + batch))
                                                        {
                                                            throw new Exception("La devolucion " + var_id_return.ToString() + " no se puede ingresar, porque ya tiene un movimiento de devolucion registrado en traza.");
                                                        }

                                                        // The quantity added is the component's per-kit
                                                        // quantity times the returned quantity: a kit
                                                        // listing 2 units of a component, returned 3 times,
                                                        // adds 6. Move type 5 and source location 18 are
                                                        // fixed for all receipts.
                                                        if (!ProductStockUpdate(row["product_id"].ToString(), int.Parse(row["quantity"].ToString()) * quantity_to_insert, 5, sale_order_id, var_id_return.ToString() + "," + batch, 18, location_to_insert))
                                                            throw new Exception("La devolucion " + var_id_return.ToString() + " no se pudo ingresar a inventario.");


                                                    }

                                                    // The return status and tracking are updated once,
                                                    // after every component has been stocked. A failure
                                                    // on a later component leaves the earlier components
                                                    // already added.
                                                    UpdReturnStatus(5, var_id_return);
                                                    InsertReturnTracking(5, var_id_return, User_ID);

                                                }


                                            }
                                            else throw new Exception("No se encontraron componentes");

                                        }
                                        else
                                        {

                                            // Single products use the same duplicate guard and
                                            // comment key, with the row's own product id.
                                            if (!_HasStockMove(sale_order_id, product_id.ToString(), var_id_return.ToString() + "," + batch))
                                            {
                                                throw new Exception("La devolucion " + var_id_return.ToString() + " no se puede ingresar, porque ya tiene un movimiento de devolucion registrado en traza.");
                                            }

                                            if (!ProductStockUpdate(product_id, quantity_to_insert, 5, sale_order_id, var_id_return.ToString() + "," + batch, 18, location_to_insert))
                                                throw new Exception("La devolucion " + var_id_return.ToString() + " no se pudo ingresar a inventario.");

                                            // Sets the return to status 5, moves its sale order to
                                            // status 14, and logs the change in return_tracking.
                                            UpdReturnStatus(5, var_id_return);
                                            InsertReturnTracking(5, var_id_return, User_ID);

                                        }

                                    }


                                }
                            }

                        }

                        // Reached only when every checked row either succeeded or was skipped for
                        // having no return.
                        System.Windows.MessageBox.Show("Proceso termiando correctamente.", "Ingreso Inventario", MessageBoxButton.OK, MessageBoxImage.Information);
                        RecargaDetalle(sender);

                    }



                }
            }
            catch (Exception ex)
            {
                // Every exception thrown inside the chosen branch ends up here; only its message
                // is shown.
                RadMessageBox.Show(ex.Message + Environment.NewLine, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

        }

        #endregion

        #region Process Stock
        /// <summary>
        /// Lists the components of a kit with their quantity per kit. In product_kit, product_id is
        /// the kit and kit_product_id is the component, and the query aliases the component back to
        /// product_id, which is the column the caller reads. The inner joins drop any component
        /// whose product row is missing. On error it shows the message and returns null.
        /// </summary>
        private DataTable _getKitComponets(object kit_product_id)
        {
            clsConexion sqlCon = new clsConexion();
            try
            {

                DataTable dt = sqlCon.TraeDataTable(@"SELECT pk.product_id as 'kit_product_id',pp.seller_sku as 'kit_seller_sku',pk.kit_product_id 'product_id',p.seller_sku as 'seller_sku',pk.quantity FROM product_kit AS pk INNER JOIN product as p on (p.product_id = pk.kit_product_id) INNER JOIN product as pp on (pp.product_id = pk.product_id) WHERE pk.product_id = @kit_product_id;",
                                                    new MySqlParameter[]
                                                    {
            new MySqlParameter("@kit_product_id", kit_product_id)
                                                    }, CommandType.Text);

                return dt;

            }
            catch (Exception ee)
            {
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                return null;
            }


        }
        /// <summary>
        /// Adds quantity to the product's row at the destination location and then logs the
        /// movement. Any exception, including one from the balance query in AddStockMove, makes it
        /// return false, which the caller turns into an abort. The status passed to the move is
        /// always 2. AddStockMove's own return value is not checked: when its insert fails it shows
        /// its own error box, and this method still returns true.
        /// </summary>
        private bool ProductStockUpdate(object product_id, int quantity, int move_type, object source_id, object comments, int source_location_id, int destination_location_id)
        {

            int var_status_id = 2;
            try
            {
                clsConexion sqlCon = new clsConexion();


                DataTable dt = sqlCon.TraeDataTable("SELECT * FROM product_location WHERE product_id = @product_id AND location_id = @location_id"
                                                    , new MySqlParameter[]
                                                    {
            new MySqlParameter("@product_id", product_id),
            new MySqlParameter("@location_id", destination_location_id)
                                                    }
                                                    , CommandType.Text);

                int count = dt.Rows.Count;

                // A missing product_location row is created with the quantity. An existing row is
                // incremented instead, so stock of 4 receiving 6 becomes 10.
                if (count <= 0)
                {
                    sqlCon.EjecutaConsulta("INSERT INTO product_location (location_id, product_id, quantity, date_creation) VALUES (@location_id, @product_id, @quantity, NOW())",
                                            new MySqlParameter[]
                                            {
                new MySqlParameter("@location_id", destination_location_id),
                new MySqlParameter("@product_id", product_id),
                new MySqlParameter("@quantity", quantity)
                                            }
                                            , CommandType.Text);
                }
                else
                {
                    sqlCon.EjecutaConsulta("UPDATE product_location SET quantity = (quantity + @quantity), date_updated = NOW() WHERE location_id = @location_id AND product_id = @product_id",
                                            new MySqlParameter[]
                                            {
                new MySqlParameter("@location_id", destination_location_id),
                new MySqlParameter("@product_id", product_id),
                new MySqlParameter("@quantity", quantity)

                                            }
                                            , CommandType.Text);
                }



                // Runs after the location update, so the balance that AddStockMove reads is taken
                // after the quantity has been applied.
                AddStockMove(User_ID, product_id, source_location_id, destination_location_id, var_status_id, move_type, source_id, quantity, comments);

                return true;


            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// Writes one stock_move row. Its balance is the sum of the product's quantities in the
        /// view, limited to warehouse type 1, location types 1 and 6 and warehouses 1, 28 and 11.
        /// When no row matches, SUM yields NULL, which ToString turns into an empty string, and
        /// that is sent as the balance.
        /// </summary>
        private bool AddStockMove(int user_id, object product_id, object source_location_id, object destination_location_id, object status_id, object move_type_id, object source, object quantity, object comments)
        {

            clsConexion sqlCon1 = new clsConexion();
            // This lookup runs outside the try block, so a failure here propagates to
            // ProductStockUpdate, which then returns false.
            string var_stock = sqlCon1.TraeDataTable(@"SELECT	sum( `pi_x6`.`quantity` ) FROM	
                                `mu_v_product_to_location` `pi_x6` 
                                WHERE `pi_x6`.`warehouse_type_id` = 1 
                                AND `pi_x6`.`location_type_id` IN ( 1, 6 ) 
                                AND `pi_x6`.`warehouse_id` IN ( 1, 28, 11 ) 
                                AND `pi_x6`.`product_id` = @product_id"
                                                        , new MySqlParameter[]
                                                        {
                new MySqlParameter("@product_id", product_id)
                                                        }
                                                        , CommandType.Text).Rows[0][0].ToString();

            try
            {

                clsConexion sqlCon = new clsConexion();

                sqlCon.EjecutaConsulta("INSERT INTO `stock_move` (`user_id`, `product_id`, `source_location_id`, `destination_location_id`, `status_id`,  `move_type_id`, `source`, `quantity`, `balance`, `date_created`, `comments`) VALUES (@user_id, @product_id, @source_location_id, @destination_location_id, @status_id, @move_type_id, @source, @quantity, @balance, NOW(), @comments)",
                                        new MySqlParameter[]
                                        {
                new MySqlParameter("@user_id", user_id),
                new MySqlParameter("@product_id", product_id),
                new MySqlParameter("@source_location_id", source_location_id),
                new MySqlParameter("@destination_location_id", destination_location_id),
                new MySqlParameter("@status_id", status_id),
                new MySqlParameter("@move_type_id", move_type_id),
                new MySqlParameter("@source", source),
                new MySqlParameter("@quantity", quantity),
                new MySqlParameter("@balance", var_stock),
                new MySqlParameter("@comments", comments)

                                        }
                                        , CommandType.Text);

                return true;
            }
            catch (Exception ee)
            {
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(ee.Message + Environment.NewLine + ee.StackTrace, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Sets the return's status, then reads the return header to find its sale order and sets
        /// both the sale order header and its detail lines to status 14. If no header row exists,
        /// the sale order is left as it was. The method has no catch, so errors propagate to the
        /// caller's handler.
        /// </summary>
        public void UpdReturnStatus(int current_status, int id_return)
        {

            clsConexion cnn = new clsConexion();

            // Both values are integers, so the concatenated text is always a plain number.
            string sql = "UPDATE return_header SET status_id = " + current_status + " WHERE id_return = " + id_return;
            cnn.EjecutaConsulta(sql, new MySqlParameter[0], CommandType.Text);
            DataTable dt = cnn.TraeDataTable("SELECT * FROM return_header WHERE id_return=" + id_return, new MySqlParameter[0], CommandType.Text);
            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                sql = "UPDATE sale_order_header SET sale_order_status_id = 14 WHERE sale_order_id = @sale_order_id";
                cnn.EjecutaConsulta(sql, new MySqlParameter[] { new MySqlParameter("@sale_order_id", row["sale_order_id"]) }, CommandType.Text);
                sql = "UPDATE sale_order_detail SET sale_order_status_id = 14 WHERE sale_order_id = @sale_order_id";
                cnn.EjecutaConsulta(sql, new MySqlParameter[] { new MySqlParameter("@sale_order_id", row["sale_order_id"]) }, CommandType.Text);
            }
        }

        /// <summary>
        /// Adds one history row recording the status change and the user. A failed insert is shown
        /// and swallowed, so the caller goes on as if it had succeeded.
        /// </summary>
        public void InsertReturnTracking(int status_id, int id_return, int user_id)
        {

            clsConexion sqlCon = new clsConexion();

            try
            {

                sqlCon.EjecutaConsulta("INSERT INTO `return_tracking` (`id_return`,`status_id`,`date_created`,`user_id`) VALUES (@id_return, @status_id, NOW(), @user_id)",
               new MySqlParameter[]
               {
                new MySqlParameter("@id_return", id_return),
                new MySqlParameter("@status_id", status_id),
                new MySqlParameter("@user_id", user_id)

               }
                , CommandType.Text);

            }
            catch (Exception ee)
            {
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(ee.Message + Environment.NewLine + ee.StackTrace, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

        }

        /// <summary>
        /// Looks up a product by seller SKU and reports whether it is a kit. Only an is_kit value
        /// of "0" gives false; any other value, including NULL, gives true. If no product matches,
        /// Rows[0] throws to the caller.
        /// </summary>
        private bool ValidaKits(string seller_sku)
        {

            bool respuesta;
            string is_kit = "";

            DataSet ds = null;
            clsConexion cnn = new clsConexion();

            string sql = "SELECT * FROM product WHERE seller_sku = @seller_sku";
            ds = cnn.TraeDataSet(sql, new MySqlParameter[] { new MySqlParameter("@seller_sku", seller_sku) }, CommandType.Text);
            is_kit = ds.Tables[0].Rows[0]["is_kit"].ToString();

            if (is_kit == "0")
            {
                respuesta = false;
            }
            else
            {
                respuesta = true;

            }

            return (respuesta);

        }

        /// <summary>
        /// Returns true only for the exact, case-sensitive status names "Recibida" and "Pendiente",
        /// or for an empty status, which is what a manifest line without a return header shows. Any
        /// other status blocks editing, deleting and receiving that row.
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
        /// Despite its name, it returns true when no matching move exists. It counts type-5 moves
        /// with the same source, product and comment key, and callers go on only when the result is
        /// true, that is, when the count is "0".
        /// </summary>
        private bool _HasStockMove(string source, string product_id, string comments)
        {
            DataSet ds = null;
            string cont = "0";
            clsConexion cnn = new clsConexion();
            string sql = "SELECT count(*) as cont FROM stock_move WHERE move_type_id = 5 AND source = @source AND product_id = @product_id AND comments = @comments;";
            ds = cnn.TraeDataSet(sql, new MySqlParameter[]
                                        {
                new MySqlParameter("@source", source),
                new MySqlParameter("@product_id", product_id),
                new MySqlParameter("@comments", comments)
                                        }, CommandType.Text);
            cont = ds.Tables[0].Rows[0]["cont"].ToString();

            if (cont == "0")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion



        #region GRID

        /// <summary>
        /// Writes the grid to a semicolon-separated text file in a fixed folder, creating the
        /// folder if needed. It then confirms and opens the folder in Explorer. Every column is
        /// written, including the check column and the hidden ones.
        /// </summary>
        private void btnExportar_Click_1(object sender, EventArgs e)
        {


            DateTime datetime = DateTime.Now;
            string SavePath;
            SavePath = "C:\\MerchantExport";
            if (!Directory.Exists(SavePath))
                Directory.CreateDirectory(SavePath);
            // The file name joins month, day and minute without padding, so March 5 at nine
            // minutes past the hour gives "RecepcionEmbarqueDevolucion_359.txt". Different times
            // can produce the same name, and File.CreateText overwrites an existing file.
            StreamWriter sw = File.CreateText(SavePath + @"\RecepcionEmbarqueDevolucion_" + datetime.Month.ToString() + datetime.Day.ToString() + datetime.Minute.ToString() + ".txt");

            string strLine;
            string strDelimiter = ";";

            string strColumnDelimiter = strDelimiter;
            int intCol = gridEmbarque.Columns.Count - 1;

            //Header of text file
            bool strarthead = true;
            if (strarthead)
            {
                strLine = "";
                for (int i = 0; i <= intCol; i++)
                {
                    // Semicolons are stripped from header names, and IIf adds the delimiter after
                    // every column except the last, so each line has exactly intCol separators.
                    strLine = strLine + gridEmbarque.Columns[i].Name.Replace(strDelimiter, "") + Microsoft.VisualBasic.Interaction.IIf((i < intCol), strColumnDelimiter, "").ToString();
                }
                sw.WriteLine(strLine);
            }


            string sdata = "";
            for (int i = 0; i <= gridEmbarque.Rows.Count - 1; i++)
            {
                if (gridEmbarque.Rows[i].Cells[0].Value != "")
                {
                    strLine = "";
                    for (int j = 0; j <= intCol; j++)
                    {
                        // Null or empty cells are written as NA so that no field in the line is
                        // empty.
                        if ((gridEmbarque.Rows[i].Cells[j].Value == null) || (gridEmbarque.Rows[i].Cells[j].Value == ""))
                            strLine = strLine + Microsoft.VisualBasic.Strings.Replace("NA", strDelimiter, "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + Microsoft.VisualBasic.Interaction.IIf((j < intCol), strColumnDelimiter, "").ToString();
                        else
                        {
                            sdata = gridEmbarque.Rows[i].Cells[j].Value.ToString();
                            // Line breaks and semicolons are removed from cell text so that every
                            // grid row stays on one line with a fixed number of fields.
                            sdata = sdata.Replace("\r", "");
                            sdata = sdata.Replace("\n", "");
                            strLine = strLine + Microsoft.VisualBasic.Strings.Replace(sdata, strDelimiter, "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + Microsoft.VisualBasic.Interaction.IIf((j < intCol), strColumnDelimiter, "").ToString();
                        }
                    }
                    sw.WriteLine(strLine);
                }

            }
            // The writer is closed before the message and before the folder opens, so the file is
            // complete when the user views it.
            sw.Close();

            Microsoft.VisualBasic.Interaction.MsgBox("Se exporto correctamente", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
            Process.Start("C:\\MerchantExport");

        }

        /// <summary>
        /// Checks every row, so the next action applies to the whole batch.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (GridViewDataRowInfo item in gridEmbarque.Rows)
            {
                item.Cells[0].Value = true;
            }
        }

        /// <summary>
        /// Clears the check on every row.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (GridViewDataRowInfo item in gridEmbarque.Rows)
            {
                item.Cells[0].Value = false;
            }
        }

        #endregion

        /// <summary>
        /// Handles a scan or typed entry when Enter is pressed; other keys pass through unchanged.
        /// The input is normalised by the carrier rule, searched in the grid, and, if not found and
        /// the user agrees, added to the batch as a new manifest line. Every validation failure
        /// ends in the catch, which sounds an alarm and shows the message.
        /// </summary>
        private void txtTrackingNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            Audio a1 = new Audio();
            try
            {

                clsConexion cnn = new clsConexion();

                if (e.KeyChar == (char)Keys.Enter)
                {

                    // Input that contains any of these words, compared case-insensitively, is
                    // cleared and ignored, with no error text or sound.
                    if (txtTrackingNumber.Text.IndexOf("Peso", StringComparison.CurrentCultureIgnoreCase) >= 0
                        || txtTrackingNumber.Text.IndexOf("Zona", StringComparison.CurrentCultureIgnoreCase) >= 0
                        || txtTrackingNumber.Text.IndexOf("Servicio", StringComparison.CurrentCultureIgnoreCase) >= 0
                        || txtTrackingNumber.Text.IndexOf("Municipio", StringComparison.CurrentCultureIgnoreCase) >= 0
                        || txtTrackingNumber.Text.IndexOf("Estado", StringComparison.CurrentCultureIgnoreCase) >= 0
                        || txtTrackingNumber.Text.IndexOf("Entrega", StringComparison.CurrentCultureIgnoreCase) >= 0)

                    {
                        txtTrackingNumber.Text = string.Empty;
                        return;
                    }


                    // Clears the previous scan's error before the new one is checked.
                    ErrorLbl.Text = string.Empty;

                    if (carrier_id == 0)
                        throw new Exception("Seleccione paqueteria");

                    if (carrier_id == 1)
                    {
                        // A 12-character scan is used as is. For a 34-character scan,
                        // Substring(22, 12) keeps characters 22 to 33, the last 12.
                        if (txtTrackingNumber.Text.Length != 12 && txtTrackingNumber.Text.Length != 34)
                            throw new Exception("Guia Invalida");
                        else
                            var_tracking_number = (txtTrackingNumber.Text.Length == 12) ?
                                                        txtTrackingNumber.Text : txtTrackingNumber.Text.Substring(22, 12);
                    }
                    else if (carrier_id == 7)
                    {
                        if (txtTrackingNumber.Text.Length != 22)
                            throw new Exception("Guia Invalida");
                        else
                            var_tracking_number = txtTrackingNumber.Text;
                    }
                    else if (carrier_id == 5)
                    {
                        // Accepts exactly 10 or 21 characters. With bool operands the
                        // non-short-circuit & gives the same result as &&.
                        if (txtTrackingNumber.Text.Length != 10 & txtTrackingNumber.Text.Length!=21)
                            throw new Exception("Guia Invalida");
                        else
                            var_tracking_number = txtTrackingNumber.Text;
                    }
                    else if (carrier_id == 6)
                    {
                        // A 30-character scan yields characters 1 to 8, dropping the first
                        // character. Otherwise the entry must be exactly 8 characters long.
                        if (txtTrackingNumber.Text.Length == 30)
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
                        else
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
                    }
                    else if (carrier_id == 15)
                    {
                        if (txtTrackingNumber.Text.Length != 11)
                            throw new Exception("Guia Invalida");
                        else
                            var_tracking_number = txtTrackingNumber.Text;
                    }
                    else if (carrier_id == 13)
                    {
                        // A 20-character entry is cut to its first 14 characters in the text box
                        // itself, and the result is upper-cased. 14 and 20 are the only accepted
                        // lengths.
                        if (txtTrackingNumber.Text.Length != 14 && txtTrackingNumber.Text.Length != 20)
                            throw new Exception("Guia Invalida");
                        else if (txtTrackingNumber.Text.Length > 14)
                            txtTrackingNumber.Text = txtTrackingNumber.Text.Substring(0, 14);
                        var_tracking_number = txtTrackingNumber.Text.ToUpper();
                    }
                    else if (carrier_id == 18)
                    {
                        // Scans from the end for the last non-digit and keeps only the digits
                        // after it. For "ABC12345" the loop stops at i = 3 on 'C', and
                        // Substring(3) leaves "12345". An all-digit entry leaves index at 0 and
                        // keeps the whole text. Fewer than 3 remaining digits are rejected.
                        int index = 0;
                        for (int i = txtTrackingNumber.Text.Length; i >= 1; i--)
                        {
                            int n = 0;

                            if (!int.TryParse(txtTrackingNumber.Text[(i - 1)].ToString(), out n))
                            {
                                index = i;
                                break;
                            }
                        }

                        txtTrackingNumber.Text = txtTrackingNumber.Text.Substring(index);

                        if (txtTrackingNumber.Text.Length < 3)
                            throw new Exception("Guia Invalida");
                        else
                            var_tracking_number = txtTrackingNumber.Text.Trim();


                    }
                    else if (carrier_id == 28)
                    {
                        if (txtTrackingNumber.Text.Length == 32)
                        {
                            var_tracking_number = txtTrackingNumber.Text;
                            // Splits the 32 characters into groups of 8, 4, 4, 4 and 12 separated
                            // by hyphens, giving the same 36-character form that the next branch
                            // accepts directly.
                            var_tracking_number = var_tracking_number.Substring(0, 8) + "-" + var_tracking_number.Substring(8, 4) + "-" + var_tracking_number.Substring(12, 4) + "-" + var_tracking_number.Substring(16, 4) + "-" + var_tracking_number.Substring(20, 12);
                        }
                        else if (txtTrackingNumber.Text.Length == 36)
                            var_tracking_number = txtTrackingNumber.Text.Replace("'", "-");
                        else
                            throw new Exception("Guia Invalida");
                    }
                    else
                    {
                        // Carriers with no rule of their own accept any entry longer than 5
                        // characters.
                        if (txtTrackingNumber.Text.Length <= 5)
                            throw new Exception("Guia Invalida");
                        else
                            var_tracking_number = txtTrackingNumber.Text;
                    }



                    // _isInGrid also checks and selects the matching row. A found scan simply
                    // clears the box for the next one.
                    if (!_isInGrid(var_tracking_number))
                    {
                        ErrorLbl.Text = "Guia no encontrada";
                        if (RadMessageBox.Show("Guia no encontrada en este batch ¿Desea agregarla?", "Agregar Guia", MessageBoxButtons.YesNo, RadMessageIcon.Question) == DialogResult.Yes)
                        {
                            // The duplicate check covers return_manifest in every batch, not only
                            // the batch on screen.
                            if (!_validTrackingNumber(var_tracking_number))
                            {
                                throw new Exception("Guia Duplicada");
                            }


                            // The new line has no return and no sync date, so it counts as not
                            // synced until synchronisation or a return links it. The warehouse is
                            // fixed at 34.
                            cnn.EjecutaConsulta("INSERT INTO return_manifest (batch, carrier_id, warehouse_id, user_id, date_created, date_sync, trackingnumber_return, id_return) VALUES (@batch, @carrier_id, @warehouse_id, @user_id, NOW(), NULL, @trackingnumber_return, NULL)",
                                                new MySqlParameter[]
                                                {
                                        new MySqlParameter("@batch", Batch),
                                        new MySqlParameter("@carrier_id", carrier_id),
                                        new MySqlParameter("@warehouse_id", 34),
                                        new MySqlParameter("@user_id", User_ID),
                                        new MySqlParameter("@trackingnumber_return", var_tracking_number)
                                                }
                                                , CommandType.Text);

                            System.Windows.MessageBox.Show("Proceso termiando correctamente.", "Ingreso Inventario", MessageBoxButton.OK, MessageBoxImage.Information);
                            RecargaDetalle(sender);

                        }

                        // The box is cleared and refocused whether the user accepted or declined
                        // adding the guide.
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

                // The alarm plays in the background so the operator hears a failed scan without
                // the handler waiting for the sound to finish.
                a1.Play(MerchantBLLWinForm.Properties.Resources.SmokeAlarm, Microsoft.VisualBasic.AudioPlayMode.Background);
                ErrorLbl.Text = "";
                ErrorLbl.Text = ex.Message;
                txtTrackingNumber.Text = string.Empty;
                txtTrackingNumber.Select();
            }
        }

        /// <summary>
        /// Returns true only when no manifest line anywhere already has this tracking number. An
        /// empty result table is treated as not valid.
        /// </summary>
        private bool _validTrackingNumber(object tracking_number)
        {
            clsConexion cnn = new clsConexion();

            DataTable dt = cnn.TraeDataTable("SELECT COUNT(id) FROM return_manifest WHERE trackingnumber_return = @tracking_number"
                                                , new MySqlParameter[] { new MySqlParameter("@tracking_number", tracking_number) }
                                                , CommandType.Text);

            if (dt.Rows.Count == 0)
                return false;
            else
                return (int.Parse(dt.Rows[0][0].ToString()) <= 0);

        }

        /// <summary>
        /// Compares each row's cell at index 1 with the searched number. Since the argument holds a
        /// string, the comparison is by value, ordinal and case-sensitive. The first match is
        /// checked, made the current row and has cell 11 selected, and the search stops there.
        /// </summary>
        private bool _isInGrid(object searchedTrackingNumber)
        {
            // Bool to check if data is found
            bool found = false;

            try
            {
                foreach (GridViewRowInfo item in gridEmbarque.Rows)
                {
                    // Check if cells data is equal to searched data
                    if (item.Cells[1].Value.ToString().Equals(searchedTrackingNumber))
                    {
                        item.Cells[0].Value = true;
                        gridEmbarque.CurrentRow = item;
                        item.Cells[11].IsSelected = true;

                        found = true;
                        break;
                    }
                }

                return found;
            }
            catch (Exception ex)
            {
                // An exception, such as a null cell in the compared column, is written to the
                // error label and reported as not found, so the scan handler then offers to add
                // the guide.
                ErrorLbl.Text = ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Opens the Devolucion form for the clicked row's return, or offers to create a return
        /// when none can be loaded. A RowIndex below 0 means a header cell was clicked, and nothing
        /// happens.
        /// </summary>
        private void gridEmbarque_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {


            if (e.RowIndex >= 0)
            {
                clsConexion cnn = new clsConexion();
                DataTable dtStatus = cnn.TraeDataTable("SELECT 0 AS 'id', '--Todos--' AS 'return_status_name' UNION SELECT id, return_status_name FROM return_status ORDER BY return_status_name", new MySqlParameter[0], CommandType.Text);
                DataTable dtReason = cnn.TraeDataTable("SELECT 0 AS 'id', '--Todos--' AS 'reason_name' UNION SELECT id, reason_name FROM return_reason ORDER BY reason_name", new MySqlParameter[0], CommandType.Text);
                GridViewRowInfo dv = this.gridEmbarque.Rows[e.RowIndex];
                string SQL;

                // Rows without a linked return hold an empty Dev_ID. That matches no return
                // header, so those rows always take the branch that offers a new return.
                string  Dev_ID = dv.Cells["Dev_ID"].Value.ToString();
                string NoGuia = dv.Cells["NoGuia"].Value.ToString();
                string Paqueteria = dv.Cells["Paqueteria"].Value.ToString();


                this.dgvTemp1.DataSource = null;
                this.dgvTemp1.Columns.Clear();
                this.dgvTemp1.Rows.Clear();

                // Every join except location and manifest is inner, so a return missing its
                // status, reason, detail, product, supplier, sale order, customer or order status
                // returns no rows and is handled like a missing return. Usuario comes from the
                // first manifest line found for the return.
                SQL = "SELECT H.id_return, H.sale_order_id, H.date_created, H.date_return, H.status_id, HM.batch, H.return_reason_id, S.return_status_name, R.reason_name, D.product_id, D.quantity, D.trackingNumber_forward, D.carrierName_return, D.trackingNumber_return, D.comments, P.seller_sku, P.supplier_id, P.product_name, SU.supplier_name, SOH.shipping_recipient, SOH.customer_id, C.customer_name, SOH.shipping_city, SOH.shipping_address1, SOH.shipping_address2, SOH.shipping_state, SOH.shipping_neighborhood, SOH.shipping_zipcode, SOH.shipping_phone, SOH.reference_order_number, SOH.shipping_status, SOH.date_add, SOH.sale_order_status_id, SS.status_name, L.location_name,\r\n                    IFNULL((SELECT u.user_name FROM return_manifest M JOIN user u on M.user_id = u.user_id WHERE M.id_return=H.id_return LIMIT 1),'') AS Usuario\r\n                    FROM return_header H\r\n                    JOIN return_status S ON H.status_id=S.id \r\n                    JOIN return_reason R ON H.return_reason_id=R.id \r\n                    JOIN return_detail D ON H.id_return=D.id_return \r\n                    JOIN product P ON D.product_id=P.product_id\r\n                    JOIN supplier SU ON P.supplier_id=SU.supplier_id \r\n                    JOIN sale_order_header SOH ON H.sale_order_id=SOH.sale_order_id \r\n                    JOIN customer C ON SOH.customer_id=C.customer_id\r\n                    JOIN sale_order_status SS ON SOH.sale_order_status_id = SS.sale_order_status_id\r\n                    LEFT JOIN location L ON D.location_id=L.location_id\r\n                    left join return_manifest HM on H.id_return=HM.id_return\r\n                    WHERE 1=1 AND H.id_return = @id_return";
                
                DataTable dt = cnn.TraeDataTable(SQL, new MySqlParameter[] { new MySqlParameter("@id_return", Dev_ID) }, CommandType.Text);

                if (dt.Rows.Count > 0)
                {

                    this.dgvTemp1.AutoGenerateColumns = true;
                    this.dgvTemp1.DataSource = dt;

                    // The hidden grid is bound only so that its first row supplies a DataRowView
                    // for the form. When the return has several detail lines, only the first one
                    // is passed on.
                    DataRowView drw = (DataRowView)dgvTemp1.Rows[0].DataBoundItem;

                    Devolucion dev = new Devolucion();
                    dev.dtDevolucion = drw;
                    dev.Estatus = dtStatus;
                    dev.Motivos = dtReason;
                    dev.User_ID = User_ID;
                    dev.EsNuevo = false;

                    // The detail form opens as a sibling child of this form's MDI parent. It is
                    // shown modelessly, so this grid is not reloaded when that form closes.
                    dev.MdiParent = this.ParentForm;
                    dev.Show();

                }
                else
                {


                    if (RadMessageBox.Show("No se encontro linea de devolución para esta guia ¿Desea agregarla?", "Agregar Devolucion", MessageBoxButtons.YesNo, RadMessageIcon.Question) == DialogResult.Yes)
                    {


                        Devolucion dev = new Devolucion();
                        dev.dtDevolucion = null;
                        dev.Estatus = dtStatus;
                        dev.Motivos = dtReason;
                        dev.User_ID = User_ID;
                        dev.EsNuevo = true;
                        // The new-return form is opened with this row's tracking number and
                        // carrier name filled in.
                        dev.tracking_number_load = NoGuia;
                        dev.carrier_name_load = Paqueteria;
                        dev.MdiParent = this.ParentForm;
                        dev.Show();



                    }


                }


            }


        }

        /// <summary>
        /// Exports the main grid to PDF.
        /// </summary>
        private void btnExportPDF_Click(object sender, EventArgs e)
        {
            ExportarPDF(gridEmbarque);
        }

        /// <summary>
        /// Builds a landscape PDF table from the grid after temporarily removing some columns,
        /// writes it to a file named after the batch, and opens the export folder. The original
        /// column list is captured first so the finally block can restore the grid even if the
        /// export fails.
        /// </summary>
        public void ExportarPDF(RadGridView dgw)
        {
            List<GridViewDataColumn> columnas = dgw.Columns.ToList();
            try
            {
                // Index 0 is the selection column, which is not useful in a printed report.
                dgw.Columns.RemoveAt(0);
                dgw.Columns.Remove("batch");
                dgw.Columns.Remove("FechaSync");
                dgw.Columns.Remove("MotivoDevolucion");
                dgw.Columns.Remove("id");

                BaseFont bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1250, BaseFont.EMBEDDED);
                // The table width comes from the column count after the removals. Cells are added
                // in order and wrap into a new table row every ColumnCount cells.
                PdfPTable table = new PdfPTable(dgw.ColumnCount);
                table.DefaultCell.Padding = 3;
                table.WidthPercentage = 100;
                table.HorizontalAlignment = Element.ALIGN_LEFT;
                table.DefaultCell.BorderWidth = 1;

                Font text = FontFactory.GetFont("Arial", 10);
                Font text5 = FontFactory.GetFont("Arial", 8);

                foreach (GridViewColumn column in dgw.Columns)
                {
                    PdfPCell cell = new PdfPCell(new Phrase(column.HeaderText, text));
                    // Header cells use a light grey background to set them apart from data rows.
                    cell.BackgroundColor = new BaseColor(240, 240, 240);
                    table.AddCell(cell);
                }

                foreach (GridViewRowInfo row in dgw.Rows)
                {

                    foreach (GridViewCellInfo cell in row.Cells)
                    {
                        try
                        {
                            string cell_value = "";
                            if (cell.Value == null)
                            {
                                cell_value = "";
                            }
                            else
                            {
                                cell_value = cell.Value.ToString();
                            }
                            table.AddCell(new Phrase(cell_value, text5));
                        }
                        catch { }
                    }
                }

                var strpath = @"C:\MerchantExport\";
                if (!Directory.Exists(strpath))
                {
                    Directory.CreateDirectory(@"C:\MerchantExport\");
                }

                // FileMode.Create overwrites an earlier export of the same batch.
                using (FileStream stream = new FileStream(@"C:\MerchantExport\" + "Detalle Recepcion_" + Batch.ToString() + ".pdf", FileMode.Create))
                {
                    // Letter size rotated to landscape, with margins of 30, 20, 50 and 40 points
                    // for left, right, top and bottom.
                    iTextSharp.text.Document doc = new iTextSharp.text.Document(PageSize.Letter.Rotate(), 30f, 20f, 50f, 40f);
                    PdfWriter writer = PdfWriter.GetInstance(doc, stream);

                    // The page event draws a header and footer carrying the batch name on every
                    // page.
                    writer.PageEvent = new Clases.HeaderFoterDetail("", "", "", Batch.ToString(), "");

                    doc.Open();
                    doc.Add(table);
                    doc.Close();
                    stream.Close();
                }
            }
            finally
            {
                // Going through the saved list in ascending order puts each removed column back at
                // its original index, because every earlier column is already in place when it is
                // reinserted.
                for (int i = 0; i < columnas.Count; i++) if (!dgw.Columns.Contains(columnas[i])) dgw.Columns.Insert(i, columnas[i]);
            }

            // Runs only when the export succeeded, since an exception leaves the method after the
            // finally block.
            Process.Start(@"C:\MerchantExport");
        }

        /// <summary>
        /// Clears every check, then checks only the rows whose cell at index 6 is not empty.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (GridViewDataRowInfo item in gridEmbarque.Rows)
            {
                item.Cells[0].Value = false;
            }
            foreach (GridViewDataRowInfo item in gridEmbarque.Rows)
            {
                if (item.Cells[6].Value.ToString() != "")
                { item.Cells[0].Value = true; }
            }
        }

        /// <summary>
        /// The reverse of linkLabel3: clears every check, then checks only the rows whose cell at
        /// index 6 is empty.
        /// </summary>
        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (GridViewDataRowInfo item in gridEmbarque.Rows)
            {
                item.Cells[0].Value = false;
            }
            foreach (GridViewDataRowInfo item in gridEmbarque.Rows)
            {
                if (item.Cells[6].Value.ToString() == "")
                { item.Cells[0].Value = true; }
            }
        }




        /// <summary>
        /// Reloads the grid and counters on request, for example after work done in the detail
        /// form.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            RecargaDetalle(sender);
        }

        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
