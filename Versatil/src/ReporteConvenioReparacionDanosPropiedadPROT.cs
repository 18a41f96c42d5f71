using System.Data;

namespace Versatil
{
    /// <summary>
    /// Convenio de reparacion de danos a una propiedad (frmMostrarReportesPROT
    /// "conveniovehiculopropiedades"): el accidente, el vehiculo responsable, la propiedad danada
    /// con su dueno y la reparacion y el plazo comprometidos.
    /// </summary>
    public partial class ReporteConvenioReparacionDanosPropiedadPROT : Telerik.Reporting.Report
    {
        public ReporteConvenioReparacionDanosPropiedadPROT(DataTable dtConvenio)
        {
            InitializeComponent();
            if (dtConvenio == null || dtConvenio.Rows.Count == 0) { return; }
            DataRow r = dtConvenio.Rows[0];
            htmlAccidente.Value = ConvenioPROT.Accidente(r);
            htmlResponsable.Value = ConvenioPROT.Vehiculo(r, "RESPONSABLE", "responsable");
            htmlPropiedad.Value = string.Format(
                "<b>PROPIEDAD AFECTADA</b>: {0}, PROPIEDAD DE {1}, IDENTIFICACION {2}, DOMICILIO {3}, TELEFONO {4}.",
                r["con_tipopropiedad"], r["con_propietariopropiedad"], r["con_numeroidentificacion"], r["con_domicilioduenopropiedad"], r["con_telefonodueno"]);
            htmlCompromiso.Value = string.Format(
                "EL RESPONSABLE SE COMPROMETE A: {0}, EN UN PLAZO DE {1}.<br/>REPARACION: {2}<br/>OBSERVACIONES: {3}",
                r["con_comprometidopropiedad"], r["con_plazopropiedad"], r["con_reparacionpropiedad"], r["con_observaciones"]);
        }
    }
}
