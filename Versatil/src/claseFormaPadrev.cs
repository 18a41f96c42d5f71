using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Propiedades y eventos comunes de una ventana, asignados de una vez despues de
    /// InitializeComponent: la ventana recibe las teclas antes que sus controles, los botones y
    /// casillas muestran la mano, y ningun combo cambia su eleccion con la rueda del raton.
    /// </summary>
    public static class claseFormaPadrev
    {
        public static void AsignarEventosYPropiedades(Form forma)
        {
            forma.KeyPreview = true;
            AsignarControles(forma.Controls, new claseAssortedBase());
        }

        private static void AsignarControles(Control.ControlCollection controles, claseAssortedBase ClassAb)
        {
            foreach (Control control in controles)
            {
                if (control is Button || control is CheckBox)
                {
                    control.Cursor = Cursors.Hand;
                }
                else if (control is ComboBox combo)
                {
                    combo.MouseWheel += ClassAb.combobox_MouseWheel;
                }
                AsignarControles(control.Controls, ClassAb);
            }
        }
    }
}
