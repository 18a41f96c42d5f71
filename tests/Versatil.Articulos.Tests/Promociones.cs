/*
 * Saves one schedule promotion in frmArticulosPromocionesHorarios. The first save has an end
 * before the start and must be refused. The second save is valid, with Sunday unticked. The test
 * then checks the window's list and the joined promotion and schedule rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Versatil.Articulos.Tests
{
    /// <summary>
    /// A promotion by schedule (ARTICULOS > PROMOCIONES, frmArticulosPromocionesHorarios).
    /// </summary>
    [Collection("Articulos")]
    public class Promociones
    {
        /// <summary>
        /// Collection fixture shared by the "Articulos" collection.
        /// </summary>
        readonly Entorno _e;

        public Promociones(Entorno entorno)
        {
            _e = entorno;
        }

        [Fact]
        public void UnaPromocionNuevaConSusDiasYCantidadesLlegaALaTerminalYSusFechasDebenAvanzar()
        {
            // The unique name lets the single-row query below pick out this test's promotion.
            string nombre = Entorno.Unico("PROMO");
            // Today is midnight, so the start is midnight tomorrow and can be compared exactly
            // with the stored value.
            DateTime inicio = DateTime.Today.AddDays(1);

            List<string> mensajes = _e.Abrir(() => new frmArticulosPromocionesHorarios(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombre").Text = nombre;
                Entorno.Control<TextBox>(f, "txtCantidadA").Text = "3";
                Entorno.Control<TextBox>(f, "txtCantidadB").Text = "2";
                Entorno.Control<DateTimePicker>(f, "dtpInicio").Value = inicio;
                // One hour before the start: the first save must fail with the date message and
                // store nothing.
                Entorno.Control<DateTimePicker>(f, "dtpFin").Value = inicio.AddHours(-1);
                Entorno.Control<Button>(f, "btnGuardar").PerformClick();
                // Ten days after the start makes the range valid for the second save.
                Entorno.Control<DateTimePicker>(f, "dtpFin").Value = inicio.AddDays(10);
                Entorno.Control<CheckBox>(f, "chkDomingo").Checked = false;
                Entorno.Control<Button>(f, "btnGuardar").PerformClick();
                // The days column shows a dash for the unticked Sunday in first place, then the
                // six other day initials.
                Assert.Contains(Entorno.Control<DataGridView>(f, "dgvPromociones").Rows.Cast<DataGridViewRow>(),
                    r => Convert.ToString(r.Cells["dgvcNombre"].Value) == nombre && Convert.ToString(r.Cells["dgvcDias"].Value) == "-LMMJVS");
            });

            // Only two messages: the refusal, then the successful save.
            Assert.Equal(new[] { "PROMOCIONES: LA FECHA FINAL DEBE SER MAYOR A LA INICIAL", "PROMOCIONES: PROMOCION INGRESADA" }, mensajes);
            // Single over the join fails if the refused save had stored a promotion or schedule
            // row as well.
            DataRow promo = Assert.Single(_e.Nube("SELECT * FROM articulospromociones p INNER JOIN articulospromocioneshorarios h ON h.artph_idpromocion = p.artp_id " +
                "WHERE p.artp_nombre = '" + nombre + "'").Rows.Cast<DataRow>());
            Assert.Equal(3m, Convert.ToDecimal(promo["artph_cantidada"]));
            Assert.Equal(2m, Convert.ToDecimal(promo["artph_cantidadb"]));
            // Sunday unticked is stored as 0.
            Assert.Equal(0, Convert.ToInt32(promo["artph_domingo"]));
            Assert.Equal(inicio, Convert.ToDateTime(promo["artph_inicio"]));
        }
    }
}
