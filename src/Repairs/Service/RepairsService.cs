/*
 * Validates typed input and adds scanned products to a grid without saving them. DGVAddRow looks a
 * code up with SP_RMA_SearchSKU on the shared connection and appends a row stamped with
 * CurrentUserName and the current local time, so CurrentUserName should be set first.
 */
using MerchantBLLWinForm.Repairs.Model;
using MerchantBLLWinForm.Repairs.Repository;
using MerchantBLLWPF.Modelos;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using Telerik.WinControls.UI;

namespace MerchantBLLWinForm.Repairs.Service
{
    public class RepairsService
    {
        public string CurrentUserId;
        public string CurrentUserName;

        private RepairsRepository _repoRepairs;
        private PalletRepository _repoPallet;
        private clsConexion _cn;
        private DataTable _transientDt;

        public RepairsService(RepairsRepository repoRepairs, PalletRepository repoPallet, clsConexion cn)
        {
            _repoRepairs = repoRepairs;
            _repoPallet = repoPallet;
            _cn = cn;

            _transientDt = new DataTable();
        }

        /// <summary>
        /// The check is exact equality, not a substring test. On a match it warns, clears the text
        /// box and returns true. Any exception also returns true, so true means the input should
        /// not be used.
        /// </summary>
        public bool IfContainsCleanTBX(string input, string contains, string errorMsg, ref RadTextBox textBox)
        {
            try
            {
                if (input == contains)
                {
                    System.Windows.MessageBox.Show(errorMsg, "Advertencia");
                    textBox.Text = "";
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                return true;
            }
        }

        /// <summary>
        /// A 34-character scan keeps its last 12 characters, and a 20-character scan keeps
        /// characters 10 through 19. The shortened value is written back into windowProps.Search,
        /// so the caller sees it afterwards.
        /// </summary>
        public void DGVAddRow(ref DataGridView mainDGV, ref RadTextBox searchTBX, ref RadTextBox errorsTBX,
            UI_Props windowProps)
        {
            DB_Repairs newRow = new DB_Repairs();

            try
            {
                switch (windowProps.Search.Length)
                {
                    case 34:
                        windowProps.Search =
                            windowProps.Search
                                .Substring(windowProps.Search.Length - 12);
                        break;
                    case 20:
                        windowProps.Search = windowProps.Search.Substring(10, 10);
                        break;
                }

                _transientDt = _cn.TraeDataTable(@"CALL SP_RMA_SearchSKU(@search);",
                    new[] { new MySqlParameter("@search", windowProps.Search) }, CommandType.Text);

                if (!(_transientDt != null && _transientDt.Rows.Count > 0))
                    throw new Exception("No se encontró información para ese codigo de barras");


                // Every result row is checked against the grid for a duplicate sale order, but
                // newRow is overwritten on each pass, so only the last row's values are added.
                foreach (DataRow row in _transientDt.Rows)
                {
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
                }

                // The values are passed by position, so the grid's columns must follow this order:
                // order, SKU, product id, name, provider, barcode, quantity "1", cost id, last
                // cost, user name and local timestamp.
                mainDGV.Rows.Add(
                    newRow.sale_order_id,
                    newRow.seller_sku,
                    newRow.product_id,
                    newRow.product_name,
                    newRow.provider,
                    newRow.codebar,
                    "1",
                    newRow.id_costo,
                    newRow.ultimo_costo,
                    CurrentUserName,
                    DateTime.Now.ToString()
                );

                searchTBX.Text = "";
                searchTBX.Focus();
            }
            catch (Exception ex)
            {
                // Errors, including a duplicate order, leave the grid unchanged and appear
                // upper-cased in errorsTBX.
                errorsTBX.Text = ex.Message.ToUpper();
                errorsTBX.Visible = true;

                searchTBX.Text = "";
                searchTBX.Focus();
            }
        }
    }
}
