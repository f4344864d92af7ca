/*
 * Reads the db_conn connection string from the application configuration into a public field each
 * time an instance is created, and keeps a lazily built shared instance in a static field.
 */
using System.Configuration;
namespace MerchantBLLWinForm.AccessData
{
    public class AD_Conexion
    {
        public static AD_Conexion _instancia = null;
        static AD_Conexion Instancia
        {
            get
            {
                if (_instancia == null)
                {
                    _instancia = new AD_Conexion();
                }
                return _instancia;
            }
        }
        public string conexion = ConfigurationManager.ConnectionStrings["db_conn"].ConnectionString;
    }
}
