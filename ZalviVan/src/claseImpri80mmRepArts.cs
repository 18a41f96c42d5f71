/*
 * Builds a plain-text stock report and sends it to a named printer. BodyExistencias writes a
 * header, then walks dtCla2 group by group, listing for each group the dtReporte rows whose
 * cla2_id equals that group's fil_id. ImprimirExistencias renders the text once, then prints and
 * cuts it for each copy through claseAssortedBase.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseImpri80mmRepArts
    {
        claseAssortedBase ClassAb = new claseAssortedBase();

        public claseImpri80mmRepArts()
        {
        }
        public string BodyExistencias(string sucursal, string almacen, DataTable dtReporte, DataTable dtCla2)
        {
            string vbCrLf = Environment.NewLine;
            string sBody = string.Empty;
            string sFecha = DateTime.Now.ToString("g");

            sBody = "REPORTE DE EXISTENCIAS" + vbCrLf;
            sBody += "_________________________" + vbCrLf;
            sBody += "ALMACEN : " + almacen + vbCrLf;
            sBody += "FECHA   : " + sFecha + vbCrLf;
            sBody += "SUCURSAL: " + sucursal + vbCrLf;
            sBody += "_________________________" + vbCrLf + vbCrLf;

            foreach (DataRow dr1 in dtCla2.Rows)
            {
                int idCla = Convert.ToInt32(dr1["fil_id"]);
                string familia = dr1["fil_nombre"].ToString();

                sBody += familia + vbCrLf;
                sBody += "*************************" + vbCrLf + vbCrLf;
                // dtReporte rows whose cla2_id matches no fil_id in dtCla2 never appear, and a
                // group with no rows prints only its heading.
                foreach (DataRow dr in dtReporte.Select("cla2_id = " + idCla))
                {                   
                    string codigo = dr["art_codigo"].ToString();
                    string codigoalt = dr["art_codigoalterno"].ToString();
                    string nombre = dr["art_nombre"].ToString();
                    decimal existe = Convert.ToDecimal(dr["exi_existencia"]);
                    // Zero stock prints as 12 spaces so names still line up; 1234.5 becomes
                    // "1,234.5" padded to 12 characters, using the current culture's separators.
                    string existencia = (existe != 0 ? existe.ToString("###,##0.###").PadRight(12) : "            ");
                    string sCodigos = (codigoalt.Trim().Length > 0 ? codigo + " | " + codigoalt : codigo);
                    // Names are cut to 28 characters, so a stock-plus-name line stays at 40
                    // characters whenever the stock fits in 12.
                    string sNombre = (nombre.Length > 28 ? nombre.Substring(0, 28) : nombre);
                    sBody += "            " + sCodigos + vbCrLf;
                    sBody += existencia + sNombre + vbCrLf;
                    sBody += "-------------------------" + vbCrLf;
                }
                sBody += vbCrLf;
            }
            sBody += vbCrLf;
            sBody += vbCrLf;
            sBody += vbCrLf;
            sBody += vbCrLf;
            return sBody;
        }

        public void ImprimirExistencias(string sucursal, string almacen, DataTable dtReporte, DataTable dtCla2s, string impresora, string comandoscortar, int Copias)
        {
            string sBody = this.BodyExistencias(sucursal, almacen, dtReporte, dtCla2s);
            // The body is built once; each copy is printed and then cut, and a Copias of 0 or less
            // prints nothing.
            for (int i = 0; i < Copias; i++)
            {
                ClassAb.MandarImprimirGeneric(impresora, sBody);
                ClassAb.CortarTicket(impresora, comandoscortar);
            }
        }
    }
}
