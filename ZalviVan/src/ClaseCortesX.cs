/*
 * Routes shift-report reads and writes to one of two back-end objects, and builds DELETE
 * statements as text for callers to run. Each routing method reads the static flag
 * claseTemporal.NubeAmazon once per call. It then passes its arguments, in order, to the
 * same-named member of ClassCxMy when the flag is true, or of ClassCx when it is false, and
 * returns that member's result untouched. The two back-end fields are the only state; each
 * instance creates its own pair and reuses them on every call. Every String-returning method
 * formats three ids into a WHERE clause without touching a back end. Nothing here catches
 * exceptions.
 */
using System;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Facade for shift-report data. Every member either builds a DELETE statement as text or
    /// passes its arguments unchanged to one of two back ends. Which back end is used is decided on
    /// each call by claseTemporal.NubeAmazon, so flipping that flag affects the very next call
    /// without rebuilding this object.
    /// </summary>
    public class claseCortesX
    {
        /// <summary>
        /// Back end used when claseTemporal.NubeAmazon is false. It is created with this object and
        /// kept for its lifetime, so every call on one instance reuses the same back-end instance.
        /// </summary>
        private claseCortesXNube ClassCx = new claseCortesXNube();
        /// <summary>
        /// Back end used when claseTemporal.NubeAmazon is true. Both back ends are created up
        /// front, even though a given call only uses one of them.
        /// </summary>
        private claseCortesXNubeMy ClassCxMy = new claseCortesXNubeMy();

        /// <summary>
        /// Builds the text of a DELETE statement but does not run it; the caller executes it
        /// against whichever database it targets. The arguments go into String.Format as idcortez,
        /// idsucursal, idterminal, which differs from the parameter order. Placeholder {0} is
        /// therefore the cut id, not the branch. For example, (3, 7, 120) gives "DELETE FROM
        /// cortesx WHERE corx_idcortez = 120  AND corx_idsucursal = 3  AND corx_idterminal = 7 ".
        /// </summary>
        public string DeleteCorteXidZ(int idsucursal, int idterminal, int idcortez)
        {
            // The statement is built in two steps: a template with positional placeholders, then
            // the formatted text. The template must keep its placeholders within indexes 0 to 2,
            // because String.Format throws FormatException when a template refers to an index
            // beyond the three values supplied.
            String sentencia;
            // Rows are matched on corx_idcortez, using the value passed as idcortez, as the other
            // delete builders match on their *_idcortez column.
            sentencia = "DELETE FROM cortesx " + "WHERE corx_idcortez = {0} " +
                " AND corx_idsucursal = {1} " +
                " AND corx_idterminal = {2} ";
            // The int arguments are written as plain digits with no group separators, so the text
            // stays a valid numeric literal. A negative id comes out as "-5". Zero matches only
            // rows whose column really holds 0.
            sentencia = String.Format(sentencia, idcortez, idsucursal, idterminal);
            // The text ends with a space after the last id and has no statement terminator. A
            // caller that appends more SQL to it continues after that space, and the caller also
            // decides when, or whether, the statement runs.
            return sentencia;
        }

        /// <summary>
        /// Returns whatever table the selected back end produces. The empty table created first is
        /// discarded on both branches, so it is never what the caller gets back.
        /// </summary>
        public DataTable LeerCorteXSingle(int idsucursal, int idterminal, int idcortex)
        {
            // Placeholder only: both branches below replace it. If a back end returns null, the
            // caller gets null, not this empty table.
            DataTable TablaX = new DataTable();
            // The flag is read here on every call instead of being cached, so reads follow the
            // current setting.
            if (claseTemporal.NubeAmazon)
            {
                // When the flag is true the request goes to ClassCxMy. The three ids are passed in
                // the caller's order (branch, terminal, cut), with none of the reordering the
                // DELETE builders apply to their format arguments.
                TablaX = ClassCxMy.LeerCorteXSingle(idsucursal, idterminal, idcortex);
            }
            else
            {
                // If either back-end call throws, this method exits before the return, because
                // nothing here catches the exception. The caller sees the back end's exception,
                // not an empty table.
                TablaX = ClassCx.LeerCorteXSingle(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Same routing as LeerCorteXSingle, keyed by branch and terminal only.
        /// </summary>
        public DataTable LeerCorteXMaximo(int idsucursal, int idterminal)
        {
            // With only branch and terminal as arguments, this overload passes no cut id at all.
            // Which cut row or rows come back is decided entirely by the back-end member of the
            // same name.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCorteXMaximo(idsucursal, idterminal);
            }
            else
            {
                TablaX = ClassCx.LeerCorteXMaximo(idsucursal, idterminal);
            }

            // The returned reference is the back end's own table, so a caller that adds rows or
            // columns to it changes that object, not a copy made here.
            return TablaX;
        }
        /// <summary>
        /// Routes the listing for one Z cut to the back end chosen by claseTemporal.NubeAmazon.
        /// </summary>
        public DataTable ListaCortex(int idsucursal, int idterminal, int idcortez)
        {

            // The third argument is named idcortez here, while LeerCorteXSingle calls its third
            // argument idcortex. Both are plain ints in the third position, so the compiler cannot
            // tell a caller who passes an X cut id where a Z cut id is wanted.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.ListaCortex(idsucursal, idterminal, idcortez);
            }
            else
            {
                TablaX = ClassCx.ListaCortex(idsucursal, idterminal, idcortez);
            }

            // No rows are filtered or sorted at this level. Whatever order the back end produced
            // is the order the caller receives.
            return TablaX;
        }
        /// <summary>
        /// Overload keyed by year and month. The anio and mes values are passed on as given, with
        /// no range check here.
        /// </summary>
        public DataTable LeerCortesX(int idsucursal, int idterminal, int anio, int mes)
        {

            // A call with four ints binds to this overload. For example, LeerCortesX(3, 7, 10, 2)
            // asks for branch 3, terminal 7, year 10 and month 2, because no other four-int
            // overload of LeerCortesX exists.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                // Year and month reach ClassCxMy as separate ints; they are not combined into a
                // date here, so the back end receives exactly the two numbers the caller gave.
                TablaX = ClassCxMy.LeerCortesX(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerCortesX(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Paged overload: letra, limite, inicio and tamanio are passed unchanged. Any paging or
        /// filtering happens in the back end.
        /// </summary>
        public DataTable LeerCortesX(int idsucursal, int idterminal, string letra, bool limite, int inicio, int tamanio)
        {

            // letra is the only string among the six arguments, and a null letra is passed on as
            // null because nothing here tests it. Nothing here checks tamanio for being positive
            // or inicio for being negative before passing them on.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                // limite is a bool passed alongside inicio and tamanio. This layer does not make
                // the two ints depend on it, so they are passed whether limite is true or false.
                TablaX = ClassCxMy.LeerCortesX(idsucursal, idterminal, letra, limite, inicio, tamanio);
            }
            else
            {
                TablaX = ClassCx.LeerCortesX(idsucursal, idterminal, letra, limite, inicio, tamanio);
            }

            return TablaX;
        }


        /// <summary>
        /// Date-range overload: inicio and fin are passed as given, and nothing here checks that
        /// inicio is not after fin.
        /// </summary>
        public DataTable LeerCortesX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            // DateTime is a value type, so inicio and fin reach the back end as copies that keep
            // their Kind. No time-of-day is trimmed here, so a fin at midnight stays at midnight.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCortesX(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerCortesX(idsucursal, idterminal, inicio, fin);
            }

            // Unlike the monthly overload, this one can span month boundaries, because the period
            // is given by two DateTime values rather than a year and a month.
            return TablaX;
        }

        /// <summary>
        /// Builds, but does not run, the DELETE for the cortes table. The format argument order is
        /// idcortez, idsucursal, idterminal, matching placeholders {0}, {1}, {2}. For example, (2,
        /// 5, 40) gives "... WHERE cor_idcortez = 40  AND cor_idsucursal = 2  AND cor_idterminal =
        /// 5 ".
        /// </summary>
        public string DeleteCorteCaja(int idsucursal, int idterminal, int idcortez)
        {
            // This targets the cortes table with cor_ columns, whereas DeleteCorteXidZ targets
            // cortesx with corx_ columns. Both builders take their arguments in the same order, so
            // the same three ids give matching statements for both tables.
            String sentencia;
            sentencia = "DELETE FROM cortes " + "WHERE cor_idcortez = {0} " +
                " AND cor_idsucursal = {1} " +
                " AND cor_idterminal = {2} ";
            // The format arguments are plain ints, so every placeholder becomes digits, with a
            // leading minus sign for negatives. int.MinValue comes out as -2147483648 with no
            // overflow, because formatting does no arithmetic.
            sentencia = String.Format(sentencia, idcortez, idsucursal, idterminal);
            // Nothing here runs the statement or checks that a row exists; ids that match no row
            // still give well-formed text.
            return sentencia;
        }

        /// <summary>
        /// Routes an article read filtered by both idcla1 and idcla2 for one X cut.
        /// </summary>
        public DataTable LeerArticulosXstx12(int idsucursal, int idterminal, int idcortex, int idcla1, int idcla2)
        {

            // The five ints are passed in this order: branch, terminal, X cut, idcla1, idcla2.
            // Swapping idcla1 and idcla2 at a call site compiles and silently changes the filter,
            // because the types are identical.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerArticulosXstx12(idsucursal, idterminal, idcortex, idcla1, idcla2);
            }
            else
            {
                TablaX = ClassCx.LeerArticulosXstx12(idsucursal, idterminal, idcortex, idcla1, idcla2);
            }

            // No placeholder survives: if the back end returns null, this method returns null.
            return TablaX;
        }
        /// <summary>
        /// Article read for a month filtered by idcla1 and idcla2; arguments pass through
        /// unchanged.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idterminal, int anio, int mes, int idcla1, int idcla2)
        {

            // Six ints select this overload; LeerArticulosXstx12 takes five. LeerArticulosX(1, 2,
            // 10, 4, 5, 6) treats 10 and 4 as year and month, never as a cut id, because the only
            // six-int overload is this monthly one.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerArticulosX(idsucursal, idterminal, anio, mes, idcla1, idcla2);
            }
            else
            {
                TablaX = ClassCx.LeerArticulosX(idsucursal, idterminal, anio, mes, idcla1, idcla2);
            }

            // The table from the selected back end is returned as is, with no merging of results
            // from the other back end.
            return TablaX;
        }
        /// <summary>
        /// Like the previous overload, with listaarticulos passed on as text. Its format and its
        /// handling when empty are decided by the back end.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idterminal, int anio, int mes, int idcla1, int idcla2, String listaarticulos)
        {

            // The trailing String is what tells this overload apart from the six-int one. A null
            // listaarticulos is passed on as null, and this layer does not replace it with an
            // empty string.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerArticulosX(idsucursal, idterminal, anio, mes, idcla1, idcla2, listaarticulos);
            }
            else
            {
                TablaX = ClassCx.LeerArticulosX(idsucursal, idterminal, anio, mes, idcla1, idcla2, listaarticulos);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range form of the idcla1/idcla2 article read.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idcla1, int idcla2)
        {

            // DateTime in positions three and four selects this form. The idcla1 and idcla2 pair
            // keeps the same relative order as in the monthly form, so switching period kinds
            // needs no reordering of the classification ids.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerArticulosX(idsucursal, idterminal, inicio, fin, idcla1, idcla2);
            }
            else
            {
                TablaX = ClassCx.LeerArticulosX(idsucursal, idterminal, inicio, fin, idcla1, idcla2);
            }

            // Nothing here checks that the two dates fall on the same day, month or year; any pair
            // of DateTime values is passed on.
            return TablaX;
        }
        /// <summary>
        /// Date-range form with an article list string, passed through unchanged.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idcla1, int idcla2, String listaarticulos)
        {

            // Same shape as the monthly list form, with inicio and fin replacing anio and mes;
            // listaarticulos stays last in both.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerArticulosX(idsucursal, idterminal, inicio, fin, idcla1, idcla2, listaarticulos);
            }
            else
            {
                TablaX = ClassCx.LeerArticulosX(idsucursal, idterminal, inicio, fin, idcla1, idcla2, listaarticulos);
            }

            return TablaX;
        }
        /// <summary>
        /// Article read for a single X cut with no classification filter.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idterminal, int idcortex)
        {

            // Three ints make this the narrowest article read. Adding a fourth int does not add a
            // filter but switches to the monthly overload: LeerArticulosX(1, 2, 3, 4) means year 3
            // and month 4, not cut 3.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerArticulosX(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerArticulosX(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Single-cut article read restricted by a caller-supplied list string.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idterminal, int idcortex, String listaarticulos)
        {

            // Because the fourth parameter is a String, a string argument, even an empty one,
            // binds here and not to the four-int monthly overload.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerArticulosX(idsucursal, idterminal, idcortex, listaarticulos);
            }
            else
            {
                TablaX = ClassCx.LeerArticulosX(idsucursal, idterminal, idcortex, listaarticulos);
            }

            // The list string reaches the back end exactly as the caller built it; no separators
            // are added or trimmed here.
            return TablaX;
        }
        /// <summary>
        /// Monthly article read with no classification filter.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idterminal, int anio, int mes)
        {

            // Four ints are read as branch, terminal, year and month. No range check happens here,
            // so mes 0 or mes 13 is passed on as given.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerArticulosX(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerArticulosX(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly article read restricted by a list string.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idterminal, int anio, int mes, String listaarticulos)
        {

            // Monthly counterpart of the per-cut list overload. The list stays the final argument,
            // so LeerArticulosX(1, 2, 10, 4, lista) resolves here.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerArticulosX(idsucursal, idterminal, anio, mes, listaarticulos);
            }
            else
            {
                TablaX = ClassCx.LeerArticulosX(idsucursal, idterminal, anio, mes, listaarticulos);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range article read with no classification filter.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            // Two DateTime arguments after branch and terminal select this form. No classification
            // id is passed, so this call applies no idcla1 or idcla2 filter.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerArticulosX(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerArticulosX(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range article read restricted by a list string.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idterminal, DateTime inicio, DateTime fin, String listaarticulos)
        {

            // Date-range read with the list string last; the five arguments are passed in the
            // order received.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerArticulosX(idsucursal, idterminal, inicio, fin, listaarticulos);
            }
            else
            {
                TablaX = ClassCx.LeerArticulosX(idsucursal, idterminal, inicio, fin, listaarticulos);
            }

            return TablaX;
        }
        /// <summary>
        /// Branch-wide monthly read: no terminal argument is passed, so terminals are not
        /// distinguished at this level.
        /// </summary>
        public DataTable LeerArticulosXs12am(int idsucursal, int idcla1, int idcla2, int anio, int mes)
        {

            // The order here is branch, idcla1, idcla2, then year and month, whereas the monthly
            // LeerArticulosX puts the period before the classification ids. Arguments copied
            // between the two calls must be reordered.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerArticulosXs12am(idsucursal, idcla1, idcla2, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerArticulosXs12am(idsucursal, idcla1, idcla2, anio, mes);
            }

            // Only this branch-wide monthly read uses the Xs12am name, so the back-end member
            // called differs from every LeerArticulosX overload.
            return TablaX;
        }
        /// <summary>
        /// Branch-wide date-range read with no terminal argument.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, DateTime inicio, DateTime fin)
        {

            // The smallest LeerArticulosX overload: a branch plus a date pair. No terminal id
            // reaches the back end from this call.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerArticulosX(idsucursal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerArticulosX(idsucursal, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// Branch-wide date-range read filtered by idcla1 and idcla2.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idcla1, int idcla2, DateTime inicio, DateTime fin)
        {

            // The classification ids come before the dates here, the reverse of the six-argument
            // date-range overload, which puts inicio and fin ahead of idcla1 and idcla2.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerArticulosX(idsucursal, idcla1, idcla2, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerArticulosX(idsucursal, idcla1, idcla2, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// Per-cut read routed to the same-named back-end member.
        /// </summary>
        public DataTable LeerArticulosXUtilidadCla2(int idsucursal, int idterminal, int idcortex)
        {


            // Same three-int shape as the per-cut LeerArticulosX. Only the member name decides
            // which back-end query runs, so swapping the two names at a call site still compiles.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerArticulosXUtilidadCla2(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerArticulosXUtilidadCla2(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly read with an article string named Articulos, passed unchanged.
        /// </summary>
        public DataTable LeerArticulosXFiltroEspecial(int idsucursal, int anio, int mes, String Articulos)
        {
            // No terminal parameter, so the read is keyed by branch and period only. Articulos is
            // passed on unchanged: nothing here trims it or treats an empty string differently
            // from a non-empty one.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerArticulosXFiltroEspecial(idsucursal, anio, mes, Articulos);
            }
            else
            {
                TablaX = ClassCx.LeerArticulosXFiltroEspecial(idsucursal, anio, mes, Articulos);
            }

            // The caller gets the back end's table whether it has rows or not; an empty result is
            // not turned into null here, and a null result is not turned into an empty table.
            return TablaX;


        }
        /// <summary>
        /// Date-range form of LeerArticulosXFiltroEspecial.
        /// </summary>
        public DataTable LeerArticulosXFiltroEspecial(int idsucursal, DateTime inicio, DateTime fin, String Articulos)
        {
            // The DateTime pair replaces anio and mes, while Articulos stays the last argument, as
            // in the monthly form.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerArticulosXFiltroEspecial(idsucursal, inicio, fin, Articulos);
            }
            else
            {
                TablaX = ClassCx.LeerArticulosXFiltroEspecial(idsucursal, inicio, fin, Articulos);
            }

            return TablaX;
        }
        /// <summary>
        /// Both period forms are passed together. xmes is handed on with anio, mes, inicio and fin,
        /// and the back end decides which pair applies. dtClas is passed by reference, so any
        /// change the back end makes to it is visible to the caller.
        /// </summary>
        public DataTable LeerXutilidadArticulos(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas, String articulos)
        {

            // All eight arguments are passed whatever xmes holds, so a caller must supply both
            // anio with mes and inicio with fin even when it relies on only one pair. This layer
            // neither reads xmes nor checks either pair.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerXutilidadArticulos(idsucursal, xmes, anio, mes, inicio, fin, dtClas, articulos);
            }
            else
            {
                TablaX = ClassCx.LeerXutilidadArticulos(idsucursal, xmes, anio, mes, inicio, fin, dtClas, articulos);
            }

            // The returned table and dtClas are separate references. This method does not copy
            // either one, so both reach the caller as the back end left them.
            return TablaX;
        }
        /// <summary>
        /// Same period convention as LeerXutilidadArticulos (xmes plus both period pairs); there is
        /// no article list argument.
        /// </summary>
        public DataTable LeerXutilidadFamilias(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas)
        {

            // Seven arguments: the article form without its articulos string, which makes dtClas
            // the last parameter.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerXutilidadFamilias(idsucursal, xmes, anio, mes, inicio, fin, dtClas);
            }
            else
            {
                TablaX = ClassCx.LeerXutilidadFamilias(idsucursal, xmes, anio, mes, inicio, fin, dtClas);
            }

            // Any table the back end returns, including null, is handed straight back.
            return TablaX;
        }
        /// <summary>
        /// Same period convention as LeerXutilidadArticulos; dtClas is shared with the back end,
        /// not copied here.
        /// </summary>
        public DataTable LeerXutilidadDepartamentos(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas)
        {



            // The parameter list is identical to LeerXutilidadFamilias. The two differ only in the
            // back-end member called, so a call site that uses the wrong name still compiles and
            // gets the other query.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerXutilidadDepartamentos(idsucursal, xmes, anio, mes, inicio, fin, dtClas);
            }
            else
            {
                TablaX = ClassCx.LeerXutilidadDepartamentos(idsucursal, xmes, anio, mes, inicio, fin, dtClas);
            }

            return TablaX;
        }
        /// <summary>
        /// Same arguments as LeerXutilidadArticulos, routed to the UltimoCosto member of the chosen
        /// back end.
        /// </summary>
        public DataTable LeerXutilidadArticulosUltimoCosto(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas, String articulos)
        {

            // Eight arguments in the same order as LeerXutilidadArticulos; only the name of the
            // back-end member changes.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerXutilidadArticulosUltimoCosto(idsucursal, xmes, anio, mes, inicio, fin, dtClas, articulos);
            }
            else
            {
                TablaX = ClassCx.LeerXutilidadArticulosUltimoCosto(idsucursal, xmes, anio, mes, inicio, fin, dtClas, articulos);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range only; there is no month form and no terminal argument.
        /// </summary>
        public DataTable LeerXutilidadDetallado(int idsucursal, DateTime inicio, DateTime fin)
        {



            // Three arguments only: branch and a DateTime pair, with no xmes flag and no dtClas
            // table, so this is the simplest of the utilidad reads to call.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerXutilidadDetallado(idsucursal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerXutilidadDetallado(idsucursal, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// Takes the branches as a string (sucursales) instead of a single id, so it can span
        /// several branches. Both period forms are passed with xmes.
        /// </summary>
        public DataTable LeerRepProvArticulos(bool xmes, int anio, int mes, DateTime inicio, DateTime fin, String sucursales, String articulos)
        {

            // sucursales and articulos are both strings passed as received. xmes comes first here
            // because no single branch id precedes it.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerRepProvArticulos(xmes, anio, mes, inicio, fin, sucursales, articulos);
            }
            else
            {
                TablaX = ClassCx.LeerRepProvArticulos(xmes, anio, mes, inicio, fin, sucursales, articulos);
            }

            // Building the sucursales string, and its separator, is left to the caller; this layer
            // does not split or check it.
            return TablaX;
        }
        /// <summary>
        /// Sales per client and article of several branches (frmSetRepVentaCte).
        /// </summary>
        public DataTable LeerRepCteArticulos(bool xmes, int anio, int mes, DateTime inicio, DateTime fin, System.Collections.Generic.List<int> sucursales)
        {
            // Unlike most methods here, this one creates no placeholder table: each branch returns
            // the back-end result directly, so checking the flag is the only work done.
            if (claseTemporal.NubeAmazon)
            {
                // sucursales is a List<int>, a reference type, so the back end receives the
                // caller's list itself; any change the back end makes to it is visible to the
                // caller afterwards.
                return ClassCxMy.LeerRepCteArticulos(xmes, anio, mes, inicio, fin, sucursales);
            }
            // Reached only when the flag is false. No else keyword is needed, because the true
            // branch has already returned.
            return ClassCx.LeerRepCteArticulos(xmes, anio, mes, inicio, fin, sucursales);
        }
        /// <summary>
        /// Monthly read for one branch, with no terminal argument.
        /// </summary>
        public DataTable LeerCla2Reportesam(int idsucursal, int anio, int mes)
        {

            // Branch, year and month only, with no terminal and no classification id.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla2Reportesam(idsucursal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerCla2Reportesam(idsucursal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range form of LeerCla2Reportesam.
        /// </summary>
        public DataTable LeerCla2Reporte(int idsucursal, DateTime inicio, DateTime fin)
        {

            // Date-range form; branch, inicio and fin are passed in that order, unchanged.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla2Reporte(idsucursal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerCla2Reporte(idsucursal, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// Per-cut form keyed by branch, terminal and X cut.
        /// </summary>
        public DataTable LeerCla2Reportestx(int idsucursal , int idterminal , int idcortex)
        {

            // Keyed by the same three cut identifiers as the per-cut article reads.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla2Reportestx(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerCla2Reportestx(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Per-cut read; the three overloads differ only in how the period is identified.
        /// </summary>
        public DataTable LeerCla1XDiferentes(int idsucursal, int idterminal, int idcortex)
        {
            // Three ints mean per cut. A fourth int switches to the monthly overload, so
            // LeerCla1XDiferentes(1, 2, 3, 4) reads year 3, month 4 rather than cut 3.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla1XDiferentes(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerCla1XDiferentes(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly form.
        /// </summary>
        public DataTable LeerCla1XDiferentes(int idsucursal, int idterminal, int anio, int mes)
        {

            // Four ints are read as branch, terminal, anio and mes, and passed on without range
            // checks.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla1XDiferentes(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerCla1XDiferentes(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }

        /// <summary>
        /// Date-range form.
        /// </summary>
        public DataTable LeerCla1XDiferentes(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            // The DateTime pair picks this overload; neither date is adjusted here.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla1XDiferentes(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerCla1XDiferentes(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }

        /// <summary>
        /// Per-cut form of LeerCla1X.
        /// </summary>
        public DataTable LeerCla1X(int idsucursal, int idterminal, int idcortex)
        {

            // Per-cut form keyed by three ints; it calls the back end's LeerCla1X, not
            // LeerCla1XDiferentes, although the argument shapes match.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla1X(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerCla1X(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly form of LeerCla1X.
        /// </summary>
        public DataTable LeerCla1X(int idsucursal, int idterminal, int anio, int mes)
        {

            // Monthly form: a call with four ints binds here, never to the per-cut overload.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla1X(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerCla1X(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range form of LeerCla1X.
        /// </summary>
        public DataTable LeerCla1X(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            // Date-range form; a fin earlier than inicio is passed on as given.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla1X(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerCla1X(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// idcla1 is passed as the last argument on all three overloads of this member.
        /// </summary>
        public DataTable LeerCla2XDiferentes(int idsucursal, int idterminal, int idcortex, int idcla1)
        {

            // Four ints select this per-cut form, with idcla1 last; five ints select the monthly
            // form. LeerCla2XDiferentes(1, 2, 3, 4) filters cut 3 by idcla1 4.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla2XDiferentes(idsucursal, idterminal, idcortex, idcla1);
            }
            else
            {
                TablaX = ClassCx.LeerCla2XDiferentes(idsucursal, idterminal, idcortex, idcla1);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly form; idcla1 comes after anio and mes.
        /// </summary>
        public DataTable LeerCla2XDiferentes(int idsucursal, int idterminal, int anio, int mes, int idcla1)
        {

            // Five ints: branch, terminal, anio, mes, idcla1. Dropping idcla1 at the call site
            // would bind to the per-cut overload instead and reinterpret the year as a cut id.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla2XDiferentes(idsucursal, idterminal, anio, mes, idcla1);
            }
            else
            {
                TablaX = ClassCx.LeerCla2XDiferentes(idsucursal, idterminal, anio, mes, idcla1);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range form; idcla1 comes after inicio and fin.
        /// </summary>
        public DataTable LeerCla2XDiferentes(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idcla1)
        {

            // The two DateTime values sit between terminal and idcla1; the positions cannot be
            // mixed up with the int-only overloads.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla2XDiferentes(idsucursal, idterminal, inicio, fin, idcla1);
            }
            else
            {
                TablaX = ClassCx.LeerCla2XDiferentes(idsucursal, idterminal, inicio, fin, idcla1);
            }

            return TablaX;
        }
        /// <summary>
        /// Per-cut read filtered by idcla1.
        /// </summary>
        public DataTable LeerCla2Xstx1(int idsucursal, int idterminal, int idcortex, int idcla1)
        {

            // Same four-int shape as the per-cut LeerCla2XDiferentes; the two calls differ only in
            // the back-end member they reach.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla2Xstx1(idsucursal, idterminal, idcortex, idcla1);
            }
            else
            {
                TablaX = ClassCx.LeerCla2Xstx1(idsucursal, idterminal, idcortex, idcla1);
            }

            return TablaX;
        }
        /// <summary>
        /// Per-cut form of LeerCla2X.
        /// </summary>
        public DataTable LeerCla2X(int idsucursal, int idterminal, int idcortex)
        {


            // Per-cut read keyed by branch, terminal and X cut.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla2X(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerCla2X(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly counterpart of LeerCla2X, under a different member name.
        /// </summary>
        public DataTable LeerCla2Xstam(int idsucursal, int idterminal, int anio, int mes)
        {

            // There is no monthly overload of LeerCla2X itself, so a monthly read goes through
            // this differently named member.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla2Xstam(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerCla2Xstam(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range form of LeerCla2X.
        /// </summary>
        public DataTable LeerCla2X(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {



            // LeerCla2X has only this and the three-int overload. A four-int call to LeerCla2X
            // does not compile, because an int does not convert to DateTime.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla2X(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerCla2X(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// Per-cut customer read; the next two overloads cover a month and a date range.
        /// </summary>
        public DataTable LeerClientesX(int idsucursal, int idterminal, int idcortex)
        {


            // Per-cut customer read; the three ids are passed in order.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerClientesX(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerClientesX(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Four ints bind here and are read as branch, terminal, year and month, passed on with no
        /// range check.
        /// </summary>
        public DataTable LeerClientesX(int idsucursal, int idterminal, int anio, int mes)
        {



            // The placeholder is replaced on both paths, so a back-end null reaches the caller as
            // null.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerClientesX(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerClientesX(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Two DateTime values after the ids select this overload; they are copied as values and
        /// not adjusted.
        /// </summary>
        public DataTable LeerClientesX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {


            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerClientesX(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerClientesX(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// Per-cut seller read; the next two overloads cover a month and a date range.
        /// </summary>
        public DataTable LeerVendedoresX(int idsucursal, int idterminal, int idcortex)
        {



            // Per-cut seller read keyed by the three cut ids.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerVendedoresX(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerVendedoresX(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly form: four ints, with anio and mes in the positions the per-cut form uses for
        /// the cut id and nothing beyond.
        /// </summary>
        public DataTable LeerVendedoresX(int idsucursal, int idterminal, int anio, int mes)
        {


            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerVendedoresX(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerVendedoresX(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range form; inicio and fin are passed unchanged.
        /// </summary>
        public DataTable LeerVendedoresX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerVendedoresX(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerVendedoresX(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// Per-cut read narrowed to one idvendedor.
        /// </summary>
        public DataTable LeerVendedoresXarts(int idsucursal, int idterminal, int idcortex, int idvendedor)
        {

            // idvendedor comes fourth, after the cut id. A call with four ints to LeerVendedoresX
            // instead of this name would be read as a year and month.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerVendedoresXarts(idsucursal, idterminal, idcortex, idvendedor);
            }
            else
            {
                TablaX = ClassCx.LeerVendedoresXarts(idsucursal, idterminal, idcortex, idvendedor);
            }

            return TablaX;
        }
        /// <summary>
        /// Per-cut cashier read; the next two overloads cover a month and a date range.
        /// </summary>
        public DataTable LeerCajerosX(int idsucursal, int idterminal, int idcortex)
        {



            // Per-cut cashier read; the three ids are passed on in order.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCajerosX(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerCajerosX(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Four ints are read as branch, terminal, anio and mes.
        /// </summary>
        public DataTable LeerCajerosX(int idsucursal, int idterminal, int anio, int mes)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCajerosX(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerCajerosX(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range cashier read; the two dates pass through unchanged.
        /// </summary>
        public DataTable LeerCajerosX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {


            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCajerosX(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerCajerosX(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// Read keyed only by branch and terminal; any selection of unsent rows happens in the back
        /// end.
        /// </summary>
        public DataTable LeerCortesDeCajaNoEnviadosACaja(int idsucursal, int idterminal)
        {

            // Only branch and terminal reach the back end; no cut id narrows the call.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCortesDeCajaNoEnviadosACaja(idsucursal, idterminal);
            }
            else
            {
                TablaX = ClassCx.LeerCortesDeCajaNoEnviadosACaja(idsucursal, idterminal);
            }

            return TablaX;
        }
        /// <summary>
        /// Same as the previous overload, additionally restricted by idcortez.
        /// </summary>
        public DataTable LeerCortesDeCajaNoEnviadosACaja(int idsucursal, int idterminal, int idcortez)
        {

            // The third int is named idcortez, so this overload narrows the read to one Z cut id
            // supplied by the caller.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCortesDeCajaNoEnviadosACaja(idsucursal, idterminal, idcortez);
            }
            else
            {
                TablaX = ClassCx.LeerCortesDeCajaNoEnviadosACaja(idsucursal, idterminal, idcortez);
            }

            return TablaX;
        }
        /// <summary>
        /// Builds, but does not run, the DELETE for cortes1, keyed by cor_idcortez, cor_idsucursal
        /// and cor_idterminal. The format argument order is idcortez, idsucursal, idterminal.
        /// </summary>
        public string DeleteCR(int idsucursal, int idterminal, int idcortez)
        {
            // Same cor_ columns as DeleteCorteCaja, on the cortes1 table.
            String sentencia;
            sentencia = "DELETE FROM cortes1 " + "WHERE cor_idcortez = {0} " +
                " AND cor_idsucursal = {1} " +
                " AND cor_idterminal = {2} ";
            // For example, (4, 1, 15) gives DELETE FROM cortes1 WHERE cor_idcortez = 15  AND
            // cor_idsucursal = 4  AND cor_idterminal = 1, followed by a trailing space.
            sentencia = String.Format(sentencia, idcortez, idsucursal, idterminal);
            return sentencia;
        }
        /// <summary>
        /// Decimal result. The local starts at 0, but both branches overwrite it, so 0 is never
        /// returned just because a branch was skipped. reembolso is passed as an int flag,
        /// unchanged.
        /// </summary>
        public decimal LeerCancelRecCla2Total(int idsucursal, int idterminal, int idcortex, int idcla2, int reembolso)
        {

            // The initial 0 exists only to satisfy definite assignment; the value returned always
            // comes from a back end.
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                // reembolso is an int, not a bool, so any value, including ones other than 0 and
                // 1, reaches the back end as given.
                calculado = ClassCxMy.LeerCancelRecCla2Total(idsucursal, idterminal, idcortex, idcla2, reembolso);
            }
            else
            {
                calculado = ClassCx.LeerCancelRecCla2Total(idsucursal, idterminal, idcortex, idcla2, reembolso);
            }

            // The decimal is returned with whatever scale the back end produced; no rounding
            // happens here.
            return calculado;
        }
        /// <summary>
        /// Same period convention as LeerXutilidadArticulos, applied to the cancellation data
        /// members.
        /// </summary>
        public DataTable LeerCancelRecUtilidadArticulos(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas, String articulos)
        {

            // Eight arguments in the LeerXutilidadArticulos order; only the back-end member name
            // differs.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCancelRecUtilidadArticulos(idsucursal, xmes, anio, mes, inicio, fin, dtClas, articulos);
            }
            else
            {
                TablaX = ClassCx.LeerCancelRecUtilidadArticulos(idsucursal, xmes, anio, mes, inicio, fin, dtClas, articulos);
            }

            return TablaX;
        }
        /// <summary>
        /// Family-level form: seven arguments, ending with dtClas and with no article string.
        /// </summary>
        public DataTable LeerCancelRecUtilidadFamilias(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas)
        {
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCancelRecUtilidadFamilias(idsucursal, xmes, anio, mes, inicio, fin, dtClas);
            }
            else
            {
                TablaX = ClassCx.LeerCancelRecUtilidadFamilias(idsucursal, xmes, anio, mes, inicio, fin, dtClas);
            }

            return TablaX;
        }
        /// <summary>
        /// Same parameter list as LeerCancelRecUtilidadFamilias; the member name alone selects the
        /// back-end query.
        /// </summary>
        public DataTable LeerCancelRecUtilidadDepartamentos(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas)
        {



            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCancelRecUtilidadDepartamentos(idsucursal, xmes, anio, mes, inicio, fin, dtClas);
            }
            else
            {
                TablaX = ClassCx.LeerCancelRecUtilidadDepartamentos(idsucursal, xmes, anio, mes, inicio, fin, dtClas);
            }

            return TablaX;
        }
        /// <summary>
        /// Eight arguments, with articulos last; routed to the UltimoCosto member of the chosen
        /// back end.
        /// </summary>
        public DataTable LeerCancelRecUtilidadArticulosUltimoCosto(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas, String articulos)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCancelRecUtilidadArticulosUltimoCosto(idsucursal, xmes, anio, mes, inicio, fin, dtClas, articulos);
            }
            else
            {
                TablaX = ClassCx.LeerCancelRecUtilidadArticulosUltimoCosto(idsucursal, xmes, anio, mes, inicio, fin, dtClas, articulos);
            }

            return TablaX;
        }
        /// <summary>
        /// Per-cut form keyed by branch, terminal and X cut.
        /// </summary>
        public DataTable LeerCancelRecXUtilidadCla2(int idsucursal, int idterminal, int idcortex)
        {


            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCancelRecXUtilidadCla2(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerCancelRecXUtilidadCla2(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// idarticulo comes first, ahead of the branch id. Calling this with the branch id first
        /// would pass it as the article id, and the compiler would not catch it, because all six
        /// parameters are ints.
        /// </summary>
        public DataTable LeerCancelRecXstx12(int idarticulo, int idsucursal, int idterminal, int idcortex, int idcla1, int idcla2)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCancelRecXstx12(idarticulo, idsucursal, idterminal, idcortex, idcla1, idcla2);
            }
            else
            {
                TablaX = ClassCx.LeerCancelRecXstx12(idarticulo, idsucursal, idterminal, idcortex, idcla1, idcla2);
            }

            return TablaX;
        }
        /// <summary>
        /// Builds, but does not run, the DELETE for cortes2. It uses the same column names and
        /// argument order as DeleteCR, so the two statements differ only in the table name.
        /// </summary>
        public string DeleteDA(int idsucursal, int idterminal, int idcortez)
        {
            // Same cor_ columns as DeleteCR, on table cortes2.
            String sentencia;
            sentencia = "DELETE FROM cortes2 " + "WHERE cor_idcortez = {0} " +
                " AND cor_idsucursal = {1} " +
                " AND cor_idterminal = {2} ";
            // For example, (6, 2, 31) gives DELETE FROM cortes2 WHERE cor_idcortez = 31  AND
            // cor_idsucursal = 6  AND cor_idterminal = 2, with a trailing space.
            sentencia = String.Format(sentencia, idcortez, idsucursal, idterminal);
            return sentencia;
        }
        /// <summary>
        /// Mirror of LeerCancelRecCla2Total for the returns members; the local 0 is always
        /// overwritten.
        /// </summary>
        public decimal LeerDevArtCla2Total(int idsucursal, int idterminal, int idcortex, int idcla2, int reembolso)
        {

            // Five ints, ending with idcla2 and reembolso in that order; swapping them at the call
            // site compiles unnoticed.
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerDevArtCla2Total(idsucursal, idterminal, idcortex, idcla2, reembolso);
            }
            else
            {
                calculado = ClassCx.LeerDevArtCla2Total(idsucursal, idterminal, idcortex, idcla2, reembolso);
            }

            return calculado;
        }
        /// <summary>
        /// Same period convention as LeerXutilidadArticulos, applied to the returns members.
        /// </summary>
        public DataTable LeerDevArtUtilidadArticulos(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas, String articulos)
        {

            // Returns-data counterpart of LeerCancelRecUtilidadArticulos; same eight arguments in
            // the same order.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerDevArtUtilidadArticulos(idsucursal, xmes, anio, mes, inicio, fin, dtClas, articulos);
            }
            else
            {
                TablaX = ClassCx.LeerDevArtUtilidadArticulos(idsucursal, xmes, anio, mes, inicio, fin, dtClas, articulos);
            }

            return TablaX;
        }
        /// <summary>
        /// Seven arguments ending with dtClas; no article list is passed.
        /// </summary>
        public DataTable LeerDevArtUtilidadFamilias(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas)
        {



            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerDevArtUtilidadFamilias(idsucursal, xmes, anio, mes, inicio, fin, dtClas);
            }
            else
            {
                TablaX = ClassCx.LeerDevArtUtilidadFamilias(idsucursal, xmes, anio, mes, inicio, fin, dtClas);
            }

            return TablaX;
        }
        /// <summary>
        /// Same parameter list as LeerDevArtUtilidadFamilias; only the member name selects the
        /// back-end query.
        /// </summary>
        public DataTable LeerDevArtUtilidadDepartamentos(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas)
        {



            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerDevArtUtilidadDepartamentos(idsucursal, xmes, anio, mes, inicio, fin, dtClas);
            }
            else
            {
                TablaX = ClassCx.LeerDevArtUtilidadDepartamentos(idsucursal, xmes, anio, mes, inicio, fin, dtClas);
            }

            return TablaX;
        }
        /// <summary>
        /// Eight arguments, with the article string last, routed to the UltimoCosto member.
        /// </summary>
        public DataTable LeerDevArtUtilidadArticulosUltimoCosto(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas, String articulos)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerDevArtUtilidadArticulosUltimoCosto(idsucursal, xmes, anio, mes, inicio, fin, dtClas, articulos);
            }
            else
            {
                TablaX = ClassCx.LeerDevArtUtilidadArticulosUltimoCosto(idsucursal, xmes, anio, mes, inicio, fin, dtClas, articulos);
            }

            return TablaX;
        }
        /// <summary>
        /// Per-cut form with the same three ids as LeerCancelRecXUtilidadCla2.
        /// </summary>
        public DataTable LeerDevArtXUtilidadCla2(int idsucursal, int idterminal, int idcortex)
        {


            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerDevArtXUtilidadCla2(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerDevArtXUtilidadCla2(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// idarticulo comes first in the argument list, before the branch, as in
        /// LeerCancelRecXstx12.
        /// </summary>
        public DataTable LeerDevArtXstx12(int idarticulo, int idsucursal, int idterminal, int idcortex, int idcla1, int idcla2)
        {

            // Six ints, each passed in position; none is checked for zero or negative values here.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerDevArtXstx12(idarticulo, idsucursal, idterminal, idcortex, idcla1, idcla2);
            }
            else
            {
                TablaX = ClassCx.LeerDevArtXstx12(idarticulo, idsucursal, idterminal, idcortex, idcla1, idcla2);
            }

            return TablaX;
        }
        /// <summary>
        /// Per-cut read routed to the same-named back-end member.
        /// </summary>
        public DataTable LeerCortesServicio(int idsucursal, int idterminal, int idcortex)
        {

            // Per-cut read with the three cut ids passed in order.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCortesServicio(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerCortesServicio(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Same signature as LeerCortesServicio; the Libre member on the back end is called
        /// instead.
        /// </summary>
        public DataTable LeerCortesServicioLibre(int idsucursal, int idterminal, int idcortex)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCortesServicioLibre(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerCortesServicioLibre(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Builds, but does not run, the DELETE for cortesivasimpuestos, using the cori_ column
        /// prefix. Placeholders are {0}=idcortez, {1}=idsucursal, {2}=idterminal.
        /// </summary>
        public String DeleteTraslados(int idsucursal, int idterminal, int idcortez)
        {
            // The cori_ prefix is shared with cortes1ivasimpuestos and cortes2ivasimpuestos, so
            // the three tax-table builders differ only in the table name.
            String sentencia;
            sentencia = "DELETE FROM cortesivasimpuestos " + "WHERE cori_idcortez = {0} " +
                " AND cori_idsucursal = {1} " +
                " AND cori_idterminal = {2} ";
            // For example, (1, 3, 8) gives DELETE FROM cortesivasimpuestos WHERE cori_idcortez = 8
            // AND cori_idsucursal = 1  AND cori_idterminal = 3, with a trailing space.
            sentencia = String.Format(sentencia, idcortez, idsucursal, idterminal);
            return sentencia;
        }
        /// <summary>
        /// Per-cut form; the next two overloads cover a month and a date range.
        /// </summary>
        public DataTable LeerCla1ImpuestosX(int idsucursal, int idterminal, int idcortex)
        {

            // Per-cut form keyed by the three cut ids.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla1ImpuestosX(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerCla1ImpuestosX(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Four ints bind here as branch, terminal, anio and mes.
        /// </summary>
        public DataTable LeerCla1ImpuestosX(int idsucursal, int idterminal, int anio, int mes)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla1ImpuestosX(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerCla1ImpuestosX(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range form; the DateTime values are copied and left unchanged.
        /// </summary>
        public DataTable LeerCla1ImpuestosX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla1ImpuestosX(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerCla1ImpuestosX(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// Per-cut form, with the same three-int shape as LeerCla1ImpuestosX; the member name picks
        /// the query.
        /// </summary>
        public DataTable LeerCla2ImpuestosX(int idsucursal, int idterminal, int idcortex)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla2ImpuestosX(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerCla2ImpuestosX(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly form; mes is passed on without any check that it lies between 1 and 12.
        /// </summary>
        public DataTable LeerCla2ImpuestosX(int idsucursal, int idterminal, int anio, int mes)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla2ImpuestosX(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerCla2ImpuestosX(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range form of LeerCla2ImpuestosX.
        /// </summary>
        public DataTable LeerCla2ImpuestosX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCla2ImpuestosX(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerCla2ImpuestosX(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// Returns a table, not a decimal, despite the Total suffix.
        /// </summary>
        public DataTable LeerImpuestosXTotal(int idsucursal, int idterminal, int idcortex)
        {
            // A DataTable is returned, so a caller looking for a single amount must take it from
            // the table's rows itself.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerImpuestosXTotal(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerImpuestosXTotal(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly form; same DataTable return type as the per-cut overload.
        /// </summary>
        public DataTable LeerImpuestosXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerImpuestosXTotal(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerImpuestosXTotal(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range form; same DataTable return type as the other two overloads.
        /// </summary>
        public DataTable LeerImpuestosXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerImpuestosXTotal(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerImpuestosXTotal(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// idtickets is passed as a string, unchanged.
        /// </summary>
        public DataTable LeerImpuestosXTotal2(int idsucursal, int idterminal, int idcortex, String idtickets)
        {

            // idtickets is the fourth argument, a string after the cut id. A null idtickets is
            // passed on as null.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerImpuestosXTotal2(idsucursal, idterminal, idcortex, idtickets);
            }
            else
            {
                TablaX = ClassCx.LeerImpuestosXTotal2(idsucursal, idterminal, idcortex, idtickets);
            }

            return TablaX;
        }
        /// <summary>
        /// Three-int per-cut form; routed to the Totalii member, which is distinct from
        /// LeerImpuestosXTotal.
        /// </summary>
        public DataTable LeerImpuestosXTotalii(int idsucursal, int idterminal, int idcortex)
        {
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerImpuestosXTotalii(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerImpuestosXTotalii(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Builds, but does not run, the DELETE for cortes1ivasimpuestos; it uses the same cori_
        /// columns and argument order as DeleteTraslados.
        /// </summary>
        public String DeleteCRtras(int idsucursal, int idterminal, int idcortez)
        {
            // Tax-table DELETE for cortes1ivasimpuestos; its cori_ column names match
            // DeleteTraslados.
            String sentencia;
            sentencia = "DELETE FROM cortes1ivasimpuestos " + "WHERE cori_idcortez = {0} " +
                " AND cori_idsucursal = {1} " +
                " AND cori_idterminal = {2} ";
            // For example, (2, 7, 50) gives DELETE FROM cortes1ivasimpuestos WHERE cori_idcortez =
            // 50  AND cori_idsucursal = 2  AND cori_idterminal = 7, with a trailing space.
            sentencia = String.Format(sentencia, idcortez, idsucursal, idterminal);
            return sentencia;
        }
        /// <summary>
        /// reembolso comes fourth, after the cut id, and is passed as an int.
        /// </summary>
        public DataTable LeerImpuestosCRxTotalii(int idsucursal, int idterminal, int idcortex, int reembolso)
        {
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerImpuestosCRxTotalii(idsucursal, idterminal, idcortex, reembolso);
            }
            else
            {
                TablaX = ClassCx.LeerImpuestosCRxTotalii(idsucursal, idterminal, idcortex, reembolso);
            }

            return TablaX;
        }
        /// <summary>
        /// Builds, but does not run, the DELETE for cortes2ivasimpuestos; it uses the same cori_
        /// columns and argument order as DeleteTraslados.
        /// </summary>
        public String DeleteDAtras(int idsucursal, int idterminal, int idcortez)
        {
            // Tax-table DELETE for cortes2ivasimpuestos, with the same cori_ columns.
            String sentencia;
            sentencia = "DELETE FROM cortes2ivasimpuestos " + "WHERE cori_idcortez = {0} " +
                " AND cori_idsucursal = {1} " +
                " AND cori_idterminal = {2} ";
            // For example, (9, 1, 4) gives DELETE FROM cortes2ivasimpuestos WHERE cori_idcortez =
            // 4  AND cori_idsucursal = 9  AND cori_idterminal = 1, with a trailing space.
            sentencia = String.Format(sentencia, idcortez, idsucursal, idterminal);
            return sentencia;
        }
        /// <summary>
        /// Same parameter list as LeerImpuestosCRxTotalii; only the DAx member name on the back end
        /// differs.
        /// </summary>
        public DataTable LeerImpuestosDAxTotalii(int idsucursal, int idterminal, int idcortex, int reembolso)
        {
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerImpuestosDAxTotalii(idsucursal, idterminal, idcortex, reembolso);
            }
            else
            {
                TablaX = ClassCx.LeerImpuestosDAxTotalii(idsucursal, idterminal, idcortex, reembolso);
            }

            return TablaX;
        }
        /// <summary>
        /// Builds, but does not run, the DELETE for cortesformapago using corf_ columns. For
        /// example, (1, 2, 9) gives "... corf_idcortez = 9  AND corf_idsucursal = 1  AND
        /// corf_idterminal = 2 ".
        /// </summary>
        public String DeleteFormaPago(int idsucursal, int idterminal, int idcortez)
        {
            String sentencia;
            sentencia = "DELETE FROM cortesformapago " + "WHERE corf_idcortez = {0} " +
                " AND corf_idsucursal = {1} " +
                " AND corf_idterminal = {2} ";
            // The corf_ prefix is shared with cortes1formapago and cortes2formapago, so
            // DeleteCRformas and DeleteDAformas differ from this one only in the table name.
            sentencia = String.Format(sentencia, idcortez, idsucursal, idterminal);
            return sentencia;
        }
        /// <summary>
        /// Per-cut total for one payment type; the local 0 is always replaced by the back-end
        /// result.
        /// </summary>
        public decimal LeerFormaPagoX(int idsucursal, int idterminal, int idcortex, int IdFormaPago)
        {

            // Four ints: the three cut ids followed by IdFormaPago. A fifth int switches to the
            // monthly overload below.
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoX(idsucursal, idterminal, idcortex, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoX(idsucursal, idterminal, idcortex, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Five ints are read as branch, terminal, anio, mes and IdFormaPago; LeerFormaPagoX(1, 2,
        /// 10, 4, 3) is month 4 of year 10 for payment type 3.
        /// </summary>
        public decimal LeerFormaPagoX(int idsucursal, int idterminal, int anio, int mes, int IdFormaPago)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoX(idsucursal, idterminal, anio, mes, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoX(idsucursal, idterminal, anio, mes, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// The DateTime pair sits between terminal and IdFormaPago, so this overload cannot be
        /// reached by accident with ints alone.
        /// </summary>
        public decimal LeerFormaPagoX(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoX(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoX(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Anio and Mes are capitalized here, but they sit in the same positions as anio and mes in
        /// the other monthly reads; idfp comes last.
        /// </summary>
        public DataTable LeerFormaPagoXFP(int idsucursal, int idterminal, int Anio, int Mes, int idfp)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerFormaPagoXFP(idsucursal, idterminal, Anio, Mes, idfp);
            }
            else
            {
                TablaX = ClassCx.LeerFormaPagoXFP(idsucursal, idterminal, Anio, Mes, idfp);
            }

            return TablaX;
        }
        /// <summary>
        /// Same argument list as the monthly LeerFormaPagoXFP; routed to the member with the total
        /// suffix, which also returns a DataTable.
        /// </summary>
        public DataTable LeerFormaPagoXFPtotal(int idsucursal, int idterminal, int Anio, int Mes, int idfp)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerFormaPagoXFPtotal(idsucursal, idterminal, Anio, Mes, idfp);
            }
            else
            {
                TablaX = ClassCx.LeerFormaPagoXFPtotal(idsucursal, idterminal, Anio, Mes, idfp);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range form; Inicio and Fin are passed unchanged.
        /// </summary>
        public DataTable LeerFormaPagoXFP(int idsucursal, int idterminal, DateTime Inicio, DateTime Fin, int idfp)
        {
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerFormaPagoXFP(idsucursal, idterminal, Inicio, Fin, idfp);
            }
            else
            {
                TablaX = ClassCx.LeerFormaPagoXFP(idsucursal, idterminal, Inicio, Fin, idfp);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range form of LeerFormaPagoXFPtotal.
        /// </summary>
        public DataTable LeerFormaPagoXFPtotal(int idsucursal, int idterminal, DateTime Inicio, DateTime Fin, int idfp)
        {
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerFormaPagoXFPtotal(idsucursal, idterminal, Inicio, Fin, idfp);
            }
            else
            {
                TablaX = ClassCx.LeerFormaPagoXFPtotal(idsucursal, idterminal, Inicio, Fin, idfp);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly form with idfp last, routed to the GroupCteNumero member.
        /// </summary>
        public DataTable LeerFormaPagoXFPGroupCteNumero(int idsucursal, int idterminal, int Anio, int Mes, int idfp)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerFormaPagoXFPGroupCteNumero(idsucursal, idterminal, Anio, Mes, idfp);
            }
            else
            {
                TablaX = ClassCx.LeerFormaPagoXFPGroupCteNumero(idsucursal, idterminal, Anio, Mes, idfp);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range form of the GroupCteNumero read; same argument order as its monthly sibling.
        /// </summary>
        public DataTable LeerFormaPagoXFPGroupCteNumero(int idsucursal, int idterminal, DateTime Inicio, DateTime Fin, int idfp)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerFormaPagoXFPGroupCteNumero(idsucursal, idterminal, Inicio, Fin, idfp);
            }
            else
            {
                TablaX = ClassCx.LeerFormaPagoXFPGroupCteNumero(idsucursal, idterminal, Inicio, Fin, idfp);
            }

            return TablaX;
        }
        /// <summary>
        /// Returns an int count. Its parameters include idcliente but no terminal, unlike its
        /// sibling members.
        /// </summary>
        public int LeerFormaPagoXFPGroupCteNumeroContar(int idsucursal, DateTime Inicio, DateTime Fin, int idfp, int idcliente)
        {

            // Calculado starts at 0 only to be assigned, and both paths replace it, so a count of
            // 0 comes back only when the back end returns 0.
            int Calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                Calculado = ClassCxMy.LeerFormaPagoXFPGroupCteNumeroContar(idsucursal, Inicio, Fin, idfp, idcliente);
            }
            else
            {
                Calculado = ClassCx.LeerFormaPagoXFPGroupCteNumeroContar(idsucursal, Inicio, Fin, idfp, idcliente);
            }

            return Calculado;
        }
        /// <summary>
        /// Four ints, passed in order: the three cut ids, then IdFormaPago. This returns the table
        /// behind LeerFormaPagoX rather than a single decimal.
        /// </summary>
        public DataTable LeerFormaPagoXMostrar(int idsucursal, int idterminal, int idcortex, int IdFormaPago)
        {
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerFormaPagoXMostrar(idsucursal, idterminal, idcortex, IdFormaPago);
            }
            else
            {
                TablaX = ClassCx.LeerFormaPagoXMostrar(idsucursal, idterminal, idcortex, IdFormaPago);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly form: five ints with IdFormaPago last.
        /// </summary>
        public DataTable LeerFormaPagoXMostrar(int idsucursal, int idterminal, int anio, int mes, int IdFormaPago)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerFormaPagoXMostrar(idsucursal, idterminal, anio, mes, IdFormaPago);
            }
            else
            {
                TablaX = ClassCx.LeerFormaPagoXMostrar(idsucursal, idterminal, anio, mes, IdFormaPago);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range form with IdFormaPago after the dates.
        /// </summary>
        public DataTable LeerFormaPagoXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int IdFormaPago)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerFormaPagoXMostrar(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }
            else
            {
                TablaX = ClassCx.LeerFormaPagoXMostrar(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }

            return TablaX;
        }
        /// <summary>
        /// Three ints and no payment type, so this per-cut read is not narrowed to one IdFormaPago.
        /// </summary>
        public DataTable LeerFormaPagoXMostrarTodas(int idsucursal, int idterminal, int idcortex)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerFormaPagoXMostrarTodas(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerFormaPagoXMostrarTodas(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Four ints bind here as a month, since the only other four-argument overload takes
        /// DateTime values.
        /// </summary>
        public DataTable LeerFormaPagoXMostrarTodas(int idsucursal, int idterminal, int anio, int mes)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerFormaPagoXMostrarTodas(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerFormaPagoXMostrarTodas(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range form of LeerFormaPagoXMostrarTodas.
        /// </summary>
        public DataTable LeerFormaPagoXMostrarTodas(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerFormaPagoXMostrarTodas(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerFormaPagoXMostrarTodas(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// Per-cut decimal for one IdFormaPago, routed to the Otros member.
        /// </summary>
        public decimal LeerFormaPagoXOtros(int idsucursal, int idterminal, int idcortex, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoXOtros(idsucursal, idterminal, idcortex, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoXOtros(idsucursal, idterminal, idcortex, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Monthly form: five ints ending with IdFormaPago.
        /// </summary>
        public decimal LeerFormaPagoXOtros(int idsucursal, int idterminal, int anio, int mes, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoXOtros(idsucursal, idterminal, anio, mes, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoXOtros(idsucursal, idterminal, anio, mes, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Date-range form; the result is passed through as a decimal, with no rounding.
        /// </summary>
        public decimal LeerFormaPagoXOtros(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoXOtros(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoXOtros(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Table form of LeerFormaPagoXOtros; same four-int order.
        /// </summary>
        public DataTable LeerFormaPagoXOtrosMostrar(int idsucursal, int idterminal, int idcortex, int IdFormaPago)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerFormaPagoXOtrosMostrar(idsucursal, idterminal, idcortex, IdFormaPago);
            }
            else
            {
                TablaX = ClassCx.LeerFormaPagoXOtrosMostrar(idsucursal, idterminal, idcortex, IdFormaPago);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly form: five ints, with IdFormaPago last.
        /// </summary>
        public DataTable LeerFormaPagoXOtrosMostrar(int idsucursal, int idterminal, int anio, int mes, int IdFormaPago)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerFormaPagoXOtrosMostrar(idsucursal, idterminal, anio, mes, IdFormaPago);
            }
            else
            {
                TablaX = ClassCx.LeerFormaPagoXOtrosMostrar(idsucursal, idterminal, anio, mes, IdFormaPago);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range form of LeerFormaPagoXOtrosMostrar.
        /// </summary>
        public DataTable LeerFormaPagoXOtrosMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int IdFormaPago)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerFormaPagoXOtrosMostrar(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }
            else
            {
                TablaX = ClassCx.LeerFormaPagoXOtrosMostrar(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }

            return TablaX;
        }
        /// <summary>
        /// Three overloads (per cut, month, date range), each routed unchanged.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotalPositivo(int idsucursal, int idterminal, int idcortex)
        {

            // Per-cut decimal; the name carries no payment-type argument, so only the three cut
            // ids reach the back end.
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoContadoXTotalPositivo(idsucursal, idterminal, idcortex);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoContadoXTotalPositivo(idsucursal, idterminal, idcortex);
            }

            return calculado;
        }
        /// <summary>
        /// Four ints bind here as branch, terminal, anio and mes.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotalPositivo(int idsucursal, int idterminal, int anio, int mes)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoContadoXTotalPositivo(idsucursal, idterminal, anio, mes);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoContadoXTotalPositivo(idsucursal, idterminal, anio, mes);
            }

            return calculado;
        }
        /// <summary>
        /// Four-argument date-range form. The five-argument overload below, with idfp, shares this
        /// name but calls a different back-end overload.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotalPositivo(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoContadoXTotalPositivo(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoContadoXTotalPositivo(idsucursal, idterminal, inicio, fin);
            }

            return calculado;
        }
        /// <summary>
        /// Four ints: the cut ids plus idfp. Calling LeerFormaPagoContadoXTotalPositivo with the
        /// same four ints instead binds to its monthly overload, with idfp read as mes.
        /// </summary>
        public decimal LeerFPContadoXTotalPositivo(int idsucursal, int idterminal, int idcortex, int idfp)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFPContadoXTotalPositivo(idsucursal, idterminal, idcortex, idfp);
            }
            else
            {
                calculado = ClassCx.LeerFPContadoXTotalPositivo(idsucursal, idterminal, idcortex, idfp);
            }

            return calculado;
        }
        /// <summary>
        /// Five ints: branch, terminal, anio, mes and idfp.
        /// </summary>
        public decimal LeerFPContadoXTotalPositivo(int idsucursal, int idterminal, int anio, int mes, int idfp)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFPContadoXTotalPositivo(idsucursal, idterminal, anio, mes, idfp);
            }
            else
            {
                calculado = ClassCx.LeerFPContadoXTotalPositivo(idsucursal, idterminal, anio, mes, idfp);
            }

            return calculado;
        }
        /// <summary>
        /// Despite the shared name, the idfp argument makes this the date-range form of
        /// LeerFPContadoXTotalPositivo. It routes to the back-end member named
        /// LeerFormaPagoContadoXTotalPositivo with five arguments.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotalPositivo(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp)
        {

            // inicio and fin come before idfp, the same placement as in the monthly
            // LeerFPContadoXTotalPositivo.
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoContadoXTotalPositivo(idsucursal, idterminal, inicio, fin, idfp);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoContadoXTotalPositivo(idsucursal, idterminal, inicio, fin, idfp);
            }

            return calculado;
        }
        /// <summary>
        /// Per-cut decimal from the member without the Positivo suffix; same three-int shape.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotal(int idsucursal, int idterminal, int idcortex)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoContadoXTotal(idsucursal, idterminal, idcortex);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoContadoXTotal(idsucursal, idterminal, idcortex);
            }

            return calculado;
        }
        /// <summary>
        /// Monthly form; four ints with no payment-type id.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoContadoXTotal(idsucursal, idterminal, anio, mes);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoContadoXTotal(idsucursal, idterminal, anio, mes);
            }

            return calculado;
        }
        /// <summary>
        /// Date-range form; the decimal is returned unchanged.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoContadoXTotal(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoContadoXTotal(idsucursal, idterminal, inicio, fin);
            }

            return calculado;
        }
        /// <summary>
        /// Adds idmoneda to the per-payment-type query; routed unchanged.
        /// </summary>
        public decimal LeerFPContadoXTotPosMoneda(int idsucursal, int idterminal, int idcortex, int idfp, int idmoneda)
        {

            // Five ints in this order: the cut ids, then idfp, then idmoneda. Swapping the last
            // two at a call site compiles and changes the query.
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFPContadoXTotPosMoneda(idsucursal, idterminal, idcortex, idfp, idmoneda);
            }
            else
            {
                calculado = ClassCx.LeerFPContadoXTotPosMoneda(idsucursal, idterminal, idcortex, idfp, idmoneda);
            }

            return calculado;
        }
        /// <summary>
        /// Per-cut decimal for one IdFormaPago, routed to the Credito total member.
        /// </summary>
        public decimal LeerFormaPagoCreditoXTotal(int idsucursal, int idterminal, int idcortex, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoCreditoXTotal(idsucursal, idterminal, idcortex, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoCreditoXTotal(idsucursal, idterminal, idcortex, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Monthly form; five ints with IdFormaPago last.
        /// </summary>
        public decimal LeerFormaPagoCreditoXTotal(int idsucursal, int idterminal, int anio, int mes, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoCreditoXTotal(idsucursal, idterminal, anio, mes, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoCreditoXTotal(idsucursal, idterminal, anio, mes, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Date-range form of LeerFormaPagoCreditoXTotal.
        /// </summary>
        public decimal LeerFormaPagoCreditoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoCreditoXTotal(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoCreditoXTotal(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Per-cut decimal, routed to the Apartado total member with the same four-int order.
        /// </summary>
        public decimal LeerFormaPagoApartadoXTotal(int idsucursal, int idterminal, int idcortex, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoApartadoXTotal(idsucursal, idterminal, idcortex, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoApartadoXTotal(idsucursal, idterminal, idcortex, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Monthly form; the year and month are not checked here.
        /// </summary>
        public decimal LeerFormaPagoApartadoXTotal(int idsucursal, int idterminal, int anio, int mes, int IdFormaPago)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoApartadoXTotal(idsucursal, idterminal, anio, mes, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoApartadoXTotal(idsucursal, idterminal, anio, mes, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Date-range form of LeerFormaPagoApartadoXTotal.
        /// </summary>
        public decimal LeerFormaPagoApartadoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoApartadoXTotal(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoApartadoXTotal(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Per-cut decimal, routed to the Domicilio total member.
        /// </summary>
        public decimal LeerFormaPagoDomicilioXTotal(int idsucursal, int idterminal, int idcortex, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoDomicilioXTotal(idsucursal, idterminal, idcortex, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoDomicilioXTotal(idsucursal, idterminal, idcortex, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Monthly form with IdFormaPago last.
        /// </summary>
        public decimal LeerFormaPagoDomicilioXTotal(int idsucursal, int idterminal, int anio, int mes, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoDomicilioXTotal(idsucursal, idterminal, anio, mes, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoDomicilioXTotal(idsucursal, idterminal, anio, mes, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Date-range form; inicio and fin are passed as given.
        /// </summary>
        public decimal LeerFormaPagoDomicilioXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoDomicilioXTotal(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoDomicilioXTotal(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Per-cut decimal, routed to the Afavor total member.
        /// </summary>
        public decimal LeerFormaPagoAfavorXTotal(int idsucursal, int idterminal, int idcortex, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoAfavorXTotal(idsucursal, idterminal, idcortex, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoAfavorXTotal(idsucursal, idterminal, idcortex, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Monthly form; five ints in the usual order.
        /// </summary>
        public decimal LeerFormaPagoAfavorXTotal(int idsucursal, int idterminal, int anio, int mes, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoAfavorXTotal(idsucursal, idterminal, anio, mes, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoAfavorXTotal(idsucursal, idterminal, anio, mes, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Date-range form of LeerFormaPagoAfavorXTotal.
        /// </summary>
        public decimal LeerFormaPagoAfavorXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoAfavorXTotal(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoAfavorXTotal(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Per-cut decimal, routed to the Credencial total member.
        /// </summary>
        public decimal LeerFormaPagoCredencialXTotal(int idsucursal, int idterminal, int idcortex, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoCredencialXTotal(idsucursal, idterminal, idcortex, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoCredencialXTotal(idsucursal, idterminal, idcortex, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Monthly form with IdFormaPago in fifth position.
        /// </summary>
        public decimal LeerFormaPagoCredencialXTotal(int idsucursal, int idterminal, int anio, int mes, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoCredencialXTotal(idsucursal, idterminal, anio, mes, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoCredencialXTotal(idsucursal, idterminal, anio, mes, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Date-range form of LeerFormaPagoCredencialXTotal.
        /// </summary>
        public decimal LeerFormaPagoCredencialXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoCredencialXTotal(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoCredencialXTotal(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Per-cut decimal, routed to the Boleto total member.
        /// </summary>
        public decimal LeerFormaPagoBoletoXTotal(int idsucursal, int idterminal, int idcortex, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoBoletoXTotal(idsucursal, idterminal, idcortex, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoBoletoXTotal(idsucursal, idterminal, idcortex, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Monthly form; anio and mes sit between terminal and IdFormaPago.
        /// </summary>
        public decimal LeerFormaPagoBoletoXTotal(int idsucursal, int idterminal, int anio, int mes, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoBoletoXTotal(idsucursal, idterminal, anio, mes, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoBoletoXTotal(idsucursal, idterminal, anio, mes, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Date-range form of LeerFormaPagoBoletoXTotal.
        /// </summary>
        public decimal LeerFormaPagoBoletoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoBoletoXTotal(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoBoletoXTotal(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }

            return calculado;
        }


        /// <summary>
        /// Per-cut decimal, routed to the Deposito total member.
        /// </summary>
        public decimal LeerFormaPagoDepositoXTotal(int idsucursal, int idterminal, int idcortex, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoDepositoXTotal(idsucursal, idterminal, idcortex, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoDepositoXTotal(idsucursal, idterminal, idcortex, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Monthly form; five ints in the standard order.
        /// </summary>
        public decimal LeerFormaPagoDepositoXTotal(int idsucursal, int idterminal, int anio, int mes, int IdFormaPago)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoDepositoXTotal(idsucursal, idterminal, anio, mes, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoDepositoXTotal(idsucursal, idterminal, anio, mes, IdFormaPago);
            }

            return calculado;
        }
        /// <summary>
        /// Date-range form of LeerFormaPagoDepositoXTotal.
        /// </summary>
        public decimal LeerFormaPagoDepositoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int IdFormaPago)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerFormaPagoDepositoXTotal(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }
            else
            {
                calculado = ClassCx.LeerFormaPagoDepositoXTotal(idsucursal, idterminal, inicio, fin, IdFormaPago);
            }

            return calculado;
        }


        /// <summary>
        /// Builds, but does not run, the DELETE for cortes1formapago; it uses the same corf_
        /// columns and argument order as DeleteFormaPago.
        /// </summary>
        public String DeleteCRformas(int idsucursal, int idterminal, int idcortez)
        {
            // Payment-type DELETE for cortes1formapago, using the corf_ columns.
            String sentencia;
            sentencia = "DELETE FROM cortes1formapago " + "WHERE corf_idcortez = {0} " +
                " AND corf_idsucursal = {1} " +
                " AND corf_idterminal = {2} ";
            // For example, (3, 4, 12) gives DELETE FROM cortes1formapago WHERE corf_idcortez = 12
            // AND corf_idsucursal = 3  AND corf_idterminal = 4, with a trailing space.
            sentencia = String.Format(sentencia, idcortez, idsucursal, idterminal);
            return sentencia;
        }
        /// <summary>
        /// Four ints: the cut ids followed by reembolso, which is passed as an int.
        /// </summary>
        public decimal LeerCRxTotal(int idsucursal, int idterminal, int idcortex, int reembolso)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerCRxTotal(idsucursal, idterminal, idcortex, reembolso);
            }
            else
            {
                calculado = ClassCx.LeerCRxTotal(idsucursal, idterminal, idcortex, reembolso);
            }

            return calculado;
        }
        /// <summary>
        /// Five ints bind here as branch, terminal, anio, mes and reembolso.
        /// </summary>
        public decimal LeerCRxTotal(int idsucursal, int idterminal, int anio, int mes, int reembolso)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerCRxTotal(idsucursal, idterminal, anio, mes, reembolso);
            }
            else
            {
                calculado = ClassCx.LeerCRxTotal(idsucursal, idterminal, anio, mes, reembolso);
            }

            return calculado;
        }
        /// <summary>
        /// The DateTime pair comes before reembolso.
        /// </summary>
        public decimal LeerCRxTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int reembolso)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerCRxTotal(idsucursal, idterminal, inicio, fin, reembolso);
            }
            else
            {
                calculado = ClassCx.LeerCRxTotal(idsucursal, idterminal, inicio, fin, reembolso);
            }

            return calculado;
        }
        /// <summary>
        /// Per-cut form that also takes idformapago; the local 0 is always overwritten.
        /// </summary>
        public decimal LeerCRxTotalArqueo(int idsucursal, int idterminal, int idcortex, int reembolso, int idformapago)
        {

            // Five ints ending with reembolso and then idformapago. This is the reverse of
            // LeerCRx, where the payment type comes before reembolso.
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerCRxTotalArqueo(idsucursal, idterminal, idcortex, reembolso, idformapago);
            }
            else
            {
                calculado = ClassCx.LeerCRxTotalArqueo(idsucursal, idterminal, idcortex, reembolso, idformapago);
            }

            return calculado;
        }
        /// <summary>
        /// Argument order is idfp before reembolso on all three overloads.
        /// </summary>
        public decimal LeerCRx(int idsucursal, int idterminal, int idcortex, int idfp, int reembolso)
        {
            // Five ints per cut; the existing note on argument order applies. A sixth int switches
            // to the monthly overload.
            decimal calculado;
            calculado = 0;

            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerCRx(idsucursal, idterminal, idcortex, idfp, reembolso);
            }
            else
            {
                calculado = ClassCx.LeerCRx(idsucursal, idterminal, idcortex, idfp, reembolso);
            }

            return calculado;
        }

        /// <summary>
        /// Six ints: branch, terminal, anio, mes, idfp and reembolso.
        /// </summary>
        public decimal LeerCRx(int idsucursal, int idterminal, int anio, int mes, int idfp, int reembolso)
        {

            decimal calculado;
            calculado = 0;

            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerCRx(idsucursal, idterminal, anio, mes, idfp, reembolso);
            }
            else
            {
                calculado = ClassCx.LeerCRx(idsucursal, idterminal, anio, mes, idfp, reembolso);
            }

            return calculado;
        }

        /// <summary>
        /// Date-range form; inicio and fin replace anio and mes, and idfp and reembolso keep their
        /// order.
        /// </summary>
        public decimal LeerCRx(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp, int reembolso)
        {


            decimal calculado;
            calculado = 0;

            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerCRx(idsucursal, idterminal, inicio, fin, idfp, reembolso);
            }
            else
            {
                calculado = ClassCx.LeerCRx(idsucursal, idterminal, inicio, fin, idfp, reembolso);
            }

            return calculado;
        }
        /// <summary>
        /// Four ints like LeerCRxTotal's per-cut overload; only the FG member name differs.
        /// </summary>
        public decimal LeerCRxTotalFG(int idsucursal, int idterminal, int idcortex, int reembolso)
        {
            decimal calculado;
            calculado = 0;

            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerCRxTotalFG(idsucursal, idterminal, idcortex, reembolso);
            }
            else
            {
                calculado = ClassCx.LeerCRxTotalFG(idsucursal, idterminal, idcortex, reembolso);
            }

            return calculado;
        }
        /// <summary>
        /// Table form of the per-cut total: the cut ids and reembolso, in that order.
        /// </summary>
        public DataTable LeerCRxMostrar(int idsucursal, int idterminal, int idcortex, int reembolso)
        {


            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCRxMostrar(idsucursal, idterminal, idcortex, reembolso);
            }
            else
            {
                TablaX = ClassCx.LeerCRxMostrar(idsucursal, idterminal, idcortex, reembolso);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly form; five ints ending with reembolso.
        /// </summary>
        public DataTable LeerCRxMostrar(int idsucursal, int idterminal, int anio, int mes, int reembolso)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCRxMostrar(idsucursal, idterminal, anio, mes, reembolso);
            }
            else
            {
                TablaX = ClassCx.LeerCRxMostrar(idsucursal, idterminal, anio, mes, reembolso);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range form of LeerCRxMostrar.
        /// </summary>
        public DataTable LeerCRxMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int reembolso)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCRxMostrar(idsucursal, idterminal, inicio, fin, reembolso);
            }
            else
            {
                TablaX = ClassCx.LeerCRxMostrar(idsucursal, idterminal, inicio, fin, reembolso);
            }

            return TablaX;
        }
        /// <summary>
        /// Only branch and terminal are passed; no cut id narrows this read.
        /// </summary>
        public DataTable LeerCRxNoEnviadosACaja(int idsucursal, int idterminal)
        {


            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCRxNoEnviadosACaja(idsucursal, idterminal);
            }
            else
            {
                TablaX = ClassCx.LeerCRxNoEnviadosACaja(idsucursal, idterminal);
            }

            return TablaX;
        }

        /// <summary>
        /// The third int narrows the read to one Z cut id, which is passed as idcortez.
        /// </summary>
        public DataTable LeerCRxNoEnviadosACaja(int idsucursal, int idterminal, int idcortez)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCRxNoEnviadosACaja(idsucursal, idterminal, idcortez);
            }
            else
            {
                TablaX = ClassCx.LeerCRxNoEnviadosACaja(idsucursal, idterminal, idcortez);
            }

            return TablaX;
        }

        /// <summary>
        /// Builds, but does not run, the DELETE for cortes2formapago; it uses the same corf_
        /// columns and argument order as DeleteFormaPago.
        /// </summary>
        public String DeleteDAformas(int idsucursal, int idterminal, int idcortez)
        {
            // Payment-type DELETE for cortes2formapago, using the corf_ columns.
            String sentencia;
            sentencia = "DELETE FROM cortes2formapago " + "WHERE corf_idcortez = {0} " +
                " AND corf_idsucursal = {1} " +
                " AND corf_idterminal = {2} ";
            // For example, (5, 1, 0) gives DELETE FROM cortes2formapago WHERE corf_idcortez = 0
            // AND corf_idsucursal = 5  AND corf_idterminal = 1, with a trailing space; the 0 is
            // written as a literal, not treated as a wildcard.
            sentencia = String.Format(sentencia, idcortez, idsucursal, idterminal);
            return sentencia;
        }
        /// <summary>
        /// Same four-int shape as LeerCRxTotal, routed to the DAx member.
        /// </summary>
        public decimal LeerDAxTotal(int idsucursal, int idterminal, int idcortex, int reembolso)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerDAxTotal(idsucursal, idterminal, idcortex, reembolso);
            }
            else
            {
                calculado = ClassCx.LeerDAxTotal(idsucursal, idterminal, idcortex, reembolso);
            }

            return calculado;
        }
        /// <summary>
        /// Monthly form; five ints with reembolso last.
        /// </summary>
        public decimal LeerDAxTotal(int idsucursal, int idterminal, int anio, int mes, int reembolso)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerDAxTotal(idsucursal, idterminal, anio, mes, reembolso);
            }
            else
            {
                calculado = ClassCx.LeerDAxTotal(idsucursal, idterminal, anio, mes, reembolso);
            }

            return calculado;
        }
        /// <summary>
        /// Date-range form of LeerDAxTotal.
        /// </summary>
        public decimal LeerDAxTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int reembolso)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerDAxTotal(idsucursal, idterminal, inicio, fin, reembolso);
            }
            else
            {
                calculado = ClassCx.LeerDAxTotal(idsucursal, idterminal, inicio, fin, reembolso);
            }

            return calculado;
        }
        /// <summary>
        /// reembolso comes before idformapago, as in LeerCRxTotalArqueo.
        /// </summary>
        public decimal LeerDAxTotalArqueo(int idsucursal, int idterminal, int idcortex, int reembolso, int idformapago)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerDAxTotalArqueo(idsucursal, idterminal, idcortex, reembolso, idformapago);
            }
            else
            {
                calculado = ClassCx.LeerDAxTotalArqueo(idsucursal, idterminal, idcortex, reembolso, idformapago);
            }

            return calculado;
        }
        /// <summary>
        /// Five ints per cut with idfp before reembolso, the same order as LeerCRx.
        /// </summary>
        public decimal LeerDAx(int idsucursal, int idterminal, int idcortex, int idfp, int reembolso)
        {
            decimal calculado;
            calculado = 0;

            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerDAx(idsucursal, idterminal, idcortex, idfp, reembolso);
            }
            else
            {
                calculado = ClassCx.LeerDAx(idsucursal, idterminal, idcortex, idfp, reembolso);
            }

            return calculado;
        }

        /// <summary>
        /// Six ints: the monthly period, then idfp, then reembolso.
        /// </summary>
        public decimal LeerDAx(int idsucursal, int idterminal, int anio, int mes, int idfp, int reembolso)
        {

            decimal calculado;
            calculado = 0;

            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerDAx(idsucursal, idterminal, anio, mes, idfp, reembolso);
            }
            else
            {
                calculado = ClassCx.LeerDAx(idsucursal, idterminal, anio, mes, idfp, reembolso);
            }

            return calculado;
        }

        /// <summary>
        /// Date-range form; the last two ints keep the idfp, reembolso order.
        /// </summary>
        public decimal LeerDAx(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp, int reembolso)
        {


            decimal calculado;
            calculado = 0;

            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerDAx(idsucursal, idterminal, inicio, fin, idfp, reembolso);
            }
            else
            {
                calculado = ClassCx.LeerDAx(idsucursal, idterminal, inicio, fin, idfp, reembolso);
            }

            return calculado;
        }
        /// <summary>
        /// Four-int per-cut call to the FG member, the same shape as LeerDAxTotal.
        /// </summary>
        public decimal LeerDAxTotalFG(int idsucursal, int idterminal, int idcortex, int reembolso)
        {
            decimal calculado;
            calculado = 0;

            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerDAxTotalFG(idsucursal, idterminal, idcortex, reembolso);
            }
            else
            {
                calculado = ClassCx.LeerDAxTotalFG(idsucursal, idterminal, idcortex, reembolso);
            }

            return calculado;
        }
        /// <summary>
        /// Table form: the cut ids and reembolso, passed in order.
        /// </summary>
        public DataTable LeerDAxMostrar(int idsucursal, int idterminal, int idcortex, int reembolso)
        {


            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerDAxMostrar(idsucursal, idterminal, idcortex, reembolso);
            }
            else
            {
                TablaX = ClassCx.LeerDAxMostrar(idsucursal, idterminal, idcortex, reembolso);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly form of LeerDAxMostrar.
        /// </summary>
        public DataTable LeerDAxMostrar(int idsucursal, int idterminal, int anio, int mes, int reembolso)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerDAxMostrar(idsucursal, idterminal, anio, mes, reembolso);
            }
            else
            {
                TablaX = ClassCx.LeerDAxMostrar(idsucursal, idterminal, anio, mes, reembolso);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range form of LeerDAxMostrar.
        /// </summary>
        public DataTable LeerDAxMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int reembolso)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerDAxMostrar(idsucursal, idterminal, inicio, fin, reembolso);
            }
            else
            {
                TablaX = ClassCx.LeerDAxMostrar(idsucursal, idterminal, inicio, fin, reembolso);
            }

            return TablaX;
        }
        /// <summary>
        /// Only branch and terminal are passed to the back end.
        /// </summary>
        public DataTable LeerDAxNoEnviadosACaja(int idsucursal, int idterminal)
        {


            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerDAxNoEnviadosACaja(idsucursal, idterminal);
            }
            else
            {
                TablaX = ClassCx.LeerDAxNoEnviadosACaja(idsucursal, idterminal);
            }

            return TablaX;
        }

        /// <summary>
        /// Narrowed by the idcortez argument passed third.
        /// </summary>
        public DataTable LeerDAxNoEnviadosACaja(int idsucursal, int idterminal, int idcortez)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerDAxNoEnviadosACaja(idsucursal, idterminal, idcortez);
            }
            else
            {
                TablaX = ClassCx.LeerDAxNoEnviadosACaja(idsucursal, idterminal, idcortez);
            }

            return TablaX;
        }
        /// <summary>
        /// Builds, but does not run, the DELETE for cortesxentradasdedinero using esd_ columns. The
        /// argument order is idcortez, idsucursal, idterminal.
        /// </summary>
        public String DeleteEntradaXidZ(int idsucursal, int idterminal, int idcortez)
        {
            // The esd_ prefix is shared by the retiros, boveda, pagos, vales and envases builders
            // below, so only the table name tells them apart.
            String sentencia;
            sentencia = "DELETE FROM cortesxentradasdedinero " + "WHERE esd_idcortez = {0} " +
                " AND esd_idsucursal = {1} " +
                " AND esd_idterminal = {2} ";
            // For example, (2, 6, 77) gives DELETE FROM cortesxentradasdedinero WHERE esd_idcortez
            // = 77  AND esd_idsucursal = 2  AND esd_idterminal = 6, with a trailing space.
            sentencia = String.Format(sentencia, idcortez, idsucursal, idterminal);
            return sentencia;
        }
        /// <summary>
        /// The third int is IdEntrada, a row id rather than a cut id, although it sits where the
        /// per-cut reads put idcortex.
        /// </summary>
        public DataTable LeerEntradaXSingle(int idsucursal, int idterminal, int IdEntrada)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerEntradaXSingle(idsucursal, idterminal, IdEntrada);
            }
            else
            {
                TablaX = ClassCx.LeerEntradaXSingle(idsucursal, idterminal, IdEntrada);
            }

            return TablaX;
        }
        /// <summary>
        /// Per-cut amount for one payment type; the local 0 is always overwritten.
        /// </summary>
        public decimal LeerEntradaX(int idsucursal, int idterminal, int idcortex, int idfp)
        {

            // The existing note on the zero default applies; the cut ids come first and idfp
            // fourth.
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerEntradaX(idsucursal, idterminal, idcortex, idfp);
            }
            else
            {
                calculado = ClassCx.LeerEntradaX(idsucursal, idterminal, idcortex, idfp);
            }

            return calculado;
        }


        /// <summary>
        /// Per-cut total with no payment-type argument.
        /// </summary>
        public decimal LeerEntradaXTotal(int idsucursal, int idterminal, int idcortex)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerEntradaXTotal(idsucursal, idterminal, idcortex);
            }
            else
            {
                calculado = ClassCx.LeerEntradaXTotal(idsucursal, idterminal, idcortex);
            }

            return calculado;
        }
        /// <summary>
        /// Monthly form; four ints bind here.
        /// </summary>
        public decimal LeerEntradaXTotal(int idsucursal, int idterminal, int anio, int mes)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerEntradaXTotal(idsucursal, idterminal, anio, mes);
            }
            else
            {
                calculado = ClassCx.LeerEntradaXTotal(idsucursal, idterminal, anio, mes);
            }

            return calculado;
        }
        /// <summary>
        /// Date-range form of LeerEntradaXTotal.
        /// </summary>
        public decimal LeerEntradaXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerEntradaXTotal(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                calculado = ClassCx.LeerEntradaXTotal(idsucursal, idterminal, inicio, fin);
            }

            return calculado;
        }
        /// <summary>
        /// Same four-int shape as LeerEntradaX; the Otros member is called instead.
        /// </summary>
        public decimal LeerEntradaXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerEntradaXOtros(idsucursal, idterminal, idcortex, idfp);
            }
            else
            {
                calculado = ClassCx.LeerEntradaXOtros(idsucursal, idterminal, idcortex, idfp);
            }

            return calculado;
        }
        /// <summary>
        /// Table form for one cut; the three ids are passed in order.
        /// </summary>
        public DataTable LeerEntradaXMostrar(int idsucursal, int idterminal, int idcortex)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerEntradaXMostrar(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerEntradaXMostrar(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly table form: four ints read as branch, terminal, anio and mes.
        /// </summary>
        public DataTable LeerEntradaXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerEntradaXMostrar(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerEntradaXMostrar(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range table form.
        /// </summary>
        public DataTable LeerEntradaXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerEntradaXMostrar(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerEntradaXMostrar(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// Same four-int shape as the monthly LeerEntradaXMostrar; the PorMes member is called
        /// instead, and the compiler does not tell the two apart.
        /// </summary>
        public DataTable LeerEntradaXPorMes(int idsucursal, int idterminal, int anio, int mes)
        {


            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerEntradaXPorMes(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerEntradaXPorMes(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Per-cut table from the DeCorteX member.
        /// </summary>
        public DataTable LeerEntradaXDeCorteX(int idsucursal, int idterminal, int idcortex)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerEntradaXDeCorteX(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerEntradaXDeCorteX(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Builds, but does not run, the DELETE for cortesxretirosdedinero. It uses the same esd_
        /// column names as the entries table.
        /// </summary>
        public String DeleteRetiroXidZ(int idsucursal, int idterminal, int idcortez)
        {
            // Same esd_ column names as the entries builder, on a different table.
            String sentencia;
            sentencia = "DELETE FROM cortesxretirosdedinero " + "WHERE esd_idcortez = {0} " +
                " AND esd_idsucursal = {1} " +
                " AND esd_idterminal = {2} ";
            // For example, (8, 1, 3) gives DELETE FROM cortesxretirosdedinero WHERE esd_idcortez =
            // 3  AND esd_idsucursal = 8  AND esd_idterminal = 1, with a trailing space.
            sentencia = String.Format(sentencia, idcortez, idsucursal, idterminal);
            return sentencia;
        }
        /// <summary>
        /// IdRetiro is a row id passed third.
        /// </summary>
        public DataTable LeerRetiroXSingle(int idsucursal, int idterminal, int IdRetiro)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerRetiroXSingle(idsucursal, idterminal, IdRetiro);
            }
            else
            {
                TablaX = ClassCx.LeerRetiroXSingle(idsucursal, idterminal, IdRetiro);
            }

            return TablaX;
        }
        /// <summary>
        /// Per-cut decimal for one idfp.
        /// </summary>
        public decimal LeerRetiroX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerRetiroX(idsucursal, idterminal, idcortex, idfp);
            }
            else
            {
                calculado = ClassCx.LeerRetiroX(idsucursal, idterminal, idcortex, idfp);
            }

            return calculado;
        }


        /// <summary>
        /// Per-cut total; only the three cut ids are passed.
        /// </summary>
        public decimal LeerRetiroXTotal(int idsucursal, int idterminal, int idcortex)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerRetiroXTotal(idsucursal, idterminal, idcortex);
            }
            else
            {
                calculado = ClassCx.LeerRetiroXTotal(idsucursal, idterminal, idcortex);
            }

            return calculado;
        }
        /// <summary>
        /// Monthly form of LeerRetiroXTotal.
        /// </summary>
        public decimal LeerRetiroXTotal(int idsucursal, int idterminal, int anio, int mes)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerRetiroXTotal(idsucursal, idterminal, anio, mes);
            }
            else
            {
                calculado = ClassCx.LeerRetiroXTotal(idsucursal, idterminal, anio, mes);
            }

            return calculado;
        }
        /// <summary>
        /// Date-range form; the dates are passed unchanged.
        /// </summary>
        public decimal LeerRetiroXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerRetiroXTotal(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                calculado = ClassCx.LeerRetiroXTotal(idsucursal, idterminal, inicio, fin);
            }

            return calculado;
        }
        /// <summary>
        /// Four ints like LeerRetiroX, routed to the Otros member.
        /// </summary>
        public decimal LeerRetiroXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerRetiroXOtros(idsucursal, idterminal, idcortex, idfp);
            }
            else
            {
                calculado = ClassCx.LeerRetiroXOtros(idsucursal, idterminal, idcortex, idfp);
            }

            return calculado;
        }
        /// <summary>
        /// Per-cut table form.
        /// </summary>
        public DataTable LeerRetiroXMostrar(int idsucursal, int idterminal, int idcortex)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerRetiroXMostrar(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerRetiroXMostrar(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly table form.
        /// </summary>
        public DataTable LeerRetiroXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerRetiroXMostrar(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerRetiroXMostrar(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range table form of LeerRetiroXMostrar.
        /// </summary>
        public DataTable LeerRetiroXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerRetiroXMostrar(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerRetiroXMostrar(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }
        public DataTable LeerRetiroXTodos(int idsucursal, int idterminal, int idcortex)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerRetiroXTodos(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerRetiroXTodos(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }

        /// <summary>
        /// Builds, but does not run, the DELETE for cortesxretirosdedineroboveda, with the same
        /// esd_ columns and argument order.
        /// </summary>
        public String DeleteRetiroBovedaXidZ(int idsucursal, int idterminal, int idcortez)
        {
            // Same esd_ columns, on the boveda table.
            String sentencia;
            sentencia = "DELETE FROM cortesxretirosdedineroboveda " + "WHERE esd_idcortez = {0} " +
                " AND esd_idsucursal = {1} " +
                " AND esd_idterminal = {2} ";
            // For example, (7, 3, 19) gives DELETE FROM cortesxretirosdedineroboveda WHERE
            // esd_idcortez = 19  AND esd_idsucursal = 7  AND esd_idterminal = 3, with a trailing
            // space.
            sentencia = String.Format(sentencia, idcortez, idsucursal, idterminal);
            return sentencia;
        }
        /// <summary>
        /// IdRetiro is passed third as a row id.
        /// </summary>
        public DataTable LeerRetiroBovedaXSingle(int idsucursal, int idterminal, int IdRetiro)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerRetiroBovedaXSingle(idsucursal, idterminal, IdRetiro);
            }
            else
            {
                TablaX = ClassCx.LeerRetiroBovedaXSingle(idsucursal, idterminal, IdRetiro);
            }

            return TablaX;
        }
        /// <summary>
        /// This overload returns a table for a date range, while the four-int overload below
        /// returns a decimal.
        /// </summary>
        public DataTable LeerRetiroBovedaX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            // Calling LeerRetiroBovedaX with two DateTime values gives a DataTable. Changing those
            // arguments to ints changes both the overload and the return type, so the caller's
            // variable type must change with them.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerRetiroBovedaX(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerRetiroBovedaX(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// The decimal overload: the cut ids plus idfp.
        /// </summary>
        public decimal LeerRetiroBovedaX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerRetiroBovedaX(idsucursal, idterminal, idcortex, idfp);
            }
            else
            {
                calculado = ClassCx.LeerRetiroBovedaX(idsucursal, idterminal, idcortex, idfp);
            }

            return calculado;
        }

        /// <summary>
        /// Per-cut total of the boveda withdrawals; three ints.
        /// </summary>
        public decimal LeerRetiroBovedaXTotal(int idsucursal, int idterminal, int idcortex)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerRetiroBovedaXTotal(idsucursal, idterminal, idcortex);
            }
            else
            {
                calculado = ClassCx.LeerRetiroBovedaXTotal(idsucursal, idterminal, idcortex);
            }

            return calculado;
        }
        /// <summary>
        /// Monthly form of LeerRetiroBovedaXTotal.
        /// </summary>
        public decimal LeerRetiroBovedaXTotal(int idsucursal, int idterminal, int anio, int mes)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerRetiroBovedaXTotal(idsucursal, idterminal, anio, mes);
            }
            else
            {
                calculado = ClassCx.LeerRetiroBovedaXTotal(idsucursal, idterminal, anio, mes);
            }

            return calculado;
        }
        /// <summary>
        /// Date-range form; a null result is not possible here, because decimal is a value type.
        /// </summary>
        public decimal LeerRetiroBovedaXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerRetiroBovedaXTotal(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                calculado = ClassCx.LeerRetiroBovedaXTotal(idsucursal, idterminal, inicio, fin);
            }

            return calculado;
        }
        /// <summary>
        /// Four-int call to the Otros member.
        /// </summary>
        public decimal LeerRetiroBovedaXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerRetiroBovedaXOtros(idsucursal, idterminal, idcortex, idfp);
            }
            else
            {
                calculado = ClassCx.LeerRetiroBovedaXOtros(idsucursal, idterminal, idcortex, idfp);
            }

            return calculado;
        }
        /// <summary>
        /// Per-cut table form.
        /// </summary>
        public DataTable LeerRetiroBovedaXMostrar(int idsucursal, int idterminal, int idcortex)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerRetiroBovedaXMostrar(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerRetiroBovedaXMostrar(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly table form.
        /// </summary>
        public DataTable LeerRetiroBovedaXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerRetiroBovedaXMostrar(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerRetiroBovedaXMostrar(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range table form.
        /// </summary>
        public DataTable LeerRetiroBovedaXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerRetiroBovedaXMostrar(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerRetiroBovedaXMostrar(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// Four ints, routed to the PorMes member; same shape as the monthly Mostrar overload.
        /// </summary>
        public DataTable LeerRetiroBovedaXPorMes(int idsucursal, int idterminal, int anio, int mes)
        {


            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerRetiroBovedaXPorMes(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerRetiroBovedaXPorMes(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Per-cut table from the DeCorteX member.
        /// </summary>
        public DataTable LeerRetiroBovedaXDeCorteX(int idsucursal, int idterminal, int idcortex)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerRetiroBovedaXDeCorteX(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerRetiroBovedaXDeCorteX(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        public DataTable LeerRetiroBovedaXTodos(int idsucursal, int idterminal, int idcortex)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerRetiroBovedaXTodos(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerRetiroBovedaXTodos(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }



        /// <summary>
        /// Builds, but does not run, the DELETE for cortesxpagosaproveedores, with the same esd_
        /// columns and argument order.
        /// </summary>
        public String DeletePagoaProveedoresXidZ(int idsucursal, int idterminal, int idcortez)
        {
            // Same esd_ columns, on the supplier payments table.
            String sentencia;
            sentencia = "DELETE FROM cortesxpagosaproveedores " + "WHERE esd_idcortez = {0} " +
                " AND esd_idsucursal = {1} " +
                " AND esd_idterminal = {2} ";
            // For example, (4, 5, 41) gives DELETE FROM cortesxpagosaproveedores WHERE
            // esd_idcortez = 41  AND esd_idsucursal = 4  AND esd_idterminal = 5, with a trailing
            // space.
            sentencia = String.Format(sentencia, idcortez, idsucursal, idterminal);
            return sentencia;
        }
        /// <summary>
        /// IdPago is passed third as a row id.
        /// </summary>
        public DataTable LeerPagoaProveedorXSingle(int idsucursal, int idterminal, int IdPago)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerPagoaProveedorXSingle(idsucursal, idterminal, IdPago);
            }
            else
            {
                TablaX = ClassCx.LeerPagoaProveedorXSingle(idsucursal, idterminal, IdPago);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range overload returning a table; the four-int overload returns a decimal.
        /// </summary>
        public DataTable LeerPagoaProveedorX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            // Date-range overload returning a DataTable.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerPagoaProveedorX(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerPagoaProveedorX(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// Decimal overload for one cut and idfp.
        /// </summary>
        public decimal LeerPagoaProveedorX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerPagoaProveedorX(idsucursal, idterminal, idcortex, idfp);
            }
            else
            {
                calculado = ClassCx.LeerPagoaProveedorX(idsucursal, idterminal, idcortex, idfp);
            }

            return calculado;
        }

        /// <summary>
        /// Per-cut total with three ints.
        /// </summary>
        public decimal LeerPagoaProveedorXTotal(int idsucursal, int idterminal, int idcortex)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerPagoaProveedorXTotal(idsucursal, idterminal, idcortex);
            }
            else
            {
                calculado = ClassCx.LeerPagoaProveedorXTotal(idsucursal, idterminal, idcortex);
            }

            return calculado;
        }
        /// <summary>
        /// Monthly form of the total.
        /// </summary>
        public decimal LeerPagoaProveedorXTotal(int idsucursal, int idterminal, int anio, int mes)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerPagoaProveedorXTotal(idsucursal, idterminal, anio, mes);
            }
            else
            {
                calculado = ClassCx.LeerPagoaProveedorXTotal(idsucursal, idterminal, anio, mes);
            }

            return calculado;
        }
        /// <summary>
        /// Date-range form of the total.
        /// </summary>
        public decimal LeerPagoaProveedorXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerPagoaProveedorXTotal(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                calculado = ClassCx.LeerPagoaProveedorXTotal(idsucursal, idterminal, inicio, fin);
            }

            return calculado;
        }
        /// <summary>
        /// Four-int call to the Otros member.
        /// </summary>
        public decimal LeerPagoaProveedorXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerPagoaProveedorXOtros(idsucursal, idterminal, idcortex, idfp);
            }
            else
            {
                calculado = ClassCx.LeerPagoaProveedorXOtros(idsucursal, idterminal, idcortex, idfp);
            }

            return calculado;
        }
        /// <summary>
        /// Per-cut table form.
        /// </summary>
        public DataTable LeerPagoaProveedorXMostrar(int idsucursal, int idterminal, int idcortex)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerPagoaProveedorXMostrar(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerPagoaProveedorXMostrar(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly table form.
        /// </summary>
        public DataTable LeerPagoaProveedorXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerPagoaProveedorXMostrar(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerPagoaProveedorXMostrar(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range table form.
        /// </summary>
        public DataTable LeerPagoaProveedorXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerPagoaProveedorXMostrar(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerPagoaProveedorXMostrar(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// Four-int PorMes read; same shape as the monthly Mostrar overload.
        /// </summary>
        public DataTable LeerPagoaProveedorXPorMes(int idsucursal, int idterminal, int anio, int mes)
        {


            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerPagoaProveedorXPorMes(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerPagoaProveedorXPorMes(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// The member name differs from its siblings (Pagosa, Proveedo); the back end must expose
        /// exactly this spelling.
        /// </summary>
        public DataTable LeerPagosaProveedoXDeCorteX(int idsucursal, int idterminal, int idcortex)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerPagosaProveedoXDeCorteX(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerPagosaProveedoXDeCorteX(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }


        /// <summary>
        /// Builds, but does not run, the DELETE for cortesxvalesaempleados, with the same esd_
        /// columns and argument order.
        /// </summary>
        public String DeleteValeaEmpleadoXidZ(int idsucursal, int idterminal, int idcortez)
        {
            // Same esd_ columns, on the employee vouchers table.
            String sentencia;
            sentencia = "DELETE FROM cortesxvalesaempleados " + "WHERE esd_idcortez = {0} " +
                " AND esd_idsucursal = {1} " +
                " AND esd_idterminal = {2} ";
            // For example, (10, 2, 6) gives DELETE FROM cortesxvalesaempleados WHERE esd_idcortez
            // = 6  AND esd_idsucursal = 10  AND esd_idterminal = 2, with a trailing space.
            sentencia = String.Format(sentencia, idcortez, idsucursal, idterminal);
            return sentencia;
        }
        /// <summary>
        /// IdVale is passed third as a row id.
        /// </summary>
        public DataTable LeerValeaEmpleadoXSingle(int idsucursal, int idterminal, int IdVale)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerValeaEmpleadoXSingle(idsucursal, idterminal, IdVale);
            }
            else
            {
                TablaX = ClassCx.LeerValeaEmpleadoXSingle(idsucursal, idterminal, IdVale);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range overload returning a DataTable; the four-int overload below returns a
        /// decimal.
        /// </summary>
        public DataTable LeerValeaEmpleadoX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerValeaEmpleadoX(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerValeaEmpleadoX(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// Decimal overload: the cut ids and idfp.
        /// </summary>
        public decimal LeerValeaEmpleadoX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerValeaEmpleadoX(idsucursal, idterminal, idcortex, idfp);
            }
            else
            {
                calculado = ClassCx.LeerValeaEmpleadoX(idsucursal, idterminal, idcortex, idfp);
            }

            return calculado;
        }

        /// <summary>
        /// Per-cut total with three ints.
        /// </summary>
        public decimal LeerValeaEmpleadoXTotal(int idsucursal, int idterminal, int idcortex)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerValeaEmpleadoXTotal(idsucursal, idterminal, idcortex);
            }
            else
            {
                calculado = ClassCx.LeerValeaEmpleadoXTotal(idsucursal, idterminal, idcortex);
            }

            return calculado;
        }
        /// <summary>
        /// Monthly form of the total.
        /// </summary>
        public decimal LeerValeaEmpleadoXTotal(int idsucursal, int idterminal, int anio, int mes)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerValeaEmpleadoXTotal(idsucursal, idterminal, anio, mes);
            }
            else
            {
                calculado = ClassCx.LeerValeaEmpleadoXTotal(idsucursal, idterminal, anio, mes);
            }

            return calculado;
        }
        /// <summary>
        /// Date-range form of the total.
        /// </summary>
        public decimal LeerValeaEmpleadoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerValeaEmpleadoXTotal(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                calculado = ClassCx.LeerValeaEmpleadoXTotal(idsucursal, idterminal, inicio, fin);
            }

            return calculado;
        }
        /// <summary>
        /// Four-int call to the Otros member.
        /// </summary>
        public decimal LeerValeaEmpleadoXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerValeaEmpleadoXOtros(idsucursal, idterminal, idcortex, idfp);
            }
            else
            {
                calculado = ClassCx.LeerValeaEmpleadoXOtros(idsucursal, idterminal, idcortex, idfp);
            }

            return calculado;
        }
        /// <summary>
        /// Per-cut table form.
        /// </summary>
        public DataTable LeerValeaEmpleadoXMostrar(int idsucursal, int idterminal, int idcortex)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerValeaEmpleadoXMostrar(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerValeaEmpleadoXMostrar(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly table form.
        /// </summary>
        public DataTable LeerValeaEmpleadoXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerValeaEmpleadoXMostrar(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerValeaEmpleadoXMostrar(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range table form.
        /// </summary>
        public DataTable LeerValeaEmpleadoXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerValeaEmpleadoXMostrar(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerValeaEmpleadoXMostrar(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// Four-int PorMes read.
        /// </summary>
        public DataTable LeerValeaEmpleadoXPorMes(int idsucursal, int idterminal, int anio, int mes)
        {


            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerValeaEmpleadoXPorMes(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerValeaEmpleadoXPorMes(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Per-cut table from the DeCorteX member; the name uses Vales where the siblings use
        /// Valea.
        /// </summary>
        public DataTable LeerValesEmpleadoXDeCorteX(int idsucursal, int idterminal, int idcortex)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerValesEmpleadoXDeCorteX(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerValesEmpleadoXDeCorteX(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }




        /// <summary>
        /// Builds, but does not run, the DELETE for cortesxenvases, with the same esd_ columns and
        /// argument order.
        /// </summary>
        public String DeleteEnvaseXidZ(int idsucursal, int idterminal, int idcortez)
        {
            // Same esd_ columns, on the envases table.
            String sentencia;
            sentencia = "DELETE FROM cortesxenvases " + "WHERE esd_idcortez = {0} " +
                " AND esd_idsucursal = {1} " +
                " AND esd_idterminal = {2} ";
            // For example, (3, 9, 100) gives DELETE FROM cortesxenvases WHERE esd_idcortez = 100
            // AND esd_idsucursal = 3  AND esd_idterminal = 9, with a trailing space.
            sentencia = String.Format(sentencia, idcortez, idsucursal, idterminal);
            return sentencia;
        }
        /// <summary>
        /// The third int is IdDeposito, a row id.
        /// </summary>
        public DataTable LeerEnvaseSingle(int idsucursal, int idterminal, int IdDeposito)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerEnvaseSingle(idsucursal, idterminal, IdDeposito);
            }
            else
            {
                TablaX = ClassCx.LeerEnvaseSingle(idsucursal, idterminal, IdDeposito);
            }

            return TablaX;
        }
        /// <summary>
        /// Per-cut read with the three cut ids.
        /// </summary>
        public DataTable LeerEnvasesX(int idsucursal, int idterminal, int idcortex)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerEnvasesX(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerEnvasesX(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// IdMaster is passed third and identifies a parent row, not a cut.
        /// </summary>
        public DataTable LeerEnvasesDetalle(int idsucursal, int idterminal, int IdMaster)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerEnvasesDetalle(idsucursal, idterminal, IdMaster);
            }
            else
            {
                TablaX = ClassCx.LeerEnvasesDetalle(idsucursal, idterminal, IdMaster);
            }

            return TablaX;
        }
        /// <summary>
        /// Same three-int shape as LeerEnvasesDetalle; the DetLista member is called instead.
        /// </summary>
        public DataTable LeerEnvasesDetLista(int idsucursal, int idterminal, int IdMaster)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerEnvasesDetLista(idsucursal, idterminal, IdMaster);
            }
            else
            {
                TablaX = ClassCx.LeerEnvasesDetLista(idsucursal, idterminal, IdMaster);
            }

            return TablaX;
        }
        /// <summary>
        /// Write call. Only the bool returned by the chosen back end reaches the caller, and false
        /// is its starting value here. Monetary amounts are passed as decimal, while TipoCambio is
        /// passed as a string, unchanged.
        /// </summary>
        public bool InsertAbonoCredito(int IdAbono, int idsucursal, int idterminal, DateTime fecha, int idcliente, String Cliente, int IdUsuario, String Usuario, int IdFormaPago, String FormaPago, int IdMoneda, String Moneda, String TipoCambio, decimal Cantidad, decimal CantidadM1, String Referencia, int idcortex, int idcortez, int Statuss)
        {
            // Both branches overwrite this value, so the false here is never returned on its own.
            bool calculado = false;
            // Nineteen arguments are passed in declaration order. IdAbono comes first, ahead of
            // idsucursal, unlike the delete-by-id call, which puts IdAbono last.
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.InsertAbonoCredito(IdAbono, idsucursal, idterminal, fecha, idcliente, Cliente, IdUsuario, Usuario, IdFormaPago, FormaPago, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1, Referencia, idcortex, idcortez, Statuss);
            }
            else
            {
                calculado = ClassCx.InsertAbonoCredito(IdAbono, idsucursal, idterminal, fecha, idcliente, Cliente, IdUsuario, Usuario, IdFormaPago, FormaPago, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1, Referencia, idcortex, idcortez, Statuss);
            }

            // The bool comes only from the back end; nothing here retries on false.
            return calculado;
        }

        /// <summary>
        /// Deletes a single payment by IdAbono through the back end. It returns the back end's bool
        /// and does not build SQL text, unlike DeleteAbonoCreditoXidZ.
        /// </summary>
        public Boolean DeleteAbonoCreditoX(int idsucursal, int idterminal, int IdAbono)
        {
            // The argument order is branch, terminal, IdAbono, so the payment id comes last here
            // but first in InsertAbonoCredito.
            bool calculado = false;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.DeleteAbonoCreditoX(idsucursal, idterminal, IdAbono);
            }
            else
            {
                calculado = ClassCx.DeleteAbonoCreditoX(idsucursal, idterminal, IdAbono);
            }

            return calculado;
        }
        /// <summary>
        /// Builds, but does not run, the DELETE for cortesxabonosacredito using acre_ columns.
        /// Placeholders are {0}=idcortez, {1}=idsucursal, {2}=idterminal.
        /// </summary>
        public String DeleteAbonoCreditoXidZ(int idsucursal, int idterminal, int idcortez)
        {
            // acre_ columns on cortesxabonosacredito.
            String sentencia;
            sentencia = "DELETE FROM cortesxabonosacredito " + "WHERE acre_idcortez = {0} " +
                " AND acre_idsucursal = {1} " +
                " AND acre_idterminal = {2} ";
            // For example, (1, 5, 22) gives DELETE FROM cortesxabonosacredito WHERE acre_idcortez
            // = 22  AND acre_idsucursal = 1  AND acre_idterminal = 5, with a trailing space.
            sentencia = String.Format(sentencia, idcortez, idsucursal, idterminal);
            return sentencia;
        }
        /// <summary>
        /// IdAbono is passed third.
        /// </summary>
        public DataTable LeerAbonoCreditoXSingle(int idsucursal, int idterminal, int IdAbono)
        {
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerAbonoCreditoXSingle(idsucursal, idterminal, IdAbono);
            }
            else
            {
                TablaX = ClassCx.LeerAbonoCreditoXSingle(idsucursal, idterminal, IdAbono);
            }
            return TablaX;
        }
        /// <summary>
        /// Decimal for one cut and idfp.
        /// </summary>
        public decimal LeerAbonoCreditoX(int idsucursal, int idterminal, int idcortex, int idfp)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAbonoCreditoX(idsucursal, idterminal, idcortex, idfp);
            }
            else
            {
                calculado = ClassCx.LeerAbonoCreditoX(idsucursal, idterminal, idcortex, idfp);
            }

            return calculado;
        }

        /// <summary>
        /// Per-cut total with three ints.
        /// </summary>
        public decimal LeerAbonoCreditoXTotal(int idsucursal, int idterminal, int idcortex)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAbonoCreditoXTotal(idsucursal, idterminal, idcortex);
            }
            else
            {
                calculado = ClassCx.LeerAbonoCreditoXTotal(idsucursal, idterminal, idcortex);
            }

            return calculado;
        }
        /// <summary>
        /// Monthly form of the total.
        /// </summary>
        public decimal LeerAbonoCreditoXTotal(int idsucursal, int idterminal, int anio, int mes)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAbonoCreditoXTotal(idsucursal, idterminal, anio, mes);
            }
            else
            {
                calculado = ClassCx.LeerAbonoCreditoXTotal(idsucursal, idterminal, anio, mes);
            }

            return calculado;
        }
        /// <summary>
        /// Date-range form of the total.
        /// </summary>
        public decimal LeerAbonoCreditoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAbonoCreditoXTotal(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                calculado = ClassCx.LeerAbonoCreditoXTotal(idsucursal, idterminal, inicio, fin);
            }

            return calculado;
        }
        /// <summary>
        /// Four-int call to the Otros member.
        /// </summary>
        public decimal LeerAbonoCreditoXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAbonoCreditoXOtros(idsucursal, idterminal, idcortex, idfp);
            }
            else
            {
                calculado = ClassCx.LeerAbonoCreditoXOtros(idsucursal, idterminal, idcortex, idfp);
            }

            return calculado;
        }
        /// <summary>
        /// Per-cut table form.
        /// </summary>
        public DataTable LeerAbonoCreditoXMostrar(int idsucursal, int idterminal, int idcortex)
        {
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerAbonoCreditoXMostrar(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerAbonoCreditoXMostrar(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly table form.
        /// </summary>
        public DataTable LeerAbonoCreditoXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerAbonoCreditoXMostrar(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerAbonoCreditoXMostrar(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range table form.
        /// </summary>
        public DataTable LeerAbonoCreditoXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerAbonoCreditoXMostrar(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerAbonoCreditoXMostrar(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }






        /// <summary>
        /// Same arguments and routing as InsertAbonoCredito, going to the layaway payment members.
        /// </summary>
        public bool InsertAbonoApartado(int IdAbono, int idsucursal, int idterminal, DateTime fecha, int idcliente, String Cliente, int IdUsuario, String Usuario, int IdFormaPago, String FormaPago, int IdMoneda, String Moneda, String TipoCambio, decimal Cantidad, decimal CantidadM1, String Referencia, int idcortex, int idcortez, int Statuss)
        {
            // Nineteen arguments, in the same order as InsertAbonoCredito.
            bool calculado = false;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.InsertAbonoApartado(IdAbono, idsucursal, idterminal, fecha, idcliente, Cliente, IdUsuario, Usuario, IdFormaPago, FormaPago, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1, Referencia, idcortex, idcortez, Statuss);
            }
            else
            {
                calculado = ClassCx.InsertAbonoApartado(IdAbono, idsucursal, idterminal, fecha, idcliente, Cliente, IdUsuario, Usuario, IdFormaPago, FormaPago, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1, Referencia, idcortex, idcortez, Statuss);
            }

            return calculado;
        }


        /// <summary>
        /// Single-payment delete through the back end; returns its bool.
        /// </summary>
        public Boolean DeleteAbonoApartadoX(int idsucursal, int idterminal, int IdAbono)
        {
            // Branch, terminal, then IdAbono.
            bool calculado = false;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.DeleteAbonoApartadoX(idsucursal, idterminal, IdAbono);
            }
            else
            {
                calculado = ClassCx.DeleteAbonoApartadoX(idsucursal, idterminal, IdAbono);
            }

            return calculado;
        }
        /// <summary>
        /// Builds, but does not run, the DELETE for cortesxabonosapartado using aapa_ columns, with
        /// the same argument order.
        /// </summary>
        public String DeleteAbonoApartadoXidZ(int idsucursal, int idterminal, int idcortez)
        {
            // aapa_ columns on cortesxabonosapartado.
            String sentencia;
            sentencia = "DELETE FROM cortesxabonosapartado " + "WHERE aapa_idcortez = {0} " +
                " AND aapa_idsucursal = {1} " +
                " AND aapa_idterminal = {2} ";
            // For example, (2, 8, 13) gives DELETE FROM cortesxabonosapartado WHERE aapa_idcortez
            // = 13  AND aapa_idsucursal = 2  AND aapa_idterminal = 8, with a trailing space.
            sentencia = String.Format(sentencia, idcortez, idsucursal, idterminal);
            return sentencia;
        }
        /// <summary>
        /// IdAbono is passed third.
        /// </summary>
        public DataTable LeerAbonoApartadoXSingle(int idsucursal, int idterminal, int IdAbono)
        {
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerAbonoApartadoXSingle(idsucursal, idterminal, IdAbono);
            }
            else
            {
                TablaX = ClassCx.LeerAbonoApartadoXSingle(idsucursal, idterminal, IdAbono);
            }
            return TablaX;
        }
        /// <summary>
        /// Decimal for one cut and idfp.
        /// </summary>
        public decimal LeerAbonoApartadoX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAbonoApartadoX(idsucursal, idterminal, idcortex, idfp);
            }
            else
            {
                calculado = ClassCx.LeerAbonoApartadoX(idsucursal, idterminal, idcortex, idfp);
            }

            return calculado;
        }

        /// <summary>
        /// Per-cut total.
        /// </summary>
        public decimal LeerAbonoApartadoXTotal(int idsucursal, int idterminal, int idcortex)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAbonoApartadoXTotal(idsucursal, idterminal, idcortex);
            }
            else
            {
                calculado = ClassCx.LeerAbonoApartadoXTotal(idsucursal, idterminal, idcortex);
            }

            return calculado;
        }
        /// <summary>
        /// Monthly total.
        /// </summary>
        public decimal LeerAbonoApartadoXTotal(int idsucursal, int idterminal, int anio, int mes)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAbonoApartadoXTotal(idsucursal, idterminal, anio, mes);
            }
            else
            {
                calculado = ClassCx.LeerAbonoApartadoXTotal(idsucursal, idterminal, anio, mes);
            }

            return calculado;
        }
        /// <summary>
        /// Date-range total.
        /// </summary>
        public decimal LeerAbonoApartadoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAbonoApartadoXTotal(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                calculado = ClassCx.LeerAbonoApartadoXTotal(idsucursal, idterminal, inicio, fin);
            }

            return calculado;
        }
        /// <summary>
        /// Four-int call to the Otros member.
        /// </summary>
        public decimal LeerAbonoApartadoXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAbonoApartadoXOtros(idsucursal, idterminal, idcortex, idfp);
            }
            else
            {
                calculado = ClassCx.LeerAbonoApartadoXOtros(idsucursal, idterminal, idcortex, idfp);
            }

            return calculado;
        }
        /// <summary>
        /// Per-cut table.
        /// </summary>
        public DataTable LeerAbonoApartadoXMostrar(int idsucursal, int idterminal, int idcortex)
        {
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerAbonoApartadoXMostrar(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerAbonoApartadoXMostrar(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly table.
        /// </summary>
        public DataTable LeerAbonoApartadoXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerAbonoApartadoXMostrar(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerAbonoApartadoXMostrar(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range table.
        /// </summary>
        public DataTable LeerAbonoApartadoXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerAbonoApartadoXMostrar(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerAbonoApartadoXMostrar(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }






        /// <summary>
        /// Same arguments and routing as InsertAbonoCredito, going to the Domicilio members.
        /// </summary>
        public bool InsertAbonoDomicilio(int IdAbono, int idsucursal, int idterminal, DateTime fecha, int idcliente, String Cliente, int IdUsuario, String Usuario, int IdFormaPago, String FormaPago, int IdMoneda, String Moneda, String TipoCambio, decimal Cantidad, decimal CantidadM1, String Referencia, int idcortex, int idcortez, int Statuss)
        {
            // Nineteen arguments, same order as InsertAbonoCredito.
            bool calculado = false;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.InsertAbonoDomicilio(IdAbono, idsucursal, idterminal, fecha, idcliente, Cliente, IdUsuario, Usuario, IdFormaPago, FormaPago, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1, Referencia, idcortex, idcortez, Statuss);
            }
            else
            {
                calculado = ClassCx.InsertAbonoDomicilio(IdAbono, idsucursal, idterminal, fecha, idcliente, Cliente, IdUsuario, Usuario, IdFormaPago, FormaPago, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1, Referencia, idcortex, idcortez, Statuss);
            }

            return calculado;
        }


        /// <summary>
        /// Single-payment delete; IdAbono is last.
        /// </summary>
        public Boolean DeleteAbonoDomicilioX(int idsucursal, int idterminal, int IdAbono)
        {
            bool calculado = false;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.DeleteAbonoDomicilioX(idsucursal, idterminal, IdAbono);
            }
            else
            {
                calculado = ClassCx.DeleteAbonoDomicilioX(idsucursal, idterminal, IdAbono);
            }

            return calculado;
        }
        /// <summary>
        /// Builds, but does not run, the DELETE for cortesxabonosdomicilio using adom_ columns,
        /// with the same argument order.
        /// </summary>
        public String DeleteAbonoDomicilioXidZ(int idsucursal, int idterminal, int idcortez)
        {
            // adom_ columns on cortesxabonosdomicilio.
            String sentencia;
            sentencia = "DELETE FROM cortesxabonosdomicilio " + "WHERE adom_idcortez = {0} " +
                " AND adom_idsucursal = {1} " +
                " AND adom_idterminal = {2} ";
            // For example, (6, 3, 90) gives DELETE FROM cortesxabonosdomicilio WHERE adom_idcortez
            // = 90  AND adom_idsucursal = 6  AND adom_idterminal = 3, with a trailing space.
            sentencia = String.Format(sentencia, idcortez, idsucursal, idterminal);
            return sentencia;
        }
        /// <summary>
        /// IdAbono is passed third.
        /// </summary>
        public DataTable LeerAbonoDomicilioXSingle(int idsucursal, int idterminal, int IdAbono)
        {
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerAbonoDomicilioXSingle(idsucursal, idterminal, IdAbono);
            }
            else
            {
                TablaX = ClassCx.LeerAbonoDomicilioXSingle(idsucursal, idterminal, IdAbono);
            }
            return TablaX;
        }
        /// <summary>
        /// Decimal for one cut and idfp.
        /// </summary>
        public decimal LeerAbonoDomicilioX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAbonoDomicilioX(idsucursal, idterminal, idcortex, idfp);
            }
            else
            {
                calculado = ClassCx.LeerAbonoDomicilioX(idsucursal, idterminal, idcortex, idfp);
            }

            return calculado;
        }

        /// <summary>
        /// Per-cut total.
        /// </summary>
        public decimal LeerAbonoDomicilioXTotal(int idsucursal, int idterminal, int idcortex)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAbonoDomicilioXTotal(idsucursal, idterminal, idcortex);
            }
            else
            {
                calculado = ClassCx.LeerAbonoDomicilioXTotal(idsucursal, idterminal, idcortex);
            }

            return calculado;
        }
        /// <summary>
        /// Monthly total.
        /// </summary>
        public decimal LeerAbonoDomicilioXTotal(int idsucursal, int idterminal, int anio, int mes)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAbonoDomicilioXTotal(idsucursal, idterminal, anio, mes);
            }
            else
            {
                calculado = ClassCx.LeerAbonoDomicilioXTotal(idsucursal, idterminal, anio, mes);
            }

            return calculado;
        }
        /// <summary>
        /// Date-range total.
        /// </summary>
        public decimal LeerAbonoDomicilioXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAbonoDomicilioXTotal(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                calculado = ClassCx.LeerAbonoDomicilioXTotal(idsucursal, idterminal, inicio, fin);
            }

            return calculado;
        }
        /// <summary>
        /// Four-int call to the Otros member.
        /// </summary>
        public decimal LeerAbonoDomicilioXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAbonoDomicilioXOtros(idsucursal, idterminal, idcortex, idfp);
            }
            else
            {
                calculado = ClassCx.LeerAbonoDomicilioXOtros(idsucursal, idterminal, idcortex, idfp);
            }

            return calculado;
        }
        /// <summary>
        /// Per-cut table.
        /// </summary>
        public DataTable LeerAbonoDomicilioXMostrar(int idsucursal, int idterminal, int idcortex)
        {
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerAbonoDomicilioXMostrar(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerAbonoDomicilioXMostrar(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly table.
        /// </summary>
        public DataTable LeerAbonoDomicilioXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerAbonoDomicilioXMostrar(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerAbonoDomicilioXMostrar(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range table.
        /// </summary>
        public DataTable LeerAbonoDomicilioXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerAbonoDomicilioXMostrar(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerAbonoDomicilioXMostrar(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }







        /// <summary>
        /// Same arguments and routing as InsertAbonoCredito, going to the Factura members.
        /// </summary>
        public bool InsertAbonoFactura(int IdAbono, int idsucursal, int idterminal, DateTime fecha, int idcliente, String Cliente, int IdUsuario, String Usuario, int IdFormaPago, String FormaPago, int IdMoneda, String Moneda, String TipoCambio, decimal Cantidad, decimal CantidadM1, String Referencia, int idcortex, int idcortez, int Statuss)
        {
            // Nineteen arguments, same order as InsertAbonoCredito.
            bool calculado = false;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.InsertAbonoFactura(IdAbono, idsucursal, idterminal, fecha, idcliente, Cliente, IdUsuario, Usuario, IdFormaPago, FormaPago, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1, Referencia, idcortex, idcortez, Statuss);
            }
            else
            {
                calculado = ClassCx.InsertAbonoFactura(IdAbono, idsucursal, idterminal, fecha, idcliente, Cliente, IdUsuario, Usuario, IdFormaPago, FormaPago, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1, Referencia, idcortex, idcortez, Statuss);
            }

            return calculado;
        }


        /// <summary>
        /// Single-payment delete; IdAbono is last.
        /// </summary>
        public Boolean DeleteAbonoFacturaX(int idsucursal, int idterminal, int IdAbono)
        {
            bool calculado = false;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.DeleteAbonoFacturaX(idsucursal, idterminal, IdAbono);
            }
            else
            {
                calculado = ClassCx.DeleteAbonoFacturaX(idsucursal, idterminal, IdAbono);
            }

            return calculado;
        }
        /// <summary>
        /// Builds, but does not run, the DELETE for cortesxabonosfacturas using acfd_ columns, with
        /// the same argument order.
        /// </summary>
        public String DeleteAbonoFacturaXidZ(int idsucursal, int idterminal, int idcortez)
        {
            // acfd_ columns on cortesxabonosfacturas.
            String sentencia;
            sentencia = "DELETE FROM cortesxabonosfacturas " + "WHERE acfd_idcortez = {0} " +
                " AND acfd_idsucursal = {1} " +
                " AND acfd_idterminal = {2} ";
            // For example, (11, 4, 27) gives DELETE FROM cortesxabonosfacturas WHERE acfd_idcortez
            // = 27  AND acfd_idsucursal = 11  AND acfd_idterminal = 4, with a trailing space.
            sentencia = String.Format(sentencia, idcortez, idsucursal, idterminal);
            return sentencia;
        }
        /// <summary>
        /// IdAbono is passed third.
        /// </summary>
        public DataTable LeerAbonoFacturaXSingle(int idsucursal, int idterminal, int IdAbono)
        {
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerAbonoFacturaXSingle(idsucursal, idterminal, IdAbono);
            }
            else
            {
                TablaX = ClassCx.LeerAbonoFacturaXSingle(idsucursal, idterminal, IdAbono);
            }
            return TablaX;
        }
        /// <summary>
        /// Decimal for one cut and idfp.
        /// </summary>
        public decimal LeerAbonoFacturaX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAbonoFacturaX(idsucursal, idterminal, idcortex, idfp);
            }
            else
            {
                calculado = ClassCx.LeerAbonoFacturaX(idsucursal, idterminal, idcortex, idfp);
            }

            return calculado;
        }

        /// <summary>
        /// Per-cut total.
        /// </summary>
        public decimal LeerAbonoFacturaXTotal(int idsucursal, int idterminal, int idcortex)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAbonoFacturaXTotal(idsucursal, idterminal, idcortex);
            }
            else
            {
                calculado = ClassCx.LeerAbonoFacturaXTotal(idsucursal, idterminal, idcortex);
            }

            return calculado;
        }
        /// <summary>
        /// Monthly total.
        /// </summary>
        public decimal LeerAbonoFacturaXTotal(int idsucursal, int idterminal, int anio, int mes)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAbonoFacturaXTotal(idsucursal, idterminal, anio, mes);
            }
            else
            {
                calculado = ClassCx.LeerAbonoFacturaXTotal(idsucursal, idterminal, anio, mes);
            }

            return calculado;
        }
        /// <summary>
        /// Date-range total.
        /// </summary>
        public decimal LeerAbonoFacturaXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAbonoFacturaXTotal(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                calculado = ClassCx.LeerAbonoFacturaXTotal(idsucursal, idterminal, inicio, fin);
            }

            return calculado;
        }
        /// <summary>
        /// Four-int call to the Otros member.
        /// </summary>
        public decimal LeerAbonoFacturaXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {

            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAbonoFacturaXOtros(idsucursal, idterminal, idcortex, idfp);
            }
            else
            {
                calculado = ClassCx.LeerAbonoFacturaXOtros(idsucursal, idterminal, idcortex, idfp);
            }

            return calculado;
        }
        /// <summary>
        /// Per-cut table.
        /// </summary>
        public DataTable LeerAbonoFacturaXMostrar(int idsucursal, int idterminal, int idcortex)
        {
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerAbonoFacturaXMostrar(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerAbonoFacturaXMostrar(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly table.
        /// </summary>
        public DataTable LeerAbonoFacturaXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerAbonoFacturaXMostrar(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerAbonoFacturaXMostrar(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range table.
        /// </summary>
        public DataTable LeerAbonoFacturaXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerAbonoFacturaXMostrar(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerAbonoFacturaXMostrar(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }


        /// <summary>
        /// Per-cut table from the Apertura member.
        /// </summary>
        public DataTable LeerAperturaX(int idsucursal, int idterminal, int idcortex)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerAperturaX(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerAperturaX(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Decimal read for one cut; the local 0 is always replaced by the back-end value.
        /// </summary>
        public decimal LeerTipoCambio(int idsucursal, int idterminal, int idcortex)
        {
            // The existing note on the zero default applies; the result is a decimal for one cut.
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerTipoCambio(idsucursal, idterminal, idcortex);
            }
            else
            {
                calculado = ClassCx.LeerTipoCambio(idsucursal, idterminal, idcortex);
            }

            return calculado;
        }


        /// <summary>
        /// The M1, M2 and M2toM1 members each route to the same-named back-end member with
        /// identical arguments.
        /// </summary>
        public decimal LeerAperturaM1X(int idsucursal, int idterminal, int idcortex)
        {
            // Decimal for one cut.
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAperturaM1X(idsucursal, idterminal, idcortex);
            }
            else
            {
                calculado = ClassCx.LeerAperturaM1X(idsucursal, idterminal, idcortex);
            }

            return calculado;
        }
        /// <summary>
        /// Same shape as LeerAperturaM1X; only the member name differs.
        /// </summary>
        public decimal LeerAperturaM2X(int idsucursal, int idterminal, int idcortex)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAperturaM2X(idsucursal, idterminal, idcortex);
            }
            else
            {
                calculado = ClassCx.LeerAperturaM2X(idsucursal, idterminal, idcortex);
            }

            return calculado;
        }
        /// <summary>
        /// Same shape again; routed to the M2toM1 member.
        /// </summary>
        public decimal LeerAperturaM2toM1X(int idsucursal, int idterminal, int idcortex)
        {
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerAperturaM2toM1X(idsucursal, idterminal, idcortex);
            }
            else
            {
                calculado = ClassCx.LeerAperturaM2toM1X(idsucursal, idterminal, idcortex);
            }

            return calculado;
        }
        /// <summary>
        /// Per-cut table from the pending-payments member.
        /// </summary>
        public DataTable LeerAbonosCreditoPendienteX(int idsucursal, int idterminal, int idcortex)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerAbonosCreditoPendienteX(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerAbonosCreditoPendienteX(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }

        /// <summary>
        /// Per-cut table from the daily summary member.
        /// </summary>
        public DataTable LeerCortesResumenDiarioX(int idsucursal, int idterminal, int idcortex)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCortesResumenDiarioX(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerCortesResumenDiarioX(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly form of the daily summary.
        /// </summary>
        public DataTable LeerCortesResumenDiarioX(int idsucursal, int idterminal, int anio, int mes)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCortesResumenDiarioX(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerCortesResumenDiarioX(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range form of the daily summary.
        /// </summary>
        public DataTable LeerCortesResumenDiarioX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCortesResumenDiarioX(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerCortesResumenDiarioX(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }

        /// <summary>
        /// Returns a DataTable, like LeerCortesResumenDiarioX, not a number.
        /// </summary>
        public DataTable LeerCortesResumenDiarioXTotal(int idsucursal, int idterminal, int idcortex)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCortesResumenDiarioXTotal(idsucursal, idterminal, idcortex);
            }
            else
            {
                TablaX = ClassCx.LeerCortesResumenDiarioXTotal(idsucursal, idterminal, idcortex);
            }

            return TablaX;
        }
        /// <summary>
        /// Monthly form of the summary total.
        /// </summary>
        public DataTable LeerCortesResumenDiarioXTotal(int idsucursal, int idterminal, int anio, int mes)
        {


            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCortesResumenDiarioXTotal(idsucursal, idterminal, anio, mes);
            }
            else
            {
                TablaX = ClassCx.LeerCortesResumenDiarioXTotal(idsucursal, idterminal, anio, mes);
            }

            return TablaX;
        }
        /// <summary>
        /// Date-range form of the summary total.
        /// </summary>
        public DataTable LeerCortesResumenDiarioXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerCortesResumenDiarioXTotal(idsucursal, idterminal, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerCortesResumenDiarioXTotal(idsucursal, idterminal, inicio, fin);
            }

            return TablaX;
        }

        /// <summary>
        /// Branches are passed as the string listasucs. filtrorep and both period forms are passed
        /// unchanged, and the back end decides which period applies.
        /// </summary>
        public DataTable LeerRepCortesX(String listasucs, String filtrorep, int anio, int mes, DateTime inicio, DateTime fin)
        {

            // Both period pairs are passed together with filtrorep.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerRepCortesX(listasucs, filtrorep, anio, mes, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerRepCortesX(listasucs, filtrorep, anio, mes, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// Takes a day in addition to the year and month; there is no range check on dia here.
        /// </summary>
        public decimal LeerRepComVenVenta(int idcla2, String listasucs, int anio, int mes, int dia)
        {

            // idcla2 comes first, then the branch list string, then year, month and day.
            decimal calculado;
            calculado = 0;
            if (claseTemporal.NubeAmazon)
            {
                calculado = ClassCxMy.LeerRepComVenVenta(idcla2, listasucs, anio, mes, dia);
            }
            else
            {
                calculado = ClassCx.LeerRepComVenVenta(idcla2, listasucs, anio, mes, dia);
            }

            return calculado;
        }
        /// <summary>
        /// listaarts comes second, after listasucs.
        /// </summary>
        public DataTable LeerRepEspTCDSw(String listasucs, String listaarts, String filtrorep, int anio, int mes, DateTime inicio, DateTime fin)
        {

            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerRepEspTCDSw(listasucs, listaarts, filtrorep, anio, mes, inicio, fin);
            }
            else
            {
                TablaX = ClassCx.LeerRepEspTCDSw(listasucs, listaarts, filtrorep, anio, mes, inicio, fin);
            }

            return TablaX;
        }
        /// <summary>
        /// The ignorarcte flag is passed through with the customer list string; the back end
        /// decides how it is used.
        /// </summary>
        public DataTable LeerRepEspTCDSctepromow(String listasucs, String listactes, String listaarts, String filtrorep, int anio, int mes, DateTime inicio, DateTime fin, bool ignorarcte)
        {

            // Nine arguments, with ignorarcte last.
            DataTable TablaX = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                TablaX = ClassCxMy.LeerRepEspTCDSctepromow(listasucs, listactes, listaarts, filtrorep, anio, mes, inicio, fin, ignorarcte);
            }
            else
            {
                TablaX = ClassCx.LeerRepEspTCDSctepromow(listasucs, listactes, listaarts, filtrorep, anio, mes, inicio, fin, ignorarcte);
            }

            return TablaX;
        }
    }
}
