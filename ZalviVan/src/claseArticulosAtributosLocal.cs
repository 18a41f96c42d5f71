/*
 * Works on the local zzarticulosatributos table. It builds insert and delete SQL text and reads
 * rows through claseConexion.LeerTablaLocal. The int constructor uses that read to fill Atributos
 * with the text of each of the article's attributes, so an instance built that way is a snapshot
 * taken at construction time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseArticulosAtributosLocal
    {
        claseConexion ClassC = new claseConexion();
        claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Initialized so that an instance from the empty constructor, or an article with no rows,
        /// has an empty list rather than null.
        /// </summary>
        public List<string> Atributos { get; set; } = new List<string>();

        public claseArticulosAtributosLocal() { }

        /// <summary>
        /// Texts are added in the order the table returns its rows. When DatatableWhithRows reports
        /// no rows, the list stays empty.
        /// </summary>
        public claseArticulosAtributosLocal(int idarticulo)
        {
            DataTable TablaAtributos = new DataTable();
            TablaAtributos = LeerAtributos(idarticulo);
            if (ClassAb.DatatableWhithRows(TablaAtributos) == true)
            {
                foreach (DataRow row in TablaAtributos.Rows)
                {
                    Atributos.Add(row["arta_atributo"].ToString());
                }
            }
        }

        #region Procedimientos

        #region Atributos
        /// <summary>
        /// Only single quotes are doubled. A null atributo formats as nothing, so the value written
        /// is ''.
        /// </summary>
        public string InsertAtributosStr(int idarticulo, int idatributo, string atributo)
        {
            return string.Format("INSERT zzarticulosatributos " +
                                 "(arta_idarticulo, " +
                                 "arta_idatributo, " +
                                 "arta_atributo) " +
                                 "VALUES " +
                                 "(" +
                                 "{0}, " +
                                 "{1}, " +
                                 "'{2}' " +
                                 ");" + Environment.NewLine,
                                 idarticulo, idatributo, atributo?.Replace("'", "''"));
        }

        /// <summary>
        /// Removes every attribute row of the article from the local table.
        /// </summary>
        public string DeleteAtributosArtStr(int idarticulo)
        {
            return string.Format("DELETE FROM zzarticulosatributos " +
                                 "WHERE arta_idarticulo = {0}; " + Environment.NewLine,
                                 idarticulo);
        }
 
        #endregion

        #endregion

        #region Funciones

        /// <summary>
        /// idarticulo is an int, so concatenating it yields a plain numeric literal.
        /// </summary>
        public DataTable LeerAtributos(int idarticulo)
        {
            string str = "SELECT * ";
            str = str + "FROM zzarticulosatributos ";
            str = str + "WHERE arta_idarticulo = " + idarticulo.ToString();
            return ClassC.LeerTablaLocal(str);
        }

        #endregion
    }
}
