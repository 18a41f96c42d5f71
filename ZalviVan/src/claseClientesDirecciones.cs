/*
 * Produces the text of INSERT, UPDATE and DELETE statements for the clientesdirecciones table, and
 * reads its rows through one of two cloud back-ends. The writing methods run nothing themselves.
 * Each returns one statement ending in a newline, so a caller can append several results and send
 * them together. Text values pass through Esc and are wrapped in single quotes, while integer
 * values go in bare. The reading methods hold no SQL. On every call they check
 * claseTemporal.NubeAmazon and forward to ClassCteDirMy when it is true or to ClassCteDir when it
 * is false, so the flag may change between calls.
 */
namespace ZalviVan
{
    using System;
    using System.Data;
    // The statements below are text joined into one script that the caller sends as a whole,
    // so the texts go in escaped for the cloud's server through claseSucursalesa's Esc.
    using static claseSucursalesa;

    public class claseClientesDirecciones
    {
        /// <summary>
        /// Back-end used by the reading methods when claseTemporal.NubeAmazon is false. Both
        /// back-ends are created with every instance of this class, whichever one the flag later
        /// picks.
        /// </summary>
        claseClientesDireccionesNube ClassCteDir = new claseClientesDireccionesNube();
        /// <summary>
        /// Back-end used by the reading methods when claseTemporal.NubeAmazon is true.
        /// </summary>
        claseClientesDireccionesNubeMy ClassCteDirMy = new claseClientesDireccionesNubeMy();

        public claseClientesDirecciones() { }

        /// <summary>
        /// Returns an INSERT for one new row without a clid_id column, so the id is left to the
        /// table. idcliente and idubicacion are strings, but they land unquoted and unescaped at
        /// {0} and {28}, so they must already hold numeric text for the statement to parse.
        /// distancia, by contrast, is written inside quotes.
        /// </summary>
        public string InsertDireccion(
            string idcliente,
            string nombredireccion,
            string contacto,
            string telefono,
            string celular,
            string razonsocial,
            string rfc,
            int idregimen,
            string calle,
            string numext,
            string numint,
            string colonia,
            string localidad,
            string municipio,
            string estado,
            string pais,
            string cp,
            string referencia,
            int extranjero,
            string registroextranjero,
            string latitud,
            string longitud,
            string coloniaclave,
            string localidadclave,
            string municipioclave,
            string estadoclave,
            string paisclave,
            string distancia,
            string idubicacion,
            string tipoubicacion,
            int facturar,
            int favorita,
            int statuss)
        {
            string queryClienteDireccion = "INSERT clientesdirecciones "
                + "("
                + "clid_idcliente, "
                + "clid_nombredireccion, "
                + "clid_contacto, "
                + "clid_telefono, "
                + "clid_celular, "
                + "clid_razonsocial, "
                + "clid_rfc, "
                + "clid_idregimen, "
                + "clid_calle, "
                + "clid_numext, "
                + "clid_numint, "
                + "clid_colonia, "
                + "clid_localidad, "
                + "clid_municipio, "
                + "clid_estado, "
                + "clid_pais, "
                + "clid_cp, "
                + "clid_referencia, "
                + "clid_extranjero, "
                + "clid_registroextranjero, "
                + "clid_latitud, "
                + "clid_longitud, "
                + "clid_coloniaclave, "
                + "clid_localidadclave, "
                + "clid_municipioclave, "
                + "clid_estadoclave, "
                + "clid_paisclave, "
                + "clid_distancia, "
                + "clid_idubicacion, "
                + "clid_tipoubicacion, "
                + "clid_facturar, "
                + "clid_favorita, "
                + "clid_status "
                + ") VALUES ("
                + "{0}, "
                + "'{1}', "
                + "'{2}', "
                + "'{3}', "
                + "'{4}', "
                + "'{5}', "
                + "'{6}', "
                + "{7}, "
                + "'{8}', "
                + "'{9}', "
                + "'{10}', "
                + "'{11}', "
                + "'{12}', "
                + "'{13}', "
                + "'{14}', "
                + "'{15}', "
                + "'{16}', "
                + "'{17}', "
                + "{18}, "
                + "'{19}', "
                + "'{20}', "
                + "'{21}', "
                + "'{22}', "
                + "'{23}', "
                + "'{24}', "
                + "'{25}', "
                + "'{26}', "
                + "'{27}', "
                + "{28}, "
                + "'{29}', "
                + "{30}, "
                + "{31}, "
                + "{32} "
                + ");"
                + Environment.NewLine;

            // Arguments follow the placeholder numbers exactly, so adding or removing a column
            // means shifting every later index in both the template and this list. For example,
            // idregimen = 5 appears as a bare 5 right after the six quoted texts filling {1} to
            // {6}.
            return string.Format(queryClienteDireccion, idcliente, Esc(nombredireccion), Esc(contacto),
                Esc(telefono), Esc(celular), Esc(razonsocial), Esc(rfc), idregimen, Esc(calle), Esc(numext), Esc(numint), Esc(colonia),
                Esc(localidad), Esc(municipio), Esc(estado), Esc(pais), Esc(cp), Esc(referencia), extranjero, Esc(registroextranjero),
                Esc(latitud), Esc(longitud), Esc(coloniaclave), Esc(localidadclave), Esc(municipioclave), Esc(estadoclave), Esc(paisclave),
                Esc(distancia), idubicacion, Esc(tipoubicacion), facturar, favorita, statuss);
        }

        /// <summary>
        /// Full edit of one row by clid_id: every location and regime column is rewritten.
        /// contacto, telefono, celular, clid_idcliente, clid_facturar, clid_favorita and
        /// clid_status keep their stored values. An id with no matching row yields a statement that
        /// changes nothing.
        /// </summary>
        public string UpdateDireccionStr(
            int iddireccion,
            string nombredireccion,
            string razonsocial,
            string rfc,
            int idregimen,
            string calle,
            string numext,
            string numint,
            string colonia,
            string localidad,
            string municipio,
            string estado,
            string pais,
            string cp,
            string referencia,
            int extranjero,
            string registroextranjero,
            string latitud,
            string longitud,
            string coloniaclave,
            string localidadclave,
            string municipioclave,
            string estadoclave,
            string paisclave,
            string distancia,
            int idubicacion,
            string tipoubicacion)
        {
            string query = "UPDATE clientesdirecciones SET "
                + "clid_nombredireccion = '{0}', "
                + "clid_razonsocial = '{1}', "
                + "clid_rfc = '{2}', "
                + "clid_idregimen = {3}, "
                + "clid_calle = '{4}', "
                + "clid_numext = '{5}', "
                + "clid_numint = '{6}', "
                + "clid_colonia = '{7}', "
                + "clid_localidad = '{8}', "
                + "clid_municipio = '{9}', "
                + "clid_estado = '{10}', "
                + "clid_pais = '{11}', "
                + "clid_cp = '{12}', "
                + "clid_referencia = '{13}', "
                + "clid_extranjero = {14}, "
                + "clid_registroextranjero = '{15}', "
                + "clid_latitud = '{16}', "
                + "clid_longitud = '{17}', "
                + "clid_coloniaclave = '{18}', "
                + "clid_localidadclave = '{19}', "
                + "clid_municipioclave = '{20}', "
                + "clid_estadoclave = '{21}', "
                + "clid_paisclave = '{22}', "
                + "clid_distancia = '{23}', "
                + "clid_idubicacion = {24}, "
                + "clid_tipoubicacion = '{25}' "
                + "WHERE clid_id = {26};"
                + Environment.NewLine;

            // iddireccion is passed last because its placeholder {26} sits in the WHERE clause,
            // after the 26 SET values.
            return string.Format(query,
                Esc(nombredireccion),
                Esc(razonsocial),
                Esc(rfc),
                idregimen,
                Esc(calle),
                Esc(numext),
                Esc(numint),
                Esc(colonia),
                Esc(localidad),
                Esc(municipio),
                Esc(estado),
                Esc(pais),
                Esc(cp),
                Esc(referencia),
                extranjero,
                Esc(registroextranjero),
                Esc(latitud),
                Esc(longitud),
                Esc(coloniaclave),
                Esc(localidadclave),
                Esc(municipioclave),
                Esc(estadoclave),
                Esc(paisclave),
                Esc(distancia),
                idubicacion,
                Esc(tipoubicacion),
                iddireccion
            );
        }

        /// <summary>
        /// Narrower overload, chosen by its 22 parameters. Besides the columns the full version
        /// keeps, it also leaves clid_nombredireccion, clid_extranjero, clid_registroextranjero,
        /// clid_idubicacion and clid_tipoubicacion as they are.
        /// </summary>
        public string UpdateDireccionStr(
            int iddireccion,
            string razonsocial,
            string rfc,
            int idregimen,
            string calle,
            string numext,
            string numint,
            string colonia,
            string localidad,
            string municipio,
            string estado,
            string pais,
            string cp,
            string referencia,
            string latitud,
            string longitud,
            string coloniaclave,
            string localidadclave,
            string municipioclave,
            string estadoclave,
            string paisclave,
            string distancia)
        {
            string query = "UPDATE clientesdirecciones SET "
                + "clid_razonsocial = '{0}', "
                + "clid_rfc = '{1}', "
                + "clid_idregimen = {2}, "
                + "clid_calle = '{3}', "
                + "clid_numext = '{4}', "
                + "clid_numint = '{5}', "
                + "clid_colonia = '{6}', "
                + "clid_localidad = '{7}', "
                + "clid_municipio = '{8}', "
                + "clid_estado = '{9}', "
                + "clid_pais = '{10}', "
                + "clid_cp = '{11}', "
                + "clid_referencia = '{12}', "
                + "clid_latitud = '{13}', "
                + "clid_longitud = '{14}', "
                + "clid_coloniaclave = '{15}', "
                + "clid_localidadclave = '{16}', "
                + "clid_municipioclave = '{17}', "
                + "clid_estadoclave = '{18}', "
                + "clid_paisclave = '{19}', "
                + "clid_distancia = '{20}' "
                + "WHERE clid_id = {21};"
                + Environment.NewLine;

            return string.Format(query,
                Esc(razonsocial),
                Esc(rfc),
                idregimen,
                Esc(calle),
                Esc(numext),
                Esc(numint),
                Esc(colonia),
                Esc(localidad),
                Esc(municipio),
                Esc(estado),
                Esc(pais),
                Esc(cp),
                Esc(referencia),
                Esc(latitud),
                Esc(longitud),
                Esc(coloniaclave),
                Esc(localidadclave),
                Esc(municipioclave),
                Esc(estadoclave),
                Esc(paisclave),
                Esc(distancia),
                iddireccion
            );
        }

        /// <summary>
        /// Clears clid_facturar on every row of the client, matching on clid_idcliente rather than
        /// clid_id. In a joined script this must come before the two-argument overload that marks a
        /// single row; placed after it, it would reset the row just marked.
        /// </summary>
        public string UpdateFacturarStr(int idcliente)
        {
            string query = "UPDATE clientesdirecciones SET "
                + "clid_facturar = {0} "
                + "WHERE clid_idcliente = {1};"
                + Environment.NewLine;

            // The 0 is fixed here, not taken from a parameter, so this overload can only clear.
            return string.Format(query, 0, idcliente);
        }

        /// <summary>
        /// Sets clid_facturar on one row to the value passed; for example, (42, 1) gives SET
        /// clid_facturar = 1 WHERE clid_id = 42. Nothing here stops other rows of the same client
        /// from also holding 1, unless the clearing overload ran first.
        /// </summary>
        public string UpdateFacturarStr(int iddireccion, int facturar)
        {
            string query = "UPDATE clientesdirecciones SET "
                + "clid_facturar = {0} "
                + "WHERE clid_id = {1};"
                + Environment.NewLine;

            return string.Format(query, facturar, iddireccion);
        }

        /// <summary>
        /// Same clearing step as UpdateFacturarStr(int), but for clid_favorita: it resets every row
        /// of the client to 0, so it belongs before the per-row overload in the script.
        /// </summary>
        public string UpdateFavoritoStr(int idcliente)
        {
            string query = "UPDATE clientesdirecciones SET "
                + "clid_favorita = {0} "
                + "WHERE clid_idcliente = {1};"
                + Environment.NewLine;

            return string.Format(query, 0, idcliente);
        }

        /// <summary>
        /// Sets clid_favorita to the given value on the single row whose clid_id matches.
        /// </summary>
        public string UpdateFavoritoStr(int iddireccion, int favorito)
        {
            string query = "UPDATE clientesdirecciones SET "
                + "clid_favorita = {0} "
                + "WHERE clid_id = {1};"
                + Environment.NewLine;

            return string.Format(query, favorito, iddireccion);
        }

        /// <summary>
        /// Removes the row outright instead of changing clid_status; nothing happens until the
        /// caller runs the returned text.
        /// </summary>
        public string DeleteDireccionStr(int iddireccion)
        {
            string queryDeleteDireccion = "DELETE FROM clientesdirecciones "
                + "WHERE clid_id = {0};"
                + Environment.NewLine;

            return string.Format(queryDeleteDireccion, iddireccion);
        }

        /// <summary>
        /// The empty DataTable created first is always replaced by the back-end's result. What a
        /// caller gets for a client with no rows therefore depends on the back-end chosen.
        /// </summary>
        public DataTable LeerDirecciones(int idcliente)
        {
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassCteDirMy.LeerDirecciones(idcliente);
            }
            else
            {
                dt = ClassCteDir.LeerDirecciones(idcliente);
            }

            return dt;
        }

        /// <summary>
        /// Overload that takes the clients as one string and hands it unchanged to the chosen
        /// back-end; this class neither parses nor checks it.
        /// </summary>
        public DataTable LeerDirecciones(string clientes)
        {
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassCteDirMy.LeerDirecciones(clientes);
            }
            else
            {
                dt = ClassCteDir.LeerDirecciones(clientes);
            }

            return dt;
        }

        /// <summary>
        /// Returns the back-end's integer result for the client. The 0 is only a starting value,
        /// and one of the two branches always overwrites it.
        /// </summary>
        public int LeerSiguienteIdUbicacion(int idcliente)
        {
            int id = 0;

            if (claseTemporal.NubeAmazon)
            {
                id = ClassCteDirMy.LeerSiguienteIdUbicacion(idcliente);
            }
            else
            {
                id = ClassCteDir.LeerSiguienteIdUbicacion(idcliente);
            }

            return id;
        }

        /// <summary>
        /// String-returning variant that also forwards nombrevar untouched; here string.Empty is
        /// the starting value and is always replaced.
        /// </summary>
        public string LeerSiguienteIdUbicacion(string nombrevar, int idcliente)
        {
            string id = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                id = ClassCteDirMy.LeerSiguienteIdUbicacion(nombrevar, idcliente);
            }
            else
            {
                id = ClassCteDir.LeerSiguienteIdUbicacion(nombrevar, idcliente);
            }

            return id;
        }
    }
}
