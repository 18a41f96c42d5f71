using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace ZalviVan
{
    public partial class ReporteCfdiFacturaNormalCP : Telerik.Reporting.Report
    {
        
        #region Component Designer generated code

        /// <summary>
        /// Required method for telerik Reporting designer support.
        /// Do not change the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart7()
        {
            //
            // StyleRule3
            //
            StyleRule styleRule3 = new StyleRule();

            textBox53.Value = "= Fields.Peso";
            this.odsMercancias.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Cantidad", typeof(decimal), "=Fields.cpm_cantidad"));
            this.odsMercancias.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Unidad", typeof(string), "=Fields.cpm_unidad"));
            this.odsMercancias.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("ClaveSat", typeof(string), "= Fields.cpm_claveprodser"));
            this.odsMercancias.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Codigo", typeof(string), "= Fields.cpm_codigo"));
            this.odsMercancias.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Descripcion", typeof(string), "=Fields.cpm_descripcion"));
            this.odsMercancias.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Peso", typeof(string), "= Fields.cpm_pesobrutoxcantidad"));
            this.odsMercancias.Name = "odsMercancias";
            //
            // textBox51
            //
            this.textBox51.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.091D), Telerik.Reporting.Drawing.Unit.Cm(2.284D));
            this.textBox51.Name = "textBox51";
            this.textBox51.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.269D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox51.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox51.Style.Font.Bold = true;
            this.textBox51.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.textBox51.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox51.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox51.Value = "CARTA PORTE 3.1";
            //
            // textBox52
            //
            this.textBox52.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.05D), Telerik.Reporting.Drawing.Unit.Cm(12.3D));
            this.textBox52.Name = "textBox52";
            this.textBox52.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.269D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox52.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox52.Style.Font.Bold = true;
            this.textBox52.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.textBox52.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox52.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox52.Value = "MERCANCIAS";
            //
            // htmlTextBox18
            //
            this.htmlTextBox18.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.851D), Telerik.Reporting.Drawing.Unit.Cm(7.898D));
            this.htmlTextBox18.Name = "htmlTextBox18";
            this.htmlTextBox18.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.55D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox18.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox18.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox18.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox18.Style.Font.Bold = true;
            this.htmlTextBox18.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox18.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox18.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox18.Value = "";
            //
            // htmlTextBox16
            //
            this.htmlTextBox16.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.85D), Telerik.Reporting.Drawing.Unit.Cm(12.7D));
            this.htmlTextBox16.Name = "htmlTextBox16";
            this.htmlTextBox16.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox16.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox16.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox16.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox16.Style.Font.Bold = true;
            this.htmlTextBox16.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox16.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox16.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox16.Value = "PESO";
            //
            // textBox17
            //
            this.textBox17.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(1D));
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.269D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox17.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox17.Style.Font.Bold = true;
            this.textBox17.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.textBox17.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox17.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox17.Value = "CONCEPTOS";
            //
            // textBox69
            //
            this.textBox69.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.1D));
            this.textBox69.Name = "textBox69";
            this.textBox69.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox69.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox69.Style.Font.Bold = true;
            this.textBox69.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.textBox69.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox69.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox69.Value = "EMISOR";
            //
            // textBox70
            //
            this.textBox70.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.301D), Telerik.Reporting.Drawing.Unit.Cm(0.1D));
            this.textBox70.Name = "textBox70";
            this.textBox70.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox70.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.textBox70.Style.Font.Bold = true;
            this.textBox70.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.textBox70.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox70.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox70.Value = "RECEPTOR";
            //
            // htmlTextBox92
            //
            this.htmlTextBox92.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(8.25D), Telerik.Reporting.Drawing.Unit.Cm(2.688D));
            this.htmlTextBox92.Name = "htmlTextBox92";
            this.htmlTextBox92.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox92.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox92.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox92.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox92.Style.Font.Bold = true;
            this.htmlTextBox92.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox92.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox92.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox92.Value = "ENTRADA / SALIDA";

            //
            // txtEntradaSalida
            //
            this.txtEntradaSalida.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(8.25D), Telerik.Reporting.Drawing.Unit.Cm(3.088D));
            this.txtEntradaSalida.Name = "txtEntradaSalida";
            this.txtEntradaSalida.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtEntradaSalida.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtEntradaSalida.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtEntradaSalida.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtEntradaSalida.Value = "";
            //
            // htmlTextBox91
            //
            this.htmlTextBox91.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.75D), Telerik.Reporting.Drawing.Unit.Cm(2.688D));
            this.htmlTextBox91.Name = "htmlTextBox91";
            this.htmlTextBox91.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox91.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox91.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox91.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox91.Style.Font.Bold = true;
            this.htmlTextBox91.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox91.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox91.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox91.Value = "ORIGEN / DESTINO";
            //
            // txtPaisOrigenDestino
            //
            this.txtPaisOrigenDestino.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.75D), Telerik.Reporting.Drawing.Unit.Cm(3.088D));
            this.txtPaisOrigenDestino.Name = "txtPaisOrigenDestino";
            this.txtPaisOrigenDestino.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtPaisOrigenDestino.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtPaisOrigenDestino.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtPaisOrigenDestino.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtPaisOrigenDestino.Value = "";

            //
            // htmlTextBox6
            //
            this.htmlTextBox6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.25D), Telerik.Reporting.Drawing.Unit.Cm(2.688D));
            this.htmlTextBox6.Name = "htmlTextBox6";
            this.htmlTextBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox6.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox6.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox6.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox6.Style.Font.Bold = true;
            this.htmlTextBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox6.Value = "VIA ENTRADA / SALIDA";

            //
            // txtViaEntradaSalida
            //
            this.txtViaEntradaSalida.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.25D), Telerik.Reporting.Drawing.Unit.Cm(3.088D));
            this.txtViaEntradaSalida.Name = "txtViaEntradaSalida";
            this.txtViaEntradaSalida.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtViaEntradaSalida.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtViaEntradaSalida.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtViaEntradaSalida.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtViaEntradaSalida.Value = "";

            //
            // htmlTextBox5
            //
            this.htmlTextBox5.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.251D), Telerik.Reporting.Drawing.Unit.Cm(2.688D));
            this.htmlTextBox5.Name = "htmlTextBox5";
            this.htmlTextBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox5.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox5.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox5.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox5.Style.Font.Bold = true;
            this.htmlTextBox5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox5.Value = "REGIMEN ADUANERO";

            //
            // txtRegimenAduanero
            //
            this.txtRegimenAduanero.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.251D), Telerik.Reporting.Drawing.Unit.Cm(3.088D));
            this.txtRegimenAduanero.Name = "txtRegimenAduanero";
            this.txtRegimenAduanero.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtRegimenAduanero.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtRegimenAduanero.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtRegimenAduanero.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtRegimenAduanero.Value = "";

            //
            // pageFooterSection1
            //
            this.pageFooterSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(0.3D);
            this.pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox12});
            this.pageFooterSection1.Name = "pageFooterSection1";
            this.pageFooterSection1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            //
            // htmlTextBox12
            //
            this.htmlTextBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.htmlTextBox12.Name = "htmlTextBox12";
            this.htmlTextBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.401D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            this.htmlTextBox12.Style.Font.Bold = false;
            this.htmlTextBox12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox12.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox12.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.htmlTextBox12.Value = "<p style=\"text-align: right\"><span style=\"font-size: 8pt\">{PageNumber} de {PageC" +
    "ount}</span></p>";

            //
            // ReporteCFDI
            //
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pageHeaderSection1,
            this.detail,
            this.pageFooterSection1});
            this.Name = "ReporteCFDI";
            this.PageSettings.ContinuousPaper = false;
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Cm(1D), Telerik.Reporting.Drawing.Unit.Cm(1D), Telerik.Reporting.Drawing.Unit.Cm(1D), Telerik.Reporting.Drawing.Unit.Cm(1D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            //
            // styleRule3
            // 

            styleRule3.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.TextItemBase)),
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.HtmlTextBox))});
            styleRule3.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Point(2D);
            styleRule3.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Point(2D);
            this.StyleSheet.AddRange(new Telerik.Reporting.Drawing.StyleRule[] {
            styleRule3});

            this.Width = Telerik.Reporting.Drawing.Unit.Cm(19.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

    }
}
