/*
 * Schema upgrades for a cloud database, each written twice: a GuardarSql method for SQL Server and
 * a GuardarMy method for MySQL-style servers, paired by the same suffix and the same tag. Each
 * method appends DDL and data statements between ClassC.InicioSql/FinSql or InicioMy/FinMy, stores
 * the result as a procedure named upsql or upmy, and then calls that procedure so the statements
 * run on the server. A method returns false as soon as one ClassC step reports failure, and true
 * only when every step succeeds. Most steps carry existence checks so they can run again without
 * error, but the unguarded deletes, drops and updates repeat their effect on every run. The SQL
 * Server step of 31012022 deletes from the table and restarts the sequence that the 24012022 step
 * creates.
 */
namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Builds, stores and runs the SQL Server procedure for the 24012022 step. It returns false
        /// if dropping the old procedure, storing the new one or calling it fails, and once one
        /// step returns false the later steps are skipped.
        /// </summary>
        public bool GuardarSql4_24012022()//Escalasdeprecioarticulosfija y Columnas eliminadas de articuloscardex
        {
            // Removes any upsql left by an earlier step so the new body can be stored under the
            // same name; if this drop fails, nothing is built and false is returned.
            bool resp = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (resp)
            {
                // InicioSql opens the procedure text for upsql; every statement appended below
                // becomes part of its body until FinSql closes it.
                string consulta = ClassC.InicioSql("upsql");

                // The header table is created only when INFORMATION_SCHEMA.TABLES lists no table
                // of that name, so a rerun skips the whole BEGIN/END block.
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT TOP 1 1 ";
                consulta += "    FROM INFORMATION_SCHEMA.TABLES ";
                consulta += "    WHERE[TABLE_NAME] = 'escalasdeprecioarticulosfija' ";
                consulta += ") ";
                consulta += "BEGIN ";
                    consulta += "CREATE TABLE escalasdeprecioarticulosfija ";
                    consulta += "( ";
                    // epaf_id has no IDENTITY, so every insert must supply the id; the sequence
                    // created below is the id source set up for it here.
                    consulta += "    epaf_id INT PRIMARY KEY, ";
                    consulta += "    epaf_consecutivo BIGINT, ";
                    consulta += "    epaf_nombre NVARCHAR(300), ";
                    consulta += "    epaf_status TINYINT ";
                    consulta += "); ";
                    // The sequence and the index sit inside the same BEGIN/END, so they are
                    // created only together with the table; if the table already exists, neither
                    // runs. The sequence starts at 1, and the 31012022 step later restarts it at
                    // 2.
                    consulta += "CREATE SEQUENCE escalasdeprecioarticulosfijaid AS INT START WITH 1 INCREMENT BY 1; ";
                    consulta += "CREATE NONCLUSTERED INDEX epaf_consecutivo ON escalasdeprecioarticulosfija(epaf_consecutivo); ";
                consulta += "END ";

                // Guarded the same way as the header table, so the three indexes below exist only
                // if this block is what creates the table.
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT TOP 1 1 ";
                consulta += "    FROM INFORMATION_SCHEMA.TABLES ";
                consulta += "    WHERE[TABLE_NAME] = 'escalasdeprecioarticulosfijadetalle' ";
                consulta += ") ";
                consulta += "BEGIN ";
                consulta += "CREATE TABLE escalasdeprecioarticulosfijadetalle ";
                consulta += "( ";
                // No key or uniqueness is declared, so the same epafd_idescala, epafd_idsucursal
                // and epafd_idarticulo combination can appear more than once.
                consulta += "    epafd_idescala INT, ";
                consulta += "    epafd_idsucursal INT, ";
                consulta += "    epafd_idarticulo INT, ";
                // Prices are kept as text of at most 14 characters, not as a numeric type.
                consulta += "    epafd_precio NVARCHAR(14) ";
                consulta += "); ";
                // The three indexes are left prefixes of one another: (idescala), (idescala,
                // idsucursal) and (idescala, idsucursal, idarticulo), covering lookups on the
                // first column, the first two, or all three.
                consulta += "CREATE NONCLUSTERED INDEX epafd_idescala ON escalasdeprecioarticulosfijadetalle(epafd_idescala); ";
                consulta += "CREATE NONCLUSTERED INDEX epafd_idsucursal ON escalasdeprecioarticulosfijadetalle(epafd_idescala, epafd_idsucursal); ";
                consulta += "CREATE NONCLUSTERED INDEX epafd_idarticulo ON escalasdeprecioarticulosfijadetalle(epafd_idescala, epafd_idsucursal, epafd_idarticulo); ";
                consulta += "END ";

                // These three drops sit outside any guard and run on every call; IF EXISTS keeps a
                // second run from failing once the columns are gone, and any data they held is
                // removed with them.
                consulta += "ALTER TABLE articuloscardex DROP COLUMN IF EXISTS artc_idartcombopaq; ";
                consulta += "ALTER TABLE articuloscardex DROP COLUMN IF EXISTS artc_artcombopaq; ";
                consulta += "ALTER TABLE articuloscardex DROP COLUMN IF EXISTS artc_tipocombopaq; ";

                // articuloscardexpaquetes and articuloscardexcombos share one column list under
                // acp_ and acc_ prefixes; keeping them parallel means editing both here and in
                // GuardarMy4_24012022.
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                    consulta += "    SELECT TOP 1 1 ";
                    consulta += "    FROM INFORMATION_SCHEMA.TABLES ";
                    consulta += "    WHERE[TABLE_NAME] = 'articuloscardexpaquetes' ";
                consulta += ") ";
                consulta += "BEGIN ";
                    consulta += "CREATE TABLE articuloscardexpaquetes ";
                    consulta += "( ";
                    // No column is declared as primary key, so duplicate rows, including repeated
                    // acp_idtemp values, are accepted.
                    consulta += "    acp_idtemp BIGINT, ";
                    consulta += "    acp_fecha DATETIME, ";
                    consulta += "    acp_idmovimiento INT, ";
                    consulta += "    acp_movimiento NVARCHAR(30), ";
                    consulta += "    acp_idsucursal INT, ";
                    consulta += "    acp_sucursal NVARCHAR(300), ";
                    consulta += "    acp_idterminal INT, ";
                    consulta += "    acp_terminal NVARCHAR(300), ";
                    consulta += "    acp_idusuario INT, ";
                    consulta += "    acp_usuario NVARCHAR(300), ";
                    consulta += "    acp_idcliente INT, ";
                    consulta += "    acp_cliente NVARCHAR(300), ";
                    consulta += "    acp_idticket INT, ";
                    consulta += "    acp_ticket NVARCHAR(30), ";
                    consulta += "    acp_idticketcancel INT, ";
                    consulta += "    acp_ticketcancel NVARCHAR(30), ";
                    consulta += "    acp_idfactura INT, ";
                    consulta += "    acp_factura NVARCHAR(30), ";
                    consulta += "    acp_idnotacredito INT, ";
                    consulta += "    acp_notacredito NVARCHAR(30), ";
                    consulta += "    acp_idcotizacion INT, ";
                    consulta += "    acp_idcompra INT, ";
                    consulta += "    acp_idinventario INT, ";
                    consulta += "    acp_idtraspasoentrada INT, ";
                    consulta += "    acp_idtraspasosalida INT, ";
                    consulta += "    acp_idarticulo INT, ";
                    consulta += "    acp_articulo NVARCHAR(300), ";
                    consulta += "    acp_codigo NVARCHAR(30), ";
                    consulta += "    acp_codigoalterno NVARCHAR(30), ";
                    consulta += "    acp_umc NVARCHAR(30), ";
                    consulta += "    acp_contenido NVARCHAR(14), ";
                    consulta += "    acp_umv NVARCHAR(30), ";
                    consulta += "    acp_clavesat NVARCHAR(500), ";
                    consulta += "    acp_costo NVARCHAR(30), ";
                    consulta += "    acp_margen NVARCHAR(30), ";
                    consulta += "    acp_precio NVARCHAR(30), ";
                    consulta += "    acp_moneda NVARCHAR(30), ";
                    consulta += "    acp_marca NVARCHAR(300), ";
                    consulta += "    acp_cla1 NVARCHAR(300), ";
                    consulta += "    acp_cla2 NVARCHAR(300), ";
                    // DECIMAL(13, 3) holds 10 digits before the point and 3 after, so the largest
                    // value is 9999999999.999.
                    consulta += "    acp_existenciaanterior DECIMAL(13, 3), ";
                    consulta += "    acp_existenciaajuste DECIMAL(13, 3), ";
                    consulta += "    acp_existenciafinal DECIMAL(13, 3), ";
                    consulta += "    acp_existenciaanterior2 DECIMAL(13, 3), ";
                    consulta += "    acp_existenciaajuste2 DECIMAL(13, 3), ";
                    consulta += "    acp_existenciafinal2 DECIMAL(13, 3), ";
                    consulta += "    acp_compraumc NVARCHAR(30), ";
                    consulta += "    acp_compracontenido NVARCHAR(30), ";
                    consulta += "    acp_compraumv NVARCHAR(30), ";
                    consulta += "    acp_compramoneda NVARCHAR(30), ";
                    consulta += "    acp_compracosto NVARCHAR(30), ";
                    consulta += "    acp_compracostoant NVARCHAR(30), ";
                    consulta += "    acp_ventaprecio NVARCHAR(30), ";
                    consulta += "    acp_ventaprecioant NVARCHAR(30), ";
                    consulta += "    acp_idescala INT, ";
                    consulta += "    acp_escala NVARCHAR(30), ";
                    consulta += "    acp_escalaprecio NVARCHAR(30), ";
                    consulta += "    acp_observaciones NVARCHAR(300), ";
                    consulta += "    acp_enviado TINYINT ";
                    consulta += "); ";
                    // Four indexes are made here (fecha, idmovimiento, idsucursal, idarticulo);
                    // the MySQL version of this table declares nine keys.
                    consulta += "CREATE NONCLUSTERED INDEX acp_fecha ON articuloscardexpaquetes(acp_fecha); ";
                    consulta += "CREATE NONCLUSTERED INDEX acp_idmovimiento ON articuloscardexpaquetes(acp_idmovimiento); ";
                    consulta += "CREATE NONCLUSTERED INDEX acp_idsucursal ON articuloscardexpaquetes(acp_idsucursal); ";
                    consulta += "CREATE NONCLUSTERED INDEX acp_idarticulo ON articuloscardexpaquetes(acp_idarticulo); ";
                consulta += "END ";

                // Same guard and layout as articuloscardexpaquetes, with acc_ prefixes and the
                // same four indexes.
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT TOP 1 1 ";
                consulta += "    FROM INFORMATION_SCHEMA.TABLES ";
                consulta += "    WHERE[TABLE_NAME] = 'articuloscardexcombos' ";
                consulta += ") ";
                consulta += "BEGIN ";
                    consulta += "CREATE TABLE articuloscardexcombos ";
                    consulta += "( ";
                    consulta += "    acc_idtemp BIGINT, ";
                    consulta += "    acc_fecha DATETIME, ";
                    consulta += "    acc_idmovimiento INT, ";
                    consulta += "    acc_movimiento NVARCHAR(30), ";
                    consulta += "    acc_idsucursal INT, ";
                    consulta += "    acc_sucursal NVARCHAR(300), ";
                    consulta += "    acc_idterminal INT, ";
                    consulta += "    acc_terminal NVARCHAR(300), ";
                    consulta += "    acc_idusuario INT, ";
                    consulta += "    acc_usuario NVARCHAR(300), ";
                    consulta += "    acc_idcliente INT, ";
                    consulta += "    acc_cliente NVARCHAR(300), ";
                    consulta += "    acc_idticket INT, ";
                    consulta += "    acc_ticket NVARCHAR(30), ";
                    consulta += "    acc_idticketcancel INT, ";
                    consulta += "    acc_ticketcancel NVARCHAR(30), ";
                    consulta += "    acc_idfactura INT, ";
                    consulta += "    acc_factura NVARCHAR(30), ";
                    consulta += "    acc_idnotacredito INT, ";
                    consulta += "    acc_notacredito NVARCHAR(30), ";
                    consulta += "    acc_idcotizacion INT, ";
                    consulta += "    acc_idcompra INT, ";
                    consulta += "    acc_idinventario INT, ";
                    consulta += "    acc_idtraspasoentrada INT, ";
                    consulta += "    acc_idtraspasosalida INT, ";
                    consulta += "    acc_idarticulo INT, ";
                    consulta += "    acc_articulo NVARCHAR(300), ";
                    consulta += "    acc_codigo NVARCHAR(30), ";
                    consulta += "    acc_codigoalterno NVARCHAR(30), ";
                    consulta += "    acc_umc NVARCHAR(30), ";
                    consulta += "    acc_contenido NVARCHAR(14), ";
                    consulta += "    acc_umv NVARCHAR(30), ";
                    consulta += "    acc_clavesat NVARCHAR(500), ";
                    consulta += "    acc_costo NVARCHAR(30), ";
                    consulta += "    acc_margen NVARCHAR(30), ";
                    consulta += "    acc_precio NVARCHAR(30), ";
                    consulta += "    acc_moneda NVARCHAR(30), ";
                    consulta += "    acc_marca NVARCHAR(300), ";
                    consulta += "    acc_cla1 NVARCHAR(300), ";
                    consulta += "    acc_cla2 NVARCHAR(300), ";
                    consulta += "    acc_existenciaanterior DECIMAL(13, 3), ";
                    consulta += "    acc_existenciaajuste DECIMAL(13, 3), ";
                    consulta += "    acc_existenciafinal DECIMAL(13, 3), ";
                    consulta += "    acc_existenciaanterior2 DECIMAL(13, 3), ";
                    consulta += "    acc_existenciaajuste2 DECIMAL(13, 3), ";
                    consulta += "    acc_existenciafinal2 DECIMAL(13, 3), ";
                    consulta += "    acc_compraumc NVARCHAR(30), ";
                    consulta += "    acc_compracontenido NVARCHAR(30), ";
                    consulta += "    acc_compraumv NVARCHAR(30), ";
                    consulta += "    acc_compramoneda NVARCHAR(30), ";
                    consulta += "    acc_compracosto NVARCHAR(30), ";
                    consulta += "    acc_compracostoant NVARCHAR(30), ";
                    consulta += "    acc_ventaprecio NVARCHAR(30), ";
                    consulta += "    acc_ventaprecioant NVARCHAR(30), ";
                    consulta += "    acc_idescala INT, ";
                    consulta += "    acc_escala NVARCHAR(30), ";
                    consulta += "    acc_escalaprecio NVARCHAR(30), ";
                    consulta += "    acc_observaciones NVARCHAR(300), ";
                    consulta += "    acc_enviado TINYINT ";
                    consulta += "); ";
                    consulta += "CREATE NONCLUSTERED INDEX acc_fecha ON articuloscardexcombos(acc_fecha); ";
                    consulta += "CREATE NONCLUSTERED INDEX acc_idmovimiento ON articuloscardexcombos(acc_idmovimiento); ";
                    consulta += "CREATE NONCLUSTERED INDEX acc_idsucursal ON articuloscardexcombos(acc_idsucursal); ";
                    consulta += "CREATE NONCLUSTERED INDEX acc_idarticulo ON articuloscardexcombos(acc_idarticulo); ";
                consulta += "END ";

                // FinSql closes the procedure text; the tag passed here matches the method's
                // suffix.
                consulta += ClassC.FinSql("4-24012022");
                // Stores the assembled text as procedure upsql on the server; none of its
                // statements have run yet.
                resp = ClassC.GuardarSpNube(consulta);
                if (resp)
                {
                    // Calling the stored procedure is what actually applies the schema changes; a
                    // failure here still returns false even though upsql stays stored.
                    resp = ClassC.LlamarSpNube("upsql");
                }
            }
            // true only when the drop, the store and the call all returned true.
            return resp;
        }
        /// <summary>
        /// MySQL counterpart of GuardarSql4_24012022. Unlike the SQL Server method it makes no
        /// separate drop call before storing upmy, and it returns false if either storing or
        /// calling the procedure fails.
        /// </summary>
        public bool GuardarMy4_24012022()//Escalasdeprecioarticulosfija y Columnas eliminadas de articuloscardex
        {
            // InicioMy opens the text of procedure upmy; FinMy at the end closes it.
            string consulta = ClassC.InicioMy("upmy");

            // CREATE TABLE IF NOT EXISTS takes the place of the INFORMATION_SCHEMA guard used on
            // SQL Server; the keys are declared inline, so they are created only along with the
            // table.
            consulta += "CREATE TABLE IF NOT EXISTS escalasdeprecioarticulosfija ";
            consulta += "( ";
            // Ids come from AUTO_INCREMENT here instead of a sequence; the 31012022 step depends
            // on this when it inserts id 1 explicitly.
            consulta += "    epaf_id INT AUTO_INCREMENT PRIMARY KEY, ";
            consulta += "    epaf_consecutivo BIGINT, ";
            consulta += "    epaf_nombre NVARCHAR(300), ";
            consulta += "    epaf_status TINYINT, ";
                consulta += "    KEY epaf_consecutivo(epaf_consecutivo) ";
            consulta += ") ENGINE = INNODB DEFAULT CHARSET = utf8; ";
            consulta += "CREATE TABLE IF NOT EXISTS escalasdeprecioarticulosfijadetalle ";
            consulta += "( ";
            consulta += "    epafd_idescala INT, ";
            consulta += "    epafd_idsucursal INT, ";
            consulta += "    epafd_idarticulo INT, ";
                // One key, on epafd_idescala, is declared, where the SQL Server table has three
                // composite indexes.
                consulta += "    epafd_precio NVARCHAR(14), ";
                consulta += "    KEY epafd_idescala(epafd_idescala) ";
            consulta += ") ENGINE = INNODB DEFAULT CHARSET = utf8; ";

            // Column names match the SQL Server table, but text columns are VARCHAR instead of
            // NVARCHAR; with DEFAULT CHARSET = utf8 both forms store the same character set.
            consulta += "CREATE TABLE IF NOT EXISTS articuloscardexpaquetes ";
            consulta += "( ";
            consulta += "    acp_idtemp BIGINT, ";
            consulta += "    acp_fecha DATETIME, ";
            consulta += "    acp_idmovimiento INT, ";
            consulta += "    acp_movimiento VARCHAR(30), ";
            consulta += "    acp_idsucursal INT, ";
            consulta += "    acp_sucursal VARCHAR(300), ";
            consulta += "    acp_idterminal INT, ";
            consulta += "    acp_terminal VARCHAR(300), ";
            consulta += "    acp_idusuario INT, ";
            consulta += "    acp_usuario VARCHAR(300), ";
            consulta += "    acp_idcliente INT, ";
            consulta += "    acp_cliente VARCHAR(300), ";
            consulta += "    acp_idticket INT, ";
            consulta += "    acp_ticket VARCHAR(30), ";
            consulta += "    acp_idticketcancel INT, ";
            consulta += "    acp_ticketcancel VARCHAR(30), ";
            consulta += "    acp_idfactura INT, ";
            consulta += "    acp_factura VARCHAR(30), ";
            consulta += "    acp_idnotacredito INT, ";
            consulta += "    acp_notacredito VARCHAR(30), ";
            consulta += "    acp_idcotizacion INT, ";
            consulta += "    acp_idcompra INT, ";
            consulta += "    acp_idinventario INT, ";
            consulta += "    acp_idtraspasoentrada INT, ";
            consulta += "    acp_idtraspasosalida INT, ";
            consulta += "    acp_idarticulo INT, ";
            consulta += "    acp_articulo VARCHAR(300), ";
            consulta += "    acp_codigo VARCHAR(30), ";
            consulta += "    acp_codigoalterno VARCHAR(30), ";
            consulta += "    acp_umc VARCHAR(30), ";
            consulta += "    acp_contenido VARCHAR(14), ";
            consulta += "    acp_umv VARCHAR(30), ";
            consulta += "    acp_clavesat VARCHAR(500), ";
            consulta += "    acp_costo VARCHAR(30), ";
            consulta += "    acp_margen VARCHAR(30), ";
            consulta += "    acp_precio VARCHAR(30), ";
            consulta += "    acp_moneda VARCHAR(30), ";
            consulta += "    acp_marca VARCHAR(300), ";
            consulta += "    acp_cla1 VARCHAR(300), ";
            consulta += "    acp_cla2 VARCHAR(300), ";
            consulta += "    acp_existenciaanterior DECIMAL(13, 3), ";
            consulta += "    acp_existenciaajuste DECIMAL(13, 3), ";
            consulta += "    acp_existenciafinal DECIMAL(13, 3), ";
            consulta += "    acp_existenciaanterior2 DECIMAL(13, 3), ";
            consulta += "    acp_existenciaajuste2 DECIMAL(13, 3), ";
            consulta += "    acp_existenciafinal2 DECIMAL(13, 3), ";
            consulta += "    acp_compraumc VARCHAR(30), ";
            consulta += "    acp_compracontenido VARCHAR(30), ";
            consulta += "    acp_compraumv VARCHAR(30), ";
            consulta += "    acp_compramoneda VARCHAR(30), ";
            consulta += "    acp_compracosto VARCHAR(30), ";
            consulta += "    acp_compracostoant VARCHAR(30), ";
            consulta += "    acp_ventaprecio VARCHAR(30), ";
            consulta += "    acp_ventaprecioant VARCHAR(30), ";
            consulta += "    acp_idescala INT, ";
            consulta += "    acp_escala VARCHAR(30), ";
            consulta += "    acp_escalaprecio VARCHAR(30), ";
            consulta += "    acp_observaciones VARCHAR(300), ";
            consulta += "    acp_enviado TINYINT, ";
                // Nine single-column keys are declared, including acp_idtemp, acp_idterminal,
                // acp_articulo, acp_idcliente and acp_idusuario, which have no index in the SQL
                // Server version.
                consulta += "    KEY acp_idtemp(acp_idtemp), ";
                consulta += "    KEY acp_fecha(acp_fecha), ";
                consulta += "    KEY acp_idmovimiento(acp_idmovimiento), ";
                consulta += "    KEY acp_idsucursal(acp_idsucursal), ";
                consulta += "    KEY acp_idterminal(acp_idterminal), ";
                consulta += "    KEY acp_idarticulo(acp_idarticulo), ";
                consulta += "    KEY acp_articulo(acp_articulo), ";
                consulta += "    KEY acp_idcliente(acp_idcliente), ";
                consulta += "    KEY acp_idusuario(acp_idusuario) ";
            consulta += ") ENGINE = INNODB DEFAULT CHARSET = utf8; ";
            // Mirror of articuloscardexpaquetes with acc_ prefixes and the same nine keys.
            consulta += "CREATE TABLE IF NOT EXISTS articuloscardexcombos ";
            consulta += "( ";
            consulta += "    acc_idtemp BIGINT, ";
            consulta += "    acc_fecha DATETIME, ";
            consulta += "    acc_idmovimiento INT, ";
            consulta += "    acc_movimiento VARCHAR(30), ";
            consulta += "    acc_idsucursal INT, ";
            consulta += "    acc_sucursal VARCHAR(300), ";
            consulta += "    acc_idterminal INT, ";
            consulta += "    acc_terminal VARCHAR(300), ";
            consulta += "    acc_idusuario INT, ";
            consulta += "    acc_usuario VARCHAR(300), ";
            consulta += "    acc_idcliente INT, ";
            consulta += "    acc_cliente VARCHAR(300), ";
            consulta += "    acc_idticket INT, ";
            consulta += "    acc_ticket VARCHAR(30), ";
            consulta += "    acc_idticketcancel INT, ";
            consulta += "    acc_ticketcancel VARCHAR(30), ";
            consulta += "    acc_idfactura INT, ";
            consulta += "    acc_factura VARCHAR(30), ";
            consulta += "    acc_idnotacredito INT, ";
            consulta += "    acc_notacredito VARCHAR(30), ";
            consulta += "    acc_idcotizacion INT, ";
            consulta += "    acc_idcompra INT, ";
            consulta += "    acc_idinventario INT, ";
            consulta += "    acc_idtraspasoentrada INT, ";
            consulta += "    acc_idtraspasosalida INT, ";
            consulta += "    acc_idarticulo INT, ";
            consulta += "    acc_articulo VARCHAR(300), ";
            consulta += "    acc_codigo VARCHAR(30), ";
            consulta += "    acc_codigoalterno VARCHAR(30), ";
            consulta += "    acc_umc VARCHAR(30), ";
            consulta += "    acc_contenido VARCHAR(14), ";
            consulta += "    acc_umv VARCHAR(30), ";
            consulta += "    acc_clavesat VARCHAR(500), ";
            consulta += "    acc_costo VARCHAR(30), ";
            consulta += "    acc_margen VARCHAR(30), ";
            consulta += "    acc_precio VARCHAR(30), ";
            consulta += "    acc_moneda VARCHAR(30), ";
            consulta += "    acc_marca VARCHAR(300), ";
            consulta += "    acc_cla1 VARCHAR(300), ";
            consulta += "    acc_cla2 VARCHAR(300), ";
            consulta += "    acc_existenciaanterior DECIMAL(13, 3), ";
            consulta += "    acc_existenciaajuste DECIMAL(13, 3), ";
            consulta += "    acc_existenciafinal DECIMAL(13, 3), ";
            consulta += "    acc_existenciaanterior2 DECIMAL(13, 3), ";
            consulta += "    acc_existenciaajuste2 DECIMAL(13, 3), ";
            consulta += "    acc_existenciafinal2 DECIMAL(13, 3), ";
            consulta += "    acc_compraumc VARCHAR(30), ";
            consulta += "    acc_compracontenido VARCHAR(30), ";
            consulta += "    acc_compraumv VARCHAR(30), ";
            consulta += "    acc_compramoneda VARCHAR(30), ";
            consulta += "    acc_compracosto VARCHAR(30), ";
            consulta += "    acc_compracostoant VARCHAR(30), ";
            consulta += "    acc_ventaprecio VARCHAR(30), ";
            consulta += "    acc_ventaprecioant VARCHAR(30), ";
            consulta += "    acc_idescala INT, ";
            consulta += "    acc_escala VARCHAR(30), ";
            consulta += "    acc_escalaprecio VARCHAR(30), ";
            consulta += "    acc_observaciones VARCHAR(300), ";
            consulta += "    acc_enviado TINYINT, ";
                consulta += "    KEY acc_idtemp(acc_idtemp), ";
                consulta += "    KEY acc_fecha(acc_fecha), ";
                consulta += "    KEY acc_idmovimiento(acc_idmovimiento), ";
                consulta += "    KEY acc_idsucursal(acc_idsucursal), ";
                consulta += "    KEY acc_idterminal(acc_idterminal), ";
                consulta += "    KEY acc_idarticulo(acc_idarticulo), ";
                consulta += "    KEY acc_articulo(acc_articulo), ";
                consulta += "    KEY acc_idcliente(acc_idcliente), ";
                consulta += "    KEY acc_idusuario(acc_idusuario) ";
            consulta += ") ENGINE = INNODB DEFAULT CHARSET = utf8; ";

            // The target server must accept IF EXISTS on DROP COLUMN, as MariaDB does; these three
            // drops run on every call and remove any data left in the columns.
            consulta += "ALTER TABLE articuloscardex DROP COLUMN IF EXISTS artc_idartcombopaq; ";
            consulta += "ALTER TABLE articuloscardex DROP COLUMN IF EXISTS artc_artcombopaq; ";
            consulta += "ALTER TABLE articuloscardex DROP COLUMN IF EXISTS artc_tipocombopaq; ";


            // The tag matches the one used by GuardarSql4_24012022.
            consulta += ClassC.FinMy("4-24012022");
            // Stores upmy; if storing fails, the call below is skipped and false is returned.
            bool resp = ClassC.GuardarSpNubeMy(consulta);
            if (resp)
            {
                resp = ClassC.LlamarSpNubeMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Adds cli_idescalafija and cli_idruta to clientes and tic_idrutaentrega to tickets and
        /// ticketscancelados, then resets the scale header table to a single row, using the same
        /// drop, store and call sequence as GuardarSql4_24012022.
        /// </summary>
        public bool GuardarSql4_31012022()//escalasdeprecioarticulosfija y precio fijo en clientes y ruta en tickets
        {
            // A failed drop returns false before any procedure text is built.
            bool resp = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (resp)
            {
                string consulta = ClassC.InicioSql("upsql");

                // Each ADD is guarded by INFORMATION_SCHEMA.COLUMNS on table and column name, so a
                // rerun leaves existing columns and their values untouched.
                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT TOP 1 1 ";
                consulta += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'clientes' AND [COLUMN_NAME] = 'cli_idescalafija' ";
                consulta += ") ";
                consulta += "BEGIN ";
                    // WITH VALUES writes the default into every existing row even though the
                    // column is nullable; without it existing rows would get NULL and only new
                    // rows would get 1. The value 1 is the epaf_id of the row inserted below.
                    consulta += "    ALTER TABLE clientes ADD cli_idescalafija INT NULL DEFAULT 1 WITH VALUES; ";
                consulta += "END ";

                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT TOP 1 1 ";
                consulta += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'clientes' AND [COLUMN_NAME] = 'cli_idruta' ";
                consulta += ") ";
                consulta += "BEGIN ";
                // Same pattern: every existing client gets cli_idruta = 1, and later inserts that
                // omit the column also get 1.
                consulta += "    ALTER TABLE clientes ADD cli_idruta INT NULL DEFAULT 1 WITH VALUES; ";
                consulta += "END ";

                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT TOP 1 1 ";
                consulta += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_idrutaentrega' ";
                consulta += ") ";
                consulta += "BEGIN ";
                consulta += "    ALTER TABLE tickets ADD tic_idrutaentrega INT NULL DEFAULT 1 WITH VALUES; ";
                consulta += "END ";

                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT TOP 1 1 ";
                consulta += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'ticketscancelados' AND [COLUMN_NAME] = 'tic_idrutaentrega' ";
                consulta += ") ";
                consulta += "BEGIN ";
                // ticketscancelados gets a column with the same tic_ name and the same default as
                // tickets.
                consulta += "    ALTER TABLE ticketscancelados ADD tic_idrutaentrega INT NULL DEFAULT 1 WITH VALUES; ";
                consulta += "END ";


                // This block has no guard: each run removes every scale row, including ones added
                // since, and then re-creates row 1. It needs the table and sequence from
                // GuardarSql4_24012022, or the call to upsql fails.
                consulta += "DELETE FROM escalasdeprecioarticulosfija; ";
                // Row 1 with consecutivo 1 and status 1 is the row that the default of 1 in
                // cli_idescalafija refers to.
                consulta += "INSERT INTO escalasdeprecioarticulosfija(epaf_id, epaf_consecutivo, epaf_nombre, epaf_status) VALUES (1, 1, N'-Sin Escala-', 1); ";
                // After the restart, the next NEXT VALUE FOR returns 2, so a new scale cannot take
                // id 1; for example, two scales created afterwards get 2 and 3.
                consulta += "ALTER SEQUENCE escalasdeprecioarticulosfijaid RESTART WITH 2; ";

                // Closes the procedure with this step's tag, the same one passed by
                // GuardarMy4_31012022.
                consulta += ClassC.FinSql("4-31012022");
                resp = ClassC.GuardarSpNube(consulta);
                if (resp)
                {
                    resp = ClassC.LlamarSpNube("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// MySQL counterpart of GuardarSql4_31012022, with the same store-then-call sequence as
        /// GuardarMy4_24012022. Columns are added without a DEFAULT and filled by separate UPDATE
        /// statements, so rows inserted later that omit them get NULL rather than 1.
        /// </summary>
        public bool GuardarMy4_31012022()
        {
            string consulta = ClassC.InicioMy("upmy");

            // AFTER only sets the column position, but the statement fails if clientes has no
            // cli_nombreescala column; ADD COLUMN IF NOT EXISTS is the form MariaDB accepts.
            consulta += "ALTER TABLE clientes ADD COLUMN IF NOT EXISTS cli_idescalafija INT AFTER cli_nombreescala; ";
            // Has to come after the previous statement, because AFTER cli_idescalafija names the
            // column that statement adds.
            consulta += "ALTER TABLE clientes ADD COLUMN IF NOT EXISTS cli_idruta INT AFTER cli_idescalafija; ";
            // Has no guard: every run sets both columns to 1 for all clients, overwriting values
            // assigned since the last run.
            consulta += "UPDATE clientes SET cli_idescalafija = 1, cli_idruta = 1; ";
            consulta += "ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_idrutaentrega INT AFTER tic_iddireccion; ";
            // Same for tickets and, below, ticketscancelados: every row gets 1 on each run, and
            // AFTER tic_iddireccion requires that column to exist.
            consulta += "UPDATE tickets SET tic_idrutaentrega = 1; ";
            consulta += "ALTER TABLE ticketscancelados ADD COLUMN IF NOT EXISTS tic_idrutaentrega INT AFTER tic_iddireccion; ";
            consulta += "UPDATE ticketscancelados SET tic_idrutaentrega = 1; ";

            // Dropping and recreating discards all existing scale rows, resets the AUTO_INCREMENT
            // counter and applies this definition even if an older table existed;
            // escalasdeprecioarticulosfijadetalle is left as it is.
            consulta += "DROP TABLE IF EXISTS escalasdeprecioarticulosfija;";
            consulta += "CREATE TABLE IF NOT EXISTS escalasdeprecioarticulosfija ";
            consulta += "( ";
            consulta += "    epaf_id INT AUTO_INCREMENT PRIMARY KEY, ";
            consulta += "    epaf_consecutivo BIGINT, ";
            consulta += "    epaf_nombre NVARCHAR(300), ";
            consulta += "    epaf_status TINYINT, ";
                consulta += "    KEY epaf_consecutivo(epaf_consecutivo) ";
            consulta += ") ENGINE = INNODB DEFAULT CHARSET = utf8; ";
            consulta += "DELETE FROM escalasdeprecioarticulosfija;";
            // Inserting id 1 explicitly moves the InnoDB AUTO_INCREMENT counter past it, so the
            // next scale inserted without an id gets 2, the same value the SQL Server sequence
            // hands out after its restart.
            consulta += "INSERT INTO escalasdeprecioarticulosfija(epaf_id, epaf_consecutivo, epaf_nombre, epaf_status) VALUES (1, 1, '-Sin Escala-', 1);";


            // Same tag as the SQL Server version of this step.
            consulta += ClassC.FinMy("4-31012022");
            bool resp = ClassC.GuardarSpNubeMy(consulta);
            if (resp)
            {
                resp = ClassC.LlamarSpNubeMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Adds the TINYINT column amb_automaticocargarpreciocliente to ambienteventas, with the
        /// same drop, store and call sequence as the other GuardarSql methods.
        /// </summary>
        public bool GuardarSql4_06022022()//amb_automaticocargarpreciocliente en ambienteventas
        {
            // A failed drop returns false before any procedure text is built.
            bool resp = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (resp)
            {
                string consulta = ClassC.InicioSql("upsql");

                consulta += "IF NOT EXISTS ";
                consulta += "( ";
                consulta += "    SELECT TOP 1 1 ";
                consulta += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                consulta += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_automaticocargarpreciocliente' ";
                consulta += ") ";
                consulta += "BEGIN ";
                // WITH VALUES sets the new column to 0 on existing rows, and later rows that omit
                // it also get 0.
                consulta += "    ALTER TABLE ambienteventas ADD amb_automaticocargarpreciocliente TINYINT NULL DEFAULT 0 WITH VALUES; ";
                consulta += "END ";

                consulta += ClassC.FinSql("4-06022022");
                resp = ClassC.GuardarSpNube(consulta);
                if (resp)
                {
                    resp = ClassC.LlamarSpNube("upsql");
                }
            }

            return resp;
        }
        /// <summary>
        /// MySQL counterpart of GuardarSql4_06022022; it returns false if storing or calling upmy
        /// fails.
        /// </summary>
        public bool GuardarMy4_06022022()
        {
            string consulta = ClassC.InicioMy("upmy");

            // Requires amb_bloquearconlogin to exist, since AFTER refers to it; the column gets no
            // DEFAULT here, so later rows that omit it get NULL.
            consulta += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_automaticocargarpreciocliente TINYINT AFTER amb_bloquearconlogin; ";
            // Has no guard: each run resets the column to 0 in every row, including rows where it
            // was set to another value since the last run.
            consulta += "UPDATE ambienteventas SET amb_automaticocargarpreciocliente = 0; ";

            consulta += ClassC.FinMy("4-06022022");
            bool resp = ClassC.GuardarSpNubeMy(consulta);
            if (resp)
            {
                resp = ClassC.LlamarSpNubeMy("upmy");
            }
            // true only when both GuardarSpNubeMy and LlamarSpNubeMy returned true.
            return resp;
        }

    }
}
