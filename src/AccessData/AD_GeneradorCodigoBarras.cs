/*
 * Loads every row returned by the parameterless SP_SelectAllMKZ procedure into a DataTable over a
 * MySQL connection opened just for that call.
 */
using MySqlConnector;
using System;
using System.Data;

namespace MerchantBLLWinForm.AccessData
{
    public class AD_GeneradorCodigoBarras
    {
        public static AD_GeneradorCodigoBarras _instancia = null;

        static AD_GeneradorCodigoBarras Instancia
        {
            get
            {
                if(_instancia == null)
                {
                    _instancia = new AD_GeneradorCodigoBarras();
                }

                return _instancia;
            }
        }

        AD_Conexion cn = new AD_Conexion();

        /// <summary>
        /// Failures propagate because the catch rethrows with the original stack trace, so null is
        /// never returned; an empty table only means the procedure selected nothing.
        /// </summary>
        public DataTable GetAllMkz()
        {
            DataTable dbResult = new DataTable();
            MySqlDataReader dr;
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand SelectCommand = new MySqlCommand("SP_SelectAllMKZ", cnn);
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
                    throw;
                }
            }
            return dbResult;
        }
    }
}
