/*
 * Builds, for each group of per-branch settings, a text script that copies the rows read from one
 * source into another. Each method asks its Local helper for the last-import marker and passes
 * that marker to the other helper's LeerModoProtegido to get a DataTable. It then checks the table
 * with ClassAb.DatatableWhithRows. When the check fails the method returns an empty string.
 * Otherwise every row is converted column by column and adds two pieces of text: first a delete
 * piece built from the branch id, then an insert piece built from all the values. No method runs
 * the text; the caller gets it back, and each call creates its helper objects afresh, so no state
 * is shared between methods.
 */
using System;
using System.Data;
using System.Text;
using System.Text.Json;
using ZalviVan;

namespace Versatil
{
    partial class claseImportar
    {
        /// <summary>
        /// Builds the corte Z settings text with a StringBuilder, so each delete and insert piece
        /// lands on its own line through AppendLine. Each row carries a block of imprimir flags,
        /// then a matching block of enviar flags in the same order, then amb_borrarventas at the
        /// end.
        /// </summary>
        private string ImportandoAmbienteCorteZBase()
        {
            StringBuilder StrQ = new StringBuilder();
            ZalviVan.claseAmbCorZ claseAmbCorZ = new ZalviVan.claseAmbCorZ();
            ZalviVan.claseAmbCorZLocal claseAmbCorZLocal = new ZalviVan.claseAmbCorZLocal();
            // The marker is read before the query and handed to LeerModoProtegido unchanged.
            // Whatever the last import recorded decides which rows come back, and this method
            // never updates the marker itself.
            var UltimaImportacion = claseAmbCorZLocal.LeerUltimaImportacion();
            var dt = claseAmbCorZ.LeerModoProtegido(UltimaImportacion);
            bool blnPasar = ClassAb.DatatableWhithRows(dt);

            // A failed check returns string.Empty rather than null, so a caller gets a usable
            // empty string whether the table was missing or had no rows.
            if (!blnPasar)
            {
                return string.Empty;
            }
            foreach (DataRow row in dt.Rows)
            {
                // Every column is read by name. A missing column makes the DataRow indexer throw
                // ArgumentException, and a DBNull value makes Convert.ToInt64 or Convert.ToInt32
                // throw InvalidCastException. Either way the method ends without returning any of
                // the text built for earlier rows.
                long amb_consecutivo = Convert.ToInt64(row["amb_consecutivo"]);
                int amb_idsucursal = Convert.ToInt32(row["amb_idsucursal"]);
                // Convert.ToInt32 accepts any IConvertible value. A bool true becomes 1, a decimal
                // 2.5 becomes 2 and 3.5 becomes 4 (midpoint goes to the even number), and a value
                // outside the Int32 range throws OverflowException.
                int amb_imprimircortez = Convert.ToInt32(row["amb_imprimircortez"]);
                int amb_imprimirhora = Convert.ToInt32(row["amb_imprimirhora"]);
                int amb_imprimirm1m2separadas = Convert.ToInt32(row["amb_imprimirm1m2separadas"]);
                int amb_imprimirresumentotal = Convert.ToInt32(row["amb_imprimirresumentotal"]);
                int amb_imprimirvendidoxarticulo = Convert.ToInt32(row["amb_imprimirvendidoxarticulo"]);
                int amb_imprimirretiros = Convert.ToInt32(row["amb_imprimirretiros"]);
                int amb_imprimirretirosbov = Convert.ToInt32(row["amb_imprimirretirosbov"]);
                int amb_imprimirentradasvssalidas = Convert.ToInt32(row["amb_imprimirentradasvssalidas"]);
                int amb_imprimirentradasvssalidasdif = Convert.ToInt32(row["amb_imprimirentradasvssalidasdif"]);
                int amb_imprimirimpuestos = Convert.ToInt32(row["amb_imprimirimpuestos"]);
                int amb_imprimirvendidoporcla2 = Convert.ToInt32(row["amb_imprimirvendidoporcla2"]);
                int amb_imprimirpagoproveedores = Convert.ToInt32(row["amb_imprimirpagoproveedores"]);
                int amb_imprimirvales = Convert.ToInt32(row["amb_imprimirvales"]);
                int amb_imprimirmatrizinventario = Convert.ToInt32(row["amb_imprimirmatrizinventario"]);
                int amb_imprimirmatrizventas = Convert.ToInt32(row["amb_imprimirmatrizventas"]);
                int amb_imprimirinventario = Convert.ToInt32(row["amb_imprimirinventario"]);
                int amb_imprimirutilidad = Convert.ToInt32(row["amb_imprimirutilidad"]);
                int amb_imprimirventasporhora = Convert.ToInt32(row["amb_imprimirventasporhora"]);
                int amb_imprimirventasm1 = Convert.ToInt32(row["amb_imprimirventasm1"]);
                int amb_imprimirventasm2 = Convert.ToInt32(row["amb_imprimirventasm2"]);
                int amb_imprimirimpfacglobal = Convert.ToInt32(row["amb_imprimirimpfacglobal"]);
                int amb_imprimirentradasmenossalidas = Convert.ToInt32(row["amb_imprimirentradasmenossalidas"]);
                int amb_imprimircla1 = Convert.ToInt32(row["amb_imprimircla1"]);
                int amb_imprimirimpcla1 = Convert.ToInt32(row["amb_imprimirimpcla1"]);
                int amb_imprimirimpcla2 = Convert.ToInt32(row["amb_imprimirimpcla2"]);
                int amb_imprimirmarcas = Convert.ToInt32(row["amb_imprimirmarcas"]);
                int amb_imprimirclientes = Convert.ToInt32(row["amb_imprimirclientes"]);
                int amb_imprimirvendedores = Convert.ToInt32(row["amb_imprimirvendedores"]);
                int amb_imprimircajeros = Convert.ToInt32(row["amb_imprimircajeros"]);
                int amb_imprimircomisiones = Convert.ToInt32(row["amb_imprimircomisiones"]);
                int amb_enviarcortez = Convert.ToInt32(row["amb_enviarcortez"]);
                int amb_enviarhora = Convert.ToInt32(row["amb_enviarhora"]);
                int amb_enviarm1m2separadas = Convert.ToInt32(row["amb_enviarm1m2separadas"]);
                int amb_enviarresumentotal = Convert.ToInt32(row["amb_enviarresumentotal"]);
                int amb_enviarvendidoxarticulo = Convert.ToInt32(row["amb_enviarvendidoxarticulo"]);
                int amb_enviarretiros = Convert.ToInt32(row["amb_enviarretiros"]);
                int amb_enviarretirosbov = Convert.ToInt32(row["amb_enviarretirosbov"]);
                int amb_enviarentradasvssalidas = Convert.ToInt32(row["amb_enviarentradasvssalidas"]);
                int amb_enviarentradasvssalidasdif = Convert.ToInt32(row["amb_enviarentradasvssalidasdif"]);
                int amb_enviarimpuestos = Convert.ToInt32(row["amb_enviarimpuestos"]);
                int amb_enviarvendidoporcla2 = Convert.ToInt32(row["amb_enviarvendidoporcla2"]);
                int amb_enviarpagoproveedores = Convert.ToInt32(row["amb_enviarpagoproveedores"]);
                int amb_enviarvales = Convert.ToInt32(row["amb_enviarvales"]);
                int amb_enviarmatrizinventario = Convert.ToInt32(row["amb_enviarmatrizinventario"]);
                int amb_enviarmatrizventas = Convert.ToInt32(row["amb_enviarmatrizventas"]);
                int amb_enviarinventario = Convert.ToInt32(row["amb_enviarinventario"]);
                int amb_enviarutilidad = Convert.ToInt32(row["amb_enviarutilidad"]);
                int amb_enviarventasporhora = Convert.ToInt32(row["amb_enviarventasporhora"]);
                int amb_enviarventasm1 = Convert.ToInt32(row["amb_enviarventasm1"]);
                int amb_enviarventasm2 = Convert.ToInt32(row["amb_enviarventasm2"]);
                int amb_enviarimpfacglobal = Convert.ToInt32(row["amb_enviarimpfacglobal"]);
                int amb_enviarentradasmenossalidas = Convert.ToInt32(row["amb_enviarentradasmenossalidas"]);
                int amb_enviarcla1 = Convert.ToInt32(row["amb_enviarcla1"]);
                int amb_enviarimpcla1 = Convert.ToInt32(row["amb_enviarimpcla1"]);
                int amb_enviarimpcla2 = Convert.ToInt32(row["amb_enviarimpcla2"]);
                int amb_enviarmarcas = Convert.ToInt32(row["amb_enviarmarcas"]);
                int amb_enviarclientes = Convert.ToInt32(row["amb_enviarclientes"]);
                int amb_enviarvendedores = Convert.ToInt32(row["amb_enviarvendedores"]);
                int amb_enviarcajeros = Convert.ToInt32(row["amb_enviarcajeros"]);
                int amb_enviarcomisiones = Convert.ToInt32(row["amb_enviarcomisiones"]);
                // amb_borrarventas has no enviar counterpart and is the only column here outside
                // the two flag blocks besides the id columns.
                int amb_borrarventas = Convert.ToInt32(row["amb_borrarventas"]);
                // The delete piece depends only on the branch id and is placed ahead of that row's
                // insert. With rows for branches 1 and 2 the text reads delete(1), insert(1),
                // delete(2), insert(2). If two rows share a branch id, the second row's delete
                // piece comes after the first row's insert.
                StrQ.AppendLine(claseAmbCorZLocal.DeleteAmbientestr(amb_idsucursal));
                // Arguments are positional and every one after amb_consecutivo is an int, so a
                // swapped pair still compiles and the values land in the wrong places. The order
                // here must match InsertAmbientestr exactly: print flags, then send flags, then
                // amb_borrarventas.
                StrQ.AppendLine(claseAmbCorZLocal.InsertAmbientestr(amb_consecutivo, amb_idsucursal, amb_imprimircortez, amb_imprimirhora, amb_imprimirm1m2separadas, amb_imprimirresumentotal, amb_imprimirvendidoxarticulo, amb_imprimirretiros, amb_imprimirretirosbov, amb_imprimirentradasvssalidas, amb_imprimirentradasvssalidasdif, amb_imprimirimpuestos, amb_imprimirvendidoporcla2, amb_imprimirpagoproveedores, amb_imprimirvales, amb_imprimirmatrizinventario, amb_imprimirmatrizventas, amb_imprimirinventario, amb_imprimirutilidad, amb_imprimirventasporhora, amb_imprimirventasm1, amb_imprimirventasm2, amb_imprimirimpfacglobal, amb_imprimirentradasmenossalidas, amb_imprimircla1, amb_imprimirimpcla1, amb_imprimirimpcla2, amb_imprimirmarcas, amb_imprimirclientes, amb_imprimirvendedores, amb_imprimircajeros, amb_imprimircomisiones, amb_enviarcortez, amb_enviarhora, amb_enviarm1m2separadas, amb_enviarresumentotal, amb_enviarvendidoxarticulo, amb_enviarretiros, amb_enviarretirosbov, amb_enviarentradasvssalidas, amb_enviarentradasvssalidasdif, amb_enviarimpuestos, amb_enviarvendidoporcla2, amb_enviarpagoproveedores, amb_enviarvales, amb_enviarmatrizinventario, amb_enviarmatrizventas, amb_enviarinventario, amb_enviarutilidad, amb_enviarventasporhora, amb_enviarventasm1, amb_enviarventasm2, amb_enviarimpfacglobal, amb_enviarentradasmenossalidas, amb_enviarcla1, amb_enviarimpcla1, amb_enviarimpcla2, amb_enviarmarcas, amb_enviarclientes, amb_enviarvendedores, amb_enviarcajeros, amb_enviarcomisiones, amb_borrarventas));
            }
            // Because every piece went through AppendLine, the returned text ends with
            // Environment.NewLine when at least one row was processed.
            return StrQ.ToString();

        }
        /// <summary>
        /// Builds the corte X settings text in the same way as the corte Z builder, one line per
        /// piece. Besides the imprimir and enviar blocks, each row carries amb_idformapagoarqueo,
        /// amb_sumarfondoaventa and a conteo flag in each block. There is no amb_borrarventas
        /// column.
        /// </summary>
        private string ImportandoAmbienteCorteXBase()
        {
            StringBuilder StrQ = new StringBuilder();
            ZalviVan.claseAmbCorX claseAmbCorX = new ZalviVan.claseAmbCorX();
            ZalviVan.claseAmbCorXLocal claseAmbCorXLocal = new ZalviVan.claseAmbCorXLocal();
            // The marker comes through claseAmbCorXLocal, not through the corte Z helper, so this
            // query is driven by whatever that object returns.
            var UltimaImportacion = claseAmbCorXLocal.LeerUltimaImportacion();
            var dt = claseAmbCorX.LeerModoProtegido(UltimaImportacion);
            bool blnPasar = ClassAb.DatatableWhithRows(dt);

            // On a failed check the method returns before the loop, giving an empty string.
            if (!blnPasar)
            {
                return string.Empty;
            }
            foreach (DataRow row in dt.Rows)
            {
                long amb_consecutivo = Convert.ToInt64(row["amb_consecutivo"]);
                int amb_idsucursal = Convert.ToInt32(row["amb_idsucursal"]);
                // These two values are read before the print flags and passed third and fourth to
                // the insert builder, right after the branch id.
                int amb_idformapagoarqueo = Convert.ToInt32(row["amb_idformapagoarqueo"]);
                int amb_sumarfondoaventa = Convert.ToInt32(row["amb_sumarfondoaventa"]);
                int amb_imprimircortex = Convert.ToInt32(row["amb_imprimircortex"]);
                int amb_imprimirhora = Convert.ToInt32(row["amb_imprimirhora"]);
                int amb_imprimirm1m2separadas = Convert.ToInt32(row["amb_imprimirm1m2separadas"]);
                int amb_imprimirresumentotal = Convert.ToInt32(row["amb_imprimirresumentotal"]);
                int amb_imprimirvendidoxarticulo = Convert.ToInt32(row["amb_imprimirvendidoxarticulo"]);
                // The conteo flag sits between vendidoxarticulo and retiros in both the print and
                // the send blocks, and in the same spot in the insert argument list.
                int amb_imprimirconteo = Convert.ToInt32(row["amb_imprimirconteo"]);
                int amb_imprimirretiros = Convert.ToInt32(row["amb_imprimirretiros"]);
                int amb_imprimirretirosbov = Convert.ToInt32(row["amb_imprimirretirosbov"]);
                int amb_imprimirentradasvssalidas = Convert.ToInt32(row["amb_imprimirentradasvssalidas"]);
                int amb_imprimirentradasvssalidasdif = Convert.ToInt32(row["amb_imprimirentradasvssalidasdif"]);
                int amb_imprimirimpuestos = Convert.ToInt32(row["amb_imprimirimpuestos"]);
                int amb_imprimirvendidoporcla2 = Convert.ToInt32(row["amb_imprimirvendidoporcla2"]);
                int amb_imprimirpagoproveedores = Convert.ToInt32(row["amb_imprimirpagoproveedores"]);
                int amb_imprimirvales = Convert.ToInt32(row["amb_imprimirvales"]);
                int amb_imprimirmatrizinventario = Convert.ToInt32(row["amb_imprimirmatrizinventario"]);
                int amb_imprimirmatrizventas = Convert.ToInt32(row["amb_imprimirmatrizventas"]);
                int amb_imprimirinventario = Convert.ToInt32(row["amb_imprimirinventario"]);
                int amb_imprimirutilidad = Convert.ToInt32(row["amb_imprimirutilidad"]);
                int amb_imprimirventasporhora = Convert.ToInt32(row["amb_imprimirventasporhora"]);
                int amb_imprimirventasm1 = Convert.ToInt32(row["amb_imprimirventasm1"]);
                int amb_imprimirventasm2 = Convert.ToInt32(row["amb_imprimirventasm2"]);
                int amb_imprimirimpfacglobal = Convert.ToInt32(row["amb_imprimirimpfacglobal"]);
                int amb_imprimirentradasmenossalidas = Convert.ToInt32(row["amb_imprimirentradasmenossalidas"]);
                int amb_imprimircla1 = Convert.ToInt32(row["amb_imprimircla1"]);
                int amb_imprimirimpcla1 = Convert.ToInt32(row["amb_imprimirimpcla1"]);
                int amb_imprimirimpcla2 = Convert.ToInt32(row["amb_imprimirimpcla2"]);
                int amb_imprimirmarcas = Convert.ToInt32(row["amb_imprimirmarcas"]);
                int amb_imprimirclientes = Convert.ToInt32(row["amb_imprimirclientes"]);
                int amb_imprimirvendedores = Convert.ToInt32(row["amb_imprimirvendedores"]);
                int amb_imprimircajeros = Convert.ToInt32(row["amb_imprimircajeros"]);
                int amb_imprimircomisiones = Convert.ToInt32(row["amb_imprimircomisiones"]);
                // The send block starts here and repeats the print block's order, with
                // enviarcortex in place of imprimircortex.
                int amb_enviarcortex = Convert.ToInt32(row["amb_enviarcortex"]);
                int amb_enviarhora = Convert.ToInt32(row["amb_enviarhora"]);
                int amb_enviarm1m2separadas = Convert.ToInt32(row["amb_enviarm1m2separadas"]);
                int amb_enviarresumentotal = Convert.ToInt32(row["amb_enviarresumentotal"]);
                int amb_enviarvendidoxarticulo = Convert.ToInt32(row["amb_enviarvendidoxarticulo"]);
                int amb_enviarconteo = Convert.ToInt32(row["amb_enviarconteo"]);
                int amb_enviarretiros = Convert.ToInt32(row["amb_enviarretiros"]);
                int amb_enviarretirosbov = Convert.ToInt32(row["amb_enviarretirosbov"]);
                int amb_enviarentradasvssalidas = Convert.ToInt32(row["amb_enviarentradasvssalidas"]);
                int amb_enviarentradasvssalidasdif = Convert.ToInt32(row["amb_enviarentradasvssalidasdif"]);
                int amb_enviarimpuestos = Convert.ToInt32(row["amb_enviarimpuestos"]);
                int amb_enviarvendidoporcla2 = Convert.ToInt32(row["amb_enviarvendidoporcla2"]);
                int amb_enviarpagoproveedores = Convert.ToInt32(row["amb_enviarpagoproveedores"]);
                int amb_enviarvales = Convert.ToInt32(row["amb_enviarvales"]);
                int amb_enviarmatrizinventario = Convert.ToInt32(row["amb_enviarmatrizinventario"]);
                int amb_enviarmatrizventas = Convert.ToInt32(row["amb_enviarmatrizventas"]);
                int amb_enviarinventario = Convert.ToInt32(row["amb_enviarinventario"]);
                int amb_enviarutilidad = Convert.ToInt32(row["amb_enviarutilidad"]);
                int amb_enviarventasporhora = Convert.ToInt32(row["amb_enviarventasporhora"]);
                int amb_enviarventasm1 = Convert.ToInt32(row["amb_enviarventasm1"]);
                int amb_enviarventasm2 = Convert.ToInt32(row["amb_enviarventasm2"]);
                int amb_enviarimpfacglobal = Convert.ToInt32(row["amb_enviarimpfacglobal"]);
                int amb_enviarentradasmenossalidas = Convert.ToInt32(row["amb_enviarentradasmenossalidas"]);
                int amb_enviarcla1 = Convert.ToInt32(row["amb_enviarcla1"]);
                int amb_enviarimpcla1 = Convert.ToInt32(row["amb_enviarimpcla1"]);
                int amb_enviarimpcla2 = Convert.ToInt32(row["amb_enviarimpcla2"]);
                int amb_enviarmarcas = Convert.ToInt32(row["amb_enviarmarcas"]);
                int amb_enviarclientes = Convert.ToInt32(row["amb_enviarclientes"]);
                int amb_enviarvendedores = Convert.ToInt32(row["amb_enviarvendedores"]);
                int amb_enviarcajeros = Convert.ToInt32(row["amb_enviarcajeros"]);
                int amb_enviarcomisiones = Convert.ToInt32(row["amb_enviarcomisiones"]);
                // As in the corte Z builder, the branch's delete piece is appended on its own line
                // before the insert piece for the same row.
                StrQ.AppendLine(claseAmbCorXLocal.DeleteAmbientestr(amb_idsucursal));
                // The arguments mirror the read order above: ids, the two arqueo values, the print
                // block, then the send block, with conteo inside each block. Any new column must
                // be added at the matching position here and in InsertAmbientestr.
                StrQ.AppendLine(claseAmbCorXLocal.InsertAmbientestr(amb_consecutivo, amb_idsucursal, amb_idformapagoarqueo, amb_sumarfondoaventa, amb_imprimircortex, amb_imprimirhora, amb_imprimirm1m2separadas, amb_imprimirresumentotal, amb_imprimirvendidoxarticulo, amb_imprimirconteo, amb_imprimirretiros, amb_imprimirretirosbov, amb_imprimirentradasvssalidas, amb_imprimirentradasvssalidasdif, amb_imprimirimpuestos, amb_imprimirvendidoporcla2, amb_imprimirpagoproveedores, amb_imprimirvales, amb_imprimirmatrizinventario, amb_imprimirmatrizventas, amb_imprimirinventario, amb_imprimirutilidad, amb_imprimirventasporhora, amb_imprimirventasm1, amb_imprimirventasm2, amb_imprimirimpfacglobal, amb_imprimirentradasmenossalidas, amb_imprimircla1, amb_imprimirimpcla1, amb_imprimirimpcla2, amb_imprimirmarcas, amb_imprimirclientes, amb_imprimirvendedores, amb_imprimircajeros, amb_imprimircomisiones, amb_enviarcortex, amb_enviarhora, amb_enviarm1m2separadas, amb_enviarresumentotal, amb_enviarvendidoxarticulo, amb_enviarconteo, amb_enviarretiros, amb_enviarretirosbov, amb_enviarentradasvssalidas, amb_enviarentradasvssalidasdif, amb_enviarimpuestos, amb_enviarvendidoporcla2, amb_enviarpagoproveedores, amb_enviarvales, amb_enviarmatrizinventario, amb_enviarmatrizventas, amb_enviarinventario, amb_enviarutilidad, amb_enviarventasporhora, amb_enviarventasm1, amb_enviarventasm2, amb_enviarimpfacglobal, amb_enviarentradasmenossalidas, amb_enviarcla1, amb_enviarimpcla1, amb_enviarimpcla2, amb_enviarmarcas, amb_enviarclientes, amb_enviarvendedores, amb_enviarcajeros, amb_enviarcomisiones));
            }
            // The result is either empty or a sequence of newline-terminated pieces, two per row.
            return StrQ.ToString();

        }
        /// <summary>
        /// Builds the article settings text by concatenating strings instead of using a
        /// StringBuilder. The pieces from DeleteAmbiente and InsertAmbiente are joined with no
        /// separator added here, so the result is exactly those builders' output back to back.
        /// Unlike the other methods, it calls the builder members without the str suffix.
        /// </summary>
        private string ImportandoAmbienteArticulosBase()
        {
            string Query = string.Empty;
            ZalviVan.claseAmbArt claseAmbArt = new ZalviVan.claseAmbArt();
            ZalviVan.claseAmbArtLocal claseAmbArtLocal = new ZalviVan.claseAmbArtLocal();
            // The marker is fetched through claseAmbArtLocal and handed to claseAmbArt to select
            // the rows.
            var UltimaImportacion = claseAmbArtLocal.LeerUltimaImportacion();
            var dt = claseAmbArt.LeerModoProtegido(UltimaImportacion);
            bool blnPasar = ClassAb.DatatableWhithRows(dt);

            // The loop runs only when the check passes. Otherwise Query keeps its initial
            // string.Empty, and that is what is returned.
            if (blnPasar)
            {
                foreach (DataRow row in dt.Rows)
                {
                    long amb_consecutivo = Convert.ToInt64(row["amb_consecutivo"]);
                    int amb_idsucursal = Convert.ToInt32(row["amb_idsucursal"]);
                    int amb_inventariofaltante = Convert.ToInt32(row["amb_inventariofaltante"]);
                    int amb_inventariobinario = Convert.ToInt32(row["amb_inventariobinario"]);
                    int amb_inventariocomprasnofacturadas = Convert.ToInt32(row["amb_inventariocomprasnofacturadas"]);
                    int amb_costomasivaigualprecio = Convert.ToInt32(row["amb_costomasivaigualprecio"]);
                    int amb_tipobusqueda = Convert.ToInt32(row["amb_tipobusqueda"]);
                    int amb_renglonesdefault = Convert.ToInt32(row["amb_renglonesdefault"]);
                    int amb_tipoprecio = Convert.ToInt32(row["amb_tipoprecio"]);
                    int amb_ocultarpaquetes = Convert.ToInt32(row["amb_ocultarpaquetes"]);
                    int amb_buscarentiemporeal = Convert.ToInt32(row["amb_buscarentiemporeal"]);
                    int amb_abrirventanaenpv = Convert.ToInt32(row["amb_abrirventanaenpv"]);
                    int amb_mostrarexistenciaautomatico = Convert.ToInt32(row["amb_mostrarexistenciaautomatico"]);
                    int amb_mostrarinfoenpie = Convert.ToInt32(row["amb_mostrarinfoenpie"]);
                    int amb_venderarticulosenm2 = Convert.ToInt32(row["amb_venderarticulosenm2"]);
                    // This column is read with Convert.ToDecimal, so fractional quantities
                    // survive. For example, 0.5 stays 0.5, whereas Convert.ToInt32 would have
                    // turned it into 0.
                    decimal amb_cantidadminimaporrenglon = Convert.ToDecimal(row["amb_cantidadminimaporrenglon"]);
                    int amb_traspasosalidacontenido1 = Convert.ToInt32(row["amb_traspasosalidacontenido1"]);
                    int amb_inventariocontenido1 = Convert.ToInt32(row["amb_inventariocontenido1"]);
                    int amb_mostrarcodigos = Convert.ToInt32(row["amb_mostrarcodigos"]);
                    int amb_mostrartouch = Convert.ToInt32(row["amb_mostrartouch"]);
                    int amb_mostrarimagenes = Convert.ToInt32(row["amb_mostrarimagenes"]);
                    int amb_mostrarretenciones = Convert.ToInt32(row["amb_mostrarretenciones"]);
                    int amb_mostrarcartaporte = Convert.ToInt32(row["amb_mostrarcartaporte"]);
                    int amb_mostraradendas = Convert.ToInt32(row["amb_mostraradendas"]); 
                    int amb_mostrarcomisiones = Convert.ToInt32(row["amb_mostrarcomisiones"]);
                    int amb_mostrarfactores = Convert.ToInt32(row["amb_mostrarfactores"]);
                    int amb_mostrardiversos = Convert.ToInt32(row["amb_mostrardiversos"]);
                    // These values also go through Convert.ToInt32, so they are subject to the
                    // same rounding, DBNull and overflow rules as the flags above.
                    int amb_intervaloverificadorprecios = Convert.ToInt32(row["amb_intervaloverificadorprecios"]);
                    int amb_tallasusarclavesencodigos = Convert.ToInt32(row["amb_tallasusarclavesencodigos"]);
                    int amb_idarticulocomun = Convert.ToInt32(row["amb_idarticulocomun"]);
                    int amb_mostrarinfolateral = Convert.ToInt32(row["amb_mostrarinfolateral"]);

                    // ToString on a DBNull value gives an empty string instead of throwing. A null
                    // amb_infolateral therefore imports as empty text, while a null in any of the
                    // numeric columns above stops the method.
                    string amb_infolateral = row["amb_infolateral"].ToString();

                    // For branches 3 and 5 the result is DeleteAmbiente(3), InsertAmbiente(3,
                    // ...), DeleteAmbiente(5), InsertAmbiente(5, ...) joined directly with no line
                    // breaks in between.
                    Query += claseAmbArtLocal.DeleteAmbiente(amb_idsucursal);
                    // The decimal amount goes between amb_venderarticulosenm2 and
                    // amb_traspasosalidacontenido1, and the string amb_infolateral comes last. All
                    // other arguments after amb_consecutivo are Int32 and follow the read order.
                    Query += claseAmbArtLocal.InsertAmbiente(amb_consecutivo, amb_idsucursal, amb_inventariofaltante, amb_inventariobinario, amb_inventariocomprasnofacturadas, amb_costomasivaigualprecio, amb_tipobusqueda, amb_renglonesdefault, amb_tipoprecio, amb_ocultarpaquetes, amb_buscarentiemporeal, amb_abrirventanaenpv, amb_mostrarexistenciaautomatico, amb_mostrarinfoenpie, amb_venderarticulosenm2, amb_cantidadminimaporrenglon, amb_traspasosalidacontenido1, amb_inventariocontenido1, amb_mostrarcodigos, amb_mostrartouch, amb_mostrarimagenes, amb_mostrarretenciones, amb_mostrarcartaporte, amb_mostraradendas, amb_mostrarcomisiones, amb_mostrarfactores, amb_mostrardiversos, amb_intervaloverificadorprecios, amb_tallasusarclavesencodigos, amb_idarticulocomun, amb_mostrarinfolateral, amb_infolateral);

                }
            }

            // The returned text is empty when the check failed, and otherwise holds two pieces per
            // row.
            return Query;
        }
        /// <summary>
        /// Builds the pedprov settings text from four columns per row: the consecutive number, the
        /// branch id, an observations string and a status. It follows the same delete-then-insert
        /// order, joined with +=.
        /// </summary>
        private string ImportandoAmbientePedProveedorBase()
        {
            string Query = string.Empty;
            ZalviVan.claseAmbPedProvLocal claseAmbPedProvLocal = new ZalviVan.claseAmbPedProvLocal();
            ZalviVan.claseAmbPedProv claseAmbPedProv = new ZalviVan.claseAmbPedProv();
            // The marker is read from the Local object and passed on to the other one to fetch
            // rows.
            var UltimaImportacion = claseAmbPedProvLocal.LeerUltimaImportacion();
            var dt = claseAmbPedProv.LeerModoProtegido(UltimaImportacion);
            bool blnPasar = ClassAb.DatatableWhithRows(dt);

            if (blnPasar)
            {
                foreach (DataRow row in dt.Rows)
                {
                    long amb_consecutivo = Convert.ToInt64(row["amb_consecutivo"]);
                    int amb_idsucursal = Convert.ToInt32(row["amb_idsucursal"]);
                    // A DBNull observations value becomes an empty string through ToString.
                    // amb_status has no such allowance and throws on DBNull.
                    string amb_observaciones = row["amb_observaciones"].ToString();
                    int amb_status = Convert.ToInt32(row["amb_status"]);

                    // No separator is added between pieces, unlike the AppendLine-based corte and
                    // facturas builders.
                    Query += claseAmbPedProvLocal.DeleteAmbientestr(amb_idsucursal);
                    Query += claseAmbPedProvLocal.InsertAmbientestr(amb_consecutivo, amb_idsucursal, amb_observaciones, amb_status);

                }
            }

            // The result is empty when the check fails; otherwise it holds one delete and one
            // insert piece per row.
            return Query;
        }
        /// <summary>
        /// Builds the almacen settings text. Note the variable names: claseAmbAlmacen holds the
        /// Local helper and claseAmb holds the source helper. As a result, the marker, the delete
        /// piece and the insert piece all go through claseAmbAlmacen, and only LeerModoProtegido
        /// uses claseAmb.
        /// </summary>
        private string ImportandoAmbienteAlmacenBase()
        {
            string Query = string.Empty;
            var claseAmbAlmacen = new ZalviVan.claseAmbAlmacenLocal();
            var claseAmb = new ZalviVan.claseAmbAlmacen();
            // The marker comes from the Local helper, even though the variable name lacks the
            // Local suffix.
            var UltimaImportacion = claseAmbAlmacen.LeerUltimaImportacion();
            var dt = claseAmb.LeerModoProtegido(UltimaImportacion);
            bool blnPasar = ClassAb.DatatableWhithRows(dt);

            if (blnPasar)
            {
                foreach (DataRow row in dt.Rows)
                {
                    long amb_consecutivo = Convert.ToInt64(row["amb_consecutivo"]);
                    int amb_idsucursal = Convert.ToInt32(row["amb_idsucursal"]);
                    // The three flags are converted with Convert.ToInt32, so a bool column gives 0
                    // or 1 and a DBNull throws.
                    int amb_pivalidarexistenciaendestino = Convert.ToInt32(row["amb_pivalidarexistenciaendestino"]);
                    int amb_tepreguntarinventariar = Convert.ToInt32(row["amb_tepreguntarinventariar"]);
                    int amb_tspreguntarinventariar = Convert.ToInt32(row["amb_tspreguntarinventariar"]);

                    // Delete and insert pieces are built by the Local helper and appended to Query
                    // with no separator, branch by branch.
                    Query += claseAmbAlmacen.DeleteAmbientestr(amb_idsucursal);
                    Query += claseAmbAlmacen.InsertAmbientestr(amb_consecutivo, amb_idsucursal, amb_pivalidarexistenciaendestino, amb_tepreguntarinventariar, amb_tspreguntarinventariar);

                }
            }

            // The caller gets an empty string when no rows passed the check.
            return Query;
        }
        /// <summary>
        /// Builds the cotizaciones settings text. Five columns, including amb_numerodecimales, are
        /// kept as strings, so whatever the source holds is passed on without any numeric check
        /// here.
        /// </summary>
        private string ImportandoAmbienteCotizacionesBase()
        {
            string Query = string.Empty;
            var claseAmbCot = new ZalviVan.claseAmbCot();
            var claseAmbCotLocal = new ZalviVan.claseAmbCotLocal();
            // The marker is read through claseAmbCotLocal and used by claseAmbCot to choose the
            // rows.
            var UltimaImportacion = claseAmbCotLocal.LeerUltimaImportacion();
            var dt = claseAmbCot.LeerModoProtegido(UltimaImportacion);
            bool blnPasar = ClassAb.DatatableWhithRows(dt);

            if (blnPasar)
            {
                foreach (DataRow row in dt.Rows)
                {
                    long amb_consecutivo = Convert.ToInt64(row["amb_consecutivo"]);
                    int amb_idsucursal = Convert.ToInt32(row["amb_idsucursal"]);
                    // These ToString reads never throw on DBNull; they yield an empty string. A
                    // number stored in one of these columns arrives as its text, for example 2 as
                    // "2".
                    string amb_tiporeporte = row["amb_tiporeporte"].ToString();
                    string amb_leyendagarantia = row["amb_leyendagarantia"].ToString();
                    string amb_leyendasiniva = row["amb_leyendasiniva"].ToString();
                    string amb_numerodecimales = row["amb_numerodecimales"].ToString();
                    string amb_observaciones = row["amb_observaciones"].ToString();
                    // Unlike the string columns above, these four Int32 reads throw
                    // InvalidCastException on DBNull.
                    int amb_coniva = Convert.ToInt32(row["amb_coniva"]);
                    int amb_desglosarimpuesto = Convert.ToInt32(row["amb_desglosarimpuesto"]);
                    int amb_guardaren = Convert.ToInt32(row["amb_guardaren"]);
                    int amb_status = Convert.ToInt32(row["amb_status"]);

                    Query += claseAmbCotLocal.DeleteAmbientestr(amb_idsucursal);
                    // The argument order is not the read order. amb_coniva and
                    // amb_desglosarimpuesto come right after amb_leyendagarantia and before
                    // amb_leyendasiniva, and amb_guardaren follows amb_observaciones. Keep this
                    // order aligned with InsertAmbientestr when changing either side.
                    Query += claseAmbCotLocal.InsertAmbientestr(amb_consecutivo, amb_idsucursal, amb_tiporeporte, amb_leyendagarantia, amb_coniva, amb_desglosarimpuesto, amb_leyendasiniva, amb_numerodecimales, amb_observaciones, amb_guardaren, amb_status);

                }
            }

            // The result is empty or the back-to-back delete and insert pieces of every row.
            return Query;
        }
        /// <summary>
        /// Builds the facturas settings text with a StringBuilder. Like the corte builders, it
        /// returns early on a failed check, and the StringBuilder is only created once the table is
        /// known to pass.
        /// </summary>
        private string ImportandoAmbienteFacturasBase()
        {
            //Leemos base principal
            var claseAmbFac = new ZalviVan.claseAmbFac();
            var claseAmbFacLocal = new ZalviVan.claseAmbFacLocal();
            var UltimaImportacion = claseAmbFacLocal.LeerUltimaImportacion();
            var dt = claseAmbFac.LeerModoProtegido(UltimaImportacion);
            bool blnPasar = ClassAb.DatatableWhithRows(dt);

            // The early return gives string.Empty and skips building the StringBuilder altogether.
            if (!blnPasar)
            {
                return string.Empty;
            }
            StringBuilder StrQ = new StringBuilder();
            foreach (DataRow row in dt.Rows)
            {
                long amb_consecutivo = Convert.ToInt64(row["amb_consecutivo"]);
                int amb_idsucursal = Convert.ToInt32(row["amb_idsucursal"]);
                string amb_tiporeporte = row["amb_tiporeporte"].ToString();
                // amb_tipoimpresion and amb_cargaracredito are read as strings while the flags
                // around them are Int32. A DBNull in these two imports as empty text, but a DBNull
                // in a flag stops the method.
                string amb_tipoimpresion = row["amb_tipoimpresion"].ToString();
                string amb_cargaracredito = row["amb_cargaracredito"].ToString();
                int amb_mostrargarantia = Convert.ToInt32(row["amb_mostrargarantia"]);
                int amb_imprimirpagare = Convert.ToInt32(row["amb_imprimirpagare"]);
                // amb_numerodecimales is a string here too, as in the cotizaciones builder, and is
                // passed on as text.
                string amb_numerodecimales = row["amb_numerodecimales"].ToString();
                int amb_autocopiacorreo = Convert.ToInt32(row["amb_autocopiacorreo"]);
                int amb_mostrarvehiculotaller = Convert.ToInt32(row["amb_mostrarvehiculotaller"]);
                int amb_mostraradenda = Convert.ToInt32(row["amb_mostraradenda"]);
                string amb_observaciones = row["amb_observaciones"].ToString();
                int amb_notacreditopordevoluciones = Convert.ToInt32(row["amb_notacreditopordevoluciones"]);
                int amb_mostrarcancelacionesencorte = Convert.ToInt32(row["amb_mostrarcancelacionesencorte"]);
                int amb_enviarpdfresumen = Convert.ToInt32(row["amb_enviarpdfresumen"]);
                int amb_enviarpdfdetalle = Convert.ToInt32(row["amb_enviarpdfdetalle"]);
                int amb_mostrarcartaporte = Convert.ToInt32(row["amb_mostrarcartaporte"]);
                int amb_mostrarcomercioexterior = Convert.ToInt32(row["amb_mostrarcomercioexterior"]);
                // Convert.ToString on DBNull returns an empty string, just like the ToString reads
                // above. amb_fgimpuestos is passed as the last argument to the insert builder.
                var amb_fgimpuestos= Convert.ToString(row["amb_fgimpuestos"]);
                // Each row adds its delete line for the branch, then its insert line, so the text
                // runs delete, insert for each row in table order.
                StrQ.AppendLine(claseAmbFacLocal.DeleteAmbientestr(amb_idsucursal));
                // The arguments follow the read order exactly, from amb_consecutivo through
                // amb_fgimpuestos.
                StrQ.AppendLine(claseAmbFacLocal.InsertAmbientestr(amb_consecutivo, amb_idsucursal, amb_tiporeporte, amb_tipoimpresion, amb_cargaracredito, amb_mostrargarantia, amb_imprimirpagare, amb_numerodecimales, amb_autocopiacorreo, amb_mostrarvehiculotaller, amb_mostraradenda, amb_observaciones, amb_notacreditopordevoluciones, amb_mostrarcancelacionesencorte, amb_enviarpdfresumen, amb_enviarpdfdetalle, amb_mostrarcartaporte, amb_mostrarcomercioexterior,amb_fgimpuestos));

            }
            // The returned text ends with a line break whenever at least one row was processed.
            return StrQ.ToString();
        }
        /// <summary>
        /// Builds the pedimentos settings text from the branch id, amb_anioinicial and amb_status
        /// of each row, joined with +=.
        /// </summary>
        private string ImportandoAmbientePedimentosBase()
        {
            string Query = string.Empty;
            ZalviVan.claseAmbPedim claseAmbPedim = new ZalviVan.claseAmbPedim();
            ZalviVan.claseAmbPedimLocal claseAmbPedimLocal = new ZalviVan.claseAmbPedimLocal();
            // The marker from claseAmbPedimLocal selects which rows claseAmbPedim returns.
            var UltimaImportacion = claseAmbPedimLocal.LeerUltimaImportacion();
            var dt = claseAmbPedim.LeerModoProtegido(UltimaImportacion);
            bool blnPasar = ClassAb.DatatableWhithRows(dt);

            if (blnPasar)
            {
                foreach (DataRow row in dt.Rows)
                {
                    long amb_consecutivo = Convert.ToInt64(row["amb_consecutivo"]);
                    int amb_idsucursal = Convert.ToInt32(row["amb_idsucursal"]);
                    // amb_anioinicial must convert to Int32; nothing here checks its range beyond
                    // what Convert.ToInt32 enforces, and DBNull throws.
                    int amb_anioinicial = Convert.ToInt32(row["amb_anioinicial"]);
                    int amb_status = Convert.ToInt32(row["amb_status"]);

                    // The delete piece for the branch goes ahead of the insert piece, with no
                    // separator added.
                    Query += claseAmbPedimLocal.DeleteAmbientestr(amb_idsucursal);
                    Query += claseAmbPedimLocal.InsertAmbientestr(amb_consecutivo, amb_idsucursal, amb_anioinicial, amb_status);

                }
            }

            // The result is empty when the check fails.
            return Query;
        }
        /// <summary>
        /// Builds the usuarios settings text from two label strings and a status per branch, using
        /// the same delete-then-insert order.
        /// </summary>
        private string ImportandoAmbienteUsuariosBase()
        {
            string Query = string.Empty;
            ZalviVan.claseAmbUsu claseAmbUsu = new ZalviVan.claseAmbUsu();
            ZalviVan.claseAmbUsuLocal claseAmbUsuLocal = new ZalviVan.claseAmbUsuLocal();
            // The marker is read through claseAmbUsuLocal before claseAmbUsu is queried.
            var UltimaImportacion = claseAmbUsuLocal.LeerUltimaImportacion();
            var dt = claseAmbUsu.LeerModoProtegido(UltimaImportacion);
            bool blnPasar = ClassAb.DatatableWhithRows(dt);

            if (blnPasar)
            {
                foreach (DataRow row in dt.Rows)
                {
                    long amb_consecutivo = Convert.ToInt64(row["amb_consecutivo"]);
                    int amb_idsucursal = Convert.ToInt32(row["amb_idsucursal"]);
                    // The label texts go through ToString, so a DBNull label becomes an empty
                    // string rather than an error.
                    string amb_labelnombre = row["amb_labelnombre"].ToString();
                    string amb_labelresponsable = row["amb_labelresponsable"].ToString();
                    int amb_status = Convert.ToInt32(row["amb_status"]);

                    // For each row, the branch's delete piece is followed directly by its insert
                    // piece in Query.
                    Query += claseAmbUsuLocal.DeleteAmbientestr(amb_idsucursal);
                    Query += claseAmbUsuLocal.InsertAmbientestr(amb_consecutivo, amb_idsucursal, amb_labelnombre, amb_labelresponsable, amb_status);

                }
            }

            // Returns the joined pieces, or an empty string when the check failed.
            return Query;
        }
        /// <summary>
        /// Builds the clientes settings text. Four text columns (amb_estado, amb_municipio,
        /// amb_localidad, amb_pais) are passed as strings, and two flags are passed as Int32.
        /// </summary>
        private string ImportandoAmbienteClientesBase()
        {
            string Query = string.Empty;
            ZalviVan.claseAmbCtes claseAmbCtes = new ZalviVan.claseAmbCtes();
            ZalviVan.claseAmbCtesLocal claseAmbCtesLocal = new ZalviVan.claseAmbCtesLocal();
            // The marker from claseAmbCtesLocal decides which rows claseAmbCtes returns.
            var UltimaImportacion = claseAmbCtesLocal.LeerUltimaImportacion();
            var dt = claseAmbCtes.LeerModoProtegido(UltimaImportacion);
            bool blnPasar = ClassAb.DatatableWhithRows(dt);

            if (blnPasar)
            {
                foreach (DataRow row in dt.Rows)
                {
                    long amb_consecutivo = Convert.ToInt64(row["amb_consecutivo"]);
                    int amb_idsucursal = Convert.ToInt32(row["amb_idsucursal"]);
                    // These four ToString reads turn DBNull into empty strings, so missing
                    // location texts do not stop the import.
                    string amb_estado = row["amb_estado"].ToString();
                    string amb_municipio = row["amb_municipio"].ToString();
                    string amb_localidad = row["amb_localidad"].ToString();
                    string amb_pais = row["amb_pais"].ToString();
                    // Both flags throw on DBNull and, if stored as decimals, are rounded to the
                    // nearest even integer by Convert.ToInt32.
                    int amb_buscarentiemporeal = Convert.ToInt32(row["amb_buscarentiemporeal"]);
                    int amb_numeroclientemanual = Convert.ToInt32(row["amb_numeroclientemanual"]);

                    Query += claseAmbCtesLocal.DeleteAmbientestr(amb_idsucursal);
                    // The arguments follow the read order exactly: the four texts after the branch
                    // id, then amb_buscarentiemporeal and amb_numeroclientemanual.
                    Query += claseAmbCtesLocal.InsertAmbientestr(amb_consecutivo, amb_idsucursal, amb_estado, amb_municipio, amb_localidad, amb_pais, amb_buscarentiemporeal, amb_numeroclientemanual);

                }
            }

            // The result is empty or two pieces per row.
            return Query;
        }
        /// <summary>
        /// Builds the restaurant settings text: four article ids and six flags per branch, all
        /// converted to Int32.
        /// </summary>
        private string ImportandoAmbienteRestaurantBase()
        {
            string Query = string.Empty;
            ZalviVan.claseAmbRest claseAmbRest = new ZalviVan.claseAmbRest();
            ZalviVan.claseAmbRestLocal claseAmbRestLocal = new ZalviVan.claseAmbRestLocal();
            // The marker comes from claseAmbRestLocal and filters the rows read by claseAmbRest.
            var UltimaImportacion = claseAmbRestLocal.LeerUltimaImportacion();
            var dt = claseAmbRest.LeerModoProtegido(UltimaImportacion);
            bool blnPasar = ClassAb.DatatableWhithRows(dt);

            if (blnPasar)
            {
                foreach (DataRow row in dt.Rows)
                {
                    long amb_consecutivo = Convert.ToInt64(row["amb_consecutivo"]);
                    int amb_idsucursal = Convert.ToInt32(row["amb_idsucursal"]);
                    // The article ids are passed through as numbers; nothing in this method checks
                    // that they match an existing article.
                    int amb_idarticuloservicio = Convert.ToInt32(row["amb_idarticuloservicio"]);
                    int amb_idarticuloenvios = Convert.ToInt32(row["amb_idarticuloenvios"]);
                    int amb_idarticulocargos = Convert.ToInt32(row["amb_idarticulocargos"]);
                    int amb_idarticuloconsumo = Convert.ToInt32(row["amb_idarticuloconsumo"]);
                    int amb_comanderocantar = Convert.ToInt32(row["amb_comanderocantar"]);
                    int amb_comanderomostrarprecio = Convert.ToInt32(row["amb_comanderomostrarprecio"]);
                    int amb_comanderomostrartotalm1 = Convert.ToInt32(row["amb_comanderomostrartotalm1"]);
                    int amb_comanderomostrartotalm2 = Convert.ToInt32(row["amb_comanderomostrartotalm2"]);
                    int amb_mostrarinfoprecuentaenrecibo = Convert.ToInt32(row["amb_mostrarinfoprecuentaenrecibo"]);
                    int amb_servercantar = Convert.ToInt32(row["amb_servercantar"]);

                    // As elsewhere, each row adds its branch's delete piece, then its insert
                    // piece, directly to Query.
                    Query += claseAmbRestLocal.DeleteAmbientestr(amb_idsucursal);
                    Query += claseAmbRestLocal.InsertAmbientestr(amb_consecutivo, amb_idsucursal, amb_idarticuloservicio, amb_idarticuloenvios, amb_idarticulocargos, amb_idarticuloconsumo, amb_comanderocantar, amb_comanderomostrarprecio, amb_comanderomostrartotalm1, amb_comanderomostrartotalm2, amb_mostrarinfoprecuentaenrecibo, amb_servercantar);

                }
            }

            // The caller gets an empty string when the check fails.
            return Query;
        }
        /// <summary>
        /// Builds the compras settings text. Like the corte and facturas builders, it returns early
        /// when the check fails, but it accumulates with += instead of a StringBuilder.
        /// </summary>
        private string ImportandoAmbienteComprasBase()
        {
            string Query = string.Empty;
            //Leemos base principal
            ZalviVan.claseAmbCompras claseAmbCompras = new ZalviVan.claseAmbCompras();
            ZalviVan.claseAmbComprasLocal claseAmbComprasLocal = new ZalviVan.claseAmbComprasLocal();
            // The marker comes from claseAmbComprasLocal and is passed unchanged to
            // claseAmbCompras.
            var UltimaImportacion = claseAmbComprasLocal.LeerUltimaImportacion();
            var dt = claseAmbCompras.LeerModoProtegido(UltimaImportacion);
            bool blnPasar = ClassAb.DatatableWhithRows(dt);

            // On a failed check, string.Empty is returned without touching Query.
            if (!blnPasar)
            {
                return string.Empty;
            }

            foreach (DataRow row in dt.Rows)
            {
                long amb_consecutivo = Convert.ToInt64(row["amb_consecutivo"]);
                int amb_idsucursal = Convert.ToInt32(row["amb_idsucursal"]);
                int amb_preguntarinventariar = Convert.ToInt32(row["amb_preguntarinventariar"]);
                int amb_bloquearactualizarcosto = Convert.ToInt32(row["amb_bloquearactualizarcosto"]);
                int amb_actualizarcosto = Convert.ToInt32(row["amb_actualizarcosto"]);
                int amb_mostrarivas = Convert.ToInt32(row["amb_mostrarivas"]);
                // amb_idiva is an id read with Convert.ToInt32 like the flags around it, so it
                // follows the same DBNull and overflow rules.
                int amb_idiva = Convert.ToInt32(row["amb_idiva"]);
                int amb_cargarmargencla2 = Convert.ToInt32(row["amb_cargarmargencla2"]);


                // Two rows with the same branch id 1 would give delete(1), insert(1), delete(1),
                // insert(1), so the second row's delete piece follows the first row's insert.
                Query += claseAmbComprasLocal.DeleteAmbientestr(amb_idsucursal);
                Query += claseAmbComprasLocal.InsertAmbientestr(amb_consecutivo, amb_idsucursal, amb_preguntarinventariar, amb_bloquearactualizarcosto, amb_actualizarcosto, amb_mostrarivas, amb_idiva, amb_cargarmargencla2);
            }
            // The result is Query, which holds every row's pieces joined with no separator.
            return Query;


        }
        /// <summary>
        /// Builds the especial settings text. Its three harina amounts are read with
        /// Convert.ToDecimal, so fractions survive: 1.25 stays 1.25 rather than becoming 1.
        /// </summary>
        private string ImportandoAmbienteEspecialBase()
        {
            string Query = string.Empty;
            ZalviVan.claseAmbEspe claseAmbEspe = new ZalviVan.claseAmbEspe();
            ZalviVan.claseAmbEspeLocal claseAmbEspeLocal = new ZalviVan.claseAmbEspeLocal();
            // The marker is read through claseAmbEspeLocal before claseAmbEspe is queried.
            var UltimaImportacion = claseAmbEspeLocal.LeerUltimaImportacion();
            var dt = claseAmbEspe.LeerModoProtegido(UltimaImportacion);
            bool blnPasar = ClassAb.DatatableWhithRows(dt);

            if (blnPasar)
            {
                foreach (DataRow row in dt.Rows)
                {
                    long amb_consecutivo = Convert.ToInt64(row["amb_consecutivo"]);
                    int amb_idsucursal = Convert.ToInt32(row["amb_idsucursal"]);
                    // Convert.ToDecimal throws InvalidCastException on DBNull and
                    // OverflowException for values beyond the decimal range.
                    decimal amb_numerobolasharina = Convert.ToDecimal(row["amb_numerobolasharina"]);
                    decimal amb_numerosacosharina = Convert.ToDecimal(row["amb_numerosacosharina"]);
                    decimal amb_numeropaquetesharina = Convert.ToDecimal(row["amb_numeropaquetesharina"]);

                    // The delete piece for the branch comes first, then the insert with the three
                    // amounts in read order.
                    Query += claseAmbEspeLocal.DeleteAmbientestr(amb_idsucursal);
                    Query += claseAmbEspeLocal.InsertAmbientestr(amb_consecutivo, amb_idsucursal, amb_numerobolasharina, amb_numerosacosharina, amb_numeropaquetesharina);

                }
            }

            // Returns the joined pieces, or an empty string when the check failed.
            return Query;
        }
        /// <summary>
        /// Builds the tiempo aire settings text. Unlike the other methods, amb_consecutivo is read
        /// as a string, and both the delete and insert pieces come from claseAmbTiempoAire, the
        /// same object that supplied the rows. claseAmbTiempoAireLocal is used only to read the
        /// marker.
        /// </summary>
        private string ImportandoAmbienteTiempoAireBase()
        {
            string Query = string.Empty;
            ZalviVan.claseAmbTiempoAire claseAmbTiempoAire = new ZalviVan.claseAmbTiempoAire();
            ZalviVan.claseAmbTiempoAireLocal claseAmbTiempoAireLocal = new ZalviVan.claseAmbTiempoAireLocal();
            // This is the only use of claseAmbTiempoAireLocal in the method.
            var UltimaImportacion = claseAmbTiempoAireLocal.LeerUltimaImportacion();
            var dt = claseAmbTiempoAire.LeerModoProtegido(UltimaImportacion);
            bool blnPasar = ClassAb.DatatableWhithRows(dt);

            if (blnPasar)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Reading amb_consecutivo with ToString means a DBNull becomes an empty string
                    // instead of throwing, and a number such as 15 arrives as the text "15".
                    string amb_consecutivo = row["amb_consecutivo"].ToString();
                    int amb_idsucursal = Convert.ToInt32(row["amb_idsucursal"]);
                    int amb_tiempoaire = Convert.ToInt32(row["amb_tiempoaire"]);
                    int amb_tiempoaireempresa = Convert.ToInt32(row["amb_tiempoaireempresa"]);
                    // amb_key, amb_nip and their distribuidor counterparts are read as strings and
                    // passed to the insert builder without any change by this method.
                    string amb_key = row["amb_key"].ToString();
                    string amb_nip = row["amb_nip"].ToString();
                    int amb_distribuidor = Convert.ToInt32(row["amb_distribuidor"]);
                    string amb_distribuidorkey = row["amb_distribuidorkey"].ToString();
                    string amb_distribuidornip = row["amb_distribuidornip"].ToString();

                    // Both builders are called on claseAmbTiempoAire, not on the Local helper.
                    Query += claseAmbTiempoAire.DeleteAmbientestr(amb_idsucursal);
                    // The member called here is spelled InsertAmbienteStr with a capital S, which
                    // C# treats as a different name from the InsertAmbientestr used by the other
                    // builders.
                    Query += claseAmbTiempoAire.InsertAmbienteStr(amb_consecutivo, amb_idsucursal, amb_tiempoaire, amb_tiempoaireempresa, amb_key, amb_nip, amb_distribuidor, amb_distribuidorkey, amb_distribuidornip);

                }
            }

            // The result is empty when the check fails; otherwise it holds two pieces per row
            // joined with no separator.
            return Query;
        }
    }
}
