/*
 * Combines two jobs for articuloscomisiones. InsertComiStr and DeleteComiArtStr return SQL text
 * without running it, each ending in a semicolon and line break so several can be joined into a
 * batch. LeerComisionesTabla reads an article's rows through the helper chosen on each call by
 * claseTemporal.NubeAmazon.
 */
using System.Data;

namespace PelbeLix
{
    class claseArticulosComisiones
    {
        claseArticulosComisionesNube ClassArtComi = new claseArticulosComisionesNube();
        claseArticulosComisionesNubeMy ClassArtComiMy = new claseArticulosComisionesNubeMy();

        public claseArticulosComisiones()
        {

        }

        /// <summary>
        /// comision is written inside quotes, with single quotes doubled and null taken as empty;
        /// the ids and tipo go in as bare numbers. Example: (5, 2, "10", 1) gives VALUES (5, 2,
        /// '10', 1 );.
        /// </summary>
        public string InsertComiStr(int idarticulo, int idsucursal, string comision, int tipo)
        {
            string Comando = "INSERT articuloscomisiones ";
            Comando += "(artc_idarticulo, ";
            Comando += "artc_idsucursal, ";
            Comando += "artc_comision, ";
            Comando += "artc_idtipo) ";
            Comando += "VALUES ";
            Comando += "(";
            Comando += "{0}, ";
            Comando += "{1}, ";
            Comando += "'{2}', ";
            Comando += "{3} ";
            Comando += ");" + System.Environment.NewLine;
            Comando = string.Format(Comando, idarticulo, idsucursal, (comision ?? string.Empty).Replace("'", "''"), tipo);

            return Comando;
        }

        /// <summary>
        /// The id arrives as text and is parsed first; anything that is not an int becomes 0.
        /// Example: "abc" yields DELETE FROM articuloscomisiones WHERE artc_idarticulo = 0;.
        /// </summary>
        public string DeleteComiArtStr(string idarticulo)
        {
            int id;
            int.TryParse(idarticulo, out id);

            string Encadenado = "DELETE FROM articuloscomisiones ";
            Encadenado += "WHERE artc_idarticulo = {0};" + System.Environment.NewLine;
            Encadenado = string.Format(Encadenado, id);
            return Encadenado;
        }

        public DataTable LeerComisionesTabla(int idarticulo)
        {
            DataTable Tabla = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                Tabla = ClassArtComiMy.LeerComisionesTabla(idarticulo);
            }
            else
            {
                Tabla = ClassArtComi.LeerComisionesTabla(idarticulo);
            }
            return Tabla;
        }
    }
}
