using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace MerchantBLLWinForm.Tests
{
    public class DevolucionesTests
    {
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
            long pedido = Id(@"INSERT INTO sale_order_header (reference_order_number, customer_id, shipping_status, sale_order_status_id, shipping_recipient,
                shipping_zipcode, date_add, tracking_number, shipment_provider, user_id) VALUES (@u, @c, 'Embarcado', 11, CONCAT('Cliente ', @u), '06700', NOW(), CONCAT('ENV', @u), 'DHL', 1)",
                new MySqlParameter("@u", u), new MySqlParameter("@c", cliente));
            Ayuda.Escalar("INSERT INTO sale_order_detail (sale_order_id, product_id, quantity) VALUES (@p, @pr, 2); INSERT INTO sale_order_tracking (sale_order_id, sale_order_status_id) VALUES (@p, @r)",
                new MySqlParameter("@p", pedido), new MySqlParameter("@pr", producto), new MySqlParameter("@r", rastreo));
            return pedido;
        }

        // Devolucion ya hecha del pedido u, con guia de regreso "DEV" + u.
        static long Devolucion(string u, int estatus)
        {
            long pedido = Pedido(u);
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
            return Contesta(() =>
            {
                Ayuda.Llama(l, "SearchTxt_KeyPress", l.SearchTxt, new KeyPressEventArgs('\r'));
                Ayuda.Esperar(() => l.GroupBox1.Enabled);
            });
        }

        static DataTable historial;

        // Ejecuta la accion y contesta cada ventana modal: cuadros de mensaje con Si, el cuadro de texto y CambiaSKU con
        // texto, UbicacionesDevolucion con ubicacion, la pantalla Devolucion con enDevolucion (y la cierra si sigue abierta).
        static List<string> Contesta(Action accion, string texto = "", int ubicacion = 0, Action<Devolucion> enDevolucion = null)
        {
            List<string> cuadros = new List<string>();
            HashSet<Form> vistos = new HashSet<Form>();
            Timer reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || f.DialogResult != DialogResult.None || vistos.Contains(f)) continue;
                    vistos.Add(f);
                    FieldInfo msg = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (f is Devolucion)
                    {
                        f.BeginInvoke((Action)(() => { enDevolucion((Devolucion)f); if (!f.IsDisposed) f.Close(); }));
                        return;
                    }
                    cuadros.Add(f.Text + ": " + (msg == null ? "" : msg.GetValue(f)));
                    if (f is CambiaSKU)
                    {
                        Ayuda.Campo<RadTextBox>(f, "txtValor").Text = texto;
                        f.DialogResult = DialogResult.OK;
                    }
                    else if (f is UbicacionesDevolucion)
                    {
                        Ayuda.Campo<RadDropDownList>(f, "cmbUbicacion").SelectedValue = ubicacion;
                        Ayuda.Llama(f, "btnAceptar_Click", null, EventArgs.Empty);
                    }
                    else if (f is DevolucionHistorialCambios)
                    {
                        historial = (DataTable)Ayuda.Campo<DataGridView>(f, "gridDevolucion").DataSource;
                        f.Close();
                    }
                    else if (f.Controls.OfType<TextBox>().Any())
                    {
                        f.Controls.OfType<TextBox>().First().Text = texto;
                        f.DialogResult = DialogResult.OK;
                    }
                    else
                        f.DialogResult = DialogResult.Yes;
                    return;
                }
            };
            reloj.Start();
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

            Assert.Empty(Busca(l, "DEV" + u));
            GridViewRowInfo fila = Assert.Single(Grid(l).Rows);
            Assert.Equal(new object[] { id, u, "Recibida", "Producto equivocado", "SKU" + u, "Canal " + u },
                new[] { Convert.ToInt64(fila.Cells["id_return"].Value), fila.Cells["reference_order_number"].Value, fila.Cells["return_status_name"].Value,
                    fila.Cells["reason_name"].Value, fila.Cells["seller_sku"].Value, fila.Cells["customer_name"].Value });

            l.lstEstatus.SelectedValue = 6;
            Assert.Equal(new[] { "Error: Sin resultados en la busqueda." }, Busca(l, "DEV" + u));
            Assert.Empty(Grid(l).Rows);
            l.MdiParent.Close();
        }

        [Fact]
        public void UnaDevolucionNuevaSeGuardaYApareceEnElListado()
        {
            string u = Ayuda.Unico(12);
            long pedido = Pedido(u);
            Ayuda.Escalar("INSERT INTO return_manifest (batch, trackingnumber_return) VALUES ('B', CONCAT('DEV', @u))", new MySqlParameter("@u", u));
            ListadoDevoluciones l = AbreListado();
            l.SearchTxt.Text = "DEV" + u;
            List<string> cuadros = new List<string>();
            string[] leido = null;

            cuadros = Contesta(() => { l.cmdAgregar.PerformClick(); Ayuda.Esperar(() => l.GroupBox1.Enabled); }, enDevolucion: d =>
            {
                Enter(d, "txtOrdenCanal", u);
                leido = new[] { "txtPedido", "txtSellerSKU", "txtCantidad", "txtDestinatario", "txtEstatusPedido" }.Select(c => Control<RadTextBox>(d, c).Text).ToArray();
                Control<RadTextBox>(d, "txtGuiaDevolucion").Text = "DEV" + u;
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
            Assert.Equal("2,1,3", Ayuda.Escalar(@"SELECT CONCAT((SELECT status_id FROM return_tracking WHERE id_return=@id), ',', (SELECT COUNT(*) FROM return_detail WHERE id_return=@id),
                ',', (SELECT status_sync FROM return_manifest WHERE trackingnumber_return=CONCAT('DEV', @u)))", new MySqlParameter("@id", id), new MySqlParameter("@u", u)));
            l.MdiParent.Close();
        }
    }
}
