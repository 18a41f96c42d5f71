/*
 * Holds one commission row of zzarticuloscomisiones and builds or reads rows of that table. The
 * two-int constructor loads the rows for an article and branch through LeerComisiones and copies
 * them into the properties. The Str methods only return SQL text ending in a semicolon and line
 * break for a caller to batch. The LeerComisiones overloads query through
 * claseConexion.LeerTablaLocal.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosComisionesLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public int IdArticulo { get; set; } = 0;
        public int IdSucursal { get; set; } = 0;
        /// <summary>
        /// Comision and ComisionStr both come from artc_comision, one converted to decimal and one
        /// kept as its ToString text.
        /// </summary>
        public decimal Comision { get; set; } = 0;
        public string ComisionStr { get; set; } = string.Empty;
        public int IdTipo { get; set; } = 0;

        public claseArticulosComisionesLocal()
        {

        }

        /// <summary>
        /// Only a null table counts as empty; an empty table simply skips the loop. Each row
        /// overwrites the properties, so with several rows the last one read wins, and with none
        /// every property keeps its default.
        /// </summary>
        public claseArticulosComisionesLocal(int idarticulo, int idsucursal)
        {
            DataTable Tabla = LeerComisiones(idarticulo, idsucursal);

            bool hayregistros = Tabla != null;
            if (hayregistros == true)
            {
                foreach (DataRow Rows in Tabla.Rows)
                {
                    IdArticulo = Convert.ToInt32(Rows["artc_idarticulo"]);
                    IdSucursal = Convert.ToInt32(Rows["artc_idsucursal"]);
                    Comision = Convert.ToDecimal(Rows["artc_comision"]);
                    ComisionStr = Rows["artc_comision"].ToString();
                    IdTipo = Convert.ToInt32(Rows["artc_idtipo"]);
                }
            }
        }

        /// <summary>
        /// Same SQL as claseArticulosComisiones.InsertComiStr, with the same quoting, but aimed at
        /// zzarticuloscomisiones.
        /// </summary>
        public string InsertComiStr(int idarticulo, int idsucursal, string comision, int tipo)
        {
            string Comando = "INSERT zzarticuloscomisiones ";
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
            Comando += ");" + Environment.NewLine;
            Comando = string.Format(Comando, idarticulo, idsucursal, (comision ?? string.Empty).Replace("'", "''"), tipo);

            return Comando;
        }

        /// <summary>
        /// Takes the id as int, unlike the string form in claseArticulosComisiones, so no parsing
        /// step is needed.
        /// </summary>
        public string DeleteComiArtStr(int idarticulo)
        {
            string Encadenado = "DELETE FROM zzarticuloscomisiones ";
            Encadenado += "WHERE artc_idarticulo = {0}; " + Environment.NewLine;
            Encadenado = string.Format(Encadenado, idarticulo);
            return Encadenado;
        }
        
        /// <summary>
        /// Returns all branches of the article; the overload below narrows the result to one
        /// artc_idsucursal.
        /// </summary>
        public DataTable LeerComisiones(int idarticulo)
        {
            string Comando = "SELECT * ";
            Comando += "FROM zzarticuloscomisiones ";
            Comando += "WHERE artc_idarticulo = " + idarticulo.ToString();

            return ClassConexion.LeerTablaLocal(Comando);
        }

        public DataTable LeerComisiones(int idarticulo, int idsucursal)
        {
            string Comando = "SELECT * ";
            Comando += "FROM zzarticuloscomisiones ";
            Comando += "WHERE artc_idarticulo = " + idarticulo.ToString();
            Comando += " AND artc_idsucursal = " + idsucursal.ToString();

            return ClassConexion.LeerTablaLocal(Comando);
        }

    }
}
