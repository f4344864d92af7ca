namespace MerchantBLLWinForm
{
    partial class DetailSyncReturns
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailSyncReturns));
            this.bwSincronizaDev = new System.ComponentModel.BackgroundWorker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridEmbarque = new Telerik.WinControls.UI.RadGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.radtxtBatch = new Telerik.WinControls.UI.RadTextBox();
            this.txtTotalNoSync = new Telerik.WinControls.UI.RadTextBox();
            this.txtTotalSync = new Telerik.WinControls.UI.RadTextBox();
            this.lblBatchNumber = new System.Windows.Forms.Label();
            this.lblCarrierName = new System.Windows.Forms.Label();
            this.ErrorLbl = new System.Windows.Forms.Label();
            this.txtTrackingNumber = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.cbAction = new System.Windows.Forms.ComboBox();
            this.btnExportar = new Telerik.WinControls.UI.RadButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvTemp1 = new System.Windows.Forms.DataGridView();
            this.wbEsperaDev = new Telerik.WinControls.UI.RadWaitingBar();
            this.waitingBarIndicatorElement2 = new Telerik.WinControls.UI.WaitingBarIndicatorElement();
            this.waitingBarIndicatorElement1 = new Telerik.WinControls.UI.WaitingBarIndicatorElement();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmbarque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmbarque.MasterTemplate)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radtxtBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalNoSync)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalSync)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExportar)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbEsperaDev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // bwSincronizaDev
            // 
            this.bwSincronizaDev.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSincroniza_DoWork);
            this.bwSincronizaDev.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwSincroniza_RunWorkerCompleted);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridEmbarque);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 142);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1318, 624);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Resultados";
            // 
            // gridEmbarque
            // 
            this.gridEmbarque.AutoScroll = true;
            this.gridEmbarque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEmbarque.Location = new System.Drawing.Point(3, 18);
            // 
            // gridEmbarque
            // 
            this.gridEmbarque.MasterTemplate.AllowAddNewRow = false;
            this.gridEmbarque.MasterTemplate.AllowDeleteRow = false;
            this.gridEmbarque.MasterTemplate.AutoGenerateColumns = false;
            this.gridEmbarque.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gridEmbarque.MasterTemplate.EnableAlternatingRowColor = true;
            this.gridEmbarque.MasterTemplate.EnableGrouping = false;
            this.gridEmbarque.MasterTemplate.HorizontalScrollState = Telerik.WinControls.UI.ScrollState.AlwaysShow;
            this.gridEmbarque.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.CellSelect;
            this.gridEmbarque.MasterTemplate.ShowFilteringRow = false;
            this.gridEmbarque.MasterTemplate.ShowRowHeaderColumn = false;
            this.gridEmbarque.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridEmbarque.Name = "gridEmbarque";
            this.gridEmbarque.ShowGroupPanel = false;
            this.gridEmbarque.Size = new System.Drawing.Size(1312, 603);
            this.gridEmbarque.TabIndex = 24;
            this.gridEmbarque.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridEmbarque_CellDoubleClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.linkLabel4);
            this.groupBox2.Controls.Add(this.linkLabel3);
            this.groupBox2.Controls.Add(this.radtxtBatch);
            this.groupBox2.Controls.Add(this.txtTotalNoSync);
            this.groupBox2.Controls.Add(this.txtTotalSync);
            this.groupBox2.Controls.Add(this.lblBatchNumber);
            this.groupBox2.Controls.Add(this.lblCarrierName);
            this.groupBox2.Controls.Add(this.ErrorLbl);
            this.groupBox2.Controls.Add(this.txtTrackingNumber);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1318, 142);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Location = new System.Drawing.Point(1209, 84);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(97, 13);
            this.linkLabel4.TabIndex = 27;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "No Sincronizados";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(1051, 86);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(79, 13);
            this.linkLabel3.TabIndex = 26;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Sincronizados";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // radtxtBatch
            // 
            this.radtxtBatch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.radtxtBatch.AutoSize = false;
            this.radtxtBatch.Location = new System.Drawing.Point(55, 118);
            this.radtxtBatch.Name = "radtxtBatch";
            this.radtxtBatch.ReadOnly = true;
            this.radtxtBatch.Size = new System.Drawing.Size(153, 20);
            this.radtxtBatch.TabIndex = 18;
            // 
            // txtTotalNoSync
            // 
            this.txtTotalNoSync.BackColor = System.Drawing.Color.Black;
            this.txtTotalNoSync.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalNoSync.ForeColor = System.Drawing.Color.White;
            this.txtTotalNoSync.Location = new System.Drawing.Point(1206, 21);
            this.txtTotalNoSync.Name = "txtTotalNoSync";
            this.txtTotalNoSync.Size = new System.Drawing.Size(100, 58);
            this.txtTotalNoSync.TabIndex = 10;
            this.txtTotalNoSync.Text = "0";
            this.txtTotalNoSync.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTotalSync
            // 
            this.txtTotalSync.BackColor = System.Drawing.Color.Black;
            this.txtTotalSync.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalSync.ForeColor = System.Drawing.Color.White;
            this.txtTotalSync.Location = new System.Drawing.Point(1040, 21);
            this.txtTotalSync.Name = "txtTotalSync";
            this.txtTotalSync.Size = new System.Drawing.Size(100, 58);
            this.txtTotalSync.TabIndex = 25;
            this.txtTotalSync.Text = "0";
            this.txtTotalSync.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblBatchNumber
            // 
            this.lblBatchNumber.AutoSize = true;
            this.lblBatchNumber.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblBatchNumber.Location = new System.Drawing.Point(13, 121);
            this.lblBatchNumber.Name = "lblBatchNumber";
            this.lblBatchNumber.Size = new System.Drawing.Size(36, 13);
            this.lblBatchNumber.TabIndex = 23;
            this.lblBatchNumber.Text = "Batch";
            // 
            // lblCarrierName
            // 
            this.lblCarrierName.AutoSize = true;
            this.lblCarrierName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCarrierName.Location = new System.Drawing.Point(13, 102);
            this.lblCarrierName.Name = "lblCarrierName";
            this.lblCarrierName.Size = new System.Drawing.Size(72, 13);
            this.lblCarrierName.TabIndex = 22;
            this.lblCarrierName.Text = "CarrierName";
            // 
            // ErrorLbl
            // 
            this.ErrorLbl.AutoSize = true;
            this.ErrorLbl.BackColor = System.Drawing.Color.Red;
            this.ErrorLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ErrorLbl.ForeColor = System.Drawing.Color.White;
            this.ErrorLbl.Location = new System.Drawing.Point(12, 79);
            this.ErrorLbl.Name = "ErrorLbl";
            this.ErrorLbl.Size = new System.Drawing.Size(0, 20);
            this.ErrorLbl.TabIndex = 21;
            // 
            // txtTrackingNumber
            // 
            this.txtTrackingNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F);
            this.txtTrackingNumber.Location = new System.Drawing.Point(12, 15);
            this.txtTrackingNumber.Name = "txtTrackingNumber";
            this.txtTrackingNumber.Size = new System.Drawing.Size(564, 60);
            this.txtTrackingNumber.TabIndex = 20;
            this.txtTrackingNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTrackingNumber_KeyPress);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radButton1);
            this.groupBox4.Controls.Add(this.linkLabel2);
            this.groupBox4.Controls.Add(this.linkLabel1);
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Controls.Add(this.cbAction);
            this.groupBox4.Controls.Add(this.btnExportar);
            this.groupBox4.Location = new System.Drawing.Point(600, 15);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(415, 107);
            this.groupBox4.TabIndex = 19;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Acciones";
            // 
            // radButton1
            // 
            this.radButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.radButton1.Image = global::MerchantBLLWinForm.Properties.Resources.arrow_refresh;
            this.radButton1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton1.Location = new System.Drawing.Point(364, 58);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(45, 26);
            this.radButton1.TabIndex = 10;
            this.radButton1.TextWrap = true;
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(71, 64);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(53, 13);
            this.linkLabel2.TabIndex = 13;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Ninguno";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(23, 63);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(38, 13);
            this.linkLabel1.TabIndex = 12;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Todos";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(208, 21);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 11;
            this.button1.Text = "Aplicar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cbAction
            // 
            this.cbAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAction.FormattingEnabled = true;
            this.cbAction.Items.AddRange(new object[] {
            "Sincronizar",
            "------------",
            "Editar",
            "Borrar",
            "------------",
            "IngresarInventario"});
            this.cbAction.Location = new System.Drawing.Point(23, 21);
            this.cbAction.Name = "cbAction";
            this.cbAction.Size = new System.Drawing.Size(179, 21);
            this.cbAction.TabIndex = 0;
            // 
            // btnExportar
            // 
            this.btnExportar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnExportar.Image = global::MerchantBLLWinForm.Properties.Resources.Excel_16;
            this.btnExportar.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExportar.Location = new System.Drawing.Point(364, 21);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(45, 26);
            this.btnExportar.TabIndex = 9;
            this.btnExportar.TextWrap = true;
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click_1);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvTemp1);
            this.groupBox3.Controls.Add(this.wbEsperaDev);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox3.Location = new System.Drawing.Point(0, 766);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1318, 36);
            this.groupBox3.TabIndex = 29;
            this.groupBox3.TabStop = false;
            // 
            // dgvTemp1
            // 
            this.dgvTemp1.AllowUserToAddRows = false;
            this.dgvTemp1.AllowUserToDeleteRows = false;
            this.dgvTemp1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTemp1.Location = new System.Drawing.Point(1031, 3);
            this.dgvTemp1.Name = "dgvTemp1";
            this.dgvTemp1.ReadOnly = true;
            this.dgvTemp1.RowHeadersWidth = 51;
            this.dgvTemp1.Size = new System.Drawing.Size(124, 27);
            this.dgvTemp1.TabIndex = 25;
            this.dgvTemp1.Visible = false;
            // 
            // wbEsperaDev
            // 
            this.wbEsperaDev.Location = new System.Drawing.Point(89, 6);
            this.wbEsperaDev.Name = "wbEsperaDev";
            this.wbEsperaDev.Size = new System.Drawing.Size(802, 24);
            this.wbEsperaDev.TabIndex = 24;
            this.wbEsperaDev.Visible = false;
            this.wbEsperaDev.WaitingIndicators.Add(this.waitingBarIndicatorElement2);
            this.wbEsperaDev.WaitingIndicators.Add(this.waitingBarIndicatorElement1);
            // 
            // waitingBarIndicatorElement2
            // 
            this.waitingBarIndicatorElement2.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.waitingBarIndicatorElement2.Name = "waitingBarIndicatorElement2";
            this.waitingBarIndicatorElement2.StretchHorizontally = false;
            this.waitingBarIndicatorElement2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.waitingBarIndicatorElement2.UseCompatibleTextRendering = false;
            // 
            // waitingBarIndicatorElement1
            // 
            this.waitingBarIndicatorElement1.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.waitingBarIndicatorElement1.Name = "waitingBarIndicatorElement1";
            this.waitingBarIndicatorElement1.StretchHorizontally = false;
            this.waitingBarIndicatorElement1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.waitingBarIndicatorElement1.UseCompatibleTextRendering = false;
            // 
            // DetailSyncReturns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1318, 802);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DetailSyncReturns";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Sincronizar Recepciones";
            this.Load += new System.EventHandler(this.DetailSyncReturns_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEmbarque.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmbarque)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radtxtBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalNoSync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalSync)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExportar)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbEsperaDev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.BackgroundWorker bwSincronizaDev;
        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadGridView gridEmbarque;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cbAction;
        internal Telerik.WinControls.UI.RadButton btnExportar;
        private System.Windows.Forms.GroupBox groupBox3;
        private Telerik.WinControls.UI.RadWaitingBar wbEsperaDev;
        private Telerik.WinControls.UI.WaitingBarIndicatorElement waitingBarIndicatorElement2;
        private Telerik.WinControls.UI.WaitingBarIndicatorElement waitingBarIndicatorElement1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.TextBox txtTrackingNumber;
        private System.Windows.Forms.Label ErrorLbl;
        private System.Windows.Forms.Label lblCarrierName;
        private System.Windows.Forms.Label lblBatchNumber;
        private System.Windows.Forms.DataGridView dgvTemp1;
        internal Telerik.WinControls.UI.RadTextBox radtxtBatch;
        internal Telerik.WinControls.UI.RadTextBox txtTotalNoSync;
        internal Telerik.WinControls.UI.RadTextBox txtTotalSync;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.LinkLabel linkLabel3;
        internal Telerik.WinControls.UI.RadButton radButton1;


    }
}
