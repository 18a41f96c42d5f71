/*
 * Builds the UPDATE statement that writes the article field-visibility settings into
 * articuloscampos. It also reads the campos table through one of two helpers, chosen on each call
 * by claseTemporal.NubeAmazon.
 */
using System;
using System.Data;


namespace ZalviVan
{
    public class claseArticulosCampos
    {
        claseArticulosCamposNube ClassArtCampos = new claseArticulosCamposNube();
        claseArticulosCamposNubeMy ClassArtCamposMy = new claseArticulosCamposNubeMy();

        #region Procedimientos
        /// <summary>
        /// IdSetting is the first parameter but the last placeholder, {10}, in the WHERE clause.
        /// Every other argument fills {0} to {9} in the order the parameters are given. A null
        /// CodigoAlternoNombre becomes ''. Example: IdSetting 1, Codigo 1, Marca 0 gives
        /// art_codigovisible = 1, art_marcavisible = 0 ... WHERE art_id = 1;
        /// </summary>
        public string UpdateCamposStr(int IdSetting, int Codigo, int CodigoAlterno, string CodigoAlternoNombre, int Marca, int Nombre, int Precio, int Unidad, int Costo, int Moneda, int Margen)
        {
            return string.Format("UPDATE articuloscampos SET " +
                                "art_codigovisible = {0}, " +
                                "art_codigoalternovisible = {1}, " +
                                "art_codigoalternonombre = '{2}', " +
                                "art_marcavisible = {3}, " +
                                "art_nombrevisible = {4}, " +
                                "art_preciovisible = {5}, " +
                                "art_unidadvisible = {6}, " +
                                "art_costovisible = {7}, " +
                                "art_monedavisible = {8}, " +
                                "art_margenvisible = {9} " +
                                "WHERE art_id = {10};" + Environment.NewLine,
                                Codigo, CodigoAlterno, (CodigoAlternoNombre ?? "").Replace("'", "''"), Marca, Nombre, Precio, Unidad, Costo, Moneda, Margen, IdSetting);
        } 
        #endregion

        #region Funciones

        /// <summary>
        /// The helper object is selected by claseTemporal.NubeAmazon, and its table is returned
        /// unchanged.
        /// </summary>
        public DataTable LeerCamposTabla()
        {
            DataTable Tabla = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                Tabla = ClassArtCamposMy.LeerCamposTabla();
            }
            else
            {
                Tabla = ClassArtCampos.LeerCamposTabla();
            }
            return Tabla;
        }
        #endregion
    }
}
