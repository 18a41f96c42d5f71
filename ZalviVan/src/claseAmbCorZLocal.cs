/*
 * Holds one branch's ambiente settings as IdSucursal plus sixty-one boolean flags: thirty Imprimir
 * flags, thirty Enviar flags and BorrarVentas. It also builds the SQL text that reads, inserts and
 * deletes rows of table zzambientecortesz. The int constructor loads the branch's row through the
 * local connection in claseConexion and copies its columns into the properties. InsertAmbientestr
 * and DeleteAmbientestr only return statement text for a caller to run, while
 * LeerAmbienteDeSucursal and LeerUltimaImportacion run their queries locally. Every value goes
 * into the SQL text by string formatting, not as a command parameter.
 */
using System;
using System.Data;
using System.Text;

namespace ZalviVan {
    public class claseAmbCorZLocal {

        #region Defincion de propiedades.
        /// <summary>
        /// Set from column amb_idsucursal of the loaded row, not from the constructor argument. It
        /// stays 0 when no row was found.
        /// </summary>
        public int IdSucursal { get; set; }
        public bool Imprimircortez { get; set; }
        public bool Imprimirhora { get; set; }
        public bool Imprimirm1m2separadas { get; set; }
        public bool Imprimirresumentotal { get; set; }
        /// <summary>
        /// Filled from column amb_imprimirvendidoxarticulo; the property name is spelled
        /// differently from the column.
        /// </summary>
        public bool Imprimirvendidoporarticulo { get; set; }
        public bool Imprimirretiros { get; set; }
        public bool Imprimirretirosbov { get; set; }
        public bool Imprimirentradasvssalidas { get; set; }
        public bool Imprimirentradasvssalidasdif { get; set; }
        public bool Imprimirimpuestos { get; set; }
        public bool Imprimirvendidoporcla2 { get; set; }
        public bool Imprimirpagoproveedores { get; set; }
        public bool Imprimirvales { get; set; }
        public bool Imprimirmatrizinventario { get; set; }
        public bool Imprimirmatrizventas { get; set; }
        /// <summary>
        /// Filled from amb_imprimirinventario, the column that InsertAmbientestr fills from its
        /// imprimirexistenciayvendido argument.
        /// </summary>
        public bool Imprimirinventario { get; set; }
        public bool ImprimirUtilidad { get; set; }
        public bool ImprimirVentasPorHora { get; set; }
        public bool ImprimirVentasm1 { get; set; }
        public bool ImprimirVentasm2 { get; set; }
        public bool ImprimirImpFacGlobal { get; set; }
        public bool ImprimirEntradasMenosSalidas { get; set; }
        public bool ImprimirCla1 { get; set; }
        public bool ImprimirImpCla1 { get; set; }
        public bool ImprimirImpCla2 { get; set; }
        public bool ImprimirMarcas { get; set; }
        public bool ImprimirClientes { get; set; }
        public bool ImprimirVendedores { get; set; }
        public bool ImprimirCajeros { get; set; }
        public bool ImprimirComisiones { get; set; }
        /// <summary>
        /// The Enviar flags repeat the Imprimir flags one for one and in the same order, which is
        /// also their order in the INSERT column list.
        /// </summary>
        public bool Enviarcortez { get; set; }
        public bool Enviarhora { get; set; }
        public bool Enviarm1m2separadas { get; set; }
        public bool Enviarresumentotal { get; set; }
        public bool Enviarvendidoxarticulo { get; set; }
        public bool Enviarretiros { get; set; }
        public bool Enviarretirosbov { get; set; }
        public bool Enviarentradasvssalidas { get; set; }
        public bool Enviarentradasvssalidasdif { get; set; }
        public bool Enviarimpuestos { get; set; }
        public bool Enviarvendidoporcla2 { get; set; }
        public bool Enviarpagoproveedores { get; set; }
        public bool Enviarvales { get; set; }
        public bool Enviarmatrizinventario { get; set; }
        public bool Enviarmatrizventas { get; set; }
        /// <summary>
        /// Filled from amb_enviarinventario, the column that InsertAmbientestr fills from its
        /// enviarexistenciayvendido argument.
        /// </summary>
        public bool Enviarinventario { get; set; }
        public bool EnviarUtilidad { get; set; }
        public bool EnviarVentasPorHora { get; set; }
        public bool EnviarVentasm1 { get; set; }
        public bool EnviarVentasm2 { get; set; }
        public bool EnviarImpFacGlobal { get; set; }
        public bool EnviarEntradasMenosSalidas { get; set; }
        public bool EnviarCla1 { get; set; }
        public bool EnviarImpCla1 { get; set; }
        public bool EnviarImpCla2 { get; set; }
        public bool EnviarMarcas { get; set; }
        public bool EnviarClientes { get; set; }
        public bool EnviarVendedores { get; set; }
        public bool EnviarCajeros { get; set; }
        public bool EnviarComisiones { get; set; }
        /// <summary>
        /// The last flag, matching the last column and the last value of the INSERT built by
        /// InsertAmbientestr.
        /// </summary>
        public bool BorrarVentas { get; set; }
        #endregion

        /// <summary>
        /// Runs this class's SELECT queries against the local database through LeerTablaLocal and
        /// LeerStringLocal.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Used only for the row check in the int constructor.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Leaves IdSucursal at 0 and every flag false, so a caller has to set the properties it
        /// needs.
        /// </summary>
        public claseAmbCorZLocal() { }

        /// <summary>
        /// Loads the settings of the given branch. If the query gives no usable rows, the
        /// constructor returns early and the object ends up the same as one built with the
        /// parameterless constructor.
        /// </summary>
        public claseAmbCorZLocal(int idsucursal) {
            DataTable tabla = LeerAmbienteDeSucursal(idsucursal);

            // Guards the Rows[0] reads below, which would throw on a table with no rows.
            if (!ClassAb.DatatableWhithRows(tabla)) {
                return;
            }

            // Only the first row is read, so further rows with the same branch id are ignored.
            // Each Convert.ToBoolean below turns a numeric column into true when it is nonzero, so
            // 0 reads false and 1 reads true. A NULL column arrives as DBNull, which
            // Convert.ToBoolean rejects with an InvalidCastException, and a missing column name
            // makes the row indexer throw; either way the constructor fails.
            this.IdSucursal = Convert.ToInt32(tabla.Rows[0]["amb_idsucursal"]);
            this.Imprimircortez = Convert.ToBoolean(tabla.Rows[0]["amb_imprimircortez"]);
            this.Imprimirhora = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirhora"]);
            this.Imprimirm1m2separadas = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirm1m2separadas"]);
            this.Imprimirresumentotal = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirresumentotal"]);
            // Column amb_imprimirvendidoxarticulo goes into the property spelled
            // Imprimirvendidoporarticulo.
            this.Imprimirvendidoporarticulo = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirvendidoxarticulo"]);
            this.Imprimirretiros = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirretiros"]);
            this.Imprimirretirosbov = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirretirosbov"]);
            this.Imprimirentradasvssalidas = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirentradasvssalidas"]);
            this.Imprimirentradasvssalidasdif = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirentradasvssalidasdif"]);
            this.Imprimirimpuestos = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirimpuestos"]);
            this.Imprimirvendidoporcla2 = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirvendidoporcla2"]);
            this.Imprimirpagoproveedores = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirpagoproveedores"]);
            this.Imprimirvales = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirvales"]);
            this.Imprimirmatrizinventario = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirmatrizinventario"]);
            this.Imprimirmatrizventas = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirmatrizventas"]);
            // The inventario column holds the value that was inserted as
            // imprimirexistenciayvendido.
            this.Imprimirinventario = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirinventario"]);
            this.ImprimirUtilidad = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirutilidad"]);
            this.ImprimirVentasPorHora = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirventasporhora"]);
            this.ImprimirVentasm1 = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirventasm1"]);
            this.ImprimirVentasm2 = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirventasm2"]);
            this.ImprimirImpFacGlobal = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirimpfacglobal"]);
            this.ImprimirEntradasMenosSalidas = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirentradasmenossalidas"]);
            this.ImprimirCla1 = Convert.ToBoolean(tabla.Rows[0]["amb_imprimircla1"]);
            this.ImprimirImpCla1 = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirimpcla1"]);
            this.ImprimirImpCla2 = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirimpcla2"]);
            this.ImprimirMarcas = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirmarcas"]);
            this.ImprimirClientes = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirclientes"]);
            this.ImprimirVendedores = Convert.ToBoolean(tabla.Rows[0]["amb_imprimirvendedores"]);
            this.ImprimirCajeros = Convert.ToBoolean(tabla.Rows[0]["amb_imprimircajeros"]);
            this.ImprimirComisiones = Convert.ToBoolean(tabla.Rows[0]["amb_imprimircomisiones"]);
            // Enviar columns start here, read in the same order as the Imprimir columns above.
            this.Enviarcortez = Convert.ToBoolean(tabla.Rows[0]["amb_enviarcortez"]);
            this.Enviarhora = Convert.ToBoolean(tabla.Rows[0]["amb_enviarhora"]);
            this.Enviarm1m2separadas = Convert.ToBoolean(tabla.Rows[0]["amb_enviarm1m2separadas"]);
            this.Enviarresumentotal = Convert.ToBoolean(tabla.Rows[0]["amb_enviarresumentotal"]);
            this.Enviarvendidoxarticulo = Convert.ToBoolean(tabla.Rows[0]["amb_enviarvendidoxarticulo"]);
            this.Enviarretiros = Convert.ToBoolean(tabla.Rows[0]["amb_enviarretiros"]);
            this.Enviarretirosbov = Convert.ToBoolean(tabla.Rows[0]["amb_enviarretirosbov"]);
            this.Enviarentradasvssalidas = Convert.ToBoolean(tabla.Rows[0]["amb_enviarentradasvssalidas"]);
            this.Enviarentradasvssalidasdif = Convert.ToBoolean(tabla.Rows[0]["amb_enviarentradasvssalidasdif"]);
            this.Enviarimpuestos = Convert.ToBoolean(tabla.Rows[0]["amb_enviarimpuestos"]);
            this.Enviarvendidoporcla2 = Convert.ToBoolean(tabla.Rows[0]["amb_enviarvendidoporcla2"]);
            this.Enviarpagoproveedores = Convert.ToBoolean(tabla.Rows[0]["amb_enviarpagoproveedores"]);
            this.Enviarvales = Convert.ToBoolean(tabla.Rows[0]["amb_enviarvales"]);
            this.Enviarmatrizinventario = Convert.ToBoolean(tabla.Rows[0]["amb_enviarmatrizinventario"]);
            this.Enviarmatrizventas = Convert.ToBoolean(tabla.Rows[0]["amb_enviarmatrizventas"]);
            // The inventario column holds the value that was inserted as enviarexistenciayvendido.
            this.Enviarinventario = Convert.ToBoolean(tabla.Rows[0]["amb_enviarinventario"]);
            this.EnviarUtilidad = Convert.ToBoolean(tabla.Rows[0]["amb_enviarutilidad"]);
            this.EnviarVentasPorHora = Convert.ToBoolean(tabla.Rows[0]["amb_enviarventasporhora"]);
            this.EnviarVentasm1 = Convert.ToBoolean(tabla.Rows[0]["amb_enviarventasm1"]);
            this.EnviarVentasm2 = Convert.ToBoolean(tabla.Rows[0]["amb_enviarventasm2"]);
            this.EnviarImpFacGlobal = Convert.ToBoolean(tabla.Rows[0]["amb_enviarimpfacglobal"]);
            this.EnviarEntradasMenosSalidas = Convert.ToBoolean(tabla.Rows[0]["amb_enviarentradasmenossalidas"]);
            this.EnviarCla1 = Convert.ToBoolean(tabla.Rows[0]["amb_enviarcla1"]);
            this.EnviarImpCla1 = Convert.ToBoolean(tabla.Rows[0]["amb_enviarimpcla1"]);
            this.EnviarImpCla2 = Convert.ToBoolean(tabla.Rows[0]["amb_enviarimpcla2"]);
            this.EnviarMarcas = Convert.ToBoolean(tabla.Rows[0]["amb_enviarmarcas"]);
            this.EnviarClientes = Convert.ToBoolean(tabla.Rows[0]["amb_enviarclientes"]);
            this.EnviarVendedores = Convert.ToBoolean(tabla.Rows[0]["amb_enviarvendedores"]);
            this.EnviarCajeros = Convert.ToBoolean(tabla.Rows[0]["amb_enviarcajeros"]);
            this.EnviarComisiones = Convert.ToBoolean(tabla.Rows[0]["amb_enviarcomisiones"]);
            this.BorrarVentas = Convert.ToBoolean(tabla.Rows[0]["amb_borrarventas"]);
        }//Constructor de la clase.

        /// <summary>
        /// Builds one INSERT statement for a full row without running it: consecutive, branch id,
        /// thirty imprimir flags, thirty enviar flags and borrarventas. Columns and values are
        /// matched only by position, so the column list and the AppendFormat list must keep the
        /// same order. That is why imprimirexistenciayvendido, eighteenth in both lists, lands in
        /// amb_imprimirinventario.
        /// </summary>
        public string InsertAmbientestr(long consecutivo, int idsucursal, int imprimircortez, int imprimirhora, int imprimirm1m2separadas, int imprimirresumentotal,
        int imprimirvendidoxarticulo, int imprimirretiros, int imprimirretirosbov, int imprimirentradasvssalidas,
        int imprimirentradasvssalidasdif, int imprimirimpuestos, int imprimirvendidoporcla2, int imprimirpagoproveedores,
        int imprimirvales, int imprimirmatrizinventario, int imprimirmatrizventas, int imprimirexistenciayvendido,
        int imprimirutilidad, int imprimirventasporhora, int imprimirventasm1, int imprimirventasm2, int imprimirimpfacglobal,
        int imprimirentradasmenossalidas, int imprimircla1, int imprimirimpcla1, int imprimirimpcla2, int imprimirmarcas,
        int imprimirclientes, int imprimirvendedores, int imprimircajeros, int imprimircomisiones,
        int enviarcortez, int enviarhora, int enviarm1m2separadas, int enviarresumentotal,
        int enviarvendidoxarticulo, int enviarretiros, int enviarretirosbov, int enviarentradasvssalidas,
        int enviarentradasvssalidasdif, int enviarimpuestos, int enviarvendidoporcla2, int enviarpagoproveedores,
        int enviarvales, int enviarmatrizinventario, int enviarmatrizventas, int enviarexistenciayvendido,
        int enviarutilidad, int enviarventasporhora, int enviarventasm1, int enviarventasm2, int enviarimpfacglobal,
        int enviarentradasmenossalidas, int enviarcla1, int enviarimpcla1, int enviarimpcla2, int enviarmarcas,
        int enviarclientes, int enviarvendedores, int enviarcajeros, int enviarcomisiones,
        int borrarventas) {

            // Each column name and each value goes on its own line. The line breaks are only
            // whitespace in the statement text.
            StringBuilder SQL = new StringBuilder();

            // The columns are named explicitly, so the statement does not depend on the table's
            // column order. Any table column not listed is left to the database default or NULL.
            SQL.AppendLine("INSERT zzambientecortesz (");
            SQL.AppendLine("amb_consecutivo, ");
            SQL.AppendLine("amb_idsucursal, ");
            SQL.AppendLine("amb_imprimircortez, ");
            SQL.AppendLine("amb_imprimirhora, ");
            SQL.AppendLine("amb_imprimirm1m2separadas, ");
            SQL.AppendLine("amb_imprimirresumentotal, ");
            SQL.AppendLine("amb_imprimirvendidoxarticulo, ");
            SQL.AppendLine("amb_imprimirretiros, ");
            SQL.AppendLine("amb_imprimirretirosbov, ");
            SQL.AppendLine("amb_imprimirentradasvssalidas, ");
            SQL.AppendLine("amb_imprimirentradasvssalidasdif, ");
            SQL.AppendLine("amb_imprimirimpuestos, ");
            SQL.AppendLine("amb_imprimirvendidoporcla2, ");
            SQL.AppendLine("amb_imprimirpagoproveedores, ");
            SQL.AppendLine("amb_imprimirvales, ");
            SQL.AppendLine("amb_imprimirmatrizinventario, ");
            SQL.AppendLine("amb_imprimirmatrizventas, ");
            SQL.AppendLine("amb_imprimirinventario, ");
            SQL.AppendLine("amb_imprimirutilidad, ");
            SQL.AppendLine("amb_imprimirventasporhora, ");
            SQL.AppendLine("amb_imprimirventasm1, ");
            SQL.AppendLine("amb_imprimirventasm2, ");
            SQL.AppendLine("amb_imprimirimpfacglobal, ");
            SQL.AppendLine("amb_imprimirentradasmenossalidas, ");
            SQL.AppendLine("amb_imprimircla1, ");
            SQL.AppendLine("amb_imprimirimpcla1, ");
            SQL.AppendLine("amb_imprimirimpcla2, ");
            SQL.AppendLine("amb_imprimirmarcas, ");
            SQL.AppendLine("amb_imprimirclientes, ");
            SQL.AppendLine("amb_imprimirvendedores, ");
            SQL.AppendLine("amb_imprimircajeros, ");
            SQL.AppendLine("amb_imprimircomisiones, ");
            SQL.AppendLine("amb_enviarcortez, ");
            SQL.AppendLine("amb_enviarhora, ");
            SQL.AppendLine("amb_enviarm1m2separadas, ");
            SQL.AppendLine("amb_enviarresumentotal, ");
            SQL.AppendLine("amb_enviarvendidoxarticulo, ");
            SQL.AppendLine("amb_enviarretiros, ");
            SQL.AppendLine("amb_enviarretirosbov, ");
            SQL.AppendLine("amb_enviarentradasvssalidas, ");
            SQL.AppendLine("amb_enviarentradasvssalidasdif, ");
            SQL.AppendLine("amb_enviarimpuestos, ");
            SQL.AppendLine("amb_enviarvendidoporcla2, ");
            SQL.AppendLine("amb_enviarpagoproveedores, ");
            SQL.AppendLine("amb_enviarvales, ");
            SQL.AppendLine("amb_enviarmatrizinventario, ");
            SQL.AppendLine("amb_enviarmatrizventas, ");
            SQL.AppendLine("amb_enviarinventario, ");
            SQL.AppendLine("amb_enviarutilidad, ");
            SQL.AppendLine("amb_enviarventasporhora, ");
            SQL.AppendLine("amb_enviarventasm1, ");
            SQL.AppendLine("amb_enviarventasm2, ");
            SQL.AppendLine("amb_enviarimpfacglobal, ");
            SQL.AppendLine("amb_enviarentradasmenossalidas, ");
            SQL.AppendLine("amb_enviarcla1, ");
            SQL.AppendLine("amb_enviarimpcla1, ");
            SQL.AppendLine("amb_enviarimpcla2, ");
            SQL.AppendLine("amb_enviarmarcas, ");
            SQL.AppendLine("amb_enviarclientes, ");
            SQL.AppendLine("amb_enviarvendedores, ");
            SQL.AppendLine("amb_enviarcajeros, ");
            SQL.AppendLine("amb_enviarcomisiones, ");
            // The last column name has no trailing comma, unlike every name above it.
            SQL.AppendLine("amb_borrarventas");
            SQL.AppendLine(") VALUES (");
            // Each value is written as the plain integer the caller passed. For example,
            // consecutivo 15 and idsucursal 3 give the lines "15," and "3,". A flag is stored as
            // whatever int it receives, so passing 2 stores 2, which the int constructor later
            // reads back as true.
            SQL.AppendFormat("{0},", consecutivo).AppendLine();
            SQL.AppendFormat("{0},", idsucursal).AppendLine();
            SQL.AppendFormat("{0},", imprimircortez).AppendLine();
            SQL.AppendFormat("{0},", imprimirhora).AppendLine();
            SQL.AppendFormat("{0},", imprimirm1m2separadas).AppendLine();
            SQL.AppendFormat("{0},", imprimirresumentotal).AppendLine();
            SQL.AppendFormat("{0},", imprimirvendidoxarticulo).AppendLine();
            SQL.AppendFormat("{0},", imprimirretiros).AppendLine();
            SQL.AppendFormat("{0},", imprimirretirosbov).AppendLine();
            SQL.AppendFormat("{0},", imprimirentradasvssalidas).AppendLine();
            SQL.AppendFormat("{0},", imprimirentradasvssalidasdif).AppendLine();
            SQL.AppendFormat("{0},", imprimirimpuestos).AppendLine();
            SQL.AppendFormat("{0},", imprimirvendidoporcla2).AppendLine();
            SQL.AppendFormat("{0},", imprimirpagoproveedores).AppendLine();
            SQL.AppendFormat("{0},", imprimirvales).AppendLine();
            SQL.AppendFormat("{0},", imprimirmatrizinventario).AppendLine();
            SQL.AppendFormat("{0},", imprimirmatrizventas).AppendLine();
            // Eighteenth value, in the same place as amb_imprimirinventario in the column list.
            SQL.AppendFormat("{0},", imprimirexistenciayvendido).AppendLine();
            SQL.AppendFormat("{0},", imprimirutilidad).AppendLine();
            SQL.AppendFormat("{0},", imprimirventasporhora).AppendLine();
            SQL.AppendFormat("{0},", imprimirventasm1).AppendLine();
            SQL.AppendFormat("{0},", imprimirventasm2).AppendLine();
            SQL.AppendFormat("{0},", imprimirimpfacglobal).AppendLine();
            SQL.AppendFormat("{0},", imprimirentradasmenossalidas).AppendLine();
            SQL.AppendFormat("{0},", imprimircla1).AppendLine();
            SQL.AppendFormat("{0},", imprimirimpcla1).AppendLine();
            SQL.AppendFormat("{0},", imprimirimpcla2).AppendLine();
            SQL.AppendFormat("{0},", imprimirmarcas).AppendLine();
            SQL.AppendFormat("{0},", imprimirclientes).AppendLine();
            SQL.AppendFormat("{0},", imprimirvendedores).AppendLine();
            SQL.AppendFormat("{0},", imprimircajeros).AppendLine();
            SQL.AppendFormat("{0},", imprimircomisiones).AppendLine();
            SQL.AppendFormat("{0},", enviarcortez).AppendLine();
            SQL.AppendFormat("{0},", enviarhora).AppendLine();
            SQL.AppendFormat("{0},", enviarm1m2separadas).AppendLine();
            SQL.AppendFormat("{0},", enviarresumentotal).AppendLine();
            SQL.AppendFormat("{0},", enviarvendidoxarticulo).AppendLine();
            SQL.AppendFormat("{0},", enviarretiros).AppendLine();
            SQL.AppendFormat("{0},", enviarretirosbov).AppendLine();
            SQL.AppendFormat("{0},", enviarentradasvssalidas).AppendLine();
            SQL.AppendFormat("{0},", enviarentradasvssalidasdif).AppendLine();
            SQL.AppendFormat("{0},", enviarimpuestos).AppendLine();
            SQL.AppendFormat("{0},", enviarvendidoporcla2).AppendLine();
            SQL.AppendFormat("{0},", enviarpagoproveedores).AppendLine();
            SQL.AppendFormat("{0},", enviarvales).AppendLine();
            SQL.AppendFormat("{0},", enviarmatrizinventario).AppendLine();
            SQL.AppendFormat("{0},", enviarmatrizventas).AppendLine();
            // Lands in amb_enviarinventario, which has the same place in the column list.
            SQL.AppendFormat("{0},", enviarexistenciayvendido).AppendLine();
            SQL.AppendFormat("{0},", enviarutilidad).AppendLine();
            SQL.AppendFormat("{0},", enviarventasporhora).AppendLine();
            SQL.AppendFormat("{0},", enviarventasm1).AppendLine();
            SQL.AppendFormat("{0},", enviarventasm2).AppendLine();
            SQL.AppendFormat("{0},", enviarimpfacglobal).AppendLine();
            SQL.AppendFormat("{0},", enviarentradasmenossalidas).AppendLine();
            SQL.AppendFormat("{0},", enviarcla1).AppendLine();
            SQL.AppendFormat("{0},", enviarimpcla1).AppendLine();
            SQL.AppendFormat("{0},", enviarimpcla2).AppendLine();
            SQL.AppendFormat("{0},", enviarmarcas).AppendLine();
            SQL.AppendFormat("{0},", enviarclientes).AppendLine();
            SQL.AppendFormat("{0},", enviarvendedores).AppendLine();
            SQL.AppendFormat("{0},", enviarcajeros).AppendLine();
            SQL.AppendFormat("{0},", enviarcomisiones).AppendLine();
            // The last value has no trailing comma, so the VALUES list closes correctly on the
            // next line.
            SQL.AppendFormat("{0}", borrarventas).AppendLine();
            // The closing semicolon ends the statement, so the returned text can follow other
            // statements, such as the one from DeleteAmbientestr, in the same batch.
            SQL.AppendLine(");");

            return SQL.ToString();
        }//Metodo que regresa una cadena que sirve para hacer la insercion del catalogo en otra DB.

        /// <summary>
        /// Builds a DELETE without running it. The DELETE removes every row of the branch, whatever
        /// its consecutive; for example, idsucursal 4 gives the condition amb_idsucursal = 4;.
        /// </summary>
        public string DeleteAmbientestr(int idsucursal) {
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("DELETE FROM zzambientecortesz ");
            SQL.AppendFormat("WHERE amb_idsucursal = {0};", idsucursal).AppendLine();
            return SQL.ToString();
        }//Metodo que regresa la cadena para eliminar el ambiente de la sucursal.

        /// <summary>
        /// Runs SELECT * for the branch on the local database and returns the table from
        /// LeerTablaLocal. The int constructor relies on this table to supply every amb_ column it
        /// reads, so renaming or dropping a column breaks that constructor.
        /// </summary>
        public DataTable LeerAmbienteDeSucursal(int idsucursal) {
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT * ");
            SQL.AppendLine("FROM zzambientecortesz ");
            // There is no ORDER BY. When a branch has several rows, the row the constructor sees
            // as Rows[0] is whichever one the database returns first.
            SQL.AppendFormat("WHERE amb_idsucursal = {0};", idsucursal).AppendLine();

            return ClassC.LeerTablaLocal(SQL.ToString());
        }//Metodo que regresa el ambiente de la sucursal.

        /// <summary>
        /// Returns the highest amb_consecutivo across all branches, because the query has no WHERE
        /// clause, as text from LeerStringLocal. Callers that need a number must parse it.
        /// </summary>
        public string LeerUltimaImportacion() {
            StringBuilder SQL = new StringBuilder();
            
            SQL.AppendLine("SELECT ");
            // On an empty table MAX gives one row holding NULL rather than no row. The alias keeps
            // the result column named amb_consecutivo.
            SQL.AppendLine("MAX(amb_consecutivo) AS amb_consecutivo ");
            SQL.AppendLine("FROM zzambientecortesz;");
            
            return ClassC.LeerStringLocal(SQL.ToString(), true);
        }//Metodo que regresa la ultima importacion del ambiente.

    }
}
