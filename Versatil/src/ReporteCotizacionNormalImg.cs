using System;
using System.Data;
using Telerik.Reporting;

namespace Versatil
{
    /// <summary>
    /// Quotation report with the article images: the layout and values of ReporteCotizacionNormal
    /// (tax mode taken from the quotation itself) plus a last column with each line's article
    /// photo. The description column gives up the photo's width so the table keeps its size.
    /// </summary>
    public class ReporteCotizacionNormalImg : ReporteCotizacionNormal
    {
        public ReporteCotizacionNormalImg()
        {
        }

        public ReporteCotizacionNormalImg(int IdCotizacion, int IdSucursal, Boolean nube)
            : base(IdCotizacion, IdSucursal, "COTIZACION", nube, Cotizacion(IdCotizacion, IdSucursal, nube).Coniva, Cotizacion(IdCotizacion, IdSucursal, nube).Desglosariva)
        {
            ZalviVan.claseArticulosaLocal al = new ZalviVan.claseArticulosaLocal();
            DataTable lineas = objectDataSource1.DataSource as DataTable;
            if (lineas == null)
            {
                return;
            }
            lineas.Columns.Add("cotd_imagen", typeof(System.Drawing.Image));
            foreach (DataRow dr in lineas.Rows)
            {
                dr["cotd_imagen"] = (object)al.LeerArticuloFoto1(Convert.ToInt32(dr["cotd_idarticulo"])) ?? DBNull.Value;
            }
            objectDataSource1.CalculatedFields.Add(new CalculatedField("Imagen", typeof(System.Drawing.Image), "=Fields.cotd_imagen"));

            PictureBox pbImagen = new PictureBox();
            pbImagen.Name = "pbImagen";
            pbImagen.Value = "= Fields.Imagen";
            pbImagen.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            pbImagen.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(2D));

            // The photo takes 2 cm from the 8 cm description column (index 3).
            table1.Body.Columns[3] = new TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(6D));
            table1.Body.Columns.Add(new TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2D)));
            table1.Body.Rows[0] = new TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(2D));
            table1.Body.SetCellContent(0, table1.Body.Columns.Count - 1, pbImagen);
            TableGroup grupoImagen = new TableGroup();
            grupoImagen.Name = "GroupImagen";
            table1.ColumnGroups.Add(grupoImagen);
            table1.Items.Add(pbImagen);
        }

        private static ZalviVan.claseCotizaciones Cotizacion(int idcotizacion, int idsucursal, bool nube)
        {
            return nube ? new ZalviVan.claseCotizaciones(idcotizacion, idsucursal) : new ZalviVan.claseCotizaciones();
        }
    }
}
