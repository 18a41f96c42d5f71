/*
 * Lets the user delete sales, invoices or client numbers from local, server or cloud stores, one
 * button per target. When the form is first shown, Inicializar builds the configuration, branch
 * and terminal objects, fills in the branch label and the terminal-specific button text, and hides
 * some buttons depending on _LlamadoDesde. Each button handler calls a Borrar method, which first
 * runs ValidarBorrar with a type key. ValidarBorrar checks a sync condition through ClassC and
 * then asks for a yes/no answer through _Respuesta. Only when both pass does the method call the
 * matching delete on ClassActLoc, ClassActNube or ClassActServer and show a success alert.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmMenuDatabaseBorrar : Form
    {
        /// <summary>
        /// These parameterless instances only hold the fields until the form is shown; Inicializar
        /// replaces the first three with instances built from constructor arguments, and the rest
        /// are used as created here.
        /// </summary>
        private claseMireDor ClassO = new claseMireDor();
        private claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        private claseSucursalesTerminalesLocal ClassTLoc = new claseSucursalesTerminalesLocal();
        private claseActualizarLocal ClassActLoc = new claseActualizarLocal();
        private claseActualizarNube ClassActNube = new claseActualizarNube();
        private claseActualizarServidor ClassActServer = new claseActualizarServidor();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Set by the caller before the form is shown; CargarAmbiente reads it on Shown, and any
        /// value other than "verificadordeprecios", including the empty default, leaves every
        /// button visible.
        /// </summary>
        public string _LlamadoDesde { get; set; } = string.Empty;
        /// <summary>
        /// Public so that the confirmation alert, which receives this form, can write the user's
        /// answer here; ValidarBorrar resets it to false before each prompt and reads it
        /// afterwards.
        /// </summary>
        public bool _Respuesta { get; set; } = false;

        public frmMenuDatabaseBorrar()
        {
            InitializeComponent();
        }

        private void frmMenuDatabaseBorrar_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so Escape reaches this handler and closes the form
            // even while a button has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmMenuDatabaseBorrar_Shown(object sender, EventArgs e)
        {
            // Setup runs on Shown rather than in the constructor, so values the caller assigns
            // after construction, such as _LlamadoDesde, are already set when CargarAmbiente reads
            // them.
            Inicializar();
        }

        private void pbCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each click handler only forwards to its Borrar method; the confirmation and deletion
        /// logic lives there.
        /// </summary>
        private void btnVentasLocal_Click(object sender, EventArgs e)
        {
            BorrarVentasLocal();
        }

        private void btnVentasServidor_Click(object sender, EventArgs e)
        {
            BorrarVentasServidor();
        }

        private void btnVentasNube_Click(object sender, EventArgs e)
        {
            BorrarVentasNube();
        }

        private void btnVentasNubeTerminal_Click(object sender, EventArgs e)
        {
            BorrarVentasNubeTerminal();
        }

        private void btnFacturacionLocal_Click(object sender, EventArgs e)
        {
            BorrarFacturasLocal();
        }

        private void btnFacturacionNube_Click(object sender, EventArgs e)
        {
            BorrarFacturasNube();
        }

        private void btnNumeroClienteLocal_Click(object sender, EventArgs e)
        {
            BorrarNumeroClienteLocal();
        }

        private void btnNumeroClienteNube_Click(object sender, EventArgs e)
        {
            BorrarNumeroClienteNube();
        }

        private void Inicializar()
        {
            // Order matters here: the branch and terminal objects are built from ClassO.IdSucursal
            // and ClassO.IdTerminal, so ClassO must be replaced first. The label and button texts
            // then read from the new objects.
            ClassO = new claseMireDor(1);
            ClassSucOLoc = new claseSucursalesJalmeniaLocal(ClassO.IdSucursal);
            ClassTLoc = new claseSucursalesTerminalesLocal(ClassO.IdTerminal);
            CargarNombreSucursal();
            CargarAmbiente();
        }

        private void CargarNombreSucursal()
        {
            //cargar nombre de la sucursal
            string laT = ClassTLoc.Numero.ToString() + ClassTLoc.Letra;
            // The terminal tag is the number followed by the letter; for example, Numero 3 and
            // Letra "B" give "3B", so the label reads the branch name, then " | 3B".
            string sucursal = ClassSucOLoc.Nombre + " | " + laT;
            lblSucursal.Text = sucursal;

            //cargar nombre del boton NUBE TERMINAL
            string ventasNube = "VENTAS NUBE TERMINAL:" + "\u00A0" + laT;
            // The non-breaking space keeps the colon and the terminal tag on one line when the
            // text wraps inside the 130-pixel-wide button.
            btnVentasNubeTerminal.Text = ventasNube;
        }

        private void CargarAmbiente()
        {
            // Only the "verificadordeprecios" caller is handled. It hides the server sales button
            // and the cloud sales, cloud terminal and cloud invoice buttons, which leaves the
            // local options and the cloud client-number button visible.
            switch (_LlamadoDesde)
            {
                case "verificadordeprecios":
                    {
                        btnVentasServidor.Visible = false;
                        btnVentasNubeTerminal.Visible = false;
                        btnVentasNube.Visible = false;
                        btnFacturacionNube.Visible = false;
                    }
                    break;
            }
        }

        private void BorrarVentasLocal()
        {
            // val is reused: first it holds the validation result, then the deletion result. The
            // success alert therefore appears only when the user confirmed and the delete returned
            // true. A refusal or a failed delete ends silently here.
            bool val = ValidarBorrar("ventaslocal");

            if (val == true)
            {
                // The wait cursor is set only around the delete call, not around the confirmation
                // prompt inside ValidarBorrar.
                Cursor = Cursors.WaitCursor;
                val = ClassActLoc.BorrarVentasLocal();
                Cursor = Cursors.Default;
            }

            if (val == true)
            {
                ClassAv.Alerta(TipoAlerta.Alerta_x_10Segundos, "VENTAS", "VENTAS BORRADAS");
            }
        }

        private void BorrarVentasNube()
        {
            bool val = ValidarBorrar("ventasnube");

            if (val == true)
            {
                Cursor = Cursors.WaitCursor;
                val = ClassActNube.BorrarVentas(0); //0 para indicar que borrar venta de todas las terminales
                Cursor = Cursors.Default;
            }

            if (val == true)
            {
                ClassAv.Alerta(TipoAlerta.Alerta_x_10Segundos, "VENTAS", "VENTAS BORRADAS");
            }
        }

        private void BorrarVentasNubeTerminal()
        {
            bool val = ValidarBorrar("ventasnubeterminal");

            if (val == true)
            {
                Cursor = Cursors.WaitCursor;
                // Passes the terminal id taken from ClassO, so this deletes cloud sales for this
                // terminal only, unlike BorrarVentasNube.
                val = ClassActNube.BorrarVentas(ClassO.IdTerminal);
                Cursor = Cursors.Default;
            }

            if (val == true)
            {
                ClassAv.Alerta(TipoAlerta.Alerta_x_10Segundos, "VENTAS", "VENTAS BORRADAS");
            }
        }

        private void BorrarVentasServidor()
        {
            bool val = ValidarBorrar("ventasservidor");

            if (val == true)
            {
                Cursor = Cursors.WaitCursor;
                // This is the only deletion whose validation uses ClassC.NubeActualizadaServidor
                // instead of NubeActualizadaNube.
                val = ClassActServer.BorrarVentasServidor();
                Cursor = Cursors.Default;
            }

            if (val == true)
            {
                ClassAv.Alerta(TipoAlerta.Alerta_x_10Segundos, "VENTAS", "VENTAS BORRADAS");
            }
        }

        private void BorrarFacturasLocal()
        {
            bool val = ValidarBorrar("facturaslocal");

            if (val == true)
            {
                Cursor = Cursors.WaitCursor;
                val = ClassActLoc.BorrarFacturasLocal();
                Cursor = Cursors.Default;
            }

            if (val == true)
            {
                ClassAv.Alerta(TipoAlerta.Alerta_x_10Segundos, "FACTURACION LOCAL", "FACTURAS BORRADAS");
            }
        }

        private void BorrarFacturasNube()
        {
            bool val = ValidarBorrar("facturasnube");

            if (val == true)
            {
                Cursor = Cursors.WaitCursor;
                // Cloud invoices and cloud client numbers are deleted through ClassActNube, and
                // their local counterparts through ClassActLoc. Each uses its own type key in
                // ValidarBorrar.
                val = ClassActNube.BorrarFacturas();
                Cursor = Cursors.Default;
            }

            if (val == true)
            {
                ClassAv.Alerta(TipoAlerta.Alerta_x_10Segundos, "FACTURACION NUBE", "FACTURAS BORRADAS");
            }
        }

        private void BorrarNumeroClienteLocal()
        {
            bool val = ValidarBorrar("numeroclientelocal");

            if (val == true)
            {
                Cursor = Cursors.WaitCursor;
                val = ClassActLoc.BorrarNumeroClienteLocal();
                Cursor = Cursors.Default;
            }

            if (val == true)
            {
                ClassAv.Alerta(TipoAlerta.Alerta_x_10Segundos, "NUMERO CLIENTE LOCAL", "NUMERO CLIENTE BORRADO");
            }
        }

        private void BorrarNumeroClienteNube()
        {
            bool val = ValidarBorrar("numeroclientenube");

            if (val == true)
            {
                Cursor = Cursors.WaitCursor;
                val = ClassActNube.BorrarNumeroCliente();
                Cursor = Cursors.Default;
            }

            if (val == true)
            {
                ClassAv.Alerta(TipoAlerta.Alerta_x_10Segundos, "NUMERO CLIENTE NUBE", "NUMERO CLIENTE BORRADO");
            }
        }

        /// <summary>
        /// Every case follows the same two steps: a sync check on ClassC with argument true, and
        /// then, only if that check passes, a yes/no prompt whose answer becomes the result. An
        /// unrecognised tipo matches no case and returns false, so nothing is deleted.
        /// </summary>
        private bool ValidarBorrar(string tipo)
        {
            bool val = false;

            switch (tipo)
            {
                case "ventaslocal":
                    {
                        //validar que la nube este actualizada
                        val = ClassC.NubeActualizadaNube(true);

                        if (val == true)
                        {
                            // Resetting before the prompt means that if the alert never writes
                            // _Respuesta, the answer counts as no and the deletion is skipped.
                            _Respuesta = false;
                            ClassAv.Alerta(TipoAlerta.Alerta_ConSINO_x_30Segundos, "VENTAS LOCAL", "DESEA CONTINUAR ?", this);
                            val = _Respuesta;
                        }
                    }
                    break;
                // Server sales are the only case checked with NubeActualizadaServidor; all other
                // cases call NubeActualizadaNube.
                case "ventasservidor":
                    {
                        //validar que la nube este actualizada
                        val = ClassC.NubeActualizadaServidor(true);

                        if (val == true)
                        {
                            _Respuesta = false;
                            ClassAv.Alerta(TipoAlerta.Alerta_ConSINO_x_30Segundos, "VENTAS SERVIDOR", "DESEA CONTINUAR ?", this);
                            val = _Respuesta;
                        }
                    }
                    break;
                case "ventasnube":
                    {
                        //validar que la nube este actualizada
                        val = ClassC.NubeActualizadaNube(true);

                        if (val == true)
                        {
                            _Respuesta = false;
                            ClassAv.Alerta(TipoAlerta.Alerta_ConSINO_x_30Segundos, "VENTAS NUBE", "DESEA CONTINUAR ?", this);
                            val = _Respuesta;
                        }
                    }
                    break;
                case "ventasnubeterminal":
                    {
                        //validar que la nube este actualizada
                        val = ClassC.NubeActualizadaNube(true);

                        if (val == true)
                        {
                            _Respuesta = false;
                            ClassAv.Alerta(TipoAlerta.Alerta_ConSINO_x_30Segundos, "VENTAS NUBE ESTA TERMINAL", "DESEA CONTINUAR ?", this);
                            val = _Respuesta;
                        }
                    }
                    break;
                case "facturaslocal":
                    {
                        //validar que la nube este actualizada
                        val = ClassC.NubeActualizadaNube(true);

                        if (val == true)
                        {
                            _Respuesta = false;
                            ClassAv.Alerta(TipoAlerta.Alerta_ConSINO_x_30Segundos, "FACTURACION LOCAL", "DESEA CONTINUAR ?", this);
                            val = _Respuesta;
                        }
                    }
                    break;
                case "facturasnube":
                    {
                        //validar que la nube este actualizada
                        val = ClassC.NubeActualizadaNube(true);

                        if (val == true)
                        {
                            _Respuesta = false;
                            ClassAv.Alerta(TipoAlerta.Alerta_ConSINO_x_30Segundos, "FACTURACION NUBE", "DESEA CONTINUAR ?", this);
                            val = _Respuesta;
                        }
                    }
                    break;
                case "numeroclientelocal":
                    {
                        //validar que la nube este actualizada
                        val = ClassC.NubeActualizadaNube(true);

                        if (val == true)
                        {
                            _Respuesta = false;
                            ClassAv.Alerta(TipoAlerta.Alerta_ConSINO_x_30Segundos, "NUMERO CLIENTE LOCAL", "DESEA CONTINUAR ?", this);
                            val = _Respuesta;
                        }
                    }
                    break;
                case "numeroclientenube":
                    {
                        //validar que la nube este actualizada
                        val = ClassC.NubeActualizadaNube(true);

                        if (val == true)
                        {
                            _Respuesta = false;
                            ClassAv.Alerta(TipoAlerta.Alerta_ConSINO_x_30Segundos, "NUMERO CLIENTE NUBE", "DESEA CONTINUAR ?", this);
                            val = _Respuesta;
                        }
                    }
                    break;
            }

            // Returns false when the sync check fails, when the user does not confirm, or when the
            // key is unknown; it returns true only after a confirmed prompt.
            return val;
        }
    }
}
