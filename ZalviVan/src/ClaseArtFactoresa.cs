/*
 * Routes every factor operation to one of two classes: claseArtFactoresNubeMy when the static flag
 * claseTemporal.NubeAmazon is true, and claseArtFactoresNube otherwise. Both are created when this
 * object is built, and each call reads the flag again, so a change to the flag takes effect on the
 * next call without a new instance. Each method passes its arguments on unchanged and returns what
 * the chosen class returns, so the initial values of the result variables never reach a caller.
 * The regions cover the name table and the numbered value tables 2, 3 and 4.
 */
using System.Data;
//
namespace ZalviVan
{
    public class claseArtFactoresa
    {
        /// <summary>
        /// Handles every call made while claseTemporal.NubeAmazon is not true.
        /// </summary>
        private claseArtFactoresNube ClassFactores = new claseArtFactoresNube();
        /// <summary>
        /// Handles every call made while claseTemporal.NubeAmazon is true.
        /// </summary>
        private claseArtFactoresNubeMy ClassFactoresMy = new claseArtFactoresNubeMy();
        //
        public claseArtFactoresa()
        {
        }
        //
        #region Lote
        public bool UpdateFactores(int idfactor, long consecutivo, string nombre)
        {
            bool Respuesta = false;
            // Any flag value other than true sends the call to claseArtFactoresNube.
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.UpdateFactores(idfactor, consecutivo, nombre);
            }
            else
            {
                Respuesta = ClassFactores.UpdateFactores(idfactor, consecutivo, nombre);
            }
            return Respuesta;
        }
        //
        public DataTable ListaFactores()
        {
            // The empty table is replaced in both branches, so a null from the chosen class
            // reaches the caller as null.
            DataTable Respuesta = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.ListaFactores();
            }
            else
            {
                Respuesta = ClassFactores.ListaFactores();
            }
            return Respuesta;
        }
        //
        public long SiguienteConsecutivo()
        {
            // The next number comes entirely from the chosen class; this method adds nothing to
            // it.
            long Respuesta = 0;
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.SiguienteConsecutivo();
            }
            else
            {
                Respuesta = ClassFactores.SiguienteConsecutivo();
            }
            return Respuesta;
        }
        //
        public DataTable LeerModoProtegidoFactores(string consecutivo)
        {
            // The number stays a string here, and any parsing is left to the chosen class.
            DataTable Respuesta = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.LeerModoProtegidoFactores(consecutivo);
            }
            else
            {
                Respuesta = ClassFactores.LeerModoProtegidoFactores(consecutivo);
            }
            return Respuesta;
        }
        #endregion
        //
        #region Sobre pedido
        public bool InsertFactores2(int idfactor, long consecutivo, string valor, int statuss)
        {
            // All four values pass through untouched, including the caller's own id and
            // consecutivo.
            bool Respuesta = false;
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.InsertFactores2(idfactor, consecutivo, valor, statuss);
            }
            else
            {
                Respuesta = ClassFactores.InsertFactores2(idfactor, consecutivo, valor, statuss);
            }
            return Respuesta;
        }
        //
        public bool UpdateFactores2(int idfactor, long consecutivo, string valor)
        {
            // The update takes no status; only the id, number and value are forwarded.
            bool Respuesta = false;
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.UpdateFactores2(idfactor, consecutivo, valor);
            }
            else
            {
                Respuesta = ClassFactores.UpdateFactores2(idfactor, consecutivo, valor);
            }
            return Respuesta;
        }
        //
        public bool DeleteFactores2(int idfactor, long consecutivo)
        {
            // The delete forwards the consecutivo as well as the id, and what is done with it is
            // decided by the chosen class.
            bool Respuesta = false;
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.DeleteFactores2(idfactor, consecutivo);
            }
            else
            {
                Respuesta = ClassFactores.DeleteFactores2(idfactor, consecutivo);
            }
            return Respuesta;
        }
        //
        public int SiguienteFactores2()
        {
            // Returns an int from SiguienteFactores2, a separate call from the long
            // SiguienteConsecutivo2 below.
            int Respuesta = 0;
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.SiguienteFactores2();
            }
            else
            {
                Respuesta = ClassFactores.SiguienteFactores2();
            }
            return Respuesta;
        }
        //
        public DataTable ListaFactores2()
        {
            // Returns the chosen class's list as it is, with no filtering or sorting added here.
            DataTable Respuesta = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.ListaFactores2();
            }
            else
            {
                Respuesta = ClassFactores.ListaFactores2();
            }
            return Respuesta;
        }
        //
        public long SiguienteConsecutivo2()
        {
            // Returns the next number for the second value table exactly as the chosen class
            // computes it.
            long Respuesta = 0;
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.SiguienteConsecutivo2();
            }
            else
            {
                Respuesta = ClassFactores.SiguienteConsecutivo2();
            }
            return Respuesta;
        }
        //
        public DataTable LeerModoProtegidoFactores2(string consecutivo)
        {
            // Passes the string through unparsed, as LeerModoProtegidoFactores does.
            DataTable Respuesta = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.LeerModoProtegidoFactores2(consecutivo);
            }
            else
            {
                Respuesta = ClassFactores.LeerModoProtegidoFactores2(consecutivo);
            }
            return Respuesta;
        }
        #endregion
        //
        #region Todas las venta
        public bool InsertFactores3(int idfactor, long consecutivo, string valor, int statuss)
        {
            // Forwards to the third value table with the same routing as InsertFactores2.
            bool Respuesta = false;
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.InsertFactores3(idfactor, consecutivo, valor, statuss);
            }
            else
            {
                Respuesta = ClassFactores.InsertFactores3(idfactor, consecutivo, valor, statuss);
            }
            return Respuesta;
        }
        //
        public bool UpdateFactores3(int idfactor, long consecutivo, string valor)
        {
            // The update forwards id, number and value only; the status is not part of it.
            bool Respuesta = false;
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.UpdateFactores3(idfactor, consecutivo, valor);
            }
            else
            {
                Respuesta = ClassFactores.UpdateFactores3(idfactor, consecutivo, valor);
            }
            return Respuesta;
        }
        //
        public bool DeleteFactores3(int idfactor, long consecutivo)
        {
            // The delete forwards both id and consecutivo to the chosen class.
            bool Respuesta = false;
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.DeleteFactores3(idfactor, consecutivo);
            }
            else
            {
                Respuesta = ClassFactores.DeleteFactores3(idfactor, consecutivo);
            }
            return Respuesta;
        }
        //
        public int SiguienteFactores3()
        {
            // Returns an int from SiguienteFactores3, separate from the long
            // SiguienteConsecutivo3.
            int Respuesta = 0;
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.SiguienteFactores3();
            }
            else
            {
                Respuesta = ClassFactores.SiguienteFactores3();
            }
            return Respuesta;
        }
        //
        public DataTable ListaFactores3()
        {
            // A null from the chosen class passes through, because the empty table is always
            // replaced.
            DataTable Respuesta = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.ListaFactores3();
            }
            else
            {
                Respuesta = ClassFactores.ListaFactores3();
            }
            return Respuesta;
        }
        //
        public long SiguienteConsecutivo3()
        {
            // Returns the next number for the third value table as the chosen class computes it.
            long Respuesta = 0;
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.SiguienteConsecutivo3();
            }
            else
            {
                Respuesta = ClassFactores.SiguienteConsecutivo3();
            }
            return Respuesta;
        }
        //
        public DataTable LeerModoProtegidoFactores3(string consecutivo)
        {
            // Leaves any parsing of consecutivo to the chosen class.
            DataTable Respuesta = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.LeerModoProtegidoFactores3(consecutivo);
            }
            else
            {
                Respuesta = ClassFactores.LeerModoProtegidoFactores3(consecutivo);
            }
            return Respuesta;
        }
        #endregion
        //
        #region SobrePedOld
        public bool InsertFactores4(int idfactor, long consecutivo, string valor, int statuss)
        {
            // Forwards to the fourth value table with the same routing as the other inserts.
            bool Respuesta = false;
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.InsertFactores4(idfactor, consecutivo, valor, statuss);
            }
            else
            {
                Respuesta = ClassFactores.InsertFactores4(idfactor, consecutivo, valor, statuss);
            }
            return Respuesta;
        }
        //
        public bool UpdateFactores4(int idfactor, long consecutivo, string valor)
        {
            // Forwards id, number and value, with no status.
            bool Respuesta = false;
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.UpdateFactores4(idfactor, consecutivo, valor);
            }
            else
            {
                Respuesta = ClassFactores.UpdateFactores4(idfactor, consecutivo, valor);
            }
            return Respuesta;
        }
        //
        public bool DeleteFactores4(int idfactor, long consecutivo)
        {
            // Forwards both id and consecutivo to the chosen class's DeleteFactores4.
            bool Respuesta = false;
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.DeleteFactores4(idfactor, consecutivo);
            }
            else
            {
                Respuesta = ClassFactores.DeleteFactores4(idfactor, consecutivo);
            }
            return Respuesta;
        }
        //
        public int SiguienteFactores4()
        {
            // Returns an int from SiguienteFactores4, separate from the long
            // SiguienteConsecutivo4.
            int Respuesta = 0;
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.SiguienteFactores4();
            }
            else
            {
                Respuesta = ClassFactores.SiguienteFactores4();
            }
            return Respuesta;
        }
        //
        public DataTable ListaFactores4()
        {
            // Returns the chosen class's list unchanged, a null result included.
            DataTable Respuesta = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.ListaFactores4();
            }
            else
            {
                Respuesta = ClassFactores.ListaFactores4();
            }
            return Respuesta;
        }
        //
        public long SiguienteConsecutivo4()
        {
            // Returns the next number for the fourth value table as the chosen class computes it.
            long Respuesta = 0;
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.SiguienteConsecutivo4();
            }
            else
            {
                Respuesta = ClassFactores.SiguienteConsecutivo4();
            }
            return Respuesta;
        }
        //
        public DataTable LeerModoProtegidoFactores4(string consecutivo)
        {
            // Passes consecutivo through as a string; any parsing happens in the chosen class.
            DataTable Respuesta = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                Respuesta = ClassFactoresMy.LeerModoProtegidoFactores4(consecutivo);
            }
            else
            {
                Respuesta = ClassFactores.LeerModoProtegidoFactores4(consecutivo);
            }
            return Respuesta;
        }
        #endregion
    }
}
