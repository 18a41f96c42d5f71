using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Articulos.Tests
{
    /// <summary>
    /// D8/D12/D13/D14: the small catalogues an article points at (production areas, sizes,
    /// colours, materials, brands, units, price schedules), each through its own editor.
    /// </summary>
    [Collection("Articulos")]
    public class Catalogos
    {
        readonly Entorno _e;

        public Catalogos(Entorno entorno)
        {
            _e = entorno;
        }

        internal static List<string> NuevaArea(Entorno e, string nombre) =>
            e.Abrir(() => new frmEditarAreasDeProduccion(), f =>
            {
                Catalogo.Escribir(f, "txtNombreArea", nombre);
                Entorno.Control<Button>(f, "btnGuardar").PerformClick();
            });

        /// <summary>An article needs one production area at least (frmEditarArticulos refuses the save otherwise).</summary>
        internal static void HayAreaDeProduccion(Entorno e)
        {
            if (!ClaseAreas().DatatableVacia()) { return; }
            NuevaArea(e, Entorno.Unico("AREA"));
        }

        internal static List<string> NuevoHorario(Entorno e, string nombre, int horainicio, int horafin) =>
            e.Abrir(() => new frmEditarHorariosDePrecio(), f =>
            {
                Catalogo.Escribir(f, "txtNombre", nombre);
                Entorno.Control<DateTimePicker>(f, "dtpInicio").Value = DateTime.Today.AddHours(horainicio);
                Entorno.Control<DateTimePicker>(f, "dtpFin").Value = DateTime.Today.AddHours(horafin);
                Entorno.Control<CheckBox>(f, "chkLunes").Checked = true;
                Entorno.Control<CheckBox>(f, "chkSabado").Checked = true;
                Entorno.Control<Button>(f, "btnGuardar").PerformClick();
            });

        /// <summary>The article editor starts on price schedule 1 and refuses the save without it.</summary>
        internal static void HayHorarioDePrecio(Entorno e)
        {
            if (!new clasePreciosPorHorarioLocal().LeerHorarios().DatatableVacia()) { return; }
            NuevoHorario(e, "TODO EL DIA", 0, 23);
        }

        static DataTable ClaseAreas() => new claseAreasProduccionaLocal().ListaAreas();

        [Fact]
        public void UnAreaDeProduccionNuevaLlegaALaTerminalYNoSeRepite()
        {
            string nombre = Entorno.Unico("AREA");

            List<string> mensajes = NuevaArea(_e, nombre);

            Assert.Equal(new[] { "AREAS: DESEA CONTINUAR ?", "AREAS: AREA INGRESADA" }, mensajes);
            Assert.Single(_e.Nube("SELECT are_id FROM areasdeproduccion WHERE are_nombre = '" + nombre + "'").Rows.Cast<DataRow>());
            Assert.Contains(ClaseAreas().Rows.Cast<DataRow>(), r => Convert.ToString(r["are_nombre"]) == nombre);

            Assert.Equal(new[] { "AREA: NOMBRE YA EXISTE" }, NuevaArea(_e, nombre));
        }
    }

    [Collection("Articulos")]
    public class Horarios
    {
        readonly Entorno _e;

        public Horarios(Entorno entorno)
        {
            _e = entorno;
        }

        [Fact]
        public void UnHorarioDePrecioNuevoLlegaALaTerminalYElFinDebeSerMayorAlInicio()
        {
            string nombre = Entorno.Unico("HORARIO");

            Assert.Equal(new[] { "HORARIOS: LA HORA FINAL DEBE SER MAYOR A LA INICIAL" }, Catalogos.NuevoHorario(_e, nombre, 14, 9));
            Assert.Empty(_e.Nube("SELECT horp_id FROM horariosdeprecio WHERE horp_nombre = '" + nombre + "'").Rows);

            Assert.Equal(new[] { "HORARIOS: HORARIO INGRESADO" }, Catalogos.NuevoHorario(_e, nombre, 9, 14));
            DataRow fila = Assert.Single(_e.Nube("SELECT * FROM horariosdeprecio WHERE horp_nombre = '" + nombre + "'").Rows.Cast<DataRow>());
            Assert.Equal(1, Convert.ToInt32(fila["horp_lunes"]));
            Assert.Equal(0, Convert.ToInt32(fila["horp_martes"]));
            Assert.Contains(new clasePreciosPorHorarioLocal().LeerHorarios().Rows.Cast<DataRow>(), r => Convert.ToString(r["horp_nombre"]) == nombre);
        }
    }

    static class Extensiones
    {
        public static bool DatatableVacia(this DataTable dt) => dt == null || dt.Rows.Count == 0;
    }
}
