using System;
using System.Data;
using System.Windows.Forms;

namespace PelbeLix
{
    public partial class frmFrame : Form
    {
        /// <summary>
        /// Used in this file only through DatatableWhithRows, whose true result gates every step
        /// that consumes a DataTable. It must hold an instance before the import methods run, or
        /// their first check throws NullReferenceException.
        /// </summary>
        private claseAssorted ClassA;

        #region AmbientesPorSucursal

        /// <summary>
        /// Returns a five-statement batch that gives branch idsucursal a copy of one
        /// zzambientepedidosaproveedor row of branch idsucheredar. Example with idsucursal 5 and
        /// idsucheredar 2: scratch table zzambientepedidosaproveedor5 receives every row with
        /// amb_idsucursal = 2. Those rows are set to amb_idsucursal = 5 and amb_consecutivo = 0,
        /// one of them is appended to the base table, and the scratch table is dropped. Both ids
        /// are ints, so only digits, or a leading minus sign, can reach the SQL text. A negative
        /// idsucursal puts that minus sign into the table name, and the batch will not parse.
        /// </summary>
        private string AmbPedProvLoc(int idsucursal, int idsucheredar)
        {
            string qryTableString = string.Empty;

            // Clears a scratch table left by an earlier batch for the same target id. This is
            // needed because SELECT INTO fails when its target table already exists.
            qryTableString += "DROP TABLE IF EXISTS zzambientepedidosaproveedor" + idsucursal + ";" + Environment.NewLine;
            // SELECT INTO creates the scratch table with the base table's columns in the same
            // order, which is what lets the later INSERT ... SELECT * line up column for column.
            // If the source branch has no rows, the table is created empty and the later INSERT
            // adds nothing.
            qryTableString += "SELECT * INTO zzambientepedidosaproveedor" + idsucursal + " FROM " 
                + "zzambientepedidosaproveedor WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;

            // There is no WHERE clause, so every staged row is rewritten. That is correct only
            // because the scratch table holds nothing but the source branch's rows.
            qryTableString += "UPDATE zzambientepedidosaproveedor" + idsucursal
                + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;

            // TOP(1) appends at most one row even when the source branch has several, and with no
            // ORDER BY the server decides which one. Nothing here removes rows already stored for
            // idsucursal, so running the batch twice appends a second row.
            qryTableString += "INSERT INTO zzambientepedidosaproveedor SELECT TOP(1) * FROM " 
                + "zzambientepedidosaproveedor" + idsucursal + ";" + Environment.NewLine;

            // Drops the scratch table, so after the batch only the base table holds the copied
            // data and the next run's first DROP finds nothing.
            qryTableString += "DROP TABLE IF EXISTS zzambientepedidosaproveedor" + idsucursal + ";" + Environment.NewLine;


            // The batch text is only returned here; when and how it is executed is left to the
            // caller.
            return qryTableString;
        }

        /// <summary>
        /// Same five steps as AmbPedProvLoc, applied to zzambientepedidosinternos and filtered by
        /// amb_idsucursal. For example, idsucursal 7 uses the scratch table
        /// zzambientepedidosinternos7.
        /// </summary>
        private string AmbPedInterLoc(int idsucursal, int idsucheredar)
        {
            string qryTableString = string.Empty;

            qryTableString += "DROP TABLE IF EXISTS zzambientepedidosinternos" + idsucursal + ";" + Environment.NewLine;
            qryTableString += "SELECT * INTO zzambientepedidosinternos" + idsucursal + " FROM "
                + "zzambientepedidosinternos WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;

            qryTableString += "UPDATE zzambientepedidosinternos" + idsucursal
                + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;

            qryTableString += "INSERT INTO zzambientepedidosinternos SELECT TOP(1) * FROM "
                + "zzambientepedidosinternos" + idsucursal + ";" + Environment.NewLine;

            qryTableString += "DROP TABLE IF EXISTS zzambientepedidosinternos" + idsucursal + ";" + Environment.NewLine;


            return qryTableString;
        }

        /// <summary>
        /// Same pattern for zzambientepedimentos. Each Amb* method uses its own scratch table name,
        /// so several of these batches can be concatenated into one script without their staging
        /// tables colliding.
        /// </summary>
        private string AmbPedimentosLoc(int idsucursal, int idsucheredar)
        {
            string qryTableString = string.Empty;

            qryTableString += "DROP TABLE IF EXISTS zzambientepedimentos" + idsucursal + ";" + Environment.NewLine;
            qryTableString += "SELECT * INTO zzambientepedimentos" + idsucursal + " FROM "
                + "zzambientepedimentos WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;

            qryTableString += "UPDATE zzambientepedimentos" + idsucursal
                + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;

            // As in the other Amb* batches, only one staged row reaches the base table, however
            // many rows the source branch had.
            qryTableString += "INSERT INTO zzambientepedimentos SELECT TOP(1) * FROM "
                + "zzambientepedimentos" + idsucursal + ";" + Environment.NewLine;

            qryTableString += "DROP TABLE IF EXISTS zzambientepedimentos" + idsucursal + ";" + Environment.NewLine;


            return qryTableString;
        }

        /// <summary>
        /// Same pattern for zzambienterestaurant. Because the batch starts with DROP TABLE IF
        /// EXISTS, it still runs after an earlier failure that left zzambienterestaurant plus the
        /// target id behind.
        /// </summary>
        private string AmbRestaurantLoc(int idsucursal, int idsucheredar)
        {
            string qryTableString = string.Empty;

            qryTableString += "DROP TABLE IF EXISTS zzambienterestaurant" + idsucursal + ";" + Environment.NewLine;
            qryTableString += "SELECT * INTO zzambienterestaurant" + idsucursal + " FROM "
                + "zzambienterestaurant WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;

            qryTableString += "UPDATE zzambienterestaurant" + idsucursal
                + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;

            qryTableString += "INSERT INTO zzambienterestaurant SELECT TOP(1) * FROM "
                + "zzambienterestaurant" + idsucursal + ";" + Environment.NewLine;

            qryTableString += "DROP TABLE IF EXISTS zzambienterestaurant" + idsucursal + ";" + Environment.NewLine;


            return qryTableString;
        }

        /// <summary>
        /// Same pattern for zzambienteusuarios. The table must have both amb_idsucursal and
        /// amb_consecutivo, since the WHERE and the UPDATE name them.
        /// </summary>
        private string AmbUsuariosLoc(int idsucursal, int idsucheredar)
        {
            string qryTableString = string.Empty;

            qryTableString += "DROP TABLE IF EXISTS zzambienteusuarios" + idsucursal + ";" + Environment.NewLine;
            qryTableString += "SELECT * INTO zzambienteusuarios" + idsucursal + " FROM "
                + "zzambienteusuarios WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;

            qryTableString += "UPDATE zzambienteusuarios" + idsucursal
                + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;

            qryTableString += "INSERT INTO zzambienteusuarios SELECT TOP(1) * FROM "
                + "zzambienteusuarios" + idsucursal + ";" + Environment.NewLine;

            qryTableString += "DROP TABLE IF EXISTS zzambienteusuarios" + idsucursal + ";" + Environment.NewLine;


            return qryTableString;
        }

        /// <summary>
        /// Same pattern for zzambienteventas. With idsucursal equal to idsucheredar, for example
        /// both 3, the batch still runs: the staged rows keep branch 3, and one of them is appended
        /// to branch 3 again.
        /// </summary>
        private string AmbVentasLoc(int idsucursal, int idsucheredar)
        {
            string qryTableString = string.Empty;

            qryTableString += "DROP TABLE IF EXISTS zzambienteventas" + idsucursal + ";" + Environment.NewLine;
            qryTableString += "SELECT * INTO zzambienteventas" + idsucursal + " FROM "
                + "zzambienteventas WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;

            qryTableString += "UPDATE zzambienteventas" + idsucursal
                + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;

            qryTableString += "INSERT INTO zzambienteventas SELECT TOP(1) * FROM "
                + "zzambienteventas" + idsucursal + ";" + Environment.NewLine;

            qryTableString += "DROP TABLE IF EXISTS zzambienteventas" + idsucursal + ";" + Environment.NewLine;


            return qryTableString;
        }

        /// <summary>
        /// Same pattern for zzambientecompras, keyed by amb_idsucursal.
        /// </summary>
        private string AmbComprasLoc(int idsucursal, int idsucheredar)
        {
            string qryTableString = string.Empty;

            qryTableString += "DROP TABLE IF EXISTS zzambientecompras" + idsucursal + ";" + Environment.NewLine;
            qryTableString += "SELECT * INTO zzambientecompras" + idsucursal + " FROM "
                + "zzambientecompras WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;

            qryTableString += "UPDATE zzambientecompras" + idsucursal
                + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;

            qryTableString += "INSERT INTO zzambientecompras SELECT TOP(1) * FROM "
                + "zzambientecompras" + idsucursal + ";" + Environment.NewLine;

            qryTableString += "DROP TABLE IF EXISTS zzambientecompras" + idsucursal + ";" + Environment.NewLine;


            return qryTableString;
        }

        /// <summary>
        /// Same pattern for zzambienteespecial, keyed by amb_idsucursal.
        /// </summary>
        private string AmbEspecialLoc(int idsucursal, int idsucheredar)
        {
            string qryTableString = string.Empty;

            qryTableString += "DROP TABLE IF EXISTS zzambienteespecial" + idsucursal + ";" + Environment.NewLine;
            qryTableString += "SELECT * INTO zzambienteespecial" + idsucursal + " FROM "
                + "zzambienteespecial WHERE amb_idsucursal = " + idsucheredar + ";" + Environment.NewLine;

            qryTableString += "UPDATE zzambienteespecial" + idsucursal
                + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal + ";" + Environment.NewLine;

            qryTableString += "INSERT INTO zzambienteespecial SELECT TOP(1) * FROM "
                + "zzambienteespecial" + idsucursal + ";" + Environment.NewLine;

            qryTableString += "DROP TABLE IF EXISTS zzambienteespecial" + idsucursal + ";" + Environment.NewLine;


            return qryTableString;
        }

        #endregion AmbientesPorSucursal

        #region Porciones

        /// <summary>
        /// Uses the same stage, rewrite, insert and drop sequence on zzsucursalespreciosarticulos,
        /// keyed by spre_idsucursal, but differs from the Amb* batches in two ways. Every staged
        /// row is copied back, and no consecutive column is reset. Example: if branch 2 has 40
        /// rows, target branch 5 receives 40 new rows with spre_idsucursal = 5.
        /// </summary>
        private string SucPreciosDeArticulosLoc(int idsucursal, int idsucheredar)
        {
            string qryTableString = string.Empty;

            qryTableString += "DROP TABLE IF EXISTS zzsucursalespreciosarticulos" + idsucursal + ";" + Environment.NewLine;
            qryTableString += "SELECT * INTO zzsucursalespreciosarticulos" + idsucursal + " FROM "
                + "zzsucursalespreciosarticulos WHERE spre_idsucursal = " + idsucheredar + ";" + Environment.NewLine;

            // Only the branch column changes; every other column keeps the value it had in the
            // source branch.
            qryTableString += "UPDATE zzsucursalespreciosarticulos" + idsucursal
                + " SET spre_idsucursal = " + idsucursal + ";" + Environment.NewLine;

            // SELECT * without TOP copies all staged rows. Rows already stored for idsucursal are
            // not removed, so they remain beside the copies.
            qryTableString += "INSERT INTO zzsucursalespreciosarticulos SELECT * FROM "
                + "zzsucursalespreciosarticulos" + idsucursal + ";" + Environment.NewLine;

            qryTableString += "DROP TABLE IF EXISTS zzsucursalespreciosarticulos" + idsucursal + ";" + Environment.NewLine;


            return qryTableString;
        }

        /// <summary>
        /// Copies all zzescalasdeprecioarticulos rows of the source branch to the target, rewriting
        /// esca_idsucursal. The scratch table is zzescalasdeprecioarticulos followed by idsucursal.
        /// </summary>
        private string SucEscalasDePrecioArticulosLoc(int idsucursal, int idsucheredar)
        {
            string qryTableString = string.Empty;

            qryTableString += "DROP TABLE IF EXISTS zzescalasdeprecioarticulos" + idsucursal + ";" + Environment.NewLine;
            qryTableString += "SELECT * INTO zzescalasdeprecioarticulos" + idsucursal + " FROM "
                + "zzescalasdeprecioarticulos WHERE esca_idsucursal = " + idsucheredar + ";" + Environment.NewLine;

            qryTableString += "UPDATE zzescalasdeprecioarticulos" + idsucursal
                + " SET esca_idsucursal = " + idsucursal + ";" + Environment.NewLine;

            qryTableString += "INSERT INTO zzescalasdeprecioarticulos SELECT * FROM "
                + "zzescalasdeprecioarticulos" + idsucursal + ";" + Environment.NewLine;

            qryTableString += "DROP TABLE IF EXISTS zzescalasdeprecioarticulos" + idsucursal + ";" + Environment.NewLine;


            return qryTableString;
        }

        /// <summary>
        /// Copies all zzarticuloscomisiones rows of the source branch, rewriting artc_idsucursal.
        /// </summary>
        private string SucComisionesArtLoc(int idsucursal, int idsucheredar)
        {
            string qryTableString = string.Empty;

            qryTableString += "DROP TABLE IF EXISTS zzarticuloscomisiones" + idsucursal + ";" + Environment.NewLine;
            qryTableString += "SELECT * INTO zzarticuloscomisiones" + idsucursal + " FROM "
                + "zzarticuloscomisiones WHERE artc_idsucursal = " + idsucheredar + ";" + Environment.NewLine;

            qryTableString += "UPDATE zzarticuloscomisiones" + idsucursal
                + " SET artc_idsucursal = " + idsucursal + ";" + Environment.NewLine;

            qryTableString += "INSERT INTO zzarticuloscomisiones SELECT * FROM "
                + "zzarticuloscomisiones" + idsucursal + ";" + Environment.NewLine;

            qryTableString += "DROP TABLE IF EXISTS zzarticuloscomisiones" + idsucursal + ";" + Environment.NewLine;


            return qryTableString;
        }

        /// <summary>
        /// Copies all articulospromocionesdetalle rows, rewriting artpd_idsucursal. This base table
        /// has no zz prefix, and its scratch table is articulospromocionesdetalle followed by the
        /// target id.
        /// </summary>
        private string SucPromoDetLoc(int idsucursal, int idsucheredar)
        {
            string qryTableString = string.Empty;

            qryTableString += "DROP TABLE IF EXISTS articulospromocionesdetalle" + idsucursal + ";" + Environment.NewLine;
            qryTableString += "SELECT * INTO articulospromocionesdetalle" + idsucursal + " FROM "
                + "articulospromocionesdetalle WHERE artpd_idsucursal = " + idsucheredar + ";" + Environment.NewLine;

            qryTableString += "UPDATE articulospromocionesdetalle" + idsucursal
                + " SET artpd_idsucursal = " + idsucursal + ";" + Environment.NewLine;

            qryTableString += "INSERT INTO articulospromocionesdetalle SELECT * FROM "
                + "articulospromocionesdetalle" + idsucursal + ";" + Environment.NewLine;

            qryTableString += "DROP TABLE IF EXISTS articulospromocionesdetalle" + idsucursal + ";" + Environment.NewLine;


            return qryTableString;
        }

        /// <summary>
        /// Copies all articulospromocioneshorarios rows, rewriting artph_idsucursal, using the same
        /// all-rows pattern as SucPromoDetLoc.
        /// </summary>
        private string SucPromoHorLoc(int idsucursal, int idsucheredar)
        {
            string qryTableString = string.Empty;

            qryTableString += "DROP TABLE IF EXISTS articulospromocioneshorarios" + idsucursal + ";" + Environment.NewLine;
            qryTableString += "SELECT * INTO articulospromocioneshorarios" + idsucursal + " FROM "
                + "articulospromocioneshorarios WHERE artph_idsucursal = " + idsucheredar + ";" + Environment.NewLine;

            qryTableString += "UPDATE articulospromocioneshorarios" + idsucursal
                + " SET artph_idsucursal = " + idsucursal + ";" + Environment.NewLine;

            qryTableString += "INSERT INTO articulospromocioneshorarios SELECT * FROM "
                + "articulospromocioneshorarios" + idsucursal + ";" + Environment.NewLine;

            qryTableString += "DROP TABLE IF EXISTS articulospromocioneshorarios" + idsucursal + ";" + Environment.NewLine;


            return qryTableString;
        }

        /// <summary>
        /// Copies all zzarticulosclasificacion2impuestos rows, rewriting fil_idsucursal. The column
        /// prefix does not follow the table name, so a rename of either must keep the WHERE and SET
        /// column in step.
        /// </summary>
        private string ArtsCla2ImpuestosLoc(int idsucursal, int idsucheredar)
        {
            string qryTableString = string.Empty;

            qryTableString += "DROP TABLE IF EXISTS zzarticulosclasificacion2impuestos" + idsucursal + ";" + Environment.NewLine;
            qryTableString += "SELECT * INTO zzarticulosclasificacion2impuestos" + idsucursal + " FROM "
                + "zzarticulosclasificacion2impuestos WHERE fil_idsucursal = " + idsucheredar + ";" + Environment.NewLine;

            qryTableString += "UPDATE zzarticulosclasificacion2impuestos" + idsucursal
                + " SET fil_idsucursal = " + idsucursal + ";" + Environment.NewLine;

            qryTableString += "INSERT INTO zzarticulosclasificacion2impuestos SELECT * FROM "
                + "zzarticulosclasificacion2impuestos" + idsucursal + ";" + Environment.NewLine;

            qryTableString += "DROP TABLE IF EXISTS zzarticulosclasificacion2impuestos" + idsucursal + ";" + Environment.NewLine;


            return qryTableString;
        }

        /// <summary>
        /// Copies all zzarticulosimpuestos rows, rewriting arti_idsucursal.
        /// </summary>
        private string ArtsImpuestosLoc(int idsucursal, int idsucheredar)
        {
            string qryTableString = string.Empty;

            qryTableString += "DROP TABLE IF EXISTS zzarticulosimpuestos" + idsucursal + ";" + Environment.NewLine;
            qryTableString += "SELECT * INTO zzarticulosimpuestos" + idsucursal + " FROM "
                + "zzarticulosimpuestos WHERE arti_idsucursal = " + idsucheredar + ";" + Environment.NewLine;

            qryTableString += "UPDATE zzarticulosimpuestos" + idsucursal
                + " SET arti_idsucursal = " + idsucursal + ";" + Environment.NewLine;

            qryTableString += "INSERT INTO zzarticulosimpuestos SELECT * FROM "
                + "zzarticulosimpuestos" + idsucursal + ";" + Environment.NewLine;

            qryTableString += "DROP TABLE IF EXISTS zzarticulosimpuestos" + idsucursal + ";" + Environment.NewLine;


            return qryTableString;
        }

        /// <summary>
        /// Copies all zzarticulosretenciones rows, rewriting artr_idsucursal.
        /// </summary>
        private string ArtsRetencionesLoc(int idsucursal, int idsucheredar)
        {
            string qryTableString = string.Empty;

            qryTableString += "DROP TABLE IF EXISTS zzarticulosretenciones" + idsucursal + ";" + Environment.NewLine;
            qryTableString += "SELECT * INTO zzarticulosretenciones" + idsucursal + " FROM "
                + "zzarticulosretenciones WHERE artr_idsucursal = " + idsucheredar + ";" + Environment.NewLine;

            qryTableString += "UPDATE zzarticulosretenciones" + idsucursal
                + " SET artr_idsucursal = " + idsucursal + ";" + Environment.NewLine;

            qryTableString += "INSERT INTO zzarticulosretenciones SELECT * FROM "
                + "zzarticulosretenciones" + idsucursal + ";" + Environment.NewLine;

            qryTableString += "DROP TABLE IF EXISTS zzarticulosretenciones" + idsucursal + ";" + Environment.NewLine;


            return qryTableString;
        }

        #endregion Porciones

        #region ImportandoArticulos

        /// <summary>
        /// Entry point for the article import. It reads the marker of the last import from the
        /// local side and passes it to LeerModoProtegido to get the article rows. It returns the
        /// statements ImportandoArticuloSingle builds for those rows.
        /// </summary>
        private string ImportandoArticulosStr()
        {
            claseArticulosa ClassAr = new claseArticulosa();
            claseArticulosaLocal ClassArLoc = new claseArticulosaLocal();

            string qryString = string.Empty;

            // The marker is handed on as a string without parsing, so its format must be whatever
            // LeerModoProtegido accepts.
            string ultimaimportacion = ClassArLoc.LeerUltimaImportacion();

            DataTable dtArticulosCons = ClassAr.LeerModoProtegido(ultimaimportacion);

            // When the read returns no rows, ImportandoArticuloSingle is skipped and the method
            // returns string.Empty.
            bool DTwithRows = ClassA.DatatableWhithRows(dtArticulosCons);
            if (DTwithRows)
            {
                qryString += ImportandoArticuloSingle(dtArticulosCons);
            }

            return qryString;
        }

        /// <summary>
        /// Builds the import script one article row at a time, in table order. For each row it
        /// first emits deletes of that art_id from the article table and its child tables, then the
        /// article insert, then inserts for every child row read for that art_id. Because the
        /// deletes come first, re-importing an article replaces it rather than duplicating it. A
        /// row's statements are kept only if the child counts check out, and the first row that
        /// fails ends the loop.
        /// </summary>
        private string ImportandoArticuloSingle(DataTable dtArticulo)
        {
            // In this method, the objects without the Local suffix are used only to read child
            // DataTables by art_id. The Local objects below are used only to produce delete and
            // insert statement text.
            claseArticulosa Classa = new claseArticulosa();
            claseEscalasDePrecio ClassEdp = new claseEscalasDePrecio();
            claseSucursalesa ClassSa = new claseSucursalesa();
            claseArticulosImagenes ClassAI = new claseArticulosImagenes();
            claseArticulosTouch ClassAT = new claseArticulosTouch();
            claseArticulosAtributos ClassAA = new claseArticulosAtributos();
            claseImpuestos ClassI = new claseImpuestos();
            claseImpuestosRetenciones ClassIR = new claseImpuestosRetenciones();
            claseArticulosCombos ClassAC = new claseArticulosCombos();
            claseArticulosProveedores ClassAP = new claseArticulosProveedores();
            claseArticulosVariantesa ClassAv = new claseArticulosVariantesa();
            claseArticulosVariantesConSin ClassAvcs = new claseArticulosVariantesConSin();
            claseArticulosComisiones ClassAcom = new claseArticulosComisiones();
            claseAlmacenesa ClassAlm = new claseAlmacenesa();

            claseArticulosaLocal aLoc = new claseArticulosaLocal();
            claseArticulosAtributosLocal AALoc = new claseArticulosAtributosLocal();
            claseImpuestosLocal ILoc = new claseImpuestosLocal();
            claseImpuestosRetencionesLocal IRLoc = new claseImpuestosRetencionesLocal();
            claseEscalasDePrecioLocal EdpLoc = new claseEscalasDePrecioLocal();
            claseSucursalesaLocal SaLoc = new claseSucursalesaLocal();
            claseArticulosImagenesLocal AILoc = new claseArticulosImagenesLocal();
            claseArticulosTouchLocal ATLoc = new claseArticulosTouchLocal();
            claseArticulosCombosLocal ACLoc = new claseArticulosCombosLocal();
            claseArticulosProveedoresLocal APLoc = new claseArticulosProveedoresLocal();
            claseArticulosVariantesaLocal AvLoc = new claseArticulosVariantesaLocal();
            claseArticulosVariantesConSinLocal AvcsLoc = new claseArticulosVariantesConSinLocal();
            claseArticulosComisionesLocal AcomLoc = new claseArticulosComisionesLocal();
            claseAlmacenesaLocal AlmLoc = new claseAlmacenesaLocal();

            string qryString = string.Empty;
            foreach (DataRow dtrw in dtArticulo.Rows)
            {
                // rtaString holds one article's statements and is reset for every row, so a
                // rejected article leaves no partial statements in qryString.
                string rtaString = string.Empty;
                // Convert.ToInt64 and Convert.ToInt32 throw on DBNull, so a null in any numeric
                // column aborts the whole method with an exception instead of skipping the row.
                // Text columns go through ToString, which turns DBNull into an empty string.
                long Consecutivo = Convert.ToInt64(dtrw["art_consecutivo"]);
                int art_id = Convert.ToInt32(dtrw["art_id"]);
                string art_codigo = (dtrw["art_codigo"]).ToString();
                string art_codigoalterno = (dtrw["art_codigoalterno"]).ToString();
                string art_nombre = (dtrw["art_nombre"]).ToString();
                string art_infoadicional = (dtrw["art_infoadicional"]).ToString();
                string art_etiquetalibre = (dtrw["art_etiquetalibre"]).ToString();
                int art_idpresentacioncompra = Convert.ToInt32(dtrw["art_idpresentacioncompra"]);
                // art_factor, and later art_pesoenkg, are carried as text via ToString and passed
                // on without numeric parsing.
                string art_factor = (dtrw["art_factor"]).ToString();
                int art_idum = Convert.ToInt32(dtrw["art_idum"]);
                int art_idum2 = Convert.ToInt32(dtrw["art_idum2"]);
                string art_catclaveprodserv = (dtrw["art_catclaveprodserv"]).ToString();
                int art_idmoneda = Convert.ToInt32(dtrw["art_idmoneda"]);
                int art_idmarca = Convert.ToInt32(dtrw["art_idmarca"]);
                int art_idfiltro1 = Convert.ToInt32(dtrw["art_idfiltro1"]);
                int art_idfiltro2 = Convert.ToInt32(dtrw["art_idfiltro2"]);
                int art_idcla3 = Convert.ToInt32(dtrw["art_idcla3"]);
                int art_tiempo = Convert.ToInt32(dtrw["art_tiempo"]);
                int art_idareaproduccion = Convert.ToInt32(dtrw["art_idareaproduccion"]);
                int art_idtiporecurso = Convert.ToInt32(dtrw["art_idtiporecurso"]);
                int art_combo = Convert.ToInt32(dtrw["art_combo"]);
                int art_paquete = Convert.ToInt32(dtrw["art_paquete"]);
                int art_idpater = Convert.ToInt32(dtrw["art_idpater"]);
                int art_oferta = Convert.ToInt32(dtrw["art_oferta"]);
                int art_envase = Convert.ToInt32(dtrw["art_envase"]);
                int art_mismopreciosucursales = Convert.ToInt32(dtrw["art_mismopreciosucursales"]);
                int art_comisionable = Convert.ToInt32(dtrw["art_comisionable"]);
                int art_favorito = Convert.ToInt32(dtrw["art_favorito"]);
                int art_variantes = Convert.ToInt32(dtrw["art_variantes"]);
                int art_numatributos = Convert.ToInt32(dtrw["art_numatributos"]);
                int art_numcombos = Convert.ToInt32(dtrw["art_numcombos"]);
                int art_numcombosgru = Convert.ToInt32(dtrw["art_numcombosgru"]);
                int art_numcombosres = Convert.ToInt32(dtrw["art_numcombosres"]);
                // The art_num* values are the expected child row counts that the check after the
                // reads compares against.
                int art_numimpuestos = Convert.ToInt32(dtrw["art_numimpuestos"]);
                int art_numretenciones = Convert.ToInt32(dtrw["art_numretenciones"]);
                int art_numproveedores = Convert.ToInt32(dtrw["art_numproveedores"]);
                int art_numvariantes = Convert.ToInt32(dtrw["art_numvariantes"]);
                int art_numvariantesconsin = Convert.ToInt32(dtrw["art_numvariantesconsin"]);
                int art_numexistencias = Convert.ToInt32(dtrw["art_numexistencias"]);
                int art_numprecios = Convert.ToInt32(dtrw["art_numprecios"]);
                int art_numescalaspre = Convert.ToInt32(dtrw["art_numescalaspre"]);
                int art_numcomisiones = Convert.ToInt32(dtrw["art_numcomisiones"]);
                int art_numcodigos = Convert.ToInt32(dtrw["art_numcodigos"]);
                string art_observaciones = (dtrw["art_observaciones"]).ToString();
                int art_mismacomision = Convert.ToInt32(dtrw["art_mismacomision"]);
                int art_mismof2 = Convert.ToInt32(dtrw["art_mismof2"]);
                int art_mismof3 = Convert.ToInt32(dtrw["art_mismof3"]);
                int art_mismof4 = Convert.ToInt32(dtrw["art_mismof4"]);
                int art_mismoporcientoespecial = Convert.ToInt32(dtrw["art_mismoporcientoespecial"]);
                int art_idredondeo = Convert.ToInt32(dtrw["art_idredondeo"]);
                int art_combogrupo = Convert.ToInt32(dtrw["art_combogrupo"]);
                int art_comboreceta = Convert.ToInt32(dtrw["art_comboreceta"]);
                int art_venderenm2 = Convert.ToInt32(dtrw["art_venderenm2"]);
                string art_matpeligroso = (dtrw["art_matpeligroso"]).ToString();
                string art_catmatpeligroso = (dtrw["art_catmatpeligroso"]).ToString();
                string art_cattipomateria = (dtrw["art_cattipomateria"]).ToString();
                string art_catembalaje = (dtrw["art_catembalaje"]).ToString();
                string art_catfraccionarancelaria = (dtrw["art_catfraccionarancelaria"]).ToString();
                string art_pesoenkg = (dtrw["art_pesoenkg"]).ToString();
                string art_dimensiones = (dtrw["art_dimensiones"]).ToString();
                int art_status = Convert.ToInt32(dtrw["art_status"]);

                // Actual counts start at 0 and change only when the matching read returns rows. An
                // article whose stored count is 0 and that has no child rows therefore passes for
                // that table.
                int IAtributos = 0;
                int ICodigos = 0;
                int IImpuestos = 0;
                int IRetenciones = 0;
                int IEscalas = 0;
                int IPrecios = 0;
                int IProveedores = 0;
                int IComisiones = 0;
                int IImagenes = 0;
                int ITouch = 0;
                int ICombos = 0;
                int IComboGrupo = 0;
                int IComboReseta = 0;
                int IVariantes = 0;
                int IVariantesConSin = 0;
                int IExistencias = 0;

                // All seventeen deletes come before any insert in the emitted script, so the
                // inserts never meet rows left from an earlier import of the same art_id. Combos
                // need three deletes, one each for the base, group and recipe tables.
                rtaString += aLoc.DeleteArticuloCodigos(art_id);
                rtaString += aLoc.DeleteArticuloStr(art_id);
                rtaString += AALoc.DeleteAtributosArtStr(art_id);
                rtaString += ILoc.DeleteArticuloImpuestosArtStr(art_id);
                rtaString += IRLoc.DeleteArticuloRetencionesStr(art_id);
                rtaString += EdpLoc.DeleteEscArtIdArtStr(art_id);
                rtaString += SaLoc.DeletePreciosArticuloStr(art_id);
                rtaString += AcomLoc.DeleteComiArtStr(art_id);
                rtaString += AILoc.DeleteArticuloArtStr(art_id);
                rtaString += ATLoc.DeleteArticuloArtStr(art_id);
                rtaString += ACLoc.DeleteCombo(art_id);
                rtaString += ACLoc.DeleteComboGrupo(art_id);
                rtaString += ACLoc.DeleteComboReseta(art_id);
                rtaString += APLoc.DeleteArticulosProveedoresArtStr(art_id);
                rtaString += AvLoc.DeleteVarianteStr(art_id);
                rtaString += AvcsLoc.DeleteVarianteStr(art_id);
                rtaString += AlmLoc.DeleteAlmacenExistenciaArtStr(art_id);

                // Consecutivo and every column read above go to InsertArticuloStr in this fixed
                // order. Adding a column means changing both the read list and this call.
                rtaString += aLoc.InsertArticuloStr(Consecutivo, art_id, art_codigo, art_codigoalterno, art_nombre,
                    art_infoadicional, art_etiquetalibre, art_idpresentacioncompra, art_factor, art_idum, art_idum2,
                    art_catclaveprodserv, art_idmoneda, art_idmarca, art_idfiltro1, art_idfiltro2, art_idcla3, art_tiempo,
                    art_idareaproduccion, art_idtiporecurso, art_combo, art_paquete, art_idpater, art_oferta, art_envase,
                    art_mismopreciosucursales, art_comisionable, art_favorito, art_variantes, art_numatributos,
                    art_numcombos, art_numcombosgru, art_numcombosres, art_numimpuestos, art_numretenciones,
                    art_numproveedores, art_numvariantes, art_numvariantesconsin, art_numexistencias, art_numprecios,
                    art_numescalaspre, art_numcomisiones, art_numcodigos, art_observaciones, art_mismacomision,
                    art_mismof2, art_mismof3, art_mismof4, art_mismoporcientoespecial, art_idredondeo, art_combogrupo,
                    art_comboreceta, art_venderenm2, art_matpeligroso, art_catmatpeligroso, art_cattipomateria,
                    art_catembalaje, art_catfraccionarancelaria, art_pesoenkg, art_dimensiones, art_status);

                // Every child block has the same shape: read by art_id, and only if rows came
                // back, append their inserts and record the row count.
                DataTable dtArtistr = Classa.LeerArticulosCodigoExtra(art_id);
                bool DTwithRows = ClassA.DatatableWhithRows(dtArtistr);
                if (DTwithRows)
                {
                    rtaString += IngresarArticuloCodigos(dtArtistr);
                    // The row count recorded here is compared later with art_numcodigos; it stays
                    // 0 when the read had no rows.
                    ICodigos = dtArtistr.Rows.Count;
                }

                DataTable dtAtributos = ClassAA.LeerAtributosTabla(art_id);
                DTwithRows = ClassA.DatatableWhithRows(dtAtributos);
                if (DTwithRows)
                {
                    rtaString += IngresarArticuloAtributos(dtAtributos);
                    IAtributos = dtAtributos.Rows.Count;
                }

                DataTable dtImpuestos = ClassI.LeerArticulosImpuestosTabla(art_id);
                DTwithRows = ClassA.DatatableWhithRows(dtImpuestos);
                if (DTwithRows)
                {
                    rtaString += IngresarArticuloImpuestos(dtImpuestos);
                    IImpuestos = dtImpuestos.Rows.Count;
                }

                DataTable dtArtisRet = ClassIR.LeerArticulosRetencionesTabla(art_id);
                DTwithRows = ClassA.DatatableWhithRows(dtArtisRet);
                if (DTwithRows)
                {
                    rtaString += IngresarArticuloRetenciones(dtArtisRet);
                    IRetenciones = dtArtisRet.Rows.Count;
                }

                // Price scales count against art_numescalaspre, and the prices read next count
                // against art_numprecios.
                DataTable dtArtisEsc = ClassEdp.LeerEscalasArticuloTablaArticulo(art_id);
                DTwithRows = ClassA.DatatableWhithRows(dtArtisEsc);
                if (DTwithRows)
                {
                    rtaString += IngresarEscalas(dtArtisEsc);
                    IEscalas = dtArtisEsc.Rows.Count;
                }

                DataTable dtArtisSuc = ClassSa.LeerPrecioArticuloArt(art_id);
                DTwithRows = ClassA.DatatableWhithRows(dtArtisSuc);
                if (DTwithRows)
                {
                    rtaString += IngresarPrecios(dtArtisSuc);
                    IPrecios = dtArtisSuc.Rows.Count;
                }

                DataTable dtArtisCom = ClassAcom.LeerComisionesTabla(art_id);
                DTwithRows = ClassA.DatatableWhithRows(dtArtisCom);
                if (DTwithRows)
                {
                    rtaString += IngresarComisiones(dtArtisCom);
                    IComisiones = dtArtisCom.Rows.Count;
                }

                DataTable dtArticulosImagenes = ClassAI.LeerArticuloTabla(art_id);
                DTwithRows = ClassA.DatatableWhithRows(dtArticulosImagenes);
                if (DTwithRows)
                {
                    rtaString += IngresarArticuloImagenes(dtArticulosImagenes);
                    IImagenes = dtArticulosImagenes.Rows.Count;
                }

                DataTable dtArticulosTouch = ClassAT.LeerArticuloTabla(art_id);
                DTwithRows = ClassA.DatatableWhithRows(dtArticulosTouch);
                if (DTwithRows)
                {
                    rtaString += IngresarArticuloTouch(dtArticulosTouch);
                    ITouch = dtArticulosTouch.Rows.Count;
                }

                // The three combo reads are separate, and each has its own expected count:
                // art_numcombos, art_numcombosgru and art_numcombosres.
                DataTable dtArticulosCombo = ClassAC.LeerCombo(art_id);
                DTwithRows = ClassA.DatatableWhithRows(dtArticulosCombo);
                if (DTwithRows)
                {
                    rtaString += IngresarArticuloCombo(dtArticulosCombo);
                    ICombos = dtArticulosCombo.Rows.Count;
                }

                DataTable dtArticulosComboGrupo = ClassAC.LeerComboGrupo(art_id);
                DTwithRows = ClassA.DatatableWhithRows(dtArticulosComboGrupo);
                if (DTwithRows)
                {
                    rtaString += IngresarArticuloComboGrupo(dtArticulosComboGrupo);
                    IComboGrupo = dtArticulosComboGrupo.Rows.Count;
                }

                DataTable dtArticulosComboReseta = ClassAC.LeerComboReseta(art_id);
                DTwithRows = ClassA.DatatableWhithRows(dtArticulosComboReseta);
                if (DTwithRows)
                {
                    rtaString += IngresarArticuloComboReseta(dtArticulosComboReseta);
                    IComboReseta = dtArticulosComboReseta.Rows.Count;
                }

                DataTable dtArticulosProveedores = ClassAP.LeerArticulosProveedoresTabla(art_id);
                DTwithRows = ClassA.DatatableWhithRows(dtArticulosProveedores);
                if (DTwithRows)
                {
                    rtaString += ArticulosProveedores(dtArticulosProveedores);
                    IProveedores = dtArticulosProveedores.Rows.Count;
                }

                // Variants and con/sin variants both come from a LeerModoProtegido call keyed by
                // art_id, and they count against art_numvariantes and art_numvariantesconsin
                // respectively.
                DataTable dtArticulosVariantes = ClassAv.LeerModoProtegido(art_id);
                DTwithRows = ClassA.DatatableWhithRows(dtArticulosVariantes);
                if (DTwithRows)
                {
                    rtaString += ArticulosVariantes(dtArticulosVariantes);
                    IVariantes = dtArticulosVariantes.Rows.Count;
                }

                DataTable dtArticulosVariantesConSin = ClassAvcs.LeerModoProtegido(art_id);
                DTwithRows = ClassA.DatatableWhithRows(dtArticulosVariantesConSin);
                if (DTwithRows)
                {
                    rtaString += ArticulosVariantesConSin(dtArticulosVariantesConSin);
                    IVariantesConSin = dtArticulosVariantesConSin.Rows.Count;
                }

                // Stock rows count against art_numexistencias; a read that returns no rows leaves
                // IExistencias at 0.
                DataTable dtAlmacenesExistencia = ClassAlm.LeerExistenciasTabla(art_id);
                DTwithRows = ClassA.DatatableWhithRows(dtAlmacenesExistencia);
                if (DTwithRows)
                {
                    rtaString += ArticulosExistencias(dtAlmacenesExistencia);
                    IExistencias = dtAlmacenesExistencia.Rows.Count;
                }

                // Every actual count must equal its stored art_num* value, and images and touch
                // entries must be exactly one each, with no stored count involved. Example: if
                // art_numimpuestos is 2 but the tax read returns one row, IImpuestos is 1 and the
                // check fails. An article with no image row also fails, because IImagenes stays 0.
                DTwithRows = IAtributos == art_numatributos && ICodigos == art_numcodigos && ICombos == art_numcombos
                    && IComboGrupo == art_numcombosgru && IComboReseta == art_numcombosres
                    && IImpuestos == art_numimpuestos && IRetenciones == art_numretenciones
                    && IProveedores == art_numproveedores && IVariantes == art_numvariantes
                    && IVariantesConSin == art_numvariantesconsin && IExistencias == art_numexistencias
                    && IPrecios == art_numprecios && IComisiones == art_numcomisiones && IEscalas == art_numescalaspre
                    && IImagenes == 1 && ITouch == 1;
                if (DTwithRows)
                {
                    // Only a fully consistent article's statements are kept, appended after those
                    // of the articles before it.
                    qryString += rtaString;
                }
                else
                {
                    // Stops at the first inconsistent article. Its statements are dropped, and
                    // later rows are not processed even if they would pass. Statements already
                    // collected for earlier rows are still returned; for example, rows A, B and C
                    // with B failing return only A's script.
                    break;
                }
            }
            // Returns an empty string when the table has no rows or the first article fails the
            // check.
            return qryString;
        }

        /// <summary>
        /// Emits one InsertArticulosCodigos statement per extra-code row. The article id and the
        /// code are passed as the text ToString produced, without conversion.
        /// </summary>
        private string IngresarArticuloCodigos(DataTable dtCodigos)
        {
            claseArticulosaLocal aLoc = new claseArticulosaLocal();

            string qryString = string.Empty;
            foreach (DataRow dtrw in dtCodigos.Rows)
            {
                string artc_idarticulo = (dtrw["artc_idarticulo"]).ToString();
                string artc_codigo = (dtrw["artc_codigo"]).ToString();

                // Statements are appended in row order; an empty table yields an empty string.
                qryString += aLoc.InsertArticulosCodigos(artc_idarticulo, artc_codigo);
            }

            return qryString;
        }

        /// <summary>
        /// Emits one InsertAtributosStr statement per attribute row. The article and attribute ids
        /// are converted to int, so a DBNull in either throws.
        /// </summary>
        private string IngresarArticuloAtributos(DataTable dtAtributos)
        {
            claseArticulosAtributosLocal AALoc = new claseArticulosAtributosLocal();

            string qryString = string.Empty;
            foreach (DataRow dtrw in dtAtributos.Rows)
            {
                int arta_idarticulo = Convert.ToInt32(dtrw["arta_idarticulo"]);
                int arta_idatributo = Convert.ToInt32(dtrw["arta_idatributo"]);
                string arta_atributo = (dtrw["arta_atributo"]).ToString();

                // The article id comes from the row itself, not from the caller's art_id, so the
                // insert uses whatever id the read returned.
                qryString += AALoc.InsertAtributosStr(arta_idarticulo, arta_idatributo, arta_atributo);
            }

            return qryString;
        }

        /// <summary>
        /// Emits one InsertArticuloImpuestosStr statement per tax row, carrying the branch, tax id
        /// and arti_tipo. Every branch present in the read gets its own row recreated.
        /// </summary>
        private string IngresarArticuloImpuestos(DataTable dtImpuestos)
        {
            claseImpuestosLocal ILoc = new claseImpuestosLocal();

            string qryString = string.Empty;
            foreach (DataRow dtrw in dtImpuestos.Rows)
            {
                int arti_idarticulo = Convert.ToInt32(dtrw["arti_idarticulo"]);
                int arti_idsucursal = Convert.ToInt32(dtrw["arti_idsucursal"]);
                int arti_idimpuesto = Convert.ToInt32(dtrw["arti_idimpuesto"]);
                int arti_tipo = Convert.ToInt32(dtrw["arti_tipo"]);

                qryString += ILoc.InsertArticuloImpuestosStr(arti_idarticulo, arti_idsucursal, arti_idimpuesto, arti_tipo);
            }

            return qryString;
        }

        /// <summary>
        /// Emits one InsertArticuloRetencionStr statement per withholding row, with article, branch
        /// and withholding ids converted to int.
        /// </summary>
        private string IngresarArticuloRetenciones(DataTable dtRetenciones)
        {
            claseImpuestosRetencionesLocal IRLoc = new claseImpuestosRetencionesLocal();

            string qryString = string.Empty;
            foreach (DataRow dtrw in dtRetenciones.Rows)
            {
                int artr_idarticulo = Convert.ToInt32(dtrw["artr_idarticulo"]);
                int artr_idsucursal = Convert.ToInt32(dtrw["artr_idsucursal"]);
                int artr_idretencion = Convert.ToInt32(dtrw["artr_idretencion"]);

                qryString += IRLoc.InsertArticuloRetencionStr(artr_idarticulo, artr_idsucursal, artr_idretencion);
            }

            return qryString;
        }

        /// <summary>
        /// Emits one InsertEscalaArticuloStr statement per price-scale row. The ids and status are
        /// ints, while the margin, offer and commission values pass through as text.
        /// </summary>
        private string IngresarEscalas(DataTable dtEscalas)
        {
            claseEscalasDePrecioLocal EdpLoc = new claseEscalasDePrecioLocal();

            string qryString = string.Empty;
            foreach (DataRow dtrw in dtEscalas.Rows)
            {
                int esca_idescala = Convert.ToInt32(dtrw["esca_idescala"]);
                int esca_idarticulo = Convert.ToInt32(dtrw["esca_idarticulo"]);
                int esca_idsucursal = Convert.ToInt32(dtrw["esca_idsucursal"]);
                // ToString formats these values with the column type's default formatting. For
                // numeric types this follows the current culture, so the text handed to
                // InsertEscalaArticuloStr can vary with that setting.
                string esca_margenideal = (dtrw["esca_margenideal"]).ToString();
                string esca_margendetrabajo = (dtrw["esca_margendetrabajo"]).ToString();
                string esca_oferta = (dtrw["esca_oferta"]).ToString();
                string esca_comisionventa = (dtrw["esca_comisionventa"]).ToString();
                int esca_status = Convert.ToInt32(dtrw["esca_status"]);

                qryString += EdpLoc.InsertEscalaArticuloStr(esca_idescala, esca_idarticulo, esca_idsucursal,
                    esca_margenideal, esca_margendetrabajo, esca_oferta, esca_comisionventa, esca_status);
            }

            return qryString;
        }

        #endregion ImportandoArticulos
    }
}
