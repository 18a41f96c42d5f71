/*
 * Adds or edits one price scale: its name, ideal margin and whether it requires authorization.
 * Inicializar copies the caller's properties into the controls when the form is shown. Saving runs
 * ValidarTodo, which checks the fields, the cloud status and the user's confirmation.
 * GuardarEscala then sends one script, holding the next consecutive plus an insert or an update,
 * to a per-branch, per-terminal procedure in the cloud. It then imports ESCALAS into the local
 * database and closes.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Alta o cambio de una escala de precio (IdEscala 0 = nueva): nombre, margen ideal en
    /// porciento y si requiere autorizacion. Se guarda en la nube en un solo lote con su
    /// consecutivo y se importa a la base local (ESCALAS).
    /// </summary>
    public partial class frmEditarEscalasDePrecio : Form
    {
        /// <summary>
        /// Used both to parse the typed margin and to format it for the script, so the two always
        /// agree on separators.
        /// </summary>
        private CultureInfo mexico = new CultureInfo("es-MX");
        /// <summary>
        /// Besides being the icon, this image is the authorization flag: a non-null
        /// pbAutorizacion.Image means 1 and null means 0.
        /// </summary>
        private Image _imgcheck = Properties.Resources.check32;

        /// <summary>
        /// Built only in Inicializar from the Shown event, so GuardarEscala needs the form to have
        /// been shown before ClassO.IdSucursal is read.
        /// </summary>
        private claseMireDor ClassO;
        private claseEscalasDePrecioa ClassEscPre = new claseEscalasDePrecioa();
        private claseConexion ClassC = new claseConexion();
        private claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Zero selects insert; any positive value is the row that UpdateEscalaStr changes and also
        /// switches the title to modify.
        /// </summary>
        public int IdEscala { get; set; } = 0;
        /// <summary>
        /// Original name: a save that keeps it, ignoring case and outer spaces, skips the duplicate
        /// check.
        /// </summary>
        public string NombreEscala { get; set; } = string.Empty;
        public string MargenIdeal { get; set; } = string.Empty;
        public bool Autorizacion { get; set; } = false;
        /// <summary>
        /// Reset to false before the confirmation question, so it stays false unless something sets
        /// it while that question is open.
        /// </summary>
        public bool _Respuesta { get; set; } = false;

        public frmEditarEscalasDePrecio()
        {
            InitializeComponent();
        }

        private void frmEditarEscalasDePrecio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is Page Down, a save shortcut alongside the button and Enter in the
                // margin box.
                case Keys.Next:
                    GuardarEscala();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmEditarEscalasDePrecio_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarEscala();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pbAutorizacion_Click(object sender, EventArgs e)
        {
            pbAutorizacion.Image = pbAutorizacion.Image == null ? _imgcheck : null;
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) { return; }
            // Suppressing the key keeps Enter from reaching the text box once it has been handled
            // here.
            e.SuppressKeyPress = true;
            if (sender == txtNombre) { txtMargen.Focus(); }
            else { GuardarEscala(); }
        }

        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            if (IdEscala > 0)
            {
                Text = "MODIFICAR ESCALA DE PRECIO";
            }
            txtNombre.Text = NombreEscala;
            txtMargen.Text = MargenIdeal;
            pbAutorizacion.Image = Autorizacion ? _imgcheck : null;
            txtNombre.Focus();
            // Puts the caret after the preloaded name so typing appends instead of replacing it.
            txtNombre.SelectionStart = txtNombre.Text.Length;
        }

        private bool ValidarTodo(out decimal margen)
        {
            margen = 0;
            string nombre = txtNombre.Text.Trim().ToUpper();
            if (nombre.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ESCALAS DE PRECIO", "INGRESAR NOMBRE");
                txtNombre.Focus();
                return false;
            }
            // NumberStyles.Number with es-MX accepts group separators, so "1,250.5" parses to
            // 1250.5; negative values and text that won't parse are rejected.
            if (!decimal.TryParse(txtMargen.Text.Trim(), NumberStyles.Number, mexico, out margen) || margen < 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ESCALAS DE PRECIO", "MARGEN NO VALIDO");
                txtMargen.Focus();
                return false;
            }
            // A name may stay as it is on an edit; a new or renamed scale must not repeat one.
            if (nombre != NombreEscala.Trim().ToUpper() && ClassEscPre.ExisteEscala(nombre))
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ESCALAS DE PRECIO", "LA ESCALA YA EXISTE");
                txtNombre.Focus();
                return false;
            }
            // The cloud status is stored in the shared claseTemporalv flag; when it is false,
            // validation stops without an alert of its own here.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return false; }

            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "ESCALAS DE PRECIO", "DESEA CONTINUAR ?", this);
            return _Respuesta;
        }

        private void GuardarEscala()
        {
            decimal margen;
            if (!ValidarTodo(out margen)) { return; }

            string nombre = txtNombre.Text.Trim().ToUpper();
            // Up to six decimals and no grouping: 35.5 becomes "35.5" and 40 becomes "40".
            string margenstr = margen.ToString("0.######", mexico);
            int autorizacion = pbAutorizacion.Image == null ? 0 : 1;

            // The procedure and variable names carry branch and terminal: IdSucursal 3 with
            // IdTerminal 2 gives "escsps3t2" and "@esccons3t2".
            string sp = "escsps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            string cons = "@esccons" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // The consecutive statement comes first because the insert or update appended after it
            // uses the same variable.
            string script = ClassEscPre.SiguienteConsecutivo(cons);
            if (IdEscala == 0)
            {
                script += ClassEscPre.InsertEscalaStr(cons, nombre, margenstr, autorizacion, 1);
            }
            else
            {
                script += ClassEscPre.UpdateEscalaStr(IdEscala, cons, nombre, margenstr, autorizacion);
            }

            Cursor = Cursors.WaitCursor;
            bool exito = ClassC.LlamarSp(sp, script, "nube");
            Cursor = Cursors.Default;
            // On failure the form stays open with its values, so the user can retry.
            if (!exito)
            {
                ClassAv.Alerta(TipoAlerta.Error, "ESCALAS DE PRECIO", "ESCALA NO GUARDADA");
                return;
            }
            // Only after the cloud accepted the batch is ESCALAS imported back into the local
            // database.
            ClassAv.SincronizarDB("importandonube", "ESCALAS");
            ClassAv.Alerta(TipoAlerta.Correcto, "ESCALAS DE PRECIO", IdEscala == 0 ? "ESCALA INGRESADA" : "ESCALA MODIFICADA");
            Close();
        }
    }
}
