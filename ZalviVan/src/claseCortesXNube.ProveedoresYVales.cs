using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// CLASES SQL SERVER-CORTEX NUBE ASP.NET
    /// Clase que atiende la comunicación entre los CLIENTES INTERNOS y el sitio WEB en los QUERYS.
    /// Motor de base de datos utilizada: Microsoft SQL Server
    /// </summary>
    public partial class claseCortesXNube
    {
        #region VALESAPROVEEDORES X

        /// <summary>
        /// Método que lee todos los pagos a proveedores generalizados de un corte x
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idcortex"></param>
        /// <returns></returns>
        public decimal LeerPagoaProveedorXTotal(int idsucursal, int idterminal, int idcortex)
        {
            //Obteiene el total
            string Cmd = "SELECT ";
            // Only rows with status 1 are added up. Rows with any other status stay in the table
            // but are left out of every total in this region.
            Cmd = Cmd + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            Cmd = Cmd + "FROM cortesxpagosaproveedores ";
            // Each appended fragment starts with a space, because the pieces are joined with no
            // separator. Without it, words would run together into invalid SQL.
            Cmd = Cmd + "WHERE esd_status = 1 ";
            // A value of zero or less in idterminal drops the terminal filter, so the total then
            // covers every terminal of the branch for that shift.
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND esd_idcortex = " + idcortex.ToString();
            if (idterminal > 0)
                Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();
            
            //Ejecuta el comando y devuelve un decimal
            return this.ClassC.LeerDecimalNube(Cmd);
        }


        /// <summary>
        /// Método holográfico para recolectar el total de gastos en un determinado año o mes
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="anio"></param>
        /// <param name="mes"></param>
        /// <returns></returns>
        public decimal LeerPagoaProveedorXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            //Obteiene el total del periodo
            string Cmd = "SELECT ";
            // When no row matches, SQL SUM yields NULL rather than zero. What comes back then is
            // decided by LeerDecimalNube.
            Cmd = Cmd + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            Cmd = Cmd + "FROM cortesxpagosaproveedores ";
            Cmd = Cmd + "WHERE esd_status = 1 ";
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();
            // The year must always match. The month is added only when mes is above zero, so mes =
            // 0 gives the total of the whole year.
            Cmd = Cmd + " AND YEAR(esd_fecha) = " + anio.ToString();

            if (idterminal > 0)
                Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();

            // Months are compared as 1 to 12. A value above 12 matches no row, and the sum is then
            // NULL.
            if (mes > 0)
                Cmd = Cmd + " AND MONTH(esd_fecha) = " + mes.ToString();

            //Ejecuta el comando y devuelve un decimal
            return this.ClassC.LeerDecimalNube(Cmd);
        }

        /// <summary>
        /// Método holográfico para recolectar el total de gastos en un rango de fechas
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="inicio"></param>
        /// <param name="fin"></param>
        /// <returns></returns>
        public decimal LeerPagoaProveedorXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            //Obteiene el total del periodo
            string Cmd = "SELECT ";
            Cmd = Cmd + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            Cmd = Cmd + "FROM cortesxpagosaproveedores ";
            Cmd = Cmd + "WHERE esd_status = 1 ";
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();
            // The start date keeps only its day part, so the range begins at midnight even if
            // inicio carries a time of day. The end date gets " 23:59:59" added, so rows from
            // anywhere on the last day are included. In yyyy-MM-dd form the range reads from the
            // start day at midnight to the end day at 23:59:59.
            Cmd = Cmd + " AND esd_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd");
            // BETWEEN includes both ends. The same day in inicio and fin therefore returns that
            // single whole day.
            Cmd = Cmd + "' AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59'";

            if (idterminal > 0)
                Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();

            //Ejecuta el comando y devuelve un decimal
            return this.ClassC.LeerDecimalNube(Cmd);
        }

        /// <summary>
        /// Método que lee todos los gastos a proveedores de un corte X excepto xx forma de pago
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idcortex"></param>
        /// <param name="idfp"></param>
        /// <returns></returns>
        public decimal LeerPagoaProveedorXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            //Obteiene el total
            string Cmd = "SELECT ";
            Cmd = Cmd + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            Cmd = Cmd + "FROM cortesxpagosaproveedores ";
            Cmd = Cmd + "WHERE esd_status = 1 ";
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND esd_idcortex = " + idcortex.ToString();
            // NOT IN with a single id leaves out just that one form of payment, giving the total
            // of all the other forms. Rows whose esd_idformapago is NULL are also left out,
            // because under SQL rules NOT IN is never true for NULL.
            Cmd = Cmd + " AND esd_idformapago NOT IN(" + idfp.ToString() + ") ";
            if (idterminal > 0)
                Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();

            //Ejecuta el comando y devuelve un decimal
            return this.ClassC.LeerDecimalNube(Cmd);
        }

        /// <summary>
        /// Método que lee todos los pagos a proveedores de un corte x agrupados por totales y formas de pago
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idcortex"></param>
        /// <returns></returns>
        public DataTable LeerPagoaProveedorXMostrar(int idsucursal, int idterminal, int idcortex)
        {
            //Obteiene el total
            string Cmd = "SELECT ";
            // Each result row is one combination of form of payment, supplier and reason. The same
            // form of payment can therefore appear on several rows, and callers that want one
            // figure per form must add those rows up.
            Cmd = Cmd + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            Cmd = Cmd + "esd_idformapago, ";
            Cmd = Cmd + "esd_formapago, ";
            Cmd = Cmd + "esd_proveedor, ";
            Cmd = Cmd + "esd_motivo ";
            Cmd = Cmd + "FROM cortesxpagosaproveedores ";
            Cmd = Cmd + "WHERE esd_status = 1 ";
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND esd_idcortex = " + idcortex.ToString();
            if (idterminal > 0)
                Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();
            // Every non-aggregated column in the SELECT must also appear here. If a column is
            // added to the SELECT without adding it here, SQL Server rejects the query.
            Cmd = Cmd + " GROUP BY ";
            Cmd = Cmd + " esd_idformapago, ";
            Cmd = Cmd + " esd_formapago,  ";
            Cmd = Cmd + " esd_proveedor, ";
            Cmd = Cmd + " esd_motivo ";

            //Ejecuta el comando y devuelve la tabla
            return this.ClassC.LeerTablaNube(Cmd);
        }


        /// <summary>
        /// This is the year/month version of the grouped list. mes of zero or less covers the whole
        /// year, and idterminal of zero or less covers all terminals.
        /// </summary>
        public DataTable LeerPagoaProveedorXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {
            //Obteiene el total del periodo
            string Cmd = "SELECT ";
            Cmd = Cmd + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            Cmd = Cmd + "esd_idformapago, ";
            Cmd = Cmd + "esd_formapago, ";
            Cmd = Cmd + "esd_proveedor, ";
            Cmd = Cmd + "esd_motivo ";
            Cmd = Cmd + "FROM cortesxpagosaproveedores ";
            Cmd = Cmd + "WHERE esd_status = 1 ";
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND YEAR(esd_fecha) = " + anio.ToString();

            if (idterminal > 0)
                Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();

            if (mes > 0)
                Cmd = Cmd + " AND MONTH(esd_fecha) = " + mes.ToString();

            // GROUP BY has to come after every WHERE condition. That is why it is appended only
            // after the optional terminal and month filters.
            Cmd = Cmd + " GROUP BY ";
            Cmd = Cmd + " esd_idformapago, ";
            Cmd = Cmd + " esd_formapago,  ";
            Cmd = Cmd + " esd_proveedor, ";
            Cmd = Cmd + " esd_motivo ";

            //Ejecuta el comando y devuelve la tabla
            return this.ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Método que lee todos los pagos a proveedores de un rango de fechas agrupados por totales y formas de pago
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="inicio"></param>
        /// <param name="fin"></param>
        /// <returns></returns>
        public DataTable LeerPagoaProveedorXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            //Obteiene el total
            string Cmd = "SELECT ";
            Cmd = Cmd + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            Cmd = Cmd + "esd_idformapago, ";
            Cmd = Cmd + "esd_formapago, ";
            Cmd = Cmd + "esd_proveedor, ";
            Cmd = Cmd + "esd_motivo ";
            Cmd = Cmd + "FROM cortesxpagosaproveedores ";
            Cmd = Cmd + "WHERE esd_status = 1 ";
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND esd_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd");
            Cmd = Cmd + "' AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59'";

            if (idterminal > 0)
                Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();

            Cmd = Cmd + " GROUP BY ";
            Cmd = Cmd + " esd_idformapago, ";
            Cmd = Cmd + " esd_formapago,  ";
            Cmd = Cmd + " esd_proveedor, ";
            Cmd = Cmd + " esd_motivo ";

            //Ejecuta el comando y devuelve la tabla
            return this.ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Método cambiante para poder acceder a toda la data de pagos a proveedores
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="anio"></param>
        /// <param name="mes"></param>
        /// <returns></returns>
        public DataTable LeerPagoaProveedorXPorMes(int idsucursal, int idterminal, int anio, int mes)
        {
            //Obtiene los datos
            string Cmd = "SELECT * ";
            // Unlike the totals, this list has no status filter, so it returns rows of every
            // status.
            Cmd = Cmd + "FROM cortesxpagosaproveedores ";
            // The year comes first so that the WHERE keyword is always followed by a condition.
            // The optional filters after it then always begin with AND.
            Cmd = Cmd + "WHERE YEAR(esd_fecha) = " + anio.ToString();
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
                Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();

            // When mes is zero or less, every row of the year is returned, sorted by date.
            if (mes > 0)
                Cmd = Cmd + " AND MONTH(esd_fecha) = " + mes.ToString();

            //Inserta el orden
            Cmd = Cmd + " ORDER BY esd_fecha ASC";

            //Ejecuta el comando y devuelve la tabla
            return this.ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Método hológrafico que lee los gastos de un corte x CONCRETO
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idcortex"></param>
        /// <returns></returns>
        public DataTable LeerPagosaProveedoXDeCorteX(int idsucursal, int idterminal, int idcortex)
        {
            //Obtiene los datos
            string Cmd = "SELECT * ";
            // There is no status filter here either, so the shift's list includes rows that the
            // totals leave out.
            Cmd = Cmd + "FROM cortesxpagosaproveedores ";
            // The shift id opens the WHERE clause. The branch and terminal conditions are chained
            // after it with AND.
            Cmd = Cmd + "WHERE esd_idcortex = " + idcortex.ToString();
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
                Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();

            //Inserta el orden
            Cmd = Cmd + " ORDER BY esd_fecha ASC";

            //Ejecuta el comando y devuelve la tabla
            return this.ClassC.LeerTablaNube(Cmd);
        }

        #endregion

        #region VALESAEMPLEADOS X

        /// <summary>
        /// Método que lee el single de un vale de caja a empleados
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="IdVale"></param>
        /// <returns></returns>
        public DataTable LeerValeaEmpleadoXSingle(int idsucursal, int idterminal, int IdVale)
        {
            //Trae los datos
            string Cmd = "SELECT * ";
            // The branch and the terminal are always both required here, even at zero. A voucher
            // id therefore only matches together with its own branch and terminal.
            Cmd = Cmd + "FROM cortesxvalesaempleados ";
            // Pairing the id with branch and terminal means the same id can exist under another
            // branch or terminal without being picked up.
            Cmd = Cmd + "WHERE esd_id = " + IdVale.ToString();
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();

            //Ejecuta el comando y devuelve la tabla
            return this.ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Método que lee todos los vales de caja a empleados por fecha
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="inicio"></param>
        /// <param name="fin"></param>
        /// <returns></returns>
        public DataTable LeerValeaEmpleadoX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            //trae los datos de vales a empleados
            string Cmd = "SELECT * ";
            // This date-range list has no status filter, so it returns vouchers of every status.
            Cmd = Cmd + "FROM cortesxvalesaempleados ";
            // The whole end day is included by appending 23:59:59 to fin. The start runs from
            // midnight of inicio.
            Cmd = Cmd + "WHERE esd_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd");
            Cmd = Cmd + "' AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59'";
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();

            // With no terminal filter, the string at this point ends in the branch id. The ORDER
            // BY appended next starts with no space of its own.
            if (idterminal > 0)
                Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();

            //Inserta el orden
            Cmd = Cmd + "ORDER BY esd_fecha ASC";

            //Ejecuta el comando y devuelve la tabla
            return this.ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Método que lee todos los vales de caja a empleados de un corte x en una forma de pago
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idcortex"></param>
        /// <param name="idfp"></param>
        /// <returns></returns>
        public decimal LeerValeaEmpleadoX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            //Obtiene el total de los vales en un corte x
            string Cmd = "SELECT ";
            // Adds up only the vouchers paid with the one form of payment given in idfp, for
            // status 1 within the shift.
            Cmd = Cmd + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            Cmd = Cmd + "FROM cortesxvalesaempleados ";
            Cmd = Cmd + "WHERE esd_status = 1 ";
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND esd_idcortex = " + idcortex.ToString();
            // Matches the single form of payment given. The Otros method does the opposite: it
            // excludes that form.
            Cmd = Cmd + " AND esd_idformapago = " + idfp.ToString();
            if (idterminal > 0)
                Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();

            //Ejecuta el comando y devuelve un decimal
            return this.ClassC.LeerDecimalNube(Cmd);
        }

        /// <summary>
        /// Método holográfico que lee el total de vales de caja a empleados de un corte x
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idcortex"></param>
        /// <returns></returns>
        public decimal LeerValeaEmpleadoXTotal(int idsucursal, int idterminal, int idcortex)
        {
            //Obtiene el total de los vales en un corte x
            string Cmd = "SELECT ";
            // Total of all forms of payment in the shift. For rows that have a form of payment, it
            // equals this method's value for one form plus the Otros value for the rest.
            Cmd = Cmd + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            Cmd = Cmd + "FROM cortesxvalesaempleados ";
            Cmd = Cmd + "WHERE esd_status = 1 ";
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND esd_idcortex = " + idcortex.ToString();
            if (idterminal > 0)
                Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();

            //Ejecuta el comando y devuelve un decimal
            return this.ClassC.LeerDecimalNube(Cmd);
        }

        /// <summary>
        /// Método holográfico que recolecta el total de vales de caja en un periodo de tiempo
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="anio"></param>
        /// <param name="mes"></param>
        /// <returns></returns>
        public decimal LeerValeaEmpleadoXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            //Obtiene el total de los vales del periodo
            string Cmd = "SELECT ";
            Cmd = Cmd + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            Cmd = Cmd + "FROM cortesxvalesaempleados ";
            Cmd = Cmd + "WHERE esd_status = 1 ";
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();
            // mes of zero or less gives the whole year. It is not treated as a month.
            Cmd = Cmd + " AND YEAR(esd_fecha) = " + anio.ToString();

            if (idterminal > 0)
                Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();

            if (mes > 0)
                Cmd = Cmd + " AND MONTH(esd_fecha) = " + mes.ToString();

            //Ejecuta el comando y devuelve un decimal
            return this.ClassC.LeerDecimalNube(Cmd);
        }

        /// <summary>
        /// Método holográfico que recolecta el total de vales de caja en un periodo de tiempo
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="inicio"></param>
        /// <param name="fin"></param>
        /// <returns></returns>
        public decimal LeerValeaEmpleadoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            //Obtiene el total de los vales del periodo
            string Cmd = "SELECT ";
            Cmd = Cmd + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            Cmd = Cmd + "FROM cortesxvalesaempleados ";
            Cmd = Cmd + "WHERE esd_status = 1 ";
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();
            // The date range is inclusive of both days, and the end is padded to the last second
            // of fin.
            Cmd = Cmd + " AND esd_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd");
            Cmd = Cmd + "' AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59'";

            if (idterminal > 0)
                Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();

            //Ejecuta el comando y devuelve un decimal
            return this.ClassC.LeerDecimalNube(Cmd);
        }

        /// <summary>
        /// Método holográfico que lee todos los vales de caja a empleados de un corte x excepto 1 forma de pago
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idcortex"></param>
        /// <param name="idfp"></param>
        /// <returns></returns>
        public decimal LeerValeaEmpleadoXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            //Obtiene el total de los vales en un corte x
            string Cmd = "SELECT ";
            Cmd = Cmd + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            Cmd = Cmd + "FROM cortesxvalesaempleados ";
            Cmd = Cmd + "WHERE esd_status = 1 ";
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND esd_idcortex = " + idcortex.ToString();
            // Rows with a NULL form of payment never satisfy NOT IN, so they count in neither this
            // total nor the one for a single form.
            Cmd = Cmd + " AND esd_idformapago NOT IN(" + idfp.ToString() + ") ";
            if (idterminal > 0)
                Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();

            //Ejecuta el comando y devuelve un decimal
            return this.ClassC.LeerDecimalNube(Cmd);
        }

        /// <summary>
        /// Método que lee todos los vales de caja a empleados de un corte x agrupados por totales y formas de pago
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idcortex"></param>
        /// <returns></returns>
        public DataTable LeerValeaEmpleadoXMostrar(int idsucursal, int idterminal, int idcortex)
        {
            //Obteiene el total
            string Cmd = "SELECT ";
            // One row per combination of form of payment, employee and reason. An employee with
            // two reasons appears twice.
            Cmd = Cmd + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            Cmd = Cmd + "esd_idformapago, ";
            Cmd = Cmd + "esd_formapago, ";
            Cmd = Cmd + "esd_empleado, ";
            Cmd = Cmd + "esd_motivo ";
            Cmd = Cmd + "FROM cortesxvalesaempleados ";
            Cmd = Cmd + "WHERE esd_status = 1 ";
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND esd_idcortex = " + idcortex.ToString();
            if (idterminal > 0)
                Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();
            // The grouping columns mirror the plain columns of the SELECT. Both lists must change
            // together.
            Cmd = Cmd + " GROUP BY ";
            Cmd = Cmd + " esd_idformapago, ";
            Cmd = Cmd + " esd_formapago, ";
            Cmd = Cmd + " esd_empleado, ";
            Cmd = Cmd + " esd_motivo ";

            //Ejecuta el comando y devuelve la tabla
            return this.ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Método holográfico que lee todos los vales de caja a empleados de un año o mes agrupados por totales y formas de pago
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="anio"></param>
        /// <param name="mes"></param>
        /// <returns></returns>
        public DataTable LeerValeaEmpleadoXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {
            //Obteiene el total
            string Cmd = "SELECT ";
            Cmd = Cmd + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            Cmd = Cmd + "esd_idformapago, ";
            Cmd = Cmd + "esd_formapago, ";
            Cmd = Cmd + "esd_empleado, ";
            Cmd = Cmd + "esd_motivo ";
            Cmd = Cmd + "FROM cortesxvalesaempleados ";
            Cmd = Cmd + "WHERE esd_status = 1 ";
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();
            // The year is always required. The month only narrows the result when it is above
            // zero.
            Cmd = Cmd + " AND YEAR(esd_fecha) = " + anio.ToString();

            if (idterminal > 0)
                Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();

            if (mes > 0)
                Cmd = Cmd + " AND MONTH(esd_fecha) = " + mes.ToString();

            Cmd = Cmd + " GROUP BY ";
            Cmd = Cmd + " esd_idformapago, ";
            Cmd = Cmd + " esd_formapago, ";
            Cmd = Cmd + " esd_empleado, ";
            Cmd = Cmd + " esd_motivo ";

            //Ejecuta el comando y devuelve la tabla
            return this.ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        ///  Método holográfico que lee todos los vales de caja a empleados de un rango de fechas agrupados por totales y formas de pago
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="inicio"></param>
        /// <param name="fin"></param>
        /// <returns></returns>
        public DataTable LeerValeaEmpleadoXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            //Obteiene el total
            string Cmd = "SELECT ";
            Cmd = Cmd + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            Cmd = Cmd + "esd_idformapago, ";
            Cmd = Cmd + "esd_formapago, ";
            Cmd = Cmd + "esd_empleado, ";
            Cmd = Cmd + "esd_motivo ";
            Cmd = Cmd + "FROM cortesxvalesaempleados ";
            Cmd = Cmd + "WHERE esd_status = 1 ";
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND esd_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd");
            // The end day is inclusive up to 23:59:59.
            Cmd = Cmd + "' AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59'";

            if (idterminal > 0)
                Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();

            Cmd = Cmd + " GROUP BY ";
            Cmd = Cmd + " esd_idformapago, ";
            Cmd = Cmd + " esd_formapago, ";
            Cmd = Cmd + " esd_empleado, ";
            Cmd = Cmd + " esd_motivo ";

            //Ejecuta el comando y devuelve la tabla
            return this.ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Método cambiante para poder acceder a toda la data de vales a empleados
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="anio"></param>
        /// <param name="mes"></param>
        /// <returns></returns>
        public DataTable LeerValeaEmpleadoXPorMes(int idsucursal, int idterminal, int anio, int mes)
        {
            //Obtiene los datos
            string Cmd = "SELECT * ";
            // No status filter applies, so every voucher of the period is returned.
            Cmd = Cmd + "FROM cortesxvalesaempleados ";
            Cmd = Cmd + "WHERE YEAR(esd_fecha) = " + anio.ToString();
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();
            // The terminal filter is skipped for zero or less, and the month filter for zero or
            // less. The sort is appended last, after all conditions.
            if (idterminal > 0) Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();
            if (mes > 0) Cmd = Cmd + " AND MONTH(esd_fecha) = " + mes.ToString();
            Cmd = Cmd + " ORDER BY esd_fecha ASC";

            //Ejecuta el comando y devuelve la tabla
            return this.ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Método que lee los vales a empleados de un corte x CONCRETO
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idcortex"></param>
        /// <returns></returns>
        public DataTable LeerValesEmpleadoXDeCorteX(int idsucursal, int idterminal, int idcortex)
        {
            //Obtiene los datos
            string Cmd = "SELECT * ";
            // Every voucher of the shift is returned whatever its status, sorted by date.
            Cmd = Cmd + "FROM cortesxvalesaempleados ";
            Cmd = Cmd + "WHERE esd_idcortex = " + idcortex.ToString();
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
                Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();

            //Inserta el orden
            Cmd = Cmd + " ORDER BY esd_fecha ASC";

            //Ejecuta el comando y devuelve la tabla
            return this.ClassC.LeerTablaNube(Cmd);
        }

        #endregion

        #region ENVASES X

        /// <summary>
        /// Método que lee el single de un envase individual
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="IdDeposito"></param>
        /// <returns></returns>
        public DataTable LeerEnvaseSingle(int idsucursal, int idterminal, int IdDeposito)
        {
            //Trae los datos
            string Cmd = "SELECT * ";
            // This reads the master table cortesxenvases, not the detail table read by the methods
            // below.
            Cmd = Cmd + "FROM cortesxenvases ";
            // The id matches only together with the given branch and terminal, which are always
            // applied.
            Cmd = Cmd + "WHERE esd_id = " + IdDeposito.ToString();
            Cmd = Cmd + " AND esd_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND esd_idterminal = " + idterminal.ToString();

            //Ejecuta el comando y devuelve la tabla
            return this.ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Método que lee todos los detalles de envases de un corte x
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idcortex"></param>
        /// <returns></returns>
        public DataTable LeerEnvasesX(int idsucursal, int idterminal, int idcortex)
        {
            //Obtiene los datos
            string Cmd = "SELECT * ";
            // These are detail rows of every container record in the shift. They are sorted by
            // master id so that lines of the same record come together.
            Cmd = Cmd + "FROM cortesxenvasesdetalle ";
            // Detail columns use the esdd_ prefix, not the esd_ prefix of the master table.
            Cmd = Cmd + "WHERE esdd_idcortex = " + idcortex.ToString();
            Cmd = Cmd + " AND esdd_idsucursal = " + idsucursal.ToString();

            // No status column is filtered in the detail queries, so every detail row counts.
            if (idterminal > 0)
                Cmd = Cmd + " AND esdd_idterminal = " + idterminal.ToString();

            //Inserta el orden
            Cmd = Cmd + " ORDER BY esdd_idmaster ASC";

            //Ejecuta el comando y devuelve la tabla
            return this.ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Método que lee los detalles de un envase de caja
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="IdMaster"></param>
        /// <returns></returns>
        public DataTable LeerEnvasesDetalle(int idsucursal, int idterminal, int IdMaster)
        {
            //Obtiene los datos
            string Cmd = "SELECT * ";
            Cmd = Cmd + "FROM cortesxenvasesdetalle ";
            // Here the terminal is always applied, so a master id only returns details from its
            // own branch and terminal.
            Cmd = Cmd + "WHERE esdd_idmaster = " + IdMaster.ToString();
            Cmd = Cmd + " AND esdd_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND esdd_idterminal = " + idterminal.ToString();

            //Ejecuta el comando y devuelve la tabla
            return this.ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Método que lee los detalles de un envase de caja agrupados por artículo
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="IdMaster"></param>
        /// <returns></returns>
        public DataTable LeerEnvasesDetLista(int idsucursal, int idterminal, int IdMaster)
        {
            //Obteiene el total
            string Cmd = "SELECT ";
            // Both the quantity and the amount are added up per group.
            Cmd = Cmd + "SUM(esdd_cantidad) AS esdd_cantidad, ";
            Cmd = Cmd + "SUM(esdd_importem1) AS esdd_importem1, ";
            // Date, user, reason and terminal are part of the grouping as well as the article. The
            // same article logged at two different times therefore stays on two rows instead of
            // being merged.
            Cmd = Cmd + "esdd_articulo, ";
            Cmd = Cmd + "esdd_fecha, ";
            Cmd = Cmd + "esdd_usuario, ";
            Cmd = Cmd + "esdd_motivo, ";
            Cmd = Cmd + "esdd_idterminal ";
            Cmd = Cmd + "FROM cortesxenvasesdetalle ";
            Cmd = Cmd + "WHERE esdd_idmaster = " + IdMaster.ToString();
            Cmd = Cmd + " AND esdd_idsucursal = " + idsucursal.ToString();
            // With idterminal of zero or less, the details of all terminals for that master id are
            // grouped together. They still stay apart by the esdd_idterminal grouping column.
            if (idterminal > 0)
                Cmd = Cmd + " AND esdd_idterminal = " + idterminal.ToString();
            // Every non-aggregated column of the SELECT is listed here, as SQL Server requires.
            Cmd = Cmd + " GROUP BY ";
            Cmd = Cmd + " esdd_articulo, ";
            Cmd = Cmd + " esdd_fecha, ";
            Cmd = Cmd + " esdd_usuario, ";
            Cmd = Cmd + " esdd_motivo, ";
            Cmd = Cmd + " esdd_idterminal ";

            //Ejecuta el comando y devuelve la tabla
            return this.ClassC.LeerTablaNube(Cmd);
        }

        #endregion

        #region ABONOSACREDITO X

        /// <summary>
        /// Método para agregar un abono al registro
        /// </summary>
        /// <param name="IdAbono"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="fecha"></param>
        /// <param name="idcliente"></param>
        /// <param name="Cliente"></param>
        /// <param name="IdUsuario"></param>
        /// <param name="Usuario"></param>
        /// <param name="IdFormaPago"></param>
        /// <param name="FormaPago"></param>
        /// <param name="IdMoneda"></param>
        /// <param name="Moneda"></param>
        /// <param name="TipoCambio"></param>
        /// <param name="Cantidad"></param>
        /// <param name="CantidadM1"></param>
        /// <param name="Referencia"></param>
        /// <param name="idcortex"></param>
        /// <param name="idcortez"></param>
        /// <param name="Statuss"></param>
        public bool InsertAbonoCredito(int IdAbono, int idsucursal, int idterminal, DateTime fecha, int idcliente, string Cliente,
            int IdUsuario, string Usuario, int IdFormaPago, string FormaPago, int IdMoneda, string Moneda, string TipoCambio,
            decimal Cantidad, decimal CantidadM1, string Referencia, int idcortex, int idcortez, int Statuss)
        {
            // Crear el comando para insertar el abono
            SqlCommand cmd = new SqlCommand("INSERT cortesxabonosacredito " + "(acre_id, " + "acre_idsucursal, " + "acre_idterminal, " +
                "acre_fecha, " + "acre_idcliente, " + "acre_cliente, " + "acre_idusuario, " + "acre_usuario, " + "acre_idformapago, " +
                "acre_formapago, " + "acre_idmoneda, " + "acre_moneda, " + "acre_tipocambio, " + "acre_cantidad, " + "acre_cantidadm1, " +
                "acre_referencia, " + "acre_idcortex, " + "acre_idcortez, " + "acre_status) " + "VALUES " + "(@acre_id, " + "@acre_idsucursal, " +
                "@acre_idterminal, " + "@acre_fecha, " + "@acre_idcliente, " + "@acre_cliente, " + "@acre_idusuario, "
                + "@acre_usuario, " + "@acre_idformapago, " + "@acre_formapago, " + "@acre_idmoneda, " + "@acre_moneda, " + "@acre_tipocambio, " + "@acre_cantidad, " +
                "@acre_cantidadm1, " + "@acre_referencia, " + "@acre_idcortex, " + "@acre_idcortez, " + "@acre_status)");

            // Añadir los parámetros necesarios en la consulta
            cmd.Parameters.AddWithValue("@acre_id", IdAbono);
            // acre_id comes from the caller, so the caller must supply an id that is not already
            // in use.
            cmd.Parameters.AddWithValue("@acre_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@acre_idterminal", idterminal);
            // The date is sent as a typed parameter, so no text date format is involved, unlike
            // the date-range reads.
            cmd.Parameters.AddWithValue("@acre_fecha", fecha);
            cmd.Parameters.AddWithValue("@acre_idcliente", idcliente);
            cmd.Parameters.AddWithValue("@acre_cliente", Cliente);
            cmd.Parameters.AddWithValue("@acre_idusuario", IdUsuario);
            cmd.Parameters.AddWithValue("@acre_usuario", Usuario);
            cmd.Parameters.AddWithValue("@acre_idformapago", IdFormaPago);
            cmd.Parameters.AddWithValue("@acre_formapago", FormaPago);
            cmd.Parameters.AddWithValue("@acre_idmoneda", IdMoneda);
            cmd.Parameters.AddWithValue("@acre_moneda", Moneda);
            // The exchange rate is passed as a string. The column's SQL type then decides how the
            // text is converted.
            cmd.Parameters.AddWithValue("@acre_tipocambio", TipoCambio);
            // Cantidad is the amount in the payment's own currency. CantidadM1 is the amount that
            // the totals in this region add up.
            cmd.Parameters.AddWithValue("@acre_cantidad", Cantidad);
            cmd.Parameters.AddWithValue("@acre_cantidadm1", CantidadM1);
            cmd.Parameters.AddWithValue("@acre_referencia", Referencia);
            // The payment is linked to a shift by idcortex. This is the column the per-shift sums
            // filter on.
            cmd.Parameters.AddWithValue("@acre_idcortex", idcortex);
            cmd.Parameters.AddWithValue("@acre_idcortez", idcortez);
            // Only rows stored with status 1 are counted by the reads below. Any other value
            // stores the payment but keeps it out of every total and grouped list.
            cmd.Parameters.AddWithValue("@acre_status", Statuss);

            //Ejecuta comando y devuelve confirmación
            return ClassC.EjecutarComandoNube(cmd);
        }

        /// <summary>
        /// Método para borrar un abono del registro
        /// </summary>
        public bool DeleteAbonoCreditoX(int idsucursal, int idterminal, int IdAbono)
        {
            //Crea el commando para eliminar un abono
            SqlCommand cmd = new SqlCommand("DELETE FROM cortesxabonosacredito " + "WHERE acre_id = @acre_id" +
                " AND acre_idsucursal = @acre_idsucursal" + " AND acre_idterminal = @acre_idterminal");

            //Añade los parámetros necesarios en la consulta
            cmd.Parameters.AddWithValue("@acre_id", IdAbono);
            // The delete needs id, branch and terminal to all match. An id given with the wrong
            // branch or terminal removes nothing.
            cmd.Parameters.AddWithValue("@acre_idsucursal", idsucursal);
            // Parameter names must match the placeholders in the text exactly, or SQL Server
            // reports an undeclared variable.
            cmd.Parameters.AddWithValue("@acre_idterminal", idterminal);

            //Ejecuta el comando y devuelve respuesta
            return ClassC.EjecutarComandoNube(cmd);
        }

        /// <summary>
        /// Método que lee el single de un abono a crédito
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="IdAbono"></param>
        /// <returns></returns>
        public DataTable LeerAbonoCreditoXSingle(int idsucursal, int idterminal, int IdAbono)
        {
            //Trae los datos del abono
            string Cmd = "SELECT * ";
            Cmd = Cmd + "FROM cortesxabonosacredito ";
            // A single payment is looked up by id together with its branch and terminal, which are
            // always applied.
            Cmd = Cmd + "WHERE acre_id = " + IdAbono.ToString();
            Cmd = Cmd + " AND acre_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND acre_idterminal = " + idterminal.ToString();

            //Ejecuta el comando y devuelve la tabla
            return this.ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Método que lee todos los abonos a credito de un corte x en una forma de pago
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idcortex"></param>
        /// <param name="idfp"></param>
        /// <returns></returns>
        public decimal LeerAbonoCreditoX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            //Crea el comando para obtener la suma
            string Cmd = "SELECT ";
            // Credit payments add up acre_cantidadm1, using the acre_ prefix, not the esd_ prefix
            // of the other tables.
            Cmd = Cmd + "SUM(acre_cantidadm1) AS acre_cantidadm1 ";
            Cmd = Cmd + "FROM cortesxabonosacredito ";
            Cmd = Cmd + "WHERE acre_status = 1 ";
            Cmd = Cmd + " AND acre_idcortex = " + idcortex.ToString();
            // Only the one form of payment given is summed. The Otros method gives the remainder.
            Cmd = Cmd + " AND acre_idformapago = " + idfp.ToString();
            Cmd = Cmd + " AND acre_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
                Cmd = Cmd + " AND acre_idterminal = " + idterminal.ToString();

            //Ejecuta la lectura y devuelve un decimal
            return this.ClassC.LeerDecimalNube(Cmd);
        }

        /// <summary>
        /// Método que lee todos los abonos a credito de un corte x
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idcortex"></param>
        /// <returns></returns>
        public decimal LeerAbonoCreditoXTotal(int idsucursal, int idterminal, int idcortex)
        {
            //Crea el comando para obtener la suma
            string Cmd = "SELECT ";
            // Total of all forms of payment in the shift for status 1.
            Cmd = Cmd + "SUM(acre_cantidadm1) AS acre_cantidadm1 ";
            Cmd = Cmd + "FROM cortesxabonosacredito ";
            Cmd = Cmd + "WHERE acre_status = 1 ";
            Cmd = Cmd + " AND acre_idcortex = " + idcortex.ToString();
            Cmd = Cmd + " AND acre_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
                Cmd = Cmd + " AND acre_idterminal = " + idterminal.ToString();

            //Ejecuta la lectura y devuelve un decimal
            return this.ClassC.LeerDecimalNube(Cmd);
        }

        /// <summary>
        /// Método holográfico que lee todos los abonos a credito de un año o mes
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="anio"></param>
        /// <param name="mes"></param>
        /// <returns></returns>
        public decimal LeerAbonoCreditoXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            //Crea el comando para obtener la suma
            string Cmd = "SELECT ";
            Cmd = Cmd + "SUM(acre_cantidadm1) AS acre_cantidadm1 ";
            Cmd = Cmd + "FROM cortesxabonosacredito ";
            Cmd = Cmd + "WHERE acre_status = 1 ";
            Cmd = Cmd + " AND acre_idsucursal = " + idsucursal.ToString();
            // The year always filters. mes of zero or less returns the whole year.
            Cmd = Cmd + " AND YEAR(acre_fecha) = " + anio.ToString();

            if (idterminal > 0)
                Cmd = Cmd + " AND acre_idterminal = " + idterminal.ToString();

            if (mes > 0)
                Cmd = Cmd + " AND MONTH(acre_fecha) = " + mes.ToString();

            //Ejecuta la lectura y devuelve un decimal
            return this.ClassC.LeerDecimalNube(Cmd);
        }

        /// <summary>
        /// Método holográfico que lee todos los abonos a credito de un rango de fechas
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="inicio"></param>
        /// <param name="fin"></param>
        /// <returns></returns>
        public decimal LeerAbonoCreditoXTotal(int idsucursal, int idterminal,DateTime inicio,DateTime fin)
        {
            //Crea el comando para obtener la suma
            string Cmd = "SELECT ";
            Cmd = Cmd + "SUM(acre_cantidadm1) AS acre_cantidadm1 ";
            Cmd = Cmd + "FROM cortesxabonosacredito ";
            Cmd = Cmd + "WHERE acre_status = 1 ";
            Cmd = Cmd + " AND acre_idsucursal = " + idsucursal.ToString();
            // The range covers inicio from midnight through the whole of fin up to 23:59:59.
            Cmd = Cmd + " AND acre_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd");
            Cmd = Cmd + "' AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59'";

            if (idterminal > 0)
                Cmd = Cmd + " AND acre_idterminal = " + idterminal.ToString();

            //Ejecuta la lectura y devuelve un decimal
            return this.ClassC.LeerDecimalNube(Cmd);
        }

        /// <summary>
        /// Método que lee todos los abonos a credito de un corte x excepto xxx forma de pago
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idcortex"></param>
        /// <param name="idfp"></param>
        /// <returns></returns>
        public decimal LeerAbonoCreditoXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            //Crea el comando para obtener la suma
            string Cmd = "SELECT ";
            Cmd = Cmd + "SUM(acre_cantidadm1) AS acre_cantidadm1 ";
            Cmd = Cmd + "FROM cortesxabonosacredito ";
            Cmd = Cmd + "WHERE acre_status = 1 ";
            Cmd = Cmd + " AND acre_idcortex = " + idcortex.ToString();
            Cmd = Cmd + " AND acre_idsucursal = " + idsucursal.ToString();
            // NOT IN with one id excludes that form of payment. Rows with a NULL form of payment
            // are excluded too.
            Cmd = Cmd + " AND acre_idformapago NOT IN(" + idfp.ToString() + ") ";
            if (idterminal > 0)
                Cmd = Cmd + " AND acre_idterminal = " + idterminal.ToString();

            //Ejecuta la lectura y devuelve un decimal
            return this.ClassC.LeerDecimalNube(Cmd);
        }

        /// <summary>
        /// Método que lee todos los abonos a credito de un corteX agrupados por totales y formas de pago
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idcortex"></param>
        /// <returns></returns>
        public DataTable LeerAbonoCreditoXMostrar(int idsucursal, int idterminal, int idcortex)
        {
            //Crea el comando para obtener la suma
            string Cmd = "SELECT ";
            // One row per form of payment and client. A client who paid with two forms appears on
            // two rows.
            Cmd = Cmd + "SUM(acre_cantidadm1) AS acre_cantidadm1, ";
            Cmd = Cmd + "acre_idformapago, ";
            Cmd = Cmd + "acre_formapago, ";
            Cmd = Cmd + "acre_cliente ";
            Cmd = Cmd + "FROM cortesxabonosacredito ";
            Cmd = Cmd + "WHERE acre_status = 1 ";
            Cmd = Cmd + " AND acre_idcortex = " + idcortex.ToString();
            Cmd = Cmd + " AND acre_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
                Cmd = Cmd + " AND acre_idterminal = " + idterminal.ToString();
            // Grouping must list the same plain columns as the SELECT.
            Cmd = Cmd + " GROUP BY ";
            Cmd = Cmd + " acre_idformapago, ";
            Cmd = Cmd + " acre_formapago, ";
            Cmd = Cmd + " acre_cliente ";

            //Ejecuta la lectura y devuelve la tabla
            return this.ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Método holográfico que lee todos los abonos a credito de un año o mes agrupados por totales y formas de pago
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="anio"></param>
        /// <param name="mes"></param>
        /// <returns></returns>
        public DataTable LeerAbonoCreditoXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {
            //Crea el comando para obtener la suma
            string Cmd = "SELECT ";
            Cmd = Cmd + "SUM(acre_cantidadm1) AS acre_cantidadm1, ";
            Cmd = Cmd + "acre_idformapago, ";
            Cmd = Cmd + "acre_formapago, ";
            Cmd = Cmd + "acre_cliente ";
            Cmd = Cmd + "FROM cortesxabonosacredito ";
            Cmd = Cmd + "WHERE acre_status = 1 ";
            Cmd = Cmd + " AND acre_idsucursal = " + idsucursal.ToString();
            // mes of zero or less leaves the month unfiltered, giving the year's grouped totals.
            Cmd = Cmd + " AND YEAR(acre_fecha) = " + anio.ToString();

            if (idterminal > 0)
                Cmd = Cmd + " AND acre_idterminal = " + idterminal.ToString();

            if (mes > 0)
                Cmd = Cmd + " AND MONTH(acre_fecha) = " + mes.ToString();

            Cmd = Cmd + " GROUP BY ";
            Cmd = Cmd + " acre_idformapago, ";
            Cmd = Cmd + " acre_formapago, ";
            Cmd = Cmd + " acre_cliente ";

            //Ejecuta la lectura y devuelve la tabla
            return this.ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Método holográfico que lee todos los abonos a credito de un rango de fechas agrupados por totales y formas de pago
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="inicio"></param>
        /// <param name="fin"></param>
        /// <returns></returns>
        public DataTable LeerAbonoCreditoXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            //Crea el comando para obtener la suma
            string Cmd = "SELECT ";
            Cmd = Cmd + "SUM(acre_cantidadm1) AS acre_cantidadm1, ";
            Cmd = Cmd + "acre_idformapago, ";
            Cmd = Cmd + "acre_formapago, ";
            Cmd = Cmd + "acre_cliente ";
            Cmd = Cmd + "FROM cortesxabonosacredito ";
            Cmd = Cmd + "WHERE acre_status = 1 ";
            Cmd = Cmd + " AND acre_idsucursal = " + idsucursal.ToString();
            // End day inclusive up to 23:59:59. The time of day on inicio is dropped.
            Cmd = Cmd + " AND acre_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd");
            Cmd = Cmd + "' AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59'";

            if (idterminal > 0)
                Cmd = Cmd + " AND acre_idterminal = " + idterminal.ToString();

            // GROUP BY comes after the optional terminal filter so that the WHERE clause stays
            // complete.
            Cmd = Cmd + " GROUP BY ";
            Cmd = Cmd + " acre_idformapago, ";
            Cmd = Cmd + " acre_formapago, ";
            Cmd = Cmd + " acre_cliente ";

            //Ejecuta la lectura y devuelve la tabla
            return this.ClassC.LeerTablaNube(Cmd);
        }

        #endregion
    }
}
