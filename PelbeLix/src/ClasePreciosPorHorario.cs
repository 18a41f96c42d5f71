/*
 * Fetches cloud horariosdeprecio rows whose horp_consecutivo is greater than the given value. It
 * uses the MySQL reader when claseTemporal.NubeAmazon is true and the SQL Server reader otherwise,
 * checking the flag on every call.
 */
using System.Data;
using System.Windows.Forms;

namespace PelbeLix
{
    class clasePreciosPorHorario
    {
        //Variables de Clases
        clasePreciosPorHorarioNube ClassPrecHor = new clasePreciosPorHorarioNube();
        clasePreciosPorHorarioNubeMy ClassPrecHorMy = new clasePreciosPorHorarioNubeMy();

        //Metodos
        //Leer para modo protegido - apartir del Ultimo Consecutivo registrado
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassPrecHorMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                dt = ClassPrecHor.LeerModoProtegido(Consecutivo);
            }
            return dt;
        }
    }
}
