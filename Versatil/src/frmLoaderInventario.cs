/*
 * Shows a borderless full-screen waiting form and, once it is visible, runs one of two inventory
 * write jobs on a BackgroundWorker, then closes itself when the job ends. The caller fills the
 * public properties, above all TipoInventario and DtArticulos, before showing it. Shown calls
 * Inicializar, which loads session data into ClassO, clears claseTemporalv.Seleccionado and starts
 * the worker. "ventanainventarios" builds one script holding the inventory header, details, stock
 * updates and kardex rows and sends it in a single call; "excelinventariofisico" sends stock
 * updates in batches of 100 rows. The outcome is left in claseTemporalv.Seleccionado.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmLoaderInventario : Form
    {
        // ----------------- PROPIEDADES -----------------
        public int IdSucursal { get; set; } = 0;
        public string NombreSucursal { get; set; } = string.Empty;
        public int IdAlmacen { get; set; } = 0;
        public string NombreAlmacen { get; set; } = string.Empty;
        public int IdMotivo { get; set; } = 0;
        public string DescripcionMotivo { get; set; } = string.Empty;
        public DateTime FechaInventario { get; set; } = DateTime.Now;
        public string ObservacionInventario { get; set; } = string.Empty;
        /// <summary>
        /// Selects the job in backgroundWorker1_DoWork; only "ventanainventarios" and
        /// "excelinventariofisico" run anything, and any other value leaves the flag false.
        /// </summary>
        public string TipoInventario { get; set; } = string.Empty;
        public string Caja { get; set; } = string.Empty;
        /// <summary>
        /// The columns it must hold depend on TipoInventario: the window job reads art_id,
        /// spre_costounidad and the exi_* columns, the Excel job reads the art_* columns; a missing
        /// column throws during conversion.
        /// </summary>
        public DataTable DtArticulos { get; set; } = new DataTable();
        public string Mensaje { get; set; } = string.Empty;

        // variables de clase
        private int _idsuco = 0;
        /// <summary>
        /// Filled in Inicializar; together with _idsuco it forms the name of the procedure called
        /// on the "nube" connection.
        /// </summary>
        private int _idtero = 0;

        /// <summary>
        /// Replaced in Inicializar before the worker starts, so both jobs read user data from that
        /// instance, not from this default one.
        /// </summary>
        private claseMireDor ClassO = new claseMireDor();
        private claseArticulosa ClassArt = new claseArticulosa();
        private claseAlmacenesa ClassAlma = new claseAlmacenesa();
        private claseInventarios ClassInv = new claseInventarios();
        /// <summary>
        /// Overwritten for each article in VentanaInventarios and IngresarCardex; it only holds the
        /// last article looked up.
        /// </summary>
        private claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        private claseConexion ClassCon = new claseConexion();

        // ----------------- CONSTRUCTOR / DISENO -----------------
        public frmLoaderInventario()
        {
            InitializeComponent();
        }

        private void frmLoaderInventario_Load(object sender, EventArgs e)
        {
            // Stretches the form over the primary screen's working area and moves lblMensaje 100
            // pixels below the vertical middle; with a height of 1040, h / 2 is 520 and the label
            // sits at y = 620.
            int w = Screen.PrimaryScreen.WorkingArea.Width;
            int h = Screen.PrimaryScreen.WorkingArea.Height;

            this.Width = w;
            this.Height = h;
            this.Text = Mensaje;
            int lx = lblMensaje.Location.X;
            int ly = (Convert.ToInt32(h / 2)) + 100;
            lblMensaje.Location = new Point(lx, ly);
            lblMensaje.Text = Mensaje;
        }

        private void frmLoaderInventario_Shown(object sender, EventArgs e)
        {
            // Starting the work from Shown rather than Load lets the window paint before the
            // background job begins.
            Inicializar();
        }

        // ----------------- LOGICA DEL BACKGROUND WORKER -----------------
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread; neither branch touches controls, and closing is left to
            // RunWorkerCompleted.
            switch (TipoInventario)
            {
                case "ventanainventarios":
                    VentanaInventarios();
                    break;
                case "excelinventariofisico":
                    ExcelInventarioFisico();
                    break;
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Raised after DoWork returns or throws, so the form closes in every case; the caller
            // learns the outcome only from claseTemporalv.Seleccionado.
            this.Close();
        }

        // ----------------- METODOS -----------------

        private void Inicializar()
        {
            ClassO = new claseMireDor(1);

            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;

            // 1. valor inicial es false
            claseTemporalv.Seleccionado = false;

            // 2. invocar proceso en segundo plano
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Builds one text script and sends it in a single LlamarSp call whose boolean result
        /// becomes the flag; any exception is caught here, leaving the flag false as set in
        /// Inicializar.
        /// </summary>
        private void VentanaInventarios()
        {
            try
            {
                DateTime d = DateTime.Now;

                // --- Calcular totales de costo de aumento y decremento ---
                int i = 0;
                decimal totPrecioM = 0, totPrecioM2 = 0;

                // Each row adds |new − old| × unit cost, rounded to 2 places with Math.Round's
                // default banker's rounding, to the increase total when stock goes up and to the
                // decrease total otherwise; equal stock adds 0 to the decrease. Example: old 10,
                // new 13, cost 2.555 gives 7.665, rounded to 7.66 and added to totPrecioM.
                foreach (DataRow drow in DtArticulos.Rows)
                {
                    decimal ucosto = Convert.ToDecimal(drow["spre_costounidad"]);
                    decimal exi = Convert.ToDecimal(drow["exi_existencia"]);
                    decimal nexi = Convert.ToDecimal(drow["exi_nuevaexistencia"]);
                    decimal ndif = Math.Abs(nexi - exi);
                    if (nexi > exi)
                        totPrecioM += Math.Round(ndif * ucosto, 2);
                    else
                        totPrecioM2 += Math.Round(ndif * ucosto, 2);
                }

                // --- NOMBRES DE LAS VARIABLES temporales ---
                string cp = "@invent";
                // These names are embedded in the script text, so every statement that refers to
                // them must use the same strings.
                string ctemporal = "@idtempcar";

                // Order matters: the variables come first, then the header insert, then @invent is
                // set to the new inventory before any detail or kardex statement uses it.
                System.Text.StringBuilder x = new System.Text.StringBuilder();
                x.AppendLine(ClassCon.VariableDeclarar(cp, "INT"));
                x.AppendLine(ClassCon.VariableDeclarar(ctemporal, "BIGINT"));

                // --- InsertInventarioStr ---
                x.AppendLine(ClassInv.InsertInventarioStr(
                    FechaInventario.Date,
                    ClassO.IdUsuario,
                    ClassO.Usuario,
                    totPrecioM,
                    totPrecioM2,
                    IdSucursal,
                    NombreSucursal,
                    IdAlmacen,
                    NombreAlmacen,
                    IdMotivo,
                    DescripcionMotivo,
                    ObservacionInventario,
                    d));

                // --- @invent = UltimoInventarioIngresado ---
                x.AppendLine(ClassInv.UltimoInventarioIngresado(cp));

                // --- Detalle de inventario ---
                foreach (DataRow drow in DtArticulos.Rows)
                {
                    int id = Convert.ToInt32(drow["art_id"]);
                    decimal aexi = Convert.ToDecimal(drow["exi_existencia"]);
                    decimal aexin = Convert.ToDecimal(drow["exi_nuevaexistencia"]);
                    decimal aexi2 = Convert.ToDecimal(drow["exi_existencia2"]);
                    decimal aexin2 = Convert.ToDecimal(drow["exi_nuevaexistencia2"]);

                    // Codes, names, units, currency, cost and classification for the detail come
                    // from this lookup by article and sucursal, not from the DataTable row.
                    ClassArtLoc = new claseArticulosaLocal(id, IdSucursal, 1);
                    string cod = ClassArtLoc.Codigo;
                    string cod_al = ClassArtLoc.CodigoAlterno;
                    string art = ClassArtLoc.Nombre;
                    string umv = ClassArtLoc.UmVimpre;
                    string umv2 = ClassArtLoc.UmVimpre2;
                    int idmon = ClassArtLoc.IdMoneda;
                    decimal aumn1 = ClassArtLoc.CostoUnidadM1;
                    int idmarca = ClassArtLoc.IdMarca;
                    int idcla1 = ClassArtLoc.IdCla1;
                    int idcla2 = ClassArtLoc.IdCla2;

                    // adif and adif2 keep the sign of the change for the detail, while postotal is
                    // the absolute change used for the money amounts.
                    decimal adif = aexin - aexi;
                    decimal postotal = Math.Abs(aexin - aexi);
                    decimal adif2 = aexin2 - aexi2;

                    decimal aprecio_aumento_m1 = 0, aprecio_decremento_m1 = 0;
                    // Unlike the header totals, which use the row's spre_costounidad, these
                    // amounts use CostoUnidadM1 from the lookup, so the two can differ.
                    if (aexin > aexi)
                        aprecio_aumento_m1 = Math.Round(postotal * aumn1, 2);
                    else
                        aprecio_decremento_m1 = Math.Round(postotal * aumn1, 2);

                    x.AppendLine(ClassInv.InsertInventarioDetalleStr(
                        cp, id, cod, cod_al, art, umv, aexi, adif, aexin, aumn1,
                        umv2, aexi2, adif2, aexin2, idmon,
                        aprecio_aumento_m1, aprecio_decremento_m1, idmarca, idcla1, idcla2, i));

                    // Sets the warehouse stock to the new counts for both units, passed as text
                    // from decimal.ToString.
                    x.AppendLine(ClassAlma.UpdateExistenciaDesdeInventarioStr(
                        id.ToString(), IdAlmacen, aexin.ToString(), aexin2.ToString()));
                }

                // --- Agregar cardex ---
                x.AppendLine(IngresarCardex(cp, ctemporal, DtArticulos, d, IdSucursal, _idtero));

                // --- Llamar SP temporal en nube ---
                string nombresp = "artinvents" + _idsuco.ToString() + "t" + _idtero.ToString();
                // The procedure name joins sucursal and terminal, e.g. sucursal 3 and terminal 2
                // give "artinvents3t2"; the whole script goes to the "nube" connection in this one
                // call.
                claseTemporalv.Seleccionado = ClassCon.LlamarSp(nombresp, x.ToString(), "nube");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the kardex text for every row of dtDetalle without running it; idinventario and
        /// idtempcar are script variable names, not values.
        /// </summary>
        private string IngresarCardex(string idinventario, string idtempcar, DataTable dtDetalle, DateTime fecha, int idsucursal, int idterminal)
        {
            var clase_sucursales_jalmenia = new claseSucursalesJalmeniaLocal(idsucursal);
            var clase_sucursales_terminales = new claseSucursalesTerminalesLocal(idterminal);

            var clase_articulos_cla1 = new claseArticulosCla1Local();
            var clase_articulos_cla2 = new claseArticulosCla2Local();

            System.Text.StringBuilder x = new System.Text.StringBuilder();

            foreach (DataRow drow in dtDetalle.Rows)
            {
                int id = Convert.ToInt32(drow["art_id"]);
                decimal aexi = Convert.ToDecimal(drow["exi_existencia"]);
                decimal aexin = Convert.ToDecimal(drow["exi_nuevaexistencia"]);
                // Here the movement is the absolute change, so direction is only visible from the
                // old and new stock written alongside it.
                decimal adif = Math.Abs(aexin - aexi);
                string cuem = "0";
                string acos = "0";
                string fra = "0";

                ClassArtLoc = new claseArticulosaLocal(id, idsucursal, 1);
                clase_articulos_cla1 = new claseArticulosCla1Local(ClassArtLoc.IdCla1);
                clase_articulos_cla2 = new claseArticulosCla2Local(ClassArtLoc.IdCla2);

                // Every row uses the same movement type 14 with category "INVENTARIO".
                int iddtcar = 14;
                string catcar = "INVENTARIO";

                string nsuc = clase_sucursales_jalmenia.Nombre;
                // The terminal label is the number followed by the letter, e.g. 2 and "B" give
                // "2B".
                string cter = clase_sucursales_terminales.Numero.ToString() + clase_sucursales_terminales.Letra;

                int iddocu = ClassO.IdUsuario;
                string docu = ClassO.Usuario;

                // Client, document, provider, reason and auxiliary fields are sent as zero or
                // empty.
                int idcli = 0; string cli = string.Empty;
                int iddoc = 0; string adoc = string.Empty;
                int idprov = 0; string aprov = string.Empty;
                int idprov2 = 0; string aprov2 = string.Empty;
                int idmo = 0; string amo = string.Empty;
                int idaux1 = 0;
                int idaux2 = 0;
                int idaux3 = 0;
                int idaux4 = 0;

                string art = ClassArtLoc.Nombre;
                string cod = ClassArtLoc.Codigo;
                string codal = ClassArtLoc.CodigoAlterno;
                string unc = ClassArtLoc.UmC;
                string cont = ClassArtLoc.ContenidoStr;
                string unv = ClassArtLoc.UmV;
                string csat = ClassArtLoc.CatClaveProdServ;
                string aumn1 = ClassArtLoc.CostoUnidadM1str;
                string pn1 = ClassArtLoc.Margenstr;
                string precim1 = ClassArtLoc.PrecioM1str;
                string mon = ClassArtLoc.Moneda;
                string mar = ClassArtLoc.Marca;
                string cla1 = clase_articulos_cla1.Nombre;
                string cla2 = clase_articulos_cla2.Nombre;
                string aodc = string.Empty, apagnum = string.Empty, azona = string.Empty, atra = string.Empty;
                string adir = string.Empty, acol = string.Empty, alimcre = string.Empty, acod = string.Empty;
                int idubic = 0; string cubic = string.Empty, desung = string.Empty, adesdt = string.Empty;
                int idcam = 0;

                // These two exact values are blanked before writing; any other value is kept as
                // is.
                csat = csat == "01010101" ? string.Empty : csat;
                mar = mar == "MARCA V" ? string.Empty : mar;

                // The next temporary kardex id is assigned to idtempcar before each insert, so
                // every row uses a fresh value.
                x.AppendLine(ClassArt.SiguienteIdTempKardexNew(idtempcar));
                x.AppendLine(ClassArt.InsertCardexStr(
                    idtempcar,
                    fecha, iddtcar, catcar, idsucursal, nsuc, idterminal, cter,
                    iddocu, docu, idcli, cli,
                    iddoc, adoc, idprov, aprov, idprov2, aprov2,
                    idmo, amo, idaux1, idaux2, idinventario, idaux3, idaux4,
                    id.ToString(), art, cod, codal, unc, cont, unv, csat,
                    aumn1, pn1, precim1, mon, mar, cla1, cla2,
                    aexi.ToString(), adif.ToString(), aexin.ToString(), cuem, fra, acos,
                    aodc, apagnum, azona, atra, adir, acol, alimcre, acod,
                    idubic, cubic, desung, adesdt, idcam
                ));
            }

            return x.ToString();
        }

        /// <summary>
        /// Updates only warehouse stock, in batches of 100 rows. With 250 rows it calls after rows
        /// 100 and 200, then once more for the last 50 after the loop. A batch returning false
        /// stops the loop and nothing more is sent. An empty table sends nothing and leaves the
        /// flag false. There is no try/catch here, so an exception ends the worker and the form
        /// still closes.
        /// </summary>
        private void ExcelInventarioFisico()
        {
            int i = 0;
            bool bandera = false;
            System.Text.StringBuilder x = new System.Text.StringBuilder();

            foreach (DataRow drow in DtArticulos.Rows)
            {
                i++;
                int aid = Convert.ToInt32(drow["art_idarticulo"]);
                int aialm = Convert.ToInt32(drow["art_idalmacen"]);
                decimal aexi = Convert.ToDecimal(drow["art_existencia"]);
                decimal aex2 = Convert.ToDecimal(drow["art_existencia2"]);

                x.AppendLine(ClassAlma.UpdateExistenciaDesdeInventarioStr(aid.ToString(), IdAlmacen, aexi.ToString(), aex2.ToString()));

                // Procesar cada 100 filas
                if (i != 100) continue;

                string nombresp = "artinvents" + _idsuco.ToString() + "t" + _idtero.ToString();
                bandera = ClassCon.LlamarSp(nombresp, x.ToString(), "nube");
                i = 0;
                // The builder is reset after every batch so each statement is sent once; after a
                // break it is empty, so the final block is skipped.
                x = new System.Text.StringBuilder();

                if (!bandera) break;
            }

            // Sends the remainder that did not fill a batch of 100.
            if (x.ToString().Trim().Length > 0)
            {
                string nombresp = "artinvents" + _idsuco.ToString() + "t" + _idtero.ToString();
                bandera = ClassCon.LlamarSp(nombresp, x.ToString(), "nube");
            }

            // Holds the result of the last call made, since an earlier false would have stopped
            // the loop.
            claseTemporalv.Seleccionado = bandera;
        }
    }
}
