/*
 * Reads the first sheet of an .xlsx workbook through Excel interop into a table of text columns,
 * shows it, and passes it to one of two loader dialogs that write the data. LeerExcel fills
 * _DtArticulos once per file; both loads then use that same table until the next read replaces it.
 * Before either load, the table must have rows and the cloud must report itself up to date. The
 * article load also checks the numeric columns and the exchange rate, while the unit load turns
 * three columns into ids and a content. The outcome is read from a shared static flag after the
 * loader closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;
using excel = Microsoft.Office.Interop.Excel;

namespace Versatil
{
    /// <summary>
    /// Importa artículos desde un libro de Excel. Hoja 1, fila 1 de títulos y desde la fila 2 un
    /// artículo por renglón en este orden de columnas: código, código alterno, descripción,
    /// familia, departamento, marca, unidad de compra, contenido, unidad de venta, costo, precio,
    /// iva, otro impuesto, clave SAT, existencia, mínimo y máximo. Los da de alta o los cambia con
    /// frmLoaderCargarVersatil. Con "UNIDADES" (código, id unidad de compra, contenido, id unidad
    /// de venta) solo cambia las unidades con frmLoaderCargarVersatilUm.
    /// </summary>
    public partial class frmExcel : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// Path of the last workbook read; LeerExcel and SeleccionarExcel both set it.
        /// </summary>
        private string _RutaExcel = string.Empty;
        /// <summary>
        /// Every column is text. The loader receives this same instance, and ValidarNumeros writes
        /// into it.
        /// </summary>
        private DataTable _DtArticulos = new DataTable();
        /// <summary>
        /// Used for all decimal parsing here. es-MX takes a comma as the group separator and a dot
        /// as the decimal point, so "1,234.50" reads as 1234.50.
        /// </summary>
        private CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");
        /// <summary>
        /// Columns of frmLoaderCargarVersatil's table, in the order of the workbook's columns.
        /// </summary>
        private readonly string[] _Columnas = { "art_codigo", "art_codigoalterno", "art_descripcion", "art_familia", "art_departamento",
            "art_marca", "art_umcompra", "art_contenido", "art_umventa", "art_costo", "art_precio", "art_iva", "art_impuesto",
            "art_clavesat", "art_existencia", "art_minimo", "art_maximo" };
        #endregion
        #region Clases Referenciadas
        private claseAlmacenesaLocal ClassAlmLoc = new claseAlmacenesaLocal();
        private claseMonedasLocal ClassMonLoc = new claseMonedasLocal();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmExcel()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmExcel_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmExcel_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    SeleccionarExcel();
                    break;
                case Keys.F2:
                    CargarArticulos();
                    break;
                case Keys.F3:
                    CargarUnidades();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnArchivo_Click(object sender, EventArgs e)
        {
            SeleccionarExcel();
        }

        private void btnCargar_Click(object sender, EventArgs e)
        {
            CargarArticulos();
        }

        private void btnUnidades_Click(object sender, EventArgs e)
        {
            CargarUnidades();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            cbAlmacen.DisplayMember = "alm_nombre";
            cbAlmacen.ValueMember = "alm_id";
            cbAlmacen.DataSource = ClassAlmLoc.ListaAlmacenes();
            cbMoneda.DisplayMember = "mon_descripcion";
            cbMoneda.ValueMember = "mon_id";
            cbMoneda.DataSource = ClassMonLoc.LeerMonedasFormateadas();
            // The default currency is selected by its id given as text.
            cbMoneda.SelectedValue = ClassMonLoc.LeerMonedaUnoId().ToString();
            DataTable tipos = new DataTable();
            tipos.Columns.Add("tipo_id", typeof(string));
            tipos.Columns.Add("tipo_nombre", typeof(string));
            // The tipo_id values are what the loader receives as _TipoPrecios.
            tipos.Rows.Add("mantenerprecio", "MANTENER EL PRECIO DEL EXCEL");
            tipos.Rows.Add("preciocosto", "PRECIO CON EL MARGEN DE LA ESCALA");
            tipos.Rows.Add("precioprecio", "PRECIO DEL EXCEL CON IMPUESTOS");
            cbTipoPrecios.DisplayMember = "tipo_nombre";
            cbTipoPrecios.ValueMember = "tipo_id";
            cbTipoPrecios.DataSource = tipos;
            // The exchange rate starts at 1, so a load that leaves it unchanged converts nothing.
            txtTipoCambio.Text = "1";
        }

        private void SeleccionarExcel()
        {
            using (OpenFileDialog f = new OpenFileDialog())
            {
                f.Filter = "Excel (*.xlsx)|*.xlsx";
                // Cancelling keeps the previous path and table.
                if (f.ShowDialog() != DialogResult.OK) { return; }
                _RutaExcel = f.FileName;
            }
            LeerExcel(_RutaExcel);
        }

        /// <summary>
        /// Reads every row under the title row into the loader's table and shows it.
        /// </summary>
        public void LeerExcel(string ruta)
        {
            Cursor = Cursors.WaitCursor;
            _RutaExcel = ruta;
            txtArchivo.Text = ruta;
            // A fresh table on every read, so rows from an earlier file never mix with the new
            // ones.
            _DtArticulos = new DataTable();
            foreach (string c in _Columnas)
            {
                _DtArticulos.Columns.Add(c, typeof(string));
            }
            excel.Application xlApp = new excel.Application();
            excel.Workbook xlLibro = xlApp.Workbooks.Open(ruta);
            excel._Worksheet HojaExcel = xlLibro.Sheets[1];
            excel.Range rangoUtilizado = HojaExcel.UsedRange;
            int total_filas = rangoUtilizado.Rows.Count;
            // Starts at 2 to skip the title row. Workbook column c + 1 feeds _Columnas[c]; for
            // example, column 10 (J) lands in art_costo.
            for (int a = 2; a <= total_filas; a++)
            {
                object[] valores = new object[_Columnas.Length];
                for (int c = 0; c < _Columnas.Length; c++)
                {
                    valores[c] = ClassAb.TextoPermitidoStr(ClassAb.StringExcel(rangoUtilizado, a, c + 1));
                }
                // Rows without a code are left out.
                if (valores[0].ToString().Length == 0) { continue; }
                _DtArticulos.Rows.Add(valores);
            }
            ((excel._Workbook)xlLibro).Close(Type.Missing, Type.Missing, Type.Missing);
            xlApp.Quit();
            dgvArticulos.DataSource = _DtArticulos;
            // For example, 1234 rows show as "1,234 articulos" under a culture that groups with
            // commas.
            lblRegistros.Text = _DtArticulos.Rows.Count.ToString("###,##0") + " articulos";
            Cursor = Cursors.Default;
        }

        private bool ValidarExcel()
        {
            // With no rows, an alert asks for a file and the cloud is not checked.
            if (!ClassAb.DatatableWhithRows(_DtArticulos))
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "EXCEL", "SELECCIONAR ARCHIVO");
                return false;
            }
            // The result is also kept in the shared static claseTemporalv.NubeActualizada.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            return claseTemporalv.NubeActualizada;
        }

        /// <summary>
        /// Numbers in the workbook must be numbers for the loader; a row with text in a numeric
        /// column stops the import before anything is written.
        /// </summary>
        private bool ValidarNumeros()
        {
            // Only these six columns are checked; the others reach the loader as read.
            string[] numericas = { "art_contenido", "art_costo", "art_precio", "art_existencia", "art_minimo", "art_maximo" };
            for (int r = 0; r < _DtArticulos.Rows.Count; r++)
            {
                foreach (string c in numericas)
                {
                    string valor = _DtArticulos.Rows[r][c].ToString();
                    // Empty cells are written back as "0", so the loader gets a number and no
                    // error is shown.
                    if (valor.Length == 0) { _DtArticulos.Rows[r][c] = "0"; continue; }
                    decimal numero;
                    // NumberStyles.Number accepts a sign, so "-5" parses and is then refused by
                    // the numero < 0 test. Table row 3 with a bad cost shows "RENGLON 5: COSTO NO
                    // PERMITIDO", since messages count from 2 like the workbook's data rows.
                    if (!decimal.TryParse(valor, NumberStyles.Number, mexico, out numero) || numero < 0)
                    {
                        ClassAv.Alerta(TipoAlerta.Informacion, "EXCEL", "RENGLON " + (r + 2).ToString() + ": " + c.Replace("art_", string.Empty).ToUpper() + " NO PERMITIDO");
                        return false;
                    }
                }
            }
            return true;
        }

        private void CargarArticulos()
        {
            // The order is rows, then cloud state, then numbers; the first failure stops the load
            // before the exchange rate is read.
            if (!ValidarExcel() || !ValidarNumeros()) { return; }
            decimal tipocambio;
            // Zero, negative or unreadable rates such as "0" or "abc" are refused and focus
            // returns to the field.
            if (!decimal.TryParse(txtTipoCambio.Text.Trim(), NumberStyles.Number, mexico, out tipocambio) || tipocambio <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "EXCEL", "INGRESAR TIPO DE CAMBIO");
                txtTipoCambio.Focus();
                return;
            }
            using (frmLoaderCargarVersatil f = new frmLoaderCargarVersatil())
            {
                f._DtArticulos = _DtArticulos;
                f._IdAlmacen = Convert.ToInt32(cbAlmacen.SelectedValue);
                f._TipoPrecios = cbTipoPrecios.SelectedValue.ToString();
                f._IdMoneda = Convert.ToInt32(cbMoneda.SelectedValue);
                f._TipoCambio = tipocambio;
                f._Mensaje = "CARGANDO ARTICULOS";
                f.ShowDialog();
            }
            // Runs even if the loader was closed early; the message depends only on the shared
            // flag.
            MostrarResultado();
        }

        private void CargarUnidades()
        {
            if (!ValidarExcel()) { return; }
            DataTable dt = new DataTable();
            dt.Columns.Add("art_codigo", typeof(string));
            dt.Columns.Add("art_idumcompra", typeof(int));
            dt.Columns.Add("art_contenido", typeof(decimal));
            dt.Columns.Add("art_idumventa", typeof(int));
            // In this layout the second to fourth columns are unit of purchase id, content and
            // unit of sale id.
            foreach (DataRow r in _DtArticulos.Rows)
            {
                int idumc, idumv;
                decimal contenido;
                // Uses & rather than &&, so all three TryParse calls always run. That definitely
                // assigns idumc, contenido and idumv for the compiler before dt.Rows.Add uses
                // them.
                bool valido = int.TryParse(r["art_codigoalterno"].ToString(), out idumc)
                    & decimal.TryParse(r["art_descripcion"].ToString(), NumberStyles.Number, mexico, out contenido)
                    & int.TryParse(r["art_familia"].ToString(), out idumv);
                if (!valido)
                {
                    // One bad row stops the whole unit load and nothing is sent. Row "A1", "2",
                    // "12", "1" becomes code A1, purchase unit 2, content 12 and sale unit 1.
                    ClassAv.Alerta(TipoAlerta.Informacion, "EXCEL", "CODIGO " + r["art_codigo"] + ": UNIDADES NO PERMITIDAS");
                    return;
                }
                dt.Rows.Add(r["art_codigo"].ToString(), idumc, contenido, idumv);
            }
            using (frmLoaderCargarVersatilUm f = new frmLoaderCargarVersatilUm())
            {
                f.DtArticulos = dt;
                f._Mensaje = "CARGANDO UNIDADES";
                f.ShowDialog();
            }
            MostrarResultado();
        }

        private void MostrarResultado()
        {
            // claseTemporalv.Seleccionado is a shared static that this form never writes, so the
            // message shows whatever value it holds once the loader has closed.
            if (claseTemporalv.Seleccionado)
            {
                ClassAv.Alerta(TipoAlerta.Correcto, "EXCEL", "ARTICULOS CARGADOS");
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Incorrecto, "EXCEL", "ARTICULOS NO CARGADOS");
            }
        }
        #endregion
    }
}
