using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Articulos.Tests
{
    /// <summary>
    /// D4: an article matrix (special filter, ARTICULOS > ARTICULOS EN MATRICES): frmEditarArticulosFiltrosEspeciales
    /// as frmArticulosFiltrosEspeciales opens it, its articles picked in frmArticulos.
    /// </summary>
    [Collection("Articulos")]
    public class Matrices
    {
        readonly Entorno _e;

        public Matrices(Entorno entorno)
        {
            _e = entorno;
        }

        [Fact]
        public void UnaMatrizNuevaGuardaSusArticulosYSeVeEnLaLista()
        {
            string nombre = Entorno.Unico("MATRIZ");

            List<string> mensajes = _e.Abrir(() => new frmArticulosFiltrosEspeciales(), f =>
            {
                Entorno.Llamar(f, "NuevoFiltro");
                Assert.Contains(Entorno.Control<DataGridView>(f, "dgvFiltros").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["dgvcNombre"].Value) == nombre);
            }, Entorno.Al<frmEditarArticulosFiltrosEspeciales>(d =>
            {
                Entorno.Llamar(d, "GuardarFiltro");
                Entorno.Control<TextBox>(d, "txtNombreFiltro").Text = nombre;
                Entorno.Llamar(d, "SeleccionarArticulos");
                Assert.Equal(1, Entorno.Control<DataGridView>(d, "dgvDetalle").RowCount);
                Entorno.Llamar(d, "GuardarFiltro");
            }), Entorno.Al<frmArticulos>(a => Entorno.Campo<bool>(a, "_on"), a =>
            {
                Entorno.Llamar(a, "BuscarArticulos", "ARTICULO DE PRUEBA");
                DataGridView lista = Entorno.Control<DataGridView>(a, "dgvArticulos");
                lista.ClearSelection();
                lista.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["dgvcId"].Value) == 1).Selected = true;
                Entorno.Llamar(a, "SeleccionarArticulo");
            }));

            Assert.Equal(new[] { "FILTROS: INGRESAR NOMBRE", "FILTROS: DESEA CONTINUAR ?", "FILTROS: FILTRO INGRESADO" }, mensajes);
            DataRow filtro = Assert.Single(_e.Nube("SELECT * FROM articulosfiltrosespeciales WHERE artf_nombre = '" + nombre + "'").Rows.Cast<DataRow>());
            DataRow detalle = Assert.Single(_e.Nube("SELECT * FROM articulosfiltrosespecialesdetalle WHERE afd_idfiltro = " + filtro["artf_id"]).Rows.Cast<DataRow>());
            Assert.Equal(1, Convert.ToInt32(detalle["afd_idarticulo"]));
        }
    }
}
