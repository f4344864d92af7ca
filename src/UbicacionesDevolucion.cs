/*
 * Shows a modal location picker: loading fills cmbUbicacion from the location table plus a
 * placeholder row with id 0, Aceptar refuses the first entry or no entry and otherwise stores the
 * chosen id in Location_ID, and Aceptar or Cancelar set DialogResult, which closes the dialog.
 */
using MerchantBLLWPF.Modelos;
using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace MerchantBLLWinForm
{
    public partial class UbicacionesDevolucion : RadForm
    {
        public int Location_ID { get; private set; }

        public UbicacionesDevolucion()
        {
            InitializeComponent();
        }

        private void UbicacionesDevolucion_Load(object sender, EventArgs e)
        {
            try
            {
                clsConexion con = new clsConexion();
                // ORDER BY sorts the whole result of the UNION, and UNION drops duplicate rows.
                cmbUbicacion.DataSource = con.TraeDataTable(@"SELECT 0 AS location_id, '- Seleccione -' AS location_name
                UNION
                SELECT location_id, location_name FROM location ORDER BY location_name;");
            }
            catch (Exception ex)
            {
                // If the query fails, the form still opens, with an empty list.
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (cmbUbicacion.SelectedIndex <= 0)
            {
                RadMessageBox.Show("Seleccione una ubicacion.", "Info", MessageBoxButtons.OK, RadMessageIcon.Info);
                return;
            }
            Location_ID = Convert.ToInt32(cmbUbicacion.SelectedValue);
            DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // After a cancel, Location_ID holds 0, the same id as the placeholder row.
            Location_ID = 0;
            DialogResult = DialogResult.Cancel;
        }
    }
}
