/*
 * Writes and reads article templates and their detail lines in the cloud SQL Server tables
 * articulosfiltros and articulosfiltrosdetalle. Every write stamps the row with a consecutivo,
 * normally taken just before from SiguienteConsecutivo or SiguienteConsecutivoDetalle. The
 * LeerModoProtegido readers return the rows stamped above a given value, so a copy can pull only
 * the changes. Deletion is a status change rather than a row removal, so that read still delivers
 * deleted templates.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseArticulosPlantillasaNube
    {
        private claseConexion ClassConexion = new claseConexion();
        public claseArticulosPlantillasaNube()
        {

        }

        /// <summary>
        /// pla_id is left out of the column list, so the database supplies it. To learn it, call
        /// UltimoArticuloFiltroIngresado afterwards, before any further insert into the table.
        /// </summary>
        public bool InsertArticuloFiltro(long Consecutivo, int IdCliente, string NombreCliente, int IdCategoria, string NombreCategoria, string DescripcionPlantilla, int Statuss)
        {
            SqlCommand Comando = new SqlCommand(
                "INSERT articulosfiltros " +
                "(pla_consecutivo, " +
                "pla_idcliente, " +
                "pla_nombrecliente, " +
                "pla_idcategoria, " +
                "pla_nombrecategoria, " +
                "pla_descripcionplantilla, " +
                "pla_status) " +
                "VALUES " +
                "(@pla_consecutivo, " +
                "@pla_idcliente, " +
                "@pla_nombrecliente, " +
                "@pla_idcategoria, " +
                "@pla_nombrecategoria, " +
                "@pla_descripcionplantilla, " +
                "@pla_status)");
            Comando.Parameters.AddWithValue("@pla_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@pla_idcliente", IdCliente);
            Comando.Parameters.AddWithValue("@pla_nombrecliente", NombreCliente);
            Comando.Parameters.AddWithValue("@pla_idcategoria", IdCategoria);
            Comando.Parameters.AddWithValue("@pla_nombrecategoria", NombreCategoria);
            Comando.Parameters.AddWithValue("@pla_descripcionplantilla", DescripcionPlantilla);
            Comando.Parameters.AddWithValue("@pla_status", Statuss);
            return ClassConexion.EjecutarComandoNube(Comando);
        }
        
        /// <summary>
        /// Rewrites every header field of template IdPlantilla and restamps it. pla_status is left
        /// untouched, so this cannot bring back a deleted template.
        /// </summary>
        public bool UpdateArticuloFiltro(long Consecutivo, int IdPlantilla, int IdCliente, string NombreCliente, int IdCategoria, string NombreCategoria, string DescripcionPlantilla)
        {
            SqlCommand Comando = new SqlCommand(
               "UPDATE articulosfiltros SET " +
               "pla_consecutivo = @pla_consecutivo, " +
               "pla_idcliente = @pla_idcliente, " +
               "pla_nombrecliente = @pla_nombrecliente, " +
               "pla_idcategoria = @pla_idcategoria, " +
               "pla_nombrecategoria = @pla_nombrecategoria, " +
               "pla_descripcionplantilla = @pla_descripcionplantilla " +
               "WHERE pla_id = @pla_id");
            Comando.Parameters.AddWithValue("@pla_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@pla_id", IdPlantilla);
            Comando.Parameters.AddWithValue("@pla_idcliente", IdCliente);
            Comando.Parameters.AddWithValue("@pla_nombrecliente", NombreCliente);
            Comando.Parameters.AddWithValue("@pla_idcategoria", IdCategoria);
            Comando.Parameters.AddWithValue("@pla_nombrecategoria", NombreCategoria);
            Comando.Parameters.AddWithValue("@pla_descripcionplantilla", DescripcionPlantilla);
            return ClassConexion.EjecutarComandoNube(Comando);
        }
        
        /// <summary>
        /// This is a soft delete: the row stays with pla_status 0 and a new stamp. Readers of
        /// changes still receive it and can drop the template, while lists filtered on status 1
        /// stop showing it. Detail lines are not touched.
        /// </summary>
        public bool DeleteArticuloFiltro(long Consecutivo, int IdPlantilla)
        {
            SqlCommand Comando = new SqlCommand(
               "UPDATE articulosfiltros SET " +
               "pla_consecutivo = @pla_consecutivo, " +
               "pla_status = 0 " +
               "WHERE pla_id = @pla_id");
            Comando.Parameters.AddWithValue("@pla_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@pla_id", IdPlantilla);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Returns the highest pla_id, which is the row just inserted only when no other insert
        /// came in between.
        /// </summary>
        public int UltimoArticuloFiltroIngresado()
        {
            string Texto = "SELECT MAX(pla_id) AS pla_id FROM articulosfiltros";
            return ClassConexion.LeerIntNube(Texto);
        }
        
        /// <summary>
        /// Returns the highest stored stamp plus one: with 57 stored it returns 58.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string Texto = "SELECT ";
            Texto = Texto + "MAX(pla_consecutivo) AS pla_consecutivo ";
            Texto = Texto + "FROM articulosfiltros ";
            return ClassConexion.LeerLongNube(Texto) + 1;
        }

        /// <summary>
        /// Detail lines point to their template through plad_idplantilla. Parameters bind by name,
        /// so their order here does not matter.
        /// </summary>
        public bool InsertArticuloFiltroDetalle(long Consecutivo, int IdPlantilla, string NombreArticulo, string Cantidad, string UnidadDeMedida, string PrecioUnitario, string CostoM1, string Margen, int IdArticulo)
        {
            SqlCommand Comando = new SqlCommand(
                "INSERT articulosfiltrosdetalle " +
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
            return ClassConexion.EjecutarComandoNube(Comando);
        }
        
        /// <summary>
        /// The filter is plad_idarticulo, not the template. One call therefore changes the unit,
        /// cost, price and margin of that article in every template that lists it, and restamps all
        /// of those lines.
        /// </summary>
        public bool UpdateFiltroDetalleArticulo(long Consecutivo, int IdArticulo, string UnidadDeMedida, string PrecioUnitario, string CostoM1, string Margen)
        {
            SqlCommand Comando = new SqlCommand(
                "UPDATE articulosfiltrosdetalle SET " +
                "plad_consecutivo = @plad_consecutivo, " +
                "plad_unidaddemedida = @plad_unidaddemedida, " +
                "plad_costom1 = @plad_costom1, " +
                "plad_preciounitario = @plad_preciounitario, " +
                "plad_margen = @plad_margen " +
                "WHERE plad_idarticulo = @plad_idarticulo ");
            Comando.Parameters.AddWithValue("@plad_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@plad_idarticulo", IdArticulo);
            Comando.Parameters.AddWithValue("@plad_unidaddemedida", UnidadDeMedida);
            Comando.Parameters.AddWithValue("@plad_preciounitario", PrecioUnitario);
            Comando.Parameters.AddWithValue("@plad_costom1", CostoM1);
            Comando.Parameters.AddWithValue("@plad_margen", Margen);
            return ClassConexion.EjecutarComandoNube(Comando);
        }
        
        /// <summary>
        /// Returns the next detail stamp, the highest plad_consecutivo plus one, worked out at the
        /// moment of the call, unlike the text version below.
        /// </summary>
        public long SiguienteConsecutivoDetalle()
        {
            string Texto = "SELECT ";
            Texto = Texto + "MAX(plad_consecutivo) AS plad_consecutivo ";
            Texto = Texto + "FROM articulosfiltrosdetalle ";
            return ClassConexion.LeerLongNube(Texto) + 1;
        }
        
        public string SiguienteConsecutivoDetalleStr(string consecutivo)
        {
            string Texto = "DECLARE " + consecutivo + " BIGINT; " + System.Environment.NewLine;
            Texto = Texto + "SET " + consecutivo + " = (SELECT MAX(plad_consecutivo) + 1 FROM articulosfiltrosdetalle); " + System.Environment.NewLine;
            return Texto;
        }

        /// <summary>
        /// Returns the rows stamped strictly above Consecutivo. The value is placed into the query
        /// as written, so it must be a numeric literal.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string Texto = "SELECT * ";
            Texto = Texto + "FROM articulosfiltros ";
            Texto = Texto + "WHERE pla_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaNube(Texto);
        }
        
        /// <summary>
        /// Does the same threshold read for detail lines, which carry their own sequence from
        /// SiguienteConsecutivoDetalle.
        /// </summary>
        public DataTable LeerModoProtegidoDetalle(string Consecutivo)
        {
            string Texto = "SELECT * ";
            Texto = Texto + "FROM articulosfiltrosdetalle ";
            Texto = Texto + "WHERE plad_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaNube(Texto);
        }
    }
}
