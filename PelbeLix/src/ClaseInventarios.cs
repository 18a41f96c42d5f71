/*
 * Builds, without running it, one SQL batch that writes stored stock adjustments, header plus
 * detail lines, under newly numbered ids. InsertAjustes walks the header rows and reads each one's
 * detail lines through claseInventariosLocal. For each row it appends SiguienteAjuste's statement
 * assigning the next id to a named SQL variable, deletes of any header and detail under that id,
 * the header INSERT from InsertAjustesBase and the detail INSERTs. SiguienteAjuste picks MySQL or
 * SQL Server wording from claseTemporal.NubeAmazon.
 */
using System;
using System.Data;

namespace PelbeLix
{
    class claseInventarios
    {
        //Variables de Clases
        claseInventariosNube ClassInv = new claseInventariosNube();
        /// <summary>
        /// ClassInv and ClassInvMy only serve SiguienteAjuste, one per database dialect.
        /// </summary>
        claseInventariosNubeMy ClassInvMy = new claseInventariosNubeMy();
        claseInventariosLocal ClassInvLoc = new claseInventariosLocal();
        claseAssorted ClassAss = new claseAssorted();
        //Constructor clase
        public claseInventarios()
        { }

        //Metodos
        //Insert a la base de datos de la nube
        public string InsertAjustes(DataTable dtAjustes, string idaju)
        {
            string Query = string.Empty;
            foreach (DataRow dr in dtAjustes.Rows)
            {
                int almaju_id = Convert.ToInt32(dr["almaju_id"]);
                DataTable dtAjusteDet = ClassInvLoc.LeerAjusteDetalleTabla(almaju_id);
                bool Continuar = ClassAss.DatatableWhithRows(dtAjusteDet);
                // A row whose detail table fails this check clears everything built so far and
                // ends the loop, so the result is empty rather than partial. With three headers
                // where the second has no detail, the first header's statements are dropped too.
                if (Continuar)
                {
                    int almaju_idproveedor = Convert.ToInt32(dr["almaju_idproveedor"]);
                    int almaju_idsucursal = Convert.ToInt32(dr["almaju_idsucursal"]);
                    int almaju_idterminal = Convert.ToInt32(dr["almaju_idterminal"]);
                    int almaju_idalmacen = Convert.ToInt32(dr["almaju_idalmacen"]);
                    int almaju_idempleado = Convert.ToInt32(dr["almaju_idempleado"]);
                    DateTime almaju_fecha = Convert.ToDateTime(dr["almaju_fecha"]);
                    // Every header is sent with 1900-01-01 midnight here and almaju_inventariado
                    // 0, whatever the source row holds.
                    DateTime almaju_fechainventario = new DateTime(1900, 1, 1, 0, 0, 0);
                    string almaju_tipoajuste = dr["almaju_tipoajuste"].ToString();
                    string almaju_serie = dr["almaju_serie"].ToString();
                    string almaju_folio = dr["almaju_folio"].ToString();
                    DateTime almaju_fechadoc = Convert.ToDateTime(dr["almaju_fechadoc"]);
                    int almaju_idmoneda = Convert.ToInt32(dr["almaju_idmoneda"]);
                    string almaju_comentarios = dr["almaju_comentarios"].ToString();
                    int almaju_inventariado = 0;

                    // The SET comes first so the variable holds MAX(almaju_id)+1 before the
                    // DELETEs and INSERTs read it. Because it is repeated after each previous
                    // INSERT, the id advances per row: with a maximum of 41 the headers go in as
                    // 42, then 43.
                    string QueryEncabezado = SiguienteAjuste(idaju);
                    // Clearing the target id first keeps a header or its detail lines from being
                    // duplicated if rows already sit there.
                    QueryEncabezado += ClassInvLoc.DeleteAjuste(idaju);
                    QueryEncabezado += InsertAjustesBase(idaju, almaju_idproveedor, almaju_idsucursal, almaju_idterminal, almaju_idalmacen, almaju_idempleado, almaju_fecha, almaju_fechainventario, almaju_tipoajuste, almaju_serie, almaju_folio, almaju_fechadoc, almaju_idmoneda, almaju_comentarios, almaju_inventariado);
                    QueryEncabezado += ClassInvLoc.DeleteAjusteDetalle(idaju);
                    QueryEncabezado += ClassInvLoc.InsertAjusteDetalle(idaju, dtAjusteDet);

                    Query += QueryEncabezado;
                }
                else
                {
                    Query = string.Empty;
                    break;
                }
            }
            return Query;
        }
        public string InsertAjustesBase(string idajuste, int idproveedor, int idsucursal, int idterminal, int idalmacen, int idempleado, DateTime fecha, DateTime fechainventario, string tipoajuste
            , string serie, string folio, DateTime fechadoc, int idmoneda, string comentarios, int inventariado)
        {
            string Query = "INSERT almacenesajustes ";
            Query += "(almaju_id, ";
            Query += "almaju_idproveedor, ";
            Query += "almaju_idsucursal, ";
            Query += "almaju_idterminal, ";
            Query += "almaju_idalmacen, ";
            Query += "almaju_idempleado, ";
            Query += "almaju_fecha, ";
            Query += "almaju_fechainventario, ";
            Query += "almaju_tipoajuste, ";
            Query += "almaju_serie, ";
            Query += "almaju_folio, ";
            Query += "almaju_fechadoc, ";
            Query += "almaju_idmoneda, ";
            Query += "almaju_comentarios, ";
            Query += "almaju_inventariado) ";
            Query += "VALUES ";
            Query += "(";
            Query += "{0}, ";
            Query += "{1}, ";
            Query += "{2}, ";
            Query += "{3}, ";
            Query += "{4}, ";
            Query += "{5}, ";
            Query += "'{6}', ";
            Query += "'{7}', ";
            Query += "'{8}', ";
            Query += "'{9}', ";
            Query += "'{10}', ";
            Query += "'{11}', ";
            Query += "{12}, ";
            Query += "'{13}', ";
            Query += "{14} ";
            Query += "); " + Environment.NewLine;

            // Dates use the fixed pattern yyyy-MM-dd HH:mm:ss and text goes through EscaparTexto,
            // so a'b is written 'a''b'. idajuste lands unquoted, which lets it be the SQL variable
            // set by SiguienteAjuste.
            Query = string.Format(Query, idajuste, idproveedor, idsucursal, idterminal, idalmacen, idempleado, fecha.ToString("yyyy-MM-dd HH:mm:ss"), fechainventario.ToString("yyyy-MM-dd HH:mm:ss"), EscaparTexto(tipoajuste)
            , EscaparTexto(serie), EscaparTexto(folio), fechadoc.ToString("yyyy-MM-dd HH:mm:ss"), idmoneda, EscaparTexto(comentarios), inventariado);

            return Query;
        }
        /// <summary>
        /// A null becomes an empty string, not NULL.
        /// </summary>
        private static string EscaparTexto(string texto)
        {
            return texto == null ? string.Empty : texto.Replace("'", "''");
        }
        //Funciones de siguiente
        public string SiguienteAjuste(string variable)
        {
            string Query = string.Empty;
            // The flag is read on every call, so changing it switches the dialect of the next
            // batch built.
            if (claseTemporal.NubeAmazon)
            {
                Query = ClassInvMy.SiguienteAjuste(variable);
            }
            else
            {
                Query = ClassInv.SiguienteAjuste(variable);
            }
            return Query;
        }
    }
}
