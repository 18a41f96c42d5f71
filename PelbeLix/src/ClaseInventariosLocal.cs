/*
 * Produces SQL text and reads for the adjustment tables almacenesajustes and
 * almacenesajustesdetalle. The Delete and Insert methods only return statements ending in a
 * newline, ready to be concatenated into the batch that claseInventarios assembles. The two
 * readers run their SELECT at once through claseConexion.LeerTablaLocal. Ids passed as strings are
 * pasted unquoted, so either a number or a SQL variable name fits.
 */
using System;
using System.Data;
using System.Globalization;

namespace PelbeLix
{
    class claseInventariosLocal
    {
        //Variables de Clases
        claseConexion ClassCon = new claseConexion();

        //Constructor clase
        public claseInventariosLocal()
        { }

        //Metodos
        //Deletes
        public string DeleteAjuste(string idajuste)
        {
            string Query = "DELETE FROM almacenesajustes WHERE almaju_id = " + idajuste + ";"  + Environment.NewLine;
            return Query;
        }
        /// <summary>
        /// Emits the header delete, then the detail delete, for each row; an empty table gives an
        /// empty string.
        /// </summary>
        public string DeleteAjustes(DataTable dtAjustes)
        {
            string Query = string.Empty;
            foreach (DataRow dr in dtAjustes.Rows)
            {
                string almaju_id = dr["almaju_id"].ToString();
                Query += DeleteAjuste(almaju_id);
                Query += DeleteAjusteDetalle(almaju_id);
            }
            return Query;
        }
        //Insert de ajustes en la nube
        public DataTable LeerAjustesEnviados(bool limite, int inicio, int tamanio)
        {
            string Query = "SELECT * ";
            Query += "FROM almacenesajustes ";
            Query += "WHERE almaju_enviado = 1 ";
            Query += "ORDER BY almaju_id ASC ";
            // The SQL Server OFFSET/FETCH clause pages through sent adjustments in almaju_id
            // order, e.g. inicio 100 and tamanio 50 return the 101st to 150th rows. With limite
            // false every sent row comes back.
            if (limite)
            {
                Query += " OFFSET " + inicio + " ROWS ";
                Query += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }
            return ClassCon.LeerTablaLocal(Query);
        }
        /// <summary>
        /// One INSERT per detail row, in the table's row order; an empty table yields an empty
        /// string.
        /// </summary>
        public string InsertAjusteDetalle(string idajuste, DataTable dtDetalle)
        {
            string Query = string.Empty;
            foreach (DataRow dr in dtDetalle.Rows)
            {
                // Convert.ToInt32 and ToDecimal throw on DBNull, so every numeric detail column
                // must be filled; the two code columns use ToString, which turns DBNull into an
                // empty string.
                int det_idtemp = Convert.ToInt32(dr["det_idtemp"]);
                int det_idarticulo = Convert.ToInt32(dr["det_idarticulo"]);
                string det_codigo = dr["det_codigo"].ToString();
                string det_codigoingresado = dr["det_codigoingresado"].ToString();
                decimal det_cantidad = Convert.ToDecimal(dr["det_cantidad"]);
                decimal det_cantidad2 = Convert.ToDecimal(dr["det_cantidad2"]);
                decimal det_nuevacantidad = Convert.ToDecimal(dr["det_nuevacantidad"]);
                decimal det_nuevacantidad2 = Convert.ToDecimal(dr["det_nuevacantidad2"]);
                int det_idumv = Convert.ToInt32(dr["det_idumv"]);
                int det_idumv2 = Convert.ToInt32(dr["det_idumv2"]);

                string QueryDetalle = "INSERT almacenesajustesdetalle ";
                QueryDetalle += "(det_idajuste, ";
                QueryDetalle += "det_idtemp, ";
                QueryDetalle += "det_idarticulo, ";
                QueryDetalle += "det_codigo, ";
                QueryDetalle += "det_codigoingresado, ";
                QueryDetalle += "det_cantidad, ";
                QueryDetalle += "det_cantidad2, ";
                QueryDetalle += "det_nuevacantidad, ";
                QueryDetalle += "det_nuevacantidad2, ";
                QueryDetalle += "det_idumv, ";
                QueryDetalle += "det_idumv2) ";
                QueryDetalle += "VALUES ";
                QueryDetalle += "(";
                QueryDetalle += "{0}, ";
                QueryDetalle += "{1}, ";
                QueryDetalle += "{2}, ";
                QueryDetalle += "'{3}', ";
                QueryDetalle += "'{4}', ";
                QueryDetalle += "{5}, ";
                QueryDetalle += "{6}, ";
                QueryDetalle += "{7}, ";
                QueryDetalle += "{8}, ";
                QueryDetalle += "{9}, ";
                QueryDetalle += "{10} ";
                QueryDetalle += "); " + Environment.NewLine;

                // Decimals are formatted with the invariant culture so the VALUES list always
                // uses a dot as decimal separator, e.g. 1.5, whatever the current culture is.
                QueryDetalle = string.Format(CultureInfo.InvariantCulture, QueryDetalle, idajuste, det_idtemp, det_idarticulo, det_codigo.Replace("'", "''"), det_codigoingresado.Replace("'", "''"), det_cantidad, det_cantidad2, det_nuevacantidad, det_nuevacantidad2, det_idumv, det_idumv2);

                Query += QueryDetalle;
            }
            return Query;
        }
        public string DeleteAjusteDetalle(string idajuste)
        {
            // Removes every detail line of the adjustment at once, matching on det_idajuste rather
            // than a line key.
            string Query = "DELETE FROM almacenesajustesdetalle WHERE det_idajuste = " + idajuste + ";" + Environment.NewLine;
            return Query;
        }
        //Funciones de lecturas
        public DataTable LeerAjusteDetalleTabla(int idajuste)
        {
            string Query = "SELECT  * ";
            Query += "FROM almacenesajustesdetalle ";
            // idajuste is an int, so the concatenated WHERE stays numeric. Rows come back sorted
            // by det_idtemp, which fixes the order in which InsertAjusteDetalle writes them.
            Query += "WHERE det_idajuste = " + idajuste;
            Query += " ORDER BY det_idtemp ASC ";
            return ClassCon.LeerTablaLocal(Query);
        }
    }
}
