namespace MerchantBLLWinForm
{
    partial class RecepcionDevoluciones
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
            Telerik.WinControls.UI.RadListDataItem imprimirItem = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem sincronizarItem = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.GridViewCheckBoxColumn checkColumn = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn batchColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn carrierNameColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn warehouseNameColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dateCreatedColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn totalColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn totalSyncColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dateSyncColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn userNameColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecepcionDevoluciones));
            this.Label2 = new Telerik.WinControls.UI.RadLabel();
            this.cmbAlmacen = new Telerik.WinControls.UI.RadDropDownList();
            this.dtFin = new Telerik.WinControls.UI.RadDateTimePicker();
            this.Label7 = new Telerik.WinControls.UI.RadLabel();
            this.dtInicio = new Telerik.WinControls.UI.RadDateTimePicker();
            this.lstPaqueteria = new Telerik.WinControls.UI.RadListControl();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.cmbAccion = new Telerik.WinControls.UI.RadDropDownList();
            this.cmdAplicar = new Telerik.WinControls.UI.RadButton();
            this.LoadFlagLbl = new Telerik.WinControls.UI.RadLabel();
            this.cmdBuscar = new Telerik.WinControls.UI.RadButton();
            this.SearchTxt = new Telerik.WinControls.UI.RadTextBox();
            this.Label1 = new Telerik.WinControls.UI.RadLabel();
            this.grpDevoluciones = new System.Windows.Forms.GroupBox();
            this.gridDevoluciones = new Telerik.WinControls.UI.RadGridView();
            this.wbEspera = new Telerik.WinControls.UI.RadWaitingBar();
            this.dotsRingWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.DotsRingWaitingBarIndicatorElement();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.chkBuscarxGuia = new System.Windows.Forms.CheckBox();
            this.chkFecha = new Telerik.WinControls.UI.RadCheckBox();
            this.bwConsulta = new System.ComponentModel.BackgroundWorker();
            this.bwSincroniza = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlmacen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstPaqueteria)).BeginInit();
            this.GroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAplicar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadFlagLbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBuscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            this.grpDevoluciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevoluciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevoluciones.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbEspera)).BeginInit();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(6, 46);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(52, 18);
            this.Label2.TabIndex = 39;
            this.Label2.Text = "Almacen:";
            // 
            // cmbAlmacen
            // 
            this.cmbAlmacen.DisplayMember = "reference";
            this.cmbAlmacen.DropDownAnimationEnabled = true;
            this.cmbAlmacen.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbAlmacen.Location = new System.Drawing.Point(65, 42);
            this.cmbAlmacen.Name = "cmbAlmacen";
            this.cmbAlmacen.Size = new System.Drawing.Size(121, 20);
            this.cmbAlmacen.TabIndex = 38;
            this.cmbAlmacen.ValueMember = "warehouse_id";
            // 
            // dtFin
            // 
            this.dtFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFin.Location = new System.Drawing.Point(401, 39);
            this.dtFin.Name = "dtFin";
            this.dtFin.Size = new System.Drawing.Size(97, 20);
            this.dtFin.TabIndex = 36;
            this.dtFin.TabStop = false;
            this.dtFin.Text = "12/2/2018";
            this.dtFin.Value = new System.DateTime(2018, 2, 12, 13, 58, 14, 0);
            // 
            // Label7
            // 
            this.Label7.Location = new System.Drawing.Point(357, 41);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(37, 18);
            this.Label7.TabIndex = 35;
            this.Label7.Text = "Hasta:";
            // 
            // dtInicio
            // 
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(401, 13);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(97, 20);
            this.dtInicio.TabIndex = 33;
            this.dtInicio.TabStop = false;
            this.dtInicio.Text = "12/2/2018";
            this.dtInicio.Value = new System.DateTime(2018, 2, 12, 0, 0, 0, 0);
            // 
            // lstPaqueteria
            // 
            this.lstPaqueteria.DisplayMember = "carrier_name";
            this.lstPaqueteria.Location = new System.Drawing.Point(194, 13);
            this.lstPaqueteria.Name = "lstPaqueteria";
            this.lstPaqueteria.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstPaqueteria.Size = new System.Drawing.Size(120, 82);
            this.lstPaqueteria.TabIndex = 26;
            this.lstPaqueteria.ValueMember = "carrier_id";
            // 
            // GroupBox5
            // 
            this.GroupBox5.Controls.Add(this.cmbAccion);
            this.GroupBox5.Controls.Add(this.cmdAplicar);
            this.GroupBox5.Location = new System.Drawing.Point(610, 12);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(258, 105);
            this.GroupBox5.TabIndex = 23;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "Acciones Merchant";
            // 
            // cmbAccion
            // 
            this.cmbAccion.DropDownAnimationEnabled = true;
            this.cmbAccion.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            imprimirItem.Text = "Imprimir";
            sincronizarItem.Text = "Sincronizar";
            this.cmbAccion.Items.Add(imprimirItem);
            this.cmbAccion.Items.Add(sincronizarItem);
            this.cmbAccion.Location = new System.Drawing.Point(6, 17);
            this.cmbAccion.Name = "cmbAccion";
            this.cmbAccion.Size = new System.Drawing.Size(180, 20);
            this.cmbAccion.TabIndex = 4;
            // 
            // cmdAplicar
            // 
            this.cmdAplicar.Image = global::MerchantBLLWinForm.Properties.Resources.icons8_ok_16;
            this.cmdAplicar.Location = new System.Drawing.Point(192, 17);
            this.cmdAplicar.Name = "cmdAplicar";
            this.cmdAplicar.Size = new System.Drawing.Size(66, 24);
            this.cmdAplicar.TabIndex = 3;
            this.cmdAplicar.Text = "Aplicar";
            this.cmdAplicar.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdAplicar.Click += new System.EventHandler(this.cmdAplicar_Click);
            // 
            // LoadFlagLbl
            // 
            this.LoadFlagLbl.Location = new System.Drawing.Point(559, 86);
            this.LoadFlagLbl.Name = "LoadFlagLbl";
            this.LoadFlagLbl.Size = new System.Drawing.Size(12, 18);
            this.LoadFlagLbl.TabIndex = 10;
            this.LoadFlagLbl.Text = "0";
            this.LoadFlagLbl.Visible = false;
            // 
            // cmdBuscar
            // 
            this.cmdBuscar.Image = global::MerchantBLLWinForm.Properties.Resources.icons8_search_16;
            this.cmdBuscar.Location = new System.Drawing.Point(517, 12);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(75, 24);
            this.cmdBuscar.TabIndex = 6;
            this.cmdBuscar.Text = "Buscar";
            this.cmdBuscar.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
            // 
            // SearchTxt
            // 
            this.SearchTxt.Location = new System.Drawing.Point(65, 12);
            this.SearchTxt.Name = "SearchTxt";
            this.SearchTxt.Size = new System.Drawing.Size(121, 20);
            this.SearchTxt.TabIndex = 4;
            this.SearchTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchTxt_KeyPress);
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(14, 15);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(41, 18);
            this.Label1.TabIndex = 3;
            this.Label1.Text = "Buscar:";
            // 
            // grpDevoluciones
            // 
            this.grpDevoluciones.Controls.Add(this.gridDevoluciones);
            this.grpDevoluciones.Controls.Add(this.wbEspera);
            this.grpDevoluciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDevoluciones.Location = new System.Drawing.Point(0, 123);
            this.grpDevoluciones.Name = "grpDevoluciones";
            this.grpDevoluciones.Size = new System.Drawing.Size(874, 401);
            this.grpDevoluciones.TabIndex = 13;
            this.grpDevoluciones.TabStop = false;
            // 
            // gridDevoluciones
            // 
            this.gridDevoluciones.AutoScroll = true;
            this.gridDevoluciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDevoluciones.Location = new System.Drawing.Point(3, 18);
            this.gridDevoluciones.MasterTemplate.AllowAddNewRow = false;
            this.gridDevoluciones.MasterTemplate.AllowDeleteRow = false;
            this.gridDevoluciones.MasterTemplate.AutoGenerateColumns = false;
            checkColumn.EnableHeaderCheckBox = true;
            checkColumn.HeaderText = "";
            checkColumn.Name = "chk";
            checkColumn.Width = 20;
            batchColumn.FieldName = "batch";
            batchColumn.HeaderText = "Batch";
            batchColumn.Name = "batch";
            batchColumn.ReadOnly = true;
            batchColumn.Width = 36;
            carrierNameColumn.FieldName = "carrier_name";
            carrierNameColumn.HeaderText = "Paqueteria";
            carrierNameColumn.Name = "carrier_name";
            carrierNameColumn.ReadOnly = true;
            carrierNameColumn.Width = 61;
            warehouseNameColumn.FieldName = "warehouse_name";
            warehouseNameColumn.HeaderText = "Almacen";
            warehouseNameColumn.Name = "warehouse_name";
            warehouseNameColumn.ReadOnly = true;
            warehouseNameColumn.Width = 51;
            dateCreatedColumn.FieldName = "date_created";
            dateCreatedColumn.HeaderText = "Fecha creacion";
            dateCreatedColumn.Name = "date_created";
            dateCreatedColumn.ReadOnly = true;
            dateCreatedColumn.Width = 82;
            totalColumn.FieldName = "total";
            totalColumn.HeaderText = "Total";
            totalColumn.Name = "total";
            totalColumn.ReadOnly = true;
            totalColumn.Width = 33;
            totalSyncColumn.FieldName = "total_sync";
            totalSyncColumn.HeaderText = "Total sincronizados";
            totalSyncColumn.Name = "total_sync";
            totalSyncColumn.ReadOnly = true;
            totalSyncColumn.Width = 104;
            dateSyncColumn.FieldName = "date_sync";
            dateSyncColumn.HeaderText = "Fecha sincronizacion";
            dateSyncColumn.Name = "date_sync";
            dateSyncColumn.ReadOnly = true;
            dateSyncColumn.Width = 111;
            userNameColumn.FieldName = "user_name";
            userNameColumn.HeaderText = "Usuario";
            userNameColumn.Name = "user_name";
            userNameColumn.ReadOnly = true;
            userNameColumn.Width = 46;
            this.gridDevoluciones.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            checkColumn,
            batchColumn,
            carrierNameColumn,
            warehouseNameColumn,
            dateCreatedColumn,
            totalColumn,
            totalSyncColumn,
            dateSyncColumn,
            userNameColumn});
            this.gridDevoluciones.MasterTemplate.EnableAlternatingRowColor = true;
            this.gridDevoluciones.MasterTemplate.EnableGrouping = false;
            this.gridDevoluciones.MasterTemplate.HorizontalScrollState = Telerik.WinControls.UI.ScrollState.AlwaysShow;
            this.gridDevoluciones.MasterTemplate.MultiSelect = true;
            this.gridDevoluciones.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.CellSelect;
            this.gridDevoluciones.MasterTemplate.ShowFilteringRow = false;
            this.gridDevoluciones.MasterTemplate.ShowRowHeaderColumn = false;
            this.gridDevoluciones.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridDevoluciones.Name = "gridDevoluciones";
            this.gridDevoluciones.ShowGroupPanel = false;
            this.gridDevoluciones.Size = new System.Drawing.Size(868, 380);
            this.gridDevoluciones.TabIndex = 2;
            this.gridDevoluciones.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridDevoluciones_CellDoubleClick);
            // 
            // wbEspera
            // 
            this.wbEspera.Location = new System.Drawing.Point(391, 129);
            this.wbEspera.Name = "wbEspera";
            this.wbEspera.ShowText = true;
            this.wbEspera.Size = new System.Drawing.Size(123, 48);
            this.wbEspera.TabIndex = 0;
            this.wbEspera.Visible = false;
            this.wbEspera.WaitingIndicators.Add(this.dotsRingWaitingBarIndicatorElement1);
            this.wbEspera.WaitingSpeed = 30;
            this.wbEspera.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.DotsRing;
            // 
            // dotsRingWaitingBarIndicatorElement1
            // 
            this.dotsRingWaitingBarIndicatorElement1.Name = "dotsRingWaitingBarIndicatorElement1";
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.chkBuscarxGuia);
            this.GroupBox1.Controls.Add(this.chkFecha);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.cmbAlmacen);
            this.GroupBox1.Controls.Add(this.dtFin);
            this.GroupBox1.Controls.Add(this.Label7);
            this.GroupBox1.Controls.Add(this.dtInicio);
            this.GroupBox1.Controls.Add(this.lstPaqueteria);
            this.GroupBox1.Controls.Add(this.GroupBox5);
            this.GroupBox1.Controls.Add(this.LoadFlagLbl);
            this.GroupBox1.Controls.Add(this.cmdBuscar);
            this.GroupBox1.Controls.Add(this.SearchTxt);
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupBox1.Location = new System.Drawing.Point(0, 0);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(874, 123);
            this.GroupBox1.TabIndex = 12;
            this.GroupBox1.TabStop = false;
            // 
            // chkBuscarxGuia
            // 
            this.chkBuscarxGuia.AutoSize = true;
            this.chkBuscarxGuia.Location = new System.Drawing.Point(335, 78);
            this.chkBuscarxGuia.Name = "chkBuscarxGuia";
            this.chkBuscarxGuia.Size = new System.Drawing.Size(107, 17);
            this.chkBuscarxGuia.TabIndex = 41;
            this.chkBuscarxGuia.Text = "Buscar por Guia";
            this.chkBuscarxGuia.UseVisualStyleBackColor = true;
            // 
            // chkFecha
            // 
            this.chkFecha.Location = new System.Drawing.Point(335, 13);
            this.chkFecha.Name = "chkFecha";
            this.chkFecha.Size = new System.Drawing.Size(54, 18);
            this.chkFecha.TabIndex = 40;
            this.chkFecha.Text = "Desde:";
            // 
            // bwConsulta
            // 
            this.bwConsulta.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwConsulta_DoWork);
            this.bwConsulta.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwConsulta_RunWorkerCompleted);
            // 
            // bwSincroniza
            // 
            this.bwSincroniza.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSincroniza_DoWork);
            this.bwSincroniza.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwSincroniza_RunWorkerCompleted);
            // 
            // RecepcionDevoluciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 524);
            this.Controls.Add(this.grpDevoluciones);
            this.Controls.Add(this.GroupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RecepcionDevoluciones";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "RecepcionDevoluciones";
            this.Load += new System.EventHandler(this.RecepcionDevoluciones_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlmacen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstPaqueteria)).EndInit();
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAplicar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadFlagLbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBuscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            this.grpDevoluciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDevoluciones.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevoluciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbEspera)).EndInit();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        internal Telerik.WinControls.UI.RadLabel Label2;
        internal Telerik.WinControls.UI.RadDropDownList cmbAlmacen;
        internal Telerik.WinControls.UI.RadDateTimePicker dtFin;
        internal Telerik.WinControls.UI.RadLabel Label7;
        internal Telerik.WinControls.UI.RadDateTimePicker dtInicio;
        internal Telerik.WinControls.UI.RadListControl lstPaqueteria;
        internal System.Windows.Forms.GroupBox GroupBox5;
        internal Telerik.WinControls.UI.RadDropDownList cmbAccion;
        internal Telerik.WinControls.UI.RadButton cmdAplicar;
        internal Telerik.WinControls.UI.RadLabel LoadFlagLbl;
        internal Telerik.WinControls.UI.RadButton cmdBuscar;
        internal Telerik.WinControls.UI.RadTextBox SearchTxt;
        internal Telerik.WinControls.UI.RadLabel Label1;
        internal System.Windows.Forms.GroupBox grpDevoluciones;
        internal System.Windows.Forms.GroupBox GroupBox1;
        private Telerik.WinControls.UI.RadCheckBox chkFecha;
        private Telerik.WinControls.UI.RadGridView gridDevoluciones;
        private Telerik.WinControls.UI.RadWaitingBar wbEspera;
        private System.ComponentModel.BackgroundWorker bwConsulta;
        private System.ComponentModel.BackgroundWorker bwSincroniza;
        private Telerik.WinControls.UI.DotsRingWaitingBarIndicatorElement dotsRingWaitingBarIndicatorElement1;
        private System.Windows.Forms.CheckBox chkBuscarxGuia;
    }
}
