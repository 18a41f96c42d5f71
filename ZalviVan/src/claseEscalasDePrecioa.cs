/*
 * Handles price scales at four levels: the scale itself, its cla1 and cla2 filter entries, and
 * per-article, per-branch margins. It offers two styles of method. Methods returning bool, numbers
 * or DataTable pick ClassEscPreMy when claseTemporal.NubeAmazon is true and ClassEscPre otherwise,
 * then return that backend's answer unchanged. Methods returning string only build SQL text for
 * the caller to run. Each such statement ends in a semicolon and a line break, so several can be
 * concatenated into one batch. Values placed inside quotes go through Texto first; ids, status
 * codes and consecutivo values are written bare. Scales and filter entries are deleted softly by
 * setting their status column to 0, and only the per-article delete removes rows.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Text;
using System.Text.Json.Serialization;

namespace ZalviVan
{
    public class claseEscalasDePrecioa
    {
        /// <summary>
        /// The two backends live as long as this object. Every forwarding method reads the flag
        /// again, so the same instance can serve either backend.
        /// </summary>
        private claseEscalasDePrecioaNube ClassEscPre = new claseEscalasDePrecioaNube();
        private claseEscalasDePrecioaNubeMy ClassEscPreMy = new claseEscalasDePrecioaNubeMy();
        /// <summary>
        /// Used only by SiguienteConsecutivoCla2(string), to get the function name written into its
        /// SELECT.
        /// </summary>
        private claseConexion ClassC = new claseConexion();

        public claseEscalasDePrecioa() { }

        /// <summary>
        /// Prepares a value for use inside a single-quoted SQL literal; it adds no quotes itself,
        /// and callers wrap the result in quotes in their format strings. Null becomes an empty
        /// string, so a missing value is stored as ''. With the flag set, MySqlHelper.EscapeString
        /// does the escaping. Otherwise each single quote is doubled, so O'Neil becomes O''Neil and
        /// the literal still closes at the right place. Because the flag is read on each call, the
        /// escaping follows the same flag that chooses the backend.
        /// </summary>
        private static string Texto(string valor)
        {
            valor = valor ?? string.Empty;

            return claseTemporal.NubeAmazon ? MySqlHelper.EscapeString(valor) : valor.Replace("'", "''");
        }

        #region ESCALAS DE PRECIOS

        /// <summary>
        /// consecutivo is a string written without quotes, so it may hold a number or a variable
        /// set by an earlier statement in the same batch. Nombre and MargenIdeal are quoted and
        /// escaped. Example: ("5", "Base", "30", 1, 1) gives INSERT escalasdeprecio
        /// (esc_consecutivo, esc_nombre, esc_margenideal, esc_autorizacion, esc_status) VALUES
        /// (5,'Base','30',1,1); followed by a newline.
        /// </summary>
        public string InsertEscalaStr(string consecutivo, string Nombre, string MargenIdeal, int Autorizacion, int Statuss)
        {
            string sSql = String.Format("INSERT escalasdeprecio " +
                                                      "(esc_consecutivo, " +
                                                      "esc_nombre, " +
                                                      "esc_margenideal, " +
                                                      "esc_autorizacion, " +
                                                      "esc_status) " +
                                            "VALUES " +
                                                      "(" + "{0}," + "'{1}'," + "'{2}'," + "{3}," + "{4}" + ");" + Environment.NewLine,
                                            consecutivo, Texto(Nombre), Texto(MargenIdeal), Autorizacion, Statuss);

            return sSql;
        }

        /// <summary>
        /// Rewrites the four editable columns of the scale whose esc_id is IdEscala. esc_status is
        /// left untouched, so this statement does not revive a scale that DeleteEscalaStr has set
        /// to 0.
        /// </summary>
        public string UpdateEscalaStr(int IdEscala, string consecutivo, string Nombre, string MargenIdeal, int Autorizacion)
        {
            string sSql = String.Format("UPDATE escalasdeprecio SET " +
                                                    "esc_consecutivo = {0}, " +
                                                    "esc_nombre = '{1}', " +
                                                    "esc_margenideal = '{2}', " +
                                                    "esc_autorizacion = {3} " +
                                        "WHERE esc_id = {4};" + Environment.NewLine,
                                        consecutivo, Texto(Nombre), Texto(MargenIdeal), Autorizacion, IdEscala);
            return sSql;
        }

        /// <summary>
        /// Soft delete: the row stays, esc_status is set to 0, and esc_consecutivo takes the given
        /// value, in the same way inserts and updates stamp it. The 0 is passed as a format
        /// argument, so the text is always esc_status = 0.
        /// </summary>
        public string DeleteEscalaStr(int IdEscala, string consecutivo)
        {
            string sSql = String.Format("UPDATE escalasdeprecio SET " +
                                                    "esc_consecutivo = {0}, " +
                                                    "esc_status = {1} " +
                                        "WHERE esc_id = {2};" + Environment.NewLine,
                                        consecutivo, 0, IdEscala);

            return sSql;
        }

        /// <summary>
        /// Forwards the consecutivo text to the chosen backend and returns its string as is. The
        /// empty string is only the initial value and is replaced on both paths.
        /// </summary>
        public string UltimaEscalaIngresada(string consecutivo)
        {
            string ult = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                ult = ClassEscPreMy.UltimaEscalaIngresada(consecutivo);
            }
            else
            {
                ult = ClassEscPre.UltimaEscalaIngresada(consecutivo);
            }
            
            return ult;
        }

        /// <summary>
        /// The backend builds this text. SiguienteConsecutivoCla2(string) further down builds its
        /// own text locally instead.
        /// </summary>
        public string SiguienteConsecutivo(string consecutivo)
        {
            string sigcons = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                sigcons = ClassEscPreMy.SiguienteConsecutivo(consecutivo);
            }
            else
            {
                sigcons = ClassEscPre.SiguienteConsecutivo(consecutivo);
            }
            
            return sigcons;
        }

        /// <summary>
        /// Forwards the scale id and returns the chosen backend's answer. The false initial value
        /// is replaced on both paths.
        /// </summary>
        public bool RequiereAutorizacion(int IdEscala)
        {
            bool reqaut = false;

            if (claseTemporal.NubeAmazon)
            {
                reqaut = ClassEscPreMy.RequiereAutorizacion(IdEscala);
            }
            else
            {
                reqaut = ClassEscPre.RequiereAutorizacion(IdEscala);
            }
            
            return reqaut;
        }

        public bool ExisteEscala(string NombreEscala)
        {
            bool existe = false;

            if (claseTemporal.NubeAmazon)
            {
                existe = ClassEscPreMy.ExisteEscala(NombreEscala);
            }
            else
            {
                existe = ClassEscPre.ExisteEscala(NombreEscala);
            }
            
            return existe;
        }

        /// <summary>
        /// LeerEscalas and LeerEscalasTodas differ only in which backend query they call. Any
        /// filtering by status is decided in the backend.
        /// </summary>
        public DataTable LeerEscalas()
        {
            DataTable sdt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                sdt = ClassEscPreMy.LeerEscalas();
            }
            else
            {
                sdt = ClassEscPre.LeerEscalas();
            }
            
            return sdt;
        }

        public DataTable LeerEscalasTodas()
        {
            DataTable sdt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                sdt = ClassEscPreMy.LeerEscalasTodas();
            }
            else
            {
                sdt = ClassEscPre.LeerEscalasTodas();
            }
            
            return sdt;
        }

        public DataTable LeerModoProtegidoEscala(string Consecutivo)
        {
            DataTable sdt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                sdt = ClassEscPreMy.LeerModoProtegidoEscala(Consecutivo);
            }
            else
            {
                sdt = ClassEscPre.LeerModoProtegidoEscala(Consecutivo);
            }
            
            return sdt;
        }

        #endregion

        #region ESCALAS DE PRECIOS CLA1

        /// <summary>
        /// Runs through the chosen backend right away. InsertEscalaCla1Str only returns INSERT text
        /// and executes nothing.
        /// </summary>
        public bool InsertEscalaFiltro1(long consecutivo, int IdEscala, int IdFiltro,
                                        string MargenIdeal, int statuss)
        {
            bool ok = false;

            if (claseTemporal.NubeAmazon)
            {
                ok = ClassEscPreMy.InsertEscalaFiltro1(consecutivo, IdEscala, IdFiltro, MargenIdeal, statuss);
            }
            else
            {
                ok = ClassEscPre.InsertEscalaFiltro1(consecutivo, IdEscala, IdFiltro, MargenIdeal, statuss);
            }
            
            return ok;
        }

        public string InsertEscalaCla1Str(string consecutivo, string IdEscala, string idcla1,
                                          string MargenIdeal, int statuss)
        {
            string sSql = String.Format("INSERT escalasdepreciocla1 " +
                                                     "(escf_consecutivo, " +
                                                     "escf_idescala, " +
                                                     "escf_idfiltro, " +
                                                     "escf_margenideal, " +
                                                     "escf_status) " +
                                           "VALUES " +
                                                      "(" + "{0}," + "{1}," + "{2}," + "'{3}'," + "{4}" + ");" + Environment.NewLine,
                                           consecutivo, IdEscala, idcla1, Texto(MargenIdeal), statuss);

            return sSql;
        }

        /// <summary>
        /// Matches on the pair escf_idescala and escf_idfiltro. Every row with that pair gets the
        /// new consecutivo and margin, and escf_status is not changed.
        /// </summary>
        public string UpdateEscalaFiltro1Str(string consecutivo, int IdEscala, int IdFiltro,
                                          string MargenIdeal)
        {
            string sSql = String.Format("UPDATE escalasdepreciocla1 SET " + 
                                                   "escf_consecutivo = {0}, " +
                                                   "escf_margenideal = '{1}' " +
                                        "WHERE escf_idescala = {2} " +
                                        "AND escf_idfiltro = {3};" + Environment.NewLine,
                                        consecutivo, Texto(MargenIdeal), IdEscala, IdFiltro);

            return sSql;
        }

        /// <summary>
        /// Runs immediately through the backend with a numeric consecutivo. DeleteEscalaDeCla1Str
        /// gives the same kind of change as SQL text.
        /// </summary>
        public bool DeleteEscalaDeFiltro1(int IdEscala, int IdFiltro, long consecutivo)
        {
            bool ok = false;

            if (claseTemporal.NubeAmazon)
            {
                ok = ClassEscPreMy.DeleteEscalaDeFiltro1(IdEscala, IdFiltro, consecutivo);
            }
            else
            {
                ok = ClassEscPre.DeleteEscalaDeFiltro1(IdEscala, IdFiltro, consecutivo);
            }
            
            return ok;
        }

        /// <summary>
        /// Soft-deletes one filter entry of a scale. Rows with that scale and filter get status 0
        /// and the given consecutivo; they are not removed.
        /// </summary>
        public string DeleteEscalaDeCla1Str(int idescala, int idcla1, string consecutivo)
        {
            string sSql = String.Format("UPDATE escalasdepreciocla1 SET " +
                                                    "escf_consecutivo = {0}, " +
                                                    "escf_status = 0 " +
                                        "WHERE escf_idescala = {1} " +
                                        " AND escf_idfiltro = {2};" + Environment.NewLine,
                                        consecutivo, idescala, idcla1);
            return sSql;
        }

        /// <summary>
        /// Returns SQL text despite the name. It sets escf_status to 0 for every cla1 row of the
        /// scale. Unlike DeleteEscalaDeCla1Str, it leaves escf_consecutivo unchanged.
        /// </summary>
        public string DeleteEscalaCla1(int IdEscala)
        {
            string sSql = String.Format("UPDATE escalasdepreciocla1 SET " +
                                                    "escf_status = {0} " +
                                        "WHERE escf_idescala = {1};" + Environment.NewLine,
                                        0, IdEscala);

            return sSql;
        }
        
        /// <summary>
        /// Returns a number from the backend. The Str overload below instead passes nombrevar to
        /// the backend and returns its text.
        /// </summary>
        public long SiguienteConsecutivoCla1()
        {
            long sigcons = 0;

            if (claseTemporal.NubeAmazon)
            {
                sigcons = ClassEscPreMy.SiguienteConsecutivoCla1();
            }
            else
            {
                sigcons = ClassEscPre.SiguienteConsecutivoCla1();
            }
            
            return sigcons;
        }

        public string SiguienteConsecutivoCla1Str(string nombrevar)
        {
            string sigcons = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                sigcons = ClassEscPreMy.SiguienteConsecutivoCla1Str(nombrevar);
            }
            else
            {
                sigcons = ClassEscPre.SiguienteConsecutivoCla1Str(nombrevar);
            }
            
            return sigcons;
        }

        /// <summary>
        /// Forwards the consecutivo text and returns the backend's DataTable. The empty table is
        /// only an initial value.
        /// </summary>
        public DataTable LeerModoProtegidoCla1(string Consecutivo)
        {
            DataTable sdt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                sdt = ClassEscPreMy.LeerModoProtegidoCla1(Consecutivo);
            }
            else
            {
                sdt = ClassEscPre.LeerModoProtegidoCla1(Consecutivo);
            }
            
            return sdt;
        }

        #endregion

        #region ESCALAS DE PRECIOS CLA2

        /// <summary>
        /// Mirrors InsertEscalaFiltro1 for the cla2 level: the same argument list, sent to the cla2
        /// method of the chosen backend.
        /// </summary>
        public bool InsertEscalaFiltro2(long consecutivo, int IdEscala, int IdFiltro,
                                        string MargenIdeal, int statuss)
        {
            bool ok = false;

            if (claseTemporal.NubeAmazon)
            {
                ok = ClassEscPreMy.InsertEscalaFiltro2(consecutivo, IdEscala, IdFiltro, MargenIdeal, statuss);
            }
            else
            {
                ok = ClassEscPre.InsertEscalaFiltro2(consecutivo, IdEscala, IdFiltro, MargenIdeal, statuss);
            }
            
            return ok;
        }

        public string InsertEscalaCla2(string consecutivo, string idescala, string idcla2, 
                                       string margenideal, int statuss)
        {
            StringBuilder sSql = new StringBuilder();

            sSql.AppendLine("INSERT escalasdepreciocla2 (");
            sSql.AppendLine("escd_consecutivo, ");
            sSql.AppendLine("escd_idescala, ");
            sSql.AppendLine("escd_idfiltro, ");
            sSql.AppendLine("escd_margenideal, ");
            sSql.AppendLine("escd_status");
            sSql.AppendLine(") VALUES (");
            // AppendFormat returns the same builder, so the chained AppendLine ends that value's
            // line. Every value but the last carries a trailing comma.
            sSql.AppendFormat("{0}, ", consecutivo).AppendLine();
            sSql.AppendFormat("{0}, ", idescala).AppendLine();
            sSql.AppendFormat("{0}, ", idcla2).AppendLine();
            sSql.AppendFormat("'{0}', ", Texto(margenideal)).AppendLine();
            sSql.AppendFormat("{0}", statuss).AppendLine();
            sSql.AppendLine(");");

            return sSql.ToString();
        }

        /// <summary>
        /// Matches on the pair escd_idescala and escd_idfiltro and changes consecutivo and margin.
        /// escd_status is kept.
        /// </summary>
        public string UpdateEscalaFiltro2Str(string consecutivo, int IdEscala, int IdFiltro,
                                          string MargenIdeal)
        {
            string sSql = String.Format("UPDATE escalasdepreciocla2 SET " +
                                                   "escd_consecutivo = {0}, " +
                                                   "escd_margenideal = '{1}' " +
                                        "WHERE escd_idescala = {2} " +
                                        " AND escd_idfiltro = {3};" + Environment.NewLine,
                                        consecutivo, Texto(MargenIdeal), IdEscala, IdFiltro);
            return sSql;
        }

        /// <summary>
        /// Runs at once through the backend with a numeric consecutivo. The string builders in this
        /// region only produce text.
        /// </summary>
        public bool DeleteEscalaDeFiltro2(int IdEscala, int IdFiltro, long consecutivo)
        {
            bool ok = false;

            if (claseTemporal.NubeAmazon)
            {
                ok = ClassEscPreMy.DeleteEscalaDeFiltro2(IdEscala, IdFiltro, consecutivo);
            }
            else
            {
                ok = ClassEscPre.DeleteEscalaDeFiltro2(IdEscala, IdFiltro, consecutivo);
            }
            
            return ok;
        }

        /// <summary>
        /// Sets escd_status to 0 for every cla2 row of the scale and keeps escd_consecutivo.
        /// </summary>
        public string DeleteEscalaCla2Str(int idescala)
        {
            string sSql = String.Format("UPDATE escalasdepreciocla2 SET " +
                                                    "escd_status = {0} " +
                                        "WHERE escd_idescala = {1};" + Environment.NewLine,
                                        0, idescala);

            return sSql;
        }

        public long SiguienteConsecutivoCla2()
        {
            long sigcons = 0;

            if (claseTemporal.NubeAmazon)
            {
                sigcons = ClassEscPreMy.SiguienteConsecutivoCla2();
            }
            else
            {
                sigcons = ClassEscPre.SiguienteConsecutivoCla2();
            }
            
            return sigcons;
        }

        /// <summary>
        /// Builds a single SET statement without touching the database. It assigns the next cla2
        /// consecutivo to the SQL variable named by consecutivo, which is inserted as given. The
        /// value is the function named by ClassC.CondicionIf() applied to MAX(escd_consecutivo) and
        /// 0, plus 1. If that function yields 0 for the NULL maximum of an empty table, the
        /// variable becomes 1; with a maximum of 12 it becomes 13. The SELECT is evaluated when the
        /// batch runs, so the number reflects the table at that moment.
        /// </summary>
        public string SiguienteConsecutivoCla2(string consecutivo)
        {
            string ifnulconsistring = ClassC.CondicionIf();

            string sigcons = "SET " + consecutivo + " = (SELECT " + ifnulconsistring + "(MAX(escd_consecutivo), 0) + 1 AS escd_consecutivo FROM escalasdepreciocla2);"
                + Environment.NewLine;

            return sigcons;
        }

        public DataTable LeerModoProtegidoCla2(string Consecutivo)
        {
            DataTable sdt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                sdt = ClassEscPreMy.LeerModoProtegidoCla2(Consecutivo);
            }
            else
            {
                sdt = ClassEscPre.LeerModoProtegidoCla2(Consecutivo);
            }
            
            return sdt;
        }

        #endregion

        #region ESCALAS DE PRECIOS Art

        /// <summary>
        /// Passes all eight values to the chosen backend unchanged and executes at once.
        /// InsertEscalaArticuloStr returns the equivalent text instead.
        /// </summary>
        public bool InsertEscalaArticulo(int IdEscala, int IdArticulo, int IdSucursal,
                                         string MargenIdeal, string MargenTrabajo, string Oferta, 
                                         string ComisionVenta, int Statuss)
        {
            bool ok = false;

            if (claseTemporal.NubeAmazon)
            {
                ok = ClassEscPreMy.InsertEscalaArticulo(IdEscala, IdArticulo, IdSucursal, 
                                                      MargenIdeal, MargenTrabajo, Oferta, 
                                                      ComisionVenta, Statuss);
            }
            else
            {
                ok = ClassEscPre.InsertEscalaArticulo(IdEscala, IdArticulo, IdSucursal, 
                                                      MargenIdeal, MargenTrabajo, Oferta, 
                                                      ComisionVenta, Statuss);
            }
            
            return ok;
        }

        public string InsertEscalaArticuloStr(int IdEscala, string IdArticulo, int IdSucursal, 
                                              string MargenIdeal, string MargenTrabajo, string Oferta,
                                              string ComisionVenta, int Statuss)
        {
            string sSql = string.Format("INSERT escalasdeprecioarticulos " +
                                                     " (esca_idescala, " +
                                                     "esca_idarticulo, " +
                                                     "esca_idsucursal, " +
                                                     "esca_margenideal, " +
                                                     "esca_margendetrabajo, " +
                                                     "esca_oferta, " +
                                                     "esca_comisionventa, " +
                                                     "esca_status) " +
                                           "VALUES " +
                                                     "(" + "{0}, " + "{1}, " + "{2}, " + "'{3}', " + "'{4}', " + "'{5}', " + "'{6}', " + "{7}" + ");" + Environment.NewLine,
                                           IdEscala, IdArticulo, IdSucursal, Texto(MargenIdeal), Texto(MargenTrabajo), Texto(Oferta), Texto(ComisionVenta), Statuss);
            return sSql;
        }

        /// <summary>
        /// Changes only esca_comisionventa. esca_idescala is not in the WHERE clause, so every
        /// scale of the article in that branch gets the new commission.
        /// </summary>
        public string UpdateEscalaArticuloStr(int IdArticulo, int IdSucursal, string ComisionVenta)
        {
            string sSql = string.Format("UPDATE escalasdeprecioarticulos SET " +
                                                    "esca_comisionventa = '{0}' " +
                                        "WHERE esca_idarticulo = {1} " +
                                        "AND esca_idsucursal = {2};" + Environment.NewLine,
                                        Texto(ComisionVenta), IdArticulo, IdSucursal);
            return sSql;
        }

        /// <summary>
        /// Changes only esca_margenideal, and only for the row that matches scale, article and
        /// branch together.
        /// </summary>
        public string UpdateEscalaArticuloStr(int IdEscala, int IdArticulo, int IdSucursal,
                                                                string MargenIdeal)
        {
            string sSql = string.Format("UPDATE escalasdeprecioarticulos SET " +
                                                    "esca_margenideal = '{0}' " +
                                        "WHERE esca_idescala = {1} " +
                                        "AND esca_idarticulo = {2} " +
                                        "AND esca_idsucursal = {3};" + Environment.NewLine,
                                        Texto(MargenIdeal), IdEscala, IdArticulo, IdSucursal);
            return sSql;
        }

        /// <summary>
        /// Rewrites the four value columns of one scale, article and branch row. esca_status is
        /// untouched.
        /// </summary>
        public string UpdateEscalaArticuloStr(int IdEscala, int IdArticulo, int IdSucursal, 
                                                                string MargenIdeal, string MargenTrabajo, string Oferta,
                                                                string ComisionVenta)
        {
            string sSql = string.Format("UPDATE escalasdeprecioarticulos SET " +
                                                    "esca_margenideal = '{0}', " +
                                                    "esca_margendetrabajo = '{1}', " +
                                                    "esca_oferta = '{2}', " +
                                                    "esca_comisionventa = '{3}' " +
                                        "WHERE esca_idescala = {4} " +
                                        " AND esca_idarticulo = {5} " +
                                        " AND esca_idsucursal = {6};" + Environment.NewLine,
                                        Texto(MargenIdeal), Texto(MargenTrabajo), Texto(Oferta), Texto(ComisionVenta), IdEscala, IdArticulo, IdSucursal);
            return sSql;
        }

        /// <summary>
        /// Sets esca_status to 0 for all article rows of the scale, keeping the rows themselves.
        /// </summary>
        public string UpdateEscArtIdEscStr(int idescala)
        {
            string sSql = string.Format("UPDATE escalasdeprecioarticulos SET " +
                                                    "esca_status = {0} " +
                                        "WHERE esca_idescala = {1};" + Environment.NewLine,
                                        0, idescala);
            return sSql;
        }

        /// <summary>
        /// Changes only esca_margendetrabajo. idarticulo is a string written without quotes, as in
        /// InsertEscalaArticuloStr.
        /// </summary>
        public string UpdateEscalaArticuloMargenTrabajoStr(int idescala, string idarticulo, int idsucursal, string margentrabajo)
        {
            string sSql = string.Format("UPDATE escalasdeprecioarticulos SET " +
                                                    "esca_margendetrabajo = '{0}' " +
                                        "WHERE esca_idescala = {1} " +
                                        " AND esca_idarticulo = {2} " +
                                        " AND esca_idsucursal = {3};" + Environment.NewLine,
                                        Texto(margentrabajo), idescala, idarticulo, idsucursal);
            return sSql;
        }

        /// <summary>
        /// Writes the single MargenIdeal argument into both esca_margenideal and
        /// esca_margendetrabajo, so afterwards both columns of that row hold the same value.
        /// </summary>
        public string UpdateEscalaArticuloMargenesStr(int IdEscala, int IdArticulo, int IdSucursal, 
                                                                string MargenIdeal)
        {
            string sSql = string.Format("UPDATE escalasdeprecioarticulos SET " +
                                                    "esca_margenideal = '{0}', " +
                                                    "esca_margendetrabajo = '{1}' " +
                                        "WHERE esca_idescala = {2} " +
                                        "AND esca_idarticulo = {3} " +
                                        "AND esca_idsucursal = {4};" + Environment.NewLine,
                                        Texto(MargenIdeal), Texto(MargenIdeal), IdEscala, IdArticulo, IdSucursal);
            return sSql;
        }

        /// <summary>
        /// Unlike the status-based deletes, this removes rows: every escalasdeprecioarticulos row
        /// of the article, in all scales and branches. idarticulo is written bare.
        /// </summary>
        public string DeleteEscalasDeArticuloArtStr(string idarticulo)
        {
            string sSql = string.Format("DELETE FROM escalasdeprecioarticulos " +
                                        " WHERE esca_idarticulo = {0}; " + Environment.NewLine,
                                        idarticulo);
            return sSql;
        }

        /// <summary>
        /// Executes immediately through the backend and covers a whole branch, where
        /// DeleteEscalasDeArticuloArtStr covers one article.
        /// </summary>
        public bool DeleteEscalasDeArticuloSuc(int IdSucursal)
        {
            bool ok = false;

            if (claseTemporal.NubeAmazon)
            {
                ok = ClassEscPreMy.DeleteEscalasDeArticuloSuc(IdSucursal);
            }
            else
            {
                ok = ClassEscPre.DeleteEscalasDeArticuloSuc(IdSucursal);
            }
            
            return ok;
        }

        /// <summary>
        /// Gets SQL text from the chosen backend rather than running anything, and returns it as is
        /// for the caller to execute.
        /// </summary>
        public string ClonarEscArt(string idescala, int idterminal, string margenideal)
        {
            string sSql = string.Empty;

            if(claseTemporal.NubeAmazon)
            {
                sSql = ClassEscPreMy.ClonarEscArt(idescala, idterminal, margenideal);
            }
            else
            {
                sSql = ClassEscPre.ClonarEscArt(idescala, idterminal, margenideal);
            }

            return sSql;
        }

        /// <summary>
        /// Reads by article here and by branch in the method below. Both return the backend's
        /// DataTable directly.
        /// </summary>
        public DataTable LeerEscalasArticuloTablaArticulo(int idarticulo)
        {
            DataTable sdt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                sdt = ClassEscPreMy.LeerEscalasArticuloTablaArticulo(idarticulo);
            }
            else
            {
                sdt = ClassEscPre.LeerEscalasArticuloTablaArticulo(idarticulo);
            }

            return sdt;
        }

        public DataTable LeerEscalasArticuloTablaSucursal(int idsucursal)
        {
            DataTable sdt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                sdt = ClassEscPreMy.LeerEscalasArticuloTablaSucursal(idsucursal);
            }
            else
            {
                sdt = ClassEscPre.LeerEscalasArticuloTablaSucursal(idsucursal);
            }

            return sdt;
        }

        #endregion
    }
}
