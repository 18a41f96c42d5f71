/*
 * Builds a script that sets the next client id and hands it to ClassC.LlamarSp under the name
 * ctes1t1, with the target nube. GuardarXx declares the script's variables through
 * VariableDeclarar, then appends the SET statement from SiguienteId. SiguienteId picks between two
 * generators by claseTemporal.NubeAmazon: claseZnubeMy uses IFNULL and claseZnube uses ISNULL, and
 * the rest of each statement is identical.
 */
using System;
using ZalviVan;

namespace ZalviVan
{
    public class claseZ
    {
        claseZnube ClassZnube = new claseZnube();
        claseZnubeMy ClassZnubeMy = new claseZnubeMy();
        claseConexion ClassC = new claseConexion();
        claseAssortedBase ClassAb = new claseAssortedBase();
        public claseZ()
        {
        }
        public void GuardarXx()
        {
            // 1.ToString() yields "1", so the names are @idctes1t1 and @consectes1t1, matching the
            // suffix of sNombreSp.
            string sIdCtes = "@idctes" + 1.ToString()+ "t" + 1.ToString();
            string sConsecCtes = "@consectes" + 1.ToString() + "t" + 1.ToString();
            string sSp = string.Empty;
            sSp += ClassC.VariableDeclarar(sIdCtes, "INT");
            sSp += ClassC.VariableDeclarar(sConsecCtes, "BIGINT");            
            sSp += SiguienteId(sIdCtes);
                        
            string sNombreSp = "ctes" + 1.ToString() + "t" + 1.ToString();
            ClassC.LlamarSp(sNombreSp, sSp, "nube");
        }
        public string SiguienteId(string idcliente)
        {
            string sQuery = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                sQuery = ClassZnubeMy.SiguienteId(idcliente);
            }
            else
            {
                sQuery = ClassZnube.SiguienteId(idcliente);
            }
            return sQuery;
        }

        public void CrearDataTable()
        {
        }
    }

    public class claseZnube
    {
        claseConexion ClassCon = new claseConexion();
        public claseZnube()
        {
        }

        public string SiguienteId(string idcliente)
        {
            // ISNULL maps an empty clientes table to 0, so the variable gets 1; with a highest
            // cli_id of 41 it gets 42.
            string sQuery = "SET " + idcliente + " = (SELECT ISNULL(MAX(cli_id), 0) + 1 FROM clientes); " + Environment.NewLine;
            return sQuery;
        }
    }

    public class claseZnubeMy
    {
        claseConexion ClassCon = new claseConexion();
        public claseZnubeMy()
        {
        }

        public string SiguienteId(string idcliente)
        {
            string sQuery = "SET " + idcliente + " = (SELECT IFNULL(MAX(cli_id), 0) + 1 FROM clientes); " + Environment.NewLine;
            return sQuery;
        }
    }
}
