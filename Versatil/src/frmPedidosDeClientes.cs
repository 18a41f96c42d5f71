/*
 * Lists customer orders in a grid and shows the line items of the selected order in a second grid
 * that can be revealed or hidden. Each filter asks clasePedidosClientes for a DataTable: the folio
 * text, the month combo, the date range or a client picked in another form. The DataTable goes to
 * CargarPedido, which rebuilds the order grid and then refreshes the detail grid and the footer
 * label. _IdCliente narrows the month and range queries. Static values in claseTemporalv carry
 * client and order choices to and from the dialogs this form opens. Inicializar runs from Shown
 * and creates ClassOr and ClassAmbArtLoc, which the column setup and the delete path need. Folio
 * cells hold formatted text, and ConvertirFolio turns it back into the order id wherever an id is
 * required.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmPedidosDeClientes : Form
    {
        /// <summary>
        /// Used only for the row checks GridWhithRowsSel and DatatableWhithRows, which gate detail
        /// loading, the footer, editing, deleting and selecting.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /* Variables de clase */
        private int _IdCliente;                     // Identificador del cliente para separar los renglones 
        /// <summary>
        /// Starts false, so the first click on the detail button takes the opening branch and
        /// shrinks the order grid to reveal the detail grid.
        /// </summary>
        private bool _Detalle;                      // Guarda si esta cargado el detalle para manejar el toggle
        /// <summary>
        /// _ImgMarca marks orders whose ped_surtido is true and _ImgBlanco marks the rest, in the
        /// SURTIDO image column.
        /// </summary>
        private Image _ImgBlanco, _ImgMarca;        // Imagenes para el surtido
        /// <summary>
        /// Reassigned for every row in CargarPedido and only read there, so it holds nothing
        /// between calls.
        /// </summary>
        private Image _ImgSurtido;                  // Imagen por cliente
        /// <summary>
        /// btnDetalle swaps between these two images as the detail panel is closed or opened.
        /// </summary>
        private Image _ImgArriba, _ImgAbajo;        // Imagenes del toggle
        /// <summary>
        /// Read only by ConvertirFolio, which parses folio text with this culture's number rules.
        /// </summary>
        private CultureInfo mexico;                 // Nos sirve solo para pasar de cadena a número con formato
        /// <summary>
        /// Created in Inicializar and stays null until the form is shown; BorrarPedido reads
        /// IdSucursal and IdTerminal from it to build the procedure name.
        /// </summary>
        private claseMireDor ClassOr;              // Varias configuraciones
        /// <summary>
        /// ModificarPedido replaces this instance with one built from an order id, and every later
        /// query in the form goes through that replacement.
        /// </summary>
        private clasePedidosClientes ClassPedCte;   // Clase para Pedidos

      
        /// <summary>
        /// Must be set before the form is shown, because Inicializar reads it once to show
        /// toolSeleccionar, and SeleccionarPedido checks it again before closing with a choice.
        /// </summary>
        public bool Seleccionar { get; set; }   // Se envia para utilizarse como frmPedidosClientes o frmSeleccionarPedidos
        /// <summary>
        /// Cleared by Alerta before each dialog and read by BorrarPedido right after the
        /// confirmation question.
        /// </summary>
        public bool Respuesta { get; set; }     // Variable para manejar lo que responda el Message Box
        /// <summary>
        /// Built in Inicializar from the branch id of ClassOr; its InventarioBinario flag shows or
        /// hides the four second-measure detail columns.
        /// </summary>
        private claseAmbArtLocal ClassAmbArtLoc;
        /// <summary>
        /// Supplies the month list bound to cbMeses.
        /// </summary>
        private ClaseAssortedDataTables ClassDt;
        /// <summary>
        /// Sends the delete payload built in BorrarPedido to the server procedure.
        /// </summary>
        private claseConexion ClassCon;

        /// <summary>
        /// Loads the images and helper objects that need no settings; ClassOr and ClassAmbArtLoc
        /// are left for Inicializar, which runs once the form is shown.
        /// </summary>
        public frmPedidosDeClientes()
        {
            InitializeComponent();
            _ImgBlanco = Properties.Resources.blanco32;
            _ImgMarca = Properties.Resources.check32;
            _ImgArriba = Properties.Resources.arriba25;
            _ImgAbajo = Properties.Resources.abajo25;
            // A fixed es-MX culture, so parsing the folio text does not depend on the culture of
            // the machine.
            mexico = new CultureInfo("es-MX");
            ClassPedCte = new clasePedidosClientes();
            ClassDt = new ClaseAssortedDataTables();
            ClassCon = new claseConexion();
        }

        /* ----------------------------------------------------------------------------------------------------------*/
        private void frmPedidosDeClientes_Load(object sender, EventArgs e)
        {
            // Location siempre al -10,0
            this.Location = new Point(-10, 0);
            // The form is widened by 20 and moved 10 left so its borders fall outside the working
            // area, and it is made 10 taller.
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }//Cierre load

        /// <summary>
        /// PageDown and Escape are handled here rather than as menu shortcuts, because
        /// toolSeleccionar and toolSalir have no ShortcutKeys set.
        /// </summary>
        private void frmPedidosDeClientes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // PageDown selects the order; KeyPreview lets the form see the key before the
                // focused control.
                case Keys.Next:
                    SeleccionarPedido();
                    break;
                // Closing this way leaves claseTemporalv.Seleccionado as Inicializar reset it,
                // unless a client or order was chosen earlier in this session.
                case Keys.Escape:
                    this.Close();
                    break;
                default:
                    break;
            }//cierre switch
        }//cierre keydonw


        /// <summary>
        /// Runs once, on the first display, so the initial month query happens with the form
        /// already on screen.
        /// </summary>
        private void frmPedidosDeClientes_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }


        // Sección de menu
        /* ----------------------------------------------------------------------------------------------------------*/
        private void toolSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarPedido();
        }//cierre 

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevoPedido();
        }//Cierre toolNuevo_Click

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarPedido();
        }//Cierre toolModificar_Click

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarPedido();
        }//Cierre toolBorrar_Click

        private void toolExportar_Click(object sender, EventArgs e)
        {
            // An empty grid makes F4 do nothing; otherwise the selected folio is converted back to
            // its id for the export form.
            if(dgvPedidos.RowCount>0)
            {
                // Export acts on the first selected row; the grid allows only one selection.
                int idpedido = ConvertirFolio(dgvPedidos.SelectedRows[0].Cells["dgvcFolio"].Value);
                frmExportar frm = new frmExportar();
                // The export form receives a mode string plus the order id, and this form waits
                // modally until the export form closes.
                frm.Mostrar = "pedidoclientesingle";
                frm.IdPedido= idpedido;
                frm.ShowDialog();
            }
        }



        /// <summary>
        /// Opens the client picker; a new choice reloads the month list filtered by that client.
        /// </summary>
        private void toolClientes_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }//cierre


        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Filtros
        /* ----------------------------------------------------------------------------------------------------------*/
        private void txtFolio_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke clears both grids and resets the month and date filters, so the
            // folio search never combines with another filter.
            try
            {
                dgvPedidos.Rows.Clear();
                dgvDetalle.Rows.Clear();
                dtpFechaInicio.Value = DateTime.Now;
                dtpFechaFin.Value = DateTime.Now;
                txtFolio.Focus();
                cbMeses.SelectedIndex = 0;
                lblNombreCliente.Text = "BUSCAR";
                // Buscar Folio
                if (txtFolio.Text.Trim().Length > 1)
                {
                    // The search runs only with two or more non-blank characters, so typing "1"
                    // clears the grids and "12" queries; the folio overload of LeerPedido receives
                    // the trimmed text.
                    DataTable dtPedido = ClassPedCte.LeerPedido(txtFolio.Text.Trim());
                    CargarPedido(dtPedido);
                }//Cierre si es que hay algo en el textbox
            }
            catch (Exception)
            {

                
            }
        }//Cierre text change

        /// <summary>
        /// Enter walks the filter row in order: folio, month, start date, end date and then the
        /// range search.
        /// </summary>
        private void txtFolio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Moving focus to the combo does not reload anything, because only a
                    // SelectedIndex change made while it has focus triggers a load.
                    cbMeses.Focus();
                    break;
                default:
                    break;
            }//cierre switch
        }//Cierre método keydown

        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is also set from code in several places. This check limits reloads to
            // changes the user makes while the combo has focus, so those programmatic changes do
            // not trigger a second query.
            if (ActiveControl == cbMeses)
            {
                // SelectedValue is the mes_id column of the bound month table, not the list index.
                CargarMeses(System.Convert.ToInt32(cbMeses.SelectedValue));
            }
        }//Cierre método selected index change

        private void cbMeses_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Enter reloads even when the chosen month has not changed, which gives the
                    // user a way to repeat the query.
                    CargarMeses(System.Convert.ToInt32(cbMeses.SelectedValue));
                    break;
                default:
                    break;
            }//cierre switch
        }//Cierre keydown

        private void pbMeses_Click(object sender, EventArgs e)
        {
            // Same load as Enter on the combo, using whatever mes_id is currently selected.
            CargarMeses(System.Convert.ToInt32(cbMeses.SelectedValue));
        }//Cierre picturebox clic

        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Enter in the start date only moves focus; the range query starts from the
                    // end date or the search icon.
                    dtpFechaFin.Focus();
                    break;
                default:
                    break;
            }//cierre switch
        }

        private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Enter in the end date runs the range query with both pickers as they stand.
                    CargarRango();
                    break;
                default:
                    break;
            }//cierre switch
        }//cierre keydown

        private void pbRango_Click(object sender, EventArgs e)
        {
            // Same range query as Enter in the end date.
            CargarRango();
        }// cierre picturebox



        /// <summary>
        /// Se cambio el renglon del grid de pedidos y se cargan 
        /// los datos del detalle del pedido y los totales del pie
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPedidos_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowEnter also fires while CargarPedido adds rows. Reloading only when the grid has
            // focus avoids one detail query per added row, and CargarPedido reloads the detail
            // once at the end.
            if(ActiveControl==dgvPedidos)
            {
                // RowEnter can fire before the grid moves its selection, and CargarDetalle and
                // CargarDetallePie both read SelectedRows[0], so the entered row is selected
                // first.
                this.dgvPedidos.Rows[e.RowIndex].Selected = true;
                CargarDetalle();
                CargarDetallePie();
            }
        }//cierre rowenter


        /// <summary>
        /// Se cambio el estatus del Toggle del detalle de los pedidos
        /// se desbloquea la cuadricula, se borra o se carga segun se requiera
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDetalle_Click(object sender, EventArgs e)
        {
            // True means the detail panel is open and the order grid is currently 206 pixels
            // shorter.
            if(_Detalle)
            {
                btnDetalle.Image = _ImgArriba;
                // The 206 pixels added here are the same amount removed when the detail opens, so
                // the two branches must stay equal or the grid height drifts on each toggle.
                dgvPedidos.Height = dgvPedidos.Height + 206;
                // Closing the panel records the state first, so the next click takes the opening
                // branch.
                _Detalle = false;
                // With the detail closed its grid is emptied. RowEnter still reloads it, though,
                // and CargarPedido reloads it regardless of this flag.
                dgvDetalle.Rows.Clear();
            }
            else
            {
                btnDetalle.Image = _ImgAbajo;
                dgvPedidos.Height = dgvPedidos.Height - 206;
                // The grid shrinks by the same 206 pixels that the closing branch adds back.
                _Detalle = true;
                // The detail grid was cleared when the panel closed, so it is reloaded for the
                // current selection.
                CargarDetalle();
                CargarDetallePie();
            }//cierre if
        }//Cierre btndetalle_click


        /* Otros Métodos */

        /* ----------------------------------------------------------------------------------------------------------*/
        /// <summary>
        /// Inicializa los campos del formulario para 
        /// llenar los combo del mes y empezar a simular 
        /// el dgv de la cuadricula
        /// </summary>
        private void Inicializar()
        {
            // Settings are loaded in Shown rather than Load, so the form is already visible while
            // the first month query runs.
            ClassOr = new claseMireDor(1);

            // Depends on ClassOr created just above; swapping these two lines would read
            // IdSucursal from a null reference.
            ClassAmbArtLoc = new claseAmbArtLocal(ClassOr.IdSucursal);
            
            /* Para mostrar doble medida*/
            dgvcCantidad2.Visible = ClassAmbArtLoc.InventarioBinario;
            // The second-measure columns are filled in every row by CargarDetalle, and this flag
            // only decides whether they are visible.
            dgvcEntregado2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcSaldo2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUnidad2.Visible = ClassAmbArtLoc.InventarioBinario;

            // Inicializar la variable temporal
            claseTemporalv.IdPedido = 0;
            // Resetting the shared values means a selection left over from an earlier use of the
            // dialogs is not mistaken for one made on this form.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.IdCliente = 0;
            claseTemporalv.Cliente = string.Empty;
            // Focus leaves the month combo before SelectedIndex is set below, so setting the
            // current month does not trigger a load; the load happens once, through the explicit
            // CargarMeses call.
            dtpFechaInicio.Focus();
            // The select option only appears when the form is opened in selection mode.
            toolSeleccionar.Visible = Seleccionar;

            // DisplayMember and ValueMember are set before DataSource, so the binding reads the
            // named columns as soon as the table is attached.
            cbMeses.DisplayMember = "mes_nombre"; // es un campo en la tabla
            cbMeses.ValueMember = "mes_id";    // es un campo en la tabla
            cbMeses.DataSource = ClassDt.ListaMeses();
            // The month index is set to the current month number, which assumes the month list has
            // a leading entry at index 0 before January.
            cbMeses.SelectedIndex = DateTime.Now.Month;
            // The month number is passed directly here, while other paths pass SelectedValue, so
            // both routes reach the same query only when mes_id equals the month number.
            CargarMeses(DateTime.Now.Month);
            cbMeses.Focus();
        }

        /// <summary>
        /// Opens the client list in pick mode and, if a client was chosen, reloads orders for that
        /// client with the month and date filters reset.
        /// </summary>
        private void SeleccionarCliente()
        {
            // Lo guardo para regresar
            _IdCliente = claseTemporalv.IdCliente;

            // The picker is modal and disposed when it closes; its choice comes back only through
            // claseTemporalv.
            using (frmClientes frm = new frmClientes())
            {
                frm._Seleccionar = true;
                frm.ShowDialog();
            }

            // Si seleccionaron un nuevo cliente
            if (claseTemporalv.Seleccionado)
            {
                // From here on, the month and range queries are narrowed to this client until
                // QuitarFiltros sets _IdCliente back to 0.
                _IdCliente = claseTemporalv.IdCliente;
                // Index 0 of the month list is used as the reset value whenever another filter is
                // applied, and its mes_id is what reaches the month query.
                cbMeses.SelectedIndex = 0;
                dtpFechaInicio.Value = DateTime.Now;
                dtpFechaFin.Value = DateTime.Now;
                // Passes the mes_id of the index 0 entry set above, not a calendar month.
                CargarMeses(System.Convert.ToInt32(cbMeses.SelectedValue));
            }//Cierre si se selecciona un nuevo cliente

        }

        /// <summary>
        /// Permite llenar el grid de acuerdo al mes seleccionado
        /// </summary>
        /// <param name="Mes">Contiene el Id del mes a capturar</param>
        private void CargarMeses(int Mes)
        {
            // The wait cursor covers the query and the grid rebuild, and is restored before focus
            // returns to the combo.
            this.Cursor = Cursors.WaitCursor;

            // The month overload of LeerPedido receives the mes_id and the current client filter,
            // which is 0 after QuitarFiltros.
            DataTable dtPedido = ClassPedCte.LeerPedido(Mes, _IdCliente);
         
            CargarPedido(dtPedido);

            // Mostrar las fechas
            dtpFechaInicio.Value = DateTime.Now;
            // Both pickers go back to today, so they do not suggest that a date range is in
            // effect.
            dtpFechaFin.Value = DateTime.Now;

            this.Cursor = Cursors.Default;
            // The combo has focus after this, so a later SelectedIndex change made while it keeps
            // focus would trigger another load; QuitarFiltros moves focus away before it sets the
            // index.
            cbMeses.Focus();
        }//Cierre método cargarmeses



        /// <summary>
        /// Permite llenar el grid de acuerdo al rango de fechas capturado
        /// </summary>
        private void CargarRango()
        {
            this.Cursor = Cursors.WaitCursor;
            dtpFechaFin.Focus();
            // Resetting the month combo here does not reload, because the combo does not have
            // focus while this runs.
            cbMeses.SelectedIndex = 0;
            // Only the date part of both pickers is sent, so the range covers whole days.
            DataTable dtPedidos = ClassPedCte.LeerPedido(_IdCliente, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date);
            // The range result replaces the grid in the same way as a month or folio result.
            CargarPedido(dtPedidos);
            this.Cursor = Cursors.Default;
        }//Cierre cargar rango


        /// <summary>
        /// Rebuilds the order grid from a query result. Numbers are formatted as display text, and
        /// the detail and footer are refreshed once at the end.
        /// </summary>
        private void CargarPedido(DataTable dtPedido)
        {
            // The grid is rebuilt from scratch. An empty table leaves it empty, and the detail and
            // footer then fall back to their blank state.
            dgvPedidos.Rows.Clear();

            // Each DataRow becomes one grid row, in the order the query returned them.
            foreach (DataRow dr in dtPedido.Rows)
            {
                //Mapeo de valores
                int IdPedido = Convert.ToInt32(dr["ped_id"]);
                // The folio is shown with thousands separators, for example 12345 as "12,345", and
                // ConvertirFolio reverses this wherever the id is needed.
                string folio = IdPedido.ToString("###,##0");
                // Kept in the hidden dgvcIdCliente column; the visible columns show only the
                // client name.
                int IdCliente = Convert.ToInt32(dr["ped_idcliente"]);
                // "g" gives short date plus short time in the current culture, while the delivery
                // date shows only the short date.
                string FechaCaptura = Convert.ToDateTime(dr["ped_fecha"]).ToString("g");
                string FechaDeEntrega = Convert.ToDateTime(dr["ped_fechaentrega"]).ToShortDateString();
                string Cliente = dr["cli_nombre"].ToString();
                string subtotal = Convert.ToDecimal(dr["ped_subtotal"]).ToString("###,##0.00");
                decimal miva = Convert.ToDecimal(dr["ped_iva"]);
                decimal mimpuesto = Convert.ToDecimal(dr["ped_impuesto"]);
                string total = Convert.ToDecimal(dr["ped_total"]).ToString("###,##0.00");
                string observaciones = dr["ped_observaciones"].ToString();
                // Picks the image for the SURTIDO column: _ImgMarca when true, _ImgBlanco
                // otherwise.
                bool lSurtido = Convert.ToBoolean(dr["ped_surtido"]);
                // Zero or negative IVA and other tax are shown as blank cells rather than 0.00.
                string iva = miva>0 ? miva.ToString("###,##0.00"): string.Empty;
                string impuesto = mimpuesto>0? mimpuesto.ToString("###,##0.00"):string.Empty;

                // Imagen si tiene surtido
                _ImgSurtido = _ImgBlanco;
                if (lSurtido)
                {
                    _ImgSurtido = _ImgMarca;
                }

                // Adds one empty row. Users cannot add rows in this grid, so the new row is always
                // the last one and its index is RowCount - 1.
                dgvPedidos.Rows.Add(1);

                int irow = dgvPedidos.RowCount - 1;

                

                //Asignación de Valores
                dgvPedidos.Rows[irow].Cells["dgvcSurtido"].Value = _ImgSurtido;
                dgvPedidos.Rows[irow].Cells["dgvcFolio"].Value = folio;
                dgvPedidos.Rows[irow].Cells["dgvcFechaCaptura"].Value = FechaCaptura;
                dgvPedidos.Rows[irow].Cells["dgvcFechaEntrega"].Value = FechaDeEntrega;
                dgvPedidos.Rows[irow].Cells["dgvcSubtotal"].Value = subtotal;
                dgvPedidos.Rows[irow].Cells["dgvcIva"].Value = iva;
                dgvPedidos.Rows[irow].Cells["dgvcImpuesto"].Value = impuesto;
                dgvPedidos.Rows[irow].Cells["dgvcTotal"].Value = total;
                dgvPedidos.Rows[irow].Cells["dgvcCliente"].Value = Cliente;
                dgvPedidos.Rows[irow].Cells["dgvcObservaciones"].Value = observaciones;
                dgvPedidos.Rows[irow].Cells["dgvcIdCliente"].Value = IdCliente;
                
            }//Cierre foreach que recorre el arreglo de pedidos

            // Both refreshes run after the loop for whatever row the grid has selected, even if
            // the detail panel is closed.
            CargarDetalle();
            CargarDetallePie();


        }// Cierre cargarpedido


        /// <summary>
        /// Se utiza para actualizar las líneas de detalle del pedido
        /// del seleccionado del dgvPedido
        /// </summary>
        private void CargarDetalle()
        {
            // Clearing first means that no selection, or an order with no lines, leaves the detail
            // grid empty.
            dgvDetalle.Rows.Clear();

            int irow = 0;
            int folio = 0;

            DataTable dtDetalle = new DataTable();
            // Detail rows load only when an order row is selected and the detail query returns
            // rows. Otherwise the detail grid stays empty.
            bool lResultado = ClassAb.GridWhithRowsSel(dgvPedidos,0);
            
            // Si es true leer el grid de pedidos
            if (lResultado)
            {
                // The grid allows one selected row, so index 0 is the only one.
                irow = dgvPedidos.SelectedRows[0].Index;
                folio = ConvertirFolio(dgvPedidos.Rows[irow].Cells["dgvcFolio"].Value);
                dtDetalle = ClassPedCte.LeerDetallePedido(folio);
                // An empty detail table turns lResultado false and skips the loop.
                lResultado = ClassAb.DatatableWhithRows(dtDetalle);
            }

            // si se cumple el true
            if (lResultado)
            {
                foreach (DataRow dr in dtDetalle.Rows)
                {
                    //Mapeo de valores
                    int IdArt = Convert.ToInt32(dr["pedd_idarticulo"]);
                    // Quantities keep up to three decimals and drop trailing zeros, for example
                    // 2.500 as "2.5". Money columns always show two decimals.
                    string cantidad = Convert.ToDecimal(dr["pedd_cantidad"]).ToString("###,##0.###");
                    string entregado = Convert.ToDecimal(dr["pedd_cantidadentregada"]).ToString("###,##0.###");
                    string saldo = Convert.ToDecimal(dr["pedd_cantidadsaldo"]).ToString("###,##0.###");
                    string um = dr["pedd_um"].ToString();
                    // Second-measure values are filled in every row, even when Inicializar has
                    // hidden their columns.
                    string cantidad2 = Convert.ToDecimal(dr["pedd_cantidad2"]).ToString("###,##0.###");
                    string entregado2 = Convert.ToDecimal(dr["pedd_cantidadentregada2"]).ToString("###,##0.###");
                    string saldo2 = Convert.ToDecimal(dr["pedd_cantidadsaldo2"]).ToString("###,##0.###");
                    string um2 = dr["pedd_um2"].ToString();
                    string costo = Convert.ToDecimal(dr["pedd_costo"]).ToString("###,##0.00");
                    string iva = Convert.ToDecimal(dr["pedd_iva"]).ToString("###,##0.00");
                    string impuesto = Convert.ToDecimal(dr["pedd_impuesto"]).ToString("###,##0.00");
                    string importe = Convert.ToDecimal(dr["pedd_importe"]).ToString("###,##0.00");
                    string codigo = dr["art_codigo"].ToString();
                    string alterno = dr["art_codigoalterno"].ToString();
                    string nombre = dr["art_nombre"].ToString();

                    // Same append-and-index pattern as the order grid: the new row is always the
                    // last one.
                    dgvDetalle.Rows.Add(1);
                    irow = dgvDetalle.RowCount - 1;

                    //Asignación de Valores
                    dgvDetalle.Rows[irow].Cells["dgvcCantidad"].Value = cantidad;
                    dgvDetalle.Rows[irow].Cells["dgvcEntregado"].Value = entregado;
                    dgvDetalle.Rows[irow].Cells["dgvcSaldo"].Value = saldo;
                    dgvDetalle.Rows[irow].Cells["dgvcUnidad"].Value = um;
                    dgvDetalle.Rows[irow].Cells["dgvcCantidad2"].Value = cantidad2;
                    dgvDetalle.Rows[irow].Cells["dgvcEntregado2"].Value = entregado2;
                    dgvDetalle.Rows[irow].Cells["dgvcSaldo2"].Value = saldo2;
                    dgvDetalle.Rows[irow].Cells["dgvcUnidad2"].Value = um2;
                    dgvDetalle.Rows[irow].Cells["dgvcCosto"].Value = costo;
                    dgvDetalle.Rows[irow].Cells["dgvcIvaDetalle"].Value = iva;
                    dgvDetalle.Rows[irow].Cells["dgvcImpuestoDetalle"].Value = impuesto;
                    dgvDetalle.Rows[irow].Cells["dgvcImporte"].Value = importe;
                    dgvDetalle.Rows[irow].Cells["dgvcCodigo"].Value = codigo;
                    dgvDetalle.Rows[irow].Cells["dgvcCodigoAlterno"].Value = alterno;
                    dgvDetalle.Rows[irow].Cells["dgvcNombre"].Value = nombre;

                }//Cierre foreach  
            }
        }//Cierre del cargardetllalle


        private void CargarDetallePie()
        {
            //Valor por si acaso siesta en blanco
            lblPedido.Text = "PEDIDO";

            bool lResultado = ClassAb.GridWhithRowsSel(dgvPedidos,0);

            // Si es true leer el grid de pedidos
            if (lResultado)
            {
                // Reads the selected row's cells rather than querying again, so the label matches
                // what the grid shows.
                int irow = dgvPedidos.SelectedRows[0].Index;

                // The footer reuses the formatted folio text and the client name already in the
                // grid.
                string folio = dgvPedidos.Rows[irow].Cells["dgvcFolio"].Value.ToString();
                string cliente = dgvPedidos.Rows[irow].Cells["dgvcCliente"].Value.ToString();

                // A folio of 1234 gives a label such as "1,234 | " followed by the client name.
                lblPedido.Text = folio + " | " + cliente;
            }
        }//Cierre cargar detalle del pie


        /// <summary>
        /// Sirve para quitar las fechas que se capturaron
        /// Se obtiene el pedido del mes actual
        /// </summary>
        private void QuitarFiltros()
        {
            // Clearing the filters drops the client and returns to the current month.
            _IdCliente = 0;
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            // Focus leaves the month combo before SelectedIndex changes on the next lines, so only
            // the explicit CargarMeses call below loads data.
            dtpFechaFin.Focus();
            // The index equals the month number, matching the month passed to CargarMeses below.
            cbMeses.SelectedIndex = DateTime.Now.Month;
            lblNombreCliente.Text = "CLIENTE";
            CargarMeses(DateTime.Now.Month);
        }//Cierre quitar filtros



        /// <summary>
        /// Se llama al formbox pedidocte para 
        /// crear uno nuevo, al regreser se 
        /// recargan los datos
        /// </summary>
        private void NuevoPedido()
        {
            frmEditarPedidosCte frm = new frmEditarPedidosCte();
            // The dialog is modal, and the reload below runs whether or not an order was saved.
            frm.ShowDialog();
            // After creating an order the list returns to the unfiltered current month so the new
            // order can appear.
            QuitarFiltros();
        }//Cierre nuevo pedido


        /// <summary>
        /// Se llama al form frmEditarPedidosCte
        /// Se obtienen el pedido seleccionado 
        /// Y se muestra su información para editar
        /// A la hora de cerrarse se actualiza el renglon y su detalle
        /// </summary>
        private void ModificarPedido()
        {
            bool lResultado = ClassAb.GridWhithRowsSel(dgvPedidos,0);
            // Si es true seguimos
            if (lResultado)
            {
                int irow = dgvPedidos.SelectedRows[0].Index;
                // The folio cell is display text, so it is converted back to the numeric id that
                // the edit form expects.
                int IdPedido = ConvertirFolio(dgvPedidos.Rows[irow].Cells["dgvcFolio"].Value);

                frmEditarPedidosCte frm = new frmEditarPedidosCte();
                frm._IdPedido = IdPedido;
                // The row is refreshed after the edit form closes, whether or not anything was
                // changed.
                frm.ShowDialog();

                // Hacer de nuevo el objeto para sacar los valores
                ClassPedCte = new clasePedidosClientes(IdPedido);

                // Aqui guardar los valores del iva y el impuesto

                string iva = ClassPedCte.Iva>0? ClassPedCte.Iva.ToString("###,##0.00"):string.Empty;
                // Zero or negative values become blank cells, by the same rule CargarPedido uses.
                string impuesto = ClassPedCte.Impuesto>0 ? ClassPedCte.Impuesto.ToString("###,##0.00"):string.Empty;

                dgvPedidos.Rows[irow].Cells["dgvcFechaCaptura"].Value = ClassPedCte.Fecha.ToString("g");
                // Here the delivery date uses the "g" format, while CargarPedido shows it as a
                // short date.
                dgvPedidos.Rows[irow].Cells["dgvcFechaEntrega"].Value = ClassPedCte.FechaEntrega.ToString("g");
                // Only the date, client, amount and remarks cells are rewritten; folio, supply
                // image and hidden client id keep their previous values.
                dgvPedidos.Rows[irow].Cells["dgvcCliente"].Value = ClassPedCte.Cliente;
                dgvPedidos.Rows[irow].Cells["dgvcSubtotal"].Value = ClassPedCte.SubTotal.ToString("###,##0.00");
                dgvPedidos.Rows[irow].Cells["dgvcIva"].Value = iva;
                dgvPedidos.Rows[irow].Cells["dgvcImpuesto"].Value = impuesto;
                dgvPedidos.Rows[irow].Cells["dgvcTotal"].Value = ClassPedCte.Total.ToString("###,##0.00");
                dgvPedidos.Rows[irow].Cells["dgvcObservaciones"].Value = ClassPedCte.Observaciones;

                // Cargar las líneas de detalle
                CargarDetalle();
                // The detail is reloaded for the same row, since its lines may have changed in the
                // edit form.
                CargarDetallePie();
            }
            // Focus returns to the grid in both cases, so keyboard navigation continues there.
            dgvPedidos.Focus();
        }//Cierre modificar pedidos

        /// <summary>
        /// Se utiliza para borrar el pedidoctes seleccionado
        /// Primero verifica que tenga seleccionado algún renglon del dgv
        /// Se hace la pregunta si realmente se quiere borrar
        /// Borra el pedido y sus lineas de detalle para actualizar el renglon seleccionado.
        /// </summary>
        private void BorrarPedido()
        {
            bool lResultado = ClassAb.GridWhithRowsSel(dgvPedidos,0);
            // Inicializa la variable 
            int irow = 0;
            // Si es true seguimos
            if (lResultado)
            {
                // Preguntar si quiere continuar
                Alerta(TipoAlerta.Pregunta, "PEDIDOS", "DESEA CONTINUAR ?");
                // Alerta resets Respuesta to false before showing the box, so closing it without
                // answering counts as a refusal.
                lResultado = Respuesta;
            }
            // Solo si quieren continuar
            if (lResultado)
            {
                // Obtengo el registro seleccionado
                irow = dgvPedidos.SelectedRows[0].Index;
                // The folio cell is display text, so it is converted back to the numeric id before
                // the delete calls.
                int IdPedi = ConvertirFolio(dgvPedidos.Rows[irow].Cells["dgvcFolio"].Value);

                // Both delete calls return text that is concatenated and sent as one payload, so
                // the order and header deletes go to the server together.
                string resultado = ClassPedCte.DeletePedido(IdPedi);
                // The procedure name combines branch and terminal ids; for example branch 3 and
                // terminal 2 give "pedctes3t2". The bool returned by LlamarSp decides the step
                // that follows.
                resultado += ClassPedCte.DeleteDetallePedido(IdPedi.ToString());

                // Para llamar la tabla de replicacion
                string nombresp = "pedctes" +
                    ClassOr.IdSucursal.ToString() + "t" +
                    ClassOr.IdTerminal.ToString();

                // Mandar la cadena al servidor
                lResultado = ClassCon.LlamarSp(nombresp, resultado,"nube");
            }
            // Si se cumplieron los pasos anteriores
            if (lResultado)
            {
                // The row is removed locally only after a true result from the server call; on
                // false no message appears and the row stays.
                Alerta(TipoAlerta.Informacion, "PEDIDOS", "PEDIDO BORRADO");
                // irow was captured before the dialogs and server call, and RemoveAt uses it as
                // is.
                dgvPedidos.Rows.RemoveAt(irow);
                // After RemoveAt the detail and footer follow whichever row the grid selects next,
                // or fall back to their blank state if none is left.
                CargarDetalle();
                CargarDetallePie();
            }
            // Focus returns to the grid whether the delete ran, was refused or failed.
            dgvPedidos.Focus();
        }//Cierre Metodo Borrar PedidoCte

        private void SeleccionarPedido()
        {
            // Selecting an order is only allowed in selection mode with a row selected. Otherwise
            // PageDown and the menu do nothing.
            bool lResultado = this.Seleccionar;
            // Outside selection mode the grid check is skipped, and nothing happens.
            if (lResultado)
            {
                lResultado=ClassAb.GridWhithRowsSel(dgvPedidos, 0);
            }

            if (lResultado)
            {
                // The caller reads the chosen order id from claseTemporalv after this form closes.
                claseTemporalv.IdPedido = ConvertirFolio(dgvPedidos.SelectedRows[0].Cells["dgvcFolio"].Value);
                // Set together with the id, so a reader of claseTemporalv can tell a real choice
                // from the reset state left by Inicializar.
                claseTemporalv.Seleccionado = true;
                // The form closes right after the choice, with no confirmation.
                this.Close();
            }
        }//Cierre SEleccionar Pedido

        /// <summary>
        /// Convierte el folio con formato de miles del grid a número
        /// </summary>
        /// <param name="valor">Valor de la celda del folio</param>
        private int ConvertirFolio(object valor)
        {
            int folio;
            // Folio cells hold text with thousands separators, for example "1,234", so the text is
            // parsed with the mexico culture and NumberStyles.Number to get back 1234. If parsing
            // fails the result is 0 and no exception is raised.
            int.TryParse(Convert.ToString(valor, mexico), NumberStyles.Number, mexico, out folio);
            // Callers pass the result straight to queries and the edit form, so an unparsable cell
            // reaches them as id 0.
            return folio;
        }//Cierre convertir folio

        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // Respuesta is shared with the message box through this form, so it must be cleared
            // before every dialog or an earlier answer would leak into the next question.
            Respuesta = false;// Inicializar la variable
            // The message box is disposed when the using block ends, after RemoveOwnedForm has
            // released it.
            using (frmMessageBox frm = new frmMessageBox())
            {
                // The message box is made an owned form while it is shown and is released again
                // before it is disposed.
                this.AddOwnedForm(frm);
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                // The message box also receives this form's name as a string along with type,
                // title and text.
                frm._Ventana = "frmPedidosDeClientes";
                frm.ShowDialog();

                // RemoveOwnedForm runs only after ShowDialog returns, so the box stays owned for
                // as long as it is on screen.
                this.RemoveOwnedForm(frm);
            }
        }// Cierre mensajes de alerta


        // Código del diseñador
        /* ----------------------------------------------------------------------------------------------------------*/
        private IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolNuevo;
        private ToolStripMenuItem toolModificar;
        private ToolStripMenuItem toolBorrar;
        private ToolStripMenuItem toolExportar;
        private ToolStripMenuItem toolClientes;
        private GroupBox groupBox3;
        private TextBox txtFolio;
        private Label label7;
        private PictureBox pbRango;
        private DateTimePicker dtpFechaFin;
        private PictureBox pbMeses;
        private DateTimePicker dtpFechaInicio;
        private Label label2;
        private ComboBox cbMeses;
        private Label label3;
        private Label label4;
        private Label lblNombreCliente;
        private DataGridView dgvPedidos;
        private DataGridView dgvDetalle;
        private ToolStripMenuItem toolSalir;
        private Button btnDetalle;
        private Label lblPedido;
        private DataGridViewTextBoxColumn dgvcCantidad;
        private DataGridViewTextBoxColumn dgvcEntregado;
        private DataGridViewTextBoxColumn dgvcSaldo;
        private DataGridViewTextBoxColumn dgvcUnidad;
        private DataGridViewTextBoxColumn dgvcCantidad2;
        private DataGridViewTextBoxColumn dgvcEntregado2;
        private DataGridViewTextBoxColumn dgvcSaldo2;
        private DataGridViewTextBoxColumn dgvcUnidad2;
        private DataGridViewTextBoxColumn dgvcCosto;
        private DataGridViewTextBoxColumn dgvcIvaDetalle;
        private DataGridViewTextBoxColumn dgvcImpuestoDetalle;
        private DataGridViewTextBoxColumn dgvcImporte;
        private DataGridViewTextBoxColumn dgvcCodigo;
        private DataGridViewTextBoxColumn dgvcCodigoAlterno;
        private DataGridViewTextBoxColumn dgvcNombre;
        private ToolStripMenuItem toolSeleccionar;
        private DataGridViewImageColumn dgvcSurtido;
        private DataGridViewTextBoxColumn dgvcFolio;
        private DataGridViewTextBoxColumn dgvcFechaCaptura;
        private DataGridViewTextBoxColumn dgvcFechaEntrega;
        private DataGridViewTextBoxColumn dgvcSubtotal;
        private DataGridViewTextBoxColumn dgvcIva;
        private DataGridViewTextBoxColumn dgvcImpuesto;
        private DataGridViewTextBoxColumn dgvcTotal;
        private DataGridViewTextBoxColumn dgvcCliente;
        private DataGridViewTextBoxColumn dgvcObservaciones;
        private DataGridViewTextBoxColumn dgvcIdCliente;

        /// <summary>
        /// Disposes designer components when disposing is true, then lets Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The menu sets F1 to F5 as shortcuts for new, edit, delete, export
        /// and clients, and KeyPreview is true so the form sees PageDown and Escape first. The
        /// order grid starts at y 171 with height 356, and the detail grid at y 327 with height
        /// 200, so both end at y 527. The order grid is added to Controls first and covers the
        /// detail grid; shrinking it by 206 makes it end at y 321 and uncovers the detail grid just
        /// below it.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloEncabezadoPedidos = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCeldaPedidos = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloFolio = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloFechaCaptura = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloFechaEntrega = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloSubtotal = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloIva = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloImpuesto = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloTotal = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCliente = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloObservaciones = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloEncabezadoDetalle = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCeldaDetalle = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloRenglonDetalle = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCantidad = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloUnidad = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCantidad2 = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloEntregado2 = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloSaldo2 = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloUnidad2 = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCosto = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloIvaDetalle = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloImpuestoDetalle = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloImporte = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCodigo = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCodigoAlterno = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloNombre = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPedidosDeClientes));
            this.menuStrip1 = new MenuStrip();
            this.toolSeleccionar = new ToolStripMenuItem();
            this.toolNuevo = new ToolStripMenuItem();
            this.toolModificar = new ToolStripMenuItem();
            this.toolBorrar = new ToolStripMenuItem();
            this.toolExportar = new ToolStripMenuItem();
            this.toolClientes = new ToolStripMenuItem();
            this.toolSalir = new ToolStripMenuItem();
            this.groupBox3 = new GroupBox();
            this.txtFolio = new TextBox();
            this.label7 = new Label();
            this.pbRango = new PictureBox();
            this.dtpFechaFin = new DateTimePicker();
            this.pbMeses = new PictureBox();
            this.dtpFechaInicio = new DateTimePicker();
            this.label2 = new Label();
            this.cbMeses = new ComboBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.lblNombreCliente = new Label();
            this.dgvPedidos = new DataGridView();
            this.dgvcSurtido = new DataGridViewImageColumn();
            this.dgvcFolio = new DataGridViewTextBoxColumn();
            this.dgvcFechaCaptura = new DataGridViewTextBoxColumn();
            this.dgvcFechaEntrega = new DataGridViewTextBoxColumn();
            this.dgvcSubtotal = new DataGridViewTextBoxColumn();
            this.dgvcIva = new DataGridViewTextBoxColumn();
            this.dgvcImpuesto = new DataGridViewTextBoxColumn();
            this.dgvcTotal = new DataGridViewTextBoxColumn();
            this.dgvcCliente = new DataGridViewTextBoxColumn();
            this.dgvcObservaciones = new DataGridViewTextBoxColumn();
            this.dgvcIdCliente = new DataGridViewTextBoxColumn();
            this.dgvDetalle = new DataGridView();
            this.dgvcCantidad = new DataGridViewTextBoxColumn();
            this.dgvcEntregado = new DataGridViewTextBoxColumn();
            this.dgvcSaldo = new DataGridViewTextBoxColumn();
            this.dgvcUnidad = new DataGridViewTextBoxColumn();
            this.dgvcCantidad2 = new DataGridViewTextBoxColumn();
            this.dgvcEntregado2 = new DataGridViewTextBoxColumn();
            this.dgvcSaldo2 = new DataGridViewTextBoxColumn();
            this.dgvcUnidad2 = new DataGridViewTextBoxColumn();
            this.dgvcCosto = new DataGridViewTextBoxColumn();
            this.dgvcIvaDetalle = new DataGridViewTextBoxColumn();
            this.dgvcImpuestoDetalle = new DataGridViewTextBoxColumn();
            this.dgvcImporte = new DataGridViewTextBoxColumn();
            this.dgvcCodigo = new DataGridViewTextBoxColumn();
            this.dgvcCodigoAlterno = new DataGridViewTextBoxColumn();
            this.dgvcNombre = new DataGridViewTextBoxColumn();
            this.lblPedido = new Label();
            this.btnDetalle = new Button();
            this.menuStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.pbRango)).BeginInit();
            ((ISupportInitialize)(this.pbMeses)).BeginInit();
            ((ISupportInitialize)(this.dgvPedidos)).BeginInit();
            ((ISupportInitialize)(this.dgvDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.Dock = DockStyle.None;
            this.menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolSeleccionar,
            this.toolNuevo,
            this.toolModificar,
            this.toolBorrar,
            this.toolExportar,
            this.toolClientes,
            this.toolSalir});
            this.menuStrip1.Location = new Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(595, 53);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolSeleccionar
            // 
            this.toolSeleccionar.Image = Properties.Resources.seleccionar32;
            this.toolSeleccionar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolSeleccionar.Name = "toolSeleccionar";
            this.toolSeleccionar.Size = new Size(107, 49);
            this.toolSeleccionar.Text = "PD SELECCIONAR";
            this.toolSeleccionar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolSeleccionar.Click += new EventHandler(this.toolSeleccionar_Click);
            // 
            // toolNuevo
            // 
            this.toolNuevo.Image = Properties.Resources.nuevo32;
            this.toolNuevo.ImageScaling = ToolStripItemImageScaling.None;
            this.toolNuevo.Name = "toolNuevo";
            this.toolNuevo.ShortcutKeys = Keys.F1;
            this.toolNuevo.Size = new Size(72, 49);
            this.toolNuevo.Text = "F1 NUEVO";
            this.toolNuevo.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolNuevo.Click += new EventHandler(this.toolNuevo_Click);
            // 
            // toolModificar
            // 
            this.toolModificar.Image = Properties.Resources.modificar32;
            this.toolModificar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolModificar.Name = "toolModificar";
            this.toolModificar.ShortcutKeys = Keys.F2;
            this.toolModificar.Size = new Size(94, 49);
            this.toolModificar.Text = "F2 MODIFICAR";
            this.toolModificar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolModificar.Click += new EventHandler(this.toolModificar_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.ShortcutKeys = Keys.F3;
            this.toolBorrar.Size = new Size(77, 49);
            this.toolBorrar.Text = "F3 BORRAR";
            this.toolBorrar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new EventHandler(this.toolBorrar_Click);
            // 
            // toolExportar
            // 
            this.toolExportar.Image = Properties.Resources.exportar32;
            this.toolExportar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolExportar.Name = "toolExportar";
            this.toolExportar.ShortcutKeys = Keys.F4;
            this.toolExportar.Size = new Size(87, 49);
            this.toolExportar.Text = "F4 EXPORTAR";
            this.toolExportar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolExportar.Click += new EventHandler(this.toolExportar_Click);
            // 
            // toolClientes
            // 
            this.toolClientes.Image = Properties.Resources.cliente32;
            this.toolClientes.ImageScaling = ToolStripItemImageScaling.None;
            this.toolClientes.Name = "toolClientes";
            this.toolClientes.ShortcutKeys = Keys.F5;
            this.toolClientes.Size = new Size(81, 49);
            this.toolClientes.Text = "F5 CLIENTES";
            this.toolClientes.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolClientes.Click += new EventHandler(this.toolClientes_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = Properties.Resources.salir32;
            this.toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new Size(69, 49);
            this.toolSalir.Text = "ESC SALIR";
            this.toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new EventHandler(this.ToolSalir_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox3.Controls.Add(this.txtFolio);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.pbRango);
            this.groupBox3.Controls.Add(this.dtpFechaFin);
            this.groupBox3.Controls.Add(this.pbMeses);
            this.groupBox3.Controls.Add(this.dtpFechaInicio);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.cbMeses);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.lblNombreCliente);
            this.groupBox3.Location = new Point(12, 65);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(976, 100);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            // 
            // txtFolio
            // 
            this.txtFolio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtFolio.Location = new Point(27, 61);
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new Size(221, 29);
            this.txtFolio.TabIndex = 0;
            this.txtFolio.TextChanged += new EventHandler(this.txtFolio_TextChanged);
            this.txtFolio.KeyDown += new KeyEventHandler(this.txtFolio_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label7.Location = new Point(27, 45);
            this.label7.Name = "label7";
            this.label7.Size = new Size(48, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "BUSCAR";
            // 
            // pbRango
            // 
            this.pbRango.Cursor = Cursors.Hand;
            this.pbRango.ErrorImage = null;
            this.pbRango.Image = Properties.Resources.buscar32;
            this.pbRango.InitialImage = null;
            this.pbRango.Location = new Point(922, 58);
            this.pbRango.Name = "pbRango";
            this.pbRango.Size = new Size(32, 32);
            this.pbRango.TabIndex = 21;
            this.pbRango.TabStop = false;
            this.pbRango.Click += new EventHandler(this.pbRango_Click);
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dtpFechaFin.Format = DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new Point(746, 61);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new Size(170, 29);
            this.dtpFechaFin.TabIndex = 3;
            this.dtpFechaFin.KeyDown += new KeyEventHandler(this.dtpFechaFin_KeyDown);
            // 
            // pbMeses
            // 
            this.pbMeses.Cursor = Cursors.Hand;
            this.pbMeses.ErrorImage = null;
            this.pbMeses.Image = Properties.Resources.buscar32;
            this.pbMeses.InitialImage = null;
            this.pbMeses.Location = new Point(491, 58);
            this.pbMeses.Name = "pbMeses";
            this.pbMeses.Size = new Size(32, 32);
            this.pbMeses.TabIndex = 20;
            this.pbMeses.TabStop = false;
            this.pbMeses.Click += new EventHandler(this.pbMeses_Click);
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dtpFechaInicio.Format = DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new Point(570, 61);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new Size(170, 29);
            this.dtpFechaInicio.TabIndex = 2;
            this.dtpFechaInicio.KeyDown += new KeyEventHandler(this.dtpFechaInicio_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(567, 45);
            this.label2.Name = "label2";
            this.label2.Size = new Size(40, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "INICIO";
            // 
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMeses.FlatStyle = FlatStyle.Flat;
            this.cbMeses.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new Point(285, 61);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new Size(200, 29);
            this.cbMeses.TabIndex = 1;
            this.cbMeses.SelectedIndexChanged += new EventHandler(this.cbMeses_SelectedIndexChanged);
            this.cbMeses.KeyDown += new KeyEventHandler(this.cbMeses_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(743, 45);
            this.label3.Name = "label3";
            this.label3.Size = new Size(24, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "FIN";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(282, 45);
            this.label4.Name = "label4";
            this.label4.Size = new Size(29, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "MES";
            // 
            // lblNombreCliente
            // 
            this.lblNombreCliente.AutoSize = true;
            this.lblNombreCliente.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblNombreCliente.ForeColor = Color.Green;
            this.lblNombreCliente.Location = new Point(26, 10);
            this.lblNombreCliente.Name = "lblNombreCliente";
            this.lblNombreCliente.Size = new Size(84, 25);
            this.lblNombreCliente.TabIndex = 10;
            this.lblNombreCliente.Text = "CLIENTE";
            // 
            // dgvPedidos
            // 
            this.dgvPedidos.AllowUserToAddRows = false;
            this.dgvPedidos.AllowUserToDeleteRows = false;
            this.dgvPedidos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvPedidos.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            estiloEncabezadoPedidos.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezadoPedidos.BackColor = SystemColors.Control;
            estiloEncabezadoPedidos.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloEncabezadoPedidos.ForeColor = SystemColors.WindowText;
            estiloEncabezadoPedidos.Padding = new Padding(2);
            estiloEncabezadoPedidos.SelectionBackColor = SystemColors.Highlight;
            estiloEncabezadoPedidos.SelectionForeColor = SystemColors.HighlightText;
            estiloEncabezadoPedidos.WrapMode = DataGridViewTriState.False;
            this.dgvPedidos.ColumnHeadersDefaultCellStyle = estiloEncabezadoPedidos;
            this.dgvPedidos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPedidos.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcSurtido,
            this.dgvcFolio,
            this.dgvcFechaCaptura,
            this.dgvcFechaEntrega,
            this.dgvcSubtotal,
            this.dgvcIva,
            this.dgvcImpuesto,
            this.dgvcTotal,
            this.dgvcCliente,
            this.dgvcObservaciones,
            this.dgvcIdCliente});
            estiloCeldaPedidos.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloCeldaPedidos.BackColor = SystemColors.Window;
            estiloCeldaPedidos.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloCeldaPedidos.ForeColor = SystemColors.ControlText;
            estiloCeldaPedidos.Padding = new Padding(2);
            estiloCeldaPedidos.SelectionBackColor = SystemColors.Highlight;
            estiloCeldaPedidos.SelectionForeColor = SystemColors.HighlightText;
            estiloCeldaPedidos.WrapMode = DataGridViewTriState.False;
            this.dgvPedidos.DefaultCellStyle = estiloCeldaPedidos;
            this.dgvPedidos.Location = new Point(12, 171);
            this.dgvPedidos.MultiSelect = false;
            this.dgvPedidos.Name = "dgvPedidos";
            this.dgvPedidos.ReadOnly = true;
            this.dgvPedidos.RowHeadersVisible = false;
            this.dgvPedidos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPedidos.Size = new Size(976, 356);
            this.dgvPedidos.TabIndex = 4;
            this.dgvPedidos.RowEnter += new DataGridViewCellEventHandler(this.dgvPedidos_RowEnter);
            // 
            // dgvcSurtido
            // 
            this.dgvcSurtido.HeaderText = "SURTIDO";
            this.dgvcSurtido.Name = "dgvcSurtido";
            this.dgvcSurtido.ReadOnly = true;
            this.dgvcSurtido.Width = 80;
            // 
            // dgvcFolio
            // 
            this.dgvcFolio.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloFolio.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcFolio.DefaultCellStyle = estiloFolio;
            this.dgvcFolio.HeaderText = "FOLIO";
            this.dgvcFolio.Name = "dgvcFolio";
            this.dgvcFolio.ReadOnly = true;
            this.dgvcFolio.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcFolio.Width = 53;
            // 
            // dgvcFechaCaptura
            // 
            this.dgvcFechaCaptura.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloFechaCaptura.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaCaptura.DefaultCellStyle = estiloFechaCaptura;
            this.dgvcFechaCaptura.HeaderText = "FECHA CAPTURA";
            this.dgvcFechaCaptura.Name = "dgvcFechaCaptura";
            this.dgvcFechaCaptura.ReadOnly = true;
            this.dgvcFechaCaptura.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaCaptura.Width = 115;
            // 
            // dgvcFechaEntrega
            // 
            this.dgvcFechaEntrega.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloFechaEntrega.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvcFechaEntrega.DefaultCellStyle = estiloFechaEntrega;
            this.dgvcFechaEntrega.HeaderText = "FECHA DE ENTREGA";
            this.dgvcFechaEntrega.Name = "dgvcFechaEntrega";
            this.dgvcFechaEntrega.ReadOnly = true;
            this.dgvcFechaEntrega.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaEntrega.Width = 136;
            // 
            // dgvcSubtotal
            // 
            this.dgvcSubtotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloSubtotal.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcSubtotal.DefaultCellStyle = estiloSubtotal;
            this.dgvcSubtotal.HeaderText = "SUBTOTAL";
            this.dgvcSubtotal.Name = "dgvcSubtotal";
            this.dgvcSubtotal.ReadOnly = true;
            this.dgvcSubtotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcSubtotal.Width = 75;
            // 
            // dgvcIva
            // 
            this.dgvcIva.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloIva.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcIva.DefaultCellStyle = estiloIva;
            this.dgvcIva.HeaderText = "IVA";
            this.dgvcIva.Name = "dgvcIva";
            this.dgvcIva.ReadOnly = true;
            this.dgvcIva.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcIva.Width = 36;
            // 
            // dgvcImpuesto
            // 
            this.dgvcImpuesto.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloImpuesto.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcImpuesto.DefaultCellStyle = estiloImpuesto;
            this.dgvcImpuesto.HeaderText = "IMPUESTO";
            this.dgvcImpuesto.Name = "dgvcImpuesto";
            this.dgvcImpuesto.ReadOnly = true;
            this.dgvcImpuesto.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcImpuesto.Width = 79;
            // 
            // dgvcTotal
            // 
            this.dgvcTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloTotal.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcTotal.DefaultCellStyle = estiloTotal;
            this.dgvcTotal.HeaderText = "TOTAL";
            this.dgvcTotal.Name = "dgvcTotal";
            this.dgvcTotal.ReadOnly = true;
            this.dgvcTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcTotal.Width = 53;
            // 
            // dgvcCliente
            // 
            this.dgvcCliente.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloCliente.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCliente.DefaultCellStyle = estiloCliente;
            this.dgvcCliente.HeaderText = "CLIENTE";
            this.dgvcCliente.Name = "dgvcCliente";
            this.dgvcCliente.ReadOnly = true;
            this.dgvcCliente.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCliente.Width = 66;
            // 
            // dgvcObservaciones
            // 
            this.dgvcObservaciones.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloObservaciones.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcObservaciones.DefaultCellStyle = estiloObservaciones;
            this.dgvcObservaciones.HeaderText = "OBSERVACIONES";
            this.dgvcObservaciones.Name = "dgvcObservaciones";
            this.dgvcObservaciones.ReadOnly = true;
            this.dgvcObservaciones.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcObservaciones.Width = 117;
            // 
            // dgvcIdCliente
            // 
            this.dgvcIdCliente.HeaderText = "id cte";
            this.dgvcIdCliente.Name = "dgvcIdCliente";
            this.dgvcIdCliente.ReadOnly = true;
            this.dgvcIdCliente.Visible = false;
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvDetalle.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            estiloEncabezadoDetalle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezadoDetalle.BackColor = SystemColors.Control;
            estiloEncabezadoDetalle.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloEncabezadoDetalle.ForeColor = SystemColors.WindowText;
            estiloEncabezadoDetalle.Padding = new Padding(2);
            estiloEncabezadoDetalle.SelectionBackColor = SystemColors.Highlight;
            estiloEncabezadoDetalle.SelectionForeColor = SystemColors.HighlightText;
            estiloEncabezadoDetalle.WrapMode = DataGridViewTriState.False;
            this.dgvDetalle.ColumnHeadersDefaultCellStyle = estiloEncabezadoDetalle;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcCantidad,
            this.dgvcEntregado,
            this.dgvcSaldo,
            this.dgvcUnidad,
            this.dgvcCantidad2,
            this.dgvcEntregado2,
            this.dgvcSaldo2,
            this.dgvcUnidad2,
            this.dgvcCosto,
            this.dgvcIvaDetalle,
            this.dgvcImpuestoDetalle,
            this.dgvcImporte,
            this.dgvcCodigo,
            this.dgvcCodigoAlterno,
            this.dgvcNombre});
            estiloCeldaDetalle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloCeldaDetalle.BackColor = SystemColors.Window;
            estiloCeldaDetalle.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloCeldaDetalle.ForeColor = SystemColors.ControlText;
            estiloCeldaDetalle.Padding = new Padding(2);
            estiloCeldaDetalle.SelectionBackColor = SystemColors.Highlight;
            estiloCeldaDetalle.SelectionForeColor = SystemColors.HighlightText;
            estiloCeldaDetalle.WrapMode = DataGridViewTriState.False;
            this.dgvDetalle.DefaultCellStyle = estiloCeldaDetalle;
            this.dgvDetalle.Location = new Point(12, 327);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.ReadOnly = true;
            estiloRenglonDetalle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloRenglonDetalle.BackColor = SystemColors.Control;
            estiloRenglonDetalle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloRenglonDetalle.ForeColor = SystemColors.WindowText;
            estiloRenglonDetalle.SelectionBackColor = SystemColors.Highlight;
            estiloRenglonDetalle.SelectionForeColor = SystemColors.HighlightText;
            estiloRenglonDetalle.WrapMode = DataGridViewTriState.True;
            this.dgvDetalle.RowHeadersDefaultCellStyle = estiloRenglonDetalle;
            this.dgvDetalle.RowHeadersVisible = false;
            this.dgvDetalle.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvDetalle.Size = new Size(976, 200);
            this.dgvDetalle.TabIndex = 18;
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloCantidad.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvcCantidad.DefaultCellStyle = estiloCantidad;
            this.dgvcCantidad.HeaderText = "CANTIDAD";
            this.dgvcCantidad.MinimumWidth = 95;
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.ReadOnly = true;
            this.dgvcCantidad.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad.Width = 95;
            // 
            // dgvcEntregado
            // 
            this.dgvcEntregado.HeaderText = "ENTREGADO";
            this.dgvcEntregado.Name = "dgvcEntregado";
            this.dgvcEntregado.ReadOnly = true;
            this.dgvcEntregado.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcSaldo
            // 
            this.dgvcSaldo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcSaldo.HeaderText = "SALDO";
            this.dgvcSaldo.Name = "dgvcSaldo";
            this.dgvcSaldo.ReadOnly = true;
            this.dgvcSaldo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcSaldo.Width = 58;
            // 
            // dgvcUnidad
            // 
            this.dgvcUnidad.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloUnidad.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloUnidad.WrapMode = DataGridViewTriState.True;
            this.dgvcUnidad.DefaultCellStyle = estiloUnidad;
            this.dgvcUnidad.HeaderText = "UM";
            this.dgvcUnidad.Name = "dgvcUnidad";
            this.dgvcUnidad.ReadOnly = true;
            this.dgvcUnidad.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidad.Width = 39;
            // 
            // dgvcCantidad2
            // 
            this.dgvcCantidad2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloCantidad2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCantidad2.BackColor = Color.Lavender;
            this.dgvcCantidad2.DefaultCellStyle = estiloCantidad2;
            this.dgvcCantidad2.HeaderText = "CANTIDAD 2";
            this.dgvcCantidad2.Name = "dgvcCantidad2";
            this.dgvcCantidad2.ReadOnly = true;
            this.dgvcCantidad2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad2.Width = 91;
            // 
            // dgvcEntregado2
            // 
            this.dgvcEntregado2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloEntregado2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloEntregado2.BackColor = Color.Lavender;
            this.dgvcEntregado2.DefaultCellStyle = estiloEntregado2;
            this.dgvcEntregado2.HeaderText = "ENTREGADO 2";
            this.dgvcEntregado2.Name = "dgvcEntregado2";
            this.dgvcEntregado2.ReadOnly = true;
            this.dgvcEntregado2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcEntregado2.Width = 104;
            // 
            // dgvcSaldo2
            // 
            this.dgvcSaldo2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloSaldo2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloSaldo2.BackColor = Color.Lavender;
            this.dgvcSaldo2.DefaultCellStyle = estiloSaldo2;
            this.dgvcSaldo2.HeaderText = "SALDO 2";
            this.dgvcSaldo2.Name = "dgvcSaldo2";
            this.dgvcSaldo2.ReadOnly = true;
            this.dgvcSaldo2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcSaldo2.Width = 69;
            // 
            // dgvcUnidad2
            // 
            this.dgvcUnidad2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloUnidad2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloUnidad2.BackColor = Color.Lavender;
            this.dgvcUnidad2.DefaultCellStyle = estiloUnidad2;
            this.dgvcUnidad2.HeaderText = "UM 2";
            this.dgvcUnidad2.Name = "dgvcUnidad2";
            this.dgvcUnidad2.ReadOnly = true;
            this.dgvcUnidad2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidad2.Width = 50;
            // 
            // dgvcCosto
            // 
            this.dgvcCosto.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloCosto.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcCosto.DefaultCellStyle = estiloCosto;
            this.dgvcCosto.HeaderText = "COSTO";
            this.dgvcCosto.Name = "dgvcCosto";
            this.dgvcCosto.ReadOnly = true;
            this.dgvcCosto.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCosto.Width = 59;
            // 
            // dgvcIvaDetalle
            // 
            this.dgvcIvaDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloIvaDetalle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcIvaDetalle.DefaultCellStyle = estiloIvaDetalle;
            this.dgvcIvaDetalle.HeaderText = "IVA";
            this.dgvcIvaDetalle.Name = "dgvcIvaDetalle";
            this.dgvcIvaDetalle.ReadOnly = true;
            this.dgvcIvaDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcIvaDetalle.Width = 36;
            // 
            // dgvcImpuestoDetalle
            // 
            this.dgvcImpuestoDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloImpuestoDetalle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcImpuestoDetalle.DefaultCellStyle = estiloImpuestoDetalle;
            this.dgvcImpuestoDetalle.HeaderText = "IMPUESTO";
            this.dgvcImpuestoDetalle.Name = "dgvcImpuestoDetalle";
            this.dgvcImpuestoDetalle.ReadOnly = true;
            this.dgvcImpuestoDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcImpuestoDetalle.Width = 79;
            // 
            // dgvcImporte
            // 
            this.dgvcImporte.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloImporte.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcImporte.DefaultCellStyle = estiloImporte;
            this.dgvcImporte.HeaderText = "IMPORTE";
            this.dgvcImporte.Name = "dgvcImporte";
            this.dgvcImporte.ReadOnly = true;
            this.dgvcImporte.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcImporte.Width = 71;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloCodigo.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigo.DefaultCellStyle = estiloCodigo;
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigo.Width = 67;
            // 
            // dgvcCodigoAlterno
            // 
            this.dgvcCodigoAlterno.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloCodigoAlterno.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCodigoAlterno.WrapMode = DataGridViewTriState.False;
            this.dgvcCodigoAlterno.DefaultCellStyle = estiloCodigoAlterno;
            this.dgvcCodigoAlterno.HeaderText = "CODIGO ALTERNO";
            this.dgvcCodigoAlterno.Name = "dgvcCodigoAlterno";
            this.dgvcCodigoAlterno.ReadOnly = true;
            this.dgvcCodigoAlterno.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoAlterno.Width = 126;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloNombre.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombre.DefaultCellStyle = estiloNombre;
            this.dgvcNombre.HeaderText = "NOMBRE";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            this.dgvcNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcNombre.Width = 72;
            // 
            // lblPedido
            // 
            this.lblPedido.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblPedido.AutoSize = true;
            this.lblPedido.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPedido.ForeColor = Color.Green;
            this.lblPedido.Location = new Point(109, 537);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Size = new Size(81, 25);
            this.lblPedido.TabIndex = 139;
            this.lblPedido.Text = "PEDIDO";
            // 
            // btnDetalle
            // 
            this.btnDetalle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDetalle.FlatStyle = FlatStyle.Flat;
            this.btnDetalle.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnDetalle.Image = Properties.Resources.arriba25;
            this.btnDetalle.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDetalle.Location = new Point(12, 533);
            this.btnDetalle.Name = "btnDetalle";
            this.btnDetalle.Size = new Size(91, 32);
            this.btnDetalle.TabIndex = 140;
            this.btnDetalle.Text = "DETALLE";
            this.btnDetalle.TextAlign = ContentAlignment.MiddleRight;
            this.btnDetalle.UseVisualStyleBackColor = true;
            this.btnDetalle.Click += new EventHandler(this.BtnDetalle_Click);
            // 
            // frmPedidosDeClientes
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 577);
            this.Controls.Add(this.dgvPedidos);
            this.Controls.Add(this.btnDetalle);
            this.Controls.Add(this.lblPedido);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.dgvDetalle);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPedidosDeClientes";
            this.ShowInTaskbar = false;
            this.Text = "PEDIDOS DE CLIENTES";
            this.Load += new EventHandler(this.frmPedidosDeClientes_Load);
            this.Shown += new EventHandler(this.frmPedidosDeClientes_Shown);
            this.KeyDown += new KeyEventHandler(this.frmPedidosDeClientes_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((ISupportInitialize)(this.pbRango)).EndInit();
            ((ISupportInitialize)(this.pbMeses)).EndInit();
            ((ISupportInitialize)(this.dgvPedidos)).EndInit();
            ((ISupportInitialize)(this.dgvDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }//cierre clase
}//cierre namespace
