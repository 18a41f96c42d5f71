/*
 * Creates a family and a department through the classification windows, and checks the cloud
 * tables afterwards. Each window the forms open themselves is driven by a Dialogo handler that
 * Abrir's timer runs while the nested dialog is shown. Names come from Entorno.Unico, so each
 * run's rows are found by name and do not clash with earlier ones.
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
    /// A family (classification 1) made from ARTICULOS > FAMILIAS Y DEPARTAMENTOS
    /// (frmArticulosCla1 and its editor frmEditarArticulosCla1) and a department
    /// (classification 2) in it, from the family's F5 list (frmArticulosCla2 and
    /// frmEditarCla2Comisiones).
    /// </summary>
    [Collection("Articulos")]
    public class Familias
    {
        readonly Entorno _e;

        public Familias(Entorno entorno)
        {
            _e = entorno;
        }

        [Fact]
        public void UnaFamiliaNuevaSeVeEnLaListaYLlevaSuDepartamento()
        {
            string familia = Entorno.Unico("FAMILIA");
            string departamento = Entorno.Unico("DEPTO");

            // Nuevo opens frmEditarArticulosCla1 modally and the matching Al handler saves the
            // name there. When PerformClick returns, that dialog has closed, so the new row must
            // already be in dgvFiltro1.
            List<string> mensajes = _e.Abrir(() => new frmArticulosCla1(), f =>
            {
                Entorno.Control<Button>(f, "btnNuevo").PerformClick();
                DataGridView lista = Entorno.Control<DataGridView>(f, "dgvFiltro1");
                lista.ClearSelection();
                // Single fails if the name is missing or appears twice. Clearing the selection
                // first makes this the only selected row, the one btnClas then opens.
                lista.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["dgvcNombre"].Value) == familia).Selected = true;
                Entorno.Control<Button>(f, "btnClas").PerformClick();
            }, Entorno.Al<frmEditarArticulosCla1>(d =>
            {
                Entorno.Control<TextBox>(d, "txtNombre").Text = familia;
                Entorno.Control<Button>(d, "btnGuardar").PerformClick();
            }), Entorno.Al<frmArticulosCla2>(c =>
            {
                // Nuevo in the department list opens frmEditarCla2Comisiones, which its own
                // handler fills and saves. The department is looked for in dgvCla2 only after that
                // nested dialog has closed.
                Entorno.Control<Button>(c, "btnNuevo").PerformClick();
                Assert.Contains(Entorno.Control<DataGridView>(c, "dgvCla2").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["dgvcNombre"].Value) == departamento);
            }), Entorno.Al<frmEditarCla2Comisiones>(d =>
            {
                Entorno.Control<TextBox>(d, "txtNombreFiltro").Text = departamento;
                Entorno.Control<Button>(d, "btnGuardar").PerformClick();
            }));

            Assert.Contains("FAMILIAS: FAMILIA INGRESADA", mensajes);
            // The department's fil_idfiltros1 must equal the new family's fil_id. This shows the
            // department was made under the family highlighted when btnClas was pressed.
            int idfamilia = Convert.ToInt32(Assert.Single(_e.Nube("SELECT fil_id FROM articulosclasificacion1 WHERE fil_nombre = '" + familia + "'").Rows.Cast<DataRow>())[0]);
            DataRow depto = Assert.Single(_e.Nube("SELECT * FROM articulosclasificacion2 WHERE fil_nombre = '" + departamento + "'").Rows.Cast<DataRow>());
            Assert.Equal(idfamilia, Convert.ToInt32(depto["fil_idfiltros1"]));
        }

        [Fact]
        public void UnaFamiliaInactivaSinEscalasSeBorra()
        {
            string familia = Entorno.Unico("FAMILIA");

            List<string> mensajes = _e.Abrir(() => new frmArticulosCla1(), f =>
            {
                Entorno.Control<Button>(f, "btnNuevo").PerformClick();
                DataGridView lista = Entorno.Control<DataGridView>(f, "dgvFiltro1");
                lista.ClearSelection();
                lista.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["dgvcNombre"].Value) == familia).Selected = true;
                // BorrarCla1 is called by reflection on the selected family, which its editor
                // saved inactive.
                Entorno.Llamar(f, "BorrarCla1");
            }, Entorno.Al<frmEditarArticulosCla1>(d =>
            {
                Entorno.Control<TextBox>(d, "txtNombre").Text = familia;
                // Unchecked so the family is saved inactive, the case the test name sets for a
                // family that can be deleted.
                Entorno.Control<CheckBox>(d, "chkActivoEnVenta").Checked = false;
                Entorno.Control<Button>(d, "btnGuardar").PerformClick();
            }));

            Assert.Contains(mensajes, m => m.EndsWith(": CLASIFICACION BORRADA"));
            // The row is still found after the delete, with fil_status 0, so the delete marks the
            // row rather than removing it.
            Assert.Equal(0, Convert.ToInt32(Assert.Single(_e.Nube("SELECT fil_status FROM articulosclasificacion1 WHERE fil_nombre = '" + familia + "'").Rows.Cast<DataRow>())[0]));
        }
    }
}
