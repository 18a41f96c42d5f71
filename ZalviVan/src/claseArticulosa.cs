/*
 * Builds SQL text for the articulos table and its side tables: alternate codes, kardex, promotions
 * with their schedules and detail rows, and an adenda table. Every read or immediate write is
 * forwarded to one of two backend objects, chosen at call time by the static flag
 * claseTemporal.NubeAmazon. The builder methods run nothing. Each returns statements that end in a
 * semicolon and a line break, so callers can join them into one batch. The Proteger scripts
 * declare a BIGINT variable, set it to the next free art_consecutivo and stamp it on articles, so
 * the declare, set and update steps must stay in that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Linq;
using System.Diagnostics.Eventing.Reader;

namespace ZalviVan
{
    /// <summary>
    /// Its only state is the helper objects created for each instance, and nothing is cached. Every
    /// read goes to the database, and every string builder depends only on its arguments, the flag
    /// and the helper calls it makes.
    /// </summary>
    public class claseArticulosa
    {
        /// <summary>
        /// Backend used whenever claseTemporal.NubeAmazon is false. NumBanderasDeclarar consults
        /// only this object, never the other one.
        /// </summary>
        claseArticulosaNube ClassArt = new claseArticulosaNube();
        /// <summary>
        /// Backend used whenever claseTemporal.NubeAmazon is true. Both backends are built eagerly,
        /// so constructing this facade always constructs both of them.
        /// </summary>
        claseArticulosaNubeMy ClassArtMy = new claseArticulosaNubeMy();
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Supplies parts of SQL syntax instead of hard-coding them here: the script-variable
        /// declarations and the function name that SiguienteId and SiguienteConsecutivo place in
        /// front of MAX.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        public claseArticulosa()
        {
        }

        /// <summary>
        /// Prepares text to go between single quotes in a generated statement. Each quote becomes
        /// two, and when NubeAmazon is on, each backslash is doubled first. For the input it's\x,
        /// the flag on gives it''s\\x, while the flag off gives it''s\x.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            // Null comes back as null. string.Format writes a null argument as empty text, so a
            // null Nombre ends up in the statement as art_nombre ''.
            if (valor == null)
                return null;
            string texto = valor;
            // Backslashes are doubled only when the flag is on, so the same input produces
            // different statement text for each backend.
            if (claseTemporal.NubeAmazon)
                texto = texto.Replace("\\", "\\\\");
            // Quote doubling applies on both backends, so every quoted text column in the builders
            // below goes through this step.
            return texto.Replace("'", "''");
        }

        /// <summary>
        /// Insertar un producto.
        /// </summary>
        public string InsertArticuloStr(string Consecutivo, string idarticulo, string Codigo, string CodigoAlterno, string Nombre,
            string InfoAdicional, string etiquetalibre, int IdPresentacion, string Factor, int IdUM, int IdUM2, string catclaveprodserv, 
            int IdMoneda, int IdMarca, int IdFiltro1, int IdFiltro2, int idcla3, int Tiempo, int IdAreaProduccion, int IdTipoRecurso, int Combo, 
            int Paquete, int IdPater, int Oferta, int Envase, int MismoPrecioSucursales, int Comisionable, int Favorito, int Variantes, string Observaciones, 
            int mismacomision, int mismof2, int mismof3, int mismof4, int mismope, int idredondeo, int combogrupo, int comboreceta, int venderenm2, 
            string materialpeligroso, string catmatpeligroso, string cattipomateria, string catembalaje, string catfraccionarancelaria, string pesoenkg, 
            string dimensiones, int idumaduana, decimal cantidadaduana, int etiquetas, string venderpor, int statuss)
        {
            // Fills 51 numbered placeholders, and their order must match both the column list and
            // the argument list. The //{n} markers pair each column with its slot, so adding a
            // column means extending all three together. Consecutivo and idarticulo go in
            // unquoted, so each can be a number or a script variable such as the one SiguienteId
            // or SiguienteConsecutivo sets. Text fields are quoted and escaped. Factor and
            // pesoenkg are quoted text, while ints and cantidadaduana are written bare. The
            // trailing semicolon and line break let several results be joined into one batch.
            return string.Format(
                              "INSERT articulos (" +
                                  "art_consecutivo, " + //{0}
                                  "art_id, " + //{1}
                                  "art_codigo, " + //{2}
                                  "art_codigoalterno, " + //{3}
                                  "art_nombre, " + //{4}
                                  "art_infoadicional, " + //{5}
                                  "art_etiquetalibre, " + //{6}
                                  "art_idpresentacioncompra, " + //{7}
                                  "art_factor, " + //{8}
                                  "art_idum, " + //{9}
                                  "art_idum2, " + //{10}
                                  "art_catclaveprodserv, " + //{11}
                                  "art_idmoneda, " + //{12}
                                  "art_idmarca, " + //{13}
                                  "art_idfiltro1, " + //{14}
                                  "art_idfiltro2, " + //{15}
                                  "art_idcla3, " + //{16}
                                  "art_tiempo, " + //{17}
                                  "art_idareaproduccion, " + //{18}
                                  "art_idtiporecurso, " + //{19}
                                  "art_combo, " + //{20}
                                  "art_paquete, " + //{21}
                                  "art_idpater, " + //{22}
                                  "art_oferta, " + //{23}
                                  "art_envase, " + //{24}
                                  "art_mismopreciosucursales, " + //{25}
                                  "art_comisionable, " + //{26}
                                  "art_favorito, " + //{27}
                                  "art_variantes, " + //{28}
                                  "art_observaciones, " + //{29}
                                  "art_mismacomision, " + //{30}
                                  "art_mismof2, " + //{31}
                                  "art_mismof3, " + //{32}
                                  "art_mismof4, " + //{33}
                                  "art_mismoporcientoespecial, " + //{34}
                                  "art_idredondeo, " + //{35}
                                  "art_combogrupo, " + //{36}
                                  "art_comboreceta, " + //{37}
                                  "art_venderenm2, " + //{38}
                                  "art_matpeligroso, " + //{39}
                                  "art_catmatpeligroso, " + //{40}
                                  "art_cattipomateria, " + //{41}
                                  "art_catembalaje, " + //{42}
                                  "art_catfraccionarancelaria, " + //{43}
                                  "art_pesoenkg, " + //{44}
                                  "art_dimensiones, " + //{45}
                                  "art_idumaduana, " + //{46}
                                  "art_cantidadaduana, " + //{47}
                                  "art_etiquetas, " + //{48}
                                  "art_venderpor, " + //{49}
                                  "art_status" + //{50}
                              ") VALUES (" +
                                  "{0}," +
                                  "{1}," +
                                  "'{2}'," +
                                  "'{3}'," +
                                  "'{4}'," +
                                  "'{5}'," +
                                  "'{6}'," +
                                  "{7}," +
                                  "'{8}'," +
                                  "{9}," +
                                  "{10}," +
                                  "'{11}'," +
                                  "{12}," +
                                  "{13}," +
                                  "{14}," +
                                  "{15}," +
                                  "{16}," +
                                  "{17}," +
                                  "{18}," +
                                  "{19}," +
                                  "{20}," +
                                  "{21}," +
                                  "{22}," +
                                  "{23}," +
                                  "{24}," +
                                  "{25}," +
                                  "{26}," +
                                  "{27}," +
                                  "{28}," +
                                  "'{29}'," +
                                  "{30}, " +
                                  "{31}, " +
                                  "{32}, " +
                                  "{33}, " +
                                  "{34}, " +
                                  "{35}, " +
                                  "{36}, " +
                                  "{37}, " +
                                  "{38}, " +
                                  "'{39}', " +
                                  "'{40}', " +
                                  "'{41}', " +
                                  "'{42}', " +
                                  "'{43}', " +
                                  "'{44}', " +
                                  "'{45}', " +
                                  "{46}, " +
                                  "{47}, " +
                                  "{48}, " +
                                  "'{49}', " +
                                  "{50}" +
                             ");" +
                                 Environment.NewLine
                              , Consecutivo, idarticulo, EscaparTexto(Codigo), EscaparTexto(CodigoAlterno),
                                 EscaparTexto(Nombre), EscaparTexto(InfoAdicional), EscaparTexto(etiquetalibre), IdPresentacion, EscaparTexto(Factor), IdUM, IdUM2,
                                 EscaparTexto(catclaveprodserv), IdMoneda, IdMarca, IdFiltro1, IdFiltro2, idcla3,
                                 Tiempo, IdAreaProduccion, IdTipoRecurso, Combo, Paquete, IdPater,
                                 Oferta, Envase, MismoPrecioSucursales, Comisionable, Favorito,
                                 Variantes, EscaparTexto(Observaciones), mismacomision, mismof2, mismof3, mismof4, mismope, idredondeo,
                                 combogrupo, comboreceta, venderenm2, EscaparTexto(materialpeligroso), EscaparTexto(catmatpeligroso), EscaparTexto(cattipomateria), EscaparTexto(catembalaje), EscaparTexto(catfraccionarancelaria), 
                                 EscaparTexto(pesoenkg), EscaparTexto(dimensiones), idumaduana, cantidadaduana, etiquetas, EscaparTexto(venderpor), statuss);

        }

        /// <summary>
        /// Modificar un producto.
        /// </summary>
        public string UpdateArticuloStr(int IdArticulo, string Codigo, string CodigoAlterno, string Nombre, 
            string InfoAdicional, string etiquetalibre, int IdPresentacion, string Factor, int IdUM, int IdUM2, string catclaveprodserv, int IdMoneda, int IdMarca, 
            int IdFiltro1, int IdFiltro2, int idcla3, int Tiempo, int IdAreaProduccion, int IdTipoRecurso, int Envase, int MismoPrecioSucursales, 
            int Comisionable, int Favorito, string Observaciones, int mismacomision, int mismof2, int mismof3, int mismof4, int mismope, int idredondeo, int venderenm2,
            string materialpeligroso, string catmatpeligroso, string cattipomateria, string catembalaje, string catfraccionarancelaria, string pesoenkg, 
            string dimensiones, int idumaduana, decimal cantidadaduana, int etiquetas, string venderpor)
        {
            // Rewrites 41 columns of one article, found by art_id through the last slot {41}.
            // art_consecutivo, art_status, art_combo, art_paquete, art_idpater, art_oferta,
            // art_variantes, art_combogrupo and art_comboreceta are left untouched, so
            // renumbering, status and the combo and variant flags change only through other
            // builders. IdArticulo is the first parameter but the last format argument, which is
            // why it closes the list.
            return string.Format(
                              "UPDATE articulos SET " +
                                  "art_codigo = '{0}', " +
                                  "art_codigoalterno = '{1}', " +
                                  "art_nombre = '{2}', " +
                                  "art_infoadicional = '{3}', " +
                                  "art_etiquetalibre = '{4}', " +
                                  "art_idpresentacioncompra = {5}, " +
                                  "art_factor = '{6}', " +
                                  "art_idum = {7}, " +
                                  "art_idum2 = {8}, " +
                                  "art_catclaveprodserv = '{9}', " +
                                  "art_idmoneda = {10}, " +
                                  "art_idmarca = {11}, " +
                                  "art_idfiltro1 = {12}, " +
                                  "art_idfiltro2 = {13}, " +
                                  "art_idcla3 = {14}, " +
                                  "art_tiempo = {15}, " +
                                  "art_idareaproduccion = {16}, " +
                                  "art_idtiporecurso = {17}, " +
                                  "art_envase = {18}, " +
                                  "art_mismopreciosucursales = {19}, " +
                                  "art_comisionable = {20}, " +
                                  "art_favorito = {21}, " +
                                  "art_observaciones = '{22}', " +
                                  "art_mismacomision = {23}, " +
                                  "art_mismof2 = {24}, " +
                                  "art_mismof3 = {25}, " +
                                  "art_mismof4 = {26}, " +
                                  "art_mismoporcientoespecial = {27}, " +
                                  "art_idredondeo = {28}, " +
                                  "art_venderenm2 = {29}, " +
                                  "art_matpeligroso = '{30}', " +
                                  "art_catmatpeligroso = '{31}', " +
                                  "art_cattipomateria = '{32}', " +
                                  "art_catembalaje = '{33}', " +
                                  "art_catfraccionarancelaria = '{34}', " +
                                  "art_pesoenkg = '{35}', " +
                                  "art_dimensiones = '{36}', " +
                                  "art_idumaduana = {37}, " +
                                  "art_cantidadaduana = {38}, " +
                                  "art_etiquetas = {39}, " +
                                  "art_venderpor = '{40}' " +
                              "WHERE art_id = {41};" +
                                 Environment.NewLine,
                                 EscaparTexto(Codigo), EscaparTexto(CodigoAlterno), EscaparTexto(Nombre), EscaparTexto(InfoAdicional), 
                                 EscaparTexto(etiquetalibre), IdPresentacion, EscaparTexto(Factor), IdUM, IdUM2, EscaparTexto(catclaveprodserv), IdMoneda, IdMarca,
                                 IdFiltro1, IdFiltro2, idcla3, Tiempo, IdAreaProduccion, IdTipoRecurso, Envase, MismoPrecioSucursales,
                                 Comisionable, Favorito, EscaparTexto(Observaciones), mismacomision, mismof2, mismof3, mismof4, mismope, idredondeo, venderenm2, 
                                 EscaparTexto(materialpeligroso), EscaparTexto(catmatpeligroso), EscaparTexto(cattipomateria), EscaparTexto(catembalaje), EscaparTexto(catfraccionarancelaria), EscaparTexto(pesoenkg), EscaparTexto(dimensiones), idumaduana, cantidadaduana, etiquetas,
                                 EscaparTexto(venderpor), IdArticulo);
        }

        /// <summary>
        /// Modificar consecutivo, nombre, presentacion, unidades, clasificaciones y estatus de un producto.
        /// </summary>
        public string UpdateArticuloStr(string consecutivo, int idarticulo, string nombre, int idpresentacion, string factor, int idum, int idum2, int idcla1, int idcla2, int statuss)
        {
            // This lighter overload also stamps art_consecutivo and art_status. consecutivo is
            // written bare, so it can be a literal or a script variable. idcla1 and idcla2 go into
            // art_idfiltro1 and art_idfiltro2. idarticulo is second among the parameters but fills
            // the last slot {9}, which feeds the WHERE clause.
            return string.Format(
                                  "UPDATE articulos SET " +
                                      "art_consecutivo = {0}, " +
                                      "art_nombre = '{1}', " +
                                      "art_idpresentacioncompra = {2}, " +
                                      "art_factor = '{3}', " +
                                      "art_idum = {4}, " +
                                      "art_idum2 = {5}, " +
                                      "art_idfiltro1 = {6}, " +
                                      "art_idfiltro2 = {7}, " +
                                      "art_status = {8} " +
                                  "WHERE art_id = {9};" +
                                    Environment.NewLine,
                                    consecutivo, EscaparTexto(nombre), idpresentacion, EscaparTexto(factor), idum, idum2, idcla1, idcla2, statuss, idarticulo);
        }

        /// <summary>
        /// Changes only the purchase presentation, factor, unit and currency, and leaves
        /// art_consecutivo as it is. UpdateArticuloUm changes the same fields except currency, and
        /// it also restamps the consecutive.
        /// </summary>
        public string UpdateArticuloStr(int IdArticulo, int IdPresentacion, string Factor, int IdUM, int IdMoneda)
        {
            return string.Format(
                                  "UPDATE articulos SET " +
                                      "art_idpresentacioncompra = {0}, " +
                                      "art_factor = '{1}', " +
                                      "art_idum = {2}, " +
                                      "art_idmoneda = {3} " +
                                  "WHERE art_id = {4};" +
                                    Environment.NewLine,
                                    IdPresentacion, EscaparTexto(Factor), IdUM, IdMoneda, IdArticulo);
        }

        /// <summary>
        /// contenido is a decimal written into the text column art_factor by plain formatting
        /// inside quotes, without EscaparTexto. The consecutive is restamped in the same statement,
        /// and the row is found by art_id from slot {4}.
        /// </summary>
        public string UpdateArticuloUm(string consecutivo, int idarticulo, int idpresentacion, decimal contenido, int idum)
        {
            return string.Format(
                    "UPDATE articulos SET " +
                        "art_consecutivo = {0}, " +
                        "art_idpresentacioncompra = {1}, " +
                        "art_factor = '{2}', " +
                        "art_idum = {3} " +
                    "WHERE art_id = {4};" +
                      Environment.NewLine,
                      consecutivo, idpresentacion, contenido, idum, idarticulo);
        }

        /// <summary>
        /// Actualiza el nombre, presentacion, contenido, unidad de medida de un producto.
        /// </summary>
        /// <param name="idarticulo">Primary key de los productos.</param>
        /// <param name="articulo">Nombre del producto.</param>
        /// <param name="idpresentacion">Presentación de compra del producto.</param>
        /// <param name="factor">Contenido de la presentación de compra.</param>
        /// <param name="idum">Unidad de medida del producto.</param>
        public string UpdateArticuloStr(int idarticulo, string articulo, int idpresentacion, string factor, int idum, int idmoneda)
        {
            // Sets the same four purchase fields as the five-argument overload, plus the escaped
            // article name. The consecutive is not touched.
            return string.Format(
                    "UPDATE articulos SET " +
                        "art_nombre = '{0}', " +
                        "art_idpresentacioncompra = {1}, " +
                        "art_factor = '{2}', " +
                        "art_idum = {3}, " +
                        "art_idmoneda = {4} " +
                    "WHERE art_id = {5};" +
                    Environment.NewLine,
                    EscaparTexto(articulo), idpresentacion, EscaparTexto(factor), idum, idmoneda, idarticulo);
        }

        /// <summary>
        /// Sets only art_catclaveprodserv, escaped and quoted. The three-argument overload below
        /// also restamps the consecutive, but this one does not.
        /// </summary>
        public string UpdateArtClaveSatStr(int idarticulo, string catclaveprodserv)
        {
            return string.Format(
                    "UPDATE articulos SET " +
                        "art_catclaveprodserv = '{0}' " +
                    "WHERE art_id = {1};" +
                    Environment.NewLine,
                    EscaparTexto(catclaveprodserv), idarticulo);
        }

        /// <summary>
        /// consecutivo goes in unquoted, so passing a script-variable name puts the new key and a
        /// fresh consecutive into one statement.
        /// </summary>
        public string UpdateArtClaveSatStr(string consecutivo, int idarticulo, string catclaveprodserv)
        {
            return string.Format(
                    "UPDATE articulos SET " +
                        "art_consecutivo = {0}, " +
                        "art_catclaveprodserv = '{1}' " +
                    "WHERE art_id = {2};" +
                    Environment.NewLine,
                    consecutivo, EscaparTexto(catclaveprodserv), idarticulo);
        }

        /// <summary>
        /// Builds a single-row update for the key, weight and dimensions of the article found by
        /// art_id. It uses a StringBuilder instead of string.Format, but the output has the same
        /// shape.
        /// </summary>
        public string UpdateArtClaveSatPorte(int idarticulo, string catclaveprodserv, decimal pesokg, string dimensiones)
        {
            StringBuilder QUERY = new StringBuilder();
            // AppendLine puts a line break after SET, so the statement spans two lines before its
            // own trailing break. SQL treats that break as ordinary whitespace.
            QUERY.AppendLine("UPDATE articulos SET ");
            QUERY.AppendFormat("art_catclaveprodserv = '{0}', ", EscaparTexto(catclaveprodserv));
            // pesokg arrives as a decimal and is formatted into quotes without EscaparTexto.
            // InsertArticuloStr and the long update take the weight as escaped text instead.
            QUERY.AppendFormat("art_pesoenkg = '{0}', ", pesokg);
            QUERY.AppendFormat("art_dimensiones = '{0}' ", EscaparTexto(dimensiones));
            QUERY.AppendFormat("WHERE art_id = {0};", idarticulo);
            // The final empty AppendLine ends the statement with a line break, matching the other
            // builders, so this result can also be joined into a batch.
            QUERY.AppendLine();
            return QUERY.ToString();
        }

        /// <summary>
        /// Actualizar el area de produccion de un producto.
        /// </summary>
        public string UpdateArticuloAreaProduccionStr(int idarticulo, int idareaproduccion)
        {
            // Moves one article, found by art_id, to another production area and leaves its
            // consecutive unchanged. UpdateAreaProduccion at the end of this class, by contrast,
            // runs at once through a backend.
            return string.Format(
                    "UPDATE articulos SET " +
                        "art_idareaproduccion = {0} " +
                    "WHERE art_id = {1};" +
                    Environment.NewLine,
                    idareaproduccion, idarticulo);
        }

        /// <summary>
        /// Sets currency and factor together. As in UpdateArticuloUm, contenido is a decimal
        /// formatted into the quoted text column art_factor.
        /// </summary>
        public string UpdateArtMatriz(int idarticulo, int idmoneda, decimal contenido)
        {
            return string.Format(
                    "UPDATE articulos SET " +
                        "art_idmoneda = {0}, " +
                        "art_factor = '{1}' " +
                    "WHERE art_id = {2};" +
                    Environment.NewLine,
                    idmoneda, contenido, idarticulo);
        }

        /// <summary>
        /// Matches on art_idfiltro2 rather than art_id, so one statement changes the rounding of a
        /// whole classification. With idcla2 5 and idredondeo 2, every row whose art_idfiltro2 is 5
        /// gets art_idredondeo 2.
        /// </summary>
        public string UpdateArtTipoRedondeo(int idcla2, int idredondeo)
        {
            return string.Format(
                    "UPDATE articulos SET " +
                        "art_idredondeo = {0} " +
                    "WHERE art_idfiltro2 = {1};" +
                    Environment.NewLine,
                    idredondeo, idcla2);
        }

        /// <summary>
        /// Protege el Consecutivo de un producto.
        /// </summary>
        public string UpdateArtConsecutivo(int idarticulo, string consecutivo)
        {
            // consecutivo is written bare, so it can be a literal or the @artcons variable that
            // the Proteger scripts set just before this statement runs.
            return string.Format(
                    "UPDATE articulos SET " +
                        "art_consecutivo = {0} " +
                    "WHERE art_id = {1};" +
                    Environment.NewLine,
                    consecutivo, idarticulo);
        }

        /// <summary>
        /// Protege el Consecutivo de un producto.
        /// </summary>
        public string UpdateArtConsecutivoStr(string idarticulo, string consecutivo)
        {
            // Twin of UpdateArtConsecutivo that takes the id as text. Both values are written bare
            // and unescaped, so idarticulo must already be a number or a script variable.
            // ProtegerArticulosStr uses this form.
            return string.Format(
                    "UPDATE articulos SET " +
                        "art_consecutivo = {0} " +
                    "WHERE art_id = {1};" +
                    Environment.NewLine,
                    consecutivo, idarticulo);
        }

        /// <summary>
        /// Changes status by id only. Unlike the Proteger helpers, it does not restamp
        /// art_consecutivo.
        /// </summary>
        public string ArticuloStatusStr(int idarticulo, int statuss)
        {
            return string.Format(
                   "UPDATE articulos SET " +
                       "art_status = {0} " +
                   "WHERE art_id = {1};" +
                   Environment.NewLine,
                   statuss, idarticulo);
        }

        /// <summary>
        /// Collects per-article flag statements: first a declaration part, then one NumBanderasNew
        /// block for each row's art_id, in row order. When NubeAmazon is on, the declaration part
        /// is empty and only the per-row blocks remain. An empty table yields just the declaration
        /// part.
        /// </summary>
        public string ProtegerArticulos(System.Data.DataTable dtArts)
        {
            //Creando las variables necesarias
            string QUERY = NumBanderasDeclarar();

            //Agregando las banderas necesarias.
            foreach (DataRow dr in dtArts.Rows)
            {
                // art_id is read as text, so any column type is accepted and passed on in its
                // string form. A DBNull becomes empty text.
                string idartsatelite = dr["art_id"].ToString();
                QUERY += NumBanderasNew(idartsatelite);
            }
            // The blocks are joined without separators of their own, so each block returned by
            // NumBanderasNew has to end its own statements.
            return QUERY;
        }

        /// <summary>
        /// Renumbers every article in the table. It declares one BIGINT variable once, then for
        /// each row emits a SET to the next consecutive followed by an UPDATE that stamps that
        /// value. Each SET reads the table after the previous UPDATE, so the values climb one at a
        /// time: with a current maximum of 100 and three rows, the articles receive 101, 102 and
        /// 103 in row order.
        /// </summary>
        public string ProtegerArticulos(int idsuc, int idter, DataTable dtArts)
        {
            StringBuilder QUERY = new StringBuilder();
            // The variable name is built from branch and terminal, so idsuc 3 and idter 12 give
            // @artcons3t12. The same pair always gives the same name.
            string variablecns = "@artcons" + idsuc.ToString() + "t" + idter.ToString();            
            // The SET and UPDATE lines below refer to this variable, so the declaration must stay
            // ahead of them in the script.
            QUERY.Append(ClassC.VariableDeclarar(variablecns, "BIGINT"));
            //Agregando las banderas necesarias.
            foreach (DataRow dr in dtArts.Rows)
            {
                // Convert.ToInt32 throws on a DBNull or non-numeric art_id, so one bad row stops
                // the whole script from being built.
                int idarticulo = Convert.ToInt32(dr["art_id"]);
                // The SET comes before its UPDATE, so each article receives the value computed
                // just now from the table's current maximum.
                QUERY.Append(SiguienteConsecutivo(variablecns));
                QUERY.Append(UpdateArtConsecutivo(idarticulo, variablecns));
            }
            return QUERY.ToString();
        }

        /// <summary>
        /// List version of the same renumbering, built by string concatenation. Ids are stamped in
        /// list order, and an empty list yields only the declaration.
        /// </summary>
        public string ProtegerArticulos(int idsuc, int idter, List<int> listArts)
        {
            string QUERY = string.Empty;
            string variablecns = "@artcons" + idsuc.ToString() + "t" + idter.ToString();
            QUERY += ClassC.VariableDeclarar(variablecns, "BIGINT");
            //Agregando las banderas necesarias.
            foreach (int idarticulo in listArts)
            {
                QUERY += SiguienteConsecutivo(variablecns);
                QUERY += UpdateArtConsecutivo(idarticulo, variablecns);
            }
            // QUERY is already a string, so ToString returns the same text.
            return QUERY.ToString();
        }

        /// <summary>
        /// Version for a single article that takes the id as text. AppendLine adds a break after
        /// pieces that already end in one, so the script contains blank lines, which SQL ignores.
        /// </summary>
        public string ProtegerArticulosStr(int idsuc, int idter, string idarticulo)
        {
            StringBuilder QUERY = new StringBuilder();

            string variablecns = "@artcons" + idsuc.ToString() + "t" + idter.ToString();
            QUERY.AppendLine(ClassC.VariableDeclarar(variablecns, "BIGINT"));
            QUERY.AppendLine(SiguienteConsecutivo(variablecns));
            QUERY.AppendLine(UpdateArtConsecutivoStr(idarticulo, variablecns));

            return QUERY.ToString();
        }

        /// <summary>
        /// Version for a single article that takes an int id: declare, set to the next consecutive,
        /// then stamp it. Calling this once per article and joining the results would repeat the
        /// declaration of the same variable name. The table and list overloads declare it only
        /// once.
        /// </summary>
        public string ProtegerArticulos(int idsuc, int idter, int idarticulo)
        {
            string QUERY = string.Empty;
            string variablecns = "@artcons" + idsuc.ToString() + "t" + idter.ToString();
            QUERY = QUERY + ClassC.VariableDeclarar(variablecns, "BIGINT");
            QUERY = QUERY + SiguienteConsecutivo(variablecns);
            QUERY = QUERY + UpdateArtConsecutivo(idarticulo, variablecns);
            return QUERY;
        }

        /// <summary>
        /// Uses the same declare-and-set prelude as ProtegerArticulos. The final UPDATE then writes
        /// art_combo and the new consecutive in one statement, so the flag change and the
        /// renumbering happen together.
        /// </summary>
        public string ProtegerArticuloCombo(int idsuc, int idter, int idarticulo, int escombo)
        {
            string QUERY = string.Empty;
            string variablecns = "@artcons" + idsuc.ToString() + "t" + idter.ToString();
            QUERY = QUERY + ClassC.VariableDeclarar(variablecns, "BIGINT");
            QUERY = QUERY + SiguienteConsecutivo(variablecns);
            // Calls the three-argument overload and passes the variable name as its consecutivo
            // text.
            QUERY = QUERY + ProtegerArticuloCombo(idarticulo, escombo, variablecns);
            return QUERY;
        }

        /// <summary>
        /// Works like ProtegerArticuloCombo but writes art_combogrupo instead of art_combo, using
        /// the same variable and the same ordering rules.
        /// </summary>
        public string ProtegerArticuloComboGru(int idsuc, int idter, int idarticulo, int escombo)
        {
            string QUERY = string.Empty;
            string variablecns = "@artcons" + idsuc.ToString() + "t" + idter.ToString();
            QUERY = QUERY + ClassC.VariableDeclarar(variablecns, "BIGINT");
            QUERY = QUERY + SiguienteConsecutivo(variablecns);
            QUERY = QUERY + ProtegerArticuloComboGru(idarticulo, escombo, variablecns);
            return QUERY;
        }

        /// <summary>
        /// Works the same way but writes art_comboreceta together with the fresh consecutive.
        /// </summary>
        public string ProtegerArticuloComboRes(int idsuc, int idter, int idarticulo, int escombo)
        {
            string QUERY = string.Empty;
            string variablecns = "@artcons" + idsuc.ToString() + "t" + idter.ToString();
            QUERY = QUERY + ClassC.VariableDeclarar(variablecns, "BIGINT");
            QUERY = QUERY + SiguienteConsecutivo(variablecns);
            QUERY = QUERY + ProtegerArticuloComboRes(idarticulo, escombo, variablecns);
            return QUERY;
        }

        /// <summary>
        /// Works the same way but writes art_variantes. tienevariantes is written as a bare
        /// integer.
        /// </summary>
        public string ProtegerArticuloVariante(int idsuc, int idter, int idarticulo, int tienevariantes)
        {
            string QUERY = string.Empty;
            string variablecns = "@artcons" + idsuc.ToString() + "t" + idter.ToString();
            QUERY = QUERY + ClassC.VariableDeclarar(variablecns, "BIGINT");
            QUERY = QUERY + SiguienteConsecutivo(variablecns);
            QUERY = QUERY + ProtegerArticuloVariantes(idarticulo, tienevariantes, variablecns);
            return QUERY;
        }

        /// <summary>
        /// The three-argument overloads like this one build only the UPDATE. consecutivo is written
        /// unquoted, so it can be the variable name from the four-argument wrapper or a literal
        /// number.
        /// </summary>
        public string ProtegerArticuloCombo(int idarticulo, int escombo, string consecutivo)
        {
            return string.Format(
                    "UPDATE articulos SET " +
                        "art_combo = {0}, " +
                        "art_consecutivo = {1} " +
                    "WHERE art_id = {2};" +
                    Environment.NewLine,
                    escombo, consecutivo, idarticulo);
        }

        /// <summary>
        /// Has the same shape as the UPDATE in ProtegerArticuloCombo, but targets art_combogrupo.
        /// </summary>
        public string ProtegerArticuloComboGru(int idarticulo, int escombo, string consecutivo)
        {
            return string.Format(
                    "UPDATE articulos SET " +
                        "art_combogrupo = {0}, " +
                        "art_consecutivo = {1} " +
                    "WHERE art_id = {2};" +
                    Environment.NewLine,
                    escombo, consecutivo, idarticulo);
        }

        /// <summary>
        /// Has the same shape, but targets art_comboreceta. The row is again found by art_id alone.
        /// </summary>
        public string ProtegerArticuloComboRes(int idarticulo, int escombo, string consecutivo)
        {
            return string.Format(
                    "UPDATE articulos SET " +
                        "art_comboreceta = {0}, " +
                        "art_consecutivo = {1} " +
                    "WHERE art_id = {2};" +
                    Environment.NewLine,
                    escombo, consecutivo, idarticulo);
        }

        /// <summary>
        /// Has the same shape, but targets art_variantes. None of these four overloads checks
        /// whether the flag value is already set.
        /// </summary>
        public string ProtegerArticuloVariantes(int idarticulo, int tienevariantes, string consecutivo)
        {
            return string.Format(
                    "UPDATE articulos SET " +
                        "art_variantes = {0}, " +
                        "art_consecutivo = {1} " +
                    "WHERE art_id = {2};" +
                    Environment.NewLine,
                    tienevariantes, consecutivo, idarticulo);
        }

        /// <summary>
        /// Returns empty text when NubeAmazon is on, and otherwise the other backend's declaration
        /// block. Flag scripts for the NubeAmazon backend therefore have no prelude.
        /// </summary>
        public string NumBanderasDeclarar()
        {
            string QUERY = string.Empty;
            if (!claseTemporal.NubeAmazon)
            {
                QUERY = ClassArt.NumBanderasDeclarar();
            }
            return QUERY;
        }

        /// <summary>
        /// Calls a differently named backend method depending on the flag: NumBanderas on one side
        /// and NumBanderasNew on the other. Both receive the article id as text.
        /// </summary>
        public string NumBanderasNew(string idarticulo)
        {
            string QUERY = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                QUERY = ClassArtMy.NumBanderas(idarticulo);
            }
            else
            {
                QUERY = ClassArt.NumBanderasNew(idarticulo);
            }
            return QUERY;
        }

        /// <summary>
        /// Leer el id maximo +1.
        /// </summary>
        public string SiguienteId(string idarticulo)
        {
            // The function name comes from ClassC.CondicionIf, so the text reads name(MAX(art_id),
            // 0) + 1. Passing @id yields SET @id = (SELECT name(MAX(art_id), 0) + 1 AS art_id FROM
            // articulos).
            string iif = ClassC.CondicionIf();
            return "SET " + idarticulo + " = (SELECT " + iif + "(MAX(art_id), 0) + 1 AS art_id FROM articulos);" + Environment.NewLine;
        }

        /// <summary>
        /// Leer el consecutivo maximo +1.
        /// </summary>
        public string SiguienteConsecutivo(string consecutivo)
        {
            // Uses the same pattern over art_consecutivo. Every Proteger script calls it, so any
            // change to this expression changes how all of them number articles.
            string iif = ClassC.CondicionIf();
            return "SET " + consecutivo + " = (SELECT " + iif + "(MAX(art_consecutivo), 0) + 1 AS art_consecutivo FROM articulos);" + Environment.NewLine;
        }

        /// <summary>
        /// Verifica si un codigo ya esta registrado, regresa true si existe.
        /// </summary>
        public bool ExisteCodigo(string Codigo)
        {
            // Like every forwarding method in this class, it reads the flag on each call and
            // returns the backend's value unchanged. The initial false is overwritten on both
            // paths, so the caller never sees it.
            bool seencontro = false;
            if (claseTemporal.NubeAmazon)
            {
                seencontro = ClassArtMy.ExisteCodigo(Codigo);
            }
            else
            {
                seencontro = ClassArt.ExisteCodigo(Codigo);
            }
            return seencontro;
        }

        public int LeerIdArticuloPorCodigo(string Codigo)
        {
            // The 0 placeholder is always replaced by the backend's answer, so any 0 the caller
            // receives comes from the backend itself.
            int idarticulo = 0;
            if (claseTemporal.NubeAmazon)
            {
                idarticulo = ClassArtMy.LeerIdArticuloPorCodigo(Codigo);
            }
            else
            {
                idarticulo = ClassArt.LeerIdArticuloPorCodigo(Codigo);
            }
            return idarticulo;
        }

        public int LeerIdArticuloPorCodigoSolo(string codigo)
        {
            // Same forwarding as LeerIdArticuloPorCodigo, but to a differently named backend
            // method. Which rows each one matches is decided in the backend.
            int idarticulo = 0;
            if (claseTemporal.NubeAmazon)
            {
                idarticulo = ClassArtMy.LeerIdArticuloPorCodigoSolo(codigo);
            }
            else
            {
                idarticulo = ClassArt.LeerIdArticuloPorCodigoSolo(codigo);
            }
            return idarticulo;
        }

        public System.Data.DataTable LeerArticulo(int idarticulo)
        {
            // The empty table created here is discarded on both branches. The caller always gets
            // the table that the backend built.
            System.Data.DataTable dt = new System.Data.DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtMy.LeerArticulo(idarticulo);
            }
            else
            {
                dt = ClassArt.LeerArticulo(idarticulo);
            }
            return dt;
        }

        public System.Data.DataTable LeerArticulosIds()
        {
            // Takes no arguments, so the set of ids returned is decided entirely by the chosen
            // backend.
            System.Data.DataTable dt = new System.Data.DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtMy.LeerArticulosIds();
            }
            else
            {
                dt = ClassArt.LeerArticulosIds();
            }
            return dt;
        }

        public System.Data.DataTable LeerArticulosCodigoExtra(int idarticulo)
        {
            // Reads the alternate codes of one article through the backend. These are the rows
            // that InsertArticulosCodigos and DeleteArticuloCodigos produce as text.
            System.Data.DataTable dt = new System.Data.DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtMy.LeerArticulosCodigoExtra(idarticulo);
            }
            else
            {
                dt = ClassArt.LeerArticulosCodigoExtra(idarticulo);
            }
            return dt;
        }

        /// <summary>
        /// Adds one alternate-code row. idarticulo is text written bare, so it can be a script
        /// variable such as the one SiguienteId sets, which lets a new article and its codes go
        /// into one batch.
        /// </summary>
        public string InsertArticulosCodigos(string idarticulo, string codigo)
        {
            return string.Format(
                        "INSERT articuloscodigos " +
                            "(artc_idarticulo, " +
                            "artc_codigo) " +
                        "VALUES " +
                        "(" +
                            "{0}, " +
                            "'{1}' " +
                        ");" +
           Environment.NewLine,
           idarticulo, EscaparTexto(codigo));
        }

        /// <summary>
        /// Removes every alternate code of the article. Emitting this before a run of
        /// InsertArticulosCodigos leaves the stored codes exactly as listed.
        /// </summary>
        public string DeleteArticuloCodigos(string idarticulo)
        {
            return string.Format(
                        "DELETE FROM articuloscodigos " +
                        "WHERE artc_idarticulo = {0};" +
           Environment.NewLine,
           idarticulo);
        }

        public bool ExisteCodigoExtra(string codigo)
        {
            // Runs the alternate-code check through the backend. None of the builders above calls
            // this check itself.
            bool seencontro = false;
            if (claseTemporal.NubeAmazon)
            {
                seencontro = ClassArtMy.ExisteCodigoExtra(codigo);
            }
            else
            {
                seencontro = ClassArt.ExisteCodigoExtra(codigo);
            }
            return seencontro;
        }

        //Articulos de pedidos
        public int ContarArticulosDePedido()
        {
            // The order helpers mix reads with immediate writes. None of them returns SQL text,
            // unlike the builders.
            int conteo = 0;
            if (claseTemporal.NubeAmazon)
            {
                conteo = ClassArtMy.ContarArticulosDePedido();
            }
            else
            {
                conteo = ClassArt.ContarArticulosDePedido();
            }
            return conteo;
        }

        public bool BorrarArticulosSeleccionadosDePedido()
        {
            // Runs at once through the backend and takes no arguments, so the backend alone
            // decides which selected rows are removed.
            bool realizado = false;
            if (claseTemporal.NubeAmazon)
            {
                realizado = ClassArtMy.BorrarArticulosSeleccionadosDePedido();
            }
            else
            {
                realizado = ClassArt.BorrarArticulosSeleccionadosDePedido();
            }
            return realizado;
        }

        public DataTable LeerArticulosSeleccionadosDePedido(int IdSucursal, int IdAlmacen)
        {
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                // Branch and warehouse ids are passed through in this order, and the result is the
                // backend's table as is.
                datos = ClassArtMy.LeerArticulosSeleccionadosDePedido(IdSucursal, IdAlmacen);
            }
            else
            {
                datos = ClassArt.LeerArticulosSeleccionadosDePedido(IdSucursal, IdAlmacen);
            }
            return datos;
        }

        public DataTable LeerArticulosGuardadosDePedido(int IdPedido, int IdProveedor, int IdSucursal, int IdAlmacen)
        {
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                // Four ints are passed through by position: pedido, provider, branch, then
                // warehouse.
                datos = ClassArtMy.LeerArticulosGuardadosDePedido(IdPedido, IdProveedor, IdSucursal, IdAlmacen);
            }
            else
            {
                datos = ClassArt.LeerArticulosGuardadosDePedido(IdPedido, IdProveedor, IdSucursal, IdAlmacen);
            }
            return datos;
        }

        public bool SeleccionarArticulosDePedido(int IdArticulo, int IdProveedor, int Seleccion)
        {
            // Writes at once. Seleccion is forwarded unchanged, and the bool result is the
            // backend's.
            bool realizado = false;
            if (claseTemporal.NubeAmazon)
            {
                realizado = ClassArtMy.SeleccionarArticulosDePedido(IdArticulo, IdProveedor, Seleccion);
            }
            else
            {
                realizado = ClassArt.SeleccionarArticulosDePedido(IdArticulo, IdProveedor, Seleccion);
            }
            return realizado;
        }

        public DataTable BuscarArticulosParaPedidos(string Letra, int IdSucursal, int IdAlmacen, bool limite, int inicio, int tamanio)
        {
            // Letra is the search text. limite, inicio and tamanio are forwarded untouched, so
            // this facade does no paging arithmetic of its own.
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassArtMy.BuscarArticulosParaPedidos(Letra, IdSucursal, IdAlmacen, limite, inicio, tamanio);
            }
            else
            {
                datos = ClassArt.BuscarArticulosParaPedidos(Letra, IdSucursal, IdAlmacen, limite, inicio, tamanio);
            }
            return datos;
        }

        public DataTable LeerArticulosFiltradosParaPedidos(int IdSucursal, int IdAlmacen, int IdFiltro1, int IdFiltro2)
        {
            // Both filter ids travel together, and the facade does not decide which one applies.
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassArtMy.LeerArticulosFiltradosParaPedidos(IdSucursal, IdAlmacen, IdFiltro1, IdFiltro2);
            }
            else
            {
                datos = ClassArt.LeerArticulosFiltradosParaPedidos(IdSucursal, IdAlmacen, IdFiltro1, IdFiltro2);
            }
            return datos;
        }

        public DataTable LeerArticulosDeProveedorParaPedidos(int IdProveedor, int IdSucursal, int IdAlmacen)
        {
            // IdProveedor comes first here, ahead of branch and warehouse.
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassArtMy.LeerArticulosDeProveedorParaPedidos(IdProveedor, IdSucursal, IdAlmacen);
            }
            else
            {
                datos = ClassArt.LeerArticulosDeProveedorParaPedidos(IdProveedor, IdSucursal, IdAlmacen);
            }
            return datos;
        }

        public DataTable LeerProveedoresDeArticuloParaPedidos(int IdArticulo)
        {
            // The only key is the article id, and the result comes from whichever backend the flag
            // picks.
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassArtMy.LeerProveedoresDeArticuloParaPedidos(IdArticulo);
            }
            else
            {
                datos = ClassArt.LeerProveedoresDeArticuloParaPedidos(IdArticulo);
            }
            return datos;
        }

        public DataTable FiltroParaPedidos(string Filtro, int IdSucursal, int IdAlmacen)
        {
            // Filtro is a string passed through without escaping. Any quoting is up to the
            // backend.
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassArtMy.FiltroParaPedidos(Filtro, IdSucursal, IdAlmacen);
            }
            else
            {
                datos = ClassArt.FiltroParaPedidos(Filtro, IdSucursal, IdAlmacen);
            }
            return datos;
        }

        //Articulos de Inventario
        public System.Data.DataTable LeerArticulosMarcados(int IdSucursal, int IdAlmacen, int IdHorario, string idsarticulos, bool ocultarpaquetes)
        {
            // idsarticulos is a single string, not a list, and it is forwarded without splitting
            // or checks. Its format is whatever the backend expects.
            System.Data.DataTable dt = new System.Data.DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtMy.LeerArticulosMarcados(IdSucursal, IdAlmacen, IdHorario, idsarticulos, ocultarpaquetes);
            }
            else
            {
                dt = ClassArt.LeerArticulosMarcados(IdSucursal, IdAlmacen, IdHorario, idsarticulos, ocultarpaquetes);
            }
            return dt;
        }

        public bool MarcarArticulo(int IdAlmacen, int IdArticulo, decimal NuevaExistencia, decimal Diferencia, decimal NuevaExistencia2, decimal Diferencia2, string Caja)
        {
            // Writes at once, carrying two parallel existence pairs (NuevaExistencia with
            // Diferencia, and their second twins) plus Caja, all forwarded in this order.
            bool realizado = false;
            if (claseTemporal.NubeAmazon)
            {
                realizado = ClassArtMy.MarcarArticulo(IdAlmacen, IdArticulo, NuevaExistencia, Diferencia, NuevaExistencia2, Diferencia2, Caja);
            }
            else
            {
                realizado = ClassArt.MarcarArticulo(IdAlmacen, IdArticulo, NuevaExistencia, Diferencia, NuevaExistencia2, Diferencia2, Caja);
            }
            return realizado;
        }

        public DataTable BuscarArticulosInventario(int IdSucursal, int IdAlmacen, int IdHorario, string Letra, bool ocultarpaquetes, bool limite, int inicio, int tamanio)
        {
            // This inventory search adds IdHorario and ocultarpaquetes to the usual paging triple,
            // and all of them go through unchanged.
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassArtMy.BuscarArticulosInventario(IdSucursal, IdAlmacen, IdHorario, Letra, ocultarpaquetes, limite, inicio, tamanio);
            }
            else
            {
                datos = ClassArt.BuscarArticulosInventario(IdSucursal, IdAlmacen, IdHorario, Letra, ocultarpaquetes, limite, inicio, tamanio);
            }
            return datos;
        }

        public DataTable BuscarArticulosInventarioCE(int IdSucursal, int IdAlmacen, int IdHorario, string idsart,
            bool ocultarpaquetes, bool limite, int inicio, int tamanio)
        {
            // Takes a string of article ids, idsart, in place of search text. Otherwise its
            // arguments mirror BuscarArticulosInventario.
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassArtMy.BuscarArticulosInventarioCE(IdSucursal, IdAlmacen, IdHorario, idsart, ocultarpaquetes, limite, inicio, tamanio);
            }
            else
            {
                datos = ClassArt.BuscarArticulosInventarioCE(IdSucursal, IdAlmacen, IdHorario, idsart, ocultarpaquetes, limite, inicio, tamanio);
            }
            return datos;
        }

        public DataTable BuscarArticulosInventarioExacto(int IdSucursal, int IdAlmacen, int IdHorario, string Letra, bool ocultarpaquetes)
        {
            // This variant has no paging parameters, so the backend returns the whole result in
            // one table.
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassArtMy.BuscarArticulosInventarioExacto(IdSucursal, IdAlmacen, IdHorario, Letra, ocultarpaquetes);
            }
            else
            {
                datos = ClassArt.BuscarArticulosInventarioExacto(IdSucursal, IdAlmacen, IdHorario, Letra, ocultarpaquetes);
            }
            return datos;
        }

        public DataTable BuscarArticulosInventarioExcel(int IdSucursal, int IdAlmacen, int IdArticulo, int IdHorario, bool ocultarpaquetes)
        {
            // Takes a single IdArticulo and places IdHorario after it, unlike the other inventory
            // reads, where IdHorario directly follows IdAlmacen.
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassArtMy.BuscarArticulosInventarioExcel(IdSucursal, IdAlmacen, IdArticulo, IdHorario, ocultarpaquetes);
            }
            else
            {
                datos = ClassArt.BuscarArticulosInventarioExcel(IdSucursal, IdAlmacen, IdArticulo, IdHorario, ocultarpaquetes);
            }
            return datos;
        }

        public DataTable LeerArticulosDeProveedorInventario(int IdSucursal, int IdAlmacen, int IdProveedor, int IdHorario,
            bool ocultarpaquetes, bool limite, int inicio, int tamanio)
        {
            // IdProveedor sits between IdAlmacen and IdHorario here. The compiler cannot catch
            // position mix-ups between these ints.
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassArtMy.LeerArticulosDeProveedorInventario(IdSucursal, IdAlmacen, IdProveedor, IdHorario, ocultarpaquetes, limite, inicio, tamanio);
            }
            else
            {
                datos = ClassArt.LeerArticulosDeProveedorInventario(IdSucursal, IdAlmacen, IdProveedor, IdHorario, ocultarpaquetes, limite, inicio, tamanio);
            }
            return datos;
        }

        public DataTable LeerArticulosDeMatrizInventario(int IdSucursal, int IdAlmacen, int IdHorario, string idarticulos,
            bool ocultarpaquetes, bool limite, int inicio, int tamanio)
        {
            // idarticulos is a text list that is passed through unchanged, together with the
            // paging triple.
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassArtMy.LeerArticulosDeMatrizInventario(IdSucursal, IdAlmacen, IdHorario, idarticulos, ocultarpaquetes, limite, inicio, tamanio);
            }
            else
            {
                datos = ClassArt.LeerArticulosDeMatrizInventario(IdSucursal, IdAlmacen, IdHorario, idarticulos, ocultarpaquetes, limite, inicio, tamanio);
            }
            return datos;
        }

        public DataTable LeerArticulosFiltradosInventario(int IdSucursal, int IdAlmacen, int IdHorario, int IdFiltro1, int IdFiltro2, int FiltroSeleccionado,
            bool ocultarpaquetes, bool limite, int inicio, int tamanio)
        {
            // FiltroSeleccionado travels together with both filter ids, and the facade leaves the
            // choice of filter to the backend.
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassArtMy.LeerArticulosFiltradosInventario(IdSucursal, IdAlmacen, IdHorario, IdFiltro1, IdFiltro2, FiltroSeleccionado,
                    ocultarpaquetes, limite, inicio, tamanio);
            }
            else
            {
                datos = ClassArt.LeerArticulosFiltradosInventario(IdSucursal, IdAlmacen, IdHorario, IdFiltro1, IdFiltro2, FiltroSeleccionado,
                    ocultarpaquetes, limite, inicio, tamanio);
            }
            return datos;
        }

        public DataTable LeerArticulosExistenciaNegativaInventario(int IdSucursal, int IdHorario, int IdAlmacen, bool ocultarpaquetes)
        {
            // The parameter order here is IdSucursal, IdHorario, IdAlmacen, not the
            // IdAlmacen-then-IdHorario order the neighbouring methods use. The forwarding call
            // keeps this order.
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassArtMy.LeerArticulosExistenciaNegativaInventario(IdSucursal, IdHorario, IdAlmacen, ocultarpaquetes);
            }
            else
            {
                datos = ClassArt.LeerArticulosExistenciaNegativaInventario(IdSucursal, IdHorario, IdAlmacen, ocultarpaquetes);
            }
            return datos;
        }

        public DataTable LeerArticulosFiltradosInventarioReporte(int IdSucursal, int IdAlmacen, int IdHorario, int IdFiltro1, int IdFiltro2, int FiltroSeleccionado,
            string IdsArticulos, string Existencia, string orden, bool ocultarpaquetes)
        {
            // First of three report overloads: it takes numeric ids and a filter choice, with
            // IdsArticulos, Existencia and orden as text.
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassArtMy.LeerArticulosFiltradosInventarioReporte(IdSucursal, IdAlmacen, IdHorario, IdFiltro1, IdFiltro2, FiltroSeleccionado,
                    IdsArticulos, Existencia, orden, ocultarpaquetes);
            }
            else
            {
                datos = ClassArt.LeerArticulosFiltradosInventarioReporte(IdSucursal, IdAlmacen, IdHorario, IdFiltro1, IdFiltro2, FiltroSeleccionado,
                    IdsArticulos, Existencia, orden, ocultarpaquetes);
            }
            return datos;
        }

        public DataTable LeerArticulosFiltradosInventarioReporte(string sucursales, string almacenes, string cla2s, string articulos,
            int idhorario, bool filtrar, bool exipositiva, bool exicero, bool exinegativa, string ordenarpor, string ordenarmodo,
            bool ocultarpaquetes, bool separarcla2s)
        {
            // Second overload: it takes branches, warehouses, classifications and articles as text
            // lists, three existence switches (positive, zero and negative), and the ordering
            // fields ordenarpor and ordenarmodo.
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassArtMy.LeerArticulosFiltradosInventarioReporte(sucursales, almacenes, cla2s, articulos,
                    idhorario, filtrar, exipositiva, exicero, exinegativa, ordenarpor, ordenarmodo, ocultarpaquetes, separarcla2s);
            }
            else
            {
                datos = ClassArt.LeerArticulosFiltradosInventarioReporte(sucursales, almacenes, cla2s, articulos,
                    idhorario, filtrar, exipositiva, exicero, exinegativa, ordenarpor, ordenarmodo, ocultarpaquetes, separarcla2s);
            }
            return datos;
        }

        /// <summary>
        /// Obtiene articulos para inventario de compra para el reabastecimiento.
        /// </summary>
        public DataTable LeerArticulosInventarioCompra(int idalmacen, string articulos)
        {
            DataTable datos = new DataTable();
            // idalmacen is a single warehouse, while articulos is text. Both go to the backend as
            // given.
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassArtMy.LeerArticulosInventarioCompra(idalmacen, articulos);
            }
            else
            {
                datos = ClassArt.LeerArticulosInventarioCompra(idalmacen, articulos);
            }
            return datos;
        }

        public DataTable LeerArticulosFiltradosInventarioReporte(string sucursales, string almacenes, string cla2s, string articulos,
            int idhorario, bool filtrar, bool exipositiva, bool exicero, bool exinegativa, string ordenarpor, string ordenarmodo,
            bool ocultarpaquetes, bool separarcla2s, string mesdiarango, int anio, int mes, DateTime fechadia, DateTime fechainicio, DateTime fechafin)
        {
            // Third overload: it extends the second with the period selector mesdiarango plus
            // year, month, a single day and start and end dates. All of them are forwarded, and
            // the backend decides which ones it reads.
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassArtMy.LeerArticulosFiltradosInventarioReporte(sucursales, almacenes, cla2s, articulos,
                    idhorario, filtrar, exipositiva, exicero, exinegativa, ordenarpor, ordenarmodo, ocultarpaquetes, separarcla2s,
                    mesdiarango, anio, mes, fechadia, fechainicio, fechafin);
            }
            else
            {
                datos = ClassArt.LeerArticulosFiltradosInventarioReporte(sucursales, almacenes, cla2s, articulos,
                    idhorario, filtrar, exipositiva, exicero, exinegativa, ordenarpor, ordenarmodo, ocultarpaquetes, separarcla2s,
                    mesdiarango, anio, mes, fechadia, fechainicio, fechafin);
            }
            return datos;
        }

        public DataTable LeerArticulosFiltradosInventarioMinMaxReporte(string sucursales,string cla2s, string articulos,
            int idalmacen, bool filtrar, bool exipositiva, bool exicero, bool exinegativa, string ordenarpor, string ordenarmodo,
            bool ocultarpaquetes, bool separarcla2s)
        {
            // This min/max report takes one idalmacen instead of an almacenes list and has no
            // idhorario, unlike the text-list inventory reports.
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassArtMy.LeerArticulosFiltradosInventarioMinMaxReporte(sucursales, cla2s, articulos,
                    idalmacen, filtrar, exipositiva, exicero, exinegativa, ordenarpor, ordenarmodo, ocultarpaquetes, separarcla2s);
            }
            else
            {
                datos = ClassArt.LeerArticulosFiltradosInventarioMinMaxReporte(sucursales, cla2s, articulos,
                    idalmacen, filtrar, exipositiva, exicero, exinegativa, ordenarpor, ordenarmodo, ocultarpaquetes, separarcla2s);
            }
            return datos;
        }

        public DataTable LeerInventarioConClasificacionReporte(int IdSucursal, int IdInventario, int IdHorario)
        {
            // Reads a finished inventory by IdInventario for one branch and schedule.
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassArtMy.LeerInventarioConClasificacionReporte(IdSucursal, IdInventario, IdHorario);
            }
            else
            {
                datos = ClassArt.LeerInventarioConClasificacionReporte(IdSucursal, IdInventario, IdHorario);
            }
            return datos;
        }

        public DataTable LeerInventarioPreConClasificacionReporte(int IdSucursal, int IdInventarioPre, int IdHorario)
        {
            // Counterpart of LeerInventarioConClasificacionReporte, keyed by IdInventarioPre
            // instead.
            DataTable datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                datos = ClassArtMy.LeerInventarioPreConClasificacionReporte(IdSucursal, IdInventarioPre, IdHorario);
            }
            else
            {
                datos = ClassArt.LeerInventarioPreConClasificacionReporte(IdSucursal, IdInventarioPre, IdHorario);
            }
            return datos;
        }

        public System.Data.DataTable LeerArticulosUltimaCompraVenta(int IdSucursal, int IdHorario, string cla2s, string articulos, bool ocultarpaquetes)
        {
            // cla2s and articulos are text lists, as in the reports above. Branch and schedule are
            // single ids.
            System.Data.DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtMy.LeerArticulosUltimaCompraVenta(IdSucursal, IdHorario, cla2s, articulos, ocultarpaquetes);
            }
            else
            {
                dt = ClassArt.LeerArticulosUltimaCompraVenta(IdSucursal, IdHorario, cla2s, articulos, ocultarpaquetes);

            }
            return dt;
        }

        public System.Data.DataTable LeerArtSinAlmacen()
        {
            // Takes no arguments, so the backend alone defines which articles count as having no
            // warehouse.
            System.Data.DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtMy.LeerArtSinAlmacen();
            }
            else
            {
                dt = ClassArt.LeerArtSinAlmacen();

            }
            return dt;
        }

        //Articulos de kardex
        /// <summary>
        /// Inserta los datos del kardex
        /// </summary>
        public string InsertCardexStr(string idtemp, DateTime fecha, int idmovimiento, string movimiento, int idsucursal,
            string sucursal, int idterminal, string terminal, int idusuario, string usuario, int idcliente, string cliente,
            int idticket, string ticket, int idticketcancel, string ticketcancel, int idfactura, string factura, int idnotacredito,
            string notacredito, int idcotizacion, int idcompra, string idinventario, int idtraspasoentrada, int idtraspasosalida,
            string idarticulo, string articulo, string codigo, string codigoalterno, string umc, string contenido, string umv, string clavesat,
            string costo, string margen, string precio, string moneda, string marca, string cla1, string cla2, string existenciaanterior, 
            string existenciaajuste, string existenciafinal, string existenciaanterior2, string existenciaajuste2, string existenciafinal2,
            string compraumc, string compracontenido, string compraumv, string compramoneda, string compracosto, string compracostoant, 
            string ventaprecio, string ventaprecioant, int idescala, string escala, string escalaprecio, string observaciones, int enviado)
        {

            // Fills 59 slots, {0} to {58}, and each column is marked with its slot number, so the
            // column, value and argument lists must be edited together. fecha is written as
            // yyyy-MM-dd HH:mm:ss inside quotes, and names and text columns go through
            // EscaparTexto. idtemp, idinventario, idarticulo and the six existencia values are
            // strings written bare and unescaped, so they must already be numeric text or a script
            // variable. Numeric ids are written as ints.
            return string.Format(
                        "INSERT articuloscardex " +
                            "(artc_idtemp, " + //{0}
                            "artc_fecha, " + //{1}
                            "artc_idmovimiento, " + //{2}
                            "artc_movimiento, " + //{3}
                            "artc_idsucursal, " + //{4}
                            "artc_sucursal, " + //{5}
                            "artc_idterminal, " + //{6}
                            "artc_terminal, " + //{7}
                            "artc_idusuario, " + //{8}
                            "artc_usuario, " + //{9}
                            "artc_idcliente, " + //{10}
                            "artc_cliente, " + //{11}
                            "artc_idticket, " + //{12}
                            "artc_ticket, " + //{13}
                            "artc_idticketcancel, " + //{14}
                            "artc_ticketcancel, " + //{15}
                            "artc_idfactura, " + //{16}
                            "artc_factura, " + //{17}
                            "artc_idnotacredito, " + //{18}
                            "artc_notacredito, " + //{19}
                            "artc_idcotizacion, " + //{20}
                            "artc_idcompra, " + //{21}
                            "artc_idinventario, " + //{22}
                            "artc_idtraspasoentrada, " + //{23}
                            "artc_idtraspasosalida, " + //{24}
                            "artc_idarticulo, " + //{25}
                            "artc_articulo, " + //{26}
                            "artc_codigo, " + //{27}
                            "artc_codigoalterno, " + //{28}
                            "artc_umc, " + //{29}
                            "artc_contenido, " + //{30}
                            "artc_umv, " + //{31}
                            "artc_clavesat, " + //{32}
                            "artc_costo, " + //{33}
                            "artc_margen, " + //{34}
                            "artc_precio, " + //{35}
                            "artc_moneda, " + //{36}
                            "artc_marca, " + //{37}
                            "artc_cla1, " + //{38}
                            "artc_cla2, " + //{39}
                            "artc_existenciaanterior, " + //{40}
                            "artc_existenciaajuste, " + //{41}
                            "artc_existenciafinal, " + //{42}
                            "artc_existenciaanterior2, " + //{43}
                            "artc_existenciaajuste2, " + //{44}
                            "artc_existenciafinal2, " + //{45}
                            "artc_compraumc, " + //{46}
                            "artc_compracontenido, " + //{47}
                            "artc_compraumv, " + //{48}
                            "artc_compramoneda, " + //{49}
                            "artc_compracosto, " + //{50}
                            "artc_compracostoant, " + //{51}
                            "artc_ventaprecio, " + //{52}
                            "artc_ventaprecioant, " + //{53}
                            "artc_idescala, " + //{54}
                            "artc_escala, " + //{55}
                            "artc_escalaprecio, " + //{56}
                            "artc_observaciones, " + //{57}
                            "artc_enviado) " + //{58}
                        "VALUES " +
                        "(" +
                            "{0}," +
                            "'{1}'," +
                            "{2}," +
                            "'{3}'," +
                            "{4}," +
                            "'{5}'," +
                            "{6}," +
                            "'{7}'," +
                            "{8}," +
                            "'{9}'," +
                            "{10}," +
                            "'{11}'," +
                            "{12}," +
                            "'{13}'," +
                            "{14}," +
                            "'{15}'," +
                            "{16}," +
                            "'{17}'," +
                            "{18}," +
                            "'{19}'," +
                            "{20}," +
                            "{21}," +
                            "{22}," +
                            "{23}," +
                            "{24}," +
                            "{25}," +
                            "'{26}'," +
                            "'{27}'," +
                            "'{28}'," +
                            "'{29}'," +
                            "'{30}'," +
                            "'{31}'," +
                            "'{32}'," +
                            "'{33}'," +
                            "'{34}'," +
                            "'{35}'," +
                            "'{36}'," +
                            "'{37}'," +
                            "'{38}'," +
                            "'{39}'," +
                            "{40}," +
                            "{41}," +
                            "{42}," +
                            "{43}," +
                            "{44}," +
                            "{45}," +
                            "'{46}'," +
                            "'{47}'," +
                            "'{48}'," +
                            "'{49}'," +
                            "'{50}'," +
                            "'{51}'," +
                            "'{52}'," +
                            "'{53}'," +
                            "{54}," +
                            "'{55}'," +
                            "'{56}'," +
                            "'{57}'," +
                            "{58}" +
                        ");" +
           Environment.NewLine,
           idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"), idmovimiento, EscaparTexto(movimiento), idsucursal,
           EscaparTexto(sucursal), idterminal, EscaparTexto(terminal), idusuario, EscaparTexto(usuario), idcliente, EscaparTexto(cliente),
           idticket, EscaparTexto(ticket), idticketcancel, EscaparTexto(ticketcancel), idfactura, EscaparTexto(factura), idnotacredito,
           EscaparTexto(notacredito), idcotizacion, idcompra, idinventario, idtraspasoentrada, idtraspasosalida,
           idarticulo, EscaparTexto(articulo), EscaparTexto(codigo), EscaparTexto(codigoalterno), EscaparTexto(umc), EscaparTexto(contenido), EscaparTexto(umv), EscaparTexto(clavesat), EscaparTexto(costo), EscaparTexto(margen), EscaparTexto(precio), EscaparTexto(moneda), EscaparTexto(marca), EscaparTexto(cla1), EscaparTexto(cla2),
           existenciaanterior, existenciaajuste, existenciafinal, existenciaanterior2, existenciaajuste2, existenciafinal2,
           EscaparTexto(compraumc), EscaparTexto(compracontenido), EscaparTexto(compraumv), EscaparTexto(compramoneda), EscaparTexto(compracosto), EscaparTexto(compracostoant), EscaparTexto(ventaprecio), EscaparTexto(ventaprecioant),
           idescala, EscaparTexto(escala), EscaparTexto(escalaprecio), EscaparTexto(observaciones), enviado
           );
        }

        /// <summary>
        /// Returns the backend's SET statement for a kardex idtemp variable. That same variable
        /// name can then be passed as idtemp to InsertCardexStr in the same batch.
        /// </summary>
        public string SiguienteIdTempKardexNew(string variable)
        {
            string QUERY = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                QUERY = ClassArtMy.SiguienteIdTempKardexNew(variable);
            }
            else
            {
               QUERY = ClassArt.SiguienteIdTempKardexNew(variable);
            }
            return QUERY;
        }

        /// <summary>
        /// Builds the statement here with a fixed ISNULL and ignores the flag. On an empty
        /// articuloscardex, ISNULL turns the NULL maximum into 0, so the variable becomes 1. With a
        /// maximum of 57 it becomes 58.
        /// </summary>
        public string SiguienteIdTempKardexNewLoc(string variable)
        {
            return 
                    "SET " + variable + " = " +
                    " (" +
                    "SELECT " +
                    "ISNULL(MAX(artc_idtemp),0) + 1 AS artc_idtemp " +
                    "FROM articuloscardex " +
                    ");" +
                    Environment.NewLine;
        }

        /// <summary>
        /// Leer el kardex de productos.
        /// </summary>
        public DataTable BuscarCardex(string letra, int idsucursal, int idterminal, int idmovimiento, bool limite, int inicio, int tamanio)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
                // This kardex search is keyed by free text and ids. Its ContarRegistros and
                // SumarAjustes siblings take the same four filters without the paging triple,
                // which gives a count and a sum for the same search.
                if (claseTemporal.NubeAmazon)
                {
                dt = ClassArtMy.BuscarCardex(letra, idsucursal, idterminal, idmovimiento, limite, inicio, tamanio);
                }
                else
                {
                dt = ClassArt.BuscarCardex(letra, idsucursal, idterminal, idmovimiento, limite, inicio, tamanio);
                }
            return dt;
        }

        public int BuscarCardexContarRegistros(string letra, int idsucursal, int idterminal, int idmovimiento)
        {
            int conteo = 0;
            if (claseTemporal.NubeAmazon)
            {
                // Takes the same filters as the text-keyed BuscarCardex, minus paging, and returns
                // the backend's count as is.
                conteo = ClassArtMy.BuscarCardexContarRegistros(letra, idsucursal, idterminal, idmovimiento);
            }
            else
            {
                conteo = ClassArt.BuscarCardexContarRegistros(letra, idsucursal, idterminal, idmovimiento);
            }
            return conteo;
        }

        public decimal BuscarCardexSumarAjustes(string letra, int idsucursal, int idterminal, int idmovimiento)
        {
            decimal suma = 0;
            if (claseTemporal.NubeAmazon)
            {
                // The decimal starts at 0 but is replaced on both branches by the backend's sum.
                suma = ClassArtMy.BuscarCardexSumarAjustes(letra, idsucursal, idterminal, idmovimiento);
            }
            else
            {
                suma = ClassArt.BuscarCardexSumarAjustes(letra, idsucursal, idterminal, idmovimiento);
            }
            return suma;
        }

        public DataTable BuscarCardex(int idsucursal, int idterminal, int idmovimiento, int idarticulo, int anio, int mes, string letra, bool limite, int inicio, int tamanio)
        {
            // Year and month overload: anio and mes come before letra, and the matching count and
            // sum methods take the same order.
            System.Data.DataTable dt = new System.Data.DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtMy.BuscarCardex(idsucursal, idterminal, idmovimiento, idarticulo, anio, mes, letra, limite, inicio, tamanio);
            }
            else
            {
                dt = ClassArt.BuscarCardex(idsucursal, idterminal, idmovimiento, idarticulo, anio, mes, letra, limite, inicio, tamanio);
            }
            return dt;
        }

        public int BuscarCardexContarRegistros(int idsucursal, int idterminal, int idmovimiento, int idarticulo, int anio, int mes, string letra)
        {
            int conteo = 0;
            if (claseTemporal.NubeAmazon)
            {
                // Count for the year and month search. Its arguments line up with BuscarCardex
                // minus the paging triple.
                conteo = ClassArtMy.BuscarCardexContarRegistros(idsucursal, idterminal, idmovimiento, idarticulo, anio, mes, letra);
            }
            else
            {
                conteo = ClassArt.BuscarCardexContarRegistros(idsucursal, idterminal, idmovimiento, idarticulo, anio, mes, letra);
            }
            return conteo;
        }

        public decimal BuscarCardexSumarAjustes(int idsucursal, int idterminal, int idmovimiento, int idarticulo, int anio, int mes, string letra)
        {
            decimal suma = 0;
            if (claseTemporal.NubeAmazon)
            {
                // Sum for the year and month search, keyed by the same seven values.
                suma = ClassArtMy.BuscarCardexSumarAjustes(idsucursal, idterminal, idmovimiento, idarticulo, anio, mes, letra);
            }
            else
            {
                suma = ClassArt.BuscarCardexSumarAjustes(idsucursal, idterminal, idmovimiento, idarticulo, anio, mes, letra);
            }
            return suma;
        }

        public DataTable BuscarCardex(int idsucursal, int idterminal, int idmovimiento, int idarticulo, DateTime FechaInicio, DateTime FechaFin, string letra, bool limite, int inicio, int tamanio)
        {
            // Date-range overload: FechaInicio and FechaFin replace anio and mes. The DateTimes
            // are passed as is, with no adjustment to day boundaries here.
            System.Data.DataTable dt = new System.Data.DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtMy.BuscarCardex(idsucursal, idterminal, idmovimiento, idarticulo, FechaInicio, FechaFin, letra, limite, inicio, tamanio);
            }
            else
            {
                dt = ClassArt.BuscarCardex(idsucursal, idterminal, idmovimiento, idarticulo, FechaInicio, FechaFin, letra, limite, inicio, tamanio);
            }
            return dt;
        }

        public int BuscarCardexContarRegistros(int idsucursal, int idterminal, int idmovimiento, int idarticulo, DateTime FechaInicio, DateTime FechaFin, string letra)
        {
            int conteo = 0;
            if (claseTemporal.NubeAmazon)
            {
                // Count for the date-range search, keyed by the same seven values as its sum
                // sibling.
                conteo = ClassArtMy.BuscarCardexContarRegistros(idsucursal, idterminal, idmovimiento, idarticulo, FechaInicio, FechaFin, letra);
            }
            else
            {
                conteo = ClassArt.BuscarCardexContarRegistros(idsucursal, idterminal, idmovimiento, idarticulo, FechaInicio, FechaFin, letra);
            }
            return conteo;
        }

        public decimal BuscarCardexSumarAjustes(int idsucursal, int idterminal, int idmovimiento, int idarticulo, DateTime FechaInicio, DateTime FechaFin, string letra)
        {
            decimal suma = 0;
            if (claseTemporal.NubeAmazon)
            {
                // Third sum variant, paired with the date-range BuscarCardex.
                suma = ClassArtMy.BuscarCardexSumarAjustes(idsucursal, idterminal, idmovimiento, idarticulo, FechaInicio, FechaFin, letra);
            }
            else
            {
                suma = ClassArt.BuscarCardexSumarAjustes(idsucursal, idterminal, idmovimiento, idarticulo, FechaInicio, FechaFin, letra);
            }
            return suma;
        }

        //****************************************
        // Promociones de articulos
        //****************************************
        /// <summary>
        /// Inserta una promocion
        /// </summary>
        public string InsertPromocion(string idpromocion, string consecutivo, string nombre, string tipo, int activo, int statuss)
        {
            // Inserts the promotion header row. idpromocion and consecutivo go in bare, so the
            // script variables from SiguienteIdPromo and SiguienteConsecutivoPromo fit, while
            // nombre and tipo are escaped and quoted.
            return string.Format(
                      "INSERT articulospromociones " +
                          "(artp_id, " + //{0}
                          "artp_consecutivo, " + //{1}
                          "artp_nombre, " + //{2}
                          "artp_tipopromocion, " + //{3}
                          "artp_activo, " + //{4}
                          "artp_status) " + //{5}
                      "VALUES " +
                      "( " +
                          "{0}," +
                          "{1}," +
                          "'{2}'," +
                          "'{3}'," +
                          "{4}," +
                          "{5}" +
                     ");" +
                     Environment.NewLine,
                     idpromocion, consecutivo, EscaparTexto(nombre), EscaparTexto(tipo), activo, statuss);
        }

        public string UpdatePromocion(string idpromocion, string consecutivo, string nombre, string tipo)
        {
            // Every promotion update restamps artp_consecutivo along with its change. The three
            // overloads differ only in what else they set.
            return string.Format(
                    "UPDATE articulospromociones SET " +
                        "artp_consecutivo = {0}, " +
                        "artp_nombre = '{1}', " +
                        "artp_tipopromocion = '{2}' " +
                    "WHERE artp_id = {3};" +
                    Environment.NewLine,
                    consecutivo, EscaparTexto(nombre), EscaparTexto(tipo), idpromocion);
        }

        public string UpdatePromocion(string idpromocion, string consecutivo, int activo)
        {
            // Switches artp_activo while restamping the consecutive, and leaves the name and type
            // alone.
            return string.Format(
                    "UPDATE articulospromociones SET " +
                        "artp_consecutivo = {0}, " +
                        "artp_activo = {1} " +
                    "WHERE artp_id = {2};" +
                    Environment.NewLine,
                    consecutivo, activo, idpromocion);
        }


        public string UpdatePromocion(string idpromocion, string consecutivo)
        {
            // Restamps only the consecutive of the promotion found by artp_id.
            return string.Format(
                    "UPDATE articulospromociones SET " +
                        "artp_consecutivo = {0} " +
                    "WHERE artp_id = {1};" +
                    Environment.NewLine,
                    consecutivo, idpromocion);
        }

        public string DeletePromocion(string idpromocion)
        {
            // Removes the header row. Its schedule and detail rows have their own Delete builders
            // keyed by the same id, and this statement does not remove them.
            return string.Format(
                        "DELETE FROM articulospromociones " +
                        "WHERE artp_id = {0};" +
           Environment.NewLine,
           idpromocion);
        }

        public string DeletePromocion(string consecutivo, string idpromocion)
        {
            // Despite its name, this emits an UPDATE. The row stays, with artp_activo and
            // artp_status set to 0 and a fresh consecutive.
            return string.Format(
                        "UPDATE articulospromociones SET " +
                            "artp_consecutivo = {0}, " +
                            "artp_activo = 0, " +
                            "artp_status = 0 " +
                        "WHERE artp_id = {1};" +
                        Environment.NewLine, consecutivo, idpromocion);
        }

        public string SiguienteIdPromo(string idpromo)
        {
            // Returns SQL text that assigns the next promotion id, not a number, so its result
            // belongs in the batch ahead of InsertPromocion.
            string codes = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                codes = ClassArtMy.SiguienteIdPromo(idpromo);
            }
            else
            {
                codes = ClassArt.SiguienteIdPromo(idpromo);
            }
            return codes;
        }

        public string SiguienteConsecutivoPromo(string consecutivo)
        {
            // Also returns SQL text from the flagged backend, and its variable can serve as the
            // consecutivo argument of any promotion builder.
            string codes = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                codes = ClassArtMy.SiguienteConsecutivoPromo(consecutivo);
            }
            else
            {
                codes = ClassArt.SiguienteConsecutivoPromo(consecutivo);
            }
            return codes;
        }

        public bool ExistePromocion(string promocion)
        {
            // Checks by the promotion text through the backend. The builders above never call it.
            bool existe = false;
            if (claseTemporal.NubeAmazon)
            {
                existe = ClassArtMy.ExistePromocion(promocion);
            }
            else
            {
                existe = ClassArt.ExistePromocion(promocion);
            }
            return existe;
        }

        public System.Data.DataTable LeerModoProtegidoPromocion(string consecutivo)
        {
            // consecutivo is passed as text, and the backend decides how to compare it.
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtMy.LeerModoProtegidoPromocion(consecutivo);
            }
            else
            {
                dt = ClassArt.LeerModoProtegidoPromocion(consecutivo);
            }
            return dt;
        }

        //Horarios
        /// <summary>
        /// Inserta la tabla de horarios de la promocion
        /// </summary>
        public string InsertPromocionHorario(string idpromocion, int idsucursal, DateTime fechainicio, DateTime fechafin, 
            int domingo, int lunes, int martes, int miercoles, int jueves, int viernes, int sabado, decimal cantidada, decimal cantidadb, int activo, int statuss)
        {
            // Inserts one schedule row per call: promotion, branch, start and end as quoted
            // yyyy-MM-dd HH:mm:ss text, seven day flags from domingo to sabado, two decimals
            // written bare, and activo and status.
            return string.Format(
                     "INSERT articulospromocioneshorarios " +
                         "(artph_idpromocion, " + //{0}
                         "artph_idsucursal, " + //{1}
                         "artph_inicio, " + //{2}
                         "artph_fin, " + //{3}
                         "artph_domingo, " + //{4}
                         "artph_lunes, " + //{5}
                         "artph_martes, " + //{6}
                         "artph_miercoles, " + //{7}
                         "artph_jueves, " + //{8}
                         "artph_viernes, " + //{9}
                         "artph_sabado, " + //{10}
                         "artph_cantidada, " + //{11}
                         "artph_cantidadb, " + //{12}
                         "artph_activo, " + //{13}
                         "artph_status) " + //{14}
                     "VALUES " +
                     "( " +
                         "{0}," +
                         "{1}," +
                         "'{2}'," +
                         "'{3}'," +
                         "{4}," +
                         "{5}," +
                         "{6}," +
                         "{7}," +
                         "{8}," +
                         "{9}," +
                         "{10}," +
                         "{11}," +
                         "{12}," +
                         "{13}," +
                         "{14}" +
                    ");" +
                    Environment.NewLine,
                    idpromocion, idsucursal, fechainicio.ToString("yyyy-MM-dd HH:mm:ss"), fechafin.ToString("yyyy-MM-dd HH:mm:ss"), 
                    domingo, lunes, martes, miercoles, jueves, viernes, sabado, cantidada, cantidadb, activo, statuss);
        }

        /// <summary>
        /// Modifica un horario de la promocion
        /// </summary>
        public string UpdatePromocionHorario(string idpromocion, int idsucursal, DateTime fechainicio, DateTime fechafin, 
            int domingo, int lunes, int martes, int miercoles, int jueves, int viernes, int sabado, decimal cantidada, decimal cantidadb)
        {
            // Matches on promotion and branch together, so every schedule row with that pair gets
            // the new dates, day flags and quantities. idpromocion and idsucursal fill the last
            // two slots, {11} and {12}.
            return string.Format(
                    "UPDATE articulospromocioneshorarios SET " +
                        "artph_inicio = '{0}', " +
                        "artph_fin = '{1}', " +
                        "artph_domingo = {2}, " +
                        "artph_lunes = {3}, " +
                        "artph_martes = {4}, " +
                        "artph_miercoles = {5}, " +
                        "artph_jueves = {6}, " +
                        "artph_viernes = {7}, " +
                        "artph_sabado = {8}, " +
                        "artph_cantidada = {9}, " +
                        "artph_cantidadb = {10} " +
                    "WHERE artph_idpromocion = {11} " +
                    " AND artph_idsucursal = {12};" +
                    Environment.NewLine,
                    fechainicio.ToString("yyyy-MM-dd HH:mm:ss"), fechafin.ToString("yyyy-MM-dd HH:mm:ss"), 
                    domingo, lunes, martes, miercoles, jueves, viernes, sabado, cantidada, cantidadb,
                    idpromocion, idsucursal);
        }

        public string UpdatePromocionHorario(string idpromocion, int idsucursal, int activo)
        {
            // Switches the schedule on or off for one promotion and branch pair without touching
            // its dates.
            return string.Format(
                    "UPDATE articulospromocioneshorarios SET " +
                        "artph_activo = {0} " +
                    "WHERE artph_idpromocion = {1} " +
                    " AND artph_idsucursal = {2};" +
                    Environment.NewLine,
                    activo, idpromocion, idsucursal);
        }

        /// <summary>
        /// Borrar los horarios de una promocion
        /// </summary>
        public string DeletePromocionHorario(string idpromocion)
        {
            // Removes the promotion's schedule rows for all branches at once.
            return string.Format(
                        "DELETE FROM articulospromocioneshorarios " +
                        "WHERE artph_idpromocion = {0};" +
           Environment.NewLine,
           idpromocion);
        }

        public DataTable LeerPromocionHorarioTodas(int idpromocion)
        {
            // Takes the promotion id as an int, while the builders take it as text.
            System.Data.DataTable dt = new System.Data.DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtMy.LeerPromocionHorarioTodas(idpromocion);
            }
            else
            {
                dt = ClassArt.LeerPromocionHorarioTodas(idpromocion);
            }
            return dt;
        }

        //Articulos
        /// <summary>
        /// Inserta un articulo con su porcentaje en el detalle de la promocion
        /// </summary>
        public string InsertPromocionDetalle(string idpromocion, int idsucursal, int idarticulo, decimal porciento)
        {
            // Adds one article with its percentage for one branch. porciento is a decimal written
            // bare.
            return string.Format(
                        "INSERT articulospromocionesdetalle " +
                            "(artpd_idpromocion, " + //{0}
                            "artpd_idsucursal, " + //{1}
                            "artpd_idarticulo, " + //{2}
                            "artpd_porciento) " + //{3}
                        "VALUES " +
                        "( " +
                            "{0}," +
                            "{1}," +
                            "{2}," +
                            "{3}" +
                        ");" +
            Environment.NewLine,
            idpromocion, idsucursal, idarticulo, porciento);
        }

        /// <summary>
        /// Actualiza el porcentaje de un articulo en el detalle de la promocion
        /// </summary>
        public string UpdatePromocionDetalle(string idpromocion, int idsucursal, int idarticulo, decimal porciento)
        {
            // Finds the row by promotion, branch and article together, and changes only the
            // percentage.
            return string.Format(
                    "UPDATE articulospromocionesdetalle SET " +
                        "artpd_porciento = {0} " +
                    "WHERE artpd_idpromocion = {1} " +
                    " AND artpd_idsucursal = {2} " +
                    " AND artpd_idarticulo = {3};" +
                    Environment.NewLine,
                    porciento, idpromocion, idsucursal, idarticulo);
        }

        /// <summary>
        /// metodo que borra las promociones de articulos
        /// </summary>
        public string DeletePromocionDetalle(string idpromocion)
        {
            // Clears every article of the promotion across all branches.
            return string.Format(
                        "DELETE FROM articulospromocionesdetalle " +
                        "WHERE artpd_idpromocion = {0};" +
           Environment.NewLine,
           idpromocion);
        }

        public string DeletePromocionDetalle(string idpromocion, int idarticulo)
        {
            // The branch is not part of the condition, so this removes one article from the
            // promotion in every branch.
            return string.Format(
                        "DELETE FROM articulospromocionesdetalle " +
                        " WHERE artpd_idpromocion = {0} " +
                        " AND artpd_idarticulo = {1};" +
           Environment.NewLine,
           idpromocion, idarticulo);
        }

        /// <summary>
        /// Lee los articulos que aplican para la promocion
        /// </summary>
        public DataTable LeerPromocionDetalle(int idpromocion)
        {
            // The id is an int here, while the detail builders take it as text.
            System.Data.DataTable dt = new System.Data.DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtMy.LeerPromocionDetalle(idpromocion);
            }
            else
            {
                dt = ClassArt.LeerPromocionDetalle(idpromocion);
            }
            return dt;
        }

        //InsertAdenda7eleven
        /// <summary>
        /// Insertar codigo del articulo para identificarlo en en la adenda de 7eleven.
        /// </summary>
        public bool InsertAdenda7eleven(int idarticulo, string codigo, string nombre)
        {
            // Writes at once through the backend. The text-building sibling below produces the
            // same kind of row for a batch instead.
            bool realizado = false;
            if (claseTemporal.NubeAmazon)
            {
                realizado = ClassArtMy.InsertAdenda7eleven(idarticulo, codigo, nombre);
            }
            else
            {
                realizado = ClassArt.InsertAdenda7eleven(idarticulo, codigo, nombre);
            }
            return realizado;
        }

        public string InsertAdenda7elevenStr(string idarticulo, string codigo, string nombre)
        {
            // idarticulo is written bare, while codigo and nombre are escaped and quoted. The
            // statement ends with a semicolon, a space and a line break.
            return string.Format(
                    "INSERT articulosadenda7eleven " +
                        "(arta_idarticulo, " +
                        "arta_codigo, " +
                        "arta_nombre) " +
                    "VALUES " +
                    "({0}, " +
                    "'{1}', " +
                    "'{2}'); " +
                    Environment.NewLine,
                    idarticulo, EscaparTexto(codigo), EscaparTexto(nombre)
                );
        }

        //DeleteAdenda7eleven
        /// <summary>
        /// Borrar un codigo de un articulo para la adenda de 7eleven.
        /// </summary>
        public bool DeleteAdenda7eleven(int idarticulo)
        {
            // Deletes at once through the backend, keyed by the article id.
            bool realizado = false;
            if (claseTemporal.NubeAmazon)
            {
                realizado = ClassArtMy.DeleteAdenda7eleven(idarticulo);
            }
            else
            {
                realizado = ClassArt.DeleteAdenda7eleven(idarticulo);
            }
            return realizado;
        }

        public string DeleteAdenda7elevenStr(string idarticulo)
        {
            // Deletes every adenda row of the article, matching on arta_idarticulo.
            return string.Format(
                    "DELETE FROM articulosadenda7eleven " +
                        "WHERE arta_idarticulo = {0};" +
                    Environment.NewLine,
                    idarticulo
                );
        }

        //LeerAdenda7eleven
        /// <summary>
        /// Leer el codigo de un articulo para la adenda de 7eleven.
        /// </summary>
        public DataTable LeerAdenda7eleven(int idarticulo)
        {
            // Reads the adenda rows of one article through the backend.
            System.Data.DataTable dt = new System.Data.DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtMy.LeerAdenda7eleven(idarticulo);
            }
            else
            {
                dt = ClassArt.LeerAdenda7eleven(idarticulo);
            }
            return dt;
        }

        public DataTable LeerModoProtegido(string Consecutivo, int inicio, int tamanio)
        {
            // The article read adds inicio and tamanio to the consecutive and forwards them
            // unchanged, unlike the one-argument form in the area facades.
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtMy.LeerModoProtegido(Consecutivo, inicio, tamanio);
            }
            else
            {
                dt = ClassArt.LeerModoProtegido(Consecutivo, inicio, tamanio);
            }
            return dt;
        }

        //API
        public DataTable LeerArticulosIdsTEMP()
        {
            // The reads and deletes in this section all go through the backend and run at once.
            // None of them returns SQL text.
            System.Data.DataTable dt = new System.Data.DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtMy.LeerArticulosIdsTEMP();
            }
            else
            {
                dt = ClassArt.LeerArticulosIdsTEMP();
            }
            return dt;
        }

        public DataTable LeerPreciosTEMP(int IdArticulo, int IdSucursal, int IdHorario)
        {
            // Keyed by article, branch and schedule, passed through in that order.
            System.Data.DataTable dt = new System.Data.DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtMy.LeerPreciosTEMP(IdArticulo, IdSucursal, IdHorario);
            }
            else
            {
                dt = ClassArt.LeerPreciosTEMP(IdArticulo, IdSucursal, IdHorario);
            }
            return dt;
        }

        public bool DeletePrecioTemp(int IdArticulo, int IdHorario)
        {
            // Keyed by article and schedule only, with no branch, and the delete runs immediately.
            bool realizado = false;
            if (claseTemporal.NubeAmazon)
            {
                realizado = ClassArtMy.DeletePrecioTemp(IdArticulo, IdHorario);
            }
            else
            {
                realizado = ClassArt.DeletePrecioTemp(IdArticulo, IdHorario);
            }
            return realizado;
        }

        public bool DeleteEscalaTemp(int IdArticulo)
        {
            // Takes only the article id and deletes at once through the backend.
            bool realizado = false;
            if (claseTemporal.NubeAmazon)
            {
                realizado = ClassArtMy.DeleteEscalaTemp(IdArticulo);
            }
            else
            {
                realizado = ClassArt.DeleteEscalaTemp(IdArticulo);
            }
            return realizado;
        }

        public bool DeleteImpuestosTemp(int IdArticulo)
        {
            // Takes only the article id, and the backend decides which rows are removed.
            bool realizado = false;
            if (claseTemporal.NubeAmazon)
            {
                realizado = ClassArtMy.DeleteImpuestosTemp(IdArticulo);
            }
            else
            {
                realizado = ClassArt.DeleteImpuestosTemp(IdArticulo);
            }
            return realizado;
        }

        public bool UpdateArtCla2ImpuestoTemp(int IdImpuesto)
        {
            // IdImpuesto is the only argument, so the backend decides which articles change.
            bool realizado = false;
            if (claseTemporal.NubeAmazon)
            {
                realizado = ClassArtMy.UpdateArtCla2ImpuestoTemp(IdImpuesto);
            }
            else
            {
                realizado = ClassArt.UpdateArtCla2ImpuestoTemp(IdImpuesto);
            }
            return realizado;
        }

        public bool UpdateAreaProduccion(int idareaproduccion)
        {
            // Takes only idareaproduccion. Unlike UpdateArticuloAreaProduccionStr, it runs at once
            // and names no article.
            bool realizado = false;
            if (claseTemporal.NubeAmazon)
            {
                realizado = ClassArtMy.UpdateAreaProduccion(idareaproduccion);
            }
            else
            {
                realizado = ClassArt.UpdateAreaProduccion(idareaproduccion);
            }
            return realizado;
        }
    }
}
