/*
 * Drives the pallet list and pallet detail WinForms screens end to end against a MySQL database,
 * asserting both on what the grids show and on the rows left in the tables. Helpers seed products
 * with cost and stock and pallets with detail rows, open the list through the main window's menu,
 * run searches, and open a pallet's detail by double-clicking its row. Buttons and handlers are
 * then invoked while message boxes are answered automatically and their texts collected for the
 * asserts. Each test tags its data with a fresh unique suffix so that searches by that suffix
 * return only its own pallets.
 */
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MerchantBLLWinForm.Tests
{
    public class PalletsTests
    {
        static MySqlParameter P(string n, object v) { return new MySqlParameter(n, v); }

        /// <summary>
        /// Reads the scalar result of a query as an int, e.g. a new id from LAST_INSERT_ID or a
        /// COUNT.
        /// </summary>
        static int Entero(string sql, params MySqlParameter[] p) { return Convert.ToInt32(Ayuda.Escalar(sql, p)); }

        // Producto con codigo de barras, costo y existencia en las ubicaciones dadas (ubicacion, cantidad).
        static int CreaProducto(string codebar, int proveedor, params int[] existencias)
        {
            // Both statements go in one command so LAST_INSERT_ID returns the id just generated;
            // name and seller SKU come from the barcode, e.g. "C123" gives "Prod C123" and
            // "MKZ-C123", which later asserts expect.
            int id = Entero("INSERT INTO product (product_name, seller_sku, supplier_id, codebar) VALUES (CONCAT('Prod ', @c), @s, @p, @c); SELECT LAST_INSERT_ID()",
                P("@c", codebar), P("@s", "MKZ-" + codebar), P("@p", proveedor));
            // Every seeded product costs 2.5, the unit cost the detail assertions multiply by.
            Ayuda.Escalar("INSERT INTO product_cost (product_id, costo) VALUES (@id, 2.5)", P("@id", id));
            // existencias is read as (location, quantity) pairs, so (412, 1, 416, 4) stores 1 unit
            // at 412 and 4 at 416; an odd count makes existencias[i + 1] go out of range.
            for (int i = 0; i < existencias.Length; i += 2)
                Ayuda.Escalar("INSERT INTO product_location (location_id, product_id, quantity) VALUES (@l, @id, @q)",
                    P("@l", existencias[i]), P("@id", id), P("@q", existencias[i + 1]));
            return id;
        }

        // Pallet con un renglon por codigo de barras (cantidad 3, costo unitario 2.5).
        static int CreaPallet(int tipo, int estatus, string recibe, int almacen, params string[] codigos)
        {
            // The batch is "B" plus the recipient and the delivering user is fixed at 1, which the
            // list shows as "BR..." and "admin".
            int id = Entero(@"INSERT INTO pallet_header (id_pallet_type, batch, user_id_entrega, user_name_recibe, warehouse_id, pallet_status_id)
                VALUES (@t, CONCAT('B', @r), 1, @r, @w, @e); SELECT LAST_INSERT_ID()", P("@t", tipo), P("@r", recibe), P("@w", almacen), P("@e", estatus));
            // Each barcode copies the product's ids into one row with quantity 3, unit cost 2.5
            // and total 7.5; a repeated barcode adds a second row, and a barcode with no product
            // inserts nothing because the SELECT finds no row.
            foreach (string c in codigos)
                Ayuda.Escalar(@"INSERT INTO pallet_detail (id_pallet_header, codebar, sku, seller_sku, proveedor, cantidad, costo_unitario, costo_total, item)
                    SELECT @id, codebar, product_id, seller_sku, supplier_id, 3, 2.5, 7.5, product_name FROM product WHERE codebar = @c", P("@id", id), P("@c", c));
            return id;
        }

        /// <summary>
        /// Assert.Single requires the list to be the only MDI child, so every call builds a fresh
        /// main window.
        /// </summary>
        static ListadoPallets AbreListado()
        {
            Principal principal = new Principal();
            principal.Show();
            Ayuda.Campo<ToolStripMenuItem>(principal, "mnuListadoPallets").PerformClick();
            return Assert.IsType<ListadoPallets>(Assert.Single(principal.MdiChildren));
        }

        static List<string> Busca(ListadoPallets frm, string texto)
        {
            // The search text is set before the click because the handler reads it.
            frm.SearchTxt.Text = texto;
            // The search handler is invoked by name; message boxes raised during it are answered
            // with OK, and the returned list holds their texts.
            return Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(frm, "BtnBuscarPallets_Click", null, EventArgs.Empty));
        }

        static List<string[]> Filas(ListadoPallets frm)
        {
            // Every cell becomes a string, so empty cells compare as "", as the list assertions
            // expect.
            return frm.dgvPalletsList.Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToList();
        }

        static FrmDetallePallet AbreDetalle(int pallet)
        {
            ListadoPallets listado = AbreListado();
            // Searching by the pallet id leaves that pallet in row 0, and column 2 is the id
            // column that the double-click opens.
            Busca(listado, pallet.ToString());
            Ayuda.Llama(listado.dgvPalletsList, "OnCellDoubleClick", new DataGridViewCellEventArgs(2, 0));
            // Last picks the detail form that the double-click has just opened.
            FrmDetallePallet frm = Application.OpenForms.OfType<FrmDetallePallet>().Last();
            // The tests keep using the returned detail form after the main window closes and close
            // it themselves.
            listado.MdiParent.Close();
            return frm;
        }

        /// <summary>
        /// The default destination is the placeholder text, which the missing-warehouse test relies
        /// on.
        /// </summary>
        static List<string> Aplica(FrmDetallePallet frm, string accion, string destino = "-Seleccione Destino-")
        {
            Ayuda.Campo<ComboBox>(frm, "CbmAcciones").Text = accion;
            Ayuda.Campo<ComboBox>(frm, "cmbAlmacen").Text = destino;
            // Confirmations are answered Yes so that the chosen action proceeds.
            return Ayuda.Responder(DialogResult.Yes, () => Ayuda.Llama(frm, "btnAplicar_Click", null, EventArgs.Empty));
        }

        // Aplica la accion; cuando se abre el dialogo T lo usa y lo cierra (fuera del Tick: Mono no repite un Tick en curso);
        // contesta Yes a los demas cuadros y devuelve su texto.
        static List<string> ConDialogo<T>(FrmDetallePallet frm, string accion, Action<T> usar) where T : Form
        {
            // Texts of the message boxes answered during the action, in the order they appeared.
            List<string> cuadros = new List<string>();
            // Marks that the dialog of type T has been handed to usar, so that later ticks do not
            // hand it over a second time.
            bool usado = false;
            Ayuda.Campo<ComboBox>(frm, "CbmAcciones").Text = accion;
            // A WinForms timer ticks on the UI thread, and that thread keeps pumping inside modal
            // loops, so ticks still fire while btnAplicar_Click waits on a dialog.
            Timer reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                // The list is copied first because closing or answering a form changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal && f.DialogResult == DialogResult.None && !(f is T && usado))
                    {
                        // usar runs through BeginInvoke so it executes after the tick returns, and
                        // the form is closed right after it so the action can continue.
                        if (f is T) { usado = true; f.BeginInvoke(new Action(() => { usar((T)f); f.Close(); })); }
                        else
                        {
                            // The box text is read from the non-public msgbox_text field when the
                            // form has one; otherwise only the title and a trailing ": " are
                            // recorded.
                            cuadros.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(f));
                            f.DialogResult = DialogResult.Yes;
                        }
                        // One form is handled per tick, so nested boxes are answered on later
                        // ticks in order.
                        return;
                    }
            };
            reloj.Start();
            // The timer is disposed even when the handler throws, so it cannot go on answering
            // boxes raised by later tests.
            try { Ayuda.Llama(frm, "btnAplicar_Click", null, EventArgs.Empty); } finally { reloj.Dispose(); }
            return cuadros;
        }

        static string Detalle(int pallet, string columnas)
        {
            // Columns are joined with '|' within a row and rows with ';' in id order, e.g.
            // "413|398|Transferido Correctamente;416|398|Transferido Correctamente"; columnas is
            // pasted into the SQL and is only ever given fixed column lists.
            return Convert.ToString(Ayuda.Escalar("SELECT GROUP_CONCAT(CONCAT_WS('|', " + columnas + ") ORDER BY id SEPARATOR ';') FROM pallet_detail WHERE id_pallet_header=@p", P("@p", pallet)));
        }

        static string TextoPdf(string archivo)
        {
            // The raw content stream of page 1 is decoded as Windows-1252 so tests can look for
            // literal text operators such as "(C...)Tj".
            return System.Text.Encoding.GetEncoding(1252).GetString(new iTextSharp.text.pdf.PdfReader(archivo).GetPageContent(1));
        }

        static int Existencia(int producto, int ubicacion)
        {
            // IFNULL gives 0 for a location with no row, so an emptied or untouched location
            // compares as a number.
            return Entero("SELECT IFNULL(SUM(quantity),0) FROM product_location WHERE product_id=@p AND location_id=@l", P("@p", producto), P("@l", ubicacion));
        }

        [Fact]
        public void BuscarFiltraPorTextoTipoEstatusAlmacenYFechas()
        {
            string u = Ayuda.Unico(10);
            string c = "C" + u;
            CreaProducto(c, 87);
            // Passing the barcode twice creates two detail rows of 3, which the list later shows
            // as a total quantity of 6.
            int pia = CreaPallet(1, 1, "R" + u, 34, c, c);
            int scrap = CreaPallet(4, 2, "R" + u, 1, c);
            ListadoPallets frm = AbreListado();

            Busca(frm, "R" + u);
            // Results are listed newest first, so the scrap pallet created second comes before the
            // PIA pallet.
            Assert.Equal(new[] { scrap.ToString(), pia.ToString() }, Filas(frm).Select(f => f[2]));
            // Columns 0 to 6 are the checkbox, the type, the id, the batch, the warehouse (34
            // shown as "CTI"), the delivering user and the recipient; column 7 is not checked.
            Assert.Equal(new[] { "false", "PIA", pia.ToString(), "BR" + u, "CTI", "admin", "R" + u }, Filas(frm)[1].Take(7));
            // Column 8 is the total quantity (2 rows × 3 = 6), then the status, the fiscal
            // destruction flag and an empty destruction id.
            Assert.Equal(new[] { "6", "Pendiente", "NO", "" }, Filas(frm)[1].Skip(8));

            // Index 4 of the type filter keeps only the type 4 (scrap) pallet; each filter is
            // reset before the next because filters combine.
            frm.cmbPalletType.SelectedIndex = 4;
            Busca(frm, "R" + u);
            Assert.Equal(scrap.ToString(), Assert.Single(Filas(frm))[2]);
            frm.cmbPalletType.SelectedIndex = 0;
            Ayuda.Campo<ComboBox>(frm, "cmbEstatusfiltro").SelectedIndex = 1;
            Busca(frm, "R" + u);
            Assert.Equal(pia.ToString(), Assert.Single(Filas(frm))[2]);
            Ayuda.Campo<ComboBox>(frm, "cmbEstatusfiltro").SelectedIndex = 0;
            // Warehouse 1 matches only the scrap pallet; the PIA pallet sits in 34.
            frm.WarehouseIdCB.SelectedValue = 1;
            Busca(frm, "R" + u);
            Assert.Equal(scrap.ToString(), Assert.Single(Filas(frm))[2]);
            frm.WarehouseIdCB.SelectedValue = 0;
            // The search text also matches the delivering user name.
            Busca(frm, "admin");
            Assert.Contains(pia.ToString(), Filas(frm).Select(f => f[2]));

            // A date range of three to two days ago excludes pallets created just now, so only the
            // info box comes back.
            frm.chb_FilterByDate.Checked = true;
            frm.dtpFechaInicio.Value = DateTime.Now.AddDays(-3);
            frm.dtpFechaFin.Value = DateTime.Now.AddDays(-2);
            Assert.Equal("Info: Sin resultados de la búsqueda", Assert.Single(Busca(frm, "R" + u)));
            frm.MdiParent.Close();
        }

        static List<string> CambiaEstatus(ListadoPallets frm, int fila, int estatus, bool df = false, DialogResult boton = DialogResult.Yes)
        {
            // Selecting a cell makes this row the current row, which the status button acts on.
            frm.dgvPalletsList.CurrentCell = frm.dgvPalletsList.Rows[fila].Cells[1];
            // Per these tests, index 1 is Pendiente, 2 Entregado and 3 inventory; 0 with chkDF
            // checked sends the checked rows to fiscal destruction.
            Ayuda.Campo<ComboBox>(frm, "cmbEstatus").SelectedIndex = estatus;
            Ayuda.Campo<CheckBox>(frm, "chkDF").Checked = df;
            return Ayuda.Responder(boton, () => frm.btnEstatus.PerformClick());
        }

        static int Estatus(int pallet) { return Entero("SELECT pallet_status_id FROM pallet_header WHERE id=@p", P("@p", pallet)); }

        [Fact]
        public void CambiarEstatusActualizaElPalletYLoMuestra()
        {
            string u = Ayuda.Unico(10);
            int pallet = CreaPallet(4, 1, "R" + u, 34);
            ListadoPallets frm = AbreListado();
            Busca(frm, pallet.ToString());

            // Pending to delivered is an allowed step, answered Yes at the warning.
            List<string> cuadros = CambiaEstatus(frm, 0, 2);

            Assert.Equal(new[] { "Advertencia: El estatus del pallet tipo: SCRAP No." + pallet + " se actualizará a Entregado deseas continuar?",
                "Info: El estatus se actualizó con exito." }, cuadros);
            Assert.Equal(2, Estatus(pallet));
            // Column 9 of the grid is refreshed to the new status text.
            Assert.Equal("Entregado", Assert.Single(Filas(frm))[9]);
            // Only rows with chk ticked are sent to destruction, and that question is answered
            // with OK.
            frm.dgvPalletsList.Rows[0].Cells["chk"].Value = true;
            Assert.StartsWith("Question: ", CambiaEstatus(frm, 0, 0, true, DialogResult.OK)[0]);
            // The destruction adds exactly one df_detail row for this pallet.
            Assert.Equal(1, Entero("SELECT COUNT(*) FROM df_detail WHERE id_pallet=@p", P("@p", pallet)));
            frm.MdiParent.Close();
        }

        [Fact]
        public void ElEstatusNoRegresaNiSaltaPasosYSoloScrapVaADestruccion()
        {
            string u = Ayuda.Unico(10);
            int scrap = CreaPallet(4, 1, "R" + u, 34);
            int pendiente = CreaPallet(2, 1, "R" + u, 34);
            int entregado = CreaPallet(2, 2, "R" + u, 34);
            int inventario = CreaPallet(2, 3, "R" + u, 34);
            ListadoPallets frm = AbreListado();
            Busca(frm, "R" + u);

            // Newest first gives row 0 inventario, 1 entregado, 2 pendiente and 3 scrap; each bad
            // step yields a single warning.
            Assert.Contains("ya es Pendiente", Assert.Single(CambiaEstatus(frm, 2, 1)));
            Assert.Contains("sin haberlo enregado previamente", Assert.Single(CambiaEstatus(frm, 2, 3)));
            Assert.Contains("ya se encuentra en Entregado", Assert.Single(CambiaEstatus(frm, 1, 2)));
            Assert.Contains("Pendiente un pallet que ya se encuentra Entregado", Assert.Single(CambiaEstatus(frm, 1, 1)));
            Assert.Contains("Entregado un pallet que ya se encuentra en inventario", Assert.Single(CambiaEstatus(frm, 0, 2)));
            Assert.Contains("Debe seleccionar un estatus", Assert.Single(CambiaEstatus(frm, 0, 0)));
            Assert.Contains("No se puede mandar a destruccion fiscal un pallet de tipo PIRA", Assert.Single(CambiaEstatus(frm, 2, 0, true)));
            frm.dgvPalletsList.Rows[0].Cells["chk"].Value = true;
            // Row 3 (scrap) is current, but the ticked inventario row of type PIRA makes the whole
            // request fail.
            Assert.Contains("pallet No. " + inventario + " de tipo PIRA", Assert.Single(CambiaEstatus(frm, 3, 0, true, DialogResult.OK)));

            // No rejected request changed any status or attached a destruction id.
            Assert.Equal(new[] { 1, 2, 3 }, new[] { Estatus(pendiente), Estatus(entregado), Estatus(inventario) });
            Assert.Equal(0, Entero("SELECT COUNT(*) FROM pallet_header WHERE id IN (@a,@b,@c,@d) AND id_df IS NOT NULL",
                P("@a", pendiente), P("@b", entregado), P("@c", inventario), P("@d", scrap)));
            frm.MdiParent.Close();
        }

        [Fact]
        public void DestruccionFiscalCreaElRegistroConSusPalletsYAbreSuPantalla()
        {
            string u = Ayuda.Unico(10);
            int a = CreaPallet(4, 1, "R" + u, 34);
            int b = CreaPallet(4, 1, "R" + u, 34);
            ListadoPallets frm = AbreListado();
            Busca(frm, "R" + u);
            // Ticking every row sends both pallets in one request.
            foreach (DataGridViewRow r in frm.dgvPalletsList.Rows) r.Cells["chk"].Value = true;

            List<string> cuadros = CambiaEstatus(frm, 0, 0, true, DialogResult.OK);

            Assert.Equal("Question: Confirma que desea enviar a destruccion Fiscal los pallets seleccionados", cuadros[0]);
            // Both pallets share one destruction id, and df_detail lists both pallet ids under it.
            long df = Convert.ToInt64(Ayuda.Escalar("SELECT id_df FROM pallet_header WHERE id=@a", P("@a", a)));
            Assert.Equal(df, Convert.ToInt64(Ayuda.Escalar("SELECT id_df FROM pallet_header WHERE id=@b", P("@b", b))));
            Assert.Equal(a + "," + b, Ayuda.Escalar("SELECT GROUP_CONCAT(id_pallet ORDER BY id_pallet) FROM df_detail WHERE id_df=@d", P("@d", df)));
            // The destruction header belongs to user 1 and has status 1.
            Assert.Equal(1, Entero("SELECT user_id FROM df_header WHERE id_df=@d AND status_id=1", P("@d", df)));
            // The destruction screen opens as a sibling MDI child, already searching for the new
            // id.
            FormDestruccionFiscal pantalla = Assert.Single(frm.MdiParent.MdiChildren.OfType<FormDestruccionFiscal>());
            Assert.Equal(df.ToString(), pantalla.SearchTxt.Text);

            Busca(frm, "R" + u);
            // Columns 10 and 11 now show "SI" and the destruction id for every pallet.
            Assert.All(Filas(frm), f => Assert.Equal(new[] { "SI", df.ToString() }, f.Skip(10)));
            frm.dgvPalletsList.Rows[0].Cells["chk"].Value = true;
            // A pallet already under destruction cannot be sent again.
            Assert.Contains("ya se encuentra en destruccion fiscal", Assert.Single(CambiaEstatus(frm, 0, 0, true)));
            frm.MdiParent.Close();
        }

        [Fact]
        public void ElDetalleExportaPdfConEncabezadoYPieImprimeYExportaCsv()
        {
            string u = Ayuda.Unico(10);
            CreaProducto("C" + u, 87);
            int pallet = CreaPallet(1, 1, "R" + u, 34, "C" + u);

            FrmDetallePallet frm = AbreDetalle(pallet);
            DataGridView grid = Ayuda.Campo<DataGridView>(frm, "dgvPalletDetail");
            // Detail columns 1, 3, 4 and 5 hold the pallet id, the barcode, the seller SKU and the
            // quantity 3.
            Assert.Equal(new[] { pallet.ToString(), "C" + u, "MKZ-C" + u, "3" }, new[] { 1, 3, 4, 5 }.Select(i => Convert.ToString(grid.Rows[0].Cells[i].Value)));
            // The PDF path is fixed by pallet type and id, so the test can read it straight after
            // the export.
            string pdf = @"C:\MerchantExport\PIA_" + pallet + ".pdf";
            Aplica(frm, "Exportar PDF");
            string texto = TextoPdf(pdf);
            Assert.Contains("PIA_" + pallet, texto);
            Assert.Contains("batch: BR" + u, texto);
            Assert.Contains("entrega: admin", texto);
            Assert.Contains("recibe: R" + u, texto);
            // "(...)Tj" is the PDF text-show operator, so this checks that the barcode is printed
            // in the body.
            Assert.Contains("(C" + u + ")Tj", texto);

            // CreateDirectory makes sure the spool folder exists before listing it; the files
            // present now are excluded so the printed file can be singled out afterwards.
            string[] antes = Directory.GetFiles(Directory.CreateDirectory(PdfPrintingNet.PdfPrint.SpoolFolder).FullName, "PIA_" + pallet + "*.pdf");
            Aplica(frm, "Imprimir");
            string impreso = Directory.GetFiles(PdfPrintingNet.PdfPrint.SpoolFolder, "PIA_" + pallet + "*.pdf").Except(antes).Single();
            Assert.Contains("recibe: R" + u, TextoPdf(impreso));

            // The second box reports the export result.
            Assert.EndsWith(": Se exporto correctamente", Aplica(frm, "Exportar Excel")[1]);
            // The newest matching CSV in the working folder is taken, because earlier runs may
            // have left others.
            string csv = File.ReadAllText(Directory.GetFiles(".", "*Detalle_PIA-" + pallet + "*.csv").OrderBy(File.GetLastWriteTime).Last());
            Assert.Contains("SellerSKU", csv);
            Assert.Contains("MKZ-C" + u, csv);
            Assert.Contains("Id Pallet", csv);
            Assert.Equal("Seleccionar", grid.Columns[0].HeaderText);
            frm.Close();
        }

        [Fact]
        public void TransferirMueveElStockMarcaLasFilasYPoneElPalletEnInventario()
        {
            string u = Ayuda.Unico(10);
            // Stock: the G product has 5 at 413; the D product has 1 at 412 and 4 at 416.
            int garantia = CreaProducto("G" + u, 87, 413, 5);
            int dao = CreaProducto("D" + u, 86, 412, 1, 416, 4);
            int pallet = CreaPallet(1, 1, "R" + u, 34, "G" + u, "D" + u);
            FrmDetallePallet frm = AbreDetalle(pallet);

            // Seleccionar marks the rows that Transferir then moves.
            Aplica(frm, "Seleccionar");
            List<string> cuadros = Aplica(frm, "Transferir", "CTI Stock");

            Assert.Contains("Information: La transferencia terminó correctamente.", cuadros);
            // Each row moves 3 units to 398: G drops from 5 to 2 at 413; D's 1 unit at 412 is not
            // enough, so all 3 come from 416, leaving 1 there and 412 unchanged.
            Assert.Equal(new[] { 2, 3, 1, 1, 3 }, new[] { Existencia(garantia, 413), Existencia(garantia, 398), Existencia(dao, 412), Existencia(dao, 416), Existencia(dao, 398) });
            Assert.Equal("413|398|Transferido Correctamente;416|398|Transferido Correctamente", Detalle(pallet, "source_location_id, destination_location_id, transfer_status"));
            // One type 2 move of 3 units per detail row, with the pallet id as its source.
            Assert.Equal(2, Entero("SELECT COUNT(*) FROM stock_move WHERE source=@p AND move_type_id=2 AND quantity=3 AND destination_location_id=398", P("@p", pallet)));
            Assert.Equal(3, Estatus(pallet));
            DataGridView grid = Ayuda.Campo<DataGridView>(frm, "dgvPalletDetail");
            // Transferred rows become read-only, and the pallet ends in status 3.
            Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.True(r.ReadOnly));
            frm.Close();
        }

        [Fact]
        public void LaTransferenciaManualTomaElStockDeFbaYFbm()
        {
            string u = Ayuda.Unico(10);
            // Seed pairs: A 2 at 428 and 4 at 9, M 3 at 439, B 4 at 8, N 1 at 7 and 5 at 6, O 4 at
            // 6.
            int fba = CreaProducto("A" + u, 87, 428, 2, 9, 4);
            int fbm = CreaProducto("M" + u, 87, 439, 3);
            int fba8 = CreaProducto("B" + u, 87, 8, 4);
            int fbm76 = CreaProducto("N" + u, 87, 7, 1, 6, 5);
            int fbm6 = CreaProducto("O" + u, 87, 6, 4);
            int pallet = CreaPallet(4, 1, "R" + u, 34, "A" + u, "M" + u, "B" + u, "N" + u, "O" + u);
            FrmDetallePallet frm = AbreDetalle(pallet);
            DataGridView grid = Ayuda.Campo<DataGridView>(frm, "dgvPalletDetail");
            // With checkBox1 checked, rows are ticked by hand in column 0 and cmbOrigen is set
            // before each transfer.
            Ayuda.Campo<CheckBox>(frm, "checkBox1").Checked = true;

            // First pass moves rows 0 and 2 (A, B) from FBA; the second moves rows 1, 3 and 4 (M,
            // N, O) from FBM.
            grid.Rows[0].Cells[0].Value = true;
            grid.Rows[2].Cells[0].Value = true;
            Ayuda.Campo<ComboBox>(frm, "cmbOrigen").Text = "FBA";
            Aplica(frm, "Transferir", "CTI SCRAP");
            foreach (int i in new[] { 1, 3, 4 }) grid.Rows[i].Cells[0].Value = true;
            Ayuda.Campo<ComboBox>(frm, "cmbOrigen").Text = "FBM";
            Aplica(frm, "Transferir", "CTI SCRAP");

            // Stock is drained across locations: A takes 2 from 428 and 1 from 9, leaving 0 and 3;
            // N takes 1 from 7 and 2 from 6, leaving 0 and 3; each product ends with 3 at 420.
            Assert.Equal(new[] { 0, 3, 3, 0, 3 }, new[] { Existencia(fba, 428), Existencia(fba, 9), Existencia(fba, 420), Existencia(fbm, 439), Existencia(fbm, 420) });
            Assert.Equal(new[] { 1, 3, 0, 3, 3, 1, 3 }, new[] { Existencia(fba8, 8), Existencia(fba8, 420), Existencia(fbm76, 7), Existencia(fbm76, 6), Existencia(fbm76, 420), Existencia(fbm6, 6), Existencia(fbm6, 420) });
            // The source recorded for a row is the last location drawn from, e.g. 9 for A and 6
            // for N.
            Assert.Equal("9|420|Transferido Correctamente;439|420|Transferido Correctamente;8|420|Transferido Correctamente;6|420|Transferido Correctamente;6|420|Transferido Correctamente",
                Detalle(pallet, "source_location_id, destination_location_id, transfer_status"));
            Assert.Equal(3, Estatus(pallet));
            frm.Close();
        }

        [Fact]
        public void NoSeTransfiereSinDestinoConEstatusNoPendienteScrapAOtroDestinoNiSinStock()
        {
            string u = Ayuda.Unico(10);
            // The product has 1 unit at 436 only, less than the row's 3.
            int producto = CreaProducto("S" + u, 87, 436, 1);
            int pendiente = CreaPallet(1, 1, "R" + u, 34, "S" + u);
            int entregado = CreaPallet(1, 2, "R" + u, 34, "S" + u);
            int scrap = CreaPallet(4, 1, "R" + u, 34, "S" + u);

            FrmDetallePallet frm = AbreDetalle(pendiente);
            Aplica(frm, "Seleccionar");
            // With the placeholder destination the transfer stops at a warning.
            Assert.Contains("Advertencia: Debe selccionar un almacen.", Aplica(frm, "Transferir"));
            // The transfer reports success, yet the row records the failure and the pallet stays
            // pending.
            Assert.Contains("Information: La transferencia terminó correctamente.", Aplica(frm, "Transferir", "Sydarex Stock"));
            // Replace puts the product id right after "producto", e.g. id 57 gives "El
            // producto57No cuenta...", with source 0 and destination 4.
            Assert.Equal("0|4|El productoNo cuenta con stock en Sydarex Garantias, ni CTI Garantias".Replace("producto", "producto" + producto),
                Detalle(pendiente, "source_location_id, destination_location_id, transfer_status"));
            Assert.Equal(1, Estatus(pendiente));
            frm.Close();

            frm = AbreDetalle(entregado);
            Aplica(frm, "Seleccionar");
            Assert.Contains("Advertencia: No se puede transferir un pallet con estatus Entregado", Aplica(frm, "Transferir", "CTI Stock"));
            frm.Close();
            frm = AbreDetalle(scrap);
            Aplica(frm, "Seleccionar");
            Assert.Contains("Advertencia: No se puede transferir un pallet de scrap, a un destino diferente de SCRAP", Aplica(frm, "Transferir", "CTI Stock"));
            frm.Close();

            // Neither rejected pallet moved stock or wrote a transfer status.
            Assert.Equal(1, Existencia(producto, 436));
            Assert.Equal("", Detalle(entregado, "transfer_status") + Detalle(scrap, "transfer_status"));
        }

        [Fact]
        public void AgregarEliminarYEditarFilaCambianElDetalle()
        {
            string u = Ayuda.Unico(10);
            CreaProducto("E" + u, 87);
            CreaProducto("N" + u, 87);
            int pallet = CreaPallet(1, 1, "R" + u, 34, "E" + u);
            FrmDetallePallet frm = AbreDetalle(pallet);
            DataGridView grid = Ayuda.Campo<DataGridView>(frm, "dgvPalletDetail");

            // The add dialog saves the N barcode with quantity 4, and the second box confirms the
            // save.
            List<string> cuadros = ConDialogo<AgregarRegistro>(frm, "Agregar Fila", d =>
            {
                Ayuda.Campo<Telerik.WinControls.UI.RadTextBox>(d, "txtCodebar").Text = "N" + u;
                Ayuda.Campo<Telerik.WinControls.UI.RadTextBox>(d, "txtCantidad").Text = "4";
                Ayuda.Llama(d, "btnGuardar_Click", null, EventArgs.Empty);
            });
            Assert.Equal("Información: La información se guardo correctamente.", cuadros[1]);
            Assert.Equal(2, grid.Rows.Count);
            // The new row totals 4 × 2.5 = 10.0000; money is read back with four decimals.
            Assert.Equal("E" + u + "|3|7.5000;N" + u + "|4|10.0000", Detalle(pallet, "codebar, cantidad, costo_total"));

            // The new row is made current so that Editar Fila opens it.
            grid.CurrentCell = grid.Rows[1].Cells[1];
            string[] campos = null;
            Exception tecleo = null;
            cuadros = ConDialogo<FrmDetalleFilaPallet>(frm, "Editar Fila", d =>
            {
                campos = new[] { "txtidpallet", "txtcodebar", "txtsku", "txtseller_sku", "txtidproveedor", "txtcantidad", "txtcostoU" }
                    .Select(n => Ayuda.Campo<TextBox>(d, n).Text).ToArray();
                // Typing "1.5" must not throw; saving it raises an error box, then 6 saves
                // successfully.
                tecleo = Record.Exception(() => Ayuda.Campo<TextBox>(d, "txtcantidad").Text = "1.5");
                Ayuda.Llama(d, "btnActualizar_Click", null, EventArgs.Empty);
                Ayuda.Campo<TextBox>(d, "txtcantidad").Text = "6";
                Ayuda.Llama(d, "btnActualizar_Click", null, EventArgs.Empty);
            });
            Assert.Null(tecleo);
            // The edit form arrives prefilled with the pallet, barcode, sku (grid column 2),
            // seller SKU, supplier 87, quantity 4 and unit cost.
            Assert.Equal(new[] { pallet.ToString(), "N" + u, Convert.ToString(grid.Rows[1].Cells[2].Value), "MKZ-N" + u, "87", "4", "2.5000" }, campos);
            Assert.StartsWith("Error: ", cuadros[1]);
            Assert.Equal("Información: El registro se actualizó con exito", cuadros[2]);

            grid.CurrentCell = grid.Rows[0].Cells[1];
            // Deleting the original row leaves N, now 6 × 2.5 = 15.0000.
            Assert.Contains("Info: El registro se eliminó con exito.", Aplica(frm, "Eliminar Fila"));
            Assert.Equal("N" + u + "|6|15.0000", Detalle(pallet, "codebar, cantidad, costo_total"));
            Assert.Equal("N" + u, Convert.ToString(Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells[3].Value));
            grid.CurrentCell = grid.Rows[0].Cells[1];
            // Deleting the last row leaves an empty grid, whose Excel export ends in a warning.
            Aplica(frm, "Eliminar Fila");
            Assert.StartsWith("Advertencia: ", Aplica(frm, "Exportar Excel").Last());
            Assert.Equal("Seleccionar", grid.Columns[0].HeaderText);
            frm.Close();
        }

        [Fact]
        public void NoSeEditaSinFilaElegidaNiUnPalletQueNoEstaPendiente()
        {
            string u = Ayuda.Unico(10);
            CreaProducto("F" + u, 87);
            int pendiente = CreaPallet(1, 1, "R" + u, 34, "F" + u);
            int entregado = CreaPallet(1, 2, "R" + u, 34, "F" + u);

            FrmDetallePallet frm = AbreDetalle(pendiente);
            // With no current cell the edit dialog never opens.
            Ayuda.Campo<DataGridView>(frm, "dgvPalletDetail").CurrentCell = null;
            bool abrio = false;
            ConDialogo<FrmDetalleFilaPallet>(frm, "Editar Fila", d => abrio = true);
            Assert.False(abrio);
            frm.Close();

            frm = AbreDetalle(entregado);
            // A delivered pallet refuses adding, deleting and editing rows.
            foreach (string accion in new[] { "Agregar Fila", "Eliminar Fila", "Editar Fila" })
                Assert.Contains("Info: No puede modificar un pallet con estatus Entregado", Aplica(frm, accion));
            frm.Close();

            // Both pallets still hold their single row of 3.
            Assert.Equal("F" + u + "|3;F" + u + "|3", Detalle(pendiente, "codebar, cantidad") + ";" + Detalle(entregado, "codebar, cantidad"));
        }
    }
}
