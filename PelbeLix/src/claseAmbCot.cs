/*
 * Sends the three ambiente operations to one of two cloud classes: claseAmbCotNubeMy when
 * claseTemporal.NubeAmazon is true, claseAmbCotNube otherwise. Every method reads the flag at call
 * time, so changing it between calls switches the target class. Arguments and results pass through
 * unchanged.
 */
using System;
using System.Data;

namespace PelbeLix
{
    class claseAmbCot
    {
        #region Variables
        claseAmbCotNube ClassAmbCot = new claseAmbCotNube();

        claseAmbCotNubeMy ClassAmbCotMy = new claseAmbCotNubeMy();
        #endregion Variables

        //Constructor de clase
        public claseAmbCot()
        { //Vacio
        }

        #region Nube
        //Insertar ambiente
        public bool InsertAmbiente(long Consecutivo, Int32 IdSucursal, string TipoReporte, string LeyendaGarantia, Int32 ConIva, Int32 DesglosarImpuesto, string LeyendaSinIva, string NumeroDecimales, string Observaciones, Int32 guardaren, Int32 Statuss)
        {
            // One branch always overwrites this false, so the caller gets exactly what the chosen
            // class returns.
            bool Resultado = false;

            if (claseTemporal.NubeAmazon)
            {
                // All eleven arguments go on in the same order as this method's signature.
                Resultado = ClassAmbCotMy.InsertAmbiente(Consecutivo, IdSucursal, TipoReporte, LeyendaGarantia, ConIva, DesglosarImpuesto, LeyendaSinIva, NumeroDecimales, Observaciones, guardaren, Statuss);
            }
            else
            {
                Resultado = ClassAmbCot.InsertAmbiente(Consecutivo, IdSucursal, TipoReporte, LeyendaGarantia, ConIva, DesglosarImpuesto, LeyendaSinIva, NumeroDecimales, Observaciones, guardaren, Statuss);
            }

            return Resultado;
        }

        //Siguiente consecutivo
        public long SiguienteConsecutivo()
        {
            // The 0 is never returned as such; either branch replaces it with the chosen class's
            // result.
            long Consecutivo = 0;

            if (claseTemporal.NubeAmazon)
            {
                Consecutivo = ClassAmbCotMy.SiguienteConsecutivo();
            }
            else
            {
                Consecutivo = ClassAmbCot.SiguienteConsecutivo();
            }

            return Consecutivo;
        }

        //Leer datos en modo protegido
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // As with the other methods, this empty table is always replaced by the selected
            // reader's table.
            DataTable MyTable = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                MyTable = ClassAmbCotMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                MyTable = ClassAmbCot.LeerModoProtegido(Consecutivo);
            }

            return MyTable;
        }
        #endregion Nube
    }
}
