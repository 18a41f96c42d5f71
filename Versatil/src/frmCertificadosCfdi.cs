/*
 * Edits the certificate settings of row 1 of the settings record. Shown reads the stored paths and
 * password through claseMireDor(1) and keeps that object in ClassO. Guardar later writes through
 * the same object, so saving depends on Shown having run. MostrarCertificado refreshes the number
 * and validity labels whenever the certificate path changes. Guardar checks in a fixed order
 * (files exist, certificate parses, key matches with the password) and stops at the first failure,
 * so nothing is written unless every check passes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// The terminal's CSD: the .cer and .key files and the key's password. Saving checks that the
    /// certificate reads, that the key opens with the password and belongs to it, then stores the
    /// paths, the certificate number, its base64 text and its validity in the settings row.
    /// </summary>
    public partial class frmCertificadosCfdi : Form
    {
        claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Null until Shown runs; Guardar calls UpdateCertificadosCfdi on it.
        /// </summary>
        private claseMireDor ClassO;

        public frmCertificadosCfdi()
        {
            InitializeComponent();
        }

        private void frmCertificadosCfdi_Shown(object sender, EventArgs e)
        {
            ClassO = new claseMireDor(1);
            txtCertificado.Text = ClassO.Certificado;
            txtLlave.Text = ClassO.LlavePrivada;
            txtClave.Text = ClassO.ClaveLlavePrivada;
            MostrarCertificado();
        }

        private void frmCertificadosCfdi_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnCertificado_Click(object sender, EventArgs e)
        {
            // Seleccionar returns an empty string on cancel, so the length check keeps the
            // previous path and labels.
            string ruta = Seleccionar("CERTIFICADO (*.cer)|*.cer");
            if (ruta.Length > 0)
            {
                txtCertificado.Text = ruta;
                MostrarCertificado();
            }
        }

        /// <summary>
        /// The key path gets no preview here; it is only checked against the certificate when
        /// saving.
        /// </summary>
        private void btnLlave_Click(object sender, EventArgs e)
        {
            string ruta = Seleccionar("LLAVE PRIVADA (*.key)|*.key");
            if (ruta.Length > 0)
            {
                txtLlave.Text = ruta;
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private string Seleccionar(string filtro)
        {
            using (OpenFileDialog dialogo = new OpenFileDialog())
            {
                dialogo.Filter = filtro;
                // The using block disposes the dialog after FileName has been read.
                return dialogo.ShowDialog() == DialogResult.OK ? dialogo.FileName : string.Empty;
            }
        }

        private void MostrarCertificado()
        {
            // Labels are cleared first so a missing or unreadable file leaves no stale number; an
            // empty path fails File.Exists and just blanks them.
            lblNumero.Text = string.Empty;
            lblVigencia.Text = string.Empty;
            if (!File.Exists(txtCertificado.Text)) { return; }
            try
            {
                claseCertificado cert = new claseCertificado(txtCertificado.Text);
                lblNumero.Text = cert.NumeroCertificado;
                lblVigencia.Text = cert.ValidoDesde.ToShortDateString() + " - " + cert.ValidoHasta.ToShortDateString();
            }
            catch (Exception)
            {
                // Any exception from claseCertificado lands here and leaves the validity label
                // empty.
                lblNumero.Text = "CERTIFICADO NO VALIDO";
            }
        }

        private void Guardar()
        {
            // The trimmed paths are what get stored, while the password is passed exactly as
            // typed.
            string cer = txtCertificado.Text.Trim();
            string key = txtLlave.Text.Trim();
            if (!File.Exists(cer) || !File.Exists(key))
            {
                ClassAv.Alerta(TipoAlerta.Error, "CERTIFICADOS", "CERTIFICADO NO ENCONTRADO");
                return;
            }
            claseCertificado cert;
            try
            {
                cert = new claseCertificado(cer);
            }
            catch (Exception)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CERTIFICADOS", "CERTIFICADO NO VALIDO");
                return;
            }
            // This runs only after the certificate has parsed, so this alert points at the key or
            // its password rather than the .cer file.
            if (!cert.LlaveCorresponde(key, txtClave.Text))
            {
                ClassAv.Alerta(TipoAlerta.Error, "CERTIFICADOS", "LA LLAVE PRIVADA O SU CONTRASEÑA NO CORRESPONDEN AL CERTIFICADO");
                return;
            }
            // A custom year-month-day pattern with 24-hour time is stored, not the short date
            // shown in the label.
            string desde = cert.ValidoDesde.ToString("yyyy-MM-dd HH:mm:ss");
            string hasta = cert.ValidoHasta.ToString("yyyy-MM-dd HH:mm:ss");
            bool ok = ClassO.UpdateCertificadosCfdi(1, cer, cert.NumeroCertificado, cert.CertificadoBase64, desde, hasta, key, txtClave.Text);
            if (!ok)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CERTIFICADOS", "NO SE GUARDO EL CERTIFICADO");
                return;
            }
            // Reloads the labels from the path just saved.
            MostrarCertificado();
            ClassAv.Alerta(TipoAlerta.Correcto, "CERTIFICADOS", "CERTIFICADO GUARDADO");
        }
    }
}
