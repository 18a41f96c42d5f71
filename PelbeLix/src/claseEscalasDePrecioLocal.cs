/*
 * Maintains the local zz-prefixed price-scale tables: headers, two filter tables (cla1 with escf_
 * columns and cla2 with escd_ columns), and scale-article rows. Header and filter rows are written
 * at once through parameterized SqlCommands run by EjecutarComandoLocal. Scale-article rows are
 * only rendered as SQL text ending in a semicolon and a newline for a caller to run. The three
 * LeerUltimaImportacion methods return each table's highest consecutivo as a string, the type the
 * cloud LeerModoProtegido readers take as their lower bound.
 */
using System;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseEscalasDePrecioLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public claseEscalasDePrecioLocal()
        { }


        /// <summary>
        /// MargenIdeal is passed as a string, and AddWithValue types the parameter from the C#
        /// value, so the server converts it to the column's type. A null string leaves the
        /// parameter without a value, which SqlClient reports as not supplied rather than sending
        /// NULL.
        /// </summary>
        public bool InsertEscala(
            long Consecutivo,
            int IdEscala,
            string Nombre,
            string MargenIdeal,
            int Autorizacion,
            int Statuss)
        {
            string cadena = "INSERT zzescalasdeprecio ";
            cadena += "(esc_consecutivo, ";
            cadena += "esc_id, ";
            cadena += "esc_nombre, ";
            cadena += "esc_margenideal, ";
            cadena += "esc_autorizacion, ";
            cadena += "esc_status) ";
            cadena += "VALUES ";
            cadena += "(@esc_consecutivo, ";
            cadena += "@esc_id, ";
            cadena += "@esc_nombre, ";
            cadena += "@esc_margenideal, ";
            cadena += "@esc_autorizacion, ";
            cadena += "@esc_status)";

            SqlCommand query = new SqlCommand(cadena);
            query.Parameters.AddWithValue(
                "@esc_consecutivo",
                Consecutivo);
            query.Parameters.AddWithValue("@esc_id", IdEscala);
            query.Parameters.AddWithValue("@esc_nombre", Nombre);
            query.Parameters.AddWithValue(
                "@esc_margenideal",
                MargenIdeal);
            query.Parameters.AddWithValue(
                "@esc_autorizacion",
                Autorizacion);
            query.Parameters.AddWithValue("@esc_status", Statuss);

            return ClassConexion.EjecutarComandoLocal(query);
        }

        /// <summary>
        /// Removes every header row with this esc_id; the scale's filter and article rows are left
        /// in place.
        /// </summary>
        public bool DeleteEscala(int idescala)
        {
            string cadena = "DELETE FROM zzescalasdeprecio ";
            cadena += "WHERE esc_id = @esc_id";

            SqlCommand query = new SqlCommand(cadena);
            query.Parameters.AddWithValue("@esc_id", idescala);

            return ClassConexion.EjecutarComandoLocal(query);
        }

        /// <summary>
        /// For example, local rows with esc_consecutivo 3, 8 and 5 make the query yield 8, which
        /// LeerStringLocal hands back as a string.
        /// </summary>
        public string LeerUltimaImportacionEscala()
        {
            string cadena = "SELECT ";
            cadena += "MAX(esc_consecutivo) AS esc_consecutivo ";
            cadena += "FROM zzescalasdeprecio ";

            return ClassConexion.LeerStringLocal(cadena, true);

        }

        /// <summary>
        /// Stores one cla1 filter margin for a scale. As in InsertEscala, the values go as
        /// parameters, and the margin is kept as a string.
        /// </summary>
        public bool InsertEscalaFiltro1(
            long Consecutivo,
            int IdEscala,
            int IdFiltro,
            string MargenIdeal,
            int Statuss)
        {
            string cadena = "INSERT zzescalasdepreciocla1 ";
            cadena += "(escf_consecutivo, ";
            cadena += "escf_idescala, ";
            cadena += "escf_idfiltro, ";
            cadena += "escf_margenideal, ";
            cadena += "escf_status) ";
            cadena += "VALUES ";
            cadena += "(@escf_consecutivo, ";
            cadena += "@escf_idescala, ";
            cadena += "@escf_idfiltro, ";
            cadena += "@escf_margenideal, ";
            cadena += "@escf_status)";

            SqlCommand query = new SqlCommand(cadena);
            query.Parameters.AddWithValue(
                "@escf_consecutivo",
                Consecutivo);
            query.Parameters.AddWithValue("@escf_idescala", IdEscala);
            query.Parameters.AddWithValue("@escf_idfiltro", IdFiltro);
            query.Parameters.AddWithValue(
                "@escf_margenideal",
                MargenIdeal);
            query.Parameters.AddWithValue("@escf_status", Statuss);

            return ClassConexion.EjecutarComandoLocal(query);
        }

        /// <summary>
        /// Takes the filter id first and the scale id second, the reverse of DeleteEscalaFiltro2,
        /// so callers must follow each signature. A row is removed only when both values match.
        /// </summary>
        public bool DeleteEscalaFiltro1(int IdFiltro, int IdEscala)
        {
            string cadena = "DELETE FROM zzescalasdepreciocla1 ";
            cadena += "WHERE escf_idfiltro = @escf_idfiltro ";
            cadena += "AND escf_idescala = @escf_idescala";

            SqlCommand query = new SqlCommand(cadena);
            query.Parameters.AddWithValue("@escf_idfiltro", IdFiltro);
            query.Parameters.AddWithValue("@escf_idescala", IdEscala);

            return ClassConexion.EjecutarComandoLocal(query);
        }

        /// <summary>
        /// Returns the highest escf_consecutivo in the local cla1 table as a string.
        /// </summary>
        public string LeerUltimaImportacionCla1()
        {
            string cadena = "SELECT ";
            cadena += "MAX(escf_consecutivo) AS escf_consecutivo ";
            cadena += "FROM zzescalasdepreciocla1 ";

            return ClassConexion.LeerStringLocal(cadena, true);

        }

        /// <summary>
        /// Mirrors InsertEscalaFiltro1, but for the cla2 table and its escd_ columns.
        /// </summary>
        public bool InsertEscalaFiltro2(
            long Consecutivo,
            int IdEscala,
            int IdFiltro,
            string MargenIdeal,
            int Statuss)
        {
            string cadena = "INSERT zzescalasdepreciocla2 ";
            cadena += "(escd_consecutivo, ";
            cadena += "escd_idescala, ";
            cadena += "escd_idfiltro, ";
            cadena += "escd_margenideal, ";
            cadena += "escd_status) ";
            cadena += "VALUES ";
            cadena += "(@escd_consecutivo, ";
            cadena += "@escd_idescala, ";
            cadena += "@escd_idfiltro, ";
            cadena += "@escd_margenideal, ";
            cadena += "@escd_status)";

            SqlCommand query = new SqlCommand(cadena);
            query.Parameters.AddWithValue(
                "@escd_consecutivo",
                Consecutivo);
            query.Parameters.AddWithValue("@escd_idescala", IdEscala);
            query.Parameters.AddWithValue("@escd_idfiltro", IdFiltro);
            query.Parameters.AddWithValue(
                "@escd_margenideal",
                MargenIdeal);
            query.Parameters.AddWithValue("@escd_status", Statuss);

            return ClassConexion.EjecutarComandoLocal(query);
        }

        /// <summary>
        /// Takes the scale id first and the filter id second, and removes only rows matching both.
        /// </summary>
        public bool DeleteEscalaFiltro2(int IdEscala, int IdFiltro)
        {
            string cadena = "DELETE FROM zzescalasdepreciocla2 ";
            cadena += "WHERE escd_idescala = @escd_idescala ";
            cadena += "AND escd_idfiltro = @escd_idfiltro";

            SqlCommand query = new SqlCommand(cadena);
            query.Parameters.AddWithValue("@escd_idescala", IdEscala);
            query.Parameters.AddWithValue("@escd_idfiltro", IdFiltro);

            return ClassConexion.EjecutarComandoLocal(query);
        }

        /// <summary>
        /// Returns the highest escd_consecutivo in the local cla2 table as a string.
        /// </summary>
        public string LeerUltimaImportacionCla2()
        {
            string cadena = "SELECT ";
            cadena += "MAX(escd_consecutivo) AS escd_consecutivo ";
            cadena += "FROM zzescalasdepreciocla2 ";

            return ClassConexion.LeerStringLocal(cadena, true);

        }

        /// <summary>
        /// Produces the insert as text without running it. Ids and status are formatted bare, and
        /// the four text values are quoted after Escapar doubles their single quotes. For example,
        /// 2, 15, 1, "30", "25", "0", "1.5", 1 gives (2, 15, 1, '30', '25', '0', '1.5', 1 );. A
        /// null text value becomes '' because string.Format writes null as empty.
        /// </summary>
        public string InsertEscalaArticuloStr(
            int IdEscala,
            int IdArticulo,
            int IdSucursal,
            string MargenIdeal,
            string MargenTrabajo,
            string Oferta,
            string ComisionVenta,
            int Statuss)
        {
            string cadena = "INSERT zzescalasdeprecioarticulos ";
            cadena += "(esca_idescala, ";
            cadena += "esca_idarticulo, ";
            cadena += "esca_idsucursal, ";
            cadena += "esca_margenideal, ";
            cadena += "esca_margendetrabajo, ";
            cadena += "esca_oferta, ";
            cadena += "esca_comisionventa, ";
            cadena += "esca_status) ";
            cadena += "VALUES ";
            cadena += "(";
            cadena += "{0}, ";
            cadena += "{1}, ";
            cadena += "{2}, ";
            cadena += "'{3}', ";
            cadena += "'{4}', ";
            cadena += "'{5}', ";
            cadena += "'{6}', ";
            cadena += "{7} ";
            cadena += ");" + Environment.NewLine;

            cadena = string.Format(cadena,
                IdEscala,
                IdArticulo,
                IdSucursal,
                Escapar(MargenIdeal),
                Escapar(MargenTrabajo),
                Escapar(Oferta),
                Escapar(ComisionVenta),
                Statuss);

            return cadena;
        }

        /// <summary>
        /// Returns the text of a delete that removes every zzescalasdeprecioarticulos row of the
        /// article. It ends in a semicolon and a newline like the insert builder, so both can share
        /// one batch.
        /// </summary>
        public string DeleteEscArtIdArtStr(int idarticulo)
        {
            string cadena = "DELETE FROM zzescalasdeprecioarticulos ";
            cadena += "WHERE esca_idarticulo = {0};" + Environment.NewLine;

            return string.Format(cadena, idarticulo);
        }

        /// <summary>
        /// Doubling each single quote keeps a value such as a'b inside its quoted literal as a''b;
        /// null passes through as null.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }
    }
}
