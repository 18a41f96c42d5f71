/*
 * Keeps one branch's special settings, which are three decimal quantities, in the local
 * zzambienteespecial table. The constructor that takes a branch id loads the row into paired text
 * and decimal properties. InsertAmbientestr and DeleteAmbientestr only return SQL text for a
 * script, and LeerUltimaImportacion reports the highest consecutive stored locally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace ZalviVan
{
    public class claseAmbEspeLocal
    {
        #region Declaración de Propiedades

        private claseConexion ClassConexion = new claseConexion();

        public int IdSucursal { get; set; }
        /// <summary>
        /// Each quantity is held twice: the text as read from the row, and the decimal parsed from
        /// that text.
        /// </summary>
        public string NumeroBolasHarinastr { get; set; } = string.Empty;
        public decimal NumeroBolasHarina { get; set; }
        public string NumeroSacosHarinastr { get; set; } = string.Empty;
        public decimal NumeroSacosHarina { get; set; }
        public string NumeroPaquetesHarinastr { get; set; } = string.Empty;
        public decimal NumeroPaquetesHarina { get; set; }

        #endregion

        #region CONSTRUCTORES
        public claseAmbEspeLocal() { }//Constructor

        public claseAmbEspeLocal(int idsucursal)
        {
            DataTable Datos = LeerAmbienteDeSucursal(idsucursal);
            if (Datos != null)
            {
                // If the branch has several rows, each pass overwrites the properties, so the last
                // row read wins. A null or empty table leaves the defaults.
                foreach (DataRow row in Datos.Rows)
                {
                    IdSucursal = Convert.ToInt32(row["amb_idsucursal"]);
                    NumeroBolasHarinastr = row["amb_numerobolasharina"].ToString();
                    // Both the row value's ToString and Convert.ToDecimal use the current culture,
                    // so the text parses back. A DBNull column gives an empty string, and
                    // Convert.ToDecimal throws FormatException on it.
                    NumeroBolasHarina = Convert.ToDecimal(NumeroBolasHarinastr);
                    NumeroSacosHarinastr = row["amb_numerosacosharina"].ToString();
                    NumeroSacosHarina = Convert.ToDecimal(NumeroSacosHarinastr);
                    NumeroPaquetesHarinastr = row["amb_numeropaquetesharina"].ToString();
                    NumeroPaquetesHarina = Convert.ToDecimal(NumeroPaquetesHarinastr);
                }
            }
        }
        #endregion

        #region Configura Ambiente
        //Inserta un ambiente
        public string InsertAmbientestr(long consecutivo, int idsucursal, decimal numerobolasharina, decimal numerosacosharina, decimal numeropaquetesharina)
        {
            // Script text only. The decimals are written bare through string.Format with the
            // invariant culture. For example, 2.5 is written as 2.5 under any machine
            // culture.
            return string.Format(CultureInfo.InvariantCulture, "INSERT zzambienteespecial " +
                                 "(amb_consecutivo, " +
                                 "amb_idsucursal, " +
                                 "amb_numerobolasharina, " +
                                 "amb_numerosacosharina, " +
                                 "amb_numeropaquetesharina) " +
                                 "VALUES " +
                                 "({0}," +
                                 "{1}," +
                                 "{2}," +
                                 "{3}," +
                                 "{4});" + Environment.NewLine,
                               consecutivo, idsucursal, numerobolasharina, numerosacosharina, numeropaquetesharina);
        }

        //Elimina el ambiente de una sucursal
        public string DeleteAmbientestr(int idsucursal)
        {
            // Removes every row of the branch. Written before an InsertAmbientestr for the same
            // branch in one script, it replaces that branch's quantities when the script runs.
            return string.Format("DELETE FROM zzambienteespecial " +
                                 "WHERE amb_idsucursal = {0};" + Environment.NewLine,
                                 idsucursal);
        }

        /// <summary>
        /// Función que regresa un datatable con el ambiente de la sucursal actual
        /// </summary>
        public DataTable LeerAmbienteDeSucursal(int IdSucursal)
        {
            string MyQuery = "SELECT * ";
            MyQuery += "FROM zzambienteespecial ";
            // The int id is appended as text, adding only digits and perhaps a minus sign.
            MyQuery += "WHERE amb_idsucursal = " + IdSucursal.ToString();

            return ClassConexion.LeerTablaLocal(MyQuery);
        }

        /// <summary>
        /// Returns the local maximum amb_consecutivo as text. The cloud LeerModoProtegido takes
        /// that text and returns only the rows above it.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string MyQuery = "SELECT ";
            MyQuery += "MAX(amb_consecutivo) AS amb_consecutivo ";
            MyQuery += "FROM zzambienteespecial ";

            return ClassConexion.LeerStringLocal(MyQuery, true);
        }
        #endregion
    }
}
