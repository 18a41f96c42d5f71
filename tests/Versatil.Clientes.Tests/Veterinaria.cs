/*
 * Takes a pet from registration to the day's list of veterinary consultations. The pet is saved in
 * the client's pet window, and a consultation for it is recorded in frmVeterinariaOrden. The
 * consultation is then found in frmVeterinaria's list by the pet's unique name, and its cells are
 * checked. A second test checks that the date range chosen for the list survives a search made
 * while the search box has the focus.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Clientes.Tests
{
    /// <summary>
    /// VETERINARIA: a client's pet registered in the client's pet window, its
    /// consultation recorded in the window frmVeterinaria opens for NUEVO, and the consultation
    /// listed by frmVeterinaria for the day.
    /// </summary>
    [Collection("Clientes")]
    public class Veterinaria
    {
        readonly Entorno _e;

        /// <summary>
        /// xUnit passes in the fixture shared by the "Clientes" collection.
        /// </summary>
        public Veterinaria(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void UnaConsultaQuedaEnLaListaDelDia()
        {
            string cliente = Entorno.Unico("DUENO");
            // The client is new, so its pet grid and the consultation search can only find this
            // run's pet.
            int idcliente = _e.ClienteNuevo(cliente, "MORELOS");
            string mascota = Entorno.Unico("FIRULAIS");
            List<string> alta = _e.Abrir(() => new frmMascotas { IdCliente = idcliente, NombreCliente = cliente }, f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = mascota;
                Entorno.Control<TextBox>(f, "txtEspecie").Text = "PERRO";
                Entorno.Control<TextBox>(f, "txtRaza").Text = "MESTIZO";
                Entorno.Control<TextBox>(f, "txtEdad").Text = "3 AÑOS";
                Entorno.Llamar(f, "GuardarMascota");
                // One row, since the new client has no other pet.
                Assert.Equal(1, Entorno.Control<DataGridView>(f, "dgvMascotas").RowCount);
            });
            // The pet is saved without any message.
            Assert.Empty(alta);

            List<string> consulta = _e.Abrir(() => new frmVeterinariaOrden(), f =>
            {
                Entorno.Llamar(f, "BuscarClientes", cliente);
                // Searching for the client fills cbMascota with its only pet.
                Assert.Equal(mascota, Entorno.Control<ComboBox>(f, "cbMascota").Text);
                Entorno.Control<TextBox>(f, "txtTotal").Text = "350.00";
                Entorno.Control<TextBox>(f, "txtComentarios").Text = "VACUNA ANUAL";
                Entorno.Llamar(f, "GuardarConsulta");
            });
            Assert.Equal(new[] { "CONSULTAS: CONSULTA INGRESADA" }, consulta);

            _e.Abrir(() => new frmVeterinaria(), f =>
            {
                Entorno.Llamar(f, "CargarRango");
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvConsultas");
                DataGridViewRow fila = null;
                foreach (DataGridViewRow r in dgv.Rows)
                {
                    // Keeps the row whose pet name is this run's unique name.
                    if (r.Cells["dgvcNombre"].Value.ToString() == mascota) { fila = r; }
                }
                Assert.NotNull(fila);
                Assert.Equal(cliente, fila.Cells["dgvcCliente"].Value);
                Assert.Equal("PERRO", fila.Cells["dgvcEspecie"].Value);
                Assert.Equal("350.00", fila.Cells["dgvcTotal"].Value);
                Assert.Equal("VACUNA ANUAL", fila.Cells["dgvcComentarios"].Value);
                // No next visit was entered, so the cell is empty.
                Assert.Equal(string.Empty, fila.Cells["dgvcFechaSiguiente"].Value);
            });
        }

        /// <summary>
        /// The veterinary consultations list: the range icon, clicked while the search box holds a search and still has the
        /// focus, searches the chosen dates and keeps them.
        /// </summary>
        [Fact]
        public void UnRangoDeConsultasDesdeLaBusquedaConservaSusFechas()
        {
            DateTime inicio = DateTime.Today.AddDays(-3);
            DateTime cargado = DateTime.MinValue;
            _e.Abrir(() => new frmVeterinaria(), f =>
            {
                TextBox buscar = Entorno.Control<TextBox>(f, "txtBuscar");
                // The box takes the focus before the text and the date are set. The Assert.Same
                // below checks that it still has the focus when the range handler is called
                // directly.
                buscar.Focus();
                buscar.Text = "ZZ";
                Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = inicio;
                Assert.Same(buscar, f.ActiveControl);
                Entorno.Llamar(f, "pbRango_Click", null, EventArgs.Empty);
                cargado = Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value.Date;
            });
            // The start date is still the one chosen before the click.
            Assert.Equal(inicio, cargado);
        }
    }
}
