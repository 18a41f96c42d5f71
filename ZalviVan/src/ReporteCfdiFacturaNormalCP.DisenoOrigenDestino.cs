/*
 * Places and styles the report's total, transport and comment boxes, and binds three tables to
 * their data sources.
 */
namespace ZalviVan
{
    public partial class ReporteCfdiFacturaNormalCP : Telerik.Reporting.Report
    {
        #region Designer generated code
        /// <summary>
        /// Table cells read calculated fields that rename source columns, for example RfcO from
        /// cpo_rfc.
        /// </summary>
        private void InitializeComponentPart3()
        {
            Telerik.Reporting.TableGroup tableGroup50 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup51 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup52 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup53 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup54 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup55 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup56 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup57 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup58 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup59 = new Telerik.Reporting.TableGroup();
            // 
            // htmlTextBox15
            // 
            this.htmlTextBox15.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox15.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox15.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox15.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox15.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox15.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox15.Value = "DESCUENTO";
            // 
            // htmlDescuento
            // 
            this.htmlDescuento.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.580000877380371D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlDescuento.Name = "htmlDescuento";
            this.htmlDescuento.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.7899999618530273D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlDescuento.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlDescuento.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlDescuento.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlDescuento.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlDescuento.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlDescuento.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlDescuento.Value = "";
            // 
            // htmlTextBox17
            // 
            this.htmlTextBox17.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.807D), Telerik.Reporting.Drawing.Unit.Cm(1D));
            this.htmlTextBox17.Name = "htmlTextBox17";
            this.htmlTextBox17.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.7799999713897705D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox17.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox17.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox17.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox17.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox17.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox17.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox17.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox17.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox17.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox17.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox17.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox17.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox17.Value = "SUB-TOTAL";
            // 
            // htmlSubtotal
            // 
            this.htmlSubtotal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.58699893951416D), Telerik.Reporting.Drawing.Unit.Cm(1D));
            this.htmlSubtotal.Name = "htmlSubtotal";
            this.htmlSubtotal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.7899999618530273D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlSubtotal.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlSubtotal.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlSubtotal.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlSubtotal.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlSubtotal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlSubtotal.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlSubtotal.Value = "";
            // 
            // tbRelacionados
            // 
            this.tbRelacionados.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(19.370000839233398D)));
            this.tbRelacionados.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D)));
            this.tbRelacionados.Body.SetCellContent(0, 0, this.textBox25);
            tableGroup50.Name = "group2";
            this.tbRelacionados.ColumnGroups.Add(tableGroup50);
            this.tbRelacionados.DataSource = this.odsRelacionados;
            this.tbRelacionados.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                        this.textBox25});
            this.tbRelacionados.KeepTogether = false;
            this.tbRelacionados.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(13.899999618530273D));
            this.tbRelacionados.Name = "tbRelacionados";
            tableGroup51.Groupings.Add(new Telerik.Reporting.Grouping(null));
            tableGroup51.Name = "DetailGroup";
            this.tbRelacionados.RowGroups.Add(tableGroup51);
            this.tbRelacionados.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.370000839233398D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.tbRelacionados.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.tbRelacionados.Style.Visible = false;
            // 
            // textBox25
            // 
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.370000839233398D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.textBox25.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox25.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox25.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox25.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox25.StyleName = "";
            this.textBox25.Value = "= Fields.Relacionado";
            // 
            // odsRelacionados
            // 
            this.odsRelacionados.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Relacionado", typeof(string), "=Fields.det_relacionado"));
            this.odsRelacionados.Name = "odsRelacionados";
            // 
            // htmlRelacionados
            // 
            this.htmlRelacionados.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(13.5D));
            this.htmlRelacionados.Name = "htmlRelacionados";
            this.htmlRelacionados.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.370000839233398D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.htmlRelacionados.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlRelacionados.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlRelacionados.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlRelacionados.Style.Font.Bold = true;
            this.htmlRelacionados.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlRelacionados.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlRelacionados.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlRelacionados.Style.Visible = false;
            this.htmlRelacionados.Value = "CFDIS RELACIONADOS";
            // 
            // htmlTextBox14
            // 
            this.htmlTextBox14.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(17.510000228881836D), Telerik.Reporting.Drawing.Unit.Cm(1.399999976158142D));
            this.htmlTextBox14.Name = "htmlTextBox14";
            this.htmlTextBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.899999976158142D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.htmlTextBox14.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox14.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox14.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox14.Style.Font.Bold = true;
            this.htmlTextBox14.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox14.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox14.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox14.Value = "DESCUENTO";
            // 
            // htmlComentarios
            // 
            this.htmlComentarios.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(14.300000190734863D));
            this.htmlComentarios.Name = "htmlComentarios";
            this.htmlComentarios.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.370000839233398D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.htmlComentarios.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlComentarios.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlComentarios.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlComentarios.Style.Font.Bold = true;
            this.htmlComentarios.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlComentarios.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlComentarios.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlComentarios.Style.Visible = false;
            this.htmlComentarios.Value = "COMENTARIOS";
            // 
            // txtComentarios
            // 
            this.txtComentarios.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(14.699999809265137D));
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.370000839233398D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.txtComentarios.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtComentarios.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtComentarios.Style.Visible = false;
            this.txtComentarios.Value = "";
            // 
            // htmlTextBox90
            // 
            this.htmlTextBox90.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.050000190734863D), Telerik.Reporting.Drawing.Unit.Cm(2.684000015258789D));
            this.htmlTextBox90.Name = "htmlTextBox90";
            this.htmlTextBox90.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.htmlTextBox90.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox90.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox90.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox90.Style.Font.Bold = true;
            this.htmlTextBox90.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox90.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox90.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox90.Value = "TRASLADO INTERNACIONAL";
            // 
            // htmlTextBox89
            // 
            this.htmlTextBox89.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.010000000707805157D), Telerik.Reporting.Drawing.Unit.Cm(3.4959999084472656D));
            this.htmlTextBox89.Name = "htmlTextBox89";
            this.htmlTextBox89.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.htmlTextBox89.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox89.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox89.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox89.Style.Font.Bold = true;
            this.htmlTextBox89.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox89.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox89.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox89.Value = "TOTAL DISTANCIA";
            // 
            // htmlTextBox88
            // 
            this.htmlTextBox88.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11.210000038146973D), Telerik.Reporting.Drawing.Unit.Cm(3.4959999084472656D));
            this.htmlTextBox88.Name = "htmlTextBox88";
            this.htmlTextBox88.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.htmlTextBox88.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox88.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox88.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox88.Style.Font.Bold = true;
            this.htmlTextBox88.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox88.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox88.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox88.Value = "PERMISO SCT";
            // 
            // htmlTextBox87
            // 
            this.htmlTextBox87.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.710999488830566D), Telerik.Reporting.Drawing.Unit.Cm(3.4959999084472656D));
            this.htmlTextBox87.Name = "htmlTextBox87";
            this.htmlTextBox87.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.599999904632568D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.htmlTextBox87.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox87.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox87.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox87.Style.Font.Bold = true;
            this.htmlTextBox87.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox87.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox87.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox87.Value = "NUM PERMISO SCT";
            // 
            // htmlTextBox86
            // 
            this.htmlTextBox86.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.2100000381469727D), Telerik.Reporting.Drawing.Unit.Cm(3.4959999084472656D));
            this.htmlTextBox86.Name = "htmlTextBox86";
            this.htmlTextBox86.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.4000000953674316D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.htmlTextBox86.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox86.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox86.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox86.Style.Font.Bold = true;
            this.htmlTextBox86.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox86.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox86.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox86.Value = "PESO TOTAL MERCANCIAS";
            // 
            // htmlTextBox85
            // 
            this.htmlTextBox85.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.610000133514404D), Telerik.Reporting.Drawing.Unit.Cm(3.4959999084472656D));
            this.htmlTextBox85.Name = "htmlTextBox85";
            this.htmlTextBox85.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.htmlTextBox85.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox85.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox85.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox85.Style.Font.Bold = true;
            this.htmlTextBox85.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox85.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox85.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox85.Value = "NUM MERCANCIAS";
            // 
            // htmlTextBox84
            // 
            this.htmlTextBox84.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(7.809999942779541D), Telerik.Reporting.Drawing.Unit.Cm(3.4959999084472656D));
            this.htmlTextBox84.Name = "htmlTextBox84";
            this.htmlTextBox84.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.4000000953674316D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.htmlTextBox84.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox84.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox84.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox84.Style.Font.Bold = true;
            this.htmlTextBox84.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox84.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox84.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox84.Value = "CARGO POR TASACION";
            // 
            // txtTrasladoInternacional
            // 
            this.txtTrasladoInternacional.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.050000190734863D), Telerik.Reporting.Drawing.Unit.Cm(3.0840001106262207D));
            this.txtTrasladoInternacional.Name = "txtTrasladoInternacional";
            this.txtTrasladoInternacional.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.txtTrasladoInternacional.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtTrasladoInternacional.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtTrasladoInternacional.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtTrasladoInternacional.Value = "";
            // 
            // txtTotalDistancia
            // 
            this.txtTotalDistancia.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.010000000707805157D), Telerik.Reporting.Drawing.Unit.Cm(3.896D));
            this.txtTotalDistancia.Name = "txtTotalDistancia";
            this.txtTotalDistancia.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.txtTotalDistancia.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtTotalDistancia.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtTotalDistancia.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtTotalDistancia.Value = "";
            // 
            // txtTotalPesoBrutoMercancias
            // 
            this.txtTotalPesoBrutoMercancias.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.2100000381469727D), Telerik.Reporting.Drawing.Unit.Cm(3.896D));
            this.txtTotalPesoBrutoMercancias.Name = "txtTotalPesoBrutoMercancias";
            this.txtTotalPesoBrutoMercancias.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.4000000953674316D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.txtTotalPesoBrutoMercancias.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtTotalPesoBrutoMercancias.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtTotalPesoBrutoMercancias.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtTotalPesoBrutoMercancias.Value = "";
            // 
            // txtNumeroMercancias
            // 
            this.txtNumeroMercancias.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.610000133514404D), Telerik.Reporting.Drawing.Unit.Cm(3.896D));
            this.txtNumeroMercancias.Name = "txtNumeroMercancias";
            this.txtNumeroMercancias.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.txtNumeroMercancias.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtNumeroMercancias.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtNumeroMercancias.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtNumeroMercancias.Value = "";
            // 
            // txtCargoPorTasacion
            // 
            this.txtCargoPorTasacion.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(7.809999942779541D), Telerik.Reporting.Drawing.Unit.Cm(3.896D));
            this.txtCargoPorTasacion.Name = "txtCargoPorTasacion";
            this.txtCargoPorTasacion.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.4000000953674316D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.txtCargoPorTasacion.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtCargoPorTasacion.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtCargoPorTasacion.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtCargoPorTasacion.Value = "";
            // 
            // htmlTextBox83
            // 
            this.htmlTextBox83.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.05000000074505806D), Telerik.Reporting.Drawing.Unit.Cm(2.684000015258789D));
            this.htmlTextBox83.Name = "htmlTextBox83";
            this.htmlTextBox83.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.htmlTextBox83.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox83.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox83.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox83.Style.Font.Bold = true;
            this.htmlTextBox83.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox83.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox83.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox83.Value = "IDCCP";
            // 
            // txtIdCcp
            // 
            this.txtIdCcp.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.05000000074505806D), Telerik.Reporting.Drawing.Unit.Cm(3.0840001106262207D));
            this.txtIdCcp.Name = "txtIdCcp";
            this.txtIdCcp.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.txtIdCcp.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtIdCcp.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtIdCcp.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtIdCcp.Value = "";
            // 
            // txtPermisoSct
            // 
            this.txtPermisoSct.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11.210000038146973D), Telerik.Reporting.Drawing.Unit.Cm(3.896D));
            this.txtPermisoSct.Name = "txtPermisoSct";
            this.txtPermisoSct.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.txtPermisoSct.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtPermisoSct.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtPermisoSct.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtPermisoSct.Value = "";
            // 
            // txtNumPermisoSct
            // 
            this.txtNumPermisoSct.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.710999488830566D), Telerik.Reporting.Drawing.Unit.Cm(3.896D));
            this.txtNumPermisoSct.Name = "txtNumPermisoSct";
            this.txtNumPermisoSct.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.599999904632568D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.txtNumPermisoSct.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtNumPermisoSct.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtNumPermisoSct.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtNumPermisoSct.Value = "";
            // 
            // tbOrigen
            // 
            this.tbOrigen.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.5D)));
            this.tbOrigen.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(4D)));
            this.tbOrigen.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(3D)));
            this.tbOrigen.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D)));
            this.tbOrigen.Body.SetCellContent(0, 0, this.textBox66);
            this.tbOrigen.Body.SetCellContent(0, 1, this.textBox67);
            this.tbOrigen.Body.SetCellContent(0, 2, this.textBox68);
            tableGroup52.Name = "group";
            tableGroup53.Name = "group1";
            this.tbOrigen.ColumnGroups.Add(tableGroup54);
            this.tbOrigen.ColumnGroups.Add(tableGroup52);
            this.tbOrigen.ColumnGroups.Add(tableGroup53);
            this.tbOrigen.DataSource = this.odsOrigen;
            this.tbOrigen.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                        this.textBox66,
                        this.textBox67,
                        this.textBox68});
            this.tbOrigen.KeepTogether = false;
            this.tbOrigen.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.05999999865889549D), Telerik.Reporting.Drawing.Unit.Cm(5.097000122070313D));
            this.tbOrigen.Name = "tbOrigen";
            tableGroup55.Groupings.Add(new Telerik.Reporting.Grouping(null));
            tableGroup55.Name = "DetailGroup";
            this.tbOrigen.RowGroups.Add(tableGroup55);
            this.tbOrigen.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.5D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.tbOrigen.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            // 
            // textBox66
            // 
            this.textBox66.Format = "";
            this.textBox66.Name = "textBox66";
            this.textBox66.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.textBox66.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox66.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox66.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox66.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox66.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox66.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox66.Value = "= Fields.RfcO";
            // 
            // textBox67
            // 
            this.textBox67.Name = "textBox67";
            this.textBox67.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.textBox67.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox67.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox67.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox67.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox67.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox67.StyleName = "";
            this.textBox67.Value = "= Fields.RazonO";
            // 
            // textBox68
            // 
            this.textBox68.Name = "textBox68";
            this.textBox68.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.textBox68.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox68.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox68.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox68.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox68.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox68.StyleName = "";
            this.textBox68.Value = "= Fields.FechaO";
            // 
            // odsOrigen
            // 
            this.odsOrigen.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("IdUbicacionO", typeof(string), "=Fields.cpo_idubicacion"));
            this.odsOrigen.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("RfcO", typeof(string), "= Fields.cpo_rfc"));
            this.odsOrigen.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("RazonO", typeof(string), "= Fields.cpo_razonsocial"));
            this.odsOrigen.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("FechaO", typeof(string), "= Fields.cpo_fecha"));
            this.odsOrigen.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("CalleO", typeof(string), "= Fields.cpo_calle"));
            this.odsOrigen.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("ExtO", typeof(string), "= Fields.cpo_ext"));
            this.odsOrigen.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("IntO", typeof(string), "= Fields.cpo_int"));
            this.odsOrigen.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("CpO", typeof(string), "= Fields.cpo_cp"));
            this.odsOrigen.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("ColO", typeof(string), "= Fields.cpo_col"));
            this.odsOrigen.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("EdoO", typeof(string), "= Fields.cpo_edo"));
            this.odsOrigen.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("MunO", typeof(string), "= Fields.cpo_mun"));
            this.odsOrigen.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("LocO", typeof(string), "= Fields.cpo_loc"));
            this.odsOrigen.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("PaisO", typeof(string), "= Fields.cpo_pais"));
            this.odsOrigen.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("RefO", typeof(string), "= Fields.cpo_ref"));
            this.odsOrigen.Name = "odsOrigen";
            // 
            // htmlTextBox82
            // 
            this.htmlTextBox82.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.05000000074505806D), Telerik.Reporting.Drawing.Unit.Cm(4.296000003814697D));
            this.htmlTextBox82.Name = "htmlTextBox82";
            this.htmlTextBox82.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.831D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.htmlTextBox82.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox82.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox82.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox82.Style.Font.Bold = true;
            this.htmlTextBox82.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox82.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox82.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox82.Value = "ORIGEN";
            // 
            // tbDestino
            // 
            this.tbDestino.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.5D)));
            this.tbDestino.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(4D)));
            this.tbDestino.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(3D)));
            this.tbDestino.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D)));
            this.tbDestino.Body.SetCellContent(0, 0, this.textBox63);
            this.tbDestino.Body.SetCellContent(0, 1, this.textBox64);
            this.tbDestino.Body.SetCellContent(0, 2, this.textBox65);
            tableGroup56.Name = "group";
            tableGroup57.Name = "group1";
            this.tbDestino.ColumnGroups.Add(tableGroup58);
            this.tbDestino.ColumnGroups.Add(tableGroup56);
            this.tbDestino.ColumnGroups.Add(tableGroup57);
            this.tbDestino.DataSource = this.odsDestino;
            this.tbDestino.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                        this.textBox63,
                        this.textBox64,
                        this.textBox65});
            this.tbDestino.KeepTogether = false;
            this.tbDestino.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.891000747680664D), Telerik.Reporting.Drawing.Unit.Cm(5.097000122070313D));
            this.tbDestino.Name = "tbDestino";
            tableGroup59.Groupings.Add(new Telerik.Reporting.Grouping(null));
            tableGroup59.Name = "DetailGroup";
            this.tbDestino.RowGroups.Add(tableGroup59);
            this.tbDestino.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.5D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.tbDestino.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            // 
            // textBox63
            // 
            this.textBox63.Format = "";
            this.textBox63.Name = "textBox63";
            this.textBox63.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.textBox63.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox63.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox63.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox63.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox63.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox63.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox63.Value = "= Fields.RfcD";
            // 
            // textBox64
            // 
            this.textBox64.Name = "textBox64";
            this.textBox64.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.textBox64.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox64.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox64.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox64.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox64.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox64.StyleName = "";
            this.textBox64.Value = "= Fields.RazonD";
            // 
            // textBox65
            // 
            this.textBox65.Name = "textBox65";
            this.textBox65.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.textBox65.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox65.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox65.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox65.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox65.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox65.StyleName = "";
            this.textBox65.Value = "= Fields.FechaD";
            // 
            // odsDestino
            // 
            this.odsDestino.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("IdUbicacionD", typeof(string), "=Fields.cpd_idubicacion"));
            this.odsDestino.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("RfcD", typeof(string), "= Fields.cpd_rfc"));
            this.odsDestino.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("RazonD", typeof(string), "= Fields.cpd_razonsocial"));
            this.odsDestino.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("FechaD", typeof(string), "= Fields.cpd_fecha"));
            this.odsDestino.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("CalleD", typeof(string), "= Fields.cpd_calle"));
            this.odsDestino.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("ExtD", typeof(string), "= Fields.cpd_ext"));
            this.odsDestino.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("IntD", typeof(string), "= Fields.cpd_int"));
            this.odsDestino.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("CpD", typeof(string), "= Fields.cpd_cp"));
            this.odsDestino.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("ColD", typeof(string), "= Fields.cpd_col"));
            this.odsDestino.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("EdoD", typeof(string), "= Fields.cpd_edo"));
            this.odsDestino.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("MunD", typeof(string), "= Fields.cpd_mun"));
            this.odsDestino.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("LocD", typeof(string), "= Fields.cpd_loc"));
            this.odsDestino.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("PaisD", typeof(string), "= Fields.cpd_pais"));
            this.odsDestino.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("RefD", typeof(string), "= Fields.cpd_ref"));
            this.odsDestino.Name = "odsDestino";
            // 
            // htmlTextBox81
            // 
            this.htmlTextBox81.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.881000518798828D), Telerik.Reporting.Drawing.Unit.Cm(4.296000003814697D));
            this.htmlTextBox81.Name = "htmlTextBox81";
            this.htmlTextBox81.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.5D), Telerik.Reporting.Drawing.Unit.Cm(0.40000003576278687D));
            this.htmlTextBox81.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox81.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox81.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox81.Style.Font.Bold = true;
            this.htmlTextBox81.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox81.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
        }
        #endregion
    }
}
