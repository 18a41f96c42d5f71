/*
 * Numbers the detail rows of an order and copies, validates and hands them off. Rows live in the
 * shared table _dtdettemp and are ordered by position, subposition and a temporary id. Positions
 * and temporary ids come from in-memory counters, with separate counters for combos. The Inicial
 * methods read starting values from ClassRestC. Subpositions are derived from rows already in
 * _dtdettemp, so they stay consistent with what was added before.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmPVRest1Comandero : Form
    {
		/// <summary>
		/// Copies each given row into _dtdettemp under one shared position: a fresh one from
		/// SiguientePosicion when calcularposicion is true, otherwise posicionmaster. Every copy
		/// gets the next subposition for that position and a new temporary id. Because each added
		/// row is visible to the next SiguienteSubPosicion call, copies number consecutively: for
		/// posicionmaster 3 with subpositions 1 and 2 already present, two copies get 3 and 4.
		/// </summary>
		private void DuplicarRenglon(System.Data.DataRow[] drRenglones, int posicionmaster, bool calcularposicion)
        {
            int lposicion = posicionmaster;
            if (calcularposicion)
            {
                lposicion = SiguientePosicion();
            }

            foreach (System.Data.DataRow drp in drRenglones)
            {
                int lsubposicion = SiguienteSubPosicion(lposicion);
                int lidtemporal = SiguienteIdTemporal();

                // Rows.Add assigns values by column order, so this list must follow the column
                // order of _dtdettemp exactly. Position, subposition and temporary id are
                // replaced, while every other value is taken from the source row.
                _dtdettemp.Rows.Add(string.Empty,
                                    drp["cued_persona"]
                                    , drp["cued_cantidadshow"]
                                    , drp["cued_descripcion"]
                                    , drp["cued_precioshow"]
                                    , drp["cued_importeshow"]
                                    , drp["cued_cantidad"]
                                    , drp["cued_costom1"]
                                    , drp["cued_margen"]
                                    , drp["cued_descuentoporciento"]
                                    , drp["cued_precio"]
                                    , drp["cued_importe"]
                                    , drp["cued_preciounitario"]
                                    , drp["cued_importeunitario"]
                                    , drp["cued_descuento"]
                                    , drp["cued_descuentoimporte"]
                                    , drp["cued_descuentounitario"]
                                    , drp["cued_descuentounitarioimporte"]
                                    , drp["cued_ivas"]
                                    , drp["cued_ieps"]
                                    , drp["cued_retisr"]
                                    , drp["cued_retiva"]
                                    , drp["cued_retiep"]
                                    , drp["cued_preciom2"]
                                    , drp["cued_importem2"]
                                    , drp["cued_preciounitariom2"]
                                    , drp["cued_importeunitariom2"]
                                    , drp["cued_descuentom2"]
                                    , drp["cued_descuentoimportem2"]
                                    , drp["cued_descuentounitariom2"]
                                    , drp["cued_descuentounitarioimportem2"]
                                    , drp["cued_ivasm2"]
                                    , drp["cued_iepsm2"]
                                    , drp["cued_retisrm2"]
                                    , drp["cued_retivam2"]
                                    , drp["cued_retiepm2"]
                                    , drp["cued_idescalaprecio"]
                                    , drp["cued_idarticulo"]
                                    , drp["cued_idvariante"]
                                    , drp["cued_idvarianteconsin"]
                                    , lposicion
                                    , lsubposicion
                                    , lidtemporal
                                    , drp["cued_idareaproduccion"]
                                    , drp["cued_impresa"]
                                    , drp["cued_cobrar"] //Mantiene si está cobrar o no
                                    , drp["cued_combo"] //Mantiene si es combo o no
                                    , drp["cued_statusmonitor"]
                                    , 1); //Duplicado=1
            }

            //Cargar Datos
            System.Data.DataRow[] drDettemp = _dtdettemp.Select("cued_posicion > 0", "cued_posicion ASC, cued_subposicion ASC");
            // The grid is rebuilt from the whole table, not only the new rows. Rows with a
            // position of 0 or less are left out, and the rest are sorted by position and then
            // subposition.
            DataRowsToGrid(drDettemp);

            //Selecciona el último renglón
            int lrowindex = dgvArticulos.RowCount - 1;
            // Selects the last grid row, which is the highest position after sorting.
            SeleccionarRenglonGrid(lrowindex);
            
            // Totals are recalculated only after the grid has been reloaded with the copies.
            CalcularTotales();
            GridResponsive();
        }

		/// <summary>
		/// Reads the starting position and the account folio for idcuenta. The first column of the
		/// first row is the position and the first column of the second row is the folio. If the
		/// two-row check fails, both out values stay 0.
		/// </summary>
		private void SiguientePosicionInicial(long idcuenta, out int posicion, out int cuentafolio)
        {
            int lposicion = 0;
            int lcuentafolio = 0;

            System.Data.DataTable dt = ClassRestC.SiguientePosicion(idcuenta);
            if (ClassAb.DatatableWhithRowsEqual(dt, 2))
            {
                lposicion = System.Convert.ToInt32(dt.Rows[0][0]);
                lcuentafolio = System.Convert.ToInt32(dt.Rows[1][0]);
            }

            posicion = lposicion;
            cuentafolio = lcuentafolio;
        }
        /// <summary>
        /// Pre-increments the shared counter, so each call uses up one number. If _idposicion is 5,
        /// this returns 6 and leaves 6 stored.
        /// </summary>
        private int SiguientePosicion()
        {
            _idposicion++;
            return _idposicion;
        }

        /// <summary>
        /// Returns the highest subposition already used by this position plus one. For subpositions
        /// 1, 2 and 4 it returns 5. When the position has no rows, ldr[0] throws, the catch
        /// swallows it and the result is 1. Any conversion failure on the stored value also yields
        /// 1.
        /// </summary>
        private int SiguienteSubPosicion(int posicion)
        {
            int lsubposicion = 1;
            try
            {
                System.Data.DataRow[] ldr;
                ldr = _dtdettemp.Select(string.Concat("cued_posicion = ", posicion.ToString()), "cued_subposicion DESC");
                lsubposicion = System.Convert.ToInt32(ldr[0]["cued_subposicion"]) + 1;
            }
            catch (System.Exception)
            {
            }

            return lsubposicion;
        }

        /// <summary>
        /// Same two-row read as SiguientePosicionInicial, but it seeds the temporary id counter.
        /// </summary>
        private void SiguienteIdTemporalInicial(long idcuenta, out int temporal, out int cuentafolio)
        {
            int ltemporal = 0;
            int lcuentafolio = 0;

            System.Data.DataTable dt = ClassRestC.SiguienteIdTemporal(idcuenta);
            if (ClassAb.DatatableWhithRowsEqual(dt, 2))
            {
                ltemporal = System.Convert.ToInt32(dt.Rows[0][0]);
                lcuentafolio = System.Convert.ToInt32(dt.Rows[1][0]);
            }

            temporal = ltemporal;
            cuentafolio = lcuentafolio;
        }
        /// <summary>
        /// Increments before returning, so no two rows in a session share a temporary id from this
        /// counter.
        /// </summary>
        private int SiguienteIdTemporal()
        {
            _idtemporal++;

            return _idtemporal;
        }

        /// <summary>
        /// Combo version of the position seeding. It uses its own query and counter, so combo and
        /// regular numbering advance independently.
        /// </summary>
        private void SiguientePosicionInicialCombo(long idcuenta, out int posicion, out int cuentafolio)
        {
            int lposicion = 0;
            int lcuentafolio = 0;

            System.Data.DataTable dt = ClassRestC.SiguientePosicionCombo(idcuenta);
            if (ClassAb.DatatableWhithRowsEqual(dt, 2))
            {
                lposicion = System.Convert.ToInt32(dt.Rows[0][0]);
                lcuentafolio = System.Convert.ToInt32(dt.Rows[1][0]);
            }

            posicion = lposicion;
            cuentafolio = lcuentafolio;
        }
        private int SiguientePosicionCombo()
        {
            _idposicioncombo++;
            return _idposicioncombo;
        }

        /// <summary>
        /// Uses the same table and columns as SiguienteSubPosicion. A combo position that equals a
        /// regular position therefore continues that position's subposition sequence.
        /// </summary>
        private int SiguienteSubPosicionCombo(int posicion)
        {
            int lsubposicion = 1;
            try
            {
                System.Data.DataRow[] ldr;
                ldr = _dtdettemp.Select(string.Concat("cued_posicion = ", posicion.ToString()), "cued_subposicion DESC");
                lsubposicion = System.Convert.ToInt32(ldr[0]["cued_subposicion"]) + 1;
            }
            catch (System.Exception)
            {
            }

            return lsubposicion;
        }

        /// <summary>
        /// Seeds the combo temporary id counter through the same two-row pattern, with 0 for both
        /// values when the check fails.
        /// </summary>
        private void SiguienteIdTemporalInicialCombo(long idcuenta, out int temporal, out int cuentafolio)
        {
            int ltemporal = 0;
            int lcuentafolio = 0;

            System.Data.DataTable dt = ClassRestC.SiguienteIdTemporalCombo(idcuenta);
            if (ClassAb.DatatableWhithRowsEqual(dt, 2))
            {
                ltemporal = System.Convert.ToInt32(dt.Rows[0][0]);
                lcuentafolio = System.Convert.ToInt32(dt.Rows[1][0]);
            }

            temporal = ltemporal;
            cuentafolio = lcuentafolio;
        }
        /// <summary>
        /// Combo counterpart of SiguienteIdTemporal, drawing from _idtemporalcombo.
        /// </summary>
        private int SiguienteIdTemporalCombo()
        {
            _idtemporalcombo++;

            return _idtemporalcombo;
        }

		/// <summary>
		/// The checks run in order and stop at the first failure. An empty grid or a missing format
		/// therefore returns false without ever testing the database connection.
		/// </summary>
		private bool ValidarGuardar()
        {
            ///Valida que el grid tenga renglones
            bool lBandera = ClassAb.GridWhithRows(dgvArticulos, 0);
            if (!lBandera)
            {
                return false;
            }

            ///Valida el formato seleccionado
            lBandera = ValidarFormatoComanda();
            if (!lBandera)
            {
                return false;
            }

            ///Valida que exista Conexión con la Base de Datos
            lBandera = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            if (!lBandera)
            {
                return false;
            }

            return lBandera;
        }
        /// <summary>
        /// The Detalle format is read for the current branch. A value that is empty or only
        /// whitespace counts as missing and raises an informational alert.
        /// </summary>
        private bool ValidarFormatoComanda()
        {
            string formato = ClassTicLoc.LeerFCLetra(ClassO.IdSucursal, "Detalle");
            bool lBandera = formato.Trim().Length > 0;
            if (!lBandera)
			{
                ClassAv.Alerta(TipoAlerta.Informacion, "COMANDAS", "INGRESAR FORMATO A RECIBO COMANDA");
            }

            return lBandera;
        }

		/// <summary>
		/// Does not print anything itself. It sets the print flag, account, folio and detail table
		/// on the owner form named by _Ventana, which acts on them. The DataTable is assigned by
		/// reference, so the owner works on the same object as _dtdettemp. Any other _Ventana value
		/// leaves the owner untouched.
		/// </summary>
		private void ImprimirComanda()
        {
            switch (_Ventana)
            {
                case "frmPVRest1":
                    frmPVRest1 F1 = this.Owner as frmPVRest1;
                    F1._ImprimirComanda = true;
                    F1._IdCuenta = _idcuenta;
                    F1._IdComanda = _foliocomanda;
                    F1._dtComandaDetalle = _dtdettemp;

                    break;
                case "frmPVRest1TableroMesas":
                    frmPVRest1TableroMesas F2 = this.Owner as frmPVRest1TableroMesas;
                    F2._ImprimirComanda = true;
                    F2._IdCuenta = _idcuenta;
                    F2._IdComanda = _foliocomanda;
                    F2._dtComandaDetalle = _dtdettemp;

                    break;
            }
        }

		#region Disposed

		/// <summary>
		/// Releases the designer-created components only on an explicit dispose, then lets the base
		/// Form dispose itself.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#endregion
	}
}
