namespace MerchantBLLWinForm
{
    partial class AgregarRegistro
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
            this.lblPallet = new Telerik.WinControls.UI.RadLabel();
            this.lblCodebar = new Telerik.WinControls.UI.RadLabel();
            this.txtCodebar = new Telerik.WinControls.UI.RadTextBox();
            this.lblProducto = new Telerik.WinControls.UI.RadLabel();
            this.lblCantidad = new Telerik.WinControls.UI.RadLabel();
            this.txtCantidad = new Telerik.WinControls.UI.RadTextBox();
            this.btnGuardar = new Telerik.WinControls.UI.RadButton();
            this.btnCancelar = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.lblPallet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCodebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGuardar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPallet
            // 
            this.lblPallet.Location = new System.Drawing.Point(20, 15);
            this.lblPallet.Name = "lblPallet";
            this.lblPallet.Text = "Pallet No.";
            // 
            // lblCodebar
            // 
            this.lblCodebar.Location = new System.Drawing.Point(20, 47);
            this.lblCodebar.Name = "lblCodebar";
            this.lblCodebar.Text = "Codigo de barras:";
            // 
            // txtCodebar
            // 
            this.txtCodebar.Location = new System.Drawing.Point(130, 45);
            this.txtCodebar.Name = "txtCodebar";
            this.txtCodebar.Size = new System.Drawing.Size(180, 20);
            this.txtCodebar.TabIndex = 0;
            this.txtCodebar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodebar_KeyPress);
            // 
            // lblProducto
            // 
            this.lblProducto.Location = new System.Drawing.Point(130, 72);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Text = "";
            // 
            // lblCantidad
            // 
            this.lblCantidad.Location = new System.Drawing.Point(20, 102);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Text = "Cantidad:";
            // 
            // txtCantidad
            // 
            this.txtCantidad.Location = new System.Drawing.Point(130, 100);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(80, 20);
            this.txtCantidad.TabIndex = 1;
            this.txtCantidad.Text = "1";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(130, 140);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(85, 24);
            this.btnGuardar.TabIndex = 2;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(225, 140);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(85, 24);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // AgregarRegistro
            // 
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(334, 181);
            this.Controls.Add(this.lblPallet);
            this.Controls.Add(this.lblCodebar);
            this.Controls.Add(this.txtCodebar);
            this.Controls.Add(this.lblProducto);
            this.Controls.Add(this.lblCantidad);
            this.Controls.Add(this.txtCantidad);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AgregarRegistro";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Agregar registro";
            ((System.ComponentModel.ISupportInitialize)(this.lblPallet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCodebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGuardar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadLabel lblPallet;
        private Telerik.WinControls.UI.RadLabel lblCodebar;
        private Telerik.WinControls.UI.RadTextBox txtCodebar;
        private Telerik.WinControls.UI.RadLabel lblProducto;
        private Telerik.WinControls.UI.RadLabel lblCantidad;
        private Telerik.WinControls.UI.RadTextBox txtCantidad;
        private Telerik.WinControls.UI.RadButton btnGuardar;
        private Telerik.WinControls.UI.RadButton btnCancelar;
    }
}
