/*
 * Fills a printable vehicle damage-repair agreement from the first row of a convenio table. The
 * designer half lays out fixed boxes for the accident, each vehicle party and the commitment, and
 * the constructor writes HTML text into them. The internal static ConvenioPROT helper builds the
 * accident paragraph and each vehicle paragraph. Both parties read the same twelve column names,
 * which differ only by a suffix.
 */
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Convenio de reparacion de danos a vehiculos (frmMostrarReportesPROT "conveniovehiculos"):
    /// los datos del accidente, del vehiculo responsable y del afectado, el taller y el plazo
    /// comprometidos, del ultimo convenio preparado por frmConveniosPROT.
    /// </summary>
    public partial class ReporteConvenioReparacionDanosVehiculosPROT : Telerik.Reporting.Report
    {
        public ReporteConvenioReparacionDanosVehiculosPROT(DataTable dtConvenio)
        {
            // InitializeComponent must come first because it creates the boxes assigned below.
            InitializeComponent();
            // A null or empty table returns early, so the boxes keep the designer's empty values
            // and only the title and signature lines print.
            if (dtConvenio == null || dtConvenio.Rows.Count == 0) { return; }
            // Only row 0 is read; any further rows are ignored.
            DataRow r = dtConvenio.Rows[0];
            htmlAccidente.Value = ConvenioPROT.Accidente(r);
            // The suffix "responsable" selects columns such as con_marcaresponsable and
            // con_placasresponsable.
            htmlResponsable.Value = ConvenioPROT.Vehiculo(r, "RESPONSABLE", "responsable");
            htmlAfectado.Value = ConvenioPROT.Vehiculo(r, "AFECTADO", "afectado");
            // DBNull values format as empty text and leave blanks in the sentence, while a column
            // missing from the table makes the row indexer throw.
            htmlCompromiso.Value = string.Format(
                "EL RESPONSABLE SE COMPROMETE A REPARAR EL VEHICULO DEL AFECTADO: {0}, EN UN PLAZO DE {1}, EN EL TALLER {2}, CALLE {3}, " +
                "COLONIA {4}, PROPIEDAD DE {5}.<br/>DANOS A REPARAR: {6}<br/>DANOS PREEXISTENTES: {7}<br/>OBSERVACIONES: {8}",
                r["con_comprometidovehiculo"], r["con_plazovehiculo"], r["con_taller"], r["con_calletaller"], r["con_coloniataller"],
                r["con_propietariotaller"], r["con_danosareparar"], r["con_danospreexistentes"], r["con_observaciones"]);
        }
    }

    /// <summary>
    /// Textos que comparten los dos convenios de reparacion.
    /// </summary>
    internal static class ConvenioPROT
    {
        internal static string Accidente(DataRow r)
        {
            return string.Format("EL DIA {0} A LAS {1} HORAS, EN LA CALLE {2} ENTRE {3}, COLONIA {4}, OCURRIO EL ACCIDENTE QUE ORIGINA ESTE CONVENIO.",
                r["con_fechaaccidente"], r["con_horaaccidente"], r["con_calleaccidente"], r["con_entrecallesaccidente"], r["con_coloniaaccidente"]);
        }

        /// <summary>
        /// The titulo is printed in bold as the label, and the sufijo is appended to every base
        /// column name; for example, "afectado" reads con_colorafectado.
        /// </summary>
        internal static string Vehiculo(DataRow r, string titulo, string sufijo)
        {
            return string.Format("<b>{0}</b>: {1} {2}, COLOR {3}, PLACAS {4}, SERIE {5}, NUMERO ECONOMICO {6}, TIPO {7}. PROPIETARIO: {8}. " +
                "CONDUCTOR: {9}, LICENCIA {10}. DOMICILIO: {11}. TELEFONO: {12}.",
                titulo, r["con_marca" + sufijo], r["con_modelo" + sufijo], r["con_color" + sufijo], r["con_placas" + sufijo], r["con_serie" + sufijo],
                r["con_numeroeco" + sufijo], r["con_tipo" + sufijo], r["con_propietario" + sufijo], r["con_conductor" + sufijo],
                r["con_licencia" + sufijo], r["con_domicilio" + sufijo], r["con_telefono" + sufijo]);
        }
    }
}
