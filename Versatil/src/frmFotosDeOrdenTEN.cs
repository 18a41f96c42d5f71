/*
 * Edits the list of photo paths attached to one workshop order, held in a single-column grid that
 * serves as the working copy until it is saved. On show, CargarFotos reads the paths of both photo
 * tables, in order, into the grid. AgregarFoto and QuitarFoto change only the grid. GuardarFotos
 * replaces both stored tables with the grid's paths, the first fifteen in one table and the rest
 * in the other. ImprimirFotos writes the paths in pairs to the print table and opens the report,
 * and every selection change redraws the picture box from the file on disk.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Fotos de una orden de trabajo del taller: las rutas de hasta 30 fotos (las primeras 15 en
    /// tallerordenesfotos, las demas en tallerordenesfotos2, las dos tablas que lee la orden al
    /// enviarla por correo). IMPRIMIR las acomoda de dos en dos en tallerordenesfotosimprimir y
    /// muestra el reporte de imagenes.
    /// </summary>
    public partial class frmFotosDeOrdenTEN : Form
    {
        /// <summary>
        /// Each stored table holds fifteen path columns, so the form allows at most thirty photos.
        /// </summary>
        const int FotosPorTabla = 15;

        claseAssortedBase ClassAb = new claseAssortedBase();
        claseNorriDor ClassTaller = new claseNorriDor();
        claseMireDor ClassO;
        claseAssortedv ClassAv = new claseAssortedv();

        public int IdOrden { get; set; } = 0;
        /// <summary>
        /// Read after the question in GuardarFotos to decide whether to save.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmFotosDeOrdenTEN()
        {
            InitializeComponent();
        }

        private void frmFotosDeOrdenTEN_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmFotosDeOrdenTEN_Shown(object sender, EventArgs e)
        {
            // ClassO must exist before ImprimirFotos runs, because that method takes the folder of
            // the blank image from its CarpetaLocal.
            ClassO = new claseMireDor(1);
            Text = "FOTOS DE LA ORDEN " + IdOrden.ToString();
            CargarFotos();
        }

        private void toolAgregar_Click(object sender, EventArgs e)
        {
            AgregarFoto();
        }

        private void toolQuitar_Click(object sender, EventArgs e)
        {
            QuitarFoto();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarFotos();
        }

        private void toolImprimir_Click(object sender, EventArgs e)
        {
            ImprimirFotos();
        }

        private void toolSalida_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvFotos_SelectionChanged(object sender, EventArgs e)
        {
            MostrarFoto();
        }

        private void CargarFotos()
        {
            dgvFotos.Rows.Clear();
            // Table one is loaded before table two so the grid keeps the stored order, which
            // GuardarFotos relies on when it splits the list again.
            AgregarRutas(ClassTaller.LeerFotosOrden(IdOrden), "fot_ruta");
            AgregarRutas(ClassTaller.LeerFotosOrden2(IdOrden), "mfot_ruta");
            MostrarFoto();
        }

        private void AgregarRutas(DataTable dt, string prefijo)
        {
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow row in dt.Rows)
            {
                // Columns are named prefix plus 1 to 15, e.g. fot_ruta1; empty ones are skipped,
                // so gaps close up in the grid and disappear on the next save.
                for (int i = 1; i <= FotosPorTabla; i++)
                {
                    string ruta = row[prefijo + i.ToString()].ToString();
                    if (ruta.Length > 0) { dgvFotos.Rows.Add(ruta); }
                }
            }
        }

        private List<string> Rutas()
        {
            List<string> rutas = new List<string>();
            // Convert.ToString turns a null cell into an empty string, so the list never holds
            // null.
            foreach (DataGridViewRow row in dgvFotos.Rows) { rutas.Add(Convert.ToString(row.Cells["dgvcRuta"].Value)); }
            return rutas;
        }

        private void MostrarFoto()
        {
            pbFoto.Image = null;
            if (dgvFotos.SelectedRows.Count == 0) { return; }
            // Al agregar una fila la seleccion cambia antes de que la celda tenga su valor.
            string ruta = Convert.ToString(dgvFotos.SelectedRows[0].Cells["dgvcRuta"].Value);
            if (ruta.Length == 0 || !File.Exists(ruta)) { return; }
            // Se copia a memoria para no dejar el archivo abierto.
            pbFoto.Image = ClassAb.ByteArrayToImage(File.ReadAllBytes(ruta));
        }

        private void AgregarFoto()
        {
            // The limit is two tables of fifteen, which is 30 rows.
            if (dgvFotos.RowCount >= FotosPorTabla * 2)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "FOTOS", "MAXIMO " + (FotosPorTabla * 2).ToString() + " FOTOS");
                return;
            }
            using (OpenFileDialog dialogo = new OpenFileDialog())
            {
                dialogo.Filter = "Imagenes|*.jpg;*.jpeg;*.png;*.bmp";
                if (dialogo.ShowDialog(this) != DialogResult.OK) { return; }
                dgvFotos.Rows.Add(dialogo.FileName);
                // Selecting the new row raises SelectionChanged, which shows the chosen image.
                dgvFotos.Rows[dgvFotos.RowCount - 1].Selected = true;
            }
        }

        private void QuitarFoto()
        {
            if (!ClassAb.GridWhithRowsSel(dgvFotos, 0)) { return; }
            // This only touches the grid; the stored paths change when GUARDAR is used.
            dgvFotos.Rows.RemoveAt(dgvFotos.SelectedRows[0].Index);
        }

        private void GuardarFotos()
        {
            // Reset first so that only a true value set during the question dialog lets the save
            // go ahead.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "FOTOS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            List<string> rutas = Rutas();
            // Padding to thirty gives every index below a value: with 17 photos, table one gets 15
            // paths and table two gets 2 paths followed by 13 empty strings.
            while (rutas.Count < FotosPorTabla * 2) { rutas.Add(string.Empty); }
            // Both tables are cleared before inserting, so the stored set always matches the grid.
            ClassTaller.DeleteFotosOrden(IdOrden);
            ClassTaller.DeleteFotosOrden2(IdOrden);
            // Table one is always written, with fifteen empty strings when the grid is empty.
            ClassTaller.InsertFotosOrden(IdOrden, rutas[0], rutas[1], rutas[2], rutas[3], rutas[4], rutas[5], rutas[6], rutas[7],
                rutas[8], rutas[9], rutas[10], rutas[11], rutas[12], rutas[13], rutas[14]);
            // The second table is written only when there is a sixteenth photo.
            if (rutas[FotosPorTabla].Length > 0)
            {
                ClassTaller.InsertFotosOrden2(IdOrden, rutas[15], rutas[16], rutas[17], rutas[18], rutas[19], rutas[20], rutas[21],
                    rutas[22], rutas[23], rutas[24], rutas[25], rutas[26], rutas[27], rutas[28], rutas[29]);
            }
            ClassAv.Alerta(TipoAlerta.Informacion, "FOTOS", "FOTOS GUARDADAS");
        }

        /// <summary>
        /// Las fotos se imprimen de dos en dos; con un numero impar la ultima va junto a la imagen
        /// en blanco de la carpeta local, como al enviar la orden por correo.
        /// </summary>
        private void ImprimirFotos()
        {
            List<string> rutas = Rutas();
            if (rutas.Count == 0) { return; }
            // Example: 5 photos become 6 paths with the blank image last, inserted as the pairs
            // (1,2), (3,4) and (5, blank).
            if (rutas.Count % 2 == 1) { rutas.Add(ClassO.CarpetaLocal + "\\blanco_blanco.png"); }
            // The print table is cleared first so the report holds only the pairs written below.
            ClassTaller.DeleteFotosImprimir();
            for (int i = 0; i < rutas.Count; i += 2)
            {
                ClassTaller.InsertFotosImprimir(rutas[i], rutas[i + 1]);
            }
            using (frmMostrarReportesTEN frm = new frmMostrarReportesTEN())
            {
                frm.Mostrar = "imagenesnorridor";
                frm.IdOrden = IdOrden;
                // ShowDialog blocks until the report is closed, and the using block then disposes
                // it.
                frm.ShowDialog();
            }
        }
    }
}
