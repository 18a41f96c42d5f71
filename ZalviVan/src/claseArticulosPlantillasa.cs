/*
 * Routes every article-template operation to one of two backends chosen by
 * claseTemporal.NubeAmazon: the MySQL class when it is true, the SQL Server cloud class otherwise.
 * The flag is read on each call, so changing it moves the next call to the other backend without
 * recreating this object. Both backend instances are built once with the object and kept for its
 * lifetime. Besides forwarding calls, the class builds raw UPDATE text for detail rows and escapes
 * text with the rule that matches the active backend.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace ZalviVan
{
    public class claseArticulosPlantillasa
    {   

        /// <summary>
        /// Both backends are created up front, even though each call uses only one of them.
        /// </summary>
        private claseArticulosPlantillasaNube ClassArtPlan = new claseArticulosPlantillasaNube();
        private claseArticulosPlantillasaNubeMy ClassArtPlanMy = new claseArticulosPlantillasaNubeMy();

	    public claseArticulosPlantillasa()
	    {

        }

        public bool InsertArticuloFiltro(long Consecutivo, int IdCliente, string NombreCliente, int IdCategoria, string NombreCategoria, string DescripcionPlantilla, int Statuss)
        {
            bool Ok = false;
            if (claseTemporal.NubeAmazon)
            {
                Ok = ClassArtPlanMy.InsertArticuloFiltro(Consecutivo, IdCliente, NombreCliente, IdCategoria, NombreCategoria, DescripcionPlantilla, Statuss);
            }
            else
            {
                Ok = ClassArtPlan.InsertArticuloFiltro(Consecutivo, IdCliente, NombreCliente, IdCategoria, NombreCategoria, DescripcionPlantilla, Statuss);
            }
            return Ok;
        }
        
        public bool UpdateArticuloFiltro(long Consecutivo, int IdPlantilla, int IdCliente, string NombreCliente, int IdCategoria, string NombreCategoria, string DescripcionPlantilla)
        {
            bool Ok = false;
            if (claseTemporal.NubeAmazon)
            {
                Ok = ClassArtPlanMy.UpdateArticuloFiltro(Consecutivo, IdPlantilla, IdCliente, NombreCliente, IdCategoria, NombreCategoria, DescripcionPlantilla);
            }
            else
            {
                Ok = ClassArtPlan.UpdateArticuloFiltro(Consecutivo, IdPlantilla, IdCliente, NombreCliente, IdCategoria, NombreCategoria, DescripcionPlantilla);
            }
            return Ok;
        }
        
        public bool DeleteArticuloFiltro(long Consecutivo, int IdPlantilla)
        {
            bool Ok = false;
            if (claseTemporal.NubeAmazon)
            {
                Ok = ClassArtPlanMy.DeleteArticuloFiltro(Consecutivo, IdPlantilla);
            }
            else
            {
                Ok = ClassArtPlan.DeleteArticuloFiltro(Consecutivo, IdPlantilla);
            }
            return Ok;
        }
        
        /// <summary>
        /// Returns whatever the chosen backend reports as the latest template id; the 0 default
        /// never reaches the caller because both branches assign a value.
        /// </summary>
        public int UltimoArticuloFiltroIngresado()
        {
            int Codigo = 0;
            if (claseTemporal.NubeAmazon)
            {
                Codigo = ClassArtPlanMy.UltimoArticuloFiltroIngresado();
            }
            else
            {
                Codigo = ClassArtPlan.UltimoArticuloFiltroIngresado();
            }
            return Codigo;
        }
        
        /// <summary>
        /// Returns the next template stamp from the active backend. Take it before the write it
        /// stamps, so that it reflects that backend's table.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            long Consecutivo = 0;
            if (claseTemporal.NubeAmazon)
            {
                Consecutivo = ClassArtPlanMy.SiguienteConsecutivo();
            }
            else
            {
                Consecutivo = ClassArtPlan.SiguienteConsecutivo();
            }
            return Consecutivo;
        }
        
        public bool InsertArticuloFiltroDetalle(long Consecutivo, int IdPlantilla, string NombreArticulo, string Cantidad, string UnidadDeMedida, string PrecioUnitario, string CostoM1, string Margen, int IdArticulo)
        {
            bool Ok = false;
            if (claseTemporal.NubeAmazon)
            {
                Ok = ClassArtPlanMy.InsertArticuloFiltroDetalle(Consecutivo, IdPlantilla, NombreArticulo, Cantidad, UnidadDeMedida, PrecioUnitario, CostoM1, Margen, IdArticulo);
            }
            else
            {
                Ok = ClassArtPlan.InsertArticuloFiltroDetalle(Consecutivo, IdPlantilla, NombreArticulo, Cantidad, UnidadDeMedida, PrecioUnitario, CostoM1, Margen, IdArticulo);
            }
            return Ok;
        }
        
        public bool UpdateFiltroDetalleArticulo(long Consecutivo, int IdArticulo, string UnidadDeMedida, string PrecioUnitario, string CostoM1, string Margen)
        {
            bool Ok = false;
            if (claseTemporal.NubeAmazon)
            {
                Ok = ClassArtPlanMy.UpdateFiltroDetalleArticulo(Consecutivo, IdArticulo, UnidadDeMedida, PrecioUnitario, CostoM1, Margen);
            }
            else
            {
                Ok = ClassArtPlan.UpdateFiltroDetalleArticulo(Consecutivo, IdArticulo, UnidadDeMedida, PrecioUnitario, CostoM1, Margen);
            }
            return Ok;
        }
        
        /// <summary>
        /// Returns SQL text instead of running it, so several statements can be joined into one
        /// batch; the trailing line break keeps them apart. Consecutivo and IdArticulo go in
        /// unquoted, so they may be numbers or a variable name, such as one declared by
        /// SiguienteConsecutivoDetalleStr. Every detail row of that article is updated, whatever
        /// its template.
        /// </summary>
        public string UpdateFiltroDetalleArticuloStr(string Consecutivo, string IdArticulo, string UnidadDeMedida, string PrecioUnitario, string CostoM1, string Margen)
        {
            // The placeholder order is not the argument order: {2} is filled with CostoM1 and {3}
            // with PrecioUnitario, matching plad_costom1 and plad_preciounitario. Reordering the
            // argument list would silently swap the two columns.
            return string.Format(
                "UPDATE articulosfiltrosdetalle SET " +
                    "plad_consecutivo = {0}, " +
                    "plad_unidaddemedida = '{1}', " +
                    "plad_costom1 = '{2}', " +
                    "plad_preciounitario = '{3}', " +
                    "plad_margen = '{4}' " +
                "WHERE plad_idarticulo = {5}; " +
                System.Environment.NewLine
                ,Consecutivo
                ,EscaparTexto(UnidadDeMedida)
                ,EscaparTexto(CostoM1)
                ,EscaparTexto(PrecioUnitario)
                ,EscaparTexto(Margen)
                ,IdArticulo
                );
        }

        /// <summary>
        /// Escapes a value for a quoted SQL literal with the active backend's rule:
        /// MySqlHelper.EscapeString for MySQL, doubled single quotes for SQL Server. A null value
        /// becomes an empty literal. It checks NubeAmazon itself, so text built under one setting
        /// of the flag must be sent to that same backend.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            if (claseTemporal.NubeAmazon)
            {
                return MySqlHelper.EscapeString(valor ?? string.Empty);
            }
            return (valor ?? string.Empty).Replace("'", "''");
        }

        public long SiguienteConsecutivoDetalle()
        {
            long Consecutivo = 0;
            if (claseTemporal.NubeAmazon)
            {
                Consecutivo = ClassArtPlanMy.SiguienteConsecutivoDetalle();
            }
            else
            {
                Consecutivo = ClassArtPlan.SiguienteConsecutivoDetalle();
            }
            return Consecutivo;
        }
        
        /// <summary>
        /// With the SQL Server backend, the returned text declares consecutivo as a variable
        /// holding the next detail stamp. Place it ahead of the statements that use that name, such
        /// as the text from UpdateFiltroDetalleArticuloStr.
        /// </summary>
        public string SiguienteConsecutivoDetalleStr(string consecutivo)
        {
            string Consecutivo = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                Consecutivo = ClassArtPlanMy.SiguienteConsecutivoDetalleStr(consecutivo);
            }
            else
            {
                Consecutivo = ClassArtPlan.SiguienteConsecutivoDetalleStr(consecutivo);
            }
            return Consecutivo;
        }

        /// <summary>
        /// Returns the template rows whose consecutivo is above the given one, from whichever
        /// backend is active. The empty DataTable created first is always replaced.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable Datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                Datos = ClassArtPlanMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                Datos = ClassArtPlan.LeerModoProtegido(Consecutivo);
            }
            return Datos;
        }
        
        public DataTable LeerModoProtegidoDetalle(string Consecutivo)
        {
            DataTable Datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                Datos = ClassArtPlanMy.LeerModoProtegidoDetalle(Consecutivo);
            }
            else
            {
                Datos = ClassArtPlan.LeerModoProtegidoDetalle(Consecutivo);
            }
            return Datos;
        }
    }
}
