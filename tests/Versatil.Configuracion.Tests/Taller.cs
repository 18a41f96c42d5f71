using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Configuracion.Tests
{
    /// <summary>
    /// TALLER MECANICO (job K2): a work order with a line of extra work and a material request
    /// (stored as the order and the request windows store them): the order's materials and extra
    /// work windows list them with their totals, a line is edited with the article editor, the
    /// photos are kept and prepared in pairs for printing, and the order prints with its lines.
    /// </summary>
    [Collection("Configuracion")]
    public class Taller
    {
        readonly Entorno _e;
        readonly claseNorriDor _taller = new claseNorriDor();

        public Taller(Entorno e)
        {
            _e = e;
        }

        int Orden(string trabajo)
        {
            int orden = _taller.SiguienteOrden();
            Assert.True(_taller.InsertOrden(orden, "A", 1, DateTime.Today, new DateTime(1900, 1, 1), 1, "PUBLICO EN GENERAL", "", "FORD", "FIESTA 2018",
                "ROJO", "XYZ987", "SERIE555", "SEDAN", trabajo, 0, 0, 0, 0, 0, 0, 1, 0, "", "", "", 0m, "1/2", 45000m, 16m, 224m, 1624m,
                "MIL SEISCIENTOS VEINTICUATRO PESOS 00/100 M.N.", 1));
            Assert.True(_taller.InsertDetalleOrden(orden, 1, 1m, "CAMBIO DE BALATAS", "", "X", "", "X", 600m, 600m, 300m, 100m, 1, 1));
            Assert.True(_taller.InsertDetalleOrden(orden, 1, 2m, "ENDEREZADO DE SALPICADERA", "X", "X", "X", "", 500m, 1000m, 200m, 150m, 1, 1));
            int solicitud = _taller.SiguienteSolicitud();
            Assert.True(_taller.InsertSolicitud(solicitud, orden, DateTime.Today, 0, "", 0m, 0m, ""));
            Assert.True(_taller.InsertDetalleSolicitud(solicitud, orden, 3m, "MAT-01", "PRIMER GRIS", "LT", 80m, 120m));
            return orden;
        }

        [Fact]
        public void UnaOrdenConMaterialesYTrabajoExtraSeImprime()
        {
            string trabajo = Entorno.Unico("REPARAR COSTADO");
            int orden = Orden(trabajo);

            _e.Abrir(() => new frmMaterialesDeLaOrdenTEN { IdOrden = orden }, f =>
            {
                DataGridViewRow r = Entorno.Control<DataGridView>(f, "dgvMateriales").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("PRIMER GRIS", r.Cells["dgvcDescripcion"].Value);
                Assert.Equal("$ 240.00", Entorno.Control<TextBox>(f, "txtTotalCompra").Text);
                Assert.Equal("$ 360.00", Entorno.Control<TextBox>(f, "txtTotalVenta").Text);
            });
            _e.Abrir(() => new frmTrabajoExtraDeOrdenTEN { IdOrden = orden }, f =>
            {
                DataGridViewRow r = Entorno.Control<DataGridView>(f, "dgvTrabajoExtra").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("ENDEREZADO DE SALPICADERA", r.Cells["dgvcDescripcion"].Value);
                Assert.Equal("$ 1,000.00", Entorno.Control<TextBox>(f, "txtTotal").Text);
            });

            // Printed as the order editor's IMPRIMIR ORDEN opens the report window.
            List<string> mensajes = _e.Abrir(() => new frmMostrarReportesTEN { Mostrar = "ordendetrabajonorridor", IdOrden = orden, IdCliente = 1 }, null);
            Assert.Equal(new[] { "REPORTE: Órdenes de Trabajo" }, mensajes);
            string impreso = Assert.Single(_e.Impresos);
            // The series and the number are one HTML box; the stand-in's PDF may close up the space.
            Assert.Matches(@"\bA\s*" + orden + @"\b", impreso);
            Impresos.Contiene(impreso, "ORDEN DE TRABAJO", "PUBLICO EN GENERAL", "FORD", "XYZ987", trabajo, "CAMBIO DE BALATAS",
                "ENDEREZADO DE SALPICADERA", "$ 1,624.00");
        }

        [Fact]
        public void ElEditorDeArticuloDevuelveElRenglonConSuMargen()
        {
            List<string> mensajes = _e.Abrir(() => new frmEditarArticuloTEN
            {
                IdArticulo = 1, IdSucursal = 1, Cantidad = 1m, Cantidad2 = 1m, Descripcion = "CAMBIO DE BALATAS", PrecioUnitario = "600",
                Costo = 500m, Margen = 20m, Moneda = "PESOS", TipoCambio = "1", Manoobra = true,
            }, f =>
            {
                Entorno.Control<TextBox>(f, "txtCantidad").Text = "2";
                Entorno.Control<CheckBox>(f, "chkTrabajoExtra").Checked = true;
                Entorno.Llamar(f, "Aceptar");
            });

            Assert.Empty(mensajes);
            Assert.True((bool)Entorno.Temporal("IngresarDetalle"));
            Assert.Equal("2", Entorno.Temporal("Cantidad"));
            Assert.Equal("X", Entorno.Temporal("TrabajoExtra"));
            Assert.Equal("X", Entorno.Temporal("ManoDeObra"));
            Assert.Equal(string.Empty, Entorno.Temporal("Pintura"));
            decimal esperado = new claseAssortedBase().GetMargen(600m, 500m, new claseImpuestosLocal().LeerArticulosImpuestos(1, 1));
            Assert.Equal(esperado, Entorno.Temporal("Margen"));

            Assert.Equal(new[] { "ARTICULO: CANTIDAD INVALIDA" }, _e.Abrir(() => new frmEditarArticuloTEN { Descripcion = "X", PrecioUnitario = "1" }, f =>
            {
                Entorno.Control<TextBox>(f, "txtCantidad").Text = "0";
                Entorno.Llamar(f, "Aceptar");
            }));
        }

        [Fact]
        public void LasFotosDeLaOrdenSeGuardanYSeImprimenDeDosEnDos()
        {
            int orden = Orden(Entorno.Unico("FOTOS"));
            List<string> rutas = Enumerable.Range(1, 17).Select(i => Path.Combine(Path.GetTempPath(), "orden" + orden + "-" + i + ".png")).ToList();
            List<string> mensajes = _e.Abrir(() => new frmFotosDeOrdenTEN { IdOrden = orden }, f =>
            {
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvFotos");
                foreach (string ruta in rutas) { dgv.Rows.Add(ruta); }
                Entorno.Llamar(f, "GuardarFotos");
                Entorno.Llamar(f, "ImprimirFotos");
            });
            Assert.Contains("FOTOS: FOTOS GUARDADAS", mensajes);
            Assert.Contains("REPORTE: Imágenes", mensajes);

            DataRow primeras = _taller.LeerFotosOrden(orden).Rows.Cast<DataRow>().Single();
            DataRow demas = _taller.LeerFotosOrden2(orden).Rows.Cast<DataRow>().Single();
            Assert.Equal(rutas[0], primeras["fot_ruta1"].ToString());
            Assert.Equal(rutas[14], primeras["fot_ruta15"].ToString());
            Assert.Equal(rutas[16], demas["mfot_ruta2"].ToString());
            Assert.Equal(string.Empty, demas["mfot_ruta3"].ToString());
            // 17 photos print in 9 pairs, the last one next to the blank image.
            DataTable pares = _taller.LeerFotosImprimir();
            Assert.Equal(9, pares.Rows.Count);
            Assert.EndsWith("blanco_blanco.png", pares.Rows[8]["fot_ruta2"].ToString());

            List<string> vuelta = new List<string>();
            _e.Abrir(() => new frmFotosDeOrdenTEN { IdOrden = orden }, f =>
            {
                vuelta = Entorno.Control<DataGridView>(f, "dgvFotos").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dgvcRuta"].Value.ToString()).ToList();
            });
            Assert.Equal(rutas, vuelta);
        }
    }
}
