/*
 * Lets the user choose, per branch, which end-of-day close report sections are printed and which
 * are sent. It also holds two terminal options for what closes afterwards. Each option is a
 * PictureBox: its Image is null when off and the shared check image when on, and a click only
 * flips that Image. Shown starts Inicializar, which binds the branch list, selects the terminal's
 * branch and paints the boxes from the stored branch and terminal records. Saving asks once for
 * confirmation and turns every box into 0 or 1. It then writes the branch row under a new
 * consecutive id, runs synchronisation, closes the form and writes the terminal row.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using Versatil.Properties;
using ZalviVan;
#endregion

namespace Versatil;

/// <summary>
/// Settings form for the end-of-day register close. Per branch it holds one print flag and one send
/// flag for each report section, plus a delete-sales flag. Per terminal it holds two close-after
/// flags.
/// </summary>
public class frmAmbienteCortesZ : Form
{
    /// <summary>
    /// One shared image instance marks every ticked box. Toggles and loading test only whether
    /// Image is null, never which image it holds.
    /// </summary>
    private Image _imgcheck = Resources.check32;

    /// <summary>
    /// Set from outside through the form reference passed to Alerta. ValidarTodo reads it as the
    /// answer to the save question.
    /// </summary>
    public bool _Respuesta { get; set; }

    /// <summary>
    /// Replaced in Inicializar by the record-1 instance. This initial value is the one in use only
    /// until the form is shown.
    /// </summary>
    private claseMireDor ClassO = new();

    /// <summary>
    /// Used only for writing: it supplies the consecutive id and performs UpdateAmbiente. Reading a
    /// branch's flags goes through ClassAmbCzLoc instead, so the load side and the save side use
    /// two different objects.
    /// </summary>
    private claseAmbCorZ ClassAmbCz = new();
    
    /// <summary>
    /// Replaced on every branch load, so it always holds the flags of the last branch shown.
    /// </summary>
    private claseAmbCorZLocal ClassAmbCzLoc = new();
    /// <summary>
    /// Supplies only the branch list bound to cbSucursales. Its rows must carry suc_id and
    /// suc_nombre, the ValueMember and DisplayMember that Inicializar sets.
    /// </summary>
    private claseSucursalesJalmeniaLocal ClassSucOLoc = new();
    
    /// <summary>
    /// Shared helper for the confirmation and result dialogs and for the synchronisation call made
    /// after the branch row is written.
    /// </summary>
    private claseAssortedv ClassAv = new();
    
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Builds the controls and wires every Click, Shown and KeyDown handler. No Image is assigned
    /// to any option box here, so every box looks unticked until Inicializar paints the stored
    /// values.
    /// </summary>
    public frmAmbienteCortesZ()
    {
        InitializeComponent();
    }

    /// <summary>
    /// KeyPreview is enabled on the form, so Escape reaches this handler even while a child control
    /// has focus.
    /// </summary>
    private void frmAmbienteCortes_KeyDown(object sender, KeyEventArgs e)
    {
        // Only Escape is acted on. e.Handled is never set, so other keys go on to the focused
        // control unchanged.
        switch (e.KeyCode)
        {
            case Keys.Escape:
                // Escape closes without saving or asking, so any toggles changed on screen are
                // lost.
                Close();

                break;
        }
    }

    /// <summary>
    /// WinForms raises Shown only the first time a form is displayed, so Inicializar runs once per
    /// form instance.
    /// </summary>
    private void frmAmbienteCortes_Shown(object sender, EventArgs e)
    {
        Inicializar();
    }
    
    /// <summary>
    /// Branch settings are saved first, then the terminal settings. GuardarAmbienteCortes may
    /// already have called Close by the time the second call runs.
    /// </summary>
    private void btnGuardar_Click(object sender, EventArgs e)
    {
        // This call sets _Respuesta through ValidarTodo before the check below reads it. Calling
        // GuardarAmbienteJalmenia first would test whatever value was left from before.
        GuardarAmbienteCortes();
        // One confirmation covers both records. A no skips the terminal write as well, and a yes
        // writes both.
        if (_Respuesta)
        {
            GuardarAmbienteJalmenia();
        }
    }

    /// <summary>
    /// Handles branch changes made by the user.
    /// </summary>
    private void CbSucursales_SelectedValueChanged(object sender, EventArgs e)
    {
        // Programmatic selection changes from Inicializar also raise this event. The ActiveControl
        // check limits reloads to the moment the user is working in the combo, so the form is not
        // refreshed twice during start-up.
        if(this.ActiveControl == cbSucursales)
        {
            // The DropDownList style means the value always comes from a bound row. Example:
            // picking a row whose suc_id is 3 loads the settings of branch 3.
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            // Reloading overwrites every print and send toggle on screen. Unsaved changes for the
            // previous branch are discarded without warning.
            CargarAmbiente(idsucursal);
        }
    }
    
    /// <summary>
    /// Every checkbox handler below follows this pattern: a click flips Image between null and
    /// _imgcheck. Nothing is written until Guardar is pressed.
    /// </summary>
    private void pbCerrarVentana_Click(object sender, EventArgs e)
    {
        if (pbCerrarVentana.Image == null)
        {
            // Setting Image to the check draws it over the empty-box BackgroundImage. Setting it
            // back to null reveals the empty box again.
            pbCerrarVentana.Image = _imgcheck;
        }
        else
        {
            // Clearing to null, rather than swapping in another image, keeps the rule that null
            // means off. CargarAmbiente and both save methods depend on that rule.
            pbCerrarVentana.Image = null;
        }
    }

    /// <summary>
    /// Terminal flag. It is saved through GuardarAmbienteJalmenia, not with the branch settings.
    /// </summary>
    private void pbCerrarVersatil_Click(object sender, EventArgs e)
    {
        // This box is read back only in GuardarAmbienteJalmenia, as cerrarversatilz, the third
        // argument to UpdateCorteZ.
        if (pbCerrarVersatil.Image == null)
        {
            pbCerrarVersatil.Image = _imgcheck;
        }
        else
        {
            pbCerrarVersatil.Image = null;
        }
    }

    /// <summary>
    /// Print-tab toggle. Its on/off state becomes the matching Imprimir argument in UpdateAmbiente.
    /// </summary>
    private void pbImprimirCorteZ_Click(object sender, EventArgs e)
    {
        // A box ticked by CargarAmbiente holds the same _imgcheck instance, so the first click on
        // a loaded box clears it.
        if (pbImprimirCorteZ.Image == null)
        {
            pbImprimirCorteZ.Image = _imgcheck;
        }
        else
        {
            pbImprimirCorteZ.Image = null;
        }
    }

    /// <summary>
    /// Labelled HORA DEL CORTE. It is loaded from Imprimirhora and saved as imprimirhora.
    /// </summary>
    private void pbImprimirHoraDelCorte_Click(object sender, EventArgs e) 
    {
        if (pbImprimirHoraDelCorte.Image == null)
        {
            pbImprimirHoraDelCorte.Image = _imgcheck;
        }
        else
        {
            pbImprimirHoraDelCorte.Image = null;
        }
    }

    /// <summary>
    /// Labelled CORTE PESOS Y CORTE DOLAR POR SEPARADO. Its stored field is Imprimirm1m2separadas,
    /// so search by that name when tracing it.
    /// </summary>
    private void pbImprimirUnCortePorMoneda_Click(object sender, EventArgs e) 
    {
        if (pbImprimirUnCortePorMoneda.Image == null)
        {
            pbImprimirUnCortePorMoneda.Image = _imgcheck;
        }
        else
        {
            pbImprimirUnCortePorMoneda.Image = null;
        }
    }

    private void pbImprResumenTotal_Click(object sender, EventArgs e)
    {
        if (pbImprResumenTotal.Image == null)
        {
            pbImprResumenTotal.Image = _imgcheck;
        }
        else
        {
            pbImprResumenTotal.Image = null;
        }
    }
    
    /// <summary>
    /// Labelled VENTAS POR ARTICULO. It is loaded from Imprimirvendidoporarticulo and written as
    /// the fifth print flag.
    /// </summary>
    private void pbImprResumenVendidoxArticulo_Click(object sender, EventArgs e)
    {
        if (pbImprResumenVendidoxArticulo.Image == null)
        {
            pbImprResumenVendidoxArticulo.Image = _imgcheck;
        }
        else
        {
            pbImprResumenVendidoxArticulo.Image = null;
        }
    }

    
    private void pbImprRetiros_Click(object sender, EventArgs e)
    {
        if (pbImprRetiros.Image == null)
        {
            pbImprRetiros.Image = _imgcheck;
        }
        else
        {
            pbImprRetiros.Image = null;
        }
    }
    
    /// <summary>
    /// Labelled RETIROS DE BOVEDA. It is loaded from Imprimirretirosbov.
    /// </summary>
    private void pbImprRetirosBov_Click(object sender, EventArgs e)
    {
        if (pbImprRetirosBov.Image == null)
        {
            pbImprRetirosBov.Image = _imgcheck;
        }
        else
        {
            pbImprRetirosBov.Image = null;
        }
    }

    private void pbImprEntradaVsSalida_Click(object sender, EventArgs e)
    {
        if (pbImprEntradaVsSalida.Image == null)
        {
            pbImprEntradaVsSalida.Image = _imgcheck;
        }
        else
        {
            pbImprEntradaVsSalida.Image = null;
        }
    }
    
    /// <summary>
    /// Labelled DIFERENCIA ENTRADAS CONTRA SALIDAS. It is the Dif twin of pbImprEntradaVsSalida,
    /// and each is stored as its own flag.
    /// </summary>
    private void pbImprEntradaVsSalidaDif_Click(object sender, EventArgs e)
    {
        if (pbImprEntradaVsSalidaDif.Image == null)
        {
            pbImprEntradaVsSalidaDif.Image = _imgcheck;
        }
        else
        {
            pbImprEntradaVsSalidaDif.Image = null;
        }
    }
    
    private void pbImprimirImpuestos_Click(object sender, EventArgs e)
    {
        if (pbImprimirImpuestos.Image == null)
        {
            pbImprimirImpuestos.Image = _imgcheck;
        }
        else
        {
            pbImprimirImpuestos.Image = null;
        }
    }

    /// <summary>
    /// Labelled VENTAS POR DEPARTAMENTOS. It is loaded from Imprimirvendidoporcla2 and saved as
    /// imprimirvendidoporcla2.
    /// </summary>
    private void pbImprimirVentasCla2_Click(object sender, EventArgs e)
    {
        if (pbImprimirVentasCla2.Image == null)
        {
            pbImprimirVentasCla2.Image = _imgcheck;
        }
        else
        {
            pbImprimirVentasCla2.Image = null;
        }
    }

    private void pbImprimirPagoProveedores_Click(object sender, EventArgs e) 
    {
        if (pbImprimirPagoProveedores.Image == null)
        {
            pbImprimirPagoProveedores.Image = _imgcheck;
        }
        else
        {
            pbImprimirPagoProveedores.Image = null;
        }
    }
    
    private void pbImprimirVales_Click(object sender, EventArgs e) 
    {
        if (pbImprimirVales.Image == null)
        {
            pbImprimirVales.Image = _imgcheck;
        }
        else
        {
            pbImprimirVales.Image = null;
        }
    }

    private void pbImprMatrizInventario_Click(object sender, EventArgs e)
    {
        if (pbImprMatrizInventario.Image == null)
        {
            pbImprMatrizInventario.Image = _imgcheck;
        }
        else
        {
            pbImprMatrizInventario.Image = null;
        }
    }
    
    private void pbImprMatrizVentas_Click(object sender, EventArgs e)
    {
        if (pbImprMatrizVentas.Image == null)
        {
            pbImprMatrizVentas.Image = _imgcheck;
        }
        else
        {
            pbImprMatrizVentas.Image = null;
        }
    }
    
    /// <summary>
    /// The capital P in this handler's name must match the Click wiring in InitializeComponent.
    /// Renaming one without the other breaks the build. It is loaded from Imprimirinventario.
    /// </summary>
    private void PbImprInventarios_Click(object sender, EventArgs e)
    {
        if (pbImprInventarios.Image == null)
        {
            pbImprInventarios.Image = _imgcheck;
        }
        else
        {
            pbImprInventarios.Image = null;
        }
    }
    
    private void pbImprUtilidad_Click(object sender, EventArgs e)
    {
        if (pbImprUtilidad.Image == null)
        {
            pbImprUtilidad.Image = _imgcheck;
        }
        else
        {
            pbImprUtilidad.Image = null;
        }
    }

    private void pbImprVentasPorHora_Click(object sender, EventArgs e)
    {
        if (pbImprVentasPorHora.Image == null)
        {
            pbImprVentasPorHora.Image = _imgcheck;
        }
        else
        {
            pbImprVentasPorHora.Image = null;
        }
    }
    
    /// <summary>
    /// Labelled VENTA MONEDA NACIONAL. It is loaded from ImprimirVentasm1.
    /// </summary>
    private void pbImprimirVentam1_Click(object sender, EventArgs e)
    {
        if (pbImprimirVentam1.Image == null)
        {
            pbImprimirVentam1.Image = _imgcheck;
        }
        else
        {
            pbImprimirVentam1.Image = null;
        }
    }

    /// <summary>
    /// Labelled VENTA DOLAR. It is loaded from ImprimirVentasm2.
    /// </summary>
    private void pbImprimirVentam2_Click(object sender, EventArgs e)
    {
        if (pbImprimirVentam2.Image == null)
        {
            pbImprimirVentam2.Image = _imgcheck;
        }
        else
        {
            pbImprimirVentam2.Image = null;
        }
    }

    /// <summary>
    /// Labelled IMPUESTOS FACTURA GLOBAL. It is loaded from ImprimirImpFacGlobal and saved under
    /// the same name.
    /// </summary>
    private void pbImprimirImpuestosFactGlobal_Click(object sender, EventArgs e)
    {
        if (pbImprimirImpuestosFactGlobal.Image == null)
        {
            pbImprimirImpuestosFactGlobal.Image = _imgcheck;
        }
        else
        {
            pbImprimirImpuestosFactGlobal.Image = null;
        }
    }

    private void pbImprimirListaEntradasMenosSalidas_Click(object sender, EventArgs e)
    {
        if (pbImprimirListaEntradasMenosSalidas.Image == null)
        {
            pbImprimirListaEntradasMenosSalidas.Image = _imgcheck;
        }
        else
        {
            pbImprimirListaEntradasMenosSalidas.Image = null;
        }
    }
    
    /// <summary>
    /// Labelled VENTAS POR FAMILIAS. It is loaded from ImprimirCla1.
    /// </summary>
    private void pbImprCla1_Click(object sender, EventArgs e)
    {
        if (pbImprCla1.Image == null)
        {
            pbImprCla1.Image = _imgcheck;
        }
        else
        {
            pbImprCla1.Image = null;
        }
    }

    private void pbImprMarcas_Click(object sender, EventArgs e)
    {
        if (pbImprMarcas.Image == null)
        {
            pbImprMarcas.Image = _imgcheck;
        }
        else
        {
            pbImprMarcas.Image = null;
        }
    }

    private void pbImprClientes_Click(object sender, EventArgs e)
    {
        if (pbImprClientes.Image == null)
        {
            pbImprClientes.Image = _imgcheck;
        }
        else
        {
            pbImprClientes.Image = null;
        }
    }

    private void pbImprCajeros_Click(object sender, EventArgs e)
    {
        if (pbImprCajeros.Image == null)
        {
            pbImprCajeros.Image = _imgcheck;
        }
        else
        {
            pbImprCajeros.Image = null;
        }
    }

    private void pbImprVendedores_Click(object sender, EventArgs e)
    {
        if (pbImprVendedores.Image == null)
        {
            pbImprVendedores.Image = _imgcheck;
        }
        else
        {
            pbImprVendedores.Image = null;
        }
    }
    
    /// <summary>
    /// Labelled IMPUESTOS POR FAMILIAS. It is saved as ImprimirImpCla1, which in the UpdateAmbiente
    /// call comes right after ImprimirCla1.
    /// </summary>
    private void pbImprImpuestosCla1_Click(object sender, EventArgs e)
    {
        if (pbImprImpuestosCla1.Image == null)
        {
            pbImprImpuestosCla1.Image = _imgcheck;
        }
        else
        {
            pbImprImpuestosCla1.Image = null;
        }
    }
    
    /// <summary>
    /// Labelled IMPUESTOS POR DEPARTAMENTOS. It is saved as ImprimirImpCla2.
    /// </summary>
    private void pbImprImpuestosCla2_Click(object sender, EventArgs e)
    {
        if (pbImprImpuestosCla2.Image == null)
        {
            pbImprImpuestosCla2.Image = _imgcheck;
        }
        else
        {
            pbImprImpuestosCla2.Image = null;
        }
    }

    /// <summary>
    /// Labelled COMISIONES POR VENDEDOR. It is the last print flag in the UpdateAmbiente call; the
    /// send flags follow it.
    /// </summary>
    private void pbImprComisiones_Click(object sender, EventArgs e)
    {
        if (pbImprComisiones.Image == null)
        {
            pbImprComisiones.Image = _imgcheck;
        }
        else
        {
            pbImprComisiones.Image = null;
        }
    }
    
    
    
    
    /// <summary>
    /// Send-tab toggle. Each send box mirrors a print box of the same section, and both are saved
    /// as separate flags.
    /// </summary>
    private void pbEnviarCorteZ_Click(object sender, EventArgs e)
    {
        if (pbEnviarCorteZ.Image == null)
        {
            pbEnviarCorteZ.Image = _imgcheck;
        }
        else
        {
            pbEnviarCorteZ.Image = null;
        }
    }

    private void pbEnviarHoraDelCorte_Click(object sender, EventArgs e)
    {
        if (pbEnviarHoraDelCorte.Image == null)
        {
            pbEnviarHoraDelCorte.Image = _imgcheck;
        }
        else
        {
            pbEnviarHoraDelCorte.Image = null;
        }
    }

    private void pbEnviarUnCortePorMoneda_Click(object sender, EventArgs e)
    {
        if (pbEnviarUnCortePorMoneda.Image == null)
        {
            pbEnviarUnCortePorMoneda.Image = _imgcheck;
        }
        else
        {
            pbEnviarUnCortePorMoneda.Image = null;
        }
    }

    private void pbEnviarResumenTotal_Click(object sender, EventArgs e)
    {
        if (pbEnviarResumenTotal.Image == null)
        {
            pbEnviarResumenTotal.Image = _imgcheck;
        }
        else
        {
            pbEnviarResumenTotal.Image = null;
        }
    }
    
    /// <summary>
    /// This is the send twin of pbImprResumenVendidoxArticulo despite the different name. It is
    /// labelled RESUMEN VENDIDO POR ARTICULO and stored as Enviarvendidoxarticulo.
    /// </summary>
    private void pbEnviarTotalPorArticulo_Click(object sender, EventArgs e)
    {
        if (pbEnviarTotalPorArticulo.Image == null)
        {
            pbEnviarTotalPorArticulo.Image = _imgcheck;
        }
        else
        {
            pbEnviarTotalPorArticulo.Image = null;
        }
    }

    private void pbEnviarRetiros_Click(object sender, EventArgs e)
    {
        if (pbEnviarRetiros.Image == null)
        {
            pbEnviarRetiros.Image = _imgcheck;
        }
        else
        {
            pbEnviarRetiros.Image = null;
        }
    }
    
    private void pbEnviarRetirosBov_Click(object sender, EventArgs e)
    {
        if (pbEnviarRetirosBov.Image == null)
        {
            pbEnviarRetirosBov.Image = _imgcheck;
        }
        else
        {
            pbEnviarRetirosBov.Image = null;
        }
    }
    
    private void pbEnviarEntradaVsSalida_Click(object sender, EventArgs e)
    {
        if (pbEnviarEntradaVsSalida.Image == null)
        {
            pbEnviarEntradaVsSalida.Image = _imgcheck;
        }
        else
        {
            pbEnviarEntradaVsSalida.Image = null;
        }
    }
    
    private void pbEnviarEntradaVsSalidaDif_Click(object sender, EventArgs e)
    {
        if (pbEnviarEntradaVsSalidaDif.Image == null)
        {
            pbEnviarEntradaVsSalidaDif.Image = _imgcheck;
        }
        else
        {
            pbEnviarEntradaVsSalidaDif.Image = null;
        }
    }
    
    private void pbEnviarImpuestos_Click(object sender, EventArgs e)
    {
        if (pbEnviarImpuestos.Image == null)
        {
            pbEnviarImpuestos.Image = _imgcheck;
        }
        else
        {
            pbEnviarImpuestos.Image = null;
        }
    }

    private void pbEnviarVentasCla2_Click(object sender, EventArgs e)
    {
        if (pbEnviarVentasCla2.Image == null)
        {
            pbEnviarVentasCla2.Image = _imgcheck;
        }
        else
        {
            pbEnviarVentasCla2.Image = null;
        }
    }

    private void pbEnviarPagoProveedores_Click(object sender, EventArgs e) 
    {
        if (pbEnviarPagoProveedores.Image == null)
        {
            pbEnviarPagoProveedores.Image = _imgcheck;
        }
        else
        {
            pbEnviarPagoProveedores.Image = null;
        }
    }
    
    private void pbEnviarVales_Click(object sender, EventArgs e) 
    {
        if (pbEnviarVales.Image == null)
        {
            pbEnviarVales.Image = _imgcheck;
        }
        else
        {
            pbEnviarVales.Image = null;
        }
    }

    private void pbEnviarMatrizInventario_Click(object sender, EventArgs e)
    {
        if (pbEnviarMatrizInventario.Image == null)
        {
            pbEnviarMatrizInventario.Image = _imgcheck;
        }
        else
        {
            pbEnviarMatrizInventario.Image = null;
        }
    }
    
    private void pbEnviarMatrizVentas_Click(object sender, EventArgs e)
    {
        if (pbEnviarMatrizVentas.Image == null)
        {
            pbEnviarMatrizVentas.Image = _imgcheck;
        }
        else
        {
            pbEnviarMatrizVentas.Image = null;
        }
    }
    
    /// <summary>
    /// Like its print twin, this handler is wired by its exact capitalised name in
    /// InitializeComponent.
    /// </summary>
    private void PbEnviarInventarios_Click(object sender, EventArgs e)
    {
        if (pbEnviarInventarios.Image == null)
        {
            pbEnviarInventarios.Image = _imgcheck;
        }
        else
        {
            pbEnviarInventarios.Image = null;
        }
    }

    private void pbEnviarUtilidad_Click(object sender, EventArgs e)
    {
        if (pbEnviarUtilidad.Image == null)
        {
            pbEnviarUtilidad.Image = _imgcheck;
        }
        else
        {
            pbEnviarUtilidad.Image = null;
        }
    }

    private void pbEnviarVentasPorHora_Click(object sender, EventArgs e)
    {
        if (pbEnviarVentasPorHora.Image == null)
        {
            pbEnviarVentasPorHora.Image = _imgcheck;
        }
        else
        {
            pbEnviarVentasPorHora.Image = null;
        }
    }
    
    /// <summary>
    /// Send twin of pbImprimirVentam1. It is loaded from EnviarVentasm1.
    /// </summary>
    private void pbEnviarVentam1_Click(object sender, EventArgs e)
    {
        if (pbEnviarVentam1.Image == null)
        {
            pbEnviarVentam1.Image = _imgcheck;
        }
        else
        {
            pbEnviarVentam1.Image = null;
        }
    }

    private void pbEnviarVentam2_Click(object sender, EventArgs e)
    {
        if (pbEnviarVentam2.Image == null)
        {
            pbEnviarVentam2.Image = _imgcheck;
        }
        else
        {
            pbEnviarVentam2.Image = null;
        }
    }

    private void pbEnviarImpuestosFactGlobal_Click(object sender, EventArgs e)
    {
        if (pbEnviarImpuestosFactGlobal.Image == null)
        {
            pbEnviarImpuestosFactGlobal.Image = _imgcheck;
        }
        else
        {
            pbEnviarImpuestosFactGlobal.Image = null;
        }
    }

    private void pbEnviarListaEntradasMenosSalidas_Click(object sender, EventArgs e)
    {
        if (pbEnviarListaEntradasMenosSalidas.Image == null)
        {
            pbEnviarListaEntradasMenosSalidas.Image = _imgcheck;
        }
        else
        {
            pbEnviarListaEntradasMenosSalidas.Image = null;
        }
    }
    
    private void pbEnviarCla1_Click(object sender, EventArgs e)
    {
        if (pbEnviarCla1.Image == null)
        {
            pbEnviarCla1.Image = _imgcheck;
        }
        else
        {
            pbEnviarCla1.Image = null;
        }
    }

    private void pbEnviarMarcas_Click(object sender, EventArgs e)
    {
        if (pbEnviarMarcas.Image == null)
        {
            pbEnviarMarcas.Image = _imgcheck;
        }
        else
        {
            pbEnviarMarcas.Image = null;
        }
    }

    private void pbEnviarClientes_Click(object sender, EventArgs e)
    {
        if (pbEnviarClientes.Image == null)
        {
            pbEnviarClientes.Image = _imgcheck;
        }
        else
        {
            pbEnviarClientes.Image = null;
        }
    }

    private void pbEnviarCajeros_Click(object sender, EventArgs e)
    {
        if (pbEnviarCajeros.Image == null)
        {
            pbEnviarCajeros.Image = _imgcheck;
        }
        else
        {
            pbEnviarCajeros.Image = null;
        }
    }

    private void pbEnviarVendedores_Click(object sender, EventArgs e)
    {
        if (pbEnviarVendedores.Image == null)
        {
            pbEnviarVendedores.Image = _imgcheck;
        }
        else
        {
            pbEnviarVendedores.Image = null;
        }
    }
    
    private void pbEnviarImpuestosCla1_Click(object sender, EventArgs e)
    {
        if (pbEnviarImpuestosCla1.Image == null)
        {
            pbEnviarImpuestosCla1.Image = _imgcheck;
        }
        else
        {
            pbEnviarImpuestosCla1.Image = null;
        }
    }
    
    private void pbEnviarImpuestosCla2_Click(object sender, EventArgs e)
    {
        if (pbEnviarImpuestosCla2.Image == null)
        {
            pbEnviarImpuestosCla2.Image = _imgcheck;
        }
        else
        {
            pbEnviarImpuestosCla2.Image = null;
        }
    }

    /// <summary>
    /// The last send flag. Only borrarventas follows it in UpdateAmbiente.
    /// </summary>
    private void pbEnviarComisiones_Click(object sender, EventArgs e)
    {
        if (pbEnviarComisiones.Image == null)
        {
            pbEnviarComisiones.Image = _imgcheck;
        }
        else
        {
            pbEnviarComisiones.Image = null;
        }
    }

    /// <summary>
    /// When saved as 1, this marks the branch for sales deletion at register close. It is stored
    /// with the branch's other flags.
    /// </summary>
    private void pbBorrarVentasAlCerrar_Click(object sender, EventArgs e)
    {
        // Unlike the print and send boxes, this one has no twin on the other tab. Its value
        // travels as the final UpdateAmbiente argument.
        if (pbBorrarVentasAlCerrar.Image == null)
        {
            pbBorrarVentasAlCerrar.Image = _imgcheck;
        }
        else
        {
            pbBorrarVentasAlCerrar.Image = null;
        }
    }
    
    /// <summary>
    /// Runs from Shown rather than the constructor, so the branch list and saved settings load only
    /// once the window is on screen. The order matters: load the branch list, select the terminal's
    /// branch, load that branch's settings, then load the terminal flags.
    /// </summary>
    private void Inicializar()
    {
        // Terminal settings are read from record 1. GuardarAmbienteJalmenia writes back to the same
        // record 1, so the two numbers must change together.
        ClassO = new claseMireDor(1);
        cbSucursales.DisplayMember = "suc_nombre";
        cbSucursales.ValueMember = "suc_id";
        // Assigning DataSource raises SelectedValueChanged. The ActiveControl guard in
        // CbSucursales_SelectedValueChanged ignores that event, so the settings are loaded
        // explicitly below instead.
        cbSucursales.DataSource = ClassSucOLoc.LeerSucursales();
        // If the terminal's branch id is not in the list, SelectedValue stays at whatever the
        // binding picked first. In that case the settings loaded below belong to that branch.
        cbSucursales.SelectedValue = ClassO.IdSucursal;

        
        // Convert.ToInt32 returns 0 for a null SelectedValue, such as an empty branch list.
        // CargarAmbiente then receives branch 0.
        int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
        CargarAmbiente(idsucursal);

        // It needs only ClassO, which was set at the top of this method. It does not use the
        // branch lookup above.
        CargarAmbienteJalmenia();
    }
    
    /// <summary>
    /// Shows one branch's stored print and send flags. Each checkbox is a PictureBox whose Image is
    /// either _imgcheck (on) or null (off). The grey empty box always visible underneath comes from
    /// BackgroundImage, not Image.
    /// </summary>
    private void CargarAmbiente(int idsucursal)
    {
        // A new settings object is built for each branch selected, so no flags carry over from the
        // previous branch.
        ClassAmbCzLoc = new claseAmbCorZLocal(idsucursal);
        // Worked example: if the branch's Imprimircortez is true, this box shows the check. A save
        // without touching it then writes 1 again for imprimircortez.
        pbImprimirCorteZ.Image = ClassAmbCzLoc.Imprimircortez ? _imgcheck : null;
        pbImprimirHoraDelCorte.Image = ClassAmbCzLoc.Imprimirhora ? _imgcheck : null;
        pbImprimirUnCortePorMoneda.Image = ClassAmbCzLoc.Imprimirm1m2separadas ? _imgcheck : null;
        pbImprResumenTotal.Image = ClassAmbCzLoc.Imprimirresumentotal ? _imgcheck : null;
        pbImprResumenVendidoxArticulo.Image = ClassAmbCzLoc.Imprimirvendidoporarticulo ? _imgcheck : null;
        pbImprRetiros.Image = ClassAmbCzLoc.Imprimirretiros ? _imgcheck : null;
        pbImprRetirosBov.Image = ClassAmbCzLoc.Imprimirretirosbov ? _imgcheck : null;
        pbImprEntradaVsSalida.Image = ClassAmbCzLoc.Imprimirentradasvssalidas ? _imgcheck : null;
        pbImprEntradaVsSalidaDif.Image = ClassAmbCzLoc.Imprimirentradasvssalidasdif ? _imgcheck : null;
        pbImprimirImpuestos.Image = ClassAmbCzLoc.Imprimirimpuestos ? _imgcheck : null;
        pbImprimirVentasCla2.Image = ClassAmbCzLoc.Imprimirvendidoporcla2 ? _imgcheck : null;
        pbImprimirPagoProveedores.Image = ClassAmbCzLoc.Imprimirpagoproveedores ? _imgcheck : null;
        pbImprimirVales.Image = ClassAmbCzLoc.Imprimirvales ? _imgcheck : null;
        pbImprMatrizInventario.Image = ClassAmbCzLoc.Imprimirmatrizinventario ? _imgcheck : null;
        pbImprMatrizVentas.Image = ClassAmbCzLoc.Imprimirmatrizventas ? _imgcheck : null;
        pbImprInventarios.Image = ClassAmbCzLoc.Imprimirinventario ? _imgcheck : null;
        pbImprUtilidad.Image = ClassAmbCzLoc.ImprimirUtilidad ? _imgcheck : null;
        pbImprVentasPorHora.Image = ClassAmbCzLoc.ImprimirVentasPorHora ? _imgcheck : null;
        pbImprimirVentam1.Image = ClassAmbCzLoc.ImprimirVentasm1 ? _imgcheck : null;
        pbImprimirVentam2.Image = ClassAmbCzLoc.ImprimirVentasm2 ? _imgcheck : null;
        pbImprimirImpuestosFactGlobal.Image = ClassAmbCzLoc.ImprimirImpFacGlobal ? _imgcheck : null;
        pbImprimirListaEntradasMenosSalidas.Image = ClassAmbCzLoc.ImprimirEntradasMenosSalidas ? _imgcheck : null;
        pbImprCla1.Image = ClassAmbCzLoc.ImprimirCla1 ? _imgcheck : null;
        pbImprMarcas.Image = ClassAmbCzLoc.ImprimirMarcas ? _imgcheck : null;
        pbImprClientes.Image = ClassAmbCzLoc.ImprimirClientes ? _imgcheck : null;
        pbImprCajeros.Image = ClassAmbCzLoc.ImprimirCajeros ? _imgcheck : null;
        pbImprVendedores.Image = ClassAmbCzLoc.ImprimirVendedores ? _imgcheck : null;
        pbImprImpuestosCla1.Image = ClassAmbCzLoc.ImprimirImpCla1 ? _imgcheck : null;
        pbImprImpuestosCla2.Image = ClassAmbCzLoc.ImprimirImpCla2 ? _imgcheck : null;
        pbImprComisiones.Image = ClassAmbCzLoc.ImprimirComisiones ? _imgcheck : null;

        // Send flags are independent of print flags. With Imprimirretiros true and Enviarretiros
        // false, only the RETIROS box on the print tab appears ticked.
        pbEnviarCorteZ.Image = ClassAmbCzLoc.Enviarcortez ? _imgcheck : null;
        pbEnviarHoraDelCorte.Image = ClassAmbCzLoc.Enviarhora ? _imgcheck : null;
        pbEnviarUnCortePorMoneda.Image = ClassAmbCzLoc.Enviarm1m2separadas ? _imgcheck : null;
        pbEnviarResumenTotal.Image = ClassAmbCzLoc.Enviarresumentotal ? _imgcheck : null;
        pbEnviarTotalPorArticulo.Image = ClassAmbCzLoc.Enviarvendidoxarticulo ? _imgcheck : null;
        pbEnviarRetiros.Image = ClassAmbCzLoc.Enviarretiros ? _imgcheck : null;
        pbEnviarRetirosBov.Image = ClassAmbCzLoc.Enviarretirosbov ? _imgcheck : null;
        pbEnviarEntradaVsSalida.Image = ClassAmbCzLoc.Enviarentradasvssalidas ? _imgcheck : null;
        pbEnviarEntradaVsSalidaDif.Image = ClassAmbCzLoc.Enviarentradasvssalidasdif ? _imgcheck : null;
        pbEnviarImpuestos.Image = ClassAmbCzLoc.Enviarimpuestos ? _imgcheck : null;
        pbEnviarVentasCla2.Image = ClassAmbCzLoc.Enviarvendidoporcla2 ? _imgcheck : null;
        pbEnviarPagoProveedores.Image = ClassAmbCzLoc.Enviarpagoproveedores ? _imgcheck : null;
        pbEnviarVales.Image = ClassAmbCzLoc.Enviarvales ? _imgcheck : null;
        pbEnviarMatrizInventario.Image = ClassAmbCzLoc.Enviarmatrizinventario ? _imgcheck : null;
        pbEnviarMatrizVentas.Image = ClassAmbCzLoc.Enviarmatrizventas ? _imgcheck : null;
        pbEnviarInventarios.Image = ClassAmbCzLoc.Enviarinventario ? _imgcheck : null;
        pbEnviarUtilidad.Image = ClassAmbCzLoc.EnviarUtilidad ? _imgcheck : null;
        pbEnviarVentasPorHora.Image = ClassAmbCzLoc.EnviarVentasPorHora ? _imgcheck : null;
        pbEnviarVentam1.Image = ClassAmbCzLoc.EnviarVentasm1 ? _imgcheck : null;
        pbEnviarVentam2.Image = ClassAmbCzLoc.EnviarVentasm2 ? _imgcheck : null;
        pbEnviarImpuestosFactGlobal.Image = ClassAmbCzLoc.EnviarImpFacGlobal ? _imgcheck : null;
        pbEnviarListaEntradasMenosSalidas.Image = ClassAmbCzLoc.EnviarEntradasMenosSalidas ? _imgcheck : null;
        pbEnviarCla1.Image = ClassAmbCzLoc.EnviarCla1 ? _imgcheck : null;
        pbEnviarMarcas.Image = ClassAmbCzLoc.EnviarMarcas ? _imgcheck : null;
        pbEnviarClientes.Image = ClassAmbCzLoc.EnviarClientes ? _imgcheck : null;
        pbEnviarCajeros.Image = ClassAmbCzLoc.EnviarCajeros ? _imgcheck : null;
        pbEnviarVendedores.Image = ClassAmbCzLoc.EnviarVendedores ? _imgcheck : null;
        pbEnviarImpuestosCla1.Image = ClassAmbCzLoc.EnviarImpCla1 ? _imgcheck : null;
        pbEnviarImpuestosCla2.Image = ClassAmbCzLoc.EnviarImpCla2 ? _imgcheck : null;
        pbEnviarComisiones.Image = ClassAmbCzLoc.EnviarComisiones ? _imgcheck : null;

        // The delete-sales flag belongs to the branch record, even though its box sits on the
        // print tab.
        pbBorrarVentasAlCerrar.Image = ClassAmbCzLoc.BorrarVentas ? _imgcheck : null;

    }

    /// <summary>
    /// Terminal-level flags for what closes after the register close. These come from ClassO, not
    /// from the branch settings, so changing branch does not alter them.
    /// </summary>
    private void CargarAmbienteJalmenia()
    {
        //JALMENIA
        pbCerrarVentana.Image = ClassO.CerrarVentanaZ ? _imgcheck : null;
        // ClassO was built once from record 1 in Inicializar. Calling this again would repaint
        // those start-up values, not values saved since.
        pbCerrarVersatil.Image = ClassO.CerrarVersatilZ ? _imgcheck : null;
    }
    
    /// <summary>
    /// Saves the selected branch's print and send flags, but only after the user confirms. A
    /// negative answer returns without writing anything and leaves the window open.
    /// </summary>
    private void GuardarAmbienteCortes()
    {
        // Confirmation comes before any box is read. A no leaves both the screen and the stored
        // settings as they were.
        var respuesta = ValidarTodo();

        if (!respuesta)
        {            
            // Returning here also skips SincronizarDB, the result message and Close. The form
            // stays open with the user's toggles intact.
            return;
        }
        else
        {
            // The branch id is read again here rather than cached. The save therefore goes to
            // whichever branch is selected at the moment of saving.
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            // Each flag is stored as an int: a null Image becomes 0, and any image becomes 1.
            // Example: a ticked box gives 1, an unticked box gives 0.
            int imprimircortez = pbImprimirCorteZ.Image == null ? 0 : 1;
            int imprimirhora = pbImprimirHoraDelCorte.Image == null ? 0 : 1;
            int imprimirm1m2separadas = pbImprimirUnCortePorMoneda.Image == null ? 0 : 1;
            int imprimirresumentotal = pbImprResumenTotal.Image == null ? 0 : 1;
            int imprimirvendidoporarticulo = pbImprResumenVendidoxArticulo.Image == null ? 0 : 1;
            int imprimirretiros = pbImprRetiros.Image == null ? 0 : 1;
            int imprimirretirosbov = pbImprRetirosBov.Image == null ? 0 : 1;
            int imprimirentradasvssalidas = pbImprEntradaVsSalida.Image == null ? 0 : 1;
            int imprimirentradasvssalidasdif = pbImprEntradaVsSalidaDif.Image == null ? 0 : 1;
            int imprimirimpuestos = pbImprimirImpuestos.Image == null ? 0 : 1;
            int imprimirvendidoporcla2 = pbImprimirVentasCla2.Image == null ? 0 : 1;
            int imprimirpagoproveedores = pbImprimirPagoProveedores.Image == null ? 0 : 1;
            int imprimirvales = pbImprimirVales.Image == null ? 0 : 1;
            int imprimirmatrizinventario = pbImprMatrizInventario.Image == null ? 0 : 1;
            int imprimirmatrizventas = pbImprMatrizVentas.Image == null ? 0 : 1;
            int imprimirinventario = pbImprInventarios.Image == null ? 0 : 1;
            int imprimirUtilidad = pbImprUtilidad.Image == null ? 0 : 1;
            int imprimirVentasPorHora = pbImprVentasPorHora.Image == null ? 0 : 1;
            int imprimirVentasm1 = pbImprimirVentam1.Image == null ? 0 : 1;
            int imprimirVentasm2 = pbImprimirVentam2.Image == null ? 0 : 1;
            int ImprimirImpFacGlobal = pbImprimirImpuestosFactGlobal.Image == null ? 0 : 1;
            int ImprimirEntradasMenosSalidas = pbImprimirListaEntradasMenosSalidas.Image == null ? 0 : 1;
            int ImprimirCla1 = pbImprCla1.Image == null ? 0 : 1;
            int ImprimirImpCla1 = pbImprImpuestosCla1.Image == null ? 0 : 1;
            int ImprimirImpCla2 = pbImprImpuestosCla2.Image == null ? 0 : 1;
            int ImprimirMarcas = pbImprMarcas.Image == null ? 0 : 1;
            int ImprimirClientes = pbImprClientes.Image == null ? 0 : 1;
            int ImprimirVendedores = pbImprVendedores.Image == null ? 0 : 1;
            int ImprimirCajeros = pbImprCajeros.Image == null ? 0 : 1;
            int ImprimirComisiones = pbImprComisiones.Image == null ? 0 : 1;

            int enviarcortez = pbEnviarCorteZ.Image == null ? 0 : 1;
            int enviarhora = pbEnviarHoraDelCorte.Image == null ? 0 : 1;
            int enviarm1m2separadas = pbEnviarUnCortePorMoneda.Image == null ? 0 : 1;
            int enviarresumentotal = pbEnviarResumenTotal.Image == null ? 0 : 1;
            int enviarvendidoxarticulo = pbEnviarTotalPorArticulo.Image == null ? 0 : 1;
            int enviarretiros = pbEnviarRetiros.Image == null ? 0 : 1;
            int enviarretirosbov = pbEnviarRetirosBov.Image == null ? 0 : 1;
            int enviarentradasvssalidas = pbEnviarEntradaVsSalida.Image == null ? 0 : 1;
            int enviarentradasvssalidasdif = pbEnviarEntradaVsSalidaDif.Image == null ? 0 : 1;
            int enviarimpuestos = pbEnviarImpuestos.Image == null ? 0 : 1;
            int enviarvendidoporcla2 = pbEnviarVentasCla2.Image == null ? 0 : 1;
            int enviarpagoproveedores = pbEnviarPagoProveedores.Image == null ? 0 : 1;
            int enviarvales = pbEnviarVales.Image == null ? 0 : 1;
            int enviarmatrizinventario = pbEnviarMatrizInventario.Image == null ? 0 : 1;
            int enviarmatrizventas = pbEnviarMatrizVentas.Image == null ? 0 : 1;
            int enviarinventario = pbEnviarInventarios.Image == null ? 0 : 1;
            int enviarUtilidad = pbEnviarUtilidad.Image == null ? 0 : 1;
            int enviarVentasPorHora = pbEnviarVentasPorHora.Image == null ? 0 : 1;
            int enviarVentasm1 = pbEnviarVentam1.Image == null ? 0 : 1;
            int enviarVentasm2 = pbEnviarVentam2.Image == null ? 0 : 1;
            int EnviarImpFacGlobal = pbEnviarImpuestosFactGlobal.Image == null ? 0 : 1;
            int EnviarEntradasMenosSalidas = pbEnviarListaEntradasMenosSalidas.Image == null ? 0 : 1;
            int EnviarCla1 = pbEnviarCla1.Image == null ? 0 : 1;
            int EnviarImpCla1 = pbEnviarImpuestosCla1.Image == null ? 0 : 1;
            int EnviarImpCla2 = pbEnviarImpuestosCla2.Image == null ? 0 : 1;
            int EnviarMarcas = pbEnviarMarcas.Image == null ? 0 : 1;
            int EnviarClientes = pbEnviarClientes.Image == null ? 0 : 1;
            int EnviarVendedores = pbEnviarVendedores.Image == null ? 0 : 1;
            int EnviarCajeros = pbEnviarCajeros.Image == null ? 0 : 1;
            int EnviarComisiones = pbEnviarComisiones.Image == null ? 0 : 1;

            // Passed after the 60 section flags. It is the only flag in the call that has no
            // print/send twin.
            int borrarventas = pbBorrarVentasAlCerrar.Image == null ? 0 : 1;

            // A new consecutive id is taken for every save. This call must come before
            // UpdateAmbiente, which receives it as its first argument.
            long id = ClassAmbCz.SiguienteConsecutivo();
            
            // Arguments are positional: the branch id, 30 print flags, 30 send flags, then the
            // delete flag. Adding or reordering a section means changing this call, the variables
            // above and CargarAmbiente in the same order.
            ClassAmbCz.UpdateAmbiente(id, idsucursal, imprimircortez,
            imprimirhora, imprimirm1m2separadas, imprimirresumentotal,
            imprimirvendidoporarticulo, imprimirretiros, imprimirretirosbov,
            imprimirentradasvssalidas,
            imprimirentradasvssalidasdif, imprimirimpuestos, imprimirvendidoporcla2,
            imprimirpagoproveedores, imprimirvales, imprimirmatrizinventario, 
            imprimirmatrizventas, imprimirinventario, imprimirUtilidad, imprimirVentasPorHora, 
            imprimirVentasm1, imprimirVentasm2, ImprimirImpFacGlobal, ImprimirEntradasMenosSalidas, 
            ImprimirCla1, ImprimirImpCla1, ImprimirImpCla2, ImprimirMarcas, ImprimirClientes, ImprimirVendedores,
            ImprimirCajeros, ImprimirComisiones,
            enviarcortez, enviarhora, enviarm1m2separadas, enviarresumentotal,
            enviarvendidoxarticulo, enviarretiros, enviarretirosbov, enviarentradasvssalidas, enviarentradasvssalidasdif,
            enviarimpuestos, enviarvendidoporcla2, enviarpagoproveedores, enviarvales, 
            enviarmatrizinventario, enviarmatrizventas, enviarinventario, enviarUtilidad, enviarVentasPorHora,
            enviarVentasm1, enviarVentasm2, EnviarImpFacGlobal, EnviarEntradasMenosSalidas,
            EnviarCla1, EnviarImpCla1, EnviarImpCla2, EnviarMarcas, EnviarClientes, EnviarVendedores,
            EnviarCajeros, EnviarComisiones,
            borrarventas);


            // Synchronisation runs only after the local update, so it picks up the values just
            // written.
            ClassAv.SincronizarDB("importandonube", "AMBIENTES");
            
            // Reached only after UpdateAmbiente and SincronizarDB return. If either throws, the
            // exception leaves this method, so neither this message nor Close runs.
            ClassAv.Alerta(TipoAlerta.Error, "CORTES", "INFORMACION MODIFICADA");
            
            // Closing here does not stop btnGuardar_Click. GuardarAmbienteJalmenia still runs after
            // this method returns.
            this.Close();
        }
    }

    /// <summary>
    /// Writes the two terminal flags (close window, close program) to record 1. This is the same
    /// record Inicializar reads through claseMireDor(1).
    /// </summary>
    private void GuardarAmbienteJalmenia()
    {
        //CORTES Z - VENTANAS
        int cerrarventanaz = pbCerrarVentana.Image == null ? 0 : 1;
        // Same 0/1 rule as the branch flags. Example: a ticked CERRAR VERSATIL box gives
        // cerrarversatilz = 1.
        int cerrarversatilz = pbCerrarVersatil.Image == null ? 0 : 1;

        // The first argument is the terminal record id and must stay equal to the value used in
        // Inicializar.
        ClassO.UpdateCorteZ(1, cerrarventanaz, cerrarversatilz);
    }

    /// <summary>
    /// Asks for confirmation and returns the answer. The question dialog receives this form, and
    /// the result is read from the public _Respuesta after Alerta returns.
    /// </summary>
    private bool ValidarTodo()
    {
        // Reset before asking, so a true left over from an earlier confirmation cannot approve
        // this save. Closing the dialog without answering therefore counts as no.
        _Respuesta = false;
        // Passing this lets the dialog set _Respuesta on this form. Without it, the false set
        // above would stand.
        ClassAv.Alerta(TipoAlerta.Pregunta, "CORTES", "DESEA CONTINUAR ?", this);
        return _Respuesta;
    }
    
    /// <summary>
    /// Releases designer components when disposing, then lets the base Form release its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // components is only ever null here, since the designer code never creates it. The null
        // check keeps disposal safe.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        // Runs whether or not disposing is true, so Form's own cleanup takes place on both paths.
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds three tabs inside groupBox1. IMPRIMIR and ENVIAR each hold a 900 by 750 panel inside
    /// an auto-scrolling FlowLayoutPanel, and TERMINAL holds the two close-after boxes. Every
    /// option box is a 32 by 32 PictureBox with the empty-box BackgroundImage, a hand cursor,
    /// TabStop off and its own Click handler. Layout is suspended and each PictureBox put in
    /// BeginInit before its properties are set. Both are released in the same groups at the end,
    /// and Shown is wired to start loading.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAmbienteCortesZ));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpImprimir = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pbImprMatrizVentas = new System.Windows.Forms.PictureBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.pbImprComisiones = new System.Windows.Forms.PictureBox();
            this.label53 = new System.Windows.Forms.Label();
            this.pbImprVendedores = new System.Windows.Forms.PictureBox();
            this.label52 = new System.Windows.Forms.Label();
            this.pbImprCajeros = new System.Windows.Forms.PictureBox();
            this.label51 = new System.Windows.Forms.Label();
            this.pbImprClientes = new System.Windows.Forms.PictureBox();
            this.label50 = new System.Windows.Forms.Label();
            this.pbImprMarcas = new System.Windows.Forms.PictureBox();
            this.label49 = new System.Windows.Forms.Label();
            this.pbImprImpuestosCla2 = new System.Windows.Forms.PictureBox();
            this.label48 = new System.Windows.Forms.Label();
            this.pbImprImpuestosCla1 = new System.Windows.Forms.PictureBox();
            this.label47 = new System.Windows.Forms.Label();
            this.pbImprCla1 = new System.Windows.Forms.PictureBox();
            this.pbBorrarVentasAlCerrar = new System.Windows.Forms.PictureBox();
            this.label44 = new System.Windows.Forms.Label();
            this.pbImprimirListaEntradasMenosSalidas = new System.Windows.Forms.PictureBox();
            this.label40 = new System.Windows.Forms.Label();
            this.pbImprimirImpuestosFactGlobal = new System.Windows.Forms.PictureBox();
            this.label41 = new System.Windows.Forms.Label();
            this.pbImprRetirosBov = new System.Windows.Forms.PictureBox();
            this.label38 = new System.Windows.Forms.Label();
            this.pbImprEntradaVsSalidaDif = new System.Windows.Forms.PictureBox();
            this.label34 = new System.Windows.Forms.Label();
            this.pbImprEntradaVsSalida = new System.Windows.Forms.PictureBox();
            this.pbImprimirCorteZ = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.pbImprMatrizInventario = new System.Windows.Forms.PictureBox();
            this.pbImprimirVales = new System.Windows.Forms.PictureBox();
            this.pbImprimirVentam2 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.pbImprimirPagoProveedores = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pbImprimirVentam1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pbImprimirVentasCla2 = new System.Windows.Forms.PictureBox();
            this.label29 = new System.Windows.Forms.Label();
            this.pbImprInventarios = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.pbImprimirHoraDelCorte = new System.Windows.Forms.PictureBox();
            this.label27 = new System.Windows.Forms.Label();
            this.pbImprResumenTotal = new System.Windows.Forms.PictureBox();
            this.pbImprimirImpuestos = new System.Windows.Forms.PictureBox();
            this.label22 = new System.Windows.Forms.Label();
            this.pbImprUtilidad = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pbImprimirUnCortePorMoneda = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pbImprResumenVendidoxArticulo = new System.Windows.Forms.PictureBox();
            this.pbImprRetiros = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.pbImprVentasPorHora = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tpEnviar = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label64 = new System.Windows.Forms.Label();
            this.pbEnviarMatrizVentas = new System.Windows.Forms.PictureBox();
            this.label55 = new System.Windows.Forms.Label();
            this.pbEnviarComisiones = new System.Windows.Forms.PictureBox();
            this.label56 = new System.Windows.Forms.Label();
            this.pbEnviarVendedores = new System.Windows.Forms.PictureBox();
            this.label57 = new System.Windows.Forms.Label();
            this.pbEnviarCajeros = new System.Windows.Forms.PictureBox();
            this.label58 = new System.Windows.Forms.Label();
            this.pbEnviarClientes = new System.Windows.Forms.PictureBox();
            this.label59 = new System.Windows.Forms.Label();
            this.pbEnviarMarcas = new System.Windows.Forms.PictureBox();
            this.label60 = new System.Windows.Forms.Label();
            this.pbEnviarImpuestosCla2 = new System.Windows.Forms.PictureBox();
            this.label61 = new System.Windows.Forms.Label();
            this.pbEnviarImpuestosCla1 = new System.Windows.Forms.PictureBox();
            this.label62 = new System.Windows.Forms.Label();
            this.pbEnviarCla1 = new System.Windows.Forms.PictureBox();
            this.pbEnviarListaEntradasMenosSalidas = new System.Windows.Forms.PictureBox();
            this.label42 = new System.Windows.Forms.Label();
            this.pbEnviarImpuestosFactGlobal = new System.Windows.Forms.PictureBox();
            this.label43 = new System.Windows.Forms.Label();
            this.pbEnviarRetirosBov = new System.Windows.Forms.PictureBox();
            this.label39 = new System.Windows.Forms.Label();
            this.pbEnviarEntradaVsSalidaDif = new System.Windows.Forms.PictureBox();
            this.label35 = new System.Windows.Forms.Label();
            this.pbEnviarEntradaVsSalida = new System.Windows.Forms.PictureBox();
            this.label36 = new System.Windows.Forms.Label();
            this.pbEnviarVentam2 = new System.Windows.Forms.PictureBox();
            this.pbEnviarCorteZ = new System.Windows.Forms.PictureBox();
            this.pbEnviarVales = new System.Windows.Forms.PictureBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pbEnviarVentam1 = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.pbEnviarMatrizInventario = new System.Windows.Forms.PictureBox();
            this.label32 = new System.Windows.Forms.Label();
            this.pbEnviarPagoProveedores = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.pbEnviarHoraDelCorte = new System.Windows.Forms.PictureBox();
            this.pbEnviarVentasCla2 = new System.Windows.Forms.PictureBox();
            this.pbEnviarInventarios = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.pbEnviarResumenTotal = new System.Windows.Forms.PictureBox();
            this.pbEnviarImpuestos = new System.Windows.Forms.PictureBox();
            this.label26 = new System.Windows.Forms.Label();
            this.pbEnviarUtilidad = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.pbEnviarUnCortePorMoneda = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pbEnviarTotalPorArticulo = new System.Windows.Forms.PictureBox();
            this.pbEnviarRetiros = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.pbEnviarVentasPorHora = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tpTerminal = new System.Windows.Forms.TabPage();
            this.pbCerrarVentana = new System.Windows.Forms.PictureBox();
            this.label45 = new System.Windows.Forms.Label();
            this.pbCerrarVersatil = new System.Windows.Forms.PictureBox();
            this.label46 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbSucursales = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpImprimir.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprMatrizVentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprComisiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprVendedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprCajeros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprMarcas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprImpuestosCla2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprImpuestosCla1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprCla1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarVentasAlCerrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirListaEntradasMenosSalidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirImpuestosFactGlobal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprRetirosBov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprEntradaVsSalidaDif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprEntradaVsSalida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirCorteZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprMatrizInventario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirVales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirVentam2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirPagoProveedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirVentam1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirVentasCla2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprInventarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirHoraDelCorte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprResumenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirImpuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprUtilidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirUnCortePorMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprResumenVendidoxArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprRetiros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprVentasPorHora)).BeginInit();
            this.tpEnviar.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarMatrizVentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarComisiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarVendedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarCajeros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarMarcas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarImpuestosCla2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarImpuestosCla1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarCla1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarListaEntradasMenosSalidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarImpuestosFactGlobal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarRetirosBov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarEntradaVsSalidaDif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarEntradaVsSalida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarVentam2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarCorteZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarVales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarVentam1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarMatrizInventario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarPagoProveedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarHoraDelCorte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarVentasCla2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarInventarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarResumenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarImpuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarUtilidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarUnCortePorMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarTotalPorArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarRetiros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarVentasPorHora)).BeginInit();
            this.tpTerminal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrarVentana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrarVersatil)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Location = new System.Drawing.Point(12, 151);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 498);
            this.groupBox1.TabIndex = 54;
            this.groupBox1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            // Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
            this.tabControl1.ImageList = new System.Windows.Forms.ImageList();
            this.tabControl1.Controls.Add(this.tpImprimir);
            this.tabControl1.Controls.Add(this.tpEnviar);
            this.tabControl1.Controls.Add(this.tpTerminal);
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(6, 19);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(948, 473);
            this.tabControl1.TabIndex = 1;
            // 
            // tpImprimir
            // 
            this.tpImprimir.Controls.Add(this.flowLayoutPanel1);
            this.tpImprimir.ImageKey = "checkvacio32.png";
            this.tpImprimir.Location = new System.Drawing.Point(4, 29);
            this.tpImprimir.Name = "tpImprimir";
            this.tpImprimir.Padding = new System.Windows.Forms.Padding(3);
            this.tpImprimir.Size = new System.Drawing.Size(940, 440);
            this.tpImprimir.TabIndex = 0;
            this.tpImprimir.Text = "IMPRIMIR";
            this.tpImprimir.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(928, 428);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pbImprMatrizVentas);
            this.panel3.Controls.Add(this.label63);
            this.panel3.Controls.Add(this.label54);
            this.panel3.Controls.Add(this.pbImprComisiones);
            this.panel3.Controls.Add(this.label53);
            this.panel3.Controls.Add(this.pbImprVendedores);
            this.panel3.Controls.Add(this.label52);
            this.panel3.Controls.Add(this.pbImprCajeros);
            this.panel3.Controls.Add(this.label51);
            this.panel3.Controls.Add(this.pbImprClientes);
            this.panel3.Controls.Add(this.label50);
            this.panel3.Controls.Add(this.pbImprMarcas);
            this.panel3.Controls.Add(this.label49);
            this.panel3.Controls.Add(this.pbImprImpuestosCla2);
            this.panel3.Controls.Add(this.label48);
            this.panel3.Controls.Add(this.pbImprImpuestosCla1);
            this.panel3.Controls.Add(this.label47);
            this.panel3.Controls.Add(this.pbImprCla1);
            this.panel3.Controls.Add(this.pbBorrarVentasAlCerrar);
            this.panel3.Controls.Add(this.label44);
            this.panel3.Controls.Add(this.pbImprimirListaEntradasMenosSalidas);
            this.panel3.Controls.Add(this.label40);
            this.panel3.Controls.Add(this.pbImprimirImpuestosFactGlobal);
            this.panel3.Controls.Add(this.label41);
            this.panel3.Controls.Add(this.pbImprRetirosBov);
            this.panel3.Controls.Add(this.label38);
            this.panel3.Controls.Add(this.pbImprEntradaVsSalidaDif);
            this.panel3.Controls.Add(this.label34);
            this.panel3.Controls.Add(this.pbImprEntradaVsSalida);
            this.panel3.Controls.Add(this.pbImprimirCorteZ);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.label33);
            this.panel3.Controls.Add(this.pbImprMatrizInventario);
            this.panel3.Controls.Add(this.pbImprimirVales);
            this.panel3.Controls.Add(this.pbImprimirVentam2);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.label30);
            this.panel3.Controls.Add(this.pbImprimirPagoProveedores);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.pbImprimirVentam1);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.pbImprimirVentasCla2);
            this.panel3.Controls.Add(this.label29);
            this.panel3.Controls.Add(this.pbImprInventarios);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.pbImprimirHoraDelCorte);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.pbImprResumenTotal);
            this.panel3.Controls.Add(this.pbImprimirImpuestos);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.pbImprUtilidad);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.pbImprimirUnCortePorMoneda);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.pbImprResumenVendidoxArticulo);
            this.panel3.Controls.Add(this.pbImprRetiros);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.pbImprVentasPorHora);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(900, 750);
            this.panel3.TabIndex = 0;
            // 
            // pbImprMatrizVentas
            // 
            this.pbImprMatrizVentas.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprMatrizVentas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprMatrizVentas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprMatrizVentas.ErrorImage = null;
            this.pbImprMatrizVentas.InitialImage = null;
            this.pbImprMatrizVentas.Location = new System.Drawing.Point(181, 424);
            this.pbImprMatrizVentas.Name = "pbImprMatrizVentas";
            this.pbImprMatrizVentas.Size = new System.Drawing.Size(32, 32);
            this.pbImprMatrizVentas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprMatrizVentas.TabIndex = 275;
            this.pbImprMatrizVentas.TabStop = false;
            this.pbImprMatrizVentas.Click += new System.EventHandler(this.pbImprMatrizVentas_Click);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(219, 434);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(85, 13);
            this.label63.TabIndex = 276;
            this.label63.Text = "MATRIZ VENTAS";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(589, 586);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(161, 13);
            this.label54.TabIndex = 274;
            this.label54.Text = "COMISIONES POR VENDEDOR";
            // 
            // pbImprComisiones
            // 
            this.pbImprComisiones.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprComisiones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprComisiones.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprComisiones.ErrorImage = null;
            this.pbImprComisiones.InitialImage = null;
            this.pbImprComisiones.Location = new System.Drawing.Point(551, 576);
            this.pbImprComisiones.Name = "pbImprComisiones";
            this.pbImprComisiones.Size = new System.Drawing.Size(32, 32);
            this.pbImprComisiones.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprComisiones.TabIndex = 273;
            this.pbImprComisiones.TabStop = false;
            this.pbImprComisiones.Click += new System.EventHandler(this.pbImprComisiones_Click);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(219, 700);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(144, 13);
            this.label53.TabIndex = 272;
            this.label53.Text = "VENTAS POR VENDEDORES";
            // 
            // pbImprVendedores
            // 
            this.pbImprVendedores.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprVendedores.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprVendedores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprVendedores.ErrorImage = null;
            this.pbImprVendedores.InitialImage = null;
            this.pbImprVendedores.Location = new System.Drawing.Point(181, 690);
            this.pbImprVendedores.Name = "pbImprVendedores";
            this.pbImprVendedores.Size = new System.Drawing.Size(32, 32);
            this.pbImprVendedores.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprVendedores.TabIndex = 271;
            this.pbImprVendedores.TabStop = false;
            this.pbImprVendedores.Click += new System.EventHandler(this.pbImprVendedores_Click);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(219, 662);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(120, 13);
            this.label52.TabIndex = 270;
            this.label52.Text = "VENTAS POR CAJEROS";
            // 
            // pbImprCajeros
            // 
            this.pbImprCajeros.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprCajeros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprCajeros.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprCajeros.ErrorImage = null;
            this.pbImprCajeros.InitialImage = null;
            this.pbImprCajeros.Location = new System.Drawing.Point(181, 652);
            this.pbImprCajeros.Name = "pbImprCajeros";
            this.pbImprCajeros.Size = new System.Drawing.Size(32, 32);
            this.pbImprCajeros.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprCajeros.TabIndex = 269;
            this.pbImprCajeros.TabStop = false;
            this.pbImprCajeros.Click += new System.EventHandler(this.pbImprCajeros_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(219, 624);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(119, 13);
            this.label51.TabIndex = 268;
            this.label51.Text = "VENTAS POR CLIENTES";
            // 
            // pbImprClientes
            // 
            this.pbImprClientes.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprClientes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprClientes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprClientes.ErrorImage = null;
            this.pbImprClientes.InitialImage = null;
            this.pbImprClientes.Location = new System.Drawing.Point(181, 614);
            this.pbImprClientes.Name = "pbImprClientes";
            this.pbImprClientes.Size = new System.Drawing.Size(32, 32);
            this.pbImprClientes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprClientes.TabIndex = 267;
            this.pbImprClientes.TabStop = false;
            this.pbImprClientes.Click += new System.EventHandler(this.pbImprClientes_Click);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(219, 586);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(117, 13);
            this.label50.TabIndex = 266;
            this.label50.Text = "VENTAS POR MARCAS";
            // 
            // pbImprMarcas
            // 
            this.pbImprMarcas.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprMarcas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprMarcas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprMarcas.ErrorImage = null;
            this.pbImprMarcas.InitialImage = null;
            this.pbImprMarcas.Location = new System.Drawing.Point(181, 576);
            this.pbImprMarcas.Name = "pbImprMarcas";
            this.pbImprMarcas.Size = new System.Drawing.Size(32, 32);
            this.pbImprMarcas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprMarcas.TabIndex = 265;
            this.pbImprMarcas.TabStop = false;
            this.pbImprMarcas.Click += new System.EventHandler(this.pbImprMarcas_Click);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(589, 548);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(180, 13);
            this.label49.TabIndex = 264;
            this.label49.Text = "IMPUESTOS POR DEPARTAMENTOS";
            // 
            // pbImprImpuestosCla2
            // 
            this.pbImprImpuestosCla2.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprImpuestosCla2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprImpuestosCla2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprImpuestosCla2.ErrorImage = null;
            this.pbImprImpuestosCla2.InitialImage = null;
            this.pbImprImpuestosCla2.Location = new System.Drawing.Point(551, 538);
            this.pbImprImpuestosCla2.Name = "pbImprImpuestosCla2";
            this.pbImprImpuestosCla2.Size = new System.Drawing.Size(32, 32);
            this.pbImprImpuestosCla2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprImpuestosCla2.TabIndex = 263;
            this.pbImprImpuestosCla2.TabStop = false;
            this.pbImprImpuestosCla2.Click += new System.EventHandler(this.pbImprImpuestosCla2_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(589, 510);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(139, 13);
            this.label48.TabIndex = 262;
            this.label48.Text = "IMPUESTOS POR FAMILIAS";
            // 
            // pbImprImpuestosCla1
            // 
            this.pbImprImpuestosCla1.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprImpuestosCla1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprImpuestosCla1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprImpuestosCla1.ErrorImage = null;
            this.pbImprImpuestosCla1.InitialImage = null;
            this.pbImprImpuestosCla1.Location = new System.Drawing.Point(551, 500);
            this.pbImprImpuestosCla1.Name = "pbImprImpuestosCla1";
            this.pbImprImpuestosCla1.Size = new System.Drawing.Size(32, 32);
            this.pbImprImpuestosCla1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprImpuestosCla1.TabIndex = 261;
            this.pbImprImpuestosCla1.TabStop = false;
            this.pbImprImpuestosCla1.Click += new System.EventHandler(this.pbImprImpuestosCla1_Click);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(219, 548);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(119, 13);
            this.label47.TabIndex = 260;
            this.label47.Text = "VENTAS POR FAMILIAS";
            // 
            // pbImprCla1
            // 
            this.pbImprCla1.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprCla1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprCla1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprCla1.ErrorImage = null;
            this.pbImprCla1.InitialImage = null;
            this.pbImprCla1.Location = new System.Drawing.Point(181, 538);
            this.pbImprCla1.Name = "pbImprCla1";
            this.pbImprCla1.Size = new System.Drawing.Size(32, 32);
            this.pbImprCla1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprCla1.TabIndex = 259;
            this.pbImprCla1.TabStop = false;
            this.pbImprCla1.Click += new System.EventHandler(this.pbImprCla1_Click);
            // 
            // pbBorrarVentasAlCerrar
            // 
            this.pbBorrarVentasAlCerrar.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbBorrarVentasAlCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbBorrarVentasAlCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBorrarVentasAlCerrar.ErrorImage = null;
            this.pbBorrarVentasAlCerrar.InitialImage = null;
            this.pbBorrarVentasAlCerrar.Location = new System.Drawing.Point(551, 96);
            this.pbBorrarVentasAlCerrar.Name = "pbBorrarVentasAlCerrar";
            this.pbBorrarVentasAlCerrar.Size = new System.Drawing.Size(32, 32);
            this.pbBorrarVentasAlCerrar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBorrarVentasAlCerrar.TabIndex = 257;
            this.pbBorrarVentasAlCerrar.TabStop = false;
            this.pbBorrarVentasAlCerrar.Click += new System.EventHandler(this.pbBorrarVentasAlCerrar_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(589, 106);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(197, 13);
            this.label44.TabIndex = 258;
            this.label44.Text = "BORRAR VENTAS AL CERRAR CORTE Z";
            // 
            // pbImprimirListaEntradasMenosSalidas
            // 
            this.pbImprimirListaEntradasMenosSalidas.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprimirListaEntradasMenosSalidas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprimirListaEntradasMenosSalidas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprimirListaEntradasMenosSalidas.ErrorImage = null;
            this.pbImprimirListaEntradasMenosSalidas.InitialImage = null;
            this.pbImprimirListaEntradasMenosSalidas.Location = new System.Drawing.Point(551, 462);
            this.pbImprimirListaEntradasMenosSalidas.Name = "pbImprimirListaEntradasMenosSalidas";
            this.pbImprimirListaEntradasMenosSalidas.Size = new System.Drawing.Size(32, 32);
            this.pbImprimirListaEntradasMenosSalidas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprimirListaEntradasMenosSalidas.TabIndex = 255;
            this.pbImprimirListaEntradasMenosSalidas.TabStop = false;
            this.pbImprimirListaEntradasMenosSalidas.Click += new System.EventHandler(this.pbImprimirListaEntradasMenosSalidas_Click);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(589, 472);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(176, 13);
            this.label40.TabIndex = 256;
            this.label40.Text = "LISTA ENTRADAS MENOS SALIDAS";
            // 
            // pbImprimirImpuestosFactGlobal
            // 
            this.pbImprimirImpuestosFactGlobal.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprimirImpuestosFactGlobal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprimirImpuestosFactGlobal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprimirImpuestosFactGlobal.ErrorImage = null;
            this.pbImprimirImpuestosFactGlobal.InitialImage = null;
            this.pbImprimirImpuestosFactGlobal.Location = new System.Drawing.Point(551, 424);
            this.pbImprimirImpuestosFactGlobal.Name = "pbImprimirImpuestosFactGlobal";
            this.pbImprimirImpuestosFactGlobal.Size = new System.Drawing.Size(32, 32);
            this.pbImprimirImpuestosFactGlobal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprimirImpuestosFactGlobal.TabIndex = 253;
            this.pbImprimirImpuestosFactGlobal.TabStop = false;
            this.pbImprimirImpuestosFactGlobal.Click += new System.EventHandler(this.pbImprimirImpuestosFactGlobal_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(589, 434);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(158, 13);
            this.label41.TabIndex = 254;
            this.label41.Text = "IMPUESTOS FACTURA GLOBAL";
            // 
            // pbImprRetirosBov
            // 
            this.pbImprRetirosBov.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprRetirosBov.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprRetirosBov.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprRetirosBov.ErrorImage = null;
            this.pbImprRetirosBov.InitialImage = null;
            this.pbImprRetirosBov.Location = new System.Drawing.Point(181, 272);
            this.pbImprRetirosBov.Name = "pbImprRetirosBov";
            this.pbImprRetirosBov.Size = new System.Drawing.Size(32, 32);
            this.pbImprRetirosBov.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprRetirosBov.TabIndex = 251;
            this.pbImprRetirosBov.TabStop = false;
            this.pbImprRetirosBov.Click += new System.EventHandler(this.pbImprRetirosBov_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(219, 282);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(114, 13);
            this.label38.TabIndex = 252;
            this.label38.Text = "RETIROS DE BOVEDA";
            // 
            // pbImprEntradaVsSalidaDif
            // 
            this.pbImprEntradaVsSalidaDif.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprEntradaVsSalidaDif.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprEntradaVsSalidaDif.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprEntradaVsSalidaDif.ErrorImage = null;
            this.pbImprEntradaVsSalidaDif.InitialImage = null;
            this.pbImprEntradaVsSalidaDif.Location = new System.Drawing.Point(181, 348);
            this.pbImprEntradaVsSalidaDif.Name = "pbImprEntradaVsSalidaDif";
            this.pbImprEntradaVsSalidaDif.Size = new System.Drawing.Size(32, 32);
            this.pbImprEntradaVsSalidaDif.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprEntradaVsSalidaDif.TabIndex = 249;
            this.pbImprEntradaVsSalidaDif.TabStop = false;
            this.pbImprEntradaVsSalidaDif.Click += new System.EventHandler(this.pbImprEntradaVsSalidaDif_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(219, 358);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(216, 13);
            this.label34.TabIndex = 250;
            this.label34.Text = "DIFERENCIA ENTRADAS CONTRA SALIDAS";
            // 
            // pbImprEntradaVsSalida
            // 
            this.pbImprEntradaVsSalida.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprEntradaVsSalida.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprEntradaVsSalida.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprEntradaVsSalida.ErrorImage = null;
            this.pbImprEntradaVsSalida.InitialImage = null;
            this.pbImprEntradaVsSalida.Location = new System.Drawing.Point(181, 310);
            this.pbImprEntradaVsSalida.Name = "pbImprEntradaVsSalida";
            this.pbImprEntradaVsSalida.Size = new System.Drawing.Size(32, 32);
            this.pbImprEntradaVsSalida.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprEntradaVsSalida.TabIndex = 247;
            this.pbImprEntradaVsSalida.TabStop = false;
            this.pbImprEntradaVsSalida.Click += new System.EventHandler(this.pbImprEntradaVsSalida_Click);
            // 
            // pbImprimirCorteZ
            // 
            this.pbImprimirCorteZ.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprimirCorteZ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprimirCorteZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprimirCorteZ.ErrorImage = null;
            this.pbImprimirCorteZ.InitialImage = null;
            this.pbImprimirCorteZ.Location = new System.Drawing.Point(181, 20);
            this.pbImprimirCorteZ.Name = "pbImprimirCorteZ";
            this.pbImprimirCorteZ.Size = new System.Drawing.Size(32, 32);
            this.pbImprimirCorteZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprimirCorteZ.TabIndex = 223;
            this.pbImprimirCorteZ.TabStop = false;
            this.pbImprimirCorteZ.Click += new System.EventHandler(this.pbImprimirCorteZ_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(589, 282);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 13);
            this.label11.TabIndex = 222;
            this.label11.Text = "VALES A EMPLEADOS";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(219, 320);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(214, 13);
            this.label33.TabIndex = 248;
            this.label33.Text = "COMPARAR ENTRADAS CONTRA SALIDAS";
            // 
            // pbImprMatrizInventario
            // 
            this.pbImprMatrizInventario.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprMatrizInventario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprMatrizInventario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprMatrizInventario.ErrorImage = null;
            this.pbImprMatrizInventario.InitialImage = null;
            this.pbImprMatrizInventario.Location = new System.Drawing.Point(181, 386);
            this.pbImprMatrizInventario.Name = "pbImprMatrizInventario";
            this.pbImprMatrizInventario.Size = new System.Drawing.Size(32, 32);
            this.pbImprMatrizInventario.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprMatrizInventario.TabIndex = 231;
            this.pbImprMatrizInventario.TabStop = false;
            this.pbImprMatrizInventario.Click += new System.EventHandler(this.pbImprMatrizInventario_Click);
            // 
            // pbImprimirVales
            // 
            this.pbImprimirVales.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprimirVales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprimirVales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprimirVales.ErrorImage = null;
            this.pbImprimirVales.InitialImage = null;
            this.pbImprimirVales.Location = new System.Drawing.Point(551, 272);
            this.pbImprimirVales.Name = "pbImprimirVales";
            this.pbImprimirVales.Size = new System.Drawing.Size(32, 32);
            this.pbImprimirVales.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprimirVales.TabIndex = 221;
            this.pbImprimirVales.TabStop = false;
            this.pbImprimirVales.Click += new System.EventHandler(this.pbImprimirVales_Click);
            // 
            // pbImprimirVentam2
            // 
            this.pbImprimirVentam2.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprimirVentam2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprimirVentam2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprimirVentam2.ErrorImage = null;
            this.pbImprimirVentam2.InitialImage = null;
            this.pbImprimirVentam2.Location = new System.Drawing.Point(551, 386);
            this.pbImprimirVentam2.Name = "pbImprimirVentam2";
            this.pbImprimirVentam2.Size = new System.Drawing.Size(32, 32);
            this.pbImprimirVentam2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprimirVentam2.TabIndex = 245;
            this.pbImprimirVentam2.TabStop = false;
            this.pbImprimirVentam2.Click += new System.EventHandler(this.pbImprimirVentam2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(219, 396);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 13);
            this.label2.TabIndex = 232;
            this.label2.Text = "MATRIZ INVENTARIO";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(219, 30);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(50, 13);
            this.label23.TabIndex = 224;
            this.label23.Text = "CORTE Z";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(589, 396);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(78, 13);
            this.label30.TabIndex = 246;
            this.label30.Text = "VENTA DOLAR";
            // 
            // pbImprimirPagoProveedores
            // 
            this.pbImprimirPagoProveedores.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprimirPagoProveedores.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprimirPagoProveedores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprimirPagoProveedores.ErrorImage = null;
            this.pbImprimirPagoProveedores.InitialImage = null;
            this.pbImprimirPagoProveedores.Location = new System.Drawing.Point(551, 234);
            this.pbImprimirPagoProveedores.Name = "pbImprimirPagoProveedores";
            this.pbImprimirPagoProveedores.Size = new System.Drawing.Size(32, 32);
            this.pbImprimirPagoProveedores.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprimirPagoProveedores.TabIndex = 219;
            this.pbImprimirPagoProveedores.TabStop = false;
            this.pbImprimirPagoProveedores.Click += new System.EventHandler(this.pbImprimirPagoProveedores_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(589, 244);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(126, 13);
            this.label12.TabIndex = 220;
            this.label12.Text = "PAGO A PROVEEDORES";
            // 
            // pbImprimirVentam1
            // 
            this.pbImprimirVentam1.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprimirVentam1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprimirVentam1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprimirVentam1.ErrorImage = null;
            this.pbImprimirVentam1.InitialImage = null;
            this.pbImprimirVentam1.Location = new System.Drawing.Point(551, 348);
            this.pbImprimirVentam1.Name = "pbImprimirVentam1";
            this.pbImprimirVentam1.Size = new System.Drawing.Size(32, 32);
            this.pbImprimirVentam1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprimirVentam1.TabIndex = 243;
            this.pbImprimirVentam1.TabStop = false;
            this.pbImprimirVentam1.Click += new System.EventHandler(this.pbImprimirVentam1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(219, 472);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 234;
            this.label3.Text = "INVENTARIOS";
            // 
            // pbImprimirVentasCla2
            // 
            this.pbImprimirVentasCla2.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprimirVentasCla2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprimirVentasCla2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprimirVentasCla2.ErrorImage = null;
            this.pbImprimirVentasCla2.InitialImage = null;
            this.pbImprimirVentasCla2.Location = new System.Drawing.Point(551, 196);
            this.pbImprimirVentasCla2.Name = "pbImprimirVentasCla2";
            this.pbImprimirVentasCla2.Size = new System.Drawing.Size(32, 32);
            this.pbImprimirVentasCla2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprimirVentasCla2.TabIndex = 217;
            this.pbImprimirVentasCla2.TabStop = false;
            this.pbImprimirVentasCla2.Click += new System.EventHandler(this.pbImprimirVentasCla2_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(589, 358);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(147, 13);
            this.label29.TabIndex = 244;
            this.label29.Text = "VENTA MONEDA NACIONAL";
            // 
            // pbImprInventarios
            // 
            this.pbImprInventarios.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprInventarios.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprInventarios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprInventarios.ErrorImage = null;
            this.pbImprInventarios.InitialImage = null;
            this.pbImprInventarios.Location = new System.Drawing.Point(181, 462);
            this.pbImprInventarios.Name = "pbImprInventarios";
            this.pbImprInventarios.Size = new System.Drawing.Size(32, 32);
            this.pbImprInventarios.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprInventarios.TabIndex = 233;
            this.pbImprInventarios.TabStop = false;
            this.pbImprInventarios.Click += new System.EventHandler(this.PbImprInventarios_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(219, 168);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(131, 13);
            this.label5.TabIndex = 206;
            this.label5.Text = "VENTAS RESUMEN TOTAL";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(589, 206);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(160, 13);
            this.label14.TabIndex = 218;
            this.label14.Text = "VENTAS POR DEPARTAMENTOS";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbImprimirHoraDelCorte
            // 
            this.pbImprimirHoraDelCorte.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprimirHoraDelCorte.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprimirHoraDelCorte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprimirHoraDelCorte.ErrorImage = null;
            this.pbImprimirHoraDelCorte.InitialImage = null;
            this.pbImprimirHoraDelCorte.Location = new System.Drawing.Point(181, 58);
            this.pbImprimirHoraDelCorte.Name = "pbImprimirHoraDelCorte";
            this.pbImprimirHoraDelCorte.Size = new System.Drawing.Size(32, 32);
            this.pbImprimirHoraDelCorte.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprimirHoraDelCorte.TabIndex = 241;
            this.pbImprimirHoraDelCorte.TabStop = false;
            this.pbImprimirHoraDelCorte.Click += new System.EventHandler(this.pbImprimirHoraDelCorte_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(589, 320);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(54, 13);
            this.label27.TabIndex = 236;
            this.label27.Text = "UTILIDAD";
            // 
            // pbImprResumenTotal
            // 
            this.pbImprResumenTotal.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprResumenTotal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprResumenTotal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprResumenTotal.ErrorImage = null;
            this.pbImprResumenTotal.InitialImage = null;
            this.pbImprResumenTotal.Location = new System.Drawing.Point(181, 158);
            this.pbImprResumenTotal.Name = "pbImprResumenTotal";
            this.pbImprResumenTotal.Size = new System.Drawing.Size(32, 32);
            this.pbImprResumenTotal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprResumenTotal.TabIndex = 205;
            this.pbImprResumenTotal.TabStop = false;
            this.pbImprResumenTotal.Click += new System.EventHandler(this.pbImprResumenTotal_Click);
            // 
            // pbImprimirImpuestos
            // 
            this.pbImprimirImpuestos.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprimirImpuestos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprimirImpuestos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprimirImpuestos.ErrorImage = null;
            this.pbImprimirImpuestos.InitialImage = null;
            this.pbImprimirImpuestos.Location = new System.Drawing.Point(551, 158);
            this.pbImprimirImpuestos.Name = "pbImprimirImpuestos";
            this.pbImprimirImpuestos.Size = new System.Drawing.Size(32, 32);
            this.pbImprimirImpuestos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprimirImpuestos.TabIndex = 215;
            this.pbImprimirImpuestos.TabStop = false;
            this.pbImprimirImpuestos.Click += new System.EventHandler(this.pbImprimirImpuestos_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(219, 68);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(97, 13);
            this.label22.TabIndex = 242;
            this.label22.Text = "HORA DEL CORTE";
            // 
            // pbImprUtilidad
            // 
            this.pbImprUtilidad.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprUtilidad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprUtilidad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprUtilidad.ErrorImage = null;
            this.pbImprUtilidad.InitialImage = null;
            this.pbImprUtilidad.Location = new System.Drawing.Point(551, 310);
            this.pbImprUtilidad.Name = "pbImprUtilidad";
            this.pbImprUtilidad.Size = new System.Drawing.Size(32, 32);
            this.pbImprUtilidad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprUtilidad.TabIndex = 235;
            this.pbImprUtilidad.TabStop = false;
            this.pbImprUtilidad.Click += new System.EventHandler(this.pbImprUtilidad_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(219, 206);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 13);
            this.label4.TabIndex = 208;
            this.label4.Text = "VENTAS POR ARTICULO";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(589, 168);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 13);
            this.label15.TabIndex = 216;
            this.label15.Text = "IMPUESTOS";
            // 
            // pbImprimirUnCortePorMoneda
            // 
            this.pbImprimirUnCortePorMoneda.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprimirUnCortePorMoneda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprimirUnCortePorMoneda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprimirUnCortePorMoneda.ErrorImage = null;
            this.pbImprimirUnCortePorMoneda.InitialImage = null;
            this.pbImprimirUnCortePorMoneda.Location = new System.Drawing.Point(181, 96);
            this.pbImprimirUnCortePorMoneda.Name = "pbImprimirUnCortePorMoneda";
            this.pbImprimirUnCortePorMoneda.Size = new System.Drawing.Size(32, 32);
            this.pbImprimirUnCortePorMoneda.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprimirUnCortePorMoneda.TabIndex = 239;
            this.pbImprimirUnCortePorMoneda.TabStop = false;
            this.pbImprimirUnCortePorMoneda.Click += new System.EventHandler(this.pbImprimirUnCortePorMoneda_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(219, 510);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 13);
            this.label7.TabIndex = 238;
            this.label7.Text = "VENTAS POR HORA";
            // 
            // pbImprResumenVendidoxArticulo
            // 
            this.pbImprResumenVendidoxArticulo.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprResumenVendidoxArticulo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprResumenVendidoxArticulo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprResumenVendidoxArticulo.ErrorImage = null;
            this.pbImprResumenVendidoxArticulo.InitialImage = null;
            this.pbImprResumenVendidoxArticulo.Location = new System.Drawing.Point(181, 196);
            this.pbImprResumenVendidoxArticulo.Name = "pbImprResumenVendidoxArticulo";
            this.pbImprResumenVendidoxArticulo.Size = new System.Drawing.Size(32, 32);
            this.pbImprResumenVendidoxArticulo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprResumenVendidoxArticulo.TabIndex = 207;
            this.pbImprResumenVendidoxArticulo.TabStop = false;
            this.pbImprResumenVendidoxArticulo.Click += new System.EventHandler(this.pbImprResumenVendidoxArticulo_Click);
            // 
            // pbImprRetiros
            // 
            this.pbImprRetiros.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprRetiros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprRetiros.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprRetiros.ErrorImage = null;
            this.pbImprRetiros.InitialImage = null;
            this.pbImprRetiros.Location = new System.Drawing.Point(181, 234);
            this.pbImprRetiros.Name = "pbImprRetiros";
            this.pbImprRetiros.Size = new System.Drawing.Size(32, 32);
            this.pbImprRetiros.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprRetiros.TabIndex = 211;
            this.pbImprRetiros.TabStop = false;
            this.pbImprRetiros.Click += new System.EventHandler(this.pbImprRetiros_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(219, 106);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(244, 13);
            this.label20.TabIndex = 240;
            this.label20.Text = "CORTE PESOS Y CORTE DOLAR POR SEPARADO";
            // 
            // pbImprVentasPorHora
            // 
            this.pbImprVentasPorHora.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprVentasPorHora.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprVentasPorHora.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprVentasPorHora.ErrorImage = null;
            this.pbImprVentasPorHora.InitialImage = null;
            this.pbImprVentasPorHora.Location = new System.Drawing.Point(181, 500);
            this.pbImprVentasPorHora.Name = "pbImprVentasPorHora";
            this.pbImprVentasPorHora.Size = new System.Drawing.Size(32, 32);
            this.pbImprVentasPorHora.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImprVentasPorHora.TabIndex = 237;
            this.pbImprVentasPorHora.TabStop = false;
            this.pbImprVentasPorHora.Click += new System.EventHandler(this.pbImprVentasPorHora_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(219, 244);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 212;
            this.label8.Text = "RETIROS";
            // 
            // tpEnviar
            // 
            this.tpEnviar.Controls.Add(this.flowLayoutPanel2);
            this.tpEnviar.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpEnviar.ImageKey = "correo32.png";
            this.tpEnviar.Location = new System.Drawing.Point(4, 29);
            this.tpEnviar.Name = "tpEnviar";
            this.tpEnviar.Padding = new System.Windows.Forms.Padding(3);
            this.tpEnviar.Size = new System.Drawing.Size(940, 440);
            this.tpEnviar.TabIndex = 1;
            this.tpEnviar.Text = "ENVIAR";
            this.tpEnviar.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.Controls.Add(this.panel4);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(6, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(928, 428);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label64);
            this.panel4.Controls.Add(this.pbEnviarMatrizVentas);
            this.panel4.Controls.Add(this.label55);
            this.panel4.Controls.Add(this.pbEnviarComisiones);
            this.panel4.Controls.Add(this.label56);
            this.panel4.Controls.Add(this.pbEnviarVendedores);
            this.panel4.Controls.Add(this.label57);
            this.panel4.Controls.Add(this.pbEnviarCajeros);
            this.panel4.Controls.Add(this.label58);
            this.panel4.Controls.Add(this.pbEnviarClientes);
            this.panel4.Controls.Add(this.label59);
            this.panel4.Controls.Add(this.pbEnviarMarcas);
            this.panel4.Controls.Add(this.label60);
            this.panel4.Controls.Add(this.pbEnviarImpuestosCla2);
            this.panel4.Controls.Add(this.label61);
            this.panel4.Controls.Add(this.pbEnviarImpuestosCla1);
            this.panel4.Controls.Add(this.label62);
            this.panel4.Controls.Add(this.pbEnviarCla1);
            this.panel4.Controls.Add(this.pbEnviarListaEntradasMenosSalidas);
            this.panel4.Controls.Add(this.label42);
            this.panel4.Controls.Add(this.pbEnviarImpuestosFactGlobal);
            this.panel4.Controls.Add(this.label43);
            this.panel4.Controls.Add(this.pbEnviarRetirosBov);
            this.panel4.Controls.Add(this.label39);
            this.panel4.Controls.Add(this.pbEnviarEntradaVsSalidaDif);
            this.panel4.Controls.Add(this.label35);
            this.panel4.Controls.Add(this.pbEnviarEntradaVsSalida);
            this.panel4.Controls.Add(this.label36);
            this.panel4.Controls.Add(this.pbEnviarVentam2);
            this.panel4.Controls.Add(this.pbEnviarCorteZ);
            this.panel4.Controls.Add(this.pbEnviarVales);
            this.panel4.Controls.Add(this.label31);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.pbEnviarVentam1);
            this.panel4.Controls.Add(this.label17);
            this.panel4.Controls.Add(this.pbEnviarMatrizInventario);
            this.panel4.Controls.Add(this.label32);
            this.panel4.Controls.Add(this.pbEnviarPagoProveedores);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.pbEnviarHoraDelCorte);
            this.panel4.Controls.Add(this.pbEnviarVentasCla2);
            this.panel4.Controls.Add(this.pbEnviarInventarios);
            this.panel4.Controls.Add(this.label24);
            this.panel4.Controls.Add(this.label18);
            this.panel4.Controls.Add(this.label37);
            this.panel4.Controls.Add(this.label28);
            this.panel4.Controls.Add(this.pbEnviarResumenTotal);
            this.panel4.Controls.Add(this.pbEnviarImpuestos);
            this.panel4.Controls.Add(this.label26);
            this.panel4.Controls.Add(this.pbEnviarUtilidad);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.label19);
            this.panel4.Controls.Add(this.pbEnviarUnCortePorMoneda);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.pbEnviarTotalPorArticulo);
            this.panel4.Controls.Add(this.pbEnviarRetiros);
            this.panel4.Controls.Add(this.label21);
            this.panel4.Controls.Add(this.pbEnviarVentasPorHora);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(900, 750);
            this.panel4.TabIndex = 0;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(270, 434);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(85, 13);
            this.label64.TabIndex = 292;
            this.label64.Text = "MATRIZ VENTAS";
            // 
            // pbEnviarMatrizVentas
            // 
            this.pbEnviarMatrizVentas.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarMatrizVentas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarMatrizVentas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarMatrizVentas.ErrorImage = null;
            this.pbEnviarMatrizVentas.InitialImage = null;
            this.pbEnviarMatrizVentas.Location = new System.Drawing.Point(232, 424);
            this.pbEnviarMatrizVentas.Name = "pbEnviarMatrizVentas";
            this.pbEnviarMatrizVentas.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarMatrizVentas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarMatrizVentas.TabIndex = 291;
            this.pbEnviarMatrizVentas.TabStop = false;
            this.pbEnviarMatrizVentas.Click += new System.EventHandler(this.pbEnviarMatrizVentas_Click);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(623, 586);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(161, 13);
            this.label55.TabIndex = 290;
            this.label55.Text = "COMISIONES POR VENDEDOR";
            // 
            // pbEnviarComisiones
            // 
            this.pbEnviarComisiones.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarComisiones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarComisiones.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarComisiones.ErrorImage = null;
            this.pbEnviarComisiones.InitialImage = null;
            this.pbEnviarComisiones.Location = new System.Drawing.Point(585, 576);
            this.pbEnviarComisiones.Name = "pbEnviarComisiones";
            this.pbEnviarComisiones.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarComisiones.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarComisiones.TabIndex = 289;
            this.pbEnviarComisiones.TabStop = false;
            this.pbEnviarComisiones.Click += new System.EventHandler(this.pbEnviarComisiones_Click);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(270, 700);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(144, 13);
            this.label56.TabIndex = 288;
            this.label56.Text = "VENTAS POR VENDEDORES";
            // 
            // pbEnviarVendedores
            // 
            this.pbEnviarVendedores.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarVendedores.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarVendedores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarVendedores.ErrorImage = null;
            this.pbEnviarVendedores.InitialImage = null;
            this.pbEnviarVendedores.Location = new System.Drawing.Point(232, 690);
            this.pbEnviarVendedores.Name = "pbEnviarVendedores";
            this.pbEnviarVendedores.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarVendedores.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarVendedores.TabIndex = 287;
            this.pbEnviarVendedores.TabStop = false;
            this.pbEnviarVendedores.Click += new System.EventHandler(this.pbEnviarVendedores_Click);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(270, 662);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(120, 13);
            this.label57.TabIndex = 286;
            this.label57.Text = "VENTAS POR CAJEROS";
            // 
            // pbEnviarCajeros
            // 
            this.pbEnviarCajeros.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarCajeros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarCajeros.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarCajeros.ErrorImage = null;
            this.pbEnviarCajeros.InitialImage = null;
            this.pbEnviarCajeros.Location = new System.Drawing.Point(232, 652);
            this.pbEnviarCajeros.Name = "pbEnviarCajeros";
            this.pbEnviarCajeros.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarCajeros.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarCajeros.TabIndex = 285;
            this.pbEnviarCajeros.TabStop = false;
            this.pbEnviarCajeros.Click += new System.EventHandler(this.pbEnviarCajeros_Click);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(270, 624);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(119, 13);
            this.label58.TabIndex = 284;
            this.label58.Text = "VENTAS POR CLIENTES";
            // 
            // pbEnviarClientes
            // 
            this.pbEnviarClientes.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarClientes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarClientes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarClientes.ErrorImage = null;
            this.pbEnviarClientes.InitialImage = null;
            this.pbEnviarClientes.Location = new System.Drawing.Point(232, 614);
            this.pbEnviarClientes.Name = "pbEnviarClientes";
            this.pbEnviarClientes.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarClientes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarClientes.TabIndex = 283;
            this.pbEnviarClientes.TabStop = false;
            this.pbEnviarClientes.Click += new System.EventHandler(this.pbEnviarClientes_Click);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(270, 586);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(117, 13);
            this.label59.TabIndex = 282;
            this.label59.Text = "VENTAS POR MARCAS";
            // 
            // pbEnviarMarcas
            // 
            this.pbEnviarMarcas.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarMarcas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarMarcas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarMarcas.ErrorImage = null;
            this.pbEnviarMarcas.InitialImage = null;
            this.pbEnviarMarcas.Location = new System.Drawing.Point(232, 576);
            this.pbEnviarMarcas.Name = "pbEnviarMarcas";
            this.pbEnviarMarcas.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarMarcas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarMarcas.TabIndex = 281;
            this.pbEnviarMarcas.TabStop = false;
            this.pbEnviarMarcas.Click += new System.EventHandler(this.pbEnviarMarcas_Click);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(623, 548);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(180, 13);
            this.label60.TabIndex = 280;
            this.label60.Text = "IMPUESTOS POR DEPARTAMENTOS";
            // 
            // pbEnviarImpuestosCla2
            // 
            this.pbEnviarImpuestosCla2.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarImpuestosCla2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarImpuestosCla2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarImpuestosCla2.ErrorImage = null;
            this.pbEnviarImpuestosCla2.InitialImage = null;
            this.pbEnviarImpuestosCla2.Location = new System.Drawing.Point(585, 538);
            this.pbEnviarImpuestosCla2.Name = "pbEnviarImpuestosCla2";
            this.pbEnviarImpuestosCla2.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarImpuestosCla2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarImpuestosCla2.TabIndex = 279;
            this.pbEnviarImpuestosCla2.TabStop = false;
            this.pbEnviarImpuestosCla2.Click += new System.EventHandler(this.pbEnviarImpuestosCla2_Click);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(623, 510);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(139, 13);
            this.label61.TabIndex = 278;
            this.label61.Text = "IMPUESTOS POR FAMILIAS";
            // 
            // pbEnviarImpuestosCla1
            // 
            this.pbEnviarImpuestosCla1.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarImpuestosCla1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarImpuestosCla1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarImpuestosCla1.ErrorImage = null;
            this.pbEnviarImpuestosCla1.InitialImage = null;
            this.pbEnviarImpuestosCla1.Location = new System.Drawing.Point(585, 500);
            this.pbEnviarImpuestosCla1.Name = "pbEnviarImpuestosCla1";
            this.pbEnviarImpuestosCla1.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarImpuestosCla1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarImpuestosCla1.TabIndex = 277;
            this.pbEnviarImpuestosCla1.TabStop = false;
            this.pbEnviarImpuestosCla1.Click += new System.EventHandler(this.pbEnviarImpuestosCla1_Click);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(270, 548);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(119, 13);
            this.label62.TabIndex = 276;
            this.label62.Text = "VENTAS POR FAMILIAS";
            // 
            // pbEnviarCla1
            // 
            this.pbEnviarCla1.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarCla1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarCla1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarCla1.ErrorImage = null;
            this.pbEnviarCla1.InitialImage = null;
            this.pbEnviarCla1.Location = new System.Drawing.Point(232, 538);
            this.pbEnviarCla1.Name = "pbEnviarCla1";
            this.pbEnviarCla1.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarCla1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarCla1.TabIndex = 275;
            this.pbEnviarCla1.TabStop = false;
            this.pbEnviarCla1.Click += new System.EventHandler(this.pbEnviarCla1_Click);
            // 
            // pbEnviarListaEntradasMenosSalidas
            // 
            this.pbEnviarListaEntradasMenosSalidas.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarListaEntradasMenosSalidas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarListaEntradasMenosSalidas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarListaEntradasMenosSalidas.ErrorImage = null;
            this.pbEnviarListaEntradasMenosSalidas.InitialImage = null;
            this.pbEnviarListaEntradasMenosSalidas.Location = new System.Drawing.Point(585, 462);
            this.pbEnviarListaEntradasMenosSalidas.Name = "pbEnviarListaEntradasMenosSalidas";
            this.pbEnviarListaEntradasMenosSalidas.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarListaEntradasMenosSalidas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarListaEntradasMenosSalidas.TabIndex = 261;
            this.pbEnviarListaEntradasMenosSalidas.TabStop = false;
            this.pbEnviarListaEntradasMenosSalidas.Click += new System.EventHandler(this.pbEnviarListaEntradasMenosSalidas_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(623, 472);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(176, 13);
            this.label42.TabIndex = 262;
            this.label42.Text = "LISTA ENTRADAS MENOS SALIDAS";
            // 
            // pbEnviarImpuestosFactGlobal
            // 
            this.pbEnviarImpuestosFactGlobal.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarImpuestosFactGlobal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarImpuestosFactGlobal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarImpuestosFactGlobal.ErrorImage = null;
            this.pbEnviarImpuestosFactGlobal.InitialImage = null;
            this.pbEnviarImpuestosFactGlobal.Location = new System.Drawing.Point(585, 424);
            this.pbEnviarImpuestosFactGlobal.Name = "pbEnviarImpuestosFactGlobal";
            this.pbEnviarImpuestosFactGlobal.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarImpuestosFactGlobal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarImpuestosFactGlobal.TabIndex = 259;
            this.pbEnviarImpuestosFactGlobal.TabStop = false;
            this.pbEnviarImpuestosFactGlobal.Click += new System.EventHandler(this.pbEnviarImpuestosFactGlobal_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(623, 434);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(158, 13);
            this.label43.TabIndex = 260;
            this.label43.Text = "IMPUESTOS FACTURA GLOBAL";
            // 
            // pbEnviarRetirosBov
            // 
            this.pbEnviarRetirosBov.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarRetirosBov.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarRetirosBov.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarRetirosBov.ErrorImage = null;
            this.pbEnviarRetirosBov.InitialImage = null;
            this.pbEnviarRetirosBov.Location = new System.Drawing.Point(232, 272);
            this.pbEnviarRetirosBov.Name = "pbEnviarRetirosBov";
            this.pbEnviarRetirosBov.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarRetirosBov.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarRetirosBov.TabIndex = 257;
            this.pbEnviarRetirosBov.TabStop = false;
            this.pbEnviarRetirosBov.Click += new System.EventHandler(this.pbEnviarRetirosBov_Click);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(270, 282);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(114, 13);
            this.label39.TabIndex = 258;
            this.label39.Text = "RETIROS DE BOVEDA";
            // 
            // pbEnviarEntradaVsSalidaDif
            // 
            this.pbEnviarEntradaVsSalidaDif.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarEntradaVsSalidaDif.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarEntradaVsSalidaDif.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarEntradaVsSalidaDif.ErrorImage = null;
            this.pbEnviarEntradaVsSalidaDif.InitialImage = null;
            this.pbEnviarEntradaVsSalidaDif.Location = new System.Drawing.Point(232, 348);
            this.pbEnviarEntradaVsSalidaDif.Name = "pbEnviarEntradaVsSalidaDif";
            this.pbEnviarEntradaVsSalidaDif.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarEntradaVsSalidaDif.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarEntradaVsSalidaDif.TabIndex = 255;
            this.pbEnviarEntradaVsSalidaDif.TabStop = false;
            this.pbEnviarEntradaVsSalidaDif.Click += new System.EventHandler(this.pbEnviarEntradaVsSalidaDif_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(270, 358);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(216, 13);
            this.label35.TabIndex = 256;
            this.label35.Text = "DIFERENCIA ENTRADAS CONTRA SALIDAS";
            // 
            // pbEnviarEntradaVsSalida
            // 
            this.pbEnviarEntradaVsSalida.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarEntradaVsSalida.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarEntradaVsSalida.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarEntradaVsSalida.ErrorImage = null;
            this.pbEnviarEntradaVsSalida.InitialImage = null;
            this.pbEnviarEntradaVsSalida.Location = new System.Drawing.Point(232, 310);
            this.pbEnviarEntradaVsSalida.Name = "pbEnviarEntradaVsSalida";
            this.pbEnviarEntradaVsSalida.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarEntradaVsSalida.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarEntradaVsSalida.TabIndex = 253;
            this.pbEnviarEntradaVsSalida.TabStop = false;
            this.pbEnviarEntradaVsSalida.Click += new System.EventHandler(this.pbEnviarEntradaVsSalida_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(270, 320);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(214, 13);
            this.label36.TabIndex = 254;
            this.label36.Text = "COMPARAR ENTRADAS CONTRA SALIDAS";
            // 
            // pbEnviarVentam2
            // 
            this.pbEnviarVentam2.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarVentam2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarVentam2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarVentam2.ErrorImage = null;
            this.pbEnviarVentam2.InitialImage = null;
            this.pbEnviarVentam2.Location = new System.Drawing.Point(585, 386);
            this.pbEnviarVentam2.Name = "pbEnviarVentam2";
            this.pbEnviarVentam2.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarVentam2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarVentam2.TabIndex = 251;
            this.pbEnviarVentam2.TabStop = false;
            this.pbEnviarVentam2.Click += new System.EventHandler(this.pbEnviarVentam2_Click);
            // 
            // pbEnviarCorteZ
            // 
            this.pbEnviarCorteZ.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarCorteZ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarCorteZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarCorteZ.ErrorImage = null;
            this.pbEnviarCorteZ.InitialImage = null;
            this.pbEnviarCorteZ.Location = new System.Drawing.Point(232, 23);
            this.pbEnviarCorteZ.Name = "pbEnviarCorteZ";
            this.pbEnviarCorteZ.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarCorteZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarCorteZ.TabIndex = 245;
            this.pbEnviarCorteZ.TabStop = false;
            this.pbEnviarCorteZ.Click += new System.EventHandler(this.pbEnviarCorteZ_Click);
            // 
            // pbEnviarVales
            // 
            this.pbEnviarVales.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarVales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarVales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarVales.ErrorImage = null;
            this.pbEnviarVales.InitialImage = null;
            this.pbEnviarVales.Location = new System.Drawing.Point(585, 272);
            this.pbEnviarVales.Name = "pbEnviarVales";
            this.pbEnviarVales.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarVales.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarVales.TabIndex = 221;
            this.pbEnviarVales.TabStop = false;
            this.pbEnviarVales.Click += new System.EventHandler(this.pbEnviarVales_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(623, 396);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(78, 13);
            this.label31.TabIndex = 252;
            this.label31.Text = "VENTA DOLAR";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(623, 282);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(120, 13);
            this.label16.TabIndex = 222;
            this.label16.Text = "VALES DE EMPLEADOS";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(270, 396);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 13);
            this.label6.TabIndex = 236;
            this.label6.Text = "MATRIZ INVENTARIO";
            // 
            // pbEnviarVentam1
            // 
            this.pbEnviarVentam1.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarVentam1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarVentam1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarVentam1.ErrorImage = null;
            this.pbEnviarVentam1.InitialImage = null;
            this.pbEnviarVentam1.Location = new System.Drawing.Point(585, 348);
            this.pbEnviarVentam1.Name = "pbEnviarVentam1";
            this.pbEnviarVentam1.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarVentam1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarVentam1.TabIndex = 249;
            this.pbEnviarVentam1.TabStop = false;
            this.pbEnviarVentam1.Click += new System.EventHandler(this.pbEnviarVentam1_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(623, 244);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(126, 13);
            this.label17.TabIndex = 220;
            this.label17.Text = "PAGO A PROVEEDORES";
            // 
            // pbEnviarMatrizInventario
            // 
            this.pbEnviarMatrizInventario.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarMatrizInventario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarMatrizInventario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarMatrizInventario.ErrorImage = null;
            this.pbEnviarMatrizInventario.InitialImage = null;
            this.pbEnviarMatrizInventario.Location = new System.Drawing.Point(232, 386);
            this.pbEnviarMatrizInventario.Name = "pbEnviarMatrizInventario";
            this.pbEnviarMatrizInventario.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarMatrizInventario.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarMatrizInventario.TabIndex = 235;
            this.pbEnviarMatrizInventario.TabStop = false;
            this.pbEnviarMatrizInventario.Click += new System.EventHandler(this.pbEnviarMatrizInventario_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(623, 358);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(147, 13);
            this.label32.TabIndex = 250;
            this.label32.Text = "VENTA MONEDA NACIONAL";
            // 
            // pbEnviarPagoProveedores
            // 
            this.pbEnviarPagoProveedores.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarPagoProveedores.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarPagoProveedores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarPagoProveedores.ErrorImage = null;
            this.pbEnviarPagoProveedores.InitialImage = null;
            this.pbEnviarPagoProveedores.Location = new System.Drawing.Point(585, 234);
            this.pbEnviarPagoProveedores.Name = "pbEnviarPagoProveedores";
            this.pbEnviarPagoProveedores.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarPagoProveedores.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarPagoProveedores.TabIndex = 219;
            this.pbEnviarPagoProveedores.TabStop = false;
            this.pbEnviarPagoProveedores.Click += new System.EventHandler(this.pbEnviarPagoProveedores_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(270, 472);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 13);
            this.label13.TabIndex = 238;
            this.label13.Text = "INVENTARIOS";
            // 
            // pbEnviarHoraDelCorte
            // 
            this.pbEnviarHoraDelCorte.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarHoraDelCorte.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarHoraDelCorte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarHoraDelCorte.ErrorImage = null;
            this.pbEnviarHoraDelCorte.InitialImage = null;
            this.pbEnviarHoraDelCorte.Location = new System.Drawing.Point(232, 61);
            this.pbEnviarHoraDelCorte.Name = "pbEnviarHoraDelCorte";
            this.pbEnviarHoraDelCorte.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarHoraDelCorte.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarHoraDelCorte.TabIndex = 247;
            this.pbEnviarHoraDelCorte.TabStop = false;
            this.pbEnviarHoraDelCorte.Click += new System.EventHandler(this.pbEnviarHoraDelCorte_Click);
            // 
            // pbEnviarVentasCla2
            // 
            this.pbEnviarVentasCla2.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarVentasCla2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarVentasCla2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarVentasCla2.ErrorImage = null;
            this.pbEnviarVentasCla2.InitialImage = null;
            this.pbEnviarVentasCla2.Location = new System.Drawing.Point(585, 196);
            this.pbEnviarVentasCla2.Name = "pbEnviarVentasCla2";
            this.pbEnviarVentasCla2.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarVentasCla2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarVentasCla2.TabIndex = 217;
            this.pbEnviarVentasCla2.TabStop = false;
            this.pbEnviarVentasCla2.Click += new System.EventHandler(this.pbEnviarVentasCla2_Click);
            // 
            // pbEnviarInventarios
            // 
            this.pbEnviarInventarios.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarInventarios.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarInventarios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarInventarios.ErrorImage = null;
            this.pbEnviarInventarios.InitialImage = null;
            this.pbEnviarInventarios.Location = new System.Drawing.Point(232, 462);
            this.pbEnviarInventarios.Name = "pbEnviarInventarios";
            this.pbEnviarInventarios.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarInventarios.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarInventarios.TabIndex = 237;
            this.pbEnviarInventarios.TabStop = false;
            this.pbEnviarInventarios.Click += new System.EventHandler(this.PbEnviarInventarios_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(270, 71);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(97, 13);
            this.label24.TabIndex = 248;
            this.label24.Text = "HORA DEL CORTE";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(623, 206);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(160, 13);
            this.label18.TabIndex = 218;
            this.label18.Text = "VENTAS POR DEPARTAMENTOS";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(270, 168);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(90, 13);
            this.label37.TabIndex = 116;
            this.label37.Text = "RESUMEN TOTAL";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(623, 320);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(54, 13);
            this.label28.TabIndex = 240;
            this.label28.Text = "UTILIDAD";
            // 
            // pbEnviarResumenTotal
            // 
            this.pbEnviarResumenTotal.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarResumenTotal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarResumenTotal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarResumenTotal.ErrorImage = null;
            this.pbEnviarResumenTotal.InitialImage = null;
            this.pbEnviarResumenTotal.Location = new System.Drawing.Point(232, 158);
            this.pbEnviarResumenTotal.Name = "pbEnviarResumenTotal";
            this.pbEnviarResumenTotal.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarResumenTotal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarResumenTotal.TabIndex = 115;
            this.pbEnviarResumenTotal.TabStop = false;
            this.pbEnviarResumenTotal.Click += new System.EventHandler(this.pbEnviarResumenTotal_Click);
            // 
            // pbEnviarImpuestos
            // 
            this.pbEnviarImpuestos.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarImpuestos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarImpuestos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarImpuestos.ErrorImage = null;
            this.pbEnviarImpuestos.InitialImage = null;
            this.pbEnviarImpuestos.Location = new System.Drawing.Point(585, 158);
            this.pbEnviarImpuestos.Name = "pbEnviarImpuestos";
            this.pbEnviarImpuestos.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarImpuestos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarImpuestos.TabIndex = 215;
            this.pbEnviarImpuestos.TabStop = false;
            this.pbEnviarImpuestos.Click += new System.EventHandler(this.pbEnviarImpuestos_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(270, 33);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(50, 13);
            this.label26.TabIndex = 246;
            this.label26.Text = "CORTE Z";
            // 
            // pbEnviarUtilidad
            // 
            this.pbEnviarUtilidad.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarUtilidad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarUtilidad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarUtilidad.ErrorImage = null;
            this.pbEnviarUtilidad.InitialImage = null;
            this.pbEnviarUtilidad.Location = new System.Drawing.Point(585, 310);
            this.pbEnviarUtilidad.Name = "pbEnviarUtilidad";
            this.pbEnviarUtilidad.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarUtilidad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarUtilidad.TabIndex = 239;
            this.pbEnviarUtilidad.TabStop = false;
            this.pbEnviarUtilidad.Click += new System.EventHandler(this.pbEnviarUtilidad_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(270, 206);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(189, 13);
            this.label1.TabIndex = 118;
            this.label1.Text = "RESUMEN VENDIDO POR ARTICULO";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(623, 168);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 13);
            this.label19.TabIndex = 216;
            this.label19.Text = "IMPUESTOS";
            // 
            // pbEnviarUnCortePorMoneda
            // 
            this.pbEnviarUnCortePorMoneda.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarUnCortePorMoneda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarUnCortePorMoneda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarUnCortePorMoneda.ErrorImage = null;
            this.pbEnviarUnCortePorMoneda.InitialImage = null;
            this.pbEnviarUnCortePorMoneda.Location = new System.Drawing.Point(232, 99);
            this.pbEnviarUnCortePorMoneda.Name = "pbEnviarUnCortePorMoneda";
            this.pbEnviarUnCortePorMoneda.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarUnCortePorMoneda.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarUnCortePorMoneda.TabIndex = 243;
            this.pbEnviarUnCortePorMoneda.TabStop = false;
            this.pbEnviarUnCortePorMoneda.Click += new System.EventHandler(this.pbEnviarUnCortePorMoneda_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(270, 510);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 13);
            this.label10.TabIndex = 242;
            this.label10.Text = "VENTAS POR HORA";
            // 
            // pbEnviarTotalPorArticulo
            // 
            this.pbEnviarTotalPorArticulo.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarTotalPorArticulo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarTotalPorArticulo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarTotalPorArticulo.ErrorImage = null;
            this.pbEnviarTotalPorArticulo.InitialImage = null;
            this.pbEnviarTotalPorArticulo.Location = new System.Drawing.Point(232, 196);
            this.pbEnviarTotalPorArticulo.Name = "pbEnviarTotalPorArticulo";
            this.pbEnviarTotalPorArticulo.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarTotalPorArticulo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarTotalPorArticulo.TabIndex = 117;
            this.pbEnviarTotalPorArticulo.TabStop = false;
            this.pbEnviarTotalPorArticulo.Click += new System.EventHandler(this.pbEnviarTotalPorArticulo_Click);
            // 
            // pbEnviarRetiros
            // 
            this.pbEnviarRetiros.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarRetiros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarRetiros.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarRetiros.ErrorImage = null;
            this.pbEnviarRetiros.InitialImage = null;
            this.pbEnviarRetiros.Location = new System.Drawing.Point(232, 234);
            this.pbEnviarRetiros.Name = "pbEnviarRetiros";
            this.pbEnviarRetiros.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarRetiros.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarRetiros.TabIndex = 213;
            this.pbEnviarRetiros.TabStop = false;
            this.pbEnviarRetiros.Click += new System.EventHandler(this.pbEnviarRetiros_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(270, 109);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(244, 13);
            this.label21.TabIndex = 244;
            this.label21.Text = "CORTE PESOS Y CORTE DOLAR POR SEPARADO";
            // 
            // pbEnviarVentasPorHora
            // 
            this.pbEnviarVentasPorHora.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbEnviarVentasPorHora.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbEnviarVentasPorHora.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnviarVentasPorHora.ErrorImage = null;
            this.pbEnviarVentasPorHora.InitialImage = null;
            this.pbEnviarVentasPorHora.Location = new System.Drawing.Point(232, 500);
            this.pbEnviarVentasPorHora.Name = "pbEnviarVentasPorHora";
            this.pbEnviarVentasPorHora.Size = new System.Drawing.Size(32, 32);
            this.pbEnviarVentasPorHora.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEnviarVentasPorHora.TabIndex = 241;
            this.pbEnviarVentasPorHora.TabStop = false;
            this.pbEnviarVentasPorHora.Click += new System.EventHandler(this.pbEnviarVentasPorHora_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(270, 244);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 13);
            this.label9.TabIndex = 214;
            this.label9.Text = "RETIROS";
            // 
            // tpTerminal
            // 
            this.tpTerminal.Controls.Add(this.pbCerrarVentana);
            this.tpTerminal.Controls.Add(this.label45);
            this.tpTerminal.Controls.Add(this.pbCerrarVersatil);
            this.tpTerminal.Controls.Add(this.label46);
            this.tpTerminal.Location = new System.Drawing.Point(4, 29);
            this.tpTerminal.Name = "tpTerminal";
            this.tpTerminal.Size = new System.Drawing.Size(940, 440);
            this.tpTerminal.TabIndex = 2;
            this.tpTerminal.Text = "TERMINAL";
            this.tpTerminal.UseVisualStyleBackColor = true;
            // 
            // pbCerrarVentana
            // 
            this.pbCerrarVentana.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbCerrarVentana.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbCerrarVentana.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCerrarVentana.ErrorImage = null;
            this.pbCerrarVentana.InitialImage = null;
            this.pbCerrarVentana.Location = new System.Drawing.Point(126, 68);
            this.pbCerrarVentana.Name = "pbCerrarVentana";
            this.pbCerrarVentana.Size = new System.Drawing.Size(32, 32);
            this.pbCerrarVentana.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCerrarVentana.TabIndex = 243;
            this.pbCerrarVentana.TabStop = false;
            this.pbCerrarVentana.Click += new System.EventHandler(this.pbCerrarVentana_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(164, 78);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(194, 13);
            this.label45.TabIndex = 244;
            this.label45.Text = "CERRAR VENTANA AL CERRAR CORTE";
            // 
            // pbCerrarVersatil
            // 
            this.pbCerrarVersatil.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbCerrarVersatil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbCerrarVersatil.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCerrarVersatil.ErrorImage = null;
            this.pbCerrarVersatil.InitialImage = null;
            this.pbCerrarVersatil.Location = new System.Drawing.Point(126, 106);
            this.pbCerrarVersatil.Name = "pbCerrarVersatil";
            this.pbCerrarVersatil.Size = new System.Drawing.Size(32, 32);
            this.pbCerrarVersatil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCerrarVersatil.TabIndex = 245;
            this.pbCerrarVersatil.TabStop = false;
            this.pbCerrarVersatil.Click += new System.EventHandler(this.pbCerrarVersatil_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(164, 116);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(192, 13);
            this.label46.TabIndex = 246;
            this.label46.Text = "CERRAR VERSATIL AL CERRAR CORTE";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.cbSucursales);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Location = new System.Drawing.Point(12, 59);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 80);
            this.groupBox2.TabIndex = 55;
            this.groupBox2.TabStop = false;
            // 
            // cbSucursales
            // 
            this.cbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSucursales.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Items.AddRange(new object[] {
            "PRECIO DE LISTA",
            "MAYOREO",
            "ESPECIAL"});
            this.cbSucursales.Location = new System.Drawing.Point(28, 36);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(400, 29);
            this.cbSucursales.TabIndex = 124;
            this.cbSucursales.SelectedValueChanged += new System.EventHandler(this.CbSucursales_SelectedValueChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(28, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(61, 13);
            this.label25.TabIndex = 123;
            this.label25.Text = "SUCURSAL";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.btnGuardar);
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 40);
            this.panel1.TabIndex = 342;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = global::Versatil.Properties.Resources.guardar32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new System.Drawing.Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(90, 40);
            this.btnGuardar.TabIndex = 338;
            this.btnGuardar.Text = "PD      GUARDAR";
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmAmbienteCortesZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAmbienteCortesZ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CORTES Z";
            this.Shown += new System.EventHandler(this.frmAmbienteCortes_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAmbienteCortes_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpImprimir.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprMatrizVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprComisiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprVendedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprCajeros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprMarcas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprImpuestosCla2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprImpuestosCla1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprCla1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarVentasAlCerrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirListaEntradasMenosSalidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirImpuestosFactGlobal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprRetirosBov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprEntradaVsSalidaDif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprEntradaVsSalida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirCorteZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprMatrizInventario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirVales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirVentam2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirPagoProveedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirVentam1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirVentasCla2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprInventarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirHoraDelCorte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprResumenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirImpuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprUtilidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirUnCortePorMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprResumenVendidoxArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprRetiros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprVentasPorHora)).EndInit();
            this.tpEnviar.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarMatrizVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarComisiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarVendedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarCajeros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarMarcas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarImpuestosCla2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarImpuestosCla1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarCla1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarListaEntradasMenosSalidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarImpuestosFactGlobal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarRetirosBov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarEntradaVsSalidaDif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarEntradaVsSalida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarVentam2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarCorteZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarVales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarVentam1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarMatrizInventario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarPagoProveedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarHoraDelCorte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarVentasCla2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarInventarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarResumenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarImpuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarUtilidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarUnCortePorMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarTotalPorArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarRetiros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnviarVentasPorHora)).EndInit();
            this.tpTerminal.ResumeLayout(false);
            this.tpTerminal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrarVentana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrarVersatil)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
    }

    /// <summary>
    /// Frames the tab control below the branch picker and is anchored to the top and bottom edges.
    /// </summary>
    private System.Windows.Forms.GroupBox groupBox1;
    /// <summary>
    /// Shares the row at y 196 with its print twin pbImprResumenVendidoxArticulo, at x 232 instead
    /// of 181.
    /// </summary>
    private System.Windows.Forms.PictureBox pbEnviarTotalPorArticulo;
    /// <summary>
    /// Labels have no Click handlers, so clicking a caption does not toggle the box beside it.
    /// </summary>
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.PictureBox pbEnviarResumenTotal;
    private System.Windows.Forms.Label label37;
    /// <summary>
    /// Uses flat button tabs. Switching tabs loads nothing, because the print and send boxes are
    /// repainted together only at start-up and on a branch change.
    /// </summary>
    private System.Windows.Forms.TabControl tabControl1;
    /// <summary>
    /// Holds 30 print boxes plus the delete-sales box, all on panel3 in two columns at x 181 and
    /// 551.
    /// </summary>
    private System.Windows.Forms.TabPage tpImprimir;
    /// <summary>
    /// Holds the 30 send boxes on panel4, in columns at x 232 and 585. From y 158 down they line up
    /// row for row with the print tab; the first three rows sit 3 pixels lower.
    /// </summary>
    private System.Windows.Forms.TabPage tpEnviar;
    private System.Windows.Forms.PictureBox pbImprResumenVendidoxArticulo;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.PictureBox pbImprResumenTotal;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.PictureBox pbImprRetiros;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.PictureBox pbEnviarRetiros;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.PictureBox pbImprimirVales;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.PictureBox pbImprimirPagoProveedores;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.PictureBox pbImprimirVentasCla2;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.PictureBox pbImprimirImpuestos;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.PictureBox pbEnviarVales;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.PictureBox pbEnviarPagoProveedores;
    private System.Windows.Forms.PictureBox pbEnviarVentasCla2;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.PictureBox pbEnviarImpuestos;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.PictureBox pbImprimirCorteZ;
    private System.Windows.Forms.Label label23;
    /// <summary>
    /// Holds only the branch picker and its caption and is anchored to the top edge.
    /// </summary>
    private System.Windows.Forms.GroupBox groupBox2;
    /// <summary>
    /// The DropDownList style allows only picks from the list. The Items added in the designer are
    /// replaced once Inicializar assigns DataSource, and the chosen row's suc_id drives every load
    /// and save.
    /// </summary>
    private System.Windows.Forms.ComboBox cbSucursales;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.PictureBox pbImprInventarios;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.PictureBox pbImprMatrizInventario;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.PictureBox pbEnviarInventarios;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.PictureBox pbEnviarMatrizInventario;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.PictureBox pbImprUtilidad;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.PictureBox pbEnviarUtilidad;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.PictureBox pbImprVentasPorHora;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.PictureBox pbEnviarVentasPorHora;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.PictureBox pbImprimirUnCortePorMoneda;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.PictureBox pbEnviarUnCortePorMoneda;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.PictureBox pbImprimirHoraDelCorte;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.PictureBox pbEnviarHoraDelCorte;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.PictureBox pbEnviarCorteZ;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.PictureBox pbImprimirVentam2;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.PictureBox pbImprimirVentam1;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.PictureBox pbEnviarVentam2;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.PictureBox pbEnviarVentam1;
    private System.Windows.Forms.Label label32;
    private System.Windows.Forms.PictureBox pbImprEntradaVsSalida;
    private System.Windows.Forms.Label label33;
    /// <summary>
    /// Bordered strip at the top left that holds the save icon and the save button.
    /// </summary>
    private System.Windows.Forms.Panel panel1;
    /// <summary>
    /// Shows the save icon only. It has no Click handler, so only btnGuardar starts a save.
    /// </summary>
    private System.Windows.Forms.PictureBox pictureBox3;
    /// <summary>
    /// The form assigns no AcceptButton, so Enter does not press it; saving takes a click on the
    /// button.
    /// </summary>
    private System.Windows.Forms.Button btnGuardar;
    /// <summary>
    /// panel3 is 750 high inside a 428-high area. Lower rows, such as VENTAS POR VENDEDORES at y
    /// 690, are reached by scrolling.
    /// </summary>
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.PictureBox pbImprEntradaVsSalidaDif;
    private System.Windows.Forms.Label label34;
    /// <summary>
    /// Scrolls panel4 the same way. Its lowest row, VENTAS POR VENDEDORES at y 690, also needs
    /// scrolling.
    /// </summary>
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.PictureBox pbEnviarEntradaVsSalidaDif;
    private System.Windows.Forms.Label label35;
    private System.Windows.Forms.PictureBox pbEnviarEntradaVsSalida;
    private System.Windows.Forms.Label label36;
    private System.Windows.Forms.PictureBox pbImprRetirosBov;
    private System.Windows.Forms.Label label38;
    private System.Windows.Forms.PictureBox pbEnviarRetirosBov;
    private System.Windows.Forms.Label label39;
    private System.Windows.Forms.PictureBox pbImprimirListaEntradasMenosSalidas;
    private System.Windows.Forms.Label label40;
    private System.Windows.Forms.PictureBox pbImprimirImpuestosFactGlobal;
    private System.Windows.Forms.Label label41;
    private System.Windows.Forms.PictureBox pbEnviarListaEntradasMenosSalidas;
    private System.Windows.Forms.Label label42;
    private System.Windows.Forms.PictureBox pbEnviarImpuestosFactGlobal;
    private System.Windows.Forms.Label label43;
    /// <summary>
    /// Placed on panel3 at (551, 96), in the right column of the print tab beside label44.
    /// </summary>
    private System.Windows.Forms.PictureBox pbBorrarVentasAlCerrar;
    private System.Windows.Forms.Label label44;
    /// <summary>
    /// Has no scroll panel. Its two boxes sit directly on the tab and are saved through ClassO, not
    /// ClassAmbCz.
    /// </summary>
    private System.Windows.Forms.TabPage tpTerminal;
    /// <summary>
    /// Saved as cerrarventanaz, the second argument to UpdateCorteZ, and loaded from
    /// CerrarVentanaZ.
    /// </summary>
    private System.Windows.Forms.PictureBox pbCerrarVentana;
    private System.Windows.Forms.Label label45;
    private System.Windows.Forms.PictureBox pbCerrarVersatil;
    private System.Windows.Forms.Label label46;
    private System.Windows.Forms.Label label54;
    private System.Windows.Forms.PictureBox pbImprComisiones;
    private System.Windows.Forms.Label label53;
    private System.Windows.Forms.PictureBox pbImprVendedores;
    private System.Windows.Forms.Label label52;
    private System.Windows.Forms.PictureBox pbImprCajeros;
    private System.Windows.Forms.Label label51;
    private System.Windows.Forms.PictureBox pbImprClientes;
    private System.Windows.Forms.Label label50;
    private System.Windows.Forms.PictureBox pbImprMarcas;
    private System.Windows.Forms.Label label49;
    private System.Windows.Forms.PictureBox pbImprImpuestosCla2;
    private System.Windows.Forms.Label label48;
    private System.Windows.Forms.PictureBox pbImprImpuestosCla1;
    private System.Windows.Forms.Label label47;
    private System.Windows.Forms.PictureBox pbImprCla1;
    private System.Windows.Forms.Label label55;
    private System.Windows.Forms.PictureBox pbEnviarComisiones;
    private System.Windows.Forms.Label label56;
    private System.Windows.Forms.PictureBox pbEnviarVendedores;
    private System.Windows.Forms.Label label57;
    private System.Windows.Forms.PictureBox pbEnviarCajeros;
    private System.Windows.Forms.Label label58;
    private System.Windows.Forms.PictureBox pbEnviarClientes;
    private System.Windows.Forms.Label label59;
    private System.Windows.Forms.PictureBox pbEnviarMarcas;
    private System.Windows.Forms.Label label60;
    private System.Windows.Forms.PictureBox pbEnviarImpuestosCla2;
    private System.Windows.Forms.Label label61;
    private System.Windows.Forms.PictureBox pbEnviarImpuestosCla1;
    private System.Windows.Forms.Label label62;
    private System.Windows.Forms.PictureBox pbEnviarCla1;
    /// <summary>
    /// Declared near the end, yet on screen it sits at y 424, between MATRIZ INVENTARIO and
    /// INVENTARIOS.
    /// </summary>
    private System.Windows.Forms.PictureBox pbImprMatrizVentas;
    private System.Windows.Forms.Label label63;
    private System.Windows.Forms.Label label64;
    private System.Windows.Forms.PictureBox pbEnviarMatrizVentas;
}
