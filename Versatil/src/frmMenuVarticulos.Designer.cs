namespace Versatil
{
  using System.Windows.Forms;

  public partial class frmMenuVarticulos
  {
    private System.ComponentModel.IContainer components = null;

    private Panel panel1;
    private Label label1;
    private PictureBox pbCerrar;
    private FlowLayoutPanel flowLayoutPanel1;
    private Button btnArticulos;
    private Button btnArticulosMatrices;
    private Button btnPosicionesTouch;
    private Button btnExcel;
    private Button btnPedimentos;
    private Button btnUnidadesDeMedida;
    private Button btnPromocionesActivas;
    private Button btnArticulosKardex;
    private Button btnPedimentosCaptura;
    private Button btnFamiliasDepartamentos;
    private Button btnMarcas;
    private Button btnInventarios;
    private Button btnPreInventarios;
    private Button btnAlmacenAjustes;
    private Panel panC;
    private Panel panB;
    private Panel panA;
    private Button btnTerminarAjuste;
    private Button btnLotes;
    private Button btnHorariosDePrecio;
    private Button btnColores;
    private Button btnTallas;
    private Button btnMateriales;
    private Button btnAreasDeProduccion;
    private Button btnVariantesDinamicas;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenuVarticulos));
      this.panel1 = new Panel();
      this.pbCerrar = new PictureBox();
      this.label1 = new Label();
      this.flowLayoutPanel1 = new FlowLayoutPanel();
      this.btnArticulos = new Button();
      this.btnFamiliasDepartamentos = new Button();
      this.btnAreasDeProduccion = new Button();
      this.btnArticulosMatrices = new Button();
      this.btnVariantesDinamicas = new Button();
      this.btnPosicionesTouch = new Button();
      this.btnExcel = new Button();
      this.btnUnidadesDeMedida = new Button();
      this.btnPromocionesActivas = new Button();
      this.btnPedimentos = new Button();
      this.btnPedimentosCaptura = new Button();
      this.btnLotes = new Button();
      this.btnArticulosKardex = new Button();
      this.btnMarcas = new Button();
      this.btnHorariosDePrecio = new Button();
      this.btnInventarios = new Button();
      this.btnPreInventarios = new Button();
      this.btnAlmacenAjustes = new Button();
      this.btnTerminarAjuste = new Button();
      this.btnColores = new Button();
      this.btnTallas = new Button();
      this.btnMateriales = new Button();
      this.panC = new Panel();
      this.panB = new Panel();
      this.panA = new Panel();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)this.pbCerrar).BeginInit();
      this.flowLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
      this.panel1.Controls.Add(this.pbCerrar);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Dock = DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(950, 40);
      this.panel1.TabIndex = 0;
      // 
      // pbCerrar
      // 
      this.pbCerrar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.pbCerrar.Cursor = Cursors.Hand;
      this.pbCerrar.ErrorImage = null;
      this.pbCerrar.Image = Versatil.Properties.Resources.close;
      this.pbCerrar.InitialImage = null;
      this.pbCerrar.Location = new System.Drawing.Point(906, 5);
      this.pbCerrar.Name = "pbCerrar";
      this.pbCerrar.Size = new System.Drawing.Size(32, 32);
      this.pbCerrar.SizeMode = PictureBoxSizeMode.CenterImage;
      this.pbCerrar.TabIndex = 0;
      this.pbCerrar.TabStop = false;
      this.pbCerrar.Click += new System.EventHandler(this.pbCerrar_Click);
      // 
      // label1
      // 
      this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.label1.ForeColor = System.Drawing.Color.White;
      this.label1.Location = new System.Drawing.Point(12, 9);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(234, 23);
      this.label1.TabIndex = 1;
      this.label1.Text = "ARTICULOS";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.Anchor = AnchorStyles.None;
      this.flowLayoutPanel1.AutoScroll = true;
      this.flowLayoutPanel1.Controls.Add(this.btnArticulos);
      this.flowLayoutPanel1.Controls.Add(this.btnFamiliasDepartamentos);
      this.flowLayoutPanel1.Controls.Add(this.btnAreasDeProduccion);
      this.flowLayoutPanel1.Controls.Add(this.btnArticulosMatrices);
      this.flowLayoutPanel1.Controls.Add(this.btnVariantesDinamicas);
      this.flowLayoutPanel1.Controls.Add(this.btnPosicionesTouch);
      this.flowLayoutPanel1.Controls.Add(this.btnExcel);
      this.flowLayoutPanel1.Controls.Add(this.btnUnidadesDeMedida);
      this.flowLayoutPanel1.Controls.Add(this.btnPromocionesActivas);
      this.flowLayoutPanel1.Controls.Add(this.btnPedimentos);
      this.flowLayoutPanel1.Controls.Add(this.btnPedimentosCaptura);
      this.flowLayoutPanel1.Controls.Add(this.btnLotes);
      this.flowLayoutPanel1.Controls.Add(this.btnArticulosKardex);
      this.flowLayoutPanel1.Controls.Add(this.btnMarcas);
      this.flowLayoutPanel1.Controls.Add(this.btnHorariosDePrecio);
      this.flowLayoutPanel1.Controls.Add(this.btnInventarios);
      this.flowLayoutPanel1.Controls.Add(this.btnPreInventarios);
      this.flowLayoutPanel1.Controls.Add(this.btnAlmacenAjustes);
      this.flowLayoutPanel1.Controls.Add(this.btnTerminarAjuste);
      this.flowLayoutPanel1.Controls.Add(this.btnColores);
      this.flowLayoutPanel1.Controls.Add(this.btnTallas);
      this.flowLayoutPanel1.Controls.Add(this.btnMateriales);
      this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 85);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(926, 453);
      this.flowLayoutPanel1.TabIndex = 127;
      // 
      // btnArticulos
      // 
      this.btnArticulos.Cursor = Cursors.Hand;
      this.btnArticulos.FlatAppearance.BorderSize = 0;
      this.btnArticulos.FlatStyle = FlatStyle.Flat;
      this.btnArticulos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnArticulos.Image = Versatil.Properties.Resources.productos50;
      this.btnArticulos.Location = new System.Drawing.Point(3, 3);
      this.btnArticulos.Name = "btnArticulos";
      this.btnArticulos.Size = new System.Drawing.Size(140, 100);
      this.btnArticulos.TabIndex = 1;
      this.btnArticulos.Text = "CATALOGO DE ARTICULOS";
      this.btnArticulos.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnArticulos.UseVisualStyleBackColor = true;
      this.btnArticulos.Click += new System.EventHandler(this.btnArticulos_Click);
      // 
      // btnFamiliasDepartamentos
      // 
      this.btnFamiliasDepartamentos.Cursor = Cursors.Hand;
      this.btnFamiliasDepartamentos.FlatAppearance.BorderSize = 0;
      this.btnFamiliasDepartamentos.FlatStyle = FlatStyle.Flat;
      this.btnFamiliasDepartamentos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnFamiliasDepartamentos.Image = Versatil.Properties.Resources.articulosclasificar50;
      this.btnFamiliasDepartamentos.Location = new System.Drawing.Point(149, 3);
      this.btnFamiliasDepartamentos.Name = "btnFamiliasDepartamentos";
      this.btnFamiliasDepartamentos.Size = new System.Drawing.Size(140, 100);
      this.btnFamiliasDepartamentos.TabIndex = 204;
      this.btnFamiliasDepartamentos.Text = "FAMILIAS Y DEPARTAMENTOS";
      this.btnFamiliasDepartamentos.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnFamiliasDepartamentos.UseVisualStyleBackColor = true;
      this.btnFamiliasDepartamentos.Click += new System.EventHandler(this.btnFamiliasDepartamentos_Click);
      // 
      // btnAreasDeProduccion
      // 
      this.btnAreasDeProduccion.Cursor = Cursors.Hand;
      this.btnAreasDeProduccion.FlatAppearance.BorderSize = 0;
      this.btnAreasDeProduccion.FlatStyle = FlatStyle.Flat;
      this.btnAreasDeProduccion.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnAreasDeProduccion.Image = Versatil.Properties.Resources.areasproduccion50;
      this.btnAreasDeProduccion.Location = new System.Drawing.Point(295, 3);
      this.btnAreasDeProduccion.Name = "btnAreasDeProduccion";
      this.btnAreasDeProduccion.Size = new System.Drawing.Size(140, 100);
      this.btnAreasDeProduccion.TabIndex = 217;
      this.btnAreasDeProduccion.Text = "AREAS DE PRODUCCION";
      this.btnAreasDeProduccion.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnAreasDeProduccion.UseVisualStyleBackColor = true;
      this.btnAreasDeProduccion.Click += new System.EventHandler(this.btnAreasDeProduccion_Click);
      // 
      // btnArticulosMatrices
      // 
      this.btnArticulosMatrices.Cursor = Cursors.Hand;
      this.btnArticulosMatrices.FlatAppearance.BorderSize = 0;
      this.btnArticulosMatrices.FlatStyle = FlatStyle.Flat;
      this.btnArticulosMatrices.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnArticulosMatrices.Image = Versatil.Properties.Resources.articulosfiltroespecial50;
      this.btnArticulosMatrices.Location = new System.Drawing.Point(441, 3);
      this.btnArticulosMatrices.Name = "btnArticulosMatrices";
      this.btnArticulosMatrices.Size = new System.Drawing.Size(140, 100);
      this.btnArticulosMatrices.TabIndex = 197;
      this.btnArticulosMatrices.Text = "ARTICULOS EN MATRICES";
      this.btnArticulosMatrices.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnArticulosMatrices.UseVisualStyleBackColor = true;
      this.btnArticulosMatrices.Click += new System.EventHandler(this.btnArticulosMatrices_Click);
      // 
      // btnVariantesDinamicas
      // 
      this.btnVariantesDinamicas.Cursor = Cursors.Hand;
      this.btnVariantesDinamicas.FlatAppearance.BorderSize = 0;
      this.btnVariantesDinamicas.FlatStyle = FlatStyle.Flat;
      this.btnVariantesDinamicas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnVariantesDinamicas.Image = Versatil.Properties.Resources.variantesdinamicas50;
      this.btnVariantesDinamicas.Location = new System.Drawing.Point(587, 3);
      this.btnVariantesDinamicas.Name = "btnVariantesDinamicas";
      this.btnVariantesDinamicas.Size = new System.Drawing.Size(140, 100);
      this.btnVariantesDinamicas.TabIndex = 218;
      this.btnVariantesDinamicas.Text = "VARIANTES DINAMICAS";
      this.btnVariantesDinamicas.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnVariantesDinamicas.UseVisualStyleBackColor = true;
      this.btnVariantesDinamicas.Click += new System.EventHandler(this.btnVariantesDinamicas_Click);
      // 
      // btnPosicionesTouch
      // 
      this.btnPosicionesTouch.Cursor = Cursors.Hand;
      this.btnPosicionesTouch.FlatAppearance.BorderSize = 0;
      this.btnPosicionesTouch.FlatStyle = FlatStyle.Flat;
      this.btnPosicionesTouch.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnPosicionesTouch.Image = Versatil.Properties.Resources.articulostouch50;
      this.btnPosicionesTouch.Location = new System.Drawing.Point(733, 3);
      this.btnPosicionesTouch.Name = "btnPosicionesTouch";
      this.btnPosicionesTouch.Size = new System.Drawing.Size(140, 100);
      this.btnPosicionesTouch.TabIndex = 200;
      this.btnPosicionesTouch.Text = "POSICIONES TOUCH";
      this.btnPosicionesTouch.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnPosicionesTouch.UseVisualStyleBackColor = true;
      this.btnPosicionesTouch.Click += new System.EventHandler(this.btnPosicionesTouch_Click);
      // 
      // btnExcel
      // 
      this.btnExcel.Cursor = Cursors.Hand;
      this.btnExcel.FlatAppearance.BorderSize = 0;
      this.btnExcel.FlatStyle = FlatStyle.Flat;
      this.btnExcel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnExcel.Image = Versatil.Properties.Resources.excel50;
      this.btnExcel.Location = new System.Drawing.Point(3, 109);
      this.btnExcel.Name = "btnExcel";
      this.btnExcel.Size = new System.Drawing.Size(140, 100);
      this.btnExcel.TabIndex = 198;
      this.btnExcel.Text = "EXCEL";
      this.btnExcel.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnExcel.UseVisualStyleBackColor = true;
      this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
      // 
      // btnUnidadesDeMedida
      // 
      this.btnUnidadesDeMedida.Cursor = Cursors.Hand;
      this.btnUnidadesDeMedida.FlatAppearance.BorderSize = 0;
      this.btnUnidadesDeMedida.FlatStyle = FlatStyle.Flat;
      this.btnUnidadesDeMedida.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnUnidadesDeMedida.Image = Versatil.Properties.Resources.unidaddemedida50;
      this.btnUnidadesDeMedida.Location = new System.Drawing.Point(149, 109);
      this.btnUnidadesDeMedida.Name = "btnUnidadesDeMedida";
      this.btnUnidadesDeMedida.Size = new System.Drawing.Size(140, 100);
      this.btnUnidadesDeMedida.TabIndex = 199;
      this.btnUnidadesDeMedida.Text = "UNIDADES DE MEDIDA";
      this.btnUnidadesDeMedida.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnUnidadesDeMedida.UseVisualStyleBackColor = true;
      this.btnUnidadesDeMedida.Click += new System.EventHandler(this.btnUnidadesDeMedida_Click);
      // 
      // btnPromocionesActivas
      // 
      this.btnPromocionesActivas.Cursor = Cursors.Hand;
      this.btnPromocionesActivas.FlatAppearance.BorderSize = 0;
      this.btnPromocionesActivas.FlatStyle = FlatStyle.Flat;
      this.btnPromocionesActivas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnPromocionesActivas.Image = Versatil.Properties.Resources.promosactivas50;
      this.btnPromocionesActivas.Location = new System.Drawing.Point(295, 109);
      this.btnPromocionesActivas.Name = "btnPromocionesActivas";
      this.btnPromocionesActivas.Size = new System.Drawing.Size(140, 100);
      this.btnPromocionesActivas.TabIndex = 202;
      this.btnPromocionesActivas.Text = "PROMOCIONES";
      this.btnPromocionesActivas.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnPromocionesActivas.UseVisualStyleBackColor = true;
      this.btnPromocionesActivas.Click += new System.EventHandler(this.btnPromocionesActivas_Click);
      // 
      // btnPedimentos
      // 
      this.btnPedimentos.Cursor = Cursors.Hand;
      this.btnPedimentos.FlatAppearance.BorderSize = 0;
      this.btnPedimentos.FlatStyle = FlatStyle.Flat;
      this.btnPedimentos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnPedimentos.Image = Versatil.Properties.Resources.pedimentos50;
      this.btnPedimentos.Location = new System.Drawing.Point(441, 109);
      this.btnPedimentos.Name = "btnPedimentos";
      this.btnPedimentos.Size = new System.Drawing.Size(140, 100);
      this.btnPedimentos.TabIndex = 195;
      this.btnPedimentos.Text = "LISTA DE PEDIMENTOS";
      this.btnPedimentos.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnPedimentos.UseVisualStyleBackColor = true;
      this.btnPedimentos.Click += new System.EventHandler(this.btnPedimentos_Click);
      // 
      // btnPedimentosCaptura
      // 
      this.btnPedimentosCaptura.Cursor = Cursors.Hand;
      this.btnPedimentosCaptura.FlatAppearance.BorderSize = 0;
      this.btnPedimentosCaptura.FlatStyle = FlatStyle.Flat;
      this.btnPedimentosCaptura.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnPedimentosCaptura.Image = Versatil.Properties.Resources.pedimentoscaptura50;
      this.btnPedimentosCaptura.Location = new System.Drawing.Point(587, 109);
      this.btnPedimentosCaptura.Name = "btnPedimentosCaptura";
      this.btnPedimentosCaptura.Size = new System.Drawing.Size(140, 100);
      this.btnPedimentosCaptura.TabIndex = 203;
      this.btnPedimentosCaptura.Text = "CAPTURAR PEDIMENTOS ";
      this.btnPedimentosCaptura.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnPedimentosCaptura.UseVisualStyleBackColor = true;
      this.btnPedimentosCaptura.Click += new System.EventHandler(this.btnPedimentosCaptura_Click);
      // 
      // btnLotes
      // 
      this.btnLotes.Cursor = Cursors.Hand;
      this.btnLotes.FlatAppearance.BorderSize = 0;
      this.btnLotes.FlatStyle = FlatStyle.Flat;
      this.btnLotes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnLotes.Image = Versatil.Properties.Resources.lotes50;
      this.btnLotes.Location = new System.Drawing.Point(733, 109);
      this.btnLotes.Name = "btnLotes";
      this.btnLotes.Size = new System.Drawing.Size(140, 100);
      this.btnLotes.TabIndex = 210;
      this.btnLotes.Text = "LOTES";
      this.btnLotes.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnLotes.UseVisualStyleBackColor = true;
      this.btnLotes.Click += new System.EventHandler(this.btnLotes_Click);
      // 
      // btnArticulosKardex
      // 
      this.btnArticulosKardex.Cursor = Cursors.Hand;
      this.btnArticulosKardex.FlatAppearance.BorderSize = 0;
      this.btnArticulosKardex.FlatStyle = FlatStyle.Flat;
      this.btnArticulosKardex.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnArticulosKardex.Image = Versatil.Properties.Resources.bitacoraarticulo50;
      this.btnArticulosKardex.Location = new System.Drawing.Point(3, 215);
      this.btnArticulosKardex.Name = "btnArticulosKardex";
      this.btnArticulosKardex.Size = new System.Drawing.Size(140, 100);
      this.btnArticulosKardex.TabIndex = 194;
      this.btnArticulosKardex.Text = "KARDEX";
      this.btnArticulosKardex.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnArticulosKardex.UseVisualStyleBackColor = true;
      this.btnArticulosKardex.Click += new System.EventHandler(this.btnArticulosKardex_Click);
      // 
      // btnMarcas
      // 
      this.btnMarcas.Cursor = Cursors.Hand;
      this.btnMarcas.FlatAppearance.BorderSize = 0;
      this.btnMarcas.FlatStyle = FlatStyle.Flat;
      this.btnMarcas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnMarcas.Image = Versatil.Properties.Resources.marcas50;
      this.btnMarcas.Location = new System.Drawing.Point(149, 215);
      this.btnMarcas.Name = "btnMarcas";
      this.btnMarcas.Size = new System.Drawing.Size(140, 100);
      this.btnMarcas.TabIndex = 205;
      this.btnMarcas.Text = "MARCAS";
      this.btnMarcas.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnMarcas.UseVisualStyleBackColor = true;
      this.btnMarcas.Click += new System.EventHandler(this.btnMarcas_Click);
      // 
      // btnHorariosDePrecio
      // 
      this.btnHorariosDePrecio.Cursor = Cursors.Hand;
      this.btnHorariosDePrecio.FlatAppearance.BorderSize = 0;
      this.btnHorariosDePrecio.FlatStyle = FlatStyle.Flat;
      this.btnHorariosDePrecio.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnHorariosDePrecio.Image = Versatil.Properties.Resources.horariosprecio50;
      this.btnHorariosDePrecio.Location = new System.Drawing.Point(295, 215);
      this.btnHorariosDePrecio.Name = "btnHorariosDePrecio";
      this.btnHorariosDePrecio.Size = new System.Drawing.Size(140, 100);
      this.btnHorariosDePrecio.TabIndex = 211;
      this.btnHorariosDePrecio.Text = "HORARIOS DE PRECIO";
      this.btnHorariosDePrecio.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnHorariosDePrecio.UseVisualStyleBackColor = true;
      this.btnHorariosDePrecio.Click += new System.EventHandler(this.btnHorariosDePrecio_Click);
      // 
      // btnInventarios
      // 
      this.btnInventarios.Cursor = Cursors.Hand;
      this.btnInventarios.FlatAppearance.BorderSize = 0;
      this.btnInventarios.FlatStyle = FlatStyle.Flat;
      this.btnInventarios.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnInventarios.Image = Versatil.Properties.Resources.inventarios50;
      this.btnInventarios.Location = new System.Drawing.Point(441, 215);
      this.btnInventarios.Name = "btnInventarios";
      this.btnInventarios.Size = new System.Drawing.Size(140, 100);
      this.btnInventarios.TabIndex = 206;
      this.btnInventarios.Text = "INVENTARIOS";
      this.btnInventarios.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnInventarios.UseVisualStyleBackColor = true;
      this.btnInventarios.Click += new System.EventHandler(this.btnInventarios_Click);
      // 
      // btnPreInventarios
      // 
      this.btnPreInventarios.Cursor = Cursors.Hand;
      this.btnPreInventarios.FlatAppearance.BorderSize = 0;
      this.btnPreInventarios.FlatStyle = FlatStyle.Flat;
      this.btnPreInventarios.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnPreInventarios.Image = Versatil.Properties.Resources.inventariopre50;
      this.btnPreInventarios.Location = new System.Drawing.Point(587, 215);
      this.btnPreInventarios.Name = "btnPreInventarios";
      this.btnPreInventarios.Size = new System.Drawing.Size(140, 100);
      this.btnPreInventarios.TabIndex = 207;
      this.btnPreInventarios.Text = "PRE-INVENTARIOS";
      this.btnPreInventarios.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnPreInventarios.UseVisualStyleBackColor = true;
      this.btnPreInventarios.Click += new System.EventHandler(this.btnPreInventarios_Click);
      // 
      // btnAlmacenAjustes
      // 
      this.btnAlmacenAjustes.Cursor = Cursors.Hand;
      this.btnAlmacenAjustes.FlatAppearance.BorderSize = 0;
      this.btnAlmacenAjustes.FlatStyle = FlatStyle.Flat;
      this.btnAlmacenAjustes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnAlmacenAjustes.Image = Versatil.Properties.Resources.ajustarexistencias50;
      this.btnAlmacenAjustes.Location = new System.Drawing.Point(733, 215);
      this.btnAlmacenAjustes.Name = "btnAlmacenAjustes";
      this.btnAlmacenAjustes.Size = new System.Drawing.Size(140, 100);
      this.btnAlmacenAjustes.TabIndex = 208;
      this.btnAlmacenAjustes.Text = "AJUSTE DE EXISTENCIAS";
      this.btnAlmacenAjustes.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnAlmacenAjustes.UseVisualStyleBackColor = true;
      this.btnAlmacenAjustes.Click += new System.EventHandler(this.btnAlmacenAjustes_Click);
      // 
      // btnTerminarAjuste
      // 
      this.btnTerminarAjuste.Cursor = Cursors.Hand;
      this.btnTerminarAjuste.FlatAppearance.BorderSize = 0;
      this.btnTerminarAjuste.FlatStyle = FlatStyle.Flat;
      this.btnTerminarAjuste.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnTerminarAjuste.Image = Versatil.Properties.Resources.ajustarexistencias50;
      this.btnTerminarAjuste.Location = new System.Drawing.Point(3, 321);
      this.btnTerminarAjuste.Name = "btnTerminarAjuste";
      this.btnTerminarAjuste.Size = new System.Drawing.Size(140, 100);
      this.btnTerminarAjuste.TabIndex = 209;
      this.btnTerminarAjuste.Text = "TERMINAR AJUSTE";
      this.btnTerminarAjuste.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnTerminarAjuste.UseVisualStyleBackColor = true;
      this.btnTerminarAjuste.Click += new System.EventHandler(this.btnTerminarAjuste_Click);
      // 
      // btnColores
      // 
      this.btnColores.Cursor = Cursors.Hand;
      this.btnColores.FlatAppearance.BorderSize = 0;
      this.btnColores.FlatStyle = FlatStyle.Flat;
      this.btnColores.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnColores.Image = Versatil.Properties.Resources.color50;
      this.btnColores.Location = new System.Drawing.Point(149, 321);
      this.btnColores.Name = "btnColores";
      this.btnColores.Size = new System.Drawing.Size(130, 100);
      this.btnColores.TabIndex = 214;
      this.btnColores.Text = "COLORES";
      this.btnColores.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnColores.UseVisualStyleBackColor = true;
      this.btnColores.Click += new System.EventHandler(this.btnColores_Click);
      // 
      // btnTallas
      // 
      this.btnTallas.Cursor = Cursors.Hand;
      this.btnTallas.FlatAppearance.BorderSize = 0;
      this.btnTallas.FlatStyle = FlatStyle.Flat;
      this.btnTallas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnTallas.Image = Versatil.Properties.Resources.tallas50;
      this.btnTallas.Location = new System.Drawing.Point(285, 321);
      this.btnTallas.Name = "btnTallas";
      this.btnTallas.Size = new System.Drawing.Size(130, 100);
      this.btnTallas.TabIndex = 215;
      this.btnTallas.Text = "TALLAS";
      this.btnTallas.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnTallas.UseVisualStyleBackColor = true;
      this.btnTallas.Click += new System.EventHandler(this.btnTallas_Click);
      // 
      // btnMateriales
      // 
      this.btnMateriales.Cursor = Cursors.Hand;
      this.btnMateriales.FlatAppearance.BorderSize = 0;
      this.btnMateriales.FlatStyle = FlatStyle.Flat;
      this.btnMateriales.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
      this.btnMateriales.Image = Versatil.Properties.Resources.materiales50;
      this.btnMateriales.Location = new System.Drawing.Point(421, 321);
      this.btnMateriales.Name = "btnMateriales";
      this.btnMateriales.Size = new System.Drawing.Size(130, 100);
      this.btnMateriales.TabIndex = 216;
      this.btnMateriales.Text = "MATERIALES";
      this.btnMateriales.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnMateriales.UseVisualStyleBackColor = true;
      this.btnMateriales.Click += new System.EventHandler(this.btnMateriales_Click);
      // 
      // panC
      // 
      this.panC.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
      this.panC.Dock = DockStyle.Bottom;
      this.panC.Location = new System.Drawing.Point(6, 544);
      this.panC.Name = "panC";
      this.panC.Size = new System.Drawing.Size(938, 6);
      this.panC.TabIndex = 130;
      // 
      // panB
      // 
      this.panB.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
      this.panB.Dock = DockStyle.Right;
      this.panB.Location = new System.Drawing.Point(944, 40);
      this.panB.Name = "panB";
      this.panB.Size = new System.Drawing.Size(6, 510);
      this.panB.TabIndex = 129;
      // 
      // panA
      // 
      this.panA.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
      this.panA.Dock = DockStyle.Left;
      this.panA.Location = new System.Drawing.Point(0, 40);
      this.panA.Name = "panA";
      this.panA.Size = new System.Drawing.Size(6, 510);
      this.panA.TabIndex = 128;
      // 
      // frmMenuVarticulos
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ClientSize = new System.Drawing.Size(950, 550);
      this.ControlBox = false;
      this.Controls.Add(this.panC);
      this.Controls.Add(this.panB);
      this.Controls.Add(this.panA);
      this.Controls.Add(this.flowLayoutPanel1);
      this.Controls.Add(this.panel1);
      this.FormBorderStyle = FormBorderStyle.None;
      this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmMenuVarticulos";
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "PUNTO DE VENTA";
      this.KeyDown += new KeyEventHandler(this.frmMenuVarticulos_KeyDown);
      this.panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)this.pbCerrar).EndInit();
      this.flowLayoutPanel1.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
