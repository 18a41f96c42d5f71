using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Recibos.Tests
{
    /// <summary>
    /// COTIZACIONES: a quotation of two lines typed by code in frmEditarCotizaciones (the
    /// second with quantity and price, "3*0001*150") is written to the cloud with its lines, and
    /// its total is the sum of their amounts; an empty quotation is refused; frmCotizaciones lists
    /// it by date and by month, and from there it goes out as PDF (EXPORTAR) and by mail
    /// (ENVIAR), and the sale window takes it in.
    /// </summary>
    [Collection("Recibos")]
    public class Cotizaciones
    {
        readonly Entorno _e;

        public Cotizaciones(Entorno e)
        {
            _e = e;
        }

        static void Listo(frmEditarCotizaciones f) =>
            Entorno.Esperar(() => Entorno.Control<TextBox>(f, "txtFolio").Text.Length > 0, "the quotation window's start");

        static void Codigo(frmEditarCotizaciones f, string codigo)
        {
            Entorno.Control<TextBox>(f, "txtCodigo").Text = codigo;
            Entorno.Llamar(f, "AccionPV");
        }

        /// <summary>A new quotation of the lines typed by code, saved; its folio.</summary>
        int CotizacionNueva(params string[] codigos)
        {
            int folio = 0;
            var mensajes = _e.Abrir(() => new frmEditarCotizaciones(), f =>
            {
                Listo(f);
                folio = Convert.ToInt32(Entorno.Control<TextBox>(f, "txtFolio").Text);
                foreach (string c in codigos) { Codigo(f, c); }
                Assert.Equal(codigos.Length, Entorno.Control<DataGridView>(f, "dgvDetalle").Rows.Count);
                Entorno.Llamar(f, "GuardarCotizacion");
            });
            Assert.Contains("COTIZACIONES: COTIZACION INGRESADA", mensajes);
            return folio;
        }

        [Fact]
        public void UnaCotizacionDeDosArticulosQuedaEnLaNubeConSuTotal()
        {
            int folio = CotizacionNueva("2*0001", "3*0001*150");

            DataRow cot = _e.Nube("SELECT cot_subtotal, cot_iva, cot_total FROM cotizaciones WHERE cot_idsucursal = 1 AND cot_id = " + folio).Rows[0];
            DataTable det = _e.Nube("SELECT cotd_idarticulo, cotd_cantidad, cotd_precio, cotd_importe, cotd_ivas FROM cotizacionesdetalle WHERE cotd_idsucursal = 1 AND cotd_idcotizacion = " + folio + " ORDER BY cotd_posicion");
            Assert.Equal(new[] { "1 2", "1 3" }, det.Rows.Cast<DataRow>().Select(r => r["cotd_idarticulo"] + " " + Convert.ToDecimal(r["cotd_cantidad"]).ToString("0.##")));
            // The typed price is the price with tax of the second line.
            Assert.Equal(450m, Convert.ToDecimal(det.Rows[1]["cotd_importe"]));
            // The quotation's total is the sum of its lines' amounts, its tax the sum of theirs,
            // and its subtotal what remains.
            decimal total = det.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["cotd_importe"]));
            decimal iva = det.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["cotd_ivas"]));
            Assert.Equal(total, Convert.ToDecimal(cot["cot_total"]));
            Assert.Equal(iva, Convert.ToDecimal(cot["cot_iva"]));
            Assert.Equal(total - iva, Convert.ToDecimal(cot["cot_subtotal"]));
        }

        /// <summary>
        /// The quotation's signature is stored as typed, an apostrophe included.
        /// </summary>
        [Fact]
        public void LaFirmaDeUnaCotizacionSeGuardaComoSeEscribe()
        {
            int folio = 0;
            var mensajes = _e.Abrir(() => new frmEditarCotizaciones(), f =>
            {
                Listo(f);
                folio = Convert.ToInt32(Entorno.Control<TextBox>(f, "txtFolio").Text);
                Codigo(f, "0001");
                Entorno.Control<RichTextBox>(f, "rtxtFirma").Text = "ATENTAMENTE JOSE D'ANGELO";
                Entorno.Llamar(f, "GuardarCotizacion");
            });

            Assert.Contains("COTIZACIONES: COTIZACION INGRESADA", mensajes);
            Assert.Equal("ATENTAMENTE JOSE D'ANGELO", _e.Nube("SELECT cot_firma FROM cotizaciones WHERE cot_idsucursal = 1 AND cot_id = " + folio).Rows[0]["cot_firma"]);
        }

        /// <summary>
        /// The quotation's keypads: a weighed article (0002, 92.80 a kilo) takes the weight typed
        /// in frmCalculadoraPeso, then the plain line's PRECIO and CANTIDAD are typed on the number
        /// keypad frmCalculadora (a quantity of 0 is refused), as clicks on those cells open them, each
        /// click straight from the weighed line.
        /// </summary>
        [Fact]
        public void UnaCotizacionTomaPesoPrecioYCantidadDeSusTeclados()
        {
            int folio = 0;
            var mensajes = _e.Abrir(() => new frmEditarCotizaciones(), f =>
            {
                Listo(f);
                folio = Convert.ToInt32(Entorno.Control<TextBox>(f, "txtFolio").Text);
                Codigo(f, "0001");
                Codigo(f, "0002");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvDetalle");
                foreach (string columna in new[] { "dgvcPrecio", "dgvcCantidad" })
                {
                    // As Mono's grid clicks: CellClick comes while the other line is still selected.
                    dgv.ClearSelection();
                    dgv.Rows[1].Cells[columna].Selected = true;
                    Entorno.Llamar(f, "dgvDetalle_CellClick", dgv, new DataGridViewCellEventArgs(dgv.Columns[columna].Index, 0));
                }
                Entorno.Llamar(f, "GuardarCotizacion");
            },
            Entorno.Al<frmCalculadoraPeso>(p =>
            {
                TextBox peso = Entorno.Control<TextBox>(p, "txtCantidad");
                p.ActiveControl = peso;
                peso.Text = "1.5";
                Entorno.Control<Button>(p, "btnGuardar").PerformClick();
            }),
            Entorno.Al<frmCalculadora>(c =>
            {
                string teclas = c._Titulo == "PRECIO" ? "btn1 btn5 btn0 btnEnter" : "btn0 btnEnter btn3 btnEnter";
                foreach (string tecla in teclas.Split(' ')) { Entorno.Control<Button>(c, tecla).PerformClick(); }
            }));

            Assert.Contains("CANTIDAD: CANTIDAD NO PERMITIDA", mensajes);
            Assert.Contains("COTIZACIONES: COTIZACION INGRESADA", mensajes);
            DataTable det = _e.Nube("SELECT cotd_idarticulo, cotd_cantidad, cotd_precio, cotd_importe FROM cotizacionesdetalle WHERE cotd_idsucursal = 1 AND cotd_idcotizacion = " + folio + " ORDER BY cotd_posicion");
            Assert.Equal(new[] { "1 3 150.00 450.00", "2 1.5 92.80 139.20" }, det.Rows.Cast<DataRow>().Select(r => r["cotd_idarticulo"] + " " + Convert.ToDecimal(r["cotd_cantidad"]).ToString("0.##") + " " + Convert.ToDecimal(r["cotd_precio"]).ToString("0.00") + " " + Convert.ToDecimal(r["cotd_importe"]).ToString("0.00")));
            Assert.Equal(589.20m, Convert.ToDecimal(_e.Nube("SELECT cot_total FROM cotizaciones WHERE cot_idsucursal = 1 AND cot_id = " + folio).Rows[0][0]));
        }

        /// <summary>
        /// The line editor (frmArticuloLibreCotizacion): a price saved there goes to its line; a
        /// second line whose editor is closed without saving keeps its price.
        /// </summary>
        [Fact]
        public void UnRenglonCuyoEditorSeCierraSinGuardarConservaSuPrecio()
        {
            int folio = 0;
            int editor = 0;
            decimal antes = 0;
            var mensajes = _e.Abrir(() => new frmEditarCotizaciones(), f =>
            {
                Listo(f);
                folio = Convert.ToInt32(Entorno.Control<TextBox>(f, "txtFolio").Text);
                Codigo(f, "0001");
                Codigo(f, "0001");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvDetalle");
                antes = Convert.ToDecimal(_e.Local("SELECT ctd_precio FROM ticketsdetalletemporal WHERE ctd_idtemp = " + dgv.Rows[1].Cells["dgvcIdTemp"].Value).Rows[0][0]);
                foreach (int renglon in new[] { 0, 1 })
                {
                    dgv.ClearSelection();
                    dgv.Rows[renglon].Cells["dgvcPrecio"].Selected = true;
                    Entorno.Llamar(f, "ModificarDetalle");
                }
                Entorno.Llamar(f, "GuardarCotizacion");
            },
            Entorno.Al<frmArticuloLibreCotizacion>(a =>
            {
                // The first line's editor saves 150; the second one's is closed.
                if (editor++ > 0) { return; }
                Entorno.Control<TextBox>(a, "txtPrecio").Text = "150";
                Entorno.Llamar(a, "GuardarDetalle");
            }));

            Assert.Contains("COTIZACIONES: COTIZACION INGRESADA", mensajes);
            DataTable det = _e.Nube("SELECT cotd_precio FROM cotizacionesdetalle WHERE cotd_idsucursal = 1 AND cotd_idcotizacion = " + folio + " ORDER BY cotd_posicion");
            Assert.Equal(new[] { 150m, antes }, det.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])));
        }

        /// <summary>
        /// ESCALA DE DESCUENTO of the quotation (frmEscalasDescuentoPV): a discount scale picked
        /// with APLICAR A TODA LA VENTA checked goes to every line, not only the selected one.
        /// </summary>
        [Fact]
        public void UnaEscalaDeDescuentoParaTodaLaVentaVaATodosLosRenglones()
        {
            string nombre = Entorno.Unico("DESCUENTO");
            _e.Abrir(() => new frmEscalasDescuento(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Control<TextBox>(f, "txtDescuento").Text = "10";
                Entorno.Llamar(f, "GuardarEscala");
            });
            string marcado = null;
            int folio = 0;
            var mensajes = _e.Abrir(() => new frmEditarCotizaciones(), f =>
            {
                Listo(f);
                folio = Convert.ToInt32(Entorno.Control<TextBox>(f, "txtFolio").Text);
                Codigo(f, "0001");
                Codigo(f, "0001");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvDetalle");
                dgv.ClearSelection();
                dgv.Rows[0].Cells["dgvcPrecio"].Selected = true;
                Entorno.Llamar(f, "AplicarDescuentoEscala");
                Entorno.Llamar(f, "GuardarCotizacion");
            },
            Entorno.Al<frmEscalasDescuentoPV>(d =>
            {
                Entorno.Llamar(d, "pbAplicarTodo_Click", d, EventArgs.Empty);
                marcado = Entorno.Control<Label>(d, "lblArticulo").Text;
                DataGridView escalas = Entorno.Control<DataGridView>(d, "dgvEscalas");
                escalas.ClearSelection();
                escalas.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["dgvcEscala"].Value.ToString() == nombre).Selected = true;
                Entorno.Llamar(d, "PressEnterMaster");
            }));

            Assert.Contains("COTIZACIONES: COTIZACION INGRESADA", mensajes);
            DataTable det = _e.Nube("SELECT cotd_descuentoporciento FROM cotizacionesdetalle WHERE cotd_idsucursal = 1 AND cotd_idcotizacion = " + folio + " ORDER BY cotd_posicion");
            Assert.Equal(new[] { 10m, 10m }, det.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])));
            Assert.Equal("APLICAR ESCALA A TODA LA VENTA", marcado);
        }

        /// <summary>
        /// ^F3 ESCALAS $ of the quotation (frmEscalasDePrecioPV): a price scale (30% on 0001)
        /// picked with APLICAR A TODA LA VENTA checked goes to every line with its margin, not
        /// only to the selected one.
        /// </summary>
        [Fact]
        public void UnaEscalaDePrecioParaTodaLaVentaVaATodosLosRenglones()
        {
            string nombre = Entorno.Unico("MAYOREO");
            int idescala = Entorno.Entero(_e.Local("SELECT MAX(esc_id) + 1 FROM zzescalasdeprecio"));
            _e.LocalEjecutar("INSERT INTO zzescalasdeprecio (esc_consecutivo, esc_id, esc_nombre, esc_margenideal, esc_autorizacion, esc_status) VALUES (" + idescala + ", " + idescala + ", '" + nombre + "', '30', 0, 1)");
            _e.LocalEjecutar("INSERT INTO zzescalasdeprecioarticulos (esca_idescala, esca_idarticulo, esca_idsucursal, esca_margenideal, esca_margendetrabajo, esca_oferta, esca_comisionventa, esca_status) VALUES (" + idescala + ", 1, 1, 30, 30, '', 0, 1)");
            try
            {
                string marcado = null;
                int folio = 0;
                var mensajes = _e.Abrir(() => new frmEditarCotizaciones(), f =>
                {
                    Listo(f);
                    folio = Convert.ToInt32(Entorno.Control<TextBox>(f, "txtFolio").Text);
                    Codigo(f, "0001");
                    Codigo(f, "0001");
                    DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvDetalle");
                    dgv.ClearSelection();
                    dgv.Rows[0].Cells["dgvcPrecio"].Selected = true;
                    Entorno.Llamar(f, "SeleccionarEscala");
                    Entorno.Llamar(f, "GuardarCotizacion");
                },
                Entorno.Al<frmEscalasDePrecioPV>(d =>
                {
                    Entorno.Llamar(d, "pbAplicarTodo_Click", d, EventArgs.Empty);
                    marcado = Entorno.Control<Label>(d, "lblArticulo").Text;
                    DataGridView escalas = Entorno.Control<DataGridView>(d, "dgvEscalas");
                    escalas.ClearSelection();
                    escalas.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["dgvcEscala"].Value.ToString() == nombre).Selected = true;
                    Entorno.Llamar(d, "SeleccionarEscala");
                }));

                Assert.Contains("COTIZACIONES: COTIZACION INGRESADA", mensajes);
                DataTable det = _e.Nube("SELECT cotd_idescalaprecio, cotd_margen FROM cotizacionesdetalle WHERE cotd_idsucursal = 1 AND cotd_idcotizacion = " + folio + " ORDER BY cotd_posicion");
                Assert.Equal(new[] { idescala + " 30", idescala + " 30" }, det.Rows.Cast<DataRow>().Select(r => r["cotd_idescalaprecio"] + " " + Convert.ToDecimal(r["cotd_margen"]).ToString("0.##")));
                Assert.Equal("APLICAR ESCALA A TODA LA VENTA", marcado);
            }
            finally
            {
                _e.LocalEjecutar("DELETE FROM zzescalasdeprecioarticulos WHERE esca_idescala = " + idescala);
                _e.LocalEjecutar("DELETE FROM zzescalasdeprecio WHERE esc_id = " + idescala);
            }
        }

        /// <summary>
        /// A quotation in the second currency (US$, exchange rate 17): the price typed on the
        /// PRECIO keypad, in pesos (the open price's currency), stays the line's price in pesos,
        /// and its price in dollars is that over the rate.
        /// </summary>
        [Fact]
        public void UnPrecioEnLaSegundaMonedaSeGuardaTambienEnLaPrimera()
        {
            int folio = 0;
            var mensajes = _e.Abrir(() => new frmEditarCotizaciones(), f =>
            {
                Listo(f);
                folio = Convert.ToInt32(Entorno.Control<TextBox>(f, "txtFolio").Text);
                Entorno.Llamar(f, "CambiarMonedasTerminar");
                Codigo(f, "0001");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvDetalle");
                dgv.ClearSelection();
                dgv.Rows[0].Cells["dgvcPrecio"].Selected = true;
                Entorno.Llamar(f, "dgvDetalle_CellClick", dgv, new DataGridViewCellEventArgs(dgv.Columns["dgvcPrecio"].Index, 0));
                Entorno.Llamar(f, "GuardarCotizacion");
            },
            Entorno.Al<frmCalculadora>(c =>
            {
                foreach (string tecla in "btn1 btn5 btn0 btnEnter".Split(' ')) { Entorno.Control<Button>(c, tecla).PerformClick(); }
            }));

            Assert.Contains("COTIZACIONES: COTIZACION INGRESADA", mensajes);
            DataRow det = _e.Nube("SELECT cotd_precioplanom1, cotd_precioplanom2 FROM cotizacionesdetalle WHERE cotd_idsucursal = 1 AND cotd_idcotizacion = " + folio).Rows[0];
            Assert.Equal(150m, Math.Round(Convert.ToDecimal(det["cotd_precioplanom1"]), 2));
            Assert.Equal(Math.Round(150m / 17m, 2), Math.Round(Convert.ToDecimal(det["cotd_precioplanom2"]), 2));
        }

        /// <summary>
        /// A quotation with no lines is not saved; a client number that no client has leaves the
        /// quotation with the client it had.
        /// </summary>
        [Fact]
        public void UnaCotizacionSinArticulosOConClienteDesconocidoNoSeToma()
        {
            int idcliente = 0;
            var mensajes = _e.Abrir(() => new frmEditarCotizaciones(), f =>
            {
                Listo(f);
                Entorno.Control<TextBox>(f, "txtNumero").Text = "NOEXISTE" + Guid.NewGuid().ToString("N").Substring(0, 6);
                Entorno.Llamar(f, "SeleccionarClienteNumero");
                idcliente = Entorno.Campo<int>(f, "_idcliente");
                Entorno.Llamar(f, "GuardarCotizacion");
            });
            Assert.Equal(1, idcliente);
            Assert.Equal(new[] { "COTIZACIONES: DETALLE NO LEIDO" }, mensajes);
        }
    
        /// <summary>
        /// ENVIAR of COTIZACIONES: the options window, then the mail window, which renders the
        /// quotation to PDF and sends it through the branch's quotation account (the mail sink).
        /// </summary>
        [Fact]
        public void UnaCotizacionSeEnviaPorCorreoConSuPdf()
        {
            int folio = CotizacionNueva("0001");
            string buzon = Entorno.Buzon();
            string para = "cotizacion" + folio + "@cliente.test";

            var mensajes = _e.Abrir(() => new frmCotizaciones(), f =>
            {
                Entorno.Control<TextBox>(f, "txtBuscar").Text = folio.ToString();
                Entorno.Llamar(f, "BuscarTodasLasCoincidencias");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvGeneradas");
                dgv.ClearSelection();
                dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcFolio"].Value) == folio).Selected = true;
                Entorno.Llamar(f, "EnviarCotizacion");
            },
            Entorno.Al<frmPedirInfoTicketExportar>(p => Entorno.Llamar(p, "GuardarInfo")),
            Entorno.Al<frmEnviarCorreos>(c =>
            {
                Entorno.Control<TextBox>(c, "txtPara").Text = para;
                Entorno.Llamar(c, "EnviarCorreo");
            }));

            Assert.Contains("CORREOS: CORREO ENVIADO", mensajes);
            string eml = System.IO.Directory.GetFiles(buzon, "*.eml").Select(System.IO.File.ReadAllText).Single(t => t.Contains(para));
            Assert.Contains("filename=Cotizacion_" + folio + ".pdf", eml);
            Assert.Contains("JVBERi", eml);
        }
    
        /// <summary>
        /// EXPORTAR of COTIZACIONES: the options window, then the report window, which writes the
        /// quotation as a PDF in the branch's local folder before showing it.
        /// </summary>
        [Fact]
        public void UnaCotizacionSeImprimeEnPdf()
        {
            int folio = CotizacionNueva("0001");
            bool enelrango = false, enelmes = false;
            _e.Abrir(() => new frmCotizaciones(), f =>
            {
                // The window opens on today's quotations of every currency; the month list too.
                DataGridView generadas = Entorno.Control<DataGridView>(f, "dgvGeneradas");
                enelrango = generadas.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToInt32(r.Cells["dgvcFolio"].Value) == folio);
                Entorno.Llamar(f, "CargarMeses", DateTime.Now.Month);
                enelmes = generadas.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToInt32(r.Cells["dgvcFolio"].Value) == folio);
                Entorno.Control<TextBox>(f, "txtBuscar").Text = folio.ToString();
                Entorno.Llamar(f, "BuscarTodasLasCoincidencias");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvGeneradas");
                dgv.ClearSelection();
                dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcFolio"].Value) == folio).Selected = true;
                Entorno.Llamar(f, "ExportarCotizacion");
            },
            Entorno.Al<frmPedirInfoTicketExportar>(p => Entorno.Llamar(p, "GuardarInfo")),
            Entorno.Al<frmExportar>(x => { }));

            Assert.True(enelrango, "today's list lacks the quotation");
            Assert.True(enelmes, "the month's list lacks the quotation");
            // The branch's local folder (ori_carpetalocal), as frmExportar.GuardarCotizacion joins it.
            string pdf = new ZalviVan.claseMireDor(1).CarpetaLocal + "/COTIZACIONES/Cotizacion_" + folio + ".pdf";
            Assert.StartsWith("%PDF", System.IO.File.ReadAllText(pdf));
        }
    
        /// <summary>
        /// INVENTARIAR of COTIZACIONES subtracts the quotation's lines from stock: a user without
        /// the permission to subtract stock is refused, and the quotation stays not deducted.
        /// </summary>
        [Fact]
        public void SinElPermisoDeRestarExistenciasUnaCotizacionNoSeInventaria()
        {
            int folio = CotizacionNueva("0001");
            string permisos = new ZalviVan.claseEmpleadosPermisosLocal().ListaPermisosStr(1);
            new ZalviVan.claseMireDor(1).UpdateJalmeniaUsuario(1, 1, "ADMINISTRADOR", permisos.Replace("ajustarexistenciarestar", string.Empty));
            try
            {
                var mensajes = _e.Abrir(() => new frmCotizaciones(), f =>
                {
                    Entorno.Control<TextBox>(f, "txtBuscar").Text = folio.ToString();
                    Entorno.Llamar(f, "BuscarTodasLasCoincidencias");
                    DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvGeneradas");
                    dgv.ClearSelection();
                    dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcFolio"].Value) == folio).Selected = true;
                    Entorno.Llamar(f, "InventariarDetalleCotizacion");
                });

                Assert.Equal(new[] { "PERMISOS: USUARIO NO TIENE PERMISO" }, mensajes);
                Assert.Equal(0, Convert.ToInt32(_e.Nube("SELECT cot_inventario FROM cotizaciones WHERE cot_idsucursal = 1 AND cot_id = " + folio).Rows[0][0]));
                Assert.Empty(_e.Local("SELECT art_idtemp FROM articulosinventariopendiente WHERE art_idcotizacion = " + folio).Rows);
            }
            finally
            {
                new ZalviVan.claseMireDor(1).UpdateJalmeniaUsuario(1, 1, "ADMINISTRADOR", permisos);
            }
        }

        /// <summary>
        /// COTIZACIONES of the sale window: the quotation picked in frmCotizaciones comes into the
        /// sale with its lines and its total.
        /// </summary>
        [Fact]
        public void UnaCotizacionSeConvierteEnVenta()
        {
            int folio = CotizacionNueva("2*0001", "3*0001*150");
            decimal total = Convert.ToDecimal(_e.Nube("SELECT cot_total FROM cotizaciones WHERE cot_idsucursal = 1 AND cot_id = " + folio).Rows[0][0]);
            int renglones = 0;
            decimal totalventa = 0;

            _e.Abrir(() => new frmPVTouch { _Ventana = "frmFrameRadix" }, pv =>
            {
                Entorno.Esperar(() => Entorno.Campo<int>(pv, "_idsuco") > 0 && !Entorno.Campo<System.ComponentModel.BackgroundWorker>(pv, "backgroundWorker1").IsBusy, "the sale window's start");
                Entorno.Llamar(pv, "SeleccionarCotizacion");
                renglones = Entorno.Control<DataGridView>(pv, "dgvDetalle").Rows.Count;
                totalventa = Entorno.Campo<decimal>(pv, "_totalm1");
                Entorno.Llamar(pv, "BorrarDetalleTodo");
            },
            Entorno.Al<frmCotizaciones>(f =>
            {
                Entorno.Control<TextBox>(f, "txtBuscar").Text = folio.ToString();
                Entorno.Llamar(f, "BuscarTodasLasCoincidencias");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvGeneradas");
                dgv.ClearSelection();
                dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["dgvcFolio"].Value) == folio).Selected = true;
                Entorno.Llamar(f, "SeleccionarCotizacion");
            }));

            Assert.Equal(2, renglones);
            Assert.Equal(total, totalventa);
        }
    }
}
