/*
 * Lays out the concept table, whose columns show calculated fields copied from the data source's
 * det_ columns, and the totals and stamp panel.
 */
using System;

namespace ZalviVan
{
    public partial class ReporteCfdiFacturaNormalCP : Telerik.Reporting.Report
    {
        private void InitializeComponentPart2()
        {
            Telerik.Reporting.TableGroup tableGroup1 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup2 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup3 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup4 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup5 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup6 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup7 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup8 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup9 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.SortingAction sortingAction2 = new Telerik.Reporting.SortingAction();
            ((Telerik.Reporting.GroupBase)(tableGroup2)).Name = "group";
            ((Telerik.Reporting.GroupBase)(tableGroup3)).Name = "group1";
            ((Telerik.Reporting.GroupBase)(tableGroup4)).Name = "group2";
            ((Telerik.Reporting.GroupBase)(tableGroup6)).Name = "Group1";
            ((Telerik.Reporting.GroupBase)(tableGroup7)).Name = "Group2";
            ((Telerik.Reporting.GroupBase)(tableGroup8)).Name = "Group3";
            ((Telerik.Reporting.GroupBase)(tableGroup9)).Name = "group3";
            this.tbConceptos.ColumnGroups.Add(tableGroup1);
            this.tbConceptos.ColumnGroups.Add(tableGroup2);
            this.tbConceptos.ColumnGroups.Add(tableGroup3);
            this.tbConceptos.ColumnGroups.Add(tableGroup4);
            this.tbConceptos.ColumnGroups.Add(tableGroup6);
            this.tbConceptos.ColumnGroups.Add(tableGroup7);
            this.tbConceptos.ColumnGroups.Add(tableGroup8);
            this.tbConceptos.ColumnGroups.Add(tableGroup9);
            ((Telerik.Reporting.DataItem)(this.tbConceptos)).DataSource = this.odsConcepto;
            ((Telerik.Reporting.ReportItemBase)(this.tbConceptos)).Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox4,
            this.textBox5,
            this.textBox14,
            this.textBox15,
            this.textBox1,
            this.textBox2,
            this.textBox3,
            this.textBox16});
            this.tbConceptos.KeepTogether = false;
            ((Telerik.Reporting.ReportItem)(this.tbConceptos)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(1.826D));
            ((Telerik.Reporting.ReportItemBase)(this.tbConceptos)).Name = "tbConceptos";
            tableGroup5.Groupings.Add(new Telerik.Reporting.Grouping(null));
            ((Telerik.Reporting.GroupBase)(tableGroup5)).Name = "DetailGroup";
            this.tbConceptos.RowGroups.Add(tableGroup5);
            ((Telerik.Reporting.ReportItem)(this.tbConceptos)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.4D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.tbConceptos)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7);
            this.textBox4.Format = "";
            ((Telerik.Reporting.ReportItemBase)(this.textBox4)).Name = "textBox4";
            ((Telerik.Reporting.ReportItem)(this.textBox4)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox4)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            ((Telerik.Reporting.ReportItemBase)(this.textBox4)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox4)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox4)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox4)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox4.Value = "= Fields.Cantidad";
            this.textBox1.Format = "";
            ((Telerik.Reporting.ReportItemBase)(this.textBox1)).Name = "textBox1";
            ((Telerik.Reporting.ReportItem)(this.textBox1)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox1)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            ((Telerik.Reporting.ReportItemBase)(this.textBox1)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox1)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox1)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox1)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.textBox1)).StyleName = "";
            this.textBox1.Value = "= Fields.Descripcion";
            this.textBox2.Format = "";
            ((Telerik.Reporting.ReportItemBase)(this.textBox2)).Name = "textBox2";
            ((Telerik.Reporting.ReportItem)(this.textBox2)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox2)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            ((Telerik.Reporting.ReportItemBase)(this.textBox2)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox2)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox2)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox2)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.textBox2)).StyleName = "";
            this.textBox2.Value = "= Fields.PrecioUnitario";
            this.textBox3.Format = "";
            ((Telerik.Reporting.ReportItemBase)(this.textBox3)).Name = "textBox3";
            ((Telerik.Reporting.ReportItem)(this.textBox3)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox3)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            ((Telerik.Reporting.ReportItemBase)(this.textBox3)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox3)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.textBox3)).StyleName = "";
            this.textBox3.Value = "= Fields.ImporteUnitario";
            ((Telerik.Reporting.ReportItemBase)(this.textBox5)).Name = "textBox5";
            ((Telerik.Reporting.ReportItem)(this.textBox5)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox5)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            ((Telerik.Reporting.ReportItemBase)(this.textBox5)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox5)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox5)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.textBox5)).StyleName = "";
            this.textBox5.Value = "= Fields.Unidad";
            ((Telerik.Reporting.ReportItemBase)(this.textBox14)).Name = "textBox14";
            ((Telerik.Reporting.ReportItem)(this.textBox14)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox14)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            ((Telerik.Reporting.ReportItemBase)(this.textBox14)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox14)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox14)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.textBox14)).StyleName = "";
            this.textBox14.Value = "= Fields.ClaveSat";
            ((Telerik.Reporting.ReportItemBase)(this.textBox15)).Name = "textBox15";
            ((Telerik.Reporting.ReportItem)(this.textBox15)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox15)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            ((Telerik.Reporting.ReportItemBase)(this.textBox15)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox15)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox15)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.textBox15)).StyleName = "";
            this.textBox15.Value = "= Fields.Codigo";
            ((Telerik.Reporting.ReportItemBase)(this.textBox16)).Name = "textBox16";
            ((Telerik.Reporting.ReportItem)(this.textBox16)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.9D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox16)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            ((Telerik.Reporting.ReportItemBase)(this.textBox16)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox16)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.textBox16)).StyleName = "";
            this.textBox16.Value = "= Fields.Descuento";
            this.odsConcepto.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Cantidad", typeof(decimal), "=Fields.det_cantidad"));
            this.odsConcepto.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Unidad", typeof(string), "=Fields.det_unidad"));
            this.odsConcepto.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("ClaveSat", typeof(string), "= Fields.det_claveprodser"));
            this.odsConcepto.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Codigo", typeof(string), "= Fields.det_codigo"));
            this.odsConcepto.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Descripcion", typeof(string), "=Fields.det_descripcion"));
            this.odsConcepto.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("PrecioUnitario", typeof(decimal), "=Fields.det_preciounitario"));
            this.odsConcepto.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("ImporteUnitario", typeof(decimal), "=Fields.det_importeunitario"));
            this.odsConcepto.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Descuento", typeof(decimal), "=Fields.det_descuentoimporteunitario"));
            odsConcepto.Name = "odsConcepto";
            ((Telerik.Reporting.ReportItemBase)(this.panel1)).Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox39,
            this.htmlTotal,
            this.htmlImporte,
            this.htmlTextBox24,
            this.htmlCantidadLetra,
            this.textBox43,
            this.txtSelloCfdi,
            this.textBox44,
            this.txtSelloSat,
            this.textBox45,
            this.txtCadenaOriginal,
            this.txtFormaDePago,
            this.txtCertificados,
            this.txtFechaEmisionCertificacion,
            this.textBox8,
            this.textBox7,
            this.textBox6,
            this.pbCBB,
            this.htmlTextBox42,
            this.textBox9,
            this.txtFolioFiscal,
            this.txtMetodoDePago,
            this.textBox11,
            this.txtCondiciones,
            this.textBox12,
            this.txtUsoCfdi,
            this.textBox13,
            this.txtReferencia,
            this.txtLabelIva,
            this.txtIva,
            this.htmlTextBox13,
            this.txtMoneda,
            this.htmlTotalLabel,
            this.htmlTextBox15,
            this.htmlDescuento,
            this.htmlTextBox17,
            this.htmlSubtotal});
            ((Telerik.Reporting.ReportItem)(this.panel1)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0), Telerik.Reporting.Drawing.Unit.Cm(15.2D));
            ((Telerik.Reporting.ReportItemBase)(this.panel1)).Name = "panel1";
            ((Telerik.Reporting.ReportItem)(this.panel1)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.401D), Telerik.Reporting.Drawing.Unit.Cm(9));
            // 
            // htmlTextBox39
            // 
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox39)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0), Telerik.Reporting.Drawing.Unit.Cm(0));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox39)).Name = "htmlTextBox39";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox39)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox39)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox39)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox39)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox39)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox39)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox39)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Pixel(8);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox39)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox39)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.htmlTextBox39.Value = "FOLIO FISCAL";
            // 
            // htmlTotal
            // 
            ((Telerik.Reporting.ReportItem)(this.htmlTotal)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.585D), Telerik.Reporting.Drawing.Unit.Cm(3.8D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTotal)).Name = "htmlTotal";
            ((Telerik.Reporting.ReportItem)(this.htmlTotal)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.79D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTotal)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTotal)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTotal)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTotal)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTotal)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTotal.Value = "";
            // 
            // htmlImporte
            // 
            ((Telerik.Reporting.ReportItem)(this.htmlImporte)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.585D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlImporte)).Name = "htmlImporte";
            ((Telerik.Reporting.ReportItem)(this.htmlImporte)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.79D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlImporte)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlImporte)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.htmlImporte)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.htmlImporte)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlImporte)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.htmlImporte)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlImporte.Value = "";
            // 
            // htmlTextBox24
            // 
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox24)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.8D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Name = "htmlTextBox24";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox24)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.78D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.BackgroundColor = System.Drawing.Color.LightGray;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox24)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox24.Value = "IMPORTE";
            // 
            // htmlCantidadLetra
            // 
            ((Telerik.Reporting.ReportItem)(this.htmlCantidadLetra)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(3.7D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlCantidadLetra)).Name = "htmlCantidadLetra";
            ((Telerik.Reporting.ReportItem)(this.htmlCantidadLetra)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(12.8D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlCantidadLetra)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.htmlCantidadLetra)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.htmlCantidadLetra)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.htmlCantidadLetra)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7);
            ((Telerik.Reporting.ReportItemBase)(this.htmlCantidadLetra)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlCantidadLetra.Value = "";
            // 
            // textBox43
            // 
            this.textBox43.Format = "";
            ((Telerik.Reporting.ReportItem)(this.textBox43)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.2D), Telerik.Reporting.Drawing.Unit.Cm(4.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox43)).Name = "textBox43";
            ((Telerik.Reporting.ReportItem)(this.textBox43)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.81D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox43)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox43)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6);
            ((Telerik.Reporting.ReportItemBase)(this.textBox43)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.textBox43)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox43.Value = "SELLO DIGITAL DEL CFDI";
            // 
            // txtSelloCfdi
            // 
            this.txtSelloCfdi.Format = "";
            ((Telerik.Reporting.ReportItem)(this.txtSelloCfdi)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.2D), Telerik.Reporting.Drawing.Unit.Cm(4.8D));
            ((Telerik.Reporting.ReportItemBase)(this.txtSelloCfdi)).Name = "txtSelloCfdi";
            ((Telerik.Reporting.ReportItem)(this.txtSelloCfdi)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.1D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            ((Telerik.Reporting.ReportItemBase)(this.txtSelloCfdi)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.txtSelloCfdi)).Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.txtSelloCfdi)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.txtSelloCfdi)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6);
            ((Telerik.Reporting.ReportItemBase)(this.txtSelloCfdi)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.txtSelloCfdi)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtSelloCfdi.Value = "";
            // 
            // textBox44
            // 
            this.textBox44.Format = "";
            ((Telerik.Reporting.ReportItem)(this.textBox44)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.2D), Telerik.Reporting.Drawing.Unit.Cm(5.197D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox44)).Name = "textBox44";
            ((Telerik.Reporting.ReportItem)(this.textBox44)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.81D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox44)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox44)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6);
            ((Telerik.Reporting.ReportItemBase)(this.textBox44)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.textBox44)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox44.Value = "SELLO DIGITAL DEL SAT";
            // 
            // txtSelloSat
            // 
            this.txtSelloSat.Format = "";
            ((Telerik.Reporting.ReportItem)(this.txtSelloSat)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.2D), Telerik.Reporting.Drawing.Unit.Cm(5.497D));
            ((Telerik.Reporting.ReportItemBase)(this.txtSelloSat)).Name = "txtSelloSat";
            ((Telerik.Reporting.ReportItem)(this.txtSelloSat)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.1D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            ((Telerik.Reporting.ReportItemBase)(this.txtSelloSat)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.txtSelloSat)).Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.txtSelloSat)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.txtSelloSat)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6);
            ((Telerik.Reporting.ReportItemBase)(this.txtSelloSat)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.txtSelloSat)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtSelloSat.Value = "";
            // 
            // textBox45
            // 
            this.textBox45.Format = "";
            ((Telerik.Reporting.ReportItem)(this.textBox45)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.2D), Telerik.Reporting.Drawing.Unit.Cm(5.894D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox45)).Name = "textBox45";
            ((Telerik.Reporting.ReportItem)(this.textBox45)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.81D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox45)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox45)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6);
            ((Telerik.Reporting.ReportItemBase)(this.textBox45)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.textBox45)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox45.Value = "CADENA ORIGINAL DEL COMPLEMENTO DE CERTIFICACION DIGITAL DEL SAT";
            // 
            // txtCadenaOriginal
            // 
            this.txtCadenaOriginal.Format = "";
            ((Telerik.Reporting.ReportItem)(this.txtCadenaOriginal)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.2D), Telerik.Reporting.Drawing.Unit.Cm(6.212D));
            ((Telerik.Reporting.ReportItemBase)(this.txtCadenaOriginal)).Name = "txtCadenaOriginal";
            ((Telerik.Reporting.ReportItem)(this.txtCadenaOriginal)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.1D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            ((Telerik.Reporting.ReportItemBase)(this.txtCadenaOriginal)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.txtCadenaOriginal)).Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.txtCadenaOriginal)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.txtCadenaOriginal)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6);
            ((Telerik.Reporting.ReportItemBase)(this.txtCadenaOriginal)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.txtCadenaOriginal)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            ((Telerik.Reporting.TextItemBase)(this.txtCadenaOriginal)).TextWrap = true;
            this.txtCadenaOriginal.Value = "";
            // 
            // txtFormaDePago
            // 
            ((Telerik.Reporting.ReportItem)(this.txtFormaDePago)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.01D), Telerik.Reporting.Drawing.Unit.Cm(1.201D));
            ((Telerik.Reporting.ReportItemBase)(this.txtFormaDePago)).Name = "txtFormaDePago";
            ((Telerik.Reporting.ReportItem)(this.txtFormaDePago)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.79D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.txtFormaDePago)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.txtFormaDePago)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6);
            ((Telerik.Reporting.ReportItemBase)(this.txtFormaDePago)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.txtFormaDePago)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtFormaDePago.Value = "";
            // 
            // txtCertificados
            // 
            ((Telerik.Reporting.ReportItem)(this.txtCertificados)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.01D), Telerik.Reporting.Drawing.Unit.Cm(0.8D));
            ((Telerik.Reporting.ReportItemBase)(this.txtCertificados)).Name = "txtCertificados";
            ((Telerik.Reporting.ReportItem)(this.txtCertificados)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.79D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.txtCertificados)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.txtCertificados)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6);
            ((Telerik.Reporting.ReportItemBase)(this.txtCertificados)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.txtCertificados)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtCertificados.Value = "";
            // 
            // txtFechaEmisionCertificacion
            // 
            ((Telerik.Reporting.ReportItem)(this.txtFechaEmisionCertificacion)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.01D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.txtFechaEmisionCertificacion)).Name = "txtFechaEmisionCertificacion";
            ((Telerik.Reporting.ReportItem)(this.txtFechaEmisionCertificacion)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.79D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.txtFechaEmisionCertificacion)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.txtFechaEmisionCertificacion)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6);
            ((Telerik.Reporting.ReportItemBase)(this.txtFechaEmisionCertificacion)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.txtFechaEmisionCertificacion)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtFechaEmisionCertificacion.Value = "";
            // 
            // textBox8
            // 
            ((Telerik.Reporting.ReportItem)(this.textBox8)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(1.201D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox8)).Name = "textBox8";
            ((Telerik.Reporting.ReportItem)(this.textBox8)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox8)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.textBox8)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox8)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6);
            ((Telerik.Reporting.ReportItemBase)(this.textBox8)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.textBox8)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox8.Value = "FORMA DE PAGO";
            // 
            // textBox7
            // 
            ((Telerik.Reporting.ReportItem)(this.textBox7)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(0.8D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox7)).Name = "textBox7";
            ((Telerik.Reporting.ReportItem)(this.textBox7)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox7)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.textBox7)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox7)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6);
            ((Telerik.Reporting.ReportItemBase)(this.textBox7)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.textBox7)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox7.Value = "CERTIFICADO SAT | EMISOR";
            // 
            // textBox6
            // 
            ((Telerik.Reporting.ReportItem)(this.textBox6)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox6)).Name = "textBox6";
            ((Telerik.Reporting.ReportItem)(this.textBox6)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox6)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.textBox6)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox6)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6);
            ((Telerik.Reporting.ReportItemBase)(this.textBox6)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.textBox6)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox6.Value = "FECHA EMISION | CERTIFICACION";
            // 
            // pbCBB
            // 
            ((Telerik.Reporting.ReportItem)(this.pbCBB)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(4.5D));
            ((Telerik.Reporting.ReportItemBase)(this.pbCBB)).Name = "pbCBB";
            ((Telerik.Reporting.ReportItem)(this.pbCBB)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4D), Telerik.Reporting.Drawing.Unit.Cm(4D));
            this.pbCBB.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            // 
            // htmlTextBox42
            // 
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox42)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(2.001D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox42)).Name = "htmlTextBox42";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox42)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox42)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox42)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox42)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox42)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox42)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox42)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Pixel(8);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox42)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox42)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox42.Value = "USO CFDI";
            // 
            // textBox9
            // 
            ((Telerik.Reporting.ReportItem)(this.textBox9)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(8.599D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox9)).Name = "textBox9";
            ((Telerik.Reporting.ReportItem)(this.textBox9)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.401D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox9)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox9)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(5);
            ((Telerik.Reporting.ReportItemBase)(this.textBox9)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.textBox9)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.textBox9.Value = "ESTE DOCUMENTO ES UNA REPRESENTACION IMPRESA DE UN CFDI | LA REPRODUCCION APOCRIFA" +
    " DE ESTE COMPROBANTE CONSTITUYE UN DELITO EN LOS TERMINOS DE LAS DISPOSICIONES F" +
    "ISCALES";
            // 
            // txtFolioFiscal
            // 
            sortingAction2.Targets.AddRange(new Telerik.Reporting.IActionTarget[] {
            this});
            ((Telerik.Reporting.ReportItemBase)(this.txtFolioFiscal)).Action = sortingAction2;
            ((Telerik.Reporting.ReportItem)(this.txtFolioFiscal)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            ((Telerik.Reporting.ReportItemBase)(this.txtFolioFiscal)).Name = "txtFolioFiscal";
            ((Telerik.Reporting.ReportItem)(this.txtFolioFiscal)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.8D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.txtFolioFiscal)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.txtFolioFiscal)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.txtFolioFiscal)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6);
            ((Telerik.Reporting.ReportItemBase)(this.txtFolioFiscal)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.txtFolioFiscal)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.txtFolioFiscal.Value = "";
            // 
            // txtMetodoDePago
            // 
            ((Telerik.Reporting.ReportItem)(this.txtMetodoDePago)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.01D), Telerik.Reporting.Drawing.Unit.Cm(1.601D));
            ((Telerik.Reporting.ReportItemBase)(this.txtMetodoDePago)).Name = "txtMetodoDePago";
            ((Telerik.Reporting.ReportItem)(this.txtMetodoDePago)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.79D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.txtMetodoDePago)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.txtMetodoDePago)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6);
            ((Telerik.Reporting.ReportItemBase)(this.txtMetodoDePago)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.txtMetodoDePago)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtMetodoDePago.Value = "";
            // 
            // textBox11
            // 
            ((Telerik.Reporting.ReportItem)(this.textBox11)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(1.601D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox11)).Name = "textBox11";
            ((Telerik.Reporting.ReportItem)(this.textBox11)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox11)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.textBox11)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox11)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6);
            ((Telerik.Reporting.ReportItemBase)(this.textBox11)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.textBox11)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox11.Value = "METODO DE PAGO";
            // 
            // txtCondiciones
            // 
            ((Telerik.Reporting.ReportItem)(this.txtCondiciones)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.01D), Telerik.Reporting.Drawing.Unit.Cm(2.9D));
            ((Telerik.Reporting.ReportItemBase)(this.txtCondiciones)).Name = "txtCondiciones";
            ((Telerik.Reporting.ReportItem)(this.txtCondiciones)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.79D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.txtCondiciones)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.txtCondiciones)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6);
            ((Telerik.Reporting.ReportItemBase)(this.txtCondiciones)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.txtCondiciones)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtCondiciones.Value = "";
            // 
            // textBox12
            // 
            ((Telerik.Reporting.ReportItem)(this.textBox12)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(2.9D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox12)).Name = "textBox12";
            ((Telerik.Reporting.ReportItem)(this.textBox12)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox12)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.textBox12)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox12)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6);
            ((Telerik.Reporting.ReportItemBase)(this.textBox12)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.textBox12)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox12.Value = "CONDICIONES";
            // 
            // txtUsoCfdi
            // 
            ((Telerik.Reporting.ReportItem)(this.txtUsoCfdi)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.01D), Telerik.Reporting.Drawing.Unit.Cm(2.001D));
            ((Telerik.Reporting.ReportItemBase)(this.txtUsoCfdi)).Name = "txtUsoCfdi";
            ((Telerik.Reporting.ReportItem)(this.txtUsoCfdi)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.79D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.txtUsoCfdi)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.txtUsoCfdi)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6);
            ((Telerik.Reporting.ReportItemBase)(this.txtUsoCfdi)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.txtUsoCfdi)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtUsoCfdi.Value = "";
            // 
            // textBox13
            // 
            ((Telerik.Reporting.ReportItem)(this.textBox13)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(3.3D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox13)).Name = "textBox13";
            ((Telerik.Reporting.ReportItem)(this.textBox13)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox13)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.textBox13)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox13)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6);
            ((Telerik.Reporting.ReportItemBase)(this.textBox13)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.textBox13)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox13.Value = "REFERENCIA";
            // 
            // txtReferencia
            // 
            ((Telerik.Reporting.ReportItem)(this.txtReferencia)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.01D), Telerik.Reporting.Drawing.Unit.Cm(3.3D));
            ((Telerik.Reporting.ReportItemBase)(this.txtReferencia)).Name = "txtReferencia";
            ((Telerik.Reporting.ReportItem)(this.txtReferencia)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.79D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            ((Telerik.Reporting.ReportItemBase)(this.txtReferencia)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.txtReferencia)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6);
            ((Telerik.Reporting.ReportItemBase)(this.txtReferencia)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.txtReferencia)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtReferencia.Value = "";
            // 
            // txtLabelIva
            // 
            ((Telerik.Reporting.ReportItem)(this.txtLabelIva)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.8D), Telerik.Reporting.Drawing.Unit.Cm(1.501D));
            ((Telerik.Reporting.ReportItemBase)(this.txtLabelIva)).Name = "txtLabelIva";
            ((Telerik.Reporting.ReportItem)(this.txtLabelIva)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.78D), Telerik.Reporting.Drawing.Unit.Cm(2.299D));
            ((Telerik.Reporting.ReportItemBase)(this.txtLabelIva)).Style.BackgroundColor = System.Drawing.Color.LightGray;
            ((Telerik.Reporting.ReportItemBase)(this.txtLabelIva)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8);
            ((Telerik.Reporting.ReportItemBase)(this.txtLabelIva)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.txtLabelIva)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtLabelIva.Value = "";
            // 
            // txtIva
            // 
            ((Telerik.Reporting.ReportItem)(this.txtIva)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.587D), Telerik.Reporting.Drawing.Unit.Cm(1.501D));
            ((Telerik.Reporting.ReportItemBase)(this.txtIva)).Name = "txtIva";
            ((Telerik.Reporting.ReportItem)(this.txtIva)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.788D), Telerik.Reporting.Drawing.Unit.Cm(2.299D));
            ((Telerik.Reporting.ReportItemBase)(this.txtIva)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.txtIva)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8);
            ((Telerik.Reporting.ReportItemBase)(this.txtIva)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.txtIva)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtIva.Value = "";
            // 
            // htmlTextBox13
            // 
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox13)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(2.401D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox13)).Name = "htmlTextBox13";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox13)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.98D), Telerik.Reporting.Drawing.Unit.Cm(0.498D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox13)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox13)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox13)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox13)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox13)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox13)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Pixel(8);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox13)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox13)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox13.Value = "MONEDA";
            // 
            // txtMoneda
            // 
            ((Telerik.Reporting.ReportItem)(this.txtMoneda)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.01D), Telerik.Reporting.Drawing.Unit.Cm(2.401D));
            ((Telerik.Reporting.ReportItemBase)(this.txtMoneda)).Name = "txtMoneda";
            ((Telerik.Reporting.ReportItem)(this.txtMoneda)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.79D), Telerik.Reporting.Drawing.Unit.Cm(0.498D));
            ((Telerik.Reporting.ReportItemBase)(this.txtMoneda)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.txtMoneda)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6);
            ((Telerik.Reporting.ReportItemBase)(this.txtMoneda)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.txtMoneda)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtMoneda.Value = "";
            // 
            // htmlTotalLabel
            // 
            ((Telerik.Reporting.ReportItem)(this.htmlTotalLabel)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.8D), Telerik.Reporting.Drawing.Unit.Cm(3.8D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTotalLabel)).Name = "htmlTotalLabel";
            ((Telerik.Reporting.ReportItem)(this.htmlTotalLabel)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.78D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTotalLabel)).Style.BackgroundColor = System.Drawing.Color.LightGray;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTotalLabel)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTotalLabel)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTotalLabel)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTotalLabel)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTotalLabel)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTotalLabel)).Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTotalLabel)).Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTotalLabel)).Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTotalLabel)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8);
            ((Telerik.Reporting.ReportItemBase)(this.htmlTotalLabel)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTotalLabel)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTotalLabel.Value = "TOTAL";
            // 
            // htmlTextBox15
            // 
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox15)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.8D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox15)).Name = "htmlTextBox15";
            ((Telerik.Reporting.ReportItem)(this.htmlTextBox15)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.78D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox15)).Style.BackgroundColor = System.Drawing.Color.LightGray;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox15)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox15)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox15)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox15)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.htmlTextBox15)).Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
        }
    }
}
