/*
 * Handles per-row factor picks and the tax tools of the dgvArticulos purchase grid. Each action
 * opens a modal picker and reads the outcome from claseTemporalv (Seleccionado, Teclado,
 * TipoImpuestos, ListaIdsImpuestos) once the dialog closes. A tax choice applies either to the
 * selected row ("sobrearticulo") or to every row ("sobreventa"). Reset rewrites the local tax
 * links through a procedure on the "speculum" connection, and breakdown divides typed costs by the
 * tax factors. After changing cells, the methods recalculate rows and refresh totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.Text.Json;

namespace Versatil
{
    public partial class frmEditarCompra
    {
        /// <summary>
        /// Opens the factor picker as "factor2". When a value was chosen, the first Teclado entry
        /// goes into dgvcFactor2 of the row holding the first selected cell, and that row is
        /// recalculated. At least one cell must be selected, since SelectedCells[0] is read.
        /// </summary>
        private void SeleccionarF2()
        {
            using (var frma = new frmArticulosFactores())
            {
                frma.Seleccionar = true;
                frma.QuienLlama = "factor2";
                frma.ShowDialog();
            }

            if (claseTemporalv.Seleccionado)
            {
                int idrenglon = dgvArticulos.SelectedCells[0].RowIndex;
                dgvArticulos.Rows[idrenglon].Cells["dgvcFactor2"].Value = claseTemporalv.Teclado[0];
                CalcularTotalesTempF(idrenglon, false);
            }
            
        }

        /// <summary>
        /// Works like SeleccionarF2 but uses picker key "factor3" and column dgvcFactor3.
        /// </summary>
        private void SeleccionarF3()
        {
            using (var frmf3 = new frmArticulosFactores())
            {
                frmf3.Seleccionar = true;
                frmf3.QuienLlama = "factor3";
                frmf3.ShowDialog();
            }

            if (claseTemporalv.Seleccionado)
            {
                int idrenglon = dgvArticulos.SelectedCells[0].RowIndex;
                dgvArticulos.Rows[idrenglon].Cells["dgvcFactor3"].Value = claseTemporalv.Teclado[0];
                CalcularTotalesTempF(idrenglon, false);
            }
        }

        /// <summary>
        /// Works like SeleccionarF2 but uses picker key "factor4" and column dgvcFactor4.
        /// </summary>
        private void SeleccionarF4()
        {
            using (var frmf4 = new frmArticulosFactores())
            {
                frmf4.Seleccionar = true;
                frmf4.QuienLlama = "factor4";
                frmf4.ShowDialog();
            }

            if (claseTemporalv.Seleccionado)
            {
                int idrenglon = dgvArticulos.SelectedCells[0].RowIndex;
                dgvArticulos.Rows[idrenglon].Cells["dgvcFactor4"].Value = claseTemporalv.Teclado[0];
                CalcularTotalesTempF(idrenglon, false);
            }
        }

        private void SeleccionarImpuestos()
        {

            // Proceeds only with a selected cell, a visible tax panel and a passing ValidarTodo.
            // Because the checks run in that order, validation is skipped when an earlier check
            // fails.
            bool siguiente = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if (siguiente)
            {
                siguiente = panImpuestos.Visible;
            }

            if (siguiente)
            {
                siguiente = ValidarTodo();
            }

            if (siguiente)
            {
                int renglon = dgvArticulos.SelectedCells[0].RowIndex;
                int idtemp = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdTemp"].Value);
                int idarticulo = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value);

                using (var frm = new frmMenuImpuestos())
                {
                    frm.IdArticulo = idarticulo;
                    frm.IdSucursal = _idsuco;
                    frm.ShowDialog();
                }

                // For the "menuimpuestos" route a second dialog, frmImpuestosSeleccionar, picks
                // the taxes. Seleccionado and TipoImpuestos are checked again below, so the reset
                // follows whatever claseTemporalv holds after that dialog.
                if (claseTemporalv.Seleccionado)
                {
                    Cursor = Cursors.WaitCursor;
                    switch (claseTemporalv.TipoImpuestos) 
                    {
                        case "menuimpuestos":
                            using (frmImpuestosSeleccionar frmi = new frmImpuestosSeleccionar())
                            {
                                frmi.IdArticulo = idarticulo;
                                frmi.IdSucursal = _idsuco;
                                frmi.ShowDialog();
                            }
                            break;
                    }

                    if (claseTemporalv.Seleccionado)
                    {
                        switch (claseTemporalv.TipoImpuestos)
                        {
                            case "sobrearticulo":
                                ResetImpuestosArt(idtemp, renglon, claseTemporalv.ListaIdsImpuestos);
                                break;
                            case "sobreventa":
                                ResetImpuestosCompra(claseTemporalv.ListaIdsImpuestos);
                                break;
                        }
                    }
                    // Totals and the row footer are refreshed whenever the first dialog returned a
                    // selection, even if no reset ran.
                    MostrarTotales();
                    CargarDetallePie(renglon);
                    Cursor = Cursors.Default;
                }

            }
        }

        /// <summary>
        /// Rewrites the tax links of one line: a delete for idtemp, then one insert per chosen tax
        /// id. An empty list leaves only the delete. The row is recalculated only when the
        /// procedure reports success, so on failure the grid keeps its old values.
        /// </summary>
        private void ResetImpuestosArt(int idtemp, int renglon, List<int> idsimpuestos)
        {
            var resultlocal = new StringBuilder();
            resultlocal.AppendLine(ClassCompLoc.DeleteDetCompraImpuestos(idtemp));

            foreach (int idimpuesto in idsimpuestos) 
            {
                resultlocal.AppendLine(ClassCompLoc.InsertDetCompraImpuestosStr(idtemp, idimpuesto));
            }
            
            // The procedure name is built from _idsuco and _idtero, for example "resimparts3t7",
            // and runs on the "speculum" connection.
            string sp = "resimparts" + _idsuco.ToString() + "t" + _idtero.ToString();
            bool respuesta = ClassC.LlamarSp(sp, resultlocal.ToString(), "speculum");

            if (respuesta)
            {
                CalcularTotalesTempMaster(renglon, true);
            }
        }

        /// <summary>
        /// Applies one tax list to every line. The parameterless delete comes first, then every row
        /// gets one insert per id, so 3 rows and 2 taxes give 6 inserts. The whole grid is
        /// recalculated only on success.
        /// </summary>
        private void ResetImpuestosCompra(List<int> idsimpuestos)
        {
            var resultlocal = new StringBuilder();

            resultlocal.AppendLine(ClassCompLoc.DeleteDetCompraImpuestos());

            foreach (DataGridViewRow r in dgvArticulos.Rows)
            {
                int idtemp = Convert.ToInt32(r.Cells["dgvcIdTemp"].Value);

                foreach (int idimpuesto in idsimpuestos)
                {
                    resultlocal.AppendLine(ClassCompLoc.InsertDetCompraImpuestosStr(idtemp, idimpuesto));
                }
            }

            string sp = "resimparts" + _idsuco.ToString() + "t" + _idtero.ToString();
            bool respuesta = ClassC.LlamarSp(sp, resultlocal.ToString(), "speculum");

            if (respuesta)
            {
                CalcularTotalesTempAllMaster();
            }
        }

        /// <summary>
        /// Removes taxes from typed costs. It needs a selected cell, passing validation and a
        /// chosen tax list. A cancelled picker leaves dtselecc as the new empty table, which stops
        /// the method here.
        /// </summary>
        private void DesglosarImpuestos()
        {
            int renglon = 0;
            DataTable dtselecc = new DataTable();
            bool siguiente = ClassAb.GridWhithCellsSel(dgvArticulos, 0);

            if (siguiente)
            {
                siguiente = ValidarTodo();
            }

            if (siguiente)
            {
                renglon = dgvArticulos.SelectedCells[0].RowIndex;
                int idarticulo = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value);

                using (var f = new frmImpuestosSeleccionar())
                {
                    f.IdArticulo = idarticulo;
                    f.IdSucursal = _idsuco;
                    f.ShowDialog();
                }

                if (claseTemporalv.Seleccionado)
                {
                    // The id list starts with "0", so it is never empty. Ids 2 and 5 give "0,2,5",
                    // and an empty choice gives "0".
                    string idss = "0";
                    foreach (int idimpuesto in claseTemporalv.ListaIdsImpuestos)
                    {
                        idss += "," + idimpuesto.ToString();
                    }

                    dtselecc = ClassImpueLoc.LeerImpuestosPorIds(idss);
                }

                siguiente = ClassAb.DatatableWhithRows(dtselecc);

            }

            if (siguiente)
            {
                Cursor = Cursors.WaitCursor;
                decimal ivas = 0M;
                decimal ieps = 0M;
                // GetTrasladoTasa fills ivas and ieps by reference from the selected taxes. Both
                // are used as divisors below, so ivas must not be zero.
                ClassAb.GetTrasladoTasa(dtselecc, ref ivas, ref ieps);
                switch (claseTemporalv.TipoImpuestos)
                {
                    case "sobrearticulo":
                        DesglosarImpuestosArt(renglon, ivas, ieps);
                        break;
                    case "sobreventa":
                        DesglosarImpuestosCompra(ivas, ieps);
                        break;
                }

                MostrarTotales();
                CargarDetallePie(renglon);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Divides the row cost by ivas and, when ieps is above 1, by ieps as well. A cost of 116
        /// with ivas 1.16 becomes 100, and with ieps 1.08 as well it becomes 92.592593. The result
        /// is written as text with six decimals in the mexico culture, then the row is
        /// recalculated.
        /// </summary>
        private void DesglosarImpuestosArt(int renglon, decimal ivas, decimal ieps)
        {
            decimal costo = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCosto"].Value, mexico);
            decimal bien = 0;

            if (ieps > 1)
            {
                decimal tempieps = costo / ivas;
                bien = tempieps / ieps;
            }
            else
            {
                bien = costo / ivas;
            }

            dgvArticulos.Rows[renglon].Cells["dgvcCosto"].Value = bien.ToString("##0.000000", mexico);
            CalcularTotalesTempMaster(renglon, true);
        }

        /// <summary>
        /// Applies the same division to every row, rounded to six places with Math.Round before
        /// formatting. The whole grid is recalculated once at the end.
        /// </summary>
        private void DesglosarImpuestosCompra(decimal ivas, decimal ieps)
        {
            foreach (DataGridViewRow r in dgvArticulos.Rows)
            {
                decimal costo = Convert.ToDecimal(r.Cells["dgvcCosto"].Value, mexico);
                decimal bien = 0;
                if (ieps > 1)
                {
                    decimal tempieps = costo / ivas;
                    bien = Math.Round((tempieps / ieps), 6);
                }
                else
                {
                    bien = Math.Round(costo / ivas, 6);
                }

                r.Cells["dgvcCosto"].Value = bien.ToString("##0.000000", mexico);
            }

            CalcularTotalesTempAllMaster();
        }

        /// <summary>
        /// Restores each row's units and costs from stored data. It uses the supplier's record for
        /// the article when its IdUmVenta is above 0, and the article's own values otherwise. It
        /// runs only if a cell is selected, yet updates every row.
        /// </summary>
        private void ResetInfoProveedor()
        {
            int renglon = 0;
            int idalmacen = Convert.ToInt32(cbSucursales.SelectedValue);
            bool siguiente = ClassAb.GridWhithCellsSel(dgvArticulos, 0);

            if (siguiente)
            {
                foreach (DataGridViewRow r in dgvArticulos.Rows)
                {
                    renglon = r.Index;
                    int idtemp = Convert.ToInt32(r.Cells["dgvcIdTemp"].Value);
                    int idart = Convert.ToInt32(r.Cells["dgvcIdArticulo"].Value);
                    // ClassArtProvLoc and ClassArtLoc are fields replaced on every pass, so after
                    // the loop they hold the last row's article.
                    ClassArtProvLoc = new ZalviVan.claseArticulosProveedoresLocal(idart, _idproveedormaster);
                    ClassArtLoc = new ZalviVan.claseArticulosaLocal(idart, idalmacen, 1);
                    decimal costocomprafinal = 0;
                    decimal costocomprafinalUnidad = 0;
                    decimal presentacionlab1 = 0;
                    decimal contenido = 0;
                    decimal costocomprabase = 0;
                    decimal costocomprabaseUnidad = 0;
                    int idum = 0;
                    string cum = string.Empty;
                    int idumv = 0;
                    string cumv = string.Empty;

                    if (ClassArtProvLoc.IdUmVenta > 0)
                    {
                        decimal costopresentacionlabp = Convert.ToDecimal(ClassArtProvLoc.CostoPresentacion);
                        decimal contenidolabp = Convert.ToDecimal(ClassArtProvLoc.Contenido);
                        decimal costounidadlabp = Convert.ToDecimal(ClassArtProvLoc.CostoUnidad);
                        costocomprafinal = costopresentacionlabp;
                        costocomprafinalUnidad = costounidadlabp;
                        presentacionlab1 = ClassArtLoc.PrecioMC;
                        contenido = contenidolabp;
                        // In both branches the base costs come from the article's M1 values. Only
                        // the final costs, content and units depend on the supplier record.
                        costocomprabase = ClassArtLoc.CostoCompraM1;
                        costocomprabaseUnidad = ClassArtLoc.CostoUnidadM1;
                        idum = ClassArtProvLoc.IdUmCompra;
                        cum = ClassArtProvLoc.UmCompra;
                        idumv = ClassArtProvLoc.IdUmVenta;
                        cumv = ClassArtProvLoc.UmVenta;
                    }
                    else
                    {
                        costocomprafinal = ClassArtLoc.CostoCompraMC;
                        costocomprafinalUnidad = ClassArtLoc.CostoUnidadMC;
                        presentacionlab1 = ClassArtLoc.PrecioM1;
                        contenido = ClassArtLoc.Contenido;
                        costocomprabase = ClassArtLoc.CostoCompraM1;
                        costocomprabaseUnidad = ClassArtLoc.CostoUnidadM1;
                        idum = ClassArtLoc.IdUmC;
                        cum = ClassArtLoc.UmC;
                        idumv = ClassArtLoc.IdUmV;
                        cumv = ClassArtLoc.UmV;
                    }

                    // dgvcCosto and dgvcCostoFinal receive the same value, so a cost typed or
                    // broken down earlier is replaced. Each row is recalculated with false, and
                    // totals are shown once after the loop.
                    r.Cells["dgvcCosto"].Value = costocomprafinal;
                    r.Cells["dgvcCostoFinal"].Value = costocomprafinal;
                    r.Cells["dgvcCostoFinalUnidad"].Value = costocomprafinalUnidad;
                    r.Cells["dgvcUmCompra"].Value = cum;
                    r.Cells["dgvcContenido"].Value = contenido;
                    r.Cells["dgvcCostoM1"].Value = costocomprabase;
                    r.Cells["dgvcCostoUnidadM1"].Value = costocomprabaseUnidad;
                    r.Cells["dgvcUmVenta"].Value = cumv;
                    r.Cells["dgvcIdUmCompra"].Value = idum;
                    r.Cells["dgvcIdUmVenta"].Value = idumv;
                    CalcularTotalesTempMaster(renglon, false);
                }
                MostrarTotales();
            }
        }
    }
}
