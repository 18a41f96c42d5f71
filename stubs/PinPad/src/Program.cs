// Stand-in for the bank PIN pad service (the payment request URL of the terminal settings,
// ori_pinurlsolicitud) and for the terminal program on the till that reports each payment's
// result, both as frmPVCobrar's card charge uses them.
// Usage: mono PinPadStandIn.exe [--puerto 3988] --terminal <ori_pinnumero> --clave <ori_pinclave>
//        --carpeta <working folder of the program> [--datos <folder>] [--limite 50000] [--espera 1500]
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace PinPadStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int puerto = 3988;
            string terminal = null, clave = null, carpeta = Directory.GetCurrentDirectory();
            string datos = Path.Combine(Path.GetTempPath(), "pinpad-standin");
            decimal limite = 50000m;
            int espera = 1500;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--puerto": puerto = int.Parse(args[i + 1]); break;
                    case "--terminal": terminal = args[i + 1]; break;
                    case "--clave": clave = args[i + 1]; break;
                    case "--carpeta": carpeta = args[i + 1]; break;
                    case "--datos": datos = args[i + 1]; break;
                    case "--limite": limite = decimal.Parse(args[i + 1], CultureInfo.InvariantCulture); break;
                    case "--espera": espera = int.Parse(args[i + 1]); break;
                }
            }
            if (string.IsNullOrEmpty(terminal) || string.IsNullOrEmpty(clave))
            {
                Console.Error.WriteLine("--terminal and --clave are required");
                return 2;
            }
            Terminal pinpad = new Terminal(terminal, clave, carpeta, datos, limite, espera);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
            listener.Start();
            Console.WriteLine("PIN pad stand-in on http://127.0.0.1:" + puerto + "/ (terminal " + terminal + ", results under " + carpeta + ")");
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { break; }
                ThreadPool.QueueUserWorkItem(_ => Atender(pinpad, ctx));
            }
            return 0;
        }

        static void Atender(Terminal pinpad, HttpListenerContext ctx)
        {
            try
            {
                string cuerpo;
                using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                {
                    cuerpo = r.ReadToEnd();
                }
                int estado = 200;
                string respuesta;
                if (ctx.Request.HttpMethod != "POST")
                {
                    estado = 405;
                    respuesta = "SOLO POST";
                }
                else
                {
                    respuesta = pinpad.Solicitud(cuerpo, out estado);
                }
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + ctx.Request.Url.AbsolutePath + " " + estado + " " + respuesta);
                byte[] bytes = Encoding.UTF8.GetBytes(respuesta);
                ctx.Response.StatusCode = estado;
                ctx.Response.ContentType = "text/plain; charset=utf-8";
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
