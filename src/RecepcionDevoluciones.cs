/*
 * Lists batches of returned shipments from a MySQL database and either prints a PDF manifest for
 * each checked batch or runs a server-side stored procedure on it. The Load handler fills the
 * carrier list and the warehouse list, adding a synthetic row 0 labelled as "all" to each.
 * Clicking search disables the filter panel and starts the bwConsulta worker, which builds a
 * parameterized query from the filters and stores the result in ds_orderlist for the completion
 * handler to bind to the grid. The apply button either prints on the UI thread or starts the
 * bwSincroniza worker, and when that worker finishes it runs the search again.
 */
using MerchantBLLWinForm.Properties;
using MerchantBLLWPF;
using MerchantBLLWPF.Modelos;
using MySqlConnector;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Data.OleDb;

namespace MerchantBLLWinForm
{
    public partial class RecepcionDevoluciones : RadForm
    {
        /// <summary>
        /// Holds the batch numbers found by the tracking-number search; its first row picks the
        /// single batch that the second query then loads.
        /// </summary>
        private System.Data.DataTable ds_batch;
        /// <summary>
        /// Result of the last search: the DoWork handler writes it on the worker thread and the
        /// completion handler reads it and binds it to the grid. It is reset to null at the start
        /// of each search, so a search that finds nothing leaves it null.
        /// </summary>
        private System.Data.DataTable ds_orderlist;

        public RecepcionDevoluciones() => InitializeComponent();

        /// <summary>
        /// Must be set before the form loads, because Load and every search look up this user's row
        /// and read its warehouse_id from it.
        /// </summary>
        public int User_ID { get; set; }

        private static string AgregaParametros(List<MySqlParameter> parametros, string prefijo, IEnumerable<string> valores)
        {
            var nombres = new List<string>();
            foreach (var valor in valores)
            {
                // The count is read before the Add below, so the first value gets the list's size
                // before this call as its suffix.
                var nombre = "@" + prefijo + parametros.Count;
                nombres.Add(nombre);
                parametros.Add(new MySqlParameter(nombre, valor));
            }
            // An empty sequence returns an empty string, which would leave "IN ()" in the query;
            // the callers only call this when their input text is not empty.
            return string.Join(",", nombres);
        }

        /// <summary>
        /// Starts a search in the background. The filter panel stays disabled until
        /// bwConsulta_RunWorkerCompleted enables it again, which keeps the user from starting a
        /// second search while the worker is still busy.
        /// </summary>
        private void cmdBuscar_Click(object sender, System.EventArgs e)
        {
            this.GroupBox1.Enabled = false;
            wbEspera.StartWaiting();
            this.wbEspera.Text = "";
            this.wbEspera.Visible = true;
            this.gridDevoluciones.Visible = false;
            // RunWorkerAsync throws InvalidOperationException if bwConsulta is still running. This
            // method is also called from the double-click and sync-completion handlers, not only
            // from the button.
            this.bwConsulta.RunWorkerAsync();
        }

        /// <summary>
        /// Fills the filter lists from the database and sets the default dates. Any failure, such
        /// as a missing user row, shows a message box and leaves the remaining lists unfilled.
        /// </summary>
        private void RecepcionDevoluciones_Load(object sender, System.EventArgs e)
        {
            try
            {
                var conexion = new clsConexion();

                var tabla = conexion.TraeDataTable("SELECT 0 as carrier_id, '--Todos--' AS 'carrier_name' UNION " +
                    "SELECT carrier_id,carrier_name FROM carrier WHERE active = 1 order by carrier_name", new MySqlParameter[0], CommandType.Text);
                this.lstPaqueteria.DataSource = tabla;
                this.lstPaqueteria.SelectedIndex = 0;

                // Rows[0] throws when User_ID matches no user, so the catch below reports it as an
                // error.
                tabla = conexion.TraeDataTable("SELECT * FROM user WHERE user_id=@user_id", new[] { new MySqlParameter("@user_id", User_ID) }, CommandType.Text);
                var dr = tabla.Rows[0];

                var query = "SELECT 0 as warehouse_id, '--Todos--' AS 'reference' UNION " +
                    "SELECT warehouse_id, reference FROM warehouse WHERE active=1 AND warehouse_type_id=1";
                if (byte.Parse(dr["warehouse_id"].ToString()) != 0)
                    query += " AND warehouse_id=@warehouse_id";

                // The @warehouse_id parameter is always passed; it is simply not referenced when
                // the condition above did not add it to the query.
                tabla = conexion.TraeDataTable(query, new[] { new MySqlParameter("@warehouse_id", dr["warehouse_id"]) }, CommandType.Text);
                this.cmbAlmacen.DataSource = tabla;
                this.cmbAlmacen.SelectedIndex = 0;

                // The defaults cover today and tomorrow. They are only applied when the date
                // checkbox is ticked; otherwise the search falls back to the last two months.
                dtInicio.Value = DateTime.Now;
                dtFin.Value = DateTime.Now.AddDays(1);
            }
            catch (Exception ex)
            {
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Runs the action chosen in cmbAccion on every grid row whose checkbox is ticked, after
        /// asking for confirmation. "Sincronizar" hands the work to bwSincroniza; any other choice
        /// prints one PDF per checked batch on the UI thread.
        /// </summary>
        private void cmdAplicar_Click(object sender, EventArgs e)
        {
            RadMessageBox.ShowInTaskbar = true;
            try
            {
                this.wbEspera.Visible = true;
                this.GroupBox1.Enabled = false;
                // Throwing here sends control to the catch, which shows the message, and then to
                // the finally, which restores the panel.
                if (cmbAccion.SelectedIndex < 0) throw new Exception("No ha seleccionado ninguna accion.");
                if (RadMessageBox.Show("Esta a punto de hacer un cambio masivo en Merchant, ¿Desea continuar?",
                    "Realizar cambio masivo", MessageBoxButtons.YesNo, RadMessageIcon.Question) == DialogResult.Yes)
                {
                    var conexion = new clsConexion();
                    // The action is chosen by its displayed text, compared without regard to case,
                    // so renaming the items in the designer changes which branch runs.
                    if (string.Compare(cmbAccion.Text, "Sincronizar", StringComparison.CurrentCultureIgnoreCase) == 0)
                    {
                        wbEspera.StartWaiting();
                        this.wbEspera.Visible = true;
                        this.gridDevoluciones.Visible = false;
                        this.bwSincroniza.RunWorkerAsync();
                    }
                    else
                    {
                        // ToList takes a snapshot of the rows, so the loop does not walk the
                        // grid's live collection while it is being read.
                        foreach (var itemrow in gridDevoluciones.Rows.ToList())
                        {
                            // A checkbox cell the user never touched holds null rather than false,
                            // so null is checked before casting to bool.
                            if (itemrow.Cells["chk"].Value != null && (bool)itemrow.Cells["chk"].Value)
                            {
                                var batch = itemrow.Cells["batch"].Value.ToString();
                                var carrierName = itemrow.Cells["carrier_name"].Value.ToString();
                                // Loads every tracking number in the batch, with its carrier,
                                // warehouse and user, as the rows of the manifest.
                                var dataset_list = conexion
                                    .TraeDataTable("SELECT" +
                                    "\r\n                        a.trackingnumber_return," +
                                    "\r\n                        a.carrier_id," +
                                    "\r\n                        b.carrier_name," +
                                    "\r\n                        a.batch," +
                                    "\r\n                        c.reference," +
                                    "\r\n                        d.user_name," +
                                    "\r\n                        a.date_created," +
                                    "\r\n                        a.date_printed" +
                                    "\r\n                        FROM" +
                                    "\r\n                        return_manifest AS a" +
                                    "\r\n                        INNER JOIN carrier AS b ON a.carrier_id = b.carrier_id" +
                                    "\r\n                        INNER JOIN warehouse AS c ON a.warehouse_id = c.warehouse_id" +
                                    "\r\n                        INNER JOIN `user` AS d ON a.user_id = d.user_id WHERE a.batch = @batch",
                                    new[] { new MySqlParameter("@batch", batch) }, CommandType.Text);

                                // A failure while printing one batch is shown inside
                                // PrintShipmentManifest and does not stop the loop, so the
                                // remaining checked batches are still printed.
                                PrintShipmentManifest(carrierName, batch, dataset_list);
                            }
                        }
                        RadMessageBox.Show("El proceso termino con exito.", "Aviso", MessageBoxButtons.OK, RadMessageIcon.Info);
                    }
                    this.gridDevoluciones.Visible = false;
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                this.wbEspera.Visible = true;
                this.GroupBox1.Enabled = true;
            }
            finally
            {
                // Runs on every path, including the sync path just after the worker has started,
                // so the panel is re-enabled and the waiting bar hidden while bwSincroniza may
                // still be running.
                this.wbEspera.Visible = false;
                this.GroupBox1.Enabled = true;
            }
        }

        /// <summary>
        /// Writes a Letter-size PDF named after the batch, with a heading line (batch, carrier, row
        /// count) and a three-column table of date, tracking number and carrier. Errors are shown
        /// in a message box and not rethrown to the caller.
        /// </summary>
        private void PrintShipmentManifest(string carrier_name, string batch, System.Data.DataTable dataset_list)
        {
            try
            {
                Document document = new Document(PageSize.Letter);
                // FileMode.Create overwrites an existing file with the same batch name. The folder
                // is not created here, so a missing folder makes the FileStream constructor throw,
                // which is reported by the catch below.
                PdfWriter writer = PdfWriter.GetInstance(document,
                    new FileStream("C:\\MerchantExport\\guias\\" + batch + ".pdf", FileMode.Create));

                document.AddTitle("Batch " + batch);
                document.AddCreator("Lormelix");
                document.Open();
                // The total in the heading is the number of detail rows passed in, which is the
                // number of tracking numbers in the batch.
                document.Add(new Paragraph("Manifiesto de devoluciones - Batch " + batch + " - " + carrier_name + " - Total: " + dataset_list.Rows.Count));
                // A PdfPTable with three columns fills cells left to right and wraps every three
                // cells, so the header adds exactly three titles and each data row adds exactly
                // three cells to keep the columns aligned.
                PdfPTable tabla = new PdfPTable(3);
                foreach (var titulo in new[] { "Fecha", "#Guia", "Paqueteria" }) tabla.AddCell(titulo);
                foreach (DataRow guia in dataset_list.Rows)
                {
                    tabla.AddCell(guia["date_created"].ToString());
                    tabla.AddCell(guia["trackingnumber_return"].ToString());
                    tabla.AddCell(guia["carrier_name"].ToString());
                }
                document.Add(tabla);
                document.Close();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Pressing Enter in the search box runs the same search as the button; null is passed as
        /// the EventArgs because cmdBuscar_Click does not use it.
        /// </summary>
        private void SearchTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.cmdBuscar_Click(sender, null);
            }
        }

        /// <summary>
        /// Runs on the worker thread and builds one of two queries. Without "Buscar por Guia" it
        /// groups return_manifest by batch using the filters. With it, the search text is first
        /// matched against batch numbers and tracking numbers, and only the first matching batch is
        /// then loaded. Exceptions thrown here reach the completion handler as e.Error.
        /// </summary>
        private void bwConsulta_DoWork(object sender, DoWorkEventArgs e)
        {
            this.ds_orderlist = null;

            // The two branches share the carrier, date and warehouse filters and differ only in
            // how the search text is matched.
            if (!chkBuscarxGuia.Checked)
            {
                var conexion = new clsConexion();
                var parametros = new List<MySqlParameter>();

                var desde = this.dtInicio.Value.ToString("yyyy-MM-dd");
                var hasta = this.dtFin.Value.ToString("yyyy-MM-dd");
                // Joins the selected carrier ids with commas, for example "0,3,7"; selecting
                // nothing gives an empty string and therefore no carrier filter.
                var paqueterias = this.lstPaqueteria.SelectedItems.Cast<RadListDataItem>().Aggregate(
                    string.Empty, (current, item) => current + item["carrier_id"]?.ToString() + ",");
                paqueterias = paqueterias.TrimEnd(',');
                var batch = this.SearchTxt.Text;

                var query = "SELECT" +
                    "\r\n	                    b.carrier_name," +
                    "\r\n	                    a.batch," +
                    "\r\n	                    a.carrier_id," +
                    "\r\n	                    c.reference," +
                    "\r\n	                    a.warehouse_id," +
                    "\r\n                           c.warehouse_name," +
                    "\r\n	                    d.user_name," +
                    "\r\n	                    COUNT( a.trackingnumber_return ) AS total," +
                    "\r\n	                    ( SELECT x.date_created FROM return_manifest AS x WHERE x.batch = a.batch ORDER BY x.date_created DESC LIMIT 1 ) AS date_created," +
                    "\r\n	                    ( SELECT x.date_sync FROM return_manifest AS x WHERE x.batch = a.batch AND ( x.id_return <> 0 AND x.id_return IS NOT NULL ) ORDER BY x.date_sync DESC LIMIT 1 ) AS date_sync," +
                    "\r\n	                    (" +
                    "\r\n	                    SELECT" +
                    "\r\n		                    COUNT( x.trackingnumber_return )" +
                    "\r\n	                    FROM" +
                    "\r\n		                    return_manifest AS x" +
                    "\r\n	                    WHERE" +
                    "\r\n		                    x.batch = a.batch" +
                    "\r\n		                    AND ( x.id_return <> 0 AND x.id_return IS NOT NULL )" +
                    "\r\n	                    ORDER BY" +
                    "\r\n		                    x.date_sync DESC" +
                    "\r\n		                    LIMIT 1" +
                    "\r\n	                    ) AS total_sync" +
                    "\r\n                    FROM" +
                    "\r\n	                    return_manifest AS a" +
                    "\r\n	                    INNER JOIN carrier AS b ON a.carrier_id = b.carrier_id" +
                    "\r\n	                    INNER JOIN warehouse AS c ON a.warehouse_id = c.warehouse_id" +
                    "\r\n	                    INNER JOIN `user` AS d ON a.user_id = d.user_id" +
                    "\r\n                    WHERE" +
                    "\r\n	                    1 = 1 ";
                // Spaces are removed before splitting, so the text "A1, B2" becomes the exact
                // matches @batch0 and @batch1. The LIKE parameter below keeps the original text,
                // "%A1, B2%", spaces included.
                var batches = batch.Replace(" ", "").Split(',');
                // Empty text adds no batch filter. Any non-empty text matches a batch if it equals
                // one of the comma-separated values or appears inside the batch number.
                if (batch.Length > 0)
                {
                    query += " AND ( a.batch in (" + AgregaParametros(parametros, "batch", batches) + ")  or  a.batch LIKE @batch_like )";
                    parametros.Add(new MySqlParameter("@batch_like", "%" + batch + "%"));
                }
                if (paqueterias.Length > 0 && paqueterias != "0") query += " AND a.carrier_id IN (" + AgregaParametros(parametros, "carrier", paqueterias.Split(',')) + ") ";
                // When the start date is after the end date, both pickers are reset to now and the
                // search fails with a message shown by the completion handler.
                if (chkFecha.Checked)
                {
                    if (dtInicio.Value > dtFin.Value)
                    {
                        dtInicio.Value = DateTime.Now;
                        dtFin.Value = DateTime.Now;
                        throw new Exception("La fecha final debe ser posterior a la inicial.");
                    }
                }
                else
                {
                    desde = "0";
                    hasta = "0";
                }
                // A day D picked in both pickers gives the range D 00:00:00 to D 23:59:59, so the
                // end day is included in full. Without a date filter, rows from the last two
                // months, counted from the start of today, are returned.
                if (desde != "0" && hasta != "0")
                {
                    query += " AND a.date_created between @desde AND @hasta ";
                    parametros.Add(new MySqlParameter("@desde", desde + " 00:00:00"));
                    parametros.Add(new MySqlParameter("@hasta", hasta + " 23:59:59"));
                }
                else
                    query += " AND a.date_created >= (DATE_SUB(CURDATE(), INTERVAL 2 MONTH)) ";
                // Rows[0] throws when the user row is missing, which the completion handler
                // reports as an error.
                var tabla = conexion.TraeDataTable("SELECT * FROM user WHERE user_id=@user_id",
                    new[] { new MySqlParameter("@user_id", User_ID) }, CommandType.Text);
                var dr = tabla.Rows[0];
                // A user bound to a warehouse is always limited to it, whatever is picked in
                // cmbAlmacen; only a user whose warehouse_id is 0 can choose one.
                if (byte.Parse(dr["warehouse_id"].ToString()) != 0)
                {
                    query += " AND a.warehouse_id=@warehouse_id";
                    parametros.Add(new MySqlParameter("@warehouse_id", dr["warehouse_id"]));
                }
                else
                {
                    if (this.cmbAlmacen.SelectedIndex > 0)
                    {
                        query += " AND a.warehouse_id=@warehouse_id";
                        parametros.Add(new MySqlParameter("@warehouse_id", this.cmbAlmacen.SelectedValue));
                    }
                }
                // Grouping by batch turns the result into one row per batch, with total as its
                // number of tracking numbers; this is the data the grid columns show.
                query += " GROUP BY a.batch ORDER BY a.date_created ";
                this.ds_orderlist = conexion.TraeDataTable(query, parametros.ToArray(), CommandType.Text);
                return;
            }
            else
            {
                var conexion = new clsConexion();
                var parametros = new List<MySqlParameter>();
                var desde = this.dtInicio.Value.ToString("yyyy-MM-dd");
                var hasta = this.dtFin.Value.ToString("yyyy-MM-dd");
                var paqueterias = this.lstPaqueteria.SelectedItems.Cast<RadListDataItem>().Aggregate(
                    string.Empty, (current, item) => current + item["carrier_id"]?.ToString() + ",");
                paqueterias = paqueterias.TrimEnd(',');
                var batch = this.SearchTxt.Text;

                // First query: only batch numbers, used to find which batch contains the searched
                // batch text or tracking number.
                var query = "SELECT" +
                    "\r\n	                    a.batch	" +
                    "\r\n                    FROM" +
                    "\r\n	                    return_manifest AS a" +
                    "\r\n	                    INNER JOIN carrier AS b ON a.carrier_id = b.carrier_id" +
                    "\r\n	                    INNER JOIN warehouse AS c ON a.warehouse_id = c.warehouse_id" +
                    "\r\n	                    INNER JOIN `user` AS d ON a.user_id = d.user_id" +
                    "\r\n                    WHERE" +
                    "\r\n	                    1 = 1 ";
                // A tracking-number match finds the batch it belongs to even when the batch number
                // itself does not contain the text.
                if (batch.Length > 0)
                {
                    query += " AND ( a.batch LIKE @batch_like or a.trackingnumber_return LIKE @batch_like) ";
                    parametros.Add(new MySqlParameter("@batch_like", "%" + batch + "%"));
                }
                if (paqueterias.Length > 0 && paqueterias != "0") query += " AND a.carrier_id IN (" + AgregaParametros(parametros, "carrier", paqueterias.Split(',')) + ") ";
                if (chkFecha.Checked)
                {
                    if (dtInicio.Value > dtFin.Value)
                    {
                        dtInicio.Value = DateTime.Now;
                        dtFin.Value = DateTime.Now;
                        throw new Exception("La fecha final debe ser posterior a la inicial.");
                    }
                }
                else
                {
                    desde = "0";
                    hasta = "0";
                }
                if (desde != "0" && hasta != "0")
                {
                    query += " AND a.date_created between @desde AND @hasta ";
                    parametros.Add(new MySqlParameter("@desde", desde + " 00:00:00"));
                    parametros.Add(new MySqlParameter("@hasta", hasta + " 23:59:59"));
                }
                else
                    query += " AND a.date_created >= (DATE_SUB(CURDATE(), INTERVAL 2 MONTH)) ";
                var tabla = conexion.TraeDataTable("SELECT * FROM user WHERE user_id=@user_id",
                    new[] { new MySqlParameter("@user_id", User_ID) }, CommandType.Text);
                var dr = tabla.Rows[0];
                if (byte.Parse(dr["warehouse_id"].ToString()) != 0)
                {
                    query += " AND a.warehouse_id=@warehouse_id";
                    parametros.Add(new MySqlParameter("@warehouse_id", dr["warehouse_id"]));
                }
                else
                {
                    if (this.cmbAlmacen.SelectedIndex > 0)
                    {
                        query += " AND a.warehouse_id=@warehouse_id";
                        parametros.Add(new MySqlParameter("@warehouse_id", this.cmbAlmacen.SelectedValue));
                    }
                }
                query += " GROUP BY a.batch ORDER BY a.date_created ";

                // When nothing matches, the method returns with ds_orderlist still null, which the
                // completion handler reports as having no results.
                this.ds_batch = conexion.TraeDataTable(query, parametros.ToArray(), CommandType.Text);
                if (ds_batch.Rows.Count > 0)
                {
                    // Only the first batch found is loaded, so text that matches several batches
                    // shows just one of them.
                    batch = ds_batch.Rows[0][0].ToString();
                    conexion = new clsConexion();
                    parametros = new List<MySqlParameter>();
                    desde = this.dtInicio.Value.ToString("yyyy-MM-dd");
                    hasta = this.dtFin.Value.ToString("yyyy-MM-dd");
                    paqueterias = this.lstPaqueteria.SelectedItems.Cast<RadListDataItem>().Aggregate(
                        string.Empty, (current, item) => current + item["carrier_id"]?.ToString() + ",");
                    paqueterias = paqueterias.TrimEnd(',');

                    // Same summary columns as the batch search plus Status, which is 'OK' when the
                    // count of synced rows equals the batch's total and 'ERROR' otherwise.
                    query = "SELECT" +
                       "\r\n	                    b.carrier_name," +
                       "\r\n	                    a.batch," +
                       "\r\n	                    a.carrier_id," +
                       "\r\n	                    c.reference," +
                       "\r\n	                    a.warehouse_id," +
                       "\r\n                           c.warehouse_name," +
                       "\r\n	                    d.user_name," +
                       "\r\n	                    COUNT( a.trackingnumber_return ) AS total," +
                       "\r\n	                    ( SELECT x.date_created FROM return_manifest AS x WHERE x.batch = a.batch ORDER BY x.date_created DESC LIMIT 1 ) AS date_created," +
                       "\r\n	                    ( SELECT x.date_sync FROM return_manifest AS x WHERE x.batch = a.batch AND ( x.id_return <> 0 AND x.id_return IS NOT NULL ) ORDER BY x.date_sync DESC LIMIT 1 ) AS date_sync," +
                       "\r\n	                    (" +
                       "\r\n	                    SELECT" +
                       "\r\n		                    COUNT( x.trackingnumber_return )" +
                       "\r\n	                    FROM" +
                       "\r\n		                    return_manifest AS x" +
                       "\r\n	                    WHERE" +
                       "\r\n		                    x.batch = a.batch" +
                       "\r\n		                    AND ( x.id_return <> 0 AND x.id_return IS NOT NULL )" +
                       "\r\n	                    ORDER BY" +
                       "\r\n		                    x.date_sync DESC" +
                       "\r\n		                    LIMIT 1" +
                       "\r\n	                    ) AS total_sync, " +
                       "\r\n                            IF(" +
                       "\r\n                                    (" +
                       "\r\n                                        (" +
                       "\r\n                                            SELECT COUNT(x.trackingnumber_return) " +
                       "\r\n                                            FROM return_manifest AS x " +
                       "\r\n                                            WHERE x.batch = a.batch " +
                       "\r\n                                            AND (x.id_return <> 0 AND x.id_return IS NOT NULL) " +
                       "\r\n                                            ORDER BY x.date_sync DESC " +
                       "\r\n                                            LIMIT 1" +
                       "\r\n                                        ) = COUNT(a.trackingnumber_return)" +
                       "\r\n                                    ), " +
                       "\r\n                                    'OK', " +
                       "\r\n                                    'ERROR'" +
                       "\r\n                                ) AS Status " +
                       "\r\n                    FROM" +
                       "\r\n	                    return_manifest AS a" +
                       "\r\n	                    INNER JOIN carrier AS b ON a.carrier_id = b.carrier_id" +
                       "\r\n	                    INNER JOIN warehouse AS c ON a.warehouse_id = c.warehouse_id" +
                       "\r\n	                    INNER JOIN `user` AS d ON a.user_id = d.user_id" +
                       "\r\n                    WHERE" +
                       "\r\n	                    1 = 1 ";
                    // @batch_like now holds the batch found above, not the user's text, so the two
                    // conditions below both match on that batch.
                    parametros.Add(new MySqlParameter("@batch_like", "%" + batch + "%"));
                    if (batch.Length > 0) query += " AND ( a.batch LIKE @batch_like or a.trackingnumber_return LIKE @batch_like) ";
                    query += " AND a.batch LIKE @batch_like ";
                    if (paqueterias.Length > 0 && paqueterias != "0") query += " AND a.carrier_id IN (" + AgregaParametros(parametros, "carrier", paqueterias.Split(',')) + ") ";
                    if (chkFecha.Checked)
                    {
                        if (dtInicio.Value > dtFin.Value)
                        {
                            dtInicio.Value = DateTime.Now;
                            dtFin.Value = DateTime.Now;
                            throw new Exception("La fecha final debe ser posterior a la inicial.");
                        }
                    }
                    else
                    {
                        desde = "0";
                        hasta = "0";
                    }
                    if (desde != "0" && hasta != "0")
                    {
                        query += " AND a.date_created between @desde AND @hasta ";
                        parametros.Add(new MySqlParameter("@desde", desde + " 00:00:00"));
                        parametros.Add(new MySqlParameter("@hasta", hasta + " 23:59:59"));
                    }
                    else
                        query += " AND a.date_created >= (DATE_SUB(CURDATE(), INTERVAL 2 MONTH)) ";
                    tabla = conexion.TraeDataTable("SELECT * FROM user WHERE user_id=@user_id",
                        new[] { new MySqlParameter("@user_id", User_ID) }, CommandType.Text);
                    dr = tabla.Rows[0];
                    if (byte.Parse(dr["warehouse_id"].ToString()) != 0)
                    {
                        query += " AND a.warehouse_id=@warehouse_id";
                        parametros.Add(new MySqlParameter("@warehouse_id", dr["warehouse_id"]));
                    }
                    else
                    {
                        if (this.cmbAlmacen.SelectedIndex > 0)
                        {
                            query += " AND a.warehouse_id=@warehouse_id";
                            parametros.Add(new MySqlParameter("@warehouse_id", this.cmbAlmacen.SelectedValue));
                        }
                    }
                    query += " GROUP BY a.batch ORDER BY a.date_created ";
                    // The result replaces ds_orderlist, which the completion handler then binds to
                    // the grid.
                    this.ds_orderlist = conexion.TraeDataTable(query, parametros.ToArray(), CommandType.Text);
                    return;
                }
                return;
            }

        }

        /// <summary>
        /// Runs on the UI thread after the search. It binds the result or shows the error, and
        /// re-enables the filter panel and shows the grid again in both cases.
        /// </summary>
        private void bwConsulta_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error == null)
                {
                    // A null table means the tracking-number search found no batch; an empty table
                    // means the filters matched nothing. Both end in the "Sin resultados" message.
                    if (this.ds_orderlist != null && this.ds_orderlist.Rows.Count > 0)
                    {
                        var total = this.ds_orderlist.Rows.Count;

                        // N0 formats the count with group separators and no decimals, for example
                        // 1234 as "1,234" under an English culture.
                        this.grpDevoluciones.Text = total.ToString("N0") + " registros.";
                        // The columns are defined in the designer and bound to result columns by
                        // name, so columns not defined there, such as Status, are not shown.
                        this.gridDevoluciones.AutoGenerateColumns = false;
                        this.gridDevoluciones.DataSource = this.ds_orderlist;
                        this.gridDevoluciones.BestFitColumns();
                    }
                    else
                    {
                        throw new Exception("Sin resultados en la busqueda.");
                    }
                }
                else throw e.Error;
            }
            catch (Exception ex)
            {
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                this.GroupBox1.Enabled = true;
                this.wbEspera.Visible = false;
                this.gridDevoluciones.Visible = true;
            }
            finally
            {
                // Repeats the catch's restoring steps, so the panel and grid come back whether or
                // not an error was shown.
                this.GroupBox1.Enabled = true;
                this.wbEspera.Visible = false;
                this.gridDevoluciones.Visible = true;
            }
        }

        /// <summary>
        /// Opens a detail window for the double-clicked batch and then runs the search again.
        /// Header clicks have a negative row index and are ignored.
        /// </summary>
        private void gridDevoluciones_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // The grid is bound to a DataTable, so each row's bound item is a DataRowView whose
            // columns can be read by name.
            DataRowView drv = (DataRowView)this.gridDevoluciones.Rows[e.RowIndex].DataBoundItem;
            try
            {
                // int.Parse throws when total_sync or another field is empty or not a number; the
                // empty catch below then skips opening the detail window without any message.
                DetalleEmbarque detalle = new DetalleEmbarque
                {
                    Batch = drv["batch"].ToString(),
                    Total = int.Parse(drv["total"].ToString()),
                    Sincronizados = int.Parse(drv["total_sync"].ToString()),
                    CarrierName = drv["carrier_name"].ToString(),
                    carrier_id = int.Parse(drv["carrier_id"].ToString()),
                    User_ID = this.User_ID
                };
                // The detail window opens as an MDI child of the same parent as this form.
                detalle.MdiParent = this.ParentForm;
                detalle.Show();
                detalle.StartPosition = FormStartPosition.CenterParent;
            }
            catch
            {
            }
            // Runs even when the detail window failed to open; it throws if a search is already
            // running.
            this.cmdBuscar_Click(sender, null);
        }

        /// <summary>
        /// Runs on the worker thread and executes the SP_ReturnManifest stored procedure once per
        /// checked batch, one after another. The first failure stops the loop, and the remaining
        /// batches are not processed; the error reaches the completion handler as e.Error.
        /// </summary>
        private void bwSincroniza_DoWork(object sender, DoWorkEventArgs e)
        {
            foreach (GridViewRowInfo itemrow in this.gridDevoluciones.Rows.ToList())
            {
                // Null is checked as in the print path, since an untouched checkbox cell has no
                // value.
                if (itemrow.Cells["chk"].Value != null && (bool)itemrow.Cells["chk"].Value)
                {
                    // Invoke runs the label update on the UI thread, because Telerik controls may
                    // only be changed from the thread that created them.
                    this.Invoke((Action)(() => this.wbEspera.Text = "procesando batch " + itemrow.Cells["batch"].Value.ToString()));

                    var conexion = new clsConexion();
                    // A new connection object is created for each batch; the batch value is passed
                    // as a VarChar in_batch parameter.
                    conexion.EjecutaConsulta("SP_ReturnManifest", new[]
                    {
                        new MySqlParameter("in_batch", MySqlDbType.VarChar)
                        {
                            Value = itemrow.Cells["batch"].Value
                        }
                    }, CommandType.StoredProcedure);

                }
            }
            // Clears the progress text once every checked batch has been processed.
            this.Invoke((Action)(() => this.wbEspera.Text = ""));
        }

        /// <summary>
        /// After the batch process, shows success or the error, and in both cases starts a new
        /// search so that the grid shows the updated sync counts.
        /// </summary>
        private void bwSincroniza_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error == null)
                {
                    this.wbEspera.Visible = true;
                    this.gridDevoluciones.Visible = false;
                    RadMessageBox.Show("El proceso termino con exito.", "Aviso", MessageBoxButtons.OK, RadMessageIcon.Info);
                    // This starts bwConsulta; the finally below then hides the grid and shows the
                    // waiting bar until that search completes.
                    this.cmdBuscar_Click(sender, null);
                }
                else throw e.Error;
            }
            catch (Exception ex)
            {
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                this.cmdBuscar_Click(sender, null);
            }
            finally
            {
                // Leaves the form in its searching state, which bwConsulta_RunWorkerCompleted
                // reverses when the new search ends.
                this.wbEspera.Visible = true;
                this.gridDevoluciones.Visible = false;
            }
        }
    }
}
