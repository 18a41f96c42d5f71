/*
 * Tests of the sales upload's gates, driven through the Entorno fixture. Each test prepares a
 * pending cash entry or changes a version or flag, starts the frame with E.Arrancar, runs
 * SubirVentas and closes the frame, then checks the local and cloud databases. Changed versions,
 * flags and rows are put back in finally blocks, so later tests in the "PelbeLix" collection see
 * the seeded state. The last test calls the appointments class through reflection and checks which
 * id it reports as the last appointment entered.
 */
using System;
using Xunit;

namespace PelbeLix.Tests
{
    /// <summary>
    /// The two gates every upload passes first: the three databases must carry this program's
    /// version, and the branch's busy flag must not be held by another terminal.
    /// </summary>
    [Collection("PelbeLix")]
    public class CandadosTests
    {
        private readonly Entorno E;
        public CandadosTests(Entorno e) { E = e; }

        /// <summary>
        /// Inserts an entry with esd_enviado 0 for branch 1, terminal 1, using the id as the folio
        /// too; the assertions then find it by that id locally and in the cloud.
        /// </summary>
        private void EntradaPendiente(int id)
        {
            E.Local("versatilvenlocal", string.Format(@"
INSERT INTO cortesxentradasdedinero (esd_id, esd_idsucursal, esd_idterminal, esd_folio, esd_idusuario, esd_usuario, esd_fecha, esd_motivo, esd_idformapago, esd_formapago, esd_idmoneda, esd_moneda, esd_tipocambio, esd_cantidad, esd_cantidadm1, esd_status, esd_enviado)
VALUES ({0}, 1, 1, {0}, 1, N'ADMINISTRADOR', '2026-12-02 09:00:00', N'FONDO', 1, N'EFECTIVO', 1, N'PESOS', 1, 300, 300, 1, 0);", id));
        }

        private void Correr()
        {
            var f = E.Arrancar();
            // Cerrar runs in finally, so the frame is closed even if SubirVentas throws.
            try { Entorno.Correr(f, "SubirVentas"); }
            finally { Entorno.Cerrar(f); }
        }

        [Fact]
        public void Con_otra_version_en_el_origo_de_la_nube_no_sube_nada()
        {
            EntradaPendiente(903);
            // Gives the cloud's origin database a version other than the program's; the finally
            // restores it even if the run throws.
            E.Nube("pelbelixorigo", "UPDATE versatile SET ver_db = '7-01012020' WHERE ver_id = 1");
            try { Correr(); }
            finally { E.Nube("pelbelixorigo", "UPDATE versatile SET ver_db = '8-02092026' WHERE ver_id = 1"); }

            // Three checks: the entry is still unsent locally, there is no copy in the cloud, and
            // the branch flag is still 0.
            Assert.Equal("0", E.LeerLocal("versatilvenlocal", "SELECT esd_enviado FROM cortesxentradasdedinero WHERE esd_id = 903"));
            Assert.Equal("0", E.LeerNube("pelbelix", "SELECT COUNT(*) FROM cortesxentradasdedinero WHERE esd_id = 903"));
            Assert.Equal("0", E.LeerLocal("versatillocalorigo", "SELECT suc_subirventas FROM sucursalesdeinicio WHERE suc_idsucursal = 1"));
        }

        [Fact]
        public void Con_la_marca_de_otra_terminal_no_sube_nada_ni_la_quita()
        {
            EntradaPendiente(904);
            // Sets the flag as if another terminal held it.
            E.Local("versatillocalorigo", "UPDATE sucursalesdeinicio SET suc_subirventas = 1 WHERE suc_idsucursal = 1");
            string marca;
            try
            {
                Correr();
                // Read inside the try, before the finally clears the flag again.
                marca = E.LeerLocal("versatillocalorigo", "SELECT suc_subirventas FROM sucursalesdeinicio WHERE suc_idsucursal = 1");
            }
            finally { E.Local("versatillocalorigo", "UPDATE sucursalesdeinicio SET suc_subirventas = 0 WHERE suc_idsucursal = 1"); }

            // "1" means the run left the other terminal's flag in place.
            Assert.Equal("1", marca);
            Assert.Equal("0", E.LeerLocal("versatilvenlocal", "SELECT esd_enviado FROM cortesxentradasdedinero WHERE esd_id = 904"));
            Assert.Equal("0", E.LeerNube("pelbelix", "SELECT COUNT(*) FROM cortesxentradasdedinero WHERE esd_id = 904"));
        }

        [Fact]
        public void Una_entrada_sin_autorizador_que_detiene_la_subida_no_deja_puesta_la_marca()
        {
            EntradaPendiente(905);
            // Removing the authorizer is what stops the upload part way.
            E.Local("versatilvenlocal", "UPDATE cortesxentradasdedinero SET esd_idautoriza = NULL WHERE esd_id = 905");
            string marca;
            try
            {
                var f = E.Arrancar();
                try { Entorno.Correr(f, "SubirVentas", true); }
                finally { Entorno.Cerrar(f); }
                // Read after the frame is closed and before the cleanup resets the flag.
                marca = E.LeerLocal("versatillocalorigo", "SELECT suc_subirventas FROM sucursalesdeinicio WHERE suc_idsucursal = 1");
            }
            finally
            {
                E.Local("versatilvenlocal", "DELETE FROM cortesxentradasdedinero WHERE esd_id = 905");
                E.Local("versatillocalorigo", "UPDATE sucursalesdeinicio SET suc_subirventas = 0 WHERE suc_idsucursal = 1");
            }

            // "0" means no flag was left set after the stopped upload.
            Assert.Equal("0", marca);
        }

        [Fact]
        public void La_ultima_cita_ingresada_es_la_propia_aunque_otra_sucursal_agende_despues()
        {
            var f = E.Arrancar();
            try
            {
                // Passing true lets Activator use a non-public constructor.
                object citas = Activator.CreateInstance(typeof(frmFrame).Assembly.GetType("PelbeLix.claseCitasNubeMy"), true);
                Assert.True((bool)citas.GetType().GetMethod("InsertCita").Invoke(citas, new object[] { 1, 1, 0, 0, new DateTime(2031, 3, 4, 10, 0, 0), DateTime.Now, 4, "10:00",
                    string.Empty, 0, 45, "CORTE Y PEINADO", 0m, 1, "CLIENTE CITA 906", 1, "ADMINISTRADOR", 1, "ADMINISTRADOR", 1, "POR DEFECTO", 0, string.Empty }));
                // Branch 2 adds an appointment directly in the cloud, after this branch's.
                E.Nube("pelbelix", "INSERT INTO citas (cit_idsucursal, cit_idterminal, cit_fecha, cit_hora, cit_tiempo, cit_nombrecliente) VALUES (2, 1, '2031-03-04 11:00:00', '11:00', 30, 'CLIENTE CITA 907')");

                // The reported id must be this branch's appointment, not the later one from branch
                // 2.
                Assert.Equal(E.LeerNube("pelbelix", "SELECT cit_id FROM citas WHERE cit_nombrecliente = 'CLIENTE CITA 906'"),
                    Convert.ToString(citas.GetType().GetMethod("UltimaCitaIngresada").Invoke(citas, null)));
            }
            finally { Entorno.Cerrar(f); }
        }
    }
}
