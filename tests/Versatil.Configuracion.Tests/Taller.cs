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
    /// TALLER MECANICO: a work order is opened with the order editor, given a line of
    /// extra work and a material request, listed in its materials and extra work windows and
    /// printed; the article editor refuses a bad quantity; the photos of an order are kept and
    /// prepared in pairs for printing.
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

        /// <summary>
        /// An order to hang the photos on, stored as the order editor stores it.
        /// </summary>
        int Orden(string trabajo)
        {
            int orden = _taller.SiguienteOrden();
            Assert.True(_taller.InsertOrden(orden, "A", 1, DateTime.Today, new DateTime(1900, 1, 1), 1, "PUBLICO EN GENERAL", "", "FORD", "FIESTA 2018",
                "ROJO", "XYZ987", "SERIE555", "SEDAN", trabajo, 0, 0, 0, 0, 0, 0, 1, 0, "", "", "", 0m, "1/2", 45000m, 0m, 0m, 0m, "", 1));
            return orden;
        }

        /// <summary>
        /// TALLER MECANICO > NUEVA ORDEN: the order editor saves the order for the client picked
        /// in the client window, and saved again it stays undelivered; its DETALLE adds a service
        /// line, edited with the article editor as extra work (2 at 500) and saved with the
        /// order's totals; FACTURAR opens the invoice with the order's line, whose sections open on
        /// one click; the material request window takes its bodyworker from the user picker and a
        /// material from the article picker with its quantity, and stores them for the order; the
        /// order's materials and extra work windows list them, and IMPRIMIR ORDEN prints it with
        /// its lines.
        /// </summary>
        [Fact]
        public void UnaOrdenConMaterialesYTrabajoExtraSeImprime()
        {
            string trabajo = Entorno.Unico("REPARAR COSTADO");
            int orden = 0;
            // An assertion failed in a dialog closes it and is thrown after the editor closes.
            List<Exception> errores = new List<Exception>();
            Action<Form> Seguro(Action<Form> accion) => d =>
            {
                try { accion(d); }
                catch (Exception ex) { errores.Add(ex); }
                if (!d.IsDisposed && d.Visible) { d.Close(); }
            };
            Dictionary<Type, Action<Form>> dialogos = new Dictionary<Type, Action<Form>>
            {
                [typeof(frmClientes)] = Seguro(c =>
                {
                    Entorno.Control<TextBox>(c, "txtBuscar").Text = "PUBLICO EN GENERAL";
                    Entorno.Llamar(c, "BuscarTodasLasCoincidencias");
                    DataGridView dgv = Entorno.Control<DataGridView>(c, "dgvClientes");
                    dgv.ClearSelection();
                    dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["dgvcIdCliente"].Value) == 1).Selected = true;
                    Entorno.Llamar(c, "SeleccionarCliente");
                }),
                [typeof(frmDetalleOrdenTEN)] = Seguro(d =>
                {
                    Entorno.Llamar(d, "toolServicio_Click", null, EventArgs.Empty);
                    DataGridView dgv = Entorno.Control<DataGridView>(d, "dgvDetalle");
                    dgv.ClearSelection();
                    dgv.Rows[dgv.RowCount - 1].Selected = true;
                    Entorno.Llamar(d, "EditarDetalle");
                    Assert.Equal("1,160.00", Entorno.Control<TextBox>(d, "txtTotal").Text);
                    Entorno.Llamar(d, "GuardarOrden");
                }),
                [typeof(frmEditarArticuloTEN)] = Seguro(a =>
                {
                    Entorno.Control<TextBox>(a, "txtCantidad").Text = "2";
                    Entorno.Control<TextBox>(a, "txtDescripcion").Text = "ENDEREZADO DE SALPICADERA";
                    Entorno.Control<TextBox>(a, "txtPrecio").Text = "500";
                    Entorno.Control<CheckBox>(a, "chkTrabajoExtra").Checked = true;
                    Entorno.Llamar(a, "Aceptar");
                }),
                [typeof(frmEditarCfdiFacturaTEN)] = Seguro(c =>
                {
                    DataGridViewRow r = Entorno.Control<DataGridView>(c, "dgvDetalle").Rows.Cast<DataGridViewRow>().Single();
                    Assert.Equal("ENDEREZADO DE SALPICADERA", r.Cells["dgvcDescripcion"].Value);
                    Assert.Equal("FORD", Entorno.Control<TextBox>(c, "txtMarca").Text);
                    // One click on a section's header opens it.
                    Entorno.Llamar(c, "btnReceptor_Click", null, EventArgs.Empty);
                    Assert.Equal(350, Entorno.Control<Panel>(c, "panReceptor").Height);
                }),
            };
            // FACTURAR needs an invoice series of the branch (CONFIGURACION > CFDI FOLIOS).
            if (new claseCfdiFoliosPorSuc().LeerFoliosDeSuc(1, 1).Rows.Count == 0)
            {
                _e.NubeEjecutar("INSERT INTO cfdisfoliossucs (cfd_idsucursal, cfd_iddoc, cfd_doc, cfd_idmetodopago, cfd_serie, cfd_folio) VALUES (1, 1, 'FACTURA', 1, 'FT', 1)");
            }
            List<string> mensajes = _e.Abrir(() => new frmEditarOrdenesDeTrabajoTEN(), f =>
            {
                Entorno.Llamar(f, "SeleccionarCliente");
                Assert.Equal("1", Entorno.Control<TextBox>(f, "txtNumeroCliente").Text);
                Entorno.Control<TextBox>(f, "txtMarca").Text = "FORD";
                Entorno.Control<TextBox>(f, "txtModelo").Text = "FIESTA 2018";
                Entorno.Control<TextBox>(f, "txtPlacas").Text = "XYZ987";
                Entorno.Control<RichTextBox>(f, "rtxtTrabajoAutorizado").Text = trabajo;
                Entorno.Control<TextBox>(f, "txtKilometraje").Text = "45000";
                Entorno.Llamar(f, "GuardarOrden");
                orden = ((frmEditarOrdenesDeTrabajoTEN)f)._IdOrden;
                Entorno.Llamar(f, "GuardarOrden");
                Entorno.Llamar(f, "toolDetalle_Click", null, EventArgs.Empty);
                Entorno.Llamar(f, "toolFacturar_Click", null, EventArgs.Empty);
            }, dialogos);
            if (errores.Count > 0) { throw new AggregateException(errores); }
            Assert.Contains("ORDENES: ORDEN INGRESADA", mensajes);
            Assert.Contains("ORDENES: ORDEN MODIFICADA", mensajes);
            Assert.Contains("ORDENES: DETALLE INGRESADO", mensajes);
            Assert.Equal(1900, Convert.ToDateTime(_taller.LeerOrden(orden).Rows[0]["ord_entregado"]).Year);
            DataRow linea = _taller.LeerDetalleOrden(orden).Rows.Cast<DataRow>().Single();
            Assert.Equal(2m, Convert.ToDecimal(linea["det_cantidad"]));
            Assert.Equal(1000m, Convert.ToDecimal(linea["det_importe"]));
            Assert.Equal("X", linea["det_trabajoextra"].ToString());
            // The margin of the price over the article's cost, as the article editor figures it.
            decimal margen = new claseAssortedBase().GetMargen(500m, Convert.ToDecimal(linea["det_costom1"]), new claseImpuestosLocal().LeerArticulosImpuestos(1, 1));
            Assert.Equal(Math.Round(margen, 6), Convert.ToDecimal(linea["det_margen"]));

            // SOLICITAR MATERIALES for the order, by the bodyworker picked among the users
            // (ADMINISTRADOR, 1), of 3 of the seeded article 0001 (cost 50, price 116). The window
            // tells its result in a plain MessageBox, closed like the other windows named to Abrir
            // (it comes back under its title).
            Type mensaje = typeof(MessageBox).GetNestedType("MessageBoxForm", System.Reflection.BindingFlags.NonPublic);
            int numero = _taller.SiguienteSolicitud();
            Dictionary<Type, Action<Form>> pickers = new Dictionary<Type, Action<Form>>
            {
                [typeof(frmUsuarios)] = Seguro(u =>
                {
                    DataGridView dgv = Entorno.Control<DataGridView>(u, "dgvUsuarios");
                    dgv.ClearSelection();
                    dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["dgvcIdUsuario"].Value) == 1).Selected = true;
                    Entorno.Llamar(u, "SeleccionarUsuario");
                }),
                [typeof(frmArticulos)] = Seguro(a =>
                {
                    typeof(frmArticulos).GetMethod("BuscarArticulos", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(string) }, null)
                        .Invoke(a, new object[] { "0001" });
                    DataGridView dgv = Entorno.Control<DataGridView>(a, "dgvArticulos");
                    DataGridViewRow r = dgv.Rows.Cast<DataGridViewRow>().First(x => Convert.ToInt32(x.Cells["dgvcId"].Value) == 1);
                    dgv.ClearSelection();
                    dgv.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    r.Selected = true;
                    Entorno.Llamar(a, "SeleccionarArticulo");
                }),
                [typeof(frmPedirCantidadCombo)] = Seguro(q =>
                {
                    Entorno.Control<TextBox>(q, "txtCantidad").Text = "3";
                    Entorno.Llamar(q, "Aceptar");
                }),
            };
            List<string> solicitud = _e.Abrir(() => new frmSolicitarMaterialesTEN { IdOrden = orden }, f =>
            {
                Entorno.Llamar(f, "toolCarroceros_Click", null, EventArgs.Empty);
                Assert.Equal("1", Entorno.Control<TextBox>(f, "txtNumeroCorrocero").Text);
                Entorno.Llamar(f, "toolMateriales_Click", null, EventArgs.Empty);
                Assert.Equal("$ 150.00", Entorno.Control<TextBox>(f, "txtTotalCompra").Text);
                Entorno.Llamar(f, "GuardarSolicitud");
            }, pickers, mensaje);
            if (errores.Count > 0) { throw new AggregateException(errores); }
            Assert.Equal(new[] { "REPORTE: Solicitudes" }, solicitud);
            DataRow pedida = _taller.LeerSolicitud(numero).Rows[0];
            Assert.Equal(1, Convert.ToInt32(pedida["sol_idcarrocero"]));
            Assert.Equal(orden, Convert.ToInt32(pedida["sol_idorden"]));

            _e.Abrir(() => new frmMaterialesDeLaOrdenTEN { IdOrden = orden }, f =>
            {
                DataGridViewRow r = Entorno.Control<DataGridView>(f, "dgvMateriales").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("ARTICULO DE PRUEBA", r.Cells["dgvcDescripcion"].Value);
                Assert.Equal("$ 150.00", Entorno.Control<TextBox>(f, "txtTotalCompra").Text);
                Assert.Equal("$ 348.00", Entorno.Control<TextBox>(f, "txtTotalVenta").Text);
            });
            _e.Abrir(() => new frmTrabajoExtraDeOrdenTEN { IdOrden = orden }, f =>
            {
                DataGridViewRow r = Entorno.Control<DataGridView>(f, "dgvTrabajoExtra").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("ENDEREZADO DE SALPICADERA", r.Cells["dgvcDescripcion"].Value);
                Assert.Equal("$ 1,000.00", Entorno.Control<TextBox>(f, "txtTotal").Text);
            });

            // IMPRIMIR ORDEN of the editor, with the order loaded by its number.
            List<string> impresion = _e.Abrir(() => new frmEditarOrdenesDeTrabajoTEN { _IdOrden = orden }, f => Entorno.Llamar(f, "toolImprimirOrden_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "REPORTE: Órdenes de Trabajo" }, impresion);
            string impreso = Assert.Single(_e.Impresos);
            // The series and the number are one HTML box; the stand-in's PDF may close up the space.
            Assert.Matches(@"\bA\s*" + orden + @"\b", impreso);
            Impresos.Contiene(impreso, "ORDEN DE TRABAJO", "PUBLICO EN GENERAL", "FORD", "XYZ987", trabajo, "ENDEREZADO DE SALPICADERA", "$ 1,160.00");
        }

        /// <summary>
        /// A client number typed in the order editor, not picked, is looked up when the order is
        /// saved; a number of no client is refused.
        /// </summary>
        [Fact]
        public void UnNumeroDeClienteEscritoSeBuscaAlGuardarLaOrden()
        {
            int orden = 0;
            List<string> mensajes = _e.Abrir(() => new frmEditarOrdenesDeTrabajoTEN(), f =>
            {
                TextBox cliente = Entorno.Control<TextBox>(f, "txtNumeroCliente");
                cliente.Text = "99999999";
                Entorno.Llamar(f, "GuardarOrden");
                Assert.Equal(0, ((frmEditarOrdenesDeTrabajoTEN)f)._IdOrden);
                cliente.Text = "1";
                Entorno.Llamar(f, "GuardarOrden");
                orden = ((frmEditarOrdenesDeTrabajoTEN)f)._IdOrden;
            });
            Assert.Equal("ORDENES: Cliente debe ser Mayor que Cero", mensajes[0]);
            Assert.Contains("ORDENES: ORDEN INGRESADA", mensajes);
            DataRow leida = _taller.LeerOrden(orden).Rows[0];
            Assert.Equal(1, Convert.ToInt32(leida["ord_idcliente"]));
            Assert.Equal("PUBLICO EN GENERAL", leida["ord_nombrecliente"].ToString());
        }

        [Fact]
        public void ElEditorDeArticuloRechazaUnaCantidadInvalida()
        {
            Assert.Equal(new[] { "ARTICULO: CANTIDAD INVALIDA" }, _e.Abrir(() => new frmEditarArticuloTEN { Descripcion = "X", PrecioUnitario = "1" }, f =>
            {
                Entorno.Control<TextBox>(f, "txtCantidad").Text = "0";
                Entorno.Llamar(f, "Aceptar");
            }));
            Assert.False((bool)Entorno.Temporal("IngresarDetalle"));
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
