/*
 * Positions and styles the vehicle-data fields and an exterior checklist panel of paired SI/NO
 * image boxes.
 */
namespace Versatil
{
    public partial class RepContratoTEN : Telerik.Reporting.Report
    {
        /// <summary>
        /// Assumes every referenced item has already been constructed, since it only sets
        /// properties on the fields.
        /// </summary>
        private void InitializeComponentPart2()
        {
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox24)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.599696159362793D), Telerik.Reporting.Drawing.Unit.Cm(6.700399875640869D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Name = "htmlTextBox24";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox24)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9000000953674316D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox24.Value = "KMS. RECORRIDOS";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox25)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D), Telerik.Reporting.Drawing.Unit.Cm(7.100599765777588D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox25)).Name = "htmlTextBox25";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox25)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.2999999523162842D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox25)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox25)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox25)).Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox25)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox25)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox25)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox25)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox25)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox25.Value = "PLANTA";
            ((Telerik.Reporting.ReportItem)(this.htmlTipo)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(17.001800537109375D), Telerik.Reporting.Drawing.Unit.Cm(5.899999618530273D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTipo)).Name = "htmlTipo";
            ((Telerik.Reporting.ReportItem)(this.htmlTipo)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.4980993270874023D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTipo)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTipo)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTipo)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTipo)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTipo)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTipo)).Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTipo)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTipo)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTipo)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTipo)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTipo)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTipo.Value = "";
            ((Telerik.Reporting.ReportItem)(this.htmlSerie)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.000200033187866D), Telerik.Reporting.Drawing.Unit.Cm(6.30019998550415D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlSerie)).Name = "htmlSerie";
            ((Telerik.Reporting.ReportItem)(this.htmlSerie)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlSerie)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlSerie)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.htmlSerie)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlSerie.Value = "";
            ((Telerik.Reporting.ReportItem)(this.htmlPlacas)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.00100040435791D), Telerik.Reporting.Drawing.Unit.Cm(5.899999618530273D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlacas)).Name = "htmlPlacas";
            ((Telerik.Reporting.ReportItem)(this.htmlPlacas)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlacas)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlacas)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlacas)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlacas)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlacas)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlacas)).Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlacas)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlacas)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlacas)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlacas)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlacas)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlPlacas.Value = "";
            ((Telerik.Reporting.ReportItem)(this.htmlColor)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.201401710510254D), Telerik.Reporting.Drawing.Unit.Cm(5.899999618530273D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlColor)).Name = "htmlColor";
            ((Telerik.Reporting.ReportItem)(this.htmlColor)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlColor)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlColor)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlColor)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlColor)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlColor)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlColor)).Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlColor)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlColor)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlColor)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlColor)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.htmlColor)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlColor.Value = "";
            ((Telerik.Reporting.ReportItem)(this.htmlModelo)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.600600242614746D), Telerik.Reporting.Drawing.Unit.Cm(5.899999618530273D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlModelo)).Name = "htmlModelo";
            ((Telerik.Reporting.ReportItem)(this.htmlModelo)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlModelo)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlModelo)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlModelo)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlModelo)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlModelo)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlModelo)).Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlModelo)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlModelo)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlModelo)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlModelo)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.htmlModelo)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlModelo.Value = "";
            ((Telerik.Reporting.ReportItem)(this.htmlMarca)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.2001996040344238D), Telerik.Reporting.Drawing.Unit.Cm(5.899999618530273D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlMarca)).Name = "htmlMarca";
            ((Telerik.Reporting.ReportItem)(this.htmlMarca)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlMarca)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlMarca)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlMarca)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlMarca)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlMarca)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlMarca)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlMarca)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlMarca)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.htmlMarca)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlMarca.Value = "";
            ((Telerik.Reporting.ReportItem)(this.htmlHora)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.001201629638672D), Telerik.Reporting.Drawing.Unit.Cm(6.30019998550415D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlHora)).Name = "htmlHora";
            ((Telerik.Reporting.ReportItem)(this.htmlHora)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.1999990940093994D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlHora)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlHora)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlHora)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlHora)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.htmlHora)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlHora.Value = "";
            ((Telerik.Reporting.ReportItem)(this.htmlFechaEntrega)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.301603317260742D), Telerik.Reporting.Drawing.Unit.Cm(6.30019998550415D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlFechaEntrega)).Name = "htmlFechaEntrega";
            ((Telerik.Reporting.ReportItem)(this.htmlFechaEntrega)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.1982970237731934D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlFechaEntrega)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlFechaEntrega)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlFechaEntrega)).Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlFechaEntrega)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlFechaEntrega)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlFechaEntrega)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.htmlFechaEntrega)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlFechaEntrega.Value = "";
            ((Telerik.Reporting.ReportItem)(this.htmlFechaIngreso)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.80020010471344D), Telerik.Reporting.Drawing.Unit.Cm(6.700399875640869D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlFechaIngreso)).Name = "htmlFechaIngreso";
            ((Telerik.Reporting.ReportItem)(this.htmlFechaIngreso)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlFechaIngreso)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlFechaIngreso)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlFechaIngreso)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlFechaIngreso)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.htmlFechaIngreso)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlFechaIngreso.Value = "";
            ((Telerik.Reporting.ReportItem)(this.htmlNumeroEconomico)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.801002025604248D), Telerik.Reporting.Drawing.Unit.Cm(6.700399875640869D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlNumeroEconomico)).Name = "htmlNumeroEconomico";
            ((Telerik.Reporting.ReportItem)(this.htmlNumeroEconomico)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.798493385314941D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlNumeroEconomico)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlNumeroEconomico)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlNumeroEconomico)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlNumeroEconomico)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.htmlNumeroEconomico)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNumeroEconomico.Value = "";
            ((Telerik.Reporting.ReportItem)(this.htmlKmsRecorridos)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.499896049499512D), Telerik.Reporting.Drawing.Unit.Cm(6.700399875640869D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlKmsRecorridos)).Name = "htmlKmsRecorridos";
            ((Telerik.Reporting.ReportItem)(this.htmlKmsRecorridos)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlKmsRecorridos)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlKmsRecorridos)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlKmsRecorridos)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlKmsRecorridos)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlKmsRecorridos)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlKmsRecorridos)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.htmlKmsRecorridos)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlKmsRecorridos.Value = "";
            ((Telerik.Reporting.ReportItem)(this.htmlPlanta)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.300300121307373D), Telerik.Reporting.Drawing.Unit.Cm(7.100599765777588D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlanta)).Name = "htmlPlanta";
            ((Telerik.Reporting.ReportItem)(this.htmlPlanta)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(18.199594497680664D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlanta)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlanta)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlanta)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlanta)).Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlanta)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlanta)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlanta)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlanta)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.htmlPlanta)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlPlanta.Value = "";
            ((Telerik.Reporting.ReportItemBase)(this.panel1)).Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox26,
            this.htmlTextBox27,
            this.htmlTextBox28,
            this.htmlTextBox29,
            this.htmlTextBox31,
            this.htmlTextBox32,
            this.htmlTextBox33,
            this.htmlTextBox34,
            this.htmlTextBox35,
            this.htmlTextBox36,
            this.htmlTextBox37,
            this.htmlTextBox38,
            this.htmlTextBox39,
            this.htmlTextBox40,
            this.htmlTextBox41,
            this.pb1si,
            this.pb1no,
            this.pb2no,
            this.pb2si,
            this.pb3no,
            this.pb3si,
            this.pb4no,
            this.pb4si,
            this.pb5si,
            this.pb5no,
            this.pb6si,
            this.pb6no,
            this.pb7si,
            this.pb7no,
            this.pb9no,
            this.pb9si,
            this.pb8no,
            this.pb8si,
            this.pb11no,
            this.pb11si,
            this.pb10no,
            this.pb10si,
            this.pb12si,
            this.pb12no,
            this.pb24no,
            this.pb24si,
            this.pb22si,
            this.pb22no,
            this.pb23si,
            this.pb23no,
            this.pb20si,
            this.pb20no,
            this.pb21si,
            this.pb21no,
            this.pb19no,
            this.pb19si,
            this.pb18no,
            this.pb18si,
            this.pb17no,
            this.pb17si,
            this.pb16si,
            this.pb16no,
            this.pb15si,
            this.pb15no,
            this.pb14si,
            this.pb14no,
            this.pb13no,
            this.pb13si,
            this.htmlTextBox30,
            this.htmlTextBox42,
            this.htmlTextBox43,
            this.htmlTextBox44,
            this.htmlTextBox45,
            this.htmlTextBox46,
            this.htmlTextBox47,
            this.htmlTextBox48,
            this.htmlTextBox49,
            this.htmlTextBox50,
            this.htmlTextBox51,
            this.htmlTextBox52,
            this.htmlTextBox53,
            this.htmlTextBox54,
            this.htmlTextBox55,
            this.pb25si,
            this.pb25no,
            this.htmlTextBox56,
            this.pictureBox52,
            this.pictureBox53,
            this.pictureBox54,
            this.pictureBox55});
            ((Telerik.Reporting.ReportItem)(this.panel1)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D), Telerik.Reporting.Drawing.Unit.Cm(7.500800132751465D));
            ((Telerik.Reporting.ReportItemBase)(this.panel1)).Name = "panel1";
            ((Telerik.Reporting.ReportItem)(this.panel1)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(6.5D));
            ((Telerik.Reporting.ReportItemBase)(this.panel1)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.panel1)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.panel1)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.panel1)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.panel1)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.panel1)).Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.panel1)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.panel1)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox26)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.8998998403549194D), Telerik.Reporting.Drawing.Unit.Cm(0.16654667258262634D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox26)).Name = "htmlTextBox26";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox26)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.8999998569488525D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox26)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox26)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox26)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox26)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox26)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox26)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox26.Value = "E X T E R I O R E S";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox27)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.5877163410186768D), Telerik.Reporting.Drawing.Unit.Cm(0.6663475036621094D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox27)).Name = "htmlTextBox27";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox27)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox27)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox27)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox27)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox27)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox27.Value = "SI";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox28)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.199899673461914D), Telerik.Reporting.Drawing.Unit.Cm(0.6663475036621094D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox28)).Name = "htmlTextBox28";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox28)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.6000000238418579D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox28)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox28)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox28)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox28)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox28.Value = "NO";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox29)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.09135767072439194D), Telerik.Reporting.Drawing.Unit.Cm(1.266347050666809D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox29)).Name = "htmlTextBox29";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox29)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.509999990463257D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox29)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox29)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox29)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox29)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox29.Value = "Unidad de luces";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox31)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.09135767072439194D), Telerik.Reporting.Drawing.Unit.Cm(1.666547179222107D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox31)).Name = "htmlTextBox31";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox31)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.509999990463257D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox31)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox31)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox31)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox31)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox31.Value = "1/4 luces";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox32)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.09135767072439194D), Telerik.Reporting.Drawing.Unit.Cm(2.0667474269866943D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox32)).Name = "htmlTextBox32";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox32)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.509999990463257D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox32)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox32)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox32)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox32)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox32.Value = "Antena";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox33)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.09135767072439194D), Telerik.Reporting.Drawing.Unit.Cm(2.466947317123413D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox33)).Name = "htmlTextBox33";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox33)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.510000228881836D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox33)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox33)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox33)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox33)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox33.Value = "Espejo lateral";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox34)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.09135767072439194D), Telerik.Reporting.Drawing.Unit.Cm(2.867147207260132D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox34)).Name = "htmlTextBox34";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox34)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.509999990463257D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox34)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox34)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox34)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox34)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox34.Value = "Cristales";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox35)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.09135767072439194D), Telerik.Reporting.Drawing.Unit.Cm(3.2673473358154297D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox35)).Name = "htmlTextBox35";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox35)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.509999990463257D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox35)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox35)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox35)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox35)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox35.Value = "Emblema";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox36)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.09135767072439194D), Telerik.Reporting.Drawing.Unit.Cm(5.668545722961426D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox36)).Name = "htmlTextBox36";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox36)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5102005004882812D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox36)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox36)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox36)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox36)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox36.Value = "Bocinas de claxón";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox37)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.09135767072439194D), Telerik.Reporting.Drawing.Unit.Cm(5.268346309661865D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox37)).Name = "htmlTextBox37";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox37)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5102005004882812D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox37)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox37)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox37)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox37)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox37.Value = "Carrocería sin golpes";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox38)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.09135767072439194D), Telerik.Reporting.Drawing.Unit.Cm(4.868147373199463D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox38)).Name = "htmlTextBox38";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox38)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.509999990463257D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox38)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox38)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox38)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox38)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox38.Value = "Tapón de gasolina";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox39)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.09135767072439194D), Telerik.Reporting.Drawing.Unit.Cm(4.4679484367370605D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox39)).Name = "htmlTextBox39";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox39)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.509999990463257D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox39)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox39)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox39)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox39)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox39.Value = "Molduras completas";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox40)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.09135767072439194D), Telerik.Reporting.Drawing.Unit.Cm(4.067748069763184D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox40)).Name = "htmlTextBox40";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox40)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.509999990463257D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox40)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox40)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox40)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox40)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox40.Value = "Tapón ruedas (4)";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox41)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.09135767072439194D), Telerik.Reporting.Drawing.Unit.Cm(3.6675474643707275D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox41)).Name = "htmlTextBox41";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox41)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.509999990463257D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox41)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox41)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox41)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox41)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox41.Value = "Llantas (4)";
            ((Telerik.Reporting.ReportItem)(this.pb1si)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.79135799407959D), Telerik.Reporting.Drawing.Unit.Cm(1.1663475036621094D));
            ((Telerik.Reporting.ReportItemBase)(this.pb1si)).Name = "pb1si";
            ((Telerik.Reporting.ReportItem)(this.pb1si)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb1si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            ((Telerik.Reporting.ReportItemBase)(this.pb1si)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb1si)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb1si)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb1si)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb1si)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb1si)).Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb1si)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb1si)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItem)(this.pb1no)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.399899482727051D), Telerik.Reporting.Drawing.Unit.Cm(1.1663475036621094D));
            ((Telerik.Reporting.ReportItemBase)(this.pb1no)).Name = "pb1no";
            ((Telerik.Reporting.ReportItem)(this.pb1no)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb1no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            ((Telerik.Reporting.ReportItemBase)(this.pb1no)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb1no)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb1no)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb1no)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb1no)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb1no)).Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb1no)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb1no)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItem)(this.pb2no)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.399899482727051D), Telerik.Reporting.Drawing.Unit.Cm(1.5665476322174072D));
            ((Telerik.Reporting.ReportItemBase)(this.pb2no)).Name = "pb2no";
            ((Telerik.Reporting.ReportItem)(this.pb2no)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb2no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            ((Telerik.Reporting.ReportItemBase)(this.pb2no)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb2no)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb2no)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb2no)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Double;
            ((Telerik.Reporting.ReportItemBase)(this.pb2no)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb2no)).Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb2no)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb2no)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItem)(this.pb2si)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.79135799407959D), Telerik.Reporting.Drawing.Unit.Cm(1.5665476322174072D));
            ((Telerik.Reporting.ReportItemBase)(this.pb2si)).Name = "pb2si";
            ((Telerik.Reporting.ReportItem)(this.pb2si)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb2si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            ((Telerik.Reporting.ReportItemBase)(this.pb2si)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb2si)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb2si)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb2si)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Double;
            ((Telerik.Reporting.ReportItemBase)(this.pb2si)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb2si)).Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb2si)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb2si)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItem)(this.pb3no)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.399900197982788D), Telerik.Reporting.Drawing.Unit.Cm(1.9667476415634155D));
            ((Telerik.Reporting.ReportItemBase)(this.pb3no)).Name = "pb3no";
            ((Telerik.Reporting.ReportItem)(this.pb3no)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb3no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            ((Telerik.Reporting.ReportItemBase)(this.pb3no)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb3no)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb3no)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb3no)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Double;
            ((Telerik.Reporting.ReportItemBase)(this.pb3no)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb3no)).Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb3no)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb3no)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItem)(this.pb3si)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.791358232498169D), Telerik.Reporting.Drawing.Unit.Cm(1.9667476415634155D));
            ((Telerik.Reporting.ReportItemBase)(this.pb3si)).Name = "pb3si";
            ((Telerik.Reporting.ReportItem)(this.pb3si)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb3si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            ((Telerik.Reporting.ReportItemBase)(this.pb3si)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb3si)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb3si)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb3si)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Double;
            ((Telerik.Reporting.ReportItemBase)(this.pb3si)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb3si)).Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb3si)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb3si)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItem)(this.pb4no)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.399899482727051D), Telerik.Reporting.Drawing.Unit.Cm(2.366947650909424D));
            ((Telerik.Reporting.ReportItemBase)(this.pb4no)).Name = "pb4no";
            ((Telerik.Reporting.ReportItem)(this.pb4no)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb4no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            ((Telerik.Reporting.ReportItemBase)(this.pb4no)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb4no)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb4no)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb4no)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Double;
            ((Telerik.Reporting.ReportItemBase)(this.pb4no)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb4no)).Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb4no)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb4no)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItem)(this.pb4si)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.79135799407959D), Telerik.Reporting.Drawing.Unit.Cm(2.366947650909424D));
            ((Telerik.Reporting.ReportItemBase)(this.pb4si)).Name = "pb4si";
            ((Telerik.Reporting.ReportItem)(this.pb4si)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb4si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            ((Telerik.Reporting.ReportItemBase)(this.pb4si)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb4si)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb4si)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb4si)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Double;
            ((Telerik.Reporting.ReportItemBase)(this.pb4si)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb4si)).Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb4si)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItemBase)(this.pb4si)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            ((Telerik.Reporting.ReportItem)(this.pb5si)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.79135799407959D), Telerik.Reporting.Drawing.Unit.Cm(2.7671473026275635D));
            ((Telerik.Reporting.ReportItemBase)(this.pb5si)).Name = "pb5si";
            ((Telerik.Reporting.ReportItem)(this.pb5si)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb5si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            ((Telerik.Reporting.ReportItemBase)(this.pb5si)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.pb5si)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
        }
    }
}
