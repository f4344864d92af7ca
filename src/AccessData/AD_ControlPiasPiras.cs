/*
 * Reads and writes pallet records through MySQL stored procedures, one procedure per method. Each
 * call opens its own connection from the string held in cn, runs the procedure and closes it, so
 * no connection or transaction is shared between calls. The lookups fill a DataTable from the
 * reader. SaveHeader returns the Id from the first row its procedure yields, a long that matches
 * the Int64 header Id SaveDetail sends. The lookups and SaveHeader rethrow errors, while
 * SaveDetail returns the error text instead.
 */
using System;
using System.Data;
using MerchantBLLWinForm.Models;
using MySqlConnector;

namespace MerchantBLLWinForm.AccessData
{
    public class AD_ControlPiasPiras
    {
        #region AD de la Clase
        /// <summary>
        /// Shared instance filled lazily by Instancia; the field is public, so other code can read
        /// or replace it directly.
        /// </summary>
        public static AD_ControlPiasPiras _instancia;
        /// <summary>
        /// Supplies the connection string each method uses to build a fresh MySqlConnection per
        /// call.
        /// </summary>
        private AD_Conexion cn = new AD_Conexion();

        private static AD_ControlPiasPiras Instancia
        {
            get
            {
                // The first read creates the instance, and every later read returns that same
                // object.
                if (_instancia == null)
                    _instancia = new AD_ControlPiasPiras();

                return _instancia;
            }
        }
        #endregion

        /// <summary>
        /// Runs SP_SelectUsersReceptionReturns with no parameters and returns whatever columns and
        /// rows it yields, or an empty table if there are none.
        /// </summary>
        public DataTable GetUsers()
        {
            MySqlDataReader dr;
            DataTable dt = new DataTable();

            // The using block disposes the connection even when an exception leaves the try, so
            // the explicit Close below only runs on success.
            using (MySqlConnection conexion = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand cmd = new MySqlCommand("SP_SelectUsersReceptionReturns", conexion);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.Clear();

                    conexion.Open();

                    dr = cmd.ExecuteReader();
                    // Load reads the reader to its end, so the table is complete before the
                    // connection is closed.
                    dt.Load(dr);

                    conexion.Close();
                }
                catch (Exception ex)
                {
                    // A bare throw passes the original exception and its stack trace up to the
                    // caller.
                    throw;
                }
            }
            return dt;
        }


        /// <summary>
        /// Returns the product rows SP_GetInfoProduct yields for the given barcode.
        /// </summary>
        public DataTable GetInfoProduct(string codebar)
        {
            MySqlDataReader dr;
            DataTable dt = new DataTable();

            using (MySqlConnection conexion = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand cmd = new MySqlCommand("SP_GetInfoProduct", conexion);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.Clear();

                    // The barcode is sent as VarChar with size 20 here, while SaveDetail declares
                    // Codebar with size 13.
                    cmd.Parameters.Add("@var_codebar", MySqlDbType.VarChar, 20);
                    cmd.Parameters["@var_codebar"].Value = codebar;


                    conexion.Open();

                    dr = cmd.ExecuteReader();
                    dt.Load(dr);

                    conexion.Close();
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
            return dt;
        }


        /// <summary>
        /// Inserts one pallet header through SP_InsertPälletHeader and returns the Id the procedure
        /// reports back.
        /// </summary>
        public long SaveHeader(Pallet_Header pallet_Header)
        {
            long VarId = 0;

            MySqlDataReader dr;
            DataTable dt = new DataTable();

            using (MySqlConnection conexion = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand cmd = new MySqlCommand("SP_InsertPälletHeader", conexion);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.Clear();

                    cmd.Parameters.Add("@var_IdPalletType", MySqlDbType.Int32);
                    cmd.Parameters.Add("@var_Batch", MySqlDbType.VarChar, 20);
                    cmd.Parameters.Add("@var_userId_Entrega", MySqlDbType.Int32);
                    cmd.Parameters.Add("@var_UserName_Recibe", MySqlDbType.VarChar, 30);
                    cmd.Parameters.Add("@var_warehouse_id", MySqlDbType.Int32);

                    cmd.Parameters["@var_IdPalletType"].Value = pallet_Header.IdPalletType;
                    cmd.Parameters["@var_Batch"].Value = pallet_Header.Batch;
                    cmd.Parameters["@var_userId_Entrega"].Value = pallet_Header.userId_Entrega;
                    cmd.Parameters["@var_UserName_Recibe"].Value = pallet_Header.UserName_Recibe;
                    cmd.Parameters["@var_warehouse_id"].Value = pallet_Header.warehouse_id;

                    conexion.Open();

                    dr = cmd.ExecuteReader();
                    dt.Load(dr);

                    conexion.Close();

                    // A result with no rows gives 0, so callers can treat 0 as no Id returned.
                    if (dt.Rows.Count > 0)
                    {
                        // The Id is turned into text and then parsed; for example, a column value
                        // of 57 becomes "57" and then 57L.
                        VarId = Convert.ToInt64(dt.Rows[0]["Id"].ToString());
                    }
                    else
                    {
                        VarId = 0;
                    }
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
            return VarId;
        }


        /// <summary>
        /// Inserts one detail line and returns an empty string on success or the exception message
        /// on failure, so callers must check the string rather than catch.
        /// </summary>
        public string SaveDetail(Pallet_Detail _Detail)
        {
            string message = "";

            using (MySqlConnection conexion = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand cmd = new MySqlCommand("SP_InsertPalletDetail", conexion);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.Clear();

                    // Declared sizes are Codebar 13, Sku 15, Seller_sku 30 and Item 256
                    // characters; the cost values are sent as Decimal with size 16.
                    cmd.Parameters.Add("@var_IdPalletHeader", MySqlDbType.Int64);
                    cmd.Parameters.Add("@var_Codebar", MySqlDbType.VarChar, 13);
                    cmd.Parameters.Add("@var_Sku", MySqlDbType.VarChar, 15);
                    cmd.Parameters.Add("@var_Seller_sku", MySqlDbType.VarChar, 30);
                    cmd.Parameters.Add("@var_Proveedor", MySqlDbType.Int64);
                    cmd.Parameters.Add("@var_Cantidad", MySqlDbType.Int64);
                    cmd.Parameters.Add("@var_CostoUnitario", MySqlDbType.Decimal, 16);
                    cmd.Parameters.Add("@var_CostoTotal", MySqlDbType.Decimal, 16);
                    cmd.Parameters.Add("@var_Item", MySqlDbType.VarChar, 256);

                    cmd.Parameters["@var_IdPalletHeader"].Value = _Detail.IdPalletHeader;
                    cmd.Parameters["@var_Codebar"].Value = _Detail.Codebar;
                    cmd.Parameters["@var_Sku"].Value = _Detail.Sku;
                    cmd.Parameters["@var_Seller_sku"].Value = _Detail.Seller_sku;
                    cmd.Parameters["@var_Proveedor"].Value = _Detail.Proveedor;
                    cmd.Parameters["@var_Cantidad"].Value = _Detail.Cantidad;
                    cmd.Parameters["@var_CostoUnitario"].Value = _Detail.CostoUnitario;
                    cmd.Parameters["@var_CostoTotal"].Value = _Detail.CostoTotal;
                    cmd.Parameters["@var_Item"].Value = _Detail.Item;

                    conexion.Open();

                    // The affected-row count from ExecuteNonQuery is not used.
                    cmd.ExecuteNonQuery();
                    conexion.Close();
                }
                catch (Exception ex)
                {
                    // Returning from inside the using block still disposes the connection.
                    return ex.Message;
                }
            }
           
            return message;
        }

        /// <summary>
        /// Returns the rows SP_GetBatch yields for a batch value, so a caller can look at the row
        /// count to see whether the batch is known.
        /// </summary>
        public DataTable ValidaBatch(string batch)
        {
            MySqlDataReader dr;
            DataTable dt = new DataTable();

            using (MySqlConnection conexion = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand cmd = new MySqlCommand("SP_GetBatch", conexion);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.Clear();

                    // The batch is sent with size 20, the same size SaveHeader declares for
                    // @var_Batch.
                    cmd.Parameters.Add("@var_batch", MySqlDbType.VarChar,20);
                    cmd.Parameters["@var_batch"].Value = batch;


                    conexion.Open();

                    dr = cmd.ExecuteReader();
                    dt.Load(dr);

                    conexion.Close();
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
            return dt;
        }
    }
}
