/*
 * Builds SQL text, without executing it, to copy client addresses into the local table
 * zzclientesdirecciones. InsertDireccionLoc reads each clid_ row of a DataTable, doubles single
 * quotes in the free-text columns, and passes the 34 values to InsertDireccionBase.
 * InsertDireccionBase formats one INSERT statement. DeleteDireccion produces one DELETE per client
 * row. Every statement ends with a semicolon and a line break, so the concatenated results can be
 * run as one batch by the caller.
 */
using System;
using System.Data;

namespace PelbeLix
{
    class claseClientesDireccionesLocal
    {
        public claseClientesDireccionesLocal()
        {
        }

        /// <summary>
        /// Returns an empty string for an empty table. The statements are appended in the table's
        /// row order.
        /// </summary>
        public String InsertDireccionLoc(DataTable dtCteDir)
        {
            String Sql = string.Empty;

            foreach (DataRow Dr in dtCteDir.Rows)
            {
                // Convert.ToInt32 throws on DBNull, so a null in any numeric column stops the
                // whole batch. The ToString reads turn DBNull into an empty string instead.
                Int32 iddireccion = Convert.ToInt32(Dr["clid_id"]);
                Int32 idcliente = Convert.ToInt32(Dr["clid_idcliente"]);
                // Doubling a quote keeps a value such as a street named with an apostrophe inside
                // its quoted literal.
                String nombredireccion = Dr["clid_nombredireccion"].ToString().Replace("'", "''");
                String contacto = Dr["clid_contacto"].ToString().Replace("'", "''");
                String telefono = Dr["clid_telefono"].ToString().Replace("'", "''");
                String celular = Dr["clid_celular"].ToString().Replace("'", "''");
                String razonsocial = Dr["clid_razonsocial"].ToString().Replace("'", "''");
                String rfc = Dr["clid_rfc"].ToString().Replace("'", "''");
                Int32 idregimen = Convert.ToInt32(Dr["clid_idregimen"]);
                String calle = Dr["clid_calle"].ToString().Replace("'", "''");
                String numext = Dr["clid_numext"].ToString().Replace("'", "''");
                String numint = Dr["clid_numint"].ToString().Replace("'", "''");
                String colonia = Dr["clid_colonia"].ToString().Replace("'", "''");
                String localidad = Dr["clid_localidad"].ToString().Replace("'", "''");
                String municipio = Dr["clid_municipio"].ToString().Replace("'", "''");
                String estado = Dr["clid_estado"].ToString().Replace("'", "''");
                String pais = Dr["clid_pais"].ToString().Replace("'", "''");
                String cp = Dr["clid_cp"].ToString();
                String referencia = Dr["clid_referencia"].ToString().Replace("'", "''");
                Int32 extranjero = Convert.ToInt32(Dr["clid_extranjero"]);
                String registroextranjero = Dr["clid_registroextranjero"].ToString().Replace("'", "''");
                String latitud = Dr["clid_latitud"].ToString().Replace("'", "''");
                String longitud = Dr["clid_longitud"].ToString().Replace("'", "''");
                String coloniaclave = Dr["clid_coloniaclave"].ToString();
                String localidadclave = Dr["clid_localidadclave"].ToString();
                String municipioclave = Dr["clid_municipioclave"].ToString();
                String estadoclave = Dr["clid_estadoclave"].ToString();
                String paisclave = Dr["clid_paisclave"].ToString();
                String distancia = Dr["clid_distancia"].ToString();
                Int32 idubicacion = Convert.ToInt32(Dr["clid_idubicacion"]);
                String tipoubicacion = Dr["clid_tipoubicacion"].ToString();
                Int32 facturar = Convert.ToInt32(Dr["clid_facturar"]);
                Int32 favorita = Convert.ToInt32(Dr["clid_favorita"]);
                Int32 statuss = Convert.ToInt32(Dr["clid_status"]);                

                // The argument order must match InsertDireccionBase's parameters exactly, because
                // the values are positional.
                Sql += InsertDireccionBase(iddireccion, idcliente, nombredireccion, contacto, telefono, celular,
                                           razonsocial, rfc, idregimen, calle, numext, numint, colonia,
                                           localidad, municipio, estado, pais, cp, referencia,
                                           extranjero, registroextranjero, latitud, longitud,
                                           coloniaclave, localidadclave, municipioclave, estadoclave, paisclave,
                                           distancia, idubicacion, tipoubicacion, facturar, favorita, statuss);
            }

            return Sql;
        }

        /// <summary>
        /// Returns one statement as text. String values are wrapped in quotes here but not escaped,
        /// so callers must pass text that is already escaped.
        /// </summary>
        public String InsertDireccionBase(Int32 iddireccion, Int32 idcliente, String nombredireccion, String contacto, String telefono, String celular,
                                          String razonsocial, String rfc, Int32 idregimen, String calle, String numext, String numint, String colonia,
                                          String localidad, String municipio, String estado, String pais, String cp, String referencia,
                                          Int32 extranjero, String registroextranjero, String latitud, String longitud,
                                          String coloniaclave, String localidadclave, String municipioclave, String estadoclave, String paisclave,
                                          String distancia, Int32 idubicacion, String tipoubicacion, Int32 facturar, Int32 favorita, Int32 statuss)
        {
            String strSQL = "INSERT zzclientesdirecciones ";
            strSQL += "(";
            strSQL += "clid_id, ";
            strSQL += "clid_idcliente, ";
            strSQL += "clid_nombredireccion, ";
            strSQL += "clid_contacto, ";
            strSQL += "clid_telefono, ";
            strSQL += "clid_celular, ";
            strSQL += "clid_razonsocial, ";
            strSQL += "clid_rfc, ";
            strSQL += "clid_idregimen, ";
            strSQL += "clid_calle, ";
            strSQL += "clid_numext, ";
            strSQL += "clid_numint, ";
            strSQL += "clid_colonia, ";
            strSQL += "clid_localidad, ";
            strSQL += "clid_municipio, ";
            strSQL += "clid_estado, ";
            strSQL += "clid_pais, ";
            strSQL += "clid_cp, ";
            strSQL += "clid_referencia, ";
            strSQL += "clid_extranjero, ";
            strSQL += "clid_registroextranjero, ";
            strSQL += "clid_latitud, ";
            strSQL += "clid_longitud, ";
            strSQL += "clid_coloniaclave, ";
            strSQL += "clid_localidadclave, ";
            strSQL += "clid_municipioclave, ";
            strSQL += "clid_estadoclave, ";
            strSQL += "clid_paisclave, ";
            strSQL += "clid_distancia, ";
            strSQL += "clid_idubicacion, ";
            strSQL += "clid_tipoubicacion, ";
            strSQL += "clid_facturar, ";
            strSQL += "clid_favorita, ";
            strSQL += "clid_status ";
            // Placeholders 0, 1, 8, 19, 29, 31, 32 and 33 are the integer parameters and stay
            // unquoted, while every other placeholder is wrapped in quotes. Adding a column means
            // changing the column list, this list and both argument lists in the same position.
            strSQL += ") VALUES (";
            strSQL += "{0}, ";
            strSQL += "{1}, ";
            strSQL += "'{2}', ";
            strSQL += "'{3}', ";
            strSQL += "'{4}', ";
            strSQL += "'{5}', ";
            strSQL += "'{6}', ";
            strSQL += "'{7}', ";
            strSQL += "{8}, ";
            strSQL += "'{9}', ";
            strSQL += "'{10}', ";
            strSQL += "'{11}', ";
            strSQL += "'{12}', ";
            strSQL += "'{13}', ";
            strSQL += "'{14}', ";
            strSQL += "'{15}', ";
            strSQL += "'{16}', ";
            strSQL += "'{17}', ";
            strSQL += "'{18}', ";
            strSQL += "{19}, ";
            strSQL += "'{20}', ";
            strSQL += "'{21}', ";
            strSQL += "'{22}', ";
            strSQL += "'{23}', ";
            strSQL += "'{24}', ";
            strSQL += "'{25}', ";
            strSQL += "'{26}', ";
            strSQL += "'{27}', ";
            strSQL += "'{28}', ";
            strSQL += "{29}, ";
            strSQL += "'{30}', ";
            strSQL += "{31}, ";
            strSQL += "{32}, ";
            strSQL += "{33} ";
            // The trailing line break keeps each statement on its own line when several are
            // concatenated.
            strSQL += ");" + Environment.NewLine;

            // String.Format fills all 34 placeholders in order. A missing argument throws
            // FormatException, while an extra argument is silently ignored.
            strSQL = String.Format(strSQL, iddireccion, idcliente, nombredireccion, contacto, telefono, celular,
                                           razonsocial, rfc, idregimen, calle, numext, numint, colonia,
                                           localidad, municipio, estado, pais, cp, referencia,
                                           extranjero, registroextranjero, latitud, longitud,
                                           coloniaclave, localidadclave, municipioclave, estadoclave, paisclave,
                                           distancia, idubicacion, tipoubicacion, facturar, favorita, statuss);

            return strSQL;
        }

        /// <summary>
        /// Takes client rows (cli_id), not address rows. For each client it removes all of that
        /// client's local addresses, one DELETE per row, and gives an empty string for an empty
        /// table.
        /// </summary>
        public String DeleteDireccion(DataTable dtClientes)
        {
            String Sql = string.Empty;

            foreach (DataRow Dr in dtClientes.Rows)
            {
                Int32 IdCliente = Convert.ToInt32(Dr["cli_id"]);
                String SqlEliminar = "DELETE FROM zzclientesdirecciones ";
                SqlEliminar += "WHERE clid_idcliente = {0};" + Environment.NewLine;

                Sql += String.Format(SqlEliminar, IdCliente);
            }
            return Sql;
        }
    }
}
