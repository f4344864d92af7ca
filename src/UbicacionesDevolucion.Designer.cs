namespace MerchantBLLWinForm
{
    partial class UbicacionesDevolucion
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
            this.lblUbicacion = new Telerik.WinControls.UI.RadLabel();
            this.cmbUbicacion = new Telerik.WinControls.UI.RadDropDownList();
            this.btnAceptar = new Telerik.WinControls.UI.RadButton();
            this.btnCancelar = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.lblUbicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUbicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAceptar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUbicacion
            // 
            this.lblUbicacion.Location = new System.Drawing.Point(20, 22);
            this.lblUbicacion.Name = "lblUbicacion";
            this.lblUbicacion.Text = "Ubicacion:";
            // 
            // cmbUbicacion
            // 
            this.cmbUbicacion.DisplayMember = "location_name";
            this.cmbUbicacion.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbUbicacion.Location = new System.Drawing.Point(100, 20);
            this.cmbUbicacion.Name = "cmbUbicacion";
            this.cmbUbicacion.Size = new System.Drawing.Size(220, 20);
            this.cmbUbicacion.TabIndex = 0;
            this.cmbUbicacion.ValueMember = "location_id";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(140, 60);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(85, 24);
            this.btnAceptar.TabIndex = 1;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(235, 60);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(85, 24);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // UbicacionesDevolucion
            // 
            this.AcceptButton = this.btnAceptar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(344, 101);
            this.Controls.Add(this.lblUbicacion);
            this.Controls.Add(this.cmbUbicacion);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UbicacionesDevolucion";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ubicacion de la devolucion";
            this.Load += new System.EventHandler(this.UbicacionesDevolucion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblUbicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUbicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAceptar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadLabel lblUbicacion;
        private Telerik.WinControls.UI.RadDropDownList cmbUbicacion;
        private Telerik.WinControls.UI.RadButton btnAceptar;
        private Telerik.WinControls.UI.RadButton btnCancelar;
    }
}
