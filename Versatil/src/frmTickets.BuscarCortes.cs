/*
 * Reads the tickets of a corte X or corte Z and the pages of the form's searches, and shows them
 * in the ticket grid. LeerRecibosCx and LeerRecibosCz pick the source: with
 * FacturaGlobalVersatilActivar set they use the Fgv readers; otherwise a branch and terminal equal
 * to _idsuco and _idtero read through ClassTicLoc, and any other pair reads through ClassTic
 * without paging arguments. BuscarCortes gets branch, terminal, corte and type from a selection
 * dialog through claseTemporalv.Teclado, then loads that corte. BuscarPaginacion shares _Paginar,
 * _PaginaActual, _PaginaTotales and _LimiteInicio with ResetBusqueda and the loaders, and an empty
 * _Paginar turns paging off.
 */
using Gma.QrCodeNet.Encoding;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmTickets : Form
    {
        #region general
        /// <summary>
        /// limite, inicio and tamanio reach only the Fgv and local readers; the network read gets
        /// just branch, terminal and corte.
        /// </summary>
        private DataTable LeerRecibosCx(Int32 idsucursal, Int32 idterminal, Int32 idcx, Boolean limite, Int32 inicio, Int32 tamanio)
        {
            DataTable tabla = new DataTable();

            if (claseTemporalv.FacturaGlobalVersatilActivar)
            {
                // es una licencia de facturaglobal leemos desde la base de datos centro
                tabla = ClassTicLoc.LeerTicketsCorteXFgv(idsucursal, idterminal, idcx, limite, inicio, tamanio);
            }
            else
            {
                // Both must match, e.g. own branch 1 terminal 2: a request for 1/2 is local, 1/3
                // goes over the network.
                if (_idsuco == idsucursal && _idtero == idterminal)
                {
                    // es local
                    tabla = ClassTicLoc.LeerTicketsCorteX(idcx, limite, inicio, tamanio);
                }
                else
                {
                    // esta en una red
                    tabla = ClassTic.LeerTicketsCorteX(idsucursal, idterminal, idcx);
                }
            }

            return tabla;
        }
        /// <summary>
        /// Loads the whole current corte Z of the local terminal as one page and sets both date
        /// pickers to the date of its first ticket.
        /// </summary>
        private void CargarCorteZactivoTodo()
        {
            Int32 id = Convert.ToInt32(cbTerminales.SelectedValue);
            Int32 idsuc = Convert.ToInt32(cbSucursales.SelectedValue);

            // For a non-local selection it returns before anything is cleared, so the grid keeps
            // its previous contents.
            if (idsuc != _idsuco || id != _idtero)
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            Int32 cz = ClassOf.ActualCorteZ(1);
            dtpFechaInicio.Focus();
            txtBuscar.Clear();
            ResetBusqueda();
            // Clearing _Paginar makes BuscarPaginacion do nothing, since the whole corte was read
            // without a limit.
            _Paginar = "";

            DataTable tabla = ClassTicLoc.LeerTicketsCorteZ(cz, false, 0, 0);

            this.Cursor = Cursors.Default;

            // On an empty result the grids stay as ResetBusqueda cleared them, with zero total
            // pages.
            if (!ClassAb.DatatableWhithRows(tabla))
            {
                return;
            }

            _PaginaTotales = 1;
            _PaginaActual = 1;
            _LimiteInicio = 0;

            txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";

            // Only the first row is read; a null or non-date tic_fecha makes Convert.ToDateTime
            // throw.
            DateTime hoy = Convert.ToDateTime(tabla.Rows[0]["tic_fecha"]);

            dtpFechaInicio.Value = hoy;
            dtpFechaFin.Value = hoy;

            CargarPerfilUsuario("zxactivo");
            LlenarGrid(tabla);
        }
        /// <summary>
        /// Reads branch, terminal and corte from Teclado[0], [1] and [2], so BuscarCortes must have
        /// filled them first; non-numeric entries make Convert.ToInt32 throw.
        /// </summary>
        private void CargarCorteZ()
        {
            this.Cursor = Cursors.WaitCursor;

            Int32 sucursal = Convert.ToInt32(claseTemporalv.Teclado[0]);
            Int32 terminal = Convert.ToInt32(claseTemporalv.Teclado[1]);
            Int32 cz = Convert.ToInt32(claseTemporalv.Teclado[2]);

            Boolean limite = false;
            Int32 inicio = 0;
            Int32 tamanio = 0;
            
            dtpFechaInicio.Focus();
            txtBuscar.Clear();
            ResetBusqueda();
            _Paginar = "";

            // Passing limite false with zero start and size reads the whole corte as one page.
            DataTable tabla = LeerRecibosCz(sucursal, terminal, cz, limite, inicio, tamanio);

            this.Cursor = Cursors.Default;

            if (!ClassAb.DatatableWhithRows(tabla))
            {
                return;
            }

            _PaginaTotales = 1;
            _PaginaActual = 1;
            _LimiteInicio = 0;

            txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";

            CargarPerfilUsuario("z");
            LlenarGrid(tabla);
        }
        /// <summary>
        /// Same source choice as LeerRecibosCx, but for corte Z.
        /// </summary>
        private DataTable LeerRecibosCz(Int32 idsucursal, Int32 idterminal, Int32 idcz, Boolean limite, Int32 inicio, Int32 tamanio)
        {
            DataTable tabla = new DataTable();

            if (claseTemporalv.FacturaGlobalVersatilActivar)
            {
                // es una licencia de facturaglobal leemos desde la base de datos centro
                tabla = ClassTicLoc.LeerTicketsCorteZFgv(idsucursal, idterminal, idcz, limite, inicio, tamanio);
            }
            else
            {
                if (_idsuco == idsucursal && _idtero == idterminal)
                {
                    //es local
                    tabla = ClassTicLoc.LeerTicketsCorteZ(idcz, limite, inicio, tamanio);
                }
                else
                {
                    // esta en una red
                    tabla = ClassTic.LeerTicketsCorteZ(idsucursal, idterminal, idcz);
                }
            }

            return tabla;
        }
        private void BuscarCortes()
        {
            using (frmTicketsSeleccCz fm = new frmTicketsSeleccCz())
            {
                // The dialog reports back through claseTemporalv: Seleccionado says whether a
                // choice was made and Teclado holds its values.
                fm.ShowDialog();
            }

            if (!claseTemporalv.Seleccionado)
            {
                return;
            }

            Int32 sucursal = Convert.ToInt32(claseTemporalv.Teclado[0]);
            Int32 terminal = Convert.ToInt32(claseTemporalv.Teclado[1]);
            // Teclado[3] holds the corte type; any value other than "x" or "z" leaves the form
            // reset with nothing loaded.
            String tipo = claseTemporalv.Teclado[3];

            cbSucursales.SelectedValue = sucursal.ToString();
            ResetBusqueda();
            
            // The terminal list is reloaded for the newly selected branch before the terminal is
            // selected in it.
            CargarTerminales(false);
            cbTerminales.SelectedValue = (uint)terminal;

            switch (tipo)
            {
                case "x":
                    CargarCorteX();
                    break;
                case "z":
                    CargarCorteZ();
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Both images are cleared first, so at most one shows the check and an unknown value
        /// leaves both blank.
        /// </summary>
        private void SeleccionarRad(String seleccion)
        {
            pbRadMes.Image = null;
            pbRadRango.Image = null;

            switch (seleccion)
            {
                case "mes":
                    pbRadMes.Image = this._imgcheck;
                    break;
                case "rango":
                    pbRadRango.Image = this._imgcheck;
                    break;
            }
        }
        /// <summary>
        /// Returns paging to page 1 of 0 with offset 0 and empties all three grids, which disables
        /// paging until a loader sets _Paginar again.
        /// </summary>
        private void ResetBusqueda()
        {
            _Paginar = "";
            txtContador.Clear();
            txtPaginacion.Clear();
            _LimiteInicio = 0;
            _PaginaTotales = 0;
            _PaginaActual = 1;

            dgvTickets.Rows.Clear();
            dgvDetalleRecibo.Rows.Clear();
            dgvFormasDePago.Rows.Clear();
        }
        /// <summary>
        /// Moves one page back or forward, or reloads the current page for any other Movimiento,
        /// then rereads with the search mode saved in _Paginar.
        /// </summary>
        private void BuscarPaginacion(String Movimiento)
        {
            txtBuscar.Focus();

            if (_Paginar.Length <= 0)
            {
                return;
            }

            DataTable tabla = new DataTable();
            string criterio = txtBuscar.Text.Trim();

            Int32 idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            Int32 idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            DateTime fechaini = dtpFechaInicio.Value;
            DateTime fechafin = dtpFechaFin.Value;
            Int32 anio = Convert.ToInt32(cbAnio.SelectedValue);
            Int32 mes = Convert.ToInt32(cbMeses.SelectedValue);
            Int32 idrutaentrega = this._idrutaentrega;

            Boolean limite = true;
            Int32 incio = _LimiteInicio;
            Int32 tamanio = _PaginaTamano;

            // control de paginacion
            switch (Movimiento)
            {
                case "anterior":
                    // On page 1 "anterior" returns without rereading, so the grid and counters
                    // stay as they are.
                    if (_PaginaActual <= 1)
                    {
                        return;
                    }

                    _PaginaActual--;
                    // With a page size of 50, going back from page 3 (offset 100) gives page 2 at
                    // offset 50.
                    _LimiteInicio -= _PaginaTamano;
                    txtPaginacion.Text = _PaginaActual.ToString() + " / " + _PaginaTotales.ToString() + "pag";


                    break;
                case "siguiente":
                    // The last page is a stop; with _PaginaTotales at 0 after a reset no forward
                    // move is possible.
                    if (_PaginaActual >= _PaginaTotales)
                    {
                        return;
                    }

                    _PaginaActual++;
                    _LimiteInicio += _PaginaTamano;
                    txtPaginacion.Text = _PaginaActual.ToString() + " / " + _PaginaTotales.ToString() + "pag";
                    break;

                default:
                    break;
            }

            // The offset is read again after the move so the query uses the new page's start.
            incio = _LimiteInicio;

            // control de busqueda de forma de paginar si es por mes por busqueda general o por rangos

            this.Cursor = Cursors.WaitCursor;

            switch (_Paginar)
            {
                case "todaslascoincidencias":
                    tabla = LeerTodasLasCoincidencias(idsucursal, idterminal, criterio, limite, incio, tamanio);
                    break;
                case "mes":
                    tabla = LeerRecibosMeses(idsucursal, idterminal, criterio, anio, mes, limite, incio, tamanio);
                    break;
                case "rango":
                    tabla = LeerRecibosRango(idsucursal, idterminal, criterio, fechaini, fechafin, limite, incio, tamanio);
                    break;
                case "rutasentrega":
                    tabla = LeerRutaEntrega(idsucursal, idterminal, idrutaentrega, fechaini, fechafin, limite, incio, tamanio);
                    break;
                case "cortex":
                    // The cortex and cortez modes always page through the current corte from
                    // ClassOf, not a corte picked in the dialog.
                    Int32 idx = ClassOf.ActualCorteX(1);
                    tabla = LeerRecibosCx(idsucursal, idterminal, idx, limite, incio, tamanio);
                    break;
                case "cortez":
                    Int32 idz = ClassOf.ActualCorteZ(1);
                    tabla = LeerRecibosCz(idsucursal, idterminal, idz, limite, incio, tamanio);
                    break;
            }

            // An unmatched _Paginar leaves the empty table created above, which goes to
            // LlenarGrid.
            LlenarGrid(tabla);

            this.Cursor = Cursors.Default;
        }
        #endregion
    }
}
