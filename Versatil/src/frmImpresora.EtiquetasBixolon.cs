/*
 * Sets up, loads and saves a form's printer settings: the Windows printers, the receipt, invoice,
 * document and label printers, and a detailed label-printer layout. InicializarEtiquetasBixolon
 * binds every label option list and sets its defaults, then calls CargarEtiquetaBixolon, which
 * overwrites them with the settings stored for the branch. CargarImpresoras keeps the general
 * settings in ClassImpreLoc and CargarEtiquetaBixolon keeps the label settings in ClassEtiBix.
 * On/off options are picture boxes that show _imgcheck when ticked and have a null Image when not;
 * GuardarImpresoras reads them back as 1 or 0. It then builds one SQL text from both groups and
 * sends it in a single ClassC.LlamarSp call.
 */
using System;
using System.Data;
using System.Management;
using System.Windows.Forms;
using ZalviVan;
namespace Versatil

{
    public partial class frmImpresora : Form
    {
        /// <summary>
        /// Gives each label combo its list from ClassDt and selects a default by value, fills the
        /// numeric text boxes, and clears most style ticks. It must run before
        /// CargarEtiquetaBixolon, which it calls at the end. SelectedValue is looked up against
        /// ValueMember in the bound list, so it only works after DataSource is set. If a default is
        /// not in the list, WinForms sets SelectedIndex to -1 and the combo shows nothing selected.
        /// </summary>
        private void InicializarEtiquetasBixolon()
        {
            // DisplayMember and ValueMember are set before DataSource, so the binding uses these
            // columns when the list attaches. Otherwise the combo would first bind with the whole
            // row as the value.
            cbEbInterface.DisplayMember = "dt_nombre";
            cbEbInterface.ValueMember = "dt_id";
            cbEbInterface.DataSource = ClassDt.EtiquetadoraBixolonInterfaz();
            // The default is matched against the dt_id column. For example, 2 selects the row
            // whose dt_id is 2, whatever its position in the list.
            cbEbInterface.SelectedValue = 2;

            cbEbTipoImpresion.DisplayMember = "dt_nombre";
            cbEbTipoImpresion.ValueMember = "dt_id";
            cbEbTipoImpresion.DataSource = ClassDt.EtiquetadoraBixolonTipoImpresion();
            cbEbTipoImpresion.SelectedValue = 0;

            cbEbModoOperacion.DisplayMember = "dt_nombre";
            cbEbModoOperacion.ValueMember = "dt_id";
            cbEbModoOperacion.DataSource = ClassDt.EtiquetadoraBixolonModoOperacion();
            cbEbModoOperacion.SelectedValue = 0;

            cbEbSensorTipo.DisplayMember = "dt_nombre";
            cbEbSensorTipo.ValueMember = "dt_id";
            cbEbSensorTipo.DataSource = ClassDt.EtiquetadoraBixolonSensorTipo();
            cbEbSensorTipo.SelectedValue = 0;

            cbEbSensorTamano.DisplayMember = "dt_nombre";
            cbEbSensorTamano.ValueMember = "dt_id";
            cbEbSensorTamano.DataSource = ClassDt.EtiquetadoraBixolonSensorTamano();
            cbEbSensorTamano.SelectedValue = 1;

            cbEbOrientacion.DisplayMember = "dt_nombre";
            cbEbOrientacion.ValueMember = "dt_id";
            cbEbOrientacion.DataSource = ClassDt.EtiquetadoraBixolonOrientacion();
            cbEbOrientacion.SelectedValue = 0;

            cbEbRotacion.DisplayMember = "dt_nombre";
            cbEbRotacion.ValueMember = "dt_id";
            cbEbRotacion.DataSource = ClassDt.EtiquetadoraBixolonRotacion();
            cbEbRotacion.SelectedValue = 0;

            cbEbVelocidad.DisplayMember = "dt_nombre";
            cbEbVelocidad.ValueMember = "dt_id";
            cbEbVelocidad.DataSource = ClassDt.EtiquetadoraBixolonVelocidad();
            // The speed default is -1. The combo gets a selection only if the list holds a row
            // whose dt_id is -1; otherwise SelectedIndex ends at -1.
            cbEbVelocidad.SelectedValue = -1;

            cbEbDensidad.DisplayMember = "dt_nombre";
            cbEbDensidad.ValueMember = "dt_id";
            cbEbDensidad.DataSource = ClassDt.EtiquetadoraBixolonDensidad();
            cbEbDensidad.SelectedValue = 14;

            cbEbCharset.DisplayMember = "dt_nombre";
            cbEbCharset.ValueMember = "dt_id";
            cbEbCharset.DataSource = ClassDt.EtiquetadoraBixolonCharset();
            cbEbCharset.SelectedValue = 12;

            cbEbPagina.DisplayMember = "dt_nombre";
            cbEbPagina.ValueMember = "dt_id";
            cbEbPagina.DataSource = ClassDt.EtiquetadoraBixolonCodepage();
            cbEbPagina.SelectedValue = 6;

            // The paper size and column fields start at "0" and the margins at 2 and 3. Copies
            // starts at 1. All are stored as text and are only converted to numbers elsewhere.
            txtEbPapelBase.Text = "0";
            txtEbPapelAltura.Text = "0";
            txtEbMargenHorizontal.Text = "2";
            txtEbMargenVertical.Text = "3";
            txtEbCopias.Text = "1";
            txtEbColumnaRenglones.Text = "0";
            txtEbColumnaMargen.Text = "0";

            // For the font combos the value column is dt_nombre, the same as the display column.
            // So SelectedValue is the font name itself, and "Arial" selects the row named Arial.
            cbEbLetraCliente.DisplayMember = "dt_nombre";
            cbEbLetraCliente.ValueMember = "dt_nombre";
            // Each font combo gets its own Fontsv() result. Combos bound to the very same list
            // object on one form share a currency manager, so picking in one would move the
            // others.
            cbEbLetraCliente.DataSource = ClassDt.Fontsv();
            cbEbLetraCliente.SelectedValue = "Arial";
            txtEbLetraCliente.Text = "8";
            cbEbLetraClienteEspacio.DisplayMember = "dt_nombre";
            cbEbLetraClienteEspacio.ValueMember = "dt_nombre";
            cbEbLetraClienteEspacio.DataSource = ClassDt.EtiquetadoraBixolonEspacioCliente();
            // The spacing combos also use dt_nombre as their value, so the default is the string
            // "3", not a number. An int 3 would be compared against the name column instead.
            cbEbLetraClienteEspacio.SelectedValue = "3";
            // Printing the customer line starts ticked. Bold, italic and underline start cleared
            // by setting their Image to null, because a null Image is what the save treats as 0.
            pbEbImprimirCliente.Image = _imgcheck;
            pbEbLetraCteBold.Image = null;
            pbEbLetraCteItalica.Image = null;
            pbEbLetraCteSubrayado.Image = null;

            cbEbLetraArticulo.DisplayMember = "dt_nombre";
            cbEbLetraArticulo.ValueMember = "dt_nombre";
            cbEbLetraArticulo.DataSource = ClassDt.Fontsv();
            cbEbLetraArticulo.SelectedValue = "Arial";
            txtEbLetraArticulo.Text = "8";
            cbEbLetraArticuloEspacio.DisplayMember = "dt_nombre";
            cbEbLetraArticuloEspacio.ValueMember = "dt_nombre";
            cbEbLetraArticuloEspacio.DataSource = ClassDt.EtiquetadoraBixolonEspacioArticulo();
            cbEbLetraArticuloEspacio.SelectedValue = "3";
            pbEbLetraArtBold.Image = null;
            pbEbLetraArtItalica.Image = null;
            pbEbLetraArtSubrayado.Image = null;

            cbEbLetraInfo.DisplayMember = "dt_nombre";
            cbEbLetraInfo.ValueMember = "dt_nombre";
            cbEbLetraInfo.DataSource = ClassDt.Fontsv();
            cbEbLetraInfo.SelectedValue = "Arial";
            txtEbLetraInfo.Text = "8";
            cbEbLetraInfoEspacio.DisplayMember = "dt_nombre";
            cbEbLetraInfoEspacio.ValueMember = "dt_nombre";
            cbEbLetraInfoEspacio.DataSource = ClassDt.EtiquetadoraBixolonEspacioInfo();
            cbEbLetraInfoEspacio.SelectedValue = "3";
            pbEbLetraSecBold.Image = null;
            pbEbLetraSecItalica.Image = null;
            pbEbLetraSecSubrayado.Image = null;

            cbEbCodigoBarras.DisplayMember = "dt_nombre";
            cbEbCodigoBarras.ValueMember = "dt_id";
            cbEbCodigoBarras.DataSource = ClassDt.EtiquetadoraBixolonCodigosBarras();
            // Barcode type default 7 and the bar sizes below are the starting values shown until
            // stored settings replace them.
            cbEbCodigoBarras.SelectedValue = 7;
            txtEbCbAncho.Text = "2";
            txtEbCbBase.Text = "3";
            txtEbCbAltura.Text = "48";
            txtEbCbEspacio.Text = "3";
            txtEbCbMargenIzquierdo.Text = "2";

            cbEbLetraCodigo.DisplayMember = "dt_nombre";
            cbEbLetraCodigo.ValueMember = "dt_nombre";
            cbEbLetraCodigo.DataSource = ClassDt.Fontsv();
            cbEbLetraCodigo.SelectedValue = "Arial";
            txtEbLetraCodigo.Text = "8";
            txtEbMargenCodigo.Text = "2";
            cbEbLetraCodigoEspacio.DisplayMember = "dt_nombre";
            cbEbLetraCodigoEspacio.ValueMember = "dt_nombre";
            cbEbLetraCodigoEspacio.DataSource = ClassDt.EtiquetadoraBixolonEspacioCodigoInfo();
            cbEbLetraCodigoEspacio.SelectedValue = "3";
            // Unlike the customer line, printing the code info starts unticked.
            pbEbImprimirCodigoInfo.Image = null;
            pbEbLetraCodigoBold.Image = null;
            pbEbLetraCodigoItalica.Image = null;
            pbEbLetraCodigoSubrayado.Image = null;

            cbEbLetraPrecio.DisplayMember = "dt_nombre";
            cbEbLetraPrecio.ValueMember = "dt_nombre";
            cbEbLetraPrecio.DataSource = ClassDt.Fontsv();
            cbEbLetraPrecio.SelectedValue = "Arial";
            txtEbLetraPrecio.Text = "8";
            txtEbMargenPrecio.Text = "2";
            cbEbLetraPrecioEspacio.DisplayMember = "dt_nombre";
            cbEbLetraPrecioEspacio.ValueMember = "dt_nombre";
            cbEbLetraPrecioEspacio.DataSource = ClassDt.EtiquetadoraBixolonEspacioPrecio();
            cbEbLetraPrecioEspacio.SelectedValue = "3";
            pbEbLetraPrecioBold.Image = null;
            pbEbLetraPrecioItalica.Image = null;
            pbEbLetraPrecioSubrayado.Image = null;

            // All three position combos use the same list of places but start on different ids (1,
            // 2, 3). This gives three distinct slots when nothing is stored.
            cbEbPosicion1.DisplayMember = "dt_nombre";
            cbEbPosicion1.ValueMember = "dt_id";
            cbEbPosicion1.DataSource = ClassDt.EtiquetadoraBixolonLugares();
            cbEbPosicion1.SelectedValue = 1;
            cbEbPosicion2.DisplayMember = "dt_nombre";
            cbEbPosicion2.ValueMember = "dt_id";
            cbEbPosicion2.DataSource = ClassDt.EtiquetadoraBixolonLugares();
            cbEbPosicion2.SelectedValue = 2;
            cbEbPosicion3.DisplayMember = "dt_nombre";
            cbEbPosicion3.ValueMember = "dt_id";
            cbEbPosicion3.DataSource = ClassDt.EtiquetadoraBixolonLugares();
            cbEbPosicion3.SelectedValue = 3;

            // Loads the stored label settings for the current branch over the defaults just set.
            // If none apply, the defaults stay.
            CargarEtiquetaBixolon(_idsuco);
        }

        /// <summary>
        /// Attaches the same shared ClassAb.combobox_MouseWheel handler to the MouseWheel event of
        /// each combo on the form, both general and label ones. A new combo needs its own line here
        /// to get the same behaviour. += adds a subscription, so calling this twice would attach
        /// the handler twice to every combo.
        /// </summary>
        private void DeshabilitarMouseWheel()
        {
            cbImpresorasDeRecibos.MouseWheel += ClassAb.combobox_MouseWheel;
            cbImpresoraPapel.MouseWheel += ClassAb.combobox_MouseWheel;
            cbDriverRecibos.MouseWheel += ClassAb.combobox_MouseWheel;
            cbAbrir.MouseWheel += ClassAb.combobox_MouseWheel;
            cbCortar.MouseWheel += ClassAb.combobox_MouseWheel;
            cbImpresorasDeFacturas.MouseWheel += ClassAb.combobox_MouseWheel;
            cbImpresoraFacturasPapel.MouseWheel += ClassAb.combobox_MouseWheel;
            cbDriverFacturas.MouseWheel += ClassAb.combobox_MouseWheel;
            cbCortarFacturas.MouseWheel += ClassAb.combobox_MouseWheel;
            cbImpresoraEtiquetas.MouseWheel += ClassAb.combobox_MouseWheel;
            cbImpresoraEtiquetasDriver.MouseWheel += ClassAb.combobox_MouseWheel;

            cbEbInterface.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbTipoImpresion.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbModoOperacion.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbSensorTipo.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbSensorTamano.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbOrientacion.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbRotacion.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbVelocidad.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbDensidad.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbCharset.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbPagina.MouseWheel += ClassAb.combobox_MouseWheel;

            cbEbLetraCliente.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbLetraClienteEspacio.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbLetraArticulo.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbLetraArticuloEspacio.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbLetraInfo.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbLetraInfoEspacio.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbCodigoBarras.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbLetraCodigo.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbLetraCodigoEspacio.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbLetraPrecio.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbLetraPrecioEspacio.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbPosicion1.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbPosicion2.MouseWheel += ClassAb.combobox_MouseWheel;
            cbEbPosicion3.MouseWheel += ClassAb.combobox_MouseWheel;

            cbImpresoraDocumentos.MouseWheel += ClassAb.combobox_MouseWheel;
        }

        private void CargarImpresorasWindows()
        {
            // Queries WMI for installed printers (Win32_Printer). The query text is fixed; only
            // the Name property of each result is used.
            var searcher = new ManagementObjectSearcher(@"SELECT * from Win32_Printer");

            // Each Get() call runs the WMI query again. The four loops therefore query four times,
            // and each loop fills one combo with every printer name.
            foreach (var printer in searcher.Get())
            {
                var fill = printer.GetPropertyValue("Name").ToString();
                // Items are appended without clearing first. A second call would list every
                // printer twice.
                cbImpresorasDeRecibos.Items.Add(fill);
            }

            foreach (var printer in searcher.Get())
            {
                var fill = printer.GetPropertyValue("Name").ToString();
                cbImpresorasDeFacturas.Items.Add(fill);
            }

            foreach (var printer in searcher.Get())
            {
                var fill = printer.GetPropertyValue("Name").ToString();
                cbImpresoraEtiquetas.Items.Add(fill);
            }

            foreach (var printer in searcher.Get())
            {
                var fill = printer.GetPropertyValue("Name").ToString();
                cbImpresoraDocumentos.Items.Add(fill);
            }
        }

        /// <summary>
        /// Reads the branch's stored printer settings into ClassImpreLoc and copies them into the
        /// receipt, invoice, document and label controls. It also stores the object in a field that
        /// GuardarImpresoras later uses for LeerImpresora and the update/insert text, so the save
        /// relies on this having run. Boolean settings become ticks by showing _imgcheck or null.
        /// </summary>
        private void CargarImpresoras(int idsucursal)
        {
            ClassImpreLoc = new claseSucursalesImpresorasLocal(idsucursal);
            // The printer combos are set through Text, not SelectedValue, because they hold plain
            // names from CargarImpresorasWindows with no value member. Paper and driver combos are
            // set by SelectedValue.
            cbImpresorasDeRecibos.Text = ClassImpreLoc.ImpresoraT1;
            cbImpresoraPapel.SelectedValue = ClassImpreLoc.PapelT1;
            cbDriverRecibos.SelectedValue = ClassImpreLoc.DriverT1;
            cbAbrir.Text = ClassImpreLoc.CajonT1;
            txtPulsos.Text = ClassImpreLoc.PulsosCajonT1;
            cbCortar.Text = ClassImpreLoc.CortarT1;
            pbImprimirTicket.Image = ClassImpreLoc.ImprimirT1 ? _imgcheck : null;
            pbImprimirAbonos.Image = ClassImpreLoc.ImprimirA1 ? _imgcheck : null;

            cbImpresorasDeFacturas.Text = ClassImpreLoc.ImpresoraFacturas;
            cbImpresoraFacturasPapel.SelectedValue = ClassImpreLoc.PapelFacturas;
            cbDriverFacturas.SelectedValue = ClassImpreLoc.DriverFacturas;
            cbCortarFacturas.Text = ClassImpreLoc.CortarFacturas;
            pbImprimirFacturas.Image = ClassImpreLoc.ImprimirFacturas ? _imgcheck : null;

            cbImpresoraDocumentos.Text = ClassImpreLoc.ImpresoraDocumentos;
            pbImprimirTicketDoc.Image = ClassImpreLoc.ImprimirDocumentos ? _imgcheck : null;
            pbDocNormal.Image = ClassImpreLoc.ImpDocNormal ? _imgcheck : null;
            pbDocCredito.Image = ClassImpreLoc.ImpDocCredito ? _imgcheck : null;
            pbDocApartado.Image = ClassImpreLoc.ImpDocApartado ? _imgcheck : null;
            pbDocDomicilio.Image = ClassImpreLoc.ImpDocDomicilio ? _imgcheck : null;

            pbImprimirEtiquetas.Image = ClassImpreLoc.ImprimirEtiquetas ? _imgcheck : null;
            cbImpresoraEtiquetas.Text = ClassImpreLoc.ImpresoraEtiquetas;
            cbImpresoraEtiquetasDriver.SelectedValue = ClassImpreLoc.DriverEtiquetas;
            txtPlantillaNumerica.Text = ClassImpreLoc.TemplateNumerico;
            txtPlantillaNumericaAlfa.Text = ClassImpreLoc.TemplateNumericoAlfa;

            pbImprimirEtiquetasBixolon.Image = ClassImpreLoc.ImprimirEtiquetasBixolon ? _imgcheck : null;

            // Puts focus on the receipt printer combo once all values are in place.
            cbImpresorasDeRecibos.Focus();
        }

        /// <summary>
        /// Builds ClassEtiBix for the branch and copies each label setting into its control. It
        /// runs after InicializarEtiquetasBixolon has bound the lists, since every SelectedValue
        /// here is looked up in those lists. A stored id not found in a list leaves that combo with
        /// no selection.
        /// </summary>
        private void CargarEtiquetaBixolon(int idsucursal)
        {
            ClassEtiBix = new claseEtiquetasBixolon(idsucursal);
            // When the loaded object reports an IdSucursal of zero or less, nothing is copied and
            // the defaults from InicializarEtiquetasBixolon stay on screen.
            if (ClassEtiBix.IdSucursal <= 0) return;

            cbEbInterface.SelectedValue = ClassEtiBix.Interface;
            cbEbTipoImpresion.SelectedValue = ClassEtiBix.TipoImpresion;
            cbEbModoOperacion.SelectedValue = ClassEtiBix.ModoOperacion;
            cbEbSensorTipo.SelectedValue = ClassEtiBix.SensorTipo;
            cbEbSensorTamano.SelectedValue = ClassEtiBix.SensorTamano;
            cbEbOrientacion.SelectedValue = ClassEtiBix.Orientacion;
            cbEbRotacion.SelectedValue = ClassEtiBix.Rotacion;
            cbEbVelocidad.SelectedValue = ClassEtiBix.Velocidad;
            cbEbDensidad.SelectedValue = ClassEtiBix.Densidad;
            cbEbCharset.SelectedValue = ClassEtiBix.CaracterSet;
            cbEbPagina.SelectedValue = ClassEtiBix.Pagina;
            // Text boxes get the ...Str variants of the numeric settings, so each value arrives
            // already formatted as text.
            txtEbPapelBase.Text = ClassEtiBix.EtiquetaBaseStr;
            txtEbPapelAltura.Text = ClassEtiBix.EtiquetaAltoStr;
            txtEbMargenHorizontal.Text = ClassEtiBix.MargenHorizontalStr;
            txtEbMargenVertical.Text = ClassEtiBix.MargenVerticalStr;
            txtEbCopias.Text = ClassEtiBix.CopiasStr;
            // ColumnaDos is only set here, not in the defaults. Its tick keeps whatever state the
            // designer gave it until a stored record exists.
            pbEbColumnaDos.Image = ClassEtiBix.ColumnaDos ? _imgcheck : null;
            txtEbColumnaRenglones.Text = ClassEtiBix.ColumnaRenglonesStr;
            txtEbColumnaMargen.Text = ClassEtiBix.ColumnaMargenStr;

            // Font combos are set through Text rather than SelectedValue. A matching font name in
            // the list becomes the selection.
            cbEbLetraCliente.Text = ClassEtiBix.ClienteLetra;
            txtEbLetraCliente.Text = ClassEtiBix.ClienteTamanoStr;
            // Spacing combos use dt_nombre as their value member, so ClienteEspacio is matched
            // against the spacing names.
            cbEbLetraClienteEspacio.SelectedValue = ClassEtiBix.ClienteEspacio;
            pbEbImprimirCliente.Image = ClassEtiBix.ImprimirCliente ? _imgcheck : null;
            pbEbLetraCteBold.Image = ClassEtiBix.ClienteBold ? _imgcheck : null;
            pbEbLetraCteItalica.Image = ClassEtiBix.ClienteItalica ? _imgcheck : null;
            pbEbLetraCteSubrayado.Image = ClassEtiBix.ClienteSubrayada ? _imgcheck : null;

            cbEbLetraArticulo.Text = ClassEtiBix.ArticuloLetra;
            txtEbLetraArticulo.Text = ClassEtiBix.ArticuloTamanoStr;
            cbEbLetraArticuloEspacio.SelectedValue = ClassEtiBix.ArticuloEspacio;
            pbEbLetraArtBold.Image = ClassEtiBix.ArticuloBold ? _imgcheck : null;
            pbEbLetraArtItalica.Image = ClassEtiBix.ArticuloItalica ? _imgcheck : null;
            pbEbLetraArtSubrayado.Image = ClassEtiBix.ArticuloSubrayada ? _imgcheck : null;

            cbEbLetraInfo.Text = ClassEtiBix.InfoLetra;
            txtEbLetraInfo.Text = ClassEtiBix.InfoTamanoStr;
            cbEbLetraInfoEspacio.SelectedValue = ClassEtiBix.InfoEspacio;
            pbEbLetraSecBold.Image = ClassEtiBix.InfoBold ? _imgcheck : null;
            pbEbLetraSecItalica.Image = ClassEtiBix.InfoItalica ? _imgcheck : null;
            pbEbLetraSecSubrayado.Image = ClassEtiBix.InfoSubrayada ? _imgcheck : null;

            cbEbCodigoBarras.SelectedValue = ClassEtiBix.Cb;
            txtEbCbAncho.Text = ClassEtiBix.CbAnchoStr;
            txtEbCbBase.Text = ClassEtiBix.CbBaseStr;
            txtEbCbAltura.Text = ClassEtiBix.CbAlturaStr;
            txtEbCbEspacio.Text = ClassEtiBix.CbEspacioStr;
            txtEbCbMargenIzquierdo.Text = ClassEtiBix.CbMargenStr;

            pbEbImprimirCodigoInfo.Image = ClassEtiBix.ImprimirCodigo ? _imgcheck : null;

            cbEbLetraCodigo.Text = ClassEtiBix.CodigoLetra;
            txtEbLetraCodigo.Text = ClassEtiBix.CodigoTamanoStr;
            txtEbMargenCodigo.Text = ClassEtiBix.CodigoMargenStr;
            cbEbLetraCodigoEspacio.SelectedValue = ClassEtiBix.CodigoEspacio;
            pbEbLetraCodigoBold.Image = ClassEtiBix.CodigoBold ? _imgcheck : null;
            pbEbLetraCodigoItalica.Image = ClassEtiBix.CodigoItalica ? _imgcheck : null;
            pbEbLetraCodigoSubrayado.Image = ClassEtiBix.CodigoSubrayada ? _imgcheck : null;

            cbEbLetraPrecio.Text = ClassEtiBix.PrecioLetra;
            txtEbLetraPrecio.Text = ClassEtiBix.PrecioTamanoStr;
            txtEbMargenPrecio.Text = ClassEtiBix.PrecioMargenStr;
            cbEbLetraPrecioEspacio.SelectedValue = ClassEtiBix.PrecioEspacio;
            pbEbLetraPrecioBold.Image = ClassEtiBix.PrecioBold ? _imgcheck : null;
            pbEbLetraPrecioItalica.Image = ClassEtiBix.PrecioItalica ? _imgcheck : null;
            pbEbLetraPrecioSubrayado.Image = ClassEtiBix.PrecioSubrayada ? _imgcheck : null;

            // The three positions are restored independently. Nothing here stops two of them from
            // holding the same place.
            cbEbPosicion1.SelectedValue = ClassEtiBix.Posicion1;
            cbEbPosicion2.SelectedValue = ClassEtiBix.Posicion2;
            cbEbPosicion3.SelectedValue = ClassEtiBix.Posicion3;
        }

        /// <summary>
        /// Saves all printer settings. It validates first, then reads every control into a local
        /// value, with ticks becoming 1 for a shown image and 0 for null. It builds an update or
        /// insert statement plus the label settings into one text and runs it in a single
        /// stored-procedure call. On success it alerts and closes the form; if validation or the
        /// call fails it just returns and the form stays open.
        /// </summary>
        private void GuardarImpresoras()
        {
            // Nothing is read or written unless ValidarTodo returns true. The conversions below
            // run only after it passes.
            if (!ValidarTodo()) return;
            int ticket = pbImprimirTicket.Image == null ? 0 : 1;
            int abonos = pbImprimirAbonos.Image == null ? 0 : 1;
            string impresora = cbImpresorasDeRecibos.Text;
            // Convert.ToInt32 of a null SelectedValue returns 0, so a driver combo with no
            // selection saves driver 0 instead of throwing.
            int driver = Convert.ToInt32(cbDriverRecibos.SelectedValue);
            string cajon = cbAbrir.Text.Trim();
            // The pulse count is parsed with the mexico format provider. Empty or non-integer text
            // throws FormatException here, because parsing happens only after validation.
            int pulsos = Convert.ToInt32(txtPulsos.Text, mexico);
            string cortarTicket = cbCortar.Text.Trim();
            string papel = cbImpresoraPapel.Text;
            // These fields are never read from controls. Each save writes the same fixed values,
            // for example rt3 = 1 and e3 = 2, into the matching columns of the update or insert.
            int t2 = 0;
            int t3 = 0;
            string rt2 = string.Empty;
            int rt3 = 1;
            string e2 = string.Empty;
            int e3 = 2;
            string cr2 = string.Empty;
            string os2 = string.Empty;
            int at3 = 0;
            int ot3 = 0;
            string sa3 = string.Empty;
            int s1 = 1;
            string s2 = string.Empty;
            int att3 = 2;
            string stt3 = string.Empty;
            string at4 = string.Empty;
            // Invoice settings follow the receipt pattern: tick as 1/0, printer by name, driver by
            // SelectedValue, cut and paper as text.
            int impf = pbImprimirFacturas.Image == null ? 0 : 1;
            string impresorafactuas = cbImpresorasDeFacturas.Text;
            int driverf = Convert.ToInt32(cbDriverFacturas.SelectedValue);
            string cortarfacturas = cbCortarFacturas.Text;
            string papelfactura = cbImpresoraFacturasPapel.Text;
            int timpd = pbImprimirTicketDoc.Image == null ? 0 : 1;
            // The four document-kind ticks are saved separately. Each becomes 1 only if its
            // picture box currently shows an image.
            int normal = pbDocNormal.Image == null ? 0 : 1;
            int credito = pbDocCredito.Image == null ? 0 : 1;
            int apartado = pbDocApartado.Image == null ? 0 : 1;
            int domicilio = pbDocDomicilio.Image == null ? 0 : 1;
            string impdocs = cbImpresoraDocumentos.Text;
            int imprimirEtiquetas = pbImprimirEtiquetas.Image == null ? 0 : 1;
            string impresoraEtiquetas = cbImpresoraEtiquetas.Text;
            int driverEtiquetas = Convert.ToInt32(cbImpresoraEtiquetasDriver.SelectedValue);
            string plantilla = txtPlantillaNumerica.Text;
            string plantillaalfa = txtPlantillaNumericaAlfa.Text;
            // Only the on/off flag for the label printer goes into the general row; the detailed
            // label layout is added separately below.
            int imprimirEbixolon = pbImprimirEtiquetasBixolon.Image == null ? 0 : 1;

            // Este sw se encarga de ir concatenando los querys de update o insert
            // en uno solo para luego llamar a un sp encargado de procesarlos
            // y asi hacer un solo round trip a la bd.
            var sw = new System.Text.StringBuilder();

            // Reads the existing printer row for the branch. If the table has rows, the batch gets
            // an update; otherwise it gets an insert. So a branch never gets a second row from
            // this form.
            DataTable dtImpresoras = ClassImpreLoc.LeerImpresora(_idsuco);
            bool hayRows = ClassAb.DatatableWhithRows(dtImpresoras);
            if (hayRows)
            {
                sw.AppendLine(ClassImpreLoc.UpdateImpresoraInfoLocalStr(_idsuco, ticket, abonos, impresora, driver,
                    cajon, pulsos, cortarTicket, papel, t2, t3, rt2, rt3, e2, e3, cr2, os2, at3, ot3, sa3, s1, s2, att3, stt3, at4,
                    impf, impresorafactuas, driverf, cortarfacturas, papelfactura, timpd, normal, credito, apartado, domicilio,
                    impdocs, imprimirEtiquetas, impresoraEtiquetas, driverEtiquetas, plantilla, plantillaalfa, imprimirEbixolon));
            }
            else
            {
                // The insert takes 0 as its first argument ahead of the branch id, with the same
                // remaining values as the update.
                sw.AppendLine(ClassImpreLoc.InsertImpresoraInfoLocalStr(0, _idsuco, ticket, abonos, impresora, driver,
                    cajon, pulsos, cortarTicket, papel, t2, t3, rt2, rt3, e2, e3, cr2, os2, at3, ot3, sa3, s1, s2, att3, stt3, at4,
                    impf, impresorafactuas, driverf, cortarfacturas, papelfactura, timpd, normal, credito, apartado, domicilio,
                    impdocs, imprimirEtiquetas, impresoraEtiquetas, driverEtiquetas, plantilla, plantillaalfa, imprimirEbixolon));
            }

            // The label layout text from GuardarEtiquetasBixolon goes on its own line after the
            // printer statement. Both go to the database in the same call.
            sw.AppendLine(GuardarEtiquetasBixolon());

            // Ejecutar la transaccion en el objeto de conexion correspondiente
            string name = $"impresps{_idsuco}t{_idtero}";
            // The procedure name joins branch and terminal ids. For example, _idsuco 3 and _idtero
            // 12 give "impresps3t12". The SQL text and the "local" connection choice are passed
            // along with it.
            bool ejecuto = ClassC.LlamarSp(name, sw.ToString(), "local");
            // On a failed call the method returns with no success alert and without closing, so
            // the user's edits remain on screen.
            if (!ejecuto) return;
            ClassAv.Alerta(TipoAlerta.OK, "IMPRESORAS", "IMPRESORA MODIFICADA");
            // Closes the form only after a successful save.
            Close();
        }
    }
}
