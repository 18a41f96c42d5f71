/*
 * Forwards each call, with its arguments in the same order, to one of two backend objects:
 * claseCortesXNubeMy when the static flag claseTemporal.NubeAmazon is true, and claseCortesXNube
 * otherwise. The flag is read on every call rather than once at construction, so changing it
 * redirects the next call of an existing instance. Both backends are created with each instance
 * whatever the flag holds. Every method returns the chosen backend's result unchanged, with no
 * checks, retries or fallback to the other backend. Insert methods take the record's own id first,
 * while delete methods take IdSucursal, IdTerminal and then that id.
 */
using System;
using System.Data;

namespace PelbeLix
{
    class claseCortesX
    {
        /// <summary>
        /// Both backend objects live as long as this instance; only the flag decides which one a
        /// given call reaches.
        /// </summary>
        claseCortesXNube ClassCorX = new claseCortesXNube();
        claseCortesXNubeMy ClassCorXMy = new claseCortesXNubeMy();

        public claseCortesX()
        {
        }


        /// <summary>
        /// The positional list holds several same-typed neighbours: IdUsuario and IdAutoriza,
        /// Usuario and Autoriza, and Cantidad and CantidadM1. A swap in either forwarded call would
        /// still compile, so both branches must match the backend signatures argument for argument.
        /// </summary>
        public bool InsertEntradas(int IdEntrada, int IdSucursal, int IdTerminal, int Folio, int IdUsuario, string Usuario, int IdAutoriza, string Autoriza,
            DateTime Fecha, string Motivo,
            int IdForma, string Forma, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1, string desglosadodetalle,
            int IdUsuarioCancel, string MotivoCancel, int IdCorteX, int IdCorteZ, int Statuss)
        {

            // Both branches overwrite this false default, so it is never what the method returns.
            // The same holds in every method below.
            bool res = false;

            // When the flag is true, the call goes to the My backend held in ClassCorXMy.
            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.InsertEntradas(IdEntrada, IdSucursal, IdTerminal, Folio, IdUsuario, Usuario, IdAutoriza, Autoriza,
                    Fecha, Motivo,
                    IdForma, Forma, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1, desglosadodetalle,
                    IdUsuarioCancel, MotivoCancel, IdCorteX, IdCorteZ, Statuss);
            }
            else
            {
                res = ClassCorX.InsertEntradas(IdEntrada, IdSucursal, IdTerminal, Folio, IdUsuario, Usuario, IdAutoriza, Autoriza,
                    Fecha, Motivo,
                    IdForma, Forma, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1, desglosadodetalle,
                    IdUsuarioCancel, MotivoCancel, IdCorteX, IdCorteZ, Statuss);
            }

            return res;

        }


        /// <summary>
        /// The key order here is sucursal, terminal, then entry id, unlike InsertEntradas where
        /// IdEntrada comes first. All three are int, so putting them in the wrong order compiles
        /// and silently passes the wrong keys.
        /// </summary>
        public bool DeleteEntradaX(int IdSucursal, int IdTerminal, int IdEntrada)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.DeleteEntradaX(IdSucursal, IdTerminal, IdEntrada);
            }
            else
            {
                res = ClassCorX.DeleteEntradaX(IdSucursal, IdTerminal, IdEntrada);
            }

            return res;


        }


        /// <summary>
        /// Same parameter list as InsertEntradas, with IdRetiro in the first slot. The two branches
        /// must stay identical except for the object they call.
        /// </summary>
        public bool InsertRetiros(int IdRetiro, int IdSucursal, int IdTerminal, int Folio, int IdUsuario, string Usuario, int IdAutoriza, string Autoriza,
            DateTime Fecha, string Motivo,
            int IdForma, string Forma, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1, string desglosadodetalle,
            int IdUsuarioCancel, string MotivoCancel, int IdCorteX, int IdCorteZ, int Statuss)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.InsertRetiros(IdRetiro, IdSucursal, IdTerminal, Folio, IdUsuario, Usuario, IdAutoriza, Autoriza,
                Fecha, Motivo,
                IdForma, Forma, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1, desglosadodetalle,
                IdUsuarioCancel, MotivoCancel, IdCorteX, IdCorteZ, Statuss);
            }
            else
            {
                res = ClassCorX.InsertRetiros(IdRetiro, IdSucursal, IdTerminal, Folio, IdUsuario, Usuario, IdAutoriza, Autoriza,
                Fecha, Motivo,
                IdForma, Forma, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1, desglosadodetalle,
                IdUsuarioCancel, MotivoCancel, IdCorteX, IdCorteZ, Statuss);
            }

            return res;

        }


        /// <summary>
        /// Takes three int keys in sucursal, terminal, id order. A transposed argument is not
        /// caught by the compiler.
        /// </summary>
        public bool DeleteRetiroX(int IdSucursal, int IdTerminal, int IdRetiro)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.DeleteRetiroX(IdSucursal, IdTerminal, IdRetiro);
            }
            else
            {
                res = ClassCorX.DeleteRetiroX(IdSucursal, IdTerminal, IdRetiro);
            }

            return res;

        }


        /// <summary>
        /// Has exactly the same signature as InsertRetiros, so calling the wrong backend method
        /// name here would still compile. Only the called name separates the two operations.
        /// </summary>
        public bool InsertRetirosBoveda(int IdRetiro, int IdSucursal, int IdTerminal, int Folio, int IdUsuario, string Usuario, int IdAutoriza, string Autoriza,
            DateTime Fecha, string Motivo,
            int IdForma, string Forma, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1, string desglosadodetalle,
            int IdUsuarioCancel, string MotivoCancel, int IdCorteX, int IdCorteZ, int Statuss)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.InsertRetirosBoveda(IdRetiro, IdSucursal, IdTerminal, Folio, IdUsuario, Usuario, IdAutoriza, Autoriza,
            Fecha, Motivo,
            IdForma, Forma, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1, desglosadodetalle,
            IdUsuarioCancel, MotivoCancel, IdCorteX, IdCorteZ, Statuss);
            }
            else
            {
                res = ClassCorX.InsertRetirosBoveda(IdRetiro, IdSucursal, IdTerminal, Folio, IdUsuario, Usuario, IdAutoriza, Autoriza,
            Fecha, Motivo,
            IdForma, Forma, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1, desglosadodetalle,
            IdUsuarioCancel, MotivoCancel, IdCorteX, IdCorteZ, Statuss);
            }

            return res;

        }


        /// <summary>
        /// Counterpart of InsertRetirosBoveda, keyed by sucursal, terminal and the retiro id, in
        /// that order.
        /// </summary>
        public bool DeleteRetiroBovedaX(int IdSucursal, int IdTerminal, int IdRetiro)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.DeleteRetiroBovedaX(IdSucursal, IdTerminal, IdRetiro);
            }
            else
            {
                res = ClassCorX.DeleteRetiroBovedaX(IdSucursal, IdTerminal, IdRetiro);
            }

            return res;

        }


        /// <summary>
        /// Unlike the entrada and retiro inserts, this carries IdProveedor and Proveedor after
        /// Fecha and has no desglosadodetalle. The form of payment is named IdFormaPago and
        /// FormaPago rather than IdForma and Forma.
        /// </summary>
        public bool InsertPagoaProveedor(int IdPago, int IdSucursal, int IdTerminal, int Folio, int IdUsuario, string Usuario, int IdAutoriza, string Autoriza,
            DateTime Fecha, int IdProveedor, string Proveedor, string Motivo,
            int IdFormaPago, string FormaPago, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1,
            int IdUsuarioCancel, string MotivoCancel, int IdCorteX, int IdCorteZ, int Statuss)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.InsertPagoaProveedor(IdPago, IdSucursal, IdTerminal, Folio, IdUsuario, Usuario, IdAutoriza, Autoriza,
            Fecha, IdProveedor, Proveedor, Motivo,
            IdFormaPago, FormaPago, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1,
            IdUsuarioCancel, MotivoCancel, IdCorteX, IdCorteZ, Statuss);
            }
            else
            {
                res = ClassCorX.InsertPagoaProveedor(IdPago, IdSucursal, IdTerminal, Folio, IdUsuario, Usuario, IdAutoriza, Autoriza,
            Fecha, IdProveedor, Proveedor, Motivo,
            IdFormaPago, FormaPago, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1,
            IdUsuarioCancel, MotivoCancel, IdCorteX, IdCorteZ, Statuss);
            }

            return res;

        }


        /// <summary>
        /// Keyed by sucursal, terminal and the pago id, in that order.
        /// </summary>
        public bool DeletePagoaProveedoresX(int IdSucursal, int IdTerminal, int IdPago)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.DeletePagoaProveedoresX(IdSucursal, IdTerminal, IdPago);
            }
            else
            {
                res = ClassCorX.DeletePagoaProveedoresX(IdSucursal, IdTerminal, IdPago);
            }

            return res;

        }


        /// <summary>
        /// Same shape as InsertPagoaProveedor, with IdEmpleado and Empleado in the proveedor slots.
        /// Keep the two decimal amounts, Cantidad and CantidadM1, in order; the compiler cannot
        /// tell them apart.
        /// </summary>
        public bool InsertValeaEmpleado(int IdVale, int IdSucursal, int IdTerminal, int Folio, int IdUsuario, string Usuario, int IdAutoriza, string Autoriza,
            DateTime Fecha, int IdEmpleado, string Empleado, string Motivo,
            int IdFormaPago, string FormaPago, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1,
            int IdUsuarioCancel, string MotivoCancel, int IdCorteX, int IdCorteZ, int Statuss)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.InsertValeaEmpleado(IdVale, IdSucursal, IdTerminal, Folio, IdUsuario, Usuario, IdAutoriza, Autoriza,
            Fecha, IdEmpleado, Empleado, Motivo,
            IdFormaPago, FormaPago, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1,
            IdUsuarioCancel, MotivoCancel, IdCorteX, IdCorteZ, Statuss);
            }
            else
            {
                res = ClassCorX.InsertValeaEmpleado(IdVale, IdSucursal, IdTerminal, Folio, IdUsuario, Usuario, IdAutoriza, Autoriza,
            Fecha, IdEmpleado, Empleado, Motivo,
            IdFormaPago, FormaPago, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1,
            IdUsuarioCancel, MotivoCancel, IdCorteX, IdCorteZ, Statuss);
            }

            return res;

        }


        /// <summary>
        /// Keyed by sucursal, terminal and the vale id, in that order.
        /// </summary>
        public bool DeleteValeaEmpleadoX(int IdSucursal, int IdTerminal, int IdVale)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.DeleteValeaEmpleadoX(IdSucursal, IdTerminal, IdVale);
            }
            else
            {
                res = ClassCorX.DeleteValeaEmpleadoX(IdSucursal, IdTerminal, IdVale);
            }

            return res;

        }


        /// <summary>
        /// Carries no amounts, only the currency fields. Its user pair is named Idusuario and
        /// Usuario and comes after Motivo, not after Folio as in the entrada and retiro inserts.
        /// </summary>
        public bool InsertEnvases(int IdEnvase, int IdSucursal, int IdTerminal, int Folio, 
            DateTime Fecha, string Motivo, int Idusuario, string Usuario, int IdMoneda, string Moneda, string TipoCambio,
            int IdUsuarioCancel, string MotivoCancel, int IdCorteX, int IdCorteZ, int Statuss)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.InsertEnvases(IdEnvase, IdSucursal, IdTerminal, Folio,
            Fecha, Motivo, Idusuario, Usuario, IdMoneda, Moneda, TipoCambio,
            IdUsuarioCancel, MotivoCancel, IdCorteX, IdCorteZ, Statuss);
            }
            else
            {
                res = ClassCorX.InsertEnvases(IdEnvase, IdSucursal, IdTerminal, Folio,
            Fecha, Motivo, Idusuario, Usuario, IdMoneda, Moneda, TipoCambio,
            IdUsuarioCancel, MotivoCancel, IdCorteX, IdCorteZ, Statuss);
            }

            return res;

        }


        /// <summary>
        /// Named without the X suffix most deletes here carry; callers must use this exact name.
        /// The keys go in sucursal, terminal, envase id order.
        /// </summary>
        public bool DeleteEnvase(int IdSucursal, int IdTerminal, int IdEnvase)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.DeleteEnvase(IdSucursal, IdTerminal, IdEnvase);
            }
            else
            {
                res = ClassCorX.DeleteEnvase(IdSucursal, IdTerminal, IdEnvase);
            }

            return res;

        }


        /// <summary>
        /// Here Cantidad is an int count, while Importe and ImporteM1 carry the decimal amounts.
        /// There are no cancel or status parameters, so only IdCorteX and IdCorteZ tie the line to
        /// a cut.
        /// </summary>
        public bool InsertEnvasesDetalle(int IdMaster, int IdSucursal, int IdTerminal,
            DateTime Fecha, string Motivo, int Cantidad, int IdArticulo, string Articulo, int Idusuario, string Usuario, int IdMoneda, string Moneda, string TipoCambio, decimal Importe, decimal ImporteM1,
            int IdCorteX, int IdCorteZ)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.InsertEnvasesDetalle(IdMaster, IdSucursal, IdTerminal,
            Fecha, Motivo, Cantidad, IdArticulo, Articulo, Idusuario, Usuario, IdMoneda, Moneda, TipoCambio, Importe, ImporteM1, IdCorteX, IdCorteZ);
            }
            else
            {
                res = ClassCorX.InsertEnvasesDetalle(IdMaster, IdSucursal, IdTerminal,
            Fecha, Motivo, Cantidad, IdArticulo, Articulo, Idusuario, Usuario, IdMoneda, Moneda, TipoCambio, Importe, ImporteM1, IdCorteX, IdCorteZ);
            }

            return res;

        }


        /// <summary>
        /// Takes, after sucursal and terminal, the same IdMaster value that InsertEnvasesDetalle
        /// receives as its first argument.
        /// </summary>
        public bool DeleteEnvaseDetalle(int IdSucursal, int IdTerminal, int IdMaster)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.DeleteEnvaseDetalle(IdSucursal, IdTerminal, IdMaster);
            }
            else
            {
                res = ClassCorX.DeleteEnvaseDetalle(IdSucursal, IdTerminal, IdMaster);
            }

            return res;

        }


        /// <summary>
        /// The four abono inserts (credito, apartado, domicilio, factura) share this signature.
        /// Referencia is the only extra text field, and Statuss comes last after the two cut ids.
        /// </summary>
        public bool InsertAbonoCredito(int IdAbono, int IdSucursal, int IdTerminal,
            DateTime Fecha,
            int IdCliente, string Cliente,
            int IdUsuario, string Usuario,

            int IdFormaPago, string FormaPago, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1,

            string Referencia,
            int IdCorteX, int IdCorteZ, int Statuss)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.InsertAbonoCredito(IdAbono, IdSucursal, IdTerminal,
                Fecha,
                IdCliente, Cliente,
                IdUsuario, Usuario,

                IdFormaPago, FormaPago, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1,

                Referencia,
                IdCorteX, IdCorteZ, Statuss);
            }
            else
            {
                res = ClassCorX.InsertAbonoCredito(IdAbono, IdSucursal, IdTerminal,
                Fecha,
                IdCliente, Cliente,
                IdUsuario, Usuario,

                IdFormaPago, FormaPago, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1,

                Referencia,
                IdCorteX, IdCorteZ, Statuss);
            }

            return res;

        }


        /// <summary>
        /// Keyed by sucursal, terminal and the abono id, in that order.
        /// </summary>
        public bool DeleteAbonoCreditoX(int IdSucursal, int IdTerminal, int IdAbono)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.DeleteAbonoCreditoX(IdSucursal, IdTerminal, IdAbono);
            }
            else
            {
                res = ClassCorX.DeleteAbonoCreditoX(IdSucursal, IdTerminal, IdAbono);
            }

            return res;

        }


        /// <summary>
        /// Same parameter list as InsertAbonoCredito. Because the signatures match, the method name
        /// in each branch is the only thing that keeps the abono kinds apart, and a wrong name
        /// would still compile.
        /// </summary>
        public bool InsertAbonoApartado(int IdAbono, int IdSucursal, int IdTerminal,
            DateTime Fecha,
            int IdCliente, string Cliente,
            int IdUsuario, string Usuario,

            int IdFormaPago, string FormaPago, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1,

            string Referencia,
            int IdCorteX, int IdCorteZ, int Statuss)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.InsertAbonoApartado(IdAbono, IdSucursal, IdTerminal,
                Fecha,
                IdCliente, Cliente,
                IdUsuario, Usuario,

                IdFormaPago, FormaPago, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1,

                Referencia,
                IdCorteX, IdCorteZ, Statuss);
            }
            else
            {
                res = ClassCorX.InsertAbonoApartado(IdAbono, IdSucursal, IdTerminal,
                Fecha,
                IdCliente, Cliente,
                IdUsuario, Usuario,

                IdFormaPago, FormaPago, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1,

                Referencia,
                IdCorteX, IdCorteZ, Statuss);
            }

            return res;

        }


        /// <summary>
        /// Keyed by sucursal, terminal and the abono id, in that order.
        /// </summary>
        public bool DeleteAbonoApartadoX(int IdSucursal, int IdTerminal, int IdAbono)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.DeleteAbonoApartadoX(IdSucursal, IdTerminal, IdAbono);
            }
            else
            {
                res = ClassCorX.DeleteAbonoApartadoX(IdSucursal, IdTerminal, IdAbono);
            }

            return res;

        }


        /// <summary>
        /// Same signature as the other abono inserts. Each branch must call the Domicilio method on
        /// its own backend.
        /// </summary>
        public bool InsertAbonoDomicilio(int IdAbono, int IdSucursal, int IdTerminal,
            DateTime Fecha,
            int IdCliente, string Cliente,
            int IdUsuario, string Usuario,

            int IdFormaPago, string FormaPago, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1,

            string Referencia,
            int IdCorteX, int IdCorteZ, int Statuss)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.InsertAbonoDomicilio(IdAbono, IdSucursal, IdTerminal,
                Fecha,
                IdCliente, Cliente,
                IdUsuario, Usuario,

                IdFormaPago, FormaPago, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1,

                Referencia,
                IdCorteX, IdCorteZ, Statuss);
            }
            else
            {
                res = ClassCorX.InsertAbonoDomicilio(IdAbono, IdSucursal, IdTerminal,
                Fecha,
                IdCliente, Cliente,
                IdUsuario, Usuario,

                IdFormaPago, FormaPago, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1,

                Referencia,
                IdCorteX, IdCorteZ, Statuss);
            }

            return res;

        }


        /// <summary>
        /// Keyed by sucursal, terminal and the abono id, in that order.
        /// </summary>
        public bool DeleteAbonoDomicilioX(int IdSucursal, int IdTerminal, int IdAbono)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.DeleteAbonoDomicilioX(IdSucursal, IdTerminal, IdAbono);
            }
            else
            {
                res = ClassCorX.DeleteAbonoDomicilioX(IdSucursal, IdTerminal, IdAbono);
            }

            return res;

        }


        /// <summary>
        /// Same signature as the other abono inserts. Each branch must call the Factura method on
        /// its own backend.
        /// </summary>
        public bool InsertAbonoFactura(int IdAbono, int IdSucursal, int IdTerminal,
            DateTime Fecha,
            int IdCliente, string Cliente,
            int IdUsuario, string Usuario,

            int IdFormaPago, string FormaPago, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1,

            string Referencia,
            int IdCorteX, int IdCorteZ, int Statuss)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.InsertAbonoFactura(IdAbono, IdSucursal, IdTerminal,
                Fecha,
                IdCliente, Cliente,
                IdUsuario, Usuario,

                IdFormaPago, FormaPago, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1,

                Referencia,
                IdCorteX, IdCorteZ, Statuss);
            }
            else
            {

                res = ClassCorX.InsertAbonoFactura(IdAbono, IdSucursal, IdTerminal,
                Fecha,
                IdCliente, Cliente,
                IdUsuario, Usuario,

                IdFormaPago, FormaPago, IdMoneda, Moneda, TipoCambio, Cantidad, CantidadM1,

                Referencia,
                IdCorteX, IdCorteZ, Statuss);
            }

            return res;

        }


        /// <summary>
        /// Keyed by sucursal, terminal and the abono id, in that order.
        /// </summary>
        public bool DeleteAbonoFacturaX(int IdSucursal, int IdTerminal, int IdAbono)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.DeleteAbonoFacturaX(IdSucursal, IdTerminal, IdAbono);
            }
            else
            {
                res = ClassCorX.DeleteAbonoFacturaX(IdSucursal, IdTerminal, IdAbono);
            }

            return res;

        }


        /// <summary>
        /// FondoM1, FondoM2, TipoCambio and FondoM2toM1 arrive as strings and are passed through
        /// without any parsing or format check. The last argument is NubeStatus, not Statuss.
        /// </summary>
        public bool InsertAperturaX(int IdSucursal, int IdTerminal,
            int IdCorteX, int IdCorteZ,
            string FondoM1, string FondoM2, string TipoCambio, string FondoM2toM1,
            int IdCajero, DateTime FechaInicio, int NubeStatus)
        {


            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.InsertAperturaX(IdSucursal, IdTerminal,
            IdCorteX, IdCorteZ,
            FondoM1, FondoM2, TipoCambio, FondoM2toM1,
            IdCajero, FechaInicio, NubeStatus);
            }
            else
            {
                res = ClassCorX.InsertAperturaX(IdSucursal, IdTerminal,
            IdCorteX, IdCorteZ,
            FondoM1, FondoM2, TipoCambio, FondoM2toM1,
            IdCajero, FechaInicio, NubeStatus);
            }

            return res;

        }


        /// <summary>
        /// Keyed by IdCorteX rather than a record id, still after sucursal and terminal.
        /// </summary>
        public bool DeleteAperturaX(int IdSucursal, int IdTerminal, int IdCorteX)
        {

            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = ClassCorXMy.DeleteAperturaX(IdSucursal, IdTerminal, IdCorteX);
            }
            else
            {
                res = ClassCorX.DeleteAperturaX(IdSucursal, IdTerminal, IdCorteX);
            }

            return res;

        }


        public DataTable LeerAperturaX(int IdSucursal, int IdTerminal, int IdCorteX)
        {

            // Both branches replace this empty table, so callers always get whatever the chosen
            // backend returns, never this placeholder.
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassCorXMy.LeerAperturaX(IdSucursal, IdTerminal, IdCorteX);
            }
            else
            {

                dt = ClassCorX.LeerAperturaX(IdSucursal, IdTerminal, IdCorteX);
            }

            return dt;

        }

    }
}
