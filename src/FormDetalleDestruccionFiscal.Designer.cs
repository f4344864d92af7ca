namespace MerchantBLLWinForm
{
    partial class FormDetalleDestruccionFiscal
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDetalleDestruccionFiscal));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSaveDocument = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvDocumentsDF = new System.Windows.Forms.DataGridView();
            this.document_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.document = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.download = new System.Windows.Forms.DataGridViewButtonColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvDetalleDF = new System.Windows.Forms.DataGridView();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.id_pallet_header = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seller_sku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invCTIScrap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supplier_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costo_unitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costo_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblbDocumento = new System.Windows.Forms.Label();
            this.txtDocumento = new System.Windows.Forms.TextBox();
            this.btnDoc = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblRefExt = new System.Windows.Forms.Label();
            this.lblRefInterna = new System.Windows.Forms.Label();
            this.lblEstatus = new System.Windows.Forms.Label();
            this.lblId = new System.Windows.Forms.Label();
            this.cmbActionsDF = new System.Windows.Forms.ComboBox();
            this.btnAction = new System.Windows.Forms.Button();
            this.lblRefExterna = new System.Windows.Forms.Label();
            this.lblRef_interna = new System.Windows.Forms.Label();
            this.txtRefExterna = new System.Windows.Forms.TextBox();
            this.txtRefInterna = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumentsDF)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalleDF)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btnSaveDocument);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.lblbDocumento);
            this.panel1.Controls.Add(this.txtDocumento);
            this.panel1.Controls.Add(this.btnDoc);
            this.panel1.Location = new System.Drawing.Point(5, 120);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1109, 580);
            this.panel1.TabIndex = 0;
            // 
            // btnSaveDocument
            // 
            this.btnSaveDocument.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveDocument.Image = global::MerchantBLLWinForm.Properties.Resources.cloud_file_upload_icon_vector_209611663;
            this.btnSaveDocument.Location = new System.Drawing.Point(1028, 407);
            this.btnSaveDocument.Name = "btnSaveDocument";
            this.btnSaveDocument.Size = new System.Drawing.Size(41, 42);
            this.btnSaveDocument.TabIndex = 22;
            this.btnSaveDocument.UseVisualStyleBackColor = true;
            this.btnSaveDocument.Click += new System.EventHandler(this.btnSaveDocument_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.dgvDocumentsDF);
            this.groupBox3.Location = new System.Drawing.Point(16, 373);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(653, 199);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Documentos adjuntos";
            // 
            // dgvDocumentsDF
            // 
            this.dgvDocumentsDF.AllowUserToAddRows = false;
            this.dgvDocumentsDF.AllowUserToDeleteRows = false;
            this.dgvDocumentsDF.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDocumentsDF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDocumentsDF.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.document_name,
            this.document,
            this.Delete,
            this.download});
            this.dgvDocumentsDF.Location = new System.Drawing.Point(0, 25);
            this.dgvDocumentsDF.Name = "dgvDocumentsDF";
            this.dgvDocumentsDF.RowHeadersWidth = 51;
            this.dgvDocumentsDF.RowTemplate.Height = 24;
            this.dgvDocumentsDF.Size = new System.Drawing.Size(647, 168);
            this.dgvDocumentsDF.TabIndex = 1;
            this.dgvDocumentsDF.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDocumentsDF_CellContentClick);
            this.dgvDocumentsDF.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvDocumentsDF_CellPainting);
            this.dgvDocumentsDF.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvDocumentsDF_KeyUp);
            // 
            // document_name
            // 
            this.document_name.HeaderText = "Nombre";
            this.document_name.MinimumWidth = 6;
            this.document_name.Name = "document_name";
            this.document_name.Width = 300;
            // 
            // document
            // 
            this.document.HeaderText = "Documento";
            this.document.MinimumWidth = 6;
            this.document.Name = "document";
            this.document.Visible = false;
            this.document.Width = 125;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "";
            this.Delete.MinimumWidth = 6;
            this.Delete.Name = "Delete";
            this.Delete.Width = 125;
            // 
            // download
            // 
            this.download.HeaderText = "";
            this.download.MinimumWidth = 6;
            this.download.Name = "download";
            this.download.Width = 125;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dgvDetalleDF);
            this.groupBox2.Location = new System.Drawing.Point(7, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1094, 370);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalle ";
            // 
            // dgvDetalleDF
            // 
            this.dgvDetalleDF.AllowUserToAddRows = false;
            this.dgvDetalleDF.AllowUserToDeleteRows = false;
            this.dgvDetalleDF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalleDF.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.id_pallet_header,
            this.sku,
            this.seller_sku,
            this.invCTIScrap,
            this.item,
            this.supplier_name,
            this.quantity,
            this.costo_unitario,
            this.costo_total,
            this.status});
            this.dgvDetalleDF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetalleDF.Location = new System.Drawing.Point(3, 18);
            this.dgvDetalleDF.Name = "dgvDetalleDF";
            this.dgvDetalleDF.RowHeadersWidth = 51;
            this.dgvDetalleDF.RowTemplate.Height = 24;
            this.dgvDetalleDF.Size = new System.Drawing.Size(1088, 349);
            this.dgvDetalleDF.TabIndex = 0;
            this.dgvDetalleDF.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvDetalleDF_CellPainting);
            // 
            // chk
            // 
            this.chk.HeaderText = "Check";
            this.chk.MinimumWidth = 6;
            this.chk.Name = "chk";
            this.chk.Width = 50;
            // 
            // id_pallet_header
            // 
            this.id_pallet_header.HeaderText = "Id Pallet";
            this.id_pallet_header.MinimumWidth = 6;
            this.id_pallet_header.Name = "id_pallet_header";
            this.id_pallet_header.Width = 70;
            // 
            // sku
            // 
            this.sku.HeaderText = "sku";
            this.sku.MinimumWidth = 6;
            this.sku.Name = "sku";
            this.sku.Width = 60;
            // 
            // seller_sku
            // 
            this.seller_sku.HeaderText = "Seller SKU";
            this.seller_sku.MinimumWidth = 6;
            this.seller_sku.Name = "seller_sku";
            this.seller_sku.Width = 125;
            // 
            // invCTIScrap
            // 
            this.invCTIScrap.HeaderText = "Inv. CTI/SCRAP";
            this.invCTIScrap.MinimumWidth = 6;
            this.invCTIScrap.Name = "invCTIScrap";
            this.invCTIScrap.Width = 125;
            // 
            // item
            // 
            this.item.HeaderText = "Item";
            this.item.MinimumWidth = 6;
            this.item.Name = "item";
            this.item.Width = 125;
            // 
            // supplier_name
            // 
            this.supplier_name.HeaderText = "Proveedor";
            this.supplier_name.MinimumWidth = 6;
            this.supplier_name.Name = "supplier_name";
            this.supplier_name.Width = 125;
            // 
            // quantity
            // 
            this.quantity.HeaderText = "Cantidad";
            this.quantity.MinimumWidth = 6;
            this.quantity.Name = "quantity";
            this.quantity.Width = 80;
            // 
            // costo_unitario
            // 
            this.costo_unitario.HeaderText = "Costo Unitario";
            this.costo_unitario.MinimumWidth = 6;
            this.costo_unitario.Name = "costo_unitario";
            this.costo_unitario.Width = 125;
            // 
            // costo_total
            // 
            this.costo_total.HeaderText = "Costo Total";
            this.costo_total.MinimumWidth = 6;
            this.costo_total.Name = "costo_total";
            this.costo_total.Width = 125;
            // 
            // status
            // 
            this.status.HeaderText = "Estatus Ajuste";
            this.status.MinimumWidth = 6;
            this.status.Name = "status";
            this.status.Width = 80;
            // 
            // lblbDocumento
            // 
            this.lblbDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblbDocumento.AutoSize = true;
            this.lblbDocumento.Location = new System.Drawing.Point(669, 396);
            this.lblbDocumento.Name = "lblbDocumento";
            this.lblbDocumento.Size = new System.Drawing.Size(97, 13);
            this.lblbDocumento.TabIndex = 13;
            this.lblbDocumento.Text = "Subir Documento";
            // 
            // txtDocumento
            // 
            this.txtDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocumento.Location = new System.Drawing.Point(671, 418);
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new System.Drawing.Size(315, 20);
            this.txtDocumento.TabIndex = 12;
            // 
            // btnDoc
            // 
            this.btnDoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDoc.Image = global::MerchantBLLWinForm.Properties.Resources.icons8_search_16;
            this.btnDoc.Location = new System.Drawing.Point(987, 407);
            this.btnDoc.Name = "btnDoc";
            this.btnDoc.Size = new System.Drawing.Size(41, 42);
            this.btnDoc.TabIndex = 14;
            this.btnDoc.UseVisualStyleBackColor = true;
            this.btnDoc.Click += new System.EventHandler(this.btnDoc_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblRefExt);
            this.groupBox1.Controls.Add(this.lblRefInterna);
            this.groupBox1.Controls.Add(this.lblEstatus);
            this.groupBox1.Controls.Add(this.lblId);
            this.groupBox1.Controls.Add(this.cmbActionsDF);
            this.groupBox1.Controls.Add(this.btnAction);
            this.groupBox1.Controls.Add(this.lblRefExterna);
            this.groupBox1.Controls.Add(this.lblRef_interna);
            this.groupBox1.Controls.Add(this.txtRefExterna);
            this.groupBox1.Controls.Add(this.txtRefInterna);
            this.groupBox1.Location = new System.Drawing.Point(4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1110, 120);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Acciones Merchant";
            // 
            // lblRefExt
            // 
            this.lblRefExt.AutoSize = true;
            this.lblRefExt.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRefExt.Location = new System.Drawing.Point(22, 89);
            this.lblRefExt.Name = "lblRefExt";
            this.lblRefExt.Size = new System.Drawing.Size(10, 13);
            this.lblRefExt.TabIndex = 20;
            this.lblRefExt.Text = ".";
            // 
            // lblRefInterna
            // 
            this.lblRefInterna.AutoSize = true;
            this.lblRefInterna.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRefInterna.Location = new System.Drawing.Point(22, 72);
            this.lblRefInterna.Name = "lblRefInterna";
            this.lblRefInterna.Size = new System.Drawing.Size(10, 13);
            this.lblRefInterna.TabIndex = 19;
            this.lblRefInterna.Text = ".";
            // 
            // lblEstatus
            // 
            this.lblEstatus.AutoSize = true;
            this.lblEstatus.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEstatus.Location = new System.Drawing.Point(22, 53);
            this.lblEstatus.Name = "lblEstatus";
            this.lblEstatus.Size = new System.Drawing.Size(10, 13);
            this.lblEstatus.TabIndex = 18;
            this.lblEstatus.Text = ".";
            // 
            // lblId
            // 
            this.lblId.AutoSize = true;
            this.lblId.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblId.Location = new System.Drawing.Point(22, 33);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(10, 13);
            this.lblId.TabIndex = 17;
            this.lblId.Text = ".";
            // 
            // cmbActionsDF
            // 
            this.cmbActionsDF.FormattingEnabled = true;
            this.cmbActionsDF.Location = new System.Drawing.Point(765, 31);
            this.cmbActionsDF.Name = "cmbActionsDF";
            this.cmbActionsDF.Size = new System.Drawing.Size(174, 21);
            this.cmbActionsDF.TabIndex = 16;
            // 
            // btnAction
            // 
            this.btnAction.Location = new System.Drawing.Point(964, 28);
            this.btnAction.Name = "btnAction";
            this.btnAction.Size = new System.Drawing.Size(64, 31);
            this.btnAction.TabIndex = 15;
            this.btnAction.Text = "Aceptar";
            this.btnAction.UseVisualStyleBackColor = true;
            this.btnAction.Click += new System.EventHandler(this.btnAction_Click);
            // 
            // lblRefExterna
            // 
            this.lblRefExterna.AutoSize = true;
            this.lblRefExterna.Location = new System.Drawing.Point(531, 8);
            this.lblRefExterna.Name = "lblRefExterna";
            this.lblRefExterna.Size = new System.Drawing.Size(102, 13);
            this.lblRefExterna.TabIndex = 11;
            this.lblRefExterna.Text = "Referencia Externa";
            // 
            // lblRef_interna
            // 
            this.lblRef_interna.AutoSize = true;
            this.lblRef_interna.Location = new System.Drawing.Point(295, 8);
            this.lblRef_interna.Name = "lblRef_interna";
            this.lblRef_interna.Size = new System.Drawing.Size(101, 13);
            this.lblRef_interna.TabIndex = 10;
            this.lblRef_interna.Text = "Referencia Interna";
            // 
            // txtRefExterna
            // 
            this.txtRefExterna.Location = new System.Drawing.Point(532, 33);
            this.txtRefExterna.Name = "txtRefExterna";
            this.txtRefExterna.Size = new System.Drawing.Size(223, 20);
            this.txtRefExterna.TabIndex = 9;
            this.txtRefExterna.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRefExterna_KeyPress);
            // 
            // txtRefInterna
            // 
            this.txtRefInterna.Location = new System.Drawing.Point(299, 33);
            this.txtRefInterna.Name = "txtRefInterna";
            this.txtRefInterna.Size = new System.Drawing.Size(223, 20);
            this.txtRefInterna.TabIndex = 8;
            this.txtRefInterna.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRefInterna_KeyPress);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "Archivo";
            this.dataGridViewImageColumn1.Image = global::MerchantBLLWinForm.Properties.Resources.images;
            this.dataGridViewImageColumn1.MinimumWidth = 6;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 125;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "Borrar";
            this.dataGridViewImageColumn2.Image = global::MerchantBLLWinForm.Properties.Resources.trash_can_icon_13;
            this.dataGridViewImageColumn2.MinimumWidth = 6;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Width = 80;
            // 
            // FormDetalleDestruccionFiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1118, 701);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDetalleDestruccionFiscal";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Detalle Destruccion Fiscal";
            this.Load += new System.EventHandler(this.FormDetalleDestruccionFiscal_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumentsDF)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalleDF)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvDetalleDF;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dgvDocumentsDF;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnDoc;
        private System.Windows.Forms.Label lblbDocumento;
        private System.Windows.Forms.TextBox txtDocumento;
        private System.Windows.Forms.Label lblRefExterna;
        private System.Windows.Forms.Label lblRef_interna;
        private System.Windows.Forms.TextBox txtRefExterna;
        private System.Windows.Forms.TextBox txtRefInterna;
        private System.Windows.Forms.ComboBox cmbActionsDF;
        private System.Windows.Forms.Button btnAction;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label lblId;
        private System.Windows.Forms.Label lblRefExt;
        private System.Windows.Forms.Label lblRefInterna;
        private System.Windows.Forms.Label lblEstatus;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btnSaveDocument;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn document_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn document;
        private System.Windows.Forms.DataGridViewButtonColumn Delete;
        private System.Windows.Forms.DataGridViewButtonColumn download;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_pallet_header;
        private System.Windows.Forms.DataGridViewTextBoxColumn sku;
        private System.Windows.Forms.DataGridViewTextBoxColumn seller_sku;
        private System.Windows.Forms.DataGridViewTextBoxColumn invCTIScrap;
        private System.Windows.Forms.DataGridViewTextBoxColumn item;
        private System.Windows.Forms.DataGridViewTextBoxColumn supplier_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn costo_unitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn costo_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
    }
}
