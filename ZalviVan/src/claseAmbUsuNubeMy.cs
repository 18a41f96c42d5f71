/*
 * Sends a branch's user-label settings to the MySQL cloud table ambienteusuarios and reads that
 * table back by sequence number. It uses MySqlCommand and the ...NubeMy connection methods. The
 * update writes the given amb_consecutivo along with the labels, and the read returns rows above a
 * number.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseAmbUsuNubeMy
    {

        claseConexion ClassConexion = new claseConexion();

        public claseAmbUsuNubeMy()
        {
          
        }

        /// <summary>
        /// Matches on amb_idsucursal only. The result is the bool from EjecutarComandoNubeMy, and
        /// with no row for the branch nothing is inserted.
        /// </summary>
        public bool UpdateAmbiente(Int64 Consecutivo, int IdSucursal, string LabelNombre, string LabelResponsable)
        {
            MySqlCommand Comando = new MySqlCommand("UPDATE ambienteusuarios SET " +
                "amb_consecutivo = @amb_consecutivo, " +
                "amb_labelnombre = @amb_labelnombre, " +
                "amb_labelresponsable = @amb_labelresponsable " +
                "WHERE amb_idsucursal = @amb_idsucursal");

            Comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@amb_labelnombre", LabelNombre);
            Comando.Parameters.AddWithValue("@amb_labelresponsable", LabelResponsable);

            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Adds one to the table-wide maximum, so 12 gives 13. The database is not changed here.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            string Str = "SELECT ";
            Str += "MAX(amb_consecutivo) AS amb_consecutivo ";
            Str += "FROM ambienteusuarios ";

            return ClassConexion.LeerLongNubeMy(Str) + 1;
        }

        /// <summary>
        /// Rows strictly above the parsed number are returned, so "5" gives 6 and up. Unparsable
        /// text falls back to 0.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long Valor;
            long.TryParse(Consecutivo, out Valor);

            string Str = "SELECT * ";
            Str += "FROM ambienteusuarios ";
            Str += "WHERE amb_consecutivo > " + Valor;

            return ClassConexion.LeerTablaNubeMy(Str);

        }


  



    }
}
