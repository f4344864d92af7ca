/*
 * Lets the user tick pallets to add to, or remove from, one fiscal destruction record; accion
 * "add" adds, and any other value removes. Load fetches the candidate pallets with
 * ListPalletsScrap and shows them behind a checkbox column. Aceptar walks the ticked rows and, for
 * each, either saves a detail row and stamps the pallet header with the record id, or deletes the
 * link. The collected result messages are shown once each, and the dialog closes with OK.
 */
using MerchantBLLWinForm.AccessData;
using MerchantBLLWPF.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace MerchantBLLWinForm
{
    public partial class FormAddPalletDF : RadForm
    {
        AD_DestruccionFiscal fiscal = new AD_DestruccionFiscal();
        string id_df;
        string accion;

        public FormAddPalletDF(string idDf, DataSet dsUserInfo, string accion)
        {
            id_df = idDf;
            this.accion = accion;
            InitializeComponent();
        }

        private void FormAddPalletDF_Load(object sender, EventArgs e)
        {
            try
            {
                Text = (accion == "add" ? "Agregar pallets a la destruccion fiscal No. " : "Quitar pallets de la destruccion fiscal No. ") + id_df;

                DataTable dt = fiscal.ListPalletsScrap(accion, Convert.ToInt64(id_df));
                if (dt == null) throw new Exception("No se pudo obtener la lista de pallets.");

                GridViewCheckBoxColumn chk = new GridViewCheckBoxColumn();
                chk.HeaderText = "Seleccionar";
                chk.Name = "chk";
                chk.Width = 30;
                // The checkbox column is inserted before binding so it stays at index 0, ahead of
                // the generated data columns; the loop below relies on that to leave only it
                // editable.
                gridPallets.Columns.Insert(0, chk);
                gridPallets.AutoGenerateColumns = true;
                gridPallets.DataSource = dt;
                for (int i = 1; i < gridPallets.Columns.Count; i++) gridPallets.Columns[i].ReadOnly = true;
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                long idDf = Convert.ToInt64(id_df);
                List<string> mensajes = new List<string>();

                foreach (GridViewRowInfo row in gridPallets.Rows)
                {
                    // A cell that was never ticked has a null value, which Convert.ToBoolean turns
                    // into false.
                    if (!Convert.ToBoolean(row.Cells["chk"].Value)) continue;

                    // The bound table must have a PalletID column.
                    int idPallet = Convert.ToInt32(row.Cells["PalletID"].Value.ToString());
                    if (accion == "add")
                    {
                        mensajes.Add(fiscal.SaveDetailDF(new ClsDfDetail { id_df = idDf, id_pallet = idPallet }));
                        fiscal.GetInfoPalletsScrap("UPDATE pallet_header SET id_df = " + idDf.ToString() + " WHERE id = " + idPallet.ToString() + ";");
                    }
                    else
                    {
                        mensajes.Add(fiscal.DeletePalletsDf(idPallet, idDf));
                    }
                }

                // Each ticked row adds one message, so an empty list means no row was ticked.
                if (mensajes.Count == 0) throw new Exception("Seleccione al menos un pallet.");

                // Distinct shows a message repeated by several pallets only once.
                RadMessageBox.Show(string.Join(Environment.NewLine, mensajes.Distinct()), "Información", MessageBoxButtons.OK, RadMessageIcon.Info);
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
