using System;
using System.Collections.Generic;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Empty working tables of the restaurant, variant and global-invoice screens (the column
    /// order is the one their Rows.Add calls fill by position) and the position helpers of a
    /// restaurant account's detail.
    /// </summary>
    public partial class claseAssortedBase
    {
        #region tablas de trabajo

        /// <summary>
        /// Lines picked in the variant selector; position, sub-position and temporary id are
        /// Int32 so the screen can filter and sort on them.
        /// </summary>
        public DataTable ResetTablaRestVariantex()
        {
            DataTable tabla = new DataTable()
            {
                Columns = {
                    {"cued_cantidad",typeof(String)},
                    {"cued_descripcion",typeof(String)},
                    {"cued_precio",typeof(String)},
                    {"cued_cantidadsf",typeof(String)},
                    {"cued_preciosf",typeof(String)},
                    {"cued_costom1",typeof(String)},
                    {"cued_margen",typeof(String)},
                    {"cued_idvariante",typeof(Int32)},
                    {"cued_posicion",typeof(Int32)},
                    {"cued_subposicion",typeof(Int32)},
                    {"cued_idtemporal",typeof(Int32)},
                    {"cued_cobrar",typeof(Int32)},
                    {"cued_idarticulopater",typeof(Int32)},
                    {"cued_idarticuloinventario",typeof(Int32)},
                    {"cued_idarticuloimpuesto",typeof(Int32)},
                    {"cued_cantidadinventario",typeof(Decimal)}
                }
            };
            return tabla;
        }

        /// <summary>
        /// Lines of the order being captured in the waiter screen. Amounts stay as text, as the
        /// grid shows them; position, sub-position and temporary id are Int32 for filtering and
        /// ordering, and the printed, charge, combo, monitor and status flags Int32 as the databases'
        /// TINYINT columns. The last column holds the status (1 marks a duplicated line).
        /// </summary>
        public DataTable ResetTablaRestDetTemp()
        {
            string[] texto = {
                "cued_comanda", "cued_persona", "cued_cantidadshow", "cued_descripcion", "cued_precioshow", "cued_importeshow",
                "cued_cantidad", "cued_costom1", "cued_margen", "cued_descuentoporciento", "cued_precio", "cued_importe",
                "cued_preciounitario", "cued_importeunitario", "cued_descuento", "cued_descuentoimporte", "cued_descuentounitario",
                "cued_descuentounitarioimporte", "cued_ivas", "cued_ieps", "cued_retisr", "cued_retiva", "cued_retiep",
                "cued_preciom2", "cued_importem2", "cued_preciounitariom2", "cued_importeunitariom2", "cued_descuentom2",
                "cued_descuentoimportem2", "cued_descuentounitariom2", "cued_descuentounitarioimportem2", "cued_ivasm2",
                "cued_iepsm2", "cued_retisrm2", "cued_retivam2", "cued_retiepm2", "cued_idescalaprecio", "cued_idarticulo",
                "cued_idvariante", "cued_idvarianteconsin" };
            DataTable tabla = new DataTable();
            foreach (string columna in texto)
            {
                tabla.Columns.Add(columna, typeof(String));
            }
            tabla.Columns.Add("cued_posicion", typeof(Int32));
            tabla.Columns.Add("cued_subposicion", typeof(Int32));
            tabla.Columns.Add("cued_idtemporal", typeof(Int32));
            tabla.Columns.Add("cued_idareaproduccion", typeof(String));
            tabla.Columns.Add("cued_impresa", typeof(Int32));
            tabla.Columns.Add("cued_cobrar", typeof(Int32));
            tabla.Columns.Add("cued_combo", typeof(Int32));
            tabla.Columns.Add("cued_statusmonitor", typeof(Int32));
            tabla.Columns.Add("cued_status", typeof(Int32));
            return tabla;
        }

        /// <summary>
        /// Lines shown on the kitchen monitor.
        /// </summary>
        public DataTable ResetTablaRestMonitor()
        {
            DataTable tabla = new DataTable()
            {
                Columns = {
                    {"cue_id",typeof(UInt64)},
                    {"cue_folio",typeof(UInt32)},
                    {"cued_comanda",typeof(UInt32)},
                    {"cue_referencia",typeof(String)},
                    {"cue_mesero",typeof(String)},
                    {"cued_minutos",typeof(String)},
                    {"cued_cantidad",typeof(String)},
                    {"cued_descripcion",typeof(String)},
                    {"cued_fecha",typeof(DateTime)},
                    {"cued_idtemporal",typeof(Int32)},
                    {"cue_idmesero",typeof(Int32)},
                    {"cued_tiempopreparacion",typeof(Int32)}
                }
            };
            return tabla;
        }

        /// <summary>
        /// Receipts picked for a global invoice or global credit note, with the column names the
        /// stamping classes read (tic_*). tic_iniciofolio holds the terminal text and tic_unitario
        /// the receipt's unit price without format.
        /// </summary>
        public DataTable ResetTablaFgTicketsSeleccionados()
        {
            DataTable tabla = new DataTable()
            {
                Columns = {
                    {"tic_id",typeof(Int32)},
                    {"tic_idsucursal",typeof(Int32)},
                    {"tic_sucursal",typeof(String)},
                    {"tic_idterminal",typeof(Int32)},
                    {"tic_idcortez",typeof(Int32)},
                    {"tic_iniciofolio",typeof(String)},
                    {"tic_fecha",typeof(DateTime)},
                    {"tic_clavesat",typeof(String)},
                    {"tic_claveum",typeof(String)},
                    {"tic_um",typeof(String)},
                    {"tic_descripcion",typeof(String)},
                    {"tic_idmoneda",typeof(Int32)},
                    {"tic_moneda",typeof(String)},
                    {"tic_tipocambio",typeof(String)},
                    {"tic_cantidad",typeof(String)},
                    {"tic_unitario",typeof(String)}
                }
            };
            return tabla;
        }

        #endregion

        #region posiciones de una cuenta

        /// <summary>
        /// The distinct cued_posicion values of the account's detail, in row order.
        /// </summary>
        public List<int> ObtenerPosicionesEnCuenta(DataTable detalle)
        {
            List<int> posiciones = new List<int>();
            if (detalle == null)
            {
                return posiciones;
            }
            foreach (DataRow r in detalle.Rows)
            {
                int posicion = Int32v0(r, "cued_posicion");
                if (!posiciones.Contains(posicion))
                {
                    posiciones.Add(posicion);
                }
            }
            return posiciones;
        }

        /// <summary>
        /// The highest cued_idtemporal of the detail (0 when empty); callers add one before each
        /// new line.
        /// </summary>
        public int SiguienteIdTemporalEnCuenta(DataTable detalle)
        {
            int maximo = 0;
            if (detalle != null)
            {
                foreach (DataRow r in detalle.Rows)
                {
                    maximo = Math.Max(maximo, Int32v0(r, "cued_idtemporal"));
                }
            }
            return maximo;
        }

        /// <summary>
        /// The highest cued_subposicion within one position (0 when it has none); callers add one
        /// before each new line.
        /// </summary>
        public int SiguienteSubPosicionEnCuenta(int posicion, DataTable detalle)
        {
            int maximo = 0;
            if (detalle != null)
            {
                foreach (DataRow r in detalle.Rows)
                {
                    if (Int32v0(r, "cued_posicion") == posicion)
                    {
                        maximo = Math.Max(maximo, Int32v0(r, "cued_subposicion"));
                    }
                }
            }
            return maximo;
        }

        #endregion
    }
}
