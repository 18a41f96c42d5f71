/*
 * Shows article factors in one grid and the values of the selected factor in another, and lets the
 * user rename a factor or add, edit and delete its values through modal frmEditarSingleLine
 * dialogs. On Shown it resets the shared state in claseTemporalv, loads the factors (QuienLlama
 * can narrow them to one id), then loads the values of the selected factor row. Only factor ids 2,
 * 3 and 4 have value lists and value buttons, and the id decides which numbered ListaFactoresN,
 * LeerFactoresN, SiguienteConsecutivoN and DeleteFactoresN call runs. In select mode, picking a
 * value puts its text in claseTemporalv.Teclado[0], sets Seleccionado and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmArticulosFactores : Form
    {
        /// <summary>
        /// Helper whose two checks, DatatableWhithRows and GridWhithRowsSel, gate every load and
        /// action; after a true grid check the code reads SelectedRows[0] directly.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Propiedades
        /// <summary>
        /// Deletes and consecutive numbers go through this object, while lists and read-backs go
        /// through ClassArtFactLoc.
        /// </summary>
        private claseArtFactoresa ClassArtFact = new claseArtFactoresa();
        /// <summary>
        /// ModificarFactor replaces this instance with one built from the edited factor id, so
        /// later reads use that replacement.
        /// </summary>
        private claseArtFactoresLocal ClassArtFactLoc = new claseArtFactoresLocal();

        /// <summary>
        /// Set by the caller before the form is shown; it shows panSeleccionar and makes a
        /// double-click on a value select it instead of editing it.
        /// </summary>
        public bool Seleccionar { get; set; }
        /// <summary>
        /// Matched against "factor2", "factor3" and "factor4" in LlenarGrid to show a single
        /// factor; any other value, null included, shows every factor.
        /// </summary>
        public string QuienLlama { get; set; }
        /// <summary>
        /// Alerta resets this to false before each message box, so BorrarValor goes ahead only if
        /// something sets it to true while the question is open.
        /// </summary>
        public bool Respuesta { get; set; }
        #endregion

        #region Form
        public frmArticulosFactores()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form even while a grid has focus.
        /// </summary>
        private void frmArticulosFactores_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Loading runs on Shown rather than in the constructor so that Seleccionar and QuienLlama,
        /// set after construction, are already in place.
        /// </summary>
        private void frmArticulosFactores_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarValor();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnModificarFactor_Click(object sender, EventArgs e)
        {
            ModificarFactor();
        }

        private void btnNuevoValor_Click(object sender, EventArgs e)
        {
            NuevoValor();
        }

        private void btnModificarValor_Click(object sender, EventArgs e)
        {
            ModificarValor();
        }

        private void btnBorrarValor_Click(object sender, EventArgs e)
        {
            BorrarValor();
        }

        /// <summary>
        /// The ActiveControl check keeps RowEnter events that fire while the grid is being filled
        /// in code, or before the user focuses it, from reloading the values.
        /// </summary>
        private void dgvFactores_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (ActiveControl == dgvFactores)
            {
                this.dgvFactores.Rows[e.RowIndex].Selected = true;
                ListaValores();
            }
        }

        private void dgvFactores_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ModificarFactor();
        }

        private void dgvFactores_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    ModificarFactor();
                    break;
            }
        }

        private void dgvValores_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    ModificarValor();
                    break;
            }
        }

        /// <summary>
        /// Double-click selects in select mode and edits otherwise; Enter in this grid always
        /// edits.
        /// </summary>
        private void dgvValores_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Seleccionar)
            {
                SeleccionarValor();
            }
            else
            {
                ModificarValor();
            }
        }
        #endregion

        #region Metodos

        private void Inicializar()
        {
            // Clears any earlier pick in the shared static state, so a caller that reads it after
            // closing sees Seleccionado false unless SeleccionarValor ran.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.Teclado = new string[1];
            panSeleccionar.Visible = Seleccionar;
            ListaFactores();


        }

        private void ListaFactores()
        {
            DataTable Lista = ClassArtFactLoc.ListaFactores();
            LlenarGrid(Lista);
        }

        /// <summary>
        /// RowEnter is detached while rows are cleared and added, so ListaValores is not run once
        /// per added row; it is called once at the end and the handler is attached again.
        /// </summary>
        private void LlenarGrid(DataTable dtFactores)
        {
            dgvFactores.RowEnter -= dgvFactores_RowEnter;
            dgvFactores.Rows.Clear();
            bool Entro = ClassAb.DatatableWhithRows(dtFactores);
            // With an empty table ListaValores is not called here, so the values grid keeps its
            // current contents.
            if (Entro)
            {
                switch (QuienLlama)
                {
                    // For example, QuienLlama "factor3" adds only the row whose artf_id is 3,
                    // leaving a single factor to pick from.
                    case "factor2":
                        foreach (DataRow Fila in dtFactores.Rows)
                        {
                            int Id = Convert.ToInt32(Fila["artf_id"]);
                            if (Id == 2)
                            {
                                dgvFactores.Rows.Add(Fila["artf_id"], Fila["artf_nombre"]);
                            }
                        }
                        break;

                    case "factor3":
                        foreach (DataRow Fila in dtFactores.Rows)
                        {
                            int Id = Convert.ToInt32(Fila["artf_id"]);
                            if (Id == 3)
                            {
                                dgvFactores.Rows.Add(Fila["artf_id"], Fila["artf_nombre"]);
                            }
                        }
                        break;

                    case "factor4":
                        foreach (DataRow Fila in dtFactores.Rows)
                        {
                            int Id = Convert.ToInt32(Fila["artf_id"]);
                            if (Id == 4)
                            {
                                dgvFactores.Rows.Add(Fila["artf_id"], Fila["artf_nombre"]);
                            }
                        }
                        break;

                    default:
                        foreach (DataRow Fila in dtFactores.Rows)
                        {
                            dgvFactores.Rows.Add(Fila["artf_id"], Fila["artf_nombre"]);
                        }
                        break;
                }

                ListaValores();
            }
            dgvFactores.RowEnter += dgvFactores_RowEnter;
        }

        /// <summary>
        /// The value buttons are hidden first and shown again only for factor ids 2, 3 and 4; for
        /// any other id Lista stays an empty new table, so the values grid is just cleared.
        /// </summary>
        private void ListaValores()
        {
            DataTable Lista = new DataTable();
            MostrarBotones(false);
            bool Entro = ClassAb.GridWhithRowsSel(dgvFactores,0);
            if (Entro)
            {
                int Fila = dgvFactores.SelectedRows[0].Index;
                int Id = Convert.ToInt32(dgvFactores.Rows[Fila].Cells[dgvcIdFactor.Name].Value);
                switch (Id)
                {
                    case 2:
                        Lista = ClassArtFactLoc.ListaFactores2();
                        MostrarBotones(true);
                        break;

                    case 3:
                        Lista = ClassArtFactLoc.ListaFactores3();
                        MostrarBotones(true);
                        break;

                    case 4:
                        Lista = ClassArtFactLoc.ListaFactores4();
                        MostrarBotones(true);
                        break;
                }
            }
            LlenarGridValores(Lista);
        }


        private void LlenarGridValores(DataTable dtValores)
        {
            dgvValores.Rows.Clear();
            bool Entro = ClassAb.DatatableWhithRows(dtValores);
            if (Entro)
            {
                foreach (DataRow Fila in dtValores.Rows)
                {
                    // Values go first and ids second, matching the column order dgvcValor then the
                    // hidden dgvcIdValor.
                    dgvValores.Rows.Add(Fila["artf_valor"], Fila["artf_id"]);
                }
            }
        }

        private void MostrarBotones(bool mostrar)
        {
            panNuevoValor.Visible = mostrar;
            panModificarValor.Visible = mostrar;
            panBorrarValor.Visible = mostrar;
        }

        /// <summary>
        /// The value is stored as text from the visible cell, not as its id.
        /// </summary>
        private void SeleccionarValor()
        {
            bool A = ClassAb.GridWhithRowsSel(dgvValores, 0);
            if (A)
            {
                int Fila = dgvValores.SelectedRows[0].Index;
                claseTemporalv.Teclado[0] = dgvValores.Rows[Fila].Cells[dgvcValor.Name].Value.ToString();
                claseTemporalv.Seleccionado = true;
                Close();
            }
        }

        /// <summary>
        /// Fila and Id stay at 0 when the check fails; the second block runs only when A is still
        /// true, so those defaults are never used.
        /// </summary>
        private void ModificarFactor()
        {
            int Fila = 0;
            int Id = 0;
            string cad = string.Empty;
            bool A = ClassAb.GridWhithRowsSel(dgvFactores, 0);
            if (A)
            {
                Fila = dgvFactores.SelectedRows[0].Index;
                Id = Convert.ToInt32(dgvFactores.Rows[Fila].Cells[dgvcIdFactor.Name].Value);
                cad = dgvFactores.Rows[Fila].Cells[dgvcFactor.Name].Value.ToString();
                // ValidarFactor allows only ids above 2: id 2 gives 2 > 2 false, so the alert
                // shows and no dialog opens, while id 3 passes.
                A = ValidarFactor(Id);
            }

            if (A)
            {
                using (frmEditarSingleLine form = new frmEditarSingleLine())
                {
                    form.IdItem = Id;
                    form.Itemm = cad;
                    form.QuienLlama = "artfactores";
                    form.ShowDialog();
                }

                // After the dialog closes, the factor is read again by id and its Nombre written
                // back to the cell, so the grid shows what was saved even if the dialog was
                // cancelled.
                ClassArtFactLoc = new claseArtFactoresLocal(Id);
                dgvFactores.Rows[Fila].Cells[dgvcFactor.Name].Value = ClassArtFactLoc.Nombre;
            }
            dgvFactores.Focus();
        }

        private void NuevoValor()
        {
            // Both grids must pass the check, so this path needs a selected value row as well as a
            // selected factor.
            bool A = ClassAb.GridWhithRowsSel(dgvFactores, 0);
            if (A)
            {
                A = ClassAb.GridWhithRowsSel(dgvValores, 0);
            }

            if (A)
            {
                int Fila = dgvFactores.SelectedRows[0].Index;
                int Id = Convert.ToInt32(dgvFactores.Rows[Fila].Cells[dgvcIdFactor.Name].Value);
                string cad = dgvFactores.Rows[Fila].Cells[dgvcFactor.Name].Value.ToString();
                using (frmEditarSingleLine form = new frmEditarSingleLine())
                {
                    form.Titulo = cad;
                    // The factor id is appended to the caller tag, e.g. factor 4 gives
                    // "artfactoresvalor4".
                    form.QuienLlama = "artfactoresvalor" + Id;
                    form.ShowDialog();
                }
                // Reloads the whole values list so a newly added row appears.
                ListaValores();
            }
        }

        private void ModificarValor()
        {
            bool A = ClassAb.GridWhithRowsSel(dgvFactores, 0);
            if (A)
            {
                A = ClassAb.GridWhithRowsSel(dgvValores, 0);
            }

            if (A)
            {
                int Fila = dgvFactores.SelectedRows[0].Index;
                int Id = Convert.ToInt32(dgvFactores.Rows[Fila].Cells[dgvcIdFactor.Name].Value);
                string cad = dgvFactores.Rows[Fila].Cells[dgvcFactor.Name].Value.ToString();

                // The id comes from the hidden column and the text from the visible one; the id is
                // used later to read the stored value back.
                int FilaValor = dgvValores.SelectedRows[0].Index;
                int IdValor = Convert.ToInt32(dgvValores.Rows[FilaValor].Cells[dgvcIdValor.Name].Value);
                string cadValor = dgvValores.Rows[FilaValor].Cells[dgvcValor.Name].Value.ToString();

                using (frmEditarSingleLine form = new frmEditarSingleLine())
                {
                    form.IdItem = IdValor;
                    form.Itemm = cadValor;
                    form.Titulo = cad;
                    form.QuienLlama = "artfactoresvalor" + Id;
                    form.ShowDialog();
                }

                // Only the edited cell is refreshed, with the decimal read back by value id; for
                // ids other than 2, 3 and 4 the cell is left as it was.
                switch (Id)
                {
                    case 2:
                        decimal ValorX = ClassArtFactLoc.LeerFactores2(IdValor);
                        dgvValores.Rows[FilaValor].Cells[dgvcValor.Name].Value = ValorX;
                        break;

                    case 3:
                        decimal ValorY = ClassArtFactLoc.LeerFactores3(IdValor);
                        dgvValores.Rows[FilaValor].Cells[dgvcValor.Name].Value = ValorY;
                        break;

                    case 4:
                        decimal ValorZ = ClassArtFactLoc.LeerFactores4(IdValor);
                        dgvValores.Rows[FilaValor].Cells[dgvcValor.Name].Value = ValorZ;
                        break;
                }
            }
        }

        private void BorrarValor()
        {
            // This check is passed 1 as its second argument, where the other calls pass 0.
            bool A = ClassAb.GridWhithRowsSel(dgvValores, 1);
            if (A)
            {
                Alerta(TipoAlerta.Pregunta, "FACTORES", "DESEA CONTINUAR ?");
                A = Respuesta;
            }

            long Siguiente = 0;
            if (A)
            {
                int Fila = dgvFactores.SelectedRows[0].Index;
                int Id = Convert.ToInt32(dgvFactores.Rows[Fila].Cells[dgvcIdFactor.Name].Value);

                // Each branch follows the same order: check the value id, get the next consecutive
                // number, delete with it, run the sync, then drop the grid row and report success.
                switch (Id)
                {
                    case 2:
                        Fila = dgvValores.SelectedRows[0].Index;
                        int IdValor2 = Convert.ToInt32(dgvValores.Rows[Fila].Cells[dgvcIdValor.Name].Value);
                        // ValidarValor refuses value id 1 (1 > 1 is false) and accepts 2 and
                        // above.
                        A = ValidarValor(IdValor2);
                        if (A)
                        {
                            Siguiente = ClassArtFact.SiguienteConsecutivo2();
                            ClassArtFact.DeleteFactores2(IdValor2, Siguiente);
                            SincronizarDB("ARTICULOS");
                            dgvValores.Rows.RemoveAt(Fila);
                            Alerta(TipoAlerta.Correcto, "FACTORES", "VALOR BORRADO");
                        }
                        break;

                    case 3:
                        Fila = dgvValores.SelectedRows[0].Index;
                        int IdValor3 = Convert.ToInt32(dgvValores.Rows[Fila].Cells[dgvcIdValor.Name].Value);
                        A = ValidarValor(IdValor3);
                        if (A)
                        {
                            Siguiente = ClassArtFact.SiguienteConsecutivo3();
                            ClassArtFact.DeleteFactores3(IdValor3, Siguiente);
                            SincronizarDB("ARTICULOS");
                            dgvValores.Rows.RemoveAt(Fila);
                            Alerta(TipoAlerta.Correcto, "FACTORES", "VALOR BORRADO");
                        }
                        break;

                    case 4:
                        Fila = dgvValores.SelectedRows[0].Index;
                        int IdValor4 = Convert.ToInt32(dgvValores.Rows[Fila].Cells[dgvcIdValor.Name].Value);
                        A = ValidarValor(IdValor4);
                        if (A)
                        {
                            Siguiente = ClassArtFact.SiguienteConsecutivo4();
                            ClassArtFact.DeleteFactores4(IdValor4, Siguiente);
                            SincronizarDB("ARTICULOS");
                            dgvValores.Rows.RemoveAt(Fila);
                            Alerta(TipoAlerta.Correcto, "FACTORES", "VALOR BORRADO");
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Shows a warning and returns focus to the factor grid when the id is 2 or lower.
        /// </summary>
        private bool ValidarFactor(int idfactor)
        {
            bool R = idfactor > 2;
            if (!R)
            {
                Alerta(TipoAlerta.Alerta, "FACTORES", "NO PUEDE MODIFICAR ESTE FACTOR");
                dgvFactores.Focus();
            }
            return R;
        }

        /// <summary>
        /// On refusal, focus goes to the factor grid, not the values grid.
        /// </summary>
        private bool ValidarValor(int idvalor)
        {
            bool R = idvalor > 1;
            if (!R)
            {
                Alerta(TipoAlerta.Alerta, "FACTORES", "NO PUEDE BORRAR ESTE VALOR");
                dgvFactores.Focus();
            }
            return R;
        }

        /// <summary>
        /// The message box is added as an owned form only while it is open and is removed before
        /// disposal; Respuesta is cleared first so a stale answer from an earlier question cannot
        /// carry over.
        /// </summary>
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            Respuesta = false;
            using (frmMessageBox form = new frmMessageBox())
            {
                AddOwnedForm(form);
                form._Tipo = tipo;
                form._Titulo = Titulo;
                form._Mensaje = Mensaje;
                form._Ventana = "frmArticulosFactores";
                form.ShowDialog();
                RemoveOwnedForm(form);
            }
        }

        /// <summary>
        /// Runs the frmLoader "importandonube" job for the given section modally, so the delete
        /// branch waits for it to finish before removing the grid row.
        /// </summary>
        private void SincronizarDB(string importando)
        {
            using (frmLoader form = new frmLoader())
            {
                form._Mensaje = "IMPORTANDO NUBE";
                form._Trabajo = "importandonube";
                form._InfoPorImportar = importando;
                form._MostrarAlerta = true;
                form.ShowDialog();
            }
        }
        #endregion
    }
}
