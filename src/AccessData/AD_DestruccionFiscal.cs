/*
 * Wraps the MySQL stored procedures behind the fiscal-destruction screens, which read and write a
 * header record, its pallet details, its attached documents and related stock adjustments. Every
 * method opens its own connection from the connection string in `cn.conexion`, runs one command
 * and closes the connection, so calls share no open connection or transaction. Read methods return
 * a `DataTable`, and write methods return an id or a status string. Failures are reported in
 * different ways: `GetListDF` rethrows, other readers return null, `SaveHeaderDF` returns 0, and
 * string methods return the exception text. The only per-instance state besides `cn` is the
 * `messge` field written by `SaveDetailDF`.
 */
using MerchantBLLWinForm.AccessData;
using MerchantBLLWPF;
using MerchantBLLWPF.Modelos;
using MySqlConnector;
using System;
using System.CodeDom;
using System.Data;
using System.Windows;
using System.Windows.Forms;

namespace MerchantBLLWinForm.AccessData
{
    public class AD_DestruccionFiscal
    {
        /// <summary>
        /// Each instance holds its own `AD_Conexion`, and only its `conexion` value is read here,
        /// as the connection string for every new `MySqlConnection`.
        /// </summary>
        AD_Conexion cn = new AD_Conexion();
        public static AD_DestruccionFiscal _instancia;
        /// <summary>
        /// Lazily creates one shared instance the first time the property is read while
        /// `_instancia` is null. Later reads return that same object, so its `messge` field is
        /// shared by everyone using it.
        /// </summary>
        private static AD_DestruccionFiscal Instancia
        {
            get
            {
                if (_instancia == null)
                {
                    _instancia = new AD_DestruccionFiscal();
                }

                return _instancia;
            }
        }

        /// <summary>
        /// Loads every row that `SP_GetListDF` returns for one destruction id. Unlike the other
        /// readers in this class, it lets database errors reach the caller.
        /// </summary>
        public DataTable GetListDF(long var_id_df)
        {
            DataTable dt = new DataTable();
            MySqlDataReader dr;
            MySqlConnection conexion = new MySqlConnection(cn.conexion);
            try
            {
                MySqlCommand cmd = new MySqlCommand("SP_GetListDF", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@var_id_df", MySqlDbType.Int64, 20);
                cmd.Parameters["@var_id_df"].Value = var_id_df;
                conexion.Open();
                // `DataTable.Load` reads the reader to its end before the connection is closed, so
                // the returned table stays usable after the connection is gone.
                dr = cmd.ExecuteReader(); dt.Load(dr); conexion.Close();
            }
            catch (Exception ex)
            {
                // A bare `throw` rethrows with the original stack trace. The `finally` block still
                // disposes the connection on the way out.
                throw;
            }
            finally
            {
                conexion?.Dispose();
            }
            return dt;
        }

        /// <summary>
        /// Returns the rows of `SP_SelectActionDetalleDF`, which takes no parameters.
        /// </summary>
        public DataTable GetActionsDF()
        {
            DataTable dt = new DataTable();
            MySqlDataReader dr;
            MySqlConnection conexion = new MySqlConnection(cn.conexion);
            try
            {
                MySqlCommand cmd = new MySqlCommand("SP_SelectActionDetalleDF", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Clear();
                conexion.Open();
                dr = cmd.ExecuteReader(); dt.Load(dr); conexion.Close();
            }
            catch (Exception ex)
            {
                // Null marks a failure, while an empty table means the procedure ran and returned
                // no rows, so callers must check for null before reading `Rows`.
                dt = null;
            }
            finally
            {
                conexion?.Dispose();
            }
            return dt;
        }

        /// <summary>
        /// Same pattern as `GetActionsDF`, reading `SP_SelectActionDocumentsDF`. It returns null on
        /// any error.
        /// </summary>
        public DataTable GetActionsDocuments()
        {
            DataTable dt = new DataTable();
            MySqlDataReader dr;
            MySqlConnection conexion = new MySqlConnection(cn.conexion);
            try
            {
                MySqlCommand cmd = new MySqlCommand("SP_SelectActionDocumentsDF", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Clear();
                conexion.Open();
                dr = cmd.ExecuteReader(); dt.Load(dr); conexion.Close();
            }
            catch (Exception ex)
            {
                dt = null;
            }
            finally
            {
                conexion?.Dispose();
            }
            return dt;
        }

        /// <summary>
        /// Reads the rows of `SP_SelectEstatusDF`, which takes no parameters. It returns null on
        /// failure and a possibly empty table on success.
        /// </summary>
        public DataTable GetEsatatusDF()
        {
            DataTable dt = new DataTable();
            MySqlDataReader dr;
            MySqlConnection conexion = new MySqlConnection(cn.conexion);
            try
            {
                MySqlCommand cmd = new MySqlCommand("SP_SelectEstatusDF", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Clear();
                conexion.Open();
                dr = cmd.ExecuteReader(); dt.Load(dr); conexion.Close();
            }
            catch (Exception ex)
            {
                dt = null;
            }
            finally
            {
                conexion?.Dispose();
            }
            return dt;
        }

        /// <summary>
        /// Runs the caller's SQL text exactly as given, as a plain text command with no parameters,
        /// and loads the result rows.
        /// </summary>
        public DataTable GetInfoPalletsScrap(string query)
        {
            DataTable dt = new DataTable();
            // The `using` block disposes the connection whether the query succeeds or fails.
            using (MySqlConnection conexion = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand cmd = new MySqlCommand(query, conexion);
                    cmd.CommandType = CommandType.Text;
                    conexion.Open();
                    dt.Load(cmd.ExecuteReader()); conexion.Close();
                }
                catch (Exception ex)
                {

                    // On failure the table reference becomes null, so callers see null rather than
                    // a partly filled table.
                    dt = null;
                }
            }

            return dt;
        }


        /// <summary>
        /// Inserts a destruction header through `SP_SaveHeaderDF` and returns the value the
        /// procedure selects, which is read as the new header's id.
        /// </summary>
        public long SaveHeaderDF(ClsDfHeader header)
        {
            // This is assigned only on the success path. The `catch` block returns early, so the
            // final `return` never reads it unassigned.
            long response;
            using (MySqlConnection conexion = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand cmd = new MySqlCommand("SP_SaveHeaderDF ", conexion);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Clear();

                    cmd.Parameters.Add("@var_status_id", MySqlDbType.Int32, 11);
                    cmd.Parameters.Add("@var_referencia_interna", MySqlDbType.VarChar, 255);
                    cmd.Parameters.Add("@var_referencia_externa", MySqlDbType.VarChar, 255);
                    cmd.Parameters.Add("@var_fecha_creacion", MySqlDbType.DateTime);
                    cmd.Parameters.Add("@var_user_id", MySqlDbType.Int32, 11);
                    cmd.Parameters.Add("@var_fecha_modificacion", MySqlDbType.DateTime);

                    cmd.Parameters["@var_status_id"].Value = header.status_id;
                    cmd.Parameters["@var_referencia_interna"].Value = header.referencia_interna;
                    cmd.Parameters["@var_referencia_externa"].Value = header.referencia_externa;
                    // The creation and modification dates come from the local clock at call time
                    // rather than from `header`. They are two separate `DateTime.Now` reads, so
                    // they can differ by a few ticks.
                    cmd.Parameters["@var_fecha_creacion"].Value = DateTime.Now;
                    cmd.Parameters["@var_user_id"].Value = header.user_id;
                    cmd.Parameters["@var_fecha_modificacion"].Value = DateTime.Now;

                    conexion.Open();
                    // `ExecuteScalar` gives the first column of the first row. If there is no row
                    // it returns null, and `Convert.ToInt64(null)` gives 0. A DBNull value makes
                    // `Convert` throw, which the `catch` also turns into 0.
                    response = Convert.ToInt64(cmd.ExecuteScalar()); conexion.Close();
                }
                catch (Exception ex)
                {
                    // Callers must treat 0 as failure, because no exception leaves this method.
                    return 0;
                }
            }
            return response;
        }
        /// <summary>
        /// Holds the result text of the most recent `SaveDetailDF` call on this instance. It is
        /// overwritten on every call, so concurrent or interleaved callers on the shared instance
        /// can see each other's result.
        /// </summary>
        public string messge = "";

        /// <summary>
        /// Links one pallet to a destruction id through `SP_SaveDetailDF`. It returns the fixed
        /// success text or the full exception text, and also stores that value in `messge`.
        /// </summary>
        public string SaveDetailDF(ClsDfDetail detail)
        {
            // The success text is set before the work starts and is replaced only if an exception
            // is caught.
            messge = "El proceso termino con exito";
            using (MySqlConnection conexion = new MySqlConnection(cn.conexion))
            {
                try
                {

                    MySqlCommand cmd = new MySqlCommand("SP_SaveDetailDF", conexion);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Clear();

                    cmd.Parameters.Add("@var_id_df", MySqlDbType.Int64, 20);
                    cmd.Parameters.Add("@var_id_pallet", MySqlDbType.Int32, 11);

                    cmd.Parameters["@var_id_df"].Value = detail.id_df;
                    cmd.Parameters["@var_id_pallet"].Value = detail.id_pallet;

                    conexion.Open();
                    cmd.ExecuteNonQuery(); conexion.Close();


                }
                catch (Exception ex)
                {
                    // `ex.ToString()` includes the exception type, message and stack trace, unlike
                    // the other string methods here, which return only `ex.Message`. Comparing
                    // against the exact success text is how a caller detects success.
                    return messge = ex.ToString();


                }
            }

            return messge;
        }

        /// <summary>
        /// Searches destruction records between two dates. Two flags and a batch string are passed
        /// through unchanged, and any filtering based on them happens inside the procedure. The
        /// method returns null on failure.
        /// </summary>
        public DataTable SearchDF(DateTime var_FechaInicio, DateTime var_FechaFin, bool var_Check, bool var_todos, string var_Batch)
        {
            DataTable dt = new DataTable();
            MySqlDataReader dr;
            MySqlConnection conexion = new MySqlConnection(cn.conexion);
            try
            {
                MySqlCommand cmd = new MySqlCommand("SP_BusquedaDestruccionFiscal ", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@var_FechaInicio", MySqlDbType.DateTime);
                cmd.Parameters.Add("@var_FechaFin", MySqlDbType.DateTime);
                cmd.Parameters.Add("@var_Check", MySqlDbType.Bool);
                cmd.Parameters.Add("@var_todos", MySqlDbType.Bool);
                // The batch parameter is declared as up to 30 characters.
                cmd.Parameters.Add("@var_Batch", MySqlDbType.VarChar, 30);
                cmd.Parameters["@var_FechaInicio"].Value = var_FechaInicio;
                cmd.Parameters["@var_FechaFin"].Value = var_FechaFin;
                cmd.Parameters["@var_Check"].Value = var_Check;
                cmd.Parameters["@var_todos"].Value = var_todos;
                cmd.Parameters["@var_Batch"].Value = var_Batch;

                conexion.Open();
                dr = cmd.ExecuteReader(); dt.Load(dr); conexion.Close();

            }
            catch (Exception ex)
            {
                dt = null;
                return null;
            }
            finally
            {
                conexion?.Dispose();
            }
            return dt;
        }

        /// <summary>
        /// Sends new internal and external references for one destruction id. Because it runs the
        /// procedure with `ExecuteReader`, it returns whatever rows the procedure selects, which is
        /// an empty table if none, and null on error.
        /// </summary>
        public DataTable UpdateReferenciasDF(string var_referencia_interna, string var_referencia_externa, long var_id_df)
        {
            DataTable dt = new DataTable();
            MySqlDataReader dr;
            MySqlConnection conexion = new MySqlConnection(cn.conexion);
            try
            {
                MySqlCommand cmd = new MySqlCommand("SP_UpdateReferenciasDF", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@var_referencia_interna", MySqlDbType.VarChar, 255);
                cmd.Parameters.Add("@var_referencia_externa", MySqlDbType.VarChar, 255);
                cmd.Parameters.Add("@var_id_df", MySqlDbType.Int64, 20);
                cmd.Parameters["@var_referencia_interna"].Value = var_referencia_interna;
                cmd.Parameters["@var_referencia_externa"].Value = var_referencia_externa;
                cmd.Parameters["@var_id_df"].Value = var_id_df;

                conexion.Open();
                dr = cmd.ExecuteReader(); dt.Load(dr); conexion.Close();

            }
            catch (Exception ex)
            {
                dt = null;
                return null;
            }
            finally
            {
                conexion?.Dispose();
            }
            return dt;
        }

        /// <summary>
        /// Saves one document row for a destruction id. The document content travels as `LongText`,
        /// next to its name and path.
        /// </summary>
        public string InsertDocumentsDF(ClsDocumentsDF clsDocuments)
        {
            string message = "";
            using (MySqlConnection conexion = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand cmd = new MySqlCommand("SP_InsertDestruccionFiscalDocumentos", conexion);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("@var_id_df", MySqlDbType.Int64, 20);
                    cmd.Parameters.Add("@var_document_name", MySqlDbType.VarChar, 255);
                    cmd.Parameters.Add("@var_document", MySqlDbType.LongText);
                    cmd.Parameters.Add("@var_path", MySqlDbType.VarChar, 255);

                    cmd.Parameters["@var_id_df"].Value = clsDocuments.id_df;
                    cmd.Parameters["@var_document_name"].Value = clsDocuments.document_name;
                    cmd.Parameters["@var_document"].Value = clsDocuments.document;
                    cmd.Parameters["@var_path"].Value = clsDocuments.path;

                    conexion.Open();
                    cmd.ExecuteNonQuery(); conexion.Close();
                    // This text is reached only after `ExecuteNonQuery` returns without throwing.
                    // Callers compare against it to tell success from an error message.
                    message = "El documento se guardó con éxito.";

                }
                catch (Exception ex)
                {
                    // Returns only the exception message. The assignment to `message` has no
                    // effect beyond the return value.
                    return message = ex.Message;
                }
            }
            return message;
        }

        /// <summary>
        /// Lists the documents stored for the `id_df` of the given object. Only that property is
        /// read.
        /// </summary>
        public DataTable GetDocuments(ClsDocumentsDF documentsDF)
        {
            DataTable dt = new DataTable();
            MySqlDataReader dr;
            MySqlConnection conexion = new MySqlConnection(cn.conexion);
            try
            {
                MySqlCommand cmd = new MySqlCommand("SP_SelectDocumentsDF", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@var_id_df", MySqlDbType.Int64, 20);
                cmd.Parameters["@var_id_df"].Value = documentsDF.id_df;
                conexion.Open();
                dr = cmd.ExecuteReader(); dt.Load(dr); conexion.Close();
            }
            catch (Exception ex)
            {
                dt = null;
            }
            finally
            {
                conexion?.Dispose();
            }
            return dt;
        }

        /// <summary>
        /// Removes a document using the destruction id and document name together, as sent to
        /// `SP_DeleteDocumentsDF`. It returns the success text or the exception message.
        /// </summary>
        public string DeleteDocumentsDF(ClsDocumentsDF clsDocuments)
        {
            string message = "";
            using (MySqlConnection conexion = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand cmd = new MySqlCommand("SP_DeleteDocumentsDF", conexion);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("@var_id_df", MySqlDbType.Int64, 20);
                    cmd.Parameters.Add("@var_document_name", MySqlDbType.VarChar, 255);

                    cmd.Parameters["@var_id_df"].Value = clsDocuments.id_df;
                    cmd.Parameters["@var_document_name"].Value = clsDocuments.document_name;

                    conexion.Open();
                    cmd.ExecuteNonQuery(); conexion.Close();
                    message = "El documento se eliminó con éxito.";

                }
                catch (Exception ex)
                {
                    return message = ex.Message;
                }
            }
            return message;
        }

        /// <summary>
        /// Changes a header's status, reading only `status_id` and `id_df` from `header`.
        /// </summary>
        public string UpdateStatusDF(ClsDfHeader header)
        {
            string message = "";
            using (MySqlConnection conexion = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand cmd = new MySqlCommand("SP_UpfateStatusDF", conexion);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Clear();
                    // No sizes are given for these integer parameters, unlike the rest of the
                    // class. The provider's default for the declared type applies.
                    cmd.Parameters.Add("@var_status_id", MySqlDbType.Int32);
                    cmd.Parameters.Add("@var_id_df", MySqlDbType.Int64);

                    cmd.Parameters["@var_status_id"].Value = header.status_id;
                    cmd.Parameters["@var_id_df"].Value = header.id_df;

                    conexion.Open();
                    cmd.ExecuteNonQuery(); conexion.Close();
                    message = "El estatus se actualizó con éxito.";

                }
                catch (Exception ex)
                {
                    return message = ex.Message;
                }
            }
            return message;
        }

        /// <summary>
        /// Passes an action string of up to 20 characters with a destruction id to
        /// `SP_ListPalletsScrap`. The rows returned depend on the procedure.
        /// </summary>
        public DataTable ListPalletsScrap(string var_accion, long var_id_df)
        {
            DataTable dt = new DataTable();
            MySqlDataReader dr;
            MySqlConnection conexion = new MySqlConnection(cn.conexion);
            try
            {
                MySqlCommand cmd = new MySqlCommand("SP_ListPalletsScrap", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@var_accion", MySqlDbType.VarChar, 20);
                cmd.Parameters.Add("@var_id_df", MySqlDbType.Int64);

                cmd.Parameters["@var_accion"].Value = var_accion;
                cmd.Parameters["@var_id_df"].Value = var_id_df;

                conexion.Open();
                dr = cmd.ExecuteReader(); dt.Load(dr); conexion.Close();
            }
            catch (Exception ex)
            {
                dt = null;
            }
            finally
            {
                conexion?.Dispose();
            }
            return dt;
        }

        /// <summary>
        /// Removes one pallet from a destruction and returns the procedure's scalar result as text.
        /// </summary>
        public string DeletePalletsDf(long var_id_pallet, long var_id_df)
        {
            string message = "";
            using (MySqlConnection conexion = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand cmd = new MySqlCommand("SP_DeletePalletsDf", conexion);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Clear();

                    cmd.Parameters.Add("@var_id_pallet", MySqlDbType.Int64);
                    cmd.Parameters.Add("@var_id_df", MySqlDbType.Int64);

                    cmd.Parameters["@var_id_pallet"].Value = var_id_pallet;
                    cmd.Parameters["@var_id_df"].Value = var_id_df;

                    conexion.Open();
                    // `Convert.ToString` turns a null or DBNull scalar into an empty string. So no
                    // result row gives "" rather than an error, and callers must handle that case
                    // as well as an exception message.
                    message = Convert.ToString(cmd.ExecuteScalar()); conexion.Close();

                }
                catch (Exception ex)
                {
                    return message = ex.Message;
                }
            }
            return message;
        }

        /// <summary>
        /// The product id is sent as a string of up to 20 characters, even though other methods
        /// take product ids as `int`.
        /// </summary>
        public DataTable GetQuantityScrap(string var_product_id)
        {
            DataTable dt = new DataTable();
            MySqlDataReader dr;
            MySqlConnection conexion = new MySqlConnection(cn.conexion);
            try
            {
                MySqlCommand cmd = new MySqlCommand("SP_GetQuantityLocationDf", conexion);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@var_product_id", MySqlDbType.VarChar, 20);

                cmd.Parameters["@var_product_id"].Value = var_product_id;

                conexion.Open();
                dr = cmd.ExecuteReader(); dt.Load(dr); conexion.Close();
            }
            catch (Exception ex)
            {
                dt = null;
            }
            finally
            {
                conexion?.Dispose();
            }
            return dt;
        }

        /// <summary>
        /// Runs `SP_AjusteAutomaticoDf` with quantity, user, product, destination location, status,
        /// source and balance. It returns "ok" when the command completes and the exception message
        /// otherwise.
        /// </summary>
        public string AjusteAutomaticoDF(int var_cantidad, int var_user_id, int var_product_id, int var_destination_location_id, int var_status_id, string var_source, int var_balance)
        {
            string message = "";
            using (MySqlConnection conexion = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand cmd = new MySqlCommand("SP_AjusteAutomaticoDf", conexion);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Clear();

                    cmd.Parameters.Add("@var_cantidad", MySqlDbType.Int32);
                    cmd.Parameters.Add("@var_user_id", MySqlDbType.Int32);
                    cmd.Parameters.Add("@var_product_id", MySqlDbType.Int32);
                    cmd.Parameters.Add("@var_destination_location_id", MySqlDbType.Int32);
                    cmd.Parameters.Add("@var_status_id", MySqlDbType.Int32);
                    // The source value is declared as up to 45 characters.
                    cmd.Parameters.Add("@var_source", MySqlDbType.VarChar, 45);
                    cmd.Parameters.Add("@var_balance", MySqlDbType.Int32);


                    cmd.Parameters["@var_cantidad"].Value = var_cantidad;
                    cmd.Parameters["@var_user_id"].Value = var_user_id;
                    cmd.Parameters["@var_product_id"].Value = var_product_id;
                    cmd.Parameters["@var_destination_location_id"].Value = var_destination_location_id;
                    cmd.Parameters["@var_status_id"].Value = var_status_id;
                    cmd.Parameters["@var_source"].Value = var_source;
                    cmd.Parameters["@var_balance"].Value = var_balance;


                    conexion.Open();
                    cmd.ExecuteNonQuery(); conexion.Close();
                    // Callers check for exactly "ok", which is the only value this method returns
                    // on success.
                    message = "ok";

                }
                catch (Exception ex)
                {
                    return message = ex.Message;
                }
            }
            return message;
        }

        /// <summary>
        /// Sends a SKU, a pallet header id and an adjustment status to
        /// `SP_UpdateStatusPalletDetail`. It returns "ok" or the exception message.
        /// </summary>
        public string UpdateStatusPalletDetail(int var_sku, int var_id_pallet_header, string var_status_ajuste)
        {
            string message = "";
            using (MySqlConnection conexion = new MySqlConnection(cn.conexion))
            {
                try
                {
                    MySqlCommand cmd = new MySqlCommand("SP_UpdateStatusPalletDetail", conexion);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Clear();

                    cmd.Parameters.Add("@var_sku", MySqlDbType.Int32);
                    cmd.Parameters.Add("@var_id_pallet_header", MySqlDbType.Int32);
                    cmd.Parameters.Add("@var_status_ajuste", MySqlDbType.Int32);


                    cmd.Parameters["@var_sku"].Value = var_sku;
                    cmd.Parameters["@var_id_pallet_header"].Value = var_id_pallet_header;
                    cmd.Parameters["@var_status_ajuste"].Value = var_status_ajuste;

                    conexion.Open();
                    cmd.ExecuteNonQuery(); conexion.Close();
                    message = "ok";

                }
                catch (Exception ex)
                {
                    return message = ex.Message;
                }
            }
            return message;
        }
    }
}
