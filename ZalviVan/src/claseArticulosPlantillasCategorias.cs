/*
 * Routes category operations for article filter templates to one of two cloud backends, chosen on
 * each call by claseTemporal.NubeAmazon. When the flag is true, the MySQL class
 * claseArticulosPlantillasCategoriasNubeMy runs; otherwise the SQL Server class
 * claseArticulosPlantillasCategoriasNube runs. Each public method passes its arguments through
 * unchanged and returns the backend's result as it is. The flag is read on every call, so changing
 * it between calls sends the next call to the other database. A caller normally gets a value from
 * SiguienteConsecutivo first and passes it to the insert, update or delete.
 */
using System.Data;

namespace ZalviVan {
	/// <summary>
	/// Operaciones para crear las plantillas de artículos filtros
	/// </summary>
	public class claseArticulosPlantillasCategorias {
		/// <summary>
		/// Both backends are created with every instance, so either one is ready without further
		/// setup. Each call touches only the backend the flag picks.
		/// </summary>
		private claseArticulosPlantillasCategoriasNube ClassArtPlanCat = new claseArticulosPlantillasCategoriasNube();
		private claseArticulosPlantillasCategoriasNubeMy ClassArtPlanCatMy = new claseArticulosPlantillasCategoriasNubeMy();

		public claseArticulosPlantillasCategorias() { }

		/// <summary>
		/// Ingresa el registro de la categoria para clasificar los artículos
		/// </summary>
		/// <param name="Descripcion"> Descripción de la categoria </param>
		/// <param name="Statuss"> Estado de la categoria </param>
		/// <returns></returns>
		public bool InsertCategoria(long Consecutivo, string Descripcion, int Statuss) {
			bool Bander = false;
			// The initial false is never returned, because both branches assign Bander from the
			// chosen backend.
			if (claseTemporal.NubeAmazon) {
				Bander = ClassArtPlanCatMy.InsertCategoria(Consecutivo, Descripcion, Statuss);
			} else {
				Bander = ClassArtPlanCat.InsertCategoria(Consecutivo, Descripcion, Statuss);
			}
			return Bander;
		}

		/// <summary>
		/// Actualiza el registro de la categoria seleccionada
		/// </summary>
		/// <param name="IdCategoria"> Identificador de la categoria </param>
		/// <param name="Descripcion"> Descripción de la categoria seleccionada </param>
		/// <returns></returns>
		public bool UpdateCategoria(long Consecutivo, int IdCategoria, string Descripcion) {
			bool Bander = false;
			if (claseTemporal.NubeAmazon) {
				Bander = ClassArtPlanCatMy.UpdateCategoria(Consecutivo, IdCategoria, Descripcion);
			} else {
				Bander = ClassArtPlanCat.UpdateCategoria(Consecutivo, IdCategoria, Descripcion);
			}
			return Bander;
		}

		/// <summary>
		/// Elimina el registro de la categoria seleccionada
		/// </summary>
		/// <param name="IdCategoria"> Identificador de la categoria </param>
		/// <returns></returns>
		public bool DeleteCategoria(long Consecutivo, int IdCategoria) {
			bool Bander = false;
			if (claseTemporal.NubeAmazon) {
				Bander = ClassArtPlanCatMy.DeleteCategoria(Consecutivo, IdCategoria);
			} else {
				Bander = ClassArtPlanCat.DeleteCategoria(Consecutivo, IdCategoria);
			}
			return Bander;
		}

		/// <summary>
		/// Devuelve el siguiente consecutivo para la operación el tabla articulosfiltroscategoria
		/// </summary>
		/// <returns></returns>
		public long SiguienteConsecutivo() {
			// The 0 here is always replaced, since both branches assign. The returned number is
			// the backend's highest catp_consecutivo plus one.
			long Consecutivo = 0;
			if (claseTemporal.NubeAmazon) {
				Consecutivo = ClassArtPlanCatMy.SiguienteConsecutivo();
			} else {
				Consecutivo = ClassArtPlanCat.SiguienteConsecutivo();
			}
			return Consecutivo;
		}

		#region Funciones para el modo protegido

		/// <summary>
		/// Devuelve los registros mayores al consecutivo indicado
		/// </summary>
		/// <param name="Consecutivo"> Consecutivo comparativo </param>
		/// <returns></returns>
		public DataTable LeerModoProtegido(string Consecutivo) {
			// The empty table created here is always replaced by the backend's result. Consecutivo
			// must be numeric text, because the backends paste it straight into their SQL.
			DataTable dtconsul = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dtconsul = ClassArtPlanCatMy.LeerModoProtegido(Consecutivo);
			} else {
				dtconsul = ClassArtPlanCat.LeerModoProtegido(Consecutivo);
			}
			return dtconsul;
		}

		#endregion
	}
}
