/*
 * Dialog that collects the outcome data for one repair detail row. Before showing it, the caller
 * sets the four identifier properties and accion. On load it copies those identifiers into text
 * boxes, enables only the fields that accion needs, and fills the reason, repairer and workbench
 * lists, each with a placeholder row whose id is 0. Guardar checks the enabled fields, copies
 * every value into properties that are read-only from outside, sets Response and closes with OK.
 * Cancelar closes with Cancel and leaves Response false.
 */
using MerchantBLLWinForm.Repairs.Repository;
using MerchantBLLWPF.Modelos;
using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace MerchantBLLWinForm.Repairs.View.Detail
{
    public partial class WarehouseRepairModuleEndRepairModal : RadForm
    {
        public string repair_detail_id { get; set; }
        public string pallet_id { get; set; }
        public string sale_order_id { get; set; }
        public string seller_sku { get; set; }
        // Terminar, Asignar Todo (reparador y mesa) o Cambiar Razon/comentarios (razon y comentario)
        public string accion { get; set; } = "Terminar";

        /// <summary>
        /// True only after Guardar passes validation; it stays false after Cancel or after closing
        /// the window.
        /// </summary>
        public bool Response { get; private set; }
        public int reason_id { get; private set; }
        public int repairer_id { get; private set; }
        public int workbench_id { get; private set; }
        public string comment { get; private set; }
        public string location_id { get; private set; }

        public WarehouseRepairModuleEndRepairModal(RepairsRepository repoRepairs)
        {
            InitializeComponent();
        }

        private void WarehouseRepairModuleEndRepairModal_Load(object sender, EventArgs e)
        {
            try
            {
                txtDetalle.Text = repair_detail_id;
                txtPallet.Text = pallet_id;
                txtOrden.Text = sale_order_id;
                txtSellerSku.Text = seller_sku;
                if (accion != "Terminar") Text = accion;
                cmbRazon.Enabled = txtComentario.Enabled = accion != "Asignar Todo";
                cmbReparador.Enabled = cmbMesa.Enabled = accion != "Cambiar Razon/comentarios";
                txtUbicacion.Enabled = accion == "Terminar";

                clsConexion con = new clsConexion();
                cmbRazon.DataSource = con.TraeDataTable(@"SELECT 0 AS id, '- Seleccione -' AS reason_name
                UNION
                SELECT id, reason_name FROM rma_reason;");
                cmbReparador.DataSource = con.TraeDataTable(@"SELECT 0 AS repairer_id, '- Seleccione -' AS repairer_name
                UNION
                SELECT repairer_id, repairer_name FROM repairer;");
                cmbMesa.DataSource = con.TraeDataTable(@"SELECT 0 AS workbench_id, '- Seleccione -' AS workbench_name
                UNION
                SELECT workbench_id, workbench_name FROM workbench;");
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Index -1 means nothing is selected and index 0 is the placeholder, so both are
                // rejected; disabled fields are not checked.
                if (cmbRazon.Enabled && cmbRazon.SelectedIndex <= 0) throw new Exception("Seleccione una razon.");
                if (cmbReparador.Enabled && cmbReparador.SelectedIndex <= 0) throw new Exception("Seleccione un reparador.");
                if (cmbMesa.Enabled && cmbMesa.SelectedIndex <= 0) throw new Exception("Seleccione una mesa de trabajo.");
                if (txtUbicacion.Enabled && txtUbicacion.Text.Trim() == "") throw new Exception("Capture la ubicacion.");

                // Values are read even from disabled fields, so the caller should use only the
                // ones that its accion enabled.
                reason_id = Convert.ToInt32(cmbRazon.SelectedValue);
                repairer_id = Convert.ToInt32(cmbReparador.SelectedValue);
                workbench_id = Convert.ToInt32(cmbMesa.SelectedValue);
                comment = txtComentario.Text.Trim();
                location_id = txtUbicacion.Text.Trim();
                Response = true;
                // Setting DialogResult closes a dialog shown with ShowDialog; after a failed check
                // the dialog stays open instead.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
