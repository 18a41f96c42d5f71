/*
 * Edits an article's wholesale price tiers across every branch and saves them as one batch. On
 * Shown, CargarPrecios builds one grid row per branch and overlays any stored tiers onto it.
 * GuardarPrecios validates every row, then builds a delete of the article's tiers followed by one
 * insert per row. It sends the whole text to "nube" in a single stored-procedure call. ClassO must
 * exist, which Shown ensures, because the procedure name uses its branch and terminal ids.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Precios de mayoreo de un artículo por sucursal: hasta cuatro límites de cantidad con su
    /// precio, y si se aplican en la venta.
    /// </summary>
    public partial class frmArtPreciosMayoreo : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        public int _IdArticulo { get; set; } = 0;
        public string _Articulo { get; set; } = string.Empty;
        public bool _Respuesta { get; set; } = false;
        private CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");
        #endregion
        #region Clases Referenciadas
        private claseMireDor ClassO;
        private claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        private claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmArtPreciosMayoreo()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmArtPreciosMayoreo_Shown(object sender, EventArgs e)
        {
            ClassO = new claseMireDor(1);
            lblArticulo.Text = _Articulo;
            CargarPrecios();
        }

        private void frmArtPreciosMayoreo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Page Down saves, matching the "PD GUARDAR" button.
                case Keys.Next:
                    GuardarPrecios();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarPrecios();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Metodos Locales
        /// <summary>
        /// One row per branch; a branch without wholesale prices starts at zeros.
        /// </summary>
        private void CargarPrecios()
        {
            // Clearing first keeps a reload from duplicating the branch rows.
            dgvPrecios.Rows.Clear();
            DataTable suc = ClassSucOLoc.LeerSucursales();
            DataTable dt = ClassArtLoc.LeerPrecioMayoreo(_IdArticulo, ClassAb.Clocal);
            foreach (DataRow s in suc.Rows)
            {
                int idsucursal = Convert.ToInt32(s["suc_id"]);
                // Each branch starts unchecked with zeros for every tier; the returned index r
                // lets stored values overwrite that row.
                int r = dgvPrecios.Rows.Add(idsucursal, s["suc_nombre"].ToString(), false, "0", "0", "0", "0", "0", "0", "0", "0");
                // With no stored tiers at all, the row keeps its defaults.
                if (!ClassAb.DatatableWhithRows(dt)) { continue; }
                foreach (DataRow p in dt.Rows)
                {
                    // Only tiers for this branch apply; if several match, the last one wins.
                    if (Convert.ToInt32(p["apm_idsucursal"]) != idsucursal) { continue; }
                    DataGridViewRow fila = dgvPrecios.Rows[r];
                    // Only the value 1 checks the box; any other value leaves it unchecked.
                    fila.Cells["dgvcActivo"].Value = Convert.ToInt32(p["apm_activoventa"]) == 1;
                    for (int i = 1; i <= 4; i++)
                    {
                        // The suffix 1 to 4 builds both the grid column and the data column names,
                        // so each set must keep those exact names.
                        fila.Cells["dgvcLimite" + i].Value = ClassAb.DecimalToStr(Convert.ToDecimal(p["apm_limite" + i]), 3);
                        fila.Cells["dgvcPrecio" + i].Value = ClassAb.DecimalToStr(Convert.ToDecimal(p["apm_precio" + i]), 2);
                    }
                }
            }
        }

        private void GuardarPrecios()
        {
            // EndEdit commits a cell still being typed in, so that value is read.
            dgvPrecios.EndEdit();
            StringBuilder sql = new StringBuilder();
            // The delete comes first, so the save replaces the whole set; nothing runs until the
            // text is sent.
            sql.Append(ClassArtLoc.DeletePrecioMayoreo(_IdArticulo));
            foreach (DataGridViewRow fila in dgvPrecios.Rows)
            {
                decimal[] limites = new decimal[4];
                decimal[] precios = new decimal[4];
                for (int i = 0; i < 4; i++)
                {
                    // The single & runs both parses even when the first one fails. With es-MX and
                    // Number style, "1,250.5" parses to 1250.5, while empty text fails.
                    bool valido = decimal.TryParse(Convert.ToString(fila.Cells["dgvcLimite" + (i + 1)].Value), NumberStyles.Number, mexico, out limites[i])
                        & decimal.TryParse(Convert.ToString(fila.Cells["dgvcPrecio" + (i + 1)].Value), NumberStyles.Number, mexico, out precios[i]);
                    // One bad cell aborts the whole save and names its branch, before anything is
                    // sent.
                    if (!valido || limites[i] < 0 || precios[i] < 0)
                    {
                        ClassAv.Alerta(TipoAlerta.Informacion, "PRECIOS DE MAYOREO", fila.Cells["dgvcSucursal"].Value + ": CANTIDAD NO PERMITIDA");
                        return;
                    }
                }
                int activo = Convert.ToBoolean(fila.Cells["dgvcActivo"].Value) ? 1 : 0;
                sql.Append(ClassArtLoc.InsertPrecioMayoreoBase(_IdArticulo, Convert.ToInt32(fila.Cells["dgvcIdSucursal"].Value), activo,
                    limites[0], limites[1], limites[2], limites[3], precios[0], precios[1], precios[2], precios[3]));
            }
            // The result is stored in claseTemporalv. If it is false, the method returns without
            // any message.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            // For branch 3 and terminal 2, the name is "artmays3t2".
            string sp = "artmays" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // On success, ARTICULOS syncs and the form closes. On failure, the form stays open
            // with the edits intact.
            if (ClassC.LlamarSp(sp, sql.ToString(), "nube"))
            {
                ClassAv.SincronizarDB("importandonube", "ARTICULOS");
                ClassAv.Alerta(TipoAlerta.Correcto, "PRECIOS DE MAYOREO", "PRECIOS GUARDADOS");
                Close();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Incorrecto, "PRECIOS DE MAYOREO", "PRECIOS NO GUARDADOS");
            }
        }
        #endregion
    }
}
