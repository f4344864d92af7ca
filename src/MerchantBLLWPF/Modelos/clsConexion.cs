/*
 * Runs MySQL commands, each on its own new connection built from the connection string that
 * AD_Conexion exposes. Every public method hands the private Ejecuta helper an action for the data
 * adapter: fill a DataTable, fill a DataSet, or execute a non-query and return the affected row
 * count as text. The params overloads default to CommandType.Text. Nothing is shared between
 * calls, so no call order is required.
 */
using MerchantBLLWinForm.AccessData;
using MySqlConnector;
using System.Data;

namespace MerchantBLLWPF.Modelos
{
    public class clsConexion
    {
        AD_Conexion cn = new AD_Conexion();

        public DataTable TraeDataTable(string strSql, MySqlParameter[] parameters, CommandType commandType)
        {
            DataTable dbResult = new DataTable();
            Ejecuta(strSql, parameters, commandType, adapter => adapter.Fill(dbResult));
            return dbResult;
        }

        public DataTable TraeDataTable(string strSql, params MySqlParameter[] parameters)
        {
            return TraeDataTable(strSql, parameters, CommandType.Text);
        }

        public DataSet TraeDataSet(string strSql, MySqlParameter[] parameters, CommandType commandType)
        {
            DataSet dbResult = new DataSet();
            Ejecuta(strSql, parameters, commandType, adapter => adapter.Fill(dbResult));
            return dbResult;
        }

        public string EjecutaConsulta(string strSql, MySqlParameter[] parameters, CommandType commandType)
        {
            int filas = 0;
            // ExecuteNonQuery runs on the adapter's SelectCommand, which is the command built in
            // Ejecuta; an UPDATE that touches 3 rows returns "3".
            Ejecuta(strSql, parameters, commandType, adapter => filas = adapter.SelectCommand.ExecuteNonQuery());
            return filas.ToString();
        }

        public string EjecutaConsulta(string strSql, params MySqlParameter[] parameters)
        {
            return EjecutaConsulta(strSql, parameters, CommandType.Text);
        }

        // Abre una conexion nueva, arma el comando (procedimiento por nombre o texto) y ejecuta la accion con el.
        void Ejecuta(string strSql, MySqlParameter[] parameters, CommandType commandType, System.Action<MySqlDataAdapter> accion)
        {
            // The using block disposes the connection even when the action throws, so the explicit
            // Close below is reached only on success.
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))
            {
                MySqlCommand command = new MySqlCommand(strSql, cnn);
                command.CommandType = commandType;
                command.Parameters.AddRange(parameters);

                cnn.Open();
                accion(new MySqlDataAdapter(command));
                cnn.Close();
            }
        }
    }
}
