/*
 * Backs the repairs list screen: SearchRepairs loads repair summaries from
 * RepairsRepository.GetRepairs into a grid, and ApplyMerchAction changes the status of the pallet
 * in the current grid row. The status change depends on the grid layout that SearchRepairs
 * produces, reading batch, user and status name from columns 2, 3 and 6. It also depends on the
 * action combo box's index matching the status id sent to the database.
 */
using MerchantBLLWinForm.Repairs.Repository;
using MerchantBLLWPF.Modelos;
using MySqlConnector;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Data.Extensions;
using Telerik.WinControls;

namespace MerchantBLLWinForm.Repairs.Service
{
    public class RepairsListService
    {
        public string CurrentUserId;
        public string CurrentUserName;

        private RepairsRepository _repoRepairs;
        private PalletRepository _repoPallet;
        private clsConexion _cn;
        private DataTable _transientDt;

        public RepairsListService(RepairsRepository repoRepairs, PalletRepository repoPallet, clsConexion cn)
        {
            _repoRepairs = repoRepairs;
            _repoPallet = repoPallet;
            _cn = cn;

            _transientDt = new DataTable();
        }

        /// <summary>
        /// Appends one grid row per result, with "false" in the check-box column, and does not
        /// clear rows already present. Returns the number of rows found, or 0 after showing a
        /// message when there are none or when the search throws.
        /// </summary>
        public int SearchRepairs(string search, string dateFrom, string dateTo, int option,
            DataGridView DGV_repairs)
        {
            try
            {
                _transientDt = _repoRepairs.GetRepairs(search, dateFrom, dateTo, option);

                if (!(_transientDt != null && _transientDt.Rows.Count > 0))
                {
                    RadMessageBox.Show(@"Sin resultados de la búsqueda", @"Info", MessageBoxButtons.OK,
                        RadMessageIcon.Info);
                    return 0;
                }

                foreach (DataRow row in _transientDt.Rows)
                {
                    DGV_repairs.Rows.Add("false",
                        row["_repair_id"].ToString(),
                        row["_batch"].ToString(),
                        row["_user_id"].ToString(),
                        row["_repairer_id"].ToString(),
                        row["_workbench_name"].ToString(),
                        row["_status_name"].ToString(),
                        row["_date_created"].ToString(),
                        row["_date_assigned"].ToString(),
                        row["_date_end"].ToString(),
                        row["_processed"].ToString(),
                        row["_total"].ToString()
                    );
                }

                // Every column except the check box becomes read-only, so only the selection stays
                // editable.
                DGV_repairs.Columns.ToList<DataGridViewColumn>().Skip(1).ForEach(x => x.ReadOnly = true);

                return _transientDt.Rows.Count;
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, @"Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                return 0;
            }
        }
        /// <summary>
        /// Validates the change, resolves the pallet id through SP_GetBatch, and passes the combo's
        /// SelectedIndex as the new status id through UpdateRepair option 3. The warnings treat
        /// index 1 as Creado and index 2 as Asignado, so choosing index 2 sends status "2".
        /// </summary>
        public void ApplyMerchAction(ref ComboBox actionsMerch, ref DataGridView DG_repairsList)
        {
            try
            {
                if (actionsMerch.SelectedIndex == 0)
                {
                    RadMessageBox.Show(@"Debe seleccionar un estatus de la lista.", @"Advertencia", MessageBoxButtons.OK,
                        RadMessageIcon.Exclamation);
                    return;
                }

                int index = 0;
                string batch = "";
                string user_id = "";
                string status_name = "";

                // Only the current row is changed, whatever the check boxes say.
                index = DG_repairsList.CurrentRow.Index;
                batch = DG_repairsList.Rows[index].Cells[2].Value.ToString();
                user_id = DG_repairsList.Rows[index].Cells[3].Value.ToString();
                status_name = DG_repairsList.Rows[index].Cells[6].Value.ToString();

                // Index 1 cannot follow Asignado, and neither index 1 nor index 2 can follow
                // Terminado. Choosing the status the row already shows is also rejected.
                if (actionsMerch.SelectedIndex == 1 && status_name == "Asignado")
                {
                    RadMessageBox.Show(@"No puede regresar a estatus Creado un pallet que ya esta Asignado, Verifique.",
                        @"Advertencia", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    return;
                }
                if ((actionsMerch.SelectedIndex == 2 || actionsMerch.SelectedIndex == 1) && status_name == "Terminado")
                {
                    RadMessageBox.Show(
                        @"No puede regresar a estatus Creado/Asignado un pallet que ya esta Terminado, Verifique.",
                        @"Advertencia", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    return;
                }
                if (actionsMerch.Text == status_name)
                {
                    RadMessageBox.Show(@"El estatus del pallet " + batch + @" ya se encuentra en estatus " +
                                       status_name + @", Verifique.", @"Advertencia", MessageBoxButtons.OK,
                        RadMessageIcon.Exclamation);
                    return;
                }

                // A batch with no pallet row, or a missing current grid row, throws and is
                // reported by the catch below. The grid is not refreshed after the update.
                DataTable pallet = _cn.TraeDataTable("CALL SP_GetBatch(@batch)",
                    new[] { new MySqlParameter("@batch", batch) }, CommandType.Text);
                _repoRepairs.UpdateRepair(3, Convert.ToInt32(pallet.Rows[0]["id"]), actionsMerch.SelectedIndex);
                RadMessageBox.Show(@"El estatus del pallet " + batch + @" se cambio a " + actionsMerch.Text + @".",
                    @"Info", MessageBoxButtons.OK, RadMessageIcon.Info);
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, @"Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }
    }
}
