/*
 * Reads and writes rows of the ninios table, one child per row, and can load one row into the
 * public fields through the id constructor. Inserts and updates are parameterized SqlCommands run
 * by EjecutarComandoNube. Reads build SQL text and come back as DataTable from LeerTablaNube, or
 * as an int from LeerIntNube. Most writes also stamp nin_fechaback, which is what
 * LeerModoProtegido filters on. Two helpers convert between images and byte arrays for the
 * nin_foto column.
 */
using System;
using System.Drawing;
using System.IO;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Children's records in the SQL Server cloud database, through SqlClient and the non-MySQL
    /// helpers of claseConexion; with the cloud on MySQL (claseTemporal.NubeAmazon) the methods the
    /// child forms call hand on to claseNiniosaMy.
    /// </summary>
    public class claseNiniosa
    {
        #region Declaración de variables
        claseConexion ClassConexion = new claseConexion();
        #endregion Declaración de variables

        #region Variables públicas
        /// <summary>
        /// Filled only by the claseNiniosa(int) constructor. They keep their initial values when no
        /// row is found.
        /// </summary>
        public DateTime _FechaNacimiento;
        public string _Nombres = string.Empty;
        public string _ApellidoPaterno = string.Empty;
        public string _ApellidoMaterno = string.Empty;
        public string _Anios = string.Empty;
        public string _LugarNacimiento = string.Empty;
        public string _Curp = string.Empty;
        public string _Telefono = string.Empty;
        public Image _Foto;
        /// <summary>
        /// The seven weekday ints mirror the nin_sunday to nin_saturday columns that the weekday
        /// UpdateNinio overload writes.
        /// </summary>
        public int _Sunday;
        public int _Monday;
        public int _Tuesday;
        public int _Wednesday;
        public int _Thursday;
        public int _Friday;
        public int _Saturday;
        public int _IdTurno;
        public string _Turno = string.Empty;
        public int _IdNivel;
        public string _Nivel = string.Empty;
        public int _IdAula;
        public string _Aula = string.Empty;
        public string _BecaFolio = string.Empty;
        public decimal _Cuota;
        public string _Observaciones = string.Empty;
        #endregion Variables públicas

        #region Constructor de la clase
        public claseNiniosa()
        {

        }
        /// <summary>
        /// Loads the record through LeerNinio, so it follows the same NubeAmazon switch. If the
        /// table is null or empty, every field keeps its default. If several rows come back, the
        /// last one wins.
        /// </summary>
        public claseNiniosa(int IdNinio)
        {
            DataTable DT = LeerNinio(IdNinio);
            if (DT != null)
            {
                foreach (DataRow row in DT.Rows)
                {
                    _Nombres = row["nin_nombres"].ToString();
                    _ApellidoPaterno = row["nin_apellidopaterno"].ToString();
                    _ApellidoMaterno = row["nin_apellidomaterno"].ToString();
                    _FechaNacimiento = Convert.ToDateTime(row["nin_fechanacimiento"]);
                    _Anios = row["nin_anios"].ToString();
                    _LugarNacimiento = row["nin_lugarnacimiento"].ToString();
                    _Curp = row["nin_curp"].ToString();
                    _Telefono = row["nin_telefono"].ToString();
                    // A null photo cell is DBNull, so the byte[] cast throws and the empty catch
                    // leaves _Foto null. Undecodable bytes also end here.
                    try
                    {
                        byte[] StreamImage = (byte[])row["nin_foto"];
                        _Foto = ByteArrayToImage(StreamImage);
                    }
                    catch (Exception) { }
                    // Convert.ToInt32 and Convert.ToDecimal throw on DBNull, so these columns must
                    // hold values for the constructor to finish.
                    _Sunday = Convert.ToInt32(row["nin_sunday"]);
                    _Monday = Convert.ToInt32(row["nin_monday"]);
                    _Tuesday = Convert.ToInt32(row["nin_tuesday"]);
                    _Wednesday = Convert.ToInt32(row["nin_wednesday"]);
                    _Thursday = Convert.ToInt32(row["nin_thursday"]);
                    _Friday = Convert.ToInt32(row["nin_friday"]);
                    _Saturday = Convert.ToInt32(row["nin_saturday"]);
                    _IdTurno = Convert.ToInt32(row["nin_idturno"]);
                    _Turno = row["nin_turno"].ToString();
                    _IdNivel = Convert.ToInt32(row["nin_idnivel"]);
                    _Nivel = row["nin_nivel"].ToString();
                    _IdAula = Convert.ToInt32(row["nin_idaula"]);
                    _Aula = row["nin_aula"].ToString();
                    _BecaFolio = row["nin_becafolio"].ToString();
                    _Cuota = Convert.ToDecimal(row["nin_cuota"]);
                    _Observaciones = row["nin_observaciones"].ToString();
                }
            }
        }
        #endregion Constructor de la clase

        #region Metodos
        /// <summary>
        /// Returns only the bool from EjecutarComandoNube, not the new id. UltimoNinioIngresado
        /// reads the highest nin_id separately.
        /// </summary>
        public bool InsertNinio(string Nombres, string ApellidoPaterno, string ApellidoMaterno,
            DateTime FechaNacimiento, string Anios, string LugarNacimiento, string Curp, string Telefono,
            int IdTurno, string Turno, int IdNivel, string Nivel, int IdAula, string Aula, 
            string BecaFolio, decimal Cuota, string Observaciones, DateTime FechaBack)
        {
            // When the cloud is on MySQL, the call goes to claseNiniosaMy with the same arguments
            // and nothing below runs.
            if (claseTemporal.NubeAmazon) { return new claseNiniosaMy().InsertNinio(Nombres, ApellidoPaterno, ApellidoMaterno, FechaNacimiento, Anios, LugarNacimiento, Curp, Telefono, IdTurno, Turno, IdNivel, Nivel, IdAula, Aula, BecaFolio, Cuota, Observaciones, FechaBack); }
            System.Data.SqlClient.SqlCommand Insert = new System.Data.SqlClient.SqlCommand(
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
            // AddWithValue takes each SqlDbType from the .NET value type: string, DateTime, int or
            // decimal.
            Insert.Parameters.AddWithValue("@nin_nombres", Nombres);
            Insert.Parameters.AddWithValue("@nin_apellidopaterno", ApellidoPaterno);
            Insert.Parameters.AddWithValue("@nin_apellidomaterno", ApellidoMaterno);
            Insert.Parameters.AddWithValue("@nin_fechanacimiento", FechaNacimiento);
            Insert.Parameters.AddWithValue("@nin_anios", Anios);
            Insert.Parameters.AddWithValue("@nin_lugarnacimiento", LugarNacimiento);
            Insert.Parameters.AddWithValue("@nin_curp", Curp);
            Insert.Parameters.AddWithValue("@nin_telefono", Telefono);
            Insert.Parameters.AddWithValue("@nin_idturno", IdTurno);
            Insert.Parameters.AddWithValue("@nin_turno", Turno);
            Insert.Parameters.AddWithValue("@nin_idnivel", IdNivel);
            Insert.Parameters.AddWithValue("@nin_nivel", Nivel);
            Insert.Parameters.AddWithValue("@nin_idaula", IdAula);
            Insert.Parameters.AddWithValue("@nin_aula", Aula);
            Insert.Parameters.AddWithValue("@nin_becafolio", BecaFolio);
            Insert.Parameters.AddWithValue("@nin_cuota", Cuota);
            Insert.Parameters.AddWithValue("@nin_observaciones", Observaciones);
            // This nin_fechaback stamp is what lets LeerModoProtegido find the row after a given
            // time.
            Insert.Parameters.AddWithValue("@nin_fechaback", FechaBack);

            return ClassConexion.EjecutarComandoNube(Insert);
        }
        public bool UpdateNinio(int IdNinio, string Nombres, string ApellidoPaterno, string ApellidoMaterno,
            DateTime FechaNacimiento, string Anios, string LugarNacimiento, string Curp, string Telefono,
            int IdTurno, string Turno, int IdNivel, string Nivel, int IdAula, string Aula,
            string BecaFolio, decimal Cuota, string Observaciones, DateTime FechaBack)
        {
            if (claseTemporal.NubeAmazon) { return new claseNiniosaMy().UpdateNinio(IdNinio, Nombres, ApellidoPaterno, ApellidoMaterno, FechaNacimiento, Anios, LugarNacimiento, Curp, Telefono, IdTurno, Turno, IdNivel, Nivel, IdAula, Aula, BecaFolio, Cuota, Observaciones, FechaBack); }
            // Overwrites every listed column, so the caller must pass the current values for any
            // it does not mean to change.
            System.Data.SqlClient.SqlCommand Update = new System.Data.SqlClient.SqlCommand(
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
            Update.Parameters.AddWithValue("@nin_id", IdNinio);
            Update.Parameters.AddWithValue("@nin_nombres", Nombres);
            Update.Parameters.AddWithValue("@nin_apellidopaterno", ApellidoPaterno);
            Update.Parameters.AddWithValue("@nin_apellidomaterno", ApellidoMaterno);
            Update.Parameters.AddWithValue("@nin_fechanacimiento", FechaNacimiento);
            Update.Parameters.AddWithValue("@nin_anios", Anios);
            Update.Parameters.AddWithValue("@nin_lugarnacimiento", LugarNacimiento);
            Update.Parameters.AddWithValue("@nin_curp", Curp);
            Update.Parameters.AddWithValue("@nin_telefono", Telefono);
            Update.Parameters.AddWithValue("@nin_idturno", IdTurno);
            Update.Parameters.AddWithValue("@nin_turno", Turno);
            Update.Parameters.AddWithValue("@nin_idnivel", IdNivel);
            Update.Parameters.AddWithValue("@nin_nivel", Nivel);
            Update.Parameters.AddWithValue("@nin_idaula", IdAula);
            Update.Parameters.AddWithValue("@nin_aula", Aula);
            Update.Parameters.AddWithValue("@nin_becafolio", BecaFolio);
            Update.Parameters.AddWithValue("@nin_cuota", Cuota);
            Update.Parameters.AddWithValue("@nin_observaciones", Observaciones);
            Update.Parameters.AddWithValue("@nin_fechaback", FechaBack);

            return ClassConexion.EjecutarComandoNube(Update);
        }
        /// <summary>
        /// Writes only the seven weekday ints plus the nin_fechaback stamp and leaves every other
        /// column untouched.
        /// </summary>
        public bool UpdateNinio(int IdNinio, int Sunday, int Monday, int Tuesday, int Wednesday,
            int Thursday, int Friday, int Saturday, DateTime FechaBack)
        {
            if (claseTemporal.NubeAmazon) { return new claseNiniosaMy().UpdateNinio(IdNinio, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, FechaBack); }
            System.Data.SqlClient.SqlCommand Update = new System.Data.SqlClient.SqlCommand(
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
            Update.Parameters.AddWithValue("@nin_id", IdNinio);
            Update.Parameters.AddWithValue("@nin_sunday", Sunday);
            Update.Parameters.AddWithValue("@nin_monday", Monday);
            Update.Parameters.AddWithValue("@nin_tuesday", Tuesday);
            Update.Parameters.AddWithValue("@nin_wednesday", Wednesday);
            Update.Parameters.AddWithValue("@nin_thursday", Thursday);
            Update.Parameters.AddWithValue("@nin_friday", Friday);
            Update.Parameters.AddWithValue("@nin_saturday", Saturday);
            Update.Parameters.AddWithValue("@nin_fechaback", FechaBack);

            return ClassConexion.EjecutarComandoNube(Update);
        }
        /// <summary>
        /// Runs on SqlClient whatever claseTemporal.NubeAmazon holds, and it does not touch
        /// nin_fechaback. A change made only here therefore does not move the row into
        /// LeerModoProtegido's results.
        /// </summary>
        public bool UpdateNinio(int IdNinio, string Anios)
        {
            System.Data.SqlClient.SqlCommand Update = new System.Data.SqlClient.SqlCommand(
                "UPDATE ninios SET " +
                "nin_anios = @nin_anios " +
                "WHERE nin_id = @nin_id");
            Update.Parameters.AddWithValue("@nin_id", IdNinio);
            Update.Parameters.AddWithValue("@nin_anios", Anios);

            return ClassConexion.EjecutarComandoNube(Update);
        }
        /// <summary>
        /// Foto is the raw file bytes, for example from ImageToByteArray. Later the constructor
        /// turns them back into an Image with ByteArrayToImage. nin_fechaback is not stamped.
        /// </summary>
        public bool UpdateFoto(int IdNinio, byte[] Foto)
        {
            if (claseTemporal.NubeAmazon) { return new claseNiniosaMy().UpdateFoto(IdNinio, Foto); }
            System.Data.SqlClient.SqlCommand Update = new System.Data.SqlClient.SqlCommand(
                "UPDATE ninios SET " +
                "nin_foto = @nin_foto " +
                "WHERE nin_id = @nin_id");
            Update.Parameters.AddWithValue("@nin_id", IdNinio);
            Update.Parameters.AddWithValue("@nin_foto", Foto);

            return ClassConexion.EjecutarComandoNube(Update);
        }
        /// <summary>
        /// This is a soft delete: it sets nin_status to 0, which hides the row from ListaNinios and
        /// both BuscarNinios overloads but not from LeerNinio or LeerModoProtegido. It runs on
        /// SqlClient in either cloud mode.
        /// </summary>
        public bool DeleteNinio(int IdNinio, DateTime FechaBack)
        {
            System.Data.SqlClient.SqlCommand Delete = new System.Data.SqlClient.SqlCommand(
                "UPDATE ninios SET " +
                "nin_status = 0, " +
                "nin_fechaback = @nin_fechaback " +
                "WHERE nin_id = @nin_id");
            Delete.Parameters.AddWithValue("@nin_id", IdNinio);
            Delete.Parameters.AddWithValue("@nin_fechaback", FechaBack);

            return ClassConexion.EjecutarComandoNube(Delete);
        }
        public int UltimoNinioIngresado()
        {
            if (claseTemporal.NubeAmazon) { return new claseNiniosaMy().UltimoNinioIngresado(); }
            // MAX gives the highest id present, not one tied to this session. On an empty table it
            // yields NULL, and what comes back then depends on LeerIntNube.
            string Query = "SELECT MAX(nin_id) AS nin_id FROM ninios";
            return ClassConexion.LeerIntNube(Query);
        }
        public DataTable LeerNinio(int IdNinio)
        {
            if (claseTemporal.NubeAmazon) { return new claseNiniosaMy().LeerNinio(IdNinio); }
            string Query = "SELECT * ";
            Query += "FROM ninios ";
            // IdNinio is an int, so it goes into the text without quotes.
            Query += "WHERE nin_id = " + IdNinio;
            return ClassConexion.LeerTablaNube(Query);
        }
        /// <summary>
        /// Matches the text anywhere in the given names, paternal or maternal surname, or
        /// nin_becafolio, and always queries SQL Server.
        /// </summary>
        public DataTable BuscarNinios(string Letra, bool limite, int inicio, int tamanio)
        {
            // Doubling single quotes keeps the text inside the T-SQL literals: O'Neil becomes
            // O''Neil. A null becomes empty, which gives LIKE '%%' and matches every non-null
            // value.
            Letra = (Letra ?? string.Empty).Replace("'", "''");
            string Query = "SELECT * ";
            Query += "FROM ninios ";
            Query += "WHERE nin_status = 1 ";
            Query += " AND (nin_nombres LIKE '%" + Letra + "%' ";
            Query += " OR nin_apellidopaterno LIKE '%" + Letra + "%' ";
            Query += " OR nin_apellidomaterno LIKE '%" + Letra + "%' ";
            Query += " OR nin_becafolio LIKE '%" + Letra + "%') ";
            // SQL Server accepts OFFSET ... FETCH only after an ORDER BY, so this clause must stay
            // before the paging lines.
            Query += " ORDER BY nin_nombres ASC ";
            if (limite)
            {
                // With inicio 20 and tamanio 10, the first 20 rows in name order are skipped and
                // rows 21 to 30 come back.
                Query += " OFFSET " + inicio + " ROWS ";
                Query += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaNube(Query);
        }
        /// <summary>
        /// Exact matches on all three name parts among rows with status 1. An empty string matches
        /// only an empty column, not a NULL one.
        /// </summary>
        public DataTable BuscarNinios(string Nombres, string Paterno, string Materno)
        {
            if (claseTemporal.NubeAmazon) { return new claseNiniosaMy().BuscarNinios(Nombres, Paterno, Materno); }
            Nombres = (Nombres ?? string.Empty).Replace("'", "''");
            Paterno = (Paterno ?? string.Empty).Replace("'", "''");
            Materno = (Materno ?? string.Empty).Replace("'", "''");
            string Query = "SELECT * ";
            Query += "FROM ninios ";
            Query += "WHERE nin_status = 1 ";
            Query += "AND nin_nombres = '" + Nombres + "' ";
            Query += "AND nin_apellidopaterno = '" + Paterno + "' ";
            Query += "AND nin_apellidomaterno = '" + Materno + "' ";
            return ClassConexion.LeerTablaNube(Query);
        }
        public DataTable ListaNinios()
        {
            string Query = "SELECT * ";
            Query += "FROM ninios ";
            Query += "WHERE nin_status = 1 ";
            Query += "ORDER BY nin_nombres ASC";
            return ClassConexion.LeerTablaNube(Query);
        }
        /// <summary>
        /// Returns every row, deleted ones included, whose nin_fechaback is strictly later than
        /// FechaBack. The 24-hour yyyy-MM-dd HH:mm:ss text is compared by SQL Server as a datetime
        /// literal.
        /// </summary>
        public DataTable LeerModoProtegido(DateTime FechaBack)
        {
            string Query = "SELECT * ";
            Query += "FROM ninios ";
            Query += "WHERE nin_fechaback > '" + FechaBack.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            return ClassConexion.LeerTablaNube(Query);
        }

        public Image ByteArrayToImage(byte[] ByteImage)
        {
            // The MemoryStream is not disposed, because GDI+ reads from the stream for as long as
            // the Image lives.
            return Image.FromStream(new MemoryStream(ByteImage));
        }
        public byte[] ImageToByteArray(string ImagePath)
        {
            FileStream FS = new FileStream(ImagePath, FileMode.Open, FileAccess.Read);
            BinaryReader BR = new BinaryReader(FS);
            // Reads the whole file in one call, sized by the stream length.
            byte[] Array = BR.ReadBytes((int)FS.Length);
            BR.Close();
            FS.Close();

            return Array;
        }
        #endregion Metodos
    }
}
