/*
 * Each method applies one change to the local SQL Server database by rebuilding a stored procedure
 * named upsql and then running it. Every method follows the same chain: drop upsql with
 * ClassC.BorrarSpLocal, build its text from ClassC.InicioSql("upsql") plus the T-SQL statements
 * and ClassC.FinSql with a tag such as "4-16122022", save it with GuardarSpLocal, and call it with
 * LlamarSpLocal. Each step runs only if the previous one returned true, and the method returns the
 * last result it got. All methods share the procedure name upsql, so each call replaces the
 * procedure left by the one before it.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Adds a favourite flag to zzarticulosfiltrosespeciales and recreates the two tables that
        /// record removed items, one for accounts and one for receipts.
        /// </summary>
        public bool GuardarSql4_16122022()
        {
            String sSql = string.Empty;

            // The rest of the method runs only if the old upsql could be dropped; otherwise false
            // is returned and nothing is saved or called.
            bool bdrop = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bdrop)
            {
                sSql = ClassC.InicioSql("upsql");

                //campo de favorito
                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The INFORMATION_SCHEMA check makes a rerun harmless, because the ALTER only runs
                // when artf_favorito is missing.
                sSql += "    WHERE [TABLE_NAME] = 'zzarticulosfiltrosespeciales' AND [COLUMN_NAME] = 'artf_favorito' ";
                sSql += ") ";
                sSql += "BEGIN ";
                // WITH VALUES fills the new column with 0 in rows that already exist, instead of
                // leaving them NULL.
                sSql += "    ALTER TABLE zzarticulosfiltrosespeciales ADD artf_favorito TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                //borrar y agregar la tabla de artciulos removidos cuentas
                sSql += "IF EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sSql += "    WHERE[TABLE_NAME] = 'articulosremovidoscuentas' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "DROP TABLE articulosremovidoscuentas; ";
                sSql += "END ";

                sSql += "CREATE TABLE articulosremovidoscuentas ";
                sSql += "( ";
                sSql += "    artr_idsucursal INT, ";
                sSql += "    artr_idterminal INT, ";
                sSql += "    artr_idcortez INT, ";
                sSql += "    artr_idcortex INT, ";
                sSql += "    artr_idarticulo INT, ";
                sSql += "    artr_articulo NVARCHAR(300), ";
                sSql += "    artr_idusuario INT, ";
                sSql += "    artr_usuario NVARCHAR(300), ";
                // DECIMAL(13,3) allows ten digits before the point and three after, for example
                // 1234567890.123; the price column with (12,2) allows ten and two.
                sSql += "    artr_cantidad DECIMAL(13,3), ";
                sSql += "    artr_precio DECIMAL(12,2), ";
                sSql += "    artr_fecha DATETIME, ";
                sSql += "    artr_enviado TINYINT ";
                sSql += "); ";
                // Index names only need to be unique within one table, so both tables can use
                // artr_fecha as the index name.
                sSql += "CREATE NONCLUSTERED INDEX artr_fecha ON articulosremovidoscuentas(artr_fecha); " + Environment.NewLine;

                //borrar y agregar la tabala de artciulos removidos de los recibos
                sSql += "IF EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sSql += "    WHERE[TABLE_NAME] = 'articulosremovidosrecibos' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "DROP TABLE articulosremovidosrecibos; ";
                sSql += "END ";

                sSql += "CREATE TABLE articulosremovidosrecibos ";
                sSql += "( ";
                sSql += "    artr_idsucursal INT, ";
                sSql += "    artr_idterminal INT, ";
                sSql += "    artr_idcortez INT, ";
                sSql += "    artr_idcortex INT, ";
                sSql += "    artr_idarticulo INT, ";
                sSql += "    artr_articulo NVARCHAR(300), ";
                sSql += "    artr_idusuario INT, ";
                sSql += "    artr_usuario NVARCHAR(300), ";
                sSql += "    artr_cantidad DECIMAL(13,3), ";
                sSql += "    artr_precio DECIMAL(12,2), ";
                sSql += "    artr_fecha DATETIME, ";
                sSql += "    artr_enviado TINYINT ";
                sSql += "); ";
                sSql += "CREATE NONCLUSTERED INDEX artr_fecha ON articulosremovidosrecibos(artr_fecha); " + Environment.NewLine;

                sSql += ClassC.FinSql("4-16122022");

                // bdrop now holds the save result, and the procedure is called only if saving
                // worked.
                bdrop = ClassC.GuardarSpLocal(sSql);
                if (bdrop) bdrop = ClassC.LlamarSpLocal("upsql");
            }
            return bdrop;
        }

        /// <summary>
        /// Removes two columns from versatile and adds a receipts total to both the cortesz and
        /// cortesx tables.
        /// </summary>
        public bool GuardarSql4_25122022()
        {
            String sSql = string.Empty;

            bool bdrop = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bdrop)
            {
                sSql = ClassC.InicioSql("upsql");

                //eliminar el campo ver_jalmenia de versatulit local
                sSql += "IF EXISTS ";
                sSql += "( ";
                sSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'versatile' AND [COLUMN_NAME] = 'ver_jalmenia' ";
                sSql += ") ";
                sSql += "BEGIN ";
                // DROP COLUMN IF EXISTS needs SQL Server 2016 or later; on a database without the
                // column the statement does nothing.
                sSql += "    ALTER TABLE versatile DROP COLUMN IF EXISTS ver_jalmenia; ";
                sSql += "END " + Environment.NewLine;

                sSql += "IF EXISTS ";
                sSql += "( ";
                sSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'versatile' AND [COLUMN_NAME] = 'ver_guid' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    ALTER TABLE versatile DROP COLUMN IF EXISTS ver_guid; ";
                sSql += "END " + Environment.NewLine;


                //agregar la columna de corz_totalrecibos
                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'cortesz' AND [COLUMN_NAME] = 'corz_totalrecibos' ";
                sSql += ") ";
                sSql += "BEGIN ";
                // Existing cortesz rows get 0.00 through WITH VALUES; new rows get the same
                // default when no value is given.
                sSql += "    ALTER TABLE cortesz ADD corz_totalrecibos DECIMAL(12,2) NULL DEFAULT 0.00 WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                //agregar la columna de corx_totalrecibos
                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'cortesx' AND [COLUMN_NAME] = 'corx_totalrecibos' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    ALTER TABLE cortesx ADD corx_totalrecibos DECIMAL(12,2) NULL DEFAULT 0.00 WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                sSql += ClassC.FinSql("4-25122022");

                bdrop = ClassC.GuardarSpLocal(sSql);
                if (bdrop) bdrop = ClassC.LlamarSpLocal("upsql");
            }
            return bdrop;
        }

        /// <summary>
        /// Recreates ticketspedimentos and its temporary counterpart, discarding any rows they
        /// held.
        /// </summary>
        public bool GuardarSql4_27122022()
        {
            String sSql = string.Empty;

            bool bdrop = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bdrop)
            {
                sSql = ClassC.InicioSql("upsql");

                //cerar ticketspedimentos local
                sSql += "IF EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sSql += "    WHERE[TABLE_NAME] = 'ticketspedimentos' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "DROP TABLE ticketspedimentos; ";
                sSql += "END ";

                sSql += "CREATE TABLE ticketspedimentos ";
                sSql += "( ";
                sSql += "    ped_idticket INT, ";
                sSql += "    ped_idsucursal INT, ";
                sSql += "    ped_idterminal INT, ";
                sSql += "    ped_idtemp INT, ";
                sSql += "    ped_idartped INT, ";
                sSql += "    ped_pedimento NVARCHAR(100), ";
                // ped_cantidad here is text of up to 15 characters, while
                // ticketspedimentostemporal stores the same column as DECIMAL(13,3).
                sSql += "    ped_cantidad NVARCHAR(15) ";
                sSql += "); ";
                // The index leads with ped_idticket, so searches by ticket, or by ticket plus the
                // following columns, can seek on it; searches on ped_idtemp alone cannot.
                sSql += "CREATE NONCLUSTERED INDEX ped_idticket ON ticketspedimentos(ped_idticket,ped_idsucursal,ped_idterminal,ped_idtemp); " + Environment.NewLine;

                //cerar ticketspedimentostemporal local
                sSql += "IF EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sSql += "    WHERE[TABLE_NAME] = 'ticketspedimentostemporal' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "DROP TABLE ticketspedimentostemporal; ";
                sSql += "END ";

                // No index is created on the temporary table.
                sSql += "CREATE TABLE ticketspedimentostemporal ";
                sSql += "( ";
                sSql += "    ped_idtemp INT, ";
                sSql += "    ped_idartped INT, ";
                sSql += "    ped_pedimento NVARCHAR(100), ";
                sSql += "    ped_cantidad DECIMAL(13,3) ";
                sSql += "); " + Environment.NewLine;

                sSql += ClassC.FinSql("4-27122022");

                bdrop = ClassC.GuardarSpLocal(sSql);
                if (bdrop) bdrop = ClassC.LlamarSpLocal("upsql");
            }
            return bdrop;
        }

        /// <summary>
        /// Empties frasedeldia completely; there is no WHERE clause, so every row is removed each
        /// time this runs.
        /// </summary>
        public bool GuardarSql5_01012023()
        {
            String sSql = string.Empty;

            bool bdrop = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bdrop)
            {
                sSql = ClassC.InicioSql("upsql");

                sSql += " DELETE FROM frasedeldia;" + Environment.NewLine;

                sSql += ClassC.FinSql("5-01012023");

                bdrop = ClassC.GuardarSpLocal(sSql);
                if (bdrop) bdrop = ClassC.LlamarSpLocal("upsql");
            }
            return bdrop;
        }

        /// <summary>
        /// The procedure contains only what InicioSql and FinSql produce, with no statements in
        /// between, but it is still saved and called so that FinSql receives the tag "5-12022023".
        /// </summary>
        public bool GuardarSql5_12022023()
        {
            String sSql = string.Empty;

            bool bdrop = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bdrop)
            {
                sSql = ClassC.InicioSql("upsql");

                sSql += ClassC.FinSql("5-12022023");

                bdrop = ClassC.GuardarSpLocal(sSql);
                if (bdrop) bdrop = ClassC.LlamarSpLocal("upsql");
            }
            return bdrop;
        }

        /// <summary>
        /// Adds three m1 columns to zzsucursalespreciosarticulos as text with a default of '1'.
        /// </summary>
        public bool GuardarSql5_13022023()
        {
            String sSql = string.Empty;

            bool bdrop = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bdrop)
            {
                sSql = ClassC.InicioSql("upsql");

                //agregar las columnas spre_*m1
                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'zzsucursalespreciosarticulos' AND [COLUMN_NAME] = 'spre_costopresentacionm1' ";
                sSql += ") ";
                sSql += "BEGIN ";
                // The default is the string '1' because the columns are NVARCHAR(14); WITH VALUES
                // writes it into rows that already exist.
                sSql += "    ALTER TABLE zzsucursalespreciosarticulos ADD spre_costopresentacionm1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sSql += "    ALTER TABLE zzsucursalespreciosarticulos ADD spre_costounidadm1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sSql += "    ALTER TABLE zzsucursalespreciosarticulos ADD spre_preciom1 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                sSql += ClassC.FinSql("5-13022023");

                bdrop = ClassC.GuardarSpLocal(sSql);
                if (bdrop) bdrop = ClassC.LlamarSpLocal("upsql");
            }
            return bdrop;
        }

        /// <summary>
        /// Copies current cost and price values into the m1 columns for every row; it depends on
        /// GuardarSql5_13022023 having added those columns first.
        /// </summary>
        public bool GuardarSql5_19022023()
        {
            String sSql = string.Empty;

            bool bdrop = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (bdrop)
            {
                sSql = ClassC.InicioSql("upsql");

                // The three UPDATE statements have no WHERE clause, so every row is overwritten,
                // including m1 values changed since the columns were added.
                sSql += "UPDATE zzsucursalespreciosarticulos SET spre_costopresentacionm1 = spre_costopresentacion;";
                sSql += "UPDATE zzsucursalespreciosarticulos SET spre_costounidadm1 = spre_costounidad;";
                sSql += "UPDATE zzsucursalespreciosarticulos SET spre_preciom1 = spre_precio;";

                sSql += ClassC.FinSql("5-19022023");

                bdrop = ClassC.GuardarSpLocal(sSql);
                if (bdrop) bdrop = ClassC.LlamarSpLocal("upsql");
            }
            return bdrop;
        }
    }
}
