/*
 * Reads and writes article filter template categories in the local SQL Server table
 * zzarticulosfiltroscategorias through claseConexion's local helpers. Inserts and deletes use
 * command parameters, while reads build their SQL text directly. Unlike the cloud classes, the
 * insert here carries an explicit catp_id, and the delete removes the row instead of setting
 * catp_status to 0. The listing and the search read only rows with catp_status 1.
 * LeerUltimaImportacion returns the highest stored catp_consecutivo, the kind of value the cloud
 * LeerModoProtegido methods compare against.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan {
	/// <summary>
	/// Operaciones para crear las plantillas de artículos filtros
	/// </summary>
	public class claseArticulosPlantillasCategoriasLocal {
		private claseConexion ClassConexion = new claseConexion();
		/// <summary>
		/// Stays empty when the constructor's lookup finds no row for the given id.
		/// </summary>
		public string Descripcion { get; set; } = string.Empty;

		public claseArticulosPlantillasCategoriasLocal() { }

		/// <summary>
		/// Inicializa la clase con la información basica
		/// </summary>
		/// <param name="idcategoria"> Identificador de la categoria para leer </param>
		public claseArticulosPlantillasCategoriasLocal(int idcategoria) {
			// Loads the rows with the given catp_id. If several come back, the last row's
			// catp_descripcion wins; with none, Descripcion keeps its empty default.
			DataTable dt = LeerCategorias(idcategoria);
			if (dt != null) {
				foreach (DataRow item in dt.Rows) {
					this.Descripcion = item["catp_descripcion"].ToString();
				}
			}
		}


		/// <summary>
		/// Ingresa el registro de la categoria para clasificar los artículos
		/// </summary>
		/// <param name="Descripcion"> Descripción de la categoria </param>
		/// <param name="Statuss"> Estado de la categoria </param>
		/// <returns></returns>
		public bool InsertCategoria(long Consecutivo, int IdCategoria, string Descripcion, int Statuss) {
			string cmdStr = "";
			// catp_id is written explicitly, so the local row keeps whatever id the caller passes.
			// The cloud insert, by contrast, leaves the id out.
			cmdStr = "INSERT zzarticulosfiltroscategorias " +
					 "(catp_consecutivo, " +
					 "catp_id, " +
					 "catp_descripcion, " +
					 "catp_status) " +
					 "VALUES " +
					 "(@catp_consecutivo, " +
					 "@catp_id, " +
					 "@catp_descripcion, " +
					 "@catp_status)";

			SqlCommand cmd = new SqlCommand(cmdStr);
			cmd.Parameters.AddWithValue("@catp_consecutivo", Consecutivo);
			cmd.Parameters.AddWithValue("@catp_id", IdCategoria);
			cmd.Parameters.AddWithValue("@catp_descripcion", Descripcion);
			cmd.Parameters.AddWithValue("@catp_status", Statuss);

			return ClassConexion.EjecutarComandoLocal(cmd);
		}

		/// <summary>
		/// Elimina el registro de la categoria seleccionada
		/// </summary>
		/// <param name="IdCategoria"> Identificador de la categoria </param>
		/// <returns></returns>
		public bool DeleteCategoria(int IdCategoria) {
			string cmdStr = "";

			// This is a hard delete: the row is removed, with no status change or consecutive
			// stamp as in the cloud tables.
			cmdStr = "DELETE FROM zzarticulosfiltroscategorias " +
					 "WHERE catp_id = @catp_id";

			SqlCommand cmd = new SqlCommand(cmdStr);
			cmd.Parameters.AddWithValue("@catp_id", IdCategoria);

			return ClassConexion.EjecutarComandoLocal(cmd);
		}

		/// <summary>
		/// Da todas las categorias de las plantillas de articulo filtros
		/// </summary>
		/// <returns></returns>
		public DataTable LeerCategorias() {
			string cmdStr = "SELECT * ";
			cmdStr += "FROM zzarticulosfiltroscategorias ";
			// Only active categories (status 1) are listed, in ascending id order.
			cmdStr += "WHERE catp_status = 1 ";
			cmdStr += "ORDER BY catp_id ASC";

			return ClassConexion.LeerTablaLocal(cmdStr);
		}


		/// <summary>
		/// Da la categoria seleccionada
		/// </summary>
		/// <param name="IdCategoria"> Identificador de la plantilla del filtro </param>
		/// <returns></returns>
		public DataTable LeerCategorias(int IdCategoria) {
			string cmdStr = "SELECT * ";
			cmdStr += "FROM zzarticulosfiltroscategorias ";
			cmdStr = cmdStr + "WHERE catp_id = " + IdCategoria.ToString();

			return ClassConexion.LeerTablaLocal(cmdStr);
		}

		/// <summary>
		/// Buscar las plantillas en arituclos filtros por coincidencia
		/// </summary>
		/// <param name="Letra">Cadena o caracter coincidente</param>
		/// <param name="limite">Limitar la cantidad de regitros</param>
		/// <param name="inicio">Desde cuanta plantilla tomar</param>
		/// <param name="tamanio">Cuantas obtener</param>
		/// <returns>La consulta</returns>
		public DataTable BuscarCategorias(string Letra, bool limite, int inicio, int tamanio) {
			string cmdStr = "SELECT * ";
			cmdStr += "FROM zzarticulosfiltroscategorias ";
			cmdStr += "WHERE catp_status = 1 ";
			// Single quotes are doubled so the text stays inside the LIKE literal. A null Letra is
			// treated as empty, which gives '%%' and matches every active category. For example,
			// Letra "ca" matches any description that contains "ca".
			cmdStr = cmdStr + "AND (catp_descripcion LIKE '%" + (Letra ?? string.Empty).Replace("'", "''") + "%') ";
			cmdStr += "ORDER BY catp_descripcion ASC ";

			// In SQL Server, OFFSET/FETCH only works after an ORDER BY, which is why the ORDER BY
			// above is always present. With inicio 20 and tamanio 10, the query returns the 21st
			// to 30th matches in description order.
			if (limite) {
				cmdStr = cmdStr + " OFFSET " + inicio.ToString() + " ROWS ";
				cmdStr = cmdStr + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
			}

			return ClassConexion.LeerTablaLocal(cmdStr);
		}

		/// <summary>
		/// Leer la última importacion con modo protegido de esta tabla
		/// </summary>
		/// <returns></returns>
		public string LeerUltimaImportacion() {
			// Returns the highest catp_consecutivo of the local table as text.
			string cmdStr = "SELECT ";
			cmdStr += "MAX(catp_consecutivo) AS catp_consecutivo ";
			cmdStr += "FROM zzarticulosfiltroscategorias ";

			return ClassConexion.LeerStringLocal(cmdStr, true);
		}
	}
}
