using MySqlConnector;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace MerchantBLLWinForm.Tests
{
    /// <summary>
    /// The forms are driven through their private handlers against a live database. Each test
    /// builds references with Ayuda.Unico, so a search returns only that test's record.
    /// </summary>
    public class DestruccionFiscalTests
    {
        static long Num(string sql, params object[] v)
        {
            return Convert.ToInt64(Ayuda.Escalar(sql, v.Select((x, i) => new MySqlParameter("@p" + i, x)).ToArray()));
        }

        // Un pallet SCRAP de un producto con `cantidad` piezas y `existencia` en CTI SCRAP (420); devuelve el id del pallet.
        static long CreaPallet(int cantidad, int existencia)
        {
            long producto = Num("INSERT INTO product (product_name, seller_sku, supplier_id) VALUES ('Scrap', @p0, 86); SELECT LAST_INSERT_ID()", "DF-" + Ayuda.Unico(8));
            // With existencia 0 there is no location row at all. That is the case the stock check
            // reports as no stock in CTI/SCRAP.
            if (existencia > 0) Num("INSERT INTO product_location (location_id, product_id, quantity) VALUES (420, @p0, @p1)", producto, existencia);
            long pallet = Num("INSERT INTO pallet_header (id_pallet_type, batch, user_id_entrega, warehouse_id) VALUES (4, @p0, 1, 34); SELECT LAST_INSERT_ID()", "B" + Ayuda.Unico(10));
            // sku holds the product_id, which Existencia joins on. The cost of 2.5 per piece gives
            // costo_total 7.5 for 3 pieces.
            Num(@"INSERT INTO pallet_detail (id_pallet_header, sku, seller_sku, proveedor, cantidad, costo_unitario, item)
                  SELECT @p0, product_id, seller_sku, 86, @p1, 2.5, 'Scrap' FROM product WHERE product_id=@p2", pallet, cantidad, producto);
            return pallet;
        }

        /// <summary>
        /// Status 2 shows as Entregado, and 3 is the status reached after Destruido, as the tests
        /// below check.
        /// </summary>
        static long CreaDF(int status, string refInterna, string refExterna, params long[] pallets)
        {
            long id = Num(@"INSERT INTO df_header (status_id, referencia_interna, referencia_externa, fecha_creacion, user_id, fecha_modificacion)
                            VALUES (@p0, @p1, @p2, NOW(), 1, NOW()); SELECT LAST_INSERT_ID()", status, refInterna, refExterna);
            // Each pallet is linked both through df_detail and through pallet_header.id_df. The
            // remove test checks both.
            foreach (long p in pallets)
                Num("INSERT INTO df_detail (id_df, id_pallet) VALUES (@p0, @p1); UPDATE pallet_header SET id_df=@p0 WHERE id=@p1", id, p);
            return id;
        }

        /// <summary>
        /// Returns the stock of the pallet's product in location 420. Each pallet here has a single
        /// detail row, so one value comes back.
        /// </summary>
        static long Existencia(long pallet)
        {
            return Num("SELECT pl.quantity FROM product_location pl JOIN pallet_detail pd ON pd.sku=pl.product_id AND pl.location_id=420 WHERE pd.id_pallet_header=@p0", pallet);
        }

        static FormDestruccionFiscal AbreListado(Principal principal)
        {
            principal.Show();
            Ayuda.Campo<ToolStripMenuItem>(principal, "mnuDestruccionFiscal").PerformClick();
            // The listing must be the active MDI child right after the menu click.
            return Assert.IsType<FormDestruccionFiscal>(principal.ActiveMdiChild);
        }

        /// <summary>
        /// The search handler is called directly and the grid is read straight away. The grid
        /// therefore has to be filled before the handler returns.
        /// </summary>
        static DataGridView Busca(FormDestruccionFiscal frm, string texto)
        {
            frm.SearchTxt.Text = texto;
            Ayuda.Llama(frm, "BtnBuscarPallets_Click", frm, EventArgs.Empty);
            return Ayuda.Campo<DataGridView>(frm, "dgvDF");
        }

        /// <summary>
        /// Marks only the first row, so the search must return the wanted record first. Index 0 is
        /// the empty choice, 2 sets Entregado, 3 Destruido, and 5 opens the pallet listing. Every
        /// message box gets OK, and its text is returned.
        /// </summary>
        static List<string> Accion(FormDestruccionFiscal frm, string referencia, int accion)
        {
            DataGridView grid = Busca(frm, referencia);
            grid.Rows[0].Cells[0].Value = true;
            Ayuda.Campo<ComboBox>(frm, "cmbActionsDF").SelectedIndex = accion;
            return Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(frm, "btnAction_Click", frm, EventArgs.Empty));
        }

        static FormDetalleDestruccionFiscal AbreDetalle(FormDestruccionFiscal frm, string referencia)
        {
            Busca(frm, referencia);
            Ayuda.Llama(frm, "dgvDF_CellDoubleClick", frm, new DataGridViewCellEventArgs(1, 0));
            // The newest detail form is taken, because earlier ones may still be open.
            return Application.OpenForms.OfType<FormDetalleDestruccionFiscal>().Last();
        }

        /// <summary>
        /// Indexes used: 1 exports the PDF, 2 the CSV, 3 prints, 9 marks every row and 8 applies
        /// the adjustment.
        /// </summary>
        static List<string> AccionDetalle(FormDetalleDestruccionFiscal det, int accion)
        {
            Ayuda.Campo<ComboBox>(det, "cmbActionsDF").SelectedIndex = accion;
            return Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(det, "btnAction_Click", det, EventArgs.Empty));
        }

        [Fact]
        public void LaBusquedaPorTextoYFechasMuestraLosRegistros()
        {
            string refi = "RI-" + Ayuda.Unico(10);
            long id = CreaDF(2, refi, "RE-1", CreaPallet(3, 5), CreaPallet(1, 5));
            Principal principal = new Principal();
            FormDestruccionFiscal frm = AbreListado(principal);

            DataGridViewRow fila = Assert.Single(Busca(frm, refi).Rows.Cast<DataGridViewRow>());
            // Two pallets give num_pallets "2", and user 1 shows as "admin".
            Assert.Equal(new object[] { id.ToString(), "Entregado", refi, "RE-1", "admin", "2" },
                new[] { fila.Cells["id_df"].Value, fila.Cells["status_name"].Value, fila.Cells["referencia_interna"].Value,
                        fila.Cells["referencia_externa"].Value, fila.Cells["user_name"].Value, fila.Cells["num_pallets"].Value });

            // A window from three to two days ago excludes a record created now.
            frm.chb_FilterByDate.Checked = true;
            frm.dtpFechaInicio.Value = DateTime.Now.AddDays(-3);
            frm.dtpFechaFin.Value = DateTime.Now.AddDays(-2);
            Assert.Empty(Busca(frm, refi).Rows);
            principal.Close();
        }

        [Fact]
        public void EntregadoYDestruidoAjustanElInventarioYCambianElEstatus()
        {
            string refi = "RI-" + Ayuda.Unico(10);
            long pallet = CreaPallet(3, 5);
            long id = CreaDF(1, refi, "RE-2", pallet);
            Principal principal = new Principal();
            FormDestruccionFiscal frm = AbreListado(principal);

            Assert.Equal("Info: El estatus se actualizó con éxito.", Assert.Single(Accion(frm, refi, 2)));
            Assert.Equal("Entregado", Ayuda.Campo<DataGridView>(frm, "dgvDF").Rows[0].Cells["status_name"].Value);

            // Destruido shows no message. 5 in stock minus the pallet's 3 pieces leaves 2, and the
            // stock move carries the document id as its source.
            Assert.Empty(Accion(frm, refi, 3));
            Assert.Equal(3L, Num("SELECT status_id FROM df_header WHERE id_df=@p0", id));
            Assert.Equal(2L, Existencia(pallet));
            Assert.Equal("ok", Ayuda.Escalar("SELECT status_ajuste FROM pallet_detail WHERE id_pallet_header=@p0", new MySqlParameter("@p0", pallet)));
            Assert.Equal(3L, Num("SELECT quantity FROM stock_move WHERE source=@p0 AND source_location_id=420", id.ToString()));
            principal.Close();
        }

        [Fact]
        public void LasReglasRechazanCambiosDeEstatusIndebidos()
        {
            string sinRef = "RI-" + Ayuda.Unico(10), pendiente = "RI-" + Ayuda.Unico(10), corto = "RI-" + Ayuda.Unico(10), revision = "RI-" + Ayuda.Unico(10);
            long idSinRef = CreaDF(1, sinRef, "", CreaPallet(1, 5));
            long idPendiente = CreaDF(1, pendiente, "RE", CreaPallet(1, 5));
            long idRevision = CreaDF(4, revision, "RE", CreaPallet(1, 5));
            long palletCorto = CreaPallet(4, 2), palletSinStock = CreaPallet(1, 0);
            long idCorto = CreaDF(2, corto, "RE", palletCorto, palletSinStock);
            Principal principal = new Principal();
            FormDestruccionFiscal frm = AbreListado(principal);

            // Message texts are compared character for character.
            Assert.Equal("Advertencia: No se puede actualizar el satatus de un registro imcompleto, Falta la referencia externa.", Assert.Single(Accion(frm, sinRef, 2)));
            Assert.Equal("Advertencia: No se puede regresar a Pendiente un registro con estatus Destruido.", Assert.Single(Accion(frm, pendiente, 3)));
            // Status 4 ignores action 2 without any message and stays 4.
            Assert.Empty(Accion(frm, revision, 2));
            Assert.StartsWith("Info: No se ha podido cambiar el status", Assert.Single(Accion(frm, corto, 3)));
            Assert.Equal("Error: Seleccione una accion de la lista.", Assert.Single(Accion(frm, corto, 0)));

            Assert.Equal(new long[] { 1, 1, 2, 4 }, new[] { idSinRef, idPendiente, idCorto, idRevision }.Select(i => Num("SELECT status_id FROM df_header WHERE id_df=@p0", i)));
            // The short pallet keeps its 2 pieces. The pallet without a location row gets the
            // stock message.
            Assert.Equal(2L, Existencia(palletCorto));
            Assert.Equal("No hay stock suficiente en CTI/SCRAP", Ayuda.Escalar("SELECT status_ajuste FROM pallet_detail WHERE id_pallet_header=@p0", new MySqlParameter("@p0", palletSinStock)));
            principal.Close();
        }

        [Fact]
        public void CanceladoAbreElListadoDePallets()
        {
            string refi = "RI-" + Ayuda.Unico(10);
            long pallet = CreaPallet(1, 5);
            long id = CreaDF(1, refi, "RE", pallet);
            Principal principal = new Principal();
            FormDestruccionFiscal frm = AbreListado(principal);

            // Cancelado shows no message and leaves the pallet linked to the document.
            Assert.Empty(Accion(frm, refi, 5));

            ListadoPallets listado = Application.OpenForms.OfType<ListadoPallets>().Last();
            Assert.True(listado.Visible);
            // The pallet listing receives the main window's user data.
            Assert.Same(principal.ds_userinfo, listado.ds_userinfo);
            Assert.Equal(id, Num("SELECT id_df FROM pallet_header WHERE id=@p0", pallet));
            listado.Close();
            principal.Close();
        }

        // Abre el dialogo desde la columna de la grilla, marca el pallet y acepta; devuelve los mensajes.
        static List<string> DialogoPallets(FormDestruccionFiscal frm, string referencia, int columna, long pallet)
        {
            DataGridView grid = Busca(frm, referencia);
            grid.CurrentCell = grid.Rows[0].Cells[1];
            List<string> cuadros = new List<string>();
            Timer reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                FormAddPalletDF dlg = Application.OpenForms.OfType<FormAddPalletDF>().FirstOrDefault();
                if (dlg == null || !dlg.Visible) return;
                // The timer stops before answering. Otherwise ticks during the message boxes shown
                // by Aceptar would run this handler again.
                reloj.Stop();
                foreach (GridViewRowInfo r in Ayuda.Campo<RadGridView>(dlg, "gridPallets").Rows)
                    if (r.Cells["PalletID"].Value.ToString() == pallet.ToString()) r.Cells["chk"].Value = true;
                cuadros.AddRange(Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(dlg, "btnAceptar_Click", dlg, EventArgs.Empty)));
            };
            reloj.Start();
            Ayuda.Llama(frm, "dgvDF_CellContentClick", frm, new DataGridViewCellEventArgs(columna, 0));
            reloj.Dispose();
            return cuadros;
        }

        [Fact]
        public void SeAgreganYQuitanPalletsScrap()
        {
            string refi = "RI-" + Ayuda.Unico(10);
            long id = CreaDF(1, refi, "RE", CreaPallet(1, 5));
            long pallet = CreaPallet(2, 5);
            Principal principal = new Principal();
            FormDestruccionFiscal frm = AbreListado(principal);

            // Column 9 adds pallets and column 10 removes them. The first entry is the dialog's
            // title with no message text.
            Assert.Equal(new[] { "Agregar pallets a la destruccion fiscal No. " + id + ": ", "Información: El proceso termino con exito" }, DialogoPallets(frm, refi, 9, pallet));
            Assert.Equal(id, Num("SELECT id_df FROM pallet_header WHERE id=@p0", pallet));
            Assert.Equal(id, new AccessData.AD_DestruccionFiscal().GetInfoPalletsScrap("SELECT id_df FROM pallet_header WHERE id=" + pallet).Rows[0]["id_df"]);
            // One pallet from the start plus the added one.
            Assert.Equal("2", Ayuda.Campo<DataGridView>(frm, "dgvDF").Rows[0].Cells["num_pallets"].Value);

            Assert.Equal(new[] { "Quitar pallets de la destruccion fiscal No. " + id + ": ", "Información: El proceso termino con exito" }, DialogoPallets(frm, refi, 10, pallet));
            Assert.Equal(DBNull.Value, Ayuda.Escalar("SELECT id_df FROM pallet_header WHERE id=" + pallet));
            Assert.Equal(0L, Num("SELECT COUNT(*) FROM df_detail WHERE id_pallet=@p0", pallet));
            Assert.Equal("1", Ayuda.Campo<DataGridView>(frm, "dgvDF").Rows[0].Cells["num_pallets"].Value);

            // The status is forced to Destruido directly in the table, to check that editing is
            // refused.
            Num("UPDATE df_header SET status_id=3 WHERE id_df=@p0", id);
            Busca(frm, refi).CurrentCell = Ayuda.Campo<DataGridView>(frm, "dgvDF").Rows[0].Cells[1];
            Assert.Equal(new[] { "Error: No se puede modificar un registro con status Destruido, Verifique." },
                Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(frm, "dgvDF_CellContentClick", frm, new DataGridViewCellEventArgs(9, 0))));
            principal.Close();
        }

        [Fact]
        public void ElDetalleExportaImprimeYAplicaElAjuste()
        {
            string refi = "RI-" + Ayuda.Unico(10);
            long pallet = CreaPallet(3, 5);
            // There are 41 pallets: the target first and 40 of one piece each. The printed job
            // therefore spans two pages, and row 40 is the last pallet.
            long id = CreaDF(1, refi, "RE", new[] { pallet }.Concat(Enumerable.Range(0, 40).Select(i => CreaPallet(1, 5))).ToArray());
            Principal principal = new Principal();
            FormDetalleDestruccionFiscal det = AbreDetalle(AbreListado(principal), refi);
            DataGridView grid = Ayuda.Campo<DataGridView>(det, "dgvDetalleDF");
            // Cost total is 3 pieces at 2.5 each, which gives 7.5. Status stays "NO" until the
            // adjustment runs.
            Assert.Equal(new object[] { pallet.ToString(), "5", "3", "7.5", "NO" },
                new[] { grid.Rows[0].Cells["id_pallet_header"].Value, grid.Rows[0].Cells["invCTIScrap"].Value, grid.Rows[0].Cells["quantity"].Value,
                        grid.Rows[0].Cells["costo_total"].Value, grid.Rows[0].Cells["status"].Value });

            AccionDetalle(det, 1);
            Assert.True(new FileInfo(@"C:\MerchantExport\Destruccion Fiscal No_" + id + ".pdf").Length > 0);
            // Exports are looked for in the working directory, under a name that starts with the
            // whole Windows path. That is how the name is written where backslash is not a path
            // separator.
            Func<string, bool> esCsv = f => Path.GetFileName(f).StartsWith(@"C:\MerchantExport\\Destruccion Fiscal N. ") && f.EndsWith(".csv");
            // Earlier CSVs are removed so that Single below finds only this export.
            foreach (string f in Directory.GetFiles(".").Where(esCsv)) File.Delete(f);
            Assert.Contains("Se exporto correctamente", string.Join("|", AccionDetalle(det, 2)));
            string csv = Directory.GetFiles(".").Single(esCsv);
            Assert.StartsWith(@"C:\MerchantExport\\Destruccion Fiscal N. " + id, Path.GetFileName(csv));
            Assert.Contains("Estatus Ajuste", File.ReadAllText(csv));
            AccionDetalle(det, 3);
            Assert.True(File.Exists(Path.Combine(PdfPrintingNet.PdfPrint.SpoolFolder, "Destruccion Fiscal N. " + id + ".pdf")));
            // The pattern also matches ids that begin with the same digits, so the newest job is
            // taken.
            string trabajo = Directory.GetFiles(PdfPrintingNet.PdfPrint.SpoolFolder, "Destruccion Fiscal N. " + id + "*.job").OrderBy(File.GetLastWriteTimeUtc).Last();
            Assert.Contains("Pages=1-2", File.ReadAllLines(trabajo));

            grid.Rows[40].Cells[0].Value = true;
            // With only row 40 marked, the adjustment reports that the status could not change.
            // Action 9 then marks every row, and 8 goes through with no message.
            Assert.StartsWith("Info: No se ha podido cambiar el status", Assert.Single(AccionDetalle(det, 8)));
            AccionDetalle(det, 9);
            Assert.Equal(true, grid.Rows[0].Cells[0].Value);
            Assert.Empty(AccionDetalle(det, 8));
            Assert.Equal("ok", grid.Rows[0].Cells["status"].Value);
            // 5 in stock minus 3 pieces leaves 2, and the header moves to status 3.
            Assert.Equal(2L, Existencia(pallet));
            Assert.Equal(3L, Num("SELECT status_id FROM df_header WHERE id_df=@p0", id));
            det.Close();
            principal.Close();
        }

        [Fact]
        public void ElAjusteSeRechazaDondeFaltaExistencia()
        {
            string refi = "RI-" + Ayuda.Unico(10);
            long pallet = CreaPallet(3, 5), corto = CreaPallet(9, 1), sinStock = CreaPallet(1, 0);
            CreaDF(1, refi, "RE", pallet, corto, sinStock);
            Principal principal = new Principal();
            FormDetalleDestruccionFiscal det = AbreDetalle(AbreListado(principal), refi);
            DataGridView grid = Ayuda.Campo<DataGridView>(det, "dgvDetalleDF");

            // Rows are adjusted one by one. The 3-piece pallet takes stock from 5 to 2 although
            // the other two fail, and the short pallet keeps its single piece.
            AccionDetalle(det, 9);
            Assert.StartsWith("Info: No se ha podido cambiar el status", Assert.Single(AccionDetalle(det, 8)));
            Assert.Equal(new object[] { "ok", "NO", "No hay stock suficiente en CTI/SCRAP" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["status"].Value));
            Assert.Equal(new long[] { 2, 1 }, new[] { Existencia(pallet), Existencia(corto) });
            det.Close();
            principal.Close();
        }

        [Fact]
        public void LasReferenciasSeActualizanConEnterYNoVacias()
        {
            string refi = "RI-" + Ayuda.Unico(10);
            long id = CreaDF(1, refi, "RE", CreaPallet(1, 5));
            Principal principal = new Principal();
            FormDetalleDestruccionFiscal det = AbreDetalle(AbreListado(principal), refi);
            TextBox interna = Ayuda.Campo<TextBox>(det, "txtRefInterna"), externa = Ayuda.Campo<TextBox>(det, "txtRefExterna");
            foreach (TextBox caja in new[] { interna, externa })
            {
                caja.Text = "NO-" + refi;
                // Enter is char 13. Answering No to the mass-change question leaves both stored
                // references as they are.
                Assert.StartsWith("Realizar cambio masivo: ", Assert.Single(Ayuda.Responder(DialogResult.No, () => Ayuda.Llama(det, caja.Name + "_KeyPress", caja, new KeyPressEventArgs((char)13)))));
            }

            interna.Text = "NUEVA-" + refi;
            List<string> cuadros = Ayuda.Responder(DialogResult.Yes, () => Ayuda.Llama(det, "txtRefInterna_KeyPress", interna, new KeyPressEventArgs((char)13)));
            Assert.Equal("Info: La referencia interna se actualizó correctamente.", cuadros.Last());
            // Changing the internal reference leaves the external one as it was.
            Assert.Equal("RE", Ayuda.Escalar("SELECT referencia_externa FROM df_header WHERE id_df=" + id));
            externa.Text = "EXT-" + refi;
            Ayuda.Responder(DialogResult.Yes, () => Ayuda.Llama(det, "txtRefExterna_KeyPress", externa, new KeyPressEventArgs((char)13)));
            Assert.Equal(new object[] { "NUEVA-" + refi, "EXT-" + refi }, new[] { Ayuda.Escalar("SELECT referencia_interna FROM df_header WHERE id_df=" + id), Ayuda.Escalar("SELECT referencia_externa FROM df_header WHERE id_df=" + id) });
            Assert.Equal("Referencia Externa: EXT-" + refi, Ayuda.Campo<Label>(det, "lblRefExt").Text);

            // No new text is set here. The warning shows the box is empty after the previous
            // update, and the stored value stays.
            Assert.Equal(new[] { "Advertencia: Debe ingresar un valor en el campo." }, Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(det, "txtRefExterna_KeyPress", externa, new KeyPressEventArgs((char)13))));
            Assert.Equal("EXT-" + refi, Ayuda.Escalar("SELECT referencia_externa FROM df_header WHERE id_df=" + id));
            det.Close();
            principal.Close();
        }

        [Fact]
        public void UnDocumentoSeAdjuntaAbreYBorra()
        {
            string refi = "RI-" + Ayuda.Unico(10);
            long id = CreaDF(1, refi, "RE", CreaPallet(1, 5));
            string archivo = Path.GetFullPath("acta-" + refi + ".pdf");
            File.WriteAllText(archivo, "contenido " + refi);
            Principal principal = new Principal();
            FormDetalleDestruccionFiscal det = AbreDetalle(AbreListado(principal), refi);
            DataGridView docs = Ayuda.Campo<DataGridView>(det, "dgvDocumentsDF");

            Ayuda.Campo<OpenFileDialog>(det, "openFileDialog1").FileName = archivo;
            Ayuda.Campo<TextBox>(det, "txtDocumento").Text = archivo;
            Assert.Equal(new[] { "Info: El documento se guardó con éxito." }, Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(det, "btnSaveDocument_Click", det, EventArgs.Empty)));
            Assert.Equal("acta-" + refi + ".pdf", Assert.Single(docs.Rows.Cast<DataGridViewRow>()).Cells["document_name"].Value);

            docs.CurrentCell = docs.Rows[0].Cells[0];
            // Column 3 copies the document to C:\MerchantExport. The second click runs with the
            // copy already there.
            for (int vez = 0; vez < 2; vez++)
                Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(det, "dgvDocumentsDF_CellContentClick", docs, new DataGridViewCellEventArgs(3, 0)));
            Assert.Equal("contenido " + refi, File.ReadAllText(@"C:\\MerchantExport\\acta-" + refi + ".pdf"));

            // Column 2 deletes the document and its row.
            Assert.Equal(new[] { "Info: El documento se eliminó con éxito." }, Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(det, "dgvDocumentsDF_CellContentClick", docs, new DataGridViewCellEventArgs(2, 0))));
            Assert.Empty(docs.Rows);
            Assert.Equal(0L, Num("SELECT COUNT(*) FROM df_documents WHERE id_df=@p0", id));

            // The stored name comes from the dialog's FileName, not from the text box. This loop
            // therefore gives two rows: the acta and otro.pdf.
            foreach (string nombre in new[] { archivo, "otro.pdf" })
            {
                Ayuda.Campo<OpenFileDialog>(det, "openFileDialog1").FileName = nombre;
                Ayuda.Campo<TextBox>(det, "txtDocumento").Text = archivo;
                Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(det, "btnSaveDocument_Click", det, EventArgs.Empty));
            }
            docs.ClearSelection();
            docs.CurrentCell = docs.Rows[1].Cells[0];
            // Delete on the current row, row 1 (otro.pdf), removes that document only.
            Assert.Single(Ayuda.Responder(DialogResult.OK, () => Ayuda.Llama(det, "dgvDocumentsDF_KeyUp", docs, new KeyEventArgs(Keys.Delete))));
            Assert.Equal("acta-" + refi + ".pdf", Assert.Single(docs.Rows.Cast<DataGridViewRow>()).Cells["document_name"].Value);
            det.Close();
            principal.Close();
        }
    }
}
