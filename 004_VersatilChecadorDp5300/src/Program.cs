using System;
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
            // Connections as the other programs open them: local origin, cloud origin, then the
            // branch's databases for the branch this terminal works for.
            claseConexion ClassC = new claseConexion();
            if (!ClassC.SetParametrosJalmeniaLocalRadix() || !ClassC.SetParametrosJalmeniaNube()) { return; }
            ClassC.SetParametrosNSLE(new claseMireDor(1, "actualizaro").IdSucursal);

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
