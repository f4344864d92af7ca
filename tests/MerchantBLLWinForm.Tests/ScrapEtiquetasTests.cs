/*
 * UI tests that drive the Scrap, PIA/PIRA pallet control, barcode label and mass search forms the
 * way a user would, then check the results in the grid, in the MySQL tables, in the exported PDFs
 * and in the ZPL print spool. Each test inserts its own products with a unique MKZ, so rows and
 * labels can be found among data left by earlier runs. The static helpers open a form from the
 * Principal menu or build it directly, feed it scans through its Enter key handler, and answer
 * dialogs with a chosen result. Through the Ayuda calls the tests read private fields and call
 * private handlers by name.
 */
using iTextSharp.text.pdf;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace MerchantBLLWinForm.Tests
{
    public class ScrapEtiquetasTests
    {
        // Producto con codigo de barras de 13 digitos, MKZ y costo; devuelve el codigo de barras.
        static string CreaProducto(string mkz, decimal costo)
        {
            string codebar = Ayuda.Unico(13);
            Ayuda.Escalar("INSERT INTO product (product_name, seller_sku, supplier_id, codebar) VALUES (@n, @s, 87, @c); " +
                "INSERT INTO product_cost (product_id, costo) VALUES (LAST_INSERT_ID(), @costo)",
                new MySqlParameter("@n", "Articulo " + mkz), new MySqlParameter("@s", mkz), new MySqlParameter("@c", codebar), new MySqlParameter("@costo", costo));
            return codebar;
        }

        /// <summary>
        /// Clicks the named menu item on the MDI parent and takes the last child of type T, so a
        /// form opened by an earlier click in the same test is not returned.
        /// </summary>
        static T Abre<T>(Principal principal, string menu) where T : Form
        {
            Ayuda.Campo<ToolStripMenuItem>(principal, menu).PerformClick();
            return principal.MdiChildren.OfType<T>().Last();
        }

        /// <summary>
        /// Simulates a scan by writing the code and sending Enter (char 13) to the form's KeyPress
        /// handler. Any dialog raised is answered with respuesta, and the list holds the dialog
        /// texts in the order shown; the asserts compare its items with the messages.
        /// </summary>
        static List<string> Escanea(Form frm, string codigo, DialogResult respuesta = DialogResult.OK)
        {
            Control txt = Ayuda.Campo<Control>(frm, "TrackingNumberTXT");
            txt.Text = codigo;
            return Ayuda.Responder(respuesta, () => Ayuda.Llama(frm, "TrackingNumberTXT_KeyPress", txt, new KeyPressEventArgs((char)13)));
        }

        /// <summary>
        /// Convert.ToString gives an empty string for a null cell value, so a blank column compares
        /// as "" and not null.
        /// </summary>
        static string[] Celdas(DataGridViewRow r, params string[] columnas)
        {
            return columnas.Select(c => Convert.ToString(r.Cells[c].Value)).ToArray();
        }

        // Texto de las paginas del PDF (contenido sin comprimir).
        static string TextoPdf(string archivo)
        {
            // Page numbers in PdfReader start at 1, so the loop runs up to and including
            // NumberOfPages. The raw content stream is decoded as Windows-1252 only so plain text
            // literals such as the batch name can be found with Contains.
            PdfReader pdf = new PdfReader(archivo);
            StringBuilder sb = new StringBuilder();
            for (int i = 1; i <= pdf.NumberOfPages; i++) sb.Append(Encoding.GetEncoding(1252).GetString(pdf.GetPageContent(i)));
            pdf.Close();
            return sb.ToString();
        }

        /// <summary>
        /// Reads every ZEBRA-*.zpl file in the relative spool folder written at or after desde.
        /// Callers set desde one second back so a label written within the same second as the start
        /// still counts.
        /// </summary>
        static string[] Spool(DateTime desde)
        {
            return Directory.GetFiles("spool", "ZEBRA-*.zpl").Where(f => File.GetLastWriteTime(f) >= desde).Select(File.ReadAllText).ToArray();
        }

        [Fact]
        public void ScrapCuentaPorCodigoYSkuGuardaUnaVezYEscribeElPdf()
        {
            // The MKZ prefix plus a unique suffix keeps this test's products apart. cb2 and cb3
            // get their own SKUs (mkz + "B", mkz + "C") so one can be added by search and the
            // other removed.
            string mkz = "SCR-" + Ayuda.Unico(8);
            string cb1 = CreaProducto(mkz, 12.5m), cb2 = CreaProducto(mkz + "B", 4m), cb3 = CreaProducto(mkz + "C", 1m);
            Principal principal = new Principal();
            principal.Show();
            Scrap frm = Abre<Scrap>(principal, "mnuScrap");
            Assert.Contains(mkz, Ayuda.Campo<TextBox>(frm, "txtBuscar").AutoCompleteCustomSource.Cast<string>());
            DataGridView grid = Ayuda.Campo<DataGridView>(frm, "dgvScrap");

            // Two scans of cb1 raise its Cantidad to 2 in a single row rather than adding a second
            // row. The search for mkz + "B" adds cb2 as a third row, and deleting row 1 then
            // removes cb3, so the grid is left with cb1 and cb2.
            Escanea(frm, cb1);
            Escanea(frm, cb1);
            Escanea(frm, cb3);
            Ayuda.Campo<TextBox>(frm, "txtBuscar").Text = mkz + "B";
            Ayuda.Llama(frm, "button1_Click", null, EventArgs.Empty);
            grid.CurrentCell = grid.Rows[1].Cells[1];
            Ayuda.Llama(frm, "lnkBorrar_LinkClicked", null, null);

            // Row 0 trace: Cantidad 2 at CostoUnitario 12.5 gives CostoTotal 25. TotalCountTXT is
            // the sum of quantities left, 2 + 1 = 3, so cb3's piece is gone after the delete.
            Assert.Equal(new[] { cb1, mkz, "87", "2", "12.5", "25", "admin", "Articulo " + mkz },
                Celdas(grid.Rows[0], "CodeBar", "seller_sku", "Proveedor", "Cantidad", "CostoUnitario", "CostoTotal", "Entrega_FENVEVIA", "item"));
            Assert.Equal(cb2, grid.Rows[1].Cells["CodeBar"].Value);
            Assert.Equal("3", frm.TotalCountTXT.Text);

            string batch = Ayuda.Campo<TextBox>(frm, "txtbatchControl").Text;
            // A successful save shows the information box first. The header query groups the
            // details by header: two detail rows, and SUM(costo_total) = 25 + 4 = 29.0000.
            List<string> cuadros = Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(frm, "BtnGuardarPallet_Click", null, EventArgs.Empty));
            Assert.Equal("Información: La información se guardo correctammente.", cuadros[0]);
            Assert.Equal("4 1 34 2 29.0000", Ayuda.Escalar(@"SELECT CONCAT_WS(' ', h.id_pallet_type, h.user_id_entrega, h.warehouse_id, COUNT(*), SUM(d.costo_total))
                FROM pallet_header h JOIN pallet_detail d ON d.id_pallet_header = h.id WHERE h.batch = @b GROUP BY h.id", new MySqlParameter("@b", batch)));
            // The PDF is named after the batch, lists cb2 and shows the delivering user as
            // "entrega: admin". It must not carry the grid column header text "Entrega FENVEVIA".
            string pdf = TextoPdf("C:\\MerchantExport\\Scrap_" + batch + ".pdf");
            Assert.Contains("Scrap_" + batch, pdf);
            Assert.Contains("entrega: admin", pdf);
            Assert.Contains(cb2, pdf);
            Assert.DoesNotContain("Entrega FENVEVIA", pdf);
            // Saving leaves the grid rows and their values in place, which is what lets the same
            // batch be saved a second time below.
            Assert.Equal(new[] { cb1, "12.5", "25", "admin" }, Celdas(grid.Rows[0], "CodeBar", "CostoUnitario", "CostoTotal", "Entrega_FENVEVIA"));

            // el mismo batch no se guarda dos veces
            cuadros = Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(frm, "BtnGuardarPallet_Click", null, EventArgs.Empty));
            Assert.Contains("Ya existe información almacenada con el batch: " + batch + " ,verifique.", cuadros[0]);
            Assert.Equal(1L, Ayuda.Escalar("SELECT COUNT(*) FROM pallet_header WHERE batch = @b", new MySqlParameter("@b", batch)));

            // Clearing empties the grid and gives the form a new batch. A fresh scan of cb1 then
            // shows its unit cost and the delivering user again.
            Ayuda.Llama(frm, "lnkLimpiar_LinkClicked", null, null);
            Assert.Empty(grid.Rows);
            Assert.NotEqual(batch, Ayuda.Campo<TextBox>(frm, "txtbatchControl").Text);
            Escanea(frm, cb1);
            Assert.Equal(new[] { cb1, "12.5", "admin" }, Celdas(Assert.Single(grid.Rows.Cast<DataGridViewRow>()), "CodeBar", "CostoUnitario", "Entrega_FENVEVIA"));

            // con el PDF abierto en otro programa el grid conserva sus columnas
            batch = Ayuda.Campo<TextBox>(frm, "txtbatchControl").Text;
            // The FileStream opened with FileShare.None holds the PDF path, so the form cannot
            // write the file. The second dialog must name that file, and the grid must still have
            // all 10 columns after the failed export.
            using (new FileStream("C:\\MerchantExport\\Scrap_" + batch + ".pdf", FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                cuadros = Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(frm, "BtnGuardarPallet_Click", null, EventArgs.Empty));
            Assert.Contains("Scrap_" + batch + ".pdf", cuadros[1]);
            Assert.Equal(10, grid.ColumnCount);

            // una cantidad mal escrita no se da por guardada
            Ayuda.Llama(frm, "lnkLimpiar_LinkClicked", null, null);
            Escanea(frm, cb1);
            // "2a" cannot be read as a quantity, so the save must show one error box and no
            // success message.
            grid.Rows[0].Cells["Cantidad"].Value = "2a";
            cuadros = Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(frm, "BtnGuardarPallet_Click", null, EventArgs.Empty));
            Assert.StartsWith("Error: ", Assert.Single(cuadros));

            // la cantidad escrita a mano se guarda con su costo total
            Ayuda.Llama(frm, "lnkLimpiar_LinkClicked", null, null);
            Escanea(frm, cb1);
            // A quantity typed into the cell is saved as typed, and its cost total is recomputed:
            // 3 × 12.5 = 37.5000.
            grid.Rows[0].Cells["Cantidad"].Value = "3";
            Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(frm, "BtnGuardarPallet_Click", null, EventArgs.Empty));
            Assert.Equal("3 37.5000", Ayuda.Escalar("SELECT CONCAT_WS(' ', d.cantidad, d.costo_total) FROM pallet_header h JOIN pallet_detail d ON d.id_pallet_header = h.id WHERE h.batch = @b",
                new MySqlParameter("@b", Ayuda.Campo<TextBox>(frm, "txtbatchControl").Text)));
            principal.Close();
        }

        [Fact]
        public void UnCodigoOSkuSinProductoNoAgregaFila()
        {
            // Built directly with UserId and UserName set in place of opening it from the menu;
            // nothing here needs the MDI parent.
            Scrap frm = new Scrap { UserId = "1", UserName = "admin" };
            frm.Show();
            // An unknown code gives a warning on scan and an error on search, and saving an empty
            // grid is refused. No row is added by any of the three.
            Assert.Equal(new[] { "Advertencia: No se encontró información para ese codigo de barras, verifique" }, Escanea(frm, "NOEXISTE" + Ayuda.Unico(8)));
            Ayuda.Campo<TextBox>(frm, "txtBuscar").Text = "NOEXISTE";
            Assert.Equal(new[] { "Error: No se encontró información, verifique" },
                Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(frm, "button1_Click", null, EventArgs.Empty)));
            Assert.Equal(new[] { "Error: Aún no hay datos para procesar." },
                Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(frm, "BtnGuardarPallet_Click", null, EventArgs.Empty)));
            Assert.Empty(Ayuda.Campo<DataGridView>(frm, "dgvScrap").Rows);
            frm.Close();
        }

        [Fact]
        public void PiaGuardaElTipoElegidoQuienRecibeYAlmacen()
        {
            string mkz = "PIA-" + Ayuda.Unico(8);
            string cb = CreaProducto(mkz, 3m);
            Principal principal = new Principal();
            principal.Show();
            ControlPiasPiras frm = Abre<ControlPiasPiras>(principal, "mnuPiasPiras");
            CheckBox pia = Ayuda.Campo<CheckBox>(frm, "ChkPIA"), pira = Ayuda.Campo<CheckBox>(frm, "ChkPIRA");

            // Scanning before choosing PIA or PIRA is refused with a warning. Checking PIA
            // disables the PIRA box, so only one type can be chosen.
            Assert.Equal(new[] { "Advertencia: Debe seleccionar el tipo de pallet a escanear." }, Escanea(frm, cb));
            pia.Checked = true;
            Assert.False(pira.Enabled);
            Escanea(frm, cb);
            Escanea(frm, cb);
            Assert.Equal("2", frm.TotalCountTXT.Text);

            // Saving with no receiving user selected is refused. Setting cmbUsers and
            // WarehouseIdCB by SelectedValue fills the fields the header query checks below.
            Assert.Equal(new[] { "Error: Debe especificar el nombre de la persona que recibe." },
                Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(frm, "BtnGuardarPallet_Click", null, EventArgs.Empty)));
            frm.cmbUsers.SelectedValue = 1;
            frm.WarehouseIdCB.SelectedValue = 28;
            List<string> cuadros = Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(frm, "BtnGuardarPallet_Click", null, EventArgs.Empty));
            Assert.Equal("Información: La información se guardo correctammente.", cuadros[0]);

            string batch = Ayuda.Campo<TextBox>(frm, "txtbatchControl").Text;
            // The header is found by batch together with its type, receiver name and warehouse, so
            // the query returns a row only if all of them were saved. Detail trace: 2 pieces × 3 =
            // 6.0000.
            object id = Ayuda.Escalar("SELECT id FROM pallet_header WHERE batch = @b AND id_pallet_type = 1 AND user_name_recibe = 'admin' AND warehouse_id = 28",
                new MySqlParameter("@b", batch));
            Assert.Equal("2 6.0000", Ayuda.Escalar("SELECT CONCAT_WS(' ', cantidad, costo_total) FROM pallet_detail WHERE id_pallet_header = @id AND codebar = @c",
                new MySqlParameter("@id", id), new MySqlParameter("@c", cb)));
            // The PIA PDF is named after the header id, not the batch, and shows "recibe: admin"
            // and the MKZ.
            string pdf = TextoPdf("C:\\MerchantExport\\PIA_" + id + ".pdf");
            Assert.Contains("recibe: admin", pdf);
            Assert.Contains(mkz, pdf);
            Assert.Equal(new[] { cb, "3", "6" }, Celdas(Ayuda.Campo<DataGridView>(frm, "dgvControlPiasPiras").Rows[0], "CodeBar", "CostoUnitario", "CostoTotal"));

            Ayuda.Llama(frm, "lnkLimpiar_LinkClicked", null, null);
            // After clearing, PIRA can be checked, which shows clearing re-enables it. This save
            // must produce a new batch, a header with id_pallet_type = 2 and a PIRA_ PDF named
            // after its id.
            pira.Checked = true;
            Escanea(frm, cb);
            Assert.Equal(new[] { cb, "3", "admin" }, Celdas(Assert.Single(Ayuda.Campo<DataGridView>(frm, "dgvControlPiasPiras").Rows.Cast<DataGridViewRow>()), "CodeBar", "CostoUnitario", "Entrega_FENVEVIA"));
            frm.cmbUsers.SelectedValue = 1;
            frm.WarehouseIdCB.SelectedValue = 28;
            Assert.Equal("Información: La información se guardo correctammente.",
                Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(frm, "BtnGuardarPallet_Click", null, EventArgs.Empty))[0]);
            string batch2 = Ayuda.Campo<TextBox>(frm, "txtbatchControl").Text;
            Assert.NotEqual(batch, batch2);
            object id2 = Ayuda.Escalar("SELECT id FROM pallet_header WHERE batch = @b AND id_pallet_type = 2", new MySqlParameter("@b", batch2));
            // GROUP_CONCAT over the header's details returns "1 3.0000" only if there is exactly
            // one detail row: 1 piece × 3.
            Assert.Equal("1 3.0000", Ayuda.Escalar("SELECT GROUP_CONCAT(CONCAT_WS(' ', cantidad, costo_total)) FROM pallet_detail WHERE id_pallet_header = @id",
                new MySqlParameter("@id", id2)));
            Assert.Contains(mkz, TextoPdf("C:\\MerchantExport\\PIRA_" + id2 + ".pdf"));

            // una PIA nueva con el codigo escaneado, quien recibe y almacen; devuelve su grid
            Func<DataGridView> nuevaPia = () =>
            {
                Ayuda.Llama(frm, "lnkLimpiar_LinkClicked", null, null);
                pia.Checked = true;
                Escanea(frm, cb);
                frm.cmbUsers.SelectedValue = 1;
                frm.WarehouseIdCB.SelectedValue = 28;
                return Ayuda.Campo<DataGridView>(frm, "dgvControlPiasPiras");
            };

            // con el PDF abierto en otro programa el grid conserva sus columnas
            nuevaPia();
            // The table's next AUTO_INCREMENT value is the id the next pallet_header insert is
            // expected to take, so the PIA PDF name can be locked before the save assigns that id.
            object id3 = Ayuda.Escalar("SELECT AUTO_INCREMENT FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = 'pallet_header'");
            using (new FileStream("C:\\MerchantExport\\PIA_" + id3 + ".pdf", FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                cuadros = Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(frm, "BtnGuardarPallet_Click", null, EventArgs.Empty));
            Assert.Contains("PIA_" + id3 + ".pdf", cuadros[1]);
            Assert.Equal(10, Ayuda.Campo<DataGridView>(frm, "dgvControlPiasPiras").ColumnCount);

            // una cantidad mal escrita no se da por guardada
            nuevaPia().Rows[0].Cells["Cantidad"].Value = "2a";
            cuadros = Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(frm, "BtnGuardarPallet_Click", null, EventArgs.Empty));
            Assert.StartsWith("Error: ", Assert.Single(cuadros));

            // la cantidad escrita a mano se guarda con su costo total
            nuevaPia().Rows[0].Cells["Cantidad"].Value = "4";
            Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(frm, "BtnGuardarPallet_Click", null, EventArgs.Empty));
            Assert.Equal("4 12.0000", Ayuda.Escalar("SELECT CONCAT_WS(' ', d.cantidad, d.costo_total) FROM pallet_header h JOIN pallet_detail d ON d.id_pallet_header = h.id WHERE h.batch = @b",
                new MySqlParameter("@b", Ayuda.Campo<TextBox>(frm, "txtbatchControl").Text)));
            principal.Close();
        }

        [Fact]
        public void CadaEscaneoImprimeLaEtiquetaDelProducto()
        {
            string mkz = "ETQ-" + Ayuda.Unico(8);
            string cb = CreaProducto(mkz, 1m);
            Principal principal = new Principal();
            principal.Show();
            GeneradorCodigoBarras frm = Abre<GeneradorCodigoBarras>(principal, "mnuCodigoBarras");
            DataGridView grid = Ayuda.Campo<DataGridView>(frm, "gridGeneraCodigos");
            // One second back from now, so labels spooled by this test's first scan are not missed
            // because of timestamp resolution.
            DateTime desde = DateTime.Now.AddSeconds(-1);

            // Two scans of one product give one row with Pzas 2 and Bulto "0". The 12-digit number
            // matches no product, so it is refused with a label message and adds no row.
            Escanea(frm, cb);
            Escanea(frm, cb);
            Escanea(frm, "123456789012");

            Assert.Equal("No es un número de guia válido.", frm.ErrorLbl.Text);
            Assert.Equal(new[] { cb, "2", "0" }, Celdas(Assert.Single(grid.Rows.Cast<DataGridViewRow>()), "BarCode", "Pzas", "Bulto"));
            // Each scan spools its own label, so two scans give two files whose ^FD field holds
            // the barcode. Every such label also carries the MKZ, and a copy is written under
            // C:\MerchantExport\guias named after the code.
            string[] etiquetas = Spool(desde).Where(z => z.Contains("^FD" + cb + "^FS")).ToArray();
            Assert.Equal(2, etiquetas.Length);
            Assert.All(etiquetas, z => Assert.Contains("^FD" + mkz + "^FS", z));
            Assert.True(File.Exists(Path.Combine("C:\\MerchantExport\\guias", cb + ".zpl")));

            string otro = CreaProducto(mkz + "B", 1m);
            Escanea(frm, otro);
            // Pressing Delete on the grid removes the current row, here the first one (cb),
            // leaving only the other product.
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Ayuda.Llama(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete));
            Assert.Equal(otro, Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["BarCode"].Value);

            // un producto sin MKZ tambien imprime su etiqueta
            string sinMkz = CreaProducto(null, 1m);
            // Even with a null seller_sku, a label is spooled for the product.
            Escanea(frm, sinMkz);
            Assert.Single(Spool(desde), z => z.Contains("^FD" + sinMkz + "^FS"));

            // una guia que contiene el codigo del producto no impide agregarlo por su MKZ
            Escanea(frm, cb + "1");
            Ayuda.Campo<TextBox>(frm, "txtBuscar").Text = mkz;
            Ayuda.Llama(frm, "btnBuscar_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { cb + "1", cb }, grid.Rows.Cast<DataGridViewRow>().Skip(2).Select(r => r.Cells["BarCode"].Value).ToArray());
            Assert.Equal(3, Spool(desde).Count(z => z.Contains("^FD" + cb + "^FS")));
            principal.Close();
        }

        [Fact]
        public void ConBultosPreguntaYImprimeUnaEtiquetaPorBulto()
        {
            string mkz = "BTO-" + Ayuda.Unico(8);
            string cb = CreaProducto(mkz, 1m);
            // The user DataSet is given directly because the form is not opened from Principal
            // here.
            GeneradorCodigoBarras frm = new GeneradorCodigoBarras { ds_userinfo = TraeUsuario() };
            frm.Show();
            DataGridView grid = Ayuda.Campo<DataGridView>(frm, "gridGeneraCodigos");
            Ayuda.Campo<CheckBox>(frm, "chkBulto").Checked = true;

            // With chkBulto on, every scan asks for confirmation. Yes adds a bundle row and No
            // adds none, so three scans give two rows. The earlier row's "de" count is renumbered
            // to the new total of 2.
            Assert.Equal(new[] { "Advertencia: La opción de escanear bultos está activada, desea continuar?" }, Escanea(frm, cb, DialogResult.Yes));
            Escanea(frm, cb, DialogResult.Yes);
            Escanea(frm, cb, DialogResult.No);
            Assert.Equal(new[] { "Bulto: 1 de: 2", "Bulto: 2 de: 2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Bulto"].Value).ToArray());
            Assert.Equal("2", frm.TotalCountTXT.Text);

            DateTime desde = DateTime.Now.AddSeconds(-1);
            // Printing spools one label per bundle row, and each label carries its own "Bulto: n
            // de: m" text.
            Ayuda.Llama(frm, "btnLabelPrint_Click", null, EventArgs.Empty);
            string[] etiquetas = Spool(desde).Where(z => z.Contains("^FD" + cb + "^FS")).ToArray();
            Assert.Equal(2, etiquetas.Length);
            Assert.Contains(etiquetas, z => z.Contains("^FDBulto: 2 de: 2^FS"));

            // Deleting the first bundle leaves the second one's text as it was; the remaining rows
            // are not renumbered.
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Ayuda.Llama(frm, "btnEliminar_Click", null, EventArgs.Empty);
            Assert.Equal("Bulto: 2 de: 2", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["Bulto"].Value);
            Ayuda.Llama(frm, "LnkLimpiar_LinkClicked", null, null);
            Assert.Empty(grid.Rows);

            // el mismo codigo ya escaneado por piezas empieza sus bultos en 1
            Escanea(frm, cb);
            string sinMkz = CreaProducto(null, 1m);
            Ayuda.Campo<CheckBox>(frm, "chkBulto").Checked = true;
            Escanea(frm, cb, DialogResult.Yes);
            Escanea(frm, sinMkz, DialogResult.Yes);
            Assert.Equal(new[] { "0", "Bulto: 1 de: 1", "Bulto: 1 de: 1" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Bulto"].Value).ToArray());
            desde = DateTime.Now.AddSeconds(-1);
            Ayuda.Llama(frm, "btnLabelPrint_Click", null, EventArgs.Empty);
            // The product without MKZ gets exactly one label with its bundle text.
            Assert.Contains("^FDBulto: 1 de: 1^FS", Assert.Single(Spool(desde), z => z.Contains("^FD" + sinMkz + "^FS")));
            frm.Close();
        }

        /// <summary>
        /// Loads the row for user_id 1 as a DataSet, used as ds_userinfo when the form is built
        /// without the main window.
        /// </summary>
        static DataSet TraeUsuario()
        {
            return new MerchantBLLWPF.Modelos.clsConexion().TraeDataSet("SELECT * FROM user WHERE user_id=1", new MySqlParameter[0], CommandType.Text);
        }

        [Fact]
        public void LaBusquedaMasivaListaLosPedidosYElFiltroLosCuenta()
        {
            string mkz = "BUS-" + Ayuda.Unico(8);
            CreaProducto(mkz, 1m);
            string cliente = "Cliente " + mkz;
            Ayuda.Escalar("INSERT INTO customer (customer_name) VALUES (@c)", new MySqlParameter("@c", cliente));
            // Three orders for the same customer and product. G1 and G2 ship to Toluca and G3 to
            // Puebla, so the filter counts below are 3, 2 and 1.
            foreach (string guia in new[] { "G1" + mkz, "G2" + mkz, "G3" + mkz })
                Ayuda.Escalar(@"INSERT INTO sale_order_header (reference_order_number, customer_id, sale_order_status_id, tracking_number, shipment_provider, shipping_city)
                    SELECT @g, MAX(customer_id), 11, @g, 'DHL', @ciudad FROM customer WHERE customer_name = @c;
                    INSERT INTO sale_order_detail (sale_order_id, product_id, quantity) SELECT LAST_INSERT_ID(), product_id, 1 FROM product WHERE seller_sku = @s",
                    new MySqlParameter("@g", guia), new MySqlParameter("@c", cliente), new MySqlParameter("@s", mkz),
                    new MySqlParameter("@ciudad", guia.StartsWith("G3") ? "Puebla" : "Toluca"));
            Principal principal = new Principal();
            principal.Show();
            FormBusquedaMasiva frm = Abre<FormBusquedaMasiva>(principal, "mnuBusquedaMasiva");
            TextBox txt = Ayuda.Campo<TextBox>(frm, "txtMkz");
            RadGridView grid = Ayuda.Campo<RadGridView>(frm, "gridBusqueda");
            GroupBox caja = Ayuda.Campo<GroupBox>(frm, "groupBox1");

            // An empty code is refused with a warning. A search by MKZ lists the three orders, and
            // the group box title reports the row count.
            Assert.Equal(new[] { "Advertencia: escanee o digite un código." }, Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(frm, "button1_Click", null, EventArgs.Empty)));
            txt.Text = mkz;
            Ayuda.Llama(frm, "button1_Click", null, EventArgs.Empty);

            Assert.Equal("3 registros encontrados", caja.Text);
            Assert.Equal(new object[] { cliente, mkz, "Embarcado", "DHL" },
                new[] { grid.Rows[0].Cells["customer_name"].Value, grid.Rows[0].Cells["seller_sku"].Value, grid.Rows[0].Cells["status_name"].Value, grid.Rows[0].Cells["shipment_provider"].Value });

            // The filter box is the only TextBox among the grid's child controls. Enter applies
            // its text as a filter expression and the group box count follows the visible rows.
            TextBox filtro = grid.Controls.OfType<TextBox>().Single();
            filtro.Text = "shipping_city LIKE '%Toluca%'";
            Ayuda.Llama(filtro, "OnKeyPress", new KeyPressEventArgs((char)13));
            Assert.Equal("2 registros encontrados", caja.Text);
            Assert.All(grid.Rows, r => Assert.Equal("Toluca", r.Cells["shipping_city"].Value));
            // quitar el filtro de una columna deja el de la otra
            filtro.Text = "shipping_city LIKE '%Toluca%' AND reference_order_number LIKE 'G1%'";
            Ayuda.Llama(filtro, "OnKeyPress", new KeyPressEventArgs((char)13));
            Assert.Equal("1 registros encontrados", caja.Text);
            filtro.Text = "shipping_city LIKE '%Toluca%'";
            Ayuda.Llama(filtro, "OnKeyPress", new KeyPressEventArgs((char)13));
            Assert.Equal("2 registros encontrados", caja.Text);
            filtro.Text = "";
            Ayuda.Llama(filtro, "OnKeyPress", new KeyPressEventArgs((char)13));
            Assert.Equal("3 registros encontrados", caja.Text);
            principal.Close();
        }
    }
}
