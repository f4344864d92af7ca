namespace MerchantBLLWinForm
{
    partial class FormBusquedaMasiva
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
            Telerik.WinControls.UI.GridViewTextBoxColumn colSaleOrderId = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colReferenceOrderNumber = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colCustomerName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colShipmentProvider = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colProductId = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colSellerSku = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colStatusName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colShippingStatus = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colCarrierShippingStatus = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colTrackingNumber = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colShippingRecipient = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colShippingAddress1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colShippingAddress2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colShippingZipcode = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colShippingCity = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colShippingMunicipality = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colShippingNeighborhood = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colShippingState = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colShippingStatecode = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colDateAdd = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colOrderSaleName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBusquedaMasiva));
            this.button1 = new System.Windows.Forms.Button();
            this.lblMkz = new System.Windows.Forms.Label();
            this.txtMkz = new System.Windows.Forms.TextBox();
            this.gridBusqueda = new Telerik.WinControls.UI.RadGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBusqueda.MasterTemplate)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(220, 40);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(94, 33);
            this.button1.TabIndex = 14;
            this.button1.Text = "Buscar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblMkz
            // 
            this.lblMkz.AutoSize = true;
            this.lblMkz.Location = new System.Drawing.Point(9, 24);
            this.lblMkz.Name = "lblMkz";
            this.lblMkz.Size = new System.Drawing.Size(127, 19);
            this.lblMkz.TabIndex = 6;
            this.lblMkz.Text = "busqueda por MKZ";
            // 
            // txtMkz
            // 
            this.txtMkz.Location = new System.Drawing.Point(13, 46);
            this.txtMkz.Name = "txtMkz";
            this.txtMkz.Size = new System.Drawing.Size(198, 22);
            this.txtMkz.TabIndex = 0;
            // 
            // gridBusqueda
            // 
            this.gridBusqueda.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridBusqueda.AutoScroll = true;
            this.gridBusqueda.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.gridBusqueda.ForeColor = System.Drawing.Color.Black;
            this.gridBusqueda.Location = new System.Drawing.Point(6, 25);
            // 
            // 
            // 
            this.gridBusqueda.MasterTemplate.AllowAddNewRow = false;
            this.gridBusqueda.MasterTemplate.AllowDeleteRow = false;
            this.gridBusqueda.MasterTemplate.AutoGenerateColumns = false;
            colSaleOrderId.FieldName = "sale_order_id";
            colSaleOrderId.HeaderText = "sale_order_id";
            colSaleOrderId.Name = "sale_order_id";
            colSaleOrderId.Width = 100;
            colReferenceOrderNumber.FieldName = "reference_order_number";
            colReferenceOrderNumber.HeaderText = "reference_order_number";
            colReferenceOrderNumber.Name = "reference_order_number";
            colReferenceOrderNumber.Width = 100;
            colCustomerName.FieldName = "customer_name";
            colCustomerName.HeaderText = "customer_name";
            colCustomerName.Name = "customer_name";
            colCustomerName.Width = 100;
            colShipmentProvider.FieldName = "shipment_provider";
            colShipmentProvider.HeaderText = "shipment_provider";
            colShipmentProvider.Name = "shipment_provider";
            colShipmentProvider.Width = 100;
            colProductId.FieldName = "product_id";
            colProductId.HeaderText = "product_id";
            colProductId.Name = "product_id";
            colProductId.Width = 100;
            colSellerSku.FieldName = "seller_sku";
            colSellerSku.HeaderText = "seller_sku";
            colSellerSku.Name = "seller_sku";
            colSellerSku.Width = 100;
            colStatusName.FieldName = "status_name";
            colStatusName.HeaderText = "status_name";
            colStatusName.Name = "status_name";
            colStatusName.Width = 100;
            colShippingStatus.FieldName = "shipping_status";
            colShippingStatus.HeaderText = "shipping_status";
            colShippingStatus.Name = "shipping_status";
            colShippingStatus.Width = 100;
            colCarrierShippingStatus.FieldName = "carrier_shipping_status";
            colCarrierShippingStatus.HeaderText = "carrier_shipping_status";
            colCarrierShippingStatus.Name = "carrier_shipping_status";
            colCarrierShippingStatus.Width = 100;
            colTrackingNumber.FieldName = "tracking_number";
            colTrackingNumber.HeaderText = "tracking_number";
            colTrackingNumber.Name = "tracking_number";
            colTrackingNumber.Width = 100;
            colShippingRecipient.FieldName = "shipping_recipient";
            colShippingRecipient.HeaderText = "shipping_recipient";
            colShippingRecipient.Name = "shipping_recipient";
            colShippingRecipient.Width = 100;
            colColumn1.HeaderText = "shipping_recipient";
            colColumn1.Name = "column1";
            colColumn1.Width = 100;
            colShippingAddress1.FieldName = "shipping_address1";
            colShippingAddress1.HeaderText = "shipping_address1";
            colShippingAddress1.Name = "shipping_address1";
            colShippingAddress1.Width = 100;
            colShippingAddress2.FieldName = "shipping_address2";
            colShippingAddress2.HeaderText = "shipping_address2";
            colShippingAddress2.Name = "shipping_address2";
            colShippingAddress2.Width = 100;
            colShippingZipcode.FieldName = "shipping_zipcode";
            colShippingZipcode.HeaderText = "shipping_zipcode";
            colShippingZipcode.Name = "shipping_zipcode";
            colShippingZipcode.Width = 100;
            colShippingCity.FieldName = "shipping_city";
            colShippingCity.HeaderText = "shipping_city";
            colShippingCity.Name = "shipping_city";
            colShippingCity.Width = 100;
            colShippingMunicipality.FieldName = "shipping_municipality";
            colShippingMunicipality.HeaderText = "shipping_municipality";
            colShippingMunicipality.Name = "shipping_municipality";
            colShippingMunicipality.Width = 100;
            colShippingNeighborhood.FieldName = "shipping_neighborhood";
            colShippingNeighborhood.HeaderText = "shipping_neighborhood";
            colShippingNeighborhood.Name = "shipping_neighborhood";
            colShippingNeighborhood.Width = 100;
            colShippingState.FieldName = "shipping_state";
            colShippingState.HeaderText = "shipping_state";
            colShippingState.Name = "shipping_state";
            colShippingState.Width = 100;
            colShippingStatecode.FieldName = "shippinig_statecode";
            colShippingStatecode.HeaderText = "shippinig_statecode";
            colShippingStatecode.Name = "shippinig_statecode";
            colShippingStatecode.Width = 100;
            colDateAdd.FieldName = "date_add";
            colDateAdd.HeaderText = "date_add";
            colDateAdd.Name = "date_add";
            colDateAdd.Width = 100;
            colOrderSaleName.FieldName = "order_sale_name";
            colOrderSaleName.HeaderText = "order_sale_name";
            colOrderSaleName.Name = "order_sale_name";
            colOrderSaleName.Width = 100;
            this.gridBusqueda.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            colSaleOrderId,
            colReferenceOrderNumber,
            colCustomerName,
            colShipmentProvider,
            colProductId,
            colSellerSku,
            colStatusName,
            colShippingStatus,
            colCarrierShippingStatus,
            colTrackingNumber,
            colShippingRecipient,
            colColumn1,
            colShippingAddress1,
            colShippingAddress2,
            colShippingZipcode,
            colShippingCity,
            colShippingMunicipality,
            colShippingNeighborhood,
            colShippingState,
            colShippingStatecode,
            colDateAdd,
            colOrderSaleName});
            this.gridBusqueda.MasterTemplate.EnableAlternatingRowColor = true;
            this.gridBusqueda.MasterTemplate.EnableFiltering = true;
            this.gridBusqueda.MasterTemplate.EnableGrouping = false;
            this.gridBusqueda.MasterTemplate.HorizontalScrollState = Telerik.WinControls.UI.ScrollState.AlwaysShow;
            this.gridBusqueda.MasterTemplate.MultiSelect = true;
            this.gridBusqueda.MasterTemplate.ShowRowHeaderColumn = false;
            this.gridBusqueda.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridBusqueda.Name = "gridBusqueda";
            this.gridBusqueda.ReadOnly = true;
            this.gridBusqueda.ShowCellErrors = false;
            this.gridBusqueda.ShowGroupPanel = false;
            this.gridBusqueda.Size = new System.Drawing.Size(1382, 528);
            this.gridBusqueda.TabIndex = 2;
            this.gridBusqueda.FilterChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.gridBusqueda_FilterChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.gridBusqueda);
            this.groupBox1.Location = new System.Drawing.Point(3, 103);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1394, 553);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.txtMkz);
            this.groupBox2.Controls.Add(this.lblMkz);
            this.groupBox2.Location = new System.Drawing.Point(5, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1392, 91);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Busqueda";
            // 
            // FormBusquedaMasiva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1401, 668);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormBusquedaMasiva";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Busqueda Masiva";
            this.Load += new System.EventHandler(this.FormBusquedaMasiva_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridBusqueda.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBusqueda)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox txtMkz;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblMkz;
        private Telerik.WinControls.UI.RadGridView gridBusqueda;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
