/*
 * Maintains the branch's promotions in a keyboard-driven form: a grid lists every promotion with
 * its date window, weekdays, two quantities and an active mark, and an edit panel creates or
 * changes one. Inicializar runs on Shown and sets the ClassO context that every query and batch
 * uses. Clearing the panel sets _IdPromocion to 0, and picking a grid row loads that promotion
 * into it; GuardarPromocion reads that id to choose between insert and update. Saving, activating
 * and opening a promotion's articles first check the cloud connection. Saving and activating build
 * one SQL batch that is sent as a named procedure, then sync locally and reload the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Promociones de la sucursal con su vigencia (fechas y días): alta, cambio, activar o
    /// desactivar, y sus artículos (frmEditarPromocionesArticulos).
    /// </summary>
    public partial class frmArticulosPromocionesHorarios : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        public bool _Respuesta { get; set; } = false;
        /// <summary>
        /// 0: the fields hold a new promotion; above 0 the one being modified.
        /// </summary>
        private int _IdPromocion = 0;
        /// <summary>
        /// Name as loaded for modification, or empty for a new promotion; ValidarPromocion compares
        /// the typed name to it, ignoring case, so keeping the same name is not reported as a
        /// duplicate.
        /// </summary>
        private string _Promocion = string.Empty;
        /// <summary>
        /// The grid's active column shows the check image for active rows and the blank image for
        /// the rest.
        /// </summary>
        private Image _imgcheck = Properties.Resources.check32;
        private Image _imgblanco = Properties.Resources.blanco32;
        /// <summary>
        /// Quantities are formatted and parsed with this one culture, so a value loaded into the
        /// text boxes parses back unchanged.
        /// </summary>
        private CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");
        #endregion
        #region Clases Referenciadas
        /// <summary>
        /// Stays null until Inicializar runs on Shown, and every method that reads IdSucursal or
        /// IdTerminal depends on that.
        /// </summary>
        private claseMireDor ClassO;
        private claseArticulosa ClassArt = new claseArticulosa();
        private claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        private ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassCon = new claseConexion();
        #endregion

        public frmArticulosPromocionesHorarios()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmArticulosPromocionesHorarios_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmArticulosPromocionesHorarios_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Next is the Page Down key, which saves; each key runs the same method as its
            // button.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    LimpiarPromocion();
                    break;
                case Keys.F2:
                    ModificarPromocion();
                    break;
                case Keys.F3:
                    ActivarPromocion();
                    break;
                case Keys.F4:
                    ArticulosPromocion();
                    break;
                case Keys.Next:
                    GuardarPromocion();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            LimpiarPromocion();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarPromocion();
        }

        private void btnActivar_Click(object sender, EventArgs e)
        {
            ActivarPromocion();
        }

        private void btnArticulos_Click(object sender, EventArgs e)
        {
            ArticulosPromocion();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarPromocion();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Works on the selected row, not on e.RowIndex.
        /// </summary>
        private void dgvPromociones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ArticulosPromocion();
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            // The value member is the type name, so ModificarPromocion can select the type by
            // assigning the grid's type text to SelectedValue.
            cbTipo.DisplayMember = "prom_nombre";
            cbTipo.ValueMember = "prom_nombre";
            cbTipo.DataSource = ClassDt.Promocionesv();
            // Runs after the data source is bound, so index 0 can select the first type.
            LimpiarPromocion();
            ListaPromociones();
        }

        private void ListaPromociones()
        {
            // Cleared first, so reloading after a save or a toggle does not duplicate rows.
            dgvPromociones.Rows.Clear();
            DataTable dt = ClassArtLoc.LeerPromocionHorarioTodas(ClassO.IdSucursal);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string dias = string.Empty;
                    // Letters go by position, Sunday first, which tells the two Ms apart; a
                    // promotion for Sunday and Saturday only shows "D-----S".
                    string[] nombres = { "D", "L", "M", "M", "J", "V", "S" };
                    string[] campos = { "artph_domingo", "artph_lunes", "artph_martes", "artph_miercoles", "artph_jueves", "artph_viernes", "artph_sabado" };
                    for (int i = 0; i < campos.Length; i++)
                    {
                        // Only a stored 1 counts as an active day, and any other value shows a
                        // dash.
                        dias += Convert.ToInt32(dr[campos[i]]) == 1 ? nombres[i] : "-";
                    }
                    int activo = Convert.ToInt32(dr["artph_activo"]);
                    // Values must follow the grid's column order; the last one is the raw active
                    // flag that ActivarPromocion reads as dgvcActivoInt, and the quantities use
                    // the current culture, e.g. 1234.5 shows as "1,234.5".
                    dgvPromociones.Rows.Add(Convert.ToInt32(dr["artph_idpromocion"]), dr["artp_nombre"].ToString(), dr["artp_tipopromocion"].ToString(),
                        Convert.ToDateTime(dr["artph_inicio"]).ToString("dd/MM/yyyy HH:mm"), Convert.ToDateTime(dr["artph_fin"]).ToString("dd/MM/yyyy HH:mm"),
                        dias, Convert.ToDecimal(dr["artph_cantidada"]).ToString("###,##0.###"), Convert.ToDecimal(dr["artph_cantidadb"]).ToString("###,##0.###"),
                        activo == 1 ? _imgcheck : _imgblanco, activo);
                }
            }
        }

        private void LimpiarPromocion()
        {
            _IdPromocion = 0;
            _Promocion = string.Empty;
            gbPromocion.Text = "NUEVA PROMOCION";
            txtNombre.Clear();
            // The guard avoids setting index 0 on an empty list.
            cbTipo.SelectedIndex = cbTipo.Items.Count > 0 ? 0 : -1;
            dtpInicio.Value = DateTime.Today;
            // The default window runs from today at 00:00 to 23:59:59 six days later (today plus
            // seven days, minus one second), so the end is already later than the start.
            dtpFin.Value = DateTime.Today.AddDays(7).AddSeconds(-1);
            foreach (CheckBox chk in new[] { chkDomingo, chkLunes, chkMartes, chkMiercoles, chkJueves, chkViernes, chkSabado })
            {
                chk.Checked = true;
            }
            txtCantidadA.Text = "0";
            txtCantidadB.Text = "0";
            txtNombre.Focus();
        }

        private void ModificarPromocion()
        {
            // Later lines read SelectedRows[0], so this check must pass first.
            if (!ClassAb.GridWhithRowsSel(dgvPromociones, 0)) { return; }
            _IdPromocion = Convert.ToInt32(dgvPromociones.SelectedRows[0].Cells["dgvcIdPromocion"].Value);
            DataTable dt = ClassArtLoc.LeerPromocionHorario(_IdPromocion, ClassO.IdSucursal);
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            DataRow dr = dt.Rows[0];
            _Promocion = dr["artp_nombre"].ToString();
            gbPromocion.Text = "MODIFICAR PROMOCION";
            txtNombre.Text = _Promocion;
            // The type comes from the grid cell rather than the row that was read, and it selects
            // only if it matches a prom_nombre in the combo.
            cbTipo.SelectedValue = dgvPromociones.SelectedRows[0].Cells["dgvcTipo"].Value.ToString();
            dtpInicio.Value = Convert.ToDateTime(dr["artph_inicio"]);
            dtpFin.Value = Convert.ToDateTime(dr["artph_fin"]);
            chkDomingo.Checked = Convert.ToInt32(dr["artph_domingo"]) == 1;
            chkLunes.Checked = Convert.ToInt32(dr["artph_lunes"]) == 1;
            chkMartes.Checked = Convert.ToInt32(dr["artph_martes"]) == 1;
            chkMiercoles.Checked = Convert.ToInt32(dr["artph_miercoles"]) == 1;
            chkJueves.Checked = Convert.ToInt32(dr["artph_jueves"]) == 1;
            chkViernes.Checked = Convert.ToInt32(dr["artph_viernes"]) == 1;
            chkSabado.Checked = Convert.ToInt32(dr["artph_sabado"]) == 1;
            txtCantidadA.Text = Convert.ToDecimal(dr["artph_cantidada"]).ToString(mexico);
            txtCantidadB.Text = Convert.ToDecimal(dr["artph_cantidadb"]).ToString(mexico);
            txtNombre.Focus();
        }

        private bool ValidarPromocion(out decimal cantidada, out decimal cantidadb)
        {
            cantidadb = 0;
            // Uses & rather than && so both parses run and both outputs are set; validity is
            // checked only after the name checks, so name errors are reported first.
            bool valido = decimal.TryParse(txtCantidadA.Text.Trim(), NumberStyles.Number, mexico, out cantidada)
                & decimal.TryParse(txtCantidadB.Text.Trim(), NumberStyles.Number, mexico, out cantidadb);
            string nombre = txtNombre.Text.Trim();
            if (nombre.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "PROMOCIONES", "INGRESAR NOMBRE");
                txtNombre.Focus();
                return false;
            }
            // The existence lookup runs only for a changed name; renaming "Verano" to "VERANO"
            // skips it.
            if (nombre.ToUpper() != _Promocion.ToUpper() && ClassArt.ExistePromocion(nombre))
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "PROMOCIONES", "PROMOCION YA EXISTE");
                txtNombre.Focus();
                return false;
            }
            if (!valido || cantidada < 0 || cantidadb < 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "PROMOCIONES", "CANTIDAD NO PERMITIDA");
                txtCantidadA.Focus();
                return false;
            }
            // An end equal to the start is rejected as well.
            if (dtpFin.Value <= dtpInicio.Value)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "PROMOCIONES", "LA FECHA FINAL DEBE SER MAYOR A LA INICIAL");
                dtpFin.Focus();
                return false;
            }
            // The last gate is the cloud check, stored in the shared claseTemporalv flag; a false
            // result stops the save with no alert here.
            claseTemporalv.NubeActualizada = ClassCon.NubeActualizadaNube(true);
            return claseTemporalv.NubeActualizada;
        }

        private void GuardarPromocion()
        {
            decimal cantidada, cantidadb;
            if (!ValidarPromocion(out cantidada, out cantidadb)) { return; }
            // The saved name goes through TextoPermitidoTxt, while validation used the trimmed raw
            // text.
            string nombre = ClassAb.TextoPermitidoTxt(txtNombre);
            string tipo = cbTipo.Text;
            string sentencia = string.Empty;
            // SQL variable names carry the branch and terminal ids, e.g. branch 3 and terminal 2
            // give "@conseproms3t2".
            string conseproms = "@conseproms" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            sentencia += ClassCon.VariableDeclarar(conseproms, "BIGINT");
            // The variable is declared before the statement that fills it, and the insert or
            // update statements then use it.
            sentencia += ClassArt.SiguienteConsecutivoPromo(conseproms);
            if (_IdPromocion == 0)
            {
                string idpromos = "@idpromos" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                sentencia += ClassCon.VariableDeclarar(idpromos, "INT");
                // The new id is computed inside the batch, and both inserts use the same variable,
                // so the horario row points to the new promotion.
                sentencia += ClassArt.SiguienteIdPromo(idpromos);
                sentencia += ClassArt.InsertPromocion(idpromos, conseproms, nombre, tipo, 1, 1);
                sentencia += ClassArt.InsertPromocionHorario(idpromos, ClassO.IdSucursal, dtpInicio.Value, dtpFin.Value, Dia(chkDomingo), Dia(chkLunes),
                    Dia(chkMartes), Dia(chkMiercoles), Dia(chkJueves), Dia(chkViernes), Dia(chkSabado), cantidada, cantidadb, 1, 1);
            }
            else
            {
                sentencia += ClassArt.UpdatePromocion(_IdPromocion.ToString(), conseproms, nombre, tipo);
                sentencia += ClassArt.UpdatePromocionHorario(_IdPromocion.ToString(), ClassO.IdSucursal, dtpInicio.Value, dtpFin.Value, Dia(chkDomingo),
                    Dia(chkLunes), Dia(chkMartes), Dia(chkMiercoles), Dia(chkJueves), Dia(chkViernes), Dia(chkSabado), cantidada, cantidadb);
            }
            // The procedure name follows the same pattern, e.g. "promos3t2", and the whole batch
            // is sent with "nube".
            string nombreSp = "promos" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            if (ClassCon.LlamarSp(nombreSp, sentencia, "nube"))
            {
                ClassAv.SincronizarDB("importandonube", "PROMOCIONES");
                // The message reads _IdPromocion before LimpiarPromocion resets it to 0, so this
                // order is needed to tell an insert from a modification.
                ClassAv.Alerta(TipoAlerta.Correcto, "PROMOCIONES", _IdPromocion == 0 ? "PROMOCION INGRESADA" : "PROMOCION MODIFICADA");
                LimpiarPromocion();
                ListaPromociones();
            }
            else
            {
                // On failure the panel and _IdPromocion are kept, so the user can save again.
                ClassAv.Alerta(TipoAlerta.Incorrecto, "PROMOCIONES", "PROMOCION NO GUARDADA");
            }
        }

        private void ActivarPromocion()
        {
            if (!ClassAb.GridWhithRowsSel(dgvPromociones, 0)) { return; }
            claseTemporalv.NubeActualizada = ClassCon.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            int idpromocion = Convert.ToInt32(dgvPromociones.SelectedRows[0].Cells["dgvcIdPromocion"].Value);
            // Flips the hidden flag: 1 becomes 0, and any other value becomes 1.
            int activo = Convert.ToInt32(dgvPromociones.SelectedRows[0].Cells["dgvcActivoInt"].Value) == 1 ? 0 : 1;
            string sentencia = string.Empty;
            string conseproms = "@conseproms" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            sentencia += ClassCon.VariableDeclarar(conseproms, "BIGINT");
            sentencia += ClassArt.SiguienteConsecutivoPromo(conseproms);
            // The same flag is written to the horario and to the promotion in one batch, along
            // with a new consecutive.
            sentencia += ClassArt.UpdatePromocionHorario(idpromocion.ToString(), ClassO.IdSucursal, activo);
            sentencia += ClassArt.UpdatePromocion(idpromocion.ToString(), conseproms, activo);
            string nombreSp = "promos" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // A failed call shows no alert and leaves the grid as it was.
            if (ClassCon.LlamarSp(nombreSp, sentencia, "nube"))
            {
                ClassAv.SincronizarDB("importandonube", "PROMOCIONES");
                ListaPromociones();
            }
        }

        private void ArticulosPromocion()
        {
            if (!ClassAb.GridWhithRowsSel(dgvPromociones, 0)) { return; }
            claseTemporalv.NubeActualizada = ClassCon.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            // The dialog is disposed when ShowDialog returns, and the grid is not reloaded
            // afterwards.
            using (frmEditarPromocionesArticulos f = new frmEditarPromocionesArticulos())
            {
                f._IdPromocion = Convert.ToInt32(dgvPromociones.SelectedRows[0].Cells["dgvcIdPromocion"].Value);
                f._Promocion = dgvPromociones.SelectedRows[0].Cells["dgvcNombre"].Value.ToString();
                f._IdSucursal = ClassO.IdSucursal;
                f._Sucursal = new claseSucursalesaLocal(ClassO.IdSucursal).NombreInterno;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Turns a day checkbox into the 1/0 flag that ListaPromociones and ModificarPromocion read
        /// back.
        /// </summary>
        private static int Dia(CheckBox chk)
        {
            return chk.Checked ? 1 : 0;
        }
        #endregion
    }
}
