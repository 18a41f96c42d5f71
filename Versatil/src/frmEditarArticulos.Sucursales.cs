/*
 * Keeps an article's per-branch settings on the edit form in step with what is stored. Each
 * selection grid pairs an image cell with an int cell. The image cell shows _imgcheck or
 * _imgblanco, and the int cell holds 1 or 0; only the int cell is read back. Retentions, price
 * branches, commission branches, special-percent branches, factor-2 branches and production areas
 * each get the same set of helpers: toggle the selected row, select all, clear all, select only
 * ClassO.IdSucursal, list the checked ids, and validate. LeerPrecioArticulo fills the price boxes
 * from the first stored price row. It marks retentions first and overwrites txtFactor1 last.
 * Attribute picture boxes use null for "off", and CargarAtributos and ListaAtributos share the
 * same attribute keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;
using frmPrincipal = Versatil.frmEditarArticulos;

namespace Versatil
{
    public partial class frmEditarArticulos : Form
    {
        #region SUB PROCEDIMIENTOS Y FUNCIONES
        /// <summary>
        /// MARCA LAS RETENCIONES O DESMARCA
        /// </summary>
        private void MarcarRetenciones()
        {
            // SelectedRows[0] needs a selected row; with no selection the indexer throws. The int
            // cell decides the current state. Convert.ToBoolean treats any nonzero value as
            // checked and a null cell as unchecked.
            int row = dgvRetenciones.SelectedRows[0].Index;
            bool sel = Convert.ToBoolean(dgvRetenciones.Rows[row].Cells["dgvcSeleccionIntRetencion"].Value);
            if (sel)
            {
                // Both cells change together, so the picture and the stored flag never disagree;
                // other methods read only the int cell.
                dgvRetenciones.Rows[row].Cells["dgvcSeleccionImgRetencion"].Value = _imgblanco;
                dgvRetenciones.Rows[row].Cells["dgvcSeleccionIntRetencion"].Value = 0;
            }
            else
            {
                dgvRetenciones.Rows[row].Cells["dgvcSeleccionImgRetencion"].Value = _imgcheck;
                dgvRetenciones.Rows[row].Cells["dgvcSeleccionIntRetencion"].Value = 1;
            }
        }
        /// <summary>
        /// MARCAR LAS RETENCIONES QUE TIENE EL ARTICULO
        /// </summary>
        private void MarcarRetencionesDelArticulo()
        {
            // The branch comes from the combo box, not from a parameter. Callers must set
            // cbSucursales before calling so the retentions shown match the branch being edited.
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            DataTable dtretenciones = ClassImpRetLoc.LeerArticulosRetenciones(_IdArticulo, idsucursal);
            //** RECORRO EL DATAGRID DE LAS RETENCIONES PARA DESMARCAR TODAS**
            foreach (DataGridViewRow row in dgvRetenciones.Rows)
            {
                // Every row is cleared first, so a retention stored for a previously shown branch
                // does not stay checked when the new branch lacks it.
                row.Cells["dgvcSeleccionImgRetencion"].Value = _imgblanco;
                row.Cells["dgvcSeleccionIntRetencion"].Value = 0;
            }
            //** RECORRO EL DATATABLE PARA BUSCAR CADA RETENCION EN EL DATAGRIDVIEW**
            foreach (DataRow drretencion in dtretenciones.Rows)
            {
                // Each stored retention id is matched against the grid ids. A stored id with no
                // grid row is silently ignored, and a duplicate stored id just marks the same row
                // again.
                int idretaredt = Convert.ToInt32(drretencion["artr_idretencion"]);
                foreach (DataGridViewRow rowret in dgvRetenciones.Rows)
                {
                    int idr = Convert.ToInt32(rowret.Cells["dgvcIdRetencion"].Value);
                    if (idretaredt == idr)
                    {
                        rowret.Cells["dgvcSeleccionImgRetencion"].Value = _imgcheck;
                        rowret.Cells["dgvcSeleccionIntRetencion"].Value = 1;
                        // The break assumes retention ids are unique in the grid; only the first
                        // matching row gets checked.
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// CARGAR LOS ATRIBUTOS DEL ARTICULO
        /// </summary>
        private void CargarAtributos()
        {
            // A fresh attribute reader is built for the current _IdArticulo and replaces the one
            // held in ClassAtLoc. Its Atributos collection is searched by string key.
            ClassAtLoc = new claseArticulosAtributosLocal(_IdArticulo);
            // Only turns boxes on and never sets any to null. A box checked before this call stays
            // checked even if the article lacks that attribute, so the boxes are expected to start
            // empty. The keys used here must match the strings ListaAtributos writes back.
            if (ClassAtLoc.Atributos.Contains("venderconexistencia"))
            {
                // frmPrincipal is an alias for this same form class, so frmPrincipal._imgcheck is
                // the same image as _imgcheck used elsewhere in the file.
                pbVenderConExistencia.Image = frmPrincipal._imgcheck;
            }
            if (ClassAtLoc.Atributos.Contains("pesado"))
            {
                pbPesado.Image = frmPrincipal._imgcheck;
            }
            if (ClassAtLoc.Atributos.Contains("venderfracciones"))
            {
                pbVenderFracciones.Image = frmPrincipal._imgcheck;
            }
            if (ClassAtLoc.Atributos.Contains("lotes"))
            {
                pbLotes.Image = frmPrincipal._imgcheck;
            }
            if (ClassAtLoc.Atributos.Contains("series"))
            {
                pbNumerosDeSerie.Image = frmPrincipal._imgcheck;
            }
            if (ClassAtLoc.Atributos.Contains("pedimentos"))
            {
                pbPedimentos.Image = frmPrincipal._imgcheck;
            }
            if (ClassAtLoc.Atributos.Contains("precioabierto"))
            {
                pbPrecioAbierto.Image = frmPrincipal._imgcheck;
            }
            if (ClassAtLoc.Atributos.Contains("descripcionabierta"))
            {
                pbDescripcionAbierta.Image = frmPrincipal._imgcheck;
            }
            if (ClassAtLoc.Atributos.Contains("nodescuento"))
            {
                pbNoPermitirDescuento.Image = frmPrincipal._imgcheck;
            }
            if (ClassAtLoc.Atributos.Contains("requiereautorizacion"))
            {
                pbRequiereAutorizacion.Image = frmPrincipal._imgcheck;
            }
            if (ClassAtLoc.Atributos.Contains("cortesia"))
            {
                pbCortesia.Image = frmPrincipal._imgcheck;
            }
            if (ClassAtLoc.Atributos.Contains("recetamedica"))
            {
                pbRecetaMedica.Image = frmPrincipal._imgcheck;
            }
            if (ClassAtLoc.Atributos.Contains("tallasycolores"))
            {
                pbTallasyColores.Image = frmPrincipal._imgcheck;
            }
        }
        /// <summary>
        /// REGRESA LOS ATRIBUTOS MARCADOS EN UN DICIONARY O SE VACIA
        /// </summary>
        /// <returns></returns>
        private Dictionary<int, string> ListaAtributos()
        {
            // Any non-null image counts as marked, so clearing an attribute means setting its
            // Image to null, not to _imgblanco. Each key is a fixed number from 1 to 13 paired
            // with its attribute string. For example, if only pbPesado and pbLotes hold an image,
            // the result is {2:"pesado", 4:"lotes"}. If no box is marked, the dictionary is
            // returned empty.
            Dictionary<int, string> dt = new Dictionary<int, string>();
            if (pbVenderConExistencia.Image != null)
            {
                dt.Add(1, "venderconexistencia");
            }
            if (pbPesado.Image != null)
            {
                dt.Add(2, "pesado");
            }
            if (pbVenderFracciones.Image != null)
            {
                dt.Add(3, "venderfracciones");
            }
            if (pbLotes.Image != null)
            {
                dt.Add(4, "lotes");
            }
            if (pbNumerosDeSerie.Image != null)
            {
                dt.Add(5, "series");
            }
            if (pbPedimentos.Image != null)
            {
                dt.Add(6, "pedimentos");
            }
            if (pbPrecioAbierto.Image != null)
            {
                dt.Add(7, "precioabierto");
            }
            if (pbDescripcionAbierta.Image != null)
            {
                dt.Add(8, "descripcionabierta");
            }
            if (pbNoPermitirDescuento.Image != null)
            {
                dt.Add(9, "nodescuento");
            }
            if (pbRequiereAutorizacion.Image != null)
            {
                dt.Add(10, "requiereautorizacion");
            }
            if (pbCortesia.Image != null)
            {
                dt.Add(11, "cortesia");
            }
            if (pbRecetaMedica.Image != null)
            {
                dt.Add(12, "recetamedica");
            }
            if (pbTallasyColores.Image != null)
            {
                dt.Add(13, "tallasycolores");
            }
            return dt;
        }
        /// <summary>
        /// LEER LOS PRECIOS Y ASIGNARLO A LA VENTANA 
        /// PARA SU MODIFICACION
        /// </summary>
        /// <param name="idarticulo"></param>
        /// <param name="idsucursal"></param>
        private void LeerPrecioArticulo(int idarticulo, int idsucursal,int idhorario)
        {
            // The guard tests the _IdArticulo field, not the idarticulo parameter. When the form
            // has no article loaded, the method returns and every text box keeps whatever it
            // already showed.
            bool checkResult = _IdArticulo > 0;
            if (!checkResult)
            {
                return;
            }
            // These defaults are what the form shows when no price row exists for the article,
            // branch and schedule. Exchange rate shows "1", money fields show "0", and the four
            // factors show empty.
            decimal CostoPresentacion = default;
            decimal Factor = default;
            string TipoCambio = "1";
            string CostoCompra = "0";
            string CostoUnidad = "0";
            string CostoCompraM1 = "0";
            string CostoUnidadM1 = "0";
            string Margen = "0";
            string Precio = "0";
            string PrecioM1 = "0";
            string PrecioFuturo = "0";
            string PrecioFuturoM1 = "0";
            string PrecioSinIva = "0";
            string Descuento = "0";
            string Factor1 = string.Empty;
            string Factor2 = string.Empty;
            string Factor3 = string.Empty;
            string Factor4 = string.Empty;
            string porcientoespecial = "0";
            // Retention marks are refreshed on every price load. They use the branch selected in
            // cbSucursales rather than the idsucursal passed in.
            MarcarRetencionesDelArticulo();
            DataTable dtprecios = ClassSucLoc.LeerPrecioArticulo(idarticulo, idsucursal,idhorario);
            // Only the first returned row is used; any further rows for the same article, branch
            // and schedule are ignored.
            checkResult = ClassAb.DatatableWhithRows(dtprecios);
            if (checkResult)
            {
                CostoPresentacion = Convert.ToDecimal(dtprecios.Rows[0]["spre_costounidadm1"]);
                // The stored margin is a percentage turned into a multiplier. For example, a
                // margin of 25 gives Factor = 1 + 25/100 = 1.25.
                Factor = 1 + (Convert.ToDecimal(dtprecios.Rows[0]["spre_margen"]) / 100);
                TipoCambio = dtprecios.Rows[0]["spre_tipocambio"].ToString();
                CostoCompra = dtprecios.Rows[0]["spre_costopresentacion"].ToString();
                CostoUnidad = dtprecios.Rows[0]["spre_costounidad"].ToString();
                CostoCompraM1 = dtprecios.Rows[0]["spre_costopresentacionm1"].ToString();
                CostoUnidadM1 = dtprecios.Rows[0]["spre_costounidadm1"].ToString();
                Margen = dtprecios.Rows[0]["spre_margen"].ToString();
                Precio = dtprecios.Rows[0]["spre_precio"].ToString();
                PrecioM1 = dtprecios.Rows[0]["spre_preciom1"].ToString();
                PrecioFuturo = dtprecios.Rows[0]["spre_precionuevo"].ToString();
                PrecioFuturoM1 = dtprecios.Rows[0]["spre_precionuevom1"].ToString();
                // The price without tax is computed here, not read from the table:
                // secondary-currency unit cost times the margin multiplier, rounded to 6 places.
                // For example, cost 10 with margin 25 gives 10 × 1.25 = 12.500000. With no row it
                // stays "0".
                PrecioSinIva = Math.Round(CostoPresentacion * Factor, 6).ToString("0.000000");
                Descuento = dtprecios.Rows[0]["spre_descuento"].ToString();
                Factor1 = dtprecios.Rows[0]["spre_factor1"].ToString();
                Factor2 = dtprecios.Rows[0]["spre_factor2"].ToString();
                Factor3 = dtprecios.Rows[0]["spre_factor3"].ToString();
                Factor4 = dtprecios.Rows[0]["spre_factor4"].ToString();
                porcientoespecial = dtprecios.Rows[0]["spre_porcientoespecial"].ToString();
            }
            txtTipoCambio.Text = TipoCambio;
            txtCostoCompra.Text = CostoCompra;
            // The unit cost goes to a label, not a text box, so it is shown but not typed by the
            // user.
            lbltCostoUnidad.Text = CostoUnidad;
            txtCostoCompraM1.Text = CostoCompraM1;
            txtCostoUnidadM1.Text = CostoUnidadM1;
            txtMargen.Text = Margen;
            txtPrecioSinIva.Text = PrecioSinIva;
            txtPrecio.Text = Precio;
            txtPrecioM1.Text = PrecioM1;
            txtPrecioFuturo.Text = PrecioFuturo;
            txtPrecioFuturoM1.Text = PrecioFuturoM1;
            txtAplicarDescuento.Text = Descuento;
            // Factors 2 to 4 are written to two sets of boxes (txtF2..txtF4 and
            // txtFactor2..txtFactor4), which keeps both sets showing the same stored values.
            txtF2.Text = Factor2;
            txtF3.Text = Factor3;
            txtF4.Text = Factor4;
            txtPorcientoEspecial.Text = porcientoespecial;
            // This value can be replaced right after by LeerFactor1art when the price type is 3.
            txtFactor1.Text = Factor1;
            txtFactor2.Text = Factor2;
            txtFactor3.Text = Factor3;
            txtFactor4.Text = Factor4;
            // The factor lookup runs last so that, for price type 3, the tax-derived factor wins
            // over the stored spre_factor1.
            LeerFactor1art(idarticulo, idsucursal);
        }
        private void LeerFactor1art(int idarticulo, int idsucursal)
        {
            // Price types 1 and 2 leave txtFactor1 as set by the caller. Only type 3 derives
            // factor 1 from the article's tax rate.
            switch (ClassAmbArtLoc.TipoPrecio)
            {
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    DataTable dtimp = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, idsucursal);
                    // Type 3 expects the tax query to return at least one row; only the first
                    // row's rate is used.
                    decimal tasai = Convert.ToDecimal(dtimp.Rows[0]["imp_tasa"]);
                    string factori = "1";
                    if (tasai > 0)
                    {
                        // A percent rate becomes a multiplier. For example, a tasa of 16 gives 1 +
                        // 16/100 = 1.16. A rate of 0 or below keeps "1". decimal.ToString follows
                        // the current culture, so the decimal separator shown depends on the
                        // machine settings.
                        factori = (1 + (tasai / 100)).ToString();
                    }
                    txtFactor1.Text = factori;
                    break;
            }
        }
        private void LeerFactor1cla2(int idcla2, int idsucursal)
        {
            // Works like LeerFactor1art, but takes the tax rate from the record given by idcla2
            // for the branch instead of from the article. For type 3 it still writes the same
            // txtFactor1 box.
            switch (ClassAmbArtLoc.TipoPrecio)
            {
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    DataTable dtimp = ClassImpueLoc.LeerCla2Impuestos(idcla2, idsucursal);
                    decimal tasai = Convert.ToDecimal(dtimp.Rows[0]["imp_tasa"]);
                    string factori = "1";
                    if (tasai > 0)
                    {
                        factori = (1 + (tasai / 100)).ToString();
                    }
                    txtFactor1.Text = factori;
                    break;
            }
        }
        /// <summary>
        /// MARCAR SUCURSALES PARA APLICAR PRECIOS
        /// </summary>
        private void MarcarSucursalesPrecios()
        {
            // Toggles the selected branch row for price changes and keeps the "same price" box
            // (pbMismoPrecio) in line with it.
            int row = dgvSucursales.SelectedRows[0].Index;
            bool sel = Convert.ToBoolean(dgvSucursales.Rows[row].Cells["dgvcSelSucInt"].Value);
            if (sel)
            {
                dgvSucursales.Rows[row].Cells["dgvcSelSucImg"].Value = _imgblanco;
                dgvSucursales.Rows[row].Cells["dgvcSelSucInt"].Value = 0;
                // Unchecking any single branch means not all branches are selected, so the "same
                // price" mark is removed.
                pbMismoPrecio.Image = null;
            }
            else
            {
                dgvSucursales.Rows[row].Cells["dgvcSelSucImg"].Value = _imgcheck;
                dgvSucursales.Rows[row].Cells["dgvcSelSucInt"].Value = 1;
                // After a check, the checked rows are recounted across the whole grid. For
                // example, with 3 branches of which 2 were already checked, checking the third
                // makes cant = 3 = RowCount, so the "same price" box turns on. If fewer are
                // checked it is left as it was.
                int cant = 0;
                foreach (DataGridViewRow rowsuc in dgvSucursales.Rows)
                {
                    sel = Convert.ToBoolean(rowsuc.Cells["dgvcSelSucInt"].Value);
                    if (sel)
                    {
                        cant++;
                    }
                }
                if (cant == dgvSucursales.RowCount)
                {
                    pbMismoPrecio.Image = _imgcheck;
                }
            }
        }
        private void SeleccionarSucursalesPrecios()
        {
            // The null or non-null image of pbMismoPrecio is the toggle state itself. A null image
            // means "not all selected", so a click selects every branch, and a second click clears
            // them all.
            if (pbMismoPrecio.Image == null)
            {
                pbMismoPrecio.Image = _imgcheck;
                SeleccionarTodasSucursalesPrecios();
            }
            else
            {
                pbMismoPrecio.Image = null;
                DesSeleccionarTodasSucursalesPrecios();
            }
        }
        private void SeleccionarTodasSucursalesPrecios()
        {
            foreach (DataGridViewRow rowsuc in dgvSucursales.Rows)
            {
                rowsuc.Cells["dgvcSelSucImg"].Value = _imgcheck;
                rowsuc.Cells["dgvcSelSucInt"].Value = 1;
            }
        }
        private void SeleccionarSucursalJalmeniaPrecios()
        {
            // Clears every row first, then checks only the row whose id equals ClassO.IdSucursal.
            // If no row has that id, all branches end up unchecked. pbMismoPrecio is not touched
            // here, so it can still show checked.
            DesSeleccionarTodasSucursalesPrecios();
            foreach (DataGridViewRow rowsuc in dgvSucursales.Rows)
            {
                int idsuc = Convert.ToInt32(rowsuc.Cells["dgvcIdSucursal"].Value);
                if (idsuc == ClassO.IdSucursal)
                {
                    rowsuc.Cells["dgvcSelSucImg"].Value = _imgcheck;
                    rowsuc.Cells["dgvcSelSucInt"].Value = 1;
                    // The loop stops at the first matching id, so a duplicate branch id in the
                    // grid would leave later copies unchecked.
                    break;
                }
            }
        }
        private void DesSeleccionarTodasSucursalesPrecios()
        {
            foreach (DataGridViewRow rowsuc in dgvSucursales.Rows)
            {
                rowsuc.Cells["dgvcSelSucImg"].Value = _imgblanco;
                rowsuc.Cells["dgvcSelSucInt"].Value = 0;
            }
        }
        private List<int> ListaSucursalesPrecios()
        {
            // Branch ids are returned in grid order, one per checked row. An empty list means none
            // were checked.
            List<int> dtsucs = new List<int>();
            foreach (DataGridViewRow rowsuc in dgvSucursales.Rows)
            {
                bool sel = Convert.ToBoolean(rowsuc.Cells["dgvcSelSucInt"].Value);
                int idsuc = Convert.ToInt32(rowsuc.Cells["dgvcIdSucursal"].Value);
                if (sel)
                {
                    dtsucs.Add(idsuc);
                }
            }
            return dtsucs;
        }
        private bool ValidarSucursalesPrecios()
        {
            // Stops at the first checked row. An empty grid or a grid with nothing checked returns
            // false after showing the warning, so callers can simply stop when this is false.
            bool validar = false;
            foreach (DataGridViewRow row in dgvSucursales.Rows)
            {
                validar = Convert.ToBoolean(row.Cells["dgvcSelSucInt"].Value);
                if (validar)
                {
                    break;
                }
            }
            if (!validar)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "PRECIOS", "SELECCIONAR SUCURSAL");
            }
            return validar;
        }
        //========== FUNCIONES Y PROCEDIMIENTOS PARA AREAS DE PRODUCCION ============//
        private void CargarAreasproduccion()
        {
            // Rows are cleared before reloading, so calling this again rebuilds the grid rather
            // than appending duplicates. If the area list comes back empty, the grid is left
            // empty.
            dgvAreasProduccion.Rows.Clear();
            DataTable dtadadiza = ClassAreProdLoc.ListaAreas();
            var checkResult = ClassAb.DatatableWhithRows(dtadadiza);
            if (!checkResult)
            {
                return;
            }
            foreach (DataRow row in dtadadiza.Rows)
            {
                int idarea = Convert.ToInt32(row["are_id"]);
                string nombrearea = Convert.ToString(row["are_nombre"]);
                // Adds one row and fills the last row index with the area's name and id. Every
                // area starts unchecked (blank image, 0).
                dgvAreasProduccion.Rows.Add(1);
                int rowAreaCount = dgvAreasProduccion.RowCount - 1;
                dgvAreasProduccion.Rows[rowAreaCount].Cells["dgvcSelAreaImg"].Value = _imgblanco;
                dgvAreasProduccion.Rows[rowAreaCount].Cells["dgvcAreas"].Value = nombrearea;
                dgvAreasProduccion.Rows[rowAreaCount].Cells["dgvcIdArea"].Value = idarea;
                dgvAreasProduccion.Rows[rowAreaCount].Cells["dgvcSelAreaInt"].Value = 0;
            }
        }
        private void SeleccionarAreasproduccionUno()
        {
            // Returns without changes when ClassAb.GridWhithRows reports false for the areas grid.
            bool checkResult = ClassAb.GridWhithRows(dgvAreasProduccion, 0);
            if (!checkResult)
            {
                return;
            }
            foreach (DataGridViewRow row in dgvAreasProduccion.Rows)
            {
                int idarea = Convert.ToInt32(row.Cells["dgvcIdArea"].Value);
                // Checks only the area whose id is 1 and leaves any other marks as they are; it
                // does not clear the grid first.
                checkResult = idarea == 1;
                if (!checkResult)
                {
                    continue;
                }
                row.Cells["dgvcSelAreaImg"].Value = _imgcheck;
                row.Cells["dgvcSelAreaInt"].Value = 1;
                break;
            }
        }
        private void DesSeleccionarTodasAreasproduccion()
        {
            foreach (DataGridViewRow row in dgvAreasProduccion.Rows)
            {
                row.Cells["dgvcSelAreaImg"].Value = _imgblanco;
                row.Cells["dgvcSelAreaInt"].Value = 0;
            }
        }
        private void LeerAreasproduccionArticulo(int idarticulo)
        {
            // With no article id there is nothing stored to show, so the grid keeps its current
            // marks.
            bool checkResult = idarticulo > 0;
            if (!checkResult)
            {
                return;
            }
            // ClassAb.Clocal is passed through as the second argument of the lookup along with the
            // article id.
            DataTable dtadadiza = ClassArtAreaProd.LeerAreas(idarticulo, ClassAb.Clocal);
            checkResult = ClassAb.DatatableWhithRows(dtadadiza);
            // When the article has no stored areas, the method returns before clearing, so
            // whatever marks the grid already had are kept.
            if (!checkResult)
            {
                return;
            }
            checkResult = ClassAb.GridWhithRows(dgvAreasProduccion, 0);
            if (!checkResult)
            {
                return;
            }
            // Clearing happens only after both the stored areas and the grid have rows. This way
            // the marks end up showing exactly the stored areas that exist in the grid.
            DesSeleccionarTodasAreasproduccion();
            foreach (DataRow drarea in dtadadiza.Rows)
            {
                int idarea = Convert.ToInt32(drarea["aap_idarea"]);
                foreach (DataGridViewRow rowarea in dgvAreasProduccion.Rows)
                {
                    int idar = Convert.ToInt32(rowarea.Cells["dgvcIdArea"].Value);
                    // Stored area ids with no matching grid row are skipped without notice; the
                    // break marks only the first matching row.
                    checkResult = idarea == idar;
                    if (!checkResult)
                    {
                        continue;
                    }
                    rowarea.Cells["dgvcSelAreaImg"].Value = _imgcheck;
                    rowarea.Cells["dgvcSelAreaInt"].Value = 1;
                    break;
                }
            }
        }
        private void MarcarAreasProduccion()
        {
            // Same toggle as the other grids, written with the image and the int chosen together
            // from the current state. It also needs a selected row.
            int row = dgvAreasProduccion.SelectedRows[0].Index;
            bool sel = Convert.ToBoolean(dgvAreasProduccion.Rows[row].Cells["dgvcSelAreaInt"].Value);
            Image img = sel ? _imgblanco : _imgcheck;
            int value = sel ? 0 : 1;
            dgvAreasProduccion.Rows[row].Cells["dgvcSelAreaImg"].Value = img;
            dgvAreasProduccion.Rows[row].Cells["dgvcSelAreaInt"].Value = value;
        }
        private List<int> ListaAreasProduccion()
        {
            List<int> dtareas = new List<int>();
            // If ClassAb.GridWhithRows reports false, an empty list comes back, which
            // ValidarAreasProduccion treats as "nothing selected".
            bool checkResult = ClassAb.GridWhithRows(dgvAreasProduccion, 0);
            if (!checkResult)
            {
                return dtareas;
            }
            foreach (DataGridViewRow row in dgvAreasProduccion.Rows)
            {
                int idarea = Convert.ToInt32(row.Cells["dgvcIdArea"].Value);
                bool sel = Convert.ToBoolean(row.Cells["dgvcSelAreaInt"].Value);
                checkResult = sel;
                if (!checkResult)
                {
                    continue;
                }
                dtareas.Add(idarea);
            }
            return dtareas;
        }
        private bool ValidarAreasProduccion()
        {
            // Validation is built on the list, so it checks the same int cells the save would use.
            // An empty list shows the warning and returns false.
            List<int> dtareas = ListaAreasProduccion();
            bool tiene = dtareas.Count > 0;
            if (!tiene)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "AREAS DE PRODUCCION", "SELECCIONAR AREAS");
                return false;
            }
            return tiene;
        }
        /// <summary>
        /// REFRESCAR PRECIO SIN IVA
        /// </summary>
        private void RefreshPrecio()
        {
            // Recomputes prices according to the article's price type. Type 1 runs the MC margin
            // and then the MC price calculation. Type 2 does nothing. Type 3 runs the MCF margin
            // and price calculations and then FactoresTotal, in that order.
            switch (ClassAmbArtLoc.TipoPrecio)
            {
                case 1:
                    CalcularMargenMC();
                    CalcularPrecioMC(false);
                    break;
                case 2:
                    break;
                case 3:
                    CalcularMargenMCF();
                    CalcularPrecioMCF(false);
                    FactoresTotal();
                    break;
            }
        }
        //==============FUNCIONES Y PROCEDIMIENTOS PARA COMISIONES DE ARTICULOS ==========//
        private void LeerComisionArticulo(int idarticulo, int idsucursal)
        {
            // The guard uses the idarticulo parameter. For an id of 0 or below, the commission box
            // and type combo are left unchanged.
            if (idarticulo > 0)
            {
                // Defaults shown when no commission row exists for the article and branch:
                // commission "0" with type 1.
                string comision = "0";
                int tipo = 1;
                DataTable dtcom = ClassArtComiLoc.LeerComisiones(idarticulo, idsucursal);
                bool checknullwrows = ClassAb.DatatableWhithRows(dtcom);
                if (checknullwrows)
                {
                    comision = dtcom.Rows[0]["artc_comision"].ToString();
                    // Only the first commission row is read. The type id is assigned to
                    // SelectedValue, so it must exist among the combo's values to be shown as
                    // selected.
                    tipo = Convert.ToInt32(dtcom.Rows[0]["artc_idtipo"]);
                }
                txtComisionVenta.Text = comision;
                cbTipoComision.SelectedValue = tipo;
            }
        }
        private void MarcarSucursalesComi()
        {
            // Commission version of the branch toggle. It works on dgvSucursalesComision and keeps
            // pbMismaComision on only while every branch row is checked.
            int row = dgvSucursalesComision.SelectedRows[0].Index;
            bool sel = Convert.ToBoolean(dgvSucursalesComision.Rows[row].Cells["dgvcSelSucComiInt"].Value);
            if (sel)
            {
                dgvSucursalesComision.Rows[row].Cells["dgvcSelSucComiImg"].Value = _imgblanco;
                dgvSucursalesComision.Rows[row].Cells["dgvcSelSucComiInt"].Value = 0;
                // Any uncheck drops the "same commission" mark, because at least one branch is now
                // out.
                pbMismaComision.Image = null;
            }
            else
            {
                dgvSucursalesComision.Rows[row].Cells["dgvcSelSucComiImg"].Value = _imgcheck;
                dgvSucursalesComision.Rows[row].Cells["dgvcSelSucComiInt"].Value = 1;
                int cant = 0;
                foreach (DataGridViewRow rowsuc in dgvSucursalesComision.Rows)
                {
                    sel = Convert.ToBoolean(rowsuc.Cells["dgvcSelSucComiInt"].Value);
                    if (sel)
                    {
                        cant++;
                    }
                }
                // Turns the mark on only when the count of checked rows equals RowCount. For
                // example, 4 of 4 checked turns it on, while 3 of 4 leaves it as it was.
                if (cant == dgvSucursalesComision.RowCount)
                {
                    pbMismaComision.Image = _imgcheck;
                }
            }
        }
        private void SeleccionarSucursalesComi()
        {
            // A null image on pbMismaComision means not all branches are selected, so the click
            // checks all; otherwise it clears all and removes the mark.
            if (pbMismaComision.Image == null)
            {
                pbMismaComision.Image = _imgcheck;
                SeleccionarTodasSucsComi();
            }
            else
            {
                pbMismaComision.Image = null;
                DesSeleccionarTodasSucsComi();
            }
        }
        private void SeleccionarTodasSucsComi()
        {
            foreach (DataGridViewRow rowsuc in dgvSucursalesComision.Rows)
            {
                rowsuc.Cells["dgvcSelSucComiImg"].Value = _imgcheck;
                rowsuc.Cells["dgvcSelSucComiInt"].Value = 1;
            }
        }
        private void SeleccionarSucursalJalmeniaComi()
        {
            // Leaves only the branch with id ClassO.IdSucursal checked in the commission grid. If
            // no row has that id, none is checked, and pbMismaComision is not updated.
            DesSeleccionarTodasSucsComi();
            foreach (DataGridViewRow rowsuc in dgvSucursalesComision.Rows)
            {
                int idsuc = Convert.ToInt32(rowsuc.Cells["dgvcIdSucursalComi"].Value);
                if (idsuc == ClassO.IdSucursal)
                {
                    rowsuc.Cells["dgvcSelSucComiImg"].Value = _imgcheck;
                    rowsuc.Cells["dgvcSelSucComiInt"].Value = 1;
                    break;
                }
            }
        }
        private void DesSeleccionarTodasSucsComi()
        {
            foreach (DataGridViewRow rowsuc in dgvSucursalesComision.Rows)
            {
                rowsuc.Cells["dgvcSelSucComiImg"].Value = _imgblanco;
                rowsuc.Cells["dgvcSelSucComiInt"].Value = 0;
            }
        }
        private List<int> ListaSucursalesComi()
        {
            // Collects the commission branch ids of checked rows in grid order; an empty list
            // means no branch was chosen.
            List<int> dtsucs = new List<int>();
            foreach (DataGridViewRow rowsuc in dgvSucursalesComision.Rows)
            {
                bool sel = Convert.ToBoolean(rowsuc.Cells["dgvcSelSucComiInt"].Value);
                int idsuc = Convert.ToInt32(rowsuc.Cells["dgvcIdSucursalComi"].Value);
                if (sel)
                {
                    dtsucs.Add(idsuc);
                }
            }
            return dtsucs;
        }
        private bool ValidarSucursalesCom()
        {
            // Returns true at the first checked commission branch. Otherwise it warns under
            // "COMISIONES" and returns false, including when the grid has no rows.
            bool validar = false;
            foreach (DataGridViewRow row in dgvSucursalesComision.Rows)
            {
                validar = Convert.ToBoolean(row.Cells["dgvcSelSucComiInt"].Value);
                if (validar)
                {
                    break;
                }
            }
            if (!validar)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "COMISIONES", "SELECCIONAR SUCURSAL");
            }
            return validar;
        }
        //============================PORCIENTO ESPECIAL ==============================//
        private void MarcarSucursalesPE()
        {
            // Special-percent version of the branch toggle on dgvSucursalesPE. pbMismoPorciento
            // plays the "all branches" role.
            int row = dgvSucursalesPE.SelectedRows[0].Index;
            bool sel = Convert.ToBoolean(dgvSucursalesPE.Rows[row].Cells["dgvcSelSucIntPE"].Value);
            if (sel)
            {
                dgvSucursalesPE.Rows[row].Cells["dgvcSelSucImgPE"].Value = _imgblanco;
                dgvSucursalesPE.Rows[row].Cells["dgvcSelSucIntPE"].Value = 0;
                // Unchecking one branch means the special percent no longer applies to all, so the
                // "same percent" mark is cleared.
                pbMismoPorciento.Image = null;
            }
            else
            {
                dgvSucursalesPE.Rows[row].Cells["dgvcSelSucImgPE"].Value = _imgcheck;
                dgvSucursalesPE.Rows[row].Cells["dgvcSelSucIntPE"].Value = 1;
                int cant = 0;
                foreach (DataGridViewRow rowsuc in dgvSucursalesPE.Rows)
                {
                    sel = Convert.ToBoolean(rowsuc.Cells["dgvcSelSucIntPE"].Value);
                    if (sel)
                    {
                        cant++;
                    }
                }
                // The mark is set only when every row in dgvSucursalesPE is checked after this
                // toggle.
                if (cant == dgvSucursalesPE.RowCount)
                {
                    pbMismoPorciento.Image = _imgcheck;
                }
            }
        }
        private void SeleccionarSucursalesPE()
        {
            // pbMismoPorciento's null image is the state. Null means select every branch and show
            // the mark; otherwise clear every branch and the mark.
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
        private void SeleccionarTodasSucursalesPE()
        {
            foreach (DataGridViewRow rowsuc in dgvSucursalesPE.Rows)
            {
                rowsuc.Cells["dgvcSelSucImgPE"].Value = _imgcheck;
                rowsuc.Cells["dgvcSelSucIntPE"].Value = 1;
            }
        }
        private void SeleccionarSucursalJalmeniaPE()
        {
            // Clears all special-percent branches and then checks only ClassO.IdSucursal's row, if
            // present. pbMismoPorciento is left as it was.
            DesSeleccionarTodasSucursalesPE();
            foreach (DataGridViewRow rowsuc in dgvSucursalesPE.Rows)
            {
                int idsuc = Convert.ToInt32(rowsuc.Cells["dgvcIdSucursalPE"].Value);
                if (idsuc == ClassO.IdSucursal)
                {
                    rowsuc.Cells["dgvcSelSucImgPE"].Value = _imgcheck;
                    rowsuc.Cells["dgvcSelSucIntPE"].Value = 1;
                    break;
                }
            }
        }
        private void DesSeleccionarTodasSucursalesPE()
        {
            foreach (DataGridViewRow rowsuc in dgvSucursalesPE.Rows)
            {
                rowsuc.Cells["dgvcSelSucImgPE"].Value = _imgblanco;
                rowsuc.Cells["dgvcSelSucIntPE"].Value = 0;
            }
        }
        private List<int> ListaSucursalesPE()
        {
            // Ids of checked special-percent branches in grid order; empty when nothing is
            // checked.
            List<int> dtsucs = new List<int>();
            foreach (DataGridViewRow rowsuc in dgvSucursalesPE.Rows)
            {
                bool sel = Convert.ToBoolean(rowsuc.Cells["dgvcSelSucIntPE"].Value);
                int idsuc = Convert.ToInt32(rowsuc.Cells["dgvcIdSucursalPE"].Value);
                if (sel)
                {
                    dtsucs.Add(idsuc);
                }
            }
            return dtsucs;
        }
        private bool ValidarSucursalesPE()
        {
            // Same rule as the other branch validators. The first checked row gives true; none
            // gives false and shows the "PORCIENTO ESPECIAL" warning.
            bool validar = false;
            foreach (DataGridViewRow row in dgvSucursalesPE.Rows)
            {
                validar = Convert.ToBoolean(row.Cells["dgvcSelSucIntPE"].Value);
                if (validar)
                {
                    break;
                }
            }
            if (!validar)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "PORCIENTO ESPECIAL", "SELECCIONAR SUCURSAL");
            }
            return validar;
        }
        //=============================factores 2 por sucursal========================
        private void MarcarSucursalesF2()
        {
            // Factor-2 version of the branch toggle on dgvSucursalesF2, with pbMismoF2 showing
            // whether every branch is selected.
            int row = dgvSucursalesF2.SelectedRows[0].Index;
            bool sel = Convert.ToBoolean(dgvSucursalesF2.Rows[row].Cells["dgvcSelSucIntF2"].Value);
            if (sel)
            {
                dgvSucursalesF2.Rows[row].Cells["dgvcSelSucImgF2"].Value = _imgblanco;
                dgvSucursalesF2.Rows[row].Cells["dgvcSelSucIntF2"].Value = 0;
                // Any branch unchecked means factor 2 is not going to all branches, so pbMismoF2
                // is cleared.
                pbMismoF2.Image = null;
            }
            else
            {
                dgvSucursalesF2.Rows[row].Cells["dgvcSelSucImgF2"].Value = _imgcheck;
                dgvSucursalesF2.Rows[row].Cells["dgvcSelSucIntF2"].Value = 1;
                int cant = 0;
                foreach (DataGridViewRow rowsuc in dgvSucursalesF2.Rows)
                {
                    sel = Convert.ToBoolean(rowsuc.Cells["dgvcSelSucIntF2"].Value);
                    if (sel)
                    {
                        cant++;
                    }
                }
                // pbMismoF2 turns on only when the checked count equals the grid's RowCount. For
                // example, 2 of 2 turns it on, while 1 of 2 leaves it as it was.
                if (cant == dgvSucursalesF2.RowCount)
                {
                    pbMismoF2.Image = _imgcheck;
                }
            }
        }
        private void SeleccionarSucursalesF2()
        {
            // A null image on pbMismoF2 is the "not all" state, so this click selects every
            // branch; the opposite state clears them.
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
        private void SeleccionarTodasSucursalesF2()
        {
            foreach (DataGridViewRow rowsuc in dgvSucursalesF2.Rows)
            {
                rowsuc.Cells["dgvcSelSucImgF2"].Value = _imgcheck;
                rowsuc.Cells["dgvcSelSucIntF2"].Value = 1;
            }
        }
        private void SeleccionarSucursalJalmeniaF2()
        {
            // Resets the factor-2 grid and checks only the row for ClassO.IdSucursal. If that
            // branch is not in the grid, nothing stays checked. pbMismoF2 is not changed.
            DesSeleccionarTodasSucursalesF2();
            foreach (DataGridViewRow rowsuc in dgvSucursalesF2.Rows)
            {
                int idsuc = Convert.ToInt32(rowsuc.Cells["dgvcIdSucursalF2"].Value);
                if (idsuc == ClassO.IdSucursal)
                {
                    rowsuc.Cells["dgvcSelSucImgF2"].Value = _imgcheck;
                    rowsuc.Cells["dgvcSelSucIntF2"].Value = 1;
                    break;
                }
            }
        }
        private void DesSeleccionarTodasSucursalesF2()
        {
            foreach (DataGridViewRow rowsuc in dgvSucursalesF2.Rows)
            {
                rowsuc.Cells["dgvcSelSucImgF2"].Value = _imgblanco;
                rowsuc.Cells["dgvcSelSucIntF2"].Value = 0;
            }
        }
        private List<int> ListaSucursalesF2()
        {
            // Factor-2 branch ids of checked rows in grid order; empty means none chosen.
            List<int> dtsucs = new List<int>();
            foreach (DataGridViewRow rowsuc in dgvSucursalesF2.Rows)
            {
                bool sel = Convert.ToBoolean(rowsuc.Cells["dgvcSelSucIntF2"].Value);
                int idsuc = Convert.ToInt32(rowsuc.Cells["dgvcIdSucursalF2"].Value);
                if (sel)
                {
                    dtsucs.Add(idsuc);
                }
            }
            return dtsucs;
        }
        private bool ValidarSucursalesF2()
        {
            // Returns true at the first checked factor-2 branch. Otherwise it shows the "FACTORES
            // 2" warning and returns false, including for an empty grid.
            bool validar = false;
            foreach (DataGridViewRow row in dgvSucursalesF2.Rows)
            {
                validar = Convert.ToBoolean(row.Cells["dgvcSelSucIntF2"].Value);
                if (validar)
                {
                    break;
                }
            }
            if (!validar)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "FACTORES 2", "SELECCIONAR SUCURSAL");
            }
            return validar;
        }
        #endregion
    }
}
