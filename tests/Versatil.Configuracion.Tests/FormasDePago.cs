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
    /// FORMAS DE PAGO: a payment method is registered in the cloud with the editor; one of
    /// the branch's methods is modified from the list and the FORMAS DE PAGO import brings the
    /// change to the branch. A method without key is refused, and so is a charge without its
    /// article.
    /// </summary>
    [Collection("Configuracion")]
    public class FormasDePago
    {
        readonly Entorno _e;

        public FormasDePago(Entorno e)
        {
            _e = e;
        }

        List<string> Editar(int idforma, string clave, string interna, string cargo) =>
            _e.Abrir(() => new frmEditarFormasDePago { _IdForma = idforma }, f =>
            {
                Entorno.Control<TextBox>(f, "txtClave").Text = clave;
                Entorno.Control<TextBox>(f, "txtDescripcionSAT").Text = "TRANSFERENCIA DE PRUEBA";
                Entorno.Control<TextBox>(f, "txtDescripcionInterna").Text = interna;
                Entorno.Control<TextBox>(f, "txtCargo").Text = cargo;
                Entorno.Llamar(f, "GuardarForma");
            });

        static DataRow Local(int idforma) =>
            new claseCatFormaDePagoLocal().LeerFormaDePago().Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["cat_id"]) == idforma);

        DataRow Nube(string clave) =>
            _e.Nube("SELECT * FROM cat33formadepago WHERE cat_clave = '" + clave + "'").Rows.Cast<DataRow>().SingleOrDefault();

        [Fact]
        public void UnaFormaDePagoSeRegistraYUnaModificadaLlegaALaSucursal()
        {
            string clave = "T" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();

            Assert.Equal(new[] { "FORMAS DE PAGO: INGRESAR CLAVE" }, Editar(0, "", "SIN CLAVE", "0"));
            Assert.Equal(new[] { "CARGO: SELECCIONAR ARTICULO" }, Editar(0, clave, "CON CARGO", "3"));
            Assert.Null(Nube(clave));

            try
            {
                List<string> alta = Editar(0, clave, "TRANSFERENCIA " + clave, "0");
                Assert.Contains("FORMAS DE PAGO: DESEA CONTINUAR ?", alta);
                Assert.Contains("FORMAS DE PAGO: FORMA INGRESADA", alta);
                DataRow nueva = Nube(clave);
                Assert.NotNull(nueva);
                Assert.Equal("TRANSFERENCIA " + clave, nueva["cat_descripcioninterna"].ToString());
                Assert.Equal(1, Convert.ToInt32(nueva["cat_status"]));
                // The FORMAS DE PAGO import only updates the branch's rows (UpdateFormaDePago, as
                // claseImportar.Empleados.cs says): a method new to the cloud is not added to the branch.
            }
            finally
            {
                _e.NubeEjecutar("DELETE FROM cat33formadepago WHERE cat_clave = '" + clave + "'");
            }

            // A method the branch has (06, DINERO ELECTRONICO) is modified from the list and the
            // import brings the change to the branch's list.
            const int dinero = 6;
            string antes = Local(dinero)["cat_descripcioninterna"].ToString();
            List<string> modificada = new List<string>();
            _e.Abrir(() => new frmFormasDePago(), f =>
            {
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvMetodos");
                DataGridViewRow fila = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcIdForma"].Value) == dinero);
                dgv.ClearSelection();
                fila.Cells["dgvcClave"].Selected = true;
                Entorno.Llamar(f, "ModificarForma");
                // The list is loaded again after the editor closes.
                fila = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcIdForma"].Value) == dinero);
                Assert.Equal("MONEDERO " + clave, fila.Cells["dgvcDescripcionInterna"].Value);
            }, new Dictionary<Type, Action<Form>>
            {
                [typeof(frmEditarFormasDePago)] = d =>
                {
                    Assert.Equal(antes, Entorno.Control<TextBox>(d, "txtDescripcionInterna").Text);
                    Entorno.Control<TextBox>(d, "txtDescripcionInterna").Text = "MONEDERO " + clave;
                    Entorno.Llamar(d, "GuardarForma");
                },
            });
            try
            {
                Assert.Equal("MONEDERO " + clave, Local(dinero)["cat_descripcioninterna"].ToString());
            }
            finally
            {
                Assert.Contains("FORMAS DE PAGO: FORMA MODIFICADA", Editar(dinero, "06", antes, "0"));
            }
            Assert.Equal(antes, Local(dinero)["cat_descripcioninterna"].ToString());
        }

        [Fact]
        public void ModificarUnaFormaDePagoSinElegirIconoConservaSuIcono()
        {
            // 06 DINERO ELECTRONICO gets a 1x1 GIF as its icon in the cloud; it is then modified
            // without choosing a new icon.
            const int dinero = 6;
            const string gif = "47494638396101000100800000000000FFFFFF21F90401000000002C00000000010001000002024401003B";
            string antes = Local(dinero)["cat_descripcioninterna"].ToString();
            _e.NubeEjecutar("UPDATE cat33formadepago SET cat_imagen = X'" + gif + "' WHERE cat_id = " + dinero);
            try
            {
                Assert.Contains("FORMAS DE PAGO: FORMA MODIFICADA", Editar(dinero, "06", antes, "0"));
                Assert.Equal(gif.Length / 2, Convert.ToInt32(_e.Nube("SELECT LENGTH(cat_imagen) FROM cat33formadepago WHERE cat_id = " + dinero).Rows[0][0]));
            }
            finally
            {
                _e.NubeEjecutar("UPDATE cat33formadepago SET cat_imagen = NULL WHERE cat_id = " + dinero);
            }
        }
    }
}
