/*
 * Shows a prebuilt DataTable of daily sales and purchases in a read-only grid, with one amount
 * column per id in ListaCla2. The caller sets Mostrar, DtReporte and ListaCla2 before showing the
 * form. Shown then calls CargarReporte, which builds every column by hand and binds the table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Pantalla del reporte compra-venta (frmSetRepVentaCompraVenta): la tabla de claseSpeculum
    /// (tablarepventas) con la venta y la compra de cada dia por familia 2 de ListaCla2, y los
    /// renglones de totales al final.
    /// </summary>
    public partial class frmRepCompraVenta : Form
    {
        private claseArticulosCla2Local ClassCla2Loc;

        public string Mostrar { get; set; }
        public DataTable DtReporte { get; set; }
        /// <summary>
        /// The list order sets the column order in both the sales and the purchase blocks. A null
        /// list makes the foreach in CargarReporte throw.
        /// </summary>
        public List<int> ListaCla2 { get; set; }

        public frmRepCompraVenta()
        {
            ClassCla2Loc = new claseArticulosCla2Local();
            InitializeComponent();
        }

        private void frmRepCompraVenta_Load(object sender, EventArgs e)
        {
            // Starting at -10 and adding 20 to the width pushes the borders past the screen edges.
            // For example, a 1920-wide working area gives a 1940-wide window spanning x -10 to
            // 1930.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmRepCompraVenta_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmRepCompraVenta_Shown(object sender, EventArgs e)
        {
            CargarReporte();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sales columns, a spacer, then purchase columns; each classification column is headed by
        /// its name.
        /// </summary>
        private void CargarReporte()
        {
            Text = Mostrar == "repventacompraventapordia" ? "COMPRA VENTA POR DIA" : "COMPRA VENTA";
            // Only the columns added below are shown. Any other column in DtReporte stays hidden,
            // and Clear lets the method rebuild from scratch.
            dgvReporte.AutoGenerateColumns = false;
            dgvReporte.Columns.Clear();
            AgregarColumna("rep_fechav", "VENTA", false);
            foreach (int idcla2 in ListaCla2)
            {
                // The column name pairs with a table column. Id 3 gives rep_cantidadventa3, and
                // cells stay empty if DtReporte has no column of that name.
                AgregarColumna("rep_cantidadventa" + idcla2.ToString(), new claseArticulosCla2Local(idcla2).Nombre, true);
            }
            AgregarColumna("rep_totalventa", "TOTAL VENTA", true);
            // The blank spacer column separates the sales block from the purchase block.
            AgregarColumna("rep_espacio", "", false);
            AgregarColumna("rep_fechac", "COMPRA", false);
            foreach (int idcla2 in ListaCla2)
            {
                AgregarColumna("rep_cantidadcompra" + idcla2.ToString(), new claseArticulosCla2Local(idcla2).Nombre, true);
            }
            AgregarColumna("rep_totalcompra", "TOTAL COMPRA", true);
            dgvReporte.DataSource = DtReporte;
            // The columns size to their text once the rows are bound.
            dgvReporte.AutoResizeColumns();
        }

        /// <summary>
        /// Binds a column to the table field of the same name. Unsorted rows keep the table's
        /// order, so the totals rows stay last. Amounts are right-aligned and formatted, so 1234.5
        /// shows as 1,234.50.
        /// </summary>
        private void AgregarColumna(string campo, string encabezado, bool importe)
        {
            DataGridViewTextBoxColumn columna = new DataGridViewTextBoxColumn();
            columna.Name = campo;
            columna.DataPropertyName = campo;
            columna.HeaderText = encabezado;
            columna.ReadOnly = true;
            columna.SortMode = DataGridViewColumnSortMode.NotSortable;
            columna.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            if (importe)
            {
                columna.DefaultCellStyle.Format = "###,##0.00";
                columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            dgvReporte.Columns.Add(columna);
        }
    }
}
