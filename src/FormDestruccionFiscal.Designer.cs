namespace MerchantBLLWinForm
{
    partial class FormDestruccionFiscal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;        
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDestruccionFiscal));
            this.dgvDF = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chb_FilterByAll = new Telerik.WinControls.UI.RadCheckBox();
            this.chb_FilterByDate = new Telerik.WinControls.UI.RadCheckBox();
            this.dtpFechaFin = new System.Windows.Forms.DateTimePicker();
            this.Label7 = new Telerik.WinControls.UI.RadLabel();
            this.Label8 = new Telerik.WinControls.UI.RadLabel();
            this.dtpFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.BtnBuscarPallets = new Telerik.WinControls.UI.RadButton();
            this.SearchTxt = new Telerik.WinControls.UI.RadTextBox();
            this.Label1 = new Telerik.WinControls.UI.RadLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbActionsDF = new System.Windows.Forms.ComboBox();
            this.btnAction = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.id_df = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.referencia_interna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.referencia_externa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fecha_creacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fecha_modificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.num_pallets = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.add_pallet = new System.Windows.Forms.DataGridViewImageColumn();
            this.delete_pallets = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDF)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chb_FilterByAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chb_FilterByDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnBuscarPallets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDF
            // 
            this.dgvDF.AllowUserToAddRows = false;
            this.dgvDF.AllowUserToDeleteRows = false;
            this.dgvDF.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvDF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDF.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.id_df,
            this.status_name,
            this.referencia_interna,
            this.referencia_externa,
            this.fecha_creacion,
            this.user_name,
            this.fecha_modificacion,
            this.num_pallets,
            this.add_pallet,
            this.delete_pallets});
            this.dgvDF.Location = new System.Drawing.Point(3, 12);
            this.dgvDF.Name = "dgvDF";
            this.dgvDF.RowHeadersWidth = 51;
            this.dgvDF.RowTemplate.Height = 24;
            this.dgvDF.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDF.Size = new System.Drawing.Size(1349, 443);
            this.dgvDF.TabIndex = 0;
            this.dgvDF.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDF_CellContentClick);
            this.dgvDF.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDF_CellDoubleClick);
            this.dgvDF.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvDF_CellPainting);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.Controls.Add(this.dgvDF);
            this.panel1.Location = new System.Drawing.Point(2, 118);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1364, 455);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel2.Controls.Add(this.chb_FilterByAll);
            this.panel2.Controls.Add(this.chb_FilterByDate);
            this.panel2.Controls.Add(this.dtpFechaFin);
            this.panel2.Controls.Add(this.Label7);
            this.panel2.Controls.Add(this.Label8);
            this.panel2.Controls.Add(this.dtpFechaInicio);
            this.panel2.Controls.Add(this.BtnBuscarPallets);
            this.panel2.Controls.Add(this.SearchTxt);
            this.panel2.Controls.Add(this.Label1);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Location = new System.Drawing.Point(5, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1358, 103);
            this.panel2.TabIndex = 2;
            // 
            // chb_FilterByAll
            // 
            this.chb_FilterByAll.Location = new System.Drawing.Point(377, 15);
            this.chb_FilterByAll.Name = "chb_FilterByAll";
            this.chb_FilterByAll.Size = new System.Drawing.Size(51, 18);
            this.chb_FilterByAll.TabIndex = 53;
            this.chb_FilterByAll.Text = "Todos";
            this.chb_FilterByAll.Visible = false;
            // 
            // chb_FilterByDate
            // 
            this.chb_FilterByDate.Location = new System.Drawing.Point(206, 20);
            this.chb_FilterByDate.Name = "chb_FilterByDate";
            this.chb_FilterByDate.Size = new System.Drawing.Size(15, 15);
            this.chb_FilterByDate.TabIndex = 50;
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(274, 51);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(97, 22);
            this.dtpFechaFin.TabIndex = 49;
            this.dtpFechaFin.Value = new System.DateTime(2018, 2, 12, 13, 58, 14, 0);
            // 
            // Label7
            // 
            this.Label7.Location = new System.Drawing.Point(230, 53);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(37, 18);
            this.Label7.TabIndex = 48;
            this.Label7.Text = "Hasta:";
            // 
            // Label8
            // 
            this.Label8.Location = new System.Drawing.Point(227, 18);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(40, 18);
            this.Label8.TabIndex = 47;
            this.Label8.Text = "Desde:";
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(274, 15);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(97, 22);
            this.dtpFechaInicio.TabIndex = 46;
            this.dtpFechaInicio.Value = new System.DateTime(2018, 2, 12, 0, 0, 0, 0);
            // 
            // BtnBuscarPallets
            // 
            this.BtnBuscarPallets.Location = new System.Drawing.Point(377, 47);
            this.BtnBuscarPallets.Name = "BtnBuscarPallets";
            this.BtnBuscarPallets.Size = new System.Drawing.Size(60, 30);
            this.BtnBuscarPallets.TabIndex = 45;
            this.BtnBuscarPallets.Text = "Buscar";
            this.BtnBuscarPallets.Click += new System.EventHandler(this.BtnBuscarPallets_Click);
            // 
            // SearchTxt
            // 
            this.SearchTxt.Location = new System.Drawing.Point(66, 16);
            this.SearchTxt.Name = "SearchTxt";
            this.SearchTxt.Size = new System.Drawing.Size(121, 24);
            this.SearchTxt.TabIndex = 44;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(7, 20);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(41, 18);
            this.Label1.TabIndex = 43;
            this.Label1.Text = "Buscar:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbActionsDF);
            this.groupBox1.Controls.Add(this.btnAction);
            this.groupBox1.Location = new System.Drawing.Point(906, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(294, 93);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Acciones Merchant";
            // 
            // cmbActionsDF
            // 
            this.cmbActionsDF.FormattingEnabled = true;
            this.cmbActionsDF.Location = new System.Drawing.Point(15, 28);
            this.cmbActionsDF.Name = "cmbActionsDF";
            this.cmbActionsDF.Size = new System.Drawing.Size(174, 24);
            this.cmbActionsDF.TabIndex = 3;
            // 
            // btnAction
            // 
            this.btnAction.Location = new System.Drawing.Point(222, 25);
            this.btnAction.Name = "btnAction";
            this.btnAction.Size = new System.Drawing.Size(64, 31);
            this.btnAction.TabIndex = 2;
            this.btnAction.Text = "Aceptar";
            this.btnAction.UseVisualStyleBackColor = true;
            this.btnAction.Click += new System.EventHandler(this.btnAction_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "Documento";
            this.dataGridViewImageColumn1.Image = global::MerchantBLLWinForm.Properties.Resources.Download_pdf__2_;
            this.dataGridViewImageColumn1.MinimumWidth = 6;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 125;
            // 
            // chk
            // 
            this.chk.HeaderText = "Chk";
            this.chk.MinimumWidth = 6;
            this.chk.Name = "chk";
            this.chk.Width = 50;
            // 
            // id_df
            // 
            this.id_df.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.id_df.HeaderText = "Destruccion Fisc. No. ";
            this.id_df.MinimumWidth = 6;
            this.id_df.Name = "id_df";
            this.id_df.Width = 131;
            // 
            // status_name
            // 
            this.status_name.HeaderText = "Estatus";
            this.status_name.MinimumWidth = 6;
            this.status_name.Name = "status_name";
            this.status_name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.status_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.status_name.Width = 80;
            // 
            // referencia_interna
            // 
            this.referencia_interna.HeaderText = "Referencia Interna";
            this.referencia_interna.MinimumWidth = 6;
            this.referencia_interna.Name = "referencia_interna";
            this.referencia_interna.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.referencia_interna.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.referencia_interna.Width = 125;
            // 
            // referencia_externa
            // 
            this.referencia_externa.HeaderText = "Referencia Externa";
            this.referencia_externa.MinimumWidth = 6;
            this.referencia_externa.Name = "referencia_externa";
            this.referencia_externa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.referencia_externa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.referencia_externa.Width = 125;
            // 
            // fecha_creacion
            // 
            this.fecha_creacion.HeaderText = "Fecha de Creacion";
            this.fecha_creacion.MinimumWidth = 6;
            this.fecha_creacion.Name = "fecha_creacion";
            this.fecha_creacion.Width = 180;
            // 
            // user_name
            // 
            this.user_name.HeaderText = "Usuario";
            this.user_name.MinimumWidth = 6;
            this.user_name.Name = "user_name";
            this.user_name.Width = 125;
            // 
            // fecha_modificacion
            // 
            this.fecha_modificacion.HeaderText = "Ultima fecha de edicion";
            this.fecha_modificacion.MinimumWidth = 6;
            this.fecha_modificacion.Name = "fecha_modificacion";
            this.fecha_modificacion.Width = 180;
            // 
            // num_pallets
            // 
            this.num_pallets.HeaderText = "Pallets ";
            this.num_pallets.MinimumWidth = 6;
            this.num_pallets.Name = "num_pallets";
            this.num_pallets.Width = 50;
            // 
            // add_pallet
            // 
            this.add_pallet.HeaderText = "Agregar Pallet(s)";
            this.add_pallet.Image = global::MerchantBLLWinForm.Properties.Resources.icons8_plus_16;
            this.add_pallet.MinimumWidth = 6;
            this.add_pallet.Name = "add_pallet";
            this.add_pallet.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.add_pallet.Width = 120;
            // 
            // delete_pallets
            // 
            this.delete_pallets.HeaderText = "Quitar Pallet(s)";
            this.delete_pallets.Image = global::MerchantBLLWinForm.Properties.Resources.icons8_minus_16;
            this.delete_pallets.MinimumWidth = 6;
            this.delete_pallets.Name = "delete_pallets";
            this.delete_pallets.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.delete_pallets.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.delete_pallets.Width = 130;
            // 
            // FormDestruccionFiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1368, 582);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDestruccionFiscal";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Destruccion Fiscal";
            this.Load += new System.EventHandler(this.FormDestruccionFiscal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDF)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chb_FilterByAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chb_FilterByDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnBuscarPallets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvDF;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cmbActionsDF;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btnAction;
        internal Telerik.WinControls.UI.RadCheckBox chb_FilterByAll;
        internal Telerik.WinControls.UI.RadCheckBox chb_FilterByDate;
        internal System.Windows.Forms.DateTimePicker dtpFechaFin;
        internal Telerik.WinControls.UI.RadLabel Label7;
        internal Telerik.WinControls.UI.RadLabel Label8;
        internal System.Windows.Forms.DateTimePicker dtpFechaInicio;
        internal Telerik.WinControls.UI.RadButton BtnBuscarPallets;
        internal Telerik.WinControls.UI.RadTextBox SearchTxt;
        internal Telerik.WinControls.UI.RadLabel Label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_df;
        private System.Windows.Forms.DataGridViewTextBoxColumn status_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn referencia_interna;
        private System.Windows.Forms.DataGridViewTextBoxColumn referencia_externa;
        private System.Windows.Forms.DataGridViewTextBoxColumn fecha_creacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn fecha_modificacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn num_pallets;
        private System.Windows.Forms.DataGridViewImageColumn add_pallet;
        private System.Windows.Forms.DataGridViewImageColumn delete_pallets;
    }
}
