/*
 * Builds a plain-text purchases report over a date range and hands it to an export dialog. The
 * user picks a report kind (summary, detail or product list) and a payment filter with picture
 * boxes that act as radio buttons, can toggle a "with balance" flag, and can pick one supplier.
 * With no supplier picked, every supplier id is read and a block of grand totals goes first in the
 * text. Each supplier's purchase ids are then fetched with the current filter and dates, each
 * purchase is reread for its header and lines, and the formatted text goes to frmExportar along
 * with the two dates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmSetReporteCompras : Form
    {
        #region PROPIEDADES
        /// <summary>
        /// Report kind used by the switch in ExportarReporte. It starts as "resumen" to match the
        /// check image that Inicializar puts on pbResumen when the form is shown.
        /// </summary>
        private string _TipoReporte = "resumen";
        private string _TipoFiltro = "todos";
        private bool _ConSaldobool = false;
        /// <summary>
        /// The same "with balance" state as 0 or 1, because LeerIdsCompraReporte takes it as an
        /// int. Only the "acredito" branch of LeerIdsCompras passes it on; the other filters send
        /// 0.
        /// </summary>
        private int _ConSaldoint = 0;
        /// <summary>
        /// The selected supplier id, where 0 means every supplier. Only SeleccionarProveedor
        /// assigns it, and no shown path sets it back to 0 once a supplier has been chosen.
        /// </summary>
        private int _idproveedor = 0;
        /// <summary>
        /// Public list that SeleccionarProveedor empties before opening the supplier window. After
        /// that window closes, only its first entry is read.
        /// </summary>
        public List<int> _ListaProveedoresInt { get; set; } = new List<int>();
        public string _ListaProveedoresStr { get; set; } = string.Empty;
        /// <summary>
        /// Check-mark image put on whichever picture box is selected. A selected box has this image
        /// and an unselected one has a null Image.
        /// </summary>
        private Image _Img = Properties.Resources.check32;
        /// <summary>
        /// Used for every purchase query: purchase ids by supplier, date and filter, purchase
        /// header with lines, and header only.
        /// </summary>
        private clasePorPagar ClassCompras = new clasePorPagar();
        /// <summary>
        /// Replaced by a new instance for each supplier as the report is built, so after an export
        /// it describes the last supplier processed. ListaDeProveedores calls
        /// ListaProveedorIdNombre on whichever instance is current.
        /// </summary>
        private claseProveedoresLocal ClassProvLoc = new claseProveedoresLocal();
        #endregion PROPIEDADES

        #region EVENTOS DE LA VENTANA
        public frmSetReporteCompras()
        {
            InitializeComponent();
        }
        /// <summary>
        /// KeyPreview is set on the form, so these keys are handled even when a child control has
        /// focus. Escape closes the form and PageDown (Keys.Next) runs the same export as the
        /// EXPORTAR menu item.
        /// </summary>
        private void frmSetReporteCompras_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Next:
                    ExportarReporte();
                    break;

            }
        }
        private void frmSetReporteCompras_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        #endregion EVENTOS DE LA VENTANA

        #region EVENTOS DEL MENU
        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarReporte();
        }
        private void toolProveedores_Click(object sender, EventArgs e)
        {
            SeleccionarProveedor();
        }
        private void ToolSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion EVENTOS DEL MENU

        #region EVENTOS DE CONTROLES
        private void pbDetallado_Click(object sender, EventArgs e)
        {
            SeleccionarTipoDeReporte("detalle");
        }
        private void pbResumen_Click(object sender, EventArgs e)
        {
            SeleccionarTipoDeReporte("resumen");
        }
        private void pbListaProductos_Click(object sender, EventArgs e)
        {
            SeleccionarTipoDeReporte("listaproductos");
        }
        private void pbTodos_Click(object sender, EventArgs e)
        {
            SeleccionarFiltroDeReporte("todos");
        }
        private void pbAcredito_Click(object sender, EventArgs e)
        {
            SeleccionarFiltroDeReporte("acredito");
        }
        private void pbDeContado_Click(object sender, EventArgs e)
        {
            SeleccionarFiltroDeReporte("decontado");

        }
        /// <summary>
        /// Toggles the "with balance" check. The bool is tested before it is flipped, so the image
        /// and the 0/1 value always describe the new state; for example, a first click shows the
        /// check and sets 1. The value only changes the query while the filter is "acredito".
        /// </summary>
        private void pbConSaldo_Click(object sender, EventArgs e)
        {
            if (_ConSaldobool)
            {
                pbConSaldo.Image = null;
                _ConSaldoint = 0;
            }
            else
            {
                pbConSaldo.Image = _Img;
                _ConSaldoint = 1;
            }
            _ConSaldobool = !_ConSaldobool;
        }

        #endregion EVENTOS DE CONTROLES

        #region METODOS
        /// <summary>
        /// Shows the default selections only. It does not touch _TipoReporte or _TipoFiltro, which
        /// already hold the matching defaults.
        /// </summary>
        private void Inicializar()
        {
            pbResumen.Image = _Img;
            pbTodos.Image = _Img;
        }
        /// <summary>
        /// Opens the supplier list as a modal owned window in selection mode and passes it this
        /// form's Name. The list and string are cleared first, so a stale id from an earlier pick
        /// cannot be read.
        /// </summary>
        private void SeleccionarProveedor()
        {
            _ListaProveedoresInt.Clear();
            _ListaProveedoresStr = string.Empty;
            using (frmProveedores frm = new frmProveedores())
            {
                this.AddOwnedForm(frm);
                frm._Seleccionar = true;
                frm._Ventana = Name;
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
            // The shared Seleccionado flag decides whether a pick happened. When it is set,
            // _ListaProveedoresInt must hold at least one id, since index 0 is read directly. When
            // it is not set, the earlier supplier and label stay as they were.
            if (claseTemporalv.Seleccionado)
            {
                _idproveedor = _ListaProveedoresInt[0];
                // Loads the picked supplier so that its name can replace the label text.
                ClassProvLoc = new claseProveedoresLocal(idproveedor: _idproveedor);
                lblNombreProveedor.Text = ClassProvLoc.Nombre;
            }
            dtpInicio.Focus();
        }
        /// <summary>
        /// Collects the prov_id of every row returned by ListaProveedorIdNombre, in table order.
        /// ExportarReporte uses this list when no single supplier is chosen.
        /// </summary>
        private List<int> ListaDeProveedores()
        {
            List<int> Lista = new List<int>();
            DataTable dt = ClassProvLoc.ListaProveedorIdNombre();
            foreach (DataRow dr in dt.Rows)
            {
                int id = Convert.ToInt32(dr["prov_id"]);
                Lista.Add(id);
            }
            return Lista;
        }
        /// <summary>
        /// Assembles the whole report in one string. The supplier list is [_idproveedor], or all
        /// supplier ids when that id is 0. Grand totals come first, then one section per supplier
        /// that has matching purchases, in the format of the chosen report kind. The text is then
        /// passed to frmExportar. Suppliers whose query returns no rows add nothing to the text.
        /// </summary>
        private void ExportarReporte()
        {
            string Enter = Environment.NewLine;
            string ReporteGeneral = string.Empty;
            List<int> Proveedores = new List<int>();
            Proveedores.Add(_idproveedor);
            // An id of 0 means no supplier was picked, so the one-element list is replaced with
            // every supplier id.
            if (_idproveedor == 0)
                Proveedores = ListaDeProveedores();
            // Grand totals appear only when more than one supplier is listed. A single picked
            // supplier, or a table with just one supplier, goes straight to the per-supplier
            // sections.
            if (Proveedores.Count > 1)
            {
                decimal GranSubtotal = 0, GranIva = 0, GranTotal = 0, GranSaldo = 0;
                foreach (int item in Proveedores)
                {
                    // Grand totals use LeerIdsCompras, so they honour the current filter and "with
                    // balance" flag in every report kind, including "listaproductos", whose own
                    // sections do not.
                    DataTable dtCompras = LeerIdsCompras(idproveedor: item);
                    if (dtCompras.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtCompras.Rows)
                        {
                            int idCompra = Convert.ToInt32(dr["cxp_id"]);
                            // The returned table holds the purchase header values on its rows, and
                            // only row 0 is read for them. Each purchase must therefore return at
                            // least one row.
                            DataTable dt = ClassCompras.LeerComprayDetalle(IdCompra: idCompra);
                            GranSubtotal += Convert.ToDecimal(dt.Rows[0]["cxp_subtotal"]);
                            GranIva += Convert.ToDecimal(dt.Rows[0]["cxp_iva"]);
                            GranTotal += Convert.ToDecimal(dt.Rows[0]["cxp_totalcargos"]);
                            GranSaldo += Convert.ToDecimal(dt.Rows[0]["cxp_saldo"]);
                        }
                    }
                }
                ReporteGeneral += "-+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++" + Enter;
                // Amounts use the pattern "$ ###,##0.00" padded left to 14 characters. For
                // example, 1234.5 becomes "$ 1,234.50" (10 characters) with 4 leading spaces, with
                // separators as the current culture gives them.
                ReporteGeneral += "GRAN SUBTOTAL " + GranSubtotal.ToString("$ ###,##0.00").PadLeft(14) + Enter;
                ReporteGeneral += "GRAN IVA      " + GranIva.ToString("$ ###,##0.00").PadLeft(14) + Enter;
                ReporteGeneral += "GRAN TOTAL    " + GranTotal.ToString("$ ###,##0.00").PadLeft(14) + Enter;
                ReporteGeneral += "GRAN SALDO    " + GranSaldo.ToString("$ ###,##0.00").PadLeft(14) + Enter;
                ReporteGeneral += "++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++" + Enter;
            }
            // Any value not listed here, such as the empty string that SeleccionarTipoDeReporte
            // leaves for an unknown kind, adds no sections. The export then holds only the grand
            // totals, if any.
            switch (_TipoReporte)
            {
                case "detalle":
                    // Detail: a supplier totals block, then for each purchase its header fields
                    // and one line per row of LeerComprayDetalle. Each purchase is read twice,
                    // once for the totals and once for printing.
                    foreach (int item in Proveedores)
                    {
                        ClassProvLoc = new claseProveedoresLocal(idproveedor: item);
                        DataTable dtCompras = LeerIdsCompras(idproveedor: item);
                        if (dtCompras.Rows.Count > 0)
                        {
                            decimal Subtotal = 0, Iva = 0, Total = 0, Saldo = 0;
                            foreach (DataRow dr in dtCompras.Rows)
                            {
                                int idCompra = Convert.ToInt32(dr["cxp_id"]);
                                DataTable dt = ClassCompras.LeerComprayDetalle(IdCompra: idCompra);
                                Subtotal += Convert.ToDecimal(dt.Rows[0]["cxp_subtotal"]);
                                Iva += Convert.ToDecimal(dt.Rows[0]["cxp_iva"]);
                                Total += Convert.ToDecimal(dt.Rows[0]["cxp_totalcargos"]);
                                Saldo += Convert.ToDecimal(dt.Rows[0]["cxp_saldo"]);
                            }
                            ReporteGeneral += Enter;
                            ReporteGeneral += "-isisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisis=" + Enter;
                            ReporteGeneral += "-->PROVEEDOR --> " + ClassProvLoc.Nombre + Enter;
                            ReporteGeneral += "-->SUBTOTAL " + Subtotal.ToString("$ ###,##0.00").PadLeft(14) + Enter;
                            ReporteGeneral += "-->IVA      " + Iva.ToString("$ ###,##0.00").PadLeft(14) + Enter;
                            ReporteGeneral += "-->TOTAL    " + Total.ToString("$ ###,##0.00").PadLeft(14) + Enter;
                            ReporteGeneral += "-->SALDO    " + Saldo.ToString("$ ###,##0.00").PadLeft(14) + Enter;
                            ReporteGeneral += "isisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisis" + Enter;
                            // Folio, date and due-date fields are padded right to 20 characters so
                            // the subtotal, VAT and total columns start at the same position on
                            // each line.
                            foreach (DataRow dr in dtCompras.Rows)
                            {
                                int idCompra = Convert.ToInt32(dr["cxp_id"]);
                                DataTable dt = ClassCompras.LeerComprayDetalle(IdCompra: idCompra);
                                string SerieFolio = dt.Rows[0]["cxp_serie"].ToString() + " " + dt.Rows[0]["cxp_folio"].ToString();
                                string Fecha = Convert.ToDateTime(dt.Rows[0]["cxp_fecha"]).ToShortDateString();
                                string FechaVence = Convert.ToDateTime(dt.Rows[0]["cxp_fechavencimiento"]).ToShortDateString();
                                decimal Subt = Convert.ToDecimal(dt.Rows[0]["cxp_subtotal"]);
                                decimal Iv = Convert.ToDecimal(dt.Rows[0]["cxp_iva"]);
                                decimal Tot = Convert.ToDecimal(dt.Rows[0]["cxp_totalcargos"]);
                                decimal Sal = Convert.ToDecimal(dt.Rows[0]["cxp_saldo"]);
                                ReporteGeneral += "FOLIO         " + SerieFolio.PadRight(20);
                                ReporteGeneral += "SUBTOTAL " + Subt.ToString("$ ###,##0.00").PadLeft(20) + Enter;
                                ReporteGeneral += "FECHA         " + Fecha.PadRight(20);
                                ReporteGeneral += "IVA      " + Iv.ToString("$ ###,##0.00").PadLeft(20) + Enter;
                                ReporteGeneral += "FECHA DE PAGO " + FechaVence.PadRight(20);
                                ReporteGeneral += "TOTAL    " + Tot.ToString("$ ###,##0.00").PadLeft(20) + Enter;
                                ReporteGeneral += "SALDO         " + Sal.ToString("$ ###,##0.00").PadRight(20) + Enter;
                                ReporteGeneral += Enter;
                                ReporteGeneral += "CANT".PadRight(10);
                                ReporteGeneral += "DESCRIPCION".PadRight(60);
                                ReporteGeneral += "PRECIO".PadLeft(12);
                                ReporteGeneral += "IMPORTE".PadLeft(12) + Enter;
                                // Each row of the header-with-lines table is one purchased item.
                                // The columns are quantity, a 60-wide name, and 12-wide price and
                                // amount.
                                foreach (DataRow dt2dr in dt.Rows)
                                {
                                    decimal CantidadDec = Convert.ToDecimal(dt2dr["cxpd_cantidad"]);
                                    // The pattern keeps three decimals and ends in two literal
                                    // spaces. For example, 2.5 becomes "2.500  " (7 characters),
                                    // then padded left to 10.
                                    string Cantidad = CantidadDec.ToString("##0.000  ").PadLeft(10);
                                    string Descripcion = dt2dr["cxpd_nombre"].ToString().PadRight(60);
                                    decimal PrecioDec = Convert.ToDecimal(dt2dr["cxpd_costo"]);
                                    string Precio = PrecioDec.ToString("$ ###,##0.00").PadLeft(12);
                                    decimal PrecTotalDec = Convert.ToDecimal(dt2dr["cxpd_importe"]);
                                    string PrecTotal = PrecTotalDec.ToString("$ ###,##0.00").PadLeft(12);
                                    ReporteGeneral += Cantidad;
                                    ReporteGeneral += Descripcion;
                                    ReporteGeneral += Precio;
                                    ReporteGeneral += PrecTotal + Enter;
                                }
                                ReporteGeneral += "__________________________________________________________________________________________" + Enter;
                            }
                        }
                    }
                    break;
                case "resumen":
                    // Summary: the same supplier totals block as detail, then only header fields
                    // per purchase, with no item lines.
                    foreach (int item in Proveedores)
                    {
                        ClassProvLoc = new claseProveedoresLocal(idproveedor: item);
                        DataTable dtCompras = LeerIdsCompras(idproveedor: item);
                        if (dtCompras.Rows.Count > 0)
                        {
                            decimal Subtotal = 0, Iva = 0, Total = 0, Saldo = 0;
                            foreach (DataRow dr in dtCompras.Rows)
                            {
                                int idCompra = Convert.ToInt32(dr["cxp_id"]);
                                DataTable dt = ClassCompras.LeerComprayDetalle(IdCompra: idCompra);
                                Subtotal += Convert.ToDecimal(dt.Rows[0]["cxp_subtotal"]);
                                Iva += Convert.ToDecimal(dt.Rows[0]["cxp_iva"]);
                                Total += Convert.ToDecimal(dt.Rows[0]["cxp_totalcargos"]);
                                Saldo += Convert.ToDecimal(dt.Rows[0]["cxp_saldo"]);
                            }
                            ReporteGeneral += Enter;
                            ReporteGeneral += "-isisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisis=" + Enter;
                            ReporteGeneral += "-->PROVEEDOR --> " + ClassProvLoc.Nombre + Enter;
                            ReporteGeneral += "-->SUBTOTAL " + Subtotal.ToString("$ ###,##0.00").PadLeft(14) + Enter;
                            ReporteGeneral += "-->IVA      " + Iva.ToString("$ ###,##0.00").PadLeft(14) + Enter;
                            ReporteGeneral += "-->TOTAL    " + Total.ToString("$ ###,##0.00").PadLeft(14) + Enter;
                            ReporteGeneral += "-->SALDO    " + Saldo.ToString("$ ###,##0.00").PadLeft(14) + Enter;
                            ReporteGeneral += "isisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisis" + Enter;
                            foreach (DataRow dr in dtCompras.Rows)
                            {
                                int idCompra = Convert.ToInt32(dr["cxp_id"]);
                                // Header fields here come from LeerCompras, the header-only query,
                                // instead of the header-with-lines table used for the totals
                                // above.
                                DataTable dt = ClassCompras.LeerCompras(idcompra: idCompra);
                                string SerieFolio = dt.Rows[0]["cxp_serie"].ToString() + " " + dt.Rows[0]["cxp_folio"].ToString();
                                string Fecha = Convert.ToDateTime(dt.Rows[0]["cxp_fecha"]).ToShortDateString();
                                string FechaVence = Convert.ToDateTime(dt.Rows[0]["cxp_fechavencimiento"]).ToShortDateString();
                                decimal Subt = Convert.ToDecimal(dt.Rows[0]["cxp_subtotal"]);
                                decimal Iv = Convert.ToDecimal(dt.Rows[0]["cxp_iva"]);
                                decimal Tot = Convert.ToDecimal(dt.Rows[0]["cxp_totalcargos"]);
                                decimal Sal = Convert.ToDecimal(dt.Rows[0]["cxp_saldo"]);
                                ReporteGeneral += "FOLIO         " + SerieFolio.PadRight(20);
                                ReporteGeneral += "SUBTOTAL " + Subt.ToString("$ ###,##0.00").PadLeft(20) + Enter;
                                ReporteGeneral += "FECHA         " + Fecha.PadRight(20);
                                ReporteGeneral += "IVA      " + Iv.ToString("$ ###,##0.00").PadLeft(20) + Enter;
                                ReporteGeneral += "FECHA DE PAGO " + FechaVence.PadRight(20);
                                ReporteGeneral += "TOTAL    " + Tot.ToString("$ ###,##0.00").PadLeft(20) + Enter;
                                ReporteGeneral += "SALDO         " + Sal.ToString("$ ###,##0.00").PadRight(20) + Enter;
                                ReporteGeneral += "__________________________________________________________________________________________" + Enter;
                            }
                        }
                    }
                    break;
                // Product list: one flat table of items per supplier, each line prefixed by its
                // purchase date.
                case "listaproductos":
                    foreach (int item in Proveedores)
                    {
                        ClassProvLoc = new claseProveedoresLocal(idproveedor: item);
                        DataTable dtCompras = ClassCompras.LeerIdsCompraReporte(IdProveedor: item, dtpInicio.Value, dtpFin.Value, Filtro: "todos", Saldo: 0);
                        if (dtCompras.Rows.Count > 0)
                        {
                            decimal Subtotal = 0, Iva = 0, Total = 0, Saldo = 0;
                            foreach (DataRow dr in dtCompras.Rows)
                            {
                                int idCompra = Convert.ToInt32(dr["cxp_id"]);
                                DataTable dt = ClassCompras.LeerComprayDetalle(IdCompra: idCompra);
                                Subtotal += Convert.ToDecimal(dt.Rows[0]["cxp_subtotal"]);
                                Iva += Convert.ToDecimal(dt.Rows[0]["cxp_iva"]);
                                Total += Convert.ToDecimal(dt.Rows[0]["cxp_totalcargos"]);
                                Saldo += Convert.ToDecimal(dt.Rows[0]["cxp_saldo"]);
                            }
                            ReporteGeneral += Enter;
                            ReporteGeneral += "-isisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisis=" + Enter;
                            ReporteGeneral += "-->PROVEEDOR --> " + ClassProvLoc.Nombre + Enter;
                            ReporteGeneral += "-->SUBTOTAL " + Subtotal.ToString("$ ###,##0.00").PadLeft(14) + Enter;
                            ReporteGeneral += "-->IVA      " + Iva.ToString("$ ###,##0.00").PadLeft(14) + Enter;
                            ReporteGeneral += "-->TOTAL    " + Total.ToString("$ ###,##0.00").PadLeft(14) + Enter;
                            ReporteGeneral += "-->SALDO    " + Saldo.ToString("$ ###,##0.00").PadLeft(14) + Enter;
                            ReporteGeneral += "isisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisisis" + Enter;
                            ReporteGeneral += "FECHA".PadRight(12);
                            ReporteGeneral += "CANT".PadRight(10);
                            ReporteGeneral += "DESCRIPCION".PadRight(50);
                            ReporteGeneral += "PRECIO".PadLeft(12);
                            ReporteGeneral += "IMPORTE".PadLeft(12) + Enter;
                            foreach (DataRow dr in dtCompras.Rows)
                            {
                                int idCompra = Convert.ToInt32(dr["cxp_id"]);
                                DataTable dt = ClassCompras.LeerComprayDetalle(IdCompra: idCompra);
                                // The purchase date is taken once per purchase and repeated on
                                // every item line, padded to a 12-character column.
                                string Fecha = Convert.ToDateTime(dt.Rows[0]["cxp_fecha"]).ToShortDateString().PadRight(12);
                                foreach (DataRow dt2dr in dt.Rows)
                                {
                                    decimal CantidadDec = Convert.ToDecimal(dt2dr["cxpd_cantidad"]);
                                    string Cantidad = CantidadDec.ToString("##0.000  ").PadLeft(10);
                                    string DescripcionDB = dt2dr["cxpd_nombre"].ToString();
                                    // Names longer than 50 characters are cut to 50 and shorter
                                    // ones are filled with dots. For example, "TORNILLO" (8
                                    // characters) gets 42 dots so the price column stays aligned.
                                    if (DescripcionDB.Length > 50)
                                        DescripcionDB = DescripcionDB.Substring(0, 50);
                                    string Descripcion = DescripcionDB.PadRight(50, '.'); 
                                    decimal PrecioDec = Convert.ToDecimal(dt2dr["cxpd_costo"]);
                                    string Precio = PrecioDec.ToString("$ ###,##0.00").PadLeft(12);
                                    decimal PrecTotalDec = Convert.ToDecimal(dt2dr["cxpd_importe"]);
                                    string PrecTotal = PrecTotalDec.ToString("$ ###,##0.00").PadLeft(12);
                                    ReporteGeneral += Fecha;
                                    ReporteGeneral += Cantidad;
                                    ReporteGeneral += Descripcion;
                                    ReporteGeneral += Precio;
                                    ReporteGeneral += PrecTotal + Enter;
                                }
                            }
                            ReporteGeneral += "__________________________________________________________________________________________" + Enter;
                        }
                    }
                    break;
            }
            // The export window gets the finished text, the two picker dates as they stand, and
            // the branch id read from claseMireDor(1). Mostrar "compras" is passed as the mode
            // value. The window runs modally and is disposed when it closes.
            using (frmExportar frm = new frmExportar())
            {
                frm.Mostrar = "compras";
                frm.IdSucursal = new claseMireDor(1).IdSucursal;
                frm.ReporteCompra = ReporteGeneral;
                frm.FechaInicio = dtpInicio.Value;
                frm.FechaFin = dtpFin.Value;
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Makes the three report-kind boxes act as radio buttons. Every check is cleared and the
        /// kind set to empty first, then only the matching case restores one check and one value.
        /// </summary>
        private void SeleccionarTipoDeReporte(string Tipo)
        {
            _TipoReporte = string.Empty;
            pbDetallado.Image = null;
            pbResumen.Image = null;
            pbListaProductos.Image = null;
            switch (Tipo)
            {
                case "detalle":
                    _TipoReporte = "detalle";
                    pbDetallado.Image = _Img;
                    break;
                case "resumen":
                    _TipoReporte = "resumen";
                    pbResumen.Image = _Img;
                    break;
                case "listaproductos":
                    _TipoReporte = "listaproductos";
                    pbListaProductos.Image = _Img;
                    break;
            }
        }
        private void SeleccionarFiltroDeReporte(string Tipo)
        {
            _TipoFiltro = string.Empty;
            pbTodos.Image = null;
            pbAcredito.Image = null;
            pbDeContado.Image = null;
            switch (Tipo)
            {
                case "todos":
                    _TipoFiltro = "todos";
                    pbTodos.Image = _Img;
                    pbConSaldo.Image = null;
                    _ConSaldoint = 0;
                    _ConSaldobool = false;
                    break;
                case "acredito":
                    _TipoFiltro = "acredito";
                    pbAcredito.Image = _Img;
                    break;
                case "decontado":
                    _TipoFiltro = "decontado";
                    pbDeContado.Image = _Img;
                    pbConSaldo.Image = null;
                    _ConSaldoint = 0;
                    _ConSaldobool = false;
                    break;

            }
        }
        private DataTable LeerIdsCompras(int idproveedor)
        {
            DataTable dt = new DataTable();
            switch (_TipoFiltro)
            {
                case "todos":
                    dt = ClassCompras.LeerIdsCompraReporte(IdProveedor: idproveedor, dtpInicio.Value, dtpFin.Value, Filtro: "todos", Saldo: 0);
                    break;
                case "acredito":
                    dt = ClassCompras.LeerIdsCompraReporte(IdProveedor: idproveedor, dtpInicio.Value, dtpFin.Value, Filtro: "acredito", Saldo: _ConSaldoint);
                    break;
                case "decontado":
                    dt = ClassCompras.LeerIdsCompraReporte(IdProveedor: idproveedor, dtpInicio.Value, dtpFin.Value, Filtro: "decontado", Saldo: 0);
                    break;
            }
            return dt;
        }


        #endregion METODOS


    }
}
