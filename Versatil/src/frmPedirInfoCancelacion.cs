using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Asks why a document is cancelled. For cash-cut movements only the comments are asked;
    /// for a CFDI (CfdiDoc) also the SAT cancellation reason, the substitute UUID (reason "01")
    /// and the serie whose stamping account cancels it (the branch's series of document IdDoc:
    /// 1 invoice, 2 global invoice, 3 credit note, 4 payment, 5 transfer). The answer goes to
    /// claseTemporalv: VentaCobrada true when accepted, ComentariosCancelacion, IdMotivo,
    /// UuidSustitucion and IdFolio.
    /// </summary>
    public partial class frmPedirInfoCancelacion : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseAssortedv ClassAv = new claseAssortedv();
        claseCatMotivoCancelacion ClassMotivo = new claseCatMotivoCancelacion();
        claseCfdiFoliosPorSuc ClassFolSuc = new claseCfdiFoliosPorSuc();

        public bool CfdiDoc { get; set; } = false;
        public int IdDoc { get; set; } = 0;
        public int IdSucursal { get; set; } = 0;

        public frmPedirInfoCancelacion()
        {
            InitializeComponent();
        }

        private void frmPedirInfoCancelacion_Shown(object sender, EventArgs e)
        {
            claseTemporalv.VentaCobrada = false;
            claseTemporalv.ComentariosCancelacion = string.Empty;
            claseTemporalv.IdMotivo = 0;
            claseTemporalv.UuidSustitucion = string.Empty;
            claseTemporalv.IdFolio = 0;

            panCfdi.Visible = CfdiDoc;
            if (CfdiDoc)
            {
                cbMotivo.DisplayMember = "cat_descripcion";
                cbMotivo.ValueMember = "cat_id";
                cbMotivo.DataSource = ClassMotivo.ListaCatalogo();

                cbFolio.DisplayMember = "cfd_folios";
                cbFolio.ValueMember = "cfd_id";
                cbFolio.DataSource = ClassFolSuc.LeerFoliosDeSuc(IdSucursal, IdDoc);
                cbMotivo.Focus();
            }
            else
            {
                txtComentarios.Focus();
            }
            HabilitarUuid();
        }

        private void frmPedirInfoCancelacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void cbMotivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            HabilitarUuid();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private string ClaveMotivo()
        {
            DataRowView fila = cbMotivo.SelectedItem as DataRowView;
            return fila == null ? string.Empty : fila["cat_clave"].ToString();
        }

        /// <summary>
        /// Only reason "01" (issued with errors, related) takes the UUID of the CFDI that
        /// replaces the cancelled one.
        /// </summary>
        private void HabilitarUuid()
        {
            bool relacion = ClaveMotivo() == "01";
            txtUuidSustitucion.Enabled = relacion;
            if (!relacion)
            {
                txtUuidSustitucion.Text = string.Empty;
            }
        }

        private void Aceptar()
        {
            string comentarios = txtComentarios.Text.Trim();
            if (comentarios.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CANCELACION", "CAPTURAR MOTIVO DE LA CANCELACION");
                txtComentarios.Focus();
                return;
            }

            if (CfdiDoc)
            {
                if (cbMotivo.SelectedValue == null)
                {
                    ClassAv.Alerta(TipoAlerta.Error, "CANCELACION", "SELECCIONAR MOTIVO DE CANCELACION");
                    cbMotivo.Focus();
                    return;
                }
                if (cbFolio.SelectedValue == null)
                {
                    ClassAv.Alerta(TipoAlerta.Error, "CANCELACION", "SELECCIONAR SERIE");
                    cbFolio.Focus();
                    return;
                }
                string uuid = txtUuidSustitucion.Text.Trim().ToUpper();
                if (ClaveMotivo() == "01" && uuid.Length != 36)
                {
                    ClassAv.Alerta(TipoAlerta.Error, "CANCELACION", "CAPTURAR FOLIO FISCAL (UUID) QUE SUSTITUYE");
                    txtUuidSustitucion.Focus();
                    return;
                }
                claseTemporalv.IdMotivo = Convert.ToInt32(cbMotivo.SelectedValue);
                claseTemporalv.IdFolio = Convert.ToInt32(cbFolio.SelectedValue);
                claseTemporalv.UuidSustitucion = uuid;
            }

            claseTemporalv.ComentariosCancelacion = comentarios;
            claseTemporalv.VentaCobrada = true;
            Close();
        }
    }
}
