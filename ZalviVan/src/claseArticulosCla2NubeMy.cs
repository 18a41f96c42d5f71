/*
 * Reads and writes rows of the articulosclasificacion2 table in a MySQL database through one
 * claseConexion instance, using its NubeMy methods to run commands and to read integers, longs or
 * tables. Write methods build parameterized INSERT or UPDATE commands and return the bool from
 * EjecutarComandoNubeMy. Every UPDATE also rewrites fil_consecutivo with the caller's value, and
 * LeerModoProtegido selects rows by that value. Deletion only sets fil_status to 0; the name
 * lookup and both position queries count only rows with fil_status = 1. Three methods return SQL
 * SET fragments instead of executing anything, for a caller to join into one multi-statement
 * script that uses user variables.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Data access for the second classification level of articles; each row belongs to a
    /// first-level row through fil_idfiltros1.
    /// </summary>
    public class claseArticulosCla2NubeMy
    {
        #region Declaración de Objetos
        /// <summary>
        /// Every method sends its SQL through this helper, which runs commands against the NubeMy
        /// database; each instance of this class creates its own.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        #endregion

        #region Constructor
        public claseArticulosCla2NubeMy()
        {
        }
        #endregion

        #region Métodos

        #region insert update delete
        /// <summary>
        /// Inserts a full row with 27 named columns; fil_id is not listed, so its value comes from
        /// the table definition. Commission, margin, percentage and factor values arrive as strings
        /// and are sent as string parameters, so any conversion to the column type happens in
        /// MySQL. The caller supplies the status here, while DeleteFiltro2 hard-codes 0.
        /// </summary>
        public bool InsertFiltro2(long Consecutivo, int IdFiltro1, string Nombre, string ComisionVenta,
            int ComisionTipo, string CaracterRecibo, string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB,
            int LetraBold, int LetraBlanca, int MostrarNombre, byte[] Imagen, int ImgStretch, int Posicion, int ActivoEnVenta,
            int GrupoRestaurant, int idobjetoimpuesto, string margenutilidad, string porcientoespecial, string factor2, string factor3, string factor4, int idredondeo, int Statuss)
        {
            string Qry = "";
            Qry += "INSERT articulosclasificacion2 ";
            Qry += "(fil_consecutivo, ";
            Qry += "fil_idfiltros1, ";
            Qry += "fil_nombre, ";
            Qry += "fil_comisionventa, ";
            Qry += "fil_comisiontipo, ";
            Qry += "fil_caracterrecibo, ";
            Qry += "fil_nombrecorto, ";
            Qry += "fil_a, ";
            Qry += "fil_r, ";
            Qry += "fil_g, ";
            Qry += "fil_b, ";
            Qry += "fil_bold, ";
            Qry += "fil_white, ";
            Qry += "fil_vernombre, ";
            Qry += "fil_imagen, ";
            Qry += "fil_imagenstretch, ";
            Qry += "fil_posicion, ";
            Qry += "fil_activoenventa, ";
            Qry += "fil_gruporestaurant, ";
            Qry += "fil_idobjetoimpuesto, ";            
            Qry += "fil_margenutilidad, ";
            Qry += "fil_porcientoespecial, ";
            Qry += "fil_factor2, ";
            Qry += "fil_factor3, ";
            Qry += "fil_factor4, ";
            Qry += "fil_idredondeo, ";
            Qry += "fil_status) ";
            Qry += "VALUES ";
            Qry += "(@fil_consecutivo, ";
            Qry += "@fil_idfiltros1, ";
            Qry += "@fil_nombre, ";
            Qry += "@fil_comisionventa, ";
            Qry += "@fil_comisiontipo, ";
            Qry += "@fil_caracterrecibo, ";
            Qry += "@fil_nombrecorto, ";
            Qry += "@fil_a, ";
            Qry += "@fil_r, ";
            Qry += "@fil_g, ";
            Qry += "@fil_b, ";
            Qry += "@fil_bold, ";
            Qry += "@fil_white, ";
            Qry += "@fil_vernombre, ";
            Qry += "@fil_imagen, ";
            Qry += "@fil_imagenstretch, ";
            Qry += "@fil_posicion, ";
            Qry += "@fil_activoenventa, ";
            Qry += "@fil_gruporestaurant, ";
            Qry += "@fil_idobjetoimpuesto, ";            
            Qry += "@fil_margenutilidad, ";
            Qry += "@fil_porcientoespecial, ";
            Qry += "@fil_factor2, ";
            Qry += "@fil_factor3, ";
            Qry += "@fil_factor4, ";
            Qry += "@fil_idredondeo, ";
            Qry += "@fil_status)";

            // AddWithValue binds by placeholder name, so the order of these calls does not need to
            // match the column list, but every @ placeholder in Qry needs a matching parameter.
            MySqlCommand cmd = new MySqlCommand(Qry);
            cmd.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);            
            cmd.Parameters.AddWithValue("@fil_idfiltros1", IdFiltro1);
            cmd.Parameters.AddWithValue("@fil_nombre", Nombre);
            cmd.Parameters.AddWithValue("@fil_comisionventa", ComisionVenta);
            cmd.Parameters.AddWithValue("@fil_comisiontipo", ComisionTipo);
            cmd.Parameters.AddWithValue("@fil_caracterrecibo", CaracterRecibo);
            cmd.Parameters.AddWithValue("@fil_nombrecorto", NombreCorto);
            cmd.Parameters.AddWithValue("@fil_a", ColorA);
            cmd.Parameters.AddWithValue("@fil_r", ColorR);
            cmd.Parameters.AddWithValue("@fil_g", ColorG);
            cmd.Parameters.AddWithValue("@fil_b", ColorB);
            cmd.Parameters.AddWithValue("@fil_bold", LetraBold);
            cmd.Parameters.AddWithValue("@fil_white", LetraBlanca);
            cmd.Parameters.AddWithValue("@fil_vernombre", MostrarNombre);
            cmd.Parameters.AddWithValue("@fil_imagen", Imagen);
            cmd.Parameters.AddWithValue("@fil_imagenstretch", ImgStretch);
            cmd.Parameters.AddWithValue("@fil_posicion", Posicion);
            cmd.Parameters.AddWithValue("@fil_activoenventa", ActivoEnVenta);
            cmd.Parameters.AddWithValue("@fil_gruporestaurant", GrupoRestaurant);
            cmd.Parameters.AddWithValue("@fil_idobjetoimpuesto", idobjetoimpuesto);            
            cmd.Parameters.AddWithValue("@fil_margenutilidad", margenutilidad);
            cmd.Parameters.AddWithValue("@fil_porcientoespecial", porcientoespecial);
            cmd.Parameters.AddWithValue("@fil_factor2", factor2);
            cmd.Parameters.AddWithValue("@fil_factor3", factor3);
            cmd.Parameters.AddWithValue("@fil_factor4", factor4);
            cmd.Parameters.AddWithValue("@fil_idredondeo", idredondeo);
            cmd.Parameters.AddWithValue("@fil_status", Statuss);
            return ClassC.EjecutarComandoNubeMy(cmd);
        }
        /// <summary>
        /// Rewrites the display, commission and pricing columns of the row with fil_id = IdFiltro.
        /// It leaves fil_idfiltros1, fil_imagen, fil_posicion, fil_activoenventa and fil_status as
        /// they are; the image, position and active flag have their own update methods below.
        /// </summary>
        public bool UpdateFiltro2(long Consecutivo, int IdFiltro, string Nombre, string ComisionVenta, int ComisionTipo,
            string CaracterRecibo, string NombreCorto, int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold,
            int LetraBlanca, int MostrarNombre, int ImgStretch, int GrupoRestaurant, int idobjetoimpuesto,
            string margenutilidad, string porcientoespecial, string factor2, string factor3, string factor4, int idredondeo)
        {
            string Qry = "";
            Qry += "UPDATE articulosclasificacion2 SET ";
            Qry += "fil_consecutivo = @fil_consecutivo, ";
            Qry += "fil_nombre = @fil_nombre, ";
            Qry += "fil_comisionventa = @fil_comisionventa, ";
            Qry += "fil_comisiontipo = @fil_comisiontipo, ";
            Qry += "fil_caracterrecibo = @fil_caracterrecibo, ";
            Qry += "fil_nombrecorto = @fil_nombrecorto, ";
            Qry += "fil_a = @fil_a, ";
            Qry += "fil_r = @fil_r, ";
            Qry += "fil_g = @fil_g, ";
            Qry += "fil_b = @fil_b, ";
            Qry += "fil_bold = @fil_bold, ";
            Qry += "fil_white = @fil_white, ";
            Qry += "fil_vernombre = @fil_vernombre, ";
            Qry += "fil_imagenstretch = @fil_imagenstretch, ";
            Qry += "fil_gruporestaurant = @fil_gruporestaurant, ";
            Qry += "fil_idobjetoimpuesto = @fil_idobjetoimpuesto, ";            
            Qry += "fil_margenutilidad = @fil_margenutilidad, ";
            Qry += "fil_porcientoespecial = @fil_porcientoespecial, ";
            Qry += "fil_factor2 = @fil_factor2, ";
            Qry += "fil_factor3 = @fil_factor3, ";
            Qry += "fil_factor4 = @fil_factor4, ";
            Qry += "fil_idredondeo = @fil_idredondeo ";
            // IdFiltro is bound to @fil_id here; it is not a column being set, only the row
            // selector.
            Qry += "WHERE fil_id = @fil_id ";

            MySqlCommand cmd = new MySqlCommand(Qry);
            cmd.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@fil_id", IdFiltro);            
            cmd.Parameters.AddWithValue("@fil_nombre", Nombre);
            cmd.Parameters.AddWithValue("@fil_comisionventa", ComisionVenta);
            cmd.Parameters.AddWithValue("@fil_comisiontipo", ComisionTipo);
            cmd.Parameters.AddWithValue("@fil_caracterrecibo", CaracterRecibo);
            cmd.Parameters.AddWithValue("@fil_nombrecorto", NombreCorto);
            cmd.Parameters.AddWithValue("@fil_a", ColorA);
            cmd.Parameters.AddWithValue("@fil_r", ColorR);
            cmd.Parameters.AddWithValue("@fil_g", ColorG);
            cmd.Parameters.AddWithValue("@fil_b", ColorB);
            cmd.Parameters.AddWithValue("@fil_bold", LetraBold);
            cmd.Parameters.AddWithValue("@fil_white", LetraBlanca);
            cmd.Parameters.AddWithValue("@fil_vernombre", MostrarNombre);
            cmd.Parameters.AddWithValue("@fil_imagenstretch", ImgStretch);
            cmd.Parameters.AddWithValue("@fil_gruporestaurant", GrupoRestaurant);
            cmd.Parameters.AddWithValue("@fil_idobjetoimpuesto", idobjetoimpuesto);            
            cmd.Parameters.AddWithValue("@fil_margenutilidad", margenutilidad);
            cmd.Parameters.AddWithValue("@fil_porcientoespecial", porcientoespecial);
            cmd.Parameters.AddWithValue("@fil_factor2", factor2);
            cmd.Parameters.AddWithValue("@fil_factor3", factor3);
            cmd.Parameters.AddWithValue("@fil_factor4", factor4);
            cmd.Parameters.AddWithValue("@fil_idredondeo", idredondeo);
            return ClassC.EjecutarComandoNubeMy(cmd);
        }
        /// <summary>
        /// Replaces only the image blob, plus the consecutivo stamp, so a large image can be saved
        /// without resending the other fields.
        /// </summary>
        public bool UpdateFiltro2ImagenTouch(long Consecutivo, int IdFiltro, byte[] ImagenTouch)
        {
            string Qry = "";
            Qry += "UPDATE articulosclasificacion2 SET ";
            Qry += "fil_consecutivo = @fil_consecutivo, ";
            Qry += "fil_imagen = @fil_imagen ";
            Qry += "WHERE fil_id = @fil_id";

            MySqlCommand cmd = new MySqlCommand(Qry);
            cmd.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@fil_id", IdFiltro);
            cmd.Parameters.AddWithValue("@fil_imagen", ImagenTouch);
            return ClassC.EjecutarComandoNubeMy(cmd);
        }
        /// <summary>
        /// Changes only the display position of one row; nothing here shifts the positions of other
        /// rows in the same group.
        /// </summary>
        public bool UpdateFiltro2Posicion(long Consecutivo, int IdClasificacion, int Posicion)
        {
            string Qry = "";
            Qry += "UPDATE articulosclasificacion2 SET ";
            Qry += "fil_consecutivo = @fil_consecutivo, ";
            Qry += "fil_posicion = @fil_posicion ";
            Qry += "WHERE fil_id = @fil_id";

            MySqlCommand cmd = new MySqlCommand(Qry);
            cmd.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@fil_id", IdClasificacion);
            cmd.Parameters.AddWithValue("@fil_posicion", Posicion);
            return ClassC.EjecutarComandoNubeMy(cmd);
        }
        /// <summary>
        /// Toggles only fil_activoenventa; the row keeps fil_status, so it still counts in the
        /// position and name lookups.
        /// </summary>
        public bool UpdateFiltro2Activar(long Consecutivo, int IdClasificacion, int Activo)
        {
            string Qry = "";
            Qry += "UPDATE articulosclasificacion2 SET ";
            Qry += "fil_consecutivo = @fil_consecutivo, ";
            Qry += "fil_activoenventa = @fil_activoenventa ";
            Qry += "WHERE fil_id = @fil_id";

            MySqlCommand cmd = new MySqlCommand(Qry);
            cmd.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@fil_id", IdClasificacion);
            cmd.Parameters.AddWithValue("@fil_activoenventa", Activo);
            return ClassC.EjecutarComandoNubeMy(cmd);
        }
        /// <summary>
        /// Soft delete: the row stays in the table with fil_status = 0. LeerIdFiltro and both
        /// position queries then skip it, but UltimoFiltroIngresado, the consecutivo queries and
        /// LeerModoProtegido still see it, and articles that reference it are not touched.
        /// </summary>
        public bool DeleteFiltro2(long Consecutivo, int IdFiltro)
        {
            string Qry = "";
            Qry += "UPDATE articulosclasificacion2 SET ";
            Qry += "fil_consecutivo = @fil_consecutivo, ";
            Qry += "fil_status = 0 ";
            Qry += "WHERE fil_id = @fil_id";

            MySqlCommand cmd = new MySqlCommand(Qry);
            cmd.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@fil_id", IdFiltro);
            return ClassC.EjecutarComandoNubeMy(cmd);
        }
        #endregion

        /// <summary>
        /// Finds the fil_id of an active row by its parent id and exact name. IdCla1 is an int, so
        /// it is concatenated as digits; a null name becomes an empty string before escaping, and
        /// the escaped text is wrapped in single quotes.
        /// </summary>
        public int LeerIdFiltro(int IdCla1, string DescripcionCla2)
        {
            string Qry = "SELECT ";
            Qry += "fil_id ";
            Qry += "FROM articulosclasificacion2 ";
            Qry += "WHERE fil_status = 1 ";
            Qry += " AND fil_idfiltros1 = " + IdCla1;
            Qry += " AND fil_nombre = '" + MySqlHelper.EscapeString(DescripcionCla2 ?? "") + "'";
            return ClassC.LeerIntNubeMy(Qry);
        }

        public int UltimoFiltroIngresado()
        {
            // Takes the highest fil_id over all rows, deleted ones included.
            string Qry = "SELECT MAX(fil_id) AS fil_id FROM articulosclasificacion2";
            return ClassC.LeerIntNubeMy(Qry);
        }

        /// <summary>
        /// Returns the highest position among active rows of one parent plus one; for example,
        /// positions 1, 2 and 5 give 6. Unlike SiguientePosicionStr there is no IFNULL, so an empty
        /// group sends a NULL MAX to LeerIntNubeMy.
        /// </summary>
        public int SiguientePosicion(int IdCla1)
        {
            string Qry = "SELECT MAX(fil_posicion) AS fil_posicion ";
            Qry += "FROM articulosclasificacion2 ";
            Qry += "WHERE fil_idfiltros1 = " + IdCla1;
            Qry += " AND fil_status = 1";
            return ClassC.LeerIntNubeMy(Qry) + 1;
        }

        /// <summary>
        /// Next stamp for fil_consecutivo, taken across every row regardless of status or parent; a
        /// maximum of 41 gives 42.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string Qry = "SELECT ";
            Qry += "MAX(fil_consecutivo) AS fil_consecutivo ";
            Qry += "FROM articulosclasificacion2 ";
            return ClassC.LeerLongNubeMy(Qry) + 1;
        }

        public string SiguientePosicionStr(string sigpos, int idcla1)
        {
            string cad;
            cad = "SET " + sigpos + " = (SELECT IFNULL(MAX(fil_posicion), 0) + 1 ";
            cad += "FROM articulosclasificacion2 ";
            cad += "WHERE fil_status = 1 AND fil_idfiltros1 = " + idcla1;
            // The trailing semicolon and newline let several of these fragments be appended one
            // after another into a single script.
            cad += "); " + Environment.NewLine;
            return cad;
        }

        /// <summary>
        /// Server-side twin of SiguienteConsecutivo: the value is computed when the script runs,
        /// and IFNULL makes an empty table yield 1.
        /// </summary>
        public string SiguienteConsecutivoStr(string consecutivo)
        {
            string cad;
            cad = "SET " + consecutivo + " = (SELECT IFNULL(MAX(fil_consecutivo), 0) + 1 ";
            cad += "FROM articulosclasificacion2";
            cad += "); " + Environment.NewLine;
            return cad;
        }

        /// <summary>
        /// Assigns the current largest fil_id to the named variable; run after an INSERT in the
        /// same script, it reads the maximum at that point. There is no IFNULL, so an empty table
        /// leaves the variable NULL.
        /// </summary>
        public string UltimoCla2Ingresado(string ultimocla)
        {
            string cad;
            cad = "SET " + ultimocla + " = (SELECT MAX(fil_id) ";
            cad += "FROM articulosclasificacion2";
            cad += "); " + Environment.NewLine;
            return cad;
        }

        /// <summary>
        /// Queries the articulos table, not this one: it returns art_id for every article whose
        /// art_idfiltro2 equals idcla2, with no status filter.
        /// </summary>
        public DataTable LeerIdsArticulosAll(int idcla2)
        {
            string Qry = "SELECT ";
            Qry += "art_id ";
            Qry += "FROM articulos ";
            Qry += "WHERE art_idfiltro2 = " + idcla2;
            return ClassC.LeerTablaNubeMy(Qry);
        }

        /// <summary>
        /// Returns every column of rows whose fil_consecutivo is above the given value, deleted
        /// rows included since status is not filtered. Because inserts and every update stamp
        /// fil_consecutivo, passing the last value seen, such as "12", returns rows stamped 13 or
        /// higher. The value is escaped, with null turned into an empty string, and compared as a
        /// quoted literal.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string Qry = "SELECT * ";
            Qry += "FROM articulosclasificacion2 ";
            Qry += "WHERE fil_consecutivo > '" + MySqlHelper.EscapeString(Consecutivo ?? "") + "'";
            return ClassC.LeerTablaNubeMy(Qry);
        }

        #endregion
    }
}
