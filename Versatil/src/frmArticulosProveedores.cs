/*
 * Lets the user pick and manage the suppliers of one article, shown as rows of a read-only grid.
 * The caller sets IdArticulo and NombreArticulo before showing the form; once it is visible,
 * Inicializar reads the two local currencies and then fills the grid, because the grid's cost text
 * depends on them. Adding a supplier goes through a picker dialog and then an editor dialog.
 * Editing goes straight to the editor. The grid is reloaded only when the static flag
 * claseTemporalv.VentaCobrada is true after the editor closes. Deleting builds a query, sends it
 * through a stored procedure and then imports the articles again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmArticulosProveedores : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Assigned in Inicializar; its IdSucursal and IdTerminal are used when adding and
        /// deleting, so those paths need Shown to have run first.
        /// </summary>
        ZalviVan.claseMireDor ClassOr;
        ZalviVan.claseArticulosProveedores ClassArtProv;
        ZalviVan.claseArticulosa ClassArt;
        ZalviVan.claseArticulosaLocal ClassArtLoc;
        ZalviVan.claseArticulosProveedoresLocal ClassArtProvLoc;
        /// <summary>
        /// Built empty here only so CargarMonedas can read the currency ids, then replaced by
        /// instances loaded from those ids.
        /// </summary>
        ZalviVan.claseMonedasLocal ClassM1Loc;
        ZalviVan.claseMonedasLocal ClassM2Loc;
        ZalviVan.claseConexion ClassCon;
        /// <summary>
        /// Cleared before the supplier picker opens and read after it closes; only the first entry
        /// is used, and an empty list yields id 0.
        /// </summary>
        public List<int> _ListaProveedoresInt { get; set; } = new List<int>();
        public string _ListaProveedoresStr { get; set; }
        public int IdArticulo { get; set; }
        public string NombreArticulo { get; set; }
        /// <summary>
        /// Set to false by Alerta before each dialog, so it stays false unless something changes it
        /// while the dialog is open.
        /// </summary>
        public bool Respuesta { get; set; }
        public frmArticulosProveedores()
        {
            InitializeComponent();
            ClassM1Loc = new ZalviVan.claseMonedasLocal();
            ClassM2Loc = new ZalviVan.claseMonedasLocal();
            ClassArtProv = new ZalviVan.claseArticulosProveedores();
            ClassArt = new ZalviVan.claseArticulosa();
            ClassArtProvLoc = new ZalviVan.claseArticulosProveedoresLocal();
            ClassCon = new ZalviVan.claseConexion();
        }

        private void frmArticulosProveedores_Load(object sender, EventArgs e)
        {
            // Starts 10 pixels left of the screen and is 20 wider and 10 taller than the working
            // area, so the borders fall outside it.
            Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmArticulosProveedores_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form even while the grid has focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void frmArticulosProveedores_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevoProveedor();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarProveedor();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarProveedor();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvProveedores_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    ModificarProveedor();
                    // Suppressing the key keeps the grid from also moving to the next row on
                    // Enter.
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Delete:
                    BorrarProveedor();
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        private void dgvProveedores_DoubleClick(object sender, EventArgs e)
        {
            ModificarProveedor();
        }

        private void Inicializar()
        {
            lblNombreArticulo.Text = NombreArticulo;
            // The currencies must load before the suppliers, because CargarProveedores compares
            // each row's currency with their descriptions and operation.
            ClassOr = new ZalviVan.claseMireDor(1);
            CargarMonedas();
            CargarProveedores();
        }

        private void CargarMonedas()
        {
            int idMonedaUno = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new ZalviVan.claseMonedasLocal(idMonedaUno);
            int idMonedaDos = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new ZalviVan.claseMonedasLocal(idMonedaDos);
        }

        private void NuevoProveedor()
        {
            _ListaProveedoresInt.Clear();
            _ListaProveedoresStr = string.Empty;
            using (frmProveedores frm = new frmProveedores())
            {
                AddOwnedForm(frm);
                frm._Seleccionar = true;
                frm._Ventana = "frmArticulosProveedores";
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }
            // Zero means nothing was picked; ValidarProveedor turns it down without an alert.
            int idProveedor = _ListaProveedoresInt.Count > 0 ? _ListaProveedoresInt[0] : 0;
            if (ValidarProveedor(idProveedor))
            {
                // The article's local record provides the cost, code and name that prefill the
                // editor for the new supplier.
                ClassArtLoc = new ZalviVan.claseArticulosaLocal(IdArticulo, ClassOr.IdSucursal, 1);
                using (frmEditarArticulosProveedores frm = new frmEditarArticulosProveedores())
                {
                    frm.Tipo = "nuevo";
                    frm.IdArticulo = IdArticulo;
                    frm.IdProveedor = idProveedor;
                    frm.NombreArticulo = NombreArticulo;
                    frm.CostoAsigProveedor = ClassArtLoc.CostoCompraM1.ToString();
                    frm.CodigoAsignadoProv = ClassArtLoc.Codigo;
                    frm.NombreAsignadoProv = ClassArtLoc.Nombre;
                    frm.ShowDialog();
                }
                if (claseTemporalv.VentaCobrada)
                {
                    CargarProveedores();
                }
            }
        }

        private void ModificarProveedor()
        {
            if (ClassAb.GridWhithRowsSel(dgvProveedores, 0))
            {
                // MultiSelect is off, so the first selected row is the only one; the supplier id
                // comes from the hidden id column.
                int fila = dgvProveedores.SelectedRows[0].Index;
                int idProveedor = Convert.ToInt32(dgvProveedores.Rows[fila].Cells["dgvcIdProveedor"].Value);
                using (frmEditarArticulosProveedores frm = new frmEditarArticulosProveedores())
                {
                    frm.Tipo = "modificar";
                    frm.IdArticulo = IdArticulo;
                    frm.IdProveedor = idProveedor;
                    frm.NombreArticulo = NombreArticulo;
                    frm.ShowDialog();
                }
                if (claseTemporalv.VentaCobrada)
                {
                    CargarProveedores();
                }
            }
        }

        private void BorrarProveedor()
        {
            bool continuar = ClassAb.GridWhithRowsSel(dgvProveedores, 0);
            if (continuar)
            {
                // Nothing is deleted unless Respuesta is true after the question dialog.
                Alerta(ZalviVan.TipoAlerta.Pregunta, "CATEGORIAS", "DESEA CONTINUAR ?");
                continuar = Respuesta;
            }
            if (continuar)
            {
                int fila = dgvProveedores.SelectedRows[0].Index;
                int idProveedor = Convert.ToInt32(dgvProveedores.Rows[fila].Cells["dgvcIdProveedor"].Value);
                // The row leaves the grid before the remote call, so the grid no longer shows it
                // whatever the call returns.
                dgvProveedores.Rows.RemoveAt(fila);
                // The procedure name joins branch and terminal ids: branch 2 and terminal 5 give
                // "artprosps2t5".
                string sp = "artprosps" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                string query = ClassArtProv.DeleteArticulosProveedoresArtStr(IdArticulo, idProveedor);
                // The delete and the second statement go in one string, so both reach the
                // procedure in a single call.
                query += ClassArt.ProtegerArticulos(ClassOr.IdSucursal, ClassOr.IdTerminal, IdArticulo);
                if (ClassCon.LlamarSp(sp, query, "nube"))
                {
                    // The article data is imported again only when the call returns true.
                    SincronizarDB("ARTICULOS");
                    Alerta(ZalviVan.TipoAlerta.Informacion, "ARTICULOS", "ARTICULO BORRADO");
                }
            }
        }

        private bool ValidarProveedor(int IdProveedor)
        {
            bool valido = IdProveedor > 0;
            if (valido)
            {
                // The loop does not stop at the first match; each grid row whose id equals the
                // picked one raises a warning and keeps the result false.
                foreach (DataGridViewRow row in dgvProveedores.Rows)
                {
                    int idExistente = Convert.ToInt32(row.Cells["dgvcIdProveedor"].Value);
                    if (IdProveedor == idExistente)
                    {
                        Alerta(ZalviVan.TipoAlerta.Advertencia, "ARTICULOS", "PROVEEDOR YA EXISTE");
                        valido = false;
                    }
                }
            }
            return valido;
        }

        private void CargarProveedores()
        {
            // Rows are cleared first, so each reload rebuilds the grid from the local table.
            dgvProveedores.Rows.Clear();
            DataTable dt = ClassArtProvLoc.LeerArticulosProveedores(IdArticulo);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow row in dt.Rows)
                {
                    string idProveedor = row["artp_idproveedor"].ToString();
                    string nombreProveedor = row["prov_nombre"].ToString();
                    string codigo = row["artp_codigo"].ToString();
                    string nombre = row["artp_nombre"].ToString();
                    decimal costoPresentacion = Convert.ToDecimal(row["artp_costopresentacion"]);
                    decimal costoUnidad = Convert.ToDecimal(row["artp_costounidad"]);
                    string unidadCompra = row["umc_descripcion"].ToString();
                    decimal factor = Convert.ToDecimal(row["artp_factor"]);
                    string unidadMedida = row["um_descripcion"].ToString();
                    string moneda = row["mon_descripcion"].ToString();
                    decimal tipoCambio = Convert.ToDecimal(row["artp_tipocambio"]);
                    DateTime ultimaCompra = Convert.ToDateTime(row["artp_ultimacompra"]);

                    string monedaMostrar = string.Empty;
                    string tipoCambioMostrar = string.Empty;
                    if (moneda == ClassM2Loc.Descripcion)
                    {
                        monedaMostrar = ClassM2Loc.Descripcion;
                        tipoCambioMostrar = tipoCambio.ToString();
                    }

                    // With different units the cell holds two lines, for example a factor of 12.5
                    // gives "BOX [12.5]" over "PIECE".
                    string unidades = unidadCompra;
                    if (unidadCompra != unidadMedida)
                    {
                        unidades = unidadCompra + " [" + factor.ToString("0.###") + "]" + Environment.NewLine + unidadMedida;
                    }

                    string fecha = string.Empty;
                    // Dates in or before 1900 show as blank.
                    if (ultimaCompra.Year > 1900)
                    {
                        fecha = ultimaCompra.ToShortDateString();
                    }

                    // The format adds thousands separators and up to six decimals: 1234.5 shows as
                    // "$ 1,234.5".
                    string costo = costoPresentacion.ToString("$ ###,##0.######");
                    if (costoPresentacion != costoUnidad)
                    {
                        // A second cost line is shown only when the two costs differ. In the first
                        // currency it always appears; in the second it appears only when the
                        // converted unit cost still differs; in any other currency it never
                        // appears.
                        bool mostrarCostoUnidad = moneda == ClassM1Loc.Descripcion;
                        if (moneda == ClassM2Loc.Descripcion)
                        {
                            switch (ClassM2Loc.Operacion)
                            {
                                case "DIVISION":
                                    // Example: presentation cost 6, unit cost 120, rate 20 and
                                    // DIVISION give 120 / 20 = 6, equal to the presentation cost,
                                    // so no second line. An operation that is neither string
                                    // leaves the unit cost as it was before the comparison.
                                    costoUnidad = Math.Round(costoUnidad / tipoCambio, 6);
                                    break;
                                case "MULTIPLICACION":
                                    costoUnidad = Math.Round(costoUnidad * tipoCambio, 6);
                                    break;
                            }
                            if (costoPresentacion != costoUnidad)
                            {
                                mostrarCostoUnidad = true;
                            }
                        }
                        if (mostrarCostoUnidad)
                        {
                            costo += Environment.NewLine + costoUnidad.ToString("$ ###,##0.######");
                        }
                    }

                    // Each value is written by column name to the new last row; the id is kept as
                    // text and parsed again with Convert.ToInt32 when it is read back.
                    dgvProveedores.Rows.Add(1);
                    int fila = dgvProveedores.RowCount - 1;
                    dgvProveedores.Rows[fila].Cells["dgvcNombreProveedor"].Value = nombreProveedor;
                    dgvProveedores.Rows[fila].Cells["dgvcUltimaCompra"].Value = fecha;
                    dgvProveedores.Rows[fila].Cells["dgvcUnidades"].Value = unidades;
                    dgvProveedores.Rows[fila].Cells["dgvcCostoProveedor"].Value = costo;
                    dgvProveedores.Rows[fila].Cells["dgvcMoneda"].Value = monedaMostrar;
                    dgvProveedores.Rows[fila].Cells["dgvcTipoCambio"].Value = tipoCambioMostrar;
                    dgvProveedores.Rows[fila].Cells["dgvcCodigo"].Value = codigo;
                    dgvProveedores.Rows[fila].Cells["dgvcNombre"].Value = nombre;
                    dgvProveedores.Rows[fila].Cells["dgvcIdProveedor"].Value = idProveedor;
                }
            }
            // Focus returns to the grid, so Enter and Delete act on it straight away.
            dgvProveedores.Focus();
        }

        private void Alerta(ZalviVan.TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // The reset keeps an earlier answer from carrying over into the next check of
            // Respuesta.
            Respuesta = false;
            using (frmMessageBox frm = new frmMessageBox())
            {
                AddOwnedForm(frm);
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                frm._Ventana = "frmArticulosProveedores";
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }
        }

        /// <summary>
        /// Runs modally with the loader's "importandonube" job for the given table name and blocks
        /// until the loader closes.
        /// </summary>
        private void SincronizarDB(string importando)
        {
            using (frmLoader frm = new frmLoader())
            {
                frm._Mensaje = "IMPORTANDO NUBE";
                frm._Trabajo = "importandonube";
                frm._InfoPorImportar = importando;
                frm._MostrarAlerta = true;
                frm.ShowDialog();
            }
        }
    }
}
