/*
 * Lists pallets in a grid filtered by warehouse, date range, search text, pallet type and status.
 * It also lets the user change the status of the current pallet or send ticked SCRAP pallets to
 * fiscal destruction. Load fills the lookup lists from the data-access object cn, and
 * BtnBuscarPallets_Click and Reload query cn.GetPallets and copy each returned row into a 12-cell
 * string array in grid column order. btnEstatus_Click runs CambioEstatusPallet, which checks the
 * requested move against the grid's status text and then either updates one pallet or hands off to
 * DestruccionFiscal, which collects ticked rows for SaveHeaderDf to save. Filter values live in
 * fields, so Reload reuses the checkbox flags and status from the last search.
 */
using MerchantBLLWinForm.AccessData;
using MerchantBLLWPF;
using MerchantBLLWPF.Modelos;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls;

namespace MerchantBLLWinForm
{
    public partial class ListadoPallets : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Data-access objects: cn serves lookups, pallet queries and status updates; detallePallet
        /// loads a pallet's lines for the double-click view; fiscal writes fiscal destruction
        /// headers, details and pallet links.
        /// </summary>
        AD_ListadoPallets cn = new AD_ListadoPallets();
        AD_DetallePallet detallePallet = new AD_DetallePallet();
        AD_DestruccionFiscal fiscal = new AD_DestruccionFiscal();
        /// <summary>
        /// Tables returned by the data-access calls; dtPallets is replaced by each query and copied
        /// row by row into the grid rather than bound to it.
        /// </summary>
        public DataTable dtPallets;
        public DataTable dtWareHouse;
        public DataTable dtPalletDetail;
        public DataTable dtEstatus;
        public DataTable dtEstatusFilter;
        public DataTable dtType;
        public DataTable dtDF;
        public string UserId, UserName;

        /// <summary>
        /// User data passed to the constructor; SaveHeaderDf reads user_id from the first row of
        /// its first table, so that table needs at least one row with that column.
        /// </summary>
        public DataSet ds_userinfo;
        int id_almacen = 0;
        bool check = false, todos = false;
        string Batch = string.Empty;
        int status = 0, type = 0;
        public string id_pallet;
        /// <summary>
        /// Text for the DF column; it is set only when the source value is empty ("NO") or "1"
        /// ("SI"), otherwise it keeps the value from the previous row.
        /// </summary>
        string enDf = string.Empty;


        DateTime fichaini, fechafin;
        /// <summary>
        /// Reused buffer of 12 strings, one per grid column in order chk, tipo_pallet, pallet_id,
        /// batch_number, almacen, User_deliver, user_recived, fecha_creacion, total,
        /// status_pallet_name, destruccion_fiscal, id_df; its first entry "false" leaves the
        /// checkbox unticked.
        /// </summary>
        string[] row;

        /// <summary>
        /// Shared settings and outcome for the status-change confirmation; message is also
        /// overwritten by SaveHeaderDf with its prompt and save results.
        /// </summary>
        MessageBoxButtons buttons = MessageBoxButtons.YesNo;
        String message = "";
        String caption = "Advertencia";
        System.Windows.Forms.DialogResult result;

        #region Variables para destruccion fiscal

        /// <summary>
        /// One-column table of pallet ids picked for fiscal destruction; DestruccionFiscal clears
        /// its rows and columns and re-adds id_pallet on every call, so ids never carry over from
        /// an earlier run. Header and Detail are single reused instances whose fields SaveHeaderDf
        /// overwrites before each save.
        /// </summary>
        public DataTable dtIds = new DataTable();
        ClsDfHeader Header = new ClsDfHeader();
        ClsDfDetail Detail = new ClsDfDetail();

        #endregion




        /// <summary>
        /// Stores the user data before the controls are built; it is read later when a fiscal
        /// destruction header is saved.
        /// </summary>
        public ListadoPallets(DataSet DsUser)
        {
            ds_userinfo = DsUser;
            InitializeComponent();
        }

        #region Eventos Load

        /// <summary>
        /// Binds the warehouse, status and pallet-type lists and sets the default date range. The
        /// two status combos get separate tables from two GetEstatus calls, so each keeps its own
        /// selection instead of sharing one binding position.
        /// </summary>
        private void ListadoPallets_Load(object sender, EventArgs e)
        {
            try
            {
                //defaults
                dtWareHouse = cn.GetWareHouse();


                this.WarehouseIdCB.DataSource = dtWareHouse;
                this.WarehouseIdCB.ValueMember = "carrier_id";
                this.WarehouseIdCB.DisplayMember = "carrier_name";
                WarehouseIdCB.SelectedIndex = 0;

                dtEstatus = cn.GetEstatus();
                cmbEstatus.DataSource = dtEstatus;
                cmbEstatus.ValueMember = "pallet_status_id";
                cmbEstatus.DisplayMember = "pallet_status_name";
                cmbEstatus.SelectedIndex = 0;
                cmbEstatus.DropDownStyle = ComboBoxStyle.DropDownList;

                dtEstatusFilter = cn.GetEstatus();
                cmbEstatusfiltro.DataSource = dtEstatusFilter;
                cmbEstatusfiltro.ValueMember = "pallet_status_id";
                cmbEstatusfiltro.DisplayMember = "pallet_status_name";
                cmbEstatusfiltro.SelectedIndex = 0;
                cmbEstatusfiltro.DropDownStyle = ComboBoxStyle.DropDownList;


                dtType = cn.GetPalletTye();
                cmbPalletType.DataSource = dtType;
                cmbPalletType.ValueMember = "id";
                cmbPalletType.DisplayMember = "pallet_status_name";
                cmbPalletType.SelectedIndex = 0;
                cmbPalletType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;

                // The range runs from now to the same time tomorrow, e.g. opening at 10:00 gives
                // an end of 10:00 the next day.
                dtpFechaInicio.Value = DateTime.Now;
                dtpFechaFin.Value = DateTime.Now;
                dtpFechaFin.Value = dtpFechaFin.Value.AddDays(1);


            }
            catch (Exception caught)
            {
                // Rethrows as a plain Exception carrying only the message, so the original
                // exception type and stack trace are not passed on.
                throw new Exception(caught.Message);
            }
        }

        #endregion

        #region Metodo llamado desde el formulario de creacion de pallets

        public void Reload()
        {
            try
            {

                id_almacen = Convert.ToInt32(WarehouseIdCB.SelectedValue);
                fichaini = dtpFechaInicio.Value;
                fechafin = dtpFechaFin.Value;
                Batch = SearchTxt.Text;

                type = 4;

                // The grid is cleared before the query, so a failing call leaves it empty with the
                // error shown.
                dgvPalletsList.Rows.Clear();

                dtPallets = cn.GetPallets(fichaini, fechafin, check, id_almacen, todos, Batch, type, status);


                if (dtPallets != null && dtPallets.Rows.Count > 0)
                {
                    // Puts the row count in the results group caption, e.g. "25 registros"; the
                    // caption keeps its old text when nothing is found.
                    GroupBox2.Text = dtPallets.Rows.Count.ToString() + " registros";
                    foreach (DataRow row in dtPallets.Rows)
                    {
                        if (row["destruccion_fiscal"].ToString() == "") enDf = "NO";
                        if (row["destruccion_fiscal"].ToString() == "1") enDf = "SI";

                        this.row = new string[] { "false", row["Tipo"].ToString(), row["PalletID"].ToString(), row["Batch"].ToString(), row["Almacen"].ToString(), row["Entrego"].ToString(), row["Recibio"].ToString(), row["Fecha de Creacion"].ToString(), row["piezas"].ToString(), row["pallet_status_name"].ToString(), enDf, row["id_df"].ToString() };
                        dgvPalletsList.Rows.Add(this.row);
                    }

                }
                else
                {
                    RadMessageBox.Show("Sin resultados de la búsqueda", "Info", MessageBoxButtons.OK, RadMessageIcon.Info);

                }

                // Only the chk column stays editable so rows can be ticked for DestruccionFiscal;
                // every other cell is made read-only after each fill.
                foreach (DataGridViewColumn column in dgvPalletsList.Columns)
                {
                    if (column.Name == "chk")
                    {
                        column.ReadOnly = false;
                    }
                    else
                    {
                        column.ReadOnly = true;
                    }
                }


            }
            catch (Exception caught)
            {
                RadMessageBox.Show(caught.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        #endregion

        #region Method to load model definition

        #region Buscar pallets
        /// <summary>
        /// Reads every filter from the controls, rejects a start date after the end date before
        /// touching the grid, stores both checkbox flags, then queries and fills the grid as Reload
        /// does. type and status are combo indexes, so the first entry sends 0.
        /// </summary>
        private void BtnBuscarPallets_Click(object sender, EventArgs e)
        {
            try
            {

                id_almacen = Convert.ToInt32(WarehouseIdCB.SelectedValue);
                fichaini = dtpFechaInicio.Value;
                fechafin = dtpFechaFin.Value;
                Batch = SearchTxt.Text;
                type = cmbPalletType.SelectedIndex;
                status = cmbEstatusfiltro.SelectedIndex;

                //validaciones
                if (fichaini > fechafin)
                {
                    RadMessageBox.Show("la fecha inicial no puede ser mayor a la fecha final, verifique.", "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                    return;
                }
                if (chb_FilterByDate.Checked) check = true;
                else check = false;


                if (chb_FilterByAll.Checked) todos = true;
                else todos = false;


                dgvPalletsList.Rows.Clear();

                dtPallets = cn.GetPallets(fichaini, fechafin, check, id_almacen, todos, Batch, type, status);


                if (dtPallets != null && dtPallets.Rows.Count > 0)
                {
                    GroupBox2.Text = dtPallets.Rows.Count.ToString() + " registros";
                    foreach (DataRow row in dtPallets.Rows)
                    {
                        if (row["destruccion_fiscal"].ToString() == "") enDf = "NO";
                        if (row["destruccion_fiscal"].ToString() == "1") enDf = "SI";

                        this.row = new string[] { "false", row["Tipo"].ToString(), row["PalletID"].ToString(), row["Batch"].ToString(), row["Almacen"].ToString(), row["Entrego"].ToString(), row["Recibio"].ToString(), row["Fecha de Creacion"].ToString(), row["piezas"].ToString(), row["pallet_status_name"].ToString(), enDf, row["id_df"].ToString() };
                        dgvPalletsList.Rows.Add(this.row);
                    }

                }
                else
                {
                    RadMessageBox.Show("Sin resultados de la búsqueda", "Info", MessageBoxButtons.OK, RadMessageIcon.Info);

                }

                foreach (DataGridViewColumn column in dgvPalletsList.Columns)
                {
                    if (column.Name == "chk")
                    {
                        column.ReadOnly = false;
                    }
                    else
                    {
                        column.ReadOnly = true;
                    }
                }

            }
            catch (Exception caught)
            {
                RadMessageBox.Show(caught.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }
        #endregion

        #region Regresa los datos del pallet para editarlos
        /// <summary>
        /// Opens the detail form for the double-clicked row with its pallet id, type and status
        /// text, or shows an info box when GetPalletDetail returns no lines. A double-click on the
        /// header row gives RowIndex -1, and the indexer's exception is caught and shown as an
        /// error.
        /// </summary>
        private void dgvPalletsList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewRow row = this.dgvPalletsList.Rows[e.RowIndex];

                Batch = Convert.ToString(row.Cells["batch_number"].Value);
                this.id_pallet = row.Cells["pallet_id"].Value.ToString();
                string pallet_type = row.Cells["tipo_pallet"].Value.ToString();
                // Cell 9 is status_pallet_name in the grid's column order.
                string estatus = row.Cells[9].Value.ToString();


                dtPalletDetail = detallePallet.GetPalletDetail(this.id_pallet);

                if (dtPalletDetail != null && dtPalletDetail.Rows.Count > 0)
                {
                    FrmDetallePallet frm = new FrmDetallePallet(dtPalletDetail, this.id_pallet, pallet_type, estatus);
                    frm.Show();
                    frm.StartPosition = FormStartPosition.CenterParent;



                }
                else
                {
                    RadMessageBox.Show("Sin resultados de la búsqueda", "Info", MessageBoxButtons.OK, RadMessageIcon.Info);

                }


            }
            catch (Exception caught)
            {
                RadMessageBox.Show(caught.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

        }
        #endregion


        #region Metodo para cambio de estatus de los pallets

        /// <summary>
        /// Checks and applies a status change to the grid's current row, or starts fiscal
        /// destruction when chkDF is ticked. status is cmbEstatus.SelectedIndex; the checks treat
        /// 1, 2 and 3 as Pendiente, Entregado and En Inventario, as their messages state, and 0 as
        /// no selection.
        /// </summary>
        public void CambioEstatusPallet()
        {
            try
            {
                status = cmbEstatus.SelectedIndex;

                // Index 0 gets past this check when chkDF is ticked, because fiscal destruction
                // needs no status; the non-DF branch checks it again.
                if (status == 0 && !chkDF.Checked)
                {
                    RadMessageBox.Show("Debe seleccionar un estatus de la lista.", "Advertencia", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    return;
                }


                // CurrentRow is null when the grid has no rows; the resulting exception is caught
                // and shown as an error.
                int r = dgvPalletsList.CurrentRow.Index;

                // Cells 1, 2 and 9 are tipo_pallet, pallet_id and status_pallet_name.
                string pallet_type = dgvPalletsList.Rows[r].Cells[1].Value.ToString();
                string pallettId = dgvPalletsList.Rows[r].Cells[2].Value.ToString();
                string statusName = dgvPalletsList.Rows[r].Cells[9].Value.ToString();

                // Only the current row is checked here; DestruccionFiscal checks the type of every
                // ticked row again.
                if (pallet_type != "SCRAP" && chkDF.Checked)
                {
                    RadMessageBox.Show("No se puede mandar a destruccion fiscal un pallet de tipo " + pallet_type + ",Verifique.", "Advertencia", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    return;
                }

                #region Verificar status a cambiar

                // Among the three named statuses, only Pendiente to Entregado and Entregado to En
                // Inventario get through these checks; e.g. status 2 on a Pendiente pallet passes,
                // status 3 on the same pallet is stopped.
                if (status == 1 && statusName == "Pendiente")
                {
                    RadMessageBox.Show("El etatus del pallet " + pallettId + " ya es Pendiente, Verifique.", "Advertencia", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    return;
                }

                if (statusName == "Pendiente" && status == 3)
                {
                    RadMessageBox.Show("No puede actualizar el estatus a En Inventario sin haberlo enregado previamente, Verifique.", "Advertencia", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    return;
                }

                if (status == 2 && statusName == "En Inventario")
                {
                    RadMessageBox.Show("No puede regresar a estatus Entregado un pallet que ya se encuentra en inventario, Verifique.", "Advertencia", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    return;
                }

                if (status == 2 && statusName == "Entregado")
                {
                    RadMessageBox.Show("El estatus del pallet ya se encuentra en Entregado, Verifique.", "Advertencia", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    return;
                }

                if (status == 1 && statusName == "Entregado")
                {
                    RadMessageBox.Show("No puede regresar a estatus Pendiente un pallet que ya se encuentra Entregado, Verifique.", "Advertencia", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    return;
                }

                if (status == 1 && statusName == "En Inventario")
                {
                    RadMessageBox.Show("No puede regresar a estatus Pendiente un pallet que ya se encuentra En Inventario, Verifique.", "Advertencia", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    return;
                }

                if (status == 3 && statusName == "En Inventario")
                {
                    RadMessageBox.Show("El estatus del pallet ya se encuentra En Inventario, Verifique.", "Advertencia", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    return;
                }

                #endregion


                // When chkDF is ticked, pallet_type is always SCRAP here, because the earlier
                // check returns for any other type.
                if (chkDF.Checked && pallet_type == "SCRAP")
                {
                    DestruccionFiscal();
                }


                else
                {
                    if (status == 0)
                    {
                        RadMessageBox.Show("Debe seleccionar un estatus de la lista, Verifique.", "Advertencia", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        return;
                    }

                    // The prompt uses the combo's display text; only Yes goes on to the update.
                    message = "El estatus del pallet tipo: " + pallet_type + " No." + pallettId + " se actualizará a " + cmbEstatus.Text + " deseas continuar?";
                    result = MessageBox.Show(message, caption, buttons);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        // UpdateStatusPallet gets the combo index and the pallet id parsed as int;
                        // its returned text is shown as is.
                        message = cn.UpdateStatusPallet(status, Convert.ToInt32(pallettId));
                        RadMessageBox.Show(message, "Info", MessageBoxButtons.OK, RadMessageIcon.Info);


                        //refresh grid
                        fichaini = dtpFechaInicio.Value;
                        fechafin = dtpFechaFin.Value;

                        dtPallets = cn.GetPallets(fichaini, fechafin, false, 0, false, pallettId, 0, 0);

                        dgvPalletsList.Rows.Clear();

                        foreach (DataRow row in dtPallets.Rows)
                        {
                            if (row["destruccion_fiscal"].ToString() == "") enDf = "NO";
                            if (row["destruccion_fiscal"].ToString() == "1") enDf = "SI";

                            this.row = new string[] { "false", row["Tipo"].ToString(), row["PalletID"].ToString(), row["Batch"].ToString(), row["Almacen"].ToString(), row["Entrego"].ToString(), row["Recibio"].ToString(), row["Fecha de Creacion"].ToString(), row["piezas"].ToString(), row["pallet_status_name"].ToString(), enDf, row["id_df"].ToString() };
                            dgvPalletsList.Rows.Add(this.row);
                        }
                    }
                }


            }
            catch (Exception caught)
            {
                RadMessageBox.Show(caught.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        #endregion

        #region Metodo para destruccion fiscal
        /// <summary>
        /// Collects every ticked row and stops at the first one that is not SCRAP or whose DF
        /// column already reads SI. Nothing is saved in that case, because SaveHeaderDf runs only
        /// after the loop. With no rows ticked, it warns and returns.
        /// </summary>
        private void DestruccionFiscal()
        {
            string id = "";
            string result = "";
            string pallet_type = "";
            string destruccion = "";

            if (dtIds != null) dtIds.Rows.Clear();
            if (dtIds != null) dtIds.Columns.Clear();
            dtIds.Columns.Add("id_pallet", typeof(string));

            try
            {
                foreach (DataGridViewRow row in dgvPalletsList.Rows)
                {
                    // Unticked rows still hold the string "false" from the row array and ticked
                    // ones hold the checkbox value true, so both convert through
                    // Convert.ToBoolean.
                    if (Convert.ToBoolean(row.Cells["chk"].Value.ToString()))
                    {
                        destruccion = row.Cells["destruccion_fiscal"].Value.ToString();
                        id = row.Cells["pallet_id"].Value.ToString();
                        pallet_type = row.Cells["tipo_pallet"].Value.ToString();

                        if (pallet_type != "SCRAP")
                        {
                            RadMessageBox.Show("No se puede mandar a destruccion fiscal el pallet No. " + id + " de tipo " + pallet_type + ", verifique.", "Advertencia", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                            return;
                        }

                        if (destruccion == "SI")
                        {
                            RadMessageBox.Show("El pallet No. " + id + " ya se encuentra en destruccion fiscal, verifique.", "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                            return;
                        }


                        // Builds a quoted id list, newest first. For ids 10 then 11 it grows to
                        // "11','10','"; the two trims leave "11','10'", and the prefix gives
                        // "'11','10'".
                        result = id + "','" + result;
                        DataRow rowDt = dtIds.NewRow();
                        rowDt["id_pallet"] = id;

                        dtIds.Rows.Add(rowDt);
                    }
                }
                result = result.TrimEnd('\'');
                result = result.TrimEnd(',');
                result = "'" + result;

                if (dtIds.Rows.Count == 0)
                {
                    RadMessageBox.Show("Debe seleccionar al menos un pallet de la lista, verifique.", "Advertencia", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    return;
                }

                SaveHeaderDf(dtIds);

            }
            catch (Exception caught)
            {


                RadMessageBox.Show(caught.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);

            }
        }


        /// <summary>
        /// Asks for confirmation, then saves one header with status 1 and the current user. For
        /// each id it saves a detail row and links the pallet to the new header, then opens the
        /// destruction form under the same MDI parent. Returns message: the prompt text on Cancel,
        /// the last SaveDetailDF result on success, or an error text when the header id is not
        /// positive.
        /// </summary>
        private string SaveHeaderDf(DataTable dataTable)
        {
            try
            {

                message = "Confirma que desea enviar a destruccion Fiscal los pallets seleccionados";
                result = RadMessageBox.Show(message, "Question", MessageBoxButtons.OKCancel, RadMessageIcon.Question);

                if (result == DialogResult.OK)
                {


                    Header.status_id = 1;
                    Header.referencia_externa = "";
                    Header.referencia_interna = "";
                    Header.user_id = Convert.ToInt32(ds_userinfo.Tables[0].Rows[0]["user_id"].ToString());

                    // A header id of 0 or less counts as a failed save, and no details or links
                    // are written.
                    long header_id = fiscal.SaveHeaderDF(this.Header);

                    if (header_id > 0)
                    {

                        Detail.id_df = header_id;
                        foreach (DataRow row in dataTable.Rows)
                        {
                            Detail.id_pallet = Convert.ToInt32(row[0].ToString());
                            message = fiscal.SaveDetailDF(Detail);

                            // Links the pallet to the new header, e.g. header 57 and pallet 10
                            // give UPDATE pallet_header SET id_df = 57 WHERE id = 10;
                            string updatePallet = "UPDATE pallet_header SET id_df = " + header_id.ToString() + " WHERE id = " + Detail.id_pallet.ToString() + ";";
                            fiscal.GetInfoPalletsScrap(updatePallet);
                        }

                        FormDestruccionFiscal frm = new FormDestruccionFiscal(new DataTable(), Header.user_id.ToString(), ds_userinfo);
                        // Shares this form's MDI parent, so the new form opens in the same
                        // container; after Show it puts the header id in the form's search box and
                        // calls BuscarPorFiltros.
                        frm.MdiParent = this.MdiParent;
                        frm.Show();
                        frm.SearchTxt.Text = header_id.ToString();
                        frm.BuscarPorFiltros();
                    }
                    else
                    {
                        return message = "Ocurrio un error, no se pudo gardar la información.";
                    }

                }
            }
            catch (Exception caught)
            {
                RadMessageBox.Show(caught.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            return message;
        }
        #endregion

        #endregion

        /// <summary>
        /// Delegates to CambioEstatusPallet, which handles both status changes and fiscal
        /// destruction.
        /// </summary>
        private void btnEstatus_Click(object sender, EventArgs e)
        {
            CambioEstatusPallet();
        }

        private void dgvPalletsList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }


    }
}
