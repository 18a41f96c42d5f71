/*
 * Routes branch-terminal work to one of two cloud helpers: claseSucursalesTerminalesNubeMy when
 * claseTemporal.NubeAmazon is true, claseSucursalesTerminalesNube otherwise. It builds INSERT text
 * for sucursalesterminales itself. Because InsertTerminalStr puts consecutivo into the statement
 * unquoted, it can be given the name of the variable that SiguienteConsecutivo's SET statement
 * fills, so both strings can run together with the next number. Both helpers are created with each
 * instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    internal class claseSucursalesTerminales
    {
        claseSucursalesTerminalesNube ClassSucuTer = new claseSucursalesTerminalesNube();
        claseSucursalesTerminalesNubeMy ClassSucuTerMy = new claseSucursalesTerminalesNubeMy();

        //constructores
        public claseSucursalesTerminales()
        {
        }

        public string InsertTerminalStr(
            string consecutivo,
            int IdSucursal,
            int Numero,
            string Letra,
            string Observaciones)
        {
            //string para el insert
            string InsertStr;

            //creacion del insert
            InsertStr = "INSERT sucursalesterminales ";
            InsertStr = InsertStr + "(suct_consecutivo, ";
            InsertStr = InsertStr + "suct_idsucursal, ";
            InsertStr = InsertStr + "suct_numero, ";
            InsertStr = InsertStr + "suct_letra, ";
            InsertStr = InsertStr + "suct_observaciones) ";
            //datos a insertar
            InsertStr = InsertStr + "VALUES ";
            InsertStr = InsertStr + "(";
            InsertStr = InsertStr + "{0},";
            InsertStr = InsertStr + "{1},";
            InsertStr = InsertStr + "{2},";
            InsertStr = InsertStr + "'{3}',";
            InsertStr = InsertStr + "'{4}'";
            InsertStr = InsertStr + ");" + Environment.NewLine;
            InsertStr = string.Format(InsertStr,
            consecutivo,
            IdSucursal,
            Numero,
            Letra?.Replace("'", "''"),
            Observaciones?.Replace("'", "''"));
            return InsertStr;
        }

        public string SiguienteConsecutivo(string nombrevar)
        {
            string regreso = string.Empty;

            // claseTemporal.NubeAmazon is read on every call, so a change to it takes effect on
            // the next call.
            if (claseTemporal.NubeAmazon)
            {
                regreso = ClassSucuTerMy.SiguienteConsecutivo(nombrevar);
            }
            else
            {
                regreso = ClassSucuTer.SiguienteConsecutivo(nombrevar);
            }

            return regreso;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable regreso = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                regreso = ClassSucuTerMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                regreso = ClassSucuTer.LeerModoProtegido(Consecutivo);
            }

            return regreso;
        }
    }
}
