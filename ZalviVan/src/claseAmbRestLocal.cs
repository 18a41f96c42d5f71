/*
 * Loads and scripts the local zzambienterestaurant settings for a branch. The int constructor
 * reads the branch's first row into eleven properties, five int ids and six bools; with no row,
 * they stay at 0 and false. InsertAmbientestr and DeleteAmbientestr return statement text with
 * inline values, ending in a semicolon and a line break, and execute nothing. LeerAmbiente runs
 * the SELECT through LeerTablaLocal, and LeerUltimaImportacion reads the highest local
 * consecutivo.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseAmbRestLocal
    {
        public int IdSucursal { get; set; }
        public int IdArticuloServicio { get; set; }
        public int IdArticuloEnvios { get; set; }
        public int IdArticuloCargos { get; set; }
        public int IdArticuloConsumo { get; set; }
        public bool ComanderoCantar { get; set; }
        public bool ComanderoMostrarPrecio { get; set; }
        public bool ComanderoMostrarM1 { get; set; }
        public bool ComanderoMostrarM2 { get; set; }
        public bool MostrarPrecuentaEnRecibo { get; set; }
        public bool ServerCantar { get; set; }

        claseConexion ClassC = new claseConexion();
        claseAssortedBase ClassAb = new claseAssortedBase();

        public claseAmbRestLocal()
        {
        }

        public claseAmbRestLocal(int idsucursal)
        {
            DataTable dt = LeerAmbiente(idsucursal);
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return;
            }

            // IdSucursal is taken from the row, which was filtered by that same id, so it equals
            // the constructor argument whenever a row exists.
            IdSucursal = Convert.ToInt32(dt.Rows[0]["amb_idsucursal"]);
            IdArticuloServicio = Convert.ToInt32(dt.Rows[0]["amb_idarticuloservicio"]);
            IdArticuloEnvios = Convert.ToInt32(dt.Rows[0]["amb_idarticuloenvios"]);
            IdArticuloCargos = Convert.ToInt32(dt.Rows[0]["amb_idarticulocargos"]);
            IdArticuloConsumo = Convert.ToInt32(dt.Rows[0]["amb_idarticuloconsumo"]);
            // Convert.ToBoolean maps a numeric 0 to false and other numbers to true; a DBNull in
            // any of these columns throws out of the constructor.
            ComanderoCantar = Convert.ToBoolean(dt.Rows[0]["amb_comanderocantar"]);
            ComanderoMostrarPrecio = Convert.ToBoolean(dt.Rows[0]["amb_comanderomostrarprecio"]);
            ComanderoMostrarM1 = Convert.ToBoolean(dt.Rows[0]["amb_comanderomostrartotalm1"]);
            ComanderoMostrarM2 = Convert.ToBoolean(dt.Rows[0]["amb_comanderomostrartotalm2"]);
            MostrarPrecuentaEnRecibo = Convert.ToBoolean(dt.Rows[0]["amb_mostrarinfoprecuentaenrecibo"]);
            ServerCantar = Convert.ToBoolean(dt.Rows[0]["amb_servercantar"]);
        }

        /// <summary>
        /// The six flag arguments are ints written into the text as numbers, so the bool properties
        /// of this class cannot be passed in directly.
        /// </summary>
        public string InsertAmbientestr(long consecutivo, int idsucursal, int idarticuloservicio,
                                        int idarticuloenvios, int idarticulocargos, int idarticuloconsumo,
                                        int comanderocantar, int comanderomostrarprecio,
                                        int comanderomostrartotalm1, int comanderomostrartotalm2,
                                        int mostrarinfoprecuentaenrecibo, int servercantar)
        {
            // Each placeholder {n} must line up with the nth argument of the string.Format below.
            // The twelve columns take {0} to {11}, so with comanderocantar = 1 the seventh value
            // in VALUES is 1.
            string queryStr = "INSERT zzambienterestaurant (" +
                              "amb_consecutivo, " +
                              "amb_idsucursal, " +
                              "amb_idarticuloservicio, " +
                              "amb_idarticuloenvios, " +
                              "amb_idarticulocargos, " +
                              "amb_idarticuloconsumo, " +
                              "amb_comanderocantar, " +
                              "amb_comanderomostrarprecio, " +
                              "amb_comanderomostrartotalm1, " +
                              "amb_comanderomostrartotalm2, " +
                              "amb_mostrarinfoprecuentaenrecibo, " +
                              "amb_servercantar" +
                              ") VALUES (" +
                              "{0}," +
                              "{1}," +
                              "{2}," +
                              "{3}," +
                              "{4}," +
                              "{5}," +
                              "{6}," +
                              "{7}," +
                              "{8}," +
                              "{9}," +
                              "{10}," +
                              "{11}" +
                              ");" +
                              Environment.NewLine;

            return string.Format(queryStr, consecutivo, idsucursal, idarticuloservicio, idarticuloenvios,
                                            idarticulocargos, idarticuloconsumo, comanderocantar, comanderomostrarprecio,
                                            comanderomostrartotalm1, comanderomostrartotalm2, mostrarinfoprecuentaenrecibo,
                                            servercantar);
        }

        public string DeleteAmbientestr(int idsucursal)
        {
            string queryStr = "DELETE FROM zzambienterestaurant " +
                         "WHERE amb_idsucursal = {0};" +
                         Environment.NewLine;

            // With idsucursal 3, the text is "DELETE FROM zzambienterestaurant WHERE
            // amb_idsucursal = 3;" followed by a line break.
            return string.Format(queryStr, idsucursal);
        }

        public DataTable LeerAmbiente(int idsucursal)
        {
            string queryStr = "SELECT * ";
            queryStr += "FROM zzambienterestaurant ";
            // The id is an int, so only digits and a minus sign reach the SQL text.
            queryStr += "WHERE amb_idsucursal = " + idsucursal.ToString();

            return ClassC.LeerTablaLocal(queryStr);
        }

        public string LeerUltimaImportacion()
        {
            string queryStr = "SELECT ";
            // There is no ISNULL wrapper, so an empty table gives a NULL maximum, unlike the
            // warehouse version, which returns 0.
            queryStr += "MAX(amb_consecutivo) AS amb_consecutivo ";
            queryStr += "FROM zzambienterestaurant ";

            return ClassC.LeerStringLocal(queryStr, true);
        }
    }
}
