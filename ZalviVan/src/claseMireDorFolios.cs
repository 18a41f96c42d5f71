/*
 * Keeps folio counters in one origofolios row keyed by of_id: receipts, cancelled and returned
 * receipts, Z and X cortes, and cortes for cash entries, cash and vault withdrawals, supplier
 * payments, employee vouchers, envases and servicio libre. The int constructor copies that row
 * into string properties once. UpdateJalmenia and UpdateJalmeniaOld overwrite counters and run at
 * once, while each single-counter Update method only returns an increment statement for the caller
 * to run. Siguiente methods read a counter as stored and ActualCorteZ/ActualCorteX read it minus
 * one, so the stored value is the next number and one less the current.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;


namespace ZalviVan
{
    public class claseMireDorFolios
    {
        //Propiedades
        public int IdJalmenia { get; set; }
        /// <summary>
        /// Each counter property holds its column as text. DBNull.ToString gives an empty string,
        /// so a NULL column and a missing row look the same here.
        /// </summary>
        public string Recibos { get; set; } = string.Empty;
        public string RecibosCancel { get; set; } = string.Empty;
        public string RecibosDev { get; set; } = string.Empty;
        public string Cortez { get; set; } = string.Empty;
        public string Cortex { get; set; } = string.Empty;
        public string EntradasCaja { get; set; } = string.Empty;
        public string RetirosCaja { get; set; } = string.Empty;
        public string RetirosBoveda { get; set; } = string.Empty;
        public string PagosProv { get; set; } = string.Empty;
        public string ValesEmpleado { get; set; } = string.Empty;
        public string Envases { get; set; } = string.Empty;
        public string ServicioLibre { get; set; } = string.Empty;
        //Instancias
        private claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Used only to check that the loaded table has rows before Rows[0] is touched.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();

        //Constructores
        public claseMireDorFolios()
        {
        }

        /// <summary>
        /// Loads the row for idorigo. If no row exists, the constructor returns early and every
        /// property keeps its default: IdJalmenia 0 and every counter an empty string.
        /// </summary>
        public claseMireDorFolios(int idorigo)
        {
            // LeerJalmenia filters by of_id, so idorigo selects the row whose counters are loaded.
            DataTable tabla = LeerJalmenia(idorigo);
            // Rows[0] below would throw on a table with no rows.
            if (!ClassAb.DatatableWhithRows(tabla))
            {
                return;
            }
            // IdJalmenia is the only column converted to int. A NULL of_id would throw here, while
            // the counter columns below tolerate NULL through ToString.
            IdJalmenia = Convert.ToInt32(tabla.Rows[0]["of_id"]);
            // Only the first row is read, and any further rows with the same of_id are ignored.
            // These values are a snapshot and do not follow later increments made in the database.
            Recibos = tabla.Rows[0]["of_recibo"].ToString();
            RecibosCancel = tabla.Rows[0]["of_recibocancelado"].ToString();
            RecibosDev = tabla.Rows[0]["of_recibodevolucion"].ToString();
            Cortez = tabla.Rows[0]["of_cortez"].ToString();
            Cortex = tabla.Rows[0]["of_cortex"].ToString();
            EntradasCaja = tabla.Rows[0]["of_cortesxentradasdedinero"].ToString();
            RetirosCaja = tabla.Rows[0]["of_cortesxretirosdedinero"].ToString();
            RetirosBoveda = tabla.Rows[0]["of_cortesxretirosdedineroboveda"].ToString();
            PagosProv = tabla.Rows[0]["of_cortesxpagosaproveedores"].ToString();
            ValesEmpleado = tabla.Rows[0]["of_cortesxvalesaempleados"].ToString();
            Envases = tabla.Rows[0]["of_cortesxenvases"].ToString();
            ServicioLibre = tabla.Rows[0]["of_cortesxserviciolibre"].ToString();
        }

        #region Metodos

        //UPDATE por valor
        public bool UpdateJalmeniaOld(int idorigo, int recibo, int recibocancelado, int recibodevolucion,
                                int cortez, int cortex, int cortesxentradasdedinero, int cortesxretirosdedinero,
                                int cortesxretirosdedineroboveda, int cortesxpagosaproveedores, int cortesxvalesaempleados,
                                int cortesxenvases)
        {
            // Runs the statement from UpdateJalmeniaBaseOld at once, and AppendLine only adds a
            // trailing newline. of_cortesxserviciolibre is not in that SET list, so it keeps its
            // stored value.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(UpdateJalmeniaBaseOld(idorigo, recibo, recibocancelado, recibodevolucion, cortez, cortex,
                            cortesxentradasdedinero, cortesxretirosdedinero,
                            cortesxretirosdedineroboveda, cortesxpagosaproveedores, cortesxvalesaempleados,
                            cortesxenvases));
            // The command is given text only, with no parameters, since every value is already
            // written into the SQL.
            SqlCommand comando = new SqlCommand(sb.ToString());
            return ClassC.EjecutarComandoLocal(comando);
        }

        //UPDATE retorna String
        public string UpdateJalmeniaBaseOld(int idorigo, int recibo, int recibocancelado, int recibodevolucion,
                                int cortez, int cortex, int cortesxentradasdedinero, int cortesxretirosdedinero,
                                int cortesxretirosdedineroboveda, int cortesxpagosaproveedores, int cortesxvalesaempleados,
                                int cortesxenvases)
        {

            // This builds the same SET list as the newer UpdateJalmeniaBase minus
            // of_cortesxserviciolibre. Because of that, of_cortesxenvases is the last item here
            // and carries no trailing comma.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE origofolios SET ");
            sb.AppendFormat("of_recibo = {0},", recibo).AppendLine();
            sb.AppendFormat("of_recibocancelado = {0},", recibocancelado).AppendLine();
            sb.AppendFormat("of_recibodevolucion = {0},", recibodevolucion).AppendLine();
            sb.AppendFormat("of_cortez = {0},", cortez).AppendLine();
            sb.AppendFormat("of_cortex = {0},", cortex).AppendLine();
            sb.AppendFormat("of_cortesxentradasdedinero = {0},", cortesxentradasdedinero).AppendLine();
            sb.AppendFormat("of_cortesxretirosdedinero = {0},", cortesxretirosdedinero).AppendLine();
            sb.AppendFormat("of_cortesxretirosdedineroboveda = {0},", cortesxretirosdedineroboveda).AppendLine();
            sb.AppendFormat("of_cortesxpagosaproveedores = {0},", cortesxpagosaproveedores).AppendLine();
            sb.AppendFormat("of_cortesxvalesaempleados = {0},", cortesxvalesaempleados).AppendLine();
            sb.AppendFormat("of_cortesxenvases = {0} ", cortesxenvases).AppendLine();
            // If no row has this of_id, the UPDATE changes nothing.
            sb.AppendFormat("WHERE of_id = {0};", idorigo).AppendLine();
            return sb.ToString();
        }

        //UPDATE por valor
        public bool UpdateJalmenia(int idorigo, int recibo, int recibocancelado, int recibodevolucion,
                                int cortez, int cortex, int cortesxentradasdedinero, int cortesxretirosdedinero,
                                int cortesxretirosdedineroboveda, int cortesxpagosaproveedores, int cortesxvalesaempleados,
                                int cortesxenvases, int cortesxserviciolibre)
        {
            StringBuilder sb = new StringBuilder();
            // Same flow as UpdateJalmeniaOld, but it writes all twelve counters,
            // of_cortesxserviciolibre included.
            sb.AppendLine(UpdateJalmeniaBase(idorigo, recibo, recibocancelado, recibodevolucion, cortez, cortex,
                            cortesxentradasdedinero, cortesxretirosdedinero,
                            cortesxretirosdedineroboveda, cortesxpagosaproveedores, cortesxvalesaempleados,
                            cortesxenvases, cortesxserviciolibre));
            // As in UpdateJalmeniaOld, the text is the whole command and the outcome is the bool
            // EjecutarComandoLocal returns.
            SqlCommand comando = new SqlCommand(sb.ToString());
            return ClassC.EjecutarComandoLocal(comando);
        }

        //UPDATE entrega vacío
        public string UpdateJalmeniaBase()
        {
            StringBuilder sb = new StringBuilder();
            // Builds the full statement with of_id 1 and every counter set to 1, so running it
            // would set all twelve counters of row 1 to 1. The outer AppendLine adds one more
            // newline.
            sb.AppendLine(UpdateJalmeniaBase(1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1));
            return sb.ToString();
        }

        //UPDATE retorna String
        public string UpdateJalmeniaBase(int idorigo, int recibo, int recibocancelado, int recibodevolucion,
                                int cortez, int cortex, int cortesxentradasdedinero, int cortesxretirosdedinero,
                                int cortesxretirosdedineroboveda, int cortesxpagosaproveedores, int cortesxvalesaempleados,
                                int cortesxenvases, int cortesxserviciolibre)
        {

            // Each value is written in with AppendFormat, and each SET item sits on its own line.
            // Every item but the last ends with a comma. For idorigo 3 and recibo 10, the text
            // starts UPDATE origofolios SET, then of_recibo = 10, and ends WHERE of_id = 3; with a
            // newline.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE origofolios SET ");
            sb.AppendFormat("of_recibo = {0},", recibo).AppendLine();
            sb.AppendFormat("of_recibocancelado = {0},", recibocancelado).AppendLine();
            sb.AppendFormat("of_recibodevolucion = {0},", recibodevolucion).AppendLine();
            sb.AppendFormat("of_cortez = {0},", cortez).AppendLine();
            sb.AppendFormat("of_cortex = {0},", cortex).AppendLine();
            sb.AppendFormat("of_cortesxentradasdedinero = {0},", cortesxentradasdedinero).AppendLine();
            sb.AppendFormat("of_cortesxretirosdedinero = {0},", cortesxretirosdedinero).AppendLine();
            sb.AppendFormat("of_cortesxretirosdedineroboveda = {0},", cortesxretirosdedineroboveda).AppendLine();
            sb.AppendFormat("of_cortesxpagosaproveedores = {0},", cortesxpagosaproveedores).AppendLine();
            sb.AppendFormat("of_cortesxvalesaempleados = {0},", cortesxvalesaempleados).AppendLine();
            // This item needs its comma because of_cortesxserviciolibre follows; dropping either
            // would break the SQL syntax.
            sb.AppendFormat("of_cortesxenvases = {0}, ", cortesxenvases).AppendLine();
            sb.AppendFormat("of_cortesxserviciolibre = {0} ", cortesxserviciolibre).AppendLine();
            sb.AppendFormat("WHERE of_id = {0};", idorigo).AppendLine();
            return sb.ToString();
        }

        //UPDATE de Recibo
        public string UpdateRecibo(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE origofolios SET ");
            // The database does the increment from the stored value, not from the properties
            // loaded by the constructor, so a stored 42 becomes 43. A NULL column stays NULL,
            // since NULL + 1 is NULL in SQL, and the Siguiente methods then read it as 0.
            sb.AppendLine("of_recibo = of_recibo + 1 ");
            // The statement ends with a semicolon and a newline, so several of these returned
            // strings can be joined into one batch.
            sb.AppendFormat("WHERE of_id = {0};", idorigo).AppendLine();
            return sb.ToString();
        }

        //UPDATE de ReciboCancelado
        public string UpdateReciboCancelado(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE origofolios SET ");
            // Same increment pattern as UpdateRecibo, on the cancelled-receipt counter.
            sb.AppendLine("of_recibocancelado = of_recibocancelado + 1 ");
            sb.AppendFormat("WHERE of_id = {0};", idorigo).AppendLine();
            return sb.ToString();
        }

        //UPDATE de ReciboDevolucion
        public string UpdateReciboDevolucion(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE origofolios SET ");
            // Same pattern for the returned-receipt counter, which SiguienteReciboDevolucion reads
            // back.
            sb.AppendLine("of_recibodevolucion = of_recibodevolucion + 1 ");
            sb.AppendFormat("WHERE of_id = {0};", idorigo).AppendLine();
            return sb.ToString();
        }

        //UPDATE de Cortez
        public string UpdateCortez(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE origofolios SET ");
            // of_cortez and of_cortex are separate counters. After this increment has run,
            // ActualCorteZ and ActualCorteX read them back minus one.
            sb.AppendLine("of_cortez = of_cortez + 1 ");
            sb.AppendFormat("WHERE of_id = {0};", idorigo).AppendLine();
            return sb.ToString();
        }

        //UPDATE de Cortex
        public string UpdateCortex(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE origofolios SET ");
            // Increments the X corte counter alone and leaves of_cortez untouched, so a Z and an X
            // corte each need their own statement.
            sb.AppendLine("of_cortex = of_cortex + 1 ");
            sb.AppendFormat("WHERE of_id = {0};", idorigo).AppendLine();
            return sb.ToString();
        }

        //UPDATE de EntradaDinero
        public string UpdateEntradaDinero(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE origofolios SET ");
            // The cortes counters that follow each get the same one-column increment and differ
            // only in the column named.
            sb.AppendLine("of_cortesxentradasdedinero = of_cortesxentradasdedinero + 1 ");
            sb.AppendFormat("WHERE of_id = {0};", idorigo).AppendLine();
            return sb.ToString();
        }

        //UPDATE de RetiroDinero
        public string UpdateRetiroDinero(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE origofolios SET ");
            sb.AppendLine("of_cortesxretirosdedinero = of_cortesxretirosdedinero + 1 ");
            sb.AppendFormat("WHERE of_id = {0};", idorigo).AppendLine();
            return sb.ToString();
        }

        //UPDATE de RetiroBoveda
        public string UpdateRetiroBoveda(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE origofolios SET ");
            // Kept apart from of_cortesxretirosdedinero: each withdrawal column has its own
            // increment and its own Siguiente read.
            sb.AppendLine("of_cortesxretirosdedineroboveda = of_cortesxretirosdedineroboveda + 1 ");
            sb.AppendFormat("WHERE of_id = {0};", idorigo).AppendLine();
            return sb.ToString();
        }

        //UPDATE de PagosProveedores
        public string UpdatePagosProveedores(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE origofolios SET ");
            sb.AppendLine("of_cortesxpagosaproveedores = of_cortesxpagosaproveedores + 1 ");
            sb.AppendFormat("WHERE of_id = {0};", idorigo).AppendLine();
            return sb.ToString();
        }

        //UPDATE de ValesAEmpleados
        public string UpdateValesAEmpleados(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE origofolios SET ");
            sb.AppendLine("of_cortesxvalesaempleados = of_cortesxvalesaempleados + 1 ");
            sb.AppendFormat("WHERE of_id = {0};", idorigo).AppendLine();
            return sb.ToString();
        }

        //UPDATE de Envases
        public string UpdateEnvases(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE origofolios SET ");
            // Both UpdateJalmenia overloads and this increment write of_cortesxenvases, so when an
            // increment and a full overwrite share one batch, their order decides the final value.
            sb.AppendLine("of_cortesxenvases = of_cortesxenvases + 1 ");
            sb.AppendFormat("WHERE of_id = {0};", idorigo).AppendLine();
            return sb.ToString();
        }

        //UPDATE de ServicioLibre
        public string UpdateServicioLibre(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE origofolios SET ");
            // of_cortesxserviciolibre is the one counter UpdateJalmeniaOld never writes; in this
            // class it changes only here and in UpdateJalmenia.
            sb.AppendLine("of_cortesxserviciolibre = of_cortesxserviciolibre + 1 ");
            sb.AppendFormat("WHERE of_id = {0};", idorigo).AppendLine();
            return sb.ToString();
        }

        //SELECT jalmenia
        public DataTable LeerJalmenia(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM origofolios ");
            // idorigo is an int, so it is written straight into the WHERE clause. The SELECT *
            // columns are the names the int constructor reads.
            sb.AppendFormat("WHERE of_id = {0};", idorigo);
            return ClassC.LeerTablaLocal(sb.ToString());
        }

        //SELECT SiguienteRecibo
        public int SiguienteRecibo(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            // ISNULL turns a NULL counter into 0. With of_recibo at 42 this returns 42, and
            // running UpdateRecibo afterwards makes it 43. If no row has this of_id, the query
            // returns no rows, and the result is then up to LeerIntLocal.
            sb.AppendFormat("SELECT ISNULL(of_recibo, 0) FROM origofolios WHERE of_id = {0};",
                            idorigo);
            return ClassC.LeerIntLocal(sb.ToString());
        }

        //SELECT SiguienteReciboCancelado
        public int SiguienteReciboCancelado(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            // Same read as SiguienteRecibo, for the cancelled-receipt counter; it pairs with
            // UpdateReciboCancelado.
            sb.AppendFormat("SELECT ISNULL(of_recibocancelado, 0) FROM origofolios WHERE of_id = {0};",
                            idorigo);
            return ClassC.LeerIntLocal(sb.ToString());
        }

        //SELECT SiguienteReciboDevolucion
        public int SiguienteReciboDevolucion(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("SELECT ISNULL(of_recibodevolucion, 0) FROM origofolios WHERE of_id = {0};",
                            idorigo);
            return ClassC.LeerIntLocal(sb.ToString());
        }

        //SELECT SiguienteCortez
        public int SiguienteCortez(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            // Reads the Z corte counter as stored, while ActualCorteZ reads the same column minus
            // one.
            sb.AppendFormat("SELECT ISNULL(of_cortez, 0) FROM origofolios WHERE of_id = {0};",
                            idorigo);
            return ClassC.LeerIntLocal(sb.ToString());
        }

        //SELECT SiguienteCortex
        public int SiguienteCortex(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            // Reads the X corte counter as stored; ActualCorteX gives one less.
            sb.AppendFormat("SELECT ISNULL(of_cortex, 0) FROM origofolios WHERE of_id = {0};",
                            idorigo);
            return ClassC.LeerIntLocal(sb.ToString());
        }

        //SELECT SiguienteEntradaDinero
        public int SiguienteEntradaDinero(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            // This and the Siguiente methods below use the same ISNULL read, each on the column of
            // the matching Update method.
            sb.AppendFormat("SELECT ISNULL(of_cortesxentradasdedinero, 0) FROM origofolios WHERE of_id = {0};",
                            idorigo);
            return ClassC.LeerIntLocal(sb.ToString());
        }

        //SELECT SiguienteRetiroDinero
        public int SiguienteRetiroDinero(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("SELECT ISNULL(of_cortesxretirosdedinero, 0) FROM origofolios WHERE of_id = {0};",
                            idorigo);
            return ClassC.LeerIntLocal(sb.ToString());
        }

        //SELECT SiguienteRetiroBoveda
        public int SiguienteRetiroBoveda(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            // Reads the vault withdrawal counter, which is separate from the
            // of_cortesxretirosdedinero column that SiguienteRetiroDinero reads.
            sb.AppendFormat("SELECT ISNULL(of_cortesxretirosdedineroboveda, 0) FROM origofolios WHERE of_id = {0};",
                            idorigo);
            return ClassC.LeerIntLocal(sb.ToString());
        }

        //SELECT SiguientePagosProveedores
        public int SiguientePagosProveedores(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("SELECT ISNULL(of_cortesxpagosaproveedores, 0) FROM origofolios WHERE of_id = {0};",
                            idorigo);
            return ClassC.LeerIntLocal(sb.ToString());
        }

        //SELECT SiguienteValesAEmpleados
        public int SiguienteValesAEmpleados(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("SELECT ISNULL(of_cortesxvalesaempleados, 0) FROM origofolios WHERE of_id = {0};",
                            idorigo);
            return ClassC.LeerIntLocal(sb.ToString());
        }

        //SELECT SiguienteEnvases
        public int SiguienteEnvases(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("SELECT ISNULL(of_cortesxenvases, 0) FROM origofolios WHERE of_id = {0};",
                            idorigo);
            return ClassC.LeerIntLocal(sb.ToString());
        }

        //SELECT SiguienteServicioLibre
        public int SiguienteServicioLibre(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            // Pairs with UpdateServicioLibre. A row written only by UpdateJalmeniaOld keeps
            // whatever value this column already had.
            sb.AppendFormat("SELECT ISNULL(of_cortesxserviciolibre, 0) FROM origofolios WHERE of_id = {0};",
                            idorigo);
            return ClassC.LeerIntLocal(sb.ToString());
        }

        //SELECT ActualCorteZ
        public int ActualCorteZ(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            // The subtraction happens in SQL, so a stored 42 gives 41, the last Z corte if 42 is
            // the next. A NULL or 0 counter gives -1, so a row whose Z counter was never raised
            // returns -1.
            sb.AppendFormat("SELECT ISNULL(of_cortez, 0) - 1 FROM origofolios WHERE of_id = {0};",
                            idorigo);
            return ClassC.LeerIntLocal(sb.ToString());
        }

        //SELECT ActualCorteX
        public int ActualCorteX(int idorigo)
        {
            StringBuilder sb = new StringBuilder();
            // Same as ActualCorteZ, for of_cortex: a stored 7 gives 6, and NULL or 0 gives -1.
            sb.AppendFormat("SELECT ISNULL(of_cortex, 0) - 1 FROM origofolios WHERE of_id = {0};",
                            idorigo);
            return ClassC.LeerIntLocal(sb.ToString());
        }

        #endregion
    }
}
