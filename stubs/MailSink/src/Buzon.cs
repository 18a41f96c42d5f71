// The folder the received messages go to: one .eml file per message, named by the time it came in
// and a running number so that a listing sorts in arrival order.
using System;
using System.IO;
using System.Threading;

namespace MailSink
{
    public sealed class Buzon
    {
        readonly string _carpeta;
        int _numero;

        public Buzon(string carpeta)
        {
            _carpeta = carpeta;
        }

        /// <summary>
        /// Writes the message under a temporary name and renames it, so a reader never sees half a
        /// file; returns the file name.
        /// </summary>
        public string Guardar(byte[] mensaje)
        {
            int n = Interlocked.Increment(ref _numero);
            string nombre = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + n.ToString("D5") + ".eml";
            string temporal = Path.Combine(_carpeta, "." + nombre + ".tmp");
            File.WriteAllBytes(temporal, mensaje);
            File.Move(temporal, Path.Combine(_carpeta, nombre));
            return nombre;
        }
    }
}
