/*
 * Shows a cut on a form and lets it be exported, sent or printed, steered by the fields _TipoCorte
 * ("x", "z" or period "p"), _IdCorte and _TipoInformacion. MostrarTotales clears and shows
 * dgvTotales, hides dgvDetalles, and sets _TipoInformacion to "totales", which later decides which
 * grid the export and send paths copy. ExportarCorte and EnviarCorte each build the same sheet
 * title, cut label, start and end header lines and a string-only DataTable copied from a grid,
 * then pass them to frmExportar or frmEnviarCorreos. Both read the cut header through
 * ClassCx/ClassCz when the chosen branch or terminal differs from ClassO's, and through
 * ClassCxLoc/ClassCzLoc otherwise. Both also replace the shared ClassTLoc, which CargarTerminales
 * reads through. ImprimirCortes skips the combos and sends the stored cut ids straight to
 * ClassImprimirCorte.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmCortesDetalladoZX : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// The constructor only builds the designer controls; it sets none of the cut fields
        /// (_TipoCorte, _IdCorte, _TipoInformacion and the rest) that the methods below read.
        /// </summary>
        public frmCortesDetalladoZX()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Gathers the title, label, header lines and grid data for the current cut and opens
        /// frmExportar with them; it does nothing when no visible grid has rows or when the
        /// confirmation is not accepted.
        /// </summary>
        private void ExportarCorte()
        {
            // ver becomes true only when a grid that is visible has at least one row; a hidden
            // grid is ignored even if it still holds rows from an earlier view.
            bool ver = false;

            if (dgvTotales.Visible)
            {
                if (dgvTotales.RowCount > 0)
                {
                    ver = true;
                }
            }

            if (dgvDetalles.Visible)
            {
                if (dgvDetalles.RowCount > 0)
                {
                    ver = true;
                }
            }

            if (ver)
            {
                string mensaje = "ESTA OPERACION PUEDE DURAR VARIOS MINUTOS" + Environment.NewLine + "DESEA CONTINUAR ?";

                // _Respuesta is reset before the Yes/No alert, so a true value left by an earlier
                // prompt cannot count as consent; ver then takes whatever _Respuesta holds once
                // Alerta returns.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.SI_NO, "EXPORTAR", mensaje, this);
                ver = _Respuesta;
            }

            if (ver)
            {
                // Convert.ToInt32 turns a null SelectedValue into 0, so an empty combo gives id 0
                // rather than an exception.
                int IdS = Convert.ToInt32(cbSucursales.SelectedValue);
                int IdT = Convert.ToInt32(cbTerminales.SelectedValue);

                bool consultar = false;

                // When the selected branch or terminal is not the one in ClassO, the header is
                // read with the overloads that take both ids; otherwise the readers that take only
                // _IdCorte are used.
                if ((IdS != ClassO.IdSucursal) || (IdT != ClassO.IdTerminal))
                {
                    consultar = true;
                }

                // Replaces the shared ClassTLoc with the selected terminal, so later code that
                // reads through ClassTLoc works on this instance. Example: branch text CENTRO with
                // Numero 3 and Letra A gives sucursal "CENTRO | 3A".
                ClassTLoc = new claseSucursalesTerminalesLocal(IdT);
                string sucursal = cbSucursales.Text + " | " + ClassTLoc.Numero.ToString() + ClassTLoc.Letra;

                // hoja becomes the sheet title, archivo the cut label, tabla the report key passed
                // as Mostrar, and dt the copy of the grid.
                DataTable dt = new DataTable();
                bool cerrado = false;
                DateTime inicio = new DateTime();
                DateTime fin = new DateTime();
                string cajeroi = string.Empty;
                string cajerof = string.Empty;
                string corteinicio = string.Empty;
                string cortefin = string.Empty;
                string hoja = string.Empty;
                string tabla = string.Empty;
                string archivo = string.Empty;

                // Maps the pair (_TipoCorte, _TipoInformacion) to tabla and hoja. Example: "z",
                // cut 15 and "clientes" give hoja "CORTE Z, CLIENTES", archivo "Z 15" and tabla
                // "cortesclientes". An unknown cut type leaves all three empty. An unknown
                // information type leaves tabla empty and hoja with no suffix.
                switch (_TipoCorte)
                {
                    case "x":
                    case "z":

                        // ToUpper turns "x" into "X" in both the title and the label, and the
                        // label adds the numeric cut id, so cut 7 of type x gives "X 7".
                        hoja = "CORTE " + _TipoCorte.ToUpper();
                        archivo = _TipoCorte.ToUpper() + " " + _IdCorte.ToString();

                        switch (_TipoInformacion)
                        {
                            case "totales":
                                tabla = "cortestotales";
                                hoja = hoja + ", TOTALES";
                                break;
                            case "articulos":
                                tabla = "cortesarticulos";
                                hoja = hoja + ", ARTICULOS";
                                break;
                            case "articuloscla2":
                                tabla = "cortesarticuloscla2";
                                hoja = hoja + ", ARTICULOS DEPARTAMENTOS";
                                break;
                            case "articulosutilidad":
                                tabla = "cortesarticulosutilidad";
                                hoja = hoja + ", ARTICULOS UTILIDAD";
                                break;
                            case "cla1":
                                tabla = "cortescla1";
                                // The cla1 and cla2 titles use the Nombre held by ClassArtCla1Loc
                                // or ClassArtCla2Loc at this moment, so those objects must already
                                // be assigned before these reports are exported.
                                hoja = hoja + ", " + ClassArtCla1Loc.Nombre;
                                break;
                            case "cla2":
                                tabla = "cortescla2";
                                hoja = hoja + ", " + ClassArtCla2Loc.Nombre;
                                break;
                            case "cla1impuestos":
                                tabla = "cortescla1impuestos";
                                hoja = hoja + ", " + ClassArtCla1Loc.Nombre + " IMPUESTOS";
                                break;
                            case "cla2impuestos":
                                tabla = "cortescla2impuestos";
                                hoja = hoja + ", " + ClassArtCla2Loc.Nombre + " IMPUESTOS";
                                break;
                            case "clientes":
                                tabla = "cortesclientes";
                                hoja = hoja + ", CLIENTES";
                                break;
                            case "vendedores":
                                tabla = "cortesvendedores";
                                hoja = hoja + ", VENDEDORES";
                                break;
                            case "cajeros":
                                tabla = "cortescajeros";
                                hoja = hoja + ", CAJEROS";
                                break;
                            case "formasdepago":
                                tabla = "cortesformasdepago";
                                hoja = hoja + ", FORMAS DE PAGO";
                                break;
                            case "resumendiario":
                                tabla = "cortesresumendiario";
                                hoja = hoja + ", RESUMEN DIARIO";
                                break;
                            case "detalles":
                                tabla = "cortesdetalles";
                                hoja = hoja + ", DETALLES";
                                break;
                        }

                        break;

                    // A period cut has no single id, so the label is the fixed word PERIODO; the
                    // information mapping below is the same as for x and z.
                    case "p":

                        hoja = "CORTE PERIODO";
                        archivo = "PERIODO";

                        switch (_TipoInformacion)
                        {
                            case "totales":
                                tabla = "cortestotales";
                                hoja = hoja + ", TOTALES";
                                break;
                            case "articulos":
                                tabla = "cortesarticulos";
                                hoja = hoja + ", ARTICULOS";
                                break;
                            case "articuloscla2":
                                tabla = "cortesarticuloscla2";
                                hoja = hoja + ", ARTICULOS DEPARTAMENTOS";
                                break;
                            case "articulosutilidad":
                                tabla = "cortesarticulosutilidad";
                                hoja = hoja + ", ARTICULOS UTILIDAD";
                                break;
                            case "cla1":
                                tabla = "cortescla1";
                                hoja = hoja + ", " + ClassArtCla1Loc.Nombre;
                                break;
                            case "cla2":
                                tabla = "cortescla2";
                                hoja = hoja + ", " + ClassArtCla2Loc.Nombre;
                                break;
                            case "cla1impuestos":
                                tabla = "cortescla1impuestos";
                                hoja = hoja + ", " + ClassArtCla1Loc.Nombre + " IMPUESTOS";
                                break;
                            case "cla2impuestos":
                                tabla = "cortescla2impuestos";
                                hoja = hoja + ", " + ClassArtCla2Loc.Nombre + " IMPUESTOS";
                                break;
                            case "clientes":
                                tabla = "cortesclientes";
                                hoja = hoja + ", CLIENTES";
                                break;
                            case "vendedores":
                                tabla = "cortesvendedores";
                                hoja = hoja + ", VENDEDORES";
                                break;
                            case "cajeros":
                                tabla = "cortescajeros";
                                hoja = hoja + ", CAJEROS";
                                break;
                            case "formasdepago":
                                tabla = "cortesformasdepago";
                                hoja = hoja + ", FORMAS DE PAGO";
                                break;
                            case "resumendiario":
                                tabla = "cortesresumendiario";
                                hoja = hoja + ", RESUMEN DIARIO";
                                break;
                            case "detalles":
                                tabla = "cortesdetalles";
                                hoja = hoja + ", DETALLES";
                                break;
                        }
                        break;
                }

                // Fills corteinicio and cortefin, the start and end header lines. For x and z they
                // come from the cut's own header row; for p they come from the period controls.
                switch (_TipoCorte)
                {
                    case "x":

                        DataTable dtcx = new DataTable();

                        if (consultar)
                        {
                            dtcx = ClassCx.LeerCorteXSingle(IdS, IdT, _IdCorte);
                        }
                        else
                        {
                            dtcx = ClassCxLoc.LeerCorteXSingle(_IdCorte);
                        }

                        // Each row overwrites the previous values, so with several rows the last
                        // one wins. With no rows, inicio keeps DateTime's default value and
                        // cerrado stays false.
                        foreach (DataRow dr in dtcx.Rows)
                        {
                            cerrado = Convert.ToBoolean(dr["corx_cerrado"]);
                            inicio = Convert.ToDateTime(dr["corx_horainicio"]);
                            fin = Convert.ToDateTime(dr["corx_horafin"]);
                            cajeroi = dr["corx_cajeroinicio"].ToString();
                            cajerof = dr["corx_cajerofin"].ToString();
                        }

                        // The start line is the start time in the current culture's short date
                        // form, a pipe and the starting cashier; the time of day is dropped.
                        corteinicio = inicio.ToShortDateString() + " | " + cajeroi;

                        // An open cut gets no end line, so cortefin stays empty unless
                        // corx_cerrado is true; a closed cut gets corx_horafin's short date and
                        // the closing cashier.
                        if (cerrado)
                        {
                            cortefin = fin.ToShortDateString() + " | " + cajerof;
                        }

                        break;
                    case "z":

                        DataTable dtcz = new DataTable();

                        if (consultar)
                        {
                            dtcz = ClassCz.LeerCorteZSingle(IdS, IdT, _IdCorte);
                        }
                        else
                        {
                            dtcz = ClassCzLoc.LeerCorteZSingle(_IdCorte);
                        }

                        // Same reading as the x branch but over the corz_ columns returned by the
                        // Z readers; again the last row wins.
                        foreach (DataRow dr in dtcz.Rows)
                        {
                            cerrado = Convert.ToBoolean(dr["corz_cerrado"]);
                            inicio = Convert.ToDateTime(dr["corz_horainicio"]);
                            fin = Convert.ToDateTime(dr["corz_horafin"]);
                            cajeroi = dr["corz_cajeroinicio"].ToString();
                            cajerof = dr["corz_cajerofin"].ToString();
                        }

                        corteinicio = inicio.ToShortDateString() + " | " + cajeroi;

                        // As with x, only a closed Z cut gets an end line.
                        if (cerrado)
                        {
                            cortefin = fin.ToShortDateString() + " | " + cajerof;
                        }

                        break;
                    case "p":

                        // With _PorMes the start line is the month combo's text and the end line
                        // stays empty; otherwise both date pickers supply a start and an end in
                        // short date form.
                        if (_PorMes)
                        {
                            corteinicio = cbMeses.Text;
                        }
                        else
                        {
                            corteinicio = dtpInicio.Value.ToShortDateString();
                            cortefin = dtpFin.Value.ToShortDateString();
                        }

                        break;
                }

                // Copies a grid into dt as strings, in row order. Every report except detalles
                // copies dgvTotales' dgvc1 to dgvc6 into cor1 to cor6 by position. detalles copies
                // nine named dgvDetalles columns into cor1 to cor9. An information type not listed
                // here leaves dt with no columns and no rows.
                switch (_TipoInformacion)
                {
                    case "totales":
                    case "articulos":
                    case "articuloscla2":
                    case "articulosutilidad":
                    case "cla1":
                    case "cla2":
                    case "cla1impuestos":
                    case "cla2impuestos":
                    case "clientes":
                    case "vendedores":
                    case "cajeros":
                    case "formasdepago":
                    case "resumendiario":

                        dt.Columns.Add("cor1", typeof(string));
                        dt.Columns.Add("cor2", typeof(string));
                        dt.Columns.Add("cor3", typeof(string));
                        dt.Columns.Add("cor4", typeof(string));
                        dt.Columns.Add("cor5", typeof(string));
                        dt.Columns.Add("cor6", typeof(string));

                        // Column names cor1 to cor6 carry no meaning of their own; which value
                        // lands where depends only on the order of the cells listed below.
                        foreach (DataGridViewRow dvr in dgvTotales.Rows)
                        {
                            dt.Rows.Add(
                                    dvr.Cells["dgvc1"].Value.ToString(),
                                    dvr.Cells["dgvc2"].Value.ToString(),
                                    dvr.Cells["dgvc3"].Value.ToString(),
                                    dvr.Cells["dgvc4"].Value.ToString(),
                                    dvr.Cells["dgvc5"].Value.ToString(),
                                    dvr.Cells["dgvc6"].Value.ToString()
                                );
                        }

                        break;
                    case "detalles":

                        dt = new DataTable();

                        dt.Columns.Add("cor1", typeof(string));
                        dt.Columns.Add("cor2", typeof(string));
                        dt.Columns.Add("cor3", typeof(string));
                        dt.Columns.Add("cor4", typeof(string));
                        dt.Columns.Add("cor5", typeof(string));
                        dt.Columns.Add("cor6", typeof(string));
                        dt.Columns.Add("cor7", typeof(string));
                        dt.Columns.Add("cor8", typeof(string));
                        dt.Columns.Add("cor9", typeof(string));

                        foreach (DataGridViewRow dvr in dgvDetalles.Rows)
                        {
                            // cor1 takes dgvcCliente and each following column takes the next
                            // listed cell, ending with dgvcCantidadRetiro in cor9; changing this
                            // order changes the exported columns.
                            dt.Rows.Add(
                                    dvr.Cells["dgvcCliente"].Value.ToString(),
                                    dvr.Cells["dgvcTicket"].Value.ToString(),
                                    dvr.Cells["dgvcPagado"].Value.ToString(),
                                    dvr.Cells["dgvcAdeudo"].Value.ToString(),
                                    dvr.Cells["dgvcTarjetaCheque"].Value.ToString(),
                                    dvr.Cells["dgvcEntradas"].Value.ToString(),
                                    dvr.Cells["dgvcCantidadEntrada"].Value.ToString(),
                                    dvr.Cells["dgvcRetiros"].Value.ToString(),
                                    dvr.Cells["dgvcCantidadRetiro"].Value.ToString()
                                );
                        }
                        break;
                }

                // Every value is assigned before ShowDialog, which blocks until the dialog closes.
                // The using block then disposes it, and nothing is read back from it.
                using (frmExportar frmX = new frmExportar())
                {
                    frmX.Mostrar = tabla;
                    frmX.Sucursal = sucursal;
                    frmX.NombreReporte = hoja;
                    frmX.Corte = archivo;
                    frmX.CorteInicio = corteinicio;
                    frmX.CorteFin = cortefin;
                    frmX.DtCorte = dt;

                    frmX.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Builds the same title, label, header lines and data table as ExportarCorte, but without
        /// the row check or the confirmation prompt, and opens frmEnviarCorreos, which also
        /// receives the branch id. A change to the report mapping has to be made in both methods to
        /// keep the two outputs alike.
        /// </summary>
        private void EnviarCorte()
        {
            int IdS = Convert.ToInt32(cbSucursales.SelectedValue);
            int IdT = Convert.ToInt32(cbTerminales.SelectedValue);

            bool consultar = false;

            // Same rule as in ExportarCorte: a mismatch with either ClassO's branch or terminal
            // switches to the readers that take both ids.
            if ((IdS != ClassO.IdSucursal) || (IdT != ClassO.IdTerminal))
            {
                consultar = true;
            }

            // As in ExportarCorte, this replaces the shared ClassTLoc with the selected terminal
            // before its number and letter are read.
            ClassTLoc = new claseSucursalesTerminalesLocal(IdT);
            string sucursal = cbSucursales.Text + " | " + ClassTLoc.Numero.ToString() + ClassTLoc.Letra;

            DataTable dt = new DataTable();
            bool cerrado = false;
            DateTime inicio = new DateTime();
            DateTime fin = new DateTime();
            string cajeroi = string.Empty;
            string cajerof = string.Empty;
            string corteinicio = string.Empty;
            string cortefin = string.Empty;
            string tabla = string.Empty;
            string hoja = string.Empty;
            string archivo = string.Empty;

            // Same mapping as in ExportarCorte. Example: "p" with "formasdepago" gives hoja "CORTE
            // PERIODO, FORMAS DE PAGO", archivo "PERIODO" and tabla "cortesformasdepago".
            switch (_TipoCorte)
            {
                case "x":
                case "z":

                    hoja = "CORTE " + _TipoCorte.ToUpper();
                    archivo = _TipoCorte.ToUpper() + " " + _IdCorte.ToString();

                    switch (_TipoInformacion)
                    {
                        case "totales":
                            tabla = "cortestotales";
                            hoja = hoja + ", TOTALES";
                            break;
                        case "articulos":
                            tabla = "cortesarticulos";
                            hoja = hoja + ", ARTICULOS";
                            break;
                        case "articuloscla2":
                            tabla = "cortesarticuloscla2";
                            hoja = hoja + ", ARTICULOS DEPARTAMENTOS";
                            break;
                        case "articulosutilidad":
                            tabla = "cortesarticulosutilidad";
                            hoja = hoja + ", ARTICULOS UTILIDAD";
                            break;
                        case "cla1":
                            tabla = "cortescla1";
                            hoja = hoja + ", " + ClassArtCla1Loc.Nombre;
                            break;
                        case "cla2":
                            tabla = "cortescla2";
                            hoja = hoja + ", " + ClassArtCla2Loc.Nombre;
                            break;
                        case "cla1impuestos":
                            tabla = "cortescla1impuestos";
                            hoja = hoja + ", " + ClassArtCla1Loc.Nombre + " IMPUESTOS";
                            break;
                        case "cla2impuestos":
                            tabla = "cortescla2impuestos";
                            hoja = hoja + ", " + ClassArtCla2Loc.Nombre + " IMPUESTOS";
                            break;
                        case "clientes":
                            tabla = "cortesclientes";
                            hoja = hoja + ", CLIENTES";
                            break;
                        case "vendedores":
                            tabla = "cortesvendedores";
                            hoja = hoja + ", VENDEDORES";
                            break;
                        case "cajeros":
                            tabla = "cortescajeros";
                            hoja = hoja + ", CAJEROS";
                            break;
                        case "formasdepago":
                            tabla = "cortesformasdepago";
                            hoja = hoja + ", FORMAS DE PAGO";
                            break;
                        case "resumendiario":
                            tabla = "cortesresumendiario";
                            hoja = hoja + ", RESUMEN DIARIO";
                            break;
                        case "detalles":
                            tabla = "cortesdetalles";
                            hoja = hoja + ", DETALLES";
                            break;
                    }

                    break;

                case "p":

                    hoja = "CORTE PERIODO";
                    archivo = "PERIODO";

                    switch (_TipoInformacion)
                    {
                        case "totales":
                            tabla = "cortestotales";
                            hoja = hoja + ", TOTALES";
                            break;
                        case "articulos":
                            tabla = "cortesarticulos";
                            hoja = hoja + ", ARTICULOS";
                            break;
                        case "articuloscla2":
                            tabla = "cortesarticuloscla2";
                            hoja = hoja + ", ARTICULOS DEPARTAMENTOS";
                            break;
                        case "articulosutilidad":
                            tabla = "cortesarticulosutilidad";
                            hoja = hoja + ", ARTICULOS UTILIDAD";
                            break;
                        case "cla1":
                            tabla = "cortescla1";
                            hoja = hoja + ", " + ClassArtCla1Loc.Nombre;
                            break;
                        case "cla2":
                            tabla = "cortescla2";
                            hoja = hoja + ", " + ClassArtCla2Loc.Nombre;
                            break;
                        case "cla1impuestos":
                            tabla = "cortescla1impuestos";
                            hoja = hoja + ", " + ClassArtCla1Loc.Nombre + " IMPUESTOS";
                            break;
                        case "cla2impuestos":
                            tabla = "cortescla2impuestos";
                            hoja = hoja + ", " + ClassArtCla2Loc.Nombre + " IMPUESTOS";
                            break;
                        case "clientes":
                            tabla = "cortesclientes";
                            hoja = hoja + ", CLIENTES";
                            break;
                        case "vendedores":
                            tabla = "cortesvendedores";
                            hoja = hoja + ", VENDEDORES";
                            break;
                        case "cajeros":
                            tabla = "cortescajeros";
                            hoja = hoja + ", CAJEROS";
                            break;
                        case "formasdepago":
                            tabla = "cortesformasdepago";
                            hoja = hoja + ", FORMAS DE PAGO";
                            break;
                        case "resumendiario":
                            tabla = "cortesresumendiario";
                            hoja = hoja + ", RESUMEN DIARIO";
                            break;
                        case "detalles":
                            tabla = "cortesdetalles";
                            hoja = hoja + ", DETALLES";
                            break;
                    }
                    break;
            }

            // Header lines are derived exactly as in ExportarCorte, from the cut row for x and z
            // and from the period controls for p.
            switch (_TipoCorte)
            {
                case "x":

                    DataTable dtcx = new DataTable();

                    if (consultar)
                    {
                        dtcx = ClassCx.LeerCorteXSingle(IdS, IdT, _IdCorte);
                    }
                    else
                    {
                        dtcx = ClassCxLoc.LeerCorteXSingle(_IdCorte);
                    }

                    // The last returned row sets the values; with no rows the defaults stand and
                    // cortefin stays empty.
                    foreach (DataRow dr in dtcx.Rows)
                    {
                        cerrado = Convert.ToBoolean(dr["corx_cerrado"]);
                        inicio = Convert.ToDateTime(dr["corx_horainicio"]);
                        fin = Convert.ToDateTime(dr["corx_horafin"]);
                        cajeroi = dr["corx_cajeroinicio"].ToString();
                        cajerof = dr["corx_cajerofin"].ToString();
                    }

                    corteinicio = inicio.ToShortDateString() + " | " + cajeroi;

                    // Only a closed cut gets an end line.
                    if (cerrado)
                    {
                        cortefin = fin.ToShortDateString() + " | " + cajerof;
                    }

                    break;
                case "z":

                    DataTable dtcz = new DataTable();

                    if (consultar)
                    {
                        dtcz = ClassCz.LeerCorteZSingle(IdS, IdT, _IdCorte);
                    }
                    else
                    {
                        dtcz = ClassCzLoc.LeerCorteZSingle(_IdCorte);
                    }

                    // Z mirrors X but reads the corz_ columns.
                    foreach (DataRow dr in dtcz.Rows)
                    {
                        cerrado = Convert.ToBoolean(dr["corz_cerrado"]);
                        inicio = Convert.ToDateTime(dr["corz_horainicio"]);
                        fin = Convert.ToDateTime(dr["corz_horafin"]);
                        cajeroi = dr["corz_cajeroinicio"].ToString();
                        cajerof = dr["corz_cajerofin"].ToString();
                    }

                    corteinicio = inicio.ToShortDateString() + " | " + cajeroi;

                    if (cerrado)
                    {
                        cortefin = fin.ToShortDateString() + " | " + cajerof;
                    }

                    break;
                case "p":

                    // A month period leaves cortefin empty; a date range fills both lines.
                    if (_PorMes)
                    {
                        corteinicio = cbMeses.Text;
                    }
                    else
                    {
                        corteinicio = dtpInicio.Value.ToShortDateString();
                        cortefin = dtpFin.Value.ToShortDateString();
                    }

                    break;
            }

            // Same grid copy as in ExportarCorte: six positional columns from dgvTotales, or nine
            // from dgvDetalles for detalles.
            switch (_TipoInformacion)
            {
                case "totales":
                case "articulos":
                case "articuloscla2":
                case "articulosutilidad":
                case "cla1":
                case "cla2":
                case "cla1impuestos":
                case "cla2impuestos":
                case "clientes":
                case "vendedores":
                case "cajeros":
                case "formasdepago":
                case "resumendiario":

                    dt.Columns.Add("cor1", typeof(string));
                    dt.Columns.Add("cor2", typeof(string));
                    dt.Columns.Add("cor3", typeof(string));
                    dt.Columns.Add("cor4", typeof(string));
                    dt.Columns.Add("cor5", typeof(string));
                    dt.Columns.Add("cor6", typeof(string));

                    foreach (DataGridViewRow dvr in dgvTotales.Rows)
                    {
                        dt.Rows.Add(
                                dvr.Cells["dgvc1"].Value.ToString(),
                                dvr.Cells["dgvc2"].Value.ToString(),
                                dvr.Cells["dgvc3"].Value.ToString(),
                                dvr.Cells["dgvc4"].Value.ToString(),
                                dvr.Cells["dgvc5"].Value.ToString(),
                                dvr.Cells["dgvc6"].Value.ToString()
                            );
                    }

                    break;
                case "detalles":

                    dt = new DataTable();

                    dt.Columns.Add("cor1", typeof(string));
                    dt.Columns.Add("cor2", typeof(string));
                    dt.Columns.Add("cor3", typeof(string));
                    dt.Columns.Add("cor4", typeof(string));
                    dt.Columns.Add("cor5", typeof(string));
                    dt.Columns.Add("cor6", typeof(string));
                    dt.Columns.Add("cor7", typeof(string));
                    dt.Columns.Add("cor8", typeof(string));
                    dt.Columns.Add("cor9", typeof(string));

                    foreach (DataGridViewRow dvr in dgvDetalles.Rows)
                    {
                        // Column order here defines cor1 to cor9 and must match the order used by
                        // ExportarCorte for the two outputs to agree.
                        dt.Rows.Add(
                                dvr.Cells["dgvcCliente"].Value.ToString(),
                                dvr.Cells["dgvcTicket"].Value.ToString(),
                                dvr.Cells["dgvcPagado"].Value.ToString(),
                                dvr.Cells["dgvcAdeudo"].Value.ToString(),
                                dvr.Cells["dgvcTarjetaCheque"].Value.ToString(),
                                dvr.Cells["dgvcEntradas"].Value.ToString(),
                                dvr.Cells["dgvcCantidadEntrada"].Value.ToString(),
                                dvr.Cells["dgvcRetiros"].Value.ToString(),
                                dvr.Cells["dgvcCantidadRetiro"].Value.ToString()
                            );
                    }
                    break;
            }

            // All properties are set before the modal ShowDialog call, and the dialog is disposed
            // when the using block ends.
            using (frmEnviarCorreos frmX = new frmEnviarCorreos())
            {
                frmX.Enviar = tabla;
                // IdS is the branch chosen in the combo, which may differ from ClassO's own
                // branch.
                frmX.IdSucursal = IdS;
                frmX.Sucursal = sucursal;
                frmX.NombreReporte = hoja;
                frmX.Corte = archivo;
                frmX.CorteInicio = corteinicio;
                frmX.CorteFin = cortefin;
                frmX.DtCorte = dt;

                frmX.ShowDialog();
            }
        }

        /// <summary>
        /// Prints the cut through ClassImprimirCorte, choosing the routine by cut type and then by
        /// information type. Unlike export and send, it uses the stored _IdSucursalCorte and
        /// _IdTerminalCorte instead of the combo selections.
        /// </summary>
        private void ImprimirCortes()
        {
            // imprimirtae is fixed to false here and is passed only to the two totals routines.
            bool imprimirtae = false;
            // consulta compares only the branch, so a different terminal in the same branch still
            // gives false; export and send test the branch or the terminal.
            bool consulta = (_IdSucursalCorte != ClassO.IdSucursal);
            // TotalesDeVenta comes from the permission entry cortesimprimirtotalesdeventa in
            // ClassO.Permisos and is passed to every print routine called below.
            bool TotalesDeVenta = ClassAv.Permisos(ClassO.Permisos, "cortesimprimirtotalesdeventa", false);

            switch (_TipoCorte)
            {
                case "x":

                    switch (_TipoInformacion)
                    {
                        case "totales":

                            // Every call takes branch, terminal, cut id and consulta in that
                            // order, then the permission flag; only the totals routines also take
                            // imprimirtae.
                            ClassImprimirCorte.ImprimirTotalesCorteX(_IdSucursalCorte, _IdTerminalCorte, _IdCorte, consulta, imprimirtae, TotalesDeVenta);

                            break;
                        case "articulos":

                            ClassImprimirCorte.ImprimirArticulosCorteX(_IdSucursalCorte, _IdTerminalCorte, _IdCorte, consulta, TotalesDeVenta);

                            break;
                        case "articuloscla2":

                            ClassImprimirCorte.ImprimirArticulosCla2CorteX(_IdSucursalCorte, _IdTerminalCorte, _IdCorte, consulta, TotalesDeVenta);

                            break;
                        case "cla1":



                            break;
                        case "cla2":



                            break;
                        case "cla1impuestos":



                            break;
                        case "cla2impuestos":



                            break;
                        case "clientes":



                            break;
                        case "vendedores":

                            // vendedores and cajeros each have their own X routine with the same
                            // argument list as the articles routines.
                            ClassImprimirCorte.ImprimirVendedoresCorteX(_IdSucursalCorte, _IdTerminalCorte, _IdCorte, consulta, TotalesDeVenta);

                            break;
                        case "cajeros":

                            ClassImprimirCorte.ImprimirCajerosCorteX(_IdSucursalCorte, _IdTerminalCorte, _IdCorte, consulta, TotalesDeVenta);

                            break;
                        case "formasdepago":



                            break;
                        case "resumendiario":



                            break;
                        case "detalles":



                            break;
                    }

                    break;

                // The Z branch calls the Z counterparts with identical arguments. A period cut
                // ("p") matches neither branch, so nothing is printed for it.
                case "z":

                    switch (_TipoInformacion)
                    {
                        case "totales":

                            ClassImprimirCorte.ImprimirTotalesCorteZ(_IdSucursalCorte, _IdTerminalCorte, _IdCorte, consulta, imprimirtae, TotalesDeVenta);

                            break;
                        case "articulos":

                            ClassImprimirCorte.ImprimirArticulosCorteZ(_IdSucursalCorte, _IdTerminalCorte, _IdCorte, consulta, TotalesDeVenta);

                            break;
                        case "articuloscla2":

                            ClassImprimirCorte.ImprimirArticulosCla2CorteZ(_IdSucursalCorte, _IdTerminalCorte, _IdCorte, consulta, TotalesDeVenta);

                            break;
                        case "cla1":



                            break;
                        case "cla2":



                            break;
                        case "cla1impuestos":



                            break;
                        case "cla2impuestos":



                            break;
                        case "clientes":



                            break;
                        case "vendedores":

                            ClassImprimirCorte.ImprimirVendedoresCorteZ(_IdSucursalCorte, _IdTerminalCorte, _IdCorte, consulta, TotalesDeVenta);

                            break;
                        case "cajeros":

                            ClassImprimirCorte.ImprimirCajerosCorteZ(_IdSucursalCorte, _IdTerminalCorte, _IdCorte, consulta, TotalesDeVenta);

                            break;
                        case "formasdepago":



                            break;
                        case "resumendiario":



                            break;
                        case "detalles":



                            break;
                    }

                    break;
            }
        }

        /// <summary>
        /// Rebuilds the terminal combo for the branch selected in cbSucursales, reading through the
        /// shared ClassTLoc, which must already be assigned.
        /// </summary>
        private void CargarTerminales()
        {
            int CboIdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);

            DataTable dtT = ClassTLoc.LeerTerminales(CboIdSucursal);
            DataTable dtTi = new DataTable();

            // suct_id is typed UInt32, so the value given to SelectedValue below is cast to uint
            // to match it.
            dtTi.Columns.Add("suct_id", typeof(UInt32));
            dtTi.Columns.Add("suct_descripcion", typeof(string));

            // The TODAS entry with id 0 always comes first; a branch with no terminals leaves it
            // as the only item.
            dtTi.Rows.Add(0, "TODAS");

            foreach (DataRow dr in dtT.Rows)
            {
                int id = Convert.ToInt32(dr["suct_id"]);
                int numero = Convert.ToInt32(dr["suct_numero"]);
                string letra = dr["suct_letra"].ToString();

                // The display text is the number, a space and the letter, so terminal 2 with
                // letter B shows "2 B".
                dtTi.Rows.Add(id, numero.ToString() + " " + letra);
            }

            // DisplayMember and ValueMember are set before DataSource, so the binding uses these
            // columns from the start.
            cbTerminales.DisplayMember = "suct_descripcion";
            cbTerminales.ValueMember = "suct_id";
            cbTerminales.DataSource = dtTi;
            // Preselects the cut's own terminal after binding; the uint cast matches the column
            // type.
            cbTerminales.SelectedValue = (uint)_IdTerminalCorte;
        }

        /// <summary>
        /// Switches the form to the totals view and refills it: a wait cursor, a cleared and shown
        /// totals grid, a hidden detail grid, then the section methods in a fixed order.
        /// </summary>
        private void MostrarTotales()
        {
            this.Cursor = Cursors.WaitCursor;

            // Clearing first means that rows from an earlier view do not remain when the section
            // methods below run.
            dgvTotales.Rows.Clear();
            dgvTotales.Visible = true;
            dgvDetalles.Visible = false;

            // Setting _TipoInformacion to "totales" makes ExportarCorte and EnviarCorte copy
            // dgvTotales and use the cortestotales key and the ", TOTALES" title.
            _TipoInformacion = "totales";
            dgvc1.HeaderText = "TOTALES";

            // The section methods run in this fixed order, ending with MostrarGranTotal, so
            // whatever each writes to dgvTotales follows that sequence.
            MostrarFondocaja();
            MostrarVentasDeContado();
            MostrarEntradas();
            MostrarAbonosCredito();
            MostrarAbonosApartado();
            MostrarAbonosDomicilio();
            MostrarAbonosFactura();
            MostrarRetiros();
            MostrarRetirosBoveda();
            MostrarPagosaProveedores();
            MostrarValesaEmpleados();
            MostrarReembolsos();
            MostrarVentasDeCredito();
            MostrarVentasDeApartado();
            MostrarVentasDeDomicilio();
            MostrarArqueoDeCaja();
            MostrarGranTotal();

            // Restores the normal cursor once every section method has run.
            this.Cursor = Cursors.Default;
        }
    }
}
