/*
 * Decides whether the current user may view this cut's sales totals, warning them when they may
 * not, and releases the form's components on disposal.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
namespace Versatil
{
    public partial class frmCortesDetalladoZX : Form
    {
        // VALIDAR PERMISOS DE USUARIO
        bool ValidarPerfilUsuario()
        {
            // & binds tighter than |, so this reads (today's-totals permission and cut date equals
            // today) or previous-date permission. Both checks always run, and a cut date carrying
            // a time part never equals today.
            if (ClassAv.Permisos(ClassO.Permisos, "vertotalesdeventa") == true & _fechacorte == DateTime.Now.Date | ClassAv.Permisos(ClassO.Permisos, "vertotalesdeventafechaanterior") == true) { return true; }
            else
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Advertence, "CORTES", "NO TIENE PERMISOS");
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
