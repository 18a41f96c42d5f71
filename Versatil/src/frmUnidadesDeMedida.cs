using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Catálogo de unidades de medida: alta, cambio, baja y unidad favorita (la que se propone
    /// al dar de alta un artículo). Se graba en la nube y se importa a la copia local.
    /// </summary>
    public partial class frmUnidadesDeMedida : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        private Image _imgcheck = Properties.Resources.check32;
        private Image _imgblanco = Properties.Resources.blanco32;
        /// <summary>
        /// 0: the fields hold a new unit; above 0 the unit being modified.
        /// </summary>
        private int _IdUnidad = 0;
        public bool _Respuesta { get; set; } = false;
        #endregion
        #region Clases Referenciadas
        private claseCatUm ClassUm = new claseCatUm();
        private claseCatUmLocal ClassUmLoc = new claseCatUmLocal();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmUnidadesDeMedida()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmUnidadesDeMedida_Shown(object sender, EventArgs e)
        {
            ListaUnidades();
            LimpiarUnidad();
        }

        private void frmUnidadesDeMedida_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    LimpiarUnidad();
                    break;
                case Keys.F2:
                    ModificarUnidad();
                    break;
                case Keys.F3:
                    BorrarUnidad();
                    break;
                case Keys.F4:
                    FavoritaUnidad();
                    break;
                case Keys.Next:
                    GuardarUnidad();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            LimpiarUnidad();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarUnidad();
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            BorrarUnidad();
        }

        private void btnFavorita_Click(object sender, EventArgs e)
        {
            FavoritaUnidad();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarUnidad();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvUnidades_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarUnidad();
        }
        #endregion

        #region Metodos Locales
        private void ListaUnidades()
        {
            this.Cursor = Cursors.WaitCursor;
            dgvUnidades.Rows.Clear();
            DataTable dt = ClassUmLoc.LeerUnidades();
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    int favorita = Convert.ToInt32(dr["um_favorita"]);
                    dgvUnidades.Rows.Add(Convert.ToInt32(dr["um_id"]), dr["um_descripcion"].ToString(), dr["um_impresion"].ToString(),
                        dr["um_clavesat"].ToString(), dr["um_descripcionsat"].ToString(), favorita == 1 ? _imgcheck : _imgblanco);
                }
            }
            this.Cursor = Cursors.Default;
        }

        private void LimpiarUnidad()
        {
            _IdUnidad = 0;
            gbUnidad.Text = "NUEVA UNIDAD";
            txtDescripcion.Clear();
            txtImpresion.Clear();
            txtClaveSat.Clear();
            txtDescripcionSat.Clear();
            txtDescripcion.Focus();
        }

        private void ModificarUnidad()
        {
            if (!ClassAb.GridWhithRowsSel(dgvUnidades, 0)) { return; }
            int fila = dgvUnidades.SelectedRows[0].Index;
            _IdUnidad = Convert.ToInt32(dgvUnidades.Rows[fila].Cells["dgvcIdUnidad"].Value);
            ClassUmLoc = new claseCatUmLocal(_IdUnidad);
            gbUnidad.Text = "MODIFICAR UNIDAD";
            txtDescripcion.Text = ClassUmLoc.Descripcion;
            txtImpresion.Text = ClassUmLoc.Impresion;
            txtClaveSat.Text = ClassUmLoc.ClaveSat;
            txtDescripcionSat.Text = ClassUmLoc.DescripcionSat;
            txtDescripcion.Focus();
        }

        private bool ValidarUnidad()
        {
            if (txtDescripcion.Text.Trim().Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "UNIDADES DE MEDIDA", "INGRESAR DESCRIPCION");
                txtDescripcion.Focus();
                return false;
            }
            if (txtImpresion.Text.Trim().Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "UNIDADES DE MEDIDA", "INGRESAR IMPRESION");
                txtImpresion.Focus();
                return false;
            }
            if (txtClaveSat.Text.Trim().Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "UNIDADES DE MEDIDA", "INGRESAR CLAVE SAT");
                txtClaveSat.Focus();
                return false;
            }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            return claseTemporalv.NubeActualizada;
        }

        private void GuardarUnidad()
        {
            if (!ValidarUnidad()) { return; }
            string descripcion = ClassAb.TextoPermitidoTxt(txtDescripcion);
            string impresion = ClassAb.TextoPermitidoTxt(txtImpresion);
            string clavesat = ClassAb.TextoPermitidoTxt(txtClaveSat);
            string descripcionsat = ClassAb.TextoPermitidoTxt(txtDescripcionSat);
            long consecutivo = ClassUm.SiguienteConsecutivo();
            bool exito;
            if (_IdUnidad == 0)
            {
                exito = ClassUm.InsertUnidad(consecutivo, descripcion, impresion, clavesat, descripcionsat, 0, 1);
            }
            else
            {
                exito = ClassUm.UpdateUnidad(consecutivo, _IdUnidad, descripcion, impresion, clavesat, descripcionsat);
            }
            if (exito)
            {
                ClassAv.SincronizarDB("importandonube", "UNIDADES DE MEDIDA");
                ClassAv.Alerta(TipoAlerta.Correcto, "UNIDADES DE MEDIDA", _IdUnidad == 0 ? "UNIDAD INGRESADA" : "UNIDAD MODIFICADA");
                ListaUnidades();
                LimpiarUnidad();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Incorrecto, "UNIDADES DE MEDIDA", "UNIDAD NO GUARDADA");
            }
        }

        private void BorrarUnidad()
        {
            if (!ClassAb.GridWhithRowsSel(dgvUnidades, 0)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            int fila = dgvUnidades.SelectedRows[0].Index;
            int idunidad = Convert.ToInt32(dgvUnidades.Rows[fila].Cells["dgvcIdUnidad"].Value);
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "UNIDADES DE MEDIDA", "DESEA BORRAR LA UNIDAD ?", this);
            if (!_Respuesta) { return; }
            if (ClassUm.DeleteUnidad(ClassUm.SiguienteConsecutivo(), idunidad))
            {
                ClassAv.SincronizarDB("importandonube", "UNIDADES DE MEDIDA");
                ListaUnidades();
                LimpiarUnidad();
            }
        }

        /// <summary>
        /// Only one unit is the favourite: the one that had the mark loses it.
        /// </summary>
        private void FavoritaUnidad()
        {
            if (!ClassAb.GridWhithRowsSel(dgvUnidades, 0)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            int fila = dgvUnidades.SelectedRows[0].Index;
            int idunidad = Convert.ToInt32(dgvUnidades.Rows[fila].Cells["dgvcIdUnidad"].Value);
            int idfavorita = ClassUm.LeerIdUnidadFavorita();
            if (idfavorita > 0 && idfavorita != idunidad)
            {
                ClassUm.UpdateUnidadFavorita(ClassUm.SiguienteConsecutivo(), idfavorita, 0);
            }
            ClassUm.UpdateUnidadFavorita(ClassUm.SiguienteConsecutivo(), idunidad, 1);
            ClassAv.SincronizarDB("importandonube", "UNIDADES DE MEDIDA");
            ListaUnidades();
        }
        #endregion
    }
}
