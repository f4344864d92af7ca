/*
 * Supplies a pallet listing's data from MySQL stored procedures: lookup lists for warehouses,
 * statuses and pallet types, the filtered pallet list itself, and a status update for one pallet.
 * Every method opens and closes its own connection, so calls are independent and can run in any
 * order. Queries return a DataTable or null on any exception, and the update returns text that is
 * either a success message or the error prefixed with Error:.
 */
using MySqlConnector;
using System;
using System.Data;

namespace MerchantBLLWinForm.AccessData
{
    public class AD_ListadoPallets
    {
        public static AD_ListadoPallets _instancia = null;

        static AD_ListadoPallets Instancia
        {
            get
            {
                if(_instancia == null)
                {
                    _instancia = new AD_ListadoPallets();
                }

                return _instancia;
            }
        }

        AD_Conexion cn = new AD_Conexion();

        /// <summary>
        /// Fills the warehouse list from SP_GetWarehouse with no parameters; an empty table when no
        /// rows exist, null on failure.
        /// </summary>
        public DataTable GetWareHouse()
        {
            DataTable dbResult = new DataTable();
            MySqlDataReader dr;
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand SelectCommand = new MySqlCommand("SP_GetWarehouse", cnn);
                    SelectCommand.CommandType = CommandType.StoredProcedure;
                    SelectCommand.Parameters.Clear();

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
        /// Same shape for the status list from SP_SelectEstatus.
        /// </summary>
        public DataTable GetEstatus()
        {
            DataTable dbResult = new DataTable();
            MySqlDataReader dr;
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand SelectCommand = new MySqlCommand("SP_SelectEstatus", cnn);
                    SelectCommand.CommandType = CommandType.StoredProcedure;
                    SelectCommand.Parameters.Clear();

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
        public DataTable GetPallets(DateTime FechaInicio, DateTime FechaFin, bool check, int warehouse_id, bool todos, string Batch, int type, int status)
        {
            DataTable dbResult = new DataTable();
            MySqlDataReader dr;
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand SelectCommand = new MySqlCommand("SP_SelectPallets", cnn);
                    SelectCommand.CommandType = CommandType.StoredProcedure;
                    SelectCommand.Parameters.Clear();
                    SelectCommand.Parameters.Add("@var_FechaInicio", MySqlDbType.DateTime, 20);
                    SelectCommand.Parameters.Add("@var_FechaFin", MySqlDbType.DateTime, 20);
                    SelectCommand.Parameters.Add("@var_Check", MySqlDbType.Bit);
                    SelectCommand.Parameters.Add("@var_warehouse", MySqlDbType.Int32);
                    SelectCommand.Parameters.Add("@var_todos", MySqlDbType.Bit);
                    SelectCommand.Parameters.Add("@var_Batch", MySqlDbType.VarChar, 20);
                    SelectCommand.Parameters.Add("@var_type", MySqlDbType.Int32, 11);
                    SelectCommand.Parameters.Add("@var_status", MySqlDbType.Int32, 11);
                    // Only the date part is sent: a start value at 15:30 goes out as midnight of
                    // that day, and the end value is cut the same way, so neither bound carries a
                    // time of day.
                    SelectCommand.Parameters["@var_FechaInicio"].Value = FechaInicio.Date;
                    SelectCommand.Parameters["@var_FechaFin"].Value = FechaFin.Date;
                    SelectCommand.Parameters["@var_Check"].Value = check;
                    SelectCommand.Parameters["@var_warehouse"].Value = warehouse_id;
                    SelectCommand.Parameters["@var_todos"].Value = todos;
                    SelectCommand.Parameters["@var_Batch"].Value = Batch;
                    SelectCommand.Parameters["@var_type"].Value = type;
                    SelectCommand.Parameters["@var_status"].Value = status;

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
        /// Changes one pallet's status through SP_UpdateStatusPallet; the argument order is status
        /// first, then pallet id, the reverse of UpdatePalletStatus in AD_DetallePallet.
        /// </summary>
        public string UpdateStatusPallet(int var_status, int var_pallet_id)
        {
            string result = string.Empty;
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand updateCommand = new MySqlCommand("SP_UpdateStatusPallet", cnn);
                    updateCommand.CommandType = CommandType.StoredProcedure;
                    updateCommand.Parameters.Clear();

                    updateCommand.Parameters.Add("@var_status", MySqlDbType.Int32, 11);
                    updateCommand.Parameters.Add("@var_pallet_id", MySqlDbType.Int32, 11);

                    updateCommand.Parameters["@var_status"].Value = var_status;
                    updateCommand.Parameters["@var_pallet_id"].Value = var_pallet_id;

                    //Ejecutar el comando
                    cnn.Open();
                    updateCommand.ExecuteNonQuery();
                    cnn.Close();

                    result = "El estatus se actualizó con exito.";
                }
                catch (Exception ex)
                {
                    // The Error: prefix separates failure text from the success message, which
                    // never starts with it.
                    result = "Error: "+ ex.Message;
                    return result;
                }
            }
            return result;
        }
        /// <summary>
        /// Loads the pallet type list from SP_SelectPalletType; null on failure, an empty table
        /// when there are no types.
        /// </summary>
        public DataTable GetPalletTye()
        {
            DataTable dbResult = new DataTable();
            MySqlDataReader dr;
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand SelectCommand = new MySqlCommand("SP_SelectPalletType", cnn);
                    SelectCommand.CommandType = CommandType.StoredProcedure;
                    SelectCommand.Parameters.Clear();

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

    }
}
