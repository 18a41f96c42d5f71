/*
 * Copies pending CFDI records of five kinds from one store through per-branch, per-terminal stored
 * procedures run on the "local" connection, then saves each batch's documents as bytes and marks
 * the batch as sent. BajarCfdisAll claims a branch-level flag, runs the five transfer methods in a
 * fixed order, and clears the flag in a finally block. Each transfer method repeats one pattern:
 * check connectivity, read a batch, call the procedure, store documents, mark the batch, then read
 * again. The state they share is ClassO's branch and terminal ids and the helper objects ClassC
 * and ClassAb.
 */
using System;
using System.Windows.Forms;
using ZalviVan;
using System.Data;

namespace Versatil
{
    partial class claseImportar
    {

    /// <summary>
    /// Runs all five transfers only after this call has itself set the branch flag to 1, so a flag
    /// that already reads true, or a write that fails, skips every transfer.
    /// </summary>
    private void BajarCfdisAll()
        {
            bool actualizarsucinifacglobal = false;

            // The read is negated, so true here means the flag currently reads false and the
            // transfers may start.
            bool banderabajarfac = !ClassSucOLoc.LeerSucIniSubirFacturasGlobales(ClassO.IdSucursal);
            if (banderabajarfac == true)
            {
                // If writing 1 fails, banderabajarfac becomes false and actualizarsucinifacglobal
                // stays false, so nothing runs and the finally block does not write 0 over a flag
                // this call never set.
                banderabajarfac = ClassSucOLoc.UpdateSucIniSubirFacturasGlobales(ClassO.IdSucursal, 1);
                actualizarsucinifacglobal = banderabajarfac;
            }

            try
            {
                if (banderabajarfac == true)
                {

                    // Each method does its own connectivity check, so one that stops early does
                    // not stop the next. An exception from any of them skips the remaining ones
                    // but still reaches the finally block.
                    BajarFactura();
                    BajarFacturaGlobal();
                    BajarFacturaTraslado();
                    BajarNotaCredito();
                    BajarComplementoDePago();
                }
            }
            finally
            {
                if (actualizarsucinifacglobal == true)
                {
                    // Releases the lock by setting the flag back to 0. This runs only when this call
                    // set it, even if one of the downloads throws.
                    ClassSucOLoc.UpdateSucIniSubirFacturasGlobales(ClassO.IdSucursal,0);
                }
            }
        }

        /// <summary>
        /// Sends pending invoice records in batches until a step fails, no rows remain or the
        /// connectivity check fails.
        /// </summary>
        private void BajarFactura()
        {
            claseCfdiFacturaa ClassCfd = new claseCfdiFacturaa();
            claseCfdiFacturaaLocal ClassCfdLoc = new claseCfdiFacturaaLocal();

            // Nothing is read when the check fails, so a lost connection leaves every record
            // pending for a later run.
            bool internetok = ClassC.NubeActualizadaNube(false);
            if (internetok)
            {
                // The same arguments are used for the re-read at the end of each pass, so each
                // pass picks up whatever is still pending.
                DataTable dt = ClassCfd.LeerCfdisNoEnviados(true, 0, 1);
               bool rowsmm = ClassAb.DatatableWhithRows(dt);
       
                if (rowsmm)
                {
                    do
                    {
                        // With IdSucursal 3 and IdTerminal 2 the procedure name is "bajarfas3t2".
                        string spnub = "bajarfas" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString() ;
                        // The whole batch is turned into one string that becomes the procedure's
                        // argument.
                        string value = ClassCfd.InsertCfdiMM(dt);
                        bool banderamm = ClassC.LlamarSp(spnub, value,"local");

                        if (banderamm)
                        {
                            // Only the keys of the first row are used to look up documents, so
                            // documents belonging to other rows of the batch are not read here.
                            int ccfdloc = Convert.ToInt32(dt.Rows[0]["cfd_idlocal"]);
                            int cfdidsucursal = Convert.ToInt32(dt.Rows[0]["cfd_idsucursal"]);
                            int ccfdidterminal = Convert.ToInt32(dt.Rows[0]["cfd_idterminal"]);

                            DataTable dtdocs = ClassCfd.LeerDocsCfdis(ccfdloc, cfdidsucursal, ccfdidterminal);

                            bool rowsdocsmm = ClassAb.DatatableWhithRows(dtdocs);

                            // When the record has no documents, banderamm keeps the true from the
                            // procedure call and the batch is still marked as sent.
                            if (rowsdocsmm)
                            {
                                banderamm = ClassCfdLoc.GuardarDocsAsBytesMM(dtdocs);
                            }
                        }
                        if (banderamm)
                        {
                            int id = 1;
                            // Marks the rows of dt; id is always 1. If this did not change what
                            // LeerCfdisNoEnviados returns, the next pass would send the same rows
                            // again.
                            banderamm = ClassCfd.UpdateDocsyCfdisSubidos(id, dt);
                        }

                        if (banderamm)
                        {
                            // This re-read only happens after every earlier step succeeded; an
                            // empty result ends the loop like a failure.
                            dt = ClassCfd.LeerCfdisNoEnviados(true, 0, 1);
                            banderamm = ClassAb.DatatableWhithRows(dt);
                        }
                        rowsmm = banderamm;

                        // Connectivity is checked again on each pass, and a failed step is not
                        // retried in this run.
                        internetok = ClassC.NubeActualizadaNube(false);
                    } while (internetok && rowsmm);
                }
            }
        }

        /// <summary>
        /// Runs the same batch loop as BajarFactura for global invoice records, with the "bajarfgs"
        /// procedure prefix.
        /// </summary>
        private void BajarFacturaGlobal()
        {
            claseCfdiFacturaglobal ClassCfd = new claseCfdiFacturaglobal();
            claseCfdiFacturaglobalLocal ClassCfdLoc = new claseCfdiFacturaglobalLocal();

            bool internetok = ClassC.NubeActualizadaNube(false);
            if (internetok)
            {
                DataTable dt = ClassCfd.LeerCfdisNoEnviados(true, 0, 1);

                bool rowsmm = ClassAb.DatatableWhithRows(dt);

                if (rowsmm)
                {
                    do
                    {
                        // With IdSucursal 3 and IdTerminal 2 this yields "bajarfgs3t2".
                        string spnub = "bajarfgs" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                        string value = ClassCfd.InsertCfdiMM(dt);
                        bool banderamm = ClassC.LlamarSp(spnub, value, "local");

                        if (banderamm == true)
                        {
                            // Only the first row's keys select the documents to save.
                            int ccfdloc = Convert.ToInt32(dt.Rows[0]["cfd_idlocal"]);
                            int cfdidsucursal = Convert.ToInt32(dt.Rows[0]["cfd_idsucursal"]);
                            int ccfdidterminal = Convert.ToInt32(dt.Rows[0]["cfd_idterminal"]);

                            DataTable dtdocs = ClassCfd.LeerDocsCfdis(ccfdloc, cfdidsucursal, ccfdidterminal);

                            bool rowsdocsmm = ClassAb.DatatableWhithRows(dtdocs);

                            if (rowsdocsmm)
                            {
                                banderamm = ClassCfdLoc.GuardarDocsAsBytesMM(dtdocs);
                            }
                        }
                        if (banderamm == true)
                        {
                            int id = 1;
                            // The batch is marked only after the procedure call and any document
                            // save both succeeded.
                            banderamm = ClassCfd.UpdateDocsyCfdisSubidos(id, dt);
                        }

                        if (banderamm == true)
                        {
                            dt = ClassCfd.LeerCfdisNoEnviados(true, 0, 1);
                            banderamm = ClassAb.DatatableWhithRows(dt);
                        }
                        rowsmm = banderamm;

                        internetok = ClassC.NubeActualizadaNube(false);
                    } while (internetok && rowsmm);
                }
            }
        }

        /// <summary>
        /// Runs the batch loop for transfer invoice records, with its own reader and local helper
        /// classes.
        /// </summary>
        private void BajarFacturaTraslado()
        {
            claseCfdiFacturaTraslado ClassCfd = new claseCfdiFacturaTraslado();
            claseCfdiFacturaTrasladoLocal ClassCfdLoc = new claseCfdiFacturaTrasladoLocal();

            bool internetok = ClassC.NubeActualizadaNube(false);
            if (internetok)
            {
                DataTable dt = ClassCfd.LeerCfdisNoEnviados(true, 0, 1);

                bool rowsmm = ClassAb.DatatableWhithRows(dt);

                if (rowsmm)
                {
                    do
                    {
                        // The procedure name is the prefix, then the branch id, then "t", then the
                        // terminal id.
                        string spnub = "bajarfas" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                        string value = ClassCfd.InsertCfdiMM(dt);
                        bool banderamm = ClassC.LlamarSp(spnub, value, "local");

                        if (banderamm == true)
                        {
                            int ccfdloc = Convert.ToInt32(dt.Rows[0]["cfd_idlocal"]);
                            int cfdidsucursal = Convert.ToInt32(dt.Rows[0]["cfd_idsucursal"]);
                            int ccfdidterminal = Convert.ToInt32(dt.Rows[0]["cfd_idterminal"]);

                            DataTable dtdocs = ClassCfd.LeerDocsCfdis(ccfdloc, cfdidsucursal, ccfdidterminal);

                            bool rowsdocsmm = ClassAb.DatatableWhithRows(dtdocs);

                            if (rowsdocsmm)
                            {
                                // A failed document save stops the loop before the batch is
                                // marked, so those rows stay pending.
                                banderamm = ClassCfdLoc.GuardarDocsAsBytesMM(dtdocs);
                            }
                        }
                        if (banderamm == true)
                        {
                            int id = 1;
                            banderamm = ClassCfd.UpdateDocsyCfdisSubidos(id, dt);
                        }

                        if (banderamm == true)
                        {
                            dt = ClassCfd.LeerCfdisNoEnviados(true, 0, 1);
                            banderamm = ClassAb.DatatableWhithRows(dt);
                        }
                        // rowsmm carries the combined success of this pass into the loop
                        // condition.
                        rowsmm = banderamm;

                        internetok = ClassC.NubeActualizadaNube(false);
                    } while (internetok && rowsmm);
                }
            }
        }

        /// <summary>
        /// Runs the batch loop for credit note records with the "bajarncs" procedure prefix.
        /// </summary>
        private void BajarNotaCredito()
        {
            claseCfdiNotacredito ClassCfd = new claseCfdiNotacredito();
            claseCfdiNotacreditoLocal ClassCfdLoc = new claseCfdiNotacreditoLocal();

            bool internetok = ClassC.NubeActualizadaNube(false);
            if (internetok)
            {
                DataTable dt = ClassCfd.LeerCfdisNoEnviados(true, 0, 1);

                bool rowsmm = ClassAb.DatatableWhithRows(dt);

                if (rowsmm)
                {
                    do
                    {
                        // With IdSucursal 3 and IdTerminal 2 this yields "bajarncs3t2".
                        string spnub = "bajarncs" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                        string value = ClassCfd.InsertCfdiMM(dt);
                        bool banderamm = ClassC.LlamarSp(spnub, value, "local");

                        if (banderamm == true)
                        {
                            int ccfdloc = Convert.ToInt32(dt.Rows[0]["cfd_idlocal"]);
                            int cfdidsucursal = Convert.ToInt32(dt.Rows[0]["cfd_idsucursal"]);
                            int ccfdidterminal = Convert.ToInt32(dt.Rows[0]["cfd_idterminal"]);

                            DataTable dtdocs = ClassCfd.LeerDocsCfdis(ccfdloc, cfdidsucursal, ccfdidterminal);

                            bool rowsdocsmm = ClassAb.DatatableWhithRows(dtdocs);

                            if (rowsdocsmm)
                            {
                                banderamm = ClassCfdLoc.GuardarDocsAsBytesMM(dtdocs);
                            }
                        }
                        if (banderamm == true)
                        {
                            int id = 1;
                            // The batch is marked only after the procedure call and any document
                            // save both succeeded.
                            banderamm = ClassCfd.UpdateDocsyCfdisSubidos(id, dt);
                        }

                        if (banderamm == true)
                        {
                            dt = ClassCfd.LeerCfdisNoEnviados(true, 0, 1);
                            banderamm = ClassAb.DatatableWhithRows(dt);
                        }
                        rowsmm = banderamm;

                        // Each pass needs a fresh connectivity check before the next batch is
                        // sent.
                        internetok = ClassC.NubeActualizadaNube(false);
                    } while (internetok && rowsmm);
                }
            }
        }

        /// <summary>
        /// Runs the batch loop for payment complement records with the "bajarcps" procedure prefix.
        /// It is the last of the five transfers.
        /// </summary>
        private void BajarComplementoDePago()
        {
            claseCfdiFacturapago ClassCfd = new claseCfdiFacturapago();
            claseCfdiFacturapagoLocal ClassCfdLoc = new claseCfdiFacturapagoLocal();

            bool internetok = ClassC.NubeActualizadaNube(false);
            if (internetok)
            {
                DataTable dt = ClassCfd.LeerCfdisNoEnviados(true, 0, 1);

                bool rowsmm = ClassAb.DatatableWhithRows(dt);

                if (rowsmm)
                {
                    do
                    {
                        // With IdSucursal 3 and IdTerminal 2 this yields "bajarcps3t2".
                        string spnub = "bajarcps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                        string value = ClassCfd.InsertCfdiMM(dt);
                        bool banderamm = ClassC.LlamarSp(spnub, value, "local");

                        if (banderamm == true)
                        {
                            // Convert.ToInt32 throws on a DBNull key. The exception leaves this
                            // method, skips nothing after it and still reaches the finally block
                            // in BajarCfdisAll.
                            int ccfdloc = Convert.ToInt32(dt.Rows[0]["cfd_idlocal"]);
                            int cfdidsucursal = Convert.ToInt32(dt.Rows[0]["cfd_idsucursal"]);
                            int ccfdidterminal = Convert.ToInt32(dt.Rows[0]["cfd_idterminal"]);

                            DataTable dtdocs = ClassCfd.LeerDocsCfdis(ccfdloc, cfdidsucursal, ccfdidterminal);

                            bool rowsdocsmm = ClassAb.DatatableWhithRows(dtdocs);

                            if (rowsdocsmm)
                            {
                                banderamm = ClassCfdLoc.GuardarDocsAsBytesMM(dtdocs);
                            }
                        }
                        if (banderamm == true)
                        {
                            int id = 1;
                            banderamm = ClassCfd.UpdateDocsyCfdisSubidos(id, dt);
                        }

                        if (banderamm == true)
                        {
                            dt = ClassCfd.LeerCfdisNoEnviados(true, 0, 1);
                            banderamm = ClassAb.DatatableWhithRows(dt);
                        }
                        rowsmm = banderamm;

                        // The loop ends on the first failed step, empty read or failed
                        // connectivity check; records left pending wait for the next call to
                        // BajarCfdisAll.
                        internetok = ClassC.NubeActualizadaNube(false);
                    } while (internetok && rowsmm);
                }
            }
        }

    }
}
