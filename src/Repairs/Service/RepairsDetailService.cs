/*
 * Drives the repair-detail screen: it links scanned orders to a repair, applies a chosen action to
 * the checked grid rows, and exports the grid to PDF. Grid access depends on fixed columns: index
 * 0 is the check box, index 15 is the status, and named columns such as _detail_id, _pallet_id,
 * _repair_id, _sale_order_id, _seller_sku and _batch supply the ids. Writes go through
 * RepairsRepository, and WarehouseRepairModuleEndRepairModal collects the repairer, workbench,
 * reason, comment and location before each save.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using MerchantBLLWinForm.Clases;
using MerchantBLLWinForm.Repairs.Model;
using MerchantBLLWinForm.Repairs.Repository;
using MerchantBLLWPF.Modelos;
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MerchantBLLWinForm.Repairs.View.Detail;
using MySqlConnector;
using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxImage = System.Windows.MessageBoxImage;
using Syncfusion.Data.Extensions;
using Telerik.WinControls.UI;

namespace MerchantBLLWinForm.Repairs.Service
{
    public class RepairsDetailService
    {
        public string CurrentUserId;
        public string CurrentUserName;

        private RepairsRepository _repoRepairs;
        private PalletRepository _repoPallet;
        private clsConexion _cn;
        private DataTable _transientDt;

        public RepairsDetailService(RepairsRepository repoRepairs, clsConexion cn)
        {
            _repoRepairs = repoRepairs;
            _cn = cn;

            _transientDt = new DataTable();
        }
        /// <summary>
        /// Asks for confirmation, requires an action other than the placeholder and at least one
        /// checked row, then handles each checked row in grid order. A cancelled dialog returns
        /// from the whole method, so rows handled before the cancel keep their saved changes and
        /// later rows are left untouched. Any exception ends the loop the same way and is shown
        /// with its full text.
        /// </summary>
        public void ApplyMerchAction(ref ComboBox CBX_actions, ref DataGridView DGV_detailRepairs)
        {
            try
            {
                MsgBoxResult res = Interaction.MsgBox(@"¿Esta a punto de hacer un cambio masivo en MERCHANT, desea continuar?", MsgBoxStyle.YesNo | MsgBoxStyle.Question, @"Aviso");

                if (res != MsgBoxResult.Yes)
                    return;

                if (CBX_actions.Text == "-Seleccione Accion-")
                {
                    Interaction.MsgBox(@"Debe selccionar alguna accion.", MsgBoxStyle.Exclamation, @"Advertencia");
                    return;
                }

                var checkedRows = DGV_detailRepairs.Rows.ToList<DataGridViewRow>().Where(x => Convert.ToBoolean(x.Cells[0].Value)).ToList();

                if (!(checkedRows.Count > 0))
                {
                    Interaction.MsgBox(@"No se seleccionó ninguna fila.", MsgBoxStyle.Exclamation, @"Advertencia");
                    return;
                }

                WarehouseRepairModuleEndRepairModal asignacion = null;

                foreach (DataGridViewRow checkedRow in checkedRows)
                {
                    string repairdStatus = string.IsNullOrEmpty(checkedRow.Cells[15].Value.ToString())
                        ? ""
                        : checkedRow.Cells[15].Value.ToString();

                    // Only the Terminar action skips rows already marked Terminado; the other
                    // actions still apply to those rows.
                    if (repairdStatus == "Terminado" && CBX_actions.Text == "Terminar")
                    {
                        Interaction.MsgBox(@"El Detail ID " + checkedRow.Cells[2].Value.ToString() + " ya se encuentra como Terminado", MsgBoxStyle.Exclamation, @"Advertencia");
                        continue;
                    }

                    switch (CBX_actions.Text)
                    {
                        case "Asignar Todo":
                            if (asignacion == null)
                            {
                                asignacion = new WarehouseRepairModuleEndRepairModal(_repoRepairs) { accion = CBX_actions.Text };
                                asignacion.StartPosition = FormStartPosition.CenterParent;
                                asignacion.pallet_id = checkedRow.Cells["_pallet_id"].Value.ToString();
                                asignacion.ShowDialog();

                                if (!asignacion.Response)
                                {
                                    System.Windows.MessageBox.Show("No se guardo la informacion, vuelva a intentarlo",
                                        "Error", MessageBoxButton.OK, MessageBoxImage.Information);
                                    return;
                                }
                            }

                            _repoRepairs.UpdateRepair(4, 0, 2, detailId: Convert.ToInt32(checkedRow.Cells["_detail_id"].Value),
                                repairerId: asignacion.repairer_id, workbenchId: asignacion.workbench_id);
                            break;
                        case "Terminar":
                        case "Cambiar Razon/comentarios":
                            // Terminar and Cambiar Razon/comentarios open a new dialog for each
                            // row, so each row can get its own reason and comment. A confirmation
                            // is shown after every saved row.
                            WarehouseRepairModuleEndRepairModal wre = new WarehouseRepairModuleEndRepairModal(_repoRepairs) { accion = CBX_actions.Text };

                            wre.StartPosition = FormStartPosition.CenterParent;
                            wre.repair_detail_id = checkedRow.Cells["_detail_id"].Value.ToString();
                            wre.pallet_id = checkedRow.Cells["_pallet_id"].Value.ToString();
                            wre.sale_order_id = checkedRow.Cells["_sale_order_id"].Value.ToString();
                            wre.seller_sku = checkedRow.Cells["_seller_sku"].Value.ToString();

                            wre.ShowDialog();

                            if (!wre.Response)
                            {
                                System.Windows.MessageBox.Show("No se guardo la informacion, vuelva a intentarlo",
                                    "Error", MessageBoxButton.OK, MessageBoxImage.Information);
                                return;
                            }

                            string repairer_id = wre.repairer_id.ToString();
                            string workbench_id = wre.workbench_id.ToString();
                            string reason_id = wre.reason_id.ToString();
                            string comment = wre.comment;
                            string location_id = wre.location_id;
                            string detail_id = checkedRow.Cells["_detail_id"].Value.ToString();
                            string repair_id = checkedRow.Cells["_repair_id"].Value.ToString();

                            // Terminar closes the row with status "3" through AddRepair option 3.
                            // The other action only rewrites the reason and comment through
                            // UpdateRepair option 5.
                            if (CBX_actions.Text == "Terminar")
                                _repoRepairs.AddRepair(3, "3", workbench_id, detail_id, repair_id, repairer_id, reason_id,
                                    comment, location_id, "", "");
                            else
                                _repoRepairs.UpdateRepair(5, 0, comment: comment, detailId: Convert.ToInt32(detail_id),
                                    reasonId: wre.reason_id);

                            System.Windows.MessageBox.Show("La información se guardo correctammente.", "Información",
                                MessageBoxButton.OK, MessageBoxImage.Information);

                            break;
                        // Exporting returns after the first checked row, and the PDF holds every
                        // grid row, not only the checked ones.
                        case "Exportar PDF":
                            ExportarPDF(DGV_detailRepairs);
                            return;
                    }


                }

            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.ToString(), MsgBoxStyle.Exclamation, @"Advertencia");
            }
        }

        /// <summary>
        /// Builds one PDF table from every grid column except the first, with a gray header row
        /// taken from the column headers and one cell per value; a null value is written as empty
        /// text. Row 0 supplies the repair id for the file name and the batch for the page event,
        /// so an empty grid throws before anything is written.
        /// </summary>
        private void ExportarPDF(DataGridView dgw)
        {
            string repairId = dgw.Rows[0].Cells["_repair_id"].Value.ToString();
            PdfPTable tablita = new PdfPTable(dgw.ColumnCount - 1);
            tablita.WidthPercentage = 100;
            iTextSharp.text.Font estiloFuente_Cabecera = FontFactory.GetFont("Arial", 10);
            iTextSharp.text.Font estiloFuente = FontFactory.GetFont("Arial", 8);

            foreach (DataGridViewColumn columna in dgw.Columns.ToList<DataGridViewColumn>().Skip(1))
                tablita.AddCell(new PdfPCell(new Phrase(columna.HeaderText, estiloFuente_Cabecera)) { BackgroundColor = new BaseColor(240, 240, 240) });
            foreach (DataGridViewRow fila in dgw.Rows)
                foreach (DataGridViewCell celda in fila.Cells.ToList<DataGridViewCell>().Skip(1))
                    tablita.AddCell(new Phrase(celda.Value == null ? "" : celda.Value.ToString(), estiloFuente));

            // The file goes to a fixed folder, created when it does not exist, as
            // Reparacion_<repair id>.pdf. FileMode.Create overwrites an earlier export of the same
            // repair.
            string carpeta = @"C:\MerchantExport\";
            if (!Directory.Exists(carpeta))
                Directory.CreateDirectory(carpeta);
            using (FileStream stream = new FileStream(carpeta + "Reparacion_" + repairId + ".pdf", FileMode.Create))
            {
                // Letter size turned to landscape, with left, right, top and bottom margins of 30,
                // 20, 50 and 40 points; the page event receives the batch and the repair id.
                Document pdfDoc = new Document(PageSize.Letter.Rotate(), 30f, 20f, 50f, 40f);
                PdfWriter writer = PdfWriter.GetInstance(pdfDoc, stream);
                writer.PageEvent = new HeaderFoterDetail(dgw.Rows[0].Cells["_batch"].Value.ToString(), "", "", "Reparacion", repairId);
                pdfDoc.Open();
                pdfDoc.Add(tablita);
                pdfDoc.Close();
            }
            // Opens the export folder through the shell once the document is closed and the stream
            // is disposed.
            System.Diagnostics.Process.Start(@"C:\MerchantExport");
        }

        /// <summary>
        /// Looks up a scanned code and links the order it finds to repairId through AddRepair
        /// option 4; this method does not add a grid row itself. Only the first result row is used.
        /// On any failure, including a duplicate order, the message is shown upper-cased in
        /// errorsTBX, and the search box is cleared and refocused.
        /// </summary>
        public void DGVAddRow(ref DataGridView mainDGV, ref RadTextBox searchTBX, ref RadTextBox errorsTBX,
            string repairId)
        {
            DB_Repairs newRow = new DB_Repairs();

            string search = searchTBX.Text;

            try
            {
                // A 34-character scan is cut to its last 12 characters, and a 20-character scan to
                // characters 10 through 19, so "ABCDEFGHIJ0123456789" is searched as "0123456789".
                // A scan of any other length is searched as typed.
                switch (searchTBX.Text.Length)
                {
                    case 34:
                        search = searchTBX.Text.Substring(searchTBX.Text.Length - 12);
                        break;
                    case 20:
                        search = searchTBX.Text.Substring(10, 10);
                        break;
                }

                _transientDt = _cn.TraeDataTable(@"CALL SP_RMA_SearchSKU(@search);",
                    new[] { new MySqlParameter("@search", search) },
                    CommandType.Text);

                if (!(_transientDt != null && _transientDt.Rows.Count > 0))
                    throw new Exception("No se encontró información para ese codigo de barras");

                DataRow row = _transientDt.Rows[0];

                // An order already present in the grid's _sale_order_id column is rejected before
                // anything is saved; empty cells never count as a match.
                DataGridViewRow foundRow = mainDGV.Rows.Cast<DataGridViewRow>().FirstOrDefault(r =>
                r.Cells["_sale_order_id"].Value != null &&
                r.Cells["_sale_order_id"].Value.ToString() == row["_sale_order_id"].ToString() &&
                !string.IsNullOrEmpty(r.Cells["_sale_order_id"].Value.ToString()));

                if (foundRow != null)
                    throw new Exception("Numero de orden duplicada, validar");

                newRow.sale_order_id = row["_sale_order_id"].ToString();
                newRow.codebar = row["_codebar"].ToString();
                newRow.product_id = row["_product_id"].ToString();
                newRow.seller_sku = row["_seller_sku"].ToString();
                newRow.provider = row["_provider"].ToString();
                newRow.product_name = row["_item"].ToString();
                newRow.id_costo = row["_id_costo"] == DBNull.Value ? "0" : row["_id_costo"].ToString();
                newRow.ultimo_costo = row["_UltimoCostoAgregado"] == DBNull.Value
                    ? "0"
                    : row["_UltimoCostoAgregado"].ToString();

                // Repairer and workbench are sent empty, and of the fields read above only the
                // sale order and the product id are sent.
                _repoRepairs.AddRepair(4, "", "", "", repairId, "", "", "", "", newRow.sale_order_id, newRow.product_id);

                searchTBX.Text = "";
                searchTBX.Focus();
            }
            catch (Exception ex)
            {
                errorsTBX.Text = ex.Message.ToUpper();
                errorsTBX.Visible = true;
                searchTBX.Text = "";
                searchTBX.Focus();
            }
        }
    }
}
