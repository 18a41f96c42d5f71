using System;
using System.Data;
using System.Linq;
using System.Data.Odbc;
using System.Windows.Forms;

namespace ZalviVan
{
    /// <summary>
    /// Clase de Escalas de Precio Alojado en Nube MySQL... solo uso temporalmente...
    /// </summary>
    public class claseEscalasDePrecioaNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseEscalasDePrecioaNubeMy() { }

        public string UltimaEscalaIngresada(string consecutivo)
        {
            return "SET " + consecutivo + " = (SELECT MAX(esc_id) FROM escalasdeprecio); " + Environment.NewLine;
        }

        public string SiguienteConsecutivo(string consecutivo)
        {
            return "SET " + consecutivo + " = (SELECT IFNULL(MAX(esc_consecutivo), 0) + 1 FROM escalasdeprecio); " + Environment.NewLine;
        }

        /// <summary>
        /// Metodo que devuelve si requiere o no de autorizacion una escala de precio <b>false = no requiere</b>
        /// </summary>
        /// <param name="IdEscala">Escala de precio</param>
        public bool RequiereAutorizacion(int IdEscala)
        {
            string sql = "SELECT esc_autorizacion FROM escalasdeprecio WHERE esc_id = " + IdEscala;

            return Convert.ToBoolean(ClassConexion.LeerTablaNubeMy(sql).Rows[0]["esc_autorizacion"]);
        }

        /// <summary>
        /// Metodo que devuelve si existe o no existe una escala de precio por escala de precio
        /// </summary>
        /// <param name="NombreEscala">Nombre de escala de precio</param>
        /// <returns>true = existe</returns>
        public bool ExisteEscala(string NombreEscala)
        {
            string sql = "SELECT ";
            sql += "esc_nombre ";
            sql += "FROM escalasdeprecio ";
            sql += "WHERE esc_status = 1 ";
            sql += "AND esc_nombre = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(NombreEscala ?? string.Empty) + "'";

            return Convert.ToBoolean(ClassConexion.LeerTablaNubeMy(sql).Rows.Count);
        }

        /// <summary>
        /// Metodo que devuelve data table de las escalas de clientes 1 o clientes 2... escalas de precio
        /// </summary>
        public DataTable LeerEscalas()
        {
            string sql = "SELECT * ";
            sql += "FROM escalasdeprecio ";
            sql += "WHERE esc_status = 1 ";
            sql += "ORDER BY esc_nombre ASC";

            return ClassConexion.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Metodo que devuelve data table de todas las escalas de clientes 1 o clientes 2 bajas y activas... escalas de precio
        /// </summary>
        public DataTable LeerEscalasTodas()
        {
            string sql = "SELECT * ";
            sql += "FROM escalasdeprecio ";
            sql += " ORDER BY esc_nombre ASC";

            return ClassConexion.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Metodo para verificar si hay actualizaciones en el server
        /// </summary>
        /// <param name="Consecutivo">Consecutivo del verificador</param>
        /// <returns></returns>
        public DataTable LeerModoProtegidoEscala(string Consecutivo)
        {
            string sql = "SELECT * ";
            sql += "FROM escalasdeprecio ";
            sql += "WHERE esc_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Metodo que inserta en la tabla escalasdepreciocla1 en MySql
        /// </summary>
        /// <param name="IdEscala">ID de la escala</param>
        /// <param name="IdFiltro">ID del filtro</param>
        /// <param name="statuss">Status de la escala</param>
        /// <returns></returns>
        public bool InsertEscalaFiltro1(long consecutivo, int IdEscala, int IdFiltro, string MargenIdeal, int statuss)
        {
            MySql.Data.MySqlClient.MySqlCommand sql = new MySql.Data.MySqlClient.MySqlCommand("INSERT escalasdepreciocla1 " +
            "(escf_consecutivo, " +
            "escf_idescala, " +
            "escf_idfiltro, " +
            "escf_margenideal, " +
            "escf_status) " +
            "VALUES " +
            "(@escf_consecutivo, " +
            "@escf_idescala, " +
            "@escf_idfiltro, " +
            "@escf_margenideal, " +
            "@escf_status)");

            sql.Parameters.AddWithValue("@escf_consecutivo", consecutivo);
            sql.Parameters.AddWithValue("@escf_idescala", IdEscala);
            sql.Parameters.AddWithValue("@escf_idfiltro", IdFiltro);
            sql.Parameters.AddWithValue("@escf_margenideal", MargenIdeal);
            sql.Parameters.AddWithValue("@escf_status", statuss);

            return ClassConexion.EjecutarComandoNubeMy(sql);
        }

        /// <summary>
        /// Metodo que eliminar contra nube tabla escalasdepreciocla1
        /// </summary>
        /// <param name="IdEscala">ID de la escala</param>
        /// <param name="IdFiltro">ID del filtro</param>
        /// <param name="consecutivo">Sirve para que los terminales actualicen</param>
        public bool DeleteEscalaDeFiltro1(int IdEscala, int IdFiltro, long consecutivo)
        {
            MySql.Data.MySqlClient.MySqlCommand sql = new MySql.Data.MySqlClient.MySqlCommand("UPDATE escalasdepreciocla1 SET " +
                "escf_consecutivo = @escf_consecutivo, " +
                "escf_status = 0 " +
                "WHERE escf_idescala = @escf_idescala " +
                " AND escf_idfiltro = @escf_idfiltro ");

            sql.Parameters.AddWithValue("@escf_idescala", IdEscala);
            sql.Parameters.AddWithValue("@escf_idfiltro", IdFiltro);
            sql.Parameters.AddWithValue("@escf_consecutivo", consecutivo);

            return ClassConexion.EjecutarComandoNubeMy(sql);
        }

        /// <summary>
        /// Metodo que devuelve el siguiente consecutivo | Cla1
        /// </summary>
        public long SiguienteConsecutivoCla1()
        {
            string sql = "SELECT ";
            sql += "MAX(escf_consecutivo) AS escf_consecutivo ";
            sql += "FROM escalasdepreciocla1 ";

            return ClassConexion.LeerLongNubeMy(sql) + 1;
        }

        /// <summary>
        /// Metodo que devuelve la sig alinea del consecutivo para las escalas de precio | Cla1
        /// </summary>
        /// <param name="consecutivo">No MyCounter802 ni consecutivo, este parametro es obligatorio</param>
        public string SiguienteConsecutivoCla1Str(string consecutivo)
        {
            return "SET " + consecutivo + " = (SELECT IFNULL(MAX(escf_consecutivo), 0) + 1 FROM escalasdepreciocla1); " + Environment.NewLine;
        }

        /// <summary>
        /// Metodo para verificar si hay actualizaciones en el server
        /// </summary>
        /// <param name="Consecutivo">Consecutivo del verificador</param>
        /// <returns></returns>
        public DataTable LeerModoProtegidoCla1(string Consecutivo)
        {
            string sql = "SELECT * ";
            sql += "FROM escalasdepreciocla1 ";
            sql += "WHERE escf_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Metodo que inserta en la tabla escalasdepreciocla2 en MySql
        /// </summary>
        /// <param name="consecutivo">id consecutivo, es necesario que sea una variable o provenga de la fucion MAX*</param>
        /// <param name="IdEscala">ID de la escala</param>
        /// <param name="IdFiltro">ID del filtro</param>
        /// <param name="statuss">Status de la escala</param>
        public bool InsertEscalaFiltro2(long consecutivo, int IdEscala, int IdFiltro, string MargenIdeal, int statuss)
        {
            MySql.Data.MySqlClient.MySqlCommand sql = new MySql.Data.MySqlClient.MySqlCommand("INSERT escalasdepreciocla2 " +
            "(escd_consecutivo, " +
            "escd_idescala, " +
            "escd_idfiltro, " +
            "escd_margenideal, " +
            "escd_status) " +
            "VALUES " +
            "(@escd_consecutivo, " +
            "@escd_idescala, " +
            "@escd_idfiltro, " +
            "@escd_margenideal, " +
            "@escd_status) ");

            sql.Parameters.AddWithValue("@escd_consecutivo", consecutivo);
            sql.Parameters.AddWithValue("@escd_idescala", IdEscala);
            sql.Parameters.AddWithValue("@escd_idfiltro", IdFiltro);
            sql.Parameters.AddWithValue("@escd_margenideal", MargenIdeal);
            sql.Parameters.AddWithValue("@escd_status", statuss);

            return ClassConexion.EjecutarComandoNubeMy(sql);
        }

        /// <summary>
        /// Metodo que eliminar contra nube tabla escalasdepreciocla2
        /// </summary>
        /// <param name="IdEscala">ID de la escala</param>
        /// <param name="IdFiltro">ID del filtro</param>
        /// <param name="consecutivo">Sirve para que los terminales actualicen</param>
        public bool DeleteEscalaDeFiltro2(int IdEscala, int IdFiltro, long consecutivo)
        {
            MySql.Data.MySqlClient.MySqlCommand sql = new MySql.Data.MySqlClient.MySqlCommand("UPDATE escalasdepreciocla2 SET " +
                "escd_consecutivo = @escd_consecutivo, " +
                "escd_status = 0 " +
                "WHERE escd_idescala = @escd_idescala " +
                " AND escd_idfiltro = @escd_idfiltro ");

            sql.Parameters.AddWithValue("@escd_idescala", IdEscala);
            sql.Parameters.AddWithValue("@escd_idfiltro", IdFiltro);
            sql.Parameters.AddWithValue("@escd_consecutivo", consecutivo);

            return ClassConexion.EjecutarComandoNubeMy(sql);
        }

        /// <summary>
        /// Metodo que devuelve el siguiente consecutivo | Cla2
        /// </summary>
        public long SiguienteConsecutivoCla2()
        {
            string sql = "SELECT ";
            sql += "MAX(escd_consecutivo) AS escd_consecutivo ";
            sql += "FROM escalasdepreciocla2 ";

            return ClassConexion.LeerLongNubeMy(sql) + 1;
        }

        /// <summary>
        /// Metodo que devuelve la sig alinea del consecutivo para las escalas de precio | Cla2
        /// </summary>
        /// <param name="consecutivo">No MyCounter802 ni consecutivo, este parametro es obligatorio</param>
        public string SiguienteConsecutivoCla2Str(string consecutivo)
        {
            return "SET " + consecutivo + " = (SELECT IFNULL(MAX(escd_consecutivo), 0) + 1 FROM escalasdepreciocla2); " + Environment.NewLine;
        }

        /// <summary>
        /// Metodo para verificar si hay actualizaciones en el server
        /// </summary>
        /// <param name="Consecutivo">Consecutivo del verificador</param>
        /// <returns></returns>
        public DataTable LeerModoProtegidoCla2(string Consecutivo)
        {
            string sql = "SELECT * ";
            sql += "FROM escalasdepreciocla2 ";
            sql += "WHERE escd_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Metodo que inserta en la tabla escalasdeprecioarticulos en MySql
        /// </summary>
        /// <param name="IdEscala">id de la escala</param>
        /// <param name="IdArticulo">id del articulo</param>
        /// <param name="IdSucursal">id de la sucursal</param>
        /// <param name="MargenIdeal">margen ideal del articulo</param>
        /// <param name="MargenTrabajo">margen de trabajo del articulo</param>
        /// <param name="Oferta">oferta del articulo</param>
        /// <param name="ComisionVenta">comision del articulo</param>
        /// <param name="Statuss">status de la escala de precio por articulo</param>
        public bool InsertEscalaArticulo(int IdEscala, int IdArticulo, int IdSucursal,
            string MargenIdeal, string MargenTrabajo, string Oferta, string ComisionVenta, int Statuss)
        {
            MySql.Data.MySqlClient.MySqlCommand sql = new MySql.Data.MySqlClient.MySqlCommand("INSERT escalasdeprecioarticulos " +
            "(esca_idescala, " +
            "esca_idarticulo, " +
            "esca_idsucursal, " +
            "esca_margenideal, " +
            "esca_margendetrabajo, " +
            "esca_oferta, " +
            "esca_comisionventa, " +
            "esca_status) " +
            "VALUES " +
            "(@esca_idescala, " +
            "@esca_idarticulo, " +
            "@esca_idsucursal, " +
            "@esca_margenideal, " +
            "@esca_margendetrabajo, " +
            "@esca_oferta, " +
            "@esca_comisionventa, " +            
            "@esca_status)");

            sql.Parameters.AddWithValue("@esca_idescala", IdEscala);
            sql.Parameters.AddWithValue("@esca_idarticulo", IdArticulo);
            sql.Parameters.AddWithValue("@esca_idsucursal", IdSucursal);
            sql.Parameters.AddWithValue("@esca_margenideal", MargenIdeal);
            sql.Parameters.AddWithValue("@esca_margendetrabajo", MargenTrabajo);
            sql.Parameters.AddWithValue("@esca_oferta", Oferta);
            sql.Parameters.AddWithValue("@esca_comisionventa", ComisionVenta);
            sql.Parameters.AddWithValue("@esca_status", Statuss);

            return ClassConexion.EjecutarComandoNubeMy(sql);
        }

        /// <summary>
        /// Metodo que eliminar contra nube tabla escalasdeprecioarticulos todos los articulos de una sucursal
        /// </summary>
        /// <param name="IdSucursal">ID de la sucursal</param>
        public bool DeleteEscalasDeArticuloSuc(int IdSucursal)
        {
            MySql.Data.MySqlClient.MySqlCommand sql = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM escalasdeprecioarticulos " +
                "WHERE esca_idsucursal = @esca_idsucursal");

            sql.Parameters.AddWithValue("@esca_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoNubeMy(sql);
        }

        /// <summary>
        /// Metodo que actualiza la escala de precio estandar sin actualizar su consecutivo
        /// HACE un insert con la escalasdeprecioarticueos\terminal
        /// </summary>
        /// <param name="idescala">ID de la escala de precio</param>
        /// <param name="idterminal">Consecutivo de la terminal necesario para guardar el mysql que apunta a esta operacion</param>
        /// <param name="margenideal">Margen ideal que sera aplicado para la escala de precio</param>
        public string ClonarEscArt(string idescala, int idterminal, string margenideal)
        {
            string margen = MySql.Data.MySqlClient.MySqlHelper.EscapeString(margenideal ?? string.Empty);
            string sql;
            sql  = "DROP TABLE IF EXISTS escalasdeprecioarticulos" + idterminal + ";" + Environment.NewLine;
            sql += "CREATE TABLE escalasdeprecioarticulos" + idterminal + " LIKE escalasdeprecioarticulos;" + Environment.NewLine;
            sql += "INSERT INTO escalasdeprecioarticulos" + idterminal + " SELECT * FROM escalasdeprecioarticulos WHERE esca_idescala = 1;" + Environment.NewLine;
            sql += "UPDATE escalasdeprecioarticulos" + idterminal + " SET esca_idescala = " + idescala + ", esca_margenideal = '" + margen + "', esca_margendetrabajo = '" + margen + "';" + Environment.NewLine;
            sql += "INSERT INTO escalasdeprecioarticulos SELECT * FROM escalasdeprecioarticulos" + idterminal + ";" + Environment.NewLine;
            sql += "DROP TABLE IF EXISTS escalasdeprecioarticulos" + idterminal + ";" + Environment.NewLine;                        

            return sql;
        }

        /// <summary>
        /// Metodo que devuelve una tabla de escalas de precio por la tabla de articulo
        /// </summary>
        /// <param name="idarticulo">id de la tabla artiulo</param>
        public DataTable LeerEscalasArticuloTablaArticulo(int idarticulo)
        {
            string sql = "SELECT * ";

            sql += "FROM escalasdeprecioarticulos ";
            sql += "WHERE esca_idarticulo = " + idarticulo;

            return ClassConexion.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Metodo que devuelve una tabla de escalas de precio por la tabla de sucursal
        /// </summary>
        /// <param name="idsucursal">id de la tabla sucursal</param>
        public DataTable LeerEscalasArticuloTablaSucursal(int idsucursal)
        {
            string sql = "SELECT * ";

            sql += "FROM escalasdeprecioarticulos ";
            sql += "WHERE esca_idsucursal = " + idsucursal;

            return ClassConexion.LeerTablaNubeMy(sql);
        }
    }
}
