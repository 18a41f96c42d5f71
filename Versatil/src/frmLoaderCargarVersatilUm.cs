/*
 * Runs a batch update of article units of measure in the background behind a full-screen wait
 * screen, then closes itself. When the form is shown, a background worker loads the two
 * currencies. It then turns each row of DtArticulos into one SQL batch, sends it as a stored
 * procedure to the "nube" connection, and finally runs the "NUBE" import. Each batch updates the
 * article's units and content and, for every branch, its margin scale and its prices, with costs
 * recomputed from price when content exceeds one. The outcome is left in
 * claseTemporalv.Seleccionado, which is reset on start and set true only when every step finishes
 * without an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmLoaderCargarVersatilUm : Form
    {
        public frmLoaderCargarVersatilUm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Supplies the currency conversion and margin calculation shared by UpdateEscalas and
        /// UpdatePrecioArticulo.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region INSTANCIAS
        /// <summary>
        /// Assigned anew in GuardarVersatil and again in GuardarArticulos; its IdSucursal and
        /// IdTerminal name the SQL variable and the stored procedure.
        /// </summary>
        claseMireDor ClassO;
        claseSucursalesa ClassSuc = new claseSucursalesa();
        claseArticulosa ClassArt = new claseArticulosa();
        claseEscalasDePrecioa ClassEscPre = new claseEscalasDePrecioa();
        /// <summary>
        /// Rebuilt for every row in GuardarArticulos, so it holds the article currently being
        /// processed.
        /// </summary>
        claseArticulosaLocal ClassArtLoc;
        claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal();
        claseImpuestosLocal ClassImpueLoc = new claseImpuestosLocal();
        /// <summary>
        /// Both currency holders start as default instances only so CargarMonedas can read the
        /// configured ids; they are then replaced by instances built for those ids.
        /// </summary>
        claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        claseImportar ClassI = new claseImportar();
        claseConexion ClassC = new claseConexion();
        #endregion

        #region PROPIEDADES
        /// <summary>
        /// Input rows, filled by the caller before the form is shown; each row must carry
        /// art_codigo, art_idumcompra, art_contenido and art_idumventa, and a null in a numeric
        /// column makes Convert throw, which ends the run with Seleccionado false.
        /// </summary>
        public DataTable DtArticulos { get; set; } = new DataTable();
        /// <summary>
        /// Only the keys of this dictionary are read, in GuardarVersatil.
        /// </summary>
        public Dictionary<int, int> ListaIdsImpuestos { get; set; } = new Dictionary<int, int>();
        /// <summary>
        /// Shown both as the window title and in lblMensaje.
        /// </summary>
        public string _Mensaje { get; set; } = string.Empty;
        #endregion

        #region LOAD
        /// <summary>
        /// Stretches the form over the primary screen's working area and moves lblMensaje 100 px
        /// below the vertical middle, e.g. a working height of 1040 puts the label at y 620; the
        /// designer's X position is kept.
        /// </summary>
        private void frmLoaderCargarVersatilUm_Load(object sender, EventArgs e)
        {
            int width = Screen.PrimaryScreen.WorkingArea.Width;
            int height = Screen.PrimaryScreen.WorkingArea.Height;
            Width = Screen.PrimaryScreen.WorkingArea.Width;
            Height = Screen.PrimaryScreen.WorkingArea.Height;
            Text = _Mensaje;
            int x = lblMensaje.Location.X;
            int y = Convert.ToInt32(height / 2) + 100;
            lblMensaje.Location = new Point(x, y);
            lblMensaje.Text = _Mensaje;
        }
        /// <summary>
        /// The work starts on Shown rather than Load so the wait screen is already painted before
        /// the background worker begins.
        /// </summary>
        private void frmLoaderCargarVersatilUm_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        #endregion

        #region METODOS
        /// <summary>
        /// Runs on a worker thread; the order matters because the price and scale methods compare
        /// each article's currency with the ids CargarMonedas loads, and the import runs only after
        /// every article batch succeeded. Any exception, including the one GuardarArticulos throws
        /// when a procedure call fails, ends here as Seleccionado false; batches already sent for
        /// earlier rows are not undone by this code.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                CargarMonedas();
                GuardarVersatil();
                ClassI.ImportarDatabasesAutomatico("NUBE", 0, true, true);
                claseTemporalv.Seleccionado = true;
            }
            catch (Exception ex)
            {
                string m = ex.ToString();
                claseTemporalv.Seleccionado = false;
            }
        }
        /// <summary>
        /// Runs on the UI thread after DoWork ends, whether it succeeded or not, so the form always
        /// closes and the caller reads the result from claseTemporalv.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Close();
        }
        private void Inicializar()
        {
            // Cleared before starting so a caller never sees a result left over from an earlier
            // run.
            claseTemporalv.Seleccionado = false;
            backgroundWorker1.RunWorkerAsync();
        }
        /// <summary>
        /// Reads the id of currency one and currency two and swaps each holder for an instance
        /// built from that id, whose IdMoneda and Operacion the price methods rely on.
        /// </summary>
        private void CargarMonedas()
        {
            int IdMoneda = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(IdMoneda);
            int IdMoneda2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(IdMoneda2);
        }
        private void GuardarVersatil()
        {
            ClassO = new claseMireDor(1);
            string impuestos = "0";
            foreach (KeyValuePair<int, int> a in ListaIdsImpuestos)
            {
                impuestos = impuestos + "," + a.Key.ToString();
            }
            // The branch list is read once and reused for every article, so each article gets one
            // scale update and one price update per branch.
            List<int> listasucursales = ClassSucLoc.ListaSucursalesTodas();
            GuardarArticulos(listasucursales);
        }
        private void GuardarArticulos(List<int> listasucursales)
        {
            ClassO = new claseMireDor(1);
            // The SQL variable name embeds branch and terminal, e.g. IdSucursal 3 and IdTerminal 2
            // give "@artcons3t2"; the procedure name below follows the same pattern, giving
            // "artversas3t2".
            string UltimoConsecutivo = "@artcons" + ClassO.IdSucursal.ToString()
                + "t" + ClassO.IdTerminal.ToString();
            foreach (DataRow v in DtArticulos.Rows)
            {
                string Codigo = v["art_codigo"].ToString();
                int IdUmCompra = Convert.ToInt32(v["art_idumcompra"]);
                decimal Contenido = Convert.ToDecimal(v["art_contenido"]);
                int IdUmVenta = Convert.ToInt32(v["art_idumventa"]);
                // The article is resolved by code alone; a code that yields an id of zero or less
                // is skipped without error and is not counted as a failure.
                int IdArticulo = ClassArt.LeerIdArticuloPorCodigoSolo(Codigo);
                // The local article supplies currency, exchange rate, costs and prices for the
                // per-branch calculations.
                ClassArtLoc = new claseArticulosaLocal(IdArticulo, 1, 1);
                if (IdArticulo > 0)
                {
                    // The batch must start by declaring the variable and loading the next
                    // consecutive into it, since the article update that follows takes the
                    // variable name rather than a value.
                    string q = string.Empty;
                    q += ClassC.VariableDeclarar(UltimoConsecutivo, "BIGINT");
                    q += ClassArt.SiguienteConsecutivo(UltimoConsecutivo);//OBTIENE SIGUIENTE @ultcons
                    q += ClassArt.UpdateArticuloUm(UltimoConsecutivo, IdArticulo, IdUmCompra, Contenido, IdUmVenta);
                    q += UpdateEscalas(ClassArtLoc, listasucursales, Contenido);
                    q += UpdatePrecioArticulo(ClassArtLoc, listasucursales, Contenido);
                    string NombreSp = "artversas" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                    // The whole batch for one article goes out as a single procedure call; a false
                    // result throws, which stops the loop so later rows are not processed.
                    bool llamarsp = ClassC.LlamarSp(NombreSp, q, "nube");
                    if (!llamarsp)
                    {
                        throw new Exception("No se pudo ejecutar " + NombreSp);
                    }
                }
            }
        }
        /// <summary>
        /// Builds one margin-scale update per branch for time slot 1 and returns them concatenated.
        /// An article whose currency matches neither loaded currency keeps every cost at zero, so
        /// its margin is computed from zeros. If currency one and two share an id, the second block
        /// also runs and overwrites the first.
        /// </summary>
        private string UpdateEscalas(
            claseArticulosaLocal articulo, List<int> listasucursales, decimal contenido
        )
        {
            string query = string.Empty;
            int idhorario = 1;
            string idarticulo = articulo.IdArticulo.ToString();
            foreach (int idsucursal in listasucursales)
            {
                //DataTable - IMPUESTOS
                DataTable dt1 = ClassImpueLoc.LeerCla2Impuestos(articulo.IdCla2, idsucursal);
                //MONEDAS
                int idmoneda = articulo.IdMoneda;
                decimal tipocambioart = articulo.TipoCambio;
                decimal costopresentacion = 0;
                decimal costounidad = 0;
                decimal costopresentacionm1 = 0;
                decimal costounidadm1 = 0;
                decimal preciomc = 0;
                decimal preciom1 = 0;
                decimal margen = 0;
                string margenstr;
                // In currency one the article's own costs are used unless content exceeds one;
                // then the presentation cost becomes the price and the unit cost is the price
                // split by content, e.g. price 120 and content 12 give 10.000000. A content of one
                // or less never reaches the division, so zero content does not divide.
                if (idmoneda == ClassM1Loc.IdMoneda)
                {
                    costopresentacion = articulo.CostoCompraMC;
                    costounidad = articulo.CostoUnidadMC;
                    costopresentacionm1 = articulo.CostoCompraM1;
                    costounidadm1 = articulo.CostoUnidadM1;
                    preciomc = articulo.PrecioMC;
                    preciom1 = articulo.PrecioM1;
                    bool contraumvoluminosa = contenido > 1;
                    if (contraumvoluminosa)
                    {
                        costopresentacion = preciomc;
                        costounidad = Math.Round(preciomc / contenido, 6);
                    }
                }
                // Currency two repeats the same cost choice and then converts presentation and
                // unit cost to currency one with the article's exchange rate, using currency one's
                // operation.
                if (idmoneda == ClassM2Loc.IdMoneda)
                {
                    costopresentacion = articulo.CostoCompraMC;
                    costounidad = articulo.CostoUnidadMC;
                    costopresentacionm1 = articulo.CostoCompraM1;
                    costounidadm1 = articulo.CostoUnidadM1;
                    preciomc = articulo.PrecioMC;
                    preciom1 = articulo.PrecioM1;
                    bool contraumvoluminosa = contenido > 1;
                    if (contraumvoluminosa)
                    {
                        costopresentacion = preciomc;
                        costounidad = Math.Round(preciomc / contenido, 6);
                    }
                    costopresentacionm1 = ClassAb.ConvertirMoneda(
                        ClassM1Loc.Operacion, costopresentacion, tipocambioart);
                    costounidadm1 = ClassAb.ConvertirMoneda(
                        ClassM1Loc.Operacion, costounidad, tipocambioart);
                }
                //OBTENER EL MARGEN Y ACTUALIZAR ESCALAS DE PRECIOS
                margen = ClassAb.GetMargen(preciom1, costounidadm1, dt1);
                // The margin here is taken on the unit cost in currency one. It is formatted with
                // six decimals and a dot as decimal separator, e.g. 0.25 becomes
                // "0.250000".
                margenstr = margen.ToString("0.000000", CultureInfo.InvariantCulture);
                query += ClassEscPre.UpdateEscalaArticuloMargenTrabajoStr(
                    idhorario, idarticulo, idsucursal, margenstr);
            }
            return query;
        }
        /// <summary>
        /// Builds one price update per branch for time slot 1 with the same currency rules as
        /// UpdateEscalas, but here the margin is taken on the presentation cost in currency one
        /// rather than the unit cost, so the two margins can differ.
        /// </summary>
        private string UpdatePrecioArticulo(
            claseArticulosaLocal articulo, List<int> listasucursales, decimal contenido
        )
        {
            int idarticulo = articulo.IdArticulo;
            int idhorario = 1;
            string query = string.Empty;
            foreach (int idsucursal in listasucursales)
            {
                //DataTable - IMPUESTOS
                DataTable dt1 = ClassImpueLoc.LeerCla2Impuestos(articulo.IdCla2, idsucursal);
                //MONEDAS
                int idmoneda = articulo.IdMoneda;
                decimal tipocambio = articulo.TipoCambio;
                decimal costopresentacion = 0;
                decimal costounidad = 0;
                decimal costopresentacionm1 = 0;
                decimal costounidadm1 = 0;
                decimal margen = 0;
                decimal precio = 0;
                decimal preciom1 = 0;
                // Discount and both new prices stay zero and are passed as such in every update.
                decimal descuento = 0;
                decimal precionuevo = 0;
                decimal precionuevom1 = 0;
                //VALORES CALCULADOS
                if (idmoneda == ClassM1Loc.IdMoneda)
                {
                    costopresentacion = articulo.CostoCompraMC;
                    costounidad = articulo.CostoUnidadMC;
                    costopresentacionm1 = articulo.CostoCompraM1;
                    costounidadm1 = articulo.CostoUnidadM1;
                    precio = articulo.PrecioMC;
                    preciom1 = articulo.PrecioM1;
                    bool contravoluminosa = contenido > 1;
                    if (contravoluminosa)
                    {
                        costopresentacion = precio; //PRECIO UM CONTRA
                        costounidad = Math.Round(precio / contenido, 6); //PRECIO UM CONTRA
                    }
                }
                if (idmoneda == ClassM2Loc.IdMoneda)
                {
                    costopresentacion = articulo.CostoCompraMC;
                    costounidad = articulo.CostoUnidadMC;
                    costopresentacionm1 = articulo.CostoCompraM1;
                    costounidadm1 = articulo.CostoUnidadM1;
                    precio = articulo.PrecioMC;
                    preciom1 = articulo.PrecioM1;
                    bool contravoluminosa = contenido > 1;
                    if (contravoluminosa)
                    {
                        costopresentacion = precio; //PRECIO UM CONTRA
                        costounidad = Math.Round(precio / contenido, 6); //PRECIO UM CONTRA
                    }
                    costopresentacionm1 = ClassAb.ConvertirMoneda(
                        ClassM1Loc.Operacion, costopresentacion, tipocambio);
                    costounidadm1 = ClassAb.ConvertirMoneda(
                        ClassM1Loc.Operacion, costounidad, tipocambio);
                }
                margen = ClassAb.GetMargen(preciom1, costopresentacionm1, dt1);
                query += this.UpdatePrecioArticuloSingle(
                    idarticulo, idsucursal, idhorario, tipocambio, costopresentacion,
                    costounidad, costopresentacionm1, costounidadm1, margen, precio,
                    preciom1, descuento, precionuevo, precionuevom1);
            }
            return query;
        }
        /// <summary>
        /// Forwards all values to ClassSuc, passing the article id as text, and returns the
        /// statement it produces.
        /// </summary>
        private string UpdatePrecioArticuloSingle(
            int idarticulo, int idsucursal, int idhorario, decimal tipocambio, decimal costopresentacion,
            decimal costounidad, decimal costopresentacionm1, decimal costounidadm1, decimal margen, decimal precio,
            decimal preciom1, decimal descuento, decimal precionuevo, decimal precionuevom1)
        {
            string query = string.Empty;
            query += ClassSuc.UpdatePrecioArticulosDecimal(
                   idarticulo.ToString(), idsucursal, idhorario, tipocambio, costopresentacion, costounidad,
                   costopresentacionm1, costounidadm1, margen, precio, preciom1, descuento, precionuevo, precionuevom1);
            return query;
        }
        #endregion

        #region DISEÑO
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label lblMensaje;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private PictureBox pbLoader;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: an 800 by 300 borderless, semi-transparent window with a title label, a
        /// centered 200-px loader image and the message label; Load later resizes it to the screen,
        /// and the Load and Shown handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoaderCargarVersatilUm));
            this.label1 = new Label();
            this.lblMensaje = new Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pbLoader = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)this.pbLoader).BeginInit();
            this.SuspendLayout();
            // label1
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label1.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.FromArgb(64, 64, 64);
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(776, 20);
            this.label1.TabIndex = 19;
            this.label1.Text = "POR FAVOR ESPERE";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // lblMensaje
            this.lblMensaje.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lblMensaje.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMensaje.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblMensaje.Location = new Point(12, 254);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new Size(776, 17);
            this.lblMensaje.TabIndex = 20;
            this.lblMensaje.Text = "VERSATIL ...";
            this.lblMensaje.TextAlign = ContentAlignment.MiddleCenter;
            // backgroundWorker1
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // pbLoader
            this.pbLoader.Anchor = AnchorStyles.None;
            this.pbLoader.ErrorImage = null;
            this.pbLoader.Image = Properties.Resources.loader200;
            this.pbLoader.InitialImage = null;
            this.pbLoader.Location = new Point(300, 50);
            this.pbLoader.Name = "pbLoader";
            this.pbLoader.Size = new Size(200, 200);
            this.pbLoader.TabIndex = 22;
            this.pbLoader.TabStop = false;
            // frmLoaderCargarVersatilUm
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(229, 239, 241);
            this.ClientSize = new Size(800, 300);
            this.ControlBox = false;
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.pbLoader);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoaderCargarVersatilUm";
            this.Opacity = 0.9D;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "VERSATIL";
            this.Load += new EventHandler(this.frmLoaderCargarVersatilUm_Load);
            this.Shown += new EventHandler(this.frmLoaderCargarVersatilUm_Shown);
            ((System.ComponentModel.ISupportInitialize)this.pbLoader).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
