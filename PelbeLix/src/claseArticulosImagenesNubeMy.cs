/*
 * Does the same article-image work on the articulosimagenes table as the SQL Server variant, but
 * builds MySqlCommand objects and sends them to the My versions of the claseConexion methods.
 * Insert and delete use named parameters, while the read joins the id into the query text.
 * GuardarImagenesDefault writes a row whose four photos are empty arrays by calling
 * InsertArticulo.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosImagenesNubeMy
    {
        /// <summary>
        /// Shared by every method below, each of which sends its SQL only to the My methods of this
        /// helper.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        //--------------------------------------------------------------
        //--------------------------------------------------------------

        public claseArticulosImagenesNubeMy()
        {
        }

        //--------------------------------------------------------------
        //--------------------------------------------------------------

        public bool InsertArticulo(int IdArticulo, byte[] Foto1, byte[] Foto2, byte[] Foto3, byte[] Foto4)
        {
            string sql = "INSERT articulosimagenes ";
            sql = sql + "(art_id, ";
            sql = sql + "art_foto1, ";
            sql = sql + "art_foto2, ";
            sql = sql + "art_foto3, ";
            sql = sql + "art_foto4) ";
            sql = sql + "VALUES ";
            sql = sql + "(@art_id, ";
            sql = sql + "@art_foto1, ";
            sql = sql + "@art_foto2, ";
            sql = sql + "@art_foto3, ";
            sql = sql + "@art_foto4)";

            // No connection is attached here; EjecutarComandoNubeMy receives the bare command, and
            // its bool result becomes this method's return value.
            MySqlCommand NuevoRegistro = new MySqlCommand(sql);

            // The names given to AddWithValue must match the @ placeholders in the SQL text, or
            // the command cannot bind them.
            NuevoRegistro.Parameters.AddWithValue("@art_id", IdArticulo);
            NuevoRegistro.Parameters.AddWithValue("@art_foto1", Foto1);
            NuevoRegistro.Parameters.AddWithValue("@art_foto2", Foto2);
            NuevoRegistro.Parameters.AddWithValue("@art_foto3", Foto3);
            NuevoRegistro.Parameters.AddWithValue("@art_foto4", Foto4);

            return ClassConexion.EjecutarComandoNubeMy(NuevoRegistro);
        }

        //--------------------------------------------------------------
        //--------------------------------------------------------------

        public bool GuardarImagenesDefault(int IdArticulo)
        {
            Boolean RetornoFun = false;

            // Each array has length 0, so the inserted row holds empty binary values in all four
            // photo columns, not NULL.
            byte[] FotoDefault1 = new byte[0];
            byte[] FotoDefault2 = new byte[0];
            byte[] FotoDefault3 = new byte[0];
            byte[] FotoDefault4 = new byte[0];

            RetornoFun = InsertArticulo(IdArticulo, FotoDefault1, FotoDefault2, FotoDefault3, FotoDefault4);

            return RetornoFun;
        }

        //--------------------------------------------------------------
        //--------------------------------------------------------------

        public bool DeleteArticuloFotosArt(int idarticulo)
        {
            string sql = "DELETE FROM articulosimagenes ";
            // Every row with this art_id is deleted, not just one.
            sql = sql + "WHERE art_id = @art_id";

            MySqlCommand Eliminar = new MySqlCommand(sql);
            Eliminar.Parameters.AddWithValue("@art_id", idarticulo);
            return ClassConexion.EjecutarComandoNubeMy(Eliminar);
        }

        //--------------------------------------------------------------
        //--------------------------------------------------------------

        public DataTable LeerArticuloTabla(int idarticulo)
        {
            string sql = "SELECT * ";
            sql = sql + "FROM articulosimagenes ";
            // Concatenating the int produces text such as "WHERE art_id = 7"; an id with no rows
            // yields an empty table from LeerTablaNubeMy.
            sql = sql + "WHERE art_id = " + idarticulo;

            return ClassConexion.LeerTablaNubeMy(sql);
        }
    }
}
