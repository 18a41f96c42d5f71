/*
 * Keeps the main child records in the ninios table of the MySQL database: creation, edits, a
 * photo, a soft delete, searches, and conversion between image files, bytes and Image objects.
 * Every write builds a parameterized MySqlCommand, hands it to claseConexion.EjecutarComandoNubeMy
 * and returns its bool. Every read builds SQL text and returns the DataTable from LeerTablaNubeMy.
 * The id constructor loads one row through LeerNinio into the public fields, decoding the photo
 * with ByteArrayToImage. Writes that receive a FechaBack stamp nin_fechaback, LeerModoProtegido
 * returns rows stamped after a given moment, and the searches and the list show only rows whose
 * nin_status is 1.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ZalviVan
{
    /// <summary>
    /// Public fields mirror the ninios columns and are filled only by the id constructor; the write
    /// methods take every value as arguments instead.
    /// </summary>
    public class claseNiniosaMy
    {
        #region "Declaración de variables"
        /// <summary>
        /// Stays DateTime.MinValue when no row is loaded.
        /// </summary>
        public DateTime _FechaNacimiento;
        /// <summary>
        /// Null when the row has no photo or its bytes cannot be decoded as an image.
        /// </summary>
        public Image _Foto;
        /// <summary>
        /// One int per weekday, copied from the nin_sunday to nin_saturday columns and written back
        /// together by the UpdateNinio overload that takes all seven days.
        /// </summary>
        public int _Sunday;
        public int _Monday;
        public int _Tuesday;
        public int _Wednesday;
        public int _Thursday;
        public int _Friday;
        public int _Saturday;
        /// <summary>
        /// Each Id field is stored beside a text column of the same topic (nin_turno, nin_nivel,
        /// nin_aula), and both are written in the same calls, so the caller has to keep each pair
        /// consistent.
        /// </summary>
        public int _IdTurno;
        public int _IdNivel;
        public int _IdAula;
        /// <summary>
        /// Read with Convert.ToDecimal, so a DBNull in nin_cuota throws out of the constructor.
        /// </summary>
        public decimal _Cuota;
        public string _Nombres = string.Empty;
        public string _ApellidoPaterno = string.Empty;
        public string _ApellidoMaterno = string.Empty;
        /// <summary>
        /// Kept as text both here and in the UpdateNinio overload that changes only this column.
        /// </summary>
        public string _Anios = string.Empty;
        public string _LugarNacimiento = string.Empty;
        public string _Curp = string.Empty;
        public string _Telefono = string.Empty;
        public string _Turno = string.Empty;
        public string _Nivel = string.Empty;
        public string _Aula = string.Empty;
        public string _BecaFolio = string.Empty;
        public string _Observaciones = string.Empty;
        #endregion

        #region "Instancias (new)"
        /// <summary>
        /// Connection helper created per instance; all reads and writes below go through its NubeMy
        /// methods.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();
        #endregion

        #region "Constructores"
        public claseNiniosaMy()
        {

        }

        /// <summary>
        /// Unlike claseNiniosDatosMedicos, this constructor does not check IdNinio: 0 or a negative
        /// id still runs the query, and when no row matches, the fields keep their defaults.
        /// </summary>
        public claseNiniosaMy(int IdNinio)
        {
            System.Data.DataTable TbNinio = LeerNinio(IdNinio);
            if (TbNinio != null)
            {
                // If more than one row comes back, each pass overwrites the fields, so the last
                // row wins.
                foreach (DataRow row in TbNinio.Rows)
                {
                    this._Nombres = row["nin_nombres"].ToString();
                    this._ApellidoPaterno = row["nin_apellidopaterno"].ToString();
                    this._ApellidoMaterno = row["nin_apellidomaterno"].ToString();
                    // Convert.ToDateTime throws on DBNull, so a row without a birth date stops the
                    // constructor.
                    this._FechaNacimiento = Convert.ToDateTime(row["nin_fechanacimiento"]);
                    this._Anios = row["nin_anios"].ToString();
                    this._LugarNacimiento = row["nin_lugarnacimiento"].ToString();
                    this._Curp = row["nin_curp"].ToString();
                    this._Telefono = row["nin_telefono"].ToString();
                    // The cast fails on DBNull, and Image.FromStream fails on bytes that are not
                    // an image. The empty catch turns both cases into a null _Foto and lets the
                    // remaining columns load.
                    try
                    {
                        byte[] Imagen = (byte[])row["nin_foto"];
                        this._Foto = ByteArrayToImage(Imagen);
                    }
                    catch (Exception) { }
                    this._Sunday = Convert.ToInt32(row["nin_sunday"]);
                    this._Monday = Convert.ToInt32(row["nin_monday"]);
                    this._Tuesday = Convert.ToInt32(row["nin_tuesday"]);
                    this._Wednesday = Convert.ToInt32(row["nin_wednesday"]);
                    this._Thursday = Convert.ToInt32(row["nin_thursday"]);
                    this._Friday = Convert.ToInt32(row["nin_friday"]);
                    this._Saturday = Convert.ToInt32(row["nin_saturday"]);
                    this._IdTurno = Convert.ToInt32(row["nin_idturno"]);
                    this._Turno = row["nin_turno"].ToString();
                    this._IdNivel = Convert.ToInt32(row["nin_idnivel"]);
                    this._Nivel = row["nin_nivel"].ToString();
                    this._IdAula = Convert.ToInt32(row["nin_idaula"]);
                    this._Aula = row["nin_aula"].ToString();
                    this._BecaFolio = row["nin_becafolio"].ToString();
                    this._Cuota = Convert.ToDecimal(row["nin_cuota"]);
                    this._Observaciones = row["nin_observaciones"].ToString();
                }
            }
        }
        #endregion

        #region "Metodos"
        /// <summary>
        /// Inserts a new row from the arguments. The photo, weekday and status columns are not
        /// listed, so they take whatever the table supplies; UpdateFoto and the seven-day
        /// UpdateNinio can write them afterwards.
        /// </summary>
        public bool InsertNinio(string Nombres, string ApellidoPaterno, string ApellidoMaterno, DateTime FechaNacimiento, string Anios, string LugarNacimiento, string Curp,
            string Telefono, int IdTurno, string Turno, int IdNivel, string Nivel, int IdAula, string Aula, string BecaFolio, decimal Cuota, string Observaciones, DateTime FechaBack)
        {
            MySqlCommand cmd = new MySqlCommand(
                "INSERT ninios " +
                "(nin_nombres, " +
                "nin_apellidopaterno, " +
                "nin_apellidomaterno, " +
                "nin_fechanacimiento, " +
                "nin_anios, " +
                "nin_lugarnacimiento, " +
                "nin_curp, " +
                "nin_telefono, " +
                "nin_idturno, " +
                "nin_turno, " +
                "nin_idnivel, " +
                "nin_nivel, " +
                "nin_idaula, " +
                "nin_aula, " +
                "nin_becafolio, " +
                "nin_cuota, " +
                "nin_observaciones, " +
                "nin_fechaback) " +
                "VALUES " +
                "(@nin_nombres, " +
                "@nin_apellidopaterno, " +
                "@nin_apellidomaterno, " +
                "@nin_fechanacimiento, " +
                "@nin_anios, " +
                "@nin_lugarnacimiento, " +
                "@nin_curp, " +
                "@nin_telefono, " +
                "@nin_idturno, " +
                "@nin_turno, " +
                "@nin_idnivel, " +
                "@nin_nivel, " +
                "@nin_idaula, " +
                "@nin_aula, " +
                "@nin_becafolio, " +
                "@nin_cuota, " +
                "@nin_observaciones, " +
                "@nin_fechaback)");

            // Parameters are added in column order, but MySqlClient binds them by name, so the
            // order here does not affect the result.
            cmd.Parameters.AddWithValue("@nin_nombres", Nombres);
            cmd.Parameters.AddWithValue("@nin_apellidopaterno", ApellidoPaterno);
            cmd.Parameters.AddWithValue("@nin_apellidomaterno", ApellidoMaterno);
            cmd.Parameters.AddWithValue("@nin_fechanacimiento", FechaNacimiento);
            cmd.Parameters.AddWithValue("@nin_anios", Anios);
            cmd.Parameters.AddWithValue("@nin_lugarnacimiento", LugarNacimiento);
            cmd.Parameters.AddWithValue("@nin_curp", Curp);
            cmd.Parameters.AddWithValue("@nin_telefono", Telefono);
            cmd.Parameters.AddWithValue("@nin_idturno", IdTurno);
            cmd.Parameters.AddWithValue("@nin_turno", Turno);
            cmd.Parameters.AddWithValue("@nin_idnivel", IdNivel);
            cmd.Parameters.AddWithValue("@nin_nivel", Nivel);
            cmd.Parameters.AddWithValue("@nin_idaula", IdAula);
            cmd.Parameters.AddWithValue("@nin_aula", Aula);
            cmd.Parameters.AddWithValue("@nin_becafolio", BecaFolio);
            cmd.Parameters.AddWithValue("@nin_cuota", Cuota);
            cmd.Parameters.AddWithValue("@nin_observaciones", Observaciones);
            cmd.Parameters.AddWithValue("@nin_fechaback", FechaBack);

            //Ejecutar la operación
            if (ClassConexion.EjecutarComandoNubeMy(cmd) == true)
                return true;
            else return false;
        }

        /// <summary>
        /// Overwrites every column that InsertNinio sets, including the new FechaBack, for the row
        /// whose nin_id equals IdNinio.
        /// </summary>
        public bool UpdateNinio(int IdNinio, string Nombres, string ApellidoPaterno, string ApellidoMaterno, DateTime FechaNacimiento, string Anios, string LugarNacimiento, string Curp,
            string Telefono, int IdTurno, string Turno, int IdNivel, string Nivel, int IdAula, string Aula, string BecaFolio, decimal Cuota, string Observaciones, DateTime FechaBack)
        {
            MySqlCommand cmd = new MySqlCommand(
                "UPDATE ninios SET " +
                "nin_nombres = @nin_nombres, " +
                "nin_apellidopaterno = @nin_apellidopaterno, " +
                "nin_apellidomaterno = @nin_apellidomaterno, " +
                "nin_fechanacimiento = @nin_fechanacimiento, " +
                "nin_anios = @nin_anios, " +
                "nin_lugarnacimiento = @nin_lugarnacimiento, " +
                "nin_curp = @nin_curp, " +
                "nin_telefono = @nin_telefono, " +
                "nin_idturno = @nin_idturno, " +
                "nin_turno = @nin_turno, " +
                "nin_idnivel = @nin_idnivel, " +
                "nin_nivel = @nin_nivel, " +
                "nin_idaula = @nin_idaula, " +
                "nin_aula = @nin_aula, " +
                "nin_becafolio = @nin_becafolio, " +
                "nin_cuota = @nin_cuota, " +
                "nin_observaciones = @nin_observaciones, " +
                "nin_fechaback = @nin_fechaback " +
                "WHERE nin_id = @nin_id");

            cmd.Parameters.AddWithValue("@nin_id", IdNinio);
            cmd.Parameters.AddWithValue("@nin_nombres", Nombres);
            cmd.Parameters.AddWithValue("@nin_apellidopaterno", ApellidoPaterno);
            cmd.Parameters.AddWithValue("@nin_apellidomaterno", ApellidoMaterno);
            cmd.Parameters.AddWithValue("@nin_fechanacimiento", FechaNacimiento);
            cmd.Parameters.AddWithValue("@nin_anios", Anios);
            cmd.Parameters.AddWithValue("@nin_lugarnacimiento", LugarNacimiento);
            cmd.Parameters.AddWithValue("@nin_curp", Curp);
            cmd.Parameters.AddWithValue("@nin_telefono", Telefono);
            cmd.Parameters.AddWithValue("@nin_idturno", IdTurno);
            cmd.Parameters.AddWithValue("@nin_turno", Turno);
            cmd.Parameters.AddWithValue("@nin_idnivel", IdNivel);
            cmd.Parameters.AddWithValue("@nin_nivel", Nivel);
            cmd.Parameters.AddWithValue("@nin_idaula", IdAula);
            cmd.Parameters.AddWithValue("@nin_aula", Aula);
            cmd.Parameters.AddWithValue("@nin_becafolio", BecaFolio);
            cmd.Parameters.AddWithValue("@nin_cuota", Cuota);
            cmd.Parameters.AddWithValue("@nin_observaciones", Observaciones);
            cmd.Parameters.AddWithValue("@nin_fechaback", FechaBack);

            //Ejecutar la operación
            if (ClassConexion.EjecutarComandoNubeMy(cmd) == true)
                return true;
            else return false;
        }

        /// <summary>
        /// Writes only the seven weekday values and the FechaBack stamp, leaving names, dates,
        /// group data and cuota untouched.
        /// </summary>
        public bool UpdateNinio(int IdNinio, int Sunday, int Monday, int Tuesday, int Wednesday, int Thursday, int Friday, int Saturday, DateTime FechaBack)
        {
            MySqlCommand cmd = new MySqlCommand(
                "UPDATE ninios SET " +
                "nin_sunday = @nin_sunday, " +
                "nin_monday = @nin_monday, " +
                "nin_tuesday = @nin_tuesday, " +
                "nin_wednesday = @nin_wednesday, " +
                "nin_thursday = @nin_thursday, " +
                "nin_friday = @nin_friday, " +
                "nin_saturday = @nin_saturday, " +
                "nin_fechaback = @nin_fechaback " +
                "WHERE nin_id = @nin_id");

            cmd.Parameters.AddWithValue("@nin_id", IdNinio);
            cmd.Parameters.AddWithValue("@nin_sunday", Sunday);
            cmd.Parameters.AddWithValue("@nin_monday", Monday);
            cmd.Parameters.AddWithValue("@nin_tuesday", Tuesday);
            cmd.Parameters.AddWithValue("@nin_wednesday", Wednesday);
            cmd.Parameters.AddWithValue("@nin_thursday", Thursday);
            cmd.Parameters.AddWithValue("@nin_friday", Friday);
            cmd.Parameters.AddWithValue("@nin_saturday", Saturday);
            cmd.Parameters.AddWithValue("@nin_fechaback", FechaBack);

            //Ejecutar la operación
            if (ClassConexion.EjecutarComandoNubeMy(cmd) == true)
                return true;
            else return false;
        }

        /// <summary>
        /// Changes nin_anios alone and does not touch nin_fechaback, so this change is not picked
        /// up by LeerModoProtegido.
        /// </summary>
        public bool UpdateNinio(int IdNinio, string Anios)
        {
            MySqlCommand cmd = new MySqlCommand(
                "UPDATE ninios SET " +
                "nin_anios = @nin_anios " +
                "WHERE nin_id = @nin_id");

            cmd.Parameters.AddWithValue("@nin_id", IdNinio);
            cmd.Parameters.AddWithValue("@nin_anios", Anios);

            //Ejecutar la operación
            if (ClassConexion.EjecutarComandoNubeMy(cmd) == true)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Stores the raw bytes, for example from ImageToByteArray, in nin_foto. Like the nin_anios
        /// update, it leaves nin_fechaback as it was.
        /// </summary>
        public bool UpdateFoto(int IdNinio, byte[] Foto)
        {
            MySqlCommand cmd = new MySqlCommand(
                "UPDATE ninios SET " +
                "nin_foto = @nin_foto " +
                "WHERE nin_id = @nin_id");

            cmd.Parameters.AddWithValue("@nin_id", IdNinio);
            cmd.Parameters.AddWithValue("@nin_foto", Foto);

            //Ejecutar la operación
            if (ClassConexion.EjecutarComandoNubeMy(cmd) == true)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Soft delete: the row stays in ninios with nin_status 0, which hides it from BuscarNinios
        /// and ListaNinios. The new FechaBack still makes it appear in LeerModoProtegido.
        /// </summary>
        public bool DeleteNinio(int IdNinio, DateTime FechaBack)
        {
            MySqlCommand cmd = new MySqlCommand(
                "UPDATE ninios SET " +
                "nin_status = 0, " +
                "nin_fechaback = @nin_fechaback " +
                "WHERE nin_id = @nin_id");

            cmd.Parameters.AddWithValue("@nin_id", IdNinio);
            cmd.Parameters.AddWithValue("@nin_fechaback", FechaBack);

            //Ejecutar la operación
            if (ClassConexion.EjecutarComandoNubeMy(cmd) == true)
                return true;
            else return false;
        }

        /// <summary>
        /// Returns the highest nin_id. This is the row just added by InsertNinio only when ids grow
        /// with each insert and no other insert happened in between.
        /// </summary>
        public int UltimoNinioIngresado()
        {
            string SQL = "SELECT MAX(nin_id) AS nin_id FROM ninios";
            return ClassConexion.LeerIntNubeMy(SQL);
        }

        /// <summary>
        /// No status filter, so a soft-deleted child is still returned. The id is an int, so only
        /// digits and a minus sign reach the SQL text.
        /// </summary>
        public DataTable LeerNinio(int IdNinio)
        {
            string SQL = "SELECT * ";
            SQL += "FROM ninios ";
            SQL += "WHERE nin_id = " + IdNinio.ToString();

            return ClassConexion.LeerTablaNubeMy(SQL);
        }

        public DataTable BuscarNinios(string Letra, bool limite, int inicio, int tamanio)
        {
            // EscapeString escapes quotes and backslashes before the text is placed between
            // quotes. A null search becomes empty, giving '%%', which matches every non-null value
            // in the four columns.
            string LetraSegura = MySqlHelper.EscapeString(Letra ?? string.Empty);
            string SQL = "SELECT * ";
            SQL += "FROM ninios ";
            SQL += "WHERE nin_status = 1 ";
            // The single term is matched anywhere inside any of the four columns; the parentheses
            // keep the whole OR group under the nin_status = 1 condition.
            SQL += "AND (nin_nombres LIKE " + "'" + "%" + LetraSegura + "%" + "' ";
            SQL += "OR nin_apellidopaterno LIKE " + "'" + "%" + LetraSegura + "%" + "' ";
            SQL += "OR nin_apellidomaterno LIKE " + "'" + "%" + LetraSegura + "%" + "' ";
            SQL += "OR nin_becafolio LIKE " + "'" + "%" + LetraSegura + "%" + "') ";
            // MySQL's LIMIT offset,count form: inicio 20 with tamanio 10 returns the 21st to 30th
            // matching rows. With limite false, every match is returned.
            if (limite)
                SQL += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            return ClassConexion.LeerTablaNubeMy(SQL);
        }

        /// <summary>
        /// Exact match on all three name parts among active rows. Each value is escaped, and a null
        /// part is compared as an empty string.
        /// </summary>
        public DataTable BuscarNinios(string Nombres, string Paterno, string Materno)
        {
            string SQL = "SELECT * ";
            SQL += "FROM ninios ";
            SQL += "WHERE nin_status = 1 ";
            SQL += "AND nin_nombres = " + "'" + MySqlHelper.EscapeString(Nombres ?? string.Empty) + "' ";
            SQL += "AND nin_apellidopaterno = " + "'" + MySqlHelper.EscapeString(Paterno ?? string.Empty) + "' ";
            SQL += "AND nin_apellidomaterno = " + "'" + MySqlHelper.EscapeString(Materno ?? string.Empty) + "' ";
            return ClassConexion.LeerTablaNubeMy(SQL);
        }

        /// <summary>
        /// Every active child, sorted by first names in ascending order.
        /// </summary>
        public DataTable ListaNinios()
        {
            string SQL = "SELECT * ";
            SQL += "FROM ninios ";
            SQL += "WHERE nin_status = 1 ";
            SQL += "ORDER BY nin_nombres ASC";

            return ClassConexion.LeerTablaNubeMy(SQL);
        }

        /// <summary>
        /// Returns rows whose nin_fechaback is later than FechaBack, active or soft-deleted. The
        /// moment is sent as yyyy-MM-dd HH:mm:ss text, so fractions of a second are dropped from
        /// the comparison value.
        /// </summary>
        public DataTable LeerModoProtegido(DateTime FechaBack)
        {
            string SQL = "SELECT * ";
            SQL += "FROM ninios ";
            SQL += "WHERE nin_fechaback > " + "'" + FechaBack.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            return ClassConexion.LeerTablaNubeMy(SQL);
        }

        /// <summary>
        /// The MemoryStream is left open because Image.FromStream needs its stream for as long as
        /// the Image lives. A null array throws from the MemoryStream constructor.
        /// </summary>
        public Image ByteArrayToImage(byte[] ByteImage)
        {
            MemoryStream ms = new MemoryStream(ByteImage);
            return Image.FromStream(ms);
        }

        /// <summary>
        /// Reads the whole file unchanged, so the bytes keep the file's own image format for
        /// UpdateFoto. A missing file throws from the FileStream constructor.
        /// </summary>
        public byte[] ImageToByteArray(string ImagePath)
        {
            // open file in read mode
            FileStream fs = new FileStream(ImagePath, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);

            // get byte array from file stream
            byte[] ImageByte = br.ReadBytes((Int32)fs.Length);

            // The reader is closed before the stream it wraps.
            br.Close();
            fs.Close();

            return ImageByte;
        }
        #endregion
    }
}
