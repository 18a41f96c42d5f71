/*
 * Edits the articles settings of one branch. On Shown, Inicializar fills the combos and loads the
 * current branch's values from the local table, and picking another branch reloads them. Each
 * on/off option is a PictureBox whose Image is either the check image or null: Marcar maps bools
 * onto it and Valor maps it to 0/1. Saving, by button or PageDown, runs ValidarTodo, writes every
 * field through ClassAmbArt.UpdateAmbiente with a fresh consecutive, syncs and closes. The es-MX
 * culture both formats and parses the minimum quantity, so loading and saving follow the same
 * decimal rules.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Ambiente de ARTICULOS por sucursal (AMBIENTE > ARTICULOS): lee la tabla local
    /// zzambientearticulos con claseAmbArtLocal y guarda en la nube con claseAmbArt, como
    /// frmAmbienteVentas; la importacion de AMBIENTES la trae de vuelta. Las casillas son
    /// imagenes: check encendido, vacia apagado.
    /// </summary>
    public partial class frmAmbienteArticulos : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseMireDor ClassO;
        claseAmbArt ClassAmbArt = new claseAmbArt();
        /// <summary>
        /// Stays null until CargarAmbiente first runs, and is replaced with a new instance for each
        /// branch loaded.
        /// </summary>
        claseAmbArtLocal ClassAmbArtLoc;
        claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        claseAssortedv ClassAv = new claseAssortedv();
        ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();
        CultureInfo mexico = new CultureInfo("es-MX");
        /// <summary>
        /// A single shared image instance; Valor only tests for null, so any non-null image counts
        /// as on.
        /// </summary>
        private Image _imgcheck = Properties.Resources.check32;

        /// <summary>
        /// ValidarTodo resets this to false before asking for confirmation and returns whatever it
        /// holds once the Alerta call comes back.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmAmbienteArticulos()
        {
            InitializeComponent();
        }

        private void frmAmbienteArticulos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // PageDown takes the same validated save path as the button.
                case Keys.PageDown:
                    GuardarAmbiente();
                    break;
            }
        }

        private void frmAmbienteArticulos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarAmbiente();
        }

        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // Reloads only when the combo itself is the active control, so SelectedValue changes
            // made in code while another control has focus do not cause a second load.
            if (ActiveControl == cbSucursales)
            {
                CargarAmbiente(Convert.ToInt32(cbSucursales.SelectedValue));
            }
        }

        /// <summary>
        /// Todas las casillas comparten este manejador: alterna entre la imagen de check y nada.
        /// </summary>
        private void pbCasilla_Click(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.Image = pb.Image == null ? _imgcheck : null;
        }

        private void Inicializar()
        {
            // Created on Shown rather than in the constructor; its IdSucursal chooses the branch
            // that is selected and loaded first.
            ClassO = new claseMireDor(1);
            cbTipoBusqueda.DisplayMember = "tip_nombre";
            cbTipoBusqueda.ValueMember = "tip_id";
            cbTipoBusqueda.DataSource = ClassDt.TipoBusquedaArticulos();
            cbTipoPrecio.DisplayMember = "tip_nombre";
            cbTipoPrecio.ValueMember = "tip_id";
            cbTipoPrecio.DataSource = ClassDt.TipoPecioAltas();
            // frmArticulos abre la pestana lateral por el nombre guardado.
            cbInfoLateral.DisplayMember = "dt_nombre";
            cbInfoLateral.ValueMember = "dt_nombre";
            cbInfoLateral.DataSource = ClassDt.InformacionLateral();
            // All data sources are bound before CargarAmbiente runs, because assigning
            // SelectedValue to a combo with no items would select nothing.
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursales();
            cbSucursales.SelectedValue = ClassO.IdSucursal;
            CargarAmbiente(ClassO.IdSucursal);
        }

        private void Marcar(PictureBox pb, bool valor)
        {
            pb.Image = valor ? _imgcheck : null;
        }

        /// <summary>
        /// Inverse of Marcar: the check image gives 1 and an empty box gives 0, the integer form
        /// that UpdateAmbiente receives.
        /// </summary>
        private static int Valor(PictureBox pb)
        {
            return pb.Image == null ? 0 : 1;
        }

        private void CargarAmbiente(int idsucursal)
        {
            // A fresh local reader per branch; every control below is overwritten, so nothing from
            // the previously shown branch remains on screen.
            ClassAmbArtLoc = new claseAmbArtLocal(idsucursal);
            Marcar(pbInventarioFaltante, ClassAmbArtLoc.InventarioFaltante);
            Marcar(pbInventarioBinario, ClassAmbArtLoc.InventarioBinario);
            Marcar(pbInventarioComprasNoFacturadas, ClassAmbArtLoc.InventarioComprasNoFacturadas);
            Marcar(pbRespetarMargen, ClassAmbArtLoc.RespetarMargenAlCambiarCosto);
            Marcar(pbOcultarPaquetes, ClassAmbArtLoc.OcultarPaquetes);
            Marcar(pbBuscarEnTiempoReal, ClassAmbArtLoc.BuscarEnTiempoReal);
            Marcar(pbAbrirVentanaEnPv, ClassAmbArtLoc.AbrirVentanaEnPv);
            Marcar(pbMostrarExistenciaAutomatico, ClassAmbArtLoc.MostrarExistenciaAutomatico);
            Marcar(pbMostrarInformacionPie, ClassAmbArtLoc.MostrarInformacionPie);
            Marcar(pbVenderEnM2, ClassAmbArtLoc.VenderArticulosEnM2);
            Marcar(pbTraspasoSalidaContenido1, ClassAmbArtLoc.TraspasoSalidaContenido1);
            Marcar(pbInventarioContenido1, ClassAmbArtLoc.InventarioContenido1);
            Marcar(pbMostrarCodigos, ClassAmbArtLoc.Mostrarcodigos);
            Marcar(pbMostrarTouch, ClassAmbArtLoc.MostrarTouch);
            Marcar(pbMostrarImagenes, ClassAmbArtLoc.MostrarImagenes);
            Marcar(pbMostrarRetenciones, ClassAmbArtLoc.MostrarRetenciones);
            Marcar(pbMostrarCartaporte, ClassAmbArtLoc.MostrarCartaporte);
            Marcar(pbMostrarAdendas, ClassAmbArtLoc.MostrarAdendas);
            Marcar(pbMostrarComisiones, ClassAmbArtLoc.MostrarComisiones);
            Marcar(pbMostrarFactores, ClassAmbArtLoc.MostrarFactores);
            Marcar(pbMostrarDiversos, ClassAmbArtLoc.MostrarDiversos);
            Marcar(pbTallasUsarClave, ClassAmbArtLoc.TallasUsarClave);
            Marcar(pbMostrarInfoLateral, ClassAmbArtLoc.MostrarInfoLateral);
            cbTipoBusqueda.SelectedValue = ClassAmbArtLoc.TipoBusqueda;
            cbTipoPrecio.SelectedValue = ClassAmbArtLoc.TipoPrecio;
            txtRenglonesDefault.Text = ClassAmbArtLoc.RenglonesDefault.ToString();
            // "0.###" keeps at most three decimals and drops trailing zeros: 2.50 shows as "2.5",
            // 3 as "3", and 0.1234 as "0.123", which is the value saved back if the form is saved
            // unchanged.
            txtCantidadMinima.Text = ClassAmbArtLoc.CantidadMinimaPorRenglon.ToString("0.###", mexico);
            txtIntervaloVerificador.Text = ClassAmbArtLoc.IntervaloVerificadorDePrecios.ToString();
            txtIdArticuloComun.Text = ClassAmbArtLoc.IdArticuloComun.ToString();
            cbInfoLateral.SelectedValue = ClassAmbArtLoc.InfoLateral;
        }

        private void GuardarAmbiente()
        {
            // Validation must come first, because the Convert calls below throw on text that is
            // not a number.
            if (!ValidarTodo()) { return; }
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            // The consecutive is fetched anew on every save, before the update that receives it.
            long consecutivo = ClassAmbArt.SiguienteConsecutivo();
            // Arguments follow UpdateAmbiente's positional order, mixing 0/1 flags, combo values
            // and parsed text. cbInfoLateral.Text is passed as the name because its display and
            // value members are both dt_nombre, so the shown text equals the selected value.
            ClassAmbArt.UpdateAmbiente(consecutivo, idsucursal,
                Valor(pbInventarioFaltante), Valor(pbInventarioBinario), Valor(pbInventarioComprasNoFacturadas), Valor(pbRespetarMargen),
                Convert.ToInt32(cbTipoBusqueda.SelectedValue), Convert.ToInt32(txtRenglonesDefault.Text.Trim()),
                Convert.ToInt32(cbTipoPrecio.SelectedValue), Valor(pbOcultarPaquetes), Valor(pbBuscarEnTiempoReal),
                Valor(pbAbrirVentanaEnPv), Valor(pbMostrarExistenciaAutomatico), Valor(pbMostrarInformacionPie), Valor(pbVenderEnM2),
                Convert.ToDecimal(txtCantidadMinima.Text.Trim(), mexico), Valor(pbTraspasoSalidaContenido1), Valor(pbInventarioContenido1),
                Valor(pbMostrarCodigos), Valor(pbMostrarTouch), Valor(pbMostrarImagenes), Valor(pbMostrarRetenciones),
                Valor(pbMostrarCartaporte), Valor(pbMostrarAdendas), Valor(pbMostrarComisiones), Valor(pbMostrarFactores),
                Valor(pbMostrarDiversos), Convert.ToInt32(txtIntervaloVerificador.Text.Trim()), Valor(pbTallasUsarClave),
                Convert.ToInt32(txtIdArticuloComun.Text.Trim()), Valor(pbMostrarInfoLateral), cbInfoLateral.Text);
            // Reached only if UpdateAmbiente returned without throwing; the form closes right
            // after, without reloading its controls.
            ClassAv.SincronizarDB("importandonube", "AMBIENTES");
            ClassAv.Alerta(TipoAlerta.Informacion, "AMBIENTE", "AMBIENTE MODIFICADO");
            Close();
        }

        private bool ValidarTodo()
        {
            // Checks run in field order and stop at the first failure, focusing that box. Rows
            // must be at least 1, while the verifier interval and the common article id accept 0.
            if (!ClassAb.Int32GreaterEqual(txtRenglonesDefault.Text, 1))
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "RENGLONES", "INGRESAR SOLO NUMEROS");
                txtRenglonesDefault.Focus();
                return false;
            }
            decimal cantidad;
            // NumberStyles.Number with es-MX accepts thousands separators and a point as decimal
            // mark, so "1,000.5" reads as 1000.5. Negatives fail and 0 passes. This matches the
            // Convert.ToDecimal call used when saving, so text that passes here parses the same
            // there.
            if (!decimal.TryParse(txtCantidadMinima.Text.Trim(), NumberStyles.Number, mexico, out cantidad) || cantidad < 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "CANTIDAD MINIMA", "INGRESAR SOLO NUMEROS");
                txtCantidadMinima.Focus();
                return false;
            }
            if (!ClassAb.Int32GreaterEqual(txtIntervaloVerificador.Text, 0))
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "VERIFICADOR DE PRECIOS", "INGRESAR SOLO NUMEROS");
                txtIntervaloVerificador.Focus();
                return false;
            }
            if (!ClassAb.Int32GreaterEqual(txtIdArticuloComun.Text, 0))
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "ARTICULO COMUN", "INGRESAR SOLO NUMEROS");
                txtIdArticuloComun.Focus();
                return false;
            }
            // Reset so that a true left from an earlier confirmation cannot let this save through;
            // only code reached through Alerta, which receives this form, can set it to true
            // before the return.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "AMBIENTE", "DESEA CONTINUAR ?", this);
            return _Respuesta;
        }
    }
}
