/*
 * Edits the code, name, units, content, currency, exchange rate and costs that one supplier
 * assigns to one article, then sends the change to the server. When the form is shown, Inicializar
 * reads the local article, supplier, units, SAT product key and currencies. It then either fills
 * the fields from the properties the caller set ("nuevo") or loads the saved supplier record
 * ("modificar"). Typing in content, exchange rate or presentation cost recomputes the unit cost.
 * GuardarInfo validates, joins several command strings into one batch and sends it through
 * LlamarSp. On success it sets claseTemporalv.VentaCobrada, imports ARTICULOS and closes.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarArticulosProveedores : Form
    {
        /// <summary>
        /// Every decimal and double parse in the form uses this culture, so "1,234.50" reads as one
        /// thousand two hundred thirty-four and a half.
        /// </summary>
        private CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");

        /// <summary>
        /// Replaced by claseMireDor(1) in Inicializar; its IdSucursal, IdTerminal and Permisos feed
        /// the loading, the batch name and the permission checks.
        /// </summary>
        claseMireDor ClassO = new claseMireDor();
        claseArticulosa ClassArt = new claseArticulosa();
        claseArticulosProveedores ClassArtProv = new claseArticulosProveedores();
        claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        claseArticulosProveedoresLocal ClassArtProvLocal = new claseArticulosProveedoresLocal();
        claseCatUmLocal ClassUmLoc = new claseCatUmLocal();
        claseProveedoresLocal ClassProvLoc = new claseProveedoresLocal();
        claseCatClaveProdServLocal ClassCatProSerLoc = new claseCatClaveProdServLocal();
        /// <summary>
        /// Two currency objects, both rebuilt in CargarMonedas: the first supplies the default
        /// currency, exchange rate, symbol and Operacion, and the second's IdMoneda decides whether
        /// a conversion applies.
        /// </summary>
        claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        claseAssortedv ClassAv = new claseAssortedv();
        claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Starting value only; CargarClaveSat overwrites it during Inicializar, and GuardarInfo
        /// always sends it in the batch.
        /// </summary>
        string _catclavesat = "01010101";

        /// <summary>
        /// Set by the caller before showing the form; IdArticulo and IdProveedor select the records
        /// to load and save.
        /// </summary>
        public int IdArticulo { get; set; } = 0;
        public int IdProveedor { get; set; } = 0;
        public string NombreArticulo { get; set; } = string.Empty;
        /// <summary>
        /// Only "nuevo" and "modificar" change loading and saving; any other value loads defaults
        /// and saves without a supplier row.
        /// </summary>
        public string Tipo { get; set; } = string.Empty;
        public string CodigoAsignadoProv { get; set; } = string.Empty;
        public string NombreAsignadoProv { get; set; } = string.Empty;
        public string CostoAsigProveedor { get; set; } = string.Empty;
        /// <summary>
        /// Cleared by Alerta before each message box; ValidarTodo treats it as the answer to its
        /// confirmation prompt.
        /// </summary>
        public bool Respuesta { get; set; } = false;

        public frmEditarArticulosProveedores()
        {
            InitializeComponent();
        }

        private void frmEditarArticulosProveedores_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes without saving and Page Down (Keys.Next) runs the same save as the
            // toolbar button.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Next:
                    GuardarInfo();
                    break;
                default:
                    break;
            }
        }

        private void frmEditarArticulosProveedores_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarInfo();
        }

        private void toolModificarArticulo_Click(object sender, EventArgs e)
        {
            ModificarArticulo();
        }

        private void toolModificarProveedor_Click(object sender, EventArgs e)
        {
            ModificarProveedor();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pbClaveSat_Click(object sender, EventArgs e)
        {
            SeleccionarClaveSat();
        }

        private void TxtContenido_TextChanged(object sender, EventArgs e)
        {
            // The ActiveControl check stops recalculation, and its validation alerts, when the
            // loading code sets this text while another control has focus.
            if (ActiveControl == txtContenido && txtContenido.Text.Trim().Length > 0)
            {
                CalcularPrecioNuevo();
            }
        }

        private void txtTipoCambio_TextChanged(object sender, EventArgs e)
        {
            if (ActiveControl == txtTipoCambio && txtTipoCambio.Text.Trim().Length > 0)
            {
                CalcularPrecioNuevo();
            }
        }

        private void txtCostoPresentacion_TextChanged(object sender, EventArgs e)
        {
            if (ActiveControl == txtCostoPresentacion && txtCostoPresentacion.Text.Trim().Length > 0)
            {
                CalcularPrecioNuevo();
            }
        }

        /// <summary>
        /// Enter moves focus in order: code, name, purchase unit, content, sale unit, currency,
        /// exchange rate, presentation cost.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtNombre.Focus();
                    break;
            }
        }

        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cbUmCompra.Focus();
                    break;
            }
        }

        private void CbUmCompra_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtContenido.Focus();
                    break;
            }
        }

        private void TxtContenido_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cbUmVenta.Focus();
                    break;
            }
        }

        private void CbUmVenta_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cbMoneda.Focus();
                    break;
            }
        }

        private void CbMoneda_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtTipoCambio.Focus();
                    break;
            }
        }

        private void txtTipoCambio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtCostoPresentacion.Focus();
                    break;
            }
        }

        private void txtCostoPresentacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter on the last field saves only if it holds text; an empty cost sends focus
                // back to the first field.
                case Keys.Return:
                    if (txtCostoPresentacion.Text.Length > 0)
                    {
                        GuardarInfo();
                    }
                    else
                    {
                        txtCodigo.Focus();
                    }
                    break;
            }
        }

        private void Inicializar()
        {
            // Stays false unless GuardarInfo completes a successful send.
            claseTemporalv.VentaCobrada = false;

            ClassO = new claseMireDor(1);
            ClassArtLoc = new claseArticulosaLocal(IdArticulo, ClassO.IdSucursal, 1);
            ClassProvLoc = new claseProveedoresLocal(IdProveedor);

            Text = "MODIFICAR INFORMACION ASIGNADA POR PROVEEDOR";

            cbUmCompra.DisplayMember = "um_descripcion";
            cbUmCompra.ValueMember = "um_id";
            // Each combo gets its own LeerUnidades result, so the two do not share a binding
            // position and picking one unit does not move the other.
            cbUmCompra.DataSource = ClassUmLoc.LeerUnidades();

            cbUmVenta.DisplayMember = "um_descripcion";
            cbUmVenta.ValueMember = "um_id";
            cbUmVenta.DataSource = ClassUmLoc.LeerUnidades();

            lblNombreArticulo.Text = ClassArtLoc.Nombre;
            lblNombreProveedor.Text = ClassProvLoc.Nombre;

            // Order matters: default units and content come first, then currency and exchange
            // rate, and "modificar" overwrites all of these from the saved record last.
            CargarClaveSat(ClassArtLoc.CatClaveProdServ);
            CargarArticuloDefault();
            CargarMonedas();

            switch (Tipo)
            {
                case "nuevo":
                    txtCodigo.Text = CodigoAsignadoProv;
                    txtNombre.Text = NombreAsignadoProv;
                    txtCostoPresentacion.Text = CostoAsigProveedor;
                    txtCostoUnidad.Text = CostoAsigProveedor;
                    // For "nuevo", the unit cost stays a copy of CostoAsigProveedor unless the
                    // article has a positive CostoCompraM1; in that case it is recomputed, which
                    // may raise validation alerts.
                    if (ClassArtLoc.CostoCompraM1 > 0)
                    {
                        CalcularPrecioNuevo();
                    }
                    break;
                case "modificar":
                    CargarArticulo();
                    break;
                default:
                    break;
            }

            // Leaves the code field focused with its text selected, so typing replaces it.
            txtCodigo.Focus();
            txtCodigo.SelectionStart = txtCodigo.Text.Length;
            txtCodigo.SelectAll();
        }

        private void CargarArticuloDefault()
        {
            // Rebuilds the article with the same arguments as Inicializar, then copies its
            // purchase unit, content and sale unit into the controls.
            ClassArtLoc = new claseArticulosaLocal(IdArticulo, ClassO.IdSucursal, 1);
            cbUmCompra.SelectedValue = ClassArtLoc.IdUmC;
            txtContenido.Text = ClassArtLoc.ContenidoStr;
            cbUmVenta.SelectedValue = ClassArtLoc.IdUmV;
        }

        private void CargarArticulo()
        {
            // Reads the saved row for this article and supplier; the currency is selected by its
            // string form, the same form CargarMonedas uses.
            ClassArtProvLocal = new claseArticulosProveedoresLocal(IdArticulo, IdProveedor);
            txtCodigo.Text = ClassArtProvLocal.Codigo;
            txtNombre.Text = ClassArtProvLocal.Nombre;
            cbUmCompra.SelectedValue = ClassArtProvLocal.IdUmCompra;
            txtContenido.Text = ClassArtProvLocal.Contenido;
            cbUmVenta.SelectedValue = ClassArtProvLocal.IdUmVenta;
            cbMoneda.SelectedValue = ClassArtProvLocal.IdMoneda.ToString();
            txtTipoCambio.Text = ClassArtProvLocal.TipoDeCambio;
            txtCostoPresentacion.Text = ClassArtProvLocal.CostoPresentacion;
            txtCostoUnidad.Text = ClassArtProvLocal.CostoUnidad;

            // Any currency other than moneda uno shows the second symbol; the unit cost label is
            // not touched here.
            if (ClassArtProvLocal.IdMoneda == ClassM1Loc.IdMoneda)
            {
                lblCostoPresentacion.Text = "COSTO COMPRA " + ClassM1Loc.Simbolo;
            }
            else
            {
                lblCostoPresentacion.Text = "COSTO COMPRA " + ClassM2Loc.Simbolo;
            }
        }

        private void GuardarInfo()
        {
            bool v = ValidarTodo();
            if (v)
            {
                // Apostrophes are removed from code and name only; the numeric fields are sent as
                // typed, after trimming.
                string codigo = txtCodigo.Text.Trim().Replace("'", string.Empty);
                string nombre = txtNombre.Text.Trim().Replace("'", string.Empty);
                int umcompra = Convert.ToInt32(cbUmCompra.SelectedValue);
                string contenido = txtContenido.Text.Trim();
                int umventa = Convert.ToInt32(cbUmVenta.SelectedValue);
                int monedaId = Convert.ToInt32(cbMoneda.SelectedValue);
                string tipocambio = txtTipoCambio.Text.Trim();
                string costopres = txtCostoPresentacion.Text.Trim();
                string costounidad = txtCostoUnidad.Text.Trim();

                string trans = string.Empty;
                // The batch name holds the branch and terminal, e.g. branch 3 and terminal 2 give
                // "artprosps3t2".
                string puertoSQL = "artprosps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();

                // The SAT key update always leads the batch, so a key chosen in this form is saved
                // even if no supplier row is written.
                trans += ClassArt.UpdateArtClaveSatStr(IdArticulo, _catclavesat);

                switch (Tipo)
                {
                    case "nuevo":
                        // For "nuevo", a delete for the same article and supplier comes before the
                        // insert in the same batch; the insert also gets the 1900-01-01 date and
                        // 0.
                        DateTime fecha = new DateTime(1900, 1, 1);
                        trans += ClassArtProv.DeleteArticulosProveedoresArtStr(IdArticulo, IdProveedor);
                        trans += ClassArtProv.InsertArticulosProveedoresStr(IdArticulo.ToString(), IdProveedor,
                            codigo, nombre, umcompra, contenido, umventa,
                            monedaId, tipocambio, costopres, 
                            costounidad, fecha, 0);
                        break;
                    case "modificar":
                        trans += ClassArtProv.UpdateArticulosProveedoresStr(IdArticulo, IdProveedor, codigo, nombre, umcompra,
                            contenido, umventa, monedaId, tipocambio, costopres, costounidad);                        
                        break;
                    // An unknown Tipo sends only the SAT key update and ProtegerArticulos.
                    default:
                        break;
                }

                // ProtegerArticulos is appended after the supplier commands, so it runs last in
                // the batch.
                trans += ClassArt.ProtegerArticulos(ClassO.IdSucursal, ClassO.IdTerminal, IdArticulo);

                // If the send fails, the form stays open with the data entered and no import runs.
                v = ClassC.LlamarSp(puertoSQL, trans, "nube");
                if (v)
                {
                    claseTemporalv.VentaCobrada = true;
                    SincronizarDB("ARTICULOS");
                    Close();
                }
            }
        }

        private void CargarMonedas()
        {
            // Both currency ids are read first, then each object is rebuilt from its id, so later
            // Simbolo, TipoCambioStr and Operacion reads see those currencies.
            int Moneda1EnBaseDatos = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(Moneda1EnBaseDatos);

            int Moneda2EnBaseDatos = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(Moneda2EnBaseDatos);

            cbMoneda.DisplayMember = "mon_descripcion";
            cbMoneda.ValueMember = "mon_id";
            cbMoneda.DataSource = ClassM1Loc.LeerMonedasFormateadas();
            // Defaults the combo to moneda uno with its exchange rate; CargarArticulo may change
            // both afterwards.
            cbMoneda.SelectedValue = Moneda1EnBaseDatos.ToString();
            txtTipoCambio.Text = ClassM1Loc.TipoCambioStr;

            lblCostoPresentacion.Text = "COSTO COMPRA " + ClassM1Loc.Simbolo;
            lblCostoUnidad.Text = "COSTO UNIDAD " + ClassM1Loc.Simbolo;
        }

        private void SeleccionarClaveSat()
        {
            using (frmCatCfdis frm = new frmCatCfdis())
            {
                // The catalog dialog reports its result through claseTemporalv; if Seleccionado is
                // false, the current key stays.
                frm._Catalogo = "claveprodser";
                frm.ShowDialog();
            }

            if (claseTemporalv.Seleccionado)
            {
                CargarClaveSat(claseTemporalv.CatClave);
            }

            txtNombre.Focus();
            txtNombre.SelectionStart = txtNombre.Text.Length;
        }

        private void CargarClaveSat(string clavesat)
        {
            // Keeps the key GuardarInfo sends and shows "key | description" in the read-only box.
            _catclavesat = clavesat;

            ClassCatProSerLoc = new claseCatClaveProdServLocal(clavesat);
            txtClaveSat.Text = ClassCatProSerLoc.Clave + " | " + ClassCatProSerLoc.Descripcion;
        }

        private void ModificarArticulo()
        {
            // Without the "modificarproductos" permission nothing opens; otherwise the article is
            // reloaded after the editor closes, so the name label shows any rename.
            if (ClassAv.Permisos(ClassO.Permisos, "modificarproductos"))
            {
                using (frmEditarArticulos frm = new frmEditarArticulos())
                {
                    frm._IdArticulo = IdArticulo;
                    frm.ShowDialog();
                }

                ClassArtLoc = new claseArticulosaLocal(IdArticulo, ClassO.IdSucursal, 1);
                lblNombreArticulo.Text = ClassArtLoc.Nombre;
            }

            txtCodigo.Focus();
            txtCodigo.SelectionStart = txtCodigo.Text.Length;
        }

        private void ModificarProveedor()
        {
            // Same pattern for the supplier: permission check, editor, then reload to refresh the
            // supplier name.
            if (ClassAv.Permisos(ClassO.Permisos, "modificarproveedores"))
            {
                frmEditarProveedores frm = new frmEditarProveedores();
                frm.IdProveedor = IdProveedor;
                frm.ShowDialog();

                ClassProvLoc = new claseProveedoresLocal(IdProveedor);
                lblNombreProveedor.Text = ClassProvLoc.Nombre;
            }

            txtCodigo.Focus();
            txtCodigo.SelectionStart = txtCodigo.Text.Length;
        }

        #region Validaciones
        private bool ValidarNombre()
        {
            bool respuesta = true;
            // Upper-casing and removing apostrophes only affect the emptiness test; the saved name
            // is built again in GuardarInfo.
            string nombre = txtNombre.Text.Trim().ToUpper().Replace("'", string.Empty);

            if (nombre.Length == 0)
            {
                Alerta(TipoAlerta.OK, "ARTICULOS", "INGRESAR NOMBRE");
                respuesta = false;
                txtNombre.Focus();
            }

            return respuesta;
        }

        private bool ValidarFactor()
        {
            bool respuesta = true;
            string mensaje = "INGRESAR SOLO NUMEROS";

            try
            {
                // An empty or non-numeric text throws FormatException and shows "INGRESAR SOLO
                // NUMEROS"; a value below 1, e.g. "0.5", shows "VALOR NO PERMITIDO".
                decimal numero = Convert.ToDecimal(txtContenido.Text, mexico);

                // The minimum of 1 also keeps CalcularPrecioNuevo from dividing by zero.
                if (numero < 1)
                {
                    mensaje = "VALOR NO PERMITIDO";
                    respuesta = false;
                }
            }
            catch (FormatException)
            {
                respuesta = false;
            }

            if (respuesta == false)
            {
                Alerta(TipoAlerta.OK, "FACTOR", mensaje);
                txtContenido.Focus();
            }

            return respuesta;
        }

        private bool ValidarTipoCambio()
        {
            bool respuesta = true;
            string mensaje = "INGRESAR SOLO NUMEROS";

            try
            {
                // The exchange rate must also be at least 1, which keeps the DIVISION branch of
                // CalcularPrecioNuevo from dividing by zero.
                decimal numero = Convert.ToDecimal(txtTipoCambio.Text, mexico);
                if (numero < 1)
                {
                    mensaje = "VALOR NO PERMITIDO";
                    respuesta = false;
                }
            }
            catch (FormatException)
            {
                respuesta = false;
            }

            if (respuesta == false)
            {
                Alerta(TipoAlerta.OK, "TIPO DE CAMBIO", mensaje);
                txtTipoCambio.Focus();
            }

            return respuesta;
        }

        private bool ValidarCostoPresentacion()
        {
            bool respuesta = true;
            string mensaje = "INGRESAR SOLO NUMEROS";

            try
            {
                double numero = Convert.ToDouble(txtCostoPresentacion.Text, mexico);
                // Zero or negative cost shows "INGRESAR COSTO"; infinity or NaN keeps the numbers
                // message.
                if (numero <= 0)
                {
                    respuesta = false;
                    mensaje = "INGRESAR COSTO";
                }
                else if (double.IsInfinity(numero) || double.IsNaN(numero))
                {
                    respuesta = false;
                }
            }
            catch (FormatException)
            {
                respuesta = false;
            }

            if (respuesta == false)
            {
                // The alert title names the purchase unit currently shown in its combo.
                string titulo = "COSTO " + cbUmCompra.Text;
                Alerta(TipoAlerta.OK, titulo, mensaje);
                txtCostoPresentacion.Focus();
            }

            return respuesta;
        }

        private bool ValidarCostoUnidad()
        {
            bool respuesta = true;

            try
            {
                // Zero is accepted here, unlike the presentation cost; the "###,###.000000" text
                // written by CalcularPrecioNuevo parses under this culture.
                double numero = Convert.ToDouble(txtCostoUnidad.Text, mexico);
                if (numero < 0 || double.IsInfinity(numero) || double.IsNaN(numero))
                {
                    respuesta = false;
                }
            }
            catch (FormatException)
            {
                respuesta = false;
            }

            if (respuesta == false)
            {
                string titulo = "COSTO " + cbUmVenta.Text;
                Alerta(TipoAlerta.OK, titulo, "INGRESAR SOLO NUMEROS");
                txtCostoUnidad.Focus();
            }

            return respuesta;
        }

        private bool ValidarTodo()
        {
            // Checks run in order and stop at the first failure, whose alert has already moved
            // focus to the field at fault.
            bool respuesta = ValidarNombre();

            if (respuesta)
            {
                respuesta = ValidarFactor();
            }

            if (respuesta)
            {
                respuesta = ValidarTipoCambio();
            }

            if (respuesta)
            {
                respuesta = ValidarCostoPresentacion();
            }

            if (respuesta)
            {
                respuesta = ValidarCostoUnidad();
            }

            if (respuesta)
            {
                // The result of NubeActualizadaNube is stored in claseTemporalv and, if false,
                // cancels the save with no further prompt here.
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                respuesta = claseTemporalv.NubeActualizada;
            }

            if (respuesta)
            {
                // The confirmation goes through Alerta, which clears Respuesta first, so the save
                // goes on only if Respuesta is true when the box closes.
                Alerta(TipoAlerta.ERROR, "ARTICULOS", "DESEA CONTINUAR ?");
                respuesta = Respuesta;
            }

            return respuesta;
        }

        /// <summary>
        /// The subset used for live recalculation: no name, unit cost, server check or
        /// confirmation.
        /// </summary>
        private bool ValidarFactorTipoCostoMargen()
        {
            bool respuesta = ValidarFactor();

            if (respuesta)
            {
                respuesta = ValidarTipoCambio();
            }

            if (respuesta)
            {
                respuesta = ValidarCostoPresentacion();
            }

            return respuesta;
        }
        #endregion Validaciones

        private void CalcularPrecioNuevo()
        {
            if (ValidarFactorTipoCostoMargen())
            {
                decimal factor = Convert.ToDecimal(txtContenido.Text, mexico);
                decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
                decimal costopresentacion = Convert.ToDecimal(txtCostoPresentacion.Text, mexico);
                // Example: content 12 and presentation cost 150 give 150 / 12 = 12.5.
                decimal costounidad = Math.Round((costopresentacion / factor), 6);

                int monedaId = Convert.ToInt32(cbMoneda.SelectedValue);

                // Conversion applies only when the second currency is selected, and its direction
                // comes from the first currency's Operacion. With rate 17.5, MULTIPLICACION gives
                // 12.5 × 17.5 = 218.75 and DIVISION gives 12.5 / 17.5 = 0.714286. Any other
                // Operacion leaves the cost unconverted.
                if (monedaId == ClassM2Loc.IdMoneda)
                {
                    switch (ClassM1Loc.Operacion)
                    {
                        case "MULTIPLICACION":
                            costounidad = Math.Round((costounidad * tipocambio), 6);
                            break;
                        case "DIVISION":
                            costounidad = Math.Round((costounidad / tipocambio), 6);
                            break;
                    }
                }

                // With no integer digits the format drops the leading zero: 218.75 shows as
                // "218.750000" and 0.714286 as ".714286".
                txtCostoUnidad.Text = costounidad.ToString("###,###.000000");
            }
        }

        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // Cleared before each box so an earlier answer cannot carry over into ValidarTodo's
            // prompt.
            Respuesta = false;
            using (frmMessageBox frm = new frmMessageBox())
            {
                // The box is owned by this form only while shown and is released before disposal;
                // _Ventana passes this form's Name.
                this.AddOwnedForm(frm);
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                frm._Ventana = Name;
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
        }

        private void SincronizarDB(string importando)
        {
            // Runs the "importandonube" job for the given group in a modal loader, so Close in
            // GuardarInfo waits until the import dialog closes.
            using (frmLoader frm = new frmLoader())
            {
                frm._Mensaje = "IMPORTANDO NUBE";
                frm._Trabajo = "importandonube";
                frm._InfoPorImportar = importando;
                frm._MostrarAlerta = true;
                frm.ShowDialog();
            }
        }
    }
}
