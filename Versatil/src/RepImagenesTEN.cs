using System.Data;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    /// <summary>
    /// Fotos de una orden de trabajo, dos por renglon, de la tabla tallerordenesfotosimprimir
    /// (fot_ruta1 y fot_ruta2, llenada de dos en dos antes de imprimir). Cada renglon agrega sus
    /// dos imagenes al detalle, una debajo de la otra.
    /// </summary>
    public partial class RepImagenesTEN : Telerik.Reporting.Report
    {
        const double AltoFoto = 8.0D;
        const double AnchoFoto = 9.5D;

        public RepImagenesTEN(DataTable dtImagenes, int IdOrden)
        {
            InitializeComponent();
            htmlOrden.Value = "ORDEN DE TRABAJO " + IdOrden.ToString();
            if (dtImagenes == null) { return; }
            double y = 0D;
            int n = 0;
            foreach (DataRow r in dtImagenes.Rows)
            {
                detail.Items.Add(Foto("pbFoto" + (++n).ToString(), 0D, y, r["fot_ruta1"].ToString()));
                detail.Items.Add(Foto("pbFoto" + (++n).ToString(), AnchoFoto + 0.5D, y, r["fot_ruta2"].ToString()));
                y += AltoFoto + 0.3D;
            }
            detail.Height = Unit.Cm(y > 0D ? y : 1D);
        }

        private static Telerik.Reporting.PictureBox Foto(string nombre, double x, double y, string ruta)
        {
            Telerik.Reporting.PictureBox pb = new Telerik.Reporting.PictureBox();
            pb.Name = nombre;
            pb.Location = new PointU(Unit.Cm(x), Unit.Cm(y));
            pb.Size = new SizeU(Unit.Cm(AnchoFoto), Unit.Cm(AltoFoto));
            pb.Sizing = ImageSizeMode.ScaleProportional;
            pb.MimeType = "";
            // Una ruta que no existe deja la foto en blanco.
            pb.Value = System.IO.File.Exists(ruta) ? (object)System.Drawing.Image.FromFile(ruta) : "";
            return pb;
        }
    }
}
