using System;
using System.Data;
using System.Data.SqlClient;
using System.Dynamic;

namespace ZalviVan
{
    /// <summary>
    /// Subclase parcial que realiza todas las transacciones con la Base de datos Speculum
    /// </summary>
    public partial class claseSpeculum
    {
        //--------------------PAGOS UNIVERSALES: FUNCIONES EN COMÚN----------------------
        //----------------------PAGOS UNIVERSALES DETALLES------------------------------
        //----------------------PAGOS UNIVERSALES DETALLES------------------------------
        //----------------------PAGOS UNIVERSALES DETALLES------------------------------
        /// <summary>
        /// Método que inserta las relaciones en la BD Speculum de los Complementos de Pago 1.0 'Universales'
        /// </summary>
        /// <param name="idcfdipadre">Identificador del comprobante Padre (INGRESO).</param>
        /// <param name="idsucursalpadre">Identificador de la Sucursal del cfdi.</param>
        /// <param name="idterminalpadre">Identificador de la Terminal del cfdi.</param>
        /// <param name="seriecfdipadre">Serie del cfdi Padre (Ingreso).</param>
        /// <param name="foliocfdipadre">Folio del cfdi Padre (Ingreso).</param>
        /// <param name="fechacfdipadre">Fecha del cfdi Padre (Ingreso).</param>
        /// <param name="uuidcfdipadre">Folio fiscal 'UUID' del cfdi Padre (Ingreso).</param>
        /// <param name="monedaclavecfdipadre">Moneda clave del cfdi Padre (Ingreso).</param>
        /// <param name="metodopagoclavecfdipadre">Método de pago del cfdi Padre (Ingreso).</param>
        /// <param name="tipocambiocfdipadre">Tipo de cambio del cfdi Padre (Ingreso).</param>
        /// <param name="parcialidad">Número de parcialidad aplicada sobre el cfdi.</param>
        /// <param name="saldoanterior">Saldo antes de aplicar el pago.</param>
        /// <param name="importepagado">Saldo aplicado al pago.</param>
        /// <param name="saldoinsoluto">Saldo después de aplicado el pago.</param>
        /// <param name="objetodeimpuesto">Indica si el Concepto cumple o no con el objeto de impuesto en México.</param>
        public bool InsertConceptosCfdiPagoDet(int idcfdipadre, int idsucursalpadre, int idterminalpadre,
                                               string seriecfdipadre, string foliocfdipadre,
                                               DateTime fechacfdipadre, string uuidcfdipadre,
                                               string monedaclavecfdipadre, string metodopagoclavecfdipadre,
                                               string tipocambiocfdipadre, int parcialidad, decimal saldoanterior,
                                               decimal importepagado, decimal saldoinsoluto,
                                               string objetodeimpuesto)
        {
            // No connection or transaction is attached here; the command is handed over exactly as
            // built. The column list and the VALUES list must keep the same count and order.
            SqlCommand comComandosSql2 =
                new SqlCommand("INSERT conceptoscfdipagosdet " +
                                "(det_idcfdipadre, " +
                                "det_idsucursalpadre, " +
                                "det_idterminalpadre, " +
                                "det_seriecfdipadre, " +
                                "det_foliocfdipadre, " +
                                "det_fechacfdipadre, " +
                                "det_uuidcfdipadre, " +
                                "det_monedaclavecfdipadre, " +
                                "det_metodopagoclavecfdipadre, " +
                                "det_tipocambiocfdipadre, " +
                                "det_parcialidad, " +
                                "det_saldoanterior, " +
                                "det_importepagado, " +
                                "det_saldoinsoluto, " +
                                "det_objetodeimpuesto " +
                                ") VALUES (" +

                                "@det_idcfdipadre, " +
                                "@det_idsucursalpadre, " +
                                "@det_idterminalpadre, " +
                                "@det_seriecfdipadre, " +
                                "@det_foliocfdipadre, " +
                                "@det_fechacfdipadre, " +
                                "@det_uuidcfdipadre, " +
                                "@det_monedaclavecfdipadre, " +
                                "@det_metodopagoclavecfdipadre, " +
                                "@det_tipocambiocfdipadre, " +
                                "@det_parcialidad, " +
                                "@det_saldoanterior, " +
                                "@det_importepagado, " +
                                "@det_saldoinsoluto, " +
                                "@det_objetodeimpuesto " +
                                ");");

            // AddWithValue takes the SQL type from the C# type: int to int, string to nvarchar,
            // DateTime to datetime, decimal to decimal sized from the value itself. A null string
            // leaves its parameter unsupplied, and SqlClient then rejects the command.
            comComandosSql2.Parameters.AddWithValue("@det_idcfdipadre", idcfdipadre);
            comComandosSql2.Parameters.AddWithValue("@det_idsucursalpadre", idsucursalpadre);
            comComandosSql2.Parameters.AddWithValue("@det_idterminalpadre", idterminalpadre);
            comComandosSql2.Parameters.AddWithValue("@det_seriecfdipadre", seriecfdipadre);
            comComandosSql2.Parameters.AddWithValue("@det_foliocfdipadre", foliocfdipadre);
            comComandosSql2.Parameters.AddWithValue("@det_fechacfdipadre", fechacfdipadre);
            comComandosSql2.Parameters.AddWithValue("@det_uuidcfdipadre", uuidcfdipadre);
            comComandosSql2.Parameters.AddWithValue("@det_monedaclavecfdipadre", monedaclavecfdipadre);
            comComandosSql2.Parameters.AddWithValue("@det_metodopagoclavecfdipadre", metodopagoclavecfdipadre);
            // The exchange rate arrives as text and is sent as nvarchar. Any conversion to a
            // numeric column is done by the server on that text.
            comComandosSql2.Parameters.AddWithValue("@det_tipocambiocfdipadre", tipocambiocfdipadre);
            comComandosSql2.Parameters.AddWithValue("@det_parcialidad", parcialidad);
            comComandosSql2.Parameters.AddWithValue("@det_saldoanterior", saldoanterior);
            comComandosSql2.Parameters.AddWithValue("@det_importepagado", importepagado);
            comComandosSql2.Parameters.AddWithValue("@det_saldoinsoluto", saldoinsoluto);
            comComandosSql2.Parameters.AddWithValue("@det_objetodeimpuesto", objetodeimpuesto);
            // The bool from EjecutarComandoSpeculum is returned unchanged; this method adds no
            // check of its own.
            return ClassC.EjecutarComandoSpeculum(comComandosSql2);
        }
        /// <summary>
        /// Método que devuelve los 'queries' que inicializan la tabla los conceptos de los CFDI Pago 1.0 (Universales).
        /// </summary>
        public string BorrarConceptosCfdiPagoDetStr()
        {
            // This only returns the statement text and runs nothing; the caller decides where and
            // when it runs. With no WHERE clause it empties the whole table. The trailing newline
            // keeps it apart from scripts it is joined with.
            string ConsultaRegreso = "DELETE FROM conceptoscfdipagosdet;" + Environment.NewLine;
            return ConsultaRegreso;
        }
        /// <summary>
        /// Método que regresa todos los detalles de los CFDI Pago 1.0 (Universales) ordenados por comprobante padre
        /// </summary>
        public DataTable LeerConceptosCfdiPagoDet()
        {
            // The order covers only det_idcfdipadre. Rows with the same parent id from different
            // sucursales or terminals come back in no set order among themselves.
            string consulta = "SELECT * ";
            consulta = consulta + "FROM conceptoscfdipagosdet ";
            consulta = consulta + "ORDER BY ";
            consulta = consulta + "det_idcfdipadre ASC;";
            return ClassC.LeerTablaSpeculum(consulta);
        }

        //----------------------PAGOS UNIVERSALES ABONOS RELACIONADOS------------------------------
        //----------------------PAGOS UNIVERSALES ABONOS RELACIONADOS------------------------------
        //----------------------PAGOS UNIVERSALES ABONOS RELACIONADOS------------------------------
        /// <summary>
        /// Método que inserta los abonos en la BD Speculum de los Complementos de Pago 1.0 'Universales'
        /// </summary>
        /// <param name="idcfdipadre">Identificador del comprobante Padre (INGRESO).</param>
        /// <param name="idsucursalpadre">Identificador de la Sucursal del cfdi.</param>
        /// <param name="idterminalpadre">Identificador de la Terminal del cfdi.</param>
        public bool InsertConceptosCfdiPagoAbonos(int idcfdipadre, int idsucursalpadre, int idterminalpadre,
                                                  int idtemp, decimal saldoanterior, decimal importepagado,
                                                  decimal saldoinsoluto)
        {
            // Each call adds a new abono row. Nothing here checks that saldoinsoluto equals
            // saldoanterior minus importepagado (for example 1000.00 − 400.00 = 600.00); the three
            // amounts are stored as given.
            SqlCommand comComandosSql3 =
                new SqlCommand("INSERT conceptoscfdipagosabonos " +
                                "(abo_idcfdipadre, " +
                                "abo_idsucursalpadre, " +
                                "abo_idterminalpadre, " +
                                "abo_idtemp, " +
                                "abo_saldoanterior, " +
                                "abo_importepagado, " +
                                "abo_saldoinsoluto) " +
                                "VALUES " +
                                "(@abo_idcfdipadre, " +
                                "@abo_idsucursalpadre, " +
                                "@abo_idterminalpadre, " +
                                "@abo_idtemp, " +
                                "@abo_saldoanterior, " +
                                "@abo_importepagado, " +
                                "@abo_saldoinsoluto);");

            comComandosSql3.Parameters.AddWithValue("@abo_idcfdipadre", idcfdipadre);
            comComandosSql3.Parameters.AddWithValue("@abo_idsucursalpadre", idsucursalpadre);
            comComandosSql3.Parameters.AddWithValue("@abo_idterminalpadre", idterminalpadre);
            // idtemp links this abono to its traslado, retención and saldo rows, which are stored
            // under the same idtemp.
            comComandosSql3.Parameters.AddWithValue("@abo_idtemp", idtemp);
            comComandosSql3.Parameters.AddWithValue("@abo_saldoanterior", saldoanterior);
            comComandosSql3.Parameters.AddWithValue("@abo_importepagado", importepagado);
            comComandosSql3.Parameters.AddWithValue("@abo_saldoinsoluto", saldoinsoluto);
            return ClassC.EjecutarComandoSpeculum(comComandosSql3);
        }

        //--------------PAGOS UNIVERSALES SALDO RETENCION E IVA RETENCIÓN------------------
        //--------------PAGOS UNIVERSALES SALDO RETENCION E IVA RETENCIÓN------------------
        //--------------PAGOS UNIVERSALES SALDO RETENCION E IVA RETENCIÓN------------------
        public bool UpdateConceptosCfdiPagoSaldosRet(int idcfdipadre, int idsucursalpadre, int idterminalpadre,
                                                  int idtemp, decimal saldoretencion)
        {
            // This method inserts a new row on every call; it never updates an existing one. It
            // creates the balance row that UpdateConceptosCfdiPagoSaldos later changes, so it must
            // run first for the same four keys. Calling it twice with the same keys leaves two
            // rows, and the later subtraction then changes both of them.
            SqlCommand comComandosSql16 =
                new SqlCommand("INSERT conceptoscfdipagossaldos " +
                                "(salp_idcfdipadre, " +
                                "salp_idsucursalpadre, " +
                                "salp_idterminalpadre, " +
                                "salp_idtemp, " +
                                "salp_saldoretencion) " +
                                "VALUES " +
                                "(@salp_idcfdipadre, " +
                                "@salp_idsucursalpadre, " +
                                "@salp_idterminalpadre, " +
                                "@salp_idtemp, " +
                                "@salp_saldoretencion) ");

            comComandosSql16.Parameters.AddWithValue("@salp_idcfdipadre", idcfdipadre);
            comComandosSql16.Parameters.AddWithValue("@salp_idsucursalpadre", idsucursalpadre);
            comComandosSql16.Parameters.AddWithValue("@salp_idterminalpadre", idterminalpadre);
            comComandosSql16.Parameters.AddWithValue("@salp_idtemp", idtemp);
            comComandosSql16.Parameters.AddWithValue("@salp_saldoretencion", saldoretencion);
            return ClassC.EjecutarComandoSpeculum(comComandosSql16);
        }

        //--------------PAGOS UNIVERSALES SALDO TRASLADO E IVAS TRASLADO------------------
        //--------------PAGOS UNIVERSALES SALDO TRASLADO E IVAS TRASLADO------------------
        //--------------PAGOS UNIVERSALES SALDO TRASLADO E IVAS TRASLADO------------------
        public bool UpdateConceptosCfdiPagoSaldos(int idcfdipadre, int idsucursalpadre, int idterminalpadre,
                                                  int idtemp, decimal saldotraslado)
        {
            // The statement subtracts from the value already stored; it does not overwrite it. For
            // example, a stored 100.00 with saldotraslado 16.00 becomes 84.00, and a second call
            // with 16.00 makes it 68.00, so each call must happen once per amount. If no row
            // matches the four keys, nothing changes. The insert above does not set
            // salp_saldotraslado, so the starting value is whatever the table default gives. If
            // that default is NULL, the result stays NULL.
            SqlCommand comComandosSql17 =
                new SqlCommand("UPDATE conceptoscfdipagossaldos SET " +
                                "salp_saldotraslado = salp_saldotraslado - @salp_saldotraslado " +
                                "WHERE " +
                                " salp_idcfdipadre = @salp_idcfdipadre " +
                                "AND salp_idsucursalpadre = @salp_idsucursalpadre " +
                                "AND salp_idterminalpadre = @salp_idterminalpadre " +
                                "AND salp_idtemp = @salp_idtemp");

            // The four key parameters must match the values used when the row was inserted,
            // including idtemp. A row for the same comprobante with a different idtemp is not
            // touched.
            comComandosSql17.Parameters.AddWithValue("@salp_idcfdipadre", idcfdipadre);
            comComandosSql17.Parameters.AddWithValue("@salp_idsucursalpadre", idsucursalpadre);
            comComandosSql17.Parameters.AddWithValue("@salp_idterminalpadre", idterminalpadre);
            comComandosSql17.Parameters.AddWithValue("@salp_idtemp", idtemp);
            comComandosSql17.Parameters.AddWithValue("@salp_saldotraslado", saldotraslado);
            return ClassC.EjecutarComandoSpeculum(comComandosSql17);
        }

        /// <summary>
        /// Método que devuelve los 'queries' que inicializan la tabla los abonos de los conceptos en los CFDI Pago 1.0 (Universales).
        /// </summary>
        public string BorrarConceptosCfdiPagoAbonosStr()
        {
            // This only returns text and runs nothing. With no WHERE clause it empties every abono
            // of every comprobante, not those of one parent.
            string ConsultaRegreso = "DELETE FROM conceptoscfdipagosabonos;" + Environment.NewLine;
            return ConsultaRegreso;
        }
        /// <summary>
        /// Método que obtiene los abonos de los cfdi pagos universales para el manejo de los saldos 
        /// </summary>
        /// <param name="idcfdipadre">Identificador del comprobante Padre (INGRESO).</param>
        /// <param name="idsucursalpadre">Identificador de la Sucursal del cfdi.</param>
        /// <param name="idterminalpadre">Identificador de la Terminal del cfdi.</param>
        public DataTable LeerConceptosCfdiPagoAbonos(int idcfdipadre, int idsucursalpadre, int idterminalpadre)
        {
            string consulta = "SELECT * ";
            consulta = consulta + "FROM conceptoscfdipagosabonos ";
            // Only integer values are joined into the text, so each filter is a plain number
            // compare on the three parent keys. All abonos of that parent come back, in no set
            // order.
            consulta = consulta + "WHERE abo_idcfdipadre = " + Convert.ToString(idcfdipadre);
            consulta = consulta + " AND abo_idsucursalpadre = " + Convert.ToString(idsucursalpadre);
            consulta = consulta + " AND abo_idterminalpadre = " + Convert.ToString(idterminalpadre);
            return ClassC.LeerTablaSpeculum(consulta);
        }
        /// <summary>
        /// Leer Conceptos de CfdiPago Abonos
        /// Método que obtiene los conceptos cfdipago abonos se su valor
        /// </summary>
        public DataTable LeerConceptosCfdiPagoAbonos()
        {
            string consulta = "SELECT * ";
            consulta = consulta + "FROM conceptoscfdipagosabonos ";
            // The order covers only abo_idcfdipadre. Abonos of the same parent keep no set order
            // among themselves.
            consulta = consulta + "ORDER BY ";
            consulta = consulta + "abo_idcfdipadre ASC;";
            return ClassC.LeerTablaSpeculum(consulta);
        }

        //----------------------PAGOS UNIVERSALES CONCEPTOS TRASLADOS------------------------------
        //----------------------PAGOS UNIVERSALES CONCEPTOS TRASLADOS------------------------------
        //----------------------PAGOS UNIVERSALES CONCEPTOS TRASLADOS------------------------------
        //----------------------PAGOS UNIVERSALES CONCEPTOS TRASLADOS------------------------------
        /// <summary>
        /// Método que inserta los TRASLADOS de los CFDI Pago 1.0 (Universales)
        /// </summary>
        /// <param name="idcfdipadre">Identificador del comprobante Padre (INGRESO).</param>
        /// <param name="idsucursalpadre">Identificador de la Sucursal del cfdi.</param>
        /// <param name="idterminalpadre">Identificador de la Terminal del cfdi.</param>
        /// <param name="seriepadre">Serie del cfdi (Pago).</param>
        /// <param name="foliopadre">Folio del cfdi (Pago).</param>
        /// <param name="IdTemp">Identificador Temporal que guarda relación entre el pago y los traslados.</param>
        /// <param name="Importe">Importe del Traslado trasladado.</param>
        /// <param name="Tasa">Decimal que representa la Tasa a aplicar.</param>
        /// <param name="TasaoCuota">Tasa o Cuota Fija del traslado trasladado.</param>
        /// <param name="TipoFactor">Tipo de Factor del traslado trasladado.</param>
        /// <param name="IdImpuesto">Identificador del Impuesto.</param>
        /// <param name="ClaveImpuesto">Clave (del SAT) del Impuesto trasladado.</param>
        /// <param name="Descripcion">Descripción del Impuesto trasladado.</param>
        /// <param name="BaseImporte">Base del Impuesto trasladado.</param>
        /// <param name="TasaFactorImpuesto">Información de la Tasa/Factor a mostrar por PDF.</param>
        public bool InsertConceptosCfdiPagoTras(int idcfdipadre, int idsucursalpadre, int idterminalpadre, string seriepadre,
                                                string foliopadre, int IdTemp, decimal Importe, string Tasa, string TasaoCuota,
                                                string TipoFactor, int IdImpuesto, string ClaveImpuesto, string Descripcion,
                                                decimal BaseImporte, string TasaFactorImpuesto)
        {
            // Each call adds a row. Repeating a call with the same values stores a duplicate, and
            // that duplicate changes any sum over the full rows, though not the distinct lists.
            SqlCommand comComandosSql6 =
                new SqlCommand("INSERT conceptoscfdipagostraslados " +
                                "(tra_idcfdipadre, " +
                                "tra_idsucursalpadre, " +
                                "tra_idterminalpadre, " +
                                "tra_seriepadre, " +
                                "tra_foliopadre, " +
                                "tra_idtemp, " +
                                "tra_importe, " +
                                "tra_tasa, " +
                                "tra_tasaocuota, " +
                                "tra_tipofactor, " +
                                "tra_idimpuesto, " +
                                "tra_claveimpuesto, " +
                                "tra_descripcion, " +
                                "tra_base, " +
                                "tra_tasafactorimpuesto) " +
                                "VALUES " +
                                "(@tra_idcfdipadre, " +
                                "@tra_idsucursalpadre, " +
                                "@tra_idterminalpadre, " +
                                "@tra_seriepadre, " +
                                "@tra_foliopadre, " +
                                "@tra_idtemp, " +
                                "@tra_importe, " +
                                "@tra_tasa, " +
                                "@tra_tasaocuota, " +
                                "@tra_tipofactor, " +
                                "@tra_idimpuesto, " +
                                "@tra_claveimpuesto, " +
                                "@tra_descripcion, " +
                                "@tra_base, " +
                                "@tra_tasafactorimpuesto) ");

            comComandosSql6.Parameters.AddWithValue("@tra_idcfdipadre", idcfdipadre);
            comComandosSql6.Parameters.AddWithValue("@tra_idsucursalpadre", idsucursalpadre);
            comComandosSql6.Parameters.AddWithValue("@tra_idterminalpadre", idterminalpadre);
            comComandosSql6.Parameters.AddWithValue("@tra_seriepadre", seriepadre);
            comComandosSql6.Parameters.AddWithValue("@tra_foliopadre", foliopadre);
            comComandosSql6.Parameters.AddWithValue("@tra_idtemp", IdTemp);
            comComandosSql6.Parameters.AddWithValue("@tra_importe", Importe);
            // Tasa, TasaoCuota and TipoFactor are stored as text. The distinct lists compare them
            // as text, so the same rate written two ways appears twice.
            comComandosSql6.Parameters.AddWithValue("@tra_tasa", Tasa);
            comComandosSql6.Parameters.AddWithValue("@tra_tasaocuota", TasaoCuota);
            comComandosSql6.Parameters.AddWithValue("@tra_tipofactor", TipoFactor);
            comComandosSql6.Parameters.AddWithValue("@tra_idimpuesto", IdImpuesto);
            comComandosSql6.Parameters.AddWithValue("@tra_claveimpuesto", ClaveImpuesto);
            comComandosSql6.Parameters.AddWithValue("@tra_descripcion", Descripcion);
            comComandosSql6.Parameters.AddWithValue("@tra_base", BaseImporte);
            comComandosSql6.Parameters.AddWithValue("@tra_tasafactorimpuesto", TasaFactorImpuesto);
            return ClassC.EjecutarComandoSpeculum(comComandosSql6);
        }
        /// <summary>
        /// Método que devuelve los 'queries' que inicializan la tabla de los traslados de los CFDI Pago 1.0 (Universales).
        /// </summary>
        public string BorrarConceptosCfdiPagoTrasStr()
        {
            // This returns text only. When it runs, it removes every traslado row in the table.
            string ConsultaRegreso = "DELETE FROM conceptoscfdipagostraslados;" + Environment.NewLine;
            return ConsultaRegreso;
        }
        /// <summary>
        /// Método que obtiene todos los traslados de los Cfdi de Pago (en los relacionados)
        /// </summary>    
        public DataTable LeerConceptosCfdiPagoTras()
        {
            string consulta = "SELECT * ";
            consulta = consulta + "FROM conceptoscfdipagostraslados ";
            consulta = consulta + "ORDER BY ";
            // Sorting by parent and then idtemp keeps each payment's traslados together in the
            // order their idtemp values run.
            consulta = consulta + "tra_idcfdipadre ASC, ";
            consulta = consulta + "tra_idtemp ASC ";
            return ClassC.LeerTablaSpeculum(consulta);
        }
        /// <summary>
        /// Método que obtiene los traslados correspondientes a un Cfdi de Pago (en los relacionados)
        /// </summary>
        /// <param name="idcfdipadre">Identificador del comprobante Padre (INGRESO).</param>
        /// <param name="idsucursalpadre">Identificador de la Sucursal del cfdi.</param>
        /// <param name="idterminalpadre">Identificador de la Terminal del cfdi.</param>
        public DataTable LeerConceptosCfdiPagoTras(int idcfdipadre, int idsucursalpadre, int idterminalpadre)
        {
            string consulta = "SELECT * ";
            consulta = consulta + "FROM conceptoscfdipagostraslados ";
            // The filter covers the three parent keys only, so traslados of every idtemp of that
            // parent come back together and in no set order.
            consulta = consulta + "WHERE tra_idcfdipadre = " + Convert.ToString(idcfdipadre);
            consulta = consulta + " AND tra_idsucursalpadre = " + Convert.ToString(idsucursalpadre);
            consulta = consulta + " AND tra_idterminalpadre = " + Convert.ToString(idterminalpadre);
            return ClassC.LeerTablaSpeculum(consulta);
        }
        /// <summary>
        /// Leer Distintos Conceptos CFDI Traslados de Pago
        /// Método que obtiene solo los registros distintos de todos los traslados
        /// </summary>
        public DataTable LeerConceptosCfdiPagoTrasDistintos()
        {
            // This returns one row per unique combination of the seven columns, so two rows that
            // differ only in descripcion or tasafactorimpuesto text are listed separately. Importe
            // and base are left out, so amounts per rate have to be summed from the full rows.
            // There is no ORDER BY, so row order is not fixed.
            string consulta = "SELECT DISTINCT ";
            consulta = consulta + "tra_idimpuesto, ";
            consulta = consulta + "tra_tasa, ";
            consulta = consulta + "tra_tasaocuota, ";
            consulta = consulta + "tra_tipofactor, ";
            consulta = consulta + "tra_claveimpuesto, ";
            consulta = consulta + "tra_tasafactorimpuesto, ";
            consulta = consulta + "tra_descripcion ";
            consulta = consulta + "FROM conceptoscfdipagostraslados";
            return ClassC.LeerTablaSpeculum(consulta);
        }
        /// <summary>
        /// Leer Distintos Conceptos CFDI Traslados de Pago
        /// Método que obtiene solo los registros distintos de los traslados de un comprobante
        /// </summary>
        /// <param name="idcfdipadre">Identificador del comprobante Padre (INGRESO).</param>
        /// <param name="idsucursalpadre">Identificador de la Sucursal del cfdi.</param>
        /// <param name="idterminalpadre">Identificador de la Terminal del cfdi.</param>
        public DataTable LeerConceptosCfdiPagoTrasDistintos(int idcfdipadre, int idsucursalpadre, int idterminalpadre)
        {
            // This is the same distinct set as the overload without parameters, limited to one
            // parent comprobante, sucursal and terminal. The row order is also not fixed.
            string consulta = "SELECT DISTINCT ";
            consulta = consulta + "tra_idimpuesto, ";
            consulta = consulta + "tra_tasa, ";
            consulta = consulta + "tra_tasaocuota, ";
            consulta = consulta + "tra_tipofactor, ";
            consulta = consulta + "tra_claveimpuesto, ";
            consulta = consulta + "tra_tasafactorimpuesto, ";
            consulta = consulta + "tra_descripcion ";
            consulta = consulta + "FROM conceptoscfdipagostraslados ";
            consulta = consulta + "WHERE tra_idcfdipadre = " + Convert.ToString(idcfdipadre);
            consulta = consulta + " AND tra_idsucursalpadre = " + Convert.ToString(idsucursalpadre);
            consulta = consulta + " AND tra_idterminalpadre = " + Convert.ToString(idterminalpadre);
            return ClassC.LeerTablaSpeculum(consulta);
        }

        //----------------------PAGOS UNIVERSALES CONCEPTOS RETENCIONES------------------------------
        //----------------------PAGOS UNIVERSALES CONCEPTOS RETENCIONES------------------------------
        //----------------------PAGOS UNIVERSALES CONCEPTOS RETENCIONES------------------------------
        //----------------------PAGOS UNIVERSALES CONCEPTOS RETENCIONES------------------------------
        /// <summary>
        /// Método que inserta las RETENCIONES de los CFDI Pago 1.0 (Universales)
        /// </summary>
        /// <param name="idcfdipadre">Identificador del comprobante Padre (INGRESO).</param>
        /// <param name="idsucursalpadre">Identificador de la Sucursal del cfdi.</param>
        /// <param name="idterminalpadre">Identificador de la Terminal del cfdi.</param>
        /// <param name="seriepadre">Serie del cfdi (Pago).</param>
        /// <param name="foliopadre">Folio del cfdi (Pago).</param>
        /// <param name="IdTemp">Identificador Temporal que guarda relación entre el pago y los retenciones.</param>
        /// <param name="Importe">Importe de la retención.</param>
        /// <param name="Tasa">Decimal que representa la Tasa a aplicar.</param>
        /// <param name="TasaoCuota">Tasa o Cuota Fija de la retención.</param>
        /// <param name="TipoFactor">Tipo de Factor de la retención.</param>
        /// <param name="IdImpuesto">Identificador del Impuesto.</param>
        /// <param name="ClaveImpuesto">Clave (del SAT) del Impuesto retención.</param>
        /// <param name="Descripcion">Descripción del Impuesto retención.</param>
        /// <param name="BaseImporte">Base del Impuesto retención.</param>
        /// <param name="TasaFactorImpuesto">Información de la Tasa/Factor a mostrar por PDF.</param>
        public bool InsertConceptosCfdiPagoRets(int idcfdipadre, int idsucursalpadre, int idterminalpadre, string seriepadre,
                                                string foliopadre, int IdTemp, decimal Importe, string Tasa, string TasaoCuota,
                                                string TipoFactor, int IdImpuesto, string ClaveImpuesto, string Descripcion,
                                                decimal BaseImporte, string TasaFactorImpuesto)
        {
            // This table has the same column layout as the traslados table with a ret_ prefix.
            // Changes to one insert usually need the matching change in the other.
            SqlCommand comComandosSql11 =
                new SqlCommand("INSERT conceptoscfdipagosretenciones " +
                                "(ret_idcfdipadre, " +
                                "ret_idsucursalpadre, " +
                                "ret_idterminalpadre, " +
                                "ret_seriepadre, " +
                                "ret_foliopadre, " +
                                "ret_idtemp, " +
                                "ret_importe, " +
                                "ret_tasa, " +
                                "ret_tasaocuota, " +
                                "ret_tipofactor, " +
                                "ret_idimpuesto, " +
                                "ret_claveimpuesto, " +
                                "ret_descripcion, " +
                                "ret_base, " +
                                "ret_tasafactorimpuesto) " +
                                "VALUES " +
                                "(@ret_idcfdipadre, " +
                                "@ret_idsucursalpadre, " +
                                "@ret_idterminalpadre, " +
                                "@ret_seriepadre, " +
                                "@ret_foliopadre, " +
                                "@ret_idtemp, " +
                                "@ret_importe, " +
                                "@ret_tasa, " +
                                "@ret_tasaocuota, " +
                                "@ret_tipofactor, " +
                                "@ret_idimpuesto, " +
                                "@ret_claveimpuesto, " +
                                "@ret_descripcion, " +
                                "@ret_base, " +
                                "@ret_tasafactorimpuesto) ");

            comComandosSql11.Parameters.AddWithValue("@ret_idcfdipadre", idcfdipadre);
            comComandosSql11.Parameters.AddWithValue("@ret_idsucursalpadre", idsucursalpadre);
            comComandosSql11.Parameters.AddWithValue("@ret_idterminalpadre", idterminalpadre);
            comComandosSql11.Parameters.AddWithValue("@ret_seriepadre", seriepadre);
            comComandosSql11.Parameters.AddWithValue("@ret_foliopadre", foliopadre);
            comComandosSql11.Parameters.AddWithValue("@ret_idtemp", IdTemp);
            comComandosSql11.Parameters.AddWithValue("@ret_importe", Importe);
            comComandosSql11.Parameters.AddWithValue("@ret_tasa", Tasa);
            comComandosSql11.Parameters.AddWithValue("@ret_tasaocuota", TasaoCuota);
            comComandosSql11.Parameters.AddWithValue("@ret_tipofactor", TipoFactor);
            comComandosSql11.Parameters.AddWithValue("@ret_idimpuesto", IdImpuesto);
            comComandosSql11.Parameters.AddWithValue("@ret_claveimpuesto", ClaveImpuesto);
            comComandosSql11.Parameters.AddWithValue("@ret_descripcion", Descripcion);
            comComandosSql11.Parameters.AddWithValue("@ret_base", BaseImporte);
            comComandosSql11.Parameters.AddWithValue("@ret_tasafactorimpuesto", TasaFactorImpuesto);
            return ClassC.EjecutarComandoSpeculum(comComandosSql11);
        }
        /// <summary>
        /// Método que devuelve los 'queries' que inicializan la tabla de las retenciones de los CFDI Pago 1.0 (Universales).
        /// </summary>
        public string BorrarConceptosCfdiPagoRetsStr()
        {
            // This returns text only. When it runs, it removes every retención row in the table.
            string ConsultaRegreso = "DELETE FROM conceptoscfdipagosretenciones;" + Environment.NewLine;
            return ConsultaRegreso;
        }
        /// <summary>
        /// Método que obtiene todas las retenciones de los Cfdi de Pago (en los relacionados)
        /// </summary>    
        public DataTable LeerConceptosCfdiPagoRets()
        {
            string consulta = "SELECT * ";
            consulta = consulta + "FROM conceptoscfdipagosretenciones ";
            consulta = consulta + "ORDER BY ";
            // Sorting by parent and then idtemp keeps each payment's retenciones together in the
            // order their idtemp values run.
            consulta = consulta + "ret_idcfdipadre ASC, ";
            consulta = consulta + "ret_idtemp ASC ";
            return ClassC.LeerTablaSpeculum(consulta);
        }
        /// <summary>
        /// Método que obtiene los retenciones correspondientes a un Cfdi de Pago (en los relacionados)
        /// </summary>
        /// <param name="idcfdipadre">Identificador del comprobante Padre (INGRESO).</param>
        /// <param name="idsucursalpadre">Identificador de la Sucursal del cfdi.</param>
        /// <param name="idterminalpadre">Identificador de la Terminal del cfdi.</param>
        public DataTable LeerConceptosCfdiPagoRets(int idcfdipadre, int idsucursalpadre, int idterminalpadre)
        {
            string consulta = "SELECT * ";
            consulta = consulta + "FROM conceptoscfdipagosretenciones ";
            // The filter covers the three parent keys only, so retenciones of every idtemp of that
            // parent come back together and in no set order.
            consulta = consulta + "WHERE ret_idcfdipadre = " + Convert.ToString(idcfdipadre);
            consulta = consulta + " AND ret_idsucursalpadre = " + Convert.ToString(idsucursalpadre);
            consulta = consulta + " AND ret_idterminalpadre = " + Convert.ToString(idterminalpadre);
            return ClassC.LeerTablaSpeculum(consulta);
        }
        /// <summary>
        /// Leer Distintos Conceptos CFDI Retenciones de Pago
        /// Método que obtiene solo los registros distintos de todos los retenciones
        /// </summary>
        public DataTable LeerConceptosCfdiPagoRetsDistintos()
        {
            // This returns one row per unique combination of the seven columns. Amounts are not
            // included, and row order is not fixed.
            string consulta = "SELECT DISTINCT ";
            consulta = consulta + "ret_idimpuesto, ";
            consulta = consulta + "ret_tasa, ";
            consulta = consulta + "ret_tasaocuota, ";
            consulta = consulta + "ret_tipofactor, ";
            consulta = consulta + "ret_claveimpuesto, ";
            consulta = consulta + "ret_tasafactorimpuesto, ";
            consulta = consulta + "ret_descripcion ";
            consulta = consulta + "FROM conceptoscfdipagosretenciones";
            return ClassC.LeerTablaSpeculum(consulta);
        }
        /// <summary>
        /// Leer Distintos Conceptos CFDI Retenciones de Pago
        /// Método que obtiene solo los registros distintos de las retenciones de un comprobante
        /// </summary>
        /// <param name="idcfdipadre">Identificador del comprobante Padre (INGRESO).</param>
        /// <param name="idsucursalpadre">Identificador de la Sucursal del cfdi.</param>
        /// <param name="idterminalpadre">Identificador de la Terminal del cfdi.</param>
        public DataTable LeerConceptosCfdiPagoRetsDistintos(int idcfdipadre, int idsucursalpadre, int idterminalpadre)
        {
            // This is the distinct set for one parent. An empty table means no retenciones were
            // staged for that parent.
            string consulta = "SELECT DISTINCT ";
            consulta = consulta + "ret_idimpuesto, ";
            consulta = consulta + "ret_tasa, ";
            consulta = consulta + "ret_tasaocuota, ";
            consulta = consulta + "ret_tipofactor, ";
            consulta = consulta + "ret_claveimpuesto, ";
            consulta = consulta + "ret_tasafactorimpuesto, ";
            consulta = consulta + "ret_descripcion ";
            consulta = consulta + "FROM conceptoscfdipagosretenciones ";
            consulta = consulta + "WHERE ret_idcfdipadre = " + Convert.ToString(idcfdipadre);
            consulta = consulta + " AND ret_idsucursalpadre = " + Convert.ToString(idsucursalpadre);
            consulta = consulta + " AND ret_idterminalpadre = " + Convert.ToString(idterminalpadre);
            return ClassC.LeerTablaSpeculum(consulta);
        }

        //-----------------------CONCEPTOS PREVIOS GLOBAL---------------------------
        //-----------------------CONCEPTOS PREVIOS GLOBAL---------------------------
        //-----------------------CONCEPTOS PREVIOS GLOBAL---------------------------
        /// <summary>
        /// Método que inserta los CONCEPTOS GLOBALES de los tickets (tickets publico en general)
        /// </summary>
        /// <param name="IdSucursal">Identificador de la Sucursal.</param>
        /// <param name="Sucursal">Nombre de la Sucursal.</param>
        /// <param name="IdTerminal">Terminal del Ticket.</param>
        /// <param name="IdTicket">Identificador del Ticket.</param>
        /// <param name="InicioFolio">Serie/Folio de Inicio.</param>
        /// <param name="Fecha">Fecha del Ticket.</param>
        /// <param name="ClaveProdSer">Clave Sat del Producto/Servicio.</param>
        /// <param name="ClaveUm">Clave Unidad de Medida Sat.</param>
        /// <param name="UM">Descripción de la Unidad de Medida.</param>
        /// <param name="Descripcion">Descripción del Concepto.</param>
        /// <param name="IdMoneda">Identificador de la Moneda.</param>
        /// <param name="Moneda">Nombre de la moneda.</param>
        /// <param name="TipoCambio">Tipo de Cambio.</param>
        /// <param name="cantidad">Cantidad del concepto.</param>
        /// <param name="unitario">Precio Unitario.</param>
        /// <param name="importeunitario">Importe del Precio Unitario.</param>
        /// <param name="descuentounitario">Descuento aplicado al Concepto.</param>
        /// <param name="objetodeimpuesto">Indica si el Concepto cumple o no con el objeto de impuesto en México.</param>
        public bool InsertConceptoFGlobal(int IdSucursal, string Sucursal, int IdTerminal, int IdTicket, int idcortez, string InicioFolio,
                                          DateTime Fecha, string ClaveProdSer, string ClaveUm, string UM, string Descripcion, int IdMoneda,
                                          string Moneda, string TipoCambio, string cantidad, decimal unitario, decimal importeunitario,
                                          decimal descuentounitario, string objetodeimpuesto)
        {
            // Each call adds one concept line. A ticket with several products is stored as several
            // rows sharing the same tic_idticket, which is why the daily summary counts lines.
            SqlCommand comComandosSql10 =
                    new SqlCommand("INSERT conceptosglobal " +
                                    "(tic_idsucursal, " +
                                    "tic_sucursal, " +
                                    "tic_idterminal, " +
                                    "tic_idticket, " +
                                    "tic_idcortez, " +
                                    "tic_iniciofolio, " +
                                    "tic_fecha, " +
                                    "tic_claveprodser, " +
                                    "tic_claveum, " +
                                    "tic_um, " +
                                    "tic_descripcion, " +
                                    "tic_idmoneda, " +
                                    "tic_moneda, " +
                                    "tic_tipocambio, " +
                                    "tic_cantidad, " +
                                    "tic_unitario, " +
                                    "tic_importeunitario, " +
                                    "tic_descuentounitario, " +
                                    "tic_objetodeimpuesto) " +
                                    "VALUES " +
                                    "(@tic_idsucursal, " +
                                    "@tic_sucursal, " +
                                    "@tic_idterminal, " +
                                    "@tic_idticket, " +
                                    "@tic_idcortez, " +
                                    "@tic_iniciofolio, " +
                                    "@tic_fecha, " +
                                    "@tic_claveprodser, " +
                                    "@tic_claveum, " +
                                    "@tic_um, " +
                                    "@tic_descripcion, " +
                                    "@tic_idmoneda, " +
                                    "@tic_moneda, " +
                                    "@tic_tipocambio, " +
                                    "@tic_cantidad, " +
                                    "@tic_unitario, " +
                                    "@tic_importeunitario, " +
                                    "@tic_descuentounitario, " +
                                    "@tic_objetodeimpuesto) ");
            comComandosSql10.Parameters.AddWithValue("@tic_idsucursal", IdSucursal);
            comComandosSql10.Parameters.AddWithValue("@tic_sucursal", Sucursal);
            comComandosSql10.Parameters.AddWithValue("@tic_idterminal", IdTerminal);
            comComandosSql10.Parameters.AddWithValue("@tic_idticket", IdTicket);
            comComandosSql10.Parameters.AddWithValue("@tic_idcortez", idcortez);
            comComandosSql10.Parameters.AddWithValue("@tic_iniciofolio", InicioFolio);
            // The full timestamp is stored. The summaries later cut it to the day, so the time
            // only matters for ordering within the table.
            comComandosSql10.Parameters.AddWithValue("@tic_fecha", Fecha);
            comComandosSql10.Parameters.AddWithValue("@tic_claveprodser", ClaveProdSer);
            comComandosSql10.Parameters.AddWithValue("@tic_claveum", ClaveUm);
            comComandosSql10.Parameters.AddWithValue("@tic_um", UM);
            comComandosSql10.Parameters.AddWithValue("@tic_descripcion", Descripcion);
            comComandosSql10.Parameters.AddWithValue("@tic_idmoneda", IdMoneda);
            comComandosSql10.Parameters.AddWithValue("@tic_moneda", Moneda);
            // TipoCambio and cantidad are strings and are sent as nvarchar. Any numeric conversion
            // happens in the server, so the text must be in a form the column type accepts.
            comComandosSql10.Parameters.AddWithValue("@tic_tipocambio", TipoCambio);
            comComandosSql10.Parameters.AddWithValue("@tic_cantidad", cantidad);
            comComandosSql10.Parameters.AddWithValue("@tic_unitario", unitario);
            comComandosSql10.Parameters.AddWithValue("@tic_importeunitario", importeunitario);
            comComandosSql10.Parameters.AddWithValue("@tic_descuentounitario", descuentounitario);
            comComandosSql10.Parameters.AddWithValue("@tic_objetodeimpuesto", objetodeimpuesto);
            return ClassC.EjecutarComandoSpeculum(comComandosSql10);
        }
        /// <summary>
        /// Método que devuelve los 'queries' que inicializan la tabla de los conceptos globales.
        /// </summary>
        public string BorrarConceptosFgBase()
        {
            // All three tables are cleared together so that no traslado or relacionado row is left
            // pointing to a concept line that no longer exists. The trailing newline lets callers
            // append this text to other scripts.
            string ConsultaBase = "DELETE FROM conceptosglobal; " + Environment.NewLine;
            ConsultaBase = ConsultaBase + "DELETE FROM conceptosglobaltraslados; " + Environment.NewLine;
            ConsultaBase = ConsultaBase + "DELETE FROM conceptosglobalrelacionados; " + Environment.NewLine;
            return ConsultaBase;
        }
        /// <summary>
        /// Método que Borra los Conceptos de la terminal especificada
        /// </summary>
        /// <param name="idsucursal">Identificador de la Sucursal del cfdi.</param>
        /// <param name="idterminal">Identificador de la terminal del cfdi.</param>
        public void BorrarConceptosFg(int idsucursal, int idterminal)
        {
            // The script only holds DELETE statements with no WHERE, so every row of the three
            // tables in the target database is removed, not only the rows of this sucursal and
            // terminal. The sucursal and terminal only choose the database name.
            string Consulta = BorrarConceptosFgBase();
            // The database name is built from both ids. For example, idsucursal 3 and idterminal
            // 12 give "ccfdis3t12".
            string DbName = "ccfdis" + Convert.ToString(idsucursal) + "t" + Convert.ToString(idterminal);
            ClassC.LlamarSp(DbName, Consulta, "speculum");
        }
        /// <summary>
        /// Método que regresa todos los valores de la base de datos de Speculum en la tabla de Conceptos
        /// </summary>
        public DataTable LeerConceptosFGlobal()
        {
            string consulta = "SELECT * ";
            consulta = consulta + "FROM conceptosglobal ";
            consulta = consulta + "ORDER BY ";
            // The order by sucursal, terminal and ticket keeps all concept lines of one ticket
            // next to each other.
            consulta = consulta + "tic_idsucursal ASC, ";
            consulta = consulta + "tic_idterminal ASC, ";
            consulta = consulta + "tic_idticket ASC;";
            return ClassC.LeerTablaSpeculum(consulta);
        }
        /// <summary>
        ///  Método que regresa el Resumen de los Conceptos Globales (tickets en público general).
        /// </summary>
        public DataTable LeerConceptosFGlobalResumenDetallado()
        {
            string consulta = "SELECT ";
            consulta = consulta + "tic_idsucursal, ";
            consulta = consulta + "tic_sucursal, ";
            consulta = consulta + "tic_idterminal, ";
            consulta = consulta + "tic_iniciofolio, ";
            // Adding the whole days between day zero and tic_fecha back onto day zero drops the
            // time part. A ticket stamped 15:42 becomes 00:00 of the same day, so all tickets of
            // one calendar day fall into one group.
            consulta = consulta + "DATEADD(dd, DATEDIFF(dd, 0, tic_fecha),0) AS tic_fecha, ";
            // This counts rows of conceptosglobal, not distinct tickets. A ticket stored with
            // three concept lines adds 3 to tic_contador. Rows whose tic_idticket is NULL are not
            // counted.
            consulta = consulta + "COUNT(tic_idticket) AS tic_contador ";
            consulta = consulta + "FROM conceptosglobal ";
            consulta = consulta + " GROUP BY ";
            consulta = consulta + " tic_idsucursal, ";
            consulta = consulta + " tic_sucursal, ";
            consulta = consulta + " tic_idterminal, ";
            consulta = consulta + " tic_iniciofolio, ";
            // The day expression is repeated here because SQL Server does not accept the tic_fecha
            // alias in GROUP BY. This text and the one in the select list must stay identical, or
            // the query fails or groups by the full timestamp.
            consulta = consulta + " DATEADD(dd, DATEDIFF(dd, 0, tic_fecha),0) ";
            consulta = consulta + " ORDER BY ";
            consulta = consulta + " tic_sucursal ASC, ";
            consulta = consulta + " tic_iniciofolio ASC, ";
            // The order puts one sucursal's series together and then runs day by day. Terminal is
            // not part of the ORDER BY, so terminals sharing a sucursal, folio start and day come
            // back in no set order.
            consulta = consulta + " DATEADD(dd, DATEDIFF(dd, 0, tic_fecha),0) ASC ";
            return ClassC.LeerTablaSpeculum(consulta);
        }
        /// <summary>
        /// Método que regresa los tickets de los Conceptos Globales (tickets en público general) de una sucursal, terminal y fecha.
        /// </summary>
        public DataTable LeerConceptosFGlobalResumenDetallado(int idsucursal, int idterminal, DateTime fecha)
        {
            string consulta = "SELECT ";
            // One row comes back per concept line, so a ticket with several lines returns its
            // tic_idticket several times.
            consulta = consulta + "tic_idticket ";
            consulta = consulta + "FROM conceptosglobal ";
            consulta = consulta + "WHERE tic_idsucursal = " + Convert.ToString(idsucursal);
            consulta = consulta + " AND tic_idterminal = " + Convert.ToString(idterminal);
            // DATEDIFF in days equal to zero matches any time on that calendar day, so the time
            // part of fecha is ignored. Only the yyyy-MM-dd text of the date reaches the query.
            consulta = consulta + " AND DATEDIFF(day, tic_fecha, '" + fecha.ToString("yyyy-MM-dd") + "') = 0 ";
            consulta = consulta + " ORDER BY ";
            consulta = consulta + " tic_idticket ASC";
            return ClassC.LeerTablaSpeculum(consulta);
        }

        //-----------------------CONCEPTOS PREVIOS GLOBAL TRASLADOS---------------------------
        //-----------------------CONCEPTOS PREVIOS GLOBAL TRASLADOS---------------------------
        //-----------------------CONCEPTOS PREVIOS GLOBAL TRASLADOS---------------------------
        /// <summary>
        /// Método que inserta los TRASLADOS GLOBALES de los tickets (tickets publico en general)
        /// </summary>
        /// <param name="IdSucursal">Identificador de la Sucursal del cfdi.</param>
        /// <param name="IdTerminal">Identificador de la terminal del cfdi.</param>
        /// <param name="IdTicket">Identificador del Ticket (Conceptos FGlobal).</param>
        /// <param name="Fecha">Fecha de inserción del concepto.</param>
        /// <param name="IdMoneda">Identificador de la Moneda.</param>
        /// <param name="Importe">Importe del Traslado trasladado.</param>
        /// <param name="Tasa">Tasa del traslado a aplicar.</param>
        /// <param name="TasaoCuota">Tasa o Cuota Fija del traslado trasladado.</param>
        /// <param name="TipoFactor">Tipo de Factor del traslado trasladado.</param>
        /// <param name="IdImpuesto">Id del Impuesto.</param>
        /// <param name="ClaveImpuestoSat">Clave (del SAT) del Impuesto trasladado.</param>
        /// <param name="Descripcion">Descripción del Impuesto trasladado.</param>
        /// <param name="BaseImporte">Base del Impuesto trasladado.</param>
        /// <param name="TasaFactorImpuesto">Información de la Tasa/Factor a mostrar por PDF.</param>
        public bool InsertConceptoFGlobalTraslados(int IdSucursal, int IdTerminal, int IdTicket, DateTime Fecha,
                                                   int IdMoneda, decimal Importe, string Tasa, string TasaoCuota, string TipoFactor,
                                                   int IdImpuesto, string ClaveImpuestoSat, string Descripcion, decimal BaseImporte,
                                                   string TasaFactorImpuesto)
        {
            // The column names share the tra_ prefix with conceptoscfdipagostraslados but belong
            // to a different table, keyed by sucursal, terminal and ticket instead of parent
            // comprobante.
            SqlCommand comComandosSql13 =
                    new SqlCommand("INSERT conceptosglobaltraslados " +
                                    "(tra_idsucursal, " +
                                    "tra_idterminal, " +
                                    "tra_idticket, " +
                                    "tra_fecha, " +
                                    "tra_idmoneda, " +
                                    "tra_importe, " +
                                    "tra_tasa, " +
                                    "tra_tasaocuota, " +
                                    "tra_tipofactor, " +
                                    "tra_idimpuesto, " +
                                    "tra_claveimpuesto, " +
                                    "tra_descripcion, " +
                                    "tra_base, " +
                                    "tra_tasafactorimpuesto) " +
                                    "VALUES " +
                                    "(@tra_idsucursal, " +
                                    "@tra_idterminal, " +
                                    "@tra_idticket, " +
                                    "@tra_fecha, " +
                                    "@tra_idmoneda, " +
                                    "@tra_importe, " +
                                    "@tra_tasa, " +
                                    "@tra_tasaocuota, " +
                                    "@tra_tipofactor, " +
                                    "@tra_idimpuesto, " +
                                    "@tra_claveimpuesto, " +
                                    "@tra_descripcion, " +
                                    "@tra_base, " +
                                    "@tra_tasafactorimpuesto)");
            comComandosSql13.Parameters.AddWithValue("@tra_idsucursal", IdSucursal);
            comComandosSql13.Parameters.AddWithValue("@tra_idterminal", IdTerminal);
            // IdTicket must match the tic_idticket used in conceptosglobal for that ticket, since
            // LeerConceptoFgTras finds a ticket's traslados by this value together with sucursal
            // and terminal.
            comComandosSql13.Parameters.AddWithValue("@tra_idticket", IdTicket);
            comComandosSql13.Parameters.AddWithValue("@tra_fecha", Fecha);
            comComandosSql13.Parameters.AddWithValue("@tra_idmoneda", IdMoneda);
            comComandosSql13.Parameters.AddWithValue("@tra_importe", Importe);
            comComandosSql13.Parameters.AddWithValue("@tra_tasa", Tasa);
            comComandosSql13.Parameters.AddWithValue("@tra_tasaocuota", TasaoCuota);
            comComandosSql13.Parameters.AddWithValue("@tra_tipofactor", TipoFactor);
            comComandosSql13.Parameters.AddWithValue("@tra_idimpuesto", IdImpuesto);
            comComandosSql13.Parameters.AddWithValue("@tra_claveimpuesto", ClaveImpuestoSat);
            comComandosSql13.Parameters.AddWithValue("@tra_descripcion", Descripcion);
            comComandosSql13.Parameters.AddWithValue("@tra_base", BaseImporte);
            comComandosSql13.Parameters.AddWithValue("@tra_tasafactorimpuesto", TasaFactorImpuesto);
            return ClassC.EjecutarComandoSpeculum(comComandosSql13);
        }
        /// <summary>
        /// Leer Conceptos de CONCEPTOS GLOBALES TRASLADOS
        /// Método que obtiene los conceptos globales traslados se su valor
        /// </summary>
        public DataTable LeerConceptoFgTras()
        {
            // There is no filter and no ORDER BY, so every staged traslado comes back in no set
            // order.
            string consulta = "SELECT * ";
            consulta = consulta + "FROM conceptosglobaltraslados;";
            return ClassC.LeerTablaSpeculum(consulta);
        }
        /// <summary>
        /// Leer Conceptos de CONCEPTOS GLOBALES TRASLADOS
        /// Método que obtiene los conceptos globales traslados se su valor
        /// </summary>
        /// <param name="idsucursal">Identificador de la Sucursal del cfdi.</param>
        /// <param name="idterminal">Identificador de la terminal del cfdi.</param>
        /// <param name="idticket">Identificador del Ticket (Conceptos FGlobal).</param>
        public DataTable LeerConceptoFgTras(int idsucursal, int idterminal, int idticket)
        {
            string consulta = "SELECT * ";
            consulta = consulta + "FROM conceptosglobaltraslados ";
            // The filter covers sucursal, terminal and ticket only, so every traslado line of that
            // ticket comes back, for any fecha or moneda.
            consulta = consulta + "WHERE tra_idsucursal = " + Convert.ToString(idsucursal);
            consulta = consulta + " AND tra_idterminal = " + Convert.ToString(idterminal);
            consulta = consulta + " AND tra_idticket = " + Convert.ToString(idticket);
            return ClassC.LeerTablaSpeculum(consulta);
        }
        /// <summary>
        /// Leer Distintos Conceptos Globales Traslados
        /// Método que obtiene solo los registros distintos de todos los traslados
        /// </summary>
        public DataTable LeerConceptoFgTrasDistintos()
        {
            // Unlike the pago traslado lists, this one is ordered by descripcion, so rates with
            // the same description stay next to each other.
            string consulta = "SELECT DISTINCT ";
            consulta = consulta + "tra_idimpuesto, ";
            consulta = consulta + "tra_tasa, ";
            consulta = consulta + "tra_tasaocuota, ";
            consulta = consulta + "tra_tipofactor, ";
            consulta = consulta + "tra_claveimpuesto, ";
            consulta = consulta + "tra_tasafactorimpuesto, ";
            consulta = consulta + "tra_descripcion ";
            consulta = consulta + "FROM conceptosglobaltraslados ";
            consulta = consulta + "ORDER BY tra_descripcion ASC;";
            return ClassC.LeerTablaSpeculum(consulta);
        }
    }



}
