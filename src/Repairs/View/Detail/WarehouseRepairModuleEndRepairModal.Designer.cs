namespace MerchantBLLWinForm.Repairs.View.Detail
{
    partial class WarehouseRepairModuleEndRepairModal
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
            this.lblDetalle = new Telerik.WinControls.UI.RadLabel();
            this.txtDetalle = new Telerik.WinControls.UI.RadTextBox();
            this.lblPallet = new Telerik.WinControls.UI.RadLabel();
            this.txtPallet = new Telerik.WinControls.UI.RadTextBox();
            this.lblOrden = new Telerik.WinControls.UI.RadLabel();
            this.txtOrden = new Telerik.WinControls.UI.RadTextBox();
            this.lblSellerSku = new Telerik.WinControls.UI.RadLabel();
            this.txtSellerSku = new Telerik.WinControls.UI.RadTextBox();
            this.lblRazon = new Telerik.WinControls.UI.RadLabel();
            this.cmbRazon = new Telerik.WinControls.UI.RadDropDownList();
            this.lblReparador = new Telerik.WinControls.UI.RadLabel();
            this.cmbReparador = new Telerik.WinControls.UI.RadDropDownList();
            this.lblMesa = new Telerik.WinControls.UI.RadLabel();
            this.cmbMesa = new Telerik.WinControls.UI.RadDropDownList();
            this.lblUbicacion = new Telerik.WinControls.UI.RadLabel();
            this.txtUbicacion = new Telerik.WinControls.UI.RadTextBox();
            this.lblComentario = new Telerik.WinControls.UI.RadLabel();
            this.txtComentario = new Telerik.WinControls.UI.RadTextBox();
            this.btnGuardar = new Telerik.WinControls.UI.RadButton();
            this.btnCancelar = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.lblDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPallet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPallet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSellerSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellerSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRazon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRazon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReparador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReparador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMesa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMesa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUbicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUbicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComentario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComentario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGuardar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDetalle
            // 
            this.lblDetalle.Location = new System.Drawing.Point(20, 20);
            this.lblDetalle.Name = "lblDetalle";
            this.lblDetalle.Text = "Detail ID:";
            // 
            // txtDetalle
            // 
            this.txtDetalle.Location = new System.Drawing.Point(110, 18);
            this.txtDetalle.Name = "txtDetalle";
            this.txtDetalle.ReadOnly = true;
            this.txtDetalle.Size = new System.Drawing.Size(120, 20);
            this.txtDetalle.TabStop = false;
            // 
            // lblPallet
            // 
            this.lblPallet.Location = new System.Drawing.Point(250, 20);
            this.lblPallet.Name = "lblPallet";
            this.lblPallet.Text = "Pallet:";
            // 
            // txtPallet
            // 
            this.txtPallet.Location = new System.Drawing.Point(330, 18);
            this.txtPallet.Name = "txtPallet";
            this.txtPallet.ReadOnly = true;
            this.txtPallet.Size = new System.Drawing.Size(120, 20);
            this.txtPallet.TabStop = false;
            // 
            // lblOrden
            // 
            this.lblOrden.Location = new System.Drawing.Point(20, 50);
            this.lblOrden.Name = "lblOrden";
            this.lblOrden.Text = "Orden:";
            // 
            // txtOrden
            // 
            this.txtOrden.Location = new System.Drawing.Point(110, 48);
            this.txtOrden.Name = "txtOrden";
            this.txtOrden.ReadOnly = true;
            this.txtOrden.Size = new System.Drawing.Size(120, 20);
            this.txtOrden.TabStop = false;
            // 
            // lblSellerSku
            // 
            this.lblSellerSku.Location = new System.Drawing.Point(250, 50);
            this.lblSellerSku.Name = "lblSellerSku";
            this.lblSellerSku.Text = "Seller SKU:";
            // 
            // txtSellerSku
            // 
            this.txtSellerSku.Location = new System.Drawing.Point(330, 48);
            this.txtSellerSku.Name = "txtSellerSku";
            this.txtSellerSku.ReadOnly = true;
            this.txtSellerSku.Size = new System.Drawing.Size(120, 20);
            this.txtSellerSku.TabStop = false;
            // 
            // lblRazon
            // 
            this.lblRazon.Location = new System.Drawing.Point(20, 90);
            this.lblRazon.Name = "lblRazon";
            this.lblRazon.Text = "Razon:";
            // 
            // cmbRazon
            // 
            this.cmbRazon.DisplayMember = "reason_name";
            this.cmbRazon.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbRazon.Location = new System.Drawing.Point(110, 88);
            this.cmbRazon.Name = "cmbRazon";
            this.cmbRazon.Size = new System.Drawing.Size(340, 20);
            this.cmbRazon.TabIndex = 0;
            this.cmbRazon.ValueMember = "id";
            // 
            // lblReparador
            // 
            this.lblReparador.Location = new System.Drawing.Point(20, 120);
            this.lblReparador.Name = "lblReparador";
            this.lblReparador.Text = "Reparador:";
            // 
            // cmbReparador
            // 
            this.cmbReparador.DisplayMember = "repairer_name";
            this.cmbReparador.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbReparador.Location = new System.Drawing.Point(110, 118);
            this.cmbReparador.Name = "cmbReparador";
            this.cmbReparador.Size = new System.Drawing.Size(340, 20);
            this.cmbReparador.TabIndex = 1;
            this.cmbReparador.ValueMember = "repairer_id";
            // 
            // lblMesa
            // 
            this.lblMesa.Location = new System.Drawing.Point(20, 150);
            this.lblMesa.Name = "lblMesa";
            this.lblMesa.Text = "Mesa:";
            // 
            // cmbMesa
            // 
            this.cmbMesa.DisplayMember = "workbench_name";
            this.cmbMesa.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbMesa.Location = new System.Drawing.Point(110, 148);
            this.cmbMesa.Name = "cmbMesa";
            this.cmbMesa.Size = new System.Drawing.Size(340, 20);
            this.cmbMesa.TabIndex = 2;
            this.cmbMesa.ValueMember = "workbench_id";
            // 
            // lblUbicacion
            // 
            this.lblUbicacion.Location = new System.Drawing.Point(20, 180);
            this.lblUbicacion.Name = "lblUbicacion";
            this.lblUbicacion.Text = "Ubicacion:";
            // 
            // txtUbicacion
            // 
            this.txtUbicacion.Location = new System.Drawing.Point(110, 178);
            this.txtUbicacion.Name = "txtUbicacion";
            this.txtUbicacion.Size = new System.Drawing.Size(340, 20);
            this.txtUbicacion.TabIndex = 3;
            // 
            // lblComentario
            // 
            this.lblComentario.Location = new System.Drawing.Point(20, 210);
            this.lblComentario.Name = "lblComentario";
            this.lblComentario.Text = "Comentario:";
            // 
            // txtComentario
            // 
            this.txtComentario.Location = new System.Drawing.Point(110, 208);
            this.txtComentario.Multiline = true;
            this.txtComentario.Name = "txtComentario";
            this.txtComentario.Size = new System.Drawing.Size(340, 60);
            this.txtComentario.TabIndex = 4;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(250, 285);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(95, 24);
            this.btnGuardar.TabIndex = 5;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(355, 285);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(95, 24);
            this.btnCancelar.TabIndex = 6;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // WarehouseRepairModuleEndRepairModal
            // 
            this.AcceptButton = this.btnGuardar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(474, 325);
            this.Controls.Add(this.lblDetalle);
            this.Controls.Add(this.txtDetalle);
            this.Controls.Add(this.lblPallet);
            this.Controls.Add(this.txtPallet);
            this.Controls.Add(this.lblOrden);
            this.Controls.Add(this.txtOrden);
            this.Controls.Add(this.lblSellerSku);
            this.Controls.Add(this.txtSellerSku);
            this.Controls.Add(this.lblRazon);
            this.Controls.Add(this.cmbRazon);
            this.Controls.Add(this.lblReparador);
            this.Controls.Add(this.cmbReparador);
            this.Controls.Add(this.lblMesa);
            this.Controls.Add(this.cmbMesa);
            this.Controls.Add(this.lblUbicacion);
            this.Controls.Add(this.txtUbicacion);
            this.Controls.Add(this.lblComentario);
            this.Controls.Add(this.txtComentario);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WarehouseRepairModuleEndRepairModal";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Terminar reparacion";
            this.Load += new System.EventHandler(this.WarehouseRepairModuleEndRepairModal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPallet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPallet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSellerSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellerSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRazon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRazon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReparador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReparador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUbicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUbicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComentario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComentario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGuardar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadLabel lblDetalle;
        private Telerik.WinControls.UI.RadTextBox txtDetalle;
        private Telerik.WinControls.UI.RadLabel lblPallet;
        private Telerik.WinControls.UI.RadTextBox txtPallet;
        private Telerik.WinControls.UI.RadLabel lblOrden;
        private Telerik.WinControls.UI.RadTextBox txtOrden;
        private Telerik.WinControls.UI.RadLabel lblSellerSku;
        private Telerik.WinControls.UI.RadTextBox txtSellerSku;
        private Telerik.WinControls.UI.RadLabel lblRazon;
        private Telerik.WinControls.UI.RadDropDownList cmbRazon;
        private Telerik.WinControls.UI.RadLabel lblReparador;
        private Telerik.WinControls.UI.RadDropDownList cmbReparador;
        private Telerik.WinControls.UI.RadLabel lblMesa;
        private Telerik.WinControls.UI.RadDropDownList cmbMesa;
        private Telerik.WinControls.UI.RadLabel lblUbicacion;
        private Telerik.WinControls.UI.RadTextBox txtUbicacion;
        private Telerik.WinControls.UI.RadLabel lblComentario;
        private Telerik.WinControls.UI.RadTextBox txtComentario;
        private Telerik.WinControls.UI.RadButton btnGuardar;
        private Telerik.WinControls.UI.RadButton btnCancelar;
    }
}
