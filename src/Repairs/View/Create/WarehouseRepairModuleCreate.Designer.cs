namespace MerchantBLLWinForm.Repairs.View.Create
{
    partial class WarehouseRepairModuleCreate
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
            this.lblBatch = new Telerik.WinControls.UI.RadLabel();
            this.TBX_batch = new Telerik.WinControls.UI.RadTextBox();
            this.lblMesa = new Telerik.WinControls.UI.RadLabel();
            this.CBX_workbench = new Telerik.WinControls.UI.RadDropDownList();
            this.lblBuscar = new Telerik.WinControls.UI.RadLabel();
            this.TBX_search = new Telerik.WinControls.UI.RadTextBox();
            this.TBX_errors = new Telerik.WinControls.UI.RadTextBox();
            this.DGV_repairs = new System.Windows.Forms.DataGridView();
            this._sale_order_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._seller_sku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._product_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._provider = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._codebar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._id_costo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._ultimo_costo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._user_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BTN_save = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.lblBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBX_batch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMesa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBX_workbench)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBuscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBX_search)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBX_errors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_repairs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_save)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBatch
            // 
            this.lblBatch.Location = new System.Drawing.Point(12, 15);
            this.lblBatch.Name = "lblBatch";
            this.lblBatch.Text = "Batch:";
            // 
            // TBX_batch
            // 
            this.TBX_batch.Location = new System.Drawing.Point(90, 12);
            this.TBX_batch.Name = "TBX_batch";
            this.TBX_batch.Size = new System.Drawing.Size(180, 20);
            this.TBX_batch.TabIndex = 0;
            // 
            // lblMesa
            // 
            this.lblMesa.Location = new System.Drawing.Point(290, 15);
            this.lblMesa.Name = "lblMesa";
            this.lblMesa.Text = "Mesa:";
            // 
            // CBX_workbench
            // 
            this.CBX_workbench.DisplayMember = "workbench_name";
            this.CBX_workbench.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.CBX_workbench.Location = new System.Drawing.Point(340, 12);
            this.CBX_workbench.Name = "CBX_workbench";
            this.CBX_workbench.Size = new System.Drawing.Size(180, 20);
            this.CBX_workbench.TabIndex = 1;
            this.CBX_workbench.ValueMember = "workbench_id";
            // 
            // lblBuscar
            // 
            this.lblBuscar.Location = new System.Drawing.Point(12, 45);
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.Text = "Guia / orden:";
            // 
            // TBX_search
            // 
            this.TBX_search.Location = new System.Drawing.Point(90, 42);
            this.TBX_search.Name = "TBX_search";
            this.TBX_search.Size = new System.Drawing.Size(300, 20);
            this.TBX_search.TabIndex = 2;
            this.TBX_search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TBX_search_KeyPress);
            // 
            // TBX_errors
            // 
            this.TBX_errors.ForeColor = System.Drawing.Color.Red;
            this.TBX_errors.Location = new System.Drawing.Point(400, 42);
            this.TBX_errors.Name = "TBX_errors";
            this.TBX_errors.ReadOnly = true;
            this.TBX_errors.Size = new System.Drawing.Size(480, 20);
            this.TBX_errors.TabStop = false;
            this.TBX_errors.Visible = false;
            // 
            // DGV_repairs
            // 
            this.DGV_repairs.AllowUserToAddRows = false;
            this.DGV_repairs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV_repairs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._sale_order_id,
            this._seller_sku,
            this._product_id,
            this._item,
            this._provider,
            this._codebar,
            this._quantity,
            this._id_costo,
            this._ultimo_costo,
            this._user_name,
            this._date});
            this.DGV_repairs.Location = new System.Drawing.Point(12, 72);
            this.DGV_repairs.Name = "DGV_repairs";
            this.DGV_repairs.Size = new System.Drawing.Size(960, 440);
            this.DGV_repairs.TabIndex = 3;
            // 
            // _sale_order_id
            // 
            this._sale_order_id.HeaderText = "Orden";
            this._sale_order_id.Name = "_sale_order_id";
            this._sale_order_id.ReadOnly = true;
            // 
            // _seller_sku
            // 
            this._seller_sku.HeaderText = "Seller SKU";
            this._seller_sku.Name = "_seller_sku";
            this._seller_sku.ReadOnly = true;
            // 
            // _product_id
            // 
            this._product_id.HeaderText = "SKU";
            this._product_id.Name = "_product_id";
            this._product_id.ReadOnly = true;
            // 
            // _item
            // 
            this._item.HeaderText = "Producto";
            this._item.Name = "_item";
            this._item.ReadOnly = true;
            // 
            // _provider
            // 
            this._provider.HeaderText = "Proveedor";
            this._provider.Name = "_provider";
            this._provider.ReadOnly = true;
            // 
            // _codebar
            // 
            this._codebar.HeaderText = "Codigo de barras";
            this._codebar.Name = "_codebar";
            this._codebar.ReadOnly = true;
            // 
            // _quantity
            // 
            this._quantity.HeaderText = "Cantidad";
            this._quantity.Name = "_quantity";
            this._quantity.ReadOnly = true;
            // 
            // _id_costo
            // 
            this._id_costo.HeaderText = "Id costo";
            this._id_costo.Name = "_id_costo";
            this._id_costo.ReadOnly = true;
            // 
            // _ultimo_costo
            // 
            this._ultimo_costo.HeaderText = "Ultimo costo";
            this._ultimo_costo.Name = "_ultimo_costo";
            this._ultimo_costo.ReadOnly = true;
            // 
            // _user_name
            // 
            this._user_name.HeaderText = "Usuario";
            this._user_name.Name = "_user_name";
            this._user_name.ReadOnly = true;
            // 
            // _date
            // 
            this._date.HeaderText = "Fecha";
            this._date.Name = "_date";
            this._date.ReadOnly = true;
            // 
            // BTN_save
            // 
            this.BTN_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_save.Location = new System.Drawing.Point(872, 522);
            this.BTN_save.Name = "BTN_save";
            this.BTN_save.Size = new System.Drawing.Size(100, 24);
            this.BTN_save.TabIndex = 4;
            this.BTN_save.Text = "Guardar";
            this.BTN_save.Click += new System.EventHandler(this.BTN_save_Click);
            // 
            // WarehouseRepairModuleCreate
            // 
            this.ClientSize = new System.Drawing.Size(984, 558);
            this.Controls.Add(this.lblBatch);
            this.Controls.Add(this.TBX_batch);
            this.Controls.Add(this.lblMesa);
            this.Controls.Add(this.CBX_workbench);
            this.Controls.Add(this.lblBuscar);
            this.Controls.Add(this.TBX_search);
            this.Controls.Add(this.TBX_errors);
            this.Controls.Add(this.DGV_repairs);
            this.Controls.Add(this.BTN_save);
            this.Name = "WarehouseRepairModuleCreate";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Crear pallet de reparacion";
            this.Load += new System.EventHandler(this.WarehouseRepairModuleCreate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBX_batch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBX_workbench)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBuscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBX_search)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBX_errors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_repairs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_save)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadLabel lblBatch;
        private Telerik.WinControls.UI.RadTextBox TBX_batch;
        private Telerik.WinControls.UI.RadLabel lblMesa;
        private Telerik.WinControls.UI.RadDropDownList CBX_workbench;
        private Telerik.WinControls.UI.RadLabel lblBuscar;
        private Telerik.WinControls.UI.RadTextBox TBX_search;
        private Telerik.WinControls.UI.RadTextBox TBX_errors;
        private System.Windows.Forms.DataGridView DGV_repairs;
        private System.Windows.Forms.DataGridViewTextBoxColumn _sale_order_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn _seller_sku;
        private System.Windows.Forms.DataGridViewTextBoxColumn _product_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn _item;
        private System.Windows.Forms.DataGridViewTextBoxColumn _provider;
        private System.Windows.Forms.DataGridViewTextBoxColumn _codebar;
        private System.Windows.Forms.DataGridViewTextBoxColumn _quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn _id_costo;
        private System.Windows.Forms.DataGridViewTextBoxColumn _ultimo_costo;
        private System.Windows.Forms.DataGridViewTextBoxColumn _user_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn _date;
        private Telerik.WinControls.UI.RadButton BTN_save;
    }
}
