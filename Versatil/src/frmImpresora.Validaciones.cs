/*
 * Reads the label-printer settings from this form's controls, runs test prints for the selected
 * tab and driver, and checks each numeric field before going on. GuardarEtiquetasBixolon turns
 * every control into a number, a font name or a 0/1 flag and joins a delete text and an insert
 * text from ClassEtiBix. The two ProbarEtiquetaBixolon methods pass that text to the stored
 * procedure named from _idsuco and _idtero, then call ClassImpriRec to print. ValidarTodo runs the
 * field checks in a fixed order, stops at the first failure with an alert and focus on that box,
 * and ends with a yes/no question read back through _Respuesta.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmImpresora : Form
    {
        /// <summary>
        /// Returns two lines of text: the delete result for _idsuco, then the insert result built
        /// from every setting. Because the delete comes first, running the text replaces the stored
        /// settings for _idsuco instead of adding a second set. Convert.ToInt32 and
        /// Convert.ToDecimal throw FormatException on non-numeric box text, so the Validar methods
        /// need to pass before this runs. A null SelectedValue converts to 0 without an error.
        /// </summary>
        private string GuardarEtiquetasBixolon()
        {
            // Combo boxes give their SelectedValue, not the shown text, so the stored number is
            // the one bound to the item, whatever its caption says.
            int x_eb_interface = Convert.ToInt32(this.cbEbInterface.SelectedValue);
            int x_eb_tipo_imp = Convert.ToInt32(this.cbEbTipoImpresion.SelectedValue);
            int x_eb_modo = Convert.ToInt32(this.cbEbModoOperacion.SelectedValue);
            int x_eb_sensor = Convert.ToInt32(this.cbEbSensorTipo.SelectedValue);
            int x_eb_size = Convert.ToInt32(this.cbEbSensorTamano.SelectedValue);
            int x_eb_orienta = Convert.ToInt32(this.cbEbOrientacion.SelectedValue);
            int x_eb_rotacion = Convert.ToInt32(this.cbEbRotacion.SelectedValue);
            int x_eb_velocidad = Convert.ToInt32(this.cbEbVelocidad.SelectedValue);
            int x_eb_densidad = Convert.ToInt32(this.cbEbDensidad.SelectedValue);
            int x_eb_charset = Convert.ToInt32(this.cbEbCharset.SelectedValue);
            int x_eb_pagina = Convert.ToInt32(this.cbEbPagina.SelectedValue);
            // Convert.ToDecimal(string) reads the text with the current culture, so whether "1.5"
            // or "1,5" parses depends on the machine's regional settings.
            decimal x_eb_base = Convert.ToDecimal(this.txtEbPapelBase.Text);
            decimal x_eb_altura = Convert.ToDecimal(this.txtEbPapelAltura.Text);
            decimal x_eb_margen_hor = Convert.ToDecimal(this.txtEbMargenHorizontal.Text);
            decimal x_eb_margen_ver = Convert.ToDecimal(this.txtEbMargenVertical.Text);
            int x_eb_copias = Convert.ToInt32(this.txtEbCopias.Text);
            // Substrate, cut and the flag x_eb_ie are fixed here (1, 0, 0) and are not taken from
            // any control, so the form cannot change them.
            int x_eb_sustrato = 1;
            int x_eb_corte = 0;
            int x_eb_ie = 0;
            // Picture boxes act as checkboxes: an Image means on (1) and a null Image means off
            // (0). Code that toggles them has to clear Image, not just hide it, for the flag to
            // read 0.
            int x_eb_col2 = (pbEbColumnaDos.Image == null) ? 0 : 1;
            int x_eb_renglones = Convert.ToInt32(this.txtEbColumnaRenglones.Text);
            int x_eb_margen = Convert.ToInt32(this.txtEbColumnaMargen.Text);
            // Font names come from the combo's Text, so whatever name is shown or typed is stored
            // as is.
            string x_eb_fuente_cte = this.cbEbLetraCliente.Text;
            int x_eb_tamano_cte = Convert.ToInt32(this.txtEbLetraCliente.Text);
            int x_eb_cte_esp = Convert.ToInt32(this.cbEbLetraClienteEspacio.SelectedValue);
            int x_eb_capital_cte = (pbEbImprimirCliente.Image == null) ? 0 : 1;
            int x_eb_bl_cte = (pbEbLetraCteBold.Image == null) ? 0 : 1;
            int x_eb_ita_cte = (pbEbLetraCteItalica.Image == null) ? 0 : 1;
            int x_eb_sub_cte = (pbEbLetraCteSubrayado.Image == null) ? 0 : 1;
            string x_eb_fuente_art = this.cbEbLetraArticulo.Text;
            int x_eb_tamano_art = Convert.ToInt32(this.txtEbLetraArticulo.Text);
            int x_eb_art_esp = Convert.ToInt32(this.cbEbLetraArticuloEspacio.SelectedValue);
            int x_eb_bl_art = (pbEbLetraArtBold.Image == null) ? 0 : 1;
            int x_eb_ita_art = (pbEbLetraArtItalica.Image == null) ? 0 : 1;
            int x_eb_sub_art = (pbEbLetraArtSubrayado.Image == null) ? 0 : 1;
            string x_eb_fuente_info = this.cbEbLetraInfo.Text;
            int x_eb_tamano_info = Convert.ToInt32(this.txtEbLetraInfo.Text);
            int x_eb_info_esp = Convert.ToInt32(this.cbEbLetraInfoEspacio.SelectedValue);
            int x_eb_bl_info = (pbEbLetraSecBold.Image == null) ? 0 : 1;
            int x_eb_ita_info = (pbEbLetraSecItalica.Image == null) ? 0 : 1;
            int x_eb_sub_info = (pbEbLetraSecSubrayado.Image == null) ? 0 : 1;
            int x_eb_cod = Convert.ToInt32(this.cbEbCodigoBarras.SelectedValue);
            int x_eb_cod_ancho = Convert.ToInt32(this.txtEbCbAncho.Text);
            int x_eb_cod_base = Convert.ToInt32(this.txtEbCbBase.Text);
            int x_eb_cod_altura = Convert.ToInt32(this.txtEbCbAltura.Text);
            int x_eb_cod_espacio = Convert.ToInt32(this.txtEbCbEspacio.Text);
            int x_eb_cod_mgn = Convert.ToInt32(this.txtEbCbMargenIzquierdo.Text);
            int x_eb_codinfo = (pbEbImprimirCodigoInfo.Image == null) ? 0 : 1;
            string x_eb_codinfo_fuente = this.cbEbLetraCodigo.Text;
            int x_eb_codinfo_tamano = Convert.ToInt32(this.txtEbLetraCodigo.Text);
            int x_eb_codinfo_esp = Convert.ToInt32(this.cbEbLetraCodigoEspacio.SelectedValue);
            int x_eb_codinfo_mgn = Convert.ToInt32(this.txtEbMargenCodigo.Text);
            int x_eb_codinfo_ita = (pbEbLetraCodigoItalica.Image == null) ? 0 : 1;
            int x_eb_codinfo_bl = (pbEbLetraCodigoBold.Image == null) ? 0 : 1;
            int x_eb_codinfo_sub = (pbEbLetraCodigoSubrayado.Image == null) ? 0 : 1;
            string x_eb_precio_fuente = this.cbEbLetraPrecio.Text;
            int x_eb_precio_tamano = Convert.ToInt32(this.txtEbLetraPrecio.Text);
            int x_eb_precio_esp = Convert.ToInt32(this.cbEbLetraPrecioEspacio.SelectedValue);
            int x_eb_precio_mgn = Convert.ToInt32(this.txtEbMargenPrecio.Text);
            int x_eb_precio_ita = (pbEbLetraPrecioItalica.Image == null) ? 0 : 1;
            int x_eb_precio_bl = (pbEbLetraPrecioBold.Image == null) ? 0 : 1;
            int x_eb_precio_sub = (pbEbLetraPrecioSubrayado.Image == null) ? 0 : 1;
            int x_eb_pos1 = Convert.ToInt32(this.cbEbPosicion1.SelectedValue);
            int x_eb_pos2 = Convert.ToInt32(this.cbEbPosicion2.SelectedValue);
            int x_eb_pos3 = Convert.ToInt32(this.cbEbPosicion3.SelectedValue);

            // sbParam gathers the delete and insert lines; AppendLine ends each with a newline, so
            // the returned text also ends with one.
            StringBuilder sbParam = new StringBuilder();

            string cOperacion = ClassEtiBix.DeleteEtiquetasBase(this._idsuco);
            sbParam.AppendLine(cOperacion);

            // The arguments are matched by position, and most are int, so two swapped values still
            // compile and save the wrong setting in silence. The order here differs from the read
            // order above (for example velocidad and densidad come before orienta), so follow the
            // parameter list of InsertEtiquetasBase, not this method's layout.
            cOperacion = ClassEtiBix.InsertEtiquetasBase(this._idsuco, x_eb_interface, x_eb_base, x_eb_altura, x_eb_margen_hor, x_eb_margen_ver, x_eb_velocidad, x_eb_densidad, x_eb_orienta, x_eb_sensor, x_eb_size, x_eb_modo, x_eb_sustrato, x_eb_corte, x_eb_charset, x_eb_pagina, x_eb_ie, x_eb_tipo_imp, x_eb_copias, x_eb_rotacion, x_eb_col2, x_eb_renglones, x_eb_margen, x_eb_capital_cte, x_eb_fuente_cte, x_eb_tamano_cte, x_eb_cte_esp, x_eb_ita_cte, x_eb_bl_cte, x_eb_sub_cte, x_eb_fuente_art, x_eb_tamano_art, x_eb_art_esp, x_eb_ita_art, x_eb_bl_art, x_eb_sub_art, x_eb_fuente_info, x_eb_tamano_info, x_eb_info_esp, x_eb_ita_info, x_eb_bl_info, x_eb_sub_info, x_eb_cod, x_eb_cod_ancho, x_eb_cod_base, x_eb_cod_altura, x_eb_cod_espacio, x_eb_cod_mgn, x_eb_codinfo, x_eb_codinfo_fuente, x_eb_codinfo_tamano, x_eb_codinfo_esp, x_eb_codinfo_mgn, x_eb_codinfo_ita, x_eb_codinfo_bl, x_eb_codinfo_sub, x_eb_precio_fuente, x_eb_precio_tamano, x_eb_precio_esp, x_eb_precio_mgn, x_eb_precio_ita, x_eb_precio_bl, x_eb_precio_sub, x_eb_pos1,x_eb_pos2,x_eb_pos3);
            sbParam.AppendLine(cOperacion);

            return sbParam.ToString();
        }

        /// <summary>
        /// Runs a test print only for tab 0 (receipts) and tab 1 (invoices). Tabs 2, 3 and 4 and
        /// any other index do nothing.
        /// </summary>
        private void ProbarImpresoras()
        {
            int idx = this.tabControl1.SelectedIndex;

            switch (idx)
            {
                case 0:
                    this.ProbarImpresoraRecibos();
                    break;

                case 1:
                    this.ProbarImpresoraFacturas();
                    break;

                case 2:
                    // etiquetas
                    break;

                case 3:
                    // etiquetas alfanumericas
                    break;

                case 4:
                    // etiquetas-impresorabixolon
                    break;
            }
        }

        /// <summary>
        /// The receipt printer name, drawer-open option, pulse count and cut option come from the
        /// receipts tab. The driver value picks the class (Class80mm or Class58mm) and the test
        /// kind (Versatil, Generico, Windows).
        /// </summary>
        private void ProbarImpresoraRecibos()
        {
            string ImpresoraF = this.cbImpresorasDeRecibos.Text.Trim();
            string Abrir = this.cbAbrir.Text.Trim();
            string Cortar = this.cbCortar.Text.Trim();
            // Pulsos is read with ClassAb.Int32v1, while ValidarPulsos reads the same box with
            // Int32v0, so the two may not treat bad text the same way.
            int Pulsos = ClassAb.Int32v1(this.txtPulsos.Text);

            // A null SelectedValue becomes 0, which matches no case, so no test is printed.
            int idx = Convert.ToInt32(this.cbDriverRecibos.SelectedValue);
            
            switch (idx)
            {
                case 1: // DriverVersatil 80mm
                    
                    this.Class80mm.ImprimirTestVersatil(this._idsuco, ImpresoraF, Abrir, Pulsos, Cortar);

                    break;
                case 2: //DriverVersatil 58mm

                    this.Class58mm.ImprimirTestVersatil(this._idsuco, ImpresoraF, Abrir, Pulsos, Cortar);
                    break;

                case 3: //DriverGenerico 80mm

                    this.Class80mm.ImprimirTestGenerico(this._idsuco, ImpresoraF, Abrir, Cortar);
                    break;

                // The 58mm Generico and Windows tests get only the printer name, so the open,
                // pulse and cut options on the form have no effect for those drivers.
                case 4: // DriverGenerico 58mm

                    this.Class58mm.ImprimirTestGenerico(this._idsuco, ImpresoraF);
                     break;

                case 5: // DriverWindows 80mm

                    this.Class80mm.ImprimirTestWindows(this._idsuco, ImpresoraF, Abrir, Pulsos, Cortar);
                    break;

                case 6: // DriverWindows 58mm

                    this.Class58mm.ImprimirTestWindows(this._idsuco, ImpresoraF);
                    break;
            }
        }

        /// <summary>
        /// Same dispatch as the receipt test, but the invoice tab has no cash drawer: Pulsos stays
        /// 0 and Abrir stays empty, and only the printer name and the cut option come from the
        /// form.
        /// </summary>
        private void ProbarImpresoraFacturas()
        {
            int Pulsos = 0;
            string ImpresoraF = this.cbImpresorasDeFacturas.Text.Trim();
            string Cortar = this.cbCortarFacturas.Text.Trim();
            string Abrir = String.Empty;

            int idx = Convert.ToInt32(this.cbDriverFacturas.SelectedValue);

            switch (idx)
            {
                case 1: // DriverVersatil 80mm

                    this.Class80mm.ImprimirTestVersatil(this._idsuco, ImpresoraF, Abrir, Pulsos, Cortar);

                    break;
                case 2: //DriverVersatil 58mm

                    this.Class58mm.ImprimirTestVersatil(this._idsuco, ImpresoraF, Abrir, Pulsos, Cortar);
                    break;

                case 3: //DriverGenerico 80mm

                    this.Class80mm.ImprimirTestGenerico(this._idsuco, ImpresoraF, Abrir, Cortar);
                    break;

                case 4: // DriverGenerico 58mm

                    this.Class58mm.ImprimirTestGenerico(this._idsuco, ImpresoraF);
                    break;

                case 5: // DriverWindows 80mm

                    this.Class80mm.ImprimirTestWindows(this._idsuco, ImpresoraF, Abrir, Pulsos, Cortar);
                    break;

                case 6: // DriverWindows 58mm

                    this.Class58mm.ImprimirTestWindows(this._idsuco, ImpresoraF);
                    break;
            }
        }

        /// <summary>
        /// Saves the current label settings, then prints the item-label test. The save call comes
        /// before the print call, so the printed test follows the values sent from the form.
        /// Example: _idsuco 3 and _idtero 7 give the procedure name "impresps3t7".
        /// </summary>
        public void ProbarEtiquetaBixolonArticulos()
        {
            StringBuilder sbParam = new StringBuilder();

            // AppendLine on text that already ends in a newline adds one more empty line at the
            // end of param.
            sbParam.AppendLine(this.GuardarEtiquetasBixolon());
            string param = sbParam.ToString();

            String nombresp = "impresps" + this._idsuco.ToString() + "t" + this._idtero.ToString();
            // The whole delete and insert text goes to LlamarSp as a single parameter. If
            // GuardarEtiquetasBixolon throws on bad input, nothing is sent and nothing is printed.
            this.ClassC.LlamarSp(nombresp, param, "local");

            this.ClassImpriRec.ProbarEtiquetaBixolonArticulos();
        }

        /// <summary>
        /// Same save-then-print steps as ProbarEtiquetaBixolonArticulos, but it ends with the
        /// barcode test print; keep both methods in step when the save part changes.
        /// </summary>
        public void ProbarEtiquetaBixolonCodigoBarras()
        {
            StringBuilder sbParam = new StringBuilder();

            sbParam.AppendLine(this.GuardarEtiquetasBixolon());
            string param = sbParam.ToString();

            String nombresp = "impresps" + this._idsuco.ToString() + "t" + this._idtero.ToString();
            this.ClassC.LlamarSp(nombresp, param, "local");

            this.ClassImpriRec.ProbarEtiquetaBixolonCodigoBarras();
        }

        /// <summary>
        /// Opens frmImpresoraDuplicados as a modal dialog and reads nothing back. The using block
        /// disposes the form once the dialog closes.
        /// </summary>
        private void NumeroDeCopias()
        {
            using (frmImpresoraDuplicados form = new frmImpresoraDuplicados())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Lets the user pick a label template file and puts its path in the numeric or the
        /// alphanumeric template box. "numerico" and "alfa" are the only tipo values handled: any
        /// other value, or a cancelled dialog, leaves both boxes unchanged. Any exception is caught
        /// and ignored, so a failure shows no message.
        /// </summary>
        private void BuscarTemplate(string tipo)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.DefaultExt = "*.dymo";
                // The preset FileName "*.dymo" shows that pattern in the file-name box when the
                // dialog opens.
                openFileDialog.FileName = "*.dymo";
                openFileDialog.Filter = "DYMO files |*.label;*.dymo|All files|*.*";
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);

                DialogResult result = openFileDialog.ShowDialog();
                bool resultOK = (result == System.Windows.Forms.DialogResult.OK);

                if (!resultOK)
                    return;

                switch (tipo)
                {
                    case "numerico":
                        this.txtPlantillaNumerica.Text = openFileDialog.FileName;
                        break;

                    case "alfa":
                        this.txtPlantillaNumericaAlfa.Text = openFileDialog.FileName;
                        break;
                }
            }
            catch (Exception)
            { }
        }

        #region ValidandoParaPorb

        /// <summary>
        /// Accepts only a pulse count above 0, so 0 and negative numbers fail. Each Validar method
        /// follows the same pattern: on failure it shows an information alert with the field's
        /// caption, moves focus to the box and returns false.
        /// </summary>
        private bool ValidarPulsos()
        {
            int cantidad = ClassAb.Int32v0(this.txtPulsos.Text);
            bool resultado = (cantidad > 0);

            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "PULSOS", "CANTIDAD NO PERMITIDA");
                this.txtPulsos.Focus();
            }

            return resultado;
        }

        /// <summary>
        /// GreaterEqual against 0 accepts 0, so a zero paper width passes. The height and both
        /// margins below follow the same rule.
        /// </summary>
        private bool ValidarEbBase()
        {
            bool resultado = ClassAb.DecimalGreaterEqual(this.txtEbPapelBase.Text, 0);

            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "PAPEL BASE", "CANTIDAD NO PERMITIDA");
                this.txtEbPapelBase.Focus();
            }

            return resultado;
        }

        private bool ValidarEbAltura()
        {
            bool resultado = ClassAb.DecimalGreaterEqual(this.txtEbPapelAltura.Text, 0);

            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "PAPEL ALTURA", "CANTIDAD NO PERMITIDA");
                this.txtEbPapelAltura.Focus();
            }

            return resultado;
        }

        private bool ValidarEbMargenHorizontal()
        {
            bool resultado = ClassAb.DecimalGreaterEqual(this.txtEbMargenHorizontal.Text, 0);

            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "MARGEN HORIZONTAL", "CANTIDAD NO PERMITIDA");
                this.txtEbMargenHorizontal.Focus();
            }

            return resultado;
        }

        private bool ValidarEbMargenVertical()
        {
            bool resultado = ClassAb.DecimalGreaterEqual(this.txtEbMargenVertical.Text, 0);

            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "MARGEN VERTICAL", "CANTIDAD NO PERMITIDA");
                this.txtEbMargenVertical.Focus();
            }

            return resultado;
        }

        /// <summary>
        /// GreaterThan against 0 rejects 0, so at least one copy is needed.
        /// </summary>
        private bool ValidarEbCopias()
        {
            bool resultado = ClassAb.Int32GreaterThan(this.txtEbCopias.Text, 0);

            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "COPIAS", "CANTIDAD NO PERMITIDA");
                this.txtEbCopias.Focus();
            }

            return resultado;
        }

        /// <summary>
        /// Font sizes use GreaterThan against 1, unlike the GreaterEqual checks on margins, so 1 is
        /// rejected and 2 is the smallest size accepted. The same rule holds for the item, info,
        /// code and price fonts.
        /// </summary>
        private bool ValidarEbLetraCteTamano()
        {
            bool resultado = ClassAb.Int32GreaterThan(this.txtEbLetraCliente.Text, 1);

            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "TAMAÑO LETRA CLIENTE", "CANTIDAD NO PERMITIDA");
                this.txtEbLetraCliente.Focus();
            }

            return resultado;
        }

        private bool ValidarEbLetraArtTamano()
        {
            bool resultado = ClassAb.Int32GreaterThan(this.txtEbLetraArticulo.Text, 1);

            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "TAMAÑO LETRA ARTICULO", "CANTIDAD NO PERMITIDA");
                this.txtEbLetraArticulo.Focus();
            }

            return resultado;
        }

        private bool ValidarEbLetraInfoTamano()
        {
            bool resultado = ClassAb.Int32GreaterThan(this.txtEbLetraInfo.Text, 1);

            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "TAMAÑO LETRA INFO", "CANTIDAD NO PERMITIDA");
                this.txtEbLetraInfo.Focus();
            }

            return resultado;
        }

        /// <summary>
        /// Rows for the second column may be 0, as may the column margin and every barcode
        /// dimension below.
        /// </summary>
        private bool ValidarEbColumnaRenglones()
        {
            bool resultado = ClassAb.Int32GreaterEqual(this.txtEbColumnaRenglones.Text, 0);

            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "COLUMNA RENGLONES", "CANTIDAD NO PERMITIDA");
                this.txtEbColumnaRenglones.Focus();
            }

            return resultado;
        }

        private bool ValidarEbColumnaMargen()
        {
            bool resultado = ClassAb.Int32GreaterEqual(this.txtEbColumnaMargen.Text, 0);

            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "COLUMNA MARGEN", "CANTIDAD NO PERMITIDA");
                this.txtEbColumnaMargen.Focus();
            }

            return resultado;
        }

        private bool ValidarEbCbAncho()
        {
            bool resultado = ClassAb.Int32GreaterEqual(this.txtEbCbAncho.Text, 0);

            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "CODIGO ANCHO", "CANTIDAD NO PERMITIDA");
                this.txtEbCbAncho.Focus();
            }

            return resultado;
        }

        private bool ValidarEbCbBase()
        {
            bool resultado = ClassAb.Int32GreaterEqual(this.txtEbCbBase.Text, 0);

            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "CODIGO BASE", "CANTIDAD NO PERMITIDA");
                this.txtEbCbBase.Focus();
            }

            return resultado;
        }

        private bool ValidarEbCbAltura()
        {
            bool resultado = ClassAb.Int32GreaterEqual(this.txtEbCbAltura.Text, 0);

            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "CODIGO ALTURA", "CANTIDAD NO PERMITIDA");
                this.txtEbCbAltura.Focus();
            }

            return resultado;
        }

        private bool ValidarEbCbEspacio()
        {
            bool resultado = ClassAb.Int32GreaterEqual(this.txtEbCbEspacio.Text, 0);

            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "CODIGO ESPACIO", "CANTIDAD NO PERMITIDA");
                this.txtEbCbEspacio.Focus();
            }

            return resultado;
        }

        private bool ValidarEbCbMargen()
        {
            bool resultado = ClassAb.Int32GreaterEqual(this.txtEbCbMargenIzquierdo.Text, 0);

            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "CODIGO MARGEN", "CANTIDAD NO PERMITIDA");
                this.txtEbCbMargenIzquierdo.Focus();
            }

            return resultado;
        }

        private bool ValidarEbLetraCodigoTamano()
        {
            bool resultado = ClassAb.Int32GreaterThan(this.txtEbLetraCodigo.Text, 1);

            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "TAMAÑO LETRA CODIGO", "CANTIDAD NO PERMITIDA");
                this.txtEbLetraCodigo.Focus();
            }

            return resultado;
        }

        /// <summary>
        /// This alert uses the same caption, "CODIGO MARGEN", as ValidarEbCbMargen, so the box that
        /// gets focus is what tells the user which of the two margins failed.
        /// </summary>
        private bool ValidarEbCodigoMargen()
        {
            bool resultado = ClassAb.Int32GreaterEqual(this.txtEbMargenCodigo.Text, 0);

            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "CODIGO MARGEN", "CANTIDAD NO PERMITIDA");
                this.txtEbMargenCodigo.Focus();
            }

            return resultado;
        }

        private bool ValidarEbLetraPrecioTamano()
        {
            bool resultado = ClassAb.Int32GreaterThan(this.txtEbLetraPrecio.Text, 1);

            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "TAMAÑO LETRA PRECIO", "CANTIDAD NO PERMITIDA");
                this.txtEbLetraPrecio.Focus();
            }

            return resultado;
        }

        private bool ValidarEbPrecioMargen()
        {
            bool resultado = ClassAb.Int32GreaterEqual(this.txtEbMargenPrecio.Text, 0);

            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "PRECIO MARGEN", "CANTIDAD NO PERMITIDA");
                this.txtEbMargenPrecio.Focus();
            }

            return resultado;
        }

        /// <summary>
        /// The checks run one by one in a fixed order, and the first failure returns false at once,
        /// so only one alert shows at a time. The pulse count is checked first and blocks
        /// everything else, even though the other checks are all label settings.
        /// </summary>
        private bool ValidarTodo()
        {
            bool resultado = this.ValidarPulsos();
            if (!resultado)
                return false;

            resultado = this.ValidarEbBase();
            if (!resultado)
                return false;

            resultado = this.ValidarEbAltura();
            if (!resultado)
                return false;

            resultado = this.ValidarEbMargenHorizontal();
            if (!resultado)
                return false;

            resultado = this.ValidarEbMargenVertical();
            if (!resultado)
                return false;

            resultado = this.ValidarEbCopias();
            if (!resultado)
                return false;

            resultado = this.ValidarEbLetraCteTamano();
            if (!resultado)
                return false;

            resultado = this.ValidarEbLetraArtTamano();
            if (!resultado)
                return false;

            resultado = this.ValidarEbLetraInfoTamano();
            if (!resultado)
                return false;

            resultado = this.ValidarEbColumnaRenglones();
            if (!resultado)
                return false;

            resultado = this.ValidarEbColumnaMargen();
            if (!resultado)
                return false;

            resultado = this.ValidarEbCbAncho();
            if (!resultado)
                return false;

            resultado = this.ValidarEbCbBase();
            if (!resultado)
                return false;

            resultado = this.ValidarEbCbAltura();
            if (!resultado)
                return false;

            resultado = this.ValidarEbCbEspacio();
            if (!resultado)
                return false;

            resultado = this.ValidarEbCbMargen();
            if (!resultado)
                return false;

            resultado = this.ValidarEbLetraCodigoTamano();
            if (!resultado)
                return false;

            resultado = this.ValidarEbCodigoMargen();
            if (!resultado)
                return false;

            resultado = this.ValidarEbLetraPrecioTamano();
            if (!resultado)
                return false;

            resultado = this.ValidarEbPrecioMargen();
            if (!resultado)
                return false;

            // _Respuesta is set to false before the question, so the result is false unless
            // something sets it to true while the question is open. Closing without an answer
            // counts as no.
            this._Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "IMPRESORAS", "DESEA CONTINUAR ?", this);
            resultado = this._Respuesta;

            return resultado;
        }

        #endregion

        /// <summary>
        /// When disposing is true, frees the form's components container if one was created.
        /// base.Dispose is called in every case, so the form's own resources are released even when
        /// components is null.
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
