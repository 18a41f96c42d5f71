using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmInfoAdicionalContratoTEN : Form
    {
        /// <summary>
        /// InitializeComponent creates the controls and wires the Shown, KeyDown, Click and
        /// CheckedChanged handlers below. The ClassTaller field initializer runs before this
        /// constructor body.
        /// </summary>
        public frmInfoAdicionalContratoTEN()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer sets KeyPreview to true, so this handler sees Escape even while a checkbox
        /// has focus. Escape closes the form without saving.
        /// </summary>
        private void frmInfoAdicionalContratoTEN_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                break;
            }
        }

        /// <summary>
        /// Runs once, when the form is first displayed. If a table has no rows, its boxes keep the
        /// designer default, which is unchecked. If a table has several rows, each row overwrites
        /// the previous one, so the last row decides the state.
        /// </summary>
        private void frmInfoAdicionalContratoTEN_Shown(object sender, EventArgs e)
        {
            // The new DataTable on each declaration line is replaced right away by the table the
            // read method returns.
            DataTable TExterior = new DataTable();
            TExterior = ClassTaller.LeerExteriores();
            DataTable TInterior = new DataTable();
            TInterior = ClassTaller.LeerInteriores();
            DataTable TAccesorio = new DataTable();
            TAccesorio = ClassTaller.LeerAccesorios();
            DataTable T_Componentes = new DataTable();
            T_Componentes = ClassTaller.LeerComponentes();

            // Column ext_N maps to checkbox chNno. For example, ext_7 sets ch7no (LLANTAS (4)).
            // Convert.ToBoolean gives true for any nonzero number, so a stored 1 checks the box. A
            // DBNull value in any of these columns makes it throw.
            foreach (DataRow Fila in TExterior.Rows)
            {
                ch1no.Checked = Convert.ToBoolean(Fila["ext_1"]);
                ch2no.Checked = Convert.ToBoolean(Fila["ext_2"]);
                ch3no.Checked = Convert.ToBoolean(Fila["ext_3"]);
                ch4no.Checked = Convert.ToBoolean(Fila["ext_4"]);
                ch5no.Checked = Convert.ToBoolean(Fila["ext_5"]);
                ch6no.Checked = Convert.ToBoolean(Fila["ext_6"]);
                ch7no.Checked = Convert.ToBoolean(Fila["ext_7"]);
                ch8no.Checked = Convert.ToBoolean(Fila["ext_8"]);
                ch9no.Checked = Convert.ToBoolean(Fila["ext_9"]);
                ch10no.Checked = Convert.ToBoolean(Fila["ext_10"]);
                ch11no.Checked = Convert.ToBoolean(Fila["ext_11"]);
                ch12no.Checked = Convert.ToBoolean(Fila["ext_12"]);
            }

            foreach (DataRow Fila in TInterior.Rows)
            {
                // The interior columns are offset by 12 from the checkbox numbers, so int_1 maps
                // to ch13no and int_13 maps to ch25no.
                ch13no.Checked = Convert.ToBoolean(Fila["int_1"]);
                ch14no.Checked = Convert.ToBoolean(Fila["int_2"]);
                ch15no.Checked = Convert.ToBoolean(Fila["int_3"]);
                ch16no.Checked = Convert.ToBoolean(Fila["int_4"]);
                ch17no.Checked = Convert.ToBoolean(Fila["int_5"]);
                ch18no.Checked = Convert.ToBoolean(Fila["int_6"]);
                ch19no.Checked = Convert.ToBoolean(Fila["int_7"]);
                ch20no.Checked = Convert.ToBoolean(Fila["int_8"]);
                ch21no.Checked = Convert.ToBoolean(Fila["int_9"]);
                ch22no.Checked = Convert.ToBoolean(Fila["int_10"]);
                ch23no.Checked = Convert.ToBoolean(Fila["int_11"]);
                ch24no.Checked = Convert.ToBoolean(Fila["int_12"]);
                ch25no.Checked = Convert.ToBoolean(Fila["int_13"]);

            }

            foreach (DataRow Fila in TAccesorio.Rows)
            {
                // The accessory columns are offset by 25, so acc_1 maps to ch26no and acc_7 maps
                // to ch32no.
                ch26no.Checked = Convert.ToBoolean(Fila["acc_1"]);
                ch27no.Checked = Convert.ToBoolean(Fila["acc_2"]);
                ch28no.Checked = Convert.ToBoolean(Fila["acc_3"]);
                ch29no.Checked = Convert.ToBoolean(Fila["acc_4"]);
                ch30no.Checked = Convert.ToBoolean(Fila["acc_5"]);
                ch31no.Checked = Convert.ToBoolean(Fila["acc_6"]);
                ch32no.Checked = Convert.ToBoolean(Fila["acc_7"]);
            }
            foreach (DataRow Fila in T_Componentes.Rows)
            {
                // The component columns are offset by 32, so com_1 maps to ch33no and com_6 maps
                // to ch38no.
                ch33no.Checked = Convert.ToBoolean(Fila["com_1"]);
                ch34no.Checked = Convert.ToBoolean(Fila["com_2"]);
                ch35no.Checked = Convert.ToBoolean(Fila["com_3"]);
                ch36no.Checked = Convert.ToBoolean(Fila["com_4"]);
                ch37no.Checked = Convert.ToBoolean(Fila["com_5"]);
                ch38no.Checked = Convert.ToBoolean(Fila["com_6"]);
            }
            // Puts focus on the first exterior box, so none of the "select all" boxes starts as
            // ActiveControl.
            ch1no.Focus();
        }

        /// <summary>
        /// Replaces all stored checklist data with the current screen state. Calls run in sequence,
        /// so if one throws, the calls after it in this handler do not run and the confirmation
        /// message is not shown.
        /// </summary>
        private void toolGuardar_Click(object sender, EventArgs e)
        {
            // All four deletes run before any insert. Each insert then writes one fresh set of
            // values, which the Shown handler reads back on the next load.
            ClassTaller.DeleteExteriores();
            ClassTaller.DeleteInteriores();
            ClassTaller.DeleteAccesorios();
            ClassTaller.DeleteComponentes();

            // Each variable starts at 0 and becomes 1 only when its box is checked. For example,
            // with only ch2no and ch5no checked, the exterior call gets 0,1,0,0,1,0,0,0,0,0,0,0.
            int Ext_1no = 0;
            int Ext_2no = 0;
            int Ext_3no = 0;
            int Ext_4no = 0;
            int Ext_5no = 0;
            int Ext_6no = 0;
            int Ext_7no = 0;
            int Ext_8no = 0;
            int Ext_9no = 0;
            int Ext_10no = 0;
            int Ext_11no = 0;
            int Ext_12no = 0;

            if (ch1no.Checked == true) { Ext_1no = 1; }
            if (ch2no.Checked == true) { Ext_2no = 1; }
            if (ch3no.Checked == true) { Ext_3no = 1; }
            if (ch4no.Checked == true) { Ext_4no = 1; }
            if (ch5no.Checked == true) { Ext_5no = 1; }
            if (ch6no.Checked == true) { Ext_6no = 1; }
            if (ch7no.Checked == true) { Ext_7no = 1; }
            if (ch8no.Checked == true) { Ext_8no = 1; }
            if (ch9no.Checked == true) { Ext_9no = 1; }
            if (ch10no.Checked == true) { Ext_10no = 1; }
            if (ch11no.Checked == true) { Ext_11no = 1; }
            if (ch12no.Checked == true) { Ext_12no = 1; }

            // The argument order follows the checkbox order ch1no to ch12no. This matches the
            // ext_1 to ext_12 columns read in the Shown handler.
            ClassTaller.InsertExteriores(Ext_1no, Ext_2no, Ext_3no, Ext_4no, Ext_5no, Ext_6no, Ext_7no, Ext_8no, Ext_9no, Ext_10no, Ext_11no, Ext_12no);

            int Int_1no = 0;
            int Int_2no = 0;
            int Int_3no = 0;
            int Int_4no = 0;
            int Int_5no = 0;
            int Int_6no = 0;
            int Int_7no = 0;
            int Int_8no = 0;
            int Int_9no = 0;
            int Int_10no = 0;
            int Int_11no = 0;
            int Int_12no = 0;
            int Int_13no = 0;

            // Int_N takes its value from checkbox ch(N+12)no, the same offset used when the
            // interiors are loaded.
            if (ch13no.Checked == true) { Int_1no = 1; }
            if (ch14no.Checked == true) { Int_2no = 1; }
            if (ch15no.Checked == true) { Int_3no = 1; }
            if (ch16no.Checked == true) { Int_4no = 1; }
            if (ch17no.Checked == true) { Int_5no = 1; }
            if (ch18no.Checked == true) { Int_6no = 1; }
            if (ch19no.Checked == true) { Int_7no = 1; }
            if (ch20no.Checked == true) { Int_8no = 1; }
            if (ch21no.Checked == true) { Int_9no = 1; }
            if (ch22no.Checked == true) { Int_10no = 1; }
            if (ch23no.Checked == true) { Int_11no = 1; }
            if (ch24no.Checked == true) { Int_12no = 1; }
            if (ch25no.Checked == true) { Int_13no = 1; }

            ClassTaller.InsertInteriores(Int_1no, Int_2no, Int_3no, Int_4no, Int_5no, Int_6no, Int_7no, Int_8no, Int_9no, Int_10no, Int_11no, Int_12no, Int_13no);

            int Acc_1no = 0;
            int Acc_2no = 0;
            int Acc_3no = 0;
            int Acc_4no = 0;
            int Acc_5no = 0;
            int Acc_6no = 0;
            int Acc_7no = 0;

            // Acc_N takes its value from checkbox ch(N+25)no.
            if (ch26no.Checked == true) { Acc_1no = 1; }
            if (ch27no.Checked == true) { Acc_2no = 1; }
            if (ch28no.Checked == true) { Acc_3no = 1; }
            if (ch29no.Checked == true) { Acc_4no = 1; }
            if (ch30no.Checked == true) { Acc_5no = 1; }
            if (ch31no.Checked == true) { Acc_6no = 1; }
            if (ch32no.Checked == true) { Acc_7no = 1; }

            ClassTaller.InsertAccesorios(Acc_1no, Acc_2no, Acc_3no, Acc_4no, Acc_5no, Acc_6no, Acc_7no);

            int Com_1no = 0;
            int Com_2no = 0;
            int Com_3no = 0;
            int Com_4no = 0;
            int Com_5no = 0;
            int Com_6no = 0;

            // Com_N takes its value from checkbox ch(N+32)no.
            if (ch33no.Checked == true) { Com_1no = 1; }
            if (ch34no.Checked == true) { Com_2no = 1; }
            if (ch35no.Checked == true) { Com_3no = 1; }
            if (ch36no.Checked == true) { Com_4no = 1; }
            if (ch37no.Checked == true) { Com_5no = 1; }
            if (ch38no.Checked == true) { Com_6no = 1; }

            ClassTaller.InsertComponentes(Com_1no, Com_2no, Com_3no, Com_4no, Com_5no, Com_6no);

            // Appears only after all eight calls above return. The form stays open, so the user
            // can keep editing and save again.
            MessageBox.Show("Información Guardada", "Información Adicional", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void toolSalida_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checking or unchecking this box sets all twelve exterior boxes, ch1no to ch12no, to its
        /// new state. The individual boxes never update it back, so it can show checked while some
        /// items are unchecked.
        /// </summary>
        private void chTodosExteriores_CheckedChanged(object sender, EventArgs e)
        {
            // A checkbox the user clicks becomes the form's ActiveControl. This test therefore
            // lets only a direct user change cascade, and skips changes made from code while focus
            // is elsewhere.
            if (this.ActiveControl == chTodosExteriores)
            {
                ch1no.Checked = chTodosExteriores.Checked;
                ch2no.Checked = chTodosExteriores.Checked;
                ch3no.Checked = chTodosExteriores.Checked;
                ch4no.Checked = chTodosExteriores.Checked;
                ch5no.Checked = chTodosExteriores.Checked;
                ch6no.Checked = chTodosExteriores.Checked;
                ch7no.Checked = chTodosExteriores.Checked;
                ch8no.Checked = chTodosExteriores.Checked;
                ch9no.Checked = chTodosExteriores.Checked;
                ch10no.Checked = chTodosExteriores.Checked;
                ch11no.Checked = chTodosExteriores.Checked;
                ch12no.Checked = chTodosExteriores.Checked;
            }
        }

        /// <summary>
        /// Sets the thirteen interior boxes, ch13no to ch25no, to match this box. It uses the same
        /// ActiveControl test, so only a direct user change cascades.
        /// </summary>
        private void chTodosInteriores_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == chTodosInteriores)
            {
                ch13no.Checked = chTodosInteriores.Checked;
                ch14no.Checked = chTodosInteriores.Checked;
                ch15no.Checked = chTodosInteriores.Checked;
                ch16no.Checked = chTodosInteriores.Checked;
                ch17no.Checked = chTodosInteriores.Checked;
                ch18no.Checked = chTodosInteriores.Checked;
                ch19no.Checked = chTodosInteriores.Checked;
                ch20no.Checked = chTodosInteriores.Checked;
                ch21no.Checked = chTodosInteriores.Checked;
                ch22no.Checked = chTodosInteriores.Checked;
                ch23no.Checked = chTodosInteriores.Checked;
                ch24no.Checked = chTodosInteriores.Checked;
                ch25no.Checked = chTodosInteriores.Checked;
            }
        }

        /// <summary>
        /// Sets the seven accessory boxes, ch26no to ch32no, to match this box, under the same
        /// ActiveControl condition.
        /// </summary>
        private void chTodosAccesorios_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == chTodosAccesorios)
            {
                ch26no.Checked = chTodosAccesorios.Checked;
                ch27no.Checked = chTodosAccesorios.Checked;
                ch28no.Checked = chTodosAccesorios.Checked;
                ch29no.Checked = chTodosAccesorios.Checked;
                ch30no.Checked = chTodosAccesorios.Checked;
                ch31no.Checked = chTodosAccesorios.Checked;
                ch32no.Checked = chTodosAccesorios.Checked;
            }
        }

        /// <summary>
        /// Sets the six component boxes, ch33no to ch38no, to match this box, under the same
        /// ActiveControl condition.
        /// </summary>
        private void chTodosComponentes_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == chTodosComponentes)
            {
                ch33no.Checked = chTodosComponentes.Checked;
                ch34no.Checked = chTodosComponentes.Checked;
                ch35no.Checked = chTodosComponentes.Checked;
                ch36no.Checked = chTodosComponentes.Checked;
                ch37no.Checked = chTodosComponentes.Checked;
                ch38no.Checked = chTodosComponentes.Checked;
            }
        }
    }
}
