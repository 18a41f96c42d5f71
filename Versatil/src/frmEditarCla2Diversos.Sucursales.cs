/*
 * Keeps the branch-selection grids of the form's tabs in step with the user's clicks, and turns
 * the checked rows of those grids and of the iva and impuesto grids into id lists, an id string
 * and a combined tax factor. Every branch grid row has two paired cells: an image cell that shows
 * _imgcheck or _imgblanco, and an int cell holding 1 or 0, and the methods here read only the int
 * cell. For each tab, a Marcar method toggles the current row and a Seleccionar method toggles
 * every row. Both keep the tab's picture box in step, and its Image being non-null is the flag
 * meaning "every branch checked". The Lista methods then collect the ids of checked rows, and the
 * Validar methods confirm that at least one row is checked, calling Alerta when none is.
 * SincronizarDB and Alerta both open modal child forms that block until closed.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections.Generic;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCla2Diversos : Form
    {
        /// <summary>
        /// Walks every row of dgvSucursalesIvas and returns the ids whose int selection cell
        /// converts to true, in grid order. Convert.ToBoolean and Convert.ToInt32 turn a null cell
        /// into false and 0. The id is read even for unchecked rows, so a non-numeric id cell
        /// throws whether or not its row is checked. An empty grid gives an empty list.
        /// </summary>
        private List<int> ListaSucursalesIvas()
        {
            List<int> lista = new List<int>();
            foreach (DataGridViewRow rfila in dgvSucursalesIvas.Rows)
            {
                bool seleccionado = Convert.ToBoolean(rfila.Cells["dgvcSelSucIntIvas"].Value);
                int idsucursal = Convert.ToInt32(rfila.Cells["dgvcIdSucursalIvas"].Value);
                if (seleccionado)
                {
                    lista.Add(idsucursal);
                }
            }
            return lista;
        }
        /// <summary>
        /// Returns true as soon as any row's int selection cell is true. The flag is overwritten on
        /// each row, but the break stops the loop at the first true, so the final value is true
        /// only when some row is checked. With no checked rows, or an empty grid, it shows the
        /// information alert and returns false, so callers can stop before saving.
        /// </summary>
        private bool ValidarSucursalesIvas()
        {
            bool existeSeleccionada = false;
            foreach (DataGridViewRow rfila in dgvSucursalesIvas.Rows)
            {
                existeSeleccionada = Convert.ToBoolean(rfila.Cells["dgvcSelSucIntIvas"].Value);
                if (existeSeleccionada)
                {
                    break;
                }
            }
            if (existeSeleccionada == false)
            {
                Alerta(TipoAlerta._Informacion, "IVAS / IMPUESTOS", "SELECCIONAR SUCURSAL");
            }
            return existeSeleccionada;
        }

        /// <summary>
        /// Collects the ids of checked rows in dgvIvas in grid order, reading the 1/0 selection
        /// cell and the id cell of each row. Both cells are converted for every row, checked or
        /// not.
        /// </summary>
        private List<int> ListaIvas()
        {
            List<int> lista = new List<int>();
            foreach (DataGridViewRow rfila in dgvIvas.Rows)
            {
                bool seleccionado = Convert.ToBoolean(rfila.Cells["dgvcSeleccionIntIva"].Value);
                int ididva = Convert.ToInt32(rfila.Cells["dgvcIdIva"].Value);
                if (seleccionado)
                {
                    lista.Add(ididva);
                }
            }
            return lista;
        }
        /// <summary>
        /// Does the same for dgvImpuestos, and has the same rules: the id cell is converted on
        /// every row, and with nothing checked the list is empty.
        /// </summary>
        private List<int> ListaImpuestos()
        {
            List<int> lista = new List<int>();
            foreach (DataGridViewRow rfila in dgvImpuestos.Rows)
            {
                bool seleccionado = Convert.ToBoolean(rfila.Cells["dgvcSeleccionIntImpuesto"].Value);
                int ididimpuesto = Convert.ToInt32(rfila.Cells["dgvcIdImpuesto"].Value);
                if (seleccionado)
                {
                    lista.Add(ididimpuesto);
                }
            }
            return lista;
        }
        /// <summary>
        /// Builds a single string by appending the ids of checked ivas first and checked impuestos
        /// second, with nothing between them. For example, checked ivas 1 and 2 plus impuesto 15
        /// give "1215". The order of the two loops therefore decides the result, and with nothing
        /// checked the result is an empty string.
        /// </summary>
        private string IvasImpuestosFinal()
        {
            string ids = string.Empty;
            foreach (DataGridViewRow rfila in dgvIvas.Rows)
            {
                bool seleccionado = Convert.ToBoolean(rfila.Cells["dgvcSeleccionIntIva"].Value);
                int ididva = Convert.ToInt32(rfila.Cells["dgvcIdIva"].Value);
                if (seleccionado)
                {
                    ids += ididva.ToString();
                }
            }
            foreach (DataGridViewRow rfila in dgvImpuestos.Rows)
            {
                bool seleccionado = Convert.ToBoolean(rfila.Cells["dgvcSeleccionIntImpuesto"].Value);
                int ididimpuesto = Convert.ToInt32(rfila.Cells["dgvcIdImpuesto"].Value);
                if (seleccionado)
                {
                    ids += ididimpuesto.ToString();
                }
            }
            return ids;
        }
        /// <summary>
        /// Compounds the percentage rates of every checked iva and impuesto into one multiplier,
        /// starting from 1. The unformatted rate cell holds a percentage, so 16 becomes 1.16.
        /// Because the rates are multiplied rather than added, 16 and 8 give 1.16 * 1.08 = 1.2528,
        /// not 1.24. With nothing checked the result stays 1. The rate cell is converted on every
        /// row, so a non-numeric rate throws even on an unchecked row.
        /// </summary>
        private decimal LeerFactor1()
        {
            decimal operacion_final = 1;
            foreach (DataGridViewRow rfila in dgvIvas.Rows)
            {
                bool seleccionado = Convert.ToBoolean(rfila.Cells["dgvcSeleccionIntIva"].Value);
                decimal operacion = Convert.ToDecimal(rfila.Cells["dgvcTasaSinFormatoIva"].Value);

                if (seleccionado)
                {
                    // Multiplying keeps each rate applied on top of the amount already taxed.
                    // Decimal arithmetic avoids binary rounding of the percentages.
                    operacion_final = operacion_final * (1 + operacion / 100);
                }
            }
            foreach (DataGridViewRow rfila in dgvImpuestos.Rows)
            {
                bool seleccionado = Convert.ToBoolean(rfila.Cells["dgvcSeleccionIntImpuesto"].Value);
                decimal operacion = Convert.ToDecimal(rfila.Cells["dgvcTasaSinFormatoImpuesto"].Value);

                if (seleccionado)
                {
                    operacion_final = operacion_final * (1 + operacion / 100);
                }
            }
            return operacion_final;
        }

        
        /// <summary>
        /// Toggles the selected row of the comisiones branch grid. SelectedRows[0] requires at
        /// least one selected row, and with none it throws. The image cell and the int cell are
        /// always written together, so the two never disagree.
        /// </summary>
        private void MarcarSucursalesCom()
        {
            int fila = dgvSucursalesCom.SelectedRows[0].Index;
            bool seleccion = Convert.ToBoolean(dgvSucursalesCom.Rows[fila].Cells["dgvcSelSucIntCom"].Value);
            if (seleccion)
            {
                dgvSucursalesCom.Rows[fila].Cells["dgvcSelSucImgCom"].Value = _imgblanco;
                dgvSucursalesCom.Rows[fila].Cells["dgvcSelSucIntCom"].Value = 0;
                // Once any row is unchecked, not every branch is selected, so the "all" picture is
                // cleared.
                pbMismaComision.Image = null;
            }
            else
            {
                dgvSucursalesCom.Rows[fila].Cells["dgvcSelSucImgCom"].Value = _imgcheck;
                dgvSucursalesCom.Rows[fila].Cells["dgvcSelSucIntCom"].Value = 1;
                // Verificar si hay alguna seleccion diferente al todo
                int cuentaseleccionados = 0;
                // After a row is checked, every row is recounted. The "all" picture is set only
                // when the count equals RowCount: for example, with three rows of which two are
                // checked, checking the third gives 3 == 3.
                foreach (DataGridViewRow rfila in dgvSucursalesCom.Rows)
                {
                    seleccion = Convert.ToBoolean(rfila.Cells["dgvcSelSucIntCom"].Value);
                    if (seleccion) { cuentaseleccionados += 1; }
                }
                if (cuentaseleccionados == dgvSucursalesCom.RowCount) { pbMismaComision.Image = _imgcheck; }
            }
        }
        /// <summary>
        /// Uses the picture box image as the state of the "all" toggle. A null image means not all
        /// are checked, so it checks every row, and otherwise it clears every row. The image is set
        /// before the grid so that both end up in the new state.
        /// </summary>
        private void SeleccionarSucursalesCom()
        {
            if (pbMismaComision.Image == null)//Quiere decir que no tiene seleccion
            {
                pbMismaComision.Image = _imgcheck;
                SeleccionarTodasSucursalesCom();
            }
            else
            {
                pbMismaComision.Image = null;
                DesSeleccionarTodasSucursalesCom();
            }
        }
        /// <summary>
        /// Writes check and 1 into every row, so a later ListaSucursalesCom returns every id.
        /// </summary>
        private void SeleccionarTodasSucursalesCom()
        {
            foreach (DataGridViewRow rfila in dgvSucursalesCom.Rows)
            {
                rfila.Cells["dgvcSelSucImgCom"].Value = _imgcheck;
                rfila.Cells["dgvcSelSucIntCom"].Value = 1;
            }
        }
        /// <summary>
        /// Writes blank and 0 into every row. After this, ValidarSucursalesCom fails until some row
        /// is checked again.
        /// </summary>
        private void DesSeleccionarTodasSucursalesCom()
        {
            foreach (DataGridViewRow rfila in dgvSucursalesCom.Rows)
            {
                rfila.Cells["dgvcSelSucImgCom"].Value = _imgblanco;
                rfila.Cells["dgvcSelSucIntCom"].Value = 0;
            }
        }
        /// <summary>
        /// Returns the ids of the comisiones branches whose int cell is true, in grid order. The id
        /// cell is converted on every row.
        /// </summary>
        private List<int> ListaSucursalesCom()
        {
            List<int> lista = new List<int>();
            foreach (DataGridViewRow rfila in dgvSucursalesCom.Rows)
            {
                bool seleccionado = Convert.ToBoolean(rfila.Cells["dgvcSelSucIntCom"].Value);
                int idsucursal = Convert.ToInt32(rfila.Cells["dgvcIdSucursalCom"].Value);
                if (seleccionado)
                {
                    lista.Add(idsucursal);
                }
            }
            return lista;
        }
        /// <summary>
        /// Stops at the first checked row and returns true. When nothing is checked, it raises the
        /// COMISIONES alert and returns false.
        /// </summary>
        private bool ValidarSucursalesCom()
        {
            bool existeSeleccionada = false;
            foreach (DataGridViewRow rfila in dgvSucursalesCom.Rows)
            {
                existeSeleccionada = Convert.ToBoolean(rfila.Cells["dgvcSelSucIntCom"].Value);
                if (existeSeleccionada)
                {
                    break;
                }
            }
            if (existeSeleccionada == false)
            {
                Alerta(TipoAlerta._Informacion, "COMISIONES", "SELECCIONAR SUCURSAL");
            }
            return existeSeleccionada;
        }

        
        /// <summary>
        /// Applies the same single-row toggle to the porciento especial grid, using
        /// pbMismoPorciento as the "all" flag. It requires a selected row.
        /// </summary>
        private void MarcarSucursalesPE()
        {
            int fila = dgvSucursalesPE.SelectedRows[0].Index;
            bool seleccion = Convert.ToBoolean(dgvSucursalesPE.Rows[fila].Cells["dgvcSelSucIntPE"].Value);
            if (seleccion)
            {
                dgvSucursalesPE.Rows[fila].Cells["dgvcSelSucImgPE"].Value = _imgblanco;
                dgvSucursalesPE.Rows[fila].Cells["dgvcSelSucIntPE"].Value = 0;
                // Clears the "all" flag because at least this row is now unchecked.
                pbMismoPorciento.Image = null;
            }
            else
            {
                dgvSucursalesPE.Rows[fila].Cells["dgvcSelSucImgPE"].Value = _imgcheck;
                dgvSucursalesPE.Rows[fila].Cells["dgvcSelSucIntPE"].Value = 1;
                // Verificar si hay alguna seleccion diferente al todo
                int cuentaseleccionados = 0;
                // Recounts the checked rows and sets the "all" picture only when every row,
                // including the one just checked, is checked.
                foreach (DataGridViewRow rfila in dgvSucursalesPE.Rows)
                {
                    seleccion = Convert.ToBoolean(rfila.Cells["dgvcSelSucIntPE"].Value);
                    if (seleccion) { cuentaseleccionados += 1; }
                }
                if (cuentaseleccionados == dgvSucursalesPE.RowCount) { pbMismoPorciento.Image = _imgcheck; }
            }
        }
        /// <summary>
        /// A null pbMismoPorciento image means not all rows are checked, so one click checks them
        /// all. A second click clears them and the image.
        /// </summary>
        private void SeleccionarSucursalesPE()
        {
            if (pbMismoPorciento.Image == null)//Quiere decir que no tiene seleccion
            {
                pbMismoPorciento.Image = _imgcheck;
                SeleccionarTodasSucursalesPE();
            }
            else
            {
                pbMismoPorciento.Image = null;
                DesSeleccionarTodasSucursalesPE();
            }
        }
        /// <summary>
        /// Checks every porciento especial row by writing both paired cells.
        /// </summary>
        private void SeleccionarTodasSucursalesPE()
        {
            foreach (DataGridViewRow rfila in dgvSucursalesPE.Rows)
            {
                rfila.Cells["dgvcSelSucImgPE"].Value = _imgcheck;
                rfila.Cells["dgvcSelSucIntPE"].Value = 1;
            }
        }
        /// <summary>
        /// Unchecks every porciento especial row by writing blank and 0.
        /// </summary>
        private void DesSeleccionarTodasSucursalesPE()
        {
            foreach (DataGridViewRow rfila in dgvSucursalesPE.Rows)
            {
                rfila.Cells["dgvcSelSucImgPE"].Value = _imgblanco;
                rfila.Cells["dgvcSelSucIntPE"].Value = 0;
            }
        }
        /// <summary>
        /// Collects the checked porciento especial branch ids in grid order. An empty grid or no
        /// checks gives an empty list.
        /// </summary>
        private List<int> ListaSucursalesPE()
        {
            List<int> lista = new List<int>();
            foreach (DataGridViewRow rfila in dgvSucursalesPE.Rows)
            {
                bool seleccionado = Convert.ToBoolean(rfila.Cells["dgvcSelSucIntPE"].Value);
                int idsucursal = Convert.ToInt32(rfila.Cells["dgvcIdSucursalPE"].Value);
                if (seleccionado)
                {
                    lista.Add(idsucursal);
                }
            }
            return lista;
        }
        /// <summary>
        /// Returns true at the first checked row. Otherwise it alerts under PORCIENTO ESPECIAL and
        /// returns false.
        /// </summary>
        private bool ValidarSucursalesPE()
        {
            bool existeSeleccionada = false;
            foreach (DataGridViewRow rfila in dgvSucursalesPE.Rows)
            {
                existeSeleccionada = Convert.ToBoolean(rfila.Cells["dgvcSelSucIntPE"].Value);
                if (existeSeleccionada)
                {
                    break;
                }
            }
            if (existeSeleccionada == false)
            {
                Alerta(TipoAlerta._Informacion, "PORCIENTO ESPECIAL", "SELECCIONAR SUCURSAL");
            }
            return existeSeleccionada;
        }


        /// <summary>
        /// Applies the single-row toggle to the F2 grid, keeping pbMismoF2 as its "all" flag. It
        /// throws when no row is selected.
        /// </summary>
        private void MarcarSucursalesF2()
        {
            int fila = dgvSucursalesF2.SelectedRows[0].Index;
            bool seleccion = Convert.ToBoolean(dgvSucursalesF2.Rows[fila].Cells["dgvcSelSucIntF2"].Value);
            if (seleccion)
            {
                dgvSucursalesF2.Rows[fila].Cells["dgvcSelSucImgF2"].Value = _imgblanco;
                dgvSucursalesF2.Rows[fila].Cells["dgvcSelSucIntF2"].Value = 0;
                // Any uncheck means not all rows are selected, so the flag image is removed.
                pbMismoF2.Image = null;
            }
            else
            {
                dgvSucursalesF2.Rows[fila].Cells["dgvcSelSucImgF2"].Value = _imgcheck;
                dgvSucursalesF2.Rows[fila].Cells["dgvcSelSucIntF2"].Value = 1;
                // Verificar si hay alguna seleccion diferente al todo
                int cuentaseleccionados = 0;
                // Sets pbMismoF2 only when the count of checked rows reaches RowCount.
                foreach (DataGridViewRow rfila in dgvSucursalesF2.Rows)
                {
                    seleccion = Convert.ToBoolean(rfila.Cells["dgvcSelSucIntF2"].Value);
                    if (seleccion) { cuentaseleccionados += 1; }
                }
                if (cuentaseleccionados == dgvSucursalesF2.RowCount) { pbMismoF2.Image = _imgcheck; }
            }
        }
        /// <summary>
        /// Flips the whole F2 grid based on whether pbMismoF2 currently has an image.
        /// </summary>
        private void SeleccionarSucursalesF2()
        {
            if (pbMismoF2.Image == null)//Quiere decir que no tiene seleccion
            {
                pbMismoF2.Image = _imgcheck;
                SeleccionarTodasSucursalesF2();
            }
            else
            {
                pbMismoF2.Image = null;
                DesSeleccionarTodasSucursalesF2();
            }
        }
        /// <summary>
        /// Marks every F2 row checked in both the image cell and the int cell.
        /// </summary>
        private void SeleccionarTodasSucursalesF2()
        {
            foreach (DataGridViewRow rfila in dgvSucursalesF2.Rows)
            {
                rfila.Cells["dgvcSelSucImgF2"].Value = _imgcheck;
                rfila.Cells["dgvcSelSucIntF2"].Value = 1;
            }
        }
        /// <summary>
        /// Marks every F2 row unchecked in both cells.
        /// </summary>
        private void DesSeleccionarTodasSucursalesF2()
        {
            foreach (DataGridViewRow rfila in dgvSucursalesF2.Rows)
            {
                rfila.Cells["dgvcSelSucImgF2"].Value = _imgblanco;
                rfila.Cells["dgvcSelSucIntF2"].Value = 0;
            }
        }
        /// <summary>
        /// Returns the checked F2 branch ids, converting the id cell of every row.
        /// </summary>
        private List<int> ListaSucursalesF2()
        {
            List<int> lista = new List<int>();
            foreach (DataGridViewRow rfila in dgvSucursalesF2.Rows)
            {
                bool seleccionado = Convert.ToBoolean(rfila.Cells["dgvcSelSucIntF2"].Value);
                int idsucursal = Convert.ToInt32(rfila.Cells["dgvcIdSucursalF2"].Value);
                if (seleccionado)
                {
                    lista.Add(idsucursal);
                }
            }
            return lista;
        }
        /// <summary>
        /// Requires at least one checked F2 row. Otherwise it shows the FACTORES alert and returns
        /// false.
        /// </summary>
        private bool ValidarSucursalesF2()
        {
            bool existeSeleccionada = false;
            foreach (DataGridViewRow rfila in dgvSucursalesF2.Rows)
            {
                existeSeleccionada = Convert.ToBoolean(rfila.Cells["dgvcSelSucIntF2"].Value);
                if (existeSeleccionada)
                {
                    break;
                }
            }
            if (existeSeleccionada == false)
            {
                Alerta(TipoAlerta._Informacion, "FACTORES", "SELECCIONAR SUCURSAL");
            }
            return existeSeleccionada;
        }

        
        /// <summary>
        /// Applies the same toggle to the F3 grid, with pbMismoF3 as its "all" flag. A selected row
        /// is required.
        /// </summary>
        private void MarcarSucursalesF3()
        {
            int fila = dgvSucursalesF3.SelectedRows[0].Index;
            bool seleccion = Convert.ToBoolean(dgvSucursalesF3.Rows[fila].Cells["dgvcSelSucIntF3"].Value);
            if (seleccion)
            {
                dgvSucursalesF3.Rows[fila].Cells["dgvcSelSucImgF3"].Value = _imgblanco;
                dgvSucursalesF3.Rows[fila].Cells["dgvcSelSucIntF3"].Value = 0;
                // Clears the F3 "all" flag after an uncheck.
                pbMismoF3.Image = null;
            }
            else
            {
                dgvSucursalesF3.Rows[fila].Cells["dgvcSelSucImgF3"].Value = _imgcheck;
                dgvSucursalesF3.Rows[fila].Cells["dgvcSelSucIntF3"].Value = 1;
                // Verificar si hay alguna seleccion diferente al todo
                int cuentaseleccionados = 0;
                // Counts the checked F3 rows and sets the flag only when every row is checked.
                foreach (DataGridViewRow rfila in dgvSucursalesF3.Rows)
                {
                    seleccion = Convert.ToBoolean(rfila.Cells["dgvcSelSucIntF3"].Value);
                    if (seleccion) { cuentaseleccionados += 1; }
                }
                if (cuentaseleccionados == dgvSucursalesF3.RowCount) { pbMismoF3.Image = _imgcheck; }
            }
        }
        /// <summary>
        /// Toggles every F3 row based on whether pbMismoF3 has an image.
        /// </summary>
        private void SeleccionarSucursalesF3()
        {
            if (pbMismoF3.Image == null)//Quiere decir que no tiene seleccion
            {
                pbMismoF3.Image = _imgcheck;
                SeleccionarTodasSucursalesF3();
            }
            else
            {
                pbMismoF3.Image = null;
                DesSeleccionarTodasSucursalesF3();
            }
        }
        /// <summary>
        /// Checks all F3 rows.
        /// </summary>
        private void SeleccionarTodasSucursalesF3()
        {
            foreach (DataGridViewRow rfila in dgvSucursalesF3.Rows)
            {
                rfila.Cells["dgvcSelSucImgF3"].Value = _imgcheck;
                rfila.Cells["dgvcSelSucIntF3"].Value = 1;
            }
        }
        /// <summary>
        /// Unchecks all F3 rows.
        /// </summary>
        private void DesSeleccionarTodasSucursalesF3()
        {
            foreach (DataGridViewRow rfila in dgvSucursalesF3.Rows)
            {
                rfila.Cells["dgvcSelSucImgF3"].Value = _imgblanco;
                rfila.Cells["dgvcSelSucIntF3"].Value = 0;
            }
        }
        /// <summary>
        /// Returns the ids of checked F3 branches in grid order.
        /// </summary>
        private List<int> ListaSucursalesF3()
        {
            List<int> lista = new List<int>();
            foreach (DataGridViewRow rfila in dgvSucursalesF3.Rows)
            {
                bool seleccionado = Convert.ToBoolean(rfila.Cells["dgvcSelSucIntF3"].Value);
                int idsucursal = Convert.ToInt32(rfila.Cells["dgvcIdSucursalF3"].Value);
                if (seleccionado)
                {
                    lista.Add(idsucursal);
                }
            }
            return lista;
        }
        /// <summary>
        /// Returns true at the first checked F3 row. It shares the FACTORES alert title with F2 and
        /// F4.
        /// </summary>
        private bool ValidarSucursalesF3()
        {
            bool existeSeleccionada = false;
            foreach (DataGridViewRow rfila in dgvSucursalesF3.Rows)
            {
                existeSeleccionada = Convert.ToBoolean(rfila.Cells["dgvcSelSucIntF3"].Value);
                if (existeSeleccionada)
                {
                    break;
                }
            }
            if (existeSeleccionada == false)
            {
                Alerta(TipoAlerta._Informacion, "FACTORES", "SELECCIONAR SUCURSAL");
            }
            return existeSeleccionada;
        }


        /// <summary>
        /// Applies the same toggle to the F4 grid, with pbMismoF4 as its flag. A selected row is
        /// required.
        /// </summary>
        private void MarcarSucursalesF4()
        {
            int fila = dgvSucursalesF4.SelectedRows[0].Index;
            bool seleccion = Convert.ToBoolean(dgvSucursalesF4.Rows[fila].Cells["dgvcSelSucIntF4"].Value);
            if (seleccion)
            {
                dgvSucursalesF4.Rows[fila].Cells["dgvcSelSucImgF4"].Value = _imgblanco;
                dgvSucursalesF4.Rows[fila].Cells["dgvcSelSucIntF4"].Value = 0;
                // Clears the F4 "all" flag after an uncheck.
                pbMismoF4.Image = null;
            }
            else
            {
                dgvSucursalesF4.Rows[fila].Cells["dgvcSelSucImgF4"].Value = _imgcheck;
                dgvSucursalesF4.Rows[fila].Cells["dgvcSelSucIntF4"].Value = 1;
                // Verificar si hay alguna seleccion diferente al todo
                int cuentaseleccionados = 0;
                // Sets pbMismoF4 only once the checked count equals RowCount.
                foreach (DataGridViewRow rfila in dgvSucursalesF4.Rows)
                {
                    seleccion = Convert.ToBoolean(rfila.Cells["dgvcSelSucIntF4"].Value);
                    if (seleccion) { cuentaseleccionados += 1; }
                }
                if (cuentaseleccionados == dgvSucursalesF4.RowCount) { pbMismoF4.Image = _imgcheck; }
            }
        }
        /// <summary>
        /// Checks or clears every F4 row depending on the current pbMismoF4 image.
        /// </summary>
        private void SeleccionarSucursalesF4()
        {
            if (pbMismoF4.Image == null)//Quiere decir que no tiene seleccion
            {
                pbMismoF4.Image = _imgcheck;
                SeleccionarTodasSucursalesF4();
            }
            else
            {
                pbMismoF4.Image = null;
                DesSeleccionarTodasSucursalesF4();
            }
        }
        /// <summary>
        /// Checks all F4 rows.
        /// </summary>
        private void SeleccionarTodasSucursalesF4()
        {
            foreach (DataGridViewRow rfila in dgvSucursalesF4.Rows)
            {
                rfila.Cells["dgvcSelSucImgF4"].Value = _imgcheck;
                rfila.Cells["dgvcSelSucIntF4"].Value = 1;
            }
        }
        /// <summary>
        /// Unchecks all F4 rows.
        /// </summary>
        private void DesSeleccionarTodasSucursalesF4()
        {
            foreach (DataGridViewRow rfila in dgvSucursalesF4.Rows)
            {
                rfila.Cells["dgvcSelSucImgF4"].Value = _imgblanco;
                rfila.Cells["dgvcSelSucIntF4"].Value = 0;
            }
        }
        /// <summary>
        /// Returns the ids of checked F4 branches in grid order.
        /// </summary>
        private List<int> ListaSucursalesF4()
        {
            List<int> lista = new List<int>();
            foreach (DataGridViewRow rfila in dgvSucursalesF4.Rows)
            {
                bool seleccionado = Convert.ToBoolean(rfila.Cells["dgvcSelSucIntF4"].Value);
                int idsucursal = Convert.ToInt32(rfila.Cells["dgvcIdSucursalF4"].Value);
                if (seleccionado)
                {
                    lista.Add(idsucursal);
                }
            }
            return lista;
        }
        /// <summary>
        /// Returns true at the first checked F4 row. Otherwise it shows the FACTORES alert and
        /// returns false.
        /// </summary>
        private bool ValidarSucursalesF4()
        {
            bool existeSeleccionada = false;
            foreach (DataGridViewRow rfila in dgvSucursalesF4.Rows)
            {
                existeSeleccionada = Convert.ToBoolean(rfila.Cells["dgvcSelSucIntF4"].Value);
                if (existeSeleccionada)
                {
                    break;
                }
            }
            if (existeSeleccionada == false)
            {
                Alerta(TipoAlerta._Informacion, "FACTORES", "SELECCIONAR SUCURSAL");
            }
            return existeSeleccionada;
        }

        /// <summary>
        /// Shows a modal message form owned by this form and blocks until it closes. Every Validar
        /// method reaches this path when nothing is checked.
        /// </summary>
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // Resets the shared _Respuesta field to false before the message shows.
            _Respuesta = false;
            using (frmMessageBox fMessage = new frmMessageBox())
            {
                // Adding the message as an owned form ties it to this window while it is open. It
                // is removed again before the using block disposes it.
                AddOwnedForm(fMessage);
                fMessage._Tipo = tipo;
                fMessage._Titulo = Titulo;
                fMessage._Mensaje = Mensaje;
                fMessage._Ventana = "frmEditarArticulosCla2";
                fMessage.ShowDialog();
                RemoveOwnedForm(fMessage);
            }
        }
        /// <summary>
        /// Opens the loader modally with the "importandonube" job and the given import description,
        /// with its alert enabled. The call blocks until the loader closes, so code after
        /// SincronizarDB runs only once the import window is gone.
        /// </summary>
        private void SincronizarDB(string importando)
        {
            using (frmLoader fLoader = new frmLoader())
            {
                fLoader._Mensaje = "IMPORTANDO NUBE";
                fLoader._Trabajo = "importandonube";
                fLoader._InfoPorImportar = importando;
                fLoader._MostrarAlerta = true;
                fLoader.ShowDialog();
            }
        }

        /// <summary>
        /// Disposes the designer components container only on an explicit dispose, not from a
        /// finalizer, and then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
