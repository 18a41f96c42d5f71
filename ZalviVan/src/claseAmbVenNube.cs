/*
 * Writes and reads rows of the ambienteventas table through the cloud methods of a claseConexion
 * instance, so this class holds SQL text and parameters and leaves running them to that instance.
 * UpdateAmbiente overwrites every setting column of the rows for one sucursal and stamps them with
 * a caller-supplied consecutivo. SiguienteConsecutivo returns one more than the largest
 * consecutivo in the whole table. LeerModoProtegido returns the rows whose consecutivo is above a
 * given number. If a caller passes SiguienteConsecutivo() as the consecutivo of an update, the
 * updated rows rank above every earlier value, so a later LeerModoProtegido call with any earlier
 * number returns them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalviVan
{
    /// <summary>
    /// Holds no settings itself. Each call builds its SQL fresh and returns whatever the shared
    /// claseConexion instance produces for it.
    /// </summary>
    public class claseAmbVenNube
    {
        /// <summary>
        /// Created with each claseAmbVenNube. All three methods go through it: EjecutarComandoNube
        /// for the update, LeerLongNube for the maximum and LeerTablaNube for the row read.
        /// </summary>
        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Does nothing beyond the field initializer, so a new object is ready to use at once.
        /// </summary>
        public claseAmbVenNube()
        {
        }

        /// <summary>
        /// Every argument is stored exactly as received. This method does no range or consistency
        /// check, and most flags are plain Int32 values rather than bool, so any integer reaches
        /// the database. Arguments are positional and most share the type Int32, so passing two of
        /// them in swapped order still compiles and silently writes each value into the other
        /// column. IdSucursal selects the rows and is the only argument not written to a column.
        /// </summary>
        public bool UpdateAmbiente(
            Int64 consecutivo,
            Int32 IdSucursal,
            Int32 ImprimirPreguntar,
            Int32 ImprimirPreguntarAbo,
            Int32 ImprimirPreguntarRet,
            Int32 imprimirpreguntarfact,
            Int32 imprimirpreguntarprecuentas,
            Int32 ImprimirTamanioCarta,
            Int32 ImprimirMarcaArticulo,
            Int32 imprimircodigoarticulo,
            Int32 ImprimirCliente,
            Int32 ImprimirCteDir,
            Int32 ImprimirImpuestos,
            Int32 DesglosarTotales,
            Int32 validarexistencia,
            Int32 mostrarexistencias,
            Int32 IdNombreTickets,
            Int32 ConIva,
            Int32 DesglosarIva,
            Int32 IdFormatoTickets,
            Int32 PedirAperturaCaja,
            Int32 PedirCantidadAlBuscar,
            Int32 pedirpreciosiesabierto,
            Int32 idmonedaprecioabierto,
            Int32 teclamas,
            Int32 teclamenos,
            Int32 mostrarrecibosconenter,
            Int32 CPPedirReferencia,
            Int32 activarpromociones,
            Int32 activarlotes,
            Int32 activarrecetamedica,
            Int32 imprimircopiaareaproduccion,
            Int32 imprimirinfoweb,
            Int32 imprimirtodaformapago,
            Int32 imprimirformapagoregistradora,
            Int32 bloquearconlogin,
            Int32 bloquearalerta,
            Int32 autocargarpreciocte,
            Int32 automaticocobrarctecred,
            Decimal valorctecred,
            Decimal valorcteboleto,
            Int32 mostrarmenuimprimir,
            Int32 concentrararticulos,
            Int32 cancelarreemrecibo,
            Int32 cancelarreem,
            Int32 cancelarsolocan,
            Int32 cancelarcanmi,
            Int32 cancelarsaldofavor,
            Int32 cancelarmandaraalmacenespecial,
            Int32 validarivamayorquecero,
            String abonaracuentaorden,
            Int32 imprimircuentatemporal,
            Int32 imprimirreciboventa,
            Int32 mostrarlistpaqteclamas,
            Int32 ctehabilnum,
            Int32 ctehabilnom,
            Int32 inicioimgvencom,
            Int32 mostrarcla1,
            Int32 mostrarcla2,
            Int32 mostrarpagoexacto,
            Int32 mostrarformapago,
            Int32 mostrarcredito,
            Int32 mostrarapartado,
            Int32 mostrardomicilio,
            Int32 mostrarsaldoafavor,
            Int32 mostrarfacturar,
            Int32 mostrarretencion,
            Int32 mostrarcreditopendiente,
            Int32 mostrarretdinlibre,
            Int32 mostrarentdinlibre,
            Int32 mostrarretboveda,
            Int32 mostrarvalesaempleado,
            Int32 mostrarpagoproveedor,
            Int32 mostrarpagoservicios,
            Int32 mostrarpagonomina,
            String pagare,
            Int32 validarfechacortez,
            Int32 activartallasycolores,
            Int32 imprimirimporteahorrado,
            Int32 imprimirpuntosganados,
            Int32 imprimirdescuentoimporte,
            Int32 imprimirvendedor,
            Int32 eliminarceroinicialencodigo,
            Int32 sumarservicioaventa,
            Int32 activarpreciosmayoreo,
            Int32 mostrarcolumnadescuento,
            String touchflowa,
            String touchflowb,
            Int32 activararticulopaquetes,
            Int32 ventanabasculamostrarsiempre,
            Int32 ventanabasculalecturamanual,
            Int32 ventanabasculalecturacontinua,
            Int32 pedirmotivoaperturacajon,
            Int32 basepanela,
            Int32 mostrarsaldocliente,
            Int32 cargartotalalcobrar,
            Int32 pedirclientealcobrar
        )
        {
            // Each SET fragment ends in ", " except the last one, which ends in a single space so
            // that WHERE stays separate. A new column needs three matching changes: a fragment
            // here, a method argument and an AddWithValue call with the same @ name. The WHERE
            // clause matches on amb_idsucursal, so every row of that sucursal gets the same values
            // and the same consecutivo. The command is built without a connection or transaction
            // and is passed as-is to EjecutarComandoNube.
            SqlCommand command = new SqlCommand(
                "UPDATE ambienteventas " +
                "SET " +
                "amb_consecutivo = @amb_consecutivo, " +
                "amb_imprimirpreguntar = @amb_imprimirpreguntar, " +
                "amb_imprimirpreguntarabonos = @amb_imprimirpreguntarabonos, " +
                "amb_imprimirpreguntarretiros = @amb_imprimirpreguntarretiros, " +
                "amb_imprimirpreguntarfacturas = @amb_imprimirpreguntarfacturas, " +
                "amb_imprimirpreguntarprecuentas = @amb_imprimirpreguntarprecuentas, " +
                "amb_imprimirtamaniocarta = @amb_imprimirtamaniocarta, " +
                "amb_imprimirmarcaarticulo = @amb_imprimirmarcaarticulo, " +
                "amb_imprimircodigoarticulo = @amb_imprimircodigoarticulo, " +
                "amb_imprimircte = @amb_imprimircte, " +
                "amb_imprimirctedir = @amb_imprimirctedir, " +
                "amb_imprimirimpuestos = @amb_imprimirimpuestos, " +
                "amb_desglosartotales = @amb_desglosartotales, " +
                "amb_validarexistencia = @amb_validarexistencia, " +
                "amb_mostrarexistencias = @amb_mostrarexistencias, " +
                "amb_idnombretickets = @amb_idnombretickets, " +
                "amb_coniva = @amb_coniva, " +
                "amb_desglosariva = @amb_desglosariva, " +
                "amb_idformatotickets = @amb_idformatotickets, " +
                "amb_pediraperturacaja = @amb_pediraperturacaja, " +
                "amb_pedircantidadalbuscar = @amb_pedircantidadalbuscar, " +
                "amb_pedirpreciosiesabierto = @amb_pedirpreciosiesabierto, " +
                "amb_idmonedaprecioabierto = @amb_idmonedaprecioabierto, " +
                "amb_teclamas = @amb_teclamas, " +
                "amb_teclamenos = @amb_teclamenos, " +
                "amb_mostrarrecibosconenter = @amb_mostrarrecibosconenter, " +
                "amb_cppedirreferencia = @amb_cppedirreferencia, " +
                "amb_activarpromociones = @amb_activarpromociones, " +
                "amb_activarlotes = @amb_activarlotes, " +
                "amb_activarrecetamedica = @amb_activarrecetamedica, " +
                "amb_imprimircopiaareaproduccion = @amb_imprimircopiaareaproduccion, " +
                "amb_imprimirinfoweb = @amb_imprimirinfoweb, " +
                "amb_imprimirtodaformapago = @amb_imprimirtodaformapago, " +
                "amb_imprimirformapagoregistradora = @amb_imprimirformapagoregistradora, " +
                "amb_bloquearconlogin = @amb_bloquearconlogin, " +
                "amb_bloquearalerta = @amb_bloquearalerta, " +
                "amb_automaticocargarpreciocliente = @amb_automaticocargarpreciocliente, " +
                "amb_automaticocobrarctecred = @amb_automaticocobrarctecred, " +
                "amb_valorctecred = @amb_valorctecred, " +
                "amb_valorcteboleto = @amb_valorcteboleto, " +
                "amb_mostrarmenuimprimir = @amb_mostrarmenuimprimir, " +
                "amb_concentrararticulos = @amb_concentrararticulos, " +
                "amb_cancelarreemrecibo = @amb_cancelarreemrecibo, " +
                "amb_cancelarreem = @amb_cancelarreem, " +
                "amb_cancelarsolocan = @amb_cancelarsolocan, " +
                "amb_cancelarcanmi = @amb_cancelarcanmi, " +
                "amb_cancelarsaldofavor = @amb_cancelarsaldofavor, " +
                "amb_cancelarmandaraalmacenespecial = @amb_cancelarmandaraalmacenespecial, " +
                "amb_validarivamayorquecero = @amb_validarivamayorquecero, " +
                "amb_abonaracuentaorden = @amb_abonaracuentaorden, " +
                "amb_imprimircuentatemporal = @amb_imprimircuentatemporal, " +
                "amb_imprimirreciboventa = @amb_imprimirreciboventa, " +
                "amb_mostrarlistpaqteclamas = @amb_mostrarlistpaqteclamas, " +
                "amb_ctehabilnum = @amb_ctehabilnum, " +
                "amb_ctehabilnom = @amb_ctehabilnom, " +
                "amb_inicioimgvencom = @amb_inicioimgvencom, " +
                "amb_mostrarcla1 = @amb_mostrarcla1, " +
                "amb_mostrarcla2 = @amb_mostrarcla2, " +
                "amb_mostrarpagoexacto = @amb_mostrarpagoexacto, " +
                "amb_mostrarformapago = @amb_mostrarformapago, " +
                "amb_mostrarcredito = @amb_mostrarcredito, " +
                "amb_mostrarapartado = @amb_mostrarapartado, " +
                "amb_mostrardomicilio = @amb_mostrardomicilio, " +
                "amb_mostrarsaldoafavor = @amb_mostrarsaldoafavor, " +
                "amb_mostrarfacturar = @amb_mostrarfacturar, " +
                "amb_mostrarretencion = @amb_mostrarretencion, " +
                "amb_mostrarcreditopendiente = @amb_mostrarcreditopendiente, " +
                "amb_mostrarretdinlibre = @amb_mostrarretdinlibre, " +
                "amb_mostrarentdinlibre = @amb_mostrarentdinlibre, " +
                "amb_mostrarretboveda = @amb_mostrarretboveda, " +
                "amb_mostrarvalesaempleado = @amb_mostrarvalesaempleado, " +
                "amb_mostrarpagoproveedor = @amb_mostrarpagoproveedor, " +
                "amb_mostrarpagoservicios = @amb_mostrarpagoservicios, " +
                "amb_mostrarpagonomina = @amb_mostrarpagonomina, " +
                "amb_pagare = @amb_pagare, " +
                "amb_validarfechacortez = @amb_validarfechacortez, " +
                "amb_activartallasycolores = @amb_activartallasycolores, " +
                "amb_imprimirimporteahorrado = @amb_imprimirimporteahorrado, " +
                "amb_imprimirpuntosganados = @amb_imprimirpuntosganados, " +
                "amb_imprimirdescuentoimporte = @amb_imprimirdescuentoimporte, " +
                "amb_imprimirvendedor = @amb_imprimirvendedor, " +
                "amb_eliminarceroinicialencodigo = @amb_eliminarceroinicialencodigo, " +
                "amb_sumarservicioaventa = @amb_sumarservicioaventa, " +
                "amb_activarpreciosmayoreo = @amb_activarpreciosmayoreo, " +
                "amb_mostrarcolumnadescuento = @amb_mostrarcolumnadescuento, " +
                "amb_touchflowa = @amb_touchflowa, " +
                "amb_touchflowb = @amb_touchflowb, " +
                "amb_activararticulopaquetes = @amb_activararticulopaquetes, " +
                "amb_ventanabasculamostrarsiempre = @amb_ventanabasculamostrarsiempre, " +
                "amb_ventanabasculalecturamanual = @amb_ventanabasculalecturamanual, " +
                "amb_ventanabasculalecturacontinua = @amb_ventanabasculalecturacontinua, " +
                "amb_pedirmotivoaperturacajon = @amb_pedirmotivoaperturacajon, " +
                "amb_basepanela = @amb_basepanela, " +
                "amb_mostrarsaldocliente = @amb_mostrarsaldocliente, " +
                "amb_cargartotalalcobrar = @amb_cargartotalalcobrar, " +
                "amb_pedirclientealcobrar = @amb_pedirclientealcobrar " +
                "WHERE amb_idsucursal = @amb_idsucursal");
            // SqlClient binds parameters by name, so the order of these calls does not have to
            // follow the order of the SET list. Here @amb_idsucursal, which is used only in WHERE,
            // is added second. consecutivo is Int64, so AddWithValue infers a bigint parameter.
            // The Int32 arguments become int parameters.
            command.Parameters.AddWithValue("@amb_consecutivo", consecutivo);
            // Binds the WHERE key. If no row has this sucursal, the UPDATE matches zero rows. What
            // the returned bool shows in that case depends on EjecutarComandoNube.
            command.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            command.Parameters.AddWithValue("@amb_imprimirpreguntar", ImprimirPreguntar);
            command.Parameters.AddWithValue("@amb_imprimirpreguntarabonos", ImprimirPreguntarAbo);
            command.Parameters.AddWithValue("@amb_imprimirpreguntarretiros", ImprimirPreguntarRet);
            // Several argument names differ from their columns, as here, where
            // imprimirpreguntarfact fills amb_imprimirpreguntarfacturas. Follow the @ name, not
            // the argument name, when tracing a value to its column.
            command.Parameters.AddWithValue("@amb_imprimirpreguntarfacturas", imprimirpreguntarfact);
            command.Parameters.AddWithValue("@amb_imprimirpreguntarprecuentas", imprimirpreguntarprecuentas);
            command.Parameters.AddWithValue("@amb_imprimirtamaniocarta", ImprimirTamanioCarta);
            command.Parameters.AddWithValue("@amb_imprimirmarcaarticulo", ImprimirMarcaArticulo);
            command.Parameters.AddWithValue("@amb_imprimircodigoarticulo", imprimircodigoarticulo);
            // ImprimirCliente is written to amb_imprimircte. The argument name and the column name
            // do not match.
            command.Parameters.AddWithValue("@amb_imprimircte", ImprimirCliente);
            command.Parameters.AddWithValue("@amb_imprimirctedir", ImprimirCteDir);
            command.Parameters.AddWithValue("@amb_imprimirimpuestos", ImprimirImpuestos);
            command.Parameters.AddWithValue("@amb_desglosartotales", DesglosarTotales);
            command.Parameters.AddWithValue("@amb_validarexistencia", validarexistencia);
            command.Parameters.AddWithValue("@amb_mostrarexistencias", mostrarexistencias);
            command.Parameters.AddWithValue("@amb_idnombretickets", IdNombreTickets);
            command.Parameters.AddWithValue("@amb_coniva", ConIva);
            command.Parameters.AddWithValue("@amb_desglosariva", DesglosarIva);
            command.Parameters.AddWithValue("@amb_idformatotickets", IdFormatoTickets);
            command.Parameters.AddWithValue("@amb_pediraperturacaja", PedirAperturaCaja);
            command.Parameters.AddWithValue("@amb_pedircantidadalbuscar", PedirCantidadAlBuscar);
            command.Parameters.AddWithValue("@amb_pedirpreciosiesabierto", pedirpreciosiesabierto);
            command.Parameters.AddWithValue("@amb_idmonedaprecioabierto", idmonedaprecioabierto);
            command.Parameters.AddWithValue("@amb_teclamas", teclamas);
            command.Parameters.AddWithValue("@amb_teclamenos", teclamenos);
            command.Parameters.AddWithValue("@amb_mostrarrecibosconenter", mostrarrecibosconenter);
            command.Parameters.AddWithValue("@amb_cppedirreferencia", CPPedirReferencia);
            command.Parameters.AddWithValue("@amb_activarpromociones", activarpromociones);
            command.Parameters.AddWithValue("@amb_activarlotes", activarlotes);
            command.Parameters.AddWithValue("@amb_activarrecetamedica", activarrecetamedica);
            command.Parameters.AddWithValue("@amb_imprimircopiaareaproduccion", imprimircopiaareaproduccion);
            command.Parameters.AddWithValue("@amb_imprimirinfoweb", imprimirinfoweb);
            command.Parameters.AddWithValue("@amb_imprimirtodaformapago", imprimirtodaformapago);
            command.Parameters.AddWithValue("@amb_imprimirformapagoregistradora", imprimirformapagoregistradora);
            command.Parameters.AddWithValue("@amb_bloquearconlogin", bloquearconlogin);
            command.Parameters.AddWithValue("@amb_bloquearalerta", bloquearalerta);
            // autocargarpreciocte is written to amb_automaticocargarpreciocliente. Its parameter
            // name follows the column, not the argument.
            command.Parameters.AddWithValue("@amb_automaticocargarpreciocliente", autocargarpreciocte);
            command.Parameters.AddWithValue("@amb_automaticocobrarctecred", automaticocobrarctecred);
            // The two Decimal arguments become decimal parameters. AddWithValue takes their
            // precision and scale from the value passed. For example, 12.50m is sent with scale 2,
            // and the column's own definition applies when the value is stored.
            command.Parameters.AddWithValue("@amb_valorctecred", valorctecred);
            command.Parameters.AddWithValue("@amb_valorcteboleto", valorcteboleto);
            command.Parameters.AddWithValue("@amb_mostrarmenuimprimir", mostrarmenuimprimir);
            command.Parameters.AddWithValue("@amb_concentrararticulos", concentrararticulos);
            command.Parameters.AddWithValue("@amb_cancelarreemrecibo", cancelarreemrecibo);
            command.Parameters.AddWithValue("@amb_cancelarreem", cancelarreem);
            command.Parameters.AddWithValue("@amb_cancelarsolocan", cancelarsolocan);
            command.Parameters.AddWithValue("@amb_cancelarcanmi", cancelarcanmi);
            command.Parameters.AddWithValue("@amb_cancelarsaldofavor", cancelarsaldofavor);
            command.Parameters.AddWithValue("@amb_cancelarmandaraalmacenespecial", cancelarmandaraalmacenespecial);
            command.Parameters.AddWithValue("@amb_validarivamayorquecero", validarivamayorquecero);
            // abonaracuentaorden is the first of the String arguments. The others are pagare,
            // touchflowa and touchflowb. They become nvarchar parameters. If one is null, the
            // parameter's Value is null rather than DBNull.Value, and SqlClient treats such a
            // parameter as not supplied, so each of these arguments needs a non-null string.
            command.Parameters.AddWithValue("@amb_abonaracuentaorden", abonaracuentaorden);
            command.Parameters.AddWithValue("@amb_imprimircuentatemporal", imprimircuentatemporal);
            command.Parameters.AddWithValue("@amb_imprimirreciboventa", imprimirreciboventa);
            command.Parameters.AddWithValue("@amb_mostrarlistpaqteclamas", mostrarlistpaqteclamas);
            command.Parameters.AddWithValue("@amb_ctehabilnum", ctehabilnum);
            command.Parameters.AddWithValue("@amb_ctehabilnom", ctehabilnom);
            command.Parameters.AddWithValue("@amb_inicioimgvencom", inicioimgvencom);
            command.Parameters.AddWithValue("@amb_mostrarcla1", mostrarcla1);
            command.Parameters.AddWithValue("@amb_mostrarcla2", mostrarcla2);
            command.Parameters.AddWithValue("@amb_mostrarpagoexacto", mostrarpagoexacto);
            command.Parameters.AddWithValue("@amb_mostrarformapago", mostrarformapago);
            command.Parameters.AddWithValue("@amb_mostrarcredito", mostrarcredito);
            command.Parameters.AddWithValue("@amb_mostrarapartado", mostrarapartado);
            command.Parameters.AddWithValue("@amb_mostrardomicilio", mostrardomicilio);
            command.Parameters.AddWithValue("@amb_mostrarsaldoafavor", mostrarsaldoafavor);
            command.Parameters.AddWithValue("@amb_mostrarfacturar", mostrarfacturar);
            command.Parameters.AddWithValue("@amb_mostrarretencion", mostrarretencion);
            command.Parameters.AddWithValue("@amb_mostrarcreditopendiente", mostrarcreditopendiente);
            command.Parameters.AddWithValue("@amb_mostrarretdinlibre", mostrarretdinlibre);
            command.Parameters.AddWithValue("@amb_mostrarentdinlibre", mostrarentdinlibre);
            command.Parameters.AddWithValue("@amb_mostrarretboveda", mostrarretboveda);
            command.Parameters.AddWithValue("@amb_mostrarvalesaempleado", mostrarvalesaempleado);
            command.Parameters.AddWithValue("@amb_mostrarpagoproveedor", mostrarpagoproveedor);
            command.Parameters.AddWithValue("@amb_mostrarpagoservicios", mostrarpagoservicios);
            command.Parameters.AddWithValue("@amb_mostrarpagonomina", mostrarpagonomina);
            // pagare is passed as a String like the other text settings and is stored without any
            // length check here.
            command.Parameters.AddWithValue("@amb_pagare", pagare);
            command.Parameters.AddWithValue("@amb_validarfechacortez", validarfechacortez);
            command.Parameters.AddWithValue("@amb_activartallasycolores", activartallasycolores);
            command.Parameters.AddWithValue("@amb_imprimirimporteahorrado", imprimirimporteahorrado);
            command.Parameters.AddWithValue("@amb_imprimirpuntosganados", imprimirpuntosganados);
            command.Parameters.AddWithValue("@amb_imprimirdescuentoimporte", imprimirdescuentoimporte);
            command.Parameters.AddWithValue("@amb_imprimirvendedor", imprimirvendedor);
            command.Parameters.AddWithValue("@amb_eliminarceroinicialencodigo", eliminarceroinicialencodigo);
            command.Parameters.AddWithValue("@amb_sumarservicioaventa", sumarservicioaventa);
            command.Parameters.AddWithValue("@amb_activarpreciosmayoreo", activarpreciosmayoreo);
            command.Parameters.AddWithValue("@amb_mostrarcolumnadescuento", mostrarcolumnadescuento);
            // touchflowa and touchflowb are the last String arguments. They follow the same
            // non-null rule as abonaracuentaorden.
            command.Parameters.AddWithValue("@amb_touchflowa", touchflowa);
            command.Parameters.AddWithValue("@amb_touchflowb", touchflowb);
            command.Parameters.AddWithValue("@amb_activararticulopaquetes", activararticulopaquetes);
            command.Parameters.AddWithValue("@amb_ventanabasculamostrarsiempre", ventanabasculamostrarsiempre);
            command.Parameters.AddWithValue("@amb_ventanabasculalecturamanual", ventanabasculalecturamanual);
            command.Parameters.AddWithValue("@amb_ventanabasculalecturacontinua", ventanabasculalecturacontinua);
            command.Parameters.AddWithValue("@amb_pedirmotivoaperturacajon", pedirmotivoaperturacajon);
            command.Parameters.AddWithValue("@amb_basepanela", basepanela);
            command.Parameters.AddWithValue("@amb_mostrarsaldocliente", mostrarsaldocliente);
            command.Parameters.AddWithValue("@amb_cargartotalalcobrar", cargartotalalcobrar);
            command.Parameters.AddWithValue("@amb_pedirclientealcobrar", pedirclientealcobrar);
            // The bool comes straight from EjecutarComandoNube. Any handling of exceptions or of
            // the affected-row count happens there.
            return ClassC.EjecutarComandoNube(command);
        }

        /// <summary>
        /// Looks at every row in the table, not only one sucursal, so the number it returns ranks
        /// above the consecutivo of all sucursales. For example, with consecutivos 7, 41 and 12 in
        /// the table, it returns 42. The number is only computed and returned. Nothing is inserted
        /// or reserved.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            // The fragments join into "SELECT MAX(amb_consecutivo) AS amb_consecutivo FROM
            // ambienteventas ". Each piece ends in a space so that the keywords stay separate.
            string CommandText = "SELECT ";
            CommandText += "MAX(amb_consecutivo) AS amb_consecutivo ";
            CommandText += "FROM ambienteventas ";
            // The 1L literal keeps the addition in Int64, so the sum matches the method's return
            // type. What an empty table, where MAX yields NULL, gives back is decided by
            // LeerLongNube.
            return ClassC.LeerLongNube(CommandText) + 1L;
        }

        /// <summary>
        /// Takes the lower bound as text and returns only the rows whose consecutivo is strictly
        /// greater. Passing the last consecutivo already read returns only the rows stamped after
        /// it.
        /// </summary>
        public DataTable LeerModoProtegido(String Consecutivo)
        {
            // Builds "SELECT * FROM ambienteventas ". The trailing space lets the WHERE clause be
            // appended directly below.
            string CommandText = "SELECT * ";
            CommandText += "FROM ambienteventas ";
            Int64 valorConsecutivo;
            // Int64.TryParse with no extra arguments accepts surrounding whitespace and a leading
            // sign, so " 17 " parses to 17. It rejects null, an empty string, letters, decimals
            // and values beyond the Int64 range, such as "99999999999999999999".
            if (!Int64.TryParse(Consecutivo, out valorConsecutivo))
                return new DataTable();
            // Only the parsed Int64 is appended, not the caller's string, so the SQL always ends
            // in a plain number. For example, "17" produces "SELECT * FROM ambienteventas WHERE
            // amb_consecutivo > 17", and a row stamped 17 is excluded while one stamped 18 is
            // returned.
            CommandText = CommandText + "WHERE amb_consecutivo > " + valorConsecutivo;
            // LeerTablaNube runs the finished text and supplies the table. Its columns are
            // whatever SELECT * yields for ambienteventas at that moment.
            return ClassC.LeerTablaNube(CommandText);
        }
    }
}
