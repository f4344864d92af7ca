/*
 * Saves an edited pallet detail row through `SP_ActulizaFilaPallet`, using a fresh connection
 * built from `cn.conexion`. It returns a success sentence or the exception message.
 */
using MerchantBLLWinForm.Models;
using MySqlConnector;
using System;
using System.Data;
using System.Windows;

namespace MerchantBLLWinForm.AccessData
{
    public class AD_DetalleFilaPallet
    {
        AD_Conexion cn = new AD_Conexion();
        public static AD_DetalleFilaPallet _instancia;
        /// <summary>
        /// Creates the shared instance on the first read while `_instancia` is null, then keeps
        /// returning it.
        /// </summary>
        private static AD_DetalleFilaPallet Instancia
        {
            get
            {
                if (_instancia == null)
                {
                    _instancia = new AD_DetalleFilaPallet();
                }

                return _instancia;
            }
        }

        /// <summary>
        /// Sends quantity, total cost, an id, the barcode and the seller SKU of one row to the
        /// procedure.
        /// </summary>
        public string GuardarFila(Pallet_Detail pallet_detail)
        {
            string respuesta = "";
            using (MySqlConnection conexion = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand cmd = new MySqlCommand("SP_ActulizaFilaPallet", conexion);

                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Clear();

                    cmd.Parameters.Add("@var_cantidad", MySqlDbType.Int32, 0);
                    cmd.Parameters.Add("@var_costo_total", MySqlDbType.Decimal, 16);
                    cmd.Parameters.Add("@var_id_pallet_detail", MySqlDbType.Int64, 0);
                    cmd.Parameters.Add("@var_codebar", MySqlDbType.VarChar, 30);
                    cmd.Parameters.Add("@var_seller_sku", MySqlDbType.VarChar, 50);

                    cmd.Parameters["@var_cantidad"].Value = pallet_detail.Cantidad;
                    cmd.Parameters["@var_costo_total"].Value = pallet_detail.CostoTotal;
                    // The `@var_id_pallet_detail` parameter is filled from `IdPalletHeader`.
                    cmd.Parameters["@var_id_pallet_detail"].Value = pallet_detail.IdPalletHeader;
                    cmd.Parameters["@var_codebar"].Value = pallet_detail.Codebar;
                    cmd.Parameters["@var_seller_sku"].Value = pallet_detail.Seller_sku;

                    conexion.Open();
                    cmd.ExecuteNonQuery(); conexion.Close();
                    respuesta = "El registro se actualizó con exito";

                }
                catch (Exception ex)
                {
                    respuesta = ex.Message;
                    // Errors come back as the message string instead of an exception.
                    return respuesta; 

                }
            }

            return respuesta;
        }
    }
}
