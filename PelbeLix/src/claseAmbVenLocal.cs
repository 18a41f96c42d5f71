/*
 * Writes and reads the local zzambienteventas table through claseConexion. InsertAmbiente takes 77
 * values and stores them as one row with a parameterized INSERT. DeleteAmbiente removes the rows
 * of one amb_idsucursal, and LeerUltimaImportacion returns the largest amb_consecutivo as a
 * string. The insert relies on three lists kept in step by hand, each 77 long: the column list,
 * the VALUES placeholders and the AddWithValue calls.
 */
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseAmbVenLocal
    {
        /// <summary>
        /// A private claseConexion for this instance; all three methods execute through it.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Besides the long consecutivo, the decimals valorctecred and valorcteboleto, and the
        /// strings abonaracuentaorden and pagare, every argument is an int. AddWithValue therefore
        /// infers bigint for consecutivo, decimal for the two values and int for the rest. Since
        /// almost all arguments share one type, swapping two of them at a call site still compiles
        /// and stores each value in the other's column; only the order of the signature guards
        /// against that.
        /// </summary>
        public bool InsertAmbiente(long consecutivo, int idsucursal, int ImprimirPreguntar, int ImprimirPreguntarAbo,
            int ImprimirPreguntarRet, int imprimirpreguntarfact, int imprimirpreguntarprecuentas,
            int ImprimirTamanioCarta, int ImprimirMarcaArticulo, int imprimircodigoarticulo,
            int ImprimirCliente, int ImprimirCteDir, int ImprimirImpuestos, int DesglosarTotales,
            int validarexistencia, int mostrarexistencias, int IdNombreTickets, int ConIva,
            int DesglosarIva, int IdFormatoTickets, int PedirAperturaCaja, int PedirCantidadAlBuscar,
            int pedirpreciosiesabierto, int idmonedaprecioabierto, int clonararticuloconteclamas,
            int mostrarrecibosconenter, int CPPedirReferencia, int activarpromociones, int activarlotes,
            int activarrecetamedica, int imprimircopiaareaproduccion, int imprimirinfoweb, int imprimirm1m2, 
            int imprimircambiom1m2, int imprimirtodaformapago, int imprimirformapagoregistradora, 
            int bloquearconlogin, int autocargarpreciocte, int automaticocobrarctecred,
            decimal valorctecred, decimal valorcteboleto, int mandarventasaotraterminal,
            int mostrarmenuimprimir, int concentrararticulos, int cancelarreemrecibo, int cancelarreem,
            int cancelarsolocan, int cancelarcanmi, int cancelarsaldofavor, int cancelarmandaraalmacenespecial,
            int validarivamayorquecero, string abonaracuentaorden, int imprimircuentatemporal,
            int imprimirreciboventa, int mostrarlistpaqteclamas, int ctehabilnum,
            int ctehabilnom, int inicioimgvencom, int mostrarcla1, int mostrarcla2,
            int mostrarpagoexacto, int mostrarformapago, int mostrarcredito, int mostrarapartado,
            int mostrardomicilio, int mostrarsaldoafavor, int mostrarfacturar, int mostrarretencion,
            int mostrarcreditopendiente, int mostrarretdinlibre, int mostrarentdinlibre, int mostrarretboveda,
            int mostrarvalesaempleado, int mostrarpagoproveedor, int mostrarpagoservicios, int mostrarpagonomina,
            string pagare)
        {
            // The statement is built only from fixed pieces, and no argument is written into the
            // text, so every value reaches SQL Server as a parameter.
            string cadena = "";
            cadena += "INSERT zzambienteventas ";
            // SQL Server pairs these columns with the VALUES placeholders by position, so both
            // lists must keep the same order. The first column takes @amb_consecutivo and the 77th
            // takes @amb_pagare.
            cadena += "(amb_consecutivo, ";
            cadena += "amb_idsucursal, ";
            cadena += "amb_imprimirpreguntar, ";
            // These column names don't repeat the argument names: ImprimirPreguntarAbo,
            // ImprimirPreguntarRet and imprimirpreguntarfact fill the abonos, retiros and facturas
            // columns.
            cadena += "amb_imprimirpreguntarabonos, ";
            cadena += "amb_imprimirpreguntarretiros, ";
            cadena += "amb_imprimirpreguntarfacturas, ";
            cadena += "amb_imprimirpreguntarprecuentas, ";
            cadena += "amb_imprimirtamaniocarta, ";
            cadena += "amb_imprimirmarcaarticulo, ";
  
            cadena += "amb_imprimircodigoarticulo, ";
            // This column is filled from the ImprimirCliente argument.
            cadena += "amb_imprimircte, ";
            cadena += "amb_imprimirctedir, ";
            cadena += "amb_imprimirimpuestos, ";
            cadena += "amb_desglosartotales, ";
            cadena += "amb_validarexistencia, ";
            cadena += "amb_mostrarexistencias, ";
            cadena += "amb_idnombretickets, ";
            cadena += "amb_coniva, ";
            cadena += "amb_desglosariva, ";
            cadena += "amb_idformatotickets, ";
            cadena += "amb_pediraperturacaja, ";
            cadena += "amb_pedircantidadalbuscar, ";
            cadena += "amb_pedirpreciosiesabierto, ";
            cadena += "amb_idmonedaprecioabierto, ";
            cadena += "amb_clonararticuloconteclamas, ";
            cadena += "amb_mostrarrecibosconenter, ";
            cadena += "amb_cppedirreferencia, ";
            cadena += "amb_activarpromociones, ";
            cadena += "amb_activarlotes, ";
            cadena += "amb_activarrecetamedica, ";
            cadena += "amb_imprimircopiaareaproduccion, ";
            cadena += "amb_imprimirinfoweb, ";
            cadena += "amb_imprimirm1m2, ";
            cadena += "amb_imprimircambiom1m2, ";
            cadena += "amb_imprimirtodaformapago, ";
            cadena += "amb_imprimirformapagoregistradora, ";
            cadena += "amb_bloquearconlogin, ";
            // This column is filled from the autocargarpreciocte argument, whose name differs from
            // the column's.
            cadena += "amb_automaticocargarpreciocliente, ";
            cadena += "amb_automaticocobrarctecred, ";
            // These are the only two decimal columns in the row, and they sit next to each other.
            cadena += "amb_valorctecred, ";
            cadena += "amb_valorcteboleto, ";
            cadena += "amb_mandarventasaotraterminal, ";
            cadena += "amb_mostrarmenuimprimir, ";
            cadena += "amb_concentrararticulos, ";
            // Six cancelar columns run as a block here, in the same order as their arguments,
            // placeholders and parameters.
            cadena += "amb_cancelarreemrecibo, ";
            cadena += "amb_cancelarreem, ";
            cadena += "amb_cancelarsolocan, ";
            cadena += "amb_cancelarcanmi, ";
            cadena += "amb_cancelarsaldofavor, ";
            cadena += "amb_cancelarmandaraalmacenespecial, ";
            cadena += "amb_validarivamayorquecero, ";
            // This is one of the two text columns; the other is amb_pagare at the end.
            cadena += "amb_abonaracuentaorden, ";
            cadena += "amb_imprimircuentatemporal, ";
            cadena += "amb_imprimirreciboventa, ";
            cadena += "amb_mostrarlistpaqteclamas, ";
            cadena += "amb_ctehabilnum, ";
            cadena += "amb_ctehabilnom, ";
            cadena += "amb_inicioimgvencom, ";
            cadena += "amb_mostrarcla1, ";
            cadena += "amb_mostrarcla2, ";
            // The sixteen columns from here through amb_mostrarpagonomina are consecutive mostrar
            // columns.
            cadena += "amb_mostrarpagoexacto, ";
            cadena += "amb_mostrarformapago, ";
            cadena += "amb_mostrarcredito, ";
            cadena += "amb_mostrarapartado, ";
            cadena += "amb_mostrardomicilio, ";
            cadena += "amb_mostrarsaldoafavor, ";
            cadena += "amb_mostrarfacturar, ";
            cadena += "amb_mostrarretencion, ";
            cadena += "amb_mostrarcreditopendiente, ";
            cadena += "amb_mostrarretdinlibre, ";
            cadena += "amb_mostrarentdinlibre, ";
            cadena += "amb_mostrarretboveda, ";
            cadena += "amb_mostrarvalesaempleado, ";
            cadena += "amb_mostrarpagoproveedor, ";
            cadena += "amb_mostrarpagoservicios, ";
            cadena += "amb_mostrarpagonomina, ";
            // The closing parenthesis ends the column list, so a column added after amb_pagare
            // needs the comma moved onto this piece.
            cadena += "amb_pagare) ";

            // Each placeholder is its column name with @ in front, entry by entry, and each
            // AddWithValue name below must match it exactly.
            cadena += "VALUES ";
            cadena += "(@amb_consecutivo, ";
            cadena += "@amb_idsucursal, ";
            cadena += "@amb_imprimirpreguntar, ";
            cadena += "@amb_imprimirpreguntarabonos, ";
            cadena += "@amb_imprimirpreguntarretiros, ";
            cadena += "@amb_imprimirpreguntarfacturas, ";
            cadena += "@amb_imprimirpreguntarprecuentas, ";
            cadena += "@amb_imprimirtamaniocarta, ";
            cadena += "@amb_imprimirmarcaarticulo, ";
            cadena += "@amb_imprimircodigoarticulo, ";
            cadena += "@amb_imprimircte, ";
            cadena += "@amb_imprimirctedir, ";
            cadena += "@amb_imprimirimpuestos, ";
            cadena += "@amb_desglosartotales, ";
            cadena += "@amb_validarexistencia, ";
            cadena += "@amb_mostrarexistencias, ";
            cadena += "@amb_idnombretickets, ";
            cadena += "@amb_coniva, ";
            cadena += "@amb_desglosariva, ";
            cadena += "@amb_idformatotickets, ";
            cadena += "@amb_pediraperturacaja, ";
            cadena += "@amb_pedircantidadalbuscar, ";
            cadena += "@amb_pedirpreciosiesabierto, ";
            cadena += "@amb_idmonedaprecioabierto, ";
            cadena += "@amb_clonararticuloconteclamas, ";
            cadena += "@amb_mostrarrecibosconenter, ";
            cadena += "@amb_cppedirreferencia, ";
            cadena += "@amb_activarpromociones, ";
            cadena += "@amb_activarlotes, ";
            cadena += "@amb_activarrecetamedica, ";
            cadena += "@amb_imprimircopiaareaproduccion, ";
            cadena += "@amb_imprimirinfoweb, ";
            cadena += "@amb_imprimirm1m2, ";
            cadena += "@amb_imprimircambiom1m2, ";
            cadena += "@amb_imprimirtodaformapago, ";
            cadena += "@amb_imprimirformapagoregistradora, ";
            cadena += "@amb_bloquearconlogin, ";
            cadena += "@amb_automaticocargarpreciocliente, ";
            cadena += "@amb_automaticocobrarctecred, ";
            cadena += "@amb_valorctecred, ";
            cadena += "@amb_valorcteboleto, ";
            cadena += "@amb_mandarventasaotraterminal, ";
            cadena += "@amb_mostrarmenuimprimir, ";
            cadena += "@amb_concentrararticulos, ";

            cadena += "@amb_cancelarreemrecibo, ";
            cadena += "@amb_cancelarreem, ";
            cadena += "@amb_cancelarsolocan, ";
            cadena += "@amb_cancelarcanmi, ";
            cadena += "@amb_cancelarsaldofavor, ";
            cadena += "@amb_cancelarmandaraalmacenespecial, ";
            cadena += "@amb_validarivamayorquecero, ";
            cadena += "@amb_abonaracuentaorden, ";
            cadena += "@amb_imprimircuentatemporal, ";
            cadena += "@amb_imprimirreciboventa, ";
            cadena += "@amb_mostrarlistpaqteclamas, ";
            cadena += "@amb_ctehabilnum, ";
            cadena += "@amb_ctehabilnom, ";
            cadena += "@amb_inicioimgvencom, ";
            cadena += "@amb_mostrarcla1, ";
            cadena += "@amb_mostrarcla2, ";
            cadena += "@amb_mostrarpagoexacto, ";
            cadena += "@amb_mostrarformapago, ";
            cadena += "@amb_mostrarcredito, ";
            cadena += "@amb_mostrarapartado, ";
            cadena += "@amb_mostrardomicilio, ";
            cadena += "@amb_mostrarsaldoafavor, ";
            cadena += "@amb_mostrarfacturar, ";
            cadena += "@amb_mostrarretencion, ";
            cadena += "@amb_mostrarcreditopendiente, ";
            cadena += "@amb_mostrarretdinlibre, ";
            cadena += "@amb_mostrarentdinlibre, ";
            cadena += "@amb_mostrarretboveda, ";
            cadena += "@amb_mostrarvalesaempleado, ";
            cadena += "@amb_mostrarpagoproveedor, ";
            cadena += "@amb_mostrarpagoservicios, ";
            cadena += "@amb_mostrarpagonomina, ";
            // This is the last placeholder; its parenthesis closes VALUES the way the one after
            // amb_pagare closes the column list.
            cadena += "@amb_pagare) ";

            // No connection is set here, so the command can run only if EjecutarComandoLocal
            // attaches one.
            SqlCommand cmd = new SqlCommand(cadena);
            // Parameters bind by name, not position, so these calls could come in any order. Each
            // name must equal a placeholder exactly, because a placeholder with no parameter makes
            // SQL Server reject the batch.
            cmd.Parameters.AddWithValue("@amb_consecutivo", consecutivo);
            // idsucursal fills amb_idsucursal, the column DeleteAmbiente filters on, so
            // DeleteAmbiente with the same id removes this row.
            cmd.Parameters.AddWithValue("@amb_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@amb_imprimirpreguntar", ImprimirPreguntar);
            cmd.Parameters.AddWithValue("@amb_imprimirpreguntarabonos", ImprimirPreguntarAbo);
            cmd.Parameters.AddWithValue("@amb_imprimirpreguntarretiros", ImprimirPreguntarRet);
            cmd.Parameters.AddWithValue("@amb_imprimirpreguntarfacturas", imprimirpreguntarfact);
            cmd.Parameters.AddWithValue("@amb_imprimirpreguntarprecuentas", imprimirpreguntarprecuentas);
            cmd.Parameters.AddWithValue("@amb_imprimirtamaniocarta", ImprimirTamanioCarta);
            cmd.Parameters.AddWithValue("@amb_imprimirmarcaarticulo", ImprimirMarcaArticulo);
            cmd.Parameters.AddWithValue("@amb_imprimircodigoarticulo", imprimircodigoarticulo);
            // ImprimirCliente binds to @amb_imprimircte.
            cmd.Parameters.AddWithValue("@amb_imprimircte", ImprimirCliente);
            cmd.Parameters.AddWithValue("@amb_imprimirctedir", ImprimirCteDir);
            cmd.Parameters.AddWithValue("@amb_imprimirimpuestos", ImprimirImpuestos);
            cmd.Parameters.AddWithValue("@amb_desglosartotales", DesglosarTotales);
            cmd.Parameters.AddWithValue("@amb_validarexistencia", validarexistencia);
            cmd.Parameters.AddWithValue("@amb_mostrarexistencias", mostrarexistencias);
            cmd.Parameters.AddWithValue("@amb_idnombretickets", IdNombreTickets);
            cmd.Parameters.AddWithValue("@amb_coniva", ConIva);
            cmd.Parameters.AddWithValue("@amb_desglosariva", DesglosarIva);
            cmd.Parameters.AddWithValue("@amb_idformatotickets", IdFormatoTickets);
            cmd.Parameters.AddWithValue("@amb_pediraperturacaja", PedirAperturaCaja);
            cmd.Parameters.AddWithValue("@amb_pedircantidadalbuscar", PedirCantidadAlBuscar);
            cmd.Parameters.AddWithValue("@amb_pedirpreciosiesabierto", pedirpreciosiesabierto);
            cmd.Parameters.AddWithValue("@amb_idmonedaprecioabierto", idmonedaprecioabierto);
            cmd.Parameters.AddWithValue("@amb_clonararticuloconteclamas", clonararticuloconteclamas);
            cmd.Parameters.AddWithValue("@amb_mostrarrecibosconenter", mostrarrecibosconenter);
            cmd.Parameters.AddWithValue("@amb_cppedirreferencia", CPPedirReferencia);
            cmd.Parameters.AddWithValue("@amb_activarpromociones", activarpromociones);
            cmd.Parameters.AddWithValue("@amb_activarlotes", activarlotes);
            cmd.Parameters.AddWithValue("@amb_activarrecetamedica", activarrecetamedica);
            cmd.Parameters.AddWithValue("@amb_imprimircopiaareaproduccion", imprimircopiaareaproduccion);
            cmd.Parameters.AddWithValue("@amb_imprimirinfoweb", imprimirinfoweb);
            cmd.Parameters.AddWithValue("@amb_imprimirm1m2", imprimirm1m2);
            cmd.Parameters.AddWithValue("@amb_imprimircambiom1m2", imprimircambiom1m2);
            cmd.Parameters.AddWithValue("@amb_imprimirtodaformapago", imprimirtodaformapago);
            cmd.Parameters.AddWithValue("@amb_imprimirformapagoregistradora", imprimirformapagoregistradora);
            cmd.Parameters.AddWithValue("@amb_bloquearconlogin", bloquearconlogin);
            // autocargarpreciocte is the value behind @amb_automaticocargarpreciocliente.
            cmd.Parameters.AddWithValue("@amb_automaticocargarpreciocliente", autocargarpreciocte);
            cmd.Parameters.AddWithValue("@amb_automaticocobrarctecred", automaticocobrarctecred);
            // The decimal arguments produce decimal parameters here, unlike the int parameters
            // around them.
            cmd.Parameters.AddWithValue("@amb_valorctecred", valorctecred);
            cmd.Parameters.AddWithValue("@amb_valorcteboleto", valorcteboleto);
            cmd.Parameters.AddWithValue("@amb_mandarventasaotraterminal", mandarventasaotraterminal);
            cmd.Parameters.AddWithValue("@amb_mostrarmenuimprimir", mostrarmenuimprimir);
            cmd.Parameters.AddWithValue("@amb_concentrararticulos", concentrararticulos);

            cmd.Parameters.AddWithValue("@amb_cancelarreemrecibo", cancelarreemrecibo);
            cmd.Parameters.AddWithValue("@amb_cancelarreem", cancelarreem);
            cmd.Parameters.AddWithValue("@amb_cancelarsolocan", cancelarsolocan);
            cmd.Parameters.AddWithValue("@amb_cancelarcanmi", cancelarcanmi);
            cmd.Parameters.AddWithValue("@amb_cancelarsaldofavor", cancelarsaldofavor);
            cmd.Parameters.AddWithValue("@amb_cancelarmandaraalmacenespecial", cancelarmandaraalmacenespecial);
            cmd.Parameters.AddWithValue("@amb_validarivamayorquecero", validarivamayorquecero);
            // If this string or pagare is null, the parameter's Value is null, which SqlClient
            // treats as not supplied. Both therefore need a non-null string for the insert to run.
            cmd.Parameters.AddWithValue("@amb_abonaracuentaorden", abonaracuentaorden);
            cmd.Parameters.AddWithValue("@amb_imprimircuentatemporal", imprimircuentatemporal);
            cmd.Parameters.AddWithValue("@amb_imprimirreciboventa", imprimirreciboventa);
            cmd.Parameters.AddWithValue("@amb_mostrarlistpaqteclamas", mostrarlistpaqteclamas);
            cmd.Parameters.AddWithValue("@amb_ctehabilnum", ctehabilnum);
            cmd.Parameters.AddWithValue("@amb_ctehabilnom", ctehabilnom);
            cmd.Parameters.AddWithValue("@amb_inicioimgvencom", inicioimgvencom);
            cmd.Parameters.AddWithValue("@amb_mostrarcla1", mostrarcla1);
            cmd.Parameters.AddWithValue("@amb_mostrarcla2", mostrarcla2);
            cmd.Parameters.AddWithValue("@amb_mostrarpagoexacto", mostrarpagoexacto);
            cmd.Parameters.AddWithValue("@amb_mostrarformapago", mostrarformapago);
            cmd.Parameters.AddWithValue("@amb_mostrarcredito", mostrarcredito);
            cmd.Parameters.AddWithValue("@amb_mostrarapartado", mostrarapartado);
            cmd.Parameters.AddWithValue("@amb_mostrardomicilio", mostrardomicilio);
            cmd.Parameters.AddWithValue("@amb_mostrarsaldoafavor", mostrarsaldoafavor);
            cmd.Parameters.AddWithValue("@amb_mostrarfacturar", mostrarfacturar);
            cmd.Parameters.AddWithValue("@amb_mostrarretencion", mostrarretencion);
            cmd.Parameters.AddWithValue("@amb_mostrarcreditopendiente", mostrarcreditopendiente);
            cmd.Parameters.AddWithValue("@amb_mostrarretdinlibre", mostrarretdinlibre);
            cmd.Parameters.AddWithValue("@amb_mostrarentdinlibre", mostrarentdinlibre);
            cmd.Parameters.AddWithValue("@amb_mostrarretboveda", mostrarretboveda);
            cmd.Parameters.AddWithValue("@amb_mostrarvalesaempleado", mostrarvalesaempleado);
            cmd.Parameters.AddWithValue("@amb_mostrarpagoproveedor", mostrarpagoproveedor);
            cmd.Parameters.AddWithValue("@amb_mostrarpagoservicios", mostrarpagoservicios);
            cmd.Parameters.AddWithValue("@amb_mostrarpagonomina", mostrarpagonomina);
            // This is the last of the 77 parameters and matches the last placeholder.
            cmd.Parameters.AddWithValue("@amb_pagare", pagare);

            // The result is whatever EjecutarComandoLocal reports; this method adds no check of
            // its own.
            return ClassC.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Removes every zzambienteventas row with this amb_idsucursal, whether there are none, one
        /// or several.
        /// </summary>
        public bool DeleteAmbiente(int IdSucursal)
        {
            string cadena = "";
            cadena += "DELETE FROM zzambienteventas ";
            cadena += "WHERE amb_idsucursal = @amb_idsucursal";
            SqlCommand cmd = new SqlCommand(cadena);
            cmd.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            return ClassC.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// The maximum comes back as text from LeerStringLocal, and with no ISNULL an empty table
        /// gives a NULL MAX. The text fits the string parameter of claseAmbVen.LeerModoProtegido,
        /// which returns rows with a larger amb_consecutivo.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string cadena = "";
            cadena += "SELECT ";
            cadena += "MAX(amb_consecutivo) AS amb_consecutivo ";
            cadena += "FROM zzambienteventas ";
            return ClassC.LeerStringLocal(cadena, true);
        }
    }
}
