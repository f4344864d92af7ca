/*
 * Looks up records by a scanned or typed code and shows the returned table in the grid. The click
 * handler fetches the table through Busqueda and binds it to both dtBusqueda and the grid. After
 * that, each filter change copies the grid's filter expression into that table's default view and
 * rewrites the group box title with the row count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using MerchantBLLWinForm;
using MerchantBLLWinForm.AccessData;
using System.Data.SqlClient;

namespace MerchantBLLWinForm
{
    public partial class FormBusquedaMasiva : Telerik.WinControls.UI.RadForm
    {
        public DataSet ds_userinfo = new DataSet();
        /// <summary>
        /// Data access object whose Get turns the entered code into the result table.
        /// </summary>
        AccessData.AD_BusquedaMasiva Busqueda = new AD_BusquedaMasiva();
        /// <summary>
        /// Holds the latest search result, and the filter handler writes its RowFilter. Until the
        /// first search it is an empty, unbound table.
        /// </summary>
        DataTable dtBusqueda = new DataTable();
        
        /// <summary>
        /// dsUser is stored in ds_userinfo, and this form's code does not read it again.
        /// </summary>
        public FormBusquedaMasiva(DataSet dsUser)
        {
            InitializeComponent();
            ds_userinfo = dsUser;            
        }

        private void FormBusquedaMasiva_Load(object sender, EventArgs e)
        {
            try
            {
                // Suggestions come from the list GeneradorCodigoBarras.Autocomplete returns.
                // Suggest mode only lists them in a drop-down and never fills the box.
                txtMkz.AutoCompleteCustomSource = GeneradorCodigoBarras.Autocomplete();
                txtMkz.AutoCompleteMode = AutoCompleteMode.Suggest;
                txtMkz.AutoCompleteSource = AutoCompleteSource.CustomSource;
                groupBox1.Text = "registros encontrados";
            }                      
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void gridBusqueda_FilterChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            try
            {
                // Add, ItemChanged and Remove copy the grid's whole filter expression onto the
                // table's view. Other actions leave the view unchanged but still refresh the
                // count.
                if (e.Action == NotifyCollectionChangedAction.Add || e.Action == NotifyCollectionChangedAction.ItemChanged)
                {
                    dtBusqueda.DefaultView.RowFilter = gridBusqueda.FilterDescriptors.Expression;
                }

                if (e.Action == NotifyCollectionChangedAction.Remove)
                    dtBusqueda.DefaultView.RowFilter = gridBusqueda.FilterDescriptors.Expression;

                // RowCount is read after the view changes, so the title shows the rows left after
                // filtering.
                string conteo = gridBusqueda.RowCount.ToString();
                groupBox1.Text = conteo + " registros encontrados";
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an empty string is rejected; text made of spaces still goes to the query.
                if (txtMkz.Text == "")
                {
                    System.Windows.Forms.MessageBox.Show("escanee o digite un código.", "Advertencia");
                    txtMkz.Text = "";

                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                dtBusqueda = Busqueda.Get(txtMkz.Text);



                if (dtBusqueda != null && dtBusqueda.Rows.Count > 0)
                {

                    gridBusqueda.DataSource = dtBusqueda;

                    gridBusqueda.EnableFiltering = true;
                    // Because the grid's own filtering is bypassed, the filter row narrows rows
                    // only through dtBusqueda.DefaultView, which gridBusqueda_FilterChanged sets.
                    gridBusqueda.MasterTemplate.DataView.BypassFilter = true;
                    gridBusqueda.FilterChanged += new GridViewCollectionChangedEventHandler(gridBusqueda_FilterChanged);

                    // Clearing the box readies it for the next scan, and the title then shows the
                    // full result count.
                    txtMkz.Text = "";
                    string count = gridBusqueda.RowCount.ToString();
                    groupBox1.Text = count + " registros encontrados";
                    Cursor.Current = Cursors.Default;

                }
                else
                {
                    RadMessageBox.Show("No se encontraron resultados", "Info", MessageBoxButtons.OK, RadMessageIcon.Info);
                }

                // This runs after both outcomes, so the columns become read-only even when nothing
                // was found.
                foreach (GridViewDataColumn col in gridBusqueda.Columns)
                {
                    col.ReadOnly = true;
                }


            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        
    }
}
