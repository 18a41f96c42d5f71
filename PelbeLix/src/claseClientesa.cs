/*
 * Forwards a LeerModoProtegidoClientes request to one of two remote readers, chosen by the static
 * flag claseTemporal.NubeAmazon. All three arguments are passed through unchanged.
 */
using System;
using System.Data;

namespace PelbeLix
{
    class claseClientesa
    {
        claseClientesaNube ClassCte = new claseClientesaNube();
        claseClientesaNubeMy ClassCteMy = new claseClientesaNubeMy();

        public claseClientesa()
        {
        }

        public DataTable LeerModoProtegidoClientes(String consecutivo, Int32 inicio, Int32 tamanio)
        {
            DataTable DtCte = new DataTable();

            // True selects the ClassCteMy reader; false selects the ClassCte one.
            if (claseTemporal.NubeAmazon)
            {
                DtCte = ClassCteMy.LeerModoProtegidoClientes(consecutivo, inicio, tamanio);
            }
            else
            {
                DtCte = ClassCte.LeerModoProtegidoClientes(consecutivo, inicio, tamanio);
            }
            return DtCte;
        }
    }
}
