/*
 * Records returned packages scanned into a batch, checks each scan against the carrier's label
 * format and the existing manifest, and ends the batch on request. Load builds the batch ID and
 * fills the carrier and warehouse lists, each headed by a placeholder row with ID 0. Each Enter in
 * the scan box normalizes the tracking number for the chosen carrier, inserts it into
 * return_manifest, calls sincroniza to add one grid row and refreshes the counter. Closing the
 * batch runs database work on a BackgroundWorker and then resets the form under a new batch ID, so
 * scans before and after a close never share a batch.
 */
namespace MerchantBLLWinForm
{
    using MerchantBLLWinForm.AccessData;
    using MerchantBLLWinForm.Properties;
    using MerchantBLLWPF.Modelos;
    using Microsoft.VisualBasic.Devices;
    using MySqlConnector;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class RetunrsReception : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Caller sets this before any scan; it is written to each manifest row and passed to the
        /// sync stored procedure.
        /// </summary>
        public int User_ID { get; set; }
        /// <summary>
        /// Holds the last normalized tracking number, overwritten on every scan that passes the
        /// carrier checks.
        /// </summary>
        public string var_tracking_number = "";
        /// <summary>
        /// One shared data-access instance, used by sincroniza for the reason, sync-info and Sync
        /// lookups.
        /// </summary>
        private AD_RecepcionPaquete recepcionPaquete = new AD_RecepcionPaquete();
        public RetunrsReception()
        {
            InitializeComponent();
        }

        public void RetunrsReception_Load(object sender, EventArgs e)
        {
            try
            {
                clsConexion objConexion = new clsConexion();

                // Batch ID is a random number from 10000 to 99998, since Next excludes the upper
                // bound, followed by the date as yyyyMMdd. A draw of 48213 gives "48213" plus
                // eight date digits, 13 characters in all; _restart builds it the same way.
                int batchID = 0;
                Random random = new Random();
                batchID = random.Next(10000, 99999);

                BatchTxt.Text = batchID.ToString() + DateTime.Now.ToString("yyyyMMdd");
                TrackingNumberTXT.Focus();

                // The UNION puts a row with ID 0 first; the scan handler treats 0 as "nothing
                // chosen" and rejects the scan.
                CarrierListCB.DataSource = objConexion.TraeDataTable(@"SELECT 0 AS carrier_id,'- Seleccione paqueteria -' AS carrier_name
                UNION
                SELECT carrier_id, carrier_name FROM carrier WHERE active = 1 order by carrier_name; ", new MySqlParameter[] { }, CommandType.Text);
                WarehouseIdCB.DataSource = objConexion.TraeDataTable(@"SELECT 0 AS warehouse_id,'- Seleccione almacen -' AS reference
                UNION
                SELECT warehouse_id, reference FROM warehouse WHERE active=1 AND warehouse_type_id=1;", new MySqlParameter[] { }, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Any failure while loading the lists lands here; the batch text may already be
                // set while the dropdowns stay empty.
                Telerik.WinControls.RadMessageBox.ShowInTaskbar = true;
                Telerik.WinControls.RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        private void TrackingNumberTXT_KeyPress(object sender, KeyPressEventArgs e)
        {
            Telerik.WinControls.RadMessageBox.ShowInTaskbar = true;
            Audio play = new Audio();

            try
            {
                // Only Enter triggers processing, so a scanner must send Enter after the code;
                // other keys just type into the box.
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // Text containing any of these words, in any case, is cleared and dropped with
                    // no sound and no message, and the labels keep their previous text.
                    if (TrackingNumberTXT.Text.IndexOf("Peso", StringComparison.CurrentCultureIgnoreCase) >= 0 ||
                       TrackingNumberTXT.Text.IndexOf("Zona", StringComparison.CurrentCultureIgnoreCase) >= 0 ||
                       TrackingNumberTXT.Text.IndexOf("Servicio", StringComparison.CurrentCultureIgnoreCase) >= 0 ||
                       TrackingNumberTXT.Text.IndexOf("Municipio", StringComparison.CurrentCultureIgnoreCase) >= 0 ||
                       TrackingNumberTXT.Text.IndexOf("Estado", StringComparison.CurrentCultureIgnoreCase) >= 0 ||
                       TrackingNumberTXT.Text.IndexOf("Entrega", StringComparison.CurrentCultureIgnoreCase) >= 0)
                    {
                        TrackingNumberTXT.Text = string.Empty;
                        return;
                    }

                    ErrorLbl.Text = string.Empty;
                    OKLbl.Text = string.Empty;

                    string var_batch = BatchTxt.Text;
                    int var_carrier_id;
                    int var_warehouse_id;
                    // Parsing the selected value throws if the list is empty or nothing is
                    // selected, and that exception takes the same catch path as the validation
                    // errors below.
                    var_carrier_id = int.Parse(CarrierListCB.SelectedValue.ToString());
                    var_warehouse_id = int.Parse(WarehouseIdCB.SelectedValue.ToString());
                    if (var_carrier_id == 0)
                        throw new Exception("Seleccione paqueteria");
                    if (var_warehouse_id == 0)
                        throw new Exception("Seleccione Almacen");

                    // Each carrier ID has its own length rule and extraction; any throw here skips
                    // the insert and reaches the catch, which sounds the alarm and shows the
                    // message.
                    switch (var_carrier_id)
                    {
                        case 1: //DHL
                            if (TrackingNumberTXT.Text.Length != 12 && TrackingNumberTXT.Text.Length != 34)
                                throw new Exception("Guia Invalida");

                            // A 34-character scan keeps the characters at indexes 22 through 33,
                            // which are its last 12; a 12-character scan is used whole.
                            var_tracking_number = TrackingNumberTXT.Text.Length == 12 ? TrackingNumberTXT.Text : TrackingNumberTXT.Text.Substring(22, 12);
                            break;
                        case 7: //CARS
                            if (TrackingNumberTXT.Text.Length != 22)
                                throw new Exception("Guia Invalida");

                            var_tracking_number = TrackingNumberTXT.Text;
                            break;
                        case 5: //Multimodal
                            if (TrackingNumberTXT.Text.Length != 10 & TrackingNumberTXT.Text.Length != 21)
                                throw new Exception("Guia Invalida");

                            var_tracking_number = TrackingNumberTXT.Text;
                            break;
                        case 6: //SENDA
                            // An 8-character scan is used as is, a 30-character scan keeps the 8
                            // characters starting at index 1, and any other length is rejected.
                            // The inner Length == 8 test in the else branch cannot hold, because
                            // that branch only runs for length 30.
                            if (TrackingNumberTXT.Text.Length != 30)
                                if (TrackingNumberTXT.Text.Length == 8)
                                    var_tracking_number = TrackingNumberTXT.Text; //el codigo esta cortado
                                else throw new Exception("Guia Invalida");
                            else
                                if (TrackingNumberTXT.Text.Length == 8)
                                var_tracking_number = TrackingNumberTXT.Text; //el codigo esta cortado
                            else
                                var_tracking_number = TrackingNumberTXT.Text.Substring(1, 8); //el codigo no esta cortado
                            break;
                        case 15: //BAX
                            if (TrackingNumberTXT.Text.Length != 11)
                                throw new Exception("Guia Invalida");

                            var_tracking_number = TrackingNumberTXT.Text;
                            break;
                        case 13: //Fedex
                            if (TrackingNumberTXT.Text.Length != 14 && TrackingNumberTXT.Text.Length != 20)
                                throw new Exception("Guia Invalida");

                            // A 20-character scan is cut to its first 14 characters and written
                            // back into the box before being uppercased.
                            if (TrackingNumberTXT.Text.Length > 14)
                                TrackingNumberTXT.Text = TrackingNumberTXT.Text.Substring(0, 14);
                            var_tracking_number = TrackingNumberTXT.Text.ToUpper();
                            break;
                        case 18: //ONTIME
                            int startInt = 0;
                            // Walks backward from the end and stops at the first character that is
                            // not a digit, so only the trailing run of digits is kept. For
                            // "AB12345" the loop reaches 'B' at i = 2, so Substring(2) gives
                            // "12345"; an all-digit scan keeps startInt at 0 and is used whole.
                            for (int i = TrackingNumberTXT.Text.Length; i >= 1; i--)
                            {
                                int value = 0;
                                if (!int.TryParse(TrackingNumberTXT.Text[i - 1].ToString(), out value))
                                {
                                    startInt = i;
                                    break;
                                }
                            }
                            TrackingNumberTXT.Text = TrackingNumberTXT.Text.Substring(startInt);
                            // Fewer than three trailing digits, including none at all, is
                            // rejected.
                            if (TrackingNumberTXT.Text.Length < 3)
                                throw new Exception("Guia Invalida");
                            var_tracking_number = TrackingNumberTXT.Text.Trim();
                            break;
                        // Carriers without a case of their own need more than five characters and
                        // are taken unchanged. Its place before case 28 does not matter, since a
                        // C# switch matches case labels regardless of order.
                        default:
                            if (TrackingNumberTXT.Text.Length <= 5)
                                throw new Exception("Guia Invalida");
                            var_tracking_number = TrackingNumberTXT.Text;
                            break;
                        case 28:
                            // A 32-character code is split 8-4-4-4-12 with hyphens into 36
                            // characters; a 36-character scan has its apostrophes replaced by
                            // hyphens.
                            if (TrackingNumberTXT.Text.Length == 32)
                            {
                                var_tracking_number = TrackingNumberTXT.Text;
                                var_tracking_number = var_tracking_number.Substring(0, 8) + "-" + var_tracking_number.Substring(8, 4) + "-" + var_tracking_number.Substring(12, 4) + "-" + var_tracking_number.Substring(16, 4) + "-" + var_tracking_number.Substring(20, 12);//1727E8F0-FA9D-42F5-A81D-BDA803C271BE
                            }
                            else if (TrackingNumberTXT.Text.Length == 36) var_tracking_number = TrackingNumberTXT.Text.Replace("'", "-");
                            else throw new Exception("Guia Invalida");
                            break;
                    }

                    // The check covers every row in return_manifest, not just this batch, so a
                    // number scanned in any earlier batch is rejected.
                    if (!_validTrackingNumber(var_tracking_number)) throw new Exception("Guia Duplicada");

                    var objConexion = new clsConexion();

                    //Insert return_manifest
                    objConexion.EjecutaConsulta(
                        @"INSERT INTO return_manifest (batch, carrier_id, warehouse_id, user_id, date_created, date_sync, trackingnumber_return, id_return) VALUES (@batch, @carrier_id, @warehouse_id, @user_id, NOW(), NULL, @trackingnumber_return, NULL)",
                        new MySqlParameter[] {
                        new MySqlParameter("@batch", var_batch),
                        new MySqlParameter("@carrier_id", var_carrier_id),
                        new MySqlParameter("@warehouse_id", var_warehouse_id),
                        new MySqlParameter("@user_id", User_ID),
                        new MySqlParameter("@trackingnumber_return", var_tracking_number)
                        }, CommandType.Text);

                    // Runs only after the insert succeeds, so the stored procedure receives a
                    // batch and tracking number already stored. If that call throws before its own
                    // try, the manifest row stays but no grid row is added.
                    sincroniza(var_tracking_number);

                    // The counter shows the number of grid rows, one per scan that got through
                    // sincroniza, not a database count.
                    _getTotalShipmentManifest();

                    //limpiar el textbox  
                    TrackingNumberTXT.Text = "";
                    TrackingNumberTXT.Focus();

                }
            }
            catch (Exception ex)
            {
                // Background mode lets the alarm play while the handler goes on to clear and
                // refocus the box.
                play.Play(Resources.SmokeAlarm, Microsoft.VisualBasic.AudioPlayMode.Background);

                ErrorLbl.Text = "";
                ErrorLbl.Text += ex.Message;
                TrackingNumberTXT.Text = string.Empty;
                TrackingNumberTXT.Focus();
            }
        }


        private void cmdCerrar_Click_1(object sender, EventArgs e)
        {
            // Any answer except Yes leaves the batch open and changes nothing.
            if (Telerik.WinControls.RadMessageBox.Show("¿Esta seguro que desea cerrar esta recepcion?", "Cerrar recepcion", MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question) != DialogResult.Yes) return;
            wbEspera.StartWaiting();
            wbEspera.Visible = true;
            gridDevoluciones.Visible = false;
            // The batch and carrier text are read here on the UI thread and passed as the
            // argument, so DoWork never touches controls. The grid stays hidden until
            // RunWorkerCompleted runs.
            bwSincroniza.RunWorkerAsync(new string[] { BatchTxt.Text, CarrierListCB.Text });
        }

        /// <summary>
        /// Returns true only when the query yields a count of zero; an empty result set also counts
        /// as a duplicate.
        /// </summary>
        private bool _validTrackingNumber(object tracking_number)
        {
            var objConexion = new clsConexion();
            DataTable dt = objConexion.TraeDataTable("SELECT COUNT(id) FROM return_manifest WHERE trackingnumber_return = @tracking_number", new MySqlParameter[] { new MySqlParameter("@tracking_number", tracking_number != null ? tracking_number.ToString() : null) }, CommandType.Text);
            if (dt.Rows.Count == 0) return false;
            return (int.Parse(dt.Rows[0][0].ToString()) <= 0);
        }


        /// <summary>
        /// Runs the sync stored procedure for one tracking number, then adds exactly one grid row
        /// whenever the try block is reached. Columns follow the designer's order: tracking number,
        /// SKU, quantity and reason.
        /// </summary>
        public void sincroniza(string var_tracking_number)
        {
            clsConexion objConexion = new clsConexion();

            string var_reason = "";
            string var_seller = "";
            string var_quantity = "0";
            string var_id_return = "";
            string var_batch = BatchTxt.Text;

            objConexion.EjecutaConsulta(
                     "SP_ReturnRecepcionSyncII",
                     new MySqlParameter[] {
                        new MySqlParameter("in_batch",MySqlDbType.VarChar)
                        {
                            Value = var_batch
                        },
                        new MySqlParameter("in_guia",MySqlDbType.VarChar)
                        {
                            Value = var_tracking_number
                        },
                        new MySqlParameter("var_user_id",MySqlDbType.Int32)
                        {
                            Value = User_ID
                        }
                     },
                     CommandType.StoredProcedure);

            // The two lookups and the stored procedure sit outside the try, so their exceptions
            // reach the scan handler's catch instead of producing a "No Sincroniza" row.
            DataTable dt_reason = recepcionPaquete.GetReasonDetail(var_tracking_number);

            DataTable dt_syncInfo = recepcionPaquete.GetInfoSync(var_batch, var_tracking_number);

            try
            {
                // Reason details come from the first row only; without one, SKU and quantity are
                // blank and the reason reads "No Sincroniza".
                if (dt_reason.Rows.Count > 0 && dt_reason != null && dt_reason.Rows[0][0].ToString() != "")
                {
                    var_seller = dt_reason.Rows[0]["seller_sku"].ToString();
                    var_quantity = dt_reason.Rows[0]["quantity"].ToString();
                    var_reason = dt_reason.Rows[0]["reason_name"].ToString();
                }
                else
                {
                    var_seller = "";
                    var_quantity = "";
                    var_reason = "No Sincroniza";
                }

                if(dt_syncInfo.Rows.Count > 0 && dt_syncInfo != null && dt_syncInfo.Rows[0][0].ToString() != "")
                {
                    var_id_return = dt_syncInfo.Rows[0]["id_return"].ToString();

                }
                else
                {
                    var_id_return = "";
                }

                // When sync info exists, a non-empty id_return decides between the detailed row
                // and the dashed placeholder row.
                if (dt_syncInfo.Rows.Count > 0 && dt_syncInfo != null)
                {
                    if (var_id_return != "")
                    {
                        gridDevoluciones.Rows.Add(new string[] {var_tracking_number, var_seller, var_quantity, var_reason});
                    }
                    else
                    {
                        gridDevoluciones.Rows.Add(new string[] { var_tracking_number, "---", "---", "No Sincroniza" });
                    }
                }
                else
                {
                    DataTable ds = new DataTable();

                    // Without sync info, Sync is called and the id_return of its first row decides
                    // the row the same way.
                    ds = recepcionPaquete.Sync(var_batch, var_tracking_number);

                    string check_id = ds.Rows[0]["id_return"].ToString();

                    if (ds.Rows.Count > 0 && check_id != "")
                    {
                        gridDevoluciones.Rows.Add(new string[] { var_tracking_number, var_seller, var_quantity, var_reason });
                    }
                    else
                    {
                        gridDevoluciones.Rows.Add(new string[] { var_tracking_number, "---", "---", "No Sincroniza" });
                    }

                }

            }
            catch (Exception)
            {
                // Any failure inside the try still leaves one row, so the counter also counts
                // scans that did not sync.
                gridDevoluciones.Rows.Add(new string[] { var_tracking_number, "---", "---","No Sincroniza" });
            }



        }

        private void _getTotalShipmentManifest()
        {

            // "N0" formats with group separators and no decimals according to the current culture;
            // 1234 shows as "1,234" under en-US.
            TotalCountTXT.Text = gridDevoluciones.Rows.Count.ToString("N0");
        }

        /// <summary>
        /// Clears the grid, counter and error label, then draws a new batch ID the same way Load
        /// does, so later scans go into a new batch.
        /// </summary>
        private void _restart()
        {
            TotalCountTXT.Text = "0";
            gridDevoluciones.Rows.Clear();
            ErrorLbl.Text = "";

            int batchID = 0;
            Random random = new Random();
            batchID = random.Next(10000, 99999);
            BatchTxt.Text = batchID.ToString() + DateTime.Now.ToString("yyyyMMdd");
        }

        /// <summary>
        /// Runs on a worker thread: it calls SP_ReturnManifest for the batch and then reads that
        /// batch's manifest rows joined with carrier, warehouse and user names. Any exception
        /// thrown here is handed to RunWorkerCompleted through e.Error.
        /// </summary>
        private void bwSincroniza_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            string var_batch = ((string[])e.Argument)[0];
            string var_Paqueteria = ((string[])e.Argument)[1];

            clsConexion objConexion = new clsConexion();
            objConexion.EjecutaConsulta("SP_ReturnManifest", new MySqlParameter[] { new MySqlParameter("in_batch", var_batch) }, CommandType.StoredProcedure);
            DataTable dt = objConexion.TraeDataTable(@"SELECT
            trackingnumber_return aS tracking_number,
            a.carrier_id,
            b.carrier_name,
            a.batch,
            c.reference,
            d.user_name,
            a.date_created,
            '' aS date_printed
            FROM
            return_manifest AS a
            INNER JOIN carrier AS b ON a.carrier_id = b.carrier_id
            INNER JOIN warehouse AS c ON a.warehouse_id = c.warehouse_id
            INNER JOIN `user` AS d ON a.user_id = d.user_id WHERE a.batch = @batch", new MySqlParameter[] { new MySqlParameter("@batch", var_batch) }, CommandType.Text);
        }

        /// <summary>
        /// Runs on the UI thread once DoWork ends. The form resets only on success; an error is
        /// rethrown so the same catch shows it, and the batch stays open.
        /// </summary>
        private void bwSincroniza_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error == null)
                {
                    _restart();
                }
                else
                    throw e.Error;
            }
            catch (Exception ex)
            {
                Telerik.WinControls.RadMessageBox.ShowInTaskbar = true;
                Telerik.WinControls.RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
            finally
            {
                // The finally shows the grid again whether the close worked or failed.
                wbEspera.Visible = false;
                gridDevoluciones.Visible = true;
            }
        }
    }
}
