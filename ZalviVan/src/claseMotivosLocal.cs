/*
 * Inserts into and reads five local reason tables: zzmotivosajusteinventario,
 * zzmotivoscancelacioncompras, zzmotivoscancelacionventas, zzmotivoscargos and zzmotivosabonos.
 * Each Insert method builds a parameterized INSERT and returns the bool from EjecutarComandoLocal,
 * and each Leer method builds a query string and returns the DataTable from LeerTablaLocal, all
 * through one claseConexion field. The ParaFiltro variants put a placeholder row with id 0 ahead
 * of the real rows, and the two favorite readers return a single mot_id with 1 as the fallback.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseMotivosLocal
    {
        /// <summary>
        /// Created once per instance and shared by every method of the class.
        /// </summary>
        claseConexion ClassCon = new claseConexion();
        public claseMotivosLocal()
        {

        }

        /// <summary>
        /// INSERT MOTIVOS DE AJUSTES A INVENTARIO
        /// </summary>
        public bool InsertMAI(long Consecutivo, int IdMotivo, string Descripcion, int Statuss)
        {
            // Both mot_consecutivo and mot_id come from the caller; no lookup for an existing id
            // is made before inserting.
            SqlCommand myClassComando = new SqlCommand(
                "INSERT zzmotivosajusteinventario " +
                "(mot_consecutivo, " +
                "mot_id, " +
                "mot_descripcion, " +
                "mot_status) " +
                "VALUES " +
                "(@mot_consecutivo, " +
                "@mot_id, " +
                "@mot_descripcion, " +
                "@mot_status)"
            );
            // AddWithValue infers the SQL type from the C# value: the long goes as bigint, the
            // ints as int and the string as nvarchar; a null Descripcion leaves the parameter with
            // no value, which SqlClient rejects as not supplied.
            myClassComando.Parameters.AddWithValue("@mot_consecutivo", Consecutivo);
            myClassComando.Parameters.AddWithValue("@mot_id", IdMotivo);
            myClassComando.Parameters.AddWithValue("@mot_descripcion", Descripcion);
            myClassComando.Parameters.AddWithValue("@mot_status", Statuss);
            bool Result = ClassCon.EjecutarComandoLocal(myClassComando);
            return Result;
        }

        /// <summary>
        /// LEER MOTIVOS DE AJUSTES A INVENTARIO
        /// </summary>
        public DataTable LeerMAI()
        {
            // Only mot_id and mot_descripcion are returned, ordered by id, giving a two-column
            // list.
            string Query = "SELECT ";
            Query += "mot_id, ";
            Query += "mot_descripcion ";
            Query += "FROM zzmotivosajusteinventario ";
            Query += "ORDER BY mot_id ASC";
            DataTable Result = ClassCon.LeerTablaLocal(Query);
            return Result;
        }

        /// <summary>
        /// LEER MOTIVOS DE AJUSTES A INVENTARIO PARA FILTRO
        /// </summary>
        public DataTable LeerMAIParaFiltro()
        {
            // The first SELECT yields one constant (0, 'SELECCIONAR') row per table row, and
            // UNION, unlike UNION ALL, drops duplicates, so exactly one placeholder remains; with
            // ids 1 and 2 in the table the result is 0, 1, 2, and with an empty table no
            // placeholder appears at all.
            string Query = "SELECT ";
            Query += "0 AS mot_id, ";
            Query += "'SELECCIONAR' AS mot_descripcion ";
            Query += "FROM zzmotivosajusteinventario ";
            Query += "UNION ";
            Query += "SELECT ";
            Query += "mot_id, ";
            Query += "mot_descripcion ";
            Query += "FROM zzmotivosajusteinventario ";
            // ORDER BY applies to the whole union, so the placeholder sorts first as long as every
            // real mot_id is above 0.
            Query += "ORDER BY mot_id ASC";
            DataTable Result = ClassCon.LeerTablaLocal(Query);
            return Result;
        }

        /// <summary>
        /// INSERT MOTIVOS DE CANCELACION DE COMPRAS
        /// </summary>
        public bool InsertMCC(long Consecutivo, int IdMotivo, string Descripcion, int Statuss)
        {
            // Same column set and parameter types as InsertMAI, written to
            // zzmotivoscancelacioncompras instead.
            SqlCommand myClassComando = new SqlCommand(
                "INSERT zzmotivoscancelacioncompras " +
                "(mot_consecutivo, " +
                "mot_id, " +
                "mot_descripcion, " +
                "mot_status) " +
                "VALUES " +
                "(@mot_consecutivo, " +
                "@mot_id, " +
                "@mot_descripcion, " +
                "@mot_status)"
            );
            myClassComando.Parameters.AddWithValue("@mot_consecutivo", Consecutivo);
            myClassComando.Parameters.AddWithValue("@mot_id", IdMotivo);
            myClassComando.Parameters.AddWithValue("@mot_descripcion", Descripcion);
            myClassComando.Parameters.AddWithValue("@mot_status", Statuss);
            bool Result = ClassCon.EjecutarComandoLocal(myClassComando);
            return Result;
        }

        /// <summary>
        /// LEER MOTIVOS DE CANCELACION DE COMPRAS
        /// </summary>
        public DataTable LeerMCC()
        {
            string Query = "SELECT ";
            Query += "mot_id, ";
            Query += "mot_descripcion ";
            Query += "FROM zzmotivoscancelacioncompras ";
            Query += "ORDER BY mot_id ASC";
            DataTable Result = ClassCon.LeerTablaLocal(Query);
            return Result;
        }

        /// <summary>
        /// LEER MOTIVOS DE CANCELACION DE COMPRAS PARA FILTRO
        /// </summary>
        public DataTable LeerMCCParaFiltro()
        {
            // Builds the same placeholder-plus-list result as LeerMAIParaFiltro over
            // zzmotivoscancelacioncompras; UNION also merges real rows that share an identical id
            // and description.
            string Query = "SELECT ";
            Query += "0 AS mot_id, ";
            Query += "'SELECCIONAR' AS mot_descripcion ";
            Query += "FROM zzmotivoscancelacioncompras ";
            Query += "UNION ";
            Query += "SELECT ";
            Query += "mot_id, ";
            Query += "mot_descripcion ";
            Query += "FROM zzmotivoscancelacioncompras ";
            Query += "ORDER BY mot_id ASC";
            DataTable Result = ClassCon.LeerTablaLocal(Query);
            return Result;
        }

        /// <summary>
        /// INSERT MOTIVOS DE CANCELACION DE VENTAS
        /// </summary>
        public bool InsertMCV(string Nombre)
        {
            // Only mot_descripcion is supplied, unlike the other Insert methods, so mot_id and
            // every other column get whatever the table definition gives them.
            SqlCommand myClassComando = new SqlCommand(
                "INSERT zzmotivoscancelacionventas " +
                "(mot_descripcion)" +
                "VALUES " +
                "(@mot_descripcion)"
            );
            myClassComando.Parameters.AddWithValue("@mot_descripcion", Nombre);
            bool Result = ClassCon.EjecutarComandoLocal(myClassComando);
            return Result;
        }

        /// <summary>
        /// LEER MOTIVOS DE CANCELACION DE VENTAS
        /// </summary>
        public DataTable LeerMCV()
        {
            string Query = "SELECT ";
            Query += "mot_id, ";
            Query += "mot_descripcion ";
            Query += "FROM zzmotivoscancelacionventas ";
            Query += "ORDER BY mot_id ASC";
            DataTable Result = ClassCon.LeerTablaLocal(Query);
            return Result;
        }

        /// <summary>
        /// LEER MOTIVOS DE CANCELACION DE VENTAS PARA FILTRO
        /// </summary>
        public DataTable LeerMCVParaFiltro()
        {
            // Same placeholder union as the other filter readers, over zzmotivoscancelacionventas.
            string Query = "SELECT ";
            Query += "0 AS mot_id, ";
            Query += "'SELECCIONAR' AS mot_descripcion ";
            Query += "FROM zzmotivoscancelacionventas ";
            Query += "UNION ";
            Query += "SELECT ";
            Query += "mot_id, ";
            Query += "mot_descripcion ";
            Query += "FROM zzmotivoscancelacionventas ";
            Query += "ORDER BY mot_id ASC";
            DataTable Result = ClassCon.LeerTablaLocal(Query);
            return Result;
        }

        /// <summary>
        /// INSERT MOTIVOS DE CARGOS
        /// </summary>
        public bool InsertMC(long Consecutivo, int IdMotivo, string Clave, string Descripcion, int Favorito, int Statuss)
        {
            // Adds mot_clave and mot_favorito to the columns of InsertMAI; no other row's
            // mot_favorito is touched, so inserting with Favorito = 1 can leave several rows
            // marked favorite.
            SqlCommand myClassComando = new SqlCommand(
                "INSERT zzmotivoscargos " +
                "(mot_consecutivo, " +
                "mot_id, " +
                "mot_clave, " +
                "mot_descripcion, " +
                "mot_favorito, " +
                "mot_status) " +
                "VALUES " +
                "(@mot_consecutivo, " +
                "@mot_id, " +
                "@mot_clave, " +
                "@mot_descripcion, " +
                "@mot_favorito, " +
                "@mot_status)"
            );
            myClassComando.Parameters.AddWithValue("@mot_consecutivo", Consecutivo);
            myClassComando.Parameters.AddWithValue("@mot_id", IdMotivo);
            myClassComando.Parameters.AddWithValue("@mot_clave", Clave);
            myClassComando.Parameters.AddWithValue("@mot_descripcion", Descripcion);
            myClassComando.Parameters.AddWithValue("@mot_favorito", Favorito);
            myClassComando.Parameters.AddWithValue("@mot_status", Statuss);
            bool Result = ClassCon.EjecutarComandoLocal(myClassComando);
            return Result;
        }

        /// <summary>
        /// LEER MOTIVOS DE CARGOS
        /// </summary>
        public DataTable LeerMotivoCargos()
        {
            // Sorted by mot_descripcion rather than mot_id, and SELECT * returns every column,
            // including mot_clave and mot_favorito.
            string Query = "SELECT * ";
            Query += "FROM zzmotivoscargos ";
            Query += "ORDER BY mot_descripcion ASC";
            DataTable Result = ClassCon.LeerTablaLocal(Query);
            return Result;
        }

        /// <summary>
        /// LEER MOTIVOS DE CARGOS FAVORITO
        /// </summary>
        public int LeerFavoritoMotivoCargo()
        {
            // 1 is the id returned whenever the lookup below does not produce one.
            int Result = 1;
            string Query = "SELECT ";
            Query += "mot_id ";
            Query += "FROM zzmotivoscargos ";
            // With no ORDER BY, if several rows have mot_favorito = 1 the database decides which
            // comes first.
            Query += "WHERE mot_favorito = 1";
            try
            {
                // Rows[0] throws on an empty result and Convert.ToInt32 throws on a DBNull id;
                // both are caught, leaving Result at 1. Example: no favorite row returns 1, a
                // single favorite with mot_id 7 returns 7.
                Result = Convert.ToInt32(ClassCon.LeerTablaLocal(Query).Rows[0]["mot_id"]);
            }
            catch (Exception)
            {

            }
            return Result;
        }

        /// <summary>
        /// INSERT MOTIVOS DE ABONOS
        /// </summary>
        public bool InsertMA(long Consecutivo, int IdMotivo, string Clave, string Descripcion, int Favorito, int Statuss)
        {
            // Same column set and parameter types as InsertMC, written to zzmotivosabonos.
            SqlCommand myClassComando = new SqlCommand(
                "INSERT zzmotivosabonos " +
                "(mot_consecutivo, " +
                "mot_id, " +
                "mot_clave, " +
                "mot_descripcion, " +
                "mot_favorito, " +
                "mot_status) " +
                "VALUES " +
                "(@mot_consecutivo, " +
                "@mot_id, " +
                "@mot_clave, " +
                "@mot_descripcion, " +
                "@mot_favorito, " +
                "@mot_status)"
            );
            myClassComando.Parameters.AddWithValue("@mot_consecutivo", Consecutivo);
            myClassComando.Parameters.AddWithValue("@mot_id", IdMotivo);
            myClassComando.Parameters.AddWithValue("@mot_clave", Clave);
            myClassComando.Parameters.AddWithValue("@mot_descripcion", Descripcion);
            myClassComando.Parameters.AddWithValue("@mot_favorito", Favorito);
            myClassComando.Parameters.AddWithValue("@mot_status", Statuss);
            bool Result = ClassCon.EjecutarComandoLocal(myClassComando);
            return Result;
        }

        /// <summary>
        /// LEER MOTIVOS DE ABONOS
        /// </summary>
        public DataTable LeerMotivoAbonos()
        {
            // Same shape and description order as LeerMotivoCargos, over zzmotivosabonos.
            string Query = "SELECT * ";
            Query += "FROM zzmotivosabonos ";
            Query += "ORDER BY mot_descripcion ASC";
            DataTable Result = ClassCon.LeerTablaLocal(Query);
            return Result;
        }

        /// <summary>
        /// LEER MOTIVOS DE ABONOS FAVORITO
        /// </summary>
        public int LeerFavoritoMotivoAbono()
        {
            // Works like LeerFavoritoMotivoCargo on zzmotivosabonos: the first row with
            // mot_favorito = 1 gives the id, and an empty result or a failed read or conversion
            // leaves 1.
            int Result = 1;
            string Query = "SELECT ";
            Query += "mot_id ";
            Query += "FROM zzmotivosabonos ";
            Query += "WHERE mot_favorito = 1";
            try
            {
                Result = Convert.ToInt32(ClassCon.LeerTablaLocal(Query).Rows[0]["mot_id"]);
            }
            catch (Exception)
            {

            }
            return Result;
        }
    }
}
