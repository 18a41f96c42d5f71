/*
 * Keeps the local zzempresas copy of companies. One constructor loads a company's name and status
 * into properties. The insert and delete methods only return SQL text ending in a semicolon and a
 * newline, so a caller can join several and run them together. LeerUltimaImportacion returns the
 * highest stored consecutivo as a string, the same type the cloud LeerModoProtegido readers take
 * as their lower bound.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseEmpresasLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public claseEmpresasLocal()
        { }


        /// <summary>
        /// Property initializers run before this body, so with no matching row Nombre stays empty
        /// and Statuss stays 0. When several rows match, the last row read wins.
        /// </summary>
        public claseEmpresasLocal(int IdEmpresa)
        {
            DataTable tabla =
                LeerEmpresa(IdEmpresa);

            if (tabla != null)
            {
                foreach (DataRow item in tabla.Rows)
                {
                    Nombre =
                        item["emp_nombre"].ToString();

                    // A DBNull status makes Convert.ToInt32 throw InvalidCastException, while a
                    // DBNull name becomes an empty string through ToString.
                    Statuss =
                        System.Convert.ToInt32(item["emp_status"]);

                }
            }
        }

        public string Nombre { get; set; } = string.Empty;

        public int Statuss { get; set; } = 0;


        /// <summary>
        /// Nombre here is the parameter, not the property. For example, 5, 3, a'b, 1 renders as
        /// (5,3,'a''b',1). A null name renders as '' because string.Format writes a null argument
        /// as empty.
        /// </summary>
        public string InsertEmpresaZZStr(
            long Consecutivo,
            int IdEmpresa,
            string Nombre,
            int Statuss)
        {
            string cadena = "INSERT zzempresas ";
            cadena += "(emp_consecutivo, ";
            cadena += "emp_id, ";
            cadena += "emp_nombre, ";
            cadena += "emp_status) ";
            cadena += "VALUES ";
            cadena += "(";
            cadena += "{0},";
            cadena += "{1},";
            cadena += "'{2}',";
            cadena += "{3}";
            cadena += ");" + Environment.NewLine;

            cadena = string.Format(
                cadena,
                Consecutivo,
                IdEmpresa,
                Escapar(Nombre),
                Statuss);

            return cadena;
        }

        public string DeleteEmpresaStr(int idempresa)
        {
            string cadena = "DELETE FROM zzempresas ";
            cadena += "WHERE emp_id = {0};" + Environment.NewLine;

            return string.Format(
                cadena, idempresa);
        }

        public DataTable LeerEmpresa(int IdEmpresa)
        {
            string cadena = "SELECT * ";
            cadena += "FROM zzempresas ";
            cadena += "WHERE emp_id = " + IdEmpresa.ToString();

            return ClassConexion.LeerTablaJalmeniaLocal(cadena);
        }

        /// <summary>
        /// MAX yields one value; if the local rows hold 3, 8 and 5, the query returns 8, which
        /// LeerStringLocal hands back as a string.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string cadena = "SELECT ";
            cadena += "MAX(emp_consecutivo) AS emp_consecutivo ";
            cadena += "FROM zzempresas ";

            return ClassConexion.LeerStringLocal(cadena, true);
        }

        private static string Escapar(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }
    }
}
