/*
 * A Windows Forms dialog that adds or renames an article template category through
 * claseArticulosPlantillasCategorias. The caller sets IdCategoria and Descripcion before showing
 * it, and Shown copies the text into txtNombre. Pressing GUARDAR or Enter runs the name check and
 * a confirmation question. If both pass, it inserts or updates, then imports from the cloud
 * through frmLoader, shows a notice and closes. Escape or SALIR closes without saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmEditarArticulosPlantillasCategorias : Form
    {

        ZalviVan.claseArticulosPlantillasCategorias ClassArtPlanCat = new ZalviVan.claseArticulosPlantillasCategorias();
        ZalviVan.claseAssorted ClassAssorted = new ZalviVan.claseAssorted();

        public frmEditarArticulosPlantillasCategorias()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Zero makes GuardarCategoria insert. Any other value makes it update that category,
        /// though only values above zero change the title.
        /// </summary>
        public int IdCategoria { get; set; } = 0;
        public string Descripcion { get; set; } = string.Empty;
        public bool Respuesta { get; set; } = false;

        private void frmEditarArticulosPlantillasCategorias_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        this.Close();
                    }
                    break;
            }
        }

        private void frmEditarArticulosPlantillasCategorias_Shown(object sender, EventArgs e)
        {
            if (IdCategoria > 0)
            {
                this.Text = "MODIFICAR CATEGORIA";
            }

            txtNombre.Text = Descripcion;
            // Puts the caret after the existing text, so "HERRAJES" leaves it at position 8 and
            // typing appends.
            txtNombre.SelectionStart = txtNombre.Text.Length;

            txtNombre.Focus();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarCategoria();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter here saves exactly like the GUARDAR menu item.
        /// </summary>
        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        GuardarCategoria();
                    }
                    break;
            }
        }

        private void GuardarCategoria()
        {
            if (ValidarTodo())
            {
                // Stored names are trimmed and uppercased, so "  herrajes " is saved as
                // "HERRAJES".
                var NombreCategoria = txtNombre.Text.Trim().ToUpper();
                // The next consecutive number is fetched before branching and passed to both the
                // insert and the update call.
                long IdCategoriAPlantilla = ClassArtPlanCat.SiguienteConsecutivo();

                if (IdCategoria == 0)
                {
                    ClassArtPlanCat.InsertCategoria(IdCategoriAPlantilla, NombreCategoria, 1);
                    // Each successful write is followed by a modal cloud import of
                    // "PRECOTIZACIONES" before the notice appears.
                    SincronizarDB("PRECOTIZACIONES");

                    Alerta(TipoAlerta.Informacion, "CATEGORIAS", "CATEGORIA INGRESADA");
                    this.Close();
                }
                else
                {
                    ClassArtPlanCat.UpdateCategoria(IdCategoriAPlantilla, IdCategoria, NombreCategoria);
                    SincronizarDB("PRECOTIZACIONES");

                    Alerta(TipoAlerta.Informacion, "CATEGORIAS", "CATEGORIA MODIFICADA");
                    this.Close();
                }
            }
        }

        private bool ValidarTodo()
        {
            // The question dialog appears only for a non-empty name. The result is then whatever
            // Respuesta holds after that dialog closes.
            bool Resultado = ValidarNombre();
            if (Resultado)
            {
                Alerta(TipoAlerta.Pregunta, "CATEGORIAS", "DESEA CONTINUAR ?");
                Resultado = Respuesta;
            }
            return Resultado;
        }

        private bool ValidarNombre()
        {
            var Resultado = true;
            // A name of only spaces counts as empty and returns focus to the box.
            if (txtNombre.Text.Trim().Length == 0)
            {
                Alerta(TipoAlerta.Validacion, "CATEGORIAS", "INGRESAR NOMBRE");
                Resultado = false;
                txtNombre.Focus();
                return Resultado;
            }
            return Resultado;
        }


        private void Alerta(ZalviVan.TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // Respuesta is cleared before every dialog, so an earlier answer cannot carry into a
            // later question.
            Respuesta = false;
            using (var oMessageBox = new frmMessageBox())
            {
                // The dialog is owned by this form only while it is shown and is detached before
                // disposal.
                this.AddOwnedForm(oMessageBox);
                oMessageBox._Tipo = tipo;
                oMessageBox._Titulo = Titulo;
                oMessageBox._Mensaje = Mensaje;
                oMessageBox._Ventana = "frmEditarArticulosPlantillasCategorias";
                oMessageBox.ShowDialog();
                this.RemoveOwnedForm(oMessageBox);
            }
        }

        private void SincronizarDB(string importando)
        {
            using (var oLoade = new frmLoader())
            {
                oLoade._Mensaje = "IMPORTANDO NUBE";
                oLoade._Trabajo = "importandonube";
                oLoade._InfoPorImportar = importando;
                oLoade._MostrarAlerta = true;
                // Blocks until the loader closes, so SincronizarDB returns only after the import
                // dialog ends.
                oLoade.ShowDialog();

            }
        }

        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolGuardar;
        private GroupBox groupBox1;
        private TextBox txtNombre;
        private Label label5;
        private ToolStripMenuItem toolSalir;

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview lets the form's KeyDown see Escape even while txtNombre has focus. The
        /// default title "NUEVA CATEGORIA" remains unless Shown replaces it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarArticulosPlantillasCategorias));
            menuStrip1 = new MenuStrip();
            toolGuardar = new ToolStripMenuItem();
            toolSalir = new ToolStripMenuItem();
            groupBox1 = new GroupBox();
            txtNombre = new TextBox();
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
            menuStrip1.TabIndex = 21;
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
            toolGuardar.Click += toolGuardar_Click;
            // 
            // toolSalir
            // 
            toolSalir.Image = Properties.Resources.salir32;
            toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            toolSalir.Name = "toolSalir";
            toolSalir.Size = new Size(47, 49);
            toolSalir.Text = "SALIR";
            toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            toolSalir.Click += ToolSalir_Click;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            groupBox1.Controls.Add(txtNombre);
            groupBox1.Controls.Add(label5);
            groupBox1.Location = new Point(12, 65);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(760, 184);
            groupBox1.TabIndex = 22;
            groupBox1.TabStop = false;
            // 
            // txtNombre
            // 
            txtNombre.Anchor = AnchorStyles.Top;
            txtNombre.BorderStyle = BorderStyle.FixedSingle;
            txtNombre.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNombre.Location = new Point(138, 59);
            txtNombre.Name = "txtNombre";
            txtNombre.Size = new Size(500, 33);
            txtNombre.TabIndex = 0;
            txtNombre.KeyDown += txtNombre_KeyDown;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top;
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.Location = new Point(138, 43);
            label5.Name = "label5";
            label5.Size = new Size(53, 13);
            label5.TabIndex = 1;
            label5.Text = "NOMBRE";
            // 
            // frmEditarArticulosPlantillasCategorias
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
            Name = "frmEditarArticulosPlantillasCategorias";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "NUEVA CATEGORIA";
            Shown += frmEditarArticulosPlantillasCategorias_Shown;
            KeyDown += frmEditarArticulosPlantillasCategorias_KeyDown;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
