using System;
using System.Data;
using System.Windows.Forms;
using DPUruNet;
using ZalviVan;

namespace VersatilChecadorDp5300
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada principal para la aplicación. Argumentos: IdEmpleado y nombre del
        /// empleado cuyas huellas se dan de alta.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Connections as PelbeLix opens them: local origin, cloud origin, then the databases of
            // the branch marked as working in the local origin.
            claseConexion ClassC = new claseConexion();
            if (!ClassC.SetParametrosJalmeniaLocalRadix() || !ClassC.SetParametrosJalmeniaNube()) { return; }
            DataTable dtInicio = new claseSucursalesJalmeniaLocal().LeerSucursalDeInicio();
            if (!new claseAssortedBase().DatatableWhithRows(dtInicio)) { return; }
            ClassC.SetParametrosNSLE(Convert.ToInt32(dtInicio.Rows[0]["suc_idsucursal"]));

            frmHuellaAlta64 oForm = new frmHuellaAlta64();
            if (args.Length > 0) { oForm.IdEmpleado = Convert.ToInt32(args[0]); }
            if (args.Length > 1) { oForm.Empleado = args[1]; }
            // With no reader connected _reader stays null and the form reports it.
            ReaderCollection lectores = ReaderCollection.GetReaders();
            if (lectores.Count > 0) { oForm._reader = lectores[0]; }
            Application.Run(oForm);
        }
    }
}
