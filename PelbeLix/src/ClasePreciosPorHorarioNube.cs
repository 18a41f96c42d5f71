using System.Data;

namespace PelbeLix
{
    /// <summary>
    /// Price schedule reads from the SQL Server cloud.
    /// </summary>
    class clasePreciosPorHorarioNube
    {
        //Variables de Clases
        claseConexion ClassConexion = new claseConexion();

        //Metodos
        //Modo Protegido - leer apartir de un punto del consecutivo
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string Query = "SELECT * ";
            Query += "FROM horariosdeprecio ";
            // Consecutivo is placed into the SQL as raw text and must be numeric.
            Query += "WHERE horp_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaNube(Query);
        }
    }
}
