/*
 * Keeps the "con", "sin" and general variants of article _IdArticuloPater: a grid lists them, the
 * fields above it add one, and F3 or Borrar deletes the selected one. Shown creates ClassO and
 * sets the defaults (CON checked, price 0). Saving checks the name and the price, then the cloud
 * flag, and sends a single SQL batch as a stored procedure on "nube". That batch declares a
 * position variable, fills it with the next position, inserts the variant and adds
 * ProtegerArticulos. Deleting sends DeleteVarianteStr plus ProtegerArticulos under the same
 * procedure name. Every success runs SincronizarDB and then reloads the grid.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Variantes "con" y "sin" de un artículo (con queso, sin cebolla...): alta con nombre,
    /// precio y a qué lista pertenece (con, sin o general), y baja.
    /// </summary>
    public partial class frmArticulosVariantesConSin : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        public int _IdArticuloPater { get; set; } = 0;
        public bool _Respuesta { get; set; } = false;
        /// <summary>
        /// Typed prices are read with es-mx rules, so "1,250.50" parses as 1250.50.
        /// </summary>
        private CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");
        #endregion
        #region Clases Referenciadas
        private claseMireDor ClassO;
        private claseArticulosVariantesConSin ClassVarCS = new claseArticulosVariantesConSin();
        private claseArticulosVariantesConSinLocal ClassVarCSLoc = new claseArticulosVariantesConSinLocal();
        private claseArticulosa ClassArt = new claseArticulosa();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmArticulosVariantesConSin()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmArticulosVariantesConSin_Shown(object sender, EventArgs e)
        {
            // ClassO is created here, and the procedure and variable names built later need its
            // ids.
            ClassO = new claseMireDor(1);
            lblArticulo.Text = new claseArticulosaLocal(_IdArticuloPater, ClassO.IdSucursal, 1).Nombre;
            // Checking CON here means one list radio button is always selected, so exactly one of
            // the three flags sent on insert is 1.
            chkCon.Checked = true;
            txtPrecio.Text = "0";
            ListaVariantes();
            txtNombre.Focus();
        }

        private void frmArticulosVariantesConSin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is the Page Down key, which matches the "PD GUARDAR" caption.
                case Keys.Next:
                    GuardarVariante();
                    break;
                case Keys.F3:
                    BorrarVariante();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarVariante();
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            BorrarVariante();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Metodos Locales
        private void ListaVariantes()
        {
            dgvVariantes.Rows.Clear();
            DataTable dt = ClassVarCSLoc.ListaVariantes(_IdArticuloPater);
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow dr in dt.Rows)
            {
                // CON takes precedence over SIN, and a row with neither flag set is shown as
                // GENERAL; for example con=0 and sin=1 shows SIN.
                string lista = Convert.ToInt32(dr["artvc_con"]) == 1 ? "CON" : Convert.ToInt32(dr["artvc_sin"]) == 1 ? "SIN" : "GENERAL";
                dgvVariantes.Rows.Add(Convert.ToInt32(dr["artvc_id"]), dr["artvc_nombre"].ToString(), lista,
                    Convert.ToDecimal(dr["artvc_precioneto"]).ToString("###,##0.00"));
            }
        }

        private void GuardarVariante()
        {
            // The name is taken as TextoPermitidoTxt returns it, and an empty result blocks
            // saving.
            string nombre = ClassAb.TextoPermitidoTxt(txtNombre);
            decimal precio;
            if (nombre.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "VARIANTES", "INGRESAR NOMBRE");
                txtNombre.Focus();
                return;
            }
            // NumberStyles.Number accepts spaces, a sign and separators, so "-1" parses but is
            // then rejected by precio < 0, while "abc" fails to parse.
            if (!decimal.TryParse(txtPrecio.Text.Trim(), NumberStyles.Number, mexico, out precio) || precio < 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "VARIANTES", "PRECIO NO PERMITIDO");
                txtPrecio.Focus();
                return;
            }
            // The cloud check runs only after the input is valid, so a bad entry never reaches it.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            // With IdSucursal 3 and IdTerminal 2 this yields "@posvcs3t2". It is declared as INT,
            // filled by SiguientePosicionArtPaterStr and read by InsertVarianteStr, so these three
            // parts must stay in this order within one batch.
            string posicion = "@posvcs" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            string sql = ClassC.VariableDeclarar(posicion, "INT");
            sql += ClassVarCS.SiguientePosicionArtPaterStr(posicion, _IdArticuloPater);
            // New variants take the default touch look: white button, black regular text, name shown.
            sql += ClassVarCS.InsertVarianteStr(_IdArticuloPater.ToString(), 0, _IdArticuloPater, 0, nombre, "1", precio.ToString(CultureInfo.InvariantCulture),
                chkCon.Checked ? 1 : 0, chkSin.Checked ? 1 : 0, chkGeneral.Checked ? 1 : 0, 1, nombre, 255, 255, 255, 255, 0, 0, 1, new byte[0], 1, posicion, 1);
            // The import only takes articles whose consecutive number moved.
            sql += ClassArt.ProtegerArticulos(ClassO.IdSucursal, ClassO.IdTerminal, _IdArticuloPater);
            // This is the same name that BorrarVariante builds.
            string sp = "artvcs" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            if (ClassC.LlamarSp(sp, sql, "nube"))
            {
                ClassAv.SincronizarDB("importandonube", "ARTICULOS");
                // On success only the name and price are reset, and the chosen list stays checked
                // for the next entry.
                txtNombre.Clear();
                txtPrecio.Text = "0";
                ListaVariantes();
                txtNombre.Focus();
            }
            else
            {
                // On failure the inputs are kept so the entry can be retried.
                ClassAv.Alerta(TipoAlerta.Incorrecto, "VARIANTES", "VARIANTE NO INGRESADA");
            }
        }

        private void BorrarVariante()
        {
            if (!ClassAb.GridWhithRowsSel(dgvVariantes, 0)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "VARIANTES", "DESEA BORRAR LA VARIANTE ?", this);
            if (!_Respuesta) { return; }
            // The id comes from the hidden dgvcIdVariante column filled by ListaVariantes.
            int idvariante = Convert.ToInt32(dgvVariantes.SelectedRows[0].Cells["dgvcIdVariante"].Value);
            string sp = "artvcs" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // ProtegerArticulos is appended here for the same reason as when saving, so that the
            // deletion also reaches the import.
            if (ClassC.LlamarSp(sp, ClassVarCS.DeleteVarianteStr(idvariante) + ClassArt.ProtegerArticulos(ClassO.IdSucursal, ClassO.IdTerminal, _IdArticuloPater), "nube"))
            {
                ClassAv.SincronizarDB("importandonube", "ARTICULOS");
                ListaVariantes();
            }
        }
        #endregion
    }
}
