using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace EjecutarTsql
{
    /// <summary>
    /// Runs T-SQL script files against a SQL Server (here the stand-in in stubs/SqlServer), one
    /// batch per GO line, the way the SQL Server tools split them.
    /// Use: EjecutarTsql "connection string" file.sql [file.sql ...]
    /// Stops at the first failing batch and exits with 1, printing the batch's start line.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("uso: EjecutarTsql \"cadena de conexion\" archivo.sql [archivo.sql ...]");
                return 2;
            }
            using (SqlConnection conn = new SqlConnection(args[0]))
            {
                conn.Open();
                for (int a = 1; a < args.Length; a++)
                {
                    int lotes = 0;
                    foreach (KeyValuePair<int, string> lote in Lotes(File.ReadAllLines(args[a], Encoding.UTF8)))
                    {
                        using (SqlCommand cmd = new SqlCommand(lote.Value, conn))
                        {
                            cmd.CommandTimeout = 600;
                            try
                            {
                                cmd.ExecuteNonQuery();
                            }
                            catch (SqlException ex)
                            {
                                Console.Error.WriteLine("{0}:{1}: {2}", args[a], lote.Key, ex.Message);
                                return 1;
                            }
                        }
                        lotes++;
                    }
                    Console.WriteLine("{0}: {1} lotes", args[a], lotes);
                }
            }
            return 0;
        }

        /// <summary>Batches of a script with the line each starts on; a line holding only GO ends a batch.</summary>
        static IEnumerable<KeyValuePair<int, string>> Lotes(string[] lineas)
        {
            StringBuilder sb = new StringBuilder();
            int inicio = 1;
            for (int i = 0; i < lineas.Length; i++)
            {
                if (lineas[i].Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
                {
                    if (sb.ToString().Trim().Length > 0)
                    {
                        yield return new KeyValuePair<int, string>(inicio, sb.ToString());
                    }
                    sb.Clear();
                    inicio = i + 2;
                    continue;
                }
                sb.AppendLine(lineas[i]);
            }
            if (sb.ToString().Trim().Length > 0)
            {
                yield return new KeyValuePair<int, string>(inicio, sb.ToString());
            }
        }
    }
}
