namespace Versatil
{
    /// <summary>
    /// Summary description for RepContratoTEN.
    /// </summary>
    public partial class RepContratoTEN : Telerik.Reporting.Report
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepContratoTEN));
            this.pb16no.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb16no.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb15si.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.3913583755493164D), Telerik.Reporting.Drawing.Unit.Cm(1.9280928373336792D));
            this.pb15si.Name = "pb15si";
            this.pb15si.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.pb15si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb15si.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb15si.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb15si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb15si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb15si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb15si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb15si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb15si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb15no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.999899864196777D), Telerik.Reporting.Drawing.Unit.Cm(1.9280928373336792D));
            this.pb15no.Name = "pb15no";
            this.pb15no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.pb15no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb15no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb15no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb15no.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb15no.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb15no.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb15no.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb15no.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb15no.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb14si.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.3913583755493164D), Telerik.Reporting.Drawing.Unit.Cm(1.527892827987671D));
            this.pb14si.Name = "pb14si";
            this.pb14si.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.pb14si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb14si.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb14si.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb14si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb14si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb14si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb14si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb14si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb14si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb14no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.999899864196777D), Telerik.Reporting.Drawing.Unit.Cm(1.527892827987671D));
            this.pb14no.Name = "pb14no";
            this.pb14no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.pb14no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb14no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb14no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb14no.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb14no.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb14no.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb14no.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb14no.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb14no.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb13no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.999899864196777D), Telerik.Reporting.Drawing.Unit.Cm(1.125514268875122D));
            this.pb13no.Name = "pb13no";
            this.pb13no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.pb13no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb13no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb13no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb13no.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb13no.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb13no.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb13no.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb13no.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb13no.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb13si.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.3913583755493164D), Telerik.Reporting.Drawing.Unit.Cm(1.125514268875122D));
            this.pb13si.Name = "pb13si";
            this.pb13si.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.pb13si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb13si.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb13si.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb13si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb13si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb13si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb13si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb13si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb13si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.htmlTextBox30.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.603755950927734D), Telerik.Reporting.Drawing.Unit.Cm(3.6332221031188965D));
            this.htmlTextBox30.Name = "htmlTextBox30";
            this.htmlTextBox30.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5099999904632568D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox30.Style.Font.Bold = false;
            this.htmlTextBox30.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox30.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox30.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox30.Value = "Espejo retrovisor";
            this.htmlTextBox42.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.603755950927734D), Telerik.Reporting.Drawing.Unit.Cm(4.030097007751465D));
            this.htmlTextBox42.Name = "htmlTextBox42";
            this.htmlTextBox42.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5099999904632568D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox42.Style.Font.Bold = false;
            this.htmlTextBox42.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox42.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox42.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox42.Value = "Ceniceros";
            this.htmlTextBox43.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.603755950927734D), Telerik.Reporting.Drawing.Unit.Cm(4.42697286605835D));
            this.htmlTextBox43.Name = "htmlTextBox43";
            this.htmlTextBox43.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5099999904632568D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox43.Style.Font.Bold = false;
            this.htmlTextBox43.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox43.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox43.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox43.Value = "Cinturones";
            this.htmlTextBox44.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.603755950927734D), Telerik.Reporting.Drawing.Unit.Cm(4.8238444328308105D));
            this.htmlTextBox44.Name = "htmlTextBox44";
            this.htmlTextBox44.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5099999904632568D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox44.Style.Font.Bold = false;
            this.htmlTextBox44.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox44.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox44.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox44.Value = "Botones interiores";
            this.htmlTextBox45.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.603755950927734D), Telerik.Reporting.Drawing.Unit.Cm(5.220719814300537D));
            this.htmlTextBox45.Name = "htmlTextBox45";
            this.htmlTextBox45.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.7100000381469727D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox45.Style.Font.Bold = false;
            this.htmlTextBox45.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox45.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox45.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox45.Value = "Manijas de interiores";
            this.htmlTextBox46.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.603755950927734D), Telerik.Reporting.Drawing.Unit.Cm(5.617595195770264D));
            this.htmlTextBox46.Name = "htmlTextBox46";
            this.htmlTextBox46.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.7100000381469727D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox46.Style.Font.Bold = false;
            this.htmlTextBox46.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox46.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox46.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox46.Value = "Tapetes";
            this.htmlTextBox47.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.603755950927734D), Telerik.Reporting.Drawing.Unit.Cm(3.236347198486328D));
            this.htmlTextBox47.Name = "htmlTextBox47";
            this.htmlTextBox47.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5099999904632568D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox47.Style.Font.Bold = false;
            this.htmlTextBox47.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox47.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox47.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox47.Value = "Encendedor";
            this.htmlTextBox48.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.603755950927734D), Telerik.Reporting.Drawing.Unit.Cm(2.813014030456543D));
            this.htmlTextBox48.Name = "htmlTextBox48";
            this.htmlTextBox48.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5099999904632568D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox48.Style.Font.Bold = false;
            this.htmlTextBox48.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox48.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox48.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox48.Value = "Bocinas";
            this.htmlTextBox49.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.603755950927734D), Telerik.Reporting.Drawing.Unit.Cm(2.4161388874053955D));
            this.htmlTextBox49.Name = "htmlTextBox49";
            this.htmlTextBox49.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.7097997665405273D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox49.Style.Font.Bold = false;
            this.htmlTextBox49.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox49.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox49.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox49.Value = "Radio / tipo";
            this.htmlTextBox50.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.603755950927734D), Telerik.Reporting.Drawing.Unit.Cm(2.019263744354248D));
            this.htmlTextBox50.Name = "htmlTextBox50";
            this.htmlTextBox50.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.7999999523162842D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox50.Style.Font.Bold = false;
            this.htmlTextBox50.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox50.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox50.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox50.Value = "Limpiadores (Plumas)";
            this.htmlTextBox51.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.603755950927734D), Telerik.Reporting.Drawing.Unit.Cm(1.6223888397216797D));
            this.htmlTextBox51.Name = "htmlTextBox51";
            this.htmlTextBox51.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5099999904632568D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox51.Style.Font.Bold = false;
            this.htmlTextBox51.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox51.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox51.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox51.Value = "Calefacción";
            this.htmlTextBox52.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.603755950927734D), Telerik.Reporting.Drawing.Unit.Cm(1.2255138158798218D));
            this.htmlTextBox52.Name = "htmlTextBox52";
            this.htmlTextBox52.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.7999999523162842D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox52.Style.Font.Bold = false;
            this.htmlTextBox52.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox52.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox52.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox52.Value = "Instrumentos de tablero";
            this.htmlTextBox53.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.999899864196777D), Telerik.Reporting.Drawing.Unit.Cm(0.6255141496658325D));
            this.htmlTextBox53.Name = "htmlTextBox53";
            this.htmlTextBox53.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.60000002384185791D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox53.Style.Font.Bold = true;
            this.htmlTextBox53.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox53.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox53.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox53.Value = "NO";
            this.htmlTextBox54.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.3913583755493164D), Telerik.Reporting.Drawing.Unit.Cm(0.6255141496658325D));
            this.htmlTextBox54.Name = "htmlTextBox54";
            this.htmlTextBox54.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.5D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox54.Style.Font.Bold = true;
            this.htmlTextBox54.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox54.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox54.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox54.Value = "SI";
            this.htmlTextBox55.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.3913583755493164D), Telerik.Reporting.Drawing.Unit.Cm(0.16644655168056488D));
            this.htmlTextBox55.Name = "htmlTextBox55";
            this.htmlTextBox55.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.8999998569488525D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox55.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlTextBox55.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox55.Style.Font.Bold = true;
            this.htmlTextBox55.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox55.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox55.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox55.Value = "I N T E R I O R E S";
            this.pb25si.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.3913583755493164D), Telerik.Reporting.Drawing.Unit.Cm(5.930089950561523D));
            this.pb25si.Name = "pb25si";
            this.pb25si.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.pb25si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb25si.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb25si.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb25si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb25si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb25si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb25si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb25si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb25si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb25no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.999899864196777D), Telerik.Reporting.Drawing.Unit.Cm(5.930089950561523D));
            this.pb25no.Name = "pb25no";
            this.pb25no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.pb25no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb25no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb25no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb25no.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb25no.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb25no.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb25no.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb25no.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb25no.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.htmlTextBox56.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.603757858276367D), Telerik.Reporting.Drawing.Unit.Cm(6.025113105773926D));
            this.htmlTextBox56.Name = "htmlTextBox56";
            this.htmlTextBox56.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.7100000381469727D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox56.Style.Font.Bold = false;
            this.htmlTextBox56.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox56.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox56.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox56.Value = "Vestiduras";
            this.pictureBox52.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.799900054931641D), Telerik.Reporting.Drawing.Unit.Cm(3.466446876525879D));
            this.pictureBox52.MimeType = "image/png";
            this.pictureBox52.Name = "pictureBox52";
            this.pictureBox52.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4D), Telerik.Reporting.Drawing.Unit.Cm(2.5999999046325684D));
            this.pictureBox52.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pictureBox52.Value = ((object)(resources.GetObject("pictureBox52.Value")));
            this.pictureBox53.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.39989948272705D), Telerik.Reporting.Drawing.Unit.Cm(3.466446876525879D));
            this.pictureBox53.MimeType = "image/png";
            this.pictureBox53.Name = "pictureBox53";
            this.pictureBox53.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4D), Telerik.Reporting.Drawing.Unit.Cm(2.5999999046325684D));
            this.pictureBox53.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pictureBox53.Value = ((object)(resources.GetObject("pictureBox53.Value")));
            this.pictureBox54.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.418041229248047D), Telerik.Reporting.Drawing.Unit.Cm(0.36644646525382996D));
            this.pictureBox54.MimeType = "image/png";
            this.pictureBox54.Name = "pictureBox54";
            this.pictureBox54.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4D), Telerik.Reporting.Drawing.Unit.Cm(2.5999999046325684D));
            this.pictureBox54.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pictureBox54.Value = ((object)(resources.GetObject("pictureBox54.Value")));
            this.pictureBox55.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.799900054931641D), Telerik.Reporting.Drawing.Unit.Cm(0.36644646525382996D));
            this.pictureBox55.MimeType = "image/png";
            this.pictureBox55.Name = "pictureBox55";
            this.pictureBox55.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4D), Telerik.Reporting.Drawing.Unit.Cm(2.5999999046325684D));
            this.pictureBox55.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pictureBox55.Value = ((object)(resources.GetObject("pictureBox55.Value")));
            this.htmlNombre.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.8000996112823486D), Telerik.Reporting.Drawing.Unit.Cm(3.700000047683716D));
            this.htmlNombre.Name = "htmlNombre";
            this.htmlNombre.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(13.19990062713623D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlNombre.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlNombre.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlNombre.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlNombre.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlNombre.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNombre.Value = "";
            this.htmlDireccion.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.80020010471344D), Telerik.Reporting.Drawing.Unit.Cm(4.100200176239014D));
            this.htmlDireccion.Name = "htmlDireccion";
            this.htmlDireccion.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(13.199798583984375D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlDireccion.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlDireccion.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlDireccion.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlDireccion.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlDireccion.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlDireccion.Value = "";
            this.htmlRFC.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.80020010471344D), Telerik.Reporting.Drawing.Unit.Cm(4.900601387023926D));
            this.htmlRFC.Name = "htmlRFC";
            this.htmlRFC.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.8004002571105957D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlRFC.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlRFC.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlRFC.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlRFC.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlRFC.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlRFC.Value = "";
            this.htmlTelefono.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.4009008407592773D), Telerik.Reporting.Drawing.Unit.Cm(4.9006009101867676D));
            this.htmlTelefono.Name = "htmlTelefono";
            this.htmlTelefono.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.599098205566406D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTelefono.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlTelefono.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTelefono.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlTelefono.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTelefono.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTelefono.Value = "";
            this.htmlCiudad.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.80020010471344D), Telerik.Reporting.Drawing.Unit.Cm(5.300801753997803D));
            this.htmlCiudad.Name = "htmlCiudad";
            this.htmlCiudad.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(13.199797630310059D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlCiudad.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlCiudad.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlCiudad.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlCiudad.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlCiudad.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlCiudad.Value = "";
            this.panel2.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox57,
            this.htmlTextBox58,
            this.htmlTextBox59,
            this.htmlTextBox60,
            this.htmlTextBox61,
            this.htmlTextBox62,
            this.htmlTextBox63,
            this.htmlTextBox64,
            this.htmlTextBox65,
            this.htmlTextBox71,
            this.pb26si,
            this.pb26no,
            this.pb27no,
            this.pb27si,
            this.pb28no,
            this.pb28si,
            this.pb29no,
            this.pb29si,
            this.pb30si,
            this.pb30no,
            this.pb31si,
            this.pb31no,
            this.pb32si,
            this.pb32no,
            this.pb38no,
            this.pb38si,
            this.pb37no,
            this.pb37si,
            this.pb36si,
            this.pb36no,
            this.pb35si,
            this.pb35no,
            this.pb34si,
            this.pb34no,
            this.pb33no,
            this.pb33si,
            this.htmlTextBox78,
            this.htmlTextBox79,
            this.htmlTextBox80,
            this.htmlTextBox81,
            this.htmlTextBox82,
            this.htmlTextBox83,
            this.htmlTextBox84,
            this.htmlTextBox85,
            this.htmlTextBox86,
            this.htmlTextBox66});
            this.panel2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.499899864196777D), Telerik.Reporting.Drawing.Unit.Cm(14.001100540161133D));
            this.panel2.Name = "panel2";
            this.panel2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(4.5014004707336426D));
            this.panel2.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.panel2.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.panel2.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.panel2.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.panel2.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.panel2.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.panel2.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.panel2.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox57.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.3013069629669189D), Telerik.Reporting.Drawing.Unit.Cm(0.30140116810798645D));
            this.htmlTextBox57.Name = "htmlTextBox57";
            this.htmlTextBox57.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.8999998569488525D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox57.Style.Font.Bold = true;
            this.htmlTextBox57.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox57.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox57.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox57.Value = "A C C E S O R I O S";
            this.htmlTextBox58.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.989123821258545D), Telerik.Reporting.Drawing.Unit.Cm(0.8013027906417847D));
            this.htmlTextBox58.Name = "htmlTextBox58";
            this.htmlTextBox58.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.5D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox58.Style.Font.Bold = true;
            this.htmlTextBox58.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox58.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox58.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox58.Value = "SI";
            this.htmlTextBox59.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.6013071537017822D), Telerik.Reporting.Drawing.Unit.Cm(0.8013027906417847D));
            this.htmlTextBox59.Name = "htmlTextBox59";
            this.htmlTextBox59.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.60000002384185791D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.htmlTextBox59.Style.Font.Bold = true;
            this.htmlTextBox59.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox59.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox59.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox59.Value = "NO";
            this.htmlTextBox60.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.49276465177536011D), Telerik.Reporting.Drawing.Unit.Cm(1.4013017416000366D));
            this.htmlTextBox60.Name = "htmlTextBox60";
            this.htmlTextBox60.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5099999904632568D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox60.Style.Font.Bold = false;
            this.htmlTextBox60.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox60.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox60.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox60.Value = "Gato";
            this.htmlTextBox61.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.49276465177536011D), Telerik.Reporting.Drawing.Unit.Cm(1.801501750946045D));
            this.htmlTextBox61.Name = "htmlTextBox61";
            this.htmlTextBox61.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5099999904632568D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox61.Style.Font.Bold = false;
            this.htmlTextBox61.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox61.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox61.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox61.Value = "Maneral de gato";
            this.htmlTextBox62.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.49276465177536011D), Telerik.Reporting.Drawing.Unit.Cm(2.2017018795013428D));
            this.htmlTextBox62.Name = "htmlTextBox62";
            this.htmlTextBox62.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5099999904632568D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox62.Style.Font.Bold = false;
            this.htmlTextBox62.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox62.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox62.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox62.Value = "Llave de rueda";
            this.htmlTextBox63.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.19276438653469086D), Telerik.Reporting.Drawing.Unit.Cm(2.6019017696380615D));
            this.htmlTextBox63.Name = "htmlTextBox63";
            this.htmlTextBox63.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.8100001811981201D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox63.Style.Font.Bold = false;
            this.htmlTextBox63.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox63.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox63.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox63.Value = "Estuche de heramienta";
            this.htmlTextBox64.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.19276438653469086D), Telerik.Reporting.Drawing.Unit.Cm(3.0021018981933594D));
            this.htmlTextBox64.Name = "htmlTextBox64";
            this.htmlTextBox64.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.8099999427795411D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox64.Style.Font.Bold = false;
            this.htmlTextBox64.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox64.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox64.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox64.Value = "Triángulos de seguridad";
            this.htmlTextBox65.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.49276465177536011D), Telerik.Reporting.Drawing.Unit.Cm(3.4023020267486572D));
            this.htmlTextBox65.Name = "htmlTextBox65";
            this.htmlTextBox65.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5099999904632568D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox65.Style.Font.Bold = false;
            this.htmlTextBox65.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox65.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox65.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox65.Value = "Llanta de refacción";
            this.htmlTextBox71.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.49276465177536011D), Telerik.Reporting.Drawing.Unit.Cm(3.802501916885376D));
            this.htmlTextBox71.Name = "htmlTextBox71";
            this.htmlTextBox71.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5099999904632568D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.htmlTextBox71.Style.Font.Bold = false;
            this.htmlTextBox71.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox71.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox71.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox71.Value = "Extinguidor";
            this.pb26si.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.1927645206451416D), Telerik.Reporting.Drawing.Unit.Cm(1.30130136013031D));
            this.pb26si.Name = "pb26si";
            this.pb26si.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.pb26si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb26si.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb26si.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb26si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb26si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb26si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb26si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb26si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb26si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb26no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.8013076782226562D), Telerik.Reporting.Drawing.Unit.Cm(1.30130136013031D));
            this.pb26no.Name = "pb26no";
            this.pb26no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000596046448D));
            this.pb26no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb26no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pb26no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dotted;
        }
        #endregion
    }
}
