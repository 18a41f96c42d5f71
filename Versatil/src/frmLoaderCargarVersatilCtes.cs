/*
 * Imports customers from an Excel workbook into the remote database while showing an animated wait
 * message. When the form is shown, Inicializar starts a timer that cycles a spinner character
 * after the message and launches a background worker. The worker reads the branch and terminal
 * ids, loads the two local currencies, and then GuardarClientes turns the sheet into a DataTable
 * and sends one SQL batch per row: customer, address, optional email and optional opening
 * receivable. The outcome is left in claseTemporalv.Seleccionado (true only when the loop
 * finishes), and the form closes when the worker completes. _RutaExcel must name the workbook
 * before the form is shown, because the worker opens it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZalviVan;
using excel = Microsoft.Office.Interop.Excel;

namespace Versatil
{
    public partial class frmLoaderCargarVersatilCtes : Form
    {
        /// <summary>
        /// Creates the helpers that need no runtime data. ClassO and ClassAmbCteLoc are created
        /// later in the worker, because the latter needs the branch id that ClassO supplies.
        /// </summary>
        public frmLoaderCargarVersatilCtes()
        {
            InitializeComponent();
            // Both currency helpers start as parameterless instances used only to look up ids;
            // CargarMonedas then replaces them with instances loaded by id.
            ClassM1Loc = new claseMonedasLocal();
            ClassM2Loc = new claseMonedasLocal();
            // Spinner frames for timer1_Tick, which indexes 0 to 3, so the list must keep exactly
            // four entries.
            list = new List<string> { "-", @"\", "|", "/" };
            ClassCtes = new claseClientesa();
            ClassCteDir = new claseClientesDirecciones();
            ClassPC = new clasePorCobrarc();
            ClassCteCorLoc = new claseClientesCorreosLocal();
            ClassCatRegLoc = new claseCatRegimenFiscalLocal();
            ClassImpor = new claseImportar();
            ClassC = new claseConexion();
        }

        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Path of the workbook that SeleccionarExcelClientes opens with Excel.
        /// </summary>
        public string _RutaExcel { get; set; }

        /// <summary>
        /// Text shown as the window title and in the label, with a spinner frame appended on every
        /// timer tick.
        /// </summary>
        public string _Mensaje { get; set; }

        /// <summary>
        /// Branch id read from ClassO in the worker; it becomes the suffix of the procedure and SQL
        /// variable names, so batches from different branches and terminals use distinct names.
        /// </summary>
        private int _idsuco;

        private int _idtero;

        /// <summary>
        /// Current spinner index, kept in the range 0 to 3 by timer1_Tick.
        /// </summary>
        private int _posicion;

        private List<string> list;

        /// <summary>
        /// Created with argument 1 in the worker; supplies the branch and terminal ids and the user
        /// id and name written into receivables.
        /// </summary>
        private claseMireDor ClassO;

        private claseClientesa ClassCtes;

        private claseClientesDirecciones ClassCteDir;

        private clasePorCobrarc ClassPC;

        private claseClientesaLocal ClassCtesLoc;

        private claseClientesCorreosLocal ClassCteCorLoc;

        /// <summary>
        /// Its NumeroClienteManual flag decides whether the sheet's customer number is used or the
        /// generated id variable replaces it.
        /// </summary>
        private claseAmbCtesLocal ClassAmbCteLoc;

        private claseHorariosLocal ClassHorLoc;

        private claseCatRegimenFiscalLocal ClassCatRegLoc;

        /// <summary>
        /// Currency one supplies the id and description written into opening-balance receivables.
        /// </summary>
        private claseMonedasLocal ClassM1Loc;

        private claseMonedasLocal ClassM2Loc;

        private claseImportar ClassImpor;

        private claseConexion ClassC;

        /// <summary>
        /// Sizes the form to the primary screen's working area and moves the message label 220
        /// pixels below the top of the loader image, keeping the label's own X position.
        /// </summary>
        private void frmLoaderCargarVersatilCtes_Load(object sender, EventArgs e)
        {
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            this.Text = _Mensaje;

            Point point = this.lblMensaje.Location;
            int x = point.X;
            Point location = this.pbLoader.Location;
            int y = location.Y + 220;
            this.lblMensaje.Location = new Point(x, y);
            this.lblMensaje.Text = _Mensaje;
        }

        /// <summary>
        /// Shown fires after the form is visible, so the import starts only once the loader is on
        /// screen.
        /// </summary>
        private void frmLoaderCargarVersatilCtes_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// Runs on the worker thread. ClassO must be built first, because its ids feed
        /// ClassAmbCteLoc and every SQL name. Any exception sets the flag to false, but each row's
        /// batch is sent separately, so rows processed before the failure have already reached the
        /// database.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                ClassO = new claseMireDor(1);
                _idsuco = ClassO.IdSucursal;
                _idtero = ClassO.IdTerminal;
                ClassAmbCteLoc = new claseAmbCtesLocal(_idsuco);

                CargarMonedas();
                GuardarClientes();
            }
            catch (Exception)
            {
                claseTemporalv.Seleccionado = false;
            }
        }

        /// <summary>
        /// Closes the form whether the work succeeded or not; success or failure is recorded only
        /// in claseTemporalv.Seleccionado.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Increments before indexing and wraps 4 back to 0, so starting from 0 the label shows
        /// "\", "|", "/", "-" and then repeats.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            _posicion++;
            _posicion = _posicion == 4 ? 0 : _posicion;
            this.lblMensaje.Text = _Mensaje + " " + list[_posicion];
        }

        /// <summary>
        /// Resets the flag before starting, so a true value left over from an earlier run cannot be
        /// mistaken for this run's result.
        /// </summary>
        private void Inicializar()
        {
            //se resetea la variable temporal
            claseTemporalv.Seleccionado = false;

            //Se inicia el time del loader
            timer1.Enabled = true;
            // The spinner is started before the worker so the animation runs during the whole
            // import.
            timer1.Start();

            //Se inicia el backgroun del loader
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Uses the placeholder instances to read the configured ids of currencies one and two,
        /// then reloads each by id so properties such as IdMoneda and Descripcion are filled for
        /// GuardarHistorial.
        /// </summary>
        private void CargarMonedas()
        {
            //Buscar las monedas en local
            int id = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(id);

            //Buscar las monedas en local
            int idm2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(idm2);
        }

        /// <summary>
        /// With no rows it returns without sending anything or setting the flag, leaving the false
        /// value set by Inicializar.
        /// </summary>
        private void GuardarClientes()
        {
            DataTable dtExcel = SeleccionarExcelClientes();
            bool hayregistros = ClassAb.DatatableWhithRows(dtExcel);
            if (!hayregistros)
            {
                return;
            }

            // One procedure name and one pair of variable names per branch and terminal. They are
            // reused for every row, because each row is sent as its own batch.
            string nombresp = "ctes" + _idsuco + "t" + _idtero;
            string _nameIdCtes = "@idctes" + _idsuco + "t" + _idtero;

            //NOMBRE DE LA VARIABLE PARA EL CONCECUTIVO
            string _namecteBigint = "@cteconses" + _idsuco + "t" + _idtero;

            //for de los registros
            foreach (DataRow item in dtExcel.Rows)
            {
                // Fields the sheet does not contain get fixed defaults; the address is saved as
                // type "UNO", marked principal and labelled "Destino".
                string tipord = "UNO";
                string fec = String.Empty;
                string _tel = item["cli_telefono"].ToString();
                string _cel = item["cli_celular"].ToString();
                string _razon = item["cli_razon"].ToString();
                string _rfc = item["cli_rfc"].ToString();
                string _regclave = item["cli_regimen"].ToString();
                // Converts the regime key from the sheet into the id of the local fiscal-regime
                // catalog.
                int _regimen = ClassCatRegLoc.LeerCatIdxClave(_regclave);
                string _calle = item["cli_calle"].ToString();
                string _numext = item["cli_numext"].ToString();
                string _numint = item["cli_numint"].ToString();
                string _colonia = item["cli_colonia"].ToString();
                string _localidad = item["cli_localidad"].ToString();
                string _municipio = item["cli_municipio"].ToString();
                string _estado = item["cli_estado"].ToString();
                string _pais = item["cli_pais"].ToString();
                string _cp = item["cli_cp"].ToString();

                string _origincalle = String.Empty;
                int _idzona = 0;
                string _con = string.Empty;
                string _telefonoObs = string.Empty;
                string _celularObs = string.Empty;
                string _locColonia = string.Empty;
                string _locCalle = string.Empty;
                string _locEntreCalle = string.Empty;
                string _locReferencias = string.Empty;
                string _locOtros = string.Empty;
                string _repartidorId = "0";
                string _esPrincipal = "1";
                string _etiqueta = "Destino";
                int _idprecio1 = 1;
                int _idprecio2 = 1;
                int _idprecio3 = 1;
                // Number, name and email come from the sheet; the number may be replaced below
                // when numbering is automatic.
                string _num = item["cli_numero"].ToString();
                string _nom = item["cli_nombre"].ToString();
                string _email = item["cli_email"].ToString();
                // Registration time is now, the modification date is fixed at 1900-01-01, and the
                // last-purchase date is today with no time part.
                DateTime _fecreg = DateTime.Now;
                DateTime _txtfecmod = new DateTime(1900, 1, 1);
                DateTime _txtultcom = DateTime.Now.Date;
                int _txtprelis = 1;
                string precio = "PRECIO DE LISTA";
                int _porcedes = 1;
                int _diasdev = 1;
                int _diaspago = 1;
                int _diasrec = 1;
                int _diascob = 1;
                int _plazocred = 1;
                int _ledes = 1;
                int _lediasrec = 1;
                string _leyenda1 = string.Empty;
                string _leyenda2 = string.Empty;
                // Credit flag, limit, days and opening balance are the only numeric values read
                // from the sheet; they are converted with the ClassAb helpers.
                int _credito = ClassAb.Int32v0(item["cli_credito"].ToString());
                int _bloqueado = 0; //BLOQ
                int _notCorreo = 0; //TXTNOTC
                decimal _creLimite = ClassAb.Dec0(item["cli_creditolimite"].ToString());
                decimal _creExcedente = 0.00M; //TXTEXCED
                string _bloqMotivo = string.Empty;
                int _credDias = ClassAb.Int32v0(item["cli_creditodias"].ToString());
                int _credDiasGra = 0; //TXTDIAG
                decimal _litroDescuento = 0.00M; //TXTDES
                decimal _saldo = ClassAb.Dec0(item["cli_creditosaldo"].ToString());
                string _ctePassword = string.Empty;
                string _ctePasswordfec = string.Empty;
                string _ctePasswordip = string.Empty;
                int _ctePasswordTer = 0;
                string _ctePasswordMensaje = string.Empty;
                int _ctePasswordEjec = 1;
                int _ctePasswordEsta = 1;
                byte[] _ctePasswordCerrada = new byte[0];
                string _ctePasswordTipo = string.Empty;
                int _aplivacalle = 0;

                //_num actualizar el numero de cliente si la opcion no es manual es pq requiere que genere los consecutivos automaticos
                _num = ClassAmbCteLoc.NumeroClienteManual == false ? _nameIdCtes : _num;

                // Each row's batch declares the id and consecutive variables, fills them from the
                // next values, and then inserts the customer, address, email and receivable. All
                // of these reference the same @idctes variable, so the new customer id is shared
                // by every insert in the batch.
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.VariableDeclarar(_nameIdCtes, "INT"));
                sql.AppendLine(ClassC.VariableDeclarar(_namecteBigint, "BIGINT"));
                sql.AppendLine(ClassCtes.SiguienteConsecutivo(_namecteBigint));
                sql.AppendLine(ClassCtes.SiguienteIdClienteNew(_nameIdCtes));
                sql.AppendLine(ClassCtes.InsertClienteStr(_nameIdCtes, _namecteBigint, _num, _nom, fec, _tel, _cel, _fecreg, _txtfecmod, _txtultcom, _txtprelis, precio,
                    _porcedes, _diasdev, _diaspago, _diasrec, _diascob, _plazocred, _ledes, _lediasrec, _leyenda1, _leyenda2, _credito, _creLimite,
                    _creExcedente, _credDias, 0.00M, _credDiasGra, 0.00M, _litroDescuento, _ctePassword, _ctePasswordfec, _ctePasswordip,
                    _ctePasswordTer, _ctePasswordMensaje, _ctePasswordTipo, _ctePasswordEjec, _bloqueado, _notCorreo, _ctePasswordEsta, _bloqMotivo, _aplivacalle, _idprecio3));

                sql.AppendLine(ClassCteDir.InsertDireccion(_nameIdCtes, tipord, fec, _tel, _cel, _razon, _rfc, _regimen, _calle, _numext, _numint, _colonia, _localidad,
                    _municipio, _estado, _pais, _cp, _origincalle, _idzona, _con, _telefonoObs, _celularObs,
                    _locColonia, _locCalle, _locEntreCalle, _locReferencias, _locOtros, _repartidorId, _esPrincipal, _etiqueta, _idprecio1, _idprecio2, _idprecio3));

                // GuardarCorreo and GuardarHistorial return an empty string when they have nothing
                // to insert, which adds only a blank line to the batch.
                sql.AppendLine(GuardarCorreo(_nameIdCtes, _email));

                sql.AppendLine(GuardarHistorial(_nameIdCtes, _nom, _saldo, _credDias, _tel, _cel, _calle, _numext, _numint, _colonia, _localidad, _municipio, _estado, _pais, _cp));

                // Sends the row's batch as procedure nombresp against "nube". After the loop, the
                // customer tables are re-imported and the flag is set to true.
                ClassC.LlamarSp(nombresp, sql.ToString(), "nube");
            }

            //Se debe ejecutar nuevamente la dwnlod
            ClassImpor.ImportarDatabasesAutomatico("CLIENTES", 0, true, true);

            //Se marca la temporal en true
            claseTemporalv.Seleccionado = true;
        }

        private string GuardarCorreo(string idcliente, string correo)
        {
            bool operacioncancelada = !correo.Trim().Contains("@");
            if (operacioncancelada)
            {
                return string.Empty;
            }
            correo = correo.Trim().ToLower();
            string resultado = ClassCteCorLoc.InsertCorreoElectronicoCom(0, idcliente, correo, 1, 1);
            return resultado;
        }

        /// <summary>
        /// Only a positive balance produces SQL. It creates a receivable, plus a history entry
        /// carrying the text "SALDO INICIAL", for the customer id variable; zero or negative
        /// balances return an empty string.
        /// </summary>
        private string GuardarHistorial(string idcliente, string cliente, decimal saldo, int diascredito, string tel, string cel,
            string calle, string numext, string numint, string colonia, string localidad, string municipio, string estado, string pais, string cp)
        {
            bool operacioncancelada = saldo <= 0.00M;
            if (operacioncancelada)
            {
                return string.Empty;
            }

            // The phone text is empty only when both numbers are blank; with tel "5551234" and an
            // empty cel, it is "TELS. 5551234" after the trim.
            string telycel = tel + cel;
            string txt33 = $"TELS. {tel} {cel}".Trim();
            string tels = telycel.Trim().Length == 0 ? string.Empty : txt33;
            // Builds the address text as street, exterior number, interior number, colonia,
            // municipio and state joined by single spaces. Empty parts leave doubled spaces, for
            // example "Juarez 10  Centro".
            string txt34 = string.Empty;
            txt34 += calle;
            txt34 = $"{txt34} {numext}";
            txt34 = $"{txt34} {numint}";
            txt34 = $"{txt34} {colonia}";
            txt34 = $"{txt34} {municipio}";
            txt34 = $"{txt34} {estado}";

            string _pcid = "V1";
            string _boton = "VENTA";
            // The receivable is always recorded in currency one, loaded earlier by CargarMonedas.
            int _idtipomon = ClassM1Loc.IdMoneda;
            string _txttipomon = ClassM1Loc.Descripcion;
            string txt35 = "1";
            string txt36 = "SALDO INICIAL";
            decimal txtsaldo = saldo;
            string _modofac = "EFECTIVO";

            // The counters go in as 0, as the region note below explains, so loading balances does
            // not advance those sequences.
            int _txtpcc = 0;

            int _txtplp = 0;

            int _txtpcs = 0;

            // The whole balance is the receivable's total, its starting balance and its remaining
            // balance, with 0 already paid.
            decimal pcstotal = saldo;

            string _pcprod = "0";
            string _subboton = String.Empty;
            string _ctran = String.Empty;
            int _prodid = 0;
            int _pcsnum1 = 0;
            int _pcsnum2 = 0;
            string _pcstexto = String.Empty;
            int _pcsnum3 = 0;

            string _namcaja = "otros";
            DateTime _txttfec = DateTime.Now;
            // The due date is today plus the credit days taken from the sheet; with 30 days, a
            // load made today falls due 30 days from now.
            DateTime _txttfecvenc = new DateTime(1900, 1, 1);
            int _txtempre = diascredito;
            DateTime _txtcredven = _txttfec.AddDays(diascredito);
            int _mongerente = 0;
            int _idgerente = 0;
            string _pccomen = string.Empty;//PCCOMEN	
            string _pccomen2 = tels;//PCCOMEN2	
            // The user read by ClassO is recorded as both the capturing user and the seller.
            int _txttreal = ClassO.IdUsuario;
            string _txtvendedorx = ClassO.Usuario;
            int _idsc3 = ClassO.IdUsuario;
            string _sc3 = ClassO.Usuario;
            int _pcordencompra = 0;//PCORDENCOMPRA	
            string _venfac = "SELECCIONAR";//VENFAC	
            decimal _txtsal = pcstotal;
            decimal _txtimporte = 0.00M;//TXTIMPORTE	
            decimal _txtsaldo = pcstotal;
            int _PcAbonos = 0;//PCABONOS	
            StringBuilder sql = new StringBuilder();

            #region txtpcc no incrementar por cada cobranza , se va a insertar 0 para evitar generar el consecutivo sin necesidad
            // A separate BIGINT variable such as "@idpcs3t2" receives the next receivable id. The
            // receivable and history inserts both reference it inside the same row batch.
            string idporcobrar = "@idpcs" + _idsuco.ToString() + "t" + _idtero.ToString();
            sql.AppendLine(ClassC.VariableDeclarar(idporcobrar, "BIGINT"));
            sql.AppendLine(ClassPC.SiguienteId(idporcobrar));
            #endregion
            // idcliente is the customer id variable name, so the receivable links to the customer
            // inserted earlier in the same batch.
            sql.AppendLine(ClassPC.InsertPorCobrar(idporcobrar, _txtpcc, _txtplp, _txtpcs, _pcprod, _subboton, _ctran, _prodid, _pcsnum1, _pcsnum2, _pcstexto, _pcsnum3, _idsuco, _idtero,
                   _pcid, _namcaja, _idtipomon, _txttipomon, txt35, _txttfec, _txttfecvenc, _txtempre, _txtcredven, _mongerente, _idgerente, idcliente, cliente,
                   _pccomen, _pccomen2, txt34, _txttreal, _txtvendedorx, _idsc3, _sc3, _pcordencompra, _venfac, _txtsal, _txtimporte, _txtsaldo, _PcAbonos));

            // The history movement records no change and a peso amount equal to the balance.
            decimal txtcambio = 0.00M;
            decimal txtpesos = txtsaldo;
            decimal _txtcambmon = 0.00M;
            int txtcondon = 0;
            string ptxt23 = "1";
            string txt37 = String.Empty;
            string _IdCocina = String.Empty;
            // Appends the history insert after the receivable insert, because it uses the id
            // variable filled above.
            sql.AppendLine(ClassPC.InsertPorCobrarHistorial(idporcobrar, ptxt23, _txttfec, _boton, txtsaldo, txtcambio, txtpesos, _txtcambmon, _modofac, txt36, _idtipomon, _txttipomon, txt35, ClassO.IdUsuario,
                    ClassO.Usuario, idcliente, cliente, txtcondon, txt37, _IdCocina));
            return sql.ToString();
        }

        /// <summary>
        /// Reads the first worksheet's used range from its second row onward, treating the first
        /// row as headers. It takes columns 1 to 21 in a fixed order into string columns with the
        /// same order, so the sheet layout must match these columns exactly.
        /// </summary>
        private DataTable SeleccionarExcelClientes()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("cli_numero", typeof(String));
            dt.Columns.Add("cli_nombre", typeof(String));
            dt.Columns.Add("cli_razon", typeof(String));
            dt.Columns.Add("cli_rfc", typeof(String));
            dt.Columns.Add("cli_regimen", typeof(String));
            dt.Columns.Add("cli_calle", typeof(String));
            dt.Columns.Add("cli_numext", typeof(String));
            dt.Columns.Add("cli_numint", typeof(String));
            dt.Columns.Add("cli_colonia", typeof(String));
            dt.Columns.Add("cli_cp", typeof(String));
            dt.Columns.Add("cli_municipio", typeof(String));
            dt.Columns.Add("cli_localidad", typeof(String));
            dt.Columns.Add("cli_estado", typeof(String));
            dt.Columns.Add("cli_pais", typeof(String));
            dt.Columns.Add("cli_telefono", typeof(String));
            dt.Columns.Add("cli_celular", typeof(String));
            dt.Columns.Add("cli_email", typeof(String));
            dt.Columns.Add("cli_credito", typeof(String));
            dt.Columns.Add("cli_creditolimite", typeof(String));
            dt.Columns.Add("cli_creditodias", typeof(String));
            dt.Columns.Add("cli_creditosaldo", typeof(String));

            // Starts an Excel instance through COM. It is closed and released at the end of this
            // method.
            excel.Application xlApp = new excel.Application();
            excel.Workbook xlLibro = xlApp.Workbooks.Open(_RutaExcel);
            // Sheets is 1-based, so index 1 is the first worksheet.
            excel._Worksheet HojaExcel = xlLibro.Sheets[1];
            excel.Range rangoUtilizado = HojaExcel.UsedRange;
            int total_filas = rangoUtilizado.Rows.Count;
            int total_columnas = rangoUtilizado.Columns.Count;
            // Starts at 2 to skip the header row, and reads up to the used range's row count.
            for (int a = 2; a <= total_filas; a++)
            {
                string cli_numero = ClassAb.StringExcel(rangoUtilizado, a, 1);
                string cli_nombre = ClassAb.StringExcel(rangoUtilizado, a, 2);
                string cli_razon = ClassAb.StringExcel(rangoUtilizado, a, 3);
                string cli_rfc = ClassAb.StringExcel(rangoUtilizado, a, 4);
                string cli_regimen = ClassAb.StringExcel(rangoUtilizado, a, 5);
                string cli_calle = ClassAb.StringExcel(rangoUtilizado, a, 6);
                string cli_numext = ClassAb.StringExcel(rangoUtilizado, a, 7);
                string cli_numint = ClassAb.StringExcel(rangoUtilizado, a, 8);
                string cli_colonia = ClassAb.StringExcel(rangoUtilizado, a, 9);
                string cli_cp = ClassAb.StringExcel(rangoUtilizado, a, 10);
                string cli_municipio = ClassAb.StringExcel(rangoUtilizado, a, 11);
                string cli_localidad = ClassAb.StringExcel(rangoUtilizado, a, 12);
                string cli_estado = ClassAb.StringExcel(rangoUtilizado, a, 13);
                string cli_pais = ClassAb.StringExcel(rangoUtilizado, a, 14);
                string cli_telefono = ClassAb.StringExcel(rangoUtilizado, a, 15);
                string cli_celular = ClassAb.StringExcel(rangoUtilizado, a, 16);
                string cli_email = ClassAb.StringExcel(rangoUtilizado, a, 17);
                string cli_credito = ClassAb.StringExcel(rangoUtilizado, a, 18);
                string cli_creditolimite = ClassAb.StringExcel(rangoUtilizado, a, 19);
                string cli_creditodias = ClassAb.StringExcel(rangoUtilizado, a, 20);
                string cli_creditosaldo = ClassAb.StringExcel(rangoUtilizado, a, 21);

                //se reemplazan los caracteres no permitidos y la ñ
                cli_numero = ClassAb.TextoPermitidoStr(cli_numero);
                cli_nombre = ClassAb.TextoPermitidoStr(cli_nombre);
                cli_razon = ClassAb.TextoPermitidoStr(cli_razon);
                cli_rfc = ClassAb.TextoPermitidoStr(cli_rfc);
                cli_regimen = ClassAb.TextoPermitidoStr(cli_regimen);
                cli_calle = ClassAb.TextoPermitidoStr(cli_calle);
                cli_numext = ClassAb.TextoPermitidoStr(cli_numext);
                cli_numint = ClassAb.TextoPermitidoStr(cli_numint);
                cli_colonia = ClassAb.TextoPermitidoStr(cli_colonia);
                cli_cp = ClassAb.TextoPermitidoStr(cli_cp);
                cli_municipio = ClassAb.TextoPermitidoStr(cli_municipio);
                cli_localidad = ClassAb.TextoPermitidoStr(cli_localidad);
                cli_estado = ClassAb.TextoPermitidoStr(cli_estado);
                cli_pais = ClassAb.TextoPermitidoStr(cli_pais);
                cli_telefono = ClassAb.TextoPermitidoStr(cli_telefono);
                cli_celular = ClassAb.TextoPermitidoStr(cli_celular);
                cli_email = ClassAb.TextoPermitidoStr(cli_email);
                cli_credito = ClassAb.TextoPermitidoStr(cli_credito);
                cli_creditolimite = ClassAb.TextoPermitidoStr(cli_creditolimite);
                cli_creditodias = ClassAb.TextoPermitidoStr(cli_creditodias);
                cli_creditosaldo = ClassAb.TextoPermitidoStr(cli_creditosaldo);

                // Values are passed positionally, so their order must match the column order
                // declared above.
                dt.Rows.Add(cli_numero, cli_nombre, cli_razon, cli_rfc, cli_regimen, cli_calle, cli_numext, cli_numint, cli_colonia, cli_cp, cli_municipio,
                    cli_localidad, cli_estado, cli_pais, cli_telefono, cli_celular, cli_email, cli_credito, cli_creditolimite, cli_creditodias, cli_creditosaldo);
            }

            // Forces collection, then releases the range and sheet, closes the workbook, releases
            // it, quits Excel and releases the application, so that no COM references keep the
            // Excel process alive.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (System.Runtime.InteropServices.Marshal.IsComObject(rangoUtilizado)) System.Runtime.InteropServices.Marshal.ReleaseComObject(rangoUtilizado);
            if (System.Runtime.InteropServices.Marshal.IsComObject(HojaExcel)) System.Runtime.InteropServices.Marshal.ReleaseComObject(HojaExcel);
            ((excel._Workbook)xlLibro).Close(Type.Missing, Type.Missing, Type.Missing);
            if (System.Runtime.InteropServices.Marshal.IsComObject(xlLibro)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlLibro);
            xlApp.Quit();
            if (System.Runtime.InteropServices.Marshal.IsComObject(xlApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
            // Returns every data row read, including rows whose cells are all blank.
            return dt;
        }

    }


}
