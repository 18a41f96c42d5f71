using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Da de alta ("insert") o renombra ("update") un almacen en la nube mientras muestra la espera.
    /// Un almacen nuevo recibe un renglon de existencia en cero por cada articulo de DtArticulos.
    /// Al terminar importa los almacenes a la copia local.
    /// </summary>
    public partial class frmLoaderGenerarAlmacen : Form
    {
        // ----------------- PROPIEDADES -----------------
        public string Accion { get; set; } = string.Empty;
        public int IdAlmacen { get; set; } = 0;
        public string Almacen { get; set; } = string.Empty;
        public int IdSucursal { get; set; } = 0;
        public DataTable DtArticulos { get; set; } = new DataTable();
        public string Mensaje { get; set; } = string.Empty;

        // Variables de clase
        private bool _Guardado;
        private claseMireDor ClassO = new claseMireDor();
        private claseAlmacenesa ClassAlm = new claseAlmacenesa();
        private claseConexion ClassC = new claseConexion();
        private claseAssortedv ClassAv = new claseAssortedv();

        // ----------------- CONSTRUCTOR / DISEÑO -----------------
        public frmLoaderGenerarAlmacen()
        {
            InitializeComponent();
        }

        private void frmLoaderGenerarAlmacen_Load(object sender, EventArgs e)
        {
            this.Text = Mensaje;
            lblMensaje.Text = Mensaje;
        }

        private void frmLoaderGenerarAlmacen_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        // ----------------- BACKGROUND WORKER -----------------
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            _Guardado = ClassC.LlamarSp(NombreSp(), ScriptAlmacen(), "nube");
        }

        /// <summary>
        /// The import and the alerts need the UI thread, so they run here once the cloud script is
        /// done; the form closes on every outcome.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (_Guardado && e.Error == null)
            {
                ClassAv.SincronizarDB("importandonube", "ALMACEN");
                ClassAv.Alerta(TipoAlerta.Correcto, "ALMACENES", (Accion == "insert") ? "ALMACEN INGRESADO" : "ALMACEN MODIFICADO");
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Error, "ALMACENES", "ALMACEN NO GUARDADO");
            }
            Close();
        }

        // ----------------- METODOS -----------------
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            // The new warehouse takes the id after the highest one in the cloud.
            if (Accion == "insert") { IdAlmacen = ClassAlm.UltimoAlmacenIngresado() + 1; }
            backgroundWorker1.RunWorkerAsync();
        }

        private string NombreSp()
        {
            return "almgen" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
        }

        private string ScriptAlmacen()
        {
            string consecutivo = "@almcons";
            StringBuilder sb = new StringBuilder();
            sb.Append(ClassC.VariableDeclarar(consecutivo, "BIGINT"));
            sb.Append(ClassAlm.SiguienteConsecutivoAlmacenStr(consecutivo));
            switch (Accion)
            {
                case "insert":
                    sb.Append(ClassAlm.InsertAlmacenStr(consecutivo, IdAlmacen, Almacen, IdSucursal, 1));
                    DateTime nunca = new DateTime(1900, 1, 1);
                    foreach (DataRow dr in DtArticulos.Rows)
                    {
                        sb.Append(ClassAlm.InsertAlmacenExistenciaStr(dr["art_id"].ToString(), IdAlmacen.ToString(),
                            0, 0, 0, 0, 0, 0, nunca, nunca, 0, string.Empty, 0, 0, 0, 0, 0, string.Empty));
                    }
                    break;
                case "update":
                    sb.Append(ClassAlm.UpdateAlmacenStr(consecutivo, IdAlmacen, Almacen));
                    break;
            }
            return sb.ToString();
        }
    }
}
