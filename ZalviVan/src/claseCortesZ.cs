/*
 * Routes read requests about Z cuts to one of two backing objects, choosing on each call from the
 * static flag claseTemporal.NubeAmazon. When the flag is true the call goes to the
 * claseCortesZNubeMy instance; otherwise it goes to the claseCortesZNube instance. Each routing
 * method passes its arguments on unchanged and in the same order to the member of the same name,
 * and returns that member's DataTable or Decimal without looking at it. The flag is read at call
 * time, not cached, so changing it affects the very next call, and two calls in a row can reach
 * different backends. DeleteCorteZ is the exception: it only builds a DELETE statement as text.
 */
using System;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// The only fields are the two delegate instances, and there is no constructor logic. Each new
    /// claseCortesZ therefore allocates one object of each backing class, even though a given call
    /// uses only one of them.
    /// </summary>
    public class claseCortesZ
    {
        /// <summary>
        /// This is the target whenever claseTemporal.NubeAmazon is false. It is created by the
        /// field initializer, so it exists from construction whatever the flag says.
        /// </summary>
        claseCortesZNube ClassCz = new claseCortesZNube();
        /// <summary>
        /// This is the target whenever claseTemporal.NubeAmazon is true. It is built eagerly, like
        /// ClassCz, and lives as long as this instance.
        /// </summary>
        claseCortesZNubeMy ClassCzMy = new claseCortesZNubeMy();

        /// <summary>
        /// Returns SQL text only: it opens no connection, does not consult the NubeAmazon flag and
        /// runs nothing, so the caller must execute the string itself. The parameters arrive as
        /// idsucursal, idterminal, idcortez, but the placeholders below use a different order.
        /// </summary>
        public String DeleteCorteZ(int idsucursal, int idterminal, int idcortez)
        {
            String cadenasql;

            // The pieces are joined with a trailing space on one and a leading space on the next,
            // so each AND follows two spaces. SQL treats that as ordinary whitespace, so the text
            // still parses as one WHERE clause with three ANDed equality tests.
            cadenasql = "DELETE FROM cortesz " +
                         "WHERE corz_id = {0} " +
                         " AND corz_idsucursal = {1} " +
                         " AND corz_idterminal = {2} ";
            // {0} takes idcortez, {1} takes idsucursal and {2} takes idterminal. For example,
            // DeleteCorteZ(1, 2, 30) yields "DELETE FROM cortesz WHERE corz_id = 30  AND
            // corz_idsucursal = 1  AND corz_idterminal = 2 ". All three are ints, so reordering
            // these Format arguments would still compile but would name a different row.
            cadenasql = String.Format(cadenasql, idcortez, idsucursal, idterminal);
            return cadenasql;
        }
        /// <summary>
        /// Takes only idsucursal and idterminal, with no cut id. Both are handed to the chosen
        /// delegate, and its table is returned exactly as received.
        /// </summary>
        public DataTable LeerCorteZMaximo(int idsucursal, int idterminal)
        {
            DataTable dt = new DataTable();

            // The flag is checked here on every call. If claseTemporal.NubeAmazon is toggled while
            // the program runs, the next call to this method follows the new value.
            if (claseTemporal.NubeAmazon)
                dt = ClassCzMy.LeerCorteZMaximo(idsucursal, idterminal);
            else
                dt = ClassCz.LeerCorteZMaximo(idsucursal, idterminal);
            return dt;
        }

        /// <summary>
        /// Same routing as LeerCorteZMaximo, with idcortez added as a third key. The three ints go
        /// through in declared order to the same-named member of whichever class the flag selects.
        /// </summary>
        public DataTable LeerCorteZSingle(int idsucursal, int idterminal, int idcortez)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassCzMy.LeerCorteZSingle(idsucursal, idterminal, idcortez);
            else
                dt = ClassCz.LeerCorteZSingle(idsucursal, idterminal, idcortez);
            return dt;
        }

        /// <summary>
        /// Chosen by overload resolution when the third and fourth arguments are ints. anio and mes
        /// are forwarded without range checks, so a month of 0 or 13 reaches the delegate as given.
        /// </summary>
        public DataTable LeerCortesZ(int idsucursal, int idterminal, int anio, int mes)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassCzMy.LeerCortesZ(idsucursal, idterminal, anio, mes);
            else
                dt = ClassCz.LeerCortesZ(idsucursal, idterminal, anio, mes);
            return dt;
        }

        /// <summary>
        /// Selected because the third argument is a string and the fourth a bool. Here inicio and
        /// tamanio are ints, unlike the DateTime inicio of the next overload, so the argument types
        /// decide which backend member runs.
        /// </summary>
        public DataTable LeerCortesZ(int idsucursal, int idterminal, string letra, Boolean limite, int inicio, int tamanio)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassCzMy.LeerCortesZ(idsucursal, idterminal, letra, limite, inicio, tamanio);
            else
                dt = ClassCz.LeerCortesZ(idsucursal, idterminal, letra, limite, inicio, tamanio);
            return dt;
        }

        /// <summary>
        /// Date-range overload. inicio and fin are forwarded untouched: nothing here checks that
        /// inicio precedes fin or removes the time-of-day part.
        /// </summary>
        public DataTable LeerCortesZ(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassCzMy.LeerCortesZ(idsucursal, idterminal, inicio,fin);
            else
                dt = ClassCz.LeerCortesZ(idsucursal, idterminal, inicio, fin);
            return dt;
        }

        /// <summary>
        /// Five-int overload that adds idcla1 and idcla2 after idcortez. Every argument is an int,
        /// so swapping idcla1 and idcla2 at a call site compiles and sends the swapped values to
        /// the delegate.
        /// </summary>
        public DataTable LeerArticulosZ(int idsucursal, int idterminal, int idcortez, int idcla1, int idcla2)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassCzMy.LeerArticulosZ(idsucursal, idterminal, idcortez, idcla1, idcla2);
            else
                dt = ClassCz.LeerArticulosZ(idsucursal, idterminal, idcortez, idcla1, idcla2);
            return dt;
        }

        /// <summary>
        /// Same keys as the five-int overload plus listaarticulos. The string is not parsed or
        /// checked here; its expected format is whatever the delegated member accepts.
        /// </summary>
        public DataTable LeerArticulosZ(int idsucursal, int idterminal, int idcortez,int idcla1,int idcla2, String listaarticulos)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassCzMy.LeerArticulosZ(idsucursal, idterminal, idcortez,idcla1,idcla2, listaarticulos);
            else
                dt = ClassCz.LeerArticulosZ(idsucursal, idterminal, idcortez, idcla1, idcla2, listaarticulos);
            return dt;
        }

        /// <summary>
        /// Three-id overload with no classification ids and no list. It maps to the delegates'
        /// three-argument LeerArticulosZ.
        /// </summary>
        public DataTable LeerArticulosZ(int idsucursal, int idterminal, int idcortez )
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassCzMy.LeerArticulosZ(idsucursal, idterminal, idcortez);
            else
                dt = ClassCz.LeerArticulosZ(idsucursal, idterminal, idcortez);
            return dt;
        }


        /// <summary>
        /// Pairs idcortez with listaarticulos but omits idcla1 and idcla2. C# tells it apart from
        /// the six-argument version by arity, and from the five-int version by the string in fourth
        /// position.
        /// </summary>
        public DataTable LeerArticulosZ(int idsucursal, int idterminal, int idcortez, String listaarticulos)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassCzMy.LeerArticulosZ(idsucursal, idterminal, idcortez, listaarticulos);
            else
                dt = ClassCz.LeerArticulosZ(idsucursal, idterminal, idcortez, listaarticulos);
            return dt;
        }

        /// <summary>
        /// Keyed by the usual three ids. Nothing is computed here; any columns in the returned
        /// table come entirely from the delegate's query.
        /// </summary>
        public DataTable LeerArticulosZUtilidadCla2(int idsucursal, int idterminal, int idcortez)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassCzMy.LeerArticulosZUtilidadCla2(idsucursal, idterminal,idcortez);
            else
                dt = ClassCz.LeerArticulosZUtilidadCla2(idsucursal, idterminal,idcortez);
            return dt;
        }

        /// <summary>
        /// Three-id pass-through. It returns a DataTable, in contrast to LeerCla1Z below, which is
        /// called with the same arguments.
        /// </summary>
        public DataTable LeerCla1ZDiferentes(int idsucursal, int idterminal, int idcortez)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassCzMy.LeerCla1ZDiferentes(idsucursal, idterminal, idcortez);
            else
                dt = ClassCz.LeerCla1ZDiferentes(idsucursal, idterminal, idcortez);
            return dt;
        }

        /// <summary>
        /// Same arguments as LeerCla1ZDiferentes, routed to a differently named delegate member.
        /// Callers choose between the two by name only, since the signatures match.
        /// </summary>
        public DataTable LeerCla1Z(int idsucursal, int idterminal, int idcortez)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassCzMy.LeerCla1Z(idsucursal, idterminal, idcortez);
            else
                dt = ClassCz.LeerCla1Z(idsucursal, idterminal, idcortez);
            return dt;
        }

        /// <summary>
        /// Adds idcla1 after the three ids. It is forwarded in fourth position, matching the
        /// delegate's four-argument member.
        /// </summary>
        public DataTable LeerCla2ZDiferentes(int idsucursal, int idterminal, int idcortez, int idcla1)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassCzMy.LeerCla2ZDiferentes(idsucursal, idterminal, idcortez, idcla1);
            else
                dt = ClassCz.LeerCla2ZDiferentes(idsucursal, idterminal, idcortez, idcla1);
            return dt;
        }

        /// <summary>
        /// The four-argument LeerCla2Z. With idcla1 present, this overload is used instead of the
        /// three-argument one defined next.
        /// </summary>
        public DataTable LeerCla2Z(int idsucursal, int idterminal, int idcortez, int idcla1)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassCzMy.LeerCla2Z(idsucursal, idterminal, idcortez, idcla1);
            else
                dt = ClassCz.LeerCla2Z(idsucursal, idterminal, idcortez, idcla1);
            return dt;
        }

        /// <summary>
        /// The LeerCla2Z overload without idcla1. A call with only three ints resolves here and
        /// reaches the delegates' three-argument LeerCla2Z.
        /// </summary>
        public DataTable LeerCla2Z(int idsucursal, int idterminal, int idcortez)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassCzMy.LeerCla2Z(idsucursal, idterminal, idcortez);
            else
                dt = ClassCz.LeerCla2Z(idsucursal, idterminal, idcortez);
            return dt;
        }

        /// <summary>
        /// Identical shape to the cashier and seller lookups below: three ids in, one DataTable
        /// out, with the backend chosen per call.
        /// </summary>
        public DataTable LeerClientesZ(int idsucursal, int idterminal, int idcortez)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassCzMy.LeerClientesZ(idsucursal, idterminal, idcortez);
            else
                dt = ClassCz.LeerClientesZ(idsucursal, idterminal, idcortez);
            return dt;
        }

        /// <summary>
        /// Three-id pass-through. The table is whatever the selected class returns for this cut.
        /// </summary>
        public DataTable LeerVendedoresZ(int idsucursal, int idterminal, int idcortez)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassCzMy.LeerVendedoresZ(idsucursal, idterminal, idcortez);
            else
                dt = ClassCz.LeerVendedoresZ(idsucursal, idterminal, idcortez);
            return dt;
        }


        /// <summary>
        /// Same routing as LeerVendedoresZ; only the delegate member name differs.
        /// </summary>
        public DataTable LeerCajerosZ(int idsucursal, int idterminal, int idcortez)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
                dt = ClassCzMy.LeerCajerosZ(idsucursal, idterminal, idcortez);
            else
                dt = ClassCz.LeerCajerosZ(idsucursal, idterminal, idcortez);
            return dt;
        }

        /// <summary>
        /// Returns a single Decimal rather than a table. idcla2 and reembolso follow the three ids
        /// in that order, and reembolso is passed as a plain int with no interpretation here.
        /// </summary>
        public Decimal LeerCancelRecCla2Total(int idsucursal, int idterminal, int idcortez, int idcla2, int reembolso)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerCancelRecCla2Total(idsucursal,idterminal,idcortez,idcla2,reembolso);
            else
                resultado = ClassCz.LeerCancelRecCla2Total(idsucursal, idterminal, idcortez, idcla2, reembolso);
            return resultado;
        }

        /// <summary>
        /// Table counterpart keyed only by the three ids, with no idcla2 or reembolso. It uses the
        /// resultado naming that most methods from here on share.
        /// </summary>
        public DataTable LeerCancelRecZUtilidadCla2(int idsucursal, int idterminal, int idcortez)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerCancelRecZUtilidadCla2(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerCancelRecZUtilidadCla2(idsucursal, idterminal, idcortez);
            return resultado;
        }



        /// <summary>
        /// Unlike most methods in this file, the first parameter is idarticulo, not idsucursal. The
        /// delegate receives idarticulo first as well, so callers must keep this order; with six
        /// ints, a misordering still compiles.
        /// </summary>
        public DataTable LeerCancelRecZstx12(int idarticulo,int idsucursal, int idterminal, int idcortez, int idcla1, int idcla2)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerCancelRecZstx12(idarticulo, idsucursal, idterminal, idcortez, idcla1, idcla2);
            else
                resultado = ClassCz.LeerCancelRecZstx12(idarticulo, idsucursal, idterminal, idcortez, idcla1, idcla2);
            return resultado;
        }

        /// <summary>
        /// Same signature and order as LeerCancelRecCla2Total (three ids, idcla2, reembolso),
        /// routed to the LeerDevArt member instead.
        /// </summary>
        public Decimal LeerDevArtCla2Total(int idsucursal, int idterminal, int idcortez, int idcla2, int reembolso)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerDevArtCla2Total(idsucursal, idterminal, idcortez, idcla2, reembolso);
            else
                resultado = ClassCz.LeerDevArtCla2Total(idsucursal, idterminal, idcortez, idcla2, reembolso);
            return resultado;
        }

        /// <summary>
        /// Three-id table lookup that parallels LeerCancelRecZUtilidadCla2, sent to the DevArt
        /// member of the chosen class.
        /// </summary>
        public DataTable LeerDevArtZUtilidadCla2(int idsucursal, int idterminal, int idcortez)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerDevArtZUtilidadCla2(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerDevArtZUtilidadCla2(idsucursal, idterminal, idcortez);
            return resultado;
        }



        /// <summary>
        /// Like LeerCancelRecZstx12, this takes idarticulo first and then the three ids and idcla1,
        /// idcla2. The order is preserved into the delegate call.
        /// </summary>
        public DataTable LeerDevArtZstx12(int idarticulo, int idsucursal, int idterminal, int idcortez, int idcla1, int idcla2)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerDevArtZstx12(idarticulo, idsucursal, idterminal, idcortez, idcla1, idcla2);
            else
                resultado = ClassCz.LeerDevArtZstx12(idarticulo, idsucursal, idterminal, idcortez, idcla1, idcla2);
            return resultado;
        }

        /// <summary>
        /// Three ids in, DataTable out, with no processing between the delegate and the caller.
        /// </summary>
        public DataTable LeerCortesServicio(int idsucursal, int idterminal, int idcortez)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerCortesServicio(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerCortesServicio(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Shares LeerCortesServicio's signature. Because the two names differ only in the Libre
        /// suffix, callers must pick the one whose delegate query they need.
        /// </summary>
        public DataTable LeerCortesServicioLibre(int idsucursal, int idterminal, int idcortez)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerCortesServicioLibre(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerCortesServicioLibre(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Three-id pass-through to the delegate member of the same name. The table comes back
        /// exactly as the delegate returns it.
        /// </summary>
        public DataTable LeerCla1ImpuestosZ(int idsucursal, int idterminal, int idcortez)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerCla1ImpuestosZ(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerCla1ImpuestosZ(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Same as LeerCla1ImpuestosZ but routed to the Cla2 member; the argument list is
        /// identical.
        /// </summary>
        public DataTable LeerCla2ImpuestosZ(int idsucursal, int idterminal, int idcortez)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerCla2ImpuestosZ(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerCla2ImpuestosZ(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Three-id version. LeerImpuestosZTotal2 below adds a ticket list, and
        /// LeerImpuestosZTotalii keeps this same signature.
        /// </summary>
        public DataTable LeerImpuestosZTotal(int idsucursal, int idterminal, int idcortez)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerImpuestosZTotal(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerImpuestosZTotal(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// idtickets is a string forwarded as the fourth argument without parsing, splitting or
        /// validation. An empty or malformed value reaches the delegate unchanged.
        /// </summary>
        public DataTable LeerImpuestosZTotal2(int idsucursal, int idterminal, int idcortez,string idtickets)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerImpuestosZTotal2(idsucursal, idterminal, idcortez, idtickets);
            else
                resultado = ClassCz.LeerImpuestosZTotal2(idsucursal, idterminal, idcortez, idtickets);
            return resultado;
        }

        /// <summary>
        /// Same argument list as LeerImpuestosZTotal. The ii suffix only selects a different
        /// delegate member.
        /// </summary>
        public DataTable LeerImpuestosZTotalii(int idsucursal, int idterminal, int idcortez)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerImpuestosZTotalii(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerImpuestosZTotalii(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Adds reembolso as a fourth int. It is forwarded after idcortez to the CRz member of the
        /// chosen class.
        /// </summary>
        public DataTable LeerImpuestosCRzTotalii(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerImpuestosCRzTotalii(idsucursal, idterminal, idcortez, reembolso);
            else
                resultado = ClassCz.LeerImpuestosCRzTotalii(idsucursal, idterminal, idcortez, reembolso);
            return resultado;
        }

        /// <summary>
        /// Mirrors LeerImpuestosCRzTotalii with the same arguments, but calls the DAz member.
        /// </summary>
        public DataTable LeerImpuestosDAzTotalii(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerImpuestosDAzTotalii(idsucursal, idterminal, idcortez, reembolso);
            else
                resultado = ClassCz.LeerImpuestosDAzTotalii(idsucursal, idterminal, idcortez, reembolso);
            return resultado;
        }

        /// <summary>
        /// Int32 is the same type as int, so this signature matches an int-based delegate parameter
        /// exactly. It returns a Decimal for one idformapago.
        /// </summary>
        public Decimal LeerFormaPagoZ(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerFormaPagoZ(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerFormaPagoZ(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Same arguments as LeerFormaPagoZ, but asks the delegate for a table rather than a single
        /// Decimal.
        /// </summary>
        public DataTable LeerFormaPagoZMostrar(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerFormaPagoZMostrar(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerFormaPagoZMostrar(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Drops idformapago and returns the delegate's table for the whole cut.
        /// </summary>
        public DataTable LeerFormaPagoZMostrarTodas(int idsucursal, int idterminal, int idcortez)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerFormaPagoZMostrarTodas(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerFormaPagoZMostrarTodas(idsucursal, idterminal, idcortez);
            return resultado;
        }


        /// <summary>
        /// Same signature as LeerFormaPagoZ, routed to the Otros member. Because the parameter
        /// lists are identical, the method name alone selects the query.
        /// </summary>
        public Decimal LeerFormaPagoZOtros(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerFormaPagoZOtros(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerFormaPagoZOtros(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Table counterpart of LeerFormaPagoZOtros. It keeps idformapago as the fourth argument.
        /// </summary>
        public DataTable LeerFormaPagoZOtrosMostrar(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerFormaPagoZOtrosMostrar(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerFormaPagoZOtrosMostrar(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Takes no payment-form id; the three cut keys are enough for the delegate's Decimal.
        /// </summary>
        public Decimal LeerFormaPagoContadoZTotalPositivo(int idsucursal, int idterminal, int idcortez)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerFormaPagoContadoZTotalPositivo(idsucursal,idterminal,idcortez);
            else
                resultado = ClassCz.LeerFormaPagoContadoZTotalPositivo(idsucursal, idterminal, idcortez);
            return resultado;
        }


        /// <summary>
        /// Same arguments as LeerFormaPagoContadoZTotalPositivo. The name without Positivo calls a
        /// separate delegate member.
        /// </summary>
        public Decimal LeerFormaPagoContadoZTotal(int idsucursal, int idterminal, int idcortez)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerFormaPagoContadoZTotal(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerFormaPagoContadoZTotal(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Adds idfp as the fourth argument. It is an int named differently from idformapago
        /// elsewhere, but it is passed the same way.
        /// </summary>
        public Decimal LeerFPContadoZTotalPositivo(int idsucursal, int idterminal, int idcortez, int idfp)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerFPContadoZTotalPositivo(idsucursal, idterminal, idcortez, idfp);
            else
                resultado = ClassCz.LeerFPContadoZTotalPositivo(idsucursal, idterminal, idcortez, idfp);
            return resultado;
        }
        /// <summary>
        /// Adds idmoneda after idfp. Both are ints, so their order at the call site must match the
        /// delegate's, which is idfp first and then idmoneda.
        /// </summary>
        public Decimal LeerFPContadoZTotPosMoneda(int idsucursal, int idterminal, int idcortez, int idfp, int idmoneda)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerFPContadoZTotPosMoneda(idsucursal,idterminal,idcortez,idfp, idmoneda);
            else
                resultado = ClassCz.LeerFPContadoZTotPosMoneda(idsucursal, idterminal, idcortez, idfp, idmoneda);
            return resultado;
        }
        /// <summary>
        /// Starts a run of Decimal methods with the same (idsucursal, idterminal, idcortez,
        /// idformapago) signature. Each one differs only in which same-named delegate member it
        /// calls.
        /// </summary>
        public Decimal LeerFormaPagoCreditoZTotal(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerFormaPagoCreditoZTotal(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerFormaPagoCreditoZTotal(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Same shape as LeerFormaPagoCreditoZTotal; only the Apartado delegate member is called.
        /// </summary>
        public Decimal LeerFormaPagoApartadoZTotal(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerFormaPagoApartadoZTotal(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerFormaPagoApartadoZTotal(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Four-int pass-through with the same pattern as its neighbours, routed to the Domicilio
        /// member.
        /// </summary>
        public Decimal LeerFormaPagoDomicilioZTotal(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerFormaPagoDomicilioZTotal(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerFormaPagoDomicilioZTotal(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Same four ints and the same routing; the Afavor member is chosen.
        /// </summary>
        public Decimal LeerFormaPagoAfavorZTotal(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerFormaPagoAfavorZTotal(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerFormaPagoAfavorZTotal(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Same four-int pass-through; the Credencial member is chosen.
        /// </summary>
        public Decimal LeerFormaPagoCredencialZTotal(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerFormaPagoCredencialZTotal(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerFormaPagoCredencialZTotal(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Same four-int pass-through; the Boleto member is chosen.
        /// </summary>
        public Decimal LeerFormaPagoBoletoZTotal(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerFormaPagoBoletoZTotal(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerFormaPagoBoletoZTotal(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Last of the payment-form total run. It forwards the four ints to the Deposito member.
        /// </summary>
        public Decimal LeerFormaPagoDepositoZTotal(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerFormaPagoDepositoZTotal(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerFormaPagoDepositoZTotal(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Takes reembolso but no payment-form id, and returns the delegate's Decimal for the cut.
        /// </summary>
        public Decimal LeerCRzTotal(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerCRzTotal(idsucursal, idterminal, idcortez, reembolso);
            else
                resultado = ClassCz.LeerCRzTotal(idsucursal, idterminal, idcortez, reembolso);
            return resultado;
        }

        /// <summary>
        /// Table version of LeerCRzTotal with the same four arguments in the same order.
        /// </summary>
        public DataTable LeerCRzMostrar(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerCRzMostrar(idsucursal, idterminal, idcortez, reembolso);
            else
                resultado = ClassCz.LeerCRzMostrar(idsucursal, idterminal, idcortez,reembolso);
            return resultado;
        }

        /// <summary>
        /// reembolso comes before idformapago here, the reverse of LeerCRz below. Both are ints, so
        /// a mixed-up call compiles and sends the wrong values.
        /// </summary>
        public Decimal LeerCRzTotalArqueo(int idsucursal, int idterminal, int idcortez, int reembolso, int idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerCRzTotalArqueo(idsucursal, idterminal, idcortez,reembolso,idformapago);
            else
                resultado = ClassCz.LeerCRzTotalArqueo(idsucursal, idterminal, idcortez, reembolso, idformapago);
            return resultado;
        }

        /// <summary>
        /// Same four arguments as LeerCRzTotal, routed to the FG member of the chosen class.
        /// </summary>
        public Decimal LeerCRzTotalFG(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerCRzTotalFG(idsucursal, idterminal, idcortez, reembolso);
            else
                resultado = ClassCz.LeerCRzTotalFG(idsucursal, idterminal, idcortez, reembolso);
            return resultado;
        }


        /// <summary>
        /// Here idformapago precedes reembolso, the opposite of LeerCRzTotalArqueo. Keep each call
        /// site matched to its own signature.
        /// </summary>
        public Decimal LeerCRz(int idsucursal, int idterminal, int idcortez, int idformapago, int reembolso)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerCRz(idsucursal, idterminal, idcortez, idformapago,reembolso);
            else
                resultado = ClassCz.LeerCRz(idsucursal, idterminal, idcortez, idformapago,reembolso);
            return resultado;
        }

        /// <summary>
        /// DAz counterpart of LeerCRzTotal, with the three ids plus reembolso.
        /// </summary>
        public Decimal LeerDAzTotal(int idsucursal, int idterminal, int idcortez,int reembolso)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerDAzTotal(idsucursal, idterminal, idcortez,reembolso);
            else
                resultado = ClassCz.LeerDAzTotal(idsucursal, idterminal, idcortez,reembolso);
            return resultado;
        }

        /// <summary>
        /// Table form of LeerDAzTotal; the arguments are passed through unchanged.
        /// </summary>
        public DataTable LeerDAzMostrar(int idsucursal, int idterminal, int idcortez,int reembolso)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerDAzMostrar(idsucursal, idterminal, idcortez,reembolso);
            else
                resultado = ClassCz.LeerDAzMostrar(idsucursal, idterminal, idcortez,reembolso);
            return resultado;
        }

        /// <summary>
        /// Like LeerCRzTotalArqueo, reembolso comes before idformapago in this signature.
        /// </summary>
        public Decimal LeerDAzTotalArqueo(int idsucursal, int idterminal, int idcortez, int reembolso, int idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerDAzTotalArqueo(idsucursal, idterminal, idcortez, reembolso, idformapago);
            else
                resultado = ClassCz.LeerDAzTotalArqueo(idsucursal, idterminal, idcortez, reembolso, idformapago);
            return resultado;
        }

        /// <summary>
        /// Same four arguments as LeerDAzTotal, routed to the FG member.
        /// </summary>
        public Decimal LeerDAzTotalFG(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerDAzTotalFG(idsucursal, idterminal, idcortez, reembolso);
            else
                resultado = ClassCz.LeerDAzTotalFG(idsucursal, idterminal, idcortez, reembolso);
            return resultado;
        }


        /// <summary>
        /// idformapago comes before reembolso, as in LeerCRz, which differs from
        /// LeerDAzTotalArqueo's order.
        /// </summary>
        public Decimal LeerDAz(int idsucursal, int idterminal, int idcortez, int idformapago, int reembolso)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerDAz(idsucursal, idterminal, idcortez, idformapago,reembolso);
            else
                resultado = ClassCz.LeerDAz(idsucursal, idterminal, idcortez, idformapago,reembolso);
            return resultado;
        }

        /// <summary>
        /// Starts the Entrada group: a per-form Decimal here, then a total without a form id, an
        /// Otros variant, a table, a by-month table and a per-cut table.
        /// </summary>
        public Decimal LeerEntradaZ(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerEntradaZ(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerEntradaZ(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Omits idformapago and returns the delegate's Decimal for the whole cut.
        /// </summary>
        public Decimal LeerEntradaZTotal(int idsucursal, int idterminal, int idcortez)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerEntradaZTotal(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerEntradaZTotal(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Same signature as LeerEntradaZ; only the delegated member name differs.
        /// </summary>
        public Decimal LeerEntradaZOtros(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerEntradaZOtros(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerEntradaZOtros(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Opens on the same line as the declaration, but the routing is the same: three ids in,
        /// table out.
        /// </summary>
        public DataTable LeerEntradaZMostrar(int idsucursal, int idterminal, int idcortez)
        { DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerEntradaZMostrar(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerEntradaZMostrar(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Takes a month number and no year or cut id. mes is forwarded unchecked, so any int
        /// reaches the delegate.
        /// </summary>
        public DataTable LeerEntradaZPorMes(int idsucursal, int idterminal, int mes)
        { DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerEntradaZPorMes(idsucursal, idterminal, mes);
            else
                resultado = ClassCz.LeerEntradaZPorMes(idsucursal, idterminal, mes);
            return resultado;
        }

        /// <summary>
        /// Per-cut table keyed by the three ids. It is distinct from LeerEntradaZMostrar, although
        /// the arguments match.
        /// </summary>
        public DataTable LeerEntradaZDeCorteZ(int idsucursal, int idterminal, int idcortez)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerEntradaZDeCorteZ(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerEntradaZDeCorteZ(idsucursal, idterminal, idcortez);
            return resultado;
        }

        public Decimal LeerRetiroZ(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerRetiroZ(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerRetiroZ(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Three-id Decimal with no payment-form filter passed down.
        /// </summary>
        public Decimal LeerRetiroZTotal(int idsucursal, int idterminal, int idcortez)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerRetiroZTotal(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerRetiroZTotal(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Same arguments as LeerRetiroZ, routed to the Otros member.
        /// </summary>
        public Decimal LeerRetiroZOtros(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerRetiroZOtros(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerRetiroZOtros(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Three-id table from the Mostrar member of the chosen class.
        /// </summary>
        public DataTable LeerRetiroZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerRetiroZMostrar(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerRetiroZMostrar(idsucursal, idterminal, idcortez);
            return resultado;
        }

        public DataTable LeerRetiroZTodos(int idsucursal, int idterminal, int idcortez)
        { DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerRetiroZTodos(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerRetiroZTodos(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Starts the Boveda withdrawal group, which has the same per-form, Total, Otros, Mostrar
        /// and PorMes structure.
        /// </summary>
        public Decimal LeerRetiroBovedaZ(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        { Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerRetiroBovedaZ(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerRetiroBovedaZ(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Three-id Decimal for the cut, without idformapago.
        /// </summary>
        public Decimal LeerRetiroBovedaZTotal(int idsucursal, int idterminal, int idcortez)
        { Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerRetiroBovedaZTotal(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerRetiroBovedaZTotal(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Same four arguments as LeerRetiroBovedaZ, routed to the Otros member.
        /// </summary>
        public Decimal LeerRetiroBovedaZOtros(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        { Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerRetiroBovedaZOtros(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerRetiroBovedaZOtros(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Table from the Mostrar member, keyed by the three ids.
        /// </summary>
        public DataTable LeerRetiroBovedaZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerRetiroBovedaZMostrar(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerRetiroBovedaZMostrar(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Month-only lookup. As in LeerEntradaZPorMes, no year is passed and mes is not
        /// range-checked.
        /// </summary>
        public DataTable LeerRetiroBovedaZPorMes(int idsucursal, int idterminal, int mes)
        { DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerRetiroBovedaZPorMes(idsucursal, idterminal, mes);
            else
                resultado = ClassCz.LeerRetiroBovedaZPorMes(idsucursal, idterminal, mes);
            return resultado;
        }

        /// <summary>
        /// Spelled Bobeda, like the delegate member it calls, unlike the Boveda methods around it.
        /// Searches and calls must use this exact spelling.
        /// </summary>
        public DataTable LeerRetiroBobedaZDeCorteZ(int idsucursal, int idterminal, int idcortez)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerRetiroBobedaZDeCorteZ(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerRetiroBobedaZDeCorteZ(idsucursal, idterminal, idcortez);
            return resultado;
        }


        /// <summary>
        /// Named with X rather than Z, but it takes the same three ids as the Z lookups and
        /// forwards them unchanged.
        /// </summary>
        public DataTable LeerRetiroBovedaXTodos(int idsucursal, int idterminal, int idcortez)
        { DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerRetiroBovedaXTodos(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerRetiroBovedaXTodos(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Starts the supplier-payment group with the usual per-form Decimal, Total, Otros,
        /// Mostrar, PorMes and per-cut members.
        /// </summary>
        public Decimal LeerPagoaProveedorZ(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        { Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerPagoaProveedorZ(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerPagoaProveedorZ(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Cut-wide Decimal with no idformapago.
        /// </summary>
        public Decimal LeerPagoaProveedorZTotal(int idsucursal, int idterminal, int idcortez)
        { Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerPagoaProveedorZTotal(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerPagoaProveedorZTotal(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Same signature as LeerPagoaProveedorZ; only the Otros delegate member differs.
        /// </summary>
        public Decimal LeerPagoaProveedorZOtros(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        { Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerPagoaProveedorZOtros(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerPagoaProveedorZOtros(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Three-id table from the Mostrar member.
        /// </summary>
        public DataTable LeerPagoaProveedorZMostrar(int idsucursal, int idterminal, int idcortez)
        { DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerPagoaProveedorZMostrar(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerPagoaProveedorZMostrar(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Takes a month with no year, passed through as is.
        /// </summary>
        public DataTable LeerPagoaProveedorZPorMes(int idsucursal, int idterminal, int mes)
        { DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerPagoaProveedorZPorMes(idsucursal, idterminal, mes);
            else
                resultado = ClassCz.LeerPagoaProveedorZPorMes(idsucursal, idterminal, mes);
            return resultado;
        }

        /// <summary>
        /// Name reads PagosaProveedo, matching the delegate member it invokes. Callers must use
        /// this spelling rather than the PagoaProveedor form of the siblings.
        /// </summary>
        public DataTable LeerPagosaProveedoZDeCorteZ(int idsucursal, int idterminal, int idcortez)
        { DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerPagosaProveedoZDeCorteZ(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerPagosaProveedoZDeCorteZ(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Starts the employee-voucher group, with the same member layout as the supplier-payment
        /// group above.
        /// </summary>
        public Decimal LeerValeaEmpleadoZ(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        { Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerValeaEmpleadoZ(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerValeaEmpleadoZ(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Decimal for the whole cut, without idformapago.
        /// </summary>
        public Decimal LeerValeaEmpleadoZTotal(int idsucursal, int idterminal, int idcortez)
        { Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerValeaEmpleadoZTotal(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerValeaEmpleadoZTotal(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Identical parameters to LeerValeaEmpleadoZ, routed to the Otros member.
        /// </summary>
        public Decimal LeerValeaEmpleadoZOtros(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        { Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerValeaEmpleadoZOtros(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerValeaEmpleadoZOtros(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Table from the Mostrar member, keyed by the three ids.
        /// </summary>
        public DataTable LeerValeaEmpleadoZMostrar(int idsucursal, int idterminal, int idcortez)
        { DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerValeaEmpleadoZMostrar(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerValeaEmpleadoZMostrar(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Month-only lookup with no year parameter, forwarded unchanged.
        /// </summary>
        public DataTable LeerValeaEmpleadoZPorMes(int idsucursal, int idterminal, int mes)
        { DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerValeaEmpleadoZPorMes(idsucursal, idterminal, mes);
            else
                resultado = ClassCz.LeerValeaEmpleadoZPorMes(idsucursal, idterminal, mes);
            return resultado;
        }

        /// <summary>
        /// Plural Vales in the name, matching the delegate member of the same name.
        /// </summary>
        public DataTable LeerValesEmpleadoZDeCorteZ(int idsucursal, int idterminal, int idcortez)
        { DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerValesEmpleadoZDeCorteZ(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerValesEmpleadoZDeCorteZ(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Motivo is a string forwarded as the fourth argument. Nothing here trims or checks it, so
        /// the delegate sees exactly what the caller passed.
        /// </summary>
        public DataTable LeerEnvasesDetZCantImpoArqueo(int idsucursal, int idterminal, int idcortez, String Motivo)
        {
            DataTable resultado = new DataTable();
            if(claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerEnvasesDetZCantImpoArqueo(idsucursal, idterminal, idcortez, Motivo);
            else
                resultado = ClassCz.LeerEnvasesDetZCantImpoArqueo(idsucursal, idterminal, idcortez, Motivo);
            return resultado;
        }

        /// <summary>
        /// Starts the credit-payment group: a per-form Decimal, then Total, Otros and a Mostrar
        /// table.
        /// </summary>
        public Decimal LeerAbonoCreditoZ(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerAbonoCreditoZ(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerAbonoCreditoZ(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Cut-wide Decimal with no payment-form argument.
        /// </summary>
        public Decimal LeerAbonoCreditoZTotal(int idsucursal, int idterminal, int idcortez)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerAbonoCreditoZTotal(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerAbonoCreditoZTotal(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Same parameters as LeerAbonoCreditoZ; only the Otros member is called.
        /// </summary>
        public Decimal LeerAbonoCreditoZOtros(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerAbonoCreditoZOtros(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerAbonoCreditoZOtros(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Table from the Mostrar member for the three ids.
        /// </summary>
        public DataTable LeerAbonoCreditoZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerAbonoCreditoZMostrar(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerAbonoCreditoZMostrar(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Apartado payment group, laid out exactly like the credit group above.
        /// </summary>
        public Decimal LeerAbonoApartadoZ(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerAbonoApartadoZ(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerAbonoApartadoZ(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Decimal for the cut with no idformapago.
        /// </summary>
        public Decimal LeerAbonoApartadoZTotal(int idsucursal, int idterminal, int idcortez)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerAbonoApartadoZTotal(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerAbonoApartadoZTotal(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Same four arguments as LeerAbonoApartadoZ, sent to the Otros member.
        /// </summary>
        public Decimal LeerAbonoApartadoZOtros(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerAbonoApartadoZOtros(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerAbonoApartadoZOtros(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Three-id table from the Mostrar member.
        /// </summary>
        public DataTable LeerAbonoApartadoZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerAbonoApartadoZMostrar(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerAbonoApartadoZMostrar(idsucursal, idterminal, idcortez);
            return resultado;
        }



        /// <summary>
        /// Domicilio payment group, with the same four-member layout as the credit and Apartado
        /// groups.
        /// </summary>
        public Decimal LeerAbonoDomicilioZ(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerAbonoDomicilioZ(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerAbonoDomicilioZ(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Cut-wide Decimal, keyed by the three ids only.
        /// </summary>
        public Decimal LeerAbonoDomicilioZTotal(int idsucursal, int idterminal, int idcortez)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerAbonoDomicilioZTotal(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerAbonoDomicilioZTotal(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Same arguments as LeerAbonoDomicilioZ, routed to the Otros member.
        /// </summary>
        public Decimal LeerAbonoDomicilioZOtros(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerAbonoDomicilioZOtros(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerAbonoDomicilioZOtros(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Table from the Mostrar member.
        /// </summary>
        public DataTable LeerAbonoDomicilioZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerAbonoDomicilioZMostrar(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerAbonoDomicilioZMostrar(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Factura payment group, the last of the four with this same layout.
        /// </summary>
        public Decimal LeerAbonoFacturaZ(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerAbonoFacturaZ(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerAbonoFacturaZ(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Decimal for the cut with no idformapago.
        /// </summary>
        public Decimal LeerAbonoFacturaZTotal(int idsucursal, int idterminal, int idcortez)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerAbonoFacturaZTotal(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerAbonoFacturaZTotal(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Same four arguments as LeerAbonoFacturaZ, sent to the Otros member.
        /// </summary>
        public Decimal LeerAbonoFacturaZOtros(int idsucursal, int idterminal, int idcortez, Int32 idformapago)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerAbonoFacturaZOtros(idsucursal, idterminal, idcortez, idformapago);
            else
                resultado = ClassCz.LeerAbonoFacturaZOtros(idsucursal, idterminal, idcortez, idformapago);
            return resultado;
        }

        /// <summary>
        /// Three-id table from the Mostrar member.
        /// </summary>
        public DataTable LeerAbonoFacturaZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerAbonoFacturaZMostrar(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerAbonoFacturaZMostrar(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Returns one Decimal per cut from the delegate. Nothing here substitutes a default when
        /// the delegate returns 0.
        /// </summary>
        public Decimal LeerTipoCambio(int idsucursal, int idterminal, int idcortez)
        {
            Decimal resultado = 0;
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerTipoCambio(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerTipoCambio(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Three-id pass-through whose table comes straight from the selected backend.
        /// </summary>
        public DataTable LeerAbonosCreditoPendienteZ(int idsucursal, int idterminal, int idcortez)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerAbonosCreditoPendienteZ(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerAbonosCreditoPendienteZ(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Per-cut table from the delegate, with the three ids in the usual order.
        /// </summary>
        public DataTable LeerCortesResumenDiarioZ(int idsucursal, int idterminal, int idcortez)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerCortesResumenDiarioZ(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerCortesResumenDiarioZ(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// Same arguments as LeerCortesResumenDiarioZ; the Total member is called instead.
        /// </summary>
        public DataTable LeerCortesResumenDiarioZTotal(int idsucursal, int idterminal, int idcortez)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerCortesResumenDiarioZTotal(idsucursal, idterminal, idcortez);
            else
                resultado = ClassCz.LeerCortesResumenDiarioZTotal(idsucursal, idterminal, idcortez);
            return resultado;
        }

        /// <summary>
        /// The only routing method with no idterminal or idcortez. The listasucs and filtrorep
        /// strings are forwarded unparsed, along with both anio/mes and inicio/fin, so how these
        /// combine is decided entirely by the delegate.
        /// </summary>
        public DataTable LeerRepCortesZ(String listasucs, String filtrorep, int anio, int mes, DateTime inicio, DateTime fin)
        {
            DataTable resultado = new DataTable();
            if (claseTemporal.NubeAmazon)
                resultado = ClassCzMy.LeerRepCortesZ(listasucs, filtrorep, anio, mes, inicio, fin);
            else
                resultado = ClassCz.LeerRepCortesZ(listasucs, filtrorep, anio, mes, inicio, fin);
            return resultado;
        }
    }
}
