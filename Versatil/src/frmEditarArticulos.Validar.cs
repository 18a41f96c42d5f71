/*
 * Validates the article-editing form's fields and derives cost, price and margin figures from
 * them. Each Validar method checks one box or combo and returns a bool; most also raise an
 * exclamation alert and move focus when the check fails. Composite validators run these checks in
 * a fixed order and stop at the first failure. ValidarCampos is the full pre-save chain and ends
 * with a yes/no question whose answer is read back from the _Respuesta field. The Calculo M1
 * methods first run a silent composite validator, then parse the boxes with the mexico format
 * provider and write computed text back into the form. Price is computed forward from cost and
 * margin, while margin is computed backward from price and the tax rates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarArticulos : Form
    {
        #region Validadciones Especiales
        /// <summary>
        /// Checks the margin in two stages and returns at the end, so the alert shows whichever
        /// message the last failing stage set. Passing false lets composite validators reuse it
        /// silently, with no alert and no focus change.
        /// </summary>
        private bool ValidarMargen(bool mostraralerta)
        {
            string msg = string.Empty;
            bool valido;

            // The first stage only asks the helper whether the text converts to a decimal. If it
            // does not, the second stage is skipped.
            valido = ClassAb.DecimalConvertible(txtMargen.Text);
            if(!valido) msg = "MARGEN NO PERMITIDO";//104

            if (valido)
            {
                decimal margen;
                string d_temp;

                margen = ClassAb.Dec0(txtMargen.Text);//168
                d_temp = margen.ToString();
                // Limits the printed decimal to 13 characters. A margin of 12345678901.5 prints as
                // 13 characters and passes, while 1234567890123.5 prints as 15 and fails. A huge
                // margin usually comes from a cost/price pair, which is why the second message
                // asks to change the cost.
                valido = d_temp.Length < 14;//184
                if(!valido) msg = "MARGEN NO PERMITIDO" + Environment.NewLine + "MODIFICAR COSTO";
            }              

            if (!valido && mostraralerta)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "MARGEN", msg);//337
                txtMargen.Focus();
            }

            return valido;
        }
        /// <summary>
        /// A price is accepted when its value is positive and any digits after the first '.' number
        /// two or fewer. The Dec0 value is used only for the sign test; the decimal-places test
        /// works on the raw trimmed text.
        /// </summary>
        private bool ValidarPrecio(bool mostraralerta)
        {
            string msg = string.Empty;
            decimal valor;

            valor = ClassAb.Dec0(txtPrecio.Text);
            // A price of zero or below fails here, and the decimal-places test is then skipped.
            bool valido = (valor > 0);//1226
            if (!valido)
            {
                msg = "PRECIO NO PERMITIDO";
            }

            if (valido)
            {
                char[] delimitador = { '.' };
                // Only '.' is treated as the decimal mark. "12" gives one piece and passes, "12.3"
                // passes, and "12.345" fails because its second piece has 3 characters.
                string[] valores = txtPrecio.Text.Trim().Split(delimitador);
                if (valores.Length > 1)
                {
                    valido = (valores[1].Length <= 2);//1273
                    if(!valido) msg = "SOLO 2 DECIMALES EN PRECIO";
                }
            }

            if (!valido && mostraralerta)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "PRECIO", msg);//1440
                txtPrecio.Focus();
            }

            return valido;
        }
        /// <summary>
        /// Applies the same two rules as ValidarPrecio to txtPrecioM1. The positivity test goes
        /// through DecimalGreaterThan on the text instead of comparing a Dec0 value.
        /// </summary>
        private bool ValidarPrecioM1(bool mostraralerta)
        {
            string msg = string.Empty;

            bool valido = ClassAb.DecimalGreaterThan(txtPrecioM1.Text, 0);//2900
            if (!valido) msg = "PRECIO NO PERMITIDO";
           
            
            if (valido)
            {
                char[] delimitador = { '.' };
                string[] valores = txtPrecioM1.Text.Trim().Split(delimitador);
                if (valores.Length > 1)
                {
                    valido = (valores[1].Length <= 2);//2912
                    if(!valido) msg = "SOLO 2 DECIMALES EN PRECIO";
                }
            }


            if (!valido && mostraralerta)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "PRECIO", msg);//2927
                txtPrecioM1.Focus();
            }

            return valido;
        }
        /// <summary>
        /// Always alerts on failure because it takes no flag. The only bound applied is the
        /// helper's non-negative test.
        /// </summary>
        private bool ValidarMinimo()
        {
            bool valido = ClassAb.DecimalGreaterEqual(txtMinimo.Text, 0);//468


            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "MINIMO", "INGRESAR SOLO NUMEROS");//470
                txtMinimo.Focus();
            }

            return valido;
        }
        /// <summary>
        /// Mirrors ValidarMinimo for txtMaximo. The two values are not compared with each other in
        /// this method.
        /// </summary>
        private bool ValidarMaximo()
        {
            bool valido = ClassAb.DecimalGreaterEqual(txtMaximo.Text, 0);//468


            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "MAXIMO", "INGRESAR SOLO NUMEROS");//470
                txtMaximo.Focus();
            }

            return valido;
        }
        /// <summary>
        /// Unlike Minimo and Maximo, no lower bound is passed here; only convertibility to decimal
        /// is asked of the helper.
        /// </summary>
        private bool ValidarExistencia()
        {
            bool valido = ClassAb.DecimalConvertible(txtExistencia.Text);//1181


            if(!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "EXISTENCIA", "EXISTENCIA NO PERMITIDA");//1181
                txtExistencia.Focus();
            }

            return valido;
        }
        /// <summary>
        /// Same check as ValidarExistencia, applied to the second stock box with its own alert
        /// title.
        /// </summary>
        private bool ValidarExistencia2()
        {
            bool valido = ClassAb.DecimalConvertible(txtExistencia2.Text);//1181


            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "EXISTENCIA 2", "EXISTENCIA NO PERMITIDA");//1181
                txtExistencia2.Focus();
            }

            return valido;
        }
        /// <summary>
        /// Weight must pass the helper's greater-or-equal test against 0, so 0 itself is allowed by
        /// the bound passed.
        /// </summary>
        private bool ValidarPesoEnKg()
        {
            bool valido = ClassAb.DecimalGreaterEqual(txtPesoKg.Text, 0);//1544
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "PESO EN KG", "PESO NO PERMITIDO");//1546
                txtPesoKg.Focus();
            }
            return valido;
        }
        /// <summary>
        /// Same zero lower bound as the weight check, applied to the customs quantity.
        /// </summary>
        private bool ValidarCantidadAduana()
        {
            bool valido = ClassAb.DecimalGreaterEqual(txtCantidadAduana.Text, 0);//1544
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "CANTIDAD ADUANA", "CANTIDAD NO PERMITIDA");//1546
                txtCantidadAduana.Focus();
            }
            return valido;
        }
        /// <summary>
        /// Discount uses a zero lower bound only; no upper bound is applied here.
        /// </summary>
        private bool ValidarDescuento()
        {
            bool valido = ClassAb.DecimalGreaterEqual(txtAplicarDescuento.Text, 0);//1941
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "DESCUENTO", "DESCUENTO NO PERMITIDO");//1941
                txtAplicarDescuento.Focus();
            }
            return valido;
        }
        /// <summary>
        /// The future price uses a zero lower bound, unlike the current price, which must be
        /// strictly positive.
        /// </summary>
        private bool ValidarPrecioNuevo()
        {
            bool valido = ClassAb.DecimalGreaterEqual(txtPrecioFuturo.Text, 0);//2179
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "PRECIO NUEVO", "PRECIO NO PERMITIDO");//2179
                txtPrecioFuturo.Focus();
            }
            return valido;
        }
        /// <summary>
        /// Same rule as ValidarPrecioNuevo, applied to the M1 future price box.
        /// </summary>
        private bool ValidarPrecioNuevoM1()
        {
            bool valido = ClassAb.DecimalGreaterEqual(txtPrecioFuturoM1.Text, 0);//3163
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "PRECIO NUEVO ", "PRECIO NO PERMITIDO");//3163
                txtPrecioFuturoM1.Focus();
            }
            return valido;
        }
        /// <summary>
        /// Runs the exchange-rate check with false, as every silent chain here does, before the
        /// new-price check that alerts. The order means the price is never checked when the rate
        /// fails.
        /// </summary>
        private bool ValidarTipoPrecioNuevo()
        {
            bool valido = ValidarTipoCambio(false);//2183
            if (!valido) return false;
            valido = ValidarPrecioNuevo();//2183
            if (!valido) return false;
            // Reaching this line means both checks passed, so this always returns true.
            return valido;
        }
        /// <summary>
        /// Same two-step chain as ValidarTipoPrecioNuevo, ending with the M1 future price.
        /// </summary>
        private bool ValidarTipoPrecioNuevoM1()
        {
            bool valido = ValidarTipoCambio(false);//2183
            if (!valido) return false;
            valido = ValidarPrecioNuevoM1();//2183
            if (!valido) return false;
            return valido;
        }
        /// <summary>
        /// Silent prerequisites for CalcularMargenMC. That method parses contenido, the exchange
        /// rate, the costs and both prices, so each of them must validate first; the margin is
        /// excluded because it is the output there.
        /// </summary>
        private bool ValidarContenidoTipoCostoPrecio()//1557
        {
            bool valido = ValidarContenido(false);
            if (!valido) return false;
            valido = ValidarTipoCambio(false);
            if (!valido) return false;
            valido = ValidarCostoPresentacion(false);
            if (!valido) return false;
            valido = ValidarCostoPresentacionM1(false);
            if (!valido) return false;
            valido = ValidarPrecio(false);
            if (!valido) return false;
            valido = ValidarPrecioM1(false);
            if (!valido) return false;
            return valido;
        }
        /// <summary>
        /// Silent prerequisites for PreCalcularCostosMC. Only the fields that method parses are
        /// checked: contenido, the exchange rate and the purchase cost.
        /// </summary>
        private bool ValidarPreCalcularCostos()//1557
        {
            bool valido = ValidarContenido(false);
            if (!valido) return false;
            valido = ValidarTipoCambio(false);
            if (!valido) return false;
            valido = ValidarCostoPresentacion(false);
            if (!valido) return false;
            return valido;
        }
        /// <summary>
        /// M1 counterpart of ValidarPreCalcularCostos; it checks the M1 cost instead of the
        /// purchase cost.
        /// </summary>
        private bool ValidarPreCalcularCostosM1()//1557
        {
            bool valido = ValidarContenido(false);
            if (!valido) return false;
            valido = ValidarTipoCambio(false);
            if (!valido) return false;
            valido = ValidarCostoPresentacionM1(false);
            if (!valido) return false;
            return valido;
        }
        /// <summary>
        /// Silent prerequisites for CalcularPrecioMC. The margin replaces the prices in this chain,
        /// because the price is what gets computed from the margin.
        /// </summary>
        private bool ValidarContenidoTipoCostoMargen()//1557
        {
            bool valido = ValidarContenido(false);//1557
            if (!valido) return false;
            valido = ValidarTipoCambio(false);
            if (!valido) return false;
            valido = ValidarCostoPresentacion(false);
            if (!valido) return false;
            valido = ValidarCostoPresentacionM1(false);
            if (!valido) return false;
            valido = ValidarMargen(false);
            if (!valido) return false;
            return valido;
        }
        /// <summary>
        /// Common prefix of the price and margin chains: contenido, exchange rate and both costs,
        /// all checked silently.
        /// </summary>
        private bool ValidarContenidoTipoCosto()//1557
        {
            bool valido = ValidarContenido(false);
            if (!valido) return false;
            valido = ValidarTipoCambio(false);
            if (!valido) return false;
            valido = ValidarCostoPresentacion(false);
            if (!valido) return false;
            valido = ValidarCostoPresentacionM1(false);
            if (!valido) return false;
            return valido;
        }
        /// <summary>
        /// An _IdArticulo of 0 marks an article not yet stored, which blocks the caller with an
        /// alert. Any other value, including a negative one, passes.
        /// </summary>
        private bool ValidarSiArticuloGuardado()
        {
            bool msgOK = true;

            //verificar si ha sido guardado el articulo
            if (_IdArticulo == 0)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "ARTICULOS", "PRIMERO GUARDAR ARTICULO");//1509
                msgOK = false;
            }

            return msgOK;
        }
        #endregion

        #region Validaciones Campos
        /// <summary>
        /// Time must pass the helper's Int32 greater-or-equal test against 0, so decimals are
        /// judged by the helper, not here.
        /// </summary>
        private bool ValidarTiempoPreparacion()
        {
            bool valido = ClassAb.Int32GreaterEqual(txtTiempo.Text, 0);//1024

            if(!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "TIEMPO", "INGRESAR SOLO NUMEROS");//1028
                txtTiempo.Focus();
                // Places the caret after the last character so the user can keep typing in the
                // focused box.
                txtTiempo.SelectionStart = txtTiempo.Text.Length;//1037
            }

            return valido;
        }
        /// <summary>
        /// Full check before saving. The order fixes which single alert the user sees, because each
        /// check focuses its own box and the chain returns on the first false. Shared validators
        /// get true so that each one shows its own alert.
        /// </summary>
        private bool ValidarCampos()
        {
            bool valido = ValidarCodigo(true);
            if(!valido) return false;
            valido = ValidarCodigoAlterno();
            if(!valido) return false;
            valido = ValidarNombre();
            if(!valido) return false;
            valido = ValidarClasificacion2();
            if(!valido) return false;
            valido = ValidarContenido(true);
            if(!valido) return false;

            #region Calculos del precio
            valido = ValidarTipoCambio(true);
            if(!valido) return false;
            valido = ValidarCostoPresentacion(true);
            if(!valido) return false;
            valido = ValidarCostoPresentacionM1(true);
            if(!valido) return false;
            valido = ValidarCostoUnidadM1();
            if(!valido) return false;
            valido = ValidarMargen(true);
            if(!valido) return false;
            valido = ValidarPrecio(true);//592
            if(!valido) return false;
            // The M1 price is only checked when the selected currency differs from
            // ClassM1Loc.IdMoneda. A null SelectedValue converts to 0 and so also takes this
            // branch.
            if (Convert.ToInt32(cbMoneda.SelectedValue) != ClassM1Loc.IdMoneda)
            {
                valido = ValidarPrecioM1(true);
                if(!valido) return false;
            }
            valido = ValidarDescuento();//420
            if(!valido) return false;
            #endregion

            valido = ValidarMinimo();
            if(!valido) return false;
            valido = ValidarMaximo();
            if(!valido) return false;
            valido = ValidarExistencia();
            if (!valido) return false;
            valido = ValidarExistencia2();
            if (!valido) return false;
            valido = ValidarTiempoPreparacion();//1024
            if(!valido) return false;

            //Campos especiales
            valido = ValidarCamposTouch();//1541
            if(!valido) return false;
            valido = ValidarComisionVenta();
            if(!valido) return false;
            valido = ValidarF3();//1513
            if(!valido) return false;
            valido = ValidarF4();//1513
            if(!valido) return false;
            valido = ValidarPorcientoEspecial();
            if(!valido) return false;
            valido = ValidarAreasProduccion();
            if (!valido) return false;

            //validar sucursal de precios
            valido = ValidarSucursalesPrecios();//2096
            if (!valido) return false;
            valido = ValidarSucursalesCom();//2096
            if (!valido) return false;
            valido = ValidarSucursalesF3();//2096
            if (!valido) return false;
            valido = ValidarSucursalesF4();
            if (!valido) return false;
            valido = ValidarSucursalesPE();
            if (!valido) return false;

            //Cambios
            valido = ValidarPesoEnKg();
            if (!valido) return false;
            valido = ValidarCantidadAduana();
            if (!valido) return false;

            valido = ValidarPrecioNuevo();
            if (!valido) return false;//2183

            valido = ValidarPrecioNuevoM1();
            if (!valido) return false;

            // A stored article (id above 0) must have at least one branch in
            // ListaSucursalesPrecios. A new article with id 0 skips this requirement.
            if (_IdArticulo > 0)
            {
                List<int> sucursales = ListaSucursalesPrecios();//2830
                valido = (sucursales.Count > 0);
                if(!valido)
                {
                    ClassAv.Alerta(TipoAlerta.EXclamacion, "ARTICULOS", "SELECCIONAR SUCURSAL");
                    return false;
                }
            }

            valido = ValidarIdsCampos();
            if (!valido) return false;
            // Both cloud checks are called with true and can stop the save.
            valido = ClassC.NubeActualizadaNube(true);
            if (!valido) return false;
            valido = ClassA.ValidarImportarDatabasesAutomaticoZZ("ARTICULOS", true);
            // Stores the import check's result before testing it, so the flag is updated even when
            // the save is refused.
            claseTemporalv.NubeActualizada = valido;
            if (!valido) return false;
            
            // Reset before asking, so a true left over from an earlier question cannot count as a
            // yes. The answer is read from _Respuesta after Alerta returns, with the form passed
            // as owner.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "ARTICULOS", "DESEA CONTINUAR ?", this);//950
            valido = _Respuesta;
            if (!valido) return false;

            return valido;
        }
        /// <summary>
        /// Any comma fails at once, so "1,5" and "1,000" are both refused before parsing. Otherwise
        /// the untrimmed text is parsed with the mexico provider, and any exception counts as
        /// invalid. For example, "" and "abc" fail, "-1" fails the sign test, and "0" passes.
        /// </summary>
        private bool ValidarComisionVenta()
        {
            bool valido = true;
            string valor;

            valor = txtComisionVenta.Text.Trim();
            if (valor.Contains(","))
            {
                valido = false;//2279,2311
            }
            else
            {
                try
                {
                    decimal comision;
                    comision = System.Convert.ToDecimal(txtComisionVenta.Text, mexico);
                    valido = (comision >= 0);//2291,2320
                }
                catch (Exception)
                {
                    valido = false;
                }
            }

            if(!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "COMISION VENTA", "INGRESAR SOLO NUMEROS");
                txtComisionVenta.Focus();
            }

            return valido;
        }
        /// <summary>
        /// Uses the same comma-then-parse scheme as the commission check, but the factor must be
        /// strictly above 0, so "0" fails. No focus change follows the alert.
        /// </summary>
        private bool ValidarF3()
        {
            bool valido = true;
            string valor;

            valor = txtF3.Text.Trim();
            if (valor.Contains(","))
            {
                valido = false;//2279,2311
            }
            else
            {
                try
                {
                    decimal factor;
                    factor = System.Convert.ToDecimal(txtF3.Text, mexico);
                    valido = (factor > 0);//2291,2320
                }
                catch (Exception)
                {
                    valido = false;
                }
            }

            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "FACTOR 3", "FACTOR NO PERMITIDO");
            }

            return valido;
        }
        /// <summary>
        /// Same rules as ValidarF3, applied to txtF4.
        /// </summary>
        private bool ValidarF4()
        {
            bool valido = true;
            string valor;

            valor = txtF4.Text.Trim();
            if (valor.Contains(","))
            {
                valido = false;//2279,2311
            }
            else
            {
                try
                {
                    decimal factor;
                    factor = System.Convert.ToDecimal(txtF4.Text, mexico);
                    valido = (factor > 0);//2291,2320
                }
                catch (Exception)
                {
                    valido = false;
                }
            }

            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "FACTOR 4", "FACTOR NO PERMITIDO");
            }

            return valido;
        }
        /// <summary>
        /// Rejects a comma first, then asks the range helper with bounds 0 and 70. Both failures
        /// share MsgPorcientoEspecial, so the user sees the same text either way.
        /// </summary>
        private bool ValidarPorcientoEspecial()
        {
            bool valido;

            valido = !txtPorcientoEspecial.Text.Trim().Contains(",");
            if (!valido)
            {
                MsgPorcientoEspecial();
                return false;
            }

            valido = ClassAb.DecimalRango(txtPorcientoEspecial.Text, 0, 70);//2369
            if (!valido)
            {
                MsgPorcientoEspecial();
                return false;
            }

            return valido;
        }
        private void MsgPorcientoEspecial()
        {
            ClassAv.Alerta(TipoAlerta.EXclamacion, "PORCIENTO ESPECIAL", "PORCIENTO NO PERMITIDO");
            txtPorcientoEspecial.Focus();
        }
        /// <summary>
        /// Reads every combo through Int32v0 before testing any of them. Each id must be above 0,
        /// and the first one that is not produces its own message and stops the check. The tests
        /// run in the order horario, familia, departamento, marca, the three units, moneda,
        /// recurso, comisión, almacén.
        /// </summary>
        private bool ValidarIdsCampos()
        {
            int idhorario = ClassAb.Int32v0(cbHorario);
            int idCla1 = ClassAb.Int32v0(cbCla1);
            int idCla2 = ClassAb.Int32v0(cbCla2);
            int idMarca = ClassAb.Int32v0(cbMarca);
            int idUmCompra = ClassAb.Int32v0(cbUmCompra);
            int idUmVenta = ClassAb.Int32v0(cbUmVenta);
            int idUmVenta2 = ClassAb.Int32v0(cbUmVenta2);
            int idMoneda = ClassAb.Int32v0(cbMoneda);
            int idTipoRecurso = ClassAb.Int32v0(cbTipoRecurso);
            int idTipoComision = ClassAb.Int32v0(cbTipoComision);
            int idAlmacen = ClassAb.Int32v0(cbAlmacenes);

            //validar
            bool valido = (idhorario > 0);
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "ARTICULOS", "VALIDAR HORARIO");
                return false;
            }

            valido = (idCla1 > 0);
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "ARTICULOS", "VALIDAR FAMILIA");
                return false;
            }

            valido = (idCla2 > 0);
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "ARTICULOS", "VALIDAR DEPARTAMENTO");
                return false;
            }

            valido = (idMarca > 0);
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "ARTICULOS", "VALIDAR MARCA");
                return false;
            }

            valido = (idUmCompra > 0);
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "ARTICULOS", "VALIDAR UM COMPRA");
                return false;
            }

            valido = (idUmVenta > 0);
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "ARTICULOS", "VALIDAR UM VENTA");
                return false;
            }

            valido = (idUmVenta2 > 0);
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "ARTICULOS", "VALIDAR UM VENTA 2");
                return false;
            }

            valido = (idMoneda > 0);
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "ARTICULOS", "VALIDAR MONEDA");
                return false;
            }

            valido = (idTipoRecurso > 0);
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "ARTICULOS", "VALIDAR TIPO RECURSO");
                return false;
            }

            valido = (idTipoComision > 0);
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "ARTICULOS", "VALIDAR TIPO COMISION");
                return false;
            }

            valido = (idAlmacen > 0);
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.EXclamacion, "ARTICULOS", "VALIDAR ALMACEN");
                return false;
            }

            return valido;
        }
        #endregion

        #region Calculo M1
        /// <summary>
        /// Fills the cost boxes without computing a price. Unit cost is the purchase cost divided
        /// by contenido, rounded to 6 places; when ClassALoc.Paquete is set, it is multiplied
        /// instead. For example, a cost of 120 with contenido 12 gives 10.000000, or 1440.000000
        /// with Paquete. Returns false untouched when its silent validator fails.
        /// </summary>
        private bool PreCalcularCostosMC()
        {
            int idMoneda;
            decimal cUnidad;
            decimal contenido;
            decimal tipocambio;
            decimal cCompra;

            bool validar = ValidarPreCalcularCostos();//1560
            if (!validar) return false;

            idMoneda = System.Convert.ToInt32(cbMoneda.SelectedValue);
            // Parsing is reached only after ValidarPreCalcularCostos passes. A contenido of zero
            // would make the division below throw DivideByZeroException unless ValidarContenido
            // has already rejected it.
            contenido = System.Convert.ToDecimal(txtContenido.Text, mexico);
            tipocambio = System.Convert.ToDecimal(txtTipoCambio.Text, mexico);

            //costo en moneda 1
            cCompra = System.Convert.ToDecimal(txtCostoCompra.Text, mexico);
            cUnidad = Math.Round((cCompra / contenido), 6);
            if (ClassALoc.Paquete)
            {
                cUnidad = Math.Round((cCompra * contenido), 6);
            }
            // ToString is given no provider here, so the group and decimal separators follow the
            // current culture rather than mexico.
            txtCostoCompraM1.Text = cCompra.ToString("###,##0.000000");
            lbltCostoUnidad.Text = cUnidad.ToString("###,##0.000000");//actualiza metodo2
            txtCostoUnidadM1.Text = cUnidad.ToString("###,##0.000000");//actualiza metodo2
            // When the article's currency is ClassM2Loc.IdMoneda, the purchase cost is converted
            // with ClassM1Loc.Operacion and the exchange rate, and both M1 boxes are overwritten.
            // lbltCostoUnidad keeps the unconverted unit cost.
            if (idMoneda == ClassM2Loc.IdMoneda)
            {
                cCompra = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, cCompra, tipocambio);
                cUnidad = Math.Round((cCompra / contenido), 6);
                if (ClassALoc.Paquete)
                {
                    cUnidad = Math.Round((cCompra * contenido), 6);
                }
                txtCostoCompraM1.Text = cCompra.ToString("###,##0.000000");//actualiza metodo2
                txtCostoUnidadM1.Text = cUnidad.ToString("###,##0.000000");//actualiza metodo2
            }

            return validar;
        }
        /// <summary>
        /// Computes the price from cost, margin and the tax rows for the selected department and
        /// branch. The calculation is first done with the unconverted cost. When the currency is
        /// ClassM2Loc.IdMoneda, it is repeated with the converted cost, and the second result
        /// overwrites the M1 boxes. txtPrecio is written only on the first pass and only when
        /// setprecio is true.
        /// </summary>
        private void CalcularPrecioMC(bool setprecio)
        {
            int idcla2 = 0;
            int idsucursal = 0;
            int idMoneda = 0;
            DataTable dtImpue;

            decimal cUnidad;//yellows
            decimal contenido;
            decimal tipocambio;
            decimal cCompra;

            bool validar = ValidarContenidoTipoCostoMargen();//1414
            if (!validar) return;

            idcla2 = System.Convert.ToInt32(cbCla2.SelectedValue);
            idsucursal = System.Convert.ToInt32(cbSucursales.SelectedValue);
            idMoneda = System.Convert.ToInt32(cbMoneda.SelectedValue);

            // Tax rows are looked up by department (cbCla2) and branch (cbSucursales), so a change
            // in either combo changes the computed price.
            dtImpue = ClassImpueLoc.LeerCla2Impuestos(idcla2, idsucursal);

            contenido = System.Convert.ToDecimal(txtContenido.Text, mexico);
            tipocambio = System.Convert.ToDecimal(txtTipoCambio.Text, mexico);

            //col4
            cCompra = System.Convert.ToDecimal(txtCostoCompra.Text, mexico);
            cUnidad = Math.Round((cCompra / contenido), 6);
            if (ClassALoc.Paquete)
            {
                cUnidad = Math.Round((cCompra * contenido), 6);
            }
            txtCostoCompraM1.Text = cCompra.ToString("###,##0.000000");
            lbltCostoUnidad.Text = cUnidad.ToString("###,##0.000000");//actualiza metodo2
            txtCostoUnidadM1.Text = cUnidad.ToString("###,##0.000000");//actualiza metodo2

            #region Precio Metodo2
            decimal m2_margen;
            decimal m2_costo;
            decimal m2_a1;
            decimal m2_precio;

            // A margin of 30 becomes the factor 1.30. With a unit cost of 10, m2_a1 is 13.000000,
            // the price before taxes.
            m2_margen = 1 + (System.Convert.ToDecimal(txtMargen.Text, mexico) / 100);
            m2_costo = cUnidad;
            m2_a1 = Math.Round((m2_costo * m2_margen), 6);

            decimal m2_precioIEPS;//yellows
            decimal m2_iva;
            decimal m2_imp;
            m2_iva = 0;
            m2_imp = 0;
            string impuestoDesLoc = string.Empty;
            string ivaDesLoc = string.Empty;
            decimal m2_redondear;
            decimal precioLocal;
            decimal tasaDecloc;

            m2_precioIEPS = 0;
            // The first pass looks only for clave "003" rows to build the IEPS-inclusive base,
            // m2_a1 × (1 + tasa/100). If several such rows exist, the last one wins. With m2_a1 13
            // and a rate of 8, the base is 14.04.
            foreach (DataRow impue in dtImpue.Rows)//yellows
            {
                string clave = impue["imp_clavesat"].ToString();
                decimal tasa = System.Convert.ToDecimal(impue["imp_tasa"]);
                if (clave == "003")
                {
                    decimal tasaupunitaria = 1 + tasa / 100;
                    m2_precioIEPS = Math.Round(m2_a1 * tasaupunitaria, 6);
                }
            }
            //recorrer recorrer impuestos
            foreach (DataRow impue in dtImpue.Rows)
            {
                string clave = impue["imp_clavesat"].ToString();
                decimal tasa = System.Convert.ToDecimal(impue["imp_tasa"]);
                string tasaon = tasa.ToString("##0.######") + "%";
                decimal tasaDec = tasa / 100;

                // Rows with clave 001 or 002 add tax on the IEPS-inclusive base when one was
                // found, otherwise on m2_a1; each addition is rounded to 2 places. Rows with 003
                // add m2_a1 × rate, also rounded to 2 places. Any other clave is ignored. The
                // description strings keep only the last matching row's rate, paired with the
                // running total.
                switch (clave)
                {
                    case "001":
                    case "002"://IVA
                        tasaDecloc = m2_a1;
                        if (m2_precioIEPS > 0)
                        {
                            tasaDecloc = m2_precioIEPS;
                        }
                        // Math.Round with no mode rounds midpoints to even, so an exact 0.125
                        // becomes 0.12. With a base of 14.04 and a rate of 16, the product 2.2464
                        // rounds to 2.25.
                        m2_iva += Math.Round((tasaDecloc * tasaDec), 2);
                        ivaDesLoc = tasaon + " | " + m2_iva.ToString("###,##0.00");//solo si es iva descripcion
                        break;
                    case "003":
                        m2_imp += Math.Round((m2_a1 * tasaDec), 2);//suma ieps
                        impuestoDesLoc = tasaon + " | " + m2_imp.ToString("###,##0.00");
                        break;
                }
            }
            m2_redondear = Math.Round(m2_a1, 2);
            // Continuing the example: 13.00 + 2.25 IVA + 1.04 IEPS gives a price of 16.29. The
            // pre-tax part is rounded to cents before the two tax totals are added.
            precioLocal = m2_redondear + m2_iva + m2_imp;
            m2_precio = precioLocal;

            txtIvas.Text = ivaDesLoc;
            txtImpuestos.Text = impuestoDesLoc;
            txtPrecioSinIva.Text = m2_a1.ToString("###,##0.000000");
            txtPrecioM1.Text = m2_precio.ToString("###,##0.00");
            if (setprecio)
            {
                txtPrecio.Text = m2_precio.ToString("###,##0.00");
            }
            #endregion

            // Repeats the cost and price steps with the converted cost. Every tax total and
            // description is reset first, so nothing accumulates from the first pass. txtPrecio is
            // not touched here, so it keeps the unconverted price.
            if (idMoneda == ClassM2Loc.IdMoneda)
            {
                cCompra = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, cCompra, tipocambio);
                cUnidad = Math.Round((cCompra / contenido), 6);
                if (ClassALoc.Paquete)
                {
                    cUnidad = Math.Round((cCompra * contenido), 6);
                }
                txtCostoCompraM1.Text = cCompra.ToString("###,##0.000000");//actualiza metodo2
                txtCostoUnidadM1.Text = cUnidad.ToString("###,##0.000000");//actualiza metodo2

                #region Precio Metodo2
                m2_margen = 1 + (System.Convert.ToDecimal(txtMargen.Text, mexico) / 100);
                m2_costo = cUnidad;//globales
                m2_a1 = Math.Round((m2_costo * m2_margen), 6);//globales

                m2_precioIEPS = 0;
                m2_iva = 0;
                m2_imp = 0;
                impuestoDesLoc = string.Empty;
                ivaDesLoc = string.Empty;

                foreach (DataRow impue in dtImpue.Rows)
                {
                    string clave = impue["imp_clavesat"].ToString();
                    decimal tasa = System.Convert.ToDecimal(impue["imp_tasa"]);
                    if (clave == "003")
                    {
                        decimal tasaupunitaria = 1 + tasa / 100;
                        m2_precioIEPS = Math.Round(m2_a1 * tasaupunitaria, 6);
                    }
                }
                //recorrer recorrer impuestos
                foreach (DataRow impue in dtImpue.Rows)
                {
                    string clave = impue["imp_clavesat"].ToString();
                    decimal tasa = System.Convert.ToDecimal(impue["imp_tasa"]);
                    string tasaon = tasa.ToString("##0.######") + "%";
                    decimal tasaDec = tasa / 100;

                    switch (clave)
                    {
                        case "001":
                        case "002"://IVA
                            tasaDecloc = m2_a1;
                            if (m2_precioIEPS > 0)
                            {
                                tasaDecloc = m2_precioIEPS;
                            }
                            m2_iva += Math.Round((tasaDecloc * tasaDec), 2);
                            ivaDesLoc = tasaon + " | " + m2_iva.ToString("###,##0.00");//solo si es iva descripcion
                            break;
                        case "003":
                            m2_imp += Math.Round((m2_a1 * tasaDec), 2);//suma ieps
                            impuestoDesLoc = tasaon + " | " + m2_imp.ToString("###,##0.00");
                            break;
                    }
                }
                m2_redondear = Math.Round(m2_a1, 2);
                precioLocal = m2_redondear + m2_iva + m2_imp;
                m2_precio = precioLocal;

                txtIvas.Text = ivaDesLoc;
                txtImpuestos.Text = impuestoDesLoc;
                txtPrecioSinIva.Text = m2_a1.ToString("###,##0.000000");
                txtPrecioM1.Text = m2_precio.ToString("###,##0.00");
                #endregion
            }
        }
        /// <summary>
        /// Works backward from the entered price to the margin, removing the tax factors that
        /// GetTrasladoTasa derives from the same department and branch tax rows. Its silent
        /// validator requires contenido, the rate, both costs and both prices. The method returns
        /// without changing anything when that validator fails.
        /// </summary>
        private void CalcularMargenMC()
        {
            int idcla2 = 0;
            int idsucursal;
            int idMoneda = 0;
            DataTable dtImpue;

            decimal cUnidad;//yellows
            decimal contenido;
            decimal tipocambio;
            decimal cCompra;

            bool validar = ValidarContenidoTipoCostoPrecio();//1228
            if (!validar) return;

            idcla2 = System.Convert.ToInt32(cbCla2.SelectedValue);
            idsucursal = System.Convert.ToInt32(cbSucursales.SelectedValue);
            idMoneda = System.Convert.ToInt32(cbMoneda.SelectedValue);

            dtImpue = ClassImpueLoc.LeerCla2Impuestos(idcla2, idsucursal);

            #region Margen
            decimal tasaVar;
            decimal tasaIntroducida;
            tasaVar = 0;
            tasaIntroducida = 0;
            // The variables are set to 0 first because ref arguments must be definitely assigned;
            // the helper's values replace them. Below, the price is divided by tasaIntroducida,
            // and again by tasaVar only when tasaVar exceeds 1.
            ClassAb.GetTrasladoTasa(dtImpue, ref tasaIntroducida, ref tasaVar);
            #endregion

            contenido = System.Convert.ToDecimal(txtContenido.Text, mexico);
            tipocambio = System.Convert.ToDecimal(txtTipoCambio.Text, mexico);

            //col4
            cCompra = System.Convert.ToDecimal(txtCostoCompra.Text, mexico);
            cUnidad = Math.Round((cCompra / contenido), 6);
            if (ClassALoc.Paquete)
            {
                cUnidad = Math.Round((cCompra * contenido), 6);
            }
            lbltCostoUnidad.Text = cUnidad.ToString("###,##0.000000");//actualiza metodo2

            // The converted figure goes only to txtCostoUnidadM1. The margin below divides by
            // cUnidad, the unit cost before conversion.
            decimal m2_a1 = cUnidad;
            if (idMoneda == ClassM2Loc.IdMoneda)
            {
                m2_a1 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, cUnidad, tipocambio);
            }
            txtCostoUnidadM1.Text = m2_a1.ToString("###,##0.000000");//actualiza metodo2

            #region Margen No Impuestos
            decimal m2PrecioSim;
            decimal m2Precio;
            decimal m2margen;
            decimal m2margenF;

            //col8
            m2Precio = System.Convert.ToDecimal(txtPrecio.Text, mexico);
            decimal m2costo = cUnidad;

            m2PrecioSim = 0;
            m2margen = 0;
            // For example, a price of 116 with tasaIntroducida 1.16 and tasaVar not above 1 leaves
            // 100; 100 / cost 80 = 1.25, giving a margin of 25.000000. Truncation, not rounding,
            // keeps 6 places, so the value is cut rather than rounded.
            if (tasaVar > 1)//METODO 2, SINO SINO !!
            {
                m2PrecioSim = m2Precio / tasaIntroducida;
                m2margenF = m2PrecioSim / tasaVar;
                m2margen = m2margenF / m2costo;
                m2margen = ClassAb.DecTruncate(((m2margen - 1) * 100), 6);
            }
            else
            {
                m2PrecioSim = m2Precio / tasaIntroducida;
                m2margen = m2PrecioSim / m2costo;
                m2margen = ClassAb.DecTruncate(((m2margen - 1) * 100), 6);
            }
            txtMargen.Text = m2margen.ToString("###,##0.000000");

            //PrecioSin
            decimal m2PrecioM1 = System.Convert.ToDecimal(txtPrecioM1.Text, mexico);

            decimal m2PrecioSimM1 = 0;
            decimal m2PrecioSinM1 = 0;

            if (tasaVar > 1)//METODO 2, SINO SINO !!
            {
                m2PrecioSimM1 = m2PrecioM1 / tasaIntroducida;
                m2PrecioSinM1 = m2PrecioSimM1 / tasaVar;
            }
            else
            {
                m2PrecioSimM1 = m2PrecioM1 / tasaIntroducida;
                m2PrecioSinM1 = m2PrecioSimM1;
            }
            txtPrecioSinIva.Text = m2PrecioSinM1.ToString("###,##0.000000");
            #endregion
        }
        #endregion
    }
}
