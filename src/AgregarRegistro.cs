/*
 * Adds one product line to a pallet. A barcode lookup through GetInfoProduct builds a
 * Pallet_Detail, the quantity entered sets its total cost, and SaveDetail stores it. The detail
 * field is shared state: each lookup rebuilds it, and Guardar reuses it only while the barcode
 * text still matches it. A successful save sets DialogResult to OK, which closes the dialog.
 */
using MerchantBLLWinForm.AccessData;
using MerchantBLLWinForm.Models;
using System;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace MerchantBLLWinForm
{
    public partial class AgregarRegistro : RadForm
    {
        AD_ControlPiasPiras piasPiras = new AD_ControlPiasPiras();
        Pallet_Detail detail;
        string idpallet;

        public AgregarRegistro(string userName, string idPallet)
        {
            idpallet = idPallet;
            InitializeComponent();
            lblPallet.Text = "Pallet No. " + idPallet;
        }

        private void BuscarProducto()
        {
            // Cleared first so a failed lookup leaves no product from an earlier barcode; Guardar
            // then sees null and looks up again.
            detail = null;
            lblProducto.Text = "";
            DataTable dt = piasPiras.GetInfoProduct(txtCodebar.Text.Trim());
            if (dt == null || dt.Rows.Count == 0)
                throw new Exception("No se encontró información para ese codigo de barras, verifique");

            DataRow dr = dt.Rows[0];
            detail = new Pallet_Detail();
            // Throws if the pallet id is not numeric; both callers catch the exception and show
            // its message.
            detail.IdPalletHeader = Convert.ToInt64(idpallet);
            detail.Codebar = txtCodebar.Text.Trim();
            detail.Sku = dr["sku"].ToString();
            detail.Seller_sku = dr["seller_sku"].ToString();
            detail.Proveedor = dr["proveedor"].ToString();
            detail.Item = dr["item"].ToString();
            // A null last cost counts as 0, so the total cost saved is 0 too.
            detail.CostoUnitario = dr["UltimoCostoAgregado"] == DBNull.Value ? 0 : Convert.ToDouble(dr["UltimoCostoAgregado"].ToString());
            lblProducto.Text = detail.Seller_sku + " - " + detail.Item;
        }

        private void txtCodebar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter) return;
            e.Handled = true;
            try
            {
                BuscarProducto();
                txtCantidad.Focus();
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
                // Looks up again when no lookup has succeeded or the barcode was edited after it,
                // so the saved detail matches the text box.
                if (detail == null || detail.Codebar != txtCodebar.Text.Trim()) BuscarProducto();

                int cantidad;
                // Text such as "0", "-2" or "abc" is rejected; "3" passes.
                if (!int.TryParse(txtCantidad.Text.Trim(), out cantidad) || cantidad <= 0)
                    throw new Exception("El campo cantidad del código " + detail.Codebar + " no puede ser 0.");

                detail.Cantidad = cantidad.ToString();
                // For example, a unit cost of 12.5 and a quantity of 3 give 37.5.
                detail.CostoTotal = detail.CostoUnitario * cantidad;

                string mensaje = piasPiras.SaveDetail(detail);
                // An empty string means success; any other text is shown as the error.
                if (mensaje != "") throw new Exception(mensaje);

                RadMessageBox.Show("La información se guardo correctamente.", "Información", MessageBoxButtons.OK, RadMessageIcon.Info);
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
