/*
 * Imports catalogue data for the current branch from a central source into local storage: discount
 * and fixed price scales, schedules, time-based prices, article templates with their details and
 * categories, vehicles, payment methods, employees with their related records, employee profiles
 * and branch areas. Most imports come as a pair: a wrapper that sets the branch import flag
 * through ClassSucOLoc, runs a Base method and clears the flag in a finally block. The Base method
 * reads changed rows from the central class, passing it the value returned by the matching local
 * LeerUltimaImportacion call. Base methods either write each record locally as they go, stopping
 * at the first failed call, or build one command script that ClassC.LlamarSp runs in a single
 * call. While LeerSucIniImpoNube reports the flag set, any wrapper returns false without
 * importing, so one wrapper called from inside another would do nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Versatil
{
    partial class claseImportar
    {
        /// <summary>
        /// Runs the discount-scale import under the branch import flag. If the flag is already set,
        /// nothing is imported and false is returned. Continuar records whether this call set the
        /// flag itself, so only the call that set it clears it in finally.
        /// </summary>
        private bool ImportandoEscalasDescuentoFijaSingle()
        {
            bool Continuar = false;
            // InicioImporta starts true only when the flag is clear, and from then on it holds the
            // running success result for the rest of the method.
            bool InicioImporta = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);
            if (InicioImporta)
            {
                // If setting the flag fails, Continuar stays false, the import is skipped and the
                // finally block leaves the flag as it is.
                InicioImporta = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                Continuar = InicioImporta;
            }
            try
            {
                if (InicioImporta)
                {
                    // The command name is a fixed prefix, then the branch id, the letter t and the
                    // terminal id. For example, branch 3 on terminal 7 gives the prefix followed
                    // by 3t7.
                    string str = "impescdescfs"
                            + ClassO.IdSucursal.ToString() + "t"
                            + ClassO.IdTerminal.ToString();
                    string CommandSQL = ImportandoEscalasDescuentoFijaBase();
                    // The whole script built by ImportandoEscalasDescuentoFijaBase goes to
                    // LlamarSp in one call against the local target, and that call's boolean
                    // result becomes the import result.
                    InicioImporta = ClassC.LlamarSp(str, CommandSQL, "local");
                }
            }
            finally
            {
                // The flag is cleared even when the import failed; the method returns true only
                // when both the import and the release succeed.
                if (Continuar)
                {
                    InicioImporta = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && InicioImporta;
                }
            }
            return InicioImporta;
        }
        /// <summary>
        /// Builds the same script and makes the same single LlamarSp call as
        /// ImportandoEscalasDescuentoFijaSingle, but never reads or sets the branch import flag, so
        /// it runs even while another import holds the flag.
        /// </summary>
        private bool ImportandoEscalasDescuentoFija()
        {
            string str = "impescdescfs"
                        + ClassO.IdSucursal.ToString() + "t"
                        + ClassO.IdTerminal.ToString();
            string CommandSQL = ImportandoEscalasDescuentoFijaBase();
            bool InicioImporta = ClassC.LlamarSp(str, CommandSQL, "local");

            return InicioImporta;
        }
        /// <summary>
        /// Builds a SQL script, without running it, that replaces each changed discount scale and
        /// its detail rows locally. For each header row it appends a local delete, then an insert
        /// produced by the central class. Detail inserts are appended only when the detail read
        /// returns rows, and they are preceded by one delete of that scale's local details. With no
        /// changed headers the method returns an empty string.
        /// </summary>
        private string ImportandoEscalasDescuentoFijaBase()
        {
            string CommandSQL = string.Empty;

            ZalviVan.claseEscalasDescuentoFija ClassEDF = new ZalviVan.claseEscalasDescuentoFija();
            ZalviVan.claseEscalasDescuentoFijaLocal ClassEDFo = new ZalviVan.claseEscalasDescuentoFijaLocal();
            // The value read locally is passed straight to the central read, which uses it to pick
            // the scale rows returned for import.
            string UltimaImportacion = ClassEDFo.LeerUltimaImportacionEscala();
            DataTable dtEscala = ClassEDF.LeerModoProtegidoEscala(UltimaImportacion);
            // hayReg is reused below for the detail check, so this first value only decides
            // whether the outer loop runs.
            bool hayReg = ClassAb.DatatableWhithRows(dtEscala);
            if (hayReg)
            {
                foreach (DataRow dr in dtEscala.Rows)
                {
                    string consecutivo = dr["edf_consecutivo"].ToString();
                    // edf_id is read twice: as an int for the detail lookup and as text for the
                    // delete and insert builders. A DBNull here makes Convert.ToInt32 throw, which
                    // ends the build with an exception.
                    int id = Convert.ToInt32(dr["edf_id"]);
                    string strId = dr["edf_id"].ToString();
                    string nombre = dr["edf_nombre"].ToString();
                    int estatus = Convert.ToInt32(dr["edf_status"]);
                    // The delete comes before the insert in the script, so the local row for this
                    // id is removed before the incoming row is inserted.
                    CommandSQL += ClassEDFo.DeleteEscala(strId);
                    CommandSQL += ClassEDF.InsertEscala(strId, consecutivo, nombre, estatus);

                    // Detail rows are read by the numeric id for every header, which means one
                    // central read per scale.
                    DataTable dtDetalle = ClassEDF.LeerEscalaDetalle(id);
                    hayReg = ClassAb.DatatableWhithRows(dtDetalle);
                    if (hayReg)
                    {
                        // Details are cleared once per scale, before its insert loop, so every
                        // detail insert for this scale follows the delete in the script. When the
                        // detail read returns no rows, no delete is appended and the scale's
                        // existing local details stay in place.
                        CommandSQL += ClassEDFo.DeleteEscalaDet(strId);
                        foreach (DataRow dr2 in dtDetalle.Rows)
                        {
                            int idEscala = Convert.ToInt32(dr2["edfd_idescala"]);
                            int idSucursal = Convert.ToInt32(dr2["edfd_idsucursal"]);
                            int idArticulo = Convert.ToInt32(dr2["edfd_idarticulo"]);
                            string Tipo = dr2["edfd_tipo"].ToString();
                            string Cantidad = dr2["edfd_cantidad"].ToString();
                            CommandSQL += ClassEDF.InsertEscalaDet(idEscala, idSucursal, idArticulo, Tipo, Cantidad);
                        }
                    }
                }
            }
            return CommandSQL;
        }
        /// <summary>
        /// Wraps the fixed price-scale import in the branch flag, using the same acquire/release
        /// pattern as the discount scales.
        /// </summary>
        private bool ImportandoEscalasArtFija()
        {
            bool Continuar = false;
            bool InicioImporta = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);
            if (InicioImporta)
            {
                InicioImporta = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                Continuar = InicioImporta;
            }
            try
            {
                if (InicioImporta)
                {
                    // Unlike the discount scales, the fixed price-scale Base method performs its
                    // writes directly and returns a boolean instead of a script.
                    InicioImporta = ImportandoEscalasArtFijaBase();
                }
            }
            finally
            {
                if (Continuar)
                {
                    InicioImporta = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && InicioImporta;
                }
            }
            return InicioImporta;
        }
        /// <summary>
        /// Replaces each changed fixed price scale locally, one call per write. It deletes the
        /// local header, inserts the incoming one, and then, if the central side has detail rows,
        /// clears the local details and inserts each row. Only the header delete and insert set
        /// iniProceso; the first of them that fails ends the loop and is returned. With no changed
        /// rows the method returns true.
        /// </summary>
        private bool ImportandoEscalasArtFijaBase()
        {
            bool iniProceso = true;

            ZalviVan.claseEscalasDePrecioFija ClassEDF = new ZalviVan.claseEscalasDePrecioFija();
            ZalviVan.claseEscalasDePrecioFijaLocal ClassEDFo = new ZalviVan.claseEscalasDePrecioFijaLocal();
            string UltimaImportacion = ClassEDFo.LeerUltimaImportacionEscala();
            DataTable dtEscala = ClassEDF.LeerModoProtegidoEscala(UltimaImportacion);
            bool hayReg = ClassAb.DatatableWhithRows(dtEscala);
            if (hayReg)
            {
                foreach (DataRow dr in dtEscala.Rows)
                {
                    long consecutivo = Convert.ToInt64(dr["epaf_consecutivo"]);
                    int id = Convert.ToInt32(dr["epaf_id"]);
                    string nombre = dr["epaf_nombre"].ToString();
                    int estatus = Convert.ToInt32(dr["epaf_status"]);
                    // The insert runs only after the delete for the same id reports success.
                    iniProceso = ClassEDFo.DeleteEscala(id);
                    if (iniProceso)
                    {
                        iniProceso = ClassEDFo.InsertEscala(consecutivo, id, nombre, estatus);
                    }

                    if (iniProceso)
                    {
                        // Details are read per scale id, and only after the header has been
                        // replaced.
                        DataTable dtDetalle = ClassEDF.LeerEscalaDetalle(id);
                        hayReg = ClassAb.DatatableWhithRows(dtDetalle);
                        if (hayReg)
                        {
                            ClassEDFo.DeleteEscalaDetalle(id);
                            foreach (DataRow dr2 in dtDetalle.Rows)
                            {
                                int idEscala = Convert.ToInt32(dr2["epafd_idescala"]);
                                int idSucursal = Convert.ToInt32(dr2["epafd_idsucursal"]);
                                int idArticulo = Convert.ToInt32(dr2["epafd_idarticulo"]);
                                string Precio = dr2["epafd_precio"].ToString();

                                ClassEDFo.InsertEscalaDetalle(idEscala, idSucursal, idArticulo, Precio);
                            }
                        }
                    }
                    // Breaking here stops at the first failed header write: later scales are not
                    // imported, and earlier ones stay replaced.
                    if (!iniProceso)
                    {
                        break;
                    }
                }
            }
            return iniProceso;
        }
        /// <summary>
        /// Wraps the schedule import in the branch flag, using the same acquire/release pattern and
        /// return rule.
        /// </summary>
        private bool ImportandoHorarios()
        {
            bool Continuar = false;
            bool InicioImporta = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);
            if (InicioImporta)
            {
                InicioImporta = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                Continuar = InicioImporta;
            }
            try
            {
                if (InicioImporta)
                {
                    InicioImporta = ImportandoHorariosBase();
                }
            }
            finally
            {
                if (Continuar)
                {
                    InicioImporta = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && InicioImporta;
                }
            }
            return InicioImporta;
        }
        /// <summary>
        /// Replaces each changed schedule locally by deleting its id and inserting the incoming
        /// row, stopping at the first failed call. With no changed rows it returns true.
        /// </summary>
        private bool ImportandoHorariosBase()
        {
            bool iniProceso = true;
                        
            ZalviVan.claseHorarios ClassHD = new ZalviVan.claseHorarios();
            ZalviVan.claseHorariosLocal ClassHDo = new ZalviVan.claseHorariosLocal();
            // The value read locally is passed to the central read to decide which schedule rows
            // come back.
            string UltimaImportacion = ClassHDo.LeerUltimaImportacion();
            DataTable dtHorario = ClassHD.LeerModoProtegido(UltimaImportacion);
            bool hayReg = ClassAb.DatatableWhithRows(dtHorario);
            if (hayReg)
            {
                foreach (DataRow dr in dtHorario.Rows)
                {
                    long consecutivo = Convert.ToInt64(dr["hor_consecutivo"]);
                    int id = Convert.ToInt32(dr["hor_id"]);
                    string nombre = dr["hor_nombre"].ToString();
                    // A DBNull start or end makes Convert.ToDateTime throw, so the method exits by
                    // exception; the wrapper's finally still clears the flag it set.
                    DateTime inicio = Convert.ToDateTime(dr["hor_inicio"]);
                    DateTime fin = Convert.ToDateTime(dr["hor_fin"]);
                    int estatus = Convert.ToInt32(dr["hor_status"]);
                    iniProceso = ClassHDo.DeleteHorario(id);
                    if (iniProceso)
                    {
                        iniProceso = ClassHDo.InsertHorario(consecutivo, id, nombre, inicio, fin, estatus);
                    }

                    // The loop ends at the first failed delete or insert, and schedules already
                    // replaced stay replaced.
                    if (!iniProceso)
                    {
                        break;
                    }
                }
            }
            return iniProceso;
        }
        /// <summary>
        /// Wrapper for time-based prices that follows the same set, run and clear order as the
        /// other wrappers. It returns false when the flag was busy, could not be set, the import
        /// failed, or the flag could not be cleared.
        /// </summary>
        private bool ImportandoHorariosDePrecio()
        {
            bool Continuar = false;
            bool InicioImporta = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);
            if (InicioImporta)
            {
                InicioImporta = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                Continuar = InicioImporta;
            }
            try
            {
                if (InicioImporta)
                {
                    InicioImporta = ImportandoHorariosDePrecioBase();
                }
            }
            finally
            {
                if (Continuar)
                {
                    InicioImporta = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && InicioImporta;
                }
            }
            return InicioImporta;
        }
        /// <summary>
        /// Replaces each changed time-based price row locally with a delete and an insert by id.
        /// Each row carries seven per-weekday integers along with its start and end times, and the
        /// loop stops at the first failed call.
        /// </summary>
        private bool ImportandoHorariosDePrecioBase()
        {
            bool iniProceso = true;
                        
            ZalviVan.clasePreciosPorHorario ClassHD = new ZalviVan.clasePreciosPorHorario();
            ZalviVan.clasePreciosPorHorarioLocal ClassHDo = new ZalviVan.clasePreciosPorHorarioLocal();
            string UltimaImportacion = ClassHDo.LeerUltimaImportacion();
            DataTable dtHorario = ClassHD.LeerModoProtegido(UltimaImportacion);
            bool hayReg = ClassAb.DatatableWhithRows(dtHorario);
            if (hayReg)
            {
                foreach (DataRow dr in dtHorario.Rows)
                {
                    long consecutivo = Convert.ToInt64(dr["horp_consecutivo"]);
                    int id = Convert.ToInt32(dr["horp_id"]);
                    string nombre = dr["horp_nombre"].ToString();
                    DateTime inicio = Convert.ToDateTime(dr["horp_inicio"]);
                    DateTime fin = Convert.ToDateTime(dr["horp_fin"]);
                    // The weekday columns are read as integers and passed Sunday through Saturday,
                    // which is the order InsertHorario receives them.
                    int domingo = Convert.ToInt32(dr["horp_domingo"]);
                    int lunes = Convert.ToInt32(dr["horp_lunes"]);
                    int martes = Convert.ToInt32(dr["horp_martes"]);
                    int miercoles = Convert.ToInt32(dr["horp_miercoles"]);
                    int jueves = Convert.ToInt32(dr["horp_jueves"]);
                    int viernes = Convert.ToInt32(dr["horp_viernes"]);
                    int sabado = Convert.ToInt32(dr["horp_sabado"]);
                    int estatus = Convert.ToInt32(dr["horp_status"]);
                    iniProceso = ClassHDo.DeleteHorario(id);
                    if (iniProceso)
                    {
                        iniProceso = ClassHDo.InsertHorario(consecutivo, id, nombre, inicio, fin,
                            domingo, lunes, martes, miercoles, jueves, viernes, sabado, estatus);
                    }

                    if (!iniProceso)
                    {
                        break;
                    }
                }
            }
            return iniProceso;
        }
        /// <summary>
        /// Imports article templates in three steps under one hold of the flag: template headers,
        /// then their detail rows, then template categories. Each step runs only if the step before
        /// it returned true.
        /// </summary>
        private bool ImportandoArticulosPlantillas()
        {
            bool Continuar = false;
            bool InicioImporta = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);
            if (InicioImporta)
            {
                InicioImporta = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                Continuar = InicioImporta;
            }
            try
            {
                if (InicioImporta)
                {
                    InicioImporta = ImportandoArticulosPlantillasBase();
                }

                if (InicioImporta)
                {
                    // This step is skipped when the header step failed, and a failure here in turn
                    // skips the categories step.
                    InicioImporta = ImportandoArticulosPlantillasDetalleBase();
                }
            
                if (InicioImporta)
                {
                    // Categories are imported last, and only when both template steps succeeded.
                    InicioImporta = ImportandoArticulosPlantillasCategoriasBase();
                }
            }
            finally
            {
                if (Continuar)
                {
                    // One clear of the flag covers all three steps, and a failed clear turns an
                    // otherwise successful run into false.
                    InicioImporta = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && InicioImporta;
                }
            }
            return InicioImporta;
        }
        /// <summary>
        /// Replaces each changed template header locally with a delete and then an insert on its
        /// id, stopping at the first failure. With no changed rows it returns true.
        /// </summary>
        private bool ImportandoArticulosPlantillasBase()
        {
            bool iniProceso = true;
                        
            ZalviVan.claseArticulosPlantillasa ClassPla = new ZalviVan.claseArticulosPlantillasa();
            ZalviVan.claseArticulosPlantillasaLocal ClassPlaLoc = new ZalviVan.claseArticulosPlantillasaLocal();
            string UltimaImportacion = ClassPlaLoc.LeerUltimaImportacion();
            DataTable dtPlantilla = ClassPla.LeerModoProtegido(UltimaImportacion);
            bool hayReg = ClassAb.DatatableWhithRows(dtPlantilla);
            if (hayReg)
            {
                foreach (DataRow dr in dtPlantilla.Rows)
                {
                    long consecutivo = Convert.ToInt64(dr["pla_consecutivo"]);
                    int id = Convert.ToInt32(dr["pla_id"]);
                    int idcliente = Convert.ToInt32(dr["pla_idcliente"]);
                    string nomcliente = dr["pla_nombrecliente"].ToString();
                    int idcategoria = Convert.ToInt32(dr["pla_idcategoria"]);
                    string nomcategoria = dr["pla_nombrecategoria"].ToString();
                    string descplantilla = dr["pla_descripcionplantilla"].ToString();
                    int estatus = Convert.ToInt32(dr["pla_status"]);
                    // The client and category names are stored as text in the template row next to
                    // their ids.
                    iniProceso = ClassPlaLoc.DeleteArticuloFiltro(id);
                    if (iniProceso)
                    {
                        iniProceso = ClassPlaLoc.InsertArticuloFiltro(consecutivo, id, idcliente, nomcliente, idcategoria,
                            nomcategoria, descplantilla, estatus);
                    }

                    if (!iniProceso)
                    {
                        break;
                    }
                }
            }
            
            return iniProceso;
        }
        /// <summary>
        /// Imports template detail rows in two passes. First it collects the distinct template ids
        /// found in the changed rows and clears each one's local details; then it inserts every
        /// row. Deleting per template up front, instead of per row, keeps a later row from wiping
        /// out rows of the same template inserted just before it. For example, rows for templates
        /// 5, 5 and 8 give two deletes (5 and 8) followed by three inserts.
        /// </summary>
        private bool ImportandoArticulosPlantillasDetalleBase()
        {
            bool iniProceso = true;

            ZalviVan.claseArticulosPlantillasa ClassPla = new ZalviVan.claseArticulosPlantillasa();
            ZalviVan.claseArticulosPlantillasaLocal ClassPlaLoc = new ZalviVan.claseArticulosPlantillasaLocal();
            // This method uses the detail-specific last-import value, which is read separately
            // from the header one.
            string UltimaImportacion = ClassPlaLoc.LeerUltimaImportacionDetalle();
            DataTable dtPlantillaDetalle = ClassPla.LeerModoProtegidoDetalle(UltimaImportacion);
            bool hayReg = ClassAb.DatatableWhithRows(dtPlantillaDetalle);

            if (hayReg)
            {
                // Checking Contains keeps the ids distinct and in first-seen order. Each check
                // scans the ids found so far.
                List<int> list_id = new List<int>();

                foreach (DataRow dr2 in dtPlantillaDetalle.Rows)
                {
                    int id = Convert.ToInt32(dr2["plad_idplantilla"]);
                    if (!list_id.Contains(id))
                    {
                        list_id.Add(id);
                    }
                }

                foreach (int item in list_id)
                {
                    iniProceso = ClassPlaLoc.DeleteArticuloFiltroDetalle(item);
                    if (!iniProceso)
                    {
                        break;
                    }
                }


                // If any delete failed, no detail row is inserted and false is returned, and
                // templates deleted before the failure are left with no details.
                if (iniProceso)
                {
                    foreach (DataRow dr2 in dtPlantillaDetalle.Rows)
                    {
                        long consecutivo = Convert.ToInt64(dr2["plad_consecutivo"]);
                        int idPlantilla = Convert.ToInt32(dr2["plad_idplantilla"]);
                        string NombreArticulo = dr2["plad_nombrearticulo"].ToString();
                        string Cantidad = dr2["plad_cantidad"].ToString();
                        string UnidadDeMedida = dr2["plad_unidaddemedida"].ToString();
                        string PrecioUnitario = dr2["plad_preciounitario"].ToString();
                        string CostoM1 = dr2["plad_costom1"].ToString();
                        string Margen = dr2["plad_margen"].ToString();
                        int idArticulo = Convert.ToInt32(dr2["plad_idarticulo"]);

                        iniProceso = ClassPlaLoc.InsertArticuloFiltroDetalle(consecutivo, idPlantilla, NombreArticulo,
                            Cantidad, UnidadDeMedida, PrecioUnitario, CostoM1, Margen, idArticulo);
                        // The first failed insert stops the pass, and the rows after it are not
                        // written.
                        if (!iniProceso)
                        {
                            break;
                        }
                    }
                }
            }
            return iniProceso;
        }
        /// <summary>
        /// Replaces each changed template category locally with a delete and an insert on its id,
        /// stopping at the first failed call.
        /// </summary>
        private bool ImportandoArticulosPlantillasCategoriasBase()
        {
            bool iniProceso = true;

            ZalviVan.claseArticulosPlantillasCategorias ClassPlaCat = new ZalviVan.claseArticulosPlantillasCategorias();
            ZalviVan.claseArticulosPlantillasCategoriasLocal ClassPlaCatLoc = new ZalviVan.claseArticulosPlantillasCategoriasLocal();
            string UltimaImportacion = ClassPlaCatLoc.LeerUltimaImportacion();
            DataTable dtPlantilla = ClassPlaCat.LeerModoProtegido(UltimaImportacion);
            bool hayReg = ClassAb.DatatableWhithRows(dtPlantilla);
            if (hayReg)
            {
                foreach (DataRow dr in dtPlantilla.Rows)
                {
                    long consecutivo = Convert.ToInt64(dr["catp_consecutivo"]);
                    int id = Convert.ToInt32(dr["catp_id"]);
                    string descpripcion = dr["catp_descripcion"].ToString();
                    int estatus = Convert.ToInt32(dr["catp_status"]);
                    iniProceso = ClassPlaCatLoc.DeleteCategoria(id);
                    if (iniProceso)
                    {
                        iniProceso = ClassPlaCatLoc.InsertCategoria(consecutivo, id, descpripcion, estatus);
                    }
                    if (!iniProceso)
                    {
                        break;
                    }
                }
            }

            return iniProceso;
        }
        /// <summary>
        /// Wrapper for the vehicle import. The flag is cleared in finally even if the Base method
        /// throws, and the exception still propagates to the caller.
        /// </summary>
        private bool ImportandoVehiculos()
        {
            bool Continuar = false;
            bool InicioImporta = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);
            if (InicioImporta)
            {
                InicioImporta = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                Continuar = InicioImporta;
            }
            try
            {
                if (InicioImporta)
                {
                    InicioImporta = ImportandoVehiculosBase();
                }
            }
            finally
            {
                if (Continuar)
                {
                    InicioImporta = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && InicioImporta;
                }
            }
            return InicioImporta;
        }
        /// <summary>
        /// Replaces each changed workshop vehicle locally. Most descriptive fields, including year,
        /// doors and cylinders, are passed as text, the photo as bytes, and the last quotation as a
        /// date.
        /// </summary>
        private bool ImportandoVehiculosBase()
        {
            bool iniProceso = true;

            ZalviVan.claseTallerVehiculos ClassVeh = new ZalviVan.claseTallerVehiculos();
            ZalviVan.claseTallerVehiculosLocal ClassVehLoc = new ZalviVan.claseTallerVehiculosLocal();

            string UltimaImportacion = ClassVehLoc.LeerUltimaImportacion();
            DataTable dtVehiculo = ClassVeh.LeerModoProtegido(UltimaImportacion);
            bool hayReg = ClassAb.DatatableWhithRows(dtVehiculo);
            if (hayReg)
            {
                foreach (DataRow dr in dtVehiculo.Rows)
                {
                    long consecutivo = Convert.ToInt64(dr["talu_consecutivo"]);
                    int id = Convert.ToInt32(dr["talu_id"]);
                    string descripcion = dr["talu_descripcion"].ToString();
                    string descripcionReporte = dr["talu_descripcionreporte"].ToString();
                    string marca = dr["talu_marca"].ToString();
                    string modelo = dr["talu_modelo"].ToString();
                    string puertas = dr["talu_puertas"].ToString();
                    string anio = dr["talu_anio"].ToString();
                    string motor = dr["talu_motor"].ToString();
                    string cilindros = dr["talu_cilindros"].ToString();
                    string placas = dr["talu_placas"].ToString();
                    string serie = dr["talu_serie"].ToString();
                    string color = dr["talu_color"].ToString();
                    string transmision = dr["talu_transmision"].ToString();
                    string traccion = dr["talu_traccion"].ToString();
                    string noeconomico = dr["talu_noeconomico"].ToString();
                    string noinventario = dr["talu_noinventario"].ToString();
                    string nounidad = dr["talu_nounidad"].ToString();
                    string oficialia = dr["talu_oficialia"].ToString();
                    int idcliente = Convert.ToInt32(dr["talu_idcliente"]);
                    string nomcliente = dr["talu_cliente"].ToString();
                    // A DBNull last-quotation date makes Convert.ToDateTime throw, which ends the
                    // import for this vehicle and all later ones.
                    DateTime ultimaCotizacion = Convert.ToDateTime(dr["talu_ultimacotizacion"]);
                    // ColumnToByteArray receives the row and the column name and returns the photo
                    // as a byte array.
                    byte[] foto = ClassAb.ColumnToByteArray(dr, "talu_foto");
                    string observaciones = dr["talu_observaciones"].ToString();
                    int estatus = Convert.ToInt32(dr["talu_status"]);
                    // Each vehicle is deleted and then inserted by id, with the insert only after
                    // a successful delete; the first failure ends the loop.
                    iniProceso = ClassVehLoc.DeleteVehiculo(id);
                    if (iniProceso)
                    {
                        iniProceso = ClassVehLoc.InsertVehiculo(consecutivo, id, descripcion, descripcionReporte,
                            marca, modelo, puertas, anio, motor, cilindros, placas, serie, color, transmision, traccion,
                            noeconomico, noinventario, nounidad, oficialia, idcliente, nomcliente, ultimaCotizacion,
                            foto, observaciones, estatus);
                    }

                    if (!iniProceso)
                    {
                        break;
                    }
                }
            }
            
            return iniProceso;
        }
        /// <summary>
        /// Wrapper for payment methods that uses the same set and clear sequence as the other
        /// wrappers.
        /// </summary>
        private bool ImportandoFormasDePago()
        {
            bool Continuar = false;
            bool InicioImporta = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);
            if (InicioImporta)
            {
                InicioImporta = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                Continuar = InicioImporta;
            }
            try
            {
                if (InicioImporta)
                {
                    InicioImporta = ImportandoFormasDePagoBase();
                }
            }
            finally
            {
                if (Continuar)
                {
                    InicioImporta = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && InicioImporta;
                }
            }
            return InicioImporta;
        }
        /// <summary>
        /// Unlike the other catalogues, payment methods are written with a single UpdateFormaDePago
        /// call per row instead of a delete and an insert. The first failed call stops the loop and
        /// returns false.
        /// </summary>
        private bool ImportandoFormasDePagoBase()
        {
            bool iniProceso = true;

            ZalviVan.claseCatFormaDePago ClassCP = new ZalviVan.claseCatFormaDePago();            
            ZalviVan.claseCatFormaDePagoLocal ClassCPLoc = new ZalviVan.claseCatFormaDePagoLocal();

            string UltimaImportacion = ClassCPLoc.LeerUltimaImportacion();
            DataTable dtFormaPago = ClassCP.LeerModoProtegido(UltimaImportacion);
            bool hayReg = ClassAb.DatatableWhithRows(dtFormaPago);
            if (hayReg)
            {
                foreach (DataRow dr in dtFormaPago.Rows)
                {
                    long consecutivo = Convert.ToInt64(dr["cat_consecutivo"]);
                    int id = Convert.ToInt32(dr["cat_id"]);
                    string clave = dr["cat_clave"].ToString();
                    string descripcionsat = dr["cat_descripcionsat"].ToString();
                    string descripcioninterna = dr["cat_descripcioninterna"].ToString();
                    // The charge is converted to decimal, and a DBNull value in that column
                    // throws.
                    decimal cargo = Convert.ToDecimal(dr["cat_cargo"]);
                    int idarticulocargo = Convert.ToInt32(dr["cat_idarticulocargo"]);
                    byte[] imagen = ClassAb.ColumnToByteArray(dr, "cat_imagen");
                    int activoenventa = Convert.ToInt32(dr["cat_activoenventa"]);
                    int activoencfdi = Convert.ToInt32(dr["cat_activoencfdi"]);
                    int favorito = Convert.ToInt32(dr["cat_favorito"]);                    
                    int estatus = Convert.ToInt32(dr["cat_status"]);

                    iniProceso = ClassCPLoc.UpdateFormaDePago(consecutivo, id, clave, descripcionsat, 
                        descripcioninterna, cargo, idarticulocargo, imagen, 
                        activoenventa, activoencfdi, favorito, estatus);
                    if (!iniProceso)
                    {
                        break;
                    }
                }
            }
            

            
            return iniProceso;
        }
        /// <summary>
        /// Wrapper for employees. Its Base method builds a script instead of writing row by row.
        /// </summary>
        private bool ImportandoEmpleados()
        {
            bool Continuar = false;
            bool InicioImporta = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);
            if (InicioImporta)
            {
                InicioImporta = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                Continuar = InicioImporta;
            }
            try
            {
                if (InicioImporta)
                {
                    InicioImporta = ImportandoEmpleadosBase();
                }
            }
            finally
            {
                if (Continuar)
                {
                    InicioImporta = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && InicioImporta;
                }
            }
            return InicioImporta;
        }
        /// <summary>
        /// Builds one script for all changed employees and runs it with a single LlamarSp call. For
        /// each employee it appends deletes for the employee row, addresses, permissions,
        /// fingerprint data and schedule. It then appends inserts for the employee and for whatever
        /// addresses, permissions, fingerprints and schedule rows the central reads return. The
        /// script goes to LlamarSp only after every employee has been processed, and with no
        /// changed employees the method returns true without calling it.
        /// </summary>
        private bool ImportandoEmpleadosBase()
        {
            bool iniProceso = true;

            ZalviVan.claseEmpleados ClassEmpl = new ZalviVan.claseEmpleados();
            ZalviVan.claseEmpleadosLocal ClassEmpLoc = new ZalviVan.claseEmpleadosLocal();
            ZalviVan.claseEmpleadosPermisos ClassEmpPer = new ZalviVan.claseEmpleadosPermisos();
            ZalviVan.claseEmpleadosPermisosLocal ClassEmpPerLoc = new ZalviVan.claseEmpleadosPermisosLocal();
            
            string UltimaImportacion = ClassEmpLoc.LeerUltimaImportacionEmpleado();
            DataTable dtEmpleado = ClassEmpl.LeerModoProtegidoEmpleados(UltimaImportacion);
            bool hayReg = ClassAb.DatatableWhithRows(dtEmpleado);
            if (hayReg)
            {
                // strStr gathers the statements for all employees, and AppendLine puts each
                // builder result on its own line.
                StringBuilder strStr = new StringBuilder();

                foreach (DataRow dr in dtEmpleado.Rows)
                {
                    long consecutivo = Convert.ToInt64(dr["empl_consecutivo"]);
                    int id = Convert.ToInt32(dr["empl_id"]);
                    string nombre = dr["empl_nombre"].ToString();
                    string genero = dr["empl_genero"].ToString();
                    string puesto = dr["empl_puesto"].ToString();
                    string direccion = dr["empl_direccion"].ToString();
                    string telefono = dr["empl_telefono"].ToString();
                    string celular = dr["empl_celular"].ToString();
                    string correo = dr["empl_correo"].ToString();
                    // The hire, leave and validity dates must all be non-null, because
                    // Convert.ToDateTime throws on DBNull and that stops the build before anything
                    // is sent.
                    DateTime fingreso = Convert.ToDateTime(dr["empl_fechaingreso"]);
                    DateTime fbaja = Convert.ToDateTime(dr["empl_fechabaja"]);
                    DateTime fvigencia = Convert.ToDateTime(dr["empl_fechavigencia"]);
                    byte[] foto = ClassAb.ColumnToByteArray(dr, "empl_foto");
                    string observaciones = dr["empl_observaciones"].ToString();
                    // Integer flags such as usuariodesistema, comandero, verNombre and
                    // imagenStretch are passed through unchanged.
                    int usuariodesistema = Convert.ToInt32(dr["empl_usuariodesistema"]);
                    string passlogin = dr["empl_password"].ToString();
                    string passlogin2 = dr["empl_passwordrapido"].ToString();
                    int comandero = Convert.ToInt32(dr["empl_comandero"]);
                    int a = Convert.ToInt32(dr["empl_a"]);
                    int r = Convert.ToInt32(dr["empl_r"]);
                    int g = Convert.ToInt32(dr["empl_g"]);
                    int b = Convert.ToInt32(dr["empl_b"]);
                    string nombreCorto = dr["empl_nombrecorto"].ToString();
                    int verNombre = Convert.ToInt32(dr["empl_vernombre"]);
                    int verBold = Convert.ToInt32(dr["empl_bold"]);
                    int verWhite = Convert.ToInt32(dr["empl_white"]);
                    byte[] imagen = ClassAb.ColumnToByteArray(dr, "empl_imagen");
                    int imagenStretch = Convert.ToInt32(dr["empl_imagenstretch"]);
                    int sucursal = Convert.ToInt32(dr["empl_idsucursal"]);
                    string sucursalnombre = dr["empl_nombresucursal"].ToString();
                    int universal = Convert.ToInt32(dr["empl_universal"]);
                    int perfil = Convert.ToInt32(dr["empl_idperfil"]);
                    string perfilnombre = dr["empl_perfil"].ToString();
                    int areaproduccion = Convert.ToInt32(dr["empl_idareaproduccion"]);
                    int agenda = Convert.ToInt32(dr["empl_agenda"]);
                    int turno = Convert.ToInt32(dr["empl_idhorario"]);
                    int estatusLocal = Convert.ToInt32(dr["empl_status"]);

                    // IMPORTANDO EMPLEADOS
                    // BORRANDO LA TABLA POR ID                    
                    strStr.AppendLine(ClassEmpLoc.DeleteEmpleado(id));
                    // All five deletes for this employee are appended before any insert, so the
                    // script clears the employee's local rows in every related table before
                    // rebuilding them.
                    strStr.AppendLine(ClassEmpLoc.DeleteDirecciones(id));
                    strStr.AppendLine(ClassEmpPerLoc.DeletePermisos(id));
                    strStr.AppendLine(ClassEmpLoc.DeleteEmpleadosDedos(id));
                    strStr.AppendLine(ClassEmpLoc.DeleteHorario(id));
                    #region Inicio de comando de insert
                    // The argument order differs from the read order: nombreCorto comes before a,
                    // r, g and b, and verBold and verWhite come before verNombre.
                    strStr.AppendLine(ClassEmpLoc.InsertEmpleadoStr(consecutivo, id, nombre, genero,
                        puesto, direccion, telefono, celular, correo, fingreso, fbaja, fvigencia,
                        foto, observaciones, usuariodesistema, passlogin, passlogin2,
                        comandero, nombreCorto, a, r,
                        g, b, verBold, verWhite, verNombre, imagen, imagenStretch,
                        sucursal, sucursalnombre, universal, perfil, perfilnombre,
                        areaproduccion, agenda, turno, estatusLocal));
                    #endregion

                    // IMPORTANDO DIRECCIONES
                    DataTable dt2 = ClassEmpl.LeerDirecciones(id); 
                    // Address rows come from a central read for this employee id, and each row is
                    // inserted with its own empd_idempleado value.
                    bool hayReg2 = ClassAb.DatatableWhithRows(dt2);
                    if (hayReg2)
                    {
                        foreach (DataRow dr2 in dt2.Rows)
                        {
                            #region Datos de la tabla direcciones
                            int idempleado = Convert.ToInt32(dr2["empd_idempleado"]);
                            string iddireccion    = dr2["empd_iddireccion"].ToString();
                            string nombre2        = dr2["empd_direccion"].ToString();
                            string razonsocial    = dr2["empd_razonsocial"].ToString();
                            string rfc            = dr2["empd_rfc"].ToString();
                            string licencia       = dr2["empd_licencia"].ToString();
                            int idcatfigura       = Convert.ToInt32(dr2["empd_idcatfigura"]);
                            string clavefigura    = dr2["empd_catfiguraclave"].ToString();
                            string calle          = dr2["empd_calle"].ToString();
                            string numext         = dr2["empd_numext"].ToString();
                            string numint         = dr2["empd_numint"].ToString();
                            string colonia        = dr2["empd_colonia"].ToString();
                            string coloniaclave   = dr2["empd_coloniaclave"].ToString();
                            string estado         = dr2["empd_estado"].ToString();
                            string estadoclave    = dr2["empd_estadoclave"].ToString();
                            string municipio      = dr2["empd_municipio"].ToString();
                            string municipioclave = dr2["empd_municipioclave"].ToString();
                            string localidad      = dr2["empd_localidad"].ToString();
                            string localidadclave = dr2["empd_localidadclave"].ToString();
                            string pais           = dr2["empd_pais"].ToString();
                            string paisclave      = dr2["empd_paisclave"].ToString();
                            string codigopostal   = dr2["empd_cp"].ToString();
                            string referencia     = dr2["empd_referencia"].ToString();
                            int favorita          = Convert.ToInt32(dr2["empd_favorita"]);
                            #endregion
                            strStr.AppendLine(ClassEmpLoc.InsertDireccion(idempleado, iddireccion, nombre2,
                                razonsocial, rfc, licencia, idcatfigura, clavefigura, calle, numext, numint, 
                                colonia, coloniaclave, estado, estadoclave, municipio, municipioclave,
                                localidad, localidadclave, pais, paisclave, codigopostal, referencia,
                                favorita));
                        }
                    }

                    // IMPORTANDO PERMISOS
                    DataTable dt3 = ClassEmpPer.LeerPermisos(id);
                    // Each permission row becomes one insert carrying the employee id and the
                    // permission text.
                    bool hayReg3 = ClassAb.DatatableWhithRows(dt3);
                    if (hayReg3)
                    {
                        foreach (DataRow dr3 in dt3.Rows)
                        {
                            id = Convert.ToInt32(dr3["per_idempleado"]);
                            string permiso = dr3["per_permiso"].ToString();
                            strStr.AppendLine(ClassEmpPerLoc.InsertPermisos(id, permiso));
                        }
                    }

                    // IMPORTANDO DEDOS
                    DataTable dt4 = ClassEmpl.LeerEmpleadosDedos(id);
                    // Fingerprint rows carry only the employee id and the raw bytes from
                    // ded_dedobyte.
                    bool hayReg4 = ClassAb.DatatableWhithRows(dt4);
                    if (hayReg4)
                    {
                        foreach (DataRow dr2 in dt4.Rows)
                        {
                            #region Campos de la tabla dedos
                            int idEmpleado = Convert.ToInt32(dr2["ded_idempleado"]);
                            byte[] dedoByte = ClassAb.ColumnToByteArray(dr2, "ded_dedobyte");
                            #endregion
                            strStr.AppendLine(ClassEmpLoc.InsertEmpleadoDedo(idEmpleado, dedoByte));
                        }
                    }

                    // IMPORTANDO HORARIOS
                    DataTable dt5 = ClassEmpl.LeerHorarioEmpleado(id);
                    // Each schedule row is one day, identified by hor_iddia and hor_dia. Both the
                    // display times and their value columns are passed through as text, and
                    // descanso and mostrarenagenda as integers.
                    bool hayReg5 = ClassAb.DatatableWhithRows(dt5);
                    if (hayReg5)
                    {
                        foreach (DataRow dr2 in dt5.Rows)
                        {
                            #region Campos de la tabla horario
                            int idEmpleado   = Convert.ToInt32(dr2["hor_idempleado"]);
                            int idDia        = Convert.ToInt32(dr2["hor_iddia"]);
                            string dia            = dr2["hor_dia"].ToString();
                            string diaValue       = dr2["hor_diavalue"].ToString();
                            string entrada        = dr2["hor_entrada"].ToString();
                            string comidaInicio   = dr2["hor_comidainicio"].ToString();
                            string comidaFin      = dr2["hor_comidafin"].ToString();
                            string salida         = dr2["hor_salida"].ToString();
                            string entradaValue   = dr2["hor_entradavalue"].ToString();
                            string comidaInicio2  = dr2["hor_comidainiciovalue"].ToString();
                            string comidaFin2     = dr2["hor_comidafinvalue"].ToString();
                            string salida2        = dr2["hor_salidavalue"].ToString();
                            int descanso         = Convert.ToInt32(dr2["hor_descanso"]);
                            int mostrarenagenda  = Convert.ToInt32(dr2["hor_mostrarenagenda"]);
                            #endregion
                            strStr.AppendLine(ClassEmpLoc.InsertHorario(idEmpleado, idDia, dia, diaValue,
                                entrada, comidaInicio, comidaFin, salida, entradaValue, comidaInicio2,
                                comidaFin2, salida2, descanso, mostrarenagenda));
                        }
                    }
                }
                // Trimming means LlamarSp is skipped when the builders produced only whitespace,
                // in which case iniProceso stays true.
                if (strStr.ToString().Trim().Length > 0)
                {
                    // The command name is built like the discount-scale one but with its own
                    // prefix: prefix, branch id, t, terminal id.
                    string str = "usudirs"
                        + ClassO.IdSucursal.ToString() + "t"
                        + ClassO.IdTerminal.ToString();
                    iniProceso = ClassC.LlamarSp(str, strStr.ToString(), "local");
                    
                }
            }
            return iniProceso;
        }
        /// <summary>
        /// Wrapper for employee profiles that uses the same set and clear pattern.
        /// </summary>
        private bool ImportandoEmpleadosPerfiles()
        {
            bool Continuar = false;
            bool InicioImporta = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);
            if (InicioImporta)
            {
                InicioImporta = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                Continuar = InicioImporta;
            }
            try
            {
                if (InicioImporta)
                {
                    InicioImporta = ImportandoEmpleadosPerfilesBase();
                }
            }
            finally
            {
                if (Continuar)
                {
                    InicioImporta = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && InicioImporta;
                }
            }
            return InicioImporta;
        }
        /// <summary>
        /// Replaces each changed profile locally, then its permission set. It deletes and inserts
        /// the profile, deletes the profile's local permissions, and then inserts one row per
        /// section and permission from the central read. Any failed call ends both loops and
        /// becomes the result.
        /// </summary>
        private bool ImportandoEmpleadosPerfilesBase()
        {
            bool iniProceso = true;

            ZalviVan.claseEmpleadosPerfiles ClassEmpl = new ZalviVan.claseEmpleadosPerfiles();
            ZalviVan.claseEmpleadosPerfilesLocal ClassEmplLoc = new ZalviVan.claseEmpleadosPerfilesLocal();

            ZalviVan.claseEmpleadosPerfilesPermisos ClassPer = new ZalviVan.claseEmpleadosPerfilesPermisos();
            ZalviVan.claseEmpleadosPerfilesPermisosLocal ClassPerLoc = 
                new ZalviVan.claseEmpleadosPerfilesPermisosLocal();
            
            string UltimaImportacion = ClassEmplLoc.LeerUltimaImportacion();
            DataTable dtEmpleado = ClassEmpl.LeerModoProtegido(UltimaImportacion);
            bool hayReg = ClassAb.DatatableWhithRows(dtEmpleado);
            if (hayReg)
            {

                foreach (DataRow dr in dtEmpleado.Rows)
                {
                    long consecutivo = Convert.ToInt64(dr["per_consecutivo"]);
                    int id = Convert.ToInt32(dr["per_id"]);
                    string nombre = dr["per_nombre"].ToString();
                    
                    int estatusdeperfil = Convert.ToInt32(dr["per_status"]);
                    // The profile insert runs only after the delete succeeds.
                    iniProceso = ClassEmplLoc.DeletePerfil(id);
                    if (iniProceso)
                    {
                        iniProceso = ClassEmplLoc.InsertPerfil(consecutivo, id, nombre, estatusdeperfil);
                    }

                    if (iniProceso)
                    {
                        // Permissions are read from the central side only after the profile row
                        // was written successfully.
                        DataTable dtx = ClassPer.LeerPermisos(id);
                        bool hayRegx = ClassAb.DatatableWhithRows(dtx);
                        // Local permissions are always removed, and central permissions are
                        // inserted when any exist.
                        iniProceso = ClassPerLoc.DeletePermisos(id);
                        if (hayRegx)
                        {
                            // If the permission delete failed, no permission is inserted, and the
                            // outer loop then stops on the same false value.
                            if (iniProceso)
                            {
                                foreach (DataRow dr2 in dtx.Rows)
                                {
                                    string seccion = dr2["perp_seccion"].ToString();
                                    string permiso = dr2["perp_permiso"].ToString();

                                    iniProceso = ClassPerLoc.InsertPermisos(id, seccion, permiso);
                                    if (!iniProceso)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    if (!iniProceso)
                    {
                        break;
                    }
                }
            }
            
            return iniProceso;
        }
        
        /// <summary>
        /// Wrapper for branch areas that uses the same set and clear pattern and the same return
        /// rule.
        /// </summary>
        private bool ImportandoAreasDeSucursal()
        {
            bool Continuar = false;
            bool InicioImporta = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);
            if (InicioImporta)
            {
                InicioImporta = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                Continuar = InicioImporta;
            }
            try
            {
                if (InicioImporta)
                {
                    InicioImporta = ImportandoAreasDeSucursalBase();
                }
            }
            finally
            {
                if (Continuar)
                {
                    InicioImporta = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && InicioImporta;
                }
            }
            return InicioImporta;
        }
        /// <summary>
        /// Replaces each changed branch area locally with a delete and an insert on its id, passing
        /// are_activa separately from are_status. It stops at the first failed call and returns
        /// true when nothing changed.
        /// </summary>
        private bool ImportandoAreasDeSucursalBase()
        {
            bool iniProceso = true;

            ZalviVan.claseAreasSucursala ClassAre = new ZalviVan.claseAreasSucursala();
            ZalviVan.claseAreasSucursalaLocal ClassAreLoc = new ZalviVan.claseAreasSucursalaLocal();           

            string UltimaImportacion = ClassAreLoc.LeerUltimaImportacion();
            DataTable dtEmpleado = ClassAre.LeerModoProtegido(UltimaImportacion);
            bool hayReg = ClassAb.DatatableWhithRows(dtEmpleado);
            if (hayReg)
            {
                foreach (DataRow dr in dtEmpleado.Rows)
                {
                    long consecutivo = Convert.ToInt64(dr["are_consecutivo"]);
                    int id = Convert.ToInt32(dr["are_id"]);
                    string nombre = dr["are_nombre"].ToString();

                    int activa = Convert.ToInt32(dr["are_activa"]);
                    int estatus = Convert.ToInt32(dr["are_status"]);
                    iniProceso = ClassAreLoc.DeleteArea(id);
                    if (iniProceso)
                    {
                        iniProceso = ClassAreLoc.InsertArea(consecutivo, id, nombre, activa, estatus);
                    }

                    if (!iniProceso)
                    {
                        break;
                    }
                }
            }

            return iniProceso;
        }
    }
}
