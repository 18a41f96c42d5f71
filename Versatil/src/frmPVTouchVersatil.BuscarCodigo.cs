/*
 * Turns a scanned or typed code into a ticket line and handles the keys and dialogs that change
 * line quantities. BuscarCodigoBase tries four forms in order: a plain code, quantity*code,
 * quantity*code*price, and finally scale labels. Each lookup returns false once it has added an
 * article and true to keep searching. Changes are written to the temporary ticket tables through
 * ClassTicTempLoc, and Totales or CalcularTotales then rebuilds dgvDetalle from those tables.
 * Dialog results come back through shared fields such as _Respuesta, _IdPaquete and
 * claseTemporalv.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using Telerik.Reporting.Processing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace Versatil
{
    public partial class frmPVTouchVersatil : Form
    {
        void BuscarCodigoBase(string codigo)
        {
            // Backslashes and apostrophes are removed first, so "75'01" is searched as "7501". A
            // code made only of them or of spaces stops here with no alert.
            codigo = codigo.Replace(@"\", string.Empty).Replace("'", string.Empty);
            if (codigo.Trim().Length <= 0) { return; }
            bool QuitarCeroInicial = ClassAmbVenLoc.EliminarCeroInicialEnCodigo;
            // Whether a leading zero is dropped follows the EliminarCeroInicialEnCodigo setting.
            // The check after it returns silently if nothing is left.
            codigo = ClassAb.StringQuitarCeroInicial(codigo, QuitarCeroInicial);
            if (codigo.Trim().Length <= 0) { return; }

            //BUSCAR 1
            if (!Buscar1(codigo, false)) { return; }
            // A false from Buscar1 means an article was added and the search ends. The main code
            // is tried first, and the alternate code only if that finds nothing.
            if (!Buscar1(codigo, true)) { return; }

            //BUSCAR 2
            int asteriscos = ClassAb.ContarCaracter(codigo, "*");
            // An asterisk count other than 1 or 2 goes straight to the scale labels. Because the
            // split drops empty entries, a leading or doubled asterisk moves later parts to lower
            // positions.
            switch (asteriscos)
            {
                case 1:
                    // For "3*7501" the parts are "3" and "7501", giving quantity 3 of article code
                    // 7501.
                    string[] codigos = codigo.Split(new string[] { "*" }, StringSplitOptions.RemoveEmptyEntries);
                    decimal cantidad = ClassAb.Dec0(codigos, 0);
                    string codigoart = ClassAb.StringArray(codigos, 1);
                    // A non-positive quantity or an empty code returns here without the not-found
                    // alert.
                    if (cantidad <= 0 || codigoart.Length <= 0) { return; }
                    QuitarCeroInicial = ClassAmbVenLoc.EliminarCeroInicialEnCodigo;
                    codigoart = ClassAb.StringQuitarCeroInicial(codigoart, QuitarCeroInicial);
                    if (!Buscar2(cantidad, codigoart, false)) { return; }
                    if (!Buscar2(cantidad, codigoart, true)) { return; }
                    break;
                case 2:
                    // For "2*7501*15.50" the parts give quantity 2, code 7501 and price 15.50,
                    // which Buscar3 passes on as the line price.
                    string[] codigos3 = codigo.Split(new string[] { "*" }, StringSplitOptions.RemoveEmptyEntries);
                    decimal cantidad3 = ClassAb.Dec0(codigos3, 0);
                    string codigoart3 = ClassAb.StringArray(codigos3, 1);
                    decimal precio3 = ClassAb.Dec0(codigos3, 2);
                    // Any missing or non-positive part returns without an alert. If both Buscar3
                    // passes find nothing, the full text, asterisks included, goes on to the scale
                    // labels.
                    if (cantidad3 <= 0 || codigoart3.Length <= 0 || precio3 <= 0) { return; }
                    QuitarCeroInicial = ClassAmbVenLoc.EliminarCeroInicialEnCodigo;
                    codigoart3 = ClassAb.StringQuitarCeroInicial(codigoart3, QuitarCeroInicial);
                    if (!Buscar3(cantidad3, precio3, codigoart3, false)) { return; }
                    if (!Buscar3(cantidad3, precio3, codigoart3, true)) { return; }
                    break;
            }

            //BUSCAR EN ETIQUETAS MASTER
            if (!BuscarEtiquetaMaster(codigo)) { return; }
            if (codigo.Length <= 0) { return; }

            //CUANDO NO SE HA ENCONTRADO EL ARTICULO
            string msgerror = "CODIGO NO ENCONTRADO " + Environment.NewLine + codigo;
            bool limpiarcontrol = false;
            bool seleccionartexto = true;
            // The alert sound is muted whenever BloquearAlerta is set.
            bool reproducirsonido = ClassAmbVenLoc.BloquearAlerta ? false : true;
            ClassAv.Alerta(TipoAlerta.Advertencia, "ARTICULOS", msgerror, limpiarcontrol, seleccionartexto, reproducirsonido, this);
        }
        /// <summary>
        /// Looks the code up as a quantity-1 sale: main or alternate code first, then the
        /// extra-code table, then the size table, stopping at the first nonzero article id. It
        /// returns false when the article was added and true when nothing was found. The extra-code
        /// and size lookups ignore alterno, so for an unknown code they run in both passes.
        /// </summary>
        bool Buscar1(string codigo, bool alterno)
        {
            bool b = true;

            //BUSCAR ARTICULO
            int idart = 0;
            int idtalla = 0;
            if (alterno) { idart = ClassArtLoc.LeerIdArticuloPorCodigoAlterno(codigo); }
            else { idart = ClassArtLoc.LeerIdArticuloPorCodigo(codigo); }

            //BUSCAR ARTICULO EXTRA
            if (idart == 0)
            {
                idart = ClassArtLoc.LeerIdArticuloPorCodigoExtra(codigo);
            }

            //BUSCAR ARTICULO TALLA
            if (idart == 0)
            {
                // Only a size-table match supplies a size id; the other paths leave idtalla at 0.
                BuscarTallas(codigo, out idart, out idtalla);
            }

            //IDENTIFICAR SI EL ARTICULO SE ENCONTRÓ
            if (idart > 0)
            {
                decimal cantidad = 1;
                bool pedircantidadalbuscar = false;
                bool lecturacodigo = true;
                // The last argument is true here, while Buscar2 passes false in the same position.
                ArticuloEncontradoX(cantidad, idart, idtalla, ClassAmbVenLoc.PedirPrecioAbierto, pedircantidadalbuscar, lecturacodigo);
                b = false;
            }
            return b;
        }
        /// <summary>
        /// Follows the same lookup chain and return convention as Buscar1, but adds the quantity
        /// parsed from the quantity*code form instead of 1.
        /// </summary>
        bool Buscar2(decimal cantidad, string codigo, bool alterno)
        {
            bool b = true;

            //BUSCAR ARTICULO
            int idart = 0;
            int idtalla = 0;
            if (alterno) { idart = ClassArtLoc.LeerIdArticuloPorCodigoAlterno(codigo); }
            else { idart = ClassArtLoc.LeerIdArticuloPorCodigo(codigo); }

            //BUSCAR ARTICULO EXTRA
            if (idart == 0)
            {
                idart = ClassArtLoc.LeerIdArticuloPorCodigoExtra(codigo);
            }

            //BUSCAR ARTICULO TALLA
            if (idart == 0)
            {
                BuscarTallas(codigo, out idart, out idtalla);
            }

            //IDENTIFICAR SI EL ARTICULO SE ENCONTRÓ
            if (idart > 0)
            {
                bool pedircantidadalbuscar = false;
                bool validarpesado = false;
                ArticuloEncontradoX(cantidad, idart, idtalla, ClassAmbVenLoc.PedirPrecioAbierto, pedircantidadalbuscar, validarpesado);
                b = false;
            }
            return b;
        }
        /// <summary>
        /// Follows the same lookup chain as Buscar1. The article goes in through
        /// ArticuloEncontradoDirecto with both the quantity and the price from the
        /// quantity*code*price form, without the open-price setting the other two pass.
        /// </summary>
        bool Buscar3(decimal cantidad, decimal precio, string codigo, bool alterno)
        {
            bool b = true;

            //BUSCAR ARTICULO
            int idart = 0;
            int idtalla = 0;
            if (alterno) { idart = ClassArtLoc.LeerIdArticuloPorCodigoAlterno(codigo); }
            else { idart = ClassArtLoc.LeerIdArticuloPorCodigo(codigo); }

            //BUSCAR ARTICULO EXTRA
            if (idart == 0)
            {
                idart = ClassArtLoc.LeerIdArticuloPorCodigoExtra(codigo);
            }

            //BUSCAR ARTICULO TALLA
            if (idart == 0)
            {
                BuscarTallas(codigo, out idart, out idtalla);
            }

            //IDENTIFICAR SI EL ARTICULO SE ENCONTRÓ
            if (idart > 0)
            {
                ArticuloEncontradoDirecto(cantidad, idart, idtalla, precio);
                b = false;
            }
            return b;
        }
        /// <summary>
        /// Compares the read against each active scale label by its leading digits, cuts the
        /// article code out of matching reads and hands it to BuscarEtiqueta. ClassBasEtiLoc is
        /// replaced for each label, and BuscarEtiqueta reads its value layout from that field. The
        /// prefix test and the BuscarEtiqueta calls must therefore stay inside the same iteration.
        /// </summary>
        bool BuscarEtiquetaMaster(string etiquetalectura)
        {
            bool b = true;

            try
            {
                DataTable dtEtiquetas = ClassBasEtiLoc.LeerEtiquetasActivas();
                if (ClassAb.DatatableWhithRows(dtEtiquetas))
                {
                    foreach (DataRow dr in dtEtiquetas.Rows)
                    {
                        int eti_id = Convert.ToInt32(dr["eti_id"]);
                        ClassBasEtiLoc = new claseBasculasEtiquetasLocal(eti_id);
                        int digini = ClassBasEtiLoc.DigitosIniciales.Length;
                        // A read shorter than the label's prefix makes Substring throw; the outer
                        // catch then ends the whole loop and returns b as it stood. An empty
                        // prefix matches every read.
                        string digitosiniciales = etiquetalectura.Substring(0, digini);
                        // Prefixes compare case-insensitively. CodigoInicio counts from 1: with
                        // prefix "20", CodigoInicio 3 and CodigoLongitud 5, the read 2000123004505
                        // gives the code 00123.
                        if (digitosiniciales.ToLower() == ClassBasEtiLoc.DigitosIniciales.ToLower())
                        {
                            //CODIGO
                            string txtcodigoart = etiquetalectura.Substring(ClassBasEtiLoc.CodigoInicio - 1, ClassBasEtiLoc.CodigoLongitud);
                            string codigoarticulo = txtcodigoart;
                            bool quitarcerosizquierda = true;
                            if (quitarcerosizquierda)
                            {
                                try
                                {
                                    // Leading zeros are removed by a round trip through int, so
                                    // 00123 becomes 123. Text that does not parse as an int is
                                    // kept exactly as read.
                                    codigoarticulo = Convert.ToInt32(txtcodigoart).ToString();
                                }
                                catch (Exception)
                                {
                                    codigoarticulo = txtcodigoart;
                                }
                            }

                            //VALOR
                            b = BuscarEtiqueta(codigoarticulo, etiquetalectura, false);
                            // The alternate code is tried only when the main code found nothing
                            // for this label.
                            if (b)
                            {
                                b = BuscarEtiqueta(codigoarticulo, etiquetalectura, true);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return b;
        }
        /// <summary>
        /// Resolves the label's article by main or alternate code, then by extra code, with no size
        /// lookup, and adds a line using the value embedded in the read. It returns false once an
        /// article id is found, even when Valortipo is neither PESO nor PRECIO and no line is
        /// added.
        /// </summary>
        bool BuscarEtiqueta(string codigoarticulo, string etiquetalectura, bool alterno)
        {
            bool b = true;

            //BUSCAR ARTICULO
            int idart = 0;
            if (alterno) { idart = ClassArtLoc.LeerIdArticuloPorCodigoAlterno(codigoarticulo); }
            else { idart = ClassArtLoc.LeerIdArticuloPorCodigo(codigoarticulo); }

            //BUSCAR ARTICULO EXTRA
            if (idart == 0)
            {
                idart = ClassArtLoc.LeerIdArticuloPorCodigoExtra(codigoarticulo);
            }

            if (idart > 0)
            {
                // ValorInicio also counts from 1. Continuing 2000123004505 with ValorInicio 8,
                // ValorLongitud 5 and ValorDecimales 3: the value is 00450, split into 00 and 450,
                // giving 0.450.
                string valor = etiquetalectura.Substring(ClassBasEtiLoc.ValorInicio - 1, ClassBasEtiLoc.ValorLongitud);
                string truncado = valor.Substring(0, (valor.Length - ClassBasEtiLoc.ValorDecimales));
                string decimales = valor.Substring(truncado.Length, ClassBasEtiLoc.ValorDecimales);
                // The invariant-style "." separator is built here, and Convert.ToDecimal reads it
                // with the invariant culture.
                decimal valorbase = Convert.ToDecimal(truncado + "." + decimales, System.Globalization.CultureInfo.InvariantCulture);
                // The parsed value is entered as a weight for PESO labels and as a price for
                // PRECIO labels.
                switch (ClassBasEtiLoc.Valortipo)
                {
                    case "PESO":
                        IngresarDetalleEtiquetaPeso(idart, valorbase);
                        break;
                    case "PRECIO":
                        IngresarDetalleEtiquetaPrecio(idart, valorbase);
                        break;
                }
                b = false;
            }
            return b;
        }
        /// <summary>
        /// Finds the article and size for a code in the size table, taking the first row when
        /// several match. Both outputs are 0 when none match, which the Buscar methods read as not
        /// found.
        /// </summary>
        void BuscarTallas(string codigoarticulo, out int idarticulo, out int idtalla)
        {
            int artid = 0;
            int tallaid = 0;
            DataTable dt = ClassArtTall.LeerTallasPorCodigo(codigoarticulo, ClassAb.Clocal);
            if (ClassAb.DatatableWhithRows(dt))
            {
                artid = Convert.ToInt32(dt.Rows[0]["at_idarticulo"]);
                tallaid = Convert.ToInt32(dt.Rows[0]["at_idtalla"]);
            }
            idarticulo = artid;
            idtalla = tallaid;
        }

        /// <summary>
        /// Handles the plus key on the selected line. TeclaMas 1 adds one unit, or offers the
        /// package list when the article has packages and MostrarListPaqTeclaMas is set; 2 clones
        /// the line; any other value does nothing. Focus returns to the code box in every case.
        /// </summary>
        void TeclaPlus()
        {
            if (ClassAb.GridWhithCellsSel(dgvDetalle, 0))
            {
                switch (ClassAmbVenLoc.TeclaMas)
                {
                    case 1:
                        int r = dgvDetalle.SelectedCells[0].RowIndex;
                        int idart = Convert.ToInt32(dgvDetalle.Rows[r].Cells["dgvcIdArticulo"].Value);
                        // Packages are read for the selected article and the _idsuco branch; with
                        // none, the plus key simply adds a unit.
                        DataTable dtPaquetes = ClassArtLoc.LeerArticuloPaquetes(idart, _idsuco, 1);
                        if (ClassAb.DatatableWhithRows(dtPaquetes))
                        {
                            if (ClassAmbVenLoc.MostrarListPaqTeclaMas)
                            {
                                MostrarListaPaquetes(idart, dtPaquetes);
                            }
                            else
                            {
                                Sumar();
                            }
                        }
                        else
                        {
                            Sumar();
                        }
                        break;
                    case 2:
                        ClonarArticulo();
                        break;//CLONAR ARTICULO TECLA MÁS
                }
            }
            FocusCodigo();
        }
        /// <summary>
        /// Adds one to both quantity columns of the selected line, stores them in the temporary
        /// detail and recomputes that line before Totales rebuilds the grid. For example, quantity
        /// 2.5 becomes "3.5" and a whole 2 becomes "3".
        /// </summary>
        void Sumar()
        {
            if (ClassAb.GridWhithCellsSel(dgvDetalle, 0))
            {
                int r = dgvDetalle.SelectedCells[0].RowIndex;
                int idtemp = Convert.ToInt32(dgvDetalle.Rows[r].Cells["dgvcIdTemp"].Value);
                int idart = Convert.ToInt32(dgvDetalle.Rows[r].Cells["dgvcIdArticulo"].Value);
                decimal n = Convert.ToDecimal(dgvDetalle.Rows[r].Cells["dgvcCantidad"].Value) + 1;
                // The ### format drops trailing zeros and keeps up to three decimals. This text is
                // what both the grid cell and UpdateCTicketDetCantidad receive.
                string txtn = n.ToString("###,##0.###");
                decimal m = Convert.ToDecimal(dgvDetalle.Rows[r].Cells["dgvcCantidad2"].Value) + 1;
                string txtm = m.ToString("###,##0.###");
                dgvDetalle.Rows[r].Cells["dgvcCantidad"].Value = txtn;
                dgvDetalle.Rows[r].Cells["dgvcCantidad2"].Value = txtm;
                decimal cntesp, cntcom;
                cntesp = cntcom = 0;
                // GetSepararEspecial splits the new quantity into the cntesp and cntcom parts
                // stored with the line.
                GetSepararEspecial(idart, n, out cntesp, out cntcom);
                ClassTicTempLoc.UpdateCTicketDetCantidad(idtemp, txtn, txtm, cntesp, cntcom);
                // The line must be recalculated after the quantity update and before Totales,
                // which rebuilds the grid from the stored line amounts.
                ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                Totales(r);
            }
        }
        /// <summary>
        /// Handles the minus key: TeclaMenos 1 takes one unit off the selected line, and 2 deletes
        /// the line and clears the code box.
        /// </summary>
        void TeclaMenos()
        {
            if (ClassAb.GridWhithCellsSel(dgvDetalle, 0))
            {
                switch (ClassAmbVenLoc.TeclaMenos)
                {
                    case 1:
                        Restar();
                        break;
                    case 2:
                        BorrarDetalle();
                        txtCodigo.Clear();
                        break;
                }
            }
        }
        /// <summary>
        /// Takes one unit off the selected line, or removes the line when its quantity is 1 or
        /// less. A user without the quitararticuloscapturados permission must first pass
        /// Autenticar.
        /// </summary>
        void Restar()
        {
            if (ClassAb.GridWhithCellsSel(dgvDetalle, 0))
            {
                if (!ClassAv.Permisos(ClassO.Permisos, "quitararticuloscapturados"))
                {
                    string titulo = "ADMINISTRADOR";
                    string permiso = "quitararticuloscapturados";
                    string accion = "buscarpermiso";
                    bool bloquearventana = false;
                    // _Respuesta is cleared first because Autenticar reports success through it.
                    // Without this, a leftover true from an earlier dialog would let the change
                    // through.
                    _Respuesta = false;
                    ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                    if (!_Respuesta) { return; }
                }

                int r = dgvDetalle.SelectedCells[0].RowIndex;
                int idtemp = Convert.ToInt32(dgvDetalle.Rows[r].Cells["dgvcIdTemp"].Value);
                int idart = Convert.ToInt32(dgvDetalle.Rows[r].Cells["dgvcIdArticulo"].Value);
                decimal n = Convert.ToDecimal(dgvDetalle.Rows[r].Cells["dgvcCantidad"].Value);
                decimal m = Convert.ToDecimal(dgvDetalle.Rows[r].Cells["dgvcCantidad2"].Value);
                bool llegoalfinal = false;
                // Only quantities above 1 are decremented, so 3 becomes 2. A quantity of 1, or a
                // weighed 0.75, removes the line instead.
                if (n > 1)
                {
                    decimal nn = n - 1;
                    string txtn = nn.ToString("###,##0.###");
                    decimal mm = m - 1;
                    string txtm = mm.ToString("###,##0.###");
                    dgvDetalle.Rows[r].Cells["dgvcCantidad"].Value = txtn;
                    dgvDetalle.Rows[r].Cells["dgvcCantidad2"].Value = txtm;
                    decimal cntesp, cntcom;
                    cntesp = cntcom = 0;
                    GetSepararEspecial(idart, nn, out cntesp, out cntcom);
                    ClassTicTempLoc.UpdateCTicketDetCantidad(idtemp, txtn, txtm, cntesp, cntcom);
                    ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                }
                else
                {
                    // Whether the removed row was the last one is taken before RemoveAt changes
                    // the row count, and is later passed to SeleccionarRenglon.
                    llegoalfinal = r == dgvDetalle.RowCount - 1 ? true : false;
                    dgvDetalle.Rows.RemoveAt(r);
                    // The removed line's temporary table data is reset through
                    // ResetTablasTempDetImpRetPed for this idtemp.
                    ClassTicTempLoc.ResetTablasTempDetImpRetPed(idtemp, _idsuco, _idtero);
                    CerrarImagenes();
                }
                // Only promotions are set again here, with no wholesale-price or customer-price
                // step, before CalcularTotales rebuilds the grid.
                ClassTicTempLoc.SetPromociones(ClassAmbVenLoc.ActivarPromociones, ClassCteLoc.RetenerImpuestos, _idsuco, _idtero, ClassM2Loc.Operacion, ClassM2Loc.TipoCambio, _idalmacenventa, _idalmacenespecial);
                CalcularTotales();

                if (ClassAb.GridWhithRows(dgvDetalle, 0))
                {
                    if (n > 1)
                    {
                        SeleccionarRenglon(r);
                    }
                    else
                    {
                        SeleccionarRenglon(llegoalfinal, r);
                    }
                }
                else
                {
                    // When the ticket is empty, the pending state is reset and SetComedor is
                    // called.
                    ResetPendiente();
                    SetComedor("paracomedor");
                }
            }
        }
        /// <summary>
        /// Shows the package picker and, if one is chosen, adds it as a quantity-1 line. After the
        /// dialog closes, the answer is read from _Respuesta and the chosen id from _IdPaquete,
        /// which is why _Respuesta is cleared before the dialog opens.
        /// </summary>
        void MostrarListaPaquetes(int idarticulo, DataTable dtPaquetes)
        {
            bool seleccionado = false;
            if (ClassAb.DatatableWhithRows(dtPaquetes))
            {
                _Respuesta = false;
                using (frmArticulosPaquetesSel f = new frmArticulosPaquetesSel())
                {
                    this.AddOwnedForm(f);
                    f._IdArticulo = idarticulo;
                    f._DtPaquetes = dtPaquetes;
                    f._Ventana = "frmPVTouchVersatil";
                    f.ShowDialog();
                    this.RemoveOwnedForm(f);
                }
                seleccionado = _Respuesta;
            }
            if (seleccionado)
            {
                decimal cantidad = 1;
                int idcateg = 0;
                IngresarDetalleNormalUno(_IdPaquete, idcateg, ClassAmbVenLoc.PedirPrecioAbierto, ClassAmbVenLoc.PedirCantidadAlBuscar, cantidad);
                // Passing -1 makes Totales select its default row rather than a given index.
                Totales(-1);
                CargarExistencias("validar");
                txtCodigo.Clear();
                txtCodigo.Focus();
            }
        }
        /// <summary>
        /// Duplicates the selected line through IngresarDetalleClonado, using the line's temporary
        /// id and article id.
        /// </summary>
        void ClonarArticulo()
        {
            if (ClassAb.GridWhithCellsSel(dgvDetalle, 0))
            {
                int r = dgvDetalle.SelectedCells[0].RowIndex;
                int idtemp = Convert.ToInt32(dgvDetalle.Rows[r].Cells["dgvcIdTemp"].Value);
                int idart = Convert.ToInt32(dgvDetalle.Rows[r].Cells["dgvcIdArticulo"].Value);
                IngresarDetalleClonado(idtemp, idart);
            }
        }
        /// <summary>
        /// Refreshes prices and totals after a change. Wholesale prices, then promotions, then
        /// customer prices are applied to the temporary tables before CalcularTotales rebuilds the
        /// grid. An r above -1 reselects that row index; -1 leaves the choice to
        /// SeleccionarRenglon.
        /// </summary>
        void Totales(int r)
        {
            ClassTicTempLoc.SetPreciosMayoreo(ClassAmbVenLoc.ActivarPreciosMayoreo, ClassCteLoc.RetenerImpuestos, _idsuco, _idtero, ClassM2Loc.Operacion, ClassM2Loc.TipoCambio, _idalmacenventa, _idalmacenespecial);
            ClassTicTempLoc.SetPromociones(ClassAmbVenLoc.ActivarPromociones, ClassCteLoc.RetenerImpuestos, _idsuco, _idtero, ClassM2Loc.Operacion, ClassM2Loc.TipoCambio, _idalmacenventa, _idalmacenespecial);
            PrecioClienteVentaDT();
            CalcularTotales();
            if (r > -1)
            {
                SeleccionarRenglon(r);
            }
            else
            {
                SeleccionarRenglon();
            }
            CargarDetalleFotoFamDep();
            ResetPendienteGuardar();
        }
        /// <summary>
        /// Rebuilds dgvDetalle and both currency totals from the temporary ticket detail. It sums
        /// each row's amounts per currency, builds display text in the sale currency, and then
        /// makes the finished table the grid's data source.
        /// </summary>
        void CalcularTotales()
        {
            // The running sums start at zero because they are accumulated with += below; an empty
            // ticket leaves every total at zero.
            _subtotalm1 = 0;
            _descuentoimporteunitariom1 = 0;
            _ivam1 = 0;
            _impuestosm1 = 0;
            _retisrm1 = 0;
            _retivam1 = 0;
            _retiepm1 = 0;
            _totalm1 = 0;

            _subtotalm2 = 0;
            _descuentoimporteunitariom2 = 0;
            _ivam2 = 0;
            _impuestosm2 = 0;
            _retisrm2 = 0;
            _retivam2 = 0;
            _retiepm2 = 0;
            _totalm2 = 0;
            //CAMBIAR EVENTO dgvDetalle_RowEnter
            this.dgvDetalle.RowEnter -= new DataGridViewCellEventHandler(dgvDetalle_RowEnter);
            // RowEnter is detached on the line above while the data source is replaced, and
            // reattached at the end of this method. Any new exit added in between must reattach
            // it.
            DataTable dt = ClassAd.ResetTablaPvArts();
            bool descuentoporcargar = false;
            DataTable dtCTD = ClassTicTempLoc.LeerCTicketDet();
            if (ClassAb.DatatableWhithRows(dtCTD))
            {
                foreach (DataRow rw in dtCTD.Rows)
                {
                    _subtotalm1 += Convert.ToDecimal(rw["ctd_importeunitariom1"]);
                    _descuentoimporteunitariom1 += Convert.ToDecimal(rw["ctd_descuentoimporteunitariom1"]);
                    _ivam1 += Convert.ToDecimal(rw["ctd_ivasm1"]);
                    _impuestosm1 += Convert.ToDecimal(rw["ctd_iepsm1"]);
                    _retisrm1 += Convert.ToDecimal(rw["ctd_retisrm1"]);
                    _retivam1 += Convert.ToDecimal(rw["ctd_retivam1"]);
                    _retiepm1 += Convert.ToDecimal(rw["ctd_retiepm1"]);

                    _subtotalm2 += Convert.ToDecimal(rw["ctd_importeunitariom2"]);
                    _descuentoimporteunitariom2 += Convert.ToDecimal(rw["ctd_descuentoimporteunitariom2"]);
                    _ivam2 += Convert.ToDecimal(rw["ctd_ivasm2"]);
                    _impuestosm2 += Convert.ToDecimal(rw["ctd_iepsm2"]);
                    _retisrm2 += Convert.ToDecimal(rw["ctd_retisrm2"]);
                    _retivam2 += Convert.ToDecimal(rw["ctd_retivam2"]);
                    _retiepm2 += Convert.ToDecimal(rw["ctd_retiepm2"]);

                    int idarticulo = Convert.ToInt32(rw["ctd_idarticulo"]);
                    decimal preciom1plano = Convert.ToDecimal(rw["ctd_precioplanom1"]);
                    decimal preciom1 = Convert.ToDecimal(rw["ctd_preciom1"]);
                    decimal importem1 = Convert.ToDecimal(rw["ctd_importem1"]);
                    decimal preciom2plano = Convert.ToDecimal(rw["ctd_precioplanom2"]);
                    decimal preciom2 = Convert.ToDecimal(rw["ctd_preciom2"]);
                    decimal importem2 = Convert.ToDecimal(rw["ctd_importem2"]);

                    int idtemp = Convert.ToInt32(rw["ctd_idtemp"]);
                    int posicion = Convert.ToInt32(rw["ctd_posicion"]);
                    int subposicion = Convert.ToInt32(rw["ctd_subposicion"]);
                    string codigo = rw["ctd_codigo"].ToString();
                    decimal cantidad = Convert.ToDecimal(rw["ctd_cantidad"]);
                    decimal cantidad2 = Convert.ToDecimal(rw["ctd_cantidad2"]);
                    string descrip = rw["ctd_descripcion"].ToString();
                    decimal porcentaje = Convert.ToDecimal(rw["ctd_descuentoporciento"]);
                    string esccantidad = rw["ctd_escalaprecio"].ToString();
                    bool cobrar = Convert.ToBoolean(rw["ctd_cobrar"]);
                    int numlote = Convert.ToInt32(rw["ctd_lotes"]);
                    int recetamedica = Convert.ToInt32(rw["ctd_recetamedica"]);
                    int idtalla = Convert.ToInt32(rw["ctd_idtalla"]);

                    string txtcant = cantidad.ToString("##0.000000");
                    string txtcant2 = cantidad.ToString("##0.000000");

                    // Rows show M2 amounts when the sale currency is M2, and M1 amounts otherwise.
                    decimal preciocmplano = _idmonedaventa == ClassM2Loc.IdMoneda ? preciom2plano : preciom1plano;
                    decimal preciocm = _idmonedaventa == ClassM2Loc.IdMoneda ? preciom2 : preciom1;
                    decimal importecm = _idmonedaventa == ClassM2Loc.IdMoneda ? importem2 : importem1;
                    // Lines with ctd_cobrar false show no code or price scale, and zero prices
                    // show as empty text.
                    codigo = cobrar ? codigo : string.Empty;
                    string txtpreciocmplano = preciocmplano > 0 ? preciocmplano.ToString("###,##0.00") : string.Empty;
                    string txtporcentaje = porcentaje > 0 ? porcentaje.ToString() + "%" : string.Empty;
                    string txtpreciocm = preciocm > 0 ? preciocm.ToString("###,##0.00") : string.Empty;
                    string txtimportecm = importecm > 0 ? importecm.ToString("###,##0.00") : string.Empty;
                    string txtcantidad = ClassAb.DecimalToStr(cantidad, 3);
                    string txtcantidad2 = ClassAb.DecimalToStr(cantidad2, 3);
                    esccantidad = cobrar ? esccantidad : string.Empty;
                    string txtdescrip = string.Empty;

                    // Once any line's shown price differs from its flat price, the flag stays
                    // true. For example, flat 10.00 with price 9.00 sets it, and later lines with
                    // equal prices do not clear it.
                    descuentoporcargar = !descuentoporcargar ? (preciocm != preciocmplano) : descuentoporcargar;


                    // A sized article gets a second description line with the size key or id
                    // (chosen by TallasUsarClave) and the size label. This step replaces the
                    // shared ClassArtTall.
                    if (idtalla > 0)
                    {
                        ClassArtTall = new claseArtTallas(idtalla, ClassAb.Clocal);
                        if (ClassArtTall.IdTalla > 0)
                        {
                            string clavecodigo = ClassAmbArtLoc.TallasUsarClave ? ClassArtTall.CodigoClave : ClassArtTall.CodigoId;
                            string txttalla = Environment.NewLine + clavecodigo + " | " + ClassArtTall.TallaLabel;
                            descrip += txttalla;
                        }
                    }

                    //AGREGAR ARTICULOS DE PEDIMENTOS
                    string txtpedimentos = string.Empty;
                    // Each pedimento linked to the line appends its number, customs office and
                    // short date to the description.
                    DataTable dtPedCTD = ClassTicTempLoc.LeerCTicketDetPed(idtemp);
                    if (ClassAb.DatatableWhithRows(dtPedCTD))
                    {
                        foreach (DataRow rwPed in dtPedCTD.Rows)
                        {
                            int idmsartped = Convert.ToInt32(rwPed["ped_idartped"]);
                            DataTable dtMasPed = ClassArtPedim.LeerArticulosPedimento(idmsartped);
                            int idpedimento = Convert.ToInt32(dtMasPed.Rows[0]["artp_idpedimento"]);
                            ClasPedim = new clasePedimentosa(idpedimento);
                            string txtnumpedimento = ClasPedim.NumeroPedimento;
                            txtpedimentos += Environment.NewLine + "Pedimento: " + txtnumpedimento + " Aduana: " + ClasPedim.Aduana + " Fecha: " + ClasPedim.Fecha.ToString("d");
                        }
                        if (txtpedimentos.Length > 0)
                        {
                            descrip += txtpedimentos;
                        }
                    }

                    // The values are positional, so their order must match the columns of the
                    // table returned by ClassAd.ResetTablaPvArts.
                    dt.Rows.Add(new object[] { codigo, txtcantidad, txtcantidad2, descrip, txtpreciocmplano, txtporcentaje, txtpreciocm, txtimportecm, esccantidad, txtdescrip, txtcant, txtcant2, idtemp, posicion, subposicion, numlote, recetamedica, idtalla, idarticulo });
                }
            }
            dgvDetalle.DataSource = dt;
            // The total adds IVA and IEPS to the subtotal and takes off the three retentions; the
            // discount sum is kept apart and not used here. Example: subtotal 100, IVA 16, IEPS 0
            // and ISR retention 10 give 106.
            _totalm1 = _subtotalm1 + _ivam1 + _impuestosm1 - _retisrm1 - _retivam1 - _retiepm1;
            _totalm2 = _subtotalm2 + _ivam2 + _impuestosm2 - _retisrm2 - _retivam2 - _retiepm2;

            // The first label shows the M1 total when the sale currency is M1 and the M2 total
            // otherwise. The second label shows the other currency with its symbol, and the mm
            // fields copy the sale-currency side.
            bool monedaprincipaldeventa = _idmonedaventa == ClassM1Loc.IdMoneda;
            lblTotalM1.Text = monedaprincipaldeventa ? _totalm1.ToString("###,##0.00") : _totalm2.ToString("###,##0.00");
            lblTotalM2.Text = monedaprincipaldeventa ? _totalm2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo : _totalm1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;

            _subtotalmm = monedaprincipaldeventa ? _subtotalm1 : _subtotalm2;
            _ivamm = monedaprincipaldeventa ? _ivam1 : _ivam2;
            _impuestosmm = monedaprincipaldeventa ? _impuestosm1 : _impuestosm2;
            _retisrmm = monedaprincipaldeventa ? _retisrm1 : _retisrm2;
            _retivamm = monedaprincipaldeventa ? _retivam1 : _retivam2;
            _retiepmm = monedaprincipaldeventa ? _retiepm1 : _retiepm2;
            _totalmm = monedaprincipaldeventa ? _totalm1 : _totalm2;
            // Column visibility changes only when rows exist, so an empty ticket leaves the
            // columns in their last state.
            if (ClassAb.GridWhithRows(dgvDetalle, 0))
            {
                dgvDetalle.Columns["dgvcDescuento"].Visible = descuentoporcargar;
                dgvDetalle.Columns["dgvcSubtotal"].Visible = descuentoporcargar;
            }
            //RESTABLECER A EVENTO  dgvDetalle_RowEnter
            this.dgvDetalle.RowEnter += new DataGridViewCellEventHandler(dgvDetalle_RowEnter);
            FocusCodigo();
        }
        /// <summary>
        /// Opens the calculator for the exchange rate at four decimals, but only after
        /// ValidarAperturaCaja passes. It then reloads the current Z and open X cut ids and
        /// refreshes the cash-opening display.
        /// </summary>
        void ModificarTipoCambio()
        {
            if (!ValidarAperturaCaja()) { return; }
            using (frmCalculadora f = new frmCalculadora())
            {
                this.AddOwnedForm(f);
                f._Ventana = "frmPVTouchVersatil";
                f._Titulo = "TIPO DE CAMBIO";
                f._Decimales = 4;
                f.ShowDialog();
                this.RemoveOwnedForm(f);
            }
            _idcz = ClassOf.ActualCorteZ(1);
            _idcx = ClassCxLoc.CorteXIdAbierto(_idcz);
            RefreshAperturaDeCaja();
        }
        /// <summary>
        /// Asks for a new quantity for the selected line, then recomputes the line and the ticket.
        /// The result of ModificarCantidadBase is not checked, so the recalculation and Totales run
        /// even when the dialog returns without a selection.
        /// </summary>
        void ModificarCantidadMaster()
        {
            FocusCodigo();
            if (!ClassAb.GridWhithCellsSel(dgvDetalle, 0)) { return; }
            int r = dgvDetalle.SelectedCells[0].RowIndex;
            // A line whose quantity cell is empty is left unchanged.
            string txtcant = dgvDetalle.Rows[r].Cells["dgvcCantidad"].Value.ToString();
            if (txtcant.Trim().Length <= 0) { return; }
            int idtemp = Convert.ToInt32(dgvDetalle.Rows[r].Cells["dgvcIdTemp"].Value);

            ModificarCantidadBase(idtemp);
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            Totales(r);
        }
        /// <summary>
        /// Chooses the quantity dialog by article kind: the calculator for combos, packages and
        /// plain articles, and the scale calculator for weighed ones. The result is stored only
        /// when claseTemporalv.Seleccionado is true, and that flag is returned. ClassArtLoc and
        /// ClassAtriLoc are replaced with this article.
        /// </summary>
        bool ModificarCantidadBase(int idtemp)
        {
            bool b = false;

            DataTable dt = ClassTicTempLoc.LeerCTicketDet(idtemp);
            int idart = Convert.ToInt32(dt.Rows[0]["ctd_idarticulo"]);
            string descrip = dt.Rows[0]["ctd_descripcion"].ToString();
            // The stored quantity is read with the mexico format provider, the same one
            // SetCantidad1 uses for the keyed value.
            decimal actualcantidad = Convert.ToDecimal(dt.Rows[0]["ctd_cantidad"], mexico);
            int idpope = ClassA.PrecioPorHorarioId(idart, _idsuco);
            ClassArtLoc = new claseArticulosaLocal(idart, _idsuco, idpope);
            ClassAtriLoc = new claseArticulosAtributosLocal(idart);
            // Articles with the venderfracciones attribute allow three decimals; all others take
            // whole numbers.
            int decimales = ClassAtriLoc.Atributos.Contains("venderfracciones") ? 3 : 0;
            bool cmbpaq = ClassArtLoc.Combo | ClassArtLoc.Paquete ? true : false;
            if (cmbpaq)
            {
                using (frmCalculadora f = new frmCalculadora())
                {
                    f._Titulo = "CANTIDAD";
                    f._Cantidad = 1;
                    f._Decimales = decimales;
                    f.ShowDialog();
                }
                b = claseTemporalv.Seleccionado;
                if (b)
                {
                    SetCantidad1(idart, idtemp);
                }
            }
            else
            {
                bool pesado = ClassAtriLoc.Atributos.Contains("pesado");
                if (pesado)
                {
                    int idmonedacalc = ClassAmbVenLoc.IdMonedaPrecioAbierto;
                    Image img = idmonedacalc == ClassM2Loc.IdMoneda ? ClassM2Loc.Icono : ClassM1Loc.Icono;
                    // The scale calculator receives the current quantity and a customer price
                    // built from PrecioM1 and CostoUnidadM1, along with both currencies and the
                    // scale settings.
                    decimal preciovecm = PrecioClienteArticulo(idart, ClassArtLoc.PrecioM1, ClassArtLoc.CostoUnidadM1);
                    using (frmCalculadoraPeso f = new frmCalculadoraPeso())
                    {
                        f._IdArticulo = idart;
                        f._Articulo = descrip;
                        f._Cantidad = actualcantidad;
                        f._Precio = preciovecm;
                        f._Bandera = img;
                        f._MostrarBandera = true;
                        f._IdMonedaVenta = _idmonedaventa;
                        f._IdMonedaPrecioAbierto = ClassAmbVenLoc.IdMonedaPrecioAbierto;
                        f._IdM1 = ClassM1Loc.IdMoneda;
                        f._M1operacion = ClassM1Loc.Operacion;
                        f._M1simbolo = ClassM1Loc.Simbolo;
                        f._IdM2 = ClassM2Loc.IdMoneda;
                        f._M2operacion = ClassM2Loc.Operacion;
                        f._M2simbolo = ClassM2Loc.Simbolo;
                        f._TipoCambio = _tipocambioventa;
                        f._IdBascula = _idbascula;
                        f._LecturaManual = ClassAmbVenLoc.BasculaModoManual;
                        f._LecturaContinua = ClassAmbVenLoc.BasculaLecturaContinua;
                        f.ShowDialog();
                    }
                    b = claseTemporalv.Seleccionado;
                    if (b)
                    {
                        // SetPesado stores the weighed result, while the other branches go through
                        // SetCantidad1.
                        SetPesado(idart, idtemp);
                    }
                }
                else
                {
                    using (frmCalculadora f = new frmCalculadora())
                    {
                        f._Titulo = "CANTIDAD";
                        f._Cantidad = 1;
                        f._Decimales = decimales;
                        f.ShowDialog();
                    }
                    b = claseTemporalv.Seleccionado;
                    if (b)
                    {
                        SetCantidad1(idart, idtemp);
                    }
                }
            }
            return b;
        }
        /// <summary>
        /// Stores the first keyed value in claseTemporalv.Teclado as the line quantity, so it must
        /// run after a calculator dialog has filled it. As in Sumar, the quantity is split with
        /// GetSepararEspecial before it is saved.
        /// </summary>
        void SetCantidad1(int idarticulo, int idtemp)
        {
            decimal n1 = Convert.ToDecimal(claseTemporalv.Teclado[0], mexico);
            decimal cntesp, cntcom;
            cntesp = cntcom = 0;
            GetSepararEspecial(idarticulo, n1, out cntesp, out cntcom);
            ClassTicTempLoc.UpdateCTicketDetCantidad1(idtemp, n1, cntesp, cntcom);
        }
    }
}
