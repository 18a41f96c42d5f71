using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZalviVan
{
    /// <summary>
    /// Clase que interactúa con los datos locales de las empresas asociadas
    /// </summary>
    public class claseEmpresasLocal
    {
        /// <summary>
        /// Instancia de la clase para poder leer o ejecutar procedimientos como INSERT, DELETE o UPDATE
        /// </summary>
        private claseConexion ClassC = new claseConexion();
        
        /// <summary>
        /// Propiedad publica que debe conservar el nombre de la empresa
        /// </summary>
        public string _Nombre { get; set; } = string.Empty;
        
        /// <summary>
        /// Contructor por defecto de la clase
        /// </summary>
        public claseEmpresasLocal()
        {
            ;
        }
        /// <summary>
        /// Contructor de la clase con el ID de la empresa
        /// </summary>
        public claseEmpresasLocal(int idempresa)
        {
            // If several rows came back, the loop would leave the name of the last one. With no
            // rows, _Nombre keeps its empty default.
            DataTable tblCorreosM = LeerEmpresa(idempresa);
            if (tblCorreosM != null)
            {
                foreach (DataRow MyF in tblCorreosM.Rows)
                {
                    _Nombre = MyF["emp_nombre"].ToString();
                }
            }
        }

        /// <summary>
        /// Genera la instrucción para guardar una empresa en local
        /// </summary>
        public string InsertEmpresaZZStr(long consecutivo, int idempresa, 
            string nombre, int statuss)
        {
            // This builds SQL text instead of running it. Each statement ends in ";" plus a
            // newline so several can be joined into one batch. For example, (5, 12, "Ana's", 1)
            // gives INSERT ... VALUES (5,12,'Ana''s',1);
            return string.Format(
                "INSERT zzempresas " +
                "(emp_consecutivo, " +
                "emp_id, " +
                "emp_nombre, " +
                "emp_status) " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}," +
                "'{2}'," +
                "{3}" +");" +
                System.Environment.NewLine,
                consecutivo,
                idempresa,
                nombre?.Replace("'", "''"),
                statuss);
        }
        /// <summary>
        /// Elimina la empresa en local
        /// </summary>
        public string DeleteEmpresaStr(int idempresa)
        {
            // This returns the statement text ending in ";" and a newline, ready to be appended to
            // a batch. It is a physical delete of emp_id.
            return string.Format(
                "DELETE FROM zzempresas " +
                "WHERE emp_id = " + "{0}" + ";" +
                System.Environment.NewLine,
                idempresa);
        }
        /// <summary>
        /// Lee un ID en específico 
        /// </summary>
        public DataTable LeerEmpresa(int idempresa)
        {
            string txtselect = "SELECT * ";
            txtselect += "FROM zzempresas ";
            // idempresa is an int, so only digits reach the SQL text.
            txtselect += "WHERE emp_id = " + idempresa;
            return ClassC.LeerTablaJalmeniaLocal(txtselect);
        }
        /// <summary>
        /// Busca las empresas activas cuyo nombre contiene el texto indicado, opcionalmente paginadas
        /// </summary>
        public DataTable BuscarEmpresas(string letra, bool limite, int inicio, int tamanio)
        {
            string txtselect = "SELECT * ";
            txtselect += "FROM zzempresas ";
            txtselect += "WHERE emp_status = 1 ";
            // Quotes are doubled so the search text stays inside the LIKE literal. A null letra
            // becomes '%%', which matches every active name.
            txtselect += " AND (emp_nombre LIKE '%" + letra?.Replace("'", "''") + "%') ";
            txtselect += " ORDER BY emp_nombre ASC ";

            // OFFSET/FETCH relies on the ORDER BY above, which must come first. For example,
            // inicio 20 and tamanio 10 return rows 21 to 30 of the ordered list.
            if (limite)
            {
                txtselect += " OFFSET " + inicio + " ROWS ";
                txtselect += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }
            return ClassC.LeerTablaJalmeniaLocal(txtselect); 
        }
        /// <summary>
        /// Entregar todos los datos que tenga las empresas en un DataTable.
        /// </summary>
        public DataTable ListaEmpresas()
        {
            string txtselect = "SELECT * ";
            txtselect += "FROM zzempresas ";
            txtselect += "WHERE emp_status = 1 ";
            txtselect += "ORDER BY emp_nombre ASC";
            return ClassC.LeerTablaJalmeniaLocal(txtselect); 
        }
        /// <summary>
        /// Entregar todos los datos que tenga las empresas en un DataTable para el by pass
        /// </summary>
        public DataTable ListaEmpresasTodas()
        {
            // Unlike ListaEmpresas, this method does not filter by emp_status, so inactive
            // companies are included.
            string txtselect = "SELECT * ";
            txtselect += "FROM zzempresas ";
            txtselect += "ORDER BY emp_nombre ASC";
            return ClassC.LeerTablaJalmeniaLocal(txtselect);
        }
        /// <summary>
        /// Lee las empresas cuyos ID se indican separados por comas
        /// </summary>
        public DataTable ListaEmpresasIniciales(string idsempresas)
        {
            // Every character except digits, commas and spaces is dropped before the list goes
            // into IN(). For example, "3, 7;x" becomes "3, 7".
            string ids = new string((idsempresas ?? string.Empty).Where(c => (c >= '0' && c <= '9') || c == ',' || c == ' ').ToArray());
            string txtselect = "SELECT * ";
            txtselect += "FROM zzempresas ";
            txtselect += "WHERE emp_id IN(" + ids + ") ";
            txtselect += " ORDER BY emp_nombre ASC";
            return ClassC.LeerTablaJalmeniaLocal(txtselect);
        }
        /// <summary>
        /// Lee la última vez que estos datos de las empresas fueron importados en el computador del cliente. USO INTERNO
        /// DE VERSÁTIL 
        /// </summary>
        public string LeerUltimaImportacion()
        {
            // The highest local emp_consecutivo is the point from which the next import should
            // read cloud rows.
            string txtselect = "SELECT ";
            txtselect += "MAX(emp_consecutivo) AS emp_consecutivo ";
            txtselect += "FROM zzempresas ";
            return ClassC.LeerStringLocal(txtselect, true);
        }
    }
}
