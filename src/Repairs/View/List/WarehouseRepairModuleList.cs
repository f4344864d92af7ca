/*
 * Lists repairs. On load it builds one RepairsListService whose two repositories share one
 * clsConexion, passing the current user into each. Search clears the grid and lets the service
 * fill it, showing the count it returns. Apply hands the status combo and grid to the service,
 * then reruns the search to refresh the grid. Double-clicking a row opens that repair's detail
 * form in the same MDI parent.
 */
using MerchantBLLWinForm.Repairs.Repository;
using MerchantBLLWinForm.Repairs.Service;
using MerchantBLLWinForm.Repairs.View.Detail;
using MerchantBLLWPF.Modelos;
using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace MerchantBLLWinForm.Repairs.View.List
{
    public partial class WarehouseRepairModuleList : RadForm
    {
        /// <summary>
        /// Set these before the form loads, because Load copies them into the service and
        /// repositories.
        /// </summary>
        public string CurrentUserId;
        public string CurrentUserName;

        private RepairsListService _service;

        public WarehouseRepairModuleList()
        {
            InitializeComponent();
        }

        private void WarehouseRepairModuleList_Load(object sender, EventArgs e)
        {
            clsConexion cn = new clsConexion();
            _service = new RepairsListService(new RepairsRepository(cn),
                new PalletRepository(cn) { CurrentUserId = CurrentUserId, CurrentUserName = CurrentUserName }, cn)
            {
                CurrentUserId = CurrentUserId,
                CurrentUserName = CurrentUserName
            };
            // Index 0 is the "-Seleccione Estatus-" placeholder.
            CBX_actions.SelectedIndex = 0;
        }

        private void BTN_search_Click(object sender, EventArgs e)
        {
            DGV_repairs.Rows.Clear();
            // The checkbox is sent as a 1/0 flag alongside both dates.
            int total = _service.SearchRepairs(TBX_search.Text.Trim(), DTP_from.Value.ToString("yyyy-MM-dd"),
                DTP_to.Value.ToString("yyyy-MM-dd"), CHK_dates.Checked ? 1 : 0, DGV_repairs);
            lblTotal.Text = "Reparaciones: " + total;
        }

        private void BTN_apply_Click(object sender, EventArgs e)
        {
            _service.ApplyMerchAction(ref CBX_actions, ref DGV_repairs);
            BTN_search_Click(sender, e);
        }

        private void DGV_repairs_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header-row double clicks give RowIndex -1, which has no repair id.
            if (e.RowIndex < 0)
                return;

            WarehouseRepairModuleDetail detail = new WarehouseRepairModuleDetail
            {
                RepairId = DGV_repairs.Rows[e.RowIndex].Cells["_repair_id"].Value.ToString(),
                CurrentUserId = CurrentUserId,
                CurrentUserName = CurrentUserName,
                MdiParent = MdiParent
            };
            detail.Show();
        }
    }
}
