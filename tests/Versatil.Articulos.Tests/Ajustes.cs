using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Articulos.Tests
{
    /// <summary>
    /// D16: a stock adjustment captured in the cloud (ARTICULOS > TERMINAR AJUSTE: frmAlmacenesAjustes,
    /// its editor frmEditarAlmacenesAjustes and frmLoaderCompraPre), with its supplier picked in
    /// frmProveedores and the article scanned as "quantity*code".
    /// </summary>
    [Collection("Articulos")]
    public class Ajustes
    {
        readonly Entorno _e;

        public Ajustes(Entorno entorno)
        {
            _e = entorno;
        }

        [Fact]
        public void UnAjusteDeTresPiezasQuedaConSuProveedorYSuDetalle()
        {
            string nombre = Entorno.Unico("PROVEEDOR AJUSTE");
            _e.Abrir(() => new frmEditarProveedores(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Control<TextBox>(f, "txtRfc").Text = "XAXX010101000";
                Entorno.Control<Button>(f, "btnGuardar").PerformClick();
            });
            int idproveedor = Convert.ToInt32(_e.Nube("SELECT prov_id FROM proveedores WHERE prov_nombre = '" + nombre + "'").Rows[0][0]);

            List<string> mensajes = _e.Abrir(() => new frmAlmacenesAjustes(), f =>
            {
                Entorno.Control<Button>(f, "btnNuevo").PerformClick();
            }, Entorno.Al<frmEditarAlmacenesAjustes>(d =>
            {
                Entorno.Control<TextBox>(d, "txtBuscar").Text = "3*0001";
                Entorno.Llamar(d, "BuscarCodigo");
                Entorno.Control<Button>(d, "btnGuardar").PerformClick();
                Entorno.Control<Button>(d, "btnProveedores").PerformClick();
                Entorno.Control<Button>(d, "btnGuardar").PerformClick();
            }), Entorno.Al<frmProveedores>(p =>
            {
                DataGridView lista = Entorno.Control<DataGridView>(p, "dgvProveedores");
                lista.ClearSelection();
                lista.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcIdProveedor"].Value) == idproveedor).Selected = true;
                Entorno.Llamar(p, "SeleccionarProveedor");
            }));

            Assert.Equal(new[] { "AJUSTES: SELECCIONAR PROVEEDOR", "AJUSTES: DESEA CONTINUAR ?", "AJUSTE: AJUSTE INGRESADO" }, mensajes);
            DataRow ajuste = Assert.Single(_e.Nube("SELECT * FROM almacenesajustes WHERE almaju_idproveedor = " + idproveedor).Rows.Cast<DataRow>());
            Assert.Equal("sumar", Convert.ToString(ajuste["almaju_tipoajuste"]));
            DataRow detalle = Assert.Single(_e.Nube("SELECT * FROM almacenesajustesdetalle WHERE det_idajuste = " + ajuste["almaju_id"]).Rows.Cast<DataRow>());
            Assert.Equal(1, Convert.ToInt32(detalle["det_idarticulo"]));
            Assert.Equal(3m, Convert.ToDecimal(detalle["det_cantidad"]));
        }
    }
}
