/*
 * Shows a borderless, full-screen wait form that reads customer rows from an Excel workbook on a
 * background thread and saves them to the remote database as SQL batches. Load sizes the form and
 * places Mensaje. Shown calls Inicializar, which clears claseTemporalv.Seleccionado and starts
 * backgroundWorker1. DoWork runs GuardarClientes, which sends the batch from BorrarTodosClientes,
 * then inserts or updates each valid row in batches of 200, then imports CLIENTES. Seleccionado is
 * set true only after the last batch and the step before it succeed, and the form closes itself
 * when the worker completes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using ZalviVan;

namespace Versatil
{
    public partial class frmLoaderCargarVersatilCteMaquilas : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        private claseClientesa ClassCtes = new claseClientesa();
        private claseClientesDirecciones ClassCteDir = new claseClientesDirecciones();
        /// <summary>
        /// IdSucursal and IdTerminal of this object name the stored procedure and the SQL variables
        /// in GuardarClientes. DoWork replaces it with claseMireDor(1) before those values are
        /// read.
        /// </summary>
        private claseMireDor ClassO = new claseMireDor();
        private claseClientesaLocal ClassCtesLoc = new claseClientesaLocal();
        private claseHorariosLocal ClassHorLoc = new claseHorariosLocal();

        private claseImportar ClassI = new claseImportar();
        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Path of the workbook opened by SeleccionarExcelClientes. Reading starts from Shown, so
        /// it has to be set before the form is displayed.
        /// </summary>
        public string RutaExcel { get; set; }

        public DataTable DtClientes { get; set; }

        /// <summary>
        /// Used as the window title and the label text in Load, so it has to be set before the form
        /// loads.
        /// </summary>
        public string Mensaje { get; set; }

        #region Constructor
        public frmLoaderCargarVersatilCteMaquilas()
        {
            InitializeComponent();
        }
        #endregion

        #region Controles
        /// <summary>
        /// Fills the primary screen's working area and keeps lblMensaje's X while moving it 100 px
        /// below the vertical middle. For a working height of 1040, Y = 520 + 100 = 620.
        /// </summary>
        private void frmLoaderCargarVersatilCteMaquilas_Load(object sender, EventArgs e)
        {

            int Ancho = Screen.PrimaryScreen.WorkingArea.Width;
            int Alto = Screen.PrimaryScreen.WorkingArea.Height;

            this.Width = Ancho;
            this.Height = Alto;
            this.Text = Mensaje;

            int X = this.lblMensaje.Location.X;
            int Y = Convert.ToInt32(Alto / 2) + 100;

            this.lblMensaje.Location = new System.Drawing.Point(X, Y);
            this.lblMensaje.Text = Mensaje;
        }

        /// <summary>
        /// Shown fires after the form is first displayed, so the wait screen is visible before the
        /// background work begins.
        /// </summary>
        private void frmLoaderCargarVersatilCteMaquilas_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// Runs on the worker thread. Any exception from reading Excel or saving is caught here,
        /// which leaves Seleccionado false and still lets RunWorkerCompleted close the form.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                this.ClassO = new claseMireDor(1);
                GuardarClientes();
            }
            catch (Exception)
            {
                claseTemporalv.Seleccionado = false;
            }
        }

        /// <summary>
        /// The form closes whatever the outcome; callers read the result from
        /// claseTemporalv.Seleccionado.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Close();
        }
        #endregion

        #region Metodos

        /// <summary>
        /// The flag is reset before the worker starts so that a true left by an earlier run cannot
        /// pass as this run's success.
        /// </summary>
        private void Inicializar()
        {
            claseTemporalv.Seleccionado = false;
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Builds SQL text without running it. For every customer from LeerClienteTodos it appends
        /// a consecutive step and UpdateClienteStr with 0, then repeats the pair once for id 1 with
        /// 1. With no customers it returns an empty string. The local DtClientes hides the property
        /// of the same name.
        /// </summary>
        private string BorrarTodosClientes(string cteconsecutivo)
        {
            string SQL = string.Empty;
         
            DataTable DtClientes = this.ClassCtes.LeerClienteTodos();
            bool Activo = ClassAb.DatatableWhithRows(DtClientes);
            
            if (Activo)
            {
                foreach (DataRow DrF in DtClientes.Rows)
                {
                    int IdCte = Convert.ToInt32(DrF["cli_id"]);
                    SQL += this.ClassCtes.SiguienteConsecutivo(cteconsecutivo);
                    SQL += this.ClassCtes.UpdateClienteStr(IdCte, cteconsecutivo, 0);
                }
                SQL += this.ClassCtes.SiguienteConsecutivo(cteconsecutivo);
                SQL += this.ClassCtes.UpdateClienteStr(1, cteconsecutivo, 1);
            }

            return SQL;
        }

        /// <summary>
        /// Sends SQL through LlamarSp in up to three stages: the BorrarTodosClientes batch, the
        /// per-row batches, and the final remainder. Each stage starts only if the previous one
        /// returned true.
        /// </summary>
        private void GuardarClientes()
        {
            DataTable DtFechas = SeleccionarExcelClientes();
            bool activo = ClassAb.DatatableWhithRows(DtFechas);

            if (activo)
            {
                // With IdSucursal 3 and IdTerminal 2 these become "ctes3t2", "@cteconses3t2" and
                // "@idctes3t2". Every batch declares the two variables again because each LlamarSp
                // call is sent separately.
                string spclientes = "ctes" + this.ClassO.IdSucursal.ToString() + "t" + this.ClassO.IdTerminal.ToString();
                string consecutivo = "@cteconses" + this.ClassO.IdSucursal.ToString() + "t" + this.ClassO.IdTerminal.ToString();
                string clienteid = "@idctes" + this.ClassO.IdSucursal.ToString() + "t" + this.ClassO.IdTerminal.ToString();

                string sql = string.Empty;
                sql += this.ClassC.VariableDeclarar(clienteid, "INT");
                sql += this.ClassC.VariableDeclarar(consecutivo, "BIGINT");
                sql += BorrarTodosClientes(consecutivo);

                activo = sql.Length > 0;
                if (activo)
                {
                    // Rows are saved only if this first batch, sent with "nube", returns true.
                    activo = this.ClassC.LlamarSp(spclientes, sql, "nube");
                }

                if (activo)
                {
                    int contador = 0;

                    sql = string.Empty;

                    sql += this.ClassC.VariableDeclarar(clienteid, "INT");
                    sql += this.ClassC.VariableDeclarar(consecutivo, "BIGINT");

                    foreach (DataRow drf in DtFechas.Rows)
                    {
                        string clinumero = drf["cli_numero"].ToString();
                        string clinombre = drf["cli_nombre"].ToString();
                        string clihorario = drf["cli_horario"].ToString();

                        // A row is saved only when its number, name and schedule are all non-blank
                        // after trimming. Skipped rows do not count toward the batch size.
                        bool activoguardarcte = clinumero.Trim().Length > 0 && clinombre.Trim().Length > 0
                            && clihorario.Trim().Length > 0;

                        if (activoguardarcte)
                        {
                            // A result of 0 means no customer has this number yet, which selects
                            // the insert branch below; any other id is updated.
                            int clienteyaguardadoid = this.ClassCtes.LeerClienteIdPorNumero(clinumero);

                            int clihorarioid = this.ClassHorLoc.LeerIdHorarioPorNombre(clihorario);
                            // A schedule name that is not found (0) falls back to schedule id 1.
                            clihorarioid = clihorarioid == 0 ? 1 : clihorarioid;

                            //Datos por defautl
                            string clirazonsocial = string.Empty;
                            string clicontacto = string.Empty;
                            string clidireccion = string.Empty;
                            // The sheet supplies only number, name and schedule. Every other
                            // customer and address field gets the fixed values declared here.
                            DateTime  cliclibre1vence = new DateTime(1900, 01, 01);
                            DateTime cliclibre2vence = new DateTime(1900, 01, 01);
                            DateTime clialta = DateTime.Now.Date;
                            int cliencostatus = 1;
                            string listaprecios = "PRECIO DE LISTA";
                            int cliaval1req = 1;
                            int cliaval1saldo = 1;
                            int cliaval2req = 1;
                            int cliaval2saldo = 1;
                            int cliaval3req = 1;
                            int cliaval3saldo = 1;
                            int cliaval4req = 1;
                            int cliaval4saldo = 1;
                            string cliclibre1 = string.Empty;
                            string cliclibre2 = string.Empty;
                            int clipuntos = 0;
                            int cliopcion1 = 0;
                            int cliopcion2 = 0;
                            decimal clilimitecredito = 0;
                            decimal cliclibre1doc = 0;
                            string cliclave = string.Empty;
                            int cliclibre1ndoc = 0;
                            int cliclibre2doc = 0;
                            decimal cliclibre2ndoc = 0;
                            string clidesctocosto = string.Empty;
                            string clidesctoprod = string.Empty;
                            string clidesctdepto = string.Empty;
                            int cliobsoleto = 0;
                            string clicomision = string.Empty;
                            int cliempresaid = 1;
                            string uninegocio = "UNO";
                            string dircalle = string.Empty;
                            string dirnumex = string.Empty;
                            string dirnumin = string.Empty;
                            string dirdelegacion = string.Empty;
                            string dirmunicipio = string.Empty;
                            int dirpaisid = 1;
                            string dirreferencia1 = string.Empty;
                            string dirreferencia2 = string.Empty;
                            string dircolonia = string.Empty;
                            string dircp = string.Empty;
                            string dircontacto = string.Empty;
                            string dirrfc = string.Empty;
                            string dirtelefono1 = string.Empty;
                            string dirtelefono2 = string.Empty;
                            string diremail = string.Empty;
                            string dirweb = string.Empty;
                            int direstadoid = 0;
                            string dirclave = string.Empty;
                            string dirmatrizid = string.Empty;
                            string dirdato1 = string.Empty;
                            string dirdato2 = string.Empty;
                            string dirdato3 = string.Empty;
                            string dirdato4 = string.Empty;
                            string dirdato5 = string.Empty;
                            string dirdato6 = string.Empty;
                            string dirpreciolistaid = "0";
                            string dirpredeterminada = "1";
                            string dirlibre1 = "Destino";
                            int dirseguimiento = 1;
                            int dirobsoleto = 1;
                            int dirautomovil = 1;
                            byte[] dirfoto = new byte[0];
                            string dirsucursalid = string.Empty;
                            int dirlockuid = 0;

                            // The consecutive variable is advanced once for each saved row, ahead
                            // of its insert or update.
                            sql += this.ClassCtes.SiguienteConsecutivo(consecutivo);

                            if (clienteyaguardadoid == 0)
                            {
                                // The new id is placed in the clienteid variable, and both the
                                // customer insert and the address insert that follows read it. The
                                // three statements therefore stay together in the same batch.
                                sql += this.ClassCtes.SiguienteIdClienteNew(clienteid);
                                sql += this.ClassCtes.InsertClienteStr(clienteid, consecutivo, clinumero, clinombre, clirazonsocial, clicontacto, clidireccion, cliclibre1vence, cliclibre2vence, clialta, cliencostatus, listaprecios, cliaval1req, cliaval1saldo, cliaval2req, cliaval2saldo, cliaval3req, cliaval3saldo, cliaval4req, cliaval4saldo, cliclibre1, cliclibre2, clipuntos, clilimitecredito, cliclibre1doc, cliclibre1ndoc, 0m, cliclibre2doc, 0m, cliclibre2ndoc, clidesctocosto, clidesctoprod, clidesctdepto, cliobsoleto, clicomision, dirsucursalid, cliempresaid, cliopcion1, cliopcion2, clihorarioid, cliclave, dirlockuid, dirautomovil);
                                sql += this.ClassCteDir.InsertDireccion(clienteid, uninegocio, dircalle, dirnumex, dirnumin, dirdelegacion, dirmunicipio, dirpaisid, dirreferencia1, dirreferencia2, dircolonia, dircp, dircontacto, dirrfc, dirtelefono1, dirtelefono2, diremail, dirweb, direstadoid, dirclave, dirmatrizid, dirdato1, dirdato2, dirdato3, dirdato4, dirdato5, dirdato6, dirpreciolistaid, dirpredeterminada, dirlibre1, dirseguimiento, dirobsoleto, dirautomovil);
                            }
                            else
                            {
                                // The update passes neither cliclibre1vence nor clialta, and no
                                // address statement is added for an existing customer.
                                sql += this.ClassCtes.UpdateClienteExcelStr(clienteyaguardadoid, consecutivo, clinumero, clinombre, clirazonsocial, clicontacto, clidireccion, cliclibre2vence, cliencostatus, listaprecios, cliaval1req, cliaval1saldo, cliaval2req, cliaval2saldo, cliaval3req, cliaval3saldo, cliaval4req, cliaval4saldo, cliclibre1, cliclibre2, clipuntos, clilimitecredito, cliclibre1doc, cliclibre1ndoc, cliclibre2doc, cliclibre2ndoc, clidesctocosto, clidesctoprod, clidesctdepto, cliobsoleto, clicomision, dirsucursalid, cliopcion1, cliopcion2, clihorarioid, cliclave, dirlockuid, dirautomovil);
                            }
                            
                            contador++;

                            // Every 200 saved rows the batch is sent and restarted with only the
                            // declarations. For example, 450 valid rows go out as 200, then 200,
                            // then a final 50.
                            if (contador == 200)
                            {
                                activo = this.ClassC.LlamarSp(spclientes, sql, "nube");
                                if (activo)
                                {
                                    contador = 0;

                                    sql = string.Empty;
                                    sql += this.ClassC.VariableDeclarar(clienteid, "INT");
                                    sql += this.ClassC.VariableDeclarar(consecutivo, "BIGINT");
                                }
                                else
                                {
                                    // If a batch fails, the loop stops. Clearing sql makes the
                                    // length check below false, so nothing more is sent, no import
                                    // runs and Seleccionado stays false.
                                    contador = 0;
                                    sql = string.Empty;
                                    break;
                                }
                            }
                        }
                    }

                    // Sends the leftover rows. When the saved count is an exact multiple of 200,
                    // this batch holds only the declarations and is still sent as long as it is
                    // non-empty.
                    activo = sql.Length > 0;

                    if (activo)
                    {
                        activo = this.ClassC.LlamarSp(spclientes, sql, "nube");
                    }

                    if (activo)
                    {
                        // The import runs and the success flag is set only after the final send
                        // returns true.
                        this.ClassI.ImportarDatabasesAutomatico("CLIENTES", 0, true, true);
                        claseTemporalv.Seleccionado = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns one row for each used-range row after the first, with every value as a string.
        /// Values come from columns 1, 2 and 4; column 3 is not read.
        /// </summary>
        private DataTable SeleccionarExcelClientes()
        {
            DataTable dtFechas = new DataTable();
            dtFechas.Columns.Add("cli_numero", typeof(string));
            dtFechas.Columns.Add("cli_nombre", typeof(string));
            dtFechas.Columns.Add("cli_horario", typeof(string));

            Excel.Application xlApp = new Excel.Application();
            Excel.Workbook xlWorkbook = xlApp.Workbooks.Open(this.RutaExcel);

            Excel._Worksheet xlWorksheet = xlWorkbook.Sheets[1];
            Excel.Range xlRange = xlWorksheet.UsedRange;

            int rowCount = xlRange.Rows.Count;
            int colCount = xlRange.Columns.Count;


            // Starts at the second row of UsedRange, treating the first row as headers. Indexes
            // are relative to that range.
            for (int i = 2; i <= rowCount; i++)
            {
                string numcte = string.Empty;
                string nombre = string.Empty;
                string horario = string.Empty;
                string dia_festivo = string.Empty;
                
                try
                {
                    // A cell that is empty or cannot be read leaves its value empty through the
                    // catch. Single quotes and pipe characters are stripped from the text.
                    string valorCelda = Convert.ToString(xlRange.Cells[i, 1].Value2).ToString();
                    numcte = valorCelda.Trim().Replace("'", string.Empty).Replace("|", string.Empty);
                }
                catch (Exception) { }

                try
                {
                    string valorCelda = Convert.ToString(xlRange.Cells[i, 2].Value2).ToString();
                    nombre = valorCelda.Trim().Replace("'", string.Empty).Replace("|", string.Empty);
                }
                catch (Exception) { }

                try
                {
                    string valorCelda = Convert.ToString(xlRange.Cells[i, 4].Value2).ToString();
                    horario = valorCelda.Trim().Replace("'", string.Empty).Replace("|", string.Empty);
                }
                catch (Exception) { }

                // The row is added even when all three values are empty. GuardarClientes filters
                // blank rows later.
                dtFechas.Rows.Add(numcte, nombre, horario);
            }

            // Collects managed wrappers and releases each COM reference before closing the
            // workbook and quitting Excel, so the Excel process is not kept alive by lingering
            // references.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            if (Marshal.IsComObject(xlRange)) Marshal.ReleaseComObject(xlRange);
            if (Marshal.IsComObject(xlWorksheet)) Marshal.ReleaseComObject(xlWorksheet);
            xlWorkbook.Close();
            if (Marshal.IsComObject(xlWorkbook)) Marshal.ReleaseComObject(xlWorkbook);

            xlApp.Quit();
            if (Marshal.IsComObject(xlApp)) Marshal.ReleaseComObject(xlApp);

            return dtFechas;
        }

        #endregion
    }
}
