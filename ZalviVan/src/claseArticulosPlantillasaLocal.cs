/*
 * Keeps a SQL Server local copy of article templates and their detail lines in the
 * zzarticulosfiltros and zzarticulosfiltrosdetalle tables. Inserts take every column from the
 * caller, including pla_id and the consecutivo stamp, so local rows carry the ids and stamps they
 * were given. LeerUltimaImportacion and LeerUltimaImportacionDetalle report the highest stamps
 * held locally, which shows how far the copy has already gone. Reads used for display see only
 * templates with pla_status 1, and the constructor that takes an id loads one template's header
 * into the public properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseArticulosPlantillasaLocal
    {     
        /// <summary>
        /// These properties are filled by the constructor that takes an id; the parameterless
        /// constructor leaves them at 0 and empty strings.
        /// </summary>
        public int IdCliente { get; set; }
        public string NombreCliente { get; set; } = string.Empty;
        public int IdCategoria { get; set; }
        public string NombreCategoria { get; set; } = string.Empty;
        public string DescripcionPlantilla { get; set; } = string.Empty;

        private claseConexion ClassConexion = new claseConexion();
        
        public claseArticulosPlantillasaLocal()
        {

        }
        /// <summary>
        /// Copies the header of template idplantilla into the properties. With no matching row they
        /// keep their defaults; if several rows matched, the last one read would win.
        /// </summary>
        public claseArticulosPlantillasaLocal(int idplantilla)
        {
            DataTable Plantilla = LeerArticuloFiltro(idplantilla);
            if (Plantilla != null)
            {
                foreach (DataRow Dr in Plantilla.Rows)
                {
                    IdCliente = Convert.ToInt32(Dr["pla_idcliente"]);
                    NombreCliente = Dr["pla_nombrecliente"].ToString();
                    IdCategoria = Convert.ToInt32(Dr["pla_idcategoria"]);
                    NombreCategoria = Dr["pla_nombrecategoria"].ToString();
                    DescripcionPlantilla = Dr["pla_descripcionplantilla"].ToString();
                }
            }
        }

        /// <summary>
        /// Unlike the cloud insert, pla_id is written explicitly from IdFiltro, so the caller
        /// decides the id, and LeerArticuloFiltro and DeleteArticuloFiltro find the row by that
        /// same value. Values go in as parameters, so text needs no escaping.
        /// </summary>
        public bool InsertArticuloFiltro(long Consecutivo, int IdFiltro, int IdCliente, string NombreCliente, int IdCategoria, string NombreCategoria, string DescripcionPlantilla, int Statuss)
        {
            SqlCommand Comando = new SqlCommand(
                "INSERT zzarticulosfiltros " +
                "(pla_consecutivo, " +
                "pla_id, " +
                "pla_idcliente, " +
                "pla_nombrecliente, " +
                "pla_idcategoria, " +
                "pla_nombrecategoria, " +
                "pla_descripcionplantilla, " +
                "pla_status) " +
                "VALUES " +
                "(@pla_consecutivo, " +
                "@pla_id, " +
                "@pla_idcliente, " +
                "@pla_nombrecliente, " +
                "@pla_idcategoria, " +
                "@pla_nombrecategoria, " +
                "@pla_descripcionplantilla, " +
                "@pla_status) ");
            Comando.Parameters.AddWithValue("@pla_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@pla_id", IdFiltro);
            Comando.Parameters.AddWithValue("@pla_idcliente", IdCliente);
            Comando.Parameters.AddWithValue("@pla_nombrecliente", NombreCliente);
            Comando.Parameters.AddWithValue("@pla_idcategoria", IdCategoria);
            Comando.Parameters.AddWithValue("@pla_nombrecategoria", NombreCategoria);
            Comando.Parameters.AddWithValue("@pla_descripcionplantilla",DescripcionPlantilla);
            Comando.Parameters.AddWithValue("@pla_status", Statuss);
            return ClassConexion.EjecutarComandoLocal(Comando);
        }
        
        /// <summary>
        /// This is a hard delete, not a status change. The template's detail lines stay until
        /// DeleteArticuloFiltroDetalle is called with the same id.
        /// </summary>
        public bool DeleteArticuloFiltro(int IdPlantilla)
        {
            SqlCommand Comando = new SqlCommand(
                "DELETE FROM zzarticulosfiltros " +
                "WHERE pla_id = @pla_id");
            Comando.Parameters.AddWithValue("@pla_id", IdPlantilla);
            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        public DataTable LeerArticuloFiltro(int IdPlantilla)
        {
            string Texto = "SELECT * ";
            Texto = Texto + "FROM zzarticulosfiltros ";
            Texto = Texto + "WHERE pla_id = " + IdPlantilla.ToString();
            return ClassConexion.LeerTablaLocal(Texto);
        }
        
        /// <summary>
        /// Single quotes are doubled before Letra is placed inside the LIKE literals, and a null
        /// becomes empty, which matches every active template. A row matches if the text appears
        /// anywhere in the client name, the category name or the description.
        /// </summary>
        public DataTable BuscarArticuloFiltro(string Letra, bool limite, int inicio, int tamanio)
        {
            string LetraSegura = (Letra ?? string.Empty).Replace("'", "''");
            string Texto = "SELECT * ";
            Texto = Texto + "FROM zzarticulosfiltros ";
            Texto = Texto + "WHERE pla_status = 1 ";
            Texto = Texto + "AND (pla_nombrecliente LIKE '%" + LetraSegura + "%' ";
            Texto = Texto + "OR pla_nombrecategoria LIKE '%" + LetraSegura + "%' ";
            Texto = Texto + "OR pla_descripcionplantilla LIKE '%" + LetraSegura + "%') ";
            Texto = Texto + "ORDER BY pla_descripcionplantilla ASC ";
            // SQL Server needs the ORDER BY above for OFFSET/FETCH. With inicio 20 and tamanio 10
            // it skips 20 rows and returns the next 10.
            if (limite)
            {
                Texto = Texto + " OFFSET " + inicio.ToString() + " ROWS ";
                Texto = Texto + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaLocal(Texto);
        }
        
        /// <summary>
        /// Returns every active template, sorted by description, with no paging.
        /// </summary>
        public DataTable ListaArticuloFiltro()
        {
            string Texto = "SELECT * ";
            Texto = Texto + "FROM zzarticulosfiltros ";
            Texto = Texto + "WHERE pla_status = 1 ";
            Texto = Texto + "ORDER BY pla_descripcionplantilla ASC ";
            return ClassConexion.LeerTablaLocal(Texto);
        }

        /// <summary>
        /// Returns the active templates of one client; LeerFiltrosCategoria does the same for one
        /// category.
        /// </summary>
        public DataTable LeerFiltrosCliente(int IdCliente)
        {
            string Texto = "SELECT * ";
            Texto = Texto + "FROM zzarticulosfiltros ";
            Texto = Texto + "WHERE pla_status = 1 ";
            Texto = Texto + "AND pla_idcliente = " + IdCliente.ToString();
            return ClassConexion.LeerTablaLocal(Texto);
        }
        
        public DataTable LeerFiltrosCategoria(int IdCategoria)
        {
            string Texto = "SELECT * ";
            Texto = Texto + "FROM zzarticulosfiltros ";
            Texto = Texto + "WHERE pla_status = 1 ";
            Texto = Texto + "AND pla_idcategoria = " + IdCategoria.ToString();
            return ClassConexion.LeerTablaLocal(Texto);
        }

        /// <summary>
        /// The parameters are added in a different order from the column list; SqlClient binds them
        /// by name, so only the names must match. Quantity, prices, cost and margin are stored as
        /// the strings given.
        /// </summary>
        public bool InsertArticuloFiltroDetalle(long Consecutivo, int IdPlantilla, string NombreArticulo, string Cantidad, string UnidadDeMedida, string PrecioUnitario, string CostoM1, string Margen, int IdArticulo)
        {
            SqlCommand Comando = new SqlCommand(
                "INSERT zzarticulosfiltrosdetalle " +
                "(plad_consecutivo, " +
                "plad_idplantilla, " +
                "plad_nombrearticulo, " +
                "plad_cantidad, " +
                "plad_unidaddemedida, " +
                "plad_costom1, " +
                "plad_preciounitario, " +
                "plad_margen, " +
                "plad_idarticulo) " +
                "VALUES " +
                "(@plad_consecutivo, " +
                "@plad_idplantilla, " +
                "@plad_nombrearticulo, " +
                "@plad_cantidad, " +
                "@plad_unidaddemedida, " +
                "@plad_costom1, " +
                "@plad_preciounitario, " +
                "@plad_margen, " +
                "@plad_idarticulo)");
            Comando.Parameters.AddWithValue("@plad_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@plad_idplantilla", IdPlantilla);
            Comando.Parameters.AddWithValue("@plad_nombrearticulo", NombreArticulo);
            Comando.Parameters.AddWithValue("@plad_cantidad", Cantidad);
            Comando.Parameters.AddWithValue("@plad_unidaddemedida", UnidadDeMedida);
            Comando.Parameters.AddWithValue("@plad_preciounitario", PrecioUnitario);
            Comando.Parameters.AddWithValue("@plad_costom1", CostoM1);
            Comando.Parameters.AddWithValue("@plad_margen", Margen);
            Comando.Parameters.AddWithValue("@plad_idarticulo", IdArticulo);
            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Removes every detail line of the template at once, so lines inserted again afterwards
        /// leave no stale ones behind.
        /// </summary>
        public bool DeleteArticuloFiltroDetalle(int IdPlantilla)
        {
            SqlCommand Comando = new SqlCommand(
                "DELETE FROM zzarticulosfiltrosdetalle " +
                "WHERE plad_idplantilla = @plad_idplantilla");
            Comando.Parameters.AddWithValue("@plad_idplantilla", IdPlantilla);
            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Returns the detail lines of one template in whatever order the server gives, since there
        /// is no ORDER BY.
        /// </summary>
        public DataTable LeerArticuloFiltroDetalle(int IdPlantilla)
        {
            string Texto = "SELECT * ";
            Texto = Texto + "FROM zzarticulosfiltrosdetalle ";
            Texto = Texto + "WHERE plad_idplantilla = " + IdPlantilla.ToString();
            return ClassConexion.LeerTablaLocal(Texto);
        }
        
        /// <summary>
        /// Returns the highest pla_consecutivo stored locally, as text. It can be handed to the
        /// cloud LeerModoProtegido, which returns only rows stamped above it.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string Texto = "SELECT ";
            Texto = Texto + "MAX(pla_consecutivo) AS pla_consecutivo ";
            Texto = Texto + "FROM zzarticulosfiltros ";
            return ClassConexion.LeerStringLocal(Texto, true);
        }
        
        /// <summary>
        /// Does the same for detail lines, to pair with LeerModoProtegidoDetalle.
        /// </summary>
        public string LeerUltimaImportacionDetalle()
        {
            string Texto = "SELECT ";
            Texto = Texto + "MAX(plad_consecutivo) AS plad_consecutivo ";
            Texto = Texto + "FROM zzarticulosfiltrosdetalle ";
            return ClassConexion.LeerStringLocal(Texto, true);
        }
    }
}
