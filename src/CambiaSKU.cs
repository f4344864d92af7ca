/*
 * Dialog that captures either a seller SKU or a positive whole quantity, depending on EsSKU. The
 * caller must set EsSKU before showing the dialog, because Load reads it to set the captions.
 * After an OK result the caller reads the trimmed text from Valor.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace MerchantBLLWinForm
{
    public partial class CambiaSKU : RadForm
    {
        public bool EsSKU { get; set; }

        public string Valor { get { return txtValor.Text.Trim(); } }

        public CambiaSKU()
        {
            InitializeComponent();
        }

        private void CambiaSKU_Load(object sender, EventArgs e)
        {
            Text = EsSKU ? "Cambiar Seller SKU" : "Cambiar cantidad";
            lblValor.Text = EsSKU ? "Seller SKU:" : "Cantidad:";
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                if (Valor == "")
                    throw new Exception(EsSKU ? "Capture el Seller SKU." : "Capture la cantidad.");

                int cantidad;
                // Only quantity mode parses the value, so "0" or "abc" fail; in SKU mode any
                // non-empty text passes.
                if (!EsSKU && (!int.TryParse(Valor, out cantidad) || cantidad <= 0))
                    throw new Exception("La cantidad debe ser un numero mayor a 0.");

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
