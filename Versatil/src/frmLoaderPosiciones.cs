/*
 * Saves a new display order for touch buttons on a background worker while a wait window animates
 * its message, then closes. GuardarPosiciones writes position i + 1 for the id at index i. It asks
 * for an import of the matching data only once every write has succeeded. It leaves the outcome in
 * claseTemporalv.Seleccionado for the code that opened the form.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Ventana de espera que guarda el orden de los botones touch: familias (From "cla1") o
    /// artículos en la lista general ("articulos") o dentro de su clasificación ("articuloscla").
    /// La posición de cada id es su lugar en la lista, empezando en 1.
    /// </summary>
    public partial class frmLoaderPosiciones : Form
    {
        #region Propiedades
        public string From { get; set; } = string.Empty;
        public List<int> IdCla1s { get; set; } = new List<int>();
        public List<int> IdArticulos { get; set; } = new List<int>();
        public string Mensaje { get; set; } = string.Empty;
        #endregion
        #region Variables
        /// <summary>
        /// Starts at -1 so the first tick shows the first character; the tick wraps 3 back to 0.
        /// </summary>
        private int _posicion = -1;
        private readonly List<string> list = new List<string> { "-", @"\", @"|", @"/" };
        private claseMireDor ClassO;
        private claseArticulosCla1 ClassCla1 = new claseArticulosCla1();
        private claseArticulosTouch ClassArtTou = new claseArticulosTouch();
        private claseArticulosa ClassArt = new claseArticulosa();
        private claseImportar ClassI = new claseImportar();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmLoaderPosiciones()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmLoaderPosiciones_Shown(object sender, EventArgs e)
        {
            lblMensaje.Text = Mensaje;
            // Reset first so that an unfinished or failed save reads as false.
            claseTemporalv.Seleccionado = false;
            ClassO = new claseMireDor(1);
            timer1.Start();
            backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            GuardarPosiciones();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            timer1.Stop();
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            _posicion = _posicion == 3 ? 0 : _posicion + 1;
            lblMensaje.Text = Mensaje + " " + list[_posicion];
        }
        #endregion

        #region Metodos Locales
        private void GuardarPosiciones()
        {
            bool exito = true;
            switch (From)
            {
                case "cla1":
                    // Stops at the first failed update, and each update takes a fresh
                    // SiguienteConsecutivo value. Ids [7, 3] give 7 position 1 and 3 position 2.
                    for (int i = 0; i < IdCla1s.Count && exito; i++)
                    {
                        exito = ClassCla1.UpdateFiltro1Posicion(ClassCla1.SiguienteConsecutivo(), IdCla1s[i], i + 1);
                    }
                    // An empty IdCla1s skips the loop, leaves exito true and still runs the
                    // import.
                    if (exito)
                    {
                        ClassI.ImportarDatabasesAutomatico("FAMILIAS", 0, false, false);
                    }
                    break;
                case "articulos":
                case "articuloscla":
                    StringBuilder sql = new StringBuilder();
                    for (int i = 0; i < IdArticulos.Count; i++)
                    {
                        // "articulos" writes the general position and "articuloscla" the position
                        // inside the classification; all statements are joined into one string.
                        sql.Append(From == "articulos" ? ClassArtTou.UpdateArticuloPosicionStr(IdArticulos[i], i + 1)
                            : ClassArtTou.UpdateArticuloPosicionClaStr(IdArticulos[i], i + 1));
                    }
                    // The import only takes articles whose consecutive number moved.
                    if (sql.Length > 0) { sql.Append(ClassArt.ProtegerArticulos(ClassO.IdSucursal, ClassO.IdTerminal, IdArticulos)); }
                    string sp = "artposs" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                    // An empty list sends nothing and counts as success, so the import still runs.
                    exito = sql.Length == 0 || ClassC.LlamarSp(sp, sql.ToString(), "nube");
                    if (exito)
                    {
                        ClassI.ImportarDatabasesAutomatico("ARTICULOS", 0, false, false);
                    }
                    break;
            }
            // Any From value other than the three handled ones leaves exito true and reports
            // success.
            claseTemporalv.Seleccionado = exito;
        }
        #endregion
    }
}
