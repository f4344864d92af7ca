/*
 * Looks up a sale order by its channel order text through the SP_GetSaleOrderId stored procedure,
 * opening a fresh MySQL connection for that single call and returning the result rows as a
 * DataTable.
 */
using MySqlConnector;
using System;
using System.Data;

namespace MerchantBLLWinForm.AccessData
{
    public class AD_Devolucion
    {
        public static AD_Devolucion _instancia = null;

        static AD_Devolucion Instancia
        {
            get
            {
                if (_instancia == null)
                {
                    _instancia = new AD_Devolucion();
                }

                return _instancia;
            }
        }

        AD_Conexion cn = new AD_Conexion();

        /// <summary>
        /// Errors are not turned into null here: the catch rethrows, so callers get either a loaded
        /// table, possibly empty, or the original exception, while the using block still disposes
        /// the connection.
        /// </summary>
        public DataTable Get(string var_orden_canal)
        {
            DataTable dbResult = new DataTable();
            MySqlDataReader dr;
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand SelectCommand = new MySqlCommand("SP_GetSaleOrderId", cnn);
                    SelectCommand.CommandType = CommandType.StoredProcedure;
                    SelectCommand.Parameters.Clear();
                    SelectCommand.Parameters.Add("@var_orden_canal", MySqlDbType.VarChar, 30).Value = var_orden_canal;

                    //Ejecutar el comando
                    cnn.Open();
                    dr = SelectCommand.ExecuteReader();
                    dbResult.Load(dr);
                    cnn.Close();

                }
                catch (Exception)
                {
                    throw;
                }
            }
            return dbResult;
        }
    }
}
