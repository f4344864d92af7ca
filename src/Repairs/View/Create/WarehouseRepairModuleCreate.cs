/*
 * Lets the user build a repair pallet by scanning orders into a grid and then saving it. The
 * search box adds rows through the service on Enter. Saving writes a pallet header, looks up the
 * repair created for that pallet, and writes one pallet detail and one repair detail per grid row.
 * CurrentUserId and CurrentUserName must be set before the form loads, because Load copies them
 * into the repository and service.
 */
using MerchantBLLWinForm.Repairs.Model;
using MerchantBLLWinForm.Repairs.Repository;
using MerchantBLLWinForm.Repairs.Service;
using MerchantBLLWPF.Modelos;
using MySqlConnector;
using System;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace MerchantBLLWinForm.Repairs.View.Create
{
    public partial class WarehouseRepairModuleCreate : RadForm
    {
        public string CurrentUserId;
        public string CurrentUserName;

        /// <summary>
        /// Created in Load and shared with the save handler, so the save button works only after
        /// Load has run without error.
        /// </summary>
        private RepairsRepository _repoRepairs;
        private PalletRepository _repoPallet;
        private RepairsService _service;

        public WarehouseRepairModuleCreate()
        {
            InitializeComponent();
        }

        private void WarehouseRepairModuleCreate_Load(object sender, EventArgs e)
        {
            try
            {
                // One connection object is shared by both repositories and the service. The user
                // fields are copied in at this point, so changing them later does not reach these
                // objects.
                clsConexion cn = new clsConexion();
                _repoRepairs = new RepairsRepository(cn);
                _repoPallet = new PalletRepository(cn) { CurrentUserId = CurrentUserId, CurrentUserName = CurrentUserName };
                _service = new RepairsService(_repoRepairs, _repoPallet, cn) { CurrentUserId = CurrentUserId, CurrentUserName = CurrentUserName };

                // The UNION adds a placeholder row with id 0 ahead of the real workbenches. A
                // pallet saved without picking a workbench therefore sends "0".
                CBX_workbench.DataSource = cn.TraeDataTable(@"SELECT 0 AS workbench_id, '- Seleccione -' AS workbench_name
                UNION
                SELECT workbench_id, workbench_name FROM workbench;");
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void TBX_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter triggers the lookup, so typing or pasting a scan does not query on every
            // keystroke.
            if (e.KeyChar != (char)Keys.Enter)
                return;

            TBX_errors.Visible = false;
            UI_Props props = new UI_Props
            {
                Workbench = Convert.ToString(CBX_workbench.SelectedValue),
                Batch = TBX_batch.Text.Trim(),
                Search = TBX_search.Text.Trim()
            };
            // The grid and both text boxes are passed by ref so the service can add the row, clear
            // the search box and show errors.
            _service.DGVAddRow(ref DGV_repairs, ref TBX_search, ref TBX_errors, props);
        }

        private void BTN_save_Click(object sender, EventArgs e)
        {
            double palletId = 0;
            try
            {
                // A true result means the batch check failed, so nothing is written.
                if (_service.IfContainsCleanTBX(TBX_batch.Text.Trim(), "", "Capture el batch del pallet.", ref TBX_batch))
                    return;

                string batch = TBX_batch.Text.Trim();
                // A returned id of 0 ends the save without a message. From here on a non-zero
                // palletId is what lets the catch block undo the partial save.
                palletId = _repoPallet.InsertHeader(batch, Convert.ToString(CBX_workbench.SelectedValue));
                if (palletId == 0)
                    return;

                // Option 1 fetches the repair for the new pallet, batch and user. If no row comes
                // back, Rows[0] throws and the catch undoes the pallet.
                DataTable repair = _repoRepairs.GetRepair(1, "", palletId.ToString(), "", batch, CurrentUserId);
                string repairId = repair.Rows[0]["_repair_id"].ToString();

                foreach (DataGridViewRow row in DGV_repairs.Rows)
                {
                    // Every listed cell must hold a value, since a null Value throws and undoes
                    // the whole pallet. Quantity, user and date are not copied.
                    DB_Repairs detail = new DB_Repairs
                    {
                        pallet_id = palletId.ToString(),
                        sale_order_id = row.Cells["_sale_order_id"].Value.ToString(),
                        seller_sku = row.Cells["_seller_sku"].Value.ToString(),
                        product_id = row.Cells["_product_id"].Value.ToString(),
                        product_name = row.Cells["_item"].Value.ToString(),
                        provider = row.Cells["_provider"].Value.ToString(),
                        codebar = row.Cells["_codebar"].Value.ToString(),
                        id_costo = row.Cells["_id_costo"].Value.ToString(),
                        ultimo_costo = row.Cells["_ultimo_costo"].Value.ToString()
                    };
                    _repoPallet.InsertDetail(detail);
                    // Option 4 links this order and product to the repair id found above.
                    _repoRepairs.AddRepair(4, "", "", "", repairId, "", "", "", "", detail.sale_order_id, detail.product_id);
                }

                // The row count is read before the grid is cleared on the next line.
                RadMessageBox.Show("Se guardo el pallet " + batch + " (reparacion " + repairId + ") con " +
                                   DGV_repairs.Rows.Count + " ordenes.", "Informacion", MessageBoxButtons.OK, RadMessageIcon.Info);
                DGV_repairs.Rows.Clear();
                TBX_batch.Text = "";
            }
            catch (Exception ex)
            {
                // Lo que se alcanzo a guardar del pallet se borra; el grid queda para guardarlo de nuevo.
                if (palletId != 0)
                    new clsConexion().EjecutaConsulta(@"DELETE FROM rma_detail WHERE pallet_id = @pallet_id;
                    DELETE FROM rma_header WHERE pallet_id = @pallet_id;
                    DELETE FROM pallet_detail WHERE id_pallet_header = @pallet_id;
                    DELETE FROM pallet_header WHERE id = @pallet_id;", new MySqlParameter("@pallet_id", palletId));
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }
    }
}
