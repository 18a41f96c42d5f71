using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace ZalviVan
{
    /// <summary>
    /// Holds helper objects created once per instance; many methods still build their own local
    /// helpers, so the fields mainly serve the alerts, the script runner and the folio resets that
    /// several methods share.
    /// </summary>
    public class claseAssorted
    {
        /// <summary>
        /// Parses decimal columns read from the database (pedimento, size and lot quantities,
        /// schedule prices, costs and margins) with the es-MX number format, so the parsed value
        /// does not depend on the thread culture of the machine running the terminal.
        /// </summary>
        CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");
        /// <summary>
        /// Used only by ResetFoliosRestaurant, to reset the next restaurant account and the comanda
        /// folio on the server after a Z closing.
        /// </summary>
        claseRestCuentas ClassRestCuentSer = new claseRestCuentas();
        /// <summary>
        /// Built with the parameterless constructor; CerrarCorteZ, ImportarDistribuidores and
        /// BorrarDbLogsRadix overwrite it with claseMireDor(1), and ResetFoliosRestaurant reads its
        /// VentanaVenta, so its value depends on which of those methods ran last on this instance.
        /// </summary>
        claseMireDor ClassO = new claseMireDor();
        /// <summary>
        /// Replaced by BorrarDbLogsBase with an instance built for the given branch id, so later
        /// reads of its database names refer to that branch.
        /// </summary>
        claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        /// <summary>
        /// Used only after a successful Z closing, to reset the temporary account counter.
        /// </summary>
        claseConsecutivosLocal ClassConsecLoc = new claseConsecutivosLocal();
        /// <summary>
        /// Shows every user message in this class; the first argument is alert or success, the
        /// second a title such as CORTES, the third the message text.
        /// </summary>
        claseAlertas ClassAlert = new claseAlertas();
        /// <summary>
        /// Supplies the row check DatatableWhithRows used before every batch, the comma joiner for
        /// ticket ids, the named connection strings such as Clocal and Cservidor, and the wait used
        /// before cutting paper.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Runs every upload and local script: LlamarSp takes a command title, the script text and
        /// the target (nube or local) and returns whether it succeeded, and
        /// NubeActualizadaNube(false) reports whether the cloud can be reached before each further
        /// batch.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        public claseAssorted() { }

        //INICIO Importar Tablas Nube
        public bool ValidarImportarDatabasesAutomaticoZZ(string infoporimportar, bool mostraralerta)
        {
            // A local instance hides the ClassO field, so the branch id used for every flag check
            // comes from this fresh claseMireDor(1), not from whatever the field holds at the
            // time.
            claseMireDor ClassO = new claseMireDor(1);
            claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            // Stays false for any name the switch does not list, and becomes true only when the
            // matching busy flag reads as clear.
            bool permitirimportar = false;
            // Any unlisted name leaves the result false, so unknown import groups are never
            // allowed.
            switch (infoporimportar)
            {
                // All four article groups read one shared flag, so an article import in progress
                // blocks every one of them, not only the group that started it.
                case "ARTICULOS":
                case "ARTICULOS FACTORES":
                case "ARTICULOS Y CLIENTES":
                case "ARTICULOS CLONAR":
                    // Importing is allowed only when the branch's importing flag for this group is
                    // not set; the alert shows the group currently busy.
                    permitirimportar = !ClassSucOLoc.LeerSucIniImpoArticulos(ClassO.IdSucursal);
                    if (!permitirimportar & mostraralerta)
                        ClassAlert.Alerta("alert", infoporimportar, "IMPORTANDO ARTICULOS");
                    break;
                // Clients have their own flag, separate from the article flag, so a client import
                // is not blocked by an article import and the other way round.
                case "CLIENTES":
                    permitirimportar = !ClassSucOLoc.LeerSucIniImpoClientes(ClassO.IdSucursal);
                    if (!permitirimportar & mostraralerta)
                        ClassAlert.Alerta("alert", infoporimportar, "IMPORTANDO CLIENTES");
                    break;
                // Every catalog in this long list shares the cloud import flag, so while any cloud
                // import is marked as running all of them are refused with the same IMPORTANDO
                // NUBE message, whatever group the caller asked for.
                case "AMBIENTES":
                case "IMPUESTOS":
                case "VEHICULOS":
                case "EMPLEADOS":
                case "UNIDADES DE MEDIDA":
                case "HORARIOS DE PRECIO":
                case "EMPLEADOS PERFILES":
                case "FORMATO PRECUENTAS":
                case "ESCALAS DE DESCUENTO":
                case "ARTICULOS VARDIN":
                case "AREAS DE TRABAJO":
                case "FORMATO COMANDAS":
                case "RUTAS DE ENTREGA":
                case "FAMILIAS":
                case "HORARIOS":
                case "RECURSOS":
                case "ARTICULOS VARDINCLA":
                case "AREAS DE PRODUCCION":
                case "FORMATO FACTURACION":
                case "ALMACEN":
                case "MONEDAS":
                case "ESCALAS":
                case "COLORES":
                case "CORREOS MONITORES":
                case "DEPARTAMENTOScla3":
                case "AREAS DE SUCURSAL":
                case "CLASIFICACIONES":
                case "PRECOTIZACIONES":
                case "FORMATO RECIBOS":
                case "DEPARTAMENTOS":
                case "MARCAS":
                case "TALLAS":
                case "PROVEEDORES":
                case "RETENCIONES":
                case "PROMOCIONES":
                case "ESCALAS DE DESCUENTO FIJAS":
                case "ESCALAS DE PRECIO FIJAS":
                case "FORMAS DE PAGO":
                case "RECURSOS TIPOS":
                case "MATERIALES":
                case "NUBE":
                    permitirimportar = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);
                    if (!permitirimportar & mostraralerta)
                        ClassAlert.Alerta("alert", infoporimportar, "IMPORTANDO NUBE");
                    break;
                // Companies, server data, sales upload and CFDI upload each read a separate flag,
                // so only the job of the same kind blocks them.
                case "EMPRESAS":
                    permitirimportar = !ClassSucOLoc.LeerSucIniImpoJalmenia(ClassO.IdSucursal);
                    if (!permitirimportar & mostraralerta)
                        ClassAlert.Alerta("alert", infoporimportar, "IMPORTANDO EMPRESAS");
                    break;
                case "SERVIDOR":
                    permitirimportar = !ClassSucOLoc.LeerSucIniImpoServidor(ClassO.IdSucursal);
                    if (!permitirimportar & mostraralerta)
                        ClassAlert.Alerta("alert", infoporimportar, "IMPORTANDO SERVIDOR");
                    break;
                case "SUBIR VENTAS":
                    permitirimportar = !ClassSucOLoc.LeerSucIniSubirVentas(ClassO.IdSucursal);
                    if (!permitirimportar & mostraralerta)
                        ClassAlert.Alerta("alert", infoporimportar, "NUBE TRABAJANDO");
                    break;
                case "SUBIR CFDIS":
                    permitirimportar = !ClassSucOLoc.LeerSucIniSubirFacturasGlobales(ClassO.IdSucursal);
                    if (!permitirimportar & mostraralerta)
                        ClassAlert.Alerta("alert", infoporimportar, "SUBIENDO CFDIS");
                    break;
            }
            // True only when the matching busy flag was clear; a refused request returns false
            // whether or not the alert was shown.
            return permitirimportar;
        }
        //FIN Importar Tablas Nube

        //INICIO Resubir Tickets

        public async void ResubirTicketsAsync(int idsucursal, int idterminal)
        { await Task.Run(() => { ResubirTickets(idsucursal, idterminal); }); }
        /// <summary>
        /// ResubirTicketsAsync runs this on a thread-pool task; it uploads one batch through
        /// ResubirTicketsBase10 rather than the looping ResubirTicketsBase, so repeated calls are
        /// what drain a longer backlog.
        /// </summary>
        void ResubirTickets(int idsucursal, int idterminal)
        { ResubirTicketsBase10(idsucursal, idterminal); }
        /// <summary>
        /// Drains this terminal's unsent tickets in batches of up to 10 on the calling thread,
        /// stopping when no tickets remain, a cloud or local step fails, or the cloud stops
        /// reporting as updated.
        /// </summary>
        public void ResubirTicketsBase(int idsucursal, int idterminal) //Subir tickets
        {
            claseTicketsaLocal ClassTcl = new claseTicketsaLocal();
            // Reads at most 10 unsent tickets for this terminal each time.
            DataTable dtTickets = ClassTcl.LeerTicketsNoEnviadosANube(idsucursal, idterminal, true, 0, 10, ClassAb.Clocal);
            // A read with no rows returns here, so the shared claseTemporal flag below is only
            // changed when there is work to send.
            bool datos = ClassAb.DatatableWhithRows(dtTickets);
            if (!datos) { return; }
            // Marks the cloud as updated before the first batch; the flag is then refreshed from
            // the cloud after each batch.
            claseTemporal.NubeActualizada = true;
            do
            {
                // The title ties both scripts of a pass to the branch and terminal; for branch 3
                // and terminal 2 it is subirvens3t2.
                string titulocmd = "subirvens" + idsucursal.ToString() + "t" + idterminal.ToString();
                // The cloud script covers the whole batch in a single LlamarSp call, and the
                // result of that one call decides whether any ticket of the batch is flagged
                // locally.
                string comandonube = ClassTcl.InsertTicketComplete(dtTickets, ClassAb.Clocal);
                // Tickets are marked sent locally only after the cloud insert succeeds, so a
                // failure leaves them to be uploaded again.
                datos = ClassC.LlamarSp(titulocmd, comandonube, "nube");
                if (datos)
                {
                    // UpdateTickets with value 1 builds the local script for exactly the rows in
                    // dtTickets, so tickets written locally after the read stay unsent and are
                    // picked up in a later pass.
                    string comandolocal = ClassTcl.UpdateTickets(idsucursal, idterminal, 1, dtTickets);
                    datos = ClassC.LlamarSp(titulocmd, comandolocal, "local");
                }
                if (datos)
                {
                    // Because the batch just sent is now flagged, this reread returns the next
                    // tickets; an empty result ends the loop.
                    dtTickets = ClassTcl.LeerTicketsNoEnviadosANube(idsucursal, idterminal, true, 0, 10, ClassAb.Clocal);
                    datos = ClassAb.DatatableWhithRows(dtTickets);
                }
                // The cloud state is refreshed after every pass, even a failed one, and stored in
                // the static claseTemporal.NubeActualizada, so other code reading that flag sees
                // the outcome of the last check made here.
                claseTemporal.NubeActualizada = ClassC.NubeActualizadaNube(false);
            } while (claseTemporal.NubeActualizada & datos);
        }
        /// <summary>
        /// Uploads a single batch of up to 10 tickets and returns; any remaining tickets wait for
        /// the next call.
        /// </summary>
        public void ResubirTicketsBase10(int idsucursal, int idterminal) //Subir tickets
        {
            claseTicketsaLocal ClassTcl = new claseTicketsaLocal();
            // Same query as the looping version: unsent tickets of this branch and terminal, first
            // 10 rows.
            DataTable dtTickets = ClassTcl.LeerTicketsNoEnviadosANube(idsucursal, idterminal, true, 0, 10, ClassAb.Clocal);
            if (!ClassAb.DatatableWhithRows(dtTickets)) { return; }
            // For branch 3 and terminal 2 the title is subirvens3t2, the same as in
            // ResubirTicketsBase, so both versions group their commands under one name.
            string titulocmd = "subirvens" + idsucursal.ToString() + "t" + idterminal.ToString();
            string comandonube = ClassTcl.InsertTicketComplete(dtTickets, ClassAb.Clocal);
            // A failed cloud insert returns before the local update, leaving the whole batch
            // unsent for the next call.
            if (!ClassC.LlamarSp(titulocmd, comandonube, "nube")) { return; }
            string comandolocal = ClassTcl.UpdateTickets(idsucursal, idterminal, 1, dtTickets);
            // The result of the local update is not checked; if it fails, the tickets stay unsent
            // locally and the next call uploads the same batch again.
            ClassC.LlamarSp(titulocmd, comandolocal, "local");
        }

        //FIN Resubir Tickets
        //INICIO Resubir Cortes
        public void ResubirCortesZbase(int idsucursal, int idterminal)
        {
            // Z closings, like the other closing uploads below, go through local cortes helpers
            // that read the unsent rows and build both the cloud insert and the local sent-flag
            // script.
            claseCortesZLocal ClassCoZ = new claseCortesZLocal();
            // The cloud is checked before the first read, so nothing is read from the local
            // database when the cloud cannot be reached.
            bool tieneacceso = ClassC.NubeActualizadaNube(false);
            if (!tieneacceso) { return; }
            // Each pass uploads at most 20 Z closings, marks them sent locally, then reads again
            // until none are left or the cloud is unreachable.
            DataTable dtCortesZ = ClassCoZ.LeerCortesZ(idsucursal, idterminal, true, 0, 20, ClassAb.Clocal);
            bool datos = ClassAb.DatatableWhithRows(dtCortesZ);
            if (!datos) { return; }
            do
            {
                // Z and X closings, cash receipts, CR, DA and Se rows all use the subcors title
                // prefix; for branch 5 and terminal 1 it is subcors5t1.
                string titulocmd = "subcors" + idsucursal.ToString() + "t" + idterminal.ToString();
                // The whole batch of up to 20 Z closings goes to the cloud in one LlamarSp call.
                string comandonube1 = ClassCoZ.InsertCortesz(dtCortesZ);
                datos = ClassC.LlamarSp(titulocmd, comandonube1, "nube");
                if (datos)
                {
                    // Flags exactly the uploaded rows with value 1, so the next LeerCortesZ
                    // returns the following batch instead of the same rows.
                    string comandolocal = ClassCoZ.UpdateCortesz(dtCortesZ, 1);
                    // An empty local update ends the loop, which prevents rereading the same rows
                    // forever.
                    datos = (comandolocal.Length > 0);
                    if (datos) { datos = ClassC.LlamarSp(titulocmd, comandolocal, "local"); }
                }
                if (datos)
                {
                    dtCortesZ = ClassCoZ.LeerCortesZ(idsucursal, idterminal, true, 0, 20, ClassAb.Clocal);
                    datos = ClassAb.DatatableWhithRows(dtCortesZ);
                }
                // Reachability is only rechecked when another batch is pending; when datos is
                // false the loop ends on that alone.
                if (datos) { tieneacceso = ClassC.NubeActualizadaNube(false); }
            } while (tieneacceso & datos);
        }
        /// <summary>
        /// Same loop as ResubirCortesZbase but for X closings, reading and flagging through the
        /// connection name passed in as ClocalX instead of ClassAb.Clocal.
        /// </summary>
        public void ResubirCortesXbase(int idsucursal, int idterminal, string ClocalX)
        {
            claseCortesXLocal ClassCoX = new claseCortesXLocal();
            bool tieneacceso = ClassC.NubeActualizadaNube(false);
            if (!tieneacceso) { return; }
            // X closings are uploaded one at a time.
            DataTable dtCortesX = ClassCoX.LeerCortesX(idsucursal, idterminal, true, 0, 1, ClocalX);
            bool datos = ClassAb.DatatableWhithRows(dtCortesX);
            if (!datos) { return; }
            do
            {
                // A fresh builder each pass keeps the previous pass's script from being sent a
                // second time.
                StringBuilder sbInfo = new StringBuilder();
                string titulocmd = "subcors" + idsucursal.ToString() + "t" + idterminal.ToString();
                sbInfo.AppendLine(ClassCoX.InsertCorteAll(dtCortesX, ClocalX));
                datos = ClassC.LlamarSp(titulocmd, sbInfo.ToString(), "nube");
                if (datos)
                {
                    sbInfo = new StringBuilder();
                    // The builder is replaced so the local script holds only the sent-flag update
                    // for this single closing.
                    sbInfo.AppendLine(ClassCoX.UpdateCortes(dtCortesX, 1));
                    // Trim is needed because AppendLine always adds a line break, so even an empty
                    // update string would give a non-zero length and the local call would run with
                    // nothing to do.
                    datos = sbInfo.ToString().Trim().Length > 0;
                    if (datos) { datos = ClassC.LlamarSp(titulocmd, sbInfo.ToString(), "local"); }
                }
                if (datos)
                {
                    dtCortesX = ClassCoX.LeerCortesX(idsucursal, idterminal, true, 0, 1, ClocalX);
                    datos = ClassAb.DatatableWhithRows(dtCortesX);
                }
                if (datos) { tieneacceso = ClassC.NubeActualizadaNube(false); }
            } while (tieneacceso & datos);
        }
        /// <summary>
        /// Uploads cash-closing detail in two steps: the receipt query picks up to 20 unsent
        /// receipts, and their ticket ids then select the detail rows that are sent to the cloud
        /// and flagged.
        /// </summary>
        public void ResubirCortesBase(int idsucursal, int idterminal, string conexion)
        {
            claseCortesXLocal ClassCoX = new claseCortesXLocal();
            bool tieneacceso = ClassC.NubeActualizadaNube(false);
            if (!tieneacceso) { return; }
            // Both the receipt read and every reread use the connection name passed in, so this
            // method can work against a database other than ClassAb.Clocal.
            DataTable dtCortesDeCaja = ClassCoX.LeerCortesDeCajaRecibos(idsucursal, idterminal, true, 0, 20, conexion);
            bool datos = ClassAb.DatatableWhithRows(dtCortesDeCaja);
            if (!datos) { return; }
            do
            {
                // The receipt rows only select the ticket ids; the full rows for those tickets are
                // read again before upload.
                string idtickets = ClassAb.StringConcatenar(dtCortesDeCaja, "cor_idticket", ",");
                // Detail rows are selected by the comma-joined ticket id list, not by the receipt
                // rows themselves.
                DataTable dtCortesDeCaja2 = ClassCoX.LeerCortesDeCaja(idsucursal, idterminal, idtickets, conexion);
                datos = ClassAb.DatatableWhithRows(dtCortesDeCaja2);
                // If no detail rows exist for those tickets, datos becomes false and the loop
                // ends, leaving their receipts unsent.
                if (datos)
                {
                    string comandonube = ClassCoX.InsertCortesDeCajaMM(idsucursal, idterminal, idtickets, dtCortesDeCaja2);
                    string titulocmd = "subcors" + idsucursal.ToString() + "t" + idterminal.ToString();
                    // The cloud insert and the local update share one subcors title, so both steps
                    // of a batch appear under the same command name.
                    datos = ClassC.LlamarSp(titulocmd, comandonube, "nube");
                    if (datos)
                    {
                        // Only the detail rows read by ticket id are flagged; the next receipt
                        // read relies on this update to stop returning the same tickets.
                        string comandolocal = ClassCoX.UpdateCortesDeCaja(dtCortesDeCaja2, 1);
                        datos = ClassC.LlamarSp(titulocmd, comandolocal, "local");
                    }
                    if (datos)
                    {
                        dtCortesDeCaja = ClassCoX.LeerCortesDeCajaRecibos(idsucursal, idterminal, true, 0, 20, conexion);
                        datos = ClassAb.DatatableWhithRows(dtCortesDeCaja);
                    }
                    if (datos) { tieneacceso = ClassC.NubeActualizadaNube(false); }
                }
            } while (tieneacceso & datos);
        }
        /// <summary>
        /// CR closings are read with no branch or terminal argument, so the ids passed in only form
        /// the command title.
        /// </summary>
        public void ResubirCortesCRBase(int idsucursal, int idterminal)
        {
            claseCortesXLocal ClassCoX = new claseCortesXLocal();
            bool tieneacceso = ClassC.NubeActualizadaNube(false);
            if (!tieneacceso) { return; }
            DataTable dtCortesCRs = ClassCoX.LeerCortesCRNoEnviadosANube(true, 0, 20);
            bool datos = ClassAb.DatatableWhithRows(dtCortesCRs);
            if (!datos) { return; }
            do
            {
                // InsertCRMM turns the whole batch of up to 20 rows into one cloud script.
                string comandonube1 = ClassCoX.InsertCRMM(dtCortesCRs);
                string titulocmd = "subcors" + idsucursal.ToString() + "t" + idterminal.ToString();
                datos = ClassC.LlamarSp(titulocmd, comandonube1, "nube");
                if (datos)
                {
                    // Flags the uploaded CR rows with value 1; if this local step fails the loop
                    // ends, and the rows, already in the cloud, are read and sent again on the
                    // next run.
                    string comandolocal = ClassCoX.UpdateCR(dtCortesCRs, 1);
                    datos = ClassC.LlamarSp(titulocmd, comandolocal, "local");
                }
                if (datos)
                {
                    dtCortesCRs = ClassCoX.LeerCortesCRNoEnviadosANube(true, 0, 20);
                    datos = ClassAb.DatatableWhithRows(dtCortesCRs);
                }
                if (datos) { tieneacceso = ClassC.NubeActualizadaNube(false); }
            } while (tieneacceso & datos);
        }
        /// <summary>
        /// Same loop as ResubirCortesCRBase for DA rows, also read without branch or terminal
        /// arguments, so the ids passed in only form the title.
        /// </summary>
        public void ResubirCortesDABase(int idsucursal, int idterminal)
        {
            claseCortesXLocal ClassCoX = new claseCortesXLocal();
            bool tieneacceso = ClassC.NubeActualizadaNube(false);
            if (!tieneacceso) { return; }
            DataTable dtCortesDAs = ClassCoX.LeerCortesDANoEnviadosANube(true, 0, 20);
            bool datos = ClassAb.DatatableWhithRows(dtCortesDAs);
            if (!datos) { return; }
            do
            {
                string comandonube1 = ClassCoX.InsertDAMM(dtCortesDAs);
                string titulocmd = "subcors" + idsucursal.ToString() + "t" + idterminal.ToString();
                datos = ClassC.LlamarSp(titulocmd, comandonube1, "nube");
                if (datos)
                {
                    string comandolocal = ClassCoX.UpdateDA(dtCortesDAs, 1);
                    datos = ClassC.LlamarSp(titulocmd, comandolocal, "local");
                }
                if (datos)
                {
                    dtCortesDAs = ClassCoX.LeerCortesDANoEnviadosANube(true, 0, 20);
                    datos = ClassAb.DatatableWhithRows(dtCortesDAs);
                }
                if (datos) { tieneacceso = ClassC.NubeActualizadaNube(false); }
            } while (tieneacceso & datos);
        }
        /// <summary>
        /// Se rows follow the same two-step pattern as the cash receipts: up to 20 receipt rows
        /// give the ticket list, the full rows are read by that list, uploaded, then flagged
        /// locally.
        /// </summary>
        public void ResubirSe(int idsucursal, int idterminal, string conexion)
        {
            claseCortesXLocal ClassCoX = new claseCortesXLocal();
            bool tieneacceso = ClassC.NubeActualizadaNube(false);
            if (!tieneacceso) { return; }
            DataTable dtSes = ClassCoX.LeerSeRec(idsucursal, idterminal, true, 0, 20, conexion);
            bool datos = ClassAb.DatatableWhithRows(dtSes);
            if (!datos) { return; }
            do
            {
                // The batch's se_idticket values are joined with commas, for tickets 4, 7 and 9
                // giving 4,7,9, and that list picks the rows sent in this pass.
                string idtickets = ClassAb.StringConcatenar(dtSes, "se_idticket", ",");
                DataTable dtSes2 = ClassCoX.LeerSe(idsucursal, idterminal, idtickets, conexion);
                datos = ClassAb.DatatableWhithRows(dtSes2);
                if (datos)
                {
                    string comandonube = ClassCoX.InsertSeMM(idsucursal, idterminal, idtickets, dtSes2);
                    string titulocmd = "subcors" + idsucursal.ToString() + "t" + idterminal.ToString();
                    datos = ClassC.LlamarSp(titulocmd, comandonube, "nube");
                    if (datos)
                    {
                        // Only the Se rows read by ticket id are flagged, which is what keeps the
                        // next receipt read from returning the same tickets.
                        string comandolocal = ClassCoX.UpdateSe(dtSes2, 1);
                        datos = ClassC.LlamarSp(titulocmd, comandolocal, "local");
                    }
                    if (datos)
                    {
                        dtSes = ClassCoX.LeerSeRec(idsucursal, idterminal, true, 0, 20, conexion);
                        datos = ClassAb.DatatableWhithRows(dtSes);
                    }
                    if (datos) { tieneacceso = ClassC.NubeActualizadaNube(false); }
                }
            } while (tieneacceso & datos);
        }
        /// <summary>
        /// Payment-form detail of cash closings, in the same receipt-then-detail pattern, keyed by
        /// corf_idticket and titled with its own subcorfps prefix.
        /// </summary>
        public void ResubirCortesFormaPagoBase(int idsucursal, int idterminal, string conexion)
        {
            claseCortesXLocal ClassCoX = new claseCortesXLocal();
            bool tieneacceso = ClassC.NubeActualizadaNube(false);
            if (!tieneacceso) { return; }
            DataTable dtFormasPago = ClassCoX.LeerFormasPagoRecibos(idsucursal, idterminal, true, 0, 20, conexion);
            bool datos = ClassAb.DatatableWhithRows(dtFormasPago);
            if (!datos) { return; }
            do
            {
                string idtickets = ClassAb.StringConcatenar(dtFormasPago, "corf_idticket", ",");
                DataTable dtFormasPago2 = ClassCoX.LeerFormasPago(idsucursal, idterminal, idtickets, conexion);
                datos = ClassAb.DatatableWhithRows(dtFormasPago2);
                if (datos)
                {
                    string comandonube1 = ClassCoX.InsertFormasPago(idsucursal, idterminal, idtickets, dtFormasPago2);
                    // subcorfps is shared with the CR and DA payment-form uploads below, which
                    // keeps payment-form commands titled apart from the closings themselves.
                    string titulocmd = "subcorfps" + idsucursal.ToString() + "t" + idterminal.ToString();
                    datos = ClassC.LlamarSp(titulocmd, comandonube1, "nube");
                    if (datos)
                    {
                        string comandolocal = ClassCoX.UpdateFormaPago(dtFormasPago2, 1);
                        datos = ClassC.LlamarSp(titulocmd, comandolocal, "local");
                    }
                    if (datos)
                    {
                        dtFormasPago = ClassCoX.LeerFormasPagoRecibos(idsucursal, idterminal, true, 0, 20, conexion);
                        datos = ClassAb.DatatableWhithRows(dtFormasPago);
                    }
                    if (datos) { tieneacceso = ClassC.NubeActualizadaNube(false); }
                }
            } while (tieneacceso & datos);
        }
        /// <summary>
        /// CR payment forms are read, and reread after each batch, through the literal connection
        /// name clocal, in batches of up to 20.
        /// </summary>
        public void ResubirCortesCRformasBase(int idsucursal, int idterminal)
        {
            claseCortesXLocal ClassCoX = new claseCortesXLocal();
            bool tieneacceso = ClassC.NubeActualizadaNube(false);
            if (!tieneacceso) { return; }
            DataTable dtCortesFormasCR = ClassCoX.LeerCortesFormasCR(idsucursal, idterminal, true, 0, 20, "clocal");
            bool datos = ClassAb.DatatableWhithRows(dtCortesFormasCR);
            if (!datos) { return; }
            do
            {
                string comandonube1 = ClassCoX.InsertCRformas(dtCortesFormasCR);
                string titulocmd = "subcorfps" + idsucursal.ToString() + "t" + idterminal.ToString();
                datos = ClassC.LlamarSp(titulocmd, comandonube1, "nube");
                if (datos)
                {
                    string comandolocal = ClassCoX.UpdateCRformas(dtCortesFormasCR, 1);
                    datos = ClassC.LlamarSp(titulocmd, comandolocal, "local");
                }
                if (datos)
                {
                    dtCortesFormasCR = ClassCoX.LeerCortesFormasCR(idsucursal, idterminal, true, 0, 20, "clocal");
                    datos = ClassAb.DatatableWhithRows(dtCortesFormasCR);
                }
                if (datos) { tieneacceso = ClassC.NubeActualizadaNube(false); }
            } while (tieneacceso & datos);
        }
        /// <summary>
        /// The cloud check runs before the helper is built; the rest is the same loop as for CR
        /// payment forms, reading through the clocal name.
        /// </summary>
        public void ResubirCortesDAformasBase(int idsucursal, int idterminal)
        {
            bool tieneacceso = ClassC.NubeActualizadaNube(false);
            if (!tieneacceso) { return; }
            claseCortesXLocal ClassCoX = new claseCortesXLocal();
            DataTable dtCortesFormasDA = ClassCoX.LeerCortesFormasDA(idsucursal, idterminal, true, 0, 20, "clocal");
            bool datos = ClassAb.DatatableWhithRows(dtCortesFormasDA);
            if (!datos) { return; }
            do
            {
                string comandonube1 = ClassCoX.InsertDAformas(dtCortesFormasDA);
                string titulocmd = "subcorfps" + idsucursal.ToString() + "t" + idterminal.ToString();
                datos = ClassC.LlamarSp(titulocmd, comandonube1, "nube");
                if (datos)
                {
                    string comandolocal = ClassCoX.UpdateDAformas(dtCortesFormasDA, 1);
                    datos = ClassC.LlamarSp(titulocmd, comandolocal, "local");
                }
                if (datos)
                {
                    dtCortesFormasDA = ClassCoX.LeerCortesFormasDA(idsucursal, idterminal, true, 0, 20, "clocal");
                    datos = ClassAb.DatatableWhithRows(dtCortesFormasDA);
                }
                if (datos) { tieneacceso = ClassC.NubeActualizadaNube(false); }
            } while (tieneacceso & datos);
        }
        /// <summary>
        /// Tax transfer detail in the receipt-then-detail pattern: dtCortesImpuestos holds the
        /// receipts that give the cori_idticket list, and dtCortesFormasDA holds the transfer rows
        /// read for those tickets.
        /// </summary>
        public void ResubirCortesTrasladosBase(int idsucursal, int idterminal, string conexion)
        {
            bool tieneacceso = ClassC.NubeActualizadaNube(false);
            if (!tieneacceso) { return; }
            claseCortesXLocal ClassCoX = new claseCortesXLocal();
            DataTable dtCortesImpuestos = ClassCoX.LeerTrasladosRecibos(idsucursal, idterminal, true, 0, 20, conexion);
            bool datos = ClassAb.DatatableWhithRows(dtCortesImpuestos);
            if (!datos) { return; }
            do
            {
                string idtickets = ClassAb.StringConcatenar(dtCortesImpuestos, "cori_idticket", ",");
                DataTable dtCortesFormasDA = ClassCoX.LeerTraslados(idsucursal, idterminal, idtickets, conexion);
                datos = ClassAb.DatatableWhithRows(dtCortesFormasDA);
                if (datos)
                {
                    string comandonube1 = ClassCoX.InsertCortesImpuestos(idsucursal, idterminal, idtickets, dtCortesFormasDA);
                    // Transfer uploads, including the CR and DA variants below, use the subcorts
                    // title prefix, for example subcorts3t2.
                    string titulocmd = "subcorts" + idsucursal.ToString() + "t" + idterminal.ToString();
                    datos = ClassC.LlamarSp(titulocmd, comandonube1, "nube");
                    if (datos)
                    {
                        string comandolocal = ClassCoX.UpdateTraslados(dtCortesFormasDA, 1);
                        datos = ClassC.LlamarSp(titulocmd, comandolocal, "local");
                    }
                    if (datos)
                    {
                        dtCortesImpuestos = ClassCoX.LeerTrasladosRecibos(idsucursal, idterminal, true, 0, 20, conexion);
                        datos = ClassAb.DatatableWhithRows(dtCortesImpuestos);
                    }
                    if (datos) { tieneacceso = ClassC.NubeActualizadaNube(false); }
                }
            } while (tieneacceso & datos);
        }
        /// <summary>
        /// CR tax transfers are read directly in batches of up to 20 through the clocal name,
        /// without a receipt step.
        /// </summary>
        public void ResubirCortesCRtrasBase(int idsucursal, int idterminal)
        {
            bool tieneacceso = ClassC.NubeActualizadaNube(false);
            if (!tieneacceso) { return; }
            claseCortesXLocal ClassCoX = new claseCortesXLocal();
            DataTable dtCortesTrasCR = ClassCoX.LeerTrasladosCR(idsucursal, idterminal, true, 0, 20, "clocal");
            bool datos = ClassAb.DatatableWhithRows(dtCortesTrasCR);
            if (!datos) { return; }
            do
            {
                string comandonube1 = ClassCoX.InsertCRtras(dtCortesTrasCR);
                string titulocmd = "subcorts" + idsucursal.ToString() + "t" + idterminal.ToString();
                datos = ClassC.LlamarSp(titulocmd, comandonube1, "nube");
                if (datos)
                {
                    string comandolocal = ClassCoX.UpdateCRtras(dtCortesTrasCR, 1);
                    datos = ClassC.LlamarSp(titulocmd, comandolocal, "local");
                }
                if (datos)
                {
                    dtCortesTrasCR = ClassCoX.LeerTrasladosCR(idsucursal, idterminal, true, 0, 20, "clocal");
                    datos = ClassAb.DatatableWhithRows(dtCortesTrasCR);
                }
                if (datos) { tieneacceso = ClassC.NubeActualizadaNube(false); }
            } while (tieneacceso & datos);
        }
        /// <summary>
        /// DA tax transfers, same loop as the CR variant above with its own read, insert and flag
        /// calls.
        /// </summary>
        public void ResubirCortesDAtrasBase(int idsucursal, int idterminal)
        {
            bool tieneacceso = ClassC.NubeActualizadaNube(false);
            if (!tieneacceso) { return; }
            claseCortesXLocal ClassCoX = new claseCortesXLocal();
            DataTable dtCortesTrasDA = ClassCoX.LeerTrasladosDA(idsucursal, idterminal, true, 0, 20, "clocal");
            bool datos = ClassAb.DatatableWhithRows(dtCortesTrasDA);
            if (!datos) { return; }
            do
            {
                string comandonube1 = ClassCoX.InsertDAtras(dtCortesTrasDA);
                string titulocmd = "subcorts" + idsucursal.ToString() + "t" + idterminal.ToString();
                datos = ClassC.LlamarSp(titulocmd, comandonube1, "nube");
                if (datos)
                {
                    string comandolocal = ClassCoX.UpdateDAtras(dtCortesTrasDA, 1);
                    datos = ClassC.LlamarSp(titulocmd, comandolocal, "local");
                }
                if (datos)
                {
                    dtCortesTrasDA = ClassCoX.LeerTrasladosDA(idsucursal, idterminal, true, 0, 20, "clocal");
                    datos = ClassAb.DatatableWhithRows(dtCortesTrasDA);
                }
                if (datos) { tieneacceso = ClassC.NubeActualizadaNube(false); }
            } while (tieneacceso & datos);
        }
        /// <summary>
        /// Retentions are read directly in batches of up to 20 through the clocal name and are
        /// titled with the subcorrs prefix.
        /// </summary>
        public void ResubirCortesRetencionesBase(int idsucursal, int idterminal)
        {
            bool tieneacceso = ClassC.NubeActualizadaNube(false);
            if (!tieneacceso) { return; }
            claseCortesXLocal ClassCoX = new claseCortesXLocal();
            DataTable dtCortesRetenciones = ClassCoX.LeerRetenciones(idsucursal, idterminal, true, 0, 20, "clocal");
            bool datos = ClassAb.DatatableWhithRows(dtCortesRetenciones);
            if (!datos) { return; }
            do
            {
                string comandonube1 = ClassCoX.InsertCortesRetenciones(dtCortesRetenciones);
                string titulocmd = "subcorrs" + idsucursal.ToString() + "t" + idterminal.ToString();
                datos = ClassC.LlamarSp(titulocmd, comandonube1, "nube");
                if (datos)
                {
                    string comandolocal = ClassCoX.UpdateRetenciones(dtCortesRetenciones, 1);
                    datos = ClassC.LlamarSp(titulocmd, comandolocal, "local");
                }
                if (datos)
                {
                    dtCortesRetenciones = ClassCoX.LeerRetenciones(idsucursal, idterminal, true, 0, 20, "clocal");
                    datos = ClassAb.DatatableWhithRows(dtCortesRetenciones);
                }
                if (datos) { tieneacceso = ClassC.NubeActualizadaNube(false); }
            } while (tieneacceso & datos);
        }
        /// <summary>
        /// Uploads local stock adjustments in batches of up to 20; unlike the closings, rows
        /// accepted by the cloud are deleted locally rather than flagged.
        /// </summary>
        public void ResubirAjustesaDeExistencias(int idsucursal, int idterminal)
        {
            bool tieneacceso = ClassC.NubeActualizadaNube(false);
            if (!tieneacceso) { return; }
            claseInventarios ClassInv = new claseInventarios();
            claseInventariosLocal ClassInvLoc = new claseInventariosLocal();
            DataTable dtAjustes = ClassInvLoc.LeerAjustesEnviados(true, 0, 20);
            bool datos = ClassAb.DatatableWhithRows(dtAjustes);
            if (!datos) { return; }
            do
            {
                // The SQL variable name carries the branch and terminal, for example @almajus3t2
                // for branch 3 and terminal 2.
                string idAlmacenAjuste = "@almajus" + idsucursal.ToString() + "t" + idterminal.ToString();
                // The variable is declared as INT at the top of the script so every statement
                // InsertAjustes appends after it can refer to it.
                string comandonube = ClassC.VariableDeclarar(idAlmacenAjuste, "INT");
                comandonube = comandonube + ClassInv.InsertAjustes(dtAjustes, idAlmacenAjuste);
                // One title covers both the cloud insert and the local delete, for example
                // vnsaes3t2.
                string titulocmd = "vnsaes" + idsucursal.ToString() + "t" + idterminal.ToString();
                datos = ClassC.LlamarSp(titulocmd, comandonube, "nube");
                if (datos)
                {
                    // Adjustments are deleted locally rather than flagged, once the cloud has
                    // accepted them.
                    string comandolocal = ClassInvLoc.DeleteAjustes(dtAjustes);
                    datos = ClassC.LlamarSp(titulocmd, comandolocal, "local");
                }
                if (datos)
                {
                    dtAjustes = ClassInvLoc.LeerAjustesEnviados(true, 0, 20);
                    datos = ClassAb.DatatableWhithRows(dtAjustes);
                }
                if (datos) { tieneacceso = ClassC.NubeActualizadaNube(false); }
            } while (tieneacceso & datos);
        }

        //FIN Resubir Cortes

        //INICIO Restar Existencias en Nube

        public async void RestarExistenciasAsync()
        {
            // Runs RestarExistenciasBase on a thread-pool task; as an async void method, its
            // caller cannot await it or learn how it ended.
            await Task.Run(() => { RestarExistenciasBase(); });
        }

        /// <summary>
        /// Applies this terminal's pending inventory movements to the cloud: each pass reads up to
        /// 100 rows from four local queues (articles, pedimentos, sizes, lots), builds one cloud
        /// script for all of them and one local script deleting them, and repeats while any queue
        /// had rows and both scripts succeed.
        /// </summary>
        public void RestarExistenciasBase()
        {
            // Returns before touching the branch flag when the cloud is unreachable, so an offline
            // terminal never claims the upload.
            bool tieneacceso = ClassC.NubeActualizadaNube(false);
            if (!tieneacceso) { return; }
            // Fresh local instances, not the fields, supply the branch, terminal and sales-sync
            // setting used for the whole run.
            claseMireDor ClassO = new claseMireDor(1);
            claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            int idsucursal = ClassO.IdSucursal;
            int idterminal = ClassO.IdTerminal;
            // The branch flag acts as a lock: if another run already marked article uploading,
            // this call returns without doing anything.
            bool permitir = !ClassSucOLoc.LeerSucIniSubirArticulos(idsucursal);
            if (!permitir) { return; }
            // Setting the flag to 1 claims the lock; DesactivarMode records that this call owns
            // it, so only the owner clears it at the end.
            permitir = ClassSucOLoc.UpdateSucIniSubirArticulos(idsucursal, 1);
            bool DesactivarMode = permitir;
            if (!permitir) { return; }
            // Cloud-side script builders: ClassA writes the stock reads, adjustment and new-stock
            // declarations and stock updates, and ClassArt writes the kardex id and kardex
            // inserts.
            claseAlmacenesa ClassA = new claseAlmacenesa();
            claseArticulosa ClassArt = new claseArticulosa();
            // Rebuilt with the branch id so Nombre gives this branch's name for every kardex row;
            // the flag reset at the end also goes through this instance.
            ClassSucOLoc = new claseSucursalesJalmeniaLocal(idsucursal);
            claseSucursalesTerminalesLocal ClassTS = new claseSucursalesTerminalesLocal(idterminal);
            claseArticulosaLocal ClassArtaLoc = new claseArticulosaLocal();
            claseArticulosCombosLocal ClassArtComLoc = new claseArticulosCombosLocal();
            claseEmpleadosLocal ClassEmp = new claseEmpleadosLocal();
            claseArticulosCla1Local ClassArtCla1Loc = new claseArticulosCla1Local();
            claseArticulosCla2Local ClassArtCla2Loc = new claseArticulosCla2Local();
            string nombresucursal = ClassSucOLoc.Nombre;
            // The terminal's number and letter form the ticket series; for number 12 and letter A
            // the series is 12A, so ticket 345 is written as 12A345.
            string serienumero = ClassTS.Numero + ClassTS.Letra;
            // An exception while building or sending ends the whole run; the scripts built in the
            // current pass are dropped, while passes already run in the cloud and locally stay
            // applied.
            try
            {
                DataTable dtArts = new DataTable();
                DataTable dtPeds = new DataTable();
                DataTable dtTallas = new DataTable();
                DataTable dtLotes = new DataTable();
                // These variable names are the same for every row and every pass, unlike the
                // per-terminal name of the adjustment upload, so each row's statements overwrite
                // the values left by the row before.
                string idtempker = "@idtempcar";
                string idal1xx = "@exiant1";
                string idal2xx = "@exiant2";
                string aju1xx = "@aju1";
                string aju2xx = "@aju2";
                string nexi1xx = "@nuevaexi1";
                string nexi2xx = "@nuevaexi2";
                // Each flag records whether its queue had rows in the current pass; the loop
                // continues while any one of them is true.
                bool exportararticulos = false;
                bool exportarpedimentos = false;
                bool exportartallas = false;
                bool exportarlotes = false;
                do
                {
                    // Reachability is rechecked at the start of every pass; when it is false, the
                    // pass still builds its scripts but neither one runs, and the loop ends.
                    tieneacceso = ClassC.NubeActualizadaNube(false);
                    // Every queue is read again each pass; because posted rows are deleted
                    // locally, the next pass gets the following rows.
                    dtArts = ClassArtaLoc.LeerArticuloInventarioPendiente(true, 0, 100);
                    dtPeds = ClassArtaLoc.LeerArtInvPenPedimentos(true, 0, 100);
                    dtTallas = ClassArtaLoc.LeerArtInvPenTallas(true, 0, 100);
                    dtLotes = ClassArtaLoc.LeerArtInvPenLotes(true, 0, 100);
                    exportararticulos = ClassAb.DatatableWhithRows(dtArts);
                    bool exportarfila = exportararticulos;
                    // sbInfo collects the cloud script and sbInfoL the local deletes; both start
                    // empty every pass.
                    StringBuilder sbInfo = new StringBuilder();
                    StringBuilder sbInfoL = new StringBuilder();
                    if (exportarfila)
                    {
                        // The SQL variables are declared once per batch and reused for every row,
                        // because each row's statements reassign them before use.
                        sbInfo.AppendLine(ClassC.VariableDeclarar(idtempker, "BIGINT"));
                        // Stock values are declared DECIMAL(13,3), matching the 3-decimal rounding
                        // applied to package and combo quantities below.
                        sbInfo.AppendLine(ClassC.VariableDeclarar(idal1xx, "DECIMAL(13,3)"));
                        sbInfo.AppendLine(ClassC.VariableDeclarar(idal2xx, "DECIMAL(13,3)"));
                        sbInfo.AppendLine(ClassC.VariableDeclarar(aju1xx, "DECIMAL(13,3)"));
                        sbInfo.AppendLine(ClassC.VariableDeclarar(aju2xx, "DECIMAL(13,3)"));
                        sbInfo.AppendLine(ClassC.VariableDeclarar(nexi1xx, "DECIMAL(13,3)"));
                        sbInfo.AppendLine(ClassC.VariableDeclarar(nexi2xx, "DECIMAL(13,3)"));
                        // Each row appends a full statement group (kardex id, stock reads,
                        // adjustments, new stock, kardex insert, stock update) that must stay in
                        // this order, because each statement reads variables set by the ones
                        // before it.
                        foreach (DataRow dr in dtArts.Rows)
                        {
                            // art_idtemp identifies the pending row; it is the key used to delete
                            // it locally once the pass succeeds.
                            int idtemp = Convert.ToInt32(dr["art_idtemp"]);
                            DateTime fechaexport = Convert.ToDateTime(dr["art_fecha"]);
                            int idusuario = Convert.ToInt32(dr["art_idusuario"]);
                            int idarticulo = Convert.ToInt32(dr["art_idarticulo"]);
                            string articulo = dr["art_articulo"].ToString();
                            int idalmacen = Convert.ToInt32(dr["art_idalmacen"]);
                            decimal cantidad1 = Convert.ToDecimal(dr["art_cantidad"]);
                            decimal cantidad2 = Convert.ToDecimal(dr["art_cantidad2"]);
                            // art_restar picks the stock operation below: 0 gives sumar, 1 restar,
                            // 2 sustituir, and any other value leaves the operation text empty.
                            int pmenos = Convert.ToInt32(dr["art_restar"]);
                            int idarticulopaquetecontenido = 0;
                            // Reset to true for each row so a package or combo result from the
                            // previous row cannot make this row skip its own branch.
                            exportarfila = true;

                            // Source document ids for the kardex row; a ticket or cancellation id
                            // above 0 also produces a ticket number built from the series.
                            int idticket = Convert.ToInt32(dr["art_idticket"]);
                            int idticketcancel = Convert.ToInt32(dr["art_idticketcancel"]);
                            int idfactura = Convert.ToInt32(dr["art_idfactura"]);
                            string factura = dr["art_factura"].ToString();
                            int idcotizacion = Convert.ToInt32(dr["art_idcotizacion"]);
                            int idcompra = Convert.ToInt32(dr["art_idcompra"]);
                            int idinventario = Convert.ToInt32(dr["art_idinventario"]);
                            int idtraspasoentrada = Convert.ToInt32(dr["art_idtraspasoentrada"]);
                            int idtraspasoalmacen = Convert.ToInt32(dr["art_idtraspasosalida"]);

                            // Purchase and sale figures are read as text and passed unchanged into
                            // the kardex insert.
                            string compraumc = dr["art_compraumc"].ToString();
                            string compracontenido = dr["art_compracontenido"].ToString();
                            string compraumv = dr["art_compraumv"].ToString();
                            string compramoneda = dr["art_compramoneda"].ToString();
                            string compracosto = dr["art_compracosto"].ToString();
                            string compracostoant = dr["art_compracostoant"].ToString();
                            string ventaprecio = dr["art_ventaprecio"].ToString();
                            string ventapreciant = dr["art_ventaprecioant"].ToString();
                            int idescala = Convert.ToInt32(dr["art_idescala"]);
                            string escala = dr["art_escala"].ToString();
                            string escalaprecio = dr["art_escalaprecio"].ToString();
                            // The movement id, together with the branch's sales-sync setting,
                            // decides whether a kardex row is written for this movement.
                            int idmovimiento = Convert.ToInt32(dr["art_idmovimiento"]);
                            string movimiento = dr["art_movimiento"].ToString();

                            // The user's name is looked up per row, so rows from different users
                            // in one batch each carry their own name.
                            claseEmpleadosLocal ClassEmpUs = new claseEmpleadosLocal(idusuario);
                            string nombreusuario = ClassEmpUs.Nombre;
                            // Client and provider are always 0 and empty in the kardex rows built
                            // here.
                            int idcliente = 0;
                            string cliente = string.Empty;
                            // A ticket id of 0 gives an empty ticket number rather than the bare
                            // series.
                            string ticketnum = idticket > 0 ? serienumero + idticket.ToString() : string.Empty;
                            string ticketcancelnum = idticketcancel > 0 ? serienumero + idticketcancel.ToString() : string.Empty;
                            int idproveedor = 0;
                            string proveedor = string.Empty;
                            string operacion = string.Empty;
                            switch (pmenos)
                            {
                                case 0: operacion = "sumar"; break;
                                case 1: operacion = "restar"; break;
                                case 2: operacion = "sustituir"; break;
                            }
                            // Descriptive fields start empty and are filled from whichever article
                            // the row is finally posted against.
                            string articulonombre = string.Empty;
                            string articulocodigo = string.Empty;
                            string articulocodigoalterno = string.Empty;
                            string articuloumc = string.Empty;
                            string articulocontenido = string.Empty;
                            string articuloumv = string.Empty;
                            string articuloclavesat = string.Empty;
                            string articulocostoum1 = string.Empty;
                            string articulomargen = string.Empty;
                            string articuloustm1 = string.Empty;
                            string articulomoneda = string.Empty;
                            string articulomarca = string.Empty;
                            string articuloclase1 = string.Empty;
                            string articuloclase2 = string.Empty;
                            string area = string.Empty;
                            // Area and account are always empty and 0 in the kardex rows built
                            // here.
                            int idcuenta = 0;
                            // Loads the row's own article for this branch; its Paquete, Combo and
                            // ComboReceta flags choose which branch below posts the row.
                            ClassArtaLoc = new claseArticulosaLocal(idarticulo, idsucursal, 1);
                            // A package row is posted against its parent article, with the
                            // quantity scaled by the package content, rounded to 3 decimals; for
                            // example 2 packages of content 12 post 24 units. The second quantity
                            // is zeroed for packages.
                            if (ClassArtaLoc.Paquete)
                            {
                                // Clearing exportarfila stops the combo branch and the
                                // plain-article branch below from posting the same row a second
                                // time.
                                exportarfila = false;
                                idarticulopaquetecontenido = ClassArtaLoc.IdPater;
                                decimal cantidadpaquete1 = Math.Round(cantidad1 * ClassArtaLoc.Contenido, 3);
                                cantidad2 = 0;

                                // From here the kardex text and the stock update describe the
                                // parent article, not the package that was sold.
                                ClassArtaLoc = new claseArticulosaLocal(idarticulopaquetecontenido, idsucursal, 1);
                                ClassArtCla1Loc = new claseArticulosCla1Local(ClassArtaLoc.IdCla1);
                                claseArticulosCla2Local ClassArtCla2Local = new claseArticulosCla2Local(ClassArtaLoc.IdCla2);
                                articulonombre = ClassArtaLoc.Nombre;
                                articulocodigo = ClassArtaLoc.Codigo;
                                articulocodigoalterno = ClassArtaLoc.CodigoAlterno;
                                articuloumc = ClassArtaLoc.UmC;
                                articulocontenido = ClassArtaLoc.ContenidoStr;
                                articuloumv = ClassArtaLoc.UmV;
                                articuloclavesat = ClassArtaLoc.CatClaveProdServ;
                                articulocostoum1 = ClassArtaLoc.CostoUnidadM1str;
                                articulomargen = ClassArtaLoc.Margenstr;
                                articuloustm1 = ClassArtaLoc.PrecioM1str;
                                articulomoneda = ClassArtaLoc.Moneda;
                                articulomarca = ClassArtaLoc.Marca;
                                articuloclase1 = ClassArtCla1Loc.Nombre;
                                articuloclase2 = ClassArtCla2Local.Nombre;

                                // Puts the next kardex id into @idtempcar before the kardex insert
                                // that uses it.
                                sbInfo.AppendLine(ClassArt.SiguienteIdTempKardexNew(idtempker));
                                // The target article's current stock in the row's warehouse is
                                // read into @exiant1 and @exiant2 before the new values are
                                // derived from them.
                                sbInfo.AppendLine(ClassA.LeerExistenciaNew(idarticulopaquetecontenido, idalmacen, idal1xx));
                                sbInfo.AppendLine(ClassA.LeerExistencia2New(idarticulopaquetecontenido, idalmacen, idal2xx));
                                sbInfo.AppendLine(ClassA.DeclareAjusteNew(aju1xx, cantidadpaquete1));
                                sbInfo.AppendLine(ClassA.DeclareAjusteNew(aju2xx, cantidad2));
                                // Both new-stock variables are computed in SQL from the stock just
                                // read and the adjustment, using the operation text chosen from
                                // art_restar.
                                sbInfo.AppendLine(ClassA.DeclareNuevaExistenciaNew(nexi1xx, idal1xx, aju1xx, operacion));
                                sbInfo.AppendLine(ClassA.DeclareNuevaExistenciaNew(nexi2xx, idal2xx, aju2xx, operacion));
                                // Movement 8 is written to the kardex only when the branch syncs
                                // sales to the cloud; every other movement is always written. The
                                // stock update below runs in both cases.
                                if (idmovimiento == 8 ? ClassO.SincronizarVentasEnNube : true)
                                    sbInfo.AppendLine(ClassArt.InsertCardexStr(idtempker, fechaexport, idmovimiento, movimiento, idsucursal, nombresucursal, idterminal, serienumero,
                                    idusuario, nombreusuario, idcliente, cliente, idticket, ticketnum, idticketcancel, ticketcancelnum, idfactura, factura, idproveedor, proveedor, idcotizacion, idcompra,
                                    idinventario.ToString(), idtraspasoentrada, idtraspasoalmacen, idarticulopaquetecontenido.ToString(), articulonombre, articulocodigo, articulocodigoalterno, articuloumc,
                                    articulocontenido, articuloumv, articuloclavesat, articulocostoum1, articulomargen, articuloustm1, articulomoneda, articulomarca, articuloclase1, articuloclase2,
                                    idal1xx, aju1xx, nexi1xx, idal2xx, aju2xx, nexi2xx, compraumc, compracontenido, compraumv, compramoneda, compracosto, compracostoant, ventaprecio, ventapreciant,
                                    idescala, escala, escalaprecio, area, idcuenta));

                                // Writes the computed stock back for the target article and
                                // warehouse; this runs even when the kardex insert above was
                                // skipped.
                                sbInfo.AppendLine(ClassA.UpdateExistenciaDesdeInventarioStr(idarticulopaquetecontenido.ToString(), idalmacen, nexi1xx, nexi2xx));
                            }
                            if (exportarfila)
                            {
                                // Combos and recipe combos post one movement per component instead
                                // of the combo itself; if an article is both, the recipe list
                                // replaces the combo list because it is read second.
                                if (ClassArtaLoc.Combo || ClassArtaLoc.ComboReceta)
                                {
                                    // Clearing the flag keeps the plain-article branch from also
                                    // posting the combo itself after its components.
                                    exportarfila = false;
                                    DataTable dtcombos = new DataTable();
                                    if (ClassArtaLoc.Combo)
                                        dtcombos = ClassArtComLoc.LeerCombo(idarticulo);
                                    if (ClassArtaLoc.ComboReceta)
                                        dtcombos = ClassArtComLoc.LeerComboReceta(idarticulo);
                                    // Each component row supplies its own article and per-combo
                                    // quantity, and each gets a full statement group of its own.
                                    foreach (DataRow drcombo in dtcombos.Rows)
                                    {
                                        // Both quantities restart at 0 for each component; the
                                        // second quantity is never posted for combo components.
                                        decimal cantidadpaquete1 = 0;
                                        cantidad2 = 0;
                                        decimal cantidadcombo = Convert.ToDecimal(drcombo["com_cantidad"]);
                                        int idarticulorecotemp = Convert.ToInt32(drcombo["com_idarticulo"]);
                                        // The component is loaded first only to see whether it is
                                        // itself a package.
                                        ClassArtaLoc = new claseArticulosaLocal(idarticulorecotemp, idsucursal, 1);
                                        if (ClassArtaLoc.Paquete)
                                        {
                                            idarticulopaquetecontenido = ClassArtaLoc.IdPater;
                                            articulonombre = ClassArtaLoc.LeerArticuloNombre(idarticulopaquetecontenido);
                                            // A component that is itself a package scales by sale
                                            // quantity, combo quantity and package content; for
                                            // example 2 combos × 3 components × content 6 = 36
                                            // units of the parent article.
                                            cantidadpaquete1 = Math.Round(cantidad1 * cantidadcombo * ClassArtaLoc.Contenido, 3);
                                        }
                                        else
                                        {
                                            // A plain component posts sale quantity times combo
                                            // quantity; 2 combos holding 3 units each post 6.
                                            idarticulopaquetecontenido = idarticulorecotemp;
                                            articulonombre = ClassArtaLoc.LeerArticuloNombre(idarticulopaquetecontenido);
                                            cantidadpaquete1 = Math.Round(cantidad1 * cantidadcombo, 3);
                                        }

                                        // Reloads the article that is actually posted, the
                                        // component or its parent for a package, to fill the
                                        // kardex text.
                                        ClassArtaLoc = new claseArticulosaLocal(idarticulopaquetecontenido, idsucursal, 1);
                                        ClassArtCla1Loc = new claseArticulosCla1Local(ClassArtaLoc.IdCla1);
                                        claseArticulosCla2Local ClassArtCla2Local = new claseArticulosCla2Local(ClassArtaLoc.IdCla2);

                                        articulonombre = ClassArtaLoc.Nombre;
                                        articulocodigo = ClassArtaLoc.Codigo;
                                        articulocodigoalterno = ClassArtaLoc.CodigoAlterno;
                                        articuloumc = ClassArtaLoc.UmC;
                                        articulocontenido = ClassArtaLoc.ContenidoStr;
                                        articuloumv = ClassArtaLoc.UmV;
                                        articuloclavesat = ClassArtaLoc.CatClaveProdServ;
                                        articulocostoum1 = ClassArtaLoc.CostoUnidadM1str;
                                        articulomargen = ClassArtaLoc.Margenstr;
                                        articuloustm1 = ClassArtaLoc.PrecioM1str;
                                        articulomoneda = ClassArtaLoc.Moneda;
                                        articulomarca = ClassArtaLoc.Marca;
                                        articuloclase1 = ClassArtCla1Loc.Nombre;
                                        articuloclase2 = ClassArtCla2Local.Nombre;

                                        // The same statement group as for a package, repeated once
                                        // per component with that component's quantity.
                                        sbInfo.AppendLine(ClassArt.SiguienteIdTempKardexNew(idtempker));
                                        sbInfo.AppendLine(ClassA.LeerExistenciaNew(idarticulopaquetecontenido, idalmacen, idal1xx));
                                        sbInfo.AppendLine(ClassA.LeerExistencia2New(idarticulopaquetecontenido, idalmacen, idal2xx));
                                        sbInfo.AppendLine(ClassA.DeclareAjusteNew(aju1xx, cantidadpaquete1));
                                        sbInfo.AppendLine(ClassA.DeclareAjusteNew(aju2xx, cantidad2));
                                        sbInfo.AppendLine(ClassA.DeclareNuevaExistenciaNew(nexi1xx, idal1xx, aju1xx, operacion));
                                        sbInfo.AppendLine(ClassA.DeclareNuevaExistenciaNew(nexi2xx, idal2xx, aju2xx, operacion));

                                        // Component kardex rows follow the same sales-sync rule as
                                        // single rows.
                                        if (idmovimiento == 8 ? ClassO.SincronizarVentasEnNube : true)
                                            sbInfo.AppendLine(ClassArt.InsertCardexStr(idtempker, fechaexport, idmovimiento, movimiento, idsucursal, nombresucursal, idterminal, serienumero,
                                            idusuario, nombreusuario, idcliente, cliente, idticket, ticketnum, idticketcancel, ticketcancelnum, idfactura, factura, idproveedor, proveedor, idcotizacion, idcompra,
                                            idinventario.ToString(), idtraspasoentrada, idtraspasoalmacen, idarticulopaquetecontenido.ToString(), articulonombre, articulocodigo, articulocodigoalterno, articuloumc,
                                            articulocontenido, articuloumv, articuloclavesat, articulocostoum1, articulomargen, articuloustm1, articulomoneda, articulomarca, articuloclase1, articuloclase2,
                                            idal1xx, aju1xx, nexi1xx, idal2xx, aju2xx, nexi2xx, compraumc, compracontenido, compraumv, compramoneda, compracosto, compracostoant, ventaprecio, ventapreciant,
                                            idescala, escala, escalaprecio, area, idcuenta));

                                        sbInfo.AppendLine(ClassA.UpdateExistenciaDesdeInventarioStr(idarticulopaquetecontenido.ToString(), idalmacen, nexi1xx, nexi2xx));
                                    }
                                }
                            }
                            // Only plain articles reach this branch; the row's own quantities are
                            // posted unchanged.
                            if (exportarfila)
                            {
                                idarticulopaquetecontenido = idarticulo;
                                articulonombre = articulo;
                                // ClassArtaLoc here is still the instance loaded for the row's own
                                // article, since neither branch above ran to replace it.
                                ClassArtCla1Loc = new claseArticulosCla1Local(ClassArtaLoc.IdCla1);
                                claseArticulosCla2Local ClassArtCla2Local = new claseArticulosCla2Local(ClassArtaLoc.IdCla2);
                                articulonombre = ClassArtaLoc .Nombre;
                                articulocodigo = ClassArtaLoc.Codigo;
                                articulocodigoalterno = ClassArtaLoc.CodigoAlterno;
                                articuloumc = ClassArtaLoc.UmC;
                                articulocontenido = ClassArtaLoc.ContenidoStr;
                                articuloumv = ClassArtaLoc.UmV;
                                articuloclavesat = ClassArtaLoc.CatClaveProdServ;
                                articulocostoum1 = ClassArtaLoc.CostoUnidadM1str;
                                articulomargen = ClassArtaLoc.Margenstr;
                                articuloustm1 = ClassArtaLoc.PrecioM1str;
                                articulomoneda = ClassArtaLoc.Moneda;
                                articulomarca = ClassArtaLoc.Marca;
                                articuloclase1 = ClassArtCla1Loc.Nombre;
                                articuloclase2 = ClassArtCla2Local.Nombre;

                                sbInfo.AppendLine(ClassArt.SiguienteIdTempKardexNew(idtempker));
                                sbInfo.AppendLine(ClassA.LeerExistenciaNew(idarticulopaquetecontenido, idalmacen, idal1xx));
                                sbInfo.AppendLine(ClassA.LeerExistencia2New(idarticulopaquetecontenido, idalmacen, idal2xx));
                                // Plain articles post both of the row's quantities as read, with
                                // no scaling or rounding.
                                sbInfo.AppendLine(ClassA.DeclareAjusteNew(aju1xx, cantidad1));
                                sbInfo.AppendLine(ClassA.DeclareAjusteNew(aju2xx, cantidad2));
                                sbInfo.AppendLine(ClassA.DeclareNuevaExistenciaNew(nexi1xx, idal1xx, aju1xx, operacion));
                                sbInfo.AppendLine(ClassA.DeclareNuevaExistenciaNew(nexi2xx, idal2xx, aju2xx, operacion));

                                if (idmovimiento == 8 ? ClassO.SincronizarVentasEnNube : true)
                                    sbInfo.AppendLine(ClassArt.InsertCardexStr(idtempker, fechaexport, idmovimiento, movimiento, idsucursal, nombresucursal, idterminal, serienumero,
                                    idusuario, nombreusuario, idcliente, cliente, idticket, ticketnum, idticketcancel, ticketcancelnum, idfactura, factura, idproveedor, proveedor, idcotizacion, idcompra,
                                    idinventario.ToString(), idtraspasoentrada, idtraspasoalmacen, idarticulopaquetecontenido.ToString(), articulonombre, articulocodigo, articulocodigoalterno, articuloumc,
                                    articulocontenido, articuloumv, articuloclavesat, articulocostoum1, articulomargen, articuloustm1, articulomoneda, articulomarca, articuloclase1, articuloclase2,
                                    idal1xx, aju1xx, nexi1xx, idal2xx, aju2xx, nexi2xx, compraumc, compracontenido, compraumv, compramoneda, compracosto, compracostoant, ventaprecio, ventapreciant,
                                    idescala, escala, escalaprecio, area, idcuenta));

                                sbInfo.AppendLine(ClassA.UpdateExistenciaDesdeInventarioStr(idarticulopaquetecontenido.ToString(), idalmacen, nexi1xx, nexi2xx));
                            }
                            // The local delete is queued for every row, including packages and
                            // combos, so each pending row is consumed exactly once whichever
                            // branch posted it.
                            sbInfoL.AppendLine(ClassArtaLoc.DeleteArticuloInventarioPendienteIdTemp(idtemp));
                        }
                    }
                    // Pedimentos, sizes and lots are handled every pass whether or not there were
                    // article rows, and all of them go into the same cloud script.
                    exportarpedimentos = ClassAb.DatatableWhithRows(dtPeds);
                    if (exportarpedimentos)
                    {
                        claseArticulosPedimentos ClassArtPed = new claseArticulosPedimentos();
                        foreach (DataRow drped in dtPeds.Rows)
                        {
                            int idtemp = Convert.ToInt32(drped["artp_idtemp"]);
                            // artp_idartped names the pedimento whose available amount changes.
                            int idpedimento = Convert.ToInt32(drped["artp_idartped"]);
                            // Pedimento quantities are always negated, so the cloud available
                            // amount is reduced by what was sold.
                            decimal cantidad = Convert.ToDecimal(drped["artp_cantidad"], mexico) * decimal.MinusOne;
                            // A sold quantity of 5 becomes −5 here, so the cloud available amount
                            // of that pedimento drops by 5.
                            sbInfo.AppendLine(ClassArtPed.UpdatePedimentoDisponibleStr(0L, idpedimento, cantidad));
                            sbInfoL.AppendLine(ClassArtaLoc.DeleteArtInvPenPedimentoIdTemp(idtemp));
                        }
                    }
                    exportartallas = ClassAb.DatatableWhithRows(dtTallas);
                    if (exportartallas)
                    {
                        foreach (DataRow drtal in dtTallas.Rows)
                        {
                            int idtemp = Convert.ToInt32(drtal["ipt_idtemp"]);
                            int idtalla = Convert.ToInt32(drtal["ipt_idtalla"]);
                            int idalmacen = Convert.ToInt32(drtal["ipt_idalmacen"]);
                            int operespecial = Convert.ToInt32(drtal["ipt_restar"]);
                            decimal cantidad = Convert.ToDecimal(drtal["ipt_cantidad"], mexico);
                            // A restar value of 1 makes the quantity negative; any other value
                            // adds it. For example a quantity of 3 with restar 1 posts −3.
                            decimal saldo = operespecial == 1 ? cantidad * decimal.MinusOne : cantidad;
                            // Size stock in the row's warehouse changes by the signed amount
                            // computed above.
                            sbInfo.AppendLine(ClassArtaLoc.UpdateTallaDisponibleStr(idtalla, idalmacen, saldo));
                            sbInfoL.AppendLine(ClassArtaLoc.DeleteArtInvPenTallaIdTemp(idtemp));
                        }
                    }
                    exportarlotes = ClassAb.DatatableWhithRows(dtLotes);
                    if (exportarlotes)
                    {
                        foreach (DataRow dlot in dtLotes.Rows)
                        {
                            int idtemp = Convert.ToInt32(dlot["ipl_idtemp"]);
                            int idlote = Convert.ToInt32(dlot["ipl_idlote"]);
                            int idalmacen = Convert.ToInt32(dlot["ipl_idalmacen"]);
                            int operespecial = Convert.ToInt32(dlot["ipl_restar"]);
                            decimal cantidad = Convert.ToDecimal(dlot["ipl_cantidad"], mexico);
                            decimal saldo = operespecial == 1 ? cantidad * decimal.MinusOne : cantidad;
                            // A lot row with quantity 4 and restar 1 subtracts 4 from that lot in
                            // that warehouse.
                            sbInfo.AppendLine(ClassArtaLoc.UpdateLoteExistenciaAlmacenStr(idlote, idalmacen, saldo));
                            // Lot stock is updated both per warehouse and in the lot's overall
                            // total by the same signed amount.
                            sbInfo.AppendLine(ClassArtaLoc.UpdateLoteExistenciaActualStr(idlote, saldo));
                            // Each queue's rows are deleted by their own idtemp through their own
                            // delete method, all in the shared local script.
                            sbInfoL.AppendLine(ClassArtaLoc.DeleteArtInvPenLoteIdTemp(idtemp));
                        }
                    }
                    // For branch 3 and terminal 2 the cloud title is nrestarexists3t2 and the
                    // local title below is restarexists3t2.
                    string titulocmd = "nrestarexists" + idsucursal.ToString() + "t" + idterminal.ToString();
                    // datos is true whenever any queue produced statements; with no rows at all
                    // neither script runs and the loop ends.
                    bool datos = sbInfo.ToString().Length > 0;
                    // The cloud batch runs first and the local delete batch only runs if it
                    // succeeded, so pending rows are removed locally only after the cloud accepted
                    // them; a cloud failure leaves them queued for the next pass.
                    if (tieneacceso & datos) { tieneacceso = ClassC.LlamarSp(titulocmd, sbInfo.ToString(), "nube"); }
                    bool datosl = sbInfoL.ToString().Length > 0;
                    if (tieneacceso & datosl)
                    {
                        titulocmd = "restarexists" + idsucursal.ToString() + "t" + idterminal.ToString();
                        // A failed local delete also sets tieneacceso to false, ending the loop
                        // while those rows, already applied in the cloud, remain queued locally.
                        tieneacceso = ClassC.LlamarSp(titulocmd, sbInfoL.ToString(), "local");
                    }
                }
                while (tieneacceso & (exportararticulos | exportarpedimentos | exportartallas | exportarlotes));
            }
            catch (Exception ex)
            {
                // The exception text only goes into a local variable; nothing is logged or
                // rethrown, so callers cannot tell that the run stopped early.
                string mensaje = ex.ToString();
                mensaje = ex.ToString();
            }
            // The upload flag set before the loop is cleared here even after an exception, because
            // the catch swallows the error; without this the branch would stay marked as uploading
            // and later calls would return early.
            if (DesactivarMode) { ClassSucOLoc.UpdateSucIniSubirArticulos(idsucursal, 0); }
        }
        //FIN Restar Existencias en Nube

        public void PrecioPorHorario(int idarticulo, int idsucursal, decimal precio, out decimal precioventa)
        {
            // Stays empty unless a matching schedule is found, which leaves the price passed in as
            // the result.
            DataTable dt = new DataTable();
            clasePreciosPorHorarioLocal ClassPeH = new clasePreciosPorHorarioLocal();
            claseSucursalesaLocal ClassSuc = new claseSucursalesaLocal();
            decimal precioven = precio;
            // Times are moved onto the fixed date 1900-01-01 so only the time of day is compared;
            // a schedule is active from its start inclusive to its end exclusive, for example
            // 08:00 to 14:00 matches 13:59:59 but not 14:00:00.
            DateTime fechaactual = Convert.ToDateTime("1900-01-01 " + DateTime.Now.ToString("HH:mm:ss"));
            // Reads every price schedule; the first one in the returned order that is enabled
            // today and covers the current time is the one used.
            DataTable dth = ClassPeH.LeerHorarioNoBase();
            if (ClassAb.DatatableWhithRows(dth))
                foreach (DataRow drh in dth.Rows)
                {
                    int idhorp = Convert.ToInt32(drh["horp_id"]);
                    DateTime fhinicio = Convert.ToDateTime(drh["horp_inicio"]);
                    DateTime fhfin = Convert.ToDateTime(drh["horp_fin"]);
                    // Only schedules enabled for today's weekday are checked, and the first one
                    // that matches the current time is used.
                    if (DiasPromocionNoBase(drh).Contains(DateTime.Now.DayOfWeek))
                    {
                        fhinicio = Convert.ToDateTime("1900-01-01 " + fhinicio.ToString("HH:mm:ss"));
                        fhfin = Convert.ToDateTime("1900-01-01 " + fhfin.ToString("HH:mm:ss"));
                        // A schedule that crosses midnight, such as 22:00 to 02:00, never matches,
                        // since no time is both at or after 22:00 and before 02:00.
                        if (fechaactual >= fhinicio & fechaactual < fhfin)
                        {
                            // Reads the article's branch price row for the matched schedule; the
                            // loop stops at this first match even if that price row does not
                            // exist.
                            dt = ClassSuc.LeerPrecioArticulo(idarticulo, idsucursal, idhorp);
                            break;
                        }
                    }
                }
            // Without a matching schedule or a branch price for it, the price passed in is
            // returned unchanged.
            if (ClassAb.DatatableWhithRows(dt))
            {
                // The first price row is used, with its spre_preciom1 parsed in the es-MX format.
                decimal prenuevo = Convert.ToDecimal(dt.Rows[0]["spre_preciom1"], mexico);
                // Both sides of the comparison yield the schedule price, so when a row exists, for
                // example 120 against a passed-in 100, the result is 120.
                precioven = (prenuevo != precio) ? prenuevo : precio;
            }
            precioventa = precioven;
        }
        /// <summary>
        /// Same schedule matching as PrecioPorHorario, but returns the schedule's unit cost and
        /// margin instead of a price, each replacing the passed-in value when a price row is found.
        /// </summary>
        public void PrecioPorHorarioMargen(int idarticulo, int idsucursal, decimal costom1, decimal margen, out decimal costobase, out decimal margenbase)
        {
            DataTable dt = new DataTable();
            clasePreciosPorHorarioLocal ClassPeH = new clasePreciosPorHorarioLocal();
            claseSucursalesaLocal ClassSuc = new claseSucursalesaLocal();
            decimal costonuevo = costom1;
            decimal margennuevo = margen;
            DateTime fechaactual = Convert.ToDateTime("1900-01-01 " + DateTime.Now.ToString("HH:mm:ss"));
            DataTable dth = ClassPeH.LeerHorarioNoBase();
            if (ClassAb.DatatableWhithRows(dth))
                foreach (DataRow drh in dth.Rows)
                {
                    int idhorp = Convert.ToInt32(drh["horp_id"]);
                    DateTime fhinicio = Convert.ToDateTime(drh["horp_inicio"]);
                    DateTime fhfin = Convert.ToDateTime(drh["horp_fin"]);
                    if (DiasPromocionNoBase(drh).Contains(DateTime.Now.DayOfWeek))
                    {
                        fhinicio = Convert.ToDateTime("1900-01-01 " + fhinicio.ToString("HH:mm:ss"));
                        fhfin = Convert.ToDateTime("1900-01-01 " + fhfin.ToString("HH:mm:ss"));
                        if (fechaactual >= fhinicio & fechaactual < fhfin)
                        {
                            dt = ClassSuc.LeerPrecioArticulo(idarticulo, idsucursal, idhorp);
                            break;
                        }
                    }
                }
            if (ClassAb.DatatableWhithRows(dt))
            {
                // Cost and margin come from the same first row and are replaced independently of
                // each other.
                decimal costoumnuevo = Convert.ToDecimal(dt.Rows[0]["spre_costounidadm1"], mexico);
                decimal margenumnuevo = Convert.ToDecimal(dt.Rows[0]["spre_margen"], mexico);
                costonuevo = (costoumnuevo != costom1) ? costoumnuevo : costom1;
                margennuevo = (margenumnuevo != margen) ? margenumnuevo : margen;
            }
            costobase = costonuevo;
            margenbase = margennuevo;
        }
        public int PrecioPorHorarioId()
        {
            // Returns schedule 1 when there are no schedules or none matches the time. This overload
            // ignores weekdays.
            int idhorp = 1;
            DataTable dt = new DataTable();
            clasePreciosPorHorarioLocal ClassPeH = new clasePreciosPorHorarioLocal();
            claseSucursalesaLocal ClassSuc = new claseSucursalesaLocal();
            DateTime fechaactual = Convert.ToDateTime("1900-01-01 " + DateTime.Now.ToString("HH:mm:ss"));
            DataTable dth = ClassPeH.LeerHorarioNoBase();
            if (!ClassAb.DatatableWhithRows(dth)) { return idhorp; }
            foreach (DataRow drh in dth.Rows)
            {
                // idhorp is overwritten on every row, but a miss ends with the fixed 1, not the
                // last id read; with schedules 2 (08:00 to 14:00) and 3 (14:00 to 22:00), 13:00
                // gives 2, 15:00 gives 3 and 23:00 gives 1.
                idhorp = Convert.ToInt32(drh["horp_id"]);
                DateTime fhinicio = Convert.ToDateTime(drh["horp_inicio"]);
                DateTime fhfin = Convert.ToDateTime(drh["horp_fin"]);
                fhinicio = Convert.ToDateTime("1900-01-01 " + fhinicio.ToString("HH:mm:ss"));
                fhfin = Convert.ToDateTime("1900-01-01 " + fhfin.ToString("HH:mm:ss"));
                if (fechaactual >= fhinicio & fechaactual < fhfin)
                    return idhorp;
            }
            return 1;
        }
        /// <summary>
        /// Returns the schedule enabled today and covering the current time, but only when the
        /// article has a price row for it in this branch; otherwise 1.
        /// </summary>
        public int PrecioPorHorarioId(int idarticulo, int idsucursal)
        {
            int idhorp = 1;
            // newid holds the fallback 1 returned for no schedules, no match or no price row.
            int newid = 1;
            DataTable dt = new DataTable();
            clasePreciosPorHorarioLocal ClassPeH = new clasePreciosPorHorarioLocal();
            claseSucursalesaLocal ClassSuc = new claseSucursalesaLocal();
            DateTime fechaactual = Convert.ToDateTime("1900-01-01 " + DateTime.Now.ToString("HH:mm:ss"));
            DataTable dth = ClassPeH.LeerHorarioNoBase();
            if (!ClassAb.DatatableWhithRows(dth)) { return newid; }
            foreach (DataRow drh in dth.Rows)
            {
                // After the loop idhorp holds the last row read when nothing matched, which is why
                // the price check below, not idhorp itself, decides between it and 1.
                idhorp = Convert.ToInt32(drh["horp_id"]);
                DateTime fhinicio = Convert.ToDateTime(drh["horp_inicio"]);
                DateTime fhfin = Convert.ToDateTime(drh["horp_fin"]);
                if (DiasPromocionNoBase(drh).Contains(DateTime.Now.DayOfWeek))
                {
                    fhinicio = Convert.ToDateTime("1900-01-01 " + fhinicio.ToString("HH:mm:ss"));
                    fhfin = Convert.ToDateTime("1900-01-01 " + fhfin.ToString("HH:mm:ss"));
                    if (fechaactual >= fhinicio & fechaactual < fhfin)
                    {
                        dt = ClassSuc.LeerPrecioArticulo(idarticulo, idsucursal, idhorp);
                        break;
                    }
                }
            }
            // The matching schedule id is returned only if the article has a price for it in this
            // branch; otherwise the result is 1.
            if (!ClassAb.DatatableWhithRows(dt)) { return newid; }
            return idhorp;
        }
        /// <summary>
        /// Returns 0 when promotions are off or none apply; otherwise the first promotion whose
        /// date range includes now, with both ends inclusive, and whose weekday flags include
        /// today.
        /// </summary>
        public int LeerIdPromocion(int idarticulo, int idsucursal, bool promocionesactivas)
        {
            // With promotions switched off nothing is read from the database.
            if (!promocionesactivas) { return 0; }
            int idpromo = 0;
            // The full date and time is compared, unlike the price schedules, which compare only
            // the time of day.
            DateTime fechaactual = DateTime.Now;
            claseArticulosaLocal ClassArtaLoc = new claseArticulosaLocal();
            DataTable dt = ClassArtaLoc.LeerPromocionDeArticulo(idarticulo, idsucursal);
            if (!ClassAb.DatatableWhithRows(dt)) { return 0; }
            foreach (DataRow dr in dt.Rows)
            {
                int artpid = Convert.ToInt32(dr["artp_id"]);
                DateTime artph_inicio = Convert.ToDateTime(dr["artph_inicio"]);
                DateTime artph_fin = Convert.ToDateTime(dr["artph_fin"]);
                List<DayOfWeek> dias = DiasPromocion(dr);
                // A promotion ending at 18:00 still applies at exactly 18:00, because both ends of
                // the range are inclusive.
                if (fechaactual >= artph_inicio & fechaactual <= artph_fin)
                    if (dias.Contains(fechaactual.DayOfWeek))
                    {
                        // The first promotion in the returned order that matches is used; later
                        // matches are ignored.
                        idpromo = artpid;
                        break;
                    }
            }
            return idpromo;
        }
        /// <summary>
        /// A weekday is included only when its flag equals 1; any other value excludes it.
        /// </summary>
        List<DayOfWeek> DiasPromocion(DataRow dr)
        {
            // Built from the artph_ flags of a promotion row; with flags set to 1 only on lunes
            // and viernes, the list is Monday and Friday.
            List<DayOfWeek> diaspromo = new List<DayOfWeek>();
            int idomingo = Convert.ToInt32(dr["artph_domingo"]);
            int idlunes = Convert.ToInt32(dr["artph_lunes"]);
            int idmartes = Convert.ToInt32(dr["artph_martes"]);
            int idmiercoles = Convert.ToInt32(dr["artph_miercoles"]);
            int idjueves = Convert.ToInt32(dr["artph_jueves"]);
            int idviernes = Convert.ToInt32(dr["artph_viernes"]);
            int idsabado = Convert.ToInt32(dr["artph_sabado"]);
            if (idomingo == 1)
                diaspromo.Add(DayOfWeek.Sunday);
            if (idlunes == 1)
                diaspromo.Add(DayOfWeek.Monday);
            if (idmartes == 1)
                diaspromo.Add(DayOfWeek.Tuesday);
            if (idmiercoles == 1)
                diaspromo.Add(DayOfWeek.Wednesday);
            if (idjueves == 1)
                diaspromo.Add(DayOfWeek.Thursday);
            if (idviernes == 1)
                diaspromo.Add(DayOfWeek.Friday);
            if (idsabado == 1)
                diaspromo.Add(DayOfWeek.Saturday);
            return diaspromo;
        }
        /// <summary>
        /// Same weekday logic as DiasPromocion, reading the horp_ flags of a price schedule row; a
        /// schedule whose seven flags are all 0 is never active.
        /// </summary>
        List<DayOfWeek> DiasPromocionNoBase(DataRow dr)
        {
            List<DayOfWeek> diaspromo = new List<DayOfWeek>();
            int idomingo = Convert.ToInt32(dr["horp_domingo"]);
            int idlunes = Convert.ToInt32(dr["horp_lunes"]);
            int idmartes = Convert.ToInt32(dr["horp_martes"]);
            int idmiercoles = Convert.ToInt32(dr["horp_miercoles"]);
            int idjueves = Convert.ToInt32(dr["horp_jueves"]);
            int idviernes = Convert.ToInt32(dr["horp_viernes"]);
            int idsabado = Convert.ToInt32(dr["horp_sabado"]);
            if (idomingo == 1)
                diaspromo.Add(DayOfWeek.Sunday);
            if (idlunes == 1)
                diaspromo.Add(DayOfWeek.Monday);
            if (idmartes == 1)
                diaspromo.Add(DayOfWeek.Tuesday);
            if (idmiercoles == 1)
                diaspromo.Add(DayOfWeek.Wednesday);
            if (idjueves == 1)
                diaspromo.Add(DayOfWeek.Thursday);
            if (idviernes == 1)
                diaspromo.Add(DayOfWeek.Friday);
            if (idsabado == 1)
                diaspromo.Add(DayOfWeek.Saturday);
            return diaspromo;
        }

        #region CORTES DE CAJA NUBE ZBASE
        /// <summary>
        /// Closes the current Z period: opens the drawer, closes and reports any open X shift
        /// inside it, then totals, closes, prints and mails the Z, and resets restaurant folios and
        /// the temporary account counter. c is passed through unchanged to every total and closing
        /// call.
        /// </summary>
        public void CerrarCorteZ(bool primeraimpresion, bool permisosimprimirtotales, int idusuario, string usuario, string c)
        {
            // Replaces the ClassO field, so ResetFoliosRestaurant at the end reads the sales
            // window from this fresh instance.
            ClassO = new claseMireDor(1);
            claseMireDorFolios ClassFol = new claseMireDorFolios();
            claseAmbCorZLocal ClassCoZLoc = new claseAmbCorZLocal(ClassO.IdSucursal);
            claseAmbCorXLocal ClassCoXLoc = new claseAmbCorXLocal(ClassO.IdSucursal);
            claseSucursalesImpresorasLocal ClassSCLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            claseCortesZLocal ClassCoZ = new claseCortesZLocal();
            claseCortesXLocal ClassCoX = new claseCortesXLocal();
            claseImprimirCortes ClassICortes = new claseImprimirCortes();
            claseImprimir80mmCortes ClassICort = new claseImprimir80mmCortes();
            int idsucursal = ClassO.IdSucursal;
            int idterminal = ClassO.IdTerminal;
            // Only the current Z folio is closed; if it is already closed the user is told and
            // nothing else runs.
            int idcortez = ClassFol.ActualCorteZ(1);
            // A folio with no Z row ends the method silently, with no alert and before the drawer
            // opens.
            DataTable dtZ = ClassCoZ.LeerCorteZSingle(idcortez);
            if (!ClassAb.DatatableWhithRows(dtZ)) { return; }
            if (Convert.ToBoolean(dtZ.Rows[0]["corz_cerrado"]))
            { ClassAlert.Alerta("alert", "CORTES", "NO HAY CORTE Z ABIERTO"); return; }
            // Passed as false to both the X and the Z print calls.
            bool abrirlocal = false;
            // The same five totals are filled first for the X shift and then overwritten with the
            // Z's own totals.
            decimal totalefectivo = 0;
            decimal totalcrencobrado = 0;
            decimal totalcrrecibido = 0;
            decimal totaldaentregado = 0;
            decimal totaldarecibido = 0;

            // The cash drawer is opened before any totals are read, so the count can start while
            // the closing is prepared.
            AbrirCajonDeDinero(ClassSCLoc.ImpresoraT1, ClassSCLoc.CajonT1, ClassSCLoc.PulsosCajonT1int);
            /// <FORMAXCORTE>
            int idcortex = ClassCoX.CorteXIdAbierto(idcortez);
            // Any open X shift under this Z is closed first, with its own totals, so the Z closing
            // never leaves an X shift open inside it.
            if (idcortex > 0)
            {
                // Totals are read before the X is closed, so the closing stores the figures as
                // they stand at this moment.
                totalefectivo = ClassCoX.LeerFormaPagoXTotal(idsucursal, idterminal, idcortex, c);
                // The last argument selects the direction: 0 is the collected amount and 1 the
                // received amount; the DA calls below use 0 for delivered and 1 for received.
                totalcrencobrado = ClassCoX.LeerCRxTotal(idsucursal, idterminal, idcortex, 0, c);
                totalcrrecibido = ClassCoX.LeerCRxTotal(idsucursal, idterminal, idcortex, 1, c);
                totaldaentregado = ClassCoX.LeerDAxTotal(idsucursal, idterminal, idcortex, 0, c);
                totaldarecibido = ClassCoX.LeerDAxTotal(idsucursal, idterminal, idcortex, 1, c);
                // If closing the X shift fails, the Z is left open and the method stops without
                // printing or mailing.
                if (!ClassCoX.CerrarCorteX(idsucursal, idterminal, idcortex, idusuario, usuario, DateTime.Now, totalefectivo, totalcrencobrado, totalcrrecibido, totaldaentregado, totaldarecibido, 0, c))
                    return;
                // Printing follows the branch's X setting and runs only after the closing
                // succeeded.
                if (ClassCoXLoc.Imprimircortex)
                {
                    ClassICortes.ImprimirTotalesCorteX(idsucursal, idterminal, idcortex, abrirlocal, primeraimpresion, permisosimprimirtotales);
                }
                // Mail errors are swallowed here, so a mail failure does not stop the Z closing
                // that follows.
                try { EnviarCorreoX(idcortex, idsucursal, idterminal); } catch (Exception) { }
            }
            /// </FORMAXCORTE>
            /// <FORMAZCORTE>
            totalefectivo = ClassCoZ.LeerFormaPagoZTotal(idsucursal, idterminal, idcortez, c);
            // Z totals are read for the whole Z folio, after the X shift inside it has been
            // closed.
            totalcrencobrado = ClassCoZ.LeerCRzTotal(idsucursal, idterminal, idcortez, 0, c);
            totalcrrecibido = ClassCoZ.LeerCRzTotal(idsucursal, idterminal, idcortez, 1, c);
            totaldaentregado = ClassCoZ.LeerDAzTotal(idsucursal, idterminal, idcortez, 0, c);
            totaldarecibido = ClassCoZ.LeerDAzTotal(idsucursal, idterminal, idcortez, 1, c);
            // A failed Z closing returns before printing, mailing, the folio resets and the
            // success alert.
            if (!ClassCoZ.CerrarCorteZ(idsucursal, idterminal, idcortez, idusuario, usuario, DateTime.Now, totalefectivo, totalcrencobrado, totalcrrecibido, totaldaentregado, totaldarecibido, 0, c))
                return;
            if (ClassCoZLoc.Imprimircortez)
            {
                ClassICortes.ImprimirTotalesCorteZ(idsucursal, idterminal, idcortez, abrirlocal, primeraimpresion, permisosimprimirtotales);
            }
            // As with the X mail, any error sending the Z mail is ignored and the method goes on
            // to the resets.
            try { EnviarCorreoZ(idcortez, idsucursal, idterminal); } catch (Exception) { }
            /// </FORMAZCORTE>
            ResetFoliosRestaurant();
            // The temporary account counter is reset after every successful Z closing, whatever
            // the sales window.
            ClassConsecLoc.ResetCuentaTemporal();
            ClassAlert.Alerta("success", "CORTES", "CORTE Z CERRADO");
        }
        /// <summary>
        /// Closes only the open X shift under the current Z folio, with the same totals, printing
        /// and mail steps as the X part of CerrarCorteZ.
        /// </summary>
        public void CerrarCorteX(bool primeraimpresion, bool permisosimprimirtotales, int idusuario, string usuario, string c)
        {
            // A local ClassO hides the field, so this method leaves the field untouched.
            claseMireDor ClassO = new claseMireDor(1);
            claseMireDorFolios ClassFol = new claseMireDorFolios();
            claseAmbCorXLocal ClassCoXLoc = new claseAmbCorXLocal(ClassO.IdSucursal);
            claseSucursalesImpresorasLocal ClassSCLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            claseCortesZLocal ClassCoZ = new claseCortesZLocal();
            claseCortesXLocal ClassCoX = new claseCortesXLocal();
            claseImprimirCortes ClassICortes = new claseImprimirCortes();
            claseImprimir80mmCortes ClassIC80mm = new claseImprimir80mmCortes();
            int idsucursal = ClassO.IdSucursal;
            int idterminal = ClassO.IdTerminal;
            int idcortez = ClassFol.ActualCorteZ(1);
            // CorteXIdAbierto gives a positive id only when an X shift is open under that Z folio.
            int idcortex = ClassCoX.CorteXIdAbierto(idcortez);
            // Without an open X shift there is nothing to close, so the drawer is not opened.
            if (!(idcortex > 0))
            {
                ClassAlert.Alerta("alert", "CORTES", "NO HAY CORTE X ABIERTO");
                return;
            }
            bool abrirlocal = false;
            // The drawer opens only after an open X shift was found.
            AbrirCajonDeDinero(ClassSCLoc.ImpresoraT1, ClassSCLoc.CajonT1, ClassSCLoc.PulsosCajonT1int);
            decimal totalefectivo = ClassCoX.LeerFormaPagoXTotal(idsucursal, idterminal, idcortex, c);
            decimal totalcrencobrado = ClassCoX.LeerCRxTotal(idsucursal, idterminal, idcortex, 0, c);
            decimal totalcrrecibido = ClassCoX.LeerCRxTotal(idsucursal, idterminal, idcortex, 1, c);
            decimal totaldaentregado = ClassCoX.LeerDAxTotal(idsucursal, idterminal, idcortex, 0, c);
            decimal totaldarecibido = ClassCoX.LeerDAxTotal(idsucursal, idterminal, idcortex, 1, c);
            if (!ClassCoX.CerrarCorteX(idsucursal, idterminal, idcortex, idusuario, usuario, DateTime.Now, totalefectivo, totalcrencobrado, totalcrrecibido, totaldaentregado, totaldarecibido, 0, c))
                return;
            if (ClassCoXLoc.Imprimircortex)
            {
                ClassICortes.ImprimirTotalesCorteX(idsucursal, idterminal, idcortex, abrirlocal, primeraimpresion, permisosimprimirtotales);
            }
            // Here the mail call is not wrapped in try, so an SMTP error propagates and the
            // success alert is skipped, although the closing and printing have already happened.
            EnviarCorreoX(idcortex, idsucursal, idterminal);
            ClassAlert.Alerta("success", "CORTES", "CORTE X CERRADO");
        }

        /// <summary>
        /// Mails the Z closing text to the cash-closing recipients through the branch's mail
        /// account and SMTP settings; CerrarCorteZ ignores any exception thrown from here.
        /// </summary>
        private void EnviarCorreoZ(int idcortez, int idsucursal, int idterminal)
        {
            claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal(idsucursal);
            claseAmbCorZLocal ClassCoZLoc = new claseAmbCorZLocal(idsucursal);
            claseImprimir80mmCortes ClassICort = new claseImprimir80mmCortes();
            claseCorreosMonitoresLocal ClassCorrMoni = new claseCorreosMonitoresLocal();
            string tipocorte = "z";
            // No mail is built unless at least one summary type is enabled, the folio is positive,
            // all four mail settings are filled in and at least one recipient is configured.
            if (!(ClassCoZLoc.Enviarresumentotal | ClassCoZLoc.Enviarvendidoxarticulo)) { return;}
            // A folio of 0 or below is rejected even when mail is fully configured.
            if (!(idcortez > 0)) { return; }
            if (!ValidarCuentaCorreo(ClassSucLoc.CuentaCorreo, ClassSucLoc.ServidorCorreo, ClassSucLoc.PuertoCorreo, ClassSucLoc.PassCorreo)) { return; }
            // Recipients are the accounts stored under the cortesdecaja list.
            DataTable dt = ClassCorrMoni.LeerCorreos("cortesdecaja");
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            string saltodelinea = Environment.NewLine;
            string correo = string.Empty;
            // Both summaries are formatted 40 characters wide, the same width as the printed
            // ticket, and with no cut commands.
            int corteancho = 40;
            bool cortarticket = false;
            bool imprimirlocal = false;
            // The header is built once and placed before each enabled section, so with both
            // sections on it appears twice in the mail.
            string encabezado = ClassICort.EncabezadoCorte(idsucursal, idterminal, idcortez, tipocorte, corteancho, cortarticket, 0);
            if (ClassCoZLoc.Enviarresumentotal)
            {
                correo += encabezado;
                correo += ClassICort.BodyTotales(idsucursal, idterminal, idcortez, tipocorte, corteancho, cortarticket, imprimirlocal);
                correo += saltodelinea + saltodelinea;
                correo += "===================================" + saltodelinea;
                correo += "===================================" + saltodelinea;
            }
            if (ClassCoZLoc.Enviarvendidoxarticulo)
            {
                correo += encabezado;
                correo += ClassICort.BodyListaArticulos(idsucursal, idterminal, idcortez, tipocorte, corteancho, cortarticket);
                correo += saltodelinea + saltodelinea;
                correo += "===================================" + saltodelinea;
                correo += "===================================" + saltodelinea;
            }
            System.Net.Mail.MailMessage cData = new System.Net.Mail.MailMessage();
            // The sender is the branch account shown with the branch's commercial name.
            cData.From = new System.Net.Mail.MailAddress(ClassSucLoc.CuentaCorreo, ClassSucLoc.NombreComercial);
            foreach (DataRow dtR in dt.Rows)
            {
                // Recipient addresses are trimmed and lowercased before being added; a malformed
                // address makes To.Add throw and the mail is not sent.
                string cuentacorreo = dtR["cor_cuenta"].ToString().Trim().ToLower();
                cData.To.Add(cuentacorreo);
            }
            // The subject is the branch's internal name, the closing type and the send time as
            // day, full month name, year and 12-hour time with the current culture's AM/PM
            // designator.
            cData.Subject = ClassSucLoc.NombreInterno + " CORTE DE CAJA Z " + DateTime.Now.ToString("dd MMMM yyyy hh:mm tt");
            cData.Body = correo;
            // The body is the plain ticket text, not HTML, and both subject and body are encoded
            // as UTF-8.
            cData.IsBodyHtml = false;
            cData.Priority = System.Net.Mail.MailPriority.High;
            cData.SubjectEncoding = System.Text.Encoding.UTF8;
            cData.BodyEncoding = System.Text.Encoding.UTF8;
            // A new SMTP client is built for each mail, with host and port taken from the branch
            // settings.
            System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient();
            smtp.Host = ClassSucLoc.ServidorCorreo;
            // The numeric port property is used here, while ValidarCuentaCorreo only checked the
            // text version for being non-empty.
            smtp.Port = ClassSucLoc.PuertoCorreoint;
            // With authentication off, the mail is sent with the Windows credentials of the
            // running process instead of the branch account.
            if (ClassSucLoc.AutenticacionCorreo)
                smtp.Credentials = new NetworkCredential(ClassSucLoc.CuentaCorreo, ClassSucLoc.PassCorreo);
            else
                smtp.Credentials = CredentialCache.DefaultNetworkCredentials;
            smtp.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
            // SSL follows the branch setting.
            smtp.EnableSsl = ClassSucLoc.SslCorreo;
            // Send is synchronous; an SMTP failure throws to the caller after the closing has
            // already been saved.
            smtp.Send(cData);
            cData.Dispose();
            smtp.Dispose();
        }
        /// <summary>
        /// Mails the X closing text the same way as EnviarCorreoZ, but reads the X mail settings,
        /// which add an entered-count option.
        /// </summary>
        private void EnviarCorreoX(int idcortex, int idsucursal, int idterminal)
        {
            claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal(idsucursal);
            claseAmbCorXLocal ClassCoXLoc = new claseAmbCorXLocal(idsucursal);
            claseImprimir80mmCortes ClassICort = new claseImprimir80mmCortes();
            claseCorreosMonitoresLocal ClassCorrMoni = new claseCorreosMonitoresLocal();
            string tipocorte = "x";
            // Any one of the three X mail options enables sending.
            if (!(ClassCoXLoc.Enviarresumentotal | ClassCoXLoc.Enviarconteoingresado | ClassCoXLoc.Enviarvendidoxarticulo)) { return; }
            if (!(idcortex > 0)) { return; }
            if (!ValidarCuentaCorreo(ClassSucLoc.CuentaCorreo, ClassSucLoc.ServidorCorreo, ClassSucLoc.PuertoCorreo, ClassSucLoc.PassCorreo)) { return; }
            DataTable dt = ClassCorrMoni.LeerCorreos("cortesdecaja");
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            string saltodelinea = Environment.NewLine;
            string correo = string.Empty;
            int corteancho = 40;
            bool cortarticket = false;
            bool imprimirlocal = false;
            string encabezado = ClassICort.EncabezadoCorte(idsucursal, idterminal, idcortex, tipocorte, corteancho, cortarticket, 0);
            if (ClassCoXLoc.Enviarresumentotal)
            {
                correo += encabezado;
                correo += ClassICort.BodyTotales(idsucursal, idterminal, idcortex, tipocorte, corteancho, cortarticket, imprimirlocal);
                correo += saltodelinea + saltodelinea;
                correo += "===================================" + saltodelinea;
                correo += "===================================" + saltodelinea;
            }
            // Enabling the entered-count option alone still sends a mail, but with an empty body.
            if (ClassCoXLoc.Enviarconteoingresado) { }
            if (ClassCoXLoc.Enviarvendidoxarticulo)
            {
                correo += encabezado;
                correo += ClassICort.BodyListaArticulos(idsucursal, idterminal, idcortex, tipocorte, corteancho, cortarticket);
                correo += saltodelinea + saltodelinea;
                correo += "===================================" + saltodelinea;
                correo += "===================================" + saltodelinea;
            }
            System.Net.Mail.MailMessage cData = new System.Net.Mail.MailMessage();
            cData.From = new System.Net.Mail.MailAddress(ClassSucLoc.CuentaCorreo, ClassSucLoc.NombreComercial);
            foreach (DataRow dtR in dt.Rows)
            {
                string cuentacorreo = dtR["cor_cuenta"].ToString().Trim().ToLower();
                cData.To.Add(cuentacorreo);
            }
            // The subject differs from the Z mail only in the closing letter.
            cData.Subject = ClassSucLoc.NombreInterno + " CORTE DE CAJA X " + DateTime.Now.ToString("dd MMMM yyyy hh:mm tt");
            cData.Body = correo;
            cData.IsBodyHtml = false;
            cData.Priority = System.Net.Mail.MailPriority.High;
            cData.SubjectEncoding = System.Text.Encoding.UTF8;
            cData.BodyEncoding = System.Text.Encoding.UTF8;
            System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient();
            smtp.Host = ClassSucLoc.ServidorCorreo;
            smtp.Port = ClassSucLoc.PuertoCorreoint;
            if (ClassSucLoc.AutenticacionCorreo)
                smtp.Credentials = new NetworkCredential(ClassSucLoc.CuentaCorreo, ClassSucLoc.PassCorreo);
            else
                smtp.Credentials = CredentialCache.DefaultNetworkCredentials;
            smtp.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
            smtp.EnableSsl = ClassSucLoc.SslCorreo;
            // When called from CerrarCorteX, an exception here reaches that method's caller; when
            // called from CerrarCorteZ it is swallowed.
            smtp.Send(cData);
            cData.Dispose();
            smtp.Dispose();
        }
        /// <summary>
        /// Returns false as soon as any setting is empty or only whitespace; it only checks
        /// presence, not format.
        /// </summary>
        private bool ValidarCuentaCorreo(string cuenta, string servidor, string puerto, string pass)
        {
            // Checks account, server, port and password in that order and stops at the first empty
            // one; with a blank server it returns false without looking at port or password.
            bool noerror = cuenta.Trim().Length > 0;
            if (!noerror) { return false; }
            noerror = servidor.Trim().Length > 0;
            if (!noerror) { return false; }
            noerror = puerto.Trim().Length > 0;
            if (!noerror) { return false; }
            noerror = pass.Trim().Length > 0;
            if (!noerror) { return false; }
            // Reached only when all four values are present, so it returns true.
            return noerror;
        }

        /// <summary>
        /// Runs only after a Z closing; a restaurant window with a valid SERVER connection gets its
        /// next account and comanda folio reset and a success alert.
        /// </summary>
        private void ResetFoliosRestaurant()
        {
            // ClassO here is the field, which CerrarCorteZ has just replaced before calling this.
            bool restinternet = false;
            // Folios are reset only in the restaurant sales window and only when the SERVER
            // connection is valid.
            if (ClassO.VentanaVenta == "RESTAURANTE")
                restinternet = true;
            if (!restinternet) { return; }
            // An invalid connection ends the method silently, with no alert and no reset.
            restinternet = ClassC.ValidConnectionSql("servodb", "SERVER", false);
            if (!restinternet) { return; }
            ClassRestCuentSer.ResetSiguienteCuenta();
            ClassRestCuentSer.ResetComandaFolio();
            ClassAlert.Alerta("success", "COMANDAS", "FOLIOS REINICIADOS");
        }
        #endregion

        #region DISTRIBUIDORES

        /// <summary>
        /// Copies distributors changed in the cloud into the local database with one local script
        /// of delete-then-insert pairs.
        /// </summary>
        public void ImportarDistribuidores()
        {
            ClassO = new claseMireDor(1);
            claseDistribuidoresNubeMy ClassDisNub = new claseDistribuidoresNubeMy();
            claseDistribuidoresLocal ClassDisLoc = new claseDistribuidoresLocal();
            // Only distributors changed since the last local import date are read from the cloud.
            string ultimafechaval = ClassDisLoc.LeerUltimaImportacion();
            DataTable dt = ClassDisNub.LeerModoProtegidoPelbeLix(ultimafechaval);
            // With no changed distributors no local script is run.
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            StringBuilder sbInfo = new StringBuilder();
            foreach (DataRow dr in dt.Rows)
            {
                // Every column is copied as read, status included.
                long disconsecutivo = Convert.ToInt64(dr["dis_consecutivo"]);
                int diswebid = Convert.ToInt32(dr["dis_id"]);
                string disnombre = dr["dis_nombre"].ToString();
                string disnombrenegocio = dr["dis_nombrenegocio"].ToString();
                string distelefono = dr["dis_telefono"].ToString();
                string discorreoelectronico = dr["dis_correoelectronico"].ToString();
                string disestado = dr["dis_estado"].ToString();
                string dismunicipio = dr["dis_municipio"].ToString();
                int disstatus = Convert.ToInt32(dr["dis_status"]);
                // Each distributor is deleted before it is inserted, so reimporting the same web
                // id replaces the row instead of duplicating it.
                sbInfo.AppendLine(ClassDisLoc.DeleteDistribuidorStr(diswebid));
                sbInfo.AppendLine(ClassDisLoc.InsertDistribuidorStr(disconsecutivo,
                    diswebid, disnombre, disnombrenegocio, distelefono,
                    discorreoelectronico, disestado, dismunicipio, disstatus));
            }
            // For branch 3 and terminal 2 the title is impodiss3t2.
            string titulocmd = "impodiss" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            string comandolocal = sbInfo.ToString();
            // The result is not checked, and a failed local run is not retried here.
            ClassC.LlamarSp(titulocmd, comandolocal, "local");
        }
        #endregion

        /// <summary>
        /// Runs the log shrink only when the BorrarDbLogs setting of a fresh claseMireDor(1),
        /// stored into the ClassO field, is on.
        /// </summary>
        public void BorrarDbLogsRadix()
        {
            ClassO = new claseMireDor(1);
            bool resul = ClassO.BorrarDbLogs;
            if (!resul) { return; }
            BorrarDbLogsBase(ClassO.IdSucursal);
        }
        /// <summary>
        /// Shrinks the transaction log of each database this branch uses: the local, local CFDI,
        /// jalmenia, server and speculum databases on every call, and the three cloud databases
        /// only under the SQL Server origin.
        /// </summary>
        public void BorrarDbLogsBase(int idsucursal)
        {
            string informacion = string.Empty;
            string nombretabla = string.Empty;
            bool dbmyok = false;
            bool dbsqlok = false;
            // LeerOrigos gives the cloud jalmenia database name in informacion, the local jalmenia
            // name in nombretabla, and whether the MySQL and SQL Server origins are valid.
            ClassC.LeerOrigos(out informacion, out nombretabla, out dbmyok, out dbsqlok);
            // Rebuilds the ClassSucOLoc field for the given branch, so its database names belong
            // to that branch.
            ClassSucOLoc = new claseSucursalesJalmeniaLocal(idsucursal);
            string clocalnube = ClassSucOLoc.NubeDb;
            string clocalnubec = ClassSucOLoc.NubeCfdiDb;
            string clocal = ClassSucOLoc.LocalDb;
            string clocalcfdi = ClassSucOLoc.LocalCfdiDb;
            string cservidor = ClassSucOLoc.ServidorDb;
            string cspeculum = ClassSucOLoc.SpeculumDb;
            // Each shrink runs on the connection of the same database; results are not checked, so
            // one failure does not stop the next.
            ClassC.EjecutarNonQuery(BorrarDbLog(clocal), ClassAb.Clocal);
            ClassC.EjecutarNonQuery(BorrarDbLog(clocalcfdi), ClassAb.ClocalCfdi);
            ClassC.EjecutarNonQuery(BorrarDbLog(nombretabla), ClassAb.ClocalJalmenia);
            ClassC.EjecutarNonQuery(BorrarDbLog(cservidor), ClassAb.Cservidor);
            ClassC.EjecutarNonQuery(BorrarDbLog(cspeculum), ClassAb.Cspeculum);
            // The cloud databases are shrunk only when the SQL Server origin is valid and the
            // MySQL one is not, because these statements are SQL Server syntax.
            if (dbsqlok & !dbmyok)
            {
                ClassC.EjecutarNonQuery(BorrarDbLog(clocalnube), ClassAb.CnubeSql);
                ClassC.EjecutarNonQuery(BorrarDbLog(clocalnubec), ClassAb.CnubeCfdiSql);
                ClassC.EjecutarNonQuery(BorrarDbLog(informacion), ClassAb.CnubeJalmeniaSql);
            }
        }
        /// <summary>
        /// Builds the three statements for one database; for a database named Ventas it switches
        /// [Ventas] to simple recovery, shrinks [Ventas_Log] to 1 MB and switches back to full, and
        /// a name such as a]b is written as [a]]b].
        /// </summary>
        private string BorrarDbLog(string db)
        {
            // Doubling ']' keeps a database name containing that character inside the bracketed
            // identifier; a null name becomes an empty one.
            string nombre = (db ?? string.Empty).Replace("]", "]]");
            StringBuilder sbB = new StringBuilder();
            // The log can only be shrunk while the database is in simple recovery, so the model is
            // switched to simple, the log file is shrunk to 1 MB, and the model is set back to
            // full.
            sbB.AppendFormat("ALTER DATABASE [{0}] SET RECOVERY SIMPLE;", nombre).AppendLine();
            // The log file's logical name is assumed to be the database name followed by _Log; a
            // database whose log has another name will fail this statement.
            sbB.AppendFormat("DBCC SHRINKFILE([{0}_Log], 1);", nombre).AppendLine();
            // The database ends in full recovery even if it used another model before this ran.
            sbB.AppendFormat("ALTER DATABASE [{0}] SET RECOVERY FULL;", nombre).AppendLine();
            return sbB.ToString();
        }
        /// <summary>
        /// Returns "F" when no instance has a non-empty value for the property; the value of the
        /// last matching instance wins. Arrays are joined with trailing spaces and single quotes
        /// are removed.
        /// </summary>
        public string Identifier(string wmiClass, string wmiProperty)
        {
            // F is kept only when no instance has a non-empty value for the property, including
            // when the WMI query throws.
            string result = "F";
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from " + wmiClass);
            try
            {
                // Every instance is scanned and later matches overwrite earlier ones, so with two
                // instances the second one's value is returned.
                foreach (ManagementObject obj in searcher.Get())
                {
                    foreach (PropertyData info in obj.Properties)
                    {
                        // Null and blank values are skipped before the name check, so an empty
                        // value never replaces an earlier match.
                        if (info.Value == null) { continue; }
                        if (info.Value.ToString().Trim().Length == 0) { continue; }
                        if (info.Name != wmiProperty) { continue; }
                        string typex = info.Value.GetType().ToString();
                        switch (typex)
                        {
                            // String arrays are joined with a space after each item; A and B give
                            // "A B " with the trailing space kept.
                            case "System.String[]":
                                string[] str = (string[])info.Value;
                                result = string.Empty;
                                foreach (string name in str)
                                {
                                    result += name + " ";
                                }
                                break;
                            // UInt16 arrays are written as numbers in the same way; 3 and 4 give
                            // "3 4 ".
                            case "System.UInt16[]":
                                ushort[] shortData = (ushort[])info.Value;
                                result = string.Empty;
                                foreach (ushort data in shortData)
                                {
                                    result += data + " ";
                                }
                                break;
                            // Any other type uses its ToString text.
                            default:
                                result = info.Value.ToString();
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            searcher.Dispose();
            // Single quotes are removed from the final text, so ab'c becomes abc.
            return result.Replace("'", string.Empty);
        }
        /// <summary>
        /// Returns the model and serial number of the disk holding the system folder's drive as
        /// model|serial, for example X1|99 for model X1 and serial 99; on a WMI error it returns
        /// whatever was built so far, possibly empty.
        /// </summary>
        public string IdentifierHD()
        {
            string resultada = string.Empty;
            try
            {
                // get identifier for SYSTEM partition  
                string adrive = Environment.GetFolderPath(Environment.SpecialFolder.System).Substring(0, 2); // get the drive where OS is installed (usually it's C:)
                // The drive letter comes from the system folder path, for example C: from
                // C:\Windows\system32.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_LogicalDisk where DeviceId = '" + adrive + "'");
                // Only the first disk behind the system drive's first partition is read; every
                // loop breaks after one item.
                foreach (ManagementObject o in searcher.Get().OfType<ManagementObject>())
                {
                    // Follows logical disk to partition to physical drive through WMI
                    // associations.
                    foreach (ManagementObject v in o.GetRelated("Win32_DiskPartition").OfType<ManagementObject>())
                    {
                        foreach (ManagementObject x in v.GetRelated("Win32_DiskDrive").OfType<ManagementObject>())
                        {
                            // get drive's Model value
                            if (x["Model"] != null)
                            {
                                var r = x["Model"] as string;
                                if (r != null)
                                    resultada += r.Replace("'", string.Empty);
                            }
                            // A missing serial number leaves just the model, with no '|'
                            // separator.
                            if (x["SerialNumber"] == null) { break; }
                            var o3 = x["SerialNumber"] as string;
                            if (o3 == null) { break; }
                            // Quotes are stripped from the serial as they are from the model.
                            resultada += "|" + o3.Replace("'", string.Empty);
                            break;
                        }
                        break;
                    }
                    break;
                }

                searcher.Dispose();
            }
            catch (Exception)
            {
            }
            return resultada;
        }
        /// <summary>
        /// Walks every physical drive, its partitions and their logical disks with WMI associator
        /// queries, stopping at the drive that holds C:, and returns that drive's Model or
        /// SerialNumber.
        /// </summary>
        string identifierHDss(string wmiClass, string wmiProperty)
        {
            string result = string.Empty;
            string model = string.Empty;
            string serialnumber = string.Empty;
            bool found = false;
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from " + wmiClass);
            foreach (ManagementObject driveData in searcher.Get())
            {
                var m = driveData.Properties["DeviceId"].Value;
                // The associator query puts the drive's relative WMI path inside braces to list
                // its partitions.
                ManagementObjectSearcher partition = new ManagementObjectSearcher(string.Format(
                    "associators of {{{0}}} where AssocClass = Win32_DiskDriveToDiskPartition",
                    driveData.Path.RelativePath));
                foreach (ManagementObject partitionData in partition.Get())
                {
                    ManagementObjectSearcher logi =
                        new ManagementObjectSearcher(
                            string.Format(
                                "associators of {{{0}}} where AssocClass = Win32_LogicalDiskToPartition",
                                partitionData.Path.RelativePath));

                    foreach (ManagementObject d in logi.Get())
                    {
                        // Model and serial are read from the drive for every logical disk checked,
                        // before the C: test.
                        model = Convert.ToString(driveData.Properties["Model"].Value);
                        serialnumber = Convert.ToString(driveData.Properties["SerialNumber"].Value);
                        // The drive holding C: is the one reported; if none is found, the values
                        // from the last logical disk checked remain.
                        found = Convert.ToString(d.Properties["DeviceId"].Value) == "C:" ? true : false;
                        if (found) { break; }
                    }
                    if (found) { break; }
                }
                if (found) { break; }
            }
            // Only Model and SerialNumber are handled; any other property name returns an empty
            // string.
            switch (wmiProperty)
            {
                case "Model":
                    result = model;
                    break;
                case "SerialNumber":
                    result = serialnumber;
                    break;
            }
            return result;
        }


        /// <summary>
        /// Sends a comma-separated command list to the printer as raw text; for example ++27,x
        /// gives two characters, code 27 followed by a literal x.
        /// </summary>
        public void CortarTicket(string impresora, string comandos)
        {
            string comandoscortar = string.Empty;
            char[] delimiterChars = { ',' };
            // Commas only separate tokens, so a comma can only be sent as text through its ++
            // code.
            string[] coms = comandos.Split(delimiterChars);
            foreach (string com in coms)
            {
                try
                {
                    // Tokens with "++" are decimal character codes; for example "++27" becomes the
                    // ESC character. Other tokens, and ones that fail to parse, are sent as
                    // literal text.
                    if (com.Contains("++"))
                    {
                        // A token such as ++ab fails to convert and falls into the catch, which
                        // appends it unchanged, ++ included.
                        int num = Convert.ToInt32(com.Replace("++", string.Empty));
                        comandoscortar += Convert.ToString((char)num);
                    }
                    else
                    {
                        comandoscortar += com;
                    }
                }
                catch (Exception)
                {
                    comandoscortar += com;
                }
            }
            // The whole sequence goes to the printer in one raw send.
            claseRawPrinterHelper.Send(impresora, comandoscortar);
        }

        /// <summary>
        /// Opens the drawer by sending its command once per pulse; zero or negative pulses send
        /// nothing, and 2 pulses call AbrirGaveta twice.
        /// </summary>
        public void AbrirCajonDeDinero(string impresora, string cajon, int pulsos)
        {
            // An empty drawer command means the printer has no drawer, so nothing is sent;
            // otherwise the command is repeated once per pulse.
            if (cajon.Trim().Length <= 0) { return; }
            for (int i = 0; i < pulsos; i++)
            {
                AbrirGaveta(impresora, cajon);
            }
        }
        /// <summary>
        /// Parses the drawer command with the same ++ rules as CortarTicket, sends it, then sends a
        /// fixed two-character sequence.
        /// </summary>
        public void AbrirGaveta(string impresora, string comandos)
        {
            string comandosconc = string.Empty;
            char[] delimiterChars = { ',' };
            string[] coms = comandos.Split(delimiterChars);
            foreach (string com in coms)
            {
                try
                {
                    if (com.Contains("++"))
                    {
                        int num = Convert.ToInt32(com.Replace("++", string.Empty));
                        comandosconc += Convert.ToString((char)num);
                    }
                    else
                    {
                        comandosconc += com;
                    }
                }
                catch (Exception)
                {
                    comandosconc += com;
                }
            }
            claseRawPrinterHelper.Send(impresora, comandosconc);
            // After the drawer command, ESC followed by the character with code 12 is sent to the
            // same printer.
            var one = Convert.ToString((char)27);
            var zero = Convert.ToString((char)12);

            claseRawPrinterHelper.Send(impresora, one + zero);
        }

        /// <summary>
        /// Prints a PDF file through an external executable and then cuts the paper; for printer
        /// P1, 2 copies and file a.pdf the arguments read -print-to "P1" -print-settings "2x"
        /// -silent "a.pdf".
        /// </summary>
        public void ImprimirFile80mm(string printername, string comandoscortar, int copies, string rutafile)
        {
            string firstArg = string.Format("-print-to \"{0}\" -print-settings \"{1}x\" -silent \"{2}\"", printername, copies.ToString(), rutafile);
            // Printing runs in an external process without waiting for it; failure to start it is
            // ignored and the fixed 2 second wait is what lets the print job reach the printer
            // before the cut.
            try { Process.Start("SumatraPDF3.3.3x64.exe", firstArg); } catch (Exception) { }
            // The cut command is sent after the wait so the paper is not cut before the PDF
            // finishes printing.
            ClassAb.WaitNoEvents(2000);
            // The cut uses the same comma and ++ parsing as any other CortarTicket call.
            CortarTicket(printername, comandoscortar);
        }
    }
}
