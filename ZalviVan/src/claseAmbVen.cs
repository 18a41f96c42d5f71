/*
 * Routes a branch's sales-screen settings to the cloud: to claseAmbVenNubeMy when
 * claseTemporal.NubeAmazon is true, and to claseAmbVenNube otherwise. UpdateAmbiente forwards its
 * long parameter list unchanged. SiguienteConsecutivo returns the chosen backend's next sequence
 * number, and LeerModoProtegido returns rows numbered above a given value. Both backend objects
 * are created with every instance, and the flag is checked on every call rather than once.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseAmbVen
    {
        claseAmbVenNube ClassAmbV = new claseAmbVenNube();
        claseAmbVenNubeMy ClassAmbVMy = new claseAmbVenNubeMy();

        public claseAmbVen()
        {
          
        }

        /// <summary>
        /// The parameters are positional and nearly all int, so swapping two of them still compiles
        /// but stores each value in the other's column. Adding a setting means changing this
        /// signature, both forwarding calls below at the same position, and both backend methods.
        /// valorctecred and valorcteboleto are decimal, abonaracuentaorden, pagare, touchflowa and
        /// touchflowb are strings, and every other parameter is an integer. Consecutivo is Int64 so
        /// it can carry the value SiguienteConsecutivo returns.
        /// </summary>
        public bool UpdateAmbiente(Int64 Consecutivo, int IdSucursal, int ImprimirPreguntar,
          int ImprimirPreguntarAbo, int ImprimirPreguntarRet, int imprimirpreguntarfact
            , int imprimirpreguntarprecuentas
            , int ImprimirTamanioCarta
            , int ImprimirMarcaArticulo, Int32 imprimircodigoarticulo, int ImprimirCliente, int ImprimirCteDir
            , int ImprimirImpuestos, int DesglosarTotales, Int32 validarexistencia, Int32 mostrarexistencias
            , Int32 IdNombreTickets, int ConIva, int DesglosarIva, int IdFormatoTickets, int PedirAperturaCaja
            , int PedirCantidadAlBuscar, int pedirpreciosiesabierto, int idmonedaprecioabierto, int teclamas, int teclamenos
            , int mostrarrecibosconenter, int CPPedirReferencia, int activarpromociones, int activarlotes
            , int activarrecetamedica, int imprimircopiaareaproduccion, int imprimirinfoweb,
            int imprimirtodaformapago
            , int imprimirformapagoregistradora
            , int bloquearconlogin, int bloquearalerta
            , int autocargarpreciocte, int autocobrarctecred
            , decimal valorctecred, decimal valorcteboleto
            , int mostrarmenuimprimir, int concentrararticulos
            , int cancelarreemrecibo
            , int cancelarreem, int cancelarsolocan, int cancelarcanmi, int cancelarsaldofavor
            , int cancelarmandaraalmacenespecial
            , int validarivamayorquecero, string abonaracuentaorden, int imprimircuentatemporal, int imprimirreciboventa,
              int mostrarlistpaqteclamas, int ctehabilnum, int ctehabilnom,
              int inicioimgvencom, int mostrarcla1, int mostrarcla2, int mostrarpagoexacto, int mostrarformapago, int mostrarcredito,
              int mostrarapartado, int mostrardomicilio, int mostrarsaldoafavor, int mostrarfacturar, int mostrarretencion, int mostrarcreditopendiente,
              int mostrarretdinlibre, int mostrarentdinlibre, int mostrarretboveda, int mostrarvalesaempleado, int mostrarpagoproveedor,
              int mostrarpagoservicios, int mostrarpagonomina, string pagare, int validarfechacortez,
              int activartallasycolores, int imprimirimporteahorrado, int imprimirpuntosganados, int imprimirdescuentoimporte,
              int imprimirvendedor, int eliminarceroinicialencodigo, int sumarservicioaventa, int activarpreciosmayoreo, int mostrarcolumnadescuento,
              string touchflowa, string touchflowb, int activararticulopaquetes, int ventanabasculamostrarsiempre, int ventanabasculalecturamanual,
              int ventanabasculalecturacontinua, int pedirmotivoaperturacajon, int basepanela, int mostrarsaldocliente, int cargartotalalcobrar
            , int pedirclientealcobrar)
        {
            // This false is never what the method returns, because each branch overwrites it with
            // the backend's result.
            bool Bol = false;

            if (claseTemporal.NubeAmazon)
            {
                // MySQL path. The order here must match claseAmbVenNubeMy.UpdateAmbiente exactly,
                // and it mirrors this method's own signature one for one, so that values land in
                // the right columns.
                Bol = ClassAmbVMy.UpdateAmbiente(Consecutivo, IdSucursal, ImprimirPreguntar,
              ImprimirPreguntarAbo, ImprimirPreguntarRet, imprimirpreguntarfact
            , imprimirpreguntarprecuentas
            , ImprimirTamanioCarta
            , ImprimirMarcaArticulo, imprimircodigoarticulo, ImprimirCliente, ImprimirCteDir
            , ImprimirImpuestos, DesglosarTotales, validarexistencia, mostrarexistencias
            , IdNombreTickets, ConIva, DesglosarIva, IdFormatoTickets, PedirAperturaCaja
            , PedirCantidadAlBuscar, pedirpreciosiesabierto, idmonedaprecioabierto, teclamas, teclamenos
            , mostrarrecibosconenter, CPPedirReferencia, activarpromociones, activarlotes
            , activarrecetamedica, imprimircopiaareaproduccion, imprimirinfoweb,
            imprimirtodaformapago
            , imprimirformapagoregistradora
            , bloquearconlogin, bloquearalerta
            , autocargarpreciocte, autocobrarctecred
            , valorctecred, valorcteboleto
            , mostrarmenuimprimir, concentrararticulos
            , cancelarreemrecibo
            , cancelarreem, cancelarsolocan, cancelarcanmi, cancelarsaldofavor
            , cancelarmandaraalmacenespecial
            , validarivamayorquecero, abonaracuentaorden, imprimircuentatemporal, imprimirreciboventa,
              mostrarlistpaqteclamas, ctehabilnum, ctehabilnom,
              inicioimgvencom, mostrarcla1, mostrarcla2, mostrarpagoexacto, mostrarformapago, mostrarcredito,
              mostrarapartado, mostrardomicilio, mostrarsaldoafavor, mostrarfacturar, mostrarretencion, mostrarcreditopendiente,
              mostrarretdinlibre, mostrarentdinlibre, mostrarretboveda, mostrarvalesaempleado, mostrarpagoproveedor,
              mostrarpagoservicios, mostrarpagonomina, pagare, validarfechacortez,
              activartallasycolores, imprimirimporteahorrado, imprimirpuntosganados, imprimirdescuentoimporte,
              imprimirvendedor, eliminarceroinicialencodigo, sumarservicioaventa, activarpreciosmayoreo,
              mostrarcolumnadescuento, touchflowa, touchflowb, activararticulopaquetes, ventanabasculamostrarsiempre, ventanabasculalecturamanual,
              ventanabasculalecturacontinua, pedirmotivoaperturacajon, basepanela, mostrarsaldocliente, cargartotalalcobrar
             , pedirclientealcobrar);
            }
            else
            {
                // SQL Server path. Its argument list is identical to the MySQL call above. Editing
                // only one of the two lists changes behaviour for that backend alone, so keep them
                // in step.
                Bol = ClassAmbV.UpdateAmbiente(Consecutivo, IdSucursal, ImprimirPreguntar,
              ImprimirPreguntarAbo, ImprimirPreguntarRet, imprimirpreguntarfact
            , imprimirpreguntarprecuentas
            , ImprimirTamanioCarta
            , ImprimirMarcaArticulo, imprimircodigoarticulo, ImprimirCliente, ImprimirCteDir
            , ImprimirImpuestos, DesglosarTotales, validarexistencia, mostrarexistencias
            , IdNombreTickets, ConIva, DesglosarIva, IdFormatoTickets, PedirAperturaCaja
            , PedirCantidadAlBuscar, pedirpreciosiesabierto, idmonedaprecioabierto, teclamas, teclamenos
            , mostrarrecibosconenter, CPPedirReferencia, activarpromociones, activarlotes
            , activarrecetamedica, imprimircopiaareaproduccion, imprimirinfoweb,
            imprimirtodaformapago
            , imprimirformapagoregistradora
            , bloquearconlogin, bloquearalerta
            , autocargarpreciocte, autocobrarctecred
            , valorctecred, valorcteboleto
            , mostrarmenuimprimir, concentrararticulos
            , cancelarreemrecibo
            , cancelarreem, cancelarsolocan, cancelarcanmi, cancelarsaldofavor
            , cancelarmandaraalmacenespecial
            , validarivamayorquecero, abonaracuentaorden, imprimircuentatemporal, imprimirreciboventa,
              mostrarlistpaqteclamas, ctehabilnum, ctehabilnom,
              inicioimgvencom, mostrarcla1, mostrarcla2, mostrarpagoexacto, mostrarformapago, mostrarcredito,
              mostrarapartado, mostrardomicilio, mostrarsaldoafavor, mostrarfacturar, mostrarretencion, mostrarcreditopendiente,
              mostrarretdinlibre, mostrarentdinlibre, mostrarretboveda, mostrarvalesaempleado, mostrarpagoproveedor,
              mostrarpagoservicios, mostrarpagonomina, pagare, validarfechacortez,
              activartallasycolores, imprimirimporteahorrado, imprimirpuntosganados, imprimirdescuentoimporte,
              imprimirvendedor, eliminarceroinicialencodigo, sumarservicioaventa, activarpreciosmayoreo,
              mostrarcolumnadescuento, touchflowa, touchflowb, activararticulopaquetes, ventanabasculamostrarsiempre, ventanabasculalecturamanual,
              ventanabasculalecturacontinua, pedirmotivoaperturacajon, basepanela, mostrarsaldocliente, cargartotalalcobrar,pedirclientealcobrar);
            }

            return Bol;
        }

        /// <summary>
        /// The next number comes from whichever backend the flag selects. The two cloud databases
        /// are read separately, so the result depends on which one is active.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            // The 0 is never returned, because both branches assign Int.
            Int64 Int = 0;

            if (claseTemporal.NubeAmazon)
            {
                Int = ClassAmbVMy.SiguienteConsecutivo();
            }
            else
            {
                Int = ClassAmbV.SiguienteConsecutivo();
            }

            return Int;
        }

        /// <summary>
        /// Consecutivo stays text here and is handed to the backend, which does any parsing.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // The empty DataTable is always replaced by the backend's result.
            DataTable Dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Dt = ClassAmbVMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                Dt = ClassAmbV.LeerModoProtegido(Consecutivo);
            }

            return Dt;
        }

    }
}
