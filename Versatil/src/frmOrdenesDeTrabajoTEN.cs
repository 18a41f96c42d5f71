/*
 * Lists work orders matching the search text and starts per-order actions from the selected grid
 * row. Typing two or more non-space characters fills dgvOrdenes from ClassTaller.BuscarOrdenes,
 * and shorter text clears it. The menu handlers read the folio (ord_id) and the hidden client id
 * from the first selected row. They then open a dialog for that order, or, for ACEPTAR, store the
 * folio in claseTemporalv.IdOrdenDeTrabajo and close. Sending mail renders the order, and any
 * photos, to PDF files under the local folder's Correos subfolder, passes the paths to
 * ClassTaller, and hands them to frmEnviarCorreos.
 */
using System;
using Telerik.Reporting.Processing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Telerik.Reporting;
using System.Data;
using System.IO;
using System.Net.Mail;

namespace Versatil
{
    public partial class frmOrdenesDeTrabajoTEN : Form
    {
        /// <summary>
        /// Created in the constructor and used only through GridWhithRowsSel(dgvOrdenes, 0), whose
        /// result gates every row-based action on this form.
        /// </summary>
        ZalviVan.claseAssortedBase ClassAb;
        ZalviVan.claseMireDor ClassJalmenia = new ZalviVan.claseMireDor();
        /// <summary>
        /// All data access on this form goes through this instance: the search, the order and
        /// detail reads for the report, the photo queries, the paired photo rows and the
        /// UpdateTemporal calls that receive the generated file paths.
        /// </summary>
        ZalviVan.claseNorriDor ClassTaller = new ZalviVan.claseNorriDor();

        /// <summary>
        /// When true, the form acts as a picker: ACEPTAR appears and hands the chosen folio back
        /// through claseTemporalv.IdOrdenDeTrabajo.
        /// </summary>
        public bool Seleccionar = false;
        
        public frmOrdenesDeTrabajoTEN()
        {
            ClassAb = new ZalviVan.claseAssortedBase();
            InitializeComponent();
        }
        
        private void frmOrdenesDeTrabajo_Load(object sender, EventArgs e)
        { 
            // Stretches the form to the primary screen's working area, so the designer size of
            // 984x327 is only a starting value. The grid is anchored on all four sides and grows
            // with it.
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
        }
        
        private void frmOrdenesDeTrabajo_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true in the designer, so Escape reaches this handler and closes the
            // form even while the grid or the search box has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }
        
        private void frmOrdenesDeTrabajo_Shown(object sender, EventArgs e)
        {
            // Initialization runs on Shown rather than Load because Focus only works on a visible
            // control, and the form is not yet visible during Load.
            Inicializar();
        }
        
        private void toolAceptar_Click(object sender, EventArgs e)
        {
            // The folio cell holds ord_id (see RangoOrdenes), so the value stored for the caller
            // is the order id.
            if (this.dgvOrdenes.RowCount > 0)
            {
                claseTemporalv.IdOrdenDeTrabajo = Convert.ToInt32(dgvOrdenes.SelectedRows[0].Cells["dgvcFolio"].Value);
                this.Close();
            }
        }
        
        private void toolImprimirOrden_Click(object sender, EventArgs e)
        {
            bool HayRenglon;
            // This check is the pattern for every row-based handler below: nothing happens unless
            // GridWhithRowsSel returns true. After that, MultiSelect is false, so SelectedRows[0]
            // is the only selected row.
            HayRenglon = ClassAb.GridWhithRowsSel(this.dgvOrdenes, 0);
            if (HayRenglon)
            {
                int IdOrdenDeTrabajo = Convert.ToInt32(this.dgvOrdenes.SelectedRows[0].Cells["dgvcFolio"].Value);
                int IdCliente = Convert.ToInt32(this.dgvOrdenes.SelectedRows[0].Cells["dgvcIdCliente"].Value);
                frmExportar frm = new frmExportar();
                // The Mostrar string selects what frmExportar produces. This handler and the
                // delivery handler pass both ids, while the card handler passes only the order id.
                frm.Mostrar = "ordendetrabajonorridor";
                frm.IdOrdenDeTrabajo = IdOrdenDeTrabajo;
                frm.IdCliente = IdCliente;
                frm.ShowDialog();
            }
        }
        
        private void toolImprimirEntrega_Click(object sender, EventArgs e)
        {
            bool HayRenglon;
            HayRenglon = ClassAb.GridWhithRowsSel(this.dgvOrdenes, 0);
            if (HayRenglon)
            {
                // RangoOrdenes writes an empty string here when the order has no usable delivery
                // date, so the delivery printout only opens for orders with a real delivery date.
                string FechaE = this.dgvOrdenes.SelectedRows[0].Cells["dgvcFechaEntregado"].Value.ToString();
                if (FechaE.Length > 0)
                {
                    int IdOrdenDeTrabajo = Convert.ToInt32(this.dgvOrdenes.SelectedRows[0].Cells["dgvcFolio"].Value);
                    int IdCliente = Convert.ToInt32(this.dgvOrdenes.SelectedRows[0].Cells["dgvcIdCliente"].Value);
                    frmExportar frm = new frmExportar();
                    frm.Mostrar = "ordendetrabajoentreganorridor";
                    frm.IdOrdenDeTrabajo = IdOrdenDeTrabajo;
                    frm.IdCliente = IdCliente;
                    frm.ShowDialog();
                }
            }
        }
        
        private void toolEnviarCorreo_Click(object sender, EventArgs e)
        {
            EnviarCorreo();
        }
        
        private void toolFacturar_Click(object sender, EventArgs e)
        {
            bool HayRenglon;
            HayRenglon = ClassAb.GridWhithRowsSel(this.dgvOrdenes, 0);
            if (HayRenglon)
            {
                // The billing dialog receives only the order id, through _IdOrdenDeTrabajo.
                int IdOrdenDeTrabajo = Convert.ToInt32(this.dgvOrdenes.SelectedRows[0].Cells["dgvcFolio"].Value);
                frmEditarCfdiFacturaTEN frm = new frmEditarCfdiFacturaTEN();
                frm._IdOrdenDeTrabajo = IdOrdenDeTrabajo;
                frm.ShowDialog();
            }
        }
        
        private void toolTarjeta_Click(object sender, EventArgs e)
        {
            bool HayRenglon;
            HayRenglon = ClassAb.GridWhithRowsSel(this.dgvOrdenes, 0);
            if (HayRenglon)
            {
                int IdOrdenDeTrabajo = Convert.ToInt32(this.dgvOrdenes.SelectedRows[0].Cells["dgvcFolio"].Value);
                frmExportar frm = new frmExportar();
                frm.Mostrar = "tarjetasnorridor";
                frm.IdOrdenDeTrabajo = IdOrdenDeTrabajo;
                frm.ShowDialog();
            }
        }

        private void toolDetalle_Click(object sender, EventArgs e)
        {
            bool HayRenglon;
            HayRenglon = ClassAb.GridWhithRowsSel(this.dgvOrdenes, 0);
            if (HayRenglon)
            {
                int IdOrdenDeTrabajo = Convert.ToInt32(this.dgvOrdenes.SelectedRows[0].Cells["dgvcFolio"].Value);
                frmDetalleOrdenTEN frm = new frmDetalleOrdenTEN();
                frm._QuienLlama = "orden";
                frm._IdOrden = IdOrdenDeTrabajo;
                frm.ShowDialog();
            }
        }

        private void toolMateriales_Click(object sender, EventArgs e)
        {
            bool HayRenglon;
            HayRenglon = ClassAb.GridWhithRowsSel(this.dgvOrdenes, 0);
            if (HayRenglon)
            {
                // This handler and the extra-work and photo handlers follow the same shape: each
                // opens its dialog with the order id as IdOrden and nothing else.
                int IdOrdenDeTrabajo = Convert.ToInt32(this.dgvOrdenes.SelectedRows[0].Cells["dgvcFolio"].Value);
                frmMaterialesDeLaOrdenTEN frm = new frmMaterialesDeLaOrdenTEN();
                frm.IdOrden = IdOrdenDeTrabajo;
                frm.ShowDialog();
            }
        }

        private void toolTrabajosExtras_Click(object sender, EventArgs e)
        {
            bool HayRenglon;
            HayRenglon = ClassAb.GridWhithRowsSel(this.dgvOrdenes, 0);
            if (HayRenglon)
            {
                int IdOrdenDeTrabajo = Convert.ToInt32(this.dgvOrdenes.SelectedRows[0].Cells["dgvcFolio"].Value);
                frmTrabajoExtraDeOrdenTEN frm = new frmTrabajoExtraDeOrdenTEN();
                frm.IdOrden = IdOrdenDeTrabajo;
                frm.ShowDialog();
            }
        }

        private void toolFotos_Click(object sender, EventArgs e)
        {
            bool HayRenglon;
            HayRenglon = ClassAb.GridWhithRowsSel(this.dgvOrdenes, 0);
            if (HayRenglon)
            {
                int IdOrdenDeTrabajo = Convert.ToInt32(this.dgvOrdenes.SelectedRows[0].Cells["dgvcFolio"].Value);
                frmFotosDeOrdenTEN frm = new frmFotosDeOrdenTEN();
                frm.IdOrden = IdOrdenDeTrabajo;
                frm.ShowDialog();
            }
        }
        
        private void toolSalida_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The trimmed text must be at least two characters long. For example, " ab "
                // searches for "ab", while "a" or "  " clears the grid without querying. Any
                // exception from the search or the fill is discarded. Because RangoOrdenes clears
                // the grid before adding rows, a failure partway through leaves only the rows
                // already added.
                if (this.txtBuscar.Text.Trim().Length > 1)
                {
                    RangoOrdenes(this.txtBuscar.Text.Trim());
                }
                else
                {
                    this.dgvOrdenes.Rows.Clear();
                }
            }
            catch (Exception)
            {
            }
        }
        
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Down arrow moves focus from the search box into the grid, but only when
                // GridWhithRowsSel reports true. Otherwise focus stays in the box.
                case Keys.Down:
                    bool HayRenglon;
                    HayRenglon = ClassAb.GridWhithRowsSel(this.dgvOrdenes, 0);
                    if (HayRenglon)
                    {
                        this.dgvOrdenes.Focus();
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs from Shown, so Seleccionar must be set before the form is shown for the accept
        /// button to appear. ClassJalmenia is replaced here and supplies the branch, terminal and
        /// local folder used when sending mail.
        /// </summary>
        private void Inicializar()
        {
            ClassJalmenia = new ZalviVan.claseMireDor(1);
            this.toolAceptar.Visible = Seleccionar;
            this.txtBuscar.Focus();
        }

        private void RangoOrdenes(string Letra)
        {
            // Each result row becomes one grid row. The object array must follow the designer's
            // column order: serie, folio (ord_id), received date, delivered date, client name,
            // total and the hidden client id.
            DataTable tableB = ClassTaller.BuscarOrdenes(Letra);
            dgvOrdenes.Rows.Clear();
            foreach (DataRow rowReader in tableB.Rows)
            {
                // FechaY stays empty when ord_entregado is DBNull or cannot be converted, because
                // Convert.ToDateTime throws and the catch skips it. It also stays empty when the
                // year is 1900 or earlier, so a stored 1900-01-01 shows as blank.
                string FechaY = string.Empty;
                try
                {
                    DateTime FechaE = Convert.ToDateTime(rowReader["ord_entregado"]);
                    if (FechaE.Year > 1900)
                    {
                        FechaY = FechaE.ToShortDateString();
                    }
                }
                catch (Exception)
                {
                }
                // Dates use the current culture's short date format. The total is formatted with
                // the custom pattern, so 1234.5 becomes "$ 1,234.50" and 0 becomes "$ 0.00", with
                // separators following the current culture.
                dgvOrdenes.Rows.Add(new object[] {
                            rowReader["ord_seriedeorden"],
                            rowReader["ord_id"],
                            Convert.ToDateTime(rowReader["ord_recibido"]).ToShortDateString(),
                            FechaY,
                            rowReader["ord_nombrecliente"],
                            Convert.ToDecimal(rowReader["ord_total"]).ToString("$ ###,##0.00"),
                            rowReader["ord_idcliente"]
                        });
            }
        }

        private void EnviarCorreo()
        {
            bool HayRenglon;
            // Only the client id and folio come from the grid. All other context is taken from
            // ClassJalmenia and passed to EnviarCorreoBase as arguments.
            HayRenglon = ClassAb.GridWhithRowsSel(this.dgvOrdenes, 0);
            if (HayRenglon)
            {
                int IdCliente = Convert.ToInt32(this.dgvOrdenes.SelectedRows[0].Cells["dgvcIdCliente"].Value);
                int IdOrden = Convert.ToInt32(this.dgvOrdenes.SelectedRows[0].Cells["dgvcFolio"].Value);
                // The branch, terminal and folder come from ClassJalmenia as set in Inicializar.
                EnviarCorreoBase(IdOrden, IdCliente, ClassJalmenia.IdSucursal, ClassJalmenia.IdTerminal, ClassJalmenia.CarpetaLocal);
            }
        }
        
        /// <summary>
        /// Takes all of its context as parameters instead of reading the grid. It builds the order
        /// PDF from LeerOrdenImpresion and LeerDetalleOrden through RepOrdenTEN, optionally builds
        /// a second PDF of photos, and opens frmEnviarCorreos with both paths. Example: IdOrden 57
        /// with folder C:\V gives C:\V\Correos\Orden_57.pdf and, when there are photos,
        /// C:\V\Correos\ImagenesOrden_57.pdf.
        /// </summary>
        public void EnviarCorreoBase(int IdOrden, int IdCliente, int idsucursal, int idterminal, string carpetalocal)
        {
            DataTable tblPrincipal = ClassTaller.LeerOrdenImpresion(IdOrden);
            DataTable tblDetalle = ClassTaller.LeerDetalleOrden(IdOrden);
            Telerik.Reporting.Report report1 = new RepOrdenTEN(IdCliente, tblPrincipal, tblDetalle);
            // FileMode.Create in ExportToPDF does not create folders, so the Correos subfolder
            // under carpetalocal must already exist.
            string SalidaPDF = carpetalocal + "\\Correos\\Orden_" + IdOrden.ToString() + ".pdf";
            ExportToPDF(SalidaPDF, report1);
            ClassTaller.UpdateTemporal1(SalidaPDF);
            //Trabajar con imagenes
            DataTable dtFotos = ClassTaller.LeerFotosOrden(IdOrden);
            DataTable dtFotos2 = ClassTaller.LeerFotosOrden2(IdOrden);
            // This clear runs before the photo check, so pairs left from an earlier order are gone
            // even when this order has no photos. PrepararFotos clears again before it inserts.
            ClassTaller.DeleteFotosImprimir();
            // Holds the images PDF path, or stays empty when neither photo table has rows. The
            // empty value is still passed to UpdateTemporal2 and to RutaXML.
            string SalidaXML = string.Empty;
            if (dtFotos.Rows.Count > 0 || dtFotos2.Rows.Count > 0)
            {
                PrepararFotos(dtFotos, dtFotos2, carpetalocal);
                // The images report reads back the left/right pairs that PrepararFotos just
                // inserted, so this order of calls must be kept. report1 is reused for this second
                // report.
                DataTable tblImagenes = ClassTaller.LeerFotosImprimir();
                report1 = new RepImagenesTEN(tblImagenes, IdOrden);
                SalidaXML = carpetalocal + "\\Correos\\ImagenesOrden_" + IdOrden.ToString() + ".pdf";
                ExportToPDF(SalidaXML, report1);
                ClassTaller.UpdateTemporal2(SalidaXML);
            }
            else
            {
                ClassTaller.UpdateTemporal2(SalidaXML);
            }
            frmEnviarCorreos frm = new frmEnviarCorreos();
            // The mail form receives the branch, terminal and client ids along with both file
            // paths.
            frm.Enviar = "ordendetrabajoTEN";
            frm.IdSucursal = idsucursal;
            frm.IdTerminal = idterminal;
            frm.IdCliente = IdCliente;
            frm.RutaPDF = SalidaPDF;
            frm.RutaXML = SalidaXML;
            frm.ShowDialog(); 
        }

        /// <summary>
        /// Renders the report through Telerik's ReportProcessor as "PDF" with empty device info and
        /// writes the resulting bytes to NombreReporte. Any failure is rethrown as a plain
        /// Exception that carries only the original message text; the inner exception is not set.
        /// </summary>
        private void ExportToPDF(string NombreReporte, Telerik.Reporting.Report reportToExport)
        {
            try
            {
                // Deleting first means that if rendering then fails, no PDF from an earlier send
                // remains at this path.
                if (System.IO.File.Exists(NombreReporte))
                {
                    System.IO.File.Delete(NombreReporte);
                }
                System.Collections.Hashtable deviceInfo = new System.Collections.Hashtable();
                Telerik.Reporting.Processing.ReportProcessor reportProcessor = new Telerik.Reporting.Processing.ReportProcessor();
                var instanceReportSource = new Telerik.Reporting.InstanceReportSource();
                instanceReportSource.ReportDocument = reportToExport;
                Telerik.Reporting.Processing.RenderingResult result = reportProcessor.RenderReport("PDF", instanceReportSource, deviceInfo);
                FileStream fs = new FileStream(NombreReporte, FileMode.Create);
                fs.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                fs.Flush();
                fs.Close();
            }
            catch (Exception ex)
            {
                throw new Exception("Error al exportar a PDF, Error: " + ex.Message);
            }
        }
        
        /// <summary>
        /// Collects the photo paths from each dtFotos row (fot_ruta1 to fot_ruta15), then from each
        /// dtFotos2 row (mfot_ruta1 to mfot_ruta15), in that order. It then stores them two per row
        /// through InsertFotosImprimir, left then right.
        /// </summary>
        private void PrepararFotos(DataTable dtFotos, DataTable dtFotos2, string carpetalocal)
        {
            System.Collections.Generic.List<string> Rutas = new System.Collections.Generic.List<string>();
            if (dtFotos.Rows.Count > 0)
            {
                foreach (DataRow foto in dtFotos.Rows)
                {
                    // DBNull.ToString() returns an empty string, so null columns are skipped here
                    // just like empty ones. The same test applies to every path column below.
                    if (foto["fot_ruta1"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["fot_ruta1"].ToString());
                    }
                    if (foto["fot_ruta2"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["fot_ruta2"].ToString());
                    }
                    if (foto["fot_ruta3"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["fot_ruta3"].ToString());
                    }
                    if (foto["fot_ruta4"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["fot_ruta4"].ToString());
                    }
                    if (foto["fot_ruta5"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["fot_ruta5"].ToString());
                    }
                    if (foto["fot_ruta6"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["fot_ruta6"].ToString());
                    }
                    if (foto["fot_ruta7"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["fot_ruta7"].ToString());
                    }
                    if (foto["fot_ruta8"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["fot_ruta8"].ToString());
                    }
                    if (foto["fot_ruta9"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["fot_ruta9"].ToString());
                    }
                    if (foto["fot_ruta10"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["fot_ruta10"].ToString());
                    }
                    if (foto["fot_ruta11"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["fot_ruta11"].ToString());
                    }
                    if (foto["fot_ruta12"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["fot_ruta12"].ToString());
                    }
                    if (foto["fot_ruta13"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["fot_ruta13"].ToString());
                    }
                    if (foto["fot_ruta14"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["fot_ruta14"].ToString());
                    }
                    if (foto["fot_ruta15"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["fot_ruta15"].ToString());
                    }
                }
            }
            if (dtFotos2.Rows.Count > 0)
            {
                foreach (DataRow foto in dtFotos2.Rows)
                {
                    if (foto["mfot_ruta1"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["mfot_ruta1"].ToString());
                    }
                    if (foto["mfot_ruta2"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["mfot_ruta2"].ToString());
                    }
                    if (foto["mfot_ruta3"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["mfot_ruta3"].ToString());
                    }
                    if (foto["mfot_ruta4"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["mfot_ruta4"].ToString());
                    }
                    if (foto["mfot_ruta5"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["mfot_ruta5"].ToString());
                    }
                    if (foto["mfot_ruta6"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["mfot_ruta6"].ToString());
                    }
                    if (foto["mfot_ruta7"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["mfot_ruta7"].ToString());
                    }
                    if (foto["mfot_ruta8"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["mfot_ruta8"].ToString());
                    }
                    if (foto["mfot_ruta9"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["mfot_ruta9"].ToString());
                    }
                    if (foto["mfot_ruta10"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["mfot_ruta10"].ToString());
                    }
                    if (foto["mfot_ruta11"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["mfot_ruta11"].ToString());
                    }
                    if (foto["mfot_ruta12"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["mfot_ruta12"].ToString());
                    }
                    if (foto["mfot_ruta13"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["mfot_ruta13"].ToString());
                    }
                    if (foto["mfot_ruta14"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["mfot_ruta14"].ToString());
                    }
                    if (foto["mfot_ruta15"].ToString().Length > 0)
                    {
                        Rutas.Add(foto["mfot_ruta15"].ToString());
                    }
                }
            }
            // When the rows exist but every path is empty, nothing is inserted, and the images
            // report reads an empty table.
            if (Rutas.Count > 0)
            {
                ClassTaller.DeleteFotosImprimir();
                // Pads an odd count with blanco_blanco.png from carpetalocal so that every pair
                // has a right side and Imprimir[w + 1] stays in range. For example, five paths
                // become six, giving the pairs (1,2), (3,4) and (5, blank).
                if (Rutas.Count % 2 == 1)
                {
                    Rutas.Add(carpetalocal + "\\blanco_blanco.png"); 
                }
                string[] Imprimir = Rutas.ToArray();
                // w steps by two through the even-length array, so each InsertFotosImprimir call
                // receives consecutive paths as the left and right images.
                for (int w = 0; w < Imprimir.Length; w += 2)
                {
                    string izq = Imprimir[w].ToString();
                    string der = Imprimir[w + 1].ToString();
                    ClassTaller.InsertFotosImprimir(izq, der);
                }
            }
        }

    }
}
