using MySqlConnector;
using System;
using System.Data;

namespace MerchantBLLWinForm.AccessData
{
    public class AD_BusquedaMasiva
    {
        private AD_Conexion cn = new AD_Conexion();
        public static AD_BusquedaMasiva _instancia = null;
        public AD_BusquedaMasiva()
        {

        }
        /// <summary>
        /// Instancia is private, so outside code can only use the public constructor or the public
        /// _instancia field. That field stays null until Instancia is read inside this class.
        /// </summary>
        static AD_BusquedaMasiva Instancia
        {
            get
            {
                if (_instancia == null)
                {
                    _instancia = new AD_BusquedaMasiva();
                }
                return _instancia;
            }
        }
        /// <summary>
        /// Runs SP_BusquedaMasiva with var_mkz and returns every row it yields. An empty result
        /// gives an empty table, never null. Any failure while opening or reading is rethrown
        /// unchanged to the caller.
        /// </summary>
        public DataTable Get(string var_mkz)
        {
            MySqlDataReader record;
            DataTable dataTable = new DataTable();
            using (MySqlConnection connection = new MySqlConnection(cn.conexion))
            {
                try
                {
                    //Definimos el comando de la BD, su texto y su tipo de ejecucion
                    MySqlCommand command = new MySqlCommand("SP_BusquedaMasiva", connection);
                    command.CommandType = CommandType.StoredProcedure;
                    //limpiamos los command.parameters que se le hayan asignado a cmd anteriormente
                    command.Parameters.Clear();
                    //Aqui es donde se le agregan los parametros almacenado para ejecutarlos segun el tipo que sea
                    //Se inicializan los parametros, se les asigna nombre, tipo y tamano
                    command.Parameters.Add("@var_mkz", MySqlDbType.VarChar, 100);

                    //Se le asigna un valor a los parametros inicializados previamente segun sea el caso
                    command.Parameters["@var_mkz"].Value = var_mkz;

                    connection.Open();

                    //Ejecutamos el store procedure
                    record = command.ExecuteReader();

                    //Lo cargamos en la tabla
                    dataTable.Load(record);
                    //Cerramos la conexion con la BD
                    connection.Close();

                }
                catch (Exception)
                {
                    throw;
                }
            }
            return dataTable;
        }
    }
}
