using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Articulos.Tests
{
    /// <summary>
    /// D8: a customs entry (pedimento) and the goods received with it, and a lot of an article,
    /// through their editors as ARTICULOS > CAPTURAR PEDIMENTOS and > LOTES open them.
    /// </summary>
    [Collection("Articulos")]
    public class Pedimentos
    {
        readonly Entorno _e;

        public Pedimentos(Entorno entorno)
        {
            _e = entorno;
        }

        [Fact]
        public void UnaCapturaDePedimentoGuardaElPedimentoYSusArticulos()
        {
            string numero = "26 43 3" + DateTime.Now.ToString("HHmmssf");

            List<string> mensajes = _e.Abrir(() => new frmEditarPedimentoCaptura(), f =>
            {
                Entorno.Control<Button>(f, "btnGuardar").PerformClick();
                Entorno.Control<Button>(f, "btnPedimento").PerformClick();
                Entorno.Control<TextBox>(f, "txtCodigo").Text = "0001";
                Entorno.Llamar(f, "AgregarArticulo");
                Entorno.Control<TextBox>(f, "txtCodigo").Text = "0001";
                Entorno.Llamar(f, "AgregarArticulo");
                Assert.Equal("2", Entorno.Control<TextBox>(f, "txtTotalUnidades").Text);
                Entorno.Control<TextBox>(f, "txtComentarios").Text = "CONTENEDOR 7";
                Entorno.Control<Button>(f, "btnGuardar").PerformClick();
            }, Entorno.Al<frmPedimentos>(p =>
            {
                Entorno.Control<TextBox>(p, "txtPedimento").Text = numero;
                Entorno.Control<TextBox>(p, "txtAduana").Text = "430";
                Entorno.Control<Button>(p, "btnGuardar").PerformClick();
                DataGridView lista = Entorno.Control<DataGridView>(p, "dgvPedimentos");
                lista.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["dgvcPedimento"].Value) == numero).Selected = true;
                Entorno.Control<Button>(p, "btnSeleccionar").PerformClick();
            }));

            Assert.Equal(new[] { "PEDIMENTOS: SELECCIONAR PEDIMENTO", "PEDIMENTOS: PEDIMENTO INGRESADO", "PEDIMENTOS: DESEA CONTINUAR ?", "PEDIMENTOS: CAPTURA GUARDADA" }, mensajes);
            DataRow captura = Assert.Single(_e.Nube("SELECT * FROM pedimentoscapturas WHERE ped_pedimento = '" + numero + "'").Rows.Cast<DataRow>());
            Assert.Equal("CONTENEDOR 7", captura["ped_comentarios"]);
            DataRow detalle = Assert.Single(_e.Nube("SELECT * FROM pedimentoscapturasdetalle WHERE pedd_idcaptura = " + captura["ped_id"]).Rows.Cast<DataRow>());
            Assert.Equal(2m, Convert.ToDecimal(detalle["pedd_cantidad"]));
            Assert.Equal(1, Convert.ToInt32(detalle["pedd_idarticulo"]));
        }

        [Fact]
        public void UnLoteNuevoDeUnArticuloRepartidoEnElAlmacen()
        {
            string folio = "L" + DateTime.Now.ToString("HHmmssfff");

            List<string> mensajes = _e.Abrir(() => new frmLotes(), f =>
            {
                Entorno.Control<Button>(f, "btnNuevo").PerformClick();
            }, Entorno.Al<frmEditarLotes>(d =>
            {
                Entorno.Control<TextBox>(d, "txtBuscar").Text = "0001";
                Entorno.Llamar(d, "BuscarCodigo");
                Entorno.Control<TextBox>(d, "txtFolioLote").Text = folio;
                Entorno.Control<DateTimePicker>(d, "dtpFabricacion").Value = DateTime.Today.AddMonths(-1);
                Entorno.Control<DateTimePicker>(d, "dtpCaducidad").Value = DateTime.Today.AddYears(1);
                DataGridView almacenes = Entorno.Control<DataGridView>(d, "dgvAlmacenes");
                almacenes.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcIdAlmacen"].Value) == 1).Cells["dgvcExistencia"].Value = "12";
                Entorno.Control<Button>(d, "btnGuardar").PerformClick();
            }));

            Assert.Equal(new[] { "LOTES: DESEA CONTINUAR ?", "LOTES: LOTE INGRESADOS" }, mensajes);
            DataRow lote = Assert.Single(_e.Nube("SELECT * FROM articuloslotes WHERE alot_folio = '" + folio + "'").Rows.Cast<DataRow>());
            Assert.Equal(1, Convert.ToInt32(lote["alot_idarticulo"]));
            Assert.Equal(12m, Convert.ToDecimal(lote["alot_existenciaactual"]));
            Assert.Equal(12m, Convert.ToDecimal(_e.Nube("SELECT ael_existencia FROM almacenesexistenciaslotes WHERE ael_idlote = " + lote["alot_id"] + " AND ael_idalmacen = 1").Rows[0][0]));

            // Article 1 goes back to no lots: the other areas' purchases of it read no lot.
            _e.NubeEjecutar("DELETE FROM articulosatributos WHERE arta_idarticulo = 1 AND arta_atributo = 'lotes'");
            new ZalviVan.claseConexion().EjecutarComandoLocal(new System.Data.SqlClient.SqlCommand("DELETE FROM zzarticulosatributos WHERE arta_idarticulo = 1 AND arta_atributo = N'lotes'"));
        }
    }
}
