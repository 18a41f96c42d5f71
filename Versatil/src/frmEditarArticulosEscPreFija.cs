/*
 * Edits the fixed price of one article in every fixed price scale for the current branch. When the
 * form is shown, it builds one grid row per scale. The price column is filled from the article's
 * existing detail rows, and two hidden columns keep the scale id and whether a price already
 * existed (1 or 0). Saving commits the open cell edit, validates every price, checks that the nube
 * is up to date and asks for confirmation. For each row it then chooses update, insert or delete
 * by comparing the new price with that hidden flag, raises the scale's consecutive number, and
 * finally triggers a single import.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Precios fijos de un articulo (_IdArticulo) en cada escala de precio fija, para la sucursal
    /// en uso. Un precio vacio o en cero quita al articulo de esa escala. Los cambios van a la nube
    /// y se importan (ESCALAS DE PRECIO FIJAS).
    /// </summary>
    public partial class frmEditarArticulosEscPreFija : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Prices are read from the database, shown in the grid and parsed back with this same
        /// culture, so "12.50" written at load parses to the same value on save.
        /// </summary>
        private CultureInfo mexico = new CultureInfo("es-MX");

        private claseMireDor ClassO;
        private claseEscalasDePrecioFija ClassEscPreFij = new claseEscalasDePrecioFija();
        private claseEscalasDePrecioFijaLocal ClassEscPreFijLoc = new claseEscalasDePrecioFijaLocal();
        private claseConexion ClassC = new claseConexion();
        private claseAssortedv ClassAv = new claseAssortedv();

        public int _IdArticulo { get; set; }
        public string _Articulo { get; set; } = string.Empty;
        public bool _Respuesta { get; set; }

        public frmEditarArticulosEscPreFija()
        {
            InitializeComponent();
        }

        private void frmEditarArticulosEscPreFija_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    // Page Down saves; suppressing the key press stops the grid from also handling
                    // it as a move to another page of rows.
                    e.SuppressKeyPress = true;
                    GuardarPrecios();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmEditarArticulosEscPreFija_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarPrecios();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Inicializar()
        {
            // IdSucursal from this instance picks the branch both for reading the prices here and
            // for every write in GuardarPrecios.
            ClassO = new claseMireDor(1);
            lblArticulo.Text = _Articulo;

            // Maps scale id to price; if two detail rows share a scale, the later row wins.
            Dictionary<int, decimal> precios = new Dictionary<int, decimal>();
            DataTable dtart = ClassEscPreFijLoc.LeerEscalaDetalleEscalas(_IdArticulo, ClassO.IdSucursal);
            if (ClassAb.DatatableWhithRows(dtart))
            {
                foreach (DataRow dr in dtart.Rows)
                {
                    precios[Convert.ToInt32(dr["epafd_idescala"])] = Convert.ToDecimal(dr["epafd_precio"], mexico);
                }
            }

            dgvEscalas.Rows.Clear();
            DataTable dt = ClassEscPreFijLoc.LeerEscalas();
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    int idescala = Convert.ToInt32(dr["epaf_id"]);
                    bool tiene = precios.ContainsKey(idescala);
                    // Example: scale 7 with a stored price of 12.5 gives the row ("name", "12.50",
                    // 7, 1); a scale with no detail row gives an empty price cell and 0.
                    dgvEscalas.Rows.Add(dr["epaf_nombre"].ToString(), tiene ? precios[idescala].ToString("0.00", mexico) : string.Empty, idescala, tiene ? 1 : 0);
                }
            }
            dgvEscalas.Focus();
        }

        /// <summary>
        /// Every price must be empty or a number of 0 or more.
        /// </summary>
        private bool ValidarTodo()
        {
            foreach (DataGridViewRow row in dgvEscalas.Rows)
            {
                // Convert.ToString turns a null cell value into an empty string, so a cell that
                // was never filled counts as "no price".
                string texto = Convert.ToString(row.Cells["dgvcPrecio"].Value).Trim();
                decimal precio;
                // Empty text is allowed. Non-empty text must parse as an es-MX number and be 0 or
                // more. Zero passes here and means removal when saving.
                if (texto.Length > 0 && (!decimal.TryParse(texto, NumberStyles.Number, mexico, out precio) || precio < 0))
                {
                    ClassAv.Alerta(TipoAlerta.Advertencia, "ESCALAS DE PRECIO FIJAS", "PRECIO NO VALIDO");
                    dgvEscalas.CurrentCell = row.Cells["dgvcPrecio"];
                    return false;
                }
            }
            // The result is also stored in claseTemporalv.NubeActualizada; when it is false this
            // method returns without showing an alert of its own and nothing is written.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return false; }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "ESCALAS DE PRECIO FIJAS", "DESEA CONTINUAR ?", this);
            return _Respuesta;
        }

        private void GuardarPrecios()
        {
            // Commits the cell still being edited so its typed text is in Value; without this, the
            // last price typed would be ignored by both validation and save.
            dgvEscalas.EndEdit();
            if (!ValidarTodo()) { return; }

            Cursor = Cursors.WaitCursor;
            foreach (DataGridViewRow row in dgvEscalas.Rows)
            {
                int idescala = Convert.ToInt32(row.Cells["dgvcIdEscala"].Value);
                bool tenia = Convert.ToInt32(row.Cells["dgvcTieneInt"].Value) == 1;
                string texto = Convert.ToString(row.Cells["dgvcPrecio"].Value).Trim();
                decimal precio = 0;
                // This parse cannot fail, because ValidarTodo already accepted the same trimmed
                // text with the same style and culture.
                if (texto.Length > 0) { precio = decimal.Parse(texto, NumberStyles.Number, mexico); }
                string preciostr = precio.ToString("0.00", mexico);

                // Price above 0 with an old price gives an update, price above 0 without one gives
                // an insert, and an empty or 0 price with an old one gives a delete. Example: a
                // scale that had 15.00 and is now cleared is deleted; one that had none and stays
                // empty is left alone.
                if (precio > 0 && tenia)
                {
                    ClassEscPreFij.UpdateEscalaDetalle(idescala, ClassO.IdSucursal, _IdArticulo, preciostr);
                }
                else if (precio > 0)
                {
                    ClassEscPreFij.InsertEscalaDetalle(idescala, ClassO.IdSucursal, _IdArticulo, preciostr);
                }
                else if (tenia)
                {
                    ClassEscPreFij.DeleteEscalaDetalle(idescala, ClassO.IdSucursal, _IdArticulo);
                }
                // The import brings down the scales whose consecutive number went up.
                if (precio > 0 || tenia) { ClassEscPreFij.UpdateEscala(idescala, ClassEscPreFij.SiguienteConsecutivo()); }
            }
            Cursor = Cursors.Default;

            // Runs once, after all rows are written, instead of once per scale.
            ClassAv.SincronizarDB("importandonube", "ESCALAS DE PRECIO FIJAS");
            ClassAv.Alerta(TipoAlerta.Correcto, "ESCALAS DE PRECIO FIJAS", "PRECIOS MODIFICADOS");
            Close();
        }
    }
}
