/*
 * Edits the recipe of a parent article: the list of component articles with their quantities,
 * shown as code and name, with a hidden article id in the last column. The caller sets
 * IdArticuloPadre and NombreCombo before showing the form, and the Shown event loads the rows from
 * local data. Articles are added through a selection dialog and quantities are changed through
 * another dialog, and both dialogs hand their results back through claseTemporalv. Rows are
 * removed after a confirmation. Saving first validates the cloud state and asks for confirmation,
 * then builds one command string that deletes the old recipe, inserts every grid row and marks the
 * parent. That string is sent in a single LlamarSp call, followed by a cloud import and closing
 * the form.
 */
#region USING_DIRECTIVES

using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

#endregion

//Definiciones
//obligatorio -> #PROTECTED_REGION ID(_DECLARACIONES_) ENABLED START,DIBUJAR,VISIBLE
//opcional    -> #PROTECTED_REGION ID(_DECLARACIONES_) DISABLED

namespace Versatil
{
    public partial class frmArticulosCombosRecetas : Form
    {
        /// <summary>
        /// Supplies the row checks used below: DatatableWhithRows for tables, and GridWhithRows and
        /// GridWhithRowsSel for the grid.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region DECLARACIONES

        //#PROTECTED_REGION ID(_DECLARACIONES_) ENABLED START
        claseMireDor ClassOr;
        claseArticulosa ClassArt;
        claseArticulosCombos ClassArtComb;
        claseArticulosaLocal ClassArtLoc;
        claseArticulosCombosLocal ClassArtCombLoc;
        claseAssorted ClassAss;
        claseConexion ClassCon;
        //#PROTECTED_REGION_END

        #endregion

        #region PROPIEDADES

        //#PROTECTED_REGION ID(_PROPIEDADES_) ENABLED START

        public int IdArticuloPadre { get; set; }
        /// <summary>
        /// Copied into lblNombreArticulo when the form is shown.
        /// </summary>
        public string NombreCombo { get; set; }
        /// <summary>
        /// Alerta resets this to false before showing its dialog, and the confirmation paths treat
        /// only true as consent.
        /// </summary>
        public bool Respuesta { get; set; }

        /// <summary>
        /// ClassOr is not created here but in Inicializar on Shown, so saving and single-article
        /// selection rely on the form having been shown.
        /// </summary>
        public frmArticulosCombosRecetas()
        {
            InitializeComponent();
            ClassArt = new claseArticulosa();
            ClassArtComb = new claseArticulosCombos();
            ClassArtLoc = new claseArticulosaLocal();
            ClassArtCombLoc = new claseArticulosCombosLocal();
            ClassAss = new claseAssorted();
            ClassCon = new claseConexion();
        }

        //#PROTECTED_REGION_END

        #endregion

        #region EVENTOS

        //#PROTECTED_REGION ID(_EVENTOS_) ENABLED START

        private void frmArticulosCombosRecetas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // Keys.Next is the Page Down key. Because KeyPreview is on, the form gets it even
                // while the grid has focus.
                case Keys.Next:
                    GuardarReceta();
                    break;
            }
        }

        private void frmArticulosCombosRecetas_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarReceta();
        }

        private void toolArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarArticulos();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarArticulos();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DgvCombo_DoubleClick(object sender, EventArgs e)
        {
            ModificarArticulos();
        }

        private void DgvCombo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // SuppressKeyPress stops the grid's own Enter handling, which would otherwise move
                // the selection to the next row.
                case Keys.Return:
                    ModificarArticulos();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Delete:
                    BorrarArticulos();
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        //#PROTECTED_REGION_END

        #endregion

        #region PROPIOS

        //#PROTECTED_REGION ID(_PROPIOS_) ENABLED START

        private void Inicializar()
        {
            lblNombreArticulo.Text = NombreCombo;
            // Saving reads IdSucursal and IdTerminal from this object, and so does the
            // single-article path.
            ClassOr = new claseMireDor(1);
            CargarReceta();
        }
        private void CargarReceta()
        {
            // Clearing first keeps a reload from duplicating rows.
            dgvCombo.Rows.Clear();
            var t = ClassArtCombLoc.LeerComboReceta(IdArticuloPadre);
            var i = ClassAb.DatatableWhithRows(t);
            if (i)
            {
                foreach (DataRow drw in t.Rows)
                {
                    int idart = Convert.ToInt32(drw["com_idarticulo"]);
                    string cant = drw["com_cantidad"].ToString();
                    // A new claseArticulosaLocal is built for each row with the fixed arguments 1,
                    // 1, and it replaces ClassArtLoc every time.
                    ClassArtLoc = new claseArticulosaLocal(idart, 1, 1);
                    dgvCombo.Rows.Add(cant, ClassArtLoc.Codigo, ClassArtLoc.Nombre, idart);
                }
            }
        }
        private void SeleccionarArticulos()
        {
            using (frmArticulos _FrmA = new frmArticulos())
            {
                _FrmA._Seleccionar = true;
                _FrmA._SeleccionarStr = "ENVIAR\u00A0A\u00A0RECETA";
                _FrmA.ShowDialog();
            }

            // The selection dialog leaves its result in claseTemporalv. Both fields are cleared at
            // the end whatever happened, so a stale selection is not reused by the next call.
            if (claseTemporalv.Seleccionado)
            {
                int count = claseTemporalv.ListaIdsArticulos.Count;
                switch (count)
                {
                    // With one article chosen, the parent itself or any combo, group or recipe
                    // article is refused with an alert. The default branch skips such articles
                    // silently. For example, picking three ids where one is the parent and one is
                    // a combo adds just one row and shows no alert.
                    case 1:
                        foreach (int idart in claseTemporalv.ListaIdsArticulos)
                        {
                            //validar           
                            bool bb = true;
                            if (idart == IdArticuloPadre)
                            {
                                Alerta(TipoAlerta.Informacion, "ARTICULOS", "ARTICULO NO PERMITIDO");
                                bb = false;
                            }
                            if (bb)
                            {
                                ClassArtLoc = new claseArticulosaLocal(idart, ClassOr.IdSucursal, 1);
                                if (ClassArtLoc.Combo || ClassArtLoc.ComboGrupo || ClassArtLoc.ComboReceta)
                                {
                                    Alerta(TipoAlerta.Informacion, "ARTICULOS", "ARTICULO NO PERMITIDO");
                                    bb = false;
                                }
                            }
                            if (bb)
                            {
                                // A new row always starts with quantity 1. An article already in
                                // the grid is added again as a separate row.
                                dgvCombo.Rows.Add(1, ClassArtLoc.Codigo, ClassArtLoc.Nombre, idart);
                            }
                        }
                        break;
                    default:
                        foreach (int idart in claseTemporalv.ListaIdsArticulos)
                        {
                            if (idart != IdArticuloPadre)
                            {
                                ClassArtLoc = new claseArticulosaLocal(idart, 1, 1);
                                // The non-short-circuit & evaluates all three flags, but the
                                // result is the same as with &&.
                                if (!ClassArtLoc.Combo & !ClassArtLoc.ComboGrupo & !ClassArtLoc.ComboReceta)
                                {
                                    dgvCombo.Rows.Add(1, ClassArtLoc.Codigo, ClassArtLoc.Nombre, idart);
                                }
                            }
                        }
                        break;
                }

            }
            //Limpiar
            claseTemporalv.ListaIdsArticulos.Clear();
            claseTemporalv.Seleccionado = false;
        }
        private void BorrarArticulos()
        {
            // With MultiSelect off there is at most one selected row, so only that row is removed,
            // and only after a confirmed question.
            bool a = ClassAb.GridWhithRowsSel(dgvCombo, 0);
            if (a)
            {
                Alerta(TipoAlerta.Pregunta, "RECETA", "DESEA CONTINUAR ?");
                a = (Respuesta == true);
            }
            if (a)
            {
                int r = dgvCombo.SelectedRows[0].Index;
                dgvCombo.Rows.RemoveAt(r);
            }
        }
        private void ModificarArticulos()
        {
            bool ss = ClassAb.GridWhithRowsSel(dgvCombo, 0);
            if (ss)
            {
                // The row index is taken before the quantity dialog opens, and the new value is
                // written to that row afterwards.
                int r = dgvCombo.SelectedRows[0].Index;

                using (frmPedirCantidadCombo _FrmC = new frmPedirCantidadCombo())
                {
                    _FrmC.ShowDialog();
                }

                // Only a positive quantity is written back. Zero or a negative value leaves the
                // cell unchanged; for example, 2.5 replaces the old value, while 0 does not.
                if (claseTemporalv.CantidadDevolucion > 0)
                {
                    dgvCombo.Rows[r].Cells["dgvcCantidad"].Value = claseTemporalv.CantidadDevolucion;
                }

            }
        }
        private void GuardarReceta()
        {
            bool y = ValidarTodo();
            if (y)
            {
                int resu = 0;
                // The command starts with deleting the existing recipe, so saving replaces it
                // rather than adding to it. An empty grid therefore saves only the deletion and
                // the marking step.
                string comando = ClassArtComb.DeleteComboReseta(IdArticuloPadre);
                bool i = ClassAb.GridWhithRows(dgvCombo, 0);
                if (i)
                {
                    // resu stays 0 when the grid is empty and becomes 1 otherwise, and it is
                    // passed to ProtegerArticuloComboRes.
                    resu = 1;//si tiene elementos como recetas
                    foreach (DataGridViewRow drw in dgvCombo.Rows)
                    {
                        int idart = Convert.ToInt32(drw.Cells["dgvcIdArticulo"].Value);
                        string cant = drw.Cells["dgvcCantidad"].Value.ToString();
                        comando += ClassArtComb.InsertComboReseta(IdArticuloPadre.ToString(), idart, cant);
                    }
                }
                comando += ClassArt.ProtegerArticuloComboRes(ClassOr.IdSucursal, ClassOr.IdTerminal, IdArticuloPadre, resu);
                // For example, branch 2 and terminal 5 give "artcoms2t5".
                string sn = "artcoms" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                y = ClassCon.LlamarSp(sn, comando, "nube");
            }
            // y is false when validation, confirmation or the LlamarSp call fails, and in that
            // case the form stays open with its rows intact.
            if (y)
            {
                SincronizarDB("ARTICULOS");
                Alerta(TipoAlerta.Exito, "RECETA", "RECETA MODIFICADA");
                Close();
            }
        }
        private bool ValidarTodo()
        {
            // Each check runs only if the previous one passed. The import check's result is also
            // stored in claseTemporalv.NubeActualizada, and only then is the user asked to
            // confirm.
            bool y = ClassCon.NubeActualizadaNube(true);
            if (y)
            {
                y = ClassAss.ValidarImportarDatabasesAutomaticoZZ("ARTICULOS", true);
                claseTemporalv.NubeActualizada = y;
            }
            if (y)
            {
                Alerta(TipoAlerta.Pregunta, "RECETA", "DESEA CONTINUAR ?");
                y = (Respuesta == true);
            }
            return y;
        }
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            Respuesta = false;
            using (frmMessageBox FrmMess = new frmMessageBox())
            {
                // Making the message box an owned form keeps it above this form while it is shown.
                AddOwnedForm(FrmMess);
                FrmMess._Tipo = tipo;
                FrmMess._Titulo = Titulo;
                FrmMess._Mensaje = Mensaje;
                FrmMess._Ventana = "frmArticulosCombosRecetas";
                FrmMess.ShowDialog();
                RemoveOwnedForm(FrmMess);
            }
        }
        /// <summary>
        /// Runs the loader modally with the job "importandonube" for the given section, and returns
        /// only after the loader closes.
        /// </summary>
        private void SincronizarDB(string importando)
        {
            using (frmLoader _Frm = new frmLoader())
            {
                _Frm._Mensaje = "IMPORTANDO NUBE";
                _Frm._Trabajo = "importandonube";
                _Frm._InfoPorImportar = importando;
                _Frm._MostrarAlerta = true;
                _Frm.ShowDialog();
            }
        }

        //#PROTECTED_REGION_END

        #endregion
    }
}
