/*
 * Shows the rows of one repair and lets the user add orders by scan or apply a chosen action to
 * the grid. RepairId, CurrentUserId and CurrentUserName must be set before the form loads. Every
 * change is followed by Reload, so the grid always shows what the database holds rather than local
 * edits.
 */
using MerchantBLLWinForm.Repairs.Repository;
using MerchantBLLWinForm.Repairs.Service;
using MerchantBLLWPF.Modelos;
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace MerchantBLLWinForm.Repairs.View.Detail
{
    public partial class WarehouseRepairModuleDetail : RadForm
    {
        public string CurrentUserId;
        public string CurrentUserName;
        public string RepairId;

        private RepairsRepository _repoRepairs;
        private RepairsDetailService _service;

        public WarehouseRepairModuleDetail()
        {
            InitializeComponent();
        }

        private void WarehouseRepairModuleDetail_Load(object sender, EventArgs e)
        {
            clsConexion cn = new clsConexion();
            _repoRepairs = new RepairsRepository(cn);
            _service = new RepairsDetailService(_repoRepairs, cn) { CurrentUserId = CurrentUserId, CurrentUserName = CurrentUserName };
            Text = "Reparacion " + RepairId;
            // Index 0 is the "-Seleccione Accion-" placeholder, so no real action is preselected.
            CBX_actions.SelectedIndex = 0;
            Reload();
        }

        private void Reload()
        {
            // Option 2 fetches the detail rows of this repair. Rebinding the grid replaces its
            // contents, and the label counts the new rows.
            DGV_detailRepairs.DataSource = _repoRepairs.GetRepair(2, RepairId);
            lblTotal.Text = "Renglones: " + DGV_detailRepairs.Rows.Count;
        }

        private void TBX_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
                return;

            TBX_errors.Visible = false;
            _service.DGVAddRow(ref DGV_detailRepairs, ref TBX_search, ref TBX_errors, RepairId);
            // Runs even when the service reported an error, so the grid is refreshed after every
            // search.
            Reload();
        }

        private void BTN_apply_Click(object sender, EventArgs e)
        {
            _service.ApplyMerchAction(ref CBX_actions, ref DGV_detailRepairs);
            Reload();
        }
    }
}
