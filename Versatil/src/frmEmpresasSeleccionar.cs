/*
 * A Windows Forms dialog that lets the user pick a company and then one of its branches, limited
 * to the rows supplied in _DtEmpresasDeInicio. When the form is shown, it collects the company ids
 * and branch ids from that table, builds one button per company, and lists the branches of the
 * first row's company. Clicking a company button reads the id back out of the button's name and
 * rebuilds the branch list. Clicking a branch writes the chosen company and branch ids into the
 * owner form and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace Versatil
{
    public class frmEmpresasSeleccionar : Form
    {
        private GroupBox gb1;
        private GroupBox gb2;
        private FlowLayoutPanel flowEmpresas;
        private Button btnEmpresas;
        private FlowLayoutPanel flowSucursales;
        private Button button1;
        private Label lblEmpresas;
        private Label label1;
        private Panel panel2;
        private PictureBox pictureBox2;
        private Button btnSalir;

        /// <summary>
        /// Company whose branches are currently listed; SeleccionarSucursal reports it together
        /// with the clicked branch.
        /// </summary>
        private int _idempresa = 0;
        /// <summary>
        /// Distinct company ids from the input table, in first-seen order; each one becomes a
        /// company button.
        /// </summary>
        private List<int> _empresasiniciales = new List<int>();
        /// <summary>
        /// Branch ids allowed by the input table; MostrarSucursales only shows branches found in
        /// this list.
        /// </summary>
        private List<int> _sucursalesiniciales = new List<int>();
        private Image _imgempresa = Properties.Resources.empresa32;
        private Image _imgsucursal = Properties.Resources.sucursal32;
        private ZalviVan.claseEmpresasLocal ClassELoc = new ZalviVan.claseEmpresasLocal();
        private ZalviVan.claseSucursalesJalmeniaLocal ClassSucOLoc = new ZalviVan.claseSucursalesJalmeniaLocal();

        /// <summary>
        /// Caller-supplied rows; each row must have suc_idempresa and suc_idsucursal columns, and
        /// Inicializar needs at least one row.
        /// </summary>
        public DataTable _DtEmpresasDeInicio { get; set; } = new DataTable();

        private IContainer components = null;


        public frmEmpresasSeleccionar()
        {
            InitializeComponent();
        }

        private void FrmEmpresasSeleccionar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void FrmEmpresasSeleccionar_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnEmpresas_Click(object sender, EventArgs e)
        {
            flowSucursales.Controls.Clear();
            var btn = (Button)sender;
            // Recovers the id from the name set in MostrarEmpresas, e.g. "btnEmpre12" becomes 12,
            // so both places must use the same prefix.
            _idempresa = Convert.ToInt32(btn.Name.Replace("btnEmpre", string.Empty));
            MostrarSucursales(_idempresa);
        }

        private void btnSucursales_Click(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            // Same scheme as the company buttons: "btnSucu7" becomes branch 7.
            int id = Convert.ToInt32(btn.Name.Replace("btnSucu", string.Empty));
            SeleccionarSucursal(id);
        }

        private void Inicializar()
        {
            _empresasiniciales = new List<int>();
            foreach (DataRow item in _DtEmpresasDeInicio.Rows)
            {
                int idemp = Convert.ToInt32(item["suc_idempresa"]);
                // Skips duplicates, so a company that appears in three rows still gets only one
                // button.
                if (!_empresasiniciales.Contains(idemp))
                {
                    _empresasiniciales.Add(idemp);
                }
            }

            // No duplicate check is needed here, since the list is only queried with Contains.
            _sucursalesiniciales = new List<int>();
            foreach (DataRow item in _DtEmpresasDeInicio.Rows)
            {
                int idemp = Convert.ToInt32(item["suc_idsucursal"]);
                _sucursalesiniciales.Add(idemp);
            }

            MostrarEmpresas(); 
            // The first row's company decides which branch list is open when the form appears.
            _idempresa = Convert.ToInt32(_DtEmpresasDeInicio.Rows[0]["suc_idempresa"]);
            MostrarSucursales(_idempresa);
        }

        private void SeleccionarSucursal(int idsucursal)
        {
            
            // Results go back through the owner's fields, so the owner is expected to be a
            // frmFrameRadix. Closing with Esc or SALIR skips this, and _Respuesta is left
            // unchanged.
            var principal = Owner as frmFrameRadix;
            principal._IdEmpresa = _idempresa;
            principal._IdSucursal = idsucursal;
            principal._Respuesta = true;
            Close();
        }

        private void MostrarEmpresas()
        {
            // Clearing both panels also removes the placeholder buttons added by the designer.
            flowEmpresas.Controls.Clear();
            flowSucursales.Controls.Clear();
            try
            {
                foreach (int idemp in _empresasiniciales)
                {
                    // Loads each company to get its display name; an exception here silently stops
                    // the remaining buttons from being added.
                    ClassELoc = new ZalviVan.claseEmpresasLocal(idemp);

                    var btn = new Button();
                    btn.Size = new Size(420, 60);
                    btn.Name = "btnEmpre" + idemp.ToString();
                    btn.Text = ClassELoc._Nombre;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 0;
                    btn.Image = _imgempresa;
                    btn.ImageAlign = ContentAlignment.MiddleLeft;
                    btn.TextAlign = ContentAlignment.MiddleLeft;
                    btn.TextImageRelation = TextImageRelation.ImageBeforeText;
                    btn.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Bold);
                    btn.Cursor = Cursors.Hand;
                    btn.Click += btnEmpresas_Click;
                    flowEmpresas.Controls.Add(btn);
                }
            }
            catch (Exception)
            {
            }

        }

        private void MostrarSucursales(int idempresa)
        {
            flowSucursales.Controls.Clear();
            try
            {
                ClassELoc = new ZalviVan.claseEmpresasLocal(idempresa);
                // Reads all branches of the company, but only those also in _sucursalesiniciales
                // become buttons. For example, if the company has branches 1, 2 and 3 and the
                // table lists 1 and 3, two buttons appear.
                DataTable dtsuc = ClassSucOLoc.LeerSucursales(idempresa);
                foreach (DataRow row in dtsuc.Rows)
                {
                    var idsuc = Convert.ToInt32(row["suc_id"]);
                    if (_sucursalesiniciales.Contains(idsuc))
                    {
                        var btn = new Button();
                        btn.Size = new Size(420, 60);
                        btn.Name = "btnSucu" + idsuc.ToString();
                        btn.Text = ClassSucOLoc.LeerNombreSucursal(idsuc);
                        btn.FlatStyle = FlatStyle.Flat;
                        btn.FlatAppearance.BorderSize = 0;
                        btn.Image = _imgsucursal;
                        btn.ImageAlign = ContentAlignment.MiddleLeft;
                        btn.TextAlign = ContentAlignment.MiddleLeft;
                        btn.TextImageRelation = TextImageRelation.ImageBeforeText;
                        btn.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Bold);
                        btn.Cursor = Cursors.Hand;
                        btn.Click += btnSucursales_Click;
                        flowSucursales.Controls.Add(btn);
                    }
                }
            }
            catch (Exception)
            {
            }

        }





        protected override void Dispose(bool disposing)
        {
            if (disposing & (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the fixed layout with the company column on the left and the branch column on the
        /// right. KeyPreview lets Esc reach the KeyDown handler even while a button has focus.
        /// Shown, rather than the constructor, triggers loading, so the caller can fill the table
        /// after constructing the form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEmpresasSeleccionar));
            this.gb1 = new GroupBox();
            this.flowEmpresas = new FlowLayoutPanel();
            this.btnEmpresas = new Button();
            this.gb2 = new GroupBox();
            this.flowSucursales = new FlowLayoutPanel();
            this.button1 = new Button();
            this.lblEmpresas = new Label();
            this.label1 = new Label();
            this.panel2 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.btnSalir = new Button();
            this.gb1.SuspendLayout();
            this.flowEmpresas.SuspendLayout();
            this.gb2.SuspendLayout();
            this.flowSucursales.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // gb1
            // 
            this.gb1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom))));
            this.gb1.Controls.Add(this.flowEmpresas);
            this.gb1.Location = new Point(12, 110);
            this.gb1.Name = "gb1";
            this.gb1.Size = new Size(460, 339);
            this.gb1.TabIndex = 50;
            this.gb1.TabStop = false;
            // 
            // flowEmpresas
            // 
            this.flowEmpresas.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.flowEmpresas.AutoScroll = true;
            this.flowEmpresas.Controls.Add(this.btnEmpresas);
            this.flowEmpresas.Location = new Point(6, 19);
            this.flowEmpresas.Name = "flowEmpresas";
            this.flowEmpresas.Size = new Size(448, 314);
            this.flowEmpresas.TabIndex = 209;
            // 
            // btnEmpresas
            // 
            this.btnEmpresas.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnEmpresas.Cursor = Cursors.Hand;
            this.btnEmpresas.FlatAppearance.BorderSize = 0;
            this.btnEmpresas.FlatStyle = FlatStyle.Flat;
            this.btnEmpresas.Font = new Font("Segoe UI Semibold", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnEmpresas.Image = global::Versatil.Properties.Resources.empresa32;
            this.btnEmpresas.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEmpresas.Location = new Point(3, 3);
            this.btnEmpresas.Name = "btnEmpresas";
            this.btnEmpresas.Size = new Size(420, 60);
            this.btnEmpresas.TabIndex = 240;
            this.btnEmpresas.Text = "EMPRESAS";
            this.btnEmpresas.TextAlign = ContentAlignment.MiddleLeft;
            this.btnEmpresas.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnEmpresas.UseVisualStyleBackColor = true;
            // 
            // gb2
            // 
            this.gb2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom))));
            this.gb2.Controls.Add(this.flowSucursales);
            this.gb2.Location = new Point(512, 110);
            this.gb2.Name = "gb2";
            this.gb2.Size = new Size(460, 339);
            this.gb2.TabIndex = 51;
            this.gb2.TabStop = false;
            // 
            // flowSucursales
            // 
            this.flowSucursales.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.flowSucursales.AutoScroll = true;
            this.flowSucursales.Controls.Add(this.button1);
            this.flowSucursales.Location = new Point(6, 19);
            this.flowSucursales.Name = "flowSucursales";
            this.flowSucursales.Size = new Size(448, 314);
            this.flowSucursales.TabIndex = 210;
            // 
            // button1
            // 
            this.button1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.button1.Cursor = Cursors.Hand;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Segoe UI Semibold", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = global::Versatil.Properties.Resources.sucursal32;
            this.button1.ImageAlign = ContentAlignment.MiddleLeft;
            this.button1.Location = new Point(3, 3);
            this.button1.Name = "button1";
            this.button1.Size = new Size(420, 60);
            this.button1.TabIndex = 240;
            this.button1.Text = "SUCURSALES";
            this.button1.TextAlign = ContentAlignment.MiddleLeft;
            this.button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // lblEmpresas
            // 
            this.lblEmpresas.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.lblEmpresas.BackColor = Color.SteelBlue;
            this.lblEmpresas.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblEmpresas.ForeColor = Color.White;
            this.lblEmpresas.Location = new Point(12, 77);
            this.lblEmpresas.Name = "lblEmpresas";
            this.lblEmpresas.Size = new Size(460, 30);
            this.lblEmpresas.TabIndex = 217;
            this.lblEmpresas.Text = "EMPRESAS";
            this.lblEmpresas.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.label1.BackColor = Color.MediumSeaGreen;
            this.label1.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(512, 77);
            this.label1.Name = "label1";
            this.label1.Size = new Size(460, 30);
            this.label1.TabIndex = 218;
            this.label1.Text = "SUCURSALES";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnSalir);
            this.panel2.ForeColor = Color.Gray;
            this.panel2.Location = new Point(12, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(130, 40);
            this.panel2.TabIndex = 342;
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.salir32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(40, 40);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = Cursors.Hand;
            this.btnSalir.FlatAppearance.BorderColor = Color.Gray;
            this.btnSalir.FlatAppearance.BorderSize = 0;
            this.btnSalir.FlatStyle = FlatStyle.Flat;
            this.btnSalir.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSalir.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new Point(40, 0);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new Size(90, 40);
            this.btnSalir.TabIndex = 338;
            this.btnSalir.Text = "ESC          SALIR";
            this.btnSalir.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += btnSalir_Click;
            // 
            // frmEmpresasSeleccionar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 461);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblEmpresas);
            this.Controls.Add(this.gb2);
            this.Controls.Add(this.gb1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmpresasSeleccionar";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SELECCIONAR SUCURSAL";
            this.Shown += FrmEmpresasSeleccionar_Shown;
            this.KeyDown += FrmEmpresasSeleccionar_KeyDown;
            this.gb1.ResumeLayout(false);
            this.flowEmpresas.ResumeLayout(false);
            this.gb2.ResumeLayout(false);
            this.flowSucursales.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
