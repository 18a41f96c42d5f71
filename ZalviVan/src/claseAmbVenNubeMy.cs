/*
 * Stores and reads the settings rows of the MySQL table ambienteventas through one claseConexion
 * object, whose NubeMy methods run a command, read one long value, or fill a DataTable from a
 * query. UpdateAmbiente writes every settings column of the row for one branch, and also stamps
 * that row with the sequence number passed in as Consecutivo. SiguienteConsecutivo returns one
 * more than the largest number stored in any row. LeerModoProtegido returns the rows whose number
 * is above a given one. So if a caller gets a number from SiguienteConsecutivo and passes it to
 * UpdateAmbiente, a later LeerModoProtegido call given the old maximum returns that branch's row.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Has no state except its own claseConexion instance, so its three methods can be called in
    /// any order on the same object. They share nothing except the database table they all read or
    /// write.
    /// </summary>
    public class claseAmbVenNubeMy
    {
        // Crear objeto de la Clase de Conexion a la Base de Datos
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// The constructor body is empty; ClassC is already set by its field initializer before
        /// this body runs, so any method can be called right after construction.
        /// </summary>
        public claseAmbVenNubeMy()
        {

        }

        // Actualizar Ambiente
        public bool UpdateAmbiente(long Consecutivo, int IdSucursal, int ImprimirPreguntar, int ImprimirPreguntarAbo, int ImprimirPreguntarRet, int imprimirpreguntarfact, int imprimirpreguntarprecuentas, int ImprimirTamanioCarta, int ImprimirMarcaArticulo, int imprimircodigoarticulo, int ImprimirCliente, int ImprimirCteDir, int ImprimirImpuestos, int DesglosarTotales, int validarexistencia, int mostrarexistencias, int IdNombreTickets, int ConIva, int DesglosarIva, int IdFormatoTickets, int PedirAperturaCaja, int PedirCantidadAlBuscar, int pedirpreciosiesabierto, int idmonedaprecioabierto, int teclamas, int teclamenos, int mostrarrecibosconenter, int CPPedirReferencia, int activarpromociones, int activarlotes, int activarrecetamedica, int imprimircopiaareaproduccion, int imprimirinfoweb, int imprimirtodaformapago, int imprimirformapagoregistradora, int bloquearconlogin, int bloquearalerta, int autocargarpreciocte, int automaticocobrarctecred, decimal valorctecred, decimal valorcteboleto, int mostrarmenuimprimir, int concentrararticulos, int cancelarreemrecibo, int cancelarreem, int cancelarsolocan, int cancelarcanmi, int cancelarsaldofavor, int cancelarmandaraalmacenespecial, int validarivamayorquecero, string abonaracuentaorden, int imprimircuentatemporal, int imprimirreciboventa, int mostrarlistpaqteclamas, int ctehabilnum, int ctehabilnom, int inicioimgvencom, int mostrarcla1, int mostrarcla2, int mostrarpagoexacto, int mostrarformapago, int mostrarcredito, int mostrarapartado, int mostrardomicilio, int mostrarsaldoafavor, int mostrarfacturar, int mostrarretencion, int mostrarcreditopendiente, int mostrarretdinlibre, int mostrarentdinlibre, int mostrarretboveda, int mostrarvalesaempleado, int mostrarpagoproveedor, int mostrarpagoservicios, int mostrarpagonomina, string pagare, int validarfechacortez, int activartallasycolores, int imprimirimporteahorrado, int imprimirpuntosganados, int imprimirdescuentoimporte, int imprimirvendedor, int eliminarceroinicialencodigo, int sumarservicioaventa, int activarpreciosmayoreo, int mostrarcolumnadescuento, string touchflowa, string touchflowb, int activararticulopaquetes, int ventanabasculamostrarsiempre, int ventanabasculalecturamanual, int ventanabasculalecturacontinua, int pedirmotivoaperturacajon, int basepanela, int mostrarsaldocliente, int cargartotalalcobrar, int pedirclientealcobrar)
        {
            // Declarar variable comando
            MySqlCommand ComandoX = new MySqlCommand("UPDATE ambienteventas SET "
                      + "amb_consecutivo = @amb_consecutivo, "
                      + "amb_imprimirpreguntar = @amb_imprimirpreguntar, "
                      + "amb_imprimirpreguntarabonos = @amb_imprimirpreguntarabonos, "
                      + "amb_imprimirpreguntarretiros = @amb_imprimirpreguntarretiros, "
                      + "amb_imprimirpreguntarfacturas = @amb_imprimirpreguntarfacturas, "
                      + "amb_imprimirpreguntarprecuentas = @amb_imprimirpreguntarprecuentas, "
                      + "amb_imprimirtamaniocarta = @amb_imprimirtamaniocarta, "
                      + "amb_imprimirmarcaarticulo = @amb_imprimirmarcaarticulo, "
                      + "amb_imprimircodigoarticulo = @amb_imprimircodigoarticulo, "
                      + "amb_imprimircte = @amb_imprimircte, "
                      + "amb_imprimirctedir = @amb_imprimirctedir, "
                      + "amb_imprimirimpuestos = @amb_imprimirimpuestos, "
                      + "amb_desglosartotales = @amb_desglosartotales, "
                      + "amb_validarexistencia = @amb_validarexistencia, "
                      + "amb_mostrarexistencias = @amb_mostrarexistencias, "
                      + "amb_idnombretickets = @amb_idnombretickets, "
                      + "amb_coniva = @amb_coniva, "
                      + "amb_desglosariva = @amb_desglosariva, "
                      + "amb_idformatotickets = @amb_idformatotickets, "
                      + "amb_pediraperturacaja = @amb_pediraperturacaja, "
                      + "amb_pedircantidadalbuscar = @amb_pedircantidadalbuscar, "
                      + "amb_pedirpreciosiesabierto = @amb_pedirpreciosiesabierto, "
                      + "amb_idmonedaprecioabierto = @amb_idmonedaprecioabierto, "
                      + "amb_teclamas = @amb_teclamas, "
                      + "amb_teclamenos = @amb_teclamenos, "
                      + "amb_mostrarrecibosconenter = @amb_mostrarrecibosconenter, "
                      + "amb_cppedirreferencia = @amb_cppedirreferencia, "
                      + "amb_activarpromociones = @amb_activarpromociones, "
                      + "amb_activarlotes = @amb_activarlotes, "
                      + "amb_activarrecetamedica = @amb_activarrecetamedica, "
                      + "amb_imprimircopiaareaproduccion = @amb_imprimircopiaareaproduccion, "
                      + "amb_imprimirinfoweb = @amb_imprimirinfoweb, "
                      + "amb_imprimirtodaformapago = @amb_imprimirtodaformapago, "
                      + "amb_imprimirformapagoregistradora = @amb_imprimirformapagoregistradora, "
                      + "amb_bloquearconlogin = @amb_bloquearconlogin, "
                      + "amb_bloquearalerta = @amb_bloquearalerta, "
                      + "amb_automaticocargarpreciocliente = @amb_automaticocargarpreciocliente, "
                      + "amb_automaticocobrarctecred = @amb_automaticocobrarctecred, "
                      + "amb_valorctecred = @amb_valorctecred, "
                      + "amb_valorcteboleto = @amb_valorcteboleto, "
                      + "amb_mostrarmenuimprimir = @amb_mostrarmenuimprimir, "
                      + "amb_concentrararticulos = @amb_concentrararticulos, "
                      + "amb_cancelarreemrecibo = @amb_cancelarreemrecibo, "
                      + "amb_cancelarreem = @amb_cancelarreem, "
                      + "amb_cancelarsolocan = @amb_cancelarsolocan, "
                      + "amb_cancelarcanmi = @amb_cancelarcanmi, "
                      + "amb_cancelarsaldofavor = @amb_cancelarsaldofavor, "
                      + "amb_cancelarmandaraalmacenespecial = @amb_cancelarmandaraalmacenespecial, "
                      + "amb_validarivamayorquecero = @amb_validarivamayorquecero, "
                      + "amb_abonaracuentaorden = @amb_abonaracuentaorden, "
                      + "amb_imprimircuentatemporal = @amb_imprimircuentatemporal, "
                      + "amb_imprimirreciboventa = @amb_imprimirreciboventa, "
                      + "amb_mostrarlistpaqteclamas = @amb_mostrarlistpaqteclamas, "
                      + "amb_ctehabilnum = @amb_ctehabilnum, "
                      + "amb_ctehabilnom = @amb_ctehabilnom, "
                      + "amb_inicioimgvencom = @amb_inicioimgvencom, "
                      + "amb_mostrarcla1 = @amb_mostrarcla1, "
                      + "amb_mostrarcla2 = @amb_mostrarcla2, "
                      + "amb_mostrarpagoexacto = @amb_mostrarpagoexacto, "
                      + "amb_mostrarformapago = @amb_mostrarformapago, "
                      + "amb_mostrarcredito = @amb_mostrarcredito, "
                      + "amb_mostrarapartado = @amb_mostrarapartado, "
                      + "amb_mostrardomicilio = @amb_mostrardomicilio, "
                      + "amb_mostrarsaldoafavor = @amb_mostrarsaldoafavor, "
                      + "amb_mostrarfacturar = @amb_mostrarfacturar, "
                      + "amb_mostrarretencion = @amb_mostrarretencion, "
                      + "amb_mostrarcreditopendiente = @amb_mostrarcreditopendiente, "
                      + "amb_mostrarretdinlibre = @amb_mostrarretdinlibre, "
                      + "amb_mostrarentdinlibre = @amb_mostrarentdinlibre, "
                      + "amb_mostrarretboveda = @amb_mostrarretboveda, "
                      + "amb_mostrarvalesaempleado = @amb_mostrarvalesaempleado, "
                      + "amb_mostrarpagoproveedor = @amb_mostrarpagoproveedor, "
                      + "amb_mostrarpagoservicios = @amb_mostrarpagoservicios, "
                      + "amb_mostrarpagonomina = @amb_mostrarpagonomina, "
                      + "amb_pagare = @amb_pagare, "
                      + "amb_validarfechacortez = @amb_validarfechacortez, "
                      + "amb_activartallasycolores = @amb_activartallasycolores, "
                      + "amb_imprimirimporteahorrado = @amb_imprimirimporteahorrado, "
                      + "amb_imprimirpuntosganados = @amb_imprimirpuntosganados, "
                      + "amb_imprimirdescuentoimporte = @amb_imprimirdescuentoimporte, "
                      + "amb_imprimirvendedor = @amb_imprimirvendedor, "
                      + "amb_eliminarceroinicialencodigo = @amb_eliminarceroinicialencodigo, "
                      + "amb_sumarservicioaventa = @amb_sumarservicioaventa, "
                      + "amb_activarpreciosmayoreo = @amb_activarpreciosmayoreo, "
                      + "amb_mostrarcolumnadescuento = @amb_mostrarcolumnadescuento, "
                       + "amb_touchflowa = @amb_touchflowa, "
                      + "amb_touchflowb = @amb_touchflowb, "
                      + "amb_activararticulopaquetes = @amb_activararticulopaquetes, "
                      + "amb_ventanabasculamostrarsiempre = @amb_ventanabasculamostrarsiempre, "
                      + "amb_ventanabasculalecturamanual = @amb_ventanabasculalecturamanual, "
                      + "amb_ventanabasculalecturacontinua = @amb_ventanabasculalecturacontinua, "
                      + "amb_pedirmotivoaperturacajon = @amb_pedirmotivoaperturacajon, "
                      + "amb_basepanela = @amb_basepanela, "
                      + "amb_mostrarsaldocliente = @amb_mostrarsaldocliente, "
                      + "amb_cargartotalalcobrar = @amb_cargartotalalcobrar, "
                      + "amb_pedirclientealcobrar = @amb_pedirclientealcobrar "
                      + "WHERE amb_idsucursal = @amb_idsucursal");

            // Agregar los parametros
            ComandoX.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            // IdSucursal is used only in the WHERE clause, so it picks the row or rows to
            // overwrite and is never written itself. If several rows have that branch id, every
            // one of them gets the same values, including the same amb_consecutivo; if none has
            // it, the UPDATE changes zero rows.
            ComandoX.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            // Parameters are matched to placeholders by name, not by position. That is why
            // @amb_idsucursal can be added second even though its placeholder is last in the
            // statement. AddWithValue takes the MySQL type from the .NET type of the argument, so
            // each flag here goes in as a 32-bit integer.
            ComandoX.Parameters.AddWithValue("@amb_imprimirpreguntar", ImprimirPreguntar);
            ComandoX.Parameters.AddWithValue("@amb_imprimirpreguntarabonos", ImprimirPreguntarAbo);
            ComandoX.Parameters.AddWithValue("@amb_imprimirpreguntarretiros", ImprimirPreguntarRet);
            ComandoX.Parameters.AddWithValue("@amb_imprimirpreguntarfacturas", imprimirpreguntarfact);
            ComandoX.Parameters.AddWithValue("@amb_imprimirpreguntarprecuentas", imprimirpreguntarprecuentas);
            ComandoX.Parameters.AddWithValue("@amb_imprimirtamaniocarta", ImprimirTamanioCarta);
            ComandoX.Parameters.AddWithValue("@amb_imprimirmarcaarticulo", ImprimirMarcaArticulo);
            ComandoX.Parameters.AddWithValue("@amb_imprimircodigoarticulo", imprimircodigoarticulo);
            // The C# argument names do not always match the column names; ImprimirCliente fills
            // amb_imprimircte. When renaming an argument, keep the quoted placeholder text
            // unchanged, because that text is what ties the value to its column.
            ComandoX.Parameters.AddWithValue("@amb_imprimircte", ImprimirCliente);
            ComandoX.Parameters.AddWithValue("@amb_imprimirctedir", ImprimirCteDir);
            ComandoX.Parameters.AddWithValue("@amb_imprimirimpuestos", ImprimirImpuestos);
            ComandoX.Parameters.AddWithValue("@amb_desglosartotales", DesglosarTotales);
            // validarexistencia and mostrarexistencias are separate columns, so each is written
            // from its own argument; one is never derived from the other here.
            ComandoX.Parameters.AddWithValue("@amb_validarexistencia", validarexistencia);
            ComandoX.Parameters.AddWithValue("@amb_mostrarexistencias", mostrarexistencias);
            ComandoX.Parameters.AddWithValue("@amb_idnombretickets", IdNombreTickets);
            ComandoX.Parameters.AddWithValue("@amb_coniva", ConIva);
            ComandoX.Parameters.AddWithValue("@amb_desglosariva", DesglosarIva);
            ComandoX.Parameters.AddWithValue("@amb_idformatotickets", IdFormatoTickets);
            // Every argument of UpdateAmbiente is written on each call, so a caller that wants to
            // change a single setting must first get the current values of all the others.
            // Otherwise those columns are overwritten with whatever it passes.
            ComandoX.Parameters.AddWithValue("@amb_pediraperturacaja", PedirAperturaCaja);
            ComandoX.Parameters.AddWithValue("@amb_pedircantidadalbuscar", PedirCantidadAlBuscar);
            ComandoX.Parameters.AddWithValue("@amb_pedirpreciosiesabierto", pedirpreciosiesabierto);
            ComandoX.Parameters.AddWithValue("@amb_idmonedaprecioabierto", idmonedaprecioabierto);
            ComandoX.Parameters.AddWithValue("@amb_teclamas", teclamas);
            ComandoX.Parameters.AddWithValue("@amb_teclamenos", teclamenos);
            ComandoX.Parameters.AddWithValue("@amb_mostrarrecibosconenter", mostrarrecibosconenter);
            // CPPedirReferencia is written to amb_cppedirreferencia; as with the other flags, the
            // method passes the int through as given and checks no range.
            ComandoX.Parameters.AddWithValue("@amb_cppedirreferencia", CPPedirReferencia);
            ComandoX.Parameters.AddWithValue("@amb_activarpromociones", activarpromociones);
            ComandoX.Parameters.AddWithValue("@amb_activarlotes", activarlotes);
            ComandoX.Parameters.AddWithValue("@amb_activarrecetamedica", activarrecetamedica);
            ComandoX.Parameters.AddWithValue("@amb_imprimircopiaareaproduccion", imprimircopiaareaproduccion);
            ComandoX.Parameters.AddWithValue("@amb_imprimirinfoweb", imprimirinfoweb);
            ComandoX.Parameters.AddWithValue("@amb_imprimirtodaformapago", imprimirtodaformapago);
            ComandoX.Parameters.AddWithValue("@amb_imprimirformapagoregistradora", imprimirformapagoregistradora);
            ComandoX.Parameters.AddWithValue("@amb_bloquearconlogin", bloquearconlogin);
            ComandoX.Parameters.AddWithValue("@amb_bloquearalerta", bloquearalerta);
            // The argument autocargarpreciocte fills the column amb_automaticocargarpreciocliente;
            // the placeholder spells out the column name, not the argument name.
            ComandoX.Parameters.AddWithValue("@amb_automaticocargarpreciocliente", autocargarpreciocte);
            ComandoX.Parameters.AddWithValue("@amb_automaticocobrarctecred", automaticocobrarctecred);
            // valorctecred and valorcteboleto are decimal, so AddWithValue sends them as decimal
            // values rather than int like the flags around them. A change of the argument type
            // here changes the type sent to MySQL.
            ComandoX.Parameters.AddWithValue("@amb_valorctecred", valorctecred);
            ComandoX.Parameters.AddWithValue("@amb_valorcteboleto", valorcteboleto);
            ComandoX.Parameters.AddWithValue("@amb_mostrarmenuimprimir", mostrarmenuimprimir);
            ComandoX.Parameters.AddWithValue("@amb_concentrararticulos", concentrararticulos);
            // The six cancelar arguments each go to their own column, as given, with no check
            // between them; any combination of values the caller passes is stored.
            ComandoX.Parameters.AddWithValue("@amb_cancelarreemrecibo", cancelarreemrecibo);
            ComandoX.Parameters.AddWithValue("@amb_cancelarreem", cancelarreem);
            ComandoX.Parameters.AddWithValue("@amb_cancelarsolocan", cancelarsolocan);
            ComandoX.Parameters.AddWithValue("@amb_cancelarcanmi", cancelarcanmi);
            ComandoX.Parameters.AddWithValue("@amb_cancelarsaldofavor", cancelarsaldofavor);
            ComandoX.Parameters.AddWithValue("@amb_cancelarmandaraalmacenespecial", cancelarmandaraalmacenespecial);
            ComandoX.Parameters.AddWithValue("@amb_validarivamayorquecero", validarivamayorquecero);
            // abonaracuentaorden is one of the few string arguments. Its text goes to the server
            // as a parameter value, not as part of the SQL text, so quotes or other characters in
            // it do not change the statement.
            ComandoX.Parameters.AddWithValue("@amb_abonaracuentaorden", abonaracuentaorden);
            ComandoX.Parameters.AddWithValue("@amb_imprimircuentatemporal", imprimircuentatemporal);
            ComandoX.Parameters.AddWithValue("@amb_imprimirreciboventa", imprimirreciboventa);
            ComandoX.Parameters.AddWithValue("@amb_mostrarlistpaqteclamas", mostrarlistpaqteclamas);
            ComandoX.Parameters.AddWithValue("@amb_ctehabilnum", ctehabilnum);
            ComandoX.Parameters.AddWithValue("@amb_ctehabilnom", ctehabilnom);
            ComandoX.Parameters.AddWithValue("@amb_inicioimgvencom", inicioimgvencom);
            // mostrarcla1 and mostrarcla2 are written under the exact names of those columns.
            ComandoX.Parameters.AddWithValue("@amb_mostrarcla1", mostrarcla1);
            ComandoX.Parameters.AddWithValue("@amb_mostrarcla2", mostrarcla2);
            ComandoX.Parameters.AddWithValue("@amb_mostrarpagoexacto", mostrarpagoexacto);
            ComandoX.Parameters.AddWithValue("@amb_mostrarformapago", mostrarformapago);
            ComandoX.Parameters.AddWithValue("@amb_mostrarcredito", mostrarcredito);
            ComandoX.Parameters.AddWithValue("@amb_mostrarapartado", mostrarapartado);
            ComandoX.Parameters.AddWithValue("@amb_mostrardomicilio", mostrardomicilio);
            // The run of mostrar arguments from mostrarpagoexacto to mostrarpagonomina maps one to
            // one onto columns of the same suffix, in the same order as the SET list.
            ComandoX.Parameters.AddWithValue("@amb_mostrarsaldoafavor", mostrarsaldoafavor);
            ComandoX.Parameters.AddWithValue("@amb_mostrarfacturar", mostrarfacturar);
            ComandoX.Parameters.AddWithValue("@amb_mostrarretencion", mostrarretencion);
            ComandoX.Parameters.AddWithValue("@amb_mostrarcreditopendiente", mostrarcreditopendiente);
            ComandoX.Parameters.AddWithValue("@amb_mostrarretdinlibre", mostrarretdinlibre);
            ComandoX.Parameters.AddWithValue("@amb_mostrarentdinlibre", mostrarentdinlibre);
            ComandoX.Parameters.AddWithValue("@amb_mostrarretboveda", mostrarretboveda);
            ComandoX.Parameters.AddWithValue("@amb_mostrarvalesaempleado", mostrarvalesaempleado);
            ComandoX.Parameters.AddWithValue("@amb_mostrarpagoproveedor", mostrarpagoproveedor);
            ComandoX.Parameters.AddWithValue("@amb_mostrarpagoservicios", mostrarpagoservicios);
            ComandoX.Parameters.AddWithValue("@amb_mostrarpagonomina", mostrarpagonomina);
            // pagare is a string like abonaracuentaorden and touchflowa/touchflowb. It is bound as
            // text, so its length is limited only by the column, not by this method.
            ComandoX.Parameters.AddWithValue("@amb_pagare", pagare);
            ComandoX.Parameters.AddWithValue("@amb_validarfechacortez", validarfechacortez);
            ComandoX.Parameters.AddWithValue("@amb_activartallasycolores", activartallasycolores);
            ComandoX.Parameters.AddWithValue("@amb_imprimirimporteahorrado", imprimirimporteahorrado);
            ComandoX.Parameters.AddWithValue("@amb_imprimirpuntosganados", imprimirpuntosganados);
            ComandoX.Parameters.AddWithValue("@amb_imprimirdescuentoimporte", imprimirdescuentoimporte);
            ComandoX.Parameters.AddWithValue("@amb_imprimirvendedor", imprimirvendedor);
            // eliminarceroinicialencodigo is only stored here; nothing in this class reads it back
            // or applies it to a code.
            ComandoX.Parameters.AddWithValue("@amb_eliminarceroinicialencodigo", eliminarceroinicialencodigo);
            ComandoX.Parameters.AddWithValue("@amb_sumarservicioaventa", sumarservicioaventa);
            ComandoX.Parameters.AddWithValue("@amb_activarpreciosmayoreo", activarpreciosmayoreo);
            ComandoX.Parameters.AddWithValue("@amb_mostrarcolumnadescuento", mostrarcolumnadescuento);

            // touchflowa and touchflowb are strings, sent as text parameters to amb_touchflowa and
            // amb_touchflowb.
            ComandoX.Parameters.AddWithValue("@amb_touchflowa", touchflowa);
            ComandoX.Parameters.AddWithValue("@amb_touchflowb", touchflowb);
            ComandoX.Parameters.AddWithValue("@amb_activararticulopaquetes", activararticulopaquetes);
            // The three ventanabascula arguments are stored independently, so the method does not
            // stop a caller from setting more than one of them at once.
            ComandoX.Parameters.AddWithValue("@amb_ventanabasculamostrarsiempre", ventanabasculamostrarsiempre);
            ComandoX.Parameters.AddWithValue("@amb_ventanabasculalecturamanual", ventanabasculalecturamanual);
            ComandoX.Parameters.AddWithValue("@amb_ventanabasculalecturacontinua", ventanabasculalecturacontinua);
            ComandoX.Parameters.AddWithValue("@amb_pedirmotivoaperturacajon", pedirmotivoaperturacajon);
            ComandoX.Parameters.AddWithValue("@amb_basepanela", basepanela);
            ComandoX.Parameters.AddWithValue("@amb_mostrarsaldocliente", mostrarsaldocliente);
            ComandoX.Parameters.AddWithValue("@amb_cargartotalalcobrar", cargartotalalcobrar);
            // This is the last parameter. Each @ placeholder in the UPDATE text needs a matching
            // AddWithValue call with the same name, so a new column needs both a SET entry and a
            // line here. The bool returned by the method is whatever EjecutarComandoNubeMy reports
            // for the command.
            ComandoX.Parameters.AddWithValue("@amb_pedirclientealcobrar", pedirclientealcobrar);

            // Ejecutar Sentencia
            return ClassC.EjecutarComandoNubeMy(ComandoX);
        }

        // Siguiente Consecutivo
        public long SiguienteConsecutivo()
        {
            // Sentencia para consultar el último consecutivo
            String sSql = "SELECT ";
            // MAX takes the largest value over the whole table, across all branches, so the
            // numbers form one sequence shared by every branch rather than one per branch. On an
            // empty table MAX yields SQL NULL; the result of the addition below then depends on
            // how LeerLongNubeMy handles NULL.
            sSql += "MAX(amb_consecutivo) AS amb_consecutivo ";
            // No WHERE clause and no lock: the query only reads the current maximum and reserves
            // nothing. The returned number becomes part of the data only when a caller writes it,
            // for example through UpdateAmbiente.
            sSql += "FROM ambienteventas ";

            // Adds one to the largest stored number: if the highest amb_consecutivo in the table
            // is 41, this returns 42. That number is above every stored one, so LeerModoProtegido
            // called with 41 returns any row later stamped with 42.
            return ClassC.LeerLongNubeMy(sSql) + 1;
        }

        // Leer Ambiente
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // Solo se acepta un valor numerico
            long ConsecutivoNum;
            // The bool that TryParse returns is ignored. When parsing fails, ConsecutivoNum is
            // left at 0, so null, non-numeric text such as "abc", or digits beyond the long range
            // all give 0 and the query returns every row numbered above 0. Surrounding spaces and
            // a leading sign are accepted, so " 15 " gives 15 and "-3" gives -3.
            long.TryParse(Consecutivo, out ConsecutivoNum);

            // Declarar variable de tipo string
            string sSql = "SELECT * ";
            // SELECT * returns every column of ambienteventas, so the DataTable gets whatever
            // columns the table has, including any added later, with no change here. With no ORDER
            // BY, the rows may come back in any order.
            sSql += "FROM ambienteventas ";
            // Only the parsed long is added to the SQL text, never the caller's string, so only
            // digits and a possible minus sign reach the statement. For example, "15" gives "WHERE
            // amb_consecutivo > 15", which returns rows numbered 16, 17 and so on but not 15
            // itself. The comparison is strictly greater than, so passing the last number already
            // seen returns only newer rows.
            sSql += "WHERE amb_consecutivo > " + ConsecutivoNum;

            // Passes the finished query text to LeerTablaNubeMy and returns its table as is. If no
            // row is above the given number, the query matches nothing; this method does no
            // further work on the result.
            return ClassC.LeerTablaNubeMy(sSql);
        }
    }
}
