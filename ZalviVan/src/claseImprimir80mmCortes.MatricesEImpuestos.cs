/*
 * Builds the plain-text sections of a cut report: per-filter inventory and sales lists, net sales
 * by classification, tax summaries, withdrawals, vault withdrawals, supplier payments and employee
 * vouchers. Every method takes the same branch, terminal and cut ids, a tipocorte of "x" or "z", a
 * width for PadLeft right-alignment, and a flag. The flag picks the ClassCx/ClassCz readers, which
 * take branch, terminal and cut ids, or the ClassCxLoc/ClassCzLoc readers, which take the cut id
 * only. Each method reads DataTables, formats amounts with custom numeric patterns and returns one
 * string joined with Environment.NewLine. State is shared through instance reader fields,
 * claseTemporal.NubeActualizada and the classification fields that BodyCla2 reassigns.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ZalviVan
{
    public partial class claseImprimir80mmCortes
    {
        /// <summary>
        /// For each active filter of the cut type, prints a header and one line per article in the
        /// cut, showing that article's stock in the branch's sales warehouse. The cut rows supply
        /// only ids and names; the quantity shown comes from ClassAl.LeerExistencia, not from the
        /// cut. A tipocorte other than "x" or "z" matches no case, and only the two trailing
        /// newlines are returned.
        /// </summary>
        public string BodyListaArticulosMatrizInventario(int idsucursal, int idterminal, int idcorte, string tipocorte, int padleftt, bool Nube)
        {
            string NL = Environment.NewLine;
            claseAlmacenesa ClassAl = new claseAlmacenesa();
            claseConexion Clact = new claseConexion();
            claseSucursalesaLocal Clssl = new claseSucursalesaLocal(idsucursal);

            // Refreshes the shared claseTemporal.NubeActualizada flag on every call. The article
            // loops below test it per row, so when it is false each filter still gets its header
            // and footer but no article lines.
            claseTemporal.NubeActualizada = Clact.NubeActualizadaNube(false);
            string Dato = string.Empty;

            switch (tipocorte)
            {
                case "x":
                    // Filters always come from ClassFilEspLoc, whatever Nube is; only the article
                    // rows switch readers. LeerListaArticulosDetalle turns the filter id into the
                    // article list string handed to the cut reader.
                    foreach (DataRow drw in ClassFilEspLoc.LeerFiltrosActivosX().Rows)
                    {
                        string NombreArticulo = string.Empty;
                        string Imagen = string.Empty;
                        string Status = string.Empty;
                        int IdFiltro = Convert.ToInt32(drw["artf_id"]);
                        string NombreFiltro = drw["artf_nombre"].ToString();
                        string ListaArticulos = ClassFilEspLoc.LeerListaArticulosDetalle(IdFiltro);
                        
                        Dato += NombreFiltro + NL;
                        Dato += "******************************" + NL;
                        // PadLeft right-aligns within padleftt columns: with padleftt 32,
                        // "INVENTARIO" (10 chars) gets 22 leading spaces. A width smaller than the
                        // text leaves it unchanged and never truncates it.
                        Dato += "INVENTARIO".PadLeft(padleftt) + NL + NL;

                        DataTable dtaX = new DataTable();
                        // Nube picks the reader. ClassCx needs branch, terminal and cut ids, while
                        // ClassCxLoc needs only the cut id; both receive the same article list.
                        if (Nube)
                        {
                            dtaX = ClassCx.LeerArticulosX(idsucursal, idterminal, idcorte, ListaArticulos);
                        }
                        else
                        {
                            dtaX = ClassCxLoc.LeerArticulosX(idcorte, ListaArticulos);
                        }

                        foreach (DataRow dr in dtaX.Rows)
                        {
                            int idart = Convert.ToInt32(dr["cor_idarticulo"]);
                            NombreArticulo = dr["cor_nombrearticulo"].ToString();

                            if (claseTemporal.NubeActualizada)
                            {
                                // Stock is looked up once per article row, in the
                                // Clssl.IdAlmacenVentas warehouse of the branch built from
                                // idsucursal.
                                decimal ext = ClassAl.LeerExistencia(idart, Clssl.IdAlmacenVentas);
                                // The format "###,##0.###" groups thousands and keeps up to three
                                // decimals without trailing zeros: 1234.5 becomes "1,234.5" and 0
                                // becomes "0". Padding to 14 gives a fixed-width column.
                                // Separators follow the current culture.
                                string Existencia = ext.ToString("###,##0.###").PadLeft(14);

                                // Names longer than 20 chars are cut to 20, so name plus stock is
                                // at most 34 chars. The name is not padded, so the stock column
                                // lines up only through the outer PadLeft, and only when padleftt
                                // is at least 34.
                                NombreArticulo = NombreArticulo.Length > 20 ? NombreArticulo.Substring(0, 20) : NombreArticulo;
                                string row = (NombreArticulo + Existencia).PadLeft(padleftt);

                                Dato += row + NL;
                            }
                        }

                        // Each filter block closes with a blank line, a right-aligned rule and two
                        // more blank lines, keeping consecutive filters apart.
                        Dato += NL;
                        Dato += "______________________________".PadLeft(padleftt) + NL;
                        Dato += NL + NL;
                    }
                    break;

                case "z":

                    // Same layout as the "x" branch, but filters come from LeerFiltrosActivosZ and
                    // articles from the Z readers, ClassCz or ClassCzLoc.
                    foreach (DataRow drw in ClassFilEspLoc.LeerFiltrosActivosZ().Rows)
                    {
                        string NombreArticulo = string.Empty;
                        string Imagen = string.Empty;
                        string Status = string.Empty;
                        int IdFiltro = Convert.ToInt32(drw["artf_id"]);
                        string NombreFiltro = drw["artf_nombre"].ToString();
                        string ListaArticulos = ClassFilEspLoc.LeerListaArticulosDetalle(IdFiltro);
                        Dato += NombreFiltro + NL;
                        Dato += "******************************" + NL;
                        Dato += "INVENTARIO".PadLeft(padleftt) + NL + NL;
                        DataTable dtaZ = new DataTable();

                        if (Nube)
                        {
                            dtaZ = ClassCz.LeerArticulosZ(idsucursal, idterminal, idcorte, ListaArticulos);
                        }
                        else
                        {
                            dtaZ = ClassCzLoc.LeerArticulosZ(idcorte, ListaArticulos);
                        }

                        foreach (DataRow dr in dtaZ.Rows)
                        {
                            int idart = Convert.ToInt32(dr["cor_idarticulo"]);
                            NombreArticulo = dr["cor_nombrearticulo"].ToString();

                            // Same gate on the shared flag as in the "x" branch: when it is false
                            // the block prints only its header and rule.
                            if (claseTemporal.NubeActualizada)
                            {
                                decimal ext = ClassAl.LeerExistencia(idart, Clssl.IdAlmacenVentas);
                                string Existencia = ext.ToString("###,##0.###").PadLeft(14);

                                NombreArticulo = NombreArticulo.Length > 20 ? NombreArticulo.Substring(0, 20) : NombreArticulo;
                                string row = (NombreArticulo + Existencia).PadLeft(padleftt);

                                Dato += row + NL;
                            }
                        }

                        Dato += NL;
                        Dato += "______________________________".PadLeft(padleftt) + NL;
                        Dato += NL + NL;
                    }
                    break;
            }

            // These newlines are appended even when no case matched, so the result is never an
            // empty string.
            Dato += NL + NL;
            return Dato;
        }

        /// <summary>
        /// For each active filter of the cut type, lists every article sold with its quantity and
        /// amount, then a filter total. Quantities and amounts come straight from the cut rows
        /// (cor_cantidadunidades, cor_importe). No stock lookup is made, and the printed lines do
        /// not depend on claseTemporal.NubeActualizada.
        /// </summary>
        public string BodyListaArticulosMatrizVentas(int idsucursal, int idterminal, int idcorte, string tipocorte, int padleftt, bool Nube)
        {
            string NL = Environment.NewLine;
            claseAlmacenesa ClassAl = new claseAlmacenesa();
            claseConexion Clact = new claseConexion();
            claseSucursalesaLocal Clssl = new claseSucursalesaLocal(idsucursal);

            claseTemporal.NubeActualizada = Clact.NubeActualizadaNube(false);
            string Dato = string.Empty;

            switch (tipocorte)
            {
                case "x":
                    foreach (DataRow drw in ClassFilEspLoc.LeerFiltrosActivosX().Rows)
                    {
                        // These are declared inside the filter loop, so Unidades and Precio
                        // restart at zero for each filter, and the total line covers only that
                        // filter's rows.
                        decimal Unidades = 0;
                        decimal Importe = 0;
                        decimal Cantidad = 0;
                        string NombreArticulo = string.Empty;
                        decimal Precio = 0;
                        string Imagen = string.Empty;
                        string Status = string.Empty;
                        int IdFiltro = Convert.ToInt32(drw["artf_id"]);
                        string NombreFiltro = drw["artf_nombre"].ToString();
                        string ListaArticulos = ClassFilEspLoc.LeerListaArticulosDetalle(IdFiltro);


                        Dato += NombreFiltro + NL;
                        Dato += "******************************" + NL;
                        Dato += "VENTAS".PadLeft(padleftt) + NL + NL;

                        DataTable dtaX = new DataTable();
                        if (Nube)
                        {
                            dtaX = ClassCx.LeerArticulosX(idsucursal, idterminal, idcorte, ListaArticulos);
                        }
                        else
                        {
                            dtaX = ClassCxLoc.LeerArticulosX(idcorte, ListaArticulos);
                        }

                        foreach (DataRow dr in dtaX.Rows)
                        {
                            // Convert.ToDecimal throws on DBNull, so every cut row needs a
                            // non-null quantity and amount.
                            Cantidad = Convert.ToDecimal(dr["cor_cantidadunidades"]);
                            NombreArticulo = dr["cor_nombrearticulo"].ToString();
                            Importe = Convert.ToDecimal(dr["cor_importe"]);

                            // Precio accumulates row amounts, not unit prices. Example: rows (2,
                            // 30.00) and (1.5, 45.00) leave Unidades at 3.5 and Precio at 75.00,
                            // printed later as "[ 3.5 ] TOTAL $ 75.00".
                            Unidades += Cantidad;
                            Precio += Importe;

                            string ss1 = Cantidad.ToString("###,##0.###");
                            string ss2 = Importe.ToString("###,##0.00").PadLeft(14);
                            // The name is cut to 40 chars, then padded right to exactly 40, and
                            // printed on its own line. The next line holds the quantity, " = ",
                            // and the amount padded to 14 chars, all right-aligned to padleftt.
                            NombreArticulo = NombreArticulo.Length > 40 ? NombreArticulo.Substring(0, 40) : NombreArticulo;
                            NombreArticulo = NombreArticulo.PadRight(40);
                            string lin = ss1 + " = " + ss2;
                            string row = lin.PadLeft(padleftt);

                            Dato += NombreArticulo + NL;
                            Dato += row + NL;
                        }

                        Dato += NL;
                        Dato += "______________________________".PadLeft(padleftt) + NL;

                        // In "$ ###,##0.00" the dollar sign and space are literals. This line has
                        // no newline of its own and is closed by the two newlines that follow.
                        string Une = ("[ " + Unidades.ToString("###,##0.###") + " ] TOTAL " + Precio.ToString("$ ###,##0.00")).PadLeft(padleftt);

                        Dato += Une;
                        Dato += NL + NL;
                    }
                    break;

                case "z":

                    // Z variant: identical formatting and per-filter totals, with filters from
                    // LeerFiltrosActivosZ and rows from ClassCz or ClassCzLoc.
                    foreach (DataRow drw in ClassFilEspLoc.LeerFiltrosActivosZ().Rows)
                    {
                        decimal Unidades = 0;
                        decimal Importe = 0;
                        decimal Cantidad = 0;
                        string NombreArticulo = string.Empty;
                        decimal Precio = 0;
                        string Imagen = string.Empty;
                        string Status = string.Empty;
                        int IdFiltro = Convert.ToInt32(drw["artf_id"]);
                        string NombreFiltro = drw["artf_nombre"].ToString();
                        string ListaArticulos = ClassFilEspLoc.LeerListaArticulosDetalle(IdFiltro);


                        Dato += NombreFiltro + NL;
                        Dato += "******************************" + NL;
                        Dato += "VENTAS".PadLeft(padleftt) + NL + NL;

                        DataTable dtaZ = new DataTable();

                        if (Nube)
                        {
                            dtaZ = ClassCz.LeerArticulosZ(idsucursal, idterminal, idcorte, ListaArticulos);
                        }
                        else
                        {
                            dtaZ = ClassCzLoc.LeerArticulosZ(idcorte, ListaArticulos);
                        }

                        foreach (DataRow dr in dtaZ.Rows)
                        {
                            Cantidad = Convert.ToDecimal(dr["cor_cantidadunidades"]);
                            NombreArticulo = dr["cor_nombrearticulo"].ToString();
                            Importe = Convert.ToDecimal(dr["cor_importe"]);

                            Unidades += Cantidad;
                            Precio += Importe;

                            string ss1 = Cantidad.ToString("###,##0.###");
                            string ss2 = Importe.ToString("###,##0.00").PadLeft(14);
                            NombreArticulo = NombreArticulo.Length > 40 ? NombreArticulo.Substring(0, 40) : NombreArticulo;
                            NombreArticulo = NombreArticulo.PadRight(40);
                            string lin = ss1 + " = " + ss2;
                            string row = lin.PadLeft(padleftt);

                            Dato += NombreArticulo + NL;
                            Dato += row + NL;
                        }

                        Dato += NL;
                        Dato += "______________________________".PadLeft(padleftt) + NL;

                        string Une = ("[ " + Unidades.ToString("###,##0.###") + " ] TOTAL " + Precio.ToString("$ ###,##0.00")).PadLeft(padleftt);

                        Dato += Une;
                        Dato += NL + NL;
                    }

                    break;
            }

            // As in the inventory list, the trailing newlines are added whatever tipocorte was.
            Dato += NL + NL;
            return Dato;
        }

        /// <summary>
        /// Prints net sales grouped two levels deep: one heading per row of the first table (its
        /// cor_idfiltro1), and under it one line per cor_idfiltro2 showing the amount minus
        /// cancellations minus returns. It reassigns the instance fields ClassClaLoc, ClassCla1Loc
        /// and ClassCla2Loc. After a call, those fields hold the last objects built here.
        /// </summary>
        public string BodyCla2(int idsucursal, int idterminal, int idcorte, string tipocorte, int padleftt, bool nube)
        {
            string NL = Environment.NewLine;
            string Dato = string.Empty;
            decimal Total = 0;

            ClassClaLoc = new claseArticulosClasificacionesLocal(2);
            // The title is built before the data is read. The early return below discards it, so a
            // cut with no rows yields an empty string rather than a bare header.
            Dato += "** VENTA " + ClassClaLoc.Nombre + " **" + NL + NL;

            DataTable dt = new DataTable();
            // A tipocorte other than "x" or "z" leaves dt as the empty table created above, which
            // leads to the empty return.
            switch (tipocorte)
            {
                case "x":
                    if (nube)
                    {
                        dt = ClassCx.LeerCla1XDiferentes(idsucursal, idterminal, idcorte);
                    }
                    else
                    {
                        dt = ClassCxLoc.LeerCla1XDiferentes(idcorte);
                    }
                    break;

                case "z":
                    if (nube)
                    {
                        dt = ClassCz.LeerCla1ZDiferentes(idsucursal, idterminal, idcorte);
                    }
                    else
                    {
                        dt = ClassCzLoc.LeerCla1ZDiferentes(idcorte);
                    }
                    break;
            }


            // When ClassAb.DatatableWhithRows reports no rows, the whole section, title included,
            // is omitted.
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return string.Empty;
            }

            foreach (DataRow drvx in dt.Rows)
            {
                // Each row's cor_idfiltro1 is used twice: its name becomes the heading, and it
                // filters the second query.
                int IdFiltro1 = Convert.ToInt32(drvx["cor_idfiltro1"]);
                ClassCla1Loc = new claseArticulosCla1Local(IdFiltro1);
                string Cla1 = ClassCla1Loc.Nombre;
                Dato += Cla1 + NL;

                DataTable dt2 = new DataTable();
                switch (tipocorte)
                {
                    case "x":
                        if (nube)
                        {
                            dt2 = ClassCx.LeerCla2Xstx1(idsucursal, idterminal, idcorte, IdFiltro1);
                        }
                        else
                        {
                            dt2 = ClassCxLoc.LeerCla2XCorCla1(idcorte, IdFiltro1);
                        }
                        break;

                    case "z":
                        if (nube)
                        {
                            dt2 = ClassCz.LeerCla2Z(idsucursal, idterminal, idcorte, IdFiltro1);
                        }
                        else
                        {
                            dt2 = ClassCzLoc.LeerCla2Z(idcorte, IdFiltro1);
                        }
                        break;
                }

               

                // A level-1 heading with no level-2 rows still prints, with nothing under it, and
                // adds nothing to Total.
                if (ClassAb.DatatableWhithRows(dt2))
                {
                    foreach (DataRow dr in dt2.Rows)
                    {
                        int IdFiltro2 = Convert.ToInt32(dr["cor_idfiltro2"]);
                        ClassCla2Loc = new claseArticulosCla2Local(IdFiltro2);
                        string Cla2 = ClassCla2Loc.Nombre;

                        decimal Importe = Convert.ToDecimal(dr["cor_importe"]);
                        // Cancellations and returns are read per level-2 id through two more
                        // queries per row, using the same cut parameters. Example: importe 500.00,
                        // cancelled 50.00 and returned 20.00 give a net of 430.00, which is
                        // printed right-aligned in 14 chars and added to Total.
                        decimal Cancelado = GetCancelRecCla2(idsucursal, idterminal, idcorte, IdFiltro2, tipocorte, nube);
                        decimal Devuelto = GetDevArtCla2(idsucursal, idterminal, idcorte, IdFiltro2, tipocorte, nube);
                        decimal ImporteNeto = Importe - Cancelado - Devuelto;
                        string ImpNeto = ImporteNeto.ToString("###,##0.00").PadLeft(14);

                        // Names are cut to 20 chars, so name plus the 14-char amount fits in 34
                        // columns before right alignment.
                        Cla2 = Cla2.Length > 20 ? Cla2.Substring(0, 20) : Cla2;
                        Dato += (Cla2 + ImpNeto).PadLeft(padleftt) + NL;

                        Total += ImporteNeto;
                    }
                }
            }

            // Total is the sum of net amounts under every heading. It is padded to 12, so "TOTAL "
            // plus the figure spans 18 chars.
            string YTotal = Total.ToString("###,##0.00").PadLeft(12);
            Dato += "------------------------------".PadLeft(padleftt) + NL;
            Dato += ("TOTAL " + YTotal).PadLeft(padleftt) + NL;

            // The closing rule is not passed through PadLeft, so it starts at column zero, unlike
            // the lines above it.
            Dato += "______________________________" + NL + NL;

            return Dato;
        }

        /// <summary>
        /// Builds a per-tax table of base, tax and total. dt1 supplies the accumulated figures, and
        /// dt2 and dt3 supply amounts subtracted both from the running totals and from the matching
        /// tax entry in LstTralados. Lines keep dt1's order; dt2 and dt3 rows only adjust existing
        /// entries and never add new ones.
        /// </summary>
        public string BodyImpuestos(int idsucursal, int idterminal, int idcorte, string tipocorte, int padleftt, bool Nube)
        {
            string NL = Environment.NewLine;
            string Dato = string.Empty;
            Dato += "** IMPUESTOS **" + NL;
            Dato += "UNITARIO    IMPUESTO       TOTAL".PadLeft(padleftt) + NL;

            List<modTraslados> LstTralados = new List<modTraslados>();

            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            DataTable dt3 = new DataTable();
            // If tipocorte matches neither case, all three tables stay empty and only the captions
            // and closing rule are printed.
            switch (tipocorte)
            {
                case "x":
                    if (Nube)
                    {
                        dt1 = ClassCx.LeerImpuestosXTotalii(idsucursal, idterminal, idcorte);
                        dt2 = ClassCx.LeerImpuestosCRxTotalii(idsucursal, idterminal, idcorte, 1);
                        dt3 = ClassCx.LeerImpuestosDAxTotalii(idsucursal, idterminal, idcorte, 1);
                    }
                    else
                    {
                        dt1 = ClassCxLoc.LeerImpuestosXTotalii(idcorte);
                        dt2 = ClassCxLoc.LeerImpuestosCRxTotalii(idcorte, 1);
                        dt3 = ClassCxLoc.LeerImpuestosDAxTotalii(idcorte, 1);
                    }
                    break;

                case "z":
                    if (Nube)
                    {
                        dt1 = ClassCz.LeerImpuestosZTotalii(idsucursal, idterminal, idcorte);
                        dt2 = ClassCz.LeerImpuestosCRzTotalii(idsucursal, idterminal, idcorte, 1);
                        dt3 = ClassCz.LeerImpuestosDAzTotalii(idsucursal, idterminal, idcorte, 1);
                    }
                    else
                    {
                        dt1 = ClassCzLoc.LeerImpuestosZTotalii(idcorte);
                        dt2 = ClassCzLoc.LeerImpuestosCRzTotalii(idcorte, 1);
                        dt3 = ClassCzLoc.LeerImpuestosDAzTotalii(idcorte, 1);
                    }


                    break;
            }


            // bTotal, tTotal and granTotal carry the net base, tax and total over every row of all
            // three tables. This includes dt2/dt3 rows whose tax has no entry in the list.
            decimal bTotal = 0;
            decimal tTotal = 0;
            decimal granTotal = 0;

            if (ClassAb.DatatableWhithRows(dt1))
            {
                modTraslados mod = new modTraslados();
                foreach (DataRow dr in dt1.Rows)
                {
                    int idImp = Convert.ToInt32(dr["cori_idimpuesto"]);
                    string impuesto = dr["cori_impuesto"].ToString();
                    
                    // dt1 reads the base from cori_baseacumuladom1, while dt2 and dt3 read
                    // cori_basem1. The tax and total columns have the same names in all three
                    // tables.
                    decimal Base = Convert.ToDecimal(dr["cori_baseacumuladom1"]);
                    decimal Traslado = Convert.ToDecimal(dr["cori_trasladom1"]);
                    decimal Total = Convert.ToDecimal(dr["cori_totalm1"]);
                    // For tax id 4 the total is forced to zero here and in both subtraction loops.
                    // That tax still contributes its base and tax amount, but nothing to its total
                    // column or to granTotal.
                    Total = idImp == 4 ? 0 : Total;

                    bTotal += Base;
                    tTotal += Traslado;
                    granTotal += Total;

                    // A new modTraslados is created per row. Reusing the instance made before the
                    // loop would add the same object repeatedly, and every entry would end up
                    // showing the last row.
                    mod = new modTraslados();
                    mod.IdImpuesto = idImp;
                    mod.Impuesto = impuesto;
                    mod.Basem1 = Base;
                    mod.Trasladom1 = Traslado;
                    mod.Totalm1 = Total;
                    LstTralados.Add(mod);
                }
            }

            if (ClassAb.DatatableWhithRows(dt2))
            {
                foreach (DataRow dr in dt2.Rows)
                {
                    int idImp = Convert.ToInt32(dr["cori_idimpuesto"]);
                    string impuesto = dr["cori_impuesto"].ToString();
                    decimal Base = Convert.ToDecimal(dr["cori_basem1"]);
                    decimal Traslado = Convert.ToDecimal(dr["cori_trasladom1"]);
                    decimal Total = Convert.ToDecimal(dr["cori_totalm1"]);
                    Total = idImp == 4 ? 0 : Total;

                    // Subtracts dt2 amounts from the running totals. Example: dt1 gives base
                    // 100.00, tax 16.00 and total 116.00 for a tax, and dt2 gives 10.00, 1.60 and
                    // 11.60 for the same id; the entry and the totals end at 90.00, 14.40 and
                    // 104.40.
                    bTotal -= Base;
                    tTotal -= Traslado;
                    granTotal -= Total;

                    // Exists and FindIndex locate the first entry with the same tax id. If dt1
                    // held that id twice, only the first entry is reduced. A dt2 id absent from
                    // dt1 changes the grand totals but no printed tax line.
                    if (LstTralados.Exists(x => x.IdImpuesto == idImp))
                    {
                        int Idx = LstTralados.FindIndex(x => x.IdImpuesto == idImp);
                        LstTralados[Idx].Basem1 = LstTralados[Idx].Basem1 - Base;
                        LstTralados[Idx].Trasladom1 = LstTralados[Idx].Trasladom1 - Traslado;
                        LstTralados[Idx].Totalm1 = LstTralados[Idx].Totalm1 - Total;
                    }

                }
            }

            // dt3 is applied exactly like dt2: a second set of amounts is subtracted from the same
            // entries and totals.
            if (ClassAb.DatatableWhithRows(dt3))
            {
                foreach (DataRow dr in dt3.Rows)
                {
                    int idImp = Convert.ToInt32(dr["cori_idimpuesto"]); string impuesto = dr["cori_impuesto"].ToString();
                    decimal Base = Convert.ToDecimal(dr["cori_basem1"]);
                    decimal Traslado = Convert.ToDecimal(dr["cori_trasladom1"]);
                    decimal Total = Convert.ToDecimal(dr["cori_totalm1"]);
                    Total = idImp == 4 ? 0 : Total;

                    bTotal -= Base;
                    tTotal -= Traslado;
                    granTotal -= Total;

                    if (LstTralados.Exists(x => x.IdImpuesto == idImp))
                    {
                        int Idx = LstTralados.FindIndex(x => x.IdImpuesto == idImp);
                        LstTralados[Idx].Basem1 = LstTralados[Idx].Basem1 - Base;
                        LstTralados[Idx].Trasladom1 = LstTralados[Idx].Trasladom1 - Traslado;
                        LstTralados[Idx].Totalm1 = LstTralados[Idx].Totalm1 - Total;
                    }
                }
            }


            // Printed after all subtractions, so each tax shows net figures: its name, then base,
            // tax and total in 10-char columns.
            foreach (modTraslados mod in LstTralados)
            {
                string impAdicional = mod.Basem1.ToString("###,##0.00").PadLeft(10);
                string impTrasladado = mod.Trasladom1.ToString("###,##0.00").PadLeft(10);
                // The total format starts with a literal space, so the number keeps a separator
                // even when it fills the column. For example, 1,234,567.89 becomes " 1,234,567.89"
                // (13 chars), which PadLeft(10) leaves untouched.
                string impTotal = mod.Totalm1.ToString(" ###,##0.00").PadLeft(10);

                Dato += mod.Impuesto + NL;
                Dato += (impAdicional + impTrasladado + impTotal).PadLeft(padleftt) + NL;
            }

            // The summary row is printed only when the net base is positive. A zero or negative
            // net base leaves just the per-tax lines and the closing rule.
            if (bTotal > 0)
            {
                string ImpAdicionalTotal = bTotal.ToString("###,##0.00").PadLeft(10);
                string ImpTrasTotal = tTotal.ToString("###,##0.00").PadLeft(10);
                string ImpTotaltotal = granTotal.ToString(" ###,##0.00").PadLeft(10);

                Dato += "------------------------------".PadLeft(padleftt) + NL;
                Dato += (ImpAdicionalTotal + ImpTrasTotal + ImpTotaltotal).PadLeft(padleftt) + NL;
            }

            Dato += "______________________________" + NL;
            Dato += NL + NL;
            return Dato;
        }

        /// <summary>
        /// Prints a name line and a figures line for each tax row returned by a single query, and
        /// sums base, tax and total into the summary; nothing is subtracted here. Only the local
        /// "x" path uses m2, passing 2 or 1 to LeerImpuestosXTotal2M. The other paths first read a
        /// ticket list string and pass it to the tax query.
        /// </summary>
        public string BodyImpuestosM(int idsucursal, int idterminal, int idcorte, string tipocorte, int padleftt, bool Nube, bool m2)
        {
            string NL = Environment.NewLine;
            string Dato = string.Empty;
            Dato += "** IMPUESTOS **" + NL;
            Dato += "UNITARIO    IMPUESTO       TOTAL".PadLeft(padleftt) + NL;

            DataTable dt = new DataTable();
            switch (tipocorte)
            {
                case "x":
                    if (Nube)
                    {
                        // Two-step read: the ticket list string from ClassTic feeds the tax query
                        // for the same cut.
                        string Tkts = ClassTic.LeerTicketsCorteXvivos(idsucursal, idterminal, idcorte);
                        dt = ClassCx.LeerImpuestosXTotal2(idsucursal, idterminal, idcorte, Tkts);
                    }
                    else
                    {
                        if (m2)
                        {
                            dt = ClassCxLoc.LeerImpuestosXTotal2M(idcorte, 2);
                        }
                        else
                        {
                            dt = ClassCxLoc.LeerImpuestosXTotal2M(idcorte, 1);
                        }
                    }
                    break;

                case "z":
                    if (Nube)
                    {
                        string Tkts = ClassTic.LeerTicketsCorteZvivos(idsucursal, idterminal, idcorte);
                        dt = ClassCz.LeerImpuestosZTotal2(idsucursal, idterminal, idcorte, Tkts);
                    }
                    else
                    {
                        // The local Z path also reads a ticket list, from ClassTicLoc, whereas the
                        // local X path reads by cut id and m2 alone.
                        string Tkts = ClassTicLoc.LeerTicketsCorteZvivos(idcorte);
                        dt = ClassCzLoc.LeerImpuestosZTotal2(idcorte, Tkts);
                    }
                    break;
            }

            decimal bTotal = 0;
            decimal tTotal = 0;
            decimal granTotal = 0;
            // An unmatched tipocorte leaves dt empty. The loop then adds nothing, and the summary
            // is skipped because bTotal stays 0.
            foreach (DataRow dr in dt.Rows)
            {
                decimal Base = Convert.ToDecimal(dr["cori_base"]);
                decimal Traslado = Convert.ToDecimal(dr["cori_traslado"]);
                decimal Total = Convert.ToDecimal(dr["cori_total"]);
                bTotal += Base;
                tTotal += Traslado;
                granTotal += Total;

                string impAdicional = Base.ToString("###,##0.00").PadLeft(10);
                string impTrasladado = Traslado.ToString("###,##0.00").PadLeft(10);
                string impTotal = Total.ToString(" ###,##0.00").PadLeft(10);
                string impNombre = dr["cori_impuesto"].ToString();
                Dato += impNombre + NL;
                Dato += (impAdicional + impTrasladado + impTotal).PadLeft(padleftt) + NL;

            }

            // Same rule as in BodyImpuestos: the summary row appears only for a positive base
            // total.
            if (bTotal > 0)
            {
                string ImpAdicionalTotal = bTotal.ToString("###,##0.00").PadLeft(10);
                string ImpTrasTotal = tTotal.ToString("###,##0.00").PadLeft(10);
                string ImpTotaltotal = granTotal.ToString(" ###,##0.00").PadLeft(10);

                Dato += "------------------------------".PadLeft(padleftt) + NL;
                Dato += (ImpAdicionalTotal + ImpTrasTotal + ImpTotaltotal).PadLeft(padleftt) + NL;
            }

            Dato += "______________________________" + NL;
            Dato += NL + NL;
            return Dato;
        }

        /// <summary>
        /// Lists each withdrawal of the cut, then a total line. The total comes from its own query,
        /// not from summing the rows, while the bracketed count is dt's row count, so the two
        /// figures come from separate reads of the same cut.
        /// </summary>
        public string BodyRetiros(int idsucursal, int idterminal, int idcorte, string tipocorte, int padleftt, bool Nube)
        {
            string NL = Environment.NewLine;
            string Dato = string.Empty;
            decimal Total = 0;

            Dato += "** RETIROS **" + NL;

            DataTable dt = new DataTable();

            switch (tipocorte)
            {
                case "x":
                    if (Nube)
                    {
                        Total = ClassCx.LeerRetiroXTotal(idsucursal, idterminal, idcorte);
                        dt = ClassCx.LeerRetiroXTodos(idsucursal, idterminal, idcorte);
                    }
                    else
                    {
                        Total = ClassCxLoc.LeerRetiroXTotal(idcorte);
                        dt = ClassCxLoc.LeerRetiroXTodos(idcorte);
                    }
                    break;

                case "z":
                    if (Nube)
                    {
                        Total = ClassCz.LeerRetiroZTotal(idsucursal, idterminal, idcorte);
                        dt = ClassCz.LeerRetiroZTodos(idsucursal, idterminal, idcorte);
                    }
                    else
                    {
                        Total = ClassCzLoc.LeerRetiroZTotal(idcorte);
                        dt = ClassCzLoc.LeerRetiroZTodos(idcorte);
                    }
                    break;

            }

            foreach (DataRow dr in dt.Rows)
            {
                // The folio is right-aligned to at least 3 chars, so "7" becomes "  7"; longer
                // folios are kept whole.
                string folio = dr["esd_folio"].ToString().PadLeft(3);
                string fp = dr["esd_formapago"].ToString();
                string mot = dr["esd_motivo"].ToString();
                // cnt is the amount in the row's own currency and appears only on the extra line
                // below. ImporteMn, from esd_cantidadm1, is shown on every row.
                string cnt = Convert.ToDecimal(dr["esd_cantidad"]).ToString("###,##0.00");
                int idm = Convert.ToInt32(dr["esd_idmoneda"]);
                string mon = dr["esd_moneda"].ToString();
                string ImporteMn = Convert.ToDecimal(dr["esd_cantidadm1"]).ToString("###,##0.00").PadLeft(14);
                // Rows whose esd_status is false get a literal minus prepended by the format, so
                // 250 prints as "-250.00". The separately queried total is not adjusted here.
                if (!Convert.ToBoolean(dr["esd_status"]))
                {
                    ImporteMn = Convert.ToDecimal(dr["esd_cantidadm1"]).ToString("-###,##0.00").PadLeft(14);
                }

                // Payment form names longer than 14 chars are shortened to their first 13. Names
                // of up to 14 chars are kept, and PadLeft(14) right-aligns them.
                fp = fp.Length > 14 ? fp.Substring(0, 13) : fp;

                // Each withdrawal takes two lines: folio and reason first, then payment form and
                // amount right-aligned to padleftt.
                string lin = folio + " =" + mot + NL; Dato += lin;
                lin = (fp.PadLeft(14) + ImporteMn).PadLeft(padleftt) + NL; Dato += lin;

                // A third line, with the original amount and currency name, is added only when the
                // row's currency id equals ClassM2Loc.IdMoneda.
                if (ClassM2Loc.IdMoneda == idm)
                {
                    lin = ("(" + cnt + " " + mon + ")").PadLeft(padleftt) + NL; Dato += lin;
                }
            }

            Dato += "--------------------".PadLeft(padleftt) + NL;
            // Example: three rows and a queried total of 1500 give "TOTAL [3] 1,500.00",
            // right-aligned.
            Dato += ("TOTAL [" + dt.Rows.Count.ToString() + "] " + Total.ToString("###,##0.00")).PadLeft(padleftt) + NL;
            Dato += "______________________________" + NL + NL;

            return Dato;
        }

        /// <summary>
        /// Same layout, negation rule and currency line as BodyRetiros, with the rows and total
        /// read through the RetiroBoveda queries.
        /// </summary>
        public string BodyRetirosBoveda(int idsucursal, int idterminal, int idcorte, string tipocorte, int padleftt, bool Nube)
        {
            string NL = Environment.NewLine;
            string Dato = string.Empty;
            decimal Total = 0;

            Dato += "** RETIRO BOVEDA **" + NL;

            DataTable dt = new DataTable();

            switch (tipocorte)
            {
                case "x":
                    if (Nube)
                    {
                        Total = ClassCx.LeerRetiroBovedaXTotal(idsucursal, idterminal, idcorte);
                        dt = ClassCx.LeerRetiroBovedaXTodos(idsucursal, idterminal, idcorte);
                    }
                    else
                    {
                        Total = ClassCxLoc.LeerRetiroBovedaXTotal(idcorte);
                        dt = ClassCxLoc.LeerRetiroBovedaXTodos(idcorte);
                    }
                    break;

                case "z":
                    if (Nube)
                    {
                        Total = ClassCz.LeerRetiroBovedaZTotal(idsucursal, idterminal, idcorte);
                        dt = ClassCz.LeerRetiroBovedaXTodos(idsucursal, idterminal, idcorte);
                    }
                    else
                    {
                        Total = ClassCzLoc.LeerRetiroBovedaZTotal(idcorte);
                        dt = ClassCzLoc.LeerRetiroBovedaXTodos(idcorte);
                    }
                    break;

            }

            foreach (DataRow dr in dt.Rows)
            {
                string folio = dr["esd_folio"].ToString().PadLeft(3);
                string fp = dr["esd_formapago"].ToString();
                string mot = dr["esd_motivo"].ToString();
                string cnt = Convert.ToDecimal(dr["esd_cantidad"]).ToString("###,##0.00");
                int idm = Convert.ToInt32(dr["esd_idmoneda"]);
                string mon = dr["esd_moneda"].ToString();
                string ImporteMn = Convert.ToDecimal(dr["esd_cantidadm1"]).ToString("###,##0.00").PadLeft(14);
                if (!Convert.ToBoolean(dr["esd_status"]))
                {
                    ImporteMn = Convert.ToDecimal(dr["esd_cantidadm1"]).ToString("-###,##0.00").PadLeft(14);
                }

                fp = fp.Length > 14 ? fp.Substring(0, 13) : fp;

                string lin = folio + " =" + mot + NL; Dato += lin;
                lin = (fp.PadLeft(14) + ImporteMn).PadLeft(padleftt) + NL; Dato += lin;

                if (ClassM2Loc.IdMoneda == idm)
                {
                    lin = ("(" + cnt + " " + mon + ")").PadLeft(padleftt) + NL; Dato += lin;
                }
            }

            Dato += "--------------------".PadLeft(padleftt) + NL;
            Dato += ("TOTAL [" + dt.Rows.Count.ToString() + "] " + Total.ToString("###,##0.00")).PadLeft(padleftt) + NL;
            Dato += "______________________________" + NL + NL;

            return Dato;
        }

        /// <summary>
        /// Lists each supplier payment of the cut as one line with the supplier name and amount,
        /// followed by a count and a separately queried total. No status or currency handling is
        /// applied here.
        /// </summary>
        public string BodyPagoAProveedores(int idsucursal, int idterminal, int idcorte, string tipocorte, int padleftt, bool Nube)
        {
            string NL = Environment.NewLine;
            string Dato = string.Empty;
            decimal Total = 0;

            Dato += "** PAGO PROVEEDOR **" + NL + NL;

            DataTable dt = new DataTable();

            switch (tipocorte)
            {
                case "x":
                    if (Nube)
                    {
                        Total = ClassCx.LeerPagoaProveedorXTotal(idsucursal, idterminal, idcorte);
                        dt = ClassCx.LeerPagoaProveedorXMostrar(idsucursal, idterminal, idcorte);
                    }
                    else
                    {
                        Total = ClassCxLoc.LeerPagoaProveedorXTotal(idcorte);
                        dt = ClassCxLoc.LeerPagoaProveedorXMostrar(idcorte);
                    }
                    break;

                case "z":
                    if (Nube)
                    {
                        Total = ClassCz.LeerPagoaProveedorZTotal(idsucursal, idterminal, idcorte);
                        dt = ClassCz.LeerPagoaProveedorZMostrar(idsucursal, idterminal, idcorte);
                    }
                    else
                    {
                        Total = ClassCzLoc.LeerPagoaProveedorZTotal(idcorte);
                        dt = ClassCzLoc.LeerPagoaProveedorZMostrar(idcorte);
                    }
                    break;

            }

            foreach (DataRow dr in dt.Rows)
            {
                string ImporteMn = Convert.ToDecimal(dr["esd_cantidadm1"]).ToString("###,##0.00").PadLeft(14);
                string Proveedor = dr["esd_proveedor"].ToString();
                // Supplier names over 20 chars are cut to 19. With the 14-char amount, a line is
                // at most 34 chars before right alignment.
                Proveedor = Proveedor.Length > 20 ? Proveedor.Substring(0, 19) : Proveedor;
                string lin = Proveedor + ImporteMn;
                Dato += lin.PadLeft(padleftt) + NL;
            }

            Dato += "--------------------".PadLeft(padleftt) + NL;
            // As in BodyRetiros, the bracketed number is dt's row count and the amount is the
            // Total query's result.
            Dato += ("TOTAL [" + dt.Rows.Count.ToString() + "] " + Total.ToString("###,##0.00")).PadLeft(padleftt) + NL;
            Dato += "______________________________" + NL + NL;

            return Dato;
        }

        /// <summary>
        /// Same structure as BodyPagoAProveedores, with names from esd_empleado. The section ends
        /// after the total line and a blank line, with no underscore rule.
        /// </summary>
        public string BodyValesAEmpleados(int idsucursal, int idterminal, int idcorte, string tipocorte, int padleftt, bool Nube)
        {
            string NL = Environment.NewLine;
            string Dato = string.Empty;
            decimal Total = 0;

            Dato += "** VALE A EMPLEADO **" + NL + NL;

            DataTable dt = new DataTable();

            switch (tipocorte)
            {
                case "x":
                    if (Nube)
                    {
                        Total = ClassCx.LeerValeaEmpleadoXTotal(idsucursal, idterminal, idcorte);
                        dt = ClassCx.LeerValeaEmpleadoXMostrar(idsucursal, idterminal, idcorte);
                    }
                    else
                    {
                        Total = ClassCxLoc.LeerValeaEmpleadoXTotal(idcorte);
                        dt = ClassCxLoc.LeerValeaEmpleadoXMostrar(idcorte);
                    }
                    break;

                case "z":
                    if (Nube)
                    {
                        Total = ClassCz.LeerValeaEmpleadoZTotal(idsucursal, idterminal, idcorte);
                        dt = ClassCz.LeerValeaEmpleadoZMostrar(idsucursal, idterminal, idcorte);
                    }
                    else
                    {
                        Total = ClassCzLoc.LeerValeaEmpleadoZTotal(idcorte);
                        dt = ClassCzLoc.LeerValeaEmpleadoZMostrar(idcorte);
                    }
                    break;

            }

            foreach (DataRow dr in dt.Rows)
            {
                string ImporteMn = Convert.ToDecimal(dr["esd_cantidadm1"]).ToString("###,##0.00").PadLeft(14);
                string Empleado = dr["esd_empleado"].ToString();
                // Employee names over 20 chars are cut to 19, the same limit used for supplier
                // names.
                Empleado = Empleado.Length > 20 ? Empleado.Substring(0, 19) : Empleado;
                string lin = Empleado + ImporteMn;
                Dato += lin.PadLeft(padleftt) + NL;
            }

            Dato += "--------------------".PadLeft(padleftt) + NL;
            // The bracket is followed directly by the amount, with no space, e.g. "TOTAL
            // [2]350.00", right-aligned.
            Dato += ("TOTAL [" + dt.Rows.Count.ToString() + "]" + Total.ToString("###,##0.00")).PadLeft(padleftt) + NL + NL;

            return Dato;
        }
    }
}
