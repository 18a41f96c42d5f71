// Stand-in for Microsoft SQL Server: listens on a loopback TCP port, speaks TDS to SqlClient and
// keeps every SQL Server database as a MariaDB database of the same (lower-case) name.
//
//   SqlServerStandIn [--port 3982[,1433]] [--bind 127.0.0.1] [--logins logins.txt]
//                    [--mariadb "Server=127.0.0.1;Port=3306;User ID=tds;Password=tds"] [--verbose]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MySqlConnector;
using SqlServerStandIn.Sql;
using SqlServerStandIn.Tds;

namespace SqlServerStandIn
{
    public sealed class Config
    {
        /// <summary>
        /// Listens on 3982 unless --port says otherwise, where a default SQL Server instance
        /// listens on 1433; a list such as "--port 3982,1433" opens both, each with its own accept
        /// thread.
        /// </summary>
        public List<int> Ports = new List<int> { 3982 };
        public IPAddress Bind = IPAddress.Loopback;
        public string Maria = "Server=127.0.0.1;Port=3306;User ID=tds;Password=tds";
        public string ServerName = "STANDIN";
        public bool Verbose;
        /// <summary>user -> password, read from the logins file.</summary>
        public Dictionary<string, string> Logins = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>SQL Server checks the password exactly and the login name without case.</summary>
        public bool Accepts(string user, string password) =>
            user != null && Logins.TryGetValue(user, out var p) && p == password;

        public string MariaConnectionString(string db)
        {
            var b = new MySqlConnectionStringBuilder(Maria)
            {
                Database = db,
                AllowUserVariables = true,
                TreatTinyAsBoolean = true,
                ConvertZeroDateTime = true,
                UseAffectedRows = false,
                IgnoreCommandTransaction = true,
                DefaultCommandTimeout = 0,
                CharacterSet = "utf8mb4",
                GuidFormat = MySqlGuidFormat.Char36,
                Pooling = true,
            };
            return b.ConnectionString;
        }

        /// <summary>Session settings that give MariaDB SQL Server's behaviour where the two differ.</summary>
        public const string SessionSetup =
            "SET SESSION sql_mode = 'STRICT_ALL_TABLES,NO_ZERO_IN_DATE,NO_ENGINE_SUBSTITUTION,ERROR_FOR_DIVISION_BY_ZERO', " +
            "SESSION tx_isolation = 'READ-COMMITTED', SESSION div_precision_increment = 6, " +
            "SESSION collation_connection = 'utf8mb4_general_ci', SESSION lc_time_names = 'en_US'";

        public static void LoadLogins(Config c, string path)
        {
            foreach (var raw in File.ReadAllLines(path))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                int sp = line.IndexOfAny(new[] { ' ', '\t' });
                if (sp < 0) c.Logins[line] = "";
                else c.Logins[line.Substring(0, sp)] = line.Substring(sp + 1).Trim();
            }
        }
    }

    public static class Program
    {
        /// <summary>
        /// Session ids start at 51 and only grow, one per accepted connection, whereas SQL Server
        /// gives the id of a closed session to a later one.
        /// </summary>
        static int _spid = 50;

        public static int Main(string[] args)
        {
            var cfg = new Config();
            string logins = Path.Combine(AppContext.BaseDirectory, "logins.txt");
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": cfg.Ports = args[++i].Split(',').Select(int.Parse).ToList(); break;
                    case "--bind": cfg.Bind = IPAddress.Parse(args[++i]); break;
                    case "--logins": logins = args[++i]; break;
                    case "--mariadb": cfg.Maria = args[++i]; break;
                    case "--verbose": cfg.Verbose = true; break;
                    default: Console.Error.WriteLine("unknown argument " + args[i]); return 2;
                }
            }
            if (!File.Exists(logins)) { Console.Error.WriteLine("logins file not found: " + logins); return 2; }
            Config.LoadLogins(cfg, logins);

            try { Bootstrap(cfg); }
            catch (Exception e)
            {
                Console.Error.WriteLine("cannot reach MariaDB: " + e.Message);
                return 3;
            }

            var listeners = new List<TcpListener>();
            foreach (int port in cfg.Ports)
            {
                var l = new TcpListener(cfg.Bind, port);
                l.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                l.Start();
                listeners.Add(l);
                var t = new Thread(() => Accept(l, cfg)) { IsBackground = true, Name = "accept " + port };
                t.Start();
                Console.Error.WriteLine("SQL Server stand-in listening on " + cfg.Bind + ":" + port);
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>The master database and the store of procedures exist before any client comes.</summary>
        static void Bootstrap(Config cfg)
        {
            using (var c = new MySqlConnection(cfg.MariaConnectionString("")))
            {
                c.Open();
                foreach (var sql in new[]
                {
                    "CREATE DATABASE IF NOT EXISTS `master` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci",
                    "CREATE DATABASE IF NOT EXISTS `tds_meta` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci",
                    Catalog.MetaDdl,
                })
                    using (var cmd = new MySqlCommand(sql, c)) cmd.ExecuteNonQuery();
            }
        }

        static void Accept(TcpListener l, Config cfg)
        {
            while (true)
            {
                TcpClient client;
                try { client = l.AcceptTcpClient(); }
                catch (SocketException) { continue; }
                int spid = Interlocked.Increment(ref _spid);
                var conn = new TdsConnection(client, cfg, spid);
                new Thread(conn.Run) { IsBackground = true, Name = "spid " + spid }.Start();
            }
        }
    }
}
