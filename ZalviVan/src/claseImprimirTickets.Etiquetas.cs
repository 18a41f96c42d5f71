/*
 * Sends receipts, kitchen orders and labels to the branch's configured printers. Most public
 * methods first load the branch printer configuration into the shared fields ClassO and
 * ClassImpreLoc or ClassEtiBix. They then pick a route by the configured driver number: formatter
 * classes for vouchers, warehouse exits and quotes; raw text through MandarImprimirGeneric and
 * CortarTicket for orders and accounts; or a PrintDocument for the account receipt. Every label
 * method follows one BXLLApi sequence: connect, check status, clear the buffer, apply settings and
 * paper, draw text or a barcode at millimetre positions scaled to dots, print, then disconnect.
 * Each call overwrites the shared fields, so calls on one instance should not overlap.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZalviVan
{
    public partial class claseImprimirTickets
    {

        #region PelbeLix.Model.ITickets

        /// <summary>
        /// Prints an employee voucher on the first ticket printer. The printer settings come from
        /// ClassO's branch, while the IdSucursal argument is only forwarded to the formatter.
        /// Driver 1, 3 or 5 uses the 80 mm formatter and driver 2, 4 or 6 uses the 58 mm one. Any
        /// other driver value prints nothing. The number of copies comes from the printer
        /// configuration, not from the caller.
        /// </summary>
        public void ImprimirTicketValeaEmpleado(int IdSucursal, int IdTerminal, int IdVale, bool Nube)
        {

            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            // With ImprimirT1 off, the voucher is skipped silently and nothing tells the caller.
            if (!ClassImpreLoc.ImprimirT1)
            {
                return;
            }

            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                case 3:
                case 5:
                    Class80mm.ImprimirValeEmpleadoVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal,
                        IdTerminal, IdVale, ClassImpreLoc.CopiasCorValeEmpleInt, Nube);
                    break;
                case 2:
                case 4:
                case 6:
                    Class58mm.ImprimirValeEmpleadoVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal,
                        IdTerminal, IdVale, ClassImpreLoc.CopiasCorValeEmpleInt, Nube);
                    break;
                default:
                    break;

            }

        }

        #endregion

        #region PelbeLix.Model.Etiquetas

        /// <summary>
        /// Prints one label for each detail position whose article is flagged for labels. The
        /// client text comes from the first receipt row, so dtRecibo needs at least one row or the
        /// row index throws. Each position goes through the overload below, which opens and closes
        /// its own printer connection. A position that fails to connect is therefore skipped, and
        /// the remaining positions are still tried.
        /// </summary>
        public void ImprimirTicketEtiquetas(DataTable dtRecibo, DataTable dtDet)
        {
            ClassO = new claseMireDor(1);
            ClassEtiBix = new claseEtiquetasBixolon(ClassO.IdSucursal);

            var cliente = dtRecibo.Rows[0]["tic_clienteetiqueta"].ToString();
            // Every position returned here has a subposition-1 row in dtDet, which the overload
            // relies on when it selects the article name.
            var posiciones = ListaPosiciones(dtDet);
            foreach (var posicion in posiciones)
            {
                ImprimirTicketEtiquetas(cliente, posicion, dtDet, ClassEtiBix);
            }

        }

        /// <summary>
        /// Draws one label for one position: an optional client line, then the article name from
        /// the subposition-1 row, then each later subposition as an info line, with an optional
        /// wrap into a second column. Layout values from ClassEtiBix are in millimetres. totalH and
        /// totalV stay in millimetres and are multiplied by dpi only when they are passed to
        /// PrintTrueFont. The ClassEtiBix parameter hides the field of the same name, so this
        /// method uses whatever configuration the caller passes in.
        /// </summary>
        public void ImprimirTicketEtiquetas(string cliente, int posicion, DataTable dtDet, claseEtiquetasBixolon ClassEtiBix)
        {
            // Every exit after a successful connect should disconnect, including the CheckStatus
            // early return below.
            if (!ConnectPrinter(ClassEtiBix.Interface))
            {
                return;
            }
            if (BXLLApi.CheckStatus() != 0)
            {
                BXLLApi.DisconnectPrinter();
                return;
            }

            // Turns the printer's dots per inch into whole dots per millimetre, using 25.4 mm per
            // inch. For example, 203 gives 7.99, which rounds to 8, and 300 gives 11.81, which
            // rounds to 12. Every millimetre setting below is multiplied by this value.
            int dpi = (int)Math.Round(BXLLApi.GetPrinterDPI() / 25.4f);
            int Etiqueta_Base = Convert.ToInt32(ClassEtiBix.EtiquetaBase * dpi);
            int Etiqueta_Alto = Convert.ToInt32(ClassEtiBix.EtiquetaAlto * dpi);
            int margen_H = Convert.ToInt32(ClassEtiBix.MargenHorizontal * dpi);
            int margen_V = Convert.ToInt32(ClassEtiBix.MargenVertical * dpi);
            int Velocidad = ClassEtiBix.Velocidad;
            int Densidad = ClassEtiBix.Densidad;
            int Orientacion = ClassEtiBix.Orientacion;
            int SensorTipo = ClassEtiBix.SensorTipo;
            int SensorTamano = ClassEtiBix.SensorTamano * dpi;
            int CortarCada = ClassEtiBix.CortarCada;
            int CaracterSet = ClassEtiBix.CaracterSet;
            int Pagina = ClassEtiBix.Pagina;

            // Empties the printer buffer before any settings or drawing, so each label is built
            // from scratch.
            BXLLApi.ClearBuffer();

            bool auto = false;

            // ModoOperacion 1 sets the auto flag passed to SetConfigOfPrinter, and 2 sends a raw
            // command string instead. Any other value does neither.
            switch (ClassEtiBix.ModoOperacion)
            {
                case 1:
                    auto = true;
                    break;
                case 2:
                    BXLLApi.PrintDirect("RWDy", true);
                    break;
                default:
                    break;
            }

            // Speed, density, orientation and character set are sent before SetPaper and before
            // any drawing call, so the elements drawn below use them.
            BXLLApi.SetConfigOfPrinter(Velocidad, Densidad, Orientacion, auto, CortarCada, true);
            BXLLApi.SetCharacterset(CaracterSet, Pagina);

            // Margins, label width and height, and sensor size are all in dots here. The 0
            // argument is passed unchanged.
            BXLLApi.SetPaper(margen_H, margen_V, Etiqueta_Base, Etiqueta_Alto, SensorTipo, 0, SensorTamano);

            // TipoImpresion 0 and 1 each send a different raw command string, and any other value
            // sends none.
            switch (ClassEtiBix.TipoImpresion)
            {
                case 0:
                    BXLLApi.PrintDirect("STd", true);
                    break;
                case 1:
                    BXLLApi.PrintDirect("STt", true);
                    break;
                default:
                    break;
            }

            // Drawing starts at the configured margins, which are kept in millimetres. For
            // example, a 3 mm top margin at 8 dots per millimetre puts the first line at dot 24.
            int totalH = Convert.ToInt32(ClassEtiBix.MargenHorizontal);
            int totalV = Convert.ToInt32(ClassEtiBix.MargenVertical);

            // When the client line is off, the article name moves up to the top margin.
            if (ClassEtiBix.ImprimirCliente)
            {
                BXLLApi.PrintTrueFont(totalH * dpi, totalV * dpi, ClassEtiBix.ClienteLetra, ClassEtiBix.ClienteTamano,
                    ClassEtiBix.Rotacion, ClassEtiBix.ClienteItalica, ClassEtiBix.ClienteBold,
                    ClassEtiBix.ClienteSubrayada,
                    cliente, false);

                // ClienteEspacio is added in millimetres, so it is the gap from this line's top to
                // the next line's top.
                totalV += ClassEtiBix.ClienteEspacio;
            }

            // Saves the vertical position of the article name. The second column restarts here, so
            // it lines up with the name rather than with the client line.
            int TotalVRegreso = totalV;

            //DETALLE
            var articulo = dtDet.Select("det_posicion = " + posicion.ToString() + " AND det_subposicion = 1")[0]["det_descripcion"].ToString();
            // The article name is the description of the row with this position and subposition 1.
            // The [0] index throws if no such row exists, which cannot happen for positions
            // supplied by ListaPosiciones.
            BXLLApi.PrintTrueFont(totalH * dpi, totalV * dpi, ClassEtiBix.ArticuloLetra, ClassEtiBix.ArticuloTamano,
                    ClassEtiBix.Rotacion, ClassEtiBix.ArticuloItalica, ClassEtiBix.ArticuloBold,
                    ClassEtiBix.ArticuloSubrayada,
                    articulo, false);
            totalV += ClassEtiBix.ArticuloEspacio;

            // ContaColumna counts the lines already in the first column, starting at 1 for the
            // article name. With ColumnaRenglones = 4, the counter reaches 4 after the third info
            // line. The fourth info line then opens the second column beside the name, so the
            // first column holds four lines.
            int ContaColumna = 1;
            // The info lines print in the order Select returns them, because no sort expression is
            // given.
            DataRow[] drs = dtDet.Select("det_posicion = " + posicion.ToString() + " AND det_subposicion > 1");
            if (drs.Length > 0)
            {
                foreach (DataRow dr in drs)
                {
                    var informacion = dr["det_descripcion"].ToString();
                    BXLLApi.PrintTrueFont(totalH * dpi, totalV * dpi, ClassEtiBix.InfoLetra, ClassEtiBix.InfoTamano,
                            ClassEtiBix.Rotacion, ClassEtiBix.InfoItalica, ClassEtiBix.InfoBold,
                            ClassEtiBix.InfoSubrayada,
                            informacion, false);
                    totalV += ClassEtiBix.InfoEspacio;
                    ContaColumna++;

                    // The test checks equality, so the switch happens at most once and later lines
                    // keep going down the second column. A ColumnaRenglones of 1 or less never
                    // matches, because the counter is already 2 after the first info line.
                    if (ClassEtiBix.ColumnaDos && ContaColumna == ClassEtiBix.ColumnaRenglones)
                    {
                        // ColumnaMargen replaces the horizontal position instead of being added to
                        // it, and it is in millimetres like the margins.
                        totalH = ClassEtiBix.ColumnaMargen;
                        totalV = TotalVRegreso;
                    }
                }
            }
            
            

            // Prints the buffered label, using the copy count from the configuration.
            BXLLApi.Prints(1, ClassEtiBix.Copias);
            BXLLApi.DisconnectPrinter();

            
        }

        /// <summary>
        /// Returns the positions to label, in the order they appear in the default view.
        /// ToTable(true, ...) keeps one row per distinct article, position and subposition, so
        /// repeated detail rows do not add a position twice. Only subposition-1 rows are checked,
        /// and each check loads the article into ClassArtsLoc, replacing the previous one. Two
        /// different articles at the same position with subposition 1 would both be checked and
        /// could add that position twice.
        /// </summary>
        private List<int> ListaPosiciones(DataTable dtDet)
        {
            var posiciones = new List<int>();
            var detalle = dtDet.DefaultView.ToTable(true, new string[] {
                "det_idarticulo",
                "det_posicion",
                "det_subposicion"
            });
            foreach (DataRow dr in detalle.Rows)
            {
                var idarticulo = Convert.ToInt32(dr["det_idarticulo"]);
                var posicion = Convert.ToInt32(dr["det_posicion"]);
                var subposicion = Convert.ToInt32(dr["det_subposicion"]);
                if (subposicion == 1)
                {
                    ClassArtsLoc = new claseArticulosaLocal(idarticulo, "etiquetas");
                    if (ClassArtsLoc.Etiquetas)
                    {
                        posiciones.Add(posicion);
                    }
                }
            }
            return posiciones;
            
        }

        /// <summary>
        /// Returns each article id flagged for labels once, in first-seen order. Articles without
        /// the flag are never added to distintos, so each repeat of such an article triggers
        /// another lookup.
        /// </summary>
        private List<int> ListaArtsDiferentes(List<int> articulos)
        {
            var distintos = new List<int>();
            foreach (var art in articulos)
            {
                if (!distintos.Contains(art))
                {
                    ClassArtsLoc = new claseArticulosaLocal(art, "etiquetas");
                    if (ClassArtsLoc.Etiquetas)
                    {
                        distintos.Add(art);
                    }

                }
            }

            return distintos;
        }

        /// <summary>
        /// Opens the printer connection for the configured interface type. The serial values
        /// (115200 baud, 8 data bits, parity 0, stop bit 0, empty path) are passed whatever the
        /// type. A non-zero result means failure: this method disconnects before returning false,
        /// so callers only need to return.
        /// </summary>
        private bool ConnectPrinter(int type)
        {
            string path = "";
            int baudrate = 115200;
            int databit = 8;
            int parity = 0;
            int stopbit = 0;

            if (BXLLApi.ConnectPrinterEx(type, path, baudrate, databit, parity, stopbit) != 0)
            {
                BXLLApi.DisconnectPrinter();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Prints a test label with fixed placeholder texts, using the same setup as a real label,
        /// to check fonts, spacing and the second column. Unlike the real label, the second column
        /// here holds exactly one info line. That line is drawn whenever ColumnaDos is on, and
        /// ColumnaRenglones is ignored.
        /// </summary>
        public void ProbarEtiquetaBixolonArticulos()
        {
            ClassO = new claseMireDor(1);
            ClassEtiBix = new claseEtiquetasBixolon(ClassO.IdSucursal);
            if (!ConnectPrinter(ClassEtiBix.Interface))
            {
                return;
            }
            if (BXLLApi.CheckStatus() != 0)
            {
                BXLLApi.DisconnectPrinter();
                return;
            }

            // Dots per millimetre, rounded as in the real label, so the test matches what real
            // labels produce.
            int dpi = (int)Math.Round(BXLLApi.GetPrinterDPI() / 25.4f);
            int Etiqueta_Base = Convert.ToInt32(ClassEtiBix.EtiquetaBase * dpi);
            int Etiqueta_Alto = Convert.ToInt32(ClassEtiBix.EtiquetaAlto * dpi);
            int margen_H = Convert.ToInt32(ClassEtiBix.MargenHorizontal * dpi);
            int margen_V = Convert.ToInt32(ClassEtiBix.MargenVertical * dpi);
            int Velocidad = ClassEtiBix.Velocidad;
            int Densidad = ClassEtiBix.Densidad;
            int Orientacion = ClassEtiBix.Orientacion;
            int SensorTipo = ClassEtiBix.SensorTipo;
            int SensorTamano = ClassEtiBix.SensorTamano * dpi;
            int CortarCada = ClassEtiBix.CortarCada;
            int CaracterSet = ClassEtiBix.CaracterSet;
            int Pagina = ClassEtiBix.Pagina;

            BXLLApi.ClearBuffer();

            bool auto = false;

            switch (ClassEtiBix.ModoOperacion)
            {
                case 1:
                    auto = true;
                    break;
                case 2:
                    BXLLApi.PrintDirect("RWDy", true);
                    break;
                default:
                    break;
            }

            BXLLApi.SetConfigOfPrinter(Velocidad, Densidad, Orientacion, auto, CortarCada, true);
            BXLLApi.SetCharacterset(CaracterSet, Pagina);

            BXLLApi.SetPaper(margen_H, margen_V, Etiqueta_Base, Etiqueta_Alto, SensorTipo, 0, SensorTamano);

            switch (ClassEtiBix.TipoImpresion)
            {
                case 0:
                    BXLLApi.PrintDirect("STd", true);
                    break;
                case 1:
                    BXLLApi.PrintDirect("STt", true);
                    break;
                default:
                    break;
            }

            // The margins stay in millimetres until each PrintTrueFont call scales them.
            int totalH = Convert.ToInt32(ClassEtiBix.MargenHorizontal);
            int totalV = Convert.ToInt32(ClassEtiBix.MargenVertical);

            if (ClassEtiBix.ImprimirCliente)
            {
                BXLLApi.PrintTrueFont(totalH * dpi, totalV * dpi, ClassEtiBix.ClienteLetra, ClassEtiBix.ClienteTamano,
                    ClassEtiBix.Rotacion, ClassEtiBix.ClienteItalica, ClassEtiBix.ClienteBold,
                    ClassEtiBix.ClienteSubrayada,
                    "CLIENTE", false);

                totalV += ClassEtiBix.ClienteEspacio;
            }

            // The vertical position of the article placeholder, where the second-column sample
            // starts.
            int TotalVRegreso = totalV;

            BXLLApi.PrintTrueFont(totalH * dpi, totalV * dpi, ClassEtiBix.ArticuloLetra, ClassEtiBix.ArticuloTamano, 
                ClassEtiBix.Rotacion, ClassEtiBix.ArticuloItalica, ClassEtiBix.ArticuloBold,
                ClassEtiBix.ArticuloSubrayada,
                "ARTICULO", false);

            totalV += ClassEtiBix.ArticuloEspacio;

            // The second-column sample starts beside the article placeholder at ColumnaMargen, so
            // the gap between the columns can be checked on paper.
            if (ClassEtiBix.ColumnaDos)
            {
                totalH = ClassEtiBix.ColumnaMargen;
                totalV = TotalVRegreso;

                BXLLApi.PrintTrueFont(totalH * dpi, totalV * dpi, ClassEtiBix.InfoLetra, ClassEtiBix.InfoTamano,
                    ClassEtiBix.Rotacion, ClassEtiBix.InfoItalica, ClassEtiBix.InfoBold,
                    ClassEtiBix.InfoSubrayada,
                    "ARTICULO 2", false);
            }

            // Prints the configured number of copies, then releases the printer.
            BXLLApi.Prints(1, ClassEtiBix.Copias);
            BXLLApi.DisconnectPrinter();
        }

        /// <summary>
        /// Prints a test barcode label: a sample barcode, optionally its text, and a fixed price
        /// string, each at its own configured horizontal margin. The barcode's horizontal start
        /// comes from CbMargen rather than from MargenHorizontal.
        /// </summary>
        public void ProbarEtiquetaBixolonCodigoBarras()
        {
            ClassO = new claseMireDor(1);
            ClassEtiBix = new claseEtiquetasBixolon(ClassO.IdSucursal);
            if (!ConnectPrinter(ClassEtiBix.Interface))
            {
                return;
            }
            if (BXLLApi.CheckStatus() != 0)
            {
                BXLLApi.DisconnectPrinter();
                return;
            }

            // The raw dots-per-inch value is kept because the barcode scale below depends on it,
            // not on dots per millimetre.
            int dpis = BXLLApi.GetPrinterDPI();
            int dpi = (int)Math.Round(dpis / 25.4f);
            int Etiqueta_Base = Convert.ToInt32(ClassEtiBix.EtiquetaBase * dpi);
            int Etiqueta_Alto = Convert.ToInt32(ClassEtiBix.EtiquetaAlto * dpi);
            int margen_H = Convert.ToInt32(ClassEtiBix.MargenHorizontal * dpi);
            int margen_V = Convert.ToInt32(ClassEtiBix.MargenVertical * dpi);
            int Velocidad = ClassEtiBix.Velocidad;
            int Densidad = ClassEtiBix.Densidad;
            int Orientacion = ClassEtiBix.Orientacion;
            int SensorTipo = ClassEtiBix.SensorTipo;
            int SensorTamano = ClassEtiBix.SensorTamano * dpi;
            int CortarCada = ClassEtiBix.CortarCada;
            int CaracterSet = ClassEtiBix.CaracterSet;
            int Pagina = ClassEtiBix.Pagina;

            // Barcode widths and height are tripled on printers of 600 dpi or more and left
            // unchanged otherwise. For example, CbAncho 2 becomes 6 at 600 dpi and stays 2 at 300
            // dpi. These sizes are never multiplied by dots per millimetre.
            int density = dpis >= 600 ? 3 : 1;

            BXLLApi.ClearBuffer();

            bool auto = false;

            switch (ClassEtiBix.ModoOperacion)
            {
                case 1:
                    auto = true;
                    break;
                case 2:
                    BXLLApi.PrintDirect("RWDy", true);
                    break;
                default:
                    break;
            }

            BXLLApi.SetConfigOfPrinter(Velocidad, Densidad, Orientacion, auto, CortarCada, true);
            BXLLApi.SetCharacterset(CaracterSet, Pagina);

            BXLLApi.SetPaper(margen_H, margen_V, Etiqueta_Base, Etiqueta_Alto, SensorTipo, 0, SensorTamano);

            switch (ClassEtiBix.TipoImpresion)
            {
                case 0:
                    BXLLApi.PrintDirect("STd", true);
                    break;
                case 1:
                    BXLLApi.PrintDirect("STt", true);
                    break;
                default:
                    break;
            }

            int totalH = Convert.ToInt32(ClassEtiBix.CbMargen);
            int totalV = Convert.ToInt32(ClassEtiBix.MargenVertical);

            var cb_ancho = ClassEtiBix.CbAncho;
            var cb_base = ClassEtiBix.CbBase;
            var cb_altura = ClassEtiBix.CbAltura;

            // Barcode type 7 gets a digits-only sample, and any other type gets a sample with
            // letters and a dot.
            string cbvalue = ClassEtiBix.Cb == 7 ? "123456" : "AG.123456";

            // The position is in dots from millimetres, while the barcode sizes carry only the
            // density factor. The two 0 arguments are passed unchanged.
            BXLLApi.Print1DBarcode(totalH * dpi, totalV * dpi, ClassEtiBix.Cb, cb_ancho * density,
                    cb_base * density, cb_altura * density, 0, 0, cbvalue);

            // CbEspacio is in millimetres and moves the next line below the barcode.
            totalV += ClassEtiBix.CbEspacio;

            if (ClassEtiBix.ImprimirCodigo)
            {
                // The code text uses its own CodigoMargen as its horizontal position. totalH from
                // CbMargen is not used for it.
                BXLLApi.PrintTrueFont(Convert.ToInt32(ClassEtiBix.CodigoMargen) * dpi, totalV * dpi, ClassEtiBix.CodigoLetra, ClassEtiBix.CodigoTamano,
                    ClassEtiBix.Rotacion, ClassEtiBix.CodigoItalica, ClassEtiBix.CodigoBold,
                    ClassEtiBix.CodigoSubrayada,
                    cbvalue, false);
                totalV += ClassEtiBix.CodigoEspacio;
            }

            


            // The price line is always printed, whatever ImprimirCodigo says, at the vertical
            // position reached so far.
            BXLLApi.PrintTrueFont(Convert.ToInt32(ClassEtiBix.PrecioMargen) * dpi, totalV * dpi, ClassEtiBix.PrecioLetra, ClassEtiBix.PrecioTamano,
                    ClassEtiBix.Rotacion, ClassEtiBix.PrecioItalica, ClassEtiBix.PrecioBold,
                    ClassEtiBix.PrecioSubrayada,
                    "$ 1,000.00", false);


            BXLLApi.Prints(1, ClassEtiBix.Copias);
            BXLLApi.DisconnectPrinter();
        }

        /// <summary>
        /// Prints a product label from caller values: a barcode of codigo, optionally its text, the
        /// article name, and the price. The copy count comes from the copias argument rather than
        /// from the configuration. Printer setup is the same as in the test barcode label.
        /// </summary>
        public void ImprimirEtiquetaBixolonArticulos(string articulo, string codigo, string precio, int copias)
        {

            ClassO = new claseMireDor(1);
            ClassEtiBix = new claseEtiquetasBixolon(ClassO.IdSucursal);
            if (!ConnectPrinter(ClassEtiBix.Interface))
            {
                return;
            }
            if (BXLLApi.CheckStatus() != 0)
            {
                BXLLApi.DisconnectPrinter();
                return;
            }

            int dpis = BXLLApi.GetPrinterDPI();
            int dpi = (int)Math.Round(dpis / 25.4f);
            int Etiqueta_Base = Convert.ToInt32(ClassEtiBix.EtiquetaBase * dpi);
            int Etiqueta_Alto = Convert.ToInt32(ClassEtiBix.EtiquetaAlto * dpi);
            int margen_H = Convert.ToInt32(ClassEtiBix.MargenHorizontal * dpi);
            int margen_V = Convert.ToInt32(ClassEtiBix.MargenVertical * dpi);
            int Velocidad = ClassEtiBix.Velocidad;
            int Densidad = ClassEtiBix.Densidad;
            int Orientacion = ClassEtiBix.Orientacion;
            int SensorTipo = ClassEtiBix.SensorTipo;
            int SensorTamano = ClassEtiBix.SensorTamano * dpi;
            int CortarCada = ClassEtiBix.CortarCada;
            int CaracterSet = ClassEtiBix.CaracterSet;
            int Pagina = ClassEtiBix.Pagina;

            int density = dpis >= 600 ? 3 : 1;

            BXLLApi.ClearBuffer();

            bool auto = false;

            switch (ClassEtiBix.ModoOperacion)
            {
                case 1:
                    auto = true;
                    break;
                case 2:
                    BXLLApi.PrintDirect("RWDy", true);
                    break;
                default:
                    break;
            }

            BXLLApi.SetConfigOfPrinter(Velocidad, Densidad, Orientacion, auto, CortarCada, true);
            BXLLApi.SetCharacterset(CaracterSet, Pagina);

            BXLLApi.SetPaper(margen_H, margen_V, Etiqueta_Base, Etiqueta_Alto, SensorTipo, 0, SensorTamano);

            switch (ClassEtiBix.TipoImpresion)
            {
                case 0:
                    BXLLApi.PrintDirect("STd", true);
                    break;
                case 1:
                    BXLLApi.PrintDirect("STt", true);
                    break;
                default:
                    break;
            }

            int totalH = Convert.ToInt32(ClassEtiBix.CbMargen);
            int totalV = Convert.ToInt32(ClassEtiBix.MargenVertical);

            var cb_ancho = ClassEtiBix.CbAncho;
            var cb_base = ClassEtiBix.CbBase;
            var cb_altura = ClassEtiBix.CbAltura;

            // codigo is passed to the printer as given. This method does not check that it suits
            // barcode type Cb.
            BXLLApi.Print1DBarcode(totalH * dpi, totalV * dpi, ClassEtiBix.Cb, cb_ancho * density,
                    cb_base * density, cb_altura * density, 0, 0, codigo);

            totalV += ClassEtiBix.CbEspacio;

            if (ClassEtiBix.ImprimirCodigo)
            {
                BXLLApi.PrintTrueFont(Convert.ToInt32(ClassEtiBix.CodigoMargen) * dpi, totalV * dpi, ClassEtiBix.CodigoLetra, ClassEtiBix.CodigoTamano,
                    ClassEtiBix.Rotacion, ClassEtiBix.CodigoItalica, ClassEtiBix.CodigoBold,
                    ClassEtiBix.CodigoSubrayada,
                    codigo, false);
                totalV += ClassEtiBix.CodigoEspacio;
            }

            // The article name starts a fixed 2 mm from the left (2 * dpi) instead of at a
            // configured margin.
            BXLLApi.PrintTrueFont(2 * dpi, totalV * dpi, ClassEtiBix.ArticuloLetra, ClassEtiBix.ArticuloTamano,
                    ClassEtiBix.Rotacion, ClassEtiBix.ArticuloItalica, ClassEtiBix.ArticuloBold,
                    ClassEtiBix.ArticuloSubrayada,
                    articulo, false);
            totalV += ClassEtiBix.ArticuloEspacio;

            BXLLApi.PrintTrueFont(Convert.ToInt32(ClassEtiBix.PrecioMargen) * dpi, totalV * dpi, ClassEtiBix.PrecioLetra, ClassEtiBix.PrecioTamano,
                    ClassEtiBix.Rotacion, ClassEtiBix.PrecioItalica, ClassEtiBix.PrecioBold,
                    ClassEtiBix.PrecioSubrayada,
                    precio, false);

            // Uses the caller's copias. ClassEtiBix.Copias is not used here.
            BXLLApi.Prints(1, copias);
            BXLLApi.DisconnectPrinter();
        }

        /// <summary>
        /// Same as ImprimirEtiquetaBixolonArticulos, but adds a color line between the article name
        /// and the price.
        /// </summary>
        public void ImprimirEtiquetaBixolonArticulosTallas(string articulo, string color, string codigo, string precio, int copias)
        {

            ClassO = new claseMireDor(1);
            ClassEtiBix = new claseEtiquetasBixolon(ClassO.IdSucursal);
            if (!ConnectPrinter(ClassEtiBix.Interface))
            {
                return;
            }
            if (BXLLApi.CheckStatus() != 0)
            {
                BXLLApi.DisconnectPrinter();
                return;
            }

            int dpis = BXLLApi.GetPrinterDPI();
            int dpi = (int)Math.Round(dpis / 25.4f);
            int Etiqueta_Base = Convert.ToInt32(ClassEtiBix.EtiquetaBase * dpi);
            int Etiqueta_Alto = Convert.ToInt32(ClassEtiBix.EtiquetaAlto * dpi);
            int margen_H = Convert.ToInt32(ClassEtiBix.MargenHorizontal * dpi);
            int margen_V = Convert.ToInt32(ClassEtiBix.MargenVertical * dpi);
            int Velocidad = ClassEtiBix.Velocidad;
            int Densidad = ClassEtiBix.Densidad;
            int Orientacion = ClassEtiBix.Orientacion;
            int SensorTipo = ClassEtiBix.SensorTipo;
            int SensorTamano = ClassEtiBix.SensorTamano * dpi;
            int CortarCada = ClassEtiBix.CortarCada;
            int CaracterSet = ClassEtiBix.CaracterSet;
            int Pagina = ClassEtiBix.Pagina;

            int density = dpis >= 600 ? 3 : 1;

            BXLLApi.ClearBuffer();

            bool auto = false;

            switch (ClassEtiBix.ModoOperacion)
            {
                case 1:
                    auto = true;
                    break;
                case 2:
                    BXLLApi.PrintDirect("RWDy", true);
                    break;
                default:
                    break;
            }

            BXLLApi.SetConfigOfPrinter(Velocidad, Densidad, Orientacion, auto, CortarCada, true);
            BXLLApi.SetCharacterset(CaracterSet, Pagina);

            BXLLApi.SetPaper(margen_H, margen_V, Etiqueta_Base, Etiqueta_Alto, SensorTipo, 0, SensorTamano);

            switch (ClassEtiBix.TipoImpresion)
            {
                case 0:
                    BXLLApi.PrintDirect("STd", true);
                    break;
                case 1:
                    BXLLApi.PrintDirect("STt", true);
                    break;
                default:
                    break;
            }

            int totalH = Convert.ToInt32(ClassEtiBix.CbMargen);
            int totalV = Convert.ToInt32(ClassEtiBix.MargenVertical);

            var cb_ancho = ClassEtiBix.CbAncho;
            var cb_base = ClassEtiBix.CbBase;
            var cb_altura = ClassEtiBix.CbAltura;

            // The barcode is drawn from codigo at CbMargen, with sizes scaled only by the density
            // factor.
            BXLLApi.Print1DBarcode(totalH * dpi, totalV * dpi, ClassEtiBix.Cb, cb_ancho * density,
                    cb_base * density, cb_altura * density, 0, 0, codigo);

            totalV += ClassEtiBix.CbEspacio;

            if (ClassEtiBix.ImprimirCodigo)
            {
                BXLLApi.PrintTrueFont(Convert.ToInt32(ClassEtiBix.CodigoMargen) * dpi, totalV * dpi, ClassEtiBix.CodigoLetra, ClassEtiBix.CodigoTamano,
                    ClassEtiBix.Rotacion, ClassEtiBix.CodigoItalica, ClassEtiBix.CodigoBold,
                    ClassEtiBix.CodigoSubrayada,
                    codigo, false);
                totalV += ClassEtiBix.CodigoEspacio;
            }

            BXLLApi.PrintTrueFont(2 * dpi, totalV * dpi, ClassEtiBix.ArticuloLetra, ClassEtiBix.ArticuloTamano,
                    ClassEtiBix.Rotacion, ClassEtiBix.ArticuloItalica, ClassEtiBix.ArticuloBold,
                    ClassEtiBix.ArticuloSubrayada,
                    articulo, false);
            totalV += ClassEtiBix.ArticuloEspacio;

            // The color line uses the info font settings, also at a fixed 2 mm left position, and
            // advances by InfoEspacio before the price.
            BXLLApi.PrintTrueFont(2 * dpi, totalV * dpi, ClassEtiBix.InfoLetra, ClassEtiBix.InfoTamano,
                    ClassEtiBix.Rotacion, ClassEtiBix.InfoItalica, ClassEtiBix.InfoBold,
                    ClassEtiBix.InfoSubrayada,
                    color, false);
            totalV += ClassEtiBix.InfoEspacio;

            BXLLApi.PrintTrueFont(Convert.ToInt32(ClassEtiBix.PrecioMargen) * dpi, totalV * dpi, ClassEtiBix.PrecioLetra, ClassEtiBix.PrecioTamano,
                    ClassEtiBix.Rotacion, ClassEtiBix.PrecioItalica, ClassEtiBix.PrecioBold,
                    ClassEtiBix.PrecioSubrayada,
                    precio, false);

            // Prints the caller's copias and releases the printer.
            BXLLApi.Prints(1, copias);
            BXLLApi.DisconnectPrinter();
        }

        #endregion

        #region PelbeLix.Model.TicketAlmacenSalida

        /// <summary>
        /// Prints a warehouse exit ticket, only for driver 1; every other driver value prints
        /// nothing. The printer configuration comes from ClassO's branch, while IdSucursal is
        /// forwarded to the formatter. It returns early when ImprimirT1 is off or when the check on
        /// the two tables fails. One copy is always printed.
        /// </summary>
        public void ImprimirTicketAlmacenSal(int IdSucursal, int IdSalida)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            if (!ClassImpreLoc.ImprimirT1)
            {
                return;
            }

            int copias = 1;

            // Both tables are read before the driver is checked, so the reads happen even for
            // drivers that print nothing.
            DataTable dtSal = ClassSalidas.LeerSalida(IdSalida);
            DataTable dtDet = ClassSalidas.LeerSalidaDetalle(IdSalida);
            if (!ClassAb.DatatableWhithRows(dtSal, dtDet))
            {
                return;
            }

            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                    Class80mmAlmSal.ImprimirTicketSalidaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1,
                        IdSucursal, dtSal, dtDet, copias);
                    break;
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                default:
                    break;

            }
        }

        #endregion

        #region PelbeLix.Model.TicketCotizacion

        /// <summary>
        /// Prints a quote through the 80 mm formatter for drivers 1 and 5, and does nothing for any
        /// other driver. Unlike the voucher and warehouse methods, it does not check ImprimirT1.
        /// The copy count is fixed at one.
        /// </summary>
        public void ImprimirTicketCotizacion(int IdSucursal, int IdCotizacion, string TipoDocumento, bool impuestos, bool desglosar)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);

            int copias = 1;

            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                case 5:
                    Class80Coti.ImprimirTicketCotizacionVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdCotizacion, copias, TipoDocumento, impuestos, desglosar);
                    break;
                case 2:
                case 3:
                case 4:
                case 6:
                default:
                    break;

            }

        }

        #endregion

        #region PelbeLix.Model.TIcketComanda

        /// <summary>
        /// Builds a plain-text kitchen order for each production area found among the non-combo
        /// rows of dtDetTemp. Each order goes to every printer configured for its area. ClassCuen,
        /// ClassEmpleado and ClassAEPIL are locals, so this method leaves the shared configuration
        /// fields alone.
        /// </summary>
        public void ImprimirComandaCapturazzz(int IdSucursal, long IdCuenta, int FolioComanda, DataTable dtDetTemp, bool ReImpresion)
        {


            claseRestCuentas ClassCuen = new claseRestCuentas(IdCuenta);
            claseEmpleadosLocal ClassEmpleado = new claseEmpleadosLocal(ClassCuen.IdMesero);
            claseAreasProduccionImpresorasLocal ClassAEPIL = new claseAreasProduccionImpresorasLocal();

            // Combo rows are excluded here and again in the per-area filter, so they never print.
            // ids keeps the areas in order of first appearance, without repeats.
            DataRow[] drs = dtDetTemp.Select("cued_combo = 0");
            List<int> ids = new List<int>();
            foreach (DataRow dr in drs)
            {
                var idareaproduccion = Convert.ToInt32(dr["cued_idareaproduccion"]);
                if (!ids.Contains(idareaproduccion))
                {
                    ids.Add(idareaproduccion);
                }
            }

            foreach (var idarea in ids)
            {
                DataRow[] drsArea = dtDetTemp.Select("cued_idareaproduccion = " + idarea.ToString() + " AND cued_combo = 0");

                string cr = Environment.NewLine;
                // The ticket text opens with five line breaks before the header.
                string cruces = cr + cr + cr + cr + cr;

                // The header values are the same for every area. They are rebuilt inside the loop
                // so each area's ticket stands on its own.
                var cuenta = ClassCuen.Folio.ToString();
                var apertura = ClassCuen.FechaInicio;
                var area = "AREA " + ClassCuen.IdAreaRest.ToString();
                var mesa = ClassCuen.Referencia;
                var mesero = ClassCuen.IdMesero.ToString() + ", " + ClassEmpleado.NombreCorto;
                var personas = ClassCuen.Personas.ToString();

                cruces = cruces + " COMANDA | " + FolioComanda.ToString() + cr;
                cruces = cruces + "****************************************" + cr;
                if (ReImpresion)
                {
                    cruces = cruces + "***********  RE-IMPRESION  *************" + cr;
                    cruces = cruces + "****************************************" + cr;
                }
                cruces = cruces + "    MESA | " + mesa + cr;
                cruces = cruces + "PERSONAS | " + personas + cr;
                cruces = cruces + "    AREA | " + area + cr;
                cruces = cruces + "  MESERO | " + mesero + cr;
                cruces = cruces + "  CUENTA | " + cuenta + cr;
                // The "g" format gives short date and short time in the current culture.
                cruces = cruces + "   FECHA | " + apertura.ToString("g") + cr;
                cruces = cruces + "========================================" + cr;

                foreach (DataRow dr2 in drsArea)
                {
                    // The quantity column is six characters wide. A positive quantity is
                    // right-aligned, so 2 becomes "     2" and 1.5 becomes "   1.5". Zero or a
                    // negative quantity leaves six blanks. A value longer than six characters
                    // pushes the description to the right.
                    string cantidad = "      ";
                    var cant = Convert.ToDecimal(dr2["cued_cantidad"], mexico);
                    if (cant > 0)
                    {
                        cantidad = cant.ToString().PadLeft(6);
                    }

                    string[] arrSeparator = new string[] { "\r" };
                    // ñ and Ñ become n and N, then the text is split on "\r" and empty pieces are
                    // dropped. With "\r\n" breaks, each later piece starts with "\n", which the
                    // Trim below removes.
                    string[] lstLines = dr2["cued_descripcion"].ToString().Replace("ñ", "n").Replace("Ñ", "N").Split(arrSeparator, System.StringSplitOptions.RemoveEmptyEntries);
                    // In a multi-line description, every line repeats the quantity column. A
                    // single-line description is printed without trimming.
                    if (lstLines.Length > 1)
                    {
                        foreach (var renglon in lstLines)
                        {
                            var renglon2 = renglon.Trim();
                            // Lines containing "..." or ">>" are indented by three or
                            // two spaces. Any other line of a multi-line description prints as it
                            // is, without indent. A line containing both markers
                            // keeps the ">>" indent, because that test runs second.
                            var reng2 = renglon2;
                            if (renglon2.Contains("..."))
                            {
                                reng2 = "   " + renglon2;
                            }
                            if (renglon2.Contains(">>"))
                            {
                                reng2 = "  " + renglon2;
                            }
                            cruces = cruces + cantidad + "  " + reng2 + cr;
                        }
                    }
                    else
                    {
                        var descripcion = dr2["cued_descripcion"].ToString().Replace("ñ", "n").Replace("Ñ", "N");
                        cruces = cruces + cantidad + "  " + descripcion + cr;
                    }


                }

                // Four trailing line breaks follow the last item.
                cruces = cruces + cr + cr + cr + cr;


                // Each printer row gives a name, a copy count and a cut setting. For each copy,
                // the text is sent and then the cut is requested. A copy count of zero, or an area
                // with no printers, prints nothing for that printer or area.
                DataTable dt = ClassAEPIL.ListaImpresoras(idarea);

                foreach (DataRow dr in dt.Rows)
                {
                    string prnt = dr["arei_impresora"].ToString();
                    var copias = Convert.ToInt32(dr["arei_copias"]);
                    var cortar = dr["arei_cortar"].ToString();

                    for (int i = 0; i < copias; i++)
                    {
                        MandarImprimirGeneric(prnt, cruces);
                        CortarTicket(prnt, cortar);
                    }
                }

            }




        }

        #endregion

        #region PelbeLix.Model.TicketCuenta

        /// <summary>
        /// Drivers 5, 1 and 3 print the account receipt through a PrintDocument. Drivers 2, 4 and 6
        /// only set _substring and _padleft, and any other driver does nothing. wasdef is never
        /// changed, so this method returns false on every path.
        /// </summary>
        public bool ImprimirTicketCuenta(long idcuenta, DataTable dtCuentaDet, DataTable dtEncabezado, DataTable dtPie)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            bool wasdef = false;
            int copias = 1;


            switch (ClassImpreLoc.DriverT1)
            {
                case 5:
                case 1:
                case 3:
                    // The inputs go into fields because the PrintPage handler attached below
                    // receives only sender and event arguments.
                    _dtCuentaDet = dtCuentaDet;
                    _dtEncabezado = dtEncabezado;
                    _dtPie = dtPie;
                    _idcuenta = idcuenta;
                    _idsucursal = ClassO.IdSucursal;
                    // The wide drivers use 15 and 40 for these fields, and the narrow branch below
                    // sets 12 and 32.
                    _substring = 15;
                    _padleft = 40;
                    // When the printer name is blank, nothing prints, but the fields above remain
                    // set.
                    if (ClassImpreLoc.ImpresoraT1.Trim().Length > 0)
                    {
                        using (PrintDocument pd = new PrintDocument())
                        {
                            pd.PrinterSettings.PrinterName = ClassImpreLoc.ImpresoraT1;
                            pd.DocumentName = "Versatil";
                            // PaperSize dimensions are in hundredths of an inch. 314 is 3.14 in,
                            // about 79.8 mm wide, and 8000 is 80 in, about 2 m long, so a long
                            // receipt fits on one page.
                            pd.DefaultPageSettings.PaperSize = new PaperSize("MyPaper", 314, 8000); //8cm
                            pd.DefaultPageSettings.Margins.Bottom = 0;
                            pd.DefaultPageSettings.Margins.Top = 0;
                            pd.DefaultPageSettings.Margins.Left = 0;
                            pd.DefaultPageSettings.Margins.Right = 0;
                            // The handler is attached once, before the copy loop. Each Print call
                            // then raises it for this one document.
                            pd.PrintPage += new PrintPageEventHandler(pd_PrintPageReciboCuenta);

                            for (int i = 0; i < copias; i++)
                            {
                                // Any exception from Print or CortarTicket is swallowed and the
                                // next copy is still tried. When Print throws, the cut for that
                                // copy is skipped.
                                try
                                {

                                    pd.Print();
                                    CortarTicket(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1);

                                }
                                catch (System.Exception)
                                {

                                }
                            }

                        }
                    }

                    break;
                case 2:
                case 4:
                case 6:
                    _substring = 12;
                    _padleft = 32;

                    break;
                default:
                    break;

            }



            return wasdef;
        }

        /// <summary>
        /// Prints the account as raw text. Drivers 1 and 5 build it with 20 and 40, driver 2 with
        /// 12 and 32, and drivers 3, 4, 6 or any other value print nothing. No ImprimirT1 check is
        /// made.
        /// </summary>
        public void ImprimirCuenta(long idcuenta)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            var driver = ClassImpreLoc.DriverT1;

            switch (driver)
            {
                case 1:
                    var data1 = ImprimirCuentaBase(idcuenta, 20, 40);
                    MandarImprimirGeneric(ClassImpreLoc.ImpresoraT1, data1);
                    // The cut is requested only after the whole text has been sent to the same
                    // printer.
                    CortarTicket(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1);
                    break;
                case 2:

                    var data2 = ImprimirCuentaBase(idcuenta, 12, 32);
                    MandarImprimirGeneric(ClassImpreLoc.ImpresoraT1, data2);
                    CortarTicket(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1);
                    break;
                case 5:
                    var data3 = ImprimirCuentaBase(idcuenta, 20, 40);
                    MandarImprimirGeneric(ClassImpreLoc.ImpresoraT1, data3);
                    CortarTicket(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1);
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 6:
                    break;
                default:
                    break;
            }

        }

        #endregion
    }
}
