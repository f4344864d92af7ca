/*
 * Wraps a set of MySQL stored procedures for pallet detail work: reading a supplier id by barcode,
 * pallet detail rows and the users rows for a pallet, and writing transfer status, stock
 * transfers, pallet status changes and removal of one detail row. Each method opens its own
 * connection from the connection string held by the AD_Conexion field, binds typed parameters,
 * runs one procedure and closes the connection. No connection or command is shared between calls,
 * so they can run in any order. Read methods return a DataTable or null when anything throws; most
 * write methods report through a string holding either a fixed success text or the exception
 * message.
 */
using MySqlConnector;
using System;
using System.Data;

namespace MerchantBLLWinForm.AccessData
{
    public class AD_DetallePallet
    {
        /// <summary>
        /// Backing field for the lazily created shared instance; being public, it can also be read
        /// or replaced directly from outside the class.
        /// </summary>
        public static AD_DetallePallet _instancia = null;

        /// <summary>
        /// Creates the instance on first read and returns that same object on every later read.
        /// </summary>
        static AD_DetallePallet Instancia
        {
            get
            {
                if(_instancia == null)
                {
                    _instancia = new AD_DetallePallet();
                }

                return _instancia;
            }
        }

        /// <summary>
        /// Each object builds its own AD_Conexion; only its conexion value is used here, as the
        /// connection string passed to every MySqlConnection below.
        /// </summary>
        AD_Conexion cn = new AD_Conexion();

        /// <summary>
        /// Returns the rows SP_ReturnSupplierId yields for a barcode. An empty table means the
        /// procedure returned no rows, while null means opening, executing or loading threw, so
        /// callers must check for null before reading Rows.
        /// </summary>
        public DataTable GetSupplierId(string codebar)
        {
            DataTable dbResult = new DataTable();
            MySqlDataReader dr;
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand SelectCommand = new MySqlCommand("SP_ReturnSupplierId", cnn);
                    SelectCommand.CommandType = CommandType.StoredProcedure;
                    SelectCommand.Parameters.Clear();
                    // The parameter name must match the procedure's own parameter name; the
                    // barcode is bound as VarChar with size 30.
                    SelectCommand.Parameters.Add("@var_codebar", MySqlDbType.VarChar, 30).Value = codebar;

                    //Ejecutar el comando
                    cnn.Open();
                    dr = SelectCommand.ExecuteReader();
                    // Load reads the reader to its end and builds the columns from the result
                    // schema, so the table's shape follows whatever the procedure selects.
                    dbResult.Load(dr);
                    cnn.Close();

                }
                catch (Exception)
                {
                    // Any failure, such as a lost connection or a missing procedure, is swallowed
                    // and turned into null, and the exception detail is not kept.
                    dbResult = null;
                }
            }
            return dbResult;
        }
        /// <summary>
        /// Runs SP_InsertEstatusTransfer with the pallet header, barcode, status text and the two
        /// locations. Nothing is read back, so on success the returned table is the empty one
        /// created at the start and null marks a failure; a null check is the only way to tell them
        /// apart.
        /// </summary>
        public DataTable InsertEstatusTransfer(int source_location_id, int destination_location_id, string transfer_status, int id_pallet_header, string codebar)
        {
            DataTable dbResult = new DataTable();
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand InsertCommand = new MySqlCommand("SP_InsertEstatusTransfer", cnn);
                    InsertCommand.CommandType = CommandType.StoredProcedure;
                    // Parameters are declared here and filled by name in the next block, so a name
                    // changed in one place must be changed in the other.
                    InsertCommand.Parameters.Add("@var_source_location_id", MySqlDbType.Int32, 11);
                    InsertCommand.Parameters.Add("@var_destination_location_id", MySqlDbType.Int32, 11);
                    InsertCommand.Parameters.Add("@var_transfer_status", MySqlDbType.Text);
                    InsertCommand.Parameters.Add("@var_id_pallet_header", MySqlDbType.Text);
                    InsertCommand.Parameters.Add("@var_codebar", MySqlDbType.Text);


                    InsertCommand.Parameters["@var_source_location_id"].Value = source_location_id;
                    InsertCommand.Parameters["@var_destination_location_id"].Value = destination_location_id;
                    InsertCommand.Parameters["@var_transfer_status"].Value = transfer_status;
                    InsertCommand.Parameters["@var_id_pallet_header"].Value = id_pallet_header;
                    InsertCommand.Parameters["@var_codebar"].Value = codebar;

                    //Ejecutar el comando
                    cnn.Open();
                    InsertCommand.ExecuteNonQuery();
                    cnn.Close();
                }
                catch (Exception)
                {
                    dbResult = null;
                }
            }
            return dbResult;
        }
        /// <summary>
        /// Moves a quantity of one product between two locations through SP_TransferStock. The
        /// result starts as the success text and is replaced by the exception message if anything
        /// throws, so a caller detects failure by comparing against that exact text.
        /// </summary>
        public string Transfer(int var_product_id, int var_quantity, int var_move_type, int var_source_id, string var_comments, int var_source_location, int var_destination_location_id)
        {
            string result = "Transferido Correctamente";
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))

            {
                try
                {
                    MySqlCommand InsertCommand = new MySqlCommand("SP_TransferStock", cnn);
                    InsertCommand.CommandType = CommandType.StoredProcedure;
                    InsertCommand.Parameters.Clear();

                    InsertCommand.Parameters.Add("@var_product_id", MySqlDbType.Int32, 11);
                    InsertCommand.Parameters.Add("@var_quantity", MySqlDbType.Int32, 11);
                    InsertCommand.Parameters.Add("@var_move_type", MySqlDbType.Int32, 11);
                    InsertCommand.Parameters.Add("@var_source_id", MySqlDbType.Int32, 11);
                    InsertCommand.Parameters.Add("@var_comments", MySqlDbType.VarChar, 255);
                    InsertCommand.Parameters.Add("@var_source_location_id", MySqlDbType.Int32, 11);
                    InsertCommand.Parameters.Add("@var_destination_location_id", MySqlDbType.Int32, 11);

                    InsertCommand.Parameters["@var_product_id"].Value = var_product_id;
                    InsertCommand.Parameters["@var_quantity"].Value = var_quantity;
                    InsertCommand.Parameters["@var_move_type"].Value = var_move_type;
                    InsertCommand.Parameters["@var_source_id"].Value = var_source_id;
                    InsertCommand.Parameters["@var_comments"].Value = var_comments;
                    InsertCommand.Parameters["@var_source_location_id"].Value = var_source_location;
                    InsertCommand.Parameters["@var_destination_location_id"].Value = var_destination_location_id;

                    //Ejecutar el comando
                    cnn.Open();
                    InsertCommand.ExecuteNonQuery();
                    cnn.Close();
                }
                catch (Exception ex)
                {
                    // Returning inside the catch still lets the using block dispose the connection
                    // before the method exits.
                    result = ex.Message;
                    return result;
                }
            }
            return result;
        }
        /// <summary>
        /// Reads the detail lines of one pallet via SP_GetPalletDetail. The argument is sent as the
        /// procedure's batch parameter, a VarChar of size 20, so the pallet is looked up by that
        /// text. Null on any exception, an empty table when nothing matches.
        /// </summary>
        public DataTable GetPalletDetail(string id_pallet)
        {
            DataTable dbResult = new DataTable();
            MySqlDataReader dr;
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand SelectCommand = new MySqlCommand("SP_GetPalletDetail", cnn);
                    SelectCommand.CommandType = CommandType.StoredProcedure;
                    SelectCommand.Parameters.Clear();
                    SelectCommand.Parameters.Add("@var_batch", MySqlDbType.VarChar, 20).Value = id_pallet;

                    //Ejecutar el comando
                    cnn.Open();
                    dr = SelectCommand.ExecuteReader();
                    dbResult.Load(dr);
                    cnn.Close();

                }
                catch (Exception)
                {
                    dbResult = null;
                }
            }
            return dbResult;
        }
        /// <summary>
        /// Sets a pallet's status id through SP_UpdatePalletStatus and returns OK on success or the
        /// exception message otherwise; the starting empty string is overwritten on both paths.
        /// </summary>
        public string UpdatePalletStatus(int var_id, int var_pallet_status_id)
        {
            string result = "";
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand updateCommand = new MySqlCommand("SP_UpdatePalletStatus", cnn);
                    updateCommand.CommandType = CommandType.StoredProcedure;
                    updateCommand.Parameters.Clear();

                    updateCommand.Parameters.Add("@var_id", MySqlDbType.Int32, 11);
                    updateCommand.Parameters.Add("@var_pallet_status_id", MySqlDbType.Int32, 11);

                    updateCommand.Parameters["@var_id"].Value = var_id;
                    updateCommand.Parameters["@var_pallet_status_id"].Value = var_pallet_status_id;

                    //Ejecutar el comando
                    cnn.Open();
                    updateCommand.ExecuteNonQuery();
                    cnn.Close();
                    // OK is set only after ExecuteNonQuery returns, and the affected-row count is
                    // not checked, so it does not show whether any row changed.
                    result = "OK";
                    
                }
                catch (Exception ex)
                {
                    result = ex.Message;
                    return result;
                }
            }
            return result;
        }
        /// <summary>
        /// Same pattern as GetPalletDetail, returning whatever rows SP_GetUsersDeliveryReceptPallet
        /// yields for the batch text, or null on an exception.
        /// </summary>
        public DataTable GetUsersDeliveryReceptPallet(string id_pallet)
        {
            DataTable dbResult = new DataTable();
            MySqlDataReader dr;
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand SelectCommand = new MySqlCommand("SP_GetUsersDeliveryReceptPallet", cnn);
                    SelectCommand.CommandType = CommandType.StoredProcedure;
                    SelectCommand.Parameters.Clear();
                    SelectCommand.Parameters.Add("@var_batch", MySqlDbType.VarChar, 20).Value = id_pallet;

                    //Ejecutar el comando
                    cnn.Open();
                    dr = SelectCommand.ExecuteReader();
                    dbResult.Load(dr);
                    cnn.Close();

                }
                catch (Exception)
                {
                    dbResult = null;
                }
            }
            return dbResult;
        }
        /// <summary>
        /// Removes one detail line identified by header id, barcode and seller SKU via
        /// SP_DeleteFilaDetallePallet. The header id travels as Int64 here while other methods pass
        /// int ids; success returns a fixed confirmation text and failure the exception message.
        /// </summary>
        public string DeleteFilaPalletDetail(long var_id_pallet_header, string var_codebar, string var_seller_sku)
        {
            string result = "";
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))

            {
                try
                {
                    MySqlCommand deleteCommand = new MySqlCommand("SP_DeleteFilaDetallePallet", cnn);
                    deleteCommand.CommandType = CommandType.StoredProcedure;
                    deleteCommand.Parameters.Clear();

                    deleteCommand.Parameters.Add("@var_id_pallet_header", MySqlDbType.Int64);
                    deleteCommand.Parameters.Add("@var_codebar", MySqlDbType.VarChar, 30);
                    deleteCommand.Parameters.Add("@var_seller_sku", MySqlDbType.VarChar, 50);

                    deleteCommand.Parameters["@var_id_pallet_header"].Value = var_id_pallet_header;
                    deleteCommand.Parameters["@var_codebar"].Value = var_codebar;
                    deleteCommand.Parameters["@var_seller_sku"].Value = var_seller_sku;

                    //Ejecutar el comando
                    cnn.Open();
                    deleteCommand.ExecuteNonQuery();
                    cnn.Close();

                    // Set even when the procedure matched no row, since the affected-row count
                    // from ExecuteNonQuery is not looked at.
                    result = "El registro se eliminó con exito.";

                }
                catch (Exception ex)
                {
                    result = ex.Message;
                    return result;
                }
            }
            return result;
        }

    }
}
