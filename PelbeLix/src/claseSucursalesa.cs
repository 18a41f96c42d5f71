/*
 * Builds SQL text that inserts sucursales rows or updates a row's consecutive, empresa and status.
 * Numbering and every read go to one of two back ends picked by a static flag on claseTemporal:
 * claseSucursalesaNubeMy when it is true, claseSucursalesaNube when it is false. The flag also
 * picks the escaping in TextoSql, so statements built while it is true carry MySQL escaping and
 * the rest use doubled quotes. InsertSucursalStr turns the two logo byte arrays into text through
 * claseAssorted before formatting. The string methods return text ending in a newline for the
 * caller to join and run; the Leer methods return the chosen back end's DataTable.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PelbeLix
{
    class claseSucursalesa
    {
        claseSucursalesaNube ClassSuc = new claseSucursalesaNube();
        claseSucursalesaNubeMy ClassSucMy = new claseSucursalesaNubeMy();
        /// <summary>
        /// Used only in InsertSucursalStr, to turn the two logos into SQL value text.
        /// </summary>
        claseAssorted ClassAssorted = new claseAssorted();

        public claseSucursalesa()
        {
        }

        /// <summary>
        /// With the flag set, MySqlHelper.EscapeString from the MySQL connector escapes the value;
        /// otherwise quotes are doubled, so Juan's becomes Juan''s. Null comes back null, and
        /// string.Format writes it as empty, so the column gets '' rather than NULL.
        /// </summary>
        private static string TextoSql(string valor)
        {
            if (valor == null)
                return null;
            if (claseTemporal.NubeAmazon)
                return MySqlHelper.EscapeString(valor);
            return valor.Replace("'", "''");
        }

        /// <summary>
        /// Builds one 66-column INSERT from 65 parameters: suc_idfoliosfacturacion, at {7}, has no
        /// parameter and always gets 0. Consecutivo is unquoted, so it can be a number or the
        /// variable named in SiguienteConsecutivo, whose SET must come earlier in the same batch.
        /// Every string except the logo text passes through TextoSql and is quoted; ints are
        /// unquoted.
        /// </summary>
        public string InsertSucursalStr(string Consecutivo, int IdSucursal, string Nombre, string NombreInterno, string razonsocial, string rfc, string atravesadquiriente, 
            string telefonos, string email, string callefiscal, string numextfiscal, string numintfiscal, string coloniafiscal, string localidadfiscal, string municipiofiscal, string estadofiscal, 
            string paisfiscal, string cpfiscal, string referenciafiscal, string calleexpedicion, string numextexpedicion, string numintexpedicion, string coloniaexpedicion, 
            string localidadexpedicion, string municipioexpedicion, string estadoexpedicion, string paisexpedicion, string cpexpedicion, string referenciaexpedicion, byte[] logotipo, byte[] logotipoticket,
            string servidorcorreo, string puertocorreo, string cuentacorreo, string passcorreo, int sslcorreo, int autenticacioncorreo,
            string servidorcorreocfd, string puertocorreocfd, string cuentacorreocfd, string passcorreocfd, int sslcorreocfd, int autenticacioncorreocfd,
            string servidorcorreocot, string puertocorreocot, string cuentacorreocot, string passcorreocot, int sslcorreocot, int autenticacioncorreocot, int idregimenfiscal,
            int idalmacencedis, int idalmacenprincipal, int idalmacenventas, int idalmacennofacturado, int IdEmpresa, int idpermisosict, string numeropermisosict, int Sunday, int Monday, int Tuesday, int Wednesday, int Thursday, int Friday, int Saturday, int Statuss)
        {

            // Column names and placeholders pair by position: the first column takes {0}, the
            // second {1}, and so on up to suc_status at {65}.
            string Instruccion = "INSERT sucursales ";
            Instruccion += "(suc_consecutivo, ";
            Instruccion += "suc_id, ";
            Instruccion += "suc_nombre, ";
            Instruccion += "suc_nombreinterno, ";
            Instruccion += "suc_razonsocial, ";
            Instruccion += "suc_rfc, ";
            Instruccion += "suc_atravesadquiriente, ";
            Instruccion += "suc_idfoliosfacturacion, ";
            Instruccion += "suc_telefonos, ";
            Instruccion += "suc_email, ";
            Instruccion += "suc_callefiscal, ";
            Instruccion += "suc_numextfiscal, ";
            Instruccion += "suc_numintfiscal, ";
            Instruccion += "suc_coloniafiscal, ";
            Instruccion += "suc_localidadfiscal, ";
            Instruccion += "suc_municipiofiscal, ";
            Instruccion += "suc_estadofiscal, ";
            Instruccion += "suc_paisfiscal, ";
            Instruccion += "suc_cpfiscal, ";
            Instruccion += "suc_referenciafiscal, ";
            Instruccion += "suc_calleexpedicion, ";
            Instruccion += "suc_numextexpedicion, ";
            Instruccion += "suc_numintexpedicion, ";
            Instruccion += "suc_coloniaexpedicion, ";
            Instruccion += "suc_localidadexpedicion, ";
            Instruccion += "suc_municipioexpedicion, ";
            Instruccion += "suc_estadoexpedicion, ";
            Instruccion += "suc_paisexpedicion, ";
            Instruccion += "suc_cpexpedicion, ";
            Instruccion += "suc_referenciaexpedicion, ";
            Instruccion += "suc_logotipo, ";
            Instruccion += "suc_logotipoticket, ";
            Instruccion += "suc_servidorcor, ";
            Instruccion += "suc_puertocor, ";
            Instruccion += "suc_cuentacor, ";
            Instruccion += "suc_passcor, ";
            Instruccion += "suc_sslcor, ";
            Instruccion += "suc_autenticacioncor, ";
            Instruccion += "suc_cfdi_servidorcor, ";
            Instruccion += "suc_cfdi_puertocor, ";
            Instruccion += "suc_cfdi_cuentacor, ";
            Instruccion += "suc_cfdi_passcor, ";
            Instruccion += "suc_cfdi_sslcor, ";
            Instruccion += "suc_cfdi_autenticacioncor, ";
            Instruccion += "suc_cot_servidorcor, ";
            Instruccion += "suc_cot_puertocor, ";
            Instruccion += "suc_cot_cuentacor, ";
            Instruccion += "suc_cot_passcor, ";
            Instruccion += "suc_cot_sslcor, ";
            Instruccion += "suc_cot_autenticacioncor, ";
            Instruccion += "suc_idregimenfiscal, ";
            Instruccion += "suc_idalmacencedis, ";
            Instruccion += "suc_idalmacenprincipal, ";
            Instruccion += "suc_idalmacenventa, ";
            Instruccion += "suc_idalmacennofacturado, ";
            Instruccion += "suc_idempresa, ";
            Instruccion += "suc_idpermisosict, ";
            Instruccion += "suc_numeropermisosict, ";
            Instruccion += "suc_sunday, ";
            Instruccion += "suc_monday, ";
            Instruccion += "suc_tuesday, ";
            Instruccion += "suc_wednesday, ";
            Instruccion += "suc_thursday, ";
            Instruccion += "suc_friday, ";
            Instruccion += "suc_saturday, ";
            Instruccion += "suc_status) ";
            Instruccion += "VALUES ";
            Instruccion += "(";
            Instruccion += "{0},";
            Instruccion += "{1},";
            Instruccion += "'{2}',";
            Instruccion += "'{3}',";
            Instruccion += "'{4}',";
            Instruccion += "'{5}',";
            Instruccion += "'{6}',";
            // {7} is filled by the literal 0 among the Format arguments, not by a parameter, so
            // every later parameter sits one index above its position in the parameter list.
            Instruccion += "{7},";
            Instruccion += "'{8}',";
            Instruccion += "'{9}',";
            Instruccion += "'{10}',";
            Instruccion += "'{11}',";
            Instruccion += "'{12}',";
            Instruccion += "'{13}',";
            Instruccion += "'{14}',";
            Instruccion += "'{15}',";
            Instruccion += "'{16}',";
            Instruccion += "'{17}',";
            Instruccion += "'{18}',";
            Instruccion += "'{19}',";
            Instruccion += "'{20}',";
            Instruccion += "'{21}',";
            Instruccion += "'{22}',";
            Instruccion += "'{23}',";
            Instruccion += "'{24}',";
            Instruccion += "'{25}',";
            Instruccion += "'{26}',";
            Instruccion += "'{27}',";
            Instruccion += "'{28}',";
            Instruccion += "'{29}',";
            // Both logos go in unquoted, so the text from ByteArrayToStringImageNube must already
            // be a complete SQL value.
            Instruccion += "{30},";
            Instruccion += "{31},";
            // Each mail block takes six placeholders: quoted server, port, account and password,
            // then the unquoted ssl and authentication ints. The general block is {32} to {37},
            // cfd is {38} to {43}, and cot is {44} to {49}. The port is a string here and is
            // written quoted.
            Instruccion += "'{32}',";
            Instruccion += "'{33}',";
            Instruccion += "'{34}',";
            Instruccion += "'{35}',";
            Instruccion += "{36},";
            Instruccion += "{37},";
            Instruccion += "'{38}',";
            Instruccion += "'{39}',";
            Instruccion += "'{40}',";
            Instruccion += "'{41}',";
            Instruccion += "{42},";
            Instruccion += "{43},";
            Instruccion += "'{44}',";
            Instruccion += "'{45}',";
            Instruccion += "'{46}',";
            Instruccion += "'{47}',";
            Instruccion += "{48},";
            Instruccion += "{49},";
            // {50} to {56} are unquoted ids: idregimenfiscal, the four almacen ids, IdEmpresa and
            // idpermisosict.
            Instruccion += "{50},";
            Instruccion += "{51},";
            Instruccion += "{52},";
            Instruccion += "{53},";
            Instruccion += "{54},";
            Instruccion += "{55},";
            Instruccion += "{56},";
            // {57} numeropermisosict is text and is quoted, unlike its id at {56}.
            Instruccion += "'{57}',";
            // {58} to {64} take Sunday to Saturday in that order, and {65} takes Statuss.
            Instruccion += "{58},";
            Instruccion += "{59},";
            Instruccion += "{60},";
            Instruccion += "{61},";
            Instruccion += "{62},";
            Instruccion += "{63},";
            Instruccion += "{64},";
            Instruccion += "{65}";
            Instruccion += ");" + Environment.NewLine;

            string logotipostr = ClassAssorted.ByteArrayToStringImageNube(logotipo);
            string logoticketstr = ClassAssorted.ByteArrayToStringImageNube(logotipoticket);

            // Argument order must match the placeholder numbers exactly. For example, when the
            // flag is false, a Nombre of Juan's store reaches {2} as 'Juan''s store'. An extra or
            // missing argument moves later values to other columns or makes string.Format throw
            // FormatException.
            Instruccion = string.Format(Instruccion, Consecutivo, IdSucursal, TextoSql(Nombre), TextoSql(NombreInterno), TextoSql(razonsocial), TextoSql(rfc), TextoSql(atravesadquiriente), 0,
                TextoSql(telefonos), TextoSql(email), TextoSql(callefiscal), TextoSql(numextfiscal), TextoSql(numintfiscal), TextoSql(coloniafiscal), TextoSql(localidadfiscal), TextoSql(municipiofiscal), TextoSql(estadofiscal),
                TextoSql(paisfiscal), TextoSql(cpfiscal), TextoSql(referenciafiscal), TextoSql(calleexpedicion), TextoSql(numextexpedicion), TextoSql(numintexpedicion), TextoSql(coloniaexpedicion),
                TextoSql(localidadexpedicion), TextoSql(municipioexpedicion), TextoSql(estadoexpedicion), TextoSql(paisexpedicion), TextoSql(cpexpedicion), TextoSql(referenciaexpedicion), logotipostr, logoticketstr,
            TextoSql(servidorcorreo), TextoSql(puertocorreo), TextoSql(cuentacorreo), TextoSql(passcorreo), sslcorreo, autenticacioncorreo,
            TextoSql(servidorcorreocfd), TextoSql(puertocorreocfd), TextoSql(cuentacorreocfd), TextoSql(passcorreocfd), sslcorreocfd, autenticacioncorreocfd,
            TextoSql(servidorcorreocot), TextoSql(puertocorreocot), TextoSql(cuentacorreocot), TextoSql(passcorreocot), sslcorreocot, autenticacioncorreocot, idregimenfiscal,
            idalmacencedis, idalmacenprincipal, idalmacenventas, idalmacennofacturado, IdEmpresa, idpermisosict, TextoSql(numeropermisosict), Sunday, Monday, Tuesday, 
            Wednesday, Thursday, Friday, Saturday, Statuss);


            return Instruccion;
        }

        public string UpdateSucursalIdEmpresaStr(string Consecutivo, int IdSucursal, int IdEmpresa, int Statuss)
        {
            string Instruccion = "UPDATE sucursales SET ";
            Instruccion += "suc_consecutivo = {0}, ";
            Instruccion += "suc_idempresa = {1}, ";
            Instruccion += "suc_status = {2} ";
            Instruccion += "WHERE suc_id = {3};" + Environment.NewLine;
            Instruccion = string.Format(Instruccion, Consecutivo, IdEmpresa, Statuss, IdSucursal);
            return Instruccion;
        }

        /// <summary>
        /// Returns the back end's SET text for nombrevar; nothing runs here.
        /// </summary>
        public string SiguienteConsecutivo(string nombrevar)
        {
            string Datos = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                Datos = ClassSucMy.SiguienteConsecutivo(nombrevar);
            }
            else
            {
                Datos = ClassSuc.SiguienteConsecutivo(nombrevar);
            }
            return Datos;
        }

        /// <summary>
        /// The empty DataTable made first is replaced on both branches by the back end's table for
        /// IdSucursal.
        /// </summary>
        public DataTable LeerSucursal(int IdSucursal)
        {
            DataTable Datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                Datos = ClassSucMy.LeerSucursal(IdSucursal);
            }
            else
            {
                Datos = ClassSuc.LeerSucursal(IdSucursal);
            }
            return Datos;
        }

        /// <summary>
        /// LeerModoProtegidoSucursal, LeerModoProtegidoDireccion, LeerModoProtegidoVehiculo and
        /// LeerModoProtegidoRemolque each pass the consecutive text unchanged to the same-named
        /// method of the chosen back end. That back end decides what is read and how the text is
        /// used.
        /// </summary>
        public DataTable LeerModoProtegidoSucursal(string Consecutivo)
        {
            DataTable Datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                Datos = ClassSucMy.LeerModoProtegidoSucursal(Consecutivo);
            }
            else
            {
                Datos = ClassSuc.LeerModoProtegidoSucursal(Consecutivo);
            }
            return Datos;
        }

        public DataTable LeerModoProtegidoDireccion(string consecutivo)
        {
            DataTable Datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                Datos = ClassSucMy.LeerModoProtegidoDireccion(consecutivo);
            }
            else
            {
                Datos = ClassSuc.LeerModoProtegidoDireccion(consecutivo);
            }
            return Datos;
        }

        public DataTable LeerModoProtegidoVehiculo(string consecutivo)
        {
            DataTable Datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                Datos = ClassSucMy.LeerModoProtegidoVehiculo(consecutivo);
            }
            else
            {
                Datos = ClassSuc.LeerModoProtegidoVehiculo(consecutivo);
            }
            return Datos;
        }

        public DataTable LeerModoProtegidoRemolque(string consecutivo)
        {
            DataTable Datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                Datos = ClassSucMy.LeerModoProtegidoRemolque(consecutivo);
            }
            else
            {
                Datos = ClassSuc.LeerModoProtegidoRemolque(consecutivo);
            }
            return Datos;
        }

        /// <summary>
        /// Looks up by article id through the chosen back end, like the other reads.
        /// </summary>
        public DataTable LeerPrecioArticuloArt(int idarticulo)
        {
            DataTable Datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                Datos = ClassSucMy.LeerPrecioArticuloArt(idarticulo);
            }
            else
            {
                Datos = ClassSuc.LeerPrecioArticuloArt(idarticulo);
            }
            return Datos;
        }
    }
}
