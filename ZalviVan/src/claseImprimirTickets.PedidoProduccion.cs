/*
 * Builds plain-text production tickets for customer orders and a stock report, then sends them to
 * the branch's T1 printer. The two Lista methods turn order rows into 40-column text blocks.
 * ImprimirPedidoCteBasicoProduccionDetallado puts a header above the detailed list, then passes
 * the text to MandarImprimirGeneric and the cut commands to CortarTicket. Each print method first
 * reloads the shared ClassO and ClassImpreLoc fields, so the printer settings come from the branch
 * ClassO reports. Nothing is printed unless the T1 driver value matches a listed case.
 */
namespace ZalviVan
{
    using System;
    using System.Data;

    public partial class claseImprimirTickets
    {
        #region Articulos

        /// <summary>
        /// Returns one text block per row of dtArticulos, in row order, or an empty string for an
        /// empty table. idsucursal is used only in the per-article lookup that decides whether the
        /// unit is shown.
        /// </summary>
        public string ListaArtPedidoCteBasicoProduccion(int idsucursal, DataTable dtArticulos)
        {
            var Separator = Environment.NewLine;

            var listart = string.Empty; //crea la variable para guardar
            claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();

            foreach (DataRow Renglon in dtArticulos.Rows)
            {
                int art = Convert.ToInt32(Renglon["pcbd_idarticulo"]);
                // "##0.###" drops trailing zeros and rounds to three decimals: 3 prints "3", 2.50
                // prints "2.5" and 1.23456 prints "1.235".
                string can = Convert.ToDecimal(Renglon["pcbd_cantidad"]).ToString("##0.###");
                string um = Renglon["pcbd_um"].ToString();
                string nom = Renglon["art_nombre"].ToString();
                string obs = Renglon["pcbd_observaciones"].ToString();

                // A new claseArticulosaLocal is built for each row from the article id and
                // idsucursal; its Paquete and IdPater decide the unit below.
                ClassArtLoc = new claseArticulosaLocal(art, idsucursal, 1);

                // The name is cut to 40 characters so it fits the width of the 40-character rule
                // lines.
                if (nom.Length > 40)
                {
                    nom = nom.Substring(0, 40);
                }

                // Both operands of the non-short-circuit & are evaluated. The unit is blanked only
                // for a package item whose IdPater is above zero, so the line reads "TOTAL: 2.5 "
                // instead of "TOTAL: 2.5KG".
                if (ClassArtLoc.Paquete & ClassArtLoc.IdPater > 0)
                {
                    um = " ";
                }

                // Quantity and unit are joined with no space between them, for example "TOTAL:
                // 2.5KG".
                listart += "TOTAL: " + can + um + Separator;
                listart += nom + Separator;
                // The observation line, prefixed with "*", appears only when the text is not
                // empty.
                if (obs.Length > 0)
                {
                    listart += "*" + obs + Separator;
                }
                listart += "========================================" + Separator;
            }

            return listart;
        }

        /// <summary>
        /// Prints the detailed customer order report on the T1 printer of the branch read from
        /// claseMireDor, not the idsucursal argument. Only drivers 1 and 5 print; any other driver
        /// value sends nothing.
        /// </summary>
        public void ImprimirPedidoCteBasicoProduccionDetallado(int idsucursal, string sucursal, DataTable dtArticulos,
            DataTable dtDetalle, DateTime fechainicio, DateTime fechafin)
        {
            // The branch comes from ClassO, but the article lookups in the body still use the
            // idsucursal argument.
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);

            var Separator = Environment.NewLine;
            var fini = fechainicio.ToShortDateString();
            var ffin = fechafin.ToShortDateString();
            var holatext = string.Empty;

            holatext += "     PEDIDOS DE CLIENTE DETALLE" + Separator;
            holatext += "****************************************" + Separator;
            holatext += "  SUC: " + sucursal + Separator;
            holatext += "FECHA: " + fini + " | " + ffin + Separator;
            holatext += "****************************************" + Separator + Separator;

            holatext += ListaArtPedidoCteBasicoProduccionDetallado(idsucursal, dtArticulos, dtDetalle);

            // Four blank lines end the text; the cut commands go out in a separate send
            // afterwards.
            holatext += Separator + Separator + Separator + Separator;

            // Driver values 1 and 5 share one path: the text is sent first, then the cut commands.
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                case 5:
                    MandarImprimirGeneric(ClassImpreLoc.ImpresoraT1, holatext);
                    CortarTicket(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1);
                    break;
            }
        }

        /// <summary>
        /// Produces the same article blocks as the basic list, each framed by rule lines, followed
        /// by one line per matching customer row from dtDetalle and a blank line. dtDetalle must
        /// have art_nombre, pcbd_observaciones, pcbd_cantidad, pcbd_um and pedcb_nombrecliente
        /// columns.
        /// </summary>
        public string ListaArtPedidoCteBasicoProduccionDetallado(int idsucursal,
            DataTable dtArticulos, DataTable dtDetalle)
        {
            var Separator = Environment.NewLine;

            var listart = string.Empty; //crea la variable para guardar
            claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();

            foreach (DataRow Renglon in dtArticulos.Rows)
            {
                int art = Convert.ToInt32(Renglon["pcbd_idarticulo"]);
                string can = Convert.ToDecimal(Renglon["pcbd_cantidad"]).ToString("##0.###");
                string um = Renglon["pcbd_um"].ToString();
                string nom = Renglon["art_nombre"].ToString();
                string obs = Renglon["pcbd_observaciones"].ToString();

                // In a DataTable.Select expression single quotes are doubled, so a name like D'Ana
                // becomes 'D''Ana'. The match uses the full name and observations, before the
                // 40-character cut below. Rows therefore pair with the article by text, not by id,
                // and two articles with the same name and observations both list the same
                // customers.
                DataRow[] rows = dtDetalle.Select("art_nombre = '" + nom.Replace("'", "''") +
                    "' AND pcbd_observaciones = '" + obs.Replace("'", "''") + "'");

                ClassArtLoc = new claseArticulosaLocal(art, idsucursal, 1);

                if (nom.Length > 40)
                {
                    nom = nom.Substring(0, 40);
                }

                if (ClassArtLoc.Paquete & ClassArtLoc.IdPater > 0)
                {
                    um = " ";
                }

                listart += "========================================" + Separator;
                listart += "TOTAL: " + can + um + Separator;
                listart += nom + Separator;
                if (obs.Length > 0)
                {
                    listart += "*" + obs + Separator;
                }
                listart += "========================================" + Separator;

                foreach (DataRow row in rows)
                {
                    // The quantity uses the same format, padded on the left to 7 characters: 2.5
                    // becomes "    2.5", so the customer lines line up.
                    string canclie = Convert.ToDecimal(row["pcbd_cantidad"]).ToString("##0.###").PadLeft(7);
                    string umclie = row["pcbd_um"].ToString();
                    string nomclie = row["pedcb_nombrecliente"].ToString();

                    // The customer name is cut to 30 characters. The unit on these lines is not
                    // blanked for packages.
                    if (nomclie.Length > 30)
                    {
                        nomclie = nomclie.Substring(0, 30);
                    }
                    listart += canclie + umclie + " | " + nomclie + Separator;
                }

                listart += Separator;
            }

            return listart;
        }

        /// <summary>
        /// Prints only when ClassImpreLoc.ImprimirT1 is true and the T1 driver is 1. The layout is
        /// handed to Class80RepArts.ImprimirExistencias with one copy, the T1 printer and its cut
        /// setting.
        /// </summary>
        public void ImprimirReporteArtExistencia(string sucursal, string almacen,
            DataTable dtReporte, DataTable dtCla2s)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);

            if (!ClassImpreLoc.ImprimirT1)
            {
                return;
            }

            int copias = 1;

            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                    Class80RepArts.ImprimirExistencias(sucursal, almacen, dtReporte, dtCla2s,
                        ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, copias);
                    break;
            }
        }

        #endregion

        #region Cajon Rapido

        public void AbrirCajonDeDineroooo()
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
        }

        /// <summary>
        /// Sends the text unchanged to the named printer through claseRawPrinterHelper.Send.
        /// </summary>
        public void MandarImprimirGeneric(string impresora, string textoticket)
        {
            claseRawPrinterHelper.Send(impresora, textoticket);
        }

        /// <summary>
        /// Turns a comma-separated command list into raw characters and sends it in a single call.
        /// A token containing "++" has the "++" removed and the rest read as a character code, so
        /// "++65,B" becomes "AB"; any other token is appended literally.
        /// </summary>
        public void CortarTicket(string Impresora, string Comandos)
        {
            var comndos = string.Empty;
            char[] parametro = { ',' };

            // Split is outside the try, so a null Comandos throws here instead of being skipped.
            foreach (var comndosS in Comandos.Split(parametro))
            {
                try
                {
                    if (comndosS.Contains("++"))
                    {
                        int coma = Convert.ToInt32(comndosS.Replace("++", string.Empty));
                        comndos += Convert.ToString((char)coma);
                    }
                    else
                    {
                        comndos += comndosS;
                    }
                }
                catch (Exception)
                {
                    // A token whose code does not parse, such as a bare "++" or "x++", is appended
                    // unchanged, "++" included.
                    comndos += comndosS;
                }
            }
            claseRawPrinterHelper.Send(Impresora, comndos);
        }

        #endregion
    }
}
