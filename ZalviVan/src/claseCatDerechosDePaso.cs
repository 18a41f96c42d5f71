/*
 * Reads the catderechosdepaso table by composing SQL text and passing it to
 * claseConexion.LeerTablaLocal. The int constructor loads one row by cat_id into the properties;
 * BuscarCatalogo filters active rows by text with optional paging, and ListaCatalogo returns every
 * active row, both ordered by cat_descripcion.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCatDerechosDePaso
    {
        public int IdCat { get; set; } = 0;

        public string Clave { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public int Statuss { get; set; } = 0;

        private claseConexion ClassConexion = new claseConexion();

        //CONSTRUCTORES

        public claseCatDerechosDePaso() { }

        public claseCatDerechosDePaso(int idcat)
        {
            // The constructor runs LeerTablaLocal immediately, so creating an object with an id
            // performs a read; the parameterless form does none.
            DataTable tabla = LeerDerechosDePaso(idcat);
            if (tabla != null)
            {
                foreach (DataRow row in tabla.Rows)
                {
                    IdCat = Convert.ToInt32(row["cat_id"]);
                    Clave = row["cat_clave"].ToString();
                    Descripcion = row["cat_descripcion"].ToString();
                    Statuss = Convert.ToInt32(row["cat_status"]);
                }
            }
        }


        //METODOS

        public DataTable LeerDerechosDePaso(int idcat)
        {
            string query = "SELECT * ";
            query = query + "FROM catderechosdepaso ";
            query = query + "WHERE cat_id = " + idcat.ToString();

            return ClassConexion.LeerTablaLocal(query);
        }

        public DataTable BuscarCatalogo(string letra, bool limite, int inicio, int tamanio)
        {
            letra = (letra ?? string.Empty).Replace("'", "''");

            string query = "SELECT * ";
            query = query + "FROM catderechosdepaso ";
            query = query + "WHERE cat_status = 1 ";
            query = query + " AND (cat_clave LIKE '%" + letra + "%' ";
            query = query + " OR cat_descripcion LIKE '%" + letra + "%') ";
            query = query + " ORDER BY cat_descripcion ASC";

            // With limite false, inicio and tamanio are ignored and every match comes back.
            if (limite)
            {
                // Example: inicio 50 and tamanio 25 skip the first 50 sorted matches and return at
                // most the next 25; fewer come back near the end.
                query = query + " OFFSET " + inicio.ToString() + " ROWS ";
                query = query + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassConexion.LeerTablaLocal(query);
        }

        public DataTable ListaCatalogo()
        {
            string query = "SELECT * ";
            query = query + "FROM catderechosdepaso ";
            query = query + "WHERE cat_status = 1 ";
            query = query + " ORDER BY cat_descripcion ASC";

            return ClassConexion.LeerTablaLocal(query);
        }
    }
}
