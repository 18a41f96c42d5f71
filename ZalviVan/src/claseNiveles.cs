/*
 * Routes level operations to one of two backends, claseNivelesNube for SQL Server or
 * claseNivelesNubeMy for MySQL, by reading claseTemporal.NubeAmazon on each call. Both backend
 * objects are created with every instance, so changing the flag between calls sends the next call
 * to the other database without building a new object. The id constructor uses the same routing
 * through LeerNivel and keeps only the level's name.
 */
using System;
using System.Data;

namespace ZalviVan {

    public class claseNiveles {
        /// <summary>
        /// Stays empty when the id constructor finds no row.
        /// </summary>
        public string Nombre { get; set; } = string.Empty;

        //Clase a utilizar
        claseNivelesNube ClassNiv = new claseNivelesNube(); //SQL
        claseNivelesNubeMy ClassNivMy = new claseNivelesNubeMy();   //MySQL

        //Constructor
        public claseNiveles() {

        }

        //Constructor 2
        public claseNiveles(int IdNivel) {
            //Inicializacion de clase
            DataTable listDatos = this.LeerNivel(IdNivel);

            // Checks for null and for zero rows before indexing Rows[0], which would throw on an
            // empty table. Only the first row's name is used.
            if (listDatos != null && listDatos.Rows.Count > 0) {
                Nombre = listDatos.Rows[0]["niv_nombre"].ToString();
            }
        }

        /// <summary>
        /// The chosen backend's bool is returned; FechaBack is passed through unchanged for the
        /// backend to store with the row.
        /// </summary>
        public bool InsertNivel(
            string Nombre,
            DateTime FechaBack) {

            bool Insertado = false;
            //Inserta el dato
            if (claseTemporal.NubeAmazon) {
                Insertado = ClassNivMy.InsertNivel(Nombre, FechaBack);
            } else {
                Insertado = ClassNiv.InsertNivel(Nombre, FechaBack);
            }

            return Insertado;
        }

        /// <summary>
        /// Same routing as InsertNivel, with the level identified by IdNivel.
        /// </summary>
        public bool UpdateNivel(
                int IdNivel,
                string Nombre,
                DateTime FechaBack) {

            bool Insertado = false;
            //Actualiza el dato
            if (claseTemporal.NubeAmazon) {
                Insertado = ClassNivMy.UpdateNivel(IdNivel, Nombre, FechaBack);
            } else {
                Insertado = ClassNiv.UpdateNivel(IdNivel, Nombre, FechaBack);
            }

            return Insertado;
        }

        /// <summary>
        /// In claseNivelesNube this only marks the level inactive and stamps FechaBack; it does not
        /// remove the row.
        /// </summary>
        public bool DeleteNivel(
                int IdNivel,
                DateTime FechaBack) {

            bool Eliminado = false;
            //Elimina el dato
            if (claseTemporal.NubeAmazon) {
                Eliminado = ClassNivMy.DeleteNivel(IdNivel, FechaBack);
            } else {
                Eliminado = ClassNiv.DeleteNivel(IdNivel, FechaBack);
            }

            return Eliminado;
        }

        /// <summary>
        /// Returns whatever table the chosen backend hands back, and the id constructor guards
        /// against a null result.
        /// </summary>
        public DataTable LeerNivel(int IdNivel) {
            //Valor del retorno
            DataTable ListaResultados = new DataTable();

            //comprobando el tipo de acceso
            if (claseTemporal.NubeAmazon) {
                ListaResultados = ClassNivMy.LeerNivel(IdNivel);
            } else {
                ListaResultados = ClassNiv.LeerNivel(IdNivel);
            }

            //Retorna el valor
            return ListaResultados;
        }

        /// <summary>
        /// In claseNivelesNube this list holds only active levels, ordered by name.
        /// </summary>
        public DataTable ListaNiveles() {
            //Valor del retorno
            DataTable ListaResultados = new DataTable();

            //comprobando el tipo de acceso
            if (claseTemporal.NubeAmazon) {
                ListaResultados = ClassNivMy.ListaNiveles();
            } else {
                ListaResultados = ClassNiv.ListaNiveles();
            }

            //Retorna el valor
            return ListaResultados;
        }

        /// <summary>
        /// Arguments are forwarded unchanged. In claseNivelesNube, limite turns on paging, with
        /// inicio as the number of rows skipped and tamanio as the page size.
        /// </summary>
        public DataTable BuscarNiveles(
                string Letra,
                bool limite,
                int inicio,
                int tamanio) {
            //Valor de retorno
            DataTable listDatos = new DataTable();

            //Realizando la consulta
            if (claseTemporal.NubeAmazon) {
                listDatos = ClassNivMy.BuscarNiveles(Letra, limite, inicio, tamanio);
            } else {
                listDatos = ClassNiv.BuscarNiveles(Letra, limite, inicio, tamanio);
            }

            //Retornando valor
            return listDatos;
        }

        /// <summary>
        /// Fetches levels stamped after FechaBack. In claseNivelesNube that includes levels marked
        /// deleted, since DeleteNivel also stamps niv_fechaback.
        /// </summary>
        public DataTable LeerModoProtegido(
                DateTime FechaBack) {

            //Datos a retornar
            DataTable listDatos = new DataTable();

            //Consultando los datos
            if (claseTemporal.NubeAmazon) {
                listDatos = ClassNivMy.LeerModoProtegido(FechaBack);
            } else {
                listDatos = ClassNiv.LeerModoProtegido(FechaBack);
            }

            return listDatos;
        }
    }
}
