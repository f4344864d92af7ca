namespace MerchantBLLWinForm
{
    partial class Scrap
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Scrap));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lnkLimpiar = new System.Windows.Forms.LinkLabel();
            this.lnkBorrar = new System.Windows.Forms.LinkLabel();
            this.BtnGuardarPallet = new System.Windows.Forms.Button();
            this.lblNoPira = new System.Windows.Forms.Label();
            this.txtbatchControl = new System.Windows.Forms.TextBox();
            this.TotalCountTXT = new Telerik.WinControls.UI.RadTextBox();
            this.ErrorLbl = new Telerik.WinControls.UI.RadLabel();
            this.TrackingNumberTXT = new Telerik.WinControls.UI.RadTextBox();
            this.dgvScrap = new System.Windows.Forms.DataGridView();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodeBar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seller_sku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Proveedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Entrega_FENVEVIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TotalCountTXT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorLbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackingNumberTXT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScrap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox2.Controls.Add(this.txtBuscar);
            this.groupBox2.Controls.Add(this.btnBuscar);
            this.groupBox2.Controls.Add(this.lnkLimpiar);
            this.groupBox2.Controls.Add(this.lnkBorrar);
            this.groupBox2.Controls.Add(this.BtnGuardarPallet);
            this.groupBox2.Controls.Add(this.lblNoPira);
            this.groupBox2.Controls.Add(this.txtbatchControl);
            this.groupBox2.Controls.Add(this.TotalCountTXT);
            this.groupBox2.Controls.Add(this.ErrorLbl);
            this.groupBox2.Controls.Add(this.TrackingNumberTXT);
            this.groupBox2.Location = new System.Drawing.Point(4, -2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1317, 150);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            // 
            // lnkLimpiar
            // 
            this.lnkLimpiar.AutoSize = true;
            this.lnkLimpiar.Location = new System.Drawing.Point(1005, 119);
            this.lnkLimpiar.Name = "lnkLimpiar";
            this.lnkLimpiar.Size = new System.Drawing.Size(54, 19);
            this.lnkLimpiar.TabIndex = 43;
            this.lnkLimpiar.TabStop = true;
            this.lnkLimpiar.Text = "Limpiar";
            this.lnkLimpiar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLimpiar_LinkClicked);
            // 
            // lnkBorrar
            // 
            this.lnkBorrar.AutoSize = true;
            this.lnkBorrar.Location = new System.Drawing.Point(1093, 119);
            this.lnkBorrar.Name = "lnkBorrar";
            this.lnkBorrar.Size = new System.Drawing.Size(47, 19);
            this.lnkBorrar.TabIndex = 42;
            this.lnkBorrar.TabStop = true;
            this.lnkBorrar.Text = "Borrar";
            this.lnkBorrar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBorrar_LinkClicked);
            // 
            // BtnGuardarPallet
            // 
            this.BtnGuardarPallet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtnGuardarPallet.Location = new System.Drawing.Point(1185, 113);
            this.BtnGuardarPallet.Name = "BtnGuardarPallet";
            this.BtnGuardarPallet.Size = new System.Drawing.Size(125, 31);
            this.BtnGuardarPallet.TabIndex = 39;
            this.BtnGuardarPallet.Text = "Guardar";
            this.BtnGuardarPallet.UseVisualStyleBackColor = true;
            this.BtnGuardarPallet.Click += new System.EventHandler(this.BtnGuardarPallet_Click);
            // 
            // lblNoPira
            // 
            this.lblNoPira.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoPira.AutoSize = true;
            this.lblNoPira.Location = new System.Drawing.Point(1133, 88);
            this.lblNoPira.Name = "lblNoPira";
            this.lblNoPira.Size = new System.Drawing.Size(46, 19);
            this.lblNoPira.TabIndex = 38;
            this.lblNoPira.Text = "Batch:";
            // 
            // txtbatchControl
            // 
            this.txtbatchControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtbatchControl.Location = new System.Drawing.Point(1185, 88);
            this.txtbatchControl.Name = "txtbatchControl";
            this.txtbatchControl.Size = new System.Drawing.Size(125, 22);
            this.txtbatchControl.TabIndex = 37;
            // 
            // TotalCountTXT
            // 
            this.TotalCountTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TotalCountTXT.BackColor = System.Drawing.Color.Black;
            this.TotalCountTXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TotalCountTXT.ForeColor = System.Drawing.Color.White;
            this.TotalCountTXT.Location = new System.Drawing.Point(1185, 13);
            this.TotalCountTXT.Name = "TotalCountTXT";
            this.TotalCountTXT.Size = new System.Drawing.Size(125, 72);
            this.TotalCountTXT.TabIndex = 33;
            this.TotalCountTXT.Text = "0";
            this.TotalCountTXT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ErrorLbl
            // 
            this.ErrorLbl.BackColor = System.Drawing.Color.Red;
            this.ErrorLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErrorLbl.ForeColor = System.Drawing.Color.White;
            this.ErrorLbl.Location = new System.Drawing.Point(808, 88);
            this.ErrorLbl.Name = "ErrorLbl";
            this.ErrorLbl.Size = new System.Drawing.Size(2, 2);
            this.ErrorLbl.TabIndex = 12;
            // 
            // TrackingNumberTXT
            // 
            this.TrackingNumberTXT.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TrackingNumberTXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TrackingNumberTXT.Location = new System.Drawing.Point(14, 20);
            this.TrackingNumberTXT.Name = "TrackingNumberTXT";
            this.TrackingNumberTXT.Size = new System.Drawing.Size(780, 72);
            this.TrackingNumberTXT.TabIndex = 3;
            this.TrackingNumberTXT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TrackingNumberTXT_KeyPress);
            // 
            // dgvScrap
            // 
            this.dgvScrap.AllowUserToAddRows = false;
            this.dgvScrap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvScrap.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvScrap.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvScrap.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Date,
            this.CodeBar,
            this.SKU,
            this.seller_sku,
            this.Proveedor,
            this.Cantidad,
            this.CostoUnitario,
            this.CostoTotal,
            this.Entrega_FENVEVIA,
            this.item});
            this.dgvScrap.Location = new System.Drawing.Point(4, 163);
            this.dgvScrap.Name = "dgvScrap";
            this.dgvScrap.RowHeadersWidth = 51;
            this.dgvScrap.RowTemplate.Height = 24;
            this.dgvScrap.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvScrap.Size = new System.Drawing.Size(1317, 476);
            this.dgvScrap.TabIndex = 26;
            // 
            // Date
            // 
            this.Date.HeaderText = "Fecha";
            this.Date.MinimumWidth = 6;
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            this.Date.Width = 125;
            // 
            // CodeBar
            // 
            this.CodeBar.HeaderText = "CodeBar";
            this.CodeBar.MinimumWidth = 6;
            this.CodeBar.Name = "CodeBar";
            this.CodeBar.ReadOnly = true;
            this.CodeBar.Width = 125;
            // 
            // SKU
            // 
            this.SKU.HeaderText = "SKU";
            this.SKU.MinimumWidth = 6;
            this.SKU.Name = "SKU";
            this.SKU.ReadOnly = true;
            this.SKU.Width = 125;
            // 
            // seller_sku
            // 
            this.seller_sku.HeaderText = "Seller_SKU";
            this.seller_sku.MinimumWidth = 6;
            this.seller_sku.Name = "seller_sku";
            this.seller_sku.ReadOnly = true;
            this.seller_sku.Width = 125;
            // 
            // Proveedor
            // 
            this.Proveedor.HeaderText = "Proveedor";
            this.Proveedor.MinimumWidth = 6;
            this.Proveedor.Name = "Proveedor";
            this.Proveedor.ReadOnly = true;
            this.Proveedor.Width = 125;
            // 
            // Cantidad
            // 
            this.Cantidad.HeaderText = "Cantidad";
            this.Cantidad.MinimumWidth = 6;
            this.Cantidad.Name = "Cantidad";
            this.Cantidad.Width = 125;
            // 
            // CostoUnitario
            // 
            this.CostoUnitario.HeaderText = "Costo Unitario";
            this.CostoUnitario.MinimumWidth = 6;
            this.CostoUnitario.Name = "CostoUnitario";
            this.CostoUnitario.ReadOnly = true;
            this.CostoUnitario.Width = 125;
            // 
            // CostoTotal
            // 
            this.CostoTotal.HeaderText = "Costo Total";
            this.CostoTotal.MinimumWidth = 6;
            this.CostoTotal.Name = "CostoTotal";
            this.CostoTotal.ReadOnly = true;
            this.CostoTotal.Width = 125;
            // 
            // Entrega_FENVEVIA
            // 
            this.Entrega_FENVEVIA.HeaderText = "Entrega FENVEVIA";
            this.Entrega_FENVEVIA.MinimumWidth = 6;
            this.Entrega_FENVEVIA.Name = "Entrega_FENVEVIA";
            this.Entrega_FENVEVIA.ReadOnly = true;
            this.Entrega_FENVEVIA.Width = 125;
            // 
            // item
            // 
            this.item.HeaderText = "ITEM";
            this.item.MinimumWidth = 6;
            this.item.Name = "item";
            this.item.ReadOnly = true;
            this.item.Width = 125;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBuscar.Image = global::MerchantBLLWinForm.Properties.Resources.printer;
            this.btnBuscar.Location = new System.Drawing.Point(754, 92);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(40, 27);
            this.btnBuscar.TabIndex = 44;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(14, 93);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(739, 22);
            this.txtBuscar.TabIndex = 47;
            // 
            // Scrap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1330, 651);
            this.Controls.Add(this.dgvScrap);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Scrap";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Scrap";
            this.Load += new System.EventHandler(this.Scrap_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TotalCountTXT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorLbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackingNumberTXT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScrap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.LinkLabel lnkLimpiar;
        private System.Windows.Forms.LinkLabel lnkBorrar;
        private System.Windows.Forms.Button BtnGuardarPallet;
        private System.Windows.Forms.Label lblNoPira;
        private System.Windows.Forms.TextBox txtbatchControl;
        internal Telerik.WinControls.UI.RadTextBox TotalCountTXT;
        internal Telerik.WinControls.UI.RadLabel ErrorLbl;
        internal Telerik.WinControls.UI.RadTextBox TrackingNumberTXT;
        private System.Windows.Forms.DataGridView dgvScrap;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodeBar;
        private System.Windows.Forms.DataGridViewTextBoxColumn SKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn seller_sku;
        private System.Windows.Forms.DataGridViewTextBoxColumn Proveedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostoUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Entrega_FENVEVIA;
        private System.Windows.Forms.DataGridViewTextBoxColumn item;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
    }
}
