/*
 * Shows a dialog that creates a resource type or renames an existing one. When IdRecursoTipo is
 * above zero, the Shown event loads that record and retitles the form for modification. Saving can
 * start from the Guardar menu item, from Enter in the name box, or from Page Down anywhere on the
 * form. It validates the cleaned name and asks for confirmation. It then inserts or updates using
 * the next consecutive number, runs a cloud import through a modal loader, and closes. Every
 * message goes through Alerta, and ValidarTodo reads Respuesta after that dialog closes as the
 * yes/no answer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmEditarRecursosTipos : Form
    {
        public frmEditarRecursosTipos()
        {
            // The default instance lets ValidarNombre run its duplicate check in new mode.
            // CargarRecurso replaces it with one built from the id when editing.
            ClassRecurTipoLocal = new claseRecursosTiposLocal();
            InitializeComponent();
        }

        claseAssortedBase ClassAb = new claseAssortedBase();
        public int IdRecursoTipo { get; set; }
        public bool Respuesta { get; set; }
        /// <summary>
        /// Holds the upper-cased original name, set only in edit mode. In new mode it stays null,
        /// so the comparison in ValidarNombre always differs and the duplicate check always runs.
        /// </summary>
        private string _NombreRecurso;
        private claseRecursosTipos ClassRecurTipo = new claseRecursosTipos();
        private claseRecursosTiposLocal ClassRecurTipoLocal;

        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolGuardar;
        private ToolStripMenuItem toolSalir;
        private GroupBox groupBox1;
        private TextBox txtNombreRecurso;
        private Label label5;

        #region EVENTOS FORMULARIO

        private void FrmEditarRecursosTipos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // Keys.Next is Page Down. KeyPreview is true, so the form receives this key even
                // while the text box has focus.
                case Keys.Next:
                    GuardarRecurso();
                    break;
            }
        }

        private void FrmEditarRecursosTipos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void ToolGuardar_Click(object sender, EventArgs e)
        {
            GuardarRecurso();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region TRATAMIENTOS DE TECLAS

        private void TxtNombreRecurso_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    GuardarRecurso();
                    break;
            }
        }

        #endregion

        #region FUNCIONES Y PROCEDIMIENTOS

        #region INICIALIZAR

        private void Inicializar()
        {
            CargarRecurso();
            txtNombreRecurso.Focus();
            // Puts the caret after the loaded name instead of selecting it.
            txtNombreRecurso.SelectionStart = txtNombreRecurso.Text.Length;
        }

        #endregion

        #region CARGAR RECURSO

        private void CargarRecurso()
        {
            if (IdRecursoTipo > 0)
            {
                Text = "MODIFICAR TIPO DE RECURSO";
                ClassRecurTipoLocal = new claseRecursosTiposLocal(IdRecursoTipo);
                txtNombreRecurso.Text = ClassRecurTipoLocal.Nombre;
                // The name is stored upper-cased so that changing only its letter case, such as
                // "Sala" to "SALA", matches and skips the duplicate lookup.
                _NombreRecurso = ClassRecurTipoLocal.Nombre.ToUpper();
            }
        }

        #endregion

        #region GUARDAR RECURSO

        private void GuardarRecurso()
        {
            var correcto = ValidarTodo();
            if (correcto)
            {
                // The consecutive number is fetched before branching, so both insert and update
                // receive it.
                var Consecutivo = ClassRecurTipo.SiguienteConsecutivo();
                var nombre = ClassAb.LimpiarString(txtNombreRecurso.Text.Trim());
                if (IdRecursoTipo > 0)
                {
                    ClassRecurTipo.UpdateRecursoTipo(Consecutivo, IdRecursoTipo, nombre);
                    SincronizarDB("RECURSOS TIPOS");
                    Alerta(TipoAlerta.Informativo, "RECURSOS", "TIPO MODIFICADO");
                    Close();
                }
                else
                {
                    ClassRecurTipo.InsertRecursoTipo(Consecutivo, nombre, 1);
                    SincronizarDB("RECURSOS TIPOS");
                    Alerta(TipoAlerta.Informativo, "RECURSOS", "TIPO INGRESADO");
                    Close();
                }
            }
        }

        #endregion

        #region VALIDACIONES EDICION

        private bool ValidarNombre()
        {
            var resultado = true;
            var nombre = ClassAb.LimpiarString(txtNombreRecurso.Text.Trim());
            if (nombre.Length == 0)
            {
                Alerta(TipoAlerta.Exclamacion, "RECURSOS", "INGRESAR NOMBRE");
                txtNombreRecurso.Focus();
                resultado = false;
            }
            else
            {
                // Compares case-insensitively against the original name. In edit mode an unchanged
                // name passes even though it already exists in the data.
                if (_NombreRecurso != nombre.ToUpper())
                {
                    var existe = ClassRecurTipoLocal.ExisteRecursoTipo(nombre);
                    if (existe)
                    {
                        Alerta(TipoAlerta.Exclamacion, "RECURSOS", "NOMBRE YA EXISTE");
                        txtNombreRecurso.Focus();
                        resultado = false;
                    }
                }
            }
            return resultado;
        }

        private bool ValidarTodo()
        {
            var resultado = ValidarNombre();
            if (resultado)
            {
                // Alerta first sets Respuesta to false. If the yes/no dialog never sets it true,
                // ValidarTodo returns false and nothing is saved.
                Alerta(TipoAlerta.YesNo, "RECURSOS", "DESEA CONTINUAR ?");
                resultado = Respuesta;
            }
            return resultado;
        }

        #endregion

        #region ALERTA

        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // Clearing Respuesta here keeps an earlier answer from leaking into this prompt.
            Respuesta = false;
            using (var Alerta = new frmMessageBox())
            {
                // The message box is registered as an owned form only while it is shown, then
                // released before disposal.
                AddOwnedForm(Alerta);
                Alerta._Tipo = tipo;
                Alerta._Titulo = Titulo;
                Alerta._Mensaje = Mensaje;
                Alerta._Ventana = "frmEditarRecursosTipos";
                Alerta.ShowDialog();
                RemoveOwnedForm(Alerta);
            }
        }

        #endregion

        #region SINCRONIZAR BASE DE DATOS

        private void SincronizarDB(string importando)
        {
            // ShowDialog blocks until the loader closes, so the import finishes before the success
            // alert and Close run.
            using (var loader = new frmLoader() { _Mensaje = "IMPORTANDO NUBE", _Trabajo = "importandonube", _InfoPorImportar = importando, _MostrarAlerta = true })
            {
                loader.ShowDialog();
            }
        }
        #endregion

        #endregion

        #region DISEÑADOR

        protected override void Dispose(bool disposing)
        {
            // This disposes the designer components container, then the base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmEditarRecursosTipos));
            menuStrip1 = new MenuStrip();
            toolGuardar = new ToolStripMenuItem();
            toolSalir = new ToolStripMenuItem();
            groupBox1 = new GroupBox();
            txtNombreRecurso = new TextBox();
            label5 = new Label();
            menuStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = Color.Transparent;
            menuStrip1.Dock = DockStyle.None;
            menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            menuStrip1.Items.AddRange(new ToolStripItem[] { toolGuardar, toolSalir });
            menuStrip1.Location = new Point(9, 9);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(126, 53);
            menuStrip1.TabIndex = 22;
            menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            toolGuardar.Image = Properties.Resources.guardar32;
            toolGuardar.ImageScaling = ToolStripItemImageScaling.None;
            toolGuardar.Name = "toolGuardar";
            toolGuardar.Size = new Size(71, 49);
            toolGuardar.Text = "GUARDAR";
            toolGuardar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolGuardar.Click += new EventHandler(ToolGuardar_Click);
            // 
            // toolSalir
            // 
            toolSalir.Image = Properties.Resources.salir32;
            toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            toolSalir.Name = "toolSalir";
            toolSalir.Size = new Size(47, 49);
            toolSalir.Text = "SALIR";
            toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            toolSalir.Click += new EventHandler(ToolSalir_Click);
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            groupBox1.Controls.Add(txtNombreRecurso);
            groupBox1.Controls.Add(label5);
            groupBox1.Location = new Point(12, 65);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(760, 184);
            groupBox1.TabIndex = 23;
            groupBox1.TabStop = false;
            // 
            // txtNombreRecurso
            // 
            txtNombreRecurso.BorderStyle = BorderStyle.FixedSingle;
            txtNombreRecurso.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNombreRecurso.Location = new Point(128, 75);
            txtNombreRecurso.Name = "txtNombreRecurso";
            txtNombreRecurso.Size = new Size(500, 33);
            txtNombreRecurso.TabIndex = 2;
            txtNombreRecurso.KeyDown += new KeyEventHandler(TxtNombreRecurso_KeyDown);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.Location = new Point(128, 59);
            label5.Name = "label5";
            label5.Size = new Size(53, 13);
            label5.TabIndex = 3;
            label5.Text = "NOMBRE";
            // 
            // frmEditarRecursosTipos
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 261);
            Controls.Add(groupBox1);
            Controls.Add(menuStrip1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEditarRecursosTipos";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "NUEVO TIPO DE RECURSO";
            Shown += new EventHandler(FrmEditarRecursosTipos_Shown);
            KeyDown += new KeyEventHandler(FrmEditarRecursosTipos_KeyDown);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

    }
}
