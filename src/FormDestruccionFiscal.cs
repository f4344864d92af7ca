/*
 * Lists fiscal-destruction records in a grid and moves them through statuses. When it is
 * constructed with a table of pallet ids, loading the form asks for confirmation and then, through
 * AD_DestruccionFiscal, creates one header and one detail per pallet, linking each pallet to the
 * new header. BuscarPorFiltros appends the records that match the date range, the two check boxes
 * and the search text, and every action that changes data clears the grid and calls it again.
 * CambioEstatus applies the action at the combo's selected position to each ticked row, and the
 * grid's image columns open FormAddPalletDF to add or remove pallets. The fields message and
 * result carry state between methods.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MerchantBLLWPF;
using MerchantBLLWPF.Modelos;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using MerchantBLLWinForm.AccessData;

namespace MerchantBLLWinForm
{
    public partial class FormDestruccionFiscal : RadForm
    {
        /// <summary>
        /// dtIds holds pallet ids in its first column, and when it has rows, loading the form
        /// creates a new record from them. The first row of DsUser's first table must have a
        /// numeric user_id, which SaveHeaderDf reads. id_user is parsed as an integer for the stock
        /// adjustments in CambioEstatus.
        /// </summary>
        public FormDestruccionFiscal(DataTable dtIds, string id_user, DataSet DsUser)
        {
            dtIDS = dtIds;
            UserId = id_user;
            ds_userinfo = DsUser;
            InitializeComponent();
        }

        /// <summary>
        /// Overwritten by the constructor, which may pass null, so Load checks for both null and an
        /// empty table.
        /// </summary>
        private DataTable dtIDS = new DataTable();
        private DataTable dt = new DataTable();
        private DataTable dtQuantity = new DataTable();
        /// <summary>
        /// Status list bound to cmbActionsDF. CambioEstatus acts on the combo's position, not on
        /// its id_status_df value, so the row order of this table decides which branch runs.
        /// </summary>
        private DataTable dtActions;
        private DataTable dtListDF;
        private MessageBoxButtons buttons = MessageBoxButtons.YesNo;
        /// <summary>
        /// Shared with Load: SaveHeaderDf stores the confirmation answer here, and Load shows the
        /// returned message only when that answer is OK.
        /// </summary>
        private DialogResult result;
        /// <summary>
        /// Every method reuses this as the latest status text, and SaveHeaderDf and
        /// BuscarPorFiltros return whatever it holds when they finish.
        /// </summary>
        private string message = string.Empty;
        private string caption = "Advertencia";
        private string[] row;
        private string doc;
        public string UserId;
        public string UserName;
        private DateTime FechaInicial;
        private DateTime FechaFinal;
        private bool todos;
        private bool check;
        private string referencia = string.Empty;
        /// <summary>
        /// Reused across calls instead of created per operation, so each path sets the fields it
        /// needs before it passes the object to AD_DestruccionFiscal.
        /// </summary>
        readonly ClsDfHeader Header = new ClsDfHeader();
        readonly ClsDfDetail Detail = new ClsDfDetail();
        AD_DestruccionFiscal fiscal = new AD_DestruccionFiscal();
        string DF_Id;
        public DataSet ds_userinfo;
        /// <summary>
        /// Holds cmbActionsDF.SelectedIndex, not a status id read from the database.
        /// </summary>
        int status;

        private void FormDestruccionFiscal_Load(object sender, EventArgs e)
        {
            try
            {
                // The first entry is selected by default, and CambioEstatus treats it as "no
                // action chosen". DropDownList stops free text, so SelectedIndex always points at
                // a bound row.
                dtActions = fiscal.GetEsatatusDF();
                cmbActionsDF.DataSource = dtActions;
                cmbActionsDF.ValueMember = "id_status_df";
                cmbActionsDF.DisplayMember = "status_name";
                cmbActionsDF.SelectedIndex = 0;
                cmbActionsDF.DropDownStyle = ComboBoxStyle.DropDownList;

                // The default range runs from now to the same time tomorrow. For example, opened
                // at 10:00 on the 5th, the range is 10:00 on the 5th to 10:00 on the 6th. The
                // pickers show only the date, but the time part is still passed to SearchDF.
                dtpFechaInicio.Value = DateTime.Now;
                dtpFechaFin.Value = DateTime.Now;
                dtpFechaFin.Value = dtpFechaFin.Value.AddDays(1);


                // Runs only when the caller passed pallet ids, so the record is created as the
                // form opens, before any search.
                if (dtIDS != null && dtIDS.Rows.Count > 0)
                {
                    message = SaveHeaderDf(dtIDS);
                    if (result == DialogResult.OK)
                        RadMessageBox.Show(message, "Info", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                }

                // Only the chk column stays editable, so users can tick rows for CambioEstatus
                // while all data columns stay read-only.
                foreach(DataGridViewColumn cols in dgvDF.Columns)
                {
                    if(cols.Name == "chk")
                    {
                        cols.ReadOnly = false;
                    }
                    else
                    {
                        cols.ReadOnly = true;
                    }
                }
               
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);

            }
        }


        /// <summary>
        /// Asks for confirmation, then saves a header with status 1 and empty references, and for
        /// each row of dataTable saves a detail and points that pallet at the new header. It
        /// returns the last detail-save message on success, the question text if the user cancels,
        /// or an error text when the header id is not positive.
        /// </summary>
        public string SaveHeaderDf(DataTable dataTable)
        {
            try
            {
                message = "Confirma que desea enviar a destruccion Fiscal los pallets seleccionados";
                result = RadMessageBox.Show(message, "Question", MessageBoxButtons.OKCancel, Telerik.WinControls.RadMessageIcon.Question);
                if (result == DialogResult.OK)
                {
                    Header.status_id = 1;
                    Header.referencia_externa = "";
                    Header.referencia_interna = "";
                    // Throws if the user DataSet has no table, no row or a non-numeric user_id.
                    // The catch shows the error and the method returns the current message.
                    Header.user_id = Convert.ToInt32(ds_userinfo.Tables[0].Rows[0]["user_id"].ToString());

                    // A header id that is not positive counts as a failed insert, and no details
                    // are written.
                    long id_header = fiscal.SaveHeaderDF(Header);
                    if(id_header > 0)
                    {
                        Detail.id_df = id_header;
                        // Detail is reused, so only id_pallet changes on each pass, and row[0]
                        // must be a numeric pallet id. Each detail save overwrites message, so
                        // only the last result is returned.
                        foreach (DataRow row in dataTable.Rows) 
                        {
                            Detail.id_pallet = Convert.ToInt32(row[0].ToString());
                            message = fiscal.SaveDetailDF(Detail);
                            // Links the pallet to the header through SQL run by
                            // GetInfoPalletsScrap. For example, header 42 and pallet 7 give UPDATE
                            // pallet_header SET id_df = 42 WHERE id = 7;.
                            string sql = "UPDATE pallet_header SET id_df = " + id_header.ToString() + " WHERE id = " + Detail.id_pallet.ToString() + ";";
                            fiscal.GetInfoPalletsScrap(sql);                            
                        }
                    }
                    else
                    {
                        message = "Ocurrio un error, no se pudo gardar la información.";
                        return message;
                    }
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);

            }
            return message;
        }

        /// <summary>
        /// Appends the records that match the current filters to dgvDF without clearing it, so
        /// callers clear the grid first. It returns the warning or error text on failure, and
        /// otherwise whatever message already held.
        /// </summary>
        public string BuscarPorFiltros()
        {
            try
            {
                FechaInicial = dtpFechaInicio.Value;
                FechaFinal = dtpFechaFin.Value;
                referencia = SearchTxt.Text;

                // Compares full date-times, so a start later in the day than the end on the same
                // calendar date is also rejected.
                if (FechaInicial > FechaFinal)
                {
                    message = ("la fecha inicial no puede ser mayor a la fecha final, verifique.");
                    RadMessageBox.Show(message, "Advertencia", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
                    return message;
                }
                else
                {
                    if (chb_FilterByDate.Checked)
                        check = true;
                    else
                        check = false;

                    if (chb_FilterByAll.Checked)
                        todos = true;
                    else
                        todos = false;
                }

                dtListDF = fiscal.SearchDF(FechaInicial, FechaFinal, check, todos, referencia);
                if (dtListDF.Rows.Count >= 0)
                {
                    foreach (DataRow item in dtListDF.Rows)
                    {
                        // Values follow the designer's column order: chk gets "false", then id_df
                        // through num_pallets, with num_pallets taken from the Pallets field. The
                        // two image columns get no values.
                        row = new string[] { "false", item["id_df"].ToString(), item["status_name"].ToString(), item["referencia_interna"].ToString(), item["referencia_externa"].ToString(), item["fecha_creacion"].ToString(), item["user_name"].ToString(), item["fecha_modificacion"].ToString(), item["Pallets"].ToString() };
                        dgvDF.Rows.Add(row);
                    }

                }
            }
            catch (Exception ex)
            {
                message = ex.Message;
                RadMessageBox.Show(message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                return message;

            }
            return message;
        }

        /// <summary>
        /// Applies the action at the combo's selected index to every ticked row. Index 0 asks for a
        /// choice, 2 moves rows from Pendiente to Entregado, 3 moves rows from Entregado to
        /// Destruido after stock adjustments, and 5 opens ListadoPallets. Indexes 1 and 4 change
        /// nothing.
        /// </summary>
        public void CambioEstatus()
        {
            try
            {
                status = cmbActionsDF.SelectedIndex;
                #region Seleccione una Opción
                if (status == 0)
                {
                    RadMessageBox.Show("Seleccione una accion de la lista.", "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                    return;
                }
                #endregion
                #region A Revision Bodega
                if (status == 1)
                {
                }
                #endregion
                #region Pasar a Entregado 
                if (status == 2)
                {
                    foreach (DataGridViewRow rows in dgvDF.Rows)
                    {
                        // Convert.ToBoolean treats a null cell as false, so rows that were never
                        // ticked are skipped.
                        if (Convert.ToBoolean(rows.Cells[0].Value) == true)
                        {
                            Header.id_df = Convert.ToInt32(rows.Cells[1].Value.ToString());
                            string status1 = rows.Cells[2].Value.ToString();
                            // Maps the grid's status text back to an id. Any other text leaves 0,
                            // which matches none of the branches below, so that row is skipped
                            // without a message.
                            Header.status_id = 0;

                            if (status1 == "Pendiente")
                                Header.status_id = 1;

                            if (status1 == "Entregado")
                                Header.status_id = 2;

                            if (status1 == "Destruido")
                                Header.status_id = 3;

                            Header.referencia_interna = rows.Cells[3].Value.ToString();
                            Header.referencia_externa = rows.Cells[4].Value.ToString();

                            // The first ticked row that fails a check stops the whole loop. Rows
                            // updated earlier stay updated, and the return skips the grid reload
                            // below.
                            if (Header.referencia_interna == "")
                            {
                                RadMessageBox.Show("No se puede actualizar el satatus de un registro imcompleto, Falta la referencia interna.", "Advertencia", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
                                return;
                            }
                            if (Header.referencia_externa == "")
                            {
                                RadMessageBox.Show("No se puede actualizar el satatus de un registro imcompleto, Falta la referencia externa.", "Advertencia", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
                                return;
                            }
                            else if (Header.status_id == 2)
                            {
                                RadMessageBox.Show("El estatus de este registro ya es Entregado.", "Advertencia", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
                                return;
                            }
                            else if (Header.status_id == 3)
                            {
                                RadMessageBox.Show("No se puede regresar a Entregado un registro con estatus Destruido.", "Advertencia", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
                                return;
                            }
                            else if (Header.status_id == 1)
                            {
                                // Only Pendiente rows reach the update. For example, a ticked
                                // Pendiente row with both references set becomes status 2, and
                                // UpdateStatusDF's message is shown for it.
                                Header.status_id = 2;
                                message = fiscal.UpdateStatusDF(Header);
                                RadMessageBox.Show(message, "Info", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                            }
                        }
                    }

                    // Reloads the grid to show the new statuses, removing the old rows first
                    // because BuscarPorFiltros only appends.
                    dgvDF.Rows.Clear();
                    BuscarPorFiltros();
                }
                #endregion
                #region "Destruido" 
                if (status == 3)
                {
                    foreach (DataGridViewRow rows in dgvDF.Rows)
                    {
                        if (Convert.ToBoolean(rows.Cells[0].Value) == true)
                        {
                            Header.id_df = Convert.ToInt32(rows.Cells[1].Value.ToString());
                            string status1 = rows.Cells[2].Value.ToString();
                            Header.status_id = 0;

                            if (status1 == "Pendiente")
                                Header.status_id = 1;

                            if (status1 == "Entregado")
                                Header.status_id = 2;

                            if (status1 == "Destruido")
                                Header.status_id = 3;

                            Header.referencia_interna = rows.Cells[3].Value.ToString();
                            Header.referencia_externa = rows.Cells[4].Value.ToString();

                            if (Header.referencia_interna == "")
                            {
                                RadMessageBox.Show("No se puede actualizar el satatus de un registro imcompleto, Falta la referencia interna.", "Advertencia", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
                                return;
                            }
                            if (Header.referencia_externa == "")
                            {
                                RadMessageBox.Show("No se puede actualizar el satatus de un registro imcompleto, Falta la referencia externa.", "Advertencia", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
                                return;
                            }
                            else if (Header.status_id == 3)
                            {
                                RadMessageBox.Show("El estatus de este registro ya es Destruido.", "Advertencia", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
                                return;
                            }
                            else if (Header.status_id == 1)
                            {
                                // Pendiente rows cannot go straight to Destruido and have to pass
                                // through Entregado first.
                                RadMessageBox.Show("No se puede regresar a Pendiente un registro con estatus Destruido.", "Advertencia", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
                                return;
                            }
                            else if (Header.status_id == 2)
                            {
                                // status_id is set to 3 here but is sent only after every detail
                                // row ends up adjusted.
                                Header.status_id = 3;
                                // Each detail row from GetListDF must have status_ajuste,
                                // cantidad, sku and id_pallet_header columns.
                                dt = fiscal.GetListDF(Header.id_df);
                                if (dt.Rows.Count > 0)
                                {
                                    int cantidad = 0;
                                    int quantity = 0;
                                    string sku = "";
                                    int ajustados = 0;
                                    int totalFilas = 0;
                                    int pallet_id = 0;
                                    Header.id_df = Convert.ToInt32(rows.Cells[1].Value.ToString());
                                    foreach (DataRow row in dt.Rows)
                                    {
                                        // Rows adjusted in an earlier attempt count without being
                                        // adjusted again, so a retry works only on the rows still
                                        // left.
                                        if(row["status_ajuste"].ToString() == "ok")
                                        {
                                            ajustados++;
                                        }
                                        else
                                        {
                                            cantidad = Convert.ToInt32(row["cantidad"].ToString());
                                            sku = row["sku"].ToString();
                                            pallet_id = Convert.ToInt32(row["id_pallet_header"].ToString());
                                            // Gets the stock available for the sku. When that
                                            // stock is below cantidad, the row is left unadjusted
                                            // and its pallet detail is not updated.
                                            dtQuantity = fiscal.GetQuantityScrap(sku);
                                            if (dtQuantity.Rows.Count > 0)
                                            {
                                                quantity = Convert.ToInt32(dtQuantity.Rows[0]["quantity"].ToString());

                                                if (quantity < cantidad)
                                                {
                                                    
                                                }
                                                else
                                                {
                                                    // Only an exact "ok" result counts, and the same
                                                    // text is stored on the pallet detail. A non-numeric
                                                    // sku throws here, and the catch ends the remaining
                                                    // rows and records.
                                                    message = fiscal.AjusteAutomaticoDF(cantidad, Convert.ToInt32(UserId), Convert.ToInt32(sku), 0, 2, Header.id_df.ToString(), 0);
                                                    if(message == "ok")
                                                    {
                                                        fiscal.UpdateStatusPalletDetail(Convert.ToInt32(sku), pallet_id, message);
                                                        ajustados++;
                                                    }
                                                }

                                            }
                                            else
                                            {
                                                // When no stock row exists for the sku, the pallet
                                                // detail gets a reason text and the row is not
                                                // counted as adjusted.
                                                fiscal.UpdateStatusPalletDetail(Convert.ToInt32(sku), pallet_id, "No hay stock suficiente en CTI/SCRAP");
                                            }
                                        }                                       
                                    }
                                    totalFilas = dt.Rows.Count;
                                    // All or nothing. For example, 3 detail rows with one already
                                    // ok, one adjusted now and one short of stock give 2 of 3, so
                                    // the record stays Entregado and a notice is shown.
                                    if(totalFilas == ajustados)
                                    {
                                        fiscal.UpdateStatusDF(Header);
                                    }
                                    else
                                    {
                                        RadMessageBox.Show("No se ha podido cambiar el status debido a que el ajuste no se realizo en todos los registros, verifique.", "Info", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                                    }
                                }
                            }
                        }
                    }

                    dgvDF.Rows.Clear();
                    BuscarPorFiltros();
                }
                #endregion
                #region Cancelado 
                // Opens ListadoPallets without waiting for it to close, and no record is changed
                // here.
                if (status == 5)
                {
                    ListadoPallets f = new ListadoPallets(ds_userinfo);
                    f.Show();
                }
                #endregion
                
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        #region Eventos

        /// <summary>
        /// Runs the action chosen in cmbActionsDF.
        /// </summary>
        private void btnAction_Click(object sender, EventArgs e)
        {
            CambioEstatus();
        }       
        /// <summary>
        /// Clears the grid first because BuscarPorFiltros appends to it.
        /// </summary>
        private void BtnBuscarPallets_Click(object sender, EventArgs e)
        {
            dgvDF.Rows.Clear();
            BuscarPorFiltros();
        }       
        /// <summary>
        /// Double-clicking the id_df column (index 1) opens the detail form with the record's id,
        /// status, references and the current user id.
        /// </summary>
        private void dgvDF_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {                
                DataGridViewRow row = dgvDF.Rows[e.RowIndex];
                if(e.ColumnIndex == 1)
                {
                    DF_Id = row.Cells["id_df"].Value.ToString();
                    string DF_Estatus = row.Cells["status_name"].Value.ToString();
                    string DF_RefI = row.Cells["referencia_interna"].Value.ToString();
                    string DF_RefE = row.Cells["referencia_externa"].Value.ToString();
                    string DF_Created = row.Cells["fecha_creacion"].Value.ToString();
                    string DF_UserName = row.Cells["user_name"].Value.ToString();
                    string DF_Date = row.Cells["fecha_modificacion"].Value.ToString();

                    FormDetalleDestruccionFiscal df = new FormDetalleDestruccionFiscal(DF_Id, DF_Estatus, DF_RefI, DF_RefE, UserId);
                    df.Show();
                }                
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);

            }
        }       
        private void dgvDF_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            
        }
        /// <summary>
        /// Handles clicks on the image columns: column 9 adds pallets and column 10 removes them
        /// through FormAddPalletDF, and then the grid is reloaded. Records with status Entregado,
        /// Destruido or Cancelado are refused.
        /// </summary>
        private void dgvDF_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if ((dgvDF.Columns[e.ColumnIndex] as DataGridViewImageColumn) != null)
                {
                    // A click on the header row has row index -1.
                    if (e.RowIndex == -1)
                        return;

                    int rowIndex = dgvDF.CurrentRow.Index;
                    int columnIndex = dgvDF.Columns[e.ColumnIndex].Index;
                    // Id and status come from cells 1 and 2 of the current row.
                    string idDf = dgvDF.Rows[rowIndex].Cells[1].Value.ToString();
                    string Status = dgvDF.Rows[rowIndex].Cells[2].Value.ToString();
                    if(Status == "Entregado" || Status == "Destruido" || Status == "Cancelado")
                    {
                        RadMessageBox.Show("No se puede modificar un registro con status " + Status + ", Verifique.", "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                        return;
                    }
                    if (columnIndex == 9)
                    {
                        FormAddPalletDF form = new FormAddPalletDF(idDf, ds_userinfo, "add");
                        // ShowDialog waits for the form to close, so the reload below shows the
                        // pallets that form changed.
                        form.ShowDialog();
                        dgvDF.Rows.Clear();
                        BuscarPorFiltros();

                    }
                    if (columnIndex == 10)
                    {
                        FormAddPalletDF form = new FormAddPalletDF(idDf, ds_userinfo, "delete");
                        form.ShowDialog();
                        dgvDF.Rows.Clear();
                        BuscarPorFiltros();
                    }
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }

        }

        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the designer components only when disposing is true. base.Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }    
}
