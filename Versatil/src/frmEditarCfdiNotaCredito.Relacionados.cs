/*
 * Fills and checks the grid of related CFDI documents for the credit-note editor, and reports the
 * stamp balance. The two selection methods open a lookup dialog, read the chosen entries from
 * claseTemporalv.ListaIdsFacturas, load each document, append a grid row for it and then call
 * SumarMontos once. SumarMontos runs ValidarMontoRelacionado first and totals the amount column
 * only when validation passes. ConceptosRelacionados deletes the stored related-concept records
 * and inserts one record per grid row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCfdiNotaCredito : Form
    {
        #region Comprobantes Relacionados

        /// <summary>
        /// Adds one grid row per selected global invoice. If claseTemporalv.Seleccionado is false
        /// after the dialog closes, nothing is added and the total is not recomputed.
        /// </summary>
        private void SeleccionarFacturaGlobalRelacionada()
        {
            // Mostrar el lookup
            using (frmCfdisFacturasGlobal lookup = new frmCfdisFacturasGlobal())
            {
                // Activar para seleccionar un comprobante
                lookup._Seleccionar = true;
                // ShowDialog blocks until the lookup closes, so claseTemporalv is read only after
                // the user has finished choosing.
                lookup.ShowDialog();
            }

            // ¿Se seleccionó un comprobante?
            var bandera = claseTemporalv.Seleccionado;
            if (!bandera)
                return;

            // Extraer lo seleccionado
            foreach (string espacio in claseTemporalv.ListaIdsFacturas)
            {
                string texto = espacio;

                // Extraer los valores y poner en la variable
                char[] delimitador = { '|' };
                // Each entry must hold at least three pipe-separated integers. For example,
                // "15|2|7" gives idCfdi 15, idSucursal 2 and idTerminal 7; fewer parts or
                // non-numeric text throws here.
                string[] numeritos = texto.Split(delimitador);

                // Pasar textos a un nuevo int32 (Tabla externa)
                int idCfdi = Convert.ToInt32(numeritos[0]);
                int idSucursal = Convert.ToInt32(numeritos[1]);
                int idTerminal = Convert.ToInt32(numeritos[2]);

                // Se debe comprobar de que tabla o base de datos se leera este cfdi
                DataTable tabla = new DataTable();
                // A document from this terminal (_idtero) is read through ClassFGLoc by id alone.
                // One from another terminal also needs its branch and terminal and goes through
                // ClassFG.
                if (_idtero == idTerminal)
                    tabla = ClassFGLoc.LeerCfdiSingle(idCfdi);
                else
                    tabla = ClassFG.LeerCfdiSingle(idCfdi, idSucursal, idTerminal);

                // ¿Tiene la consulta registros?
                bandera = ClassAb.DatatableWhithRows(tabla);
                // Entries whose query returns no rows are skipped without a message, so the grid
                // can end up with fewer rows than were selected.
                if (!bandera)
                    continue;

                // Extraer datos
                var serie = tabla.Rows[0]["cfd_serie"].ToString();
                var folio = tabla.Rows[0]["cfd_folio"].ToString();
                var moneda = tabla.Rows[0]["mon_descripcion"].ToString();
                var uuid = tabla.Rows[0]["cfd_uuidnumero"].ToString();
                var monto = tabla.Rows[0]["cfd_total"].ToString();

                // Insertar nuevo renglon en el Grid
                dgvCfdisRelacionados.Rows.Add(1);

                // Buscar el indice del renglon que agregamos
                int fila = dgvCfdisRelacionados.RowCount - 1;

                // Agregar valores a las celdas
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcCfdiRel"].Value = "FACTURA GLOBAL";
                // Serie and folio are joined with a space, so serie "A" with folio "120" shows as
                // "A 120".
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcFolio"].Value = serie + " " + folio;
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcUuidRelacionado"].Value = uuid;
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcMonedaRelacionado"].Value = moneda;
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcMontoRelacionado"].Value = monto;
                // The relation type text, key and id start blank or 0 on every new row.
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcTipoRelacion"].Value = string.Empty;
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcTipoRelacionClave"].Value = string.Empty;
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcIdTipoRelacion"].Value = 0;
                // Type code 2 marks a global-invoice row; SeleccionarNotaRelacionada writes 3 for
                // credit-note rows.
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcTipoCfdiInt"].Value = 2;
                // The three source ids are kept on the row so it still records which branch and
                // terminal the document came from.
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcIdCfdiRelacionado"].Value = idCfdi;
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcIdSucursalRelacionado"].Value = idSucursal;
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcIdTerminalRelacionado"].Value = idTerminal;
            }

            // The total is recomputed once, after all selected rows have been added.
            SumarMontos();
        }

        /// <summary>
        /// Follows the same flow as SeleccionarFacturaGlobalRelacionada, but for credit notes. It
        /// reads through ClassNCLoc or ClassNC and labels rows "NOTA CREDITO".
        /// </summary>
        private void SeleccionarNotaRelacionada()
        {
            // Mostrar el lookup
            using (frmCfdisNotaDeCredito lookup = new frmCfdisNotaDeCredito())
            {
                // Activar para seleccionar un comprobante
                lookup._Seleccionar = true;
                lookup.ShowDialog();
            }

            // ¿Se seleccionó un comprobante?
            var bandera = claseTemporalv.Seleccionado;
            if (!bandera)
                return;

            // Extraer lo seleccionado
            foreach (string espacio in claseTemporalv.ListaIdsFacturas)
            {
                string texto = espacio;

                // Extraer los valores y poner en la variable
                char[] delimitador = { '|' };
                string[] numeritos = texto.Split(delimitador);

                // Pasar textos a un nuevo int32 (Tabla externa)
                int idCfdi = Convert.ToInt32(numeritos[0]);
                int idSucursal = Convert.ToInt32(numeritos[1]);
                int idTerminal = Convert.ToInt32(numeritos[2]);

                // Se debe comprobar de que tabla o base de datos se leera este cfdi
                DataTable tabla = new DataTable();
                // The same terminal check picks the local reader for this terminal's own credit
                // notes.
                if (_idtero == idTerminal)
                    tabla = ClassNCLoc.LeerCfdiSingle(idCfdi);
                else
                    tabla = ClassNC.LeerCfdiSingle(idCfdi, idSucursal, idTerminal);

                // ¿Tiene la consulta registros?
                bandera = ClassAb.DatatableWhithRows(tabla);
                if (!bandera)
                    continue;

                // Extraer datos
                var serie = tabla.Rows[0]["cfd_serie"].ToString();
                var folio = tabla.Rows[0]["cfd_folio"].ToString();
                var moneda = tabla.Rows[0]["mon_descripcion"].ToString();
                var uuid = tabla.Rows[0]["cfd_uuidnumero"].ToString();
                var monto = tabla.Rows[0]["cfd_total"].ToString();

                // Insertar nuevo renglon en el Grid
                dgvCfdisRelacionados.Rows.Add(1);

                // Buscar el indice del renglon que agregamos
                int fila = dgvCfdisRelacionados.RowCount - 1;

                // Agregar valores a las celdas
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcCfdiRel"].Value = "NOTA CREDITO";
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcFolio"].Value = serie + " " + folio;
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcUuidRelacionado"].Value = uuid;
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcMonedaRelacionado"].Value = moneda;
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcMontoRelacionado"].Value = monto;
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcTipoRelacion"].Value = string.Empty;
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcTipoRelacionClave"].Value = string.Empty;
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcIdTipoRelacion"].Value = 0;
                // Type code 3 distinguishes credit-note rows from global-invoice rows (2).
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcTipoCfdiInt"].Value = 3;
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcIdCfdiRelacionado"].Value = idCfdi;
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcIdSucursalRelacionado"].Value = idSucursal;
                dgvCfdisRelacionados.Rows[fila].Cells["dgvcIdTerminalRelacionado"].Value = idTerminal;
            }

            SumarMontos();
        }

        /// <summary>
        /// Rebuilds the stored related-document list from the grid. Existing records are deleted
        /// first, so when the grid check fails, no records remain.
        /// </summary>
        private void ConceptosRelacionados()
        {
            // SPEEDY
            ClassS.BorrarConceptosCfdiRelacionados();

            bool bandera = ClassAb.GridWhithRowsSel(dgvCfdisRelacionados, 0);
            if (!bandera)
                return;

            // Extraer registros
            foreach (DataGridViewRow fila in dgvCfdisRelacionados.Rows)
            {
                // Variables
                string folio = fila.Cells["dgvcFolio"].Value.ToString();
                string uuid = fila.Cells["dgvcUuidRelacionado"].Value.ToString();
                int tiporeliidint = Convert.ToInt32(fila.Cells["dgvcIdTipoRelacion"].Value);
                string tiporelitext = fila.Cells["dgvcTipoRelacion"].Value.ToString();
                string tiporeliclave = fila.Cells["dgvcTipoRelacionClave"].Value.ToString();

                // SPEEDY (Insertar a la Bd)
                ClassS.InsertConceptosCfdiRelacionados(folio, uuid, tiporeliidint, tiporelitext, tiporeliclave);
            }
        }

        /// <summary>
        /// Returns true when GridWhithRowsSel reports no rows, or when every row's amount is
        /// non-blank, converts to decimal with the mexico culture and is at most 13 characters
        /// after trimming. It stops at the first row that fails.
        /// </summary>
        private bool ValidarMontoRelacionado()
        {
            bool bandera = true;
            var renglon = string.Empty;
            var monto = string.Empty;

            // ¿Tiene el Grid registros?
            bool bande11 = ClassAb.GridWhithRowsSel(dgvCfdisRelacionados, 0);
            if (bande11)
            {
                // Extraer registros
                foreach (DataGridViewRow fi in dgvCfdisRelacionados.Rows)
                {
                    var indi1 = fi.Index;
                    try
                    {
                        // If the cell value is null, the exception is swallowed and monto keeps
                        // its previous value.
                        monto = dgvCfdisRelacionados.Rows[indi1].Cells["dgvcMontoRelacionado"].Value.ToString().Trim();
                    }
                    catch (Exception)
                    {
                    }

                    // A blank amount fails the row. Because monto is then empty, the closing
                    // warning is not shown.
                    if (monto.Length > 0)
                    {
                        try
                        {
                            renglon = dgvCfdisRelacionados.Rows[indi1].Cells["dgvcFolio"].Value.ToString();
                            // The converted value is not used afterwards; the conversion only
                            // sends non-numeric text into the catch, which fails the row.
                            decimal ms = Convert.ToDecimal(dgvCfdisRelacionados.Rows[indi1].Cells["dgvcMontoRelacionado"].Value, mexico);

                            // The limit counts characters of the trimmed text, separators
                            // included: "1,234,567.89" has 12 characters and passes.
                            bandera = monto.Length <= 13;
                        }
                        catch (Exception)
                        {
                            bandera = false;
                        }
                    }
                    else
                    {
                        bandera = false;
                    }

                    // ¿Hay error? Si es asi salir
                    if (!bandera)
                        break;
                }
            }

            // The warning names the folio of the row that failed.
            if (!bandera & monto.Length > 0)
            {
                var msg = "VALIDAR MONTO RELACIONADO:" + Environment.NewLine + renglon;
                ClassAv.Alerta(TipoAlerta.Advertencia, "RELACIONADOS", msg);
            }

            return bandera;
        }

        /// <summary>
        /// Clears the textbox and _montosrelacionados before validating. A failed validation
        /// therefore leaves an empty box and a zero total rather than an old sum.
        /// </summary>
        private void SumarMontos()
        {
            // Limpiar montos textbox
            txtMontoRelacionado.Clear();

            _montosrelacionados = 0;

            // ¿Error en las cantidades?
            bool bande12 = ValidarMontoRelacionado();
            if (!bande12)
                return;

            // Extraer registros
            foreach (DataGridViewRow fi2 in dgvCfdisRelacionados.Rows)
            {
                _montosrelacionados += Convert.ToDecimal(fi2.Cells["dgvcMontoRelacionado"].Value);
            }

            // Mostrar totales
            txtMontoRelacionado.Text = _montosrelacionados.ToString("$ ###,##0.00");
        }
        #endregion

        #region Timbres

        /// <summary>
        /// Loads the folio series picked in cbFolio, then that series' PAC via IdCfdisPac, and
        /// shows the remaining stamp balance. Both loaded objects stay in the form's fields.
        /// </summary>
        private void ConsultarSaldoTimbres()
        {
            // Obtener el Cfdi Folio por Sucursal
            int id = Convert.ToInt32(cbFolio.SelectedValue);
            ClassFoliosSuc = new claseCfdiFoliosPorSuc(id);
            ClassPacs = new claseCfdiPacs(ClassFoliosSuc.IdCfdisPac);

            // Timbres disponibles
            string timbresdisponibles = ClassPacs.SaldoTimbres.ToString("###,##0");
            string msg = "TIMBRES DISPONIBLES: " + timbresdisponibles;
            TipoAlerta alerta = TipoAlerta.Exitoso;

            // A balance of 30 or fewer stamps shows as a warning; 31 or more shows as success.
            if (ClassPacs.SaldoTimbres <= 30)
                alerta = TipoAlerta.Advertencia;

            ClassAv.Alerta(alerta, "TIMBRES", msg);
        }
        #endregion

        /// <summary>
        /// The components container is released only when disposing is true, and the base form is
        /// disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
