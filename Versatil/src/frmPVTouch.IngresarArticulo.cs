/*
 * Adds rows to a touch point-of-sale ticket and finds articles from typed or scanned codes. Each
 * sale row is built from the local article record and written as a temporary detail row through
 * ClassTicTempVdSingle or ClassTicTempLoc. A row-total calculation follows each write, and the
 * form's totals and selected row are then refreshed. Variants, extras and removed ingredients are
 * written as sub-positions under a ticket position, with their tax ids copied into a detail-tax
 * table keyed by the new temp id. Code entry tries the main code, the alternate code, the asterisk
 * quantity and price forms and then scale labels, moving to the next step only while nothing is
 * found.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmPVTouch : Form
    {
        #region Metodos Venta
        /// <summary>
        /// Writes one unit of the article into the ClassTicTempVdSingle temp detail and totals that
        /// row. It returns false without writing anything when the local article record cannot be
        /// loaded (IdArticulo not above zero). The new row opens its own position: the next temp id
        /// is used as both id and position, with sub-position 1, so later variant rows can be
        /// attached under it.
        /// </summary>
        private bool IngresarArticulo(int idarticulo)
        {
            bool resp = false;

            // Replaces the shared ClassArtLoc field, so later code that reads ClassArtLoc sees
            // this article.
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            resp = ClassArtLoc.IdArticulo > 0;
            if (!resp)
            {
                return resp;
            }

            decimal cantidad = 1;
            int idtalla = 0;
            decimal cantidad2 = 1;
            int emaspespecial = 0;
            int idalmacen = _idalmacenventa;
            int idalmacenespecial = _idalmacenespecial;
            // The whole quantity starts in the sale warehouse column and nothing is taken from the
            // special warehouse.
            decimal enespecial = cantidad;
            decimal cantidadespecial = 0;
            string codigo = ClassArtLoc.Codigo;
            string codigo2 = ClassArtLoc.CodigoAlterno;
            string codaux = ClassArtLoc.Codigo;
            string descripcion = ClassArtLoc.Nombre;
            decimal margen = ClassArtLoc.Margen;
            decimal costo = ClassArtLoc.CostoUnidadM1;
            decimal precio1 = ClassArtLoc.PrecioM1;
            int envase = ClassArtLoc.EnvaseInt;
            // The default price passed to the temp row is the article's first price, PrecioM1.
            decimal preciodefault = ClassArtLoc.PrecioM1;
            string unidadmedida = ClassArtLoc.UmVimpre;
            string unidadmedida2 = ClassArtLoc.UmVimpre2;
            string umvclave = ClassArtLoc.UmVclave;
            string clavesat = ClassArtLoc.CatClaveProdServ;
            int idmarca = ClassArtLoc.IdMarca;
            string marca = ClassArtLoc.Marca;
            int idcla1 = ClassArtLoc.IdCla1;
            string cla1 = ClassArtLoc.Cla1;
            int idcla2 = ClassArtLoc.IdCla2;
            string cla2 = ClassArtLoc.Cla2;
            int idcla3 = ClassArtLoc.IdCla3;
            int idobjetoimpuesto = ClassArtLoc.IdObjetoImpuesto;
            int esautoriza = 0;
            // Exchange rate and currency operation come from ClassM2Loc, so the row is priced in
            // the form's current currency.
            decimal tipocam = ClassM2Loc.TipoCambio;
            string moneda = ClassM2Loc.Operacion;
            int romper = 0;
            int ordenproduccion = 0;
            int idabastecimiento = 0;
            int idmoda = 0;
            int lote = 0;
            int caduca = 0;
            int idmanufactura = 0;
            int idproduccion = 0;

            // The id is read before the insert, and the same value is used as the row key and, one
            // line below, as its position.
            int nuevoid = ClassTicTempVdSingle.LeerSiguienteIdTempTicDet();
            int posicion = nuevoid;
            int subposicion = 1;
            int posiempresa = 1;
            int idtipoconce = 0;

            ClassTicTempVdSingle.IngresarDetalleTemp(nuevoid, posicion, subposicion, idtalla, posiempresa, codigo, codigo2, codaux,
                descripcion, cantidad, cantidad2, idarticulo, preciodefault,
                unidadmedida, unidadmedida2, umvclave, clavesat, idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, costo,
                margen, esautoriza, tipocam, moneda, romper, ordenproduccion, _idescalaprecio, _escalaprecio, idabastecimiento,
                envase, idmoda, idmanufactura, idproduccion, lote, caduca, emaspespecial, idobjetoimpuesto, idalmacen, idalmacenespecial, enespecial, cantidadespecial, idtipoconce);

            // The row total is computed after the insert because it works from the stored row,
            // identified by nuevoid.
            ClassTicTempVdSingle.CalcularTotalRenglon(nuevoid, _idsuco, ClassM2Loc.Operacion);

            return resp;
        }
        /// <summary>
        /// Adds a variant under the current article, then decides what happens next. When
        /// _listamenus has no entries left, the temp rows are moved onto the ticket and the working
        /// menu is reset. Otherwise the variant preview for _idarticulo is shown again, so more
        /// variants can be picked.
        /// </summary>
        private void IngresarVariante(int idvariantedinamica)
        {
            IngresarVarianteBase(idvariantedinamica);
            int renglones = _listamenus.Count;
            if (renglones <= 0)
            {
                AgregarArticulo();
                SetMenuDeTrabajoInicial();
            }
            else
            {
                PreviewVariantes(_idarticulo);
            }
        }
        /// <summary>
        /// Builds a variant row for the article in _idarticulo, not for the variant id, and writes
        /// it into ClassTicTempVdSingle. It returns false without writing when the article cannot
        /// be loaded. The row uses the current temp position and the next free sub-position inside
        /// it, so it sits under the article row already written there.
        /// </summary>
        private bool IngresarVarianteBase(int idvariantedinamica)
        {
            ClassArtV = new claseArticulosVariantesDinamicas(idvariantedinamica, 1);
            int idarticulo = _idarticulo;
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            bool resp = ClassArtLoc.IdArticulo > 0;
            if (!resp)
            {
                return resp;
            }
            decimal cantidad = 1;
            decimal cantidad2 = 1;
            int emaspespecial = 0;
            int idalmacen = _idalmacenventa;
            int idalmacenespecial = _idalmacenespecial;
            decimal enespecial = cantidad;
            decimal cantidadespecial = 0;
            string codigo = ClassArtLoc.Codigo;
            string codigo2 = ClassArtLoc.CodigoAlterno;
            string codaux = ClassArtLoc.Codigo;

            // The leading "* " marks the row as a variant in the ticket description.
            string descripcion = "* " + ClassArtV.Nombre;

            decimal precio = ClassArtV.Precio;
            string unidadmedida = ClassArtLoc.UmVimpre;
            string unidadmedida2 = ClassArtLoc.UmVimpre2;
            string umvclave = ClassArtLoc.UmVclave;
            string clavesat = ClassArtLoc.CatClaveProdServ;
            int idmarca = ClassArtLoc.IdMarca;
            string marca = ClassArtLoc.Marca;
            int idcla1 = ClassArtLoc.IdCla1;
            string cla1 = ClassArtLoc.Cla1;
            int idcla2 = ClassArtLoc.IdCla2;
            string cla2 = ClassArtLoc.Cla2;
            int idcla3 = ClassArtLoc.IdCla3;

            // Defaults for a variant with no fixed price: margin -100, cost 1 and the
            // price-default flag at 0.
            decimal margen = -100;
            decimal costo = 1;
            int preciodefault = 0;
            // A variant price above zero makes the row fixed-price. Cost and price then both equal
            // that price, and the margin is computed from them and the article's taxes. For
            // example, a variant priced 15 gives costo 15 and precio 15.
            bool pvapreciofijo = (ClassArtV.Precio > 0);
            if (pvapreciofijo)
            {
                preciodefault = 1;
                costo = ClassArtV.Precio;
                precio = ClassArtV.Precio;
                DataTable dtImpuestosArticulo = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
                margen = ClassAb.GetMargen(precio, costo, dtImpuestosArticulo);
            }

            int idobjetoimpuesto = ClassArtLoc.IdObjetoImpuesto;
            int esautoriza = 0;
            decimal tipocam = ClassM2Loc.TipoCambio;
            string moneda = ClassM2Loc.Operacion;


            int romper = 0;
            int ordenproduccion = 0;
            int idabastecimiento = 0;
            int idmoda = 0;
            int lote = 0;
            int caduca = 0;

            int envase = 0;
            int idmanufactura = 0;
            int idproduccion = 0;

            // Position, new id and sub-position are read in this order: the sub-position depends
            // on the position that was just read. For example, with position 4 already holding
            // sub-positions 1 and 2, the variant gets sub-position 3.
            int posicion = ClassTicTempVdSingle.LeerPosicion();
            int nuevoidtemp = ClassTicTempVdSingle.LeerSiguienteIdTempTicDet();
            int subposicion = ClassTicTempVdSingle.LeerSiguienteSubPosiTicDet(posicion);
            int idtipoconce = 0;

            // Here the fourth and fifth arguments carry the variant id and the price-default flag.
            ClassTicTempVdSingle.IngresarDetalleTemp(nuevoidtemp, posicion, subposicion, idvariantedinamica, preciodefault, codigo, codigo2, codaux,
               descripcion, cantidad, cantidad2, idarticulo, precio,
               unidadmedida, unidadmedida2, umvclave, clavesat, idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, costo,
               margen, esautoriza, tipocam, moneda, romper, ordenproduccion, _idescalaprecio, _escalaprecio, idabastecimiento,
               envase, idmoda, idmanufactura, idproduccion, lote, caduca, emaspespecial, idobjetoimpuesto, idalmacen, idalmacenespecial, enespecial, cantidadespecial, idtipoconce);

            ClassTicTempVdSingle.CalcularTotalRenglon(nuevoidtemp, _idsuco, ClassM2Loc.Operacion);


            return resp;
        }
        /// <summary>
        /// Moves every row of the ClassTicTempVdSingle temp detail onto the ticket and returns
        /// silently when the temp table is empty. The insert must run before ResetTablaTemp,
        /// because the reset clears the rows that the insert reads from dt. The insert also
        /// receives the customer's tax-retention flag and the currency operation. Totals are
        /// recalculated and the last grid row is selected afterwards.
        /// </summary>
        private void AgregarArticulo()
        {
            DataTable dt = ClassTicTempVdSingle.LeerCTicketDet();
            bool resp = ClassAb.DatatableWhithRows(dt);
            if (!resp)
            {
                return;
            }
            ClassTicTempLoc.InsertTicketDetFromTemp(_idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, dt);
            ClassTicTempVdSingle.ResetTablaTemp(_idsuco, _idtero);
            CalcularTotales();
            SeleccionarRenglon();
        }
        /// <summary>
        /// Adds an extra ingredient, idarticuloinsumo, as a sub-row of the last ticket position. It
        /// needs at least one row in dgvDetalle and a match in the extras list for _idarticulo.
        /// Price and short name come from the first matching row. It writes through ClassTicTempLoc
        /// with tax rows, totals the row, refreshes the form totals and selects the last row. Any
        /// failed check returns false with nothing written.
        /// </summary>
        private bool IngresarArticuloExtra(int idarticuloinsumo)
        {
            bool resp = ClassAb.GridWhithRows(dgvDetalle, 0);
            if (!resp)
            {
                return false;
            }

            // The value 1 asks LeerVariantes for variant entries. The same variable is set back to
            // 0 before the row is written.
            int esvariante = 1;
            DataTable dt = ClassArtVextra.LeerVariantes(_idarticulo, idarticuloinsumo, _idsuco, esvariante);
            resp = ClassAb.DatatableWhithRows(dt);
            if (!resp)
            {
                return false;
            }
            //buscar articulo
            decimal extraprecio = Convert.ToDecimal(dt.Rows[0]["avep_precio"]);
            string extranombre = System.Convert.ToString(dt.Rows[0]["artt_nombrecorto"]);

            int idarticulo = idarticuloinsumo;
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            resp = ClassArtLoc.IdArticulo > 0;
            if (!resp)
            {
                return false;
            }
            decimal cantidad = 1;
            decimal cantidad2 = 1;
            int emaspespecial = 0;
            int idalmacen = _idalmacenventa;
            int idalmacenespecial = _idalmacenespecial;
            decimal enespecial = cantidad;
            decimal cantidadespecial = 0;
            string codigo = ClassArtLoc.Codigo;
            string codigo2 = ClassArtLoc.CodigoAlterno;
            string codaux = ClassArtLoc.Codigo;
            // The "** " prefix marks an extra in the ticket description.
            string descripcion = ("** " + extranombre);
            decimal precio = extraprecio;
            string unidadmedida = ClassArtLoc.UmVimpre;
            string unidadmedida2 = ClassArtLoc.UmVimpre2;
            string umvclave = ClassArtLoc.UmVclave;
            string clavesat = ClassArtLoc.CatClaveProdServ;
            int idmarca = ClassArtLoc.IdMarca;
            string marca = ClassArtLoc.Marca;
            int idcla1 = ClassArtLoc.IdCla1;
            string cla1 = ClassArtLoc.Cla1;
            int idcla2 = ClassArtLoc.IdCla2;
            string cla2 = ClassArtLoc.Cla2;
            int idcla3 = ClassArtLoc.IdCla3;

            decimal margen = -100;
            decimal costo = 1;
            int preciodefault = 0;

            // The tax table is read once and used twice: for the margin when the price is fixed,
            // and for the tax rows copied to the new position.
            DataTable dtImpuestosArticulo = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            // As with variants, a price above zero makes cost and price equal, and the margin is
            // computed from them. A zero price keeps the defaults: margin -100, cost 1, price 0.
            bool pvapreciofijo = (extraprecio > 0);
            if (pvapreciofijo)
            {
                preciodefault = 1;
                costo = extraprecio;
                precio = extraprecio;
                margen = ClassAb.GetMargen(precio, costo, dtImpuestosArticulo);
            }

            int idobjetoimpuesto = ClassArtLoc.IdObjetoImpuesto;
            int esautoriza = 0;
            decimal tipocam = ClassM2Loc.TipoCambio;
            string moneda = ClassM2Loc.Operacion;


            int romper = 0;
            int ordenproduccion = 0;
            int idabastecimiento = 0;
            int idmoda = 0;
            int lote = 0;
            int caduca = 0;
            int envase = 0;
            int idmanufactura = 0;
            int idproduccion = 0;

            int nuevoid = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
            // The extra is attached to the last position on the ticket, taking the next
            // sub-position in it.
            int posicion = ClassTicTempLoc.LeerUltimaPosiTicDet();
            int subposicion = ClassTicTempLoc.LeerSiguienteSubPosiTicDet(posicion);
            int idtalla = 0;
            int posiempresa = 0;
            int idtipoconce = 0;
            int esautorizapadre = 0;

            esvariante = 0;

            int preciopadre = 0;

            // The tax rows are keyed by nuevoid, so the id must be read before this call and the
            // same id then used for the detail row.
            SetImpuestosPosicion(nuevoid, dtImpuestosArticulo);

            ClassTicTempLoc.IngresarDetalleTemp(nuevoid, posicion, subposicion, idtalla, posiempresa, idtipoconce, esautorizapadre, esvariante, preciodefault,
                codigo, codigo2, codaux, descripcion, cantidad, cantidad2, idarticulo, precio,
                unidadmedida, unidadmedida2, umvclave, clavesat, idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, costo,
                margen, esautoriza, tipocam, moneda, romper, ordenproduccion, _idescalaprecio, _escalaprecio, idabastecimiento,
                envase, idmoda, idmanufactura, idproduccion, lote, caduca, emaspespecial, idobjetoimpuesto, idalmacen, idalmacenespecial, enespecial, cantidadespecial, preciopadre);

            // This total calculation also receives the terminal and the customer's tax-retention
            // flag, unlike the ClassTicTempVdSingle one used for plain articles.
            ClassTicTempLoc.CalcularTotalRenglon(nuevoid, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);

            CalcularTotales();
            SeleccionarRenglon();

            return resp;
        }

        /// <summary>
        /// Adds a zero-price row "-SIN &lt;short name&gt;" under the last ticket position to record
        /// that an ingredient is left out. It needs at least one grid row and a loadable article,
        /// and returns false otherwise. Both ClassArtLoc and ClassArtTouLoc are replaced, the
        /// second supplying the short name. Taxes, row total, form totals and the last-row
        /// selection are handled as for extras.
        /// </summary>
        private bool QuitarIngredientes(int idarticulo)
        {
            bool resp = ClassAb.GridWhithRows(dgvDetalle, 0);
            if (!resp)
            {
                return false;
            }
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassArtTouLoc = new claseArticulosTouchLocal(idarticulo);
            resp = ClassArtLoc.IdArticulo > 0;
            if (!resp)
            {
                return false;
            }
            decimal cantidad = 1;
            decimal cantidad2 = 1;
            int emaspespecial = 0;
            int idalmacen = _idalmacenventa;
            int idalmacenespecial = _idalmacenespecial;
            decimal enespecial = cantidad;
            decimal cantidadespecial = 0;
            string codigo = ClassArtLoc.Codigo;
            string codigo2 = ClassArtLoc.CodigoAlterno;
            string codaux = ClassArtLoc.Codigo;
            string descripcion = "-SIN " + ClassArtTouLoc.NombreCorto;
            // The margin of -100 with cost 1 and price 0 are the same defaults used for rows
            // without a fixed price.
            decimal margen = -100;
            decimal costo = 1;

            int preciodefault = 0;
            int envase = 0;
            decimal precio = 0;

            string unidadmedida = ClassArtLoc.UmVimpre;
            string unidadmedida2 = ClassArtLoc.UmVimpre2;
            string umvclave = ClassArtLoc.UmVclave;
            string clavesat = ClassArtLoc.CatClaveProdServ;
            int idmarca = ClassArtLoc.IdMarca;
            string marca = ClassArtLoc.Marca;
            int idcla1 = ClassArtLoc.IdCla1;
            string cla1 = ClassArtLoc.Cla1;
            int idcla2 = ClassArtLoc.IdCla2;
            string cla2 = ClassArtLoc.Cla2;
            int idcla3 = ClassArtLoc.IdCla3;

            int idobjetoimpuesto = ClassArtLoc.IdObjetoImpuesto;

            int esautoriza = 0;

            decimal tipocam = ClassM2Loc.TipoCambio;
            string moneda = ClassM2Loc.Operacion;
            int romper = 0;
            int ordenproduccion = 0;
            int idabastecimiento = 0;
            int idmoda = 0;
            int lote = 0;
            int caduca = 0;
            int idmanufactura = 0;
            int idproduccion = 0;

            int nuevoid = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
            int posicion = ClassTicTempLoc.LeerUltimaPosiTicDet();
            int subposicion = ClassTicTempLoc.LeerSiguienteSubPosiTicDet(posicion);
            int idtalla = 0;
            int posiempresa = 0;
            int idtipoconce = 0;
            int esautorizapadre = 0;
            int esvariante = 0;
            int preciopadre = 0;

            // The article's taxes are still copied to the zero-price row, so its tax rows follow
            // the same rules as any other detail row.
            DataTable dtImpuestosArticulo = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            SetImpuestosPosicion(nuevoid, dtImpuestosArticulo);

            ClassTicTempLoc.IngresarDetalleTemp(nuevoid, posicion, subposicion, idtalla, posiempresa, idtipoconce, esautorizapadre, esvariante, preciodefault,
                codigo, codigo2, codaux, descripcion, cantidad, cantidad2, idarticulo, precio,
                unidadmedida, unidadmedida2, umvclave, clavesat, idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, costo,
                margen, esautoriza, tipocam, moneda, romper, ordenproduccion, _idescalaprecio, _escalaprecio, idabastecimiento,
                envase, idmoda, idmanufactura, idproduccion, lote, caduca, emaspespecial, idobjetoimpuesto, idalmacen, idalmacenespecial,
                enespecial, cantidadespecial, preciopadre);

            ClassTicTempLoc.CalcularTotalRenglon(nuevoid, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);

            CalcularTotales();
            SeleccionarRenglon();
            return resp;
        }
        /// <summary>
        /// Opens the dining-mode menu as a modal dialog owned by this form. _Respuesta is cleared
        /// first, so a value left over from an earlier call cannot apply a mode now. The mode is
        /// applied only when _Respuesta is true after the dialog closes, using the value then in
        /// _MenuComedor. Focus goes back to the code box in every case.
        /// </summary>
        private void SeleccionarComedor()
        {
            _Respuesta = false;
            using (var frm = new frmMenuComedor())
            {
                AddOwnedForm(frm);
                frm._Ventana = "frmPVTouch";
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }

            if (_Respuesta)
            {
                SetComedor(_MenuComedor);
            }

            FocusCodigo();
        }
        /// <summary>
        /// Stores the mode and shows its icon and button caption for "paracomedor", "parallevar" or
        /// "paradomicilio". Any other value is still stored, but the image and text are left as
        /// they were.
        /// </summary>
        private void SetComedor(string tipo)
        {
            _MenuComedor = tipo;
            switch (tipo)
            {
                case "paracomedor":
                    pbComedor.Image = _imgcomedor;
                    btnComedor.Text = "COMEDOR";
                    break;
                case "parallevar":
                    pbComedor.Image = _imgllevar;
                    btnComedor.Text = "LLEVAR";
                    break;
                case "paradomicilio":
                    pbComedor.Image = _imgllevardomicilio;
                    btnComedor.Text = "DOMICILIO";
                    break;
            }
        }
        /// <summary>
        /// Fills the stock column of dgvDetalle for the sales warehouse. The column is always
        /// cleared first, and stays empty when VerExistencia says no or when the cloud is off or
        /// not yet updated. Rows with an article id of zero are skipped. Rows with a size id above
        /// zero read size stock, and the others read article stock.
        /// </summary>
        private void CargarExistencias(string tipo)
        {
            txtCodigo.Clear();
            txtCodigo.Focus();
            LimpiarColumnaExistencia();
            bool resp = VerExistencia(tipo);
            if (!resp)
            {
                return;
            }

            resp = ClassO.NubeOn && claseTemporalv.NubeActualizada;
            if (!resp)
            {
                return;
            }

            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                int idarticulo = System.Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                int idtalla = System.Convert.ToInt32(row.Cells["dgvcIdTalla"].Value);
                resp = idarticulo > 0;
                if (resp)
                {
                    string operacion = idtalla > 0 ? "talla" : "articulo";
                    decimal existencia = 0;
                    resp = operacion.Contains("talla");
                    if (resp)
                    {
                        existencia = ClassArtTall.LeerTallasExistenciaAlmacen(idtalla, _idalmacenventa);
                    }
                    resp = operacion.Contains("articulo");
                    if (resp)
                    {
                        existencia = ClassAlma.LeerExistencia(idarticulo, _idalmacenventa);
                    }
                    // Zero or negative stock shows as an empty cell. Positive stock is formatted
                    // with grouping and up to three decimals; for example 1234.5 becomes "1,234.5"
                    // in a culture that uses those separators.
                    string sexist = existencia > 0 ? existencia.ToString("###,##0.###") : string.Empty;
                    row.Cells["dgvcExistencia"].Value = sexist;
                }
            }
        }
        private void LimpiarColumnaExistencia()
        {
            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                row.Cells["dgvcExistencia"].Value = string.Empty;
            }
        }
        /// <summary>
        /// "directa" always allows the stock display and "validar" follows the MostrarExistencia
        /// setting. Any other value returns false, so CargarExistencias shows nothing.
        /// </summary>
        private bool VerExistencia(string tipo)
        {
            bool resp = false;
            switch (tipo)
            {
                case "directa":
                    resp = true;
                    break;
                case "validar":
                    resp = ClassAmbVenLoc.MostrarExistencia;
                    break;
            }
            return resp;
        }
        /// <summary>
        /// When the local read of the article returns no rows, a database sync is started with the
        /// arguments "importandonube" and "ARTICULOS". Nothing is returned, so the caller has to
        /// read the article again to see the result.
        /// </summary>
        private void ValidarExisteArticulo(int IdArticulo)
        {
            DataTable dt = ClassArtLoc.LeerArticulo(IdArticulo, _idsuco, 1);
            bool resp = ClassAb.DatatableWhithRows(dt);
            if (!resp)
            {
                ClassAv.SincronizarDB("importandonube", "ARTICULOS");
            }
        }
        /// <summary>
        /// Copies each tax of the article (column imp_id) into the detail-tax table under the temp
        /// row id. An article with no taxes inserts nothing.
        /// </summary>
        private void SetImpuestosPosicion(int idtemp, int idarticulo)
        {
            DataTable dt = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            foreach (DataRow row in dt.Rows)
            {
                int idimpuesto = Convert.ToInt32(row["imp_id"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idimpuesto);
            }
        }
        /// <summary>
        /// Same as the overload above, but uses a tax table the caller already read, so the
        /// database is not queried twice.
        /// </summary>
        private void SetImpuestosPosicion(int idtemp, DataTable dtImpuestos)
        {
            foreach (DataRow row in dtImpuestos.Rows)
            {
                int idimpuesto = Convert.ToInt32(row["imp_id"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idimpuesto);
            }
        }
        /// <summary>
        /// Copies the tax rows of an existing temp row (idclonado) onto a new temp row. They are
        /// read from column ticdai_idimpuesto of that row's tax rows.
        /// </summary>
        private void SetImpuestosPosicionClonado(int idtemp, int idclonado)
        {
            DataTable dtImpuestos = ClassTicTempLoc.LeerCTicketDetImpuesto(idclonado);
            foreach (DataRow row in dtImpuestos.Rows)
            {
                int idimpuesto = Convert.ToInt32(row["ticdai_idimpuesto"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idimpuesto);
            }
        }
        /// <summary>
        /// Same copy as above, from a tax table the caller already holds, read through column
        /// ticdai_idimpuesto.
        /// </summary>
        private void SetImpuestosPosicionClonado(int idtemp, DataTable dtImpuestos)
        {
            foreach (DataRow row in dtImpuestos.Rows)
            {
                int idimpuesto = Convert.ToInt32(row["ticdai_idimpuesto"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idimpuesto);
            }
        }
        /// <summary>
        /// Filters the pending-ticket tax table with a DataTable.Select expression such as
        /// "tpdai_idtemp = 7". It then inserts each matching tax id under the new temp row.
        /// </summary>
        private void SetImpuestosPosicionPendiente(int idtemp, int idtempendiente, DataTable dtImpuestos)
        {
            DataRow[] rows = dtImpuestos.Select("tpdai_idtemp = " + idtempendiente.ToString());
            foreach (DataRow row in rows)
            {
                int idimpuesto = Convert.ToInt32(row["tpdai_idimpuesto"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idimpuesto);
            }
        }
        /// <summary>
        /// Builds a comma list of the tax ids for one pending row, always starting with "0" so the
        /// result is never empty. For example, taxes 2 and 5 give "0,2,5", and no match gives "0".
        /// </summary>
        private string LeerImpuestosPosicionPendiente(int idtempendiente, DataTable dtImpuestos)
        {
            string impuestos = "0";
            DataRow[] rows = dtImpuestos.Select("tpdai_idtemp = " + idtempendiente.ToString());
            foreach (DataRow row in rows)
            {
                impuestos = impuestos + "," + Convert.ToInt32(row["tpdai_idimpuesto"]).ToString();
            }
            return impuestos;
        }
        /// <summary>
        /// Copies the tax rows belonging to one receipt temp row (ticdai_ columns) onto the new
        /// temp row.
        /// </summary>
        private void SetImpuestosPosicionRecibo(int idtemp, int idtemprecibo, DataTable dtDetImpuestos)
        {
            DataRow[] rows = dtDetImpuestos.Select("ticdai_idtemp = " + idtemprecibo.ToString());
            foreach (DataRow row in rows)
            {
                int idimpuesto = Convert.ToInt32(row["ticdai_idimpuesto"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idimpuesto);
            }
        }
        /// <summary>
        /// Copies the tax rows belonging to one quotation temp row (cotdai_ columns) onto the new
        /// temp row.
        /// </summary>
        private void SetImpuestosPosicionCoti(int idtemp, int idtempcoti, DataTable dtImpuestos)
        {
            DataRow[] rows = dtImpuestos.Select("cotdai_idtemp = " + idtempcoti.ToString());
            foreach (DataRow row in rows)
            {
                int idimpuesto = Convert.ToInt32(row["cotdai_idimpuesto"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idimpuesto);
            }
        }
        /// <summary>
        /// With ultimo set, selects the last grid row. Otherwise renglon is taken as 1-based and
        /// converted: 3 becomes index 2, and 0 stays 0.
        /// </summary>
        private void SeleccionarRenglon(bool ultimo, int renglon)
        {
            if (ultimo)
            {
                SeleccionarRenglon();
            }
            else
            {
                renglon = (renglon == 0) ? 0 : (renglon - 1);
                SeleccionarRenglon(renglon);
            }
        }
        /// <summary>
        /// Scrolls to the row and selects its description cell. Any exception, such as an index
        /// outside the grid, is caught and ignored, so nothing is selected and no error is shown.
        /// </summary>
        private void SeleccionarRenglon(int renglon)
        {
            try
            {
                dgvDetalle.FirstDisplayedScrollingRowIndex = renglon;
                dgvDetalle.ClearSelection();
                dgvDetalle.Rows[renglon].Cells["dgvcDescripcion"].Selected = true;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Scrolls to and selects the last row. With an empty grid the index is -1; the resulting
        /// exception is caught, so nothing changes.
        /// </summary>
        private void SeleccionarRenglon()
        {
            try
            {
                int renglon = dgvDetalle.RowCount - 1;
                dgvDetalle.FirstDisplayedScrollingRowIndex = renglon;
                dgvDetalle.ClearSelection();
                dgvDetalle.Rows[renglon].Cells["dgvcDescripcion"].Selected = true;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Splits a quantity between the sale warehouse and the special warehouse. By default
        /// everything stays in the sale quantity and the special quantity is 0. Only when
        /// InventarioComprasNoFacturadas is set does it read the special warehouse stock and let
        /// ClassAb.GetCantidadEspecial divide the quantity.
        /// </summary>
        private void GetSepararEspecial(int idarticulo, decimal cantidad, out decimal cantidadventa, out decimal cantidadespecial)
        {
            decimal cventa = cantidad;
            decimal cespecial = 0;
            bool resp = ClassAmbArtLoc.InventarioComprasNoFacturadas;
            if (resp)
            {
                decimal existenciaespecial = ClassAlma.LeerExistencia(idarticulo, _idalmacenespecial);
                ClassAb.GetCantidadEspecial(cantidad, existenciaespecial, out cventa, out cespecial);
            }
            cantidadventa = cventa;
            cantidadespecial = cespecial;
        }
        #endregion Metodos Venta

        #region Metodos Codigo
        /// <summary>
        /// Runs the action for the Enter key on the code box. Any text is searched as an article
        /// code, then the box is cleared and focused. With an empty box and at least one ticket
        /// row, comandero mode saves the ticket as pending and other modes open the payment screen.
        /// With an empty box and no rows nothing happens.
        /// </summary>
        private void AccionCodigo()
        {
            string codigo = txtCodigo.Text.Trim();
            bool resp = ClassO.Comandero;
            if (resp)
            {
                //solo comanda
                resp = codigo.Length > 0;
                if (resp)
                {
                    BuscarCodigo(codigo);
                    txtCodigo.Clear();
                    txtCodigo.Focus();
                    return;
                }
                resp = ClassAb.GridWhithRows(dgvDetalle, 0);
                if (!resp)
                {
                    return;
                }

                GuardarPendiente();

                FocusNumeroCodigo();

                return;
            }
            //cobrar
            resp = codigo.Length > 0;
            if (resp)
            {
                BuscarCodigo(codigo);
                txtCodigo.Clear();
                txtCodigo.Focus();
                return;
            }
            resp = ClassAb.GridWhithRows(dgvDetalle, 0);
            if (!resp)
            {
                return;
            }

            MostrarCobroVersatil();

            FocusNumeroCodigo();
        }
        /// <summary>
        /// Backslashes and single quotes are removed before any lookup. Every later step, including
        /// the scale-label step, receives the cleaned code.
        /// </summary>
        private void BuscarCodigo(string codigo)
        {
            codigo = codigo
            .Replace("\\", string.Empty)
            .Replace("'", string.Empty);

            // The whole text is tried first as a main code, then as an alternate code. Only after
            // both miss is it read as an asterisk form.
            bool noencontrado = Buscar1(codigo, false);
            if (noencontrado)
            {
                noencontrado = Buscar1(codigo, true);
            }
            if (noencontrado)
            {
                // One asterisk means quantity*code, for example "3*7501" gives quantity 3 and code
                // "7501". Two asterisks mean quantity*code*price, for example "2*7501*15.5". Other
                // counts skip to the scale-label step.
                int ast = ClassAb.ContarCaracter(codigo, "*");
                switch (ast)
                {
                    case 1:
                        string[] split = new string[] { "*" };
                        string[] cod = codigo.Split(split, StringSplitOptions.RemoveEmptyEntries);
                        decimal cantidad = ClassAb.Dec0(cod, 0);
                        string codigoarticulo = ClassAb.StringArray(cod, 1);
                        // The asterisk form is used only with a quantity above zero and a
                        // non-empty code; otherwise noencontrado stays true and scale labels are
                        // tried.
                        bool resp = cantidad > 0 && codigoarticulo.Length > 0;
                        if (resp)
                        {
                            noencontrado = Buscar2(cantidad, codigoarticulo, false);
                            if (noencontrado)
                            {
                                noencontrado = Buscar2(cantidad, codigoarticulo, true);
                            }
                        }
                        break;
                    case 2:
                        string[] split2 = new string[] { "*" };
                        string[] aux = codigo.Split(split2, StringSplitOptions.RemoveEmptyEntries);
                        decimal cantidad2 = ClassAb.Dec0(aux, 0);
                        string codigoarticulo2 = ClassAb.StringArray(aux, 1);
                        decimal precio = ClassAb.Dec0(aux, 2);
                        // The price form also needs a price above zero, and that price is passed
                        // on to Buscar3.
                        resp = cantidad2 > 0 && codigoarticulo2.Length > 0 && precio > 0;
                        if (resp)
                        {
                            noencontrado = Buscar3(cantidad2, precio, codigoarticulo2, false);
                            if (noencontrado)
                            {
                                noencontrado = Buscar3(cantidad2, precio, codigoarticulo2, true);
                            }
                        }
                        break;
                }
            }

            // Scale labels are the last step and are tried only when every earlier lookup failed.
            if (noencontrado)
            {
                noencontrado = BuscarEtiquetaMaster(codigo);
            }
            FocusNumeroCodigo();
        }
        /// <summary>
        /// Returns true when nothing is found, and false once the article has been added with
        /// quantity 1. Lookup order: main or alternate code, then the extra code, then the sizes
        /// table, which can also give a size id. The open-price setting is passed on when the
        /// article is added.
        /// </summary>
        private bool Buscar1(string codigo, bool alterno)
        {
            bool noencontrado = true;
            int idarticulo = 0;
            int idtalla = 0;
            if (alterno)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigoAlterno(codigo);
            }
            else
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigo(codigo);
            }
            if (idarticulo == 0)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigoExtra(codigo);
            }
            if (idarticulo == 0)
            {
                BuscarTallas(codigo, out idarticulo, out idtalla);
            }

            if (idarticulo > 0)
            {
                decimal cantidad = 1;
                ArticuloEncontradoX(cantidad, idarticulo, idtalla, ClassAmbVenLoc.PedirPrecioAbierto, false);
                noencontrado = false;
            }

            return noencontrado;
        }
        /// <summary>
        /// Same lookup order as Buscar1, but adds the article with the given quantity.
        /// </summary>
        private bool Buscar2(decimal cantidad, string codigo, bool alterno)
        {
            bool noencontrado = true;
            int idarticulo = 0;
            int idtalla = 0;
            if (alterno)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigoAlterno(codigo);
            }
            else
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigo(codigo);
            }
            if (idarticulo == 0)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigoExtra(codigo);
            }
            if (idarticulo == 0)
            {
                BuscarTallas(codigo, out idarticulo, out idtalla);
            }

            if (idarticulo > 0)
            {
                ArticuloEncontradoX(cantidad, idarticulo, idtalla, ClassAmbVenLoc.PedirPrecioAbierto, false);
                noencontrado = false;
            }

            return noencontrado;
        }
        /// <summary>
        /// Same lookup order as Buscar1, but adds the article directly with both the given quantity
        /// and the given price.
        /// </summary>
        private bool Buscar3(decimal cantidad, decimal precio, string codigo, bool alterno)
        {
            bool noencontrado = true;
            int idarticulo = 0;
            int idtalla = 0;
            if (alterno)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigoAlterno(codigo);
            }
            else
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigo(codigo);
            }
            if (idarticulo == 0)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigoExtra(codigo);
            }
            if (idarticulo == 0)
            {
                BuscarTallas(codigo, out idarticulo, out idtalla);
            }

            if (idarticulo > 0)
            {
                ArticuloEncontradoDirecto(cantidad, idarticulo, idtalla, precio);
                noencontrado = false;
            }

            return noencontrado;
        }
        /// <summary>
        /// Tries the scanned text against each active scale label. A label matches when the text
        /// starts with its DigitosIniciales, compared ignoring case. Each label's settings are
        /// loaded into the shared ClassBasEtiLoc field, and BuscarEtiqueta reads them from there,
        /// so the load must come before that call. Every matching label is tried, and the result is
        /// the value left by the last one. Any exception, such as text shorter than a label's
        /// positions, ends the search with the current result.
        /// </summary>
        private bool BuscarEtiquetaMaster(string etiquetalectura)
        {
            bool noencontrado = true;
            try
            {
                DataTable dt = ClassBasEtiLoc.LeerEtiquetasActivas();
                bool resp = ClassAb.DatatableWhithRows(dt);
                if (resp)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        int idetiqueta = Convert.ToInt32(row["eti_id"]);
                        ClassBasEtiLoc = new claseBasculasEtiquetasLocal(idetiqueta);
                        int longitudinicio = ClassBasEtiLoc.DigitosIniciales.Length;
                        string inicioscaneo = etiquetalectura.Substring(0, longitudinicio);
                        if (inicioscaneo.ToLower() == ClassBasEtiLoc.DigitosIniciales.ToLower())
                        {
                            // CodigoInicio is 1-based, hence the -1. For example, start 3 and
                            // length 5 read characters 3 to 7 of the scan.
                            string codigoarticulo = etiquetalectura.Substring(ClassBasEtiLoc.CodigoInicio - 1, ClassBasEtiLoc.CodigoLongitud);
                            string codigoeti = codigoarticulo;
                            bool vacios = true;
                            if (vacios)
                            {
                                try
                                {
                                    // A numeric code is converted to an integer to drop leading
                                    // zeros, so "00123" is looked up as "123". Text that does not
                                    // convert is used as it stands.
                                    codigoeti = Convert.ToInt32(codigoarticulo).ToString();
                                }
                                catch (Exception)
                                {
                                    codigoeti = codigoarticulo;
                                }
                            }
                            noencontrado = BuscarEtiqueta(codigoeti, etiquetalectura, false);
                            if (noencontrado)
                            {
                                noencontrado = BuscarEtiqueta(codigoeti, etiquetalectura, true);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return noencontrado;
        }
        /// <summary>
        /// Looks up the label's article by main or alternate code, then by extra code. It reads the
        /// label's value field from ClassBasEtiLoc as set by the caller. The last ValorDecimales
        /// digits of that field are decimals. For example, "01250" with 3 decimals splits into "01"
        /// and "250", giving 1.25. PESO adds the article by weight and PRECIO by price. Any other
        /// type adds nothing, yet the method still returns false (found).
        /// </summary>
        private bool BuscarEtiqueta(string codigoarticulo, string etiquetalectura, bool alterno)
        {
            bool noencontrado = true;
            int idarticulo = 0;
            if (alterno)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigoAlterno(codigoarticulo);
            }
            else
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigo(codigoarticulo);
            }
            if (idarticulo == 0)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigoExtra(codigoarticulo);
            }
            if (idarticulo > 0)
            {
                string svalor = etiquetalectura.Substring(ClassBasEtiLoc.ValorInicio - 1, ClassBasEtiLoc.ValorLongitud);
                string sentero = svalor.Substring(0, svalor.Length - ClassBasEtiLoc.ValorDecimales);
                string sdecimal = svalor.Substring(sentero.Length, ClassBasEtiLoc.ValorDecimales);
                // Read with the invariant culture, so the "." is the decimal separator whatever
                // the current culture's is.
                decimal valor = System.Convert.ToDecimal(sentero + "." + sdecimal, System.Globalization.CultureInfo.InvariantCulture);
                switch (ClassBasEtiLoc.Valortipo)
                {
                    case "PESO":
                        IngresarDetalleEtiquetaPeso(idarticulo, valor);
                        break;
                    case "PRECIO":
                        IngresarDetalleEtiquetaPrecio(idarticulo, valor);
                        break;
                }

                noencontrado = false;
            }

            return noencontrado;
        }
        /// <summary>
        /// Returns the article and size ids from the first row of the sizes table that matches the
        /// code. When there are no rows, both outputs are 0, and callers treat that as not found.
        /// </summary>
        private void BuscarTallas(string codigoarticulo, out int idarticulo, out int idtalla)
        {
            int idarticuloaux = 0;
            int idtallaaux = 0;
            DataTable dt = ClassArtTall.LeerTallasPorCodigo(codigoarticulo, ClassAb.Clocal);
            bool resp = ClassAb.DatatableWhithRows(dt);
            if (resp)
            {
                idarticuloaux = System.Convert.ToInt32(dt.Rows[0]["at_idarticulo"]);
                idtallaaux = System.Convert.ToInt32(dt.Rows[0]["at_idtalla"]);
            }
            idarticulo = idarticuloaux;
            idtalla = idtallaaux;
        }
        /// <summary>
        /// Handles the plus key for the selected grid row, and does nothing unless a cell is
        /// selected. With TeclaMas 1 it adds one unit, or shows the article's package list when the
        /// article has packages and MostrarListPaqTeclaMas is set. With TeclaMas 2 it clones the
        /// row; other values do nothing. Focus returns to the code box in every case.
        /// </summary>
        private void TeclaPlus()
        {
            bool resp = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (resp)
            {
                switch (ClassAmbVenLoc.TeclaMas)
                {
                    case 1:
                        int renglon = dgvDetalle.SelectedCells[0].RowIndex;
                        int idarticulo = System.Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdArticulo"].Value);
                        DataTable dtPaquetes = ClassArtLoc.LeerArticuloPaquetes(idarticulo, _idsuco, 1);
                        resp = ClassAb.DatatableWhithRows(dtPaquetes);
                        if (resp)
                        {
                            if (ClassAmbVenLoc.MostrarListPaqTeclaMas)
                            {
                                MostrarListaPaquetes(idarticulo, dtPaquetes);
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
                        break;
                }
            }

            FocusCodigo();
        }
        /// <summary>
        /// Adds one to both quantities of the selected row. For example, 2 and 2 become "3" and
        /// "3", which are written to the grid and stored with the split from GetSepararEspecial.
        /// The row total is then recalculated with the promotions setting, and the form totals are
        /// refreshed for that row. With no selected cell it returns without changes.
        /// </summary>
        private void Sumar()
        {
            bool resp = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (!resp)
            {
                return;
            }
            int renglon = dgvDetalle.SelectedCells[0].RowIndex;
            int idtemp = System.Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdTemp"].Value);
            int idarticulo = System.Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdArticulo"].Value);
            decimal cantidad = System.Convert.ToDecimal(dgvDetalle.Rows[renglon].Cells["dgvcCantidad"].Value);
            decimal ncantidad = cantidad + 1;
            string scantidad = ncantidad.ToString("###,##0.###");
            decimal cantidad2 = System.Convert.ToDecimal(dgvDetalle.Rows[renglon].Cells["dgvcCantidad2"].Value);
            decimal ncantidad2 = cantidad2 + 1;
            string scantidad2 = ncantidad2.ToString("###,##0.###");

            dgvDetalle.Rows[renglon].Cells["dgvcCantidad"].Value = scantidad;
            dgvDetalle.Rows[renglon].Cells["dgvcCantidad2"].Value = scantidad2;

            decimal cantidadventa = 0;
            decimal cantidadespecial = 0;
            // The split is computed for the new quantity, so the special warehouse share can
            // change as units are added.
            GetSepararEspecial(idarticulo, ncantidad, out cantidadventa, out cantidadespecial);

            ClassTicTempLoc.UpdateCTicketDetCantidad(idtemp, scantidad, scantidad2, cantidadventa, cantidadespecial);

            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            Totales(renglon);
        }
        #endregion Metodos Codigo
    }
}
