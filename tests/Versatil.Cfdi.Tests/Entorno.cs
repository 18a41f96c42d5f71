using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using MySql.Data.MySqlClient;
using Xunit;
using ZalviVan;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Versatil.Cfdi.Tests
{
    /// <summary>
    /// Opens the connections as the start does (local origin, cloud origin, then branch 1's
    /// databases) on the databases db/setup.sh built; the seeded administrator is the user of
    /// terminal 1A with its cash session open; the terminal's system folder (where the invoices'
    /// XML and PDF are written) is a folder of its own under /tmp; the PAC stand-in listens on the
    /// endpoint of App.config. Every window runs on one STA thread, as in the program.
    /// </summary>
    public sealed class Entorno
    {
        public static readonly string Raiz = BuscarRaiz();
        public static readonly string Carpeta = Path.Combine(Path.GetTempPath(), "versatil-cfdi");
        readonly BlockingCollection<Action> _trabajosUI = new BlockingCollection<Action>();
        readonly claseConexion _cc = new claseConexion();

        public Entorno()
        {
            new Pac();
            Thread hiloUI = new Thread(() => { foreach (Action trabajo in _trabajosUI.GetConsumingEnumerable()) { trabajo(); } });
            hiloUI.IsBackground = true;
            hiloUI.SetApartmentState(ApartmentState.STA);
            hiloUI.Start();

            File.Copy(Path.Combine(Raiz, "db", "DataBase Management.xml"), Path.Combine(Application.StartupPath, "DataBase Management.xml"), true);
            Assert.True(_cc.SetParametrosJalmeniaLocalRadix());
            Assert.True(_cc.SetParametrosJalmeniaNube());
            Assert.True(_cc.SetParametrosNSLE(1));
            new claseMireDor(1).UpdateJalmeniaUsuario(1, 1, "ADMINISTRADOR", new claseEmpleadosPermisosLocal().ListaPermisosStr(1));
            new claseCortesXLocal().NumeroCorteX(new claseCortesZLocal().NumeroCorteZ(1, "ADMINISTRADOR"), 1, "ADMINISTRADOR");
            Directory.CreateDirectory(Carpeta);
            SqlCommand carpeta = new SqlCommand("UPDATE jalmenia SET ori_carpetalocal = @c WHERE ori_id = 1");
            carpeta.Parameters.AddWithValue("@c", Carpeta);
            Assert.True(_cc.EjecutarComandoLocal(carpeta));
        }

        readonly object _candado = new object();
        bool _configurado;

        /// <summary>
        /// CONFIGURACION > CERTIFICADOS CFDI, CFDI PACS and CFDI FOLIOS as the administrator fills
        /// them in (frmFrame opens them): the test CSD, a stamping account on the stand-in and one
        /// series per kind of document of the branch. Done once; returns the messages of the three
        /// windows.
        /// </summary>
        public List<string> ConfigurarCfdi()
        {
            lock (_candado)
            {
                List<string> mensajes = new List<string>();
                if (_configurado) { return mensajes; }
                // Until db-requests.txt's seed of the branch's invoice settings lands: the same
                // values, so AMBIENTE > FACTURAS can open (it reads the decimals as a number).
                SqlCommand ambiente = new SqlCommand("UPDATE zzambientefacturas SET amb_tiporeporte = 'normal', amb_tipoimpresion = 'carta', "
                    + "amb_cargaracredito = 'parcialidades', amb_numerodecimales = '2', amb_fgimpuestos = 'DETALLE' WHERE amb_idsucursal = 1 AND amb_numerodecimales = ''");
                _cc.EjecutarComandoLocal(ambiente);
                // Likewise the page size of the article searches (frmArticulos divides by it).
                _cc.EjecutarComandoLocal(new SqlCommand("UPDATE zzambientearticulos SET amb_renglonesdefault = 20 WHERE amb_idsucursal = 1 AND amb_renglonesdefault = 0"));
                _cc.EjecutarComandoNubeMy(new MySqlCommand("UPDATE ambientearticulos SET amb_renglonesdefault = 20 WHERE amb_idsucursal = 1 AND amb_renglonesdefault = 0"));
                // AMBIENTE > FACTURAS: normal report on letter paper, PPD invoices charged to the
                // account, two decimals, the carta porte section shown.
                mensajes.AddRange(Abrir(() => new frmAmbienteFacturas(), f =>
                {
                    Llamar(f, "SeleccionarReporte", "normal");
                    Llamar(f, "SeleccionarTipoImpresion", "carta");
                    Llamar(f, "SeleccionarFacturasCredito", "parcialidades");
                    Control<TextBox>(f, "txtDecimalesEnImportes").Text = "2";
                    if (Control<PictureBox>(f, "pbCompleCartaPorte").Image == null) { Llamar(f, "pbCompleCartaPorte_Click", null, EventArgs.Empty); }
                    Llamar(f, "GuardarAmbiente");
                }));
                mensajes.AddRange(Abrir(() => new frmCertificadosCfdi(), f =>
                {
                    Control<TextBox>(f, "txtCertificado").Text = Csd.Cer;
                    Control<TextBox>(f, "txtLlave").Text = Csd.Key;
                    Control<TextBox>(f, "txtClave").Text = Csd.Clave;
                    Llamar(f, "Guardar");
                }));
                mensajes.AddRange(Abrir(() => new frmCfdisPacs { Editar = true }, f =>
                {
                    Control<TextBox>(f, "txtRfc").Text = "EKU9003173C9";
                    Control<TextBox>(f, "txtRazon").Text = "EMPRESA DE PRUEBA";
                    Control<TextBox>(f, "txtUsuario").Text = Cuenta;
                    Control<TextBox>(f, "txtContrasenia").Text = "clave1";
                    Control<TextBox>(f, "txtContrato").Text = "contrato1";
                    Llamar(f, "Guardar");
                }));
                int idpac = Convert.ToInt32(Nube("SELECT pac_id FROM cfdispacs WHERE pac_usuario = '" + Cuenta + "'").Rows[0]["pac_id"]);
                NubeEjecutar("DELETE FROM cfdisfoliossucs WHERE cfd_idsucursal = 1");
                mensajes.AddRange(Abrir(() => new frmCfdisFoliosPorSuc(), f =>
                {
                    string[] series = { "F", "G", "NC", "P", "T" };
                    for (int doc = 1; doc <= 5; doc++)
                    {
                        Control<ComboBox>(f, "cbDoc").SelectedValue = doc;
                        Control<ComboBox>(f, "cbMetodo").SelectedValue = 1;
                        Control<ComboBox>(f, "cbPac").SelectedValue = idpac.ToString();
                        Control<TextBox>(f, "txtSerie").Text = series[doc - 1] + Serie;
                        Control<TextBox>(f, "txtFolio").Text = "1";
                        Llamar(f, "Guardar");
                    }
                }));
                _configurado = true;
                return mensajes;
            }
        }

        /// <summary>The stand-in account of this run (a fresh balance) and the series suffix.</summary>
        public readonly string Cuenta = Unico("versatil");
        public readonly string Serie = Unico("").Substring(0, 3);

        public void EnHiloUI(Action trabajo, string queHace)
        {
            Exception error = null;
            ManualResetEventSlim hecho = new ManualResetEventSlim();
            _trabajosUI.Add(() =>
            {
                try { trabajo(); }
                catch (Exception ex) { error = ex; }
                hecho.Set();
            });
            Assert.True(hecho.Wait(TimeSpan.FromSeconds(300)), queHace + " did not end");
            if (error != null) { throw new TargetInvocationException(error); }
        }

        /// <summary>
        /// Shows the form as its caller does (ShowDialog) and, once its own Shown has run, hands it
        /// to paso. A timer answers every frmMessageBox with Aceptar (yes to a question; NO to a
        /// question named in Rechazar), the messages coming back as "TITULO: MENSAJE" in order, and
        /// hands each window the form opens of a type named in selectores to its action (the user's
        /// pick in a picker window). The form is closed after paso unless paso closed it.
        /// </summary>
        public List<string> Abrir<T>(Func<T> crear, Action<T> paso, Dictionary<Type, Action<Form>> selectores = null) where T : Form
        {
            List<string> mensajes = new List<string>();
            EnHiloUI(() =>
            {
                HashSet<Form> contestadas = new HashSet<Form>(), vistas = new HashSet<Form>();
                Exception fallo = null;
                System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer { Interval = 200 };
                reloj.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.OfType<Form>().Where(f => f.Visible && f.IsHandleCreated && !contestadas.Contains(f)).ToList())
                    {
                        if (f is frmMessageBox alerta)
                        {
                            contestadas.Add(alerta);
                            mensajes.Add(alerta.Titulo + ": " + alerta.Mensaje);
                            string boton = Rechazar.Any(r => alerta.Mensaje.Contains(r)) ? "btnCancelar" : "btnAceptar";
                            alerta.BeginInvoke((Action)(() => ((Button)alerta.Controls.Find(boton, true)[0]).PerformClick()));
                        }
                        else if (selectores != null && selectores.TryGetValue(f.GetType(), out Action<Form> elegir))
                        {
                            // The pick waits one tick more, so the window's own Shown has run.
                            if (vistas.Add(f)) { continue; }
                            contestadas.Add(f);
                            f.BeginInvoke((Action)(() =>
                            {
                                try { elegir(f); }
                                catch (Exception ex) { fallo = fallo ?? ex; }
                                if (!f.IsDisposed && f.Visible) { f.Close(); }
                            }));
                        }
                    }
                };
                reloj.Start();
                try
                {
                    using (T form = crear())
                    {
                        if (paso != null)
                        {
                            form.Shown += (s, e) => form.BeginInvoke((Action)(() =>
                            {
                                try { paso(form); }
                                catch (Exception ex) { fallo = fallo ?? ex; }
                                if (!form.IsDisposed && form.Visible) { form.Close(); }
                            }));
                        }
                        form.ShowDialog();
                    }
                }
                finally { reloj.Dispose(); }
                if (fallo != null) { throw new TargetInvocationException(fallo); }
            }, typeof(T).Name);
            return mensajes;
        }

        /// <summary>Messages (or parts of them) the timer answers with NO instead of Aceptar.</summary>
        public static readonly List<string> Rechazar = new List<string>();

        public static object Llamar(object o, string metodo, params object[] args) =>
            o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(m => m.Name == metodo && m.GetParameters().Length == args.Length)
                .First(m => m.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(x => x))
                .Invoke(o, args);

        public static T Campo<T>(object o, string nombre) =>
            (T)o.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        public static T Control<T>(Form f, string nombre) where T : Control => (T)f.Controls.Find(nombre, true)[0];

        public DataTable Local(string sql) => _cc.LeerTablaLocal(sql);

        public void LocalEjecutar(string sql) => Assert.True(_cc.EjecutarComandoLocal(new SqlCommand(sql)), sql);

        public DataTable LocalCfdi(string sql) => _cc.LeerTablaLocalCfdi(sql);

        public DataTable Nube(string sql) => _cc.LeerTablaNubeMy(sql);

        public void NubeEjecutar(string sql) => Assert.True(_cc.EjecutarComandoNubeMy(new MySqlCommand(sql)), sql);

        public DataTable NubeCfdi(string sql) => _cc.LeerTablaNubeCfdiMy(sql);

        /// <summary>
        /// A client of this branch with its favourite billing address (regime 601, CP 06000, use
        /// G03, transfer, PUE), as frmEditarCliente leaves it; returns its id.
        /// </summary>
        public int ClienteFiscal(string nombre, string rfc, int diascredito = 0)
        {
            int id = Siguiente("zzclientes", "cli_id");
            int idd = Siguiente("zzclientesdirecciones", "clid_id");
            LocalEjecutar("INSERT INTO zzclientes (cli_id, cli_consecutivo, cli_numero, cli_nombre, cli_rfc, cli_razon, cli_regimen, cli_cp, cli_idformapago, "
                + "cli_idmetodopago, cli_idusocfdi, cli_diascredito, cli_fechaalta, cli_idempresa, cli_status) VALUES (" + id + ", " + id + ", N'" + id + "', N'" + nombre
                + "', N'" + rfc + "', N'" + nombre + "', N'601', N'06000', 3, 1, 3, " + diascredito + ", '2026-01-01 00:00:00', 1, 1)");
            LocalEjecutar("INSERT INTO zzclientesdirecciones (clid_id, clid_idcliente, clid_nombredireccion, clid_rfc, clid_razonsocial, clid_calle, clid_numext, "
                + "clid_colonia, clid_municipio, clid_estado, clid_pais, clid_cp, clid_paisclave, clid_estadoclave, clid_idregimen, clid_favorita, clid_facturar, clid_status) VALUES ("
                + idd + ", " + id + ", N'PRINCIPAL', N'" + rfc + "', N'" + nombre + "', N'REFORMA', N'10', N'CENTRO', N'CUAUHTEMOC', N'CIUDAD DE MEXICO', N'MEXICO', N'06000', "
                + "N'MEX', N'CMX', 1, 1, 1, 1)");
            return id;
        }

        /// <summary>
        /// An article of the branch like the seeded one (piece, IVA 16 %), with its own code, name
        /// and price before tax (cost half of it, margin 100 %; its list price with the IVA, as the
        /// article editor stores it); returns its id.
        /// </summary>
        public int Articulo(string codigo, string nombre, decimal precio, decimal pesokg = 0)
        {
            int id = Siguiente("zzarticulos", "art_id");
            LocalEjecutar("INSERT INTO zzarticulos (art_id, art_consecutivo, art_codigo, art_nombre, art_idpresentacioncompra, art_idum, art_idum2, art_factor, art_catclaveprodserv, art_idclavesat, "
                + "art_idmoneda, art_idmarca, art_idfiltro1, art_idfiltro2, art_cla1, art_cla2, art_mismopreciosucursales, art_favorito, art_venderpor, art_consecutivofecha, "
                + "art_status) VALUES (" + id + ", 0, N'" + codigo + "', N'" + nombre + "', 1, 1, 1, 1, N'01010101', 1, 1, 1, 1, 1, N'GENERAL', N'GENERAL', 1, 1, N'PIEZA', "
                + "'2026-01-01 00:00:00', 1)");
            LocalEjecutar("UPDATE zzarticulos SET art_pesoenkg = N'" + pesokg.ToString(System.Globalization.CultureInfo.InvariantCulture) + "' WHERE art_id = " + id);
            LocalEjecutar("INSERT INTO zzarticulosimpuestos (arti_idarticulo, arti_idsucursal, arti_idimpuesto, arti_tipo) VALUES (" + id + ", 1, 3, 1)");
            string p = (precio * 1.16m).ToString(System.Globalization.CultureInfo.InvariantCulture);
            string c = (precio / 2).ToString(System.Globalization.CultureInfo.InvariantCulture);
            // Its price in schedule 1 (the one the invoice reads) and in schedule 0 (the one
            // frmArticulos searches while the branch has no price schedules).
            for (int horario = 0; horario <= 1; horario++)
            {
                LocalEjecutar("INSERT INTO zzsucursalespreciosarticulos (spre_idarticulo, spre_idsucursal, spre_idhorario, spre_activoventa, spre_tipocambio, spre_costopresentacion, "
                    + "spre_costounidad, spre_margen, spre_precio, spre_preciom1, spre_costounidadm1, spre_costopresentacionm1, spre_precionuevo, spre_precionuevom1, spre_descuento) "
                    + "VALUES (" + id + ", 1, " + horario + ", 1, 1, " + c + ", " + c + ", 100, " + p + ", N'" + p + "', N'" + c + "', N'" + c + "', N'" + p + "', N'" + p + "', 0)");
            }
            return id;
        }

        /// <summary>
        /// A paid sale of this terminal as the point of sale leaves it (the ticket, its lines to
        /// charge and the payment received in cash), one line per (article, quantity, price before
        /// tax) of articles with IVA 16 %; in the Z cut idcortez when given. Returns its id.
        /// </summary>
        public int Ticket(int idcliente, string tipo, int idcortez, params (int id, string codigo, string nombre, decimal cantidad, decimal precio)[] renglones)
        {
            System.Globalization.CultureInfo c = System.Globalization.CultureInfo.InvariantCulture;
            int id = Siguiente("tickets", "tic_id");
            decimal subtotal = renglones.Sum(r => r.cantidad * r.precio), iva = Math.Round(subtotal * 0.16m, 2);
            LocalEjecutar("INSERT INTO tickets (tic_id, tic_idsucursal, tic_idterminal, tic_tipoticket, tic_idcliente, tic_idrutaentrega, tic_idusuario, tic_idvendedor, tic_fecha, tic_fechaventa, "
                + "tic_numeroarticulos, tic_subtotal, tic_iva, tic_total, tic_idmoneda, tic_tipocambio, tic_idcortez, tic_retencionisr, tic_retencioniva, tic_retencioniep, tic_impuestos, tic_descuento, "
                + "tic_idformapagoglobal, tic_formapagoglobal, tic_status) VALUES (" + id + ", 1, 1, N'" + tipo + "', " + idcliente
                + ", 1, 1, 1, GETDATE(), GETDATE(), " + renglones.Length + ", " + subtotal.ToString(c) + ", " + iva.ToString(c) + ", " + (subtotal + iva).ToString(c) + ", 1, 1, " + idcortez + ", N'0', N'0', N'0', N'0', N'0', 1, N'01 | EFECTIVO', 1)");
            int temp = 1;
            foreach (var r in renglones)
            {
                decimal importe = r.cantidad * r.precio, imp = Math.Round(importe * 0.16m, 6);
                LocalEjecutar("INSERT INTO ticketsdetalle (det_idticket, det_idsucursal, det_idterminal, det_idtemp, det_idarticulo, det_cantidad, det_cantidad2, det_codigo, "
                    + "det_descripcion, det_idobjetoimpuesto, det_costom1, det_margen, det_precioplanom1, det_importeplanom1, det_preciom1, det_preciounitariom1, det_importem1, "
                    + "det_importeunitariom1, det_ivasm1, det_descuentoporciento, det_costom2, det_descuentom1, det_descuentounitariom1, det_descuentoimportem1, "
                    + "det_descuentoimporteunitariom1, det_iepsm1, det_retisrm1, det_retivam1, det_retiepm1, det_cobrar) VALUES (" + id + ", 1, 1, " + temp++ + ", " + r.id + ", " + r.cantidad.ToString(c) + ", " + r.cantidad.ToString(c)
                    + ", N'" + r.codigo + "', N'" + r.nombre + "', 2, " + r.precio.ToString(c) + ", 0, " + (r.precio * 1.16m).ToString(c) + ", " + (importe + imp).ToString(c) + ", "
                    + (r.precio * 1.16m).ToString(c) + ", " + r.precio.ToString(c) + ", " + (importe + imp).ToString(c) + ", " + importe.ToString(c) + ", " + imp.ToString(c) + ", N'0', N'0', N'0', N'0', N'0', N'0', N'0', N'0', N'0', N'0', 1)");
            }
            if (tipo == "NORMAL")
            {
                LocalEjecutar("INSERT INTO ticketsformasdepagorecibida (ticr_idticket, ticr_idsucursal, ticr_idterminal, ticr_idformapago, ticr_cantidad, ticr_cantidadm1, "
                    + "ticr_idmoneda, ticr_tipocambio) VALUES (" + id + ", 1, 1, 1, " + (subtotal + iva).ToString(c) + ", " + (subtotal + iva).ToString(c) + ", 1, 1)");
            }
            return id;
        }

        /// <summary>The client's last invoice of this terminal, as GuardarCfdi stored it.</summary>
        public DataRow Factura(int idcliente)
        {
            DataTable dt = Local("SELECT * FROM cfdisfacturas WHERE cfd_idcliente = " + idcliente + " ORDER BY cfd_idlocal DESC");
            Assert.True(dt.Rows.Count > 0, "no invoice of client " + idcliente);
            return dt.Rows[0];
        }

        /// <summary>
        /// The stamped XML of a stored invoice: the file the terminal wrote (FACTURAS/fa_....xml,
        /// beside its PDF) and the copy the CFDI cloud database keeps, fetched back with
        /// claseCfdiFacturaa.Descargar7zCfdis; both must hold the invoice's UUID and concepts.
        /// </summary>
        public XmlDocument XmlTimbrado(DataRow factura, int conceptos)
        {
            string nombre = "fa_" + factura["cfd_serie"] + factura["cfd_folio"] + "s1t1";
            string uuid = factura["cfd_uuidnumero"].ToString();
            Assert.Equal(36, uuid.Length);
            string carpeta = Path.Combine(Carpeta, "FACTURAS");
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(carpeta, nombre + ".pdf")).Substring(0, 4));
            XmlDocument xml = new XmlDocument();
            xml.Load(Path.Combine(carpeta, nombre + ".xml"));
            Assert.Equal(uuid, ((XmlElement)xml.GetElementsByTagName("tfd:TimbreFiscalDigital")[0]).GetAttribute("UUID"));
            Assert.Equal(conceptos, xml.GetElementsByTagName("cfdi:Concepto").Count);

            string nube = Path.Combine(Carpeta, "NUBE");
            Directory.CreateDirectory(nube);
            string x = Path.Combine(nube, nombre + ".xml"), p = Path.Combine(nube, nombre + ".pdf");
            new claseCfdiFacturaa().Descargar7zCfdis(Convert.ToInt32(factura["cfd_idlocal"]), 1, 1, p, p + ".7z", p + "80", p + "80.7z", p + "58", p + "58.7z", x, x + ".7z", false);
            Assert.Contains(uuid, File.ReadAllText(x));
            Assert.StartsWith("%PDF", File.ReadAllText(p).Substring(0, 4));
            return xml;
        }

        /// <summary>frmClientes in selection mode: the user searches the client and picks it.</summary>
        public static void ElegirCliente(Form f, int id, string nombre)
        {
            Llamar(f, "BuscarClientes", nombre);
            ElegirRenglon(Control<DataGridView>(f, "dgvClientes"), "dgvcIdCliente", id);
            Llamar(f, "SeleccionarCliente");
        }

        /// <summary>frmArticulos in selection mode: the user searches the code and picks the article.</summary>
        public static void ElegirArticulo(Form f, int id, string codigo)
        {
            Llamar(f, "BuscarArticulos", codigo);
            ElegirRenglon(Control<DataGridView>(f, "dgvArticulos"), "dgvcId", id);
            Llamar(f, "SeleccionarArticulo");
        }

        public static void ElegirRenglon(DataGridView dgv, string columna, object valor)
        {
            DataGridViewRow renglon = dgv.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[columna].Value) == Convert.ToString(valor));
            Assert.True(renglon != null, dgv.Name + " has no row with " + columna + " = " + valor + " among "
                + string.Join(", ", dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[columna].Value))));
            dgv.ClearSelection();
            dgv.CurrentCell = renglon.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            renglon.Selected = true;
        }

        /// <summary>
        /// The next id of this area's range (13000001 to 13999999) in a table of the terminal, so
        /// the rows of these tests meet no seed, no folio of the programs and no other area's rows.
        /// </summary>
        public int Siguiente(string tabla, string columna) =>
            Convert.ToInt32(Local("SELECT ISNULL(MAX(" + columna + "), 13000000) AS m FROM " + tabla + " WHERE " + columna + " BETWEEN 13000001 AND 13999999").Rows[0]["m"]) + 1;

        public static string Unico(string prefijo) => prefijo + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();

        static string BuscarRaiz()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (d != null && !File.Exists(Path.Combine(d, "db", "setup.sh")))
            {
                d = Path.GetDirectoryName(d.TrimEnd(Path.DirectorySeparatorChar));
            }
            return d;
        }
    }

    /// <summary>
    /// Starts stubs/Pac (start.sh) when nothing listens on the endpoint's port.
    /// </summary>
    public sealed class Pac
    {
        public Pac()
        {
            if (Escucha()) return;
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (raiz != null && !File.Exists(Path.Combine(raiz, "stubs", "Pac", "start.sh"))) raiz = Path.GetDirectoryName(raiz);
            Assert.NotNull(raiz);
            Process p = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(raiz, "stubs", "Pac", "start.sh") + "\"") { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        static bool Escucha()
        {
            try
            {
                using (TcpClient c = new TcpClient()) { c.Connect("127.0.0.1", 3985); return true; }
            }
            catch (SocketException) { return false; }
        }
    }

    [CollectionDefinition("Cfdi")]
    public sealed class ColeccionCfdi : ICollectionFixture<Entorno> { }
}
