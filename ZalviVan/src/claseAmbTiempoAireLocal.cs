/*
 * Holds one branch's air-time settings read from the local database. The constructor that takes a
 * branch id fills the properties from LeerAmbienteDeSucursal, and the parameterless one leaves the
 * defaults. LeerUltimaImportacion returns the highest sequence number stored locally.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseAmbTiempoAireLocal
    {
        private claseConexion ClassC = new claseConexion();


        //Propiedades
        public Int32 IdSucursal { get; set; }

        public bool TiempoAire { get; set; }

        public Int32 TiempoAireEmpresa { get; set; }

        public string TaKey { get; set; } = string.Empty;
        public string TaNip { get; set; } = string.Empty;

        public bool Distribuidor { get; set; }

        public string DistribuidorKey { get; set; } = string.Empty;
        public string DistribuidorNip { get; set; } = string.Empty;


        public claseAmbTiempoAireLocal()
        {

        }

        //Constructor con parámetros
        public claseAmbTiempoAireLocal(Int32 idsucursal)
        {
            DataTable DtAmb = LeerAmbienteDeSucursal(idsucursal);

            if (DtAmb != null)
            {
                if (DtAmb.Rows.Count > 0)
                {
                    IdSucursal = Convert.ToInt32(DtAmb.Rows[0]["amb_idsucursal"]);

                    // Convert.ToBoolean maps a numeric 0 to false and any nonzero value to true. A
                    // bit column is used directly.
                    TiempoAire = Convert.ToBoolean(DtAmb.Rows[0]["amb_tiempoaire"]);

                    TiempoAireEmpresa = Convert.ToInt32(DtAmb.Rows[0]["amb_tiempoaireempresa"]);

                    TaKey = DtAmb.Rows[0]["amb_key"].ToString();

                    TaNip = DtAmb.Rows[0]["amb_nip"].ToString();

                    Distribuidor = Convert.ToBoolean(DtAmb.Rows[0]["amb_distribuidor"]);

                    DistribuidorKey = DtAmb.Rows[0]["amb_distribuidorkey"].ToString();
                    DistribuidorNip = DtAmb.Rows[0]["amb_distribuidornip"].ToString();
                }
            }
        }

        public DataTable LeerAmbienteDeSucursal(Int32 idsucursal)
        {
            string Str = "SELECT * ";
            Str += "FROM ambientetiempoaire ";
            Str += "WHERE amb_idsucursal = " + idsucursal;

            return ClassC.LeerTablaLocal(Str);
        }

        /// <summary>
        /// ISNULL makes an empty table yield 0 instead of NULL. The second argument to
        /// LeerStringLocal is passed through unexplained.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string Str = "SELECT ";
            Str += "ISNULL(MAX(amb_consecutivo), 0) AS amb_consecutivo ";
            Str += "FROM ambientetiempoaire ";

            return ClassC.LeerStringLocal(Str, true);
        }

    }
}
