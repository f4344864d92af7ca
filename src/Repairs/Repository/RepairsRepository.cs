/*
 * Reads and writes repair records mostly through one stored procedure, SP_RMA_CRUD2, whose first
 * argument selects the operation. CRUDRepairs builds that call. AddRepair, UpdateRepair and
 * GetRepair map their own option numbers onto its operation numbers and fill the positional
 * arguments, leaving the rest as empty strings. GetRepairs uses a separate search procedure, and
 * EndRepairByCodebar ties a lookup, the end-of-repair dialog and AddRepair together. All results
 * pass through one reused DataTable field, so each query overwrites the previous one.
 */
using MerchantBLLWinForm.Repairs.Model;
using MerchantBLLWinForm.Repairs.View.Detail;
using MerchantBLLWPF.Modelos;
using MySqlConnector;
using System;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls;

namespace MerchantBLLWinForm.Repairs.Repository
{
    public class RepairsRepository
    {
        private clsConexion _cn;
        private DataTable _transientDt;

        public RepairsRepository(clsConexion cn)
        {
            _cn = cn;

            _transientDt = new DataTable();
        }

        /// <summary>
        /// Ends one repair from a scanned code held in uiProps.Search. Apostrophes, commas and
        /// underscores all become hyphens, and the code is split on them; the third and fourth
        /// parts are the detail id and the pallet id. For example, "R-2-15-7" gives detail_id "15"
        /// and pallet_id "7". A code with fewer than four parts throws IndexOutOfRangeException,
        /// and the catch shows it as a message.
        /// </summary>
        public void EndRepairByCodebar(UI_Props uiProps)
        {
            try
            {
                int reason_id = 0;
                int status_id = 3;
                string comment = "";
                string location_id = "";

                string codebar = uiProps.Search;

                codebar = codebar.Replace("'", "-").Replace(",", "-").Replace("_", "-");
                var info = codebar.Split('-');

                var detail_id = info[2];
                var pallet_id = info[3];


                // GetRepair returns null both for no rows and for a failed query, so either case
                // ends here with the same error message.
                _transientDt = GetRepair(11, "", pallet_id, detail_id, "", "");

                if (!(_transientDt != null && _transientDt.Rows.Count > 0))
                {
                    RadMessageBox.Show(@"Error al terminar reparacion. Intentelo de nuevo.", @"Error",
                        MessageBoxButtons.OK, RadMessageIcon.Error);
                    return;
                }

                string sale_order = _transientDt.Rows[0]["sale_order_id"].ToString();
                string seller_sku = _transientDt.Rows[0]["seller_sku"].ToString();
                string repair_id = _transientDt.Rows[0]["repair_id"].ToString();

                // The dialog receives this repository and the looked-up ids. After ShowDialog
                // returns, its Response, reason, comment, location, workbench and repairer supply
                // the values for the save.
                WarehouseRepairModuleEndRepairModal
                    wre = new WarehouseRepairModuleEndRepairModal(this);

                wre.StartPosition = FormStartPosition.CenterParent;
                wre.repair_detail_id = detail_id;
                wre.pallet_id = pallet_id;
                wre.sale_order_id = sale_order;
                wre.seller_sku = seller_sku;

                wre.ShowDialog();

                if (!wre.Response)
                {
                    System.Windows.MessageBox.Show("No se guardo la informacion, vuelva a intentarlo",
                        "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return;
                }

                reason_id = wre.reason_id;
                comment = wre.comment;
                location_id = wre.location_id;

                // AddRepair option 3 sends SP_RMA_CRUD2 operation 3 with status "3". This is the
                // same call the detail service's Terminar action makes.
                AddRepair(3, status_id.ToString(), wre.workbench_id.ToString(), detail_id, repair_id,
                    wre.repairer_id.ToString(), reason_id.ToString(), comment, location_id);
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, @"Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Runs SP_RMA_CRUD2 with the given operation number and eighteen named parameters in a
        /// fixed positional order. T selects the mode: DataTable reads rows and returns null when
        /// there are none; bool executes without reading and returns true; any other T returns its
        /// default without running the query. Exceptions from the connection propagate to the
        /// caller.
        /// </summary>
        public T CRUDRepairs<T>(int option, string var_pallet_id = "", string var_batch = "",
            string var_status_id = "", string var_user_id = "", string var_date_created = "",
            string var_date_assigned = "", string var_date_end = "", string var_repair_id = "",
            string var_sale_order_id = "", string var_product_id = "", string var_part1_id = "",
            string var_part2_id = "", string var_part3_id = "", string var_reason_id = "", string var_comments = "",
            string var_repairer_id = "", string var_workbench_id = "", string var_detail_id = "")
        {
            try
            {
                // Single and double quotes are removed from the comment text before it is bound. A
                // null var_comments throws here.
                string sanitize_comments = var_comments.Replace("'", "").Replace("\"", "");

                // The operation number is an int, so interpolating it can only insert digits.
                // Every other value is bound as a parameter, and the order here must match the
                // procedure's parameter list.
                string query = @"CALL SP_RMA_CRUD2(" +
                               $@"{option}," +
                               @"@var_pallet_id," +
                               @"@var_batch," +
                               @"@var_status_id," +
                               @"@var_user_id," +
                               @"@var_date_created," +
                               @"@var_date_assigned," +
                               @"@var_date_end," +
                               @"@var_repair_id," +
                               @"@var_sale_order_id," +
                               @"@var_product_id," +
                               @"@var_part1_id," +
                               @"@var_part2_id," +
                               @"@var_part3_id," +
                               @"@var_reason_id," +
                               @"@var_comments," +
                               @"@var_repairer_id," +
                               @"@var_workbench_id," +
                               @"@var_detail_id);";

                MySqlParameter[] parameters =
                {
                    new MySqlParameter("@var_pallet_id", var_pallet_id),
                    new MySqlParameter("@var_batch", var_batch),
                    new MySqlParameter("@var_status_id", var_status_id),
                    new MySqlParameter("@var_user_id", var_user_id),
                    new MySqlParameter("@var_date_created", var_date_created),
                    new MySqlParameter("@var_date_assigned", var_date_assigned),
                    new MySqlParameter("@var_date_end", var_date_end),
                    new MySqlParameter("@var_repair_id", var_repair_id),
                    new MySqlParameter("@var_sale_order_id", var_sale_order_id),
                    new MySqlParameter("@var_product_id", var_product_id),
                    new MySqlParameter("@var_part1_id", var_part1_id),
                    new MySqlParameter("@var_part2_id", var_part2_id),
                    new MySqlParameter("@var_part3_id", var_part3_id),
                    new MySqlParameter("@var_reason_id", var_reason_id),
                    new MySqlParameter("@var_comments", sanitize_comments),
                    new MySqlParameter("@var_repairer_id", var_repairer_id),
                    new MySqlParameter("@var_workbench_id", var_workbench_id),
                    new MySqlParameter("@var_detail_id", var_detail_id)
                };

                if (typeof(T) == typeof(DataTable))
                {
                    _transientDt = _cn.TraeDataTable(query, parameters, CommandType.Text);

                    // An empty table is reported as default(T), which is null for DataTable, so
                    // callers cannot tell "no rows" from a missing result.
                    if (!(_transientDt != null && _transientDt.Rows.Count > 0))
                        return default(T);

                    // T is generic, so the cast has to go through object; the type check above
                    // guarantees that T is DataTable here.
                    return (T)(object)_transientDt;
                }

                if (typeof(T) == typeof(bool))
                {
                    _cn.EjecutaConsulta(query, parameters, CommandType.Text);

                    return (T)(object)true;
                }

                return default(T);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Option 3, which the callers use to end a repair, sends status, repair, reason, comment,
        /// repairer, workbench and detail ids to operation 3, with locationId passed in the
        /// var_product_id slot. Option 4, which the callers use to link a scanned order to a
        /// repair, sends repair, sale order, product, repairer and workbench ids to operation 4.
        /// Any other option returns without a database call.
        /// </summary>
        public void AddRepair(int option,
            string statusId = "",
            string workbenchId = "",
            string detailId = "",
            string repairId = "",
            string repairerId = "",
            string reasonId = "",
            string comment = "",
            string locationId = "",
            string saleOrderId = "",
            string productId = "")
        {
            try
            {
                switch (option)
                {
                    case 3:
                        CRUDRepairs<bool>(3, "",
                            "",
                            statusId,
                            "",
                            "",
                            "",
                            "",
                            repairId,
                            "",
                            locationId,
                            "",
                            "",
                            "",
                            reasonId,
                            comment,
                            repairerId,
                            workbenchId, detailId);
                        break;
                    case 4:
                        CRUDRepairs<bool>(4, "", "", "", "", "", "", "", repairId, saleOrderId, productId, "", "", "",
                            "", "", repairerId, workbenchId, "");
                        break;
                    case 12:
                        break;
                    case 13:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Translates its own option numbers into different SP_RMA_CRUD2 operations. Option 3
        /// becomes 7 (pallet id and status); 4 becomes 8 (status, repairer, workbench, detail); 5
        /// becomes 9 (reason, comment, detail). Only option 3 sends palletId, and other options
        /// make no call. The ints are sent as decimal text, so an int argument left at its default
        /// goes out as "0" rather than as an empty string.
        /// </summary>
        public void UpdateRepair(int option,
            int palletId,
            int statusId = 0,
            string comment = "",
            int detailId = 0,
            int userId = 0,
            string saleOrderId = "",
            int reasonId = 0,
            int repairerId = 0,
            int workbenchId = 0)
        {
            try
            {
                switch (option)
                {
                    case 3:
                        CRUDRepairs<bool>(7, palletId.ToString(), var_status_id: statusId.ToString());
                        break;
                    case 4:
                        CRUDRepairs<bool>(8, var_status_id: statusId.ToString(), var_repairer_id: repairerId.ToString(),
                            var_workbench_id: workbenchId.ToString(), var_detail_id: detailId.ToString());
                        break;
                    case 5:
                        CRUDRepairs<bool>(9, var_reason_id: reasonId.ToString(), var_comments: comment,
                            var_detail_id: detailId.ToString());
                        break;
                    case 6:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps lookups onto read operations. Option 1 filters by pallet, batch and user; options
        /// 2, 5 and 6 by batch and repair id; option 11 by pallet and detail id. Any other option,
        /// an empty result or an exception returns null.
        /// </summary>
        public DataTable GetRepair(int option, string repairId = "", string palletId = "", string detailId = "",
            string batch = "", string userId = "")
        {
            try
            {
                switch (option)
                {
                    case 1:
                        _transientDt = CRUDRepairs<DataTable>(1, palletId, batch, "", userId, "", "", "", "", "", "", "",
                            "", "", "", "", "", "", "");
                        break;
                    case 2:
                        _transientDt = CRUDRepairs<DataTable>(2, "", batch, "", "", "", "", "", repairId, "", "", "", "",
                            "", "", "", "", "", "");
                        break;
                    case 5:
                        _transientDt = CRUDRepairs<DataTable>(5, "", batch, "", "", "", "", "", repairId, "", "", "", "",
                            "", "", "", "", "", "");
                        break;
                    case 6:
                        _transientDt = CRUDRepairs<DataTable>(6, "", batch, "", "", "", "", "", repairId, "", "", "", "",
                            "", "", "", "", "", "");
                        break;
                    case 11:
                        _transientDt = CRUDRepairs<DataTable>(11, palletId, "", "", "", "", "", "", "", "", "", "",
                            "", "", "", "", "", "", detailId);
                        break;
                    default:
                        _transientDt = null;
                        break;
                }

                return _transientDt;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Searches through SP_Merch_GetRepairs with a batch or repair value, a date range given as
        /// strings, and a mode number that is inlined as digits. Returns null for no rows or for
        /// any failure; the exception itself is discarded.
        /// </summary>
        public DataTable GetRepairs(string batchOrRepair, string dateFrom, string dateTo, int option)
        {
            try
            {
                _transientDt = _cn.TraeDataTable(@"CALL SP_Merch_GetRepairs(@batchOrRepair," +
                                                 @"@dateFrom," +
                                                 @"@dateTo," +
                                                 $@"{option})",
                    new[]
                    {
                        new MySqlParameter("@batchOrRepair", batchOrRepair),
                        new MySqlParameter("@dateFrom", dateFrom),
                        new MySqlParameter("@dateTo", dateTo)
                    }, CommandType.Text);
                
                if (_transientDt == null || !(_transientDt.Rows.Count > 0))
                    return null;
                
                return _transientDt;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
