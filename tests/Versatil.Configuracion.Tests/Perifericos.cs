/*
 * Drives the peripherals windows against branch 1 and checks what each save leaves in the local
 * tables. The first test points the receipt printer at the queue "PDF" and changes the number of
 * normal receipt copies. It snapshots the printer row and the label-printer rows first, and
 * Reponer writes them back afterwards. The second test registers a scale, makes it the active one
 * and registers a scale label. The active scale is given back and the new scale deleted in a
 * finally block, so later tests that open sale windows find the branch as before.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Configuracion.Tests
{
    /// <summary>
    /// PERIFERICOS: the branch's ticket printer is chosen among this machine's printers
    /// (the CUPS queue "PDF") and the number of copies of a receipt is set; a scale is registered
    /// and made the active one the sale windows open, and a scale label is registered on the
    /// server and imported.
    /// </summary>
    [Collection("Configuracion")]
    public class Perifericos
    {
        readonly Entorno _e;

        public Perifericos(Entorno e)
        {
            _e = e;
        }

        /// <summary>
        /// Every copy box of the duplicates window; Copias puts 1 into any of them left empty, so
        /// each box holds a number when the window saves, and boxes already filled keep their
        /// value.
        /// </summary>
        static readonly string[] CajasDeCopias =
        {
            "txtCopiasNormal", "txtCopTicketCancelado", "txtCopiasCredito", "txtCopiasApartado", "txtCopiasDomicilio", "txtCopiasDocNormal",
            "txtCopiasDocCredito", "txtCopiasDocApartado", "txtCopiasDocDomicilio", "txtCopAboCredito", "txtCopAboApartado", "txtCopAboDomicilio",
            "txtCopCorEntradas", "txtCopCorRetiros", "txtCopCorRetirosBoveda", "txtCopCorPagoProveedor", "txtCopCorValeEmpleado",
        };

        /// <summary>
        /// Sets the normal receipt copies to the given count and returns the messages the window
        /// showed; for example, Copias(2) leaves every other box as read, or as 1 if it was blank,
        /// and saves 2 normal copies.
        /// </summary>
        List<string> Copias(int normales) =>
            _e.Abrir(() => new frmImpresoraDuplicados(), f =>
            {
                foreach (string caja in CajasDeCopias)
                {
                    TextBox txt = Entorno.Control<TextBox>(f, caja);
                    if (txt.Text.Trim().Length == 0) { txt.Text = "1"; }
                }
                // Written after the loop, so the given count wins even when the normal box was
                // blank and had just been set to 1.
                Entorno.Control<TextBox>(f, "txtCopiasNormal").Text = normales.ToString();
                Entorno.Llamar(f, "GuardarImpresoras");
            });

        [Fact]
        public void LaImpresoraYLasCopiasDeUnReciboSeGuardan()
        {
            // The printers window (IMPRESORAS of frmMenuPerifericos) saves branch 1's whole printer
            // row and its label-printer row: both are kept and written back (the sale tests print
            // to 'PDF' with driver 5).
            DataTable impresoras = _e.Local("SELECT * FROM zzsucursalesimpresoras WHERE emp_idsucursal = 1");
            // Both snapshots are read before anything changes, so the finally block can write back
            // exactly these rows.
            DataTable etiquetas = _e.Local("SELECT * FROM sucursalesetiquetasbixolon WHERE eb_idsucursal = 1");
            // Stays null until the window's callback runs and copies the combo's items into it.
            List<string> impresorasWindows = null;
            try
            {
                // Blanking the printer first makes choosing PDF a real change; the assert requires
                // the local update to report success.
                Assert.True(new claseConexion().EjecutarComandoLocal(new SqlCommand("UPDATE zzsucursalesimpresoras SET emp_impresora1 = '' WHERE emp_idsucursal = 1")));
                List<string> guardada = _e.Abrir(() => new frmImpresora(), f =>
                {
                    ComboBox cb = Entorno.Control<ComboBox>(f, "cbImpresorasDeRecibos");
                    impresorasWindows = cb.Items.Cast<object>().Select(o => o.ToString()).ToList();
                    cb.SelectedItem = "PDF";
                    Entorno.Llamar(f, "GuardarImpresoras");
                });
                Assert.Contains("PDF", impresorasWindows);
                Assert.Contains("IMPRESORAS: IMPRESORA MODIFICADA", guardada);
                // Read back through claseSucursalesImpresorasLocal, so the saved name is what its
                // ImpresoraT1 reports.
                Assert.Equal("PDF", new claseSucursalesImpresorasLocal(1).ImpresoraT1);
            }
            finally
            {
                // The printer rows are updated in place by their emp_id; the label rows have no
                // identity named, so they are deleted and inserted again.
                Reponer(impresoras, "zzsucursalesimpresoras", "emp_idsucursal", "emp_id");
                Reponer(etiquetas, "sucursalesetiquetasbixolon", "eb_idsucursal");
            }

            // The printer row of branch 1 in the cloud, the one a new branch inherits.
            if (_e.Nube("SELECT emp_idsucursal FROM sucursalesimpresoras WHERE emp_idsucursal = 1").Rows.Count == 0)
            {
                // The cloud row is created only when branch 1 has none, and then gets 1 copy in
                // every copy column.
                _e.NubeEjecutar("INSERT INTO sucursalesimpresoras (emp_idsucursal, emp_consecutivo) VALUES (1, 1)");
                _e.NubeEjecutar("UPDATE sucursalesimpresoras SET " + string.Join(", ", new[] { "normal1", "credito1", "apartado1", "domicilio1",
                    "normal2", "credito2", "apartado2", "domicilio2", "normal3", "credito3", "apartado3", "domicilio3", "ticketcancelado", "abocredito",
                    "aboapartado", "abodomicilio", "corentrada", "corretiro", "corretiroboveda", "corpagoproveedor", "corvaleempleado", "docnormal",
                    "doccredito", "docapartado", "docdomicilio" }.Select(c => "emp_copias" + c + " = 1")) + " WHERE emp_idsucursal = 1");
            }
            int antes = new claseSucursalesImpresorasLocal(1).CopiasNormalT1int;
            // The new count always differs from the current one: 2 becomes 3, and any other value,
            // such as 1, becomes 2.
            int copias = antes == 2 ? 3 : 2;
            try
            {
                Assert.Contains("DUPLICADOS: INFORMACION MODIFICADA", Copias(copias));
                Assert.Equal(copias, new claseSucursalesImpresorasLocal(1).CopiasNormalT1int);
            }
            finally
            {
                // Math.Max writes at least 1, so a current count of 0 is put back as 1 copy.
                Copias(Math.Max(antes, 1));
            }
        }

        /// <summary>
        /// Puts back branch 1's rows of a local table as they were read: a table with an identity
        /// column gets its row updated by that id; any other gets its rows deleted and inserted.
        /// </summary>
        static void Reponer(DataTable renglones, string tabla, string columnaSucursal, string identidad = null)
        {
            claseConexion cc = new claseConexion();
            // The identity column is left out of the SET or column list, so an UPDATE never writes
            // it; with no identity given, no column name equals null and every column is kept.
            List<DataColumn> columnas = renglones.Columns.Cast<DataColumn>().Where(c => c.ColumnName != identidad).ToList();
            if (identidad == null)
            {
                // Only the delete-and-insert path clears branch 1's rows first; the update path
                // keeps them and overwrites their values.
                Assert.True(cc.EjecutarComandoLocal(new SqlCommand("DELETE FROM " + tabla + " WHERE " + columnaSucursal + " = 1")), tabla);
            }
            foreach (DataRow r in renglones.Rows)
            {
                SqlCommand comando = new SqlCommand(identidad != null
                    ? "UPDATE " + tabla + " SET " + string.Join(", ", columnas.Select(c => c.ColumnName + " = @" + c.ColumnName)) + " WHERE " + identidad + " = @" + identidad
                    : "INSERT INTO " + tabla + " (" + string.Join(", ", columnas.Select(c => c.ColumnName)) + ") VALUES (" + string.Join(", ", columnas.Select(c => "@" + c.ColumnName)) + ")");
                // Every column of the snapshot becomes a parameter, including the identity that
                // the UPDATE's WHERE clause uses.
                foreach (DataColumn c in renglones.Columns) { comando.Parameters.AddWithValue("@" + c.ColumnName, r[c]); }
                Assert.True(cc.EjecutarComandoLocal(comando), tabla);
            }
        }

        [Fact]
        public void UnaBasculaNuevaSeActivaYUnaEtiquetaSeImporta()
        {
            // A distinct model name lets Single below find exactly the scale saved here.
            string modelo = Entorno.Unico("BASCULA");
            List<string> alta = _e.Abrir(() => new frmEditarBasculas(), f =>
            {
                Entorno.Control<TextBox>(f, "txtModelo").Text = modelo;
                Entorno.Control<ComboBox>(f, "cbPuertoBascula").Text = "/dev/ttyS9";
                Entorno.Llamar(f, "GuardarBascula");
            });
            Assert.Contains("BASCULAS: BASCULA INGRESADA", alta);
            claseBasculasLocal basculas = new claseBasculasLocal();
            // The new scale's id is found by its model among all scales read locally.
            int idbascula = Convert.ToInt32(basculas.LeerBasculas().Rows.Cast<DataRow>().Single(r => r["bas_modelo"].ToString() == modelo)["bas_id"]);

            // The branch's active scale is given back afterwards (the sale windows of other tests open it).
            int activa = basculas.BasculaActiva();
            // The active scale is read before activation so the finally block can restore it.
            try
            {
                _e.Abrir(() => new frmMenuPerifericos(), f =>
                {
                    DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvBasculas");
                    // ActivarBascula acts on the selected grid row, so the new scale's row, found
                    // by its id, is selected first.
                    dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcIdBascula"].Value) == idbascula).Selected = true;
                    Entorno.Llamar(f, "ActivarBascula");
                });
                Assert.Equal(idbascula, basculas.BasculaActiva());
            }
            finally
            {
                // The previous active scale is written back with 1 as its second argument, or with
                // 0 when BasculaActiva returned 0.
                basculas.UpdateBascula(activa, activa > 0 ? 1 : 0);
                // The scale made by this test is deleted even when an assertion above failed.
                basculas.DeleteBascula(idbascula);
            }

            string etiqueta = Entorno.Unico("ETIQUETA");
            List<string> etiquetas = _e.Abrir(() => new frmEditarBasculasEtiquetas(), f =>
            {
                Entorno.Control<TextBox>(f, "txtDescripcion1").Text = etiqueta;
                Entorno.Llamar(f, "GuardarEtiquetas");
            });
            // The label counts as saved only if a row with its exact description is found among
            // the local labels.
            Assert.Contains(new claseBasculasEtiquetasLocal().LeerEtiquetasTodas().Rows.Cast<DataRow>(), r => r["eti_descripcion"].ToString() == etiqueta);
        }
    }
}
