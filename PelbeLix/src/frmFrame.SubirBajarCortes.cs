/*
 * Copies batches of rows between a local database and a cloud database, in both directions, with
 * one record family per method. Upload methods read rows on the local side (several pass
 * "clocal"), run an insert script against "nube", then run a marking script against "local".
 * Download methods read through claseTemporal.TipoConexion, insert into "local" and mark on
 * "nube". Every loop repeats its read with identical arguments, so it only advances because the
 * marking step changes what the next read returns; it stops when a step fails, a read comes back
 * empty, or NubeActualizadaNube returns false. SubirAjustesaDeExistencias deletes sent rows
 * instead of marking them, and it sets the shared ClassO field that BajarTickets also reads.
 */
using System.Data;
using System.Windows.Forms;

namespace PelbeLix
{
    public partial class frmFrame : Form
    {
        /// <summary>
        /// Sends LeerCortesX rows from the "clocal" connection to "nube" batch after batch, and
        /// does nothing at all unless NubeActualizadaNube returns true first.
        /// </summary>
        public void SubirCortesX(int idsucursal, int idterminal)
        {
            bool acuerdo = NubeActualizadaNube();
            if (acuerdo)
            {
                // The arguments true, 0, 20 never change between reads, so the loop depends on
                // UpdateCortesx altering these rows; if the marking left them readable, the same
                // batch would be read and sent again.
                DataTable dtCorteX = ClassCxLoc.LeerCortesX(idsucursal, idterminal, true, 0, 20, "clocal");
                // With no rows the do-while body never runs, so an empty first read is a normal,
                // silent exit.
                bool exitoso = ClassA.DatatableWhithRows(dtCorteX);
                if (exitoso)
                {
                    do
                    {
                        // Unlike most upload builders in this file, this insert builder also
                        // receives claseTemporal.TipoConexion.
                        var Query = ClassCxLoc.InsertCortesx(dtCorteX, claseTemporal.TipoConexion);
                        // The script name is a fixed prefix plus branch and terminal: branch 3 and
                        // terminal 7 give "vnscxs3t7". One name serves both the cloud insert and
                        // the local marking call of the batch.
                        string nombrequery = "vnscxs" + idsucursal + "t" + idterminal;
                        // The cloud insert runs first. Local rows are marked only after it returns
                        // true, so a failed upload leaves them unmarked and a later call reads
                        // them again.
                        exitoso = ClassA.LlamarSp(nombrequery, Query, "nube");
                        if (exitoso)
                        {
                            Query = ClassCxLoc.UpdateCortesx(dtCorteX, 1);
                            // An empty marking script counts as failure: the local call is skipped
                            // and the loop ends after this batch.
                            exitoso = Query.Length > 0;
                            if (exitoso) { exitoso = ClassA.LlamarSp(nombrequery, Query, "local"); }
                        }
                        // Re-reads after marking. An empty result sets exitoso to false, which is
                        // the ordinary way the loop finishes.
                        if (exitoso) { dtCorteX = ClassCxLoc.LeerCortesX(idsucursal, idterminal, true, 0, 20, "clocal"); exitoso = ClassA.DatatableWhithRows(dtCorteX); }
                        // The cloud check runs again between batches. If it turns false the loop
                        // stops even with rows left, and those rows stay unmarked for a later
                        // call.
                        if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                    } while (acuerdo && exitoso);
                }
            }
        }
        /// <summary>
        /// Two-step upload. It reads rows from LeerCortesDeCajaRecibos, collects their cor_idticket
        /// values into an id list, then fetches and uploads the rows that LeerCortesDeCaja returns
        /// for that list.
        /// </summary>
        public void SubirCortes(int idsucursal, int idterminal)
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                // This first read takes no connection argument, while the detail read below is
                // given "clocal" explicitly.
                DataTable dtTickets = ClassCxLoc.LeerCortesDeCajaRecibos(idsucursal, idterminal, true, 0, 20);
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        // Starting the list with "0" lets each id be appended after a comma and
                        // keeps the string from being empty. Ticket ids 15 and 18 produce
                        // "0,15,18".
                        string ids = "0";
                        foreach (DataRow dr in dtTickets.Rows)
                        {
                            ids += "," + dr["cor_idticket"];
                        }
                        // If the id list yields no detail rows, exitoso turns false and the loop
                        // ends without writing to either database.
                        DataTable dtcor = ClassCxLoc.LeerCortesDeCaja(idsucursal, idterminal, ids, "clocal");
                        exitoso =ClassA.DatatableWhithRows(dtcor);
                        if (exitoso)
                        {
                            // Unlike the single-step builders, this insert builder takes branch,
                            // terminal and the id list along with the detail table.
                            string strQuery = ClassCxLoc.InsertCortesDeCajaMM(idsucursal, idterminal, ids, dtcor);
                            // SubirCortesCR and SubirCortesDA use the same "vnscs" name for the
                            // same branch and terminal.
                            string nombrequery = "vnscs" + idsucursal + "t" + idterminal;
                            exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube");
                            if (exitoso)
                            {
                                // Marking runs on the detail table dtcor, not on the id-list
                                // table. The loop can only move on if this marking changes what
                                // LeerCortesDeCajaRecibos returns next.
                                strQuery = ClassCxLoc.UpdateCortesDeCaja(dtcor, 1);
                                exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                            }
                            // The re-read and the cloud recheck both sit inside the detail branch.
                            // If the detail read was empty, the loop condition sees the false
                            // exitoso set above.
                            if (exitoso) { dtTickets = ClassCxLoc.LeerCortesDeCajaRecibos(idsucursal, idterminal, true, 0, 20); exitoso = ClassA.DatatableWhithRows(dtTickets); }
                            if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                        }
                    } while (acuerdo && exitoso);
                }
            }
        }
        /// <summary>
        /// Single-step upload: the rows from LeerCortesDeCajaCR are inserted into "nube" and then
        /// marked locally, with no separate id list.
        /// </summary>
        public void SubirCortesCR(int idsucursal, int idterminal)
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                DataTable dtTickets = ClassCxLoc.LeerCortesDeCajaCR(idsucursal, idterminal, true, 0, 20, "clocal");
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        // The insert script is built from the whole current batch table.
                        string strQuery = ClassCxLoc.InsertCortesDeCajaMMCR(dtTickets);
                        string nombrequery = "vnscs" + idsucursal + "t" + idterminal;
                        // The cloud insert must succeed before the local rows are flagged with 1.
                        exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube");
                        if (exitoso)
                        {
                            strQuery = ClassCxLoc.UpdateCortesDeCajaCR(dtTickets, 1);
                            exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                        }
                        // The read repeats with "clocal" and the same arguments, so progress
                        // relies on UpdateCortesDeCajaCR having marked the batch.
                        if (exitoso) { dtTickets = ClassCxLoc.LeerCortesDeCajaCR(idsucursal, idterminal, true, 0, 20, "clocal"); exitoso = ClassA.DatatableWhithRows(dtTickets); }
                        // The cloud check is consulted between batches. A false result stops the
                        // loop after a completed batch, never between its insert and its marking.
                        if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                    } while (acuerdo && exitoso);
                }
            }
        }
        /// <summary>
        /// Same flow as SubirCortesCR, using the DA read, insert and update builders under the same
        /// "vnscs" name.
        /// </summary>
        public void SubirCortesDA(int idsucursal, int idterminal)
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                DataTable dtTickets = ClassCxLoc.LeerCortesDeCajaDA(idsucursal, idterminal, true, 0, 20, "clocal");
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        // The DA insert builder takes only the batch table.
                        string strQuery = ClassCxLoc.InsertCortesDeCajaMMDA(dtTickets);
                        string nombrequery = "vnscs" + idsucursal + "t" + idterminal;
                        exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube");
                        if (exitoso)
                        {
                            // Marking with flag 1 on "local" runs only after the cloud call
                            // returned true.
                            strQuery = ClassCxLoc.UpdateCortesDeCajaDA(dtTickets, 1);
                            exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                        }
                        // An empty re-read ends the loop; otherwise the next batch starts if the
                        // cloud check still passes.
                        if (exitoso) { dtTickets = ClassCxLoc.LeerCortesDeCajaDA(idsucursal, idterminal, true, 0, 20, "clocal"); exitoso = ClassA.DatatableWhithRows(dtTickets); }
                        if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                    } while (acuerdo && exitoso);
                }
            }
        }

        /// <summary>
        /// Two-step upload like SubirCortes. Ids come from column corf_idticket, and the script
        /// name prefix is "vnscfps".
        /// </summary>
        public void SubirCortesFormaPago(int idsucursal, int idterminal)
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                DataTable dtTickets = ClassCxLoc.LeerFormaPagoRecibos(idsucursal, idterminal, true, 0, 20);
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        // Builds the id list as in SubirCortes: ids 4 and 9 give "0,4,9".
                        string ids = "0";
                        foreach (DataRow dr in dtTickets.Rows)
                        {
                            ids += "," + dr["corf_idticket"];
                        }
                        // Detail rows for the listed ids are read from "clocal". An empty result
                        // ends the loop before any write.
                        DataTable dtcor = ClassCxLoc.LeerFormaPago(idsucursal, idterminal, ids, "clocal");
                        exitoso =ClassA.DatatableWhithRows(dtcor);
                        if (exitoso)
                        {
                            // The insert builder receives branch, terminal, the id list and the
                            // detail rows.
                            string strQuery = ClassCxLoc.InsertFormasPago(idsucursal, idterminal, ids, dtcor);
                            string nombrequery = "vnscfps" + idsucursal + "t" + idterminal;
                            exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube");
                            if (exitoso)
                            {
                                // The detail rows are marked locally only after the cloud insert
                                // succeeds.
                                strQuery = ClassCxLoc.UpdateFormaPago(dtcor, 1);
                                exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                            }
                            // Re-reading and rechecking happen only when this batch fully
                            // succeeded.
                            if (exitoso) { dtTickets = ClassCxLoc.LeerFormaPagoRecibos(idsucursal, idterminal, true, 0, 20); exitoso = ClassA.DatatableWhithRows(dtTickets); }
                            if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                        }
                    } while (acuerdo && exitoso);
                }
            }
        }
        /// <summary>
        /// Single-step upload of LeerCortesFormasCR rows under the "vnscfps" name shared with the
        /// other payment-form uploads.
        /// </summary>
        public void SubirCortesFormaPagoCR(int idsucursal, int idterminal)
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                DataTable dtTickets = ClassCxLoc.LeerCortesFormasCR(idsucursal, idterminal, true, 0, 20, "clocal");
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        // The insert is built from the batch table alone.
                        string strQuery = ClassCxLoc.InsertFormasPagoCR(dtTickets);
                        string nombrequery = "vnscfps" + idsucursal + "t" + idterminal;
                        exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube");
                        if (exitoso)
                        {
                            // Local marking uses the same batch table and flag 1, after the cloud
                            // insert.
                            strQuery = ClassCxLoc.UpdateFormaPagoCR(dtTickets, 1);
                            exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                        }
                        // The unchanged read arguments make progress depend on the marking above.
                        if (exitoso) { dtTickets = ClassCxLoc.LeerCortesFormasCR(idsucursal, idterminal, true, 0, 20, "clocal"); exitoso = ClassA.DatatableWhithRows(dtTickets); }
                        if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                    } while (acuerdo && exitoso);
                }
            }
        }
        /// <summary>
        /// Same flow as SubirCortesFormaPagoCR with the DA read, insert and update calls.
        /// </summary>
        public void SubirCortesFormaPagoDA(int idsucursal, int idterminal)
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                DataTable dtTickets = ClassCxLoc.LeerCortesFormasDA(idsucursal, idterminal, true, 0, 20, "clocal");
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        // The whole batch goes to "nube" as one script under one name.
                        string strQuery = ClassCxLoc.InsertFormasPagoDA(dtTickets);
                        string nombrequery = "vnscfps" + idsucursal + "t" + idterminal;
                        exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube");
                        if (exitoso)
                        {
                            // The batch is marked locally only once the cloud side has accepted
                            // it.
                            strQuery = ClassCxLoc.UpdateFormaPagoDA(dtTickets, 1);
                            exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                        }
                        // An empty re-read or a failed step ends the loop.
                        if (exitoso) { dtTickets = ClassCxLoc.LeerCortesFormasDA(idsucursal, idterminal, true, 0, 20, "clocal"); exitoso = ClassA.DatatableWhithRows(dtTickets); }
                        if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                    } while (acuerdo && exitoso);
                }
            }
        }
        /// <summary>
        /// Two-step upload like SubirCortes, reading ids from cori_idticket and using the "vnscts"
        /// prefix.
        /// </summary>
        public void SubirCortesTraslados(int idsucursal, int idterminal)
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                DataTable dtTickets = ClassCxLoc.LeerTrasladosRecibos(idsucursal, idterminal, true, 0, 20);
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        // The id list starts at "0"; ids 21 and 22 give "0,21,22".
                        string ids = "0";
                        foreach (DataRow dr in dtTickets.Rows)
                        {
                            ids += "," + dr["cori_idticket"];
                        }
                        // No detail rows for the list means exitoso is false and nothing is
                        // written.
                        DataTable dtcor = ClassCxLoc.LeerTraslados(idsucursal, idterminal, ids, "clocal");
                        exitoso =ClassA.DatatableWhithRows(dtcor);
                        if (exitoso)
                        {
                            // The insert builder receives branch, terminal, the id list and the
                            // detail table.
                            string strQuery = ClassCxLoc.InsertCortesTraslados(idsucursal, idterminal, ids, dtcor);
                            string nombrequery = "vnscts" + idsucursal + "t" + idterminal;
                            exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube");
                            if (exitoso)
                            {
                                // Detail rows are marked on "local" only after the cloud insert
                                // succeeds.
                                strQuery = ClassCxLoc.UpdateTraslados(dtcor, 1);
                                exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                            }
                            // The receipt read is repeated with the same arguments, so it advances
                            // only if the marking changed its result.
                            if (exitoso) { dtTickets = ClassCxLoc.LeerTrasladosRecibos(idsucursal, idterminal, true, 0, 20); exitoso = ClassA.DatatableWhithRows(dtTickets); }
                            if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                        }
                    } while (acuerdo && exitoso);
                }
            }
        }
        /// <summary>
        /// Single-step upload of LeerTrasladosCR rows under the "vnscts" name.
        /// </summary>
        public void SubirCortesTrasladosCR(int idsucursal, int idterminal)
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                DataTable dtTickets = ClassCxLoc.LeerTrasladosCR(idsucursal, idterminal, true, 0, 20, "clocal");
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        // The insert script is built from the batch table.
                        string strQuery = ClassCxLoc.InsertCortesTrasladosCR(dtTickets);
                        string nombrequery = "vnscts" + idsucursal + "t" + idterminal;
                        exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube");
                        if (exitoso)
                        {
                            // Marking follows a successful cloud insert.
                            strQuery = ClassCxLoc.UpdateTrasladosCR(dtTickets, 1);
                            exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                        }
                        // Re-reads the same query; an empty result ends the loop.
                        if (exitoso) { dtTickets = ClassCxLoc.LeerTrasladosCR(idsucursal, idterminal, true, 0, 20, "clocal"); exitoso = ClassA.DatatableWhithRows(dtTickets); }
                        if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                    } while (acuerdo && exitoso);
                }
            }
        }
        /// <summary>
        /// Same flow as SubirCortesTrasladosCR with the DA builders.
        /// </summary>
        public void SubirCortesTrasladosDA(int idsucursal, int idterminal)
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                DataTable dtTickets = ClassCxLoc.LeerTrasladosDA(idsucursal, idterminal, true, 0, 20, "clocal");
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        // The DA insert builder receives only the batch table.
                        string strQuery = ClassCxLoc.InsertCortesTrasladosDA(dtTickets);
                        string nombrequery = "vnscts" + idsucursal + "t" + idterminal;
                        exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube");
                        if (exitoso)
                        {
                            // Local rows are flagged with 1 only after the cloud call succeeds.
                            strQuery = ClassCxLoc.UpdateTrasladosDA(dtTickets, 1);
                            exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                        }
                        // Re-reading with fixed arguments relies on that flag to return new rows.
                        if (exitoso) { dtTickets = ClassCxLoc.LeerTrasladosDA(idsucursal, idterminal, true, 0, 20, "clocal"); exitoso = ClassA.DatatableWhithRows(dtTickets); }
                        if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                    } while (acuerdo && exitoso);
                }
            }
        }
        /// <summary>
        /// Single-step upload of LeerRetenciones rows under the "vnscrs" name; no CR or DA variants
        /// exist in this file.
        /// </summary>
        public void SubirCortesRetenciones(int idsucursal, int idterminal)
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                DataTable dtTickets = ClassCxLoc.LeerRetenciones(idsucursal, idterminal, true, 0, 20, "clocal");
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        // Builds one insert script for the whole batch.
                        string strQuery = ClassCxLoc.InsertCortesRetenciones(dtTickets);
                        string nombrequery = "vnscrs" + idsucursal + "t" + idterminal;
                        exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube");
                        if (exitoso)
                        {
                            // The batch is marked on "local" only after "nube" accepted the
                            // inserts.
                            strQuery = ClassCxLoc.UpdateRetenciones(dtTickets, 1);
                            exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                        }
                        // An empty re-read ends the loop normally.
                        if (exitoso) { dtTickets = ClassCxLoc.LeerRetenciones(idsucursal, idterminal, true, 0, 20, "clocal"); exitoso = ClassA.DatatableWhithRows(dtTickets); }
                        if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                    } while (acuerdo && exitoso);
                }
            }
        }
        /// <summary>
        /// Uploads rows from ClassInvLoc.LeerAjustesEnviados. It takes no branch or terminal; names
        /// are built from ClassO, which this method assigns.
        /// </summary>
        public void SubirAjustesaDeExistencias()
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                // This read takes neither a branch nor a connection argument.
                DataTable dtTickets = ClassInvLoc.LeerAjustesEnviados(true, 0, 20);
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    // ClassO is replaced only when there are rows to send, and before the loop
                    // starts, so every name below uses the branch and terminal of this
                    // claseMireDor(1) object. BajarTickets also reads this field.
                    ClassO = new claseMireDor(1);
                    do
                    {
                        // Builds a variable name such as "@almajus3t7" for branch 3, terminal 7.
                        // VariableDeclarar emits its INT declaration, and InsertAjustes receives
                        // the same name so the appended inserts can refer to it.
                        string nombrevar = "@almajus" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
                        string strCompleto = ClassA.VariableDeclarar(nombrevar, "INT");
                        // Declaration and inserts travel as one script, so the declaration
                        // precedes every use.
                        strCompleto += ClassInv.InsertAjustes(dtTickets, nombrevar);
                        string nombrequery = "vnsaes" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
                        // The script name follows the same branch-and-terminal pattern as the
                        // variable, with prefix "vnsaes".
                        exitoso = ClassA.LlamarSp(nombrequery, strCompleto, "nube");
                        if (exitoso)
                        {
                            // Uploaded rows are deleted locally instead of flagged; the deletion
                            // is what lets the unchanged LeerAjustesEnviados read return the next
                            // batch.
                            strCompleto = ClassInvLoc.DeleteAjustes(dtTickets);
                            exitoso = ClassA.LlamarSp(nombrequery, strCompleto, "local");
                        }
                        // An empty re-read ends the loop; a failed delete also stops it before any
                        // re-read.
                        if (exitoso) { dtTickets = ClassInvLoc.LeerAjustesEnviados(true, 0, 20); exitoso = ClassA.DatatableWhithRows(dtTickets); }
                        if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                    } while (acuerdo && exitoso);
                }
            }
        }
        /// <summary>
        /// Downloads rows from LeerTickets through claseTemporal.TipoConexion, inserts them into
        /// "local" and marks them on "nube". Unlike the other methods, it runs the first batch
        /// without checking NubeActualizadaNube.
        /// </summary>
        public void BajarTickets(int idsucursal, int idterminal)
        {
            // acuerdo starts false and becomes true only after a fully successful batch, so any
            // failure ends the loop after the current pass.
            bool acuerdo = false;
            DataTable dtTickets = ClassTicLoc.LeerTickets(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion);
            bool exitoso =ClassA.DatatableWhithRows(dtTickets);
            if (exitoso)
            {
                do
                {
                    // The local insert script is built from the downloaded table.
                    string strQuery = ClassTicLoc.InsertTicketMM(dtTickets);
                    // The name uses ClassO's branch and terminal, not the idsucursal and
                    // idterminal parameters, so it depends on whatever ClassO holds when this
                    // runs.
                    string nombrequery = "vnbtics" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
                    exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                    if (exitoso)
                    {
                        // Cloud-side marking takes branch, terminal and flag 1 ahead of the table,
                        // and runs only after the local insert succeeded.
                        strQuery = ClassTicLoc.UpdateTicketSingle(idsucursal, idterminal, 1, dtTickets);
                        exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube");
                    }
                    // The source is re-read with the same arguments, which relies on the cloud
                    // marking to return new tickets.
                    if (exitoso) { dtTickets = ClassTicLoc.LeerTickets(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion); exitoso = ClassA.DatatableWhithRows(dtTickets); }
                    // From the second batch on, continuing requires the cloud check to pass.
                    if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                } while (acuerdo && exitoso) ;
            }
        }
        /// <summary>
        /// Downloads LeerCortesZ rows into "local" and marks them on "nube", guarded by the cloud
        /// check before the first batch and between batches.
        /// </summary>
        public void BajarCortesZ(int idsucursal, int idterminal)
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                DataTable dtTickets = ClassCzLoc.LeerCortesZ(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion);
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        // The insert builder takes only the downloaded table.
                        string strQuery = ClassCzLoc.InsertCortesz(dtTickets);
                        // The prefix "vnbczs" plus branch and terminal names both calls of each
                        // batch.
                        string nombrequery = "vnbczs" + idsucursal + "t" + idterminal;
                        // The local insert comes first, so source rows are marked only once they
                        // exist locally.
                        exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                        if (exitoso)
                        {
                            strQuery = ClassCzLoc.UpdateCortesz(dtTickets, 1);
                            // An empty marking script ends the loop without calling "nube".
                            exitoso = strQuery.Length > 0;
                            if (exitoso) { exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube"); }
                        }
                        // The source is re-read through the same connection; an empty result
                        // finishes the download.
                        if (exitoso) { dtTickets = ClassCzLoc.LeerCortesZ(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion); exitoso = ClassA.DatatableWhithRows(dtTickets); }
                        if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                    } while (acuerdo && exitoso);
                }
            }
        }
        /// <summary>
        /// Reverse of SubirCortesX: it uses the same read, insert and update builders, but inserts
        /// into "local" and marks on "nube" under the "vnbcxs" prefix.
        /// </summary>
        public void BajarCortesX(int idsucursal, int idterminal)
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                // The source is read through claseTemporal.TipoConexion rather than "clocal".
                DataTable dtTickets = ClassCxLoc.LeerCortesX(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion);
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        string strQuery = ClassCxLoc.InsertCortesx(dtTickets, claseTemporal.TipoConexion);
                        string nombrequery = "vnbcxs" + idsucursal + "t" + idterminal;
                        // If the local insert fails, the source rows stay unmarked and the loop
                        // ends.
                        exitoso =  ClassA.LlamarSp(nombrequery, strQuery, "local");
                        if (exitoso)
                        {
                            strQuery = ClassCxLoc.UpdateCortesx(dtTickets, 1);
                            // An empty update script counts as failure, as in SubirCortesX.
                            exitoso = strQuery.Length > 0;
                            if (exitoso) { exitoso =  ClassA.LlamarSp(nombrequery, strQuery, "nube"); }
                        }
                        // Re-reads the source; progress depends on the marking sent to "nube".
                        if (exitoso) { dtTickets = ClassCxLoc.LeerCortesX(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion); exitoso =  ClassA.DatatableWhithRows(dtTickets); }
                        if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                    } while (acuerdo && exitoso);
                }
            }
        }

        /// <summary>
        /// Download counterpart of SubirCortes. As there, the closing lookup takes the branch and
        /// terminal along with the id list; here it also takes the connection type.
        /// </summary>
        public void BajarCortes(int idsucursal, int idterminal)
        {
            // As in every download here except BajarTickets, nothing runs unless the cloud check
            // passes first.
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                DataTable dtTickets = ClassCxLoc.LeerCortesDeCajaRecibos(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion);
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        // The id list starts at "0"; ids 15 and 18 give "0,15,18".
                        string ids = "0";
                        foreach (DataRow dr in dtTickets.Rows)
                        {
                            ids += "," + dr["cor_idticket"];
                        }
                        // Detail rows for the list are read through claseTemporal.TipoConexion. If
                        // none come back, the loop ends before any insert.
                        DataTable dtcor = ClassCxLoc.LeerCortesDeCaja(idsucursal, idterminal, ids, claseTemporal.TipoConexion);
                        exitoso =ClassA.DatatableWhithRows(dtcor);
                        if (exitoso)
                        {
                            string strQuery = ClassCxLoc.InsertCortesDeCajaMM(idsucursal, idterminal, ids, dtcor);
                            // The "vnbcs" name is shared with BajarCortesCR and BajarCortesDA.
                            string nombrequery = "vnbcs" + idsucursal + "t" + idterminal;
                            // The detail rows are inserted locally before the source is marked.
                            exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                            if (exitoso)
                            {
                                // Marking runs on the detail table against "nube", and only after
                                // the local insert succeeded.
                                strQuery = ClassCxLoc.UpdateCortesDeCaja(dtcor, 1);
                                exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube");
                            }
                            // The receipt read is repeated unchanged, so the loop moves on only if
                            // the marking altered its result.
                            if (exitoso) { dtTickets = ClassCxLoc.LeerCortesDeCajaRecibos(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion); exitoso =ClassA.DatatableWhithRows(dtTickets); }
                            if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                        }
                    } while (acuerdo && exitoso);
                }
            }
        }
        /// <summary>
        /// Single-step download of LeerCortesDeCajaCR rows into "local", with marking on "nube".
        /// </summary>
        public void BajarCortesCR(int idsucursal, int idterminal)
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                DataTable dtTickets = ClassCxLoc.LeerCortesDeCajaCR(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion);
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        // The local insert is built from the batch table.
                        string strQuery = ClassCxLoc.InsertCortesDeCajaMMCR(dtTickets);
                        string nombrequery = "vnbcs" + idsucursal + "t" + idterminal;
                        exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                        if (exitoso)
                        {
                            strQuery = ClassCxLoc.UpdateCortesDeCajaCR(dtTickets, 1);
                            // Source rows are flagged with 1 only after the local insert returned
                            // true.
                            exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube");
                        }
                        // An empty re-read ends the loop.
                        if (exitoso) { dtTickets = ClassCxLoc.LeerCortesDeCajaCR(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion); exitoso =ClassA.DatatableWhithRows(dtTickets); }
                        if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                    } while (acuerdo && exitoso);
                }
            }
        }
        /// <summary>
        /// Same flow as BajarCortesCR using the DA builders under the "vnbcs" name.
        /// </summary>
        public void BajarCortesDA(int idsucursal, int idterminal)
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                DataTable dtTickets = ClassCxLoc.LeerCortesDeCajaDA(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion);
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        // The DA insert builder takes the batch table alone.
                        string strQuery = ClassCxLoc.InsertCortesDeCajaMMDA(dtTickets);
                        string nombrequery = "vnbcs" + idsucursal + "t" + idterminal;
                        exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                        if (exitoso)
                        {
                            strQuery = ClassCxLoc.UpdateCortesDeCajaDA(dtTickets, 1);
                            // Cloud marking follows the successful local insert.
                            exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube");
                        }
                        // Re-reads with fixed arguments; the marking above is what yields the next
                        // batch.
                        if (exitoso) { dtTickets = ClassCxLoc.LeerCortesDeCajaDA(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion); exitoso =ClassA.DatatableWhithRows(dtTickets); }
                        if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                    } while (acuerdo && exitoso);
                }
            }
        }

        /// <summary>
        /// Two-step download like BajarCortes, with ids from corf_idticket and the "vnbcfps"
        /// prefix.
        /// </summary>
        public void BajarCortesFormaPago(int idsucursal, int idterminal)
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                DataTable dtTickets = ClassCxLoc.LeerFormaPagoRecibos(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion);
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        // The id list starts at "0"; ids 4 and 9 give "0,4,9".
                        string ids = "0";
                        foreach (DataRow dr in dtTickets.Rows)
                        {
                            ids += "," + dr["corf_idticket"];
                        }
                        // An empty detail read stops the loop before any write.
                        DataTable dtcor = ClassCxLoc.LeerFormaPago(idsucursal, idterminal, ids, claseTemporal.TipoConexion);
                        exitoso =ClassA.DatatableWhithRows(dtcor);
                        if (exitoso)
                        {
                            // The insert builder receives branch, terminal, the id list and the
                            // detail rows.
                            string strQuery = ClassCxLoc.InsertFormasPago(idsucursal, idterminal, ids, dtcor);
                            string nombrequery = "vnbcfps" + idsucursal + "t" + idterminal;
                            exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                            if (exitoso)
                            {
                                // The detail rows are marked on "nube" only after the local
                                // insert.
                                strQuery = ClassCxLoc.UpdateFormaPago(dtcor, 1);
                                exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube");
                            }
                            // The re-read and the recheck run only after a fully successful batch.
                            if (exitoso) { dtTickets = ClassCxLoc.LeerFormaPagoRecibos(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion); exitoso =ClassA.DatatableWhithRows(dtTickets); }
                            if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                        }
                    } while (acuerdo && exitoso);
                }
            }
        }
        /// <summary>
        /// Single-step download of LeerCortesFormasCR rows under the "vnbcfps" name.
        /// </summary>
        public void BajarCortesFormaPagoCR(int idsucursal, int idterminal)
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                DataTable dtTickets = ClassCxLoc.LeerCortesFormasCR(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion);
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        // The insert is built from the batch table.
                        string strQuery = ClassCxLoc.InsertFormasPagoCR(dtTickets);
                        string nombrequery = "vnbcfps" + idsucursal + "t" + idterminal;
                        exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                        if (exitoso)
                        {
                            strQuery = ClassCxLoc.UpdateFormaPagoCR(dtTickets, 1);
                            // The cloud side is marked only after the local insert succeeded.
                            exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube");
                        }
                        // An empty re-read finishes the download.
                        if (exitoso) { dtTickets = ClassCxLoc.LeerCortesFormasCR(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion); exitoso =ClassA.DatatableWhithRows(dtTickets); }
                        if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                    } while (acuerdo && exitoso);
                }
            }
        }
        /// <summary>
        /// Same flow as BajarCortesFormaPagoCR with the DA builders.
        /// </summary>
        public void BajarCortesFormaPagoDA(int idsucursal, int idterminal)
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                DataTable dtTickets = ClassCxLoc.LeerCortesFormasDA(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion);
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        // One local insert script covers the whole batch.
                        string strQuery = ClassCxLoc.InsertFormasPagoDA(dtTickets);
                        string nombrequery = "vnbcfps" + idsucursal + "t" + idterminal;
                        exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                        if (exitoso)
                        {
                            strQuery = ClassCxLoc.UpdateFormaPagoDA(dtTickets, 1);
                            // Flag 1 is written to "nube" after the local insert.
                            exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube");
                        }
                        // The unchanged read relies on that flag to move on.
                        if (exitoso) { dtTickets = ClassCxLoc.LeerCortesFormasDA(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion); exitoso =ClassA.DatatableWhithRows(dtTickets); }
                        if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                    } while (acuerdo && exitoso);
                }
            }
        }

        /// <summary>
        /// Two-step download like BajarCortes, with ids from cori_idticket and the "vnbcts" prefix.
        /// </summary>
        public void BajarCortesTraslados(int idsucursal, int idterminal)
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                DataTable dtTickets = ClassCxLoc.LeerTrasladosRecibos(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion);
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        // The id list starts at "0"; ids 21 and 22 give "0,21,22".
                        string ids = "0";
                        foreach (DataRow dr in dtTickets.Rows)
                        {
                            ids += "," + dr["cori_idticket"];
                        }
                        // Detail rows are read through claseTemporal.TipoConexion; an empty result
                        // ends the loop.
                        DataTable dtcor = ClassCxLoc.LeerTraslados(idsucursal, idterminal, ids, claseTemporal.TipoConexion);
                        exitoso =ClassA.DatatableWhithRows(dtcor);
                        if (exitoso)
                        {
                            // The insert builder receives branch, terminal, the id list and the
                            // detail table.
                            string strQuery = ClassCxLoc.InsertCortesTraslados(idsucursal, idterminal, ids, dtcor);
                            string nombrequery = "vnbcts" + idsucursal + "t" + idterminal;
                            exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                            if (exitoso)
                            {
                                // The detail rows are marked on "nube" only after the local insert
                                // succeeded.
                                strQuery = ClassCxLoc.UpdateTraslados(dtcor, 1);
                                exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube");
                            }
                            // The receipt read repeats with the same arguments, so progress relies
                            // on the marking above.
                            if (exitoso) { dtTickets = ClassCxLoc.LeerTrasladosRecibos(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion); exitoso =ClassA.DatatableWhithRows(dtTickets); }
                            if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                        }
                    } while (acuerdo && exitoso);
                }
            }
        }
        /// <summary>
        /// Single-step download of LeerTrasladosCR rows under the "vnbcts" name.
        /// </summary>
        public void BajarCortesTrasladosCR(int idsucursal, int idterminal)
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                DataTable dtTickets = ClassCxLoc.LeerTrasladosCR(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion);
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        // The local insert is built from the batch table.
                        string strQuery = ClassCxLoc.InsertCortesTrasladosCR(dtTickets);
                        string nombrequery = "vnbcts" + idsucursal + "t" + idterminal;
                        exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                        if (exitoso)
                        {
                            strQuery = ClassCxLoc.UpdateTrasladosCR(dtTickets, 1);
                            // Source rows are marked only once the local insert returned true.
                            exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube");
                        }
                        // An empty re-read ends the loop.
                        if (exitoso) { dtTickets = ClassCxLoc.LeerTrasladosCR(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion); exitoso =ClassA.DatatableWhithRows(dtTickets); }
                        if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                    } while (acuerdo && exitoso);
                }
            }
        }
        /// <summary>
        /// Same flow as BajarCortesTrasladosCR with the DA builders.
        /// </summary>
        public void BajarCortesTrasladosDA(int idsucursal, int idterminal)
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                DataTable dtTickets = ClassCxLoc.LeerTrasladosDA(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion);
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        // The DA insert builder takes only the batch table.
                        string strQuery = ClassCxLoc.InsertCortesTrasladosDA(dtTickets);
                        string nombrequery = "vnbcts" + idsucursal + "t" + idterminal;
                        exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                        if (exitoso)
                        {
                            strQuery = ClassCxLoc.UpdateTrasladosDA(dtTickets, 1);
                            // Cloud marking follows a successful local insert.
                            exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube");
                        }
                        // Re-reads the same query; the marking determines the next batch.
                        if (exitoso) { dtTickets = ClassCxLoc.LeerTrasladosDA(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion); exitoso =ClassA.DatatableWhithRows(dtTickets); }
                        if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                    } while (acuerdo && exitoso);
                }
            }
        }
        /// <summary>
        /// Single-step download of LeerRetenciones rows into "local", marked on "nube" under the
        /// "vnbcrs" prefix.
        /// </summary>
        public void BajarCortesRetenciones(int idsucursal, int idterminal)
        {
            bool acuerdo = this.NubeActualizadaNube();
            if (acuerdo)
            {
                DataTable dtTickets = ClassCxLoc.LeerRetenciones(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion);
                bool exitoso =ClassA.DatatableWhithRows(dtTickets);
                if (exitoso)
                {
                    do
                    {
                        // One insert script covers the whole batch.
                        string strQuery = ClassCxLoc.InsertCortesRetenciones(dtTickets);
                        string nombrequery = "vnbcrs" + idsucursal + "t" + idterminal;
                        exitoso = ClassA.LlamarSp(nombrequery, strQuery, "local");
                        if (exitoso)
                        {
                            strQuery = ClassCxLoc.UpdateRetenciones(dtTickets, 1);
                            // The source is flagged with 1 only after the local insert succeeded.
                            exitoso = ClassA.LlamarSp(nombrequery, strQuery, "nube");
                        }
                        // An empty re-read or a failed step ends the loop.
                        if (exitoso) { dtTickets = ClassCxLoc.LeerRetenciones(idsucursal, idterminal, true, 0, 20, claseTemporal.TipoConexion); exitoso =ClassA.DatatableWhithRows(dtTickets); }
                        if (exitoso) { acuerdo = this.NubeActualizadaNube(); }
                    } while (acuerdo && exitoso);
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose; on the finalizer path
            // (disposing false) only the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposal runs in both cases, after the components container.
            base.Dispose(disposing);
        }
    }
}
