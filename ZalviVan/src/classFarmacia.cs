/*
 * Maps rows of the SQL Server table farmaciainyeccion to an object and runs insert, update, delete
 * and select statements against that table. The int constructor reads one row through
 * LeerInyeccion and copies its columns into the public properties. The write methods ignore those
 * properties and take every value as an argument, so changing a property saves nothing. Every
 * statement goes through the single claseConexion held in ClassConexion: writes are built as
 * parameterized SqlCommand objects passed to EjecutarComandoServer, and reads are plain SQL text
 * passed to LeerTablaServer or LeerIntServer. SiguienteInyeccion and SiguienteConsecutivo compute
 * MAX plus one for far_id and far_consecutivo, the two values InsertInyeccion takes from its
 * caller instead of generating them.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace ZalviVan
{
    /// <summary>
    /// An instance is either blank, from the parameterless constructor, or a snapshot of one row
    /// taken at construction; the properties are not refreshed when the table changes afterwards,
    /// and the data methods work the same on either kind of instance.
    /// </summary>
    public class classFarmacia
    {

        // Todos los campos de tabla
        public string Nombre { get; set; } = string.Empty;
        /// <summary>
        /// Genero, GeneroTipo and Edad are filled by Convert.ToInt32 from far_genero,
        /// far_generotipo and far_edad. When no row is loaded they stay 0, like every int property
        /// here, while the string properties stay empty and the bool properties stay false.
        /// </summary>
        public int Genero { get; set; }
        public int GeneroTipo { get; set; }
        public int Edad { get; set; }

        /// <summary>
        /// far_prioridad is the first sort key of the parameterless LeerInyeccion, so rows with a
        /// lower value come first in that list whatever their far_consecutivo.
        /// </summary>
        public int Prioridad { get; set; }
        public string PrioridadComentarios { get; set; } = string.Empty;
        public int Desayuno { get; set; }

        /// <summary>
        /// The Que flags are read with Convert.ToBoolean from columns whose names differ from the
        /// property names, for example IneccionUrinariaQue from far_infeccionurinaria and OtroQue
        /// from far_otrodequees. A stored bool comes back as itself, and a stored number gives true
        /// for any value but 0.
        /// </summary>
        public bool GripaQue { get; set; }
        public bool VitaminaQue { get; set; }
        public bool MigranaQue { get; set; }
        public bool ColitisQue { get; set; }
        public bool DesintoxicacionQue { get; set; }
        public bool InfeccionEstomacalQue { get; set; }
        public bool IneccionUrinariaQue { get; set; }
        public bool RotavirusQue { get; set; }
        public bool DisminorreaQue { get; set; }
        public bool CovidQue { get; set; }
        public bool OtroQue { get; set; }
        /// <summary>
        /// ComentariosQue is read from far_dequeescomentarios, the text column written beside the
        /// flags by both InsertInyeccion and the long UpdateInyeccion.
        /// </summary>
        public string ComentariosQue { get; set; } = string.Empty;

        /// <summary>
        /// Each Sint flag comes from the column with the same stem in lowercase under the far_
        /// prefix, such as TosSint from far_tos and DolorcabezaSint from far_dolorcabeza. OtroSint
        /// is the exception and reads far_otrosintoma.
        /// </summary>
        public bool TosSint { get; set; }
        public bool FlemaSint { get; set; }
        public bool CongestionSint { get; set; }
        public bool TemperaturaSint { get; set; }
        public bool InflamacionSint { get; set; }
        public bool AlergiaestornudoSint { get; set; }
        public bool DolormuscularSint { get; set; }
        public bool DolorcabezaSint { get; set; }
        public bool DoloroidoSint { get; set; }
        public bool NauseaSint { get; set; }
        public bool VomitoSint { get; set; }
        public bool DiarreaSint { get; set; }
        public bool CiaticaSint { get; set; }
        public bool GastritisSint { get; set; }
        public bool OtroSint { get; set; }

        /// <summary>
        /// These five are ints, not bools, so values other than 0 and 1 survive the trip through
        /// the table unchanged. far_diabetescontrol and far_hipertensioncontrol are stored and read
        /// independently of far_diabetes and far_hipertension; nothing here ties a control value to
        /// its parent value.
        /// </summary>
        public int Alergias { get; set; }
        public int Diabetes { get; set; }
        public int DiabetesControl { get; set; }
        public int Hipertension { get; set; }
        public int HipertensionControl { get; set; }

        /// <summary>
        /// These six ints are written by InsertInyeccion and the long UpdateInyeccion under the
        /// far_ prefix with the same name in lowercase, for example ParaEeuu as far_paraeeuu and
        /// ParaLlevarLista as far_parallevarlista.
        /// </summary>
        public int SoloAplicacion { get; set; }
        public int ParaAqui { get; set; }
        public int ParaLlevarAparte { get; set; }
        public int ParaLlevarLista { get; set; }
        public int ParaEeuu { get; set; }
        public int ParaDormir { get; set; }


        // Clase para hacer conexion
        private readonly claseConexion ClassConexion = new claseConexion();



        /// <summary>
        /// Leaves every property at its default and only builds ClassConexion, which is all that
        /// the insert, update, delete, list and next-number methods need.
        /// </summary>
        public classFarmacia()
        {

        }



        // Constructor para consultar registro
        public classFarmacia(int idinyeccion)
        {
            // Lee en base de datos
            DataTable data = LeerInyeccion(idinyeccion);
            // LeerInyeccion(int) may give null or a table with no rows. Either way the properties
            // keep their defaults, so an id with no row yields an object that looks like a blank
            // record instead of raising an error. ClassConexion is already usable here because
            // field initializers run before the constructor body.
            if (data != null && data.Rows.Count > 0)
            {
                // Asigna variables
                Nombre = data.Rows[0]["far_nombre"].ToString();
                // Only Rows[0] is read. If several rows share the id, the rest are ignored, and
                // since the query has no ORDER BY, which of them comes first is not fixed.
                // Convert.ToInt32 and Convert.ToBoolean throw InvalidCastException on DBNull, so
                // each of these columns must hold a value for the constructor to finish.
                Genero = System.Convert.ToInt32(data.Rows[0]["far_genero"]);
                GeneroTipo = System.Convert.ToInt32(data.Rows[0]["far_generotipo"]);
                Edad = System.Convert.ToInt32(data.Rows[0]["far_edad"]);

                Prioridad = System.Convert.ToInt32(data.Rows[0]["far_prioridad"]);
                // ToString turns a DBNull in a text column into an empty string, so Nombre,
                // PrioridadComentarios and ComentariosQue never become null from a database null.
                PrioridadComentarios = data.Rows[0]["far_prioridadcomentarios"].ToString();
                Desayuno = System.Convert.ToInt32(data.Rows[0]["far_desayuno"]);

                GripaQue = System.Convert.ToBoolean(data.Rows[0]["far_gripa"]);
                VitaminaQue = System.Convert.ToBoolean(data.Rows[0]["far_vitamina"]);
                MigranaQue = System.Convert.ToBoolean(data.Rows[0]["far_migrana"]);
                ColitisQue = System.Convert.ToBoolean(data.Rows[0]["far_colitis"]);
                DesintoxicacionQue = System.Convert.ToBoolean(data.Rows[0]["far_desintoxicacion"]);
                InfeccionEstomacalQue = System.Convert.ToBoolean(data.Rows[0]["far_infeccionestomacal"]);
                IneccionUrinariaQue = System.Convert.ToBoolean(data.Rows[0]["far_infeccionurinaria"]);
                RotavirusQue = System.Convert.ToBoolean(data.Rows[0]["far_rotavirus"]);
                DisminorreaQue = System.Convert.ToBoolean(data.Rows[0]["far_disminorrea"]);
                CovidQue = System.Convert.ToBoolean(data.Rows[0]["far_covid"]);
                OtroQue = System.Convert.ToBoolean(data.Rows[0]["far_otrodequees"]);
                ComentariosQue = data.Rows[0]["far_dequeescomentarios"].ToString();

                TosSint = System.Convert.ToBoolean(data.Rows[0]["far_tos"]);
                FlemaSint = System.Convert.ToBoolean(data.Rows[0]["far_flema"]);
                CongestionSint = System.Convert.ToBoolean(data.Rows[0]["far_congestion"]);
                TemperaturaSint = System.Convert.ToBoolean(data.Rows[0]["far_temperatura"]);
                InflamacionSint = System.Convert.ToBoolean(data.Rows[0]["far_inflamacion"]);
                AlergiaestornudoSint = System.Convert.ToBoolean(data.Rows[0]["far_alergiaestornudo"]);
                DolormuscularSint = System.Convert.ToBoolean(data.Rows[0]["far_dolormuscular"]);
                DolorcabezaSint = System.Convert.ToBoolean(data.Rows[0]["far_dolorcabeza"]);
                DoloroidoSint = System.Convert.ToBoolean(data.Rows[0]["far_doloroido"]);
                NauseaSint = System.Convert.ToBoolean(data.Rows[0]["far_nausea"]);
                VomitoSint = System.Convert.ToBoolean(data.Rows[0]["far_vomito"]);
                DiarreaSint = System.Convert.ToBoolean(data.Rows[0]["far_diarrea"]);
                CiaticaSint = System.Convert.ToBoolean(data.Rows[0]["far_ciatica"]);
                GastritisSint = System.Convert.ToBoolean(data.Rows[0]["far_gastritis"]);
                OtroSint = System.Convert.ToBoolean(data.Rows[0]["far_otrosintoma"]);

                // A column name that is not in the returned table makes the DataRow indexer throw
                // ArgumentException, so renaming a column in the table breaks these lookups until
                // the matching string here changes too.
                Alergias = System.Convert.ToInt32(data.Rows[0]["far_alergias"]);
                Diabetes = System.Convert.ToInt32(data.Rows[0]["far_diabetes"]);
                DiabetesControl = System.Convert.ToInt32(data.Rows[0]["far_diabetescontrol"]);
                Hipertension = System.Convert.ToInt32(data.Rows[0]["far_hipertension"]);
                HipertensionControl = System.Convert.ToInt32(data.Rows[0]["far_hipertensioncontrol"]);

                SoloAplicacion = System.Convert.ToInt32(data.Rows[0]["far_soloaplicacion"]);
                ParaAqui = System.Convert.ToInt32(data.Rows[0]["far_paraaqui"]);
                ParaLlevarAparte = System.Convert.ToInt32(data.Rows[0]["far_parallevaraparte"]);
                ParaLlevarLista = System.Convert.ToInt32(data.Rows[0]["far_parallevarlista"]);
                ParaEeuu = System.Convert.ToInt32(data.Rows[0]["far_paraeeuu"]);
                ParaDormir = System.Convert.ToInt32(data.Rows[0]["far_paradormir"]);
            }
        }



        // Subrutina para insertar en base de datos
        public bool InsertInyeccion(int idinyeccion, int consecutivo, string nombre, int genero, int generotipo, int edad,
            int prioridad, string prioridadcomentarios, int desayuno, int gripa, int vitamina, int migrana, int colitis,
            int desintoxicacion, int infeccionestomacal, int infeccionurinaria, int rotavirus, int disminorrea, int covid,
            int otrodequees, string dequeescomentarios, int tos, int flema, int congestion, int temperatura, int inflamacion,
            int alergiaestornudo, int dolormuscular, int dolorcabeza, int doloroido, int nausea, int vomito, int diarrea,
            int ciatica, int gastritis, int otrosintoma, int alergias, int diabetes, int diabetescontrol, int hipertension,
            int hipertensioncontrol, int soloaplicacion, int paraaqui, int parallevaraparte, int parallevarlista,
            int paraeeuu, int paradormir, int preparado)
        {
            // Crea comando
            SqlCommand comando = new SqlCommand(
                "INSERT farmaciainyeccion " +
                "(" +
                    "far_id, " +
                    "far_consecutivo, " +
                    "far_nombre, " +
                    "far_genero, " +
                    "far_generotipo, " +
                    "far_edad, " +
                    "far_prioridad, " +
                    "far_prioridadcomentarios, " +
                    "far_desayuno, " +
                    "far_gripa, " +
                    "far_vitamina, " +
                    "far_migrana, " +
                    "far_colitis, " +
                    "far_desintoxicacion, " +
                    "far_infeccionestomacal, " +
                    "far_infeccionurinaria, " +
                    "far_rotavirus, " +
                    "far_disminorrea, " +
                    "far_covid, " +
                    "far_otrodequees, " +
                    "far_dequeescomentarios, " +
                    "far_tos, " +
                    "far_flema, " +
                    "far_congestion, " +
                    "far_temperatura, " +
                    "far_inflamacion, " +
                    "far_alergiaestornudo, " +
                    "far_dolormuscular, " +
                    "far_dolorcabeza, " +
                    "far_doloroido, " +
                    "far_nausea, " +
                    "far_vomito, " +
                    "far_diarrea, " +
                    "far_ciatica, " +
                    "far_gastritis, " +
                    "far_otrosintoma, " +
                    "far_alergias, " +
                    "far_diabetes, " +
                    "far_diabetescontrol, " +
                    "far_hipertension, " +
                    "far_hipertensioncontrol, " +
                    "far_soloaplicacion, " +
                    "far_paraaqui, " +
                    "far_parallevaraparte, " +
                    "far_parallevarlista, " +
                    "far_paraeeuu, " +
                    "far_paradormir, " +
                    "far_preparado " +
                ") " +
                "VALUES " +
                "(" +
                    "@far_id, " +
                    "@far_consecutivo, " +
                    "@far_nombre, " +
                    "@far_genero, " +
                    "@far_generotipo, " +
                    "@far_edad, " +
                    "@far_prioridad, " +
                    "@far_prioridadcomentarios, " +
                    "@far_desayuno, " +
                    "@far_gripa, " +
                    "@far_vitamina, " +
                    "@far_migrana, " +
                    "@far_colitis, " +
                    "@far_desintoxicacion, " +
                    "@far_infeccionestomacal, " +
                    "@far_infeccionurinaria, " +
                    "@far_rotavirus, " +
                    "@far_disminorrea, " +
                    "@far_covid, " +
                    "@far_otrodequees, " +
                    "@far_dequeescomentarios, " +
                    "@far_tos, " +
                    "@far_flema, " +
                    "@far_congestion, " +
                    "@far_temperatura, " +
                    "@far_inflamacion, " +
                    "@far_alergiaestornudo, " +
                    "@far_dolormuscular, " +
                    "@far_dolorcabeza, " +
                    "@far_doloroido, " +
                    "@far_nausea, " +
                    "@far_vomito, " +
                    "@far_diarrea, " +
                    "@far_ciatica, " +
                    "@far_gastritis, " +
                    "@far_otrosintoma, " +
                    "@far_alergias, " +
                    "@far_diabetes, " +
                    "@far_diabetescontrol, " +
                    "@far_hipertension, " +
                    "@far_hipertensioncontrol, " +
                    "@far_soloaplicacion, " +
                    "@far_paraaqui, " +
                    "@far_parallevaraparte, " +
                    "@far_parallevarlista, " +
                    "@far_paraeeuu, " +
                    "@far_paradormir, " +
                    "@far_preparado " +
                ")");

            // Carga parametros
            comando.Parameters.AddWithValue("@far_id", idinyeccion);
            // SqlClient binds parameters by name, so these calls need not follow the order of the
            // column list. Every @ name in the INSERT text still needs exactly one matching
            // AddWithValue, or the command fails. AddWithValue infers the SQL type from the C#
            // value, so these arguments go as int or nvarchar. far_id and far_consecutivo are
            // written exactly as passed.
            comando.Parameters.AddWithValue("@far_consecutivo", consecutivo);
            // A null nombre, prioridadcomentarios or dequeescomentarios leaves the parameter value
            // null. SqlClient treats such a parameter as not supplied and rejects the INSERT, so
            // each of these arguments must be a string, which may be empty.
            comando.Parameters.AddWithValue("@far_nombre", nombre);
            comando.Parameters.AddWithValue("@far_genero", genero);
            comando.Parameters.AddWithValue("@far_generotipo", generotipo);
            comando.Parameters.AddWithValue("@far_edad", edad);
            comando.Parameters.AddWithValue("@far_prioridad", prioridad);
            comando.Parameters.AddWithValue("@far_prioridadcomentarios", prioridadcomentarios);
            comando.Parameters.AddWithValue("@far_desayuno", desayuno);

            // The flag columns are sent as int, while the matching properties are bool. When the
            // row is read back, Convert.ToBoolean maps 0 to false and any other value to true, so
            // a 2 written here comes back as true.
            comando.Parameters.AddWithValue("@far_gripa", gripa);
            comando.Parameters.AddWithValue("@far_vitamina", vitamina);
            comando.Parameters.AddWithValue("@far_migrana", migrana);
            comando.Parameters.AddWithValue("@far_colitis", colitis);
            comando.Parameters.AddWithValue("@far_desintoxicacion", desintoxicacion);
            comando.Parameters.AddWithValue("@far_infeccionestomacal", infeccionestomacal);
            comando.Parameters.AddWithValue("@far_infeccionurinaria", infeccionurinaria);
            comando.Parameters.AddWithValue("@far_rotavirus", rotavirus);
            comando.Parameters.AddWithValue("@far_disminorrea", disminorrea);
            comando.Parameters.AddWithValue("@far_covid", covid);
            comando.Parameters.AddWithValue("@far_otrodequees", otrodequees);
            comando.Parameters.AddWithValue("@far_dequeescomentarios", dequeescomentarios);

            comando.Parameters.AddWithValue("@far_tos", tos);
            comando.Parameters.AddWithValue("@far_flema", flema);
            comando.Parameters.AddWithValue("@far_congestion", congestion);
            comando.Parameters.AddWithValue("@far_temperatura", temperatura);
            comando.Parameters.AddWithValue("@far_inflamacion", inflamacion);
            comando.Parameters.AddWithValue("@far_alergiaestornudo", alergiaestornudo);
            comando.Parameters.AddWithValue("@far_dolormuscular", dolormuscular);
            comando.Parameters.AddWithValue("@far_dolorcabeza", dolorcabeza);
            comando.Parameters.AddWithValue("@far_doloroido", doloroido);
            comando.Parameters.AddWithValue("@far_nausea", nausea);
            comando.Parameters.AddWithValue("@far_vomito", vomito);
            comando.Parameters.AddWithValue("@far_diarrea", diarrea);
            comando.Parameters.AddWithValue("@far_ciatica", ciatica);
            comando.Parameters.AddWithValue("@far_gastritis", gastritis);
            comando.Parameters.AddWithValue("@far_otrosintoma", otrosintoma);

            comando.Parameters.AddWithValue("@far_alergias", alergias);
            comando.Parameters.AddWithValue("@far_diabetes", diabetes);
            comando.Parameters.AddWithValue("@far_diabetescontrol", diabetescontrol);
            comando.Parameters.AddWithValue("@far_hipertension", hipertension);
            comando.Parameters.AddWithValue("@far_hipertensioncontrol", hipertensioncontrol);

            // In both the column list and the VALUES list, far_preparado is the last entry and has
            // no trailing comma. A new column has to go into both lists and get its own
            // AddWithValue, and the entry before it then needs a comma.
            comando.Parameters.AddWithValue("@far_soloaplicacion", soloaplicacion);
            comando.Parameters.AddWithValue("@far_paraaqui", paraaqui);
            comando.Parameters.AddWithValue("@far_parallevaraparte", parallevaraparte);
            comando.Parameters.AddWithValue("@far_parallevarlista", parallevarlista);
            comando.Parameters.AddWithValue("@far_paraeeuu", paraeeuu);
            comando.Parameters.AddWithValue("@far_paradormir", paradormir);
            // far_preparado is set only here and by UpdateInyeccion(int, int). The long
            // UpdateInyeccion leaves far_preparado and far_consecutivo unchanged, and the
            // constructor loads neither of them.
            comando.Parameters.AddWithValue("@far_preparado", preparado);

            // Ejecuta comando
            return ClassConexion.EjecutarComandoServer(comando);
        }



        // Subrutina para actualizar en base de datos
        public bool UpdateInyeccion(int idinyeccion, string nombre, int genero, int generotipo, int edad, int prioridad, string prioridadcomentarios, int desayuno,
            int gripa, int vitamina, int migrana, int colitis, int desintoxicacion, int infeccionestomacal, int infeccionurinaria, int rotavirus, int disminorrea,
            int covid, int otrodequees, string dequeescomentarios, int tos, int flema, int congestion, int temperatura, int inflamacion, int alergiaestornudo,
            int dolormuscular, int dolorcabeza, int doloroido, int nausea, int vomito, int diarrea, int ciatica, int gastritis, int otrosintoma, int alergias,
            int diabetes, int diabetescontrol, int hipertension, int hipertensioncontrol, int soloaplicacion, int paraaqui, int parallevaraparte, int parallevarlista,
            int paraeeuu, int paradormir)
        {
            // Crea comando
            SqlCommand comando = new SqlCommand(
                "UPDATE farmaciainyeccion SET " +
                    "far_nombre = @far_nombre, " +
                    "far_genero = @far_genero, " +
                    "far_generotipo = @far_generotipo, " +
                    "far_edad = @far_edad, " +
                    "far_prioridad = @far_prioridad, " +
                    "far_prioridadcomentarios = @far_prioridadcomentarios, " +
                    "far_desayuno = @far_desayuno, " +

                    "far_gripa = @far_gripa, " +
                    "far_vitamina = @far_vitamina, " +
                    "far_migrana = @far_migrana, " +
                    "far_colitis = @far_colitis, " +
                    "far_desintoxicacion = @far_desintoxicacion, " +
                    "far_infeccionestomacal = @far_infeccionestomacal, " +
                    "far_infeccionurinaria = @far_infeccionurinaria, " +
                    "far_rotavirus = @far_rotavirus, " +
                    "far_disminorrea = @far_disminorrea, " +
                    "far_covid = @far_covid, " +
                    "far_otrodequees = @far_otrodequees, " +
                    "far_dequeescomentarios = @far_dequeescomentarios, " +

                    "far_tos = @far_tos, " +
                    "far_flema = @far_flema, " +
                    "far_congestion = @far_congestion, " +
                    "far_temperatura = @far_temperatura, " +
                    "far_inflamacion = @far_inflamacion, " +
                    "far_alergiaestornudo = @far_alergiaestornudo, " +
                    "far_dolormuscular = @far_dolormuscular, " +
                    "far_dolorcabeza = @far_dolorcabeza, " +
                    "far_doloroido = @far_doloroido, " +
                    "far_nausea = @far_nausea, " +
                    "far_vomito = @far_vomito, " +
                    "far_diarrea = @far_diarrea, " +
                    "far_ciatica = @far_ciatica, " +
                    "far_gastritis = @far_gastritis, " +
                    "far_otrosintoma = @far_otrosintoma, " +

                    "far_alergias = @far_alergias, " +
                    "far_diabetes = @far_diabetes, " +
                    "far_diabetescontrol = @far_diabetescontrol, " +
                    "far_hipertension = @far_hipertension, " +
                    "far_hipertensioncontrol = @far_hipertensioncontrol, " +

                    "far_soloaplicacion = @far_soloaplicacion, " +
                    "far_paraaqui = @far_paraaqui, " +
                    "far_parallevaraparte = @far_parallevaraparte, " +
                    "far_parallevarlista = @far_parallevarlista, " +
                    "far_paraeeuu = @far_paraeeuu, " +
                    "far_paradormir = @far_paradormir " +

                "WHERE " +
                    "far_id = @far_id "
            );

            // Carga parametros
            comando.Parameters.AddWithValue("@far_id", idinyeccion);
            // The WHERE clause matches on far_id alone, so every row with that id is overwritten,
            // and an id with no row changes nothing. As in InsertInyeccion, nombre,
            // prioridadcomentarios and dequeescomentarios must not be null, or the parameter
            // counts as not supplied.
            comando.Parameters.AddWithValue("@far_nombre", nombre);
            comando.Parameters.AddWithValue("@far_genero", genero);
            comando.Parameters.AddWithValue("@far_generotipo", generotipo);
            comando.Parameters.AddWithValue("@far_edad", edad);
            comando.Parameters.AddWithValue("@far_prioridad", prioridad);
            comando.Parameters.AddWithValue("@far_prioridadcomentarios", prioridadcomentarios);
            comando.Parameters.AddWithValue("@far_desayuno", desayuno);

            // Every listed column is written in full, so changing a single flag still means
            // passing the current value of all the others. A classFarmacia built with the same id
            // holds those values, apart from the bool-to-int conversion the caller has to do.
            comando.Parameters.AddWithValue("@far_gripa", gripa);
            comando.Parameters.AddWithValue("@far_vitamina", vitamina);
            comando.Parameters.AddWithValue("@far_migrana", migrana);
            comando.Parameters.AddWithValue("@far_colitis", colitis);
            comando.Parameters.AddWithValue("@far_desintoxicacion", desintoxicacion);
            comando.Parameters.AddWithValue("@far_infeccionestomacal", infeccionestomacal);
            comando.Parameters.AddWithValue("@far_infeccionurinaria", infeccionurinaria);
            comando.Parameters.AddWithValue("@far_rotavirus", rotavirus);
            comando.Parameters.AddWithValue("@far_disminorrea", disminorrea);
            comando.Parameters.AddWithValue("@far_covid", covid);
            comando.Parameters.AddWithValue("@far_otrodequees", otrodequees);
            comando.Parameters.AddWithValue("@far_dequeescomentarios", dequeescomentarios);

            comando.Parameters.AddWithValue("@far_tos", tos);
            comando.Parameters.AddWithValue("@far_flema", flema);
            comando.Parameters.AddWithValue("@far_congestion", congestion);
            comando.Parameters.AddWithValue("@far_temperatura", temperatura);
            comando.Parameters.AddWithValue("@far_inflamacion", inflamacion);
            comando.Parameters.AddWithValue("@far_alergiaestornudo", alergiaestornudo);
            comando.Parameters.AddWithValue("@far_dolormuscular", dolormuscular);
            comando.Parameters.AddWithValue("@far_dolorcabeza", dolorcabeza);
            comando.Parameters.AddWithValue("@far_doloroido", doloroido);
            comando.Parameters.AddWithValue("@far_nausea", nausea);
            comando.Parameters.AddWithValue("@far_vomito", vomito);
            comando.Parameters.AddWithValue("@far_diarrea", diarrea);
            comando.Parameters.AddWithValue("@far_ciatica", ciatica);
            comando.Parameters.AddWithValue("@far_gastritis", gastritis);
            comando.Parameters.AddWithValue("@far_otrosintoma", otrosintoma);

            comando.Parameters.AddWithValue("@far_alergias", alergias);
            comando.Parameters.AddWithValue("@far_diabetes", diabetes);
            comando.Parameters.AddWithValue("@far_diabetescontrol", diabetescontrol);
            comando.Parameters.AddWithValue("@far_hipertension", hipertension);
            comando.Parameters.AddWithValue("@far_hipertensioncontrol", hipertensioncontrol);

            // The SET list ends at far_paradormir with no comma before WHERE. A column added after
            // it needs a comma on the preceding line and a matching AddWithValue here.
            comando.Parameters.AddWithValue("@far_soloaplicacion", soloaplicacion);
            comando.Parameters.AddWithValue("@far_paraaqui", paraaqui);
            comando.Parameters.AddWithValue("@far_parallevaraparte", parallevaraparte);
            comando.Parameters.AddWithValue("@far_parallevarlista", parallevarlista);
            comando.Parameters.AddWithValue("@far_paraeeuu", paraeeuu);
            comando.Parameters.AddWithValue("@far_paradormir", paradormir);

            // Ejecuta comando
            return ClassConexion.EjecutarComandoServer(comando);
        }



        // Subrutina para actualizar en base de datos
        public bool UpdateInyeccion(int idinyeccion, int preparado)
        {
            // Crea comando
            SqlCommand comando = new SqlCommand(
                "UPDATE farmaciainyeccion SET " +
                    "far_preparado = @far_preparado " +
                "WHERE " +
                    "far_id = @far_id "
            );

            // Carga parametros
            comando.Parameters.AddWithValue("@far_id", idinyeccion);
            // This overload changes far_preparado only and leaves every other column of the
            // matching rows as it is. C# picks it over the long overload by its two int
            // parameters.
            comando.Parameters.AddWithValue("@far_preparado", preparado);

            // Ejecuta comando
            return ClassConexion.EjecutarComandoServer(comando);
        }



        // Subrutina para eliminar en base de datos
        public bool DeleteInyeccion(int idinyeccion)
        {
            // Crea comando
            SqlCommand comando = new SqlCommand(
                "DELETE FROM farmaciainyeccion " +
                "WHERE far_id = @far_id");

            // Carga parametros
            comando.Parameters.AddWithValue("@far_id", idinyeccion);

            // Ejecuta comando
            return ClassConexion.EjecutarComandoServer(comando);
        }



        // Subrutina para leer en base de datos
        public DataTable LeerInyeccion()
        {
            // Consulta todo
            string sqlTexto = "SELECT * ";
            // Returns every column of every row, sorted by far_prioridad and, for equal priority,
            // by far_consecutivo. For example, rows with (prioridad 2, consecutivo 1), (1, 5) and
            // (1, 3) come back as (1, 3), (1, 5), (2, 1).
            sqlTexto += "FROM farmaciainyeccion ";
            sqlTexto += "ORDER BY ";
            sqlTexto += "far_prioridad ASC, ";
            sqlTexto += "far_consecutivo ASC ";

            // Retorna tabla de datos
            return ClassConexion.LeerTablaServer(sqlTexto);
        }



        // Subrutina para leer en base de datos
        public DataTable LeerInyeccion(int idinyeccion)
        {
            // Consulta todo
            string sqlTexto = "SELECT * ";
            sqlTexto += "FROM farmaciainyeccion ";
            // The id is placed into the text with ToString instead of as a parameter. Because it
            // is an int, the text holds only its digits, so id 7 gives WHERE far_id = 7. The
            // constructor relies on this overload returning the far_ column names it indexes.
            sqlTexto += "WHERE far_id = " + idinyeccion.ToString();

            // Retorna tabla de datos
            return ClassConexion.LeerTablaServer(sqlTexto);
        }



        /// <summary>
        /// Gives the next far_id as the largest stored one plus one, for use as the idinyeccion
        /// argument of InsertInyeccion.
        /// </summary>
        public int SiguienteInyeccion()
        {
            // ISNULL covers the empty table, where MAX returns NULL, so the result is then 0 + 1 =
            // 1. With ids 1, 2 and 5 the result is 6. If row 5 is deleted first, the result is 3,
            // so the id of a deleted highest row is handed out again.
            string idSql = "SELECT ISNULL(MAX(far_id), 0) + 1 FROM farmaciainyeccion";
            return ClassConexion.LeerIntServer(idSql);
        }



        /// <summary>
        /// Gives the next far_consecutivo the same way. Because it is the second sort key of the
        /// list query, a row inserted with this value goes after every existing row of the same
        /// priority.
        /// </summary>
        public int SiguienteConsecutivo()
        {
            // On an empty table ISNULL again yields 0 + 1 = 1. The value is independent of far_id,
            // so with consecutivos 1 and 4 the result is 5 whatever the ids are.
            string idSql = "SELECT ISNULL(MAX(far_consecutivo), 0) + 1 FROM farmaciainyeccion";
            return ClassConexion.LeerIntServer(idSql);
        }
    }
}
