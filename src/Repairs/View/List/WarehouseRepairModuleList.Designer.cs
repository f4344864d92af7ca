namespace MerchantBLLWinForm.Repairs.View.List
{
    partial class WarehouseRepairModuleList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblBuscar = new Telerik.WinControls.UI.RadLabel();
            this.TBX_search = new Telerik.WinControls.UI.RadTextBox();
            this.CHK_dates = new Telerik.WinControls.UI.RadCheckBox();
            this.DTP_from = new Telerik.WinControls.UI.RadDateTimePicker();
            this.DTP_to = new Telerik.WinControls.UI.RadDateTimePicker();
            this.BTN_search = new Telerik.WinControls.UI.RadButton();
            this.lblTotal = new Telerik.WinControls.UI.RadLabel();
            this.DGV_repairs = new System.Windows.Forms.DataGridView();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this._repair_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._user_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._repairer_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._workbench_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._status_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._date_created = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._date_assigned = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._date_end = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._processed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CBX_actions = new System.Windows.Forms.ComboBox();
            this.BTN_apply = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.lblBuscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBX_search)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_dates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_from)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_to)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_search)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_repairs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_apply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBuscar
            // 
            this.lblBuscar.Location = new System.Drawing.Point(12, 15);
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.Text = "Batch / reparacion:";
            // 
            // TBX_search
            // 
            this.TBX_search.Location = new System.Drawing.Point(120, 12);
            this.TBX_search.Name = "TBX_search";
            this.TBX_search.Size = new System.Drawing.Size(160, 20);
            this.TBX_search.TabIndex = 0;
            // 
            // CHK_dates
            // 
            this.CHK_dates.Location = new System.Drawing.Point(295, 13);
            this.CHK_dates.Name = "CHK_dates";
            this.CHK_dates.Size = new System.Drawing.Size(80, 18);
            this.CHK_dates.TabIndex = 1;
            this.CHK_dates.Text = "Fechas:";
            // 
            // DTP_from
            // 
            this.DTP_from.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTP_from.Location = new System.Drawing.Point(380, 12);
            this.DTP_from.Name = "DTP_from";
            this.DTP_from.Size = new System.Drawing.Size(110, 20);
            this.DTP_from.TabIndex = 2;
            // 
            // DTP_to
            // 
            this.DTP_to.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTP_to.Location = new System.Drawing.Point(500, 12);
            this.DTP_to.Name = "DTP_to";
            this.DTP_to.Size = new System.Drawing.Size(110, 20);
            this.DTP_to.TabIndex = 3;
            // 
            // BTN_search
            // 
            this.BTN_search.Location = new System.Drawing.Point(625, 10);
            this.BTN_search.Name = "BTN_search";
            this.BTN_search.Size = new System.Drawing.Size(90, 24);
            this.BTN_search.TabIndex = 4;
            this.BTN_search.Text = "Buscar";
            this.BTN_search.Click += new System.EventHandler(this.BTN_search_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(730, 15);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "Reparaciones: 0";
            // 
            // DGV_repairs
            // 
            this.DGV_repairs.AllowUserToAddRows = false;
            this.DGV_repairs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV_repairs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this._repair_id,
            this._batch,
            this._user_id,
            this._repairer_id,
            this._workbench_name,
            this._status_name,
            this._date_created,
            this._date_assigned,
            this._date_end,
            this._processed,
            this._total});
            this.DGV_repairs.Location = new System.Drawing.Point(12, 44);
            this.DGV_repairs.Name = "DGV_repairs";
            this.DGV_repairs.Size = new System.Drawing.Size(960, 468);
            this.DGV_repairs.TabIndex = 5;
            this.DGV_repairs.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_repairs_CellDoubleClick);
            // 
            // chk
            // 
            this.chk.HeaderText = "";
            this.chk.Name = "chk";
            this.chk.Width = 30;
            // 
            // _repair_id
            // 
            this._repair_id.HeaderText = "Reparacion";
            this._repair_id.Name = "_repair_id";
            // 
            // _batch
            // 
            this._batch.HeaderText = "Batch";
            this._batch.Name = "_batch";
            // 
            // _user_id
            // 
            this._user_id.HeaderText = "Usuario";
            this._user_id.Name = "_user_id";
            // 
            // _repairer_id
            // 
            this._repairer_id.HeaderText = "Reparador";
            this._repairer_id.Name = "_repairer_id";
            // 
            // _workbench_name
            // 
            this._workbench_name.HeaderText = "Mesa";
            this._workbench_name.Name = "_workbench_name";
            // 
            // _status_name
            // 
            this._status_name.HeaderText = "Estatus";
            this._status_name.Name = "_status_name";
            // 
            // _date_created
            // 
            this._date_created.HeaderText = "Creado";
            this._date_created.Name = "_date_created";
            // 
            // _date_assigned
            // 
            this._date_assigned.HeaderText = "Asignado";
            this._date_assigned.Name = "_date_assigned";
            // 
            // _date_end
            // 
            this._date_end.HeaderText = "Terminado";
            this._date_end.Name = "_date_end";
            // 
            // _processed
            // 
            this._processed.HeaderText = "Procesados";
            this._processed.Name = "_processed";
            // 
            // _total
            // 
            this._total.HeaderText = "Total";
            this._total.Name = "_total";
            // 
            // CBX_actions
            // 
            this.CBX_actions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CBX_actions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBX_actions.Items.AddRange(new object[] {
            "-Seleccione Estatus-",
            "Creado",
            "Asignado",
            "Terminado"});
            this.CBX_actions.Location = new System.Drawing.Point(692, 524);
            this.CBX_actions.Name = "CBX_actions";
            this.CBX_actions.Size = new System.Drawing.Size(170, 21);
            this.CBX_actions.TabIndex = 6;
            // 
            // BTN_apply
            // 
            this.BTN_apply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_apply.Location = new System.Drawing.Point(872, 522);
            this.BTN_apply.Name = "BTN_apply";
            this.BTN_apply.Size = new System.Drawing.Size(100, 24);
            this.BTN_apply.TabIndex = 7;
            this.BTN_apply.Text = "Aplicar";
            this.BTN_apply.Click += new System.EventHandler(this.BTN_apply_Click);
            // 
            // WarehouseRepairModuleList
            // 
            this.ClientSize = new System.Drawing.Size(984, 558);
            this.Controls.Add(this.lblBuscar);
            this.Controls.Add(this.TBX_search);
            this.Controls.Add(this.CHK_dates);
            this.Controls.Add(this.DTP_from);
            this.Controls.Add(this.DTP_to);
            this.Controls.Add(this.BTN_search);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.DGV_repairs);
            this.Controls.Add(this.CBX_actions);
            this.Controls.Add(this.BTN_apply);
            this.Name = "WarehouseRepairModuleList";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Reparaciones";
            this.Load += new System.EventHandler(this.WarehouseRepairModuleList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblBuscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBX_search)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_dates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_from)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_to)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_search)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_repairs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_apply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadLabel lblBuscar;
        private Telerik.WinControls.UI.RadTextBox TBX_search;
        private Telerik.WinControls.UI.RadCheckBox CHK_dates;
        private Telerik.WinControls.UI.RadDateTimePicker DTP_from;
        private Telerik.WinControls.UI.RadDateTimePicker DTP_to;
        private Telerik.WinControls.UI.RadButton BTN_search;
        private Telerik.WinControls.UI.RadLabel lblTotal;
        private System.Windows.Forms.DataGridView DGV_repairs;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn _repair_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn _batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn _user_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn _repairer_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn _workbench_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn _status_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn _date_created;
        private System.Windows.Forms.DataGridViewTextBoxColumn _date_assigned;
        private System.Windows.Forms.DataGridViewTextBoxColumn _date_end;
        private System.Windows.Forms.DataGridViewTextBoxColumn _processed;
        private System.Windows.Forms.DataGridViewTextBoxColumn _total;
        private System.Windows.Forms.ComboBox CBX_actions;
        private Telerik.WinControls.UI.RadButton BTN_apply;
    }
}
