/*
 * Works with local copies of the article factor tables: articulosfactores, which holds names, and
 * articulosfactores2, 3 and 4, which hold values with a status. The Insert and Delete methods do
 * not touch the database. Instead they turn the rows of a DataTable into one string of
 * semicolon-terminated statements for the caller to run, and they keep artf_id and
 * artf_consecutivo exactly as they came in. The read methods build SELECT text and run it through
 * claseConexion's LeerTablaLocal, LeerDecimalLocal and LeerStringLocal. The LeerUltimaImportacion
 * methods give the highest artf_consecutivo stored in each table.
 */
using System;
using System.Data;
//
namespace ZalviVan
{
    public class claseArtFactoresLocal
    {
        /// <summary>
        /// Set only by the id constructor; it stays empty when no matching row is found.
        /// </summary>
        public string Nombre { get; set; } = string.Empty;
        //
        private claseConexion ClassConexion = new claseConexion();
        //
        public claseArtFactoresLocal()
        {
        }
        //
        public claseArtFactoresLocal(int idfactor)
        {
            DataTable dt = LeerFactores(idfactor);
            //
            if (dt != null && dt.Rows.Count > 0)
            {
                Nombre = dt.Rows[0]["artf_nombre"].ToString();
            }
        }
        //
        public string InsertFactores(DataTable dtFactores)
        {
            // An empty table gives back an empty string.
            string Comando = string.Empty;
            //
            foreach (DataRow dr in dtFactores.Rows)
            {
                // The table must have artf_id, artf_consecutivo and artf_nombre columns, and
                // Convert throws on a database null in either numeric one.
                int idfactor = Convert.ToInt32(dr["artf_id"]);
                long consecutivo = Convert.ToInt64(dr["artf_consecutivo"]);
                string nombre = dr["artf_nombre"].ToString();
                //
                Comando += InsertFactoresSingle(idfactor, consecutivo, nombre);
            }
            //
            return Comando;
        }
        //
        public string InsertFactoresSingle(int idfactor, long consecutivo, string nombre)
        {
            string Comando = string.Empty;
            // artf_id is written explicitly, so the local row keeps the same id as the incoming
            // row.
            Comando += "INSERT articulosfactores ";
            Comando += "(artf_id, ";
            Comando += "artf_consecutivo, ";
            Comando += "artf_nombre) ";
            Comando += "VALUES ";
            Comando += "(";
            Comando += "{0}, ";
            Comando += "{1}, ";
            // Only the name is quoted; {0} and {1} are filled with plain numbers.
            Comando += "'{2}' ";
            Comando += "); ";
            //
            return string.Format(Comando, idfactor, consecutivo, (nombre ?? string.Empty).Replace("'", "''"));
        }
        //
        public string DeleteFactores(DataTable dtFactores)
        {
            string Comando = string.Empty;
            //
            foreach (DataRow dr in dtFactores.Rows)
            {
                // Only artf_id is read, so the other columns may be absent from dtFactores.
                int idfactor = Convert.ToInt32(dr["artf_id"]);
                //
                string Eliminar = string.Empty;
                Eliminar += "DELETE FROM articulosfactores ";
                Eliminar += "WHERE artf_id = {0}; ";
                // For id 12 the text becomes DELETE FROM articulosfactores WHERE artf_id = 12;
                // followed by a space, so consecutive pieces join cleanly.
                Eliminar = string.Format(Eliminar, idfactor);
                //
                Comando += Eliminar;
            }
            //
            return Comando;
        }
        //
        public DataTable LeerFactores(int idfactor)
        {
            string Comando = "SELECT * ";
            Comando += "FROM articulosfactores ";
            // idfactor is an int, so it is appended as plain digits.
            Comando = Comando + "WHERE artf_id = " + idfactor.ToString();
            //
            return ClassConexion.LeerTablaLocal(Comando);
        }
        //
        public DataTable ListaFactores()
        {
            string Comando = "SELECT * ";
            Comando += "FROM articulosfactores ";
            // Returns every name row, unfiltered and ordered by id.
            Comando += "ORDER BY artf_id ASC";
            //
            return ClassConexion.LeerTablaLocal(Comando);
        }
        //
        public string LeerUltimaImportacion()
        {
            string Comando = "SELECT ";
            Comando += "MAX(artf_consecutivo) AS artf_consecutivo ";
            // MAX gives NULL on an empty table, and the string returned then depends on
            // LeerStringLocal and its second argument.
            Comando += "FROM articulosfactores ";
            //
            return ClassConexion.LeerStringLocal(Comando, true);
        }
        //
        #region Sobre Pedido
        public string InsertFactores2(DataTable dtFactores)
        {
            string Comando = string.Empty;
            //
            foreach (DataRow dr in dtFactores.Rows)
            {
                int idfactor = Convert.ToInt32(dr["artf_id"]);
                long consecutivo = Convert.ToInt64(dr["artf_consecutivo"]);
                // artf_valor is taken as text and stored as a quoted literal, while LeerFactores2
                // later reads the same column back as a decimal.
                string valor = dr["artf_valor"].ToString();
                // artf_status must be numeric; ListaFactores2 shows only the rows where it is 1.
                int statuss = Convert.ToInt32(dr["artf_status"]);
                //
                Comando += InsertFactoresSingle2(idfactor, consecutivo, valor, statuss);
            }
            //
            return Comando;
        }
        //
        public string InsertFactoresSingle2(int idfactor, long consecutivo, string valor, int statuss)
        {
            // Has the same shape as InsertFactoresSingle with a fourth, unquoted placeholder for
            // the status; for id 5, number 30, value 1.5 and status 1 the values part reads (5,
            // 30, '1.5', 1 ); .
            string Comando = string.Empty;
            Comando += "INSERT articulosfactores2 ";
            Comando += "(artf_id, ";
            Comando += "artf_consecutivo, ";
            Comando += "artf_valor, ";
            Comando += "artf_status) ";
            Comando += "VALUES ";
            Comando += "(";
            Comando += "{0}, ";
            Comando += "{1}, ";
            Comando += "'{2}', ";
            Comando += "{3} ";
            Comando += "); ";
            //
            return string.Format(Comando, idfactor, consecutivo, (valor ?? string.Empty).Replace("'", "''"), statuss);
        }
        //
        public string DeleteFactores2(DataTable dtFactores)
        {
            string Comando = string.Empty;
            //
            foreach (DataRow dr in dtFactores.Rows)
            {
                int idfactor = Convert.ToInt32(dr["artf_id"]);
                //
                string Eliminar = string.Empty;
                Eliminar += "DELETE FROM articulosfactores2 ";
                Eliminar += "WHERE artf_id = {0}; ";
                // Removes only articulosfactores2 rows with the given ids; articulosfactores is
                // not touched.
                Eliminar = string.Format(Eliminar, idfactor);
                //
                Comando += Eliminar;
            }
            //
            return Comando;
        }
        //
        public DataTable ListaFactores2()
        {
            string Comando = "SELECT * ";
            Comando += "FROM articulosfactores2 ";
            // Rows with any other status are left out, and the list is sorted by artf_valor.
            Comando += "WHERE artf_status = 1 ";
            Comando += "ORDER BY artf_valor ASC";
            //
            return ClassConexion.LeerTablaLocal(Comando);
        }
        //
        public decimal LeerFactores2(int idvalor)
        {
            string Comando = "SELECT ";
            Comando += "artf_valor ";
            Comando += "FROM articulosfactores2 ";
            // The artf_valor for that id comes back as a decimal; what is returned when no row
            // matches depends on LeerDecimalLocal.
            Comando = Comando + "WHERE artf_id = " + idvalor.ToString();
            //
            return ClassConexion.LeerDecimalLocal(Comando);
        }
        //
        public string LeerUltimaImportacion2()
        {
            string Comando = "SELECT ";
            Comando += "MAX(artf_consecutivo) AS artf_consecutivo ";
            // Gives the highest artf_consecutivo in articulosfactores2 only, separate from the
            // other factor tables.
            Comando += "FROM articulosfactores2 ";
            //
            return ClassConexion.LeerStringLocal(Comando, true);
        }
        #endregion
        //
        #region Todas las ventas
        public string InsertFactores3(DataTable dtFactores)
        {
            // Builds the same kind of batch as InsertFactores2, aimed at articulosfactores3 and
            // needing the same four columns.
            string Comando = string.Empty;
            //
            foreach (DataRow dr in dtFactores.Rows)
            {
                int idfactor = Convert.ToInt32(dr["artf_id"]);
                long consecutivo = Convert.ToInt64(dr["artf_consecutivo"]);
                string valor = dr["artf_valor"].ToString();
                int statuss = Convert.ToInt32(dr["artf_status"]);
                //
                Comando += InsertFactoresSingle3(idfactor, consecutivo, valor, statuss);
            }
            //
            return Comando;
        }
        //
        public string InsertFactoresSingle3(int idfactor, long consecutivo, string valor, int statuss)
        {
            string Comando = string.Empty;
            Comando += "INSERT articulosfactores3 ";
            Comando += "(artf_id, ";
            Comando += "artf_consecutivo, ";
            Comando += "artf_valor, ";
            Comando += "artf_status) ";
            Comando += "VALUES ";
            Comando += "(";
            Comando += "{0}, ";
            Comando += "{1}, ";
            Comando += "'{2}', ";
            Comando += "{3} ";
            Comando += "); ";
            //
            return string.Format(Comando, idfactor, consecutivo, (valor ?? string.Empty).Replace("'", "''"), statuss);
        }
        //
        public string DeleteFactores3(DataTable dtFactores)
        {
            string Comando = string.Empty;
            //
            foreach (DataRow dr in dtFactores.Rows)
            {
                int idfactor = Convert.ToInt32(dr["artf_id"]);
                //
                string Eliminar = string.Empty;
                Eliminar += "DELETE FROM articulosfactores3 ";
                Eliminar += "WHERE artf_id = {0}; ";
                // Deletes by artf_id in articulosfactores3 only.
                Eliminar = string.Format(Eliminar, idfactor);
                //
                Comando += Eliminar;
            }
            //
            return Comando;
        }
        //
        public DataTable ListaFactores3()
        {
            string Comando = "SELECT * ";
            Comando += "FROM articulosfactores3 ";
            // Returns only status 1 rows sorted by value, as ListaFactores2 does for its table.
            Comando += "WHERE artf_status = 1 ";
            Comando += "ORDER BY artf_valor ASC";
            //
            return ClassConexion.LeerTablaLocal(Comando);
        }
        //
        public decimal LeerFactores3(int idvalor)
        {
            string Comando = "SELECT ";
            Comando += "artf_valor ";
            Comando += "FROM articulosfactores3 ";
            // Returns artf_valor from articulosfactores3 for that id, read through
            // LeerDecimalLocal.
            Comando = Comando + "WHERE artf_id = " + idvalor.ToString();
            //
            return ClassConexion.LeerDecimalLocal(Comando);
        }
        //
        public string LeerUltimaImportacion3()
        {
            string Comando = "SELECT ";
            Comando += "MAX(artf_consecutivo) AS artf_consecutivo ";
            // Gives the highest artf_consecutivo in articulosfactores3 only.
            Comando += "FROM articulosfactores3 ";
            //
            return ClassConexion.LeerStringLocal(Comando, true);
        }
        #endregion
        //
        #region Sobre Pedido Old
        public string InsertFactores4(DataTable dtFactores)
        {
            // Builds the same kind of batch again, this time aimed at articulosfactores4.
            string Comando = string.Empty;
            //
            foreach (DataRow dr in dtFactores.Rows)
            {
                int idfactor = Convert.ToInt32(dr["artf_id"]);
                long consecutivo = Convert.ToInt64(dr["artf_consecutivo"]);
                string valor = dr["artf_valor"].ToString();
                int statuss = Convert.ToInt32(dr["artf_status"]);
                //
                Comando += InsertFactoresSingle4(idfactor, consecutivo, valor, statuss);
            }
            //
            return Comando;
        }
        //
        public string InsertFactoresSingle4(int idfactor, long consecutivo, string valor, int statuss)
        {
            string Comando = string.Empty;
            Comando += "INSERT articulosfactores4 ";
            Comando += "(artf_id, ";
            Comando += "artf_consecutivo, ";
            Comando += "artf_valor, ";
            Comando += "artf_status) ";
            Comando += "VALUES ";
            Comando += "(";
            Comando += "{0}, ";
            Comando += "{1}, ";
            Comando += "'{2}', ";
            Comando += "{3} ";
            Comando += "); ";
            //
            return string.Format(Comando, idfactor, consecutivo, (valor ?? string.Empty).Replace("'", "''"), statuss);
        }
        //
        public string DeleteFactores4(DataTable dtFactores)
        {
            string Comando = string.Empty;
            //
            foreach (DataRow dr in dtFactores.Rows)
            {
                int idfactor = Convert.ToInt32(dr["artf_id"]);
                //
                string Eliminar = string.Empty;
                Eliminar += "DELETE FROM articulosfactores4 ";
                Eliminar += "WHERE artf_id = {0}; ";
                // Deletes by artf_id in articulosfactores4 only.
                Eliminar = string.Format(Eliminar, idfactor);
                //
                Comando += Eliminar;
            }
            //
            return Comando;
        }
        //
        public DataTable ListaFactores4()
        {
            string Comando = "SELECT * ";
            Comando += "FROM articulosfactores4 ";
            Comando += "WHERE artf_status = 1 ";
            // Returns only status 1 rows of articulosfactores4, sorted by value.
            Comando += "ORDER BY artf_valor ASC";
            //
            return ClassConexion.LeerTablaLocal(Comando);
        }
        //
        public decimal LeerFactores4(int idvalor)
        {
            string Comando = "SELECT ";
            Comando += "artf_valor ";
            Comando += "FROM articulosfactores4 ";
            // Returns artf_valor from articulosfactores4 for that id, read through
            // LeerDecimalLocal.
            Comando = Comando + "WHERE artf_id = " + idvalor.ToString();
            //
            return ClassConexion.LeerDecimalLocal(Comando);
        }
        //
        public string LeerUltimaImportacion4()
        {
            string Comando = "SELECT ";
            Comando += "MAX(artf_consecutivo) AS artf_consecutivo ";
            // Gives the highest artf_consecutivo in articulosfactores4 only.
            Comando += "FROM articulosfactores4 ";
            //
            return ClassConexion.LeerStringLocal(Comando, true);
        }
        #endregion
    }
}
