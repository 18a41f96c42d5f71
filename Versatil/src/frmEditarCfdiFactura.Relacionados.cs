/*
 * Manages the related-CFDI grid and the stamp balance for the invoice form. Choosing a relation
 * type copies the catalog entry's description, key and id into the selected row. Those cells,
 * along with folio and UUID, are later read back when each row is stored through ClassS. The
 * balance comes from the folio chosen in cbFolio, through its branch folio record, to its PAC
 * record.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCfdiFactura : Form
    {
        void ResetTipoRelacion()
        {
            bool selWh = ClassAb.GridWhithRowsSel(dgvCfdisRelacionados, 0);
            if (selWh)
            {
                using (frmCatCfdis FrmCc = new frmCatCfdis())
                {
                    // The relation-type catalog is shown modally, and its result is read from
                    // claseTemporalv only after the dialog closes, so the check below must follow
                    // ShowDialog.
                    FrmCc._Catalogo = "tiporelacion";
                    FrmCc.ShowDialog();
                }
                if (claseTemporalv.Seleccionado)
                {
                    ClassRelLoc = new claseCatTipoRelacionLocal(claseTemporalv.IdClave);
                    // Only the first selected row is updated, even when several rows are selected.
                    int fila = dgvCfdisRelacionados.SelectedRows[0].Index;
                    dgvCfdisRelacionados.Rows[fila].Cells[dgvcTipoRelacion.Name].Value = ClassRelLoc.Descripcion;
                    dgvCfdisRelacionados.Rows[fila].Cells[dgvcTipoRelacionClave.Name].Value = ClassRelLoc.Clave;
                    dgvCfdisRelacionados.Rows[fila].Cells[dgvcIdTipoRelacion.Name].Value = ClassRelLoc.IdCat;
                }
            }
        }

        void ConceptosRelacionados()
        {
            // Stored entries are cleared first so a repeat run replaces them instead of adding
            // duplicates; the clear happens even when the grid check fails, leaving nothing
            // stored.
            ClassS.BorrarConceptosCfdiRelacionados();
            bool selweWH = ClassAb.GridWhithRowsSel(dgvCfdisRelacionados, 0);
            if (selweWH)
            {
                // Every grid row is saved, not just the selected ones.
                foreach (DataGridViewRow row in dgvCfdisRelacionados.Rows)
                {
                    string vFolio = row.Cells[dgvcFolio.Name].Value.ToString();
                    string vUuid = row.Cells[dgvcUuidRelacionado.Name].Value.ToString();
                    int vId = Convert.ToInt32(row.Cells[dgvcIdTipoRelacion.Name].Value);
                    string vDes = row.Cells[dgvcTipoRelacion.Name].Value.ToString();
                    string vDesc = row.Cells[dgvcTipoRelacionClave.Name].Value.ToString();
                    ClassS.InsertConceptosCfdiRelacionados(vFolio, vUuid, vId, vDes, vDesc);
                }
            }
        }

        void ConsultarSaldoTimbres()
        {
            int idFolSuc = Convert.ToInt32(cbFolio.SelectedValue);
            ClassFolSuc = new claseCfdiFoliosPorSuc(idFolSuc);
            ClassPacs = new claseCfdiPacs(ClassFolSuc.IdCfdisPac);
            // For example, 1234 shows as 1,234 with the current culture's group separator, and 0
            // shows as 0.
            string saldo = ClassPacs.SaldoTimbres.ToString("###,##0");
            string vtext = "TIMBRES DISPONIBLES: " + saldo;
            // A balance of 31 or more gives an informational alert; 30 or fewer gives a warning.
            if (ClassPacs.SaldoTimbres > 30)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "TIMBRES", vtext);
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "TIMBRES", vtext);
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
