/*
 * Stores and reads rows of the sucursalesimpresoras table, which holds one set of copy counts per
 * branch, over the SQL Server connection that claseConexion provides. InsertImpresora sends one
 * parameterized INSERT through EjecutarComandoNube and returns its bool. SiguienteConsecutivo runs
 * nothing. It only returns a T-SQL fragment that works out the next emp_consecutivo.
 * LeerModoProtegido reads the rows above a given consecutivo through LeerTablaNube. Nothing in the
 * class calls SiguienteConsecutivo before InsertImpresora, so the caller decides where the
 * consecutivo comes from and when it is computed.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Data;

namespace PelbeLix
{
    class claseSucursalesImpresorasNube
    {
        #region Instancias

        /// <summary>
        /// Helper that runs every command and query of this class. Each instance of
        /// claseSucursalesImpresorasNube creates its own.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        #endregion
        #region Metodo Insercion

        /// <summary>
        /// Inserta la impresora correspondiente a la sucursal, para que se lean las que estan en el equipo.
        /// </summary>
        public bool InsertImpresora(long consecutivo, int IdSucursal, int CopiasNormalT1, 
            int CopiasCreditoT1, int CopiasApartadoT1, int CopiasDomicilioT1, int CopiasNormalT2, 
            int CopiasCreditoT2, int CopiasApartadoT2, int CopiasDomicilioT2, int CopiasNormalT3, 
            int CopiasCreditoT3, int CopiasApartadoT3, int CopiasDomicilioT3, int CopiasTicketCancelado, 
            int CopiasAboCre, int CopiasAboApa, int CopiasAboDom, int CopiasCorEntrada, 
            int CopiasCorRetLibre, int CopiasCorRetBoveda, int CopiasCorPagoProv, int CopiasCorValeEmple, 
            int CopiasDocNormal, int CopiasDocCredito, int CopiasDocApartado, int CopiasDocDomicilio)
        {
            // The column list and the placeholder list below must name the same 27 fields in the
            // same order, because each column takes the value in the same position. A column added
            // to one list and not the other makes the INSERT fail. T-SQL accepts INSERT without
            // INTO.
            string Insert = "INSERT sucursalesimpresoras ";
            Insert = Insert + "(emp_consecutivo, ";
            Insert = Insert + "emp_idsucursal, ";
            Insert = Insert + "emp_copiasnormal1, ";
            Insert = Insert + "emp_copiascredito1, ";
            Insert = Insert + "emp_copiasapartado1, ";
            Insert = Insert + "emp_copiasdomicilio1, ";
            Insert = Insert + "emp_copiasnormal2, ";
            Insert = Insert + "emp_copiascredito2, ";
            Insert = Insert + "emp_copiasapartado2, ";
            Insert = Insert + "emp_copiasdomicilio2, ";
            Insert = Insert + "emp_copiasnormal3, ";
            Insert = Insert + "emp_copiascredito3, ";
            Insert = Insert + "emp_copiasapartado3, ";
            Insert = Insert + "emp_copiasdomicilio3, ";
            Insert = Insert + "emp_copiasticketcancelado, ";
            Insert = Insert + "emp_copiasabocredito, ";
            Insert = Insert + "emp_copiasaboapartado, ";
            Insert = Insert + "emp_copiasabodomicilio, ";
            Insert = Insert + "emp_copiascorentrada, ";
            Insert = Insert + "emp_copiascorretiro, ";
            Insert = Insert + "emp_copiascorretiroboveda, ";
            Insert = Insert + "emp_copiascorpagoproveedor, ";
            Insert = Insert + "emp_copiascorvaleempleado, ";
            Insert = Insert + "emp_copiasdocnormal, ";
            Insert = Insert + "emp_copiasdoccredito, ";
            Insert = Insert + "emp_copiasdocapartado, ";
            Insert = Insert + "emp_copiasdocdomicilio) ";
            Insert = Insert + "VALUES ";
            // The numbering in these trailing comments stops at 26. The last placeholder,
            // @emp_copiasdocdomicilio, is the 27th.
            Insert = Insert + "(@emp_consecutivo, ";//+1
            Insert = Insert + "@emp_idsucursal, ";//2
            Insert = Insert + "@emp_copiasnormal1, ";//3
            Insert = Insert + "@emp_copiascredito1, ";//4
            Insert = Insert + "@emp_copiasapartado1, ";//5
            Insert = Insert + "@emp_copiasdomicilio1, ";//6
            Insert = Insert + "@emp_copiasnormal2, ";//7
            Insert = Insert + "@emp_copiascredito2, ";//8
            Insert = Insert + "@emp_copiasapartado2, ";//9
            Insert = Insert + "@emp_copiasdomicilio2, ";//10
            Insert = Insert + "@emp_copiasnormal3, ";//11
            Insert = Insert + "@emp_copiascredito3, ";//12
            Insert = Insert + "@emp_copiasapartado3, ";//13
            Insert = Insert + "@emp_copiasdomicilio3, ";//14
            Insert = Insert + "@emp_copiasticketcancelado, ";//15
            Insert = Insert + "@emp_copiasabocredito, ";//16
            Insert = Insert + "@emp_copiasaboapartado, ";//17
            Insert = Insert + "@emp_copiasabodomicilio, ";//18
            Insert = Insert + "@emp_copiascorentrada, ";//19
            Insert = Insert + "@emp_copiascorretiro, ";//20
            Insert = Insert + "@emp_copiascorretiroboveda, ";//21
            Insert = Insert + "@emp_copiascorpagoproveedor, ";//22
            Insert = Insert + "@emp_copiascorvaleempleado, ";//23
            Insert = Insert + "@emp_copiasdocnormal, ";//24
            Insert = Insert + "@emp_copiasdoccredito, ";//25
            Insert = Insert + "@emp_copiasdocapartado, ";//26
            Insert = Insert + "@emp_copiasdocdomicilio)";
            // The command is built from text only, with no connection attached.
            // EjecutarComandoNube receives it, and its bool result is returned to the caller
            // unchanged.
            SqlCommand Query = new SqlCommand(Insert);
            // Every name given here must match a placeholder in the text exactly. AddWithValue
            // infers the SQL type from the C# value: consecutivo goes as a long, and all the other
            // values go as int.
            Query.Parameters.AddWithValue("@emp_consecutivo", consecutivo);
            Query.Parameters.AddWithValue("@emp_idsucursal", IdSucursal);
            Query.Parameters.AddWithValue("@emp_copiasnormal1", CopiasNormalT1);
            Query.Parameters.AddWithValue("@emp_copiascredito1", CopiasCreditoT1);
            Query.Parameters.AddWithValue("@emp_copiasapartado1", CopiasApartadoT1);
            Query.Parameters.AddWithValue("@emp_copiasdomicilio1", CopiasDomicilioT1);
            Query.Parameters.AddWithValue("@emp_copiasnormal2", CopiasNormalT2);
            Query.Parameters.AddWithValue("@emp_copiascredito2", CopiasCreditoT2);
            Query.Parameters.AddWithValue("@emp_copiasapartado2", CopiasApartadoT2);
            Query.Parameters.AddWithValue("@emp_copiasdomicilio2", CopiasDomicilioT2);
            Query.Parameters.AddWithValue("@emp_copiasnormal3", CopiasNormalT3);
            Query.Parameters.AddWithValue("@emp_copiascredito3", CopiasCreditoT3);
            Query.Parameters.AddWithValue("@emp_copiasapartado3", CopiasApartadoT3);
            Query.Parameters.AddWithValue("@emp_copiasdomicilio3", CopiasDomicilioT3);
            Query.Parameters.AddWithValue("@emp_copiasticketcancelado", CopiasTicketCancelado);
            Query.Parameters.AddWithValue("@emp_copiasabocredito", CopiasAboCre);
            Query.Parameters.AddWithValue("@emp_copiasaboapartado", CopiasAboApa);
            Query.Parameters.AddWithValue("@emp_copiasabodomicilio", CopiasAboDom);
            Query.Parameters.AddWithValue("@emp_copiascorentrada", CopiasCorEntrada);
            // The C# names and the column names do not always line up word for word.
            // CopiasCorRetLibre fills emp_copiascorretiro, and CopiasCorRetBoveda fills
            // emp_copiascorretiroboveda.
            Query.Parameters.AddWithValue("@emp_copiascorretiro", CopiasCorRetLibre);
            Query.Parameters.AddWithValue("@emp_copiascorretiroboveda", CopiasCorRetBoveda);
            Query.Parameters.AddWithValue("@emp_copiascorpagoproveedor", CopiasCorPagoProv);
            Query.Parameters.AddWithValue("@emp_copiascorvaleempleado", CopiasCorValeEmple);
            Query.Parameters.AddWithValue("@emp_copiasdocnormal", CopiasDocNormal);
            Query.Parameters.AddWithValue("@emp_copiasdoccredito", CopiasDocCredito);
            Query.Parameters.AddWithValue("@emp_copiasdocapartado", CopiasDocApartado);
            Query.Parameters.AddWithValue("@emp_copiasdocdomicilio", CopiasDocDomicilio);
            return ClassConexion.EjecutarComandoNube(Query);
        }

        #endregion

        #region Metodo de procedimiento

        /// <summary>
        /// Se almacena el consecutivo
        /// </summary>
        /// <param name="consecutivo">Nombre de la variable que recibe el consecutivo.</param>
        public string SiguienteConsecutivo(string consecutivo)
        {
           
            // Returns text, not a number. For consecutivo "@Sig" the result is SET @Sig = (SELECT
            // ISNULL(MAX(emp_consecutivo), 0) + 1 ...); plus a newline, ready to append to a
            // larger batch that declares @Sig. On an empty table MAX gives NULL, ISNULL turns it
            // into 0, and the first value is 1. If the highest stored value is 7, the variable
            // gets 8. The name passed in is placed into the text exactly as given.
            return "SET " + consecutivo + " = (SELECT ISNULL(MAX(emp_consecutivo), 0) + 1 FROM sucursalesimpresoras); " + Environment.NewLine;
        }

        #endregion
        /// <summary>
        /// Lee las impresoras de sucursales con consecutivo mayor al indicado
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // TryParse leaves 0 when the text is null, empty, not a whole number or out of long
            // range. In those cases the query returns every row whose consecutivo is above 0.
            long ValorConsecutivo;
            long.TryParse(Consecutivo, out ValorConsecutivo);
            string Query = "SELECT * ";
            Query = Query + "FROM sucursalesimpresoras ";
            // Only the parsed long reaches the filter, never the raw text. The comparison is
            // strictly greater than, so passing the last consecutivo already read returns only
            // newer rows: with 15, rows from 16 upward.
            Query = Query + "WHERE emp_consecutivo > " + ValorConsecutivo.ToString();
            // Returns whatever table LeerTablaNube builds for this text.
            return ClassConexion.LeerTablaNube(Query);
        }
    }
}
