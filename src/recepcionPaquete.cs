/*
 * Scans returned packages into a batch. On load it builds a batch code and fills the carrier and
 * warehouse lists. Each Enter in the tracking box checks and reshapes the scan for the chosen
 * carrier, rejects numbers already in return_manifest, inserts a row and calls sincroniza.
 * sincroniza runs a stored procedure and adds one grid row with the return reason or "No
 * Sincroniza", and the total box mirrors the grid's row count. Closing runs a background worker on
 * the batch code and, on success, clears the grid and starts a new batch; BatchTxt ties inserts,
 * sync calls and closing to one batch.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Devices;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using MerchantBLLWPF.Modelos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace MerchantBLLWinForm
{
	public class RecepcionPaquete : Telerik.WinControls.UI.RadForm
	{
		internal System.Windows.Forms.GroupBox GroupBox2;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal Telerik.WinControls.UI.RadLabel Label2;
		internal Telerik.WinControls.UI.RadLabel Label1;
		internal Telerik.WinControls.UI.RadDropDownList CarrierListCB;
		internal Telerik.WinControls.UI.RadDropDownList WarehouseIdCB;
		internal Telerik.WinControls.UI.RadTextBox BatchTxt;
		internal Telerik.WinControls.UI.RadLabel ErrorLbl;
		internal Telerik.WinControls.UI.RadTextBox TotalCountTXT;
		internal Telerik.WinControls.UI.RadButton cmdCerrar;
		internal Telerik.WinControls.UI.RadTextBox TrackingNumberTXT;
		private Telerik.WinControls.UI.RadWaitingBar wbEspera;
		private Telerik.WinControls.UI.WaitingBarIndicatorElement waitingBarIndicatorElement2;
		private Telerik.WinControls.UI.WaitingBarIndicatorElement waitingBarIndicatorElement1;
		private Telerik.WinControls.UI.RadGridView gridDevoluciones;
		private System.ComponentModel.BackgroundWorker bwSincroniza;
		internal Telerik.WinControls.UI.RadLabel OKLbl;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Data access object that sincroniza uses to read reason details and sync info, and to
		/// call Sync when no sync info is found.
		/// </summary>
		private MerchantBLLWinForm.AccessData.AD_RecepcionPaquete recepcionPaquete = new MerchantBLLWinForm.AccessData.AD_RecepcionPaquete();

		/// <summary>
		/// Written into each return_manifest insert and passed to the stored procedure; this class
		/// never assigns it, so the caller must set it before scanning or the value is 0.
		/// </summary>
		public int User_ID
		{ get; set; }

		public RecepcionPaquete()
		{
			InitializeComponent();
		}

		private void RecepcionPaquete_Load(object sender, EventArgs e)
		{
			try
			{
				// The batch code is a number from 10000 to 99998 followed by the eight-digit
				// yyyyMMdd date, giving 13 characters; _restart builds it the same way.
				int r = 0;
				Random x = new Random();
				r = x.Next(10000, 99999);
				BatchTxt.Text = r + DateTime.Now.ToString("yyyyMMdd");
				TrackingNumberTXT.Focus();

				clsConexion conn = new clsConexion();

				// The UNION adds a placeholder row with id 0, which the key handler rejects with
				// "Seleccione paqueteria" until a real carrier is chosen.
				CarrierListCB.DataSource = conn.TraeDataTable(@"SELECT 0 AS carrier_id,'- Seleccione paqueteria -' AS carrier_name
            UNION
            SELECT carrier_id, carrier_name FROM carrier WHERE active = 1 order by carrier_name; ", parameters: new MySqlConnector.MySqlParameter[] { }, commandType: System.Data.CommandType.Text);

				// Only active warehouses of type 1 are listed; id 0 is the placeholder that the
				// key handler rejects.
				WarehouseIdCB.DataSource = conn.TraeDataTable(@"SELECT 0 AS warehouse_id,'- Seleccione almacen -' AS reference
UNION
SELECT warehouse_id, reference FROM warehouse WHERE active=1 AND warehouse_type_id=1;", parameters: new MySqlConnector.MySqlParameter[] { }, commandType: System.Data.CommandType.Text);
			}
			catch (Exception ex)
			{
				RadMessageBox.ShowInTaskbar = true;
				RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
			}
		}

		private void cmdCerrar_Click(object sender, EventArgs e)
		{
			// Only a Yes answer starts the close; the batch code and carrier name are read here on
			// the UI thread and handed to the worker as a two-item array, because the worker
			// thread must not touch the controls.
			if (RadMessageBox.Show("¿Esta seguro que desea cerrar esta recepcion?", "Cerrar recepcion", MessageBoxButtons.YesNo, RadMessageIcon.Question) == DialogResult.Yes)
			{
				wbEspera.StartWaiting();
				wbEspera.Visible = true;
				gridDevoluciones.Visible = false;

				bwSincroniza.RunWorkerAsync(new string[] { BatchTxt.Text, CarrierListCB.Text });
			}
		}

		/// <summary>
		/// Holds the last scan after carrier-specific reshaping; the key handler sets it before the
		/// duplicate check, the insert and the call to sincroniza.
		/// </summary>
		public string var_tracking_number = "";

		private void TrackingNumberTXT_KeyPress(object sender, KeyPressEventArgs e)
		{
			RadMessageBox.ShowInTaskbar = true;
			// Used only in the catch block, to play the alarm when a scan is rejected.
			Audio s = new Audio();

			try
			{
				if (e.KeyChar == '\r')
				{
					// Text containing any of these words, matched case-insensitively, is cleared
					// with no message and no sound, so it never reaches validation or the
					// database.
					if ((TrackingNumberTXT.Text.IndexOf("Peso", StringComparison.CurrentCultureIgnoreCase) >= 0 || TrackingNumberTXT.Text.IndexOf("Zona", StringComparison.CurrentCultureIgnoreCase) >= 0 || TrackingNumberTXT.Text.IndexOf("Servicio", StringComparison.CurrentCultureIgnoreCase) >= 0 || TrackingNumberTXT.Text.IndexOf("Municipio", StringComparison.CurrentCultureIgnoreCase) >= 0 || TrackingNumberTXT.Text.IndexOf("Estado", StringComparison.CurrentCultureIgnoreCase) >= 0) || TrackingNumberTXT.Text.IndexOf("Entrega", StringComparison.CurrentCultureIgnoreCase) >= 0)
					{
						TrackingNumberTXT.Text = string.Empty;
						return;
					}

					ErrorLbl.Text = string.Empty;
					OKLbl.Text = string.Empty;
					string batch = BatchTxt.Text;
					int carrier_id, warehouse_id;
					// If nothing is selected, SelectedValue is null and the exception lands in the
					// catch below like any other rejection.
					carrier_id = int.Parse(CarrierListCB.SelectedValue.ToString());
					warehouse_id = int.Parse(WarehouseIdCB.SelectedValue.ToString());
					if (carrier_id == 0)
						throw new Exception("Seleccione paqueteria");
					if (warehouse_id == 0)
						throw new Exception("Seleccione Almacen");

					switch (carrier_id)
					{
						case 1:
							if (TrackingNumberTXT.Text.Length != 12 && TrackingNumberTXT.Text.Length != 34)
								throw new Exception("Guia Invalida");

							// A 34-character scan keeps characters 22 to 33, the last 12, so both
							// accepted lengths yield a 12-character number.
							var_tracking_number = TrackingNumberTXT.Text.Length == 12 ? TrackingNumberTXT.Text : TrackingNumberTXT.Text.Substring(22, 12);
							break;
						case 7:
							if (TrackingNumberTXT.Text.Length != 22)
								throw new Exception("Guia Invalida");
							var_tracking_number = TrackingNumberTXT.Text;
							break;
						case 5:
							if (TrackingNumberTXT.Text.Length != 10 && TrackingNumberTXT.Text.Length != 21)
								throw new Exception("Guia Invalida");
							var_tracking_number = TrackingNumberTXT.Text;
							break;
						case 6:
							// A 30-character scan keeps the 8 characters after the first one; an
							// 8-character scan is kept whole; any other length is rejected.
							if (TrackingNumberTXT.Text.Length == 30)
							{
								if (TrackingNumberTXT.Text.Length == 8)
								{
									var_tracking_number = TrackingNumberTXT.Text;
								}
								else
								{
									var_tracking_number = TrackingNumberTXT.Text.Substring(1, 8);
								}
							}
							else
							{
								if (TrackingNumberTXT.Text.Length == 8)
								{
									var_tracking_number = TrackingNumberTXT.Text;
								}
								else
								{
									throw new Exception("Guia Invalida");
								}
							}

							break;
						case 15:
							if (TrackingNumberTXT.Text.Length != 11)
								throw new Exception("Guia Invalida");
							var_tracking_number = TrackingNumberTXT.Text;
							break;
						case 13:
							if (TrackingNumberTXT.Text.Length != 14 && TrackingNumberTXT.Text.Length != 20 && TrackingNumberTXT.Text.Length != 13)
								throw new Exception("Guia Invalida");
							// A 20-character scan is cut to its first 14 characters and the
							// textbox is overwritten; the result is uppercased in every case.
							if (TrackingNumberTXT.Text.Length > 14)
								TrackingNumberTXT.Text = TrackingNumberTXT.Text.Substring(0, 14);
							var_tracking_number = TrackingNumberTXT.Text.ToUpper();
							break;
						case 18:
							int index_trackingNumber = 0; int fp = 0;
							// Walks back from the end to the last non-digit and keeps only the
							// digits after it; for "AB12345" it stops at 'B' (i = 2) and keeps
							// "12345", and an all-digit scan is kept whole because the index stays
							// 0.
							for (int i = TrackingNumberTXT.Text.Length; i > 0; i--)
							{
								fp = 0;
								if (int.TryParse(TrackingNumberTXT.Text[i - 1].ToString(), out fp) == false)
								{
									index_trackingNumber = i;
									break;
								}
							}

							TrackingNumberTXT.Text = TrackingNumberTXT.Text.Substring(index_trackingNumber);
							if (TrackingNumberTXT.Text.Length < 3)
								throw new Exception("Guia Invalida");
							var_tracking_number = TrackingNumberTXT.Text.Trim();
							break;
						default:
							if (TrackingNumberTXT.Text.Length <= 5)
								throw new Exception("Guia Invalida");
							var_tracking_number = TrackingNumberTXT.Text;
							break;
						// A 32-character scan is split 8-4-4-4-12 with hyphens; a 36-character
						// scan has apostrophes replaced by hyphens; other lengths are rejected.
						case 28:
							if (TrackingNumberTXT.Text.Length == 32)
							{
								var_tracking_number = TrackingNumberTXT.Text;
								var_tracking_number = var_tracking_number.Substring(0, 8) + "-" + var_tracking_number.Substring(8, 4) + "-" + var_tracking_number.Substring(12, 4) + "-" + var_tracking_number.Substring(16, 4) + "-" + var_tracking_number.Substring(20, 12);
							}
							else if (TrackingNumberTXT.Text.Length == 36)
								var_tracking_number = TrackingNumberTXT.Text.Replace("'", "-");
							else
								throw new Exception("Guia Invalida");
							break;
					}

					// Returns false when the number already exists in any batch, and also when the
					// count query returns no row.
					if (_validTrackingNumber(tracking_number: var_tracking_number) == false)
						throw new Exception("Guia Duplicada");

					clsConexion conn = new clsConexion();
					// date_created comes from the database server clock; date_sync and id_return
					// start as NULL.
					conn.EjecutaConsulta(strSql: @"INSERT INTO return_manifest (batch, carrier_id, warehouse_id, user_id, date_created, date_sync, trackingnumber_return, id_return) VALUES (@batch, @carrier_id, @warehouse_id, @user_id, NOW(), NULL, @trackingnumber_return, NULL)", parameters: new MySqlConnector.MySqlParameter[] { new MySqlConnector.MySqlParameter("@batch", batch), new MySqlConnector.MySqlParameter("@carrier_id", carrier_id), new MySqlConnector.MySqlParameter("@warehouse_id", warehouse_id), new MySqlConnector.MySqlParameter("@user_id", User_ID), new MySqlConnector.MySqlParameter("@trackingnumber_return", var_tracking_number) }, commandType: System.Data.CommandType.Text);

					// Every path inside sincroniza's try adds exactly one grid row, so the total
					// computed next counts that row.
					sincroniza(var_tracking_number);
					_getTotalShipmentManifest();
					TrackingNumberTXT.Text = "";
					TrackingNumberTXT.Focus();
				}
			}
			catch (Exception ex)
			{
				// Background mode lets the handler go on to show the message and refocus the box
				// without waiting for the sound to finish.
				s.Play(MerchantBLLWinForm.Properties.Resources.SmokeAlarm, AudioPlayMode.Background);
				ErrorLbl.Text = "";
				ErrorLbl.Text = ex.Message;
				TrackingNumberTXT.Text = string.Empty;
				TrackingNumberTXT.Focus();
			}
		}

		public void sincroniza(string var_tracking_number)
		{
			clsConexion conn = new clsConexion();

			string reason_name = "";
			string seller_sku = "";
			string quantity = "0";
			string id_return = "";

			string batch = BatchTxt.Text;
			// The procedure call and the two reads after it sit outside the try below, so a
			// failure here goes to the key handler's catch; the manifest row inserted before the
			// call remains.
			conn.EjecutaConsulta(strSql: "SP_ReturnRecepcionSyncII", parameters: new MySqlConnector.MySqlParameter[] { new MySqlConnector.MySqlParameter("in_batch", MySqlConnector.MySqlDbType.VarChar) { Value = batch }, new MySqlConnector.MySqlParameter("in_guia", MySqlConnector.MySqlDbType.VarChar) { Value = var_tracking_number }, new MySqlConnector.MySqlParameter("var_user_id", MySqlConnector.MySqlDbType.Int32) { Value = User_ID } }, commandType: System.Data.CommandType.StoredProcedure);

			DataTable dt_getReason = recepcionPaquete.GetReasonDetail(tracking_number: var_tracking_number);
			DataTable dt_syncInfo = recepcionPaquete.GetInfoSync(batch: batch, tracking_number: var_tracking_number);

			try
			{
				// A reason row whose first column is not empty supplies reason, SKU and quantity;
				// otherwise the reason shows "No Sincroniza" with blank SKU and quantity.
				if (dt_getReason.Rows.Count > 0 && dt_getReason != null && dt_getReason.Rows[0][0].ToString() != "")
				{
					reason_name = dt_getReason.Rows[0]["reason_name"].ToString();
					seller_sku = dt_getReason.Rows[0]["seller_sku"].ToString();
					quantity = dt_getReason.Rows[0]["quantity"].ToString();
				}
				else
				{
					reason_name = "No Sincroniza";
					seller_sku = "";
					quantity = "";
				}

				if (dt_syncInfo.Rows.Count > 0 && dt_syncInfo != null && dt_syncInfo.Rows[0][0].ToString() != "")
				{
					id_return = dt_syncInfo.Rows[0]["id_return"].ToString();
				}
				else
				{
					id_return = "";
				}


				// With sync info present, a non-empty id_return shows the reason data; with none,
				// Sync is called and its first row's id_return decides, and an empty Sync result
				// makes Rows[0] throw, which the catch turns into a "No Sincroniza" row.
				if (dt_syncInfo.Rows.Count > 0 && dt_syncInfo != null)
				{
					if (id_return != "")
					{
						gridDevoluciones.Rows.Add(var_tracking_number, reason_name, seller_sku, quantity);
					}
					else
					{
						gridDevoluciones.Rows.Add(var_tracking_number, "No Sincroniza", "---", "---");
					}
				}
				else
				{
					DataTable dt = new DataTable();
					dt = recepcionPaquete.Sync(batch: batch, tracking_number: var_tracking_number);

					string id_rt = dt.Rows[0]["id_return"].ToString();

					if (dt.Rows.Count > 0 && id_rt != "")
					{
						gridDevoluciones.Rows.Add(var_tracking_number, reason_name, seller_sku, quantity);
					}
					else
					{
						gridDevoluciones.Rows.Add(var_tracking_number, "No Sincroniza", "---", "---");
					}
				}
			}
			catch (Exception)
			{
				// Any failure inside the try still adds one row, so the grid keeps one row per
				// accepted scan.
				gridDevoluciones.Rows.Add(var_tracking_number, "No Sincroniza", "---", "---");
			}
		}

		/// <summary>
		/// Counts rows for this number across all batches; true only when the count is 0.
		/// </summary>
		private bool _validTrackingNumber(object tracking_number)
		{
			clsConexion conn = new clsConexion();

			DataTable dt = conn.TraeDataTable("SELECT COUNT(id) FROM return_manifest WHERE trackingnumber_return = @trackingnumber_return", parameters: new MySqlConnector.MySqlParameter[] { new MySqlConnector.MySqlParameter("@trackingnumber_return", Convert.ToString(tracking_number)) }, commandType: CommandType.Text);

			if ((dt.Rows.Count == 0))
				return false;

			return int.Parse(dt.Rows[0][0].ToString()) <= 0;
		}

		private void _getTotalShipmentManifest()
		{
			// "N0" adds culture-specific group separators, so 1234 displays as "1,234" under an
			// English culture.
			TotalCountTXT.Text = gridDevoluciones.Rows.Count.ToString("N0");
		}

		/// <summary>
		/// Called after a successful close; the new batch code means later scans go into a new
		/// batch.
		/// </summary>
		private void _restart()
		{
			TotalCountTXT.Text = "0";
			gridDevoluciones.Rows.Clear();
			ErrorLbl.Text = "";

			int r = 0;
			Random x = new Random();
			r = x.Next(10000, 99999);
			BatchTxt.Text = r + DateTime.Now.ToString("yyyyMMdd");
		}

		private void bwSincroniza_DoWork(object sender, DoWorkEventArgs e)
		{
			// Index 0 is the batch code and index 1 the carrier name, in the order cmdCerrar_Click
			// packed them.
			string batch = ((string[])e.Argument)[0];
			string carrier = ((string[])e.Argument)[1];

			clsConexion conn = new clsConexion();

			// Inner joins keep only manifest rows of this batch whose carrier, warehouse and user
			// all have matching rows.
			DataTable dt_manifest = conn.TraeDataTable(@"SELECT
            trackingnumber_return aS tracking_number,
            a.carrier_id,
            b.carrier_name,
            a.batch,
            c.reference,
            d.user_name,
            a.date_created,
            '' aS date_printed
            FROM
            return_manifest AS a
            INNER JOIN carrier AS b ON a.carrier_id = b.carrier_id
            INNER JOIN warehouse AS c ON a.warehouse_id = c.warehouse_id
            INNER JOIN `user` AS d ON a.user_id = d.user_id WHERE a.batch = @batch", parameters: new MySqlConnector.MySqlParameter[] { new MySqlConnector.MySqlParameter("@batch", batch) }, commandType: CommandType.Text);
		}

		private void bwSincroniza_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				// Errors from DoWork arrive in e.Error and are rethrown so the catch below shows
				// them; in that case the grid and batch code are kept.
				if (e.Error == null)
				{
					_restart();
				}
				else
					throw e.Error;
			}
			catch (Exception ex)
			{
				RadMessageBox.ShowInTaskbar = true;
				RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
			}
			finally
			{
				// Runs on success and failure alike, so the grid always comes back and the waiting
				// bar is hidden.
				wbEspera.Visible = false;
				gridDevoluciones.Visible = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires the Load, KeyPress, Click, DoWork and RunWorkerCompleted handlers; the grid
		/// columns run tracking number, reason, SKU, quantity, the same order as the values
		/// sincroniza passes to Rows.Add.
		/// </summary>
		private void InitializeComponent()
		{
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecepcionPaquete));
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.gridDevoluciones = new Telerik.WinControls.UI.RadGridView();
			this.wbEspera = new Telerik.WinControls.UI.RadWaitingBar();
			this.waitingBarIndicatorElement2 = new Telerik.WinControls.UI.WaitingBarIndicatorElement();
			this.waitingBarIndicatorElement1 = new Telerik.WinControls.UI.WaitingBarIndicatorElement();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.Label2 = new Telerik.WinControls.UI.RadLabel();
			this.Label1 = new Telerik.WinControls.UI.RadLabel();
			this.OKLbl = new Telerik.WinControls.UI.RadLabel();
			this.CarrierListCB = new Telerik.WinControls.UI.RadDropDownList();
			this.WarehouseIdCB = new Telerik.WinControls.UI.RadDropDownList();
			this.BatchTxt = new Telerik.WinControls.UI.RadTextBox();
			this.ErrorLbl = new Telerik.WinControls.UI.RadLabel();
			this.TotalCountTXT = new Telerik.WinControls.UI.RadTextBox();
			this.cmdCerrar = new Telerik.WinControls.UI.RadButton();
			this.TrackingNumberTXT = new Telerik.WinControls.UI.RadTextBox();
			this.bwSincroniza = new System.ComponentModel.BackgroundWorker();
			this.GroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridDevoluciones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridDevoluciones.MasterTemplate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wbEspera)).BeginInit();
			this.GroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OKLbl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CarrierListCB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WarehouseIdCB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BatchTxt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ErrorLbl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TotalCountTXT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdCerrar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TrackingNumberTXT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// GroupBox2
			// 
			this.GroupBox2.Controls.Add(this.gridDevoluciones);
			this.GroupBox2.Controls.Add(this.wbEspera);
			this.GroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GroupBox2.Location = new System.Drawing.Point(0, 159);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(1133, 383);
			this.GroupBox2.TabIndex = 9;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "Manifiesto";
			// 
			// gridDevoluciones
			// 
			this.gridDevoluciones.AutoScroll = true;
			this.gridDevoluciones.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridDevoluciones.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.gridDevoluciones.Location = new System.Drawing.Point(3, 18);
			// 
			// 
			// 
			this.gridDevoluciones.MasterTemplate.AllowAddNewRow = false;
			this.gridDevoluciones.MasterTemplate.AllowDeleteRow = false;
			this.gridDevoluciones.MasterTemplate.AllowEditRow = false;
			this.gridDevoluciones.MasterTemplate.AutoGenerateColumns = false;
			this.gridDevoluciones.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
			gridViewTextBoxColumn1.FieldName = "tracking_number";
			gridViewTextBoxColumn1.HeaderText = "Tracking number";
			gridViewTextBoxColumn1.Name = "tracking_number";
			gridViewTextBoxColumn1.ReadOnly = true;
			gridViewTextBoxColumn1.Width = 263;
			gridViewTextBoxColumn2.HeaderText = "Razon";
			gridViewTextBoxColumn2.Name = "reason_detail";
			gridViewTextBoxColumn2.Width = 409;
			gridViewTextBoxColumn3.HeaderText = "SellerSku";
			gridViewTextBoxColumn3.Name = "seller_sku";
			gridViewTextBoxColumn3.Width = 366;
			gridViewTextBoxColumn4.HeaderText = "Cantidad";
			gridViewTextBoxColumn4.Name = "quantity";
			gridViewTextBoxColumn4.Width = 91;
			this.gridDevoluciones.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
			gridViewTextBoxColumn1,
			gridViewTextBoxColumn2,
			gridViewTextBoxColumn3,
			gridViewTextBoxColumn4});
			this.gridDevoluciones.MasterTemplate.EnableAlternatingRowColor = true;
			this.gridDevoluciones.MasterTemplate.EnableGrouping = false;
			this.gridDevoluciones.MasterTemplate.HorizontalScrollState = Telerik.WinControls.UI.ScrollState.AlwaysShow;
			this.gridDevoluciones.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.CellSelect;
			this.gridDevoluciones.MasterTemplate.ShowFilteringRow = false;
			this.gridDevoluciones.MasterTemplate.ShowRowHeaderColumn = false;
			this.gridDevoluciones.MasterTemplate.ViewDefinition = tableViewDefinition1;
			this.gridDevoluciones.Name = "gridDevoluciones";
			this.gridDevoluciones.ReadOnly = true;
			this.gridDevoluciones.ShowGroupPanel = false;
			this.gridDevoluciones.Size = new System.Drawing.Size(1127, 362);
			this.gridDevoluciones.TabIndex = 4;
			// 
			// wbEspera
			// 
			this.wbEspera.Location = new System.Drawing.Point(354, 145);
			this.wbEspera.Name = "wbEspera";
			this.wbEspera.Size = new System.Drawing.Size(320, 24);
			this.wbEspera.TabIndex = 0;
			this.wbEspera.Visible = false;
			this.wbEspera.WaitingIndicators.Add(this.waitingBarIndicatorElement2);
			this.wbEspera.WaitingIndicators.Add(this.waitingBarIndicatorElement1);
			// 
			// waitingBarIndicatorElement2
			// 
			this.waitingBarIndicatorElement2.Name = "waitingBarIndicatorElement2";
			this.waitingBarIndicatorElement2.StretchHorizontally = false;
			// 
			// waitingBarIndicatorElement1
			// 
			this.waitingBarIndicatorElement1.Name = "waitingBarIndicatorElement1";
			this.waitingBarIndicatorElement1.StretchHorizontally = false;
			// 
			// GroupBox1
			// 
			this.GroupBox1.Controls.Add(this.Label2);
			this.GroupBox1.Controls.Add(this.Label1);
			this.GroupBox1.Controls.Add(this.OKLbl);
			this.GroupBox1.Controls.Add(this.CarrierListCB);
			this.GroupBox1.Controls.Add(this.WarehouseIdCB);
			this.GroupBox1.Controls.Add(this.BatchTxt);
			this.GroupBox1.Controls.Add(this.ErrorLbl);
			this.GroupBox1.Controls.Add(this.TotalCountTXT);
			this.GroupBox1.Controls.Add(this.cmdCerrar);
			this.GroupBox1.Controls.Add(this.TrackingNumberTXT);
			this.GroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.GroupBox1.Location = new System.Drawing.Point(0, 0);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(1133, 159);
			this.GroupBox1.TabIndex = 8;
			this.GroupBox1.TabStop = false;
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(612, 54);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(62, 18);
			this.Label2.TabIndex = 16;
			this.Label2.Text = "Paqueteria:";
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(622, 15);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(52, 18);
			this.Label1.TabIndex = 15;
			this.Label1.Text = "Almacen:";
			// 
			// OKLbl
			// 
			this.OKLbl.BackColor = System.Drawing.Color.LimeGreen;
			this.OKLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OKLbl.ForeColor = System.Drawing.Color.White;
			this.OKLbl.Location = new System.Drawing.Point(30, 79);
			this.OKLbl.Name = "OKLbl";
			this.OKLbl.Size = new System.Drawing.Size(2, 2);
			this.OKLbl.TabIndex = 12;
			// 
			// CarrierListCB
			// 
			this.CarrierListCB.DisplayMember = "carrier_name";
			this.CarrierListCB.DropDownAnimationEnabled = true;
			this.CarrierListCB.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
			this.CarrierListCB.Location = new System.Drawing.Point(679, 51);
			this.CarrierListCB.Name = "CarrierListCB";
			this.CarrierListCB.Size = new System.Drawing.Size(162, 20);
			this.CarrierListCB.TabIndex = 14;
			this.CarrierListCB.ValueMember = "carrier_id";
			// 
			// WarehouseIdCB
			// 
			this.WarehouseIdCB.DisplayMember = "reference";
			this.WarehouseIdCB.DropDownAnimationEnabled = true;
			this.WarehouseIdCB.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
			this.WarehouseIdCB.Location = new System.Drawing.Point(679, 12);
			this.WarehouseIdCB.Name = "WarehouseIdCB";
			this.WarehouseIdCB.Size = new System.Drawing.Size(162, 20);
			this.WarehouseIdCB.TabIndex = 13;
			this.WarehouseIdCB.ValueMember = "warehouse_id";
			// 
			// BatchTxt
			// 
			this.BatchTxt.Location = new System.Drawing.Point(847, 121);
			this.BatchTxt.Name = "BatchTxt";
			this.BatchTxt.ReadOnly = true;
			this.BatchTxt.Size = new System.Drawing.Size(100, 20);
			this.BatchTxt.TabIndex = 12;
			// 
			// ErrorLbl
			// 
			this.ErrorLbl.BackColor = System.Drawing.Color.Red;
			this.ErrorLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ErrorLbl.ForeColor = System.Drawing.Color.White;
			this.ErrorLbl.Location = new System.Drawing.Point(6, 79);
			this.ErrorLbl.Name = "ErrorLbl";
			this.ErrorLbl.Size = new System.Drawing.Size(2, 2);
			this.ErrorLbl.TabIndex = 11;
			// 
			// TotalCountTXT
			// 
			this.TotalCountTXT.BackColor = System.Drawing.Color.Black;
			this.TotalCountTXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TotalCountTXT.ForeColor = System.Drawing.Color.White;
			this.TotalCountTXT.Location = new System.Drawing.Point(848, 12);
			this.TotalCountTXT.Name = "TotalCountTXT";
			this.TotalCountTXT.Size = new System.Drawing.Size(100, 58);
			this.TotalCountTXT.TabIndex = 9;
			this.TotalCountTXT.Text = "0";
			this.TotalCountTXT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cmdCerrar
			// 
			this.cmdCerrar.Location = new System.Drawing.Point(848, 84);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(100, 23);
			this.cmdCerrar.TabIndex = 8;
			this.cmdCerrar.Text = "Cerrar";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// TrackingNumberTXT
			// 
			this.TrackingNumberTXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TrackingNumberTXT.Location = new System.Drawing.Point(3, 12);
			this.TrackingNumberTXT.Name = "TrackingNumberTXT";
			this.TrackingNumberTXT.Size = new System.Drawing.Size(603, 58);
			this.TrackingNumberTXT.TabIndex = 1;
			this.TrackingNumberTXT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TrackingNumberTXT_KeyPress);
			// 
			// bwSincroniza
			// 
			this.bwSincroniza.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSincroniza_DoWork);
			this.bwSincroniza.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwSincroniza_RunWorkerCompleted);
			// 
			// RecepcionPaquete
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1133, 542);
			this.Controls.Add(this.GroupBox2);
			this.Controls.Add(this.GroupBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "RecepcionPaquete";
			// 
			// 
			// 
			this.RootElement.ApplyShapeToControl = true;
			this.Text = "RecepcionPaquete";
			this.Load += new System.EventHandler(this.RecepcionPaquete_Load);
			this.GroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridDevoluciones.MasterTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridDevoluciones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wbEspera)).EndInit();
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OKLbl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CarrierListCB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WarehouseIdCB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BatchTxt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ErrorLbl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TotalCountTXT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdCerrar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TrackingNumberTXT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
