/*
 * Edits the father's and mother's details and photos for the child IdNinio. Shown loads a
 * claseNiniosFamiliares for that child and copies its fields into the text boxes and picture
 * boxes. Clicking a picture opens a file dialog, shows the image and keeps only its path. Saving,
 * from the menu or Page Down, first creates the row if needed and then updates the text fields. It
 * then sends each photo whose path was chosen. On success it shows a notice and closes; on failure
 * it shows an error and stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Padre y madre del niño IdNinio (niniosdatosfamiliares): datos y fotos. Las fotos se
    /// guardan aparte y solo cuando se eligio una nueva.
    /// </summary>
    public partial class frmEditarNinioFamiliares : Form
    {
        /// <summary>
        /// Used only at save time, to turn a chosen photo path into bytes.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// An empty path means no new photo was picked, so saving leaves the stored photo as it is.
        /// </summary>
        private string _rutapadre = string.Empty;
        private string _rutamadre = string.Empty;

        /// <summary>
        /// This is created in Shown, not in the constructor. GuardarFamiliares reads it, so saving
        /// depends on Shown having run first.
        /// </summary>
        private claseNiniosFamiliares ClassFamiliares;
        private claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// IdNinio must be set before the form is shown, because it keys the load, the insert and
        /// every update.
        /// </summary>
        public int IdNinio { get; set; }
        public string NombreNinio { get; set; } = string.Empty;

        public frmEditarNinioFamiliares()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escape closes without saving, and Page Down saves the same way the GUARDAR menu does.
        /// </summary>
        private void frmEditarNinioFamiliares_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                //Av Pag = Guardar
                case Keys.Next:
                    GuardarFamiliares();
                    break;
            }
        }

        /// <summary>
        /// The load happens here, after the caller has set IdNinio and NombreNinio on the already
        /// built form.
        /// </summary>
        private void frmEditarNinioFamiliares_Shown(object sender, EventArgs e)
        {
            lblNinio.Text = NombreNinio;
            ClassFamiliares = new claseNiniosFamiliares(IdNinio);
            txtPadreNombre.Text = ClassFamiliares._PadreNombre;
            txtPadreEstadoCivil.Text = ClassFamiliares._PadreEstadodoCivil;
            txtPadreOcupacion.Text = ClassFamiliares._PadreOcupacion;
            txtPadreOcupacionDireccion.Text = ClassFamiliares._PadreOcupacionDireccion;
            txtPadreOcupacionTelefono.Text = ClassFamiliares._PadreOcupacionTelefono;
            txtPadreTelefono.Text = ClassFamiliares._PadreTelefono;
            txtPadreCelular.Text = ClassFamiliares._PadreCelular;
            txtPadreCorreo.Text = ClassFamiliares._PadreCorreo;
            pbPadre.Image = ClassFamiliares._PadreFoto;
            txtMadreNombre.Text = ClassFamiliares._MadreNombre;
            txtMadreEstadoCivil.Text = ClassFamiliares._MadreEstadodoCivil;
            txtMadreOcupacion.Text = ClassFamiliares._MadreOcupacion;
            txtMadreOcupacionDireccion.Text = ClassFamiliares._MadreOcupacionDireccion;
            txtMadreOcupacionTelefono.Text = ClassFamiliares._MadreOcupacionTelefono;
            txtMadreTelefono.Text = ClassFamiliares._MadreTelefono;
            txtMadreCelular.Text = ClassFamiliares._MadreCelular;
            txtMadreCorreo.Text = ClassFamiliares._MadreCorreo;
            pbMadre.Image = ClassFamiliares._MadreFoto;
            txtPadreNombre.Focus();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarFamiliares();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pbPadre_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled, the previous path comes back, so an earlier choice is
            // not lost.
            _rutapadre = ElegirFoto(pbPadre, _rutapadre);
        }

        private void pbMadre_Click(object sender, EventArgs e)
        {
            _rutamadre = ElegirFoto(pbMadre, _rutamadre);
        }

        /// <summary>
        /// Only the path is kept; the file is read when saving.
        /// </summary>
        private string ElegirFoto(PictureBox pb, string ruta)
        {
            using (OpenFileDialog open = new OpenFileDialog())
            {
                open.Filter = "JPG(*.JPG,*.JPEG)|*.JPG|Bitmap(*.bmp)|*.bmp|PNG (*.PNG)|*.PNG";
                if (open.ShowDialog() == DialogResult.OK)
                {
                    // The preview appears at once, but the file is read again from its path at
                    // save time, so it must still exist then.
                    pb.Image = Image.FromFile(open.FileName);
                    return open.FileName;
                }
            }
            // On cancel, both the picture box and the returned path stay unchanged.
            return ruta;
        }

        private void GuardarFamiliares()
        {
            // A child saved in frmEditarNinio already has its row; one created elsewhere gets it
            // here, since the update changes nothing without it.
            if (ClassFamiliares._IdNinio == 0)
            {
                ClassFamiliares.InsertFamiliares(IdNinio);
            }
            // Every value is trimmed first. The result gates the photo uploads that follow.
            bool ok = ClassFamiliares.UpdateFamiliares(IdNinio,
                txtPadreNombre.Text.Trim(), txtPadreEstadoCivil.Text.Trim(), txtPadreOcupacion.Text.Trim(), txtPadreOcupacionDireccion.Text.Trim(),
                txtPadreOcupacionTelefono.Text.Trim(), txtPadreTelefono.Text.Trim(), txtPadreCelular.Text.Trim(), txtPadreCorreo.Text.Trim(),
                txtMadreNombre.Text.Trim(), txtMadreEstadoCivil.Text.Trim(), txtMadreOcupacion.Text.Trim(), txtMadreOcupacionDireccion.Text.Trim(),
                txtMadreOcupacionTelefono.Text.Trim(), txtMadreTelefono.Text.Trim(), txtMadreCelular.Text.Trim(), txtMadreCorreo.Text.Trim());
            // Each photo update runs only while ok is still true. For example, if the text update
            // succeeds but the father's photo fails, the mother's photo is skipped and the error
            // is shown.
            if (ok && _rutapadre.Length > 0)
            {
                ok = ClassFamiliares.UpdateFotoPapa(IdNinio, ClassAb.FileToByteArray(_rutapadre));
            }
            if (ok && _rutamadre.Length > 0)
            {
                ok = ClassFamiliares.UpdateFotoMama(IdNinio, ClassAb.FileToByteArray(_rutamadre));
            }
            // The text update may already be stored at this point. The form stays open with the
            // edits intact so the user can save again.
            if (!ok)
            {
                ClassAv.Alerta(TipoAlerta.Error, "NIÑOS", "FAMILIARES NO GUARDADOS");
                return;
            }
            ClassAv.Alerta(TipoAlerta.Aviso, "NIÑOS", "FAMILIARES GUARDADOS");
            Close();
        }
    }
}
