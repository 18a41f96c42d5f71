// Stand-in for the branch's outgoing mail server (the SMTP host, port and account of the branch
// row that frmEnviarCorreos and frmLoaderEnviarCorreo send through): a plain SMTP receiver with no
// TLS and no authentication that writes each message it accepts, as received, to a .eml file.
// Usage: MailSink [--puerto 2525] [--carpeta <folder>]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MailSink
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int puerto = 2525;
            string carpeta = Path.Combine(Path.GetTempPath(), "mailsink");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--puerto": puerto = int.Parse(args[i + 1]); break;
                    case "--carpeta": carpeta = args[i + 1]; break;
                }
            }
            Directory.CreateDirectory(carpeta);
            Buzon buzon = new Buzon(carpeta);
            TcpListener escucha = new TcpListener(IPAddress.Loopback, puerto);
            escucha.Start();
            Console.WriteLine("MailSink listening on 127.0.0.1:" + puerto + ", messages in " + carpeta);
            while (true)
            {
                TcpClient cliente = escucha.AcceptTcpClient();
                Thread hilo = new Thread(() => new Sesion(cliente, buzon).Atender());
                hilo.IsBackground = true;
                hilo.Start();
            }
        }
    }
}
