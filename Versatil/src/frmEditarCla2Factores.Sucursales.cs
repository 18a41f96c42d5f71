/*
 * Keeps per-branch checkbox selections in several grids in step with their "all branches" picture
 * boxes. It turns those selections, plus the checked IVA and tax rows, into id lists, a text key
 * and a combined rate factor. Each branch grid stores a selection twice per row: an image cell for
 * display and an integer cell (1 or 0) that every reader converts with Convert.ToBoolean. The
 * Marcar methods toggle the currently selected row, the Seleccionar methods toggle every row from
 * the state of the matching picture box, and the Lista and Validar methods read the integer cells
 * back. A failed validation is reported through Alerta as a modal message box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCla2Factores : Form
    {
        // ----------- LISTAS DE SUCURSALES

        #region ListaSucursales

        private List<int> ListaSucursalesIvas()
        {
            // Collects the ids of rows in the IVA/tax branch grid whose integer selection cell is
            // true, in grid row order; the list is empty when no row is marked.
            List<int> ListaSucursalesIvas = new List<int>();
            foreach (DataGridViewRow item in dgvSucursalesIvas.Rows)
            {
                // Convert.ToBoolean treats 1 as true and 0 or a null cell as false, so rows that
                // were never touched count as unselected.
                var blnIntSeleccion = Convert.ToBoolean(item.Cells["dgvcSelSucIntIvas"].Value);
                // The id is converted on every row before the selection check, so each row's id
                // cell must hold a value Convert.ToInt32 accepts even when the row is unchecked.
                var IdSucursal = Convert.ToInt32(item.Cells["dgvcIdSucursalIvas"].Value);
                if (blnIntSeleccion == true)
                {
                    ListaSucursalesIvas.Add(IdSucursal);
                }
            }
            return ListaSucursalesIvas;
        }

        /// <summary>
        /// Reports whether at least one row of the IVA/tax branch grid is selected, and shows an
        /// information alert when none is.
        /// </summary>
        private bool ValidarSucursalesIvas()
        {
            var blnHaySeleccion = false;
            foreach (DataGridViewRow item in dgvSucursalesIvas.Rows)
            {
                // The flag is overwritten on each row and the loop stops at the first true one.
                // After the loop it is therefore true exactly when some row is selected. With zero
                // rows it stays false and the alert is shown.
                blnHaySeleccion = Convert.ToBoolean(item.Cells["dgvcSelSucIntIvas"].Value);
                if (blnHaySeleccion == true)
                {
                    break;
                }
            }
            if (blnHaySeleccion == false)
            {
                Alerta(TipoAlerta._Informacion, "IVAS / IMPUESTOS", "SELECCIONAR SUCURSAL");
            }
            return blnHaySeleccion;
        }

        /// <summary>
        /// Ids of the checked rows in the IVA grid, in row order; a null id cell would add 0, since
        /// Convert.ToInt32 returns 0 for null.
        /// </summary>
        private List<int> ListaIvas()
        {
            List<int> ListaDataIvas = new List<int>();
            foreach (DataGridViewRow item in dgvIvas.Rows)
            {
                var blnSeleccionIVA = Convert.ToBoolean(item.Cells["dgvcSeleccionIntIva"].Value);
                var IdIVA = Convert.ToInt32(item.Cells["dgvcIdIva"].Value);
                if (blnSeleccionIVA == true)
                {
                    ListaDataIvas.Add(IdIVA);
                }
            }
            return ListaDataIvas;
        }

        /// <summary>
        /// Uses the same selection rule as ListaIvas, applied to the tax grid and its own column
        /// names.
        /// </summary>
        private List<int> ListaImpuestos()
        {
            List<int> ListaDataImpuestos = new List<int>();
            foreach (DataGridViewRow item in dgvImpuestos.Rows)
            {
                var blnSeleccionImpuesto = Convert.ToBoolean(item.Cells["dgvcSeleccionIntImpuesto"].Value);
                var IdImpuesto = Convert.ToInt32(item.Cells["dgvcIdImpuesto"].Value);
                if (blnSeleccionImpuesto == true)
                {
                    ListaDataImpuestos.Add(IdImpuesto);
                }
            }
            return ListaDataImpuestos;
        }

        /// <summary>
        /// Builds a text key from the selected IVA ids followed by the selected tax ids, appended
        /// as digits with no separator. For example, IVA id 2 with tax ids 5 and 11 gives "2511".
        /// An empty string means nothing is selected in either grid.
        /// </summary>
        private string IvasImpuestosFinal()
        {
            var Texto = string.Empty;
            foreach (DataGridViewRow item in dgvIvas.Rows)
            {
                var blnSeleccionIVA = Convert.ToBoolean(item.Cells["dgvcSeleccionIntIva"].Value);
                var IdIVA = Convert.ToInt32(item.Cells["dgvcIdIva"].Value);
                if (blnSeleccionIVA == true)
                {
                    Texto += IdIVA.ToString();
                }
            }
            foreach (DataGridViewRow item in dgvImpuestos.Rows)
            {
                var blnSeleccionImpuesto = Convert.ToBoolean(item.Cells["dgvcSeleccionIntImpuesto"].Value);
                var IdImpuesto = Convert.ToInt32(item.Cells["dgvcIdImpuesto"].Value);
                if (blnSeleccionImpuesto == true)
                {
                    Texto += IdImpuesto.ToString();
                }
            }
            return Texto;
        }

        /// <summary>
        /// Combines every selected IVA and tax rate into one multiplier by compounding them: the
        /// factor starts at 1 and is multiplied by (1 + rate/100) for each checked row. With IVA 16
        /// and a tax of 8 selected, 1 × 1.16 × 1.08 = 1.2528; with nothing selected the result
        /// stays 1.
        /// </summary>
        private decimal LeerFactor1()
        {
            decimal DblFactorIvaDesgloce = 1;
            foreach (DataGridViewRow item in dgvIvas.Rows)
            {
                var blnSeleccionIVA = Convert.ToBoolean(item.Cells["dgvcSeleccionIntIva"].Value);
                // Reads the unformatted rate column so the value can go through Convert.ToDecimal.
                // It is converted on every row before the selection check, so each row's rate cell
                // must hold a convertible value even when that row is unchecked.
                var TasaIVA = Convert.ToDecimal(item.Cells["dgvcTasaSinFormatoIva"].Value);
                if (blnSeleccionIVA == true)
                {
                    // Multiplying rather than adding means each rate also applies on top of the
                    // earlier ones: 16 and 8 give 25.28 percent overall, not 24.
                    DblFactorIvaDesgloce = DblFactorIvaDesgloce * (1 + (TasaIVA / 100));
                }
            }
            // Tax rows are folded into the same running factor after the IVA rows; because
            // multiplication is commutative, the order of the two loops does not change the
            // result.
            foreach (DataGridViewRow item in dgvImpuestos.Rows)
            {
                var blnSeleccionImpuesto = Convert.ToBoolean(item.Cells["dgvcSeleccionIntImpuesto"].Value);
                var TasaImptos = Convert.ToDecimal(item.Cells["dgvcTasaSinFormatoImpuesto"].Value);
                if (blnSeleccionImpuesto == true)
                {
                    DblFactorIvaDesgloce = DblFactorIvaDesgloce * (1 + (TasaImptos / 100));
                }
            }
            return DblFactorIvaDesgloce;
        }

        #endregion

        #region COMISIONES

        /// <summary>
        /// Toggles the selection of the row currently selected in the commission branch grid and
        /// keeps the "same commission for all" picture box consistent with the result. At least one
        /// row must be selected, because SelectedRows[0] is read directly.
        /// </summary>
        private void MarcarSucursalesCom()
        {
            var Numero = dgvSucursalesCom.SelectedRows[0].Index;
            var blnSeleccionSucursal = Convert.ToBoolean(dgvSucursalesCom.Rows[Numero].Cells["dgvcSelSucIntCom"].Value);
            if (blnSeleccionSucursal == true)
            {
                // Unchecking any row means not all branches are selected, so the all-branches
                // picture is cleared without recounting.
                dgvSucursalesCom.Rows[Numero].Cells["dgvcSelSucImgCom"].Value = _imgblanco;
                // The list and validation methods read the integer cell, while the image cell only
                // shows the state, so both cells must be written together.
                dgvSucursalesCom.Rows[Numero].Cells["dgvcSelSucIntCom"].Value = 0;
                pbMismaComision.Image = null;
            }
            else
            {
                dgvSucursalesCom.Rows[Numero].Cells["dgvcSelSucImgCom"].Value = _imgcheck;
                dgvSucursalesCom.Rows[Numero].Cells["dgvcSelSucIntCom"].Value = 1;

                // After checking, counts the checked rows; the all-branches picture is set only
                // when every row, including this one, is checked. For 3 rows with 2 already
                // checked, checking the third makes Contar 3 and sets the picture.
                var Contar = 0;
                foreach (DataGridViewRow item in dgvSucursalesCom.Rows)
                {
                    blnSeleccionSucursal = Convert.ToBoolean(item.Cells["dgvcSelSucIntCom"].Value);
                    if (blnSeleccionSucursal == true)
                    {
                        Contar++;
                    }
                }
                // If some rows are still unchecked, the picture is left as it was. It was already
                // null, because any earlier uncheck cleared it.
                if (Contar == dgvSucursalesCom.RowCount)
                {
                    pbMismaComision.Image = _imgcheck;
                }
            }
        }

        /// <summary>
        /// Uses the picture box's image as the on/off state of the all-branches toggle. Null means
        /// off, so a click turns it on and checks every row; otherwise it turns it off and unchecks
        /// every row.
        /// </summary>
        private void SeleccionarSucursalesCom()
        {
            if (pbMismaComision.Image == null)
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
        /// Writes both the check image and the integer 1 into every row, matching what
        /// MarcarSucursalesCom writes for a single row.
        /// </summary>
        private void SeleccionarTodasSucursalesCom()
        {
            foreach (DataGridViewRow item in dgvSucursalesCom.Rows)
            {
                item.Cells["dgvcSelSucImgCom"].Value = _imgcheck;
                item.Cells["dgvcSelSucIntCom"].Value = 1;
            }
        }

        /// <summary>
        /// Reverses the select-all step by writing a blank image and the integer 0 into every row.
        /// </summary>
        private void DesSeleccionarTodasSucursalesCom()
        {
            foreach (DataGridViewRow item in dgvSucursalesCom.Rows)
            {
                item.Cells["dgvcSelSucImgCom"].Value = _imgblanco;
                item.Cells["dgvcSelSucIntCom"].Value = 0;
            }
        }

        /// <summary>
        /// Ids of the commission branch rows whose integer cell is true, in row order; the list is
        /// empty if none are checked.
        /// </summary>
        private List<int> ListaSucursalesCom()
        {
            List<int> ListaSucursalesCom = new List<int>();
            foreach (DataGridViewRow item in dgvSucursalesCom.Rows)
            {
                var blnIntSeleccion = Convert.ToBoolean(item.Cells["dgvcSelSucIntCom"].Value);
                var IdSucursal = Convert.ToInt32(item.Cells["dgvcIdSucursalCom"].Value);
                if (blnIntSeleccion == true)
                {
                    ListaSucursalesCom.Add(IdSucursal);
                }
            }
            return ListaSucursalesCom;
        }

        /// <summary>
        /// Runs the same check as ValidarSucursalesIvas on the commission branch grid, with the
        /// alert titled for commissions.
        /// </summary>
        private bool ValidarSucursalesCom()
        {
            var blnHaySeleccion = false;
            foreach (DataGridViewRow item in dgvSucursalesCom.Rows)
            {
                blnHaySeleccion = Convert.ToBoolean(item.Cells["dgvcSelSucIntCom"].Value);
                if (blnHaySeleccion == true)
                {
                    break;
                }
            }
            if (blnHaySeleccion == false)
            {
                Alerta(TipoAlerta._Informacion, "COMISIONES", "SELECCIONAR SUCURSAL");
            }
            return blnHaySeleccion;
        }

        #endregion

        #region PORCIENTO ESPECIAL

        /// <summary>
        /// Per-row toggle for the special-percentage branch grid. It follows the same rules as
        /// MarcarSucursalesCom, using its own columns and the pbMismoPorciento picture box, and it
        /// also needs a selected row.
        /// </summary>
        private void MarcarSucursalesPE()
        {
            var Numero = dgvSucursalesPE.SelectedRows[0].Index;
            var blnSeleccionSucursal = Convert.ToBoolean(dgvSucursalesPE.Rows[Numero].Cells["dgvcSelSucIntPE"].Value);
            if (blnSeleccionSucursal == true)
            {
                dgvSucursalesPE.Rows[Numero].Cells["dgvcSelSucImgPE"].Value = _imgblanco;
                dgvSucursalesPE.Rows[Numero].Cells["dgvcSelSucIntPE"].Value = 0;
                pbMismoPorciento.Image = null;
            }
            else
            {
                dgvSucursalesPE.Rows[Numero].Cells["dgvcSelSucImgPE"].Value = _imgcheck;
                dgvSucursalesPE.Rows[Numero].Cells["dgvcSelSucIntPE"].Value = 1;

                var Contar = 0;
                foreach (DataGridViewRow item in dgvSucursalesPE.Rows)
                {
                    blnSeleccionSucursal = Convert.ToBoolean(item.Cells["dgvcSelSucIntPE"].Value);
                    if (blnSeleccionSucursal == true)
                    {
                        Contar++;
                    }
                }
                // The picture is set only when the count of checked rows equals RowCount, that is,
                // when every branch is checked.
                if (Contar == dgvSucursalesPE.RowCount)
                {
                    pbMismoPorciento.Image = _imgcheck;
                }
            }
        }

        /// <summary>
        /// Select-all toggle driven by whether pbMismoPorciento currently shows an image; null
        /// means off.
        /// </summary>
        private void SeleccionarSucursalesPE()
        {
            if (pbMismoPorciento.Image == null)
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
        /// Marks every special-percentage row with both the check image and the integer 1.
        /// </summary>
        private void SeleccionarTodasSucursalesPE()
        {
            foreach (DataGridViewRow item in dgvSucursalesPE.Rows)
            {
                item.Cells["dgvcSelSucImgPE"].Value = _imgcheck;
                item.Cells["dgvcSelSucIntPE"].Value = 1;
            }
        }

        /// <summary>
        /// Clears every special-percentage row to a blank image and the integer 0.
        /// </summary>
        private void DesSeleccionarTodasSucursalesPE()
        {
            foreach (DataGridViewRow item in dgvSucursalesPE.Rows)
            {
                item.Cells["dgvcSelSucImgPE"].Value = _imgblanco;
                item.Cells["dgvcSelSucIntPE"].Value = 0;
            }
        }

        /// <summary>
        /// Ids of the checked branches in the special-percentage grid, in row order.
        /// </summary>
        private List<int> ListaSucursalesPE()
        {
            List<int> ListaSucursalesPE = new List<int>();
            foreach (DataGridViewRow item in dgvSucursalesPE.Rows)
            {
                var blnIntSeleccion = Convert.ToBoolean(item.Cells["dgvcSelSucIntPE"].Value);
                var IdSucursal = Convert.ToInt32(item.Cells["dgvcIdSucursalPE"].Value);
                if (blnIntSeleccion == true)
                {
                    ListaSucursalesPE.Add(IdSucursal);
                }
            }
            return ListaSucursalesPE;
        }

        /// <summary>
        /// Returns false and shows an alert when no special-percentage branch row is checked,
        /// including when the grid has no rows.
        /// </summary>
        private bool ValidarSucursalesPE()
        {
            var blnHaySeleccion = false;
            foreach (DataGridViewRow item in dgvSucursalesPE.Rows)
            {
                blnHaySeleccion = Convert.ToBoolean(item.Cells["dgvcSelSucIntPE"].Value);
                if (blnHaySeleccion == true)
                {
                    break;
                }
            }
            if (blnHaySeleccion == false)
            {
                Alerta(TipoAlerta._Informacion, "PORCIENTO ESPECIAL", "SELECCIONAR SUCURSAL");
            }
            return blnHaySeleccion;
        }

        #endregion

        #region F2

        /// <summary>
        /// Toggles one row of the F2 branch grid. As in the other groups, the all-branches picture
        /// is cleared on uncheck and set only when a check completes the full set.
        /// </summary>
        private void MarcarSucursalesF2()
        {
            var Numero = dgvSucursalesF2.SelectedRows[0].Index;
            var blnSeleccionSucursal = Convert.ToBoolean(dgvSucursalesF2.Rows[Numero].Cells["dgvcSelSucIntF2"].Value);
            if (blnSeleccionSucursal == true)
            {
                dgvSucursalesF2.Rows[Numero].Cells["dgvcSelSucImgF2"].Value = _imgblanco;
                dgvSucursalesF2.Rows[Numero].Cells["dgvcSelSucIntF2"].Value = 0;
                pbMismoF2.Image = null;
            }
            else
            {
                dgvSucursalesF2.Rows[Numero].Cells["dgvcSelSucImgF2"].Value = _imgcheck;
                dgvSucursalesF2.Rows[Numero].Cells["dgvcSelSucIntF2"].Value = 1;

                var Contar = 0;
                foreach (DataGridViewRow item in dgvSucursalesF2.Rows)
                {
                    blnSeleccionSucursal = Convert.ToBoolean(item.Cells["dgvcSelSucIntF2"].Value);
                    if (blnSeleccionSucursal == true)
                    {
                        Contar++;
                    }
                }
                if (Contar == dgvSucursalesF2.RowCount)
                {
                    pbMismoF2.Image = _imgcheck;
                }
            }
        }

        /// <summary>
        /// A null image on pbMismoF2 means the all-branches state is off, so a click selects every
        /// F2 row.
        /// </summary>
        private void SeleccionarSucursalesF2()
        {
            if (pbMismoF2.Image == null)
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
        /// Sets both selection cells on every F2 row so the readers and the display agree.
        /// </summary>
        private void SeleccionarTodasSucursalesF2()
        {
            foreach (DataGridViewRow item in dgvSucursalesF2.Rows)
            {
                item.Cells["dgvcSelSucImgF2"].Value = _imgcheck;
                item.Cells["dgvcSelSucIntF2"].Value = 1;
            }
        }

        /// <summary>
        /// Resets both selection cells on every F2 row.
        /// </summary>
        private void DesSeleccionarTodasSucursalesF2()
        {
            foreach (DataGridViewRow item in dgvSucursalesF2.Rows)
            {
                item.Cells["dgvcSelSucImgF2"].Value = _imgblanco;
                item.Cells["dgvcSelSucIntF2"].Value = 0;
            }
        }

        /// <summary>
        /// Ids of the checked F2 branch rows, in row order.
        /// </summary>
        private List<int> ListaSucursalesF2()
        {
            List<int> ListaSucursalesF2 = new List<int>();
            foreach (DataGridViewRow item in dgvSucursalesF2.Rows)
            {
                var blnIntSeleccion = Convert.ToBoolean(item.Cells["dgvcSelSucIntF2"].Value);
                var IdSucursal = Convert.ToInt32(item.Cells["dgvcIdSucursalF2"].Value);
                if (blnIntSeleccion == true)
                {
                    ListaSucursalesF2.Add(IdSucursal);
                }
            }
            return ListaSucursalesF2;
        }

        /// <summary>
        /// The F2, F3 and F4 validators all use the same "FACTORES" alert title, so the message
        /// alone does not say which grid has no selection.
        /// </summary>
        private bool ValidarSucursalesF2()
        {
            var blnHaySeleccion = false;
            foreach (DataGridViewRow item in dgvSucursalesF2.Rows)
            {
                blnHaySeleccion = Convert.ToBoolean(item.Cells["dgvcSelSucIntF2"].Value);
                if (blnHaySeleccion == true)
                {
                    break;
                }
            }
            if (blnHaySeleccion == false)
            {
                Alerta(TipoAlerta._Informacion, "FACTORES", "SELECCIONAR SUCURSAL");
            }
            return blnHaySeleccion;
        }

        #endregion

        #region F3

        /// <summary>
        /// Per-row toggle for the F3 branch grid, with pbMismoF3 as its all-branches indicator; it
        /// requires a selected row.
        /// </summary>
        private void MarcarSucursalesF3()
        {
            var Numero = dgvSucursalesF3.SelectedRows[0].Index;
            var blnSeleccionSucursal = Convert.ToBoolean(dgvSucursalesF3.Rows[Numero].Cells["dgvcSelSucIntF3"].Value);
            if (blnSeleccionSucursal == true)
            {
                dgvSucursalesF3.Rows[Numero].Cells["dgvcSelSucImgF3"].Value = _imgblanco;
                dgvSucursalesF3.Rows[Numero].Cells["dgvcSelSucIntF3"].Value = 0;
                pbMismoF3.Image = null;
            }
            else
            {
                dgvSucursalesF3.Rows[Numero].Cells["dgvcSelSucImgF3"].Value = _imgcheck;
                dgvSucursalesF3.Rows[Numero].Cells["dgvcSelSucIntF3"].Value = 1;

                var Contar = 0;
                foreach (DataGridViewRow item in dgvSucursalesF3.Rows)
                {
                    blnSeleccionSucursal = Convert.ToBoolean(item.Cells["dgvcSelSucIntF3"].Value);
                    if (blnSeleccionSucursal == true)
                    {
                        Contar++;
                    }
                }
                if (Contar == dgvSucursalesF3.RowCount)
                {
                    pbMismoF3.Image = _imgcheck;
                }
            }
        }

        /// <summary>
        /// pbMismoF3's image serves as the state of the F3 select-all toggle.
        /// </summary>
        private void SeleccionarSucursalesF3()
        {
            if (pbMismoF3.Image == null)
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
        /// Checks every F3 row in both the image and the integer cell.
        /// </summary>
        private void SeleccionarTodasSucursalesF3()
        {
            foreach (DataGridViewRow item in dgvSucursalesF3.Rows)
            {
                item.Cells["dgvcSelSucImgF3"].Value = _imgcheck;
                item.Cells["dgvcSelSucIntF3"].Value = 1;
            }
        }

        /// <summary>
        /// Unchecks every F3 row in both cells.
        /// </summary>
        private void DesSeleccionarTodasSucursalesF3()
        {
            foreach (DataGridViewRow item in dgvSucursalesF3.Rows)
            {
                item.Cells["dgvcSelSucImgF3"].Value = _imgblanco;
                item.Cells["dgvcSelSucIntF3"].Value = 0;
            }
        }

        /// <summary>
        /// Ids of the checked F3 branch rows, in row order.
        /// </summary>
        private List<int> ListaSucursalesF3()
        {
            List<int> ListaSucursalesF3 = new List<int>();
            foreach (DataGridViewRow item in dgvSucursalesF3.Rows)
            {
                var blnIntSeleccion = Convert.ToBoolean(item.Cells["dgvcSelSucIntF3"].Value);
                var IdSucursal = Convert.ToInt32(item.Cells["dgvcIdSucursalF3"].Value);
                if (blnIntSeleccion == true)
                {
                    ListaSucursalesF3.Add(IdSucursal);
                }
            }
            return ListaSucursalesF3;
        }

        /// <summary>
        /// Fails with the "FACTORES" alert when no F3 branch row is checked.
        /// </summary>
        private bool ValidarSucursalesF3()
        {
            var blnHaySeleccion = false;
            foreach (DataGridViewRow item in dgvSucursalesF3.Rows)
            {
                blnHaySeleccion = Convert.ToBoolean(item.Cells["dgvcSelSucIntF3"].Value);
                if (blnHaySeleccion == true)
                {
                    break;
                }
            }
            if (blnHaySeleccion == false)
            {
                Alerta(TipoAlerta._Informacion, "FACTORES", "SELECCIONAR SUCURSAL");
            }
            return blnHaySeleccion;
        }

        #endregion

        #region F4

        /// <summary>
        /// Per-row toggle for the F4 branch grid, with pbMismoF4 as its all-branches indicator; it
        /// requires a selected row.
        /// </summary>
        private void MarcarSucursalesF4()
        {
            var Numero = dgvSucursalesF4.SelectedRows[0].Index;
            var blnSeleccionSucursal = Convert.ToBoolean(dgvSucursalesF4.Rows[Numero].Cells["dgvcSelSucIntF4"].Value);
            if (blnSeleccionSucursal == true)
            {
                dgvSucursalesF4.Rows[Numero].Cells["dgvcSelSucImgF4"].Value = _imgblanco;
                dgvSucursalesF4.Rows[Numero].Cells["dgvcSelSucIntF4"].Value = 0;
                pbMismoF4.Image = null;
            }
            else
            {
                dgvSucursalesF4.Rows[Numero].Cells["dgvcSelSucImgF4"].Value = _imgcheck;
                dgvSucursalesF4.Rows[Numero].Cells["dgvcSelSucIntF4"].Value = 1;

                var Contar = 0;
                foreach (DataGridViewRow item in dgvSucursalesF4.Rows)
                {
                    blnSeleccionSucursal = Convert.ToBoolean(item.Cells["dgvcSelSucIntF4"].Value);
                    if (blnSeleccionSucursal == true)
                    {
                        Contar++;
                    }
                }
                if (Contar == dgvSucursalesF4.RowCount)
                {
                    pbMismoF4.Image = _imgcheck;
                }
            }
        }

        /// <summary>
        /// pbMismoF4's image serves as the state of the F4 select-all toggle.
        /// </summary>
        private void SeleccionarSucursalesF4()
        {
            if (pbMismoF4.Image == null)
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
        /// Checks every F4 row in both the image and the integer cell.
        /// </summary>
        private void SeleccionarTodasSucursalesF4()
        {
            foreach (DataGridViewRow item in dgvSucursalesF4.Rows)
            {
                item.Cells["dgvcSelSucImgF4"].Value = _imgcheck;
                item.Cells["dgvcSelSucIntF4"].Value = 1;
            }
        }

        /// <summary>
        /// Unchecks every F4 row in both cells.
        /// </summary>
        private void DesSeleccionarTodasSucursalesF4()
        {
            foreach (DataGridViewRow item in dgvSucursalesF4.Rows)
            {
                item.Cells["dgvcSelSucImgF4"].Value = _imgblanco;
                item.Cells["dgvcSelSucIntF4"].Value = 0;
            }
        }

        /// <summary>
        /// Ids of the checked F4 branch rows, in row order.
        /// </summary>
        private List<int> ListaSucursalesF4()
        {
            List<int> ListaSucursalesF4 = new List<int>();
            foreach (DataGridViewRow item in dgvSucursalesF4.Rows)
            {
                var blnIntSeleccion = Convert.ToBoolean(item.Cells["dgvcSelSucIntF4"].Value);
                var IdSucursal = Convert.ToInt32(item.Cells["dgvcIdSucursalF4"].Value);
                if (blnIntSeleccion == true)
                {
                    ListaSucursalesF4.Add(IdSucursal);
                }
            }
            return ListaSucursalesF4;
        }

        /// <summary>
        /// Fails with the "FACTORES" alert when no F4 branch row is checked.
        /// </summary>
        private bool ValidarSucursalesF4()
        {
            var blnHaySeleccion = false;
            foreach (DataGridViewRow item in dgvSucursalesF4.Rows)
            {
                blnHaySeleccion = Convert.ToBoolean(item.Cells["dgvcSelSucIntF4"].Value);
                if (blnHaySeleccion == true)
                {
                    break;
                }
            }
            if (blnHaySeleccion == false)
            {
                Alerta(TipoAlerta._Informacion, "FACTORES", "SELECCIONAR SUCURSAL");
            }
            return blnHaySeleccion;
        }

        #endregion

        /// <summary>
        /// Shows a modal information box owned by this form, with the given title and message.
        /// _Respuesta is reset to false before the box is shown, and this method reads no result
        /// back from the dialog. The dialog is registered as an owned form only while it is open,
        /// and the using block disposes it afterwards.
        /// </summary>
        private void Alerta(TipoAlerta tipo, String Titulo, String Mensaje)
        {
            _Respuesta = false;
            using (frmMessageBox msg = new frmMessageBox())
            {
                AddOwnedForm(msg);
                msg._Tipo = tipo;
                msg._Titulo = Titulo;
                msg._Mensaje = Mensaje;
                // Every alert from this form passes this fixed window name to the dialog,
                // whichever caller raised it.
                msg._Ventana = "frmEditarArticulosCla2";
                msg.ShowDialog();
                RemoveOwnedForm(msg);
            }
        }

        /// <summary>
        /// Opens the loader form modally to run its "importandonube" job, passing the caller's text
        /// as the information to import and asking it to show an alert. The call returns when the
        /// loader closes, and the loader is then disposed.
        /// </summary>
        private void SincronizarDB(String importando)
        {
            using (frmLoader load = new frmLoader())
            {
                load._Mensaje = "IMPORTANDO NUBE";
                load._Trabajo = "importandonube";
                load._InfoPorImportar = importando;
                load._MostrarAlerta = true;
                load.ShowDialog();
            }
        }

        /// <summary>
        /// Disposes the designer component container, when one exists, before the base Form cleanup
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
