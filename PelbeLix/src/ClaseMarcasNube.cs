using System.Data;

namespace PelbeLix
{
    /// <summary>
    /// Brand reads from the SQL Server cloud.
    /// </summary>
    class claseMarcasNube
    {
        //Variables de Clases
        claseConexion ClassConexion = new claseConexion();

        //Metodos
        //Modo Protegido - leer apartir de un punto del consecutivo
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string Query = "SELECT * ";
            Query += "FROM marcas ";
            // Consecutivo is placed into the SQL as raw text and must be numeric.
            Query += "WHERE mar_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaNube(Query);
        }
    }
}
