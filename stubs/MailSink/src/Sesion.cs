// One SMTP conversation (RFC 5321 commands HELO/EHLO, MAIL, RCPT, DATA, RSET, NOOP, VRFY, QUIT):
// the envelope is checked for order (MAIL before RCPT before DATA), the message text is read up to
// the lone "." line with dot-stuffing undone, and stored as it came.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace MailSink
{
    public sealed class Sesion
    {
        readonly TcpClient _cliente;
        readonly Buzon _buzon;
        NetworkStream _red;
        string _remitente;
        readonly List<string> _destinatarios = new List<string>();

        public Sesion(TcpClient cliente, Buzon buzon)
        {
            _cliente = cliente;
            _buzon = buzon;
        }

        public void Atender()
        {
            try
            {
                using (_cliente)
                {
                    _red = _cliente.GetStream();
                    Responder("220 127.0.0.1 ESMTP MailSink");
                    while (true)
                    {
                        byte[] linea = LeerLinea();
                        if (linea == null) { return; }
                        string comando = Encoding.ASCII.GetString(linea);
                        string verbo = (comando.Length >= 4 ? comando.Substring(0, 4) : comando).ToUpperInvariant();
                        switch (verbo)
                        {
                            case "EHLO":
                                Restablecer();
                                Responder("250-127.0.0.1\r\n250-8BITMIME\r\n250 SIZE 52428800");
                                break;
                            case "HELO":
                                Restablecer();
                                Responder("250 127.0.0.1");
                                break;
                            case "MAIL":
                                if (!comando.ToUpperInvariant().StartsWith("MAIL FROM:")) { Responder("501 Syntax: MAIL FROM:<address>"); break; }
                                Restablecer();
                                _remitente = Direccion(comando.Substring(10));
                                Responder("250 OK");
                                break;
                            case "RCPT":
                                if (!comando.ToUpperInvariant().StartsWith("RCPT TO:")) { Responder("501 Syntax: RCPT TO:<address>"); break; }
                                if (_remitente == null) { Responder("503 MAIL first"); break; }
                                string destinatario = Direccion(comando.Substring(8));
                                if (destinatario.Length == 0) { Responder("501 Empty recipient"); break; }
                                _destinatarios.Add(destinatario);
                                Responder("250 OK");
                                break;
                            case "DATA":
                                if (_destinatarios.Count == 0) { Responder("503 RCPT first"); break; }
                                Responder("354 End data with <CR><LF>.<CR><LF>");
                                byte[] mensaje = LeerMensaje();
                                if (mensaje == null) { return; }
                                string archivo = _buzon.Guardar(mensaje);
                                Console.WriteLine(DateTime.Now.ToString("s") + " " + _remitente + " -> " + string.Join(", ", _destinatarios) + ": " + archivo);
                                Restablecer();
                                Responder("250 OK " + archivo);
                                break;
                            case "RSET":
                                Restablecer();
                                Responder("250 OK");
                                break;
                            case "NOOP":
                                Responder("250 OK");
                                break;
                            case "VRFY":
                                Responder("252 Cannot verify");
                                break;
                            case "QUIT":
                                Responder("221 Bye");
                                return;
                            default:
                                Responder("502 Command not implemented");
                                break;
                        }
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
        }

        void Restablecer()
        {
            _remitente = null;
            _destinatarios.Clear();
        }

        /// <summary>
        /// The address between the angle brackets of a MAIL/RCPT argument (parameters after it are
        /// ignored); an argument without brackets is taken up to the first blank.
        /// </summary>
        static string Direccion(string argumento)
        {
            string a = argumento.Trim();
            int abre = a.IndexOf('<');
            int cierra = a.IndexOf('>', abre + 1);
            if (abre >= 0 && cierra > abre) { return a.Substring(abre + 1, cierra - abre - 1).Trim(); }
            int blanco = a.IndexOf(' ');
            return blanco >= 0 ? a.Substring(0, blanco) : a;
        }

        /// <summary>
        /// The message text up to the lone "." line, each line ending in CRLF, with the leading dot
        /// of a dot-stuffed line removed; null when the connection closes first.
        /// </summary>
        byte[] LeerMensaje()
        {
            MemoryStream texto = new MemoryStream();
            while (true)
            {
                byte[] linea = LeerLinea();
                if (linea == null) { return null; }
                if (linea.Length == 1 && linea[0] == (byte)'.') { return texto.ToArray(); }
                int desde = linea.Length > 0 && linea[0] == (byte)'.' ? 1 : 0;
                texto.Write(linea, desde, linea.Length - desde);
                texto.WriteByte((byte)'\r');
                texto.WriteByte((byte)'\n');
            }
        }

        /// <summary>
        /// One line without its CRLF (a bare LF also ends it), as bytes so 8-bit text is kept;
        /// null at the end of the connection.
        /// </summary>
        byte[] LeerLinea()
        {
            MemoryStream linea = new MemoryStream();
            while (true)
            {
                int b = _red.ReadByte();
                if (b < 0) { return linea.Length > 0 ? linea.ToArray() : null; }
                if (b == '\n')
                {
                    byte[] l = linea.ToArray();
                    int largo = l.Length > 0 && l[l.Length - 1] == (byte)'\r' ? l.Length - 1 : l.Length;
                    byte[] sin = new byte[largo];
                    Array.Copy(l, sin, largo);
                    return sin;
                }
                linea.WriteByte((byte)b);
            }
        }

        void Responder(string respuesta)
        {
            byte[] b = Encoding.ASCII.GetBytes(respuesta + "\r\n");
            _red.Write(b, 0, b.Length);
            _red.Flush();
        }
    }
}
