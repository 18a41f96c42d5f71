/*
 * Builds SQL statements as text for four tables: cortes2 sale lines, cortes2formapago payments,
 * cortes2ivasimpuestos transferred taxes and cortes2retenciones withheld taxes. It also reads
 * unsent cortes2 rows back. Every builder returns a string ending in a line break, so a caller can
 * join several into one multi-statement batch. LeerCortesDA is the only method that returns a
 * DataTable, which it gets by handing its query to ClassC.LeerDataTable. The AC wrappers place a
 * delete keyed by branch, terminal, ticket and line ahead of the inserts for that line, and they
 * write enviado as 0. LeerCortesDA selects rows whose flag is 0, and UpdateCortesDA later sets the
 * flag for rows it is given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace ZalviVan
{
    public partial class claseCortesXLocal
    {
        /// <summary>
        /// Builds one INSERT for cortes2 from 81 arguments that map by position onto 81 columns and
        /// placeholders {0} to {80}. The template quotes only the date and text slots (1, 8, 10,
        /// 12, 64, 66, 68, 70, 72 and 74) and writes everything else bare. To add or remove a
        /// column, edit the column list, the VALUES template and the argument list together, in the
        /// same order. idusuario and usuario fill cor_idcajero and cor_nombrecajero, idcla1/cla1
        /// and idcla2/cla2 fill the cor_idfiltro and cor_nombrefiltro columns, and retieps goes to
        /// cor_retiep.
        /// </summary>
        public string InsertCortesBaseDA(int idtemp, DateTime fecha, int idsucursal, int idterminal, int idticket, int idescalaprecio, decimal margen, int idarticulo, string articulo, decimal cantidad, string um, decimal cantidad2, string um2, int m2, decimal tipocambio, decimal precioplano, decimal importeplano, decimal costo, decimal precio, decimal preciounitario, decimal importe, decimal importeunitario, decimal descuento, decimal descuentounitario, decimal descuentoimporte, decimal descuentoimporteunitario, decimal ivas, decimal ieps, decimal retisr, decimal retiva, decimal retieps, decimal precioplanom1, decimal importeplanom1, decimal costom1, decimal preciom1, decimal preciounitariom1, decimal importem1, decimal importeunitariom1, decimal descuentom1, decimal descuentounitariom1, decimal descuentoimportem1, decimal descuentoimporteunitariom1, decimal ivasm1, decimal iepsm1, decimal retisrm1, decimal retivam1, decimal retiepsm1, decimal precioplanom2, decimal importeplanom2, decimal costom2, decimal preciom2, decimal preciounitariom2, decimal importem2, decimal importeunitariom2, decimal descuentom2, decimal descuentounitariom2, decimal descuentoimportem2, decimal descuentoimporteunitariom2, decimal ivasm2, decimal iepsm2, decimal retisrm2, decimal retivam2, decimal retiepsm2, int idcliente, string cliente, int idusuario, string usuario, int idvendedor, string vendedor, int idmarca, string marca, int idcla1, string cla1, int idcla2, string cla2, int posicion, int idcortex, int idcortez, int reembolso, int tipopreciomayoreo, int enviado)
        {
            // The article name gets the same quote doubling and backslash removal as EscaparTexto,
            // written inline. For example, a'b\c becomes a''bc, which stays a single literal
            // inside the quoted '{8}' slot.
            articulo = articulo.Replace("'", "''").Replace(@"\", string.Empty);
            // Every text argument that lands in a quoted slot is escaped before formatting.
            // EscaparTexto passes null through, and String.Format renders a null argument as empty
            // text, so a null customer name yields '' in the statement.
            cliente = EscaparTexto(cliente);
            um = EscaparTexto(um);
            um2 = EscaparTexto(um2);
            usuario = EscaparTexto(usuario);
            vendedor = EscaparTexto(vendedor);
            marca = EscaparTexto(marca);
            cla1 = EscaparTexto(cla1);
            cla2 = EscaparTexto(cla2);
            // InvariantCulture makes every decimal print with a period and no group separators,
            // whatever the machine's culture. For example, 1234.5m prints as 1234.5, so the number
            // stays a valid bare SQL literal. Decimals keep their scale, so 2.50m prints as 2.50.
            // The date is already text in yyyy-MM-dd HH:mm:ss form (24-hour clock, no fractions),
            // so it goes in unchanged between quotes. The closing semicolon and CRLF let this
            // statement be appended to others.
            return String.Format(System.Globalization.CultureInfo.InvariantCulture, "INSERT cortes2 (" +
                              "cor_idtemp, " +
                              "cor_fecha, " +
                              "cor_idsucursal, " +
                              "cor_idterminal, " +
                              "cor_idticket, " +
                              "cor_idescalaprecio, " +
                              "cor_margen, " +
                              "cor_idarticulo, " +
                              "cor_nombrearticulo, " +
                              "cor_cantidadunidades, " +
                              "cor_umimpresion, " +
                              "cor_cantidadunidades2, " +
                              "cor_umimpresion2, " +
                              "cor_m2, " +
                              "cor_tipocambio , " +
                              "cor_precioplano, " +
                              "cor_importeplano, " +
                              "cor_costo, " +
                              "cor_precio, " +
                              "cor_preciounitario, " +
                              "cor_importe, " +
                              "cor_importeunitario, " +
                              "cor_descuento, " +
                              "cor_descuentounitario, " +
                              "cor_descuentoimporte, " +
                              "cor_descuentoimporteunitario, " +
                              "cor_ivas, " +
                              "cor_ieps, " +
                              "cor_retisr, " +
                              "cor_retiva, " +
                              "cor_retiep, " +
                              "cor_precioplanom1, " +
                              "cor_importeplanom1, " +
                              "cor_costom1, " +
                              "cor_preciom1, " +
                              "cor_preciounitariom1, " +
                              "cor_importem1, " +
                              "cor_importeunitariom1, " +
                              "cor_descuentom1, " +
                              "cor_descuentounitariom1, " +
                              "cor_descuentoimportem1, " +
                              "cor_descuentoimporteunitariom1, " +
                              "cor_ivasm1, " +
                              "cor_iepsm1, " +
                              "cor_retisrm1, " +
                              "cor_retivam1, " +
                              "cor_retiepm1, " +
                              "cor_precioplanom2, " +
                              "cor_importeplanom2, " +
                              "cor_costom2, " +
                              "cor_preciom2, " +
                              "cor_preciounitariom2, " +
                              "cor_importem2, " +
                              "cor_importeunitariom2, " +
                              "cor_descuentom2, " +
                              "cor_descuentounitariom2, " +
                              "cor_descuentoimportem2, " +
                              "cor_descuentoimporteunitariom2, " +
                              "cor_ivasm2, " +
                              "cor_iepsm2, " +
                              "cor_retisrm2, " +
                              "cor_retivam2, " +
                              "cor_retiepm2, " +
                              "cor_idcliente, " +
                              "cor_nombrecliente, " +
                              "cor_idcajero, " +
                              "cor_nombrecajero, " +
                              "cor_idvendedor, " +
                              "cor_nombrevendedor, " +
                              "cor_idmarca, " +
                              "cor_nombremarca, " +
                              "cor_idfiltro1, " +
                              "cor_nombrefiltro1, " +
                              "cor_idfiltro2, " +
                              "cor_nombrefiltro2, " +
                              "cor_posicion, " +
                              "cor_idcortex, " +
                              "cor_idcortez, " +
                              "cor_reembolso, " +
                              "cor_tipopreciomayoreo, " +
                              "cor_enviado" +
                              ") VALUES (" +
                              "{0}, " +
                              "'{1}', " +
                              "{2}, " +
                              "{3}, " +
                              "{4}, " +
                              "{5}, " +
                              "{6}, " +
                              "{7}, " +
                              "'{8}', " +
                              "{9}, " +
                              "'{10}', " +
                              "{11}, " +
                              "'{12}', " +
                              "{13}, " +
                              "{14}, " +
                              "{15}, " +
                              "{16}, " +
                              "{17}, " +
                              "{18}, " +
                              "{19}, " +
                              "{20}, " +
                              "{21}, " +
                              "{22}, " +
                              "{23}, " +
                              "{24}, " +
                              "{25}, " +
                              "{26}, " +
                              "{27}, " +
                              "{28}, " +
                              "{29}, " +
                              "{30}, " +
                              "{31}, " +
                              "{32}, " +
                              "{33}, " +
                              "{34}, " +
                              "{35}, " +
                              "{36}, " +
                              "{37}, " +
                              "{38}, " +
                              "{39}, " +
                              "{40}, " +
                              "{41}, " +
                              "{42}, " +
                              "{43}, " +
                              "{44}, " +
                              "{45}, " +
                              "{46}, " +
                              "{47}, " +
                              "{48}, " +
                              "{49}, " +
                              "{50}, " +
                              "{51}, " +
                              "{52}, " +
                              "{53}, " +
                              "{54}, " +
                              "{55}, " +
                              "{56}, " +
                              "{57}, " +
                              "{58}, " +
                              "{59}, " +
                              "{60}, " +
                              "{61}, " +
                              "{62}, " +
                              "{63}, " +
                              "'{64}', " +
                              "{65}, " +
                              "'{66}', " +
                              "{67}, " +
                              "'{68}', " +
                              "{69}, " +
                              "'{70}', " +
                              "{71}, " +
                              "'{72}', " +
                              "{73}, " +
                              "'{74}', " +
                              "{75}, " +
                              "{76}, " +
                              "{77}, " +
                              "{78}, " +
                              "{79}, " +
                              "{80} " +
                              ");\r\n"
                              , idtemp //0
                              , fecha.ToString("yyyy-MM-dd HH:mm:ss") //1
                              , idsucursal //2
                              , idterminal //3
                              , idticket //4
                              , idescalaprecio //5
                              , margen //6
                              , idarticulo //7
                              , articulo //8
                              , cantidad //9
                              , um //10
                              , cantidad2 //11
                              , um2  //12
                              , m2 //13
                              , tipocambio //14
                              , precioplano //15
                              , importeplano //16
                              , costo //17
                              , precio //18
                              , preciounitario //19
                              , importe //20
                              , importeunitario //21
                              , descuento //22
                              , descuentounitario //23
                              , descuentoimporte //24
                              , descuentoimporteunitario //25
                              , ivas //26
                              , ieps //27
                              , retisr //28
                              , retiva //29
                              , retieps //30
                              , precioplanom1 //31
                              , importeplanom1 //32
                              , costom1 //33
                              , preciom1 //34
                              , preciounitariom1 //35
                              , importem1 //36
                              , importeunitariom1 //37
                              , descuentom1 //38
                              , descuentounitariom1 //39
                              , descuentoimportem1 //40
                              , descuentoimporteunitariom1 //41
                              , ivasm1 //42
                              , iepsm1 //43
                              , retisrm1 //44
                              , retivam1 //45
                              , retiepsm1 //46
                              , precioplanom2 //47
                              , importeplanom2 //48
                              , costom2 //49
                              , preciom2 //50
                              , preciounitariom2 //51
                              , importem2 //52
                              , importeunitariom2 //53
                              , descuentom2 //54
                              , descuentounitariom2 //55
                              , descuentoimportem2 //56
                              , descuentoimporteunitariom2 //57
                              , ivasm2 //58
                              , iepsm2 //59
                              , retisrm2 //60
                              , retivam2 //61
                              , retiepsm2 //62
                              , idcliente //63
                              , cliente //64
                              , idusuario //65
                              , usuario //66
                              , idvendedor //67
                              , vendedor //68
                              , idmarca //69
                              , marca //70
                              , idcla1 //71
                              , cla1 //72
                              , idcla2 //73
                              , cla2 //74
                              , posicion //75
                              , idcortex //76
                              , idcortez //77
                              , reembolso //78
                              , tipopreciomayoreo //79
                              , enviado //80
                              );
        }
        //-------------------------------------------------------------------------------
        public string UpdateCortesDA(DataTable dtCortesDeCaja, int enviado)
        {
            // Produces one UPDATE per row of dtCortesDeCaja. Each UPDATE sets cor_enviado to the
            // given value on the cortes2 row that matches that row's branch, terminal, ticket and
            // cor_idtemp. An empty table returns an empty string. The table must carry those four
            // cor_ columns, as the table from LeerCortesDA does.
            string query = string.Empty;
            foreach (DataRow dr in dtCortesDeCaja.Rows)
            {
                // The key is read through Convert.ToInt32, so it works whether the column holds
                // int or another numeric type. A DBNull key throws InvalidCastException, and then
                // no part of the batch is returned.
                int idsucursal = Convert.ToInt32(dr["cor_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["cor_idterminal"]);
                int idticket = Convert.ToInt32(dr["cor_idticket"]);
                int idtemp = Convert.ToInt32(dr["cor_idtemp"]);
                // The template is rebuilt for every row because String.Format below overwrites
                // unionquery with the filled-in text.
                string unionquery = "UPDATE cortes2 SET ";
                unionquery = unionquery + "cor_enviado = {0} ";
                unionquery = unionquery + "WHERE cor_idsucursal = {1} ";
                unionquery = unionquery + " AND cor_idterminal = {2} ";
                unionquery = unionquery + " AND cor_idticket = {3} ";
                // A row whose four key values match several stored lines updates all of them. One
                // row of the input table can therefore flag more than one stored row.
                unionquery = unionquery + " AND cor_idtemp = {4}; " + Environment.NewLine;
                // No culture is passed here, unlike the inserts. Every argument is an int, so no
                // decimal separator can appear in the text.
                unionquery = String.Format(unionquery
                    , enviado //0
                    , idsucursal  //1
                    , idterminal //2
                    , idticket //3
                    , idtemp //4
                    );
                // Statements accumulate in table order, one per line, so three input rows give
                // three UPDATE lines in one string. Passing a nonzero enviado takes the matching
                // rows out of the cor_enviado = 0 filter used by LeerCortesDA.
                query = query + unionquery;
            }
            return query;
        }
        //-------------------------------------------------------------------------------
        public string DeleteCortesDA(int idsucursal, int idterminal, int idticket, int idtemp)
        {
            // Deletes the cortes2 rows for one line key: branch, terminal, ticket and cor_idtemp.
            // It touches no payment or tax table; those have their own delete builders below.
            return String.Format("DELETE FROM cortes2 " +
            "WHERE cor_idsucursal = {0} " +
            " AND cor_idterminal = {1} " +
            " AND cor_idticket = {2} " +
            " AND cor_idtemp = {3};" + Environment.NewLine
            , idsucursal
            , idterminal
            , idticket
            , idtemp
            );

        }
        //-------------------------------------------------------------------------------
        public DataTable LeerCortesDA(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string tipo)
        {
            // Selects unsent cortes2 rows (cor_enviado = 0) for one branch and terminal, all at
            // once or one page at a time. tipo chooses the paging syntax and is also passed with
            // the query to ClassC.LeerDataTable.
            string query = "SELECT * ";
            query = query + "FROM cortes2 ";
            query = query + "WHERE cor_enviado = 0 ";
            query = query + " AND cor_idsucursal = " + idsucursal.ToString();
            query = query + " AND cor_idterminal = " + idterminal.ToString();
            // The fixed ORDER BY gives a repeatable row order, so consecutive pages neither repeat
            // nor skip rows while the data is unchanged. The OFFSET/FETCH form below is accepted
            // only after an ORDER BY clause.
            query = query + " ORDER BY ";
            query = query + " cor_idsucursal ASC, ";
            query = query + " cor_idticket ASC, ";
            query = query + " cor_idtemp ASC ";
            // When limite is false, or tipo is none of the three listed values, no paging clause
            // is added and every matching row is returned.
            switch (tipo)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        // clocal and cnube use the OFFSET/FETCH form. For example, inicio 100 and
                        // tamanio 50 skip the first 100 rows and return rows 101 to 150.
                        query = query + " OFFSET " + inicio.ToString() + " ROWS ";
                        query = query + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;
                case "cnubemy":
                    if (limite)
                    {
                        // cnubemy uses the LIMIT offset,count form, where the first number is the
                        // rows skipped and the second is the page size. inicio 100 and tamanio 50
                        // again return rows 101 to 150.
                        query = query + " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    break;
            }
            // The same tipo that chose the paging syntax above goes along with the query.
            return ClassC.LeerDataTable(query, tipo);
        }

        //---------------------------------------------------------------------------------------------------
        public string InsertFormasPagoAC(int idsucursal, int idterminal, int idticket, int idtemp, int idcortex, int idcortez, DateTime fecha, decimal cantidad, decimal cantidadm1, int idmoneda, decimal tipocambio, int idformapago, int reembolso)
        {
            // Returns a two-statement batch for one payment: a cortes2formapago delete for this
            // line key and cut, then a fresh insert with enviado set to 0.
            StringBuilder _query = new StringBuilder();
            int enviado = 0;
            // Order matters here. With the insert first, the delete would match and remove the row
            // just written, since both use the same branch, terminal, cortex, ticket and
            // cor_idtemp. The delete ignores idformapago and idmoneda, so it clears every payment
            // row stored for that line and cut, not only one with the same method.
            _query.AppendLine(DeleteFormaPagoAC(idsucursal, idterminal, idcortex, idticket, idtemp)); //borra registros duplicados por posibles cierres inesperados
            _query.AppendLine(InsertCorteFormaPagoBaseAC(idsucursal, idterminal, idticket, idtemp, idcortex, idcortez, fecha, cantidad, cantidadm1, idmoneda, tipocambio, idformapago, reembolso, enviado));
            return _query.ToString();
        }
        //---------------------------------------------------------------------------------------------------
        public string InsertCorteFormaPagoBaseAC(int idsucursal, int idterminal, int idticket, int idtemp, int idcortex, int idcortez, DateTime fecha, decimal cantidad, decimal cantidadm1, int idmoneda, decimal tipocambio, int idformapago, int reembolso, int enviado)
        {
            // Builds one INSERT for cortes2formapago from 14 arguments mapped by position to
            // columns and placeholders {0} to {13}. Only the date in {4} is quoted. Argument order
            // differs from the parameter list: idformapago and idmoneda follow the date directly.
            // InvariantCulture keeps tipocambio, cantidad and cantidadm1 in period-decimal form,
            // so 17.25 stays 17.25.
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "INSERT cortes2formapago (" +
                                  "corf_idsucursal, " +
                                  "corf_idterminal, " +
                                  "corf_idticket, " +
                                  "corf_idtemp, " +
                                  "corf_fecha, " +
                                  "corf_idformapago, " +
                                  "corf_idmoneda, " +
                                  "corf_tipocambio, " +
                                  "corf_cantidad, " +
                                  "corf_cantidadm1, " +
                                  "corf_idcortex, " +
                                  "corf_idcortez, " +
                                  "corf_reembolso, " +
                                  "corf_enviado" +
                                  ") VALUES (" +
                                  "{0}, " +
                                  "{1}, " +
                                  "{2}, " +
                                  "{3}, " +
                                  "'{4}', " +
                                  "{5}, " +
                                  "{6}, " +
                                  "{7}, " +
                                  "{8}, " +
                                  "{9}, " +
                                  "{10}, " +
                                  "{11}, " +
                                  "{12}, " +
                                  "{13}  " +
                                  ");\r\n"
                                  , idsucursal //0
                                  , idterminal //1
                                  , idticket //2
                                  , idtemp //3
                                  , fecha.ToString("yyyy-MM-dd HH:mm:ss") //4
                                  , idformapago //5
                                  , idmoneda //6
                                  , tipocambio //7
                                  , cantidad //8
                                  , cantidadm1 //9
                                  , idcortex //10
                                  , idcortez //11
                                  , reembolso //12
                                  , enviado //13
                                  );
        }
        //---------------------------------------------------------------------------------------------------
        public string DeleteFormaPagoAC(int idsucursal, int idterminal, int idcortex, int idticket, int idtemp)
        {
            // The match includes corf_idcortex, so a row for the same line stored under a
            // different cortex value is kept. The parameter order puts idcortex before idticket,
            // unlike the insert builders, so callers must follow this method's own order.
            return String.Format("DELETE FROM cortes2formapago " +
            "WHERE corf_idsucursal = {0} " +
            " AND corf_idterminal = {1} " +
            " AND corf_idcortex = {2} " +
            " AND corf_idticket = {3} " +
            " AND corf_idtemp = {4};" + Environment.NewLine
            , idsucursal
            , idterminal
            , idcortex
            , idticket
            , idtemp
            );

        }
        //---------------------------------------------------------------------------------------------------
    public string InsertCortesImpuestosAC(int idticket, int idsucursal, int idterminal, int idusuario, int idvendedor, int idcliente, int idcortex, int idcortez, int reembolso, DateTime fecha, DataTable dtTraslados)
    {
        // Builds delete and insert statements for every transferred-tax row of one ticket.
        // Ticket-level values (user, seller, customer, cortex, cortez, refund flag and date) come
        // from the parameters. Line-level values come from each row of dtTraslados.
        StringBuilder _query = new StringBuilder();
        // When ClassAb.DatatableWhithRows returns false, the method returns an empty string with
        // no deletes either. Tax rows already stored for the ticket are then left as they are.
        if (!ClassAb.DatatableWhithRows(dtTraslados)) return string.Empty;
        HashSet<int> lineasBorradas = new HashSet<int>();
        foreach (DataRow dr in dtTraslados.Rows)
        {
            // Columns are read by their tra_ names. A missing column throws ArgumentException, and
            // a DBNull in a numeric column throws from Convert. Either way the whole batch is
            // abandoned.
            int idtemp = Convert.ToInt32(dr["tra_idtemp"]);
            int idimpuesto = Convert.ToInt32(dr["tra_idimpuesto"]);
            string impuesto = dr["tra_impuesto"].ToString();
            int m2 = Convert.ToInt32(dr["tra_m2"]);
            // Amounts are converted with the mexico format provider, which governs how any text
            // value is parsed. Values already stored as decimal pass through as they are.
            decimal tipocambio = Convert.ToDecimal(dr["tra_tipocambio"], mexico);
            decimal basee = Convert.ToDecimal(dr["tra_base"], mexico);
            decimal baseacumulado = Convert.ToDecimal(dr["tra_baseacumulado"], mexico);
            decimal traslado = Convert.ToDecimal(dr["tra_traslado"], mexico);
            decimal total = Convert.ToDecimal(dr["tra_total"], mexico);
            decimal basem1 = Convert.ToDecimal(dr["tra_basem1"], mexico);
            decimal baseacumuladom1 = Convert.ToDecimal(dr["tra_baseacumuladom1"], mexico);
            decimal trasladom1 = Convert.ToDecimal(dr["tra_trasladom1"], mexico);
            decimal totalm1 = Convert.ToDecimal(dr["tra_totalm1"], mexico);
            decimal basem2 = Convert.ToDecimal(dr["tra_basem2"], mexico);
            decimal baseacumuladom2 = Convert.ToDecimal(dr["tra_baseacumuladom2"], mexico);
            decimal trasladom2 = Convert.ToDecimal(dr["tra_trasladom2"], mexico);
            decimal totalm2 = Convert.ToDecimal(dr["tra_totalm2"], mexico);
            int idarticulo = Convert.ToInt32(dr["tra_idarticulo"]);
            int idmarca = Convert.ToInt32(dr["tra_idmarca"]);
            int idcla1 = Convert.ToInt32(dr["tra_idcla1"]);
            int idcla2 = Convert.ToInt32(dr["tra_idcla2"]);
            // Every inserted tax row starts flagged as not yet sent.
            int enviado = 0;

            // Each line's delete goes right before its first insert, so replaying the same ticket
            // replaces earlier rows instead of adding duplicates.
            if (lineasBorradas.Add(idtemp))
                _query.AppendLine(DeleteTrasladosSingleAC(idsucursal, idterminal, idticket, idtemp));
            // idterminal and idticket are turned into text only because the base builder takes
            // strings. They are still written unquoted, so the SQL sees plain numbers.
            _query.AppendLine(InsertCortesImpuestosBaseAC(idsucursal, idterminal.ToString(), idticket.ToString(), idtemp, fecha, 
                        idimpuesto, impuesto, m2, tipocambio, basee, baseacumulado, traslado, total, basem1, baseacumuladom1, 
                        trasladom1, totalm1, basem2, baseacumuladom2, trasladom2, totalm2, idarticulo, idcliente, 
                        idusuario, idvendedor, idmarca, idcla1, idcla2, idcortex, idcortez, reembolso, enviado));
        }
        // The result is empty only when the table had no rows. Otherwise it holds one delete per
        // distinct line plus one insert per row.
        return _query.ToString();
    }
    //---------------------------------------------------------------------------------------------------
    public string InsertCortesImpuestosBaseAC(int idsucursal, string idterminal, string idticket, int idtemp, DateTime fecha, 
        int idimpuesto, string impuesto, int m2, decimal tipocambio, decimal basee, 
        decimal baseacumulado, decimal traslado, decimal total, decimal basem1, 
        decimal baseacumuladom1, decimal trasladom1, decimal totalm1, decimal basem2, 
        decimal baseacumuladom2, decimal trasladom2, decimal totalm2, int idarticulo, 
        int idcliente, int idusuario, int idvendedor, int idmarca, int idcla1, 
        int idcla2, int idcortex, int idcortez, int reembolso, int enviado)
    {
        // Builds one INSERT for cortes2ivasimpuestos from 32 positional arguments, placeholders
        // {0} to {31}. The date {4} and the tax name {6} are quoted, and the name is escaped
        // first, so a null name becomes ''. Each amount appears in three sets (plain, m1 and m2),
        // all written with a period decimal point.
        impuesto = EscaparTexto(impuesto);
        // idterminal and idticket arrive as strings but go into unquoted slots {1} and {2}. A
        // value that is not digits would not form a number in the statement.
        return string.Format(System.Globalization.CultureInfo.InvariantCulture, "INSERT cortes2ivasimpuestos (" +
                                    "cori_idsucursal, " +
                                    "cori_idterminal, " +
                                    "cori_idticket, " +
                                    "cori_idtemp, " +
                                    "cori_fecha, "+
                                    "cori_idimpuesto, " +
                                    "cori_impuesto, " +
                                    "cori_m2, " +
                                    "cori_tipocambio, " +
                                    "cori_base, " +
                                    "cori_baseacumulado, " +
                                    "cori_traslado, " +
                                    "cori_total, " +
                                    "cori_basem1, " +
                                    "cori_baseacumuladom1, " +
                                    "cori_trasladom1, " +
                                    "cori_totalm1, " +
                                    "cori_basem2, " +
                                    "cori_baseacumuladom2, " +
                                    "cori_trasladom2, " +
                                    "cori_totalm2, " +
                                    "cori_idarticulo, " +
                                    "cori_idcliente, " +
                                    "cori_idusuario, " +
                                    "cori_idvendedor, " +
                                    "cori_idmarca, " +
                                    "cori_idcla1, " +
                                    "cori_idcla2, " +
                                    "cori_idcortex, " +
                                    "cori_idcortez, " +
                                    "cori_reembolso, " +
                                    "cori_enviado" +
                                    ") VALUES (" +
                                    "{0}, " +
                                    "{1}, " +
                                    "{2}, " +
                                    "{3}, " +
                                    "'{4}', " +
                                    "{5}, " +
                                    "'{6}', " +
                                    "{7}, " +
                                    "{8}, " +
                                    "{9}, " +
                                    "{10}, " +
                                    "{11}, " +
                                    "{12}, " +
                                    "{13}, " +
                                    "{14}, " +
                                    "{15}, " +
                                    "{16}, " +
                                    "{17}, " +
                                    "{18}, " +
                                    "{19}, " +
                                    "{20}, " +
                                    "{21}, " +
                                    "{22}, " +
                                    "{23}, " +
                                    "{24}, " +
                                    "{25}, " +
                                    "{26}, " +
                                    "{27}, " +
                                    "{28}, " +
                                    "{29}, " +
                                    "{30}, " +
                                    "{31} " +
                                    ");\r\n"
                                  , idsucursal //0
                                  , idterminal //1
                                  , idticket //2
                                  , idtemp //3
                                  , fecha.ToString("yyyy-MM-dd HH:mm:ss") //4
                                  , idimpuesto //5
                                  , impuesto //6
                                  , m2 //7
                                  , tipocambio //8
                                  , basee //9
                                  , baseacumulado //10
                                  , traslado //11
                                  , total //12
                                  , basem1 //13
                                  , baseacumuladom1 //14
                                  , trasladom1 //15
                                  , totalm1 //16
                                  , basem2 //17
                                  , baseacumuladom2 //18
                                  , trasladom2 //19
                                  , totalm2 //20
                                  , idarticulo //21
                                  , idcliente //22
                                  , idusuario //23
                                  , idvendedor //24
                                  , idmarca //25
                                  , idcla1 //26
                                  , idcla2 //27
                                  , idcortex //28
                                  , idcortez //29
                                  , reembolso //30
                                  , enviado //31
                                  );
        }
        //---------------------------------------------------------------------------------------------------
        public string DeleteTrasladosSingleAC(int idsucursal, int idterminal, int idticket, int idtemp)
        {
            // Removes every cortes2ivasimpuestos row for one line key, whatever its tax.
            // InsertCortesImpuestosAC emits this once per line, ahead of that line's inserts, so a
            // replayed ticket ends with only the new rows.
            return string.Format( "DELETE FROM cortes2ivasimpuestos " +
                                  "WHERE cori_idsucursal = {0} " +
                                  " AND cori_idterminal = {1} " +
                                  " AND cori_idticket = {2} " +
                                  " AND cori_idtemp = {3};" + Environment.NewLine
                                , idsucursal
                                , idterminal
                                , idticket
                                , idtemp
                                );

        }
        //---------------------------------------------------------------------------------------------------
    public string InsertCortesRetencionesAC(int idticket, int idsucursal, int idterminal, int idusuario, int idvendedor, int idcliente, int idcortex, int idcortez, int reembolso, DateTime fecha, DataTable dtRetenciones)
        {
            // Follows the same pattern as InsertCortesImpuestosAC, but for withheld taxes.
            // Ticket-level values come from the parameters and line values from ret_ columns. The
            // batch has one delete per distinct cor_idtemp, placed ahead of that line's inserts.
            StringBuilder _query = new StringBuilder();
            // No rows means an empty result with no deletes, leaving stored withholdings
            // untouched.
            if (!ClassAb.DatatableWhithRows(dtRetenciones)) return string.Empty;
            HashSet<int> lineasBorradas = new HashSet<int>();
            foreach (DataRow dr in dtRetenciones.Rows)
            {
                // A missing ret_ column throws ArgumentException, and a DBNull in a numeric column
                // throws from Convert. Either way no batch is returned.
                int idtemp = Convert.ToInt32(dr["ret_idtemp"]);
                int idimpuesto = Convert.ToInt32(dr["ret_idimpuesto"]);
                string impuesto = dr["ret_impuesto"].ToString();
                int m2 = Convert.ToInt32(dr["ret_m2"]);
                // The mexico provider governs parsing of text amounts. Unlike the transferred
                // taxes there is no accumulated-base column, only base, retencion and total in
                // three amount sets.
                decimal tipocambio = Convert.ToDecimal(dr["ret_tipocambio"], mexico);
                decimal basee = Convert.ToDecimal(dr["ret_base"], mexico);
                decimal retencion = Convert.ToDecimal(dr["ret_retencion"], mexico);
                decimal total = Convert.ToDecimal(dr["ret_total"], mexico);
                decimal basem1 = Convert.ToDecimal(dr["ret_basem1"], mexico);
                decimal retencionm1 = Convert.ToDecimal(dr["ret_retencionm1"], mexico);
                decimal totalm1 = Convert.ToDecimal(dr["ret_totalm1"], mexico);
                decimal basem2 = Convert.ToDecimal(dr["ret_basem2"], mexico);
                decimal retencionm2 = Convert.ToDecimal(dr["ret_retencionm2"], mexico);
                decimal totalm2 = Convert.ToDecimal(dr["ret_totalm2"], mexico);
                int idarticulo = Convert.ToInt32(dr["ret_idarticulo"]);
                int idmarca = Convert.ToInt32(dr["ret_idmarca"]);
                int idcla1 = Convert.ToInt32(dr["ret_idcla1"]);
                int idcla2 = Convert.ToInt32(dr["ret_idcla2"]);
                // Each inserted withholding row starts flagged as not yet sent.
                int enviado = 0;

                // The delete precedes the line's first insert in the batch, so running it again for
                // the same line replaces rows instead of duplicating them.
                if (lineasBorradas.Add(idtemp))
                    _query.AppendLine(DeleteRetencionesSingleAC(idsucursal, idterminal, idticket, idtemp));
                // The ints become strings only to match the base builder's parameters. They are
                // written unquoted, so they still appear as numbers.
                _query.AppendLine(InsertCortesRetencionesBaseAC(idsucursal, idterminal.ToString(), idticket.ToString(), idtemp, fecha,
                            idimpuesto, impuesto, m2, tipocambio, basee, retencion, total, basem1, retencionm1, totalm1,
                            basem2, retencionm2, totalm2, idarticulo, idcliente, idusuario,
                            idvendedor, idmarca, idcla1, idcla2, idcortex, idcortez, reembolso, enviado));
            }
            // Returns one delete per distinct line plus one insert per row, each on its own line.
            return _query.ToString();
        }
        /// <summary>
        /// Builds one INSERT for cortes2retenciones from 29 positional arguments, placeholders {0}
        /// to {28}. Only the date {4} and the escaped tax name {6} are quoted. There is no
        /// accumulated-base column, so from {10} on the placeholder numbers are one lower than the
        /// matching amounts in the transferred-tax insert. For example, retencion is {10} where
        /// traslado is {11}.
        /// </summary>
        public string InsertCortesRetencionesBaseAC(int idsucursal, string idterminal, string idticket, int idtemp, DateTime fecha, int idimpuesto, string impuesto, int m2, decimal tipocambio, decimal basee, decimal retencion, decimal total, decimal basem1, decimal retencionm1, decimal totalm1, decimal basem2, decimal retencionm2, decimal totalm2, int idarticulo, int idcliente, int idusuario, int idvendedor, int idmarca, int idcla1, int idcla2, int idcortex, int idcortez, int reembolso, int enviado)
        {
            // A null tax name passes through EscaparTexto and is rendered as '' by String.Format.
            impuesto = EscaparTexto(impuesto);
            // InvariantCulture affects only the decimal amounts. The ints and the preformatted
            // date and string values print the same under any culture.
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "INSERT cortes2retenciones (" +
                                    "corr_idsucursal, " +
                                    "corr_idterminal, " +
                                    "corr_idticket, " +
                                    "corr_idtemp, " +
                                    "corr_fecha, "+
                                    "corr_idimpuesto, " +
                                    "corr_impuesto, " +
                                    "corr_m2, " +
                                    "corr_tipocambio, " +
                                    "corr_base, " +
                                    "corr_retencion, " +
                                    "corr_total, " +
                                    "corr_basem1, " +
                                    "corr_retencionm1, " +
                                    "corr_totalm1, " +
                                    "corr_basem2, " +
                                    "corr_retencionm2, " +
                                    "corr_totalm2, " +
                                    "corr_idarticulo, " +
                                    "corr_idcliente, " +
                                    "corr_idusuario, " +
                                    "corr_idvendedor, " +
                                    "corr_idmarca, " +
                                    "corr_idcla1, " +
                                    "corr_idcla2, " +
                                    "corr_idcortex, " +
                                    "corr_idcortez, " +
                                    "corr_reembolso, " +
                                    "corr_enviado" +
                                    ") VALUES (" +
                                    "{0}, " +
                                    "{1}, " +
                                    "{2}, " +
                                    "{3}, " +
                                    "'{4}', " +
                                    "{5}, " +
                                    "'{6}', " +
                                    "{7}, " +
                                    "{8}, " +
                                    "{9}, " +
                                    "{10}, " +
                                    "{11}, " +
                                    "{12}, " +
                                    "{13}, " +
                                    "{14}, " +
                                    "{15}, " +
                                    "{16}, " +
                                    "{17}, " +
                                    "{18}, " +
                                    "{19}, " +
                                    "{20}, " +
                                    "{21}, " +
                                    "{22}, " +
                                    "{23}, " +
                                    "{24}, " +
                                    "{25}, " +
                                    "{26}, " +
                                    "{27}, " +
                                    "{28} " +
                                    ");\r\n"
                                  , idsucursal //0
                                  , idterminal //1
                                  , idticket //2
                                  , idtemp //3
                                  , fecha.ToString("yyyy-MM-dd HH:mm:ss") //4
                                  , idimpuesto //5
                                  , impuesto //6
                                  , m2 //7
                                  , tipocambio //8
                                  , basee //9
                                  , retencion //10
                                  , total //11
                                  , basem1 //12
                                  , retencionm1 //13
                                  , totalm1 //14
                                  , basem2 //15
                                  , retencionm2 //16
                                  , totalm2 //17
                                  , idarticulo //18
                                  , idcliente //19
                                  , idusuario //20
                                  , idvendedor //21
                                  , idmarca //22
                                  , idcla1 //23
                                  , idcla2 //24
                                  , idcortex //25
                                  , idcortez //26
                                  , reembolso //27
                                  , enviado //28
                                  );
        }
        //---------------------------------------------------------------------------------------------------
        public string DeleteRetencionesSingleAC(int idsucursal, int idterminal, int idticket, int idtemp)
        {
            // Deletes all withholding rows for one line key. Its corr_ column prefix differs from
            // the cori_ prefix of the transferred-tax table, so the two delete builders cannot
            // stand in for each other.
            return string.Format( "DELETE FROM cortes2retenciones " +
                                  "WHERE corr_idsucursal = {0} " +
                                  " AND corr_idterminal = {1} " +
                                  " AND corr_idticket = {2} " +
                                  " AND corr_idtemp = {3};" + Environment.NewLine
                                , idsucursal
                                , idterminal
                                , idticket
                                , idtemp
                                );

        }
        //---------------------------------------------------------------------------------------------------
        private static string EscaparTexto(string valor)
        {
            // Returns null for null. Otherwise it doubles each single quote and drops each
            // backslash, so it's\x becomes it''sx. Doubling keeps the value one literal between
            // the single quotes of the SQL text. Dropping backslashes means none reach a quoted
            // literal, which matters on servers that read a backslash inside quotes as an escape.
            return valor == null ? null : valor.Replace("'", "''").Replace(@"\", string.Empty);
        }

    }
}
