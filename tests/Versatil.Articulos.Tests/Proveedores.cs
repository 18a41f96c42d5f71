/*
 * Checks the supplier windows through their own actions, then reads the cloud database. The first
 * test creates a supplier in frmEditarProveedores and finds its id by its unique name. It then
 * links the supplier to article 1 through the supplier list, the picker and the article-supplier
 * editor, and expects exactly one articulosproveedores row holding the typed code and name. The
 * second test opens the picker and closes it without a choice, and expects no messages and an
 * unchanged link count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Articulos.Tests
{
    /// <summary>
    /// Suppliers: a supplier made with frmEditarProveedores and given to an article from the
    /// article's supplier list (frmArticulosProveedores: pick it in frmProveedores, then the
    /// supplier's own code, name and cost in frmEditarArticulosProveedores).
    /// </summary>
    [Collection("Articulos")]
    public class Proveedores
    {
        /// <summary>
        /// Fixture of the Articulos collection, handed in through the constructor.
        /// </summary>
        readonly Entorno _e;

        public Proveedores(Entorno entorno)
        {
            _e = entorno;
        }

        [Fact]
        public void UnProveedorNuevoQuedaComoProveedorDelArticuloConSuCodigo()
        {
            // A unique name, so the SELECT by prov_nombre below finds only this supplier.
            string nombre = Entorno.Unico("PROVEEDOR");
            List<string> alta = _e.Abrir(() => new frmEditarProveedores(), f =>
            {
                // Saving before a name is typed must raise INGRESAR NOMBRE, the first of the two
                // messages checked below.
                Entorno.Control<Button>(f, "btnGuardar").PerformClick();
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Control<TextBox>(f, "txtRfc").Text = "XAXX010101000";
                Entorno.Control<Button>(f, "btnGuardar").PerformClick();
            });
            // Both messages, in this order: first the refusal for the empty name, then the
            // confirmation after the name and RFC were filled.
            Assert.Equal(new[] { "PROVEEDORES: INGRESAR NOMBRE", "PROVEEDORES: PROVEEDOR INGRESADO" }, alta);
            // The new supplier's id is needed to find its row in the picker's grid and its link
            // row afterwards.
            int idproveedor = Convert.ToInt32(_e.Nube("SELECT prov_id FROM proveedores WHERE prov_nombre = '" + nombre + "'").Rows[0][0]);

            _e.Abrir(() => new frmArticulosProveedores { IdArticulo = 1, NombreArticulo = "ARTICULO DE PRUEBA" }, f =>
            {
                // NuevoProveedor opens the supplier picker; the actions given for frmProveedores
                // and frmEditarArticulosProveedores play the user's part in it.
                Entorno.Llamar(f, "NuevoProveedor");
            }, Entorno.Al<frmProveedores>(p =>
            {
                DataGridView lista = Entorno.Control<DataGridView>(p, "dgvProveedores");
                // Clearing first leaves the new supplier as the only selected row for
                // SeleccionarProveedor.
                lista.ClearSelection();
                // Single throws unless exactly one grid row carries the new id.
                lista.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcIdProveedor"].Value) == idproveedor).Selected = true;
                Entorno.Llamar(p, "SeleccionarProveedor");
            }), Entorno.Al<frmEditarArticulosProveedores>(d =>
            {
                Entorno.Control<TextBox>(d, "txtCodigo").Text = "PRV-0001";
                Entorno.Control<TextBox>(d, "txtNombre").Text = "ARTICULO SEGUN PROVEEDOR";
                Entorno.Llamar(d, "GuardarInfo");
            }));

            // Exactly one link of article 1 to this supplier must exist, and it must hold the code
            // and name typed in the editor.
            DataRow fila = Assert.Single(_e.Nube("SELECT * FROM articulosproveedores WHERE artp_idarticulo = 1 AND artp_idproveedor = " + idproveedor).Rows.Cast<DataRow>());
            Assert.Equal("PRV-0001", fila["artp_codigo"]);
            Assert.Equal("ARTICULO SEGUN PROVEEDOR", fila["artp_nombre"]);
        }

        /// <summary>
        /// NUEVO of the article's supplier list, with the supplier picker closed without a pick:
        /// the list stays as it was and nothing is asked.
        /// </summary>
        [Fact]
        public void ElSelectorDeProveedoresCerradoSinElegirNoAgregaNada()
        {
            // The link count before the picker opens, compared after it closes.
            int antes = _e.Nube("SELECT artp_idproveedor FROM articulosproveedores WHERE artp_idarticulo = 1").Rows.Count;
            List<string> mensajes = _e.Abrir(() => new frmArticulosProveedores { IdArticulo = 1, NombreArticulo = "ARTICULO DE PRUEBA" }, f =>
            {
                Entorno.Llamar(f, "NuevoProveedor");
            }, Entorno.Al<frmProveedores>(p => { }));

            // Closing the picker without a pick raises no message at all.
            Assert.Empty(mensajes);
            // An unchanged count shows that nothing was added to the article's list.
            Assert.Equal(antes, _e.Nube("SELECT artp_idproveedor FROM articulosproveedores WHERE artp_idarticulo = 1").Rows.Count);
        }
    }
}
