// Stand-in for Microsoft SQL Server: the errors the stand-in reports, as SQL Server error numbers.
using System;
using MySqlConnector;

namespace SqlServerStandIn.Sql
{
    /// <summary>An error reported to the client as a SQL Server ERROR token (a SqlException there).</summary>
    public class SqlError : Exception
    {
        public int Number;
        public byte Class = 16;
        public byte State = 1;
        /// <summary>Ends the batch (and the procedure) even outside TRY, as a compile error does.</summary>
        public bool AbortsBatch;
        public int Line;
        public bool Sent;

        public SqlError(int number, string message, bool abortsBatch = false) : base(message)
        {
            Number = number;
            AbortsBatch = abortsBatch;
        }

        /// <summary>Number the stand-in gives to T-SQL it does not translate.</summary>
        public const int NotTranslated = 40000;

        public static SqlError FromMaria(MySqlException e)
        {
            string m = e.Message;
            switch ((int)e.ErrorCode)
            {
                case 1062:
                    // Each message is a fixed SQL Server-style opening followed by MariaDB's own
                    // text, so it does not read like SQL Server's message, which names the object
                    // or value itself.
                    return new SqlError(2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key. " + m);
                case 1146:
                    return new SqlError(208, "Invalid object name. " + m, true);
                case 1054:
                    return new SqlError(207, "Invalid column name. " + m, true);
                case 1064:
                    return new SqlError(102, "Incorrect syntax. " + m, true);
                case 1406:
                    return new SqlError(8152, "String or binary data would be truncated. " + m);
                case 1048:
                case 1364:
                    return new SqlError(515, "Cannot insert the value NULL into column. " + m);
                case 1365:
                    return new SqlError(8134, "Divide by zero error encountered.");
                case 1050:
                    return new SqlError(2714, "There is already an object with that name in the database. " + m);
                case 1060:
                    return new SqlError(2705, "Column names in each table must be unique. " + m);
                case 1061:
                    return new SqlError(1913, "The operation failed because an index or statistics with that name already exists. " + m);
                case 1451:
                case 1452:
                    return new SqlError(547, "The statement conflicted with a FOREIGN KEY constraint. " + m);
                case 1213:
                    return new SqlError(1205, "Transaction was deadlocked and has been chosen as the deadlock victim. " + m) { Class = 13 };
                case 1205:
                    return new SqlError(1222, "Lock request time out period exceeded. " + m);
                case 1264:
                    return new SqlError(8115, "Arithmetic overflow error converting expression. " + m);
                case 1366:
                case 1292:
                    return new SqlError(245, "Conversion failed. " + m);
                case 1049:
                    return new SqlError(911, "Database does not exist. " + m, true);
                case 1091:
                    return new SqlError(4924, "ALTER TABLE DROP failed because the column or constraint does not exist. " + m);
                case 1051:
                    return new SqlError(3701, "Cannot drop the table, because it does not exist or you do not have permission. " + m);
                case 1007:
                    return new SqlError(1801, "Database already exists. " + m);
                case 1008:
                    return new SqlError(3701, "Cannot drop the database, because it does not exist. " + m);
                case 1242:
                    return new SqlError(512, "Subquery returned more than 1 value. This is not permitted when the subquery follows =, !=, <, <= , >, >= or when the subquery is used as an expression.");
                case 1118:
                    return new SqlError(1701, "Creating or altering table failed because the minimum row size would exceed the maximum allowable table row size. " + m);
                case 1305:
                    return new SqlError(2812, "Could not find stored procedure. " + m);
            }
            if ((int)e.ErrorCode == 4091) // unknown sequence
                return new SqlError(208, "Invalid object name. " + m, true);
            // A MariaDB error with no mapping above is sent as number 50000, the number SQL Server
            // gives to messages raised without a number of their own, so the client cannot tell
            // these errors apart by number.
            return new SqlError(50000, "MariaDB error " + (int)e.ErrorCode + ": " + m);
        }
    }

    /// <summary>A T-SQL construct the stand-in has no MariaDB form for.</summary>
    public class TranslateException : Exception
    {
        public TranslateException(string what) : base(what) { }

        public SqlError ToSqlError() =>
            new SqlError(SqlError.NotTranslated, "The SQL Server stand-in does not run " + Message + ".", true);
    }
}
