// Stand-in for Microsoft SQL Server: the catalog views T-SQL code reads (INFORMATION_SCHEMA.*,
// sys.*, OBJECT_ID) written as MariaDB queries over MariaDB's information_schema, and the store
// of the procedures the client creates (MariaDB database tds_meta).
using System;

namespace SqlServerStandIn.Sql
{
    public static class Catalog
    {
        public const string MetaDb = "tds_meta";

        public const string MetaDdl =
            "CREATE TABLE IF NOT EXISTS `tds_meta`.`procs` (db VARCHAR(128) NOT NULL, name VARCHAR(128) NOT NULL, " +
            "body LONGTEXT NOT NULL, created DATETIME NOT NULL, PRIMARY KEY (db, name)) DEFAULT CHARSET=utf8mb4";

        /// <summary>
        /// The MariaDB query that stands for a catalog view, or null when the name is not one.
        /// db is a SQL expression naming the MariaDB database (DATABASE() or a quoted name).
        /// Object ids are the objects' names: code only compares them and passes them to OBJECT_NAME.
        /// </summary>
        public static string View(string schema, string name, string db)
        {
            schema = (schema ?? "").ToLowerInvariant();
            name = name.ToLowerInvariant();
            if (schema == "information_schema")
            {
                switch (name)
                {
                    case "tables":
                        // Every row reports TABLE_SCHEMA 'dbo'; unlike SQL Server, no other schema
                        // ever appears here.
                        return "SELECT TABLE_SCHEMA AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, TABLE_NAME, " +
                               "CASE TABLE_TYPE WHEN 'VIEW' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE " +
                               "FROM information_schema.TABLES WHERE TABLE_SCHEMA = " + db + " AND TABLE_TYPE IN ('BASE TABLE','VIEW')";
                    case "columns":
                        // CHARACTER_SET_NAME and COLLATION_NAME keep MariaDB's names, as do the
                        // types DataTypeExpr does not map, where SQL Server reports its own.
                        return "SELECT TABLE_SCHEMA AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, TABLE_NAME, COLUMN_NAME, ORDINAL_POSITION, " +
                               "NULLIF(COLUMN_DEFAULT, 'NULL') AS COLUMN_DEFAULT, IS_NULLABLE, " + DataTypeExpr + " AS DATA_TYPE, " +
                               "CASE WHEN DATA_TYPE IN ('longtext','longblob','text','blob','mediumtext','mediumblob') THEN -1 ELSE CHARACTER_MAXIMUM_LENGTH END AS CHARACTER_MAXIMUM_LENGTH, " +
                               "CASE WHEN DATA_TYPE IN ('longtext','longblob','text','blob','mediumtext','mediumblob') THEN -1 WHEN DATA_TYPE IN ('varchar','char') THEN CHARACTER_MAXIMUM_LENGTH * 2 ELSE CHARACTER_OCTET_LENGTH END AS CHARACTER_OCTET_LENGTH, " +
                               "NUMERIC_PRECISION, NUMERIC_SCALE, DATETIME_PRECISION, CHARACTER_SET_NAME, COLLATION_NAME " +
                               "FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = " + db;
                    case "table_constraints":
                        return "SELECT CONSTRAINT_SCHEMA AS CONSTRAINT_CATALOG, 'dbo' AS CONSTRAINT_SCHEMA, " + ConstraintNameExpr + " AS CONSTRAINT_NAME, " +
                               "TABLE_SCHEMA AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, TABLE_NAME, CONSTRAINT_TYPE, 'NO' AS IS_DEFERRABLE, 'NO' AS INITIALLY_DEFERRED " +
                               "FROM information_schema.TABLE_CONSTRAINTS WHERE CONSTRAINT_SCHEMA = " + db;
                }
                return null;
            }
            if (schema == "sys")
            {
                switch (name)
                {
                    case "objects":
                        return Objects(db);
                    case "sequences":
                        return "SELECT name, object_id, schema_id, parent_object_id, type, type_desc, create_date, modify_date, is_ms_shipped FROM (" + Objects(db) + ") o WHERE type = 'SO'";
                    case "indexes":
                        // Unlike SQL Server's sys.indexes, there is no index_id column and no row
                        // for a heap; the primary key always reads as clustered and every other
                        // index as nonclustered.
                        return "SELECT TABLE_NAME AS object_id, CASE INDEX_NAME WHEN 'PRIMARY' THEN CONCAT('PK_', TABLE_NAME) ELSE INDEX_NAME END AS name, " +
                               "CASE INDEX_NAME WHEN 'PRIMARY' THEN 1 ELSE 2 END AS type, NON_UNIQUE = 0 AS is_unique, INDEX_NAME = 'PRIMARY' AS is_primary_key " +
                               "FROM information_schema.STATISTICS WHERE TABLE_SCHEMA = " + db + " AND SEQ_IN_INDEX = 1";
                }
                return null;
            }
            return null;
        }

        const string HasDefault = "COLUMN_DEFAULT IS NOT NULL AND COLUMN_DEFAULT <> 'NULL' AND EXTRA NOT LIKE '%auto_increment%'";

        const string ConstraintNameExpr = "CASE WHEN CONSTRAINT_NAME = 'PRIMARY' THEN CONCAT('PK_', TABLE_NAME) ELSE CONSTRAINT_NAME END";

        const string DataTypeExpr =
            "CASE DATA_TYPE WHEN 'varchar' THEN 'nvarchar' WHEN 'text' THEN 'nvarchar' WHEN 'longtext' THEN 'nvarchar' WHEN 'mediumtext' THEN 'nvarchar' " +
            "WHEN 'char' THEN IF(CHARACTER_MAXIMUM_LENGTH = 36, 'uniqueidentifier', 'nchar') " +
            "WHEN 'tinyint' THEN IF(COLUMN_TYPE LIKE 'tinyint(1)%' AND COLUMN_TYPE NOT LIKE '%unsigned%', 'bit', IF(COLUMN_TYPE LIKE '%unsigned%', 'tinyint', 'smallint')) " +
            "WHEN 'double' THEN 'float' WHEN 'float' THEN 'real' WHEN 'longblob' THEN 'varbinary' WHEN 'blob' THEN 'varbinary' " +
            "WHEN 'datetime' THEN IF(DATETIME_PRECISION = 6, 'datetime2', 'datetime') ELSE DATA_TYPE END";

        static string Objects(string db)
        {
            // Constraint and default rows get NULL create_date and modify_date, which SQL Server's
            // sys.objects never holds.
            return "SELECT TABLE_NAME AS name, TABLE_NAME AS object_id, 1 AS schema_id, '0' AS parent_object_id, " +
                   "CASE TABLE_TYPE WHEN 'VIEW' THEN 'V' WHEN 'SEQUENCE' THEN 'SO' ELSE 'U' END AS type, " +
                   "CASE TABLE_TYPE WHEN 'VIEW' THEN 'VIEW' WHEN 'SEQUENCE' THEN 'SEQUENCE_OBJECT' ELSE 'USER_TABLE' END AS type_desc, " +
                   "CREATE_TIME AS create_date, IFNULL(UPDATE_TIME, CREATE_TIME) AS modify_date, 0 AS is_ms_shipped " +
                   "FROM information_schema.TABLES WHERE TABLE_SCHEMA = " + db +
                   " UNION ALL SELECT name, name, 1, '0', 'P', 'SQL_STORED_PROCEDURE', created, created, 0 FROM `tds_meta`.`procs` WHERE db = " + db +
                   " UNION ALL SELECT CONCAT('DF__', TABLE_NAME, '__', COLUMN_NAME), CONCAT('DF__', TABLE_NAME, '__', COLUMN_NAME), 1, TABLE_NAME, 'D', 'DEFAULT_CONSTRAINT', NULL, NULL, 0 " +
                   "FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = " + db + " AND " + HasDefault +
                   " UNION ALL SELECT " + ConstraintNameExpr + ", " + ConstraintNameExpr + ", 1, TABLE_NAME, " +
                   "CASE CONSTRAINT_TYPE WHEN 'PRIMARY KEY' THEN 'PK' WHEN 'UNIQUE' THEN 'UQ' WHEN 'FOREIGN KEY' THEN 'F' ELSE 'C' END, " +
                   "CASE CONSTRAINT_TYPE WHEN 'PRIMARY KEY' THEN 'PRIMARY_KEY_CONSTRAINT' WHEN 'UNIQUE' THEN 'UNIQUE_CONSTRAINT' WHEN 'FOREIGN KEY' THEN 'FOREIGN_KEY_CONSTRAINT' ELSE 'CHECK_CONSTRAINT' END, " +
                   "NULL, NULL, 0 FROM information_schema.TABLE_CONSTRAINTS WHERE CONSTRAINT_SCHEMA = " + db;
        }

        /// <summary>OBJECT_ID(name[, type]): the object's id (its name) or NULL.</summary>
        public static string ObjectId(string nameExpr, string typeExpr, string db)
        {
            // Only tables, views, sequences and procedures are found; unlike SQL Server's
            // OBJECT_ID, a constraint or default name gives NULL.
            string q = "(SELECT MIN(o.object_id) FROM (" +
                       "SELECT TABLE_NAME AS object_id, CASE TABLE_TYPE WHEN 'VIEW' THEN 'V' WHEN 'SEQUENCE' THEN 'SO' ELSE 'U' END AS type " +
                       "FROM information_schema.TABLES WHERE TABLE_SCHEMA = " + db + " AND TABLE_NAME = " + nameExpr +
                       " UNION ALL SELECT name, 'P' FROM `tds_meta`.`procs` WHERE db = " + db + " AND name = " + nameExpr + ") o";
            if (typeExpr != null) q += " WHERE o.type = TRIM(" + typeExpr + ")";
            return q + ")";
        }
    }
}
