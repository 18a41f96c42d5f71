/*
 * Maintains local copies of templates in zzarticulosfiltros and of their lines in
 * zzarticulosfiltrosdetalle, using parameterized commands run through EjecutarComandoLocal; each
 * method returns that call's bool. Headers and lines each carry their own consecutivo.
 * LeerUltimaImportacion and LeerUltimaImportacionDetalle return the highest value stored locally
 * in each table, matching what the cloud LeerModoProtegido and LeerModoProtegidoDetalle readers
 * compare against. Lines are linked to a template only through plad_idplantilla, so
 * DeleteArticuloFiltroDetalle clears all of a template's lines at once.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosPlantillasaLocal
    {
        private claseConexion ClassConexion = new claseConexion();
        public claseArticulosPlantillasaLocal()
        {

        }

        /// <summary>
        /// Inserts one template header. IdFiltro goes into pla_id, the column DeleteArticuloFiltro
        /// matches on. The client and category names are stored beside their ids as given.
        /// </summary>
        public bool InsertArticuloFiltro(long Consecutivo, int IdFiltro, int IdCliente, string NombreCliente, int IdCategoria, string NombreCategoria, string DescripcionPlantilla, int Statuss)
        {
            string strsql = "INSERT zzarticulosfiltros ";
            strsql = strsql + "(pla_consecutivo, ";
            strsql = strsql + "pla_id, ";
            strsql = strsql + "pla_idcliente, ";
            strsql = strsql + "pla_nombrecliente, ";
            strsql = strsql + "pla_idcategoria, ";
            strsql = strsql + "pla_nombrecategoria, ";
            strsql = strsql + "pla_descripcionplantilla, ";
            strsql = strsql + "pla_status) ";
            strsql = strsql + "VALUES ";
            strsql = strsql + "(@pla_consecutivo, ";
            strsql = strsql + "@pla_id, ";
            strsql = strsql + "@pla_idcliente, ";
            strsql = strsql + "@pla_nombrecliente, ";
            strsql = strsql + "@pla_idcategoria, ";
            strsql = strsql + "@pla_nombrecategoria, ";
            strsql = strsql + "@pla_descripcionplantilla, ";
            strsql = strsql + "@pla_status) ";
            SqlCommand cmd = new SqlCommand(strsql);
            cmd.Parameters.AddWithValue("@pla_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@pla_id", IdFiltro);
            cmd.Parameters.AddWithValue("@pla_idcliente", IdCliente);
            cmd.Parameters.AddWithValue("@pla_nombrecliente", NombreCliente);
            cmd.Parameters.AddWithValue("@pla_idcategoria", IdCategoria);
            cmd.Parameters.AddWithValue("@pla_nombrecategoria", NombreCategoria);
            cmd.Parameters.AddWithValue("@pla_descripcionplantilla", DescripcionPlantilla);
            cmd.Parameters.AddWithValue("@pla_status", Statuss);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Deletes the header whose pla_id equals IdPlantilla. Its lines in
        /// zzarticulosfiltrosdetalle are left in place; removing them takes
        /// DeleteArticuloFiltroDetalle with the same id.
        /// </summary>
        public bool DeleteArticuloFiltro(int IdPlantilla)
        {
            string strsql = "DELETE FROM zzarticulosfiltros ";
            strsql = strsql + "WHERE pla_id = @pla_id";
            SqlCommand cmd = new SqlCommand(strsql);
            cmd.Parameters.AddWithValue("@pla_id", IdPlantilla);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Inserts one line of a template. Cantidad, PrecioUnitario, CostoM1 and Margen arrive as
        /// strings, and AddWithValue types them as text, so any conversion to the columns' types
        /// happens on the server.
        /// </summary>
        public bool InsertArticuloFiltroDetalle(long Consecutivo, int IdPlantilla, string NombreArticulo, string Cantidad, string UnidadDeMedida, string PrecioUnitario, string CostoM1, string Margen, int IdArticulo)
        {
            string strsql = "INSERT zzarticulosfiltrosdetalle ";
            strsql = strsql + "(plad_consecutivo, ";
            strsql = strsql + "plad_idplantilla, ";
            strsql = strsql + "plad_nombrearticulo, ";
            strsql = strsql + "plad_cantidad, ";
            strsql = strsql + "plad_unidaddemedida, ";
            strsql = strsql + "plad_costom1, ";
            strsql = strsql + "plad_preciounitario, ";
            strsql = strsql + "plad_margen, ";
            strsql = strsql + "plad_idarticulo) ";
            strsql = strsql + "VALUES ";
            strsql = strsql + "(@plad_consecutivo, ";
            strsql = strsql + "@plad_idplantilla, ";
            strsql = strsql + "@plad_nombrearticulo, ";
            strsql = strsql + "@plad_cantidad, ";
            strsql = strsql + "@plad_unidaddemedida, ";
            strsql = strsql + "@plad_costom1, ";
            strsql = strsql + "@plad_preciounitario, ";
            strsql = strsql + "@plad_margen, ";
            strsql = strsql + "@plad_idarticulo)";
            SqlCommand cmd = new SqlCommand(strsql);
            cmd.Parameters.AddWithValue("@plad_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@plad_idplantilla", IdPlantilla);
            cmd.Parameters.AddWithValue("@plad_nombrearticulo", NombreArticulo);
            cmd.Parameters.AddWithValue("@plad_cantidad", Cantidad);
            cmd.Parameters.AddWithValue("@plad_unidaddemedida", UnidadDeMedida);
            // Parameters bind by name, so adding @plad_preciounitario before @plad_costom1 works
            // even though the column list names costom1 first.
            cmd.Parameters.AddWithValue("@plad_preciounitario", PrecioUnitario);
            cmd.Parameters.AddWithValue("@plad_costom1", CostoM1);
            cmd.Parameters.AddWithValue("@plad_margen", Margen);
            cmd.Parameters.AddWithValue("@plad_idarticulo", IdArticulo);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Deletes every line of the template, not a single line: with 5 lines under IdPlantilla 7,
        /// all 5 go.
        /// </summary>
        public bool DeleteArticuloFiltroDetalle(int IdPlantilla)
        {
            string strsql = "DELETE FROM zzarticulosfiltrosdetalle ";
            strsql = strsql + "WHERE plad_idplantilla = @plad_idplantilla";
            SqlCommand cmd = new SqlCommand(strsql);
            cmd.Parameters.AddWithValue("@plad_idplantilla", IdPlantilla);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Returns the highest pla_consecutivo stored locally, as text.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string strsql = "SELECT ";
            strsql = strsql + "MAX(pla_consecutivo) AS pla_consecutivo ";
            strsql = strsql + "FROM zzarticulosfiltros ";
            return ClassConexion.LeerStringLocal(strsql, true);
        }

        /// <summary>
        /// Returns the highest plad_consecutivo stored locally. Lines are tracked separately from
        /// headers because the cloud reader for lines filters on their own consecutivo.
        /// </summary>
        public string LeerUltimaImportacionDetalle()
        {
            string strsql = "SELECT ";
            strsql = strsql + "MAX(plad_consecutivo) AS plad_consecutivo ";
            strsql = strsql + "FROM zzarticulosfiltrosdetalle ";
            return ClassConexion.LeerStringLocal(strsql, true);
        }
    }
}
