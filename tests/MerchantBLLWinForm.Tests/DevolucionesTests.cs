using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace MerchantBLLWinForm.Tests
{
    /// <summary>
    /// Tests of the return listing and return screen against live data. Every modal window is
    /// answered by Contesta.
    /// </summary>
    public class DevolucionesTests
    {
        /// <summary>
        /// Appends LAST_INSERT_ID, so the scalar is the new row's id.
        /// </summary>
        static long Id(string sql, params MySqlParameter[] p)
        {
            return Convert.ToInt64(Ayuda.Escalar(sql + "; SELECT LAST_INSERT_ID()", p));
        }

        // Pedido embarcado (rastreo 11) con cliente, producto, renglon y guia de envio; u es su orden de canal.
        static long Pedido(string u, int rastreo = 11, int kit = 0)
        {
            MySqlParameter pu = new MySqlParameter("@u", u);
            long cliente = Id("INSERT INTO customer (customer_name) VALUES (CONCAT('Canal ', @u))", pu);
            long producto = Id("INSERT INTO product (product_name, seller_sku, supplier_id, is_kit) VALUES ('Producto', CONCAT('SKU', @u), 87, @k)",
                new MySqlParameter("@u", u), new MySqlParameter("@k", kit));
            // The order has status 11 and shipping status 'Embarcado'. The shipped check reads
            // sale_order_tracking, so rastreo 1 is refused as not shipped even though the header
            // says Embarcado.
            long pedido = Id(@"INSERT INTO sale_order_header (reference_order_number, customer_id, shipping_status, sale_order_status_id, shipping_recipient,
                shipping_zipcode, date_add, tracking_number, shipment_provider, user_id) VALUES (@u, @c, 'Embarcado', 11, CONCAT('Cliente ', @u), '06700', NOW(), CONCAT('ENV', @u), 'DHL', 1)",
                new MySqlParameter("@u", u), new MySqlParameter("@c", cliente));
            // Quantity 2 is what the return copies and what the screen shows.
            Ayuda.Escalar("INSERT INTO sale_order_detail (sale_order_id, product_id, quantity) VALUES (@p, @pr, 2); INSERT INTO sale_order_tracking (sale_order_id, sale_order_status_id) VALUES (@p, @r)",
                new MySqlParameter("@p", pedido), new MySqlParameter("@pr", producto), new MySqlParameter("@r", rastreo));
            return pedido;
        }

        // Devolucion ya hecha del pedido u, con guia de regreso "DEV" + u.
        static long Devolucion(string u, int estatus)
        {
            long pedido = Pedido(u);
            // Reason 2 shows as "Producto equivocado" and status 2 as "Recibida".
            long id = Id("INSERT INTO return_header (sale_order_id, date_created, date_return, status_id, user_id, return_reason_id) VALUES (@p, NOW(), NOW(), @e, 1, 2)",
                new MySqlParameter("@p", pedido), new MySqlParameter("@e", estatus));
            Ayuda.Escalar(@"INSERT INTO return_detail (id_return, product_id, quantity, trackingNumber_forward, carrierName_return, trackingNumber_return)
                SELECT @id, product_id, quantity, CONCAT('ENV', @u), 'DHL', CONCAT('DEV', @u) FROM sale_order_detail WHERE sale_order_id=@p",
                new MySqlParameter("@id", id), new MySqlParameter("@u", u), new MySqlParameter("@p", pedido));
            return id;
        }

        static ListadoDevoluciones AbreListado()
        {
            Principal principal = new Principal();
            principal.Show();
            Ayuda.Campo<ToolStripMenuItem>(principal, "mnuListadoDevoluciones").PerformClick();
            // A new main window is created each time. Tests close it through MdiParent.
            return Assert.IsType<ListadoDevoluciones>(Assert.Single(principal.MdiChildren));
        }

        static RadGridView Grid(ListadoDevoluciones l)
        {
            return Ayuda.Campo<RadGridView>(l, "gridDevoluciones");
        }

        // Escribe en la busqueda y da Enter; espera al trabajador; devuelve los cuadros que salieron.
        static List<string> Busca(ListadoDevoluciones l, string texto)
        {
            l.SearchTxt.Text = texto;
            // The search runs on a worker. GroupBox1 being enabled again marks its end.
            return Contesta(() =>
            {
                Ayuda.Llama(l, "SearchTxt_KeyPress", l.SearchTxt, new KeyPressEventArgs('\r'));
                Ayuda.Esperar(() => l.GroupBox1.Enabled);
            });
        }

        /// <summary>
        /// Set by the timer when the change-history window appears. It is reset to null before use,
        /// so a value proves this run set it.
        /// </summary>
        static DataTable historial;

        // Ejecuta la accion y contesta cada ventana modal: cuadros de mensaje con Si, el cuadro de texto y CambiaSKU con
        // texto, UbicacionesDevolucion con ubicacion, la pantalla Devolucion con enDevolucion (y la cierra si sigue abierta).
        static List<string> Contesta(Action accion, string[] textos = null, int ubicacion = 0, Action<Devolucion> enDevolucion = null)
        {
            Queue<string> texto = new Queue<string>(textos ?? new string[0]);
            List<string> cuadros = new List<string>();
            HashSet<Form> vistos = new HashSet<Form>();
            Timer reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Forms that already have a result are closing. Forms already seen are
                    // skipped, so none is answered twice.
                    if (!f.Modal || f.DialogResult != DialogResult.None || vistos.Contains(f)) continue;
                    vistos.Add(f);
                    // Message boxes keep their text in a private msgbox_text field. Other forms
                    // are listed by title with empty text.
                    FieldInfo msg = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (f is Devolucion)
                    {
                        // The Devolucion callback is posted and runs after this tick ends, so
                        // later ticks answer its own modal windows. A caller that opens a
                        // Devolucion must pass enDevolucion. Devolucion itself is not listed.
                        f.BeginInvoke((Action)(() => { enDevolucion((Devolucion)f); if (!f.IsDisposed) f.Close(); }));
                        return;
                    }
                    cuadros.Add(f.Text + ": " + (msg == null ? "" : msg.GetValue(f)));
                    if (f is CambiaSKU)
                    {
                        // Texts are dequeued in order, one per prompt. Running out throws.
                        Ayuda.Campo<RadTextBox>(f, "txtValor").Text = texto.Dequeue();
                        f.DialogResult = DialogResult.OK;
                    }
                    else if (f is UbicacionesDevolucion)
                    {
                        Ayuda.Campo<RadDropDownList>(f, "cmbUbicacion").SelectedValue = ubicacion;
                        Ayuda.Llama(f, "btnAceptar_Click", null, EventArgs.Empty);
                    }
                    else if (f is DevolucionHistorialCambios)
                    {
                        // The history grid's table is kept in the static field before its window
                        // closes.
                        historial = (DataTable)Ayuda.Campo<DataGridView>(f, "gridDevolucion").DataSource;
                        f.Close();
                    }
                    else if (f.Controls.OfType<TextBox>().Any())
                    {
                        f.Controls.OfType<TextBox>().First().Text = texto.Dequeue();
                        f.DialogResult = DialogResult.OK;
                    }
                    else
                        f.DialogResult = DialogResult.Yes;
                    return;
                }
            };
            reloj.Start();
            // The timer is stopped even if the action throws, so it cannot answer windows of a
            // later test.
            try { accion(); } finally { reloj.Stop(); reloj.Dispose(); }
            return cuadros;
        }

        static T Control<T>(Devolucion d, string nombre) { return Ayuda.Campo<T>(d, nombre); }

        static void Enter(Devolucion d, string caja, string texto)
        {
            RadTextBox txt = Control<RadTextBox>(d, caja);
            txt.Text = texto;
            Ayuda.Llama(d, caja + "_KeyPress", txt, new KeyPressEventArgs('\r'));
        }

        [Fact]
        public void LaBusquedaLlenaElGridConLosFiltros()
        {
            string u = Ayuda.Unico(12);
            long id = Devolucion(u, 2);
            ListadoDevoluciones l = AbreListado();
            // El trabajador de la busqueda no debe tocar los controles de la pantalla.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                Assert.Empty(Busca(l, "DEV" + u));
                GridViewRowInfo fila = Assert.Single(Grid(l).Rows);
                Assert.Equal(new object[] { id, u, "Recibida", "Producto equivocado", "SKU" + u, "Canal " + u },
                    new[] { Convert.ToInt64(fila.Cells["id_return"].Value), fila.Cells["reference_order_number"].Value, fila.Cells["return_status_name"].Value,
                        fila.Cells["reason_name"].Value, fila.Cells["seller_sku"].Value, fila.Cells["customer_name"].Value });

                // 6 is Cancelada, which this received return is not.
                l.lstEstatus.SelectedValue = 6;
                Assert.Equal(new[] { "Error: Sin resultados en la busqueda." }, Busca(l, "DEV" + u));
                Assert.Empty(Grid(l).Rows);
                l.lstEstatus.ClearSelected();
                l.lstEstatus.SelectedIndex = 0;
                Ayuda.Campo<RadCheckBox>(l, "chkFecha").Checked = true;
                // A start date after the end date is refused before searching.
                l.dtInicio.Value = DateTime.Now.AddDays(2);
                Assert.Equal(new[] { "Error: La fecha final debe ser posterior a la inicial." }, Busca(l, "DEV" + u));
                l.dtFin.Value = DateTime.Now.AddDays(3);
                l.dtInicio.Value = DateTime.Now.AddDays(2);
                Assert.Equal(new[] { "Error: Sin resultados en la busqueda." }, Busca(l, "DEV" + u));
                l.dtInicio.Value = DateTime.Now;
                Assert.Empty(Busca(l, "DEV" + u));
                Assert.Single(Grid(l).Rows);
            }
            finally { System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false; }
            l.MdiParent.Close();
        }

        [Fact]
        public void UnaDevolucionNuevaSeGuardaYApareceEnElListado()
        {
            string u = Ayuda.Unico(12);
            long pedido = Pedido(u);
            // Manifest row for the return tracking. Saving sets its status_sync to 3.
            Ayuda.Escalar("INSERT INTO return_manifest (batch, trackingnumber_return) VALUES ('B', CONCAT('DEV', @u))", new MySqlParameter("@u", u));
            ListadoDevoluciones l = AbreListado();
            l.SearchTxt.Text = "DEV" + u;
            List<string> cuadros = new List<string>();
            string[] leido = null;

            cuadros = Contesta(() => { l.cmdAgregar.PerformClick(); Ayuda.Esperar(() => l.GroupBox1.Enabled); }, enDevolucion: d =>
            {
                Enter(d, "txtOrdenCanal", u);
                // Enter on the channel order fills the order fields read here.
                leido = new[] { "txtPedido", "txtSellerSKU", "txtCantidad", "txtDestinatario", "txtEstatusPedido" }.Select(c => Control<RadTextBox>(d, c).Text).ToArray();
                Control<RadTextBox>(d, "txtGuiaDevolucion").Text = "DEV" + u;
                // Reason 3 shows as "No lo quiere el cliente" and carrier 13 as Fedex.
                Control<RadDropDownList>(d, "cmbMotivo").SelectedValue = 3;
                Control<RadDropDownList>(d, "cmbPaqueteria").SelectedValue = 13;
                d.cmdAceptar.PerformClick();
            });

            Assert.Equal(new[] { pedido.ToString(), "SKU" + u, "2", "Cliente " + u, "Embarcado" }, leido);
            Assert.Equal("Informacion guardada: El registro se agrego correctamente.", cuadros[0]);
            GridViewRowInfo fila = Assert.Single(Grid(l).Rows);
            Assert.Equal(new object[] { pedido.ToString(), "No lo quiere el cliente", "Fedex", "ENV" + u, "Recibida" },
                new[] { fila.Cells["sale_order_id"].Value.ToString(), fila.Cells["reason_name"].Value, fila.Cells["carrierName_return"].Value, fila.Cells["trackingNumber_forward"].Value, fila.Cells["return_status_name"].Value });
            object id = fila.Cells["id_return"].Value;
            // "2,1,3" means tracking status 2, one detail row, and manifest sync status 3.
            Assert.Equal("2,1,3", Ayuda.Escalar(@"SELECT CONCAT((SELECT status_id FROM return_tracking WHERE id_return=@id), ',', (SELECT COUNT(*) FROM return_detail WHERE id_return=@id),
                ',', (SELECT status_sync FROM return_manifest WHERE trackingnumber_return=CONCAT('DEV', @u)))", new MySqlParameter("@id", id), new MySqlParameter("@u", u)));
            l.MdiParent.Close();
        }
    
        /// <summary>
        /// textos answer the prompts in order, one each.
        /// </summary>
        static List<string> Abre(ListadoDevoluciones l, Action<Devolucion> enDevolucion, params string[] textos)
        {
            return Contesta(() =>
            {
                Ayuda.Llama(l, "gridDevoluciones_CellDoubleClick", Grid(l), new GridViewCellEventArgs(0, Grid(l).Rows[0], null));
                Ayuda.Esperar(() => l.GroupBox1.Enabled);
            }, textos, 0, enDevolucion);
        }

        [Fact]
        public void EditarUnaDevolucionRegistraCambiosMovimientosYComentarios()
        {
            string u = Ayuda.Unico(12);
            long id = Devolucion(u, 2);
            // A second order whose SKU, "SKUN" + u, becomes the return's new SKU.
            Pedido("N" + u);
            ListadoDevoluciones l = AbreListado();
            Busca(l, u);

            List<string> cuadros = Abre(l, d =>
            {
                Control<RadTextBox>(d, "txtGuiaDevolucion").Text = "NUEVA" + u;
                Control<RadDropDownList>(d, "cmbPaqueteria").SelectedValue = 13;
                Control<RadDropDownList>(d, "cmbMotivo").SelectedValue = 1;
                d.cmdAceptar.PerformClick();
            });
            Assert.Equal("Informacion guardada: Los cambios se guardaron correctamente.", Assert.Single(cuadros));
            // The change log keeps old and new values: the tracking, carrier DHL to Fedex, and
            // reason 2 to 1.
            Assert.Equal("DEV" + u + ",NUEVA" + u + ",DHL,Fedex,2,1", Ayuda.Escalar(@"SELECT CONCAT_WS(',', trackingreturn_original, trackingreturn_new, carrier_original,
                carrier_new, reason_original, reason_new) FROM return_changes WHERE id_return=@id", new MySqlParameter("@id", id)));
            // The forward tracking is unchanged, and the header reason is now 1.
            Assert.Equal("ENV" + u + ",1", Ayuda.Escalar(@"SELECT CONCAT_WS(',', D.trackingNumber_forward, H.return_reason_id) FROM return_detail D
                JOIN return_header H ON H.id_return=D.id_return WHERE D.id_return=@id", new MySqlParameter("@id", id)));
            GridViewRowInfo fila = Assert.Single(Grid(l).Rows);
            Assert.Equal("NUEVA" + u, fila.Cells["trackingNumber_return"].Value);

            historial = null;
            cuadros = Abre(l, d =>
            {
                Ayuda.Llama(d, "cmdCambiarProducto_Click", null, EventArgs.Empty);
                Ayuda.Llama(d, "cmdCambiarCantidad_Click", null, EventArgs.Empty);
                Ayuda.Llama(d, "cmdHistorialCambios_Click", null, EventArgs.Empty);
                Control<RadTextBox>(d, "txtComentarioUsuario").Text = "Caja abierta " + u;
                Ayuda.Llama(d, "cmdAgregarComentario_Click", null, EventArgs.Empty);
            }, "SKUN" + u, "5");

            // "Devolucion: " is the change-history window, listed by its title.
            Assert.Equal(new[] { "Cambiar Seller SKU: ", "Seller Sku cambiado: Seller Sku cambiado correctamente.", "Cambiar cantidad: ",
                "Cantidad cambiado: Cantidad cambiado correctamente.", "Devolucion: ", "Comentario agregado: Comentario agregado correctamente." }, cuadros);
            Assert.Equal("NUEVA" + u, Assert.Single(historial.Rows.Cast<DataRow>())["trackingreturn_new"]);
            // Rows in id order: the SKU change keeps quantity 2, then the quantity change from 2
            // to 5 keeps the new SKU.
            Assert.Equal("SKU" + u + ",SKUN" + u + ",2,2|SKUN" + u + ",SKUN" + u + ",2,5", Ayuda.Escalar(@"SELECT GROUP_CONCAT(CONCAT_WS(',', seller_sku_original, seller_sku_new,
                quantity_original, quantity_new) ORDER BY id SEPARATOR '|') FROM return_movements WHERE id_return=@id", new MySqlParameter("@id", id)));
            Assert.Equal("Caja abierta " + u, Ayuda.Escalar("SELECT text FROM return_comments WHERE id_return=@id", new MySqlParameter("@id", id)));
            fila = Assert.Single(Grid(l).Rows);
            Assert.Equal(new object[] { "SKUN" + u, "5" }, new[] { fila.Cells["seller_sku"].Value, fila.Cells["quantity"].Value.ToString() });
            l.MdiParent.Close();
        }
    
        static GridViewRowInfo Fila(ListadoDevoluciones l, long id)
        {
            return Grid(l).Rows.Single(r => Convert.ToInt64(r.Cells["id_return"].Value) == id);
        }

        // Marca las devoluciones, elige la accion y la aplica; espera la nueva busqueda.
        static List<string> Aplica(ListadoDevoluciones l, int accion, long[] ids, string[] textos = null, int ubicacion = 0)
        {
            foreach (GridViewRowInfo r in Grid(l).Rows) r.Cells["chk"].Value = ids.Contains(Convert.ToInt64(r.Cells["id_return"].Value));
            l.cmbAccion.SelectedIndex = accion;
            return Contesta(() => { l.cmdAplicar.PerformClick(); Ayuda.Esperar(() => Grid(l).Visible); }, textos, ubicacion);
        }

        /// <summary>
        /// Fields are: header status, every tracking status, cancel comment or '-', location or
        /// '-', order status. CONCAT_WS skips NULL, so with no tracking rows only four fields
        /// remain, as in "2,-,-,11".
        /// </summary>
        static string Estado(long id)
        {
            return (string)Ayuda.Escalar(@"SELECT CONCAT_WS(',', H.status_id, (SELECT GROUP_CONCAT(status_id) FROM return_tracking WHERE id_return=H.id_return),
                IFNULL(D.cancelled_comments, '-'), IFNULL(D.location_id, '-'), S.sale_order_status_id) FROM return_header H
                JOIN return_detail D ON D.id_return=H.id_return JOIN sale_order_header S ON S.sale_order_id=H.sale_order_id WHERE H.id_return=@id", new MySqlParameter("@id", id));
        }

        [Fact]
        public void LasAccionesCancelanRecibenYMetenAInventarioLasMarcadas()
        {
            string u = Ayuda.Unico(11);
            // The shared prefix u lets one search list all three returns.
            long a = Devolucion(u + "A", 2), b = Devolucion(u + "B", 1), c = Devolucion(u + "C", 2);
            ListadoDevoluciones l = AbreListado();
            Busca(l, u);

            Assert.Equal(new[] { "Realizar cambio masivo: Esta a punto de hacer un cambio masivo en Merchant, ¿Desea continuar?", "Motivo cancelacion: ",
                "Cambios aplicados: Los cambios se aplicaron correctamente." }, Aplica(l, 0, new[] { a }, new[] { "Cliente no lo quiso" }));
            Aplica(l, 1, new[] { b });
            List<string> cuadros = Aplica(l, 2, new[] { c }, null, 4);

            Assert.Equal("Cambios aplicados: Los cambios se aplicaron correctamente.", cuadros.Last());
            // a is cancelled with its reason. b is received, going from 1 to 2. c is in stock at
            // location 4, with the order moved from 11 to 14.
            Assert.Equal(new[] { "6,6,Cliente no lo quiso,-,11", "2,2,-,-,11", "5,5,-,4,14" }, new[] { Estado(a), Estado(b), Estado(c) });
            Assert.Equal(new object[] { "Cancelada", "Recibida", "Sydarex Stock" },
                new[] { Fila(l, a).Cells["return_status_name"].Value, Fila(l, b).Cells["return_status_name"].Value, Fila(l, c).Cells["batcj"].Value });
            // 2 pieces land in location 4. The move of 2 goes from 18 to 4 with type 5 and status
            // 2. It has the order id as source, the return id as comment, and balance 2.
            Assert.Equal("2|2|18,4,5,2," + Fila(l, c).Cells["sale_order_id"].Value + "," + c + ",2", Ayuda.Escalar(@"SELECT CONCAT(L.quantity, '|', M.quantity, '|',
                CONCAT_WS(',', M.source_location_id, M.destination_location_id, M.move_type_id, M.status_id, M.source, M.comments, M.balance))
                FROM product_location L JOIN stock_move M ON M.product_id=L.product_id WHERE L.location_id=4 AND L.product_id=@p",
                new MySqlParameter("@p", Fila(l, c).Cells["product_id"].Value)));
            l.MdiParent.Close();
        }
    
        [Fact]
        public void ExportarEscribeLosRenglonesDelGrid()
        {
            string u = Ayuda.Unico(12);
            long id = Devolucion(u, 2);
            ListadoDevoluciones l = AbreListado();
            Busca(l, "DEV" + u);
            // Exports land in the working directory under names that start with the whole Windows
            // path. Old ones are removed so Single finds this run's files.
            foreach (string f in Directory.GetFiles(".", "C:\\MerchantExport\\*")) File.Delete(f);

            // Al final abre la carpeta en el Explorador: Process.Start de una carpeta no existe en Mono y lanza Win32Exception.
            List<string> cuadros = Contesta(() => Record.Exception(() => l.radbtnListDev.PerformClick()));

            // The message box has an empty title.
            Assert.Equal(": Se exporto correctamente", Assert.Single(cuadros));
            string[] lineas = File.ReadAllLines(Assert.Single(Directory.GetFiles(".", "C:\\MerchantExport\\BitacoraFinanzas_*.txt")));
            Assert.StartsWith("chk;id_return;sale_order_id;reference_order_number;return_status_name", lineas[0]);
            Assert.StartsWith("NA;" + id + ";", lineas[1]);
            Assert.Contains(";DEV" + u + ";DHL;", lineas[1]);
            // The xlsx is a zip, and cell texts sit in xl/sharedStrings.xml.
            using (ZipArchive xlsx = ZipFile.OpenRead(Assert.Single(Directory.GetFiles(".", "C:\\MerchantExport\\BitacoraFinanzas_*.xlsx"))))
            using (StreamReader textos = new StreamReader(xlsx.GetEntry("xl/sharedStrings.xml").Open()))
                Assert.Contains("DEV" + u, textos.ReadToEnd());
            l.MdiParent.Close();
        }
    
        static List<string> Nueva(Action<Devolucion> enDevolucion, int usuario = 0)
        {
            ListadoDevoluciones l = AbreListado();
            if (usuario > 0) l.User_ID = usuario;
            List<string> cuadros = Contesta(() => { l.cmdAgregar.PerformClick(); Ayuda.Esperar(() => l.GroupBox1.Enabled); }, null, 0, enDevolucion);
            l.MdiParent.Close();
            return cuadros;
        }

        [Fact]
        public void UnPedidoSinEmbarcarOYaDevueltoNoSeDevuelve()
        {
            string u = Ayuda.Unico(12);
            // Tracking status 1 marks the first order as not shipped. The second order gets a
            // return header below.
            long sinEmbarcar = Pedido(u, 1), devuelto = Pedido("D" + u);
            Ayuda.Escalar("INSERT INTO return_header (sale_order_id, status_id, return_reason_id) VALUES (@p, 2, 1)", new MySqlParameter("@p", devuelto));
            string[] pedido = new string[2];

            List<string> cuadros = Nueva(d =>
            {
                Enter(d, "txtOrdenCanal", u);
                pedido[0] = Control<RadTextBox>(d, "txtPedido").Text;
                Enter(d, "txtPedido", devuelto.ToString());
                pedido[1] = Control<RadTextBox>(d, "txtPedido").Text;
                d.cmdAceptar.PerformClick();
            });

            Assert.Equal(new[] { "Advertencia: Este número de pedido aún no ha sido embarcado ni entregado, verifique",
                "Error: Esta pedido ya tiene una linea de devolucion creada, buscar y actualizar guia para sincronizar",
                "Error: No ha ingresado ningun articulo." }, cuadros.Take(3));
            // The order box is cleared after each refusal.
            Assert.Equal(new[] { "", "" }, pedido);
            Assert.Equal(0L, Ayuda.Escalar("SELECT COUNT(*) FROM return_header WHERE sale_order_id=@p", new MySqlParameter("@p", sinEmbarcar)));

            // El usuario 187 si puede volver a devolver un pedido ya devuelto, buscado por su orden de canal.
            Nueva(d =>
            {
                Enter(d, "txtOrdenCanal", "D" + u);
                pedido = new[] { "txtPedido", "txtSellerSKU" }.Select(c => Control<RadTextBox>(d, c).Text).ToArray();
            }, 187);
            Assert.Equal(new[] { devuelto.ToString(), "SKUD" + u }, pedido);
        }

        [Fact]
        public void UnaDevolucionNuevaSinPedidoEncontradoNoSeGuarda()
        {
            string u = Ayuda.Unico(12);
            // The count holds only while nothing else inserts returns during the test.
            long antes = Convert.ToInt64(Ayuda.Escalar("SELECT COUNT(*) FROM return_header"));

            List<string> cuadros = Nueva(d =>
            {
                Enter(d, "txtOrdenCanal", "NOEXISTE" + u);
                Control<RadTextBox>(d, "txtGuiaDevolucion").Text = "DEV" + u;
                d.cmdAceptar.PerformClick();
            });

            // An unknown order gets the not-shipped warning, and the save then finds no article.
            Assert.Equal(new[] { "Advertencia: Este número de pedido aún no ha sido embarcado ni entregado, verifique", "Error: No ha ingresado ningun articulo." }, cuadros.Take(2));
            Assert.Equal(antes, Convert.ToInt64(Ayuda.Escalar("SELECT COUNT(*) FROM return_header")));
        }

        [Fact]
        public void SinMarcarNoCambiaNadaYNoEntranKitsNiDevolucionesSinRecibir()
        {
            string u = Ayuda.Unico(11);
            long recibida = Devolucion(u + "A", 2), pendiente = Devolucion(u + "B", 1);
            // One minute later puts the pending return after the received one, the order the
            // all-or-nothing check below needs.
            Ayuda.Escalar("UPDATE return_header SET date_return=DATE_ADD(date_return, INTERVAL 1 MINUTE) WHERE id_return=@id", new MySqlParameter("@id", pendiente));
            ListadoDevoluciones l = AbreListado();
            Busca(l, u);

            // With nothing marked, nothing changes.
            Aplica(l, 1, new long[0]);
            Assert.Equal(new[] { "2,-,-,11", "1,-,-,11" }, new[] { Estado(recibida), Estado(pendiente) });

            List<string> cuadros = Aplica(l, 2, new[] { pendiente }, null, 4);
            Assert.Equal("Error: La devoucion " + pendiente + " no se puede procesar, porque el estatus de la misma no es Recibido.", cuadros.Last());
            // Con una recibida marcada antes de la pendiente no entra ninguna: el cambio no queda a medias.
            cuadros = Aplica(l, 2, new[] { recibida, pendiente }, null, 4);
            Assert.Equal("Error: La devoucion " + pendiente + " no se puede procesar, porque el estatus de la misma no es Recibido.", cuadros.Last());
            Assert.Equal("2,-,-,11", Estado(recibida));
            // Turning the product into a kit makes the received return refused too, and both keep
            // their state.
            Ayuda.Escalar("UPDATE product SET is_kit=1 WHERE seller_sku=CONCAT('SKU', @u)", new MySqlParameter("@u", u + "A"));
            cuadros = Aplica(l, 2, new[] { recibida }, null, 4);
            Assert.Equal("Error: La devoucion " + recibida + " no se puede procesar, porque es un kit.", cuadros.Last());
            Assert.Equal(new[] { "2,-,-,11", "1,-,-,11" }, new[] { Estado(recibida), Estado(pendiente) });
            l.MdiParent.Close();
        }
    }
}
