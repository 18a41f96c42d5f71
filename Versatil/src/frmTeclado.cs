/*
 * Collects one line of text from a touch keyboard and hands it back through the shared
 * claseTemporalv fields. Each key's Click handler calls one of two Teclado overloads. Teclado
 * appends the chosen text to txtDisplay, lower-cased when _mayus is false, and then puts focus and
 * the caret back at the end. The _abc and _mayus flags decide what the letter and symbol keys
 * type, while Mayus and Alfabetico relabel the keys to match and then flip their flag. Inicializar
 * runs from Shown, clears the shared result and sets the title, and TerminarEscrito stores the
 * trimmed text and closes when ENTER, Enter or PageDown is pressed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
    /// <summary>
    /// Modal touch keyboard. The caller sets _Titulo, shows the form, then reads the result from
    /// claseTemporalv.Seleccionado and claseTemporalv.Teclado[0]. Only TerminarEscrito with
    /// non-blank text sets Seleccionado to true.
    /// </summary>
    public class frmTeclado : Form
    {
        /// <summary>
        /// The starting state is QWERTY layout (_abc false) in upper case (_mayus true). The button
        /// labels set in InitializeComponent match this state, so changing either default means
        /// relabelling the keys there too.
        /// </summary>
        private bool _abc = false;
        /// <summary>
        /// This flag also decides which character of each pair a symbol key types, and whether
        /// Teclado lower-cases what it appends. True means upper case.
        /// </summary>
        private bool _mayus = true;

        /// <summary>
        /// Read only once, when the form is first shown. Set it before Show or ShowDialog, because
        /// later changes are not copied to lblTitulo.
        /// </summary>
        public string _Titulo { get; set; } = string.Empty;

        /// <summary>
        /// Only builds the controls. The title and the cleared shared result are applied later, in
        /// Inicializar, when Shown fires.
        /// </summary>
        public frmTeclado()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This fires even while txtDisplay has focus, because KeyPreview is true. Enter and
        /// PageDown (Keys.Next) confirm. With blank text the form stays open.
        /// </summary>
        private void FrmTeclado_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys are not handled here and e.Handled is never set, so they still reach
            // txtDisplay and are typed into it directly.
            switch (e.KeyCode)
            {
                case Keys.Enter:
                case Keys.Next:
                    TerminarEscrito();
                    break;

                // Escape leaves the shared result as Inicializar or a blank confirmation left it,
                // so Seleccionado stays false.
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void FrmTeclado_Shown(object sender, EventArgs e)
        {
            // Shown rather than Load, so focus can actually land in txtDisplay once the window is
            // visible.
            Inicializar();
        }

        /// <summary>
        /// Same effect as Escape: the form closes without storing any text.
        /// </summary>
        private void pbCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each letter button keeps its QWERTY name, but in alphabetical layout it types another
        /// letter. For example, btnQ types "A" and btnG types "Ñ". The first argument is the
        /// alphabetical letter and the second is the QWERTY letter, and _abc picks between them.
        /// </summary>
        private void btnQ_Click(object sender, EventArgs e)
        {
            // Worked case: at start _abc is false, so letra is "Q", and with _mayus true "Q" is
            // appended. After one MAYUS press the same key appends "q".
            Teclado("A", "Q", _abc);
        }

        private void btnW_Click(object sender, EventArgs e)
        {
            Teclado("B", "W", _abc);
        }

        private void btnE_Click(object sender, EventArgs e)
        {
            Teclado("C", "E", _abc);
        }

        private void btnR_Click(object sender, EventArgs e)
        {
            Teclado("D", "R", _abc);
        }

        private void btnT_Click(object sender, EventArgs e)
        {
            Teclado("E", "T", _abc);
        }

        private void btnY_Click(object sender, EventArgs e)
        {
            Teclado("F", "Y", _abc);
        }

        private void btnU_Click(object sender, EventArgs e)
        {
            Teclado("G", "U", _abc);
        }

        private void btnI_Click(object sender, EventArgs e)
        {
            Teclado("H", "I", _abc);
        }

        private void btnO_Click(object sender, EventArgs e)
        {
            Teclado("I", "O", _abc);
        }

        private void btnP_Click(object sender, EventArgs e)
        {
            Teclado("J", "P", _abc);
        }

        private void btnA_Click(object sender, EventArgs e)
        {
            Teclado("K", "A", _abc);
        }

        private void btnS_Click(object sender, EventArgs e)
        {
            Teclado("L", "S", _abc);
        }

        private void btnD_Click(object sender, EventArgs e)
        {
            Teclado("M", "D", _abc);
        }

        private void btnF_Click(object sender, EventArgs e)
        {
            Teclado("N", "F", _abc);
        }

        private void btnG_Click(object sender, EventArgs e)
        {
            // Ñ follows N in the Spanish alphabet, so from here on each alphabetical letter sits
            // one key later than a plain A to Z run would place it.
            Teclado("Ñ", "G", _abc);
        }

        private void btnH_Click(object sender, EventArgs e)
        {
            Teclado("O", "H", _abc);
        }

        private void btnJ_Click(object sender, EventArgs e)
        {
            Teclado("P", "J", _abc);
        }

        private void btnK_Click(object sender, EventArgs e)
        {
            Teclado("Q", "K", _abc);
        }

        private void btnL_Click(object sender, EventArgs e)
        {
            Teclado("R", "L", _abc);
        }

        private void btnENIE_Click(object sender, EventArgs e)
        {
            // btnENIE is the 20th letter key and types S in alphabetical layout. Its QWERTY value
            // is Ñ, so Ñ can be typed in both layouts, from different keys.
            Teclado("S", "Ñ", _abc);
        }

        private void btnZ_Click(object sender, EventArgs e)
        {
            Teclado("T", "Z", _abc);
        }

        private void btnX_Click(object sender, EventArgs e)
        {
            Teclado("U", "X", _abc);
        }

        private void btnC_Click(object sender, EventArgs e)
        {
            Teclado("V", "C", _abc);
        }

        private void btnV_Click(object sender, EventArgs e)
        {
            Teclado("W", "V", _abc);
        }

        private void btnB_Click(object sender, EventArgs e)
        {
            Teclado("X", "B", _abc);
        }

        private void btnN_Click(object sender, EventArgs e)
        {
            Teclado("Y", "N", _abc);
        }

        private void btnM_Click(object sender, EventArgs e)
        {
            // btnM is the last of the 27 letter keys and types Z, which completes the 27-letter
            // alphabet that includes Ñ.
            Teclado("Z", "M", _abc);
        }

        /// <summary>
        /// Symbol keys depend on case, not layout. In upper case they type the first argument, in
        /// lower case the second. For example, btnComa types "," in upper case and ";" in lower
        /// case, matching the labels Mayus sets.
        /// </summary>
        private void btnComa_Click(object sender, EventArgs e)
        {
            // Neither character is changed by the ToLower that Teclado applies in lower case, so
            // ";" is appended as it is.
            Teclado(",", ";", _mayus);
        }

        private void btnContraDiagonal_Click(object sender, EventArgs e)
        {
            // The first argument is a single backslash character, written escaped.
            Teclado("\\", "(", _mayus);
        }

        private void btnDosPuntos_Click(object sender, EventArgs e)
        {
            Teclado(":", ")", _mayus);
        }

        /// <summary>
        /// Goes through Teclado only to reach the "MAYUS" case, which toggles case and adds no
        /// text.
        /// </summary>
        private void btnMayus_Click(object sender, EventArgs e)
        {
            Teclado("MAYUS");
        }

        private void btnAlfabetico_Click(object sender, EventArgs e)
        {
            // Switches the layout only. Case is kept and the symbol keys are left alone.
            Alfabetico();
        }

        private void btnArroba_Click(object sender, EventArgs e)
        {
            // Single-value keys call the one-argument overload, which appends the string directly,
            // subject only to the case rule.
            Teclado("@");
        }

        private void btnEspacio_Click(object sender, EventArgs e)
        {
            // A space counts as text while typing, but TerminarEscrito trims outer spaces. Only
            // spaces between other characters reach the caller, and text made only of spaces is
            // refused.
            Teclado(" ");
        }

        private void btnMas_Click(object sender, EventArgs e)
        {
            Teclado("+", "*", _mayus);
        }

        private void btnMenos_Click(object sender, EventArgs e)
        {
            Teclado("-", "/", _mayus);
        }

        private void btnPesos_Click(object sender, EventArgs e)
        {
            Teclado("$");
        }

        private void btnAmpersand_Click(object sender, EventArgs e)
        {
            Teclado("&");
        }

        private void btnGuionBajo_Click(object sender, EventArgs e)
        {
            Teclado("_");
        }

        private void btnIgual_Click(object sender, EventArgs e)
        {
            Teclado("=");
        }

        private void btnPorciento_Click(object sender, EventArgs e)
        {
            Teclado("%");
        }

        private void btnPreguntaAbrir_Click(object sender, EventArgs e)
        {
            // ¿ and ¡ have no lower-case form, so they are typed the same in either case.
            Teclado("¿");
        }

        private void btnPreguntaCerrar_Click(object sender, EventArgs e)
        {
            Teclado("?");
        }

        private void btnExclamacionAbrir_Click(object sender, EventArgs e)
        {
            Teclado("¡");
        }

        private void btnExclamacionCerrar_Click(object sender, EventArgs e)
        {
            Teclado("!");
        }

        private void btnHash_Click(object sender, EventArgs e)
        {
            Teclado("#");
        }

        private void btn7_Click(object sender, EventArgs e)
        {
            // Digits are the same in both layouts and cases, because ToLower leaves them
            // unchanged.
            Teclado("7");
        }

        private void btn8_Click(object sender, EventArgs e)
        {
            Teclado("8");
        }

        private void btn9_Click(object sender, EventArgs e)
        {
            Teclado("9");
        }

        private void btn4_Click(object sender, EventArgs e)
        {
            Teclado("4");
        }

        private void btn5_Click(object sender, EventArgs e)
        {
            Teclado("5");
        }

        private void btn6_Click(object sender, EventArgs e)
        {
            Teclado("6");
        }

        private void btn1_Click(object sender, EventArgs e)
        {
            Teclado("1");
        }

        private void btn2_Click(object sender, EventArgs e)
        {
            Teclado("2");
        }

        private void btn3_Click(object sender, EventArgs e)
        {
            Teclado("3");
        }

        /// <summary>
        /// Appends two characters in one press, while Borrar removes only one per press.
        /// </summary>
        private void btn00_Click(object sender, EventArgs e)
        {
            Teclado("00");
        }

        private void btn0_Click(object sender, EventArgs e)
        {
            Teclado("0");
        }

        private void btnPunto_Click(object sender, EventArgs e)
        {
            Teclado(".");
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            // Removes one character from the end and returns focus to txtDisplay.
            Borrar();
        }

        /// <summary>
        /// Only empties the text. Shared state is left untouched until TerminarEscrito or
        /// Inicializar runs.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtDisplay.Clear();
            // Focus returns to the display so physical typing can continue. With empty text the
            // caret can only be at position 0.
            txtDisplay.Focus();
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            // Takes the same path as the Enter and PageDown keys.
            TerminarEscrito();
        }

        private void Inicializar()
        {
            // Clears any earlier result first. If the user then leaves with Escape or the close
            // image, the caller sees Seleccionado false rather than the previous text.
            claseTemporalv.Seleccionado = false;
            // A fresh one-slot array replaces any earlier one, so its single entry is null until
            // TerminarEscrito fills it.
            claseTemporalv.Teclado = new string[1];
            // Copies the caller's title once. An empty _Titulo blanks the label and replaces the
            // "TITULO" placeholder set in InitializeComponent.
            lblTitulo.Text = _Titulo;
            // Focus goes to the display so physical keystrokes land there from the start.
            txtDisplay.Focus();
        }

        /// <summary>
        /// Two-choice key handler. bandera picks the first argument when true and the second when
        /// false. Letters pass _abc and symbols pass _mayus.
        /// </summary>
        private void Teclado(string abc, string qwerty, bool bandera)
        {
            // Worked case: in alphabetical lower case (_abc true, _mayus false), btnG passes ("Ñ",
            // "G", true). letra is then "Ñ", and the append below gives "ñ".
            string letra = (bandera) ? abc : qwerty;

            switch (letra)
            {
                // Every string a two-choice handler passes must appear in this list. A missing one
                // would make its key type nothing, because no case matches it.
                case "A":
                case "B":
                case "C":
                case "D":
                case "E":
                case "F":
                case "G":
                case "H":
                case "I":
                case "J":
                case "K":
                case "L":
                case "M":
                case "N":
                case "Ñ":
                case "O":
                case "P":
                case "Q":
                case "R":
                case "S":
                case "T":
                case "U":
                case "V":
                case "W":
                case "X":
                case "Y":
                case "Z":
                case "7":
                case "8":
                case "9":
                case "4":
                case "5":
                case "6":
                case "1":
                case "2":
                case "3":
                case "0":
                case "00":
                case "@":
                case ",":
                case "\\":
                case ":":
                case "+":
                case "-":
                case ".":
                case ";":
                case "(":
                case ")":
                case "*":
                case "/":
                case "$":
                case "&":
                case "_":
                case "=":
                case "%":
                case "¿":
                case "?":
                case "¡":
                case "!":
                case "#":
                case " ":
                    // In lower case every piece goes through ToLower. Digits and symbols come out
                    // unchanged, and "Ñ" becomes "ñ". Text typed on a physical keyboard bypasses
                    // this and goes straight into txtDisplay.
                    txtDisplay.Text += (!_mayus) ? letra.ToLower() : letra;
                    break;

                // A string not listed above adds nothing, but focus and caret are still reset
                // below.
                case "MAYUS":

                    // MAYUS appends nothing. Mayus relabels the keys and flips _mayus, and the
                    // focus handling after the switch still runs.
                    Mayus();
                    break;
            }

            // Assigning Text puts the caret at the start. Moving it back to the end keeps the next
            // key, Borrar and further typing working at the end of the text.
            txtDisplay.Focus();
            txtDisplay.SelectionStart = txtDisplay.Text.Length;
        }

        /// <summary>
        /// Single-value key handler, used for keys that type the same thing in both layouts. Case
        /// still applies through _mayus.
        /// </summary>
        private void Teclado(string tecla)
        {
            // This is the same list as in the two-choice overload. A new key must be listed in the
            // overload its handler calls, or pressing it types nothing.
            switch (tecla)
            {
                case "A":
                case "B":
                case "C":
                case "D":
                case "E":
                case "F":
                case "G":
                case "H":
                case "I":
                case "J":
                case "K":
                case "L":
                case "M":
                case "N":
                case "Ñ":
                case "O":
                case "P":
                case "Q":
                case "R":
                case "S":
                case "T":
                case "U":
                case "V":
                case "W":
                case "X":
                case "Y":
                case "Z":
                case "7":
                case "8":
                case "9":
                case "4":
                case "5":
                case "6":
                case "1":
                case "2":
                case "3":
                case "0":
                case "00":
                case "@":
                case ",":
                case "\\":
                case ":":
                case "+":
                case "-":
                case ".":
                case ";":
                case "(":
                case ")":
                case "*":
                case "/":
                case "$":
                case "&":
                case "_":
                case "=":
                case "%":
                case "¿":
                case "?":
                case "¡":
                case "!":
                case "#":
                case " ":
                    // Worked case: with _mayus false, "00" and "#" pass through ToLower unchanged,
                    // while "A" would become "a".
                    txtDisplay.Text += (!_mayus) ? tecla.ToLower() : tecla;
                    break;

                case "MAYUS":

                    // Reached only from btnMayus, the one handler that passes "MAYUS".
                    Mayus();
                    break;
            }

            txtDisplay.Focus();
            txtDisplay.SelectionStart = txtDisplay.Text.Length;
        }

        /// <summary>
        /// Toggles case. Labels are computed from the old _mayus and the flag flips last, so each
        /// label shows what the key will type after the toggle. For example, from upper-case
        /// QWERTY, btnQ becomes "q", btnComa ";" and btnAlfabetico "abc". Reordering the flip would
        /// show the wrong case.
        /// </summary>
        private void Mayus()
        {
            // The letter labels differ per layout, so each layout has its own branch. The symbol
            // labels are the same in both.
            if (_abc)
            {
                // These labels are written before the flip. With _mayus true (going to lower
                // case), each symbol key therefore shows the second character its handler passes,
                // which is what it will type.
                btnComa.Text = (_mayus) ? ";" : ",";
                btnContraDiagonal.Text = (_mayus) ? "(" : "\\";
                btnDosPuntos.Text = (_mayus) ? ")" : ":";
                btnMas.Text = (_mayus) ? "*" : "+";
                btnMenos.Text = (_mayus) ? "/" : "-";
                // The layout button names the layout it switches to, written in the new case.
                btnAlfabetico.Text = (_mayus) ? "qwerty" : "QWERTY";

                // Alphabetical labels mirror the first argument of each letter handler, so btnQ
                // shows A or a. Changing a handler pair means changing its label here and in
                // Alfabetico as well.
                btnQ.Text = (_mayus) ? "a" : "A";
                btnW.Text = (_mayus) ? "b" : "B";
                btnE.Text = (_mayus) ? "c" : "C";
                btnR.Text = (_mayus) ? "d" : "D";
                btnT.Text = (_mayus) ? "e" : "E";
                btnY.Text = (_mayus) ? "f" : "F";
                btnU.Text = (_mayus) ? "g" : "G";
                btnI.Text = (_mayus) ? "h" : "H";
                btnO.Text = (_mayus) ? "i" : "I";
                btnP.Text = (_mayus) ? "j" : "J";
                btnA.Text = (_mayus) ? "k" : "K";
                btnS.Text = (_mayus) ? "l" : "L";
                btnD.Text = (_mayus) ? "m" : "M";
                btnF.Text = (_mayus) ? "n" : "N";
                btnG.Text = (_mayus) ? "ñ" : "Ñ";
                btnH.Text = (_mayus) ? "o" : "O";
                btnJ.Text = (_mayus) ? "p" : "P";
                btnK.Text = (_mayus) ? "q" : "Q";
                btnL.Text = (_mayus) ? "r" : "R";
                btnENIE.Text = (_mayus) ? "s" : "S";
                btnZ.Text = (_mayus) ? "t" : "T";
                btnX.Text = (_mayus) ? "u" : "U";
                btnC.Text = (_mayus) ? "v" : "V";
                btnV.Text = (_mayus) ? "w" : "W";
                btnB.Text = (_mayus) ? "x" : "X";
                btnN.Text = (_mayus) ? "y" : "Y";
                btnM.Text = (_mayus) ? "z" : "Z";

                _mayus = !_mayus;
            }
            else
            {
                // QWERTY branch. The symbol labels are the same as in the alphabetical branch.
                btnComa.Text = (_mayus) ? ";" : ",";
                btnContraDiagonal.Text = (_mayus) ? "(" : "\\";
                btnDosPuntos.Text = (_mayus) ? ")" : ":";
                btnMas.Text = (_mayus) ? "*" : "+";
                btnMenos.Text = (_mayus) ? "/" : "-";
                btnAlfabetico.Text = (_mayus) ? "abc" : "ABC";

                // QWERTY labels are each key's own letter, which is the second argument of its
                // handler.
                btnQ.Text = (_mayus) ? "q" : "Q";
                btnW.Text = (_mayus) ? "w" : "W";
                btnE.Text = (_mayus) ? "e" : "E";
                btnR.Text = (_mayus) ? "r" : "R";
                btnT.Text = (_mayus) ? "t" : "T";
                btnY.Text = (_mayus) ? "y" : "Y";
                btnU.Text = (_mayus) ? "u" : "U";
                btnI.Text = (_mayus) ? "i" : "I";
                btnO.Text = (_mayus) ? "o" : "O";
                btnP.Text = (_mayus) ? "p" : "P";
                btnA.Text = (_mayus) ? "a" : "A";
                btnS.Text = (_mayus) ? "s" : "S";
                btnD.Text = (_mayus) ? "d" : "D";
                btnF.Text = (_mayus) ? "f" : "F";
                btnG.Text = (_mayus) ? "g" : "G";
                btnH.Text = (_mayus) ? "h" : "H";
                btnJ.Text = (_mayus) ? "j" : "J";
                btnK.Text = (_mayus) ? "k" : "K";
                btnL.Text = (_mayus) ? "l" : "L";
                btnENIE.Text = (_mayus) ? "ñ" : "Ñ";
                btnZ.Text = (_mayus) ? "z" : "Z";
                btnX.Text = (_mayus) ? "x" : "X";
                btnC.Text = (_mayus) ? "c" : "C";
                btnV.Text = (_mayus) ? "v" : "V";
                btnB.Text = (_mayus) ? "b" : "B";
                btnN.Text = (_mayus) ? "n" : "N";
                btnM.Text = (_mayus) ? "m" : "M";

                _mayus = !_mayus;
            }
        }

        /// <summary>
        /// Toggles layout, keeping the current case. The labels are written for the layout being
        /// entered and _abc flips last. For example, from upper-case QWERTY, btnQ becomes "A" and
        /// btnAlfabetico "QWERTY". Symbol keys are not touched because they depend only on case.
        /// </summary>
        private void Alfabetico()
        {
            // The current case decides whether the new letter labels are written in upper or lower
            // case, so they match what Teclado will append.
            if (_mayus)
            {
                // When entering alphabetical (_abc false), the button reads "QWERTY", the layout
                // it would return to. When leaving alphabetical, it reads "ABC".
                btnAlfabetico.Text = (_abc) ? "ABC" : "QWERTY";

                // btnQ goes from Q to A when entering alphabetical, and from A back to Q when
                // leaving it.
                btnQ.Text = (_abc) ? "Q" : "A";
                btnW.Text = (_abc) ? "W" : "B";
                btnE.Text = (_abc) ? "E" : "C";
                btnR.Text = (_abc) ? "R" : "D";
                btnT.Text = (_abc) ? "T" : "E";
                btnY.Text = (_abc) ? "Y" : "F";
                btnU.Text = (_abc) ? "U" : "G";
                btnI.Text = (_abc) ? "I" : "H";
                btnO.Text = (_abc) ? "O" : "I";
                btnP.Text = (_abc) ? "P" : "J";
                btnA.Text = (_abc) ? "A" : "K";
                btnS.Text = (_abc) ? "S" : "L";
                btnD.Text = (_abc) ? "D" : "M";
                btnF.Text = (_abc) ? "F" : "N";
                btnG.Text = (_abc) ? "G" : "Ñ";
                btnH.Text = (_abc) ? "H" : "O";
                btnJ.Text = (_abc) ? "J" : "P";
                btnK.Text = (_abc) ? "K" : "Q";
                btnL.Text = (_abc) ? "L" : "R";
                btnENIE.Text = (_abc) ? "Ñ" : "S";
                btnZ.Text = (_abc) ? "Z" : "T";
                btnX.Text = (_abc) ? "X" : "U";
                btnC.Text = (_abc) ? "C" : "V";
                btnV.Text = (_abc) ? "V" : "W";
                btnB.Text = (_abc) ? "B" : "X";
                btnN.Text = (_abc) ? "N" : "Y";
                btnM.Text = (_abc) ? "M" : "Z";

                _abc = !_abc;
            }
            else
            {
                // Lower-case branch with the same mapping as above, written in lower case. For
                // example, btnG goes from g to ñ when entering alphabetical.
                btnAlfabetico.Text = (_abc) ? "abc" : "qwerty";

                btnQ.Text = (_abc) ? "q" : "a";
                btnW.Text = (_abc) ? "w" : "b";
                btnE.Text = (_abc) ? "e" : "c";
                btnR.Text = (_abc) ? "r" : "d";
                btnT.Text = (_abc) ? "t" : "e";
                btnY.Text = (_abc) ? "y" : "f";
                btnU.Text = (_abc) ? "u" : "g";
                btnI.Text = (_abc) ? "i" : "h";
                btnO.Text = (_abc) ? "o" : "i";
                btnP.Text = (_abc) ? "p" : "j";
                btnA.Text = (_abc) ? "a" : "k";
                btnS.Text = (_abc) ? "s" : "l";
                btnD.Text = (_abc) ? "d" : "m";
                btnF.Text = (_abc) ? "f" : "n";
                btnG.Text = (_abc) ? "g" : "ñ";
                btnH.Text = (_abc) ? "h" : "o";
                btnJ.Text = (_abc) ? "j" : "p";
                btnK.Text = (_abc) ? "k" : "q";
                btnL.Text = (_abc) ? "l" : "r";
                btnENIE.Text = (_abc) ? "ñ" : "s";
                btnZ.Text = (_abc) ? "z" : "t";
                btnX.Text = (_abc) ? "x" : "u";
                btnC.Text = (_abc) ? "c" : "v";
                btnV.Text = (_abc) ? "v" : "w";
                btnB.Text = (_abc) ? "b" : "x";
                btnN.Text = (_abc) ? "n" : "y";
                btnM.Text = (_abc) ? "m" : "z";

                _abc = !_abc;
            }
        }

        /// <summary>
        /// Backspace for the on-screen keyboard. It always edits the end of the text, wherever the
        /// caret was.
        /// </summary>
        private void Borrar()
        {
            // Guards against empty text, where Remove(-1) would throw ArgumentOutOfRangeException.
            bool x = txtDisplay.Text.Length > 0;
            if (x)
            {
                // Removes exactly one character from the end, whatever key produced it, so "00"
                // takes two presses to undo.
                txtDisplay.Text = txtDisplay.Text.Remove(txtDisplay.Text.Length - 1);
            }

            // Focus and caret go back to the end, as after every key press.
            txtDisplay.Focus();
            txtDisplay.SelectionStart = txtDisplay.Text.Length;
        }

        /// <summary>
        /// Confirms the input. Surrounding spaces are trimmed, so "  ABC " is returned as "ABC".
        /// </summary>
        private void TerminarEscrito()
        {
            // The result is cleared before the check, so a blank confirmation leaves the caller a
            // false flag and a null entry.
            claseTemporalv.Seleccionado = false;
            // The new slot is null until filled below, so the caller must check Seleccionado
            // before reading Teclado[0].
            claseTemporalv.Teclado = new string[1];

            // Trim removes leading and trailing white space, including spaces typed with ESPACIO.
            // Inner spaces are kept, so "A B" stays "A B".
            string x = txtDisplay.Text.Trim();
            bool y = x.Length > 0;
            // Empty or whitespace-only text leaves Seleccionado false and the form open, so the
            // user can keep typing.
            if (!y) return;

            // Seleccionado is set to true only here, right next to the trimmed text, so a true
            // flag comes with a non-blank Teclado[0].
            claseTemporalv.Seleccionado = true;
            claseTemporalv.Teclado[0] = x;

            // Disabled before Close so a second tap on ENTER cannot confirm again while the form
            // is closing.
            btnEnter.Enabled = false;
            // Closing ends the modal display, and the caller then reads the shared fields.
            Close();
        }

        /// <summary>
        /// Disposes the component container when there is one, then lets the base Form release its
        /// child controls and window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components starts null, and in that case this check skips it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Called whatever the value of disposing, so the base form always runs its own
            // cleanup.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies the shared look to one key and wires its handler.
        /// </summary>
        private static void ConfigurarBoton(Button boton, string nombre, string texto, Point ubicacion, Size tamano, int tabIndex, float fuente, Color color, EventHandler click)
        {
            // One colour is used for the fill, the border, the hover colour and the pressed
            // colour.
            boton.BackColor = color;
            boton.Cursor = Cursors.Hand;
            // Border, hover and pressed colours all equal the fill, so a flat key never changes
            // colour under the pointer or a press.
            boton.FlatAppearance.BorderColor = color;
            boton.FlatAppearance.BorderSize = 0;
            boton.FlatAppearance.MouseDownBackColor = color;
            boton.FlatAppearance.MouseOverBackColor = color;
            boton.FlatStyle = FlatStyle.Flat;
            // Each button gets its own Font, sized in points by fuente. Most keys use 30, ESPACIO
            // and ENTER use 24, and MAYUS and the layout key use 14.25.
            boton.Font = new Font("Segoe UI Semibold", fuente, FontStyle.Bold, GraphicsUnit.Point, 0);
            boton.ForeColor = Color.White;
            boton.Location = ubicacion;
            boton.Name = nombre;
            boton.Size = tamano;
            boton.TabIndex = tabIndex;
            // With mnemonics on, a lone "&" is not displayed. The ampersand key therefore has
            // UseMnemonic turned off after this call.
            boton.Text = texto;
            // With this on, visual styles would draw their own background and ignore BackColor.
            // Turning it off lets the chosen colour show.
            boton.UseVisualStyleBackColor = false;
            // Handlers are added with +=, so configuring the same button twice would type each
            // character twice.
            boton.Click += click;
        }

        /// <summary>
        /// Keys are 60×60 on a 66-pixel pitch (60 plus a 6-pixel gap), so column n starts at x = 11
        /// + 66·n and row m at y = 20 + 66·m. For example, column 2 is at x = 143 and row 4 at y =
        /// 284. Wide keys span whole pitches: 126 = 2·66 − 6, and ENTER's 258 = 4·66 − 6. btnBorrar
        /// is 126 high, covering two rows. KeyPreview = true is what lets FrmTeclado_KeyDown see
        /// Enter and Escape.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager recursos = new ComponentResourceManager(typeof(frmTeclado));
            panel1 = new Panel();
            pbCerrar = new PictureBox();
            lblTitulo = new Label();
            groupBox1 = new GroupBox();
            btnHash = new Button();
            btnExclamacionCerrar = new Button();
            btnExclamacionAbrir = new Button();
            btnPreguntaCerrar = new Button();
            btnPreguntaAbrir = new Button();
            btnGuionBajo = new Button();
            btnAmpersand = new Button();
            btnArroba = new Button();
            btnPorciento = new Button();
            btnIgual = new Button();
            btnPesos = new Button();
            btnMenos = new Button();
            btnMas = new Button();
            btnEspacio = new Button();
            btnAlfabetico = new Button();
            btnMayus = new Button();
            btnDosPuntos = new Button();
            btnQ = new Button();
            btnContraDiagonal = new Button();
            btnW = new Button();
            btnComa = new Button();
            btnE = new Button();
            btnM = new Button();
            btnR = new Button();
            btnN = new Button();
            btnT = new Button();
            btnB = new Button();
            btnY = new Button();
            btnV = new Button();
            btnU = new Button();
            btnC = new Button();
            btnI = new Button();
            btnX = new Button();
            btnO = new Button();
            btnZ = new Button();
            btnP = new Button();
            btnENIE = new Button();
            btnA = new Button();
            btnL = new Button();
            btnS = new Button();
            btnK = new Button();
            btnD = new Button();
            btnJ = new Button();
            btnF = new Button();
            btnH = new Button();
            btnG = new Button();
            btn7 = new Button();
            btn8 = new Button();
            btn9 = new Button();
            btn4 = new Button();
            btn5 = new Button();
            btn6 = new Button();
            btn1 = new Button();
            btn2 = new Button();
            btn3 = new Button();
            btn00 = new Button();
            btn0 = new Button();
            btnPunto = new Button();
            btnBorrar = new Button();
            btnClear = new Button();
            btnEnter = new Button();
            txtDisplay = new TextBox();
            panel2 = new Panel();
            panC = new Panel();
            panB = new Panel();
            panA = new Panel();
            panel1.SuspendLayout();
            ((ISupportInitialize)pbCerrar).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();

            Color verde = Color.FromArgb(20, 172, 95);
            Color oscuro = Color.FromArgb(49, 49, 49);
            Color rojo = Color.FromArgb(232, 66, 72);
            Size tecla = new Size(60, 60);

            panel1.BackColor = verde;
            panel1.Controls.Add(pbCerrar);
            panel1.Controls.Add(lblTitulo);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(984, 40);
            panel1.TabIndex = 298;

            pbCerrar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pbCerrar.Cursor = Cursors.Hand;
            pbCerrar.ErrorImage = null;
            pbCerrar.Image = Properties.Resources.close;
            pbCerrar.InitialImage = null;
            pbCerrar.Location = new Point(940, 5);
            pbCerrar.Name = "pbCerrar";
            pbCerrar.Size = new Size(32, 32);
            pbCerrar.SizeMode = PictureBoxSizeMode.CenterImage;
            pbCerrar.TabIndex = 0;
            pbCerrar.TabStop = false;
            pbCerrar.Click += pbCerrar_Click;

            lblTitulo.Font = new Font("Segoe UI Semibold", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTitulo.ForeColor = Color.White;
            lblTitulo.Location = new Point(12, 9);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new Size(922, 23);
            lblTitulo.TabIndex = 6;
            lblTitulo.Text = "TITULO";
            lblTitulo.TextAlign = ContentAlignment.MiddleLeft;

            groupBox1.Anchor = AnchorStyles.None;
            groupBox1.Controls.AddRange(new Control[]
            {
                btnHash, btnExclamacionCerrar, btnExclamacionAbrir, btnPreguntaCerrar, btnPreguntaAbrir,
                btnGuionBajo, btnAmpersand, btnArroba, btnPorciento, btnIgual, btnPesos, btnMenos, btnMas,
                btnEspacio, btnAlfabetico, btnMayus, btnDosPuntos, btnQ, btnContraDiagonal, btnW, btnComa,
                btnE, btnM, btnR, btnN, btnT, btnB, btnY, btnV, btnU, btnC, btnI, btnX, btnO, btnZ, btnP,
                btnENIE, btnA, btnL, btnS, btnK, btnD, btnJ, btnF, btnH, btnG,
                btn7, btn8, btn9, btn4, btn5, btn6, btn1, btn2, btn3, btn00, btn0, btnPunto,
                btnBorrar, btnClear, btnEnter
            });
            groupBox1.Location = new Point(12, 128);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(960, 360);
            groupBox1.TabIndex = 299;
            groupBox1.TabStop = false;

            ConfigurarBoton(btnHash, "btnHash", "#", new Point(143, 284), tecla, 550, 30f, oscuro, btnHash_Click);
            ConfigurarBoton(btnExclamacionCerrar, "btnExclamacionCerrar", "!", new Point(473, 284), tecla, 549, 30f, oscuro, btnExclamacionCerrar_Click);
            ConfigurarBoton(btnExclamacionAbrir, "btnExclamacionAbrir", "¡", new Point(407, 284), tecla, 548, 30f, oscuro, btnExclamacionAbrir_Click);
            ConfigurarBoton(btnPreguntaCerrar, "btnPreguntaCerrar", "?", new Point(341, 284), tecla, 547, 30f, oscuro, btnPreguntaCerrar_Click);
            btnPreguntaCerrar.UseMnemonic = false;
            ConfigurarBoton(btnPreguntaAbrir, "btnPreguntaAbrir", "¿", new Point(275, 284), tecla, 546, 30f, oscuro, btnPreguntaAbrir_Click);
            ConfigurarBoton(btnGuionBajo, "btnGuionBajo", "_", new Point(539, 284), tecla, 543, 30f, oscuro, btnGuionBajo_Click);
            ConfigurarBoton(btnAmpersand, "btnAmpersand", "&", new Point(209, 284), tecla, 542, 30f, oscuro, btnAmpersand_Click);
            btnAmpersand.UseMnemonic = false;
            ConfigurarBoton(btnArroba, "btnArroba", "@", new Point(473, 218), tecla, 537, 30f, oscuro, btnArroba_Click);
            ConfigurarBoton(btnPorciento, "btnPorciento", "%", new Point(77, 284), tecla, 545, 30f, oscuro, btnPorciento_Click);
            ConfigurarBoton(btnIgual, "btnIgual", "=", new Point(605, 284), tecla, 544, 30f, oscuro, btnIgual_Click);
            ConfigurarBoton(btnPesos, "btnPesos", "$", new Point(11, 284), tecla, 541, 30f, oscuro, btnPesos_Click);
            ConfigurarBoton(btnMenos, "btnMenos", "-", new Point(605, 218), tecla, 540, 30f, oscuro, btnMenos_Click);
            ConfigurarBoton(btnMas, "btnMas", "+", new Point(539, 218), tecla, 539, 30f, oscuro, btnMas_Click);
            ConfigurarBoton(btnEspacio, "btnEspacio", "ESPACIO", new Point(275, 218), new Size(192, 60), 538, 24f, oscuro, btnEspacio_Click);
            ConfigurarBoton(btnAlfabetico, "btnAlfabetico", "ABC", new Point(143, 218), new Size(126, 60), 536, 14.25f, oscuro, btnAlfabetico_Click);
            ConfigurarBoton(btnMayus, "btnMayus", "MAYUS", new Point(11, 218), new Size(126, 60), 535, 14.25f, oscuro, btnMayus_Click);
            ConfigurarBoton(btnDosPuntos, "btnDosPuntos", ":", new Point(605, 152), tecla, 534, 30f, oscuro, btnDosPuntos_Click);
            ConfigurarBoton(btnQ, "btnQ", "Q", new Point(11, 20), tecla, 505, 30f, oscuro, btnQ_Click);
            ConfigurarBoton(btnContraDiagonal, "btnContraDiagonal", "\\", new Point(539, 152), tecla, 533, 30f, oscuro, btnContraDiagonal_Click);
            ConfigurarBoton(btnW, "btnW", "W", new Point(77, 20), tecla, 506, 30f, oscuro, btnW_Click);
            ConfigurarBoton(btnComa, "btnComa", ",", new Point(473, 152), tecla, 532, 30f, oscuro, btnComa_Click);
            ConfigurarBoton(btnE, "btnE", "E", new Point(143, 20), tecla, 507, 30f, oscuro, btnE_Click);
            ConfigurarBoton(btnM, "btnM", "M", new Point(407, 152), tecla, 531, 30f, oscuro, btnM_Click);
            ConfigurarBoton(btnR, "btnR", "R", new Point(209, 20), tecla, 508, 30f, oscuro, btnR_Click);
            ConfigurarBoton(btnN, "btnN", "N", new Point(341, 152), tecla, 530, 30f, oscuro, btnN_Click);
            ConfigurarBoton(btnT, "btnT", "T", new Point(275, 20), tecla, 509, 30f, oscuro, btnT_Click);
            ConfigurarBoton(btnB, "btnB", "B", new Point(275, 152), tecla, 529, 30f, oscuro, btnB_Click);
            ConfigurarBoton(btnY, "btnY", "Y", new Point(341, 20), tecla, 510, 30f, oscuro, btnY_Click);
            ConfigurarBoton(btnV, "btnV", "V", new Point(209, 152), tecla, 528, 30f, oscuro, btnV_Click);
            ConfigurarBoton(btnU, "btnU", "U", new Point(407, 20), tecla, 511, 30f, oscuro, btnU_Click);
            ConfigurarBoton(btnC, "btnC", "C", new Point(143, 152), tecla, 527, 30f, oscuro, btnC_Click);
            ConfigurarBoton(btnI, "btnI", "I", new Point(473, 20), tecla, 512, 30f, oscuro, btnI_Click);
            ConfigurarBoton(btnX, "btnX", "X", new Point(77, 152), tecla, 526, 30f, oscuro, btnX_Click);
            ConfigurarBoton(btnO, "btnO", "O", new Point(539, 20), tecla, 513, 30f, oscuro, btnO_Click);
            ConfigurarBoton(btnZ, "btnZ", "Z", new Point(11, 152), tecla, 525, 30f, oscuro, btnZ_Click);
            ConfigurarBoton(btnP, "btnP", "P", new Point(605, 20), tecla, 514, 30f, oscuro, btnP_Click);
            ConfigurarBoton(btnENIE, "btnENIE", "Ñ", new Point(605, 86), tecla, 524, 30f, oscuro, btnENIE_Click);
            ConfigurarBoton(btnA, "btnA", "A", new Point(11, 86), tecla, 515, 30f, oscuro, btnA_Click);
            ConfigurarBoton(btnL, "btnL", "L", new Point(539, 86), tecla, 523, 30f, oscuro, btnL_Click);
            ConfigurarBoton(btnS, "btnS", "S", new Point(77, 86), tecla, 516, 30f, oscuro, btnS_Click);
            ConfigurarBoton(btnK, "btnK", "K", new Point(473, 86), tecla, 522, 30f, oscuro, btnK_Click);
            ConfigurarBoton(btnD, "btnD", "D", new Point(143, 86), tecla, 517, 30f, oscuro, btnD_Click);
            ConfigurarBoton(btnJ, "btnJ", "J", new Point(407, 86), tecla, 521, 30f, oscuro, btnJ_Click);
            ConfigurarBoton(btnF, "btnF", "F", new Point(209, 86), tecla, 518, 30f, oscuro, btnF_Click);
            ConfigurarBoton(btnH, "btnH", "H", new Point(341, 86), tecla, 520, 30f, oscuro, btnH_Click);
            ConfigurarBoton(btnG, "btnG", "G", new Point(275, 86), tecla, 519, 30f, oscuro, btnG_Click);
            ConfigurarBoton(btn7, "btn7", "7", new Point(687, 20), tecla, 402, 30f, oscuro, btn7_Click);
            ConfigurarBoton(btn8, "btn8", "8", new Point(753, 20), tecla, 403, 30f, oscuro, btn8_Click);
            ConfigurarBoton(btn9, "btn9", "9", new Point(819, 20), tecla, 404, 30f, oscuro, btn9_Click);
            ConfigurarBoton(btn4, "btn4", "4", new Point(687, 86), tecla, 405, 30f, oscuro, btn4_Click);
            ConfigurarBoton(btn5, "btn5", "5", new Point(753, 86), tecla, 406, 30f, oscuro, btn5_Click);
            ConfigurarBoton(btn6, "btn6", "6", new Point(819, 86), tecla, 407, 30f, oscuro, btn6_Click);
            ConfigurarBoton(btn1, "btn1", "1", new Point(687, 152), tecla, 408, 30f, oscuro, btn1_Click);
            ConfigurarBoton(btn2, "btn2", "2", new Point(753, 152), tecla, 409, 30f, oscuro, btn2_Click);
            ConfigurarBoton(btn3, "btn3", "3", new Point(819, 152), tecla, 410, 30f, oscuro, btn3_Click);
            ConfigurarBoton(btn00, "btn00", "00", new Point(687, 218), new Size(126, 60), 411, 30f, oscuro, btn00_Click);
            ConfigurarBoton(btn0, "btn0", "0", new Point(819, 218), tecla, 412, 30f, oscuro, btn0_Click);
            ConfigurarBoton(btnPunto, "btnPunto", ".", new Point(885, 218), tecla, 413, 30f, oscuro, btnPunto_Click);
            ConfigurarBoton(btnBorrar, "btnBorrar", "<", new Point(885, 20), new Size(60, 126), 414, 30f, rojo, btnBorrar_Click);
            ConfigurarBoton(btnClear, "btnClear", "C", new Point(885, 152), tecla, 415, 30f, rojo, btnClear_Click);
            ConfigurarBoton(btnEnter, "btnEnter", "ENTER", new Point(687, 284), new Size(258, 60), 416, 24f, verde, btnEnter_Click);

            txtDisplay.Anchor = AnchorStyles.None;
            txtDisplay.BackColor = Color.DimGray;
            txtDisplay.BorderStyle = BorderStyle.None;
            txtDisplay.Cursor = Cursors.Hand;
            txtDisplay.Font = new Font("Segoe UI Semibold", 21.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtDisplay.ForeColor = Color.White;
            txtDisplay.Location = new Point(33, 64);
            txtDisplay.Name = "txtDisplay";
            txtDisplay.Size = new Size(924, 39);
            txtDisplay.TabIndex = 404;
            txtDisplay.TextAlign = HorizontalAlignment.Center;

            panel2.Anchor = AnchorStyles.None;
            panel2.BackColor = Color.DimGray;
            panel2.Location = new Point(23, 64);
            panel2.Name = "panel2";
            panel2.Size = new Size(100, 39);
            panel2.TabIndex = 407;

            panC.BackColor = verde;
            panC.Dock = DockStyle.Bottom;
            panC.Location = new Point(6, 494);
            panC.Name = "panC";
            panC.Size = new Size(972, 6);
            panC.TabIndex = 465;

            panB.BackColor = verde;
            panB.Dock = DockStyle.Right;
            panB.Location = new Point(978, 40);
            panB.Name = "panB";
            panB.Size = new Size(6, 460);
            panB.TabIndex = 464;

            panA.BackColor = verde;
            panA.Dock = DockStyle.Left;
            panA.Location = new Point(0, 40);
            panA.Name = "panA";
            panA.Size = new Size(6, 460);
            panA.TabIndex = 463;

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(984, 500);
            ControlBox = false;
            Controls.Add(panC);
            Controls.Add(panB);
            Controls.Add(panA);
            Controls.Add(txtDisplay);
            Controls.Add(panel2);
            Controls.Add(groupBox1);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)recursos.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmTeclado";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "TECLADO 984";
            Shown += FrmTeclado_Shown;
            KeyDown += FrmTeclado_KeyDown;
            panel1.ResumeLayout(false);
            ((ISupportInitialize)pbCerrar).EndInit();
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Not assigned in the form's code, so the null check in Dispose skips it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Green title bar, 40 pixels high and docked at the top, holding lblTitulo and pbCerrar.
        /// </summary>
        private Panel panel1;
        /// <summary>
        /// Close image anchored at the right of the title bar. Clicking it closes the form without
        /// a result.
        /// </summary>
        private PictureBox pbCerrar;
        /// <summary>
        /// Shows _Titulo, which Inicializar copies in.
        /// </summary>
        private Label lblTitulo;
        private GroupBox groupBox1;
        /// <summary>
        /// The numeric pad is three columns starting at x 687. btnBorrar, btnClear and btnPunto sit
        /// in a fourth column at x 885.
        /// </summary>
        private Button btn7;
        private Button btn8;
        private Button btn9;
        private Button btn4;
        private Button btn5;
        private Button btn6;
        private Button btn1;
        private Button btn2;
        private Button btn3;
        /// <summary>
        /// Spans two columns (126 wide) in the pad's fourth row, to the left of btn0.
        /// </summary>
        private Button btn00;
        private Button btn0;
        private Button btnPunto;
        /// <summary>
        /// Tall red key spanning the first two rows of the rightmost column.
        /// </summary>
        private Button btnBorrar;
        private Button btnClear;
        /// <summary>
        /// Green key four pitches wide on the bottom row. TerminarEscrito disables it before
        /// closing.
        /// </summary>
        private Button btnEnter;
        /// <summary>
        /// Holds the text being built. It also accepts physical typing, and TerminarEscrito reads
        /// its text as the result.
        /// </summary>
        private TextBox txtDisplay;
        /// <summary>
        /// Extends the grey band 10 pixels to the left of txtDisplay. txtDisplay sits above it in
        /// z-order because it was added to Controls first.
        /// </summary>
        private Panel panel2;
        /// <summary>
        /// panC, panB and panA are 6-pixel green panels docked bottom, right and left. Together
        /// with panel1 on top, they frame the borderless window.
        /// </summary>
        private Panel panC;
        private Panel panB;
        private Panel panA;
        private Button btnHash;
        private Button btnExclamacionCerrar;
        private Button btnExclamacionAbrir;
        private Button btnPreguntaCerrar;
        private Button btnPreguntaAbrir;
        private Button btnGuionBajo;
        private Button btnAmpersand;
        private Button btnArroba;
        private Button btnPorciento;
        private Button btnIgual;
        private Button btnPesos;
        private Button btnMenos;
        private Button btnMas;
        private Button btnEspacio;
        /// <summary>
        /// Its label names the other layout and is rewritten by both Mayus and Alfabetico.
        /// </summary>
        private Button btnAlfabetico;
        /// <summary>
        /// Routes through Teclado("MAYUS") to Mayus.
        /// </summary>
        private Button btnMayus;
        private Button btnDosPuntos;
        /// <summary>
        /// First letter key. btnQ_Click shows how the letter it types depends on _abc.
        /// </summary>
        private Button btnQ;
        private Button btnContraDiagonal;
        private Button btnW;
        private Button btnComa;
        private Button btnE;
        private Button btnM;
        private Button btnR;
        private Button btnN;
        private Button btnT;
        private Button btnB;
        private Button btnY;
        private Button btnV;
        private Button btnU;
        private Button btnC;
        private Button btnI;
        private Button btnX;
        private Button btnO;
        private Button btnZ;
        private Button btnP;
        /// <summary>
        /// Sits at the end of the second letter row, after btnL.
        /// </summary>
        private Button btnENIE;
        private Button btnA;
        private Button btnL;
        private Button btnS;
        private Button btnK;
        private Button btnD;
        private Button btnJ;
        private Button btnF;
        private Button btnH;
        private Button btnG;
    }
}
