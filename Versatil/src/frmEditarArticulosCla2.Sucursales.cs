/*
 * Reads and updates checkbox-style selections in several grids of the article editor. These are a
 * branch grid plus IVA and tax grids for the IVA section, and branch grids for commissions,
 * special percentages and three factor sections. Each branch grid keeps two cells per row in step:
 * an image cell showing _imgcheck or _imgblanco, and an integer cell holding 1 or 0 that every
 * reader tests through Convert.ToBoolean. Per-row toggles recount the grid to keep a shared "all
 * selected" picture box in sync, and the select-all toggle treats that picture box's null Image as
 * its "not all selected" state. List methods turn checked rows into id lists, validators raise an
 * alert through Alerta when nothing is checked, and LeerFactor1 folds the checked IVA and tax
 * rates into one multiplier.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarArticulosCla2 : Form
    {
        // =====================================================================
        // ==== IVAS ============================================
        // =====================================================================
        private List<int> ListaSucursalesIvas()
        {
            // Collects the ids of checked rows in dgvSucursalesIvas in grid order; an empty grid
            // or a grid with no checked rows gives an empty list, never null.
            List<int> ListaSucursales = new List<int>();
            foreach (DataGridViewRow dr in dgvSucursalesIvas.Rows)
            {
                // The integer cell is read for every row; a null cell converts to false and the
                // stored 1 converts to true.
                bool chksel = Convert.ToBoolean(dr.Cells["dgvcSelSucIntIvas"].Value);
                // The id is converted before the checked test, so a row whose id cell cannot
                // convert to int throws even when that row is unchecked.
                int idsucursal = Convert.ToInt32(dr.Cells["dgvcIdSucursalIvas"].Value);
                if (chksel == true)
                {
                    ListaSucursales.Add(idsucursal);
                }
            }

            return ListaSucursales;
        }
        /// <summary>
        /// Returns true as soon as one branch row is checked. If the loop ends without a break,
        /// chksel holds the last row's value, which is false. An empty grid leaves the initial
        /// false, so both cases show the alert.
        /// </summary>
        private Boolean ValidarSucursalesIvas()
        {
            Boolean chksel = false;
            foreach (DataGridViewRow dr in dgvSucursalesIvas.Rows)
            {
                chksel = Convert.ToBoolean(dr.Cells["dgvcSelSucIntIvas"].Value);
                if (chksel == true)
                {
                    break;
                }

            }

            // The alert is modal, so the caller only receives false after the user closes the
            // message box.
            if (chksel == false)
            {
                this.Alerta("alert", "IVAS / IMPUESTOS", "SELECCIONAR SUCURSAL");
            }

            return chksel;
        }

        /// <summary>
        /// Builds the ids of checked IVA rows from dgvIvas in grid order, the same way the branch
        /// list is built; no checked rows gives an empty list.
        /// </summary>
        private List<int> ListaIvas()
        {
            List<int> ListaIvass = new List<int>();
            foreach (DataGridViewRow dr in dgvIvas.Rows)
            {
                bool chksel = Convert.ToBoolean(dr.Cells["dgvcSeleccionIntIva"].Value);
                int idiva = Convert.ToInt32(dr.Cells["dgvcIdIva"].Value);
                if (chksel == true)
                {
                    ListaIvass.Add(idiva);
                }
            }
            return ListaIvass;
        }
        /// <summary>
        /// Same pattern over dgvImpuestos: ids of checked tax rows in grid order, with the id
        /// converted even for unchecked rows.
        /// </summary>
        private List<int> ListaImpuestos()
        {
            List<int> ListaImpuestoss = new List<int>();
            foreach (DataGridViewRow dr in dgvImpuestos.Rows)
            {
                bool chksel = Convert.ToBoolean(dr.Cells["dgvcSeleccionIntImpuesto"].Value);
                int idimpuesto = Convert.ToInt32(dr.Cells["dgvcIdImpuesto"].Value);

                if (chksel == true)
                {
                    ListaImpuestoss.Add(idimpuesto);
                }

            }

            return ListaImpuestoss;
        }

        /// <summary>
        /// Produces one string of the checked IVA ids followed by the checked tax ids. Each id is
        /// appended with an empty string after it, so ids are joined with nothing between them. For
        /// example, checked IVA 3 and tax 12 give "312", and no checked rows give string.Empty.
        /// </summary>
        private string IvasImpuestosFinal()
        {
            string IvasImpuestos = string.Empty;
            foreach (DataGridViewRow dr in dgvIvas.Rows)
            {
                bool chksel = Convert.ToBoolean(dr.Cells["dgvcSeleccionIntIva"].Value);
                int idiva = Convert.ToInt32(dr.Cells["dgvcIdIva"].Value);
                if (chksel == true)
                {
                    IvasImpuestos += idiva.ToString() + "";
                }
            }

            // Tax ids are appended only after all IVA ids, so the order of the two grids fixes the
            // order inside the string.
            foreach (DataGridViewRow dr in dgvImpuestos.Rows)
            {
                bool chksel = Convert.ToBoolean(dr.Cells["dgvcSeleccionIntImpuesto"].Value);
                int idimpuestos = Convert.ToInt32(dr.Cells["dgvcIdImpuesto"].Value);

                if (chksel == true)
                {
                    IvasImpuestos += idimpuestos.ToString() + "";
                }
            }
            return IvasImpuestos;
        }

        /// <summary>
        /// Compounds the rates of every checked IVA and tax row into one multiplier, starting from
        /// 1. Rates are whole percents, each turned into (1 + rate/100). For example, checking IVA
        /// 16 and a tax of 8 gives 1 × 1.16 × 1.08 = 1.2528, not 1.24, because the rates multiply
        /// rather than add. With nothing checked the result stays 1.
        /// </summary>
        private decimal LeerFactor1()
        {
            decimal factorporfactor = 1;

            foreach (DataGridViewRow dr in dgvIvas.Rows)
            {
                bool SeleccionIva = Convert.ToBoolean(dr.Cells["dgvcSeleccionIntIva"].Value);
                // The rate is converted for every row before the checked test. A null cell
                // converts to 0 and so adds nothing, but a value that is not numeric throws even
                // on an unchecked row.
                decimal TasaSinFormatoIva = Convert.ToDecimal(dr.Cells["dgvcTasaSinFormatoIva"].Value);

                if (SeleccionIva == true)
                {
                    factorporfactor = factorporfactor * ((1 + (TasaSinFormatoIva / 100)));
                }

            }
            foreach (DataGridViewRow dr in dgvImpuestos.Rows)
            {
                // The tax grid is read the same way, and its factors multiply onto the product
                // already built from the IVA grid.
                bool SeleccionImpuesto = Convert.ToBoolean(dr.Cells["dgvcSeleccionIntImpuesto"].Value);
                decimal TasaSinFormatoImpuesto = Convert.ToDecimal(dr.Cells["dgvcTasaSinFormatoImpuesto"].Value);

                if (SeleccionImpuesto == true)
                {
                    factorporfactor = factorporfactor * ((1 + (TasaSinFormatoImpuesto / 100)));
                }

            }

            return factorporfactor;
        }

        // =====================================================================
        // ==== COMISIONES ============================================
        // =====================================================================
        private void MarcarSucursalesCom()
        {
            // Toggles the currently selected row of dgvSucursalesCom. SelectedRows[0] requires at
            // least one selected row; with none, indexing the collection throws.
            int indexrow = dgvSucursalesCom.SelectedRows[0].Index;
            bool chksel = Convert.ToBoolean(dgvSucursalesCom.Rows[indexrow].Cells["dgvcSelSucIntCom"].Value);
            // Unchecking any row means not every branch is checked, so the all-selected picture is
            // cleared without a recount.
            if (chksel == true)
            {
                dgvSucursalesCom.Rows[indexrow].Cells["dgvcSelSucImgCom"].Value = _imgblanco;
                dgvSucursalesCom.Rows[indexrow].Cells["dgvcSelSucIntCom"].Value = 0;
                pbMismaComision.Image = null;

            }
            else
            {
                // Both cells are set together: the image cell is what the user sees and the
                // integer cell is what every reader tests.
                dgvSucursalesCom.Rows[indexrow].Cells["dgvcSelSucImgCom"].Value = _imgcheck;
                dgvSucursalesCom.Rows[indexrow].Cells["dgvcSelSucIntCom"].Value = 1;

                // After checking, the whole grid is recounted, and only when the count equals
                // RowCount does the all-selected picture turn on. For example, with 4 rows and 3
                // already checked, checking the 4th gives 4 == 4 and shows _imgcheck.
                int seleccionados = 0;
                foreach (DataGridViewRow dr in dgvSucursalesCom.Rows)
                {
                    chksel = Convert.ToBoolean(dr.Cells["dgvcSelSucIntCom"].Value);
                    if (chksel == true)
                    {
                        seleccionados = seleccionados + 1;
                    }
                }
                if (seleccionados == dgvSucursalesCom.RowCount)
                {
                    pbMismaComision.Image = _imgcheck;
                }

            }

        }
        /// <summary>
        /// Select-all toggle for the commissions section. It reads pbMismaComision.Image == null as
        /// the "not all selected" state. That picture must stay in step through
        /// MarcarSucursalesCom, or a click acts opposite to what the user sees.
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
        /// Checks every row by setting the image cell to _imgcheck and the integer cell to 1.
        /// </summary>
        private void SeleccionarTodasSucursalesCom()
        {
            foreach (DataGridViewRow dr in dgvSucursalesCom.Rows)
            {
                dr.Cells["dgvcSelSucImgCom"].Value = _imgcheck;
                dr.Cells["dgvcSelSucIntCom"].Value = 1;
            }
        }
        /// <summary>
        /// Returns every row to _imgblanco and 0, leaving no branch selected.
        /// </summary>
        private void DesSeleccionarTodasSucursalesCom()
        {
            foreach (DataGridViewRow dr in dgvSucursalesCom.Rows)
            {
                dr.Cells["dgvcSelSucImgCom"].Value = _imgblanco;
                dr.Cells["dgvcSelSucIntCom"].Value = 0;
            }
        }
        /// <summary>
        /// Returns ids from dgvcIdSucursalCom for rows whose integer cell converts to true, in grid
        /// order.
        /// </summary>
        private List<int> ListaSucursalesCom()
        {
            List<int> ListaSucursales = new List<int>();
            foreach (DataGridViewRow dr in dgvSucursalesCom.Rows)
            {
                bool chksel = Convert.ToBoolean(dr.Cells["dgvcSelSucIntCom"].Value);
                int idsucursal = Convert.ToInt32(dr.Cells["dgvcIdSucursalCom"].Value);
                if (chksel == true)
                {
                    ListaSucursales.Add(idsucursal);
                }
            }

            return ListaSucursales;
        }
        /// <summary>
        /// Uses the same early-exit check as the IVA section, with the commissions title on the
        /// alert.
        /// </summary>
        private Boolean ValidarSucursalesCom()
        {
            Boolean chksel = false;
            foreach (DataGridViewRow dr in dgvSucursalesCom.Rows)
            {
                chksel = Convert.ToBoolean(dr.Cells["dgvcSelSucIntCom"].Value);
                if (chksel == true)
                {
                    break;
                }

            }

            if (chksel == false)
            {
                this.Alerta("alert", "COMISIONES", "SELECCIONAR SUCURSAL");
            }

            return chksel;
        }

        // =====================================================================
        // ==== PORCIENTOS ESPECIALES ==========================================
        // =====================================================================
        private void MarcarSucursalesPE()
        {
            // Same toggle as the commissions section, applied to dgvSucursalesPE with
            // pbMismoPorciento as its marker; a selected row is still required.
            int indexrow = dgvSucursalesPE.SelectedRows[0].Index;
            bool chksel = Convert.ToBoolean(dgvSucursalesPE.Rows[indexrow].Cells["dgvcSelSucIntPE"].Value);
            if (chksel == true)
            {
                dgvSucursalesPE.Rows[indexrow].Cells["dgvcSelSucImgPE"].Value = _imgblanco;
                dgvSucursalesPE.Rows[indexrow].Cells["dgvcSelSucIntPE"].Value = 0;
                pbMismoPorciento.Image = null;

            }
            else
            {
                dgvSucursalesPE.Rows[indexrow].Cells["dgvcSelSucImgPE"].Value = _imgcheck;
                dgvSucursalesPE.Rows[indexrow].Cells["dgvcSelSucIntPE"].Value = 1;

                int seleccionados = 0;
                foreach (DataGridViewRow dr in dgvSucursalesPE.Rows)
                {
                    chksel = Convert.ToBoolean(dr.Cells["dgvcSelSucIntPE"].Value);
                    if (chksel == true)
                    {
                        seleccionados = seleccionados + 1;
                    }
                }
                // The all-selected picture is set only when every row is checked; an empty grid
                // never gets here, because a row must be selected first.
                if (seleccionados == dgvSucursalesPE.RowCount)
                {
                    pbMismoPorciento.Image = _imgcheck;
                }

            }

        }
        /// <summary>
        /// Flips all PE rows according to whether pbMismoPorciento currently shows an image.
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
        /// Sets every PE row to checked, both image and integer cell.
        /// </summary>
        private void SeleccionarTodasSucursalesPE()
        {
            foreach (DataGridViewRow dr in dgvSucursalesPE.Rows)
            {
                dr.Cells["dgvcSelSucImgPE"].Value = _imgcheck;
                dr.Cells["dgvcSelSucIntPE"].Value = 1;
            }
        }
        /// <summary>
        /// Sets every PE row to unchecked, both image and integer cell.
        /// </summary>
        private void DesSeleccionarTodasSucursalesPE()
        {
            foreach (DataGridViewRow dr in dgvSucursalesPE.Rows)
            {
                dr.Cells["dgvcSelSucImgPE"].Value = _imgblanco;
                dr.Cells["dgvcSelSucIntPE"].Value = 0;
            }
        }
        /// <summary>
        /// Ids of checked PE branches in grid order; empty when none are checked.
        /// </summary>
        private List<int> ListaSucursalesPE()
        {
            List<int> ListaSucursales = new List<int>();
            foreach (DataGridViewRow dr in dgvSucursalesPE.Rows)
            {
                bool chksel = Convert.ToBoolean(dr.Cells["dgvcSelSucIntPE"].Value);
                int idsucursal = Convert.ToInt32(dr.Cells["dgvcIdSucursalPE"].Value);
                if (chksel == true)
                {
                    ListaSucursales.Add(idsucursal);
                }
            }

            return ListaSucursales;
        }
        /// <summary>
        /// Stops at the first checked PE row; otherwise it alerts under the special-percentage
        /// title and returns false.
        /// </summary>
        private Boolean ValidarSucursalesPE()
        {
            Boolean chksel = false;
            foreach (DataGridViewRow dr in dgvSucursalesPE.Rows)
            {
                chksel = Convert.ToBoolean(dr.Cells["dgvcSelSucIntPE"].Value);
                if (chksel == true)
                {
                    break;
                }

            }

            if (chksel == false)
            {
                this.Alerta("alert", "PORCIENTO ESPECIAL", "SELECCIONAR SUCURSAL");
            }

            return chksel;
        }

        // =====================================================================
        // ==== FACTORES2 ======================================================
        // =====================================================================
        private void MarcarSucursalesF2()
        {
            // Toggle for the first factor branch grid; pbMismoF2 mirrors whether every row of
            // dgvSucursalesF2 is checked.
            int indexrow = dgvSucursalesF2.SelectedRows[0].Index;
            bool chksel = Convert.ToBoolean(dgvSucursalesF2.Rows[indexrow].Cells["dgvcSelSucIntF2"].Value);
            if (chksel == true)
            {
                dgvSucursalesF2.Rows[indexrow].Cells["dgvcSelSucImgF2"].Value = _imgblanco;
                dgvSucursalesF2.Rows[indexrow].Cells["dgvcSelSucIntF2"].Value = 0;
                pbMismoF2.Image = null;

            }
            else
            {
                dgvSucursalesF2.Rows[indexrow].Cells["dgvcSelSucImgF2"].Value = _imgcheck;
                dgvSucursalesF2.Rows[indexrow].Cells["dgvcSelSucIntF2"].Value = 1;

                int seleccionados = 0;
                foreach (DataGridViewRow dr in dgvSucursalesF2.Rows)
                {
                    chksel = Convert.ToBoolean(dr.Cells["dgvcSelSucIntF2"].Value);
                    if (chksel == true)
                    {
                        seleccionados = seleccionados + 1;
                    }
                }
                if (seleccionados == dgvSucursalesF2.RowCount)
                {
                    pbMismoF2.Image = _imgcheck;
                }

            }

        }
        /// <summary>
        /// Select-all toggle for dgvSucursalesF2, driven by whether pbMismoF2 has an image.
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
        /// Checks every F2 row.
        /// </summary>
        private void SeleccionarTodasSucursalesF2()
        {
            foreach (DataGridViewRow dr in dgvSucursalesF2.Rows)
            {
                dr.Cells["dgvcSelSucImgF2"].Value = _imgcheck;
                dr.Cells["dgvcSelSucIntF2"].Value = 1;
            }
        }
        /// <summary>
        /// Unchecks every F2 row.
        /// </summary>
        private void DesSeleccionarTodasSucursalesF2()
        {
            foreach (DataGridViewRow dr in dgvSucursalesF2.Rows)
            {
                dr.Cells["dgvcSelSucImgF2"].Value = _imgblanco;
                dr.Cells["dgvcSelSucIntF2"].Value = 0;
            }
        }
        /// <summary>
        /// Ids of checked F2 branches in grid order.
        /// </summary>
        private List<int> ListaSucursalesF2()
        {
            List<int> ListaSucursales = new List<int>();
            foreach (DataGridViewRow dr in dgvSucursalesF2.Rows)
            {
                bool chksel = Convert.ToBoolean(dr.Cells["dgvcSelSucIntF2"].Value);
                int idsucursal = Convert.ToInt32(dr.Cells["dgvcIdSucursalF2"].Value);
                if (chksel == true)
                {
                    ListaSucursales.Add(idsucursal);
                }
            }

            return ListaSucursales;
        }
        /// <summary>
        /// The F2, F3 and F4 validators share one alert title, so the message alone does not tell
        /// which factor grid had no selection.
        /// </summary>
        private Boolean ValidarSucursalesF2()
        {
            Boolean chksel = false;
            foreach (DataGridViewRow dr in dgvSucursalesF2.Rows)
            {
                chksel = Convert.ToBoolean(dr.Cells["dgvcSelSucIntF2"].Value);
                if (chksel == true)
                {
                    break;
                }

            }

            if (chksel == false)
            {
                this.Alerta("alert", "FACTORES", "SELECCIONAR SUCURSAL");
            }

            return chksel;
        }

        // =====================================================================
        // ==== FACTORES3 ======================================================
        // =====================================================================
        private void MarcarSucursalesF3()
        {
            // Toggle for dgvSucursalesF3, with pbMismoF3 as its all-selected marker; needs a
            // selected row.
            int indexrow = dgvSucursalesF3.SelectedRows[0].Index;
            bool chksel = Convert.ToBoolean(dgvSucursalesF3.Rows[indexrow].Cells["dgvcSelSucIntF3"].Value);
            if (chksel == true)
            {
                dgvSucursalesF3.Rows[indexrow].Cells["dgvcSelSucImgF3"].Value = _imgblanco;
                dgvSucursalesF3.Rows[indexrow].Cells["dgvcSelSucIntF3"].Value = 0;
                pbMismoF3.Image = null;

            }
            else
            {
                dgvSucursalesF3.Rows[indexrow].Cells["dgvcSelSucImgF3"].Value = _imgcheck;
                dgvSucursalesF3.Rows[indexrow].Cells["dgvcSelSucIntF3"].Value = 1;

                int seleccionados = 0;
                foreach (DataGridViewRow dr in dgvSucursalesF3.Rows)
                {
                    chksel = Convert.ToBoolean(dr.Cells["dgvcSelSucIntF3"].Value);
                    if (chksel == true)
                    {
                        seleccionados = seleccionados + 1;
                    }
                }
                if (seleccionados == dgvSucursalesF3.RowCount)
                {
                    pbMismoF3.Image = _imgcheck;
                }

            }

        }
        /// <summary>
        /// Select-all toggle for dgvSucursalesF3, driven by pbMismoF3.Image.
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
        /// Checks every F3 row.
        /// </summary>
        private void SeleccionarTodasSucursalesF3()
        {
            foreach (DataGridViewRow dr in dgvSucursalesF3.Rows)
            {
                dr.Cells["dgvcSelSucImgF3"].Value = _imgcheck;
                dr.Cells["dgvcSelSucIntF3"].Value = 1;
            }
        }
        /// <summary>
        /// Unchecks every F3 row.
        /// </summary>
        private void DesSeleccionarTodasSucursalesF3()
        {
            foreach (DataGridViewRow dr in dgvSucursalesF3.Rows)
            {
                dr.Cells["dgvcSelSucImgF3"].Value = _imgblanco;
                dr.Cells["dgvcSelSucIntF3"].Value = 0;
            }
        }
        /// <summary>
        /// Ids of checked F3 branches in grid order.
        /// </summary>
        private List<int> ListaSucursalesF3()
        {
            List<int> ListaSucursales = new List<int>();
            foreach (DataGridViewRow dr in dgvSucursalesF3.Rows)
            {
                bool chksel = Convert.ToBoolean(dr.Cells["dgvcSelSucIntF3"].Value);
                int idsucursal = Convert.ToInt32(dr.Cells["dgvcIdSucursalF3"].Value);
                if (chksel == true)
                {
                    ListaSucursales.Add(idsucursal);
                }
            }

            return ListaSucursales;
        }
        /// <summary>
        /// Returns true on the first checked F3 row, else alerts and returns false.
        /// </summary>
        private Boolean ValidarSucursalesF3()
        {
            Boolean chksel = false;
            foreach (DataGridViewRow dr in dgvSucursalesF3.Rows)
            {
                chksel = Convert.ToBoolean(dr.Cells["dgvcSelSucIntF3"].Value);
                if (chksel == true)
                {
                    break;
                }

            }

            if (chksel == false)
            {
                this.Alerta("alert", "FACTORES", "SELECCIONAR SUCURSAL");
            }

            return chksel;
        }

        // =====================================================================
        // ==== FACTORES4 ======================================================
        // =====================================================================
        private void MarcarSucursalesF4()
        {
            // Toggle for dgvSucursalesF4, with pbMismoF4 as its all-selected marker; needs a
            // selected row.
            int indexrow = dgvSucursalesF4.SelectedRows[0].Index;
            bool chksel = Convert.ToBoolean(dgvSucursalesF4.Rows[indexrow].Cells["dgvcSelSucIntF4"].Value);
            if (chksel == true)
            {
                dgvSucursalesF4.Rows[indexrow].Cells["dgvcSelSucImgF4"].Value = _imgblanco;
                dgvSucursalesF4.Rows[indexrow].Cells["dgvcSelSucIntF4"].Value = 0;
                pbMismoF4.Image = null;

            }
            else
            {
                dgvSucursalesF4.Rows[indexrow].Cells["dgvcSelSucImgF4"].Value = _imgcheck;
                dgvSucursalesF4.Rows[indexrow].Cells["dgvcSelSucIntF4"].Value = 1;

                int seleccionados = 0;
                foreach (DataGridViewRow dr in dgvSucursalesF4.Rows)
                {
                    chksel = Convert.ToBoolean(dr.Cells["dgvcSelSucIntF4"].Value);
                    if (chksel == true)
                    {
                        seleccionados = seleccionados + 1;
                    }
                }
                if (seleccionados == dgvSucursalesF4.RowCount)
                {
                    pbMismoF4.Image = _imgcheck;
                }

            }

        }
        /// <summary>
        /// Select-all toggle for dgvSucursalesF4, driven by pbMismoF4.Image.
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
        /// Checks every F4 row.
        /// </summary>
        private void SeleccionarTodasSucursalesF4()
        {
            foreach (DataGridViewRow dr in dgvSucursalesF4.Rows)
            {
                dr.Cells["dgvcSelSucImgF4"].Value = _imgcheck;
                dr.Cells["dgvcSelSucIntF4"].Value = 1;
            }
        }
        /// <summary>
        /// Unchecks every F4 row.
        /// </summary>
        private void DesSeleccionarTodasSucursalesF4()
        {
            foreach (DataGridViewRow dr in dgvSucursalesF4.Rows)
            {
                dr.Cells["dgvcSelSucImgF4"].Value = _imgblanco;
                dr.Cells["dgvcSelSucIntF4"].Value = 0;
            }
        }
        /// <summary>
        /// Ids of checked F4 branches in grid order.
        /// </summary>
        private List<int> ListaSucursalesF4()
        {
            List<int> ListaSucursales = new List<int>();
            foreach (DataGridViewRow dr in dgvSucursalesF4.Rows)
            {
                bool chksel = Convert.ToBoolean(dr.Cells["dgvcSelSucIntF4"].Value);
                int idsucursal = Convert.ToInt32(dr.Cells["dgvcIdSucursalF4"].Value);
                if (chksel == true)
                {
                    ListaSucursales.Add(idsucursal);
                }
            }

            return ListaSucursales;
        }
        /// <summary>
        /// Returns true on the first checked F4 row, else alerts and returns false.
        /// </summary>
        private Boolean ValidarSucursalesF4()
        {
            Boolean chksel = false;
            foreach (DataGridViewRow dr in dgvSucursalesF4.Rows)
            {
                chksel = Convert.ToBoolean(dr.Cells["dgvcSelSucIntF4"].Value);
                if (chksel == true)
                {
                    break;
                }

            }

            if (chksel == false)
            {
                this.Alerta("alert", "FACTORES", "SELECCIONAR SUCURSAL");
            }

            return chksel;
        }

        /// <summary>
        /// Shows a modal frmMessageBox with the given type, title and message, tagged with this
        /// form's name. Respuesta starts at false for every alert. The box is disposed by the using
        /// block once ShowDialog returns.
        /// </summary>
        private void Alerta(string Tipo, string Titulo, string Mensaje)
        {
            this.Respuesta = false;
            using (frmMessageBox alerta = new frmMessageBox())
            {
                // The box is owned by this form only while it is shown, and ownership is removed
                // again before disposal.
                this.AddOwnedForm(alerta);
                alerta._Tipo = Tipo;
                alerta._Titulo = Titulo;
                alerta._Mensaje = Mensaje;
                alerta._Ventana = "frmEditarArticulosCla2";
                alerta.ShowDialog();
                this.RemoveOwnedForm(alerta);
            }
        }

        /// <summary>
        /// Opens a modal frmLoader that runs its "importandonube" job with the importando text as
        /// input, with MostrarAlerta on. It returns once the loader closes and disposes it.
        /// </summary>
        private void SincronizarDB(string importando)
        {
            using (frmLoader frmLoader = new frmLoader())
            {
                frmLoader._Mensaje = "IMPORTANDO NUBE";
                frmLoader._Trabajo = "importandonube";
                frmLoader.InfoPorImportar = importando;
                frmLoader.MostrarAlerta = true;
                frmLoader.ShowDialog();
            }
        }

        /// <summary>
        /// Disposes the components container only when called with disposing true, not from a
        /// finalizer, then lets Form release its own resources.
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
