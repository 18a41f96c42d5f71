/*
 * Records articles removed from accounts (cuentas) and from receipts (recibos) in two tables with
 * the same columns, and reads them back. Both inserts send parameterized SqlCommands to the local
 * database with an enviado flag. The parameterless reads return local rows whose flag is 0. The
 * filtered reads take a connection key c and run through LeerDataTable, so the same query text can
 * reach the local or a cloud database. Filtered reads select by year and optional month, or by a
 * date range. Branch and terminal conditions are added only for ids above zero, and rows come back
 * newest first.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Clase de Articulos Removidos en Local
    /// </summary>
    public class claseArticulosRemovidosLocal
    {
        /// <summary>
        /// Variables
        /// </summary>
        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Constructor
        /// </summary>
        public claseArticulosRemovidosLocal() { }

        /// <summary>
        /// Inserta un articulo removido de una cuenta
        /// </summary>
        public bool InsertArticuloCuenta(int idsucursal, int idterminal, int idcortez, int idcortex, int idarticulo,
            string articulo, int idusuario, string usuario, decimal cantidad, decimal precio, DateTime fecha, int enviado)
        {
            // Parameters carry the values, so article and user names need no quote escaping,
            // unlike the string-built queries.
            SqlCommand cmdAdd = new SqlCommand("INSERT articulosremovidoscuentas " +
                                                "(artr_idsucursal, " +
                                                "artr_idterminal, " +
                                                "artr_idcortez, " +
                                                "artr_idcortex, " +
                                                "artr_idarticulo, " +
                                                "artr_articulo, " +
                                                "artr_idusuario, " +
                                                "artr_usuario, " +
                                                "artr_cantidad, " +
                                                "artr_precio, " +
                                                "artr_fecha, " +
                                                "artr_enviado) " +
                                                "VALUES " +
                                                "(@artr_idsucursal, " +
                                                "@artr_idterminal, " +
                                                "@artr_idcortez, " +
                                                "@artr_idcortex, " +
                                                "@artr_idarticulo, " +
                                                "@artr_articulo, " +
                                                "@artr_idusuario, " +
                                                "@artr_usuario, " +
                                                "@artr_cantidad, " +
                                                "@artr_precio, " +
                                                "@artr_fecha, " +
                                                "@artr_enviado)");

            //Asignar Valores
            cmdAdd.Parameters.AddWithValue("@artr_idsucursal", idsucursal);
            cmdAdd.Parameters.AddWithValue("@artr_idterminal", idterminal);
            cmdAdd.Parameters.AddWithValue("@artr_idcortez", idcortez);
            cmdAdd.Parameters.AddWithValue("@artr_idcortex", idcortex);
            cmdAdd.Parameters.AddWithValue("@artr_idarticulo", idarticulo);
            cmdAdd.Parameters.AddWithValue("@artr_articulo", articulo);
            cmdAdd.Parameters.AddWithValue("@artr_idusuario", idusuario);
            cmdAdd.Parameters.AddWithValue("@artr_usuario", usuario);
            // AddWithValue infers each parameter's type from its CLR value: decimal for quantity
            // and price, DateTime for the date, int for the ids and the flag.
            cmdAdd.Parameters.AddWithValue("@artr_cantidad", cantidad);
            cmdAdd.Parameters.AddWithValue("@artr_precio", precio);
            cmdAdd.Parameters.AddWithValue("@artr_fecha", fecha);
            // enviado is stored as given. The parameterless read selects rows where it is 0.
            cmdAdd.Parameters.AddWithValue("@artr_enviado", enviado);

            // Returns the bool that EjecutarComandoLocal reports for running the command.
            return ClassC.EjecutarComandoLocal(cmdAdd);
        }

        /// <summary>
        /// Lee los registros de los articulos removidos en la base de datos local
        /// </summary>
        public DataTable LeerArticuloCuenta()
        {
            // No date, branch or terminal filter: every local row with artr_enviado = 0 is
            // returned, in no set order.
            string cadena = "SELECT * ";

            cadena += "FROM articulosremovidoscuentas ";

            cadena += "WHERE artr_enviado = 0";

            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Lee los registros de los articulos removidos en un año(la fecha) y sucursal
        /// </summary>
        public DataTable LeerArticuloCuenta(int idsucursal, int idterminal, int Anio, int Mes, string c)
        {
            string cadena = "SELECT * ";

            cadena += "FROM articulosremovidoscuentas ";

            // The year condition is always present, so every other filter is appended with AND.
            cadena += "WHERE YEAR(artr_fecha) = " + Anio.ToString();

            // An id of zero or less means all branches.
            if (idsucursal > 0)
            {
                cadena += " AND artr_idsucursal = " + idsucursal.ToString();
            }

            // An id of zero or less means all terminals.
            if (idterminal > 0)
            {
                cadena += " AND artr_idterminal = " + idterminal.ToString();
            }

            // Mes 0 keeps the whole year. Mes 3 appends " AND MONTH(artr_fecha) = 3".
            if (Mes > 0)
            {
                cadena += " AND MONTH(artr_fecha) = " + Mes.ToString();
            }

            cadena += " ORDER BY artr_fecha DESC";

            // c picks the connection through LeerDataTable. The same YEAR and MONTH text is sent
            // whatever c is.
            return ClassC.LeerDataTable(cadena, c);
        }

        /// <summary>
        /// Lee los registros de los articulos removidos en una fecha y sucursal
        /// </summary>
        public DataTable LeerArticuloCuenta(int idsucursal, int idterminal, DateTime FechaInicio, DateTime FechaFin,
                string c)
        {
            string cadena = "SELECT * ";

            cadena += "FROM articulosremovidoscuentas ";

            cadena += "WHERE ";

            // c also picks the dialect of the date-range condition: "clocal" and "cnube" use
            // Dbs.Sql, "cnubemy" uses Dbs.MySql. Only these three keys add a condition after
            // WHERE.
            switch (c)
            {
                case "clocal":
                case "cnube":
                    cadena += ClassC.QueryFecha("artr_fecha", FechaInicio, FechaFin, Dbs.Sql);
                    break;
                case "cnubemy":
                    cadena += ClassC.QueryFecha("artr_fecha", FechaInicio, FechaFin, Dbs.MySql);
                    break;
            }

            // Branch and terminal are appended with AND after the date condition, and only for ids
            // above zero.
            if (idsucursal > 0)
            {
                cadena += " AND artr_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                cadena += " AND artr_idterminal = " + idterminal.ToString();
            }

            // Newest removals come first.
            cadena += " ORDER BY artr_fecha DESC";

            return ClassC.LeerDataTable(cadena, c);
        }

        /// <summary>
        /// Inserta un articulo removido de un recibo
        /// </summary>
        public bool InsertArticuloRecibo(int idsucursal, int idterminal, int idcortez, int idcortex, int idarticulo,
            string articulo, int idusuario, string usuario, decimal cantidad, decimal precio, DateTime fecha, int enviado)
        {
            // Same columns and parameters as InsertArticuloCuenta, but rows go to
            // articulosremovidosrecibos.
            SqlCommand cmdAdd = new SqlCommand("INSERT articulosremovidosrecibos " +
                                                "(artr_idsucursal, " +
                                                "artr_idterminal, " +
                                                "artr_idcortez, " +
                                                "artr_idcortex, " +
                                                "artr_idarticulo, " +
                                                "artr_articulo, " +
                                                "artr_idusuario, " +
                                                "artr_usuario, " +
                                                "artr_cantidad, " +
                                                "artr_precio, " +
                                                "artr_fecha, " +
                                                "artr_enviado) " +
                                                "VALUES " +
                                                "(@artr_idsucursal, " +
                                                "@artr_idterminal, " +
                                                "@artr_idcortez, " +
                                                "@artr_idcortex, " +
                                                "@artr_idarticulo, " +
                                                "@artr_articulo, " +
                                                "@artr_idusuario, " +
                                                "@artr_usuario, " +
                                                "@artr_cantidad, " +
                                                "@artr_precio, " +
                                                "@artr_fecha, " +
                                                "@artr_enviado)");

            //Asignar Valores
            cmdAdd.Parameters.AddWithValue("@artr_idsucursal", idsucursal);
            cmdAdd.Parameters.AddWithValue("@artr_idterminal", idterminal);
            cmdAdd.Parameters.AddWithValue("@artr_idcortez", idcortez);
            cmdAdd.Parameters.AddWithValue("@artr_idcortex", idcortex);
            cmdAdd.Parameters.AddWithValue("@artr_idarticulo", idarticulo);
            cmdAdd.Parameters.AddWithValue("@artr_articulo", articulo);
            cmdAdd.Parameters.AddWithValue("@artr_idusuario", idusuario);
            cmdAdd.Parameters.AddWithValue("@artr_usuario", usuario);
            cmdAdd.Parameters.AddWithValue("@artr_cantidad", cantidad);
            cmdAdd.Parameters.AddWithValue("@artr_precio", precio);
            cmdAdd.Parameters.AddWithValue("@artr_fecha", fecha);
            cmdAdd.Parameters.AddWithValue("@artr_enviado", enviado);

            // Returns the bool that EjecutarComandoLocal reports.
            return ClassC.EjecutarComandoLocal(cmdAdd);
        }

        /// <summary>
        /// Lee los registros de los articulos removidos en la base de datos local
        /// </summary>
        public DataTable LeerArticuloRecibo()
        {
            string cadena = "SELECT * ";

            cadena += "FROM articulosremovidosrecibos ";

            // Rows not yet flagged as sent, read from the local receipts table.
            cadena += "WHERE artr_enviado = 0";

            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Lee los registros de los articulos removidos en un año(la fecha) y sucursal
        /// </summary>
        public DataTable LeerArticuloRecibo(int idsucursal, int idterminal, int Anio, int Mes, string c)
        {
            string cadena = "SELECT * ";

            cadena += "FROM articulosremovidosrecibos ";

            // Same year, month, branch and terminal rules as the account overload, applied to the
            // receipts table.
            cadena += "WHERE YEAR(artr_fecha) = " + Anio.ToString();

            if (idsucursal > 0)
            {
                cadena += " AND artr_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                cadena += " AND artr_idterminal = " + idterminal.ToString();
            }

            if (Mes > 0)
            {
                cadena += " AND MONTH(artr_fecha) = " + Mes.ToString();
            }

            cadena += " ORDER BY artr_fecha DESC";

            return ClassC.LeerDataTable(cadena, c);
        }

        /// <summary>
        /// Lee los registros de los articulos removidos en una fecha y sucursal
        /// </summary>
        public DataTable LeerArticuloRecibo(int idsucursal, int idterminal, DateTime FechaInicio, DateTime FechaFin,
                string c)
        {
            string cadena = "SELECT * ";

            cadena += "FROM articulosremovidosrecibos ";

            cadena += "WHERE ";

            // Same key-to-dialect choice as the account range read: Dbs.Sql for "clocal" and
            // "cnube", Dbs.MySql for "cnubemy".
            switch (c)
            {
                case "clocal":
                case "cnube":
                    cadena += ClassC.QueryFecha("artr_fecha", FechaInicio, FechaFin, Dbs.Sql);
                    break;
                case "cnubemy":
                    cadena += ClassC.QueryFecha("artr_fecha", FechaInicio, FechaFin, Dbs.MySql);
                    break;
            }

            if (idsucursal > 0)
            {
                cadena += " AND artr_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                cadena += " AND artr_idterminal = " + idterminal.ToString();
            }

            cadena += " ORDER BY artr_fecha DESC";

            // The table is read from the database that c selects, newest first.
            return ClassC.LeerDataTable(cadena, c);
        }
    }
}
