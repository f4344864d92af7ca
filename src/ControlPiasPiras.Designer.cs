using System.Data;
using System.Windows.Forms;

namespace MerchantBLLWinForm
{
    partial class ControlPiasPiras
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlPiasPiras));
            this.TrackingNumberTXT = new Telerik.WinControls.UI.RadTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.WarehouseIdCB = new Telerik.WinControls.UI.RadDropDownList();
            this.cmbUsers = new Telerik.WinControls.UI.RadDropDownList();
            this.Label2 = new Telerik.WinControls.UI.RadLabel();
            this.lnkLimpiar = new System.Windows.Forms.LinkLabel();
            this.lnkBorrar = new System.Windows.Forms.LinkLabel();
            this.lblRecepcion = new System.Windows.Forms.Label();
            this.BtnGuardarPallet = new System.Windows.Forms.Button();
            this.lblNoPira = new System.Windows.Forms.Label();
            this.txtbatchControl = new System.Windows.Forms.TextBox();
            this.lblTipoPallet = new System.Windows.Forms.Label();
            this.ChkPIRA = new System.Windows.Forms.CheckBox();
            this.ChkPIA = new System.Windows.Forms.CheckBox();
            this.TotalCountTXT = new Telerik.WinControls.UI.RadTextBox();
            this.ErrorLbl = new Telerik.WinControls.UI.RadLabel();
            this.dgvControlPiasPiras = new System.Windows.Forms.DataGridView();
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
            ((System.ComponentModel.ISupportInitialize)(this.TrackingNumberTXT)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WarehouseIdCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalCountTXT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorLbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvControlPiasPiras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // TrackingNumberTXT
            // 
            this.TrackingNumberTXT.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TrackingNumberTXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TrackingNumberTXT.Location = new System.Drawing.Point(3, 20);
            this.TrackingNumberTXT.Name = "TrackingNumberTXT";
            this.TrackingNumberTXT.Size = new System.Drawing.Size(780, 72);
            this.TrackingNumberTXT.TabIndex = 3;
            this.TrackingNumberTXT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TrackingNumberTXT_KeyPress);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.WarehouseIdCB);
            this.groupBox2.Controls.Add(this.cmbUsers);
            this.groupBox2.Controls.Add(this.Label2);
            this.groupBox2.Controls.Add(this.lnkLimpiar);
            this.groupBox2.Controls.Add(this.lnkBorrar);
            this.groupBox2.Controls.Add(this.lblRecepcion);
            this.groupBox2.Controls.Add(this.BtnGuardarPallet);
            this.groupBox2.Controls.Add(this.lblNoPira);
            this.groupBox2.Controls.Add(this.txtbatchControl);
            this.groupBox2.Controls.Add(this.lblTipoPallet);
            this.groupBox2.Controls.Add(this.ChkPIRA);
            this.groupBox2.Controls.Add(this.ChkPIA);
            this.groupBox2.Controls.Add(this.TotalCountTXT);
            this.groupBox2.Controls.Add(this.ErrorLbl);
            this.groupBox2.Controls.Add(this.TrackingNumberTXT);
            this.groupBox2.Location = new System.Drawing.Point(9, -1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1294, 150);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            // 
            // WarehouseIdCB
            // 
            this.WarehouseIdCB.DropDownAnimationEnabled = true;
            this.WarehouseIdCB.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.WarehouseIdCB.Location = new System.Drawing.Point(1003, 50);
            this.WarehouseIdCB.Name = "WarehouseIdCB";
            this.WarehouseIdCB.Size = new System.Drawing.Size(160, 24);
            this.WarehouseIdCB.TabIndex = 47;
            // 
            // cmbUsers
            // 
            this.cmbUsers.DropDownAnimationEnabled = true;
            this.cmbUsers.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbUsers.Location = new System.Drawing.Point(1002, 15);
            this.cmbUsers.Name = "cmbUsers";
            this.cmbUsers.Size = new System.Drawing.Size(160, 24);
            this.cmbUsers.TabIndex = 46;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(932, 50);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(52, 18);
            this.Label2.TabIndex = 45;
            this.Label2.Text = "Almacen:";
            // 
            // lnkLimpiar
            // 
            this.lnkLimpiar.AutoSize = true;
            this.lnkLimpiar.Location = new System.Drawing.Point(999, 127);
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
            this.lnkBorrar.Location = new System.Drawing.Point(1115, 127);
            this.lnkBorrar.Name = "lnkBorrar";
            this.lnkBorrar.Size = new System.Drawing.Size(47, 19);
            this.lnkBorrar.TabIndex = 42;
            this.lnkBorrar.TabStop = true;
            this.lnkBorrar.Text = "Borrar";
            this.lnkBorrar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBorrar_LinkClicked);
            // 
            // lblRecepcion
            // 
            this.lblRecepcion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecepcion.AutoSize = true;
            this.lblRecepcion.Location = new System.Drawing.Point(898, 22);
            this.lblRecepcion.Name = "lblRecepcion";
            this.lblRecepcion.Size = new System.Drawing.Size(89, 19);
            this.lblRecepcion.TabIndex = 40;
            this.lblRecepcion.Text = "Quien recibe:";
            // 
            // BtnGuardarPallet
            // 
            this.BtnGuardarPallet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtnGuardarPallet.Location = new System.Drawing.Point(1186, 115);
            this.BtnGuardarPallet.Name = "BtnGuardarPallet";
            this.BtnGuardarPallet.Size = new System.Drawing.Size(102, 31);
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
            this.lblNoPira.Location = new System.Drawing.Point(1134, 88);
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
            this.txtbatchControl.Location = new System.Drawing.Point(1186, 88);
            this.txtbatchControl.Name = "txtbatchControl";
            this.txtbatchControl.Size = new System.Drawing.Size(102, 22);
            this.txtbatchControl.TabIndex = 37;
            // 
            // lblTipoPallet
            // 
            this.lblTipoPallet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTipoPallet.AutoSize = true;
            this.lblTipoPallet.Location = new System.Drawing.Point(789, 22);
            this.lblTipoPallet.Name = "lblTipoPallet";
            this.lblTipoPallet.Size = new System.Drawing.Size(94, 19);
            this.lblTipoPallet.TabIndex = 36;
            this.lblTipoPallet.Text = "Tipo de pallet:";
            // 
            // ChkPIRA
            // 
            this.ChkPIRA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkPIRA.AutoSize = true;
            this.ChkPIRA.Location = new System.Drawing.Point(793, 44);
            this.ChkPIRA.Name = "ChkPIRA";
            this.ChkPIRA.Size = new System.Drawing.Size(60, 23);
            this.ChkPIRA.TabIndex = 35;
            this.ChkPIRA.Text = "PIRA";
            this.ChkPIRA.UseVisualStyleBackColor = true;
            this.ChkPIRA.CheckedChanged += new System.EventHandler(this.ChkPIRA_CheckedChanged);
            // 
            // ChkPIA
            // 
            this.ChkPIA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkPIA.AutoSize = true;
            this.ChkPIA.CausesValidation = false;
            this.ChkPIA.Location = new System.Drawing.Point(793, 71);
            this.ChkPIA.Name = "ChkPIA";
            this.ChkPIA.Size = new System.Drawing.Size(52, 23);
            this.ChkPIA.TabIndex = 34;
            this.ChkPIA.Text = "PIA";
            this.ChkPIA.UseVisualStyleBackColor = true;
            this.ChkPIA.CheckedChanged += new System.EventHandler(this.ChkPIA_CheckedChanged);
            // 
            // TotalCountTXT
            // 
            this.TotalCountTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TotalCountTXT.BackColor = System.Drawing.Color.Black;
            this.TotalCountTXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TotalCountTXT.ForeColor = System.Drawing.Color.White;
            this.TotalCountTXT.Location = new System.Drawing.Point(1186, 13);
            this.TotalCountTXT.Name = "TotalCountTXT";
            this.TotalCountTXT.Size = new System.Drawing.Size(102, 72);
            this.TotalCountTXT.TabIndex = 33;
            this.TotalCountTXT.Text = "0";
            this.TotalCountTXT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ErrorLbl
            // 
            this.ErrorLbl.BackColor = System.Drawing.Color.Red;
            this.ErrorLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErrorLbl.ForeColor = System.Drawing.Color.White;
            this.ErrorLbl.Location = new System.Drawing.Point(11, 90);
            this.ErrorLbl.Name = "ErrorLbl";
            this.ErrorLbl.Size = new System.Drawing.Size(2, 2);
            this.ErrorLbl.TabIndex = 12;
            // 
            // dgvControlPiasPiras
            // 
            this.dgvControlPiasPiras.AllowUserToAddRows = false;
            this.dgvControlPiasPiras.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvControlPiasPiras.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvControlPiasPiras.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvControlPiasPiras.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.dgvControlPiasPiras.Location = new System.Drawing.Point(1, 166);
            this.dgvControlPiasPiras.Name = "dgvControlPiasPiras";
            this.dgvControlPiasPiras.RowHeadersWidth = 51;
            this.dgvControlPiasPiras.RowTemplate.Height = 24;
            this.dgvControlPiasPiras.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvControlPiasPiras.Size = new System.Drawing.Size(1302, 528);
            this.dgvControlPiasPiras.TabIndex = 25;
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
            // ControlPiasPiras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1304, 706);
            this.Controls.Add(this.dgvControlPiasPiras);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ControlPiasPiras";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Control de PIAS y PIRAS";
            this.Load += new System.EventHandler(this.ControlPiasPiras_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TrackingNumberTXT)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WarehouseIdCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalCountTXT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorLbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvControlPiasPiras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DataSet ds_userinfo;
        MessageBoxButtons buttons = MessageBoxButtons.YesNo;
        DialogResult result;

        internal Telerik.WinControls.UI.RadTextBox TrackingNumberTXT;

        private GroupBox groupBox2;
        internal Telerik.WinControls.UI.RadLabel ErrorLbl;

        public string UserId;
        public string UserName;
        string var_codebar;
        string[] row;

        int idcosto;

        public DataTable dtUsers;
        public DataTable dtWarehouse;

        
        private DataGridView dgvControlPiasPiras;

        private Label lblRecepcion;
        private Button BtnGuardarPallet;
        
        
        private Label lblNoPira;
        private TextBox txtbatchControl;
        private Label lblTipoPallet;
        private CheckBox ChkPIRA;
        private CheckBox ChkPIA;
        internal Telerik.WinControls.UI.RadTextBox TotalCountTXT;
        private LinkLabel lnkBorrar;
        private LinkLabel lnkLimpiar;
        string message = "Debe seleccionar el tipo de pallet a escanear.";
        string caption = "Advertencia";
        private DataGridViewTextBoxColumn Date;
        private DataGridViewTextBoxColumn CodeBar;
        private DataGridViewTextBoxColumn SKU;
        private DataGridViewTextBoxColumn seller_sku;
        private DataGridViewTextBoxColumn Proveedor;
        private DataGridViewTextBoxColumn Cantidad;
        private DataGridViewTextBoxColumn CostoUnitario;
        private DataGridViewTextBoxColumn CostoTotal;
        private DataGridViewTextBoxColumn Entrega_FENVEVIA;
        private DataGridViewTextBoxColumn item;
        internal Telerik.WinControls.UI.RadLabel Label2;
        internal Telerik.WinControls.UI.RadDropDownList cmbUsers;
        internal Telerik.WinControls.UI.RadDropDownList WarehouseIdCB;

        string fecha = "";
        public string qty = "";
        public string pallet = string.Empty;
        public string recibio="";
        public string batch = string.Empty;

        Models.Pallet_Header pallet_Header = new Models.Pallet_Header();
        Models.Pallet_Detail pallet_Detail = new Models.Pallet_Detail();
        private DataTable dtProduct = new DataTable();
        AccessData.AD_ListadoPallets listadoPallets = new AccessData.AD_ListadoPallets();
        AccessData.AD_ControlPiasPiras piasPiras = new AccessData.AD_ControlPiasPiras();
    }
}
