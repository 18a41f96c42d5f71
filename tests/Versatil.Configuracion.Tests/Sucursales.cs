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
    /// EMPRESAS, TERMINALES, AREAS DE SUCURSAL (job J2): a company is registered in jalmenia and
    /// imported; a terminal is added to branch 1 in the cloud with the next number and letter and
    /// imported; an area of the branch is registered.
    /// </summary>
    [Collection("Configuracion")]
    public class Sucursales
    {
        readonly Entorno _e;

        public Sucursales(Entorno e)
        {
            _e = e;
        }

        List<string> NuevaEmpresa(string nombre) =>
            _e.Abrir(() => new frmEditarEmpresas(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Llamar(f, "GuardarEmpresa");
            });

        [Fact]
        public void UnaEmpresaNuevaSeImportaYNoSeRepite()
        {
            string nombre = Entorno.Unico("EMPRESA");
            Assert.Contains("EMPRESAS: EMPRESA INGRESADA", NuevaEmpresa(nombre));
            Assert.Contains(new claseEmpresasLocal().ListaEmpresas().Rows.Cast<DataRow>(), r => r["emp_nombre"].ToString() == nombre);

            Assert.Equal(new[] { "EMPRESAS: EMPRESA YA EXISTE" }, NuevaEmpresa(nombre));
            Assert.Equal(new[] { "EMPRESAS: INGRESAR NOMBRE" }, NuevaEmpresa("  "));
        }

        [Fact]
        public void UnaTerminalNuevaTomaElSiguienteNumero()
        {
            string observaciones = Entorno.Unico("CAJA");
            int antes = new claseSucursalesTerminalesLocal().LeerTerminales(1).Rows.Count;
            List<string> mensajes = _e.Abrir(() => new frmSucursalesTerminales(), f =>
            {
                Entorno.Control<TextBox>(f, "txtObservaciones").Text = observaciones;
                Entorno.Llamar(f, "GuardarTerminal");
            });

            DataRow nueva = new claseSucursalesTerminalesLocal().LeerTerminales(1).Rows.Cast<DataRow>()
                .Single(r => r["suct_observaciones"].ToString() == observaciones);
            int numero = Convert.ToInt32(nueva["suct_numero"]);
            Assert.Equal(antes + 1, numero);
            Assert.Equal(new claseSucursalesTerminalesLocal().LeerSiguienteTerminalLetra(numero), nueva["suct_letra"].ToString());
            Assert.Contains("TERMINALES: TERMINAL " + numero + nueva["suct_letra"] + " INGRESADA", mensajes);
        }

        [Fact]
        public void UnAreaDeSucursalSeRegistraActiva()
        {
            string nombre = Entorno.Unico("AREA");
            List<string> mensajes = _e.Abrir(() => new frmEditarAreasDeSucursal(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Llamar(f, "GuardarArea");
            });

            Assert.Contains("AREAS: AREA INGRESADA", mensajes);
            DataRow area = new claseAreasSucursalaLocal().ListaAreas().Rows.Cast<DataRow>().Single(r => r["are_nombre"].ToString() == nombre);
            Assert.True(Convert.ToBoolean(area["are_activa"]));
        }
    }
}
