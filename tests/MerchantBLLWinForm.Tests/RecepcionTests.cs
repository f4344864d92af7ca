/*
 * Drives the returns reception form against the database the way a scanner would. CreaDevolucion
 * seeds a product, a return header and a return detail that carries a tracking number.
 * AbreRecepcion opens the form with a carrier and warehouse 34 already chosen. Escanea writes the
 * text into the tracking box and raises the Enter key handler. Each test then checks the error
 * label, the return_manifest rows for the form's current batch, and the grid of received packages.
 */
using MySqlConnector;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace MerchantBLLWinForm.Tests
{
    public class RecepcionTests
    {
        /// <summary>
        /// Builds one returnable item: a product whose SKU is "MKZ-" plus the tracking number, a
        /// header, and a detail of quantity 3 that joins the newest header and newest product to
        /// the tracking number. It returns the highest id_return in return_detail.
        /// </summary>
        static int CreaDevolucion(string guia)
        {
            Ayuda.Escalar("INSERT INTO product (product_name, seller_sku) VALUES ('Producto', @sku)", new MySqlParameter("@sku", "MKZ-" + guia));
            // Reason 2 is the one the valid-scan test later reads back in the grid as "Producto
            // equivocado".
            Ayuda.Escalar("INSERT INTO return_header (sale_order_id, date_return, status_id, user_id, return_reason_id) VALUES (1, NOW(), 2, 1, 2)");
            return System.Convert.ToInt32(Ayuda.Escalar(@"INSERT INTO return_detail (id_return, product_id, quantity, trackingNumber_return)
                SELECT MAX(h.id_return), MAX(p.product_id), 3, @guia FROM return_header h, product p; SELECT MAX(id_return) FROM return_detail", new MySqlParameter("@guia", guia)));
        }

        static RetunrsReception AbreRecepcion(int carrier)
        {
            RetunrsReception frm = new RetunrsReception { User_ID = 1 };
            frm.Show();
            frm.CarrierListCB.SelectedValue = carrier;
            frm.WarehouseIdCB.SelectedValue = 34;
            return frm;
        }

        /// <summary>
        /// Character 13 is the carriage return, so the private KeyPress handler sees the same Enter
        /// key that ends a real scan.
        /// </summary>
        static void Escanea(RetunrsReception frm, string guia)
        {
            frm.TrackingNumberTXT.Text = guia;
            Ayuda.Llama(frm, "TrackingNumberTXT_KeyPress", frm.TrackingNumberTXT, new KeyPressEventArgs((char)13));
        }

        [Fact]
        public void ElInicioCargaElUsuarioYAbreLaRecepcion()
        {
            Principal principal = new Principal();
            principal.Show();
            Assert.Equal(1, principal.User_ID);
            // The Principal form loads user 1's info on Show, and its first row carries the
            // printer name.
            Assert.Equal("ZEBRA", principal.ds_userinfo.Tables[0].Rows[0]["printer1"]);

            Ayuda.Campo<ToolStripMenuItem>(principal, "mnuRecepcionPaquetes").PerformClick();
            // The menu must open exactly one MDI child, and that child must be a reception form
            // that inherits the user id.
            RetunrsReception hijo = Assert.IsType<RetunrsReception>(Assert.Single(principal.MdiChildren));
            Assert.Equal(1, hijo.User_ID);
            Assert.True(((System.Data.DataTable)hijo.CarrierListCB.DataSource).Rows.Count > 1);
            principal.Close();
        }

        [Fact]
        public void UnaGuiaValidaSeGuardaSeLigaYSeMuestra()
        {
            string guia = Ayuda.Unico(22);
            int idReturn = CreaDevolucion(guia);
            RetunrsReception frm = AbreRecepcion(7);

            Escanea(frm, guia);

            // An empty error label means the scan was accepted, and the manifest row for the
            // current batch then points at the seeded return.
            Assert.Equal("", frm.ErrorLbl.Text);
            Assert.Equal(idReturn, Ayuda.Escalar("SELECT id_return FROM return_manifest WHERE batch=@b AND trackingnumber_return=@g",
                new MySqlParameter("@b", frm.BatchTxt.Text), new MySqlParameter("@g", guia)));
            RadGridView grid = Ayuda.Campo<RadGridView>(frm, "gridDevoluciones");
            GridViewRowInfo fila = Assert.Single(grid.Rows);
            Assert.Equal(new object[] { guia, "MKZ-" + guia, "3", "Producto equivocado" },
                new[] { fila.Cells[0].Value, fila.Cells["seller_sku"].Value, fila.Cells["quantity"].Value, fila.Cells["reason_detail"].Value });
            Assert.Equal("1", frm.TotalCountTXT.Text);
            frm.Close();
        }

        [Fact]
        public void UnaGuiaSinDevolucionSeGuardaComoNoSincroniza()
        {
            string guia = Ayuda.Unico(12);
            RetunrsReception frm = AbreRecepcion(1);

            // A run of 22 X characters goes in front of the tracking number. The assertions show
            // that only the trailing part is stored, that id_return stays NULL because no return
            // matches, and that the grid reason reads "No Sincroniza".
            Escanea(frm, "XXXXXXXXXXXXXXXXXXXXXX" + guia);

            Assert.Equal(1L, Ayuda.Escalar("SELECT COUNT(*) FROM return_manifest WHERE trackingnumber_return=@g AND id_return IS NULL", new MySqlParameter("@g", guia)));
            GridViewRowInfo fila = Assert.Single(Ayuda.Campo<RadGridView>(frm, "gridDevoluciones").Rows);
            Assert.Equal(guia, fila.Cells[0].Value);
            Assert.Equal("No Sincroniza", fila.Cells[3].Value);
            frm.Close();
        }

        [Fact]
        public void SeRechazanGuiaDuplicadaInvalidaYSinPaqueteria()
        {
            string guia = Ayuda.Unico(22);
            RetunrsReception frm = AbreRecepcion(7);
            Escanea(frm, guia);

            // Only the first scan is kept. A repeat, a short code and a scan with carrier 0 each
            // set an error, so both the grid and the manifest still hold one row.
            Escanea(frm, guia);
            Assert.Equal("Guia Duplicada", frm.ErrorLbl.Text);
            Escanea(frm, "12345");
            Assert.Equal("Guia Invalida", frm.ErrorLbl.Text);
            frm.CarrierListCB.SelectedValue = 0;
            Escanea(frm, Ayuda.Unico(22));
            Assert.Equal("Seleccione paqueteria", frm.ErrorLbl.Text);

            Assert.Single(Ayuda.Campo<RadGridView>(frm, "gridDevoluciones").Rows);
            Assert.Equal(1L, Ayuda.Escalar("SELECT COUNT(*) FROM return_manifest WHERE batch=@b", new MySqlParameter("@b", frm.BatchTxt.Text)));
            frm.Close();
        }

        [Fact]
        public void CerrarLaRecepcionLigaLoPendienteYEmpiezaOtroBatch()
        {
            string guia = Ayuda.Unico(22);
            RetunrsReception frm = AbreRecepcion(7);
            Escanea(frm, guia);
            string batch = frm.BatchTxt.Text;
            // The return is created only after the scan, so the manifest row is still unlinked
            // when the form is closed.
            int idReturn = CreaDevolucion(guia);

            List<string> cuadros = Ayuda.Responder(DialogResult.Yes, () => frm.cmdCerrar.PerformClick());
            // Answering Yes leads to a new batch number, and the test waits for it before it
            // checks that the old batch was linked and the grid emptied.
            Ayuda.Esperar(() => frm.BatchTxt.Text != batch);

            Assert.StartsWith("Cerrar recepcion: ", Assert.Single(cuadros));
            Assert.Equal(idReturn, Ayuda.Escalar("SELECT id_return FROM return_manifest WHERE batch=@b", new MySqlParameter("@b", batch)));
            Assert.Empty(Ayuda.Campo<RadGridView>(frm, "gridDevoluciones").Rows);
            Assert.Equal("0", frm.TotalCountTXT.Text);
            frm.Close();
        }
    }
}
