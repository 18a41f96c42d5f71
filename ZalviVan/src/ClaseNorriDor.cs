/*
 * Maps a vehicle-workshop database onto plain methods for orders and their detail lines and photo
 * paths, checklist tables, materials, supply requests, cheques, banks, contracts and receipts.
 * Every write builds a SqlCommand with typed parameters and hands it to the one claseConexion held
 * in ClassConexion, returning that helper's bool. Every read builds a SELECT string and gets back
 * a DataTable, int or string from the same helper. Search text is spliced into LIKE patterns after
 * LimpiarTexto doubles its quotes, while numeric keys are spliced in as integers. Ids for orders,
 * materials, requests, cheques and banks are chosen by the caller, and the Siguiente methods
 * compute them as the current maximum plus one.
 */
using System;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Each instance creates its own claseConexion and keeps no other state. No method caches a
    /// result, so every call issues a fresh statement, and the methods can be called in any order.
    /// </summary>
    public class claseNorriDor
    {
        /// <summary>
        /// Used by every method in the class, so all SQL goes through its EjecutarComandoLocal,
        /// LeerTablaLocal, LeerIntLocal and LeerStringLocal members. How connections are opened,
        /// closed and reported on is decided there, not here.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        /// <summary>
        /// Prepares text for splicing between single quotes in a SQL literal. Null becomes an empty
        /// string and each quote is doubled, so O'Hara becomes O''Hara and the literal still ends
        /// where the query expects. Only quotes change: % and _ keep their LIKE meaning, so a
        /// search for A_1 also matches AB1, and a search for 10% matches anything that starts with
        /// 10.
        /// </summary>
        private static string LimpiarTexto(string Texto)
        {
            return (Texto ?? string.Empty).Replace("'", "''");
        }

        #region Ordenes
        /// <summary>
        /// Writes one complete order row in a single INSERT, using the id the caller passes
        /// (SiguienteOrden returns MAX(ord_id)+1 for this). The damage counters such as
        /// CristalesRotos go to int columns as given, and money and mileage go to decimal columns.
        /// coniva goes to an int column that UpdateConIva can change later. ord_subtotal is not in
        /// this column list; within this class only UpdateOrdenTotal writes it.
        /// </summary>
        public bool InsertOrden(int idorden, string SerieDeOrden, int OrdenPresupuesto, DateTime Recibido, DateTime entregado, int ClienteId, string ClienteNombre, string ClienteSucursal,
            string Marca, string Modelo, string Color, string Placas, string NumeroSerie, string Tipo, string TrabajoAutorizado,
            int CristalesRotos, int SinCopas, int EspejosQuebrados, int RadioEstereo, int MoldurasRayadas, int PuertasCaidas,
            int LlantaRefaccion, int RayonesEnCarroceria, string InventarioExtra, string PinturaGeneral, string PinturaParcial,
            decimal Anticipo, string Gasolina, decimal Kilometraje, 
            decimal IvaTasa,   decimal iva,   decimal total,   string totalletra, int coniva)
        {
            // The column list and the VALUES list pair up by position, and each @name must also be
            // declared once in the Parameters block below. Adding a column means changing the
            // column list, the VALUES list, the Add call and the Value assignment together.
            // Otherwise SQL Server rejects the statement for a count mismatch or an undeclared
            // variable.
            string Consulta = "INSERT tallerordenes " +
                "(ord_id, " +
                "ord_seriedeorden, " +
                "ord_ordenpresupuesto, " +
                "ord_recibido, " +
                "ord_entregado, " +
                "ord_idcliente, " +
                "ord_nombrecliente, " +
                "ord_sucursalcliente, " +
                "ord_marca, " +
                "ord_modelo, " +
                "ord_color, " +
                "ord_placas, " +
                "ord_numeroserie, " +
                "ord_tipo, " +
                "ord_trabajoautorizado, " +
                "ord_cristalesrotos, " +
                "ord_sincopas, " +
                "ord_espejosquebrados, " +
                "ord_radioestereo, " +
                "ord_moldurasrayadas, " +
                "ord_puertascaidas, " +
                "ord_llantarefaccion, " +
                "ord_rayonesencarroceria, " +
                "ord_inventarioextra, " +
                "ord_pinturageneral, " +
                "ord_pinturaparcial, " +
                "ord_anticipo, " +
                "ord_gasolina, " +
                "ord_kilometraje, " +
                "ord_ivatasa, " +
                "ord_iva, " +
                "ord_total, " +
                "ord_totalletra, " +
                "ord_coniva) " +
                "VALUES " +
                "(@ord_id, " +
                "@ord_seriedeorden, " +
                "@ord_ordenpresupuesto, " +
                "@ord_recibido, " +
                "@ord_entregado, " +
                "@ord_idcliente, " +
                "@ord_nombrecliente, " +
                "@ord_sucursalcliente, " +
                "@ord_marca, " +
                "@ord_modelo, " +
                "@ord_color, " +
                "@ord_placas, " +
                "@ord_numeroserie, " +
                "@ord_tipo, " +
                "@ord_trabajoautorizado, " +
                "@ord_cristalesrotos, " +
                "@ord_sincopas, " +
                "@ord_espejosquebrados, " +
                "@ord_radioestereo, " +
                "@ord_moldurasrayadas, " +
                "@ord_puertascaidas, " +
                "@ord_llantarefaccion, " +
                "@ord_rayonesencarroceria, " +
                "@ord_inventarioextra, " +
                "@ord_pinturageneral, " +
                "@ord_pinturaparcial, " +
                "@ord_anticipo, " +
                "@ord_gasolina, " +
                "@ord_kilometraje, " +
                "@ord_ivatasa, " +
                "@ord_iva, " +
                "@ord_total, " +
                "@ord_totalletra, " +
                "@ord_coniva)";

            // No connection is set on the command here; it only carries the text and parameters to
            // EjecutarComandoLocal.
            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);

            // Each parameter is declared with an explicit SqlDbType and no size, so for VarChar
            // SqlClient sizes each value from the string it receives. The two dates use
            // SqlDbType.Date, so only the calendar day is stored: a Recibido of 14:30 on some day
            // is sent as that day with the time dropped.
            Comando.Parameters.Add("@ord_id", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_seriedeorden", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_ordenpresupuesto", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_recibido", System.Data.SqlDbType.Date);
            Comando.Parameters.Add("@ord_entregado", System.Data.SqlDbType.Date);
            Comando.Parameters.Add("@ord_idcliente", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_nombrecliente", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_sucursalcliente", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_marca", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_modelo", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_color", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_placas", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_numeroserie", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_tipo", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_trabajoautorizado", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_cristalesrotos", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_sincopas", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_espejosquebrados", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_radioestereo", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_moldurasrayadas", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_puertascaidas", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_llantarefaccion", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_rayonesencarroceria", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_inventarioextra", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_pinturageneral", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_pinturaparcial", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_anticipo", System.Data.SqlDbType.Decimal);
            Comando.Parameters.Add("@ord_gasolina", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_kilometraje", System.Data.SqlDbType.Decimal);
            Comando.Parameters.Add("@ord_ivatasa", System.Data.SqlDbType.Decimal);
            Comando.Parameters.Add("@ord_iva", System.Data.SqlDbType.Decimal);
            Comando.Parameters.Add("@ord_total", System.Data.SqlDbType.Decimal);
            Comando.Parameters.Add("@ord_totalletra", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_coniva", System.Data.SqlDbType.Int);

            // Values are assigned by name after all parameters exist. A misspelled name here
            // throws IndexOutOfRangeException from the parameter collection before any SQL runs. A
            // null string argument becomes a null Value, which SqlClient does not send as SQL
            // NULL; the server then reports the parameter as not supplied. Callers therefore pass
            // empty strings for blank text.
            Comando.Parameters["@ord_id"].Value = idorden;
            Comando.Parameters["@ord_seriedeorden"].Value = SerieDeOrden;
            Comando.Parameters["@ord_ordenpresupuesto"].Value = OrdenPresupuesto;
            Comando.Parameters["@ord_recibido"].Value = Recibido;
            Comando.Parameters["@ord_entregado"].Value = entregado;
            Comando.Parameters["@ord_idcliente"].Value = ClienteId;
            Comando.Parameters["@ord_nombrecliente"].Value = ClienteNombre;
            Comando.Parameters["@ord_sucursalcliente"].Value = ClienteSucursal;
            Comando.Parameters["@ord_marca"].Value = Marca;
            Comando.Parameters["@ord_modelo"].Value = Modelo;
            Comando.Parameters["@ord_color"].Value = Color;
            Comando.Parameters["@ord_placas"].Value = Placas;
            Comando.Parameters["@ord_numeroserie"].Value = NumeroSerie;
            Comando.Parameters["@ord_tipo"].Value = Tipo;
            Comando.Parameters["@ord_trabajoautorizado"].Value = TrabajoAutorizado;
            Comando.Parameters["@ord_cristalesrotos"].Value = CristalesRotos;
            Comando.Parameters["@ord_sincopas"].Value = SinCopas;
            Comando.Parameters["@ord_espejosquebrados"].Value = EspejosQuebrados;
            Comando.Parameters["@ord_radioestereo"].Value = RadioEstereo;
            Comando.Parameters["@ord_moldurasrayadas"].Value = MoldurasRayadas;
            Comando.Parameters["@ord_puertascaidas"].Value = PuertasCaidas;
            Comando.Parameters["@ord_llantarefaccion"].Value = LlantaRefaccion;
            Comando.Parameters["@ord_rayonesencarroceria"].Value = RayonesEnCarroceria;
            Comando.Parameters["@ord_inventarioextra"].Value = InventarioExtra;
            Comando.Parameters["@ord_pinturageneral"].Value = PinturaGeneral;
            Comando.Parameters["@ord_pinturaparcial"].Value = PinturaParcial;
            Comando.Parameters["@ord_anticipo"].Value = Anticipo;
            Comando.Parameters["@ord_gasolina"].Value = Gasolina;
            Comando.Parameters["@ord_kilometraje"].Value = Kilometraje;
            Comando.Parameters["@ord_ivatasa"].Value = IvaTasa;
            Comando.Parameters["@ord_iva"].Value = iva;
            Comando.Parameters["@ord_total"].Value = total;
            Comando.Parameters["@ord_totalletra"].Value = totalletra;
            Comando.Parameters["@ord_coniva"].Value = coniva;

            // The helper's bool is returned unchanged. This method checks nothing itself, neither
            // whether the id already exists nor how many rows were written.
            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Rewrites the editable fields of an existing order, matched by IdOrden. ord_seriedeorden,
        /// ord_subtotal, the tax and total columns and ord_coniva are not in the SET list, so the
        /// values from InsertOrden, UpdateOrdenTotal and UpdateConIva survive an edit. An IdOrden
        /// that matches no row updates nothing, and SQL raises no error for that.
        /// </summary>
        public bool UpdateOrden(int IdOrden, int OrdenPresupuesto, DateTime Recibido, DateTime Entregado, int ClienteId, string ClienteNombre, string ClienteSucursal,
            string Marca, string Modelo, string Color, string Placas, string NumeroSerie, string Tipo, string TrabajoAutorizado,
            int CristalesRotos, int SinCopas, int EspejosQuebrados, int RadioEstereo, int MoldurasRayadas, int PuertasCaidas,
            int LlantaRefaccion, int RayonesEnCarroceria, string InventarioExtra, string PinturaGeneral, string PinturaParcial,
            decimal Anticipo, string Gasolina, decimal Kilometraje)
        {
            // Each SET pair names its own parameter, so the pairs do not have to follow the order
            // of the Add calls. The last pair has no trailing comma, because WHERE follows it
            // directly.
            string Consulta = "UPDATE tallerordenes SET " +
                "ord_ordenpresupuesto = @ord_ordenpresupuesto, " +
                "ord_recibido = @ord_recibido, " +
                "ord_entregado = @ord_entregado, " +
                "ord_idcliente = @ord_idcliente, " +
                "ord_nombrecliente = @ord_nombrecliente, " +
                "ord_sucursalcliente = @ord_sucursalcliente, " +
                "ord_marca = @ord_marca, " +
                "ord_modelo = @ord_modelo, " +
                "ord_color = @ord_color, " +
                "ord_placas = @ord_placas, " +
                "ord_numeroserie = @ord_numeroserie, " +
                "ord_tipo = @ord_tipo, " +
                "ord_trabajoautorizado = @ord_trabajoautorizado, " +
                "ord_cristalesrotos = @ord_cristalesrotos, " +
                "ord_sincopas = @ord_sincopas, " +
                "ord_espejosquebrados = @ord_espejosquebrados, " +
                "ord_radioestereo = @ord_radioestereo, " +
                "ord_moldurasrayadas = @ord_moldurasrayadas, " +
                "ord_puertascaidas = @ord_puertascaidas, " +
                "ord_llantarefaccion = @ord_llantarefaccion, " +
                "ord_rayonesencarroceria = @ord_rayonesencarroceria, " +
                "ord_inventarioextra = @ord_inventarioextra, " +
                "ord_pinturageneral = @ord_pinturageneral, " +
                "ord_pinturaparcial = @ord_pinturaparcial, " +
                "ord_anticipo = @ord_anticipo, " +
                "ord_gasolina = @ord_gasolina, " +
                "ord_kilometraje = @ord_kilometraje " +
                "WHERE ord_id = @ord_id";

            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);

            // @ord_id is declared first but used only in the WHERE clause. Dates again use
            // SqlDbType.Date, which drops any time of day from Recibido and Entregado.
            Comando.Parameters.Add("@ord_id", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_ordenpresupuesto", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_recibido", System.Data.SqlDbType.Date);
            Comando.Parameters.Add("@ord_entregado", System.Data.SqlDbType.Date);
            Comando.Parameters.Add("@ord_idcliente", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_nombrecliente", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_sucursalcliente", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_marca", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_modelo", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_color", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_placas", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_numeroserie", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_tipo", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_trabajoautorizado", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_cristalesrotos", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_sincopas", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_espejosquebrados", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_radioestereo", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_moldurasrayadas", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_puertascaidas", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_llantarefaccion", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_rayonesencarroceria", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_inventarioextra", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_pinturageneral", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_pinturaparcial", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_anticipo", System.Data.SqlDbType.Decimal);
            Comando.Parameters.Add("@ord_gasolina", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@ord_kilometraje", System.Data.SqlDbType.Decimal);

            // IdOrden only picks the row. The order number itself cannot be changed through this
            // method, because ord_id is not in the SET list.
            Comando.Parameters["@ord_id"].Value = IdOrden;
            Comando.Parameters["@ord_ordenpresupuesto"].Value = OrdenPresupuesto;
            Comando.Parameters["@ord_recibido"].Value = Recibido;
            Comando.Parameters["@ord_entregado"].Value = Entregado;
            Comando.Parameters["@ord_idcliente"].Value = ClienteId;
            Comando.Parameters["@ord_nombrecliente"].Value = ClienteNombre;
            Comando.Parameters["@ord_sucursalcliente"].Value = ClienteSucursal;
            Comando.Parameters["@ord_marca"].Value = Marca;
            Comando.Parameters["@ord_modelo"].Value = Modelo;
            Comando.Parameters["@ord_color"].Value = Color;
            Comando.Parameters["@ord_placas"].Value = Placas;
            Comando.Parameters["@ord_numeroserie"].Value = NumeroSerie;
            Comando.Parameters["@ord_tipo"].Value = Tipo;
            Comando.Parameters["@ord_trabajoautorizado"].Value = TrabajoAutorizado;
            Comando.Parameters["@ord_cristalesrotos"].Value = CristalesRotos;
            Comando.Parameters["@ord_sincopas"].Value = SinCopas;
            Comando.Parameters["@ord_espejosquebrados"].Value = EspejosQuebrados;
            Comando.Parameters["@ord_radioestereo"].Value = RadioEstereo;
            Comando.Parameters["@ord_moldurasrayadas"].Value = MoldurasRayadas;
            Comando.Parameters["@ord_puertascaidas"].Value = PuertasCaidas;
            Comando.Parameters["@ord_llantarefaccion"].Value = LlantaRefaccion;
            Comando.Parameters["@ord_rayonesencarroceria"].Value = RayonesEnCarroceria;
            Comando.Parameters["@ord_inventarioextra"].Value = InventarioExtra;
            Comando.Parameters["@ord_pinturageneral"].Value = PinturaGeneral;
            Comando.Parameters["@ord_pinturaparcial"].Value = PinturaParcial;
            Comando.Parameters["@ord_anticipo"].Value = Anticipo;
            Comando.Parameters["@ord_gasolina"].Value = Gasolina;
            Comando.Parameters["@ord_kilometraje"].Value = Kilometraje;

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Stores amounts the caller has already worked out; nothing is recalculated here, so Total
        /// is not checked against SubTotal plus IVA. For example, SubTotal 1000 and IVA 160 are
        /// stored next to whatever Total and TotalLetra arrive. 1160 is not derived in this method.
        /// This is the only method in the class that writes ord_subtotal, which LeerOrdenImpresion
        /// reads back.
        /// </summary>
        public bool UpdateOrdenTotal(int IdOrden,  decimal SubTotal, decimal IVATasa, decimal IVA, decimal Total, string TotalLetra)
        {
            string Consulta = "UPDATE tallerordenes SET ord_subtotal = @ord_subtotal, ord_ivatasa = @ord_ivatasa, ord_iva = @ord_iva, ord_total = @ord_total, ord_totalletra = @ord_totalletra " +
                "WHERE ord_id = @ord_id";

            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);

            Comando.Parameters.Add("@ord_id", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_subtotal", System.Data.SqlDbType.Decimal);
            Comando.Parameters.Add("@ord_ivatasa", System.Data.SqlDbType.Decimal);
            Comando.Parameters.Add("@ord_iva", System.Data.SqlDbType.Decimal);
            Comando.Parameters.Add("@ord_total", System.Data.SqlDbType.Decimal);
            Comando.Parameters.Add("@ord_totalletra", System.Data.SqlDbType.VarChar);
            
            // The five values are written in one statement, so the subtotal, rate, tax, total and
            // the amount in words change together for the order.
            Comando.Parameters["@ord_id"].Value = IdOrden;
            Comando.Parameters["@ord_subtotal"].Value = SubTotal;
            Comando.Parameters["@ord_ivatasa"].Value = IVATasa;
            Comando.Parameters["@ord_iva"].Value = IVA;
            Comando.Parameters["@ord_total"].Value = Total;
            Comando.Parameters["@ord_totalletra"].Value = TotalLetra;

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Changes only the ord_coniva flag of one order. The stored ord_iva and ord_total are not
        /// adjusted, so after switching the flag the totals remain as last written by InsertOrden
        /// or UpdateOrdenTotal until UpdateOrdenTotal is called again.
        /// </summary>
        public bool UpdateConIva(int IdOrden, int ConIva)
        {
            string Consulta = "UPDATE tallerordenes SET ord_coniva = @ord_coniva " +
                "WHERE ord_id = @ord_id";

            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);

            Comando.Parameters.Add("@ord_id", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_coniva", System.Data.SqlDbType.Int);

            Comando.Parameters["@ord_id"].Value = IdOrden;
            Comando.Parameters["@ord_coniva"].Value = ConIva;

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Searches orders by id or by client-name prefix with one query. Letra is tried as an
        /// integer for ord_id and is also used as a LIKE prefix on ord_nombrecliente. Results are
        /// capped at 100 rows, highest id first, and carry only the columns a result list shows
        /// plus ord_total.
        /// </summary>
        public DataTable BuscarOrdenes(string Letra)
        {
            // Id stays 0 whenever Letra is not a usable number, and the WHERE clause below then
            // relies on the name test alone.
            int Id = 0;

            try
            {
                // Convert.ToInt32 on a string returns 0 for null and throws for text that is not a
                // whole number in Int32 range, such as Perez or 99999999999. The catch turns both
                // of those throws into 0. Surrounding spaces are accepted, so " 42 " gives 42, and
                // an empty string throws and becomes 0.
                Id = Convert.ToInt32(Letra);
            }
            catch (Exception)
            {
                // Si no hay Id, entonces continua con 0
            }

            // TOP 100 is applied after the ORDER BY at the end, so the 100 rows are the highest
            // matching ids, not arbitrary ones.
            string Consulta = "SELECT TOP 100 ";
            Consulta += "ord_id, ";
            Consulta += "ord_seriedeorden, ";
            Consulta += "ord_recibido, ";
            Consulta += "ord_entregado, ";
            Consulta += "ord_idcliente, ";
            Consulta += "ord_nombrecliente, ";
            Consulta += "ord_total ";
            Consulta += "FROM tallerordenes ";
            // Letra 42 gives WHERE ord_id = 42 OR ord_nombrecliente LIKE '42%', matching order 42
            // and any name starting with 42. Letra Perez gives Id 0, so the id test only matches
            // an order stored with id 0. An empty or null Letra makes the pattern '%', which
            // matches every non-null name, so the latest 100 such orders come back.
            Consulta += "WHERE ord_id = " + Id.ToString() + " OR ord_nombrecliente LIKE '" + LimpiarTexto(Letra) + "%' ";
            Consulta += "ORDER BY ord_id DESC";

            return ClassConexion.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Gives the largest existing ord_id plus one. ISNULL turns the NULL that MAX returns on an
        /// empty table into 0, so the first id is 1. With ids 1, 2 and 7 present the result is 8,
        /// and gaps are never refilled. The number is only computed, not stored, so the table does
        /// not change until InsertOrden runs with it.
        /// </summary>
        public int SiguienteOrden()
        {
            string Consulta = "SELECT ISNULL(MAX(ord_id),0) + 1 as ord_id FROM tallerordenes";
            return ClassConexion.LeerIntLocal(Consulta);
        }

        /// <summary>
        /// Runs the same MAX+1 query as SiguienteOrden but reads the result through
        /// LeerStringLocal, so the caller gets text, for example 8 when the highest id is 7.
        /// </summary>
        public string SiguienteOrdenStr()
        {
            string Consulta = "SELECT ISNULL(MAX(ord_id),0) + 1 as ord_id FROM tallerordenes";
            return ClassConexion.LeerStringLocal(Consulta, false);
        }

        /// <summary>
        /// Returns the highest ord_id, or 0 when the table is empty. Against the same data it is
        /// one less than what SiguienteOrden returns: ids up to 7 give 7 here and 8 there.
        /// </summary>
        public int UltimaOrden()
        {
            string Consulta = "SELECT ISNULL(MAX(ord_id),0) as ord_id FROM tallerordenes";
            return ClassConexion.LeerIntLocal(Consulta);
        }

        /// <summary>
        /// Returns every column of the order with that id, or an empty table if none exists. SELECT
        /// * means the columns follow the table definition, so callers that read by column name are
        /// unaffected by column order.
        /// </summary>
        public DataTable LeerOrden(int IdOrden)
        {
            // IdOrden is an int, so its ToString yields only a number for the comparison; no
            // quoting is needed.
            string Consulta = "SELECT * FROM tallerordenes WHERE ord_id = " + IdOrden.ToString();
            return ClassConexion.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Reads the client and vehicle fields of one order, without amounts or delivery data. The
        /// ord_idcliente returned here is the ClienteId that InsertOrden or UpdateOrden stored.
        /// </summary>
        public DataTable LeerOrdenParaFacturar(int IdOrden)
        {
            string Consulta = "SELECT ";
            Consulta += "ord_recibido, ";
            Consulta += "ord_idcliente, ";
            Consulta += "ord_nombrecliente, ";
            Consulta += "ord_sucursalcliente, ";
            Consulta += "ord_marca, ";
            Consulta += "ord_modelo, ";
            Consulta += "ord_color, ";
            Consulta += "ord_placas, ";
            Consulta += "ord_numeroserie, ";
            Consulta += "ord_tipo ";
            Consulta += "FROM tallerordenes ";
            Consulta += "WHERE ord_id = " + IdOrden.ToString();
            return ClassConexion.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Sets only the delivery date of one order. Because the parameter is SqlDbType.Date, a
        /// DateTime.Now argument stores today's date with the time dropped. FechaEntrega reads the
        /// same column back.
        /// </summary>
        public bool EntregarOrden(int IdOrden, DateTime Entregado)
        {
            string Consulta = "UPDATE tallerordenes SET ord_entregado = @ord_entregado " +
                "WHERE ord_id = @ord_id";

            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);

            Comando.Parameters.Add("@ord_id", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ord_entregado", System.Data.SqlDbType.Date);
            Comando.Parameters["@ord_id"].Value = IdOrden;
            Comando.Parameters["@ord_entregado"].Value = Entregado;
            
            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Reads the first row's ord_entregado with no check. If no order has that id, Rows[0]
        /// throws IndexOutOfRangeException. If the column holds NULL, Convert.ToDateTime receives
        /// DBNull and throws InvalidCastException. Neither case is caught in this method.
        /// </summary>
        public DateTime FechaEntrega(int IdOrden)
        {
            // The id is spliced in as an integer. Only one column is selected, so the DataTable
            // holds at most the delivery dates of orders with that id.
            string Consulte = "SELECT ord_entregado FROM tallerordenes WHERE ord_id = " + IdOrden.ToString();
            return Convert.ToDateTime(ClassConexion.LeerTablaLocal(Consulte).Rows[0]["ord_entregado"]);
        }

        /// <summary>
        /// Returns the id itself when the order exists and 0 otherwise, so a caller tests the
        /// result for non-zero. An order stored with id 0 therefore cannot be told apart from a
        /// missing one.
        /// </summary>
        public int ExisteOrden(int IdOrden)
        {
            int Id = 0;
            // The query runs outside the try below, so an exception thrown inside LeerTablaLocal
            // is not caught here.
            string Consulta = "SELECT ord_id FROM tallerordenes WHERE ord_id = " + IdOrden.ToString();
            DataTable Tabla = ClassConexion.LeerTablaLocal(Consulta);

            try
            {
                // Only reading the first row is guarded. An empty table makes Rows[0] throw, and
                // the catch leaves Id at 0; a null table would throw inside the same try and also
                // give 0.
                Id = Convert.ToInt32(Tabla.Rows[0]["ord_id"]);
            }
            catch (Exception)
            {
                // Si no existe la orden regresa Id = 0
            }

            return Id;
        }

        /// <summary>
        /// Gathers the order header, vehicle data, delivery date, mileage, subtotal, tax, total and
        /// the amount in words. Until UpdateOrdenTotal has run for the order, ord_subtotal holds
        /// whatever the table assigns to a column left out of an INSERT, because InsertOrden does
        /// not set it.
        /// </summary>
        public DataTable LeerOrdenImpresion(int IdOrden)
        {
            string Consulta = "SELECT ";
            Consulta += "ord_id, ";
            Consulta += "ord_seriedeorden, ";
            Consulta += "ord_ordenpresupuesto, ";
            Consulta += "ord_recibido, ";
            Consulta += "ord_nombrecliente, ";
            Consulta += "ord_sucursalcliente, ";
            Consulta += "ord_marca, ";
            Consulta += "ord_modelo, ";
            Consulta += "ord_color, ";
            Consulta += "ord_placas, ";
            Consulta += "ord_numeroserie, ";
            Consulta += "ord_tipo, ";
            Consulta += "ord_trabajoautorizado, ";
            Consulta += "ord_entregado, ";
            Consulta += "ord_kilometraje, ";
            Consulta += "ord_subtotal, ";
            Consulta += "ord_ivatasa, ";
            Consulta += "ord_iva, ";
            Consulta += "ord_total, ";
            Consulta += "ord_totalletra ";
            Consulta += "FROM tallerordenes ";
            Consulta += "WHERE ord_id = " + IdOrden.ToString();

            return ClassConexion.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Joins each client to its company through cli_idempresa = emp_id. It returns the
        /// company's RFC, address, phones, email and logo together with the client's RFC, address
        /// and phone. Because the join is INNER, an unknown IdCliente, or a client whose
        /// cli_idempresa matches no empresa row, yields an empty table.
        /// </summary>
        public DataTable LeerEmpresaCliente(int IdCliente)
        {
            string Consulta = "SELECT ";
            Consulta += "emp_rfc, ";
            Consulta += "emp_calleexpedicion, ";
            Consulta += "emp_numextexpedicion, ";
            Consulta += "emp_numintexpedicion, ";
            Consulta += "emp_coloniaexpedicion, ";
            Consulta += "emp_municipioexpedicion, ";
            Consulta += "emp_estadoexpedicion, ";
            Consulta += "emp_cpexpedicion, ";
            Consulta += "emp_telefonos, ";
            Consulta += "emp_emailempresa, ";
            Consulta += "emp_logotipo, ";

            Consulta += "cli_rfc, ";
            Consulta += "cli_calle, ";
            Consulta += "cli_numext, ";
            Consulta += "cli_numint, ";
            Consulta += "cli_referencia, ";
            Consulta += "cli_colonia, ";
            Consulta += "cli_municipio, ";
            Consulta += "cli_estado, ";
            Consulta += "cli_cp, ";
            Consulta += "cli_telefono ";

            // The column prefixes emp_ and cli_ are unique per table, so the unqualified names in
            // SELECT and ON resolve without table aliases.
            Consulta += "FROM empresa INNER JOIN clientes ";
            Consulta += "ON emp_id = cli_idempresa ";
            Consulta += "WHERE cli_id = " + IdCliente.ToString();
            
            return ClassConexion.LeerTablaLocal(Consulta);
        }
        #endregion
        #region Orden Fotos
        /// <summary>
        /// Saves fifteen image paths for one order in a single row of tallerordenesfotos, stored as
        /// given. Unused slots still need a non-null string, or the command lacks a value for that
        /// parameter. Nothing here prevents a second row for the same order. After
        /// DeleteFotosOrden, LeerFotosOrden sees only rows inserted afterwards.
        /// </summary>
        public bool InsertFotosOrden(int IdOrden, string Ruta1, string Ruta2, string Ruta3, string Ruta4, string Ruta5,
            string Ruta6, string Ruta7, string Ruta8, string Ruta9, string Ruta10, string Ruta11, string Ruta12, string Ruta13,
            string Ruta14, string Ruta15)
        {
            string Consulta = "INSERT tallerordenesfotos (fot_idorden, fot_ruta1, fot_ruta2, fot_ruta3, fot_ruta4, fot_ruta5, " +
                "fot_ruta6, fot_ruta7, fot_ruta8, fot_ruta9, fot_ruta10, " +
                "fot_ruta11, fot_ruta12, fot_ruta13, fot_ruta14, fot_ruta15) " +
                "VALUES (@fot_idorden, @fot_ruta1, @fot_ruta2, @fot_ruta3, @fot_ruta4, @fot_ruta5, " +
                "@fot_ruta6, @fot_ruta7, @fot_ruta8, @fot_ruta9, @fot_ruta10, " +
                "@fot_ruta11, @fot_ruta12, @fot_ruta13, @fot_ruta14, @fot_ruta15)";

            // RutaN goes to fot_rutaN strictly in order. The slot number is the only link between
            // a path and its position when LeerFotosOrden returns them as columns fot_ruta1 to
            // fot_ruta15.
            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);
            Comando.Parameters.Add("@fot_idorden", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@fot_ruta1", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@fot_ruta2", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@fot_ruta3", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@fot_ruta4", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@fot_ruta5", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@fot_ruta6", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@fot_ruta7", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@fot_ruta8", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@fot_ruta9", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@fot_ruta10", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@fot_ruta11", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@fot_ruta12", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@fot_ruta13", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@fot_ruta14", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@fot_ruta15", System.Data.SqlDbType.VarChar);

            Comando.Parameters["@fot_idorden"].Value = IdOrden;
            Comando.Parameters["@fot_ruta1"].Value = Ruta1;
            Comando.Parameters["@fot_ruta2"].Value = Ruta2;
            Comando.Parameters["@fot_ruta3"].Value = Ruta3;
            Comando.Parameters["@fot_ruta4"].Value = Ruta4;
            Comando.Parameters["@fot_ruta5"].Value = Ruta5;
            Comando.Parameters["@fot_ruta6"].Value = Ruta6;
            Comando.Parameters["@fot_ruta7"].Value = Ruta7;
            Comando.Parameters["@fot_ruta8"].Value = Ruta8;
            Comando.Parameters["@fot_ruta9"].Value = Ruta9;
            Comando.Parameters["@fot_ruta10"].Value = Ruta10;
            Comando.Parameters["@fot_ruta11"].Value = Ruta11;
            Comando.Parameters["@fot_ruta12"].Value = Ruta12;
            Comando.Parameters["@fot_ruta13"].Value = Ruta13;
            Comando.Parameters["@fot_ruta14"].Value = Ruta14;
            Comando.Parameters["@fot_ruta15"].Value = Ruta15;

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Removes every photo row of the order, however many exist. The image files the paths name
        /// are not touched; only the database rows go.
        /// </summary>
        public bool DeleteFotosOrden(int IdOrden)
        {
            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand("DELETE FROM tallerordenesfotos WHERE fot_idorden = @fot_idorden");
            Comando.Parameters.Add("@fot_idorden", System.Data.SqlDbType.Int);
            Comando.Parameters["@fot_idorden"].Value = IdOrden;

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Returns the fifteen path columns without the order id. An order with no photos gives an
        /// empty table, and an order with several inserted rows gives one row per insert.
        /// </summary>
        public DataTable LeerFotosOrden(int IdOrden)
        {
            string Consulta = "SELECT ";
            Consulta += "fot_ruta1, ";
            Consulta += "fot_ruta2, ";
            Consulta += "fot_ruta3, ";
            Consulta += "fot_ruta4, ";
            Consulta += "fot_ruta5, ";
            Consulta += "fot_ruta6, ";
            Consulta += "fot_ruta7, ";
            Consulta += "fot_ruta8, ";
            Consulta += "fot_ruta9, ";
            Consulta += "fot_ruta10, ";
            Consulta += "fot_ruta11, ";
            Consulta += "fot_ruta12, ";
            Consulta += "fot_ruta13, ";
            Consulta += "fot_ruta14, ";
            Consulta += "fot_ruta15 ";
            Consulta += "FROM tallerordenesfotos ";
            // The order id is spliced in as an integer; no other filter or ordering applies.
            Consulta += "WHERE fot_idorden = " + IdOrden.ToString();

            return ClassConexion.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Works like InsertFotosOrden but on tallerordenesfotos2, whose columns use the mfot_
        /// prefix. The two tables are separate, each with its own Delete and Leer method, so
        /// writing to one never changes the other.
        /// </summary>
        public bool InsertFotosOrden2(int IdOrden, string Ruta1, string Ruta2, string Ruta3, string Ruta4, string Ruta5,
            string Ruta6, string Ruta7, string Ruta8, string Ruta9, string Ruta10, string Ruta11, string Ruta12, string Ruta13,
            string Ruta14, string Ruta15)
        {
            string Consulta = "INSERT tallerordenesfotos2 (mfot_idorden, mfot_ruta1, mfot_ruta2, mfot_ruta3, mfot_ruta4, mfot_ruta5, " +
                "mfot_ruta6, mfot_ruta7, mfot_ruta8, mfot_ruta9, mfot_ruta10, " +
                "mfot_ruta11, mfot_ruta12, mfot_ruta13, mfot_ruta14, mfot_ruta15) " +
                "VALUES (@mfot_idorden, @mfot_ruta1, @mfot_ruta2, @mfot_ruta3, @mfot_ruta4, @mfot_ruta5, " +
                "@mfot_ruta6, @mfot_ruta7, @mfot_ruta8, @mfot_ruta9, @mfot_ruta10, " +
                "@mfot_ruta11, @mfot_ruta12, @mfot_ruta13, @mfot_ruta14, @mfot_ruta15)";

            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);
            Comando.Parameters.Add("@mfot_idorden", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@mfot_ruta1", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@mfot_ruta2", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@mfot_ruta3", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@mfot_ruta4", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@mfot_ruta5", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@mfot_ruta6", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@mfot_ruta7", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@mfot_ruta8", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@mfot_ruta9", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@mfot_ruta10", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@mfot_ruta11", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@mfot_ruta12", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@mfot_ruta13", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@mfot_ruta14", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@mfot_ruta15", System.Data.SqlDbType.VarChar);

            Comando.Parameters["@mfot_idorden"].Value = IdOrden;
            Comando.Parameters["@mfot_ruta1"].Value = Ruta1;
            Comando.Parameters["@mfot_ruta2"].Value = Ruta2;
            Comando.Parameters["@mfot_ruta3"].Value = Ruta3;
            Comando.Parameters["@mfot_ruta4"].Value = Ruta4;
            Comando.Parameters["@mfot_ruta5"].Value = Ruta5;
            Comando.Parameters["@mfot_ruta6"].Value = Ruta6;
            Comando.Parameters["@mfot_ruta7"].Value = Ruta7;
            Comando.Parameters["@mfot_ruta8"].Value = Ruta8;
            Comando.Parameters["@mfot_ruta9"].Value = Ruta9;
            Comando.Parameters["@mfot_ruta10"].Value = Ruta10;
            Comando.Parameters["@mfot_ruta11"].Value = Ruta11;
            Comando.Parameters["@mfot_ruta12"].Value = Ruta12;
            Comando.Parameters["@mfot_ruta13"].Value = Ruta13;
            Comando.Parameters["@mfot_ruta14"].Value = Ruta14;
            Comando.Parameters["@mfot_ruta15"].Value = Ruta15;

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Removes all rows of this order from tallerordenesfotos2 only; tallerordenesfotos is
        /// cleared separately by DeleteFotosOrden.
        /// </summary>
        public bool DeleteFotosOrden2(int IdOrden)
        {
            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand("DELETE FROM tallerordenesfotos2 WHERE mfot_idorden = @mfot_idorden");
            Comando.Parameters.Add("@mfot_idorden", System.Data.SqlDbType.Int);
            Comando.Parameters["@mfot_idorden"].Value = IdOrden;

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Mirrors LeerFotosOrden for the second photo table: fifteen mfot_ paths per row, with an
        /// empty table when the order has none.
        /// </summary>
        public DataTable LeerFotosOrden2(int IdOrden)
        {
            string Consulta = "SELECT ";
            Consulta += "mfot_ruta1, ";
            Consulta += "mfot_ruta2, ";
            Consulta += "mfot_ruta3, ";
            Consulta += "mfot_ruta4, ";
            Consulta += "mfot_ruta5, ";
            Consulta += "mfot_ruta6, ";
            Consulta += "mfot_ruta7, ";
            Consulta += "mfot_ruta8, ";
            Consulta += "mfot_ruta9, ";
            Consulta += "mfot_ruta10, ";
            Consulta += "mfot_ruta11, ";
            Consulta += "mfot_ruta12, ";
            Consulta += "mfot_ruta13, ";
            Consulta += "mfot_ruta14, ";
            Consulta += "mfot_ruta15 ";
            Consulta += "FROM tallerordenesfotos2 ";
            Consulta += "WHERE mfot_idorden = " + IdOrden.ToString();

            return ClassConexion.LeerTablaLocal(Consulta);
        }
        #endregion
        #region Fotos para imprimir
        /// <summary>
        /// Adds a row of two paths to a table that has no order column in this code. Rows from
        /// separate calls accumulate until DeleteFotosImprimir clears the whole table.
        /// </summary>
        public bool InsertFotosImprimir(string Ruta1, string Ruta2)
        {
            string Consulta = "INSERT tallerordenesfotosimprimir (fot_ruta1, fot_ruta2) " +
                "VALUES (@fot_ruta1, @fot_ruta2)";

            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);
            Comando.Parameters.Add("@fot_ruta1", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@fot_ruta2", System.Data.SqlDbType.VarChar);

            Comando.Parameters["@fot_ruta1"].Value = Ruta1;
            Comando.Parameters["@fot_ruta2"].Value = Ruta2;

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Has no filter, so every row of tallerordenesfotosimprimir is removed regardless of which
        /// call added it.
        /// </summary>
        public bool DeleteFotosImprimir()
        {
            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand("DELETE FROM tallerordenesfotosimprimir");
            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// SELECT * with no ORDER BY, so when several rows exist their order is not guaranteed.
        /// </summary>
        public DataTable LeerFotosImprimir()
        {
            string Consulta = "SELECT * FROM tallerordenesfotosimprimir";
            return ClassConexion.LeerTablaLocal(Consulta);
        }
        #endregion
        #region Orden Detalle
        /// <summary>
        /// Adds one line to an order. Importe is stored as passed and is not derived from Cantidad
        /// times PrecioUnitario: a line of 2 units at 150 holds whatever Importe the caller sent,
        /// for example 300. costom1, margen, iva and MonedaNacional are stored as given too.
        /// </summary>
        public bool InsertDetalleOrden(int IdOrden, int IdArticulo, decimal Cantidad, string DescripcionDetalle, 
            string TrabajoExtra, string ManoObra, string Pintura, string Repuesto,
            decimal PrecioUnitario, decimal Importe, decimal costom1, decimal margen, int iva, int MonedaNacional)
        {
            string Consulta = "INSERT tallerordenesdetalle " +
                "(det_idorden, " +
                "det_idarticulo, " +
                "det_cantidad, " +
                "det_descripcion, " +
                "det_trabajoextra, " +
                "det_manoobra, " +
                "det_pintura, " +
                "det_repuesto, " +
                "det_preciounitario, " +
                "det_importe, " +
                "det_costom1, " +
                "det_margen, " +
                "det_iva, " +
                "det_monedanacional) " +
                "VALUES " +
                "(@det_idorden, " +
                "@det_idarticulo, " +
                "@det_cantidad, " +
                "@det_descripcion, " +
                "@det_trabajoextra, " +
                "@det_manoobra, " +
                "@det_pintura, " +
                "@det_repuesto, " +
                "@det_preciounitario, " +
                "@det_importe, " +
                "@det_costom1, " +
                "@det_margen, " +
                "@det_iva, " +
                "@det_monedanacional)";

            // Unlike the other inserts, this method uses AddWithValue, so each SQL type follows
            // the .NET type: int becomes Int, decimal becomes Decimal and string becomes NVarChar,
            // with sizes taken from each value. A null string here also leaves the parameter
            // without a value, which SQL Server reports as not supplied.
            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);
            Comando.Parameters.AddWithValue("@det_idorden", IdOrden);
            Comando.Parameters.AddWithValue("@det_idarticulo", IdArticulo);
            Comando.Parameters.AddWithValue("@det_cantidad", Cantidad);
            Comando.Parameters.AddWithValue("@det_descripcion", DescripcionDetalle);
            Comando.Parameters.AddWithValue("@det_trabajoextra", TrabajoExtra);
            Comando.Parameters.AddWithValue("@det_manoobra", ManoObra);
            Comando.Parameters.AddWithValue("@det_pintura", Pintura);
            Comando.Parameters.AddWithValue("@det_repuesto", Repuesto);
            Comando.Parameters.AddWithValue("@det_preciounitario", PrecioUnitario);
            Comando.Parameters.AddWithValue("@det_importe", Importe);
            Comando.Parameters.AddWithValue("@det_costom1", costom1);
            Comando.Parameters.AddWithValue("@det_margen", margen);
            Comando.Parameters.AddWithValue("@det_iva", iva);
            Comando.Parameters.AddWithValue("@det_monedanacional", MonedaNacional);
            

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Removes every detail line of the order at once. The class has no per-line delete or
        /// update, so changing one line here means deleting all lines of the order and inserting
        /// the full set again through InsertDetalleOrden.
        /// </summary>
        public bool DeleteDetalleOrden(int IdOrden)
        {
            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand("DELETE FROM tallerordenesdetalle WHERE det_idorden = @det_idorden");
            Comando.Parameters.Add("@det_idorden", System.Data.SqlDbType.Int);
            Comando.Parameters["@det_idorden"].Value = IdOrden;

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Returns every column of every detail line of the order, in no guaranteed order, or an
        /// empty table when the order has no lines.
        /// </summary>
        public DataTable LeerDetalleOrden(int IdOrden)
        {
            string Consulta = "SELECT * FROM tallerordenesdetalle WHERE det_idorden = " + IdOrden.ToString();
            
            return ClassConexion.LeerTablaLocal(Consulta);
        }
        #endregion
        #region Temporales
        /// <summary>
        /// Overwrites tem_ruta1 in the single row with tem_id = 1. The class never inserts into
        /// tallertemporal, so that row must already exist; otherwise the UPDATE affects no rows.
        /// UpdateTemporal2 sets tem_ruta2 of the same row, and the two calls do not depend on each
        /// other.
        /// </summary>
        public bool UpdateTemporal1(string Uno)
        {
            string Consulta = "UPDATE tallertemporal SET tem_ruta1 = @tem_ruta1 " +
                "WHERE tem_id = 1";

            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);
            Comando.Parameters.Add("@tem_ruta1", System.Data.SqlDbType.VarChar);
            Comando.Parameters["@tem_ruta1"].Value = Uno;

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Same fixed row as UpdateTemporal1. Only tem_ruta2 changes, so the value written by
        /// UpdateTemporal1 stays in place.
        /// </summary>
        public bool UpdateTemporal2(string Dos)
        {
            string Consulta = "UPDATE tallertemporal SET tem_ruta2 = @tem_ruta2 " +
                "WHERE tem_id = 1";

            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);
            Comando.Parameters.Add("@tem_ruta2", System.Data.SqlDbType.VarChar);
            Comando.Parameters["@tem_ruta2"].Value = Dos;

            return ClassConexion.EjecutarComandoLocal(Comando);
        }
        #endregion
        #region Orden Predeterminada
        /// <summary>
        /// Looks up the oap_idarticulo stored at a fixed position, where posicion is matched
        /// against oap_id. The int comes straight from LeerIntLocal, so what an absent position
        /// yields is decided by that helper.
        /// </summary>
        public int LeerIdArtPredeterminado(int posicion)
        {
            String Consulta = "SELECT oap_idarticulo FROM tallerordenesarticulospredeterminados WHERE oap_id = " + posicion.ToString();

            return ClassConexion.LeerIntLocal(Consulta);
        }
        #endregion
        #region Contratos
        /// <summary>
        /// Writes one contract row. There is no id or key parameter, and every field except the
        /// three dates travels as text, including Hora and KmsRecorridos, so no numeric check
        /// happens here. The Cidad argument fills adh_ciudad, and Serie fills adh_numerodeserie.
        /// </summary>
        public bool InsertContrato(string NombreCliente, string Direccion, string Colonia, string RFC, string Telefono,
            string Cidad, string NumeroContrato, DateTime Fecha, DateTime FechaRecibido, DateTime FechaEntrega, string Hora,
            string Marca, string Modelo, string Color, string Placas, string Serie, string Tipo, string NumeroEconomico, 
            string KmsRecorridos, string Planta, string Observaciones, string Diagnostico, string Consecuencias, 
            string TrabajoSolicitado)
        {
            string Consulta = "INSERT tallercontratos (adh_nombrecliente, adh_direccion, adh_colonia, adh_rfc, adh_telefono, adh_ciudad, " +
                "adh_numerocontrato, adh_fecha, adh_fecharecibido, adh_fechaentrega, adh_hora, " +
                "adh_marca, adh_modelo, adh_color, adh_placas, adh_numerodeserie, " +
                "adh_tipo, adh_numeroeconomico, adh_kmsrecorridos, adh_planta, " +
                "adh_observaciones, adh_diagnostico, adh_consecuencias, adh_trabajosolicitado) " +
                "VALUES (@adh_nombrecliente, @adh_direccion, @adh_colonia, @adh_rfc, @adh_telefono, @adh_ciudad, " +
                "@adh_numerocontrato, @adh_fecha, @adh_fecharecibido, @adh_fechaentrega, @adh_hora, " +
                "@adh_marca, @adh_modelo, @adh_color, @adh_placas, @adh_numerodeserie, " +
                "@adh_tipo, @adh_numeroeconomico, @adh_kmsrecorridos, @adh_planta, " +
                "@adh_observaciones, @adh_diagnostico, @adh_consecuencias, @adh_trabajosolicitado)";

            // Fecha, FechaRecibido and FechaEntrega are declared as SqlDbType.Date below, so any
            // time in those DateTime values is dropped. Hora is stored separately as text.
            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);

            Comando.Parameters.Add("@adh_nombrecliente", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@adh_direccion", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@adh_colonia", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@adh_rfc", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@adh_telefono", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@adh_ciudad", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@adh_numerocontrato", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@adh_fecha", System.Data.SqlDbType.Date);
            Comando.Parameters.Add("@adh_fecharecibido", System.Data.SqlDbType.Date);
            Comando.Parameters.Add("@adh_fechaentrega", System.Data.SqlDbType.Date);
            Comando.Parameters.Add("@adh_hora", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@adh_marca", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@adh_modelo", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@adh_color", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@adh_placas", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@adh_numerodeserie", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@adh_tipo", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@adh_numeroeconomico", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@adh_kmsrecorridos", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@adh_planta", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@adh_observaciones", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@adh_diagnostico", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@adh_consecuencias", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@adh_trabajosolicitado", System.Data.SqlDbType.VarChar);

            Comando.Parameters["@adh_nombrecliente"].Value = NombreCliente;
            Comando.Parameters["@adh_direccion"].Value = Direccion;
            Comando.Parameters["@adh_colonia"].Value = Colonia;
            Comando.Parameters["@adh_rfc"].Value = RFC;
            Comando.Parameters["@adh_telefono"].Value = Telefono;
            Comando.Parameters["@adh_ciudad"].Value = Cidad;
            Comando.Parameters["@adh_numerocontrato"].Value = NumeroContrato;
            Comando.Parameters["@adh_fecha"].Value = Fecha;
            Comando.Parameters["@adh_fecharecibido"].Value = FechaRecibido;
            Comando.Parameters["@adh_fechaentrega"].Value = FechaEntrega;
            Comando.Parameters["@adh_hora"].Value = Hora;
            Comando.Parameters["@adh_marca"].Value = Marca;
            Comando.Parameters["@adh_modelo"].Value = Modelo;
            Comando.Parameters["@adh_color"].Value = Color;
            Comando.Parameters["@adh_placas"].Value = Placas;
            Comando.Parameters["@adh_numerodeserie"].Value = Serie;
            Comando.Parameters["@adh_tipo"].Value = Tipo;
            Comando.Parameters["@adh_numeroeconomico"].Value = NumeroEconomico;
            Comando.Parameters["@adh_kmsrecorridos"].Value = KmsRecorridos;
            Comando.Parameters["@adh_planta"].Value = Planta;
            Comando.Parameters["@adh_observaciones"].Value = Observaciones;
            Comando.Parameters["@adh_diagnostico"].Value = Diagnostico;
            Comando.Parameters["@adh_consecuencias"].Value = Consecuencias;
            Comando.Parameters["@adh_trabajosolicitado"].Value = TrabajoSolicitado;

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Empties tallercontratos entirely. Contracts have no key column here, so this is the only
        /// way the class removes them, and LeerContratos returns an empty table until
        /// InsertContrato runs again.
        /// </summary>
        public bool DeleteContratos()
        {
            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand("DELETE FROM tallercontratos");
            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Returns every stored contract with all columns, in no guaranteed order.
        /// </summary>
        public DataTable LeerContratos()
        {
            string Consulta = "SELECT * FROM tallercontratos";
            return ClassConexion.LeerTablaLocal(Consulta);
        }
        #endregion
        #region Checklist
        /// <summary>
        /// Stores one checklist row of twelve values matched by position: Uno goes to ext_1 and
        /// Doce to ext_12. The parameters are TinyInt, so each value must lie between 0 and 255. An
        /// int such as 300 or -1 cannot be converted, and the command fails when it is executed.
        /// </summary>
        public bool InsertExteriores(int Uno, int Dos, int Tres, int Cuatro, int Cinco, int Seis, int Siete, int Ocho, int Nueve, int Diez, int Once, int Doce)
        {
            string Consulta = "INSERT tallerexteriores (ext_1, ext_2, ext_3, ext_4, ext_5, ext_6, " +
                "ext_7, ext_8, ext_9, ext_10, ext_11, ext_12) " +
                "VALUES (@ext_1, @ext_2, @ext_3, @ext_4, @ext_5, @ext_6, " +
                "@ext_7, @ext_8, @ext_9, @ext_10, @ext_11, @ext_12)";

            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);

            Comando.Parameters.Add("@ext_1", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@ext_2", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@ext_3", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@ext_4", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@ext_5", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@ext_6", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@ext_7", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@ext_8", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@ext_9", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@ext_10", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@ext_11", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@ext_12", System.Data.SqlDbType.TinyInt);
            
            Comando.Parameters["@ext_1"].Value = Uno;
            Comando.Parameters["@ext_2"].Value = Dos;
            Comando.Parameters["@ext_3"].Value = Tres;
            Comando.Parameters["@ext_4"].Value = Cuatro;
            Comando.Parameters["@ext_5"].Value = Cinco;
            Comando.Parameters["@ext_6"].Value = Seis;
            Comando.Parameters["@ext_7"].Value = Siete;
            Comando.Parameters["@ext_8"].Value = Ocho;
            Comando.Parameters["@ext_9"].Value = Nueve;
            Comando.Parameters["@ext_10"].Value = Diez;
            Comando.Parameters["@ext_11"].Value = Once;
            Comando.Parameters["@ext_12"].Value = Doce;
            
            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Clears all rows, since the table has no order column here. tallerexteriores,
        /// tallerinteriores, talleraccesorios and tallercomponentes each have this same whole-table
        /// delete, insert and read set.
        /// </summary>
        public bool DeleteExteriores()
        {
            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand("DELETE FROM tallerexteriores");
            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Returns all stored rows. Several rows appear only if InsertExteriores ran more than once
        /// since the last DeleteExteriores.
        /// </summary>
        public DataTable LeerExteriores()
        {
            string Consulta = "SELECT * FROM tallerexteriores";
            return ClassConexion.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Same scheme as InsertExteriores with thirteen positional values, int_1 to int_13, each
        /// TinyInt and so limited to 0–255.
        /// </summary>
        public bool InsertInteriores(int Uno, int Dos, int Tres, int Cuatro, int Cinco, int Seis, int Siete, int Ocho, int Nueve, int Diez, int Once, int Doce, int Trece)
        {
            string Consulta = "INSERT tallerinteriores (int_1, int_2, int_3, int_4, int_5, int_6, " +
                "int_7, int_8, int_9, int_10, int_11, int_12, int_13) " +
                "VALUES (@int_1, @int_2, @int_3, @int_4, @int_5, @int_6, " +
                "@int_7, @int_8, @int_9, @int_10, @int_11, @int_12, @int_13)";

            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);

            Comando.Parameters.Add("@int_1", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@int_2", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@int_3", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@int_4", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@int_5", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@int_6", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@int_7", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@int_8", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@int_9", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@int_10", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@int_11", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@int_12", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@int_13", System.Data.SqlDbType.TinyInt);

            Comando.Parameters["@int_1"].Value = Uno;
            Comando.Parameters["@int_2"].Value = Dos;
            Comando.Parameters["@int_3"].Value = Tres;
            Comando.Parameters["@int_4"].Value = Cuatro;
            Comando.Parameters["@int_5"].Value = Cinco;
            Comando.Parameters["@int_6"].Value = Seis;
            Comando.Parameters["@int_7"].Value = Siete;
            Comando.Parameters["@int_8"].Value = Ocho;
            Comando.Parameters["@int_9"].Value = Nueve;
            Comando.Parameters["@int_10"].Value = Diez;
            Comando.Parameters["@int_11"].Value = Once;
            Comando.Parameters["@int_12"].Value = Doce;
            Comando.Parameters["@int_13"].Value = Trece;

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Removes every row of tallerinteriores; no filter applies.
        /// </summary>
        public bool DeleteInteriores()
        {
            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand("DELETE FROM tallerinteriores");
            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        public DataTable LeerInteriores()
        {
            string Consulta = "SELECT * FROM tallerinteriores";
            return ClassConexion.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Seven positional TinyInt values for acc_1 to acc_7. Uno fills acc_1 and Siete fills
        /// acc_7, each within 0–255.
        /// </summary>
        public bool InsertAccesorios(int Uno, int Dos, int Tres, int Cuatro, int Cinco, int Seis, int Siete)
        {
            string Consulta = "INSERT talleraccesorios (acc_1, acc_2, acc_3, acc_4, acc_5, acc_6, acc_7) " + 
                "VALUES (@acc_1, @acc_2, @acc_3, @acc_4, @acc_5, @acc_6, @acc_7)";

            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);

            Comando.Parameters.Add("@acc_1", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@acc_2", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@acc_3", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@acc_4", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@acc_5", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@acc_6", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@acc_7", System.Data.SqlDbType.TinyInt);
            
            Comando.Parameters["@acc_1"].Value = Uno;
            Comando.Parameters["@acc_2"].Value = Dos;
            Comando.Parameters["@acc_3"].Value = Tres;
            Comando.Parameters["@acc_4"].Value = Cuatro;
            Comando.Parameters["@acc_5"].Value = Cinco;
            Comando.Parameters["@acc_6"].Value = Seis;
            Comando.Parameters["@acc_7"].Value = Siete;
            
            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        public bool DeleteAccesorios()
        {
            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand("DELETE FROM talleraccesorios");
            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        public DataTable LeerAccesorios()
        {
            string Consulta = "SELECT * FROM talleraccesorios";
            return ClassConexion.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Six positional TinyInt values for com_1 to com_6, with the same 0–255 limit as the other
        /// checklist inserts.
        /// </summary>
        public bool InsertComponentes(int Uno, int Dos, int Tres, int Cuatro, int Cinco, int Seis)
        {
            string Consulta = "INSERT tallercomponentes (com_1, com_2, com_3, com_4, com_5, com_6) " + 
                "VALUES (@com_1, @com_2, @com_3, @com_4, @com_5, @com_6)";

            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);

            Comando.Parameters.Add("@com_1", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@com_2", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@com_3", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@com_4", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@com_5", System.Data.SqlDbType.TinyInt);
            Comando.Parameters.Add("@com_6", System.Data.SqlDbType.TinyInt);
            
            Comando.Parameters["@com_1"].Value = Uno;
            Comando.Parameters["@com_2"].Value = Dos;
            Comando.Parameters["@com_3"].Value = Tres;
            Comando.Parameters["@com_4"].Value = Cuatro;
            Comando.Parameters["@com_5"].Value = Cinco;
            Comando.Parameters["@com_6"].Value = Seis;
            
            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Removes every row of tallercomponentes, with the same whole-table behavior as the other
        /// checklist deletes.
        /// </summary>
        public bool DeleteComponentes()
        {
            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand("DELETE FROM tallercomponentes");
            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        public DataTable LeerComponentes()
        {
            string Consulta = "SELECT * FROM tallercomponentes";
            return ClassConexion.LeerTablaLocal(Consulta);
        }
        #endregion
        #region Materiales
        /// <summary>
        /// Adds a material under a caller-chosen id. SiguienteMaterial computes that id as
        /// MAX(mat_id)+1 but returns it as a string, so the caller converts it before passing it
        /// here. CostoEntrada is stored in mat_costocompra, so the parameter name and the column
        /// name differ.
        /// </summary>
        public bool InsertMaterial(int idmaterial, string Codigo, string Descripcion, 
            string UnidadMedida, decimal CostoEntrada, decimal CostoVenta, decimal Existencia)
        {
            string Consulta = "INSERT tallermateriales (mat_id, mat_codigo, mat_descripcion, mat_unidaddemedida, mat_costocompra, mat_costoventa, mat_existencia) " +
                "VALUES (@mat_id, @mat_codigo, @mat_descripcion, @mat_unidaddemedida, @mat_costocompra, @mat_costoventa, @mat_existencia)";

            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);

            Comando.Parameters.Add("@mat_id", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@mat_codigo", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@mat_descripcion", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@mat_unidaddemedida", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@mat_costocompra", System.Data.SqlDbType.Decimal);
            Comando.Parameters.Add("@mat_costoventa", System.Data.SqlDbType.Decimal);
            Comando.Parameters.Add("@mat_existencia", System.Data.SqlDbType.Decimal);

            Comando.Parameters["@mat_id"].Value = idmaterial;
            Comando.Parameters["@mat_codigo"].Value = Codigo;
            Comando.Parameters["@mat_descripcion"].Value = Descripcion;
            Comando.Parameters["@mat_unidaddemedida"].Value = UnidadMedida;
            Comando.Parameters["@mat_costocompra"].Value = CostoEntrada;
            Comando.Parameters["@mat_costoventa"].Value = CostoVenta;
            Comando.Parameters["@mat_existencia"].Value = Existencia;

            return ClassConexion.EjecutarComandoLocal(Comando);
        }
        /// <summary>
        /// Replaces every field except the id, including mat_existencia. A stock value read earlier
        /// and passed back here therefore overwrites any change UpdateExistencia made in between:
        /// read 10, UpdateExistencia subtracts 3, then this writes 10 again.
        /// </summary>
        public bool UpdateMaterial(int Id, string Codigo, string Descripcion,
            string UnidadMedida, decimal CostoEntrada, decimal CostoVenta, decimal Existencia)
        {
            string Consulta = "UPDATE tallermateriales SET mat_codigo = @mat_codigo, mat_descripcion = @mat_descripcion, mat_unidaddemedida = @mat_unidaddemedida, mat_costocompra = @mat_costocompra, mat_costoventa = @mat_costoventa, mat_existencia = @mat_existencia " +
                "WHERE mat_id = @mat_id";
            
            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);
            Comando.Parameters.Add("@mat_id", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@mat_codigo", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@mat_descripcion", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@mat_unidaddemedida", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@mat_costocompra", System.Data.SqlDbType.Decimal);
            Comando.Parameters.Add("@mat_costoventa", System.Data.SqlDbType.Decimal);
            Comando.Parameters.Add("@mat_existencia", System.Data.SqlDbType.Decimal);
            
            Comando.Parameters["@mat_id"].Value = Id;
            Comando.Parameters["@mat_codigo"].Value = Codigo;
            Comando.Parameters["@mat_descripcion"].Value = Descripcion;
            Comando.Parameters["@mat_unidaddemedida"].Value = UnidadMedida;
            Comando.Parameters["@mat_costocompra"].Value = CostoEntrada;
            Comando.Parameters["@mat_costoventa"].Value = CostoVenta;
            Comando.Parameters["@mat_existencia"].Value = Existencia;

            return ClassConexion.EjecutarComandoLocal(Comando);
        }
        /// <summary>
        /// Removes one material by id. Request lines in tallersolicitudesdetalle store their own
        /// code, description and unit as text instead of mat_id, so those values are unaffected by
        /// this delete.
        /// </summary>
        public bool DeleteMaterial(int Id)
        {
            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand("DELETE FROM tallermateriales WHERE mat_id = @mat_id");
            Comando.Parameters.Add("@mat_id", System.Data.SqlDbType.Int);
            Comando.Parameters["@mat_id"].Value = Id;
            return ClassConexion.EjecutarComandoLocal(Comando);
        }
        /// <summary>
        /// Subtracts Cantidad inside the database rather than writing a computed value, so two
        /// calls each subtracting 2 from a stock of 10 leave 6. A negative Cantidad adds stock, and
        /// nothing here keeps the result from going below zero: a stock of 1 minus 3 stores -2. An
        /// unknown IdMaterial changes no row.
        /// </summary>
        public bool UpdateExistencia(int IdMaterial, decimal Cantidad)
        {
            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand("UPDATE tallermateriales SET mat_existencia = mat_existencia - @mat_existencia WHERE mat_id = @mat_id");
            Comando.Parameters.Add("@mat_id", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@mat_existencia", System.Data.SqlDbType.Decimal);

            Comando.Parameters["@mat_id"].Value = IdMaterial;
            Comando.Parameters["@mat_existencia"].Value = Cantidad;

            return ClassConexion.EjecutarComandoLocal(Comando);
        }
        /// <summary>
        /// Finds a material by exact code and returns its mat_id, or 0 when none matches.
        /// Comparison follows the column's collation, so whether case matters depends on the
        /// database. If several materials share a code, the first row returned is used, and without
        /// ORDER BY which row that is is not fixed.
        /// </summary>
        public int ExisteMaterial(string Codigo)
        {
            int Id = 0;
            // The code is quoted after LimpiarTexto, so a code such as AB'1 becomes 'AB''1' and is
            // compared as the literal AB'1.
            string Consulte = "SELECT mat_id FROM tallermateriales WHERE mat_codigo = '" + LimpiarTexto(Codigo) + "'";
            DataTable Tabla = ClassConexion.LeerTablaLocal(Consulte);

            try
            {
                // An empty result makes Rows[0] throw, and the catch keeps Id at 0; a material
                // stored with id 0 would look missing too.
                Id = Convert.ToInt32(Tabla.Rows[0]["mat_id"]);
            }
            catch (Exception)
            {
                // Si no existe el material regresa Id = 0
            }
            
            return Id;
        }
        /// <summary>
        /// Same MAX+1 rule as SiguienteOrden: an empty table gives 1, and ids 1 to 5 give 6. The
        /// result is returned as text.
        /// </summary>
        public string SiguienteMaterial()
        {
            string Consulta = "SELECT ISNULL(MAX(mat_id),0) + 1 as mat_id FROM tallermateriales";
            return ClassConexion.LeerStringLocal(Consulta, false);
        }

        /// <summary>
        /// Highest mat_id, or 0 on an empty table; one less than what SiguienteMaterial would give
        /// against the same data.
        /// </summary>
        public int UltimoMaterial()
        {
            string Consulta = "SELECT ISNULL(MAX(mat_id),0) as mat_id FROM tallermateriales";
            return ClassConexion.LeerIntLocal(Consulta);
        }

        /// <summary>
        /// Returns at most ten materials whose code or description starts with Letra. With no ORDER
        /// BY, which ten come back when more match is up to SQL Server.
        /// </summary>
        public DataTable BuscarMateriales(string Letra)
        {
            string Consulta = "SELECT TOP 10 ";
            Consulta += "mat_id, ";
            Consulta += "mat_codigo, ";
            Consulta += "mat_descripcion, ";
            Consulta += "mat_unidaddemedida, ";
            Consulta += "mat_costocompra, ";
            Consulta += "mat_costoventa, ";
            Consulta += "mat_existencia ";
            Consulta += "FROM tallermateriales ";
            // Both LIKE tests use the same cleaned prefix. An empty or null Letra becomes '%' on
            // both, which matches any material with a non-null code or description.
            Consulta += "WHERE (mat_codigo LIKE '" + LimpiarTexto(Letra) + "%' OR mat_descripcion LIKE '" + LimpiarTexto(Letra) + "%')";
            
            return ClassConexion.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Returns every column of the material with that id, or an empty table when none exists.
        /// </summary>
        public DataTable LeerMateriales(int IdMaterial)
        {
            string Consulta = "SELECT * FROM tallermateriales WHERE mat_id = " + IdMaterial.ToString();
            return ClassConexion.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Overload without an id that returns every material, sorted by description in ascending
        /// order.
        /// </summary>
        public DataTable LeerMateriales()
        {
            string Consulta = "SELECT * FROM tallermateriales ORDER BY mat_descripcion ASC";
            return ClassConexion.LeerTablaLocal(Consulta);
        }

        #endregion
        #region Solicitudes
        /// <summary>
        /// Creates the header of a supply request for an order and a carrocero, with totals the
        /// caller has already summed. The lines go separately through InsertDetalleSolicitud with
        /// the same idsolicitud, which SiguienteSolicitud computes as MAX(sol_id)+1. Comentarios is
        /// sent as SqlDbType.Text, the only Text parameter in this class.
        /// </summary>
        public bool InsertSolicitud(int idsolicitud, int IdOrden, DateTime Fecha, int IdCarrocero, string NombreCarrocero,
            decimal CostoCompra, decimal CostoVenta, string Comentarios)
        {
            string Consulta = "INSERT tallersolicitudes (sol_id, sol_idorden, sol_fecha, sol_idcarrocero, sol_nombrecarrocero, sol_totalcompra, sol_totalventa, sol_comentarios) " +
                "VALUES (@sol_id, @sol_idorden, @sol_fecha, @sol_idcarrocero, @sol_nombrecarrocero, @sol_totalcompra, @sol_totalventa, @sol_comentarios)";

            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);

            Comando.Parameters.Add("@sol_id", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@sol_idorden", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@sol_fecha", System.Data.SqlDbType.Date);
            Comando.Parameters.Add("@sol_idcarrocero", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@sol_nombrecarrocero", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@sol_totalcompra", System.Data.SqlDbType.Decimal);
            Comando.Parameters.Add("@sol_totalventa", System.Data.SqlDbType.Decimal);
            Comando.Parameters.Add("@sol_comentarios", System.Data.SqlDbType.Text);

            Comando.Parameters["@sol_id"].Value = idsolicitud;
            Comando.Parameters["@sol_idorden"].Value = IdOrden;
            Comando.Parameters["@sol_fecha"].Value = Fecha;
            Comando.Parameters["@sol_idcarrocero"].Value = IdCarrocero;
            Comando.Parameters["@sol_nombrecarrocero"].Value = NombreCarrocero;
            Comando.Parameters["@sol_totalcompra"].Value = CostoCompra;
            Comando.Parameters["@sol_totalventa"].Value = CostoVenta;
            Comando.Parameters["@sol_comentarios"].Value = Comentarios;

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Removes only the header row. Its lines in tallersolicitudesdetalle are removed by
        /// DeleteDetalleSolicitud with the same id, which this method does not call.
        /// </summary>
        public bool DeleteSolicitud(int IdSolicitud)
        {
            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand("DELETE FROM tallersolicitudes WHERE sol_id = @sol_id");
            Comando.Parameters.Add("@sol_id", System.Data.SqlDbType.Int);
            Comando.Parameters["@sol_id"].Value = IdSolicitud;

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Next request id as MAX(sol_id)+1, or 1 on an empty table, returned as an int.
        /// </summary>
        public int SiguienteSolicitud()
        {
            string Consulta = "SELECT ISNULL(MAX(sol_id),0) + 1 as sol_id FROM tallersolicitudes";
            return ClassConexion.LeerIntLocal(Consulta);
        }

        /// <summary>
        /// Same query as SiguienteSolicitud, read through LeerStringLocal so the caller gets text.
        /// </summary>
        public string SiguienteSolicitudStr()
        {
            string Consulta = "SELECT ISNULL(MAX(sol_id),0) + 1 as sol_id FROM tallersolicitudes";
            return ClassConexion.LeerStringLocal(Consulta, false);
        }

        /// <summary>
        /// Highest sol_id, or 0 on an empty table.
        /// </summary>
        public int UltimaSolicitud()
        {
            string Consulta = "SELECT ISNULL(MAX(sol_id),0) as sol_id FROM tallersolicitudes";
            return ClassConexion.LeerIntLocal(Consulta);
        }

        public DataTable LeerSolicitud(int IdSolicitud)
        {
            // Returns all columns of one request header. Its lines come from
            // LeerDetalleSolicitudId with the same id.
            string Consulta = "SELECT * FROM tallersolicitudes WHERE sol_id = " + IdSolicitud.ToString();
            return ClassConexion.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Like BuscarOrdenes, but a numeric Letra is matched both as a request id and as an order
        /// id. Results are capped at 100 rows, with the highest request id first.
        /// </summary>
        public DataTable BuscarSolicitudes(string Letra)
        {
            int Id = 0;

            try
            {
                // Non-numeric, empty or out-of-range text throws and is caught, leaving Id 0; a
                // null Letra gives 0 without throwing.
                Id = Convert.ToInt32(Letra);
            }
            catch (Exception)
            {
                // Si no hay Id, entonces continua con 0
            }

            string Consulta = "SELECT TOP 100 ";
            Consulta += "sol_id, ";
            Consulta += "sol_idorden, ";
            Consulta += "sol_fecha, ";
            Consulta += "sol_nombrecarrocero, ";
            Consulta += "sol_totalcompra, ";
            Consulta += "sol_totalventa, ";
            Consulta += "sol_comentarios ";
            Consulta += "FROM tallersolicitudes ";
            // Letra 12 returns request 12, every request for order 12 and any carrocero name
            // starting with 12. Letra Ruiz leaves Id 0, so the id tests only match rows stored
            // with 0, and the name prefix does the work.
            Consulta += "WHERE sol_id = " + Id.ToString() + " OR sol_idorden = " + Id.ToString() + " OR sol_nombrecarrocero LIKE '" + LimpiarTexto(Letra) + "%' ";
            Consulta += "ORDER BY sol_id DESC";

            return ClassConexion.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Adds one line to a request and repeats the order id, so LeerDetalleSolicitudIdOrden can
        /// gather lines across every request of an order. The material is stored by code,
        /// description and unit as text, not by mat_id. CostoCompra and CostoVenta are per-line
        /// values stored as given.
        /// </summary>
        public bool InsertDetalleSolicitud(int IdSolicitud, int IdOrden, decimal Cantidad, string Codigo,
            string Descripcion, string UnidadMedida, decimal CostoCompra, decimal CostoVenta)
        {
            string Consulta = "INSERT tallersolicitudesdetalle (dsol_idsolicitud, dsol_idorden, dsol_cantidad, dsol_codigo, dsol_descripcion, dsol_unidadmedida, dsol_costocompra, dsol_costoventa) " +
                "VALUES (@dsol_idsolicitud, @dsol_idorden, @dsol_cantidad, @dsol_codigo, @dsol_descripcion, @dsol_unidadmedida, @dsol_costocompra, @dsol_costoventa)";

            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);

            Comando.Parameters.Add("@dsol_idsolicitud", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@dsol_idorden", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@dsol_cantidad", System.Data.SqlDbType.Decimal);
            Comando.Parameters.Add("@dsol_codigo", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@dsol_descripcion", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@dsol_unidadmedida", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@dsol_costocompra", System.Data.SqlDbType.Decimal);
            Comando.Parameters.Add("@dsol_costoventa", System.Data.SqlDbType.Decimal);

            Comando.Parameters["@dsol_idsolicitud"].Value = IdSolicitud;
            Comando.Parameters["@dsol_idorden"].Value = IdOrden;
            Comando.Parameters["@dsol_cantidad"].Value = Cantidad;
            Comando.Parameters["@dsol_codigo"].Value = Codigo;
            Comando.Parameters["@dsol_descripcion"].Value = Descripcion;
            Comando.Parameters["@dsol_unidadmedida"].Value = UnidadMedida;
            Comando.Parameters["@dsol_costocompra"].Value = CostoCompra;
            Comando.Parameters["@dsol_costoventa"].Value = CostoVenta;
            
            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Removes every line of the request at once; lines of other requests for the same order
        /// are untouched.
        /// </summary>
        public bool DeleteDetalleSolicitud(int IdSolicitud)
        {
            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand("DELETE FROM tallersolicitudesdetalle WHERE dsol_idsolicitud = @dsol_idsolicitud");
            Comando.Parameters.Add("@dsol_idsolicitud", System.Data.SqlDbType.Int);
            Comando.Parameters["@dsol_idsolicitud"].Value = IdSolicitud;

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Lines of a single request, selected by dsol_idsolicitud.
        /// </summary>
        public DataTable LeerDetalleSolicitudId(int IdSolicitud)
        {
            string Consulta = "SELECT * FROM tallersolicitudesdetalle WHERE dsol_idsolicitud = " + IdSolicitud.ToString();
            return ClassConexion.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Lines of all requests that belong to one order, selected by the dsol_idorden copy
        /// written at insert.
        /// </summary>
        public DataTable LeerDetalleSolicitudIdOrden(int IdOrden)
        {
            string Consulta = "SELECT * FROM tallersolicitudesdetalle WHERE dsol_idorden = " + IdOrden.ToString();
            return ClassConexion.LeerTablaLocal(Consulta);
        }
        #endregion
        #region Cheque
        /// <summary>
        /// Records a cheque under a caller-chosen id, which SiguienteCheque computes as
        /// MAX(che_id)+1. CantidadLetra is stored next to Cantidad as given, with no check that the
        /// two agree.
        /// </summary>
        public bool InsertCheque(int idcheque, string Folio, DateTime Fecha, string Banco, decimal Cantidad, 
            string CantidadLetra, string Nombre, string Factura, string Concepto, string Observacion)
        {
            string Consulta = "INSERT tallercheques " +
                "(che_id, che_folio, che_fecha, che_banco, " +
                "che_cantidad, che_cantidadletra, che_nombre, " +
                "che_factura, che_concepto, che_observacion) " +
                "VALUES " +
                "(@che_id, @che_folio, @che_fecha, @che_banco, " +
                "@che_cantidad, @che_cantidadletra, @che_nombre, " +
                "@che_factura, @che_concepto, @che_observacion)";

            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);

            Comando.Parameters.Add("@che_id", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@che_folio", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@che_fecha", System.Data.SqlDbType.Date);
            Comando.Parameters.Add("@che_banco", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@che_cantidad", System.Data.SqlDbType.Decimal);
            Comando.Parameters.Add("@che_cantidadletra", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@che_nombre", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@che_factura", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@che_concepto", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@che_observacion", System.Data.SqlDbType.VarChar);

            Comando.Parameters["@che_id"].Value = idcheque;
            Comando.Parameters["@che_folio"].Value = Folio;
            Comando.Parameters["@che_fecha"].Value = Fecha;
            Comando.Parameters["@che_banco"].Value = Banco;
            Comando.Parameters["@che_cantidad"].Value = Cantidad;
            Comando.Parameters["@che_cantidadletra"].Value = CantidadLetra;
            Comando.Parameters["@che_nombre"].Value = Nombre;
            Comando.Parameters["@che_factura"].Value = Factura;
            Comando.Parameters["@che_concepto"].Value = Concepto;
            Comando.Parameters["@che_observacion"].Value = Observacion;

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Deletes by id with the integer written into the statement text instead of a parameter.
        /// Both forms compare the same integer value, and an unknown id removes nothing.
        /// </summary>
        public bool DeleteCheque(int IdCheque)
        {
            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand("DELETE FROM tallercheques WHERE che_id = " + IdCheque.ToString());
            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// MAX(che_id)+1, or 1 on an empty table.
        /// </summary>
        public int SiguienteCheque()
        {
            string Consulta = "SELECT ISNULL(MAX(che_id),0) + 1 as che_id FROM tallercheques";
            return ClassConexion.LeerIntLocal(Consulta);
        }

        /// <summary>
        /// Highest che_id, or 0 on an empty table.
        /// </summary>
        public int UltimoCheque()
        {
            string Consulta = "SELECT ISNULL(MAX(che_id),0) as che_id FROM tallercheques";
            return ClassConexion.LeerIntLocal(Consulta);
        }

        /// <summary>
        /// Overload by id that returns the one matching cheque, or an empty table.
        /// </summary>
        public DataTable LeerCheques(int IdCheque)
        {
            string Consulta = "SELECT ";
            Consulta += "che_id, ";
            Consulta += "che_folio, ";
            Consulta += "che_fecha, ";
            Consulta += "che_banco, ";
            Consulta += "che_cantidad, ";
            Consulta += "che_cantidadletra, ";
            Consulta += "che_nombre, ";
            Consulta += "che_factura, ";
            Consulta += "che_concepto, ";
            Consulta += "che_observacion ";
            Consulta += "FROM tallercheques ";
            Consulta += "WHERE che_id = " + IdCheque.ToString();

            return ClassConexion.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Overload by text that searches by folio or name prefix. It returns up to 500 cheques
        /// sorted alphabetically by che_nombre, so cheques with the same name appear together, with
        /// no fixed order among them.
        /// </summary>
        public DataTable LeerCheques(string Buscando)
        {
            string Consulta = "SELECT TOP 500 ";
            Consulta += "che_id, ";
            Consulta += "che_folio, ";
            Consulta += "che_fecha, ";
            Consulta += "che_banco, ";
            Consulta += "che_cantidad, ";
            Consulta += "che_cantidadletra, ";
            Consulta += "che_nombre, ";
            Consulta += "che_factura, ";
            Consulta += "che_concepto, ";
            Consulta += "che_observacion ";
            Consulta += "FROM tallercheques ";
            // The cleaned text serves as the prefix for both columns. An empty value becomes '%',
            // which lists the first 500 cheques by name.
            Consulta += "WHERE (che_folio LIKE '" + LimpiarTexto(Buscando) + "%' OR che_nombre LIKE '" + LimpiarTexto(Buscando) + "%') ";
            Consulta += " ORDER BY che_nombre ASC";

            return ClassConexion.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Returns the first Rango cheques in alphabetical order of che_nombre, not the most recent
        /// ones. Rango 0 returns no rows.
        /// </summary>
        public DataTable LeerRangoCheques(int Rango)
        {
            // The count is written into the TOP clause itself, so Rango 20 produces SELECT TOP 20
            // che_id, ... .
            string Consulta = "SELECT TOP " + Rango.ToString();
            // The leading space keeps the count apart from the first column; without it Rango 20
            // would produce TOP 20che_id.
            Consulta += " che_id, ";
            Consulta += "che_folio, ";
            Consulta += "che_fecha, ";
            Consulta += "che_banco, ";
            Consulta += "che_cantidad, ";
            Consulta += "che_cantidadletra, ";
            Consulta += "che_nombre, ";
            Consulta += "che_factura, ";
            Consulta += "che_concepto, ";
            Consulta += "che_observacion ";
            Consulta += "FROM tallercheques ";
            Consulta += " ORDER BY che_nombre ASC";

            return ClassConexion.LeerTablaLocal(Consulta);
        }

        /// <summary>
        /// Adds a bank under the id from SiguienteBanco; only the name is stored with it.
        /// </summary>
        public bool InsertBanco(int idbanco, string Banco)
        {
            string Consulta = "INSERT tallerbancos (ban_id, ban_nombre) " +
                "VALUES (@ban_id, @ban_nombre)";

            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);

            Comando.Parameters.Add("@ban_id", System.Data.SqlDbType.Int);
            Comando.Parameters.Add("@ban_nombre", System.Data.SqlDbType.VarChar);

            Comando.Parameters["@ban_id"].Value = idbanco;
            Comando.Parameters["@ban_nombre"].Value = Banco;

            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Since the only bank delete clears the table, MAX(ban_id) falls back to 0 afterwards, and
        /// SiguienteBanco starts again at 1.
        /// </summary>
        public bool DeleteBancos() // Actualmente solo estamos borrando toda la tabla
        {
            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand("DELETE FROM tallerbancos");
            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// MAX(ban_id)+1, or 1 on an empty table, for example right after DeleteBancos.
        /// </summary>
        public int SiguienteBanco()
        {
            string Consulta = "SELECT ISNULL(MAX(ban_id),0) + 1 as ban_id FROM tallerbancos";
            return ClassConexion.LeerIntLocal(Consulta);
        }

        /// <summary>
        /// Highest ban_id, or 0 on an empty table.
        /// </summary>
        public int UltimoBanco()
        {
            string Consulta = "SELECT ISNULL(MAX(ban_id),0) as ban_id FROM tallerbancos";
            return ClassConexion.LeerIntLocal(Consulta);
        }

        /// <summary>
        /// Returns only the names, sorted alphabetically, without ids. Two banks inserted with the
        /// same name appear twice.
        /// </summary>
        public DataTable LeerBancos()
        {
            string Consulta = "SELECT ban_nombre ";
            Consulta += "FROM tallerbancos ";
            Consulta += "ORDER BY ban_nombre ASC";

            return ClassConexion.LeerTablaLocal(Consulta);
        }
        #endregion
        #region Recibos
        /// <summary>
        /// Writes one receipt row without any id parameter. Folio, KmsRecorridos and
        /// NumeroEconomico are all text, so no numeric check happens here. Fecha is a Date
        /// parameter, which drops any time of day, and Serie fills rec_numerodeserie.
        /// </summary>
        public bool InsertRecibos(string Folio, DateTime Fecha, string NombreCliente, decimal Cantidad, string CantidadLetra,
            string Concepto, string Marca, string Modelo, string Color, string Placas, string Serie, string Tipo, 
            string NumeroEconomico, string KmsRecorridos, string Planta)
        {
            string Consulta = "INSERT tallerrecibos (rec_folio, rec_fecha, " +
                "rec_nombrecliente, rec_cantidad, rec_cantidadletra, rec_concepto, " +
                "rec_marca, rec_modelo, rec_color, rec_placas, rec_numerodeserie, " +
                "rec_tipo, rec_numeroeconomico, rec_kmsrecorridos, rec_planta) " +
                "VALUES (@rec_folio, @rec_fecha, " +
                "@rec_nombrecliente, @rec_cantidad, @rec_cantidadletra, @rec_concepto, " +
                "@rec_marca, @rec_modelo, @rec_color, @rec_placas, @rec_numerodeserie, " +
                "@rec_tipo, @rec_numeroeconomico, @rec_kmsrecorridos, @rec_planta)";

            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand(Consulta);

            Comando.Parameters.Add("@rec_folio", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@rec_fecha", System.Data.SqlDbType.Date);
            Comando.Parameters.Add("@rec_nombrecliente", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@rec_cantidad", System.Data.SqlDbType.Decimal);
            Comando.Parameters.Add("@rec_cantidadletra", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@rec_concepto", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@rec_marca", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@rec_modelo", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@rec_color", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@rec_placas", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@rec_numerodeserie", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@rec_tipo", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@rec_numeroeconomico", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@rec_kmsrecorridos", System.Data.SqlDbType.VarChar);
            Comando.Parameters.Add("@rec_planta", System.Data.SqlDbType.VarChar);

            Comando.Parameters["@rec_folio"].Value = Folio;
            Comando.Parameters["@rec_fecha"].Value = Fecha;
            Comando.Parameters["@rec_nombrecliente"].Value = NombreCliente;
            Comando.Parameters["@rec_cantidad"].Value = Cantidad;
            Comando.Parameters["@rec_cantidadletra"].Value = CantidadLetra;
            Comando.Parameters["@rec_concepto"].Value = Concepto;
            Comando.Parameters["@rec_marca"].Value = Marca;
            Comando.Parameters["@rec_modelo"].Value = Modelo;
            Comando.Parameters["@rec_color"].Value = Color;
            Comando.Parameters["@rec_placas"].Value = Placas;
            Comando.Parameters["@rec_numerodeserie"].Value = Serie;
            Comando.Parameters["@rec_tipo"].Value = Tipo;
            Comando.Parameters["@rec_numeroeconomico"].Value = NumeroEconomico;
            Comando.Parameters["@rec_kmsrecorridos"].Value = KmsRecorridos;
            Comando.Parameters["@rec_planta"].Value = Planta;
            
            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Empties tallerrecibos entirely. Receipts have no key here, so this is the only way the
        /// class removes them.
        /// </summary>
        public bool DeleteRecibos()
        {
            System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand("DELETE FROM tallerrecibos");
            return ClassConexion.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Returns every stored receipt with all columns. SELECT * has no ORDER BY, so the row
        /// order is not guaranteed.
        /// </summary>
        public DataTable LeerRecibos()
        {
            string Consulta = "SELECT * FROM tallerrecibos";
            return ClassConexion.LeerTablaLocal(Consulta);
        }
        #endregion
    }
}
