namespace MerchantBLLWinForm
{
    partial class FrmDetalleFilaPallet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDetalleFilaPallet));
            this.txtidpallet = new System.Windows.Forms.TextBox();
            this.lblidpallet = new System.Windows.Forms.Label();
            this.lblcodebar = new System.Windows.Forms.Label();
            this.txtcodebar = new System.Windows.Forms.TextBox();
            this.lblsku = new System.Windows.Forms.Label();
            this.txtsku = new System.Windows.Forms.TextBox();
            this.lblseller_sku = new System.Windows.Forms.Label();
            this.txtseller_sku = new System.Windows.Forms.TextBox();
            this.lblidproveedor = new System.Windows.Forms.Label();
            this.txtidproveedor = new System.Windows.Forms.TextBox();
            this.lblcantidad = new System.Windows.Forms.Label();
            this.txtcantidad = new System.Windows.Forms.TextBox();
            this.lblcostoU = new System.Windows.Forms.Label();
            this.txtcostoU = new System.Windows.Forms.TextBox();
            this.lblcostoT = new System.Windows.Forms.Label();
            this.txtcostoT = new System.Windows.Forms.TextBox();
            this.btnActualizar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // txtidpallet
            // 
            this.txtidpallet.Location = new System.Drawing.Point(99, 52);
            this.txtidpallet.Name = "txtidpallet";
            this.txtidpallet.Size = new System.Drawing.Size(126, 22);
            this.txtidpallet.TabIndex = 0;
            // 
            // lblidpallet
            // 
            this.lblidpallet.AutoSize = true;
            this.lblidpallet.Location = new System.Drawing.Point(24, 52);
            this.lblidpallet.Name = "lblidpallet";
            this.lblidpallet.Size = new System.Drawing.Size(67, 19);
            this.lblidpallet.TabIndex = 1;
            this.lblidpallet.Text = "Pallet No.";
            // 
            // lblcodebar
            // 
            this.lblcodebar.AutoSize = true;
            this.lblcodebar.Location = new System.Drawing.Point(30, 100);
            this.lblcodebar.Name = "lblcodebar";
            this.lblcodebar.Size = new System.Drawing.Size(61, 19);
            this.lblcodebar.TabIndex = 3;
            this.lblcodebar.Text = "codebar:";
            // 
            // txtcodebar
            // 
            this.txtcodebar.Location = new System.Drawing.Point(99, 100);
            this.txtcodebar.Name = "txtcodebar";
            this.txtcodebar.Size = new System.Drawing.Size(126, 22);
            this.txtcodebar.TabIndex = 2;
            // 
            // lblsku
            // 
            this.lblsku.AutoSize = true;
            this.lblsku.Location = new System.Drawing.Point(56, 148);
            this.lblsku.Name = "lblsku";
            this.lblsku.Size = new System.Drawing.Size(33, 19);
            this.lblsku.TabIndex = 5;
            this.lblsku.Text = "sku:";
            // 
            // txtsku
            // 
            this.txtsku.Location = new System.Drawing.Point(99, 145);
            this.txtsku.Name = "txtsku";
            this.txtsku.Size = new System.Drawing.Size(126, 22);
            this.txtsku.TabIndex = 4;
            // 
            // lblseller_sku
            // 
            this.lblseller_sku.AutoSize = true;
            this.lblseller_sku.Location = new System.Drawing.Point(24, 190);
            this.lblseller_sku.Name = "lblseller_sku";
            this.lblseller_sku.Size = new System.Drawing.Size(70, 19);
            this.lblseller_sku.TabIndex = 7;
            this.lblseller_sku.Text = "seller_sku:";
            // 
            // txtseller_sku
            // 
            this.txtseller_sku.Location = new System.Drawing.Point(99, 190);
            this.txtseller_sku.Name = "txtseller_sku";
            this.txtseller_sku.Size = new System.Drawing.Size(126, 22);
            this.txtseller_sku.TabIndex = 6;
            // 
            // lblidproveedor
            // 
            this.lblidproveedor.AutoSize = true;
            this.lblidproveedor.Location = new System.Drawing.Point(239, 52);
            this.lblidproveedor.Name = "lblidproveedor";
            this.lblidproveedor.Size = new System.Drawing.Size(90, 19);
            this.lblidproveedor.TabIndex = 9;
            this.lblidproveedor.Text = "id proveedor:";
            // 
            // txtidproveedor
            // 
            this.txtidproveedor.Location = new System.Drawing.Point(335, 52);
            this.txtidproveedor.Name = "txtidproveedor";
            this.txtidproveedor.Size = new System.Drawing.Size(126, 22);
            this.txtidproveedor.TabIndex = 8;
            // 
            // lblcantidad
            // 
            this.lblcantidad.AutoSize = true;
            this.lblcantidad.Location = new System.Drawing.Point(265, 100);
            this.lblcantidad.Name = "lblcantidad";
            this.lblcantidad.Size = new System.Drawing.Size(64, 19);
            this.lblcantidad.TabIndex = 11;
            this.lblcantidad.Text = "cantidad:";
            // 
            // txtcantidad
            // 
            this.txtcantidad.Location = new System.Drawing.Point(335, 100);
            this.txtcantidad.Name = "txtcantidad";
            this.txtcantidad.Size = new System.Drawing.Size(126, 22);
            this.txtcantidad.TabIndex = 10;
            this.txtcantidad.TextChanged += new System.EventHandler(this.txtcantidad_TextChanged);
            // 
            // lblcostoU
            // 
            this.lblcostoU.AutoSize = true;
            this.lblcostoU.Location = new System.Drawing.Point(265, 145);
            this.lblcostoU.Name = "lblcostoU";
            this.lblcostoU.Size = new System.Drawing.Size(59, 19);
            this.lblcostoU.TabIndex = 13;
            this.lblcostoU.Text = "costo U.";
            // 
            // txtcostoU
            // 
            this.txtcostoU.Location = new System.Drawing.Point(335, 145);
            this.txtcostoU.Name = "txtcostoU";
            this.txtcostoU.Size = new System.Drawing.Size(126, 22);
            this.txtcostoU.TabIndex = 12;
            // 
            // lblcostoT
            // 
            this.lblcostoT.AutoSize = true;
            this.lblcostoT.Location = new System.Drawing.Point(268, 190);
            this.lblcostoT.Name = "lblcostoT";
            this.lblcostoT.Size = new System.Drawing.Size(56, 19);
            this.lblcostoT.TabIndex = 15;
            this.lblcostoT.Text = "costo T.";
            // 
            // txtcostoT
            // 
            this.txtcostoT.Location = new System.Drawing.Point(335, 190);
            this.txtcostoT.Name = "txtcostoT";
            this.txtcostoT.Size = new System.Drawing.Size(126, 22);
            this.txtcostoT.TabIndex = 14;
            // 
            // btnActualizar
            // 
            this.btnActualizar.Location = new System.Drawing.Point(444, 11);
            this.btnActualizar.Name = "btnActualizar";
            this.btnActualizar.Size = new System.Drawing.Size(78, 27);
            this.btnActualizar.TabIndex = 16;
            this.btnActualizar.Text = "Actualizar";
            this.btnActualizar.UseVisualStyleBackColor = true;
            this.btnActualizar.Click += new System.EventHandler(this.btnActualizar_Click);
            // 
            // FrmDetalleFilaPallet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 250);
            this.Controls.Add(this.btnActualizar);
            this.Controls.Add(this.lblcostoT);
            this.Controls.Add(this.txtcostoT);
            this.Controls.Add(this.lblcostoU);
            this.Controls.Add(this.txtcostoU);
            this.Controls.Add(this.lblcantidad);
            this.Controls.Add(this.txtcantidad);
            this.Controls.Add(this.lblidproveedor);
            this.Controls.Add(this.txtidproveedor);
            this.Controls.Add(this.lblseller_sku);
            this.Controls.Add(this.txtseller_sku);
            this.Controls.Add(this.lblsku);
            this.Controls.Add(this.txtsku);
            this.Controls.Add(this.lblcodebar);
            this.Controls.Add(this.txtcodebar);
            this.Controls.Add(this.lblidpallet);
            this.Controls.Add(this.txtidpallet);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmDetalleFilaPallet";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Detalle Fila Pallet";
            this.Load += new System.EventHandler(this.FrmDetalleFilaPallet_Load);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtidpallet;
        private System.Windows.Forms.Label lblidpallet;
        private System.Windows.Forms.Label lblcodebar;
        private System.Windows.Forms.TextBox txtcodebar;
        private System.Windows.Forms.Label lblsku;
        private System.Windows.Forms.TextBox txtsku;
        private System.Windows.Forms.Label lblseller_sku;
        private System.Windows.Forms.TextBox txtseller_sku;
        private System.Windows.Forms.Label lblidproveedor;
        private System.Windows.Forms.TextBox txtidproveedor;
        private System.Windows.Forms.Label lblcantidad;
        private System.Windows.Forms.TextBox txtcantidad;
        private System.Windows.Forms.Label lblcostoU;
        private System.Windows.Forms.TextBox txtcostoU;
        private System.Windows.Forms.Label lblcostoT;
        private System.Windows.Forms.TextBox txtcostoT;
        private System.Windows.Forms.Button btnActualizar;
    }
}
