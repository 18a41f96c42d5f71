/*
 * Handles article filter templates in the MySQL cloud: headers in articulosfiltros (pla_ columns)
 * and their article lines in articulosfiltrosdetalle (plad_ columns), all through claseConexion's
 * NubeMy helpers. Each table keeps its own consecutive sequence, read with SiguienteConsecutivo or
 * SiguienteConsecutivoDetalle. Every write stamps the row with the caller's value, so the
 * LeerModoProtegido methods can return what changed after a given point. Detail rows refer to
 * their header through plad_idplantilla, and UltimoArticuloFiltroIngresado reads the highest
 * pla_id. Header deletion is logical, through pla_status.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan {
	/// <summary>
	/// Operaciones para las plantillas de articulos en la nube de amazon
	/// </summary>
	public class claseArticulosPlantillasaNubeMy {
		private claseConexion ClassConexion = new claseConexion();

		public claseArticulosPlantillasaNubeMy() { }

		/// <summary>
		/// Inserta
		/// </summary>
		/// <returns></returns>
		public bool InsertArticuloFiltro(
			long Consecutivo,
			int IdCliente,
			string NombreCliente,
			int IdCategoria,
			string NombreCategoria,
			string DescripcionPlantilla,
			int Statuss) {

			string cmdStr = "";
			// Customer and category names are stored next to their ids, so the row keeps the names
			// exactly as passed at insert time. pla_id is not supplied.
			cmdStr = "INSERT articulosfiltros " +
					 "(pla_consecutivo, " +
					 "pla_idcliente, " +
					 "pla_nombrecliente, " +
					 "pla_idcategoria, " +
					 "pla_nombrecategoria, " +
					 "pla_descripcionplantilla, " +
					 "pla_status) " +
					 "VALUES " +
					 "(@pla_consecutivo, " +
					 "@pla_idcliente, " +
					 "@pla_nombrecliente, " +
					 "@pla_idcategoria, " +
					 "@pla_nombrecategoria, " +
					 "@pla_descripcionplantilla, " +
					 "@pla_status)";

			MySqlCommand cmd = new MySqlCommand(cmdStr);
			cmd.Parameters.AddWithValue("@pla_consecutivo", Consecutivo);
			cmd.Parameters.AddWithValue("@pla_idcliente", IdCliente);
			cmd.Parameters.AddWithValue("@pla_nombrecliente", NombreCliente);
			cmd.Parameters.AddWithValue("@pla_idcategoria", IdCategoria);
			cmd.Parameters.AddWithValue("@pla_nombrecategoria", NombreCategoria);
			cmd.Parameters.AddWithValue("@pla_descripcionplantilla", DescripcionPlantilla);
			cmd.Parameters.AddWithValue("@pla_status", Statuss);

			return ClassConexion.EjecutarComandoNubeMy(cmd);
		}

		/// <summary>
		/// Actualiza
		/// </summary>
		/// <returns></returns>
		public bool UpdateArticuloFiltro(
			long Consecutivo,
			int IdPlantilla,
			int IdCliente,
			string NombreCliente,
			int IdCategoria,
			string NombreCategoria,
			string DescripcionPlantilla) {

			string cmdStr = "";
			// Every column except pla_status is overwritten, including the copied names, and the
			// row is restamped with the new consecutive.
			cmdStr = "UPDATE articulosfiltros SET " +
					 "pla_consecutivo = @pla_consecutivo, " +
					 "pla_idcliente = @pla_idcliente, " +
					 "pla_nombrecliente = @pla_nombrecliente, " +
					 "pla_idcategoria = @pla_idcategoria, " +
					 "pla_nombrecategoria = @pla_nombrecategoria, " +
					 "pla_descripcionplantilla = @pla_descripcionplantilla " +
					 "WHERE pla_id = @pla_id";

			MySqlCommand cmd = new MySqlCommand(cmdStr);
			cmd.Parameters.AddWithValue("@pla_consecutivo", Consecutivo);
			cmd.Parameters.AddWithValue("@pla_id", IdPlantilla);
			cmd.Parameters.AddWithValue("@pla_idcliente", IdCliente);
			cmd.Parameters.AddWithValue("@pla_nombrecliente", NombreCliente);
			cmd.Parameters.AddWithValue("@pla_idcategoria", IdCategoria);
			cmd.Parameters.AddWithValue("@pla_nombrecategoria", NombreCategoria);
			cmd.Parameters.AddWithValue("@pla_descripcionplantilla", DescripcionPlantilla);

			return ClassConexion.EjecutarComandoNubeMy(cmd);
		}

		/// <summary>
		/// Elimina
		/// </summary>
		/// <returns></returns>
		public bool DeleteArticuloFiltro(
			long Consecutivo,
			int IdPlantilla) {

			string cmdStr = "";
			// Only pla_status becomes 0. This statement does not touch the detail rows in
			// articulosfiltrosdetalle.
			cmdStr = "UPDATE articulosfiltros SET " +
					 "pla_consecutivo = @pla_consecutivo, " +
					 "pla_status = 0 " +
					 "WHERE pla_id = @pla_id";

			MySqlCommand cmd = new MySqlCommand(cmdStr);
			cmd.Parameters.AddWithValue("@pla_consecutivo", Consecutivo);
			cmd.Parameters.AddWithValue("@pla_id", IdPlantilla);

			return ClassConexion.EjecutarComandoNubeMy(cmd);
		}

		/// <summary>
		/// Devuelve el ultimo id de plantilla de artículos filtros ingresados
		/// </summary>
		/// <returns></returns>
		public int UltimoArticuloFiltroIngresado() {
			// Reads the highest pla_id in the whole table, not an id tied to this instance's last
			// insert.
			string cmdStr = "SELECT MAX(pla_id) AS pla_id FROM articulosfiltros";
			return ClassConexion.LeerIntNubeMy(cmdStr);
		}

		public long SiguienteConsecutivo() {
			string cmdStr = "SELECT ";
			cmdStr += "MAX(pla_consecutivo) AS pla_consecutivo ";
			cmdStr += "FROM articulosfiltros ";

			// Header consecutive: the highest pla_consecutivo plus one, so 41 gives 42.
			long consecu = ClassConexion.LeerLongNubeMy(cmdStr);
			return consecu + 1;
		}

		#region Detalle plantilla de artículos filtros

		/// <summary>
		/// Inserta
		/// </summary>
		/// <returns></returns>
		public bool InsertArticuloFiltroDetalle(
			long Consecutivo,
			int IdPlantilla,
			string NombreArticulo,
			string Cantidad,
			string UnidadDeMedida,
			string PrecioUnitario,
			string CostoM1,
			string Margen,
			int IdArticulo) {

			string cmdStr = "";
			// Quantity, price, cost and margin arrive as strings and are bound as string
			// parameters, which leaves the conversion to the column types to MySQL. Parameters are
			// matched by name, so it does not matter that they are added in a different order from
			// the column list.
			cmdStr = "INSERT articulosfiltrosdetalle " +
					 "(plad_consecutivo, " +
					 "plad_idplantilla, " +
					 "plad_nombrearticulo, " +
					 "plad_cantidad, " +
					 "plad_unidaddemedida, " +
					 "plad_costom1, " +
					 "plad_preciounitario, " +
					 "plad_margen, " +
					 "plad_idarticulo) " +
					 "VALUES " +
					 "(@plad_consecutivo, " +
					 "@plad_idplantilla, " +
					 "@plad_nombrearticulo, " +
					 "@plad_cantidad, " +
					 "@plad_unidaddemedida, " +
					 "@plad_costom1, " +
					 "@plad_preciounitario, " +
					 "@plad_margen, " +
					 "@plad_idarticulo)";

			MySqlCommand cmd = new MySqlCommand(cmdStr);
			cmd.Parameters.AddWithValue("@plad_consecutivo", Consecutivo);
			cmd.Parameters.AddWithValue("@plad_idplantilla", IdPlantilla);
			cmd.Parameters.AddWithValue("@plad_nombrearticulo", NombreArticulo);
			cmd.Parameters.AddWithValue("@plad_cantidad", Cantidad);
			cmd.Parameters.AddWithValue("@plad_unidaddemedida", UnidadDeMedida);
			cmd.Parameters.AddWithValue("@plad_preciounitario", PrecioUnitario);
			cmd.Parameters.AddWithValue("@plad_costom1", CostoM1);
			cmd.Parameters.AddWithValue("@plad_margen", Margen);
			cmd.Parameters.AddWithValue("@plad_idarticulo", IdArticulo);

			return ClassConexion.EjecutarComandoNubeMy(cmd);
		}

		/// <summary>
		/// Actualiza
		/// </summary>
		/// <returns></returns>
		public bool UpdateFiltroDetalleArticulo(
			long Consecutivo,
			int IdArticulo,
			string UnidadDeMedida,
			string PrecioUnitario,
			string CostoM1,
			string Margen) {

			string cmdStr = "";
			// Rows are matched by plad_idarticulo alone. Every detail line for that article, in
			// any template, gets the new unit, cost, price, margin and consecutive, while
			// plad_cantidad and plad_nombrearticulo keep their values.
			cmdStr = "UPDATE articulosfiltrosdetalle SET " +
					 "plad_consecutivo = @plad_consecutivo, " +
					 "plad_unidaddemedida = @plad_unidaddemedida, " +
					 "plad_costom1 = @plad_costom1, " +
					 "plad_preciounitario = @plad_preciounitario, " +
					 "plad_margen = @plad_margen " +
					 "WHERE plad_idarticulo = @plad_idarticulo ";

			MySqlCommand cmd = new MySqlCommand(cmdStr);
			cmd.Parameters.AddWithValue("@plad_consecutivo", Consecutivo);
			cmd.Parameters.AddWithValue("@plad_idarticulo", IdArticulo);
			cmd.Parameters.AddWithValue("@plad_unidaddemedida", UnidadDeMedida);
			cmd.Parameters.AddWithValue("@plad_preciounitario", PrecioUnitario);
			cmd.Parameters.AddWithValue("@plad_costom1", CostoM1);
			cmd.Parameters.AddWithValue("@plad_margen", Margen);

			return ClassConexion.EjecutarComandoNubeMy(cmd);
		}

		public long SiguienteConsecutivoDetalle() {
			string cmdStr = "SELECT ";
			cmdStr += "MAX(plad_consecutivo) AS plad_consecutivo ";
			cmdStr += "FROM articulosfiltrosdetalle ";

			// Detail consecutive, kept separate from the header sequence: the highest
			// plad_consecutivo plus one.
			long consecu = ClassConexion.LeerLongNubeMy(cmdStr);
			return consecu+1;
		}

		/// <summary>
		/// Cadena para construir la consulta SQL del consecutivo para los detalles de plantilla de artículos filtros
		/// </summary>
		/// <param name="consecutivo"> Nombre de la variable que contendrá el consecutivo SQL  </param>
		/// <returns></returns>
		public string SiguienteConsecutivoDetalleStr(string consecutivo) {
			// The name is pasted as given, so it must be a valid MySQL variable. For example, @c
			// yields "SET @c = (SELECT MAX(plad_consecutivo) + 1 FROM articulosfiltrosdetalle);"
			// followed by a line break. On an empty table MAX is NULL, so the variable is NULL
			// too. The line lets a script built from several statements compute the consecutive on
			// the server when it runs.
			string str = "SET " + consecutivo + " = (SELECT MAX(plad_consecutivo) + 1 FROM articulosfiltrosdetalle); " + Environment.NewLine;
			return str;
		}

		#endregion

		#region Funciones para el modo protegido

		/// <summary>
		/// Devuelve los registros mayores al consecutivo indicado
		/// </summary>
		/// <param name="Consecutivo"> Consecutivo comparativo </param>
		/// <returns></returns>
		public DataTable LeerModoProtegido(string Consecutivo) {
			string cmdStr = "SELECT * ";
			cmdStr += "FROM articulosfiltros ";
			// Consecutivo is pasted unquoted and must be numeric. Header rows stamped after it are
			// returned, including those with pla_status 0.
			cmdStr = cmdStr + "WHERE pla_consecutivo > " + Consecutivo;
			return ClassConexion.LeerTablaNubeMy(cmdStr);
		}

		/// <summary>
		/// Devuelve los registros mayores al consecutivo indicado
		/// </summary>
		/// <param name="Consecutivo"> Consecutivo comparativo </param>
		/// <returns></returns>
		public DataTable LeerModoProtegidoDetalle(string Consecutivo) {
			string cmdStr = "SELECT * ";
			cmdStr += "FROM articulosfiltrosdetalle ";
			// Works the same way for detail rows, compared against the detail sequence rather than
			// the header sequence.
			cmdStr = cmdStr + "WHERE plad_consecutivo > " + Consecutivo;
			return ClassConexion.LeerTablaNubeMy(cmdStr);
		}

		#endregion
	}
}
