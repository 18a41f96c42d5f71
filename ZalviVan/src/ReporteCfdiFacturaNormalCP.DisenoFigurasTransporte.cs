/*
 * Lays out the vehicle, trailer, insurance and transport-figure sections of the report, with one
 * table that repeats a row for each record in odsFigurasTransporte.
 */
using System.Collections.Generic;
using System.Drawing;
using Telerik.Reporting;

namespace ZalviVan
{
    /// <summary>
    /// Summary description for ReporteCfdiFacturaNormalCP.
    /// </summary>
    public partial class ReporteCfdiFacturaNormalCP : Telerik.Reporting.Report
    {
        /// <summary>
        /// Labels sit 0.4 cm above their value boxes, e.g. PLACAS at 8.298 cm and txtPlacasV at
        /// 8.698 cm.
        /// </summary>
        private void InitializeComponentPart5()
        {
            Telerik.Reporting.TableGroup tableGroup3 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup4 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup5 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup6 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup7 = new Telerik.Reporting.TableGroup();
            // 
            // htmlTextBox41
            // 
            this.htmlTextBox41.Name = "htmlTextBox41";
            this.htmlTextBox41.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox41.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox41.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox41.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox41.Style.Font.Bold = true;
            this.htmlTextBox41.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox41.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox41.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox41.Value = "INT";
            // 
            // htmlTextBox40
            // 
            this.htmlTextBox40.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(7.07D), Telerik.Reporting.Drawing.Unit.Cm(7.098D));
            this.htmlTextBox40.Name = "htmlTextBox40";
            this.htmlTextBox40.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox40.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox40.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox40.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox40.Style.Font.Bold = true;
            this.htmlTextBox40.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox40.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox40.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox40.Value = "COL";
            // 
            // htmlTextBox25
            // 
            this.htmlTextBox25.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(8.569D), Telerik.Reporting.Drawing.Unit.Cm(7.098D));
            this.htmlTextBox25.Name = "htmlTextBox25";
            this.htmlTextBox25.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox25.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox25.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox25.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox25.Style.Font.Bold = true;
            this.htmlTextBox25.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox25.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox25.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox25.Value = "LOC";
            // 
            // htmlTextBox38
            // 
            this.htmlTextBox38.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.07D), Telerik.Reporting.Drawing.Unit.Cm(7.098D));
            this.htmlTextBox38.Name = "htmlTextBox38";
            this.htmlTextBox38.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.25D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox38.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox38.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox38.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox38.Style.Font.Bold = true;
            this.htmlTextBox38.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox38.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox38.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox38.Value = "REFERENCIA";
            // 
            // htmlTextBox37
            // 
            this.htmlTextBox37.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.349D), Telerik.Reporting.Drawing.Unit.Cm(7.098D));
            this.htmlTextBox37.Name = "htmlTextBox37";
            this.htmlTextBox37.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox37.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox37.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox37.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox37.Style.Font.Bold = true;
            this.htmlTextBox37.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox37.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox37.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox37.Value = "MUN";
            // 
            // htmlTextBox36
            // 
            this.htmlTextBox36.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.849D), Telerik.Reporting.Drawing.Unit.Cm(7.098D));
            this.htmlTextBox36.Name = "htmlTextBox36";
            this.htmlTextBox36.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox36.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox36.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox36.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox36.Style.Font.Bold = true;
            this.htmlTextBox36.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox36.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox36.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox36.Value = "EDO";
            // 
            // htmlTextBox35
            // 
            this.htmlTextBox35.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.349D), Telerik.Reporting.Drawing.Unit.Cm(7.098D));
            this.htmlTextBox35.Name = "htmlTextBox35";
            this.htmlTextBox35.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox35.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox35.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox35.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox35.Style.Font.Bold = true;
            this.htmlTextBox35.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox35.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox35.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox35.Value = "PAIS";
            // 
            // htmlTextBox34
            // 
            this.htmlTextBox34.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(17.85D), Telerik.Reporting.Drawing.Unit.Cm(7.098D));
            this.htmlTextBox34.Name = "htmlTextBox34";
            this.htmlTextBox34.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox34.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox34.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox34.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox34.Style.Font.Bold = true;
            this.htmlTextBox34.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox34.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox34.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox34.Value = "CP";
            // 
            // htmlTextBox45
            // 
            this.htmlTextBox45.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.05D), Telerik.Reporting.Drawing.Unit.Cm(7.898D));
            this.htmlTextBox45.Name = "htmlTextBox45";
            this.htmlTextBox45.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.201D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox45.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox45.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox45.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox45.Style.Font.Bold = true;
            this.htmlTextBox45.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox45.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox45.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox45.Value = "IDENTIFICACION VEHICULAR";
            // 
            // txtConfiguracionV
            // 
            this.txtConfiguracionV.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.05D), Telerik.Reporting.Drawing.Unit.Cm(8.698D));
            this.txtConfiguracionV.Name = "txtConfiguracionV";
            this.txtConfiguracionV.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.3D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.txtConfiguracionV.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtConfiguracionV.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtConfiguracionV.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtConfiguracionV.Value = "";
            // 
            // htmlTextBox46
            // 
            this.htmlTextBox46.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.05D), Telerik.Reporting.Drawing.Unit.Cm(8.298D));
            this.htmlTextBox46.Name = "htmlTextBox46";
            this.htmlTextBox46.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.3D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox46.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox46.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox46.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox46.Style.Font.Bold = true;
            this.htmlTextBox46.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox46.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox46.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox46.Value = "CONFIGURACION";
            // 
            // htmlTextBox47
            // 
            this.htmlTextBox47.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.35D), Telerik.Reporting.Drawing.Unit.Cm(8.298D));
            this.htmlTextBox47.Name = "htmlTextBox47";
            this.htmlTextBox47.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.3D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox47.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox47.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox47.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox47.Style.Font.Bold = true;
            this.htmlTextBox47.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox47.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox47.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox47.Value = "PLACAS";
            // 
            // htmlTextBox48
            // 
            this.htmlTextBox48.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.65D), Telerik.Reporting.Drawing.Unit.Cm(8.298D));
            this.htmlTextBox48.Name = "htmlTextBox48";
            this.htmlTextBox48.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.3D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox48.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox48.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox48.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox48.Style.Font.Bold = true;
            this.htmlTextBox48.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox48.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox48.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox48.Value = "AÑO";
            // 
            // htmlTextBox49
            // 
            this.htmlTextBox49.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.951D), Telerik.Reporting.Drawing.Unit.Cm(8.298D));
            this.htmlTextBox49.Name = "htmlTextBox49";
            this.htmlTextBox49.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.3D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox49.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox49.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox49.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox49.Style.Font.Bold = true;
            this.htmlTextBox49.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox49.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox49.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox49.Value = "PESO";
            // 
            // txtPlacasV
            // 
            this.txtPlacasV.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.35D), Telerik.Reporting.Drawing.Unit.Cm(8.698D));
            this.txtPlacasV.Name = "txtPlacasV";
            this.txtPlacasV.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.3D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.txtPlacasV.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtPlacasV.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtPlacasV.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtPlacasV.Value = "";
            // 
            // txtAnioV
            // 
            this.txtAnioV.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.65D), Telerik.Reporting.Drawing.Unit.Cm(8.698D));
            this.txtAnioV.Name = "txtAnioV";
            this.txtAnioV.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.3D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.txtAnioV.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtAnioV.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtAnioV.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtAnioV.Value = "";
            // 
            // txtPesoV
            // 
            this.txtPesoV.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.951D), Telerik.Reporting.Drawing.Unit.Cm(8.698D));
            this.txtPesoV.Name = "txtPesoV";
            this.txtPesoV.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.3D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.txtPesoV.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtPesoV.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtPesoV.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtPesoV.Value = "";
            // 
            // htmlTextBox54
            // 
            this.htmlTextBox54.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.251D), Telerik.Reporting.Drawing.Unit.Cm(7.898D));
            this.htmlTextBox54.Name = "htmlTextBox54";
            this.htmlTextBox54.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox54.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox54.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox54.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox54.Style.Font.Bold = true;
            this.htmlTextBox54.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox54.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox54.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox54.Value = "REMOLQUES";
            // 
            // txtSubtipoR
            // 
            this.txtSubtipoR.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.251D), Telerik.Reporting.Drawing.Unit.Cm(8.698D));
            this.txtSubtipoR.Name = "txtSubtipoR";
            this.txtSubtipoR.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.3D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.txtSubtipoR.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtSubtipoR.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtSubtipoR.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtSubtipoR.Value = "";
            // 
            // htmlTextBox53
            // 
            this.htmlTextBox53.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.251D), Telerik.Reporting.Drawing.Unit.Cm(8.298D));
            this.htmlTextBox53.Name = "htmlTextBox53";
            this.htmlTextBox53.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.3D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox53.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox53.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox53.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox53.Style.Font.Bold = true;
            this.htmlTextBox53.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox53.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox53.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox53.Value = "SUBTIPO";
            // 
            // htmlTextBox52
            // 
            this.htmlTextBox52.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11.551D), Telerik.Reporting.Drawing.Unit.Cm(8.298D));
            this.htmlTextBox52.Name = "htmlTextBox52";
            this.htmlTextBox52.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.3D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox52.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox52.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox52.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox52.Style.Font.Bold = true;
            this.htmlTextBox52.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox52.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox52.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox52.Value = "PLACAS";
            // 
            // txtPlacasR
            // 
            this.txtPlacasR.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11.551D), Telerik.Reporting.Drawing.Unit.Cm(8.698D));
            this.txtPlacasR.Name = "txtPlacasR";
            this.txtPlacasR.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.3D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.txtPlacasR.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtPlacasR.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtPlacasR.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtPlacasR.Value = "";
            // 
            // htmlTextBox55
            // 
            this.htmlTextBox55.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.06D), Telerik.Reporting.Drawing.Unit.Cm(9.098D));
            this.htmlTextBox55.Name = "htmlTextBox55";
            this.htmlTextBox55.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.69D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox55.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox55.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox55.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox55.Style.Font.Bold = true;
            this.htmlTextBox55.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox55.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox55.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox55.Value = "SEGUROS";
            // 
            // txtNombreAseguradora
            // 
            this.txtNombreAseguradora.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.06D), Telerik.Reporting.Drawing.Unit.Cm(9.499D));
            this.txtNombreAseguradora.Name = "txtNombreAseguradora";
            this.txtNombreAseguradora.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.69D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.txtNombreAseguradora.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtNombreAseguradora.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtNombreAseguradora.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtNombreAseguradora.Value = "";
            // 
            // htmlTextBox50
            // 
            this.htmlTextBox50.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.75D), Telerik.Reporting.Drawing.Unit.Cm(9.098D));
            this.htmlTextBox50.Name = "htmlTextBox50";
            this.htmlTextBox50.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox50.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox50.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox50.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox50.Style.Font.Bold = true;
            this.htmlTextBox50.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox50.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox50.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox50.Value = "PRIMA SEGURO";
            // 
            // txtPrimaSeguro
            // 
            this.txtPrimaSeguro.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.75D), Telerik.Reporting.Drawing.Unit.Cm(9.499D));
            this.txtPrimaSeguro.Name = "txtPrimaSeguro";
            this.txtPrimaSeguro.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.txtPrimaSeguro.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtPrimaSeguro.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtPrimaSeguro.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtPrimaSeguro.Value = "";
            // 
            // tbFigurasTransporte
            // 
            this.tbFigurasTransporte.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(3D)));
            this.tbFigurasTransporte.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(3D)));
            this.tbFigurasTransporte.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(6D)));
            this.tbFigurasTransporte.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(3D)));
            this.tbFigurasTransporte.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.4D)));
            this.tbFigurasTransporte.Body.SetCellContent(0, 0, this.textBox34);
            this.tbFigurasTransporte.Body.SetCellContent(0, 1, this.textBox35);
            this.tbFigurasTransporte.Body.SetCellContent(0, 2, this.textBox36);
            this.tbFigurasTransporte.Body.SetCellContent(0, 3, this.textBox37);
            tableGroup4.Name = "group";
            tableGroup5.Name = "group1";
            tableGroup6.Name = "group10";
            this.tbFigurasTransporte.ColumnGroups.Add(tableGroup3);
            this.tbFigurasTransporte.ColumnGroups.Add(tableGroup4);
            this.tbFigurasTransporte.ColumnGroups.Add(tableGroup5);
            this.tbFigurasTransporte.ColumnGroups.Add(tableGroup6);
            this.tbFigurasTransporte.DataSource = this.odsFigurasTransporte;
            this.tbFigurasTransporte.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox34,
            this.textBox35,
            this.textBox36,
            this.textBox37});
            this.tbFigurasTransporte.KeepTogether = false;
            this.tbFigurasTransporte.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.05D), Telerik.Reporting.Drawing.Unit.Cm(10.699D));
            this.tbFigurasTransporte.Name = "tbFigurasTransporte";
            tableGroup7.Groupings.Add(new Telerik.Reporting.Grouping(null));
            tableGroup7.Name = "DetailGroup";
            this.tbFigurasTransporte.RowGroups.Add(tableGroup7);
            this.tbFigurasTransporte.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.tbFigurasTransporte.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            // 
            // textBox34
            // 
            this.textBox34.Format = "";
            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.textBox34.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox34.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox34.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox34.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox34.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox34.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox34.Value = "= Fields.FiguraClaveF";
            // 
            // textBox35
            // 
            this.textBox35.Name = "textBox35";
            this.textBox35.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.textBox35.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox35.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox35.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox35.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox35.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox35.StyleName = "";
            this.textBox35.Value = "= Fields.RfcF";
            // 
            // textBox36
            // 
            this.textBox36.Name = "textBox36";
            this.textBox36.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.textBox36.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox36.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox36.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox36.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox36.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox36.StyleName = "";
            this.textBox36.Value = "= Fields.RazonF";
            // 
            // textBox37
            // 
            this.textBox37.Name = "textBox37";
            this.textBox37.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.textBox37.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox37.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox37.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox37.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox37.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox37.StyleName = "";
            this.textBox37.Value = "= Fields.LicenciaF";
            // 
            // odsFigurasTransporte
            // 
            this.odsFigurasTransporte.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("FiguraClaveF", typeof(string), "=Fields.cpf_figuraclave"));
            this.odsFigurasTransporte.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("RfcF", typeof(string), "= Fields.cpf_rfc"));
            this.odsFigurasTransporte.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("RazonF", typeof(string), "= Fields.cpf_razonsocial"));
            this.odsFigurasTransporte.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("LicenciaF", typeof(string), "= Fields.cpf_licencia"));
            this.odsFigurasTransporte.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("CalleF", typeof(string), "= Fields.cpf_calle"));
            this.odsFigurasTransporte.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("ExtF", typeof(string), "= Fields.cpf_ext"));
            this.odsFigurasTransporte.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("IntF", typeof(string), "= Fields.cpf_int"));
            this.odsFigurasTransporte.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("CpF", typeof(string), "= Fields.cpf_cp"));
            this.odsFigurasTransporte.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("ColF", typeof(string), "= Fields.cpf_col"));
            this.odsFigurasTransporte.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("EdoF", typeof(string), "= Fields.cpf_edo"));
            this.odsFigurasTransporte.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("MunF", typeof(string), "= Fields.cpf_mun"));
            this.odsFigurasTransporte.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("LocF", typeof(string), "= Fields.cpf_loc"));
            this.odsFigurasTransporte.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("PaisF", typeof(string), "= Fields.cpf_pais"));
            this.odsFigurasTransporte.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("RefF", typeof(string), "= Fields.cpf_ref"));
            this.odsFigurasTransporte.Name = "odsFigurasTransporte";
            // 
            // htmlTextBox51
            // 
            this.htmlTextBox51.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.06D), Telerik.Reporting.Drawing.Unit.Cm(9.899D));
            this.htmlTextBox51.Name = "htmlTextBox51";
            this.htmlTextBox51.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.321D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox51.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox51.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox51.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox51.Style.Font.Bold = true;
            this.htmlTextBox51.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox51.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox51.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox51.Value = "FIGURA TRANSPORTE";
            // 
            // htmlTextBox56
            // 
            this.htmlTextBox56.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.07D), Telerik.Reporting.Drawing.Unit.Cm(10.299D));
            this.htmlTextBox56.Name = "htmlTextBox56";
            this.htmlTextBox56.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox56.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox56.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox56.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox56.Style.Font.Bold = true;
            this.htmlTextBox56.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox56.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox56.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox56.Value = "TIPO FIGURA";
            // 
            // htmlTextBox57
            // 
            this.htmlTextBox57.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.07D), Telerik.Reporting.Drawing.Unit.Cm(10.299D));
            this.htmlTextBox57.Name = "htmlTextBox57";
            this.htmlTextBox57.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox57.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox57.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox57.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox57.Style.Font.Bold = true;
            this.htmlTextBox57.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox57.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox57.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox57.Value = "RFC";
            // 
            // htmlTextBox58
            // 
            this.htmlTextBox58.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.07D), Telerik.Reporting.Drawing.Unit.Cm(10.299D));
            this.htmlTextBox58.Name = "htmlTextBox58";
            this.htmlTextBox58.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox58.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox58.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox58.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox58.Style.Font.Bold = true;
            this.htmlTextBox58.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox58.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox58.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox58.Value = "NOMBRE";
            // 
            // htmlTextBox59
            // 
            this.htmlTextBox59.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.069D), Telerik.Reporting.Drawing.Unit.Cm(10.299D));
            this.htmlTextBox59.Name = "htmlTextBox59";
            this.htmlTextBox59.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox59.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox59.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox59.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox59.Style.Font.Bold = true;
            this.htmlTextBox59.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox59.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox59.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox59.Value = "LICENCIA";
            // 
            // htmlTextBox64
            // 
            this.htmlTextBox64.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.07D), Telerik.Reporting.Drawing.Unit.Cm(11.099D));
            this.htmlTextBox64.Name = "htmlTextBox64";
            this.htmlTextBox64.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.35D), Telerik.Reporting.Drawing.Unit.Cm(0.4));
            this.htmlTextBox64.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox64.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox64.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox64.Style.Font.Bold = true;
            this.htmlTextBox64.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox64.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox64.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox64.Value = "DOMICILIO FIGURA TRANSPORTE";
            // 
            // tbFigurasTransporteDomicilios
            // 
            this.tbFigurasTransporteDomicilios.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(4D)));
            this.tbFigurasTransporteDomicilios.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            this.tbFigurasTransporteDomicilios.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            this.tbFigurasTransporteDomicilios.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            this.tbFigurasTransporteDomicilios.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            this.tbFigurasTransporteDomicilios.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(3.25D)));
            this.tbFigurasTransporteDomicilios.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            this.tbFigurasTransporteDomicilios.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            this.tbFigurasTransporteDomicilios.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            this.tbFigurasTransporteDomicilios.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            this.tbFigurasTransporteDomicilios.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.4D)));
            this.tbFigurasTransporteDomicilios.Body.SetCellContent(0, 0, this.textBox38);
            this.tbFigurasTransporteDomicilios.Body.SetCellContent(0, 1, this.textBox39);
            this.tbFigurasTransporteDomicilios.Body.SetCellContent(0, 2, this.textBox40);
            this.tbFigurasTransporteDomicilios.Body.SetCellContent(0, 3, this.textBox41);
            this.tbFigurasTransporteDomicilios.Body.SetCellContent(0, 4, this.textBox42);
        }
    }
}
