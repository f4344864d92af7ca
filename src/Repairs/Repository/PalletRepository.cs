/*
 * Creates pallet records through stored procedures on a shared connection: a header is inserted
 * once per batch, and detail rows are then inserted against the pallet id it returns.
 * CurrentUserId must be set before InsertHeader, because it is sent as the header's user. Query
 * results pass through one reused DataTable field, so each call overwrites the previous result.
 */
using System;
using System.Data;
using MerchantBLLWinForm.Repairs.Model;
using MerchantBLLWPF.Modelos;
using MySqlConnector;

namespace MerchantBLLWinForm.Repairs.Repository
{
    public class PalletRepository
    {
        public string CurrentUserId;
        public string CurrentUserName;
        
        private DataTable _transientDt;
        private clsConexion _cn;

        public PalletRepository(clsConexion cn)
        {
            _cn = cn;
            _transientDt = new DataTable();
        }

        /// <summary>
        /// Returns the new pallet id from the "Id" column of the insert's first row. It returns 0
        /// when nothing comes back or any step fails. Failures are shown in a message box instead
        /// of being thrown, so callers must treat 0 as failure.
        /// </summary>
        public double InsertHeader(string batch, string workbenchId)
        {
            try
            {
                _transientDt = _cn.TraeDataTable("CALL SP_GetBatch(@batch)",
                    new[] { new MySqlParameter("@batch", batch) },
                    CommandType.Text);

                // A null lookup or any existing row for the batch stops the method before the
                // insert, so this method never adds a second header for a batch it can find.
                if (_transientDt == null || _transientDt.Rows.Count > 0)
                    throw new Exception("Ya existe información almacenada con el batch: " + batch + ",verifique.");

                _transientDt = _cn.TraeDataTable(
                    @"CALL SP_InsertPälletHeader(6, @batch, @user_id, @workbench_id, 34);",
                    new[]
                    {
                        new MySqlParameter("@batch", batch),
                        new MySqlParameter("@user_id", CurrentUserId),
                        new MySqlParameter("@workbench_id", workbenchId)
                    }, CommandType.Text);

                if (_transientDt != null && _transientDt.Rows.Count > 0)
                    return double.Parse(_transientDt.Rows[0]["Id"].ToString());
                return 0;
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
                return 0;
            }
        }

        public void InsertDetail(DB_Repairs dgvContent)
        {
            try
            {
                // Apostrophes are stripped from the name. A null product_name throws here, and the
                // exception reaches the caller.
                var productName = dgvContent.product_name.Replace("'", "");

                _cn.EjecutaConsulta("CALL SP_InsertPalletDetail(@pallet_id, @codebar, @product_id, @seller_sku, " +
                                    "@provider, 1, @ultimo_costo, @ultimo_costo, @product_name);",
                    new[]
                    {
                        new MySqlParameter("@pallet_id", dgvContent.pallet_id),
                        new MySqlParameter("@codebar", dgvContent.codebar),
                        new MySqlParameter("@product_id", dgvContent.product_id),
                        new MySqlParameter("@seller_sku", dgvContent.seller_sku),
                        new MySqlParameter("@provider", dgvContent.provider),
                        new MySqlParameter("@ultimo_costo", dgvContent.ultimo_costo),
                        new MySqlParameter("@product_name", productName)
                    },
                    CommandType.Text);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
