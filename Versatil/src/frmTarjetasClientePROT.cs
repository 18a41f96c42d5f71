/*
 * Typing in the search box drives the whole form. Text of two or more characters, or any number,
 * looks clients up by contract number or by name through claseProteccionDeAutomoviles and fills
 * the client grid. It then loads contracts into the second grid and copies the selected contract's
 * vehicle fields into read-only boxes. Moving through either grid reloads the levels below it
 * through RowEnter. The two print menu items open frmMostrarReportesPROT modally with a report key
 * and the selected contract number. The grids and the search text carry all state between steps,
 * with hidden columns holding the client key, fee and body type.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Search form that lists clients and their contracts and prints the selected contract's card
    /// or credential.
    /// </summary>
    public class frmTarjetasClientePROT : Form
    {
        /// <summary>
        /// One instance serves all four lookups: client search by contract or by name, a single
        /// contract read, and a client's contract list.
        /// </summary>
        claseProteccionDeAutomoviles ClassProt = new claseProteccionDeAutomoviles();

        /// <summary>
        /// Only builds controls and wires events; nothing is queried until text is typed.
        /// </summary>
        public frmTarjetasClientePROT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only Escape is acted on. Other keys are not marked handled, so they still reach the
        /// focused control.
        /// </summary>
        private void frmTarjetasClientePROT_KeyDown(Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Works from any control because the form has KeyPreview set.
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Runs once the form is visible, so the user can type a search straight away.
        /// </summary>
        private void frmTarjetasClientePROT_Shown(Object sender, EventArgs e)
        {
            txtBuscar.Focus();
        }

        /// <summary>
        /// Does nothing when the contract grid is empty. Otherwise the card report depends on the
        /// selected row's plan cell.
        /// </summary>
        private void toolTarjeta_Click(Object sender, EventArgs e)
        {
            if(dgvContratos.RowCount > 0)
            {
                frmMostrarReportesPROT frmReportes = new frmMostrarReportesPROT();
                string Plan = dgvContratos.SelectedRows[0].Cells["dgvcPlan"].Value.ToString();
                // The plan cell holds con_cobertura. Only the exact text "Multiple" selects the
                // multiple card, and anything else prints the personal card.
                if (Plan == "Multiple")
                {
                    frmReportes.mostrar = "tarjetamultiple";
                }
                else
                {
                    frmReportes.mostrar = "tarjetapersonal";
                }
                // Relies on the grid keeping one selected row whenever it has rows.
                frmReportes.NumeroContrato = Convert.ToInt32(dgvContratos.SelectedRows[0].Cells["dgvcClaveContrato"].Value);
                // Blocks until the report window closes, so the selection cannot change while it
                // prints.
                frmReportes.ShowDialog();
            }
        }

        /// <summary>
        /// Uses the same contract number as the card, but always asks for the "credencialcliente"
        /// report whatever the plan.
        /// </summary>
        private void toolCredencial_Click(Object sender, EventArgs e)
        {
            if (dgvContratos.RowCount > 0)
            {
                frmMostrarReportesPROT frmReportes = new frmMostrarReportesPROT();
                frmReportes.mostrar = "credencialcliente";
                frmReportes.NumeroContrato = Convert.ToInt32(dgvContratos.SelectedRows[0].Cells["dgvcClaveContrato"].Value);
                frmReportes.ShowDialog();
            }
        }

        private void toolSalida_Click(Object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on every keystroke. The outer catch ends the update quietly at the step that
        /// failed, leaving later grids and boxes as they were. Traces: "7" becomes "07" and
        /// searches contract 7. "a" fails conversion, stays length 1 and clears. "ab" searches by
        /// name. "-5" pads to "-05", so it passes as well.
        /// </summary>
        private void txtBuscar_TextChanged(Object sender, EventArgs e)
        {
            try
            {
                string Letra = String.Empty;
                try
                {
                    int Rango = Convert.ToInt32(txtBuscar.Text.Trim());
                    // A number below 10 is padded to two digits, so "7" becomes "07" and passes
                    // the length test below; a single non-numeric character does not. Empty or
                    // blank text fails conversion and clears everything.
                    if(Rango < 10)
                    {
                        Letra = Rango.ToString("00");
                    }
                    else
                    {
                        Letra = Rango.ToString();
                    }
                }
                catch(Exception ex)
                {
                    // Non-numeric text is kept as typed, so its length decides whether to search.
                    Letra = txtBuscar.Text.Trim();
                }
                if (Letra.Length > 1)
                {
                    // The raw trimmed text is searched, not the padded value. The order matters:
                    // contracts are read from the selected client row, and the details from the
                    // selected contract row.
                    RangoClientes(txtBuscar.Text.Trim());
                    MostrarFoto();
                    CargarContratos();
                    CargarInformacionContrato();
                }
                else
                {
                    // Clears from the top down, including the photo, which LimpiarInformacion
                    // leaves alone.
                    dgvClientes.Rows.Clear();
                    dgvContratos.Rows.Clear();
                    LimpiarInformacion();
                    pbFoto.Image = null;
                }
            }
            catch(Exception ex)
            { }
        }

        /// <summary>
        /// Only Down is handled, and only when the client grid has rows; other keys edit the text
        /// normally.
        /// </summary>
        private void txtBuscar_KeyDown(Object sender, KeyEventArgs e)
        {
            if (dgvClientes.RowCount > 0)
            {
                switch (e.KeyCode)
                {
                    // Down arrow moves focus into the client grid, which lets its RowEnter reloads
                    // run.
                    case Keys.Down:
                        if (dgvClientes.RowCount > 0)
                        {
                            dgvClientes.Focus();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// RowEnter fires before the grid moves its selection, so the entered row is selected
        /// first. Without that, CargarContratos would read SelectedRows[0] from the previous row.
        /// </summary>
        private void dgvClientes_RowEnter(Object sender, DataGridViewCellEventArgs e)
        {
            // Rows added while the search box has focus also raise RowEnter. This check limits
            // reloads to navigation inside the grid itself.
            if (this.ActiveControl == dgvClientes)
            {
                this.dgvClientes.Rows[e.RowIndex].Selected = true;
                CargarContratos();
                CargarInformacionContrato();
            }
        }

        /// <summary>
        /// Same pattern for contracts, but only the detail boxes reload; the client grid is
        /// untouched.
        /// </summary>
        private void dgvContratos_RowEnter(Object sender, DataGridViewCellEventArgs e)
        {
            if (this.ActiveControl == dgvContratos)
            {
                this.dgvContratos.Rows[e.RowIndex].Selected = true;
                CargarInformacionContrato();
            }
        }

        /// <summary>
        /// Chooses the search by whether the text converts to an Int32. "1234" searches contract
        /// 1234. "99999999999" overflows Int32, so it goes to the name search as text.
        /// </summary>
        private void RangoClientes(String Letra)
        {
            DataTable Tabla = new DataTable();
            int Contrato = 0;
            try
            {
                // Any exception in the contract lookup, not only a failed conversion, falls back
                // to a name search.
                Contrato = Convert.ToInt32(Letra);
                Tabla = ClassProt.BuscarClientesPorContratoTarjeta(Contrato);
            }
            catch (Exception)
            {
                Tabla = ClassProt.BuscarClientesPorNombreTarjeta(Letra);
            }
            // The grid is cleared only after a query returns. If the name search throws, the error
            // reaches txtBuscar_TextChanged before this line and the old rows stay.
            dgvClientes.Rows.Clear();
            foreach (DataRow Fila in Tabla.Rows)
            {
                // Order matches the client grid columns. The client key goes last into the hidden
                // column.
                dgvClientes.Rows.Add(new object[] { Fila["contrato"], Fila["nombrecliente"], Fila["clavecliente"]});
            }
        }

        /// <summary>
        /// Needs at least one client row. With none, the contract grid is emptied and no query
        /// runs.
        /// </summary>
        private void CargarContratos()
        {
            if (dgvClientes.RowCount > 0)
            {
                DataTable Tabla = new DataTable();
                try
                {
                    // Numeric search text loads that contract directly, whichever client row is
                    // selected. Text that does not convert falls back to the selected client's
                    // contract list.
                    int ContratoEncontrado = Convert.ToInt32(txtBuscar.Text.Trim());
                    // The contract number comes from the search box again, not from the client
                    // grid's Contrato column.
                    Tabla = ClassProt.LeerContrato(ContratoEncontrado);
                }
                catch (Exception ex)
                {
                    // Reads the hidden client key column, filled third by RangoClientes.
                    string ClaveCliente = dgvClientes.SelectedRows[0].Cells["dgvcClaveCliente"].Value.ToString();
                    // Loads every contract of the client selected in the grid, which is the first
                    // row right after a search.
                    Tabla = ClassProt.ListaDeContratos(ClaveCliente);
                }
                // Cleared after the query, so rows never pile up across searches.
                dgvContratos.Rows.Clear();
                foreach (DataRow Fila in Tabla.Rows)
                {
                    string Contratacion = string.Empty; ;
                    // The first of the four type fields that is not "Seleccionar" is shown as the
                    // body type. If all four are "Seleccionar", it stays empty.
                    if(Fila["con_tipoa"].ToString() != "Seleccionar")
                    {
                        Contratacion = Fila["con_tipoa"].ToString();
                    }
                    else if(Fila["con_tipob"].ToString() != "Seleccionar")
                    {
                        Contratacion = Fila["con_tipob"].ToString();
                    }
                    else if(Fila["con_tipoc"].ToString() != "Seleccionar")
                    {
                        Contratacion = Fila["con_tipoc"].ToString();
                    }
                    else if(Fila["con_tipod"].ToString() != "Seleccionar")
                    {
                        Contratacion = Fila["con_tipod"].ToString();
                    }

                    // Values must follow the designer column order: contract, plan, start, make,
                    // model, colour, plates, fee, body type. The last two columns are hidden but
                    // still read by name.
                    dgvContratos.Rows.Add(new object[] {
                        Fila["con_contrato"],
                        Fila["con_cobertura"],
                        Convert.ToDateTime(Fila["con_fechadesde"]).ToShortDateString(),
                        Fila["con_marca"],
                        Fila["con_modelo"],
                        Fila["con_color"],
                        Fila["con_placas"],
                        Fila["con_honorariosanual"],
                        Contratacion
                    });
                }
            }
            else
            {
                dgvContratos.Rows.Clear();
            }
        }

        /// <summary>
        /// Copies from the selected contract row, including the two hidden columns, into the
        /// read-only boxes. With no contract rows, it only clears them.
        /// </summary>
        private void CargarInformacionContrato()
        {
            if (dgvContratos.RowCount > 0)
            {
                // Each field has its own try, so a missing or bad cell leaves only that box blank
                // after clearing.
                LimpiarInformacion();
                try
                {
                    txtMarca.Text = dgvContratos.SelectedRows[0].Cells["dgvcMarca"].Value.ToString();
                }
                catch (Exception ex)
                { }
                try
                {
                    txtModelo.Text = dgvContratos.SelectedRows[0].Cells["dgvcModelo"].Value.ToString();
                }
                catch (Exception ex)
                { }
                try
                {
                    txtColor.Text = dgvContratos.SelectedRows[0].Cells["dgvcColor"].Value.ToString();
                }
                catch (Exception ex)
                { }
                try
                {
                    txtPlacas.Text = dgvContratos.SelectedRows[0].Cells["dgvcPlacas"].Value.ToString();
                }
                catch (Exception ex)
                { }
                try
                {
                    // For example, 12500.5 shows as "$ 12,500.50" under a culture that uses comma
                    // grouping and a point decimal.
                    txtImporteTotal.Text = Convert.ToDecimal(dgvContratos.SelectedRows[0].Cells["dgvcHonorariosAnual"].Value).ToString("$ ###,##0.00");
                }
                catch (Exception ex)
                { }
                try
                {
                    txtCarroceria.Text = dgvContratos.SelectedRows[0].Cells["dgvcCarroceria"].Value.ToString();
                }
                catch (Exception ex)
                { }
            }
            else
            {
                // Keeps the boxes from showing a contract that is no longer listed.
                LimpiarInformacion();
            }
        }

        private void MostrarFoto()
        {
        }

        /// <summary>
        /// Clears the six detail boxes but not pbFoto; the search handler clears that separately.
        /// </summary>
        private void LimpiarInformacion()
        {
            txtMarca.Clear();
            txtModelo.Clear();
            txtColor.Clear();
            txtPlacas.Clear();
            txtImporteTotal.Clear();
            txtCarroceria.Clear();
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Disposes the container only on an explicit dispose, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the properties the handlers depend on. KeyPreview lets the form see Escape first.
        /// Both grids use FullRowSelect with MultiSelect off, so SelectedRows[0] is the single
        /// selected row. Hidden columns carry the fee, body type and client key.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTarjetasClientePROT));
            this.groupBox4 = new GroupBox();
            this.txtCarroceria = new TextBox();
            this.txtImporteTotal = new TextBox();
            this.txtPlacas = new TextBox();
            this.txtColor = new TextBox();
            this.txtModelo = new TextBox();
            this.txtMarca = new TextBox();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.groupBox3 = new GroupBox();
            this.dgvContratos = new DataGridView();
            this.dgvcClaveContrato = new DataGridViewTextBoxColumn();
            this.dgvcPlan = new DataGridViewTextBoxColumn();
            this.dgvcDesde = new DataGridViewTextBoxColumn();
            this.dgvcMarca = new DataGridViewTextBoxColumn();
            this.dgvcModelo = new DataGridViewTextBoxColumn();
            this.dgvcColor = new DataGridViewTextBoxColumn();
            this.dgvcPlacas = new DataGridViewTextBoxColumn();
            this.dgvcHonorariosAnual = new DataGridViewTextBoxColumn();
            this.dgvcCarroceria = new DataGridViewTextBoxColumn();
            this.groupBox2 = new GroupBox();
            this.dgvClientes = new DataGridView();
            this.groupBox1 = new GroupBox();
            this.txtBuscar = new TextBox();
            this.label1 = new Label();
            this.menuStrip1 = new MenuStrip();
            this.toolTarjeta = new ToolStripMenuItem();
            this.toolCredencial = new ToolStripMenuItem();
            this.toolSalida = new ToolStripMenuItem();
            this.groupBox5 = new GroupBox();
            this.pbFoto = new PictureBox();
            this.dgvcClaveContratoBuscar = new DataGridViewTextBoxColumn();
            this.dgvcNombreCliente = new DataGridViewTextBoxColumn();
            this.dgvcClaveCliente = new DataGridViewTextBoxColumn();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.dgvContratos)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.dgvClientes)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((ISupportInitialize)(this.pbFoto)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtCarroceria);
            this.groupBox4.Controls.Add(this.txtImporteTotal);
            this.groupBox4.Controls.Add(this.txtPlacas);
            this.groupBox4.Controls.Add(this.txtColor);
            this.groupBox4.Controls.Add(this.txtModelo);
            this.groupBox4.Controls.Add(this.txtMarca);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Location = new Point(12, 464);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(482, 139);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Información del Contrato";
            // 
            // txtCarroceria
            // 
            this.txtCarroceria.AcceptsReturn = true;
            this.txtCarroceria.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtCarroceria.Location = new Point(90, 104);
            this.txtCarroceria.Name = "txtCarroceria";
            this.txtCarroceria.ReadOnly = true;
            this.txtCarroceria.Size = new Size(377, 20);
            this.txtCarroceria.TabIndex = 15;
            // 
            // txtImporteTotal
            // 
            this.txtImporteTotal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtImporteTotal.Location = new Point(317, 52);
            this.txtImporteTotal.Name = "txtImporteTotal";
            this.txtImporteTotal.ReadOnly = true;
            this.txtImporteTotal.Size = new Size(150, 20);
            this.txtImporteTotal.TabIndex = 14;
            // 
            // txtPlacas
            // 
            this.txtPlacas.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtPlacas.Location = new Point(317, 26);
            this.txtPlacas.Name = "txtPlacas";
            this.txtPlacas.ReadOnly = true;
            this.txtPlacas.Size = new Size(150, 20);
            this.txtPlacas.TabIndex = 13;
            // 
            // txtColor
            // 
            this.txtColor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtColor.Location = new Point(90, 78);
            this.txtColor.Name = "txtColor";
            this.txtColor.ReadOnly = true;
            this.txtColor.Size = new Size(150, 20);
            this.txtColor.TabIndex = 12;
            // 
            // txtModelo
            // 
            this.txtModelo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtModelo.Location = new Point(90, 52);
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.ReadOnly = true;
            this.txtModelo.Size = new Size(150, 20);
            this.txtModelo.TabIndex = 11;
            // 
            // txtMarca
            // 
            this.txtMarca.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtMarca.Location = new Point(90, 26);
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.ReadOnly = true;
            this.txtMarca.Size = new Size(150, 20);
            this.txtMarca.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(4, 111);
            this.label7.Name = "label7";
            this.label7.Size = new Size(80, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Tipo carrocería";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(246, 59);
            this.label6.Name = "label6";
            this.label6.Size = new Size(65, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Importe total";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(272, 33);
            this.label5.Name = "label5";
            this.label5.Size = new Size(39, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Placas";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(53, 85);
            this.label4.Name = "label4";
            this.label4.Size = new Size(31, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Color";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(42, 59);
            this.label3.Name = "label3";
            this.label3.Size = new Size(42, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Modelo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(47, 33);
            this.label2.Name = "label2";
            this.label2.Size = new Size(37, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Marca";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvContratos);
            this.groupBox3.Location = new Point(12, 238);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(794, 220);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Lista de Contratos del Cliente";
            // 
            // dgvContratos
            // 
            this.dgvContratos.AllowUserToAddRows = false;
            this.dgvContratos.AllowUserToDeleteRows = false;
            this.dgvContratos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvContratos.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcClaveContrato,
            this.dgvcPlan,
            this.dgvcDesde,
            this.dgvcMarca,
            this.dgvcModelo,
            this.dgvcColor,
            this.dgvcPlacas,
            this.dgvcHonorariosAnual,
            this.dgvcCarroceria});
            this.dgvContratos.Dock = DockStyle.Fill;
            this.dgvContratos.Location = new Point(3, 16);
            this.dgvContratos.MultiSelect = false;
            this.dgvContratos.Name = "dgvContratos";
            this.dgvContratos.ReadOnly = true;
            this.dgvContratos.RowHeadersVisible = false;
            this.dgvContratos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvContratos.Size = new Size(788, 201);
            this.dgvContratos.TabIndex = 1;
            this.dgvContratos.RowEnter += new DataGridViewCellEventHandler(this.dgvContratos_RowEnter);
            // 
            // dgvcClaveContrato
            // 
            this.dgvcClaveContrato.HeaderText = "Contrato";
            this.dgvcClaveContrato.Name = "dgvcClaveContrato";
            this.dgvcClaveContrato.ReadOnly = true;
            // 
            // dgvcPlan
            // 
            this.dgvcPlan.HeaderText = "Plan";
            this.dgvcPlan.Name = "dgvcPlan";
            this.dgvcPlan.ReadOnly = true;
            // 
            // dgvcDesde
            // 
            this.dgvcDesde.HeaderText = "Desde";
            this.dgvcDesde.Name = "dgvcDesde";
            this.dgvcDesde.ReadOnly = true;
            // 
            // dgvcMarca
            // 
            this.dgvcMarca.HeaderText = "Marca";
            this.dgvcMarca.Name = "dgvcMarca";
            this.dgvcMarca.ReadOnly = true;
            // 
            // dgvcModelo
            // 
            this.dgvcModelo.HeaderText = "Modelo";
            this.dgvcModelo.Name = "dgvcModelo";
            this.dgvcModelo.ReadOnly = true;
            // 
            // dgvcColor
            // 
            this.dgvcColor.HeaderText = "Color";
            this.dgvcColor.Name = "dgvcColor";
            this.dgvcColor.ReadOnly = true;
            // 
            // dgvcPlacas
            // 
            this.dgvcPlacas.HeaderText = "Placas";
            this.dgvcPlacas.Name = "dgvcPlacas";
            this.dgvcPlacas.ReadOnly = true;
            // 
            // dgvcHonorariosAnual
            // 
            this.dgvcHonorariosAnual.HeaderText = "Honorarios";
            this.dgvcHonorariosAnual.Name = "dgvcHonorariosAnual";
            this.dgvcHonorariosAnual.ReadOnly = true;
            this.dgvcHonorariosAnual.Visible = false;
            // 
            // dgvcCarroceria
            // 
            this.dgvcCarroceria.HeaderText = "Carrocería";
            this.dgvcCarroceria.Name = "dgvcCarroceria";
            this.dgvcCarroceria.ReadOnly = true;
            this.dgvcCarroceria.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvClientes);
            this.groupBox2.Location = new Point(12, 112);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(794, 120);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Clientes";
            // 
            // dgvClientes
            // 
            this.dgvClientes.AllowUserToAddRows = false;
            this.dgvClientes.AllowUserToDeleteRows = false;
            this.dgvClientes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvClientes.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcClaveContratoBuscar,
            this.dgvcNombreCliente,
            this.dgvcClaveCliente});
            this.dgvClientes.Dock = DockStyle.Fill;
            this.dgvClientes.Location = new Point(3, 16);
            this.dgvClientes.MultiSelect = false;
            this.dgvClientes.Name = "dgvClientes";
            this.dgvClientes.ReadOnly = true;
            this.dgvClientes.RowHeadersVisible = false;
            this.dgvClientes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvClientes.Size = new Size(788, 101);
            this.dgvClientes.TabIndex = 1;
            this.dgvClientes.RowEnter += new DataGridViewCellEventHandler(this.dgvClientes_RowEnter);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtBuscar);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(794, 50);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // txtBuscar
            // 
            this.txtBuscar.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscar.Location = new Point(52, 16);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new Size(736, 26);
            this.txtBuscar.TabIndex = 1;
            this.txtBuscar.TextChanged += new EventHandler(this.txtBuscar_TextChanged);
            this.txtBuscar.KeyDown += new KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 29);
            this.label1.Name = "label1";
            this.label1.Size = new Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Buscar";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolTarjeta,
            this.toolCredencial,
            this.toolSalida});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(818, 24);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolTarjeta
            // 
            this.toolTarjeta.ImageScaling = ToolStripItemImageScaling.None;
            this.toolTarjeta.Name = "toolTarjeta";
            this.toolTarjeta.Size = new Size(102, 20);
            this.toolTarjeta.Text = "Imprimir Tarjeta";
            this.toolTarjeta.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolTarjeta.Click += new EventHandler(this.toolTarjeta_Click);
            // 
            // toolCredencial
            // 
            this.toolCredencial.ImageScaling = ToolStripItemImageScaling.None;
            this.toolCredencial.Name = "toolCredencial";
            this.toolCredencial.Size = new Size(124, 20);
            this.toolCredencial.Text = "Imprimir Credencial";
            this.toolCredencial.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolCredencial.Click += new EventHandler(this.toolCredencial_Click);
            // 
            // toolSalida
            // 
            this.toolSalida.ImageScaling = ToolStripItemImageScaling.None;
            this.toolSalida.Name = "toolSalida";
            this.toolSalida.Size = new Size(50, 20);
            this.toolSalida.Text = "Salida";
            this.toolSalida.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolSalida.Click += new EventHandler(this.toolSalida_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.pbFoto);
            this.groupBox5.Location = new Point(500, 464);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(139, 139);
            this.groupBox5.TabIndex = 12;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Cliente";
            // 
            // pbFoto
            // 
            this.pbFoto.Dock = DockStyle.Fill;
            this.pbFoto.Location = new Point(3, 16);
            this.pbFoto.Name = "pbFoto";
            this.pbFoto.Size = new Size(133, 120);
            this.pbFoto.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbFoto.TabIndex = 0;
            this.pbFoto.TabStop = false;
            // 
            // dgvcClaveContratoBuscar
            // 
            this.dgvcClaveContratoBuscar.HeaderText = "Contrato";
            this.dgvcClaveContratoBuscar.Name = "dgvcClaveContratoBuscar";
            this.dgvcClaveContratoBuscar.ReadOnly = true;
            // 
            // dgvcNombreCliente
            // 
            this.dgvcNombreCliente.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcNombreCliente.HeaderText = "Cliente";
            this.dgvcNombreCliente.Name = "dgvcNombreCliente";
            this.dgvcNombreCliente.ReadOnly = true;
            this.dgvcNombreCliente.Width = 64;
            // 
            // dgvcClaveCliente
            // 
            this.dgvcClaveCliente.HeaderText = "ClaveCliente";
            this.dgvcClaveCliente.Name = "dgvcClaveCliente";
            this.dgvcClaveCliente.ReadOnly = true;
            this.dgvcClaveCliente.Visible = false;
            // 
            // frmTarjetasClientePROT
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(818, 615);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTarjetasClientePROT";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Tarjeta de registro para el cliente";
            this.Shown += new EventHandler(this.frmTarjetasClientePROT_Shown);
            this.KeyDown += new KeyEventHandler(this.frmTarjetasClientePROT_KeyDown);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvContratos)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvClientes)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            ((ISupportInitialize)(this.pbFoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private GroupBox groupBox4;
        private TextBox txtCarroceria;
        private TextBox txtImporteTotal;
        private TextBox txtPlacas;
        private TextBox txtColor;
        private TextBox txtModelo;
        private TextBox txtMarca;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private GroupBox groupBox3;
        /// <summary>
        /// Its column order in AddRange fixes the positions that the object array in
        /// CargarContratos fills.
        /// </summary>
        private DataGridView dgvContratos;
        private GroupBox groupBox2;
        /// <summary>
        /// Holds contract, client name and the hidden client key, in the order RangoClientes adds
        /// them.
        /// </summary>
        private DataGridView dgvClientes;
        private GroupBox groupBox1;
        private TextBox txtBuscar;
        private Label label1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolSalida;
        private GroupBox groupBox5;
        private ToolStripMenuItem toolTarjeta;
        private ToolStripMenuItem toolCredencial;
        private PictureBox pbFoto;
        /// <summary>
        /// Cells are read by these column names, so renaming one breaks the lookups in the click
        /// and detail methods.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcClaveContrato;
        private DataGridViewTextBoxColumn dgvcPlan;
        private DataGridViewTextBoxColumn dgvcDesde;
        private DataGridViewTextBoxColumn dgvcMarca;
        private DataGridViewTextBoxColumn dgvcModelo;
        private DataGridViewTextBoxColumn dgvcColor;
        private DataGridViewTextBoxColumn dgvcPlacas;
        /// <summary>
        /// Hidden but still read by CargarInformacionContrato for the formatted total.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcHonorariosAnual;
        private DataGridViewTextBoxColumn dgvcCarroceria;
        private DataGridViewTextBoxColumn dgvcClaveContratoBuscar;
        private DataGridViewTextBoxColumn dgvcNombreCliente;
        /// <summary>
        /// Hidden key that CargarContratos passes to ListaDeContratos when the search text is not a
        /// number.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcClaveCliente;

        #endregion
    }
}
