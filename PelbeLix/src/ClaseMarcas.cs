/*
 * Reads cloud brand rows whose mar_consecutivo exceeds a given value. It delegates to the MySQL
 * class when claseTemporal.NubeAmazon is set and to the SQL Server one otherwise, and the
 * consecutive is pasted into the WHERE clause as given.
 */
using System.Data;
using System.Windows.Forms;

namespace PelbeLix
{
    class claseMarcas
    {
        //Variables de Clases
        claseMarcasNube ClassMarc = new claseMarcasNube();
        claseMarcasNubeMy ClassMarcMy = new claseMarcasNubeMy();

        //Metodos

        //Leer para modo protegido - apartir del Ultimo Consecutivo registrado
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassMarcMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                dt = ClassMarc.LeerModoProtegido(Consecutivo);
            }
            return dt;
        }
    }
}
