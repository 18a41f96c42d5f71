/*
 * Lets the user reorder touch-screen article buttons. Articles are loaded from ClassArtTouchLoc,
 * either all of them or filtered by a classification picked in
 * frmArticulosClasificacionesSeleccionar, into dgvArticulos and mirrored as colored buttons in
 * flowArticulos. The up/down picture boxes swap the selected grid row with its neighbor. Saving,
 * from the menu or PageDown, sends the grid's id order to frmLoaderPosiciones and then rebuilds
 * the button preview from a fresh read. Whether gbCla is visible decides if the save takes the
 * filtered or the unfiltered path, and every confirmation goes through Alerta, which leaves its
 * answer in Respuesta.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmArticulosTouchs : Form
    {
        public frmArticulosTouchs()
        {
            InitializeComponent();
            // Created after InitializeComponent and reused by every load and save; the two
            // classification objects below are only created once a classification is picked, and
            // are used just to build the label text.
            ClassArtTouchLoc = new claseArticulosTouchLocal();
        }

        claseAssortedBase ClassAb = new claseAssortedBase();
        // Internal vars
        claseArticulosTouchLocal ClassArtTouchLoc;
        claseArticulosCla1Local ClassCla1Loc;
        claseArticulosCla2Local ClassCla2Loc;

        // Properties
        public bool Respuesta { get; set; }

        // Funciones
        private void frmArticulosTouchs_Load(object sender, EventArgs e)
        {
            // Offsets the form 10 px left and widens it by 20 px, so for a 1920 px working area it
            // spans x = -10 to 1930 and hangs 10 px past each side of the screen.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmArticulosTouchs_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled in the designer, so these keys reach the form even while the
            // grid has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // PageDown runs the same save path as the PD GUARDAR menu item.
                case Keys.PageDown: /* Avance Pagina */
                    ReOrdenarArticulosMaster();
                    break;
            }
        }

        private void frmArticulosTouchs_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            ReOrdenarArticulosMaster();
        }

        private void toolCargarArticulos_Click(object sender, EventArgs e)
        {
            CargarArticulos();
        }

        private void toolFamilias_Click(object sender, EventArgs e)
        {
            FiltrarPorClasificacion();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pbMoverArriba_Click(object sender, EventArgs e)
        {
            MoverRenglon("arriba");
        }

        private void pbMoverAbajo_Click(object sender, EventArgs e)
        {
            MoverRenglon("abajo");
        }

        // Procedures
        private void Inicializar()
        {
            // A hidden gbCla means "no classification filter", so the first save after opening
            // uses the unfiltered reorder.
            gbCla.Visible = false;
        }

        private void CargarArticulos()
        {
            // Hiding the classification header switches ReOrdenarArticulosMaster back to the
            // unfiltered path for the full list loaded here.
            gbCla.Visible = false;
            string sMensaje = "ESTA HERRAMIENTA SE HIZO PARA MENOS DE 100 ARTICULOS" + Environment.NewLine;
            sMensaje += "PUEDE DURAR VARIOS MINUTOS" + Environment.NewLine;
            sMensaje += "DESEA CONTINUAR ?";

            Alerta(TipoAlerta.Question, "ARTICULOS", sMensaje);

            // Respuesta was set by the Alerta call just above; it stays false unless the dialog
            // answered yes.
            if (Respuesta)
            {
                DataTable dt = ClassArtTouchLoc.LeerArticulosTouchRegistradora(false, 0, 0);
                LlenarGrid(dt);
            }
        }

        private void FiltrarPorClasificacion()
        {
            using (frmArticulosClasificacionesSeleccionar fArtCla = new frmArticulosClasificacionesSeleccionar())
            {
                fArtCla._MostrarCla1 = true;
                fArtCla.ShowDialog();
            }

            // The selection dialog reports its result through claseTemporalv; an IdCla1 of 0 or
            // less means nothing usable was picked, and the grid and label are then left
            // unchanged.
            if (claseTemporalv.IdCla1 > 0)
            {
                ClassCla1Loc = new claseArticulosCla1Local(claseTemporalv.IdCla1);
                ClassCla2Loc = new claseArticulosCla2Local(claseTemporalv.IdCla2);
                gbCla.Visible = true;

                // Level 1 shows only the first classification name, level 2 shows both joined by "
                // | "; any other value keeps the label's previous text.
                switch (claseTemporalv.ClaSeleccionado)
                {
                    case 1:
                        lblCla1.Text = ClassCla1Loc.Nombre;
                        break;
                    case 2:
                        lblCla1.Text = ClassCla1Loc.Nombre + " | " + ClassCla2Loc.Nombre;
                        break;
                }

                CargarArticulosClasificacion(claseTemporalv.IdCla1, claseTemporalv.IdCla2, claseTemporalv.ClaSeleccionado);
            }
        }

        private void CargarArticulosClasificacion(int IdFiltro1, int IdFiltro2, int Posicion)
        {
            // The caller already checks IdFiltro1, so this guard only matters for other callers;
            // the wait cursor covers the read and the grid and preview refill.
            if (IdFiltro1 > 0)
            {
                Cursor = Cursors.WaitCursor;
                DataTable dt = ClassArtTouchLoc.LeerArticulosTouchRegistradora(IdFiltro1, IdFiltro2, Posicion);
                LlenarGrid(dt);
                Cursor = Cursors.Default;
            }
        }

        private void LlenarGrid(DataTable dtArticulos)
        {
            // Rows are rebuilt from scratch in the table's order, name first and id in the hidden
            // column, and that order is what a later save sends as the new positions.
            dgvArticulos.Rows.Clear();

            foreach (DataRow drArticulo in dtArticulos.Rows)
            {
                int idArticulo = Convert.ToInt32(drArticulo["artt_id"]);
                string sNombreArticulo = drArticulo["artt_nombrecorto"].ToString();
                dgvArticulos.Rows.Add(new object[] { sNombreArticulo, idArticulo });
            }

            // Se Actualiza Flow Articulos
            PreviewMenus(dtArticulos);
            dgvArticulos.Focus();
        }

        private void MoverRenglon(string direccion)
        {
            // A swap needs at least two rows. The button preview is cleared right away and stays
            // empty until the next load or save redraws it.
            if (dgvArticulos.RowCount > 1) // minimo dos renglones
            {
                bool OK = false;
                flowArticulos.Controls.Clear();

                // With MultiSelect off and FullRowSelect, the first selected cell identifies the
                // selected row; its column is kept so the selection can be restored later.
                int iPosicion = dgvArticulos.SelectedCells[0].RowIndex;
                int iColumna = dgvArticulos.SelectedCells[0].ColumnIndex;
                // Se reacomoda el lado Izquierdo de la ventana
                int iFinish = dgvArticulos.RowCount; // Numero de renglones
                int iFirstZ = 0;
                int iFirstY = 0;
                int iMovmentx = 0;
                DataGridViewRow drTemp = new DataGridViewRow();
                DataGridViewRow drTemp2 = new DataGridViewRow();
                switch (direccion)
                {
                    // Example with rows A B C D E and C selected (index 2): drTemp is C and
                    // drTemp2 is B, rows 0..0 are copied before them and rows 3..4 after, giving A
                    // C B D E with C reselected at index 1. The top row cannot move up.
                    case "arriba":
                        if (iPosicion != 0)
                        {
                            drTemp = dgvArticulos.Rows[iPosicion];
                            drTemp2 = dgvArticulos.Rows[iPosicion - 1];
                            iFirstZ = iPosicion - 1;
                            iFirstY = iPosicion + 1;
                            iMovmentx = iPosicion - 1;
                            OK = true;
                        }
                        break;
                    // Same example moving down from C (index 2): drTemp is D and drTemp2 is C,
                    // rows 0..1 come first and rows 4..4 after, giving A B D C E with C reselected
                    // at index 3. The last row cannot move down.
                    case "abajo":
                        if (iPosicion != iFinish - 1)
                        {
                            drTemp = dgvArticulos.Rows[iPosicion + 1];
                            drTemp2 = dgvArticulos.Rows[iPosicion];
                            iFirstZ = iPosicion;
                            iFirstY = iPosicion + 2;
                            iMovmentx = iPosicion + 1;
                            OK = true;
                        }
                        break;
                }

                if (OK)
                {
                    // The cell values are copied into a detached grid first because Rows.Clear
                    // below removes every row, so the untouched rows have to be re-added from this
                    // snapshot.
                    DataGridView dataGTemp = new DataGridView();
                    dataGTemp.Columns.Add("dgvcNombre", string.Empty);
                    dataGTemp.Columns.Add("dgvcIdArticulo", string.Empty);
                    for (int x = 0; x < iFinish; x++)
                    {
                        dataGTemp.Rows.Add(new object[] {
                            dgvArticulos.Rows[x].Cells["dgvcNombre"].Value,
                            dgvArticulos.Rows[x].Cells["dgvcIdArticulo"].Value,
                        });
                    }

                    // Recreacion de los nuevos valores
                    dgvArticulos.Rows.Clear();
                    for (int x = 0; x < iFirstZ; x++)
                    {
                        dgvArticulos.Rows.Add(new object[] {
                            dataGTemp.Rows[x].Cells["dgvcNombre"].Value,
                            dataGTemp.Rows[x].Cells["dgvcIdArticulo"].Value,
                        });
                    }
                    // The two swapped rows are re-added as the same row objects held in drTemp and
                    // drTemp2, in swapped order, between the copied prefix and suffix.
                    dgvArticulos.Rows.Add(drTemp); // No se le dice valores porque ya existe
                    dgvArticulos.Rows.Add(drTemp2); // No se le dice valores porque ya existe
                    for (int x = iFirstY; x < iFinish; x++)
                    {
                        dgvArticulos.Rows.Add(new object[] {
                            dataGTemp.Rows[x].Cells["dgvcNombre"].Value,
                            dataGTemp.Rows[x].Cells["dgvcIdArticulo"].Value,
                        });
                    }

                    // The selection is restored on the original column so that repeated presses
                    // keep moving the same article (the refilled grid selects its first row).
                    dgvArticulos.ClearSelection();
                    dgvArticulos.Rows[iMovmentx].Cells[iColumna].Selected = true;
                }
            }
        }

        private void ReOrdenarArticulosMaster()
        {
            // gbCla is visible only after a successful classification filter, so it acts as the
            // flag that picks which reorder to run.
            if (gbCla.Visible)
            {
                ReOrdenarArticulosCla();
            }
            else
            {
                ReOrdenarArticulos();
            }
        }

        private void ReOrdenarArticulos()
        {
            Alerta(TipoAlerta.Question, "ARTICULOS", "DESEA CONTINUAR ?");

            if (Respuesta)
            {
                // Se manda lista de articulos para reordenarlos
                List<int> lIdArticulos = new List<int>();
                // Ids are collected in grid order, top to bottom, and duplicates are skipped, so
                // the list's index order is the new sequence handed to the loader.
                for (int i = 0; i < dgvArticulos.RowCount; i++)
                {
                    int idArticulo = Convert.ToInt32(dgvArticulos.Rows[i].Cells["dgvcIdArticulo"].Value);
                    if (!lIdArticulos.Contains(idArticulo))
                    {
                        lIdArticulos.Add(idArticulo);
                    }
                }

                // The loader receives the "articulos" source tag, which differs from the one sent
                // by the filtered reorder.
                using (frmLoaderPosiciones fLoader = new frmLoaderPosiciones())
                {
                    fLoader.From = "articulos";
                    fLoader.IdArticulos = lIdArticulos;
                    fLoader.Mensaje = "POSICIONES...";
                    fLoader.ShowDialog();
                }

                // After saving, only the button preview is redrawn from a fresh unfiltered read;
                // the grid keeps its current rows.
                DataTable dt = ClassArtTouchLoc.LeerArticulosTouchRegistradora(false, 0, 0);
                PreviewMenus(dt);
            }
        }

        private void ReOrdenarArticulosCla()
        {
            Alerta(TipoAlerta.Question, "ARTICULOS", "DESEA CONTINUAR ?");

            if (Respuesta)
            {
                // Se manda lista de articulos para reordenarlos
                List<int> lIdArticulos = new List<int>();
                for (int i = 0; i < dgvArticulos.RowCount; i++)
                {
                    int idArticulo = Convert.ToInt32(dgvArticulos.Rows[i].Cells["dgvcIdArticulo"].Value);
                    if (!lIdArticulos.Contains(idArticulo))
                    {
                        lIdArticulos.Add(idArticulo);
                    }
                }

                using (frmLoaderPosiciones fLoader = new frmLoaderPosiciones())
                {
                    fLoader.From = "articuloscla";
                    fLoader.IdArticulos = lIdArticulos;
                    fLoader.Mensaje = "POSICIONES...";
                    fLoader.ShowDialog();
                }

                // The re-read uses the classification values still held in claseTemporalv from the
                // last FiltrarPorClasificacion, so the preview matches the filtered set that was
                // just saved.
                DataTable dt = ClassArtTouchLoc.LeerArticulosTouchRegistradora(claseTemporalv.IdCla1, claseTemporalv.IdCla2, claseTemporalv.ClaSeleccionado);
                PreviewMenus(dt);
            }
        }

        private void PreviewMenus(DataTable dtArticulos)
        {
            // One 100x70 button is added per table row, in the row order the read returned, after
            // the old buttons are removed.
            flowArticulos.Controls.Clear();
            foreach (DataRow dr in dtArticulos.Rows)
            {
                int IdMenu = Convert.ToInt32(dr["artt_id"]);
                string NomMenu = dr["artt_nombrecorto"].ToString();
                int iAlpha = Convert.ToInt32(dr["artt_a"]);
                int iRed = Convert.ToInt32(dr["artt_r"]);
                int iGreen = Convert.ToInt32(dr["artt_g"]);
                int iBlue = Convert.ToInt32(dr["artt_b"]);
                bool lBold = Convert.ToBoolean(dr["artt_bold"]);
                bool lWhite = Convert.ToBoolean(dr["artt_white"]);
                bool lTextVisible = Convert.ToBoolean(dr["artt_vernombre"]);
                bool lImagenStretch = Convert.ToBoolean(dr["artt_imagenstretch"]);
                // Imagen
                Image iImage = null;
                // Se le mete la imagen del menu
                try
                {
                    // The try block covers both the cast and the conversion, so a row whose image
                    // value is DBNull or fails to convert simply gets a button without an image
                    // instead of stopping the loop.
                    byte[] ImageByte = (byte[])dr["artt_imagen"];
                    iImage = ClassAb.ByteArrayToImage(ImageByte);
                }
                catch (Exception) { }

                // Se crea el boton
                Button btnMenu = new Button();
                btnMenu.Size = new Size(100, 70);
                btnMenu.Name = "btn" + IdMenu.ToString();
                btnMenu.FlatStyle = FlatStyle.Flat;
                // The background color is built from the row's stored alpha, red, green and blue
                // values.
                btnMenu.BackColor = Color.FromArgb(iAlpha, iRed, iGreen, iBlue);
                btnMenu.TextAlign = ContentAlignment.MiddleCenter;
                btnMenu.Font = new Font("Segoe UI", 8, FontStyle.Regular);
                btnMenu.Cursor = Cursors.Hand;
                // With an image, the text moves to the bottom center and sits under the picture;
                // without one it stays centered.
                if (iImage != null)
                {
                    btnMenu.Image = iImage;
                    btnMenu.ImageAlign = ContentAlignment.TopCenter;
                    btnMenu.TextAlign = ContentAlignment.BottomCenter;
                    btnMenu.TextImageRelation = TextImageRelation.ImageAboveText;
                }

                // Se le añade el texto
                if (lTextVisible)
                {
                    // The white text and bold flags only take effect when the name is shown; bold
                    // swaps in a new Segoe UI 8 bold font.
                    btnMenu.Text = NomMenu;
                    if (lWhite)
                    {
                        btnMenu.ForeColor = Color.White;
                    }
                    if (lBold)
                    {
                        btnMenu.Font = new Font("Segoe UI", 8, FontStyle.Bold);
                    }
                }

                // Se le añade el boton
                flowArticulos.Controls.Add(btnMenu);
            }
        }

        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // Respuesta is reset first, so a dialog closed without an answer reads as "no" to the
            // caller.
            Respuesta = false;

            using (frmMessageBox fAlert = new frmMessageBox())
            {
                // The message box is owned by this form only while it is shown, then released
                // before disposal.
                AddOwnedForm(fAlert);
                fAlert._Tipo = tipo;
                fAlert._Titulo = Titulo;
                fAlert._Mensaje = Mensaje;
                fAlert._Ventana = "frmArticulosTouchs";
                fAlert.ShowDialog();
                RemoveOwnedForm(fAlert);
            }
        }
    }
}
