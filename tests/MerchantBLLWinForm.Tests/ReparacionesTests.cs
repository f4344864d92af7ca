/*
 * Exercises the repairs module from start to finish: building a repair pallet by scanning orders,
 * searching the repair list and changing its status, the detail form's actions, and finishing a
 * line by barcode. Helpers seed sale orders and repair pallets, open forms from Principal's menu,
 * and invoke private handlers by name through Ayuda.Llama. Dialogs are answered by
 * Ayuda.Responder, or by Termina, whose timer polls open modal forms while the action blocks.
 * Assertions compare collected dialog texts, grid cells, and database rows packed with CONCAT_WS
 * so that one string covers many columns.
 */
using MerchantBLLWinForm.Repairs.Model;
using MerchantBLLWinForm.Repairs.Repository;
using MerchantBLLWinForm.Repairs.View.Create;
using MerchantBLLWinForm.Repairs.View.Detail;
using MerchantBLLWinForm.Repairs.View.List;
using MerchantBLLWPF.Modelos;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace MerchantBLLWinForm.Tests
{
    public class ReparacionesTests
    {
        // Una orden con un producto (proveedor 87, costo 150.5) y la guia dada; devuelve la orden.
        static string CreaOrden(string guia)
        {
            // LAST_INSERT_ID ties the cost to the product just inserted. The detail row takes the
            // newest order with this tracking number and the newest product with this SKU. The
            // returned order id is turned into a string so it can be compared with grid cell
            // values.
            return Ayuda.Escalar(@"INSERT INTO product (product_name, seller_sku, supplier_id, codebar) VALUES ('Licuadora', @sku, 87, @cb);
                INSERT INTO product_cost (product_id, costo) VALUES (LAST_INSERT_ID(), 150.5);
                INSERT INTO sale_order_header (reference_order_number, tracking_number) VALUES (@ref, @guia);
                INSERT INTO sale_order_detail (sale_order_id, product_id)
                    SELECT (SELECT MAX(sale_order_id) FROM sale_order_header WHERE tracking_number = @guia), MAX(product_id) FROM product WHERE seller_sku = @sku;
                SELECT MAX(sale_order_id) FROM sale_order_header WHERE tracking_number = @guia",
                new MySqlParameter("@sku", "REP-" + guia), new MySqlParameter("@cb", "CB" + guia),
                new MySqlParameter("@ref", "ORD-" + guia), new MySqlParameter("@guia", guia)).ToString();
        }

        // Un pallet de reparacion con su reparacion (estatus dado) y un renglon por orden; devuelve la reparacion.
        static string CreaReparacion(string batch, int estatus, params string[] ordenes)
        {
            // The rma_header takes the id of the pallet just inserted. Status 1 shows as "Creado",
            // 2 as "Asignado" and 3 as "Terminado", as the list tests read them.
            Ayuda.Escalar(@"INSERT INTO pallet_header (id_pallet_type, batch, user_id_entrega, user_name_recibe, warehouse_id) VALUES (6, @b, 1, '1', 34);
                INSERT INTO rma_header (pallet_id, batch, status_id, user_id, workbench_id, date_created) VALUES (LAST_INSERT_ID(), @b, @s, 1, 1, NOW())",
                new MySqlParameter("@b", batch), new MySqlParameter("@s", estatus));
            // Each order adds one detail line with status 1, found through the batch. With no
            // orders the repair has no lines, which is enough to make the batch already exist.
            foreach (string orden in ordenes)
                Ayuda.Escalar(@"INSERT INTO rma_detail (repair_id, pallet_id, sale_order_id, product_id, status_id)
                    SELECT h.repair_id, h.pallet_id, d.sale_order_id, d.product_id, 1 FROM rma_header h, sale_order_detail d WHERE h.batch = @b AND d.sale_order_id = @o",
                    new MySqlParameter("@b", batch), new MySqlParameter("@o", orden));
            // The id is read back by batch, so each test uses a fresh "R"-prefixed batch.
            return Ayuda.Escalar("SELECT repair_id FROM rma_header WHERE batch = @b", new MySqlParameter("@b", batch)).ToString();
        }

        static T Abre<T>(Principal principal, string menu) where T : Form
        {
            Ayuda.Campo<ToolStripMenuItem>(principal, menu).PerformClick();
            // The newest MDI child of the wanted type is returned, and Last throws if the menu
            // opened none.
            return (T)principal.MdiChildren.Last(f => f is T);
        }

        static void Escanea(Form frm, string codigo)
        {
            RadTextBox buscar = Ayuda.Campo<RadTextBox>(frm, "TBX_search");
            buscar.Text = codigo;
            // This is the same Enter key simulation as the reception tests, aimed at the repair
            // forms' TBX_search box.
            Ayuda.Llama(frm, "TBX_search_KeyPress", buscar, new KeyPressEventArgs((char)13));
        }

        static DataGridView Busca(WarehouseRepairModuleList lista, string texto)
        {
            Ayuda.Campo<RadTextBox>(lista, "TBX_search").Text = texto;
            Ayuda.Llama(lista, "BTN_search_Click", null, EventArgs.Empty);
            // The search handler refills the same DataGridView field, so callers can keep this
            // reference across later searches.
            return Ayuda.Campo<DataGridView>(lista, "DGV_repairs");
        }

        // Abre el listado desde el menu, busca el batch y abre su detalle con doble clic.
        static WarehouseRepairModuleDetail AbreDetalle(Principal principal, string batch)
        {
            principal.Show();
            WarehouseRepairModuleList lista = Abre<WarehouseRepairModuleList>(principal, "mnuListadoReparaciones");
            Busca(lista, batch);
            // A double click on row 0, column 1 opens the first search result, and the detail form
            // becomes the newest MDI child.
            Ayuda.Llama(lista, "DGV_repairs_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
            return Assert.IsType<WarehouseRepairModuleDetail>(principal.MdiChildren.Last());
        }

        // Contesta Si a cada cuadro y llena y guarda el cuadro de fin de reparacion (o lo cancela si ubicacion es null).
        static List<string> Termina(string ubicacion, Action accion, string comentario = "Cambio de motor")
        {
            List<string> cuadros = new List<string>();
            // Holds each end-repair modal that has already been filled, so a tick that comes
            // before the modal closes does not fill or save it a second time.
            HashSet<Form> llenos = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread even while a modal dialog runs its own
            // message loop, so it can answer dialogs that accion opens and blocks on.
            Timer reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.DialogResult == DialogResult.None)
                    {
                        cuadros.Add(f.Text);
                        if (f is WarehouseRepairModuleEndRepairModal && ubicacion != null && llenos.Add(f))
                        {
                            // These indexes come back in the database as reason_id 1, repairer_id
                            // 2 and workbench_id 2, which is the "1|2|2" in the detail assertions.
                            Ayuda.Campo<RadDropDownList>(f, "cmbRazon").SelectedIndex = 1;
                            Ayuda.Campo<RadDropDownList>(f, "cmbReparador").SelectedIndex = 2;
                            Ayuda.Campo<RadDropDownList>(f, "cmbMesa").SelectedIndex = 2;
                            Ayuda.Campo<RadTextBox>(f, "txtComentario").Text = comentario;
                            Ayuda.Campo<RadTextBox>(f, "txtUbicacion").Text = ubicacion;
                            Ayuda.Campo<RadButton>(f, "btnGuardar").PerformClick();
                        }
                        else
                            f.DialogResult = f is WarehouseRepairModuleEndRepairModal ? DialogResult.Cancel : DialogResult.Yes;
                        return;
                    }
            };
            reloj.Start();
            // The finally block stops the timer even when accion throws, so it cannot answer
            // dialogs opened later.
            try { accion(); } finally { reloj.Stop(); reloj.Dispose(); }
            return cuadros;
        }

        [Fact]
        public void ElPalletDeReparacionSeArmaEscaneandoYSeGuarda()
        {
            string guiaA = Ayuda.Unico(12), guiaB = Ayuda.Unico(12), batch = "R" + Ayuda.Unico(10);
            string ordenA = CreaOrden(guiaA), ordenB = CreaOrden(guiaB);
            Principal principal = new Principal();
            principal.Show();
            WarehouseRepairModuleCreate frm = Abre<WarehouseRepairModuleCreate>(principal, "mnuCrearPalletReparacion");
            Ayuda.Campo<RadTextBox>(frm, "TBX_batch").Text = batch;
            Ayuda.Campo<RadDropDownList>(frm, "CBX_workbench").SelectedValue = 2;

            // Twenty-two leading nines go in front of guiaA, yet the grid still resolves ordenA,
            // so the extra prefix does not block the lookup.
            Escanea(frm, new string('9', 22) + guiaA);
            Escanea(frm, guiaB);
            DataGridView grid = Ayuda.Campo<DataGridView>(frm, "DGV_repairs");
            Assert.Equal(new[] { ordenA, ordenB }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["_sale_order_id"].Value.ToString()));
            // The quantity is 1 and the user name is "admin", as the Principal form sets them.
            Assert.Equal(new object[] { "REP-" + guiaA, "CB" + guiaA, "1", "admin" },
                new[] { grid.Rows[0].Cells["_seller_sku"].Value, grid.Rows[0].Cells["_codebar"].Value, grid.Rows[0].Cells["_quantity"].Value, grid.Rows[0].Cells["_user_name"].Value });
            Assert.Equal("", Ayuda.Campo<RadTextBox>(frm, "TBX_search").Text);

            List<string> cuadros = Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(frm, "BTN_save_Click", null, EventArgs.Empty));

            Assert.StartsWith("Informacion: Se guardo el pallet " + batch, Assert.Single(cuadros));
            Assert.Equal("6|1|2|34|1", Ayuda.Escalar("SELECT CONCAT_WS('|', id_pallet_type, user_id_entrega, user_name_recibe, warehouse_id, pallet_status_id) FROM pallet_header WHERE batch = @b", new MySqlParameter("@b", batch)));
            // MIN and MAX fold the two pallet detail rows into one string. A quantity of 1 at a
            // cost of 150.5 gives both a unit cost and a total of 150.5000.
            Assert.Equal("CB" + guiaA + "|REP-" + guiaA + "|87|1|150.5000|150.5000|CB" + guiaB, Ayuda.Escalar(@"SELECT CONCAT_WS('|', MIN(d.codebar), MIN(d.seller_sku), MIN(d.proveedor), MIN(d.cantidad), MIN(d.costo_unitario), MIN(d.costo_total), MAX(d.codebar))
                FROM pallet_detail d JOIN pallet_header h ON h.id = d.id_pallet_header WHERE h.batch = @b", new MySqlParameter("@b", batch)));
            // The repair lines keep scan order, and the header takes status 1 and the chosen
            // workbench 2.
            Assert.Equal(ordenA + "," + ordenB, Ayuda.Escalar(@"SELECT GROUP_CONCAT(d.sale_order_id ORDER BY d.detail_id) FROM rma_detail d JOIN rma_header h ON h.repair_id = d.repair_id
                WHERE h.batch = @b AND h.status_id = 1 AND h.workbench_id = 2", new MySqlParameter("@b", batch)));
            Assert.Empty(grid.Rows);
            principal.Close();
        }

        [Fact]
        public void ElPalletRechazaCodigoDesconocidoOrdenRepetidaYBatchExistente()
        {
            string guia = Ayuda.Unico(10), batch = "R" + Ayuda.Unico(10);
            string orden = CreaOrden(guia);
            // A repair with no lines is enough to make this batch already exist for the save check
            // below.
            CreaReparacion(batch, 1);
            // Opened directly rather than from the menu, so the user id and user name are set
            // here.
            WarehouseRepairModuleCreate frm = new WarehouseRepairModuleCreate { CurrentUserId = "1", CurrentUserName = "admin" };
            frm.Show();
            DataGridView grid = Ayuda.Campo<DataGridView>(frm, "DGV_repairs");
            RadTextBox errores = Ayuda.Campo<RadTextBox>(frm, "TBX_errors");

            Escanea(frm, "ABCDEFGHIJ" + guia);
            Assert.Equal(orden, Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["_sale_order_id"].Value);
            // The error box stays hidden while scans succeed, and it becomes visible once a scan
            // is rejected.
            Assert.False(errores.Visible);
            Escanea(frm, guia);
            Assert.Equal("NUMERO DE ORDEN DUPLICADA, VALIDAR", errores.Text);
            Escanea(frm, "NOEXISTE" + guia);
            Assert.Equal("NO SE ENCONTRÓ INFORMACIÓN PARA ESE CODIGO DE BARRAS", errores.Text);
            Assert.True(errores.Visible);
            Assert.Single(grid.Rows);

            Ayuda.Campo<RadTextBox>(frm, "TBX_batch").Text = batch;
            List<string> cuadros = Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(frm, "BTN_save_Click", null, EventArgs.Empty));

            Assert.Equal(": Ya existe información almacenada con el batch: " + batch + ",verifique.", Assert.Single(cuadros));
            // The rejected save adds no second pallet and no detail rows, and the scanned row
            // stays in the grid.
            Assert.Equal(1L, Ayuda.Escalar("SELECT COUNT(*) FROM pallet_header WHERE batch = @b", new MySqlParameter("@b", batch)));
            Assert.Equal(0L, Ayuda.Escalar("SELECT COUNT(*) FROM pallet_detail d JOIN pallet_header h ON h.id = d.id_pallet_header WHERE h.batch = @b", new MySqlParameter("@b", batch)));
            Assert.Single(grid.Rows);

            // Un producto sin proveedor hace fallar el segundo renglon: no queda nada guardado y el grid sigue para reintentar.
            string guiaB = Ayuda.Unico(12), nuevo = "R" + Ayuda.Unico(10);
            CreaOrden(guiaB);
            Ayuda.Escalar("UPDATE product SET supplier_id = NULL WHERE seller_sku = @s", new MySqlParameter("@s", "REP-" + guiaB));
            Escanea(frm, guiaB);
            Ayuda.Campo<RadTextBox>(frm, "TBX_batch").Text = nuevo;
            // Counts distinct pallet headers, pallet details, repair headers and repair lines for
            // the new batch. "0|0|0|0" therefore means that nothing at all was written.
            Func<string> guardado = () => Ayuda.Escalar(@"SELECT CONCAT_WS('|', COUNT(DISTINCT h.id), COUNT(DISTINCT d.id), COUNT(DISTINCT r.repair_id), COUNT(DISTINCT rd.detail_id))
                FROM pallet_header h LEFT JOIN pallet_detail d ON d.id_pallet_header = h.id LEFT JOIN rma_header r ON r.pallet_id = h.id
                LEFT JOIN rma_detail rd ON rd.repair_id = r.repair_id WHERE h.batch = @b", new MySqlParameter("@b", nuevo)).ToString();
            cuadros = Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(frm, "BTN_save_Click", null, EventArgs.Empty));
            // The NULL supplier makes MySQL reject an integer value on the second row, and even
            // the first row's inserts do not remain.
            Assert.StartsWith("Error: Incorrect integer value", Assert.Single(cuadros));
            Assert.Equal("0|0|0|0", guardado());
            Assert.Equal(2, grid.Rows.Count);

            Ayuda.Escalar("UPDATE product SET supplier_id = 87 WHERE seller_sku = @s", new MySqlParameter("@s", "REP-" + guiaB));
            grid.Rows.RemoveAt(1);
            Escanea(frm, guiaB);
            cuadros = Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(frm, "BTN_save_Click", null, EventArgs.Empty));
            Assert.StartsWith("Informacion: Se guardo el pallet " + nuevo, Assert.Single(cuadros));
            // After the fix and a rescan, the save writes one pallet, two pallet details, one
            // repair header and two repair lines.
            Assert.Equal("1|2|1|2", guardado());
            frm.Close();
        }

        [Fact]
        public void ElListadoBuscaPorBatchReparacionYFechas()
        {
            string batch = "R" + Ayuda.Unico(10);
            string repair = CreaReparacion(batch, 1, CreaOrden(Ayuda.Unico(12)), CreaOrden(Ayuda.Unico(12)));
            // Finishing one of the two lines is what the list shows as 1 processed out of a total
            // of 2.
            Ayuda.Escalar("UPDATE rma_detail SET status_id = 3 WHERE detail_id = (SELECT MIN(detail_id) FROM rma_detail WHERE repair_id = @r)", new MySqlParameter("@r", repair));
            Principal principal = new Principal();
            principal.Show();
            WarehouseRepairModuleList lista = Abre<WarehouseRepairModuleList>(principal, "mnuListadoReparaciones");

            DataGridView grid = Busca(lista, batch);
            DataGridViewRow fila = Assert.Single(grid.Rows.Cast<DataGridViewRow>());
            Assert.Equal(new object[] { repair, batch, "1", "Mesa 1", "Creado", "1", "2" },
                new[] { "_repair_id", "_batch", "_user_id", "_workbench_name", "_status_name", "_processed", "_total" }.Select(c => fila.Cells[c].Value));
            Assert.Equal("Reparaciones: 1", Ayuda.Campo<RadLabel>(lista, "lblTotal").Text);

            // Searching by repair id finds the same row as searching by batch.
            Assert.Equal(batch, Assert.Single(Busca(lista, repair).Rows.Cast<DataGridViewRow>()).Cells["_batch"].Value);

            Ayuda.Campo<RadCheckBox>(lista, "CHK_dates").Checked = true;
            // With the date filter on and the pickers untouched, the row created today still
            // matches.
            Assert.Single(Busca(lista, batch).Rows);
            // A range from three days ago to yesterday excludes rows created today, so an info box
            // appears and the grid is emptied.
            Ayuda.Campo<RadDateTimePicker>(lista, "DTP_from").Value = DateTime.Today.AddDays(-3);
            Ayuda.Campo<RadDateTimePicker>(lista, "DTP_to").Value = DateTime.Today.AddDays(-1);
            List<string> cuadros = Ayuda.Responder(DialogResult.OK, () => Busca(lista, batch));
            Assert.Equal("Info: Sin resultados de la búsqueda", Assert.Single(cuadros));
            Assert.Empty(grid.Rows);
            principal.Close();
        }

        [Fact]
        public void ElCambioDeEstatusDelListadoRevisaElEstatusDelPalletYLoGuarda()
        {
            string terminado = "R" + Ayuda.Unico(10), asignado = "R" + Ayuda.Unico(10), creado = "R" + Ayuda.Unico(10);
            CreaReparacion(terminado, 3);
            CreaReparacion(asignado, 2);
            string repair = CreaReparacion(creado, 1);
            WarehouseRepairModuleList lista = new WarehouseRepairModuleList { CurrentUserId = "1", CurrentUserName = "admin" };
            lista.Show();
            ComboBox acciones = Ayuda.Campo<ComboBox>(lista, "CBX_actions");
            // Selects action index i and returns the one dialog text that applying it produces.
            // Index 0 is no status, 1 is Creado, 2 is Asignado and 3 is Terminado.
            Func<int, string> aplica = i =>
            {
                acciones.SelectedIndex = i;
                return Assert.Single(Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(lista, "BTN_apply_Click", null, EventArgs.Empty)));
            };

            Busca(lista, terminado);
            Assert.Equal("Advertencia: Debe seleccionar un estatus de la lista.", aplica(0));
            Assert.Equal("Advertencia: No puede regresar a estatus Creado/Asignado un pallet que ya esta Terminado, Verifique.", aplica(1));
            Assert.Equal("Advertencia: El estatus del pallet " + terminado + " ya se encuentra en estatus Terminado, Verifique.", aplica(3));

            DataGridView grid = Busca(lista, asignado);
            // Makes row 0 the current row before the status change on the assigned pallet.
            grid.CurrentCell = grid.Rows[0].Cells[1];
            Assert.Equal("Advertencia: No puede regresar a estatus Creado un pallet que ya esta Asignado, Verifique.", aplica(1));

            grid = Busca(lista, creado);
            Assert.Equal("Info: El estatus del pallet " + creado + " se cambio a Asignado.", aplica(2));
            // Moving to Asignado fills the assignment date and leaves the end date empty.
            // Terminado then fills the end date and sets the header to status 3.
            Assert.Equal(new[] { "Asignado", "" }, new[] { "_status_name", "_date_end" }.Select(c => grid.Rows[0].Cells[c].Value));
            Assert.NotEqual("", grid.Rows[0].Cells["_date_assigned"].Value);
            Assert.Equal("Info: El estatus del pallet " + creado + " se cambio a Terminado.", aplica(3));
            Assert.Equal("Terminado", grid.Rows[0].Cells["_status_name"].Value);
            Assert.NotEqual("", grid.Rows[0].Cells["_date_end"].Value);
            Assert.Equal(3, Ayuda.Escalar("SELECT status_id FROM rma_header WHERE repair_id = @r", new MySqlParameter("@r", repair)));
            lista.Close();
        }

        [Fact]
        public void ElDetalleAgregaUnaOrdenYTerminaLosRenglones()
        {
            string batch = "R" + Ayuda.Unico(10), guia = Ayuda.Unico(12);
            string ordenA = CreaOrden(Ayuda.Unico(12)), ordenB = CreaOrden(guia);
            string repair = CreaReparacion(batch, 1, ordenA);
            Principal principal = new Principal();
            WarehouseRepairModuleDetail detalle = AbreDetalle(principal, batch);
            DataGridView grid = Ayuda.Campo<DataGridView>(detalle, "DGV_detailRepairs");

            Escanea(detalle, guia);
            Assert.Equal(new[] { ordenA, ordenB }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["_sale_order_id"].Value.ToString()));
            Assert.Equal("REP-" + guia, grid.Rows[1].Cells["_seller_sku"].Value);
            // The row added by scanning into an existing repair starts as "Creado" in column 15.
            Assert.Equal("Creado", grid.Rows[1].Cells[15].Value);

            foreach (DataGridViewRow fila in grid.Rows) fila.Cells[0].Value = true;
            Ayuda.Campo<ComboBox>(detalle, "CBX_actions").SelectedIndex = 2;
            // Action 2 finishes every checked row, and each row gets its own end-repair modal
            // filled with location "A-01".
            List<string> cuadros = Termina("A-01", () => Ayuda.Llama(detalle, "BTN_apply_Click", null, EventArgs.Empty));

            // One "Aviso" comes first, then a modal and an "Información" box for each of the two
            // rows.
            Assert.Equal(new[] { "Aviso", "Terminar reparacion", "Información", "Terminar reparacion", "Información" }, cuadros);
            Assert.Equal(new[] { "Terminado", "Terminado" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[15].Value));
            // COUNT(date_end) skips NULLs, so a 2 means both lines received an end date.
            Assert.Equal("3|1|2|2|A-01|Cambio de motor|2", Ayuda.Escalar(@"SELECT CONCAT_WS('|', MIN(status_id), MIN(reason_id), MIN(repairer_id), MIN(workbench_id), MIN(location_id), MIN(comments), COUNT(date_end))
                FROM rma_detail WHERE repair_id = @r", new MySqlParameter("@r", repair)));
            // The header becomes status 3 once all of its lines are finished.
            Assert.Equal(3, Ayuda.Escalar("SELECT status_id FROM rma_header WHERE repair_id = @r", new MySqlParameter("@r", repair)));
            principal.Close();
        }

        [Fact]
        public void ElDetalleAsignaTodoCambiaRazonYExportaPdf()
        {
            string batch = "R" + Ayuda.Unico(10);
            string ordenA = CreaOrden(Ayuda.Unico(12)), ordenB = CreaOrden(Ayuda.Unico(12));
            string repair = CreaReparacion(batch, 1, ordenA, ordenB);
            Principal principal = new Principal();
            WarehouseRepairModuleDetail detalle = AbreDetalle(principal, batch);
            DataGridView grid = Ayuda.Campo<DataGridView>(detalle, "DGV_detailRepairs");
            string comentario = "Cambio de motor";
            // Runs Termina with an empty location rather than null, so any end-repair modal is
            // still filled. comentario is captured by the lambda, so reassigning it further down
            // changes later calls.
            Func<int, int[], List<string>> aplica = (accion, filas) =>
            {
                foreach (int i in filas) grid.Rows[i].Cells[0].Value = true;
                Ayuda.Campo<ComboBox>(detalle, "CBX_actions").SelectedIndex = accion;
                return Termina("", () => Ayuda.Llama(detalle, "BTN_apply_Click", null, EventArgs.Empty), comentario);
            };
            // CONCAT_WS skips NULLs, so an assigned line with no reason, comment or end date reads
            // "2|2|2".
            Func<string> renglones = () => Ayuda.Escalar(@"SELECT GROUP_CONCAT(CONCAT_WS('|', status_id, repairer_id, workbench_id, reason_id, comments, date_end) ORDER BY detail_id SEPARATOR ',')
                FROM rma_detail WHERE repair_id = @r", new MySqlParameter("@r", repair)).ToString();

            Assert.Equal(new[] { "Aviso", "Asignar Todo" }, aplica(1, new[] { 0, 1 }));
            Assert.Equal("2|2|2,2|2|2", renglones());
            Assert.Equal(new[] { "Asignado", "Reparador 2", "Mesa 2" }, new[] { "_status_name", "_repairer_name", "_workbench_name" }.Select(c => grid.Rows[1].Cells[c].Value));

            // Action 3 on row 1 alone adds reason 1 and the comment to the second line only.
            Assert.Equal(new[] { "Aviso", "Cambiar Razon/comentarios", "Información" }, aplica(3, new[] { 1 }));
            Assert.Equal("2|2|2,2|2|2|1|Cambio de motor", renglones());
            Assert.Equal("Reparado", grid.Rows[1].Cells["_reason_name"].Value);

            // Un comentario mas largo que la columna falla en la base: se avisa el error y no que se guardo.
            comentario = new string('x', 1001);
            // The overlong comment produces "Advertencia" instead of "Información", and both lines
            // stay as they were.
            Assert.Equal(new[] { "Aviso", "Cambiar Razon/comentarios", "Advertencia" }, aplica(3, new[] { 0 }));
            Assert.Equal("2|2|2,2|2|2|1|Cambio de motor", renglones());

            aplica(4, new[] { 0 });
            // Action 4 writes a PDF named after the repair. Text in a PDF content stream sits
            // inside parentheses, so the checks look for "(value)".
            string texto = Encoding.ASCII.GetString(new iTextSharp.text.pdf.PdfReader(@"C:\MerchantExport\Reparacion_" + repair + ".pdf").GetPageContent(1));
            Assert.Contains("(Reparacion_" + repair, texto);
            Assert.Contains("(" + ordenA + ")", texto);
            Assert.Contains("(" + ordenB + ")", texto);
            Assert.Contains("(Reparado)", texto);
            principal.Close();
        }

        [Fact]
        public void TerminarPorCodigoDeBarrasTerminaElRenglonYLaReparacion()
        {
            string repair = CreaReparacion("R" + Ayuda.Unico(10), 1, CreaOrden(Ayuda.Unico(12)));
            // The barcode joins "RMA", repair id, detail id and pallet id with hyphens.
            string codigo = Ayuda.Escalar("SELECT CONCAT_WS('-', 'RMA', repair_id, detail_id, pallet_id) FROM rma_detail WHERE repair_id = @r",
                new MySqlParameter("@r", repair)).ToString();

            // Calls the repository directly with no form, so the only modal that opens is the
            // end-repair one.
            List<string> cuadros = Termina("C-03", () => new RepairsRepository(new clsConexion()).EndRepairByCodebar(new UI_Props { Search = codigo }));

            Assert.Equal(new[] { "Terminar reparacion" }, cuadros);
            Assert.Equal("3|1|2|2|C-03|Cambio de motor|1", Ayuda.Escalar(@"SELECT CONCAT_WS('|', status_id, reason_id, repairer_id, workbench_id, location_id, comments, date_end IS NOT NULL)
                FROM rma_detail WHERE repair_id = @r", new MySqlParameter("@r", repair)));
            // The repair's only line is finished, so the header also moves to status 3.
            Assert.Equal(3, Ayuda.Escalar("SELECT status_id FROM rma_header WHERE repair_id = @r", new MySqlParameter("@r", repair)));
        }

        [Fact]
        public void TerminarRechazaSinSeleccionRenglonTerminadoYCuadroCancelado()
        {
            string batch = "R" + Ayuda.Unico(10);
            string repair = CreaReparacion(batch, 1, CreaOrden(Ayuda.Unico(12)), CreaOrden(Ayuda.Unico(12)));
            // The first line is marked finished so that selecting it later triggers the "already
            // Terminado" warning.
            Ayuda.Escalar("UPDATE rma_detail SET status_id = 3 WHERE detail_id = (SELECT MIN(detail_id) FROM rma_detail WHERE repair_id = @r)", new MySqlParameter("@r", repair));
            WarehouseRepairModuleDetail detalle = new WarehouseRepairModuleDetail { RepairId = repair, CurrentUserId = "1", CurrentUserName = "admin" };
            detalle.Show();
            DataGridView grid = Ayuda.Campo<DataGridView>(detalle, "DGV_detailRepairs");
            ComboBox acciones = Ayuda.Campo<ComboBox>(detalle, "CBX_actions");
            Action aplica = () => Ayuda.Llama(detalle, "BTN_apply_Click", null, EventArgs.Empty);

            // The warning is the second box that Responder answers.
            Assert.Equal("Advertencia: Debe selccionar alguna accion.", Ayuda.Responder(DialogResult.Yes, aplica)[1]);
            acciones.SelectedIndex = 2;
            Assert.Equal("Advertencia: No se seleccionó ninguna fila.", Ayuda.Responder(DialogResult.Yes, aplica)[1]);

            grid.Rows[0].Cells[0].Value = true;
            List<string> cuadros = Ayuda.Responder(DialogResult.Yes, aplica);
            // After the first box, exactly one warning names the finished row's detail id.
            Assert.Equal("Advertencia: El Detail ID " + grid.Rows[0].Cells["_detail_id"].Value + " ya se encuentra como Terminado", Assert.Single(cuadros.Skip(1)));

            grid.Rows[1].Cells[0].Value = true;
            // Cancelling the end-repair modal leads to an "Error" box. The second line stays at
            // status 1 in the database and still shows "Creado" in the grid.
            cuadros = Termina(null, aplica);
            Assert.Equal(new[] { "Aviso", "Terminar reparacion", "Error" }, cuadros);
            Assert.Equal(1L, Ayuda.Escalar("SELECT COUNT(*) FROM rma_detail WHERE repair_id = @r AND status_id = 1", new MySqlParameter("@r", repair)));
            Assert.Equal("Creado", grid.Rows[1].Cells[15].Value);
            detalle.Close();
        }
    }
}
