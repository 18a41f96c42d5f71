using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Obtiene la frase del día para el inicio del programa
    /// </summary>
    public class claseFraseDelDia
    {
        /// <summary>
        /// Instancia de la clase para poder leer o ejecutar procedimientos como INSERT, DELETE o UPDATE
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();
        /// <summary>
        /// Publica la frase seleccionada del día
        /// </summary>
        public string Frase { get; set; } = string.Empty;

        /// <summary>
        /// Contructor de la clase
        /// </summary>
        public claseFraseDelDia()
        {
            // Random.Next excludes its upper bound and FraseLimiteSuperior adds 1 to the maximum
            // id, so the drawn id runs from 1 to the maximum. For example, a maximum of 30 gives
            // an id from 1 to 30.
            Random MyRandom = new Random();
            int Superior = FraseLimiteSuperior();
            // If the drawn id has no row, LeerFrase looks up an id that is not in the table.
            int Frase = MyRandom.Next(1, Superior);
            this.Frase = LeerFrase(Frase);
        }
        /// <summary>
        /// Guarda una frase
        /// </summary>
        public bool InsertFrase(int idfrase, string frase)
        {
            string txtinsert = "INSERT frasedeldia ";
            txtinsert += "(fra_id, ";
            txtinsert += "fra_frase) ";
            txtinsert += "VALUES";
            txtinsert += "(@fra_id, ";
            txtinsert += "@fra_frase) ";

            SqlCommand cmdinsert = new SqlCommand(txtinsert);
            cmdinsert.Parameters.AddWithValue("@fra_id", idfrase);
            cmdinsert.Parameters.AddWithValue("@fra_frase", frase);
            return ClassConexion.EjecutarComandoLocal(cmdinsert);
        }
        /// <summary>
        /// Eliminar una frase
        /// </summary>
        public bool DeleteFrase(int idfrase)
        {
            string txtdelete = "DELETE FROM frasedeldia ";
            // idfrase is an int, so only digits are concatenated.
            txtdelete += "WHERE fra_id = " + idfrase;
            return ClassConexion.EjecutarComandoLocal(new SqlCommand(txtdelete));
        }
        /// <summary>
        /// Lee el límite superior de los ID de las frases
        /// </summary>
        public int FraseLimiteSuperior()
        {
            string txtselect = "SELECT ";
            txtselect += "MAX(fra_id) AS fra_id ";
            txtselect += "FROM frasedeldia";
            // The +1 is needed because the upper bound of Random.Next is exclusive.
            return ClassConexion.LeerIntLocal(txtselect) + 1;
        }
        /// <summary>
        /// OBtener la frase del día
        /// </summary>
        public string LeerFrase(int idfrase)
        {
            string txtselect = "SELECT ";
            txtselect += "fra_frase ";
            txtselect += "FROM frasedeldia ";
            txtselect += "WHERE fra_id = " + idfrase;
            return ClassConexion.LeerStringLocal(txtselect, false);             
        }
        /// <summary>
        /// Lee la última importación en el computador del cliente de la frase del día
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string txtselect = "SELECT ";
            txtselect += "MAX(fra_id) AS fra_id ";
            txtselect += "FROM frasedeldia ";
            return ClassConexion.LeerStringLocal(txtselect, true);
        }
        /// <summary>
        /// Lee las frases cuyo ID es mayor que el indicado
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {            
            // An unparsable value leaves ultimo at 0. Rows are selected by fra_id rather than by a
            // consecutivo.
            long ultimo;
            long.TryParse(Consecutivo, out ultimo);
            string txtselect = "SELECT * ";
            txtselect += "FROM frasedeldia ";
            txtselect += "WHERE fra_id > " + ultimo;
            return ClassConexion.LeerTablaVersatilMySTO(txtselect);
        }
    }
}
