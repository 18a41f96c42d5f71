/*
 * Builds one SQL text that reshapes the cfdisglobal, cfdisnotasdecredito and cfdispagos tables and
 * their detail tables, then passes it on in two guarded steps. The statements sit between the
 * strings that ClassC.InicioMy and ClassC.FinMy return, and they are gathered into a single string
 * that is handed whole to ClassC.GuardarSpNubeMy. ClassC.LlamarSpNubeMy runs only when that call
 * returns true, and it gets the same "upmy" label that InicioMy received. Within the script, each
 * table group adds new id columns, drops a fixed list of old columns and tables, and fills the new
 * columns with constant values.
 */
using System.Diagnostics.Eventing.Reader;
using System.Management;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;
using System.Text.Json;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Returns true only when ClassC.GuardarSpNubeMy and then ClassC.LlamarSpNubeMy both report
        /// success. A false from the first call skips the second. Nothing here catches exceptions,
        /// so anything those calls throw reaches the caller.
        /// </summary>
        public bool GuardarMy4_22022022()
        {
            // The "upmy" label here must match the one passed to LlamarSpNubeMy below. Changing
            // one without the other makes the second call name something different from what the
            // script was started with.
            string Script = ClassC.InicioMy("upmy");

            // IF NOT EXISTS turns each ADD into a no-op when the column is already there, so
            // running the script again does not fail on these lines.
            Script += "ALTER TABLE cfdisglobal ADD COLUMN IF NOT EXISTS cfd_idlocal INT AFTER cfd_id; ";
            // Places the column after cfd_idsucursal, which this script never adds, so cfdisglobal
            // must already have that column for this statement to succeed.
            Script += "ALTER TABLE cfdisglobal ADD COLUMN IF NOT EXISTS cfd_idterminal INT AFTER cfd_idsucursal; ";
            Script += "ALTER TABLE cfdisglobal ADD COLUMN IF NOT EXISTS cfd_idmoneda INT AFTER cfd_total; ";

            // Each DROP is guarded by IF EXISTS, so a column that is already gone is skipped
            // instead of stopping the script. No drop depends on another, so their order among
            // themselves is free.
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_sucursal; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_fechainicio; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_fechafin; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_resumen; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_version; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_tipo; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_nombreempresa; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_razonsocialempresa; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_rfcempresa; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_telefonoempresa; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_emailempresa; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_regimenfiscalempresaclave; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_regimenfiscalempresa; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_formadepago; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_formadepagoclave; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_metododepago; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_metododepagoclave; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_usocfdi; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_usocfdiclave; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_moneda; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_monedaclave; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_tipocambio; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_selloacuse; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_xmlacuse; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_xmlacusebytes; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_fechatimbrado; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_certificadosat; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_certificadoemisor; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_sellocfdi; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_sellosat; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_cadenaoriginal; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_xmlcfdi; ";
            Script += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_xmlcfdibytes; ";

            // Has to come after the three ADDs because it writes those columns. There is no WHERE
            // clause, so every row gets cfd_idlocal 0, cfd_idterminal 0 and cfd_idmoneda 1, and a
            // rerun overwrites whatever was stored there in the meantime.
            Script += "UPDATE cfdisglobal SET cfd_idlocal = 0, cfd_idterminal = 0, cfd_idmoneda = 1;";

            // det_idlocal is the only new column on cfdisglobaldetalle. The next UPDATE fills it
            // with 0, matching cfd_idlocal on cfdisglobal rather than the 1 used for the
            // credit-note and payment details.
            Script += "ALTER TABLE cfdisglobaldetalle ADD COLUMN IF NOT EXISTS det_idlocal INT AFTER det_idcfdi; ";
            Script += "UPDATE cfdisglobaldetalle SET det_idlocal = 0;";

            // Drops whole tables together with their rows. IF EXISTS keeps the statement from
            // failing when a table is already absent.
            Script += "DROP TABLE IF EXISTS cfdisglobaltraslados; ";
            Script += "DROP TABLE IF EXISTS cfdisglobaltrasladosretenciones; ";
            Script += "DROP TABLE IF EXISTS cfdisglobaldomicilios; ";

            // cfdisnotasdecredito gets no new columns. Its drop list is the cfdisglobal one
            // without cfd_fechainicio, cfd_fechafin and cfd_resumen, plus cfd_referenciacuenta,
            // cfd_condiciones and cfd_leyendalibre.
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_sucursal; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_version; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_tipo; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_nombreempresa; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_razonsocialempresa; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_rfcempresa; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_telefonoempresa; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_emailempresa; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_regimenfiscalempresaclave; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_regimenfiscalempresa; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_formadepago; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_formadepagoclave; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_metododepago; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_metododepagoclave; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_usocfdi; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_usocfdiclave; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_moneda; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_monedaclave; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_tipocambio; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_referenciacuenta; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_condiciones; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_selloacuse; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_xmlacuse; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_xmlacusebytes; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_leyendalibre; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_fechatimbrado; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_certificadosat; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_certificadoemisor; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_sellocfdi; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_sellosat; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_cadenaoriginal; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_xmlcfdi; ";
            Script += "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_xmlcfdibytes; ";

            // The three ADDs are chained by AFTER: det_idsucursal goes after det_idlocal, and
            // det_idterminal goes after det_idsucursal. They must stay in this order, or a later
            // ADD refers to a column that does not exist yet.
            Script += "ALTER TABLE cfdisnotasdecreditodetalle ADD COLUMN IF NOT EXISTS det_idlocal INT AFTER det_idcfdi; ";
            Script += "ALTER TABLE cfdisnotasdecreditodetalle ADD COLUMN IF NOT EXISTS det_idsucursal INT AFTER det_idlocal; ";
            Script += "ALTER TABLE cfdisnotasdecreditodetalle ADD COLUMN IF NOT EXISTS det_idterminal INT AFTER det_idsucursal; ";

            // Sets all three new columns to 1 in every row, unlike the 0 used for cfdisglobal. It
            // must follow the ADDs above.
            Script += "UPDATE cfdisnotasdecreditodetalle SET det_idlocal = 1, det_idsucursal = 1, det_idterminal = 1; ";

            // These two drops come after the UPDATE. The UPDATE does not touch these columns, so
            // moving the drops before it would not change the result.
            Script += "ALTER TABLE cfdisnotasdecreditodetalle DROP COLUMN IF EXISTS det_claveprodser; ";
            Script += "ALTER TABLE cfdisnotasdecreditodetalle DROP COLUMN IF EXISTS det_claveum; ";

            // Seven credit-note side tables are removed outright, together with any rows they
            // hold.
            Script += "DROP TABLE IF EXISTS cfdisnotasdecreditodomicilios; ";
            Script += "DROP TABLE IF EXISTS cfdisnotasdecreditofacturasasociadas; ";
            Script += "DROP TABLE IF EXISTS cfdisnotasdecreditopedimentos; ";
            Script += "DROP TABLE IF EXISTS cfdisnotasdecreditorelacionados; ";
            Script += "DROP TABLE IF EXISTS cfdisnotasdecreditoretenciones; ";
            Script += "DROP TABLE IF EXISTS cfdisnotasdecreditotraslados; ";
            Script += "DROP TABLE IF EXISTS cfdisnotasdecreditotrasladosretenciones; ";

            // This list is shorter than the credit-note one. It has no metododepago, usocfdi,
            // referenciacuenta, condiciones or leyendalibre entries, so those columns stay in
            // place if cfdispagos has them.
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_sucursal; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_version; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_tipo; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_nombreempresa; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_razonsocialempresa; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_rfcempresa; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_telefonoempresa; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_emailempresa; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_regimenfiscalempresaclave; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_regimenfiscalempresa; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_formadepago; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_formadepagoclave; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_moneda; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_monedaclave; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_tipocambio; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_selloacuse; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_xmlacuse; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_xmlacusebytes; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_fechatimbrado; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_certificadosat; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_certificadoemisor; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_sellocfdi; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_sellosat; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_cadenaoriginal; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_xmlcfdi; ";
            Script += "ALTER TABLE cfdispagos DROP COLUMN IF EXISTS cfd_xmlcfdibytes; ";

            // Anchored after det_idcfdipago rather than det_idcfdi as in the other detail tables.
            // The same AFTER chain as in the credit-note detail means these three ADDs must keep
            // this order.
            Script += "ALTER TABLE cfdispagosdetalle ADD COLUMN IF NOT EXISTS det_idlocal INT AFTER det_idcfdipago; ";
            Script += "ALTER TABLE cfdispagosdetalle ADD COLUMN IF NOT EXISTS det_idsucursal INT AFTER det_idlocal; ";
            Script += "ALTER TABLE cfdispagosdetalle ADD COLUMN IF NOT EXISTS det_idterminal INT AFTER det_idsucursal; ";

            // These drops sit between the ADDs and the UPDATE. That order works because the UPDATE
            // writes only the new columns, none of which is dropped here.
            Script += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_numerooperacion; ";
            Script += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_rfcemisorctaord; ";
            Script += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_nombancoordext; ";
            Script += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_ctaordenante; ";
            Script += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_rfcemisorctaben; ";
            Script += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_ctabeneficiario; ";
            Script += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_tipocadenapago; ";
            Script += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_tipocadenapagoclave; ";
            Script += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_certpago; ";
            Script += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_cadenapago; ";
            Script += "ALTER TABLE cfdispagosdetalle DROP COLUMN IF EXISTS det_sellopago; ";

            // Fills the three new columns with 1 in every row, as for cfdisnotasdecreditodetalle.
            // Like the other UPDATEs it has no WHERE clause, so a rerun resets them again.
            Script += "UPDATE cfdispagosdetalle SET det_idlocal = 1, det_idsucursal = 1, det_idterminal = 1; ";

            // Removes the two remaining payment side tables with their rows. IF EXISTS keeps a
            // repeat run from failing here.
            Script += "DROP TABLE IF EXISTS cfdispagosdomicilios; ";
            Script += "DROP TABLE IF EXISTS cfdispagosrelacionados; ";

            // Appended last so the text from FinMy closes the script. Its "4-22022022" label
            // mirrors the suffix in this method's name.
            Script += ClassC.FinMy("4-22022022");

            // The whole script goes out in one call. A false result leaves exito false and skips
            // the next call, so the method returns false.
            bool exito = ClassC.GuardarSpNubeMy(Script);
            if (exito) {
                // Overwrites exito, so once the first step has succeeded, the method returns
                // whatever this call reports.
                exito = ClassC.LlamarSpNubeMy("upmy");
            }

            // Holds false when either step failed, and true only after both succeeded.
            return exito;
        }

    }
}
