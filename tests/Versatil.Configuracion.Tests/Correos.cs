/*
 * Changes the email subject of an area and adds and deletes an account in the cuts monitor through
 * their own windows, then reads the result back through the terminal's local classes. The subject
 * test puts the earlier subject back in its finally block, and the account test deletes the
 * account it added, so both leave the data as found. Each window call returns the messages it
 * raised, which is how refusals are checked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Configuracion.Tests
{
    /// <summary>
    /// ASUNTOS DE CORREOS and CORREOS PARA REPORTAR CORTES: the subject of an area of
    /// the branch is changed and is the one frmEnviarCorreos reads; an account added to the cuts
    /// monitor is among the ones the cuts send their report to, a malformed one is refused.
    /// </summary>
    [Collection("Configuracion")]
    public class Correos
    {
        readonly Entorno _e;

        public Correos(Entorno e)
        {
            _e = e;
        }

        /// <summary>
        /// Selects the subject row by its id, enters edit mode with ModificarAsunto, and only then
        /// writes and saves the new text.
        /// </summary>
        List<string> CambiarAsunto(int idasunto, string asunto) =>
            _e.Abrir(() => new frmCorreosAsuntos(), f =>
            {
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvAsuntos");
                dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcIdAsunto"].Value) == idasunto).Selected = true;
                Entorno.Llamar(f, "ModificarAsunto");
                Entorno.Control<TextBox>(f, "txtAsunto").Text = asunto;
                Entorno.Llamar(f, "GuardarAsunto");
            });

        [Fact]
        public void ElAsuntoModificadoEsElDelArea()
        {
            // Subject 7 of branch 1 is read first so the finally block can put it back.
            string antes = new claseSucursalesCorAsuntosLocal(7, 1).Asunto;
            string asunto = Entorno.Unico("REPORTE");
            try
            {
                Assert.Contains("ASUNTOS DE CORREOS: ASUNTO MODIFICADO", CambiarAsunto(7, asunto));
                claseSucursalesCorAsuntosLocal leido = new claseSucursalesCorAsuntosLocal(7, 1);
                Assert.Equal(asunto, leido.Asunto);
                Assert.Equal("REPORTES", leido.Area);
                // A subject of only a space is refused with the request to enter one.
                Assert.Equal(new[] { "ASUNTOS DE CORREOS: INGRESAR ASUNTO" }, CambiarAsunto(7, " "));
            }
            finally
            {
                CambiarAsunto(7, antes);
            }
        }

        List<string> NuevoCorreo(string cuenta) =>
            _e.Abrir(() => new frmCorreosMonitorDeCortes(), f =>
            {
                Entorno.Control<TextBox>(f, "txtCuenta").Text = cuenta;
                Entorno.Llamar(f, "GuardarCorreo");
            });

        [Fact]
        public void UnCorreoParaCortesSeAgregaYSeBorra()
        {
            // Spaces become dots and the text is lower-cased before a fixed domain is added,
            // giving an account name without spaces.
            string cuenta = Entorno.Unico("cortes").Replace(" ", ".").ToLower() + "@versatil.test";
            Assert.Contains("CORREOS: CORREO INGRESADO", NuevoCorreo(cuenta));
            Func<DataRow> leido = () => new claseCorreosMonitoresLocal().LeerCorreos("cortesdecaja").Rows.Cast<DataRow>()
                .SingleOrDefault(r => r["cor_cuenta"].ToString() == cuenta);
            Assert.NotNull(leido());

            // Adding the same account again is refused as a duplicate, and text with no at sign is
            // refused as invalid.
            Assert.Equal(new[] { "CORREOS: CORREO YA EXISTE" }, NuevoCorreo(cuenta));
            Assert.Equal(new[] { "CORREOS: CORREO INVALIDO" }, NuevoCorreo("sin-arroba.versatil.test"));

            List<string> borrado = _e.Abrir(() => new frmCorreosMonitorDeCortes(), f =>
            {
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvCorreos");
                // The account is picked in the grid by its text before deleting it.
                dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["dgvcCuenta"].Value.ToString() == cuenta).Selected = true;
                Entorno.Llamar(f, "BorrarCorreo");
            });
            Assert.Contains("CORREOS: CORREO BORRADO", borrado);
            Assert.Null(leido());
        }
    }
}
