using System.Collections.Generic;
using System.ComponentModel;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace ZalviVan {
    public partial class ReporteCfdiFacturaNormalCP : Telerik.Reporting.Report {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            Telerik.Reporting.TableGroup tableGroup27 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup28 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup29 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup30 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup31 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup32 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup33 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup34 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup35 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup36 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup37 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup38 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup39 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup40 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup41 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup42 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup43 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup44 = new Telerik.Reporting.TableGroup();
            ((Telerik.Reporting.TableCellContainer)(this.tbFigurasTransporteDomicilios.Body)).SetCellContent(0, 5, this.textBox46);
            ((Telerik.Reporting.TableCellContainer)(this.tbFigurasTransporteDomicilios.Body)).SetCellContent(0, 6, this.textBox47);
            ((Telerik.Reporting.TableCellContainer)(this.tbFigurasTransporteDomicilios.Body)).SetCellContent(0, 7, this.textBox48);
            ((Telerik.Reporting.TableCellContainer)(this.tbFigurasTransporteDomicilios.Body)).SetCellContent(0, 8, this.textBox49);
            ((Telerik.Reporting.TableCellContainer)(this.tbFigurasTransporteDomicilios.Body)).SetCellContent(0, 9, this.textBox50);
            tableGroup28.Name = "group";
            tableGroup29.Name = "group1";
            tableGroup30.Name = "group3";
            tableGroup31.Name = "group4";
            tableGroup32.Name = "group5";
            tableGroup33.Name = "group6";
            tableGroup34.Name = "group7";
            tableGroup35.Name = "group8";
            tableGroup36.Name = "group9";
            this.tbFigurasTransporteDomicilios.ColumnGroups.Add(tableGroup27);
            this.tbFigurasTransporteDomicilios.ColumnGroups.Add(tableGroup28);
            this.tbFigurasTransporteDomicilios.ColumnGroups.Add(tableGroup29);
            this.tbFigurasTransporteDomicilios.ColumnGroups.Add(tableGroup30);
            this.tbFigurasTransporteDomicilios.ColumnGroups.Add(tableGroup31);
            this.tbFigurasTransporteDomicilios.ColumnGroups.Add(tableGroup32);
            this.tbFigurasTransporteDomicilios.ColumnGroups.Add(tableGroup33);
            this.tbFigurasTransporteDomicilios.ColumnGroups.Add(tableGroup34);
            this.tbFigurasTransporteDomicilios.ColumnGroups.Add(tableGroup35);
            this.tbFigurasTransporteDomicilios.ColumnGroups.Add(tableGroup36);
            this.tbFigurasTransporteDomicilios.DataSource = this.odsFigurasTransporte;
            this.tbFigurasTransporteDomicilios.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox38,
            this.textBox39,
            this.textBox40,
            this.textBox41,
            this.textBox42,
            this.textBox46,
            this.textBox47,
            this.textBox48,
            this.textBox49,
            this.textBox50});
            this.tbFigurasTransporteDomicilios.KeepTogether = false;
            this.tbFigurasTransporteDomicilios.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.07000000029802322D), Telerik.Reporting.Drawing.Unit.Cm(11.899999618530273D));
            this.tbFigurasTransporteDomicilios.Name = "tbFigurasTransporteDomicilios";
            tableGroup37.Groupings.Add(new Telerik.Reporting.Grouping(null));
            tableGroup37.Name = "DetailGroup";
            this.tbFigurasTransporteDomicilios.RowGroups.Add(tableGroup37);
            this.tbFigurasTransporteDomicilios.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.25D), Telerik.Reporting.Drawing.Unit.Cm(0.39999999105930328D));
            this.tbFigurasTransporteDomicilios.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            // 
            // textBox38
            // 
            this.textBox38.Format = "";
            this.textBox38.Name = "textBox38";
            this.textBox38.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox38.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox38.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox38.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox38.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox38.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox38.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox38.Value = "= Fields.CalleF";
            // 
            // textBox39
            // 
            this.textBox39.Name = "textBox39";
            this.textBox39.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox39.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox39.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox39.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox39.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox39.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox39.StyleName = "";
            this.textBox39.Value = "= Fields.ExtF";
            // 
            // textBox40
            // 
            this.textBox40.Name = "textBox40";
            this.textBox40.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox40.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox40.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox40.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox40.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox40.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox40.StyleName = "";
            this.textBox40.Value = "= Fields.IntF";
            // 
            // textBox41
            // 
            this.textBox41.Name = "textBox41";
            this.textBox41.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox41.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox41.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox41.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox41.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox41.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox41.StyleName = "";
            this.textBox41.Value = "= Fields.ColF";
            // 
            // textBox42
            // 
            this.textBox42.Name = "textBox42";
            this.textBox42.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox42.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox42.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox42.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox42.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox42.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox42.StyleName = "";
            this.textBox42.Value = "= Fields.LocF";
            // 
            // textBox46
            // 
            this.textBox46.Name = "textBox46";
            this.textBox46.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.25D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox46.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox46.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox46.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox46.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox46.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox46.StyleName = "";
            this.textBox46.Value = "= Fields.RefF";
            // 
            // textBox47
            // 
            this.textBox47.Name = "textBox47";
            this.textBox47.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox47.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox47.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox47.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox47.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox47.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox47.StyleName = "";
            this.textBox47.Value = "= Fields.MunF";
            // 
            // textBox48
            // 
            this.textBox48.Name = "textBox48";
            this.textBox48.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox48.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox48.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox48.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox48.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox48.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox48.StyleName = "";
            this.textBox48.Value = "= Fields.EdoF";
            // 
            // textBox49
            // 
            this.textBox49.Name = "textBox49";
            this.textBox49.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox49.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox49.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox49.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox49.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox49.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox49.StyleName = "";
            this.textBox49.Value = "= Fields.PaisF";
            // 
            // textBox50
            // 
            this.textBox50.Name = "textBox50";
            this.textBox50.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox50.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox50.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox50.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox50.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox50.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox50.StyleName = "";
            this.textBox50.Value = "= Fields.CpF";
            // 
            // htmlTextBox70
            // 
            this.htmlTextBox70.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.07000000029802322D), Telerik.Reporting.Drawing.Unit.Cm(11.5D));
            this.htmlTextBox70.Name = "htmlTextBox70";
            this.htmlTextBox70.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4D), Telerik.Reporting.Drawing.Unit.Cm(0.39999999105930328D));
            this.htmlTextBox70.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox70.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox70.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox70.Style.Font.Bold = true;
            this.htmlTextBox70.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox70.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox70.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox70.Value = "CALLE";
            // 
            // htmlTextBox69
            // 
            this.htmlTextBox69.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.09D), Telerik.Reporting.Drawing.Unit.Cm(11.5D));
            this.htmlTextBox69.Name = "htmlTextBox69";
            this.htmlTextBox69.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.39999999105930328D));
            this.htmlTextBox69.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox69.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox69.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox69.Style.Font.Bold = true;
            this.htmlTextBox69.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox69.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox69.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox69.Value = "EXT";
            // 
            // htmlTextBox68
            // 
            this.htmlTextBox68.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.5901298522949219D), Telerik.Reporting.Drawing.Unit.Cm(11.5D));
            this.htmlTextBox68.Name = "htmlTextBox68";
            this.htmlTextBox68.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.499D), Telerik.Reporting.Drawing.Unit.Cm(0.39999999105930328D));
            this.htmlTextBox68.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox68.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox68.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox68.Style.Font.Bold = true;
            this.htmlTextBox68.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox68.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox68.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox68.Value = "INT";
            // 
            // htmlTextBox67
            // 
            this.htmlTextBox67.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(7.0897302627563477D), Telerik.Reporting.Drawing.Unit.Cm(11.5D));
            this.htmlTextBox67.Name = "htmlTextBox67";
            this.htmlTextBox67.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.39999999105930328D));
            this.htmlTextBox67.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox67.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox67.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox67.Style.Font.Bold = true;
            this.htmlTextBox67.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox67.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox67.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox67.Value = "COL";
            // 
            // htmlTextBox66
            // 
            this.htmlTextBox66.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(8.5900001525878906D), Telerik.Reporting.Drawing.Unit.Cm(11.5D));
            this.htmlTextBox66.Name = "htmlTextBox66";
            this.htmlTextBox66.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.39999999105930328D));
            this.htmlTextBox66.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox66.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox66.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox66.Style.Font.Bold = true;
            this.htmlTextBox66.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox66.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox66.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox66.Value = "LOC";
            // 
            // htmlTextBox65
            // 
            this.htmlTextBox65.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.090019226074219D), Telerik.Reporting.Drawing.Unit.Cm(11.5D));
            this.htmlTextBox65.Name = "htmlTextBox65";
            this.htmlTextBox65.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.25D), Telerik.Reporting.Drawing.Unit.Cm(0.39999999105930328D));
            this.htmlTextBox65.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox65.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox65.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox65.Style.Font.Bold = true;
            this.htmlTextBox65.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox65.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox65.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox65.Value = "REFERENCIA";
            // 
            // htmlTextBox63
            // 
            this.htmlTextBox63.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.369D), Telerik.Reporting.Drawing.Unit.Cm(11.5D));
            this.htmlTextBox63.Name = "htmlTextBox63";
            this.htmlTextBox63.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.39999999105930328D));
            this.htmlTextBox63.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox63.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox63.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox63.Style.Font.Bold = true;
            this.htmlTextBox63.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox63.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox63.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox63.Value = "MUN";
            // 
            // htmlTextBox62
            // 
            this.htmlTextBox62.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.8699951171875D), Telerik.Reporting.Drawing.Unit.Cm(11.5D));
            this.htmlTextBox62.Name = "htmlTextBox62";
            this.htmlTextBox62.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.39999999105930328D));
            this.htmlTextBox62.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox62.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox62.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox62.Style.Font.Bold = true;
            this.htmlTextBox62.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox62.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox62.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox62.Value = "EDO";
            // 
            // htmlTextBox61
            // 
            this.htmlTextBox61.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.370027542114258D), Telerik.Reporting.Drawing.Unit.Cm(11.5D));
            this.htmlTextBox61.Name = "htmlTextBox61";
            this.htmlTextBox61.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.39999999105930328D));
            this.htmlTextBox61.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox61.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox61.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox61.Style.Font.Bold = true;
            this.htmlTextBox61.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox61.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox61.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox61.Value = "PAIS";
            // 
            // htmlTextBox60
            // 
            this.htmlTextBox60.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(17.869935989379883D), Telerik.Reporting.Drawing.Unit.Cm(11.5D));
            this.htmlTextBox60.Name = "htmlTextBox60";
            this.htmlTextBox60.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.39999999105930328D));
            this.htmlTextBox60.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox60.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox60.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox60.Style.Font.Bold = true;
            this.htmlTextBox60.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox60.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox60.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox60.Value = "CP";
            // 
            // htmlTextBox71
            // 
            this.htmlTextBox71.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.05000000074505806D), Telerik.Reporting.Drawing.Unit.Cm(4.6969022750854492D));
            this.htmlTextBox71.Name = "htmlTextBox71";
            this.htmlTextBox71.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.39999999105930328D));
            this.htmlTextBox71.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox71.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox71.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox71.Style.Font.Bold = true;
            this.htmlTextBox71.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox71.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox71.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox71.Value = "RFC";
            // 
            // htmlTextBox72
            // 
            this.htmlTextBox72.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.5599999427795408D), Telerik.Reporting.Drawing.Unit.Cm(4.6969022750854492D));
            this.htmlTextBox72.Name = "htmlTextBox72";
            this.htmlTextBox72.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.0001294212937363D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000439453115D));
            this.htmlTextBox72.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox72.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox72.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox72.Style.Font.Bold = true;
            this.htmlTextBox72.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox72.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox72.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox72.Value = "NOMBRE";
            // 
            // htmlTextBox73
            // 
            this.htmlTextBox73.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.5599999427795408D), Telerik.Reporting.Drawing.Unit.Cm(4.6969022750854492D));
            this.htmlTextBox73.Name = "htmlTextBox73";
            this.htmlTextBox73.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000439453115D));
            this.htmlTextBox73.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox73.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox73.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox73.Style.Font.Bold = true;
            this.htmlTextBox73.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox73.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox73.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox73.Value = "FECHA";
            // 
            // htmlTextBox76
            // 
            this.htmlTextBox76.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.8813447952270508D), Telerik.Reporting.Drawing.Unit.Cm(4.6969022750854492D));
            this.htmlTextBox76.Name = "htmlTextBox76";
            this.htmlTextBox76.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000439453115D));
            this.htmlTextBox76.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox76.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox76.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox76.Style.Font.Bold = true;
            this.htmlTextBox76.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox76.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox76.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox76.Value = "RFC";
            // 
            // htmlTextBox75
            // 
            this.htmlTextBox75.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.390893936157227D), Telerik.Reporting.Drawing.Unit.Cm(4.6969022750854492D));
            this.htmlTextBox75.Name = "htmlTextBox75";
            this.htmlTextBox75.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000439453115D));
            this.htmlTextBox75.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox75.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox75.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox75.Style.Font.Bold = true;
            this.htmlTextBox75.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox75.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox75.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox75.Value = "NOMBRE";
            // 
            // htmlTextBox74
            // 
            this.htmlTextBox74.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.390893936157227D), Telerik.Reporting.Drawing.Unit.Cm(4.6969022750854492D));
            this.htmlTextBox74.Name = "htmlTextBox74";
            this.htmlTextBox74.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000439453115D));
            this.htmlTextBox74.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox74.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox74.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox74.Style.Font.Bold = true;
            this.htmlTextBox74.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox74.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox74.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox74.Value = "FECHA";
            // 
            // htmlTextBox23
            // 
            this.htmlTextBox23.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0500000007450581D), Telerik.Reporting.Drawing.Unit.Cm(12.699895858764648D));
            this.htmlTextBox23.Name = "htmlTextBox23";
            this.htmlTextBox23.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.40000009536743164D));
            this.htmlTextBox23.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox23.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox23.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox23.Style.Font.Bold = true;
            this.htmlTextBox23.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox23.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox23.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox23.Value = "CANTIDAD";
            // 
            // htmlTextBox22
            // 
            this.htmlTextBox22.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.5499999523162842D), Telerik.Reporting.Drawing.Unit.Cm(12.699895858764648D));
            this.htmlTextBox22.Name = "htmlTextBox22";
            this.htmlTextBox22.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.40000009536743164D));
            this.htmlTextBox22.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox22.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox22.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox22.Style.Font.Bold = true;
            this.htmlTextBox22.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox22.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox22.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox22.Value = "UNIDAD";
            // 
            // htmlTextBox21
            // 
            this.htmlTextBox21.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.0499999523162842D), Telerik.Reporting.Drawing.Unit.Cm(12.699895858764648D));
            this.htmlTextBox21.Name = "htmlTextBox21";
            this.htmlTextBox21.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.40000009536743164D));
            this.htmlTextBox21.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox21.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox21.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox21.Style.Font.Bold = true;
            this.htmlTextBox21.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox21.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox21.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox21.Value = "CLAVE";
            // 
            // htmlTextBox20
            // 
            this.htmlTextBox20.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5499999523162842D), Telerik.Reporting.Drawing.Unit.Cm(12.699895858764648D));
            this.htmlTextBox20.Name = "htmlTextBox20";
            this.htmlTextBox20.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.40000009536743164D));
            this.htmlTextBox20.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox20.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox20.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox20.Style.Font.Bold = true;
            this.htmlTextBox20.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox20.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox20.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox20.Value = "CODIGO";
            // 
            // htmlTextBox19
            // 
            this.htmlTextBox19.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(7.0499997138977051D), Telerik.Reporting.Drawing.Unit.Cm(12.699895858764648D));
            this.htmlTextBox19.Name = "htmlTextBox19";
            this.htmlTextBox19.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.7999992370605469D), Telerik.Reporting.Drawing.Unit.Cm(0.40000009536743164D));
            this.htmlTextBox19.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox19.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox19.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox19.Style.Font.Bold = true;
            this.htmlTextBox19.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox19.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox19.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox19.Value = "DESCRIPCION";
            // 
            // tbMercancias
            // 
            this.tbMercancias.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            this.tbMercancias.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            this.tbMercancias.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            this.tbMercancias.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.5D)));
            this.tbMercancias.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(9.799999923706055D)));
            this.tbMercancias.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.5D)));
            this.tbMercancias.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.39999999105930328D)));
            this.tbMercancias.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            tableGroup39.Name = "group";
            tableGroup40.Name = "group1";
            tableGroup41.Name = "group2";
            tableGroup42.Name = "Group1";
            tableGroup43.Name = "group12";
            this.tbMercancias.ColumnGroups.Add(tableGroup38);
            this.tbMercancias.ColumnGroups.Add(tableGroup39);
            this.tbMercancias.ColumnGroups.Add(tableGroup40);
            this.tbMercancias.ColumnGroups.Add(tableGroup41);
            this.tbMercancias.ColumnGroups.Add(tableGroup42);
            this.tbMercancias.ColumnGroups.Add(tableGroup43);
            ((Telerik.Reporting.TableCellContainer)(this.tbMercancias.Body)).SetCellContent(0, 0, this.textBox10);
            ((Telerik.Reporting.TableCellContainer)(this.tbMercancias.Body)).SetCellContent(0, 4, this.textBox18);
            ((Telerik.Reporting.TableCellContainer)(this.tbMercancias.Body)).SetCellContent(0, 1, this.textBox19);
            ((Telerik.Reporting.TableCellContainer)(this.tbMercancias.Body)).SetCellContent(0, 2, this.textBox20);
            ((Telerik.Reporting.TableCellContainer)(this.tbMercancias.Body)).SetCellContent(0, 3, this.textBox21);
            ((Telerik.Reporting.TableCellContainer)(this.tbMercancias.Body)).SetCellContent(0, 5, this.textBox53);
            this.tbMercancias.DataSource = this.odsMercancias;
            this.tbMercancias.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox10,
            this.textBox19,
            this.textBox20,
            this.textBox21,
            this.textBox18,
            this.textBox53});
            this.tbMercancias.KeepTogether = false;
            this.tbMercancias.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.050493805110454559D), Telerik.Reporting.Drawing.Unit.Cm(13.100000381469727D));
            this.tbMercancias.Name = "tbMercancias";
            tableGroup44.Groupings.Add(new Telerik.Reporting.Grouping(null));
            tableGroup44.Name = "DetailGroup";
            this.tbMercancias.RowGroups.Add(tableGroup44);
            this.tbMercancias.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.3D), Telerik.Reporting.Drawing.Unit.Cm(0.40000000158943991D));
            // 
            // textBox10
            // 
            this.textBox10.Format = "";
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox10.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox10.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox10.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox10.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox10.Value = "= Fields.Cantidad";
            // 
            // textBox18
            // 
            this.textBox18.Format = "";
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.799999618530273D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox18.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox18.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox18.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox18.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox18.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox18.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox18.StyleName = "";
            this.textBox18.Value = "= Fields.Descripcion";
            // 
            // textBox19
            // 
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox19.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox19.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox19.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox19.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox19.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox19.StyleName = "";
            this.textBox19.Value = "= Fields.Unidad";
            // 
            // textBox20
            // 
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox20.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox20.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox20.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox20.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox20.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox20.StyleName = "";
            this.textBox20.Value = "= Fields.ClaveSat";
            // 
            // textBox21
            // 
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox21.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox21.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox21.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox21.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox21.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox21.StyleName = "";
            this.textBox21.Value = "= Fields.Codigo";
            // 
            // textBox53
            // 
            this.textBox53.Name = "textBox53";
            this.textBox53.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox53.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox53.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox53.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox53.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox53.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox53.StyleName = "";
        }
    }
}
