/*
 * Collects a materials request for a work order and stores it with its lines, deducting each
 * line's quantity from stock. The order, the bodyworker and the materials are chosen in picker
 * dialogs that hand their results back through static claseTemporalv fields, which this form reads
 * and then clears or overwrites. Each picked material becomes a grid row with shown prices and
 * hidden raw prices, and CalcularTotales rebuilds totalcompra and totalventa from those rows after
 * each add or removal. Inicializar runs on Shown: it fetches the next request number and clears
 * any shared bodyworker. GuardarSolicitud then validates the order, the bodyworker number and the
 * grid, and writes the header, the lines and the stock changes through ClassTaller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// A caller can set IdOrden before showing the form to preselect an order. Saving overwrites
    /// IdOrden with the order box's value, or with 0 when the box is empty.
    /// </summary>
    public class frmSolicitarMaterialesTEN : Form
    {
        //* VARIABLES
        public int IdOrden = 0;
        /// <summary>
        /// These hold the totals from the last recalculation, and they are saved as they stand.
        /// </summary>
        private decimal totalcompra = 0;
        private decimal totalventa = 0;
        /// <summary>
        /// Every database step goes through this one instance: the next request number, the order
        /// and material lookups, the header and line inserts, and the stock update.
        /// </summary>
        private claseNorriDor ClassTaller = new claseNorriDor();
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolMateriales;
        private ToolStripMenuItem toolSalida;
        private ToolStripMenuItem toolCarroceros;
        private GroupBox groupBox1;
        private DateTimePicker dtpFecha;
        private Label label2;
        private TextBox txtNumeroSolicitud;
        private Label label1;
        private GroupBox groupBox2;
        private PictureBox pbCarrocero;
        private TextBox txtNumeroCorrocero;
        private Label label9;
        private Label lblNombreCarrocero;
        private ToolStripMenuItem toolGuardar;
        private GroupBox groupBox3;
        private DataGridView dgvMateriales;
        private TextBox txtTotalVenta;
        private Label label3;
        private TextBox txtTotalCompra;
        private Label label4;
        private GroupBox groupBox4;
        private RichTextBox rtxtComentarios;
        private ToolStripMenuItem toolLimpiar;
        private TextBox txtIdOrden;
        private Label label5;
        private ToolStripMenuItem toolOrdenes;
        private DataGridViewTextBoxColumn dgvcCantidad;
        private DataGridViewTextBoxColumn dgvcCodigo;
        private DataGridViewTextBoxColumn dgvcDescripcion;
        private DataGridViewTextBoxColumn dgvcUnidadMedida;
        private DataGridViewTextBoxColumn dgvcCostoCompra;
        private DataGridViewTextBoxColumn dgvcCostoVenta;
        /// <summary>
        /// The hidden columns keep the prices as raw numbers, so totals and saving never have to
        /// parse the "$ " text shown in the visible price columns.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcCostoCompraSinFormato;
        private DataGridViewTextBoxColumn dgvcCostoVentaSinFormato;
        /// <summary>
        /// Hidden column that holds what ExisteMaterial returned for the row's code.
        /// GuardarSolicitud passes it to UpdateExistencia as the material whose stock is reduced.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcIdMaterial;
        private System.ComponentModel.IContainer components;
        public frmSolicitarMaterialesTEN()
        {
            this.InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// KeyPreview is on, so Escape and Insert act from any control on the form.
        /// </summary>
        private void frmSolicitarMaterialesTEN_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Insert:
                    SeleccionarMaterial();
                    break;
            }
        }
        private void frmSolicitarMaterialesTEN_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void toolGuardar_Click(object sender, EventArgs e)
        {
            DialogResult result = System.Windows.Forms.MessageBox.Show(
                        "Desea Continuar?",
                        "Solicitudes",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2);
            // No is the default button, so pressing Enter on the prompt does not save.
            if (result == DialogResult.Yes)
            {
                GuardarSolicitud();
            }
        }
        private void toolOrdenes_Click(object sender, EventArgs e)
        {
            SeleccionarOrden();
        }
        private void toolMateriales_Click(object sender, EventArgs e)
        {
            SeleccionarMaterial();
        }
        private void toolCarroceros_Click(object sender, EventArgs e)
        {
            SeleccionarCarrocero();
        }
        private void toolLimpiar_Click(object sender, EventArgs e)
        {
            // The explicit recalculation covers the case where the grid is not the active control,
            // because dgvMateriales_RowsRemoved skips the recalculation then.
            QuitarDetalle();
            CalcularTotales();
        }
        private void toolSalida_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void txtIdOrden_TextChanged(object sender, EventArgs e)
        {
            // Typing an order number drops any order picked through the dialog.
            claseTemporalv.IdOrdenDeTrabajo = 0;
        }
        private void txtIdOrden_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter does not check the typed number; it opens the order picker. The picked id
            // replaces the text, and closing the picker without a pick empties the box.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    SeleccionarOrden();
                    break;
            }
        }
        private void dtpFecha_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter moves on to the bodyworker number, the next field to fill.
                case Keys.Return:
                    txtNumeroCorrocero.Focus();
                    break;
            }
        }
        private void txtNumeroCorrocero_TextChanged(object sender, EventArgs e)
        {
            // Resets the shown name so it never belongs to a different number than the one typed.
            lblNombreCarrocero.Text = "Nombre";
        }
        private void txtNumeroCorrocero_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    SeleccionarCarrocero();
                    break;
            }
        }
        private void pbCarrocero_Click(object sender, EventArgs e)
        {
            int num = 0;
            // Parse failures are swallowed, leaving num at 0.
            try
            {
                num = Convert.ToInt32(txtNumeroCorrocero.Text);
            }
            catch (Exception) { }
            // Only a positive number triggers the lookup. Zero, negatives and text that does not
            // parse leave both the shared bodyworker and the label as they were.
            if (num > 0)
            {
                // The typed number is looked up as the employee's id.
                claseEmpleadosLocal carrocero = new claseEmpleadosLocal(num);
                claseTemporalv.IdEmpleado = carrocero.IdUsuario;
                claseTemporalv.Empleado = carrocero.Nombre;
                lblNombreCarrocero.Text = carrocero.Nombre;
            }
        }
        private void dgvMateriales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    if (dgvMateriales.RowCount > 0)
                    {
                        // With the grid active, RowsRemoved has already recalculated; this second
                        // call yields the same totals.
                        QuitarDetalle();
                        CalcularTotales();
                    }
                    break;
            }
        }
        private void dgvMateriales_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            //esto es para recalcular el total cada que se quite un regitro del detalle
            if (this.ActiveControl == dgvMateriales)
            {
                CalcularTotales();
            }
        }
        /// <summary>
        /// Clears the shared bodyworker so one picked before this form opened is not saved with
        /// this request. An IdOrden set by the caller before Shown preselects that order.
        /// </summary>
        private void Inicializar()
        {
            //------------------------quitar seleccion de carrocero
            claseTemporalv.IdEmpleado = 0;
            claseTemporalv.Empleado = String.Empty;
            //------------------------venir de otro lugar con una orden seleccionada
            if (IdOrden > 0)
            {
                // Setting the text fires txtIdOrden_TextChanged, which zeroes
                // claseTemporalv.IdOrdenDeTrabajo; only the box carries the order from here on.
                txtIdOrden.Text = IdOrden.ToString();
            }
            txtNumeroSolicitud.Text = ClassTaller.SiguienteSolicitudStr();//numero de siguiente solicitud
            txtIdOrden.Focus();//foco inical
        }
        /// <summary>
        /// Saves only when the order and bodyworker checks pass and the grid has at least one line.
        /// The header is stored first, then each line is inserted and its quantity deducted from
        /// stock, all under the same request number and order.
        /// </summary>
        private void GuardarSolicitud()
        {
            // The checks run in order (order, then bodyworker number, then at least one row), and
            // the first failure stops the save. Each validator shows its own message and moves
            // focus to its box.
            if (ValidarOrden())
            {
                if (ValidarCarrocero())
                {
                    if (dgvMateriales.RowCount > 0)
                    {
                        //--------------------validaciones de controles graficos
                        DateTime fechaingreso = dtpFecha.Value.Date;
                        string comentarios = rtxtComentarios.Text.Trim();
                        // The number is read again here rather than taken from txtNumeroSolicitud.
                        // That box was filled when the form was shown, so what is stored is the
                        // number current at save time.
                        int numerosolicitud = ClassTaller.SiguienteSolicitud();//numero real de la nueva solicitud
                        
                        // ValidarOrden has already accepted this text, so the conversion here only
                        // sees a positive order that ExisteOrden found. An empty box becomes order
                        // 0.
                        if (txtIdOrden.Text.Trim().Length > 0)
                        {
                            IdOrden = Convert.ToInt32(txtIdOrden.Text);
                        }
                        else
                        {
                            IdOrden = 0;
                        }
                        // The employee saved comes from claseTemporalv, not from
                        // txtNumeroCorrocero. The totals are the values from the last
                        // CalcularTotales call.
                        ClassTaller.InsertSolicitud(
                            numerosolicitud,
                            IdOrden,
                            fechaingreso,
                            claseTemporalv.IdEmpleado,
                            claseTemporalv.Empleado,
                            totalcompra,
                            totalventa,
                            comentarios
                            );
                        // The confirmation appears after the header insert but before any line is
                        // inserted or any stock is changed.
                        System.Windows.Forms.MessageBox.Show(
                            "Solicitud Ingresada",
                            "Solicitudes",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        // Each row produces one detail insert and one stock update with the same
                        // quantity. For example, a row with quantity 3 and material id 12 inserts
                        // a line for 3 and calls UpdateExistencia(12, 3).
                        foreach (DataGridViewRow dr in dgvMateriales.Rows)
                        {
                            // Cells are looked up by column Name, so renaming a column in
                            // InitializeComponent breaks this loop and CalcularTotales. Prices
                            // come from the hidden unformatted columns.
                            decimal cantidad = Convert.ToDecimal(dr.Cells["dgvcCantidad"].Value);
                            string codigo = dr.Cells["dgvcCodigo"].Value.ToString();
                            string descripcion = dr.Cells["dgvcDescripcion"].Value.ToString();
                            string unidadmedida = dr.Cells["dgvcUnidadMedida"].Value.ToString();
                            decimal costoCompra = Convert.ToDecimal(dr.Cells["dgvcCostoCompraSinFormato"].Value);
                            decimal costoVenta = Convert.ToDecimal(dr.Cells["dgvcCostoVentaSinFormato"].Value);
                            int IdMaterial = Convert.ToInt32(dr.Cells["dgvcIdMaterial"].Value);

                            ClassTaller.InsertDetalleSolicitud(numerosolicitud, IdOrden, cantidad, codigo, descripcion, unidadmedida, costoCompra, costoVenta);
                            ClassTaller.UpdateExistencia(IdMaterial, cantidad);
                        }
                        // Nothing is cleared after saving, so the grid, totals and boxes keep what
                        // was entered.
                        txtIdOrden.Focus();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(
                            "Ingresar Materiales",
                            "Solicitudes",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        txtIdOrden.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// An empty order box passes, and the request is then saved with order 0. Text that is not
        /// a number, or a value below 1, is rejected. So is a number that ExisteOrden reports as 0,
        /// meaning not found.
        /// </summary>
        private bool ValidarOrden()
        {
            bool retorno = true;
            int orden = 0;
            // Text that is only whitespace counts as empty and passes without a lookup.
            if (txtIdOrden.Text.Trim().Length > 0)
            {
                try
                {
                    orden = Convert.ToInt32(txtIdOrden.Text);
                    if (orden < 1)
                    {
                        System.Windows.Forms.MessageBox.Show(
                            "Orden debe ser Mayor que Cero",
                            "Orden",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        txtIdOrden.Focus();
                        retorno = false;
                    }
                    // Skips the lookup when the number was already rejected for being below 1.
                    if (retorno == true)
                    {
                        // Only whether ExisteOrden returns zero matters; the value itself is not
                        // used afterwards.
                        orden = ClassTaller.ExisteOrden(orden);//buscar la orden de trabajo 
                        if (orden == 0)
                        {
                            System.Windows.Forms.MessageBox.Show(
                                "Orden no existe!",
                                "Orden",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                            txtIdOrden.Focus();
                            retorno = false;
                        }
                    }
                }
                catch (FormatException)
                {
                    System.Windows.Forms.MessageBox.Show(
                            "Ingresar sólo números",
                            "Orden",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    txtIdOrden.Focus();
                    retorno = false;
                }
            }
            return retorno;
        }
        /// <summary>
        /// Empty or non-numeric text throws FormatException and fails here. Zero and negative
        /// numbers are rejected as well.
        /// </summary>
        private bool ValidarCarrocero()
        {
            bool retorno = true;
            try
            {
                decimal valor = Convert.ToInt32(txtNumeroCorrocero.Text);
                // Input such as "0" or "-5" converts without error and is rejected here.
                if (valor < 1)
                {
                    System.Windows.Forms.MessageBox.Show(
                        "Carrocero debe ser Mayor que Cero",
                        "Carroceros",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    txtNumeroCorrocero.Focus();
                    retorno = false;
                }
            }
            catch (FormatException)
            {
                System.Windows.Forms.MessageBox.Show(
                    "Ingresar sólo números",
                    "Carroceros",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                txtNumeroCorrocero.Focus();
                retorno = false;
            }
            return retorno;
        }
        private void QuitarDetalle()
        {
            // MultiSelect is off and FullRowSelect is on, so SelectedRows holds at most the one
            // row.
            if (dgvMateriales.RowCount > 0)
            {
                // Removing the row fires dgvMateriales_RowsRemoved, which recalculates only when
                // the grid is the active control.
                dgvMateriales.Rows.RemoveAt(dgvMateriales.SelectedRows[0].Index);
            }
        }
        /// <summary>
        /// Rebuilds both totals from every row, as the sum of quantity times unit price. For
        /// example, 2 × 150.50 + 1 × 20 gives 321.00, shown as "$ 321.00", and 1234.5 shows as "$
        /// 1,234.50". Separators follow the current culture.
        /// </summary>
        private void CalcularTotales()
        {
            // Resetting first means an empty grid yields 0 and shows "$ 0.00".
            totalcompra = 0;
            totalventa = 0;
            foreach (DataGridViewRow dr in dgvMateriales.Rows)
            {
                // These reads take the raw values that SeleccionarMaterial stored in the hidden
                // columns, not the formatted text.
                decimal pcompra = Convert.ToDecimal(dr.Cells["dgvcCostoCompraSinFormato"].Value);
                decimal pventa = Convert.ToDecimal(dr.Cells["dgvcCostoVentaSinFormato"].Value);
                decimal pcantidad = Convert.ToDecimal(dr.Cells["dgvcCantidad"].Value);
                totalcompra += (pcantidad * pcompra);
                totalventa += (pcantidad * pventa);
            }
            txtTotalCompra.Text = totalcompra.ToString("$ ###,##0.00");
            txtTotalVenta.Text = totalventa.ToString("$ ###,##0.00");
        }
        private void SeleccionarCarrocero()
        {
            using (frmUsuarios frm = new frmUsuarios())
            {
                frm._Seleccionar = true;
                frm.ShowDialog();
            }
            // The users dialog reports a pick by setting claseTemporalv.Seleccionado, IdEmpleado
            // and Empleado.
            if (claseTemporalv.Seleccionado)
            {
                // Writing the box fires txtNumeroCorrocero_TextChanged, which resets the label to
                // "Nombre". The name must therefore be set after the number, as it is here.
                txtNumeroCorrocero.Text = claseTemporalv.IdEmpleado.ToString();
                lblNombreCarrocero.Text = claseTemporalv.Empleado;
                // Clearing the flag keeps this pick from being read again as a later selection.
                claseTemporalv.Seleccionado = false;
            }
        }
        /// <summary>
        /// The shared id is cleared before the dialog opens, so closing it without a pick clears
        /// the box. Writing txtIdOrden.Text then fires TextChanged, which sets the shared id back
        /// to 0.
        /// </summary>
        private void SeleccionarOrden()
        {
            claseTemporalv.IdOrdenDeTrabajo = 0;
            frmOrdenesDeTrabajoTEN frm = new frmOrdenesDeTrabajoTEN();
            frm.Seleccionar = true;
            frm.ShowDialog();
            // The orders dialog writes the chosen id into claseTemporalv.IdOrdenDeTrabajo; a value
            // of 0 means nothing was picked.
            if (claseTemporalv.IdOrdenDeTrabajo > 0)
            {
                txtIdOrden.Text = claseTemporalv.IdOrdenDeTrabajo.ToString();
            }
            else
            {
                txtIdOrden.Clear();
            }
        }
        /// <summary>
        /// The materials are picked among the branch's articles, as the other documents pick
        /// them, and each asks its quantity. The stock taken on saving is that of the workshop
        /// material of the same code (none when there is no such material).
        /// </summary>
        private void SeleccionarMaterial()
        {
            using (frmArticulos frm = new frmArticulos())
            {
                frm._Seleccionar = true;
                frm.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                // Each picked article is handled in turn: it is loaded, a quantity dialog is shown
                // for it, and a row is added only when the entered quantity is positive.
                foreach (int idarticulo in claseTemporalv.ListaIdsArticulos)
                {
                    claseArticulosaLocal art = new claseArticulosaLocal(idarticulo, new claseMireDor(1).IdSucursal, 1);
                    using (frmPedirCantidadCombo frm = new frmPedirCantidadCombo())
                    {
                        frm.ShowDialog();
                    }
                    // The quantity dialog returns its value in claseTemporalv.CantidadDevolucion.
                    // A zero or negative value skips the article without adding a row.
                    if (claseTemporalv.CantidadDevolucion > 0)
                    {
                        // Values follow the column order: quantity, code, name, unit, purchase and
                        // sale prices formatted as text, the same two prices raw, and the material
                        // id. For example, a cost of 150.5 is shown as "$ 150.50" and kept as
                        // 150.5.
                        dgvMateriales.Rows.Add(claseTemporalv.CantidadDevolucion, art.Codigo, art.Nombre, art.UmVimpre, art.CostoUnidadM1.ToString("$ ###,##0.00"),
                            art.PrecioM1.ToString("$ ###,##0.00"), art.CostoUnidadM1, art.PrecioM1, ClassTaller.ExisteMaterial(art.Codigo));
                    }
                }
                // Totals are rebuilt once, after all picked articles have been added.
                CalcularTotales();
            }
        }
        /// <summary>
        /// The grid column Name values set here are the keys used by the cell lookups in
        /// GuardarSolicitud and CalcularTotales. The grid is read-only with user add and delete
        /// turned off, so rows change only through SeleccionarMaterial and QuitarDetalle.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloCompra = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloVenta = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSolicitarMaterialesTEN));
            this.menuStrip1 = new MenuStrip();
            this.toolGuardar = new ToolStripMenuItem();
            this.toolOrdenes = new ToolStripMenuItem();
            this.toolCarroceros = new ToolStripMenuItem();
            this.toolMateriales = new ToolStripMenuItem();
            this.toolLimpiar = new ToolStripMenuItem();
            this.toolSalida = new ToolStripMenuItem();
            this.groupBox1 = new GroupBox();
            this.txtIdOrden = new TextBox();
            this.label5 = new Label();
            this.dtpFecha = new DateTimePicker();
            this.label2 = new Label();
            this.txtNumeroSolicitud = new TextBox();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.pbCarrocero = new PictureBox();
            this.txtNumeroCorrocero = new TextBox();
            this.label9 = new Label();
            this.lblNombreCarrocero = new Label();
            this.groupBox3 = new GroupBox();
            this.txtTotalVenta = new TextBox();
            this.label3 = new Label();
            this.txtTotalCompra = new TextBox();
            this.label4 = new Label();
            this.dgvMateriales = new DataGridView();
            this.dgvcCantidad = new DataGridViewTextBoxColumn();
            this.dgvcCodigo = new DataGridViewTextBoxColumn();
            this.dgvcDescripcion = new DataGridViewTextBoxColumn();
            this.dgvcUnidadMedida = new DataGridViewTextBoxColumn();
            this.dgvcCostoCompra = new DataGridViewTextBoxColumn();
            this.dgvcCostoVenta = new DataGridViewTextBoxColumn();
            this.dgvcCostoCompraSinFormato = new DataGridViewTextBoxColumn();
            this.dgvcCostoVentaSinFormato = new DataGridViewTextBoxColumn();
            this.dgvcIdMaterial = new DataGridViewTextBoxColumn();
            this.groupBox4 = new GroupBox();
            this.rtxtComentarios = new RichTextBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.pbCarrocero)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.dgvMateriales)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolGuardar,
            this.toolOrdenes,
            this.toolCarroceros,
            this.toolMateriales,
            this.toolLimpiar,
            this.toolSalida});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(808, 24);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new Size(61, 20);
            this.toolGuardar.Text = "Guardar";
            this.toolGuardar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new EventHandler(this.toolGuardar_Click);
            // 
            // toolOrdenes
            // 
            this.toolOrdenes.ImageScaling = ToolStripItemImageScaling.None;
            this.toolOrdenes.Name = "toolOrdenes";
            this.toolOrdenes.Size = new Size(63, 20);
            this.toolOrdenes.Text = "Órdenes";
            this.toolOrdenes.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolOrdenes.Click += new EventHandler(this.toolOrdenes_Click);
            // 
            // toolCarroceros
            // 
            this.toolCarroceros.ImageScaling = ToolStripItemImageScaling.None;
            this.toolCarroceros.Name = "toolCarroceros";
            this.toolCarroceros.Size = new Size(76, 20);
            this.toolCarroceros.Text = "Carroceros";
            this.toolCarroceros.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolCarroceros.Click += new EventHandler(this.toolCarroceros_Click);
            // 
            // toolMateriales
            // 
            this.toolMateriales.ImageScaling = ToolStripItemImageScaling.None;
            this.toolMateriales.Name = "toolMateriales";
            this.toolMateriales.Size = new Size(73, 20);
            this.toolMateriales.Text = "Materiales";
            this.toolMateriales.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolMateriales.Click += new EventHandler(this.toolMateriales_Click);
            // 
            // toolLimpiar
            // 
            this.toolLimpiar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolLimpiar.Name = "toolLimpiar";
            this.toolLimpiar.Size = new Size(59, 20);
            this.toolLimpiar.Text = "Limpiar";
            this.toolLimpiar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolLimpiar.Click += new EventHandler(this.toolLimpiar_Click);
            // 
            // toolSalida
            // 
            this.toolSalida.ImageScaling = ToolStripItemImageScaling.None;
            this.toolSalida.Name = "toolSalida";
            this.toolSalida.Size = new Size(50, 20);
            this.toolSalida.Text = "Salida";
            this.toolSalida.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolSalida.Click += new EventHandler(this.toolSalida_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtIdOrden);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.dtpFecha);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtNumeroSolicitud);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(784, 50);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // txtIdOrden
            // 
            this.txtIdOrden.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtIdOrden.Location = new Point(102, 16);
            this.txtIdOrden.Name = "txtIdOrden";
            this.txtIdOrden.Size = new Size(100, 26);
            this.txtIdOrden.TabIndex = 0;
            this.txtIdOrden.TextChanged += new EventHandler(this.txtIdOrden_TextChanged);
            this.txtIdOrden.KeyDown += new KeyEventHandler(this.txtIdOrden_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(17, 29);
            this.label5.Name = "label5";
            this.label5.Size = new Size(79, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Num. de Orden";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Location = new Point(311, 22);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new Size(200, 20);
            this.dtpFecha.TabIndex = 1;
            this.dtpFecha.KeyDown += new KeyEventHandler(this.dtpFecha_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(268, 29);
            this.label2.Name = "label2";
            this.label2.Size = new Size(37, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Fecha";
            // 
            // txtNumeroSolicitud
            // 
            this.txtNumeroSolicitud.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroSolicitud.ForeColor = Color.Red;
            this.txtNumeroSolicitud.Location = new Point(678, 16);
            this.txtNumeroSolicitud.Name = "txtNumeroSolicitud";
            this.txtNumeroSolicitud.ReadOnly = true;
            this.txtNumeroSolicitud.Size = new Size(100, 26);
            this.txtNumeroSolicitud.TabIndex = 2;
            this.txtNumeroSolicitud.TabStop = false;
            this.txtNumeroSolicitud.TextAlign = HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(582, 29);
            this.label1.Name = "label1";
            this.label1.Size = new Size(90, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Num. de Solicitud";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pbCarrocero);
            this.groupBox2.Controls.Add(this.txtNumeroCorrocero);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.lblNombreCarrocero);
            this.groupBox2.Location = new Point(12, 114);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(784, 50);
            this.groupBox2.TabIndex = 81;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos del Carrocero";
            // 
            // pbCarrocero
            // 
            this.pbCarrocero.Cursor = Cursors.Hand;
            this.pbCarrocero.ErrorImage = null;
            this.pbCarrocero.Location = new Point(208, 13);
            this.pbCarrocero.Name = "pbCarrocero";
            this.pbCarrocero.Size = new Size(32, 32);
            this.pbCarrocero.TabIndex = 32;
            this.pbCarrocero.TabStop = false;
            this.pbCarrocero.Click += new EventHandler(this.pbCarrocero_Click);
            // 
            // txtNumeroCorrocero
            // 
            this.txtNumeroCorrocero.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroCorrocero.Location = new Point(102, 19);
            this.txtNumeroCorrocero.Name = "txtNumeroCorrocero";
            this.txtNumeroCorrocero.Size = new Size(100, 26);
            this.txtNumeroCorrocero.TabIndex = 3;
            this.txtNumeroCorrocero.TextChanged += new EventHandler(this.txtNumeroCorrocero_TextChanged);
            this.txtNumeroCorrocero.KeyDown += new KeyEventHandler(this.txtNumeroCorrocero_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(23, 32);
            this.label9.Name = "label9";
            this.label9.Size = new Size(73, 13);
            this.label9.TabIndex = 43;
            this.label9.Text = "Carrocero No.";
            // 
            // lblNombreCarrocero
            // 
            this.lblNombreCarrocero.AutoSize = true;
            this.lblNombreCarrocero.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreCarrocero.Location = new Point(249, 28);
            this.lblNombreCarrocero.Name = "lblNombreCarrocero";
            this.lblNombreCarrocero.Size = new Size(58, 15);
            this.lblNombreCarrocero.TabIndex = 44;
            this.lblNombreCarrocero.Text = "Nombre";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtTotalVenta);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.txtTotalCompra);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.dgvMateriales);
            this.groupBox3.Location = new Point(12, 170);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(784, 280);
            this.groupBox3.TabIndex = 82;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Lista de Materiales";
            // 
            // txtTotalVenta
            // 
            this.txtTotalVenta.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalVenta.Location = new Point(628, 254);
            this.txtTotalVenta.Name = "txtTotalVenta";
            this.txtTotalVenta.ReadOnly = true;
            this.txtTotalVenta.Size = new Size(150, 20);
            this.txtTotalVenta.TabIndex = 6;
            this.txtTotalVenta.TabStop = false;
            this.txtTotalVenta.Text = "$ 0.00";
            this.txtTotalVenta.TextAlign = HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(560, 261);
            this.label3.Name = "label3";
            this.label3.Size = new Size(62, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Total Venta";
            // 
            // txtTotalCompra
            // 
            this.txtTotalCompra.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalCompra.Location = new Point(628, 228);
            this.txtTotalCompra.Name = "txtTotalCompra";
            this.txtTotalCompra.ReadOnly = true;
            this.txtTotalCompra.Size = new Size(150, 20);
            this.txtTotalCompra.TabIndex = 5;
            this.txtTotalCompra.TabStop = false;
            this.txtTotalCompra.Text = "$ 0.00";
            this.txtTotalCompra.TextAlign = HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(552, 235);
            this.label4.Name = "label4";
            this.label4.Size = new Size(70, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Total Compra";
            // 
            // dgvMateriales
            // 
            this.dgvMateriales.AllowUserToAddRows = false;
            this.dgvMateriales.AllowUserToDeleteRows = false;
            this.dgvMateriales.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMateriales.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcCantidad,
            this.dgvcCodigo,
            this.dgvcDescripcion,
            this.dgvcUnidadMedida,
            this.dgvcCostoCompra,
            this.dgvcCostoVenta,
            this.dgvcCostoCompraSinFormato,
            this.dgvcCostoVentaSinFormato,
            this.dgvcIdMaterial});
            this.dgvMateriales.Location = new Point(6, 19);
            this.dgvMateriales.MultiSelect = false;
            this.dgvMateriales.Name = "dgvMateriales";
            this.dgvMateriales.ReadOnly = true;
            this.dgvMateriales.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvMateriales.Size = new Size(772, 203);
            this.dgvMateriales.TabIndex = 4;
            this.dgvMateriales.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.dgvMateriales_RowsRemoved);
            this.dgvMateriales.KeyDown += new KeyEventHandler(this.dgvMateriales_KeyDown);
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.HeaderText = "Cant";
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.ReadOnly = true;
            this.dgvcCantidad.Width = 50;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.HeaderText = "Código";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            // 
            // dgvcDescripcion
            // 
            this.dgvcDescripcion.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvcDescripcion.HeaderText = "Descripción";
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.Width = 88;
            // 
            // dgvcUnidadMedida
            // 
            this.dgvcUnidadMedida.HeaderText = "Unidad de Medida";
            this.dgvcUnidadMedida.Name = "dgvcUnidadMedida";
            this.dgvcUnidadMedida.ReadOnly = true;
            this.dgvcUnidadMedida.Width = 150;
            // 
            // dgvcCostoCompra
            // 
            estiloCompra.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcCostoCompra.DefaultCellStyle = estiloCompra;
            this.dgvcCostoCompra.HeaderText = "Precio de Compra";
            this.dgvcCostoCompra.Name = "dgvcCostoCompra";
            this.dgvcCostoCompra.ReadOnly = true;
            this.dgvcCostoCompra.Width = 150;
            // 
            // dgvcCostoVenta
            // 
            estiloVenta.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcCostoVenta.DefaultCellStyle = estiloVenta;
            this.dgvcCostoVenta.HeaderText = "Precio para Venta";
            this.dgvcCostoVenta.Name = "dgvcCostoVenta";
            this.dgvcCostoVenta.ReadOnly = true;
            this.dgvcCostoVenta.Width = 150;
            // 
            // dgvcCostoCompraSinFormato
            // 
            this.dgvcCostoCompraSinFormato.HeaderText = "Costo Compra SinFormato";
            this.dgvcCostoCompraSinFormato.Name = "dgvcCostoCompraSinFormato";
            this.dgvcCostoCompraSinFormato.ReadOnly = true;
            this.dgvcCostoCompraSinFormato.Visible = false;
            // 
            // dgvcCostoVentaSinFormato
            // 
            this.dgvcCostoVentaSinFormato.HeaderText = "Costo Venta SinFormato";
            this.dgvcCostoVentaSinFormato.Name = "dgvcCostoVentaSinFormato";
            this.dgvcCostoVentaSinFormato.ReadOnly = true;
            this.dgvcCostoVentaSinFormato.Visible = false;
            // 
            // dgvcIdMaterial
            // 
            this.dgvcIdMaterial.HeaderText = "Id Material";
            this.dgvcIdMaterial.Name = "dgvcIdMaterial";
            this.dgvcIdMaterial.ReadOnly = true;
            this.dgvcIdMaterial.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rtxtComentarios);
            this.groupBox4.Location = new Point(12, 456);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(784, 150);
            this.groupBox4.TabIndex = 83;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Comentarios";
            // 
            // rtxtComentarios
            // 
            this.rtxtComentarios.Location = new Point(6, 19);
            this.rtxtComentarios.Name = "rtxtComentarios";
            this.rtxtComentarios.Size = new Size(772, 125);
            this.rtxtComentarios.TabIndex = 7;
            this.rtxtComentarios.Text = "";
            // 
            // frmSolicitarMaterialesTEN
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(808, 621);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSolicitarMaterialesTEN";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Solicitar Materiales";
            this.Shown += new EventHandler(this.frmSolicitarMaterialesTEN_Shown);
            this.KeyDown += new KeyEventHandler(this.frmSolicitarMaterialesTEN_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.pbCarrocero)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((ISupportInitialize)(this.dgvMateriales)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
