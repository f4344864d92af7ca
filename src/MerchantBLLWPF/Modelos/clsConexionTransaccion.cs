/*
 * Shares one open connection and transaction across several calls. Inicia must run first; then
 * EjecutaConsulta and TraeDataTable calls all run inside that transaction, and either Termina
 * commits it or Cancela rolls it back. Both then close and clear the fields, so a later Inicia
 * starts fresh.
 */
using MerchantBLLWinForm.AccessData;
using MySqlConnector;
using System.Data;

namespace MerchantBLLWPF.Modelos
{
    public class clsConexionTransaccion
    {
        AD_Conexion cn = new AD_Conexion();
        MySqlConnection cnn;
        MySqlTransaction transaccion;

        public void Inicia()
        {
            cnn = new MySqlConnection(cn.conexion);
            cnn.Open();
            transaccion = cnn.BeginTransaction();
        }

        public string EjecutaConsulta(string strSql, MySqlParameter[] parameters, CommandType commandType)
        {
            return Comando(strSql, parameters, commandType).ExecuteNonQuery().ToString();
        }

        public DataTable TraeDataTable(string strSql, MySqlParameter[] parameters, CommandType commandType)
        {
            DataTable dbResult = new DataTable();
            new MySqlDataAdapter(Comando(strSql, parameters, commandType)).Fill(dbResult);
            return dbResult;
        }

        // El comando (procedimiento por nombre o texto) sobre la conexion y la transaccion abiertas.
        MySqlCommand Comando(string strSql, MySqlParameter[] parameters, CommandType commandType)
        {
            // Passing the transaction is required because MySqlConnector rejects a command that
            // runs on a connection with an active transaction without it.
            MySqlCommand command = new MySqlCommand(strSql, cnn, transaccion);
            command.CommandType = commandType;
            command.Parameters.AddRange(parameters);
            return command;
        }

        public void Termina()
        {
            // If Commit throws, Cierra is skipped and the connection stays open, so the caller can
            // still call Cancela.
            transaccion.Commit();
            Cierra();
        }

        public void Cancela()
        {
            // The guard lets Cancela run before Inicia or after Termina; in those cases it only
            // clears the fields.
            if (transaccion != null && cnn != null && cnn.State == ConnectionState.Open)
                transaccion.Rollback();
            Cierra();
        }

        void Cierra()
        {
            if (cnn != null) cnn.Close();
            transaccion = null;
            cnn = null;
        }
    }
}
