/*
 * Shows a borderless menu of item-related option buttons and reports which one was picked to the
 * form that owns it. Each button's click handler passes a fixed key string to Seleccionar.
 * Seleccionar writes that key into the owner's _OpcionSeleccionada and then closes the menu. The
 * caller must set _Ventana and Owner before the menu is shown, because Seleccionar uses both to
 * find where the key goes. Escape and the close picture close the menu without writing any key.
 */
namespace Versatil
{
  using System.Windows.Forms;

  public partial class frmMenuVarticulos : Form
  {
    public frmMenuVarticulos()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// KeyPreview is on in the designer, so Escape reaches this handler even when a button has
    /// focus.
    /// </summary>
    private void frmMenuVarticulos_KeyDown(object sender, KeyEventArgs e)
    {
      switch (e.KeyCode)
      {
        case Keys.Escape:
          this.Close();
          break;
      }
    }

    private void pbCerrar_Click(object sender, System.EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Each handler's key string is written unchanged into the owner's _OpcionSeleccionada, so
    /// changing a string changes what the owner receives.
    /// </summary>
    private void btnArticulos_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("articulos");
    }

    private void btnArticulosMatrices_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("artfiltros");
    }

    private void btnVariantesDinamicas_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("artvariantesdinamicas");
    }

    private void btnPosicionesTouch_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("arttouch");
    }

    private void btnExcel_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("excel");
    }

    private void btnPedimentos_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("pedimentoslista");
    }

    private void btnPedimentosCaptura_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("artpedimentos");
    }

    private void btnLotes_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("artlotes");
    }

    private void btnUnidadesDeMedida_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("unidadesdemedida");
    }

    private void btnPromociones_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("promociones");
    }

    private void btnPromocionesActivas_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("promocionesactivas");
    }

    private void btnArticulosKardex_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("artkardex");
    }

    private void btnFamiliasDepartamentos_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("familiasdepartamentos");
    }

    private void btnAreasDeProduccion_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("areasdeproduccion");
    }

    private void btnMarcas_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("marcas");
    }

    private void btnHorariosDePrecio_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("horariosdeprecio");
    }

    private void btnInventarios_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("inventarios");
    }

    private void btnPreInventarios_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("inventariospre");
    }

    private void btnAlmacenAjustes_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("ajustarexistencias");
    }

    private void btnTerminarAjuste_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("terminarajuste");
    }

    private void btnColores_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("catcolores");
    }

    private void btnTallas_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("cattallas");
    }

    private void btnMateriales_Click(object sender, System.EventArgs e)
    {
      this.Seleccionar("catmateriales");
    }

    /// <summary>
    /// _Ventana picks the owner type to cast to. For example, "frmFrameMenu" writes opcion into a
    /// frmFrameMenu owner. Owner must be an instance of the matching type. Any other _Ventana
    /// value, including the empty default, writes nothing.
    /// </summary>
    private void Seleccionar(string opcion)
    {
      switch (this._Ventana)
      {
        case "frmFrame":
          frmFrame ff = this.Owner as frmFrame;
          ff._OpcionSeleccionada = opcion;
          break;
        case "frmFrameMenu":
          frmFrameMenu ffm = this.Owner as frmFrameMenu;
          ffm._OpcionSeleccionada = opcion;
          break;
      }

      // The key is written before Close, so the owner already holds the choice by the time this
      // form closes.
      this.Close();
    }

    /// <summary>
    /// Defaults to empty, which matches neither case in Seleccionar, so a click only closes the
    /// menu until a caller sets this.
    /// </summary>
    public string _Ventana { get; set; } = string.Empty;
  }
}
