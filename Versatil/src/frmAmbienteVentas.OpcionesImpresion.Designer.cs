using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Net.Http;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.Win32;
using ZalviVan;

namespace Versatil
{
    public partial class frmAmbienteVentas : Form
    {
        /// <summary>
        /// Option toggles are PictureBoxes with click handlers, all starting on checkvacio32.
        /// </summary>
        void InitializeComponentPart3()
        {
            label61.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label61.ForeColor = Color.FromArgb(64, 64, 64);
            label61.Location = new Point(111, 177);
            label61.Name = "label61";
            label61.Size = new Size(199, 17);
            label61.TabIndex = 984;
            label61.Text = "IMPRIMIR CODIGO DE ARTICULO";
            // 
            // pbImprimirCodigoDeArticulo
            // 
            pbImprimirCodigoDeArticulo.BackgroundImage = Properties.Resources.checkvacio32;
            pbImprimirCodigoDeArticulo.BackgroundImageLayout = ImageLayout.Center;
            pbImprimirCodigoDeArticulo.Cursor = Cursors.Hand;
            pbImprimirCodigoDeArticulo.ErrorImage = null;
            pbImprimirCodigoDeArticulo.InitialImage = null;
            pbImprimirCodigoDeArticulo.Location = new Point(73, 169);
            pbImprimirCodigoDeArticulo.Name = "pbImprimirCodigoDeArticulo";
            pbImprimirCodigoDeArticulo.Size = new Size(32, 32);
            pbImprimirCodigoDeArticulo.SizeMode = PictureBoxSizeMode.CenterImage;
            pbImprimirCodigoDeArticulo.TabIndex = 983;
            pbImprimirCodigoDeArticulo.TabStop = false;
            pbImprimirCodigoDeArticulo.Click += pbImprimirCodigoDeArticulo_Click;
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label60.ForeColor = Color.FromArgb(64, 64, 64);
            label60.Location = new Point(509, 291);
            label60.Name = "label60";
            label60.Size = new Size(185, 17);
            label60.TabIndex = 966;
            label60.Text = "IMPRIMIR CUENTA TEMPORAL";
            // 
            // pbImprimirCuentaTemporal
            // 
            pbImprimirCuentaTemporal.BackgroundImage = Properties.Resources.checkvacio32;
            pbImprimirCuentaTemporal.BackgroundImageLayout = ImageLayout.Center;
            pbImprimirCuentaTemporal.Cursor = Cursors.Hand;
            pbImprimirCuentaTemporal.ErrorImage = null;
            pbImprimirCuentaTemporal.InitialImage = null;
            pbImprimirCuentaTemporal.Location = new Point(471, 283);
            pbImprimirCuentaTemporal.Name = "pbImprimirCuentaTemporal";
            pbImprimirCuentaTemporal.Size = new Size(32, 32);
            pbImprimirCuentaTemporal.SizeMode = PictureBoxSizeMode.CenterImage;
            pbImprimirCuentaTemporal.TabIndex = 965;
            pbImprimirCuentaTemporal.TabStop = false;
            pbImprimirCuentaTemporal.Click += pbImprimirCuentaTemporal_Click;
            // 
            // pbMostrarMenuImprimir
            // 
            pbMostrarMenuImprimir.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarMenuImprimir.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarMenuImprimir.Cursor = Cursors.Hand;
            pbMostrarMenuImprimir.ErrorImage = null;
            pbMostrarMenuImprimir.InitialImage = null;
            pbMostrarMenuImprimir.Location = new Point(73, 91);
            pbMostrarMenuImprimir.Name = "pbMostrarMenuImprimir";
            pbMostrarMenuImprimir.Size = new Size(32, 32);
            pbMostrarMenuImprimir.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarMenuImprimir.TabIndex = 975;
            pbMostrarMenuImprimir.TabStop = false;
            pbMostrarMenuImprimir.Click += pbMostrarMenuImprimir_Click;
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label54.ForeColor = Color.FromArgb(64, 64, 64);
            label54.Location = new Point(111, 99);
            label54.Name = "label54";
            label54.Size = new Size(188, 17);
            label54.TabIndex = 974;
            label54.Text = "MOSTRAR MENU AL IMPRIMIR";
            // 
            // pbImprimirTamanioCarta
            // 
            pbImprimirTamanioCarta.BackgroundImage = Properties.Resources.checkvacio32;
            pbImprimirTamanioCarta.BackgroundImageLayout = ImageLayout.Center;
            pbImprimirTamanioCarta.Cursor = Cursors.Hand;
            pbImprimirTamanioCarta.ErrorImage = null;
            pbImprimirTamanioCarta.InitialImage = null;
            pbImprimirTamanioCarta.Location = new Point(471, 207);
            pbImprimirTamanioCarta.Name = "pbImprimirTamanioCarta";
            pbImprimirTamanioCarta.Size = new Size(32, 32);
            pbImprimirTamanioCarta.SizeMode = PictureBoxSizeMode.CenterImage;
            pbImprimirTamanioCarta.TabIndex = 222;
            pbImprimirTamanioCarta.TabStop = false;
            pbImprimirTamanioCarta.Click += PbImprimirTamanioCarta_Click;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = Color.FromArgb(64, 64, 64);
            label4.Location = new Point(509, 215);
            label4.Name = "label4";
            label4.Size = new Size(163, 17);
            label4.TabIndex = 223;
            label4.Text = "IMPRIMIR TAMAÑO CARTA";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label30.ForeColor = Color.FromArgb(64, 64, 64);
            label30.Location = new Point(111, 405);
            label30.Name = "label30";
            label30.Size = new Size(127, 17);
            label30.TabIndex = 299;
            label30.Text = "IMPRIMIR INFO WEB";
            // 
            // pbImprimirInfoWeb
            // 
            pbImprimirInfoWeb.BackgroundImage = Properties.Resources.checkvacio32;
            pbImprimirInfoWeb.BackgroundImageLayout = ImageLayout.Center;
            pbImprimirInfoWeb.Cursor = Cursors.Hand;
            pbImprimirInfoWeb.ErrorImage = null;
            pbImprimirInfoWeb.InitialImage = null;
            pbImprimirInfoWeb.Location = new Point(73, 397);
            pbImprimirInfoWeb.Name = "pbImprimirInfoWeb";
            pbImprimirInfoWeb.Size = new Size(32, 32);
            pbImprimirInfoWeb.SizeMode = PictureBoxSizeMode.CenterImage;
            pbImprimirInfoWeb.TabIndex = 298;
            pbImprimirInfoWeb.TabStop = false;
            pbImprimirInfoWeb.Click += pbImprimirInfoWeb_Click;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label29.ForeColor = Color.FromArgb(64, 64, 64);
            label29.Location = new Point(509, 253);
            label29.Name = "label29";
            label29.Size = new Size(212, 17);
            label29.TabIndex = 297;
            label29.Text = "IMPRIMIR AREAS DE PRODUCCION";
            // 
            // label160
            // 
            label160.AutoSize = true;
            label160.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label160.ForeColor = Color.FromArgb(64, 64, 64);
            label160.Location = new Point(111, 253);
            label160.Name = "label160";
            label160.Size = new Size(206, 17);
            label160.TabIndex = 242;
            label160.Text = "IMPRIMIR DIRECCION DE CLIENTE";
            // 
            // pbImprimirAreasProduccion
            // 
            pbImprimirAreasProduccion.BackgroundImage = Properties.Resources.checkvacio32;
            pbImprimirAreasProduccion.BackgroundImageLayout = ImageLayout.Center;
            pbImprimirAreasProduccion.Cursor = Cursors.Hand;
            pbImprimirAreasProduccion.ErrorImage = null;
            pbImprimirAreasProduccion.InitialImage = null;
            pbImprimirAreasProduccion.Location = new Point(471, 245);
            pbImprimirAreasProduccion.Name = "pbImprimirAreasProduccion";
            pbImprimirAreasProduccion.Size = new Size(32, 32);
            pbImprimirAreasProduccion.SizeMode = PictureBoxSizeMode.CenterImage;
            pbImprimirAreasProduccion.TabIndex = 296;
            pbImprimirAreasProduccion.TabStop = false;
            pbImprimirAreasProduccion.Click += pbImprimirAreasProduccion_Click;
            // 
            // pbImprimirCteDir
            // 
            pbImprimirCteDir.BackgroundImage = Properties.Resources.checkvacio32;
            pbImprimirCteDir.BackgroundImageLayout = ImageLayout.Center;
            pbImprimirCteDir.Cursor = Cursors.Hand;
            pbImprimirCteDir.ErrorImage = null;
            pbImprimirCteDir.InitialImage = null;
            pbImprimirCteDir.Location = new Point(73, 245);
            pbImprimirCteDir.Name = "pbImprimirCteDir";
            pbImprimirCteDir.Size = new Size(32, 32);
            pbImprimirCteDir.SizeMode = PictureBoxSizeMode.CenterImage;
            pbImprimirCteDir.TabIndex = 243;
            pbImprimirCteDir.TabStop = false;
            pbImprimirCteDir.Click += pbImprimirCteDir_Click;
            // 
            // pbImprimirMarcaDeArticulo
            // 
            pbImprimirMarcaDeArticulo.BackgroundImage = Properties.Resources.checkvacio32;
            pbImprimirMarcaDeArticulo.BackgroundImageLayout = ImageLayout.Center;
            pbImprimirMarcaDeArticulo.Cursor = Cursors.Hand;
            pbImprimirMarcaDeArticulo.ErrorImage = null;
            pbImprimirMarcaDeArticulo.InitialImage = null;
            pbImprimirMarcaDeArticulo.Location = new Point(73, 129);
            pbImprimirMarcaDeArticulo.Name = "pbImprimirMarcaDeArticulo";
            pbImprimirMarcaDeArticulo.Size = new Size(32, 32);
            pbImprimirMarcaDeArticulo.SizeMode = PictureBoxSizeMode.CenterImage;
            pbImprimirMarcaDeArticulo.TabIndex = 244;
            pbImprimirMarcaDeArticulo.TabStop = false;
            pbImprimirMarcaDeArticulo.Click += pbImprimirMarcaDeArticulo_Click;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = Color.FromArgb(64, 64, 64);
            label6.Location = new Point(111, 137);
            label6.Name = "label6";
            label6.Size = new Size(194, 17);
            label6.TabIndex = 241;
            label6.Text = "IMPRIMIR MARCA DE ARTICULO";
            // 
            // pbImprimirImpuestos
            // 
            pbImprimirImpuestos.BackgroundImage = Properties.Resources.checkvacio32;
            pbImprimirImpuestos.BackgroundImageLayout = ImageLayout.Center;
            pbImprimirImpuestos.Cursor = Cursors.Hand;
            pbImprimirImpuestos.ErrorImage = null;
            pbImprimirImpuestos.InitialImage = null;
            pbImprimirImpuestos.Location = new Point(73, 359);
            pbImprimirImpuestos.Name = "pbImprimirImpuestos";
            pbImprimirImpuestos.Size = new Size(32, 32);
            pbImprimirImpuestos.SizeMode = PictureBoxSizeMode.CenterImage;
            pbImprimirImpuestos.TabIndex = 251;
            pbImprimirImpuestos.TabStop = false;
            pbImprimirImpuestos.Click += PbImprimirImpuestos_Click;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label11.ForeColor = Color.FromArgb(64, 64, 64);
            label11.Location = new Point(111, 367);
            label11.Name = "label11";
            label11.Size = new Size(136, 17);
            label11.TabIndex = 252;
            label11.Text = "IMPRIMIR IMPUESTOS";
            // 
            // pbDesglosarTotales
            // 
            pbDesglosarTotales.BackgroundImage = Properties.Resources.checkvacio32;
            pbDesglosarTotales.BackgroundImageLayout = ImageLayout.Center;
            pbDesglosarTotales.Cursor = Cursors.Hand;
            pbDesglosarTotales.ErrorImage = null;
            pbDesglosarTotales.InitialImage = null;
            pbDesglosarTotales.Location = new Point(73, 511);
            pbDesglosarTotales.Name = "pbDesglosarTotales";
            pbDesglosarTotales.Size = new Size(32, 32);
            pbDesglosarTotales.SizeMode = PictureBoxSizeMode.CenterImage;
            pbDesglosarTotales.TabIndex = 253;
            pbDesglosarTotales.TabStop = false;
            pbDesglosarTotales.Click += PbDesglosarTotales_Click;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label12.ForeColor = Color.FromArgb(64, 64, 64);
            label12.Location = new Point(111, 519);
            label12.Name = "label12";
            label12.Size = new Size(132, 17);
            label12.TabIndex = 254;
            label12.Text = "DESGLOSAR TOTALES";
            // 
            // cbTipoDocumento
            // 
            cbTipoDocumento.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTipoDocumento.FlatStyle = FlatStyle.Flat;
            cbTipoDocumento.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbTipoDocumento.ForeColor = Color.FromArgb(64, 64, 64);
            cbTipoDocumento.FormattingEnabled = true;
            cbTipoDocumento.Items.AddRange(new object[] { "TICKET", "RECIBO", "NOTA DE VENTA", "NOTA DE REMISION" });
            cbTipoDocumento.Location = new Point(471, 53);
            cbTipoDocumento.Name = "cbTipoDocumento";
            cbTipoDocumento.Size = new Size(300, 29);
            cbTipoDocumento.TabIndex = 258;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = Color.FromArgb(64, 64, 64);
            label14.Location = new Point(468, 33);
            label14.Name = "label14";
            label14.Size = new Size(128, 17);
            label14.TabIndex = 259;
            label14.Text = "EXPORTAR RECIBOS";
            // 
            // pbConIva
            // 
            pbConIva.BackgroundImage = Properties.Resources.checkvacio32;
            pbConIva.BackgroundImageLayout = ImageLayout.Center;
            pbConIva.Cursor = Cursors.Hand;
            pbConIva.ErrorImage = null;
            pbConIva.InitialImage = null;
            pbConIva.Location = new Point(471, 91);
            pbConIva.Name = "pbConIva";
            pbConIva.Size = new Size(32, 32);
            pbConIva.SizeMode = PictureBoxSizeMode.CenterImage;
            pbConIva.TabIndex = 260;
            pbConIva.TabStop = false;
            pbConIva.Click += PbConIva_Click;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label16.ForeColor = Color.FromArgb(64, 64, 64);
            label16.Location = new Point(509, 99);
            label16.Name = "label16";
            label16.Size = new Size(58, 17);
            label16.TabIndex = 261;
            label16.Text = "CON IVA";
            // 
            // pbDesglosarIva
            // 
            pbDesglosarIva.BackgroundImage = Properties.Resources.checkvacio32;
            pbDesglosarIva.BackgroundImageLayout = ImageLayout.Center;
            pbDesglosarIva.Cursor = Cursors.Hand;
            pbDesglosarIva.ErrorImage = null;
            pbDesglosarIva.InitialImage = null;
            pbDesglosarIva.Location = new Point(471, 129);
            pbDesglosarIva.Name = "pbDesglosarIva";
            pbDesglosarIva.Size = new Size(32, 32);
            pbDesglosarIva.SizeMode = PictureBoxSizeMode.CenterImage;
            pbDesglosarIva.TabIndex = 262;
            pbDesglosarIva.TabStop = false;
            pbDesglosarIva.Click += PbDesglosarIva_Click;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label15.ForeColor = Color.FromArgb(64, 64, 64);
            label15.Location = new Point(509, 137);
            label15.Name = "label15";
            label15.Size = new Size(101, 17);
            label15.TabIndex = 263;
            label15.Text = "DESGLOSAR IVA";
            // 
            // pbImprimirCliente
            // 
            pbImprimirCliente.BackgroundImage = Properties.Resources.checkvacio32;
            pbImprimirCliente.BackgroundImageLayout = ImageLayout.Center;
            pbImprimirCliente.Cursor = Cursors.Hand;
            pbImprimirCliente.ErrorImage = null;
            pbImprimirCliente.InitialImage = null;
            pbImprimirCliente.Location = new Point(73, 207);
            pbImprimirCliente.Name = "pbImprimirCliente";
            pbImprimirCliente.Size = new Size(32, 32);
            pbImprimirCliente.SizeMode = PictureBoxSizeMode.CenterImage;
            pbImprimirCliente.TabIndex = 267;
            pbImprimirCliente.TabStop = false;
            pbImprimirCliente.Click += PbImprimirCliente_Click;
            // 
            // cbFormatoRecibo
            // 
            cbFormatoRecibo.DropDownStyle = ComboBoxStyle.DropDownList;
            cbFormatoRecibo.FlatStyle = FlatStyle.Flat;
            cbFormatoRecibo.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbFormatoRecibo.ForeColor = Color.FromArgb(64, 64, 64);
            cbFormatoRecibo.FormattingEnabled = true;
            cbFormatoRecibo.Items.AddRange(new object[] { "TICKET", "RECIBO", "NOTA DE VENTA", "NOTA DE REMISION" });
            cbFormatoRecibo.Location = new Point(73, 53);
            cbFormatoRecibo.Name = "cbFormatoRecibo";
            cbFormatoRecibo.Size = new Size(300, 29);
            cbFormatoRecibo.TabIndex = 264;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = Color.FromArgb(64, 64, 64);
            label2.Location = new Point(111, 215);
            label2.Name = "label2";
            label2.Size = new Size(116, 17);
            label2.TabIndex = 266;
            label2.Text = "IMPRIMIR CLIENTE";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = Color.FromArgb(64, 64, 64);
            label1.Location = new Point(70, 33);
            label1.Name = "label1";
            label1.Size = new Size(125, 17);
            label1.TabIndex = 265;
            label1.Text = "FORMATO RECIBOS";
            // 
            // tpMenus
            // 
            tpMenus.Controls.Add(pbMostrarCla1);
            tpMenus.Controls.Add(lblMostrarCla1);
            tpMenus.Controls.Add(label130);
            tpMenus.Controls.Add(pbMostrarCla2);
            tpMenus.Controls.Add(label93);
            tpMenus.Controls.Add(cbTouchFlowB);
            tpMenus.Controls.Add(lblMostrarCla2);
            tpMenus.Controls.Add(pbMostrarReembolsoRecibo);
            tpMenus.Controls.Add(label129);
            tpMenus.Controls.Add(label89);
            tpMenus.Controls.Add(cbTouchFlowA);
            tpMenus.Controls.Add(pbMostrarPagosANominas);
            tpMenus.Controls.Add(lblMostrarPagosANominas);
            tpMenus.Controls.Add(pbMostrarPagosAServicios);
            tpMenus.Controls.Add(lblMostrarPagosAServicios);
            tpMenus.Controls.Add(pbMostrarPagosAProveedores);
            tpMenus.Controls.Add(label88);
            tpMenus.Controls.Add(pbMostrarValesAEmpleados);
            tpMenus.Controls.Add(label87);
            tpMenus.Controls.Add(pbMostrarRetirosABoveda);
            tpMenus.Controls.Add(label86);
            tpMenus.Controls.Add(pbMostrarEntradasDeDinero);
            tpMenus.Controls.Add(label85);
            tpMenus.Controls.Add(pbMostrarRetirosDeDinero);
            tpMenus.Controls.Add(label63);
            tpMenus.Controls.Add(label84);
            tpMenus.Controls.Add(label76);
            tpMenus.Controls.Add(pbMostrarVcCreditoPendiente);
            tpMenus.Controls.Add(label75);
            tpMenus.Controls.Add(pbMostrarVcRetencion);
            tpMenus.Controls.Add(label74);
            tpMenus.Controls.Add(pbMostrarVcFacturar);
            tpMenus.Controls.Add(label73);
            tpMenus.Controls.Add(pbMostrarVcSaldoFavor);
            tpMenus.Controls.Add(pbMostrarVcPagoExacto);
            tpMenus.Controls.Add(label67);
            tpMenus.Controls.Add(label68);
            tpMenus.Controls.Add(pbMostrarVcFormasDePago);
            tpMenus.Controls.Add(label69);
            tpMenus.Controls.Add(pbMostrarVcCredito);
            tpMenus.Controls.Add(label70);
            tpMenus.Controls.Add(label71);
            tpMenus.Controls.Add(pbMostrarVcADomicilio);
            tpMenus.Controls.Add(pbMostrarVcApartado);
            tpMenus.Controls.Add(label72);
            tpMenus.Controls.Add(pbMostrarReembolsoLibre);
            tpMenus.Controls.Add(label49);
            tpMenus.Controls.Add(label48);
            tpMenus.Controls.Add(pbMostrarSoloCancelar);
            tpMenus.Controls.Add(label47);
            tpMenus.Controls.Add(pbMostrarCancelarMI);
            tpMenus.Controls.Add(label52);
            tpMenus.Controls.Add(label51);
            tpMenus.Controls.Add(pbSumarAalmacenEspecial);
            tpMenus.Controls.Add(pbMostrarSaldoaFavor);
            tpMenus.Controls.Add(label50);
            tpMenus.Location = new Point(4, 25);
            tpMenus.Name = "tpMenus";
            tpMenus.Size = new Size(940, 454);
            tpMenus.TabIndex = 2;
            tpMenus.Text = "MENUS";
            tpMenus.UseVisualStyleBackColor = true;
            // 
            // pbMostrarCla1
            // 
            pbMostrarCla1.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarCla1.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarCla1.Cursor = Cursors.Hand;
            pbMostrarCla1.ErrorImage = null;
            pbMostrarCla1.InitialImage = null;
            pbMostrarCla1.Location = new Point(252, 315);
            pbMostrarCla1.Name = "pbMostrarCla1";
            pbMostrarCla1.Size = new Size(32, 32);
            pbMostrarCla1.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarCla1.TabIndex = 1009;
            pbMostrarCla1.TabStop = false;
            pbMostrarCla1.Click += pbMostrarCla1_Click;
            // 
            // lblMostrarCla1
            // 
            lblMostrarCla1.AutoSize = true;
            lblMostrarCla1.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblMostrarCla1.ForeColor = Color.FromArgb(64, 64, 64);
            lblMostrarCla1.Location = new Point(290, 323);
            lblMostrarCla1.Name = "lblMostrarCla1";
            lblMostrarCla1.Size = new Size(101, 17);
            lblMostrarCla1.TabIndex = 1010;
            lblMostrarCla1.Text = "MOSTRAR CLA1";
            // 
            // label130
            // 
            label130.AutoSize = true;
            label130.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label130.ForeColor = Color.FromArgb(64, 64, 64);
            label130.Location = new Point(703, 389);
            label130.Name = "label130";
            label130.Size = new Size(153, 13);
            label130.TabIndex = 1034;
            label130.Text = "TOUCH MOSTRAR SEGUNDO";
            // 
            // pbMostrarCla2
            // 
            pbMostrarCla2.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarCla2.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarCla2.Cursor = Cursors.Hand;
            pbMostrarCla2.ErrorImage = null;
            pbMostrarCla2.InitialImage = null;
            pbMostrarCla2.Location = new Point(252, 353);
            pbMostrarCla2.Name = "pbMostrarCla2";
            pbMostrarCla2.Size = new Size(32, 32);
            pbMostrarCla2.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarCla2.TabIndex = 1007;
            pbMostrarCla2.TabStop = false;
            pbMostrarCla2.Click += pbMostrarCla2_Click;
            // 
            // label93
            // 
            label93.AutoSize = true;
            label93.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label93.ForeColor = Color.FromArgb(64, 64, 64);
            label93.Location = new Point(252, 295);
            label93.Name = "label93";
            label93.Size = new Size(93, 17);
            label93.TabIndex = 1006;
            label93.Text = "MENU TOUCH";
            // 
            // cbTouchFlowB
            // 
            cbTouchFlowB.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTouchFlowB.FlatStyle = FlatStyle.Flat;
            cbTouchFlowB.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbTouchFlowB.ForeColor = Color.FromArgb(64, 64, 64);
            cbTouchFlowB.FormattingEnabled = true;
            cbTouchFlowB.Items.AddRange(new object[] { "EXTRAS", "INGREDIENTES" });
            cbTouchFlowB.Location = new Point(703, 405);
            cbTouchFlowB.Name = "cbTouchFlowB";
            cbTouchFlowB.Size = new Size(227, 29);
            cbTouchFlowB.TabIndex = 1035;
            // 
            // lblMostrarCla2
            // 
            lblMostrarCla2.AutoSize = true;
            lblMostrarCla2.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblMostrarCla2.ForeColor = Color.FromArgb(64, 64, 64);
            lblMostrarCla2.Location = new Point(290, 361);
            lblMostrarCla2.Name = "lblMostrarCla2";
            lblMostrarCla2.Size = new Size(103, 17);
            lblMostrarCla2.TabIndex = 1008;
            lblMostrarCla2.Text = "MOSTRAR CLA2";
            // 
            // pbMostrarReembolsoRecibo
            // 
            pbMostrarReembolsoRecibo.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarReembolsoRecibo.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarReembolsoRecibo.Cursor = Cursors.Hand;
            pbMostrarReembolsoRecibo.ErrorImage = null;
            pbMostrarReembolsoRecibo.InitialImage = null;
            pbMostrarReembolsoRecibo.Location = new Point(252, 49);
            pbMostrarReembolsoRecibo.Name = "pbMostrarReembolsoRecibo";
            pbMostrarReembolsoRecibo.Size = new Size(32, 32);
            pbMostrarReembolsoRecibo.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarReembolsoRecibo.TabIndex = 1004;
            pbMostrarReembolsoRecibo.TabStop = false;
            pbMostrarReembolsoRecibo.Click += pbMostrarReembolsoRecibo_Click;
            // 
            // label129
            // 
            label129.AutoSize = true;
            label129.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label129.ForeColor = Color.FromArgb(64, 64, 64);
            label129.Location = new Point(703, 333);
            label129.Name = "label129";
            label129.Size = new Size(148, 13);
            label129.TabIndex = 1032;
            label129.Text = "TOUCH MOSTRAR PRIMERO";
            // 
            // label89
            // 
            label89.AutoSize = true;
            label89.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label89.ForeColor = Color.FromArgb(64, 64, 64);
            label89.Location = new Point(290, 57);
            label89.Name = "label89";
            label89.Size = new Size(132, 17);
            label89.TabIndex = 1005;
            label89.Text = "REEMBOLSO RECIBO";
            // 
            // cbTouchFlowA
            // 
            cbTouchFlowA.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTouchFlowA.FlatStyle = FlatStyle.Flat;
            cbTouchFlowA.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbTouchFlowA.ForeColor = Color.FromArgb(64, 64, 64);
            cbTouchFlowA.FormattingEnabled = true;
            cbTouchFlowA.Items.AddRange(new object[] { "EXTRAS", "INGREDIENTES" });
            cbTouchFlowA.Location = new Point(703, 349);
            cbTouchFlowA.Name = "cbTouchFlowA";
            cbTouchFlowA.Size = new Size(227, 29);
            cbTouchFlowA.TabIndex = 1033;
            // 
            // pbMostrarPagosANominas
            // 
            pbMostrarPagosANominas.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarPagosANominas.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarPagosANominas.Cursor = Cursors.Hand;
            pbMostrarPagosANominas.ErrorImage = null;
            pbMostrarPagosANominas.InitialImage = null;
            pbMostrarPagosANominas.Location = new Point(703, 277);
            pbMostrarPagosANominas.Name = "pbMostrarPagosANominas";
            pbMostrarPagosANominas.Size = new Size(32, 32);
            pbMostrarPagosANominas.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarPagosANominas.TabIndex = 1002;
            pbMostrarPagosANominas.TabStop = false;
            pbMostrarPagosANominas.Visible = false;
            pbMostrarPagosANominas.Click += pbMostrarPagosANominas_Click;
            // 
            // lblMostrarPagosANominas
            // 
            lblMostrarPagosANominas.AutoSize = true;
            lblMostrarPagosANominas.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblMostrarPagosANominas.ForeColor = Color.FromArgb(64, 64, 64);
            lblMostrarPagosANominas.Location = new Point(741, 285);
            lblMostrarPagosANominas.Name = "lblMostrarPagosANominas";
            lblMostrarPagosANominas.Size = new Size(136, 17);
            lblMostrarPagosANominas.TabIndex = 1003;
            lblMostrarPagosANominas.Text = "PAGOS DE NOMINAS";
            lblMostrarPagosANominas.Visible = false;
            // 
            // pbMostrarPagosAServicios
            // 
            pbMostrarPagosAServicios.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarPagosAServicios.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarPagosAServicios.Cursor = Cursors.Hand;
            pbMostrarPagosAServicios.ErrorImage = null;
            pbMostrarPagosAServicios.InitialImage = null;
            pbMostrarPagosAServicios.Location = new Point(703, 239);
            pbMostrarPagosAServicios.Name = "pbMostrarPagosAServicios";
            pbMostrarPagosAServicios.Size = new Size(32, 32);
            pbMostrarPagosAServicios.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarPagosAServicios.TabIndex = 1000;
            pbMostrarPagosAServicios.TabStop = false;
            pbMostrarPagosAServicios.Visible = false;
            pbMostrarPagosAServicios.Click += pbMostrarPagosAServicios_Click;
            // 
            // lblMostrarPagosAServicios
            // 
            lblMostrarPagosAServicios.AutoSize = true;
            lblMostrarPagosAServicios.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblMostrarPagosAServicios.ForeColor = Color.FromArgb(64, 64, 64);
            lblMostrarPagosAServicios.Location = new Point(741, 247);
            lblMostrarPagosAServicios.Name = "lblMostrarPagosAServicios";
            lblMostrarPagosAServicios.Size = new Size(137, 17);
            lblMostrarPagosAServicios.TabIndex = 1001;
            lblMostrarPagosAServicios.Text = "PAGOS DE SERVICIOS";
            lblMostrarPagosAServicios.Visible = false;
            // 
            // pbMostrarPagosAProveedores
            // 
            pbMostrarPagosAProveedores.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarPagosAProveedores.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarPagosAProveedores.Cursor = Cursors.Hand;
            pbMostrarPagosAProveedores.ErrorImage = null;
            pbMostrarPagosAProveedores.InitialImage = null;
            pbMostrarPagosAProveedores.Location = new Point(703, 201);
            pbMostrarPagosAProveedores.Name = "pbMostrarPagosAProveedores";
            pbMostrarPagosAProveedores.Size = new Size(32, 32);
            pbMostrarPagosAProveedores.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarPagosAProveedores.TabIndex = 998;
            pbMostrarPagosAProveedores.TabStop = false;
            pbMostrarPagosAProveedores.Click += pbMostrarPagosAProveedores_Click;
            // 
            // label88
            // 
            label88.AutoSize = true;
            label88.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label88.ForeColor = Color.FromArgb(64, 64, 64);
            label88.Location = new Point(741, 209);
            label88.Name = "label88";
            label88.Size = new Size(156, 17);
            label88.TabIndex = 999;
            label88.Text = "PAGOS A PROVEEDORES";
            // 
            // pbMostrarValesAEmpleados
            // 
            pbMostrarValesAEmpleados.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarValesAEmpleados.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarValesAEmpleados.Cursor = Cursors.Hand;
            pbMostrarValesAEmpleados.ErrorImage = null;
            pbMostrarValesAEmpleados.InitialImage = null;
            pbMostrarValesAEmpleados.Location = new Point(703, 163);
            pbMostrarValesAEmpleados.Name = "pbMostrarValesAEmpleados";
            pbMostrarValesAEmpleados.Size = new Size(32, 32);
            pbMostrarValesAEmpleados.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarValesAEmpleados.TabIndex = 996;
            pbMostrarValesAEmpleados.TabStop = false;
            pbMostrarValesAEmpleados.Click += pbMostrarValesAEmpleados_Click;
            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label87.ForeColor = Color.FromArgb(64, 64, 64);
            label87.Location = new Point(741, 171);
            label87.Name = "label87";
            label87.Size = new Size(136, 17);
            label87.TabIndex = 997;
            label87.Text = "VALES A EMPLEADOS";
            // 
            // pbMostrarRetirosABoveda
            // 
            pbMostrarRetirosABoveda.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarRetirosABoveda.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarRetirosABoveda.Cursor = Cursors.Hand;
            pbMostrarRetirosABoveda.ErrorImage = null;
            pbMostrarRetirosABoveda.InitialImage = null;
            pbMostrarRetirosABoveda.Location = new Point(703, 125);
            pbMostrarRetirosABoveda.Name = "pbMostrarRetirosABoveda";
            pbMostrarRetirosABoveda.Size = new Size(32, 32);
            pbMostrarRetirosABoveda.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarRetirosABoveda.TabIndex = 994;
            pbMostrarRetirosABoveda.TabStop = false;
            pbMostrarRetirosABoveda.Click += pbMostrarRetirosABoveda_Click;
            // 
            // label86
            // 
            label86.AutoSize = true;
            label86.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label86.ForeColor = Color.FromArgb(64, 64, 64);
            label86.Location = new Point(741, 133);
            label86.Name = "label86";
            label86.Size = new Size(127, 17);
            label86.TabIndex = 995;
            label86.Text = "RETIROS A BOVEDA";
            // 
            // pbMostrarEntradasDeDinero
            // 
            pbMostrarEntradasDeDinero.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarEntradasDeDinero.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarEntradasDeDinero.Cursor = Cursors.Hand;
            pbMostrarEntradasDeDinero.ErrorImage = null;
            pbMostrarEntradasDeDinero.InitialImage = null;
            pbMostrarEntradasDeDinero.Location = new Point(703, 87);
            pbMostrarEntradasDeDinero.Name = "pbMostrarEntradasDeDinero";
            pbMostrarEntradasDeDinero.Size = new Size(32, 32);
            pbMostrarEntradasDeDinero.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarEntradasDeDinero.TabIndex = 992;
            pbMostrarEntradasDeDinero.TabStop = false;
            pbMostrarEntradasDeDinero.Click += pbMostrarEntradasDeDinero_Click;
            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label85.ForeColor = Color.FromArgb(64, 64, 64);
            label85.Location = new Point(741, 95);
            label85.Name = "label85";
            label85.Size = new Size(146, 17);
            label85.TabIndex = 993;
            label85.Text = "ENTRADAS DE DINERO";
            // 
            // pbMostrarRetirosDeDinero
            // 
            pbMostrarRetirosDeDinero.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarRetirosDeDinero.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarRetirosDeDinero.Cursor = Cursors.Hand;
            pbMostrarRetirosDeDinero.ErrorImage = null;
            pbMostrarRetirosDeDinero.InitialImage = null;
            pbMostrarRetirosDeDinero.Location = new Point(703, 49);
            pbMostrarRetirosDeDinero.Name = "pbMostrarRetirosDeDinero";
            pbMostrarRetirosDeDinero.Size = new Size(32, 32);
            pbMostrarRetirosDeDinero.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarRetirosDeDinero.TabIndex = 990;
            pbMostrarRetirosDeDinero.TabStop = false;
            pbMostrarRetirosDeDinero.Click += pbMostrarRetirosDeDinero_Click;
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label63.ForeColor = Color.FromArgb(64, 64, 64);
            label63.Location = new Point(703, 29);
            label63.Name = "label63";
            label63.Size = new Size(101, 17);
            label63.TabIndex = 989;
            label63.Text = "MENU RETIROS";
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label84.ForeColor = Color.FromArgb(64, 64, 64);
            label84.Location = new Point(741, 57);
            label84.Name = "label84";
            label84.Size = new Size(131, 17);
            label84.TabIndex = 991;
            label84.Text = "RETIROS DE DINERO";
            // 
            // label76
            // 
            label76.AutoSize = true;
            label76.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label76.ForeColor = Color.FromArgb(64, 64, 64);
            label76.Location = new Point(67, 361);
            label76.Name = "label76";
            label76.Size = new Size(133, 17);
            label76.TabIndex = 988;
            label76.Text = "CREDITO PENDIENTE";
            // 
            // pbMostrarVcCreditoPendiente
            // 
            pbMostrarVcCreditoPendiente.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarVcCreditoPendiente.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarVcCreditoPendiente.Cursor = Cursors.Hand;
            pbMostrarVcCreditoPendiente.ErrorImage = null;
            pbMostrarVcCreditoPendiente.InitialImage = null;
            pbMostrarVcCreditoPendiente.Location = new Point(29, 353);
            pbMostrarVcCreditoPendiente.Name = "pbMostrarVcCreditoPendiente";
            pbMostrarVcCreditoPendiente.Size = new Size(32, 32);
            pbMostrarVcCreditoPendiente.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarVcCreditoPendiente.TabIndex = 987;
            pbMostrarVcCreditoPendiente.TabStop = false;
            pbMostrarVcCreditoPendiente.Click += pbMostrarVcCreditoPendiente_Click;
            // 
            // label75
            // 
            label75.AutoSize = true;
            label75.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label75.ForeColor = Color.FromArgb(64, 64, 64);
            label75.Location = new Point(67, 323);
            label75.Name = "label75";
            label75.Size = new Size(79, 17);
            label75.TabIndex = 986;
            label75.Text = "RETENCION";
            // 
            // pbMostrarVcRetencion
            // 
            pbMostrarVcRetencion.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarVcRetencion.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarVcRetencion.Cursor = Cursors.Hand;
            pbMostrarVcRetencion.ErrorImage = null;
            pbMostrarVcRetencion.InitialImage = null;
            pbMostrarVcRetencion.Location = new Point(29, 315);
            pbMostrarVcRetencion.Name = "pbMostrarVcRetencion";
            pbMostrarVcRetencion.Size = new Size(32, 32);
            pbMostrarVcRetencion.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarVcRetencion.TabIndex = 985;
            pbMostrarVcRetencion.TabStop = false;
            pbMostrarVcRetencion.Click += pbMostrarVcRetencion_Click;
            // 
            // label74
            // 
            label74.AutoSize = true;
            label74.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label74.ForeColor = Color.FromArgb(64, 64, 64);
            label74.Location = new Point(67, 285);
            label74.Name = "label74";
            label74.Size = new Size(72, 17);
            label74.TabIndex = 984;
            label74.Text = "FACTURAR";
            // 
            // pbMostrarVcFacturar
            // 
            pbMostrarVcFacturar.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarVcFacturar.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarVcFacturar.Cursor = Cursors.Hand;
            pbMostrarVcFacturar.ErrorImage = null;
            pbMostrarVcFacturar.InitialImage = null;
            pbMostrarVcFacturar.Location = new Point(29, 277);
            pbMostrarVcFacturar.Name = "pbMostrarVcFacturar";
            pbMostrarVcFacturar.Size = new Size(32, 32);
            pbMostrarVcFacturar.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarVcFacturar.TabIndex = 983;
            pbMostrarVcFacturar.TabStop = false;
            pbMostrarVcFacturar.Click += pbMostrarVcFacturar_Click;
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label73.ForeColor = Color.FromArgb(64, 64, 64);
            label73.Location = new Point(67, 247);
            label73.Name = "label73";
            label73.Size = new Size(106, 17);
            label73.TabIndex = 982;
            label73.Text = "SALDO A FAVOR";
            // 
            // pbMostrarVcSaldoFavor
            // 
            pbMostrarVcSaldoFavor.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarVcSaldoFavor.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarVcSaldoFavor.Cursor = Cursors.Hand;
            pbMostrarVcSaldoFavor.ErrorImage = null;
            pbMostrarVcSaldoFavor.InitialImage = null;
            pbMostrarVcSaldoFavor.Location = new Point(29, 239);
            pbMostrarVcSaldoFavor.Name = "pbMostrarVcSaldoFavor";
            pbMostrarVcSaldoFavor.Size = new Size(32, 32);
            pbMostrarVcSaldoFavor.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarVcSaldoFavor.TabIndex = 981;
            pbMostrarVcSaldoFavor.TabStop = false;
            pbMostrarVcSaldoFavor.Click += pbMostrarVcSaldoFavor_Click;
            // 
            // pbMostrarVcPagoExacto
            // 
            pbMostrarVcPagoExacto.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarVcPagoExacto.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarVcPagoExacto.Cursor = Cursors.Hand;
            pbMostrarVcPagoExacto.ErrorImage = null;
            pbMostrarVcPagoExacto.InitialImage = null;
            pbMostrarVcPagoExacto.Location = new Point(29, 49);
            pbMostrarVcPagoExacto.Name = "pbMostrarVcPagoExacto";
            pbMostrarVcPagoExacto.Size = new Size(32, 32);
            pbMostrarVcPagoExacto.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarVcPagoExacto.TabIndex = 971;
            pbMostrarVcPagoExacto.TabStop = false;
            pbMostrarVcPagoExacto.Click += pbMostrarVcPagoExacto_Click;
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label67.ForeColor = Color.FromArgb(64, 64, 64);
            label67.Location = new Point(29, 29);
            label67.Name = "label67";
            label67.Size = new Size(114, 17);
            label67.TabIndex = 970;
            label67.Text = "MENU DE COBRO";
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label68.ForeColor = Color.FromArgb(64, 64, 64);
            label68.Location = new Point(67, 57);
            label68.Name = "label68";
            label68.Size = new Size(95, 17);
            label68.TabIndex = 972;
            label68.Text = "PAGO EXACTO";
            // 
            // pbMostrarVcFormasDePago
            // 
            pbMostrarVcFormasDePago.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarVcFormasDePago.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarVcFormasDePago.Cursor = Cursors.Hand;
            pbMostrarVcFormasDePago.ErrorImage = null;
            pbMostrarVcFormasDePago.InitialImage = null;
            pbMostrarVcFormasDePago.Location = new Point(29, 87);
            pbMostrarVcFormasDePago.Name = "pbMostrarVcFormasDePago";
            pbMostrarVcFormasDePago.Size = new Size(32, 32);
            pbMostrarVcFormasDePago.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarVcFormasDePago.TabIndex = 973;
            pbMostrarVcFormasDePago.TabStop = false;
            pbMostrarVcFormasDePago.Click += pbMostrarVcFormasDePago_Click;
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label69.ForeColor = Color.FromArgb(64, 64, 64);
            label69.Location = new Point(67, 95);
            label69.Name = "label69";
            label69.Size = new Size(120, 17);
            label69.TabIndex = 974;
            label69.Text = "FORMAS DE PAGO";
            // 
            // pbMostrarVcCredito
            // 
            pbMostrarVcCredito.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarVcCredito.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarVcCredito.Cursor = Cursors.Hand;
            pbMostrarVcCredito.ErrorImage = null;
            pbMostrarVcCredito.InitialImage = null;
            pbMostrarVcCredito.Location = new Point(29, 125);
            pbMostrarVcCredito.Name = "pbMostrarVcCredito";
            pbMostrarVcCredito.Size = new Size(32, 32);
            pbMostrarVcCredito.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarVcCredito.TabIndex = 975;
            pbMostrarVcCredito.TabStop = false;
            pbMostrarVcCredito.Click += pbMostrarVcCredito_Click;
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label70.ForeColor = Color.FromArgb(64, 64, 64);
            label70.Location = new Point(67, 209);
            label70.Name = "label70";
            label70.Size = new Size(88, 17);
            label70.TabIndex = 980;
            label70.Text = "A DOMICILIO";
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label71.ForeColor = Color.FromArgb(64, 64, 64);
            label71.Location = new Point(67, 133);
            label71.Name = "label71";
            label71.Size = new Size(60, 17);
            label71.TabIndex = 976;
            label71.Text = "CREDITO";
            // 
            // pbMostrarVcADomicilio
            // 
            pbMostrarVcADomicilio.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarVcADomicilio.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarVcADomicilio.Cursor = Cursors.Hand;
            pbMostrarVcADomicilio.ErrorImage = null;
            pbMostrarVcADomicilio.InitialImage = null;
            pbMostrarVcADomicilio.Location = new Point(29, 201);
            pbMostrarVcADomicilio.Name = "pbMostrarVcADomicilio";
            pbMostrarVcADomicilio.Size = new Size(32, 32);
            pbMostrarVcADomicilio.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarVcADomicilio.TabIndex = 979;
            pbMostrarVcADomicilio.TabStop = false;
            pbMostrarVcADomicilio.Click += pbMostrarVcADomicilio_Click;
            // 
            // pbMostrarVcApartado
            // 
            pbMostrarVcApartado.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarVcApartado.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarVcApartado.Cursor = Cursors.Hand;
            pbMostrarVcApartado.ErrorImage = null;
            pbMostrarVcApartado.InitialImage = null;
            pbMostrarVcApartado.Location = new Point(29, 163);
            pbMostrarVcApartado.Name = "pbMostrarVcApartado";
            pbMostrarVcApartado.Size = new Size(32, 32);
            pbMostrarVcApartado.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarVcApartado.TabIndex = 977;
            pbMostrarVcApartado.TabStop = false;
            pbMostrarVcApartado.Click += pbMostrarVcApartado_Click;
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label72.ForeColor = Color.FromArgb(64, 64, 64);
            label72.Location = new Point(67, 171);
            label72.Name = "label72";
            label72.Size = new Size(75, 17);
            label72.TabIndex = 978;
            label72.Text = "APARTADO";
            // 
            // pbMostrarReembolsoLibre
            // 
            pbMostrarReembolsoLibre.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarReembolsoLibre.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarReembolsoLibre.Cursor = Cursors.Hand;
            pbMostrarReembolsoLibre.ErrorImage = null;
            pbMostrarReembolsoLibre.InitialImage = null;
            pbMostrarReembolsoLibre.Location = new Point(252, 87);
            pbMostrarReembolsoLibre.Name = "pbMostrarReembolsoLibre";
            pbMostrarReembolsoLibre.Size = new Size(32, 32);
            pbMostrarReembolsoLibre.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarReembolsoLibre.TabIndex = 960;
            pbMostrarReembolsoLibre.TabStop = false;
            pbMostrarReembolsoLibre.Click += pbMostrarReembolsoLibre_Click;
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label49.ForeColor = Color.FromArgb(64, 64, 64);
            label49.Location = new Point(252, 29);
            label49.Name = "label49";
            label49.Size = new Size(139, 17);
            label49.TabIndex = 959;
            label49.Text = "MENU CANCELACION";
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label48.ForeColor = Color.FromArgb(64, 64, 64);
            label48.Location = new Point(290, 95);
            label48.Name = "label48";
            label48.Size = new Size(120, 17);
            label48.TabIndex = 961;
            label48.Text = "REEMBOLSO LIBRE";
            // 
            // pbMostrarSoloCancelar
            // 
            pbMostrarSoloCancelar.BackgroundImage = Properties.Resources.checkvacio32;
            pbMostrarSoloCancelar.BackgroundImageLayout = ImageLayout.Center;
            pbMostrarSoloCancelar.Cursor = Cursors.Hand;
            pbMostrarSoloCancelar.ErrorImage = null;
            pbMostrarSoloCancelar.InitialImage = null;
            pbMostrarSoloCancelar.Location = new Point(252, 125);
            pbMostrarSoloCancelar.Name = "pbMostrarSoloCancelar";
            pbMostrarSoloCancelar.Size = new Size(32, 32);
            pbMostrarSoloCancelar.SizeMode = PictureBoxSizeMode.CenterImage;
            pbMostrarSoloCancelar.TabIndex = 962;
            pbMostrarSoloCancelar.TabStop = false;
            pbMostrarSoloCancelar.Click += pbMostrarSoloCancelar_Click;
            // 
            // label47
            // 
            label47.AutoSize = true;
        }
    }
}
