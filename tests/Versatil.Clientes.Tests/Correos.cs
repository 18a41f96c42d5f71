/*
 * Checks the bulk e-mail path end to end. Two uniquely named clients each get an address saved
 * through frmEditarClientesEmails. frmEnviarCorreos finds both by their shared name prefix, both
 * rows are ticked with synthetic mouse clicks, and one message is sent. The test then searches the
 * folder Entorno.Buzon returns for the single .eml written since sending began that carries the
 * first address, and requires the second address and the branch's sender in it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Clientes.Tests
{
    /// <summary>
    /// ENVIAR CORREOS: the e-mails of two clients, written with the client's e-mail
    /// window, found by name in frmEnviarCorreos and sent through the branch's mail account to
    /// the mail sink on loopback.
    /// </summary>
    [Collection("Clientes")]
    public class Correos
    {
        readonly Entorno _e;

        public Correos(Entorno e)
        {
            _e = e;
        }

        [Fact]
        public void UnCorreoADosClientesLlegaAlBuzon()
        {
            string buzon = Entorno.Buzon();
            string marca = Entorno.Unico("CORREO");
            // Each address is the unique mark in lower case with spaces turned into dots, so this
            // run's messages stand apart from others in the same folder.
            string[] correos = { marca.Replace(" ", ".").ToLower() + ".a@clientes.test", marca.Replace(" ", ".").ToLower() + ".b@clientes.test" };
            for (int i = 0; i < 2; i++)
            {
                int id = _e.ClienteNuevo(marca + " " + (i == 0 ? "A" : "B"), "HIDALGO");
                List<string> guardado = _e.Abrir(() => new frmEditarClientesEmails { _IdCliente = id }, f =>
                {
                    // The address is typed in upper case, but the file search below looks for the
                    // lower-case form, so that form must reach the message.
                    Entorno.Control<TextBox>(f, "txtCorreo").Text = correos[i].ToUpper();
                    Entorno.Llamar(f, "GuardarCorreo");
                });
                Assert.Contains("CORREOS: CORREO GUARDADO", guardado);
            }
            // One second is taken off now so that a file written at the very start of the send is
            // not missed, while older files stay out of the search.
            DateTime antes = DateTime.Now.AddSeconds(-1);

            List<string> enviado = _e.Abrir(() => new frmEnviarCorreos { Enviar = "correolibre" }, f =>
            {
                Entorno.Llamar(f, "BuscarClientes", marca);
                DataGridView dgv = Entorno.Control<DataGridView>(f, "dgvCorreos");
                // The two clients share the mark, so the search must find exactly those two.
                Assert.Equal(2, dgv.RowCount);
                // Both rows ticked with a click on their ENVIAR cell, as the mouse does it.
                foreach (DataGridViewRow r in dgv.Rows)
                {
                    System.Drawing.Rectangle celda = dgv.GetCellDisplayRectangle(0, r.Index, false);
                    // The click aims at the middle of the column 0 cell, in the grid's own
                    // coordinates, which is what its mouse handlers expect.
                    MouseEventArgs clic = new MouseEventArgs(MouseButtons.Left, 1, celda.X + celda.Width / 2, celda.Y + celda.Height / 2, 0);
                    foreach (string evento in new[] { "OnMouseDown", "OnMouseUp" })
                    {
                        // OnMouseDown and OnMouseUp are protected, so they are reached by
                        // reflection and called in down-then-up order, as a real click would be.
                        typeof(DataGridView).GetMethod(evento, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dgv, new object[] { clic });
                    }
                }
                Assert.All(dgv.Rows.Cast<DataGridViewRow>(), r => Assert.True(Convert.ToBoolean(r.Cells["dgvcEnviar"].Value)));
                Entorno.Control<TextBox>(f, "txtMensaje").Text = "ESTADO DE CUENTA " + marca;
                Entorno.Llamar(f, "EnviarCorreo");
            });
            Assert.Contains("CORREOS: CORREO ENVIADO", enviado);

            string eml = Directory.GetFiles(buzon, "*.eml").Where(a => File.GetLastWriteTime(a) >= antes)
                .Select(File.ReadAllText).Single(t => t.Contains(correos[0]));
            Assert.Contains(correos[1], eml);
            // The message must come from the branch's configured mail account.
            Assert.Contains("sucursal1@versatil.test", eml);
        }
    }
}
