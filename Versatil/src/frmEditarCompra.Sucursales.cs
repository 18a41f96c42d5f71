/*
 * Fills and maintains the purchase-edit form's article grid and its two branch-selection grids
 * (one for costs, one for prices). When a code is typed, BuscarCodigo turns it into an article id
 * and passes it to ArticuloEncontrado. IngresarDetalleNormal builds a grid row from that article's
 * data, gives the row the next temporary id, records the row's taxes under that id and loads its
 * stock. Stock values edited in the grid go back to the selected warehouse through
 * GuardarExistencias, but only after a cloud check and a user confirmation. In each branch grid, a
 * 0/1 column is the selection state and an image column shows it, while a picture box shows
 * whether every branch is checked. The Lista methods read those flags back as a list or as a
 * pipe-joined string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
	public partial class frmEditarCompra : Form
	{
		/// <summary>
		/// Appends one purchase row for the article. The article is loaded for the branch chosen in
		/// cbSucursales, together with its attributes. Costs, margin, units and factors are copied
		/// into the row's cells, and the row then gets a unique temporary id that links it to its
		/// tax records. Finally, its stock is loaded. cantidad is stored in the row as given.
		/// </summary>
		private void IngresarDetalleNormal(int idarticulo, string cantidad)
		{			
			int idsuc = Convert.ToInt32(cbSucursales.SelectedValue);
			ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, idsuc, 1);
			ClassAtriLoc = new ZalviVan.claseArticulosAtributosLocal(idarticulo);

			string cod = ClassArtLoc.Codigo;

			// When an alternate code exists, the display cell shows both codes on two lines, for
			// example "A100" then "7501234". The plain code and the alternate code are also stored
			// in their own cells below.
			if (ClassArtLoc.CodigoAlterno.Length > 0)
			{
				cod = ClassArtLoc.Codigo + Environment.NewLine + ClassArtLoc.CodigoAlterno;
			}		
						
			// Second-unit quantity starts at 1. precio is never reassigned here, so the dgvcPrecio
			// cell always starts at "0".
			string cantidad2 = "1";
			string umc2 = ClassArtLoc.UmVimpre2;

			string costo = "0";
			string costofinal = "0";
			string costounidad = "0";
			string precio = "0";			
			string costom1 = "0";
			string costounidadm1 = "0";
			string preciopublico = "0";
            string margen = "0";						
			string con = "0";
			string conf = "0";
			string confa = "0";
			string confv = "0";

			int idumc = 0;
            string umc = string.Empty;
			string contenido = string.Empty;
            int idumv = 0;
			string umv = string.Empty;

			// The article counts as lot-tracked when its attribute list contains "lotes". The
			// integer flag goes to the hidden dgvcLoteInt cell, and the matching image goes to the
			// visible lot column.
			int conlotes = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
            Image imgloteimg = ClassAtriLoc.Atributos.Contains("lotes") ? _imgcheck : _imgblanco;

            // COMPRA
            //============================================
            costo = ClassArtLoc.CostoCompraMCstr;
			costofinal = ClassArtLoc.CostoCompraMCstr;
			costounidad = ClassArtLoc.CostoUnidadMCstr;
            costom1 = ClassArtLoc.CostoCompraM1str;
            costounidadm1 = ClassArtLoc.CostoUnidadM1str;           
            // With CargarMargenCla2 on, the public price starts at "0" and the margin comes from
            // the article's Cla2 margin. With it off, both come from the article itself.
            preciopublico = ClassAmbCompLoc.CargarMargenCla2 ? "0" : ClassArtLoc.PrecioM1str;
            margen = ClassAmbCompLoc.CargarMargenCla2 ? ClassArtLoc.Cla2MargenUtilidad.ToString() : ClassArtLoc.Margenstr;

            idumc = ClassArtLoc.IdUmC;
            umc = ClassArtLoc.UmC;
            contenido = ClassArtLoc.ContenidoStr;
            idumv = ClassArtLoc.IdUmV;
            umv = ClassArtLoc.UmV;
            // Factor 2 does not come from the article. It is the compound tax factor of the taxes
            // checked in dgvIvas, as computed by LeerFactor2.
            decimal fac2 = LeerFactor2();

			//============================================
			dgvArticulos.RowEnter -= dgvArticulos_RowEnter;
            dgvArticulos.Rows.Add(1);
			int row = dgvArticulos.RowCount - 1;

			dgvArticulos.Rows[row].Cells["dgvcCodigos"].Value = cod;
			dgvArticulos.Rows[row].Cells["dgvcExistencia"].Value = Convert.ToInt32(0);
			dgvArticulos.Rows[row].Cells["dgvcPrecioVenta"].Value = ClassArtLoc.PrecioM1.ToString("###,##0.00");
			dgvArticulos.Rows[row].Cells["dgvcCantidad"].Value = cantidad;
            dgvArticulos.Rows[row].Cells["dgvcLoteImg"].Value = imgloteimg;



            dgvArticulos.Rows[row].Cells["dgvcExistencia2"].Value = Convert.ToInt32(0);
            dgvArticulos.Rows[row].Cells["dgvcCantidad2"].Value = cantidad2;
            dgvArticulos.Rows[row].Cells["dgvcUmCompra2"].Value = umc2;

            dgvArticulos.Rows[row].Cells["dgvcCosto"].Value = costo;
			dgvArticulos.Rows[row].Cells["dgvcCostoFinal"].Value = costofinal;
			dgvArticulos.Rows[row].Cells["dgvcCostoFinalUnidad"].Value = costounidad;
			dgvArticulos.Rows[row].Cells["dgvcPrecio"].Value = precio;

			dgvArticulos.Rows[row].Cells["dgvcImporte"].Value = Convert.ToInt32(0);
			dgvArticulos.Rows[row].Cells["dgvcIVA"].Value = Convert.ToInt32(0);
			dgvArticulos.Rows[row].Cells["dgvcImpuesto"].Value = Convert.ToInt32(0);

			dgvArticulos.Rows[row].Cells["dgvcCostoM1"].Value = costom1;
			dgvArticulos.Rows[row].Cells["dgvcCostoUnidadM1"].Value = costounidadm1;            
			dgvArticulos.Rows[row].Cells["dgvcMargen"].Value = margen;

			dgvArticulos.Rows[row].Cells["dgvcFactor1"].Value = ClassArtLoc.Factor1;
			dgvArticulos.Rows[row].Cells["dgvcFactor2"].Value = fac2;
			dgvArticulos.Rows[row].Cells["dgvcFactor3"].Value = ClassArtLoc.Factor3;
			dgvArticulos.Rows[row].Cells["dgvcFactor4"].Value = ClassArtLoc.Factor4;
			dgvArticulos.Rows[row].Cells["dgvcPrecioPublico"].Value = preciopublico;

			dgvArticulos.Rows[row].Cells["dgvcUmCompra"].Value = umc;
			dgvArticulos.Rows[row].Cells["dgvcContenido"].Value = contenido;
			dgvArticulos.Rows[row].Cells["dgvcUmVenta"].Value = umv;
			dgvArticulos.Rows[row].Cells["dgvcCantidadPorContenido"].Value = String.Empty;

			dgvArticulos.Rows[row].Cells["dgvcNombre"].Value = ClassArtLoc.Nombre;
			dgvArticulos.Rows[row].Cells["dgvcDesc1"].Value = String.Empty;
			dgvArticulos.Rows[row].Cells["dgvcDesc2"].Value = String.Empty;
			dgvArticulos.Rows[row].Cells["dgvcDesc3"].Value = String.Empty;
			dgvArticulos.Rows[row].Cells["dgvcDesc4"].Value = String.Empty;
			dgvArticulos.Rows[row].Cells["dgvcDesc5"].Value = String.Empty;
			dgvArticulos.Rows[row].Cells["dgvcDesc6"].Value = String.Empty;
			dgvArticulos.Rows[row].Cells["dgvcImporteDescuento"].Value = Convert.ToInt32(0);
			dgvArticulos.Rows[row].Cells["dgvcIdUmCompra"].Value = idumc;
			dgvArticulos.Rows[row].Cells["dgvcIdUmVenta"].Value = idumv;
			dgvArticulos.Rows[row].Cells["dgvcCodigo"].Value = ClassArtLoc.Codigo;
			dgvArticulos.Rows[row].Cells["dgvcCodigoAlterno"].Value = ClassArtLoc.CodigoAlterno;
			dgvArticulos.Rows[row].Cells["dgvcIvaSf"].Value = Convert.ToInt32(0);
			dgvArticulos.Rows[row].Cells["dgvcImpuestoSf"].Value = Convert.ToInt32(0);
			// IdTemp starts at 0 so that this row does not raise the maximum that
			// SiguienteDetIdTemp scans for below.
			dgvArticulos.Rows[row].Cells["dgvcIdTemp"].Value = Convert.ToInt32(0);
			dgvArticulos.Rows[row].Cells["dgvcPosicion"].Value = Convert.ToInt32(0);
			dgvArticulos.Rows[row].Cells["dgvcIdRedondeo"].Value = ClassArtLoc.IdRedondeo;
			dgvArticulos.Rows[row].Cells["dgvcIdArticulo"].Value = idarticulo;
			dgvArticulos.Rows[row].Cells["dgvcIdCla1"].Value = ClassArtLoc.IdCla1;
			dgvArticulos.Rows[row].Cells["dgvcCla1"].Value = ClassArtLoc.Cla1;
			dgvArticulos.Rows[row].Cells["dgvcIdCla2"].Value = ClassArtLoc.IdCla2;
			dgvArticulos.Rows[row].Cells["dgvcCla2"].Value = ClassArtLoc.Cla2;
			dgvArticulos.Rows[row].Cells["dgvcLoteInt"].Value = conlotes;
			// Scrolls to the new row and puts the selection on its quantity cell, ready for the
			// user to edit the quantity.
			dgvArticulos.FirstDisplayedScrollingRowIndex = row;
			dgvArticulos.ClearSelection();
			dgvArticulos.Rows[row].Cells["dgvcCantidad"].Selected = true;
            //============================================
            int idtemp = SiguienteDetIdTemp();
            dgvArticulos.Rows[row].Cells["dgvcIdTemp"].Value = idtemp;
			dgvArticulos.RowEnter += dgvArticulos_RowEnter;
			
			// Tax records are keyed by idtemp, so this must run after idtemp is assigned. Stock is
			// loaded last, by row index.
			SetImpuestosPosicion(idtemp, idarticulo);		
			CargarExistencias(row);
		}

		/// <summary>
		/// Looks up a scanned or typed code and adds the matching article. The lookup runs only
		/// when ValidarProveedor passes, and a lone backslash or apostrophe is ignored. Focus
		/// always returns to the code box at the end, whether or not an article was found.
		/// </summary>
		private void BuscarCodigo(string codigo)
		{
            int idarticulo = 0;

            bool buscaarticulo = ValidarProveedor();

            if (buscaarticulo)
            {
                if (codigo.Length == 1)
                {
                    switch (codigo)
                    {
                        case @"\":
                            buscaarticulo = false;
                            break;
                        case "'":
                            buscaarticulo = false;
                            break;
                    }
                }
            }

            if (buscaarticulo)
            {
                // An id of 0 or less means no article matched, and then nothing is added.
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigos(codigo);

                if (idarticulo > 0)
                {
                    // ArticuloEncontrado takes a list of ids, so the single match is wrapped in a
                    // one-item list.
                    List<int> l = new List<int>();
                    l.Add(idarticulo);

                    this.Cursor = Cursors.WaitCursor;
                    ArticuloEncontrado(l);
                    this.Cursor = Cursors.Default;

                    buscaarticulo = false;
                }
            }								

            SetFocus();
		}

		/// <summary>
		/// Returns one more than the largest IdTemp in the grid: 1 for an empty grid, and 5 if the
		/// highest is 4. Cells that are empty or null count as 0.
		/// </summary>
		public int SiguienteDetIdTemp()
		{
			int maximoid = 0;

			foreach (DataGridViewRow r in dgvArticulos.Rows)
			{
				int id = Convert.ToInt32(r.Cells["dgvcIdTemp"].Value);
				if (id > maximoid)
				{
					maximoid = id;
				}
			}

			return maximoid + 1;
		}

		/// <summary>
		/// Returns the largest dgvcPosicion value in the grid without adding one. An empty grid
		/// gives 0.
		/// </summary>
		public int SiguienteDetPosicion()
		{
			int maximoid = 0;

			foreach (DataGridViewRow r in dgvArticulos.Rows)
			{
				int id = Convert.ToInt32(r.Cells["dgvcPosicion"].Value);
				if (id > maximoid)
				{
					maximoid = id;
				}
			}

			return maximoid;
		}

		/// <summary>
		/// Multiplies together (1 + rate/100) for every checked tax row. For example, checked rates
		/// of 16 and 8 give 1.16 × 1.08 = 1.2528. When no tax is checked, the result is 1.
		/// </summary>
		private decimal LeerFactor2()
		{
			decimal f2 = 1;

            foreach (DataGridViewRow r in dgvIvas.Rows)
			{
				bool seleccionado = Convert.ToBoolean(r.Cells["dgvcSeleccionIntIva"].Value);
				decimal tasa = Convert.ToDecimal(r.Cells["dgvcTasaSinFormatoIva"].Value);
				if (seleccionado)
				{
					f2 *= 1 + (tasa / 100);
				}
            }

			return f2;
		}

        /// <summary>
        /// Links the purchase row (idtemp) to its taxes through ClassCompLoc. With MostrarIvas on,
        /// a single tax is linked, taken from the tax grid. With it off, every tax assigned to the
        /// article for branch _idsuco is linked, one insert per tax.
        /// </summary>
        private void SetImpuestosPosicion(int idtemp, int idarticulo)
		{
            if (ClassAmbCompLoc.MostrarIvas)
            {
                int ivaid = LeerIdIvaGrid();
                ClassCompLoc.InsertDetCompraImpuestos(idtemp, ivaid);
            }
            else
            {
                DataTable dt = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);

                foreach (DataRow r in dt.Rows)
                {
                    int impuid = Convert.ToInt32(r["imp_id"]);
                    ClassCompLoc.InsertDetCompraImpuestos(idtemp, impuid);
                }
            }
        }

		/// <summary>
		/// When the article grid has rows, it scrolls to the last row and selects its quantity
		/// cell. Keyboard focus then goes back to the code box anyway, with its text selected so
		/// that the next scan replaces it.
		/// </summary>
		private void SetFocus()
		{
			bool hasrows = ClassAb.GridWhithRows(dgvArticulos, 0);

			if (hasrows)
			{
				dgvArticulos.Focus();
				int row = dgvArticulos.RowCount - 1;
				dgvArticulos.FirstDisplayedScrollingRowIndex = row;
				dgvArticulos.ClearSelection();
				dgvArticulos.Rows[row].Cells["dgvcCantidad"].Selected = true;
			}

			txtCodigo.Focus();
			txtCodigo.SelectionStart = txtCodigo.Text.Length;
			txtCodigo.SelectAll();
		}

		/// <summary>
		/// Fills both stock cells of one row from the warehouse chosen in cbAlmacen. Nothing
		/// changes if the cloud check fails. If no stock record exists, both cells show 0. The
		/// method returns true only when the cloud check passes and a stock row was found.
		/// </summary>
		private bool CargarExistencias(int Renglon)
		{
			claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
			bool paso = claseTemporalv.NubeActualizada;
			if (paso)
			{
                int idexi = Convert.ToInt32(cbAlmacen.SelectedValue);
                int idarticulo = Convert.ToInt32(dgvArticulos.Rows[Renglon].Cells["dgvcIdArticulo"].Value);

                DataTable dt = ClassAlmacenes.LeerExistencias(idarticulo, idexi);

                decimal exi1;
                decimal exi2;

                paso = ClassAb.DatatableWhithRows(dt);
                if (paso)
                {
                    exi1 = Convert.ToDecimal(dt.Rows[0]["exi_existencia"]);
                    exi2 = Convert.ToDecimal(dt.Rows[0]["exi_existencia2"]);
                }
                else
                {
                    exi1 = 0;
                    exi2 = 0;
                }

                // The format groups thousands and keeps up to three decimals, so 1234.5 shows as
                // "1,234.5" and 0 shows as "0".
                dgvArticulos.Rows[Renglon].Cells["dgvcExistencia"].Value = exi1.ToString("###,##0.###");
                dgvArticulos.Rows[Renglon].Cells["dgvcExistencia2"].Value = exi2.ToString("###,##0.###");
            }
            return paso;
		}

        /// <summary>
        /// Saves an edited stock value, but only when a cell is selected and the stock-save panel
        /// is visible. The column of the first selected cell decides which stock is written. Any
        /// column other than the two stock columns does nothing.
        /// </summary>
        private void GuardarExistencias()
        {
            bool paso = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if (!paso) { return; }

            paso = panGuardarExistencia.Visible;
            if (!paso) { return; }

            // UBICAR LA COLUMNA SELECCIONADA
            int cellsel = dgvArticulos.SelectedCells[0].ColumnIndex;
            string celname = dgvArticulos.Columns[cellsel].Name;

            switch (celname)
            {
                case "dgvcExistencia":
                    GuardarExistencia1();
                    break;
                case "dgvcExistencia2":
                    GuardarExistencia2();
                    break;
            }
        }

        /// <summary>
        /// Writes the selected row's first stock value to the warehouse chosen in cbAlmacen. Four
        /// checks must all pass, in this order: a selected cell, ValidarExistencias1, the cloud
        /// check, and the user's confirmation.
        /// </summary>
        private void GuardarExistencia1()
        {
            bool paso = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if (!paso) { return; }

            paso = ValidarExistencias1();
            if (!paso) { return; }

            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            paso = claseTemporalv.NubeActualizada;
            if (!paso) { return; }

            // _Respuesta is cleared before the prompt, so the save goes ahead only if it is true
            // once Alerta returns.
            _Respuesta = false;
            ClassAv.Alerta(ZalviVan.TipoAlerta.Pregunta, "COMPRAS", "DESEA CONTINUAR ?", this);
            paso = _Respuesta;                        
            if (!paso) { return; }

            int idexi = Convert.ToInt32(cbAlmacen.SelectedValue);
            int row = dgvArticulos.SelectedCells[0].RowIndex;            
            int idartudesel = Convert.ToInt32(dgvArticulos.Rows[row].Cells["dgvcIdArticulo"].Value);
            // The value is read back from the cell, which may hold a string that CargarExistencias
            // formatted.
            decimal ex1nue = Convert.ToDecimal(dgvArticulos.Rows[row].Cells["dgvcExistencia"].Value);

            ClassAlmacenes.UpdateExistencia1DesdeInventario(idartudesel, idexi, ex1nue);            
        }

        /// <summary>
        /// Same flow as GuardarExistencia1, but for the second stock column, validated by
        /// ValidarExistencias2 and written through UpdateExistencia2DesdeInventario.
        /// </summary>
        private void GuardarExistencia2()
        {
            bool paso = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if (!paso) { return; }

            paso = ValidarExistencias2();
            if (!paso) { return; }

            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            paso = claseTemporalv.NubeActualizada;
            if (!paso) { return; }

            _Respuesta = false;
            ClassAv.Alerta(ZalviVan.TipoAlerta.Pregunta, "COMPRAS", "DESEA CONTINUAR ?", this);
            paso = _Respuesta;
            if (!paso) { return; }

            int idexi = Convert.ToInt32(cbAlmacen.SelectedValue);
            int row = dgvArticulos.SelectedCells[0].RowIndex;
            int idartudesel = Convert.ToInt32(dgvArticulos.Rows[row].Cells["dgvcIdArticulo"].Value);
            decimal ex1nue = Convert.ToDecimal(dgvArticulos.Rows[row].Cells["dgvcExistencia2"].Value);

            ClassAlmacenes.UpdateExistencia2DesdeInventario(idartudesel, idexi, ex1nue);            
        }

        #region COSTOS
        /// <summary>
        /// Rebuilds the cost branch grid with one unchecked row per branch in dtSucursales. The 0/1
        /// cell is the state that the other methods read, and the image cell is only its display.
        /// The id cell holds suc_id.
        /// </summary>
        private void CargarSucursalesCosto(DataTable dtSucursales)
        {
            dgvSucursalesCosto.Rows.Clear();

            foreach (DataRow r in dtSucursales.Rows)
            {
                int idsuc = Convert.ToInt32(r["suc_id"]);
                string nom = r["suc_nombre"].ToString();

                dgvSucursalesCosto.Rows.Add(1);
                int row = dgvSucursalesCosto.RowCount - 1;
                dgvSucursalesCosto.Rows[row].Cells["dgvcSelSucCostoImg"].Value = _imgblanco;
                dgvSucursalesCosto.Rows[row].Cells["dgvcSucursalesCosto"].Value = nom;
                dgvSucursalesCosto.Rows[row].Cells["dgvcSelSucCostoInt"].Value = 0;
                dgvSucursalesCosto.Rows[row].Cells["dgvcIdSucursalCosto"].Value = idsuc;
            }
        }

        /// <summary>
        /// Toggles the selected row of the cost branch grid, which needs at least one selected row.
        /// Unchecking always clears the "same cost" picture. Checking counts all checked rows and
        /// shows the picture only when every row is checked. For example, with 3 rows of which 2
        /// are checked, checking the third gives 3 == 3, so the picture appears.
        /// </summary>
        private void MarcarSucursalesCosto()
        {
            int row = dgvSucursalesCosto.SelectedRows[0].Index;
            bool selected = Convert.ToBoolean(dgvSucursalesCosto.Rows[row].Cells["dgvcSelSucCostoInt"].Value);

            if (selected)
            {
                dgvSucursalesCosto.Rows[row].Cells["dgvcSelSucCostoImg"].Value = _imgblanco;
                dgvSucursalesCosto.Rows[row].Cells["dgvcSelSucCostoInt"].Value = 0;
                pbMismoCosto.Image = null;
            }
            else
            {
                dgvSucursalesCosto.Rows[row].Cells["dgvcSelSucCostoImg"].Value = _imgcheck;
                dgvSucursalesCosto.Rows[row].Cells["dgvcSelSucCostoInt"].Value = 1;

                int totalsel = 0;
                foreach (DataGridViewRow r in dgvSucursalesCosto.Rows)
                {
                    selected = Convert.ToBoolean(r.Cells["dgvcSelSucCostoInt"].Value);
                    if (!selected) { continue; }

                    totalsel += 1;
                }

                pbMismoCosto.Image = (totalsel == dgvSucursalesCosto.RowCount) ? _imgcheck : null;
            }
        }

        /// <summary>
        /// The picture being null serves as the "not all" state. Clicking flips it and then checks
        /// or unchecks every branch row to match.
        /// </summary>
        private void SeleccionarMismoCostoSucursales()
        {
            bool marcallenar = pbMismoCosto.Image == null;
            pbMismoCosto.Image = marcallenar ? _imgcheck : null;

            if (marcallenar)
            {
                SeleccionarTodasSucursalesCosto();
            }
            else
            {
                DesSeleccionarTodasSucursalesCosto();
            }
        }

        private void SeleccionarTodasSucursalesCosto()
        {
            foreach (DataGridViewRow r in dgvSucursalesCosto.Rows)
            {
                r.Cells["dgvcSelSucCostoImg"].Value = _imgcheck;
                r.Cells["dgvcSelSucCostoInt"].Value = 1;
            }
        }

        /// <summary>
        /// Checks only the row whose branch id equals _idsuco and stops at the first match. It
        /// leaves other rows and the "same cost" picture untouched.
        /// </summary>
        private void SeleccionarSucursalJalmeniaCosto()
        {
            foreach (DataGridViewRow r in dgvSucursalesCosto.Rows)
            {
                int idsuc = Convert.ToInt32(r.Cells["dgvcIdSucursalCosto"].Value);
                bool igualsuccat = idsuc == _idsuco;
                if (!igualsuccat) { continue; }

                r.Cells["dgvcSelSucCostoImg"].Value = _imgcheck;
                r.Cells["dgvcSelSucCostoInt"].Value = 1;
                break;
            }
        }

        private void DesSeleccionarTodasSucursalesCosto()
        {
            foreach (DataGridViewRow r in dgvSucursalesCosto.Rows)
            {
                r.Cells["dgvcSelSucCostoImg"].Value = _imgblanco;
                r.Cells["dgvcSelSucCostoInt"].Value = 0;
            }
        }

        /// <summary>
        /// Returns the ids of the checked cost branches, in grid order. The list is empty when none
        /// are checked.
        /// </summary>
        private List<int> ListaSucursalesCosto()
        {
            List<int> l = new List<int>();

            foreach (DataGridViewRow r in dgvSucursalesCosto.Rows)
            {
                int idsuc = Convert.ToInt32(r.Cells["dgvcIdSucursalCosto"].Value);
                bool ch = Convert.ToBoolean(r.Cells["dgvcSelSucCostoInt"].Value);
                if (!ch) { continue; }

                l.Add(idsuc);
            }

            return l;
        }

        /// <summary>
        /// Joins the checked branch ids with "|". A leading "0" acts as a seed and is removed when
        /// at least one id follows. For example, checked ids 3 and 5 build "0|3|5", which returns
        /// "3|5". When no branch is checked, the string stays "0" and is returned as "0".
        /// </summary>
        private string ListaSucursalesCostoStr()
        {
            string l = "0";

            foreach (DataGridViewRow r in dgvSucursalesCosto.Rows)
            {
                int idsuc = Convert.ToInt32(r.Cells["dgvcIdSucursalCosto"].Value);
                bool ch = Convert.ToBoolean(r.Cells["dgvcSelSucCostoInt"].Value);
                if (!ch) { continue; }

                l += $"|{idsuc}";
            }

            if (l.StartsWith("0|")) { l = l.Substring(2); }

            return l;
        }
        #endregion

        #region PRECIOS
        /// <summary>
        /// Price counterpart of CargarSucursalesCosto. It rebuilds dgvSucursales with one unchecked
        /// row per branch.
        /// </summary>
        private void CargarSucursales(DataTable dtSucursales)
        {
            dgvSucursales.Rows.Clear();

            foreach (DataRow r in dtSucursales.Rows)
            {
                int idsuc = Convert.ToInt32(r["suc_id"]);
                string nom = r["suc_nombre"].ToString();

                dgvSucursales.Rows.Add(1);
                int row = dgvSucursales.RowCount - 1;
                dgvSucursales.Rows[row].Cells["dgvcSelSucImg"].Value = _imgblanco;
                dgvSucursales.Rows[row].Cells["dgvcSucursales"].Value = nom;
                dgvSucursales.Rows[row].Cells["dgvcSelSucInt"].Value = 0;
                dgvSucursales.Rows[row].Cells["dgvcIdSucursal"].Value = idsuc;
            }
        }

        /// <summary>
        /// Price counterpart of MarcarSucursalesCosto. It toggles the selected row and updates
        /// pbMismoPrecio, which shows only when every row is checked.
        /// </summary>
        private void MarcarSucursales()
        {
            int row = dgvSucursales.SelectedRows[0].Index;
            bool selected = Convert.ToBoolean(dgvSucursales.Rows[row].Cells["dgvcSelSucInt"].Value);
                        
            if (selected)
            {
                dgvSucursales.Rows[row].Cells["dgvcSelSucImg"].Value = _imgblanco;
                dgvSucursales.Rows[row].Cells["dgvcSelSucInt"].Value = 0;
                pbMismoPrecio.Image = null;
            }
            else
            {
                dgvSucursales.Rows[row].Cells["dgvcSelSucImg"].Value = _imgcheck;
                dgvSucursales.Rows[row].Cells["dgvcSelSucInt"].Value = 1;

                int totalsel = 0;
                foreach (DataGridViewRow r in dgvSucursales.Rows)
                {
                    selected = Convert.ToBoolean(r.Cells["dgvcSelSucInt"].Value);
                    if (!selected) { continue; }

                    totalsel += 1;
                }

                pbMismoPrecio.Image = (totalsel == dgvSucursales.RowCount) ? _imgcheck : null;
            }
        }

        /// <summary>
        /// pbMismoPrecio having no image means "not all checked". A click flips the picture and
        /// checks or clears every price branch row to match.
        /// </summary>
        private void SeleccionarMismoPrecioSucursales()
        {
            bool marcallenar = pbMismoPrecio.Image == null;
            pbMismoPrecio.Image = marcallenar ? _imgcheck : null;

            if (marcallenar)
            {
                SeleccionarTodasSucursales();
            }
            else
            {
                DesSeleccionarTodasSucursales();
            }
        }

        private void SeleccionarTodasSucursales()
        {
            foreach (DataGridViewRow r in dgvSucursales.Rows)
            {
                r.Cells["dgvcSelSucImg"].Value = _imgcheck;
                r.Cells["dgvcSelSucInt"].Value = 1;
            }
        }

        /// <summary>
        /// Same as SeleccionarSucursalJalmeniaCosto, for the price grid.
        /// </summary>
        private void SeleccionarSucursalJalmenia()
        {
            foreach (DataGridViewRow r in dgvSucursales.Rows)
            {
                int idsuc = Convert.ToInt32(r.Cells["dgvcIdSucursal"].Value);
                bool igualsuccat = idsuc == _idsuco;
                if (!igualsuccat) { continue; }

                r.Cells["dgvcSelSucImg"].Value = _imgcheck;
                r.Cells["dgvcSelSucInt"].Value = 1;
                break;
            }
        }

        /// <summary>
        /// Checks the rows whose ids appear in the parsed list. Rows that are already checked stay
        /// checked. The picture is set by comparing the number of parsed ids with the row count,
        /// not the number of rows that matched. For example, 3 ids against 3 rows shows the
        /// picture.
        /// </summary>
        private void SeleccionarSucursales(string sucursales)
        {
            List<int> suc = ClassAb.Int32Lista(sucursales);

            foreach (var taxid in suc)
            {
                foreach (DataGridViewRow r in dgvSucursales.Rows)
                {
                    int idsucgrid = Convert.ToInt32(r.Cells["dgvcIdSucursal"].Value);                     
                    bool igualsuccat = taxid == idsucgrid;
                    if (!igualsuccat) { continue; }

                    r.Cells["dgvcSelSucImg"].Value = _imgcheck;
                    r.Cells["dgvcSelSucInt"].Value = 1;
                }
            }

            pbMismoPrecio.Image = suc.Count >= dgvSucursales.RowCount ? _imgcheck : null;
        }

        /// <summary>
        /// Checks every row with the given branch id. Other rows are left unchanged, and the "same
        /// price" picture is always cleared.
        /// </summary>
        private void SeleccionarSucursal(int idsucursal)
        {
            foreach (DataGridViewRow r in dgvSucursales.Rows)
            {                
                int idsucgrid = Convert.ToInt32(r.Cells["dgvcIdSucursal"].Value);
                bool igualsuccat = idsucursal == idsucgrid;
                if (!igualsuccat) { continue; }

                r.Cells["dgvcSelSucImg"].Value = _imgcheck;
                r.Cells["dgvcSelSucInt"].Value = 1;
            }

            pbMismoPrecio.Image = null;
        }

        private void DesSeleccionarTodasSucursales()
        {
            foreach (DataGridViewRow r in dgvSucursales.Rows)
            {
                r.Cells["dgvcSelSucImg"].Value = _imgblanco;
                r.Cells["dgvcSelSucInt"].Value = 0;
            }
        }

        /// <summary>
        /// Returns the ids of the checked price branches, in grid order. The list is empty when
        /// none are checked.
        /// </summary>
        private List<int> ListaSucursales()
        {
            List<int> l = new List<int>();

            foreach (DataGridViewRow r in dgvSucursales.Rows)
            {
                int idsuc = Convert.ToInt32(r.Cells["dgvcIdSucursal"].Value);
                bool ch = Convert.ToBoolean(r.Cells["dgvcSelSucInt"].Value);
                if (!ch) { continue; }
                
                l.Add(idsuc);
            }  
            
            return l;
        }

        /// <summary>
        /// Builds "0|id|id…" and then drops the first two characters. For example, checked ids 3
        /// and 5 give "3|5". When no branch is checked, the string is just "0", whose length is 1,
        /// so an empty string is returned.
        /// </summary>
        private string ListaSucursalesStr()
        {
            string l = "0";

            foreach (DataGridViewRow r in dgvSucursales.Rows)
            {
                int idsuc = Convert.ToInt32(r.Cells["dgvcIdSucursal"].Value);
                bool ch = Convert.ToBoolean(r.Cells["dgvcSelSucInt"].Value);
                if (!ch) { continue; }

                l += $"|{idsuc}";
            }

            return (l.Length > 1) ? l.Substring(2) : string.Empty;
        }
        #endregion

        /// <summary>
        /// Standard Form disposal. Designer components are released only on an explicit dispose,
        /// before the base form is disposed.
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
