/*
 * Gives callers one entry point for warehouse and stock operations. For most methods it picks the
 * backend on each call: when the static claseTemporal.NubeAmazon flag is true it forwards to the
 * claseAlmacenesaNubeMy object, otherwise to the claseAlmacenesaNube object. Many methods return
 * SQL text rather than running it. Each fragment ends with a semicolon and a newline, so several
 * can be joined into one batch, and a variable declared by one fragment can be used by later ones.
 * InsertAlmacenStr builds its statement here instead of forwarding.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PelbeLix
{
    class claseAlmacenesa
    {

        #region Variables

        /// <summary>
        /// Both backend objects are created with each instance and kept for its lifetime. The
        /// backend is chosen again on every call, so a change to NubeAmazon takes effect on the
        /// next call.
        /// </summary>
        claseAlmacenesaNube ClassAlm = new claseAlmacenesaNube();
        claseAlmacenesaNubeMy ClassAlmMy = new claseAlmacenesaNubeMy();

        #endregion

        #region Metodos

        /// <summary>
        /// Builds one INSERT for the almacenes table by filling placeholders with string.Format.
        /// consecutivo is placed unquoted, so it must already be numeric SQL text such as "17".
        /// Only the name is quoted. Its single quotes are doubled, so O'Hara becomes 'O''Hara', and
        /// a null name becomes '' because string.Format writes a null argument as empty text.
        /// </summary>
        public string InsertAlmacenStr(string consecutivo, int idalmacen, string nombre, int idsucursal, int statuss)
        {
            string sql;

            sql = "INSERT almacenes ";
            sql += "(alm_consecutivo, ";
            sql += "alm_id, ";
            sql += "alm_nombre, ";
            sql += "alm_idsucursal, ";
            sql += "alm_status) ";
            sql += "VALUES ";
            sql += "(";
            sql += "{0}," + "";
            sql += "{1}," + "";
            sql += "'{2}'," + "";
            sql += "{3}," + "";
            sql += "{4}";
            // The trailing newline keeps statements on separate lines when several are joined into
            // one batch.
            sql = sql + ");" + System.Environment.NewLine;
            return string.Format(sql,
                consecutivo,
                idalmacen,
                nombre == null ? null : nombre.Replace("'", "''"),
                idsucursal,
                statuss);
        }

        #endregion

        #region Metodos Existencias

        public string UpdateExistenciaDesdeInventario(int idarticulo, int idalmacen, string cantidad, string cantidad2)
        {
            string sql = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                sql = ClassAlm.UpdateExistenciaDesdeInventario(idarticulo, idalmacen, cantidad, cantidad2);
            }
            else
            {
                sql = ClassAlm.UpdateExistenciaDesdeInventario(idarticulo, idalmacen, cantidad, cantidad2);
            }
            return sql;
        }

        /// <summary>
        /// Runs the DELETE at once instead of returning text, and passes the backend's success flag
        /// back unchanged.
        /// </summary>
        public bool DeleteAlmacenExistenciaForever(int idarticulo)
        {
            bool ok = false;
            if (claseTemporal.NubeAmazon)
            {
                ok = ClassAlmMy.DeleteAlmacenExistenciaForever(idarticulo);
            }
            else
            {
                ok = ClassAlm.DeleteAlmacenExistenciaForever(idarticulo);
            }
            return ok;
        }

        /// <summary>
        /// The empty DataTable created first is replaced by whatever the chosen backend returns.
        /// </summary>
        public DataTable LeerExistenciasTabla(int idarticulo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassAlmMy.LeerExistenciasTabla(idarticulo);
            }
            else
            {
                dt = ClassAlm.LeerExistenciasTabla(idarticulo);
            }

            return dt;
        }

        /// <summary>
        /// Returns a DECLARE/SET fragment, not a value. The name passed in variable becomes a SQL
        /// variable that later statements in the same batch can read. LeerExistencia2 does the same
        /// for the second stock column.
        /// </summary>
        public string LeerExistencia(int idarticulo, int idalmacen, string variable)
        {
            string sql = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                sql = ClassAlmMy.LeerExistencia(idarticulo, idalmacen, variable);
            }
            else
            {
                sql = ClassAlm.LeerExistencia(idarticulo, idalmacen, variable);
            }
            return sql;
        }

        public string LeerExistencia2(int idarticulo, int idalmacen, string variable)
        {
            string sql = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                sql = ClassAlmMy.LeerExistencia2(idarticulo, idalmacen, variable);
            }
            else
            {
                sql = ClassAlm.LeerExistencia2(idarticulo, idalmacen, variable);
            }
            return sql;
        }

        public string DeclareAjuste(string variable, decimal valor)
        {
            string sql = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                sql = ClassAlmMy.DeclareAjuste(variable, valor);
            }
            else
            {
                sql = ClassAlm.DeclareAjuste(variable, valor);
            }
            return sql;
        }

        /// <summary>
        /// Also returns a fragment. exiante and ajuste are inserted as SQL text, so they can name
        /// variables declared earlier in the same batch.
        /// </summary>
        public string DeclareNuevaExistencia(string variable, string exiante, string ajuste, string operador)
        {
            string sql = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                sql = ClassAlmMy.DeclareNuevaExistencia(variable, exiante, ajuste, operador);
            }
            else
            {
                sql = ClassAlm.DeclareNuevaExistencia(variable, exiante, ajuste, operador);
            }
            return sql;
        }

        /// <summary>
        /// Returns the batch that copies warehouse stock rows to idalmacen; nothing is executed
        /// here.
        /// </summary>
        public string ClonarExistenciasStr(int idalmacen)
        {
            string sql = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                sql = ClassAlmMy.ClonarExistenciasStr(idalmacen);
            }
            else
            {
                sql = ClassAlm.ClonarExistenciasStr(idalmacen);
            }
            return sql;
        }

        /// <summary>
        /// In the claseAlmacenesaNube backend the returned SET assigns to nombrevar without
        /// declaring it, so the batch must declare that variable before this fragment.
        /// </summary>
        public string SiguienteConsecutivoAlmacenStr(string nombrevar)
        {
            string sql = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                sql = ClassAlmMy.SiguienteConsecutivoAlmacenStr(nombrevar);
            }
            else
            {
                sql = ClassAlm.SiguienteConsecutivoAlmacenStr(nombrevar);
            }
            return sql;
        }

        /// <summary>
        /// Returns the highest warehouse id read from the chosen backend.
        /// </summary>
        public int UltimoAlmacenIngresado()
        {
            int idultimo = 0;
            if (claseTemporal.NubeAmazon)
            {
                idultimo = ClassAlmMy.UltimoAlmacenIngresado();
            }
            else
            {
                idultimo = ClassAlm.UltimoAlmacenIngresado();
            }
            return idultimo;
        }

        #endregion

        #region Metodos BackUpProtegido

        /// <summary>
        /// Consecutivo is passed on as text and compared in SQL. Only rows with a higher
        /// consecutive number come back.
        /// </summary>
        public DataTable LeerModoProtegidoAlmacen(string Consecutivo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassAlmMy.LeerModoProtegidoAlmacen(Consecutivo);
            }
            else
            {
                dt = ClassAlm.LeerModoProtegidoAlmacen(Consecutivo);
            }
            return dt;
        }

        /// <summary>
        /// The claseAlmacenesaNube backend returns at most 50 rows, ordered by consecutivo. A
        /// caller can call again with the last consecutivo it received to get the next rows.
        /// </summary>
        public DataTable LeerModoProtegidoExistencias(string Consecutivo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassAlmMy.LeerModoProtegidoExistencias(Consecutivo);
            }
            else
            {
                dt = ClassAlm.LeerModoProtegidoExistencias(Consecutivo);
            }
            return dt;
        }

        #endregion

    }
}
