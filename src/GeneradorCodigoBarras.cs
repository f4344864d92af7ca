/*
 * Builds a list of scanned codes in a grid and prints labels for them. A code comes either from
 * the scan box when Enter is pressed or, through the search button, from a lookup that turns the
 * search text into a code. Both paths share the fields var_tracking_number and rows, which must be
 * set before the add and increment helpers run. With the bundle checkbox off, each scan adds a
 * one-piece row or raises the piece count of the matching row, and prints a label at once. With it
 * on, after a confirmation, the scan adds a numbered bundle row and renumbers that code's existing
 * bundles; the print button later prints labels only for bundle rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MerchantBLLWinForm.Clases;
using MerchantBLLWinForm.AccessData;
using MerchantBLLWinForm.Models;
using MerchantBLLWPF.Modelos;

namespace MerchantBLLWinForm
{
    public partial class GeneradorCodigoBarras : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Passed unchanged to every label-printing call; this class never assigns it.
        /// </summary>
        public DataSet ds_userinfo;
        ModelWarehouse modelWarehouse = new ModelWarehouse();
        AD_Scrap scrap = new AD_Scrap();
        Pallet_Detail pallet = new Pallet_Detail();
        public AD_GeneradorCodigoBarras codigoBarras = new AD_GeneradorCodigoBarras();

        /// <summary>
        /// Scratch counters that each helper rewrites before use, either from a fixed start of 1 or
        /// from a parsed grid cell, so they carry no count from one scan to the next.
        /// </summary>
        private int contadorPz = 0;
        private int contadorBto = 0;
        private int cantBultos = 0;

        /// <summary>
        /// The code being processed, set by the scan handler or by BuscarSku and read by the helper
        /// methods, so it must be assigned before any of them is called.
        /// </summary>
        string var_tracking_number;
        string[] row;
        string NumBulto = "";
        string tracking = "";
        string Bto = "";

        string message = "La opción de escanear bultos está activada, desea continuar?";
        string caption = "Advertencia";

        /// <summary>
        /// Grid rows whose BarCode equals the current code, rebuilt on every scan or search; an
        /// empty list marks the code as new, which decides between adding a row and incrementing
        /// one.
        /// </summary>
        List<DataGridViewRow> rows = new List<DataGridViewRow>();
        
        DataTable dtProduct = new DataTable();

        int idcosto = 0;
        
        /// <summary>
        /// Answer to the last confirmation shown by Alerta, read right after Alerta returns.
        /// </summary>
        DialogResult result;
        MessageBoxButtons buttons = MessageBoxButtons.YesNo;

        public GeneradorCodigoBarras()
        {
            InitializeComponent();
        }

        private void GeneradorCodigoBarras_Load(object sender, EventArgs e)
        {
            try
            {
                TrackingNumberTXT.Focus();

                clsConexion p = new clsConexion();

                // If building the suggestion list throws, the error is shown in a message box and
                // the search box keeps its default autocomplete settings.
                txtBuscar.AutoCompleteCustomSource = Autocomplete();
                txtBuscar.AutoCompleteMode = AutoCompleteMode.Suggest;
                txtBuscar.AutoCompleteSource = AutoCompleteSource.CustomSource;
            }
            catch (Exception ex)
            {
                Telerik.WinControls.RadMessageBox.ShowInTaskbar = true;
                Telerik.WinControls.RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Only Enter starts processing; any other key just hides the error label. Failures are
        /// raised as exceptions so the catch can show their text in ErrorLbl and clear the box for
        /// the next scan.
        /// </summary>
        private void TrackingNumberTXT_KeyPress(object sender, KeyPressEventArgs e)
        {
            Telerik.WinControls.RadMessageBox.ShowInTaskbar = true;
            ErrorLbl.Visible = false;
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // Text containing any of these words, compared without regard to case in the
                    // current culture, is cleared and dropped with no message and no change to the
                    // grid.
                    if (TrackingNumberTXT.Text.IndexOf("Peso", StringComparison.CurrentCultureIgnoreCase) >= 0 ||
                        TrackingNumberTXT.Text.IndexOf("Zona", StringComparison.CurrentCultureIgnoreCase) >= 0 ||
                        TrackingNumberTXT.Text.IndexOf("Servicio", StringComparison.CurrentCultureIgnoreCase) >= 0 ||
                        TrackingNumberTXT.Text.IndexOf("Municipio", StringComparison.CurrentCultureIgnoreCase) >= 0 ||
                        TrackingNumberTXT.Text.IndexOf("Estado", StringComparison.CurrentCultureIgnoreCase) >= 0 ||
                        TrackingNumberTXT.Text.IndexOf("Entrega", StringComparison.CurrentCultureIgnoreCase) >= 0)
                    {
                        TrackingNumberTXT.Text = string.Empty;
                        return;
                    }
                    ErrorLbl.Text = string.Empty;
                    var_tracking_number = TrackingNumberTXT.Text;

                    // Codes shorter than 13 characters are rejected: a 12-character scan throws,
                    // and its message appears in ErrorLbl.
                    if (var_tracking_number.Length < 13)
                    {
                        ErrorLbl.Visible = true;
                        throw new Exception("No es un número de guia válido.");
                    }

                    if (gridGeneraCodigos.Rows.Count > 0)
                    {
                       // Null BarCode cells compare as empty strings, so they never match a
                       // scanned code.
                       rows = gridGeneraCodigos
                                                .Rows.Cast<DataGridViewRow>()
                                                .Select(item => new
                                                {
                                                    item,
                                                    Tracking = Convert.ToString(item.Cells["BarCode"].Value ?? string.Empty),
                                                })
                                                .Where(x => x.Tracking == var_tracking_number)
                                                .Select(f => f.item)
                                                .ToList();
                    }
                    else
                    {
                        rows.Clear();
                    }

                    // The row-count clauses cover both zero and positive counts, so this branch
                    // runs exactly when the checkbox is unchecked and the next one exactly when it
                    // is checked.
                    if ((gridGeneraCodigos.Rows.Count > 0 && chkBulto.Checked == false) || (gridGeneraCodigos.Rows.Count == 0 && chkBulto.Checked == false))
                    {
                        if (rows.Count > 0)
                        {
                            // For each matching row, SumarPzas raises the piece count of every
                            // matching row and one label is printed; with a single row for the
                            // code, that means one increment and one label.
                            foreach (DataGridViewRow row in this.gridGeneraCodigos.Rows)
                            {
                                if (row.Cells["BarCode"].Value.ToString() == var_tracking_number)
                                {
                                    SumarPzas();
                                    modelWarehouse._CreateLabelBigTicketDev(var_tracking_number, ds_userinfo, 1);
                                }
                            }
                        }
                        else
                        {
                            // A new code gets one row with one piece and bundle "0", followed by
                            // one label.
                            AgregarNuevaPza();
                            modelWarehouse._CreateLabelBigTicketDev(var_tracking_number, ds_userinfo, 1);
                        }
                    }

                    if ((gridGeneraCodigos.Rows.Count == 0 && chkBulto.Checked == true) || (gridGeneraCodigos.Rows.Count > 0 && chkBulto.Checked == true))
                    {
                        // The confirmation appears on every scan while the checkbox is on;
                        // answering No leaves the grid unchanged.
                        Alerta();

                        if (result == DialogResult.Yes)
                        {
                            if (rows.Count > 0)
                            {
                                SumarBultos();
                            }
                            else
                            {
                                AgregarBulto();
                            }
                        }
                    }

                    // The counter is refreshed even when nothing was added.
                    _getTotalShipmentManifest();
                    TrackingNumberTXT.Text = "";
                    TrackingNumberTXT.Focus();
                }
            }
            catch (Exception ex)
            {
                ErrorLbl.Text = ex.Message;
                TrackingNumberTXT.Text = String.Empty;
                TrackingNumberTXT.Focus();
            }
        }
        /// <summary>
        /// Follows the scan handler's flow, but the code comes from scrap.BuscarInfo with the
        /// trimmed search text: the first column of the first returned row becomes the current
        /// code. It skips the keyword filter and the length check, and it leaves TotalCountTXT
        /// unchanged.
        /// </summary>
        public void BuscarSku()
        {
            string codebar = "";

            try
            {
                var_tracking_number = txtBuscar.Text.Trim();
                dtProduct = scrap.BuscarInfo(var_tracking_number);
                

                if (dtProduct != null && dtProduct.Rows.Count > 0)
                {
                    codebar = dtProduct.Rows[0][0].ToString();

                    var_tracking_number = codebar;

                    if (gridGeneraCodigos.Rows.Count > 0)
                    {
                        rows = gridGeneraCodigos
                            .Rows.Cast<DataGridViewRow>()
                            .Select(item => new
                            {
                                item,
                                Tracking = Convert.ToString(item.Cells["BarCode"].Value ?? string.Empty),
                            })
                            .Where(e => e.Tracking == codebar)
                            .Select(f => f.item)
                            .ToList();
                    }
                    else
                    {
                        rows.Clear();
                    }
                    if ((gridGeneraCodigos.Rows.Count > 0 && chkBulto.Checked == false) || (gridGeneraCodigos.Rows.Count == 0 && chkBulto.Checked == false))
                    {
                        if (rows.Count > 0)
                        {
                            foreach (DataGridViewRow row in this.gridGeneraCodigos.Rows)
                            {
                                if (row.Cells["BarCode"].Value.ToString() == codebar)
                                {
                                    SumarPzas();
                                    modelWarehouse._CreateLabelBigTicketDev(codebar, ds_userinfo, 1);
                                }
                            }
                        }
                        else
                        {
                            AgregarNuevaPza();
                            modelWarehouse._CreateLabelBigTicketDev(codebar, ds_userinfo, 1);
                        }
                    }

                    if ((gridGeneraCodigos.Rows.Count == 0 && chkBulto.Checked == true) || (gridGeneraCodigos.Rows.Count > 0 && chkBulto.Checked == true))
                    {
                        Alerta();

                        if (result == DialogResult.Yes)
                        {
                            if (rows.Count > 0)
                            {
                                SumarBultos();
                            }
                            else
                            {
                                AgregarBulto();
                            }
                        }
                    }
                    txtBuscar.Text = string.Empty;
                    TrackingNumberTXT.Focus();
                }
                else
                {
                    // A null table or a table with no rows shows this message and keeps the search
                    // text for correction.
                    Telerik.WinControls.RadMessageBox.Show("No se encontró información de este código, verifique.", "Error", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                Telerik.WinControls.RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
                
            }
        }

        /// <summary>
        /// Prints one bundle label for each row whose Bulto is not "0", passing its text, such as
        /// "Bulto: 2 de: 3", as the bundle number; piece rows are skipped.
        /// </summary>
        private void btnLabelPrint_Click(object sender, EventArgs e)
        {
            string tracking_number = "";
            string bulto = "";
            try
            {
                if (gridGeneraCodigos.Rows.Count <= 0)
                {
                    ErrorLbl.Visible = true;
                    throw new Exception("Aún no hay datos para procesar.");
                }

                foreach (DataGridViewRow row in this.gridGeneraCodigos.Rows)
                {

                    if (row.Cells["Bulto"].Value.ToString() != "0")
                    {
                        tracking_number = Convert.ToString(row.Cells["BarCode"].Value);
                        NumBulto = Convert.ToString(row.Cells["Bulto"].Value);
                        bulto = modelWarehouse._CreateLabelBtoBigTicketDev(tracking_number, ds_userinfo, NumBulto);
                    }                    
                }
            }
            catch (Exception ex)
            {
                ErrorLbl.Text = ex.Message;
                TrackingNumberTXT.Text = String.Empty;
                TrackingNumberTXT.Focus();
            }
        }


        /// <summary>
        /// Removes the current row and refreshes the counter; on an empty grid the thrown message
        /// is shown in ErrorLbl instead.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridGeneraCodigos.Rows.Count <= 0)
                {
                    ErrorLbl.Visible = true;
                    throw new Exception("No hay información.");
                }

                int rowIndex = gridGeneraCodigos.CurrentRow.Index;
                gridGeneraCodigos.Rows.Remove(gridGeneraCodigos.Rows[rowIndex]);
                _getTotalShipmentManifest();
            }
            catch (Exception ex)
            {
                ErrorLbl.Text = ex.Message;
                TrackingNumberTXT.Text = String.Empty;
                TrackingNumberTXT.Focus();
            }
        }

        /// <summary>
        /// The counter is refreshed on every key pressed in the grid, while only Delete removes the
        /// current row.
        /// </summary>
        private void gridGeneraCodigos_KeyDown(object sender, KeyEventArgs e)
        {
            if (gridGeneraCodigos.CurrentRow == null)
                return;

            int rowIndex = gridGeneraCodigos.CurrentRow.Index;

            if (e.KeyCode == Keys.Delete)
                gridGeneraCodigos.Rows.Remove(gridGeneraCodigos.Rows[rowIndex]);
             _getTotalShipmentManifest();
        }

        /// <summary>
        /// Starts bundle numbering for a code not yet in the grid, adding a one-piece row marked
        /// "Bulto: 1 de: 1".
        /// </summary>
        private void AgregarBulto()
        {
            contadorBto = 1;
            cantBultos = 1;
            row = new string[] { var_tracking_number, "1", "Bulto: " + contadorBto.ToString() + " de: " + cantBultos.ToString() };
            gridGeneraCodigos.Rows.Add(row);
            TrackingNumberTXT.Text = "";
            TrackingNumberTXT.Focus();
        }

        /// <summary>
        /// Each matching bundle row keeps its own index and has its total raised by one; the new
        /// row gets the next index and the same total. Example: "Bulto: 1 de: 1" becomes "Bulto: 1
        /// de: 2" and the new row is "Bulto: 2 de: 2"; the next scan then yields 1 de: 3, 2 de: 3
        /// and 3 de: 3.
        /// </summary>
        private void SumarBultos()
        {
            contadorBto = 1;
            cantBultos = 1;
            foreach (DataGridViewRow row in this.gridGeneraCodigos.Rows)
            {
                // Rows whose Bulto is "0" are piece rows and are not counted as bundles.
                if (row.Cells["BarCode"].Value.ToString() == var_tracking_number && row.Cells["Bulto"].Value.ToString() != "0")
                {
                    NumBulto = Convert.ToString(row.Cells["Bulto"].Value);
                    NumBulto = NumBulto.Replace("Bulto: ", "");
                    // The text must follow the "Bulto: N de: M" form written by this class;
                    // otherwise the index or Convert.ToInt32 throws, and the exception reaches the
                    // caller's catch.
                    string[] partesBulto = NumBulto.Split(new[] { " de: " }, StringSplitOptions.None);
                    contadorBto = Convert.ToInt32(partesBulto[0]);
                    cantBultos = Convert.ToInt32(partesBulto[1]);
                    cantBultos += 1;
                    row.Cells["Bulto"].Value = "Bulto: " + contadorBto.ToString() + " de: " + cantBultos.ToString();
                    // After the loop, contadorBto is one past the last matching index, so the new
                    // row is numbered after it. If the code has only piece rows, no row matches
                    // and the new row is "Bulto: 1 de: 1".
                    contadorBto += 1;
                }
            }
            row = new string[] { var_tracking_number, "1", "Bulto: " + contadorBto.ToString() + " de: " + cantBultos.ToString() };
            gridGeneraCodigos.Rows.Add(row);
            TrackingNumberTXT.Text = "";
            TrackingNumberTXT.Focus();
        }

        /// <summary>
        /// Adds a piece row only when the checkbox is off and no row matches the current code, so a
        /// call in any other state changes nothing.
        /// </summary>
        private void AgregarNuevaPza()
        {
            if (chkBulto.Checked == false && rows.Count == 0 )
            {
                row = new string[] { var_tracking_number, "1", "0" };
                gridGeneraCodigos.Rows.Add(row);
                TrackingNumberTXT.Text = "";
                TrackingNumberTXT.Focus();
            }
        }

        /// <summary>
        /// Raises by one the piece count, stored as text in Pzas, of every row with the current
        /// code; for example, "3" becomes "4".
        /// </summary>
        private void SumarPzas()
        {                        
            foreach (DataGridViewRow row in this.gridGeneraCodigos.Rows)
            {
                if(row.Cells["BarCode"].Value.ToString() == var_tracking_number)
                {
                    tracking = Convert.ToString(row.Cells["BarCode"].Value);
                    contadorPz = Convert.ToInt32(row.Cells["Pzas"].Value);
                    contadorPz += 1;
                    row.Cells["Pzas"].Value = Convert.ToString(contadorPz);
                }                
            }  
            
        }
        private void EditarTextoBultos(string TrackingNumber)
        {
            foreach (DataGridViewRow row in this.gridGeneraCodigos.Rows)
            {
                if (row.Cells["BarCaode"].Value.ToString() == var_tracking_number)
                {
                    NumBulto = Convert.ToString(row.Cells["Bulto"].Value);
                    NumBulto = NumBulto.Replace("Bulto: ","").Replace(" de: ","");
                    contadorBto = Convert.ToInt32(NumBulto.Substring(0, 1));
                    contadorBto += 1;                
                    row.Cells["Bulto"].Value = "Bulto: " + contadorBto.ToString() + " de: " + contadorBto.ToString();
                }
            }
        }

        /// <summary>
        /// Blocking Yes/No prompt whose answer is kept in result for the caller to read.
        /// </summary>
        private void Alerta()
        {
            result = MessageBox.Show(this.message, this.caption, this.buttons);
        }

        /// <summary>
        /// Shows the number of grid rows, not the sum of pieces, formatted with group separators;
        /// for example, 1234 rows appear as "1,234" under an English culture.
        /// </summary>
        private void _getTotalShipmentManifest()
        {
            TotalCountTXT.Text = gridGeneraCodigos.Rows.Count.ToString("N0");
        }

        /// <summary>
        /// Empties the grid and turns bundle mode off; the counter box is not updated here.
        /// </summary>
        private void LnkLimpiar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            gridGeneraCodigos.Rows.Clear();
            chkBulto.Checked = false;
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            BuscarSku();
        }

        /// <summary>
        /// Builds the search box suggestions from the seller_sku column returned by GetAllMkz.
        /// Because the method is static, it creates its own data-access instance instead of using
        /// the form's field.
        /// </summary>
        public static AutoCompleteStringCollection Autocomplete()
        {
            AD_GeneradorCodigoBarras codigoBarras = new AD_GeneradorCodigoBarras();
            DataTable dt = codigoBarras.GetAllMkz();
            AutoCompleteStringCollection collection = new AutoCompleteStringCollection();

            foreach (DataRow row in dt.Rows)
            {
                collection.Add(Convert.ToString(row["seller_sku"]));
            }
            return collection;
        }
    }
}
