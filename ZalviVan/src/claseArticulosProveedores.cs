/*
 * Builds SQL text for the articulosproveedores table, which links articles to suppliers with
 * purchase unit, content factor, currency and costs. It also answers existence and listing queries
 * through a SQL Server or MySQL class chosen by claseTemporal.NubeAmazon. The Str methods only
 * return statements, each ending with a semicolon and a line break so several can be joined into
 * one script and run elsewhere. Values go in through string.Format: text fields pass through
 * Literal, which escapes them for the database the flag selects at build time, while numbers and
 * the date are written as they are. The flag must therefore hold the same value when the script is
 * built and when it is run.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan {
	/// <summary>
	/// Operaciones para artículos e insumos proveedores
	/// </summary>
	public class claseArticulosProveedores
	{
		/// <summary>
		/// Both backend objects live as long as the instance. ExisteArticulosProveedores and
		/// LeerArticulosProveedoresTabla forward each call to one of them.
		/// </summary>
		claseArticulosProveedoresNube ClassArtProv = new claseArticulosProveedoresNube();
		claseArticulosProveedoresNubeMy ClassArtProvMy = new claseArticulosProveedoresNubeMy();

		public claseArticulosProveedores() { }

		/// <summary>
		/// Prepara un texto para ir entre comillas simples en la cadena SQL
		/// </summary>
		private static string Literal(string valor) {
			// Null becomes an empty string, so the column receives '' rather than NULL.
			if (valor == null) {
				return string.Empty;
			}
			// For MySQL, MySqlHelper.EscapeString backslash-escapes quotes and similar characters;
			// for SQL Server, quotes are doubled, so Tubo 1/2' becomes Tubo 1/2''. Either result
			// is meant to sit between the single quotes in the templates below.
			return claseTemporal.NubeAmazon ? MySqlHelper.EscapeString(valor) : valor.Replace("'", "''");
		}

		/// <summary>
		/// Cadena para insertar los artículos de un proveedor
		/// </summary>
		/// <param name="IdArticulo"> Identificador único del artículo </param>
		/// <param name="IdProveedor"> Identificador único del proveedor </param>
		/// <param name="Codigo"> Código del artículo para el proveedor </param>
		/// <param name="Nombre"> Nombre del artículo introducido por el proveedor </param>
		/// <param name="IdUmCompra"> Unidad de medida de compra </param>
		/// <param name="Contenido"> Contenido del artículo de compra </param>
		/// <param name="IdUmVenta"> Unidad de medida de venta </param>
		/// <param name="IdMoneda"> Identificador único de la moneda </param>
		/// <param name="TipoDeCambio"> Tipo de cambio del dia </param>
		/// <param name="CostoPresentacion"> Costo de la presentacion </param>
		/// <param name="CostoUnidad"> Costo por unidad </param>
		/// <param name="UltimaCompra"> Información de la última compra</param>
		/// <returns></returns>
		public string InsertArticulosProveedoresStr(
			string IdArticulo,
			int IdProveedor,
			string Codigo,
			string Nombre,
			int IdUmCompra,
			string Contenido,
			int IdUmVenta,
			int IdMoneda,
			string TipoDeCambio,
			string CostoPresentacion,
			string CostoUnidad,
			DateTime UltimaCompra,
			int Seleccionado) {

			string cmdStr = "";
			// IdArticulo is a string placed at {0} as given, without quotes, so it must already be
			// valid SQL in that position.
			cmdStr = "INSERT articulosproveedores " +
					 "(artp_idarticulo, " +
					 "artp_idproveedor, " +
					 "artp_codigo, " +
					 "artp_nombre, " +
					 "artp_idpresentacioncompra, " +
					 "artp_factor, " +
					 "artp_idum, " +
					 "artp_idmoneda, " +
					 "artp_tipocambio, " +
					 "artp_costopresentacion, " +
					 "artp_costounidad, " +
					 "artp_ultimacompra, " +
					 "artp_seleccionado) " +
					 "VALUES " +
					 "(" +
					 "{0}, " +
					 "{1}, " +
					 "'{2}', " +
					 "'{3}', " +
					 "{4}, " +
					 "'{5}', " +
					 "{6}, " +
					 "{7}, " +
					 "'{8}', " +
					 "'{9}', " +
					 "'{10}', " +
					 "'{11}', " +
					 "{12} " +
					 ");" + Environment.NewLine;

			// Arguments follow the placeholder numbers {0} to {12}. The date is written inside
			// quotes as yyyy-MM-dd HH:mm:ss, where HH gives a 24-hour clock.
			return string.Format(cmdStr,
				IdArticulo,
				IdProveedor,
				Literal(Codigo),
				Literal(Nombre),
				IdUmCompra,
				Literal(Contenido),
				IdUmVenta,
				IdMoneda,
				Literal(TipoDeCambio),
				Literal(CostoPresentacion),
				Literal(CostoUnidad),
				UltimaCompra.ToString("yyyy-MM-dd HH:mm:ss"),
				Seleccionado);
		}

		/// <summary>
		/// Cadena para actualizar los artículos del proveedor
		/// </summary>
		/// <param name="IdArticulo"> Identificador del articulo a actualizar </param>
		/// <param name="IdProveedor"> Identificador del proveedor propietario del articulo </param>
		/// <returns></returns>
		public string UpdateArticulosProveedoresStr(
			int IdArticulo,
			int IdProveedor,
			string Codigo,
			string Nombre,
			int IdUmCompra,
			string Contenido,
			int IdUmVenta,
			int IdMoneda,
			string TipoDeCambio,
			string CostoPresentacion,
			string CostoUnidad) {

			string cmdStr = "";
			// Overwrites the code, name, units, currency and costs of the one pair matched by
			// article and supplier. artp_ultimacompra and artp_seleccionado keep their values.
			cmdStr = "UPDATE articulosproveedores SET " +
					 "artp_codigo = '{0}', " +
					 "artp_nombre = '{1}', " +
					 "artp_idpresentacioncompra = {2}, " +
					 "artp_factor = '{3}', " +
					 "artp_idum = {4}, " +
					 "artp_idmoneda = {5}, " +
					 "artp_tipocambio = '{6}', " +
					 "artp_costopresentacion = '{7}', " +
					 "artp_costounidad = '{8}' " +
					 "WHERE artp_idarticulo = {9} " +
					 " AND artp_idproveedor = {10};" + Environment.NewLine;
			
			// The placeholder order differs from the parameter order: the ids come last as {9} and
			// {10}. A new column therefore has to go before them, with the later indexes
			// renumbered.
			return string.Format(cmdStr,
				Literal(Codigo),
				Literal(Nombre),
				IdUmCompra,
				Literal(Contenido),
				IdUmVenta,
				IdMoneda,
				Literal(TipoDeCambio),
				Literal(CostoPresentacion),
				Literal(CostoUnidad),
				IdArticulo,
				IdProveedor);
		}

		/// <summary>
		/// Cadena para actualizar los artículos del proveedor incluyendo última compra
		/// </summary>
		/// <param name="IdArticulo"> Identificador del articulo a actualizar </param>
		/// <param name="IdProveedor"> Identificador del proveedor propietario del articulo </param>
		/// <param name="IdUmCompra"> Unidad de medida de compra </param>
		/// <param name="Contenido"> Contenido del artículo de compra </param>
		/// <param name="IdUmVenta"> Unidad de medida de venta </param>
		/// <param name="IdMoneda"> Identificador único de la moneda </param>
		/// <param name="TipoDeCambio"> Tipo de cambio del dia </param>
		/// <param name="CostoPresentacion"> Costo de la presentacion </param>
		/// <param name="CostoUnidad"> Costo por unidad </param>
		/// <param name="UltimaCompra"> Información de la última compra</param>
		/// <returns></returns>
		public string UpdateArticulosProveedoresStr(
			int IdArticulo,
			int IdProveedor,
			int IdUmCompra,
			string Contenido,
			int IdUmVenta,
			int IdMoneda,
			string TipoDeCambio,
			string CostoPresentacion,
			string CostoUnidad,
			DateTime UltimaCompra) {

			string cmdStr = "";
			// This overload leaves code and name untouched and also writes the last purchase date,
			// for the same article and supplier pair.
			cmdStr = "UPDATE articulosproveedores SET " +
					 "artp_idpresentacioncompra = {0}, " +
					 "artp_factor = '{1}', " +
					 "artp_idum = {2}, " +
					 "artp_idmoneda = {3}, " +
					 "artp_tipocambio = '{4}', " +
					 "artp_costopresentacion = '{5}', " +
					 "artp_costounidad = '{6}', " +
					 "artp_ultimacompra = '{7}' " +
					 "WHERE artp_idarticulo = {8} " +
					 " AND artp_idproveedor = {9};" + Environment.NewLine;
			
			// Placeholders {8} and {9} take the article and supplier ids. {7} is the purchase
			// date, in the same yyyy-MM-dd HH:mm:ss form as the insert.
			return string.Format(cmdStr,
				IdUmCompra,
				Literal(Contenido),
				IdUmVenta,
				IdMoneda,
				Literal(TipoDeCambio),
				Literal(CostoPresentacion),
				Literal(CostoUnidad),
				UltimaCompra.ToString("yyyy-MM-dd HH:mm:ss"),
				IdArticulo,
				IdProveedor);
		}

		/// <summary>
		/// Cadena para eliminar los artículos de proveedores por artículo
		/// </summary>
		/// <param name="idarticulo"> Identificador único del artículo </param>
		/// <param name="idproveedor"> Identificador único del proveedor </param>
		/// <returns></returns>
		public string DeleteArticulosProveedoresArtStr(int idarticulo, int idproveedor) {
			string cmdStr = "";
			// Removes only the row for the given article and supplier pair.
			cmdStr = "DELETE FROM articulosproveedores " +
					 "WHERE artp_idarticulo = {0} " +
					 " AND artp_idproveedor = {1};" + Environment.NewLine;

			return string.Format(cmdStr, idarticulo, idproveedor);
		}

		/// <summary>
		/// Cadena para eliminar los artículos de proveedores por proveedor
		/// </summary>
		/// <param name="idproveedor"> Identificador único del proveedor </param>
		/// <returns></returns>
		public string DeleteArticulosProveedoresProvStr( int idproveedor) {
			string cmdStr = "";
			// Removes every article row that belongs to the supplier.
			cmdStr = "DELETE FROM articulosproveedores " +
					 "WHERE artp_idproveedor = {0};" + Environment.NewLine;

			return string.Format(cmdStr, idproveedor);
		}

		/// <summary>
		/// Verifica si existe el artículo del proveedor
		/// </summary>
		/// <param name="IdArticulo"> Identificadoro único del artículo </param>
		/// <param name="IdProveedor"> Identificador único del proveedor </param>
		/// <returns></returns>
		public bool ExisteArticulosProveedores(int IdArticulo, int IdProveedor) {
			bool Bander = false;
			// The flag is read at call time, and the chosen backend's answer is returned
			// unchanged.
			if (claseTemporal.NubeAmazon) {
				Bander = ClassArtProvMy.ExisteArticulosProveedores(IdArticulo, IdProveedor);
			} else {
				Bander = ClassArtProv.ExisteArticulosProveedores(IdArticulo, IdProveedor);
			}
			return Bander;
		}

		/// <summary>
		/// Lee una consulta de proveedores por un artículo
		/// </summary>
		/// <param name="idarticulo"> Identificador único del articulo </param>
		/// <returns></returns>
		public DataTable LeerArticulosProveedoresTabla(int idarticulo) {
			// The empty table is always replaced by the backend's result.
			DataTable dtconsulta = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dtconsulta = ClassArtProvMy.LeerArticulosProveedoresTabla(idarticulo);
			} else {
				dtconsulta = ClassArtProv.LeerArticulosProveedoresTabla(idarticulo);
			}
			return dtconsulta;
		}

	}
}
