/*
 * Lays out the branch selector and save button, wires form events, then resumes layout and ends
 * initialization.
 */
using System;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmAmbienteVentas : Form
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAmbienteVentas));
            // 
            // cbSucursales
            // 
            this.cbSucursales.Location = new System.Drawing.Point(10, 30);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new System.Drawing.Size(400, 29);
            this.cbSucursales.TabIndex = 124;
            this.cbSucursales.SelectedValueChanged += new System.EventHandler(this.CbSucursales_SelectedValueChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label25.Location = new System.Drawing.Point(10, 14);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(61, 13);
            this.label25.TabIndex = 123;
            this.label25.Text = "SUCURSAL";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Controls.Add(this.btnGuardar);
            this.panel3.ForeColor = System.Drawing.Color.Gray;
            this.panel3.Location = new System.Drawing.Point(12, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(130, 40);
            this.panel3.TabIndex = 342;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.guardar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new System.Drawing.Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(90, 40);
            this.btnGuardar.TabIndex = 338;
            this.btnGuardar.Text = "PD      GUARDAR";
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label140.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label140.Location = new System.Drawing.Point(449, 835);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(165, 17);
            this.label140.TabIndex = 1052;
            this.label140.Text = "PEDIR CLIENTE AL COBRAR";
            // 
            // pbPedirClienteAlCobrar
            // 
            this.pbPedirClienteAlCobrar.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbPedirClienteAlCobrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbPedirClienteAlCobrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPedirClienteAlCobrar.ErrorImage = null;
            this.pbPedirClienteAlCobrar.InitialImage = null;
            this.pbPedirClienteAlCobrar.Location = new System.Drawing.Point(411, 827);
            this.pbPedirClienteAlCobrar.Name = "pbPedirClienteAlCobrar";
            this.pbPedirClienteAlCobrar.Size = new System.Drawing.Size(32, 32);
            this.pbPedirClienteAlCobrar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPedirClienteAlCobrar.TabIndex = 1051;
            this.pbPedirClienteAlCobrar.TabStop = false;
            this.pbPedirClienteAlCobrar.Click += new System.EventHandler(this.pbPedirClienteAlCobrar_Click);
            // 
            // frmAmbienteVentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAmbienteVentas";
            this.Text = "AMBIENTE VENTAS";
            this.Load += new System.EventHandler(this.FrmAmbienteVentas_Load);
            this.Shown += new System.EventHandler(this.FrmAmbienteVentas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAmbienteVentas_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpVentas.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCargarTotalAlCobrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarSaldoCreditoCte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPedirAperturaCajon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBasContinua)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBasManual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBasMostrarSiempre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArticuloPaquetes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarColumnaDescuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreciosMayoreo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSumarServicioAVenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbApagarTeclaMenos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbApagarTeclaMas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBloquearAlerta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEliminarCeroInicialEnCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActivarTallasyColores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRestarConMenos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarConMenos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbValidarFechaCorteZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActivarRecetaMedica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActivarLotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCteHabilitarNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCteHabilitarNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadIniciarImagenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarListPaqTeclaMas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPedirAperturaCaja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadIniciarVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadIniciarComentarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCPPedirReferencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCteCargarPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSumarConMas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbValidarExistencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarRecibosConEnter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCobrarCteCredencial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarExistencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConcentrarArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbValidarVentaIvaCero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBloquearConLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPedirPrecioSiEsAbierto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActivarPromociones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPedirCantidadAlBuscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClonarConMas)).EndInit();
            this.tpRecibos.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirDescImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirPuntosGanados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirImporteAhorrado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpFormaPagoRegistradora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirTodasFormasPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirCodigoDeArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirCuentaTemporal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarMenuImprimir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirTamanioCarta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirInfoWeb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirAreasProduccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirCteDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirMarcaDeArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirImpuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDesglosarTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConIva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDesglosarIva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirCliente)).EndInit();
            this.tpMenus.ResumeLayout(false);
            this.tpMenus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarCla1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarCla2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarReembolsoRecibo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarPagosANominas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarPagosAServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarPagosAProveedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarValesAEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarRetirosABoveda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarEntradasDeDinero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarRetirosDeDinero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarVcCreditoPendiente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarVcRetencion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarVcFacturar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarVcSaldoFavor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarVcPagoExacto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarVcFormasDePago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarVcCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarVcADomicilio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarVcApartado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarReembolsoLibre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarSoloCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarCancelarMI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSumarAalmacenEspecial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMostrarSaldoaFavor)).EndInit();
            this.tpImpresion.ResumeLayout(false);
            this.tpImpresion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirPrecuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreguntarPrecuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoImprimirPrecuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirRet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoImprimirRet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirFactRecVenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreguntarRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreguntarRet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreguntarFact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoImprimirRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirAbo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoImprimirFact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreguntarAbo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImprimirFact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoImprimirAbo)).EndInit();
            this.tpPagare.ResumeLayout(false);
            this.tpPagare.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tpTerminal.ResumeLayout(false);
            this.tpTerminal.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHabilitarFolios)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPedirClienteAlCobrar)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
