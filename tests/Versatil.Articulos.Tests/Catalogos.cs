/*
 * Drives the article catalogue editors the way a user would and checks what they save. Each test
 * opens a form through Entorno.Abrir, types with Catalogo.Escribir, clicks save, and then compares
 * the messages Abrir collected with the expected texts, and the rows in the cloud (Nube) or the
 * terminal's local lists with what was typed. The Hay* helpers create a production area, a price
 * schedule or a resource type only when the local list is empty, so article tests can call them
 * first. Every class joins the "Articulos" xUnit collection, so its tests share the Entorno passed
 * to each constructor and do not run in parallel with one another.
 */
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
    /// The small catalogues an article points at (production areas, sizes,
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

        /// <summary>
        /// Returns the messages collected while the editor was open: a confirmation question and
        /// the outcome, or a single refusal.
        /// </summary>
        internal static List<string> NuevaArea(Entorno e, string nombre) =>
            e.Abrir(() => new frmEditarAreasDeProduccion(), f =>
            {
                Catalogo.Escribir(f, "txtNombreArea", nombre);
                Entorno.Control<Button>(f, "btnGuardar").PerformClick();
            });

        /// <summary>An article needs one production area at least (frmEditarArticulos refuses the save otherwise).</summary>
        internal static void HayAreaDeProduccion(Entorno e)
        {
            // DatatableVacia counts both a null table and a table with no rows as empty, so
            // repeated calls add an area only the first time.
            if (!ClaseAreas().DatatableVacia()) { return; }
            NuevaArea(e, Entorno.Unico("AREA"));
        }

        /// <summary>
        /// The hours are added to today's midnight, so 0 and 23 mean 00:00 and 23:00. Only Monday
        /// and Saturday are ticked. The editor, not this helper, checks that the end comes after
        /// the start.
        /// </summary>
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
            // The 0 to 23 span keeps the created schedule in effect for most of the day, whatever
            // hour the tests run at.
            if (!new clasePreciosPorHorarioLocal().LeerHorarios().DatatableVacia()) { return; }
            NuevoHorario(e, "TODO EL DIA", 0, 23);
        }

        /// <summary>
        /// The article editor starts on the first resource type and refuses the save without one
        /// (CONFIGURACION's resource types screen, frmEditarRecursosTipos, makes it).
        /// </summary>
        internal static void HayTipoDeRecurso(Entorno e)
        {
            if (!new claseRecursosTiposLocal().ListaSeleccionar().DatatableVacia()) { return; }
            // The resource type is saved by calling GuardarRecurso by name rather than through a
            // button, and its name is set straight into Text.
            e.Abrir(() => new frmEditarRecursosTipos(), f =>
            {
                Entorno.Control<TextBox>(f, "txtNombreRecurso").Text = "GENERAL";
                Entorno.Llamar(f, "GuardarRecurso");
            });
        }

        /// <summary>
        /// A new reader is built on each call, and its list is the terminal's local copy, so both
        /// the guard and the test read it through this method.
        /// </summary>
        static DataTable ClaseAreas() => new claseAreasProduccionaLocal().ListaAreas();

        [Fact]
        public void UnAreaDeProduccionNuevaLlegaALaTerminalYNoSeRepite()
        {
            string nombre = Entorno.Unico("AREA");

            List<string> mensajes = NuevaArea(_e, nombre);

            // The first save of a name asks for confirmation and then confirms.
            Assert.Equal(new[] { "AREAS: DESEA CONTINUAR ?", "AREAS: AREA INGRESADA" }, mensajes);
            // Single proves the cloud holds exactly one row with this name.
            Assert.Single(_e.Nube("SELECT are_id FROM areasdeproduccion WHERE are_nombre = '" + nombre + "'").Rows.Cast<DataRow>());
            Assert.Contains(ClaseAreas().Rows.Cast<DataRow>(), r => Convert.ToString(r["are_nombre"]) == nombre);

            // Saving the same name again produces only the refusal message, with no confirmation
            // question.
            Assert.Equal(new[] { "AREA: NOMBRE YA EXISTE" }, NuevaArea(_e, nombre));
        }
    }

    [Collection("Articulos")]
    public class Catalogos2
    {
        readonly Entorno _e;

        public Catalogos2(Entorno entorno)
        {
            _e = entorno;
        }

        /// <summary>
        /// From the catalogue's list (the editor's owner, which it tells of the save): one "new"
        /// per entry, each editor getting the name and key of its turn; editar may touch the
        /// editor before it saves.
        /// </summary>
        static List<string> NuevosDesdeLista<TLista, TEditor>(Entorno e, Func<TLista> lista, Action<TEditor> editar, params string[][] altas)
            where TLista : Form where TEditor : Form
        {
            // Each editor that opens takes the next entry in order. The loop clicks "new" once per
            // entry, so the queue empties exactly when the last editor has been handled.
            Queue<string[]> turno = new Queue<string[]>(altas);
            return e.Abrir(lista, f =>
            {
                for (int i = 0; i < altas.Length; i++)
                {
                    // Each click opens one editor, which the Al handler below fills and saves
                    // before the next click.
                    Entorno.Control<Button>(f, "btnNuevo").PerformClick();
                }
            }, Entorno.Al<TEditor>(d =>
            {
                string[] alta = turno.Dequeue();
                Catalogo.Escribir(d, "txtNombre", alta[0]);
                Catalogo.Escribir(d, "txtClave", alta[1]);
                // editar may be null, and then the editor is saved with only its name and key.
                editar?.Invoke(d);
                Entorno.Control<Button>(d, "btnGuardar").PerformClick();
            }));
        }

        [Fact]
        public void UnaTallaNuevaQuedaEnLaNubeYSuClaveNoSeRepite()
        {
            string nombre = Entorno.Unico("TALLA");
            // The key is the name without its first six characters. Both entries below share it,
            // so the second one is refused.
            string clave = nombre.Substring(6);

            List<string> mensajes = NuevosDesdeLista<frmCatTallas, frmEditarCatTallas>(_e, () => new frmCatTallas(), null,
                new[] { nombre, clave }, new[] { nombre + "X", clave });

            // The second entry differs only in its name. Its key clash gives the third message,
            // and Single below confirms only the first row was stored.
            Assert.Equal(new[] { "TALLAS: DESEA CONTINUAR ?", "TALLAS: TALLA INGRESADA", "TALLAS: CLAVE YA EXISTE" }, mensajes);
            DataRow talla = Assert.Single(_e.Nube("SELECT * FROM catvtallas WHERE catt_clave = '" + clave + "'").Rows.Cast<DataRow>());
            Assert.Equal(nombre, talla["catt_nombre"]);
        }

        [Fact]
        public void UnColorNuevoGuardaElColorDeSuMuestra()
        {
            string nombre = Entorno.Unico("COLOR");

            // Alpha is 255 and the red, green and blue parts are 200, 10 and 20, which the
            // assertion then reads back from catc_r, catc_g and catc_b.
            List<string> mensajes = NuevosDesdeLista<frmCatColores, frmEditarCatColores>(_e, () => new frmCatColores(),
                d => Entorno.Control<Panel>(d, "panColor").BackColor = System.Drawing.Color.FromArgb(255, 200, 10, 20),
                new[] { nombre, nombre.Substring(6) });

            Assert.Equal(new[] { "COLORES: DESEA CONTINUAR ?", "COLORES: COLOR INGRESADO" }, mensajes);
            DataRow color = Assert.Single(_e.Nube("SELECT * FROM catvcolores WHERE catc_nombre = '" + nombre + "'").Rows.Cast<DataRow>());
            Assert.Equal(new[] { 200, 10, 20 }, new[] { color["catc_r"], color["catc_g"], color["catc_b"] }.Select(Convert.ToInt32));
        }

        [Fact]
        public void UnMaterialSinNombreNoSeGuardaYConNombreSi()
        {
            string nombre = Entorno.Unico("MATERIAL");

            // The first entry has an empty name and is refused before any confirmation. The second
            // uses the name minus its first nine characters as its key.
            List<string> mensajes = NuevosDesdeLista<frmCatMateriales, frmEditarCatMateriales>(_e, () => new frmCatMateriales(), null,
                new[] { "", "X1" }, new[] { nombre, nombre.Substring(9) });

            Assert.Equal(new[] { "MATERIALES: INGRESAR NOMBRE", "MATERIALES: DESEA CONTINUAR ?", "MATERIALES: MATERIAL INGRESADO" }, mensajes);
            Assert.Single(_e.Nube("SELECT catm_id FROM catvmateriales WHERE catm_nombre = '" + nombre + "'").Rows.Cast<DataRow>());
        }

        [Fact]
        public void UnaMarcaNuevaDesdeLaListaSeVeEnLaListaYSePuedeElegir()
        {
            string nombre = Entorno.Unico("MARCA");
            int idmarca = 0;

            // With _Seleccionar set, the list is opened for picking. The new brand is typed into
            // frmEditarSingleLine, then found by name in the grid, selected and chosen.
            List<string> mensajes = _e.Abrir(() => new frmMarcas { _Seleccionar = true }, f =>
            {
                Entorno.Control<Button>(f, "btnNuevo").PerformClick();
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvMarcas");
                DataGridViewRow fila = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["dgvcNombre"].Value) == nombre);
                fila.Selected = true;
                idmarca = Convert.ToInt32(fila.Cells["dgvcIdMarca"].Value);
                Entorno.Control<Button>(f, "btnSeleccionar").PerformClick();
            }, Entorno.Al<frmEditarSingleLine>(d =>
            {
                Catalogo.Escribir(d, "txtItem", nombre);
                Entorno.Control<Button>(d, "btnGuardar").PerformClick();
            }));

            // A brand is stored without a confirmation question, so the only message is the
            // outcome.
            Assert.Equal(new[] { "MARCAS: MARCA INGRESADA" }, mensajes);
            Assert.Equal(idmarca, Convert.ToInt32(_e.Nube("SELECT mar_id FROM marcas WHERE mar_nombre = '" + nombre + "'").Rows[0][0]));
            // Temporal with one argument reads the value that choosing the brand left, which must
            // be the cloud id of the new brand.
            Assert.Equal(idmarca, Entorno.Temporal("IdMarca"));
        }

        [Fact]
        public void UnaUnidadNuevaLlegaALaTerminalYSinClaveSatNoSeGuarda()
        {
            string nombre = Entorno.Unico("UNIDAD");

            List<string> mensajes = _e.Abrir(() => new frmUnidadesDeMedida(), f =>
            {
                Catalogo.Escribir(f, "txtDescripcion", nombre);
                Catalogo.Escribir(f, "txtImpresion", "UPR");
                // This first save has no SAT key and is refused. The second save, after the key
                // and its description are filled, stores the unit.
                Entorno.Control<Button>(f, "btnGuardar").PerformClick();
                Catalogo.Escribir(f, "txtClaveSat", "H87");
                Catalogo.Escribir(f, "txtDescripcionSat", "Pieza");
                Entorno.Control<Button>(f, "btnGuardar").PerformClick();
                // The grid is checked while the form is still open, because the new unit must
                // appear among its rows.
                Assert.Contains(Entorno.Control<DataGridView>(f, "dgvUnidades").Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value).Contains(nombre)));
            });

            Assert.Equal(new[] { "UNIDADES DE MEDIDA: INGRESAR CLAVE SAT", "UNIDADES DE MEDIDA: UNIDAD INGRESADA" }, mensajes);
            DataRow um = Assert.Single(_e.Nube("SELECT * FROM unidadesdemedida WHERE um_descripcion = '" + nombre + "'").Rows.Cast<DataRow>());
            Assert.Equal("UPR", um["um_impresion"]);
            // The unit is not marked as a favourite, so um_favorita is expected to be 0.
            Assert.Equal(0, Convert.ToInt32(um["um_favorita"]));
        }

        /// <summary>
        /// A new third-level classification under department 1 (frmEditarArticulosCla3, given the
        /// department as its caller would): the name typed is saved in the cloud under it.
        /// </summary>
        [Fact]
        public void UnaClasificacion3NuevaQuedaEnLaNubeBajoSuDepartamento()
        {
            string nombre = Entorno.Unico("CLA3");

            // The department id and name are handed to the editor the way its caller would, and
            // c3_idcla2 below must hold that id.
            List<string> mensajes = _e.Abrir(() => new frmEditarArticulosCla3 { _IdCla2 = 1, _Cla2 = "GENERAL" }, f =>
            {
                Catalogo.Escribir(f, "txtNombreFiltro", nombre);
                Entorno.Control<Button>(f, "btnGuardar").PerformClick();
            });

            Assert.Equal(2, mensajes.Count);
            // Only the endings of the messages are compared, so the text before the colon is not
            // fixed by this test.
            Assert.EndsWith(": DESEA CONTINUAR ?", mensajes[0]);
            Assert.EndsWith(": CLASIFICACION INGRESADA", mensajes[1]);
            DataRow cla3 = Assert.Single(_e.Nube("SELECT * FROM articulosclasificacion3 WHERE c3_nombre = '" + nombre + "'").Rows.Cast<DataRow>());
            Assert.Equal(1, Convert.ToInt32(cla3["c3_idcla2"]));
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

        /// <summary>
        /// A one-hour schedule some eleven hours away from now, so that the catalogue searches of
        /// the other tests (which take the schedule that covers the time) stay on the base schedule.
        /// </summary>
        [Fact]
        public void UnHorarioDePrecioNuevoLlegaALaTerminalYElFinDebeSerMayorAlInicio()
        {
            string nombre = Entorno.Unico("HORARIO");
            // The start hour falls between 0 and 22, so inicio + 1 is at most 23 and stays within
            // the day. For example, at 10:xx it is (10 + 12) % 23 = 22, giving 22 to 23, and at
            // 11:xx it is 23 % 23 = 0, giving 0 to 1.
            int inicio = (DateTime.Now.Hour + 12) % 23;

            // Passing the hours reversed makes the editor refuse the schedule, and the next line
            // confirms nothing reached the cloud.
            Assert.Equal(new[] { "HORARIOS: LA HORA FINAL DEBE SER MAYOR A LA INICIAL" }, Catalogos.NuevoHorario(_e, nombre, inicio + 1, inicio));
            Assert.Empty(_e.Nube("SELECT horp_id FROM horariosdeprecio WHERE horp_nombre = '" + nombre + "'").Rows);

            Assert.Equal(new[] { "HORARIOS: HORARIO INGRESADO" }, Catalogos.NuevoHorario(_e, nombre, inicio, inicio + 1));
            DataRow fila = Assert.Single(_e.Nube("SELECT * FROM horariosdeprecio WHERE horp_nombre = '" + nombre + "'").Rows.Cast<DataRow>());
            // NuevoHorario ticks only Monday and Saturday, so Monday is stored as 1 and Tuesday as
            // 0.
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
