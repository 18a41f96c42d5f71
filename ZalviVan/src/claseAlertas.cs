/*
 * Shows a modal message box above other windows, passing it a type, title and text, and disposes
 * the form once it closes.
 */
namespace ZalviVan
{
    public class claseAlertas
    {
        public claseAlertas() { }

        public void Alerta(string tipo, string titulo, string mensaje)
        {
            using (frmMessageBox FormMsg = new frmMessageBox())
            {
                FormMsg._Tipo = tipo;
                FormMsg._Titulo = titulo;
                FormMsg._Mensaje = mensaje;
                FormMsg.TopMost = true;
                FormMsg.ShowDialog();
            }
        }
    }
}
