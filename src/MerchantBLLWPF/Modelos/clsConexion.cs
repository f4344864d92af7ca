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
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))
            {
                MySqlCommand SelectCommand = new MySqlCommand(strSql, cnn);
                SelectCommand.CommandType = commandType;
                SelectCommand.Parameters.AddRange(parameters);

                //Ejecutar el comando
                cnn.Open();
                new MySqlDataAdapter(SelectCommand).Fill(dbResult);
                cnn.Close();
            }
            return dbResult;
        }

        public DataTable TraeDataTable(string strSql, params MySqlParameter[] parameters)
        {
            return TraeDataTable(strSql, parameters, CommandType.Text);
        }

        public DataSet TraeDataSet(string strSql, MySqlParameter[] parameters, CommandType commandType)
        {
            DataSet dbResult = new DataSet();
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))
            {
                MySqlCommand SelectCommand = new MySqlCommand(strSql, cnn);
                SelectCommand.CommandType = commandType;
                SelectCommand.Parameters.AddRange(parameters);

                cnn.Open();
                new MySqlDataAdapter(SelectCommand).Fill(dbResult);
                cnn.Close();
            }
            return dbResult;
        }

        public string EjecutaConsulta(string strSql, MySqlParameter[] parameters, CommandType commandType)
        {
            int filas;
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))
            {
                MySqlCommand command = new MySqlCommand(strSql, cnn);
                command.CommandType = commandType;
                command.Parameters.AddRange(parameters);

                cnn.Open();
                filas = command.ExecuteNonQuery();
                cnn.Close();
            }
            return filas.ToString();
        }

        public string EjecutaConsulta(string strSql, params MySqlParameter[] parameters)
        {
            return EjecutaConsulta(strSql, parameters, CommandType.Text);
        }
    }
}
