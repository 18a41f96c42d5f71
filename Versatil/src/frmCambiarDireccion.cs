/*
 * Lets the user swap a ticket's delivery address for another address of the same customer, and
 * writes the change to either the cloud or the local ticket table. When shown, the form clears the
 * shared claseTemporalv.Seleccionado flag and displays the current address. F1, Insert or the
 * button open the address picker, whose choice arrives through claseTemporalv and is turned into
 * text by CargarDireccion. Saving runs validation, then a yes/no prompt answered through
 * _Respuesta, then the update. Only a successful update leaves Seleccionado true for the caller
 * once the form closes.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Cambia la direccion de entrega de un documento (Tipo "TICKET": el recibo Id, IdSucursal,
    /// IdTerminal; EsNube elige la tabla de la nube o la local) por otra del mismo cliente. Al
    /// cambiarla deja claseTemporalv.Seleccionado en true.
    /// </summary>
    public partial class frmCambiarDireccion : Form
    {
        /// <summary>
        /// Address the save will write; it starts as the current IdDireccion, so saving an
        /// untouched form is treated as no change and fails validation.
        /// </summary>
        private int _iddireccionnueva = 0;

        public bool EsNube { get; set; } = false;
        public int Id { get; set; } = 0;
        public int IdSucursal { get; set; } = 0;
        public int IdTerminal { get; set; } = 0;
        public int IdDireccion { get; set; } = 0;
        public int IdClienteMaster { get; set; } = 0;
        public string NombreClienteMaster { get; set; } = string.Empty;
        public string Tipo { get; set; } = string.Empty;
        public bool _Respuesta { get; set; } = false;

        private claseTicketsa ClassTic = new claseTicketsa();
        private claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        private claseClientesaLocal ClassCtesLoc = new claseClientesaLocal();
        private claseClientesDireccionesLocal ClassCtesDirLoc = new claseClientesDireccionesLocal();
        private claseAssortedv ClassAv = new claseAssortedv();

        public frmCambiarDireccion()
        {
            InitializeComponent();
        }

        private void frmCambiarDireccion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Insert:
                case Keys.F1:
                    SeleccionarDireccion();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmCambiarDireccion_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarDireccion();
        }

        private void btnDirecciones_Click(object sender, EventArgs e)
        {
            SeleccionarDireccion();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Inicializar()
        {
            claseTemporalv.Seleccionado = false;
            lblNombreClienteMaster.Text = Id.ToString() + " | " + NombreClienteMaster;
            _iddireccionnueva = IdDireccion;
            txtNuevaDireccion.Text = CargarDireccion(IdDireccion);
            btnDirecciones.Focus();
        }

        private void SeleccionarDireccion()
        {
            using (frmClientesDirecciones frm = new frmClientesDirecciones())
            {
                frm._Seleccionar = true;
                frm._IdCliente = IdClienteMaster;
                frm._Cliente = NombreClienteMaster;
                frm.ShowDialog();
            }
            // If the picker closes without a choice, the previous selection and its text stay as
            // they were.
            if (claseTemporalv.Seleccionado)
            {
                _iddireccionnueva = claseTemporalv.IdDireccion;
                txtNuevaDireccion.Text = CargarDireccion(_iddireccionnueva);
            }
            // The picker's flag is not this form's answer.
            claseTemporalv.Seleccionado = false;
        }

        private bool ValidarDireccion()
        {
            // Zero means nothing was chosen, and a value equal to IdDireccion means the ticket
            // would keep its address; with IdDireccion 7, picking 7 again is rejected just like
            // making no pick.
            if (_iddireccionnueva == 0 || _iddireccionnueva == IdDireccion)
            {
                ClassAv.Alerta(TipoAlerta.Error, "DIRECCIONES", "SELECCIONAR DIRECCION");
                return false;
            }
            return true;
        }

        private void GuardarDireccion()
        {
            bool respuesta = ValidarDireccion();
            if (respuesta)
            {
                // Cleared first so a true left over from an earlier prompt cannot count as a yes.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "DIRECCIONES", "DESEA CONTINUAR ?", this);
                respuesta = _Respuesta;
            }
            if (respuesta)
            {
                switch (Tipo)
                {
                    // EsNube chooses the cloud or the local ticket class, and both get the
                    // ticket's three-part key plus the new address id.
                    case "TICKET":
                        if (EsNube)
                        {
                            respuesta = ClassTic.UpdateTicketDireccion(Id, IdSucursal, IdTerminal, _iddireccionnueva);
                        }
                        else
                        {
                            respuesta = ClassTicLoc.UpdateTicketDireccion(Id, IdSucursal, IdTerminal, _iddireccionnueva);
                        }
                        break;
                }
                if (!respuesta)
                {
                    ClassAv.Alerta(TipoAlerta.Error, "DIRECCIONES", "DIRECCION NO CAMBIADA");
                }
            }
            if (respuesta)
            {
                // Set before Close so the caller, reading the flag after the dialog returns, sees
                // the change; every failure path leaves it false.
                claseTemporalv.Seleccionado = true;
                ClassAv.Alerta(TipoAlerta.Informacion, "DIRECCIONES", "DIRECCION CAMBIADA");
                Close();
            }
        }

        /// <summary>
        /// Two lines: street, numbers and colony; then municipality and phones.
        /// </summary>
        private string CargarDireccion(int iddireccion)
        {
            // Both helper fields are replaced on each call: first the address record, then the
            // customer it belongs to, whose phones are appended.
            ClassCtesDirLoc = new claseClientesDireccionesLocal(iddireccion);
            ClassCtesLoc = new claseClientesaLocal(ClassCtesDirLoc.IdCliente);
            string tels = string.Empty;
            // Each phone is added only if it is not blank: Telefono "A" with Celular "B" gives "A
            // B", Celular alone gives " B", and neither gives an empty string.
            if (ClassCtesLoc.Telefono.Trim().Length > 0)
            {
                tels = ClassCtesLoc.Telefono;
            }
            if (ClassCtesLoc.Celular.Trim().Length > 0)
            {
                tels = tels + " " + ClassCtesLoc.Celular;
            }
            // Parts are joined with single spaces even when empty, so a blank Numint leaves two
            // spaces between the numbers and the colony.
            string direccion = ClassCtesDirLoc.Calle + " " + ClassCtesDirLoc.Numext + " " + ClassCtesDirLoc.Numint + " " + ClassCtesDirLoc.Colonia;
            direccion = direccion + Environment.NewLine + ClassCtesDirLoc.Municipio + " " + tels;
            return direccion;
        }
    }
}
