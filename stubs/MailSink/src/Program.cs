// Stand-in for the branch's outgoing mail server (the SMTP host, port and account of the branch
// row that frmEnviarCorreos and frmLoaderEnviarCorreo send through): an SMTP receiver (the
// SmtpServer package) on loopback, with no TLS and no authentication, that writes each message it
// accepts, as received, to a .eml file.
// Usage: MailSink [--puerto 2525] [--carpeta <folder>]
using System;
using System.IO;
using System.Net;
using System.Threading;
using SmtpServer;
using SmtpServer.ComponentModel;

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
            ServiceProvider servicios = new ServiceProvider();
            servicios.Add(new Buzon(carpeta));
            ISmtpServerOptions opciones = new SmtpServerOptionsBuilder()
                .ServerName("127.0.0.1")
                .Endpoint(e => e.Endpoint(new IPEndPoint(IPAddress.Loopback, puerto)))
                .Build();
            Console.WriteLine("MailSink listening on 127.0.0.1:" + puerto + ", messages in " + carpeta);
            new SmtpServer.SmtpServer(opciones, servicios).StartAsync(CancellationToken.None).Wait();
            return 0;
        }
    }
}
