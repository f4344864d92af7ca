/*
 * Shows one pallet detail row in a dialog where only the quantity can be edited, and recomputes
 * the total cost as quantity times unit cost. The constructor stores the row's values as strings,
 * and the Load handler copies them into the text boxes and disables every box except quantity. The
 * update button fills a Pallet_Detail from the boxes and fields, passes it to GuardarFila, and
 * shows the returned message or any exception message.
 */
using MerchantBLLWinForm.AccessData;
using MerchantBLLWinForm.Models;
using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace MerchantBLLWinForm
{
    public partial class FrmDetalleFilaPallet : RadForm
    {
        Pallet_Detail detail = new Pallet_Detail();
        AD_DetalleFilaPallet filaPallet = new AD_DetalleFilaPallet();

        public string idpallet = string.Empty;
        public string codebar = string.Empty;
        public string sku = string.Empty;
        public string seller_sku = string.Empty;
        public string idproveedor = string.Empty;
        public string cantidad = string.Empty;
        public string costoU = string.Empty;
        public string costoT = string.Empty;
        /// <summary>
        /// Holds the most recently computed total; ActualizarFila overwrites it again from the
        /// total box.
        /// </summary>
        double costoS = 0;

        public FrmDetalleFilaPallet(string IdPallet, string CodeBar, string SKU, string Seller_SKU, string IdProveedor, string Cantidad, string CostoU, string CostoT)
        {
            idpallet = IdPallet;
            codebar = CodeBar;
            sku = SKU;
            seller_sku = Seller_SKU;
            idproveedor = IdProveedor;
            cantidad = Cantidad;
            costoU = CostoU;
            costoT = CostoT;

            // The fields are set first because the Load handler, which runs later, copies them
            // into the controls.
            InitializeComponent();
        }

        private void FrmDetalleFilaPallet_Load(object sender, EventArgs e)
        {
            txtidpallet.Text = idpallet;
            txtcodebar.Text = codebar;
            txtsku.Text = sku;
            txtseller_sku.Text = seller_sku;
            txtidproveedor.Text = idproveedor;
            txtcantidad.Text = cantidad;
            txtcostoU.Text = costoU;
            txtcostoT.Text = costoT;

            txtidpallet.Enabled = false;
            txtcodebar.Enabled = false;
            txtsku.Enabled = false;
            txtseller_sku.Enabled = false;
            txtidproveedor.Enabled = false;
            txtcostoU.Enabled = false;
            txtcostoT.Enabled = false;
        }

        private void txtcantidad_TextChanged(object sender, EventArgs e)
        {
            // Setting "0" raises TextChanged again, and that nested call writes a zero total. Text
            // that is not an integer, such as "2.5", leaves the total as it was.
            if (txtcantidad.Text == "")
            {
                txtcantidad.Text = "0";
            }

            int nuevaCantidad;
            if (!int.TryParse(txtcantidad.Text, out nuevaCantidad)) return;
            // For example, quantity 3 with unit cost "12.5" gives 37.5.
            costoS = nuevaCantidad * Convert.ToDouble(costoU);
            txtcostoT.Text = Convert.ToString(costoS);
        }

        public void ActualizarFila()
        {
            try
            {
                costoS = Convert.ToDouble(txtcostoT.Text);
                // Parsing and re-formatting the quantity makes any non-integer text throw, which
                // the catch shows as an error.
                detail.Cantidad = Convert.ToInt32(txtcantidad.Text).ToString();
                detail.CostoTotal = Convert.ToDouble(txtcostoT.Text);

                detail.IdPalletHeader = Convert.ToInt64(idpallet);
                detail.Codebar = codebar;
                detail.Sku = sku;
                detail.Seller_sku = seller_sku;

                // The same detail instance is reused on every click.
                string mensaje = filaPallet.GuardarFila(detail);
                RadMessageBox.Show(mensaje, "Información", MessageBoxButtons.OK, RadMessageIcon.Info);
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void btnActualizar_Click(object sender, EventArgs e)
        {
            ActualizarFila();
        }
    }
}
