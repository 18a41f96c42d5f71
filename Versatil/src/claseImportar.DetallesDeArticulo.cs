/*
 * Turns article-related DataTables into one combined string per kind of data, built from the
 * statement text that the ZalviVan "Local" helper classes return for each row or table. Most
 * methods take a table from the caller, convert each row's columns to typed values and append the
 * helper's result in row order. ArticulosCampos, ArticulosFiltrosEspeciales and
 * ArticulosFactoresStr instead read their own source tables, and for the filters and factors first
 * take a value from the local helper's LeerUltimaImportacion methods and pass it to that read.
 * ImportandoArtClonar runs two stages in order, each passing its built text to ClassC.LlamarSp
 * under a store name made from ClassO's branch and terminal ids.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    partial class claseImportar
    {
        /// <summary>
        /// Builds the price text for every row of dtPrecios by concatenating the strings returned
        /// by InsertPrecioArticulosStr, in row order; an empty table yields string.Empty.
        /// </summary>
        string IngresarPrecios(DataTable dtPrecios)
        {
            // One helper instance serves every row of this call.
            ZalviVan.claseSucursalesaLocal classloc = new ZalviVan.claseSucursalesaLocal();
            string sql = string.Empty;
            foreach (DataRow vFila in dtPrecios.Rows)
            {
                // Convert.ToInt32 throws InvalidCastException on a DBNull cell and the row indexer
                // throws if the column is absent, so one bad row stops the whole method and no
                // partial text is returned.
                int spre_idarticulo = Convert.ToInt32(vFila["spre_idarticulo"]);
                int spre_idsucursal = Convert.ToInt32(vFila["spre_idsucursal"]);
                int spre_idhorario = Convert.ToInt32(vFila["spre_idhorario"]);
                // Not read from the row: every price line gets 0 for this argument, whatever the
                // source table holds.
                int spre_idhorarioespecial = 0;
                int spre_activoventa = Convert.ToInt32(vFila["spre_activoventa"]);
                // Money and ratio columns stay as text via ToString(); a DBNull cell becomes an
                // empty string here rather than throwing, unlike the converted columns.
                string spre_tipocambio = vFila["spre_tipocambio"].ToString();
                string spre_costopresentacion = vFila["spre_costopresentacion"].ToString();
                string spre_costounidad = vFila["spre_costounidad"].ToString();
                string spre_costopresentacionm1 = vFila["spre_costopresentacionm1"].ToString();
                string spre_costounidadm1 = vFila["spre_costounidadm1"].ToString();
                string spre_margen = vFila["spre_margen"].ToString();
                string spre_precio = vFila["spre_precio"].ToString();
                string spre_preciom1 = vFila["spre_preciom1"].ToString();
                string spre_descuento = vFila["spre_descuento"].ToString();
                string spre_precionuevo = vFila["spre_precionuevo"].ToString();
                string spre_precionuevom1 = vFila["spre_precionuevom1"].ToString();
                // Movement totals are converted to decimal, so these two columns must hold numeric
                // values and cannot be null.
                decimal spre_entradas = Convert.ToDecimal(vFila["spre_entradas"]);
                decimal spre_salidas = Convert.ToDecimal(vFila["spre_salidas"]);
                // Both dates go through Convert.ToDateTime, so a null last-sale or last-purchase
                // date makes the row fail.
                DateTime spre_ultimaventa = Convert.ToDateTime(vFila["spre_ultimaventa"]);
                DateTime spre_ultimacompra = Convert.ToDateTime(vFila["spre_ultimacompra"]);
                int spre_idcliente = Convert.ToInt32(vFila["spre_idcliente"]);
                int spre_idproveedor = Convert.ToInt32(vFila["spre_idproveedor"]);
                int spre_venderenm2 = Convert.ToInt32(vFila["spre_venderenm2"]);
                string spre_porcientoespecial = vFila["spre_porcientoespecial"].ToString();
                string spre_factor1 = vFila["spre_factor1"].ToString();
                string spre_factor2 = vFila["spre_factor2"].ToString();
                string spre_factor3 = vFila["spre_factor3"].ToString();
                string spre_factor4 = vFila["spre_factor4"].ToString();
                // Argument order must match InsertPrecioArticulosStr exactly; several neighbouring
                // arguments share the int or string type, so a swap would still compile.
                sql += classloc.InsertPrecioArticulosStr(spre_idarticulo, spre_idsucursal, spre_idhorario, spre_idhorarioespecial, spre_activoventa, spre_tipocambio, spre_costopresentacion, spre_costounidad, spre_costopresentacionm1, spre_costounidadm1, spre_margen, spre_precio, spre_preciom1, spre_descuento, spre_precionuevo, spre_precionuevom1, spre_entradas, spre_salidas, spre_ultimaventa, spre_ultimacompra, spre_idcliente, spre_idproveedor, spre_venderenm2, spre_porcientoespecial, spre_factor1, spre_factor2, spre_factor3, spre_factor4);
            }
            // No separator is added between rows, so the result is only what the helper's strings
            // contain, joined end to end.
            return sql;
        }

        /// <summary>
        /// Builds commission text, one helper string per row of dtComisiones; the commission value
        /// stays as text while the ids and type go through Convert.ToInt32.
        /// </summary>
        string IngresarComisiones(DataTable dtComisiones)
        {
            ZalviVan.claseArticulosComisionesLocal classloc = new ZalviVan.claseArticulosComisionesLocal();
            string sql = string.Empty;
            foreach (DataRow vFila in dtComisiones.Rows)
            {
                int artc_idarticulo = Convert.ToInt32(vFila["artc_idarticulo"]);
                int artc_idsucursal = Convert.ToInt32(vFila["artc_idsucursal"]);
                string artc_comision = vFila["artc_comision"].ToString();
                int artc_idtipo = Convert.ToInt32(vFila["artc_idtipo"]);
                // Each row's text is appended directly after the previous one, in table order.
                sql += classloc.InsertComiStr(artc_idarticulo, artc_idsucursal, artc_comision, artc_idtipo);
            }
            return sql;
        }

        /// <summary>
        /// Builds image text for each article row, passing the id and four picture columns to
        /// InsertArticuloStr.
        /// </summary>
        string IngresarArticuloImagenes(DataTable dtImagenes)
        {
            ZalviVan.claseArticulosImagenesLocal classloc = new ZalviVan.claseArticulosImagenesLocal();
            string sql = string.Empty;
            foreach (DataRow vFila in dtImagenes.Rows)
            {
                int art_id = Convert.ToInt32(vFila["art_id"]);
                // The four picture columns art_foto1 to art_foto4 are turned into byte arrays by
                // ClassAb.ColumnToByteArray before the call; the variable names differ from the
                // column names.
                byte[] artf_foto = ClassAb.ColumnToByteArray(vFila, "art_foto1");
                byte[] artf_foto2 = ClassAb.ColumnToByteArray(vFila, "art_foto2");
                byte[] artf_foto3 = ClassAb.ColumnToByteArray(vFila, "art_foto3");
                byte[] artf_foto4 = ClassAb.ColumnToByteArray(vFila, "art_foto4");
                sql += classloc.InsertArticuloStr(art_id, artf_foto, artf_foto2, artf_foto3, artf_foto4);
            }
            return sql;
        }

        /// <summary>
        /// Builds text for the touch-screen layout rows of each article: grouping ids, colour
        /// components, display flags, an image and positions, all passed to InsertArticuloStr of
        /// the touch helper.
        /// </summary>
        string IngresarArticuloTouch(DataTable dtArtTouch)
        {
            ZalviVan.claseArticulosTouchLocal classloc = new ZalviVan.claseArticulosTouchLocal();
            string sql = string.Empty;
            foreach (DataRow vFila in dtArtTouch.Rows)
            {
                int artt_id = Convert.ToInt32(vFila["artt_id"]);
                int artt_idcla1 = Convert.ToInt32(vFila["artt_idcla1"]);
                int artt_idcla2 = Convert.ToInt32(vFila["artt_idcla2"]);
                int artt_idcla3 = Convert.ToInt32(vFila["artt_idcla3"]);
                int artt_favorito = Convert.ToInt32(vFila["artt_favorito"]);
                // The short name is trimmed and every single quote is removed before it is passed
                // on, e.g. " Pan 'dulce' " becomes "Pan dulce".
                string artt_nombrecorto = vFila["artt_nombrecorto"].ToString().Trim().Replace("'", string.Empty);
                int artt_a = Convert.ToInt32(vFila["artt_a"]);
                int artt_r = Convert.ToInt32(vFila["artt_r"]);
                int artt_g = Convert.ToInt32(vFila["artt_g"]);
                int artt_b = Convert.ToInt32(vFila["artt_b"]);
                int artt_bold = Convert.ToInt32(vFila["artt_bold"]);
                int artt_white = Convert.ToInt32(vFila["artt_white"]);
                int artt_vernombre = Convert.ToInt32(vFila["artt_vernombre"]);
                // Only the image column is converted to bytes; the other non-text fields must hold
                // integers.
                byte[] artt_imagen = ClassAb.ColumnToByteArray(vFila, "artt_imagen");
                int artt_imagenstretch = Convert.ToInt32(vFila["artt_imagenstretch"]);
                int artt_posicion = Convert.ToInt32(vFila["artt_posicion"]);
                int artt_posicioncla2 = Convert.ToInt32(vFila["artt_posicioncla2"]);
                int artt_status = Convert.ToInt32(vFila["artt_status"]);
                sql += classloc.InsertArticuloStr(artt_id, artt_idcla1, artt_idcla2, artt_idcla3, artt_favorito, artt_nombrecorto, artt_a, artt_r, artt_g, artt_b, artt_bold, artt_white, artt_vernombre, artt_imagen, artt_imagenstretch, artt_posicion, artt_posicioncla2, artt_status);
            }
            return sql;
        }

        /// <summary>
        /// Builds combo text by calling InsertCombo with parent article, component article and
        /// quantity; the quantity is kept as text.
        /// </summary>
        string IngresarArticuloCombo(DataTable dtArtCombo)
        {
            ZalviVan.claseArticulosCombosLocal classloc = new ZalviVan.claseArticulosCombosLocal();
            string sql = string.Empty;
            foreach (DataRow vFila in dtArtCombo.Rows)
            {
                int com_idartpadre = Convert.ToInt32(vFila["com_idartpadre"]);
                int com_idarticulo = Convert.ToInt32(vFila["com_idarticulo"]);
                string com_cantidad = vFila["com_cantidad"].ToString();
                sql += classloc.InsertCombo(com_idartpadre, com_idarticulo, com_cantidad);
            }
            return sql;
        }

        /// <summary>
        /// Reads the same three columns as IngresarArticuloCombo but calls InsertComboGrupo, so the
        /// two methods differ only in which helper method produces the text.
        /// </summary>
        string IngresarArticuloComboGrupo(DataTable dtArtCombo)
        {
            ZalviVan.claseArticulosCombosLocal classloc = new ZalviVan.claseArticulosCombosLocal();
            string sql = string.Empty;
            foreach (DataRow vFila in dtArtCombo.Rows)
            {
                int com_idartpadre = Convert.ToInt32(vFila["com_idartpadre"]);
                int com_idarticulo = Convert.ToInt32(vFila["com_idarticulo"]);
                string com_cantidad = vFila["com_cantidad"].ToString();
                sql += classloc.InsertComboGrupo(com_idartpadre, com_idarticulo, com_cantidad);
            }
            return sql;
        }

        /// <summary>
        /// Same row reading as the other combo methods, with each row passed to InsertComboReceta.
        /// </summary>
        string IngresarArticuloComboReceta(DataTable dtArtCombo)
        {
            ZalviVan.claseArticulosCombosLocal classloc = new ZalviVan.claseArticulosCombosLocal();
            string sql = string.Empty;
            foreach (DataRow vFila in dtArtCombo.Rows)
            {
                int com_idartpadre = Convert.ToInt32(vFila["com_idartpadre"]);
                int com_idarticulo = Convert.ToInt32(vFila["com_idarticulo"]);
                string com_cantidad = vFila["com_cantidad"].ToString();
                sql += classloc.InsertComboReceta(com_idartpadre, com_idarticulo, com_cantidad);
            }
            return sql;
        }

        /// <summary>
        /// Builds article-supplier text, one InsertArticulosProveedoresStr result per row, with
        /// codes, names, factor, exchange rate and costs kept as text.
        /// </summary>
        string ArticulosProveedores(DataTable dtArtProv)
        {
            ZalviVan.claseArticulosProveedoresLocal classloc = new ZalviVan.claseArticulosProveedoresLocal();
            string sql = string.Empty;
            foreach (DataRow vFila in dtArtProv.Rows)
            {
                int artp_idarticulo = Convert.ToInt32(vFila["artp_idarticulo"]);
                int artp_idproveedor = Convert.ToInt32(vFila["artp_idproveedor"]);
                string artp_codigo = vFila["artp_codigo"].ToString();
                string artp_nombre = vFila["artp_nombre"].ToString();
                int artp_idpresentacioncompra = Convert.ToInt32(vFila["artp_idpresentacioncompra"]);
                string artp_factor = vFila["artp_factor"].ToString();
                int artp_idum = Convert.ToInt32(vFila["artp_idum"]);
                int artp_idmoneda = Convert.ToInt32(vFila["artp_idmoneda"]);
                string artp_tipocambio = vFila["artp_tipocambio"].ToString();
                string artp_costopresentacion = vFila["artp_costopresentacion"].ToString();
                string artp_costounidad = vFila["artp_costounidad"].ToString();
                // Last purchase date is converted with Convert.ToDateTime, so a null date makes
                // the row fail.
                DateTime artp_ultimacompra = Convert.ToDateTime(vFila["artp_ultimacompra"]);
                int artp_seleccionado = Convert.ToInt32(vFila["artp_seleccionado"]);
                sql += classloc.InsertArticulosProveedoresStr(artp_idarticulo, artp_idproveedor, artp_codigo, artp_nombre, artp_idpresentacioncompra, artp_factor, artp_idum, artp_idmoneda, artp_tipocambio, artp_costopresentacion, artp_costounidad, artp_ultimacompra, artp_seleccionado);
            }
            return sql;
        }

        /// <summary>
        /// Builds variant text from dtArtVar, passing identifiers, names, quantity, net price,
        /// display colours and flags, image and position to InsertVarianteStr.
        /// </summary>
        string ArticulosVariantes(DataTable dtArtVar)
        {
            ZalviVan.claseArticulosVariantesaLocal classloc = new ZalviVan.claseArticulosVariantesaLocal();
            string sql = string.Empty;
            foreach (DataRow vFila in dtArtVar.Rows)
            {
                int artv_id = Convert.ToInt32(vFila["artv_id"]);
                int artv_idarticulopater = Convert.ToInt32(vFila["artv_idarticulopater"]);
                int artv_idarticuloinv = Convert.ToInt32(vFila["artv_idarticuloinv"]);
                int artv_idarticuloimpuestos = Convert.ToInt32(vFila["artv_idarticuloimpuestos"]);
                int artv_idcla = Convert.ToInt32(vFila["artv_idcla"]);
                // Unlike the touch short name, the variant name and short name are passed as read,
                // without trimming or quote removal.
                string artv_nombre = vFila["artv_nombre"].ToString();
                string artv_cantidad = vFila["artv_cantidad"].ToString();
                string artv_precioneto = vFila["artv_precioneto"].ToString();
                int artv_activa = Convert.ToInt32(vFila["artv_activa"]);
                string artv_nombrecorto = vFila["artv_nombrecorto"].ToString();
                int artv_a = Convert.ToInt32(vFila["artv_a"]);
                int artv_r = Convert.ToInt32(vFila["artv_r"]);
                int artv_g = Convert.ToInt32(vFila["artv_g"]);
                int artv_b = Convert.ToInt32(vFila["artv_b"]);
                int artv_bold = Convert.ToInt32(vFila["artv_bold"]);
                int artv_white = Convert.ToInt32(vFila["artv_white"]);
                int artv_vernombre = Convert.ToInt32(vFila["artv_vernombre"]);
                // The variant image column is read as bytes through ClassAb.ColumnToByteArray.
                byte[] artv_imagen = ClassAb.ColumnToByteArray(vFila, "artv_imagen");
                int artv_imagenstretch = Convert.ToInt32(vFila["artv_imagenstretch"]);
                int artv_posicioncla = Convert.ToInt32(vFila["artv_posicioncla"]);
                int artv_status = Convert.ToInt32(vFila["artv_status"]);
                sql += classloc.InsertVarianteStr(artv_id, artv_idarticulopater, artv_idarticuloinv, artv_idarticuloimpuestos, artv_idcla, artv_nombre, artv_cantidad, artv_precioneto, artv_activa, artv_nombrecorto, artv_a, artv_r, artv_g, artv_b, artv_bold, artv_white, artv_vernombre, artv_imagen, artv_imagenstretch, artv_posicioncla, artv_status);
            }
            return sql;
        }

        /// <summary>
        /// Same pattern as ArticulosVariantes but for a different helper and table, which carries
        /// three extra integer columns.
        /// </summary>
        string ArticulosVariantesConSin(DataTable dtArtVar)
        {
            ZalviVan.claseArticulosVariantesConSinLocal classloc = new ZalviVan.claseArticulosVariantesConSinLocal();
            string sql = string.Empty;
            foreach (DataRow vFila in dtArtVar.Rows)
            {
                int artvc_id = Convert.ToInt32(vFila["artvc_id"]);
                int artvc_idarticulopater = Convert.ToInt32(vFila["artvc_idarticulopater"]);
                int artvc_idarticuloinv = Convert.ToInt32(vFila["artvc_idarticuloinv"]);
                int artvc_idarticuloimpuestos = Convert.ToInt32(vFila["artvc_idarticuloimpuestos"]);
                int artvc_idcla = Convert.ToInt32(vFila["artvc_idcla"]);
                string artvc_nombre = vFila["artvc_nombre"].ToString();
                string artvc_cantidad = vFila["artvc_cantidad"].ToString();
                string artvc_precioneto = vFila["artvc_precioneto"].ToString();
                // The artvc_con, artvc_sin and artvc_general integers are the columns
                // ArticulosVariantes does not read; they go in between the net price and the
                // active flag.
                int artvc_con = Convert.ToInt32(vFila["artvc_con"]);
                int artvc_sin = Convert.ToInt32(vFila["artvc_sin"]);
                int artvc_general = Convert.ToInt32(vFila["artvc_general"]);
                int artvc_activa = Convert.ToInt32(vFila["artvc_activa"]);
                string artvc_nombrecorto = vFila["artvc_nombrecorto"].ToString();
                int artvc_a = Convert.ToInt32(vFila["artvc_a"]);
                int artvc_r = Convert.ToInt32(vFila["artvc_r"]);
                int artvc_g = Convert.ToInt32(vFila["artvc_g"]);
                int artvc_b = Convert.ToInt32(vFila["artvc_b"]);
                int artvc_bold = Convert.ToInt32(vFila["artvc_bold"]);
                int artvc_white = Convert.ToInt32(vFila["artvc_white"]);
                int artvc_vernombre = Convert.ToInt32(vFila["artvc_vernombre"]);
                byte[] artvc_imagen = ClassAb.ColumnToByteArray(vFila, "artvc_imagen");
                int artvc_imagenstretch = Convert.ToInt32(vFila["artvc_imagenstretch"]);
                int artvc_posicioncla = Convert.ToInt32(vFila["artvc_posicioncla"]);
                int artvc_status = Convert.ToInt32(vFila["artvc_status"]);
                sql += classloc.InsertVarianteStr(artvc_id, artvc_idarticulopater, artvc_idarticuloinv, artvc_idarticuloimpuestos, artvc_idcla, artvc_nombre, artvc_cantidad, artvc_precioneto, artvc_con, artvc_sin, artvc_general, artvc_activa, artvc_nombrecorto, artvc_a, artvc_r, artvc_g, artvc_b, artvc_bold, artvc_white, artvc_vernombre, artvc_imagen, artvc_imagenstretch, artvc_posicioncla, artvc_status);
            }
            return sql;
        }
        /// <summary>
        /// Hands the whole table to InsertVariante in one call instead of looping over rows here.
        /// </summary>
        string ArticulosVariantesExtras(DataTable dt)
        {
            ZalviVan.claseArticulosVariantesDinamicasExtras classAb = new ZalviVan.claseArticulosVariantesDinamicasExtras();
            StringBuilder sql = new StringBuilder();
            // AppendLine adds Environment.NewLine after the helper's string, so even an empty
            // result comes back as one line break.
            sql.AppendLine(classAb.InsertVariante(dt));
            return sql.ToString();
        }

        /// <summary>
        /// Same single-call shape as ArticulosVariantesExtras, with the table passed to
        /// InsertVariantePrecio and a trailing line break added.
        /// </summary>
        string ArticulosVariantesExtrasPrecios(DataTable dt)
        {
            ZalviVan.claseArticulosVariantesDinamicasExtras classAb = new ZalviVan.claseArticulosVariantesDinamicasExtras();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(classAb.InsertVariantePrecio(dt));
            return sql.ToString();
        }

        /// <summary>
        /// Builds stock text for each article and warehouse row; quantities, limits and movement
        /// totals are converted to decimal and both dates to DateTime.
        /// </summary>
        string ArticulosExistencias(DataTable dtArtExi)
        {
            ZalviVan.claseAlmacenesaLocal classloc = new ZalviVan.claseAlmacenesaLocal();
            string sql = string.Empty;
            foreach (DataRow vFila in dtArtExi.Rows)
            {
                int exi_idarticulo = Convert.ToInt32(vFila["exi_idarticulo"]);
                int exi_idalmacen = Convert.ToInt32(vFila["exi_idalmacen"]);
                decimal exi_existencia = Convert.ToDecimal(vFila["exi_existencia"]);
                decimal exi_existencia2 = Convert.ToDecimal(vFila["exi_existencia2"]);
                decimal exi_minimo = Convert.ToDecimal(vFila["exi_minimo"]);
                decimal exi_maximo = Convert.ToDecimal(vFila["exi_maximo"]);
                decimal exi_entradas = Convert.ToDecimal(vFila["exi_entradas"]);
                decimal exi_salidas = Convert.ToDecimal(vFila["exi_salidas"]);
                DateTime exi_ultimaventa = Convert.ToDateTime(vFila["exi_ultimaventa"]);
                DateTime exi_ultimacompra = Convert.ToDateTime(vFila["exi_ultimacompra"]);
                int exi_numerodeinventario = Convert.ToInt32(vFila["exi_numerodeinventario"]);
                string exi_ubicacion = vFila["exi_ubicacion"].ToString();
                // The initial-inventory arguments are not taken from the row: every stock line
                // gets 0 for the flag and the four amounts.
                int exi_invinicialactivar = 0;
                decimal exi_invinicialcantidad = 0;
                decimal exi_invinicialcosto = 0;
                decimal exi_invinicialcmup = 0;
                decimal exi_invinicialchecksum = 0;
                // The initial-inventory date argument is the same fixed literal for every row.
                string exi_invinicialfecha = "0000_0000";
                sql += classloc.InsertAlmacenExistenciaStr(exi_idarticulo, exi_idalmacen, exi_existencia, exi_existencia2, exi_minimo, exi_maximo, exi_entradas, exi_salidas, exi_ultimaventa, exi_ultimacompra, exi_numerodeinventario, exi_ubicacion, exi_invinicialactivar, exi_invinicialcantidad, exi_invinicialcosto, exi_invinicialcmup, exi_invinicialchecksum, exi_invinicialfecha);
            }
            return sql;
        }

        /// <summary>
        /// Builds size text with a StringBuilder, one line per row; the size id is passed on as
        /// text while the article and catalogue ids are converted to int.
        /// </summary>
        string ArticulosTallas(DataTable dt)
        {
            ZalviVan.claseArtTallas classAb = new ZalviVan.claseArtTallas();
            StringBuilder sql = new StringBuilder();
            foreach (System.Data.DataRow vFila in dt.Rows)
            {
                // The column names with the at_ prefix map to differently named local variables,
                // so keep the names paired exactly when editing.
                string id = vFila["at_idtalla"].ToString();
                int idarticulo = Convert.ToInt32(vFila["at_idarticulo"]);
                int idsizecat = Convert.ToInt32(vFila["at_idtallacat"]);
                int idcolorcat = Convert.ToInt32(vFila["at_idcolorcat"]);
                int idmaterialcat = Convert.ToInt32(vFila["at_idmaterialcat"]);
                string id_text = vFila["at_codigoid"].ToString();
                string name_key = vFila["at_codigoclave"].ToString();
                string name = vFila["at_nombre"].ToString();
                int active = Convert.ToInt32(vFila["at_status"]);
                // AppendLine puts a line break after each row's text, e.g. two rows give "A" +
                // newline + "B" + newline.
                sql.AppendLine(classAb.InsertTallas(id, idarticulo, idsizecat, idcolorcat, idmaterialcat, id_text, name_key, name, active));
            }
            return sql.ToString();
        }
        /// <summary>
        /// Builds warehouse-location text for each row with InsertUbicacion, one line per row; the
        /// location id and name stay as text.
        /// </summary>
        string ArticulosUbicaciones(DataTable dt)
        {
            ZalviVan.claseArtUbicaciones classUbi = new ZalviVan.claseArtUbicaciones();
            StringBuilder sql = new StringBuilder();
            foreach (System.Data.DataRow vFila in dt.Rows)
            {
                int idarticulo = Convert.ToInt32(vFila["au_idarticulo"]);
                int idalmacen = Convert.ToInt32(vFila["au_idalmacen"]);
                string idubicacion = vFila["au_idubicacion"].ToString();
                string ubicacion = vFila["au_ubicacion"].ToString();
                // Each row's result is followed by a line break, as in ArticulosTallas.
                sql.AppendLine(classUbi.InsertUbicacion(idarticulo, idalmacen, idubicacion, ubicacion));
            }
            return sql.ToString();
        }

        /// <summary>
        /// Reads the field-visibility table itself and, only when ClassAb.DatatableWhithRows
        /// returns true for it, emits the delete text followed by one insert per row.
        /// </summary>
        string ArticulosCampos()
        {
            string sql = string.Empty;
            ZalviVan.claseArticulosCampos classArt = new ZalviVan.claseArticulosCampos();
            ZalviVan.claseArticulosCamposLocal classLocal = new ZalviVan.claseArticulosCamposLocal();

            // No table is passed in; the rows come from classArt.LeerCamposTabla at call time.
            System.Data.DataTable dtArt1 = classArt.LeerCamposTabla();
            bool conFilemod = ClassAb.DatatableWhithRows(dtArt1);
            if (conFilemod)
            {
                // The delete text comes first so the inserts that follow replace the previous
                // rows; when the flag is false neither delete nor insert is produced and
                // string.Empty is returned.
                sql += classLocal.DeleteCamposStr();
                foreach (System.Data.DataRow vFila in dtArt1.Rows)
                {
                    int art_id = Convert.ToInt32(vFila["art_id"]);
                    int art_codigovisible = Convert.ToInt32(vFila["art_codigovisible"]);
                    int art_codigoalternovisible = Convert.ToInt32(vFila["art_codigoalternovisible"]);
                    string art_codigoalternonombre = vFila["art_codigoalternonombre"].ToString();
                    int art_marcavisible = Convert.ToInt32(vFila["art_marcavisible"]);
                    int art_nombrevisible = Convert.ToInt32(vFila["art_nombrevisible"]);
                    int art_preciovisible = Convert.ToInt32(vFila["art_preciovisible"]);
                    int art_unidadvisible = Convert.ToInt32(vFila["art_unidadvisible"]);
                    int art_costovisible = Convert.ToInt32(vFila["art_costovisible"]);
                    int art_monedavisible = Convert.ToInt32(vFila["art_monedavisible"]);
                    int art_margenvisible = Convert.ToInt32(vFila["art_margenvisible"]);
                    sql += classLocal.InsertCamposStr(art_id, art_codigovisible, art_codigoalternovisible, art_codigoalternonombre, art_marcavisible, art_nombrevisible, art_preciovisible, art_unidadvisible, art_costovisible, art_monedavisible, art_margenvisible);
                }
            }
            // A false flag leaves sql as string.Empty.
            return sql;
        }

        /// <summary>
        /// Builds the special-filter text: for each filter row it emits a header delete, header
        /// insert, detail delete and then one detail insert per detail row, keeping each filter's
        /// statements together.
        /// </summary>
        string ArticulosFiltrosEspeciales()
        {
            string sql = string.Empty;
            ZalviVan.claseArticulosFiltrosEspeciales classArt = new ZalviVan.claseArticulosFiltrosEspeciales();
            ZalviVan.claseArticulosFiltrosEspecialesLocal classLocal = new ZalviVan.claseArticulosFiltrosEspecialesLocal();
            // The value from the local side's LeerUltimaImportacion is passed straight to
            // LeerModoProtegido, so the filters read depend on it.
            string ultimoid = classLocal.LeerUltimaImportacion();
            System.Data.DataTable dtArt1 = classArt.LeerModoProtegido(ultimoid);
            bool conFilemod = ClassAb.DatatableWhithRows(dtArt1);
            if (conFilemod)
            {
                foreach (System.Data.DataRow vFila in dtArt1.Rows)
                {
                    // The consecutive number is read as long with Convert.ToInt64, unlike the
                    // other ids here.
                    long artf_consecutivo = Convert.ToInt64(vFila["artf_consecutivo"]);
                    int artf_id = Convert.ToInt32(vFila["artf_id"]);
                    string artf_nombre = vFila["artf_nombre"].ToString();
                    int artf_activox = Convert.ToInt32(vFila["artf_activox"]);
                    int artf_activoz = Convert.ToInt32(vFila["artf_activoz"]);
                    int artf_favorito = Convert.ToInt32(vFila["artf_favorito"]);
                    int artf_status = Convert.ToInt32(vFila["artf_status"]);
                    // tt collects this filter's text in order: delete header, insert header,
                    // delete details, then the details.
                    string tt = classLocal.DeleteFiltroStr(artf_id);
                    tt += classLocal.InsertFiltroStr(artf_consecutivo, artf_id, artf_nombre, artf_activox, artf_activoz, artf_favorito, artf_status);
                    tt += classLocal.DeleteFiltroDetalleStr(artf_id);
                    // The detail rows are read separately for each filter inside the loop, one
                    // LeerFiltroDetalle call per filter id.
                    System.Data.DataTable dtArt2 = classArt.LeerFiltroDetalle(artf_id);
                    // This reuses the outer flag, so after this line it describes the current
                    // filter's detail rows, not the list of filters.
                    conFilemod = ClassAb.DatatableWhithRows(dtArt2);
                    if (conFilemod)
                    {
                        foreach (System.Data.DataRow vFila2 in dtArt2.Rows)
                        {
                            int afd_idfiltro = Convert.ToInt32(vFila2["afd_idfiltro"]);
                            int afd_idarticulo = Convert.ToInt32(vFila2["afd_idarticulo"]);
                            tt += classLocal.InsertFiltroDetalleStr(afd_idfiltro, afd_idarticulo);
                        }
                    }
                    // A filter without detail rows keeps its header and an empty detail set.
                    sql += tt;
                }
            }
            // Returns string.Empty when the filter table gives false from
            // ClassAb.DatatableWhithRows.
            return sql;
        }

        /// <summary>
        /// Repeats one pattern for four factor tables in a fixed order: take a value from the local
        /// side, read the matching table with it, and if the check passes append that table's
        /// delete text and then its insert text.
        /// </summary>
        string ArticulosFactoresStr()
        {
            ZalviVan.claseArtFactoresa classArtFactoresa = new ZalviVan.claseArtFactoresa();
            ZalviVan.claseArtFactoresLocal classArtFactoresLocal = new ZalviVan.claseArtFactoresLocal();
            string cade = string.Empty;
            // Each of the four blocks uses its own LeerUltimaImportacion variant and its own read
            // method, so no block depends on another's result.
            string id = classArtFactoresLocal.LeerUltimaImportacion();
            System.Data.DataTable dtCat = classArtFactoresa.LeerModoProtegidoFactores(id);
            bool flag = ClassAb.DatatableWhithRows(dtCat);
            if (flag)
            {
                // Delete and insert both get the same table, and the delete text is placed first.
                cade += classArtFactoresLocal.DeleteFactores(dtCat);
                cade += classArtFactoresLocal.InsertFactores(dtCat);
            }
            // Second block, same shape as the first but with the 2 variants; a table that fails
            // the check adds nothing.
            string id2 = classArtFactoresLocal.LeerUltimaImportacion2();
            System.Data.DataTable dtCat2 = classArtFactoresa.LeerModoProtegidoFactores2(id2);
            bool flag2 = ClassAb.DatatableWhithRows(dtCat2);
            if (flag2)
            {
                cade += classArtFactoresLocal.DeleteFactores2(dtCat2);
                cade += classArtFactoresLocal.InsertFactores2(dtCat2);
            }
            string id3 = classArtFactoresLocal.LeerUltimaImportacion3();
            System.Data.DataTable dtCat3 = classArtFactoresa.LeerModoProtegidoFactores3(id3);
            bool flag3 = ClassAb.DatatableWhithRows(dtCat3);
            if (flag3)
            {
                cade += classArtFactoresLocal.DeleteFactores3(dtCat3);
                cade += classArtFactoresLocal.InsertFactores3(dtCat3);
            }
            string id4 = classArtFactoresLocal.LeerUltimaImportacion4();
            System.Data.DataTable dtCat4 = classArtFactoresa.LeerModoProtegidoFactores4(id4);
            bool flag4 = ClassAb.DatatableWhithRows(dtCat4);
            if (flag4)
            {
                cade += classArtFactoresLocal.DeleteFactores4(dtCat4);
                cade += classArtFactoresLocal.InsertFactores4(dtCat4);
            }
            // The result holds the blocks in order 1 to 4, skipping any whose table failed the
            // check; if all four fail it is string.Empty.
            return cade;
        }

        /// <summary>
        /// Two stages, each a call to ClassC.LlamarSp with "nube"; the second runs only if the
        /// first returned true, and the method returns the last flag set.
        /// </summary>
        bool ImportandoArtClonar(int idarticulo)
        {
            ZalviVan.claseArticulosa classArt = new ZalviVan.claseArticulosa();
            string cade = string.Empty;
            string store = string.Empty;
            bool flag = false;
            {
                // First stage: read the article; if the row check fails, flag is false and the
                // second stage is skipped.
                var dtArtEd1 = classArt.LeerArticulo(idarticulo);
                flag = ClassAb.DatatableWhithRows(dtArtEd1);
                if (flag)
                {
                    cade = classArt.ProtegerArticulos(dtArtEd1);
                    // Store name is a prefix plus branch id, "t" and terminal id; for branch 3 and
                    // terminal 12 it is "artedits3t12".
                    store = "artedits" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                    flag = ClassC.LlamarSp(store, cade, "nube");
                }
            }
            // Only reached with true when the first read had rows and the first LlamarSp returned
            // true.
            if (flag)
            {
                // The article is read again after the first call instead of reusing dtArtEd1, so
                // the second stage uses whatever LeerArticulo returns at this point.
                var dtArtUp = classArt.LeerArticulo(idarticulo);
                flag = ClassAb.DatatableWhithRows(dtArtUp);
                if (flag)
                {
                    // ImportandoArtClonarSingle builds the second payload from the branch,
                    // terminal and fresh table; the store name uses the "clonarts" prefix, e.g.
                    // "clonarts3t12".
                    cade = ImportandoArtClonarSingle(ClassO.IdSucursal, ClassO.IdTerminal, dtArtUp);
                    store = "clonarts" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                    flag = ClassC.LlamarSp(store, cade, "nube");
                }
            }
            // True only when both reads passed the row check and both LlamarSp calls returned
            // true.
            return flag;
        }

    }
}
