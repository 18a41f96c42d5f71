namespace Versatil
{
    partial class ReportePagaresPROT
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.detail = new Telerik.Reporting.DetailSection();
            this.table1 = new Telerik.Reporting.Table();
            this.htmlPagare = new Telerik.Reporting.HtmlTextBox();
            this.objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(8.0D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.table1});
            this.detail.Name = "detail";
            // 
            // table1
            // 
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(19.5D)));
            this.table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(7.5D)));
            this.table1.Body.SetCellContent(0, 0, this.htmlPagare);
            Telerik.Reporting.TableGroup table1Grupo0 = new Telerik.Reporting.TableGroup();
            table1Grupo0.Name = "table1Group0";
            this.table1.ColumnGroups.Add(table1Grupo0);
            Telerik.Reporting.TableGroup table1Detalle = new Telerik.Reporting.TableGroup();
            table1Detalle.Groupings.Add(new Telerik.Reporting.Grouping(null));
            table1Detalle.Name = "table1DetailGroup";
            this.table1.RowGroups.Add(table1Detalle);
            this.table1.DataSource = this.objectDataSource1;
            this.table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlPagare});
            this.table1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            this.table1.Name = "table1";
            this.table1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(7.5D));
            // 
            // htmlPagare
            // 
            this.htmlPagare.Name = "htmlPagare";
            this.htmlPagare.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(7.5D));
                        this.htmlPagare.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8.0D);
            this.htmlPagare.Value = "<b>PAGARE {Fields.pag_recibo}</b>                 <b>BUENO POR {Fields.pag_buenopor}</b><br/>{Fields.pag_nombreempresa}  {Fields.pag_direccionempresa}  RFC {Fields.pag_rfcempresa}<br/><br/>DEBO Y PAGARE INCONDICIONALMENTE A LA ORDEN DE {Fields.pag_nombreempresa} LA CANTIDAD DE {Fields.pag_buenopor} EL DIA {Fields.pag_fecha}, POR LA PROTECCION DEL VEHICULO {Fields.pag_vehiculo}, CONTRATO FOLIO {Fields.pag_folio}.<br/><br/>NOMBRE: {Fields.pag_nombrecliente}<br/>DOMICILIO: {Fields.pag_domiciliocliente}  COLONIA: {Fields.pag_coloniacliente}<br/><br/>                                                        ____________________________________<br/>                                                        FIRMA";
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // ReportePagaresPROT
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.detail});
            this.Name = "ReportePagaresPROT";
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(1.0D), Telerik.Reporting.Drawing.Unit.Cm(1.0D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.Font.Name = "Arial";
            this.Width = Telerik.Reporting.Drawing.Unit.Cm(19.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.HtmlTextBox htmlPagare;
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
    }
}
