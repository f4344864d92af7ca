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
            this.mnuRecepcionPaquetes = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuPrincipal
            // 
            this.menuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDevoluciones});
            this.menuPrincipal.Location = new System.Drawing.Point(0, 0);
            this.menuPrincipal.Name = "menuPrincipal";
            this.menuPrincipal.Size = new System.Drawing.Size(1200, 24);
            this.menuPrincipal.TabIndex = 0;
            // 
            // mnuDevoluciones
            // 
            this.mnuDevoluciones.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRecepcionPaquetes});
            this.mnuDevoluciones.Name = "mnuDevoluciones";
            this.mnuDevoluciones.Text = "Devoluciones";
            // 
            // mnuRecepcionPaquetes
            // 
            this.mnuRecepcionPaquetes.Name = "mnuRecepcionPaquetes";
            this.mnuRecepcionPaquetes.Text = "Recepcion de paquetes";
            this.mnuRecepcionPaquetes.Click += new System.EventHandler(this.mnuRecepcionPaquetes_Click);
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
        private System.Windows.Forms.ToolStripMenuItem mnuRecepcionPaquetes;
    }
}
