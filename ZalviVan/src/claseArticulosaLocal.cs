/*
 * Loads, searches and writes article data in a local SQL Server database: article rows with their
 * branch prices, extra codes, promotions, wholesale tiers, kardex entries and pending stock
 * movements. The loading constructors run one query through the read helpers below and copy the
 * first row into the public properties, and they leave the defaults when nothing comes back. Each
 * read method builds a SQL string and hands it to ClassC; many start from BuscarBase and then
 * append AND conditions, an ORDER BY and optional OFFSET/FETCH paging. Methods named Insert,
 * Delete, Update or Siguiente that return a string only build T-SQL text for a caller to batch and
 * run, while InsertCardex, the adenda insert and delete, and UpdateAreaProduccion execute a
 * parameterised command at once. The pending-movement builders declare a script variable once and
 * then emit a SET that computes MAX plus 1 before each INSERT, so the order of statements in the
 * script decides the temp ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ZalviVan
{
    /// <summary>
    /// Serves two roles. An instance built by a loading constructor carries one article's values in
    /// its properties. Any instance, including one made with the parameterless constructor, can
    /// call the query and script methods. Every instance creates its own ClassAb and ClassC helpers
    /// when it is constructed, so even an instance used only for one query pays for both.
    /// </summary>
    public class claseArticulosaLocal
    {
        #region Variables

        /// <summary>
        /// Stays 0 when a loading constructor gets no row, so callers can compare it with 0 to tell
        /// whether an article was found. The "oferta" constructor also sets it, from the price row
        /// of schedule 1, so the same test works there.
        /// </summary>
        public int IdArticulo { get; set; } = 0;
        public string Codigo { get; set; } = string.Empty;
        public string CodigoAlterno { get; set; } = string.Empty;
        public string Nombre { get; set; } = string.Empty;
        public string InfoAdicional { get; set; } = string.Empty;
        public string EtiquetaLibre { get; set; } = string.Empty;
        public int IdUmC { get; set; } = 0;
        public string UmC { get; set; } = string.Empty;
        public string UmCimpre { get; set; } = string.Empty;
        public string UmCclave { get; set; } = string.Empty;
        /// <summary>
        /// The full loaders set each decimal read from a column and its Str twin from that same
        /// column. They are independent auto-properties, so assigning the decimal later does not
        /// refresh its text, and assigning the text does not change the decimal.
        /// </summary>
        public decimal Contenido { get; set; } = 0;
        public string ContenidoStr { get; set; } = string.Empty;
        public int IdUmV { get; set; } = 0;
        public string UmV { get; set; } = string.Empty;
        public string UmVimpre { get; set; } = string.Empty;
        public int IdUmV2 { get; set; } = 0;
        public string UmVimpre2 { get; set; } = string.Empty;
        public string UmVclave { get; set; } = string.Empty;
        public int IdUmAduana { get; set; } = 0;
        public string UmAduanaClave { get; set; } = string.Empty;
        public string CatClaveProdServ { get; set; } = string.Empty;
        public int IdMoneda { get; set; } = 0;
        public string Moneda { get; set; } = string.Empty;
        /// <summary>
        /// Comes from the branch price row (spre_tipocambio), not from the currency table, so it
        /// can differ between branches and between schedules of the same article.
        /// </summary>
        public decimal TipoCambio { get; set; } = 0;
        public string TipoCambiostr { get; set; } = string.Empty;
        public decimal CostoCompraMC { get; set; } = 0;
        public string CostoCompraMCstr { get; set; } = string.Empty;
        public decimal CostoCompraM1 { get; set; } = 0;
        public string CostoCompraM1str { get; set; } = string.Empty;
        public decimal CostoUnidadMC { get; set; } = 0;
        public string CostoUnidadMCstr { get; set; } = string.Empty;
        public decimal CostoUnidadM1 { get; set; } = 0;
        public string CostoUnidadM1str { get; set; } = string.Empty;
        public decimal Margen { get; set; } = 0;
        public string Margenstr { get; set; } = string.Empty;
        /// <summary>
        /// The four factors are kept as text exactly as the price row renders them. Nothing in this
        /// class parses them or uses them in a calculation, including the unit price formula in the
        /// loaders.
        /// </summary>
        public string Factor1 { get; set; } = string.Empty;
        public string Factor2 { get; set; } = string.Empty;
        public string Factor3 { get; set; } = string.Empty;
        public string Factor4 { get; set; } = string.Empty;
        public decimal PrecioMC { get; set; } = 0;
        public string PrecioMCstr { get; set; } = string.Empty;
        public decimal PrecioM1 { get; set; } = 0;
        public string PrecioM1str { get; set; } = string.Empty;
        /// <summary>
        /// Not read from a column. Both full loaders compute the unit prices from the unit cost and
        /// Margen, so a later change to either source property leaves these values and their text
        /// as they were.
        /// </summary>
        public decimal PrecioUnitarioMC { get; set; } = 0;
        public string PrecioUnitarioMCstr { get; set; } = string.Empty;
        public decimal PrecioUnitarioM1 { get; set; } = 0;
        public string PrecioUnitarioM1str { get; set; } = string.Empty;
        /// <summary>
        /// Only text versions exist for the new prices. No decimal property holds them, so a caller
        /// that needs the number has to parse the text itself.
        /// </summary>
        public string PrecioNuevoStr { get; set; } = string.Empty;
        public string PrecioNuevoM1str { get; set; } = string.Empty;
        /// <summary>
        /// Set from spre_descuento by the "oferta" constructor and by the three-argument loader.
        /// Both read the same column of the price row.
        /// </summary>
        public decimal Descuento { get; set; } = 0;
        public int IdMarca { get; set; } = 0;
        public string Marca { get; set; } = string.Empty;
        public int IdCla1 { get; set; } = 0;
        public string Cla1 { get; set; } = string.Empty;
        public int IdCla2 { get; set; } = 0;
        public string Cla2 { get; set; } = string.Empty;
        /// <summary>
        /// Read from the second classification's activoenventa column as a plain number. It has no
        /// bool twin, unlike the article's own flags further down.
        /// </summary>
        public int Cla2ActivoEnVentaInt { get; set; } = 0;
        public decimal Cla2MargenUtilidad { get; set; } = 0;
        public int IdCla3 { get; set; } = 0;
        public int Tiempo { get; set; } = 0;
        public string TiempoStr { get; set; } = string.Empty;
        public string Observaciones { get; set; } = string.Empty;
        public int IdAreaProduccion { get; set; } = 0;
        public int IdTipoRecurso { get; set; } = 0;
        /// <summary>
        /// Each flag from here down has an Int twin, filled from the same column. Code that changes
        /// one flag after loading must change its twin too, because nothing in the class keeps the
        /// pair in step.
        /// </summary>
        public bool Combo { get; set; } = false;
        public int ComboInt { get; set; } = 0;
        public bool ComboGrupo { get; set; } = false;
        public int ComboGrupoInt { get; set; } = 0;
        public bool ComboReceta { get; set; } = false;
        public int ComboRecetaInt { get; set; } = 0;
        public bool Paquete { get; set; } = false;
        public int PaqueteInt { get; set; } = 0;
        /// <summary>
        /// Holds art_idpater. LeerArticuloPaquetes, BuscarArticulosPaquetes and LeerIdPaqs all
        /// select articles whose art_idpater equals a given id, so this is the link those methods
        /// follow.
        /// </summary>
        public int IdPater { get; set; } = 0;
        /// <summary>
        /// An int with no bool twin, read straight from art_oferta.
        /// </summary>
        public int Oferta { get; set; } = 0;
        public bool Envase { get; set; } = false;
        public int EnvaseInt { get; set; } = 0;
        public bool MismoPrecio { get; set; } = false;
        public int MismoPrecioInt { get; set; } = 0;
        public bool Favorito { get; set; } = false;
        public int FavoritoInt { get; set; } = 0;
        public bool Variantes { get; set; } = false;
        public int VariantesInt { get; set; } = 0;
        public bool Comisionable { get; set; } = false;
        public int ComisionableInt { get; set; } = 0;
        public bool MismaComision { get; set; } = false;
        public int MismaComisionInt { get; set; } = 0;
        public bool MismoF2 { get; set; } = false;
        public int MismoF2Int { get; set; } = 0;
        public bool MismoF3 { get; set; } = false;
        public int MismoF3Int { get; set; } = 0;
        public bool MismoF4 { get; set; } = false;
        public int MismoF4Int { get; set; } = 0;
        public bool MismoPorcientoEspecial { get; set; } = false;
        public int MismoPorcientoEspecialInt { get; set; } = 0;
        /// <summary>
        /// Only stored. Nothing in this class applies it to the computed unit prices, which are
        /// rounded to 6 decimals regardless.
        /// </summary>
        public int IdRedondeo { get; set; } = 0;
        public bool VenderEnM2 { get; set; } = false;
        public int VenderEnM2Int { get; set; } = 0;
        public string MaterialPeligroso { get; set; } = string.Empty;
        public string CatMatPeligroso { get; set; } = string.Empty;
        public string CatTipoMateria { get; set; } = string.Empty;
        public string CatEmbalaje { get; set; } = string.Empty;
        public string CatFraccionArancelaria { get; set; } = string.Empty;
        public decimal PesoEnKg { get; set; } = 0;
        public string PesoEnKgStr { get; set; } = string.Empty;
        public string Dimensiones { get; set; } = string.Empty;
        public decimal CantidadAduana { get; set; } = 0;
        public string CantidadAduanaStr { get; set; } = string.Empty;
        public int IdObjetoImpuesto { get; set; } = 0;
        /// <summary>
        /// The only flag without an Int twin, and the only member the "etiquetas" constructor
        /// fills.
        /// </summary>
        public bool Etiquetas { get; set; } = false;
        /// <summary>
        /// Set with Convert.ToString, which turns a NULL (DBNull) column into an empty string
        /// instead of throwing.
        /// </summary>
        public string VenderPor { get; set; } = string.Empty;
        /// <summary>
        /// Holds art_status. The search queries treat 1 as active. The loaders accept any value,
        /// because they build the shared query without the status filter.
        /// </summary>
        public int Statuss { get; set; } = 0;

        /// <summary>
        /// Serves as the format provider when the adjustment and transfer builders convert
        /// quantities. In es-MX, "." is the decimal point and "," groups thousands. The resulting
        /// decimals are turned back into text with the current culture, not with this one.
        /// </summary>
        private System.Globalization.CultureInfo mexico = System.Globalization.CultureInfo.CreateSpecificCulture("es-mx");
        /// <summary>
        /// Supplies the row check the constructors run before reading Rows[0], the byte-to-image
        /// conversion for photos, and the text cleanup for some article names.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Every query and command in this class goes through this one instance. The class opens no
        /// connection of its own.
        /// </summary>
        private claseConexion ClassC = new claseConexion();

        #endregion

        /// <summary>
        /// Runs no query, so every property keeps its default, with IdArticulo 0 and empty strings
        /// for the text.
        /// </summary>
        public claseArticulosaLocal()
        {
        }

        /// <summary>
        /// Only the "etiquetas" action reads anything, and then only the Etiquetas flag. Any other
        /// action string, or a missing article, leaves every member at its default.
        /// </summary>
        public claseArticulosaLocal(int idarticulo, string accion)
        {
            // Replaced by the query result only when the action matches. For any other action it
            // stays empty and nothing reads it.
            DataTable dtArt = new DataTable();
            // The comparison is exact and case-sensitive, so "Etiquetas" or " etiquetas" load
            // nothing.
            if (accion == "etiquetas")
            {
                // LeerArticuloTabla selects only art_etiquetas and joins nothing. An article
                // without a price row or classification still loads here, unlike in the full
                // loaders.
                dtArt = LeerArticuloTabla(idarticulo);
                if (ClassAb.DatatableWhithRows(dtArt) == false)
                {
                    return;
                }
                // Convert.ToBoolean throws on a NULL column value. A NULL art_etiquetas therefore
                // ends construction with an exception instead of leaving the default.
                Etiquetas = Convert.ToBoolean(dtArt.Rows[0]["art_etiquetas"]);
            }
        }
        /// <summary>
        /// Only the "oferta" action reads anything, setting IdArticulo and Descuento from the price
        /// row of time schedule 1. Any other action leaves all defaults.
        /// </summary>
        public claseArticulosaLocal(int idarticulo, int idsucursal, string accion)
        {
            // As in the two-argument constructor, the table is replaced only when the action
            // matches exactly.
            DataTable dtArt = new DataTable();
            if (accion == "oferta")
            {
                // LeerArticuloComodin inner-joins the branch price row for schedule 1. An article
                // with no price row at that branch gives no row and leaves IdArticulo at 0.
                dtArt = LeerArticuloComodin(idarticulo, idsucursal );
                if (ClassAb.DatatableWhithRows(dtArt) == false)
                {
                    return;
                }
                // IdArticulo becomes non-zero only when that price row exists, so callers can test
                // for an offer row the same way they test a full load.
                IdArticulo = Convert.ToInt32(dtArt.Rows[0]["art_id"]);
                Descuento = Convert.ToDecimal(dtArt.Rows[0]["spre_descuento"]);
            }
        }

        /// <summary>
        /// Loads one article with its prices for a branch and schedule, including inactive
        /// articles. When no row comes back, every member keeps its default, with IdArticulo 0. The
        /// Int members hold the same flags as their bool twins, as 0 or 1. The Str members hold the
        /// raw column value formatted by the current culture.
        /// </summary>
        public claseArticulosaLocal(int idarticulo, int idsucursal, int idhorario)
        {
            // The query joins units, customs unit, currency, brand, both classifications and the
            // price row. Only Rows[0] is read, so if duplicate price rows existed for one branch
            // and schedule, only the first one returned would be used.
            DataTable dtArt = LeerArticulo(idarticulo, idsucursal, idhorario);
            if (ClassAb.DatatableWhithRows(dtArt) == false)
            {
                return;
            }

            // Every numeric and flag read below uses Convert, which throws on a NULL column. A
            // NULL in any of those columns makes the constructor throw, and the caller gets no
            // object.
            IdArticulo = Convert.ToInt32(dtArt.Rows[0]["art_id"]);
            // Text columns use DataRow ToString, which gives an empty string for NULL, so the text
            // properties never end up null.
            Codigo = dtArt.Rows[0]["art_codigo"].ToString();
            CodigoAlterno = dtArt.Rows[0]["art_codigoalterno"].ToString();
            Nombre = dtArt.Rows[0]["art_nombre"].ToString();
            InfoAdicional = dtArt.Rows[0]["art_infoadicional"].ToString();
            EtiquetaLibre = dtArt.Rows[0]["art_etiquetalibre"].ToString();
            // IdUmC comes from art_idpresentacioncompra. UmC, UmCimpre and UmCclave come from the
            // first unit join, which is aliased umc_ because the same units table is joined three
            // times.
            IdUmC = Convert.ToInt32(dtArt.Rows[0]["art_idpresentacioncompra"]);
            UmC = dtArt.Rows[0]["umc_descripcion"].ToString();
            UmCimpre = dtArt.Rows[0]["umc_impresion"].ToString();
            UmCclave = dtArt.Rows[0]["umc_clavesat"].ToString();
            // Contenido and ContenidoStr are read from art_factor. The property name and the
            // column name differ.
            Contenido = Convert.ToDecimal(dtArt.Rows[0]["art_factor"]);
            ContenidoStr = dtArt.Rows[0]["art_factor"].ToString();
            // The sale-unit fields come from the second unit join, whose columns keep their table
            // names. UmVimpre2 comes from the third join's alias um_impresion2.
            IdUmV = Convert.ToInt32(dtArt.Rows[0]["art_idum"]);
            UmV = dtArt.Rows[0]["um_descripcion"].ToString();
            UmVimpre = dtArt.Rows[0]["um_impresion"].ToString();
            IdUmV2 = Convert.ToInt32(dtArt.Rows[0]["art_idum2"]);
            UmVimpre2 = dtArt.Rows[0]["um_impresion2"].ToString();
            UmVclave = dtArt.Rows[0]["um_clavesat"].ToString();
            // The customs unit id is stored on the article. Its key comes from the catunidadaduana
            // join, aliased uma_clave.
            IdUmAduana = Convert.ToInt32(dtArt.Rows[0]["art_idumaduana"]);
            UmAduanaClave = dtArt.Rows[0]["uma_clave"].ToString();
            CatClaveProdServ = dtArt.Rows[0]["art_catclaveprodserv"].ToString();
            IdMoneda = Convert.ToInt32(dtArt.Rows[0]["art_idmoneda"]);
            Moneda = dtArt.Rows[0]["mon_descripcion"].ToString();
            // All spre_ columns come from the one price row of the requested branch and schedule.
            // Loading the same article with another schedule can therefore give different costs,
            // prices and margin.
            TipoCambio = Convert.ToDecimal(dtArt.Rows[0]["spre_tipocambio"]);
            TipoCambiostr = dtArt.Rows[0]["spre_tipocambio"].ToString();
            CostoCompraMC = Convert.ToDecimal(dtArt.Rows[0]["spre_costopresentacion"]);
            CostoCompraMCstr = dtArt.Rows[0]["spre_costopresentacion"].ToString();
            CostoCompraM1 = Convert.ToDecimal(dtArt.Rows[0]["spre_costopresentacionm1"]);
            CostoCompraM1str = dtArt.Rows[0]["spre_costopresentacionm1"].ToString();
            CostoUnidadMC = Convert.ToDecimal(dtArt.Rows[0]["spre_costounidad"]);
            CostoUnidadMCstr = dtArt.Rows[0]["spre_costounidad"].ToString();
            CostoUnidadM1 = Convert.ToDecimal(dtArt.Rows[0]["spre_costounidadm1"]);
            CostoUnidadM1str = dtArt.Rows[0]["spre_costounidadm1"].ToString();
            Margen = Convert.ToDecimal(dtArt.Rows[0]["spre_margen"]);
            Margenstr = dtArt.Rows[0]["spre_margen"].ToString();
            // The factors are copied as text and take no part in the unit price computed below.
            Factor1 = dtArt.Rows[0]["spre_factor1"].ToString();
            Factor2 = dtArt.Rows[0]["spre_factor2"].ToString();
            Factor3 = dtArt.Rows[0]["spre_factor3"].ToString();
            Factor4 = dtArt.Rows[0]["spre_factor4"].ToString();
            PrecioMC = Convert.ToDecimal(dtArt.Rows[0]["spre_precio"]);
            PrecioMCstr = dtArt.Rows[0]["spre_precio"].ToString();
            PrecioM1 = Convert.ToDecimal(dtArt.Rows[0]["spre_preciom1"]);
            PrecioM1str = dtArt.Rows[0]["spre_preciom1"].ToString();
            // Wholesale unit price is unit cost marked up by the margin percentage, kept to 6
            // decimals. Example: cost 80 with margin 25 gives 80 × 1.25 = 100. Cost 12.3456789
            // with margin 10 gives 13.58024679, which rounds to 13.580247.
            PrecioUnitarioMC = Math.Round((CostoUnidadMC * (1 + (Margen / 100))), 6); //Para mayoreo
            PrecioUnitarioMCstr = PrecioUnitarioMC.ToString();
            PrecioUnitarioM1 = Math.Round((CostoUnidadM1 * (1 + (Margen / 100))), 6); //Para mayoreo
            PrecioUnitarioM1str = PrecioUnitarioM1.ToString();
            // In this loader Descuento comes from the full price row, the same column the "oferta"
            // constructor reads from its schedule-1 row.
            Descuento = Convert.ToDecimal(dtArt.Rows[0]["spre_descuento"]);
            PrecioNuevoStr = dtArt.Rows[0]["spre_precionuevo"].ToString();
            PrecioNuevoM1str = dtArt.Rows[0]["spre_precionuevom1"].ToString();
            IdMarca  = Convert.ToInt32(dtArt.Rows[0]["art_idmarca"]);
            Marca = dtArt.Rows[0]["mar_nombre"].ToString();
            // The ids come from art_idfiltro1 and art_idfiltro2, and the names from the aliases
            // art_cla1 and art_cla2 on the joined classification rows.
            IdCla1 = Convert.ToInt32(dtArt.Rows[0]["art_idfiltro1"]);
            Cla1 = dtArt.Rows[0]["art_cla1"].ToString();
            IdCla2 = Convert.ToInt32(dtArt.Rows[0]["art_idfiltro2"]);
            Cla2 = dtArt.Rows[0]["art_cla2"].ToString();
            // The two cla2_ values belong to the article's second classification row, not to the
            // article. Every article in that classification loads the same values.
            Cla2ActivoEnVentaInt = Convert.ToInt32(dtArt.Rows[0]["cla2_activoenventa"]);
            Cla2MargenUtilidad = Convert.ToDecimal(dtArt.Rows[0]["cla2_margenutilidad"]);
            IdCla3 = Convert.ToInt32(dtArt.Rows[0]["art_idcla3"]);
            Tiempo = Convert.ToInt32(dtArt.Rows[0]["art_tiempo"]);
            TiempoStr = dtArt.Rows[0]["art_tiempo"].ToString();
            IdAreaProduccion = Convert.ToInt32(dtArt.Rows[0]["art_idareaproduccion"]);
            IdTipoRecurso = Convert.ToInt32(dtArt.Rows[0]["art_idtiporecurso"]);
            // Each flag is converted twice from the same column, once to bool and once to int. If
            // the column is numeric, a stored 2 gives true for the bool and 2 for the int.
            Combo = Convert.ToBoolean(dtArt.Rows[0]["art_combo"]);
            ComboInt = Convert.ToInt32(dtArt.Rows[0]["art_combo"]);
            ComboGrupo = Convert.ToBoolean(dtArt.Rows[0]["art_combogrupo"]);
            ComboGrupoInt = Convert.ToInt32(dtArt.Rows[0]["art_combogrupo"]);
            ComboReceta = Convert.ToBoolean(dtArt.Rows[0]["art_comboreceta"]);
            ComboRecetaInt = Convert.ToInt32(dtArt.Rows[0]["art_comboreceta"]);
            Paquete = Convert.ToBoolean(dtArt.Rows[0]["art_paquete"]);
            PaqueteInt = Convert.ToInt32(dtArt.Rows[0]["art_paquete"]);
            Envase = Convert.ToBoolean(dtArt.Rows[0]["art_envase"]);
            EnvaseInt = Convert.ToInt32(dtArt.Rows[0]["art_envase"]);
            MismoPrecio = Convert.ToBoolean(dtArt.Rows[0]["art_mismopreciosucursales"]);
            MismoPrecioInt = Convert.ToInt32(dtArt.Rows[0]["art_mismopreciosucursales"]);
            Comisionable = Convert.ToBoolean(dtArt.Rows[0]["art_comisionable"]);
            ComisionableInt = Convert.ToInt32(dtArt.Rows[0]["art_comisionable"]);
            Favorito = Convert.ToBoolean(dtArt.Rows[0]["art_favorito"]);
            FavoritoInt = Convert.ToInt32(dtArt.Rows[0]["art_favorito"]);
            Variantes = Convert.ToBoolean(dtArt.Rows[0]["art_variantes"]);
            VariantesInt = Convert.ToInt32(dtArt.Rows[0]["art_variantes"]);
            // IdPater and Oferta are plain numbers with no bool pair.
            IdPater = Convert.ToInt32(dtArt.Rows[0]["art_idpater"]);
            Oferta = Convert.ToInt32(dtArt.Rows[0]["art_oferta"]);
            Observaciones = dtArt.Rows[0]["art_observaciones"].ToString();
            MismaComision = Convert.ToBoolean(dtArt.Rows[0]["art_mismacomision"]);
            MismaComisionInt = Convert.ToInt32(dtArt.Rows[0]["art_mismacomision"]);
            MismoF2 = Convert.ToBoolean(dtArt.Rows[0]["art_mismof2"]);
            MismoF2Int = Convert.ToInt32(dtArt.Rows[0]["art_mismof2"]);
            MismoF3 = Convert.ToBoolean(dtArt.Rows[0]["art_mismof3"]);
            MismoF3Int = Convert.ToInt32(dtArt.Rows[0]["art_mismof3"]);
            MismoF4 = Convert.ToBoolean(dtArt.Rows[0]["art_mismof4"]);
            MismoF4Int = Convert.ToInt32(dtArt.Rows[0]["art_mismof4"]);
            MismoPorcientoEspecial = Convert.ToBoolean(dtArt.Rows[0]["art_mismoporcientoespecial"]);
            MismoPorcientoEspecialInt = Convert.ToInt32(dtArt.Rows[0]["art_mismoporcientoespecial"]);
            IdRedondeo = Convert.ToInt32(dtArt.Rows[0]["art_idredondeo"]);
            VenderEnM2 = Convert.ToBoolean(dtArt.Rows[0]["art_venderenm2"]);
            VenderEnM2Int = Convert.ToInt32(dtArt.Rows[0]["art_venderenm2"]);
            MaterialPeligroso = dtArt.Rows[0]["art_matpeligroso"].ToString();
            CatMatPeligroso = dtArt.Rows[0]["art_catmatpeligroso"].ToString();
            CatTipoMateria = dtArt.Rows[0]["art_cattipomateria"].ToString();
            CatEmbalaje = dtArt.Rows[0]["art_catembalaje"].ToString();
            CatFraccionArancelaria = dtArt.Rows[0]["art_catfraccionarancelaria"].ToString();
            PesoEnKg = Convert.ToDecimal(dtArt.Rows[0]["art_pesoenkg"]);
            PesoEnKgStr = dtArt.Rows[0]["art_pesoenkg"].ToString();
            Dimensiones = dtArt.Rows[0]["art_dimensiones"].ToString();
            CantidadAduana = Convert.ToDecimal(dtArt.Rows[0]["art_cantidadaduana"]);
            CantidadAduanaStr = dtArt.Rows[0]["art_cantidadaduana"].ToString();
            // Taken from the second classification (cla2_idobjetoimpuesto), so articles that share
            // that classification load the same value.
            IdObjetoImpuesto = Convert.ToInt32(dtArt.Rows[0]["cla2_idobjetoimpuesto"]);
            Etiquetas = Convert.ToBoolean(dtArt.Rows[0]["art_etiquetas"]);
            // Convert.ToString yields an empty string for a NULL art_venderpor instead of
            // throwing.
            VenderPor = Convert.ToString(dtArt.Rows[0]["art_venderpor"]);
            // LeerArticulo builds the query without the status filter, so Statuss can load as a
            // value other than 1.
            Statuss = Convert.ToInt32(dtArt.Rows[0]["art_status"]);
        }

        /// <summary>
        /// Loads the same row as the three-argument constructor but fills fewer members. Descuento,
        /// Cla1, Cla2, Cla2ActivoEnVentaInt, Cla2MargenUtilidad and IdCla3 keep their defaults.
        /// </summary>
        public claseArticulosaLocal(int idarticulo, int idsucursal, int idhorario, bool VariablesExtra)
        {
            // Runs the same query as the three-argument constructor, so the same join rules decide
            // whether anything loads.
            DataTable dtArt = LeerArticulo(idarticulo, idsucursal, idhorario);
            if (ClassAb.DatatableWhithRows(dtArt) == false)
            {
                return;
            }

            // The assignments follow the three-argument constructor's order, but the two loaders
            // are separate code. A column read in one is not read in the other, so a new column
            // must be added to each loader that should expose it.
            IdArticulo = Convert.ToInt32(dtArt.Rows[0]["art_id"]);
            Codigo = dtArt.Rows[0]["art_codigo"].ToString();
            CodigoAlterno = dtArt.Rows[0]["art_codigoalterno"].ToString();
            Nombre = dtArt.Rows[0]["art_nombre"].ToString();
            InfoAdicional = dtArt.Rows[0]["art_infoadicional"].ToString();
            EtiquetaLibre = dtArt.Rows[0]["art_etiquetalibre"].ToString();
            IdUmC = Convert.ToInt32(dtArt.Rows[0]["art_idpresentacioncompra"]);
            UmC = dtArt.Rows[0]["umc_descripcion"].ToString();
            UmCimpre = dtArt.Rows[0]["umc_impresion"].ToString();
            UmCclave = dtArt.Rows[0]["umc_clavesat"].ToString();
            Contenido = Convert.ToDecimal(dtArt.Rows[0]["art_factor"]);
            ContenidoStr = dtArt.Rows[0]["art_factor"].ToString();
            IdUmV = Convert.ToInt32(dtArt.Rows[0]["art_idum"]);
            UmV = dtArt.Rows[0]["um_descripcion"].ToString();
            UmVimpre = dtArt.Rows[0]["um_impresion"].ToString();
            IdUmV2 = Convert.ToInt32(dtArt.Rows[0]["art_idum2"]);
            UmVimpre2 = dtArt.Rows[0]["um_impresion2"].ToString();
            UmVclave = dtArt.Rows[0]["um_clavesat"].ToString();
            IdUmAduana = Convert.ToInt32(dtArt.Rows[0]["art_idumaduana"]);
            UmAduanaClave = dtArt.Rows[0]["uma_clave"].ToString();
            CatClaveProdServ = dtArt.Rows[0]["art_catclaveprodserv"].ToString();
            IdMoneda = Convert.ToInt32(dtArt.Rows[0]["art_idmoneda"]);
            Moneda = dtArt.Rows[0]["mon_descripcion"].ToString();
            TipoCambio = Convert.ToDecimal(dtArt.Rows[0]["spre_tipocambio"]);
            TipoCambiostr = dtArt.Rows[0]["spre_tipocambio"].ToString();
            CostoCompraMC = Convert.ToDecimal(dtArt.Rows[0]["spre_costopresentacion"]);
            CostoCompraMCstr = dtArt.Rows[0]["spre_costopresentacion"].ToString();
            CostoCompraM1 = Convert.ToDecimal(dtArt.Rows[0]["spre_costopresentacionm1"]);
            CostoCompraM1str = dtArt.Rows[0]["spre_costopresentacionm1"].ToString();
            CostoUnidadMC = Convert.ToDecimal(dtArt.Rows[0]["spre_costounidad"]);
            CostoUnidadMCstr = dtArt.Rows[0]["spre_costounidad"].ToString();
            CostoUnidadM1 = Convert.ToDecimal(dtArt.Rows[0]["spre_costounidadm1"]);
            CostoUnidadM1str = dtArt.Rows[0]["spre_costounidadm1"].ToString();
            Margen = Convert.ToDecimal(dtArt.Rows[0]["spre_margen"]);
            Margenstr = dtArt.Rows[0]["spre_margen"].ToString();
            Factor1 = dtArt.Rows[0]["spre_factor1"].ToString();
            Factor2 = dtArt.Rows[0]["spre_factor2"].ToString();
            Factor3 = dtArt.Rows[0]["spre_factor3"].ToString();
            Factor4 = dtArt.Rows[0]["spre_factor4"].ToString();
            PrecioMC = Convert.ToDecimal(dtArt.Rows[0]["spre_precio"]);
            PrecioMCstr = dtArt.Rows[0]["spre_precio"].ToString();
            PrecioM1 = Convert.ToDecimal(dtArt.Rows[0]["spre_preciom1"]);
            PrecioM1str = dtArt.Rows[0]["spre_preciom1"].ToString();
            // Uses the same markup formula as the three-argument loader, applied to the same
            // columns.
            PrecioUnitarioMC = Math.Round((CostoUnidadMC * (1 + (Margen / 100))), 6); //Para mayoreo
            PrecioUnitarioMCstr = PrecioUnitarioMC.ToString();
            PrecioUnitarioM1 = Math.Round((CostoUnidadM1 * (1 + (Margen / 100))), 6); //Para mayoreo
            PrecioUnitarioM1str = PrecioUnitarioM1.ToString();
            PrecioNuevoStr = dtArt.Rows[0]["spre_precionuevo"].ToString();
            PrecioNuevoM1str = dtArt.Rows[0]["spre_precionuevom1"].ToString();
            IdMarca = Convert.ToInt32(dtArt.Rows[0]["art_idmarca"]);
            Marca = dtArt.Rows[0]["mar_nombre"].ToString();
            IdCla1 = Convert.ToInt32(dtArt.Rows[0]["art_idfiltro1"]);
            IdCla2 = Convert.ToInt32(dtArt.Rows[0]["art_idfiltro2"]);
            Tiempo = Convert.ToInt32(dtArt.Rows[0]["art_tiempo"]);
            TiempoStr = dtArt.Rows[0]["art_tiempo"].ToString();
            IdAreaProduccion = Convert.ToInt32(dtArt.Rows[0]["art_idareaproduccion"]);
            IdTipoRecurso = Convert.ToInt32(dtArt.Rows[0]["art_idtiporecurso"]);
            Combo = Convert.ToBoolean(dtArt.Rows[0]["art_combo"]);
            ComboInt = Convert.ToInt32(dtArt.Rows[0]["art_combo"]);
            ComboGrupo = Convert.ToBoolean(dtArt.Rows[0]["art_combogrupo"]);
            ComboGrupoInt = Convert.ToInt32(dtArt.Rows[0]["art_combogrupo"]);
            ComboReceta = Convert.ToBoolean(dtArt.Rows[0]["art_comboreceta"]);
            ComboRecetaInt = Convert.ToInt32(dtArt.Rows[0]["art_comboreceta"]);
            Paquete = Convert.ToBoolean(dtArt.Rows[0]["art_paquete"]);
            PaqueteInt = Convert.ToInt32(dtArt.Rows[0]["art_paquete"]);
            Envase = Convert.ToBoolean(dtArt.Rows[0]["art_envase"]);
            EnvaseInt = Convert.ToInt32(dtArt.Rows[0]["art_envase"]);
            MismoPrecio = Convert.ToBoolean(dtArt.Rows[0]["art_mismopreciosucursales"]);
            MismoPrecioInt = Convert.ToInt32(dtArt.Rows[0]["art_mismopreciosucursales"]);
            Comisionable = Convert.ToBoolean(dtArt.Rows[0]["art_comisionable"]);
            ComisionableInt = Convert.ToInt32(dtArt.Rows[0]["art_comisionable"]);
            Favorito = Convert.ToBoolean(dtArt.Rows[0]["art_favorito"]);
            FavoritoInt = Convert.ToInt32(dtArt.Rows[0]["art_favorito"]);
            Variantes = Convert.ToBoolean(dtArt.Rows[0]["art_variantes"]);
            VariantesInt = Convert.ToInt32(dtArt.Rows[0]["art_variantes"]);
            IdPater = Convert.ToInt32(dtArt.Rows[0]["art_idpater"]);
            Oferta = Convert.ToInt32(dtArt.Rows[0]["art_oferta"]);
            Observaciones = dtArt.Rows[0]["art_observaciones"].ToString();
            MismaComision = Convert.ToBoolean(dtArt.Rows[0]["art_mismacomision"]);
            MismaComisionInt = Convert.ToInt32(dtArt.Rows[0]["art_mismacomision"]);
            MismoF2 = Convert.ToBoolean(dtArt.Rows[0]["art_mismof2"]);
            MismoF2Int = Convert.ToInt32(dtArt.Rows[0]["art_mismof2"]);
            MismoF3 = Convert.ToBoolean(dtArt.Rows[0]["art_mismof3"]);
            MismoF3Int = Convert.ToInt32(dtArt.Rows[0]["art_mismof3"]);
            MismoF4 = Convert.ToBoolean(dtArt.Rows[0]["art_mismof4"]);
            MismoF4Int = Convert.ToInt32(dtArt.Rows[0]["art_mismof4"]);
            MismoPorcientoEspecial = Convert.ToBoolean(dtArt.Rows[0]["art_mismoporcientoespecial"]);
            MismoPorcientoEspecialInt = Convert.ToInt32(dtArt.Rows[0]["art_mismoporcientoespecial"]);
            IdRedondeo = Convert.ToInt32(dtArt.Rows[0]["art_idredondeo"]);
            VenderEnM2 = Convert.ToBoolean(dtArt.Rows[0]["art_venderenm2"]);
            VenderEnM2Int = Convert.ToInt32(dtArt.Rows[0]["art_venderenm2"]);
            MaterialPeligroso = dtArt.Rows[0]["art_matpeligroso"].ToString();
            CatMatPeligroso = dtArt.Rows[0]["art_catmatpeligroso"].ToString();
            CatTipoMateria = dtArt.Rows[0]["art_cattipomateria"].ToString();
            CatEmbalaje = dtArt.Rows[0]["art_catembalaje"].ToString();
            CatFraccionArancelaria = dtArt.Rows[0]["art_catfraccionarancelaria"].ToString();
            PesoEnKg = Convert.ToDecimal(dtArt.Rows[0]["art_pesoenkg"]);
            PesoEnKgStr = dtArt.Rows[0]["art_pesoenkg"].ToString();
            Dimensiones = dtArt.Rows[0]["art_dimensiones"].ToString();
            CantidadAduana = Convert.ToDecimal(dtArt.Rows[0]["art_cantidadaduana"]);
            CantidadAduanaStr = dtArt.Rows[0]["art_cantidadaduana"].ToString();
            // The tax-object id is still read from the cla2_ alias here, although the other cla2_
            // members are skipped by this loader.
            IdObjetoImpuesto = Convert.ToInt32(dtArt.Rows[0]["cla2_idobjetoimpuesto"]);
            Etiquetas = Convert.ToBoolean(dtArt.Rows[0]["art_etiquetas"]);
            VenderPor = Convert.ToString(dtArt.Rows[0]["art_venderpor"]);
            Statuss = Convert.ToInt32(dtArt.Rows[0]["art_status"]);
        }
        /// <summary>
        /// Returns script text and runs nothing. The num counters and the flag ints are written
        /// exactly as given: this method neither counts child rows nor checks that flags are 0 or
        /// 1. The INSERT does not remove an existing row for the same art_id, and DeleteArticuloStr
        /// builds the matching removal.
        /// </summary>
        public string InsertArticuloStr(long consecutivo, int IdArticulo, string Codigo, string CodigoAlterno, string Nombre, string InfoAdicional, string etiquetalibre, int IdPresentacion, string Factor, int IdUM, int IdUM2, string catclaveprodserv, int IdMoneda, int IdMarca, int IdFiltro1, int IdFiltro2, int idcla3, int Tiempo, int IdAreaProduccion, int IdTipoRecurso, int Combo, int Paquetes, int IdPater, int Oferta, int Envase, int MismoPrecioSucursales, int Comisionable, int Favorito, int Variantes, int numatributos, int numcombos, int numcombosgru, int numcombosres, int numimpuestos, int numretenciones, int numproveedores, int numvariantes, int numvariantesconsin, int numexistencias, int numprecios, int numescalaspre, int numcomisiones, int numcodigos, string Observaciones, int mismacomision, int mismof2, int mismof3, int mismof4, int mismope, int idredondeo, int combogrupo, int comboreceta, int venderenm2, string materialpeligroso, string catmatpeligroso, string cattipomateria, string catembalaje, string catfraccionarancelaria, string pesoenkg, string dimensiones, int idumaduana, Decimal cantidadaduana, int etiquetas, string venderpor, int statuss)
        {
            // The 65 placeholders must stay in the same order as the column list and the argument
            // list. Text columns are quoted and pass through EscaparSql. Numbers are unquoted, and
            // the decimal cantidadaduana is written in the current culture's format. Adding a
            // column means changing all three lists.
            return string.Format(
                "INSERT zzarticulos (" +
                "art_consecutivo, " +
                "art_id, " +
                "art_codigo, " +
                "art_codigoalterno, " +
                "art_nombre, " +
                "art_infoadicional, " +
                "art_etiquetalibre, " +
                "art_idpresentacioncompra, " +
                "art_factor, " +
                "art_idum, " +
                "art_idum2, " +
                "art_catclaveprodserv, " +
                "art_idmoneda, " +
                "art_idmarca, " +
                "art_idfiltro1, " +
                "art_idfiltro2, " +
                "art_idcla3, " +
                "art_tiempo, " +
                "art_idareaproduccion, " +
                "art_idtiporecurso, " +
                "art_combo, " +
                "art_paquete, " +
                "art_idpater, " +
                "art_oferta, " +
                "art_envase, " +
                "art_mismopreciosucursales, " +
                "art_comisionable, " +
                "art_favorito, " +
                "art_variantes, " +
                "art_numatributos, " +
                "art_numcombos, " +
                "art_numcombosgru, " +
                "art_numcombosres, " +
                "art_numimpuestos, " +
                "art_numretenciones, " +
                "art_numproveedores, " +
                "art_numvariantes, " +
                "art_numvariantesconsin, " +
                "art_numexistencias, " +
                "art_numprecios, " +
                "art_numescalaspre, " +
                "art_numcomisiones, " +
                "art_numcodigos, " +
                "art_observaciones, " +
                "art_mismacomision, " +
                "art_mismof2, " +
                "art_mismof3, " +
                "art_mismof4, " +
                "art_mismoporcientoespecial, " +
                "art_idredondeo, " +
                "art_combogrupo, " +
                "art_comboreceta, " +
                "art_venderenm2, " +
                "art_matpeligroso, " +
                "art_catmatpeligroso, " +
                "art_cattipomateria, " +
                "art_catembalaje, " +
                "art_catfraccionarancelaria, " +
                "art_pesoenkg, " +
                "art_dimensiones, " +
                "art_idumaduana, " +
                "art_cantidadaduana, " +
                "art_etiquetas, " +
                "art_venderpor, " +
                "art_status" +
                ") VALUES (" +
                "{0}, " +
                "{1}, " +
                "'{2}', " +
                "'{3}', " +
                "'{4}', " +
                "'{5}', " +
                "'{6}', " +
                "{7}, " +
                "'{8}', " +
                "{9}, " +
                "{10}, " +
                "'{11}', " +
                "{12}, " +
                "{13}, " +
                "{14}, " +
                "{15}, " +
                "{16}, " +
                "{17}, " +
                "{18}, " +
                "{19}, " +
                "{20}, " +
                "{21}, " +
                "{22}, " +
                "{23}, " +
                "{24}, " +
                "{25}, " +
                "{26}, " +
                "{27}, " +
                "{28}, " +
                "{29}, " +
                "{30}, " +
                "{31}, " +
                "{32}, " +
                "{33}, " +
                "{34}, " +
                "{35}, " +
                "{36}, " +
                "{37}, " +
                "{38}, " +
                "{39}, " +
                "{40}, " +
                "{41}, " +
                "{42}, " +
                "'{43}', " +
                "{44}, " +
                "{45}, " +
                "{46}, " +
                "{47}, " +
                "{48}, " +
                "{49}, " +
                "{50}, " +
                "{51}, " +
                "{52}, " +
                "'{53}', " +
                "'{54}', " +
                "'{55}', " +
                "'{56}', " +
                "'{57}', " +
                "'{58}', " +
                "'{59}', " +
                "{60}, " +
                "{61}, " +
                "{62}, " +
                "'{63}', " +
                "{64}" +
                ");" + Environment.NewLine,
                consecutivo,
                IdArticulo,
                EscaparSql(Codigo),
                EscaparSql(CodigoAlterno),
                EscaparSql(Nombre),
                EscaparSql(InfoAdicional),
                EscaparSql(etiquetalibre),
                IdPresentacion,
                EscaparSql(Factor),
                IdUM,
                IdUM2,
                EscaparSql(catclaveprodserv),
                IdMoneda,
                IdMarca,
                IdFiltro1,
                IdFiltro2,
                idcla3, 
                Tiempo,
                IdAreaProduccion,
                IdTipoRecurso,
                Combo,
                Paquetes,
                IdPater,
                Oferta,
                Envase,
                MismoPrecioSucursales,
                Comisionable,
                Favorito,
                Variantes,
                numatributos,
                numcombos,
                numcombosgru,
                numcombosres,
                numimpuestos,
                numretenciones, 
                numproveedores, 
                numvariantes, 
                numvariantesconsin, 
                numexistencias, 
                numprecios, 
                numescalaspre, 
                numcomisiones,
                numcodigos,
                EscaparSql(Observaciones),
                mismacomision,
                mismof2,
                mismof3,
                mismof4,
                mismope,
                idredondeo,
                combogrupo,
                comboreceta,
                venderenm2,
                EscaparSql(materialpeligroso),
                EscaparSql(catmatpeligroso),
                EscaparSql(cattipomateria),
                EscaparSql(catembalaje),
                EscaparSql(catfraccionarancelaria),
                EscaparSql(pesoenkg),
                EscaparSql(dimensiones),
                idumaduana, 
                cantidadaduana,
                etiquetas, 
                EscaparSql(venderpor), 
                statuss);
        }

        /// <summary>
        /// Removes only the zzarticulos row. Extra codes, wholesale tiers, price rows, taxes and
        /// price scales each have their own Delete builder further down.
        /// </summary>
        public string DeleteArticuloStr(int idarticulo)
        {
            // The id is an int, so only digits and an optional minus sign reach the statement. The
            // text ends with a line break so it can be appended to a batch.
            return string.Format(
                "DELETE FROM zzarticulos " +
                "WHERE art_id = {0};" + Environment.NewLine,
                idarticulo);
        }

        /// <summary>
        /// Includes inactive articles, with status and second classification for each.
        /// </summary>
        public DataTable LeerIdsArticulosTodos()
        {
            // Reads every article, active or not, with no joins, so articles without a price row
            // also appear.
            string cadena = "SELECT ";
            cadena += "art_id, ";
            cadena += "art_status, ";
            cadena += "art_idfiltro2 ";
            cadena += "FROM zzarticulos ";
            cadena += "ORDER BY art_id ASC";

            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Works for inactive articles too, because the shared query is built with statuss false.
        /// </summary>
        public DataTable LeerArticulo(int idarticulo, int idsucursal, int idhorario)
        {
            // BuscarBase ends with the status line, which is empty here, so the id condition must
            // begin with AND.
            string cadena = BuscarBase(idsucursal, idhorario, false);
            // No ORDER BY is added, because at most one article matches an id.
            cadena += " AND art_id = "  + idarticulo.ToString();
            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// The ids pass through ListaIds, so non-numeric parts of the list are dropped. Inactive
        /// articles are included.
        /// </summary>
        public DataTable LeerArticulos(string listaids, int idsucursal, int idhorario, bool ocultarpaquetes, bool limite, int inicio, int tamanio)
        {
            string cadena = BuscarBase(idsucursal, idhorario, false);
            // Example: "12, 5,abc" becomes IN(12,5). The IN list has to come before the ORDER BY,
            // which in turn must precede the paging clause.
            cadena +=  " AND art_id IN("  + ListaIds(listaids) + ") ";
            if (ocultarpaquetes)
            {
                // Added before ORDER BY, because WHERE conditions cannot follow it in the text.
                cadena += " AND art_paquete = 0 ";
            }
            cadena += " ORDER BY art_nombre ASC ";
            if (limite)
            {
                // OFFSET/FETCH is only valid after an ORDER BY in SQL Server, so the ORDER BY line
                // must stay ahead of it. inicio is a row offset, not a page number. Example: page
                // 3 of 50 rows is inicio 100, tamanio 50.
                cadena += " OFFSET " + inicio.ToString() + " ROWS ";
                // tamanio is the page size. Both values are ints written straight into the text.
                cadena += " FETCH NEXT " + tamanio.ToString()+ " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' literal. Example: O'Neil
        /// becomes O''Neil. A null stays null, and string.Format renders it as nothing, giving ''.
        /// </summary>
        private string EscaparSql(string valor)
        {
            // Only the single quote is changed. Percent signs, underscores and brackets pass
            // through as they are, so in a LIKE pattern they keep their wildcard meaning.
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds a comma list of ids keeping only the parts that parse as whole numbers, with
        /// spaces trimmed. Example: "3, 7,x,12" becomes "3,7,12". A null, empty or blank input is
        /// returned unchanged. A list with no numeric part becomes an empty string.
        /// </summary>
        private string ListaIds(string ids)
        {
            if (string.IsNullOrWhiteSpace(ids))
            {
                // Because the input is returned as is, a null or blank list reaches the caller's
                // string unchanged.
                return ids;
            }
            List<string> lista = new List<string>();
            // Splits on commas only. A part such as "3 5" fails the parse and is dropped rather
            // than read as two ids.
            foreach (string id in ids.Split(','))
            {
                long numero;
                // NumberStyles.Integer allows a leading sign and surrounding white space but no
                // decimal point or group separator. So "-4" is kept while "1000.5" is dropped.
                // InvariantCulture keeps the result independent of the machine culture.
                if (long.TryParse(id.Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out numero))
                {
                    // Writing the parsed number back normalises forms such as "+07" to "7". A long
                    // also holds ids beyond the int range.
                    lista.Add(numero.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            return string.Join(",", lista);
        }

        /// <summary>
        /// Exact match on the main code among active articles. The code goes through EscaparSql, so
        /// a quote in a scanned code does not end the literal.
        /// </summary>
        public int LeerIdArticuloPorCodigo(string Codigo)
        {
            string cadena = "SELECT ";
            cadena += "art_id ";
            cadena += "FROM zzarticulos ";
            cadena += "WHERE art_status = 1 ";
            cadena += " AND art_codigo = '" + EscaparSql(Codigo) + "'";
            return ClassC.LeerIntLocal(cadena);
        }

        /// <summary>
        /// Same as the main-code lookup, but compares against art_codigoalterno among active
        /// articles.
        /// </summary>
        public int LeerIdArticuloPorCodigoAlterno(string Codigo)
        {
            string cadena = "SELECT ";
            cadena += "art_id ";
            cadena += "FROM zzarticulos ";
            cadena += "WHERE art_status = 1 ";
            cadena += "AND art_codigoalterno = '" + EscaparSql(Codigo) + "'";
            return ClassC.LeerIntLocal(cadena);
        }

        /// <summary>
        /// Combines the two single-column lookups above into one query.
        /// </summary>
        public int LeerIdArticuloPorCodigos(string codigo)
        {
            string cadena = "SELECT ";
            cadena += "art_id ";
            cadena += "FROM zzarticulos ";
            cadena += "WHERE art_status = 1 ";
            // Matches either code column exactly, and only for active articles. The same text is
            // escaped once for each comparison.
            cadena += " AND (art_codigo = '" + EscaparSql(codigo) + "' ";
            cadena += " OR art_codigoalterno = '" + EscaparSql(codigo) + "')";
            return ClassC.LeerIntLocal(cadena);
        }

        /// <summary>
        /// Looks in the extra-codes table, with no status filter on the article.
        /// </summary>
        public int LeerIdArticuloPorCodigoExtra(string codigo)
        {
            string cadena = "SELECT ";
            cadena += "artc_idarticulo ";
            cadena += "FROM articuloscodigos ";
            // Uses equality, not LIKE, so it finds an article only when the whole extra code
            // matches. LeerIdArticulosCodigoExtra matches the text anywhere in the stored code
            // instead.
            cadena += "WHERE artc_codigo = '" + EscaparSql(codigo) + "'";
            return ClassC.LeerIntLocal(cadena);
        }

        /// <summary>
        /// No status filter, so inactive articles still return their code.
        /// </summary>
        public string LeerArticuloCodigo(int idarticulo)
        {
            string cadena = "SELECT ";
            cadena += "art_codigo ";
            cadena += "FROM zzarticulos ";
            cadena += "WHERE art_id = " + idarticulo.ToString();
            return ClassC.LeerStringLocal(cadena, false);
        }

        /// <summary>
        /// No status filter, so inactive articles still return their name.
        /// </summary>
        public string LeerArticuloNombre(int idarticulo)
        {
            string cadena = "SELECT ";
            cadena += "art_nombre ";
            cadena += "FROM zzarticulos ";
            cadena += "WHERE art_id = " + idarticulo.ToString();
            return ClassC.LeerStringLocal(cadena, false);
        }

        public string LeerIdsArticulosAtributos(int idatributo)
        {
            // Seeding with "0" means the result is never empty and always works inside IN(...).
            // Example: articles 5 and 9 give "0,5,9", while no match gives just "0".
            string cadena = "0";
            string sql = "SELECT ";
            sql += "arta_idarticulo ";
            sql += "FROM zzarticulosatributos ";
            sql += "WHERE arta_idatributo = " + idatributo.ToString();
            // Ascending order makes the list come out sorted, for example "0,5,9" rather than
            // "0,9,5".
            sql += " ORDER BY arta_idarticulo ASC";

            DataTable dt = ClassC.LeerTablaLocal(sql);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Each id is appended as the DataRow renders it, after a comma.
                    cadena = cadena + "," + dr["arta_idarticulo"].ToString();
                }
            }
            return cadena;
        }

        /// <summary>
        /// Unlike BuscarArticulosPaquetes, only rows flagged as packages are returned.
        /// </summary>
        public DataTable LeerArticuloPaquetes(int idpater, int idsucursal, int idhorario)
        {
            // Passing true restricts the result to active articles. The price row for the branch
            // and schedule must also exist for a package to appear.
            string cadena = BuscarBase(idsucursal, idhorario, true);
            cadena += " AND art_paquete = 1 ";
            // Package rows point to their article through art_idpater. The id is an int written
            // into the text.
            cadena += " AND art_idpater = "  + idpater.ToString();
            return ClassC.LeerTablaLocal(cadena);
        }

        public DataTable LeerArticulosEnvase()
        {
            // No branch or price join, so active articles flagged art_envase appear even without a
            // price row. Only the id and name come back, in no set order.
            string cadena = "SELECT ";
            cadena += "art_id, ";
            cadena += "art_nombre ";
            cadena += "FROM zzarticulos ";
            cadena += "WHERE art_status = 1 ";
            cadena += " AND art_envase = 1 ";
            return ClassC.LeerTablaLocal(cadena);
        }

        public DataTable LeerArticuloComodin(int idarticulo, int idasucursal)
        {
            // Builds the schedule-1 query from BuscarInfoComodin and appends the article
            // condition.
            StringBuilder cadena = new StringBuilder();
            // AppendLine adds a line break after the helper's text, so the AND starts on its own
            // line.
            cadena.AppendLine(BuscarInfoComodin(idasucursal, 1));
            // The semicolon ends the statement. The id is an int formatted into the text.
            cadena.AppendFormat("AND art_id = {0};", idarticulo);
            return ClassC.LeerTablaLocal(cadena.ToString());
        }

        /// <summary>
        /// The time schedule is always 1 here, because LeerArticuloComodin passes a literal 1. The
        /// text ends inside the WHERE clause so the caller can append the article filter.
        /// </summary>
        private string BuscarInfoComodin(int idsucursal, int idhorario)
        {
            StringBuilder cadena = new StringBuilder();

            // Selects only the id and the discount, and joins nothing but the price table. Article
            // status and the other joins play no part here.
            cadena.AppendLine("SELECT ");
            cadena.AppendLine("art_id, ");
            cadena.AppendLine("pre.spre_descuento ");
            cadena.AppendLine("FROM zzarticulos ");
            cadena.AppendLine("INNER JOIN zzsucursalespreciosarticulos pre ");
            cadena.AppendLine("ON spre_idarticulo = art_id ");
            // Both values are ints written straight into the text.
            cadena.AppendFormat("WHERE spre_idsucursal = {0} ", idsucursal).AppendLine();
            cadena.AppendFormat("AND spre_idhorario = {0} ", idhorario).AppendLine();

            return cadena.ToString();
        }

        public DataTable LeerArticuloTabla(int idarticulo)
        {
            // BuscarArticuloTabla ends at FROM, so the WHERE is written here in full.
            StringBuilder cadena = new StringBuilder();
            cadena.AppendLine(BuscarArticuloTabla(idarticulo));
            cadena.AppendFormat("WHERE art_id = {0} ", idarticulo).AppendLine();
            return ClassC.LeerTablaLocal(cadena.ToString());
        }

        private string BuscarArticuloTabla(int idarticulo)
        {
            StringBuilder cadena = new StringBuilder();

            // Only art_etiquetas is selected. This is the query the "etiquetas" constructor reads.
            cadena.AppendLine("SELECT ");
            cadena.AppendLine("art_etiquetas ");
            cadena.AppendLine("FROM zzarticulos ");

            return cadena.ToString();
        }

        /// <summary>
        /// Returns null when there is no image row, and also when reading or converting the bytes
        /// fails for any reason.
        /// </summary>
        public Image LeerArticuloFoto1(int idarticulo)
        {
            // Stays null unless the conversion below finishes.
            Image imagen = null;
            string cadena = "SELECT ";
            cadena += "art_foto1 ";
            cadena += "FROM zzarticulosimagenes " ;
            cadena += "WHERE art_id = "  + idarticulo.ToString();
            try
            {
                // Rows[0] throws when no image row exists, and the byte[] cast throws when
                // art_foto1 is NULL. Both exceptions go to the catch and leave imagen null.
                byte[] inBytes = (byte[])ClassC.LeerTablaLocal(cadena).Rows[0]["art_foto1"];
                imagen = ClassAb.ByteArrayToImage(inBytes);
            }
            catch (Exception)
            {}
            return imagen;
        }

        public long LeerConsecutivoArticulo(int IdArticulo)
        {
            // Reads art_consecutivo, the value InsertArticuloStr writes first in its column list.
            string cadena = "SELECT ";
            cadena += "art_consecutivo ";
            cadena += "FROM zzarticulos ";
            cadena += "WHERE art_id = " + IdArticulo.ToString();
            return ClassC.LeerLongLocal(cadena);
        }

        public decimal LeerCostoDeArticulo(int IdArticulo, int IdSucursal)
        {
            // Reads spre_costounidad, the same column the loaders put into CostoUnidadMC.
            string cadena = "SELECT ";
            cadena += "spre_costounidad ";
            cadena += "FROM zzsucursalespreciosarticulos ";
            cadena += "WHERE spre_idarticulo = " + IdArticulo.ToString();
            cadena += " AND spre_idsucursal = " + IdSucursal.ToString();
            // Cost always comes from time schedule 1 of the branch, whatever schedule is in use.
            cadena += " AND spre_idhorario = 1 ";
            return ClassC.LeerDecimalLocal(cadena);
        }

        public int EsEnvase(int IdArticulo)
        {
            // Returns the art_envase flag as an int rather than a bool. There is no status filter.
            string cadena = "SELECT ";
            cadena += "art_envase ";
            cadena += "FROM zzarticulos ";
            cadena += "WHERE art_id = " + IdArticulo.ToString();
            return ClassC.LeerIntLocal(cadena);
        }

        public int LeerTiempoPreparacion(int idarticulo)
        {
            // Reads art_tiempo, the same column behind Tiempo and TiempoStr. There is no status
            // filter.
            string cadena = "SELECT ";
            cadena += "art_tiempo ";
            cadena += "FROM zzarticulos ";
            cadena += "WHERE art_id = " + idarticulo.ToString();
            return ClassC.LeerIntLocal(cadena);
        }

        /// <summary>
        /// Shared SELECT for full article rows at one branch and time schedule. It ends inside the
        /// WHERE clause, so callers must append further conditions starting with AND. The aliases
        /// (art_cla1, cla2_activoenventa, umc_descripcion, um_impresion2, uma_clave and so on) are
        /// the column names the constructors read. Renaming one here breaks those reads.
        /// </summary>
        private string BuscarBase(int idsucursal, int idhorario, bool statuss)
        {
            StringBuilder cadena = new StringBuilder();

            // Columns are listed one per line. Each line ends in a comma except the last one
            // before FROM, which must have none or the statement will not parse.
            cadena.AppendLine("SELECT ");
            cadena.AppendLine("art_id, ");
            cadena.AppendLine("art_codigo, ");
            cadena.AppendLine("art_codigoalterno, ");
            cadena.AppendLine("art_nombre, ");
            cadena.AppendLine("art_infoadicional, ");
            cadena.AppendLine("art_etiquetalibre, ");
            cadena.AppendLine("art_idpresentacioncompra, ");
            cadena.AppendLine("art_factor, ");
            cadena.AppendLine("art_idum, ");
            cadena.AppendLine("art_idum2, ");
            cadena.AppendLine("art_idmoneda, ");
            cadena.AppendLine("art_idmarca, ");
            cadena.AppendLine("art_catclaveprodserv, ");
            cadena.AppendLine("art_idfiltro1, ");
            cadena.AppendLine("art_idfiltro2, ");
            cadena.AppendLine("art_idcla3, ");
            cadena.AppendLine("art_tiempo, ");
            cadena.AppendLine("art_idareaproduccion, ");
            cadena.AppendLine("art_idtiporecurso, ");
            cadena.AppendLine("art_combo, ");
            cadena.AppendLine("art_combogrupo, ");
            cadena.AppendLine("art_comboreceta, ");
            cadena.AppendLine("art_paquete, ");
            cadena.AppendLine("art_idpater, ");
            cadena.AppendLine("art_oferta, ");
            cadena.AppendLine("art_envase, ");
            cadena.AppendLine("art_mismopreciosucursales, ");
            cadena.AppendLine("art_comisionable, ");
            cadena.AppendLine("art_favorito, ");
            cadena.AppendLine("art_variantes, ");
            cadena.AppendLine("art_observaciones, ");
            cadena.AppendLine("art_mismacomision, ");
            cadena.AppendLine("art_mismof2, ");
            cadena.AppendLine("art_mismof3, ");
            cadena.AppendLine("art_mismof4, ");
            cadena.AppendLine("art_mismoporcientoespecial, ");
            cadena.AppendLine("art_idredondeo, ");
            cadena.AppendLine("art_venderenm2, ");
            cadena.AppendLine("art_matpeligroso, ");
            cadena.AppendLine("art_catmatpeligroso, ");
            cadena.AppendLine("art_cattipomateria, ");
            cadena.AppendLine("art_catembalaje, ");
            cadena.AppendLine("art_catfraccionarancelaria, ");
            cadena.AppendLine("art_pesoenkg, ");
            cadena.AppendLine("art_dimensiones, ");
            cadena.AppendLine("art_idumaduana, ");
            cadena.AppendLine("art_cantidadaduana, ");
            cadena.AppendLine("art_etiquetas, ");
            cadena.AppendLine("art_venderpor, ");
            cadena.AppendLine("art_status, ");
            cadena.AppendLine("mar_nombre, ");
            cadena.AppendLine("mon_descripcion, ");
            // Both classification tables use the same column names, so their fields are aliased
            // art_cla1, art_cla2 and cla2_ to stay apart in the result.
            cadena.AppendLine("cla1.fil_nombre AS art_cla1, ");
            cadena.AppendLine("cla2.fil_nombre AS art_cla2, ");
            cadena.AppendLine("cla2.fil_activoenventa AS cla2_activoenventa, ");
            cadena.AppendLine("cla2.fil_idobjetoimpuesto AS cla2_idobjetoimpuesto, ");
            cadena.AppendLine("cla2.fil_margenutilidad AS cla2_margenutilidad, ");
            // zzunidadesdemedida is joined three times, as umc, um and um2. The umc and um2
            // columns get aliases so their names do not clash with um, whose columns keep their
            // own names.
            cadena.AppendLine("umc.um_descripcion AS umc_descripcion, ");
            cadena.AppendLine("umc.um_impresion AS umc_impresion, ");
            cadena.AppendLine("umc.um_clavesat AS umc_clavesat,  ");
            cadena.AppendLine("um.um_descripcion, ");
            cadena.AppendLine("um.um_impresion, ");
            cadena.AppendLine("um.um_clavesat, ");
            cadena.AppendLine("um2.um_impresion AS um_impresion2, ");
            cadena.AppendLine("uma.cat_clave AS uma_clave, ");
            cadena.AppendLine("pre.spre_tipocambio, ");
            cadena.AppendLine("pre.spre_costopresentacion, ");
            cadena.AppendLine("pre.spre_costounidad, ");
            cadena.AppendLine("pre.spre_costopresentacionm1, ");
            cadena.AppendLine("pre.spre_costounidadm1, ");
            cadena.AppendLine("pre.spre_margen, ");
            cadena.AppendLine("pre.spre_precio, ");
            cadena.AppendLine("pre.spre_preciom1, ");
            cadena.AppendLine("pre.spre_precionuevo, ");
            cadena.AppendLine("pre.spre_precionuevom1, ");
            cadena.AppendLine("pre.spre_descuento, ");
            // spre_marcado is returned, but neither loader copies it into a property.
            // BuscarArticulosMarcados filters on it.
            cadena.AppendLine("pre.spre_marcado, ");
            cadena.AppendLine("pre.spre_factor1, ");
            cadena.AppendLine("pre.spre_factor2, ");
            cadena.AppendLine("pre.spre_factor3, ");
            cadena.AppendLine("pre.spre_factor4 ");
            // All joins are INNER. An article is left out entirely when it has no price row for
            // the requested branch and schedule, or when any of its unit, customs unit, currency,
            // brand or classification rows is missing.
            cadena.AppendLine("FROM zzarticulos ");
            cadena.AppendLine("INNER JOIN zzunidadesdemedida umc ");
            cadena.AppendLine("ON art_idpresentacioncompra = umc.um_id ");
            cadena.AppendLine("INNER JOIN zzunidadesdemedida um ");
            cadena.AppendLine("ON art_idum = um.um_id ");
            cadena.AppendLine("INNER JOIN zzunidadesdemedida um2 ");
            cadena.AppendLine("ON art_idum2 = um2.um_id ");
            cadena.AppendLine("INNER JOIN catunidadaduana uma ");
            cadena.AppendLine("ON art_idumaduana = uma.cat_id ");
            cadena.AppendLine("INNER JOIN zzmonedas ");
            cadena.AppendLine("ON art_idmoneda = mon_id ");
            cadena.AppendLine("INNER JOIN zzmarcas ");
            cadena.AppendLine("ON art_idmarca = mar_id ");
            cadena.AppendLine("INNER JOIN zzsucursalespreciosarticulos pre ");
            cadena.AppendLine("ON spre_idarticulo = art_id ");
            cadena.AppendLine("INNER JOIN zzarticulosclasificacion1 cla1 ");
            cadena.AppendLine("ON art_idfiltro1 = cla1.fil_id ");
            cadena.AppendLine("INNER JOIN zzarticulosclasificacion2 cla2 ");
            cadena.AppendLine("ON art_idfiltro2 = cla2.fil_id ");
            // Both ids are ints written straight into the text, so only numbers reach the WHERE.
            cadena.AppendFormat("WHERE spre_idsucursal = {0} ", idsucursal).AppendLine();
            cadena.AppendFormat("AND spre_idhorario = {0} ", idhorario).AppendLine();
            // When statuss is false, inactive articles are returned too. LeerArticulo and
            // LeerArticulos rely on this to load an article by id whatever its status. The search
            // methods pass true.
            string cadenaStatus = statuss ? "AND art_status = 1 " : string.Empty;
            cadena.AppendLine(cadenaStatus);

            return cadena.ToString();
        }

        public DataTable BuscarArticulos(string letra, int idsucursal, int idhorario, bool alterno, bool ocultarpaquetes, int tipobusqueda, bool limite, int inicio, int tamanio)
        {
            // tipobusqueda 2 starts in prefix mode. Every other value starts in contains mode and
            // may switch below.
            bool buscaexacta = tipobusqueda == 2;

            // Outside exact mode, a "+" as the first or last character switches to prefix
            // matching. It also strips every "+" in the text, not only the edge ones. Example:
            // "+coca++cola" becomes a prefix search for "cocacola", not a two-word search. The
            // text needs at least one character here, because Substring throws on an empty string.
            if (buscaexacta == false)
            {
                // Example: "coca+" gives "c" as the first character and "+" as the last part, so
                // the search switches to prefix mode for "coca". Contains is used because the last
                // part can carry trailing spaces: "coca+ " yields "+ ". Text made only of spaces
                // also throws, because its trimmed length is 0 and Substring receives -1.
                string primero = letra.Substring(0, 1);
                string ultimo = letra.Substring(letra.Trim().Length - 1);
                if (primero.Contains("+") || ultimo.Contains("+"))
                {
                    buscaexacta = true;
                    letra = letra.Replace("+", string.Empty);
                }
            }

            // Escaping happens after the "+" handling and before the split. Doubled quotes contain
            // no "+", so they cannot create or break a "++" separator. LIKE wildcards such as %
            // and _ in the text are not escaped and still act as patterns.
            letra = EscaparSql(letra);

            // Holds the words to match. It gets a single entry when the text has no "++".
            List<string> arregloLetras = new List<string>();

            // "++" splits the text into words. It survives only when no edge "+" was found, or
            // when tipobusqueda is 2 and the plus signs were never stripped. RemoveEmptyEntries
            // drops empty pieces between repeated separators.
            if (letra.Contains("++"))
            {
                string[] stringSeparator = new string[] { "++" };
                // Example: "leche++++entera" splits into "leche" and "entera", because the empty
                // piece between the two separators is dropped.
                string[] par = letra.Split(stringSeparator, StringSplitOptions.RemoveEmptyEntries);

                foreach (string p in par)
                {
                    arregloLetras.Add(p);
                }
            }
            else
            {
                arregloLetras.Add(letra);
            }

            // Passing true limits results to active articles at that branch and schedule.
            string cadena = BuscarBase(idsucursal, idhorario, true);
            if (ocultarpaquetes)
            {
                // Added before the text conditions. All the conditions are joined with AND, so
                // their order does not change the result.
                cadena += " AND art_paquete = 0 ";
            }

            // In multi-word mode only the name is searched, and every word must appear anywhere in
            // it. Codes, the alternate code and the prefix/contains choice are ignored. Example:
            // "leche++entera" adds art_nombre LIKE '%leche%' AND art_nombre LIKE '%entera%'.
            if (letra.Contains("++"))
            {
                foreach (var val in arregloLetras)
                {
                    cadena += " AND art_nombre LIKE '%" + val + "%' ";
                }
            }
            else
            {
                // Prefix mode anchors the match at the start of the code, alternate code or name.
                // Contains mode below matches the text anywhere.
                if (buscaexacta)
                {
                    // The parentheses keep the OR choices together, so the AND conditions before
                    // them apply to every alternative. Without them, an article matched only by
                    // name would skip the status, branch and package conditions.
                    cadena += " AND (art_codigo LIKE '" + letra + "%' ";
                    if (alterno)
                    {
                        // The alternate code is searched only when alterno is true, in prefix mode
                        // and in contains mode alike.
                        cadena += " OR art_codigoalterno LIKE '" + letra + "%' ";
                    }
                    cadena += " OR art_nombre LIKE '" + letra + "%') ";
                }
                else
                {
                    // Example: "cola" in contains mode matches both "coca cola" and "colador",
                    // while prefix mode matches only "colador".
                    cadena += " AND (art_codigo LIKE '%" + letra + "%' ";
                    if (alterno)
                    {
                        cadena += " OR art_codigoalterno LIKE '%" + letra + "%' ";
                    }
                    cadena += " OR art_nombre LIKE '%" + letra + "%') ";
                }
            }

            cadena += " ORDER BY art_nombre ASC ";
            if (limite)
            {
                // inicio and tamanio work as in LeerArticulos: a row offset and a page size.
                cadena += " OFFSET " + inicio.ToString()+ " ROWS ";
                cadena += " FETCH NEXT " + tamanio.ToString()+ " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Exact equality on code, optionally the alternate code, or the full name. There is no
        /// ORDER BY and no paging.
        /// </summary>
        public DataTable BuscarArticulosExacto(string Letra, int idsucursal, int idhorario, bool Alterno, bool ocultarpaquetes)
        {
            // Escaped once and reused in all three comparisons.
            Letra = EscaparSql(Letra);
            string cadena = BuscarBase(idsucursal, idhorario, true);
            // Plain equality, so whether case matters follows the column collation. A partial code
            // does not match.
            cadena += " AND (art_codigo = '" + Letra + "' ";
            if (Alterno)
            {
                cadena += " OR art_codigoalterno = '" + Letra + "' ";
            }
            cadena += " OR art_nombre = '" + Letra + "') ";
            if (ocultarpaquetes)
            {
                // This condition follows the closing parenthesis, so it applies whichever column
                // matched.
                cadena += " AND art_paquete = 0 ";
            }
            return ClassC.LeerTablaLocal(cadena);
        }

        public DataTable BuscarArticulosMarcados(int idsucursal, int idhorario, bool ocultarpaquetes, bool limite, int inicio, int tamanio)
        {
            // spre_marcado is a flag on the branch price row, so an article can be marked at one
            // branch and not at another.
            string cadena = BuscarBase(idsucursal, idhorario, true);
            cadena += " AND spre_marcado = 1 ";
            if (ocultarpaquetes)
            {
                cadena += " AND art_paquete = 0 ";
            }
            cadena += " ORDER BY art_nombre ASC ";
            if (limite)
            {
                cadena += " OFFSET " + inicio.ToString() + " ROWS ";
                cadena += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Any active article with that parent is returned, whether or not it is flagged as a
        /// package.
        /// </summary>
        public DataTable BuscarArticulosPaquetes(int idsucursal, int idhorario, int IdPater)
        {
            // No package hiding and no paging. The rows are sorted by name.
            string cadena = BuscarBase(idsucursal, idhorario, true);
            cadena += " AND art_idpater = " + IdPater.ToString();
            cadena += " ORDER BY art_nombre ASC ";
            return ClassC.LeerTablaLocal(cadena);
        }

        public DataTable BuscarArticulosMatriz(int idsucursal, int idhorario, string idarticulos, bool limite, int inicio, int tamanio)
        {
            // Passing true restricts to active articles, while LeerArticulos, given the same ids,
            // also returns inactive ones.
            string cadena = BuscarBase(idsucursal, idhorario, true);
            // ListaIds drops the non-numeric parts of idarticulos before they reach the IN list.
            cadena += " AND art_id IN(" + ListaIds(idarticulos) + ") ";
            cadena += " ORDER BY art_nombre ASC ";
            if (limite)
            {
                cadena += " OFFSET " + inicio.ToString() + " ROWS ";
                cadena += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(cadena);
        }

        public DataTable LeerArticulosFiltrados(int IdFiltro1, int IdFiltro2, int FiltroSeleccionado, bool Moneda2, int IdMoneda2, int idsucursal, int idhorario, bool ocultarpaquetes, bool limite, int inicio,int tamanio)
        {
            // Active articles only, at the given branch and schedule.
            string cadena = BuscarBase(idsucursal, idhorario, true);

            // 1 filters by the first classification only, and 2 by both. Any other value applies
            // no classification filter.
            switch (FiltroSeleccionado)
            {
                case 1:
                    cadena = cadena + " AND art_idfiltro1 = " + IdFiltro1.ToString();
                    break;
                // Case 2 always repeats the first classification, so this method offers no filter
                // on the second classification alone.
                case 2:
                    cadena = cadena + " AND art_idfiltro1 = " + IdFiltro1.ToString();
                    cadena = cadena + " AND art_idfiltro2 = " + IdFiltro2.ToString();
                    break;
            }

            // The currency filter applies only when Moneda2 is set.
            if (Moneda2)
            {
                // Example: Moneda2 true with IdMoneda2 2 keeps only articles whose art_idmoneda is
                // 2.
                cadena = cadena + " AND art_idmoneda = " + IdMoneda2.ToString();
            }
            if (ocultarpaquetes)
            {
                cadena += " AND art_paquete = 0 ";
            }
            cadena += " ORDER BY art_nombre ASC ";
            if (limite)
            {
                cadena += " OFFSET " + inicio.ToString() + " ROWS ";
                cadena += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(cadena);
        }

        public DataTable LeerArticulosFiltradosListaPrecios(int idcla1, int idcla2, int FiltroSeleccionado, string IdsArticulos, int idsucursal, int idhorario, bool ocultarpaquetes)
        {
            // Same classification switch as LeerArticulosFiltrados, but with no currency filter
            // and no paging.
            string cadena = BuscarBase(idsucursal, idhorario, true);

            switch (FiltroSeleccionado)
            {
                case 1:
                    cadena = cadena + " AND art_idfiltro1 = " + idcla1.ToString();
                    break;
                case 2:
                    cadena = cadena + " AND art_idfiltro1 = " + idcla1.ToString();
                    cadena = cadena + " AND art_idfiltro2 = " + idcla2.ToString();
                    break;
            }

            // The id list is combined with the classification filter, not used instead of it. An
            // empty string adds no id condition.
            if (IdsArticulos.Length > 0)
            {
                cadena = cadena + " AND art_id IN(" + ListaIds(IdsArticulos) + ") ";
            }
            if (ocultarpaquetes)
            {
                cadena += " AND art_paquete = 0 ";
            }
            cadena += " ORDER BY art_nombre ASC ";
            return ClassC.LeerTablaLocal(cadena);
        }

        public DataTable LeerArticulosDeMarca(int IdMarca, int idsucursal, int idhorario, bool ocultarpaquetes, bool limite, int inicio, int tamanio)
        {
            string cadena = BuscarBase(idsucursal, idhorario, true);
            // The brand id is an int written straight into the condition.
            cadena = cadena + " AND art_idmarca = " + IdMarca.ToString();
            if (ocultarpaquetes)
            {
                cadena += " AND art_paquete = 0 ";
            }
            cadena += " ORDER BY art_nombre ASC ";

            if (limite)
            {
                cadena += " OFFSET " + inicio.ToString() + " ROWS ";
                cadena += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(cadena);
        }

        public DataTable LeerArticulosDeProveedor(int idproveedor, int idsucursal, bool ocultarpaquetes, bool limite, int inicio, int tamanio)
        {
            // The column list copies BuscarBase's by hand, so a column added there does not appear
            // here unless it is added to both lists.
            string cadena = "SELECT ";
            cadena += "art_id, ";
            cadena += "art_codigo, ";
            cadena += "art_codigoalterno, ";
            cadena += "art_nombre, ";
            cadena += "art_infoadicional, ";
            cadena += "art_etiquetalibre, ";
            cadena += "art_idpresentacioncompra, ";
            cadena += "art_factor, ";
            cadena += "art_idum, ";
            cadena += "art_idum2, ";
            cadena += "art_idmoneda, ";
            cadena += "art_idmarca, ";
            cadena += "art_catclaveprodserv, ";
            cadena += "art_idfiltro1, ";
            cadena += "art_idfiltro2, ";
            cadena += "art_tiempo, ";
            cadena += "art_idareaproduccion, ";
            cadena += "art_idtiporecurso, ";
            cadena += "art_combo, ";
            cadena += "art_combogrupo, ";
            cadena += "art_comboreceta, ";
            cadena += "art_paquete, ";
            cadena += "art_idpater, ";
            cadena += "art_oferta, ";
            cadena += "art_envase, ";
            cadena += "art_mismopreciosucursales, ";
            cadena += "art_comisionable, ";
            cadena += "art_favorito, ";
            cadena += "art_variantes, ";
            cadena += "art_observaciones, ";
            cadena += "art_mismacomision, ";
            cadena += "art_mismof2, ";
            cadena += "art_mismof3, ";
            cadena += "art_mismof4, ";
            cadena += "art_mismoporcientoespecial, ";
            cadena += "art_idredondeo, ";
            cadena += "art_venderenm2, ";
            cadena += "art_matpeligroso, ";
            cadena += "art_catmatpeligroso, ";
            cadena += "art_cattipomateria, ";
            cadena += "art_catembalaje, ";
            cadena += "art_catfraccionarancelaria, ";
            cadena += "art_pesoenkg, ";
            cadena += "art_dimensiones, ";
            cadena += "art_idumaduana, ";
            cadena += "art_cantidadaduana, ";
            cadena += "art_etiquetas, ";
            cadena += "art_venderpor, ";
            cadena += "art_status, ";
            cadena += "mar_nombre, ";
            cadena += "mon_descripcion, ";
            cadena += "cla1.fil_nombre AS art_cla1, ";
            cadena += "cla2.fil_nombre AS art_cla2, ";
            cadena += "umc.um_descripcion AS umc_descripcion, ";
            cadena += "umc.um_impresion AS umc_impresion, ";
            cadena += "umc.um_clavesat AS umc_clavesat,  ";
            cadena += "um.um_descripcion, ";
            cadena += "um.um_impresion, ";
            cadena += "um.um_clavesat, ";
            cadena += "um2.um_impresion AS um_impresion2, ";
            cadena += "uma.cat_clave AS uma_clave, ";
            cadena += "pre.spre_tipocambio, ";
            cadena += "pre.spre_costopresentacion, ";
            cadena += "pre.spre_costounidad, ";
            cadena += "pre.spre_costopresentacionm1, ";
            cadena += "pre.spre_costounidadm1, ";
            cadena += "pre.spre_margen, ";
            cadena += "pre.spre_precio, ";
            cadena += "pre.spre_preciom1, ";
            cadena += "pre.spre_precionuevo, ";
            cadena += "pre.spre_precionuevom1, ";
            cadena += "pre.spre_marcado ";
            cadena += "FROM zzarticulos ";
            // The supplier link table is joined on the article id, and artp_idproveedor below
            // picks the supplier.
            cadena += "INNER JOIN zzarticulosproveedores ";
            cadena += "ON art_id = artp_idarticulo ";
            cadena += "INNER JOIN zzunidadesdemedida umc ";
            cadena += "ON art_idpresentacioncompra = umc.um_id ";
            cadena += "INNER JOIN zzunidadesdemedida um ";
            cadena += "ON art_idum = um.um_id ";
            cadena += "INNER JOIN zzunidadesdemedida um2 ";
            cadena += "ON art_idum2 = um2.um_id ";
            cadena += "INNER JOIN catunidadaduana uma ";
            cadena += "ON art_idumaduana = uma.cat_id ";
            cadena += "INNER JOIN zzmonedas ";
            cadena += "ON art_idmoneda = mon_id ";
            cadena += "INNER JOIN zzmarcas ";
            cadena += "ON art_idmarca = mar_id ";
            cadena += "INNER JOIN zzsucursalespreciosarticulos pre ";
            cadena += "ON spre_idarticulo = art_id ";
            cadena += "INNER JOIN zzarticulosclasificacion1 cla1 ";
            cadena += "ON art_idfiltro1 = cla1.fil_id ";
            cadena += "INNER JOIN zzarticulosclasificacion2 cla2 ";
            cadena += "ON art_idfiltro2 = cla2.fil_id ";
            // Unlike the shared query, this one always uses time schedule 1 and only active
            // articles. It selects fewer columns than BuscarBase, with no art_idcla3, discount,
            // factors or extra cla2 fields, so its rows cannot feed the full constructor. An
            // article appears once for each of its rows linked to the supplier.
            cadena += "WHERE art_status = 1 ";
            cadena += " AND spre_idhorario = 1 ";
            cadena += " AND spre_idsucursal = " + idsucursal.ToString();
            cadena += " AND artp_idproveedor = " + idproveedor.ToString();
            if (ocultarpaquetes)
            {
                cadena += " AND art_paquete = 0 ";
            }
            cadena += " ORDER BY art_nombre ASC ";
            if (limite)
            {
                cadena += " OFFSET " + inicio.ToString() + " ROWS ";
                cadena += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(cadena);
        }

        public DataTable LeerArticulosReportePorAlmacen(int IdFiltro1, int IdFiltro2, int FiltroSeleccionado, string IdsArticulos, string orden, bool ocultarpaquetes)
        {
            // Six columns and two joins, with no branch price row, so articles appear whether or
            // not they have prices anywhere.
            string cadena = "SELECT ";
            cadena += "art_id, ";
            cadena += "art_codigo, ";
            cadena += "art_codigoalterno, ";
            cadena += "art_nombre, ";
            cadena += "mar_nombre, ";
            cadena += "mon_descripcion ";
            cadena += "FROM zzarticulos ";
            cadena += "INNER JOIN zzmonedas ";
            cadena += "ON art_idmoneda = mon_id ";
            cadena += "INNER JOIN zzmarcas ";
            cadena += "ON art_idmarca = mar_id ";
            // Active articles only. The filters below are appended with AND.
            cadena += "WHERE art_status = 1 ";

            // 1 filters by the first classification and 2 by both. Values of 0 or less fall to
            // the id list instead, and values above 2 add neither.
            if (FiltroSeleccionado > 0)
            {
                switch (FiltroSeleccionado)
                {
                    case 1:
                        cadena = cadena + " AND art_idfiltro1 = " + IdFiltro1.ToString();
                        break;
                    case 2:
                        cadena = cadena + " AND art_idfiltro1 = " + IdFiltro1.ToString();
                        cadena = cadena + " AND art_idfiltro2 = " + IdFiltro2.ToString();
                        break;
                }
            }
            else
            {
                // A null IdsArticulos throws here when FiltroSeleccionado is 0 or less.
                if (IdsArticulos.Length > 0)
                {
                    cadena = cadena + " AND art_id IN(" + ListaIds(IdsArticulos) + ") ";
                }
            }
            if (ocultarpaquetes)
            {
                cadena += " AND art_paquete = 0 ";
            }
            // Without "A-Z" the query has no ORDER BY, so row order is whatever the server
            // returns.
            if (orden == "A-Z")
            {
                cadena += " ORDER BY art_nombre ASC ";
            }
            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Exact match on code or alternate code among active articles, returning only the sale
        /// price for that branch and schedule.
        /// </summary>
        public DataTable BuscarArticulosVerificadorPrecio(string letra, int idsucursal, int idhorario)
        {
            string cadena = "SELECT ";
            cadena += "art_id, ";
            cadena += "art_codigo, ";
            cadena += "art_codigoalterno, ";
            cadena += "art_nombre, ";
            // spre_precio is the only price column returned. Costs and the other article fields
            // are left out.
            cadena += "pre.spre_precio ";
            cadena += "FROM zzarticulos ";
            cadena += "INNER JOIN zzsucursalespreciosarticulos pre ";
            cadena += "ON spre_idarticulo = art_id ";
            cadena += "WHERE art_status = 1 ";
            cadena = cadena + " AND spre_idsucursal = " + idsucursal.ToString();
            cadena = cadena + " AND spre_idhorario = " + idhorario.ToString();
            // The text is escaped separately for each of the two comparisons, and both use
            // equality, so partial codes do not match.
            cadena = cadena +  " AND (art_codigo = '" + EscaparSql(letra) + "' ";
            cadena = cadena + " OR art_codigoalterno = '" + EscaparSql(letra) + "') ";
            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// The id goes through ListaIds so that only numeric text reaches the script. Example: "15"
        /// stays "15".
        /// </summary>
        public string InsertArticulosCodigos(string idarticulo, string codigo)
        {
            // Returns script text for one extra code. LeerArticuloCodigos and the two extra-code
            // lookups read this table.
            return string.Format(
                    "INSERT articuloscodigos " +
                    "(artc_idarticulo, " +
                    "artc_codigo) " +
                    "VALUES " +
                    "(" +
                    "{0}, " +
                    "'{1}' " +
                    ");" + Environment.NewLine,
                    ListaIds(idarticulo), 
                    EscaparSql(codigo));
        }

        public string DeleteArticuloCodigos(int idarticulo)
        {
            // Removes every extra code of the article, so replacing the codes takes this delete
            // followed by one insert per code.
            return string.Format(
                "DELETE FROM articuloscodigos " +
                "WHERE artc_idarticulo = {0};" + Environment.NewLine,
                idarticulo);
        }

        /// <summary>
        /// Extra codes of one article, alphabetical.
        /// </summary>
        public DataTable LeerArticuloCodigos(int idarticulo)
        {

            string cadena = "SELECT ";
            cadena += "artc_codigo ";
            cadena += "FROM articuloscodigos ";
            cadena += "WHERE artc_idarticulo = " + idarticulo.ToString();
            // The trailing semicolon ends the single statement.
            cadena += " ORDER BY artc_codigo ASC; ";
            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// No DISTINCT, so an article appears once for each matching code. Example: codes "AB1" and
        /// "AB2" both match "AB" and give two rows for the same article.
        /// </summary>
        public DataTable LeerIdArticulosCodigoExtra(string codigo)
        {
            string cadena = "SELECT ";
            cadena += "artc_idarticulo ";
            cadena += "FROM articuloscodigos ";
            // Contains match on extra codes. Only quotes are escaped, so % and _ in the code still
            // act as LIKE wildcards.
            cadena += "WHERE artc_codigo LIKE '%" + EscaparSql(codigo) + "%'";
            return ClassC.LeerTablaLocal(cadena);
        }

        public string LeerIdArticulosCodigoExtraLista(string codigo)
        {
            // Same "0" seed as the attribute list, so the result can go straight into IN(...) even
            // when no extra code matches.
            string cadena = "0";
            // Runs the contains match above, so the list can hold the same id twice. That does no
            // harm inside IN(...).
            DataTable dt = LeerIdArticulosCodigoExtra(codigo);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Each id is parsed to an int and written back, so only digits and a sign
                    // reach the list.
                    int IdArticulo = Convert.ToInt32(dr["artc_idarticulo"]);
                    cadena = cadena + "," + IdArticulo.ToString();
                }
            }
            return cadena;
        }

        /// <summary>
        /// No status filter, so inactive packages of the article are included.
        /// </summary>
        public DataTable LeerIdPaqs(int idarticulo)
        {
            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine("SELECT ");
            cadena.AppendLine("art_id ");
            cadena.AppendLine("FROM zzarticulos ");
            // The id is an int formatted into the text.
            cadena.AppendFormat("WHERE art_idpater = {0} ", idarticulo).AppendLine();

            return ClassC.LeerTablaLocal(cadena.ToString());
        }

        /// <summary>
        /// idtemp is written unquoted. It can therefore be a literal number or the name of a script
        /// variable declared earlier in the same batch. idcompra is a string but is also written
        /// unquoted, so it must hold numeric text.
        /// </summary>
        public string InsertArticuloInventarioPendiente(string idtemp, int idsucursal, int idterminal, int idusuario, DateTime fecha, int idticket, int idticketcancel, int idfactura, string factura, int idcotizacion, string idcompra, int idinventario, int idtraspasoentrada, int idtraspasosalida, string compraumc, string compracontenido, string compraumv, string compramoneda, string compracosto, string compracostoant, string ventaprecio, int idescala, string escala, string escalaprecio, int idmovimiento, string movimiento, int idarticuloafectado, string articuloafectado, int idalmacen, string cantidad, string cantidad2, string um2, int restar)
        {
            // Unlike the other pending-stock builders, this one emits no SET and has no
            // art_ventaprecioant column. articuloafectado has its quotes doubled inline, so a null
            // value throws, while the fields passed through EscaparSql accept null.
            return string.Format(
            "INSERT articulosinventariopendiente " +
            "(art_idtemp, " +
            "art_idsucursal, " +
            "art_idterminal, " +
            "art_idusuario, " +
            "art_fecha, " +
            "art_idticket, " +
            "art_idticketcancel, " +
            "art_idfactura, " +
            "art_factura, " +
            "art_idcotizacion, " +
            "art_idcompra, " +
            "art_idinventario, " +
            "art_idtraspasoentrada, " +
            "art_idtraspasosalida, " +
            "art_compraumc, " +
            "art_compracontenido, " +
            "art_compraumv, " +
            "art_compramoneda, " +
            "art_compracosto, " +
            "art_compracostoant, " +
            "art_ventaprecio, " +
            "art_idescala, " +
            "art_escala, " +
            "art_escalaprecio, " +
            "art_idmovimiento, " +
            "art_movimiento, " +
            "art_idarticulo, " +
            "art_articulo, " +
            "art_idalmacen, " +
            "art_cantidad, " +
            "art_cantidad2, " +
            "art_um2, " +
            "art_restar) " +
            "VALUES " +
            "(" +
            "{0}, " +
            "{1}, " +
            "{2}, " +
            "{3}, " +
            "'{4}', " +
            "{5}, " +
            "{6}, " +
            "{7}, " +
            "'{8}', " +
            "{9}, " +
            "{10}, " +
            "{11}, " +
            "{12}, " +
            "{13}, " +
            "'{14}', " +
            "'{15}', " +
            "'{16}', " +
            "'{17}', " +
            "'{18}', " +
            "'{19}', " +
            "'{20}', " +
            "{21}, " +
            "'{22}', " +
            "'{23}', " +
            "{24}, " +
            "'{25}', " +
            "{26}, " +
            "'{27}', " +
            "{28}, " +
            "'{29}', " +
            "'{30}', " +
            "'{31}', " +
            "{32} " +
            ");" + Environment.NewLine,
            idtemp,
            idsucursal,
            idterminal,
            idusuario,
            fecha.ToString("yyyy-MM-dd HH:mm:ss"),
            idticket,
            idticketcancel,
            idfactura,
            EscaparSql(factura),
            idcotizacion,
            idcompra,
            idinventario,
            idtraspasoentrada,
            idtraspasosalida,
            EscaparSql(compraumc),
            EscaparSql(compracontenido),
            EscaparSql(compraumv),
            EscaparSql(compramoneda),
            EscaparSql(compracosto),
            EscaparSql(compracostoant),
            EscaparSql(ventaprecio),
            idescala,
            EscaparSql(escala),
            EscaparSql(escalaprecio),
            idmovimiento,
            EscaparSql(movimiento),
            idarticuloafectado,
            articuloafectado.Replace("'", "''"),
            idalmacen,
            EscaparSql(cantidad),
            EscaparSql(cantidad2),
            EscaparSql(um2),
            restar
                );
        }

        /// <summary>
        /// Builds the pending-stock script for the lines of a charged ticket. It returns one
        /// DECLARE followed by one SET plus INSERT pair per written row.
        /// </summary>
        public string InsertArticuloInventarioPendienteEnCobrar(int idticket, int idsucursal, int idterminal, int idusuario, bool ismoneda2, DateTime fecha, int idmovimiento, string movimiento, int restar, DataTable dtTD, string tipoticket, bool inventarioespecial)
        {
            //Variables compartidas
            int idticketcancel = 0;
            // None of these references changes in the loop, so every row written for the ticket
            // carries 0 or an empty string in them.
            int idfactura = 0;
            string factura = string.Empty;
            int idcotizacion = 0;
            int idcompra = 0;
            int idinventario = 0;
            int idtraspasoentrada = 0;
            int idtraspasosalida = 0;
            string compraumc = string.Empty;
            string compracontenido = string.Empty;
            string compraumv = string.Empty;
            string compramoneda = string.Empty;
            string compracosto = string.Empty;
            string compracostoant = string.Empty;

            //Variables en loop
            string ventaprecio = string.Empty;
            // Reset to "0" on every row, so this builder never records an earlier price.
            string ventaprecioant = "0";
            int idescala = 0;
            string escala = string.Empty;
            string escalaprecio = string.Empty;
            int idarticulo = 0;
            string articulo = string.Empty;
            decimal cantidad = 0;
            decimal cantidad2 = 0;
            string um2 = string.Empty;
            // These four are assigned on every pass before they are used.
            int idalmacenventa;
            int idalmacenespecial;
            decimal cantidadventa;
            decimal cantidadespecial;
            // Every pending-stock builder in this class declares a variable of this same name. Two
            // of their outputs cannot be joined into one batch unless one DECLARE is removed.
            string variable = "@idtempinv";
            // The variable is declared once, at the head of the script, and reused for every row.
            // T-SQL rejects a second DECLARE of the same name in one batch, so the per-row helper
            // must never declare it again.
            string sql = ClassC.VariableDeclararSql(variable, "INT");

            // A null dtTD throws here. Each row must carry every ctd_ column read below.
            foreach (DataRow dr in dtTD.Rows)
            {
                // The price column's text as the DataRow renders it, not a number formatted here.
                ventaprecio = dr["ctd_artprecio"].ToString();
                ventaprecioant = "0";
                idescala = Convert.ToInt32(dr["ctd_idescalaprecio"]);
                escala = dr["ctd_escalaprecio"].ToString();
                string precio1 = dr["ctd_preciom1"].ToString();
                string precio2 = dr["ctd_preciom2"].ToString();
                // The tier price recorded follows the currency the ticket was charged in:
                // ctd_preciom2 when ismoneda2 is set, otherwise ctd_preciom1.
                escalaprecio = ismoneda2 ? precio2 : precio1;
                idarticulo = Convert.ToInt32(dr["ctd_idarticulo"]);
                // Quotes are doubled here because the insert helper writes articulo without
                // escaping it.
                articulo = dr["ctd_descripcion"].ToString().Replace("'", "''");
                cantidad = Convert.ToDecimal(dr["ctd_cantidad"]);
                // Contains is case-sensitive and matches anywhere in tipoticket. Example: for a
                // line of 5 units on a ticket type containing "APARTADO", the quantity becomes 0.
                // With inventarioespecial that means no row at all; otherwise it means one row of
                // 0.
                if (tipoticket.Contains("APARTADO"))
                {
                    cantidad = 0;
                }
                // cantidad2 keeps its ticket value outside special mode. Special mode zeroes it
                // below.
                cantidad2 = Convert.ToDecimal(dr["ctd_cantidad2"]);
                um2 = dr["ctd_artumvimpre2"].ToString();
                // Both warehouse ids are read on every line, even when only one of them is used.
                idalmacenventa = Convert.ToInt32(dr["ctd_idalmacenventa"]);
                idalmacenespecial = Convert.ToInt32(dr["ctd_idalmacenespecial"]);
                cantidadventa = tipoticket.Contains("APARTADO") ? cantidad : Convert.ToDecimal(dr["ctd_cantidadventa"]);
                cantidadespecial = tipoticket.Contains("APARTADO") ? cantidad : Convert.ToDecimal(dr["ctd_cantidadespecial"]);

                // In special-inventory mode a ticket line can produce two pending rows. One is for
                // the sales warehouse and one for the special warehouse, and each is written only
                // when its quantity is above zero. The second quantity is zeroed for both.
                // Example: sales 3 and special 0 gives a single row for 3 units.
                if (inventarioespecial)
                {
                    cantidad2 = 0;
                    if (cantidadventa > 0)
                    {
                        // The decimal cantidadventa is passed on as is, and EnCobrarBase turns it
                        // into text.
                        sql += InsertArticuloInventarioPendienteEnCobrarBase(variable, idsucursal, idterminal, idusuario, fecha, idticket, idticketcancel, idfactura, factura, idcotizacion, idcompra, idinventario, idtraspasoentrada, idtraspasosalida, compraumc, compracontenido, compraumv, compramoneda, compracosto, compracostoant, ventaprecio, ventaprecioant, idescala, escala, escalaprecio, idmovimiento, movimiento, idarticulo, articulo, idalmacenventa, cantidadventa, cantidad2, um2, restar);
                    }
                    if (cantidadespecial > 0)
                    {
                        sql += InsertArticuloInventarioPendienteEnCobrarBase(variable, idsucursal, idterminal, idusuario, fecha, idticket, idticketcancel, idfactura, factura, idcotizacion, idcompra, idinventario, idtraspasoentrada, idtraspasosalida, compraumc, compracontenido, compraumv, compramoneda, compracosto, compracostoant, ventaprecio, ventaprecioant, idescala, escala, escalaprecio, idmovimiento, movimiento, idarticulo, articulo, idalmacenespecial, cantidadespecial, cantidad2, um2, restar);
                    }
                }
                else
                {
                    // Outside special mode there is always exactly one row per ticket line,
                    // against the sales warehouse with cantidadventa, even when that quantity is
                    // zero.
                    sql += InsertArticuloInventarioPendienteEnCobrarBase(variable, idsucursal, idterminal, idusuario, fecha, idticket, idticketcancel, idfactura, factura, idcotizacion, idcompra, idinventario, idtraspasoentrada, idtraspasosalida, compraumc, compracontenido, compraumv, compramoneda, compracosto, compracostoant, ventaprecio, ventaprecioant, idescala, escala, escalaprecio, idmovimiento, movimiento, idarticulo, articulo, idalmacenventa, cantidadventa, cantidad2, um2, restar);                   
                }
            }
            // With an empty dtTD, the script is just the DECLARE.
            return sql;
        }

        /// <summary>
        /// Returns the SET and the INSERT together, unlike InsertArticuloInventarioPendienteBase,
        /// which returns only the INSERT and leaves the SET to its callers.
        /// </summary>
        public string InsertArticuloInventarioPendienteEnCobrarBase(string idtempinvpen, int idsucursal, int idterminal, int idusuario, DateTime fecha, int idticket, int idticketcancel, int idfactura, string factura, int idcotizacion, int idcompra, int idinventario, int idtraspasoentrada, int idtraspasosalida, string compraumc, string compracontenido, string compraumv, string compramoneda, string compracosto, string compracostoant, string ventaprecio, string ventaprecioant, int idescala, string escala, string escalaprecio, int idmovimiento, string movimiento, int idarticulo, string articulo, int idalmacen, decimal cantidad, decimal cantidad2, string um2, int restar)
        {
            // The SET for the next temp id is joined into the format text itself, so every call
            // yields a self-contained SET plus INSERT pair. It is still only valid after the
            // variable has been declared. The articulo text goes in exactly as given, so callers
            // double its quotes first. The decimal quantities are quoted, but they are written in
            // the current culture's number format.
            return string.Format(
            SiguienteIdTempInventarioPendienteNew(idtempinvpen) +
            "INSERT articulosinventariopendiente " +
            "(art_idtemp, " +
            "art_idsucursal, " +
            "art_idterminal, " +
            "art_idusuario, " +
            "art_fecha, " +
            "art_idticket, " +
            "art_idticketcancel, " +
            "art_idfactura, " +
            "art_factura, " +
            "art_idcotizacion, " +
            "art_idcompra, " +
            "art_idinventario, " +
            "art_idtraspasoentrada, " +
            "art_idtraspasosalida, " +
            "art_compraumc, " +
            "art_compracontenido, " +
            "art_compraumv, " +
            "art_compramoneda, " +
            "art_compracosto, " +
            "art_compracostoant, " +
            "art_ventaprecio, " +
            "art_ventaprecioant, " +
            "art_idescala, " +
            "art_escala, " +
            "art_escalaprecio, " +
            "art_idmovimiento, " +
            "art_movimiento, " +
            "art_idarticulo, " +
            "art_articulo, " +
            "art_idalmacen, " +
            "art_cantidad, " +
            "art_cantidad2, " +
            "art_um2, " +
            "art_restar) " +
            "VALUES " +
            "(" +
            "{0}, " +
            "{1}, " +
            "{2}, " +
            "{3}, " +
            "'{4}', " +
            "{5}, " +
            "{6}, " +
            "{7}, " +
            "'{8}', " +
            "{9}, " +
            "{10}, " +
            "{11}, " +
            "{12}, " +
            "{13}, " +
            "'{14}', " +
            "'{15}', " +
            "'{16}', " +
            "'{17}', " +
            "'{18}', " +
            "'{19}', " +
            "'{20}', " +
            "'{21}', " +
            "{22}, " +
            "'{23}', " +
            "'{24}', " +
            "{25}, " +
            "'{26}', " +
            "{27}, " +
            "'{28}', " +
            "{29}, " +
            "'{30}', " +
            "'{31}', " +
            "'{32}', " +
            "{33}  " +
            ");" + Environment.NewLine,
            idtempinvpen,
            idsucursal,
            idterminal,
            idusuario,
            fecha.ToString("yyyy-MM-dd HH:mm:ss"),
            idticket,
            idticketcancel,
            idfactura,
            EscaparSql(factura),
            idcotizacion,
            idcompra,
            idinventario,
            idtraspasoentrada,
            idtraspasosalida,
            EscaparSql(compraumc),
            EscaparSql(compracontenido),
            EscaparSql(compraumv),
            EscaparSql(compramoneda),
            EscaparSql(compracosto),
            EscaparSql(compracostoant),
            EscaparSql(ventaprecio),
            EscaparSql(ventaprecioant),
            idescala,
            EscaparSql(escala),
            EscaparSql(escalaprecio),
            idmovimiento,
            EscaparSql(movimiento),
            idarticulo,
            articulo,
            idalmacen,
            cantidad,
            cantidad2,
            EscaparSql(um2),
            restar
                );
        }

        /// <summary>
        /// Each row of the grouped table becomes one SET plus INSERT pair under movement 18. The
        /// sign of the adjustment comes from tipoajuste, and the warehouse is the same for all
        /// rows.
        /// </summary>
        public string InsertArticuloInventarioPendienteEnAlmacenesAjuste(int idsucursal, int idterminal, int idusuario, int idalmacen, DateTime fecha, string tipoajuste, DataTable dtArticulosGroup)
        {
            //Variables compartidas
            int idticket = 0;
            // None of these references varies by row, so every adjustment row is written with
            // ticket 0 and empty purchase fields.
            int idticketcancel = 0;
            int idfactura = 0;
            string factura = string.Empty;
            int idcotizacion = 0;
            int idcompra = 0;
            int idinventario = 0;
            int idtraspasoentrada = 0;
            int idtraspasosalida = 0;
            string compraumc = string.Empty;
            string compracontenido = string.Empty;
            string compraumv = string.Empty;
            string compramoneda = string.Empty;
            string compracosto = string.Empty;
            string compracostoant = string.Empty;
            // The price fields hold the text "0" rather than an empty string.
            string ventaprecio = "0";
            string ventaprecioant = "0";
            int idescala = 0;
            string escala = string.Empty;
            string escalaprecio = "0";
            // Movement 18 and its label go into every row of the adjustment.
            int idmovimiento = 18;
            string movimiento = "AJUSTE DE EXISTENCIA";
            int restar = 0;

            // Maps the adjustment kind to art_restar: "sumar" 0, "restar" 1, "sustituir" 2. Any
            // other text keeps 0, so it is treated as an addition.
            switch (tipoajuste)
            {
                case "sumar":
                    restar = 0;
                    break;
                case "restar":
                    restar = 1;
                    break;
                case "sustituir":
                    restar = 2;
                    break;
            }

            string variable = "@idtempinv";
            StringBuilder sql = new StringBuilder();
            // AppendLine after the DECLARE keeps each statement on its own line. Each row's SET
            // and INSERT follow it.
            sql.AppendLine(ClassC.VariableDeclararSql(variable, "INT"));

            // The grouped table must supply det_idarticulo, det_cantidad, det_cantidad2,
            // um_impresion2 and art_nombre for every row.
            foreach (DataRow dr in dtArticulosGroup.Rows)
            {
                // Convertir el a decimal y agregar el culture mexico, por que sino sale sin punto
                int idarticulo = Convert.ToInt32(dr["det_idarticulo"]);
                string cantidad = Convert.ToDecimal(dr["det_cantidad"], mexico).ToString();
                // When det_cantidad2 holds text, es-MX parsing reads "1,250.5" as 1250.5. When it
                // already holds a number, the culture plays no part.
                string cantidad2 = Convert.ToDecimal(dr["det_cantidad2"], mexico).ToString();
                string um2 = dr["um_impresion2"].ToString();
                // Article names go through ClassAb.TextoPermitidoStr here, not through quote
                // doubling. InsertArticuloInventarioPendienteBase writes articulo as given, so the
                // result has to fit inside a quoted literal already.
                string articulo = ClassAb.TextoPermitidoStr(dr["art_nombre"].ToString());

                // The SET comes from a separate call because InsertArticuloInventarioPendienteBase
                // emits none of its own.
                sql.AppendLine(this.SiguienteIdTempInventarioPendienteNew(variable));
                sql.AppendLine(this.InsertArticuloInventarioPendienteBase(variable, idsucursal, idterminal, idusuario, fecha, idticket, idticketcancel, idfactura, factura, idcotizacion, idcompra, idinventario, idtraspasoentrada, idtraspasosalida, compraumc, compracontenido, compraumv, compramoneda, compracosto, compracostoant, ventaprecio, ventaprecioant, idescala, escala, escalaprecio, idmovimiento, movimiento, idarticulo, articulo, idalmacen, cantidad, cantidad2, um2, restar));
            }
            return sql.ToString();
        }

        public string InsertArticuloInventarioPendienteRapido(int idsucursal, int idterminal, int idusuario, string tipoajuste, DataTable dtTD)
        {
            // Every row of this batch shares the same timestamp, taken once when the script is
            // built.
            DateTime fecha = DateTime.Now;
            // Every reference field, the ticket id included, is fixed at 0 or empty, so these rows
            // link to no document.
            int idticketcancel = 0;
            int idfactura = 0;
            string factura = string.Empty;
            int idcotizacion = 0;
            int idcompra = 0;
            int idinventario = 0;
            int idtraspasoentrada = 0;
            int idtraspasosalida = 0;
            int idticket = 0;
            string compraumc = string.Empty;
            string compracontenido = string.Empty;
            string compraumv = string.Empty;
            string compramoneda = string.Empty;
            string compracosto = string.Empty;
            string compracostoant = string.Empty;
            string ventaprecio = "0";
            string ventaprecioant = "0";
            int idescala = 0;
            string escala = string.Empty;
            string escalaprecio = "0";

            int idmovimiento = 18;
            string movimiento = "AJUSTE DE EXISTENCIA";

            // Shares the adjustment builder's mapping from tipoajuste to restar, along with the
            // same movement 18.
            int restar = 0;
            switch (tipoajuste)
            {
                case "sumar":
                    restar = 0;
                    break;
                case "restar":
                    restar = 1;
                    break;
                case "sustituir":
                    restar = 2;
                    break;
            }
            string variable = "@idtempinv";
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.VariableDeclararSql(variable, "INT"));

            // Each row must carry ticket-detail (ctd_) columns. They are recorded under the
            // adjustment movement, not as a sale.
            foreach (DataRow dr in dtTD.Rows)
            {
                int idarticulo = Convert.ToInt32(dr["ctd_idarticulo"]);
                // The quotes are doubled inline. A NULL description renders as an empty string
                // first, so it does not throw.
                string articulo = dr["ctd_descripcion"].ToString().Replace("'", "''");
                // Quantities are taken as the value's text in the current culture, with no es-MX
                // parsing as in the other builders.
                string cantidad = Convert.ToString(dr["ctd_cantidad"]);
                string cantidad2 = Convert.ToString(dr["ctd_cantidad2"]);
                // The second unit comes from the ticket line.
                string um2 = dr["ctd_artumvimpre2"].ToString();
                // Each line uses its own sales warehouse, not a single warehouse for the whole
                // batch.
                int idalmacen = Convert.ToInt32(dr["ctd_idalmacenventa"]);

                sql.AppendLine(this.SiguienteIdTempInventarioPendienteNew(variable));
                sql.AppendLine(this.InsertArticuloInventarioPendienteBase(variable, idsucursal, idterminal, idusuario, fecha, idticket, idticketcancel, idfactura, factura, idcotizacion, idcompra, idinventario, idtraspasoentrada, idtraspasosalida, compraumc, compracontenido, compraumv, compramoneda, compracosto, compracostoant, ventaprecio, ventaprecioant, idescala, escala, escalaprecio, idmovimiento, movimiento, idarticulo, articulo, idalmacen, cantidad, cantidad2, um2, restar));
            }
            return sql.ToString();
        }

        /// <summary>
        /// Transfer in under movement 15 with restar 0. All rows go to the one warehouse passed in.
        /// </summary>
        public string InsertArticuloInventarioPendienteEnAlmacenesEntrada(int idsucursal, int idterminal, int idusuario, int idalmacen, DateTime fecha, DataGridView dgvArticulos)
        {
            int idticket = 0;
            int idticketcancel = 0;
            int idfactura = 0;
            string factura = string.Empty;
            int idcotizacion = 0;
            int idcompra = 0;
            int idinventario = 0;
            int idtraspasoentrada = 0;
            int idtraspasosalida = 0;
            string compraumc = string.Empty;
            string compracontenido = string.Empty;
            string compraumv = string.Empty;
            string compramoneda = string.Empty;
            string compracosto = string.Empty;
            string compracostoant = string.Empty;
            string ventaprecio = "0";
            string ventaprecioant = "0";
            int idescala = 0;
            string escala = string.Empty;
            string escalaprecio = "0";
            int idmovimiento = 15;
            string movimiento = "TRASPASO ENTRADA";
            int restar = 0;
            string variable = "@idtempinv";
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.VariableDeclararSql(variable, "INT"));

            // Each grid row becomes one SET and INSERT pair. Rows are not filtered by quantity, so
            // a final quantity of 0 is still written.
            foreach (DataGridViewRow dr in dgvArticulos.Rows)
            {
                int idarticulo = Convert.ToInt32(dr.Cells["dgvcIdArticulo"].Value);
                // Commas are stripped as thousands separators before use. Example: "1,250.5"
                // becomes "1250.5". The entry quantity is passed on as that text without being
                // parsed.
                string cantidad = dr.Cells["dgvcCantidadFinal"].Value.ToString().Replace(",", string.Empty);
                // The second quantity is parsed with es-MX after commas are stripped, then written
                // back as text.
                string cantidad2 = Convert.ToDecimal(dr.Cells["dgvcCantidadRecibida2"].Value.ToString().Replace(",", string.Empty), mexico).ToString();
                // The second unit is read from the grid's dgvcUM2 cell.
                string um2 = dr.Cells["dgvcUM2"].Value.ToString();
                // Quote doubling makes the description fit the quoted literal that
                // InsertArticuloInventarioPendienteBase writes without escaping.
                string articulo = dr.Cells["dgvcDescripcion"].Value.ToString().Replace("'", "''");

                sql.AppendLine(SiguienteIdTempInventarioPendienteNew(variable));
                sql.AppendLine(this.InsertArticuloInventarioPendienteBase(variable, idsucursal, idterminal, idusuario, fecha, idticket, idticketcancel, idfactura, factura, idcotizacion, idcompra, idinventario, idtraspasoentrada, idtraspasosalida, compraumc, compracontenido, compraumv, compramoneda, compracosto, compracostoant, ventaprecio, ventaprecioant, idescala, escala, escalaprecio, idmovimiento, movimiento, idarticulo, articulo, idalmacen, cantidad, cantidad2, um2, restar));
            }
            return sql.ToString();
        }

        /// <summary>
        /// Builds the same transfer-in script as the grid overload, reading det_ columns from a
        /// table.
        /// </summary>
        public string InsertArticuloInventarioPendienteEnAlmacenesEntrada(int idsucursal, int idterminal, int idusuario, int idalmacen, DateTime fecha, DataTable dt)
        {
            int idticket = 0;
            int idticketcancel = 0;
            int idfactura = 0;
            string factura = string.Empty;
            int idcotizacion = 0;
            int idcompra = 0;
            int idinventario = 0;
            int idtraspasoentrada = 0;
            int idtraspasosalida = 0;
            string compraumc = string.Empty;
            string compracontenido = string.Empty;
            string compraumv = string.Empty;
            string compramoneda = string.Empty;
            string compracosto = string.Empty;
            string compracostoant = string.Empty;
            string ventaprecio = "0";
            string ventaprecioant = "0";
            int idescala = 0;
            string escala = string.Empty;
            string escalaprecio = "0";
            int idmovimiento = 15;
            string movimiento = "TRASPASO ENTRADA";
            int restar = 0;
            string variable = "@idtempinv";

            StringBuilder sql = new StringBuilder();
            // this.ClassC is the same field used elsewhere in the class. The qualifier changes
            // nothing.
            sql.AppendLine(this.ClassC.VariableDeclararSql(variable, "INT"));

            foreach (DataRow dr in dt.Rows)
            {
                int idarticulo = Convert.ToInt32(dr["det_idarticulo"]);
                // Example: "2,500.75" becomes "2500.75" and is written as that text.
                string cantidad = dr["det_cantidadfinal"].ToString().Replace(",", string.Empty);
                // Parsed with es-MX, then written back as text in the current culture.
                string cantidad2 = Convert.ToDecimal(dr["det_cantidadrecibida2"].ToString().Replace(",", string.Empty), mexico).ToString();
                // The second unit is always written as "pz" for rows built from a table. The grid
                // version reads it from the row.
                string um2 = "pz";
                string articulo = dr["det_descripcion"].ToString().Replace("'", "''");

                sql.AppendLine(this.SiguienteIdTempInventarioPendienteNew(variable));
                sql.AppendLine(this.InsertArticuloInventarioPendienteBase(variable, idsucursal, idterminal, idusuario, fecha, idticket, idticketcancel, idfactura, factura, idcotizacion, idcompra, idinventario, idtraspasoentrada, idtraspasosalida, compraumc, compracontenido, compraumv, compramoneda, compracosto, compracostoant, ventaprecio, ventaprecioant, idescala, escala, escalaprecio, idmovimiento, movimiento, idarticulo, articulo, idalmacen, cantidad, cantidad2, um2, restar));
            }
            return sql.ToString();
        }

        /// <summary>
        /// Builds one INSERT that uses the temp id named in idtempinvpen. The matching SET must
        /// come first in the same script. Unlike the charge variant, quantities arrive here as
        /// ready-made text.
        /// </summary>
        public string InsertArticuloInventarioPendienteBase(string idtempinvpen, int idsucursal, int idterminal, int idusuario, DateTime fecha, int idticket, int idticketcancel, int idfactura, string factura, int idcotizacion, int idcompra, int idinventario, int idtraspasoentrada, int idtraspasosalida, string compraumc, string compracontenido, string compraumv, string compramoneda, string compracosto, string compracostoant, string ventaprecio, string ventaprecioant, int idescala, string escala, string escalaprecio, int idmovimiento, string movimiento, int idarticulo, string articulo, int idalmacen, string cantidad, string cantidad2, string um2, int restar)
        {
            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine("INSERT articulosinventariopendiente (");
            cadena.AppendLine("art_idtemp, ");
            cadena.AppendLine("art_idsucursal, ");
            cadena.AppendLine("art_idterminal, ");
            cadena.AppendLine("art_idusuario, ");
            cadena.AppendLine("art_fecha, ");
            cadena.AppendLine("art_idticket, ");
            cadena.AppendLine("art_idticketcancel, ");
            cadena.AppendLine("art_idfactura, ");
            cadena.AppendLine("art_factura, ");
            cadena.AppendLine("art_idcotizacion, ");
            cadena.AppendLine("art_idcompra, ");
            cadena.AppendLine("art_idinventario, ");
            cadena.AppendLine("art_idtraspasoentrada, ");
            cadena.AppendLine("art_idtraspasosalida, ");
            cadena.AppendLine("art_compraumc, ");
            cadena.AppendLine("art_compracontenido, ");
            cadena.AppendLine("art_compraumv, ");
            cadena.AppendLine("art_compramoneda, ");
            cadena.AppendLine("art_compracosto, ");
            cadena.AppendLine("art_compracostoant, ");
            cadena.AppendLine("art_ventaprecio, ");
            cadena.AppendLine("art_ventaprecioant, ");
            cadena.AppendLine("art_idescala, ");
            cadena.AppendLine("art_escala, ");
            cadena.AppendLine("art_escalaprecio, ");
            cadena.AppendLine("art_idmovimiento, ");
            cadena.AppendLine("art_movimiento, ");
            cadena.AppendLine("art_idarticulo, ");
            cadena.AppendLine("art_articulo, ");
            cadena.AppendLine("art_idalmacen, ");
            cadena.AppendLine("art_cantidad, ");
            cadena.AppendLine("art_cantidad2, ");
            cadena.AppendLine("art_um2, ");
            cadena.AppendLine("art_restar");
            cadena.AppendLine(") VALUES (");
            // The variable name goes in unquoted, so the INSERT uses the value set just before it.
            cadena.AppendFormat("{0}, ", idtempinvpen).AppendLine();
            cadena.AppendFormat("{0}, ", idsucursal).AppendLine();
            cadena.AppendFormat("{0}, ", idterminal).AppendLine();
            cadena.AppendFormat("{0}, ", idusuario).AppendLine();
            // Written as a quoted string on a 24-hour clock. Example: 2:05 pm appears as 14:05:00.
            cadena.AppendFormat("'{0}', ", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            cadena.AppendFormat("{0}, ", idticket).AppendLine();
            cadena.AppendFormat("{0}, ", idticketcancel).AppendLine();
            cadena.AppendFormat("{0}, ", idfactura).AppendLine();
            cadena.AppendFormat("'{0}', ", EscaparSql(factura)).AppendLine();
            cadena.AppendFormat("{0}, ", idcotizacion).AppendLine();
            cadena.AppendFormat("{0}, ", idcompra).AppendLine();
            cadena.AppendFormat("{0}, ", idinventario).AppendLine();
            cadena.AppendFormat("{0}, ", idtraspasoentrada).AppendLine();
            cadena.AppendFormat("{0}, ", idtraspasosalida).AppendLine();
            cadena.AppendFormat("'{0}', ", EscaparSql(compraumc)).AppendLine();
            cadena.AppendFormat("'{0}', ", EscaparSql(compracontenido)).AppendLine();
            cadena.AppendFormat("'{0}', ", EscaparSql(compraumv)).AppendLine();
            cadena.AppendFormat("'{0}', ", EscaparSql(compramoneda)).AppendLine();
            cadena.AppendFormat("'{0}', ", EscaparSql(compracosto)).AppendLine();
            cadena.AppendFormat("'{0}', ", EscaparSql(compracostoant)).AppendLine();
            cadena.AppendFormat("'{0}', ", EscaparSql(ventaprecio)).AppendLine();
            cadena.AppendFormat("'{0}', ", EscaparSql(ventaprecioant)).AppendLine();
            // Numeric ids are unquoted, while text columns are quoted and escaped.
            cadena.AppendFormat("{0}, ", idescala).AppendLine();
            cadena.AppendFormat("'{0}', ", EscaparSql(escala)).AppendLine();
            cadena.AppendFormat("'{0}', ", EscaparSql(escalaprecio)).AppendLine();
            cadena.AppendFormat("{0}, ", idmovimiento).AppendLine();
            cadena.AppendFormat("'{0}', ", EscaparSql(movimiento)).AppendLine();
            cadena.AppendFormat("{0}, ", idarticulo).AppendLine();
            // articulo is the only text value written without EscaparSql. Every caller must hand
            // it in already made safe for a single-quoted literal. Escaping it here as well would
            // double the quotes twice.
            cadena.AppendFormat("'{0}', ", articulo).AppendLine();
            cadena.AppendFormat("{0}, ", idalmacen).AppendLine();
            // Quantities arrive as text and are quoted, so their decimal separator is whatever the
            // caller produced.
            cadena.AppendFormat("'{0}', ", EscaparSql(cantidad)).AppendLine();
            cadena.AppendFormat("'{0}', ", EscaparSql(cantidad2)).AppendLine();
            cadena.AppendFormat("'{0}', ", EscaparSql(um2)).AppendLine();
            // The last value has no trailing comma before the closing parenthesis.
            cadena.AppendFormat("{0}", restar).AppendLine();
            cadena.AppendLine(");");

            return cadena.ToString();
        }

        /// <summary>
        /// Transfer out under movement 16 with restar 1. The quantity is converted to sale units
        /// before writing.
        /// </summary>
        public string InsertArticuloInventarioPendienteEnAlmacenesSalida(int idsucursal, int idterminal, int idusuario, int idalmacen, DateTime fecha, DataGridView dgvArticulos)
        {
            int idticket = 0;
            int idticketcancel = 0;
            int idfactura = 0;
            string factura = string.Empty;
            int idcotizacion = 0;
            int idcompra = 0;
            int idinventario = 0;
            int idtraspasoentrada = 0;
            int idtraspasosalida = 0;
            string compraumc = string.Empty;
            string compracontenido = string.Empty;
            string compraumv = string.Empty;
            string compramoneda = string.Empty;
            string compracosto = string.Empty;
            string compracostoant = string.Empty;
            string ventaprecio = "0";
            string ventaprecioant = "0";
            int idescala = 0;
            string escala = string.Empty;
            string escalaprecio = "0";
            int idmovimiento = 16;
            string movimiento = "TRASPASO SALIDA";
            int restar = 1;
            string variable = "@idtempinv";
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.VariableDeclararSql(variable, "INT"));

            // Each grid row is converted the same way, and the warehouse passed in is used for
            // every row.
            foreach (DataGridViewRow dr in dgvArticulos.Rows)
            {           
                int idarticulo = Convert.ToInt32(dr.Cells["dgvcIdArticulo"].Value);
                // Commas are removed before es-MX parsing, so "1,250.5" becomes 1250.5.
                decimal cantidad = Convert.ToDecimal(dr.Cells["dgvcCantidad"].Value.ToString().Replace(",", string.Empty), mexico);
                // Content is parsed with es-MX directly. When the cell holds a number, the culture
                // is not used.
                decimal contenido = Convert.ToDecimal(dr.Cells["dgvcContenido"].Value, mexico);
                // Stock leaving the warehouse is counted in sale units: quantity times content,
                // rounded to 3 decimals with .NET's default to-even rounding. Example: 2.5 boxes
                // of 12 gives 30. 3 × 0.3333 gives 0.9999, which rounds to 1.
                string cantidadStr = Math.Round((cantidad * contenido), 3).ToString();
                // The second quantity is not multiplied by content. It is written as parsed.
                string cantidad2 = Convert.ToDecimal(dr.Cells["dgvcCantidad2"].Value.ToString().Replace(",", string.Empty), mexico).ToString();
                string um2 = dr.Cells["dgvcUM2"].Value.ToString();
                // The quotes are doubled before the base builder writes the name without escaping.
                string articulo = dr.Cells["dgvcDescripcion"].Value.ToString().Replace("'", "''");

                sql.AppendLine(this.SiguienteIdTempInventarioPendienteNew(variable));
                sql.AppendLine(this.InsertArticuloInventarioPendienteBase(variable, idsucursal, idterminal, idusuario, fecha, idticket, idticketcancel, idfactura, factura, idcotizacion, idcompra, idinventario, idtraspasoentrada, idtraspasosalida, compraumc, compracontenido, compraumv, compramoneda, compracosto, compracostoant, ventaprecio, ventaprecioant, idescala, escala, escalaprecio, idmovimiento, movimiento, idarticulo, articulo, idalmacen, cantidadStr, cantidad2, um2, restar));
            }
            return sql.ToString();
        }

        /// <summary>
        /// Builds the same transfer-out script as the grid overload, reading det_ columns from a
        /// table.
        /// </summary>
        public string InsertArticuloInventarioPendienteEnAlmacenesSalida(int idsucursal, int idterminal, int idusuario, int idalmacen, DateTime fecha, DataTable dtDet)
        {
            int idticket = 0;
            int idticketcancel = 0;
            int idfactura = 0;
            string factura = string.Empty;
            int idcotizacion = 0;
            int idcompra = 0;
            int idinventario = 0;
            int idtraspasoentrada = 0;
            int idtraspasosalida = 0;
            string compraumc = string.Empty;
            string compracontenido = string.Empty;
            string compraumv = string.Empty;
            string compramoneda = string.Empty;
            string compracosto = string.Empty;
            string compracostoant = string.Empty;
            string ventaprecio = "0";
            string ventaprecioant = "0";
            int idescala = 0;
            string escala = string.Empty;
            string escalaprecio = "0";
            int idmovimiento = 16;
            string movimiento = "TRASPASO SALIDA";
            int restar = 1;
            string variable = "@idtempinv";
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.VariableDeclararSql(variable, "INT"));

            foreach (DataRow dr in dtDet.Rows)
            {
                int idarticulo = Convert.ToInt32(dr["det_idarticulo"]);
                // Parsed like the grid version, after the commas are removed.
                decimal cantidad = Convert.ToDecimal(dr["det_cantidad"].ToString().Replace(",", string.Empty), mexico);
                decimal contenido = Convert.ToDecimal(dr["det_contenido"], mexico);
                // Example: det_cantidad 4 with det_contenido 6 gives 24 units written as text.
                string cantidadStr = Math.Round((cantidad * contenido), 3).ToString();
                string cantidad2 = Convert.ToDecimal(dr["det_cantidad2"].ToString().Replace(",", string.Empty), mexico).ToString();
                // Same fixed "pz" second unit as the table-based entry.
                string um2 = "pz";
                // Quote doubling, as in the other table-based builders.
                string articulo = dr["det_descripcion"].ToString().Replace("'", "''");

                sql.AppendLine(this.SiguienteIdTempInventarioPendienteNew(variable));
                sql.AppendLine(this.InsertArticuloInventarioPendienteBase(variable, idsucursal, idterminal, idusuario, fecha, idticket, idticketcancel, idfactura, factura, idcotizacion, idcompra, idinventario, idtraspasoentrada, idtraspasosalida, compraumc, compracontenido, compraumv, compramoneda, compracosto, compracostoant, ventaprecio, ventaprecioant, idescala, escala, escalaprecio, idmovimiento, movimiento, idarticulo, articulo, idalmacen, cantidadStr, cantidad2, um2, restar));    
            }
            return sql.ToString();
        }

        /// <summary>
        /// Writes transfer-out rows under movement 16 with restar 1. Quantities are converted to
        /// sale units the same way as in the other exit builders.
        /// </summary>
        public string InsertArticuloInventarioPendienteEnAlmacenesSalidaRapida(int idsucursal, int idterminal, int idusuario, DateTime fecha, DataGridView dgvArticulos)
        {
            int idticket = 0;
            int idticketcancel = 0;
            int idfactura = 0;
            string factura = string.Empty;
            int idcotizacion = 0;
            int idcompra = 0;
            int idinventario = 0;
            int idtraspasoentrada = 0;
            int idtraspasosalida = 0;
            string compraumc = string.Empty;
            string compracontenido = string.Empty;
            string compraumv = string.Empty;
            string compramoneda = string.Empty;
            string compracosto = string.Empty;
            string compracostoant = string.Empty;
            string ventaprecio = "0";
            string ventaprecioant = "0";
            int idescala = 0;
            string escala = string.Empty;
            string escalaprecio = "0";
            int idmovimiento = 16;
            string movimiento = "TRASPASO SALIDA";
            int restar = 1;
            string variable = "@idtempinv";
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.VariableDeclararSql(variable, "INT"));

            foreach (DataGridViewRow dr in dgvArticulos.Rows)
            {
                int idarticulo = Convert.ToInt32(dr.Cells["dgvcIdArticulo"].Value);
                // Quick exit takes the source warehouse from each row, so one script can move
                // stock out of several warehouses.
                int idalmacen = Convert.ToInt32(dr.Cells["dgvcIdAlmacenOr"].Value);
                decimal cantidad = Convert.ToDecimal(dr.Cells["dgvcCantidad"].Value.ToString().Replace(",", string.Empty), mexico);
                decimal contenido = Convert.ToDecimal(dr.Cells["dgvcContenido"].Value, mexico);
                string cantidadStr = Math.Round((cantidad * contenido), 3).ToString();
                string cantidad2 = Convert.ToDecimal(dr.Cells["dgvcCantidad2"].Value.ToString().Replace(",", string.Empty), mexico).ToString();
                string um2 = dr.Cells["dgvcUM2"].Value.ToString();
                // Names go through ClassAb.TextoPermitidoStr, as in the adjustment builder,
                // instead of quote doubling.
                string articulo = ClassAb.TextoPermitidoStr(dr.Cells["dgvcDescripcion"].Value.ToString());

                sql.AppendLine(this.SiguienteIdTempInventarioPendienteNew(variable));
                sql.AppendLine(this.InsertArticuloInventarioPendienteBase(variable, idsucursal, idterminal, idusuario, fecha, idticket, idticketcancel, idfactura, factura, idcotizacion, idcompra, idinventario, idtraspasoentrada, idtraspasosalida, compraumc, compracontenido, compraumv, compramoneda, compracosto, compracostoant, ventaprecio, ventaprecioant, idescala, escala, escalaprecio, idmovimiento, movimiento, idarticulo, articulo, idalmacen, cantidadStr, cantidad2, um2, restar));
            }
            return sql.ToString();
        }

        /// <summary>
        /// Pending rows come back in the order their temp ids were assigned, which is the order the
        /// scripts inserted them.
        /// </summary>
        public DataTable LeerArticuloInventarioPendiente(bool limite, int inicio, int tamanio)
        {
            // SELECT * returns every column, so callers read the values by column name.
            string sql = "SELECT * ";
            sql += "FROM articulosinventariopendiente ";
            sql += "ORDER BY art_idtemp ASC ";
            if (limite)
            {
                // Uses the same row-offset paging as the article searches.
                sql += " OFFSET " + inicio.ToString() + " ROWS ";
                sql += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Removes one pending row by temp id. The statement ends in a line break so it can be
        /// appended to a batch.
        /// </summary>
        public string DeleteArticuloInventarioPendienteIdTemp(int idtemp)
        {
            // The temp id is an int formatted into the text.
            return string.Format(
            "DELETE FROM articulosinventariopendiente " +
            "WHERE art_idtemp = {0};" + Environment.NewLine,
            idtemp);
        }

        /// <summary>
        /// Returns a SET statement, not a number. The next art_idtemp is worked out when the script
        /// runs, so ids follow the order of the statements in the script. ISNULL makes the first id
        /// 1 when the table is empty. Every INSERT needs its own SET placed just before it. Without
        /// it, later rows reuse the previous value. Example: with a current MAX of 41 and three
        /// SET/INSERT pairs, the rows get 42, 43 and 44.
        /// </summary>
        public string SiguienteIdTempInventarioPendienteNew(string variable)
        {
            // The returned text contains no braces, which lets callers place it inside a
            // string.Format template.
            return "SET " + variable + " = "
            + " ("
            + "SELECT "
            + "ISNULL(MAX(art_idtemp),0) + 1 AS art_idtemp "
            + "FROM articulosinventariopendiente "
            + ")" + ";" + Environment.NewLine;
        }

        /// <summary>
        /// An empty or missing customs-document table yields an empty string, with no variable
        /// declared.
        /// </summary>
        public string InsertArtInvPenPedimentoEnCobrar(int idticket, DataTable dtPeds)
        {
            // Starts empty, so a ticket without customs rows adds nothing to the batch.
            string sql = string.Empty;
            if (ClassAb.DatatableWhithRows(dtPeds))
            {
                // A separate variable name from @idtempinv, so this script can sit in the same
                // batch as the pending-stock script.
                string variable = "@idtempinvped";
                sql += ClassC.VariableDeclararSql(variable, "INT");

                foreach (DataRow dr in dtPeds.Rows)
                {
                    int idartped = Convert.ToInt32(dr["ped_idartped"]);
                    // The decimal is written unquoted, in the current culture's format.
                    decimal cantidad = Convert.ToDecimal(dr["ped_cantidad"]);

                    // The SET opens each row's text, so the INSERT that follows uses the freshly
                    // computed id.
                    string ssql = SiguienteIdTempInvPenPedimentoNew(variable);
                    ssql += "INSERT artinvpenpedimentos ";
                    ssql += "(artp_idtemp, ";
                    ssql += "artp_idticket, ";
                    ssql += "artp_idartped, ";
                    ssql += "artp_cantidad) ";
                    ssql += "VALUES ";
                    ssql += "(";
                    ssql += "{0}, ";
                    ssql += "{1}, ";
                    ssql += "{2}, ";
                    ssql += "{3} ";
                    ssql += ");" + Environment.NewLine;
                    // The SET line becomes part of the format text. It contains no braces, so only
                    // {0}–{3} are substituted: {0} with the variable name, so each row takes the
                    // id just assigned.
                    ssql = string.Format(ssql, variable, idticket, idartped, cantidad);

                    // Rows are appended one after another, after the single DECLARE.
                    sql += ssql;
                }
            }
            return sql;
        }

        public DataTable LeerArtInvPenPedimentos(bool limite, int inicio, int tamanio)
        {
            string sql = "SELECT * ";
            sql += "FROM artinvpenpedimentos ";
            // Sorted by temp id, the order in which the scripts assigned them.
            sql += " ORDER BY artp_idtemp ASC ";
            if (limite)
            {
                sql += " OFFSET " + inicio.ToString() + " ROWS ";
                sql += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(sql);
        }

        public string DeleteArtInvPenPedimentoIdTemp(int idtemp)
        {
            // The id is an int, so only digits reach the statement.
            return string.Format(
            "DELETE FROM artinvpenpedimentos " +
            "WHERE artp_idtemp = {0};" + Environment.NewLine,
            idtemp);
        }
    
        /// <summary>
        /// Customs-document ids follow the same rule: one SET before each INSERT, numbered from 1
        /// on an empty table.
        /// </summary>
        public string SiguienteIdTempInvPenPedimentoNew(string variable)
        {
            return "SET " + variable + " = "
            + " ("
            + "SELECT "
            + "ISNULL(MAX(artp_idtemp),0) + 1 AS artp_idtemp "
            + "FROM artinvpenpedimentos "
            + ")" + ";" + Environment.NewLine;
        }

        /// <summary>
        /// Builds pending rows for sized items of a ticket. The sizes' own stock is only changed
        /// later, through UpdateTallaDisponibleStr.
        /// </summary>
        public string InsertArtInvPenTallasEnCobrar(int idsucursal, int idterminal, DataTable dtTD)
        {
            StringBuilder sql = new StringBuilder();
            // An empty table returns before anything is declared.
            if (!ClassAb.DatatableWhithRows(dtTD))
            {
                return string.Empty;
            }

            // Scans ahead for any line with a size, so that a ticket without sizes produces an
            // empty string with no variable declaration at all.
            bool haytallas = false;
            foreach (DataRow dr in dtTD.Rows)
            {
                // haytallas is overwritten on each row until a row has a size, and then the loop
                // stops.
                haytallas = Convert.ToInt32(dr["ctd_idtalla"]) > 0;
                if (haytallas)
                {
                    break;
                }
            }

            if (haytallas == false)
            {
                return string.Empty;
            }

            // Has its own variable name, distinct from the stock and customs variables, so the
            // three scripts can share one batch.
            string variable = "@idtempinvtall";
            int ingreso = 1;
            sql.AppendLine(ClassC.VariableDeclararSql(variable, "INT"));
            foreach (DataRow dr in dtTD.Rows)
            {
                int idtemp = Convert.ToInt32(dr["ctd_idtemp"]);
                int idtalla = Convert.ToInt32(dr["ctd_idtalla"]);
                // Size rows use the sales warehouse and the sales quantity of the line.
                int idalmacen = Convert.ToInt32(dr["ctd_idalmacenventa"]);
                Decimal cantidad = Convert.ToDecimal(dr["ctd_cantidadventa"]);

                // Lines without a size (id 0 or less) are skipped. They still take part in the
                // check above but add nothing to the script.
                if (idtalla > 0)
                {
                    sql.AppendLine(SiguienteIdTempInvPenTallas(variable));
                    sql.AppendLine("INSERT artinvpentallas (");
                    sql.AppendLine("ipt_idtemp,");
                    sql.AppendLine("ipt_idsucursal,");
                    sql.AppendLine("ipt_idterminal,");
                    sql.AppendLine("ipt_idtalla,");
                    sql.AppendLine("ipt_idalmacen,");
                    sql.AppendLine("ipt_cantidad,");
                    sql.AppendLine("ipt_restar");
                    sql.AppendLine(") VALUES (");
                    // AppendFormat adds no line break, so all the values land on one line ending
                    // in ");". The next row's SET follows directly, which T-SQL still accepts
                    // because the semicolon separates them.
                    sql.AppendFormat("{0},", variable);
                    sql.AppendFormat("{0},", idsucursal);
                    sql.AppendFormat("{0},", idterminal);
                    sql.AppendFormat("{0},", idtalla);
                    sql.AppendFormat("{0},", idalmacen);
                    // The quantity is quoted here, while the lot builder writes its quantity
                    // unquoted.
                    sql.AppendFormat("'{0}',", cantidad);
                    // ingreso is fixed at 1, so every size row is written with ipt_restar = 1.
                    sql.AppendFormat("{0});", ingreso);
                }
            }
            return sql.ToString();
        }

        public string UpdateTallaDisponibleStr(int idtalla, int idalmacen, Decimal cantidad)
        {
            StringBuilder sql = new StringBuilder();

            // Builds script text only. An UPDATE that matches no size row changes nothing and
            // reports no error.
            sql.AppendLine("UPDATE almacenesexistenciastallas SET ");
            // Adds the amount to the stock on hand, so a negative cantidad lowers it. The decimal
            // is written unquoted in the current culture's format, so it only parses as a number
            // where that culture uses a point.
            sql.AppendFormat("aet_existencia = aet_existencia + {0} ", cantidad).AppendLine();
            // Both keys are matched, so only the row for that size in that warehouse changes.
            sql.AppendFormat("WHERE aet_idtalla = {0} ", idtalla).AppendLine();
            sql.AppendFormat("AND aet_idalmacen = {0};", idalmacen).AppendLine();

            return sql.ToString();
        }

        public string DeleteArtInvPenTallaIdTemp(int idtemp)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("DELETE FROM artinvpentallas ");
            // The id is an int formatted into the text.
            sql.AppendFormat("WHERE ipt_idtemp = {0};", idtemp).AppendLine();
            return sql.ToString();
        }

        /// <summary>
        /// Same MAX plus 1 rule as the other pending tables: evaluated when run, starting at 1 on
        /// an empty table.
        /// </summary>
        public string SiguienteIdTempInvPenTallas(string idv)
        {
            // The same shape as the other SET helpers, with the variable name supplied by the
            // caller.
            return ("SET " + idv + " = (SELECT ISNULL(MAX(ipt_idtemp), 0) + 1 AS ipt_idtemp FROM artinvpentallas);") + Environment.NewLine;
        }

        public DataTable LeerArtInvPenTallas(bool limite, int inicio, int tamanio)
        {
            string sql = "SELECT * ";
            sql += "FROM artinvpentallas ";
            sql += " ORDER BY ipt_idtemp ASC ";
            if (limite)
            {
                // Uses the same paging as the other pending-table reads.
                sql += " OFFSET " + inicio.ToString() + " ROWS ";
                sql += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// With no lot rows the result is empty and declares nothing. restar is copied unchanged
        /// into every row.
        /// </summary>
        public string InsertArtInvPenLotes(int restar, DataTable dtTDlotes)
        {
            StringBuilder sql = new StringBuilder();
            if (ClassAb.DatatableWhithRows(dtTDlotes))
            {
                // Lot rows have their own variable, so this script can share a batch with the
                // other pending scripts.
                string variable = "@idtempinvlot";
                sql.AppendLine(ClassC.VariableDeclararSql(variable, "INT"));

                foreach (DataRow dr in dtTDlotes.Rows)
                {
                    // Each row needs a lot, a warehouse and a quantity. A NULL in any of them
                    // makes Convert throw.
                    int idlote = Convert.ToInt32(dr["detl_idlote"]);
                    int idalmacen = Convert.ToInt32(dr["detl_idalmacen"]);
                    Decimal cantidad = Convert.ToDecimal(dr["detl_cantidad"]);

                    sql.AppendLine(SiguienteIdTempInvPenLotes(variable));
                    sql.AppendLine("INSERT artinvpenlotes (");
                    sql.AppendLine("ipl_idtemp,");
                    sql.AppendLine("ipl_idlote,");
                    sql.AppendLine("ipl_idalmacen,");
                    sql.AppendLine("ipl_cantidad,");
                    sql.AppendLine("ipl_restar");
                    sql.AppendLine(") VALUES (");
                    sql.AppendFormat("{0},", variable);
                    sql.AppendFormat("{0},", idlote);
                    sql.AppendFormat("{0},", idalmacen);
                    // An unquoted decimal in the current culture's format, unlike the quoted
                    // quantity in the size rows.
                    sql.AppendFormat("{0},", cantidad);
                    sql.AppendFormat("{0});", restar);
                }
            }
            return sql.ToString();
        }

        /// <summary>
        /// Same additive rule as for sizes: the sign of cantidad decides whether lot stock in that
        /// warehouse goes up or down.
        /// </summary>
        public string UpdateLoteExistenciaAlmacenStr(int idlote, int idalmacen, Decimal cantidad)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE almacenesexistenciaslotes SET ");
            // Example: a stock of 10 with cantidad -3 becomes 7, and with 3 becomes 13.
            sql.AppendFormat("ael_existencia = ael_existencia + {0} ", cantidad).AppendLine();
            sql.AppendFormat("WHERE ael_idlote = {0} ", idlote).AppendLine();
            sql.AppendFormat("AND ael_idalmacen = {0};", idalmacen).AppendLine();

            return sql.ToString();
        }

        /// <summary>
        /// Changes the lot's overall current stock by cantidad, across all warehouses,
        /// independently of the per-warehouse row.
        /// </summary>
        public string UpdateLoteExistenciaActualStr(int idlote, Decimal cantidad)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE articuloslotes SET ");
            // The same additive rule, applied to articuloslotes and keyed only by the lot id.
            sql.AppendFormat("alot_existenciaactual = alot_existenciaactual + {0} ", cantidad).AppendLine();
            sql.AppendFormat("WHERE alot_id = {0};", idlote).AppendLine();

            return sql.ToString();
        }

        public string DeleteArtInvPenLoteIdTemp(int idtemp)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("DELETE FROM artinvpenlotes ");
            // The id is an int formatted into the text.
            sql.AppendFormat("WHERE ipl_idtemp = {0};", idtemp).AppendLine();

            return sql.ToString();
        }

        /// <summary>
        /// Lot ids follow the same rule: one SET before each INSERT, numbered from 1 on an empty
        /// table.
        /// </summary>
        public string SiguienteIdTempInvPenLotes(string idv)
        {
            return "SET " + idv + " = (SELECT ISNULL(MAX(ipl_idtemp), 0) + 1 AS ipl_idtemp FROM artinvpenlotes);" + Environment.NewLine;
        }

        public DataTable LeerArtInvPenLotes(bool limite, int inicio, int tamanio)
        {
            string sql = "SELECT * ";
            sql += "FROM artinvpenlotes ";
            sql += " ORDER BY ipl_idtemp ASC ";
            if (limite)
            {
                // Same row-offset paging as the other pending reads.
                sql += " OFFSET " + inicio.ToString() + " ROWS ";
                sql += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Each term is matched anywhere in the code, alternate code, description or customer name,
        /// so a customer's name alone can pull in their sales.
        /// </summary>
        public DataTable BuscarArticulosVendidos(string Letra, bool limite, int inicio, int tamanio)
        {
            // Escaped once before the four LIKE comparisons. % and _ in the text still act as
            // wildcards.
            Letra = EscaparSql(Letra);
            string cadena = "SELECT ";
            cadena += "tic_fecha, ";
            cadena += "tic_idsucursal, ";
            cadena += "tic_idterminal, ";
            cadena += "det_cantidad, ";
            cadena += "det_unidaddemedida, ";
            cadena += "det_codigo, ";
            cadena += "det_codigoalterno, ";
            cadena += "det_descripcion, ";
            cadena += "det_precio, ";
            cadena += "det_importe, ";
            cadena += "cli_nombre ";
            cadena += "FROM tickets ";
            // An INNER JOIN on customers, so tickets with no matching customer row are left out.
            cadena += "INNER JOIN zzclientes ";
            cadena += "ON tic_idcliente = cli_id ";
            // The ORDER BY puts descriptions in reverse alphabetical order and the newest sale
            // first within each.
            cadena += "LEFT JOIN ticketsdetalle ";
            // The LEFT JOIN keeps a ticket with no detail lines, with NULL det_ columns. Such a
            // ticket can only match through cli_nombre.
            cadena += "ON tic_id = det_idticket ";
            cadena += "WHERE ";
            cadena += " ( ";
            cadena = cadena + " det_codigo LIKE '%" + Letra + "%' ";
            cadena = cadena + " OR det_codigoalterno LIKE '%" + Letra + "%' ";
            cadena = cadena + " OR det_descripcion LIKE '%" + Letra + "%' ";
            cadena = cadena + " OR cli_nombre LIKE '%" + Letra + "%' ";
            cadena += " ) ";
            cadena += " ORDER BY ";
            cadena += " det_descripcion DESC, ";
            cadena += " tic_fecha DESC ";
            if (limite)
            {
                cadena = cadena + " OFFSET " + inicio.ToString() + " ROWS ";
                cadena = cadena + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Executes immediately, with parameters, rather than returning script text. The result is
        /// whatever ClassC reports for the command.
        /// </summary>
        public bool InsertCardex(long idtemp,
        DateTime fecha, int idmovimiento, string movimiento,
        int idsucursal, string sucursal, int idterminal, string terminal, int idusuario, string usuario, int idcliente, string cliente, int idticket, string ticket, int idticketcancel, string ticketcancel, int idfactura, string factura, int idnotacredito, string notacredito, int idcotizacion, int idcompra, int idinventario, int idtraspasoentrada, int idtraspasosalida,
        int idarticulo, string articulo, string codigo, string codigoalterno, string umc, string contenido, string umv, string clavesat, string costo, string margen, string precio, string moneda, string marca, string cla1, string cla2,
        decimal existenciaanterior, decimal existenciaajuste, decimal existenciafinal, decimal existenciaanterior2, decimal existenciaajuste2, decimal existenciafinal2,
        string compraumc, string compracontenido, string compraumv, string compramoneda, string compracosto, string compracostoant, string ventaprecio, string ventaprecioant, int idescala, string escala, string escalaprecio, string observaciones, int enviado)
        {
            // Uses named parameters, so the values travel apart from the SQL text and need no
            // quoting or escaping.
            SqlCommand command = new SqlCommand(
            "INSERT articuloscardex " +
            "(artc_idtemp, " +
            "artc_fecha, " +
            "artc_idmovimiento, " +
            "artc_movimiento, " +
            "artc_idsucursal, " +
            "artc_sucursal, " +
            "artc_idterminal, " +
            "artc_terminal, " +
            "artc_idusuario, " +
            "artc_usuario, " +
            "artc_idcliente, " +
            "artc_cliente, " +
            "artc_idticket, " +
            "artc_ticket, " +
            "artc_idticketcancel, " +
            "artc_ticketcancel, " +
            "artc_idfactura, " +
            "artc_factura, " +
            "artc_idnotacredito, " +
            "artc_notacredito, " +
            "artc_idcotizacion, " +
            "artc_idcompra, " +
            "artc_idinventario, " +
            "artc_idtraspasoentrada, " +
            "artc_idtraspasosalida, " +
            "artc_idarticulo, " +
            "artc_articulo, " +
            "artc_codigo, " +
            "artc_codigoalterno, " +
            "artc_umc, " +
            "artc_contenido, " +
            "artc_umv, " +
            "artc_clavesat, " +
            "artc_costo, " +
            "artc_margen, " +
            "artc_precio, " +
            "artc_moneda, " +
            "artc_marca, " +
            "artc_cla1, " +
            "artc_cla2, " +
            "artc_existenciaanterior, " +
            "artc_existenciaajuste, " +
            "artc_existenciafinal, " +
            "artc_existenciaanterior2, " +
            "artc_existenciaajuste2, " +
            "artc_existenciafinal2, " +
            "artc_compraumc, " +
            "artc_compracontenido, " +
            "artc_compraumv, " +
            "artc_compramoneda, " +
            "artc_compracosto, " +
            "artc_compracostoant, " +
            "artc_ventaprecio, " +
            "artc_ventaprecioant, " +
            "artc_idescala, " +
            "artc_escala, " +
            "artc_escalaprecio, " +
            "artc_observaciones, " +
            "artc_enviado) " +
            "VALUES " +
            "(@artc_idtemp, " +
            "@artc_fecha, " +
            "@artc_idmovimiento, " +
            "@artc_movimiento, " +
            "@artc_idsucursal, " +
            "@artc_sucursal, " +
            "@artc_idterminal, " +
            "@artc_terminal, " +
            "@artc_idusuario, " +
            "@artc_usuario, " +
            "@artc_idcliente, " +
            "@artc_cliente, " +
            "@artc_idticket, " +
            "@artc_ticket, " +
            "@artc_idticketcancel, " +
            "@artc_ticketcancel, " +
            "@artc_idfactura, " +
            "@artc_factura, " +
            "@artc_idnotacredito, " +
            "@artc_notacredito, " +
            "@artc_idcotizacion, " +
            "@artc_idcompra, " +
            "@artc_idinventario, " +
            "@artc_idtraspasoentrada, " +
            "@artc_idtraspasosalida, " +
            "@artc_idarticulo, " +
            "@artc_articulo, " +
            "@artc_codigo, " +
            "@artc_codigoalterno, " +
            "@artc_umc, " +
            "@artc_contenido, " +
            "@artc_umv, " +
            "@artc_clavesat, " +
            "@artc_costo, " +
            "@artc_margen, " +
            "@artc_precio, " +
            "@artc_moneda, " +
            "@artc_marca, " +
            "@artc_cla1, " +
            "@artc_cla2, " +
            "@artc_existenciaanterior, " +
            "@artc_existenciaajuste, " +
            "@artc_existenciafinal, " +
            "@artc_existenciaanterior2, " +
            "@artc_existenciaajuste2, " +
            "@artc_existenciafinal2, " +
            "@artc_compraumc, " +
            "@artc_compracontenido, " +
            "@artc_compraumv, " +
            "@artc_compramoneda, " +
            "@artc_compracosto, " +
            "@artc_compracostoant, " +
            "@artc_ventaprecio, " +
            "@artc_ventaprecioant, " +
            "@artc_idescala, " +
            "@artc_escala, " +
            "@artc_escalaprecio, " +
            "@artc_observaciones, " +
            "@artc_enviado)");

            // Parameters are typed from the .NET values supplied. A string argument that is null
            // becomes a parameter with no value, which SQL Server reports as not supplied, so
            // callers pass empty strings instead.
            command.Parameters.AddWithValue("@artc_idtemp", idtemp);
            // The date goes as a DateTime parameter, not as formatted text as in the script
            // builders.
            command.Parameters.AddWithValue("@artc_fecha", fecha);
            command.Parameters.AddWithValue("@artc_idmovimiento", idmovimiento);
            command.Parameters.AddWithValue("@artc_movimiento", movimiento);
            command.Parameters.AddWithValue("@artc_idsucursal", idsucursal);
            command.Parameters.AddWithValue("@artc_sucursal", sucursal);
            command.Parameters.AddWithValue("@artc_idterminal", idterminal);
            command.Parameters.AddWithValue("@artc_terminal", terminal);
            command.Parameters.AddWithValue("@artc_idusuario", idusuario);
            command.Parameters.AddWithValue("@artc_usuario", usuario);
            command.Parameters.AddWithValue("@artc_idcliente", idcliente);
            command.Parameters.AddWithValue("@artc_cliente", cliente);
            command.Parameters.AddWithValue("@artc_idticket", idticket);
            command.Parameters.AddWithValue("@artc_ticket", ticket);
            command.Parameters.AddWithValue("@artc_idticketcancel", idticketcancel);
            command.Parameters.AddWithValue("@artc_ticketcancel", ticketcancel);
            command.Parameters.AddWithValue("@artc_idfactura", idfactura);
            command.Parameters.AddWithValue("@artc_factura", factura);
            command.Parameters.AddWithValue("@artc_idnotacredito", idnotacredito);
            command.Parameters.AddWithValue("@artc_notacredito", notacredito);
            command.Parameters.AddWithValue("@artc_idcotizacion", idcotizacion);
            command.Parameters.AddWithValue("@artc_idcompra", idcompra);
            command.Parameters.AddWithValue("@artc_idinventario", idinventario);
            command.Parameters.AddWithValue("@artc_idtraspasoentrada", idtraspasoentrada);
            command.Parameters.AddWithValue("@artc_idtraspasosalida", idtraspasosalida);
            command.Parameters.AddWithValue("@artc_idarticulo", idarticulo);
            command.Parameters.AddWithValue("@artc_articulo", articulo);
            command.Parameters.AddWithValue("@artc_codigo", codigo);
            command.Parameters.AddWithValue("@artc_codigoalterno", codigoalterno);
            command.Parameters.AddWithValue("@artc_umc", umc);
            // contenido, costo, margen and precio arrive as strings and are sent as text
            // parameters.
            command.Parameters.AddWithValue("@artc_contenido", contenido);
            command.Parameters.AddWithValue("@artc_umv", umv);
            command.Parameters.AddWithValue("@artc_clavesat", clavesat);
            command.Parameters.AddWithValue("@artc_costo", costo);
            command.Parameters.AddWithValue("@artc_margen", margen);
            command.Parameters.AddWithValue("@artc_precio", precio);
            command.Parameters.AddWithValue("@artc_moneda", moneda);
            command.Parameters.AddWithValue("@artc_marca", marca);
            command.Parameters.AddWithValue("@artc_cla1", cla1);
            command.Parameters.AddWithValue("@artc_cla2", cla2);
            // The six stock figures are decimals and are sent as decimal parameters.
            command.Parameters.AddWithValue("@artc_existenciaanterior", existenciaanterior);
            command.Parameters.AddWithValue("@artc_existenciaajuste", existenciaajuste);
            command.Parameters.AddWithValue("@artc_existenciafinal", existenciafinal);
            command.Parameters.AddWithValue("@artc_existenciaanterior2", existenciaanterior2);
            command.Parameters.AddWithValue("@artc_existenciaajuste2", existenciaajuste2);
            command.Parameters.AddWithValue("@artc_existenciafinal2", existenciafinal2);
            command.Parameters.AddWithValue("@artc_compraumc", compraumc);
            command.Parameters.AddWithValue("@artc_compracontenido", compracontenido);
            command.Parameters.AddWithValue("@artc_compraumv", compraumv);
            command.Parameters.AddWithValue("@artc_compramoneda", compramoneda);
            command.Parameters.AddWithValue("@artc_compracosto", compracosto);
            command.Parameters.AddWithValue("@artc_compracostoant", compracostoant);
            command.Parameters.AddWithValue("@artc_ventaprecio", ventaprecio);
            command.Parameters.AddWithValue("@artc_ventaprecioant", ventaprecioant);
            command.Parameters.AddWithValue("@artc_idescala", idescala);
            command.Parameters.AddWithValue("@artc_escala", escala);
            command.Parameters.AddWithValue("@artc_escalaprecio", escalaprecio);
            command.Parameters.AddWithValue("@artc_observaciones", observaciones);
            // enviado is stored as given. BuscarCardex later returns the rows where it is 0.
            command.Parameters.AddWithValue("@artc_enviado", enviado);

            return ClassC.EjecutarComandoLocal(command);
        }

        /// <summary>
        /// Marks one kardex entry as sent. The key is the temp id together with branch, terminal
        /// and article, so the same temp id under another branch or terminal is left alone.
        /// </summary>
        public string UpdateArticuloKardex(long idtemp, int idsucursal, int idterminal, int idarticulo)
        {
            // The sent flag is a literal 1 formatted in. The statement ends with a semicolon but
            // no line break, unlike the other script builders.
            return string.Format(
                "UPDATE articuloscardex SET " +
                "artc_enviado = {0} " +
                "WHERE artc_idtemp = {1} " +
                " AND artc_idsucursal = {2} " +
                " AND artc_idterminal = {3} " +
                " AND artc_idarticulo = {4}; ",
                1,
                idtemp,
                idsucursal,
                idterminal,
                idarticulo
                );
        }

        /// <summary>
        /// Returns only entries not yet marked as sent. These are the rows UpdateArticuloKardex
        /// later flags with 1.
        /// </summary>
        public DataTable BuscarCardex()
        {
            // SELECT * with no ORDER BY, so the row order is whatever the server returns.
            string cadena = "SELECT * ";
            cadena += "FROM articuloscardex ";
            cadena += "WHERE artc_enviado = 0 ";
            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// The next kardex id is read before the insert rather than inside it, as the current MAX
        /// plus 1. It must be fetched again for each new row.
        /// </summary>
        public long SiguienteIdTempKardex()
        {
            string cadena = "SELECT MAX(artc_idtemp) AS artc_idtemp ";
            cadena +=  "FROM articuloscardex";
            // Example: a current MAX of 41 gives 42.
            return  ClassC.LeerLongLocal(cadena) + 1;
        }

        /// <summary>
        /// All columns of one promotion by id. An unknown id gives an empty table.
        /// </summary>
        public DataTable LeerPromocion(int idpromocion)
        {
            string cadena = "SELECT * ";
            cadena += "FROM articulospromociones ";
            cadena += "WHERE artp_id = " + idpromocion.ToString();
            return ClassC.LeerTablaLocal(cadena);
        }

        public string LeerTipoPromocion(int idpromocion)
        {
            // No status filter, so this returns the type of any promotion with that id.
            string cadena = "SELECT ";
            cadena += "artp_tipopromocion ";
            cadena += "FROM articulospromociones ";
            cadena += "WHERE artp_id = " + idpromocion.ToString();
            return ClassC.LeerStringLocal(cadena, false);
        }

        public DataTable BuscarPromocion(string letra, bool limite, int inicio, int tamanio)
        {
            // Active promotions only, matched anywhere in the name.
            string cadena = "SELECT * ";
            cadena += "FROM articulospromociones ";
            cadena += "WHERE artp_status = 1 ";
            // Quotes are escaped, while % and _ in the text still work as wildcards.
            cadena = cadena + " AND (artp_nombre LIKE '%" + EscaparSql(letra) + "%') ";
            cadena += " ORDER BY artp_nombre ASC ";
            if (limite)
            {
                cadena = cadena + " OFFSET " + inicio.ToString() + " ROWS ";
                cadena = cadena + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(cadena);
        }

        public DataTable ListaPromociones()
        {
            // Every active promotion in alphabetical order, with no paging.
            string cadena = "SELECT * ";
            cadena += "FROM articulospromociones ";
            cadena += "WHERE artp_status = 1 ";
            cadena += "ORDER BY artp_nombre ASC";
            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Highest promotion import sequence, returned as text.
        /// </summary>
        public string LeerUltimaImpoPromocion()
        {
            // The MAX is read through LeerStringLocal with true as the second argument, unlike the
            // single-value reads above, which pass false.
            string cadena = "SELECT ";
            cadena += "MAX(artp_consecutivo) AS artp_consecutivo ";
            cadena += "FROM articulospromociones ";
            return ClassC.LeerStringLocal(cadena, true);
        }

        public DataTable LeerPromocionHorario(int idpromocion, int idsucursal)
        {
            // No status or active filter, so the schedule of one promotion at one branch comes
            // back whatever its state.
            string cadena = "SELECT ";
            cadena += "artph_idpromocion, ";
            cadena += "artph_idsucursal, "; 
            cadena += "artph_inicio, ";
            cadena += "artph_fin, ";
            cadena += "artph_domingo, ";
            cadena += "artph_lunes, ";
            cadena += "artph_martes, ";
            cadena += "artph_miercoles, ";
            cadena += "artph_jueves, ";
            cadena += "artph_viernes, ";
            cadena += "artph_sabado, ";
            cadena += "artph_cantidada, ";
            cadena += "artph_cantidadb, ";
            cadena += "artph_activo, ";
            cadena += "artph_status, ";
            cadena += "artp_nombre ";
            cadena += "FROM articulospromocioneshorarios ";
            // The join adds the promotion name to each schedule row.
            cadena += " INNER JOIN articulospromociones ";
            cadena += " ON artph_idpromocion = artp_id ";
            cadena = cadena + " WHERE artph_idpromocion = " + idpromocion.ToString();
            cadena = cadena + " AND artph_idsucursal = " + idsucursal.ToString();
            return ClassC.LeerTablaLocal(cadena);
        }

        public DataTable LeerPromocionHorarioTodas(int idsucursal)
        {
            // Only schedules with status 1 at the branch, sorted by promotion name. This is the
            // one schedule read that also returns artp_tipopromocion.
            string cadena = "SELECT ";
            cadena += "artph_idpromocion, ";
            cadena += "artph_idsucursal, ";
            cadena += "artph_inicio, ";
            cadena += "artph_fin, ";
            cadena += "artph_domingo, ";
            cadena += "artph_lunes, ";
            cadena += "artph_martes, ";
            cadena += "artph_miercoles, ";
            cadena += "artph_jueves, ";
            cadena += "artph_viernes, ";
            cadena += "artph_sabado, ";
            cadena += "artph_cantidada, ";
            cadena += "artph_cantidadb, ";
            cadena += "artph_activo, ";
            cadena += "artph_status, ";
            cadena += "artp_nombre, ";
            cadena += "artp_tipopromocion ";
            cadena += "FROM articulospromocioneshorarios ";
            cadena += " INNER JOIN articulospromociones ";
            cadena += " ON artph_idpromocion = artp_id ";
            cadena += " WHERE artph_status = 1 ";
            cadena = cadena + " AND artph_idsucursal = " + idsucursal.ToString();
            cadena += " ORDER BY artp_nombre ASC ";
            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Filters on artph_activa, while the other promotion queries filter on artph_activo.
        /// </summary>
        public DataTable LeerPromocionHorarioActivas(int idsucursal)
        {
            string cadena = "SELECT ";
            cadena += "artph_idpromocion, ";
            cadena += "artph_idsucursal, ";
            cadena += "artph_inicio, ";
            cadena += "artph_fin, ";
            cadena += "artph_domingo, ";
            cadena += "artph_lunes, ";
            cadena += "artph_martes, ";
            cadena += "artph_miercoles, ";
            cadena += "artph_jueves, ";
            cadena += "artph_viernes, ";
            cadena += "artph_sabado, ";
            cadena += "artph_cantidada, ";
            cadena += "artph_cantidadb, ";
            cadena += "artph_activo, ";
            cadena += "artph_status, ";
            cadena += "artp_nombre ";
            cadena += "FROM articulospromocioneshorarios ";
            cadena += " INNER JOIN articulospromociones ";
            cadena += " ON artph_idpromocion = artp_id ";
            cadena += " WHERE artph_activa = 1 ";
            cadena += " AND artph_status = 1 ";
            cadena = cadena + " AND artph_idsucursal = " + idsucursal.ToString();
            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Reads the A quantity of one promotion at one branch.
        /// </summary>
        public decimal LeerPromocionCantidadA(int idpromocion, int idsucursal)
        {
            // No status filter, so a disabled schedule still reports its A quantity.
            string cadena = "SELECT ";
            cadena += "artph_cantidada ";
            cadena += "FROM articulospromocioneshorarios ";
            cadena = cadena  + " WHERE artph_idpromocion = " + idpromocion.ToString();
            cadena = cadena  + " AND artph_idsucursal = " + idsucursal.ToString();
            return ClassC.LeerDecimalLocal(cadena);
        }

        public string LeerPromocionDetalleArticulos(int idpromocion, int idsucursal)
        {
            string cadena = "0";
            string sql = "SELECT ";
            sql += "artpd_idarticulo ";
            sql += "FROM articulospromocionesdetalle ";
            // Both ids are ints formatted into the text.
            sql = sql + "WHERE artpd_idpromocion = " + idpromocion.ToString();
            sql = sql + " AND artpd_idsucursal = " + idsucursal.ToString();

            DataTable dt = ClassC.LeerTablaLocal(sql);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    cadena = cadena + "," + dr["artpd_idarticulo"].ToString();
                }
            }
            // Drops the leading "0," seed that the loop started from. Example: rows 5 and 9 give
            // "0,5,9", which becomes "5,9". With no rows the result stays "0". The length check
            // keeps a lone "0" intact.
            if (cadena.Length > 2)
            {
                cadena = cadena.Substring(2);
            }
            return cadena;
        }

        public DataTable LeerPromocionDetalle(int idpromocion, int idsucursal)
        {
            // The inner join to zzarticulos drops detail rows whose article has no row there, and
            // it gives each remaining row the article name.
            string cadena = "SELECT ";
            cadena += "artpd_idpromocion, ";
            cadena += "artpd_idsucursal, ";
            cadena += "artpd_idarticulo, ";
            cadena += "artpd_porciento, ";
            cadena += "art_nombre ";
            cadena += "FROM articulospromocionesdetalle ";
            cadena += "INNER JOIN zzarticulos ";
            cadena += "ON artpd_idarticulo = art_id ";
            cadena = cadena + "WHERE artpd_idpromocion = " + idpromocion.ToString();
            cadena = cadena + " AND artpd_idsucursal = " + idsucursal.ToString();
            return ClassC.LeerTablaLocal(cadena);
        }

        public DataTable LeerPromocionDeArticulo(int idarticulo, int idsucursal)
        {
            // All four flags must be 1 for a row to come back: the promotion's active and status
            // flags and the schedule's active and status flags.
            string cadena = "SELECT ";
            cadena += "artp_id, ";
            cadena += "artp_tipopromocion, ";
            cadena += "artph_inicio, ";
            cadena += "artph_fin, ";
            cadena += "artph_domingo, ";
            cadena += "artph_lunes, ";
            cadena += "artph_martes, ";
            cadena += "artph_miercoles, ";
            cadena += "artph_jueves, ";
            cadena += "artph_viernes, ";
            cadena += "artph_sabado, ";
            cadena += "artph_cantidada, ";
            cadena += "artph_cantidadb, ";
            cadena += "artpd_porciento ";
            cadena += "FROM articulospromociones ";
            cadena += "INNER JOIN articulospromocioneshorarios ";
            cadena += "ON artp_id = artph_idpromocion ";
            cadena += "INNER JOIN articulospromocionesdetalle ";
            // The detail join also matches the branch, so a promotion's schedule and its article
            // percentages must belong to the same branch to appear.
            cadena += "ON artp_id = artpd_idpromocion AND artph_idsucursal = artpd_idsucursal ";
            cadena += "WHERE artp_activo = 1 ";
            cadena += " AND artp_status = 1 ";
            cadena += " AND artph_activo = 1 ";
            cadena += " AND artph_status = 1 ";
            cadena = cadena + " AND artpd_idarticulo = " + idarticulo.ToString();
            cadena = cadena + " AND artpd_idsucursal = " + idsucursal.ToString();
            // Sorting by artph_cantidada descending puts the promotion with the largest A quantity
            // in the first row. Callers reading only row 0 get that one.
            cadena += " ORDER BY artph_cantidada DESC ";
            return ClassC.LeerTablaLocal(cadena);
        }

        public DataTable LeerPromocionDeArticuloSingle(int idpromocion, int idsucursal)
        {
            // Same joins and filters as LeerPromocionDeArticulo, but keyed by promotion instead of
            // article. It returns one row for each article in that promotion at the branch.
            string cadena = "SELECT ";
            cadena += "artp_id, ";
            cadena += "artp_tipopromocion, ";
            cadena += "artph_inicio, ";
            cadena += "artph_fin, ";
            cadena += "artph_domingo, ";
            cadena += "artph_lunes, ";
            cadena += "artph_martes, ";
            cadena += "artph_miercoles, ";
            cadena += "artph_jueves, ";
            cadena += "artph_viernes, ";
            cadena += "artph_sabado, ";
            cadena += "artph_cantidada, ";
            cadena += "artph_cantidadb, ";
            cadena += "artpd_porciento ";
            cadena += "FROM articulospromociones ";
            cadena += "INNER JOIN articulospromocioneshorarios ";
            cadena += "ON artp_id = artph_idpromocion ";
            cadena += "INNER JOIN articulospromocionesdetalle ";
            cadena += "ON artp_id = artpd_idpromocion AND artph_idsucursal = artpd_idsucursal ";
            cadena += "WHERE artp_activo = 1 ";
            cadena += " AND artp_status = 1 ";
            cadena += " AND artph_activo = 1 ";
            cadena += " AND artph_status = 1 ";
            cadena = cadena + " AND artp_id = " + idpromocion.ToString();
            cadena = cadena + " AND artpd_idsucursal = " + idsucursal.ToString();
            cadena += " ORDER BY artph_cantidada DESC ";
            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// No branch filter: the percentage of every branch holding the article comes back, one row
        /// each.
        /// </summary>
        public DataTable LeerPromocionDeArticuloVerificador(int idarticulo, string conexion)
        {
            // Only the promotion status is checked, not artp_activo and not any schedule.
            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine("SELECT ");
            cadena.AppendLine("artp_nombre,");
            cadena.AppendLine("artpd_idpromocion,");
            cadena.AppendLine("artpd_idsucursal,");
            cadena.AppendLine("artpd_idarticulo,");
            cadena.AppendLine("artpd_porciento ");
            cadena.AppendLine("FROM articulospromociones ");
            cadena.AppendLine("INNER JOIN articulospromocionesdetalle ");
            cadena.AppendLine("ON artp_id = artpd_idpromocion ");
            // zzarticulos adds no columns here. The join only drops detail rows for articles
            // absent from that table.
            cadena.AppendLine("INNER JOIN zzarticulos ");
            cadena.AppendLine("ON artpd_idarticulo = art_id ");
            cadena.AppendLine("WHERE artp_status = 1 ");
            cadena.AppendFormat("AND artpd_idarticulo = {0};", idarticulo).AppendLine();

            // Runs through LeerDataTable with the given connection argument instead of the local
            // reader.
            return ClassC.LeerDataTable(cadena.ToString(), conexion);
        }

        /// <summary>
        /// Discount percentage for one article inside one promotion at one branch.
        /// </summary>
        public decimal LeerPromocionDetallePorciento(int idpromocion, int idarticulo, int idsucursal)
        {
            // The three keys pick one detail row, and the decimal comes through LeerDecimalLocal.
            string cadena = "SELECT ";
            cadena += "artpd_porciento ";
            cadena += "FROM articulospromocionesdetalle ";
            cadena = cadena + "WHERE artpd_idpromocion = " + idpromocion.ToString();
            cadena = cadena + " AND artpd_idarticulo = " + idarticulo.ToString();
            cadena = cadena + " AND artpd_idsucursal = " + idsucursal.ToString();
            return ClassC.LeerDecimalLocal(cadena);
        }

        public bool InsertAdenda7eleven(int idarticulo, string codigo, string nombre)
        {
            // Parameterised, so codigo and nombre need no escaping. It runs at once through
            // ClassC.
            SqlCommand command = new SqlCommand(
            "INSERT zzarticulosadenda7eleven " +
            "(arta_idarticulo, " +
            "arta_codigo, " +
            "arta_nombre) " +
            "VALUES " +
            "(@arta_idarticulo, " +
            "@arta_codigo, " +
            "@arta_nombre) "
            );
            command.Parameters.AddWithValue("@arta_idarticulo", idarticulo);
            command.Parameters.AddWithValue("@arta_codigo", codigo);
            command.Parameters.AddWithValue("@arta_nombre", nombre);

            return ClassC.EjecutarComandoLocal(command);
        }

        public bool DeleteAdenda7eleven(int idarticulo)
        {
            // Removes every adenda row of the article.
            SqlCommand command = new SqlCommand(
            "DELETE FROM zzarticulosadenda7eleven " +
            "WHERE arta_idarticulo = @arta_idarticulo"
            );
            command.Parameters.AddWithValue("@arta_idarticulo", idarticulo);

            return ClassC.EjecutarComandoLocal(command);
        }

        /// <summary>
        /// Unparameterised read; the id is an int, so only digits reach the query.
        /// </summary>
        public DataTable LeerAdenda7eleven(int idarticulo)
        {
            string cadena = "SELECT * ";
            cadena += "FROM zzarticulosadenda7eleven ";
            cadena = cadena + "WHERE arta_idarticulo = " + idarticulo.ToString();
            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Only inserts. Existing tier rows for the same article and branch are not removed here;
        /// DeletePrecioMayoreo does that as a separate statement.
        /// </summary>
        public string InsertPrecioMayoreo(DataTable dt)
        {
            // An empty table returns an empty string.
            StringBuilder sql = new StringBuilder();
            foreach (DataRow dr in dt.Rows)
            {
                int idarticulo = Convert.ToInt32(dr["apm_idarticulo"]);
                int idsucursal = Convert.ToInt32(dr["apm_idsucursal"]);
                int activoventa = Convert.ToInt32(dr["apm_activoventa"]);
                // Convert.ToDecimal on a numeric column ignores culture. A NULL limit or price
                // throws.
                decimal limite1 = Convert.ToDecimal(dr["apm_limite1"]);
                decimal limite2 = Convert.ToDecimal(dr["apm_limite2"]);
                decimal limite3 = Convert.ToDecimal(dr["apm_limite3"]);
                decimal limite4 = Convert.ToDecimal(dr["apm_limite4"]);
                decimal precio1 = Convert.ToDecimal(dr["apm_precio1"]);
                decimal precio2 = Convert.ToDecimal(dr["apm_precio2"]);
                decimal precio3 = Convert.ToDecimal(dr["apm_precio3"]);
                decimal precio4 = Convert.ToDecimal(dr["apm_precio4"]);

                // AppendLine adds a blank line after each INSERT, whose own text already ends with
                // a line break.
                sql.AppendLine(InsertPrecioMayoreoBase(idarticulo, idsucursal, activoventa, limite1, limite2, limite3, limite4, precio1, precio2, precio3, precio4));
            }
            return sql.ToString();
        }

        /// <summary>
        /// One INSERT for four wholesale tiers, each a quantity limit with its price. Decimals are
        /// unquoted and written in the current culture's number format.
        /// </summary>
        public string InsertPrecioMayoreoBase(int idarticulo, int idsucursal, int activoventa, Decimal limite1, Decimal limite2, Decimal limite3, Decimal limite4, Decimal precio1, Decimal precio2, Decimal precio3, Decimal precio4)
        {
            var sql = new StringBuilder();
            sql.AppendLine("INSERT articulospreciosmayoreo (");
            sql.AppendLine("apm_idarticulo,");
            sql.AppendLine("apm_idsucursal,");
            sql.AppendLine("apm_activoventa,");
            sql.AppendLine("apm_limite1,");
            sql.AppendLine("apm_limite2,");
            sql.AppendLine("apm_limite3,");
            sql.AppendLine("apm_limite4,");
            sql.AppendLine("apm_precio1,");
            sql.AppendLine("apm_precio2,");
            sql.AppendLine("apm_precio3,");
            sql.AppendLine("apm_precio4");
            sql.AppendLine(") VALUES (");
            sql.AppendFormat("{0},", idarticulo).AppendLine();
            sql.AppendFormat("{0},", idsucursal).AppendLine();
            sql.AppendFormat("{0},", activoventa).AppendLine();
            sql.AppendFormat("{0},", limite1).AppendLine();
            sql.AppendFormat("{0},", limite2).AppendLine();
            sql.AppendFormat("{0},", limite3).AppendLine();
            sql.AppendFormat("{0},", limite4).AppendLine();
            sql.AppendFormat("{0},", precio1).AppendLine();
            sql.AppendFormat("{0},", precio2).AppendLine();
            sql.AppendFormat("{0},", precio3).AppendLine();
            // The last value has no comma before the closing parenthesis.
            sql.AppendFormat("{0}", precio4).AppendLine();
            sql.AppendLine(");");
            return sql.ToString();
        }

        /// <summary>
        /// Removes the article's tiers at all branches. The overload below limits this to one
        /// branch.
        /// </summary>
        public string DeletePrecioMayoreo(int idarticulo)
        {
            var sql = new StringBuilder();
            sql.AppendLine("DELETE FROM articulospreciosmayoreo ");
            sql.AppendFormat("WHERE apm_idarticulo = {0};", idarticulo).AppendLine();
            return sql.ToString();
        }

        public string DeletePrecioMayoreo(int idarticulo, int idsucursal)
        {
            // Both keys limit the delete to one branch's tiers for the article.
            var sql = new StringBuilder();
            sql.AppendLine("DELETE FROM articulospreciosmayoreo ");
            sql.AppendFormat("WHERE apm_idarticulo = {0} ", idarticulo).AppendLine();
            sql.AppendFormat("AND apm_idsucursal = {0};", idsucursal).AppendLine();
            return sql.ToString();
        }

        /// <summary>
        /// Returns the tiers for every branch of the article.
        /// </summary>
        public DataTable LeerPrecioMayoreo(int idarticulo, string c)
        {
            // c is handed unchanged to ClassC.LeerDataTable, unlike the local reads elsewhere in
            // this class.
            var sql = new StringBuilder();
            sql.AppendLine("SELECT * ");
            sql.AppendLine("FROM articulospreciosmayoreo ");
            sql.AppendFormat("WHERE apm_idarticulo = {0};", idarticulo);
            return ClassC.LeerDataTable(sql.ToString(), c);
        }

        public DataTable LeerPrecioMayoreo(int idarticulo, int idsucursal, string c)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT * ");
            sql.AppendLine("FROM articulospreciosmayoreo ");
            // AppendFormat adds no line break, so the trailing space keeps the id and the AND
            // apart.
            sql.AppendFormat("WHERE apm_idarticulo = {0} ", idarticulo);
            sql.AppendFormat("AND apm_idsucursal = {0};", idsucursal);
            return ClassC.LeerDataTable(sql.ToString(), c);
        }

        /// <summary>
        /// Only tiers flagged active for sale, for one article at one branch.
        /// </summary>
        public DataTable LeerPrecioMayoreoActivo(int idarticulo, int idsucursal, string c)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT * ");
            sql.AppendLine("FROM articulospreciosmayoreo ");
            // Only tiers with apm_activoventa set to 1.
            sql.AppendLine("WHERE apm_activoventa = 1 ");
            sql.AppendFormat("AND apm_idarticulo = {0} ", idarticulo);
            sql.AppendFormat("AND apm_idsucursal = {0};", idsucursal);
            return ClassC.LeerDataTable(sql.ToString(), c);
        }

        /// <summary>
        /// Highest article import sequence, returned as text.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string cadena = "SELECT ";
            cadena += "MAX(art_consecutivo) AS art_consecutivo ";
            cadena += "FROM zzarticulos ";
            // Read with the same true second argument as the promotion sequence.
            return ClassC.LeerStringLocal(cadena, true);
        }

        /// <summary>
        /// Removes that article's prices for the given schedule at every branch.
        /// </summary>
        public string DeletePrecioTempLocalStr(int IdArticulo, int IdHorario)
        {
            // Builds text only. The int ids are formatted straight in, and the statement ends with
            // a line break for batching.
            return string.Format(
                "DELETE FROM zzsucursalespreciosarticulos " +
                "WHERE spre_idarticulo = {0} " +
                " AND spre_idhorario = {1};" + Environment.NewLine,
                IdArticulo,
                IdHorario);
        }

        public string DeleteEscalaTempLocalStr(int IdArticulo)
        {
            // Removes every price-scale row of the article, with no branch filter.
            return string.Format(
                "DELETE FROM zzescalasdeprecioarticulos " +
                "WHERE esca_idarticulo = {0};" + Environment.NewLine,
                IdArticulo);
        }

        public string DeleteImpuestosTempLocalStr(int IdArticulo)
        {
            // Removes every tax row of the article.
            return string.Format(
                "DELETE FROM zzarticulosimpuestos " +
                "WHERE arti_idarticulo = {0};" + Environment.NewLine,
                IdArticulo);
        }

        public string UpdateArtCla2ImpuestoTempStr(int IdImpuesto)
        {
            return string.Format(
                "UPDATE zzarticulosclasificacion2impuestos SET " +
                "fil_idimpuesto = {0};" + Environment.NewLine,
                IdImpuesto);
        }

        /// <summary>
        /// Executes immediately with a parameterised value.
        /// </summary>
        public bool UpdateAreaProduccion(int idareaproduccion)
        {
            SqlCommand command = new SqlCommand(
            "UPDATE zzarticulos SET " +
            "art_idareaproduccion = @art_idareaproduccion ");

            command.Parameters.AddWithValue("@art_idareaproduccion", idareaproduccion);

            return ClassC.EjecutarComandoLocal(command);
        }

        public DataTable LeerArticulosIdsTEMP()
        {
            // Like LeerIdsArticulosTodos, but without art_status.
            string cadena = "SELECT ";
            cadena += "art_id, ";
            cadena += "art_idfiltro2 ";
            cadena += "FROM zzarticulos ";
            cadena += "ORDER BY art_id ASC";

            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Reads the full price row for one article, branch and schedule.
        /// </summary>
        public DataTable LeerPreciosTEMP(int IdArticulo, int IdSucursal, int IdHorario)
        {
            string cadena = "SELECT * ";
            cadena += "FROM zzsucursalespreciosarticulos ";
            cadena = cadena + "WHERE spre_idarticulo = " + IdArticulo.ToString();
            cadena = cadena + " AND spre_idsucursal = " + IdSucursal.ToString();
            // Three int keys, and every column of the matching row comes back.
            cadena = cadena + " AND spre_idhorario = " + IdHorario.ToString();
            return ClassC.LeerTablaLocal(cadena);
        }
    }
}
