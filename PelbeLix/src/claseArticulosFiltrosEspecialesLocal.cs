/*
 * Builds SQL text for zzarticulosfiltrosespeciales and its detail table, where each detail row
 * links an afd_idfiltro to an afd_idarticulo. The Insert and Delete methods return one statement
 * each, ending in a semicolon and line break, for a caller to join and run. Only
 * LeerUltimaImportacion runs a query: it returns the highest stored artf_consecutivo.
 */
using System;

namespace PelbeLix
{
    class claseArticulosFiltrosEspecialesLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public claseArticulosFiltrosEspecialesLocal()
        {

        }

        /// <summary>
        /// Only Nombre is quoted, with single quotes doubled and null taken as empty. The other six
        /// values go in as bare numbers in column order. Example: a Nombre of Kid's becomes
        /// 'Kid''s'.
        /// </summary>
        public string InsertFiltroStr(long Consecutivo, int IdFiltro, string Nombre, int ActivoX, int ActivoZ, int favorito, int Statuss)
        {
            string Comando = "INSERT zzarticulosfiltrosespeciales ";
            Comando += "(artf_consecutivo, ";
            Comando += "artf_id, ";
            Comando += "artf_nombre, ";
            Comando += "artf_activox, ";
            Comando += "artf_activoz, ";
            Comando += "artf_favorito, ";
            Comando += "artf_status) ";
            Comando += "VALUES ";
            Comando += "(";
            Comando += "{0}, ";
            Comando += "{1}, ";
            Comando += "'{2}', ";
            Comando += "{3}, ";
            Comando += "{4}, ";
            Comando += "{5}, ";
            Comando += "{6} ";
            Comando += ");" + Environment.NewLine;
            Comando = string.Format(Comando, Consecutivo, IdFiltro, (Nombre ?? string.Empty).Replace("'", "''"), ActivoX, ActivoZ, favorito, Statuss);
            return Comando;
        }

        /// <summary>
        /// Deletes the header row by artf_id; its detail rows are removed separately by
        /// DeleteFiltroDetalleStr.
        /// </summary>
        public string DeleteFiltroStr(int idfiltro)
        {
            string Comando = "DELETE FROM zzarticulosfiltrosespeciales ";
            Comando += "WHERE artf_id = {0};" + Environment.NewLine;
            Comando = string.Format(Comando, idfiltro);
            return Comando;
        }

        public string LeerUltimaImportacion()
        {
            string comando = "SELECT ";
            comando += "MAX(artf_consecutivo) AS artf_consecutivo ";
            comando += "FROM zzarticulosfiltrosespeciales ";
            return ClassConexion.LeerStringLocal(comando, true);
        }


        /// <summary>
        /// Builds one link per call, so a filter with n articles needs n of these statements.
        /// </summary>
        public string InsertFiltroDetalleStr(int idfiltro, int idarticulo)
        {
            string Comando = "INSERT zzarticulosfiltrosespecialesdetalle ";
            Comando += "(afd_idfiltro, ";
            Comando += "afd_idarticulo) ";
            Comando += "VALUES ";
            Comando += "(";
            Comando += "{0}, ";
            Comando += "{1} ";
            Comando += ");" + Environment.NewLine;
            Comando = string.Format(Comando, idfiltro, idarticulo);
            return Comando;
        }

        public string DeleteFiltroDetalleStr(int idfiltro)
        {
            string Comando = "DELETE FROM zzarticulosfiltrosespecialesdetalle ";
            Comando += "WHERE afd_idfiltro = {0};" + Environment.NewLine;
            Comando = string.Format(Comando, idfiltro);
            return Comando;
        }


    }
}
