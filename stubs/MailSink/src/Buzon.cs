// Stand-in for the branch's outgoing mail server: the folder the received messages go to, one .eml
// file per message, named by the time it came in and a running number so that a listing sorts in
// arrival order.
using System;
using System.Buffers;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SmtpServer;
using SmtpServer.Mail;
using SmtpServer.Protocol;
using SmtpServer.Storage;

namespace MailSink
{
    public sealed class Buzon : MessageStore
    {
        readonly string _carpeta;
        int _numero;

        public Buzon(string carpeta)
        {
            _carpeta = carpeta;
        }

        /// <summary>
        /// Writes the message, with the CRLF before the lone "." line that ends its data, under a
        /// temporary name and renames it, so a reader never sees half a file.
        /// </summary>
        public override Task<SmtpResponse> SaveAsync(ISessionContext context, IMessageTransaction transaction, ReadOnlySequence<byte> buffer, CancellationToken cancellationToken)
        {
            int n = Interlocked.Increment(ref _numero);
            string nombre = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + n.ToString("D5") + ".eml";
            string temporal = Path.Combine(_carpeta, "." + nombre + ".tmp");
            File.WriteAllBytes(temporal, buffer.ToArray().Concat(new byte[] { 13, 10 }).ToArray());
            File.Move(temporal, Path.Combine(_carpeta, nombre));
            Console.WriteLine(DateTime.Now.ToString("s") + " " + transaction.From.AsAddress() + " -> " + string.Join(", ", transaction.To.Select(t => t.AsAddress())) + ": " + nombre);
            return Task.FromResult(SmtpResponse.Ok);
        }
    }
}
