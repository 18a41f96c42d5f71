/*
 * Lets the user pick variants of one master article from pages of colored buttons and build a
 * detail list of priced item lines with comment lines between them, which is written to
 * claseTemporalv.ListaRestVariantes on save. The public properties are the inputs, and on Shown
 * the form lays out the button pages and creates an empty _dtdettemp table. Each edit (add
 * variant, add comment, change quantity, delete) changes _dtdettemp or the grid, re-sorts the
 * table by position then subposition, and reloads dgvArticulos, with values passed by position in
 * the grid's column order. An item takes a new position with subposition 1, and its comments share
 * that position with higher subpositions, so they sort under it and are deleted with it. Keyboard
 * shortcuts and side buttons call the same methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;  // NUMERO DE PUNTO FLOTANTE
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Clase frmArticulosVariantesSeleccionar
    /// </summary>
    public class frmArticulosVariantesSeleccionar : Form
    {
        /// <summary>
        /// Shared helper used for grid and table row checks, the detail table layout, the margin
        /// computation, cell reading and image conversion.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        // PROPIEDADES DE ENTRADA
        public int _IdSucursal { get; set; }
        /// <summary>
        /// _IdArticuloMaster becomes the tax article id of every line added through the active
        /// path. Together with _IdSucursal it selects the tax rows used to compute margins.
        /// </summary>
        public int _IdArticuloMaster { get; set; }
        /// <summary>
        /// Only shown as the header label text.
        /// </summary>
        public string _ArticuloMaster { get; set; }
        /// <summary>
        /// One row per variant, with artv_* columns for id, short name, ARGB color, text flags and
        /// image. The button pages are built from it, in its row order.
        /// </summary>
        public DataTable _dtVariantes { get; set; }
        /// <summary>
        /// Button width in pixels. Each button also takes a 6-pixel margin, so the width plus 6
        /// sets how many buttons fit in a row.
        /// </summary>
        public int _ArtBase { get; set; }
        /// <summary>
        /// Button height in pixels. The height plus 6 sets how many rows of buttons fit in the
        /// panel.
        /// </summary>
        public int _ArtAltura { get; set; }
        /// <summary>
        /// Font size for the button text, in regular or bold.
        /// </summary>
        public float _ArtLetra { get; set; }
        /// <summary>
        /// Yes or no answer of the clear-all confirmation. It is reset to false before each prompt
        /// and read right after it.
        /// </summary>
        public bool _Respuesta { get; set; }

        // VARIABLES TEMPORALES
        private int _artareamenus;
        /// <summary>
        /// Buttons per page. _artiniciomenus and _arttopemenus give the half-open row range of
        /// _dtVariantes on the current page: rows from the start up to, but not including, the top.
        /// </summary>
        private int _artiniciomenus;
        private int _arttopemenus;
        /// <summary>
        /// Total page count. _artpaginaactualmenus is the 1-based page shown, and both appear in
        /// the "current/total" label.
        /// </summary>
        private int _artpaginasmenus;
        private int _artpaginaactualmenus;
        /// <summary>
        /// Working detail table. The grid is always reloaded from its rows that have a position
        /// above 0, sorted by position and subposition.
        /// </summary>
        private DataTable _dtdettemp;

        // CULTURA (NUMERO CON PUNTO FLOTANTE) Y OTRAS PROPIEDADES
        private CultureInfo mexico = new CultureInfo("es-MX");  // NUMERO DE PUNTO FLOTANTE
        /// <summary>
        /// Loaded again for each variant added. It holds the variant's net price, short name,
        /// inventory units and linked article ids.
        /// </summary>
        private claseArticulosVariantesaLocal ClassVarLoc;
        /// <summary>
        /// Reads the tax rows of an article in a branch, which are passed to the margin
        /// computation.
        /// </summary>
        private claseImpuestosLocal ClassImpuLoc = new claseImpuestosLocal();

        // CLASES EN UTILERIA
        private claseAssortedv ClassAv = new claseAssortedv();

        // CONTROLES DEL FORMULARIO
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pbArtSiguiente;
        private System.Windows.Forms.PictureBox pbArtAnterior;
        private System.Windows.Forms.FlowLayoutPanel flowVariantes;
        private System.Windows.Forms.Label lblPaginaArt;
        private System.Windows.Forms.GroupBox gbArticulos;
        private System.Windows.Forms.DataGridView dgvArticulos;
        private System.Windows.Forms.PictureBox pbDetInicio;
        private System.Windows.Forms.PictureBox pbDetAnterior;
        private System.Windows.Forms.PictureBox pbDetSiguiente;
        private System.Windows.Forms.PictureBox pbDetFin;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblArticulo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btnCantidad;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnRestarUno;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button btnSumarUno;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button btnBorrarr;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Button btnLimpiarr;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Button btnComentario;
        /// <summary>
        /// Visible quantity text. It is blank for unpriced lines and comments, which is how
        /// ModificarCantidad tells them apart.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecio;
        /// <summary>
        /// Hidden numeric quantity. The plus and minus steps and the save read this cell, never the
        /// formatted text.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidadsf;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPreciosf;
        /// <summary>
        /// Holds the second price value passed to GetMargen for item lines, and "1" for comments
        /// and unpriced lines.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCostoM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMargen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdVariante;
        /// <summary>
        /// Groups an item with its comments. Subposition 1 is the item itself, and 2, 3 and so on
        /// are its comments in the order they were added.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPosicion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSubPosicion;
        /// <summary>
        /// Unique per row in the table, so a single comment can be removed by this id alone.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTemporal;
        /// <summary>
        /// Charge flag: 1 for priced item lines, 0 for unpriced lines and comments.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCobrar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArticuloPater;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArticuloInventario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArticuloImpuesto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidadInventario;

        /// <summary>
        /// Constructor de la clase frmArticulosVariantesSeleccionar
        /// </summary>
        public frmArticulosVariantesSeleccionar()
        {
            InitializeComponent();  // INICIALIZAR COMPONENTES DEL FORMULARIO
        }

        // EVENTO LOAD: CARGA INICIAL
        private void FrmArticulosVariantesSeleccionar_Load(object sender, EventArgs e)
        {
            // The form starts 10 pixels off the left edge and is made wider and taller than the
            // working area, so its border falls outside the visible screen.
            Location = new Point(-10, 0);
            // With the -10 offset, the extra 20 pixels of width hang 10 pixels past each side of
            // the working area. The height adds 10 pixels below.
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        // EVENTO KEY DOWN
        private void FrmArticulosVariantesSeleccionar_KeyDown(object sender, KeyEventArgs e)
        {
            // The form uses KeyPreview, so these keys work whatever control has focus. Page Down
            // saves, Escape closes, Delete removes the line, Left edits the quantity, and numeric
            // plus and minus change the quantity by one.
            switch (e.KeyCode)
            {
                case Keys.Next:
                    // Saving closes the form only when the grid has rows. Otherwise Page Down does
                    // nothing visible.
                    GuardarComanda();
                    break;
                case Keys.Escape:
                    // Escape closes without building ListaRestVariantes.
                    Close();
                    break;
                case Keys.Delete:
                    // Delete on an item line also removes its comments. On a comment line it
                    // removes only that comment.
                    BorrarDetalle();
                    break;
                case Keys.Left:
                    // The key is suppressed so the grid does not also move the selection.
                    e.SuppressKeyPress = true;
                    ModificarCantidad();
                    break;
                // Numpad plus and minus are suppressed so they act only as the quantity step.
                case Keys.Add:
                    e.SuppressKeyPress = true;
                    Sumar();
                    break;
                case Keys.Subtract:
                    e.SuppressKeyPress = true;
                    Restar();
                    break;
                // Control keys alone are accepted without any action.
                case Keys.Control:
                case Keys.ControlKey:
                case Keys.LControlKey:
                case Keys.RControlKey:
                    break;
            }
        }

        // EVENTO SHOWN
        private void FrmArticulosVariantesSeleccionar_Shown(object sender, EventArgs e)
        {
            // Setup runs on Shown rather than Load, after the form has its final screen size, so
            // the button area is measured from the enlarged panel.
            Inicializar();
        }

        /// <summary>
        /// The side buttons call the same methods as the keyboard shortcuts, so both paths behave
        /// alike.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarComanda();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCantidad_Click(object sender, EventArgs e)
        {
            ModificarCantidad();
        }

        private void btnRestarUno_Click(object sender, EventArgs e)
        {
            Restar();
        }

        private void btnSumarUno_Click(object sender, EventArgs e)
        {
            Sumar();
        }

        private void btnBorrarr_Click(object sender, EventArgs e)
        {
            BorrarDetalle();
        }

        /// <summary>
        /// Clearing every line has a button but no shortcut key, and it asks for confirmation
        /// first.
        /// </summary>
        private void btnLimpiarr_Click(object sender, EventArgs e)
        {
            BorrarDetalleTodo();
        }

        /// <summary>
        /// Adding a comment also has no shortcut key.
        /// </summary>
        private void btnComentario_Click(object sender, EventArgs e)
        {
            IngresarComentario();
        }

        // GRID EVENTO KEYDOWN: PRIMER PASO PARA EVITAR REGRESAR
        private void DgvArticulos_KeyDown(object sender, KeyEventArgs e)
        {
            // Up on the first row and Down are caught here but do nothing yet.
            if (dgvArticulos.RowCount > 0)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        if (dgvArticulos.SelectedCells[0].RowIndex == 0)
                        {
                        }
                        break;
                    case Keys.Down:
                        break;
                }
            }
        }

        /// <summary>
        /// The page arrows move the variant buttons one page at a time. They are visible only when
        /// the variants need more than one page.
        /// </summary>
        private void pbArtAnterior_Click(object sender, EventArgs e)
        {
            AnteriorArt();
        }

        private void pbArtSiguiente_Click(object sender, EventArgs e)
        {
            SiguienteArt();
        }

        /// <summary>
        /// These four arrows move the selection in the detail grid. Previous and next wrap around
        /// at the ends.
        /// </summary>
        private void PbDetInicio_Click(object sender, EventArgs e)
        {
            NavegarDetalle("inicio");
        }

        private void PbDetAnterior_Click(object sender, EventArgs e)
        {
            NavegarDetalle("anterior");
        }

        private void PbDetSiguiente_Click(object sender, EventArgs e)
        {
            NavegarDetalle("siguiente");
        }

        private void PbDetFin_Click(object sender, EventArgs e)
        {
            NavegarDetalle("fin");
        }

        private void btnVariantes_Click(object sender, EventArgs e)
        {
            // This handler is attached only to buttons made in MostrarVariantes, so the sender is
            // a Button with a "btnVar" name.
            Button btn = (Button)sender;
            // The variant id is read back from the button name, built at creation as "btnVar" plus
            // the id (for example "btnVar27" gives 27). Renaming the buttons breaks this parse.
            int id = Convert.ToInt32(btn.Name.Replace("btnVar", string.Empty));

            // Each click adds a new line. Choosing the same variant twice gives two separate
            // lines, not a larger quantity.
            IngresarDetalleNormal(id);
        }

        private void ResettCursor()
        {
            // Focus returns to the grid so the keyboard shortcuts keep acting on the detail.
            dgvArticulos.Focus();
        }

        // INICIALIZAR: ASIGNAR PROPIEDADES INICIALES
        private void Inicializar()
        {
            // Ticket comments kept in claseTemporalv are emptied each time the dialog opens.
            claseTemporalv.ComentariosDeTicket = string.Empty;

            /// Asignar el título del formulario
            lblArticulo.Text = _ArticuloMaster;

            // Obtener las variantes del artículo principal
            PreviewVariantes();

            /// Crear la tabla de detalle para modificación donde se construirán los registros
            _dtdettemp = ClassAb.ResetTablaRestVariantex();

            /// Entregar control al grid de detalle donde recibe
            /// los keystroke
            dgvArticulos.Focus();
        }

        // GUARDAR COMANDA TEMPORAL
        private void GuardarComanda()
        {
            /// Limpiar la lista de detalle temporal
            claseTemporalv.ListaRestVariantes = new List<claseRestVariantesDetalle>();

            /// Verificar que el grid detalle tenga renglones
            bool grr = ClassAb.GridWhithRows(dgvArticulos);
            // The list is replaced before this check, so a list from an earlier save is dropped
            // even when the empty grid stops the save here.
            if (!grr)
            {
                return;
            }

            /// Recorrer el grid detalle
            foreach (DataGridViewRow gr in dgvArticulos.Rows)
            {
                /// Obtener los campos y celdas para registrar
                int IdVariante = Convert.ToInt32(gr.Cells["dgvcIdVariante"].Value);
                // Lines built here never ask for a change, so this is always 0.
                int iCambiar = 0;
                // Every cell is read with ToString, so each row must hold a value in every column.
                // Rows built by this form always do, with comment rows using empty strings.
                string cCantidad = gr.Cells["dgvcCantidad"].Value.ToString();
                string cDescripcion = gr.Cells["dgvcDescripcion"].Value.ToString();
                string cCantidadsf = gr.Cells["dgvcCantidadsf"].Value.ToString();
                string cCostoM1 = gr.Cells["dgvcCostoM1"].Value.ToString();
                string cMargen = gr.Cells["dgvcMargen"].Value.ToString();
                // The price cell is read through StringCelda0, unlike the other columns.
                string cPreciosf = ClassAb.StringCelda0(gr.Cells["dgvcPreciosf"]);
                // The charge flag passes through unchanged: 1 for priced lines, 0 for the rest.
                int iCobrar = Convert.ToInt32(gr.Cells["dgvcCobrar"].Value);
                // The line quantity is parsed with the es-MX culture held in the mexico field.
                decimal dCantidadsf = Convert.ToDecimal(cCantidadsf, mexico);
                int iIdArticuloPater = Convert.ToInt32(gr.Cells["dgvcIdArticuloPater"].Value);
                int iIdArticuloInventario = Convert.ToInt32(gr.Cells["dgvcIdArticuloInventario"].Value);
                int iIdArticuloImpuesto = Convert.ToInt32(gr.Cells["dgvcIdArticuloImpuesto"].Value);
                // This holds the variant's CantidadInv for item lines and 0 for comments, so a
                // comment always requests 0 inventory.
                decimal dCantidadInventario = Convert.ToDecimal(gr.Cells["dgvcCantidadInventario"].Value);
                // Inventory quantity to request is the line quantity times the inventory units per
                // variant, rounded to 3 decimals. For example, 2 × 0.25 gives 0.5, and 3 × 0.3333
                // gives 0.9999.
                decimal dCantidadInventarioSol = Math.Round(dCantidadsf * dCantidadInventario, 3);

                /// Agregar el registro a la lista de detalle temporal
                claseRestVariantesDetalle restvarde = new claseRestVariantesDetalle(IdVariante, iCambiar, iIdArticuloPater, iIdArticuloInventario, iIdArticuloImpuesto, cCantidad, cDescripcion, cCantidadsf, dCantidadInventarioSol, cCostoM1, cMargen, cPreciosf, iCobrar);
                // Rows are added in grid order, position then subposition, so each item in the
                // list is followed by its own comments.
                claseTemporalv.ListaRestVariantes.Add(restvarde);
            }

            /// Cerrar el formulario de variantes de article
            Close();
        }

        // INGRESAR A EL GRID DETALLE EL ARTICULO NORMALIZADO DE LAS VARIANTES
        private void IngresarDetalleNormal(int idvariante)
        {
            // i is the position, s the subposition, x the temporary id and m the charge flag. dp
            // is the price and dap the second price passed to GetMargen.
            int i;
            int s;
            int x;
            int m;
            decimal dap;
            decimal dp;
            decimal Margen;
            bool esPrincipal;
            string Cantidad;
            string CantidadSf;
            string PrecioGrid;
            int idartpater;
            int idinv;
            int idimp;
            decimal dcantinv;

            /// Obtener la siguiente posicion
            i = SiguientePosicion();

            /// Siempre subposicion 1
            s = 1;

            /// Obtener el siguiente id temporasl
            x = SiguienteIdTemporal();

            /// Leer la variante
            ClassVarLoc = new claseArticulosVariantesaLocal(idvariante);

            /// Valores iniciales del articulo detalle
            Cantidad = string.Empty;
            // The hidden numeric quantity starts at 1 even when the visible quantity stays blank
            // for unpriced lines.
            CantidadSf = "1";
            PrecioGrid = string.Empty;
            dp = 0m;
            dap = 1m;
            // -100 is the margin carried by lines that have no price.
            Margen = -100m;
            // m starts at 0 for unpriced lines and is stored as the charge flag column.
            m = 0;

            /// Obtener las propiedades importantes a formar el artículo
            idartpater = ClassVarLoc.IdArticuloPater;
            idinv = ClassVarLoc.IdArticuloInv;
            // The tax article id is the master article's, not the variant's. Taxes are also read
            // for the master article in the current branch.
            idimp = _IdArticuloMaster;
            // The inventory units per variant. At save this is multiplied by the line quantity.
            dcantinv = ClassVarLoc.CantidadInv;

            /// Si su precio neto > 0 colocar el precio y obtener el margen
            esPrincipal = ClassVarLoc.PrecioNeto > 0.0m;
            // Only variants with a positive net price become priced lines: quantity "1", charge
            // flag 1 and a computed margin. Otherwise the line keeps blank quantity and price,
            // price 0, the -100 margin and charge flag 0.
            if (esPrincipal)
            {
                m = 1;
                Cantidad = "1";
                dap = ClassVarLoc.PrecioNeto;
                dp = ClassVarLoc.PrecioNeto;
                // "###,##0.00" always shows two decimals with thousands separators, so 1234.5
                // shows as "1,234.50" and 45 as "45.00".
                PrecioGrid = dp.ToString("###,##0.00");

                // Tax rows are read only for priced lines, since unpriced lines keep the fixed
                // -100 margin.
                DataTable dtimpu = ClassImpuLoc.LeerArticulosImpuestos(_IdArticuloMaster, _IdSucursal);
                // Price and the value passed as the second argument are both the net price here,
                // so the margin comes from the same value twice plus the tax table.
                Margen = ClassAb.GetMargen(dp, dap, dtimpu);
            }

            /// Formar el articulo detalle en la tabla temporal
            _dtdettemp.Rows.Add(Cantidad, "  >>" + ClassVarLoc.NombreCorto, PrecioGrid, CantidadSf, dp, dap, Margen,
                idvariante, i, s, x, m, idartpater, idinv, idimp, dcantinv);

            /// Cargar el grid desde la tabla ordenada
            DataRow[] Renglones = _dtdettemp.Select("cued_posicion > 0", "cued_posicion ASC, cued_subposicion ASC");
            // The grid is cleared and refilled from the sorted rows, which also drops the current
            // selection.
            DataRowsToGrid(Renglones);

            /// Posicionarse en el ultimo renglon
            int iRenglon = dgvArticulos.RowCount - 1;
            // The new item sorts last, so selecting the last row selects it.
            SeleccionarRenglonGrid(iRenglon);

            ///  Autoajustar el grid segun la cantidad de registros
            GridResponsive();
        }

        // ASIGNAR COMENTARIO A LA CAPTURA EN TURNO
        private void IngresarComentario()
        {
            /// Cursor a grid detalle
            ResettCursor();

            // Hay renglones?
            bool gr = ClassAb.GridWhithRows(dgvArticulos);
            // With no rows there is no item to attach a comment to, so the keyboard never opens.
            if (!gr)
            {
                return;
            }

            /// Abrir el teclado ASSORTED
            using (frmTeclado frmteca = new frmTeclado())
            {
                /// Activar funcionalidad para la clase de teclado
                frmteca._Titulo = "COMENTARIOS";
                // ShowDialog waits until the keyboard closes. Its answer is read afterwards from
                // claseTemporalv.Seleccionado and claseTemporalv.Teclado, not from the disposed
                // form.
                frmteca.ShowDialog();
            }

            // Seleccionado tells whether the keyboard closed with OK; on cancel nothing is added.
            gr = claseTemporalv.Seleccionado;
            if (gr)
            {
                /// Obtener el comentario del teclado
                string resultado = string.Empty;
                // Example: keyboard lines "A" and "B" build "   ...A", a newline, then "   ...B",
                // with the trailing newline removed below.
                foreach (string comman in claseTemporalv.Teclado)
                {
                    // Each keyboard line gets a "   ..." prefix and its own line. TrimEnd drops
                    // the trailing newline after the last line.
                    resultado += "   ..." + comman + Environment.NewLine;
                }

                // TrimEnd also removes trailing spaces at the end of the last keyboard line.
                TerminarSeparadorComentario(resultado.TrimEnd());
            }
        }

        // TERMINAR LOS RENGLONES DE COMENTARIOS INTERCALADOS
        private void TerminarSeparadorComentario(string info)
        {
            /// Obtener propiedades de grid
            int iRenglon = dgvArticulos.SelectedCells[0].RowIndex;

            /// Campos del comentario
            string cantidadsel = string.Empty;
            string descripcionsel = info;
            string precio = string.Empty;
            // The hidden quantity "0" makes the saved inventory quantity 0. It also sends the
            // minus step straight to deletion, since only quantities above 1 are lowered.
            string cantidadsf = "0";
            string preciosf = "0";
            // "1" and "-100" match the values an unpriced item line carries for these two columns.
            string costom1 = "1";
            string margen = "-100";
            // A comment takes the variant id and position of the selected row. It gets the next
            // free subposition, so it sorts right after that item's existing comments.
            int IdVar = Convert.ToInt32(dgvArticulos.Rows[iRenglon].Cells["dgvcIdVariante"].Value);
            int iPosicion = Convert.ToInt32(dgvArticulos.Rows[iRenglon].Cells["dgvcPosicion"].Value);

            /// Obtener la siguiente subposicion
            int subp = SiguienteSubPosicion(iPosicion);

            /// Obtener el siguiente id temporal
            int x = SiguienteIdTemporal();

            int cobrar = 0;
            int idartpater = 0;
            int idinv = 0;
            int idimp = 0;
            decimal cantinv = 0m;

            // A comment row has blank quantity and price, quantity "0", charge flag 0, all article
            // ids 0 and inventory quantity 0. At save, its inventory quantity therefore works out
            // to 0.
            _dtdettemp.Rows.Add(cantidadsel, descripcionsel, precio, cantidadsf, preciosf, costom1, margen,
                IdVar, iPosicion, subp, x, cobrar, idartpater, idinv, idimp, cantinv);
            // Re-sorting puts the comment right after its item and any earlier comments for that
            // item, not at the end of the table.
            DataRow[] Renglones = _dtdettemp.Select("cued_posicion > 0", "cued_posicion ASC, cued_subposicion ASC");
            DataRowsToGrid(Renglones);

            /// Posicionarse en el ultimo renglon
            iRenglon = dgvArticulos.RowCount - 1;
            // Selection goes to the grid's last row. That row is the new comment only when its
            // item has the highest position.
            SeleccionarRenglonGrid(iRenglon);

            ///  Autoajustar el grid segun la cantidad de registros
            GridResponsive();
        }

        // AJUSTAR EL ANCHO DEL GRID DETALLE SEGUN LOS RENGLONES
        private void GridResponsive()
        {
            // Called after rows are added or removed, so the width follows the row count.
            int renglones = dgvArticulos.RowCount;

            // Up to 12 rows the grid is 498 wide. From 13 it narrows to 442, so with its left edge
            // at 12 it ends before the detail navigation buttons at x 460.
            if (renglones < 13)
            {
                dgvArticulos.Width = 498;
            }
            else
            {
                dgvArticulos.Width = 442;
            }
        }

        // SELECCIONAR UN RENGLON DEL GRID DETALLE
        private void SeleccionarRenglonGrid(int Renglon)
        {
            // Selecting a row that no longer exists, or scrolling an empty grid, throws; the
            // exception is ignored and selection stays as it was.
            try
            {
                // The grid uses single-cell selection, so only the description cell is selected.
                // Other methods read the row from SelectedCells[0].
                dgvArticulos.ClearSelection();
                dgvArticulos.Rows[Renglon].Cells["dgvcDescripcion"].Selected = true;
                // Scrolling to the selected row keeps the latest line visible as the list grows.
                dgvArticulos.FirstDisplayedScrollingColumnIndex = 0;
                dgvArticulos.FirstDisplayedScrollingRowIndex = Renglon;
            }
            catch (Exception)
            {
            }
        }

        // MODIFICAR CANTIDAD
        private void ModificarCantidad()
        {
            // The selection is checked first because the row index comes from SelectedCells[0].
            bool gr = ClassAb.GridWhithCellsSel(dgvArticulos);
            // Hay renglones?
            if (gr)
            {
                int iRenglon = dgvArticulos.SelectedCells[0].RowIndex;
                string dgvCantidad = dgvArticulos.Rows[iRenglon].Cells["dgvcCantidad"].Value.ToString();

                // Only rows with a visible quantity, meaning priced item lines, open the
                // calculator. Comment lines and unpriced lines fall through to the refresh
                // unchanged.
                if (dgvCantidad.Trim().Length > 0)
                {
                    // The calculator is disposed when the using block ends. Its result is read
                    // afterwards from claseTemporalv, which it shares with this form.
                    using (frmCalculadora frmcal = new frmCalculadora())
                    {
                        /// Activar funcionalidad para la clase de calculadora
                        frmcal._Titulo = "CANTIDAD";
                        frmcal.ShowDialog();
                    }

                    /// Evaluar seleccion: INDICA SI PRESIONÓ: OK O CANCELAR
                    bool bSeleccionado = claseTemporalv.Seleccionado;
                    if (bSeleccionado)
                    {
                        /// Resultado
                        int resultado = Convert.ToInt32(claseTemporalv.Teclado[0], mexico);
                        // "###,##0" shows thousands separators with no decimals; 1500 displays as
                        // "1,500".
                        dgvArticulos.Rows[iRenglon].Cells["dgvcCantidad"].Value = resultado.ToString("###,##0");
                        // The visible text and the hidden value are set together. The save and the
                        // plus and minus steps read only the hidden value, so the two must stay in
                        // step.
                        dgvArticulos.Rows[iRenglon].Cells["dgvcCantidadsf"].Value = resultado;
                    }
                }

                /// Refrescar el grid
                RefreshGrid("grid");

                /// Posicionarse de nuevo en el renglon en el que estaba
                if (dgvArticulos.RowCount > 0)
                {
                    // The refresh clears and refills the grid, which drops the selection, so the
                    // same index is selected again. Positions are unchanged, so the row order is
                    // too.
                    SeleccionarRenglonGrid(iRenglon);
                }
            }

            /// Cursor a grid detalle
            ResettCursor();
        }

        // SUMAR
        private void Sumar()
        {
            // The quantity is raised with no upper limit. The first entry typed in the calculator
            // must parse as a whole number under es-MX.
            bool gr = ClassAb.GridWhithCellsSel(dgvArticulos);

            if (gr)
            {
                // Obtener la posición del sel y la cantidad del grid
                int iRenglon = dgvArticulos.SelectedCells[0].RowIndex;
                // The hidden numeric cell is used, so formatted text like "1,500" is never parsed
                // here.
                decimal dgvCantidad = Convert.ToDecimal(dgvArticulos.Rows[iRenglon].Cells["dgvcCantidadsf"].Value);

                // Sumarle una unidad
                decimal dNuevaCantidad = dgvCantidad + 1;
                // "###,##0.###" shows up to three decimals; 1234.5 displays as "1,234.5".
                string dCantidadSel = dNuevaCantidad.ToString("###,##0.###");
                dgvArticulos.Rows[iRenglon].Cells["dgvcCantidad"].Value = dCantidadSel;
                // The decimal goes into the hidden cell directly. The save later turns it into
                // text and parses it back with the es-MX culture.
                dgvArticulos.Rows[iRenglon].Cells["dgvcCantidadsf"].Value = dNuevaCantidad;

                /// Refrescar el grid
                RefreshGrid("grid");

                /// Posicionarse de nuevo en el renglon en el que estaba
                if (dgvArticulos.RowCount > 0)
                {
                    // The refresh drops the selection, so the same row is selected again.
                    SeleccionarRenglonGrid(iRenglon);
                }
            }

            /// Cursor a grid detalle
            ResettCursor();
        }

        // RESTAR
        private void Restar()
        {
            // A quantity of 1 or less is never lowered. The line is deleted instead, which for an
            // item line also deletes its comments. Comment rows hold 0, so minus removes them.
            bool gr = ClassAb.GridWhithCellsSel(dgvArticulos);

            if (gr)
            {
                // Obtener la posición del sel y la cantidad del grid
                int iRenglon = dgvArticulos.SelectedCells[0].RowIndex;
                // The hidden numeric value is compared, not the visible text, which is blank for
                // unpriced lines.
                decimal dgvCantidad = Convert.ToDecimal(dgvArticulos.Rows[iRenglon].Cells["dgvcCantidadsf"].Value);

                // Verificar la cantidad para que no este en 0
                if (dgvCantidad > 1)
                {
                    // Restarle una unidad
                    decimal dNuevaCantidad = dgvCantidad - 1;
                    // Example: 3 becomes 2 and shows as "2", and 2.5 becomes 1.5 and shows as
                    // "1.5".
                    string dCantidadSel = dNuevaCantidad.ToString("###,##0.###");
                    dgvArticulos.Rows[iRenglon].Cells["dgvcCantidad"].Value = dCantidadSel;
                    dgvArticulos.Rows[iRenglon].Cells["dgvcCantidadsf"].Value = dNuevaCantidad;

                    /// Refrescar el grid
                    RefreshGrid("grid");

                    /// Posicionarse de nuevo en el renglon en el que estaba
                    if (dgvArticulos.RowCount > 0)
                    {
                        // The refresh drops the selection, so it is restored on the same index.
                        // Positions do not change, so the row is the same.
                        SeleccionarRenglonGrid(iRenglon);
                    }

                    ///  Autoajustar el grid segun la cantidad de registros
                    GridResponsive();
                }
                else
                {
                    /// Borrar el registro
                    BorrarDetalle();
                }
            }

            /// Cursor a grid detalle
            ResettCursor();
        }

        // REFRESCAR GRID DETALLE
        private void RefreshGrid(string Fuente, DataRow[] Renglones = null)
        {
            /// Crear una datatable temporal
            DataTable dtgridtemporal = ClassAb.ResetTablaRestVariantex();

            // The grid, or the filtered rows, is the source of truth here. _dtdettemp is rebuilt
            // from it so that quantity edits made directly in grid cells flow back into the table
            // before re-sorting.
            switch (Fuente)
            {
                // The "grid" source is used after quantity edits. The grid then holds newer
                // quantities than _dtdettemp, and this copies them back.
                case "grid":
                    /// Cargar la tabla temporal desde el grid
                    foreach (DataGridViewRow Renglon in dgvArticulos.Rows)
                    {
                        string cCantidad = Renglon.Cells["dgvcCantidad"].Value.ToString();
                        string cDescripcion = Renglon.Cells["dgvcDescripcion"].Value.ToString();
                        string cPrecio = Renglon.Cells["dgvcPrecio"].Value.ToString();
                        string cCantidadsf = Renglon.Cells["dgvcCantidadsf"].Value.ToString();
                        string cPreciosf = Renglon.Cells["dgvcPreciosf"].Value.ToString();
                        string cCostoM1 = Renglon.Cells["dgvcCostoM1"].Value.ToString();
                        string cMargen = Renglon.Cells["dgvcMargen"].Value.ToString();
                        // Ids, positions and the temporary id go through uint, so they must be
                        // zero or more. A negative value throws and stops the refresh.
                        uint uIdVariante = Convert.ToUInt32(Renglon.Cells["dgvcIdVariante"].Value);
                        uint uPosicion = Convert.ToUInt32(Renglon.Cells["dgvcPosicion"].Value);
                        uint uSubPosicion = Convert.ToUInt32(Renglon.Cells["dgvcSubPosicion"].Value);
                        uint uIdTemporal = Convert.ToUInt32(Renglon.Cells["dgvcIdTemporal"].Value);
                        int iCobrar = Convert.ToInt32(Renglon.Cells["dgvcCobrar"].Value);
                        int iIdArticuloPater = Convert.ToInt32(Renglon.Cells["dgvcIdArticuloPater"].Value);
                        int iIdArticuloInventario = Convert.ToInt32(Renglon.Cells["dgvcIdArticuloInventario"].Value);
                        int iIdArticuloImpuesto = Convert.ToInt32(Renglon.Cells["dgvcIdArticuloImpuesto"].Value);
                        decimal dCantidadInventario = Convert.ToDecimal(Renglon.Cells["dgvcCantidadInventario"].Value);

                        dtgridtemporal.Rows.Add(cCantidad, cDescripcion, cPrecio, cCantidadsf, cPreciosf, cCostoM1, cMargen,
                            uIdVariante, uPosicion, uSubPosicion, uIdTemporal, iCobrar, iIdArticuloPater, iIdArticuloInventario, iIdArticuloImpuesto,
                            dCantidadInventario);
                    }

                    break;
                // The "rows" source takes rows already filtered out of _dtdettemp, as
                // BorrarDetalle passes them.
                case "rows":
                    /// Cargar la tabla temporal desde el filtro
                    foreach (DataRow Renglon in Renglones)
                    {
                        // Values stay as objects here, keeping the types the source row already
                        // has.
                        object cCantidad = Renglon["cued_cantidad"];
                        object cDescripcion = Renglon["cued_descripcion"];
                        object cPrecio = Renglon["cued_precio"];
                        object cCantidadsf = Renglon["cued_cantidadsf"];
                        object cPreciosf = Renglon["cued_preciosf"];
                        object cCostoM1 = Renglon["cued_costom1"];
                        object cMargen = Renglon["cued_margen"];
                        uint uIdVariante = Convert.ToUInt32(Renglon["cued_idvariante"]);
                        uint uPosicion = Convert.ToUInt32(Renglon["cued_posicion"]);
                        uint uSubPosicion = Convert.ToUInt32(Renglon["cued_subposicion"]);
                        uint uIdTemporal = Convert.ToUInt32(Renglon["cued_idtemporal"]);
                        int iCobrar = Convert.ToInt32(Renglon["cued_cobrar"]);
                        int iIdArticuloPater = Convert.ToInt32(Renglon["cued_idarticulopater"]);
                        int iIdArticuloInventario = Convert.ToInt32(Renglon["cued_idarticuloinventario"]);
                        int iIdArticuloImpuesto = Convert.ToInt32(Renglon["cued_idarticuloimpuesto"]);
                        decimal dCantidadInventario = Convert.ToDecimal(Renglon["cued_cantidadinventario"]);

                        dtgridtemporal.Rows.Add(cCantidad, cDescripcion, cPrecio, cCantidadsf, cPreciosf, cCostoM1, cMargen,
                            uIdVariante, uPosicion, uSubPosicion, uIdTemporal, iCobrar, iIdArticuloPater, iIdArticuloInventario, iIdArticuloImpuesto,
                            dCantidadInventario);
                    }
                    // Any other Fuente value leaves dtgridtemporal empty, so _dtdettemp and the
                    // grid both end up empty.
                    break;
            }

            /// Cargar la tabla temporal a la tabla detalle
            _dtdettemp.Rows.Clear();
            // Filtered rows belong to _dtdettemp itself. They must be copied into dtgridtemporal
            // before _dtdettemp is cleared, or the clear would remove them with the table.
            foreach (DataRow Renglon in dtgridtemporal.Rows)
            {
                object cCantidad = Renglon["cued_cantidad"];
                object cDescripcion = Renglon["cued_descripcion"];
                object cPrecio = Renglon["cued_precio"];
                object cCantidadsf = Renglon["cued_cantidadsf"];
                object cPreciosf = Renglon["cued_preciosf"];
                object cCostoM1 = Renglon["cued_costom1"];
                object cMargen = Renglon["cued_margen"];
                uint uIdVariante = Convert.ToUInt32(Renglon["cued_idvariante"]);
                uint uPosicion = Convert.ToUInt32(Renglon["cued_posicion"]);
                uint uSubPosicion = Convert.ToUInt32(Renglon["cued_subposicion"]);
                uint uIdTemporal = Convert.ToUInt32(Renglon["cued_idtemporal"]);
                int iCobrar = Convert.ToInt32(Renglon["cued_cobrar"]);
                int iIdArticuloPater = Convert.ToInt32(Renglon["cued_idarticulopater"]);
                int iIdArticuloInventario = Convert.ToInt32(Renglon["cued_idarticuloinventario"]);
                int iIdArticuloImpuesto = Convert.ToInt32(Renglon["cued_idarticuloimpuesto"]);
                decimal dCantidadInventario = Convert.ToDecimal(Renglon["cued_cantidadinventario"]);

                // Values are added by position, so their order must match the column order of the
                // table from ResetTablaRestVariantex.
                _dtdettemp.Rows.Add(cCantidad, cDescripcion, cPrecio, cCantidadsf, cPreciosf, cCostoM1, cMargen,
                    uIdVariante, uPosicion, uSubPosicion, uIdTemporal, iCobrar, iIdArticuloPater, iIdArticuloInventario, iIdArticuloImpuesto, dCantidadInventario);
            }

            /// Ordenar el detalle temporal
            var rows = _dtdettemp.Select("cued_posicion > 0", "cued_posicion ASC, cued_subposicion ASC");

            /// Cargar el grid desde la tabla ordenada
            DataRowsToGrid(rows);
        }

        // CARGAR GRID DETALLE DESDE DATATABLE
        private void DataRowsToGrid(DataRow[] Renglones)
        {
            // Limpiar el grid
            dgvArticulos.Rows.Clear();

            // Each row is added by position, so the order of values here must match the designer's
            // column order in dgvArticulos.
            foreach (DataRow Renglon in Renglones)
            {
                object cCantidad = Renglon["cued_cantidad"];
                object cDescripcion = Renglon["cued_descripcion"];
                object cPrecio = Renglon["cued_precio"];
                object cCantidadsf = Renglon["cued_cantidadsf"];
                object cPreciosf = Renglon["cued_preciosf"];
                object cCostoM1 = Renglon["cued_costom1"];
                object cMargen = Renglon["cued_margen"];
                object uIdVariante = Renglon["cued_idvariante"];
                object uPosicion = Renglon["cued_posicion"];
                object uSubPosicion = Renglon["cued_subposicion"];
                object uIdTemporal = Renglon["cued_idtemporal"];
                object iCobrar = Renglon["cued_cobrar"];
                object iIdArticuloPater = Renglon["cued_idarticulopater"];
                object iIdArticuloInventario = Renglon["cued_idarticuloinventario"];
                object iIdArticuloImpuesto = Renglon["cued_idarticuloimpuesto"];
                object dCantidadInventario = Renglon["cued_cantidadinventario"];

                dgvArticulos.Rows.Add(cCantidad, cDescripcion, cPrecio, cCantidadsf, cPreciosf, cCostoM1, cMargen,
                    uIdVariante, uPosicion, uSubPosicion, uIdTemporal, iCobrar, iIdArticuloPater, iIdArticuloInventario, iIdArticuloImpuesto,
                    dCantidadInventario);
            }
        }

        // VARIANTES: MOSTRAR TODAS LAS VARIANTES DEL ARTICULO
        private void PreviewVariantes()
        {
            /// Cambiar el flow si no tiene paginacion de variantes
            if (flowVariantes.Location.X == 6)
            {
                // X at 6 means an earlier call widened the panel for a single page. It is moved
                // back to 62 and narrowed by 56, which is 62 minus 6, to leave room for the page
                // arrows.
                flowVariantes.Location = new Point(62, 19);
                flowVariantes.Width = flowVariantes.Width - 56;

                /// Dejar visible el control de paginacion
                lblPaginaArt.Visible = true;
                pbArtAnterior.Visible = true;
                pbArtSiguiente.Visible = true;
            }

            /// Calcular la cantidad de botones por fila y columna
            /// multiplicar por la paginacion
            /// el 6 es el margin del boton
            int iBtnFila = Convert.ToInt32(flowVariantes.Width / (_ArtBase + 6));
            // Integer division: a width of 385 with _ArtBase 100 gives 385 / 106 = 3 per row, and
            // a height of 484 with _ArtAltura 80 gives 484 / 86 = 5 per column, so 15 per page.
            int iBtnColumna = Convert.ToInt32(flowVariantes.Height / (_ArtAltura + 6));

            // Calcular el area x repetir las variantes
            _artareamenus = iBtnFila * iBtnColumna;

            // Verificar que las variantes tengan registros
            bool dtvar = ClassAb.DatatableWhithRows(_dtVariantes);

            if (dtvar)
            {
                // Obtener la cantidad de paginas
                _artpaginasmenus = Convert.ToInt32(_dtVariantes.Rows.Count / _artareamenus);

                // Incrementar la paginacion si sobrantes
                if (_dtVariantes.Rows.Count % _artareamenus > 0)
                {
                    // Pages round up: 32 variants at 15 per page give 32 / 15 = 2 full pages, and
                    // the remainder of 2 adds a third.
                    _artpaginasmenus++;
                }

                // Asignar la cantidad de paginas
                lblPaginaArt.Text = string.Concat("1/", _artpaginasmenus.ToString());

                // Asignar propiedades a la paginacion de productos
                _artiniciomenus = 0;
                // The first page covers rows 0 up to _artareamenus - 1 of the variants.
                _arttopemenus = _artareamenus;
                _artpaginaactualmenus = 1;

                // The buttons per page were counted on the narrower width used with page arrows.
                // They are not counted again after the panel is widened below.
                if (_dtVariantes.Rows.Count > _artareamenus)
                {
                    lblPaginaArt.Visible = true;
                    pbArtAnterior.Visible = true;
                    pbArtSiguiente.Visible = true;
                }
                else
                {
                    lblPaginaArt.Visible = false;
                    pbArtAnterior.Visible = false;
                    pbArtSiguiente.Visible = false;

                    // Ajustar el panel si no se usa paginador
                    flowVariantes.Location = new Point(6, 19);
                    // Widening by 56 undoes the move to x 62. The next call can then detect the
                    // single-page layout by X being 6.
                    flowVariantes.Width = flowVariantes.Width + 56;
                }
            }

            /// Obtener los articulos desde desde la tabla de articulos - en la propiedad mostrara solamente la paginacion
            MostrarVariantes();
        }

        // MOSTRAR VARIANTES
        private void MostrarVariantes()
        {
            /// Limpiar el flow de variantes
            flowVariantes.Controls.Clear();

            // Each call rebuilds only the buttons of the current page range, replacing whatever
            // page was shown.
            bool dtvar = ClassAb.DatatableWhithRows(_dtVariantes);
            if (dtvar)
            {
                try
                {
                    // On the last page _arttopemenus can pass the number of variants. The row
                    // lookup then throws, and the empty catch ends the loop after the last real
                    // variant.
                    for (int iv = _artiniciomenus; iv < _arttopemenus; iv++)
                    {
                        /// Obtener los campos enla tabla de articulos
                        int id = Convert.ToInt32(_dtVariantes.Rows[iv]["artv_id"]);
                        string nombrecorto = _dtVariantes.Rows[iv]["artv_nombrecorto"].ToString();
                        int a = Convert.ToInt32(_dtVariantes.Rows[iv]["artv_a"]);
                        int r = Convert.ToInt32(_dtVariantes.Rows[iv]["artv_r"]);
                        int g = Convert.ToInt32(_dtVariantes.Rows[iv]["artv_g"]);
                        // Color.FromArgb throws for values outside 0 to 255. The catch then ends
                        // the page silently at that variant.
                        int b = Convert.ToInt32(_dtVariantes.Rows[iv]["artv_b"]);

                        bool fon = Convert.ToBoolean(_dtVariantes.Rows[iv]["artv_bold"]);
                        bool cfo = Convert.ToBoolean(_dtVariantes.Rows[iv]["artv_white"]);
                        bool pub = Convert.ToBoolean(_dtVariantes.Rows[iv]["artv_vernombre"]);
                        bool ift = Convert.ToBoolean(_dtVariantes.Rows[iv]["artv_imagenstretch"]);
                        // The image may come back null. The button then keeps centered text and no
                        // image.
                        byte[] Image = ClassAb.ColumnToByteArray(_dtVariantes.Rows[iv], "artv_imagen");
                        // The stored bytes are turned into an image. This may be null, and then
                        // the button shows text only.
                        Image imgav = ClassAb.ByteArrayToImage(Image);

                        /// Instanciar un nuevo boton
                        Button btnart = new Button();

                        /// Asignar las propiedades al boton que representa el articulo
                        btnart.Size = new Size(_ArtBase, _ArtAltura);
                        // This name is parsed back into the variant id when the button is clicked.
                        btnart.Name = string.Concat("btnVar", id.ToString());
                        btnart.FlatStyle = FlatStyle.Flat;
                        // The background comes from the stored alpha, red, green and blue columns.
                        btnart.BackColor = Color.FromArgb(a, r, g, b);
                        btnart.TextAlign = ContentAlignment.MiddleCenter;
                        // Regular is the default font. The bold flag replaces it below only when
                        // the name is shown.
                        btnart.Font = new Font("Segoe UI", _ArtLetra, FontStyle.Regular);
                        btnart.Cursor = Cursors.Hand;

                        /// Evaluar si la imagen del articulo tiene informacion y colocarla en el boton
                        if (imgav != null)
                        {
                            // With an image, the picture sits at the top and the text at the
                            // bottom, one above the other.
                            btnart.Image = imgav;
                            btnart.ImageAlign = ContentAlignment.TopCenter;
                            btnart.TextAlign = ContentAlignment.BottomCenter;
                            btnart.TextImageRelation = TextImageRelation.ImageAboveText;
                        }

                        // OCULTA EL NOMBRE CORTO PARA VER SOLO LA IMAGEN DEL ARTICULO
                        // PROPIEDA ARTV_VERNOMBRE
                        if (pub)
                        {
                            // Without artv_vernombre the button has no text, so the white and bold
                            // flags matter only when the name is shown.
                            btnart.Text = nombrecorto;

                            if (cfo)
                            {
                                btnart.ForeColor = Color.White;
                            }

                            if (fon)
                            {
                                btnart.Font = new Font("Segoe UI", _ArtLetra, FontStyle.Bold);
                            }
                        }

                        // Every variant button shares one click handler, which tells them apart by
                        // name.
                        btnart.Click += new EventHandler(btnVariantes_Click);

                        // The flow panel places buttons left to right and wraps by width, in line
                        // with the per-row count computed in PreviewVariantes.
                        flowVariantes.Controls.Add(btnart);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        // VARIANTES: REGRESAR
        private void AnteriorArt()
        {
            // The top equal to one page's size means the first page is showing, so there is
            // nothing before it.
            if (_arttopemenus != _artareamenus)
            {
                // Obtener el inicio y tope del from en pantalla
                _artiniciomenus = _arttopemenus - (_artareamenus * 2);
                // Example with 15 per page: top 45 becomes start 15 and top 30, which is the
                // second page.
                _arttopemenus = _arttopemenus - _artareamenus;

                /// Obtener la página actual
                _artpaginaactualmenus -= 1;
                // The label shows the page as "current/total", for example "2/3".
                lblPaginaArt.Text = _artpaginaactualmenus.ToString() + "/" + _artpaginasmenus.ToString();

                /// Mostrar articulos
                MostrarVariantes();
            }

            // Focus goes back to the grid even when the first page is already showing.
            ResettCursor();
        }

        // VARIANTES: SIGUIENTE
        private void SiguienteArt()
        {
            // The top reaching pages × page size means the last page is showing.
            if (_arttopemenus != (_artareamenus * _artpaginasmenus))
            {
                // Obtener el inicio y tope del from en pantalla
                _artiniciomenus = _arttopemenus;
                // Example with 15 per page: start 0 and top 15 become start 15 and top 30. On a
                // 3-page list, paging stops once the top reaches 45.
                _arttopemenus = _arttopemenus + _artareamenus;

                /// Obtener la página actual
                _artpaginaactualmenus += 1;
                // The label is updated only when the page actually moves.
                lblPaginaArt.Text = _artpaginaactualmenus.ToString() + "/" + _artpaginasmenus.ToString();

                /// Mostrar nuevamente los artículos
                MostrarVariantes();
            }

            ResettCursor();
        }

        // NAVEGAR DETALLE CON BOTONERA
        private void NavegarDetalle(string Movimiento)
        {
            // With no rows nothing is selected, and only focus returns to the grid.
            bool gr = ClassAb.GridWhithRows(dgvArticulos);

            if (gr)
            {
                int iRSel = 0;

                switch (Movimiento)
                {
                    case "inicio":
                        // "inicio" and "fin" jump to the first and last rows whatever is selected.
                        iRSel = 0;
                        break;
                    // Moving up from the first row wraps to the last row.
                    case "anterior":
                        int AnteriorP = dgvArticulos.SelectedCells[0].RowIndex;
                        if (AnteriorP == 0)
                        {
                            iRSel = dgvArticulos.RowCount - 1;
                            break;
                        }
                        else
                        {
                            iRSel = AnteriorP - 1;
                            break;
                        }
                    // Moving down from the last row wraps to the first row.
                    case "siguiente":
                        int SiguienteP = dgvArticulos.SelectedCells[0].RowIndex;
                        int SiguienteR = dgvArticulos.RowCount - 1;
                        if (SiguienteP == SiguienteR)
                        {
                            iRSel = 0;
                            break;
                        }
                        else
                        {
                            iRSel = SiguienteP + 1;
                            break;
                        }
                    case "fin":
                        iRSel = dgvArticulos.RowCount - 1;
                        break;
                }

                // Seleccionar el renglon
                SeleccionarRenglonGrid(iRSel);
            }
            ResettCursor();
        }

        // BORRAR GRID O FILA ACTUAL
        private void BorrarDetalle()
        {
            bool gr = ClassAb.GridWhithCellsSel(dgvArticulos);

            if (gr)
            {
                /// Obtener propiedades de grid
                int iRenglon = dgvArticulos.SelectedCells[0].RowIndex;
                // Position and subposition decide whether this is an item line or a comment. The
                // temporary id picks out a single comment.
                int iPosicion = Convert.ToInt32(dgvArticulos.Rows[iRenglon].Cells["dgvcPosicion"].Value);
                int SubPos = Convert.ToInt32(dgvArticulos.Rows[iRenglon].Cells["dgvcSubPosicion"].Value);
                int IdTemp = Convert.ToInt32(dgvArticulos.Rows[iRenglon].Cells["dgvcIdTemporal"].Value);

                /// Filtrar temporal
                DataRow[] Renglones;

                // Subposition 1 is the item line itself. Deleting it removes every row with that
                // position, including its comments. Any other subposition is a comment and is
                // removed alone by its unique temporary id.
                if (SubPos == 1)
                {
                    // Example: deleting the item at position 3 keeps every row whose position is
                    // not 3, which drops the item and all its comments at once.
                    Renglones = _dtdettemp.Select("cued_posicion NOT IN(" + iPosicion.ToString() + ")");
                }
                else
                {
                    // Temporary ids are unique, so this drops exactly the selected comment.
                    Renglones = _dtdettemp.Select("cued_idtemporal NOT IN(" + IdTemp.ToString() + ")");
                }

                /// Refrescar el grid
                RefreshGrid("rows", Renglones);

                /// Colocar la barra de seleccion en el renglon previo al borrado
                iRenglon = iRenglon > 0 ? iRenglon - 1 : 0;

                // After the deletion the index moves up one row, so deleting row 4 selects row 3
                // and deleting row 0 selects the new row 0. An emptied grid selects nothing.
                gr = ClassAb.GridWhithRows(dgvArticulos);
                if (gr)
                {
                    SeleccionarRenglonGrid(iRenglon);
                }

                ///  Autoajustar el grid segun la cantidad de registros
                GridResponsive();
            }

            /// Cursor a grid detalle
            ResettCursor();
        }

        // BORRAR TODO DETALLE
        private void BorrarDetalleTodo()
        {
            // With no rows, neither the prompt nor the clearing happens.
            bool gr = ClassAb.GridWhithRows(dgvArticulos);
            if (gr)
            {
                string cMensaje = "BORRARA TODA LA CAPTURA" + Environment.NewLine + "DESEA CONTINUAR ?";
                // _Respuesta is reset before the alert, so only an affirmative answer set during
                // Alerta clears the capture.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.MensajeDecision, "VERSATIL", cMensaje, this);

                /// Borrar los productos temporales seleccionados de la orden
                /// en el declarado de varibles temporales
                if (_Respuesta)
                {
                    /// Limpiar el grid
                    dgvArticulos.Rows.Clear();

                    /// Limpiar la tabla de detalle
                    _dtdettemp = ClassAb.ResetTablaRestVariantex();

                    /// Limpiar la lista de comentarios del detalle temporal
                    claseTemporalv.ComentariosDeTicket = string.Empty;
                }

                ///  Autoajustar el grid segun la cantidad de registros
                GridResponsive();
            }

            /// Cursor a grid detalle
            ResettCursor();
        }

        // SIGUIENTE POSICION DE REGISTRO EN GRID DETALLE
        private int SiguientePosicion()
        {
            int MayorPosicion;
            // Example: positions 1, 2 and 4 in the table give 5. Gaps left by deletes in the
            // middle are not filled.
            MayorPosicion = 1;

            // The grid is checked, not the table. With an empty grid the result is 1.
            bool gr = ClassAb.GridWhithRows(dgvArticulos);
            if (gr)
            {
                // An empty selection throws on index 0. The catch keeps the starting value of 1.
                try
                {
                    /// Buscar en la tabla temporal de detalle
                    var Renglones = _dtdettemp.Select("cued_posicion > 0", "cued_posicion DESC");

                    /// Obtener mayor posicion
                    MayorPosicion = Convert.ToInt32(Renglones[0]["cued_posicion"]) + 1;
                }
                catch (Exception ex)
                {
                }
            }

            return MayorPosicion;
        }

        // SIGUIENTE SUBPOSICION DE REGISTRO EN GRID DETALLE PARA EL INGRESADO ACTUAL
        private int SiguienteSubPosicion(int Posicion)
        {
            int MayorSubPosicion;
            // Example: an item at position 2 with comments at subpositions 2 and 3 gives 4. A
            // position with no rows leaves Renglones empty, indexing it throws, and 1 is kept.
            MayorSubPosicion = 1;

            try
            {
                /// Buscar en la tabla temporal de detalle
                var Renglones = _dtdettemp.Select("cued_posicion = " + Posicion.ToString(), "cued_subposicion DESC");

                /// Obtener mayor posicion
                MayorSubPosicion = Convert.ToInt32(Renglones[0]["cued_subposicion"]) + 1;
            }
            catch (Exception ex)
            {
            }

            return MayorSubPosicion;
        }

        // SIGUIENTE ID TEMPORAL QUE NO ESTA EN GRID DETALLE
        private int SiguienteIdTemporal()
        {
            int MayorPosicion;
            // Example: temporary ids 1, 2 and 5 give 6. The result is one more than the largest id
            // present, so ids stay unique among the rows held.
            MayorPosicion = 1;

            bool gr = ClassAb.GridWhithRows(dgvArticulos);
            if (gr)
            {
                try
                {
                    /// Buscar en la tabla temporal de detalle
                    var Renglones = _dtdettemp.Select("cued_posicion > 0", "cued_idtemporal DESC");

                    /// Obtener mayor posicion
                    MayorPosicion = Convert.ToInt32(Renglones[0]["cued_idtemporal"]) + 1;
                }
                catch (Exception ex)
                {
                }
            }

            return MayorPosicion;
        }

        // OBSOLETO ////////////////////////////////////////////////////////////
        /// OBSOLETO ///////////////////////////////////////////////////////////
        /// INICIALIZAR DEJAR ASI FUNCIONA TAMBIEN, SE REQUIERE: _dtVariantes
        private void Inicializarr()
        {
            /// Asignar el título del formulario
            lblArticulo.Text = _ArticuloMaster;

            /// Obtener las variantes del artículo principal
            MostrarVariantess();
        }

        // OBSOLETO NO UTILIZAR
        private void MostrarVariantess()
        {
            // Every variant is handled in one pass, with no paging.
            foreach (DataRow Renglon in _dtVariantes.Rows)
            {
                int id = Convert.ToInt32(Renglon["artv_id"]);
                string nombrecorto = Renglon["artv_nombrecorto"].ToString();
                int a = Convert.ToInt32(Renglon["artv_a"]);
                int r = Convert.ToInt32(Renglon["artv_r"]);
                int g = Convert.ToInt32(Renglon["artv_g"]);
                int b = Convert.ToInt32(Renglon["artv_b"]);

                bool fon = Convert.ToBoolean(Renglon["artv_bold"]);
                bool cfo = Convert.ToBoolean(Renglon["artv_white"]);
                bool pub = Convert.ToBoolean(Renglon["artv_vernombre"]);
                bool ift = Convert.ToBoolean(Renglon["artv_imagenstretch"]);
                byte[] Image = ClassAb.ColumnToByteArray(Renglon, "artv_imagen");
                Image imgav = ClassAb.ByteArrayToImage(Image);

                /// Instanciar un nuevo boton
                Button btnart = new Button();

                /// Asignar las propiedades al boton que representa el articulo
                btnart.Size = new Size(_ArtBase, _ArtAltura);
                // The buttons get the same "btnVar" plus id name as in MostrarVariantes.
                btnart.Name = string.Concat("btnVar", id.ToString());
                btnart.FlatStyle = FlatStyle.Flat;
                btnart.BackColor = Color.FromArgb(a, r, g, b);
                btnart.TextAlign = ContentAlignment.MiddleCenter;
                btnart.Font = new Font("Segoe UI", _ArtLetra, FontStyle.Regular);
                btnart.Cursor = Cursors.Hand;

                /// Evaluar si la imagen del articulo tiene informacion y colocarla en el boton
                if (imgav != null)
                {
                    btnart.Image = imgav;
                    btnart.ImageAlign = ContentAlignment.TopCenter;
                    btnart.TextAlign = ContentAlignment.BottomCenter;
                    btnart.TextImageRelation = TextImageRelation.ImageAboveText;
                }

                // OCULTA EL NOMBRE CORTO PARA VER SOLO LA IMAGEN DEL ARTICULO
                // PROPIEDA ARTV_VERNOMBRE
                if (pub)
                {
                    btnart.Text = nombrecorto;

                    if (cfo)
                    {
                        btnart.ForeColor = Color.White;
                    }

                    if (fon)
                    {
                        btnart.Font = new Font("Segoe UI", _ArtLetra, FontStyle.Bold);
                    }
                }
            }
        }

        /// OBSOLETO ///////////////////////////////////////////////////////////
        /// OBSOLETO ///////////////////////////////////////////////////////////
        /// INGRESAR A EL GRID DETALLE EL ARTICULO NORMALIZADO DE LAS VARIANTES
        private void btnVariantesClick(int idvariante)
        {
            int i;
            int s;
            int x;
            int m;
            decimal dp;
            decimal dap;
            string Articulo;
            string Cantidad;
            string CantidadSf;
            string PrecioGrid;
            bool esPrincipal;
            decimal Margen;

            int idartpater;
            int idinv;
            int idimp;
            decimal dcantinv;

            /// Obtener la siguiente posicion
            i = SiguientePosicion();

            /// Siempre subposicion 1
            s = 1;

            /// Obtener el siguiente id temporasl
            x = SiguienteIdTemporal();

            /// Leer la variante
            ClassVarLoc = new claseArticulosVariantesaLocal(idvariante);

            /// Formar el articulo detalle (desde DataTable temporal)
            Cantidad = string.Empty;
            CantidadSf = "1";
            PrecioGrid = string.Empty;
            dp = 0m;
            dap = 1m;
            Margen = -100m;
            m = 0;

            /// Obtener las propiedades importantes a formar el artículo
            idartpater = ClassVarLoc.IdArticuloPater;
            idinv = ClassVarLoc.IdArticuloInv;
            // The tax article id here comes from the variant's IdArticuloImpuestos, not from the
            // master article.
            idimp = ClassVarLoc.IdArticuloImpuestos;
            dcantinv = ClassVarLoc.CantidadInv;

            esPrincipal = ClassVarLoc.PrecioNeto > 0.0m;
            if (esPrincipal)
            {
                m = 1;
                Cantidad = "1";
                dp = ClassVarLoc.PrecioNeto;
                PrecioGrid = dp.ToString("###,##0.00");

                /// OBTENER EL MARGEN
                dap = Math.Round(dp * .9m, 6);
                // dap is 90% of the price rounded to 6 decimals, so a price of 45.50 gives 40.95.
                // That value goes to GetMargen with the price.
                DataTable dtimpu = ClassImpuLoc.LeerArticulosImpuestos(_IdArticuloMaster, _IdSucursal);
                Margen = ClassAb.GetMargen(dp, dap, dtimpu);
            }

            Articulo = "  >>" + ClassVarLoc.NombreCorto;

            // The row goes only into _dtdettemp. The grid is not reloaded here.
            _dtdettemp.Rows.Add(Cantidad, Articulo, PrecioGrid, CantidadSf, dp, dap, Margen,
                idvariante, i, s, x, m, idartpater, idinv, idimp, dcantinv);
        }

        // OBSOLETO MODIFICAR CANTIDAD SAME CODE
        private void ModificarCantidadd()
        {
            bool gr = ClassAb.GridWhithCellsSel(dgvArticulos);

            // Hay renglones?
            if (gr)
            {
                int iRenglon = dgvArticulos.SelectedCells[0].RowIndex;
                string dgvCantidad = dgvArticulos.Rows[iRenglon].Cells["dgvcCantidad"].Value.ToString();

                gr = dgvCantidad.Trim().Length > 0;
                if (gr)
                {
                }
            }
        }

        // OBSOLETO RESTAR SAME CODE
        private void Restarr()
        {
            bool gr = ClassAb.GridWhithCellsSel(dgvArticulos);

            if (gr)
            {
                // Obtener la posición del sel y la cantidad del grid
                int iRenglon = dgvArticulos.SelectedCells[0].RowIndex;
                // The quantity is lowered by one as in Restar, but the grid is not refreshed and
                // the selection is not restored.
                decimal dgvCantidad = Convert.ToDecimal(dgvArticulos.Rows[iRenglon].Cells["dgvcCantidadsf"].Value);

                // Verificar la cantidad para que no este en 0
                gr = dgvCantidad > 1;
                if (gr)
                {
                    // Restarle una unidad
                    decimal dNuevaCantidad = dgvCantidad - 1;
                    string dCantidadSel = dNuevaCantidad.ToString("###,##0.###");
                    dgvArticulos.Rows[iRenglon].Cells["dgvcCantidad"].Value = dCantidadSel;
                    dgvArticulos.Rows[iRenglon].Cells["dgvcCantidadsf"].Value = dNuevaCantidad;
                }
                else
                {
                    /// Borrar el registro
                    BorrarDetallee();
                }
            }
        }

        // OBSOLETO BORRAR DETALLE SAME CODE
        private void BorrarDetallee()
        {
            /// Obtener propiedades de grid
            int iRenglon = dgvArticulos.SelectedCells[0].RowIndex;
            int iPosicion = Convert.ToInt32(dgvArticulos.Rows[iRenglon].Cells["dgvcPosicion"].Value);
            int SubPos = Convert.ToInt32(dgvArticulos.Rows[iRenglon].Cells["dgvcSubPosicion"].Value);
            int IdTemp = Convert.ToInt32(dgvArticulos.Rows[iRenglon].Cells["dgvcIdTemporal"].Value);

            if (SubPos == 1)
            {
            }
            else
            {
            }
        }

        // OBSOLETO SUMAR SAME CODE
        private void Sumarr()
        {
            bool gr = ClassAb.GridWhithCellsSel(dgvArticulos);

            if (gr)
            {
                // Obtener la posición del sel y la cantidad del grid
                int iRenglon = dgvArticulos.SelectedCells[0].RowIndex;
                // The quantity is raised by one as in Sumar, but the grid is not refreshed and the
                // selection is not restored.
                decimal dgvCantidad = Convert.ToDecimal(dgvArticulos.Rows[iRenglon].Cells["dgvcCantidadsf"].Value);

                // Sumarle una unidad
                decimal dNuevaCantidad = dgvCantidad + 1;
                string dCantidadSel = dNuevaCantidad.ToString("###,##0.###");
                dgvArticulos.Rows[iRenglon].Cells["dgvcCantidad"].Value = dCantidadSel;
                dgvArticulos.Rows[iRenglon].Cells["dgvcCantidadsf"].Value = dNuevaCantidad;
            }
        }

        // OBSOLETO BORRAR DETALLE SELECCIONADO DEL GRID
        private void BorrarDetalles()
        {
            bool gr = ClassAb.GridWhithCellsSel(dgvArticulos);

            if (gr)
            {
                /// Obtener propiedades de grid
                int iRenglon = dgvArticulos.SelectedCells[0].RowIndex;
                int iPosicion = Convert.ToInt32(dgvArticulos.Rows[iRenglon].Cells["dgvcPosicion"].Value);
                int SubPos = Convert.ToInt32(dgvArticulos.Rows[iRenglon].Cells["dgvcSubPosicion"].Value);
                int IdTemp = Convert.ToInt32(dgvArticulos.Rows[iRenglon].Cells["dgvcIdTemporal"].Value);

                ///  Verificar cual es el que está borrando
                gr = SubPos == 1;
                if (gr)
                {
                }
                else
                {
                }
            }
        }

        // OBSOLETO BORRAR TODO DETALLE SAME CODE
        private void BorrarDetalleTodoo()
        {
            bool gr = ClassAb.GridWhithRows(dgvArticulos);
            if (gr)
            {
                string cMensaje = "BORRARA TODA LA CAPTURA" + Environment.NewLine + "DESEA CONTINUAR ?";
                // Same confirmation flow as BorrarDetalleTodo, with _Respuesta reset before the
                // prompt.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.MensajeDecision, "VERSATIL", cMensaje, this);

                if (_Respuesta)
                {
                }
            }
        }

        // OBSOLETO 
        ///  ASIGNAR COMENTARIO A LA CAPTURA EN TURNO
        private void IngresarComentarioo()
        {
            // Same keyboard flow as IngresarComentario, but focus is not first returned to the
            // grid.
            bool gr = ClassAb.GridWhithRows(dgvArticulos);

            // Hay renglones?
            if (gr)
            {
                /// Abrir el teclado ASSORTED
                using (frmTeclado frmteca = new frmTeclado())
                {
                    /// Activar funcionalidad para la clase de teclado
                    frmteca._Titulo = "COMENTARIOS";
                    frmteca.ShowDialog();
                }

                if (claseTemporalv.Seleccionado)
                {
                    /// Obtener el comentario del teclado
                    string resultado = string.Empty;
                    foreach (string comman in claseTemporalv.Teclado)
                    {
                        resultado += "   ..." + comman + Environment.NewLine;
                    }

                    TerminarSeparadorComentarioo(resultado.TrimEnd());
                }
            }
        }

        /// OBSOLETO AUN QUEDA COMO REFERENCIA
        /// OBSOLETO TERMINAR LOS RENGLONES DE COMENTARIOS INTERCALADOS
        /// OBSOLETO AGREGA COMENTARIO A UN PRODUCTO
        private void TerminarSeparadorComentarioo(string comentario)
        {
            /// Obtener propiedades de grid
            int iRenglon = dgvArticulos.SelectedCells[0].RowIndex;
            int IdVar = Convert.ToInt32(dgvArticulos.Rows[iRenglon].Cells["dgvcIdVariante"].Value);
            int iPosicion = Convert.ToInt32(dgvArticulos.Rows[iRenglon].Cells["dgvcPosicion"].Value);

            /// Obtener la siguiente subposicion
            int subp = SiguienteSubPosicion(iPosicion);

            /// Obtener el siguiente id temporasl
            int x = SiguienteIdTemporal();

            _dtdettemp.Rows.Add(string.Empty, comentario, string.Empty, "0", "0", "1", "-100", IdVar, iPosicion, subp, x, 0);
        }

        // OBSOLETO GUARDAR COMANDA ANTES DE ENVIAR A BASE DE DATOS
        private void GuardarComandaa()
        {
            /// Limpiar la lista de detalle temporal
            List<claseRestVariantesDetalle> ListaRestVariantesDetalle = new List<claseRestVariantesDetalle>();

            /// Verificar que el grid detalle tenga renglones
            bool gr = ClassAb.GridWhithRows(dgvArticulos);
            if (gr)
            {
                /// Recorrer el grid detalle
                foreach (DataGridViewRow Gr in dgvArticulos.Rows)
                {
                    /// Obtener los campos y celdas para registrar
                    int IdVariante = Convert.ToInt32(Gr.Cells["dgvcIdVariante"].Value);
                    int iCambiar = 0;
                    string cCantidad = Gr.Cells["dgvcCantidad"].Value.ToString();
                    string cDescripcion = Gr.Cells["dgvcDescripcion"].Value.ToString();
                    string cCantidadsf = Gr.Cells["dgvcCantidadsf"].Value.ToString();
                    string cCostoM1 = Gr.Cells["dgvcCostoM1"].Value.ToString();
                    string cMargen = Gr.Cells["dgvcMargen"].Value.ToString();
                    string cPreciosf = ClassAb.StringCelda0(Gr.Cells["dgvcPreciosf"]);
                    int iCobrar = Convert.ToInt32(Gr.Cells["dgvcCobrar"].Value);
                    decimal dCantidadsf = Convert.ToDecimal(cCantidadsf, mexico);
                    int iIdArticuloPater = Convert.ToInt32(Gr.Cells["dgvcIdArticuloPater"].Value);
                    int iIdArticuloInventario = Convert.ToInt32(Gr.Cells["dgvcIdArticuloInventario"].Value);
                    int iIdArticuloImpuesto = Convert.ToInt32(Gr.Cells["dgvcIdArticuloImpuesto"].Value);
                    decimal dCantidadInventario = Convert.ToDecimal(Gr.Cells["dgvcCantidadInventario"].Value);
                    // Same inventory arithmetic as the save: the line quantity times the units per
                    // variant, rounded to 3 decimals.
                    decimal dCantidadInventarioSol = Math.Round(dCantidadsf * dCantidadInventario, 3);

                    /// Agregar el registro a la lista de detalle temporal
                    claseRestVariantesDetalle RestVariantesDetalle = new claseRestVariantesDetalle(IdVariante, iCambiar, iIdArticuloPater, iIdArticuloInventario, iIdArticuloImpuesto, cCantidad, cDescripcion, cCantidadsf, dCantidadInventarioSol, cCostoM1, cMargen, cPreciosf, iCobrar);
                    ListaRestVariantesDetalle.Add(RestVariantesDetalle);
                }
            }
        }

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; images and fonts assigned to the variant
            // buttons at run time are released with their controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicializar los controles del formulario
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArticulosVariantesSeleccionar));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.flowVariantes = new System.Windows.Forms.FlowLayoutPanel();
            this.lblPaginaArt = new System.Windows.Forms.Label();
            this.gbArticulos = new System.Windows.Forms.GroupBox();
            this.pbArtSiguiente = new System.Windows.Forms.PictureBox();
            this.pbArtAnterior = new System.Windows.Forms.PictureBox();
            this.dgvArticulos = new System.Windows.Forms.DataGridView();
            this.dgvcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadsf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPreciosf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCostoM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMargen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdVariante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPosicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSubPosicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTemporal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCobrar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticuloPater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticuloInventario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticuloImpuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadInventario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbDetFin = new System.Windows.Forms.PictureBox();
            this.pbDetSiguiente = new System.Windows.Forms.PictureBox();
            this.pbDetAnterior = new System.Windows.Forms.PictureBox();
            this.pbDetInicio = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblArticulo = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnSalir = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnCantidad = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnRestarUno = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnSumarUno = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnBorrarr = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.btnLimpiarr = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.btnComentario = new System.Windows.Forms.Button();
            this.gbArticulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArtSiguiente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArtAnterior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetSiguiente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetAnterior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetInicio)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.SuspendLayout();
            // 
            // flowVariantes
            // 
            this.flowVariantes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowVariantes.BackColor = System.Drawing.SystemColors.Control;
            this.flowVariantes.Location = new System.Drawing.Point(62, 19);
            this.flowVariantes.Name = "flowVariantes";
            this.flowVariantes.Size = new System.Drawing.Size(385, 484);
            this.flowVariantes.TabIndex = 256;
            // 
            // lblPaginaArt
            // 
            this.lblPaginaArt.AutoSize = true;
            this.lblPaginaArt.BackColor = System.Drawing.SystemColors.Control;
            this.lblPaginaArt.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaginaArt.ForeColor = System.Drawing.Color.Black;
            this.lblPaginaArt.Location = new System.Drawing.Point(20, 82);
            this.lblPaginaArt.Name = "lblPaginaArt";
            this.lblPaginaArt.Size = new System.Drawing.Size(23, 13);
            this.lblPaginaArt.TabIndex = 261;
            this.lblPaginaArt.Text = "1/1";
            this.lblPaginaArt.Visible = false;
            // 
            // gbArticulos
            // 
            this.gbArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbArticulos.Controls.Add(this.pbArtSiguiente);
            this.gbArticulos.Controls.Add(this.pbArtAnterior);
            this.gbArticulos.Controls.Add(this.lblPaginaArt);
            this.gbArticulos.Controls.Add(this.flowVariantes);
            this.gbArticulos.Location = new System.Drawing.Point(519, 76);
            this.gbArticulos.Name = "gbArticulos";
            this.gbArticulos.Size = new System.Drawing.Size(453, 509);
            this.gbArticulos.TabIndex = 2;
            this.gbArticulos.TabStop = false;
            // 
            // pbArtSiguiente
            // 
            this.pbArtSiguiente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbArtSiguiente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbArtSiguiente.ErrorImage = null;
            this.pbArtSiguiente.Image = global::Versatil.Properties.Resources.derecha32;
            this.pbArtSiguiente.InitialImage = null;
            this.pbArtSiguiente.Location = new System.Drawing.Point(6, 100);
            this.pbArtSiguiente.Name = "pbArtSiguiente";
            this.pbArtSiguiente.Size = new System.Drawing.Size(50, 60);
            this.pbArtSiguiente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbArtSiguiente.TabIndex = 257;
            this.pbArtSiguiente.TabStop = false;
            this.pbArtSiguiente.Visible = false;
            this.pbArtSiguiente.Click += new System.EventHandler(this.pbArtSiguiente_Click);
            // 
            // pbArtAnterior
            // 
            this.pbArtAnterior.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbArtAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbArtAnterior.ErrorImage = null;
            this.pbArtAnterior.Image = global::Versatil.Properties.Resources.izquierda32;
            this.pbArtAnterior.InitialImage = null;
            this.pbArtAnterior.Location = new System.Drawing.Point(6, 19);
            this.pbArtAnterior.Name = "pbArtAnterior";
            this.pbArtAnterior.Size = new System.Drawing.Size(50, 60);
            this.pbArtAnterior.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbArtAnterior.TabIndex = 258;
            this.pbArtAnterior.TabStop = false;
            this.pbArtAnterior.Visible = false;
            this.pbArtAnterior.Click += new System.EventHandler(this.pbArtAnterior_Click);
            // 
            // dgvArticulos
            // 
            this.dgvArticulos.AllowUserToAddRows = false;
            this.dgvArticulos.AllowUserToDeleteRows = false;
            this.dgvArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvArticulos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvArticulos.BackgroundColor = System.Drawing.Color.White;
            this.dgvArticulos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvArticulos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvArticulos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArticulos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCantidad,
            this.dgvcDescripcion,
            this.dgvcPrecio,
            this.dgvcCantidadsf,
            this.dgvcPreciosf,
            this.dgvcCostoM1,
            this.dgvcMargen,
            this.dgvcIdVariante,
            this.dgvcPosicion,
            this.dgvcSubPosicion,
            this.dgvcIdTemporal,
            this.dgvcCobrar,
            this.dgvcIdArticuloPater,
            this.dgvcIdArticuloInventario,
            this.dgvcIdArticuloImpuesto,
            this.dgvcCantidadInventario});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvArticulos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvArticulos.EnableHeadersVisualStyles = false;
            this.dgvArticulos.GridColor = System.Drawing.Color.White;
            this.dgvArticulos.Location = new System.Drawing.Point(12, 214);
            this.dgvArticulos.MultiSelect = false;
            this.dgvArticulos.Name = "dgvArticulos";
            this.dgvArticulos.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvArticulos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvArticulos.RowHeadersVisible = false;
            this.dgvArticulos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvArticulos.Size = new System.Drawing.Size(498, 371);
            this.dgvArticulos.TabIndex = 260;
            this.dgvArticulos.TabStop = false;
            this.dgvArticulos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvArticulos_KeyDown);
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcCantidad.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcCantidad.HeaderText = "CAN";
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.ReadOnly = true;
            this.dgvcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad.Width = 49;
            // 
            // dgvcDescripcion
            // 
            this.dgvcDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcDescripcion.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcDescripcion.HeaderText = "DESCRIPCION";
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcDescripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescripcion.Width = 290;
            // 
            // dgvcPrecio
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(240)))), ((int)(((byte)(216)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DarkGreen;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcPrecio.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcPrecio.HeaderText = "PRECIO";
            this.dgvcPrecio.Name = "dgvcPrecio";
            this.dgvcPrecio.ReadOnly = true;
            this.dgvcPrecio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcCantidadsf
            // 
            this.dgvcCantidadsf.HeaderText = "cantidad sf";
            this.dgvcCantidadsf.Name = "dgvcCantidadsf";
            this.dgvcCantidadsf.ReadOnly = true;
            this.dgvcCantidadsf.Visible = false;
            // 
            // dgvcPreciosf
            // 
            this.dgvcPreciosf.HeaderText = "precio sf";
            this.dgvcPreciosf.Name = "dgvcPreciosf";
            this.dgvcPreciosf.ReadOnly = true;
            this.dgvcPreciosf.Visible = false;
            // 
            // dgvcCostoM1
            // 
            this.dgvcCostoM1.HeaderText = "costo m1";
            this.dgvcCostoM1.Name = "dgvcCostoM1";
            this.dgvcCostoM1.ReadOnly = true;
            this.dgvcCostoM1.Visible = false;
            // 
            // dgvcMargen
            // 
            this.dgvcMargen.HeaderText = "margen";
            this.dgvcMargen.Name = "dgvcMargen";
            this.dgvcMargen.ReadOnly = true;
            this.dgvcMargen.Visible = false;
            // 
            // dgvcIdVariante
            // 
            this.dgvcIdVariante.HeaderText = "id variante";
            this.dgvcIdVariante.Name = "dgvcIdVariante";
            this.dgvcIdVariante.ReadOnly = true;
            this.dgvcIdVariante.Visible = false;
            // 
            // dgvcPosicion
            // 
            this.dgvcPosicion.HeaderText = "posicion";
            this.dgvcPosicion.Name = "dgvcPosicion";
            this.dgvcPosicion.ReadOnly = true;
            this.dgvcPosicion.Visible = false;
            // 
            // dgvcSubPosicion
            // 
            this.dgvcSubPosicion.HeaderText = "sub posicion";
            this.dgvcSubPosicion.Name = "dgvcSubPosicion";
            this.dgvcSubPosicion.ReadOnly = true;
            this.dgvcSubPosicion.Visible = false;
            // 
            // dgvcIdTemporal
            // 
            this.dgvcIdTemporal.HeaderText = "id temporal";
            this.dgvcIdTemporal.Name = "dgvcIdTemporal";
            this.dgvcIdTemporal.ReadOnly = true;
            this.dgvcIdTemporal.Visible = false;
            // 
            // dgvcCobrar
            // 
            this.dgvcCobrar.HeaderText = "cobrar";
            this.dgvcCobrar.Name = "dgvcCobrar";
            this.dgvcCobrar.ReadOnly = true;
            this.dgvcCobrar.Visible = false;
            // 
            // dgvcIdArticuloPater
            // 
            this.dgvcIdArticuloPater.HeaderText = "idarticulopater";
            this.dgvcIdArticuloPater.Name = "dgvcIdArticuloPater";
            this.dgvcIdArticuloPater.ReadOnly = true;
            this.dgvcIdArticuloPater.Visible = false;
            // 
            // dgvcIdArticuloInventario
            // 
            this.dgvcIdArticuloInventario.HeaderText = "idarticuloinventario";
            this.dgvcIdArticuloInventario.Name = "dgvcIdArticuloInventario";
            this.dgvcIdArticuloInventario.ReadOnly = true;
            this.dgvcIdArticuloInventario.Visible = false;
            // 
            // dgvcIdArticuloImpuesto
            // 
            this.dgvcIdArticuloImpuesto.HeaderText = "idarticuloimp";
            this.dgvcIdArticuloImpuesto.Name = "dgvcIdArticuloImpuesto";
            this.dgvcIdArticuloImpuesto.ReadOnly = true;
            this.dgvcIdArticuloImpuesto.Visible = false;
            // 
            // dgvcCantidadInventario
            // 
            this.dgvcCantidadInventario.HeaderText = "cantidad inventario";
            this.dgvcCantidadInventario.Name = "dgvcCantidadInventario";
            this.dgvcCantidadInventario.ReadOnly = true;
            this.dgvcCantidadInventario.Visible = false;
            // 
            // pbDetFin
            // 
            this.pbDetFin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDetFin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDetFin.ErrorImage = null;
            this.pbDetFin.Image = global::Versatil.Properties.Resources.abajoultimo32;
            this.pbDetFin.InitialImage = null;
            this.pbDetFin.Location = new System.Drawing.Point(460, 422);
            this.pbDetFin.Name = "pbDetFin";
            this.pbDetFin.Size = new System.Drawing.Size(50, 60);
            this.pbDetFin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDetFin.TabIndex = 273;
            this.pbDetFin.TabStop = false;
            this.pbDetFin.Click += new System.EventHandler(this.PbDetFin_Click);
            // 
            // pbDetSiguiente
            // 
            this.pbDetSiguiente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDetSiguiente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDetSiguiente.ErrorImage = null;
            this.pbDetSiguiente.Image = global::Versatil.Properties.Resources.abajo32;
            this.pbDetSiguiente.InitialImage = null;
            this.pbDetSiguiente.Location = new System.Drawing.Point(460, 356);
            this.pbDetSiguiente.Name = "pbDetSiguiente";
            this.pbDetSiguiente.Size = new System.Drawing.Size(50, 60);
            this.pbDetSiguiente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDetSiguiente.TabIndex = 272;
            this.pbDetSiguiente.TabStop = false;
            this.pbDetSiguiente.Click += new System.EventHandler(this.PbDetSiguiente_Click);
            // 
            // pbDetAnterior
            // 
            this.pbDetAnterior.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDetAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDetAnterior.ErrorImage = null;
            this.pbDetAnterior.Image = global::Versatil.Properties.Resources.arriba32;
            this.pbDetAnterior.InitialImage = null;
            this.pbDetAnterior.Location = new System.Drawing.Point(460, 290);
            this.pbDetAnterior.Name = "pbDetAnterior";
            this.pbDetAnterior.Size = new System.Drawing.Size(50, 60);
            this.pbDetAnterior.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDetAnterior.TabIndex = 271;
            this.pbDetAnterior.TabStop = false;
            this.pbDetAnterior.Click += new System.EventHandler(this.PbDetAnterior_Click);
            // 
            // pbDetInicio
            // 
            this.pbDetInicio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDetInicio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDetInicio.ErrorImage = null;
            this.pbDetInicio.Image = global::Versatil.Properties.Resources.arribainicio32;
            this.pbDetInicio.InitialImage = null;
            this.pbDetInicio.Location = new System.Drawing.Point(460, 224);
            this.pbDetInicio.Name = "pbDetInicio";
            this.pbDetInicio.Size = new System.Drawing.Size(50, 60);
            this.pbDetInicio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDetInicio.TabIndex = 262;
            this.pbDetInicio.TabStop = false;
            this.pbDetInicio.Click += new System.EventHandler(this.PbDetInicio_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblArticulo);
            this.groupBox2.Location = new System.Drawing.Point(12, 168);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(498, 40);
            this.groupBox2.TabIndex = 277;
            this.groupBox2.TabStop = false;
            // 
            // lblArticulo
            // 
            this.lblArticulo.AutoEllipsis = true;
            this.lblArticulo.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArticulo.ForeColor = System.Drawing.Color.Green;
            this.lblArticulo.Location = new System.Drawing.Point(6, 10);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.Size = new System.Drawing.Size(486, 25);
            this.lblArticulo.TabIndex = 133;
            this.lblArticulo.Text = "ARTICULO";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnSalir);
            this.panel2.ForeColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(139, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(120, 40);
            this.panel2.TabIndex = 343;
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.salir32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSalir.FlatAppearance.BorderSize = 0;
            this.btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new System.Drawing.Point(40, 0);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(80, 40);
            this.btnSalir.TabIndex = 338;
            this.btnSalir.Text = "ESC          SALIR";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnGuardar);
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(120, 40);
            this.panel1.TabIndex = 342;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.guardar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new System.Drawing.Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 40);
            this.btnGuardar.TabIndex = 338;
            this.btnGuardar.Text = "PD      GUARDAR";
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.btnCantidad);
            this.panel3.ForeColor = System.Drawing.Color.Gray;
            this.panel3.Location = new System.Drawing.Point(12, 76);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(120, 40);
            this.panel3.TabIndex = 344;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = global::Versatil.Properties.Resources.cantidad32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnCantidad
            // 
            this.btnCantidad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCantidad.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCantidad.FlatAppearance.BorderSize = 0;
            this.btnCantidad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCantidad.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCantidad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnCantidad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCantidad.Location = new System.Drawing.Point(40, 0);
            this.btnCantidad.Name = "btnCantidad";
            this.btnCantidad.Size = new System.Drawing.Size(80, 40);
            this.btnCantidad.TabIndex = 338;
            this.btnCantidad.Text = "CANTIDAD";
            this.btnCantidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCantidad.UseVisualStyleBackColor = true;
            this.btnCantidad.Click += new System.EventHandler(this.btnCantidad_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.btnRestarUno);
            this.panel4.ForeColor = System.Drawing.Color.Gray;
            this.panel4.Location = new System.Drawing.Point(138, 76);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(120, 40);
            this.panel4.TabIndex = 345;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = global::Versatil.Properties.Resources.menos32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnRestarUno
            // 
            this.btnRestarUno.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRestarUno.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnRestarUno.FlatAppearance.BorderSize = 0;
            this.btnRestarUno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRestarUno.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestarUno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnRestarUno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRestarUno.Location = new System.Drawing.Point(40, 0);
            this.btnRestarUno.Name = "btnRestarUno";
            this.btnRestarUno.Size = new System.Drawing.Size(80, 40);
            this.btnRestarUno.TabIndex = 338;
            this.btnRestarUno.Text = "RESTAR 1";
            this.btnRestarUno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRestarUno.UseVisualStyleBackColor = true;
            this.btnRestarUno.Click += new System.EventHandler(this.btnRestarUno_Click);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.btnSumarUno);
            this.panel5.ForeColor = System.Drawing.Color.Gray;
            this.panel5.Location = new System.Drawing.Point(265, 76);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(130, 40);
            this.panel5.TabIndex = 346;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = global::Versatil.Properties.Resources.mas32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 338;
            this.pictureBox5.TabStop = false;
            // 
            // btnSumarUno
            // 
            this.btnSumarUno.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSumarUno.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSumarUno.FlatAppearance.BorderSize = 0;
            this.btnSumarUno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSumarUno.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSumarUno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSumarUno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSumarUno.Location = new System.Drawing.Point(40, 0);
            this.btnSumarUno.Name = "btnSumarUno";
            this.btnSumarUno.Size = new System.Drawing.Size(90, 40);
            this.btnSumarUno.TabIndex = 338;
            this.btnSumarUno.Text = "SUMAR 1";
            this.btnSumarUno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSumarUno.UseVisualStyleBackColor = true;
            this.btnSumarUno.Click += new System.EventHandler(this.btnSumarUno_Click);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.pictureBox6);
            this.panel6.Controls.Add(this.btnBorrarr);
            this.panel6.ForeColor = System.Drawing.Color.Gray;
            this.panel6.Location = new System.Drawing.Point(12, 122);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(120, 40);
            this.panel6.TabIndex = 347;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 338;
            this.pictureBox6.TabStop = false;
            // 
            // btnBorrarr
            // 
            this.btnBorrarr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarr.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarr.FlatAppearance.BorderSize = 0;
            this.btnBorrarr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarr.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrarr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBorrarr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarr.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarr.Name = "btnBorrarr";
            this.btnBorrarr.Size = new System.Drawing.Size(80, 40);
            this.btnBorrarr.TabIndex = 338;
            this.btnBorrarr.Text = "BORRAR";
            this.btnBorrarr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarr.UseVisualStyleBackColor = true;
            this.btnBorrarr.Click += new System.EventHandler(this.btnBorrarr_Click);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.pictureBox7);
            this.panel7.Controls.Add(this.btnLimpiarr);
            this.panel7.ForeColor = System.Drawing.Color.Gray;
            this.panel7.Location = new System.Drawing.Point(138, 122);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(120, 40);
            this.panel7.TabIndex = 348;
            // 
            // pictureBox7
            // 
            this.pictureBox7.ErrorImage = null;
            this.pictureBox7.Image = global::Versatil.Properties.Resources.borrartodo32;
            this.pictureBox7.InitialImage = null;
            this.pictureBox7.Location = new System.Drawing.Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(40, 40);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 338;
            this.pictureBox7.TabStop = false;
            // 
            // btnLimpiarr
            // 
            this.btnLimpiarr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLimpiarr.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnLimpiarr.FlatAppearance.BorderSize = 0;
            this.btnLimpiarr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLimpiarr.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimpiarr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnLimpiarr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimpiarr.Location = new System.Drawing.Point(40, 0);
            this.btnLimpiarr.Name = "btnLimpiarr";
            this.btnLimpiarr.Size = new System.Drawing.Size(80, 40);
            this.btnLimpiarr.TabIndex = 338;
            this.btnLimpiarr.Text = "LIMPIAR";
            this.btnLimpiarr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimpiarr.UseVisualStyleBackColor = true;
            this.btnLimpiarr.Click += new System.EventHandler(this.btnLimpiarr_Click);
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.pictureBox8);
            this.panel8.Controls.Add(this.btnComentario);
            this.panel8.ForeColor = System.Drawing.Color.Gray;
            this.panel8.Location = new System.Drawing.Point(265, 122);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(130, 40);
            this.panel8.TabIndex = 349;
            // 
            // pictureBox8
            // 
            this.pictureBox8.ErrorImage = null;
            this.pictureBox8.Image = global::Versatil.Properties.Resources.comentarios32;
            this.pictureBox8.InitialImage = null;
            this.pictureBox8.Location = new System.Drawing.Point(0, 0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(40, 40);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox8.TabIndex = 338;
            this.pictureBox8.TabStop = false;
            // 
            // btnComentario
            // 
            this.btnComentario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnComentario.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnComentario.FlatAppearance.BorderSize = 0;
            this.btnComentario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComentario.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComentario.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnComentario.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnComentario.Location = new System.Drawing.Point(40, 0);
            this.btnComentario.Name = "btnComentario";
            this.btnComentario.Size = new System.Drawing.Size(90, 40);
            this.btnComentario.TabIndex = 338;
            this.btnComentario.Text = "COMENTARIO";
            this.btnComentario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnComentario.UseVisualStyleBackColor = true;
            this.btnComentario.Click += new System.EventHandler(this.btnComentario_Click);
            // 
            // frmArticulosVariantesSeleccionar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(984, 597);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbArticulos);
            this.Controls.Add(this.dgvArticulos);
            this.Controls.Add(this.pbDetFin);
            this.Controls.Add(this.pbDetSiguiente);
            this.Controls.Add(this.pbDetAnterior);
            this.Controls.Add(this.pbDetInicio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArticulosVariantesSeleccionar";
            this.Text = "VARIANTES DE ARTICULO";
            this.Load += new System.EventHandler(this.FrmArticulosVariantesSeleccionar_Load);
            this.Shown += new System.EventHandler(this.FrmArticulosVariantesSeleccionar_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmArticulosVariantesSeleccionar_KeyDown);
            this.gbArticulos.ResumeLayout(false);
            this.gbArticulos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArtSiguiente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArtAnterior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetFin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetSiguiente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetAnterior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetInicio)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
