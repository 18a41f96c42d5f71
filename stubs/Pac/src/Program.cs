// Stand-in for the PAC's Timbrado40 SOAP service that Versatil's proWS40.Timbrado40Client calls.
// Usage: PacStandIn [--puerto 3985] [--datos <folder>] [--saldo 1000]
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace PacStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int puerto = 3985;
            string datos = Path.Combine(Path.GetTempPath(), "pac-standin");
            int saldo = 1000;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--puerto": puerto = int.Parse(args[i + 1]); break;
                    case "--datos": datos = args[i + 1]; break;
                    case "--saldo": saldo = int.Parse(args[i + 1]); break;
                }
            }
            Servicio servicio = new Servicio(new Timbrador(datos, saldo));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
            listener.Start();
            Console.WriteLine("PAC stand-in on http://127.0.0.1:" + puerto + "/ (data: " + datos + ")");
            using (ManualResetEvent fin = new ManualResetEvent(false))
            {
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; fin.Set(); };
                AppDomain.CurrentDomain.ProcessExit += (s, e) => fin.Set();
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    while (listener.IsListening)
                    {
                        HttpListenerContext ctx;
                        try { ctx = listener.GetContext(); }
                        catch (Exception) { break; }
                        ThreadPool.QueueUserWorkItem(__ => Atender(servicio, ctx));
                    }
                });
                fin.WaitOne();
            }
            listener.Stop();
            return 0;
        }

        static void Atender(Servicio servicio, HttpListenerContext ctx)
        {
            try
            {
                string cuerpo;
                using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                {
                    cuerpo = r.ReadToEnd();
                }
                int estado;
                string respuesta = servicio.Responder(cuerpo, out estado);
                byte[] bytes = Encoding.UTF8.GetBytes(respuesta);
                ctx.Response.StatusCode = estado;
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                ctx.Response.StatusCode = 500;
            }
            finally
            {
                ctx.Response.Close();
            }
        }
    }
}
