/*
 * Tracks which rows are checked in several branch, VAT and tax grids on this form and turns those
 * checks into id lists, an id string and a combined rate factor. Each row stores its check twice:
 * an image cell that shows it and an integer cell holding 1 or 0, which every reader converts to
 * bool, so any code that changes one must also change the other. The Com, PE, F2, F3 and F4 branch
 * grids each have the same set of methods. A Marcar method toggles the selected row, and a
 * Seleccionar method flips a picture box that acts as a select-all switch. Lista and Validar
 * methods then read the checks back. Alerta shows the modal warnings that the Validar methods
 * raise, and SincronizarDB runs a modal loader for the import job named importandonube.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCla2Comisiones : Form
    {
        /// <summary>
        /// Returns the ids of the checked rows in dgvSucursalesIvas, in grid order. If the grid has
        /// no rows or no row is checked, it returns an empty list, not null.
        /// </summary>
        private List<int> ListaSucursalesIvas()
        {
            List<int> ids = new List<int>();
            foreach (DataGridViewRow ren in dgvSucursalesIvas.Rows)
            {
                // Convert.ToBoolean gives false for a null cell, so a row whose integer cell was
                // never set counts as unchecked. The id is converted for every row, checked or
                // not.
                bool _checked = Convert.ToBoolean(ren.Cells["dgvcSelSucIntIvas"].Value);
                Int32 idsucursal = Convert.ToInt32(ren.Cells["dgvcIdSucursalIvas"].Value);
                if (_checked)
                {
                    ids.Add(idsucursal);
                }
            }
            return ids;
        }
        /// <summary>
        /// Scans until the first checked row; the break leaves selecciono true. If no row is
        /// checked, or the grid has no rows, it ends false, shows a caution alert and returns
        /// false, so callers should stop on false.
        /// </summary>
        private Boolean ValidarSucursalesIvas()
        {
            bool selecciono = false;
            foreach (DataGridViewRow row in dgvSucursalesIvas.Rows)
            {
                selecciono = Convert.ToBoolean(row.Cells["dgvcSelSucIntIvas"].Value);
                if (selecciono) { break; }
            }
            if (!selecciono) { Alerta(TipoAlerta.Precaucion, "IVAS / IMPUESTOS", "SELECCIONAR SUCURSAL"); }

            return selecciono;
        }
        /// <summary>
        /// Same pattern as ListaSucursalesIvas, applied to dgvIvas and its dgvcIdIva column; the
        /// local keeps the name idsucursal.
        /// </summary>
        private List<int> ListaIvas()
        {
            List<int> ids = new List<int>();
            foreach (DataGridViewRow ren in dgvIvas.Rows)
            {
                bool _checked = Convert.ToBoolean(ren.Cells["dgvcSeleccionIntIva"].Value);
                Int32 idsucursal = Convert.ToInt32(ren.Cells["dgvcIdIva"].Value);
                if (_checked)
                {
                    ids.Add(idsucursal);
                }
            }
            return ids;
        }
        /// <summary>
        /// Same pattern again, applied to dgvImpuestos and its dgvcIdImpuesto column.
        /// </summary>
        private List<int> ListaImpuestos()
        {
            List<int> ids = new List<int>();
            foreach (DataGridViewRow ren in dgvImpuestos.Rows)
            {
                bool _checked = Convert.ToBoolean(ren.Cells["dgvcSeleccionIntImpuesto"].Value);
                Int32 idsucursal = Convert.ToInt32(ren.Cells["dgvcIdImpuesto"].Value);
                if (_checked)
                {
                    ids.Add(idsucursal);
                }
            }
            return ids;
        }
        /// <summary>
        /// Appends the id of each checked IVA row, then of each checked impuesto row, with no
        /// separator. For example, checked IVA ids 3 and 12 plus impuesto 5 give "3125". With
        /// nothing checked it returns String.Empty. Swapping the two loops would change the string.
        /// </summary>
        private String IvasImpuestosFinal()
        {
            string cadena = String.Empty;
            foreach (DataGridViewRow ren in dgvIvas.Rows)
            {
                bool _checked = Convert.ToBoolean(ren.Cells["dgvcSeleccionIntIva"].Value);
                Int32 idsucursal = Convert.ToInt32(ren.Cells["dgvcIdIva"].Value);
                if (_checked)
                {
                    cadena += idsucursal.ToString();
                }
            }
            foreach (DataGridViewRow ren in dgvImpuestos.Rows)
            {
                bool _checked = Convert.ToBoolean(ren.Cells["dgvcSeleccionIntImpuesto"].Value);
                Int32 idsucursal = Convert.ToInt32(ren.Cells["dgvcIdImpuesto"].Value);
                if (_checked)
                {
                    cadena += idsucursal.ToString();
                }
            }
            return cadena;
        }
        /// <summary>
        /// Compounds every checked rate into one multiplier that starts at 1, multiplying by 1 +
        /// rate/100 per checked row. For example, IVA 16 and impuesto 8 give 1.16 × 1.08 = 1.2528.
        /// With nothing checked it returns 1. Row order does not change the product, and decimal
        /// keeps these steps exact.
        /// </summary>
        private decimal LeerFactor1()
        {
            decimal factor1 = 1;
            foreach (DataGridViewRow ren in dgvIvas.Rows)
            {
                bool _checked = Convert.ToBoolean(ren.Cells["dgvcSeleccionIntIva"].Value);
                // The rate is converted for every row, even unchecked ones; a null cell converts
                // to 0 and would add a factor of 1.
                decimal ivasinformato = Convert.ToDecimal(ren.Cells["dgvcTasaSinFormatoIva"].Value);
                if (_checked)
                {
                    factor1 *= (1 + (ivasinformato / 100));
                }
            }
            foreach (DataGridViewRow ren in dgvImpuestos.Rows)
            {
                bool _checked = Convert.ToBoolean(ren.Cells["dgvcSeleccionIntImpuesto"].Value);
                decimal impuestosinformato = Convert.ToDecimal(ren.Cells["dgvcTasaSinFormatoImpuesto"].Value);
                if (_checked)
                {
                    factor1 *= (1 + (impuestosinformato / 100));
                }
            }
            return factor1;
        }

        /// <summary>
        /// Toggles the check on the first selected row of dgvSucursalesCom. SelectedRows[0] throws
        /// ArgumentOutOfRangeException when no row is selected, so call this only when a row is
        /// selected.
        /// </summary>
        private void MarcarSucursalesCom()
        {
            int indice = dgvSucursalesCom.SelectedRows[0].Index;
            bool _checked = Convert.ToBoolean(dgvSucursalesCom.Rows[indice].Cells["dgvcSelSucIntCom"].Value);
            // Once any row is unchecked, not every row is checked, so the select-all switch
            // pbMismaComision is cleared at once.
            if (_checked)
            {
                dgvSucursalesCom.Rows[indice].Cells["dgvcSelSucImgCom"].Value = _imgblanco;
                dgvSucursalesCom.Rows[indice].Cells["dgvcSelSucIntCom"].Value = 0;
                pbMismaComision.Image = null;
            }
            else
            {
                dgvSucursalesCom.Rows[indice].Cells["dgvcSelSucImgCom"].Value = _imgcheck;
                dgvSucursalesCom.Rows[indice].Cells["dgvcSelSucIntCom"].Value = 1;
                // After a row is checked, this counts the checked rows and turns the switch on
                // only when the count equals RowCount. For example, with 4 rows and 3 already
                // checked, checking the fourth gives 4 == 4 and shows _imgcheck. Checking a row
                // never turns the switch off.
                Int32 contador = 0;
                foreach (DataGridViewRow ren in dgvSucursalesCom.Rows)
                {
                    _checked = Convert.ToBoolean(ren.Cells["dgvcSelSucIntCom"].Value);
                    if (_checked) { contador += 1; }
                }
                if (contador == dgvSucursalesCom.RowCount)
                {
                    pbMismaComision.Image = _imgcheck;
                }
            }
        }
        /// <summary>
        /// A null image on pbMismaComision means the switch is off. Flipping it applies the new
        /// state to every row, so clicking while some but not all rows are checked selects them
        /// all.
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
        /// Sets both cells on each row; changing only the image would leave ListaSucursalesCom and
        /// ValidarSucursalesCom reading the old integer.
        /// </summary>
        private void SeleccionarTodasSucursalesCom()
        {
            foreach (DataGridViewRow ren in dgvSucursalesCom.Rows)
            {
                ren.Cells["dgvcSelSucImgCom"].Value = _imgcheck;
                ren.Cells["dgvcSelSucIntCom"].Value = 1;
            }
        }
        /// <summary>
        /// Clears both cells on every row; Seleccionar calls it after setting the switch image to
        /// null, so the switch and rows stay in step.
        /// </summary>
        private void DesSeleccionarTodasSucursalesCom()
        {
            foreach (DataGridViewRow ren in dgvSucursalesCom.Rows)
            {
                ren.Cells["dgvcSelSucImgCom"].Value = _imgblanco;
                ren.Cells["dgvcSelSucIntCom"].Value = 0;
            }
        }
        /// <summary>
        /// Returns the checked branch ids of dgvSucursalesCom in grid order, or an empty list when
        /// none is checked.
        /// </summary>
        private List<int> ListaSucursalesCom()
        {
            List<int> ids = new List<int>();
            foreach (DataGridViewRow ren in dgvSucursalesCom.Rows)
            {
                bool _checked = Convert.ToBoolean(ren.Cells["dgvcSelSucIntCom"].Value);
                Int32 idsucursal = Convert.ToInt32(ren.Cells["dgvcIdSucursalCom"].Value);
                if (_checked)
                {
                    ids.Add(idsucursal);
                }
            }
            return ids;
        }
        /// <summary>
        /// Returns true at the first checked row. Otherwise it raises a caution alert titled
        /// COMISIONES and returns false.
        /// </summary>
        private Boolean ValidarSucursalesCom()
        {
            bool selecciono = false;
            foreach (DataGridViewRow row in dgvSucursalesCom.Rows)
            {
                selecciono = Convert.ToBoolean(row.Cells["dgvcSelSucIntCom"].Value);
                if (selecciono) { break; }
            }
            if (!selecciono) { Alerta(TipoAlerta.Precaucion, "COMISIONES", "SELECCIONAR SUCURSAL"); }

            return selecciono;
        }
        /// <summary>
        /// Same toggle as MarcarSucursalesCom, for dgvSucursalesPE, with pbMismoPorciento as its
        /// select-all switch; it also needs a selected row.
        /// </summary>
        private void MarcarSucursalesPE()
        {
            int indice = dgvSucursalesPE.SelectedRows[0].Index;
            bool _checked = Convert.ToBoolean(dgvSucursalesPE.Rows[indice].Cells["dgvcSelSucIntPE"].Value);
            if (_checked)
            {
                dgvSucursalesPE.Rows[indice].Cells["dgvcSelSucImgPE"].Value = _imgblanco;
                dgvSucursalesPE.Rows[indice].Cells["dgvcSelSucIntPE"].Value = 0;
                pbMismoPorciento.Image = null;
            }
            else
            {
                dgvSucursalesPE.Rows[indice].Cells["dgvcSelSucImgPE"].Value = _imgcheck;
                dgvSucursalesPE.Rows[indice].Cells["dgvcSelSucIntPE"].Value = 1;
                Int32 contador = 0;
                foreach (DataGridViewRow ren in dgvSucursalesPE.Rows)
                {
                    _checked = Convert.ToBoolean(ren.Cells["dgvcSelSucIntPE"].Value);
                    if (_checked) { contador += 1; }
                }
                if (contador == dgvSucursalesPE.RowCount)
                {
                    pbMismoPorciento.Image = _imgcheck;
                }
            }
        }
        /// <summary>
        /// Flips pbMismoPorciento between null and _imgcheck and checks or unchecks every PE row to
        /// match.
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
        /// Writes 1 and _imgcheck to every PE row.
        /// </summary>
        private void SeleccionarTodasSucursalesPE()
        {
            foreach (DataGridViewRow ren in dgvSucursalesPE.Rows)
            {
                ren.Cells["dgvcSelSucImgPE"].Value = _imgcheck;
                ren.Cells["dgvcSelSucIntPE"].Value = 1;
            }
        }
        /// <summary>
        /// Writes 0 and _imgblanco to every PE row.
        /// </summary>
        private void DesSeleccionarTodasSucursalesPE()
        {
            foreach (DataGridViewRow ren in dgvSucursalesPE.Rows)
            {
                ren.Cells["dgvcSelSucImgPE"].Value = _imgblanco;
                ren.Cells["dgvcSelSucIntPE"].Value = 0;
            }
        }
        /// <summary>
        /// Collects the checked ids from dgvSucursalesPE in grid order.
        /// </summary>
        private List<int> ListaSucursalesPE()
        {
            List<int> ids = new List<int>();
            foreach (DataGridViewRow ren in dgvSucursalesPE.Rows)
            {
                bool _checked = Convert.ToBoolean(ren.Cells["dgvcSelSucIntPE"].Value);
                Int32 idsucursal = Convert.ToInt32(ren.Cells["dgvcIdSucursalPE"].Value);
                if (_checked)
                {
                    ids.Add(idsucursal);
                }
            }
            return ids;
        }
        /// <summary>
        /// The alert title here is PORCIENTO ESPECIAL, which tells the user which grid lacks a
        /// selection.
        /// </summary>
        private Boolean ValidarSucursalesPE()
        {
            bool selecciono = false;
            foreach (DataGridViewRow row in dgvSucursalesPE.Rows)
            {
                selecciono = Convert.ToBoolean(row.Cells["dgvcSelSucIntPE"].Value);
                if (selecciono) { break; }
            }
            if (!selecciono) { Alerta(TipoAlerta.Precaucion, "PORCIENTO ESPECIAL", "SELECCIONAR SUCURSAL"); }

            return selecciono;
        }
        /// <summary>
        /// Toggles the selected row of dgvSucursalesF2 and keeps pbMismoF2 on only while every row
        /// is checked; it throws if no row is selected.
        /// </summary>
        private void MarcarSucursalesF2()
        {
            int indice = dgvSucursalesF2.SelectedRows[0].Index;
            bool _checked = Convert.ToBoolean(dgvSucursalesF2.Rows[indice].Cells["dgvcSelSucIntF2"].Value);
            if (_checked)
            {
                dgvSucursalesF2.Rows[indice].Cells["dgvcSelSucImgF2"].Value = _imgblanco;
                dgvSucursalesF2.Rows[indice].Cells["dgvcSelSucIntF2"].Value = 0;
                pbMismoF2.Image = null;
            }
            else
            {
                dgvSucursalesF2.Rows[indice].Cells["dgvcSelSucImgF2"].Value = _imgcheck;
                dgvSucursalesF2.Rows[indice].Cells["dgvcSelSucIntF2"].Value = 1;
                Int32 contador = 0;
                foreach (DataGridViewRow ren in dgvSucursalesF2.Rows)
                {
                    _checked = Convert.ToBoolean(ren.Cells["dgvcSelSucIntF2"].Value);
                    if (_checked) { contador += 1; }
                }
                if (contador == dgvSucursalesF2.RowCount)
                {
                    pbMismoF2.Image = _imgcheck;
                }
            }
        }
        /// <summary>
        /// Image null on pbMismoF2 means off; the click turns it on and checks all rows, or turns
        /// it off and unchecks all rows.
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
        /// Sets both the image and the integer cell on every F2 row to checked.
        /// </summary>
        private void SeleccionarTodasSucursalesF2()
        {
            foreach (DataGridViewRow ren in dgvSucursalesF2.Rows)
            {
                ren.Cells["dgvcSelSucImgF2"].Value = _imgcheck;
                ren.Cells["dgvcSelSucIntF2"].Value = 1;
            }
        }
        private void DesSeleccionarTodasSucursalesF2()
        {
            foreach (DataGridViewRow ren in dgvSucursalesF2.Rows)
            {
                ren.Cells["dgvcSelSucImgF2"].Value = _imgblanco;
                ren.Cells["dgvcSelSucIntF2"].Value = 0;
            }
        }
        /// <summary>
        /// Returns the checked dgvSucursalesF2 ids, or an empty list.
        /// </summary>
        private List<int> ListaSucursalesF2()
        {
            List<int> ids = new List<int>();
            foreach (DataGridViewRow ren in dgvSucursalesF2.Rows)
            {
                bool _checked = Convert.ToBoolean(ren.Cells["dgvcSelSucIntF2"].Value);
                Int32 idsucursal = Convert.ToInt32(ren.Cells["dgvcIdSucursalF2"].Value);
                if (_checked)
                {
                    ids.Add(idsucursal);
                }
            }
            return ids;
        }
        /// <summary>
        /// Returns true at the first checked F2 row, otherwise alerts and returns false.
        /// </summary>
        private Boolean ValidarSucursalesF2()
        {
            bool selecciono = false;
            foreach (DataGridViewRow row in dgvSucursalesF2.Rows)
            {
                selecciono = Convert.ToBoolean(row.Cells["dgvcSelSucIntF2"].Value);
                if (selecciono) { break; }
            }
            // F2, F3 and F4 all use the title FACTORES, so the alert text alone does not say which
            // of the three grids is empty.
            if (!selecciono) { Alerta(TipoAlerta.Precaucion, "FACTORES", "SELECCIONAR SUCURSAL"); }

            return selecciono;
        }
        /// <summary>
        /// Same toggle for dgvSucursalesF3 with pbMismoF3; unchecking clears the switch, and
        /// checking the last unchecked row turns it on.
        /// </summary>
        private void MarcarSucursalesF3()
        {
            int indice = dgvSucursalesF3.SelectedRows[0].Index;
            bool _checked = Convert.ToBoolean(dgvSucursalesF3.Rows[indice].Cells["dgvcSelSucIntF3"].Value);
            if (_checked)
            {
                dgvSucursalesF3.Rows[indice].Cells["dgvcSelSucImgF3"].Value = _imgblanco;
                dgvSucursalesF3.Rows[indice].Cells["dgvcSelSucIntF3"].Value = 0;
                pbMismoF3.Image = null;
            }
            else
            {
                dgvSucursalesF3.Rows[indice].Cells["dgvcSelSucImgF3"].Value = _imgcheck;
                dgvSucursalesF3.Rows[indice].Cells["dgvcSelSucIntF3"].Value = 1;
                Int32 contador = 0;
                foreach (DataGridViewRow ren in dgvSucursalesF3.Rows)
                {
                    _checked = Convert.ToBoolean(ren.Cells["dgvcSelSucIntF3"].Value);
                    if (_checked) { contador += 1; }
                }
                if (contador == dgvSucursalesF3.RowCount)
                {
                    pbMismoF3.Image = _imgcheck;
                }
            }
        }
        /// <summary>
        /// Flips pbMismoF3 and applies the new state to every F3 row.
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
        private void SeleccionarTodasSucursalesF3()
        {
            foreach (DataGridViewRow ren in dgvSucursalesF3.Rows)
            {
                ren.Cells["dgvcSelSucImgF3"].Value = _imgcheck;
                ren.Cells["dgvcSelSucIntF3"].Value = 1;
            }
        }
        private void DesSeleccionarTodasSucursalesF3()
        {
            foreach (DataGridViewRow ren in dgvSucursalesF3.Rows)
            {
                ren.Cells["dgvcSelSucImgF3"].Value = _imgblanco;
                ren.Cells["dgvcSelSucIntF3"].Value = 0;
            }
        }
        /// <summary>
        /// Collects the checked dgvSucursalesF3 ids in grid order.
        /// </summary>
        private List<int> ListaSucursalesF3()
        {
            List<int> ids = new List<int>();
            foreach (DataGridViewRow ren in dgvSucursalesF3.Rows)
            {
                bool _checked = Convert.ToBoolean(ren.Cells["dgvcSelSucIntF3"].Value);
                Int32 idsucursal = Convert.ToInt32(ren.Cells["dgvcIdSucursalF3"].Value);
                if (_checked)
                {
                    ids.Add(idsucursal);
                }
            }
            return ids;
        }
        /// <summary>
        /// Returns true at the first checked F3 row, otherwise alerts and returns false.
        /// </summary>
        private Boolean ValidarSucursalesF3()
        {
            bool selecciono = false;
            foreach (DataGridViewRow row in dgvSucursalesF3.Rows)
            {
                selecciono = Convert.ToBoolean(row.Cells["dgvcSelSucIntF3"].Value);
                if (selecciono) { break; }
            }
            if (!selecciono) { Alerta(TipoAlerta.Precaucion, "FACTORES", "SELECCIONAR SUCURSAL"); }

            return selecciono;
        }
        /// <summary>
        /// Same toggle for dgvSucursalesF4 with pbMismoF4; SelectedRows[0] must exist.
        /// </summary>
        private void MarcarSucursalesF4()
        {
            int indice = dgvSucursalesF4.SelectedRows[0].Index;
            bool _checked = Convert.ToBoolean(dgvSucursalesF4.Rows[indice].Cells["dgvcSelSucIntF4"].Value);
            if (_checked)
            {
                dgvSucursalesF4.Rows[indice].Cells["dgvcSelSucImgF4"].Value = _imgblanco;
                dgvSucursalesF4.Rows[indice].Cells["dgvcSelSucIntF4"].Value = 0;
                pbMismoF4.Image = null;
            }
            else
            {
                dgvSucursalesF4.Rows[indice].Cells["dgvcSelSucImgF4"].Value = _imgcheck;
                dgvSucursalesF4.Rows[indice].Cells["dgvcSelSucIntF4"].Value = 1;
                Int32 contador = 0;
                foreach (DataGridViewRow ren in dgvSucursalesF4.Rows)
                {
                    _checked = Convert.ToBoolean(ren.Cells["dgvcSelSucIntF4"].Value);
                    if (_checked) { contador += 1; }
                }
                if (contador == dgvSucursalesF4.RowCount)
                {
                    pbMismoF4.Image = _imgcheck;
                }
            }
        }
        /// <summary>
        /// Flips pbMismoF4 and checks or unchecks every F4 row to match.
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
        private void SeleccionarTodasSucursalesF4()
        {
            foreach (DataGridViewRow ren in dgvSucursalesF4.Rows)
            {
                ren.Cells["dgvcSelSucImgF4"].Value = _imgcheck;
                ren.Cells["dgvcSelSucIntF4"].Value = 1;
            }
        }
        private void DesSeleccionarTodasSucursalesF4()
        {
            foreach (DataGridViewRow ren in dgvSucursalesF4.Rows)
            {
                ren.Cells["dgvcSelSucImgF4"].Value = _imgblanco;
                ren.Cells["dgvcSelSucIntF4"].Value = 0;
            }
        }
        /// <summary>
        /// Collects the checked dgvSucursalesF4 ids in grid order.
        /// </summary>
        private List<int> ListaSucursalesF4()
        {
            List<int> ids = new List<int>();
            foreach (DataGridViewRow ren in dgvSucursalesF4.Rows)
            {
                bool _checked = Convert.ToBoolean(ren.Cells["dgvcSelSucIntF4"].Value);
                Int32 idsucursal = Convert.ToInt32(ren.Cells["dgvcIdSucursalF4"].Value);
                if (_checked)
                {
                    ids.Add(idsucursal);
                }
            }
            return ids;
        }
        /// <summary>
        /// Returns true at the first checked F4 row, otherwise alerts and returns false.
        /// </summary>
        private Boolean ValidarSucursalesF4()
        {
            bool selecciono = false;
            foreach (DataGridViewRow row in dgvSucursalesF4.Rows)
            {
                selecciono = Convert.ToBoolean(row.Cells["dgvcSelSucIntF4"].Value);
                if (selecciono) { break; }
            }
            if (!selecciono) { Alerta(TipoAlerta.Precaucion, "FACTORES", "SELECCIONAR SUCURSAL"); }

            return selecciono;
        }
        /// <summary>
        /// Shows a modal message box with the given type, title and text, and returns only after
        /// the user closes it.
        /// </summary>
        private void Alerta(TipoAlerta tipo, String Titulo, String Mensaje)
        {
            // _Respuesta is set to false before every alert, so after this call it is false unless
            // the dialog or its handlers set it.
            _Respuesta = false;
            using (frmMessageBox frm = new frmMessageBox())
            {
                // The form owns the box only while ShowDialog runs; the using block then disposes
                // it.
                this.AddOwnedForm(frm);
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                frm._Ventana = "frmEditarArticulosCla2";
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
        }
        /// <summary>
        /// Opens frmLoader modally with the importandonube job and passes importando through
        /// _InfoPorImportar. ShowDialog blocks, so the caller resumes only after the loader closes.
        /// </summary>
        private void SincronizarDB(String importando)
        {
            #region ACTIVIDADES PRINCIPALES
            using (frmLoader frm = new frmLoader())
            {
                frm._Mensaje = "IMPORTANDO NUBE";
                frm._Trabajo = "importandonube";
                frm._InfoPorImportar = importando;
                // _MostrarAlerta is set to true on every call; this method offers no way to turn
                // it off.
                frm._MostrarAlerta = true;
                frm.ShowDialog();
            }
            #endregion
        }

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the form holds no designer components, so the check avoids a
            // NullReferenceException. base.Dispose runs whether or not disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
