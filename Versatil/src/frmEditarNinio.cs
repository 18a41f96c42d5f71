/*
 * Creates or edits one child record, and then opens the address, family, medical and schedule
 * windows for it. On Shown, the turn, level and classroom lists are bound, and the stored child is
 * copied into the controls only when IdNinio is above zero. Saving, from the menu or with Page
 * Down, runs the name, fee and duplicate checks and reads the chosen photo into bytes, shrinking
 * large ones through a temporary JPEG. It then updates the existing record, or inserts a new one
 * and adopts its id. The steps share IdNinio, RutaFoto and the Respuesta answer set around each
 * Alerta dialog, and Enter moves focus through the fields in a fixed order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil;

public class frmEditarNinio : Form
{
    /// <summary>
    /// Used only for ImgScale when a chosen photo is large enough to be shrunk before saving.
    /// </summary>
    claseAssortedBase ClassAb = new claseAssortedBase();
    //EN EDITAR NIÑOS EL ID = 0 ES PARA UN NIÑO NUEVO
    public int IdNinio { get; set; }
    /// <summary>
    /// ValidarNombre compares Nombres, Paterno and Materno with the trimmed, upper-cased text
    /// boxes. CargarNinio does not fill them, and if they are never assigned they stay null, so
    /// every comparison differs and the duplicate search always runs.
    /// </summary>
    public string Nombres { get; set; }
    public string Paterno { get; set; }
    public string Materno { get; set; }
    /// <summary>
    /// Within this class Respuesta is only ever set to false, in Alerta. A true value read after a
    /// question can only have been set by code outside this class while the dialog was open.
    /// </summary>
    public bool Respuesta { get; set; }
    /// <summary>
    /// Holds the path of the photo to store on the next save, and empty means no new photo.
    /// GuardarNinio may point it at the scaled copy imgninio.jpg in the startup folder.
    /// </summary>
    private string RutaFoto;
    /// <summary>
    /// The es-MX culture is used both to validate and to convert the fee, so the two agree on
    /// separators. For example, "1,234.50" reads as 1234.50.
    /// </summary>
    System.Globalization.CultureInfo mexico;
    /// <summary>
    /// CargarNinio replaces this with an instance built from IdNinio when editing. The same object
    /// then serves the save, the duplicate search and the photo updates.
    /// </summary>
    ZalviVan.claseNiniosa ClassNinios;
    ZalviVan.claseNiniosFamiliares ClassFamiliares;
    ZalviVan.claseTurnos ClassTurnos;
    ZalviVan.claseNiveles ClassNiv;
    ZalviVan.claseAulas ClassAulas;
    /// <summary>
    /// InitializeComponent never assigns components, so it stays null and Dispose only calls the
    /// base.
    /// </summary>
    private IContainer components = null;
    private Label lblGuardar;
    private PictureBox pbGuardar;
    private Label label5;
    private TextBox txtNombres;
    private PictureBox pbNinio;
    private TextBox txtTelefono;
    private Label label2;
    private Label lblObservaciones;
    private TextBox txtObservaciones;
    private Label label10;
    private MenuStrip menuStrip1;
    private ToolStripMenuItem toolGuardar;
    private PictureBox pbDeleteLogo;
    private Label label1;
    private ComboBox cbTurno;
    private TextBox txtCuota;
    private Label label15;
    private ToolStripMenuItem toolDireccion;
    private GroupBox groupBox1;
    private TextBox txtApellidoMaterno;
    private Label label4;
    private TextBox txtApellidoPaterno;
    private Label label3;
    private Label label7;
    private TextBox txtAnios;
    private Label label6;
    private DateTimePicker dtpNacimiento;
    private TextBox txtLugarNacimiento;
    private Label label9;
    private TextBox txtCurp;
    private Label label11;
    private Label label13;
    private ComboBox cbAula;
    private Label label12;
    private ComboBox cbNivel;
    private Label label14;
    private TextBox txtBecaFolio;
    private ToolStripMenuItem toolFamiliares;
    private ToolStripMenuItem toolDatosMedicos;
    private ToolStripMenuItem toolHorario;
    private ToolStripMenuItem toolSalir;

    /// <summary>
    /// Only the controls and helper objects are created here. The combo lists are bound later, in
    /// the Shown handler.
    /// </summary>
    public frmEditarNinio()
    {
        InitializeComponent();
        RutaFoto = string.Empty;
        mexico = new System.Globalization.CultureInfo("es-MX");
        ClassNinios = new ZalviVan.claseNiniosa();
        ClassFamiliares = new ZalviVan.claseNiniosFamiliares();
        ClassTurnos = new ZalviVan.claseTurnos();
        ClassNiv = new ZalviVan.claseNiveles();
        ClassAulas = new ZalviVan.claseAulas();
    }

    /// <summary>
    /// Stretches the window past the working area by 10 px on each side horizontally and 10 px
    /// vertically, which pushes the window border off screen.
    /// </summary>
    private void frmEditarNinio_Load(object sender, EventArgs e)
    {
        Location = new Point(-10, 0);
        // For a 1366 x 728 working area, the form becomes 1386 x 738 placed at (-10, 0).
        Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
        Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
    }

    private void frmEditarNinio_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is true, so the form sees these keys before the focused control does. Escape
        // closes the form from any field.
        switch (e.KeyCode)
        {
            case Keys.Escape:
                Close();
                break;
            //Av Pag = Guardar
            case Keys.Next:
                // Runs the same save path as the GUARDAR menu item, validation included.
                GuardarNinio();
                break;
        }
    }

    /// <summary>
    /// Lists are bound in Shown rather than Load, and before CargarNinio. When an existing child is
    /// loaded, the SelectedValue assignments need the DataSource already in place to match an id.
    /// </summary>
    private void frmEditarNinio_Shown(object sender, EventArgs e)
    {
        //LISTA TURNOS
        cbTurno.DisplayMember = "tur_nombre";
        // DisplayMember and ValueMember are set before DataSource, so the binding uses those
        // columns as soon as the list arrives.
        cbTurno.ValueMember = "tur_id";
        cbTurno.DataSource = ClassTurnos.ListaTurnos();
        // Setting SelectedIndex to 0 throws if the returned list has no rows, so each catalog
        // needs at least one entry.
        cbTurno.SelectedIndex = 0;
        //LISTA NIVEL
        cbNivel.DisplayMember = "niv_nombre";
        cbNivel.ValueMember = "niv_id";
        cbNivel.DataSource = ClassNiv.ListaNiveles();
        cbNivel.SelectedIndex = 0;
        //LISTA AULA
        cbAula.DisplayMember = "aul_nombre";
        cbAula.ValueMember = "aul_id";
        cbAula.DataSource = ClassAulas.ListaAulas();
        cbAula.SelectedIndex = 0;
        // For a new child, the three combos keep the first row chosen above.
        CargarNinio();
    }

    private void toolGuardar_Click(object sender, EventArgs e)
    {
        GuardarNinio();
    }

    /// <summary>
    /// The menu handlers only forward to helpers. The address, family, medical and schedule helpers
    /// each refuse to open while IdNinio is still 0.
    /// </summary>
    private void toolDireccion_Click(object sender, EventArgs e)
    {
        Direcciones();
    }

    private void toolFamiliares_Click(object sender, EventArgs e)
    {
        Familiares();
    }

    private void toolDatosMedicos_Click(object sender, EventArgs e)
    {
        Medicos();
    }

    private void toolHorario_Click(object sender, EventArgs e)
    {
        Horarios();
    }

    private void ToolSalir_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Only the file path is stored here. The bytes are read and possibly shrunk when the child is
    /// saved.
    /// </summary>
    private void pbNinio_Click(object sender, EventArgs e)
    {
        OpenFileDialog open = new OpenFileDialog();
        open.DefaultExt = "*.jpg";
        // Setting FileName to the pattern pre-fills the dialog's name box with it.
        open.FileName = "*.jpg";
        open.Filter = "JPG(*.JPG,*.JPEG)|*.JPG|Bitmap(*.bmp)|*.bmp|PNG (*.PNG)|*.PNG";
        DialogResult result = open.ShowDialog();
        if (result == DialogResult.OK)
        {
            RutaFoto = open.FileName;
            // The Image is only for display. GuardarNinio opens the file again from RutaFoto
            // rather than reusing this object.
            pbNinio.Image = Image.FromFile(open.FileName);
        }
    }

    /// <summary>
    /// With IdNinio == 0 nothing is stored yet, so only the form state is cleared. For a stored
    /// child, an empty byte array is written after the user confirms.
    /// </summary>
    private void pbDeleteLogo_Click(object sender, EventArgs e)
    {
        if (IdNinio == 0)
        {
            RutaFoto = string.Empty;
            pbNinio.Image = null;
        }
        else
        {
            Alerta(ZalviVan.TipoAlerta.Pregunta, "BORRAR FOTO", "DESEA CONTINUAR ?");
            // Respuesta is set to false by Alerta before the dialog is shown. The photo is cleared
            // only if it is true afterwards.
            if (Respuesta)
            {
                RutaFoto = string.Empty;
                pbNinio.Image = null;
                // An empty array, not null, is what UpdateFoto receives when the photo is cleared.
                byte[] vacio = new byte[] { };
                ClassNinios.UpdateFoto(IdNinio, vacio);
            }
        }
    }

    /// <summary>
    /// Recomputes the age text against today whenever the birth date changes. For a loaded child,
    /// the value stored in txtAnios is replaced as soon as this event fires.
    /// </summary>
    private void dtpNacimiento_ValueChanged(object sender, EventArgs e)
    {
        txtAnios.Text = EdadNinio(DateTime.Now.Date, dtpNacimiento.Value.Date);
    }

    /// <summary>
    /// Each Return handler moves focus one step along the same chain: names, both surnames, birth
    /// date, age, birthplace, CURP, phone, turn, level, classroom, scholarship folio, fee and
    /// observations. The read-only age box still takes focus through Focus().
    /// </summary>
    private void txtNombres_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Return:
                txtApellidoPaterno.Focus();
                break;
        }
    }

    private void txtApellidoPaterno_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Return:
                txtApellidoMaterno.Focus();
                break;
        }
    }

    private void txtApellidoMaterno_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Return:
                dtpNacimiento.Focus();
                break;
        }
    }

    private void dtpNacimiento_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Return:
                txtAnios.Focus();
                break;
        }
    }

    private void txtAnios_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Return:
                txtLugarNacimiento.Focus();
                break;
        }
    }

    private void txtLugarNacimiento_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Return:
                txtCurp.Focus();
                break;
        }
    }

    private void txtCurp_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Return:
                txtTelefono.Focus();
                break;
        }
    }

    private void txtTelefono_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Return:
                cbTurno.Focus();
                break;
        }
    }

    private void cbTurno_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Return:
                cbNivel.Focus();
                break;
        }
    }

    private void cbNivel_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Return:
                cbAula.Focus();
                break;
        }
    }

    private void cbAula_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Return:
                txtBecaFolio.Focus();
                break;
        }
    }

    private void txtBecaFolio_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Return:
                txtCuota.Focus();
                break;
        }
    }

    private void txtCuota_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Return:
                txtObservaciones.Focus();
                break;
        }
    }

    //CALCULO DE LA EDAD
    private string EdadNinio(DateTime FechaHoy, DateTime FechaNacimiento)
    {
        Int32 Años;
        Int32 Meses;
        Int32 Dias;
        string Cadena = string.Empty;
        try
        {
            // Each part is subtracted separately and then borrowed from. A month difference of
            // zero or less borrows a year, and a negative day difference borrows a month whose
            // length is that of the month before today's.
            Años = (FechaHoy.Year - FechaNacimiento.Year);
            Meses = (FechaHoy.Month - FechaNacimiento.Month);
            Dias = (FechaHoy.Day - FechaNacimiento.Day);
            //Si el mes es menor o igual a cero se toma un año
            //y se agregan 12 meses
            if (Meses <= 0)
            {
                Años--;
                Meses = Meses + 12;
            }

            if (Dias < 0)
            {
                //si es negativo se recomienda siempre 
                //restar 1 al mes tambien        
                Meses = Meses - 1;
                Int32 cHoyA = FechaHoy.Year;
                Int32 cHoyM = FechaHoy.Month;
                //En enero si se passa a negativo
                if (FechaHoy.Month - 1 == 0)
                {
                    cHoyA = cHoyA - 1;
                    cHoyM = 12;
                }
                else
                {
                    cHoyM = cHoyM - 1;
                }
                // Worked example of the day borrow: with a 29-day previous month, Dias = -5
                // becomes 24.
                Dias = Dias + DateTime.DaysInMonth(cHoyA, cHoyM);
            }

            //Ultima validacion si los meses llegan a 12 se le quita y se 
            //le agrega al año
            if (Meses == 12)
            {
                // Example: today is day 25 of the birth month, four years on. Meses 0 became 12
                // and Años became 3, Dias is 5, so this step restores 4 years and 0 months, and
                // the text is "4 años 5 días ".
                Años = Años + 1;
                Meses = 0;
            }

            //UNA FECHA NO PUEDE SER MENOR A LA DE NACIMIENTO
            //SI SE INGRESA LA O SE DIGITE INCORRECTAMENTE LA FECHA
            if (Años < 0)
            {
                // Example: a birth month later than today's in the same year gives Años 0 and a
                // negative Meses, which the borrow turns into Años -1.
                return "La fecha inicial es mayor a la fecha final";
            }

            // Example: today is month 3, day 10, and the birth is month 5, day 20, four years
            // earlier. Años 4, Meses -2 and Dias -10 become 3, 10 and -10, then 3, 9 and -10 + 28
            // = 18 when month 2 has 28 days, giving "3 años 9 meses y 18 días ". A birth date
            // equal to today leaves all three at 0, so the result is empty.
            if (Años > 0)
            {
                if (Años == 1)
                {
                    Cadena = Cadena + Años.ToString() + " año ";
                }
                else
                {
                    Cadena = Cadena + Años.ToString() + " años ";
                }
            }
            if (Meses > 0)
            {
                if (Meses == 1)
                {
                    Cadena = Cadena + Meses.ToString() + " mes y ";
                }
                else
                {
                    Cadena = Cadena + Meses.ToString() + " meses y ";
                }
            }
            if (Dias > 0)
            {
                if (Dias == 1)
                {
                    Cadena = Cadena + Dias.ToString() + " día ";
                }
                else
                {
                    Cadena = Cadena + Dias.ToString() + " días ";
                }
            }
        }
        catch (Exception)
        {

        }
        // Any exception leaves whatever text was built so far, which may be empty.
        return Cadena;
    }

    /// <summary>
    /// Only IdNinio &gt; 0 loads from storage. IdNinio == 0 keeps the empty form titled "NUEVO
    /// NIÑO".
    /// </summary>
    private void CargarNinio()
    {
        if (IdNinio > 0)
        {
            Text = "MODIFICAR NIÑO";
            // Building claseNiniosa with the id supplies the underscore members read below. It
            // replaces the empty instance made in the constructor.
            ClassNinios = new ZalviVan.claseNiniosa(IdNinio);
            txtNombres.Text = ClassNinios._Nombres;
            txtApellidoPaterno.Text = ClassNinios._ApellidoPaterno;
            txtApellidoMaterno.Text = ClassNinios._ApellidoMaterno;
            // Assigning a different date raises ValueChanged, which recomputes txtAnios. The next
            // assignment then overwrites that with the stored age text.
            dtpNacimiento.Value = ClassNinios._FechaNacimiento;
            txtAnios.Text = ClassNinios._Anios;
            txtLugarNacimiento.Text = ClassNinios._LugarNacimiento;
            txtCurp.Text = ClassNinios._Curp;
            txtTelefono.Text = ClassNinios._Telefono;
            // These assignments match ids against the lists bound in the Shown handler just before
            // this method is called.
            cbTurno.SelectedValue = ClassNinios._IdTurno;
            cbNivel.SelectedValue = ClassNinios._IdNivel;
            cbAula.SelectedValue = ClassNinios._IdAula;
            txtBecaFolio.Text = ClassNinios._BecaFolio;
            // With this format, 1234.5 shows as "1,234.5" and 0 shows as "0".
            txtCuota.Text = ClassNinios._Cuota.ToString("###,##0.##");
            txtObservaciones.Text = ClassNinios._Observaciones;
            try
            {
                // Any error assigning the stored photo leaves the default background image
                // showing.
                pbNinio.Image = ClassNinios._Foto;
            }
            catch (Exception)
            {

            }
        }
        //EL CURSOR QUEDA AL FINAL Y YA SEA NUEVO O EDITAR NIÑO
        txtNombres.Focus();
        txtNombres.SelectionStart = txtNombres.Text.Length;
    }

    /// <summary>
    /// Empty names, the fee and repeated names are checked in ValidarTodo before anything is
    /// read here.
    /// </summary>
    private void GuardarNinio()
    {
        if (ValidarTodo())
        {
            string Nombres = txtNombres.Text.Trim();
            string Paterno = txtApellidoPaterno.Text.Trim();
            string Materno = txtApellidoMaterno.Text.Trim();
            DateTime Nacimiento = dtpNacimiento.Value;
            string Anios = txtAnios.Text.Trim();
            string Lugar = txtLugarNacimiento.Text.Trim();
            string Curp = txtCurp.Text.Trim();
            string Telefono = txtTelefono.Text.Trim();
            // Each combo passes both its id and its visible text, so UpdateNinio and InsertNinio
            // receive the name shown at save time as well as the id.
            int IdTurno = Convert.ToInt32(cbTurno.SelectedValue);
            string Turno = cbTurno.Text;
            int IdNivel = Convert.ToInt32(cbNivel.SelectedValue);
            string Nivel = cbNivel.Text;
            int IdAula = Convert.ToInt32(cbAula.SelectedValue);
            string Aula = cbAula.Text;
            string BecaFolio = txtBecaFolio.Text.Trim();
            // Convert.ToDecimal uses the same mexico culture used in ValidarCuota.
            decimal Cuota = Convert.ToDecimal(txtCuota.Text, mexico);
            string Observaciones = txtObservaciones.Text.Trim();
            // Foto stays empty unless RutaFoto names a file that is read without error below.
            byte[] Foto = new byte[] { };
            if (RutaFoto.Length > 0)
            {
                try
                {
                    //Se busca la imagen directamente
                    Image imgT = Image.FromFile(RutaFoto);
                    // If either side is 300 px or more, a scaled copy is written to imgninio.jpg
                    // in the startup folder. The bytes are then read from that copy instead of the
                    // chosen file.
                    if (imgT.Width >= 300 | imgT.Height >= 300)
                    {
                        //si es grande se guarda reducida en un archivo temporal
                        RutaFoto = Application.StartupPath + "\\imgninio.jpg";
                        // The scaled image is bounded by 300 x 300 and is disposed once its JPEG
                        // is written.
                        using (Image? img = ClassAb.ImgScale(imgT, 300, 300))
                        {
                            img.Save(RutaFoto, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                    }
                    // Any failure while reading or scaling leaves Foto empty. The child is still
                    // saved, just without a photo.
                    Foto = ImageToByteArray(RutaFoto);

                }
                catch (Exception)
                {

                }
            }

            // IdNinio chooses the branch: above zero updates the stored child, and 0 inserts a new
            // one.
            if (IdNinio > 0)
            {
                //EDITAR
                ClassNinios.UpdateNinio(IdNinio, Nombres, Paterno, Materno, Nacimiento, Anios, Lugar,
                                              Curp, Telefono, IdTurno, Turno, IdNivel, Nivel, IdAula, Aula,
                                              BecaFolio, Cuota, Observaciones, DateTime.Now);
                // An empty Foto leaves the stored photo unchanged, so an edit without a new image
                // keeps the old one.
                if (Foto.Length > 0)
                {
                    ClassNinios.UpdateFoto(IdNinio, Foto);
                }

                Alerta(ZalviVan.TipoAlerta.Aviso, "NIÑOS", "NIÑO MODIFICADO");
                // After an edit the form closes. After an insert it stays open, so the address,
                // family, medical and schedule windows can be opened with the new id.
                Close();
            }
            else
            {
                //NUEVO NIÑO
                ClassNinios.InsertNinio(Nombres, Paterno, Materno, Nacimiento, Anios, Lugar,
                                              Curp, Telefono, IdTurno, Turno, IdNivel, Nivel, IdAula, Aula,
                                              BecaFolio, Cuota, Observaciones, DateTime.Now);
                //OBTENEMOS EL ULTIMO ID
                IdNinio = ClassNinios.UltimoNinioIngresado();

                if (Foto.Length > 0)
                {
                    ClassNinios.UpdateFoto(IdNinio, Foto);
                }
                //GUARDAMOS EL ALUMNO EN INFORMACION FAMILIAR
                ClassFamiliares.InsertFamiliares(IdNinio);

                Alerta(ZalviVan.TipoAlerta.Aviso, "NIÑOS", "NIÑO INGRESADO");
            }

            try
            {
                //ELIMINAR LA FOTO
                System.IO.File.Delete(Application.StartupPath + "\\imgninio.jpg");
            }
            catch (Exception)
            {

            }
        }
    }

    //DIRECCIONES
    private void Direcciones()
    {
        // The child windows are opened only with an IdNinio already stored. Focus goes back to the
        // name field whether or not they opened.
        if (ValidarGuardado())
        {
            // The name is joined from the current text boxes, so edits not yet saved still show in
            // the child window's title data.
            string Nombre = txtNombres.Text.Trim() + " " + txtApellidoPaterno.Text.Trim() + " " + txtApellidoMaterno.Text.Trim();
            frmEditarNiniosDireccion f = new frmEditarNiniosDireccion();
            f.IdNinio = IdNinio;
            f.NombreNinio = Nombre;
            f.ShowDialog();
        }
        txtNombres.Focus();
    }

    //FAMILIARES
    private void Familiares()
    {
        // Same pattern as Direcciones, opening the family window.
        if (ValidarGuardado())
        {
            string Nombre = txtNombres.Text.Trim() + " " + txtApellidoPaterno.Text.Trim() + " " + txtApellidoMaterno.Text.Trim();
            frmEditarNinioFamiliares f = new frmEditarNinioFamiliares();
            f.IdNinio = IdNinio;
            f.NombreNinio = Nombre;
            f.ShowDialog();
        }
        txtNombres.Focus();
    }

    //MEDICOS
    private void Medicos()
    {
        // Same pattern as Direcciones, opening the medical window.
        if (ValidarGuardado())
        {
            string Nombre = txtNombres.Text.Trim() + " " + txtApellidoPaterno.Text.Trim() + " " + txtApellidoMaterno.Text.Trim();
            frmEditarNiniosMedicos f = new frmEditarNiniosMedicos();
            f.IdNinio = IdNinio;
            f.NombreNinio = Nombre;
            f.ShowDialog();
        }
        txtNombres.Focus();
    }

    //HORARIOS
    private void Horarios()
    {
        // Same pattern as Direcciones, opening the schedule window.
        if (ValidarGuardado())
        {
            string Nombre = txtNombres.Text.Trim() + " " + txtApellidoPaterno.Text.Trim() + " " + txtApellidoMaterno.Text.Trim();
            frmEditarNinioHorario f = new frmEditarNinioHorario();
            f.IdNinio = IdNinio;
            f.NombreNinio = Nombre;
            f.ShowDialog();
        }
        txtNombres.Focus();
    }

    //ANTES DE GUARDAR EN EL METODO GUARDAR AQUI BUSCAR SI ES DISTINTO EL NOMBRE
    //SI PARA EDITAR PREGUNTAR SI CAMBIO DONDE IdNinio > 0
    private bool ValidarNombre()
    {
        //Cuando se quiere cambiar de nombre en el caso de editar, no lo pasa como repetido
        bool Respuesta = true;
        // The duplicate search runs only when all three names differ from the Nombres, Paterno and
        // Materno properties, compared in upper case. Changing just one of them skips the search.
        if (Nombres != txtNombres.Text.Trim().ToUpper() & Paterno != txtApellidoPaterno.Text.Trim().ToUpper() & Materno != txtApellidoMaterno.Text.Trim().ToUpper())
        {
            //el niño ya existe
            string nombre = txtNombres.Text.Trim();
            string paterno = txtApellidoPaterno.Text.Trim();
            string materno = txtApellidoMaterno.Text.Trim();
            // BuscarNinios receives the trimmed text as typed, not upper-cased. Any returned row
            // counts as a duplicate.
            DataTable tbl = ClassNinios.BuscarNinios(nombre, paterno, materno);
            if (tbl.Rows.Count > 0)
            {
                string mensaje = "NIÑO YA EXISTE" + Environment.NewLine + "DESEA CONTINUAR ?";
                Alerta(ZalviVan.TipoAlerta.Pregunta, "NIÑOS", mensaje);
                // If the child already exists, the save continues only if the user answers yes in
                // the dialog.
                Respuesta = this.Respuesta;
                txtNombres.Focus();
            }
        }
        return Respuesta;
    }

    //VALIDA QUE EL NIÑO YA ESTE GUARDADO
    private bool ValidarGuardado()
    {
        bool Respuesta = true;
        //El alumno no se ha creado y por ende no esta guardado
        if (IdNinio == 0)
        {
            // Only an IdNinio of 0 blocks the child windows. The alert is informational, so its
            // answer is ignored and false is returned.
            Alerta(ZalviVan.TipoAlerta.Informacion, "NIÑOS", "PRIMERO GUARDAR NIÑO");
            Respuesta = false;
            txtNombres.Focus();
            txtNombres.SelectionStart = txtNombres.Text.Length;
        }
        return Respuesta;
    }

    /// <summary>
    /// VALIDA DE OBLIGATORIOS
    /// </summary>
    /// <returns></returns>
    private bool BuscarVacios()
    {
        bool Respuesta = true;
        string titulo = string.Empty;
        string mensaje = string.Empty;

        // The first name is the only required field. Both surnames may be empty.
        if (txtNombres.Text.Trim().Length == 0)
        {
            Respuesta = false;
            txtNombres.Focus();
            titulo = "NOMBRE";
            mensaje = "INGRESAR NOMBRE";
        }

        // A single alert at the end reports the failed check. With only the name check present,
        // the title is "NOMBRE" whenever it appears.
        if (!Respuesta)
        {
            Alerta(ZalviVan.TipoAlerta.Informacion, titulo, mensaje);
        }
        return Respuesta;
    }

    private bool ValidarCuota()
    {
        bool Respuesta = true;
        try
        {
            // Parses the fee with the mexico culture. A negative value or a FormatException shows
            // the same message and returns false.
            decimal Nuevo = Convert.ToDecimal(txtCuota.Text, mexico);
            // Examples: "1,234.50" parses to 1234.50 and passes, and "0" passes. "" or "abc"
            // throws FormatException, while "-5" parses and fails here. A value too large for
            // decimal throws OverflowException, which the catch below does not handle.
            if (Nuevo < 0)
            {
                Respuesta = false;
            }
        }
        catch (FormatException)
        {
            Respuesta = false;
        }
        if (!Respuesta)
        {
            Alerta(ZalviVan.TipoAlerta.Informacion, "CUOTA", "INGRESAR SOLO NUMEROS");
            txtCuota.Focus();
        }
        return Respuesta;
    }

    //VALIDAR QUE SI Y SOLO SI hay repetidos, revisar que el nombre, apellidopaterno y apellidomaterno son iguales
    private bool ValidarTodo()
    {

        // Returns false at the first failed check. The duplicate search runs only after the
        // required fields pass.
        bool Respuesta = BuscarVacios();
        if (Respuesta)
        {
            Respuesta = ValidarCuota();
        }
        if (Respuesta)
        {
            Respuesta = ValidarNombre();
        }
        return Respuesta;
    }

    /// <summary>
    /// CONVERTIR UNA IMAGEN EN UN ARREGLO DE BYTES
    /// </summary>
    /// <param name="ImagePath">RUTA DE LA IMAGEN</param>
    /// <returns>DEVUELVE LOS BYTES PARA ALMACENARSE</returns>
    public byte[] ImageToByteArray(string ImagePath)
    {
        // FileMode.Open throws when the file is missing, and GuardarNinio's try block turns that
        // into an empty Foto.
        System.IO.FileStream f = new System.IO.FileStream(ImagePath,
                            System.IO.FileMode.Open, System.IO.FileAccess.Read);
        System.IO.BinaryReader br = new System.IO.BinaryReader(f);
        // Reads the whole file in one call, so the file length must fit in an Int32.
        byte[] babytes = br.ReadBytes((Int32)f.Length);
        // BinaryReader.Close also closes f, and closing a FileStream a second time has no further
        // effect.
        br.Close();
        f.Close();
        return babytes;
    }

    private void Alerta(ZalviVan.TipoAlerta tipo, string Titulo, string Mensaje)
    {
        // Callers read Respuesta right after Alerta returns. It starts every dialog as false.
        Respuesta = false;
        using frmMessageBox frm = new frmMessageBox();
        // The message box is made an owned form for the duration of ShowDialog and removed
        // afterwards.
        AddOwnedForm(frm);
        frm._Tipo = tipo;
        frm._Titulo = Titulo;
        frm._Mensaje = Mensaje;
        // _Ventana receives this form's Name, "frmEditarNinio".
        frm._Ventana = this.Name;
        frm.ShowDialog();
        // The using declaration disposes frm when the method ends, after it has been removed from
        // the owned forms.
        RemoveOwnedForm(frm);
    }

    protected override void Dispose(bool disposing)
    {
        // Only managed components are released here, and the base class disposes the controls.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates, places and wires every control, and sets KeyPreview so frmEditarNinio_KeyDown sees
    /// keys before the focused field. txtAnios is read-only and skipped by Tab, so the age only
    /// changes through EdadNinio or CargarNinio. txtCuota starts at "0", so a new child passes
    /// ValidarCuota without a fee being typed. The title starts as "NUEVO NIÑO" and is replaced
    /// only when CargarNinio loads a stored child.
    /// </summary>
    private void InitializeComponent()
    {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEditarNinio));
            this.lblGuardar = new Label();
            this.txtNombres = new TextBox();
            this.label1 = new Label();
            this.label10 = new Label();
            this.lblObservaciones = new Label();
            this.cbTurno = new ComboBox();
            this.label15 = new Label();
            this.txtObservaciones = new TextBox();
            this.txtCuota = new TextBox();
            this.label5 = new Label();
            this.label2 = new Label();
            this.txtTelefono = new TextBox();
            this.menuStrip1 = new MenuStrip();
            this.toolGuardar = new ToolStripMenuItem();
            this.toolDireccion = new ToolStripMenuItem();
            this.toolFamiliares = new ToolStripMenuItem();
            this.toolDatosMedicos = new ToolStripMenuItem();
            this.toolHorario = new ToolStripMenuItem();
            this.toolSalir = new ToolStripMenuItem();
            this.groupBox1 = new GroupBox();
            this.label14 = new Label();
            this.txtBecaFolio = new TextBox();
            this.txtAnios = new TextBox();
            this.label7 = new Label();
            this.label13 = new Label();
            this.cbAula = new ComboBox();
            this.label12 = new Label();
            this.cbNivel = new ComboBox();
            this.txtCurp = new TextBox();
            this.label11 = new Label();
            this.txtLugarNacimiento = new TextBox();
            this.label9 = new Label();
            this.label6 = new Label();
            this.dtpNacimiento = new DateTimePicker();
            this.txtApellidoMaterno = new TextBox();
            this.label4 = new Label();
            this.txtApellidoPaterno = new TextBox();
            this.label3 = new Label();
            this.pbDeleteLogo = new PictureBox();
            this.pbNinio = new PictureBox();
            this.pbGuardar = new PictureBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.pbDeleteLogo)).BeginInit();
            ((ISupportInitialize)(this.pbNinio)).BeginInit();
            ((ISupportInitialize)(this.pbGuardar)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGuardar
            // 
            this.lblGuardar.Location = new Point(0, 0);
            this.lblGuardar.Name = "lblGuardar";
            this.lblGuardar.Size = new Size(100, 23);
            this.lblGuardar.TabIndex = 0;
            // 
            // txtNombres
            // 
            this.txtNombres.BorderStyle = BorderStyle.FixedSingle;
            this.txtNombres.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNombres.Location = new Point(138, 30);
            this.txtNombres.Name = "txtNombres";
            this.txtNombres.Size = new Size(540, 29);
            this.txtNombres.TabIndex = 0;
            this.txtNombres.KeyDown += new KeyEventHandler(this.txtNombres_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(88, 291);
            this.label1.Name = "label1";
            this.label1.Size = new Size(45, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "TURNO";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label10.Location = new Point(803, 185);
            this.label10.Name = "label10";
            this.label10.Size = new Size(36, 13);
            this.label10.TabIndex = 32;
            this.label10.Text = "FOTO";
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.AutoSize = true;
            this.lblObservaciones.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblObservaciones.Location = new Point(37, 396);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.Size = new Size(93, 13);
            this.lblObservaciones.TabIndex = 31;
            this.lblObservaciones.Text = "OBSERVACIONES";
            // 
            // cbTurno
            // 
            this.cbTurno.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTurno.FlatStyle = FlatStyle.Flat;
            this.cbTurno.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbTurno.FormattingEnabled = true;
            this.cbTurno.Items.AddRange(new object[] {
            "MATUTINO",
            "INTERMEDIO",
            "VESPERTINO"});
            this.cbTurno.Location = new Point(138, 275);
            this.cbTurno.Name = "cbTurno";
            this.cbTurno.Size = new Size(540, 29);
            this.cbTurno.TabIndex = 9;
            this.cbTurno.KeyDown += new KeyEventHandler(this.cbTurno_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label15.Location = new Point(410, 361);
            this.label15.Name = "label15";
            this.label15.Size = new Size(43, 13);
            this.label15.TabIndex = 30;
            this.label15.Text = "CUOTA";
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.BorderStyle = BorderStyle.FixedSingle;
            this.txtObservaciones.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtObservaciones.Location = new Point(138, 380);
            this.txtObservaciones.Multiline = true;
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new Size(541, 198);
            this.txtObservaciones.TabIndex = 14;
            // 
            // txtCuota
            // 
            this.txtCuota.BorderStyle = BorderStyle.FixedSingle;
            this.txtCuota.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCuota.Location = new Point(458, 345);
            this.txtCuota.Name = "txtCuota";
            this.txtCuota.Size = new Size(220, 29);
            this.txtCuota.TabIndex = 13;
            this.txtCuota.Text = "0";
            this.txtCuota.KeyDown += new KeyEventHandler(this.txtCuota_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label5.Location = new Point(78, 46);
            this.label5.Name = "label5";
            this.label5.Size = new Size(59, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "NOMBRES";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(71, 256);
            this.label2.Name = "label2";
            this.label2.Size = new Size(62, 13);
            this.label2.TabIndex = 25;
            this.label2.Text = "TELEFONO";
            // 
            // txtTelefono
            // 
            this.txtTelefono.BorderStyle = BorderStyle.FixedSingle;
            this.txtTelefono.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtTelefono.Location = new Point(138, 240);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new Size(540, 29);
            this.txtTelefono.TabIndex = 8;
            this.txtTelefono.KeyDown += new KeyEventHandler(this.txtTelefono_KeyDown);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.Dock = DockStyle.None;
            this.menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolGuardar,
            this.toolDireccion,
            this.toolFamiliares,
            this.toolDatosMedicos,
            this.toolHorario,
            this.toolSalir});
            this.menuStrip1.Location = new Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(418, 53);
            this.menuStrip1.TabIndex = 15;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new Size(71, 49);
            this.toolGuardar.Text = "GUARDAR";
            this.toolGuardar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new EventHandler(this.toolGuardar_Click);
            // 
            // toolDireccion
            // 
            this.toolDireccion.Image = global::Versatil.Properties.Resources.direccion32;
            this.toolDireccion.ImageScaling = ToolStripItemImageScaling.None;
            this.toolDireccion.Name = "toolDireccion";
            this.toolDireccion.Size = new Size(77, 49);
            this.toolDireccion.Text = "DIRECCION";
            this.toolDireccion.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolDireccion.Click += new EventHandler(this.toolDireccion_Click);
            // 
            // toolFamiliares
            // 
            this.toolFamiliares.Image = global::Versatil.Properties.Resources.agradecimientos32;
            this.toolFamiliares.ImageScaling = ToolStripItemImageScaling.None;
            this.toolFamiliares.Name = "toolFamiliares";
            this.toolFamiliares.Size = new Size(78, 49);
            this.toolFamiliares.Text = "FAMILIARES";
            this.toolFamiliares.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolFamiliares.Click += new EventHandler(this.toolFamiliares_Click);
            // 
            // toolDatosMedicos
            // 
            this.toolDatosMedicos.Image = global::Versatil.Properties.Resources.datosmedicos32;
            this.toolDatosMedicos.ImageScaling = ToolStripItemImageScaling.None;
            this.toolDatosMedicos.Name = "toolDatosMedicos";
            this.toolDatosMedicos.Size = new Size(68, 49);
            this.toolDatosMedicos.Text = "MEDICOS";
            this.toolDatosMedicos.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolDatosMedicos.Click += new EventHandler(this.toolDatosMedicos_Click);
            // 
            // toolHorario
            // 
            this.toolHorario.Image = global::Versatil.Properties.Resources.clock32;
            this.toolHorario.ImageScaling = ToolStripItemImageScaling.None;
            this.toolHorario.Name = "toolHorario";
            this.toolHorario.Size = new Size(69, 49);
            this.toolHorario.Text = "HORARIO";
            this.toolHorario.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolHorario.Click += new EventHandler(this.toolHorario_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new Size(47, 49);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new EventHandler(this.ToolSalir_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom)));
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtBecaFolio);
            this.groupBox1.Controls.Add(this.txtAnios);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.cbAula);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.cbNivel);
            this.groupBox1.Controls.Add(this.txtCurp);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtLugarNacimiento);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.dtpNacimiento);
            this.groupBox1.Controls.Add(this.txtApellidoMaterno);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtApellidoPaterno);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.pbDeleteLogo);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.pbNinio);
            this.groupBox1.Controls.Add(this.txtNombres);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtCuota);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtObservaciones);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.lblObservaciones);
            this.groupBox1.Controls.Add(this.cbTurno);
            this.groupBox1.Controls.Add(this.txtTelefono);
            this.groupBox1.Location = new Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(960, 584);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label14.Location = new Point(63, 361);
            this.label14.Name = "label14";
            this.label14.Size = new Size(68, 13);
            this.label14.TabIndex = 29;
            this.label14.Text = "BECA FOLIO";
            // 
            // txtBecaFolio
            // 
            this.txtBecaFolio.BorderStyle = BorderStyle.FixedSingle;
            this.txtBecaFolio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtBecaFolio.Location = new Point(138, 345);
            this.txtBecaFolio.Name = "txtBecaFolio";
            this.txtBecaFolio.Size = new Size(220, 29);
            this.txtBecaFolio.TabIndex = 12;
            this.txtBecaFolio.KeyDown += new KeyEventHandler(this.txtBecaFolio_KeyDown);
            // 
            // txtAnios
            // 
            this.txtAnios.BorderStyle = BorderStyle.FixedSingle;
            this.txtAnios.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtAnios.Location = new Point(337, 135);
            this.txtAnios.Name = "txtAnios";
            this.txtAnios.ReadOnly = true;
            this.txtAnios.Size = new Size(342, 29);
            this.txtAnios.TabIndex = 4;
            this.txtAnios.TabStop = false;
            this.txtAnios.KeyDown += new KeyEventHandler(this.txtAnios_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label7.Location = new Point(294, 151);
            this.label7.Name = "label7";
            this.label7.Size = new Size(37, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "AÑOS";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label13.Location = new Point(418, 326);
            this.label13.Name = "label13";
            this.label13.Size = new Size(34, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "AULA";
            // 
            // cbAula
            // 
            this.cbAula.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAula.FlatStyle = FlatStyle.Flat;
            this.cbAula.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbAula.FormattingEnabled = true;
            this.cbAula.Location = new Point(458, 310);
            this.cbAula.Name = "cbAula";
            this.cbAula.Size = new Size(220, 29);
            this.cbAula.TabIndex = 11;
            this.cbAula.KeyDown += new KeyEventHandler(this.cbAula_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label12.Location = new Point(96, 326);
            this.label12.Name = "label12";
            this.label12.Size = new Size(36, 13);
            this.label12.TabIndex = 27;
            this.label12.Text = "NIVEL";
            // 
            // cbNivel
            // 
            this.cbNivel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbNivel.FlatStyle = FlatStyle.Flat;
            this.cbNivel.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbNivel.FormattingEnabled = true;
            this.cbNivel.Location = new Point(138, 310);
            this.cbNivel.Name = "cbNivel";
            this.cbNivel.Size = new Size(220, 29);
            this.cbNivel.TabIndex = 10;
            this.cbNivel.KeyDown += new KeyEventHandler(this.cbNivel_KeyDown);
            // 
            // txtCurp
            // 
            this.txtCurp.BorderStyle = BorderStyle.FixedSingle;
            this.txtCurp.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCurp.Location = new Point(138, 205);
            this.txtCurp.Name = "txtCurp";
            this.txtCurp.Size = new Size(540, 29);
            this.txtCurp.TabIndex = 7;
            this.txtCurp.KeyDown += new KeyEventHandler(this.txtCurp_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label11.Location = new Point(97, 221);
            this.label11.Name = "label11";
            this.label11.Size = new Size(35, 13);
            this.label11.TabIndex = 24;
            this.label11.Text = "CURP";
            // 
            // txtLugarNacimiento
            // 
            this.txtLugarNacimiento.BorderStyle = BorderStyle.FixedSingle;
            this.txtLugarNacimiento.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtLugarNacimiento.Location = new Point(138, 170);
            this.txtLugarNacimiento.Name = "txtLugarNacimiento";
            this.txtLugarNacimiento.Size = new Size(540, 29);
            this.txtLugarNacimiento.TabIndex = 6;
            this.txtLugarNacimiento.KeyDown += new KeyEventHandler(this.txtLugarNacimiento_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label9.Location = new Point(22, 186);
            this.label9.Name = "label9";
            this.label9.Size = new Size(111, 13);
            this.label9.TabIndex = 23;
            this.label9.Text = "LUGAR NACIMIENTO";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.Location = new Point(23, 151);
            this.label6.Name = "label6";
            this.label6.Size = new Size(110, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "FECHA NACIMIENTO";
            // 
            // dtpNacimiento
            // 
            this.dtpNacimiento.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dtpNacimiento.Format = DateTimePickerFormat.Short;
            this.dtpNacimiento.Location = new Point(138, 135);
            this.dtpNacimiento.Name = "dtpNacimiento";
            this.dtpNacimiento.Size = new Size(150, 29);
            this.dtpNacimiento.TabIndex = 3;
            this.dtpNacimiento.ValueChanged += new EventHandler(this.dtpNacimiento_ValueChanged);
            this.dtpNacimiento.KeyDown += new KeyEventHandler(this.dtpNacimiento_KeyDown);
            // 
            // txtApellidoMaterno
            // 
            this.txtApellidoMaterno.BorderStyle = BorderStyle.FixedSingle;
            this.txtApellidoMaterno.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtApellidoMaterno.Location = new Point(138, 100);
            this.txtApellidoMaterno.Name = "txtApellidoMaterno";
            this.txtApellidoMaterno.Size = new Size(540, 29);
            this.txtApellidoMaterno.TabIndex = 2;
            this.txtApellidoMaterno.KeyDown += new KeyEventHandler(this.txtApellidoMaterno_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(22, 116);
            this.label4.Name = "label4";
            this.label4.Size = new Size(111, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "APELLIDO MATERNO";
            // 
            // txtApellidoPaterno
            // 
            this.txtApellidoPaterno.BorderStyle = BorderStyle.FixedSingle;
            this.txtApellidoPaterno.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtApellidoPaterno.Location = new Point(138, 65);
            this.txtApellidoPaterno.Name = "txtApellidoPaterno";
            this.txtApellidoPaterno.Size = new Size(540, 29);
            this.txtApellidoPaterno.TabIndex = 1;
            this.txtApellidoPaterno.KeyDown += new KeyEventHandler(this.txtApellidoPaterno_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(27, 81);
            this.label3.Name = "label3";
            this.label3.Size = new Size(106, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "APELLIDO PATERNO";
            // 
            // pbDeleteLogo
            // 
            this.pbDeleteLogo.Cursor = Cursors.Hand;
            this.pbDeleteLogo.ErrorImage = null;
            this.pbDeleteLogo.Image = global::Versatil.Properties.Resources.deshacer32;
            this.pbDeleteLogo.InitialImage = null;
            this.pbDeleteLogo.Location = new Point(902, 30);
            this.pbDeleteLogo.Name = "pbDeleteLogo";
            this.pbDeleteLogo.Size = new Size(32, 32);
            this.pbDeleteLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbDeleteLogo.TabIndex = 91;
            this.pbDeleteLogo.TabStop = false;
            this.pbDeleteLogo.Click += new EventHandler(this.pbDeleteLogo_Click);
            // 
            // pbNinio
            // 
            this.pbNinio.BackgroundImage = global::Versatil.Properties.Resources.imagendefault32;
            this.pbNinio.BackgroundImageLayout = ImageLayout.Center;
            this.pbNinio.BorderStyle = BorderStyle.FixedSingle;
            this.pbNinio.Cursor = Cursors.Hand;
            this.pbNinio.ErrorImage = null;
            this.pbNinio.InitialImage = null;
            this.pbNinio.Location = new Point(746, 30);
            this.pbNinio.Name = "pbNinio";
            this.pbNinio.Size = new Size(150, 150);
            this.pbNinio.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbNinio.TabIndex = 8;
            this.pbNinio.TabStop = false;
            this.pbNinio.Click += new EventHandler(this.pbNinio_Click);
            // 
            // pbGuardar
            // 
            this.pbGuardar.Location = new Point(0, 0);
            this.pbGuardar.Name = "pbGuardar";
            this.pbGuardar.Size = new Size(100, 50);
            this.pbGuardar.TabIndex = 0;
            this.pbGuardar.TabStop = false;
            // 
            // frmEditarNinio
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 661);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarNinio";
            this.Text = "NUEVO NIÑO";
            this.Load += new EventHandler(this.frmEditarNinio_Load);
            this.Shown += new EventHandler(this.frmEditarNinio_Shown);
            this.KeyDown += new KeyEventHandler(this.frmEditarNinio_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.pbDeleteLogo)).EndInit();
            ((ISupportInitialize)(this.pbNinio)).EndInit();
            ((ISupportInitialize)(this.pbGuardar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
    }
}
