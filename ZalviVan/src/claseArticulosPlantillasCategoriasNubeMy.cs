/*
 * Does the same category work as the SQL Server cloud class, but against the MySQL table
 * articulosfiltroscategorias, using MySqlCommand and claseConexion's NubeMy helpers. Writes are
 * parameterised and stamp catp_consecutivo, deletion only sets catp_status to 0, and
 * LeerModoProtegido returns the rows stamped after a given consecutive.
 * claseArticulosPlantillasCategorias picks between the two cloud classes at run time, so a change
 * to one has to be matched in the other to keep callers getting the same behavior.
 */
using MySql.Data.MySqlClient;
using System.Data;
using System.Data.SqlClient;
namespace ZalviVan {
	/// <summary>
	/// Operaciones para crear las plantillas de artículos filtros
	/// </summary>
	public class claseArticulosPlantillasCategoriasNubeMy {
		private claseConexion ClassConexion = new claseConexion();


		public claseArticulosPlantillasCategoriasNubeMy() { }

		/// <summary>
		/// Ingresa el registro de la categoria para clasificar los artículos
		/// </summary>
		/// <param name="Descripcion"> Descripción de la categoria </param>
		/// <param name="Statuss"> Estado de la categoria </param>
		/// <returns></returns>
		public bool InsertCategoria(long Consecutivo, string Descripcion, int Statuss) {
			string cmdStr = "";
			// catp_id is not supplied, so the table has to provide it. MySQL accepts INSERT
			// without INTO.
			cmdStr = "INSERT articulosfiltroscategorias " +
					 "(catp_consecutivo, " +
					 "catp_descripcion, " +
					 "catp_status) " +
					 "VALUES " +
					 "(@catp_consecutivo, " +
					 "@catp_descripcion, " +
					 "@catp_status)";

			MySqlCommand cmd = new MySqlCommand(cmdStr);
			cmd.Parameters.AddWithValue("@catp_consecutivo", Consecutivo);
			cmd.Parameters.AddWithValue("@catp_descripcion", Descripcion);
			cmd.Parameters.AddWithValue("@catp_status", Statuss);

			return ClassConexion.EjecutarComandoNubeMy(cmd);
		}

		/// <summary>
		/// Actualiza el registro de la categoria seleccionada
		/// </summary>
		/// <param name="IdCategoria"> Identificador de la categoria </param>
		/// <param name="Descripcion"> Descripción de la categoria seleccionada </param>
		/// <returns></returns>
		public bool UpdateCategoria(long Consecutivo, int IdCategoria, string Descripcion) {
			string cmdStr = "";
			// The row is restamped with the caller's consecutive, so later LeerModoProtegido calls
			// with a lower consecutive return this edit.
			cmdStr = "UPDATE articulosfiltroscategorias SET " +
					 "catp_consecutivo = @catp_consecutivo, " +
					 "catp_descripcion = @catp_descripcion " +
					 "WHERE catp_id = @catp_id ";

			MySqlCommand cmd = new MySqlCommand(cmdStr);
			cmd.Parameters.AddWithValue("@catp_consecutivo", Consecutivo);
			cmd.Parameters.AddWithValue("@catp_id", IdCategoria);
			cmd.Parameters.AddWithValue("@catp_descripcion", Descripcion);


			return ClassConexion.EjecutarComandoNubeMy(cmd);
		}

		/// <summary>
		/// Elimina el registro de la categoria seleccionada
		/// </summary>
		/// <param name="IdCategoria"> Identificador de la categoria </param>
		/// <returns></returns>
		public bool DeleteCategoria(long Consecutivo, int IdCategoria) {
			string cmdStr = "";
			// This is a logical delete: the row stays in the table with catp_status 0 and a new
			// consecutive.
			cmdStr = "UPDATE articulosfiltroscategorias SET " +
					 "catp_consecutivo = @catp_consecutivo, " +
					 "catp_status = 0 " +
					 "WHERE catp_id = @catp_id";

			MySqlCommand cmd = new MySqlCommand(cmdStr);
			cmd.Parameters.AddWithValue("@catp_consecutivo", Consecutivo);
			cmd.Parameters.AddWithValue("@catp_id", IdCategoria);

			return ClassConexion.EjecutarComandoNubeMy(cmd);
		}

		/// <summary>
		/// Devuelve el siguiente consecutivo para la operación el tabla articulosfiltroscategoria
		/// </summary>
		/// <returns></returns>
		public long SiguienteConsecutivo() {
			string cmdStr = "SELECT ";
			cmdStr += "MAX(catp_consecutivo) AS catp_consecutivo ";
			cmdStr += "FROM articulosfiltroscategorias ";

			// Returns the highest stored consecutive plus one, so 41 gives 42.
			long consecu = ClassConexion.LeerLongNubeMy(cmdStr);
			return consecu + 1;
		}

		#region Funciones para el modo protegido

		/// <summary>
		/// Devuelve los registros mayores al consecutivo indicado
		/// </summary>
		/// <param name="Consecutivo"> Consecutivo comparativo </param>
		/// <returns></returns>
		public DataTable LeerModoProtegido(string Consecutivo) {
			string cmdStr = "SELECT * ";
			cmdStr += "FROM articulosfiltroscategorias ";
			// Consecutivo goes into the text unquoted and must be numeric. A value of "0" returns
			// every row with a positive consecutive.
			cmdStr = cmdStr + "WHERE catp_consecutivo > " + Consecutivo;
			return ClassConexion.LeerTablaNubeMy(cmdStr);
		}

		#endregion
	}
}
