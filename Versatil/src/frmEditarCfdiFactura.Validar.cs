/*
 * Builds and checks the detail of an invoice form. It loads a template's customer and articles
 * into the detail grid, tracks which carta porte sections hold data, attaches pedimentos to
 * article lines, validates the form before issuing, and recalculates each line's amounts and
 * taxes. Per-line data lives in temporary concept tables reached through ClassS; the grid shows it
 * after RefreshGrid. Dialogs return their choices through claseTemporalv, and question alerts
 * return their answer through _Respuesta. IdClienteMaster and _iddireccionmaster are set here and
 * read by the validations. Line totals run TotalRenglones, then TotalRenglon, then TotalM1 or
 * TotalM2, and finally refresh the grid and totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmEditarCfdiFactura : Form
    {
        /// <summary>
        /// Fills the receiver and appends one grid line per template article, or changes nothing
        /// beyond clearing the receiver when no template is chosen. The template dialog reports its
        /// result through claseTemporalv.Seleccionado and claseTemporalv.IdPlantilla.
        /// </summary>
        private void SeleccionarPlantillas()
        {
            // The receiver is cleared before the dialog opens, so a cancelled selection still
            // leaves the receiver empty.
            LimpiarReceptor();
            using (frmArticulosPlantillas f = new frmArticulosPlantillas())
            {
                f.Seleccionar = true;
                f.ShowDialog();
            }

            // The template's customer and articles are read only when the dialog marked a
            // selection.
            if (claseTemporalv.Seleccionado)
            {
                // The header table needs at least one row, because Rows[0] is read directly and an
                // empty table throws.
                DataTable dt = ClassPlantLoc.LeerArticuloFiltro(claseTemporalv.IdPlantilla);
                IdClienteMaster = Convert.ToInt32(dt.Rows[0]["pla_idcliente"]);
                RazonClienteMaster = dt.Rows[0]["pla_nombrecliente"].ToString();
                txtNombreComercialReceptor.Text = dt.Rows[0]["pla_nombrecliente"].ToString();
                // A favorite address id above zero loads the full address. Otherwise only the
                // customer name is shown on the receiver button, and _iddireccionmaster keeps the
                // value returned here, which ValidarDireccionFactura later rejects.
                _iddireccionmaster = ClassCteDirLoc.LeerIdFavorita(IdClienteMaster);
                if (_iddireccionmaster > 0)
                {
                    CargarDireccion(_iddireccionmaster);
                }
                else
                {
                    ClassCteLoc = new ZalviVan.claseClientesaLocal(IdClienteMaster);
                    btnReceptor.Text = "RECEPTOR | " + ClassCteLoc.Nombre;
                }
                DataTable dtl = ClassPlantLoc.LeerArticuloFiltroDetalle(claseTemporalv.IdPlantilla);
                // Rows are appended to the grid, so lines already present stay in place and the
                // template lines follow them.
                foreach (DataRow rowm in dtl.Rows)
                {
                    string _cantidad = rowm["plad_cantidad"].ToString();
                    string _cantidad2 = "0";
                    string _nombre = rowm["plad_nombrearticulo"].ToString();
                    string _M1CostoU = rowm["plad_costom1"].ToString();
                    string _M1Margen = rowm["plad_margen"].ToString();
                    int _idarticulo = Convert.ToInt32(rowm["plad_idarticulo"]);
                    // The article is loaded for sucursal _idsuco to get its unit of measure names,
                    // its tax object id, its codes and its product/service key.
                    ClassArtLoc = new ZalviVan.claseArticulosaLocal(_idarticulo, _idsuco, 1, true);
                    string UmClave = ClassArtLoc.UmVclave;
                    string UmNombre = ClassArtLoc.UmVimpre;
                    string UmNombre2 = ClassArtLoc.UmVimpre2;
                    int _idobjimp = ClassArtLoc.IdObjetoImpuesto;
                    // The article's tax object id is looked up in _catobjimpuesto to get the key
                    // stored in the line's dgvcObjetoDeImpuestoClave cell.
                    string _ObjImpClave = _catobjimpuesto[_idobjimp];
                    string _CodigoMostrar = ClassArtLoc.CodigoAlterno;
                    // When an alternate code exists, it is shown above the main code on two lines.
                    // For example, alternate "A-1" and code "100" give "A-1", a newline, then
                    // "100".
                    if (_CodigoMostrar.Length > 0)
                    {
                        _CodigoMostrar = _CodigoMostrar + Environment.NewLine + ClassArtLoc.Codigo;
                    }
                    else
                    {
                        _CodigoMostrar = ClassArtLoc.Codigo;
                    }
                    // Rows.Add(1) appends a single row, so the new row's index is RowCount - 1.
                    dgvDetalle.Rows.Add(1);
                    int r = dgvDetalle.RowCount - 1;
                    dgvDetalle.Rows[r].Cells["dgvcCantidad"].Value = _cantidad;
                    dgvDetalle.Rows[r].Cells["dgvcUM"].Value = UmNombre;
                    dgvDetalle.Rows[r].Cells["dgvcCantidad2"].Value = _cantidad2;
                    dgvDetalle.Rows[r].Cells["dgvcUM2"].Value = UmNombre2;
                    dgvDetalle.Rows[r].Cells["dgvcCodigoMostrar"].Value = _CodigoMostrar;
                    dgvDetalle.Rows[r].Cells["dgvcClaveProdSer"].Value = ClassArtLoc.CatClaveProdServ;
                    dgvDetalle.Rows[r].Cells["dgvcDescripcion"].Value = _nombre;
                    // Only quantity, description, cost M1 and margin come from the template.
                    // Price, discount and every M1/M2 tax cell start at zero.
                    dgvDetalle.Rows[r].Cells["dgvcPrecioUnitario"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcImporteUnitario"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcCostoM1"].Value = _M1CostoU;
                    dgvDetalle.Rows[r].Cells["dgvcCostoM2"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcMargen"].Value = _M1Margen;
                    //CALCULOS FINALES
                    dgvDetalle.Rows[r].Cells["dgvcDescuento"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcPrecioSFM1"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcImporteSFM1"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcPrecioUnitarioSFM1"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcImporteUnitarioSFM1"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcDescuentoImporteM1"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcIvasM1"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcIepsM1"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcRetIsrM1"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcRetIvaM1"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcRetIepM1"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcPrecioSFM2"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcImporteSFM2"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcPrecioUnitarioSFM2"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcImporteUnitarioSFM2"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcDescuentoImporteM2"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcIvasM2"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcIepsM2"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcRetIsrM2"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcRetIvaM2"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcRetIepM2"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcIdArticulo"].Value = _idarticulo;
                    dgvDetalle.Rows[r].Cells["dgvcIdTicket"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcIdSucursal"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcIdTerminal"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcIdTemporal"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcClaveUm"].Value = UmClave;
                    dgvDetalle.Rows[r].Cells["dgvcObjetoDeImpuestoClave"].Value = _ObjImpClave;
                }
                // The grid scrolls to and selects the last row. The check is needed because an
                // empty grid gives ult = -1.
                int ult = dgvDetalle.RowCount - 1;
                if (ult >= 0)
                {
                    dgvDetalle.FirstDisplayedScrollingRowIndex = ult;
                    dgvDetalle.Rows[ult].Selected = true;
                }
                // Totals are recalculated once, after all template lines have been added.
                CalcularTotales();
            }
        }

        /// <summary>
        /// Opens the carta porte editor in "facturas" mode for the current customer. It then
        /// refreshes the section indicators, whatever way the editor was closed.
        /// </summary>
        private void NuevaCartaPorte()
        {
            using (frmEditarCfdiCartaPorte f = new frmEditarCfdiCartaPorte())
            {
                f.Ventana = "facturas";
                f.IdReceptor = IdClienteMaster;
                f.ShowDialog();
            }
            RefreshCartaPorte();
        }

        /// <summary>
        /// Reads the six carta porte tables and shows a check image for each section that has rows.
        /// It also sets the main and new/modify buttons from the sections present.
        /// </summary>
        private void RefreshCartaPorte()
        {
            DataTable dt1 = ClassS.LeerConceptosPorteOrigen();
            DataTable dt2 = ClassS.LeerConceptosPorteDestino();
            DataTable dt3 = ClassS.LeerConceptosPorteMercancia();
            DataTable dt4 = ClassS.LeerConceptosPorteVehiculos();
            DataTable dt5 = ClassS.LeerConceptosPorteRemolques();
            DataTable dt6 = ClassS.LeerConceptosPorteFigura();
            bool b1 = ClassAb.DatatableWhithRows(dt1);
            bool b2 = ClassAb.DatatableWhithRows(dt2);
            bool b3 = ClassAb.DatatableWhithRows(dt3);
            bool b4 = ClassAb.DatatableWhithRows(dt4);
            bool b5 = ClassAb.DatatableWhithRows(dt5);
            bool b6 = ClassAb.DatatableWhithRows(dt6);
            pbUbicacionOrigen.Image = b1 ? _imgcheck : null;
            pbUbicacionDestino.Image = b2 ? _imgcheck : null;
            pbMercancias.Image = b3 ? _imgcheck : null;
            pbAutotransporte.Image = b4 ? _imgcheck : null;
            pbRemolques.Image = b5 ? _imgcheck : null;
            pbFiguraTransporte.Image = b6 ? _imgcheck : null;
            // Letters are collected in a fixed order, so the button text does not depend on the
            // order in which sections were filled.
            List<string> _tiposubica = new List<string>();
            if (b1)
            {
                _tiposubica.Add("O");
            }
            if (b2)
            {
                _tiposubica.Add("D");
            }
            if (b3)
            {
                _tiposubica.Add("M");
            }
            if (b4)
            {
                _tiposubica.Add("V");
            }
            if (b5)
            {
                _tiposubica.Add("R");
            }
            if (b6)
            {
                _tiposubica.Add("F");
            }
            // The defaults are set first, so when no section has data the buttons read "CARTA
            // PORTE" and "NUEVO".
            btnCartaPorte.Text = "CARTA PORTE";
            pbNuevoCartaPorte.Image = _imgnuevo;
            btnNuevoCartaPorte.Text = "NUEVO";
            if (_tiposubica.Count > 0)
            {
                string _subica = string.Empty;
                // Each letter is prefixed with "| ". With origin and mercancías present, the text
                // becomes "| O| M" and the button reads "CARTA PORTE | O| M".
                foreach (string sItem in _tiposubica)
                {
                    _subica = _subica + "| " + sItem;
                }
                btnCartaPorte.Text = "CARTA PORTE " + _subica;
                pbNuevoCartaPorte.Image = _imgmodificar;
                btnNuevoCartaPorte.Text = "MODIFICAR";
            }
        }

        /// <summary>
        /// Deletes every carta porte section after the user confirms. The indicators are cleared
        /// only when the stored procedure call reports success.
        /// </summary>
        private void BorrarCartaPorte()
        {
            // _Respuesta is reset before the question alert, so unless the alert sets it to true
            // the answer counts as no.
            _Respuesta = false;
            ClassAv.Alerta(ZalviVan.TipoAlerta.Question, "CARTA PORTE", "DESEA CONTINUAR ?", this);
            bool Respuesta = _Respuesta;
            if (Respuesta)
            {
                string s1 = ClassS.BorrarConceptosCartaPorteTodo();
                // The procedure name joins sucursal and terminal ids. For example, _idsuco 2 and
                // _idtero 5 give "ccfdis2t5".
                string spn = "ccfdis" + _idsuco.ToString() + "t" + _idtero.ToString();
                Respuesta = ClassC.LlamarSp(spn, s1, "speculum");
                // On a failed call the icons and button texts stay as they were, so the screen
                // still matches the stored data.
                if (Respuesta)
                {
                    pbUbicacionOrigen.Image = null;
                    pbUbicacionDestino.Image = null;
                    pbMercancias.Image = null;
                    pbAutotransporte.Image = null;
                    pbRemolques.Image = null;
                    pbFiguraTransporte.Image = null;
                    btnCartaPorte.Text = "CARTA PORTE";
                    pbNuevoCartaPorte.Image = _imgnuevo;
                    btnNuevoCartaPorte.Text = "NUEVO";
                }

            }
        }
        /// <summary>
        /// For each grid line whose article has the "pedimentos" attribute, replaces that line's
        /// stored pedimentos with the current selection in claseTemporalv.PedimentosSeleccionados.
        /// It then rebuilds the line's description. The same selection is applied to every
        /// qualifying line.
        /// </summary>
        private void AsignarPedimentos(int idtemp)
        {
            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                int _idarticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                decimal _cantidad = Convert.ToDecimal(row.Cells["dgvcCantidad"].Value);
                ClassArtAtriLoc = new ZalviVan.claseArticulosAtributosLocal(_idarticulo);
                if (ClassArtAtriLoc.Atributos.Contains("pedimentos"))
                {
                    // With an empty selection, the line's existing pedimentos and description are
                    // left untouched.
                    if (claseTemporalv.PedimentosSeleccionados.Count > 0)
                    {
                        int _idtemp = Convert.ToInt32(row.Cells["dgvcIdTemporal"].Value);
                        // Existing pedimentos are deleted before the insert, so running this again
                        // does not duplicate records.
                        ClassS.BorrarConceptosCfdiPedimentos(_idtemp);
                        foreach (KeyValuePair<int, decimal> kvp in claseTemporalv.PedimentosSeleccionados)
                        {
                            DataTable dtart = ClassArtPedim.LeerArticulosPedimento(kvp.Key);
                            int _idpedimento = kvp.Key;
                            // Each selected key must match an article-pedimento row, because
                            // Rows[0] is read without a check.
                            string _pedimento = dtart.Rows[0]["artp_pedimento"].ToString();
                            decimal _cant = kvp.Value;
                            ClassS.InsertConceptosPedimentos(_idtemp, _idpedimento, _pedimento, _cant);
                        }
                        // The description starts from the stored det_descripcion, not the grid
                        // cell, so repeated runs do not stack pedimento lines. For example,
                        // "Tornillo" with P1 and P2 stored becomes "Tornillo", "pedimento: P1",
                        // "pedimento: P2" on separate lines.
                        DataTable dt1 = ClassS.LeerConceptosCfdi(_idtemp);
                        string _descri = dt1.Rows[0]["det_descripcion"].ToString();
                        DataTable dtpedi = ClassS.LeerConceptosCfdiPedimentos(_idtemp);
                        foreach (DataRow row1 in dtpedi.Rows)
                        {
                            _descri = _descri + Environment.NewLine + "pedimento: " + row1["ped_pedimento"].ToString();
                        }
                        row.Cells["dgvcDescripcion"].Value = _descri;
                    }
                }
            }
        }

        /// <summary>
        /// Performs the same steps as the overload taking an int: it replaces pedimentos and
        /// rebuilds descriptions for every grid line whose article has the "pedimentos" attribute.
        /// </summary>
        private void AsignarPedimentos()
        {
            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                int _idarticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                decimal _cantidad = Convert.ToDecimal(row.Cells["dgvcCantidad"].Value);
                ClassArtAtriLoc = new ZalviVan.claseArticulosAtributosLocal(_idarticulo);
                if (ClassArtAtriLoc.Atributos.Contains("pedimentos"))
                {
                    if (claseTemporalv.PedimentosSeleccionados.Count > 0)
                    {
                        int _idtemp = Convert.ToInt32(row.Cells["dgvcIdTemporal"].Value);
                        ClassS.BorrarConceptosCfdiPedimentos(_idtemp);
                        foreach (KeyValuePair<int, decimal> kvp in claseTemporalv.PedimentosSeleccionados)
                        {
                            DataTable dtart = ClassArtPedim.LeerArticulosPedimento(kvp.Key);
                            int _idpedimento = kvp.Key;
                            string _pedimento = dtart.Rows[0]["artp_pedimento"].ToString();
                            decimal _cant = kvp.Value;
                            ClassS.InsertConceptosPedimentos(_idtemp, _idpedimento, _pedimento, _cant);
                        }
                        DataTable dt1 = ClassS.LeerConceptosCfdi(_idtemp);
                        string _descri = dt1.Rows[0]["det_descripcion"].ToString();
                        DataTable dtpedi = ClassS.LeerConceptosCfdiPedimentos(_idtemp);
                        foreach (DataRow row1 in dtpedi.Rows)
                        {
                            _descri = _descri + Environment.NewLine + "pedimento: " + row1["ped_pedimento"].ToString();
                        }
                        row.Cells["dgvcDescripcion"].Value = _descri;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the pedimento picker for the selected grid line and stores its result. It then
        /// rewrites that line's description as the stored article text followed by one line per
        /// pedimento.
        /// </summary>
        private void SeleccionarPedimentos()
        {
            bool b = ClassAb.GridWhithRowsSel(dgvDetalle);
            if (b)
            {
                int ind = dgvDetalle.SelectedRows[0].Index;
                int _idarticulo = Convert.ToInt32(dgvDetalle.Rows[ind].Cells["dgvcIdArticulo"].Value);
                int idtempdet = Convert.ToInt32(dgvDetalle.Rows[ind].Cells["dgvcIdTemporal"].Value);
                decimal cantArt = Convert.ToDecimal(dgvDetalle.Rows[ind].Cells["dgvcCantidad"].Value);
                // The current stored article text is passed to the dialog as its starting value.
                string tempdet = ClassS.LeerConceptosCfdiArticulo(idtempdet);
                string _pedimTot = string.Empty;
                using (frmArticulosPedimentosSelec f = new frmArticulosPedimentosSelec())
                {
                    f.IdArticulo = _idarticulo;
                    f.ArticuloDetTemp = tempdet;
                    f.CantidadArt = cantArt;
                    f.ShowDialog();
                }

                // On confirmation, claseTemporalv.Teclado[0] replaces the stored article text. The
                // line's pedimentos are then deleted and re-inserted from the selection, so an
                // empty selection leaves none.
                if (claseTemporalv.Seleccionado)
                {
                    ClassS.UpdateConceptosCfdiModificarDetArticulo(idtempdet, claseTemporalv.Teclado[0]);
                    ClassS.BorrarConceptosCfdiPedimentos(idtempdet);
                    b = claseTemporalv.PedimentosSeleccionados.Count > 0;
                    if (b)
                    {
                        foreach (KeyValuePair<int, decimal> kvp in claseTemporalv.PedimentosSeleccionados)
                        {
                            int _idpedimentoart = kvp.Key;
                            DataTable dt = ClassArtPedim.LeerArticulosPedimento(_idpedimentoart);
                            // The key is an article-pedimento id. Its artp_idpedimento is used to
                            // load the pedimento's number, aduana and date, while the insert below
                            // stores the article-pedimento id.
                            int _idpedimento = Convert.ToInt32(dt.Rows[0]["artp_idpedimento"]);
                            ClasPedim = new ZalviVan.clasePedimentosa(_idpedimento);
                            string _numped = ClasPedim.NumeroPedimento;
                            decimal _cantskt = kvp.Value;
                            // Each pedimento adds a line such as "Pedimento: N Aduana: A Fecha:
                            // d", with the date in the current culture's short format.
                            _pedimTot = _pedimTot + Environment.NewLine + "Pedimento: " + _numped + " Aduana: " + ClasPedim.Aduana + " Fecha: " + ClasPedim.Fecha.ToString("d");
                            ClassS.InsertConceptosPedimentos(idtempdet, _idpedimentoart, _numped, _cantskt);
                        }
                    }
                }
                // The article text is read again after the dialog in every case. When nothing was
                // selected, _pedimTot is empty and the cell shows the stored text alone.
                tempdet = ClassS.LeerConceptosCfdiArticulo(idtempdet);
                _pedimTot = tempdet + _pedimTot;
                dgvDetalle.Rows[ind].Cells["dgvcDescripcion"].Value = _pedimTot;
            }
        }

        /// <summary>
        /// Returns false without an alert when GridWhithRowsSel reports no rows. It alerts only
        /// when rows exist but ClassAmbRestLoc has no consumption article id above zero.
        /// </summary>
        private bool ValidarArticuloConsumo()
        {
            bool b = ClassAb.GridWhithRowsSel(dgvDetalle);
            if (b)
            {
                b = ClassAmbRestLoc.IdArticuloConsumo > 0;
                if (!b)
                {
                    ClassAv.Alerta(ZalviVan.TipoAlerta.Alert, "ARTICULOS", "ARTICULO CONSUMO NO ENCONTRADO");
                }
            }
            return b;
        }

        /// <summary>
        /// Performs no check and returns true, so this step of ValidarTodo always passes.
        /// </summary>
        private bool ValidarPublicoGeneral()
        {
            bool b = true;
            return b;
        }

        /// <summary>
        /// Requires a customer id above zero. SeleccionarPlantillas sets this id from the template.
        /// </summary>
        private bool ValidarCliente()
        {
            bool b = IdClienteMaster > 0;
            if (!b)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Alert, "CLIENTES", "SELECCIONAR CLIENTE");
            }
            return b;
        }

        /// <summary>
        /// Fails with an alert whenever ClassAb.GridWhithRowsSel reports false for the detail grid.
        /// </summary>
        private bool ValidarDetalle()
        {
            bool b = ClassAb.GridWhithRowsSel(dgvDetalle);
            if (!b)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Alert, "FACTURAS", "INGRESAR DETALLE");
            }
            return b;
        }

        /// <summary>
        /// Performs no check and returns true.
        /// </summary>
        private bool ValidarDescuentos()
        {
            bool b = true;
            return b;
        }

        /// <summary>
        /// Parses the exchange rate with the mexico format provider and requires it to be above
        /// zero. The message is changed after a successful parse so that the alert names the actual
        /// reason.
        /// </summary>
        private bool ValidarTipoDeCambio()
        {
            bool b = true;
            string _txterror = "INGRESAR SOLO NUMEROS";
            try
            {
                // Empty or non-numeric text such as "abc" throws FormatException and shows
                // "INGRESAR SOLO NUMEROS". Text such as "0" parses but fails the positive check
                // and shows the greater-than-zero message.
                decimal tipo = Convert.ToDecimal(txtTipoDeCambio.Text.Trim(), mexico);
                _txterror = "TIPO DE CAMBIO DEBE SER MAYOR QUE CERO";
                b = tipo > 0;
            }
            catch (FormatException)
            {
                b = false;
            }
            if (!b)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Alert, "TIPO", _txterror);
                txtTipoDeCambio.Focus();
            }
            return b;
        }
        /// <summary>
        /// Requires an address id above zero. SeleccionarPlantillas sets this id only when the
        /// customer has a favorite address.
        /// </summary>
        private bool ValidarDireccionFactura()
        {
            bool b = _iddireccionmaster > 0;
            if (!b)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Alert, "FACTURAS", "SELECCIONAR DIRECCION");
            }
            return b;
        }

        /// <summary>
        /// Passes when the related-CFDI grid has no rows. Otherwise every row needs a non-blank
        /// relation type, and a whitespace-only value counts as blank after Trim.
        /// </summary>
        private bool ValidarTipoRelacion()
        {
            bool b = true;
            bool c = ClassAb.GridWhithRowsSel(dgvCfdisRelacionados);
            if (c)
            {
                foreach (DataGridViewRow row in dgvCfdisRelacionados.Rows)
                {
                    string _sat = Convert.ToString(row.Cells["dgvcTipoRelacion"].Value).Trim();
                    b = _sat.Length > 0;
                    if (!b)
                    {
                        // The loop stops at the first blank row, so b stays false for the alert
                        // below.
                        break;
                    }
                }
            }
            if (!b)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Alert, "RELACIONADOS", "INGRESAR TIPO DE RELACION");
                dgvCfdisRelacionados.Focus();
            }
            return b;
        }
        /// <summary>
        /// Requires both the certificate and private key files to exist, and today to fall before
        /// the certificate's expiry date. Inside the last three months, a warning is shown but the
        /// check still passes.
        /// </summary>
        private bool ValidarCSD()
        {
            bool b = true;
            bool c1 = File.Exists(ClassO.Certificado);
            bool c2 = File.Exists(ClassO.LlavePrivada);
            // The single & evaluates both existence results. A missing certificate or a missing
            // key gives the same "not found" alert.
            if(c1 & c2)
            {
                ZalviVan.claseCertificado detCert = new ZalviVan.claseCertificado(ClassO.Certificado);
                DateTime detCaduca = detCert.ValidoHasta.AddMonths(-3);
                // The comparison is strict, so on the expiry day itself the check fails. When
                // today is exactly three months before expiry, no warning is shown, because that
                // comparison is strict too.
                if (DateTime.Now.Date < detCert.ValidoHasta.Date)
                {
                    if (DateTime.Now.Date > detCaduca.Date)
                    {
                        string _msgcert = "CERTIFICADO PROXIMO A CADUCAR: " + detCert.ValidoHasta.ToShortDateString();
                        ClassAv.Alerta(ZalviVan.TipoAlerta.Alert, "FACTURAS", _msgcert);
                    }
                }
                else
                {
                    ClassAv.Alerta(ZalviVan.TipoAlerta.Alert, "FACTURAS", "RENOVAR CERTIFICADO");
                    b = false;
                }
            }
            else
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Alert, "FACTURAS", "CERTIFICADO NO ENCONTRADO");
                b = false;
            }
            return b;
        }
        /// <summary>
        /// Looks up the selected folio's "facturando" state. It returns false with an alert naming
        /// the sucursal, terminal and time when the folio is marked busy, and true when no row
        /// exists or the flag is false.
        /// </summary>
        private bool ValidarOcupado()
        {
            char[] s1 = new char[] { '|' };
            int _idfoltip = Convert.ToInt32(cbFolio.SelectedValue);
            DataTable dt = ClassFolSuc.LeerFacturando(_idfoltip);
            bool b = ClassAb.DatatableWhithRows(dt);
            if (b)
            {
                bool _fact = Convert.ToBoolean(dt.Rows[0]["cfd_facturando"]);
                if (_fact)
                {
                    // The stored value is '|'-separated: sucursal id first, terminal id second,
                    // date last. For example, "3|7|<date>" gives sucursal 3 and terminal 7.
                    string[] _separa = dt.Rows[0]["cfd_facturandofecha"].ToString().Split(s1);
                    int _ult = _separa.Length - 1;
                    int _idsucu = Convert.ToInt32(_separa[0]);
                    DateTime _fecha = Convert.ToDateTime(_separa[_ult]);
                    int _idter = 0;
                    try
                    {
                        // With only two parts, such as "3|<date>", index 1 holds the date. The
                        // conversion then throws, the exception is swallowed, and the terminal
                        // stays 0.
                        _idter = Convert.ToInt32(_separa[1]);
                    }
                    catch (Exception)
                    {
                    }
                    ZalviVan.claseSucursalesJalmeniaLocal det = new ZalviVan.claseSucursalesJalmeniaLocal(_idsucu);
                    ZalviVan.claseSucursalesTerminalesLocal det1 = new ZalviVan.claseSucursalesTerminalesLocal(_idter);
                    string s2 = "SUCURSAL | " + det.Nombre + Environment.NewLine;
                    s2 = s2 + "TERMINAL | " + det1.Numero.ToString() + det1.Letra + Environment.NewLine;
                    s2 = s2 + "FECHA | " + _fecha.ToString("g") + Environment.NewLine;
                    ClassAv.Alerta(ZalviVan.TipoAlerta.Alert, "FOLIO OCUPADO", s2);
                    b = false;
                }
            }
            return b;
        }
        /// <summary>
        /// Allows at most 1,000 characters after trimming the comercio exterior observations.
        /// </summary>
        private bool ValidarObservacionesComercioExt()
        {
            bool b = txtObservacionesCE.Text.Trim().Length <= 1000;
            if (!b)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Alert, "COMERCIO EXTERIOR", "OBSERVACIONES MAXIMO 1,000 CARACTERES");
                txtObservacionesCE.Focus();
            }
            return b;
        }
        /// <summary>
        /// The comercio exterior exchange rate must pass ClassAb.DecimalGreaterThan against zero.
        /// </summary>
        private bool ValidarTipoDeCambioComercioExt()
        {
            string txt = txtTipoCambioCE.Text.Trim();
            bool b = ClassAb.DecimalGreaterThan(txt, 0);
            if (!b)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Alert, "COMERCIO EXTERIOR", "TIPO DE CAMBIO NO PERMITIDO");
                txtTipoCambioCE.Focus();
            }
            return b;
        }
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure. Each check shows its
        /// own alert, so this method returns false without adding one. A final confirmation
        /// question must be answered yes.
        /// </summary>
        private bool ValidarTodo()
        {
            bool isValid = ValidarPublicoGeneral();
            if (!isValid)
            {
                return false;
            }
            // The cloud status is stored in claseTemporalv.NubeActualizada before it is tested, so
            // the stored value is refreshed even when it makes validation fail.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            isValid = claseTemporalv.NubeActualizada;
            if (!isValid)
            {
                return false;
            }
            isValid = ValidarCliente();
            if (!isValid)
            {
                return false;
            }
            isValid = ValidarDireccionFactura();
            if (!isValid)
            {
                return false;
            }
            isValid = ValidarDetalle();
            if (!isValid)
            {
                return false;
            }
            isValid = ValidarDescuentos();
            if (!isValid)
            {
                return false;
            }
            isValid = ValidarTipoDeCambio();
            if (!isValid)
            {
                return false;
            }
            isValid = ValidarTipoDeCambioComercioExt();
            if (!isValid)
            {
                return false;
            }
            isValid = ValidarObservacionesComercioExt();
            if (!isValid)
            {
                return false;
            }
            isValid = ValidarTipoRelacion();
            if (!isValid)
            {
                return false;
            }
            isValid = ValidarCSD();
            if (!isValid)
            {
                return false;
            }
            // _Respuesta is reset before the question, so unless the alert sets it to true the
            // invoice is not confirmed.
            _Respuesta = false;
            ClassAv.Alerta(ZalviVan.TipoAlerta.Question, "FACTURAS", "DESEA CONTINUAR ?", this);
            isValid = _Respuesta;
            if (!isValid)
            {
                return false;
            }
            return isValid;
        }
        /// <summary>
        /// Recalculates every stored concept row, then refreshes the grid, the totals and the
        /// selection in that order. When there are no rows, none of the refresh steps run.
        /// </summary>
        private void TotalRenglones()
        {
            DataTable dtdet = ClassS.LeerConceptosCfdi();
            bool isRows = ClassAb.DatatableWhithRows(dtdet);
            if (!isRows)
            {
                return;
            }
            foreach (DataRow row in dtdet.Rows)
            {
                int idtempnew = Convert.ToInt32(row["det_idtemp"]);
                TotalRenglon(idtempnew);
            }
            RefreshGrid();
            CalcularTotales();
            SeleccionarRenglon();
        }
        /// <summary>
        /// Stored retenciones are always deleted first. They are rebuilt only when pbRetener shows
        /// an image, so clearing that image leaves the line with no retenciones.
        /// </summary>
        private void TotalRenglon(int idtempnew)
        {
            ClassS.BorrarConceptosCfdiRetenciones(idtempnew);
            // _MonedaMaster chooses the M1 calculation. Otherwise the M2 calculation converts cost
            // using the exchange rate.
            if (_MonedaMaster)
            {
                TotalM1(idtempnew);
                if (pbRetener.Image != null)
                {
                    RetencionesM1(idtempnew);
                }
            }
            else
            {
                TotalM2(idtempnew);
                if (pbRetener.Image != null)
                {
                    RetencionesM2(idtempnew);
                }
            }
        }
        /// <summary>
        /// actualiza M1
        /// </summary>
        private void TotalM1(int idtempnew)
        {
            // Recomputes one concept row in M1. Cost times (1 + margin/100) gives the unit and
            // line amounts, the traslados are rewritten tax by tax, and the line total is also
            // divided by the comercio exterior exchange rate. For example, cost 100, margin 20 and
            // quantity 3 give _porc 1.2, a unit amount of 120 and a line amount of 360.
            DataTable dt = ClassS.LeerConceptosCfdi(idtempnew);
            bool isRows = ClassAb.DatatableWhithRows(dt);
            if (!isRows)
            {
                return;
            }
            string us1 = txtTipoCambioCE.Text.Trim();
            // _tipocambiocomercioext is refreshed from the text box on each call and is the
            // divisor of _importeme2 below, so it must be nonzero.
            _tipocambiocomercioext = ClassAb.Decimal1(us1);
            // Traslados are deleted before the tax loop inserts new ones, so recalculating never
            // duplicates them.
            ClassS.BorrarConceptosCfdiTraslados(idtempnew);
            decimal _cantidad = Convert.ToDecimal(dt.Rows[0]["det_cantidad"], mexico);
            decimal _cantidada = Convert.ToDecimal(dt.Rows[0]["det_cantidadaduana"], mexico);
            // A zero customs quantity is treated as 1, so the _costoumn division below has a
            // nonzero divisor.
            _cantidada = _cantidada == 0 ? 1 : _cantidada;
            decimal _costounitm1 = Convert.ToDecimal(dt.Rows[0]["det_costom1"], mexico);
            decimal _margen = Convert.ToDecimal(dt.Rows[0]["det_margen"], mexico);
            decimal _porc = 1 + _margen / 100;
            decimal _costounitm1margen = Math.Round(_costounitm1 * _porc, 6);
            decimal _costomtom1margen = Math.Round(_cantidad * _costounitm1 * _porc, 6);
            string _cadena = ClassS.LeerConceptosCfdiIvasImpLista(idtempnew);
            DataTable ipinfo = ClassImpueLoc.LeerImpuestosPorIds(_cadena);
            decimal impotIeps = 0;
            decimal impotIepsf = 0;
            // IEPS is computed first over the unit and line amounts. Its results then go into each
            // tax's GetTrasladoIvaIep call inside the loop.
            ClassAb.GetTrasladoIep(ipinfo, _costounitm1margen, _costomtom1margen, ref impotIeps, ref impotIepsf);
            decimal tivatasacuota = 0;
            decimal tivatasacuotaf = 0;
            decimal t1base = 0;
            decimal t1i = 0;
            foreach (DataRow rowti in ipinfo.Rows)
            {
                int _idimp = Convert.ToInt32(rowti["imp_id"]);
                string _tasa = rowti["imp_tasa"].ToString();
                decimal _tasanum = Convert.ToDecimal(rowti["imp_tasa"]) / 100;
                string _tasaocuota = rowti["imp_tasaocuota"].ToString();
                string _tipofactor = rowti["imp_tipofactor"].ToString();
                string _clavesat = rowti["imp_clavesat"].ToString();
                string _descri = rowti["imp_descripcion"].ToString();

                decimal _impote = _costomtom1margen;

                // The stored key joins tasa o cuota, tipo factor and SAT key with no separator.
                string _final = _tasaocuota + _tipofactor + _clavesat;
                decimal impotImpuesto = 0, impotImpuestof = 0, impotRetenida = 0, impotRetenidaf = 0, impiva = 0, impivaf = 0;
                // Each tax adds unit-level amounts to the tivatasacuota pair and line-level
                // amounts to t1base and t1i. It also inserts one traslado row with impiva and
                // impivaf.
                ClassAb.GetTrasladoIvaIep(_clavesat, _costounitm1margen, impotIeps, impotIepsf, _impote, _tasanum, ref impotImpuesto, ref impotImpuestof, ref impotRetenida, ref impotRetenidaf, ref impiva, ref impivaf);
                tivatasacuota += impotImpuesto;
                tivatasacuotaf += impotImpuestof;
                t1base += impotRetenida;
                t1i += impotRetenidaf;
                ClassS.InsertConceptosCfdiTraslados(idtempnew, impivaf, _tasa, _tasaocuota, _tipofactor, _idimp, _clavesat, _descri, impiva, _final);
            }
            decimal t1importe = Math.Round(_costounitm1margen + tivatasacuota + tivatasacuotaf, 2);
            // The line total with taxes is rounded to cents. For example, 360 plus accumulated
            // taxes of 72 gives 432.00.
            decimal t1importef = Math.Round(_costomtom1margen + t1base + t1i, 2);
            decimal _importe = _costounitm1margen;
            decimal _importef = Math.Round(_costomtom1margen, 2);
            decimal _importeins = t1importef;
            // Continuing the example with a rate of 20: 432.00 / 20 gives 21.60, and with a
            // customs quantity of 3, _costoumn is 7.200000.
            decimal _importeme2 = Math.Round(t1importef / _tipocambiocomercioext, 2);

            decimal _costoumn = Math.Round(_importeme2 / _cantidada, 6);

            ClassS.UpdateConceptosCfdiM1(idtempnew, t1importe, _importe, t1importef, _importef, _importeins, t1base, t1i, _costoumn, _importeme2);
        }
        /// <summary>
        /// actualiza M2
        /// </summary>
        private void TotalM2(int idtempnew)
        {
            // Recomputes one concept row in M2. The M1 cost is converted through
            // ClassM2Loc.Operacion with the form's exchange rate, and the same margin and tax
            // steps as TotalM1 follow. No comercio exterior division is done here.
            DataTable dt = ClassS.LeerConceptosCfdi(idtempnew);
            bool isRows = ClassAb.DatatableWhithRows(dt);
            if (!isRows)
            {
                return;
            }
            ClassS.BorrarConceptosCfdiTraslados(idtempnew);
            // A blank, zero or negative rate falls back to 1. Because of the fallback, the
            // conversion always receives a positive rate.
            decimal tipoca = ClassAb.Dec0(txtTipoDeCambio.Text);
            _tipocambio = tipoca > 0 ? tipoca : 1;
            decimal _cantidad = Convert.ToDecimal(dt.Rows[0]["det_cantidad"], mexico);
            decimal _costounitm1 = Convert.ToDecimal(dt.Rows[0]["det_costom1"], mexico);
            decimal _costounitm2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, _costounitm1, _tipocambio);
            decimal _margen = Convert.ToDecimal(dt.Rows[0]["det_margen"], mexico);
            decimal _porc = 1 + _margen / 100;
            decimal _costounitm2margen = Math.Round(_costounitm2 * _porc, 6);
            // The margin is applied after conversion. Both the unit and line amounts keep six
            // decimals until the final rounding.
            decimal _costomtom2margen = Math.Round(_cantidad * _costounitm2 * _porc, 6);
            string _cadena = ClassS.LeerConceptosCfdiIvasImpLista(idtempnew);
            DataTable ipinfo = ClassImpueLoc.LeerImpuestosPorIds(_cadena);
            decimal impotIeps = 0;
            decimal impotIepsf = 0;
            ClassAb.GetTrasladoIep(ipinfo, _costounitm2margen, _costomtom2margen, ref impotIeps, ref impotIepsf);
            decimal tivatasacuota = 0;
            decimal tivatasacuotaf = 0;
            decimal ti2base = 0;
            decimal ti2i = 0;
            foreach (DataRow rowti in ipinfo.Rows)
            {
                int _idimp = Convert.ToInt32(rowti["imp_id"]);
                string _tasa = rowti["imp_tasa"].ToString();
                decimal _tasanum = Convert.ToDecimal(rowti["imp_tasa"]) / 100;
                string _tasaocuota = rowti["imp_tasaocuota"].ToString();
                string _tipofactor = rowti["imp_tipofactor"].ToString();
                string _clavesat = rowti["imp_clavesat"].ToString();
                string _descri = rowti["imp_descripcion"].ToString();

                decimal _impote = _costomtom2margen;

                string _final = _tasaocuota + _tipofactor + _clavesat;
                decimal impotImpuesto = 0, impotImpuestof = 0, impotRetenida = 0, impotRetenidaf = 0, impiva = 0, impivaf = 0;
                // Each tax adds unit-level amounts to tivatasacuota and tivatasacuotaf, and
                // line-level amounts to ti2base and ti2i, before its traslado row is inserted.
                ClassAb.GetTrasladoIvaIep(_clavesat, _costounitm2margen, impotIeps, impotIepsf, _impote, _tasanum, ref impotImpuesto, ref impotImpuestof, ref impotRetenida, ref impotRetenidaf, ref impiva, ref impivaf);
                tivatasacuota += impotImpuesto;
                tivatasacuotaf += impotImpuestof;
                ti2base += impotRetenida;
                ti2i += impotRetenidaf;
                ClassS.InsertConceptosCfdiTraslados(idtempnew, impivaf, _tasa, _tasaocuota, _tipofactor, _idimp, _clavesat, _descri, impiva, _final);
            }
            decimal t2importe = Math.Round(_costounitm2margen + tivatasacuota + tivatasacuotaf, 2);
            decimal t2importef = Math.Round(_costomtom2margen + ti2base + ti2i, 2);
            decimal _importe = _costounitm2margen;
            // The line amount before tax is rounded to cents. The taxed total is passed twice, as
            // _importef and as _importeinsme1.
            decimal _importeme1 = Math.Round(_costomtom2margen, 2);
            decimal _importef = t2importef;
            decimal _importeinsme1 = _importef;
            ClassS.UpdateConceptosCfdiM2(idtempnew, _costounitm2, t2importe, _importe, _importef, _importeme1, _importeinsme1, ti2base, ti2i);
        }
    }
}
