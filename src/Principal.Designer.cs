namespace MerchantBLLWinForm
{
    partial class Principal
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
            this.menuPrincipal = new System.Windows.Forms.MenuStrip();
            this.mnuDevoluciones = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPallets = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHerramientas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecepcionPaquetes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecepcionDevoluciones = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuListadoDevoluciones = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuListadoPallets = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuScrap = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPiasPiras = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDestruccionFiscal = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBusquedaMasiva = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCodigoBarras = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReparaciones = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCrearPalletReparacion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuListadoReparaciones = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuPrincipal
            // 
            this.menuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDevoluciones,
            this.mnuPallets,
            this.mnuReparaciones,
            this.mnuHerramientas});
            this.menuPrincipal.Location = new System.Drawing.Point(0, 0);
            this.menuPrincipal.Name = "menuPrincipal";
            this.menuPrincipal.Size = new System.Drawing.Size(1200, 24);
            this.menuPrincipal.TabIndex = 0;
            // 
            // mnuDevoluciones
            // 
            this.mnuDevoluciones.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRecepcionPaquetes,
            this.mnuRecepcionDevoluciones,
            this.mnuListadoDevoluciones});
            this.mnuDevoluciones.Name = "mnuDevoluciones";
            this.mnuDevoluciones.Text = "Devoluciones";
            // 
            // mnuRecepcionPaquetes
            // 
            this.mnuRecepcionPaquetes.Name = "mnuRecepcionPaquetes";
            this.mnuRecepcionPaquetes.Text = "Recepcion de paquetes";
            this.mnuRecepcionPaquetes.Click += new System.EventHandler(this.mnuRecepcionPaquetes_Click);
            // 
            // mnuRecepcionDevoluciones
            // 
            this.mnuRecepcionDevoluciones.Name = "mnuRecepcionDevoluciones";
            this.mnuRecepcionDevoluciones.Text = "Batches de devoluciones";
            this.mnuRecepcionDevoluciones.Click += new System.EventHandler(this.mnuRecepcionDevoluciones_Click);
            // 
            // mnuListadoDevoluciones
            // 
            this.mnuListadoDevoluciones.Name = "mnuListadoDevoluciones";
            this.mnuListadoDevoluciones.Text = "Listado de devoluciones";
            this.mnuListadoDevoluciones.Click += new System.EventHandler(this.mnuListadoDevoluciones_Click);
            // 
            // mnuPallets
            // 
            this.mnuPallets.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuListadoPallets,
            this.mnuScrap,
            this.mnuPiasPiras,
            this.mnuDestruccionFiscal});
            this.mnuPallets.Name = "mnuPallets";
            this.mnuPallets.Text = "Pallets";
            // 
            // mnuListadoPallets
            // 
            this.mnuListadoPallets.Name = "mnuListadoPallets";
            this.mnuListadoPallets.Text = "Listado de pallets";
            this.mnuListadoPallets.Click += new System.EventHandler(this.mnuListadoPallets_Click);
            // 
            // mnuScrap
            // 
            this.mnuScrap.Name = "mnuScrap";
            this.mnuScrap.Text = "Pallets SCRAP";
            this.mnuScrap.Click += new System.EventHandler(this.mnuScrap_Click);
            // 
            // mnuPiasPiras
            // 
            this.mnuPiasPiras.Name = "mnuPiasPiras";
            this.mnuPiasPiras.Text = "Pallets PIA / PIRA";
            this.mnuPiasPiras.Click += new System.EventHandler(this.mnuPiasPiras_Click);
            // 
            // mnuDestruccionFiscal
            // 
            this.mnuDestruccionFiscal.Name = "mnuDestruccionFiscal";
            this.mnuDestruccionFiscal.Text = "Destruccion fiscal";
            this.mnuDestruccionFiscal.Click += new System.EventHandler(this.mnuDestruccionFiscal_Click);
            // 
            // mnuReparaciones
            // 
            this.mnuReparaciones.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCrearPalletReparacion,
            this.mnuListadoReparaciones});
            this.mnuReparaciones.Name = "mnuReparaciones";
            this.mnuReparaciones.Text = "Reparaciones";
            // 
            // mnuCrearPalletReparacion
            // 
            this.mnuCrearPalletReparacion.Name = "mnuCrearPalletReparacion";
            this.mnuCrearPalletReparacion.Text = "Crear pallet de reparacion";
            this.mnuCrearPalletReparacion.Click += new System.EventHandler(this.mnuCrearPalletReparacion_Click);
            // 
            // mnuListadoReparaciones
            // 
            this.mnuListadoReparaciones.Name = "mnuListadoReparaciones";
            this.mnuListadoReparaciones.Text = "Listado de reparaciones";
            this.mnuListadoReparaciones.Click += new System.EventHandler(this.mnuListadoReparaciones_Click);
            // 
            // mnuHerramientas
            // 
            this.mnuHerramientas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBusquedaMasiva,
            this.mnuCodigoBarras});
            this.mnuHerramientas.Name = "mnuHerramientas";
            this.mnuHerramientas.Text = "Herramientas";
            // 
            // mnuBusquedaMasiva
            // 
            this.mnuBusquedaMasiva.Name = "mnuBusquedaMasiva";
            this.mnuBusquedaMasiva.Text = "Busqueda masiva";
            this.mnuBusquedaMasiva.Click += new System.EventHandler(this.mnuBusquedaMasiva_Click);
            // 
            // mnuCodigoBarras
            // 
            this.mnuCodigoBarras.Name = "mnuCodigoBarras";
            this.mnuCodigoBarras.Text = "Codigos de barras";
            this.mnuCodigoBarras.Click += new System.EventHandler(this.mnuCodigoBarras_Click);
            // 
            // Principal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.menuPrincipal);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuPrincipal;
            this.Name = "Principal";
            this.Text = "Merchant";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Principal_Load);
            this.menuPrincipal.ResumeLayout(false);
            this.menuPrincipal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuPrincipal;
        private System.Windows.Forms.ToolStripMenuItem mnuDevoluciones;
        private System.Windows.Forms.ToolStripMenuItem mnuPallets;
        private System.Windows.Forms.ToolStripMenuItem mnuHerramientas;
        private System.Windows.Forms.ToolStripMenuItem mnuRecepcionPaquetes;
        private System.Windows.Forms.ToolStripMenuItem mnuRecepcionDevoluciones;
        private System.Windows.Forms.ToolStripMenuItem mnuListadoDevoluciones;
        private System.Windows.Forms.ToolStripMenuItem mnuListadoPallets;
        private System.Windows.Forms.ToolStripMenuItem mnuScrap;
        private System.Windows.Forms.ToolStripMenuItem mnuPiasPiras;
        private System.Windows.Forms.ToolStripMenuItem mnuDestruccionFiscal;
        private System.Windows.Forms.ToolStripMenuItem mnuBusquedaMasiva;
        private System.Windows.Forms.ToolStripMenuItem mnuCodigoBarras;
        private System.Windows.Forms.ToolStripMenuItem mnuReparaciones;
        private System.Windows.Forms.ToolStripMenuItem mnuCrearPalletReparacion;
        private System.Windows.Forms.ToolStripMenuItem mnuListadoReparaciones;
    }
}
