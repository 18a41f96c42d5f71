/*
 * Drives each background job of frmFrame end to end against real databases: a test seeds rows in
 * the SQL Server branch catalogs or the MySQL cloud schemas, runs one job through the private
 * Correr helper, then reads single values back from the target side and from the source rows'
 * flags. Every test receives the one Entorno of the PelbeLix collection, so setup.sh has run once
 * before all of them, the tests of the collection run one at a time, and rows written by one test
 * stay for the others. The seeded keys differ between tests so that lookups and most counts see
 * only their own rows. Each run builds a fresh frmFrame through Arrancar and disposes it
 * afterwards, and Entorno.Correr fails the test if the worker ends on an error or is still busy
 * after five minutes. Several tests seed two terminals with the same id to check that the jobs
 * keep sucursal and terminal in their keys.
 */
using System;
using System.Globalization;
using System.Text;
using Xunit;

namespace PelbeLix.Tests
{
    /// <summary>
    /// Each job once, through frmFrame's own timer, worker and job code, on rows put in the branch
    /// or cloud databases; then what it moved is read back.
    /// </summary>
    [Collection("PelbeLix")]
    public class TrabajosTests
    {
        /// <summary>
        /// Passed in by xUnit as the collection fixture: every test class instance gets the same
        /// Entorno, so its loaded XML settings and the databases built by setup.sh are shared and
        /// not rebuilt for each test.
        /// </summary>
        private readonly Entorno E;
        public TrabajosTests(Entorno e) { E = e; }

        /// <summary>
        /// Catalog names on the SQL Server side, used only with E.Local and E.LeerLocal, which
        /// connect with the localorigo_* login from the XML and put this name in Initial Catalog.
        /// </summary>
        private const string Local = "versatilvenlocal";
        private const string LocalCfdi = "versatilvenlocalcfdi";
        private const string LocalOrigo = "versatillocalorigo";
        private const string Servidor = "versatilvenservidor";
        /// <summary>
        /// Schema names on the MySQL side, used only with E.Nube and E.LeerNube through the
        /// nubeorigo_* login.
        /// </summary>
        private const string Nube = "pelbelix";
        private const string NubeCfdi = "pelbelixcfdi";
        private const string NubeOrigo = "pelbelixorigo";

        /// <summary>
        /// The trabajo suffix names both the timer tmr&lt;trabajo&gt; and the worker
        /// bg&lt;trabajo&gt; that Entorno.Correr finds by reflection on frmFrame; a misspelt suffix
        /// fails with an exception in that lookup instead of in an assertion.
        /// </summary>
        private void Correr(string trabajo)
        {
            // A new form for every run: Arrancar sets the claseTemporal properties from the XML
            // again, asserts that the local origo has a branch at work, then calls
            // SetParametrosNSLE and InicializarNube, so the form itself is never reused between
            // tests.
            var f = E.Arrancar();
            // conError stays false, so the run passes only if the worker completes without an
            // error; the finally disposes the form and pumps messages even when Entorno.Correr
            // fails an assertion.
            try { Entorno.Correr(f, trabajo); }
            finally { Entorno.Cerrar(f); }
        }

        [Fact]
        public void SubirVentas_sube_cancelados_devoluciones_cortes_y_movimientos_de_caja()
        {
            // Seeds one record of each kind the job uploads, all on sucursal 1 and terminal 1 with
            // the sent flag at 0: cancellation 501 and return 601, each with detail, tax and
            // payment child rows, Z cut 701, X cut 801 pointing at it, a cut line for ticket 9001
            // tied to both cuts, and cash entry 901 and withdrawal 902.
            E.Local(Local, @"
INSERT INTO ticketscancelados (tic_idcancelado, tic_idsucursal, tic_idterminal, tic_idticket, tic_tipoticket, tic_tipocancelacion, tic_numeroarticulos, tic_idusuario, tic_fecha, tic_fechaventa, tic_subtotal, tic_iva, tic_total, tic_idmoneda, tic_tipocambio, tic_enviado)
VALUES (501, 1, 1, 9001, N'VENTA', N'TOTAL', 1, 1, '2026-12-01 11:00:00', '2026-12-01 10:00:00', 100, 16, 116, 1, 1, 0);
INSERT INTO ticketscanceladosdetalle (det_idcancelado, det_idsucursal, det_idterminal, det_idarticulo, det_cantidad, det_codigo, det_descripcion) VALUES (501, 1, 1, 1, 1, N'0001', N'ARTICULO UNO');
INSERT INTO ticketscanceladosdetivasimpuestos (ticdai_idcancelado, ticdai_idsucursal, ticdai_idterminal) VALUES (501, 1, 1);
INSERT INTO ticketscanceladosformasdepago (ticf_idcancelado, ticf_idsucursal, ticf_idterminal, ticf_idformapago, ticf_cantidad) VALUES (501, 1, 1, 1, 116);
INSERT INTO ticketscanceladosivasimpuestos (tici_idcancelado, tici_idsucursal, tici_idterminal) VALUES (501, 1, 1);
INSERT INTO tickets3dev (tic_id, tic_idsucursal, tic_idterminal, tic_tipodevolucion, tic_numeroarticulos, tic_idusuario, tic_fecha, tic_subtotal, tic_iva, tic_total, tic_idmoneda, tic_tipocambio, tic_enviado)
VALUES (601, 1, 1, N'PARCIAL', 1, 1, '2026-12-01 12:00:00', 50, 8, 58, 1, 1, 0);
INSERT INTO tickets3devdetalle (det_id, det_idsucursal, det_idterminal, det_idarticulo, det_cantidad, det_codigo, det_descripcion) VALUES (601, 1, 1, 1, 1, N'0001', N'ARTICULO UNO');
INSERT INTO tickets3devdetivasimpuestos (ticdai_id, ticdai_idsucursal, ticdai_idterminal) VALUES (601, 1, 1);
INSERT INTO tickets3devformasdepago (ticf_id, ticf_idsucursal, ticf_idterminal, ticf_idformapago, ticf_cantidad) VALUES (601, 1, 1, 1, 58);
INSERT INTO tickets3devivasimpuestos (tici_id, tici_idsucursal, tici_idterminal) VALUES (601, 1, 1);
INSERT INTO cortesz (corz_id, corz_idsucursal, corz_idterminal, corz_idcajeroinicio, corz_cajeroinicio, corz_idcajerofin, corz_cajerofin, corz_horainicio, corz_horafin, corz_totalrecibos, corz_cerrado, corz_enviado)
VALUES (701, 1, 1, 1, N'ADMINISTRADOR', 1, N'ADMINISTRADOR', '2026-12-01 08:00:00', '2026-12-01 20:00:00', 3, 1, 0);
INSERT INTO cortesx (corx_id, corx_idsucursal, corx_idterminal, corx_idcortez, corx_horainicio, corx_horafin, corx_cerrado, corx_enviado) VALUES (801, 1, 1, 701, '2026-12-01 08:00:00', '2026-12-01 14:00:00', 1, 0);
INSERT INTO cortes (cor_idtemp, cor_fecha, cor_idsucursal, cor_idterminal, cor_idticket, cor_idarticulo, cor_nombrearticulo, cor_cantidadunidades, cor_precio, cor_importe, cor_idcortex, cor_idcortez, cor_enviado)
VALUES (1, '2026-12-01 10:00:00', 1, 1, 9001, 1, N'ARTICULO UNO', 1, 100, 100, 801, 701, 0);
INSERT INTO cortesxentradasdedinero (esd_id, esd_idsucursal, esd_idterminal, esd_folio, esd_idusuario, esd_usuario, esd_fecha, esd_motivo, esd_idformapago, esd_formapago, esd_idmoneda, esd_moneda, esd_tipocambio, esd_cantidad, esd_cantidadm1, esd_idcortex, esd_idcortez, esd_status, esd_enviado)
VALUES (901, 1, 1, 1, 1, N'ADMINISTRADOR', '2026-12-01 09:00:00', N'FONDO', 1, N'EFECTIVO', 1, N'PESOS', 1, 500, 500, 801, 701, 1, 0);
INSERT INTO cortesxretirosdedinero (esd_id, esd_idsucursal, esd_idterminal, esd_folio, esd_idusuario, esd_usuario, esd_fecha, esd_motivo, esd_idformapago, esd_formapago, esd_idmoneda, esd_moneda, esd_tipocambio, esd_cantidad, esd_cantidadm1, esd_idcortex, esd_idcortez, esd_status, esd_enviado)
VALUES (902, 1, 1, 1, 1, N'ADMINISTRADOR', '2026-12-01 13:00:00', N'RETIRO', 1, N'EFECTIVO', 1, N'PESOS', 1, 200, 200, 801, 701, 1, 0);");

            // One tick of tmrSubirVentas; everything asserted below is what that single worker run
            // moved.
            Correr("SubirVentas");

            // Compared as a decimal read with the invariant culture, so a value that comes back
            // with trailing zeros such as 116.00 still equals 116, the total seeded as subtotal
            // 100 plus tax 16.
            Assert.Equal(116m, decimal.Parse(E.LeerNube(Nube, "SELECT tic_total FROM ticketscancelados WHERE tic_idcancelado = 501 AND tic_idsucursal = 1 AND tic_idterminal = 1"), CultureInfo.InvariantCulture));
            // Child rows travel with their header: exactly one detail row for cancellation 501.
            Assert.Equal("1", E.LeerNube(Nube, "SELECT COUNT(*) FROM ticketscanceladosdetalle WHERE det_idcancelado = 501"));
            // Return 601 arrives with its total of 58, the seeded 50 plus 8.
            Assert.Equal(58m, decimal.Parse(E.LeerNube(Nube, "SELECT tic_total FROM tickets3dev WHERE tic_id = 601"), CultureInfo.InvariantCulture));
            Assert.Equal("1", E.LeerNube(Nube, "SELECT COUNT(*) FROM tickets3devdetalle WHERE det_id = 601"));
            Assert.Equal("1", E.LeerNube(Nube, "SELECT COUNT(*) FROM cortesz WHERE corz_id = 701"));
            Assert.Equal("1", E.LeerNube(Nube, "SELECT COUNT(*) FROM cortesx WHERE corx_id = 801"));
            // The cut line is looked up by its ticket rather than by cor_idtemp, because another
            // test also seeds cor_idtemp 1.
            Assert.Equal("1", E.LeerNube(Nube, "SELECT COUNT(*) FROM cortes WHERE cor_idticket = 9001"));
            Assert.Equal(500m, decimal.Parse(E.LeerNube(Nube, "SELECT esd_cantidad FROM cortesxentradasdedinero WHERE esd_id = 901"), CultureInfo.InvariantCulture));
            Assert.Equal(200m, decimal.Parse(E.LeerNube(Nube, "SELECT esd_cantidad FROM cortesxretirosdedinero WHERE esd_id = 902"), CultureInfo.InvariantCulture));

            // On the source side every uploaded row must now show its sent flag turned from 0 to
            // 1.
            Assert.Equal("1", E.LeerLocal(Local, "SELECT tic_enviado FROM ticketscancelados WHERE tic_idcancelado = 501"));
            Assert.Equal("1", E.LeerLocal(Local, "SELECT tic_enviado FROM tickets3dev WHERE tic_id = 601"));
            Assert.Equal("1", E.LeerLocal(Local, "SELECT corz_enviado FROM cortesz WHERE corz_id = 701"));
            Assert.Equal("1", E.LeerLocal(Local, "SELECT corx_enviado FROM cortesx WHERE corx_id = 801"));
            Assert.Equal("1", E.LeerLocal(Local, "SELECT cor_enviado FROM cortes WHERE cor_idticket = 9001"));
            Assert.Equal("1", E.LeerLocal(Local, "SELECT esd_enviado FROM cortesxentradasdedinero WHERE esd_id = 901"));
            Assert.Equal("1", E.LeerLocal(Local, "SELECT esd_enviado FROM cortesxretirosdedinero WHERE esd_id = 902"));
            // The job also leaves suc_subirventas of branch 1 at 0 in sucursalesdeinicio of the
            // local origo.
            Assert.Equal("0", E.LeerLocal(LocalOrigo, "SELECT suc_subirventas FROM sucursalesdeinicio WHERE suc_idsucursal = 1"));
        }

        [Fact]
        public void SubirVentas_no_marca_el_corte_x_de_otra_terminal_con_el_mismo_id()
        {
            // Two X cuts share corx_id 811 and sucursal 1 and differ only by terminal, 1 and 2,
            // each pointing at its own Z cut.
            E.Local(Local, @"
INSERT INTO cortesx (corx_id, corx_idsucursal, corx_idterminal, corx_idcortez, corx_horainicio, corx_horafin, corx_cerrado, corx_enviado)
VALUES (811, 1, 1, 711, '2026-12-02 08:00:00', '2026-12-02 14:00:00', 1, 0), (811, 1, 2, 712, '2026-12-02 08:00:00', '2026-12-02 14:00:00', 1, 0);");

            Correr("SubirVentas");

            // Only the terminal 1 row is marked; the terminal 2 row with the same id must stay at
            // 0, so the marking has to match on terminal as well as on id.
            Assert.Equal("1", E.LeerLocal(Local, "SELECT corx_enviado FROM cortesx WHERE corx_id = 811 AND corx_idterminal = 1"));
            Assert.Equal("0", E.LeerLocal(Local, "SELECT corx_enviado FROM cortesx WHERE corx_id = 811 AND corx_idterminal = 2"));
        }

        [Fact]
        public void SubirVentas_sube_cada_envase_con_solo_sus_renglones_cuando_otra_terminal_usa_el_mismo_id()
        {
            // Two container records 951 from terminals 1 and 2, each with one detail line,
            // quantities 2 and 3.
            E.Local(Local, @"
INSERT INTO cortesxenvases (esd_id, esd_idsucursal, esd_idterminal, esd_folio, esd_fecha, esd_motivo, esd_idusuario, esd_usuario, esd_status, esd_enviado)
VALUES (951, 1, 1, 1, '2026-12-02 10:00:00', N'PRESTAMO', 1, N'ADMINISTRADOR', 1, 0), (951, 1, 2, 1, '2026-12-02 10:00:00', N'PRESTAMO', 1, N'ADMINISTRADOR', 1, 0);
INSERT INTO cortesxenvasesdetalle (esdd_idmaster, esdd_idsucursal, esdd_idterminal, esdd_fecha, esdd_motivo, esdd_cantidad, esdd_idarticulo, esdd_articulo, esdd_idusuario, esdd_usuario)
VALUES (951, 1, 1, '2026-12-02 10:00:00', N'PRESTAMO', 2, 1, N'ARTICULO UNO', 1, N'ADMINISTRADOR'), (951, 1, 2, '2026-12-02 10:00:00', N'PRESTAMO', 3, 1, N'ARTICULO UNO', 1, N'ADMINISTRADOR');");

            Correr("SubirVentas");

            // Both terminals' records go up, and each has exactly one detail row in the cloud; a
            // count of 2 for a terminal would mean the other terminal's line was copied under it
            // too.
            Assert.Equal("1", E.LeerNube(Nube, "SELECT COUNT(*) FROM cortesxenvasesdetalle WHERE esdd_idmaster = 951 AND esdd_idsucursal = 1 AND esdd_idterminal = 1"));
            Assert.Equal("1", E.LeerNube(Nube, "SELECT COUNT(*) FROM cortesxenvasesdetalle WHERE esdd_idmaster = 951 AND esdd_idsucursal = 1 AND esdd_idterminal = 2"));
        }

        [Fact]
        public void SubirVentas_sube_solo_los_renglones_de_su_terminal_cuando_otra_terminal_usa_el_mismo_ticket()
        {
            // Terminals 1 and 2 each sell ticket 9101 with the same cor_idtemp, each ticket with
            // one payment row and one tax row; terminal 2's amounts are double those of terminal 1
            // (200 and 232 against 100 and 116).
            E.Local(Local, @"
INSERT INTO cortes (cor_idtemp, cor_fecha, cor_idsucursal, cor_idterminal, cor_idticket, cor_idarticulo, cor_nombrearticulo, cor_cantidadunidades, cor_precio, cor_importe, cor_enviado)
VALUES (1, '2026-12-02 10:00:00', 1, 1, 9101, 1, N'ARTICULO UNO', 1, 100, 100, 0), (1, '2026-12-02 10:00:00', 1, 2, 9101, 1, N'ARTICULO UNO', 2, 100, 200, 0);
INSERT INTO cortesformapago (corf_idsucursal, corf_idterminal, corf_idticket, corf_idtemp, corf_fecha, corf_idformapago, corf_cantidad, corf_enviado)
VALUES (1, 1, 9101, 1, '2026-12-02 10:00:00', 1, 116, 0), (1, 2, 9101, 1, '2026-12-02 10:00:00', 1, 232, 0);
INSERT INTO cortesivasimpuestos (cori_idsucursal, cori_idterminal, cori_idticket, cori_idtemp, cori_fecha, cori_idimpuesto, cori_base, cori_traslado, cori_enviado)
VALUES (1, 1, 9101, 1, '2026-12-02 10:00:00', 1, 100, 16, 0), (1, 2, 9101, 1, '2026-12-02 10:00:00', 1, 200, 32, 0);");

            Correr("SubirVentas");

            // Each string ends at the terminal column, so appending 1 or 2 completes the WHERE
            // clause: for all three tables terminal 1's row must be in the cloud once and terminal
            // 2's not at all.
            foreach (string t in new[] { "cortes WHERE cor_idticket = 9101 AND cor_idterminal = ", "cortesformapago WHERE corf_idticket = 9101 AND corf_idterminal = ", "cortesivasimpuestos WHERE cori_idticket = 9101 AND cori_idterminal = " })
            {
                Assert.Equal("1", E.LeerNube(Nube, "SELECT COUNT(*) FROM " + t + "1"));
                Assert.Equal("0", E.LeerNube(Nube, "SELECT COUNT(*) FROM " + t + "2"));
            }
            // Terminal 2's cut line also stays unsent in the branch.
            Assert.Equal("0", E.LeerLocal(Local, "SELECT cor_enviado FROM cortes WHERE cor_idticket = 9101 AND cor_idterminal = 2"));
        }

        [Fact]
        public void SubirFacturasGlobales_sube_los_cinco_comprobantes_con_sus_documentos()
        {
            // One header and one detail for each of the five voucher tables, ids 1001 to 1005, all
            // with cfd_subido 0; payment 1005 refers to invoice 1001 by id, series and folio.
            E.Local(Local, @"
INSERT INTO cfdisfacturas (cfd_idlocal, cfd_idsucursal, cfd_idterminal, cfd_serie, cfd_folio, cfd_fechaticket, cfd_fechaparapago, cfd_idcliente, cfd_razonsocialcliente, cfd_rfccliente, cfd_total, cfd_subido, cfd_status)
VALUES (1001, 1, 1, N'A', N'1001', '2026-12-01 10:00:00', '2026-12-01 10:00:00', 1, N'PUBLICO EN GENERAL', N'XAXX010101000', 116, 0, 1);
INSERT INTO cfdisfacturasdetalle (det_idlocal, det_idsucursal, det_idterminal, det_idarticulo, det_cantidad, det_descripcion) VALUES (1001, 1, 1, 1, 1, N'ARTICULO UNO');
INSERT INTO cfdisglobal (cfd_idlocal, cfd_idsucursal, cfd_idterminal, cfd_serie, cfd_folio, cfd_total, cfd_subido, cfd_status) VALUES (1002, 1, 1, N'G', N'1002', 580, 0, 1);
INSERT INTO cfdisglobaldetalle (det_idlocal, det_idsucursal, det_idterminal, det_idticket) VALUES (1002, 1, 1, 9001);
INSERT INTO cfdistraslados (cfd_idlocal, cfd_idsucursal, cfd_idterminal, cfd_serie, cfd_folio, cfd_subido, cfd_status) VALUES (1003, 1, 1, N'T', N'1003', 0, 1);
INSERT INTO cfdistrasladosdetalle (det_idlocal, det_idsucursal, det_idterminal, det_cantidad, det_descripcion, det_idarticulo) VALUES (1003, 1, 1, 2, N'ARTICULO UNO', 1);
INSERT INTO cfdisnotasdecredito (cfd_idlocal, cfd_idsucursal, cfd_idterminal, cfd_serie, cfd_folio, cfd_total, cfd_subido, cfd_status) VALUES (1004, 1, 1, N'NC', N'1004', 58, 0, 1);
INSERT INTO cfdisnotasdecreditodetalle (det_idlocal, det_idsucursal, det_idterminal, det_cantidad, det_descripcion, det_idarticulo) VALUES (1004, 1, 1, 1, N'ARTICULO UNO', 1);
INSERT INTO cfdispagos (cfd_idlocal, cfd_idsucursal, cfd_idterminal, cfd_serie, cfd_folio, cfd_subido, cfd_status) VALUES (1005, 1, 1, N'P', N'1005', 0, 1);
INSERT INTO cfdispagosdetalle (det_idlocal, det_idsucursal, det_idterminal, det_idcfdipadre, det_seriecfdipadre, det_foliocfdipadre, det_importepagado) VALUES (1005, 1, 1, 1001, N'A', N'1001', 116);");
            // Order matters: table i holds id 1001 + i, matching the headers inserted above, e.g.
            // index 3 is cfdisnotasdecredito with 1004.
            string[] tablas = { "cfdisfacturas", "cfdisglobal", "cfdistraslados", "cfdisnotasdecredito", "cfdispagos" };
            for (int i = 0; i < tablas.Length; i++)
            {
                // A small XML document per voucher whose Folio attribute carries the id, so each
                // document can be told apart when read back.
                byte[] xml = Encoding.UTF8.GetBytes("<cfdi:Comprobante Folio=\"" + (1001 + i) + "\"/>");
                // Each document goes into the CFDI catalog as a SQL Server binary literal:
                // BitConverter.ToString writes every byte as two hex digits joined by dashes, and
                // dropping the dashes leaves the digits after 0x.
                E.Local(LocalCfdi, string.Format("INSERT INTO {0} (cfd_idlocal, cfd_idsucursal, cfd_idterminal, cfd_docxml, cfd_subido) VALUES ({1}, 1, 1, 0x{2}, 0)", tablas[i], 1001 + i, BitConverter.ToString(xml).Replace("-", string.Empty)));
            }

            // A single run has to upload all five kinds.
            Correr("SubirFacturasGlobales");

            for (int i = 0; i < tablas.Length; i++)
            {
                int id = 1001 + i;
                // For each kind the header reaches the cloud once on its full key of id, sucursal
                // and terminal.
                Assert.Equal("1", E.LeerNube(Nube, string.Format("SELECT COUNT(*) FROM {0} WHERE cfd_idlocal = {1} AND cfd_idsucursal = 1 AND cfd_idterminal = 1", tablas[i], id)));
                // The document reaches the cloud CFDI schema byte for byte, read back as text
                // through CAST AS CHAR.
                Assert.Equal("<cfdi:Comprobante Folio=\"" + id + "\"/>", E.LeerNube(NubeCfdi, string.Format("SELECT CAST(cfd_docxml AS CHAR) FROM {0} WHERE cfd_idlocal = {1}", tablas[i], id)));
                // The header is flagged as uploaded in both branch catalogs, the main one and the
                // CFDI one.
                Assert.Equal("1", E.LeerLocal(Local, string.Format("SELECT cfd_subido FROM {0} WHERE cfd_idlocal = {1}", tablas[i], id)));
                Assert.Equal("1", E.LeerLocal(LocalCfdi, string.Format("SELECT cfd_subido FROM {0} WHERE cfd_idlocal = {1}", tablas[i], id)));
            }
            // Detail rows follow their header, checked here for transfer 1003.
            Assert.Equal("1", E.LeerNube(Nube, "SELECT COUNT(*) FROM cfdistrasladosdetalle WHERE det_idlocal = 1003"));
            // The job leaves suc_subirfacturaglobal of branch 1 at 0.
            Assert.Equal("0", E.LeerLocal(LocalOrigo, "SELECT suc_subirfacturaglobal FROM sucursalesdeinicio WHERE suc_idsucursal = 1"));
        }

        [Fact]
        public void SubirFacturasGlobales_sube_la_nota_de_otra_terminal_con_el_mismo_idlocal()
        {
            // Two credit notes share cfd_idlocal 1104 on sucursal 1 and differ by terminal, folio
            // and total.
            E.Local(Local, @"
INSERT INTO cfdisnotasdecredito (cfd_idlocal, cfd_idsucursal, cfd_idterminal, cfd_serie, cfd_folio, cfd_total, cfd_subido, cfd_status)
VALUES (1104, 1, 1, N'NC', N'1104', 58, 0, 1), (1104, 1, 2, N'NC', N'2104', 29, 0, 1);");
            // The matching CFDI rows for both terminals, with no document column set.
            E.Local(LocalCfdi, "INSERT INTO cfdisnotasdecredito (cfd_idlocal, cfd_idsucursal, cfd_idterminal, cfd_subido) VALUES (1104, 1, 1, 0), (1104, 1, 2, 0)");

            Correr("SubirFacturasGlobales");

            // Both notes must be in the cloud, one per terminal.
            Assert.Equal("2", E.LeerNube(Nube, "SELECT COUNT(*) FROM cfdisnotasdecredito WHERE cfd_idlocal = 1104 AND cfd_idsucursal = 1"));
        }

        [Fact]
        public void SubirKardex_sube_los_renglones_pendientes_y_los_marca()
        {
            // Two pending kardex rows for article 1, five minutes apart; the second starts where
            // the first ended, 8, and ends at 7.
            E.Local(Local, @"
INSERT INTO articuloscardex (artc_idtemp, artc_fecha, artc_idmovimiento, artc_movimiento, artc_idsucursal, artc_sucursal, artc_idterminal, artc_terminal, artc_idusuario, artc_usuario, artc_idarticulo, artc_articulo, artc_codigo, artc_existenciaanterior, artc_existenciaajuste, artc_existenciafinal, artc_enviado)
VALUES (11, '2026-12-01 10:00:00', 3, N'VENTA', 1, N'SUCURSAL MATRIZ', 1, N'1A', 1, N'ADMINISTRADOR', 1, N'ARTICULO UNO', N'0001', 10, -2, 8, 0),
       (12, '2026-12-01 10:05:00', 3, N'VENTA', 1, N'SUCURSAL MATRIZ', 1, N'1A', 1, N'ADMINISTRADOR', 1, N'ARTICULO UNO', N'0001', 8, -1, 7, 0);");

            Correr("SubirKardex");

            // GROUP_CONCAT ordered by date lists the final stocks of the uploaded rows as 8 then
            // 7, and CAST AS SIGNED prints each as a whole number; the date filter expects no
            // other cloud rows for article 1 from that day on.
            Assert.Equal("8,7", E.LeerNube(Nube, "SELECT GROUP_CONCAT(CAST(artc_existenciafinal AS SIGNED) ORDER BY artc_fecha) FROM articuloscardex WHERE artc_idarticulo = 1 AND artc_fecha >= '2026-12-01'"));
            // Counts pending rows across the whole table, so any unsent kardex row left in the
            // branch would fail this check.
            Assert.Equal("0", E.LeerLocal(Local, "SELECT COUNT(*) FROM articuloscardex WHERE artc_enviado = 0"));
        }

        [Fact]
        public void ImpArticulos_trae_el_articulo_con_sus_tablas_hijas()
        {
            // Article 50 in the cloud with one row in each child table; its stock in warehouse 1
            // is 25.
            E.Nube(Nube, @"
INSERT INTO articulos (art_id, art_consecutivo, art_codigo, art_nombre, art_idum, art_idmoneda, art_idmarca, art_numexistencias, art_numprecios, art_status) VALUES (50, 10, 'A050', 'ARTICULO CINCUENTA', 1, 1, 1, 1, 1, 1);
INSERT INTO articulosimagenes (art_id) VALUES (50);
INSERT INTO articulostouch (artt_id) VALUES (50);
INSERT INTO almacenesexistencias (exi_idarticulo, exi_idalmacen, exi_existencia) VALUES (50, 1, 25);
INSERT INTO sucursalespreciosarticulos (spre_idarticulo, spre_idsucursal) VALUES (50, 1);");

            Correr("ImpArticulos");

            // Imported rows are read from the zz-prefixed tables of the branch catalog.
            Assert.Equal("ARTICULO CINCUENTA", E.LeerLocal(Local, "SELECT art_nombre FROM zzarticulos WHERE art_id = 50"));
            // The seeded art_consecutivo 10 must be the highest one in the branch table after the
            // import.
            Assert.Equal("10", E.LeerLocal(Local, "SELECT MAX(art_consecutivo) FROM zzarticulos"));
            Assert.Equal(25m, decimal.Parse(E.LeerLocal(Local, "SELECT exi_existencia FROM zzalmacenesexistencias WHERE exi_idarticulo = 50 AND exi_idalmacen = 1"), CultureInfo.InvariantCulture));
            Assert.Equal("1", E.LeerLocal(Local, "SELECT COUNT(*) FROM zzsucursalespreciosarticulos WHERE spre_idarticulo = 50"));
            // suc_importandoarticulos of branch 1 ends at 0.
            Assert.Equal("0", E.LeerLocal(LocalOrigo, "SELECT suc_importandoarticulos FROM sucursalesdeinicio WHERE suc_idsucursal = 1"));
        }

        [Fact]
        public void ImpArticulos_trae_un_filtro_especial_sin_articulos_y_los_que_le_siguen()
        {
            // Filter 30 has no detail rows; filter 31, one consecutive later, has one detail row
            // pointing at article 1.
            E.Nube(Nube, @"
INSERT INTO articulosfiltrosespeciales (artf_id, artf_consecutivo, artf_nombre, artf_status) VALUES (30, 10, 'FILTRO VACIO', 1), (31, 11, 'FILTRO UNO', 1);
INSERT INTO articulosfiltrosespecialesdetalle (afd_idfiltro, afd_idarticulo) VALUES (31, 1);");

            Correr("ImpArticulos");

            // Both filters must come down, so the empty filter 30 may not stop the import of
            // filter 31.
            Assert.Equal("2", E.LeerLocal(Local, "SELECT COUNT(*) FROM zzarticulosfiltrosespeciales WHERE artf_id IN (30, 31)"));
            Assert.Equal("1", E.LeerLocal(Local, "SELECT COUNT(*) FROM zzarticulosfiltrosespecialesdetalle WHERE afd_idfiltro = 31 AND afd_idarticulo = 1"));
        }

        [Fact]
        public void ImpClientes_trae_el_cliente_con_correos_y_direcciones()
        {
            // Client 40 with one e-mail row and one address row, all active.
            E.Nube(Nube, @"
INSERT INTO clientes (cli_id, cli_consecutivo, cli_nombre, cli_rfc, cli_status) VALUES (40, 10, 'CLIENTE CUARENTA', 'XEXX010101000', 1);
INSERT INTO clientesemails (clie_idcliente, clie_correoelectronico, clie_status) VALUES (40, 'cuarenta@correo.example', 1);
INSERT INTO clientesdirecciones (clid_id, clid_idcliente, clid_calle, clid_cp, clid_status) VALUES (40, 40, 'CALLE CUATRO', '06000', 1);");

            Correr("ImpClientes");

            // The client and both child rows are read from the branch's zz tables by client id.
            Assert.Equal("CLIENTE CUARENTA", E.LeerLocal(Local, "SELECT cli_nombre FROM zzclientes WHERE cli_id = 40"));
            Assert.Equal("cuarenta@correo.example", E.LeerLocal(Local, "SELECT clie_correoelectronico FROM zzclientesemails WHERE clie_idcliente = 40"));
            Assert.Equal("CALLE CUATRO", E.LeerLocal(Local, "SELECT clid_calle FROM zzclientesdirecciones WHERE clid_idcliente = 40"));
            // suc_importandoclientes of branch 1 ends at 0.
            Assert.Equal("0", E.LeerLocal(LocalOrigo, "SELECT suc_importandoclientes FROM sucursalesdeinicio WHERE suc_idsucursal = 1"));
        }

        [Fact]
        public void ImpServidor_trae_basculas_y_etiquetas_del_servidor()
        {
            // The scale and label rows go into the server catalog on the SQL Server side, not into
            // the cloud; the job copies them into the branch catalog.
            E.Local(Servidor, @"
INSERT INTO basculas (bas_consecutivo, bas_modelo, bas_puerto, bas_baudrate, bas_databits, bas_parity, bas_stopbits, bas_handshaking, bas_comandoleerpeso, bas_tipolectura, bas_status)
VALUES (5, N'TORREY L-EQ', N'COM3', 9600, 8, N'None', N'One', N'None', N'P', N'CONTINUA', 1);
INSERT INTO basculasetiquetas (eti_consecutivo, eti_descripcion, eti_digitosiniciales, eti_codigoinicio, eti_codigolongitud, eti_valorinicio, eti_valorlongitud, eti_valordecimales, eti_valortipo, eti_activa)
VALUES (7, N'PESO 20', N'20', 3, 5, 8, 5, 3, N'PESO', 1);");

            Correr("ImpServidor");

            // One read checks two columns: SQL Server's + joins the model with the baud rate cast
            // to text.
            Assert.Equal("TORREY L-EQ|9600", E.LeerLocal(Local, "SELECT bas_modelo + '|' + CAST(bas_baudrate AS VARCHAR(10)) FROM zzbasculas WHERE bas_consecutivo = 5"));
            Assert.Equal("PESO 20", E.LeerLocal(Local, "SELECT eti_descripcion FROM zzbasculasetiquetas WHERE eti_consecutivo = 7"));
            // suc_importandoservidor of branch 1 ends at 0.
            Assert.Equal("0", E.LeerLocal(LocalOrigo, "SELECT suc_importandoservidor FROM sucursalesdeinicio WHERE suc_idsucursal = 1"));
        }
        [Fact]
        public void ImpNube_trae_almacenes_catalogos_y_ajustes()
        {
            // Warehouse 2 for sucursal 1, brand 7 and family 7 are new, while payment form cat_id
            // 1 already exists and only gets a new consecutive and internal description.
            E.Nube(Nube, @"
INSERT INTO almacenes (alm_id, alm_consecutivo, alm_nombre, alm_idsucursal, alm_status) VALUES (2, 10, 'ALMACEN DOS', 1, 1);
INSERT INTO marcas (mar_id, mar_consecutivo, mar_nombre, mar_status) VALUES (7, 10, 'MARCA SIETE', 1);
INSERT INTO articulosclasificacion2 (fil_id, fil_consecutivo, fil_idfiltros1, fil_nombre, fil_nombrecorto, fil_activoenventa, fil_vernombre, fil_idobjetoimpuesto, fil_status) VALUES (7, 10, 1, 'FAMILIA SIETE', 'FAMILIA SIETE', 1, 1, 2, 1);
UPDATE cat33formadepago SET cat_consecutivo = 10, cat_descripcioninterna = 'EFECTIVO EN CAJA' WHERE cat_id = 1;");

            // One tick of tmrImpNube brings all these catalogs down in one worker run.
            Correr("ImpNube");

            // Warehouse 2 comes down by id.
            Assert.Equal("ALMACEN DOS", E.LeerLocal(Local, "SELECT alm_nombre FROM zzalmacenes WHERE alm_id = 2"));
            // A warehouse new to the branch starts with the stock rows of the articles.
            Assert.NotEqual("0", E.LeerLocal(Local, "SELECT COUNT(*) FROM zzalmacenesexistencias WHERE exi_idalmacen = 2"));
            // A family with no tax rows in the cloud comes down all the same.
            Assert.Equal("FAMILIA SIETE", E.LeerLocal(Local, "SELECT fil_nombre FROM zzarticulosclasificacion2 WHERE fil_id = 7"));
            Assert.Equal("MARCA SIETE", E.LeerLocal(Local, "SELECT mar_nombre FROM zzmarcas WHERE mar_id = 7"));
            // Payment forms come after the fixed discount scales, which had nothing new.
            Assert.Equal("EFECTIVO EN CAJA", E.LeerLocal(Local, "SELECT cat_descripcioninterna FROM zzcat33formadepago WHERE cat_id = 1"));
            // suc_importandonube of branch 1 ends at 0.
            Assert.Equal("0", E.LeerLocal(LocalOrigo, "SELECT suc_importandonube FROM sucursalesdeinicio WHERE suc_idsucursal = 1"));
        }

        [Fact]
        public void ImpJalmenia_trae_empresas_y_sucursales_y_crea_en_la_nube_la_que_falta()
        {
            // Company 2 and branch 2 are seeded only in the cloud origo schema, not in the cloud
            // schema the branch imports from; branch 2 belongs to company 2 and has
            // suc_idsuchereda 1.
            E.Nube(NubeOrigo, @"
INSERT INTO empresas (emp_id, emp_consecutivo, emp_nombre, emp_status) VALUES (2, 10, 'EMPRESA DOS', 1);
INSERT INTO sucursales (suc_id, suc_consecutivo, suc_nombre, suc_nombreinterno, suc_idempresa, suc_idsuchereda, suc_status) VALUES (2, 10, 'SUCURSAL NORTE', 'SUCURSAL NORTE', 2, 1, 1);");

            // One run has to copy to the local origo, create the missing branch in the cloud and
            // bring it down to the branch.
            Correr("ImpJalmenia");

            // Companies and branches into the local origo ("localorigo" in LlamarSp).
            Assert.Equal("EMPRESA DOS", E.LeerLocal(LocalOrigo, "SELECT emp_nombre FROM zzempresas WHERE emp_id = 2"));
            // Name and company of branch 2 in one read; the 2 after the bar confirms it stays
            // under company 2.
            Assert.Equal("SUCURSAL NORTE|2", E.LeerLocal(LocalOrigo, "SELECT suc_nombre + '|' + CAST(suc_idempresa AS VARCHAR(10)) FROM zzsucursales WHERE suc_id = 2"));
            // The branch the cloud lacked is created there with its terminals, mail subjects and warehouse.
            Assert.Equal("SUCURSAL NORTE", E.LeerNube(Nube, "SELECT suc_nombre FROM sucursales WHERE suc_id = 2"));
            // The cloud now holds the rows created for branch 2: five terminals, eight mail
            // subjects and one warehouse.
            Assert.Equal("5", E.LeerNube(Nube, "SELECT COUNT(*) FROM sucursalesterminales WHERE suct_idsucursal = 2"));
            Assert.Equal("8", E.LeerNube(Nube, "SELECT COUNT(*) FROM sucursalescorreosasuntos WHERE cora_idsucursal = 2"));
            Assert.Equal("1", E.LeerNube(Nube, "SELECT COUNT(*) FROM almacenes WHERE alm_idsucursal = 2"));
            // And then comes down to the branch.
            Assert.Equal("SUCURSAL NORTE", E.LeerLocal(Local, "SELECT suc_nombre FROM zzsucursales WHERE suc_id = 2"));
            // The five terminals also reach the branch catalog.
            Assert.Equal("5", E.LeerLocal(Local, "SELECT COUNT(*) FROM zzsucursalesterminales WHERE suct_idsucursal = 2"));
            // suc_importandoorigo of branch 1 ends at 0.
            Assert.Equal("0", E.LeerLocal(LocalOrigo, "SELECT suc_importandoorigo FROM sucursalesdeinicio WHERE suc_idsucursal = 1"));
        }
    }
}
