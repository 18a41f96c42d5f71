/*
 * Reads client email rows from one of two remote sources, picked per call by the static flag
 * claseTemporal.NubeAmazon. The string of client ids is passed through unchanged.
 */
using System;
using System.Data;

namespace PelbeLix
{
    class claseClientesCorreos
    {
        claseClientesCorreosNube ClassCteCor = new claseClientesCorreosNube();
        claseClientesCorreosNubeMy ClassCteCorMy = new claseClientesCorreosNubeMy();

        public claseClientesCorreos()
        {
        }

        public DataTable LeerEmails(String clientes)
        {
            DataTable DtCteCor = new DataTable();

            // When the flag is true, the LeerTablaNubeMy-backed reader is used; otherwise the
            // LeerTablaNube one is.
            if (claseTemporal.NubeAmazon)
            {
                DtCteCor = ClassCteCorMy.LeerEmails(clientes);
            }
            else
            {
                DtCteCor = ClassCteCor.LeerEmails(clientes);
            }
            return DtCteCor;
        }
    }
}
