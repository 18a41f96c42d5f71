/*
 * Copies settings rows from a reader object into a matching Local store, one group of settings per
 * method, with one write per branch id. All twelve private methods follow the same steps: ask the
 * Local object for LeerUltimaImportacion, pass that string to the reader's LeerModoProtegido, and,
 * if ClassA.DatatableWhithRows returns true for the table, convert each row's columns to typed
 * locals. Each converted row is then written by calling DeleteAmbiente and then InsertAmbiente on
 * the Local object, keyed by amb_idsucursal. The methods declare no fields here; each builds its
 * own pair of objects. Each returns true unless a delete or insert reports false, and it stops at
 * the first row where that happens.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PelbeLix
{
    public partial class frmFrame : Form
    {
        /* Ambiente */
        private bool ImportandoAmbienteVentasBase()
        {
            // Starts as true so that an empty or rejected table gives true. Only the loop below
            // can set it to false, and the method returns whatever the last DeleteAmbiente or
            // InsertAmbiente call left in it.
            bool Importado = true;
            //leemos el ambiente de la base de datos remota para VENTAS
            claseAmbVen ClassAmbV = new claseAmbVen();
            // The Local object does two jobs: it supplies the starting value for the read, and it
            // receives the delete and the insert for every row.
            claseAmbVenLocal ClassAmbVLocal = new claseAmbVenLocal();
            // The Local store is asked first because its answer, passed on unchanged as a string,
            // is the only argument the reader gets on the next line. Swapping these two calls
            // would leave LeerModoProtegido with nothing to pass.
            string UltimoConsecutivo = ClassAmbVLocal.LeerUltimaImportacion();
            // Each row of this table becomes one delete-and-insert pair below. Every column name
            // read afterwards must exist in the table, or the DataRow indexer throws
            // ArgumentException and the whole method ends there.
            DataTable Tabla = ClassAmbV.LeerModoProtegido(UltimoConsecutivo);
            // The loop runs only when this returns true. On false nothing is written to the Local
            // store, and the method returns the starting true, just as it does for a table with no
            // rows.
            bool Registros = ClassA.DatatableWhithRows(Tabla);
            if (Registros)
                //recorremos las filas encontradas
                foreach (DataRow fila in Tabla.Rows)
                {
                    // amb_consecutivo is the only column in this group read with ToInt64. It goes
                    // to InsertAmbiente as the first argument, so the Local row carries the same
                    // number as the source row.
                    long amb_consecutivo = Convert.ToInt64(fila["amb_consecutivo"]);
                    // amb_idsucursal is the only value handed to DeleteAmbiente. If two rows share
                    // a branch id, say 4, the second row's delete and insert run after the first
                    // row's, in table order.
                    int amb_idsucursal = Convert.ToInt32(fila["amb_idsucursal"]);
                    // This and the flag columns after it use Convert.ToInt32, which throws
                    // InvalidCastException on a database null. It rounds non-integer values to
                    // even, so a stored 2.5 becomes 2 and 3.5 becomes 4, and it throws
                    // OverflowException beyond the Int32 range. Any such exception ends the method
                    // partway through, after earlier rows have already been deleted and inserted.
                    int amb_imprimirpreguntar = Convert.ToInt32(fila["amb_imprimirpreguntar"]);
                    int amb_imprimirpreguntarabonos = Convert.ToInt32(fila["amb_imprimirpreguntarabonos"]);
                    int amb_imprimirpreguntarretiros = Convert.ToInt32(fila["amb_imprimirpreguntarretiros"]);
                    int amb_imprimirpreguntarfacturas = Convert.ToInt32(fila["amb_imprimirpreguntarfacturas"]);
                    int amb_imprimirpreguntarprecuentas = Convert.ToInt32(fila["amb_imprimirpreguntarprecuentas"]);
                    int amb_imprimirtamaniocarta = Convert.ToInt32(fila["amb_imprimirtamaniocarta"]);
                    int amb_imprimirmarcaarticulo = Convert.ToInt32(fila["amb_imprimirmarcaarticulo"]);
                    int amb_imprimircodigoarticulo = Convert.ToInt32(fila["amb_imprimircodigoarticulo"]);
                    int amb_imprimircte = Convert.ToInt32(fila["amb_imprimircte"]);
                    int amb_imprimirctedir = Convert.ToInt32(fila["amb_imprimirctedir"]);
                    int amb_imprimirimpuestos = Convert.ToInt32(fila["amb_imprimirimpuestos"]);
                    int amb_desglosartotales = Convert.ToInt32(fila["amb_desglosartotales"]);
                    int amb_validarexistencia = Convert.ToInt32(fila["amb_validarexistencia"]);
                    int amb_mostrarexistencias = Convert.ToInt32(fila["amb_mostrarexistencias"]);
                    int amb_idnombretickets = Convert.ToInt32(fila["amb_idnombretickets"]);
                    int amb_coniva = Convert.ToInt32(fila["amb_coniva"]);
                    int amb_desglosariva = Convert.ToInt32(fila["amb_desglosariva"]);
                    int amb_idformatotickets = Convert.ToInt32(fila["amb_idformatotickets"]);
                    int amb_pediraperturacaja = Convert.ToInt32(fila["amb_pediraperturacaja"]);
                    int amb_pedircantidadalbuscar = Convert.ToInt32(fila["amb_pedircantidadalbuscar"]);
                    int amb_pedirpreciosiesabierto = Convert.ToInt32(fila["amb_pedirpreciosiesabierto"]);
                    int amb_idmonedaprecioabierto = Convert.ToInt32(fila["amb_idmonedaprecioabierto"]);
                    int amb_clonararticuloconteclamas = Convert.ToInt32(fila["amb_clonararticuloconteclamas"]);
                    int amb_mostrarrecibosconenter = Convert.ToInt32(fila["amb_mostrarrecibosconenter"]);
                    int amb_cppedirreferencia = Convert.ToInt32(fila["amb_cppedirreferencia"]);
                    int amb_activarpromociones = Convert.ToInt32(fila["amb_activarpromociones"]);
                    int amb_activarlotes = Convert.ToInt32(fila["amb_activarlotes"]);
                    int amb_activarrecetamedica = Convert.ToInt32(fila["amb_activarrecetamedica"]);
                    int amb_imprimircopiaareaproduccion = Convert.ToInt32(fila["amb_imprimircopiaareaproduccion"]);
                    int amb_imprimirinfoweb = Convert.ToInt32(fila["amb_imprimirinfoweb"]);
                    int amb_imprimirm1m2 = Convert.ToInt32(fila["amb_imprimirm1m2"]);
                    int amb_imprimircambiom1m2 = Convert.ToInt32(fila["amb_imprimircambiom1m2"]);
                    int amb_imprimirtodaformapago = Convert.ToInt32(fila["amb_imprimirtodaformapago"]);
                    int amb_imprimirformapagoregistradora = Convert.ToInt32(fila["amb_imprimirformapagoregistradora"]);
                    int amb_bloquearconlogin = Convert.ToInt32(fila["amb_bloquearconlogin"]);
                    int amb_automaticocargarpreciocliente = Convert.ToInt32(fila["amb_automaticocargarpreciocliente"]);
                    int amb_automaticocobrarctecred = Convert.ToInt32(fila["amb_automaticocobrarctecred"]);
                    // amb_valorctecred and amb_valorcteboleto, on the next line, go through
                    // Convert.ToDecimal, so an amount such as 12.75 reaches the insert unrounded,
                    // unlike the integer flags around it. A null still throws here.
                    decimal amb_valorctecred = Convert.ToDecimal(fila["amb_valorctecred"]);
                    decimal amb_valorcteboleto = Convert.ToDecimal(fila["amb_valorcteboleto"]);
                    int amb_mandarventasaotraterminal = Convert.ToInt32(fila["amb_mandarventasaotraterminal"]);
                    int amb_mostrarmenuimprimir = Convert.ToInt32(fila["amb_mostrarmenuimprimir"]);
                    int amb_concentrararticulos = Convert.ToInt32(fila["amb_concentrararticulos"]);
                    int amb_cancelarreemrecibo = Convert.ToInt32(fila["amb_cancelarreemrecibo"]);
                    int amb_cancelarreem = Convert.ToInt32(fila["amb_cancelarreem"]);
                    int amb_cancelarsolocan = Convert.ToInt32(fila["amb_cancelarsolocan"]);
                    int amb_cancelarcanmi = Convert.ToInt32(fila["amb_cancelarcanmi"]);
                    int amb_cancelarsaldofavor = Convert.ToInt32(fila["amb_cancelarsaldofavor"]);
                    int amb_cancelarmandaraalmacenespecial = Convert.ToInt32(fila["amb_cancelarmandaraalmacenespecial"]);
                    int amb_validarivamayorquecero = Convert.ToInt32(fila["amb_validarivamayorquecero"]);
                    // amb_abonaracuentaorden is read with ToString instead of a Convert call. A
                    // database null therefore does not throw at this point, and the column's text
                    // goes to InsertAmbiente as it is.
                    string amb_abonaracuentaorden = (fila["amb_abonaracuentaorden"]).ToString();
                    int amb_imprimircuentatemporal = Convert.ToInt32(fila["amb_imprimircuentatemporal"]);
                    int amb_imprimirreciboventa = Convert.ToInt32(fila["amb_imprimirreciboventa"]);
                    int amb_mostrarlistpaqteclamas = Convert.ToInt32(fila["amb_mostrarlistpaqteclamas"]);
                    int amb_ctehabilnum = Convert.ToInt32(fila["amb_ctehabilnum"]);
                    int amb_ctehabilnom = Convert.ToInt32(fila["amb_ctehabilnom"]);
                    int amb_inicioimgvencom = Convert.ToInt32(fila["amb_inicioimgvencom"]);
                    int amb_mostrarcla1 = Convert.ToInt32(fila["amb_mostrarcla1"]);
                    int amb_mostrarcla2 = Convert.ToInt32(fila["amb_mostrarcla2"]);
                    int amb_mostrarpagoexacto = Convert.ToInt32(fila["amb_mostrarpagoexacto"]);
                    int amb_mostrarformapago = Convert.ToInt32(fila["amb_mostrarformapago"]);
                    int amb_mostrarcredito = Convert.ToInt32(fila["amb_mostrarcredito"]);
                    int amb_mostrarapartado = Convert.ToInt32(fila["amb_mostrarapartado"]);
                    int amb_mostrardomicilio = Convert.ToInt32(fila["amb_mostrardomicilio"]);
                    int amb_mostrarsaldoafavor = Convert.ToInt32(fila["amb_mostrarsaldoafavor"]);
                    int amb_mostrarfacturar = Convert.ToInt32(fila["amb_mostrarfacturar"]);
                    int amb_mostrarretencion = Convert.ToInt32(fila["amb_mostrarretencion"]);
                    int amb_mostrarcreditopendiente = Convert.ToInt32(fila["amb_mostrarcreditopendiente"]);
                    int amb_mostrarretdinlibre = Convert.ToInt32(fila["amb_mostrarretdinlibre"]);
                    int amb_mostrarentdinlibre = Convert.ToInt32(fila["amb_mostrarentdinlibre"]);
                    int amb_mostrarretboveda = Convert.ToInt32(fila["amb_mostrarretboveda"]);
                    int amb_mostrarvalesaempleado = Convert.ToInt32(fila["amb_mostrarvalesaempleado"]);
                    int amb_mostrarpagoproveedor = Convert.ToInt32(fila["amb_mostrarpagoproveedor"]);
                    int amb_mostrarpagoservicios = Convert.ToInt32(fila["amb_mostrarpagoservicios"]);
                    int amb_mostrarpagonomina = Convert.ToInt32(fila["amb_mostrarpagonomina"]);
                    // amb_pagare is also read as text and is the last argument of the insert.
                    // InsertAmbiente takes its values by position, so adding or moving a column
                    // means editing both the reads above and the argument list below, in the same
                    // order.
                    string amb_pagare = (fila["amb_pagare"]).ToString();
                    //eliminamos el documento en la base de datos local
                    Importado = ClassAmbVLocal.DeleteAmbiente(amb_idsucursal);
                    //si no hay problema
                    if (Importado)
                        //guardamos los datos en la base de datos LOCAL
                        Importado = ClassAmbVLocal.InsertAmbiente(amb_consecutivo, amb_idsucursal, amb_imprimirpreguntar, amb_imprimirpreguntarabonos, amb_imprimirpreguntarretiros, amb_imprimirpreguntarfacturas, amb_imprimirpreguntarprecuentas, amb_imprimirtamaniocarta, amb_imprimirmarcaarticulo, amb_imprimircodigoarticulo, amb_imprimircte, amb_imprimirctedir, amb_imprimirimpuestos, amb_desglosartotales, amb_validarexistencia, amb_mostrarexistencias, amb_idnombretickets, amb_coniva, amb_desglosariva, amb_idformatotickets, amb_pediraperturacaja, amb_pedircantidadalbuscar, amb_pedirpreciosiesabierto, amb_idmonedaprecioabierto, amb_clonararticuloconteclamas, amb_mostrarrecibosconenter, amb_cppedirreferencia, amb_activarpromociones, amb_activarlotes, amb_activarrecetamedica, amb_imprimircopiaareaproduccion, amb_imprimirinfoweb, amb_imprimirm1m2, amb_imprimircambiom1m2, amb_imprimirtodaformapago, amb_imprimirformapagoregistradora, amb_bloquearconlogin, amb_automaticocargarpreciocliente, amb_automaticocobrarctecred, amb_valorctecred, amb_valorcteboleto, amb_mandarventasaotraterminal, amb_mostrarmenuimprimir, amb_concentrararticulos, amb_cancelarreemrecibo, amb_cancelarreem, amb_cancelarsolocan, amb_cancelarcanmi, amb_cancelarsaldofavor, amb_cancelarmandaraalmacenespecial, amb_validarivamayorquecero, amb_abonaracuentaorden, amb_imprimircuentatemporal, amb_imprimirreciboventa, amb_mostrarlistpaqteclamas, amb_ctehabilnum, amb_ctehabilnom, amb_inicioimgvencom, amb_mostrarcla1, amb_mostrarcla2, amb_mostrarpagoexacto, amb_mostrarformapago, amb_mostrarcredito, amb_mostrarapartado, amb_mostrardomicilio, amb_mostrarsaldoafavor, amb_mostrarfacturar, amb_mostrarretencion, amb_mostrarcreditopendiente, amb_mostrarretdinlibre, amb_mostrarentdinlibre, amb_mostrarretboveda, amb_mostrarvalesaempleado, amb_mostrarpagoproveedor, amb_mostrarpagoservicios, amb_mostrarpagonomina, amb_pagare);
                    //si hay problema salimos
                    if (!Importado)
                        break;
                }
            // True when the table was rejected or every row's delete and insert succeeded. False
            // when a failing call broke the loop; rows after it are not written. If the failing
            // call was InsertAmbiente, DeleteAmbiente for that branch had already returned true.
            return Importado;
        }

        /* CorteZ */
        private bool ImportandoAmbienteCorteZBase()
        {
            // Same steps as ImportandoAmbienteVentasBase, using the claseAmbCorZ pair. The flag
            // stays true unless DeleteAmbiente or InsertAmbiente returns false for some row.
            bool Importado = true;
            //leemos el ambiente de la base de datos remota para cortez
            claseAmbCorZ ClassAmbZ = new claseAmbCorZ();
            claseAmbCorZLocal ClassAmbZLocal = new claseAmbCorZLocal();
            // The value from claseAmbCorZLocal is the only input to the read on the next line, so
            // this call has to come first.
            string UltimoConsecutivo = ClassAmbZLocal.LeerUltimaImportacion();
            DataTable Tabla = ClassAmbZ.LeerModoProtegido(UltimoConsecutivo);
            // On false the loop is skipped and the method returns true without calling the Local
            // store's delete or insert.
            bool Registros = ClassA.DatatableWhithRows(Tabla);
            if (Registros)
                //recorremos las filas encontradas
                foreach (DataRow fila in Tabla.Rows)
                {
                    // Except for this Int64 column, every column in this group goes through
                    // Convert.ToInt32. A null in any of them throws InvalidCastException, which
                    // stops the whole import, not just this row.
                    long amb_consecutivo = Convert.ToInt64(fila["amb_consecutivo"]);
                    int amb_idsucursal = Convert.ToInt32(fila["amb_idsucursal"]);
                    // The amb_imprimir columns that start here have matching amb_enviar columns
                    // further down with the same 21 suffixes. InsertAmbiente takes all the
                    // imprimir values first and then all the enviar values, in the same suffix
                    // order as these reads.
                    int amb_imprimircortez = Convert.ToInt32(fila["amb_imprimircortez"]);
                    int amb_imprimirhora = Convert.ToInt32(fila["amb_imprimirhora"]);
                    int amb_imprimirm1m2separadas = Convert.ToInt32(fila["amb_imprimirm1m2separadas"]);
                    int amb_imprimirresumentotal = Convert.ToInt32(fila["amb_imprimirresumentotal"]);
                    int amb_imprimirvendidoxarticulo = Convert.ToInt32(fila["amb_imprimirvendidoxarticulo"]);
                    int amb_imprimirretiros = Convert.ToInt32(fila["amb_imprimirretiros"]);
                    int amb_imprimirretirosbov = Convert.ToInt32(fila["amb_imprimirretirosbov"]);
                    int amb_imprimirentradasvssalidas = Convert.ToInt32(fila["amb_imprimirentradasvssalidas"]);
                    int amb_imprimirentradasvssalidasdif = Convert.ToInt32(fila["amb_imprimirentradasvssalidasdif"]);
                    int amb_imprimirimpuestos = Convert.ToInt32(fila["amb_imprimirimpuestos"]);
                    int amb_imprimirvendidoporcla2 = Convert.ToInt32(fila["amb_imprimirvendidoporcla2"]);
                    int amb_imprimirpagoproveedores = Convert.ToInt32(fila["amb_imprimirpagoproveedores"]);
                    int amb_imprimirvales = Convert.ToInt32(fila["amb_imprimirvales"]);
                    int amb_imprimirfiltrosespeciales = Convert.ToInt32(fila["amb_imprimirfiltrosespeciales"]);
                    int amb_imprimirinventario = Convert.ToInt32(fila["amb_imprimirinventario"]);
                    int amb_imprimirutilidad = Convert.ToInt32(fila["amb_imprimirutilidad"]);
                    int amb_imprimirventasporhora = Convert.ToInt32(fila["amb_imprimirventasporhora"]);
                    int amb_imprimirventasm1 = Convert.ToInt32(fila["amb_imprimirventasm1"]);
                    int amb_imprimirventasm2 = Convert.ToInt32(fila["amb_imprimirventasm2"]);
                    int amb_imprimirimpfacglobal = Convert.ToInt32(fila["amb_imprimirimpfacglobal"]);
                    int amb_imprimirentradasmenossalidas = Convert.ToInt32(fila["amb_imprimirentradasmenossalidas"]);
                    int amb_enviarcortez = Convert.ToInt32(fila["amb_enviarcortez"]);
                    int amb_enviarhora = Convert.ToInt32(fila["amb_enviarhora"]);
                    int amb_enviarm1m2separadas = Convert.ToInt32(fila["amb_enviarm1m2separadas"]);
                    int amb_enviarresumentotal = Convert.ToInt32(fila["amb_enviarresumentotal"]);
                    int amb_enviarvendidoxarticulo = Convert.ToInt32(fila["amb_enviarvendidoxarticulo"]);
                    int amb_enviarretiros = Convert.ToInt32(fila["amb_enviarretiros"]);
                    int amb_enviarretirosbov = Convert.ToInt32(fila["amb_enviarretirosbov"]);
                    int amb_enviarentradasvssalidas = Convert.ToInt32(fila["amb_enviarentradasvssalidas"]);
                    int amb_enviarentradasvssalidasdif = Convert.ToInt32(fila["amb_enviarentradasvssalidasdif"]);
                    int amb_enviarimpuestos = Convert.ToInt32(fila["amb_enviarimpuestos"]);
                    int amb_enviarvendidoporcla2 = Convert.ToInt32(fila["amb_enviarvendidoporcla2"]);
                    int amb_enviarpagoproveedores = Convert.ToInt32(fila["amb_enviarpagoproveedores"]);
                    int amb_enviarvales = Convert.ToInt32(fila["amb_enviarvales"]);
                    int amb_enviarfiltrosespeciales = Convert.ToInt32(fila["amb_enviarfiltrosespeciales"]);
                    int amb_enviarinventario = Convert.ToInt32(fila["amb_enviarinventario"]);
                    int amb_enviarutilidad = Convert.ToInt32(fila["amb_enviarutilidad"]);
                    int amb_enviarventasporhora = Convert.ToInt32(fila["amb_enviarventasporhora"]);
                    int amb_enviarventasm1 = Convert.ToInt32(fila["amb_enviarventasm1"]);
                    int amb_enviarventasm2 = Convert.ToInt32(fila["amb_enviarventasm2"]);
                    int amb_enviarimpfacglobal = Convert.ToInt32(fila["amb_enviarimpfacglobal"]);
                    int amb_enviarentradasmenossalidas = Convert.ToInt32(fila["amb_enviarentradasmenossalidas"]);
                    // amb_borrarventas, amb_cerrarventana, amb_cerrarversatil and amb_status come
                    // after the enviar set and end the argument list in this order.
                    int amb_borrarventas = Convert.ToInt32(fila["amb_borrarventas"]);
                    int amb_cerrarventana = Convert.ToInt32(fila["amb_cerrarventana"]);
                    int amb_cerrarversatil = Convert.ToInt32(fila["amb_cerrarversatil"]);
                    int amb_status = Convert.ToInt32(fila["amb_status"]);
                    //eliminamos el documento en la base de datos local
                    Importado = ClassAmbZLocal.DeleteAmbiente(amb_idsucursal);
                    //si no hay problema
                    if (Importado)
                        //guardamos los datos en la base de datos LOCAL
                        Importado = ClassAmbZLocal.InsertAmbiente(amb_consecutivo, amb_idsucursal, amb_imprimircortez, amb_imprimirhora, amb_imprimirm1m2separadas, amb_imprimirresumentotal, amb_imprimirvendidoxarticulo, amb_imprimirretiros, amb_imprimirretirosbov, amb_imprimirentradasvssalidas, amb_imprimirentradasvssalidasdif, amb_imprimirimpuestos, amb_imprimirvendidoporcla2, amb_imprimirpagoproveedores, amb_imprimirvales, amb_imprimirfiltrosespeciales, amb_imprimirinventario, amb_imprimirutilidad, amb_imprimirventasporhora, amb_imprimirventasm1, amb_imprimirventasm2, amb_imprimirimpfacglobal, amb_imprimirentradasmenossalidas, amb_enviarcortez, amb_enviarhora, amb_enviarm1m2separadas, amb_enviarresumentotal, amb_enviarvendidoxarticulo, amb_enviarretiros, amb_enviarretirosbov, amb_enviarentradasvssalidas, amb_enviarentradasvssalidasdif, amb_enviarimpuestos, amb_enviarvendidoporcla2, amb_enviarpagoproveedores, amb_enviarvales, amb_enviarfiltrosespeciales, amb_enviarinventario, amb_enviarutilidad, amb_enviarventasporhora, amb_enviarventasm1, amb_enviarventasm2, amb_enviarimpfacglobal, amb_enviarentradasmenossalidas, amb_borrarventas, amb_cerrarventana, amb_cerrarversatil, amb_status);
                    //si hay problema salimos
                    if (!Importado)
                        break;
                }
            // True for an empty or rejected table, or when every row was written. False means the
            // loop stopped at the first failing row, and the rows after it were never passed to
            // the Local store.
            return Importado;
        }

        /* CorteX */
        private bool ImportandoAmbienteCorteXBase()
        {
            // Same steps again, using the claseAmbCorX pair. Only the set of columns and the
            // argument list differ from ImportandoAmbienteCorteZBase.
            bool Importado = true;
            //leemos el ambiente de la base de datos remota para cortex
            claseAmbCorX ClassAmbX = new claseAmbCorX();
            claseAmbCorXLocal ClassAmbXLocal = new claseAmbCorXLocal();
            // As in the other methods, the value from the Local store is read before the query and
            // passed on unchanged.
            string UltimoConsecutivo = ClassAmbXLocal.LeerUltimaImportacion();
            DataTable Tabla = ClassAmbX.LeerModoProtegido(UltimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(Tabla);
            if (Registros)
                //recorremos las filas encontradas
                foreach (DataRow fila in Tabla.Rows)
                {
                    // As before, amb_consecutivo is the only Int64 conversion. Every other column
                    // below is an Int32, and a null in any of them throws and stops the import.
                    long amb_consecutivo = Convert.ToInt64(fila["amb_consecutivo"]);
                    int amb_idsucursal = Convert.ToInt32(fila["amb_idsucursal"]);
                    // These four columns come between amb_idsucursal and the imprimir set, and
                    // InsertAmbiente receives them in that same position.
                    int amb_idformapagoarqueo = Convert.ToInt32(fila["amb_idformapagoarqueo"]);
                    int amb_arqueoobligatorio = Convert.ToInt32(fila["amb_arqueoobligatorio"]);
                    int amb_cerrarxobligatorio = Convert.ToInt32(fila["amb_cerrarxobligatorio"]);
                    int amb_sumarfondoaventa = Convert.ToInt32(fila["amb_sumarfondoaventa"]);
                    int amb_imprimircortex = Convert.ToInt32(fila["amb_imprimircortex"]);
                    int amb_imprimirhora = Convert.ToInt32(fila["amb_imprimirhora"]);
                    int amb_imprimirm1m2separadas = Convert.ToInt32(fila["amb_imprimirm1m2separadas"]);
                    int amb_imprimirresumentotal = Convert.ToInt32(fila["amb_imprimirresumentotal"]);
                    int amb_imprimirvendidoxarticulo = Convert.ToInt32(fila["amb_imprimirvendidoxarticulo"]);
                    // amb_imprimirconteo, and amb_enviarconteo further down, have no counterpart
                    // in ImportandoAmbienteCorteZBase. Here each set holds 22 columns, with conteo
                    // placed right after vendidoxarticulo in both.
                    int amb_imprimirconteo = Convert.ToInt32(fila["amb_imprimirconteo"]);
                    int amb_imprimirretiros = Convert.ToInt32(fila["amb_imprimirretiros"]);
                    int amb_imprimirretirosbov = Convert.ToInt32(fila["amb_imprimirretirosbov"]);
                    int amb_imprimirentradasvssalidas = Convert.ToInt32(fila["amb_imprimirentradasvssalidas"]);
                    int amb_imprimirentradasvssalidasdif = Convert.ToInt32(fila["amb_imprimirentradasvssalidasdif"]);
                    int amb_imprimirimpuestos = Convert.ToInt32(fila["amb_imprimirimpuestos"]);
                    int amb_imprimirvendidoporcla2 = Convert.ToInt32(fila["amb_imprimirvendidoporcla2"]);
                    int amb_imprimirpagoproveedores = Convert.ToInt32(fila["amb_imprimirpagoproveedores"]);
                    int amb_imprimirvales = Convert.ToInt32(fila["amb_imprimirvales"]);
                    int amb_imprimirfiltrosespeciales = Convert.ToInt32(fila["amb_imprimirfiltrosespeciales"]);
                    int amb_imprimirinventario = Convert.ToInt32(fila["amb_imprimirinventario"]);
                    int amb_imprimirutilidad = Convert.ToInt32(fila["amb_imprimirutilidad"]);
                    int amb_imprimirventasporhora = Convert.ToInt32(fila["amb_imprimirventasporhora"]);
                    int amb_imprimirventasm1 = Convert.ToInt32(fila["amb_imprimirventasm1"]);
                    int amb_imprimirventasm2 = Convert.ToInt32(fila["amb_imprimirventasm2"]);
                    int amb_imprimirimpfacglobal = Convert.ToInt32(fila["amb_imprimirimpfacglobal"]);
                    int amb_imprimirentradasmenossalidas = Convert.ToInt32(fila["amb_imprimirentradasmenossalidas"]);
                    int amb_enviarcortex = Convert.ToInt32(fila["amb_enviarcortex"]);
                    int amb_enviarhora = Convert.ToInt32(fila["amb_enviarhora"]);
                    int amb_enviarm1m2separadas = Convert.ToInt32(fila["amb_enviarm1m2separadas"]);
                    int amb_enviarresumentotal = Convert.ToInt32(fila["amb_enviarresumentotal"]);
                    int amb_enviarvendidoxarticulo = Convert.ToInt32(fila["amb_enviarvendidoxarticulo"]);
                    int amb_enviarconteo = Convert.ToInt32(fila["amb_enviarconteo"]);
                    int amb_enviarretiros = Convert.ToInt32(fila["amb_enviarretiros"]);
                    int amb_enviarretirosbov = Convert.ToInt32(fila["amb_enviarretirosbov"]);
                    int amb_enviarentradasvssalidas = Convert.ToInt32(fila["amb_enviarentradasvssalidas"]);
                    int amb_enviarentradasvssalidasdif = Convert.ToInt32(fila["amb_enviarentradasvssalidasdif"]);
                    int amb_enviarimpuestos = Convert.ToInt32(fila["amb_enviarimpuestos"]);
                    int amb_enviarvendidoporcla2 = Convert.ToInt32(fila["amb_enviarvendidoporcla2"]);
                    int amb_enviarpagoproveedores = Convert.ToInt32(fila["amb_enviarpagoproveedores"]);
                    int amb_enviarvales = Convert.ToInt32(fila["amb_enviarvales"]);
                    int amb_enviarfiltrosespeciales = Convert.ToInt32(fila["amb_enviarfiltrosespeciales"]);
                    int amb_enviarinventario = Convert.ToInt32(fila["amb_enviarinventario"]);
                    int amb_enviarutilidad = Convert.ToInt32(fila["amb_enviarutilidad"]);
                    int amb_enviarventasporhora = Convert.ToInt32(fila["amb_enviarventasporhora"]);
                    int amb_enviarventasm1 = Convert.ToInt32(fila["amb_enviarventasm1"]);
                    int amb_enviarventasm2 = Convert.ToInt32(fila["amb_enviarventasm2"]);
                    int amb_enviarimpfacglobal = Convert.ToInt32(fila["amb_enviarimpfacglobal"]);
                    int amb_enviarentradasmenossalidas = Convert.ToInt32(fila["amb_enviarentradasmenossalidas"]);
                    // amb_mostrarcerradorapido takes the slot that amb_borrarventas has in the
                    // CorteZ argument list. The three columns after it end the list.
                    int amb_mostrarcerradorapido = Convert.ToInt32(fila["amb_mostrarcerradorapido"]);
                    int amb_cerrarventana = Convert.ToInt32(fila["amb_cerrarventana"]);
                    int amb_cerrarversatil = Convert.ToInt32(fila["amb_cerrarversatil"]);
                    int amb_status = Convert.ToInt32(fila["amb_status"]);
                    //eliminamos el documento en la base de datos local
                    Importado = ClassAmbXLocal.DeleteAmbiente(amb_idsucursal);
                    //si no hay problema
                    if (Importado)
                        //guardamos los datos en la base de datos LOCAL
                        Importado = ClassAmbXLocal.InsertAmbiente(amb_consecutivo, amb_idsucursal, amb_idformapagoarqueo, amb_arqueoobligatorio, amb_cerrarxobligatorio, amb_sumarfondoaventa, amb_imprimircortex, amb_imprimirhora, amb_imprimirm1m2separadas, amb_imprimirresumentotal, amb_imprimirvendidoxarticulo, amb_imprimirconteo, amb_imprimirretiros, amb_imprimirretirosbov, amb_imprimirentradasvssalidas, amb_imprimirentradasvssalidasdif, amb_imprimirimpuestos, amb_imprimirvendidoporcla2, amb_imprimirpagoproveedores, amb_imprimirvales, amb_imprimirfiltrosespeciales, amb_imprimirinventario, amb_imprimirutilidad, amb_imprimirventasporhora, amb_imprimirventasm1, amb_imprimirventasm2, amb_imprimirimpfacglobal, amb_imprimirentradasmenossalidas, amb_enviarcortex, amb_enviarhora, amb_enviarm1m2separadas, amb_enviarresumentotal, amb_enviarvendidoxarticulo, amb_enviarconteo, amb_enviarretiros, amb_enviarretirosbov, amb_enviarentradasvssalidas, amb_enviarentradasvssalidasdif, amb_enviarimpuestos, amb_enviarvendidoporcla2, amb_enviarpagoproveedores, amb_enviarvales, amb_enviarfiltrosespeciales, amb_enviarinventario, amb_enviarutilidad, amb_enviarventasporhora, amb_enviarventasm1, amb_enviarventasm2, amb_enviarimpfacglobal, amb_enviarentradasmenossalidas, amb_mostrarcerradorapido, amb_cerrarventana, amb_cerrarversatil, amb_status);
                    //si hay problema salimos
                    if (!Importado)
                        break;
                }
            // Same result rule as the other methods: true unless a DeleteAmbiente or
            // InsertAmbiente call returned false. On false, the rows after the failing one are
            // never written.
            return Importado;
        }

        /* Articulos */
        private bool ImportandoAmbienteArticulosBase()
        {
            // Same steps, using the claseAmbArt pair. The flag starts true so that a table with no
            // rows counts as success.
            bool Importado = true;
            //leemos el ambiente de la base de datos remota para articulos
            claseAmbArt ClassAmbA = new claseAmbArt();
            claseAmbArtLocal ClassAmbALocal = new claseAmbArtLocal();
            // The Local object's answer is computed before the read because it is passed straight
            // to LeerModoProtegido.
            string UltimoConsecutivo = ClassAmbALocal.LeerUltimaImportacion();
            DataTable Tabla = ClassAmbA.LeerModoProtegido(UltimoConsecutivo);
            // A false result skips every write and returns true.
            bool Registros = ClassA.DatatableWhithRows(Tabla);
            if (Registros)
                //recorremos las filas encontradas
                foreach (DataRow fila in Tabla.Rows)
                {
                    // Apart from the decimal column noted below, every column here is converted to
                    // Int32 or, for this one, Int64. A null in any of them throws
                    // InvalidCastException.
                    long amb_consecutivo = Convert.ToInt64(fila["amb_consecutivo"]);
                    int amb_idsucursal = Convert.ToInt32(fila["amb_idsucursal"]);
                    int amb_inventariofaltante = Convert.ToInt32(fila["amb_inventariofaltante"]);
                    int amb_inventariobinario = Convert.ToInt32(fila["amb_inventariobinario"]);
                    int amb_inventariocomprasnofacturadas = Convert.ToInt32(fila["amb_inventariocomprasnofacturadas"]);
                    int amb_costomasivaigualprecio = Convert.ToInt32(fila["amb_costomasivaigualprecio"]);
                    int amb_tipobusqueda = Convert.ToInt32(fila["amb_tipobusqueda"]);
                    int amb_renglonesdefault = Convert.ToInt32(fila["amb_renglonesdefault"]);
                    int amb_tipoprecio = Convert.ToInt32(fila["amb_tipoprecio"]);
                    int amb_ocultarpaquetes = Convert.ToInt32(fila["amb_ocultarpaquetes"]);
                    int amb_buscarentiemporeal = Convert.ToInt32(fila["amb_buscarentiemporeal"]);
                    int amb_mostrarexistenciaautomatico = Convert.ToInt32(fila["amb_mostrarexistenciaautomatico"]);
                    int amb_mostrarinfoenpie = Convert.ToInt32(fila["amb_mostrarinfoenpie"]);
                    int amb_venderarticulosenm2 = Convert.ToInt32(fila["amb_venderarticulosenm2"]);
                    // amb_cantidadminimaporrenglon is the only decimal in this group, so a value
                    // like 0.5 stays 0.5. Through ToInt32 it would have rounded to 0.
                    decimal amb_cantidadminimaporrenglon = Convert.ToDecimal(fila["amb_cantidadminimaporrenglon"]);
                    int amb_traspasosalidacontenido1 = Convert.ToInt32(fila["amb_traspasosalidacontenido1"]);
                    int amb_inventariocontenido1 = Convert.ToInt32(fila["amb_inventariocontenido1"]);
                    int amb_mostrarcodigos = Convert.ToInt32(fila["amb_mostrarcodigos"]);
                    int amb_mostrartouch = Convert.ToInt32(fila["amb_mostrartouch"]);
                    int amb_mostrarimagenes = Convert.ToInt32(fila["amb_mostrarimagenes"]);
                    int amb_mostrarretenciones = Convert.ToInt32(fila["amb_mostrarretenciones"]);
                    int amb_mostrarcartaporte = Convert.ToInt32(fila["amb_mostrarcartaporte"]);
                    int amb_mostraradendas = Convert.ToInt32(fila["amb_mostraradendas"]);
                    int amb_mostrarcomisiones = Convert.ToInt32(fila["amb_mostrarcomisiones"]);
                    int amb_mostrarfactores = Convert.ToInt32(fila["amb_mostrarfactores"]);
                    int amb_mostrardiversos = Convert.ToInt32(fila["amb_mostrardiversos"]);
                    int amb_intervaloverificadorprecios = Convert.ToInt32(fila["amb_intervaloverificadorprecios"]);
                    // amb_status is the last value read and the last argument of the insert. The
                    // insert takes the other values in the same order as they are read here.
                    int amb_status = Convert.ToInt32(fila["amb_status"]);
                    //eliminamos el documento en la base de datos local
                    Importado = ClassAmbALocal.DeleteAmbiente(amb_idsucursal);
                    //si no hay problema
                    if (Importado)
                        //guardamos los datos en la base de datos LOCAL
                        Importado = ClassAmbALocal.InsertAmbiente(amb_consecutivo, amb_idsucursal, amb_inventariofaltante, amb_inventariobinario, amb_inventariocomprasnofacturadas, amb_costomasivaigualprecio, amb_tipobusqueda, amb_renglonesdefault, amb_tipoprecio, amb_ocultarpaquetes, amb_buscarentiemporeal, amb_mostrarexistenciaautomatico, amb_mostrarinfoenpie, amb_venderarticulosenm2, amb_cantidadminimaporrenglon, amb_traspasosalidacontenido1, amb_inventariocontenido1, amb_mostrarcodigos, amb_mostrartouch, amb_mostrarimagenes, amb_mostrarretenciones, amb_mostrarcartaporte, amb_mostraradendas, amb_mostrarcomisiones, amb_mostrarfactores, amb_mostrardiversos, amb_intervaloverificadorprecios, amb_status);
                    //si hay problema salimos
                    if (!Importado)
                        break;
                }
            // True unless a delete or insert failed. On false, the rows after the failing one were
            // not written.
            return Importado;
        }

        /* PedidosProveedor */
        private bool ImportandoAmbientePedProveedorBase()
        {
            bool Importado = true;
            //leemos el ambiente de la base de datos remota para pedidos de proveedor
            claseAmbPedProvLocal ClassAmbPPLocal = new claseAmbPedProvLocal();
            // Here the Local object is created before the reader, the reverse of the earlier
            // methods. The read still gets its argument from LeerUltimaImportacion, on the next
            // line.
            claseAmbPedProv ClassAmbPP = new claseAmbPedProv();
            // This string is passed on unchanged; it is not parsed or checked here.
            string UltimoConsecutivo = ClassAmbPPLocal.LeerUltimaImportacion();
            DataTable Tabla = ClassAmbPP.LeerModoProtegido(UltimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(Tabla);
            // As in every method of this group, a false result returns true with nothing written.
            if (Registros)
                //recorremos las filas encontradas
                foreach (DataRow fila in Tabla.Rows)
                {
                    // amb_consecutivo, amb_idsucursal and amb_status are the only converted
                    // columns in this small group. A null in any of them throws
                    // InvalidCastException.
                    long amb_consecutivo = Convert.ToInt64(fila["amb_consecutivo"]);
                    int amb_idsucursal = Convert.ToInt32(fila["amb_idsucursal"]);
                    // amb_observaciones is read with ToString, so a null here does not stop the
                    // import.
                    string amb_observaciones = (fila["amb_observaciones"]).ToString();
                    int amb_status = Convert.ToInt32(fila["amb_status"]);
                    //eliminamos el documento en la base de datos local
                    Importado = ClassAmbPPLocal.DeleteAmbiente(amb_idsucursal);
                    //si no hay problema
                    if (Importado)
                        //guardamos los datos en la base de datos LOCAL
                        Importado = ClassAmbPPLocal.InsertAmbiente(amb_consecutivo, amb_idsucursal, amb_observaciones, amb_status);
                    //si hay problema salimos
                    if (!Importado)
                        break;
                }
            // True unless DeleteAmbiente or InsertAmbiente returned false. The first failure ends
            // the loop.
            return Importado;
        }

        /* PedidosInternos */
        private bool ImportandoAmbientePedInternosBase()
        {
            // Same steps with the claseAmbPedInter pair, here too with the Local object created
            // first.
            bool Importado = true;
            //leemos el ambiente de la base de datos remota para pedidos internos
            claseAmbPedInterLocal ClassAmbPILocal = new claseAmbPedInterLocal();
            claseAmbPedInter ClassAmbPI = new claseAmbPedInter();
            // The read below depends on this value, so the Local call must stay ahead of it.
            string UltimoConsecutivo = ClassAmbPILocal.LeerUltimaImportacion();
            DataTable Tabla = ClassAmbPI.LeerModoProtegido(UltimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(Tabla);
            // If this returns false, no DeleteAmbiente or InsertAmbiente runs and the method
            // returns true.
            if (Registros)
                //recorremos las filas encontradas
                foreach (DataRow fila in Tabla.Rows)
                {
                    long amb_consecutivo = Convert.ToInt64(fila["amb_consecutivo"]);
                    int amb_idsucursal = Convert.ToInt32(fila["amb_idsucursal"]);
                    // amb_validarexistenciaendestino is an Int32 like the columns around it. Every
                    // column in this group can throw on a null, since none is read with ToString.
                    int amb_validarexistenciaendestino = Convert.ToInt32(fila["amb_validarexistenciaendestino"]);
                    int amb_status = Convert.ToInt32(fila["amb_status"]);
                    //eliminamos el documento en la base de datos local
                    Importado = ClassAmbPILocal.DeleteAmbiente(amb_idsucursal);
                    //si no hay problema
                    if (Importado)
                        //guardamos los datos en la base de datos LOCAL
                        Importado = ClassAmbPILocal.InsertAmbiente(amb_consecutivo, amb_idsucursal, amb_validarexistenciaendestino, amb_status);
                    //si hay problema salimos
                    if (!Importado)
                        break;
                }
            // True unless a delete or insert failed. On false, later rows are not written.
            return Importado;
        }

        /* Cotizaciones */
        private bool ImportandoAmbienteCotizacionesBase()
        {
            // Same steps with the claseAmbCot pair. This group mixes text and integer columns.
            bool Importado = true;
            //leemos el ambiente de la base de datos remota para cotizaciones
            claseAmbCot ClassAmbC = new claseAmbCot();
            claseAmbCotLocal ClassAmbCLocal = new claseAmbCotLocal();
            // The Local answer feeds the query on the next line, as in every method here.
            string UltimoConsecutivo = ClassAmbCLocal.LeerUltimaImportacion();
            DataTable Tabla = ClassAmbC.LeerModoProtegido(UltimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(Tabla);
            // A false result returns true with no writes.
            if (Registros)
                //recorremos las filas encontradas
                foreach (DataRow fila in Tabla.Rows)
                {
                    long amb_consecutivo = Convert.ToInt64(fila["amb_consecutivo"]);
                    int amb_idsucursal = Convert.ToInt32(fila["amb_idsucursal"]);
                    // Five columns in this group are read with ToString, including
                    // amb_numerodecimales, which stays a string instead of being converted to a
                    // number. None of these five throws on a null.
                    string amb_tiporeporte = (fila["amb_tiporeporte"]).ToString();
                    string amb_leyendagarantia = (fila["amb_leyendagarantia"]).ToString();
                    string amb_leyendasiniva = (fila["amb_leyendasiniva"]).ToString();
                    string amb_numerodecimales = (fila["amb_numerodecimales"]).ToString();
                    string amb_observaciones = (fila["amb_observaciones"]).ToString();
                    // amb_coniva and amb_desglosarimpuesto are read after the text columns but
                    // passed to InsertAmbiente before amb_leyendasiniva. The argument list follows
                    // the insert's parameter order, not the order of these reads, so moving a read
                    // line is harmless but moving an argument is not.
                    int amb_coniva = Convert.ToInt32(fila["amb_coniva"]);
                    int amb_desglosarimpuesto = Convert.ToInt32(fila["amb_desglosarimpuesto"]);
                    // amb_guardaren is passed after amb_observaciones, so in the insert it follows
                    // the last text value.
                    int amb_guardaren = Convert.ToInt32(fila["amb_guardaren"]);
                    int amb_status = Convert.ToInt32(fila["amb_status"]);
                    //eliminamos el documento en la base de datos local
                    Importado = ClassAmbCLocal.DeleteAmbiente(amb_idsucursal);
                    //si no hay problema
                    if (Importado)
                        //guardamos los datos en la base de datos LOCAL
                        Importado = ClassAmbCLocal.InsertAmbiente(amb_consecutivo, amb_idsucursal, amb_tiporeporte, amb_leyendagarantia, amb_coniva, amb_desglosarimpuesto, amb_leyendasiniva, amb_numerodecimales, amb_observaciones, amb_guardaren, amb_status);
                    //si hay problema salimos
                    if (!Importado)
                        break;
                }
            // True unless DeleteAmbiente or InsertAmbiente returned false for some row. The first
            // false ends the loop.
            return Importado;
        }

        /* Facturas */
        private bool ImportandoAmbienteFacturasBase()
        {
            // Same steps with the claseAmbFac pair. This is the largest mixed text-and-integer
            // group after the sales one.
            bool Importado = true;
            //leemos el ambiente de la base de datos remota para facturas
            claseAmbFac ClassAmbF = new claseAmbFac();
            claseAmbFacLocal ClassAmbFLocal = new claseAmbFacLocal();
            // As elsewhere, the Local store is asked first because its answer is the query's only
            // argument.
            string UltimoConsecutivo = ClassAmbFLocal.LeerUltimaImportacion();
            DataTable Tabla = ClassAmbF.LeerModoProtegido(UltimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(Tabla);
            // On false nothing is deleted or inserted, and the method returns true.
            if (Registros)
                //recorremos las filas encontradas
                foreach (DataRow fila in Tabla.Rows)
                {
                    long amb_consecutivo = Convert.ToInt64(fila["amb_consecutivo"]);
                    int amb_idsucursal = Convert.ToInt32(fila["amb_idsucursal"]);
                    // amb_tiporeporte, amb_tipoimpresion and amb_cargaracredito come in as
                    // strings, as do amb_numerodecimales and amb_observaciones below. ToString
                    // keeps a null in any of these five from throwing.
                    string amb_tiporeporte = (fila["amb_tiporeporte"]).ToString();
                    string amb_tipoimpresion = (fila["amb_tipoimpresion"]).ToString();
                    string amb_cargaracredito = (fila["amb_cargaracredito"]).ToString();
                    // The integer columns from here on throw InvalidCastException on a null, and
                    // that stops the whole import, not just this row.
                    int amb_mostrargarantia = Convert.ToInt32(fila["amb_mostrargarantia"]);
                    int amb_imprimirpagare = Convert.ToInt32(fila["amb_imprimirpagare"]);
                    string amb_numerodecimales = (fila["amb_numerodecimales"]).ToString();
                    int amb_autocopiacorreo = Convert.ToInt32(fila["amb_autocopiacorreo"]);
                    int amb_mostrarvehiculotaller = Convert.ToInt32(fila["amb_mostrarvehiculotaller"]);
                    int amb_mostraradenda = Convert.ToInt32(fila["amb_mostraradenda"]);
                    string amb_observaciones = (fila["amb_observaciones"]).ToString();
                    int amb_notacreditopordevoluciones = Convert.ToInt32(fila["amb_notacreditopordevoluciones"]);
                    int amb_mostrarcancelacionesencorte = Convert.ToInt32(fila["amb_mostrarcancelacionesencorte"]);
                    int amb_enviarpdfresumen = Convert.ToInt32(fila["amb_enviarpdfresumen"]);
                    int amb_enviarpdfdetalle = Convert.ToInt32(fila["amb_enviarpdfdetalle"]);
                    // amb_status closes the list. Unlike in the Cotizaciones method, this insert
                    // takes its arguments in the same order as the reads above.
                    int amb_status = Convert.ToInt32(fila["amb_status"]);
                    //eliminamos el documento en la base de datos local
                    Importado = ClassAmbFLocal.DeleteAmbiente(amb_idsucursal);
                    //si no hay problema
                    if (Importado)
                        //guardamos los datos en la base de datos LOCAL
                        Importado = ClassAmbFLocal.InsertAmbiente(amb_consecutivo, amb_idsucursal, amb_tiporeporte, amb_tipoimpresion, amb_cargaracredito, amb_mostrargarantia, amb_imprimirpagare, amb_numerodecimales, amb_autocopiacorreo, amb_mostrarvehiculotaller, amb_mostraradenda, amb_observaciones, amb_notacreditopordevoluciones, amb_mostrarcancelacionesencorte, amb_enviarpdfresumen, amb_enviarpdfdetalle, amb_status);
                    //si hay problema salimos
                    if (!Importado)
                        break;
                }
            // True unless a delete or insert failed. On false, later rows were not written.
            return Importado;
        }

        /* Pedimentos */
        private bool ImportandoAmbientePedimentosBase()
        {
            // Same steps with the claseAmbPedim pair. Each row has four columns.
            bool Importado = true;
            //leemos el ambiente de la base de datos remota para pedimentos
            claseAmbPedim ClassAmbP = new claseAmbPedim();
            claseAmbPedimLocal ClassAmbPLocal = new claseAmbPedimLocal();
            // This value is passed unchanged to LeerModoProtegido on the next line.
            string UltimoConsecutivo = ClassAmbPLocal.LeerUltimaImportacion();
            DataTable Tabla = ClassAmbP.LeerModoProtegido(UltimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(Tabla);
            // A false result skips the loop and returns true.
            if (Registros)
                //recorremos las filas encontradas
                foreach (DataRow fila in Tabla.Rows)
                {
                    long amb_consecutivo = Convert.ToInt64(fila["amb_consecutivo"]);
                    int amb_idsucursal = Convert.ToInt32(fila["amb_idsucursal"]);
                    // amb_anioinicial goes through Convert.ToInt32, so a stored 12.5 would become
                    // 12 and a null would throw.
                    int amb_anioinicial = Convert.ToInt32(fila["amb_anioinicial"]);
                    int amb_status = Convert.ToInt32(fila["amb_status"]);
                    //eliminamos el documento en la base de datos local
                    Importado = ClassAmbPLocal.DeleteAmbiente(amb_idsucursal);
                    //si no hay problema
                    if (Importado)
                        //guardamos los datos en la base de datos LOCAL
                        Importado = ClassAmbPLocal.InsertAmbiente(amb_consecutivo, amb_idsucursal, amb_anioinicial, amb_status);
                    //si hay problema salimos
                    if (!Importado)
                        break;
                }
            // True unless DeleteAmbiente or InsertAmbiente returned false. The first false ends
            // the loop.
            return Importado;
        }

        /* Usuarios */
        private bool ImportandoAmbienteUsuariosBase()
        {
            // Same steps with the claseAmbUsu pair. Two of the five columns are text.
            bool Importado = true;
            //leemos el ambiente de la base de datos remota para usuarios
            claseAmbUsu ClassAmbUU = new claseAmbUsu();
            claseAmbUsuLocal ClassAmbUULocal = new claseAmbUsuLocal();
            // The read below gets its only argument from this call.
            string UltimoConsecutivo = ClassAmbUULocal.LeerUltimaImportacion();
            DataTable Tabla = ClassAmbUU.LeerModoProtegido(UltimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(Tabla);
            // On false nothing is written and the method returns true.
            if (Registros)
                //recorremos las filas encontradas
                foreach (DataRow fila in Tabla.Rows)
                {
                    long amb_consecutivo = Convert.ToInt64(fila["amb_consecutivo"]);
                    int amb_idsucursal = Convert.ToInt32(fila["amb_idsucursal"]);
                    // Both label columns are read with ToString, so a null in them does not throw.
                    // A null in amb_consecutivo, amb_idsucursal or amb_status still does.
                    string amb_labelnombre = (fila["amb_labelnombre"]).ToString();
                    string amb_labelresponsable = (fila["amb_labelresponsable"]).ToString();
                    int amb_status = Convert.ToInt32(fila["amb_status"]);
                    //eliminamos el documento en la base de datos local
                    Importado = ClassAmbUULocal.DeleteAmbiente(amb_idsucursal);
                    //si no hay problema
                    if (Importado)
                        //guardamos los datos en la base de datos LOCAL
                        Importado = ClassAmbUULocal.InsertAmbiente(amb_consecutivo, amb_idsucursal, amb_labelnombre, amb_labelresponsable, amb_status);
                    //si hay problema salimos
                    if (!Importado)
                        break;
                }
            // True unless a delete or insert failed. On false, later rows are not written.
            return Importado;
        }

        /* Clientes */
        private bool ImportandoAmbienteClientesBase()
        {
            // Same steps with the claseAmbCtes pair. Four text columns precede the two integer
            // flags.
            bool Importado = true;
            //leemos el ambiente de la base de datos remota para clientes
            claseAmbCtes ClassAmbCt = new claseAmbCtes();
            // ClassAmbCLocal here is a claseAmbCtesLocal, separate from the claseAmbCotLocal of
            // the same name in ImportandoAmbienteCotizacionesBase. Each variable exists only
            // inside its own method.
            claseAmbCtesLocal ClassAmbCLocal = new claseAmbCtesLocal();
            string UltimoConsecutivo = ClassAmbCLocal.LeerUltimaImportacion();
            DataTable Tabla = ClassAmbCt.LeerModoProtegido(UltimoConsecutivo);
            // A false result means no deletes or inserts, and the method returns true.
            bool Registros = ClassA.DatatableWhithRows(Tabla);
            if (Registros)
                //recorremos las filas encontradas
                foreach (DataRow fila in Tabla.Rows)
                {
                    long amb_consecutivo = Convert.ToInt64(fila["amb_consecutivo"]);
                    int amb_idsucursal = Convert.ToInt32(fila["amb_idsucursal"]);
                    // The four text columns are read with ToString, so a null in them does not
                    // throw.
                    string amb_estado = (fila["amb_estado"]).ToString();
                    string amb_municipio = (fila["amb_municipio"]).ToString();
                    string amb_localidad = (fila["amb_localidad"]).ToString();
                    string amb_pais = (fila["amb_pais"]).ToString();
                    // amb_buscarentiemporeal and amb_status are Int32 conversions and throw on a
                    // null, as amb_consecutivo and amb_idsucursal do.
                    int amb_buscarentiemporeal = Convert.ToInt32(fila["amb_buscarentiemporeal"]);
                    int amb_status = Convert.ToInt32(fila["amb_status"]);
                    //eliminamos el documento en la base de datos local
                    Importado = ClassAmbCLocal.DeleteAmbiente(amb_idsucursal);
                    //si no hay problema
                    if (Importado)
                        //guardamos los datos en la base de datos LOCAL
                        Importado = ClassAmbCLocal.InsertAmbiente(amb_consecutivo, amb_idsucursal, amb_estado, amb_municipio, amb_localidad, amb_pais, amb_buscarentiemporeal, amb_status);
                    //si hay problema salimos
                    if (!Importado)
                        break;
                }
            // True unless DeleteAmbiente or InsertAmbiente returned false. The first failure ends
            // the loop.
            return Importado;
        }

        /* Restaurant */
        private bool ImportandoAmbienteRestaurantBase()
        {
            // Same steps with the claseAmbRest pair. Every column in this group is numeric.
            bool Importado = true;
            //leemos el ambiente de la base de datos remota para restaurant
            claseAmbRest ClassAmbR = new claseAmbRest();
            claseAmbRestLocal ClassAmbRLocal = new claseAmbRestLocal();
            // This value is the query's only argument, so it is read first.
            string UltimoConsecutivo = ClassAmbRLocal.LeerUltimaImportacion();
            DataTable Tabla = ClassAmbR.LeerModoProtegido(UltimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(Tabla);
            // On false the Local store is left alone and the method returns true.
            if (Registros)
                //recorremos las filas encontradas
                foreach (DataRow fila in Tabla.Rows)
                {
                    // Every column here is converted with ToInt64 or ToInt32. A null in any of
                    // them throws InvalidCastException and stops the import, with earlier rows
                    // already written.
                    long amb_consecutivo = Convert.ToInt64(fila["amb_consecutivo"]);
                    int amb_idsucursal = Convert.ToInt32(fila["amb_idsucursal"]);
                    // The four amb_idarticulo columns are read and passed to InsertAmbiente in the
                    // same order.
                    int amb_idarticuloservicio = Convert.ToInt32(fila["amb_idarticuloservicio"]);
                    int amb_idarticuloenvios = Convert.ToInt32(fila["amb_idarticuloenvios"]);
                    int amb_idarticulocargos = Convert.ToInt32(fila["amb_idarticulocargos"]);
                    int amb_idarticuloconsumo = Convert.ToInt32(fila["amb_idarticuloconsumo"]);
                    int amb_comanderocantar = Convert.ToInt32(fila["amb_comanderocantar"]);
                    int amb_comanderomostrarprecio = Convert.ToInt32(fila["amb_comanderomostrarprecio"]);
                    int amb_comanderomostrartotalm1 = Convert.ToInt32(fila["amb_comanderomostrartotalm1"]);
                    int amb_comanderomostrartotalm2 = Convert.ToInt32(fila["amb_comanderomostrartotalm2"]);
                    int amb_mostrarinfoprecuentaenrecibo = Convert.ToInt32(fila["amb_mostrarinfoprecuentaenrecibo"]);
                    // amb_servercantar is the last argument. This group and
                    // ImportandoAmbienteVentasBase are the only ones here that read no amb_status
                    // column.
                    int amb_servercantar = Convert.ToInt32(fila["amb_servercantar"]);
                    //eliminamos el documento en la base de datos local
                    Importado = ClassAmbRLocal.DeleteAmbiente(amb_idsucursal);
                    //si no hay problema
                    if (Importado)
                        //guardamos los datos en la base de datos LOCAL
                        Importado = ClassAmbRLocal.InsertAmbiente(amb_consecutivo, amb_idsucursal, amb_idarticuloservicio, amb_idarticuloenvios, amb_idarticulocargos, amb_idarticuloconsumo, amb_comanderocantar, amb_comanderomostrarprecio, amb_comanderomostrartotalm1, amb_comanderomostrartotalm2, amb_mostrarinfoprecuentaenrecibo, amb_servercantar);
                    //si hay problema salimos
                    if (!Importado)
                        break;
                }
            // True unless a delete or insert failed. On false, the rows after the failing one were
            // not written.
            return Importado;
        }
    }
}
