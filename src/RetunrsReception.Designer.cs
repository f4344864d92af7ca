namespace MerchantBLLWinForm
{
    partial class RetunrsReception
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RetunrsReception));
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.wbEspera = new Telerik.WinControls.UI.RadWaitingBar();
            this.waitingBarIndicatorElement2 = new Telerik.WinControls.UI.WaitingBarIndicatorElement();
            this.waitingBarIndicatorElement1 = new Telerik.WinControls.UI.WaitingBarIndicatorElement();
            this.bwSincroniza = new System.ComponentModel.BackgroundWorker();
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
            this.gridDevoluciones = new Telerik.WinControls.UI.RadGridView();
            this.GroupBox2.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridDevoluciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevoluciones.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.gridDevoluciones);
            this.GroupBox2.Controls.Add(this.wbEspera);
            this.GroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox2.Location = new System.Drawing.Point(0, 147);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(978, 303);
            this.GroupBox2.TabIndex = 10;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Manifiesto";
            // 
            // wbEspera
            // 
            this.wbEspera.Location = new System.Drawing.Point(329, 140);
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
            // bwSincroniza
            // 
            this.bwSincroniza.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSincroniza_DoWork);
            this.bwSincroniza.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwSincroniza_RunWorkerCompleted);
            // 
            // GroupBox1
            // 
            this.GroupBox1.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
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
            this.GroupBox1.Size = new System.Drawing.Size(978, 147);
            this.GroupBox1.TabIndex = 9;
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
            this.BatchTxt.Location = new System.Drawing.Point(6, 84);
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
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click_1);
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
            // gridDevoluciones
            // 
            this.gridDevoluciones.AutoScroll = true;
            this.gridDevoluciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDevoluciones.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.gridDevoluciones.Location = new System.Drawing.Point(0, 147);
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
            gridViewTextBoxColumn1.Width = 229;
            gridViewTextBoxColumn2.HeaderText = "SellerSku";
            gridViewTextBoxColumn2.Name = "seller_sku";
            gridViewTextBoxColumn2.Width = 318;
            gridViewTextBoxColumn3.HeaderText = "Cantidad";
            gridViewTextBoxColumn3.Name = "quantity";
            gridViewTextBoxColumn3.Width = 78;
            gridViewTextBoxColumn4.HeaderText = "Razon";
            gridViewTextBoxColumn4.Name = "reason_detail";
            gridViewTextBoxColumn4.Width = 355;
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
            this.gridDevoluciones.Size = new System.Drawing.Size(978, 303);
            this.gridDevoluciones.TabIndex = 10;
            // 
            // RetunrsReception
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(978, 450);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RetunrsReception";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Recepcion Devoluciones";
            this.Load += new System.EventHandler(this.RetunrsReception_Load);
            this.GroupBox2.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.gridDevoluciones.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevoluciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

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
    }
}
