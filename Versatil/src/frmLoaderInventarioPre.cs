/*
 * Shows the same borderless full-screen waiting form and, after it is shown, saves a pre-inventory
 * on a BackgroundWorker, then closes. The worker calls ClassInv directly: it inserts the header
 * with increase and decrease totals, reads back the id of the last pre-inventory inserted and
 * inserts one detail per row of DtArticulos. claseTemporalv.Seleccionado is cleared before the
 * work starts and set to true only if every step finishes without an exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmLoaderInventarioPre : Form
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
        public string Caja { get; set; } = string.Empty;
        public DataTable DtArticulos { get; set; } = new DataTable();
        public string Mensaje { get; set; } = string.Empty;

        // Variables de clase
        private claseMireDor ClassO = new claseMireDor();
        private claseInventarios ClassInv = new claseInventarios();

        // ----------------- CONSTRUCTOR / DISEÑO -----------------
        public frmLoaderInventarioPre()
        {
            InitializeComponent();
        }

        private void frmLoaderInventarioPre_Load(object sender, EventArgs e)
        {
            // Same layout as the inventory loader: the full working area, with the label 100
            // pixels below the vertical middle.
            int w = Screen.PrimaryScreen.WorkingArea.Width;
            int h = Screen.PrimaryScreen.WorkingArea.Height;

            this.Width = w;
            this.Height = h;
            this.Text = Mensaje;

            int lx = lblMensaje.Location.X;
            int ly = (Convert.ToInt32(h / 2)) + 100;
            lblMensaje.Location = new System.Drawing.Point(lx, ly);
            lblMensaje.Text = Mensaje;
        }

        private void frmLoaderInventarioPre_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        // ----------------- BACKGROUND WORKER -----------------
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Totals follow the same rule as the details: |new − old| × unit cost rounded to 2
            // places, added to the increase when stock rises and to the decrease otherwise.
            // Example: old 8, new 5, cost 4 adds 12 to the decrease total.
            try
            {
                // Variables
                decimal dt_precio_aumento_m1 = 0, dt_precio_decremento_m1 = 0;
                foreach (DataRow drow in DtArticulos.Rows)
                {
                    decimal aumn1 = Convert.ToDecimal(drow["spre_costounidad"]);
                    decimal exi = Convert.ToDecimal(drow["exi_existencia"]);
                    decimal nexi = Convert.ToDecimal(drow["exi_nuevaexistencia"]);
                    decimal dif = Math.Abs(nexi - exi);

                    if (nexi > exi)
                        dt_precio_aumento_m1 += Math.Round(dif * aumn1, 2);
                    else
                        dt_precio_decremento_m1 += Math.Round(dif * aumn1, 2);
                }

                // Insertar preinventario
                ClassInv.InsertPreInventario(
                    FechaInventario.Date,
                    ClassO.IdUsuario,
                    ClassO.Usuario,
                    dt_precio_aumento_m1,
                    dt_precio_decremento_m1,
                    IdSucursal,
                    NombreSucursal,
                    IdAlmacen,
                    NombreAlmacen,
                    IdMotivo,
                    DescripcionMotivo,
                    ObservacionInventario,
                    DateTime.Now);

                // ultimo preinventario ingresado
                int invent = ClassInv.UltimoPreInventarioIngresado();

                // Insertar detalle del preinventario
                foreach (DataRow drow in DtArticulos.Rows)
                {
                    // invent, read right after the header insert, ties each detail to it. Article
                    // data comes straight from the row's columns, so DtArticulos must carry
                    // art_codigo, art_nombre, um_descripcion, art_idmoneda, art_idmarca,
                    // art_idfiltro1 and the rest; a missing column throws and leaves the flag
                    // false.
                    int id = Convert.ToInt32(drow["art_id"]);
                    string cod = drow["art_codigo"].ToString();
                    string codal = drow["art_codigoalterno"].ToString();
                    string art = drow["art_nombre"].ToString();
                    string umv = drow["um_descripcion"].ToString();
                    string umv2 = drow["um_descripcion2"].ToString();
                    int idmon = Convert.ToInt32(drow["art_idmoneda"]);
                    string mon = drow["mon_descripcion"].ToString();
                    decimal aumn1 = Convert.ToDecimal(drow["spre_costounidad"]);
                    decimal aexi = Convert.ToDecimal(drow["exi_existencia"]);
                    decimal aex1n = Convert.ToDecimal(drow["exi_nuevaexistencia"]);
                    // adif and adif2 keep the sign for the detail; apos is the absolute change
                    // that gets priced.
                    decimal adif = aex1n - aexi;
                    decimal apos = Math.Abs(aex1n - aexi);
                    decimal aexi2 = Convert.ToDecimal(drow["exi_existencia2"]);
                    decimal aex2n = Convert.ToDecimal(drow["exi_nuevaexistencia2"]);
                    decimal adif2 = aex2n - aexi2;

                    int idma = Convert.ToInt32(drow["art_idmarca"]);
                    int idcla1 = Convert.ToInt32(drow["art_idfiltro1"]);
                    int idcla2 = Convert.ToInt32(drow["art_idfiltro2"]);

                    // The total variables are reused as per-row amounts, so they are reset for
                    // each row.
                    dt_precio_aumento_m1 = 0; dt_precio_decremento_m1 = 0;

                    if (aex1n > aexi)
                        dt_precio_aumento_m1 = Math.Round(apos * aumn1, 2);
                    else
                        dt_precio_decremento_m1 = Math.Round(apos * aumn1, 2);

                    ClassInv.InsertPreInventarioDetalle(invent, id, cod, codal, art, umv, aexi, adif, aex1n, aumn1, umv2,
                        aexi2, adif2, aex2n, idmon, dt_precio_aumento_m1, dt_precio_decremento_m1, idma, idcla1, idcla2, 0);
                }

                // Reached only when every insert succeeded; an exception goes to the catch and
                // leaves the flag false, while RunWorkerCompleted still closes the form.
                claseTemporalv.Seleccionado = true;
            }
            catch (Exception)
            {
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.Close();
        }

        // ----------------- METODOS -----------------
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            // Cleared before the worker starts so a failed run cannot leave an earlier true in
            // place.
            claseTemporalv.Seleccionado = false;
            backgroundWorker1.RunWorkerAsync();
        }
    }
}
