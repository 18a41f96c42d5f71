/*
 * Runs two kinds of background job for the loader form: classification updates chosen by
 * _TrabajoSub, and sales-utility reports chosen by _Trabajo that merge figures from every branch
 * in _ListaSucursales into one report table. Each report reads one branch's sales at a time. The
 * first branch that returns rows inserts report rows, and later branches add into matching rows
 * (by article, cla1 or cla2) or insert new ones. Returns and cancellations of the same branch are
 * then subtracted from rows that already exist. After all branches, each row's overall percentage
 * is recomputed from its accumulated sale and utility totals, and a totals row is inserted and
 * then filled per branch and overall from a single-row totals table. All inputs (period, filters,
 * branch lists, page size) come from fields of the form.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmLoader : Form
    {
        /// <summary>
        /// Dispatches the classification job named by _TrabajoSub; a value that matches no case
        /// returns without doing anything.
        /// </summary>
        private void AccionClasificaciones()
        {
            switch (_TrabajoSub)
            {
                // The five steps run in this fixed order with nothing between them, so the price
                // calculation comes after both tax writes and after SetFactor1 in the sequence.
                case "ivasimpuestos":
                    ProtegerCla2();
                    GuardarIvasImpuestosCla2();
                    GuardarIvasImpuestosArts();
                    SetFactor1();
                    CalcularPreciosArts();
                    break;
                // UpdateFactores runs in this case and in "factores"; this case adds the
                // rounding-type update in front of it.
                case "ivasimpuestosfactoresredondeo":
                    // The rounding type is refreshed only when _ActualizarRedondeo is set, while
                    // the factors are updated either way, and always after the rounding type.
                    if (_ActualizarRedondeo)
                    {
                        UpdateTipoRedondeo();
                    }
                    UpdateFactores();
                    break;
                // Each remaining case calls exactly one update method and passes no arguments, so
                // what it touches comes from the form's fields.
                case "comisionventa":
                    UpdateComisionVenta();
                    break;
                case "porcientoespecial":
                    UpdatePE();
                    break;
                case "factores":
                    UpdateFactores();
                    break;
                case "arttouchcla2":
                    UpdateArtTouchCla2();
                    break;
                case "arttouchcla3":
                    UpdateArtTouchCla3();
                    break;
            }
        }
        /// <summary>
        /// Builds a small script in three lines (declare a BIGINT variable, fill it with the next
        /// consecutive, then the protect statement for _IdCla2 that uses it) and hands it to
        /// ClassC.LlamarSp with the "nube" argument; the result of that call is not checked here.
        /// </summary>
        private void ProtegerCla2()
        {
            System.Text.StringBuilder sbCodigoBuilder_001 = new System.Text.StringBuilder();
            // Both the variable name and the procedure name carry the branch and terminal ids, for
            // example _idsuco 3 and _idtero 7 give "@conses3t7" and "artcla2sps3t7".
            string nombrevariable_000 = "@conses" + _idsuco.ToString() + "t" + _idtero.ToString();
            sbCodigoBuilder_001.AppendLine(ClassC.VariableDeclarar(nombrevariable_000, "BIGINT"));
            // The variable must be declared in the script before the consecutive is assigned to it
            // and before the protect statement reads it, which is why the three lines are appended
            // in this order.
            sbCodigoBuilder_001.AppendLine(ClassCla2.SiguienteConsecutivo(nombrevariable_000));
            sbCodigoBuilder_001.AppendLine(ClassCla2.ProtegerCla2(_IdCla2, nombrevariable_000));
            string nombresp_000 = "artcla2sps" + _idsuco.ToString() + "t" + _idtero.ToString();
            ClassC.LlamarSp(nombresp_000, sbCodigoBuilder_001.ToString(), "nube");
        }

        /// <summary>
        /// Pages through the articles of _IdCla2, _paginatamano at a time from offset 0, and sends
        /// one script per page. For each article and each branch in _ListaSucII the script holds
        /// one delete line followed by one insert per entry of _ListaIvas and _ListaImpuestos. For
        /// example, 2 branches, 1 IVA and 2 taxes give 2 × (1 + 1 + 2) = 8 lines per article. The
        /// loop stops when a call fails or the next page has no rows.
        /// </summary>
        private void GuardarIvasImpuestosArts()
        {
            int inicio = 0;
            // The offset and page size are passed straight through, so a _paginatamano of zero or
            // less would keep asking for the same offset.
            System.Data.DataTable dt_000 = ClassCla2Loc.LeerListaArticulosParaPrecio(_IdCla2, inicio, _paginatamano);
            bool bb = ClassAb.DatatableWhithRows(dt_000);
            // If the first page has no rows, nothing is sent at all.
            if (!bb) { return; }
            do
            {
                // A fresh builder per page keeps each call limited to that page's articles.
                System.Text.StringBuilder sbCodigoBuilder_002 = new System.Text.StringBuilder();
                foreach (System.Data.DataRow dr in dt_000.Rows)
                {
                    string idart_000 = System.Convert.ToString(dr["art_id"]);
                    foreach (int numsuco_000 in _ListaSucII)
                    {
                        // For each article and branch the delete line is written ahead of its
                        // inserts, so the inserts follow it within the same script.
                        sbCodigoBuilder_002.AppendLine(ClassImpu.DeleteArticuloImpuestosStr(idart_000, numsuco_000));
                        foreach (int nn_002 in _ListaIvas)
                        {
                            // Entries from _ListaIvas are passed with 1 and entries from
                            // _ListaImpuestos with 2; that last argument is the only difference
                            // between the two loops.
                            sbCodigoBuilder_002.AppendLine(ClassImpu.InsertArticuloImpuestosStr(idart_000, numsuco_000, nn_002, 1));
                        }
                        foreach (int nn_001 in _ListaImpuestos)
                        {
                            sbCodigoBuilder_002.AppendLine(ClassImpu.InsertArticuloImpuestosStr(idart_000, numsuco_000, nn_001, 2));
                        }
                    }
                }
                // The procedure name is rebuilt per page from the same fields, so every page goes
                // to the same name as in ProtegerCla2.
                string nombresp_002 = "artcla2sps" + _idsuco.ToString() + "t" + _idtero.ToString();
                // A false result ends the loop; pages already sent are not undone and later pages
                // are never read.
                bb = ClassC.LlamarSp(nombresp_002, sbCodigoBuilder_002.ToString(), "nube");
                if (!bb)
                {
                    break;
                }
                else if (bb)
                {
                    // The offset grows by one page, for example 0, 100, 200 with a page size of
                    // 100, and the loop goes on only while the next page still has rows.
                    inicio = inicio + _paginatamano;
                    dt_000 = ClassCla2Loc.LeerListaArticulosParaPrecio(_IdCla2, inicio, _paginatamano);
                    bb = ClassAb.DatatableWhithRows(dt_000);
                }
            } while (bb);
        }
        /// <summary>
        /// Prepares the report table for the branch list, then fills it according to _Trabajo; for
        /// a value that matches no case only those two preparatory calls run.
        /// </summary>
        private void ReportesVentas()
        {
            ClassActSpec.GuardarTablaRepVentas(_ListaSucursales);
            ClassS.UpdateRepVentasDefaults(_ListaSucursales);
            switch (_Trabajo)
            {
                // Per-article report in two variants: with _CantidadPorUltimoCosto the cost is
                // recomputed as quantity times the article's current CostoUnidadM1 for the branch,
                // otherwise the row's own cor_costo is used.
                case "ventautilidadarticulos":
                    if (_CantidadPorUltimoCosto)
                    {
                        // Counts only branches whose query returned rows, so a branch with no
                        // sales is skipped and does not count; the first branch with data is the
                        // one that inserts without lookups.
                        int contsucursales_000 = 0;
                        foreach (int idsuco_001 in _ListaSucursales)
                        {
                            // Each branch is queried separately with the same period fields and
                            // the same classification and article filters.
                            System.Data.DataTable dt_001 = ClassX.LeerXutilidadArticulosUltimoCosto(idsuco_001, _PorMes, _Anio,
                            _Mes, _FechaInicio, _FechaFin, _DtClasificaciones, _ListaArticulos);
                            bool db_000 = ClassAb.DatatableWhithRows(dt_001);
                            // An empty branch skips its returns and cancellations too, because the
                            // continue jumps past them.
                            if (!db_000) continue;
                            contsucursales_000 = contsucursales_000 + 1;
                            foreach (System.Data.DataRow dr_000 in dt_001.Rows)
                            {
                                // Family and type fields stay zero or empty in this report; only
                                // article data is stored.
                                int idsucursal_000 = System.Convert.ToInt32(dr_000["cor_idsucursal"]);
                                int idarticulo_000 = System.Convert.ToInt32(dr_000["cor_idarticulo"]);
                                string nombrearticulo_000 = dr_000["cor_nombrearticulo"].ToString();
                                int idtipoart_000 = 0;
                                string nomtipoart_000 = string.Empty;
                                int idfamilia_000 = 0;
                                string nomfamilia_000 = string.Empty;
                                string umimpresion_000 = dr_000["cor_umimpresion"].ToString();
                                // A new claseArticulosaLocal is created per row and overwrites the
                                // ClassArtLoc field, so after the loop the field holds the last
                                // article read.
                                ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo_000,
                                idsuco_001, 1);
                                decimal costounidadm1_000 = ClassArtLoc.CostoUnidadM1;
                                decimal cantidad_000 = System.Convert.ToDecimal(dr_000["cor_cantidadunidades"]);
                                // Worked example: 4 units at a unit cost of 12.5 give a cost of
                                // 50; a sale total of 80 gives a utility of 30 and a percentage of
                                // 30 × 100 / 80 = 37.5.
                                decimal importe_000 = cantidad_000 * costounidadm1_000;
                                // The cost keeps six decimals while utility and percentage are
                                // rounded to two.
                                importe_000 = System.Math.Round(importe_000, 6);
                                decimal importetotal_000 = System.Convert.ToDecimal(dr_000["cor_importe"]);
                                decimal importeutilidad_000 = importetotal_000 - importe_000;
                                importeutilidad_000 = System.Math.Round(importeutilidad_000, 2);
                                // When the sale total is zero or negative the percentage is set to
                                // 0 instead of dividing.
                                decimal porutilidad_000 = importetotal_000 > 0 ? System.Math.Round(((importeutilidad_000 * 100) / importetotal_000), 2) : 0;
                                // Rows of the first branch with data are inserted without a
                                // lookup; the same five figures are passed twice, followed by the
                                // branch id.
                                if (contsucursales_000 == 1)
                                {
                                    ClassS.InsertRepVentas(idfamilia_000, nomfamilia_000, idtipoart_000, nomtipoart_000, idarticulo_000,
                                    nombrearticulo_000, umimpresion_000, costounidadm1_000, cantidad_000, importetotal_000, importe_000, importeutilidad_000,
                                    porutilidad_000, cantidad_000, importetotal_000, importe_000, importeutilidad_000, porutilidad_000, idsucursal_000);
                                }
                                else
                                {
                                    // For later branches a count above zero from
                                    // LeerRepVentasPorArt means the article already has a row, and
                                    // the branch's figures are added to it; otherwise a new row is
                                    // inserted.
                                    int exists_000 = ClassS.LeerRepVentasPorArt(idarticulo_000);
                                    bool exnum_000 = exists_000 > 0;
                                    if (exnum_000)
                                    {
                                        ClassS.UpdateRepVentasPorArt(idarticulo_000, cantidad_000, importetotal_000, importe_000, importeutilidad_000, porutilidad_000,
                                        idsucursal_000);
                                    }
                                    else
                                    {
                                        ClassS.InsertRepVentas(idfamilia_000, nomfamilia_000, idtipoart_000, nomtipoart_000, idarticulo_000,
                                        nombrearticulo_000, umimpresion_000, costounidadm1_000, cantidad_000, importetotal_000, importe_000, importeutilidad_000,
                                        porutilidad_000, cantidad_000, importetotal_000, importe_000, importeutilidad_000, porutilidad_000, idsucursal_000);
                                    }
                                }
                            }
                            // Returns of the same branch are costed the same way and subtracted;
                            // returns for an article with no report row are skipped, never
                            // inserted as negative rows.
                            System.Data.DataTable dtdv_000 = ClassX.LeerDevArtUtilidadArticulosUltimoCosto(idsuco_001, _PorMes,
                            _Anio, _Mes, _FechaInicio, _FechaFin, _DtClasificaciones, _ListaArticulos);
                            db_000 = ClassAb.DatatableWhithRows(dtdv_000);
                            if (db_000)
                            {
                                foreach (System.Data.DataRow drd_000 in dtdv_000.Rows)
                                {
                                    int idarticulo_001 = System.Convert.ToInt32(drd_000["cor_idarticulo"]);
                                    ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo_001,
                                    idsuco_001, 1);
                                    decimal costounidadm1_001 = ClassArtLoc.CostoUnidadM1;
                                    decimal cantidad_001 = System.Convert.ToDecimal(drd_000["cor_cantidadunidades"]);
                                    decimal importetotal_001 = System.Convert.ToDecimal(drd_000["cor_importe"]);
                                    decimal importe_001 = cantidad_001 * costounidadm1_001;
                                    importe_001 = System.Math.Round(importe_001, 6);
                                    decimal importeutilidad_001 = importetotal_001 - importe_001;
                                    importeutilidad_001 = System.Math.Round(importeutilidad_001, 2);
                                    decimal porutilidad_001 = importetotal_001 > 0 ? System.Math.Round(((importeutilidad_001 * 100) / importetotal_001), 2) : 0;
                                    int idsucursal_001 = System.Convert.ToInt32(drd_000["cor_idsucursal"]);
                                    // The lookup is by article id only, so the subtraction lands
                                    // on whichever row that article has, with the branch id passed
                                    // along.
                                    int exists_001 = ClassS.LeerRepVentasPorArt(idarticulo_001);
                                    bool exnum_001 = exists_001 > 0;
                                    if (exnum_001)
                                    {
                                        ClassS.UpdateRepVentasPorArtRestar(idarticulo_001, cantidad_001, importetotal_001, importe_001, importeutilidad_001, porutilidad_001,
                                        idsucursal_001);
                                    }
                                }
                            }
                            // Cancellations follow the same rules as returns: same costing,
                            // subtracted only from existing rows.
                            System.Data.DataTable dtcr_000 = ClassX.LeerCancelRecUtilidadArticulosUltimoCosto(idsuco_001, _PorMes, _Anio,
                            _Mes, _FechaInicio, _FechaFin, _DtClasificaciones, _ListaArticulos);
                            db_000 = ClassAb.DatatableWhithRows(dtcr_000);
                            if (db_000)
                            {
                                foreach (System.Data.DataRow drc_000 in dtcr_000.Rows)
                                {
                                    int idarticulo_002 = System.Convert.ToInt32(drc_000["cor_idarticulo"]);
                                    ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo_002,
                                    idsuco_001, 1);
                                    decimal costounidadm1_002 = ClassArtLoc.CostoUnidadM1;
                                    decimal cantidad_002 = System.Convert.ToDecimal(drc_000["cor_cantidadunidades"]);
                                    decimal importetotal_002 = System.Convert.ToDecimal(drc_000["cor_importe"]);
                                    decimal importe_002 = cantidad_002 * costounidadm1_002;
                                    importe_002 = System.Math.Round(importe_002, 6);
                                    decimal importeutilidad_002 = importetotal_002 - importe_002;
                                    importeutilidad_002 = System.Math.Round(importeutilidad_002, 2);
                                    decimal porutilidad_002 = importetotal_002 > 0 ? System.Math.Round(((importeutilidad_002 * 100) / importetotal_002), 2) : 0;
                                    int idsucursal_002 = System.Convert.ToInt32(drc_000["cor_idsucursal"]);
                                    int exists_002 = ClassS.LeerRepVentasPorArt(idarticulo_002);
                                    bool exnum_002 = exists_002 > 0;
                                    if (exnum_002)
                                    {
                                        ClassS.UpdateRepVentasPorArtRestar(idarticulo_002, cantidad_002, importetotal_002, importe_002, importeutilidad_002, porutilidad_002,
                                        idsucursal_002);
                                    }
                                }
                            }
                        }
                        // Runs once after every branch has been merged, so percentages and totals
                        // are computed from the final sums.
                        ReporteVentasFinArt(_ListaSucursales);
                    }
                    else
                    {
                        // Variant that takes the cost from cor_costo; the names are kept as they
                        // stand, so importeutilidad_003 holds that cost and utilidad_003 the
                        // utility.
                        int contsucursales_001 = 0;
                        foreach (int idsuco_002 in _ListaSucursales)
                        {
                            // Same filters as the other variant, but read through the
                            // non-last-cost query.
                            System.Data.DataTable dt_002 = ClassX.LeerXutilidadArticulos(idsuco_002, _PorMes, _Anio, _Mes,
                            _FechaInicio, _FechaFin, _DtClasificaciones, _ListaArticulos);
                            bool db_001 = ClassAb.DatatableWhithRows(dt_002);
                            if (!db_001) continue;
                            contsucursales_001 = contsucursales_001 + 1;
                            foreach (System.Data.DataRow dr_001 in dt_002.Rows)
                            {
                                decimal cantidad_003 = System.Convert.ToDecimal(dr_001["cor_cantidadunidades"]);
                                decimal importe_003 = System.Convert.ToDecimal(dr_001["cor_importe"]);
                                decimal importeutilidad_003 = System.Convert.ToDecimal(dr_001["cor_costo"]);
                                // Worked example: a sale of 200 with a cost of 150.1234567 gives a
                                // cost of 150.123457, a utility of 49.876543 rounded to 49.88, and
                                // a percentage of 49.88 × 100 / 200 = 24.94.
                                importeutilidad_003 = System.Math.Round(importeutilidad_003, 6);
                                decimal utilidad_003 = importe_003 - importeutilidad_003;
                                utilidad_003 = System.Math.Round(utilidad_003, 2);
                                // A sale of zero or less gives a percentage of 0 rather than a
                                // division.
                                decimal porutilidad_003 = importe_003 > 0 ? System.Math.Round(((utilidad_003 * 100) / importe_003), 2) : 0;
                                int idsucursal_003 = System.Convert.ToInt32(dr_001["cor_idsucursal"]);
                                int idarticulo_003 = System.Convert.ToInt32(dr_001["cor_idarticulo"]);
                                string nombrearticulo_003 = dr_001["cor_nombrearticulo"].ToString();
                                int idtipoart_003 = 0;
                                string nomtipoart_003 = string.Empty;
                                int idfamilia_003 = 0;
                                string nomfamilia_003 = string.Empty;
                                string umimpresion_003 = dr_001["cor_umimpresion"].ToString();
                                // The unit cost is still looked up per row to fill the report's
                                // unit-cost column, even though utility here comes from cor_costo.
                                ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo_003, idsuco_002, 1);
                                decimal costounidadm1_003 = ClassArtLoc.CostoUnidadM1;
                                // The same insert-first-branch, then update-or-insert rule as the
                                // other variant, keyed by article id.
                                if (contsucursales_001 == 1)
                                {
                                    ClassS.InsertRepVentas(idfamilia_003, nomfamilia_003, idtipoart_003, nomtipoart_003, idarticulo_003,
                                    nombrearticulo_003, umimpresion_003, costounidadm1_003, cantidad_003, importe_003, importeutilidad_003, utilidad_003,
                                    porutilidad_003, cantidad_003, importe_003, importeutilidad_003, utilidad_003, porutilidad_003, idsucursal_003);
                                }
                                else
                                {
                                    int exists_003 = ClassS.LeerRepVentasPorArt(idarticulo_003);
                                    bool exnum_003 = exists_003 > 0;
                                    if (exnum_003)
                                    {
                                        ClassS.UpdateRepVentasPorArt(idarticulo_003, cantidad_003, importe_003, importeutilidad_003, utilidad_003, porutilidad_003,
                                        idsucursal_003);
                                    }
                                    else
                                    {
                                        ClassS.InsertRepVentas(idfamilia_003, nomfamilia_003, idtipoart_003, nomtipoart_003, idarticulo_003,
                                        nombrearticulo_003, umimpresion_003, costounidadm1_003, cantidad_003, importe_003, importeutilidad_003, utilidad_003,
                                        porutilidad_003, cantidad_003, importe_003, importeutilidad_003, utilidad_003, porutilidad_003, idsucursal_003);
                                    }
                                }
                            }
                            // Returns are subtracted from rows that already exist, using the row's
                            // own cost; unmatched articles are ignored.
                            System.Data.DataTable dtdv_002 = ClassX.LeerDevArtUtilidadArticulos(idsuco_002, _PorMes,
                            _Anio, _Mes, _FechaInicio, _FechaFin, _DtClasificaciones, _ListaArticulos);
                            db_001 = ClassAb.DatatableWhithRows(dtdv_002);
                            if (db_001)
                            {
                                foreach (System.Data.DataRow drd_002 in dtdv_002.Rows)
                                {
                                    int idarticulo_004 = System.Convert.ToInt32(drd_002["cor_idarticulo"]);
                                    decimal cantidad_004 = System.Convert.ToDecimal(drd_002["cor_cantidadunidades"]);
                                    decimal importe_004 = System.Convert.ToDecimal(drd_002["cor_importe"]);
                                    decimal importeutilidad_004 = System.Convert.ToDecimal(drd_002["cor_costo"]);
                                    importeutilidad_004 = System.Math.Round(importeutilidad_004, 6);
                                    decimal utilidad_004 = importe_004 - importeutilidad_004;
                                    utilidad_004 = System.Math.Round(utilidad_004, 2);
                                    decimal porutilidad_004 = importe_004 > 0 ? System.Math.Round(((utilidad_004 * 100) / importe_004), 2) : 0;
                                    int idsucursal_004 = System.Convert.ToInt32(drd_002["cor_idsucursal"]);
                                    int exists_004 = ClassS.LeerRepVentasPorArt(idarticulo_004);
                                    bool exnum_004 = exists_004 > 0;
                                    if (exnum_004)
                                    {
                                        ClassS.UpdateRepVentasPorArtRestar(idarticulo_004, cantidad_004, importe_004, importeutilidad_004, utilidad_004, porutilidad_004,
                                        idsucursal_004);
                                    }
                                }
                            }
                            // Cancellations are handled exactly like returns in this variant.
                            System.Data.DataTable dtcr_002 = ClassX.LeerCancelRecUtilidadArticulos(idsuco_002, _PorMes, _Anio, _Mes,
                            _FechaInicio, _FechaFin, _DtClasificaciones, _ListaArticulos);
                            db_001 = ClassAb.DatatableWhithRows(dtcr_002);
                            if (db_001)
                            {
                                foreach (System.Data.DataRow drc_002 in dtcr_002.Rows)
                                {
                                    int idarticulo_005 = System.Convert.ToInt32(drc_002["cor_idarticulo"]);
                                    decimal cantidad_005 = System.Convert.ToDecimal(drc_002["cor_cantidadunidades"]);
                                    decimal importe_005 = System.Convert.ToDecimal(drc_002["cor_importe"]);
                                    decimal importeutilidad_005 = System.Convert.ToDecimal(drc_002["cor_costo"]);
                                    importeutilidad_005 = System.Math.Round(importeutilidad_005, 6);
                                    decimal utilidad_005 = importe_005 - importeutilidad_005;
                                    utilidad_005 = System.Math.Round(utilidad_005, 2);
                                    decimal porutilidad_005 = importe_005 > 0 ? System.Math.Round(((utilidad_005 * 100) / importe_005), 2) : 0;
                                    int idsucursal_005 = System.Convert.ToInt32(drc_002["cor_idsucursal"]);
                                    int exists_005 = ClassS.LeerRepVentasPorArt(idarticulo_005);
                                    bool exnum_005 = exists_005 > 0;
                                    if (exnum_005)
                                    {
                                        ClassS.UpdateRepVentasPorArtRestar(idarticulo_005, cantidad_005, importe_005, importeutilidad_005, utilidad_005, porutilidad_005,
                                        idsucursal_005);
                                    }
                                }
                            }
                        }
                        // Percentages and the totals row are built only after the last branch.
                        ReporteVentasFinArt(_ListaSucursales);
                    }
                    break;
                // Per-family report: rows are keyed by cor_idfiltro1, article and type fields stay
                // zero or empty, and the unit cost is 0 because a family has no single unit cost.
                case "ventautilidadfamilias":
                    int contsucursales_002 = 0;
                    foreach (int idsuco_003 in _ListaSucursales)
                    {
                        System.Data.DataTable dt_003 = ClassX.LeerXutilidadFamilias(idsuco_003, _PorMes, _Anio,
                        _Mes, _FechaInicio, _FechaFin, _DtClasificaciones);
                        bool db_002 = ClassAb.DatatableWhithRows(dt_003);
                        if (!db_002) continue;
                        // As in the article report, only branches that returned rows are counted,
                        // so the first branch with data inserts and later ones update or insert.
                        contsucursales_002 = contsucursales_002 + 1;
                        foreach (System.Data.DataRow dr_002 in dt_003.Rows)
                        {
                            decimal cantidad_006 = System.Convert.ToDecimal(dr_002["cor_cantidadunidades"]);
                            decimal importe_006 = System.Convert.ToDecimal(dr_002["cor_importe"]);
                            decimal importeutilidad_006 = System.Convert.ToDecimal(dr_002["cor_costo"]);
                            importeutilidad_006 = System.Math.Round(importeutilidad_006, 6);
                            decimal utilidad_006 = importe_006 - importeutilidad_006;
                            utilidad_006 = System.Math.Round(utilidad_006, 2);
                            // The percentage uses the same rounding as the article report: cost to
                            // six decimals, utility and percentage to two, 0 when the sale is zero
                            // or less.
                            decimal porutilidad_006 = importe_006 > 0 ? System.Math.Round(((utilidad_006 * 100) / importe_006), 2) : 0;
                            int idsucursal_006 = System.Convert.ToInt32(dr_002["cor_idsucursal"]);
                            int idarticulo_006 = 0;
                            string nombrearticulo_006 = string.Empty;
                            int idfamilia_006 = System.Convert.ToInt32(dr_002["cor_idfiltro1"]);
                            string nomfamilia_006 = dr_002["cor_nombrefiltro1"].ToString();
                            int idtipoart_006 = 0;
                            string nomtipoart_006 = string.Empty;
                            string umimpresion_006 = string.Empty;
                            decimal costodunidadm1_006 = 0;
                            // In the first branch with data each family row is inserted; the
                            // family id and name come from the filtro1 columns.
                            if (contsucursales_002 == 1)
                            {
                                ClassS.InsertRepVentas(idfamilia_006, nomfamilia_006, idtipoart_006, nomtipoart_006, idarticulo_006, nombrearticulo_006,
                                umimpresion_006, costodunidadm1_006, cantidad_006, importe_006, importeutilidad_006, utilidad_006, porutilidad_006, cantidad_006,
                                importe_006, importeutilidad_006, utilidad_006, porutilidad_006, idsucursal_006);
                            }
                            else
                            {
                                // Later branches find the family by id with LeerRepVentasPorCla1;
                                // a count above zero adds the branch's figures, otherwise a new
                                // family row is inserted.
                                int exists_006 = ClassS.LeerRepVentasPorCla1(idfamilia_006);
                                bool exnum_006 = exists_006 > 0;
                                if (exnum_006)
                                {
                                    ClassS.UpdateRepVentasPorCla1(idfamilia_006, cantidad_006, importe_006, importeutilidad_006, utilidad_006, porutilidad_006,
                                    idsucursal_006);
                                }
                                else
                                {
                                    ClassS.InsertRepVentas(idfamilia_006, nomfamilia_006, idtipoart_006, nomtipoart_006, idarticulo_006, nombrearticulo_006,
                                    umimpresion_006, costodunidadm1_006, cantidad_006, importe_006, importeutilidad_006, utilidad_006, porutilidad_006, cantidad_006,
                                    importe_006, importeutilidad_006, utilidad_006, porutilidad_006, idsucursal_006);
                                }
                            }
                        }
                        // Family returns are subtracted only from families that already have a
                        // row.
                        System.Data.DataTable dtd_000 = ClassX.LeerDevArtUtilidadFamilias(idsuco_003, _PorMes, _Anio,
                        _Mes, _FechaInicio, _FechaFin, _DtClasificaciones);
                        db_002 = ClassAb.DatatableWhithRows(dtd_000);
                        if (db_002)
                        {
                            foreach (System.Data.DataRow drd_000 in dtd_000.Rows)
                            {
                                decimal cantidad_008 = System.Convert.ToDecimal(drd_000["cor_cantidadunidades"]);
                                decimal importe_008 = System.Convert.ToDecimal(drd_000["cor_importe"]);
                                decimal importeutilidad_008 = System.Convert.ToDecimal(drd_000["cor_costo"]);
                                importeutilidad_008 = System.Math.Round(importeutilidad_008, 6);
                                decimal utilidad_008 = importe_008 - importeutilidad_008;
                                utilidad_008 = System.Math.Round(utilidad_008, 2);
                                decimal porutilidad_008 = importe_008 > 0 ? System.Math.Round(((utilidad_008 * 100) / importe_008), 2) : 0;
                                int idsucursal_008 = System.Convert.ToInt32(drd_000["cor_idsucursal"]);
                                int idfamilia_008 = System.Convert.ToInt32(drd_000["cor_idfiltro1"]);
                                int exists_008 = ClassS.LeerRepVentasPorCla1(idfamilia_008);
                                bool exnum_008 = exists_008 > 0;
                                if (exnum_008)
                                {
                                    ClassS.UpdateRepVentasPorCla1Restar(idfamilia_008, cantidad_008, importe_008, importeutilidad_008, utilidad_008, porutilidad_008,
                                    idsucursal_008);
                                }
                            }
                        }
                        // Family cancellations follow the same subtract-if-present rule.
                        System.Data.DataTable dtdc_000 = ClassX.LeerCancelRecUtilidadFamilias(idsuco_003, _PorMes, _Anio,
                        _Mes, _FechaInicio, _FechaFin, _DtClasificaciones);
                        db_002 = ClassAb.DatatableWhithRows(dtdc_000);
                        if (db_002)
                        {
                            foreach (System.Data.DataRow drdc_000 in dtdc_000.Rows)
                            {
                                decimal cantidad_009 = System.Convert.ToDecimal(drdc_000["cor_cantidadunidades"]);
                                decimal importe_009 = System.Convert.ToDecimal(drdc_000["cor_importe"]);
                                decimal importeutilidad_009 = System.Convert.ToDecimal(drdc_000["cor_costo"]);
                                importeutilidad_009 = System.Math.Round(importeutilidad_009, 6);
                                decimal utilidad_009 = importe_009 - importeutilidad_009;
                                utilidad_009 = System.Math.Round(utilidad_009, 2);
                                decimal porutilidad_009 = importe_009 > 0 ? System.Math.Round(((utilidad_009 * 100) / importe_009), 2) : 0;
                                int idsucursal_009 = System.Convert.ToInt32(drdc_000["cor_idsucursal"]);
                                int idfamilia_009 = System.Convert.ToInt32(drdc_000["cor_idfiltro1"]);
                                int exists_009 = ClassS.LeerRepVentasPorCla1(idfamilia_009);
                                bool exnum_009 = exists_009 > 0;
                                if (exnum_009)
                                {
                                    ClassS.UpdateRepVentasPorCla1Restar(idfamilia_009, cantidad_009, importe_009, importeutilidad_009, utilidad_009, porutilidad_009,
                                    idsucursal_009);
                                }
                            }
                        }
                    }
                    // If the report table or the totals table is empty, the method returns without
                    // recomputing percentages or adding a totals row.
                    System.Data.DataTable dt1_000 = ClassS.LeerRepVentasTable();
                    bool dd1_000 = ClassAb.DatatableWhithRows(dt1_000);
                    if (!dd1_000) { return; }
                    System.Data.DataTable dt2_000 = ClassS.LeerRepVentasTotales(_ListaSucursales);
                    bool dd2_000 = ClassAb.DatatableWhithRows(dt2_000);
                    if (!dd2_000) { return; }
                    // Each row's overall percentage is recomputed from its summed sale and
                    // utility, because percentages added or subtracted branch by branch cannot be
                    // summed; for example a sale of 500 with a utility of 125 gives 25.00.
                    foreach (System.Data.DataRow dr1_000 in dt1_000.Rows)
                    {
                        int idfamilia_007 = System.Convert.ToInt32(dr1_000["rep_idcla1"]);
                        decimal th_000 = System.Convert.ToDecimal(dr1_000["rep_ventat"]);
                        decimal uth_000 = System.Convert.ToDecimal(dr1_000["rep_utilidadt"]);
                        decimal poru_000 = th_000 > 0 ? System.Math.Round((uth_000 * 100) / th_000, 2) : 0;
                        ClassS.UpdateRepVentasPorCla1Total(idfamilia_007, poru_000);
                    }
                    // The totals row uses 0 as its key and "TOTALES" as its name; the key 0 is
                    // what the update calls below use to reach it.
                    int idarticulo_007 = 0;
                    string nombrearticulo_007 = "TOTALES";
                    int idfamilia_007b = 0;
                    string nomfamilia_007 = string.Empty;
                    int idtipoart_007 = 0;
                    string nomtipoart_007 = string.Empty;
                    string umimpresion_007 = string.Empty;
                    decimal costodunidadm1_007 = 0;
                    decimal um_007 = 0;
                    decimal th_001 = 0;
                    decimal ch_001 = 0;
                    decimal uth_001 = 0;
                    decimal poru_001 = 0;
                    // The eight-argument InsertRepVentas creates the totals row with no figures;
                    // its values are written only by the updates that follow.
                    ClassS.InsertRepVentas(idarticulo_007, nombrearticulo_007, idfamilia_007b, nomfamilia_007, idtipoart_007, nomtipoart_007, umimpresion_007, costodunidadm1_007);
                    // One update per branch fills that branch's columns of the totals row.
                    foreach (int idsuco_004 in _ListaSucursales)
                    {
                        // Only the first row of the totals table is read, and column names are
                        // built from the branch id, for example branch 2 reads "rep_venta2"; a
                        // missing column makes the DataRow indexer throw, and a DBNull value makes
                        // Convert.ToDecimal throw.
                        um_007 = System.Convert.ToDecimal(dt2_000.Rows[0]["rep_um" + idsuco_004.ToString()]);
                        th_001 = System.Convert.ToDecimal(dt2_000.Rows[0]["rep_venta" + idsuco_004.ToString()]);
                        ch_001 = System.Convert.ToDecimal(dt2_000.Rows[0]["rep_costo" + idsuco_004.ToString()]);
                        uth_001 = System.Convert.ToDecimal(dt2_000.Rows[0]["rep_utilidad" + idsuco_004.ToString()]);
                        // The branch percentage is recomputed from that branch's sale and utility,
                        // 0 when the sale is zero or less.
                        poru_001 = th_001 > 0 ? System.Math.Round((uth_001 * 100) / th_001, 2) : 0;
                        ClassS.UpdateRepVentasPorCla1TotalSuc(idarticulo_007, um_007, th_001, ch_001, uth_001, poru_001, idsuco_004);
                    }
                    // The overall columns come from the "t" columns of the same totals row and are
                    // written last.
                    um_007 = System.Convert.ToDecimal(dt2_000.Rows[0]["rep_umt"]);
                    th_001 = System.Convert.ToDecimal(dt2_000.Rows[0]["rep_ventat"]);
                    ch_001 = System.Convert.ToDecimal(dt2_000.Rows[0]["rep_costot"]);
                    uth_001 = System.Convert.ToDecimal(dt2_000.Rows[0]["rep_utilidadt"]);
                    poru_001 = th_001 > 0 ? System.Math.Round((uth_001 * 100) / th_001, 2) : 0;
                    ClassS.UpdateRepVentasPorCla1Total(idarticulo_007, um_007, th_001, ch_001, uth_001, poru_001);
                    break;
                // Per-department report: like the family report, but rows are keyed by
                // cor_idfiltro2, and both the filtro1 and filtro2 ids and names are stored.
                case "ventautilidaddepartamentos":
                    int contsucursales_003 = 0;
                    foreach (int idsuco_005 in _ListaSucursales)
                    {
                        System.Data.DataTable dt_004 = ClassX.LeerXutilidadDepartamentos(idsuco_005, _PorMes, _Anio, _Mes,
                        _FechaInicio, _FechaFin, _DtClasificaciones);
                        bool db_003 = ClassAb.DatatableWhithRows(dt_004);
                        if (!db_003) continue;
                        // Counting and the first-branch insert rule are the same as in the other
                        // reports.
                        contsucursales_003 = contsucursales_003 + 1;
                        foreach (System.Data.DataRow dr_003 in dt_004.Rows)
                        {
                            decimal cantidad_010 = System.Convert.ToDecimal(dr_003["cor_cantidadunidades"]);
                            decimal importe_010 = System.Convert.ToDecimal(dr_003["cor_importe"]);
                            decimal importeutilidad_010 = System.Convert.ToDecimal(dr_003["cor_costo"]);
                            importeutilidad_010 = System.Math.Round(importeutilidad_010, 6);
                            decimal utilidad_010 = importe_010 - importeutilidad_010;
                            utilidad_010 = System.Math.Round(utilidad_010, 2);
                            decimal porutilidad_010 = importe_010 > 0 ? System.Math.Round(((utilidad_010 * 100) / importe_010), 2) : 0;
                            int idsucursal_010 = System.Convert.ToInt32(dr_003["cor_idsucursal"]);
                            int idarticulo_010 = 0;
                            string nombrearticulo_010 = string.Empty;
                            int idfamilia_010 = System.Convert.ToInt32(dr_003["cor_idfiltro1"]);
                            string nomfamilia_010 = dr_003["cor_nombrefiltro1"].ToString();
                            int idtipoart_010 = System.Convert.ToInt32(dr_003["cor_idfiltro2"]);
                            string nomtipoart_010 = dr_003["cor_nombrefiltro2"].ToString();
                            string umimpresion_010 = string.Empty;
                            decimal costodunidadm1_010 = 0;
                            // The first branch with data inserts each department row with its
                            // family and type ids and names.
                            if (contsucursales_003 == 1)
                            {
                                ClassS.InsertRepVentas(idfamilia_010, nomfamilia_010, idtipoart_010, nomtipoart_010, idarticulo_010, nombrearticulo_010,
                                umimpresion_010, costodunidadm1_010, cantidad_010, importe_010, importeutilidad_010, utilidad_010, porutilidad_010, cantidad_010,
                                importe_010, importeutilidad_010, utilidad_010, porutilidad_010, idsucursal_010);
                            }
                            else
                            {
                                // Later branches look the department up with LeerRepVentasPorCla2,
                                // add to an existing row or insert a new one.
                                int exists_010 = ClassS.LeerRepVentasPorCla2(idtipoart_010);
                                bool exnum_010 = exists_010 > 0;
                                if (exnum_010)
                                {
                                    ClassS.UpdateRepVentasPorCla2(idtipoart_010, cantidad_010, importe_010, importeutilidad_010, utilidad_010, porutilidad_010,
                                    idsucursal_010);
                                }
                                else
                                {
                                    ClassS.InsertRepVentas(idfamilia_010, nomfamilia_010, idtipoart_010, nomtipoart_010, idarticulo_010, nombrearticulo_010,
                                    umimpresion_010, costodunidadm1_010, cantidad_010, importe_010, importeutilidad_010, utilidad_010, porutilidad_010, cantidad_010,
                                    importe_010, importeutilidad_010, utilidad_010, porutilidad_010, idsucursal_010);
                                }
                            }
                        }
                        // Department returns are subtracted only from departments that already
                        // have a row.
                        System.Data.DataTable dtd_001 = ClassX.LeerDevArtUtilidadDepartamentos(idsuco_005, _PorMes, _Anio,
                        _Mes, _FechaInicio, _FechaFin, _DtClasificaciones);
                        db_003 = ClassAb.DatatableWhithRows(dtd_001);
                        if (db_003)
                        {
                            foreach (System.Data.DataRow drd_001 in dtd_001.Rows)
                            {
                                decimal cantidad_011 = System.Convert.ToDecimal(drd_001["cor_cantidadunidades"]);
                                decimal importe_011 = System.Convert.ToDecimal(drd_001["cor_importe"]);
                                decimal importeutilidad_011 = System.Convert.ToDecimal(drd_001["cor_costo"]);
                                importeutilidad_011 = System.Math.Round(importeutilidad_011, 6);
                                decimal utilidad_011 = importe_011 - importeutilidad_011;
                                utilidad_011 = System.Math.Round(utilidad_011, 2);
                                decimal porutilidad_011 = importe_011 > 0 ? System.Math.Round(((utilidad_011 * 100) / importe_011), 2) : 0;
                                int idsucursal_011 = System.Convert.ToInt32(drd_001["cor_idsucursal"]);
                                int idtipoart_011 = System.Convert.ToInt32(drd_001["cor_idfiltro2"]);
                                int exists_011 = ClassS.LeerRepVentasPorCla2(idtipoart_011);
                                bool exnum_011 = exists_011 > 0;
                                if (exnum_011)
                                {
                                    ClassS.UpdateRepVentasPorCla2Restar(idtipoart_011, cantidad_011, importe_011, importeutilidad_011, utilidad_011, porutilidad_011,
                                    idsucursal_011);
                                }
                            }
                        }
                        // Department cancellations use the same subtract-if-present rule.
                        System.Data.DataTable dtdc_001 = ClassX.LeerCancelRecUtilidadDepartamentos(idsuco_005, _PorMes, _Anio,
                        _Mes, _FechaInicio, _FechaFin, _DtClasificaciones);
                        db_003 = ClassAb.DatatableWhithRows(dtdc_001);
                        if (db_003)
                        {
                            foreach (System.Data.DataRow drdc_001 in dtdc_001.Rows)
                            {
                                decimal cantidad_012 = System.Convert.ToDecimal(drdc_001["cor_cantidadunidades"]);
                                decimal importe_012 = System.Convert.ToDecimal(drdc_001["cor_importe"]);
                                decimal importeutilidad_012 = System.Convert.ToDecimal(drdc_001["cor_costo"]);
                                importeutilidad_012 = System.Math.Round(importeutilidad_012, 6);
                                decimal utilidad_012 = importe_012 - importeutilidad_012;
                                utilidad_012 = System.Math.Round(utilidad_012, 2);
                                decimal porutilidad_012 = importe_012 > 0 ? System.Math.Round(((utilidad_012 * 100) / importe_012), 2) : 0;
                                int idsucursal_012 = System.Convert.ToInt32(drdc_001["cor_idsucursal"]);
                                int idtipoart_012 = System.Convert.ToInt32(drdc_001["cor_idfiltro2"]);
                                int exists_012 = ClassS.LeerRepVentasPorCla2(idtipoart_012);
                                bool exnum_012 = exists_012 > 0;
                                if (exnum_012)
                                {
                                    ClassS.UpdateRepVentasPorCla2Restar(idtipoart_012, cantidad_012, importe_012, importeutilidad_012, utilidad_012, porutilidad_012,
                                    idsucursal_012);
                                }
                            }
                        }
                    }
                    // If the report table or the totals table is empty, the method returns before
                    // percentages or the totals row are written.
                    System.Data.DataTable dt1_001 = ClassS.LeerRepVentasTable();
                    bool dd1_001 = ClassAb.DatatableWhithRows(dt1_001);
                    if (!dd1_001) { return; }
                    System.Data.DataTable dt2_001 = ClassS.LeerRepVentasTotales(_ListaSucursales);
                    bool dd2_001 = ClassAb.DatatableWhithRows(dt2_001);
                    if (!dd2_001) { return; }
                    // The overall percentage per department is recomputed from rep_ventat and
                    // rep_utilidadt, keyed by rep_idcla2.
                    foreach (System.Data.DataRow drt_000 in dt1_001.Rows)
                    {
                        int idfamilia_009 = System.Convert.ToInt32(drt_000["rep_idcla2"]);
                        decimal th_002 = System.Convert.ToDecimal(drt_000["rep_ventat"]);
                        decimal uth_002 = System.Convert.ToDecimal(drt_000["rep_utilidadt"]);
                        decimal poru_002 = th_002 > 0 ? System.Math.Round(((uth_002 * 100) / th_002), 2) : 0;
                        ClassS.UpdateRepVentasPorCla2Total(idfamilia_009, poru_002);
                    }
                    // The totals row here uses "zz" and "zzTOTALES" as its names and 0 as its key,
                    // and the updates below reach it by that key.
                    int idarticulo_008 = 0;
                    string nombrearticulo_008 = "zz";
                    int idfamilia_008b = 0;
                    string nomfamilia_008 = "zzTOTALES";
                    int idtipoart_008 = 0;
                    string nomtipoart_008 = string.Empty;
                    string umimpresion_008 = string.Empty;
                    decimal costodunidadm1_008 = 0;
                    decimal um_008 = 0;
                    decimal th_003 = 0;
                    decimal ch_002 = 0;
                    decimal uth_003 = 0;
                    decimal poru_003 = 0;
                    ClassS.InsertRepVentas(idarticulo_008, nombrearticulo_008, idfamilia_008b, nomfamilia_008, idtipoart_008, nomtipoart_008, umimpresion_008, costodunidadm1_008);
                    // Branch columns of the totals row are filled from the single totals row, with
                    // column names built from each branch id, as in the family report.
                    foreach (int idsuco_006 in _ListaSucursales)
                    {
                        um_008 = System.Convert.ToDecimal(dt2_001.Rows[0]["rep_um" + idsuco_006.ToString()]);
                        th_003 = System.Convert.ToDecimal(dt2_001.Rows[0]["rep_venta" + idsuco_006.ToString()]);
                        ch_002 = System.Convert.ToDecimal(dt2_001.Rows[0]["rep_costo" + idsuco_006.ToString()]);
                        uth_003 = System.Convert.ToDecimal(dt2_001.Rows[0]["rep_utilidad" + idsuco_006.ToString()]);
                        poru_003 = th_003 > 0 ? System.Math.Round((uth_003 * 100) / th_003, 2) : 0;
                        ClassS.UpdateRepVentasPorCla2TotalSuc(idarticulo_008, um_008, th_003, ch_002, uth_003, poru_003, idsuco_006);
                    }
                    // The overall totals and their percentage are written last through
                    // UpdateRepVentasPorCla2Total with key 0.
                    um_008 = System.Convert.ToDecimal(dt2_001.Rows[0]["rep_umt"]);
                    th_003 = System.Convert.ToDecimal(dt2_001.Rows[0]["rep_ventat"]);
                    ch_002 = System.Convert.ToDecimal(dt2_001.Rows[0]["rep_costot"]);
                    uth_003 = System.Convert.ToDecimal(dt2_001.Rows[0]["rep_utilidadt"]);
                    poru_003 = th_003 > 0 ? System.Math.Round((uth_003 * 100) / th_003, 2) : 0;
                    ClassS.UpdateRepVentasPorCla2Total(idarticulo_008, um_008, th_003, ch_002, uth_003, poru_003);
                    break;
            }
        }

        /// <summary>
        /// Finishes the per-article report: recomputes each article's overall percentage from its
        /// summed sale and utility, then inserts a totals row with key 0 and fills it per branch
        /// and overall. If either the report table or the totals table has no rows, it does
        /// nothing.
        /// </summary>
        private void ReporteVentasFinArt(List<int> listasucursales)
        {
            // Nested checks replace early returns, so an empty table simply skips the rest.
            System.Data.DataTable dt1_002 = ClassS.LeerRepVentasTable();
            bool dd1_002 = ClassAb.DatatableWhithRows(dt1_002);
            if (dd1_002)
            {
                System.Data.DataTable dt2_002 = ClassS.LeerRepVentasTotales(listasucursales);
                bool dd2_002 = ClassAb.DatatableWhithRows(dt2_002);
                if (dd2_002)
                {
                    foreach (System.Data.DataRow dr1_002 in dt1_002.Rows)
                    {
                        // Rows are keyed by rep_idarticulo; for example a sale of 80 with a
                        // utility of 30 gives 37.5.
                        int idarticulo_010 = System.Convert.ToInt32(dr1_002["rep_idarticulo"]);
                        decimal th_004 = System.Convert.ToDecimal(dr1_002["rep_ventat"]);
                        decimal uth_004 = System.Convert.ToDecimal(dr1_002["rep_utilidadt"]);
                        // The percentage stays 0 unless the total sale is positive.
                        decimal poru_004 = 0;
                        if (th_004 > 0)
                        {
                            poru_004 = System.Math.Round((uth_004 * 100) / th_004, 2);
                        }
                        ClassS.UpdateRepVentasPorArtTotal(idarticulo_010, poru_004);
                    }
                    // The totals row carries "TOTALES" in the type-name argument and uses 0 as the
                    // key that the updates below pass.
                    int idarticulo_009 = 0;
                    string nombrearticulo_009 = string.Empty;
                    int idfamilia_009 = 0;
                    string nomfamilia_009 = string.Empty;
                    int idtipoart_009 = 0;
                    string nomtipoart_009 =
                    "TOTALES";
                    string umimpresion_009 = string.Empty;
                    decimal costodunidadm1_009 = 0;
                    decimal um_009 = 0;
                    decimal th_005 = 0;
                    decimal ch_003 = 0;
                    decimal uth_005 = 0;
                    decimal poru_005 = 0;
                    ClassS.InsertRepVentas(idarticulo_009, nombrearticulo_009, idfamilia_009, nomfamilia_009, idtipoart_009, nomtipoart_009, umimpresion_009, costodunidadm1_009);
                    // Each branch's totals come from columns named with its id in the single
                    // totals row, so every branch in listasucursales must have its columns there
                    // or the indexer throws.
                    foreach (int idsuco_007 in listasucursales)
                    {
                        um_009 = System.Convert.ToDecimal(dt2_002.Rows[0]["rep_um" + idsuco_007.ToString()]);
                        th_005 = System.Convert.ToDecimal(dt2_002.Rows[0]["rep_venta" + idsuco_007.ToString()]);
                        ch_003 = System.Convert.ToDecimal(dt2_002.Rows[0]["rep_costo" + idsuco_007.ToString()]);
                        uth_005 = System.Convert.ToDecimal(dt2_002.Rows[0]["rep_utilidad" + idsuco_007.ToString()]);
                        // The percentage is reset to 0 for each branch before it is recomputed, so
                        // a branch with no positive sale does not inherit the previous branch's
                        // value.
                        poru_005 = 0;
                        if (th_005 > 0)
                        {
                            poru_005 = System.Math.Round((uth_005 * 100) / th_005, 2);
                        }
                        ClassS.UpdateRepVentasPorArtTotalSuc(idarticulo_009, um_009, th_005, ch_003, uth_005, poru_005, idsuco_007);
                    }
                    // The overall figures come from the "t" columns and are written after all
                    // branch columns.
                    um_009 = System.Convert.ToDecimal(dt2_002.Rows[0]["rep_umt"]);
                    th_005 = System.Convert.ToDecimal(dt2_002.Rows[0]["rep_ventat"]);
                    ch_003 = System.Convert.ToDecimal(dt2_002.Rows[0]["rep_costot"]);
                    uth_005 = System.Convert.ToDecimal(dt2_002.Rows[0]["rep_utilidadt"]);
                    // Reset again before the overall percentage is computed, for the same reason
                    // as in the branch loop.
                    poru_005 = 0;
                    if (th_005 > 0)
                    {
                        poru_005 = System.Math.Round((uth_005 * 100) / th_005, 2);
                    }
                    ClassS.UpdateRepVentasPorArtTotal(idarticulo_009, um_009, th_005, ch_003, uth_005, poru_005);
                }
            }
        }
    }
}
