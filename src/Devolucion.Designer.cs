namespace MerchantBLLWinForm
{
    partial class Devolucion
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Devolucion));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.radlblDevStatusID = new Telerik.WinControls.UI.RadLabel();
            this.radtxtDevEstatus = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.cmdHistorialCambios = new Telerik.WinControls.UI.RadButton();
            this.cmbMotivo = new Telerik.WinControls.UI.RadDropDownList();
            this.cmbPaqueteria = new Telerik.WinControls.UI.RadDropDownList();
            this.gridDevolucion = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdAceptar = new Telerik.WinControls.UI.RadButton();
            this.label9 = new Telerik.WinControls.UI.RadLabel();
            this.txtGuiaDevolucion = new Telerik.WinControls.UI.RadTextBox();
            this.label8 = new Telerik.WinControls.UI.RadLabel();
            this.label7 = new Telerik.WinControls.UI.RadLabel();
            this.dtFecha = new Telerik.WinControls.UI.RadDateTimePicker();
            this.label5 = new Telerik.WinControls.UI.RadLabel();
            this.txtComentario = new Telerik.WinControls.UI.RadTextBox();
            this.label3 = new Telerik.WinControls.UI.RadLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtPedido = new Telerik.WinControls.UI.RadTextBox();
            this.label23 = new Telerik.WinControls.UI.RadLabel();
            this.txtEstatusPedido = new Telerik.WinControls.UI.RadTextBox();
            this.label22 = new Telerik.WinControls.UI.RadLabel();
            this.cmdCambiarProducto = new Telerik.WinControls.UI.RadButton();
            this.cmdCambiarCantidad = new Telerik.WinControls.UI.RadButton();
            this.dtFechaCreacion = new Telerik.WinControls.UI.RadDateTimePicker();
            this.label2 = new Telerik.WinControls.UI.RadLabel();
            this.txtCantidad = new Telerik.WinControls.UI.RadTextBox();
            this.label6 = new Telerik.WinControls.UI.RadLabel();
            this.txtEstatusCanal = new Telerik.WinControls.UI.RadTextBox();
            this.label10 = new Telerik.WinControls.UI.RadLabel();
            this.txtProveedor = new Telerik.WinControls.UI.RadTextBox();
            this.label11 = new Telerik.WinControls.UI.RadLabel();
            this.txtCanal = new Telerik.WinControls.UI.RadTextBox();
            this.label18 = new Telerik.WinControls.UI.RadLabel();
            this.txtSellerSKU = new Telerik.WinControls.UI.RadTextBox();
            this.label19 = new Telerik.WinControls.UI.RadLabel();
            this.txtOrdenCanal = new Telerik.WinControls.UI.RadTextBox();
            this.label20 = new Telerik.WinControls.UI.RadLabel();
            this.txtSKU = new Telerik.WinControls.UI.RadTextBox();
            this.label21 = new Telerik.WinControls.UI.RadLabel();
            this.gridInformacion = new System.Windows.Forms.DataGridView();
            this.Comentario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seller_sku_original = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seller_sku_new = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_original = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_new = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_modified = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtTelefono = new Telerik.WinControls.UI.RadTextBox();
            this.label1 = new Telerik.WinControls.UI.RadLabel();
            this.txtCP = new Telerik.WinControls.UI.RadTextBox();
            this.label4 = new Telerik.WinControls.UI.RadLabel();
            this.txtColonia = new Telerik.WinControls.UI.RadTextBox();
            this.label16 = new Telerik.WinControls.UI.RadLabel();
            this.txtNoExterior = new Telerik.WinControls.UI.RadTextBox();
            this.label17 = new Telerik.WinControls.UI.RadLabel();
            this.txtEstado = new Telerik.WinControls.UI.RadTextBox();
            this.label14 = new Telerik.WinControls.UI.RadLabel();
            this.txtCalle = new Telerik.WinControls.UI.RadTextBox();
            this.label15 = new Telerik.WinControls.UI.RadLabel();
            this.txtCiudad = new Telerik.WinControls.UI.RadTextBox();
            this.label13 = new Telerik.WinControls.UI.RadLabel();
            this.txtDestinatario = new Telerik.WinControls.UI.RadTextBox();
            this.label12 = new Telerik.WinControls.UI.RadLabel();
            this.gridEnvio = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.gridComentarios = new System.Windows.Forms.DataGridView();
            this.text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_created = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridComentario_user_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdAgregarComentario = new Telerik.WinControls.UI.RadButton();
            this.txtComentarioUsuario = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radlblKitCompleto = new Telerik.WinControls.UI.RadLabel();
            this.chkKitCompleto = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radlblDevStatusID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radtxtDevEstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdHistorialCambios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMotivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaqueteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevolucion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAceptar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGuiaDevolucion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComentario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstatusPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCambiarProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCambiarCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaCreacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstatusCanal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellerSKU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdenCanal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInformacion)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColonia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoExterior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCiudad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinatario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEnvio)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridComentarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAgregarComentario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComentarioUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radlblKitCompleto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(524, 361);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.radlblDevStatusID);
            this.tabPage1.Controls.Add(this.radtxtDevEstatus);
            this.tabPage1.Controls.Add(this.radLabel2);
            this.tabPage1.Controls.Add(this.cmdHistorialCambios);
            this.tabPage1.Controls.Add(this.cmbMotivo);
            this.tabPage1.Controls.Add(this.cmbPaqueteria);
            this.tabPage1.Controls.Add(this.gridDevolucion);
            this.tabPage1.Controls.Add(this.cmdAceptar);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.txtGuiaDevolucion);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.dtFecha);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtComentario);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(516, 335);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Informacion Devolucion";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // radlblDevStatusID
            // 
            this.radlblDevStatusID.Location = new System.Drawing.Point(226, 174);
            this.radlblDevStatusID.Name = "radlblDevStatusID";
            this.radlblDevStatusID.Size = new System.Drawing.Size(12, 18);
            this.radlblDevStatusID.TabIndex = 33;
            this.radlblDevStatusID.Text = "0";
            // 
            // radtxtDevEstatus
            // 
            this.radtxtDevEstatus.Location = new System.Drawing.Point(141, 148);
            this.radtxtDevEstatus.Name = "radtxtDevEstatus";
            this.radtxtDevEstatus.Size = new System.Drawing.Size(110, 20);
            this.radtxtDevEstatus.TabIndex = 39;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(144, 129);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(44, 18);
            this.radLabel2.TabIndex = 32;
            this.radLabel2.Text = "Estatus:";
            // 
            // cmdHistorialCambios
            // 
            this.cmdHistorialCambios.Image = global::MerchantBLLWinForm.Properties.Resources.icons8_search_16;
            this.cmdHistorialCambios.Location = new System.Drawing.Point(294, 163);
            this.cmdHistorialCambios.Name = "cmdHistorialCambios";
            this.cmdHistorialCambios.Size = new System.Drawing.Size(112, 29);
            this.cmdHistorialCambios.TabIndex = 49;
            this.cmdHistorialCambios.Text = "Historial cambios";
            this.cmdHistorialCambios.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdHistorialCambios.Click += new System.EventHandler(this.cmdHistorialCambios_Click);
            // 
            // cmbMotivo
            // 
            this.cmbMotivo.DisplayMember = "reason_name";
            this.cmbMotivo.DropDownAnimationEnabled = true;
            this.cmbMotivo.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbMotivo.Location = new System.Drawing.Point(11, 105);
            this.cmbMotivo.Name = "cmbMotivo";
            this.cmbMotivo.Size = new System.Drawing.Size(240, 20);
            this.cmbMotivo.TabIndex = 48;
            this.cmbMotivo.ValueMember = "id";
            // 
            // cmbPaqueteria
            // 
            this.cmbPaqueteria.DisplayMember = "carrier_name";
            this.cmbPaqueteria.DropDownAnimationEnabled = true;
            this.cmbPaqueteria.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbPaqueteria.Location = new System.Drawing.Point(11, 58);
            this.cmbPaqueteria.Name = "cmbPaqueteria";
            this.cmbPaqueteria.Size = new System.Drawing.Size(240, 20);
            this.cmbPaqueteria.TabIndex = 47;
            this.cmbPaqueteria.ValueMember = "carrier_id";
            // 
            // gridDevolucion
            // 
            this.gridDevolucion.AllowUserToAddRows = false;
            this.gridDevolucion.AllowUserToDeleteRows = false;
            this.gridDevolucion.AllowUserToResizeRows = false;
            this.gridDevolucion.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridDevolucion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDevolucion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.gridDevolucion.Location = new System.Drawing.Point(11, 198);
            this.gridDevolucion.Name = "gridDevolucion";
            this.gridDevolucion.ReadOnly = true;
            this.gridDevolucion.RowHeadersVisible = false;
            this.gridDevolucion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridDevolucion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridDevolucion.Size = new System.Drawing.Size(494, 120);
            this.gridDevolucion.TabIndex = 46;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "return_status_name";
            this.Column1.HeaderText = "Estatus";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 69;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "date_created";
            this.Column2.HeaderText = "Fecha";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 62;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "user_name";
            this.Column3.HeaderText = "Usuario";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 72;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::MerchantBLLWinForm.Properties.Resources.icons8_ok_16;
            this.cmdAceptar.Location = new System.Drawing.Point(433, 163);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(72, 29);
            this.cmdAceptar.TabIndex = 45;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 81);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(44, 18);
            this.label9.TabIndex = 40;
            this.label9.Text = "Motivo:";
            // 
            // txtGuiaDevolucion
            // 
            this.txtGuiaDevolucion.Location = new System.Drawing.Point(11, 19);
            this.txtGuiaDevolucion.Name = "txtGuiaDevolucion";
            this.txtGuiaDevolucion.Size = new System.Drawing.Size(240, 20);
            this.txtGuiaDevolucion.TabIndex = 38;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 18);
            this.label8.TabIndex = 37;
            this.label8.Text = "No. guia retorno:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 18);
            this.label7.TabIndex = 35;
            this.label7.Text = "Paqueteria:";
            // 
            // dtFecha
            // 
            this.dtFecha.CustomFormat = "dd/MMM/yyyy";
            this.dtFecha.Enabled = false;
            this.dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFecha.Location = new System.Drawing.Point(11, 148);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new System.Drawing.Size(112, 20);
            this.dtFecha.TabIndex = 32;
            this.dtFecha.TabStop = false;
            this.dtFecha.Text = "01-Oct-21";
            this.dtFecha.Value = new System.DateTime(2021, 10, 1, 0, 24, 55, 0);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(11, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 18);
            this.label5.TabIndex = 31;
            this.label5.Text = "Fecha de retorno:";
            // 
            // txtComentario
            // 
            this.txtComentario.Location = new System.Drawing.Point(294, 19);
            this.txtComentario.Multiline = true;
            this.txtComentario.Name = "txtComentario";
            this.txtComentario.RootElement.StretchVertically = true;
            this.txtComentario.Size = new System.Drawing.Size(211, 138);
            this.txtComentario.TabIndex = 28;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(291, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 18);
            this.label3.TabIndex = 27;
            this.label3.Text = "Comentarios:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.chkKitCompleto);
            this.tabPage3.Controls.Add(this.radlblKitCompleto);
            this.tabPage3.Controls.Add(this.txtPedido);
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.txtEstatusPedido);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.cmdCambiarProducto);
            this.tabPage3.Controls.Add(this.cmdCambiarCantidad);
            this.tabPage3.Controls.Add(this.dtFechaCreacion);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.txtCantidad);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.txtEstatusCanal);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.txtProveedor);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.txtCanal);
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Controls.Add(this.txtSellerSKU);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.txtOrdenCanal);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.txtSKU);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.gridInformacion);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(516, 335);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Informacion Pedido";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // txtPedido
            // 
            this.txtPedido.Location = new System.Drawing.Point(8, 181);
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.ReadOnly = true;
            this.txtPedido.Size = new System.Drawing.Size(218, 20);
            this.txtPedido.TabIndex = 91;
            this.txtPedido.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPedido_KeyPress);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 165);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(44, 18);
            this.label23.TabIndex = 90;
            this.label23.Text = "Pedido:";
            // 
            // txtEstatusPedido
            // 
            this.txtEstatusPedido.Location = new System.Drawing.Point(257, 181);
            this.txtEstatusPedido.Name = "txtEstatusPedido";
            this.txtEstatusPedido.ReadOnly = true;
            this.txtEstatusPedido.Size = new System.Drawing.Size(245, 20);
            this.txtEstatusPedido.TabIndex = 89;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(257, 165);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(82, 18);
            this.label22.TabIndex = 88;
            this.label22.Text = "Estatus pedido:";
            // 
            // cmdCambiarProducto
            // 
            this.cmdCambiarProducto.Image = global::MerchantBLLWinForm.Properties.Resources.change_16;
            this.cmdCambiarProducto.Location = new System.Drawing.Point(151, 64);
            this.cmdCambiarProducto.Name = "cmdCambiarProducto";
            this.cmdCambiarProducto.Size = new System.Drawing.Size(75, 23);
            this.cmdCambiarProducto.TabIndex = 87;
            this.cmdCambiarProducto.Text = "Cambiar";
            this.cmdCambiarProducto.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdCambiarProducto.Click += new System.EventHandler(this.cmdCambiarProducto_Click);
            // 
            // cmdCambiarCantidad
            // 
            this.cmdCambiarCantidad.Image = global::MerchantBLLWinForm.Properties.Resources.change_16;
            this.cmdCambiarCantidad.Location = new System.Drawing.Point(151, 142);
            this.cmdCambiarCantidad.Name = "cmdCambiarCantidad";
            this.cmdCambiarCantidad.Size = new System.Drawing.Size(75, 23);
            this.cmdCambiarCantidad.TabIndex = 86;
            this.cmdCambiarCantidad.Text = "Cambiar";
            this.cmdCambiarCantidad.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdCambiarCantidad.Click += new System.EventHandler(this.cmdCambiarCantidad_Click);
            // 
            // dtFechaCreacion
            // 
            this.dtFechaCreacion.CustomFormat = "dd/MMM/yyyy";
            this.dtFechaCreacion.Enabled = false;
            this.dtFechaCreacion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFechaCreacion.Location = new System.Drawing.Point(257, 142);
            this.dtFechaCreacion.Name = "dtFechaCreacion";
            this.dtFechaCreacion.Size = new System.Drawing.Size(112, 20);
            this.dtFechaCreacion.TabIndex = 85;
            this.dtFechaCreacion.TabStop = false;
            this.dtFechaCreacion.Text = "28-Jun-21";
            this.dtFechaCreacion.Value = new System.DateTime(2021, 6, 28, 15, 15, 53, 841);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(257, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 18);
            this.label2.TabIndex = 84;
            this.label2.Text = "Fecha creacion:";
            // 
            // txtCantidad
            // 
            this.txtCantidad.Location = new System.Drawing.Point(8, 142);
            this.txtCantidad.MaxLength = 5;
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.ReadOnly = true;
            this.txtCantidad.Size = new System.Drawing.Size(137, 20);
            this.txtCantidad.TabIndex = 83;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 126);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 18);
            this.label6.TabIndex = 82;
            this.label6.Text = "Cantidad:";
            // 
            // txtEstatusCanal
            // 
            this.txtEstatusCanal.Location = new System.Drawing.Point(257, 103);
            this.txtEstatusCanal.Name = "txtEstatusCanal";
            this.txtEstatusCanal.ReadOnly = true;
            this.txtEstatusCanal.Size = new System.Drawing.Size(245, 20);
            this.txtEstatusCanal.TabIndex = 81;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(257, 87);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 18);
            this.label10.TabIndex = 80;
            this.label10.Text = "Estatus canal:";
            // 
            // txtProveedor
            // 
            this.txtProveedor.Location = new System.Drawing.Point(8, 103);
            this.txtProveedor.Name = "txtProveedor";
            this.txtProveedor.ReadOnly = true;
            this.txtProveedor.Size = new System.Drawing.Size(218, 20);
            this.txtProveedor.TabIndex = 79;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 87);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 18);
            this.label11.TabIndex = 78;
            this.label11.Text = "Proveedor:";
            // 
            // txtCanal
            // 
            this.txtCanal.Location = new System.Drawing.Point(257, 64);
            this.txtCanal.Name = "txtCanal";
            this.txtCanal.ReadOnly = true;
            this.txtCanal.Size = new System.Drawing.Size(245, 20);
            this.txtCanal.TabIndex = 77;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(257, 48);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(36, 18);
            this.label18.TabIndex = 76;
            this.label18.Text = "Canal:";
            // 
            // txtSellerSKU
            // 
            this.txtSellerSKU.Location = new System.Drawing.Point(8, 64);
            this.txtSellerSKU.Name = "txtSellerSKU";
            this.txtSellerSKU.ReadOnly = true;
            this.txtSellerSKU.Size = new System.Drawing.Size(137, 20);
            this.txtSellerSKU.TabIndex = 75;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 48);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 18);
            this.label19.TabIndex = 74;
            this.label19.Text = "Seller SKU:";
            // 
            // txtOrdenCanal
            // 
            this.txtOrdenCanal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOrdenCanal.Location = new System.Drawing.Point(257, 25);
            this.txtOrdenCanal.Name = "txtOrdenCanal";
            this.txtOrdenCanal.ReadOnly = true;
            this.txtOrdenCanal.Size = new System.Drawing.Size(245, 20);
            this.txtOrdenCanal.TabIndex = 73;
            this.txtOrdenCanal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOrdenCanal_KeyPress);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(257, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(69, 18);
            this.label20.TabIndex = 72;
            this.label20.Text = "Orden canal:";
            // 
            // txtSKU
            // 
            this.txtSKU.Location = new System.Drawing.Point(8, 25);
            this.txtSKU.Name = "txtSKU";
            this.txtSKU.ReadOnly = true;
            this.txtSKU.Size = new System.Drawing.Size(218, 20);
            this.txtSKU.TabIndex = 71;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 18);
            this.label21.TabIndex = 70;
            this.label21.Text = "SKU:";
            // 
            // gridInformacion
            // 
            this.gridInformacion.AllowUserToAddRows = false;
            this.gridInformacion.AllowUserToDeleteRows = false;
            this.gridInformacion.AllowUserToResizeRows = false;
            this.gridInformacion.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridInformacion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridInformacion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Comentario,
            this.seller_sku_original,
            this.seller_sku_new,
            this.quantity_original,
            this.quantity_new,
            this.date_modified,
            this.user_name});
            this.gridInformacion.Location = new System.Drawing.Point(8, 207);
            this.gridInformacion.Name = "gridInformacion";
            this.gridInformacion.ReadOnly = true;
            this.gridInformacion.RowHeadersVisible = false;
            this.gridInformacion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridInformacion.Size = new System.Drawing.Size(494, 120);
            this.gridInformacion.TabIndex = 63;
            // 
            // Comentario
            // 
            this.Comentario.DataPropertyName = "Comentario";
            this.Comentario.HeaderText = "Comentario";
            this.Comentario.Name = "Comentario";
            this.Comentario.ReadOnly = true;
            this.Comentario.Width = 92;
            // 
            // seller_sku_original
            // 
            this.seller_sku_original.DataPropertyName = "seller_sku_original";
            this.seller_sku_original.HeaderText = "Seller SKU original";
            this.seller_sku_original.Name = "seller_sku_original";
            this.seller_sku_original.ReadOnly = true;
            this.seller_sku_original.Width = 115;
            // 
            // seller_sku_new
            // 
            this.seller_sku_new.DataPropertyName = "seller_sku_new";
            this.seller_sku_new.HeaderText = "Seller SKU nuevo";
            this.seller_sku_new.Name = "seller_sku_new";
            this.seller_sku_new.ReadOnly = true;
            this.seller_sku_new.Width = 108;
            // 
            // quantity_original
            // 
            this.quantity_original.DataPropertyName = "quantity_original";
            this.quantity_original.HeaderText = "Cantidad original";
            this.quantity_original.Name = "quantity_original";
            this.quantity_original.ReadOnly = true;
            this.quantity_original.Width = 112;
            // 
            // quantity_new
            // 
            this.quantity_new.DataPropertyName = "quantity_new";
            this.quantity_new.HeaderText = "Cantidad nuevo";
            this.quantity_new.Name = "quantity_new";
            this.quantity_new.ReadOnly = true;
            this.quantity_new.Width = 105;
            // 
            // date_modified
            // 
            this.date_modified.DataPropertyName = "date_modified";
            this.date_modified.HeaderText = "Fecha";
            this.date_modified.Name = "date_modified";
            this.date_modified.ReadOnly = true;
            this.date_modified.Width = 62;
            // 
            // user_name
            // 
            this.user_name.DataPropertyName = "user_name";
            this.user_name.HeaderText = "Usuario";
            this.user_name.Name = "user_name";
            this.user_name.ReadOnly = true;
            this.user_name.Width = 72;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtTelefono);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.txtCP);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.txtColonia);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.txtNoExterior);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.txtEstado);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.txtCalle);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.txtCiudad);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.txtDestinatario);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.gridEnvio);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(516, 335);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Informacion Envio";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtTelefono
            // 
            this.txtTelefono.Location = new System.Drawing.Point(257, 136);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.ReadOnly = true;
            this.txtTelefono.Size = new System.Drawing.Size(245, 20);
            this.txtTelefono.TabIndex = 69;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(257, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 18);
            this.label1.TabIndex = 68;
            this.label1.Text = "Telefono:";
            // 
            // txtCP
            // 
            this.txtCP.Location = new System.Drawing.Point(8, 136);
            this.txtCP.MaxLength = 5;
            this.txtCP.Name = "txtCP";
            this.txtCP.ReadOnly = true;
            this.txtCP.Size = new System.Drawing.Size(120, 20);
            this.txtCP.TabIndex = 67;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 18);
            this.label4.TabIndex = 66;
            this.label4.Text = "C. P.:";
            // 
            // txtColonia
            // 
            this.txtColonia.Location = new System.Drawing.Point(257, 97);
            this.txtColonia.Name = "txtColonia";
            this.txtColonia.ReadOnly = true;
            this.txtColonia.Size = new System.Drawing.Size(245, 20);
            this.txtColonia.TabIndex = 65;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(257, 81);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(47, 18);
            this.label16.TabIndex = 64;
            this.label16.Text = "Colonia:";
            // 
            // txtNoExterior
            // 
            this.txtNoExterior.Location = new System.Drawing.Point(8, 97);
            this.txtNoExterior.Name = "txtNoExterior";
            this.txtNoExterior.ReadOnly = true;
            this.txtNoExterior.Size = new System.Drawing.Size(218, 20);
            this.txtNoExterior.TabIndex = 63;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 81);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(67, 18);
            this.label17.TabIndex = 62;
            this.label17.Text = "No. exterior:";
            // 
            // txtEstado
            // 
            this.txtEstado.Location = new System.Drawing.Point(257, 58);
            this.txtEstado.Name = "txtEstado";
            this.txtEstado.ReadOnly = true;
            this.txtEstado.Size = new System.Drawing.Size(245, 20);
            this.txtEstado.TabIndex = 61;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(257, 42);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 18);
            this.label14.TabIndex = 60;
            this.label14.Text = "Estado:";
            // 
            // txtCalle
            // 
            this.txtCalle.Location = new System.Drawing.Point(8, 58);
            this.txtCalle.Name = "txtCalle";
            this.txtCalle.ReadOnly = true;
            this.txtCalle.Size = new System.Drawing.Size(218, 20);
            this.txtCalle.TabIndex = 59;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 42);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(33, 18);
            this.label15.TabIndex = 58;
            this.label15.Text = "Calle:";
            // 
            // txtCiudad
            // 
            this.txtCiudad.Location = new System.Drawing.Point(257, 19);
            this.txtCiudad.Name = "txtCiudad";
            this.txtCiudad.ReadOnly = true;
            this.txtCiudad.Size = new System.Drawing.Size(245, 20);
            this.txtCiudad.TabIndex = 57;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(257, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 18);
            this.label13.TabIndex = 56;
            this.label13.Text = "Ciudad:";
            // 
            // txtDestinatario
            // 
            this.txtDestinatario.Location = new System.Drawing.Point(8, 19);
            this.txtDestinatario.Name = "txtDestinatario";
            this.txtDestinatario.ReadOnly = true;
            this.txtDestinatario.Size = new System.Drawing.Size(218, 20);
            this.txtDestinatario.TabIndex = 55;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(69, 18);
            this.label12.TabIndex = 54;
            this.label12.Text = "Destinatario:";
            // 
            // gridEnvio
            // 
            this.gridEnvio.AllowUserToAddRows = false;
            this.gridEnvio.AllowUserToDeleteRows = false;
            this.gridEnvio.AllowUserToResizeRows = false;
            this.gridEnvio.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridEnvio.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEnvio.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.gridEnvio.Location = new System.Drawing.Point(8, 202);
            this.gridEnvio.Name = "gridEnvio";
            this.gridEnvio.ReadOnly = true;
            this.gridEnvio.RowHeadersVisible = false;
            this.gridEnvio.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridEnvio.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridEnvio.Size = new System.Drawing.Size(494, 120);
            this.gridEnvio.TabIndex = 53;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "tracking_number";
            this.dataGridViewTextBoxColumn1.HeaderText = "No. de guia";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 92;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "user_name";
            this.dataGridViewTextBoxColumn2.HeaderText = "Usuario";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 72;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "carrier_name";
            this.dataGridViewTextBoxColumn3.HeaderText = "Paqueteria";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 87;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.gridComentarios);
            this.tabPage4.Controls.Add(this.cmdAgregarComentario);
            this.tabPage4.Controls.Add(this.txtComentarioUsuario);
            this.tabPage4.Controls.Add(this.radLabel1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(516, 335);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Comentarios";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // gridComentarios
            // 
            this.gridComentarios.AllowUserToAddRows = false;
            this.gridComentarios.AllowUserToDeleteRows = false;
            this.gridComentarios.AllowUserToResizeRows = false;
            this.gridComentarios.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridComentarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridComentarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.text,
            this.date_created,
            this.gridComentario_user_name});
            this.gridComentarios.Location = new System.Drawing.Point(11, 127);
            this.gridComentarios.Name = "gridComentarios";
            this.gridComentarios.ReadOnly = true;
            this.gridComentarios.RowHeadersVisible = false;
            this.gridComentarios.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridComentarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridComentarios.Size = new System.Drawing.Size(494, 198);
            this.gridComentarios.TabIndex = 50;
            // 
            // text
            // 
            this.text.DataPropertyName = "text";
            this.text.HeaderText = "Comentario";
            this.text.Name = "text";
            this.text.ReadOnly = true;
            this.text.Width = 92;
            // 
            // date_created
            // 
            this.date_created.DataPropertyName = "date_created";
            this.date_created.HeaderText = "Fecha";
            this.date_created.Name = "date_created";
            this.date_created.ReadOnly = true;
            this.date_created.Width = 62;
            // 
            // gridComentario_user_name
            // 
            this.gridComentario_user_name.DataPropertyName = "user_name";
            this.gridComentario_user_name.HeaderText = "Usuario";
            this.gridComentario_user_name.Name = "gridComentario_user_name";
            this.gridComentario_user_name.ReadOnly = true;
            this.gridComentario_user_name.Width = 72;
            // 
            // cmdAgregarComentario
            // 
            this.cmdAgregarComentario.Image = global::MerchantBLLWinForm.Properties.Resources.icons8_ok_16;
            this.cmdAgregarComentario.Location = new System.Drawing.Point(433, 92);
            this.cmdAgregarComentario.Name = "cmdAgregarComentario";
            this.cmdAgregarComentario.Size = new System.Drawing.Size(72, 29);
            this.cmdAgregarComentario.TabIndex = 49;
            this.cmdAgregarComentario.Text = "Agregar";
            this.cmdAgregarComentario.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdAgregarComentario.Click += new System.EventHandler(this.cmdAgregarComentario_Click);
            // 
            // txtComentarioUsuario
            // 
            this.txtComentarioUsuario.Location = new System.Drawing.Point(14, 19);
            this.txtComentarioUsuario.MaxLength = 255;
            this.txtComentarioUsuario.Multiline = true;
            this.txtComentarioUsuario.Name = "txtComentarioUsuario";
            this.txtComentarioUsuario.RootElement.StretchVertically = true;
            this.txtComentarioUsuario.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComentarioUsuario.Size = new System.Drawing.Size(491, 67);
            this.txtComentarioUsuario.TabIndex = 48;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(11, 3);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(72, 18);
            this.radLabel1.TabIndex = 47;
            this.radLabel1.Text = "Comentarios:";
            // 
            // radlblKitCompleto
            // 
            this.radlblKitCompleto.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.radlblKitCompleto.ForeColor = System.Drawing.Color.Red;
            this.radlblKitCompleto.Location = new System.Drawing.Point(399, 129);
            this.radlblKitCompleto.Name = "radlblKitCompleto";
            this.radlblKitCompleto.Size = new System.Drawing.Size(86, 18);
            this.radlblKitCompleto.TabIndex = 75;
            this.radlblKitCompleto.Text = "¿Kit Completo?";
            this.radlblKitCompleto.Visible = false;
            // 
            // chkKitCompleto
            // 
            this.chkKitCompleto.AutoSize = true;
            this.chkKitCompleto.Location = new System.Drawing.Point(428, 147);
            this.chkKitCompleto.Name = "chkKitCompleto";
            this.chkKitCompleto.Size = new System.Drawing.Size(15, 14);
            this.chkKitCompleto.TabIndex = 92;
            this.chkKitCompleto.UseVisualStyleBackColor = true;
            this.chkKitCompleto.Visible = false;
            // 
            // Devolucion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 361);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Devolucion";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Devolucion";
            this.Load += new System.EventHandler(this.Devolucion_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radlblDevStatusID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radtxtDevEstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdHistorialCambios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMotivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaqueteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevolucion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAceptar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGuiaDevolucion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComentario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstatusPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCambiarProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCambiarCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaCreacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstatusCanal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellerSKU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdenCanal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInformacion)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColonia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoExterior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCiudad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinatario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEnvio)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridComentarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAgregarComentario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComentarioUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radlblKitCompleto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
