/*
 * Holds the article form's handlers for its miscellaneous menu, the checks run before editing,
 * deleting, price editing or label printing, the column setup taken from stored settings, and a
 * routine that writes a deletion entry to the kardex. SeleccionarMenuDiversos opens a menu dialog,
 * reads the option key it leaves in claseTemporalv.ModuloVenta, and dispatches to one handler.
 * Each handler reads the id, and usually the name, of SelectedRows[0] in dgvArticulos and opens a
 * modal dialog for that article. Several handlers reload afterwards through RefreshRenglon,
 * CargarDetalle or CargarInfo so that what the dialog saved shows on screen. The handlers share
 * the ClassArtLoc field and replace it with the freshly loaded article each time. Confirmation
 * prompts use the _Respuesta field, which is reset to false before the prompt and read right after
 * it.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmArticulos : Form
    {
        private bool IngresarCardex(int idarticulo)
        {
            // Loads the article, its two classification records and the next temporary kardex id,
            // then inserts one kardex row of type 3 "BORRADO" with the article's catalogue fields
            // and zero quantities. It returns whatever InsertCardex returns. ClassArtLoc,
            // ClassCla1Loc and ClassCla2Loc are overwritten, so later code that reads these fields
            // sees this article.
            bool res = false;

            int sucursal = ClassO.IdSucursal;
            int terminal = ClassO.IdTerminal;
            // The article must load first, because both classification lookups take their ids from
            // it.
            ClassArtLoc = new claseArticulosaLocal(idarticulo, sucursal, 1);
            ClassCla1Loc = new claseArticulosCla1Local(ClassArtLoc.IdCla1);
            ClassCla2Loc = new claseArticulosCla2Local(ClassArtLoc.IdCla2);
            // The id is taken from the article object before the insert and is passed as the row's
            // first value.
            long idtemporal = ClassArtLoc.SiguienteIdTempKardex();

            
            DateTime fecha = DateTime.Now;
            int tipo_o = 3;
            string tipo = "BORRADO";
            // Branch name and terminal label come from ClassSucOriLoc and ClassTerLoc, which this
            // method does not load, so they must already hold the current branch and terminal. The
            // label joins number and letter, for example 4 and "B" give "4B".
            string sucursalnombre = ClassSucOriLoc.Nombre;
            string terminalnumero = ClassTerLoc.Numero.ToString() + ClassTerLoc.Letra;
            int idusuario = ClassO.IdUsuario;
            string usuario = ClassO.Usuario;

            // Every document, party, accounting and movement reference stays zero or empty, as do
            // the quantities further down. The row therefore records only who removed which
            // article, when and where, plus the article's catalogue data.
            int comprobante_o = 0;
            string comprobante = string.Empty;
            int documento_o = 0;
            string documento = string.Empty;
            int proveedor_o = 0;
            string proveedorfol = string.Empty;
            int cliente_o = 0;
            string clientefol = string.Empty;
            int idasiento = 0;
            string foliomovimiento = string.Empty;
            int idingreso = 0;
            int publico = 0;
            int mayoreo = 0;
            int idmovalmacen = 0;
            int otros = 0;

            string articulo = ClassArtLoc.Nombre;
            string codigo = ClassArtLoc.Codigo;
            string alterno = ClassArtLoc.CodigoAlterno;
            string umc = ClassArtLoc.UmC;
            string contenido = ClassArtLoc.ContenidoStr;
            string umv = ClassArtLoc.UmV;
            string sat = ClassArtLoc.CatClaveProdServ;
            string costo = ClassArtLoc.CostoUnidadM1str;
            string margen = ClassArtLoc.Margenstr;
            string precio = ClassArtLoc.PrecioM1str;
            string moneda = ClassArtLoc.Moneda;
            string marca = ClassArtLoc.Marca;
            string cla1 = ClassCla1Loc.Nombre;
            string cla2 = ClassCla2Loc.Nombre;
            decimal entradas = 0;
            decimal salidas = 0;
            decimal stockactual = 0;
            decimal cantidad = 0;
            decimal ajuste = 0;
            decimal ajuste2 = 0;
            string autorizacionajuste = string.Empty;
            string lote = string.Empty;
            string fechacaducidad = string.Empty;
            string serie = string.Empty;
            string ieps = string.Empty;
            string isan = string.Empty;
            string imp1 = string.Empty;
            string imp2 = string.Empty;
            int riva = 0;
            string cuentacompra = string.Empty;
            string cuentaventa = string.Empty;
            string cuentacostoventa = string.Empty;
            int itempoid = 0;


            //SI ES PRODUCTO SAT COLOCO VACIO
            if (ClassArtLoc.CatClaveProdServ == "01010101")
            {
                // Only the local copy sent to the kardex is blanked; ClassArtLoc keeps its own
                // key.
                sat = string.Empty;
            }
            //SI ES MARCA V COLOCO VACIO
            if (marca == "MARCA V")
            {
                marca = string.Empty;
            }


            // Arguments are positional and must follow InsertCardex's parameter order exactly.
            // Most are strings, so two swapped adjacent strings would still compile and store data
            // in the wrong column.
            res = ClassArtLoc.InsertCardex(idtemporal, fecha, tipo_o, tipo, sucursal, sucursalnombre, terminal, terminalnumero,
                                                  idusuario, usuario, comprobante_o, comprobante, documento_o, documento,
                                                  proveedor_o, proveedorfol, cliente_o, clientefol, idasiento, foliomovimiento,
                                                  idingreso, publico, mayoreo, idmovalmacen, otros, idarticulo, articulo,
                                                  codigo, alterno, umc, contenido, umv, sat, costo, margen, precio, moneda, marca,
                                                  cla1, cla2, entradas, salidas, stockactual, cantidad, ajuste, ajuste2, autorizacionajuste,
                                                  lote, fechacaducidad, serie, ieps, isan, imp1, imp2, riva, cuentacompra, cuentaventa, 
                                                  cuentacostoventa, itempoid);


            return res;
        }
        ////////////////////////

        /////FUNCIONES MENU ASIGNACIONES MULTIPLES

        //----------COMBOS

        private void MostrarCombos()
        {
            // Opens the combo editor for the selected article unless it is already a package,
            // group or recipe. The four kinds are kept apart: each of the combo, group, package
            // and recipe handlers rejects the other three. With no selected row, nothing happens.
            bool val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (!val)
            {
                return;
            }

            // Only SelectedRows[0] is used, even when several rows are selected; its grid index is
            // kept for the refresh after the dialog.
            int index = dgvArticulos.SelectedRows[0].Index;
            int idparent = Convert.ToInt32(dgvArticulos.Rows[index].Cells["dgvcId"].Value);
            string combonombre = dgvArticulos.Rows[index].Cells["dgvcNombre"].Value.ToString();
            // The article is reloaded for the current branch, so the flags checked below reflect
            // stored data rather than the grid cells.
            ClassArtLoc = new claseArticulosaLocal(idparent, ClassO.IdSucursal, 1);

            if (ClassArtLoc.Paquete == true || ClassArtLoc.ComboGrupo == true || ClassArtLoc.ComboReceta == true)
            {
                string men1 = "ARTICULO NO PERMITIDO" + Environment.NewLine +
                              "YA ES PAQUETE, GRUPO O RECETA";
                ClassAv.Alerta(TipoAlerta.Warning, "ARTICULOS", men1);
                return;
            }

            using (frmArticulosCombos f = new frmArticulosCombos())
            {
                f._IdArticuloPadre = idparent;
                f._NombreCombo = combonombre;
                f.ShowDialog();
            }

            // Id and row index were captured before the dialog, so this same grid row is refreshed
            // with whatever the dialog saved.
            RefreshRenglon(idparent, index);
        }

        //----------GRUPOS

        private void MostrarGrupos()
        {
            // The defaults are only placeholders; they are used only when val stays true, and by
            // then they have been overwritten from the selected row.
            int idparent = 0;
            string combonombre = string.Empty;
            int index = 0;

            bool val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (val)
            {
                index = dgvArticulos.SelectedRows[0].Index;
                idparent = Convert.ToInt32(dgvArticulos.Rows[index].Cells["dgvcId"].Value);
                combonombre = dgvArticulos.Rows[index].Cells["dgvcNombre"].Value.ToString();
                ClassArtLoc = new claseArticulosaLocal(idparent, ClassO.IdSucursal, 1);

                // Groups exclude packages, combos and recipes, mirroring the check in
                // MostrarCombos.
                if (ClassArtLoc.Paquete == true || ClassArtLoc.Combo == true || ClassArtLoc.ComboReceta == true)
                {
                    string men1 = "ARTICULO NO PERMITIDO" + Environment.NewLine +
                                  "YA ES COMBO, PAQUETE O RECETA";
                    ClassAv.Alerta(TipoAlerta.Warning, "ARTICULOS", men1);
                    // Clearing val skips both the dialog and the row refresh below.
                    val = false;
                }
            }

            if (val)
            {
                using (frmArticulosCombosGrupo f = new frmArticulosCombosGrupo())
                {
                    f.IdArticuloPadre = idparent;
                    f.NombreCombo = combonombre;
                    f.ShowDialog();
                }

                RefreshRenglon(idparent, index);
            }
        }

        //------------PAQUETES

        private void MostrarPaquetes()
        {
            // Same flow as MostrarGrupos, but the package dialog receives only the id, not the
            // article name.
            int idparent = 0;
            int index = 0;

            bool val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (val)
            {
                index = dgvArticulos.SelectedRows[0].Index;
                idparent = Convert.ToInt32(dgvArticulos.Rows[index].Cells["dgvcId"].Value);
                ClassArtLoc = new claseArticulosaLocal(idparent, ClassO.IdSucursal, 1);

                // Packages exclude combos, groups and recipes.
                if (ClassArtLoc.Combo == true || ClassArtLoc.ComboGrupo == true || ClassArtLoc.ComboReceta == true)
                {
                    string men1 = "ARTICULO NO PERMITIDO" + Environment.NewLine +
                                  "YA ES COMBO, GRUPO O RECETA";
                    ClassAv.Alerta(TipoAlerta.Warning, "ARTICULOS", men1);
                    val = false;
                }
            }

            if (val)
            {
                using (frmArticulosPaquetes f = new frmArticulosPaquetes())
                {
                    f._IdArticulo = idparent;
                    f.ShowDialog();
                }

                RefreshRenglon(idparent, index);
            }
        }

        //-------COMBOS RECETAS

        private void MostrarRecetas()
        {
            // Same flow as MostrarGrupos with the recipe dialog; recipes exclude packages, combos
            // and groups.
            int idparent = 0;
            string combonombre = string.Empty;
            int index = 0;

            bool val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (val)
            {
                index = dgvArticulos.SelectedRows[0].Index;
                idparent = Convert.ToInt32(dgvArticulos.Rows[index].Cells["dgvcId"].Value);
                combonombre = dgvArticulos.Rows[index].Cells["dgvcNombre"].Value.ToString();
                ClassArtLoc = new claseArticulosaLocal(idparent, ClassO.IdSucursal, 1);

                if (ClassArtLoc.Paquete == true || ClassArtLoc.Combo == true || ClassArtLoc.ComboGrupo == true)
                {
                    string men1 = "ARTICULO NO PERMITIDO" + Environment.NewLine +
                                  "YA ES PAQUETE, COMBO O GRUPO";
                    ClassAv.Alerta(TipoAlerta.Warning, "ARTICULOS", men1);
                    val = false;
                }
            }

            if (val)
            {
                using (frmArticulosCombosRecetas f = new frmArticulosCombosRecetas())
                {
                    f.IdArticuloPadre = idparent;
                    f.NombreCombo = combonombre;
                    f.ShowDialog();
                }

                // The row refresh runs only after the dialog was shown, never after a rejected
                // selection.
                RefreshRenglon(idparent, index);
            }
        }

        private void MostrarVariantes()
        {
            // Opens the variants dialog with no kind check and no grid reload afterwards.
            int idarticule = 0;
            int index = 0;

            bool val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (val)
            {
                index = dgvArticulos.SelectedRows[0].Index;
                idarticule = Convert.ToInt32(dgvArticulos.Rows[index].Cells["dgvcId"].Value);
                using (frmArticulosVariantes f = new frmArticulosVariantes())
                {
                    f._IdArticuloPater = idarticule;
                    f.ShowDialog();
                }
            }
        }

        private void MostrarVariantesConSin()
        {

            // Same flow as MostrarVariantes with the with/without variants dialog.
            bool val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (val)
            {
                int index = dgvArticulos.SelectedRows[0].Index;
                int idarticule = Convert.ToInt32(dgvArticulos.Rows[index].Cells["dgvcId"].Value);
                using (frmArticulosVariantesConSin f = new frmArticulosVariantesConSin())
                {
                    f._IdArticuloPater = idarticule;
                    f.ShowDialog();
                }
            }
        }

        private void MostrarVariantesDinamicas()
        {
            bool val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (!val)
            {
                return;
            }

            int index = dgvArticulos.SelectedRows[0].Index;
            int idarticule = Convert.ToInt32(dgvArticulos.Rows[index].Cells["dgvcId"].Value);
            // Convert.ToString gives an empty string for a null cell, where the .ToString() used
            // in other handlers would throw.
            string articulo = Convert.ToString(dgvArticulos.Rows[index].Cells["dgvcNombre"].Value);
            using (frmArticulosVariantesDinamicasMenus f = new frmArticulosVariantesDinamicasMenus())
            {
                f._IdArticulo = idarticule;
                f._Articulo = articulo;
                f.ShowDialog();
            }
        }

        private void MostrarKardex()
        {

            // Opens the kardex dialog for the selected article by id and name; the grid is not
            // reloaded afterwards.
            bool val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (val)
            {
                int index = dgvArticulos.SelectedRows[0].Index;
                int idarticle = Convert.ToInt32(dgvArticulos.Rows[index].Cells["dgvcId"].Value);
                string articulo = dgvArticulos.Rows[index].Cells["dgvcNombre"].Value.ToString();
                using (frmArticulosCardex f = new frmArticulosCardex())
                {
                    f.IdArticulo = idarticle;
                    f.Articulo = articulo;
                    f.ShowDialog();
                }
            }
        }

        private void MostrarEscalasPrecio()
        {
            bool val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (val)
            {
                int index = dgvArticulos.SelectedRows[0].Index;
                int idarticulo = Convert.ToInt32(dgvArticulos.Rows[index].Cells["dgvcId"].Value);
                string articulo = dgvArticulos.Rows[index].Cells["dgvcNombre"].Value.ToString();
                // The article is loaded only to pass its MismoPrecio flag to the price scale
                // dialog; CargarDetalle then reloads the detail view.
                ClassArtLoc = new claseArticulosaLocal(idarticulo, ClassO.IdSucursal, 1);
                using (frmEscalasDePrecioArticulos f = new frmEscalasDePrecioArticulos())
                {
                    f._IdArticulo = idarticulo;
                    f._NombreArticulo = articulo;
                    f._MismoPrecio = ClassArtLoc.MismoPrecio;
                    f.ShowDialog();
                }
                CargarDetalle();
            }
        }

        private void MostrarEscalasPrecioFija()
        {

            bool val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (val)
            {
                int index = dgvArticulos.SelectedRows[0].Index;
                int idarticulo = Convert.ToInt32(dgvArticulos.Rows[index].Cells["dgvcId"].Value);
                string articulo = dgvArticulos.Rows[index].Cells["dgvcNombre"].Value.ToString();
                // Fixed price scales take the id and name only; the detail view is reloaded after
                // the dialog closes.
                using (frmEditarArticulosEscPreFija f = new frmEditarArticulosEscPreFija())
                {
                    f._IdArticulo = idarticulo;
                    f._Articulo = articulo;
                    f.ShowDialog();
                }
                CargarDetalle();
            }
        }


        private void MostrarPreciosMayoreo()
        {
            bool val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (!val)
            {
                return;
            }


            int index = dgvArticulos.SelectedRows[0].Index;
            int idarticulo = Convert.ToInt32(dgvArticulos.Rows[index].Cells["dgvcId"].Value);
            string articulo = dgvArticulos.Rows[index].Cells["dgvcNombre"].Value.ToString();
            // Wholesale prices follow the same pattern as the fixed scales, reloading the detail
            // view after the dialog.
            using (frmArtPreciosMayoreo f = new frmArtPreciosMayoreo())
            {
                f._IdArticulo = idarticulo;
                f._Articulo = articulo;
                f.ShowDialog();
            }
            CargarDetalle();
        }

        private void MostrarPedimentos()
        {

            bool val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (val)
            {
                int index = dgvArticulos.SelectedRows[0].Index;
                int idarticulo = Convert.ToInt32(dgvArticulos.Rows[index].Cells["dgvcId"].Value);
                using (frmArticulosPedimentos f = new frmArticulosPedimentos())
                {
                    f.IdArticulo = idarticulo;
                    f.ShowDialog();
                }
            }

            // Focus returns to the search box whether or not a row was selected.
            txtBuscar.Focus();
        }


        private void ClonarArticulo()
        {
            // Cloning passes three gates in order: a selected row, a code without the "a.m."
            // marker, and a yes on the confirmation prompt.
            bool val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            //NO VALIDA SI EL CODIGO CONTIENE A.M.
            if (val)
            {
                int index = dgvArticulos.SelectedRows[0].Index;
                string catvalidacion = dgvArticulos.Rows[index].Cells["dgvcCodigo"].Value.ToString().ToLower();
                // The code is lower-cased first, so the marker matches in any case. For example
                // "X-A.M.-01" becomes "x-a.m.-01", Contains is true, val becomes false, and the
                // method ends without a prompt or a message.
                val = !catvalidacion.Contains("a.m.");
            }

            if (val)
            {
                // Resetting _Respuesta first keeps a yes left over from an earlier prompt from
                // counting as a yes here.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Question, "ARTICULOS", "DESEA CONTINUAR ?", this);
                val = _Respuesta;
            }

            if (val)
            {
                // The selection is read again after the prompt, and its id is the one sent for
                // cloning.
                int index = dgvArticulos.SelectedRows[0].Index;
                int idarticulo = Convert.ToInt32(dgvArticulos.Rows[index].Cells["dgvcId"].Value);
                // The first sync carries the article id under "ARTICULOS CLONAR"; the second runs
                // the general "ARTICULOS" sync. The search and detail are then reloaded so the
                // list can show the result.
                ClassAv.SincronizarDB("importandonube", "ARTICULOS CLONAR", idarticulo);
                ClassAv.SincronizarDB("importandonube", "ARTICULOS");
                BuscarTextChanged();
                CargarDetalle();
                
            }

            // Runs on every path, including a declined prompt or a blocked code.
            claseTemporalv.Seleccionado = false;
        }

        private void MostrarProveedores()
        {
            // Opens the supplier dialog with the selected id and name; nothing is reloaded
            // afterwards.
            bool val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (val)
            {
                int index = dgvArticulos.SelectedRows[0].Index;
                int idarticulo = Convert.ToInt32(dgvArticulos.Rows[index].Cells["dgvcId"].Value);
                string nombrearticulo = dgvArticulos.Rows[index].Cells["dgvcNombre"].Value.ToString();
                using (frmArticulosProveedores f = new frmArticulosProveedores())
                {
                    f.IdArticulo = idarticulo;
                    f.NombreArticulo = nombrearticulo;
                    f.ShowDialog();
                }
            }

        }

        private void MostrarLotes()
        {
            int idarticulo = 0;
            string nombrearticulo = string.Empty;

            bool val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (val)
            {
                int index = dgvArticulos.SelectedRows[0].Index;
                idarticulo = Convert.ToInt32(dgvArticulos.Rows[index].Cells["dgvcId"].Value);
                nombrearticulo = dgvArticulos.Rows[index].Cells["dgvcNombre"].Value.ToString();
                ClassArtAtrLoc = new claseArticulosAtributosLocal(idarticulo);

                // The lots dialog opens only when the article's Atributos contains "lotes";
                // otherwise a warning is shown and val stays false.
                val = ClassArtAtrLoc.Atributos.Contains("lotes");

                if (!val)
                {
                    ClassAv.Alerta(TipoAlerta.Warning, "ARTICULOS", "ARTICULO NO TIENE LOTES");
                }
            }

            if (val)
            {
                using (frmLotes f = new frmLotes())
                {
                    // The lots dialog receives the article name as its search text, not the id.
                    f._BuscarTxt = nombrearticulo;
                    f.ShowDialog();
                }
            }

        }

        private void MostrarTallas()
        {
            int idarticulo = 0;
            string nombrearticulo = string.Empty;

            bool val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (val)
            {
                int index = dgvArticulos.SelectedRows[0].Index;
                idarticulo = Convert.ToInt32(dgvArticulos.Rows[index].Cells["dgvcId"].Value);
                nombrearticulo = dgvArticulos.Rows[index].Cells["dgvcNombre"].Value.ToString();
                ClassArtAtrLoc = new claseArticulosAtributosLocal(idarticulo);

                // Same gate as MostrarLotes, using the "tallasycolores" attribute.
                val = ClassArtAtrLoc.Atributos.Contains("tallasycolores");

                if (!val)
                {
                    ClassAv.Alerta(TipoAlerta.Warning, "ARTICULOS", "ARTICULO NO TIENE TALLAS");
                }
            }

            if (val)
            {

                using (frmTallas f = new frmTallas())
                {
                    // The size dialog is registered as owned by this form while it is open, and
                    // the ownership is removed before it is disposed.
                    AddOwnedForm(f);
                    f._IdArticulo = idarticulo;
                    f.ShowDialog();
                    RemoveOwnedForm(f);
                }

                // CargarInfo reloads the information panel after the size dialog closes.
                CargarInfo();
            }
        }

        private void MostrarUbicaciones()
        {
            bool val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (!val)
            {
                return;
            }


            int index = dgvArticulos.SelectedRows[0].Index;
            int idarticulo = Convert.ToInt32(dgvArticulos.Rows[index].Cells["dgvcId"].Value);
            string articulo = dgvArticulos.Rows[index].Cells["dgvcNombre"].Value.ToString();
            using (frmArtUbicaciones f = new frmArtUbicaciones())
            {
                f._IdArticulo = idarticulo;
                f.ShowDialog();
            }
            CargarInfo();
        }

        private void CargarArticulosSettings()
        {
            // Applies the field settings of record 1 to the grid columns. A single
            // Preciovisiblebool flag controls both price columns.
            ClassArtCampLoc = new claseArticulosCamposLocal(1);

            dgvcCodigo.Visible = ClassArtCampLoc.Codigovisiblebool;
            dgvcCodigoAlterno.Visible = ClassArtCampLoc.Codigoalternovisiblebool;
            dgvcCodigoAlterno.HeaderText = ClassArtCampLoc.Codigoalternonombre;

            dgvcPrecioM1.Visible = ClassArtCampLoc.Preciovisiblebool;
            dgvcPrecio.Visible = ClassArtCampLoc.Preciovisiblebool;
            dgvcUnidad.Visible = ClassArtCampLoc.Unidadvisiblebool;
            dgvcMoneda.Visible = ClassArtCampLoc.Monedavisiblebool;

            bool val1 = ClassAmbArtLoc.MostrarExistenciaAutomatico;
            bool val2 = ClassAv.Permisos(ClassO.Permisos, "artverexistencia", false);
            // The stock column needs both the automatic-display setting and the "artverexistencia"
            // permission; if either is false, the column is hidden.
            dgvcExistenciaArt.Visible = val1 && val2;

            dgvcExistencia2.Visible = ClassAmbArtLoc.InventarioBinario;

            // Cost and margin share the "vercostosarticulos" permission, so they are always shown
            // or hidden together.
            bool permisocolum = ClassAv.Permisos(ClassO.Permisos, "vercostosarticulos", false);
            dgvcCosto.Visible = permisocolum;
            dgvcMargen.Visible = permisocolum;
        }

        private void SeleccionarMenuDiversos()
        {
            // ModuloVenta is cleared before the menu opens, so if the menu closes without a
            // choice, the previous option is not run again.
            claseTemporalv.ModuloVenta = string.Empty;
            string articulo = string.Empty;
            // When _on is false, the menu is not shown; selection is cleared and focus returns to
            // the search box.
            bool val = _on;

            if (!val)
            {
                claseTemporalv.Seleccionado = false;
                txtBuscar.Focus();
                return;
            }

            val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (!val)
            {
                claseTemporalv.Seleccionado = false;
                txtBuscar.Focus();
                return;
            }

            // Only the name is passed to the menu; each handler reads the id from the selection
            // again.
            articulo = dgvArticulos.SelectedRows[0].Cells["dgvcNombre"].Value.ToString();

            using (frmMenuDiversosArt f = new frmMenuDiversosArt())
            {
                f.Articulo = articulo;
                f.ShowDialog();
            }

            // A key made only of spaces counts as no choice.
            val = claseTemporalv.ModuloVenta.Trim().Length > 0;
            if (!val)
            {
                claseTemporalv.Seleccionado = false;
                txtBuscar.Focus();
                return;
            }

            // Keys are compared exactly as written, in lower case. An unknown key runs no handler
            // but still reaches the cleanup below; "matrices" goes to BuscarMatriz.
            switch (claseTemporalv.ModuloVenta)
            {
                case "combos":
                    MostrarCombos();
                    break;
                case "grupos":
                    MostrarGrupos();
                    break;
                case "paquetes":
                    MostrarPaquetes();
                    break;
                case "recetas":
                    MostrarRecetas();
                    break;
                case "variantesarticulo":
                    MostrarVariantes();
                    break;
                case "variantesarticuloconsin":
                    MostrarVariantesConSin();
                    break;
                case "variantesdinamicas":
                    MostrarVariantesDinamicas();
                    break;
                case "pedimentos":
                    MostrarPedimentos();
                    break;
                case "kardex":
                    MostrarKardex();
                    break;
                case "escalasprecio":
                    MostrarEscalasPrecio();
                    break;
                case "escalaspreciofija":
                    MostrarEscalasPrecioFija();
                    break;
                case "preciosdemayoreo":
                    MostrarPreciosMayoreo();
                    break;
                case "clonararticulo":
                    ClonarArticulo();
                    break;
                 case "matrices":
                    BuscarMatriz();
                    break;
                case "proveedores":
                    MostrarProveedores();
                    break;
                case "artlotes":
                    MostrarLotes();
                    break;
                case "arttallas":
                    MostrarTallas();
                    break;
                case "artubicaciones":
                    MostrarUbicaciones();
                    break;
            }

            // Every exit path of this method clears Seleccionado and puts focus back on the search
            // box.
            claseTemporalv.Seleccionado = false;
            txtBuscar.Focus();
        }

        private void MostrarInformacion(int seleccionar)
        {
            // Toggles the information panel by narrowing or widening the grid by 506 pixels;
            // _mostrarinformacion is true while the panel is open. For example, a width of 1200
            // becomes 694 when the panel opens and 1200 again when it closes.
            txtBuscar.Focus();

            if (!_on)
            {
                return;
            }

            // The cloud check must pass before the panel toggles; its result is also stored in
            // claseTemporalv.NubeActualizada for other code.
            bool respuesta = ClassC.NubeActualizadaNube(true);
            claseTemporalv.NubeActualizada = respuesta;

            if (!respuesta)
            {
                return;
            }

            // Passing -1 keeps the current tab. Any other value selects that tab, even when the
            // call ends up closing the panel.
            if (seleccionar != -1)
            {
                tcInfo.SelectedIndex = seleccionar;
            }

            if (_mostrarinformacion == true)
            {
                dgvArticulos.Width = dgvArticulos.Width + 506;
                _mostrarinformacion = false;
            }
            else
            {
                dgvArticulos.Width = dgvArticulos.Width - 506;
                _mostrarinformacion = true;
                // Information is loaded only when the panel opens, not when it closes.
                CargarInfo();
            }
        }

        private bool ValidarModificarArticulo()
        {
            // Runs the base checks only when a row is selected; with no selection it returns false
            // silently.
            bool val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (val)
            {
                val = ValidarModificarArticuloBase();
            }

            return val;
        }

        private bool ValidarModificarArticuloBase()
        {
            // Runs the permission, cloud and import checks in order. Each one short-circuits, so
            // later checks do not run once an earlier one fails, and NubeActualizada is updated
            // only when the permission passes.
            bool val = ClassAv.Permisos(ClassO.Permisos, "modificarproductos");
            if (!val)
            {
                return false;
            }

            val = ClassC.NubeActualizadaNube(true);
            claseTemporalv.NubeActualizada = val;
            if (!val)
            {
                return false;
            }

            val = ClassA.ValidarImportarDatabasesAutomaticoZZ("ARTICULOS", true);
            if (!val)
            {
                return false;
            }

            return val;
        }

        private bool ValidarImprimirEtiquetas()
        {
            // The only check here that warns the user when no row is selected.
            bool val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (!val)
            {
                ClassAv.Alerta(TipoAlerta.Warning, "ARTICULOS", "SELECCIONAR ARTICULO");
            }

            return val;
        }

        private bool ValidarBorrarArticulo()
        {
            // Same sequence as ValidarModificarArticulo, but using the "borrarproductos"
            // permission and ending with a confirmation prompt. The prompt comes last, so the user
            // is asked only once every other check has passed.
            bool val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (!val)
            {
                return false;
            }

            val = ClassAv.Permisos(ClassO.Permisos, "borrarproductos");
            if (!val)
            {
                return false;
            }

            val = ClassC.NubeActualizadaNube(true);
            claseTemporalv.NubeActualizada = val;
            if (!val)
            {
                return false;
            }

            val = ClassA.ValidarImportarDatabasesAutomaticoZZ("ARTICULOS", true);
            if (!val)
            {
                return false;
            }

            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Question, "ARTICULOS", "DESEA CONTINUAR ?", this);
            val = _Respuesta;
            if (!val)
            {
                return false;
            }

            return val;
        }

        private bool ValidarModificarPrecioRapido()
        {
            // A lighter gate than modify or delete: a selected row, the "modificarartpreciorapido"
            // permission and the cloud check, with no import validation and no prompt.
            bool val = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (val)
            {
                val = ClassAv.Permisos(ClassO.Permisos, "modificarartpreciorapido");
            }

            if (val)
            {
                val = ClassC.NubeActualizadaNube(true);
                claseTemporalv.NubeActualizada = val;
            }

            return val;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not from a
            // finalizer, and the base Form always gets its own Dispose call afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
