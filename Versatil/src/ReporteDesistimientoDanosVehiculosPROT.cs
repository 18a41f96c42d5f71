/*
 * Fills the designer's HTML boxes from the first row of the given table: a body paragraph built
 * from 27 fields about the two vehicles, the place and time, and the amount received, and a
 * signature line with the affected person's name. Only the designer title is fixed.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Desistimiento de danos (frmMostrarReportesPROT "desistimientos"): el escrito con el que el
    /// afectado se desiste de reclamar los danos del accidente, con los dos vehiculos y la
    /// cantidad recibida, del ultimo desistimiento preparado por frmDesistimientoDeDanosPROT.
    /// </summary>
    public partial class ReporteDesistimientoDanosVehiculosPROT : Telerik.Reporting.Report
    {
        public ReporteDesistimientoDanosVehiculosPROT(DataTable dtDesistimiento)
        {
            InitializeComponent();
            // With a null or empty table the body and signature keep the designer's empty values,
            // and only the title prints.
            if (dtDesistimiento == null || dtDesistimiento.Rows.Count == 0) { return; }
            // Only the first row is read, so any further rows are ignored.
            DataRow r = dtDesistimiento.Rows[0];
            // Each value goes into the HTML text as it is, and a DBNull prints as an empty string.
            // Every named column must exist in the row, because the DataRow indexer throws when a
            // column name is not found.
            htmlTexto.Value = string.Format(
                "EL (LA) C. <b>{0}</b>, CON LICENCIA NUMERO {1}, PROPIETARIO(A) O CONDUCTOR(A) DEL VEHICULO {2} {3}, COLOR {4}, PLACAS {5}, " +
                "SERIE {6}, NUMERO ECONOMICO {7}, TIPO {8}, PROPIEDAD DE {9}, TELEFONO {10}, MANIFIESTA QUE EL DIA {11} A LAS {12} HORAS, EN LA " +
                "CALLE {13} ESQUINA CON {14}, COLONIA {15}, TUVO UN ACCIDENTE CON EL VEHICULO {16} {17}, COLOR {18}, PLACAS {19}, SERIE {20}, " +
                "NUMERO ECONOMICO {21}, TIPO {22}, PROPIEDAD DE {23}, TELEFONO {24}.<br/><br/>" +
                "HABIENDO RECIBIDO LA CANTIDAD DE {25} ({26}) POR LA REPARACION DE LOS DANOS, SE DESISTE DE TODA RECLAMACION PRESENTE O FUTURA.",
                r["des_ciudadano"], r["des_numerolicencia"], r["des_marcaafectado"], r["des_modeloafectado"], r["des_colorafectado"],
                r["des_placasafectado"], r["des_serieafectado"], r["des_numeroeconomicoafectado"], r["des_tipoafectado"], r["des_propiedaddeafectado"],
                r["des_telefonoafectado"], r["des_fecha"], r["des_hora"], r["des_calle1"], r["des_calle2"], r["des_colonia"], r["des_marcaresponsable"],
                r["des_modeloresponsable"], r["des_colorresponsable"], r["des_placasresponsable"], r["des_serieresponsable"],
                r["des_numeroeconomicoresponsable"], r["des_tiporesponsable"], r["des_propiedadderesponsable"], r["des_telefonoresponsable"],
                r["des_cantidadnumero"], r["des_cantidadletra"]);
            // An underscore line with the affected person's name in bold below it, centered in the
            // signature box.
            htmlFirma.Value = "____________________________________<br/><b>" + r["des_nombreafectado"] + "</b>";
        }
    }
}
