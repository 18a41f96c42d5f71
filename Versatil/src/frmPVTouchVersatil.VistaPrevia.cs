using Gma.QrCodeNet.Encoding;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZalviVan;


namespace Versatil
{
	public partial class frmPVTouchVersatil : Form
	{
		#region CONFIG PV TOUCH
		/// <summary>
		/// Builds every settings object before the steps below, because those steps read branch,
		/// terminal, price-scale and sales settings from them. Temporary tickets for this branch
		/// and terminal are reset before the customer, salesperson and totals are loaded.
		/// </summary>
		private void Inicializar()
		{
			//LIMPIAR COMENTARIOS
			claseTemporalv.ComentariosDeTicket = string.Empty;
			//CLASS JALMENIA
			ClassO = new claseMireDor(1);
			// Branch and terminal ids are kept in fields because most later queries and the
			// per-terminal temporary tables are keyed by both.
			_idsuco = ClassO.IdSucursal;
			_idtero = ClassO.IdTerminal;
			//CARGAR EMPRESA LOCAL
			ClassEmpreLoc = new claseEmpresasLocal(ClassO.IdEmpresa);
			//CLASS SUCURSAL JALMENIA LOCAL
			ClassSucOLoc = new claseSucursalesJalmeniaLocal(_idsuco);
			//CLASS SUCURSAL LOCAL
			ClassSucLoc = new claseSucursalesaLocal(_idsuco);
			//CLASS IP
			ClassTLoc = new claseSucursalesTerminalesLocal(_idtero);
            //CLASS IMPRESORA LOCAL
            ClassImpreLoc = new claseSucursalesImpresorasLocal(_idsuco);
            //CLASS AMB COD Z
            ClassAmbCzLoc = new claseAmbCorZLocal(_idsuco);
            //CLASS AMB COD X
            ClassAmbCxLoc = new claseAmbCorXLocal(_idsuco);
			//CLASS AMB VENTAS
			ClassAmbVenLoc = new claseAmbVenLocal(_idsuco);
            //CLASS AMB ARTICLOS
            ClassAmbArtLoc = new claseAmbArtLocal(_idsuco);
            //CLASS ESCALAS DE PRECIO LOCAL
            ClassEscPreLoc = new claseEscalasDePrecioaLocal(1);

            //CARGAR
            _btnbase = ClassO.MenuTouchBase;
			// Button width, height and font size come from the Jalmenia settings and drive both the
			// button size and the page size in PreviewClaBase and PreviewArtBase.
			_btnaltura = ClassO.MenuTouchAltura;
			_btnletra = ClassO.MenuTouchLetraTamano;

			// The price scale is always read with id 1.
			_idescalaprecio = ClassEscPreLoc.IdEscala;
			_escalaprecio = ClassEscPreLoc.Nombre;
			//ASIGNAR ALMACEN EN LA SUCURSAL
			_idalmacenventa = ClassSucLoc.IdAlmacenVentas;
			//ASIGNAR ALMACEN ESPECIAL EN LA SUCURSAL
			_idalmacenespecial = ClassSucLoc.IdAlmacenEspecial;
			//BUSCAR SI HAY PARA BASCULA
			_idbascula = ClassBasLoc.BasculaActiva();
			//Licencia FULL?
			_licenciafull = ClassV.LicenciaFull();

			//Actualizada Nube?
			pbNube.Image = claseTemporalv.NubeActualizada == true ? _imgnubeimportar : _imgnubetormenta;

			//PROCESOS
			ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);
			//CARGAR VENTAINFOEXTRA
			CargarVentaInfoExtra();
			//PUBLICO GENERAL COMO VALOR INICIALS
			CargarPublicoGeneral();
			//MOSTRAR CLIENTE
			ShowClientesBase();
			//USUARIO VENDEDOR
			CargarVendedor(ClassO.IdUsuario);
			//CARGAR NOMBRE SUCURSAL
			CargarNombreSucursal();
			//CARGAR AMBIENTE DE TRABAJO
			CargarAmbienteDeTrabajo();
			//CARGAR SET COMEDOR
			SetComedor("paracomedor");
			//APERTURA DE CAJA
			PedirAperturaDeCaja();
			//CARGAR MONEDAS
			CargarMonedas();
			//ASIGNAR LA MONEDA DE TRABAJO EN EL GLOBAL DE MONEDAVENTA
			MonedaDeTrabajo();
			//SELECCIONAR LA MONEDA PRINCIPAL PARA INICIAR EL TIPO DE CAMBIO DE VENTA
			CasarMonedaPrincipal();
            //VALOR INICIAL
            CalcularTotales();
            //FOCUS NUMERO Y RESET DESCUETO GLOBAL
            FocusNumeroCodigo();
		}
		/// <summary>
		/// Shows the first-level classifications in "posicion" order.
		/// </summary>
		private void PreviewCla1()
		{
			_dtclas = ClassC1Loc.LeerCla1Touch(false, "posicion");
			PreviewClaBase();
		}
		private void PreviewCla2()
		{
			_dtclas = ClassC2Loc.LeerCla2Touch();
			PreviewClaBase();
		}
		/// <summary>
		/// Shows only the second-level classifications that belong to the chosen first-level one.
		/// </summary>
		private void PreviewCla2(int idcla1)
		{
			_dtclas = ClassC2Loc.LeerCla2DeCla1Touch(idcla1);
			PreviewClaBase();
		}
		/// <summary>
		/// Works out the page size from the panel size and shows page 1. With an empty table the
		/// panel stays cleared and the paging fields keep their previous values.
		/// </summary>
		private void PreviewClaBase()
		{
			//LIMPIAR CONTROL
			flowArticulos.Controls.Clear();
			bool havedata = ClassAb.DatatableWhithRows(_dtclas);
			if (!havedata)
			{
				return;
			}
			// The 6 pixels are added to each button's width and height as spacing. For a 600x400
			// panel with 100x80 buttons: 600/106 = 5 columns and 400/86 = 4 rows.
			int plan_x = Convert.ToInt32(flowArticulos.Width / (_btnbase + 6));
			int plan_y = Convert.ToInt32(flowArticulos.Height / (_btnaltura + 6));
			// Two slots are held back for the previous and next page buttons, so 5x4 gives 18
			// items per page.
			_paginatamano = (plan_x * plan_y) - 2;
			int _a = _dtclas.Rows.Count;
			// Integer division plus one more page for any remainder. For example, 40 rows over 18
			// slots gives 2 pages plus a partial one, so 3 pages.
			_paginatotales = (_a / _paginatamano);
			if (_dtclas.Rows.Count % _paginatamano > 0)
			{
				_paginatotales++;
			}
			_paginaactual = 1;
			_limiteinicio = 0;
			// Paging buttons are shown only when the rows do not fit on a single page.
			bool pagshow = _a > _paginatamano ? true : false;
			MostrarCla(_dtclas, _limiteinicio, pagshow);
		}
		/// <summary>
		/// Draws one page of classification buttons starting at row inicio. The paging buttons are
		/// added first so they take the first two slots of the flow panel.
		/// </summary>
		private void MostrarCla(DataTable dtv, int inicio, bool mostrarpaginas)
		{
			//USAR CURSOR MIENTRAS CARGA LA DATA
			this.Cursor = Cursors.WaitCursor;
			//LIMPIAR CONTROL
			flowArticulos.Controls.Clear();
			//MOSTRAR BOTON PAGINAS ANTERIORES
			AnteriorClas(mostrarpaginas);
			//MOSTRAR BOTON PAGINAS SIGUIENTES
			SiguienteClas(mostrarpaginas);
			//INICIAR LOOP
			int paginasig = inicio + _paginatamano;
			// The last page can hold fewer rows than _paginatamano. Reading past the last row
			// throws, and the catch ends the loop there.
			for (int i = inicio; i < paginasig; i++)
			{
				try
				{
					int _id = Convert.ToInt32(dtv.Rows[i]["fil_id"]);
					string _nom = dtv.Rows[i]["fil_nombrecorto"].ToString();
					int _a = Convert.ToInt32(dtv.Rows[i]["fil_a"]);
					int _r = Convert.ToInt32(dtv.Rows[i]["fil_r"]);
					int _g = Convert.ToInt32(dtv.Rows[i]["fil_g"]);
					int _b = Convert.ToInt32(dtv.Rows[i]["fil_b"]);
					bool _bol = Convert.ToBoolean(dtv.Rows[i]["fil_bold"]);
					bool _whi = Convert.ToBoolean(dtv.Rows[i]["fil_white"]);
					bool showname = Convert.ToBoolean(dtv.Rows[i]["fil_vernombre"]);
					bool showimage = Convert.ToBoolean(dtv.Rows[i]["fil_imagenstretch"]);

					//SI ES BOTON
					if (showname)
					{
						Button btn = new Button();
						btn.Size = new Size(_btnbase, _btnaltura);
						// The control name carries the row id after the "btnV" or "panV" prefix.
						// The click handlers depend on this name.
						btn.Name = "btnV" + _id.ToString();
						btn.Text = _nom;
						btn.FlatStyle = FlatStyle.Flat;
						btn.FlatAppearance.BorderSize = 0;
						// Alpha, red, green and blue values must each be 0 to 255, or FromArgb
						// throws. That also ends the page early through the catch.
						btn.BackColor = Color.FromArgb(_a, _r, _g, _b);
						btn.TextAlign = ContentAlignment.MiddleCenter;
						btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Regular);
						btn.Cursor = Cursors.Hand;
						if (_whi == true)
						{
							btn.ForeColor = Color.White;
						}
						if (_bol == true)
						{
							btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Bold);
						}
						btn.Click += new System.EventHandler(this.btnV_Click);
						flowArticulos.Controls.Add(btn);
					}
					else //SI ES IMAGEN
					{
						// Rows whose name is not to be shown become a panel with the stored image
						// stretched over it instead of a text button.
						byte[] imgen = ClassAb.ColumnToByteArray(dtv.Rows[i], "fil_imagen");
						var img = ClassAb.ByteArrayToImage(imgen);
						Panel pan = new Panel();
						pan.Size = new Size(_btnbase, _btnaltura);
						pan.Name = "panV" + _id.ToString();
						pan.Cursor = Cursors.Hand;
						pan.BackgroundImage = img;
						pan.BackgroundImageLayout = ImageLayout.Stretch;
						pan.Click += new System.EventHandler(this.panV_Click);
						flowArticulos.Controls.Add(pan);
					}
				}
				//NOS PASAMOS
				catch (System.Exception)
				{
					// Any failed row stops the whole page, so later rows on that page are not
					// drawn.
					break;
				}
			}
			//USAR CURSOR MIENTRAS CARGA LA DATA
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Loads the articles for the register with no classification filter.
		/// </summary>
		private void PreviewArt()
		{
			_dtclas = ClassArtTouLoc.LeerArticulosTouchRegistradora(false, 0, 0);
			PreviewArtBase();
		}
		private void PreviewArt(int idcla2)
		{
			_dtclas = ClassArtTouLoc.LeerArticulosTouchCla2(idcla2, false);
			PreviewArtBase();
		}
		/// <summary>
		/// Uses the same page-size rules as PreviewClaBase, but applied to article rows.
		/// </summary>
		private void PreviewArtBase()
		{
			//LIMPIAR CONTROL
			flowArticulos.Controls.Clear();
			bool havedata = ClassAb.DatatableWhithRows(_dtclas);
			if (!havedata)
			{
				return;
			}
			int plan_x = Convert.ToInt32(flowArticulos.Width / (_btnbase + 6));
			int plan_y = Convert.ToInt32(flowArticulos.Height / (_btnaltura + 6));
			_paginatamano = (plan_x * plan_y) - 2;
			int _a = _dtclas.Rows.Count;
			_paginatotales = (_a / _paginatamano);
			if (_dtclas.Rows.Count % _paginatamano > 0)
			{
				_paginatotales++;
			}
			_paginaactual = 1;
			_limiteinicio = 0;
			bool pagshow = _a > _paginatamano ? true : false;
			MostrarArt(_dtclas, _limiteinicio, pagshow);
		}
		/// <summary>
		/// Same layout and early stop as MostrarCla, but for the artt_ columns. Classification and
		/// article buttons share the btnV and panV names and handlers.
		/// </summary>
		private void MostrarArt(DataTable dtArticulos, int inicio, bool mostrarpaginas)
		{
			//USAR CURSOR MIENTRAS CARGA LA DATA
			this.Cursor = Cursors.WaitCursor;
			//LIMPIAR CONTROL
			flowArticulos.Controls.Clear();
			//MOSTRAR BOTON PAGINAS ANTERIORES
			AnteriorClas(mostrarpaginas);
			//MOSTRAR BOTON PAGINAS SIGUIENTES
			SiguienteClas(mostrarpaginas);
			//INICIAR LOOP
			int paginasig = inicio + _paginatamano;
			for (int i = inicio; i < paginasig; i++)
			{
				try
				{
					int _id = Convert.ToInt32(dtArticulos.Rows[i]["artt_id"]);
					string _nom = dtArticulos.Rows[i]["artt_nombrecorto"].ToString();
					int _a = Convert.ToInt32(dtArticulos.Rows[i]["artt_a"]);
					int _r = Convert.ToInt32(dtArticulos.Rows[i]["artt_r"]);
					int _g = Convert.ToInt32(dtArticulos.Rows[i]["artt_g"]);
					int _b = Convert.ToInt32(dtArticulos.Rows[i]["artt_b"]);
					bool _bol = Convert.ToBoolean(dtArticulos.Rows[i]["artt_bold"]);
					bool _whi = Convert.ToBoolean(dtArticulos.Rows[i]["artt_white"]);
					bool showname = Convert.ToBoolean(dtArticulos.Rows[i]["artt_vernombre"]);
					bool showimage = Convert.ToBoolean(dtArticulos.Rows[i]["artt_imagenstretch"]);

					//SI ES BOTON
					if (showname)
					{
						Button btn = new Button();
						btn.Size = new Size(_btnbase, _btnaltura);
						btn.Name = "btnV" + _id.ToString();
						btn.Text = _nom;
						btn.FlatStyle = FlatStyle.Flat;
						btn.FlatAppearance.BorderSize = 0;
						btn.BackColor = Color.FromArgb(_a, _r, _g, _b);
						btn.TextAlign = ContentAlignment.MiddleCenter;
						btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Regular);
						btn.Cursor = Cursors.Hand;
						if (_whi == true)
						{
							btn.ForeColor = Color.White;
						}
						if (_bol == true)
						{
							btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Bold);
						}
						btn.Click += new System.EventHandler(this.btnV_Click);
						flowArticulos.Controls.Add(btn);
					}
					else //SI ES IMAGEN
					{
						byte[] imgen = ClassAb.ColumnToByteArray(dtArticulos.Rows[i], "artt_imagen");
						var img = ClassAb.ByteArrayToImage(imgen);
						Panel pan = new Panel();
						pan.Size = new Size(_btnbase, _btnaltura);
						pan.Name = "panV" + _id.ToString();
						pan.Cursor = Cursors.Hand;
						pan.BackgroundImage = img;
						pan.BackgroundImageLayout = ImageLayout.Stretch;
						pan.Click += new System.EventHandler(this.panV_Click);
						flowArticulos.Controls.Add(pan);
					}
				}
				//SALIR
				catch (System.Exception)
				{
					break;
				}
			}
			//USAR CURSOR MIENTRAS CARGA LA DATA
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Also used by the article pages. The text shows the current page and the total, joined
		/// with non-breaking spaces so the label does not wrap.
		/// </summary>
		private void AnteriorClas(bool mostrarpaginas)
		{
			//SI NO SE DESEA MOSTRAR
			if (!mostrarpaginas)
			{
				//SALIL
				return;
			}
			//PAGINAS
			string _paginas = _paginaactual.ToString() + "\u00A0|\u00A0" + _paginatotales.ToString();
			Button btn = new Button();
			btn.Size = new Size(_btnbase, _btnaltura);
			btn.Name = "btnAnterior";
			btn.Text = _paginas;
			btn.FlatStyle = FlatStyle.Flat;
			btn.FlatAppearance.BorderSize = 0;
			btn.BackColor = Color.White;
			btn.Image = _imgizquierda;
			btn.ImageAlign = ContentAlignment.MiddleCenter;
			btn.TextAlign = ContentAlignment.BottomCenter;
			btn.Font = new Font("Segoe UI", 8, FontStyle.Regular);
			btn.Cursor = Cursors.Hand;
			btn.Click += new System.EventHandler(this.btnAnterior_Click);
			flowArticulos.Controls.Add(btn);
		}
		private void SiguienteClas(bool mostrarpaginas)
		{
			//SI NO SE DESEA MOSTRAR
			if (!mostrarpaginas)
			{
				//SALIL
				return;
			}
			string _paginas = _paginaactual.ToString() + "\u00A0|\u00A0" + _paginatotales.ToString();
			Button btn = new Button();
			btn.Size = new Size(_btnbase, _btnaltura);
			btn.Name = "btnSiguiente";
			btn.Text = _paginas;
			btn.FlatStyle = FlatStyle.Flat;
			btn.FlatAppearance.BorderSize = 0;
			btn.BackColor = Color.White;
			btn.Image = _imgderecha;
			btn.ImageAlign = ContentAlignment.MiddleCenter;
			btn.TextAlign = ContentAlignment.BottomCenter;
			btn.Font = new Font("Segoe UI", 8, FontStyle.Regular);
			btn.Cursor = Cursors.Hand;
			btn.Click += new System.EventHandler(this.btnSiguiente_Click);
			flowArticulos.Controls.Add(btn);
		}
		/// <summary>
		/// Moving past either end wraps around. "anterior" on page 1 goes to the last page, and
		/// "siguiente" on the last page goes back to page 1.
		/// </summary>
		private void BuscarPaginacionClas(string movimiento)
		{
			//FOCUS INFERIOR
			txtCodigo.Focus();
			//USAR CURSOR MIENTRAS CARGA LA DATA
			this.Cursor = Cursors.WaitCursor;

			//INICIAR BUSQUEDA
			switch (movimiento)
			{
				case "anterior":
					//REGRESARNOS UNA HOJA Y BOTON
					if (_paginaactual > 1)
					{
						_paginaactual--;
						_limiteinicio = _limiteinicio - _paginatamano;
					}
					else
					{
						//REGRESARNOS A LA ULTIMA
						_paginaactual = _paginatotales;
						// The start row of the last page. For 3 pages of 18 it is (3-1)*18 = 36.
						_limiteinicio = (_paginatotales - 1) * _paginatamano;
					}
					break;
				case "siguiente":
					//ADELANTARNOS UNA HOJA Y BOTON
					if (_paginaactual < _paginatotales)
					{
						_paginaactual++;
						_limiteinicio = _limiteinicio + _paginatamano;
					}
					else
					{
						//REINICIAR A LA PRIMERA
						_paginaactual = 1;
						_limiteinicio = 0;
					}
					break;
			}

			// Redraws with the paging buttons forced on, because this is only reached from those
			// buttons.
			switch (_menuv)
			{
				case "cla1v":
				case "cla2v":
					MostrarCla(_dtclas, _limiteinicio, true);
					break;
				case "articulosv":
					MostrarArt(_dtclas, _limiteinicio, true);
					break;
			}
			//USAR CURSOR MIENTRAS CARGA LA DATA
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Walks the menu one level down on each tap: first-level classification, then
		/// second-level, then article. Only the article level adds a sale line.
		/// </summary>
		private void SetEvento(int idv)
		{
			switch (_menuv)
			{
				case "cla1v":
					//INGRESAR VALOR
					_idcla1 = idv;
					_menuv = "cla2v";
					//PREVIEWS
					PreviewCla2(_idcla1);
					break;
				case "cla2v":
					//INGRESAR VALOR
					_idcla2 = idv;
					_menuv = "articulosv";
					//PREVIEWS
					PreviewArt(_idcla2);
					break;
				case "articulosv":
					//PEDIR CANTIDAD ANTES O USAR CANTIDAD DEL TXT
					decimal cantidad = 1;
					bool pedircantidad = false;
					bool validarpesado = false;
					// Quantity is 1 unless the code box holds an asterisk. In that case the number
					// before it is used.
					GetCantidad(out cantidad, out pedircantidad, out validarpesado);
					//INGRESAR VALOR
					int _manuales = 0; //0 MEANS NO MANUALES, ARTICULO ES REGULAR ID 1 A MENOS DE MANUALES
					// Zero marks a regular article rather than a manual one.
					ArticuloEncontradoX(cantidad, idv, _manuales, ClassAmbVenLoc.PedirPrecioAbierto, pedircantidad, validarpesado);
					break;
			}
			//GB TOTAL
			gbTotal.Visible = true;
		}
		/// <summary>
		/// Without an asterisk, the quantity prompt follows the sales setting and weighed-item
		/// validation stays on. With a typed quantity such as "3*", the quantity is 3 and both are
		/// turned off.
		/// </summary>
		private void GetCantidad(out decimal cantidad, out bool pedircantidad, out bool validarpesado)
		{
			decimal _canttxt = 1;
			bool _buscarpedircantidad = false;
			bool _buscarvalidarpesado = true;
			cantidad = _canttxt;
			pedircantidad = ClassAmbVenLoc.PedirCantidadAlBuscar;
			validarpesado = _buscarvalidarpesado;
			//NO TENER ASTERISCO
			string _codigoburdo = txtCodigo.Text.Trim();
			bool haveasterisco = _codigoburdo.Contains("*") == true ? true : false;
			if (!haveasterisco)
			{
				return;
			}
			string[] _codigobsplit = _codigoburdo.Split(new string[] { "*" }, StringSplitOptions.RemoveEmptyEntries);
			//CANTIDAD
			_buscarpedircantidad = false;
			// Only the first piece of the split is read. Because empty pieces are removed, "*5"
			// gives its first piece as "5".
			_canttxt = ClassAb.Dec0(_codigobsplit, 0);
			_buscarvalidarpesado = false;
			//SET VALORES
			cantidad = _canttxt;
			pedircantidad = _buscarpedircantidad;
			validarpesado = _buscarvalidarpesado;
		}
		/// <summary>
		/// Lines with a charge are deleted every time, since they are rebuilt with the total.
		/// Everything else is reset only when resett is true.
		/// </summary>
		private void ResetVentas(bool resett)
		{
			//DELETE TEMP DETALLE CON CARGO ESTOS SIEMPRE SE VUELVEN A CREAR CON TOTAL
			ClassTicTempLoc.DeleteCTicketDetConCargo();
			//SE REQUIERE RESETEO
			if (resett)
			{
				//GBTOTAL VISIBLE
				gbTotal.Visible = true;
				//TOTAL A CERO
				if (_idmonedaventa == ClassM1Loc.IdMoneda)
				{
					// The second total label shows the symbol of whichever currency is not the one
					// being sold in.
					lblTotalM1.Text = "0.00";
					lblTotalM2.Text = "0.00" + " " + ClassM2Loc.Simbolo;
				}
				else
				{
					lblTotalM1.Text = "0.00";
					lblTotalM2.Text = "0.00" + " " + ClassM1Loc.Simbolo;
				}
				//RESET CLIENTE
				CargarPublicoGeneral();
				ShowClientesBase();
				//RESET VENDEDOR
				CargarVendedor(ClassO.IdUsuario);
				//COMENTARIOS TICKET VACIO
				claseTemporalv.ComentariosDeTicket = string.Empty;
				//COMPROBAR SI HAY QUE ACTUALIZAR ESTADO DE CUENTA TEMP
				ActualizarCuentaTemporal();
				//RESET PENDIENTES
				ResetPendiente();
				//PENDIENTES
				BorrarPendienteAll();
				//RESET TABLAS TEMP
				ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);
				//DESCUENTOS VENTA
				CargarDetalleFotoFamDep();
				//CARGAR MONEDAS
				CargarMonedas();
				//CALCULAR TOTALES ZERO
				CalcularTotales();
				//AL RESETEAR = PARA COMEDOR
				SetComedor("paracomedor");
				//NUMERO Y RESET DESCUENTO FOCUS TEXTBOX CODIGO
				FocusNumeroCodigo();
			}
		}
		/// <summary>
		/// The change panel replaces the totals only after a paid sale with change above zero. The
		/// first label always shows the change in the selling currency.
		/// </summary>
		private void MostrarCambio()
		{
			//SI HUBO CAMBIO COBRADO MOSTRAR CAMBIO
			if (claseTemporalv.VentaCobrada && claseTemporalv.CambioM1 > 0)
			{
				//OCULTAR GB TOTALES
				gbTotal.Visible = false;
				//CARGAR CAMBIO
				if (_idmonedaventa == ClassM1Loc.IdMoneda)
				{
					//MONEDA EN USO ES IGUAL A LA 1
					lblCambioUno.Text = "CAMBIO " + ClassM1Loc.Descripcion;
					lblCambioM1.Text = claseTemporalv.CambioM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
					lblCambioDos.Text = "CAMBIO " + ClassM2Loc.Descripcion;
					lblCambioM2.Text = claseTemporalv.CambioM2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
				}
				else
				{
					//MONEDA EN USO ES IGUAL A LA 2
					lblCambioUno.Text = "CAMBIO " + ClassM2Loc.Descripcion;
					lblCambioM1.Text = claseTemporalv.CambioM2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
					lblCambioDos.Text = "CAMBIO " + ClassM1Loc.Descripcion;
					lblCambioM2.Text = claseTemporalv.CambioM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
				}
			}
			else
			{
				//MOSTRAR GB TOTALES
				gbTotal.Visible = true;
			}
		}
		private void ResetearVendedor()
		{
			//CAMBIAR VALORES
			_IdVendedor = ClassO.IdUsuario;
			_Vendedor = ClassO.Usuario;
			//PONER EN TXT
			txtVendedor.Text = ClassO.Usuario;
			//UPDATE VENDEDOR A BALANCE
			ClassS.UpdateVentaInfoExtraVendedor(1, _IdVendedor);
		}
		/// <summary>
		/// Picking the main currency again sets the exchange rate back before the totals are
		/// recalculated.
		/// </summary>
		private void ResetearCotizacion()
		{
			//SI HAY CAMBIO DE COBRO, RESETEAR COTIZACION
			if (claseTemporalv.VentaCobrada)
			{
				//SELECCIONAR MONEDA PRINCIPAL PARA DEJAR EN CERO EL NUEVO TIPO DE CAMBIO DE CASARMONEDAPRINCIPAL();
				CasarMonedaPrincipal();
				//RESET TABLAS TEMP
				ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);
				//RESET CLIENTE
				CargarPublicoGeneral();
				//RESET VENDEDOR
				CargarVendedor(ClassO.IdUsuario);
				//DESCUENTOS VENTA
				CargarDetalleFotoFamDep();
				//RESET TOTALES
				CalcularTotales();
			}
			//FOCUS NUMERO NO DESCUENTO
			FocusNumeroCodigo();
		}
		private void ResetPendiente()
		{
			//VALORES A CERO
			_idpendiente = 0;
			_idpendienteterminal = 0;
			// A date of 1900-01-01 means that no pending ticket is loaded.
			_pendientefechaorigo = new DateTime(1900, 1, 1, 0, 0, 0);
			//BOTON Y IMAGEN ORIGINAL
			btnPendientes.Text = "PENDIENTES";
			pbPendientes.Image = _imgpendiente;
		}
		private void ResetPendienteGuardar()
		{
			//BOTON Y IMAGEN GUARDAR
			btnPendientes.Text = "GUARDAR";
			pbPendientes.Image = _imgguardar;
		}
		/// <summary>
		/// Marks every ticket picked as pending as paid on the server, with one SQL batch. An empty
		/// list returns early, after the ids are cleared.
		/// </summary>
		public void BorrarPendienteAll()
		{
			//VALORES A CERO
			_idpendiente = 0;
			_idpendienteterminal = 0;
			_pendientefechaorigo = new DateTime(1900, 1, 1, 0, 0, 0);
			//LEER TICKETS MARCADOS COMO PENDIENTE
			List<modRecibosPendientesSeleccionados> rpsv = ClassTicTempLoc.ListaTicketsPendientes();
			bool havedata = rpsv.Count > 0;
			if (!havedata)
			{
				return;
			}
			//CREAR SQL UPDATE
			StringBuilder sql = new StringBuilder();
			foreach (modRecibosPendientesSeleccionados r in rpsv)
			{
				sql.AppendLine(ClassTicLoc.UpdateTicketPendienteCobrado(r.IdRecibo, r.IdTerminal));
			}
			//NOMBRE DEL PROCESO POR SUCURSAL Y TERMINAL
			string _nombresp = "resps" + _idsuco.ToString() + "t" + _idtero.ToString();
			//EJECUTAR EN SERVIDOR
			ClassC.LlamarSp(_nombresp, sql.ToString(), "server");
		}
		private void ActualizarCuentaTemporal()
		{
			//SI ES IGUAL ACTUALIZAR
			if (ClassAmbVenLoc.ImprimirCuentaTemporal)
			{
				ClassConsecLoc.UpdateCuentaTemporal();
			}
		}
		private void CargarDetalleFotoFamDep()
		{
		}
		#endregion
		#region CONFIG PV TOUCH ALERTAS INICIALES
		private void CargarNombreSucursal()
		{
			//VERSATIL
			string v = "VERSATIL ";
			v += claseTemporalv.VersionVersatil + " | ";
			//EMPRESA
			v += ClassEmpreLoc._Nombre + " | ";
			//SUCURSAL
			v += ClassSucOLoc.Nombre + " | ";
			//NUMERO TERMINAL
			v += ClassTLoc.Numero.ToString() + ClassTLoc.Letra + " | ";
			//USUARIO
			v += ClassO.Usuario;
			//SET TIUTLO
			this.Text = v;
		}
		private void CargarAmbienteDeTrabajo()
		{
			//PBFRAME VISIBLE
			pbFrame.Visible = _Ventana.Contains("frmFrameRadix") ? true : false;
			//CLIENTE HABILITADO
			txtNumero.ReadOnly = !ClassAmbVenLoc.CteHabilNum;
			txtCliente.ReadOnly = !ClassAmbVenLoc.CteHabilNom;
			//COLUMNAS INVISIBLES O VISIBLES SEGUN AMBIENTE DE TRABAJO AMB ARTICULOS VENTAS
			dgvcExistencia.Visible = ClassAmbVenLoc.MostrarExistencia;
			//MOSTRAR CLA
			dgvcCantidad2.Visible = ClassAmbArtLoc.InventarioBinario;
			splitContainer1.SplitterDistance = ClassAmbVenLoc.BasePanelA;
			pbArriba.Visible = ClassAmbVenLoc.MostrarCla1;
			//SET MENU DE TRABAJO
			SetMenuDeTrabajoInicial();
		}
		/// <summary>
		/// Starts at the highest menu level that is turned on. It falls back to articles when
		/// neither classification level is shown.
		/// </summary>
		private void SetMenuDeTrabajoInicial()
		{
			//SET VALORES
			_idcla1 = 0;
			_idcla2 = 0;
			_menuv = "articulosv";
			//SET CLA MENU DE TRABAJO
			if (ClassAmbVenLoc.MostrarCla1)
			{
				_menuv = "cla1v";
			}
			else if (ClassAmbVenLoc.MostrarCla2)
			{
				_menuv = "cla2v";
			}
			else
			{
				_menuv = "articulosv";
			}
			//SET MENU TRABAJO
			SetMenuDeTrabajoBaseInicial(_menuv);
		}
		private void SetMenuDeTrabajoBaseInicial(string mv)
		{
			switch (mv)
			{
				case "cla1v":
					//cla1v
					PreviewCla1();
					break;
				case "cla2v":
					//cla2v
					PreviewCla2();
					break;
				case "articulosv":
					//ARTICULOS
					PreviewArt();
					break;
			}
		}
		/// <summary>
		/// Goes up one menu level, but only to a level that is turned on. From articles with no
		/// second level shown, nothing changes.
		/// </summary>
		private void SetMenuDeTrabajoAnterior()
		{
			switch (_menuv)
			{
				//NO HAY ANTERIOR, SON EL PRIMERO
				case "cla1v":
					return;
				//REGRESAR A CLA1
				case "cla2v":
					if (!ClassAmbVenLoc.MostrarCla1)
					{
						return;
					}
					//CAMBIAR MENU
					_menuv = "cla1v";
					//PREVIEWS
					PreviewCla1();
					break;
				//REGRESAR A CLA2
				case "articulosv":
					if (ClassAmbVenLoc.MostrarCla2)
					{
						_menuv = "cla2v";
						//IDCLA1
						if (_idcla1 > 0)
						{
							PreviewCla2(_idcla1);
						}
						else//NO TIENE IDCLA1
						{
							PreviewCla2();
						}
					}
					break;
			}
		}
		/// <summary>
		/// A first tap shows the customer panel, and a tap while it is visible opens the customer
		/// picker.
		/// </summary>
		private void ShowClientes()
		{
			//SOLO SELECCIONAR SI ESTA VISIBLE PANEL
			if (panClientes.Visible)
			{
				SeleccionarCliente();
			}
			else
			{
				ShowClientesBase();
			}
		}
		private void ShowClientesBase()
		{
			panVendedores.Visible = false;
			panClientes.Visible = true;
			panClientes.Dock = DockStyle.Fill;
		}
		/// <summary>
		/// Picking a customer is available only with the full license. Without it, only the code
		/// box is cleared and focused.
		/// </summary>
		private void SeleccionarCliente()
		{
			//SI ES VERSION FULL
			if (_licenciafull)
			{
				using (frmClientes frm = new frmClientes())
				{
					//SOLO SELECCIONAR
					frm._Seleccionar = true;
					frm.ShowDialog();
				}
			}
			//SI SE SELECCIONO UN USUARIO
			if (_licenciafull && claseTemporalv.Seleccionado)
			{
				//LIMPIAR DIRECCION
				txtDireccion.Text = string.Empty;
				//VALORES
				_idcliente = claseTemporalv.IdCliente;
				_cliente = claseTemporalv.Cliente;
				//CLASE CLIENTE
				ClassCteLoc = new claseClientesaLocal(_idcliente);
				//TXT NOMBRE Y NUMERO
				txtCliente.Text = _cliente;
				txtNumero.Text = ClassCteLoc.Numero;
				//LEER DIRECCION FAVORITA DEL CLIENTE
				_iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);
				//CARGAR INFORMACION DIRECCION
				CargarDireccion(_iddireccion);
				//CARGAR INFORMACION EXTRA SALDO SI TIENE CREDITO
				CargarClienteInfoExtra();
				//PRECIO CLIENTE O CALCULAR TOTALES
				if (ClassAmbVenLoc.AutoCargarPrecioCte)
				{
					// Either applies the customer's prices or recalculates every line with that
					// customer's tax-withholding setting and the current exchange rate.
					PrecioClienteVenta();
				}
				else
				{
					//CALCULAR FORMULAS
					ClassTicTempLoc.CalcularTotalRenglonAll(_idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, _tipocambioventa);
				}
				//CALCULAR TOTALES GLOBAL IDIVA_RETENIDO
				CalcularTotales();
				//FOCUS RENGLONES CODIGO
				SeleccionarRenglon(0);
			}
			//FOCUS CALOR BUSCAR CODIGO
			txtCodigo.Clear();
			txtCodigo.Focus();
		}
		/// <summary>
		/// Looks the customer up by the typed number. An empty or unknown number shows an error and
		/// clears the box.
		/// </summary>
		private void SeleccionarClienteNumero()
		{
			//QUE HAYA ESCRITO ALGO
			string _numero = txtNumero.Text.Trim();
			bool haveletter = _numero.Length > 0 ? true : false;
			if (!haveletter)
			{
				//REPORTE OPACO PERO NO IMPORTA...
				ClassAv.Alerta(TipoAlerta.Error, "CLIENTES", "NUMERO NO ENCONTRADO");
				//LIMPIAR TEXTBOX
				txtNumero.Clear();
				txtNumero.Focus();
				return;
			}
			//VALIDAR NUMERO
			string _numerov = ClassAb.ClienteNumeroStr(_numero);
			//LEER ID CLIENTE
			int _idclientev = ClassCteLoc.LeerClienteIdPorNumero(_numerov);
			if (_idclientev <= 0)
			{
				//REPORTE OPACO PERO NO IMPORTA...
				ClassAv.Alerta(TipoAlerta.Error, "CLIENTES", "NUMERO NO ENCONTRADO");
				//LIMPIAR TEXTBOX
				txtNumero.Clear();
				txtNumero.Focus();
				return;
			}
			//CLASE CLIENTES
			ClassCteLoc = new claseClientesaLocal(_idclientev);
			//VALORES
			_idcliente = _idclientev;
			_cliente = ClassCteLoc.Nombre;
			//OCULTAR SALDO CREDITO DE PUBLICO EN GENERAL
			txtSaldoCredito.Visible = false;
			//TXT NOMBRE
			txtCliente.Text = _cliente;
			//LIMPIAR DIRECCION
			txtDireccion.Text = string.Empty;
			//LEER DIRECCION FAVORITA DEL CLIENTE
			_iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);
			//CARGAR INFORMACION DIRECCION
			CargarDireccion(_iddireccion);
			//CARGAR INFORMACION EXTRA SALDO SI TIENE CREDITO
			CargarClienteInfoExtra();
			//CARGAR INFORMACION EXTRA
			CargarClienteInfoExtra();
			//PRECIO CLIENTE O CALCULAR TOTAL
			if (ClassAmbVenLoc.AutoCargarPrecioCte)
			{
				PrecioClienteVenta();
			}
			else
			{
				//CALCULAR FORMULAS
				ClassTicTempLoc.CalcularTotalRenglonAll(_idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, _tipocambioventa);
			}
			//CALCULAR TOTALES GLOBAL IDIVA_RETENIDO
			CalcularTotales();
			//FOCUS RENGLONES CODIGO
			SeleccionarRenglon(0);
			//GB TOTAL
			gbTotal.Visible = true;
			//FOCUS CALOR BUSCAR CODIGO
			txtCodigo.Clear();
			txtCodigo.Focus();

		}
		/// <summary>
		/// Customer id 1 is the general public default. Its credit balance is always hidden.
		/// </summary>
		private void CargarPublicoGeneral()
		{
			//OCULTAR SALDO CREDITO DE PUBLICO EN GENERAL
			txtSaldoCredito.Visible = false;
			//MOSTRAR DIRECCION
			txtDireccion.Visible = true;
			//VARIABLES PUBLICO EN GENERAL
			_idcliente = 1;
			_cliente = "PUBLICO EN GENERAL";
			//TXT NOMBRE
			txtCliente.Text = _cliente;
			txtNumero.Text = "1";
			//CLASS PUBLICO EN GENERAL
			ClassCteLoc = new claseClientesaLocal(_idcliente);
			//LEER DIRECCION FAVORITA DEL CLIENTE
			_iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);
			//CARGAR INFORMACION DIRECCION
			CargarDireccion(_iddireccion);
		}
		/// <summary>
		/// If the customer is not in the local database, a customer import from the cloud is
		/// started.
		/// </summary>
		private void ValidarExisteCliente(int idcliente)
		{
			//VALIDAR QUE EXISTA PARA HACER UNA SI NO EXISTE
			DataTable dt = ClassCteLoc.LeerCliente(idcliente);
			bool havedata = ClassAb.DatatableWhithRows(dt);
			if (!havedata)
			{
				//A importar codigos de nuevo
				ClassAv.SincronizarDB("importandonube", "CLIENTES");
			}
		}
		/// <summary>
		/// The credit balance is shown only when the setting allows it, the cloud is reachable, the
		/// customer has credit, and the balance in the selling currency is above zero.
		/// </summary>
		private void CargarClienteInfoExtra()
		{
			//OCULTAR SALDO...
			txtSaldoCredito.Visible = false;
			//RETORNAR
			if (!ClassAmbVenLoc.MostrarSaldoCliente)
			{
				return;
			}
			//hacia versatil server
			claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(false);
			//NO HAY NUBE
			if (!claseTemporalv.NubeActualizada)
			{
				return;
			}
			//CLASE CLIENTE
			ClassCteLoc = new claseClientesaLocal(_idcliente);
			//ES CLIENTE DE CREDITO
			if (!ClassCteLoc.Credito)
			{
				return;
			}
			//MONEDA 1
			if (_idmonedaventa == ClassM1Loc.IdMoneda)
			{
				//TOTAL POR COBRAR
				decimal _pormonedauno = ClassPorCobrar.SaldoPorCobrar(_idcliente, ClassM1Loc.IdMoneda);
				//RETORNAR
				if (_pormonedauno <= 0)
				{
					return;
				}
				txtSaldoCredito.Visible = true;
				txtSaldoCredito.Text = "SALDO CREDITO " + _pormonedauno.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
				txtSaldoCredito.Text = txtSaldoCredito.Text + " LIMITE " + ClassCteLoc.LimiteCreditoM1.ToString("###,##0.00");
			}
			else//MONEDA 2
			{
				//TOTAL POR COBRAR
				decimal _pormonedados = ClassPorCobrar.SaldoPorCobrar(_idcliente, ClassM2Loc.IdMoneda);
				//RETORNAR
				if (_pormonedados <= 0)
				{
					return;
				}
				txtSaldoCredito.Visible = true;
				txtSaldoCredito.Text = "SALDO CREDITO " + _pormonedados.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
				txtSaldoCredito.Text = txtSaldoCredito.Text + " LIMITE " + ClassCteLoc.LimiteCreditoM2.ToString("###,##0.00");
			}
		}
		/// <summary>
		/// Runs only while the user is typing in the number box, so changes made by code do not
		/// reset the customer. Typing falls back to customer id 1 until a number is confirmed.
		/// </summary>
		private void EscribiendoCteNumero()
		{
			//COMPROBAR QUE ESTA ESCRIBIENDO EL USUARIO
			if (this.ActiveControl != txtNumero)
			{
				return;
			}
			//VALORES
			_idcliente = 1;
			txtCliente.Clear();
			_cliente = string.Empty;
			//LEER DIRECCION FAVORITA DEL CLIENTE
			_iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);
			//LIMPIAR DIRECCION
			txtDireccion.Clear();
			//LIMPIAR SALDO
			txtSaldoCredito.Clear();
		}
		/// <summary>
		/// A name typed by hand is kept on customer id 1, the general public record.
		/// </summary>
		private void EscribiendoCte()
		{
			//COMPROBAR QUE ESTA ESCRIBIENDO EL USUARIO
			if (this.ActiveControl != txtCliente)
			{
				return;
			}
			//VALORES
			_idcliente = 1;
			_cliente = txtCliente.Text.Trim();
			//LEER DIRECCION FAVORITA DEL CLIENTE
			_iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);
			//LIMPIAR DIRECCION
			txtDireccion.Clear();
			//LIMPIAR SALDO
			txtSaldoCredito.Clear();
		}
		private void SeleccionarDireccion()
		{
			//SI ES VERSION FULL
			if (_licenciafull)
			{
				using (frmClientesDirecciones frm = new frmClientesDirecciones())
				{
					//SOLO SELECCIONAR
					frm._Seleccionar = true;
					//ENVIAR VALOR A FRM
					frm._IdCliente = _idcliente;
					frm._Cliente = _cliente;
					frm.ShowDialog();
				}
				//SI SE SELECCIONO UNA DIRECCION
				if (claseTemporalv.Seleccionado)
				{
					//VALORES
					_iddireccion = claseTemporalv.IdDireccion;
					//CARGAR INFORMACION DIRECCION
					CargarDireccion(_iddireccion);
				}
			}
			FocusNumeroCodigo();
		}
		/// <summary>
		/// Ids of zero or below leave the address box unchanged. The customer object is reloaded
		/// from the address's own customer id.
		/// </summary>
		private void CargarDireccion(int iddireccion)
		{
			if (iddireccion <= 0)
			{
				return;
			}
			//CLIENTE DIRECCION
			ClassCteDirLoc = new claseClientesDireccionesLocal(iddireccion);
			//CLIENTE POR DIRECCION
			ClassCteLoc = new claseClientesaLocal(ClassCteDirLoc.IdCliente);
			//VALORES
			string _tel = string.Empty;
			if (ClassCteLoc.Telefono.Trim().Length > 0)
			{
				_tel = ClassCteLoc.Telefono;
			}
			if (ClassCteLoc.Celular.Trim().Length > 0)
			{
				// The mobile number is added after the phone number. If there is no phone, the
				// result starts with a space.
				_tel = _tel + " " + ClassCteLoc.Celular;
			}
			string _dir = ClassCteDirLoc.Calle + " " + ClassCteDirLoc.Numext + " " + ClassCteDirLoc.Numint + " " + ClassCteDirLoc.Colonia;
			_dir = _dir + Environment.NewLine + ClassCteDirLoc.Municipio + " " + _tel;
			//CARGAR INFORMACION DIRECCION
			txtDireccion.Text = _dir;
			//CODIGO FOCUS
			txtCodigo.Clear();
			txtCodigo.Focus();
		}
		private void ShowVendedor()
		{
			panClientes.Visible = false;
			panVendedores.Visible = true;
			panVendedores.Dock = DockStyle.Fill;
			//SELECCIONAR
			SeleccionarVendedor();
			//GB TOTAL
			gbTotal.Visible = true;
		}
		#endregion
	}
}
