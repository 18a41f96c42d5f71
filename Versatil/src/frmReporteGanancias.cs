/*
 * Shows a profit report by price scale for a chosen date range and hands it to an export dialog.
 * Changing either date clears the grid. Clicking the search image reads rows through ClassCorteX
 * and fills the grid, which gets one formatted row per scale plus a blank row and a TOTALES row.
 * Export copies every grid row's text into a string-only DataTable and opens frmExportar with the
 * dates and the IdSucursal of the claseMireDor created when the form is shown. Escape or SALIR
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;
using Versatil.Properties;

namespace Versatil
{
    public class frmReporteGanancias : Form
    {
        private MenuStrip menuStrip2;
        private ToolStripMenuItem toolSalir;
        private DataGridView dgvGanancias;
        private GroupBox gbBusqueda;
        private PictureBox pbRango;
        private DateTimePicker dtpFechaFin;
        private DateTimePicker dtpFechaInicio;
        private Label label10;
        private Label label9;
        private ToolStripMenuItem toolExportar;
        private DataGridViewTextBoxColumn dgvcEscala;
        private DataGridViewTextBoxColumn dgvcCostoUnitario;
        private DataGridViewTextBoxColumn dgvcDescuento;
        private DataGridViewTextBoxColumn dgvcGanancia;
        private DataGridViewTextBoxColumn dgvcPorciento;

        private claseMireDor ClassJalmenia = new claseMireDor();
        /// <summary>
        /// Source of the report rows, which must have the columns esc_nombre, cor_costo,
        /// cor_costodescuento and cor_ganancia.
        /// </summary>
        private readonly claseCortesXLocal ClassCorteX = new claseCortesXLocal();

        private IContainer components = null;

        public frmReporteGanancias()
        {
            this.InitializeComponent();
        }

        private void FrmReporteGanancias_Load(Object sender, System.EventArgs e)
        {
            // The window starts 10 pixels left of the screen edge and is 20 wider and 10 taller
            // than the primary working area, so its frame reaches past the visible area.
            this.Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// Escape reaches this handler even when a date picker has focus, because KeyPreview is set
        /// in InitializeComponent.
        /// </summary>
        private void FrmReporteGanancias_KeyDown(Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        private void FrmReporteGanancias_Shown(Object sender, System.EventArgs e)
        {
            this.Inicializar();
        }

        private void ToolExportar_Click(Object sender, System.EventArgs e)
        {
            this.ExportarGanancias();
        }

        private void ToolSalir_Click(Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void DtpFechaInicio_ValueChanged(Object sender, System.EventArgs e)
        {
            // Clearing on every date change keeps the grid from showing rows for a range other
            // than the one selected. It also makes export refuse until the search runs again.
            this.dgvGanancias.Rows.Clear();
        }

        private void DtpFechaFin_ValueChanged(Object sender, System.EventArgs e)
        {
            this.dgvGanancias.Rows.Clear();
        }

        private void PbRango_Click(Object sender, System.EventArgs e)
        {
            this.CargarRango();
        }

        private void Inicializar()
        {
            // The claseMireDor built with 1 replaces the one made at field initialisation; its
            // IdSucursal is what the export receives.
            this.ClassJalmenia = new claseMireDor(1);
            this.dtpFechaInicio.Focus();
        }

        private void CargarRango()
        {
            Cursor = Cursors.WaitCursor;

            // Date drops the time of day, so both bounds are passed as midnight of the picked
            // days.
            DataTable dtGanancias = this.ClassCorteX.LeerCortesDeCajaGanancias(this.dtpFechaInicio.Value.Date, this.dtpFechaFin.Value.Date);
            this.LlenarGrid(dtGanancias);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Each source row becomes one grid row of preformatted strings while costs, discounts and
        /// profits are summed. Previous rows are removed first, so repeated searches never
        /// accumulate.
        /// </summary>
        private void LlenarGrid(DataTable dtGanancias)
        {
            decimal decTotalCosto = 0;
            decimal decTotalCostoDescuento = 0;
            decimal decTotalGanancia = 0;

            this.dgvGanancias.Rows.Clear();

            foreach (DataRow dreGanancias in dtGanancias.Rows)
            {
                string strEscala = dreGanancias["esc_nombre"].ToString();
                // Convert.ToDecimal throws on DBNull, so a null in any of the three numeric
                // columns stops the fill.
                decimal decCostoUnitario = Convert.ToDecimal(dreGanancias["cor_costo"]);
                decimal decDescuento = Convert.ToDecimal(dreGanancias["cor_costodescuento"]);
                decimal decGanancia = Convert.ToDecimal(dreGanancias["cor_ganancia"]);
                // The format adds group separators and two decimals, for example 1234.5 becomes
                // "1,234.50" and 0 becomes "0.00".
                string strCostoCantidad = decCostoUnitario.ToString("###,##0.00");
                string strDescuento = string.Empty;
                // A zero or negative discount leaves the cell empty instead of showing "0.00".
                if (decDescuento > 0)
                {
                    strDescuento = decDescuento.ToString("###,##0.00");
                }
                string strGanancia = decGanancia.ToString("###,##0.00");
                // The percentage is profit over cost, for example cost 80 and profit 20 give 25.00
                // %. A zero cost yields 0 rather than dividing by zero.
                decimal decPorciento = decCostoUnitario != 0 ? Math.Round(decGanancia * 100 / decCostoUnitario, 2) : 0;
                string strPorciento = decPorciento.ToString("###,##0.00") + " %";

                decTotalCosto += decCostoUnitario;
                decTotalCostoDescuento += decDescuento;
                decTotalGanancia += decGanancia;

                this.dgvGanancias.Rows.Add(1);
                // The last index is the new row because AllowUserToAddRows is false, so the grid
                // has no trailing placeholder row.
                int intRow = this.dgvGanancias.RowCount - 1;
                this.dgvGanancias.Rows[intRow].Cells["dgvcEscala"].Value = strEscala;
                this.dgvGanancias.Rows[intRow].Cells["dgvcCostoUnitario"].Value = strCostoCantidad;
                this.dgvGanancias.Rows[intRow].Cells["dgvcDescuento"].Value = strDescuento;
                this.dgvGanancias.Rows[intRow].Cells["dgvcGanancia"].Value = strGanancia;
                this.dgvGanancias.Rows[intRow].Cells["dgvcPorciento"].Value = strPorciento;

            }

            // Totals are added only when summed cost is positive. An empty result or all-zero
            // costs add no summary rows, and this also guards the division below.
            if (decTotalCosto > 0)
            {
                this.dgvGanancias.Rows.Add(1);
                int intRow = this.dgvGanancias.RowCount - 1;
                // Every cell of this separator row gets an empty string rather than staying null,
                // because the export calls ToString on each cell's Value.
                this.dgvGanancias.Rows[intRow].Cells["dgvcEscala"].Value = string.Empty;
                this.dgvGanancias.Rows[intRow].Cells["dgvcCostoUnitario"].Value = string.Empty;
                this.dgvGanancias.Rows[intRow].Cells["dgvcDescuento"].Value = string.Empty;
                this.dgvGanancias.Rows[intRow].Cells["dgvcGanancia"].Value = string.Empty;
                this.dgvGanancias.Rows[intRow].Cells["dgvcPorciento"].Value = string.Empty;

                string strTotalCosto = decTotalCosto.ToString("###,##0.00");
                string strTotalDescuento = string.Empty;
                if (decTotalCostoDescuento > 0)
                {
                    strTotalDescuento = decTotalCostoDescuento.ToString("###,##0.00");
                }
                string strTotalGanancia = decTotalGanancia.ToString("###,##0.00");
                // This is a weighted percentage, not an average of the row percentages. Rows (cost
                // 100, profit 10) and (50, 20) give 30*100/150 = 20.00 %, not the mean of 10 and
                // 40.
                decimal decTotalPorciento = Math.Round(decTotalGanancia * 100 / decTotalCosto, 2);
                string strTotalPorciento = decTotalPorciento.ToString("###,##0.00") + " %";

                this.dgvGanancias.Rows.Add(1);
                intRow = this.dgvGanancias.RowCount - 1;
                this.dgvGanancias.Rows[intRow].Cells["dgvcEscala"].Value = "TOTALES";
                this.dgvGanancias.Rows[intRow].Cells["dgvcCostoUnitario"].Value = strTotalCosto;
                this.dgvGanancias.Rows[intRow].Cells["dgvcDescuento"].Value = strTotalDescuento;
                this.dgvGanancias.Rows[intRow].Cells["dgvcGanancia"].Value = strTotalGanancia;
                this.dgvGanancias.Rows[intRow].Cells["dgvcPorciento"].Value = strTotalPorciento;
            }
        }

        /// <summary>
        /// Exports exactly what the grid shows, including the blank and TOTALES rows, as formatted
        /// text rather than numbers.
        /// </summary>
        private void ExportarGanancias()
        {
            bool bGrid = this.ValidarGrid();
            if (bGrid)
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("gan_escala", typeof(string));
                dt.Columns.Add("gan_costounitario", typeof(string));
                dt.Columns.Add("gan_descuento", typeof(string));
                dt.Columns.Add("gan_ganancia", typeof(string));
                dt.Columns.Add("gan_porciento", typeof(string));

                foreach (DataGridViewRow dgvrw in this.dgvGanancias.Rows)
                {
                    // Every cell read here was set to a non-null string by LlenarGrid.
                    string strEscala = dgvrw.Cells["dgvcEscala"].Value.ToString();
                    string strCostoUnitario = dgvrw.Cells["dgvcCostoUnitario"].Value.ToString();
                    string strDescuento = dgvrw.Cells["dgvcDescuento"].Value.ToString();
                    string strGanancia = dgvrw.Cells["dgvcGanancia"].Value.ToString();
                    string strPorciento = dgvrw.Cells["dgvcPorciento"].Value.ToString();

                    dt.Rows.Add(strEscala, strCostoUnitario, strDescuento, strGanancia, strPorciento);
                }

                frmExportar frm = new frmExportar
                {
                    Mostrar = "gananciasxescala",
                    NombreReporte = "REPORTE GANANCIAS POR ESCALA DE PRECIO",
                    FechaInicio = this.dtpFechaInicio.Value,
                    FechaFin = this.dtpFechaFin.Value,
                    DtReporte = dt,
                    IdSucursal = this.ClassJalmenia.IdSucursal,
                    Nube = false
                };
                frm.ShowDialog();

            }
            // Focus returns to the start date whether or not anything was exported.
            this.dtpFechaInicio.Focus();
        }

        /// <summary>
        /// The only check is that the grid has at least one row. Any non-empty grid, even one
        /// without a totals row, is accepted.
        /// </summary>
        private bool ValidarGrid()
        {
            bool bAceptar = true;

            if (this.dgvGanancias.RowCount == 0)
            {
                this.Alerta(TipoAlerta.Aceptar_Cancelar_Editar_Existente, "EXPORTAR", "BUSCAR GANANCIAS");
                bAceptar = false;
            }
            return bAceptar;
        }

        /// <summary>
        /// Shows a modal message box owned by this form while it is open. The using block disposes
        /// it afterwards.
        /// </summary>
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            using (var frmMessageBox = new frmMessageBox())
            {
                this.AddOwnedForm(frmMessageBox);
                frmMessageBox._Tipo = tipo;
                frmMessageBox._Titulo = Titulo;
                frmMessageBox._Mensaje = Mensaje;
                frmMessageBox.ShowDialog();
                this.RemoveOwnedForm(frmMessageBox);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components that need disposal. It is null when
            // none were created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu, grid, columns and date pickers and wires every event handler used
        /// above. Column names set here are the keys LlenarGrid and ExportarGanancias use to
        /// address cells.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmReporteGanancias));
            this.menuStrip2 = new MenuStrip();
            this.toolExportar = new ToolStripMenuItem();
            this.toolSalir = new ToolStripMenuItem();
            this.dgvGanancias = new DataGridView();
            this.dgvcEscala = new DataGridViewTextBoxColumn();
            this.dgvcCostoUnitario = new DataGridViewTextBoxColumn();
            this.dgvcDescuento = new DataGridViewTextBoxColumn();
            this.dgvcGanancia = new DataGridViewTextBoxColumn();
            this.dgvcPorciento = new DataGridViewTextBoxColumn();
            this.gbBusqueda = new GroupBox();
            this.label10 = new Label();
            this.label9 = new Label();
            this.pbRango = new PictureBox();
            this.dtpFechaFin = new DateTimePicker();
            this.dtpFechaInicio = new DateTimePicker();
            this.menuStrip2.SuspendLayout();
            ((ISupportInitialize)(this.dgvGanancias)).BeginInit();
            this.gbBusqueda.SuspendLayout();
            ((ISupportInitialize)(this.pbRango)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip2
            // 
            this.menuStrip2.BackColor = Color.Transparent;
            this.menuStrip2.Dock = DockStyle.None;
            this.menuStrip2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolExportar,
            this.toolSalir});
            this.menuStrip2.Location = new Point(9, 9);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new Size(127, 53);
            this.menuStrip2.TabIndex = 51;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // toolExportar
            // 
            this.toolExportar.Image = Resources.exportar32;
            this.toolExportar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolExportar.Name = "toolExportar";
            this.toolExportar.Size = new Size(72, 49);
            this.toolExportar.Text = "EXPORTAR";
            this.toolExportar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolExportar.Click += new EventHandler(this.ToolExportar_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = Resources.salir32;
            this.toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new Size(47, 49);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new EventHandler(this.ToolSalir_Click);
            // 
            // dgvGanancias
            // 
            this.dgvGanancias.AllowUserToAddRows = false;
            this.dgvGanancias.AllowUserToDeleteRows = false;
            this.dgvGanancias.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.dgvGanancias.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvGanancias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGanancias.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGanancias.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcEscala,
            this.dgvcCostoUnitario,
            this.dgvcDescuento,
            this.dgvcGanancia,
            this.dgvcPorciento});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvGanancias.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGanancias.Location = new Point(12, 151);
            this.dgvGanancias.MultiSelect = false;
            this.dgvGanancias.Name = "dgvGanancias";
            this.dgvGanancias.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvGanancias.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGanancias.RowHeadersVisible = false;
            this.dgvGanancias.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvGanancias.Size = new Size(960, 298);
            this.dgvGanancias.TabIndex = 52;
            this.dgvGanancias.TabStop = false;
            // 
            // dgvcEscala
            // 
            this.dgvcEscala.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcEscala.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcEscala.HeaderText = "ESCALA";
            this.dgvcEscala.MinimumWidth = 100;
            this.dgvcEscala.Name = "dgvcEscala";
            this.dgvcEscala.ReadOnly = true;
            this.dgvcEscala.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcCostoUnitario
            // 
            this.dgvcCostoUnitario.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.dgvcCostoUnitario.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcCostoUnitario.HeaderText = "COSTO UNITARIO";
            this.dgvcCostoUnitario.Name = "dgvcCostoUnitario";
            this.dgvcCostoUnitario.ReadOnly = true;
            this.dgvcCostoUnitario.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCostoUnitario.Width = 120;
            // 
            // dgvcDescuento
            // 
            this.dgvcDescuento.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcDescuento.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcDescuento.HeaderText = "DESCUENTO";
            this.dgvcDescuento.Name = "dgvcDescuento";
            this.dgvcDescuento.ReadOnly = true;
            this.dgvcDescuento.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescuento.Width = 91;
            // 
            // dgvcGanancia
            // 
            this.dgvcGanancia.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcGanancia.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcGanancia.HeaderText = "GANANCIA";
            this.dgvcGanancia.Name = "dgvcGanancia";
            this.dgvcGanancia.ReadOnly = true;
            this.dgvcGanancia.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcGanancia.Width = 82;
            // 
            // dgvcPorciento
            // 
            this.dgvcPorciento.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcPorciento.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcPorciento.HeaderText = "PORCIENTO";
            this.dgvcPorciento.Name = "dgvcPorciento";
            this.dgvcPorciento.ReadOnly = true;
            this.dgvcPorciento.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcPorciento.Width = 87;
            // 
            // gbBusqueda
            // 
            this.gbBusqueda.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.gbBusqueda.Controls.Add(this.label10);
            this.gbBusqueda.Controls.Add(this.label9);
            this.gbBusqueda.Controls.Add(this.pbRango);
            this.gbBusqueda.Controls.Add(this.dtpFechaFin);
            this.gbBusqueda.Controls.Add(this.dtpFechaInicio);
            this.gbBusqueda.Location = new Point(12, 65);
            this.gbBusqueda.Name = "gbBusqueda";
            this.gbBusqueda.Size = new Size(960, 80);
            this.gbBusqueda.TabIndex = 53;
            this.gbBusqueda.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(164, 19);
            this.label10.Name = "label10";
            this.label10.Size = new Size(24, 13);
            this.label10.TabIndex = 163;
            this.label10.Text = "FIN";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(28, 19);
            this.label9.Name = "label9";
            this.label9.Size = new Size(40, 13);
            this.label9.TabIndex = 162;
            this.label9.Text = "INICIO";
            // 
            // pbRango
            // 
            this.pbRango.Cursor = Cursors.Hand;
            this.pbRango.ErrorImage = null;
            this.pbRango.Image = Resources.buscar32;
            this.pbRango.InitialImage = null;
            this.pbRango.Location = new Point(300, 32);
            this.pbRango.Name = "pbRango";
            this.pbRango.Size = new Size(32, 32);
            this.pbRango.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbRango.TabIndex = 21;
            this.pbRango.TabStop = false;
            this.pbRango.Click += new EventHandler(this.PbRango_Click);
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaFin.Format = DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new Point(164, 35);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new Size(130, 29);
            this.dtpFechaFin.TabIndex = 2;
            this.dtpFechaFin.ValueChanged += new EventHandler(this.DtpFechaFin_ValueChanged);
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaInicio.Format = DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new Point(28, 35);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new Size(130, 29);
            this.dtpFechaInicio.TabIndex = 1;
            this.dtpFechaInicio.ValueChanged += new EventHandler(this.DtpFechaInicio_ValueChanged);
            // 
            // frmReporteGanancias
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 461);
            this.Controls.Add(this.gbBusqueda);
            this.Controls.Add(this.dgvGanancias);
            this.Controls.Add(this.menuStrip2);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReporteGanancias";
            this.Text = "REPORTE GANANCIAS";
            this.Load += new EventHandler(this.FrmReporteGanancias_Load);
            this.Shown += new EventHandler(this.FrmReporteGanancias_Shown);
            this.KeyDown += new KeyEventHandler(this.FrmReporteGanancias_KeyDown);
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            ((ISupportInitialize)(this.dgvGanancias)).EndInit();
            this.gbBusqueda.ResumeLayout(false);
            this.gbBusqueda.PerformLayout();
            ((ISupportInitialize)(this.pbRango)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
