/*
 * A single-field WinForms dialog for adding or editing one value: a brand name, a factor name, or
 * a numeric factor value in one of three value lists. The caller sets IdItem, Itemm, Titulo and
 * QuienLlama before showing it. On Shown, Inicializar fills the labels and the text box. Enter or
 * the save button then goes through GuardarItem, which picks a validator and a save routine based
 * on QuienLlama. Each save writes the record with a fresh consecutive number, runs a blocking
 * cloud import, and shows an alert. After an insert the dialog is cleared for the next entry;
 * after an update it closes.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarSingleLine : Form
    {
        #region "VARIABLES"
        /// <summary>
        /// Zero means a new record; any positive value is the id of the record being edited. The
        /// insert paths read this to choose between insert and update.
        /// </summary>
        public int IdItem { get; set; } = 0;
        /// <summary>
        /// The value as it was before editing. ValidarMarca compares against it, so an unchanged
        /// brand name skips the duplicate check.
        /// </summary>
        public string Itemm { get; set; } = string.Empty;
        public string Titulo { get; set; } = string.Empty;
        /// <summary>
        /// Mode key. Only "marcas", "artfactores" and "artfactoresvalor2/3/4" are handled; any
        /// other value leaves the designer captions and makes saving do nothing.
        /// </summary>
        public string QuienLlama { get; set; } = string.Empty;
       
        claseMarcas ClassMarcas = new claseMarcas();
        claseArtFactoresa ClassArtFact = new claseArtFactoresa();
        claseAssorted ClassAssorted = new claseAssorted();
        /// <summary>
        /// Culture used only by ValidarArtFactorValor to parse numeric values.
        /// </summary>
        CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");
        #endregion

        #region "EVENTOS"
        public frmEditarSingleLine()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer sets KeyPreview, so Escape closes the dialog even while the text box has
        /// focus.
        /// </summary>
        private void frmEditarSingleLine_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// The caller sets the properties after construction, so they are first read here rather
        /// than in the constructor.
        /// </summary>
        private void frmEditarSingleLine_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarItem();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter takes the same save path as the save button.
        /// </summary>
        private void txtItem_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    GuardarItem();
                    break;
            }
        }
        #endregion

        #region "FUNCIONES"
        private void Inicializar()
        {
            lblTitulo.Text = Titulo;
            // For "artfactores" only the edit captions exist. With IdItem 0 the designer caption
            // "NUEVO" and the label "ITEM" stay.
            if (IdItem > 0)
            {
                switch (QuienLlama)
                {
                    case "marcas":
                        Text = "MODIFICAR MARCA";
                        lblItem.Text = "MARCA";
                        break;
                    case "artfactores":
                        Text = "MODIFICAR FACTOR";
                        lblItem.Text = "FACTOR";
                        break;
                    case "artfactoresvalor2":
                    case "artfactoresvalor3":
                    case "artfactoresvalor4":
                        Text = "MODIFICAR VALOR";
                        lblItem.Text = "VALOR";
                        break;
                }
            }
            else
            {
                switch (QuienLlama)
                {
                    case "marcas":
                        Text = "NUEVA MARCA";
                        lblItem.Text = "MARCA";
                        break;
                    case "artfactoresvalor2":
                    case "artfactoresvalor3":
                    case "artfactoresvalor4":
                        Text = "NUEVO VALOR";
                        lblItem.Text = "VALOR";
                        break;
                }
            }
            txtItem.Text = Itemm;
            // Puts the caret after the preloaded text so typing appends instead of replacing it.
            txtItem.SelectionStart = txtItem.Text.Length;
            txtItem.Focus();
        }

        private void GuardarItem()
        {
            switch (QuienLlama)
            {
                case "marcas":
                    GuardarMarca();
                    break;
                case "artfactores":
                    GuardarArtFactor();
                    break;
                case "artfactoresvalor2":
                    GuardarArtFactorValor2();
                    break;
                case "artfactoresvalor3":
                    GuardarArtFactorValor3();
                    break;
                case "artfactoresvalor4":
                    GuardarArtFactorValor4();
                    break;
            }
        }

        private void GuardarMarca()
        {
            string strItem;
            bool bandera;
            long ConsMarcas;

            bandera = ValidarMarca();
            if (bandera)
            {
                strItem = txtItem.Text.Trim();
                // The next consecutive number is fetched for both insert and update and passed
                // along with the record.
                ConsMarcas = ClassMarcas.SiguienteConsecutivo();
                if (IdItem == 0)
                {
                    ClassMarcas.InsertMarca(ConsMarcas, strItem, 1);
                    SincronizarDB("MARCAS");
                    Alerta(TipoAlerta.Exito, "MARCAS", "MARCA INGRESADA");
                    // Clearing resets IdItem to 0, so the dialog stays open for entering another
                    // new brand.
                    LimpiarItem();
                }
                else
                {
                    ClassMarcas.UpdateMarca(ConsMarcas, IdItem, strItem);
                    SincronizarDB("MARCAS");
                    Alerta(TipoAlerta.Exito, "MARCAS", "MARCA MODIFICADA");
                    Close();
                }
            }
        }

        private bool ValidarMarca()
        {
            bool bandera = true;
            // Normalizes for comparison only: trimmed, upper-cased, apostrophes removed. The saved
            // value in GuardarMarca is just trimmed, so " o'Hara " is checked as "OHARA" but
            // stored as "o'Hara".
            string strNOMBRE = txtItem.Text.Trim().ToUpper().Replace("'", string.Empty);
            if (strNOMBRE.Length == 0)
            {
                Alerta(TipoAlerta.Informacion, "MARCAS", "INGRESAR NOMBRE");
                bandera = false;
                txtItem.Focus();
            }
            else
            {
                // Skips the lookup when the normalized text still matches the original. For
                // example, Itemm "Acme" and input " acme " both give "ACME", so renaming a brand
                // to its own name is not reported as a duplicate.
                if (Itemm.ToUpper() != strNOMBRE)
                {
                    bool MrcExiste = ClassMarcas.ExisteMarca(strNOMBRE);
                    if (MrcExiste)
                    {
                        Alerta(TipoAlerta.Informacion, "MARCAS", "NOMBRE YA EXISTE");
                        bandera = false;
                        txtItem.Focus();
                    }
                }
            }
            return bandera;
        }

        private void GuardarArtFactor()
        {
            string strItem;
            bool bandera;
            long ConsFactores;
            bandera = ValidarArtFactor();
            if (bandera)
            {
                strItem = txtItem.Text.Trim();
                ConsFactores = ClassArtFact.SiguienteConsecutivo();
                // Calls UpdateFactores with the current IdItem whatever its value; this mode has
                // no insert branch.
                ClassArtFact.UpdateFactores(IdItem, ConsFactores, strItem);
                SincronizarDB("ARTICULOS");
                Alerta(TipoAlerta.Exito, "FACTORES", "FACTOR MODIFICADO");
                Close();
            }
        }

        private bool ValidarArtFactor()
        {
            bool bandera = true;
            string strNOMBRE = txtItem.Text.Trim().ToUpper().Replace("'", string.Empty);
            if (strNOMBRE.Length == 0)
            {
                Alerta(TipoAlerta.Informacion, "FACTORES", "INGRESAR NOMBRE");
                bandera = false;
                txtItem.Focus();
            }
            return bandera;
        }

        private void GuardarArtFactorValor2()
        {
            string strItem;
            bool bandera;
            long ConsFactores;

            bandera = ValidarArtFactorValor();
            if (bandera)
            {
                strItem = txtItem.Text.Trim();
                ConsFactores = ClassArtFact.SiguienteConsecutivo2();
                if (IdItem == 0)
                {
                    // For a new value the id comes from SiguienteFactores2, and IdItem holds it
                    // until LimpiarItem resets it to 0 after the insert.
                    IdItem = ClassArtFact.SiguienteFactores2();
                    ClassArtFact.InsertFactores2(IdItem, ConsFactores, strItem, 1);
                    SincronizarDB("ARTICULOS");
                    Alerta(TipoAlerta.Exito, "FACTORES", "FACTOR INGRESADO");
                    LimpiarItem();
                }
                else
                {
                    ClassArtFact.UpdateFactores2(IdItem, ConsFactores, strItem);
                    SincronizarDB("ARTICULOS");
                    Alerta(TipoAlerta.Exito, "FACTORES", "FACTOR MODIFICADO");
                    Close();
                }
            }
        }

        private void GuardarArtFactorValor3()
        {
            string strItem;
            bool bandera;
            long ConsFactores;

            bandera = ValidarArtFactorValor();
            if (bandera)
            {
                strItem = txtItem.Text.Trim();
                ConsFactores = ClassArtFact.SiguienteConsecutivo3();
                if (IdItem == 0)
                {
                    // Same insert sequence as list 2, using the list-3 counters and tables.
                    IdItem = ClassArtFact.SiguienteFactores3();
                    ClassArtFact.InsertFactores3(IdItem, ConsFactores, strItem, 1);
                    SincronizarDB("ARTICULOS");
                    Alerta(TipoAlerta.Exito, "FACTORES", "FACTOR INGRESADO");
                    LimpiarItem();
                }
                else
                {
                    ClassArtFact.UpdateFactores3(IdItem, ConsFactores, strItem);
                    SincronizarDB("ARTICULOS");
                    Alerta(TipoAlerta.Exito, "FACTORES", "FACTOR MODIFICADO");
                    Close();
                }
            }
        }

        private void GuardarArtFactorValor4()
        {
            string strItem;            
            bool bandera;
            long ConsFactores;

            bandera = ValidarArtFactorValor();
            if (bandera)
            {
                strItem = txtItem.Text.Trim();
                ConsFactores = ClassArtFact.SiguienteConsecutivo4();
                if (IdItem == 0)
                {
                    // Same insert sequence as list 2, using the list-4 counters and tables.
                    IdItem = ClassArtFact.SiguienteFactores4();
                    ClassArtFact.InsertFactores4(IdItem, ConsFactores, strItem, 1);
                    SincronizarDB("ARTICULOS");
                    Alerta(TipoAlerta.Exito, "FACTORES", "FACTOR INGRESADO");
                    LimpiarItem();
                }
                else
                {
                    ClassArtFact.UpdateFactores4(IdItem, ConsFactores, strItem);
                    SincronizarDB("ARTICULOS");
                    Alerta(TipoAlerta.Exito, "FACTORES", "FACTOR MODIFICADO");
                    Close();
                }
            }
        }

        /// <summary>
        /// Shared by value lists 2, 3 and 4. The text must parse as a decimal under the es-MX
        /// culture and must not be negative. Zero passes, "-1" is rejected, and an empty or
        /// non-numeric entry throws FormatException and is rejected. The raw text is parsed
        /// untrimmed, while the save stores the trimmed text.
        /// </summary>
        private bool ValidarArtFactorValor()
        {
            bool bandera = true;
            try
            {
                decimal dec = Convert.ToDecimal(txtItem.Text, mexico);
                if (dec < 0) {
                    bandera = false;
                }
            }
            catch (FormatException)
            {
                bandera = false;
            }
            if (!bandera)
            {
                Alerta(TipoAlerta.Informacion, "FACTORES", "VALOR NO PERMITIDO");
                txtItem.Focus();
            }
            return bandera;
        }
        
        /// <summary>
        /// Resetting both IdItem and Itemm makes the next save an insert. For brands, an empty
        /// Itemm means the duplicate check always runs.
        /// </summary>
        private void LimpiarItem()
        {
            IdItem = 0;
            Itemm = string.Empty;
            txtItem.Clear();
            txtItem.Focus();
        }
        
        /// <summary>
        /// Shows a modal message box owned by this form. ShowDialog blocks until it is dismissed,
        /// so an alert followed by Close shows the message before the dialog goes away.
        /// </summary>
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {            
            using (frmMessageBox frm = new frmMessageBox())
            {
                this.AddOwnedForm(frm);
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                frm._Ventana = "frmEditarSingleLine";
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
        }

        /// <summary>
        /// Runs the "importandonube" job in a modal loader for the given data group ("MARCAS" or
        /// "ARTICULOS"). Because ShowDialog blocks, the success alert appears only after the import
        /// finishes.
        /// </summary>
        private void SincronizarDB(string importando)
        {
            using (frmLoader frm = new frmLoader())
            {
                frm._Mensaje = "IMPORTANDO NUBE";
                frm._Trabajo = "importandonube";
                frm._InfoPorImportar = importando;
                frm._MostrarAlerta = true;
                frm.ShowDialog();
            }
        }
        #endregion
    }
}
