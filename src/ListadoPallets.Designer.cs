namespace MerchantBLLWinForm
{
    partial class ListadoPallets
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListadoPallets));
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbPalletType = new Telerik.WinControls.UI.RadDropDownList();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkDF = new System.Windows.Forms.CheckBox();
            this.btnEstatus = new Telerik.WinControls.UI.RadButton();
            this.cmbEstatus = new System.Windows.Forms.ComboBox();
            this.chb_FilterByAll = new Telerik.WinControls.UI.RadCheckBox();
            this.Label2 = new Telerik.WinControls.UI.RadLabel();
            this.WarehouseIdCB = new Telerik.WinControls.UI.RadDropDownList();
            this.chb_FilterByDate = new Telerik.WinControls.UI.RadCheckBox();
            this.dtpFechaFin = new System.Windows.Forms.DateTimePicker();
            this.Label7 = new Telerik.WinControls.UI.RadLabel();
            this.Label8 = new Telerik.WinControls.UI.RadLabel();
            this.dtpFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.BtnBuscarPallets = new Telerik.WinControls.UI.RadButton();
            this.SearchTxt = new Telerik.WinControls.UI.RadTextBox();
            this.Label1 = new Telerik.WinControls.UI.RadLabel();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvPalletsList = new System.Windows.Forms.DataGridView();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tipo_pallet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pallet_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batch_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.almacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.User_deliver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_recived = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fecha_creacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status_pallet_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.destruccion_fiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_df = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbEstatusfiltro = new System.Windows.Forms.ComboBox();
            this.lblstatus = new Telerik.WinControls.UI.RadLabel();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPalletType)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chb_FilterByAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarehouseIdCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chb_FilterByDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnBuscarPallets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            this.GroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPalletsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.lblstatus);
            this.GroupBox1.Controls.Add(this.cmbEstatusfiltro);
            this.GroupBox1.Controls.Add(this.cmbPalletType);
            this.GroupBox1.Controls.Add(this.groupBox3);
            this.GroupBox1.Controls.Add(this.chb_FilterByAll);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.WarehouseIdCB);
            this.GroupBox1.Controls.Add(this.chb_FilterByDate);
            this.GroupBox1.Controls.Add(this.dtpFechaFin);
            this.GroupBox1.Controls.Add(this.Label7);
            this.GroupBox1.Controls.Add(this.Label8);
            this.GroupBox1.Controls.Add(this.dtpFechaInicio);
            this.GroupBox1.Controls.Add(this.BtnBuscarPallets);
            this.GroupBox1.Controls.Add(this.SearchTxt);
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupBox1.Location = new System.Drawing.Point(0, 0);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(995, 118);
            this.GroupBox1.TabIndex = 11;
            this.GroupBox1.TabStop = false;
            // 
            // cmbPalletType
            // 
            this.cmbPalletType.DropDownAnimationEnabled = true;
            this.cmbPalletType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbPalletType.Location = new System.Drawing.Point(420, 47);
            this.cmbPalletType.Name = "cmbPalletType";
            this.cmbPalletType.Size = new System.Drawing.Size(160, 24);
            this.cmbPalletType.TabIndex = 42;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkDF);
            this.groupBox3.Controls.Add(this.btnEstatus);
            this.groupBox3.Controls.Add(this.cmbEstatus);
            this.groupBox3.Location = new System.Drawing.Point(712, 17);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(274, 95);
            this.groupBox3.TabIndex = 41;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Acciones Merchant";
            // 
            // chkDF
            // 
            this.chkDF.AutoSize = true;
            this.chkDF.Location = new System.Drawing.Point(17, 25);
            this.chkDF.Name = "chkDF";
            this.chkDF.Size = new System.Drawing.Size(139, 23);
            this.chkDF.TabIndex = 8;
            this.chkDF.Text = "Destruccion Fiscal";
            this.chkDF.UseVisualStyleBackColor = true;
            // 
            // btnEstatus
            // 
            this.btnEstatus.Location = new System.Drawing.Point(203, 57);
            this.btnEstatus.Name = "btnEstatus";
            this.btnEstatus.Size = new System.Drawing.Size(60, 30);
            this.btnEstatus.TabIndex = 7;
            this.btnEstatus.Text = "Aceptar";
            this.btnEstatus.Click += new System.EventHandler(this.btnEstatus_Click);
            // 
            // cmbEstatus
            // 
            this.cmbEstatus.FormattingEnabled = true;
            this.cmbEstatus.Location = new System.Drawing.Point(17, 61);
            this.cmbEstatus.Name = "cmbEstatus";
            this.cmbEstatus.Size = new System.Drawing.Size(180, 24);
            this.cmbEstatus.TabIndex = 0;
            // 
            // chb_FilterByAll
            // 
            this.chb_FilterByAll.Location = new System.Drawing.Point(420, 14);
            this.chb_FilterByAll.Name = "chb_FilterByAll";
            this.chb_FilterByAll.Size = new System.Drawing.Size(51, 18);
            this.chb_FilterByAll.TabIndex = 40;
            this.chb_FilterByAll.Text = "Todos";
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(12, 48);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(52, 18);
            this.Label2.TabIndex = 39;
            this.Label2.Text = "Almacen:";
            // 
            // WarehouseIdCB
            // 
            this.WarehouseIdCB.DropDownAnimationEnabled = true;
            this.WarehouseIdCB.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.WarehouseIdCB.Location = new System.Drawing.Point(71, 44);
            this.WarehouseIdCB.Name = "WarehouseIdCB";
            this.WarehouseIdCB.Size = new System.Drawing.Size(160, 24);
            this.WarehouseIdCB.TabIndex = 38;
            // 
            // chb_FilterByDate
            // 
            this.chb_FilterByDate.Location = new System.Drawing.Point(249, 17);
            this.chb_FilterByDate.Name = "chb_FilterByDate";
            this.chb_FilterByDate.Size = new System.Drawing.Size(15, 15);
            this.chb_FilterByDate.TabIndex = 37;
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(317, 48);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(97, 22);
            this.dtpFechaFin.TabIndex = 36;
            this.dtpFechaFin.Value = new System.DateTime(2018, 2, 12, 13, 58, 14, 0);
            // 
            // Label7
            // 
            this.Label7.Location = new System.Drawing.Point(273, 50);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(37, 18);
            this.Label7.TabIndex = 35;
            this.Label7.Text = "Hasta:";
            // 
            // Label8
            // 
            this.Label8.Location = new System.Drawing.Point(270, 15);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(40, 18);
            this.Label8.TabIndex = 34;
            this.Label8.Text = "Desde:";
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(317, 12);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(97, 22);
            this.dtpFechaInicio.TabIndex = 33;
            this.dtpFechaInicio.Value = new System.DateTime(2018, 2, 12, 0, 0, 0, 0);
            // 
            // BtnBuscarPallets
            // 
            this.BtnBuscarPallets.Location = new System.Drawing.Point(586, 42);
            this.BtnBuscarPallets.Name = "BtnBuscarPallets";
            this.BtnBuscarPallets.Size = new System.Drawing.Size(60, 30);
            this.BtnBuscarPallets.TabIndex = 6;
            this.BtnBuscarPallets.Text = "Buscar";
            this.BtnBuscarPallets.Click += new System.EventHandler(this.BtnBuscarPallets_Click);
            // 
            // SearchTxt
            // 
            this.SearchTxt.Location = new System.Drawing.Point(71, 13);
            this.SearchTxt.Name = "SearchTxt";
            this.SearchTxt.Size = new System.Drawing.Size(121, 24);
            this.SearchTxt.TabIndex = 4;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(12, 17);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(41, 18);
            this.Label1.TabIndex = 3;
            this.Label1.Text = "Buscar:";
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.dgvPalletsList);
            this.GroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox2.Location = new System.Drawing.Point(0, 118);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(995, 553);
            this.GroupBox2.TabIndex = 12;
            this.GroupBox2.TabStop = false;
            // 
            // dgvPalletsList
            // 
            this.dgvPalletsList.AllowUserToAddRows = false;
            this.dgvPalletsList.AllowUserToDeleteRows = false;
            this.dgvPalletsList.AllowUserToOrderColumns = true;
            this.dgvPalletsList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvPalletsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPalletsList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.tipo_pallet,
            this.pallet_id,
            this.batch_number,
            this.almacen,
            this.User_deliver,
            this.user_recived,
            this.fecha_creacion,
            this.total,
            this.status_pallet_name,
            this.destruccion_fiscal,
            this.id_df});
            this.dgvPalletsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPalletsList.Location = new System.Drawing.Point(3, 22);
            this.dgvPalletsList.Name = "dgvPalletsList";
            this.dgvPalletsList.RowHeadersVisible = false;
            this.dgvPalletsList.RowHeadersWidth = 51;
            this.dgvPalletsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPalletsList.Size = new System.Drawing.Size(989, 528);
            this.dgvPalletsList.TabIndex = 0;
            this.dgvPalletsList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPalletsList_CellDoubleClick);
            this.dgvPalletsList.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvPalletsList_CellPainting);
            // 
            // chk
            // 
            this.chk.HeaderText = "Chk";
            this.chk.MinimumWidth = 6;
            this.chk.Name = "chk";
            this.chk.Width = 39;
            // 
            // tipo_pallet
            // 
            this.tipo_pallet.HeaderText = "Tipo";
            this.tipo_pallet.MinimumWidth = 6;
            this.tipo_pallet.Name = "tipo_pallet";
            this.tipo_pallet.Width = 64;
            // 
            // pallet_id
            // 
            this.pallet_id.HeaderText = "Pallet Id";
            this.pallet_id.MinimumWidth = 6;
            this.pallet_id.Name = "pallet_id";
            this.pallet_id.Width = 81;
            // 
            // batch_number
            // 
            this.batch_number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.batch_number.HeaderText = "Batch";
            this.batch_number.MinimumWidth = 6;
            this.batch_number.Name = "batch_number";
            this.batch_number.Width = 6;
            // 
            // almacen
            // 
            this.almacen.HeaderText = "Almacen";
            this.almacen.MinimumWidth = 6;
            this.almacen.Name = "almacen";
            this.almacen.Width = 90;
            // 
            // User_deliver
            // 
            this.User_deliver.HeaderText = "Entrego";
            this.User_deliver.MinimumWidth = 6;
            this.User_deliver.Name = "User_deliver";
            this.User_deliver.Width = 86;
            // 
            // user_recived
            // 
            this.user_recived.HeaderText = "Recibio";
            this.user_recived.MinimumWidth = 6;
            this.user_recived.Name = "user_recived";
            this.user_recived.Width = 81;
            // 
            // fecha_creacion
            // 
            this.fecha_creacion.HeaderText = "FechaCreacion";
            this.fecha_creacion.MinimumWidth = 6;
            this.fecha_creacion.Name = "fecha_creacion";
            this.fecha_creacion.Width = 126;
            // 
            // total
            // 
            this.total.HeaderText = "Total";
            this.total.MinimumWidth = 6;
            this.total.Name = "total";
            this.total.Width = 67;
            // 
            // status_pallet_name
            // 
            this.status_pallet_name.HeaderText = "Estatus";
            this.status_pallet_name.MinimumWidth = 6;
            this.status_pallet_name.Name = "status_pallet_name";
            this.status_pallet_name.Width = 82;
            // 
            // destruccion_fiscal
            // 
            this.destruccion_fiscal.HeaderText = "En DF";
            this.destruccion_fiscal.MinimumWidth = 6;
            this.destruccion_fiscal.Name = "destruccion_fiscal";
            this.destruccion_fiscal.Width = 69;
            // 
            // id_df
            // 
            this.id_df.HeaderText = "Id Destruccion Fiscal";
            this.id_df.MinimumWidth = 6;
            this.id_df.Name = "id_df";
            this.id_df.Width = 148;
            // 
            // cmbEstatusfiltro
            // 
            this.cmbEstatusfiltro.FormattingEnabled = true;
            this.cmbEstatusfiltro.Location = new System.Drawing.Point(71, 78);
            this.cmbEstatusfiltro.Name = "cmbEstatusfiltro";
            this.cmbEstatusfiltro.Size = new System.Drawing.Size(160, 24);
            this.cmbEstatusfiltro.TabIndex = 9;
            // 
            // lblstatus
            // 
            this.lblstatus.Location = new System.Drawing.Point(12, 80);
            this.lblstatus.Name = "lblstatus";
            this.lblstatus.Size = new System.Drawing.Size(44, 18);
            this.lblstatus.TabIndex = 40;
            this.lblstatus.Text = "Estatus:";
            // 
            // ListadoPallets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 671);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ListadoPallets";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "ListadoPallets";
            this.Load += new System.EventHandler(this.ListadoPallets_Load);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPalletType)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chb_FilterByAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarehouseIdCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chb_FilterByDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnBuscarPallets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            this.GroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPalletsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.GroupBox GroupBox1;
        internal Telerik.WinControls.UI.RadLabel Label2;
        internal Telerik.WinControls.UI.RadDropDownList WarehouseIdCB;
        internal Telerik.WinControls.UI.RadCheckBox chb_FilterByDate;
        internal System.Windows.Forms.DateTimePicker dtpFechaFin;
        internal Telerik.WinControls.UI.RadLabel Label7;
        internal Telerik.WinControls.UI.RadLabel Label8;
        internal System.Windows.Forms.DateTimePicker dtpFechaInicio;
        internal Telerik.WinControls.UI.RadButton BtnBuscarPallets;
        internal Telerik.WinControls.UI.RadTextBox SearchTxt;
        internal Telerik.WinControls.UI.RadLabel Label1;
        internal System.Windows.Forms.GroupBox GroupBox2;
        internal System.Windows.Forms.DataGridView dgvPalletsList;
        internal Telerik.WinControls.UI.RadCheckBox chb_FilterByAll;
        private System.Windows.Forms.GroupBox groupBox3;
        internal Telerik.WinControls.UI.RadButton btnEstatus;
        private System.Windows.Forms.ComboBox cmbEstatus;
        internal Telerik.WinControls.UI.RadDropDownList cmbPalletType;
        private System.Windows.Forms.CheckBox chkDF;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipo_pallet;
        private System.Windows.Forms.DataGridViewTextBoxColumn pallet_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn batch_number;
        private System.Windows.Forms.DataGridViewTextBoxColumn almacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn User_deliver;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_recived;
        private System.Windows.Forms.DataGridViewTextBoxColumn fecha_creacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn total;
        private System.Windows.Forms.DataGridViewTextBoxColumn status_pallet_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn destruccion_fiscal;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_df;
        internal Telerik.WinControls.UI.RadLabel lblstatus;
        private System.Windows.Forms.ComboBox cmbEstatusfiltro;
    }
}
