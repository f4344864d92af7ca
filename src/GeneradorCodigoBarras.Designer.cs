namespace MerchantBLLWinForm
{
    partial class GeneradorCodigoBarras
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneradorCodigoBarras));
            this.TrackingNumberTXT = new Telerik.WinControls.UI.RadTextBox();
            this.ErrorLbl = new Telerik.WinControls.UI.RadLabel();
            this.TotalCountTXT = new Telerik.WinControls.UI.RadTextBox();
            this.btnLabelPrint = new System.Windows.Forms.Button();
            this.gridGeneraCodigos = new System.Windows.Forms.DataGridView();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pzas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bulto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkBulto = new System.Windows.Forms.CheckBox();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.LnkLimpiar = new System.Windows.Forms.LinkLabel();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.TrackingNumberTXT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorLbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalCountTXT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGeneraCodigos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // TrackingNumberTXT
            // 
            this.TrackingNumberTXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TrackingNumberTXT.Location = new System.Drawing.Point(3, 7);
            this.TrackingNumberTXT.Name = "TrackingNumberTXT";
            this.TrackingNumberTXT.Size = new System.Drawing.Size(627, 72);
            this.TrackingNumberTXT.TabIndex = 2;
            this.TrackingNumberTXT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TrackingNumberTXT_KeyPress);
            // 
            // ErrorLbl
            // 
            this.ErrorLbl.BackColor = System.Drawing.Color.Transparent;
            this.ErrorLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErrorLbl.ForeColor = System.Drawing.Color.DarkRed;
            this.ErrorLbl.Location = new System.Drawing.Point(636, 71);
            this.ErrorLbl.Name = "ErrorLbl";
            this.ErrorLbl.Size = new System.Drawing.Size(27, 52);
            this.ErrorLbl.TabIndex = 13;
            this.ErrorLbl.Text = ".";
            // 
            // TotalCountTXT
            // 
            this.TotalCountTXT.BackColor = System.Drawing.Color.Black;
            this.TotalCountTXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TotalCountTXT.ForeColor = System.Drawing.Color.White;
            this.TotalCountTXT.Location = new System.Drawing.Point(856, 5);
            this.TotalCountTXT.Name = "TotalCountTXT";
            this.TotalCountTXT.Size = new System.Drawing.Size(96, 72);
            this.TotalCountTXT.TabIndex = 10;
            this.TotalCountTXT.Text = "0";
            this.TotalCountTXT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnLabelPrint
            // 
            this.btnLabelPrint.Location = new System.Drawing.Point(677, 5);
            this.btnLabelPrint.Name = "btnLabelPrint";
            this.btnLabelPrint.Size = new System.Drawing.Size(82, 33);
            this.btnLabelPrint.TabIndex = 20;
            this.btnLabelPrint.Text = "Imprimir";
            this.btnLabelPrint.UseVisualStyleBackColor = true;
            this.btnLabelPrint.Click += new System.EventHandler(this.btnLabelPrint_Click);
            // 
            // gridGeneraCodigos
            // 
            this.gridGeneraCodigos.AllowUserToAddRows = false;
            this.gridGeneraCodigos.AllowUserToDeleteRows = false;
            this.gridGeneraCodigos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridGeneraCodigos.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.gridGeneraCodigos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridGeneraCodigos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BarCode,
            this.Pzas,
            this.Bulto});
            this.gridGeneraCodigos.Location = new System.Drawing.Point(3, 129);
            this.gridGeneraCodigos.Name = "gridGeneraCodigos";
            this.gridGeneraCodigos.RowHeadersWidth = 51;
            this.gridGeneraCodigos.RowTemplate.Height = 24;
            this.gridGeneraCodigos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridGeneraCodigos.Size = new System.Drawing.Size(945, 441);
            this.gridGeneraCodigos.TabIndex = 21;
            this.gridGeneraCodigos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridGeneraCodigos_KeyDown);
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = "BarCode";
            this.BarCode.MinimumWidth = 6;
            this.BarCode.Name = "BarCode";
            this.BarCode.Width = 370;
            // 
            // Pzas
            // 
            this.Pzas.HeaderText = "Piezas";
            this.Pzas.MinimumWidth = 6;
            this.Pzas.Name = "Pzas";
            this.Pzas.Width = 250;
            // 
            // Bulto
            // 
            this.Bulto.HeaderText = "Bulto";
            this.Bulto.MinimumWidth = 6;
            this.Bulto.Name = "Bulto";
            this.Bulto.Width = 250;
            // 
            // chkBulto
            // 
            this.chkBulto.AutoSize = true;
            this.chkBulto.Location = new System.Drawing.Point(677, 54);
            this.chkBulto.Name = "chkBulto";
            this.chkBulto.Size = new System.Drawing.Size(126, 23);
            this.chkBulto.TabIndex = 22;
            this.chkBulto.Text = "Escanear Bultos";
            this.chkBulto.UseVisualStyleBackColor = true;
            // 
            // btnEliminar
            // 
            this.btnEliminar.Location = new System.Drawing.Point(765, 4);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(85, 34);
            this.btnEliminar.TabIndex = 23;
            this.btnEliminar.Text = "Borrar";
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // LnkLimpiar
            // 
            this.LnkLimpiar.AutoSize = true;
            this.LnkLimpiar.Location = new System.Drawing.Point(798, 54);
            this.LnkLimpiar.Name = "LnkLimpiar";
            this.LnkLimpiar.Size = new System.Drawing.Size(54, 19);
            this.LnkLimpiar.TabIndex = 24;
            this.LnkLimpiar.TabStop = true;
            this.LnkLimpiar.Text = "Limpiar";
            this.LnkLimpiar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkLimpiar_LinkClicked);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(5, 81);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(584, 22);
            this.txtBuscar.TabIndex = 46;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Image = global::MerchantBLLWinForm.Properties.Resources.printer;
            this.btnBuscar.Location = new System.Drawing.Point(595, 80);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(32, 24);
            this.btnBuscar.TabIndex = 45;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // GeneradorCodigoBarras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 582);
            this.Controls.Add(this.txtBuscar);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.LnkLimpiar);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.chkBulto);
            this.Controls.Add(this.ErrorLbl);
            this.Controls.Add(this.gridGeneraCodigos);
            this.Controls.Add(this.btnLabelPrint);
            this.Controls.Add(this.TotalCountTXT);
            this.Controls.Add(this.TrackingNumberTXT);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GeneradorCodigoBarras";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "GeneradorCodigoBarras";
            this.Load += new System.EventHandler(this.GeneradorCodigoBarras_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TrackingNumberTXT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorLbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalCountTXT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGeneraCodigos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal Telerik.WinControls.UI.RadTextBox TrackingNumberTXT;
        internal Telerik.WinControls.UI.RadTextBox TotalCountTXT;
        internal Telerik.WinControls.UI.RadLabel ErrorLbl;
        private System.Windows.Forms.Button btnLabelPrint;
        private System.Windows.Forms.DataGridView gridGeneraCodigos;
        private System.Windows.Forms.CheckBox chkBulto;
        private System.Windows.Forms.Button btnEliminar;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pzas;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bulto;
        private System.Windows.Forms.LinkLabel LnkLimpiar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
    }
}
