/*
 * Handles the local copy of purchase settings in the table zzambientecompras. The branch
 * constructor loads one branch's row into the public properties. The two methods ending in str
 * only build SQL text, ending in a line break, to be joined into a script and run by the caller.
 * LeerUltimaImportacion reports the highest consecutive number stored locally, which is the kind
 * of text the cloud LeerModoProtegido methods accept for fetching only newer rows.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;


namespace ZalviVan
{
    public class claseAmbComprasLocal
    {
        /// <summary>
        /// These properties stay at 0 or false unless the branch constructor finds a row for that
        /// branch.
        /// </summary>
        public int PreguntarInventariar { get; set; }
        public bool BloquearActualizarCosto { get; set; }
        public int ActualizarCosto { get; set; }
        public bool MostrarIvas { get; set; }
        public int IdIva { get; set; }
        public bool CargarMargenCla2 { get; set; }
        #region Variables

        claseAssortedBase ClassAb = new claseAssortedBase();
        claseConexion ClassC = new claseConexion();

        #endregion

        #region Metodos

        public claseAmbComprasLocal()
        {
        }

        #region ConstructorLocal
        /// <summary>
        /// Loads the settings of one branch from the local table.
        /// </summary>
        public claseAmbComprasLocal(int idsucursal)
        {
            DataTable DatosHoy = LeerAmbienteDeSucursal(idsucursal);
            // When DatatableWhithRows reports no rows, construction ends here with every property
            // at its default.
            if(!ClassAb.DatatableWhithRows(DatosHoy))
            {
                return;
            }
            // Only the first row is read if the branch has several. A DBNull in any of these
            // columns makes Convert throw. For the boolean properties a nonzero number gives true,
            // so 1 gives true and 0 gives false.
            PreguntarInventariar = Convert.ToInt32(DatosHoy.Rows[0]["amb_preguntarinventariar"]);
            BloquearActualizarCosto = Convert.ToBoolean(DatosHoy.Rows[0]["amb_bloquearactualizarcosto"]);
            ActualizarCosto = Convert.ToInt32(DatosHoy.Rows[0]["amb_actualizarcosto"]);
            MostrarIvas = Convert.ToBoolean(DatosHoy.Rows[0]["amb_mostrarivas"]);
            IdIva = Convert.ToInt32(DatosHoy.Rows[0]["amb_idiva"]);
            CargarMargenCla2 = Convert.ToBoolean(DatosHoy.Rows[0]["amb_cargarmargencla2"]);
        }
        #endregion
        /// <summary>
        /// Crear cadena de SQL para insertar en la tabla local zzambientecompras
        /// </summary>
        public string InsertAmbientestr(long consecutivo, int idsucursal, 
                                        int preguntarinventariar, int bloquearactualizarcosto,
                                        int actualizarcosto,
                                        int mostrarivas, int idiva, int cargarmargencla2)
        {
            // The values are formatted straight into the text as integers, in the same order as
            // the column list. For example, (7, 2, 1, 0, 1, 1, 3, 0) gives "VALUES
            // (7,2,1,0,1,1,3,0);". Running DeleteAmbientestr for the branch first leaves the
            // branch with just this row.
            return String.Format("INSERT zzambientecompras (" + 
                                 "amb_consecutivo, " +
                                 "amb_idsucursal, " +
                                 "amb_preguntarinventariar, " +
                                 "amb_bloquearactualizarcosto, "+
                                 "amb_actualizarcosto, "+
                                 "amb_mostrarivas, "+
                                 "amb_idiva, "+
                                 "amb_cargarmargencla2" +
                                 ") VALUES (" +
                                 "{0}," +
                                 "{1}," +
                                 "{2}," +
                                 "{3}," +
                                 "{4}," +
                                 "{5}," +
                                 "{6}," +
                                 "{7}" +
                                 ");" + System.Environment.NewLine,
                                 consecutivo, idsucursal,
                                 preguntarinventariar, bloquearactualizarcosto,
                                 actualizarcosto,
                                 mostrarivas,
                                 idiva, cargarmargencla2);
        }

        /// <summary>
        /// Crear cadena de SQL para eliminar de la tabla local (zzambientecompras) todos los registros de una sucursal.
        /// </summary>
        public string DeleteAmbientestr(int idsucursal)
        {
            // Removes every row of the branch, not only the newest; the branch number is formatted
            // directly into the text.
            return string.Format("DELETE FROM zzambientecompras " +
                                 "WHERE amb_idsucursal = {0};" + System.Environment.NewLine,
                                 idsucursal);
        }

        /// <summary>
        /// Leer registro (tabla zzambientecompras) de una sucursal en específico.
        /// </summary>
        public DataTable LeerAmbienteDeSucursal(int idsucursal)
        {
            string Cadenasql = "SELECT * ";
            Cadenasql += "FROM zzambientecompras ";
            Cadenasql += "WHERE amb_idsucursal = " + idsucursal.ToString();
            // The caller gets every column, which is what the branch constructor reads its values
            // from.
            return ClassC.LeerTablaLocal(Cadenasql);
        }

        /// <summary>
        /// Buscar ultima importacion realizada en la tabla zzambientecompras.
        /// Ultima importacion realizada, es donde el indice amb_consecutivo es mayor.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string Cadenasql = "SELECT ";
            Cadenasql += "MAX(amb_consecutivo) AS amb_consecutivo ";
            Cadenasql += "FROM zzambientecompras ";
            // The maximum comes back as text from LeerStringLocal; for an empty table the result
            // depends on that helper. If this text is passed to LeerModoProtegido and is not
            // numeric, it parses as 0, and all positive-numbered cloud rows are read.
            return ClassC.LeerStringLocal(Cadenasql, true);
        }
        #endregion
    }
}
