/*
 * Builds SQL script text for the ambientetiempoaire settings table and chooses the cloud backend
 * for the calls that need one. The Insert, Update and Delete methods only return statements ending
 * in a semicolon and a newline, so they can be appended into a larger script that is run
 * elsewhere. SiguienteConsecutivo likewise returns a statement that assigns the next sequence
 * number to a named variable. That statement comes from the MySQL helper when
 * claseTemporal.NubeAmazon is true and from the SQL Server helper otherwise. LeerModoProtegido
 * actually queries, using the same flag.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseAmbTiempoAire
    {
        claseAmbTiempoAireNube ClassAmb = new claseAmbTiempoAireNube();
        claseAmbTiempoAireNubeMy ClassAmbMy = new claseAmbTiempoAireNubeMy();

        public claseAmbTiempoAire()
        {

        }

        /// <summary>
        /// Doubles each single quote so that a text value stays inside its quoted literal: O'Neil
        /// becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string TextoSql(string valor)
        {
            return (valor ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// consecutivo goes unquoted into {0}, so it can be either a number or a variable name such
        /// as the one passed to SiguienteConsecutivo. The four text fields are quoted and pass
        /// through TextoSql, and the integers are written as they are.
        /// </summary>
        public string InsertAmbienteStr(string consecutivo, Int32 idsucursal
            , Int32 tiempoaire,
            Int32 tiempoaireempresa,
            string takey,
            string tanip,
            Int32 distribuidor,
            string distribuidorkey,
            string distribuidornip)
        {
            return string.Format(
                "INSERT ambientetiempoaire " +
                "(amb_consecutivo, " +
                "amb_idsucursal, " +
                "amb_tiempoaire, " +
                "amb_tiempoaireempresa, " +
                "amb_key, " +
                "amb_nip, " +
                "amb_distribuidor, " +
                "amb_distribuidorkey, " +
                "amb_distribuidornip) " +
                "VALUES " +
                "({0}, " +
                "{1}, " +
                "{2}, " +
                "{3}, " +
                "'{4}', " +
                "'{5}', " +
                "{6}, " +
                "'{7}', " +
                "'{8}' " +
                ");" + Environment.NewLine
                ,
                consecutivo, idsucursal, tiempoaire, tiempoaireempresa, TextoSql(takey), TextoSql(tanip),
                distribuidor, TextoSql(distribuidorkey), TextoSql(distribuidornip));
        }

        /// <summary>
        /// The argument order differs from the column order. idsucursal comes last because it fills
        /// {8} in the WHERE clause. Only the branch's existing row is changed, and no row is
        /// created when none exists.
        /// </summary>
        public string UpdateAmbienteStr(string consecutivo, Int32 idsucursal, Int32 tiempoaire,
            Int32 tiempoaireempresa,
            string takey,
            string tanip,
            Int32 distribuidor,
            string distribuidorkey,
            string distribuidornip)
        {
            return string.Format(
                "UPDATE ambientetiempoaire SET " +
                "amb_consecutivo = {0}, " +
                "amb_tiempoaire = {1}, " +
                "amb_tiempoaireempresa = {2}, " +
                "amb_key = '{3}', " +
                "amb_nip = '{4}', " +
                "amb_distribuidor = {5}, " +
                "amb_distribuidorkey = '{6}', " +
                "amb_distribuidornip = '{7}' " +
                "WHERE amb_idsucursal = {8};" + Environment.NewLine
                ,
                consecutivo, tiempoaire, tiempoaireempresa, TextoSql(takey), TextoSql(tanip), distribuidor,
                TextoSql(distribuidorkey), TextoSql(distribuidornip), idsucursal);
        }

        /// <summary>
        /// Removes every row for the branch, not just one.
        /// </summary>
        public string DeleteAmbientestr(Int32 idsucursal)
        {
            return string.Format(
                "DELETE FROM ambientetiempoaire " +
                "WHERE amb_idsucursal = {0};" + Environment.NewLine
                ,
                idsucursal);
        }

        public string SiguienteConsecutivo(string nombrevar)
        {
            string Cad = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                Cad = ClassAmbMy.SiguienteConsecutivo(nombrevar);
            }
            else
            {
                Cad = ClassAmb.SiguienteConsecutivo(nombrevar);
            }

            return Cad;
        }

        /// <summary>
        /// The empty table created first is always replaced, because both branches assign Tbl.
        /// </summary>
        public DataTable LeerModoProtegido(string consecutivo)
        {
            DataTable Tbl = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Tbl = ClassAmbMy.LeerModoProtegido(consecutivo);
            }
            else
            {
                Tbl = ClassAmb.LeerModoProtegido(consecutivo);
            }

            return Tbl;
        }

    }
}
