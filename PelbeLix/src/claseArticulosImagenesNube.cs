/*
 * Stores, deletes and reads the four image blobs kept for each article in the articulosimagenes
 * table through SQL Server command objects. Each method builds its SQL and passes it, as a command
 * or as a string, to the one claseConexion instance, whose Nube methods run it and return the
 * result. GuardarImagenesDefault calls InsertArticulo with empty arrays.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosImagenesNube
    {
        /// <summary>
        /// All methods in this class send their SQL through this helper, so any change to its Nube
        /// methods affects every call here.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        //--------------------------------------------------------------
        //--------------------------------------------------------------

        public claseArticulosImagenesNube()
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

            // The command is created without a connection and passed as is to EjecutarComandoNube,
            // whose bool result is returned unchanged.
            SqlCommand NuevoRegistro = new SqlCommand(sql);

            // Parameters are bound by name, so each @ name must match a placeholder in the text
            // above; the byte arrays are sent as binary values.
            NuevoRegistro.Parameters.AddWithValue("@art_id", IdArticulo);
            NuevoRegistro.Parameters.AddWithValue("@art_foto1", Foto1);
            NuevoRegistro.Parameters.AddWithValue("@art_foto2", Foto2);
            NuevoRegistro.Parameters.AddWithValue("@art_foto3", Foto3);
            NuevoRegistro.Parameters.AddWithValue("@art_foto4", Foto4);

            return ClassConexion.EjecutarComandoNube(NuevoRegistro);
        }

        //--------------------------------------------------------------
        //--------------------------------------------------------------

        public bool GuardarImagenesDefault(int IdArticulo)
        {
            Boolean RetornoFun = false;

            // Zero-length arrays, not null, so each photo column receives an empty value rather
            // than no value.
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
            // The filter is art_id alone, so every row for that article is removed.
            sql = sql + "WHERE art_id = @art_id";

            SqlCommand Eliminar = new SqlCommand(sql);
            Eliminar.Parameters.AddWithValue("@art_id", idarticulo);
            return ClassConexion.EjecutarComandoNube(Eliminar);
        }

        //--------------------------------------------------------------
        //--------------------------------------------------------------

        public DataTable LeerArticuloTabla(int idarticulo)
        {
            string sql = "SELECT * ";
            sql = sql + "FROM articulosimagenes ";
            // The int is added as text, e.g. 42 gives "WHERE art_id = 42"; if nothing matches, the
            // table comes back with no rows.
            sql = sql + "WHERE art_id = " + idarticulo;

            return ClassConexion.LeerTablaNube(sql);
        }
    }
}
