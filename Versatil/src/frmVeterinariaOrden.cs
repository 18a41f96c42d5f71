/*
 * Captures or edits one veterinary consultation for a client and one of their pets, then saves it
 * remotely. When the form is shown, CargarConsulta resets the dates, and if IdConsulta is above
 * zero it loads that record, including its client and pet. Pressing Enter in the search box fills
 * the client list and takes the first match, which also reloads the pets. Saving from the toolbar
 * or with Page Down validates first. It then reads the chosen pet's details and either updates the
 * consultation or inserts it under a newly fetched id. _idcliente and _cliente are shared by
 * loading, selection and saving.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Consulta veterinaria (nube): el cliente (buscado por nombre, numero, telefono o RFC), una
    /// de sus mascotas, la fecha de la consulta, la siguiente cita (opcional), el total y los
    /// comentarios. Con IdConsulta &gt; 0 se modifica esa consulta; con 0 se ingresa una nueva.
    /// </summary>
    public partial class frmVeterinariaOrden : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Stays 0 until a record is loaded or a client is picked. ValidarConsulta rejects values
        /// of 0 or less, and CargarMascotas reads it, so it must be set before the pets are loaded.
        /// </summary>
        private int _idcliente;
        private string _cliente = string.Empty;
        /// <summary>
        /// The same culture both formats and parses the total, so the text round-trips: 1234.5 is
        /// shown as "1,234.50" and parses back to 1234.5.
        /// </summary>
        private CultureInfo mexico = new CultureInfo("es-MX");

        private claseClientesa ClassCte = new claseClientesa();
        private claseClientesaLocal ClassCteLoc = new claseClientesaLocal();
        private claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Set by the caller before the form is shown. Any value above 0 opens that consultation
        /// for editing, and 0 creates a new one.
        /// </summary>
        public int IdConsulta { get; set; }
        public bool _Respuesta { get; set; }

        public frmVeterinariaOrden()
        {
            InitializeComponent();
        }

        private void frmVeterinariaOrden_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // Av Pag = Guardar
                case Keys.Next:
                    GuardarConsulta();
                    break;
            }
        }

        private void frmVeterinariaOrden_Shown(object sender, EventArgs e)
        {
            // Loading waits for Shown so that an IdConsulta assigned after construction is already
            // in place.
            CargarConsulta();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarConsulta();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Stops the Enter key from being passed on to the text box once the search has
                // handled it.
                e.SuppressKeyPress = true;
                BuscarClientes(txtBuscar.Text.Trim());
            }
        }

        private void cbCliente_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void chkSiguiente_CheckedChanged(object sender, EventArgs e)
        {
            dtpFechaSiguiente.Enabled = chkSiguiente.Checked;
        }

        private void CargarConsulta()
        {
            dtpFecha.Value = DateTime.Now;
            dtpFechaSiguiente.Value = DateTime.Now.Date.AddDays(1);
            chkSiguiente.Checked = false;
            // Set explicitly because unchecking an already unchecked box does not raise
            // CheckedChanged.
            dtpFechaSiguiente.Enabled = false;
            if (IdConsulta > 0)
            {
                Text = "MODIFICAR CONSULTA";
                DataTable dt = ClassCte.LeerConsultaSingle(IdConsulta);
                if (ClassAb.DatatableWhithRows(dt))
                {
                    DataRow row = dt.Rows[0];
                    // In edit mode the client comes from the record itself, so cbCliente stays
                    // empty until the user searches.
                    _idcliente = Convert.ToInt32(row["vet_idcliente"]);
                    _cliente = row["vet_cliente"].ToString();
                    lblCliente.Text = _cliente;
                    // Must run after _idcliente is set, because CargarMascotas loads the pets of
                    // that client.
                    CargarMascotas(Convert.ToInt32(row["vet_idmascota"]));
                    dtpFecha.Value = Convert.ToDateTime(row["vet_fecha"]);
                    // A next date in 1900 is the "no next visit" value frmVeterinaria shows blank.
                    DateTime siguiente = Convert.ToDateTime(row["vet_fechasiguiente"]);
                    if (siguiente.Year > 1900)
                    {
                        chkSiguiente.Checked = true;
                        dtpFechaSiguiente.Value = siguiente;
                    }
                    // For example, a stored 1500 is shown as "1,500.00" in the es-MX format.
                    txtTotal.Text = Convert.ToDecimal(row["vet_total"]).ToString("###,##0.00", mexico);
                    txtComentarios.Text = row["vet_comentarios"].ToString();
                }
            }
            txtComentarios.Focus();
        }

        /// <summary>
        /// The clients that match the text fill the list and the first one is taken.
        /// </summary>
        private void BuscarClientes(string texto)
        {
            if (texto.Length == 0) { return; }
            DataTable dt = ClassCteLoc.BuscarClientes(texto, true, 0, 10);
            if (!ClassAb.DatatableWhithRows(dt))
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "CONSULTAS", "CLIENTE NO ENCONTRADO");
                return;
            }
            cbCliente.DisplayMember = "cli_nombre";
            cbCliente.ValueMember = "cli_id";
            cbCliente.DataSource = dt;
            // SelectionChangeCommitted fires only on user changes, so picking the first match in
            // code needs the explicit SeleccionarCliente call.
            cbCliente.SelectedIndex = 0;
            SeleccionarCliente();
        }

        private void SeleccionarCliente()
        {
            if (cbCliente.SelectedValue == null) { return; }
            _idcliente = Convert.ToInt32(cbCliente.SelectedValue);
            _cliente = cbCliente.Text;
            lblCliente.Text = _cliente;
            // Passing 0 leaves the pet list on whatever entry binding selects first.
            CargarMascotas(0);
        }

        /// <summary>
        /// The active pets of the client; idmascota picks one of them.
        /// </summary>
        private void CargarMascotas(int idmascota)
        {
            cbMascota.DisplayMember = "mas_nombre";
            cbMascota.ValueMember = "mas_id";
            cbMascota.DataSource = ClassCte.LeerMascotas(_idcliente);
            if (idmascota > 0)
            {
                cbMascota.SelectedValue = idmascota;
            }
        }

        private bool ValidarConsulta()
        {
            string mensaje = string.Empty;
            decimal total;
            // Only the first failing check is reported, in the order client, pet, total.
            if (_idcliente <= 0)
            {
                mensaje = "SELECCIONAR CLIENTE";
            }
            else if (cbMascota.SelectedValue == null)
            {
                mensaje = "SELECCIONAR MASCOTA";
            }
            else if (txtTotal.Text.Trim().Length > 0 && (!decimal.TryParse(txtTotal.Text.Trim(), NumberStyles.Number, mexico, out total) || total < 0))
            {
                mensaje = "INGRESAR SOLO NUMEROS";
                txtTotal.Focus();
            }
            if (mensaje.Length > 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "CONSULTAS", mensaje);
                return false;
            }
            return true;
        }

        private void GuardarConsulta()
        {
            if (!ValidarConsulta()) { return; }

            int idmascota = Convert.ToInt32(cbMascota.SelectedValue);
            // The pet's name, species, breed and age are read again here and passed along with its
            // id to the save call.
            DataRow mascota = ClassCte.LeerMascotaSingle(idmascota).Rows[0];
            string nombre = mascota["mas_nombre"].ToString();
            string especie = mascota["mas_especie"].ToString();
            string raza = mascota["mas_raza"].ToString();
            string edad = mascota["mas_edad"].ToString();
            DateTime fecha = dtpFecha.Value;
            // 1900-01-01 marks that there is no next visit, and CargarConsulta's Year > 1900 test
            // reads it back as unchecked.
            DateTime siguiente = chkSiguiente.Checked ? dtpFechaSiguiente.Value : new DateTime(1900, 1, 1);
            // Parsing cannot fail here because ValidarConsulta already accepted the same text with
            // the same style and culture.
            decimal total = txtTotal.Text.Trim().Length > 0 ? decimal.Parse(txtTotal.Text.Trim(), NumberStyles.Number, mexico) : 0;
            string comentarios = txtComentarios.Text.Trim();

            bool ok;
            if (IdConsulta > 0)
            {
                ok = ClassCte.UpdateConsulta(IdConsulta, idmascota, nombre, especie, raza, edad, _idcliente, _cliente,
                    fecha, siguiente, total, comentarios);
            }
            else
            {
                // The new id is fetched just before the insert, and IdConsulta now holds it.
                IdConsulta = ClassCte.LeerSiguienteIdConsulta();
                ok = ClassCte.InsertConsulta(IdConsulta, idmascota, nombre, especie, raza, edad, _idcliente, _cliente,
                    fecha, siguiente, total, comentarios, 1);
            }
            if (!ok)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CONSULTAS", "CONSULTA NO GUARDADA");
                return;
            }
            // The message depends on the title, which CargarConsulta sets to "MODIFICAR CONSULTA"
            // only when it loads an existing consultation.
            ClassAv.Alerta(TipoAlerta.Correcto, "CONSULTAS", Text == "MODIFICAR CONSULTA" ? "CONSULTA MODIFICADA" : "CONSULTA INGRESADA");
            Close();
        }
    }
}
