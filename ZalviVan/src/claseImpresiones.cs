/*
 * Sends each report to a formatter class, using the printer settings of the branch that
 * claseMireDor(1) reports. Every printing method follows the same path. It builds claseMireDor(1),
 * loads claseSucursalesImpresorasLocal for that object's IdSucursal, reads DriverT1 and calls the
 * formatter with ImpresoraT1, CortarT1 and a value of 40 for drivers 1, 3 and 5, or 32 for drivers
 * 2, 4 and 6. Any other driver value prints nothing. The branch, terminal and cut arguments only
 * choose which data is printed, never the printer. The lookup objects live in fields, and each
 * method except AAImprimir replaces them on every call.
 */
using System.Data;
using System.IO.Ports;
using System.Management;

namespace ZalviVan
{
    /// <summary>
    /// Holds a single stock-report method that follows the same lookup-and-dispatch pattern as
    /// claseImprimirCortes, but uses its own fields and formatter.
    /// </summary>
    public class claseImprimirAssorted
    {
        /// <summary>
        /// Built here with the parameterless constructor, but ImprimirRepArtExistencias replaces it
        /// with claseMireDor(1) before reading it.
        /// </summary>
        claseMireDor ClassJalmenia = new claseMireDor();
        /// <summary>
        /// Replaced on every call by an instance built for the branch that ClassJalmenia reports,
        /// so the initial parameterless object is never read for printing.
        /// </summary>
        claseSucursalesImpresorasLocal ClassImpresoras = new claseSucursalesImpresorasLocal();
        /// <summary>
        /// This formatter is the only field kept across calls; it receives the printer name, the
        /// cut flag and the 40 or 32 value.
        /// </summary>
        claseImprimir80mmAssorted Class80mm = new claseImprimir80mmAssorted();
        /// <summary>
        /// The printer is found from the branch that claseMireDor(1) reports, not from idsucursal.
        /// idsucursal, dtArticulos, sucursal and almacen only feed the report. ImprimirT1 is not
        /// checked here, so any driver from 1 to 6 prints.
        /// </summary>
        public void ImprimirRepArtExistencias(int idsucursal, DataTable dtArticulos, string sucursal, string almacen)
        {
            // Reassigning here means the field always holds the most recent lookup. A second call
            // repeats the lookup instead of reusing the first result.
            ClassJalmenia = new claseMireDor(1);
            ClassImpresoras = new claseSucursalesImpresorasLocal(ClassJalmenia.IdSucursal);
            // Worked cases: DriverT1 = 5 takes the first group and passes 40; DriverT1 = 4 takes
            // the second group and passes 32; DriverT1 = 0 or 7 hits default and returns without
            // any output.
            switch (ClassImpresoras.DriverT1)
            {
                case 1:
                case 3:
                case 5:
                    // Here the 40 or 32 value is the last argument, after the report data. The
                    // claseImprimirCortes methods pass it right after a fixed 1.
                    Class80mm.ImprimirArticulosExistencias(ClassImpresoras.ImpresoraT1, ClassImpresoras.CortarT1, idsucursal, dtArticulos, sucursal, almacen,40);
                    break;
                case 2:
                case 4:
                case 6:
                    Class80mm.ImprimirArticulosExistencias(ClassImpresoras.ImpresoraT1, ClassImpresoras.CortarT1, idsucursal,dtArticulos, sucursal, almacen, 32);
                    break;
                default:
                    return;
            }
        }
    }

    /// <summary>
    /// Prints the parts of X and Z cut reports, one public method per part, each choosing the
    /// printer in the same way.
    /// </summary>
    public class claseImprimirCortes
    {
        /// <summary>
        /// Shared lookup of the current branch and terminal. Each printing method overwrites it
        /// with claseMireDor(1).
        /// </summary>
        claseMireDor ClassO = new claseMireDor();
        /// <summary>
        /// Printer settings for the branch. Every method except AAImprimir reloads this field
        /// before reading ImprimirT1, DriverT1, ImpresoraT1 and CortarT1.
        /// </summary>
        claseSucursalesImpresorasLocal ClassImpreLoc = new claseSucursalesImpresorasLocal();
        /// <summary>
        /// One formatter instance is reused by all methods of this class.
        /// </summary>
        claseImprimir80mmCortes Class80mm = new claseImprimir80mmCortes();
        public void AAImprimir(int IdTicket, bool Abrir)
        {
            // Unlike the other methods, AAImprimir does not reload ClassImpreLoc. It reads
            // whatever the previous call left in the field, or the parameterless instance if no
            // other method has run yet.
            if (ClassImpreLoc.ImprimirT1)
            {
                switch (ClassImpreLoc.DriverT1)
                {
                    case 1:
                        break;
                    case 2:
                        break;
                    case 3:
                        break;
                    case 4:
                        break;
                    case 5:
                        break;
                    case 6:
                        break;
                    default:
                        return;
                }
            }
        }
        /// <summary>
        /// Prints the totals for shift cut IdCorteX. The printer comes from the branch given by
        /// claseMireDor(1), while IdSucursal, IdTerminal and IdCorteX only choose the data. Nube,
        /// primeraimpresion and permisoimprimirtotales are passed through unchanged.
        /// </summary>
        public void ImprimirTotalesCorteX(int IdSucursal, int IdTerminal, int IdCorteX, bool Nube, bool primeraimpresion, bool permisoimprimirtotales)
        {
            // The argument 1 is passed unchanged. Only the resulting IdSucursal is used to load
            // printer settings, so the IdSucursal parameter of this method does not affect which
            // printer is used.
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            // The check comes before the switch, so when ImprimirT1 is false the driver value is
            // never looked at and nothing is sent.
            if (!ClassImpreLoc.ImprimirT1)
            {
                return;
            }
            switch(ClassImpreLoc.DriverT1)
            {
                case 1:
                case 3:
                case 5:
                    Class80mm.ImprimirTotalesCorteXVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdCorteX,1, 40, Nube, primeraimpresion, permisoimprimirtotales);
                    break;
                case 2:
                case 4:
                case 6:
                    Class80mm.ImprimirTotalesCorteXVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdCorteX, 1, 32, Nube, primeraimpresion, permisoimprimirtotales);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Prints from DataTables the caller has already filled rather than from ids, so this
        /// method does no data lookup of its own. It only chooses the printer settings and the 40
        /// or 32 value.
        /// </summary>
        public void ImprimirConteoIngresadoCx(bool primeraimpresion, bool permisoimprimirtotales, bool imprimirhora, DataTable dtcx, DataTable dtefectivo, DataTable dtdocumentos, DataTable dtencabezado)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            if (!ClassImpreLoc.ImprimirT1) { return; }
            int d = ClassImpreLoc.DriverT1;
            switch (d)
            {
                case 1:
                case 3:
                case 5:
                    // A C# switch shares one scope across its sections, so the second group has to
                    // use different local names (id2, ren2) instead of redeclaring id1 and ren1.
                    int id1 = 1;
                    int ren1 = 40;
                    // Both groups pass a fixed 1 and differ only in the 40 or 32 value. The
                    // DataTables are handed on unchanged.
                    Class80mm.ImprimirConteoCxVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, id1, ren1, primeraimpresion, permisoimprimirtotales, imprimirhora, dtcx, dtefectivo, dtdocumentos, dtencabezado);
                    break;
                case 2:
                case 4:
                case 6:
                    int id2=1;
                    int ren2 = 32;
                    Class80mm.ImprimirConteoCxVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, id2, ren2, primeraimpresion, permisoimprimirtotales, imprimirhora, dtcx, dtefectivo, dtdocumentos, dtencabezado);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Prints a cut's documents from the given tables. It also tells the formatter whether the
        /// cut belongs to a terminal other than the one claseMireDor(1) reports.
        /// </summary>
        public void ImprimirDocs(bool primeraimpresion, bool imprimirhora, int idsucursal, int idterminal, int idcorte, string tipocorte, DataTable dtcorte, DataTable dtencabezado)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            if (!ClassImpreLoc.ImprimirT1) { return; }
            // Compares the terminal reported by claseMireDor(1) with the idterminal argument. For
            // example, a reported terminal of 3 and an argument of 5 give true; a reported
            // terminal of 3 and an argument of 3 give false.
            bool esdiferente = ClassO.IdTerminal != idterminal ? true : false;
            int d = ClassImpreLoc.DriverT1;
            switch (d)
            {
                case 1:
                case 3:
                case 5:
                    int id1 = 1;
                    int ren1 = 40;
                    // In this call tipocorte comes before the 40 or 32 value, so that value is the
                    // fifth argument here, not the seventh as in the other methods.
                    Class80mm.ImprimirDocsVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, id1, tipocorte, ren1, esdiferente, primeraimpresion, imprimirhora, idsucursal, idterminal, idcorte, dtcorte, dtencabezado);
                    break;
                case 2:
                case 4:
                case 6:
                    int id2 = 1;
                    int ren2 = 32;
                    Class80mm.ImprimirDocsVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, id2, tipocorte, ren2, esdiferente, primeraimpresion, imprimirhora, idsucursal, idterminal, idcorte, dtcorte, dtencabezado);
                    break;
                default:
                    return;
            }
        }
        /// <summary>
        /// Prints the item list of X cut idcortex. nube and permisoimprimirtotales go to the
        /// formatter with no check here.
        /// </summary>
        public void ImprimirArticulosCorteX(int idsucursal, int idterminal, int idcortex, bool nube, bool permisoimprimirtotales)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            if (!ClassImpreLoc.ImprimirT1) { return; }
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                case 3:
                case 5:
                    // Drivers 1, 3 and 5 get 40. The branch, terminal and cut ids come from the
                    // caller, not from ClassO.
                    Class80mm.ImprimirListaArticulosXVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idcortex, 1, 40, nube, permisoimprimirtotales);
                    break;
                case 2:
                case 4:
                case 6:
                    Class80mm.ImprimirListaArticulosXVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idcortex, 1, 32, nube, permisoimprimirtotales);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Same dispatch as ImprimirArticulosCorteX, but calls the Cla2 item-list formatter for the
        /// X cut.
        /// </summary>
        public void ImprimirArticulosCla2CorteX(int idsucursal, int idterminal, int idcortex, bool nube, bool permisoimprimirtotales)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            if (!ClassImpreLoc.ImprimirT1) { return; }
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                case 3:
                case 5:
                    Class80mm.ImprimirListaArticulosCla2XVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idcortex, 1, 40, nube, permisoimprimirtotales);
                    break;
                case 2:
                case 4:
                case 6:
                    Class80mm.ImprimirListaArticulosCla2XVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idcortex, 1, 32, nube, permisoimprimirtotales);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Prints the X cut report by vendedores. Disabled printing and unknown driver values both
        /// end the method with no output.
        /// </summary>
        public void ImprimirVendedoresCorteX(int idsucursal, int idterminal, int idcortex, bool nube, bool permisoimprimirtotales)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            if (!ClassImpreLoc.ImprimirT1) { return; }
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                case 3:
                case 5:
                    Class80mm.ImprimirVendedoresXVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idcortex, 1, 40, nube, permisoimprimirtotales);
                    break;
                case 2:
                case 4:
                case 6:
                    Class80mm.ImprimirVendedoresXVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idcortex, 1, 32, nube, permisoimprimirtotales);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Prints the X cut report by cajeros. It follows the same guard and driver grouping as the
        /// other X methods.
        /// </summary>
        public void ImprimirCajerosCorteX(int idsucursal, int idterminal, int idcortex, bool nube, bool permisoimprimirtotales)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            if (!ClassImpreLoc.ImprimirT1) { return; }
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                case 3:
                case 5:
                    Class80mm.ImprimirCajerosXVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idcortex, 1, 40, nube, permisoimprimirtotales);
                    break;
                case 2:
                case 4:
                case 6:
                    Class80mm.ImprimirCajerosXVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idcortex, 1, 32, nube, permisoimprimirtotales);
                    break;
                default:
                    return;
            }
        }
        /// <summary>
        /// Uses a wrapping if instead of an early return. The behavior is the same: no output when
        /// ImprimirT1 is false. This formatter takes no permisoimprimirtotales argument.
        /// </summary>
        public void ImprimirPagoAProveedoresCorteX(int IdSucursal, int IdTerminal, int IdCorteX, bool Nube)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            if (ClassImpreLoc.ImprimirT1)
            {
                switch (ClassImpreLoc.DriverT1)
                {
                    case 1:
                    case 3:
                    case 5:
                        // Drivers 1, 3 and 5 pass 40 after the fixed 1. Drivers 2, 4 and 6 take
                        // the next group and pass 32.
                        Class80mm.ImprimirPagosAProveedoresCorteXVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdCorteX, 1, 40, Nube);
                        break;
                    case 2:
                    case 4:
                    case 6:
                        Class80mm.ImprimirPagosAProveedoresCorteXVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdCorteX, 1, 32, Nube);
                        break;
                    default:
                        return;
                }
            }
        }
        /// <summary>
        /// Prints the X cut section for vales a empleados. Like the other four-argument methods, it
        /// has no permission or first-print flags.
        /// </summary>
        public void ImprimirValesAEmpleadosCorteX(int IdSucursal, int IdTerminal, int IdCorteX, bool Nube)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            if (ClassImpreLoc.ImprimirT1)
            {
                switch (ClassImpreLoc.DriverT1)
                {
                    case 1:
                    case 3:
                    case 5:
                        Class80mm.ImprimirValesAEmpleadosCorteXVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdCorteX, 1, 40, Nube);
                        break;
                    case 2:
                    case 4:
                    case 6:
                        Class80mm.ImprimirValesAEmpleadosCorteXVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdCorteX, 1, 32, Nube);
                        break;
                    default:
                        return;
                }
            }
        }
        /// <summary>
        /// Sends the Cla2 summary of X cut IdCorteX to ImprimirCla2CorteXVersatil, and only Nube is
        /// passed through besides the ids.
        /// </summary>
        public void ImprimirCla2CorteX(int IdSucursal, int IdTerminal, int IdCorteX, bool Nube)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            if (ClassImpreLoc.ImprimirT1)
            {
                switch (ClassImpreLoc.DriverT1)
                {
                    case 1:
                    case 3:
                    case 5:
                        Class80mm.ImprimirCla2CorteXVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdCorteX, 1, 40, Nube);
                        break;
                    case 2:
                    case 4:
                    case 6:
                        Class80mm.ImprimirCla2CorteXVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdCorteX, 1, 32, Nube);
                        break;
                    default:
                        return;
                }
            }
        }
        /// <summary>
        /// Prints the tax section of the X cut, choosing 40 or 32 from the driver group. It returns
        /// silently for any other driver.
        /// </summary>
        public void ImprimirImpuestosCorteX(int IdSucursal, int IdTerminal, int IdCorteX, bool Nube)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            if (ClassImpreLoc.ImprimirT1)
            {
                switch (ClassImpreLoc.DriverT1)
                {
                    case 1:
                    case 3:
                    case 5:
                        Class80mm.ImprimirImpuestosCorteXVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdCorteX, 1, 40, Nube);
                        break;
                    case 2:
                    case 4:
                    case 6:
                        Class80mm.ImprimirImpuestosCorteXVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdCorteX, 1, 32, Nube);
                        break;
                    default:
                        return;
                }
            }
        }
        /// <summary>
        /// Z-cut counterpart of ImprimirTotalesCorteX. Same argument order, with IdCorteZ in place
        /// of IdCorteX and both flags passed unchanged.
        /// </summary>
        public void ImprimirTotalesCorteZ(int IdSucursal, int IdTerminal, int IdCorteZ, bool Nube, bool primeraimpresion, bool permisoimprimirtotales)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            if (ClassImpreLoc.ImprimirT1)
            {
                switch (ClassImpreLoc.DriverT1)
                {
                    case 1:
                    case 3:
                    case 5:
                        // For example, DriverT1 = 1 sends ImprimirTotalesCorteZVersatil the
                        // arguments (ImpresoraT1, CortarT1, IdSucursal, IdTerminal, IdCorteZ, 1,
                        // 40, Nube, primeraimpresion, permisoimprimirtotales).
                        Class80mm.ImprimirTotalesCorteZVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdCorteZ, 1, 40, Nube, primeraimpresion, permisoimprimirtotales);
                        break;
                    case 2:
                    case 4:
                    case 6:
                        Class80mm.ImprimirTotalesCorteZVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdCorteZ, 1, 32, Nube, primeraimpresion, permisoimprimirtotales);
                        break;
                    default:
                        return;
                }
            }
        }
        /// <summary>
        /// Prints the item list of Z cut idcortez. It checks ImprimirT1 first and sends nothing
        /// when it is false.
        /// </summary>
        public void ImprimirArticulosCorteZ(int idsucursal, int idterminal, int idcortez, bool nube, bool permisoimprimirtotales)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            if (!ClassImpreLoc.ImprimirT1) { return; }
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                case 3:
                case 5:
                    Class80mm.ImprimirListaArticulosZVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idcortez, 1, 40, nube, permisoimprimirtotales);
                    break;
                case 2:
                case 4:
                case 6:
                    Class80mm.ImprimirListaArticulosZVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idcortez, 1, 32, nube, permisoimprimirtotales);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Z-cut counterpart of ImprimirArticulosCla2CorteX. Only the called formatter and the cut
        /// id differ.
        /// </summary>
        public void ImprimirArticulosCla2CorteZ(int idsucursal, int idterminal, int idcortez, bool nube, bool permisoimprimirtotales)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            if (!ClassImpreLoc.ImprimirT1) { return; }
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                case 3:
                case 5:
                    Class80mm.ImprimirListaArticulosCla2ZVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idcortez, 1, 40, nube, permisoimprimirtotales);
                    break;
                case 2:
                case 4:
                case 6:
                    Class80mm.ImprimirListaArticulosCla2ZVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idcortez, 1, 32, nube, permisoimprimirtotales);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Prints the Z cut report by vendedores, with the printer found from the branch of
        /// claseMireDor(1) and not from idsucursal.
        /// </summary>
        public void ImprimirVendedoresCorteZ(int idsucursal, int idterminal, int idcortez, bool nube, bool permisoimprimirtotales)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            if (!ClassImpreLoc.ImprimirT1) { return; }
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                case 3:
                case 5:
                    Class80mm.ImprimirVendedoresZVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idcortez, 1, 40, nube, permisoimprimirtotales);
                    break;
                case 2:
                case 4:
                case 6:
                    Class80mm.ImprimirVendedoresZVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idcortez, 1, 32, nube, permisoimprimirtotales);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Prints the Z cut report by cajeros. The 40 or 32 value comes only from DriverT1, never
        /// from the caller.
        /// </summary>
        public void ImprimirCajerosCorteZ(int idsucursal, int idterminal, int idcortez, bool nube, bool permisoimprimirtotales)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            if (!ClassImpreLoc.ImprimirT1) { return; }
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                case 3:
                case 5:
                    Class80mm.ImprimirCajerosZVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idcortez, 1, 40, nube, permisoimprimirtotales);
                    break;
                case 2:
                case 4:
                case 6:
                    Class80mm.ImprimirCajerosZVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idcortez, 1, 32, nube, permisoimprimirtotales);
                    break;
                default:
                    return;
            }
        }
        /// <summary>
        /// Sends the Cla2 summary of Z cut IdCorteZ. The wrapping if gives the same no-output
        /// result as the early returns used elsewhere.
        /// </summary>
        public void ImprimirCla2CorteZ(int IdSucursal, int IdTerminal, int IdCorteZ, bool Nube)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            if (ClassImpreLoc.ImprimirT1)
            {
                switch (ClassImpreLoc.DriverT1)
                {
                    case 1:
                    case 3:
                    case 5:
                        Class80mm.ImprimirCla2CorteZVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdCorteZ, 1, 40, Nube);
                        break;
                    case 2:
                    case 4:
                    case 6:
                        Class80mm.ImprimirCla2CorteZVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdCorteZ, 1, 32, Nube);
                        break;
                    default:
                        return;
                }
            }
        }
        /// <summary>
        /// Prints the tax section of the Z cut. Each call reloads ClassO and ClassImpreLoc, so a
        /// change in the branch settings takes effect on the next print.
        /// </summary>
        public void ImprimirImpuestosCorteZ(int IdSucursal, int IdTerminal, int IdCorteZ, bool Nube)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            if (ClassImpreLoc.ImprimirT1)
            {
                switch (ClassImpreLoc.DriverT1)
                {
                    case 1:
                    case 3:
                    case 5:
                        Class80mm.ImprimirImpuestosCorteZVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdCorteZ,1, 40, Nube);
                        break;
                    case 2:
                    case 4:
                    case 6:
                        Class80mm.ImprimirImpuestosCorteZVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdCorteZ, 1, 32, Nube);
                        break;
                    default:
                        return;
                }
            }
        }
    }
}
