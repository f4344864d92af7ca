using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace MerchantBLLWinForm.Tests
{
    // Batches de guias de devolucion (RecepcionDevoluciones) y su detalle (DetalleEmbarque).
    public class BatchesTests
    {
        /// <summary>
        /// A null value is sent as DBNull, so it reaches SQL as NULL.
        /// </summary>
        static MySqlParameter P(string nombre, object valor) { return new MySqlParameter(nombre, valor ?? DBNull.Value); }

        // Devolucion (pedido, cliente, producto del proveedor) con la guia; devuelve id_return.
        static int CreaDevolucion(string guia, int proveedor = 87, int estatus = 2)
        {
            // Each LAST_INSERT_ID feeds the next insert. ExecuteScalar gets the SELECT because the
            // INSERTs return no result set.
            object pedido = Ayuda.Escalar("INSERT INTO customer (customer_name) VALUES ('Canal'); INSERT INTO sale_order_header (customer_id, sale_order_status_id) VALUES (LAST_INSERT_ID(), 12); SELECT LAST_INSERT_ID()");
            object producto = Ayuda.Escalar("INSERT INTO product (product_name, seller_sku, supplier_id) VALUES ('Producto', @sku, @prov); SELECT LAST_INSERT_ID()", P("@sku", "SKU-" + guia), P("@prov", proveedor));
            // return_detail takes the return_header id through LAST_INSERT_ID. MAX picks the
            // newest return when a guia is used twice. Status 2 is open; status 5 is already in
            // inventory (see the Cerrada case).
            return Convert.ToInt32(Ayuda.Escalar(@"INSERT INTO sale_order_detail (sale_order_id, product_id, sale_order_status_id) VALUES (@so, @p, 12);
                INSERT INTO return_header (sale_order_id, date_return, status_id, user_id, return_reason_id) VALUES (@so, NOW(), @st, 1, 2);
                INSERT INTO return_detail (id_return, product_id, quantity, trackingNumber_return) VALUES (LAST_INSERT_ID(), @p, 2, @g);
                SELECT MAX(id_return) FROM return_detail WHERE trackingNumber_return = @g",
                P("@so", pedido), P("@p", producto), P("@st", estatus), P("@g", guia)));
        }

        // La linea de la devolucion se queda sin producto.
        static int SinProducto(int idReturn)
        {
            Ayuda.Escalar("UPDATE return_detail SET product_id = NULL WHERE id_return=@id", P("@id", idReturn));
            return idReturn;
        }

        static void Escanea(string batch, string guia, int? idReturn, int almacen = 34, int paqueteria = 7)
        {
            // A null idReturn also leaves date_sync NULL; any other id, 0 included, gets a sync
            // date.
            Ayuda.Escalar(@"INSERT INTO return_manifest (batch, carrier_id, warehouse_id, user_id, trackingnumber_return, id_return, date_sync)
                VALUES (@b, @c, @w, 1, @g, @id, IF(@id IS NULL, NULL, NOW()))", P("@b", batch), P("@c", paqueteria), P("@w", almacen), P("@g", guia), P("@id", idReturn));
        }

        static object Manifiesto(string campo, string guia)
        {
            // campo goes into the query text as a column name; the guia goes in as a parameter.
            // The result is null when the guia has no manifest row.
            return Ayuda.Escalar("SELECT " + campo + " FROM return_manifest WHERE trackingnumber_return=@g", P("@g", guia));
        }

        static RecepcionDevoluciones AbreBatches(Principal principal)
        {
            // Opened through the menu, the screen is an MDI child of Principal; Single expects
            // exactly one.
            Ayuda.Campo<ToolStripMenuItem>(principal, "mnuRecepcionDevoluciones").PerformClick();
            return principal.MdiChildren.OfType<RecepcionDevoluciones>().Single();
        }

        static List<string> Busca(RecepcionDevoluciones frm, string texto)
        {
            frm.SearchTxt.Text = texto;
            // GroupBox1 is enabled again once the search ends. Error dialogs are answered OK and
            // returned.
            return Ayuda.Responder(DialogResult.OK, () => { frm.cmdBuscar.PerformClick(); Ayuda.Esperar(() => frm.GroupBox1.Enabled); });
        }

        static RadGridView Grid(Form frm, string nombre) { return Ayuda.Campo<RadGridView>(frm, nombre); }

        static DetalleEmbarque AbreDetalle(string batch)
        {
            // Carrier 7 matches the default paqueteria of Escanea, so guias scanned there belong
            // to this detail.
            DetalleEmbarque detalle = new DetalleEmbarque { Batch = batch, CarrierName = "CARS", carrier_id = 7, User_ID = 1 };
            detalle.Show();
            return detalle;
        }

        static List<string> Aplica(Form detalle, string accion, DialogResult respuesta = DialogResult.Yes)
        {
            Ayuda.Campo<ComboBox>(detalle, "cbAction").SelectedItem = accion;
            return Ayuda.Responder(respuesta, () => Ayuda.Campo<Button>(detalle, "button1").PerformClick());
        }

        static List<string> Lee(Form detalle, string guia, DialogResult respuesta = DialogResult.Yes)
        {
            Ayuda.Campo<TextBox>(detalle, "txtTrackingNumber").Text = guia;
            // Enter (13) is sent straight to the handler with a null sender.
            return Ayuda.Responder(respuesta, () => Ayuda.Llama(detalle, "txtTrackingNumber_KeyPress", null, new KeyPressEventArgs((char)13)));
        }

        static GridViewRowInfo Fila(Form detalle, string guia)
        {
            // Throws when the guia is missing from the grid or appears twice.
            return Grid(detalle, "gridEmbarque").Rows.Single(r => r.Cells["NoGuia"].Value.Equals(guia));
        }

        /// <summary>
        /// Column 0 is the checkbox column; the CSV export lists checkBoxColumn first.
        /// </summary>
        static void Marca(Form detalle, params string[] guias) { foreach (string g in guias) Fila(detalle, g).Cells[0].Value = true; }

        static string Texto(DetalleEmbarque detalle, string control) { return Ayuda.Campo<Control>(detalle, control).Text; }

        [Fact]
        public void BuscarMuestraLosBatchesConTotalYSincronizados()
        {
            string batch = "B" + Ayuda.Unico(12), guia = Ayuda.Unico(22);
            Escanea(batch, guia, CreaDevolucion(guia));
            Escanea(batch, Ayuda.Unico(22), null);
            // An id_return of 0 has a sync date but does not count as synced: the row shows total
            // 3, total_sync 1.
            Escanea(batch, Ayuda.Unico(22), 0);
            Principal principal = new Principal();
            principal.Show();
            RecepcionDevoluciones frm = AbreBatches(principal);

            Assert.Empty(Busca(frm, batch));

            GridViewRowInfo fila = Assert.Single(Grid(frm, "gridDevoluciones").Rows);
            // The counts come back as long (3L, 1L), not int. Warehouse 34 shows as CTI.
            Assert.Equal(new object[] { batch, "CARS", "CTI", 3L, 1L },
                new[] { "batch", "carrier_name", "warehouse_name", "total", "total_sync" }.Select(c => fila.Cells[c].Value));
            Assert.Equal("1 registros.", frm.grpDevoluciones.Text);
            principal.Close();
        }

        [Fact]
        public void LaBusquedaFiltraPorPaqueteriaAlmacenYElAlmacenDelUsuario()
        {
            string texto = "F" + Ayuda.Unico(10);
            Escanea(texto + "A", Ayuda.Unico(22), null, 34, 7);
            Escanea(texto + "B", Ayuda.Unico(12), null, 28, 1);
            RecepcionDevoluciones frm = new RecepcionDevoluciones { User_ID = 1 };
            frm.Show();

            // The list allows several selections, so it is cleared before only carrier 1 is
            // chosen.
            frm.lstPaqueteria.ClearSelected();
            frm.lstPaqueteria.SelectedValue = 1;
            Busca(frm, texto);
            Assert.Equal(texto + "B", Assert.Single(Grid(frm, "gridDevoluciones").Rows).Cells["batch"].Value);

            frm.lstPaqueteria.ClearSelected();
            frm.lstPaqueteria.SelectedIndex = 0;
            // Only batch A was scanned into warehouse 34.
            frm.cmbAlmacen.SelectedValue = 34;
            Busca(frm, texto);
            Assert.Equal(texto + "A", Assert.Single(Grid(frm, "gridDevoluciones").Rows).Cells["batch"].Value);

            // A search with no match answers with one error dialog.
            Assert.Equal(new[] { "Error: Sin resultados en la busqueda." }, Busca(frm, "SINBATCH" + texto));
            frm.Close();

            object usuario = Ayuda.Escalar("INSERT INTO `user` (user_name, warehouse_id) VALUES ('almacen28', 28); SELECT LAST_INSERT_ID()");
            frm = new RecepcionDevoluciones { User_ID = Convert.ToInt32(usuario) };
            frm.Show();
            // A user with warehouse 28 sees only two warehouses, and the search returns only batch
            // B.
            Assert.Equal(2, ((DataTable)frm.cmbAlmacen.DataSource).Rows.Count);
            Busca(frm, texto);
            Assert.Equal(texto + "B", Assert.Single(Grid(frm, "gridDevoluciones").Rows).Cells["batch"].Value);
            frm.Close();
        }

        [Fact]
        public void AplicarSincronizaEImprimeLosBatchesMarcados()
        {
            string batch = "S" + Ayuda.Unico(12), guia = Ayuda.Unico(22), otro = "S" + Ayuda.Unico(12);
            Escanea(batch, guia, null);
            Escanea(otro, Ayuda.Unico(22), null);
            int idReturn = CreaDevolucion(guia);
            RecepcionDevoluciones frm = new RecepcionDevoluciones { User_ID = 1 };
            frm.Show();
            // Several batches can be searched at once, separated by commas.
            Busca(frm, batch + "," + otro);
            RadGridView grid = Grid(frm, "gridDevoluciones");
            grid.Rows.Single(r => r.Cells["batch"].Value.Equals(batch)).Cells["chk"].Value = true;

            // Index 1 syncs the marked batches and index 0 prints them.
            frm.cmbAccion.SelectedIndex = 1;
            // Como Windows bajo el depurador: tocar un control desde el hilo del BackgroundWorker lanza una excepcion.
            Control.CheckForIllegalCrossThreadCalls = true;
            List<string> cuadros;
            try
            {
                cuadros = Ayuda.Responder(DialogResult.Yes, () =>
                {
                    frm.cmdAplicar.PerformClick();
                    // The wait ends only after the grid has been refilled and shows the batch as
                    // synced.
                    Ayuda.Esperar(() => frm.GroupBox1.Enabled && grid.Visible && grid.Rows.Any(r => r.Cells["total_sync"].Value.Equals(1L)));
                });
            }
            finally { Control.CheckForIllegalCrossThreadCalls = false; }

            Assert.Equal(new[] { "Realizar cambio masivo: Esta a punto de hacer un cambio masivo en Merchant, ¿Desea continuar?", "Aviso: El proceso termino con exito." }, cuadros);
            // The return was created after the scan, and the sync links it to the manifest row.
            Assert.Equal(idReturn, Manifiesto("id_return", guia));
            // The batch that was not marked stays unlinked.
            Assert.Equal(0L, Ayuda.Escalar("SELECT COUNT(id_return) FROM return_manifest WHERE batch=@b", P("@b", otro)));

            string pdf = "C:\\MerchantExport\\guias\\" + batch + ".pdf";
            grid.Rows.Single(r => r.Cells["batch"].Value.Equals(batch)).Cells["chk"].Value = true;
            frm.cmbAccion.SelectedIndex = 0;
            Ayuda.Responder(DialogResult.Yes, () => frm.cmdAplicar.PerformClick());

            string contenido = TextoPdf(pdf);
            Assert.Contains(guia, contenido);
            Assert.Contains("Batch " + batch, contenido);
            // Only the marked batch gets a PDF.
            Assert.False(File.Exists("C:\\MerchantExport\\guias\\" + otro + ".pdf"));
            Assert.True(frm.GroupBox1.Enabled);
            frm.Close();
        }

        [Fact]
        public void ElDetalleDelBatchCuentaYSincronizaSusGuias()
        {
            string batch = "D" + Ayuda.Unico(12), guia = Ayuda.Unico(22), pendiente = Ayuda.Unico(22);
            Escanea(batch, guia, CreaDevolucion(guia));
            Escanea(batch, pendiente, null);
            Principal principal = new Principal();
            principal.Show();
            RecepcionDevoluciones frm = AbreBatches(principal);
            Busca(frm, batch);
            RadGridView grid = Grid(frm, "gridDevoluciones");

            // Row 0 is the only batch found. The double-click opens DetalleEmbarque as an MDI
            // child.
            Ayuda.Llama(frm, "gridDevoluciones_CellDoubleClick", grid, new GridViewCellEventArgs(0, grid.Rows[0], null));
            Ayuda.Esperar(() => frm.GroupBox1.Enabled);
            DetalleEmbarque detalle = principal.MdiChildren.OfType<DetalleEmbarque>().Single();
            Assert.Equal(new[] { batch, "1", "1" }, new[] { Texto(detalle, "radtxtBatch"), Texto(detalle, "txtTotalSync"), Texto(detalle, "txtTotalNoSync") });
            Assert.Equal(2, Grid(detalle, "gridEmbarque").Rows.Count);
            // Fila looks rows up by the NoGuia column.
            Assert.Equal("NoGuia", Grid(detalle, "gridEmbarque").Columns[1].Name);

            // The return for the pending guia exists only after the detail has loaded, so the sync
            // has something new to link.
            int idReturn = CreaDevolucion(pendiente);
            Aplica(detalle, "Sincronizar", DialogResult.OK);
            // Dialogs raised while waiting are answered OK.
            Ayuda.Responder(DialogResult.OK, () => Ayuda.Esperar(() => Texto(detalle, "txtTotalSync") == "2"));

            Assert.Equal("0", Texto(detalle, "txtTotalNoSync"));
            Assert.Equal(idReturn, Fila(detalle, pendiente).Cells["Dev_ID"].Value);
            principal.Close();
        }

        [Fact]
        public void LeerUnaGuiaLaMarcaOLaAgregaYAbreSuDevolucion()
        {
            string batch = "L" + Ayuda.Unico(12), guia = Ayuda.Unico(22), nueva = Ayuda.Unico(22), otra = Ayuda.Unico(22);
            int idReturn = CreaDevolucion(guia);
            Escanea(batch, guia, idReturn);
            Escanea("OTRO" + batch, otra, null);
            DetalleEmbarque detalle = AbreDetalle(batch);

            // A guia already in the batch raises no dialog and only gets marked.
            Assert.Empty(Lee(detalle, guia));
            Assert.Equal(true, Fila(detalle, guia).Cells[0].Value);

            // Answering No leaves the guia out and shows the error label.
            Assert.Equal("Agregar Guia: Guia no encontrada en este batch ¿Desea agregarla?", Lee(detalle, nueva, DialogResult.No).Single());
            Assert.Equal("Guia no encontrada", Texto(detalle, "ErrorLbl"));
            // Answering Yes adds the row with the batch, warehouse 34 and carrier 7 of this
            // detail.
            Assert.Equal(2, Lee(detalle, nueva).Count);
            Assert.Equal(new object[] { batch, 34, 7 }, new[] { Manifiesto("batch", nueva), Manifiesto("warehouse_id", nueva), Manifiesto("carrier_id", nueva) });
            // A guia scanned in another batch is not added.
            Lee(detalle, otra);
            Assert.Equal("Guia Duplicada", Texto(detalle, "ErrorLbl"));
            Lee(detalle, "123");
            Assert.Equal("Guia Invalida", Texto(detalle, "ErrorLbl"));
            RadGridView grid = Grid(detalle, "gridEmbarque");
            // Only guia and nueva are in the grid; the duplicate and the invalid guia were not
            // added.
            Assert.Equal(2, grid.Rows.Count);

            // The row index is passed and the row argument is null. The Devolucion form shows the
            // id of the return in its title.
            Ayuda.Llama(detalle, "gridEmbarque_CellDoubleClick", grid, new GridViewCellEventArgs(grid.Rows.IndexOf(Fila(detalle, guia)), null, null));
            Devolucion devolucion = Application.OpenForms.OfType<Devolucion>().Last();
            Assert.Equal("Devolucion: " + idReturn, devolucion.Text);
            Assert.Equal(guia, Ayuda.Campo<Control>(devolucion, "txtGuiaDevolucion").Text);
            devolucion.Close();

            // A guia with no return line offers to create one, and Yes opens a new Devolucion
            // carrying that guia.
            Assert.Equal("Agregar Devolucion: No se encontro linea de devolución para esta guia ¿Desea agregarla?", Assert.Single(Ayuda.Responder(DialogResult.Yes, () =>
                Ayuda.Llama(detalle, "gridEmbarque_CellDoubleClick", grid, new GridViewCellEventArgs(grid.Rows.IndexOf(Fila(detalle, nueva)), null, null)))));
            devolucion = Application.OpenForms.OfType<Devolucion>().Last();
            Assert.True(devolucion.EsNuevo);
            Assert.Equal(nueva, Ayuda.Campo<Control>(devolucion, "txtGuiaDevolucion").Text);
            devolucion.Close();
            detalle.Close();
        }

        [Fact]
        public void LasAccionesEditanBorranEIngresanAInventarioLasGuiasMarcadas()
        {
            string batch = "A" + Ayuda.Unico(12), dao = Ayuda.Unico(22), otro = Ayuda.Unico(22), borrar = Ayuda.Unico(22), cerrada = Ayuda.Unico(22), sinProducto = Ayuda.Unico(22);
            // Supplier 86 sends the return to location 416 and supplier 87 to location 436, as
            // checked below.
            int idDao = CreaDevolucion(dao, 86), idOtro = CreaDevolucion(otro, 87), idSinProducto = SinProducto(CreaDevolucion(sinProducto));
            Escanea(batch, dao, idDao);
            Escanea(batch, otro, idOtro);
            Escanea(batch, borrar, null);
            Escanea(batch, cerrada, CreaDevolucion(cerrada, 87, 5));
            Escanea(batch, sinProducto, idSinProducto);
            DetalleEmbarque detalle = AbreDetalle(batch);

            // With nothing marked, the success message still appears but no stock move is written.
            Assert.Equal("Ingreso Inventario: Proceso termiando correctamente.", Aplica(detalle, "IngresarInventario").Last());
            Assert.Equal(0L, Ayuda.Escalar("SELECT COUNT(*) FROM stock_move WHERE comments IN (@a, @b)", P("@a", idDao), P("@b", idOtro)));

            Marca(detalle, dao, otro, borrar);
            // borrar has no return, yet it does not stop the other two from being ingressed.
            Assert.Equal("Ingreso Inventario: Proceso termiando correctamente.", Aplica(detalle, "IngresarInventario").Last());
            foreach (var caso in new[] { new { id = idDao, ubicacion = 416 }, new { id = idOtro, ubicacion = 436 } })
            {
                // stock_move.comments holds the id_return. Each move is from location 18, quantity
                // 2, type 5, status 2.
                Assert.Equal("18,2,5,2", Ayuda.Escalar("SELECT CONCAT_WS(',', source_location_id, quantity, move_type_id, status_id) FROM stock_move WHERE comments=@c AND destination_location_id=@u", P("@c", caso.id), P("@u", caso.ubicacion)));
                Assert.Equal(2, Ayuda.Escalar("SELECT pl.quantity FROM product_location pl JOIN return_detail rd ON rd.product_id=pl.product_id WHERE rd.id_return=@id AND pl.location_id=@u AND rd.location_id=@u", P("@id", caso.id), P("@u", caso.ubicacion)));
                // Return header and tracking move to 5, and the sale order moves to 14.
                Assert.Equal("5,5,14", Ayuda.Escalar(@"SELECT CONCAT_WS(',', h.status_id, t.status_id, s.sale_order_status_id) FROM return_header h JOIN return_tracking t ON t.id_return=h.id_return
                    JOIN sale_order_header s ON s.sale_order_id=h.sale_order_id WHERE h.id_return=@id", P("@id", caso.id)));
            }
            Assert.Equal("Cerrada", Fila(detalle, dao).Cells["DevEstatus"].Value);

            Marca(detalle, cerrada);
            // A return already at status 5 is refused.
            Assert.Contains("no se puede ingresar, porque ya esta en inventario.", Aplica(detalle, "IngresarInventario").Last());
            Ayuda.Llama(detalle, "linkLabel2_LinkClicked", null, null);
            Marca(detalle, sinProducto);
            Assert.StartsWith("Error: La devolucion " + idSinProducto + " no se pudo ingresar a inventario.", Aplica(detalle, "IngresarInventario").Last());
            // A return line without a product fails and leaves the return at status 2.
            Assert.Equal(2, Ayuda.Escalar("SELECT status_id FROM return_header WHERE id_return=@id", P("@id", idSinProducto)));
            Marca(detalle, dao);
            // A guia already in inventory cannot be deleted.
            Assert.Contains("no se puede eliminar, porque ya esta en inventario.", Aplica(detalle, "Borrar").Last());
            Ayuda.Llama(detalle, "linkLabel2_LinkClicked", null, null);

            Fila(detalle, borrar).Cells["NoGuia"].Value = borrar + "X";
            Marca(detalle, borrar + "X");
            // Editar saves the guia typed into the cell back into the manifest.
            Aplica(detalle, "Editar");
            Assert.Equal(batch, Manifiesto("batch", borrar + "X"));
            Marca(detalle, borrar + "X");
            Aplica(detalle, "Borrar");
            Assert.Null(Manifiesto("batch", borrar + "X"));
            // Five rows less the deleted one leaves four, all synced.
            Assert.Equal(4, Grid(detalle, "gridEmbarque").Rows.Count);
            Assert.Equal(new[] { "4", "0" }, new[] { Texto(detalle, "txtTotalSync"), Texto(detalle, "txtTotalNoSync") });
            detalle.Close();
        }

        [Fact]
        public void ElDetalleSeExportaEnCsvYPdfYSeRefresca()
        {
            string batch = "E" + Ayuda.Unico(12), guia = Ayuda.Unico(22), tarde = Ayuda.Unico(22);
            Escanea(batch, guia, CreaDevolucion(guia));
            DetalleEmbarque detalle = AbreDetalle(batch);
            // Old exports are deleted so that Single finds only the file written by this export.
            foreach (string f in Exportados("RecepcionEmbarqueDevolucion_")) File.Delete(f);

            Exporta(detalle, "btnExportar_Click_1");
            string[] csv = File.ReadAllLines(Exportados("RecepcionEmbarqueDevolucion_").Single());
            // Fields are separated by semicolons. An unmarked row shows NA, and user 1 shows as
            // admin.
            Assert.StartsWith("checkBoxColumn;NoGuia;Paqueteria;batch;", csv[0]);
            Assert.StartsWith("NA;" + guia + ";CARS;" + batch + ";admin;", csv[1]);
            Assert.Equal(2, csv.Length);

            Escanea(batch, tarde, null);
            // radButton1 reloads the batch and picks up the guia scanned after the detail was
            // opened.
            Ayuda.Campo<Button>(detalle, "radButton1").PerformClick();
            Assert.Equal(new[] { "1", "1" }, new[] { Texto(detalle, "txtTotalSync"), Texto(detalle, "txtTotalNoSync") });
            Assert.Equal(2, Grid(detalle, "gridEmbarque").Rows.Count);

            string[] columnas = Grid(detalle, "gridEmbarque").Columns.Select(c => c.Name).ToArray();
            Exporta(detalle, "btnExportPDF_Click");
            string pdf = TextoPdf("C:\\MerchantExport\\Detalle Recepcion_" + batch + ".pdf");
            Assert.Contains(guia, pdf);
            Assert.Contains(tarde, pdf);
            // The RMID column is left out of the PDF.
            Assert.DoesNotContain("RMID", pdf);
            // Holding the PDF open without sharing makes the next export fail with an IOException.
            // The grid columns must come back unchanged even then.
            using (new FileStream("C:\\MerchantExport\\Detalle Recepcion_" + batch + ".pdf", FileMode.Open, FileAccess.Read, FileShare.None))
                Assert.IsType<IOException>(Assert.Throws<TargetInvocationException>(() => Ayuda.Llama(detalle, "btnExportPDF_Click", null, EventArgs.Empty)).InnerException);
            Assert.Equal(columnas, Grid(detalle, "gridEmbarque").Columns.Select(c => c.Name));
            Assert.Empty(Lee(detalle, guia));
            Assert.Equal(true, Fila(detalle, guia).Cells[0].Value);
            detalle.Close();
        }

        // Texto de la primera pagina, con las celdas partidas en renglones vueltas a unir.
        static string TextoPdf(string archivo)
        {
            // Only page 1 is read. Text shown by Tj operators is joined, so a value split across
            // lines in a cell reads as one string.
            string contenido = Encoding.ASCII.GetString(new iTextSharp.text.pdf.PdfReader(archivo).GetPageContent(1));
            return string.Concat(Regex.Matches(contenido, @"\((.*?)\)Tj").Cast<Match>().Select(m => m.Groups[1].Value));
        }

        static IEnumerable<string> Exportados(string prefijo)
        {
            return Directory.GetFiles(".").Where(f => Path.GetFileName(f).StartsWith("C:\\MerchantExport\\" + prefijo));
        }

        // El clic exporta; abrir la carpeta con el shell (Process.Start) falla donde no hay explorador de archivos.
        static void Exporta(Form detalle, string boton)
        {
            try { Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(detalle, boton, null, EventArgs.Empty)); }
            catch (TargetInvocationException e) when (e.InnerException is System.ComponentModel.Win32Exception) { }
        }

        // DetailSyncReturns, la otra pantalla de detalle del batch.
        [Fact]
        public void ElDetalleDeSincronizacionExportaEIngresaAInventario()
        {
            string batch = "R" + Ayuda.Unico(12), guia = Ayuda.Unico(22), pendiente = Ayuda.Unico(22), sinProducto = Ayuda.Unico(22);
            int idReturn = CreaDevolucion(guia), idSinProducto = SinProducto(CreaDevolucion(sinProducto));
            Escanea(batch, guia, idReturn);
            Escanea(batch, pendiente, null);
            Escanea(batch, sinProducto, idSinProducto);
            DetailSyncReturns detalle = new DetailSyncReturns { Batch = batch, CarrierName = "CARS", carrier_id = 7, User_ID = 1 };
            detalle.Show();
            string[] columnas = Grid(detalle, "gridEmbarque").Columns.Select(c => c.Name).ToArray();

            Exporta(detalle, "btnExportPDF_Click");
            Assert.Equal(columnas, Grid(detalle, "gridEmbarque").Columns.Select(c => c.Name));
            Assert.Empty(Lee(detalle, guia));
            // Lee already marked guia, so guia is ingressed alongside pendiente, which has no
            // return.
            Marca(detalle, pendiente);
            Assert.Equal("Ingreso Inventario: Proceso termiando correctamente.", Aplica(detalle, "IngresarInventario").Last());
            Assert.Equal(5, Ayuda.Escalar("SELECT status_id FROM return_header WHERE id_return=@id", P("@id", idReturn)));

            Ayuda.Llama(detalle, "linkLabel2_LinkClicked", null, null);
            Marca(detalle, sinProducto);
            Assert.StartsWith("Error: La devolucion " + idSinProducto + " no se pudo ingresar a inventario.", Aplica(detalle, "IngresarInventario").Last());
            Assert.Equal(2, Ayuda.Escalar("SELECT status_id FROM return_header WHERE id_return=@id", P("@id", idSinProducto)));
            detalle.Close();
        }

        [Fact]
        public void UnBatchSinDevolucionesNoSeLigaYSinMarcasNoSeImprime()
        {
            string batch = "N" + Ayuda.Unico(12), guia = Ayuda.Unico(22);
            Escanea(batch, guia, null);
            DetalleEmbarque detalle = AbreDetalle(batch);
            // The batch has no return to link, so after the sync it still shows 0 synced and 1
            // pending, and date_sync stays NULL.
            Aplica(detalle, "Sincronizar", DialogResult.OK);
            Ayuda.Responder(DialogResult.OK, () => Ayuda.Esperar(() => !Ayuda.Campo<Control>(detalle, "wbEsperaDev").Visible));
            Assert.Equal(new[] { "0", "1" }, new[] { Texto(detalle, "txtTotalSync"), Texto(detalle, "txtTotalNoSync") });
            Assert.Equal(DBNull.Value, Manifiesto("date_sync", guia));
            detalle.Close();

            RecepcionDevoluciones frm = new RecepcionDevoluciones { User_ID = 1 };
            frm.Show();
            Busca(frm, batch);
            frm.cmbAccion.SelectedIndex = 0;
            // Printing with no batch marked still reports success but writes no PDF.
            Assert.Equal("Aviso: El proceso termino con exito.", Ayuda.Responder(DialogResult.Yes, () => frm.cmdAplicar.PerformClick()).Last());
            Assert.False(File.Exists("C:\\MerchantExport\\guias\\" + batch + ".pdf"));
            frm.Close();
        }
    }
}
