/*
 * Shows the change history of one return in a read-only grid. On load it reads the return_changes
 * rows for the id_return held by dtDevolucion, turns the original and new reason ids into reason
 * names, adds the name of the user who made each change, and binds the result to the grid. Any
 * failure during loading is shown in an error message box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using MerchantBLLWPF.Modelos;
using MySqlConnector;
using System.Data;

namespace MerchantBLLWinForm
{
	public class DevolucionHistorialCambios : RadForm
	{
		public DevolucionHistorialCambios()
		{
			this.InitializeComponent();
		}
        /// <summary>
        /// This must be set before the form is shown, because the Load handler reads its id_return
        /// column; if it is null, the load fails and the error message box appears.
        /// </summary>
        public System.Data.DataRowView dtDevolucion { get; set; }
		private void DevolucionHistorialCambios_Load(object sender, EventArgs e)
		{
            try
            {
                clsConexion con = new clsConexion();
                MySqlParameter[] param = {
                    new MySqlParameter("@id_return", this.dtDevolucion["id_return"])
                };
                // The inner join drops any change whose user_id has no user row, and a reason id
                // with no match in return_reason gives a null name.
                string sSql = @"SELECT trackingreturn_original, trackingreturn_new, carrier_original, carrier_new,
                   (SELECT reason_name FROM return_reason WHERE id=C.reason_original) AS reason_original,
                   (SELECT reason_name FROM return_reason WHERE id=C.reason_new) AS reason_new,
                   u.user_name, C.date_modified
                FROM return_changes C
                JOIN user u on C.user_id = u.user_id
                WHERE C.id_return=@id_return";
                DataTable dt = con.TraeDataTable(sSql, param, System.Data.CommandType.Text);
                // The grid columns take their values by DataPropertyName, so the aliases in the
                // query must keep these exact names.
                gridDevolucion.DataSource = dt;
            }
            catch (Exception ex)
            {
                RadMessageBox.ShowInTaskbar = true;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevolucionHistorialCambios));
			this.gridDevolucion = new System.Windows.Forms.DataGridView();
			this.trackingreturn_original = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.trackingreturn_new = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.carrier_original = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.carrier_new = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.reason_original = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.reason_new = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.user_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.date_modified = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.gridDevolucion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// gridDevolucion
			// 
			this.gridDevolucion.AllowUserToAddRows = false;
			this.gridDevolucion.AllowUserToDeleteRows = false;
			this.gridDevolucion.AllowUserToResizeRows = false;
			this.gridDevolucion.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.gridDevolucion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridDevolucion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.trackingreturn_original,
            this.trackingreturn_new,
            this.carrier_original,
            this.carrier_new,
            this.reason_original,
            this.reason_new,
            this.user_name,
            this.date_modified});
			this.gridDevolucion.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridDevolucion.Location = new System.Drawing.Point(0, 0);
			this.gridDevolucion.Name = "gridDevolucion";
			this.gridDevolucion.ReadOnly = true;
			this.gridDevolucion.RowHeadersVisible = false;
			this.gridDevolucion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.gridDevolucion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.gridDevolucion.Size = new System.Drawing.Size(632, 290);
			this.gridDevolucion.TabIndex = 47;
			// 
			// trackingreturn_original
			// 
			this.trackingreturn_original.DataPropertyName = "trackingreturn_original";
			this.trackingreturn_original.HeaderText = "Guia retorno original";
			this.trackingreturn_original.Name = "trackingreturn_original";
			this.trackingreturn_original.ReadOnly = true;
			this.trackingreturn_original.Width = 129;
			// 
			// trackingreturn_new
			// 
			this.trackingreturn_new.DataPropertyName = "trackingreturn_new";
			this.trackingreturn_new.HeaderText = "Guia retorno nueva";
			this.trackingreturn_new.Name = "trackingreturn_new";
			this.trackingreturn_new.ReadOnly = true;
			this.trackingreturn_new.Width = 121;
			// 
			// carrier_original
			// 
			this.carrier_original.DataPropertyName = "carrier_original";
			this.carrier_original.HeaderText = "Paquetera original";
			this.carrier_original.Name = "carrier_original";
			this.carrier_original.ReadOnly = true;
			this.carrier_original.Width = 116;
			// 
			// carrier_new
			// 
			this.carrier_new.DataPropertyName = "carrier_new";
			this.carrier_new.HeaderText = "Paquetera nueva";
			this.carrier_new.Name = "carrier_new";
			this.carrier_new.ReadOnly = true;
			this.carrier_new.Width = 108;
			// 
			// reason_original
			// 
			this.reason_original.DataPropertyName = "reason_original";
			this.reason_original.HeaderText = "Motivo original";
			this.reason_original.Name = "reason_original";
			this.reason_original.ReadOnly = true;
			this.reason_original.Width = 102;
			// 
			// reason_new
			// 
			this.reason_new.DataPropertyName = "reason_new";
			this.reason_new.HeaderText = "Motivo nuevo";
			this.reason_new.Name = "reason_new";
			this.reason_new.ReadOnly = true;
			this.reason_new.Width = 95;
			// 
			// user_name
			// 
			this.user_name.DataPropertyName = "user_name";
			this.user_name.HeaderText = "Usuario";
			this.user_name.Name = "user_name";
			this.user_name.ReadOnly = true;
			this.user_name.Width = 72;
			// 
			// date_modified
			// 
			this.date_modified.DataPropertyName = "date_modified";
			this.date_modified.HeaderText = "Fecha";
			this.date_modified.Name = "date_modified";
			this.date_modified.ReadOnly = true;
			this.date_modified.Width = 62;
			// 
			// DevolucionHistorialCambios
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(632, 290);
			this.Controls.Add(this.gridDevolucion);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DevolucionHistorialCambios";
			this.RootElement.ApplyShapeToControl = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Devolucion";
			this.Load += new System.EventHandler(this.DevolucionHistorialCambios_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridDevolucion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

		private IContainer components = null;
        private DataGridView gridDevolucion;
        private DataGridViewTextBoxColumn trackingreturn_original;
        private DataGridViewTextBoxColumn trackingreturn_new;
        private DataGridViewTextBoxColumn carrier_original;
        private DataGridViewTextBoxColumn carrier_new;
        private DataGridViewTextBoxColumn reason_original;
        private DataGridViewTextBoxColumn reason_new;
        private DataGridViewTextBoxColumn user_name;
        private DataGridViewTextBoxColumn date_modified;
    }
}
