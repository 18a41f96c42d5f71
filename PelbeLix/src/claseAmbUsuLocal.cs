/*
 * Inserts rows into the local zzambienteusuarios table, deletes them by amb_idsucursal, and reads
 * the table's highest amb_consecutivo. Each step goes through claseConexion's local methods, and
 * the two writes return the bool they report.
 */
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseAmbUsuLocal
    {
        /// <summary>
        /// A private claseConexion for this instance, shared by all three methods.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        /// <summary>
        /// Columns and placeholders pair by position, and placeholders bind to parameters by name.
        /// LabelNombre and LabelResponsable are strings; SqlClient treats a null Value as not
        /// supplied, so the insert needs both to be non-null.
        /// </summary>
        public bool InsertAmbiente(long Consecutivo, int IdSucursal, string LabelNombre, string LabelResponsable,
            int Statuss)
        {
            string cadena = "";
            cadena += "INSERT zzambienteusuarios ";
            cadena += "(amb_consecutivo, ";
            cadena += "amb_idsucursal, ";
            cadena += "amb_labelnombre, ";
            cadena += "amb_labelresponsable, ";
            cadena += "amb_status) ";

            cadena += "VALUES ";
            cadena += "(@amb_consecutivo, ";
            cadena += "@amb_idsucursal, ";
            cadena += "@amb_labelnombre, ";
            cadena += "@amb_labelresponsable, ";
            cadena += "@amb_status)";

            SqlCommand cmd = new SqlCommand(cadena);
            cmd.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@amb_labelnombre", LabelNombre);
            cmd.Parameters.AddWithValue("@amb_labelresponsable", LabelResponsable);
            cmd.Parameters.AddWithValue("@amb_status", Statuss);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Deletes all rows for IdSucursal, whether there are none, one or several.
        /// </summary>
        public bool DeleteAmbiente(int IdSucursal)
        {
            string cadena = "";
            cadena += "DELETE FROM zzambienteusuarios ";
            cadena += "WHERE amb_idsucursal = @amb_idsucursal";
            SqlCommand cmd = new SqlCommand(cadena);
            cmd.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Without ISNULL, an empty table gives a NULL maximum, and the string that comes back then
        /// depends on LeerStringLocal.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string cadena = "";
            cadena += "SELECT ";
            cadena += "MAX(amb_consecutivo) AS amb_consecutivo ";
            cadena += "FROM zzambienteusuarios ";
            return ClassConexion.LeerStringLocal(cadena, true);
        }
    }
}
