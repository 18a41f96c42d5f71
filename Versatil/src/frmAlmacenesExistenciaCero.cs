using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Pone en cero las existencias de un almacen: todas, solo las positivas o solo las
    /// negativas.
    /// </summary>
    public partial class frmAlmacenesExistenciaCero : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// Modo con que se abre la ventana ("existenciascero").
        /// </summary>
        public string _Ventana { get; set; } = string.Empty;
        /// <summary>
        /// La pregunta de frmMessageBox escribe aqui la respuesta.
        /// </summary>
        public bool _Respuesta { get; set; } = false;
        #endregion
        #region Clases Referenciadas
        claseMireDor ClassO;
        claseAlmacenesa ClassAlm = new claseAlmacenesa();
        claseAlmacenesaLocal ClassAlmLoc = new claseAlmacenesaLocal();
        claseArticulosa ClassArt = new claseArticulosa();
        claseAssortedv ClassAv = new claseAssortedv();
        claseConexion ClassC = new claseConexion();
        #endregion

        public frmAlmacenesExistenciaCero()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmAlmacenesExistenciaCero_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmAlmacenesExistenciaCero_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    PonerEnCero();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void toolAceptar_Click(object sender, EventArgs e)
        {
            PonerEnCero();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            cbAlmacenes.DisplayMember = "alm_nombre";
            cbAlmacenes.ValueMember = "alm_id";
            cbAlmacenes.DataSource = ClassAlmLoc.ListaAlmacenes();
            cbTipo.Items.AddRange(new object[] { "TODAS", "POSITIVAS", "NEGATIVAS" });
            cbTipo.SelectedIndex = 0;
            cbAlmacenes.Focus();
        }

        private void PonerEnCero()
        {
            if (cbAlmacenes.SelectedValue == null) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            if (!ClassAv.Permisos(ClassO.Permisos, "borraralmexistencias")) { return; }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "ALMACENES", "DESEA PONER EN CERO LAS EXISTENCIAS DE " + cbAlmacenes.Text + " ?", this);
            if (!_Respuesta) { return; }

            Cursor = Cursors.WaitCursor;
            int idalmacen = Convert.ToInt32(cbAlmacenes.SelectedValue);
            List<string> ids = new List<string>();
            DataTable dt = ClassArt.LeerArticulosIds();
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows) { ids.Add(dr["art_id"].ToString()); }
            }
            string tipo = cbTipo.SelectedIndex == 1 ? "positiva" : cbTipo.SelectedIndex == 2 ? "negativa" : "todo";
            bool ok = ids.Count > 0;
            if (ok)
            {
                string numequipo = "almcero" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                ok = ClassC.LlamarSp(numequipo, ClassAlm.SetExistenciasEnCero(idalmacen, string.Join(",", ids), tipo), "nube");
            }
            Cursor = Cursors.Default;
            if (ok)
            {
                ClassAv.Alerta(TipoAlerta.Correcto, "ALMACENES", "EXISTENCIAS EN CERO");
                Close();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Error, "ALMACENES", "EXISTENCIAS NO MODIFICADAS");
            }
        }
        #endregion
    }
}
