/*
 * Keeps ticket data in local tables whose names end in temp or temporal: grouped payment amounts,
 * received payments, pedimento rows, commission details and lot quantities. Reads go through
 * ClassC.LeerTablaLocal. The insert and delete methods, apart from the lot ones, build SqlCommand
 * objects run by ClassC.EjecutarComandoLocal, while the lot methods only return SQL text for a
 * caller to execute. Received payments are keyed by ticr_idtemp, a value
 * SiguienteFormaPagoRecibida computes before the insert; the other tables are filtered by their
 * idtemp column.
 */
using System;
using System.Data;
using ZalviVan;

namespace ZalviVan
{
    public partial class claseTicketsTemporal      
    {

        /// <summary>
        /// Totals ticketsformasdepagotemp for one payment type. Rows sharing the same currency and
        /// exchange rate merge into one, so ticf_cantidad 100 and 50 at the same currency and rate
        /// come back as a single row of 150, while a different rate yields its own row.
        /// </summary>
        public DataTable LeerTicFormaPago(int idformapago)
        {
            System.Text.StringBuilder sbQuery = new System.Text.StringBuilder();
            sbQuery.AppendLine("SELECT ");
            sbQuery.AppendLine("ticf_idformapago, ");
            sbQuery.AppendLine("ticf_idmoneda, ");
            sbQuery.AppendLine("ticf_tipocambio, ");
            sbQuery.AppendLine("SUM(ticf_cantidad) AS ticf_cantidad, ");
            sbQuery.AppendLine("SUM(ticf_cantidadm1) AS ticf_cantidadm1 ");
            sbQuery.AppendLine("FROM ticketsformasdepagotemp ");
            sbQuery.AppendFormat("WHERE ticf_idformapago = {0} ", idformapago).AppendLine();
            sbQuery.AppendLine("GROUP BY ");
            sbQuery.AppendLine("ticf_idformapago, ");
            sbQuery.AppendLine("ticf_idmoneda, ");
            sbQuery.AppendLine("ticf_tipocambio;");
            return ClassC.LeerTablaLocal(sbQuery.ToString());
        }

        /// <summary>
        /// Returns 1 only when every row has ticf_idformapago 1, and 0 otherwise. The loop stops at
        /// the first other type, so ids 1, 1, 3 give 0. An empty table returns 1 because bEfectivo
        /// starts true.
        /// </summary>
        public int FormasDePagoEfectivo(DataTable dtTDfp)
        {
            bool bEfectivo = true;
            foreach (DataRow drTDfp in dtTDfp.Rows)
            {
                bEfectivo = (Convert.ToInt32(drTDfp["ticf_idformapago"]) == 1);
                if (!bEfectivo)
                {
                    break;
                }
            }
            return (bEfectivo == true ? 1 : 0);
        }
        /// <summary>
        /// Values go in as parameters, and AddWithValue takes each SQL type from the .NET type of
        /// its argument; the bool result is whatever ClassC.EjecutarComandoLocal returns.
        /// </summary>
        public bool InsertTicFormaPagoRecibida(int idtemp, int idformapago, decimal cantidad, decimal cantidadm1, int idmoneda, decimal tipocambio, string referencia)
        {
            System.Data.SqlClient.SqlCommand mycom1 = new System.Data.SqlClient.SqlCommand
                ("INSERT ticketsformasdepagorecibidatemp " +
                    "(ticr_idtemp, " +
                    "ticr_idformapago, " +
                    "ticr_cantidad, " +
                    "ticr_cantidadm1, " +
                    "ticr_idmoneda, " +
                    "ticr_tipocambio, " +
                    "ticr_referencia) " + 
                    "VALUES " +
                    "(@ticr_idtemp, " +
                    "@ticr_idformapago, " +
                    "@ticr_cantidad, " +
                    "@ticr_cantidadm1, " +
                    "@ticr_idmoneda, " +
                    "@ticr_tipocambio, " +
                    "@ticr_referencia)");
            mycom1.Parameters.AddWithValue("@ticr_idtemp", idtemp);
            mycom1.Parameters.AddWithValue("@ticr_idformapago", idformapago);
            mycom1.Parameters.AddWithValue("@ticr_cantidad", cantidad);
            mycom1.Parameters.AddWithValue("@ticr_cantidadm1", cantidadm1);
            mycom1.Parameters.AddWithValue("@ticr_idmoneda", idmoneda);
            mycom1.Parameters.AddWithValue("@ticr_tipocambio", tipocambio);
            mycom1.Parameters.AddWithValue("@ticr_referencia", referencia);
            return ClassC.EjecutarComandoLocal(mycom1);
        }
        /// <summary>
        /// Rows come back in ticr_idtemp order; when ids come from SiguienteFormaPagoRecibida, that
        /// is the order in which they were handed out.
        /// </summary>
        public DataTable LeerTicFormaPagoRecibida()
        {
            string sQuery = "SELECT ";
            sQuery = sQuery + "ticr_idtemp, ";
            sQuery = sQuery + "ticr_idformapago, ";
            sQuery = sQuery + "ticr_idmoneda, ";
            sQuery = sQuery + "ticr_tipocambio, ";
            sQuery = sQuery + "ticr_referencia, ";
            sQuery = sQuery + "ticr_cantidad, ";
            sQuery = sQuery + "ticr_cantidadm1 ";
            sQuery = sQuery + "FROM ticketsformasdepagorecibidatemp ";
            sQuery = sQuery + "ORDER BY ticr_idtemp ASC;";
            return ClassC.LeerTablaLocal(sQuery);
        }
        public int SiguienteFormaPagoRecibida()
        {
            // ISNULL turns the MAX of an empty table into 0, so the first id is 1; with a highest
            // ticr_idtemp of 4 the result is 5. Nothing is inserted here; the caller passes the
            // value on to InsertTicFormaPagoRecibida.
            string sQuery = "SELECT ISNULL(MAX(ticr_idtemp), 0) + 1 FROM ticketsformasdepagorecibidatemp";
            return ClassC.LeerIntLocal(sQuery);
        }
        /// <summary>
        /// Adds one pedimento row for idtemp; several rows may share an idtemp, and
        /// DeleteCTicketDetPed removes them together.
        /// </summary>
        public bool InsertCTicketDetPed(int idtemp, int idartped, string pedimento, decimal cantidad)
        {
            System.Data.SqlClient.SqlCommand mycom1 = new System.Data.SqlClient.SqlCommand
                ("INSERT ticketspedimentostemporal " +
                    "(ped_idtemp, " +
                    "ped_idartped, " +
                    "ped_pedimento, " +
                    "ped_cantidad) " +
                    "VALUES " +
                    "(@ped_idtemp, " +
                    "@ped_idartped, " +
                    "@ped_pedimento, " +
                    "@ped_cantidad) ");
            mycom1.Parameters.AddWithValue("@ped_idtemp", idtemp);
            mycom1.Parameters.AddWithValue("@ped_idartped", idartped);
            mycom1.Parameters.AddWithValue("@ped_pedimento", pedimento);
            mycom1.Parameters.AddWithValue("@ped_cantidad", cantidad);
            return ClassC.EjecutarComandoLocal(mycom1);
        }
        /// <summary>
        /// Removes every pedimento row for idtemp, whatever its idartped.
        /// </summary>
        public bool DeleteCTicketDetPed(int idtemp)
        {
            System.Data.SqlClient.SqlCommand mycom1 = new System.Data.SqlClient.SqlCommand
                ("DELETE FROM ticketspedimentostemporal " +
                    "WHERE ped_idtemp = @ped_idtemp;");
            mycom1.Parameters.AddWithValue("@ped_idtemp", idtemp);
            return ClassC.EjecutarComandoLocal(mycom1);
        }
        public DataTable LeerCTicketDetPed()
        {
            string sQuery = "SELECT * ";
            sQuery += "FROM ticketspedimentostemporal;";
            return ClassC.LeerTablaLocal(sQuery);
        }
        /// <summary>
        /// This overload narrows the same table to one idtemp; the parameterless version returns
        /// every row.
        /// </summary>
        public DataTable LeerCTicketDetPed(int idtemp)
        {
            string sQuery = "SELECT * ";
            sQuery += "FROM ticketspedimentostemporal ";
            sQuery = sQuery + "WHERE ped_idtemp = " + idtemp;
            return ClassC.LeerTablaLocal(sQuery);
        }

        public bool InsertCTicketDetCom(int idtemp, decimal importe, decimal importem1, int idtipo, string tipo, string comision)
        {
            System.Data.SqlClient.SqlCommand mycom1 = new System.Data.SqlClient.SqlCommand
                ("INSERT ticketsdetcomisionestemp " +
                    "(detc_idtemp, " +
                    "detc_importe, " +
                    "detc_importem1, " +
                    "detc_idtipo, " +
                    "detc_tipo, " +
                    "detc_comision) " +
                    "VALUES " +
                    "(@detc_idtemp, " +
                    "@detc_importe, " +
                    "@detc_importem1, " +
                    "@detc_idtipo, " +
                    "@detc_tipo, " +
                    "@detc_comision); ");
            mycom1.Parameters.AddWithValue("@detc_idtemp", idtemp);
            mycom1.Parameters.AddWithValue("@detc_importe", importe);
            mycom1.Parameters.AddWithValue("@detc_importem1", importem1);
            mycom1.Parameters.AddWithValue("@detc_idtipo", idtipo);
            mycom1.Parameters.AddWithValue("@detc_tipo", tipo);
            mycom1.Parameters.AddWithValue("@detc_comision", comision);
            return ClassC.EjecutarComandoLocal(mycom1);
        }
        /// <summary>
        /// Without an argument, the whole ticketsdetcomisionestemp table is emptied; the overload
        /// below removes only one idtemp's rows.
        /// </summary>
        public bool DeleteCTicketDetCom()
        {
            System.Data.SqlClient.SqlCommand mycom1 = new System.Data.SqlClient.SqlCommand("DELETE FROM ticketsdetcomisionestemp;");
            return ClassC.EjecutarComandoLocal(mycom1);
        }
        public bool DeleteCTicketDetCom(int idtemp)
        {
            System.Data.SqlClient.SqlCommand mycom1 = new System.Data.SqlClient.SqlCommand
                ("DELETE FROM ticketsdetcomisionestemp " +
                    "WHERE detc_idtemp = @detc_idtemp;");
            mycom1.Parameters.AddWithValue("@detc_idtemp", idtemp);
            return ClassC.EjecutarComandoLocal(mycom1);
        }
        public DataTable LeerCTicketDetCom()
        {
            string sQuery = "SELECT * ";
            sQuery += "FROM ticketsdetcomisionestemp;";
            return ClassC.LeerTablaLocal(sQuery);
        }
        public DataTable LeerCTicketDetCom(int idtemp)
        {
            string sQuery = "SELECT * ";
            sQuery += "FROM ticketsdetcomisionestemp ";
            sQuery = sQuery + "WHERE detc_idtemp = " + idtemp;
            return ClassC.LeerTablaLocal(sQuery);
        }


        /// <summary>
        /// Returns INSERT text instead of running it, so the caller decides when, and alongside
        /// which other statements, it executes; nothing reaches the database here.
        /// </summary>
        public string InsertCTicketLotes(int idalmacen, int idtemp, int idlote, decimal cantidad)
        {
            System.Text.StringBuilder sbQuery = new System.Text.StringBuilder();
            sbQuery.AppendLine("INSERT ticketslotestemporal (");
            sbQuery.AppendLine("detl_idalmacen, ");
            sbQuery.AppendLine("detl_idtemp, ");
            sbQuery.AppendLine("detl_idlote, ");
            sbQuery.AppendLine("detl_cantidad ");
            sbQuery.AppendLine(") VALUES (");
            sbQuery.AppendFormat("{0},", idalmacen).AppendLine();
            sbQuery.AppendFormat("{0},", idtemp).AppendLine();
            sbQuery.AppendFormat("{0},", idlote).AppendLine();
            // The last value has no trailing comma because it closes the VALUES list; each value
            // is written unquoted as a number.
            sbQuery.AppendFormat("{0}", cantidad).AppendLine();
            sbQuery.AppendLine(");");
            return sbQuery.ToString();
        }

        public string DeleteCTicketLotes(int idtemp)
        {
            System.Text.StringBuilder sbQuery = new System.Text.StringBuilder();
            sbQuery.AppendLine("DELETE FROM ticketslotestemporal ");
            // The text ends with a semicolon, so it can be placed before InsertCTicketLotes output
            // in one batch, for example to clear an idtemp's lots and then add them again.
            sbQuery.AppendFormat("WHERE detl_idtemp = {0};", idtemp);
            return sbQuery.ToString();
        }
        public DataTable LeerCTicketLotes()
        {
            string sQuery = "SELECT * ";
            sQuery += "FROM ticketslotestemporal;";
            return ClassC.LeerTablaLocal(sQuery);
        }
        /// <summary>
        /// Reads back the lot rows of one idtemp; the parameterless overload returns all of them.
        /// </summary>
        public DataTable LeerCTicketLotes(int idtemp)
        {
            string sQuery = "SELECT * ";
            sQuery += "FROM ticketslotestemporal ";
            sQuery = sQuery + "WHERE detl_idtemp = " + idtemp;
            return ClassC.LeerTablaLocal(sQuery);
        }
    }
}
