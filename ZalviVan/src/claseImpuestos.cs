/*
 * Routes tax data operations to one of two backends. Each bool, long, DataTable or list method
 * reads claseTemporal.NubeAmazon on every call. When it is true the method forwards its arguments
 * unchanged to ClassImpuestosMy, otherwise to ClassImpuestos, and returns that backend's result as
 * is. The methods ending in Str, plus InsertCla2Impuestos and DeleteCla2Impuestos, use neither
 * backend: they only build SQL text for the caller to run. Because the flag is read per call,
 * changing it between calls sends related reads and writes to different backends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace ZalviVan
{
    public class claseImpuestos
    {
        //Variables de conexion a la Base de datos
        private claseImpuestosNube ClassImpuestos = new claseImpuestosNube();
        /// <summary>
        /// Both backend objects are created with each claseImpuestos instance, whichever one the
        /// flag later selects.
        /// </summary>
        private claseImpuestosNubeMy ClassImpuestosMy = new claseImpuestosNubeMy();
        #region Impuestos

        /// <summary>
        /// Creates a tax under the given consecutive number. No tax id is passed here, so the
        /// backend receives only these nine values.
        /// </summary>
        public bool InsertImpuestos(long Consecutivo, string Descripcion, string ClaveSat, string DescripcionSat, 
        string Tasa, string TasaoCuota, string TipoFactor, int Tipo, int statuss)
        {
            bool Correcto = false;
            // The flag is read at call time, not stored, so each call follows its current value.
            if(claseTemporal.NubeAmazon){
                Correcto = ClassImpuestosMy.InsertImpuestos(Consecutivo, Descripcion, ClaveSat, DescripcionSat, Tasa, TasaoCuota, TipoFactor, 
            Tipo, statuss);
            }
            else{
                Correcto = ClassImpuestos.InsertImpuestos(Consecutivo, Descripcion, ClaveSat, DescripcionSat, Tasa, TasaoCuota, TipoFactor, 
            Tipo, statuss);

            }
            return Correcto;
        }

        /// <summary>
        /// Updates the tax identified by IdImpuesto. Tipo and status are not among the arguments,
        /// so neither backend receives new values for them.
        /// </summary>
        public bool UpdateImpuestos(long Consecutivo, int IdImpuesto, string Descripcion, string ClaveSat, string DescripcionSat, 
        string Tasa, string TasaoCuota, string TipoFactor)
        {
            bool Correcto = false;
            if(claseTemporal.NubeAmazon){
                Correcto = ClassImpuestosMy.UpdateImpuestos(Consecutivo, IdImpuesto, Descripcion, ClaveSat, 
        DescripcionSat, Tasa, TasaoCuota, TipoFactor);
            }
            else{
                Correcto = ClassImpuestos.UpdateImpuestos(Consecutivo, IdImpuesto, Descripcion, ClaveSat, 
        DescripcionSat, Tasa, TasaoCuota, TipoFactor);

            }
            return Correcto;
        }

                /// <summary>
        /// Regresa el max consecutivo de los impuestos
        /// </summary>
        public long SiguienteConsecutivoImpuesto()
        {
            // Zero is only a start value; both branches replace it with the number the backend
            // returns.
            long Consec = 0;
            if(claseTemporal.NubeAmazon){
                 Consec = ClassImpuestosMy.SiguienteConsecutivoImpuesto();
            }
            else{
                Consec = ClassImpuestos.SiguienteConsecutivoImpuesto();

            }            
            return Consec;
        }
        #endregion

        #region Cla2Impuestos


        /// <summary>
        /// inserta registro en llaves foraneas
        /// </summary>
        public bool InsertFiltro2Impuestos(int IdCla2, int IdSucursal, int IdImpuesto)
        {
            // Adds one link between a filter-2 id, a branch and a tax. The bool is the backend's
            // own result.
            bool Correcto = false;
            if(claseTemporal.NubeAmazon){
                 Correcto = ClassImpuestosMy.InsertFiltro2Impuestos(IdCla2, IdSucursal, IdImpuesto);
            }
            else{
                Correcto = ClassImpuestos.InsertFiltro2Impuestos(IdCla2, IdSucursal, IdImpuesto);

            }            
            return Correcto;
        }

        /// <summary>
        /// Builds, without running, an INSERT for articulosclasificacion2impuestos with one value
        /// per line. idcla2 is a string placed unquoted, so it must already be numeric text such as
        /// "12"; idsucursal and idimpuesto are written as integers.
        /// </summary>
        public string InsertCla2Impuestos(string idcla2, int idsucursal, int idimpuesto)
        {
            var holatext = new StringBuilder(); //aqui guardo la impresion

            holatext.AppendLine("INSERT articulosclasificacion2impuestos (");
            holatext.AppendLine("fil_idfiltros2, ");
            holatext.AppendLine("fil_idsucursal, ");
            holatext.AppendLine("fil_idimpuesto");
            holatext.AppendLine(") VALUES (");
            holatext.AppendFormat("{0}, ", idcla2).AppendLine();
            holatext.AppendFormat("{0}, ", idsucursal).AppendLine();
            holatext.AppendFormat("{0}", idimpuesto).AppendLine();
            holatext.AppendLine(");");

            return holatext.ToString();
        }

        /// <summary>
        /// Removes the links for one filter-2 id within one branch.
        /// </summary>
        public bool DeleteFiltro2Impuestos(int IdCla2, int IdSucursal)
        {
            bool Correcto = false;
            if(claseTemporal.NubeAmazon){
                 Correcto = ClassImpuestosMy.DeleteFiltro2Impuestos(IdCla2, IdSucursal);
            }
            else{
                Correcto = ClassImpuestos.DeleteFiltro2Impuestos(IdCla2, IdSucursal);

            }            
            return Correcto;
        }

        /// <summary>
        /// Only the branch id is passed, so no filter-2 id narrows what the backend deletes.
        /// </summary>
        public bool DeleteFiltro2ImpuestosTodo(int IdSucursal)
        {
            bool Correcto = false;
            if(claseTemporal.NubeAmazon){
                 Correcto = ClassImpuestosMy.DeleteFiltro2ImpuestosTodo(IdSucursal);
            }
            else{
                Correcto = ClassImpuestos.DeleteFiltro2ImpuestosTodo(IdSucursal);

            }            
            return Correcto;
        }

        /// <summary>
        /// Builds, without running, a DELETE that needs both the filter-2 id and the branch to
        /// match. With 3 and 1 the condition reads fil_idfiltros2 = 3 AND fil_idsucursal = 1.
        /// </summary>
        public string DeleteCla2Impuestos(int idcla2, int idsucursal)
        {
            var holatext = new StringBuilder(); //aqui guardo la impresion

            holatext.AppendLine("DELETE FROM articulosclasificacion2impuestos ");
            holatext.AppendFormat("WHERE fil_idfiltros2 = {0} ", idcla2).AppendLine();
            holatext.AppendFormat("AND fil_idsucursal = {0};", idsucursal).AppendLine();

            return holatext.ToString();
        }

        /// <summary>
        /// obtine filtro 2 impuestos
        /// </summary>
        public DataTable LeerFiltro2Impuestos(int idcla2, int idsucursal)
        {
            // The new empty table is only a start value; each branch replaces it, so what comes
            // back when no rows match is up to the backend.
            DataTable Tabla = new DataTable();
            if(claseTemporal.NubeAmazon){
                Tabla = ClassImpuestosMy.LeerFiltro2Impuestos(idcla2, idsucursal);
            }
            else{
                Tabla = ClassImpuestos.LeerFiltro2Impuestos(idcla2, idsucursal);

            }
            return Tabla;
        }

        /// <summary>
        /// Returns the filter-2 tax links of a whole branch from the selected backend.
        /// </summary>
        public DataTable LeerFiltro2ImpuestosDeSucursal(int IdSucursal)
        {
            DataTable Tabla = new DataTable();
            if(claseTemporal.NubeAmazon){
                Tabla = ClassImpuestosMy.LeerFiltro2ImpuestosDeSucursal(IdSucursal);
            }
            else{
                Tabla = ClassImpuestos.LeerFiltro2ImpuestosDeSucursal(IdSucursal);

            }
            return Tabla;
        }

        /// <summary>
        /// Reads by filter-2 id alone; no branch is passed.
        /// </summary>
        public DataTable LeerCla2Impuestos(int idcla2)
        {
            DataTable Tabla = new DataTable();
            if(claseTemporal.NubeAmazon){
                Tabla = ClassImpuestosMy.LeerCla2Impuestos(idcla2);
            }
            else{
                Tabla = ClassImpuestos.LeerCla2Impuestos(idcla2);

            }
            return Tabla;
        }

        #endregion

        #region Articulos

        /// <summary>
        /// Links a tax to an article in a branch; Tipo is passed through as given.
        /// </summary>
        public bool InsertArticuloImpuestos(int IdArticulo, int IdSucursal, int IdImpuesto, int Tipo)
        {
            bool Correcto = false;
            if(claseTemporal.NubeAmazon){
                Correcto = ClassImpuestosMy.InsertArticuloImpuestos(IdArticulo, IdSucursal, IdImpuesto, Tipo);
            }
            else{
                Correcto = ClassImpuestos.InsertArticuloImpuestos(IdArticulo, IdSucursal, IdImpuesto, Tipo);

            }
            return Correcto;
        }

        /// <summary>
        /// Returns an INSERT for articulosimpuestos ending in a newline, so several of them can be
        /// appended one after another. IdArticulo is a string placed unquoted and must be numeric
        /// text; with "10", 1, 2, 1 the values read (10, 1, 2, 1).
        /// </summary>
        public string InsertArticuloImpuestosStr(string IdArticulo, int IdSucursal, int IdImpuesto, int Tipo)
        {
            return string.Format(
                "INSERT articulosimpuestos " +
                " (arti_idarticulo, " +
                "arti_idsucursal, " +
                "arti_idimpuesto, " +
                "arti_tipo) " +
                "VALUES " +
                "({0}, " +
                "{1}, " +
                "{2}, " +
                "{3});" + Environment.NewLine,
                IdArticulo,
                IdSucursal,
                IdImpuesto,
                Tipo);
        }

        /// <summary>
        /// Removes the tax links of one article in one branch.
        /// </summary>
        public bool DeleteArticuloImpuestos(int IdArticulo, int IdSucursal)
        {
            bool Correcto = false;
            if(claseTemporal.NubeAmazon){
                Correcto = ClassImpuestosMy.DeleteArticuloImpuestos(IdArticulo, IdSucursal);
            }
            else{
                Correcto = ClassImpuestos.DeleteArticuloImpuestos(IdArticulo, IdSucursal);

            }
            return Correcto;
        }

        /// <summary>
        /// Builds, without running, a DELETE for one article in one branch. idarticulo is placed
        /// unquoted, so it must be numeric text.
        /// </summary>
        public string DeleteArticuloImpuestosStr(string idarticulo, int idsucursal)
        {
            var holatext = new StringBuilder(); //aqui guardo la impresion

            holatext.AppendLine("DELETE FROM articulosimpuestos ");
            holatext.AppendFormat("WHERE arti_idarticulo = {0} ", idarticulo).AppendLine();
            holatext.AppendFormat("AND arti_idsucursal = {0};", idsucursal).AppendLine();

            return holatext.ToString();
        }

        /// <summary>
        /// Only the article id is passed, so no branch narrows this delete.
        /// </summary>
        public bool DeleteArticuloImpuestosArt(int IdArticulo)
        {
            bool Correcto = false;
            if (claseTemporal.NubeAmazon)
            {
                Correcto = ClassImpuestosMy.DeleteArticuloImpuestosArt(IdArticulo);
            }
            else
            {
                Correcto = ClassImpuestos.DeleteArticuloImpuestosArt(IdArticulo);

            }
            return Correcto;
        }

        /// <summary>
        /// Builds a DELETE for every articulosimpuestos row of the article, in every branch, ending
        /// in a newline.
        /// </summary>
        public string DeleteArticuloImpuestosArtStr(int idarticulo)
        {
            return string.Format("DELETE FROM articulosimpuestos " +
                   "WHERE arti_idarticulo = {0};" + Environment.NewLine, idarticulo);
        }

        /// <summary>
        /// Only the branch id is passed, so no article id narrows this delete.
        /// </summary>
        public bool DeleteArticuloImpuestosSuc(int IdSucursal)
        {
            bool Correcto = false;
            if (claseTemporal.NubeAmazon)
            {
                Correcto = ClassImpuestosMy.DeleteArticuloImpuestosSuc(IdSucursal);
            }
            else
            {
                Correcto = ClassImpuestos.DeleteArticuloImpuestosSuc(IdSucursal);

            }
            return Correcto;
        }

        /// <summary>
        /// Reads the tax links of one article in one branch from the selected backend.
        /// </summary>
        public DataTable LeerArticulosImpuestos(int IdArticulo, int IdSucursal)
        {
            DataTable Tabla = new DataTable();
            if(claseTemporal.NubeAmazon){
                Tabla = ClassImpuestosMy.LeerArticulosImpuestos(IdArticulo, IdSucursal);
            }
            else{
                Tabla = ClassImpuestos.LeerArticulosImpuestos(IdArticulo, IdSucursal);

            }
            return Tabla;
        }

        /// <summary>
        /// Reads by article id alone, with no branch.
        /// </summary>
        public DataTable LeerArticulosImpuestosTabla(int IdArticulo)
        {
            DataTable Tabla = new DataTable();
            if(claseTemporal.NubeAmazon){
                Tabla = ClassImpuestosMy.LeerArticulosImpuestosTabla(IdArticulo);
            }
            else{
                Tabla = ClassImpuestos.LeerArticulosImpuestosTabla(IdArticulo);

            }
            return Tabla;
        }

        /// <summary>
        /// Reads the article tax links of a whole branch.
        /// </summary>
        public DataTable LeerArticulosImpuestosDeSucursal(int IdSucursal)
        {
            DataTable Tabla = new DataTable();
            if(claseTemporal.NubeAmazon){
                Tabla = ClassImpuestosMy.LeerArticulosImpuestosDeSucursal(IdSucursal);
            }
            else{
                Tabla = ClassImpuestos.LeerArticulosImpuestosDeSucursal(IdSucursal);

            }
            return Tabla;
        }

        /// <summary>
        /// Returns the backend's list of decimal values for the article in the branch. The new
        /// empty list is replaced in both branches.
        /// </summary>
        public List<decimal> CargarIvasImpuestosDelArticulo(int IdArticulo, int IdSucursal)
        {
            List<decimal> Lista = new List<decimal>();
            if(claseTemporal.NubeAmazon){
                Lista = ClassImpuestosMy.CargarIvasImpuestosDelArticulo(IdArticulo, IdSucursal);
            }
            else{
                Lista = ClassImpuestos.CargarIvasImpuestosDelArticulo(IdArticulo, IdSucursal);

            }
            return Lista;
        }

        /// <summary>
        /// The consecutive is passed as a string and forwarded unchanged.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable Tabla = new DataTable();
            if(claseTemporal.NubeAmazon){
                Tabla = ClassImpuestosMy.LeerModoProtegido(Consecutivo);
            }
            else{
                Tabla = ClassImpuestos.LeerModoProtegido(Consecutivo);

            }
            return Tabla;
        }

        /// <summary>
        /// The same string-consecutive read, for the filter-2 tax links.
        /// </summary>
        public DataTable LeerModoProtegidoCla2Impuestos(string Consecutivo)
        {
            DataTable Tabla = new DataTable();
            if(claseTemporal.NubeAmazon){
                Tabla = ClassImpuestosMy.LeerModoProtegidoCla2Impuestos(Consecutivo);
            }
            else{
                Tabla = ClassImpuestos.LeerModoProtegidoCla2Impuestos(Consecutivo);

            }
            return Tabla;
        }

        #endregion
    }
}
