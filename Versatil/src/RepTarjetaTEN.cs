using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Tarjeta de la orden de trabajo que acompana al vehiculo (frmMostrarReportesTEN
    /// "tarjetasnorridor"): numero de orden, fecha de recibido, cliente y datos del vehiculo del
    /// renglon de LeerOrdenImpresion.
    /// </summary>
    public partial class RepTarjetaTEN : Telerik.Reporting.Report
    {
        public RepTarjetaTEN(DataTable dtOrden)
        {
            InitializeComponent();
            if (dtOrden == null || dtOrden.Rows.Count == 0) { return; }
            DataRow r = dtOrden.Rows[0];
            htmlNumero.Value = r["ord_seriedeorden"].ToString() + " " + r["ord_id"].ToString();
            htmlRecibido.Value = Convert.ToDateTime(r["ord_recibido"]).ToShortDateString();
            htmlCliente.Value = r["ord_nombrecliente"].ToString();
            htmlVehiculo.Value = r["ord_marca"].ToString() + " " + r["ord_modelo"].ToString() + " " + r["ord_color"].ToString();
            htmlPlacas.Value = r["ord_placas"].ToString();
            htmlSerie.Value = r["ord_numeroserie"].ToString();
            htmlKilometraje.Value = r["ord_kilometraje"].ToString();
            htmlTrabajo.Value = r["ord_trabajoautorizado"].ToString();
        }
    }
}
