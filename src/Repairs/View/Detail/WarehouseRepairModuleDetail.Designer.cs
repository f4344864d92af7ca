namespace MerchantBLLWinForm.Repairs.View.Detail
{
    partial class WarehouseRepairModuleDetail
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
            this.lblBuscar = new Telerik.WinControls.UI.RadLabel();
            this.TBX_search = new Telerik.WinControls.UI.RadTextBox();
            this.TBX_errors = new Telerik.WinControls.UI.RadTextBox();
            this.lblTotal = new Telerik.WinControls.UI.RadLabel();
            this.DGV_detailRepairs = new System.Windows.Forms.DataGridView();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CBX_actions = new System.Windows.Forms.ComboBox();
            this.BTN_apply = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.lblBuscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBX_search)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBX_errors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_detailRepairs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_apply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBuscar
            // 
            this.lblBuscar.Location = new System.Drawing.Point(12, 15);
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.Text = "Guia / orden:";
            // 
            // TBX_search
            // 
            this.TBX_search.Location = new System.Drawing.Point(90, 12);
            this.TBX_search.Name = "TBX_search";
            this.TBX_search.Size = new System.Drawing.Size(300, 20);
            this.TBX_search.TabIndex = 0;
            this.TBX_search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TBX_search_KeyPress);
            // 
            // TBX_errors
            // 
            this.TBX_errors.ForeColor = System.Drawing.Color.Red;
            this.TBX_errors.Location = new System.Drawing.Point(400, 12);
            this.TBX_errors.Name = "TBX_errors";
            this.TBX_errors.ReadOnly = true;
            this.TBX_errors.Size = new System.Drawing.Size(420, 20);
            this.TBX_errors.TabStop = false;
            this.TBX_errors.Visible = false;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(840, 15);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "Renglones: 0";
            // 
            // DGV_detailRepairs
            // 
            this.DGV_detailRepairs.AllowUserToAddRows = false;
            this.DGV_detailRepairs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV_detailRepairs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk});
            this.DGV_detailRepairs.Location = new System.Drawing.Point(12, 44);
            this.DGV_detailRepairs.Name = "DGV_detailRepairs";
            this.DGV_detailRepairs.Size = new System.Drawing.Size(960, 468);
            this.DGV_detailRepairs.TabIndex = 1;
            // 
            // chk
            // 
            this.chk.HeaderText = "";
            this.chk.Name = "chk";
            this.chk.Width = 30;
            // 
            // CBX_actions
            // 
            this.CBX_actions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CBX_actions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBX_actions.Items.AddRange(new object[] {
            "-Seleccione Accion-",
            "Asignar Todo",
            "Terminar",
            "Cambiar Razon/comentarios",
            "Exportar PDF"});
            this.CBX_actions.Location = new System.Drawing.Point(692, 524);
            this.CBX_actions.Name = "CBX_actions";
            this.CBX_actions.Size = new System.Drawing.Size(170, 21);
            this.CBX_actions.TabIndex = 2;
            // 
            // BTN_apply
            // 
            this.BTN_apply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_apply.Location = new System.Drawing.Point(872, 522);
            this.BTN_apply.Name = "BTN_apply";
            this.BTN_apply.Size = new System.Drawing.Size(100, 24);
            this.BTN_apply.TabIndex = 3;
            this.BTN_apply.Text = "Aplicar";
            this.BTN_apply.Click += new System.EventHandler(this.BTN_apply_Click);
            // 
            // WarehouseRepairModuleDetail
            // 
            this.ClientSize = new System.Drawing.Size(984, 558);
            this.Controls.Add(this.lblBuscar);
            this.Controls.Add(this.TBX_search);
            this.Controls.Add(this.TBX_errors);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.DGV_detailRepairs);
            this.Controls.Add(this.CBX_actions);
            this.Controls.Add(this.BTN_apply);
            this.Name = "WarehouseRepairModuleDetail";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Reparacion";
            this.Load += new System.EventHandler(this.WarehouseRepairModuleDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblBuscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBX_search)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBX_errors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_detailRepairs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_apply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadLabel lblBuscar;
        private Telerik.WinControls.UI.RadTextBox TBX_search;
        private Telerik.WinControls.UI.RadTextBox TBX_errors;
        private Telerik.WinControls.UI.RadLabel lblTotal;
        private System.Windows.Forms.DataGridView DGV_detailRepairs;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.ComboBox CBX_actions;
        private Telerik.WinControls.UI.RadButton BTN_apply;
    }
}
