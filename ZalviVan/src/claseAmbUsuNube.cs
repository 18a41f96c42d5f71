/*
 * Sends a branch's user-label settings to the SQL Server cloud table ambienteusuarios and reads
 * that table back by sequence number. UpdateAmbiente stores the amb_consecutivo it is given along
 * with the two labels. SiguienteConsecutivo proposes the next number, and LeerModoProtegido
 * returns the rows above a given number.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace ZalviVan
{
    public class claseAmbUsuNube
    {

        claseConexion ClassConexion = new claseConexion();

        public claseAmbUsuNube()
        {

        }

        /// <summary>
        /// Only the branch's existing row changes, and nothing is added when none exists. The label
        /// text goes as parameters, so quotes need no escaping.
        /// </summary>
        public bool UpdateAmbiente(Int64 Consecutivo, int IdSucursal, string LabelNombre, string LabelResponsable)
        {
            SqlCommand Comando = new SqlCommand("UPDATE ambienteusuarios SET " +
                "amb_consecutivo = @amb_consecutivo, " +
                "amb_labelnombre = @amb_labelnombre, " +
                "amb_labelresponsable = @amb_labelresponsable " +
                "WHERE amb_idsucursal = @amb_idsucursal");

            Comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@amb_labelnombre", LabelNombre);
            Comando.Parameters.AddWithValue("@amb_labelresponsable", LabelResponsable);

            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Highest number across all branches plus one, so 7 gives 8. Nothing is reserved or
        /// written.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            string Str = "SELECT ";
            Str += "MAX(amb_consecutivo) AS amb_consecutivo ";
            Str += "FROM ambienteusuarios ";

            return ClassConexion.LeerLongNube(Str) + 1;
        }

        /// <summary>
        /// Text that does not parse becomes 0, which returns every row numbered above 0.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long Valor;
            long.TryParse(Consecutivo, out Valor);

            string Str = "SELECT * ";
            Str += "FROM ambienteusuarios ";
            Str += "WHERE amb_consecutivo > " + Valor;

            return ClassConexion.LeerTablaNube(Str);

        }




    }
}
