using System;
using System.Data;

namespace ZalviVan
{
    public class claseCfdiPacs
    {
        /* ****************************************
        * V A R I A B L E S   D E   C L A S E
        **************************************** */
        #region **************** V A R I A B L E S   D E   C L A S E ****************

        // Propiedades de la clase
        public int IdP { get; set; }
        public string Rfc { get; set; } = string.Empty;
        public string Razon { get; set; } = string.Empty;
        public int IdPac { get; set; }
        public string Pac { get; set; } = string.Empty;
        public string Usuario { get; set; } = string.Empty;
        public string Contrasenia { get; set; } = string.Empty;
        public string Contrato { get; set; } = string.Empty;
        public int SaldoTimbres { get; set; }

        // Instancia de clase para PACS de la nube
        claseCfdiPacsNube ClassPacsNube = new claseCfdiPacsNube();        // PostgreSQL
        claseCfdiPacsNubeMy ClassPacsNubeMy = new claseCfdiPacsNubeMy(); // MySQL

        #endregion
        /* **********************************************
           CONSTRUCTORES DE LA CLASE
        ************************************************* */
        #region ******************** CONSTRUCTORES DE LA CLASE *********************

        public claseCfdiPacs(){}

        public claseCfdiPacs(int idp)
        {
            // Reads from whichever cloud is active at construction time; if nothing comes back the
            // properties keep their defaults: zero ids and balance, empty strings.
            DataTable datos = LeerPacs(idp);

            if (datos != null)
            {
                // If several rows match, each overwrites the previous one, so the last row wins.
                foreach (DataRow row in datos.Rows)
                {
                    IdP = Convert.ToInt32(row["pac_id"]);
                    Rfc = row["pac_rfc"].ToString();
                    Razon = row["pac_razon"].ToString();
                    IdPac = Convert.ToInt32(row["pac_idpac"]);
                    Pac = row["pac_pac"].ToString();
                    Usuario = row["pac_usuario"].ToString();
                    Contrasenia = row["pac_contrasenia"].ToString();
                    Contrato = row["pac_contrato"].ToString();
                    // Convert.ToInt32 throws on a DBNull balance or id, so a row with those
                    // columns empty makes the constructor fail.
                    SaldoTimbres = Convert.ToInt32(row["pac_saldotimbres"]);
                }
            }
        }
        #endregion
        /* **********************************************
           METODOS DE LA CLASE
        ********************************************** */
        #region ********************** METODOS DE LA CLASE *************************

        // insertar un nuevo registro devolviendo verdadero o falso
        public bool InsertPac(string rfc, string razon, int idpac, string pac, string usuario, string contrasenia, string contrato, string saldotimbres)
        {
            // The result is whatever the selected backend reports; no other validation happens at
            // this level.
            bool exitoso = false;

            // claseTemporal.NubeAmazon is read on every call, so switching it redirects later
            // operations to the other database without recreating this object.
            if (claseTemporal.NubeAmazon)
            {
                exitoso = ClassPacsNubeMy.InsertPac(rfc, razon, idpac, pac, usuario, contrasenia, contrato, saldotimbres);
            }
            else
            {
                exitoso = ClassPacsNube.InsertPac(rfc, razon, idpac, pac, usuario, contrasenia, contrato, saldotimbres);
            }

            return exitoso;
        }

        // actualizar datos del registro y devolver verdadero o falso
        public bool UpdatePac(int idp, string rfc, string razon, int idpac, string pac, string usuario, string contrasenia, string contrato)
        {
            bool exitoso = false;

            if (claseTemporal.NubeAmazon)
            {
                exitoso = ClassPacsNubeMy.UpdatePac(idp, rfc, razon, idpac, pac, usuario, contrasenia, contrato);
            }
            else
            {
                exitoso = ClassPacsNube.UpdatePac(idp, rfc, razon, idpac, pac, usuario, contrasenia, contrato);
            }

            return exitoso;
        }

        // actualizar saldo del registro y devolver verdadero o falso
        public bool UpdateSaldo(int idp, string saldotimbres)
        {
            bool exitoso = false;

            if (claseTemporal.NubeAmazon)
            {
                exitoso = ClassPacsNubeMy.UpdateSaldo(idp, saldotimbres);
            }
            else
            {
                exitoso = ClassPacsNube.UpdateSaldo(idp, saldotimbres);
            }

            return exitoso;
        }
        // este metodo solamente devuelve una cadena de caracteres con la sentencia sql de actualizacion
        public string UpdateSaldoStr(int idp, string saldotimbres)
        {
            // Returns an empty string when the balance is blank or whitespace, so a caller
            // concatenating several of these statements can append the result without checking. A
            // null balance throws on Trim before reaching that check.
            string SQLExpr = string.Empty;

            // si los datos son vacios no hacer nada mas, devolver cadena vacia
            if (saldotimbres.Trim().Length > 0)
            {
                // escapar el valor antes de insertarlo en la sentencia
                string saldoSeguro = saldotimbres.Replace("\\", "\\\\").Replace("'", "''");

                // construir la cadena de caracteres para actualizar
                SQLExpr = "UPDATE cfdispacs SET ";
                // The balance goes in as a quoted string literal and the id unquoted; braces {0}
                // and {1} are string.Format slots, so any literal brace added to this text must be
                // doubled or Format will throw.
                SQLExpr += "pac_saldotimbres = '{0}' ";
                SQLExpr += " WHERE pac_id = {1};" + Environment.NewLine;
                // Only backslashes and single quotes are escaped here; the text is returned, not
                // executed, so whoever runs it decides which database parses it and how those
                // escapes are read.
                SQLExpr = string.Format(SQLExpr, saldoSeguro, idp);
            }

            return SQLExpr;
        }
        // leer los PACs
        public DataTable LeerPacs()
        {
            // This empty table is always replaced by the backend's result, so a null from the
            // backend is returned as null.
            DataTable datos = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                datos = ClassPacsNubeMy.LeerPacs();
            }
            else
            {
                datos = ClassPacsNube.LeerPacs();
            }

            
            return datos;
        }

        // leer el PAC indicado  --> sobrecarga de metodo (mismo nombre pero diferente numero y/o tipo de parametros)
        public DataTable LeerPacs(int idp)
        {
            DataTable datos = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                datos = ClassPacsNubeMy.LeerPacs(idp);
            }
            else
            {
                datos = ClassPacsNube.LeerPacs(idp);
            }

            
            return datos;
        }

        // leer los PACS formateados
        public DataTable LeerPacsFormateados()
        {
            DataTable datos = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                datos = ClassPacsNubeMy.LeerPacsFormateados();
            }
            else
            {
                datos = ClassPacsNube.LeerPacsFormateados();
            }


            return datos;
        }

        // leer el saldo de timbres de un PAC dado
        public int LeerSaldoTimbres(int idp)
        {
            // Any value for a missing PAC comes from the backend; zero here is only the starting
            // value before the call.
            int saldo = 0;


            if (claseTemporal.NubeAmazon)
            {
                saldo = ClassPacsNubeMy.LeerSaldoTimbres(idp);
            }
            else
            {
                saldo = ClassPacsNube.LeerSaldoTimbres(idp);
            }

            return saldo;
        }
        #endregion
    }
}
