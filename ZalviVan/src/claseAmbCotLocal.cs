/*
 * Keeps one branch's quotation settings in the local zzambientecotizaciones table. The constructor
 * that takes a branch id loads that branch's row into the properties through
 * LeerAmbienteDeSucursal. InsertAmbientestr and DeleteAmbientestr only return SQL text, each
 * statement ended by a semicolon and a new line so several can be joined into one script.
 * DeleteAmbiente instead runs its delete at once through claseConexion. LeerUltimaImportacion
 * reports the highest consecutive stored locally.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseAmbCotLocal
    {
        private claseConexion ClassConexion = new claseConexion();

        #region Propiedades
        public int IdSucursal { get; set; }
        public bool ConIva { get; set; }
        public bool DesglosarImpuesto { get; set; }
        public string Tiporeporte { get; set; } = string.Empty;
        public string LeyendaGarantia { get; set; } = string.Empty;
        public string LeyendaSinIva { get; set; } = string.Empty;
        public string NumeroDecimales { get; set; } = string.Empty;
        public string Observaciones { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to 1, which an instance keeps when it is built with the empty constructor or
        /// when its branch has no row.
        /// </summary>
        public int GuardarEn { get; set; } = 1;
        #endregion

        #region Constructores 
        public claseAmbCotLocal() { } //Constructor

        public claseAmbCotLocal(int idsucursal)
        {
            // A null or empty table leaves every property at its initializer. If the branch has
            // several rows, each pass overwrites the properties, so the last row read wins.
            DataTable Datos = LeerAmbienteDeSucursal(idsucursal);
            if (Datos != null)
            {
                foreach (DataRow row in Datos.Rows)
                {
                    IdSucursal = Convert.ToInt32(row["amb_idsucursal"]);
                    Tiporeporte = row["amb_tiporeporte"].ToString();
                    LeyendaGarantia = row["amb_leyendagarantia"].ToString();
                    LeyendaSinIva = row["amb_leyendasiniva"].ToString();
                    NumeroDecimales = row["amb_numerodecimales"].ToString();
                    Observaciones = row["amb_observaciones"].ToString();
                    // Convert.ToBoolean throws on a DBNull value, so a null flag column makes the
                    // constructor fail. A numeric value reads as true when it is nonzero.
                    ConIva = Convert.ToBoolean(row["amb_coniva"]);
                    DesglosarImpuesto = Convert.ToBoolean(row["amb_desglosarimpuesto"]);
                    GuardarEn = Convert.ToInt32(row["amb_guardaren"]);
                }
            }
        }
        #endregion

        #region Configura Ambiente
        //Escapa las comillas simples de un texto
        private static string Escapar(string valor)
        {
            // Doubles every single quote and turns null into an empty string, so the value stays
            // one quoted SQL literal. For example, it's becomes it''s and is written as 'it''s'.
            return (valor ?? string.Empty).Replace("'", "''");
        }

        //Inserta un ambiente
        public string InsertAmbientestr(long Consecutivo, int IdSucursal, string TipoReporte, string LeyendaGarantia,
            int ConIva, int DesglosarImpuesto, string LeyendaSinIva, string NumeroDecimales, string Observaciones, int guardaren, int Statuss)
        {
            // Builds the statement without running it. Text arguments are escaped and quoted, and
            // numbers are written bare. For example, Consecutivo 7, IdSucursal 3 and TipoReporte A
            // start the values as (7,3,'A',.
            return string.Format("INSERT zzambientecotizaciones " +
                                 "(amb_consecutivo, " +
                                 "amb_idsucursal, " +
                                 "amb_tiporeporte, " +
                                 "amb_leyendagarantia, " +
                                 "amb_coniva, " +
                                 "amb_desglosarimpuesto, " +
                                 "amb_leyendasiniva, " +
                                 "amb_numerodecimales, " +
                                 "amb_observaciones, " +
                                 "amb_guardaren, " +
                                 "amb_status) " +
                                 "VALUES " +
                                 "({0}," +
                                 "{1}," +
                                 "'{2}'," +
                                 "'{3}'," +
                                 "{4}," +
                                 "{5}," +
                                 "'{6}'," +
                                 "'{7}'," +
                                 "'{8}'," +
                                 "{9}," +
                                 "{10});" + Environment.NewLine,
                           Consecutivo, IdSucursal, Escapar(TipoReporte), Escapar(LeyendaGarantia),
                           ConIva, DesglosarImpuesto, Escapar(LeyendaSinIva), Escapar(NumeroDecimales), Escapar(Observaciones), guardaren, Statuss);
        }

        //Elimina el ambiente de una sucursal
        public string DeleteAmbientestr(int idsucursal)
        {
            // Removes every row of the branch. Placed before an InsertAmbientestr for the same
            // branch in one script, it replaces that branch's settings when the script runs.
            return string.Format("DELETE FROM zzambientecotizaciones " +
                                 "WHERE amb_idsucursal = {0};" + Environment.NewLine,
                                 idsucursal);
        }

        //Elimina el ambiente de una sucursal
        public bool DeleteAmbiente(int IdSucursal)
        {
            // Runs at once, unlike DeleteAmbientestr, with the branch id sent as a parameter. The
            // bool is what EjecutarComandoLocal returns.
            SqlCommand MyCommand = new SqlCommand("DELETE FROM zzambientecotizaciones " +
                                                  "WHERE amb_idsucursal = @amb_idsucursal");
            MyCommand.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoLocal(MyCommand);
        }

        /// <summary>
        /// Función que regresa un datatable con el ambiente de la sucursal actual
        /// </summary>
        public DataTable LeerAmbienteDeSucursal(int IdSucursal)
        {
            string MyQuery = "SELECT * ";
            MyQuery += "FROM zzambientecotizaciones ";
            MyQuery += "WHERE amb_idsucursal = " + IdSucursal.ToString();

            return ClassConexion.LeerTablaLocal(MyQuery);
        }

        /// <summary>
        /// Returns the local maximum amb_consecutivo as text, as LeerStringLocal gives it back. The
        /// cloud LeerModoProtegido methods take a consecutive as text and return only the rows
        /// above it.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string MyQuery = "SELECT ";
            MyQuery += "MAX(amb_consecutivo) AS amb_consecutivo ";
            MyQuery += "FROM zzambientecotizaciones ";

            return ClassConexion.LeerStringLocal(MyQuery, true);
        }
        #endregion
    }
}
