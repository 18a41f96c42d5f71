/*
 * Talks to a scale over a serial port, one blocking exchange per call: EscribirData sends a
 * command built from character codes and then reads the reply, while LeerData only reads. Each
 * call runs the async exchange on the thread pool and stores it in _readtask. Dispose then waits
 * for it through Stop before closing and disposing the port, so the caller returns only after the
 * exchange is over.
 */
using System;
using System.IO.Ports;
using System.Threading.Tasks;
using System.Text;
using System.Linq;

namespace ZalviVan
{
    public class claseSerialPort : IDisposable
    {
        private SerialPort _serialport;
        private Task _readtask;
        /// <summary>
        /// Holds the last reply, decoded from the whole 1024-byte buffer, so unfilled bytes become
        /// null characters after the text. It is not cleared between calls, so a failed exchange
        /// leaves the previous reply in place.
        /// </summary>
        public string _DataReaded { get; set; } = string.Empty;

        private claseAssortedBase ClassAb = new claseAssortedBase();

        public claseSerialPort()
        {
        }

        public bool IsOpen => _serialport != null && _serialport.IsOpen;

        public void EscribirData(claseBasculasLocal bascula)
        {
            // Task.Run unwraps the returned Task, so _readtask completes only when the whole async
            // exchange finishes.
            _readtask = Task.Run(() =>
            {
                return EscribirDataAsync(bascula.Puerto, bascula.Baudrate, bascula.Parity, bascula.Databits, bascula.Stopbits,
                                       bascula.Handshaking,
                                       bascula.EsperarMilisegundosApertura,
                                       bascula.EsperarMilisegundosLectura,
                                       bascula.ComandoLeerPeso);
            });
            // Blocks until the exchange ends, then closes and disposes the port.
            Dispose();
        }

        private async Task EscribirDataAsync(string portname, int baudrate, Parity parity, int databits, StopBits stopbits, Handshake handshake, int esperaapertura, int esperalectura, string comandolectura)
        {
            // A new SerialPort replaces the one disposed at the end of the previous call, so the
            // object can be used again.
            _serialport = new SerialPort(portname, baudrate, parity, databits, stopbits);
            _serialport.Handshake = handshake;
            // Null bytes from the scale are dropped by the port.
            // Mono's SerialPort has no DiscardNull (it throws NotImplementedException); there the
            // reply keeps its null bytes, as the unused tail of the buffer does.
            try { _serialport.DiscardNull = true; } catch (NotImplementedException) { }
            // Open sits outside the try below, so an error opening the port faults _readtask and
            // is rethrown as an AggregateException by Wait in Stop.
            _serialport.Open();
            await Task.Delay(esperaapertura);
            try
            {
                string cmdleer = PrepararComandoBascula(comandolectura);
                // Codes above 127 encode to two or more UTF-8 bytes, not one.
                byte[] buffer = Encoding.UTF8.GetBytes(cmdleer);
                await _serialport.BaseStream.WriteAsync(buffer, 0, buffer.Length);
                // The delay gives the scale time to answer. ReadAsync then returns what has
                // arrived, at least one byte and possibly not the whole reply, and its count is
                // not used.
                await Task.Delay(esperalectura);
                buffer = new byte[1024];
                await _serialport.BaseStream.ReadAsync(buffer, 0, buffer.Length);
                _DataReaded = Encoding.UTF8.GetString(buffer).ToUpper();
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the command from decimal character codes: "65,66" gives "AB", a value without
        /// commas gives one character, empty entries as in "65,,66" are skipped, and empty input
        /// gives an empty string.
        /// </summary>
        private string PrepararComandoBascula(string comandolectura)
        {
            string comando = string.Empty;
            if (comandolectura.Length > 0)
            {
                if (comandolectura.Contains(","))
                {
                    foreach (string valstr in comandolectura.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        int s = ClassAb.Int32v0(valstr);
                        comando += System.Convert.ToString((char)s);
                    }
                }
                else
                {
                    comando = System.Convert.ToString((char)ClassAb.Int32v0(comandolectura));
                }
            }
            else
            {
                comando = string.Empty;
            }
            return comando;
        }


        public void LeerData(claseBasculasLocal bascula)
        {
            _readtask = Task.Run(() =>
            {
                return ReadDataAsync(bascula.Puerto, bascula.Baudrate, bascula.Parity, bascula.Databits, bascula.Stopbits,
                                       bascula.Handshaking,
                                       bascula.EsperarMilisegundosApertura,
                                       bascula.EsperarMilisegundosLectura);
            });
            Dispose();
        }

        private async Task ReadDataAsync(string portname, int baudrate, Parity parity, int databits, StopBits stopbits, Handshake handshake, int esperaapertura, int esperalectura)
        {
            _serialport = new SerialPort(portname, baudrate, parity, databits, stopbits);
            _serialport.Handshake = handshake;
            // Mono's SerialPort has no DiscardNull (it throws NotImplementedException); there the
            // reply keeps its null bytes, as the unused tail of the buffer does.
            try { _serialport.DiscardNull = true; } catch (NotImplementedException) { }
            _serialport.Open();
            await Task.Delay(esperaapertura);
            try
            {
                byte[] buffer = new byte[1024];
                // Reads before the delay, so esperalectura only postpones storing the reply and
                // does not give the device more time to send.
                await _serialport.BaseStream.ReadAsync(buffer, 0, buffer.Length);
                await Task.Delay(esperalectura);
                _DataReaded = Encoding.UTF8.GetString(buffer).ToUpper();
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            Stop();
            _serialport?.Dispose();
        }

        public void Stop()
        {
            // Waits for the pending exchange. If the task is already finished, Wait returns at
            // once.
            _readtask?.Wait();
            if (_serialport != null && _serialport.IsOpen)
                _serialport.Close();
        }
    }
}
