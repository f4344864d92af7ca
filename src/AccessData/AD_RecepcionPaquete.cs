/*
 * Reads return-package data from MySQL: the return reason detail of one package by tracking
 * number, and the SP_GetInfoSync and SP_ReturnManifestDetail_II rows for a batch and tracking
 * number pair. Each method opens a connection for one stored procedure call and returns the rows
 * as a DataTable, or null if anything throws.
 */
using MySqlConnector;
using System;
using System.Data;

namespace MerchantBLLWinForm.AccessData
{
    public class AD_RecepcionPaquete
    {
        public static AD_RecepcionPaquete _instancia = null;

        static AD_RecepcionPaquete Instancia
        {
            get
            {
                if (_instancia == null)
                {
                    _instancia = new AD_RecepcionPaquete();
                }

                return _instancia;
            }
        }

        AD_Conexion cn = new AD_Conexion();

        /// <summary>
        /// Passes the tracking number as VarChar 20 to SP_GetReasonReturnDetail; an empty table
        /// means no match, null means an exception.
        /// </summary>
        public DataTable GetReasonDetail(string tracking_number)
        {
            DataTable dbResult = new DataTable();
            MySqlDataReader dr;
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand SelectCommand = new MySqlCommand("SP_GetReasonReturnDetail", cnn);
                    SelectCommand.CommandType = CommandType.StoredProcedure;
                    SelectCommand.Parameters.Clear();
                    SelectCommand.Parameters.Add("@var_tracking_number", MySqlDbType.VarChar, 20).Value = tracking_number;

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
        /// Sends both batch and tracking number, each as VarChar 20; the tracking number goes under
        /// the procedure's var_trackingnumber_return name, so both names must match the procedure.
        /// </summary>
        public DataTable GetInfoSync(string batch, string tracking_number)
        {
            DataTable dbResult = new DataTable();
            MySqlDataReader dr;
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand SelectCommand = new MySqlCommand("SP_GetInfoSync", cnn);
                    SelectCommand.CommandType = CommandType.StoredProcedure;
                    SelectCommand.Parameters.Clear();
                    SelectCommand.Parameters.Add("@var_batch", MySqlDbType.VarChar, 20).Value = batch;
                    SelectCommand.Parameters.Add("@var_trackingnumber_return", MySqlDbType.VarChar, 20).Value = tracking_number;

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
        /// Runs SP_ReturnManifestDetail_II through ExecuteReader and returns its rows, binding the
        /// batch to in_batch and the tracking number to in_guia. The caller only sees the returned
        /// rows, or null when anything throws.
        /// </summary>
        public DataTable Sync(string batch, string tracking_number)
        {
            DataTable dbResult = new DataTable();
            MySqlDataReader dr;
            using (MySqlConnection cnn = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand SelectCommand = new MySqlCommand("SP_ReturnManifestDetail_II", cnn);
                    SelectCommand.CommandType = CommandType.StoredProcedure; SelectCommand.Parameters.Clear();
                    SelectCommand.Parameters.Add("@in_batch", MySqlDbType.VarChar, 20).Value = batch;
                    SelectCommand.Parameters.Add("@in_guia", MySqlDbType.VarChar, 20).Value = tracking_number;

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
