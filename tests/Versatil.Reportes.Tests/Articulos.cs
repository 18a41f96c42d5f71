using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Reportes.Tests
{
    /// <summary>
    /// Article reports: the families and departments report (frmSetReporteArticulosClasificacion)
    /// with the departments chosen in frmArticulosClaSelMultiple, and the search of sold articles
    /// (frmArticulosVendidos). The report window prints and exports it. ARTICULOS REMOVIDOS
    /// (frmArticulosRemovidos) opens on this branch and terminal with today's removed lines.
    /// </summary>
    [Collection("Reportes")]
    public class Articulos
    {
        readonly Entorno _e;

        public Articulos(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void ElReporteDeClasificacionesCuentaLosArticulosDeLosDepartamentosEscogidos()
        {
            int id = Entorno.IdUnico();
            string familia = "FAM " + id;
            string departamento = "DEP " + id;
            _e.LocalEjecutar("INSERT INTO zzarticulosclasificacion1 (fil_id, fil_nombre, fil_status, fil_desistema) VALUES (" + id + ", '" + familia + "', 1, 0)");
            _e.LocalEjecutar("INSERT INTO zzarticulosclasificacion2 (fil_id, fil_idfiltros1, fil_nombre, fil_status) VALUES (" + id + ", " + id + ", '" + departamento + "', 1)");
            for (int i = 1; i <= 3; i++)
            {
                _e.LocalEjecutar("INSERT INTO zzarticulos (art_id, art_codigo, art_nombre, art_idfiltro1, art_idfiltro2, art_status) VALUES ("
                    + (id + i) + ", 'C" + (id + i) + "', 'ART " + (id + i) + "', " + id + ", " + id + ", " + (i < 3 ? 1 : 0) + ")");
            }

            DateTime desde = DateTime.Now.AddSeconds(-1);
            _e.ArchivoGuardar = Path.Combine(Path.GetTempPath(), "clasificaciones-" + id + ".pdf");
            Entorno.Resultado r = _e.Abrir<frmSetReporteArticulosClasificacion, frmArticulosClaSelMultiple>(
                () => new frmSetReporteArticulosClasificacion(), f =>
                {
                    Entorno.Llamar(f, "SeleccionarClasificacion");
                    Entorno.Llamar(f, "ExportarReporte");
                },
                s =>
                {
                    // The picker's own code marks the departments of the family, as its F1 does.
                    DataGridView cla1 = Entorno.Control<DataGridView>(s, "dgvCla1");
                    DataGridViewRow fila = cla1.Rows.Cast<DataGridViewRow>().First(x => x.Cells["dgvcCla1"].Value.ToString() == familia);
                    cla1.ClearSelection();
                    fila.Selected = true;
                    Entorno.Llamar(s, "ListaCla2");
                    Entorno.Llamar(s, "MarcarTodosCla2", true);
                }, imprimir: "enter", exportar: true);

            string texto = Assert.Single(r.Reportes);
            Assert.Contains("FAMILIAS Y DEPARTAMENTOS", texto);
            Assert.Contains(familia, texto);
            Assert.Contains(departamento, texto);
            // Two live articles; the third is deleted (art_status 0).
            Assert.Contains("ARTICULOS: 2", texto);
            // Enter in the report window prints it on the branch's document printer (the CUPS queue PDF).
            string impreso = Entorno.Impreso(desde, departamento);
            Assert.Contains("ARTICULOS: 2", impreso);
            // The viewer's export writes it to the PDF file named in the save dialog.
            Assert.Contains("ARTICULOS: 2", _e.Exportado());
        }

        [Fact]
        public void UnArticuloRemovidoDeUnReciboSeVeEnArticulosRemovidos()
        {
            string articulo = "REMOVIDO " + Entorno.IdUnico();
            // The line as the sale window records it when it removes it from the receipt.
            Assert.True(new ZalviVan.claseArticulosRemovidosLocal().InsertArticuloRecibo(1, 1, 0, 0, 1, articulo, 1, "ADMINISTRADOR", 2m, 116m, DateTime.Now, 0));

            string[] lineas = null;
            object sucursal = null, terminal = null;
            _e.Abrir(() => new frmArticulosRemovidos(), f =>
            {
                sucursal = Entorno.Control<ComboBox>(f, "cbSucursales").SelectedValue;
                terminal = Entorno.Control<ComboBox>(f, "cbTerminales").SelectedValue;
                lineas = Entorno.Control<DataGridView>(f, "dgvDetalle").Rows.Cast<DataGridViewRow>()
                    .Select(x => x.Cells["dgvcDescripcion"].Value + " " + x.Cells["dgvcCantidad"].Value + " " + x.Cells["dgvcPrecio"].Value).ToArray();
            });

            Assert.Equal("1", sucursal);
            Assert.Equal(1u, terminal);
            Assert.Contains(articulo + " 2 116.00", lineas);
        }
    }
}
