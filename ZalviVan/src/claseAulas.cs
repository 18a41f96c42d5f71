using System;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Facade over two back ends: every call is routed by claseTemporal.NubeAmazon, read at call
    /// time, so the flag can change between calls and each call goes to whichever back end it names
    /// then.
    /// </summary>
    public class claseAulas
    {
        // Instancia principal de nube
        private claseAulasNube ClassAulas = new claseAulasNube(); 
        // Instancia de nube MySql
        private claseAulasNubeMy ClassAulasMy = new claseAulasNubeMy();

        // Atributos públicos
        public string Nombre { get; set; } = string.Empty;


        /// <summary>
        /// Constructor por defecto. No requiere de ningun nevegado previo
        /// </summary>
        public claseAulas() { }
        /// <summary>
        /// Constructor de clase que requiere navegado previo en la nube
        /// </summary>
        /// <param name="idaula"> Requiere campo id de aula para navegado</param>
        public claseAulas(int idaula)
        {
            // Reads through this class's own routing, so the back end is the one selected when the
            // object is built.
            DataTable dt = LeerAula(idaula);

            // Only null is checked; an id with no row gives a table with zero rows and Rows[0]
            // throws, so callers must pass an existing id.
            if (dt != null)
            {
                // Takes the first row only; the name is copied once and is not refreshed if the
                // record changes later.
                this.Nombre = dt.Rows[0]["aul_nombre"].ToString();
            }
        }
        /// <summary>
        /// Agregar un Aula
        /// </summary>
        /// <param name="Nombre"> Nombre Aula </param>
        /// <param name="FechaBack"> Fecha Respaldo </param>
        public bool InsertAula(string Nombre, DateTime FechaBack)
        {
            bool resultado = false;
            // True sends the call to the MySql back end, false to the SQL Server back end; both
            // take the same arguments.
            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassAulasMy.InsertAula(Nombre, FechaBack);
            }
            else
            {
                resultado = ClassAulas.InsertAula(Nombre, FechaBack);
            }
            return resultado;
        }

        /// <summary>
        /// Actualiza un aula especifica
        /// </summary>
        /// <param name="IdAula"> id unico de registro</param>
        /// <param name="Nombre"> Nombre Aula </param>
        /// <param name="FechaBack"> Fecha Respaldo </param>
        public bool UpdateAula(int IdAula, string Nombre, DateTime FechaBack)
        {
            bool resultado = false;
            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassAulasMy.UpdateAula(IdAula, Nombre, FechaBack);
            }
            else
            {
                resultado = ClassAulas.UpdateAula(IdAula, Nombre, FechaBack);
            }
            return resultado;
        }
        /// <summary>
        /// Borra un aula
        /// </summary>
        /// <param name="IdAula"> id registro </param>
        /// <param name="FechaBack"> fecha backup </param>
        public bool DeleteAula(int IdAula, DateTime FechaBack)
        {
            bool resultado = false;
            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassAulasMy.DeleteAula(IdAula, FechaBack);
            }
            else
            {
                resultado = ClassAulas.DeleteAula(IdAula, FechaBack);
            }
            return resultado;
        }

        /// <summary>
        /// Obtiene un aula
        /// </summary>
        /// <param name="IdAula">Campo id del aula</param>
        /// <returns></returns>
        public DataTable LeerAula(int IdAula)
        {
            // This empty table is always replaced by the back end's result, so a null coming back
            // from the back end reaches the caller.
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassAulasMy.LeerAula(IdAula);
            }
            else
            {
                dt = ClassAulas.LeerAula(IdAula);
            }
            return dt;
        }

        /// <summary>
        /// Lee lista de aulas
        /// </summary>
        /// <returns> Data table con aulas </returns>
        public DataTable ListaAulas()
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassAulasMy.ListaAulas();
            }
            else
            {
                dt = ClassAulas.ListaAulas();
            }
            return dt;
        }


        /// <summary>
        /// Lista aulas que satisfagan resultado de busqueda
        /// </summary>
        /// <param name="Letra"> Cadena de texto a buscar </param>
        /// <param name="limite">Bool: true = tiene Limite de registros en retorno</param>
        /// <param name="inicio">Si limite = true. Registro de inicio de donde se mostraran Resultados spg</param>
        /// <param name="tamanio">Si limite = true. Cantidad de registros por pagina</param>
        /// <returns></returns>
        public DataTable BuscarAulas(string Letra, bool limite, int inicio, int tamanio)
        {
            // Paging arguments are passed through unchanged; inicio and tamanio are used only when
            // limite is true.
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassAulasMy.BuscarAulas(Letra, limite, inicio, tamanio);
            }
            else
            {
                dt = ClassAulas.BuscarAulas(Letra, limite, inicio, tamanio);
            }
            return dt;
        }

        /// <summary>
        /// Lee los registros modificados despues de la fecha de respaldo
        /// </summary>
        /// <param name="FechaBack"> Fecha de respaldo </param>
        /// <returns></returns>
        public DataTable LeerModoProtegido(DateTime FechaBack)
        {
            // Both back ends receive the same DateTime; any formatting of the date is done by each
            // back end.
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassAulasMy.LeerModoProtegido(FechaBack);
            }
            else
            {
                dt = ClassAulas.LeerModoProtegido(FechaBack);
            }
            return dt;
        }


    }
}
