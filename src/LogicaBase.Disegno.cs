/*
 * Filters keystrokes and tracks edits for one logic block's timer, input and comment fields, and
 * paints that block on panelEspanso either as a ladder diagram or as a plain list of controls.
 * Each edit to myData is wrapped by VarGlo.undoRedoLogiche: azione is called while the old value
 * is still stored, and completa after the new one is written; project.logiche.programma.modificato
 * is then set. Painting enters at panelEspanso_Paint, which calls repaint. repaint picks one of
 * four layouts by myData.tipo. Each layout calls disegnaContatto to draw a contact or coil and to
 * move that input's selection button, negation button and nickname label onto the drawing. Several
 * keyboard handlers do nothing while focusOn_LOGIC_BLOCK is set.
 */
using System;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class LogicaBase : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Runs from KeyPress, before the character reaches the control. It rejects a key by
		/// setting ev.Handled and returns prev, so callers writing the result back to Text see the
		/// text as it was before the key. Digits and backspace (8) always pass. A '-' passes only
		/// when neg is true and prev has no '-' yet, and a '.' only when dec is true and prev has
		/// no '.' yet. For example, with dec true and prev "3.5", a second '.' is blocked.
		/// </summary>
		private string soloNumeri(System.Windows.Forms.KeyPressEventArgs ev, string prev, bool neg, bool dec)
		{
			string s = "";
			// The literal "unused" is treated as an empty previous text, so the duplicate checks
			// below search "" instead.
			if (prev == "unused") { prev = ""; }
			int id;
			// IsNumeric parses the single typed character, so only the digits 0 to 9 count as
			// numeric here.
			if (!IsNumeric(ev.KeyChar.ToString()) 
             && ev.KeyChar != 8 && ev.KeyChar != '.' && ev.KeyChar != '-') { ev.Handled = true; }
			else {
				if (ev.KeyChar == 8) {
                    if (prev.Length > 0) { s = prev.Substring(0, prev.Length - 1); }
                    else { s = prev + ev.KeyChar.ToString(); }
				}
				else if (ev.KeyChar == '-') {
					id = prev.IndexOf("-");
                             if (!neg) { ev.Handled = true; }
                        else if (id > -1) { ev.Handled = true; }
				}
                else if (ev.KeyChar == '.') {
                    id = prev.IndexOf(".");
                    if (!dec) { ev.Handled = true; }
                    else if (id > -1) { ev.Handled = true; }
                }
			}
            return prev;
		}
		/// <summary>
		/// Int32.TryParse decides the result. A lone sign such as "-" or "+" fails, and so does an
		/// empty string.
		/// </summary>
		private bool IsNumeric(string valore)
		{
			bool isNum = true;
			int retNum = 0;
			isNum = Int32.TryParse(valore, out retNum);
			return isNum;
		}

		/// <summary>
		/// Turns the off-delay text into a number clamped by controlla. It records an undo step
		/// only when the value really changes, then writes the normalized number back into the box.
		/// </summary>
		private void textBoxRitardoOFF_TextChanged(object sender, EventArgs e)
		{
			string stringaNumerica = textBoxRitardoOFF.Text;
			uint num = controlla(stringaNumerica);
			// Comparing first stops a repeated TextChanged from adding undo steps. When the
			// rewrite below raises the event again, timerOFF already equals num, so no second step
			// is recorded.
			if (myData.timerOFF != num) {
				VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData, UndoRedoAzionisti.RITARDO_OFF);
				myData.timerOFF = num;
				VarGlo.undoRedoLogiche.completa(myData);
				project.logiche.programma.modificato = true;
			}
			// Writing back the normalized value turns, for example, "" into "0", "007" into "7"
			// and "40000" into "32767". Select then puts the caret after the last digit so typing
			// can go on.
			textBoxRitardoOFF.Text = "" + num;
			textBoxRitardoOFF.Select(textBoxRitardoOFF.Text.Length, 0);
		}

		/// <summary>
		/// Empty text becomes "0". Text that UInt32.TryParse rejects, such as "abc" or "-5", leaves
		/// num at 0. Anything above 32767 is clamped, so "40000" yields 32767.
		/// </summary>
		private uint controlla(string stringaNumerica)
		{
			uint num = 0;
		    if (stringaNumerica.Length < 1) stringaNumerica = "0";
            UInt32.TryParse(stringaNumerica, out num);
			if (num > 32767u) { num = 32767u; }
			return num;
		}

        /// <summary>
        /// Passing neg and dec as false means only digits and backspace get into the on-delay box.
        /// prevText keeps the text as it was before this key, for the comparison in KeyUp.
        /// </summary>
        private void textBoxRitardoON_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
            {
                textBoxRitardoON.Text = soloNumeri(e, textBoxRitardoON.Text, false, false);
                prevText = textBoxRitardoON.Text;
            }
        }

		/// <summary>
		/// The key has been applied by now, so a difference from prevText means this key changed
		/// the text and the program is flagged as modified. Enter selects the logic block.
		/// </summary>
		private void textBoxRitardoON_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            if (!VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
            {
                if (prevText != textBoxRitardoON.Text)
                {
                    project.logiche.programma.modificato = true;
                }
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    select_LOGIC();
                }
            } 
        }

		/// <summary>
		/// Same flow as the off-delay handler, applied to timerON with the RITARDO_ON undo tag.
		/// </summary>
		private void textBoxRitardoON_TextChanged(object sender, EventArgs e)
		{
			string stringaNumerica = textBoxRitardoON.Text;
			uint num = controlla(stringaNumerica);
			if (myData.timerON != num) {
				VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData, UndoRedoAzionisti.RITARDO_ON);
				myData.timerON = num;
				VarGlo.undoRedoLogiche.completa(myData);
				project.logiche.programma.modificato = true;
			}
			textBoxRitardoON.Text = "" + num;
			textBoxRitardoON.Select(textBoxRitardoON.Text.Length, 0);
		}
		
		/// <summary>
		/// Shared by the four input combos. quale is 0 to 3 and picks both the combo and its slot
		/// in myData.inputCostante.
		/// </summary>
		private void _comboBoxInput_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e, int quale)
		{
            bool onlyInt, onlyUint, costante;
            ComboBox combo;
            string textTEMP;
            bool focusOn = VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK;

			if (!focusOn)
			{
				// The two flags become soloNumeri's neg and dec. Block types 17 and 18 allow
				// neither '-' nor '.', types 19, 20 and 37 allow only '.', and every other type
				// allows both.
				onlyInt = true;onlyUint = true;
				switch (myData.tipo) {
	                case 17:
	                case 18:
	                    onlyInt = false;onlyUint = false;
	                    break;
	                case 19:
	                case 20:
                    case 37:
                        onlyInt = false;
                        break;
	            }
	
	            costante = false;
	            combo = null;
	            
	            textTEMP = "";

				costante = myData.inputCostante[quale];
                switch (quale)
				{
					case 0:combo = _comboBoxInput1;break;
					case 1:combo = _comboBoxInput2;break;
					case 2:combo = _comboBoxInput3;break;
					case 3:combo = _comboBoxInput4;break;
				}
				textTEMP = combo.Text;
	            
	            // Enter validates the selection for input quale + 1, which is 1-based.
	            switch (e.KeyChar)
	            {
	            	case '\r': validateSelection(0, quale + 1);break;	//invio
	                // A comma is rewritten to '.', so a decimal comma is entered as a point and
	                // then checked like any '.', even when the input is not a constant.
	                case ',': e.KeyChar = '.';combo.Text = soloNumeri(e, combo.Text, onlyInt, onlyUint);break;    //virgola
	                default:
	                	// Other keys are filtered only for a constant input. A non-constant input
	                	// holds a variable name, so its keys pass unfiltered.
	                	focusOn = !costante;
	                    if (!focusOn) {
	                        combo.Text = soloNumeri(e, combo.Text, onlyInt, onlyUint);
	                    }
	                    break;
	            }
			}
		}
		
		/// <summary>
		/// Leaving a constant input with an empty text fills in "0" before validation. Any input
		/// then gets validated, the same as pressing Enter.
		/// </summary>
		private void _comboBoxInput_Leave(object sender, EventArgs e, int quale)
		{
            bool costante = false;
            ComboBox combo = null;
            string textTEMP = "";

			costante = myData.inputCostante[quale];
            switch (quale)
			{
				case 0:combo = _comboBoxInput1;break;
				case 1:combo = _comboBoxInput2;break;
				case 2:combo = _comboBoxInput3;break;
				case 3:combo = _comboBoxInput4;break;
			}
			textTEMP = combo.Text;
			
			if (costante)
			{
				if (textTEMP.Length < 1) combo.Text = "0";
            }
            validateSelection(0, quale + 1);
        }

		/// <summary>
		/// Copies the comment on leave without an undo step. The KeyUp handler below normally
		/// records the change first, so the values already match here.
		/// </summary>
		private void _commento_Leave(object sender, EventArgs e)
		{
			myData.commento = _commento.Text;
		}

		/// <summary>
		/// Runs after each key release while the comment box has focus. A real change becomes one
		/// undo step per key, and both modified flags are raised.
		/// </summary>
		private void _commento_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            bool focusOn = VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK;

			if (!focusOn)
			{
				if (_commento.Focused)
				{
				   	if (myData.commento != _commento.Text)
				  	{
						VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData, UndoRedoAzionisti.COMMENTO);
						myData.commento = _commento.Text;
						VarGlo.undoRedoLogiche.completa(myData);
						project.logiche.programma.modificato = true;
						VarGlo.DatiLogiModificati = true;
					}
				}
			}
		}

		/// <summary>
		/// The allowed set is letters, digits, space, backspace (8), character 176, and the
		/// punctuation ! " # % &amp; ( ) * + , - . / : &lt; = &gt; ? @ ^ _. So $ ' ; [ \ ] ` { | }
		/// ~ are blocked. Enter selects the logic block and is not marked handled. Any other key is
		/// swallowed.
		/// </summary>
		private void _commento_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
            bool focusOn = VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK;

			if (!focusOn)
			{
				if (_commento.Focused)
				{
					if ((e.KeyChar >= '0' && e.KeyChar <= '9') || 
					    (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || 
					    (e.KeyChar >= 'a' && e.KeyChar <= 'z') || 
					    (e.KeyChar >= '!' && e.KeyChar <= '#') || 
					    (e.KeyChar >= '%' && e.KeyChar <= '&') || 
					    (e.KeyChar >= '(' && e.KeyChar <= '/') || 
					    (e.KeyChar >= '<' && e.KeyChar <= '@') || 
					    (e.KeyChar >= '^' && e.KeyChar <= '_') || 
					    (e.KeyChar == ':' || e.KeyChar == ' ' || e.KeyChar == 176) || 
					    (e.KeyChar == 8)) {} else if ((e.KeyChar == '\r')) {
						select_LOGIC();
				  	}
				  	else {
				  		e.Handled = true;
				  	}
					VarGlo.tracciaEccezioni("handled = " + e.Handled.ToString());
				}
			}
		}
		
		/// <summary>
		/// The handler can be shared, so sender decides the outcome. A click on the comment or on
		/// the number label moves focus into the comment and leaves the block unselected. A click
		/// anywhere else selects the block.
		/// </summary>
		private void _numeroLogica_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			bool select = true;
			if (sender.Equals(_commento) || sender.Equals(_numeroLogica))
			{	//visto che _numeroLogica è simile ad una textbox voglio permettere il mio comportamento standard
				VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK = false;
				_commento.Focus();
				VarGlo.getLogicPrjManager.logiche.logic_Comment_SELECTED = true;
				select = false;
			}
			LogicaSelezionata(select);
		}
		
		/// <summary>
		/// Makes this block the current logic. A number label that fails to parse gives 0.
		/// </summary>
		private void LogicaSelezionata(bool select)
		{
			int n_logica;
			int.TryParse(_numeroLogica.Text, out n_logica);
		    project.logiche.LogicaSelezionata = n_logica;
			project.logiche.ResetListLogicheSelezionate(false);
            // When a variable filter is active, the logic number is turned into a 1-based position
            // in elencoLogicheFiltrate, whose entries are compared as zero-based numbers. Example:
            // logic 7 with a filtered list {2, 6, 9} matches 6 + 1 at i = 1, so LogicaSelezionata
            // becomes 2. Setting i to 10000 ends the loop at the first match. With no match the
            // raw number stays.
            if (project.logiche.filtroVariabile !=0) {
                for (int i=0;i<project.logiche.elencoLogicheFiltrate.Count;i++) {
                    if (project.logiche.LogicaSelezionata==(int)project.logiche.elencoLogicheFiltrate[i] + 1 ) {
                        project.logiche.LogicaSelezionata=i + 1 ;
                        i=10000;
                    }
                }
            }

            project.vp.move_byScrollBar = false;
			if (select) { select_LOGIC(); }
            project.logiche.aggiornaLogiche = true;
		}

        /// <summary>
        /// The sender cast lets any input combo share this handler. A double click on a non-empty
        /// combo copies its text into the filter label.
        /// </summary>
        private void _comboBoxInput1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            if (combo.Text != "")
            {
                project.logiche.comboBoxFiltroLabel.Text = combo.Text;
            }
        }
		
        /// <summary>
        /// Draws one contact (bobina false) or one coil (bobina true) on a wire running from posX
        /// to posX + lunghezza at height posY, with a gap of width buco in the middle. Example:
        /// posX 20, lunghezza 100, buco 20 and altezza 20 give a left wire from 20 to 60, bars at x
        /// 60 and 80 reaching from posY - 10 to posY + 10, and a right wire from 80 to 120. It also
        /// moves the given buttons and label onto that drawing.
        /// </summary>
        private void disegnaContatto(System.Windows.Forms.PaintEventArgs e, System.Drawing.Pen pen, int posX, int posY, int lunghezza, int buco, int altezza, bool negato, System.Windows.Forms.Button buttonInputNegato, System.Windows.Forms.ComboBox labelNomeVar, System.Windows.Forms.Button buttonSel, System.Windows.Forms.Label soprannome, int indiceColore, bool lineaSeLabelAssente, bool bobina, uint variabileIndirizzo)
        {
            int posBobinaX, posBobinaY;
            
            // An empty, always-FALSE or always-TRUE input draws no symbol and gets a blank grey
            // button. A plain wire is drawn only if lineaSeLabelAssente asks for it, so the caller
            // decides whether the rung stays connected.
            if (labelNomeVar.Text == "" || labelNomeVar.Text == "always FALSE" || labelNomeVar.Text == "always TRUE") {
                buttonSel.Text = "";
                buttonSel.BackColor = System.Drawing.Color.LightGray;
                if (lineaSeLabelAssente) e.Graphics.DrawLine(pen, posX, posY, posX + lunghezza, posY);
                buttonInputNegato.Visible = false;
            } else {
                if (!bobina) {
                    //disegna la linea iniziale
                    e.Graphics.DrawLine(pen, posX, posY, posX + (lunghezza - buco) / 2, posY);
                    //disegna la linea finale
                    e.Graphics.DrawLine(pen, posX + (lunghezza + buco) / 2, posY, posX + lunghezza, posY);
                    //disegna la linea parallela a sinistra
                    e.Graphics.DrawLine(pen, posX + (lunghezza - buco) / 2, posY - altezza / 2, posX + (lunghezza - buco) / 2, posY + altezza / 2);
                    //disegna la linea parallela a destra
                    e.Graphics.DrawLine(pen, posX + (lunghezza + buco) / 2, posY - altezza / 2, posX + (lunghezza + buco) / 2, posY + altezza / 2);
                } else {
                    // The coil's box starts 5 pixels left of the gap and spans from posY - altezza
                    // to posY + altezza. With the numbers above, posBobinaX is 55.
                    posBobinaX = posX + (lunghezza - buco) / 2 - 5;
                    posBobinaY = posY - altezza;
                    //disegna la linea iniziale
                    e.Graphics.DrawLine(pen, posX, posY, posBobinaX, posY);
                    //disegna la bobina
                    e.Graphics.DrawArc(pen, posBobinaX, posBobinaY, 30, altezza * 2, 140, 80);
                    // The arcs from 140 to 220 degrees and from 320 to 40 degrees draw the left
                    // and right sides of the coil inside the same 30-pixel-wide box.
                    e.Graphics.DrawArc(pen, posBobinaX, posBobinaY, 30, altezza * 2, 320, 80);
                    
                    e.Graphics.DrawLine(pen, posX + (lunghezza + buco) / 2 + 5, posY, posX + lunghezza, posY);
                }
                //disegna l'inversione di stato in eccedenza
                if (negato) e.Graphics.DrawLine(pen, posX + (lunghezza - buco) / 2 + 2, posY + altezza / 2, posX + (lunghezza + buco) / 2 - 3, posY - altezza / 2);
                // The negation button is laid over the gap at 18 by 21, which matches the slash
                // drawn by the _buttonInputN_negato_Paint handlers. Its color is read from
                // coloreStatoContattoBobine at indiceColore.
                if (buttonInputNegato != null) {
                    buttonInputNegato.Location = new System.Drawing.Point(posX + (lunghezza - buco) / 2 + 1, posY - altezza / 2);
                    buttonInputNegato.Size = new System.Drawing.Size(18, 21);
                    buttonInputNegato.Visible = true;
                    buttonInputNegato.BackColor = coloreStatoContattoBobine[indiceColore];
                    buttonInputNegato.Text = "";
                }

                buttonSel.Text = labelNomeVar.Text;
                // A coil whose output is bound to a PID turns red. The StartsWith check keeps the
                // "!OUT PID n ! " prefix from piling up on each repaint.
                if (bobina && VarGlo.elencoUsciteCollegateAPid.verificaImpegnoUscita(variabileIndirizzo)) {
                    buttonSel.BackColor = System.Drawing.Color.Red;
                    if (!buttonSel.Text.StartsWith("!OUT PID")) {
                        buttonSel.Text = "!OUT PID " + VarGlo.elencoUsciteCollegateAPid.getNumeroPid(variabileIndirizzo) + " ! " + buttonSel.Text;
                    }
                } else {
                    // Otherwise the button turns orange when a variable filter is active and the
                    // name matches the filtered variable.
                    if (project.logiche.filtroVariabile !=0 && labelNomeVar.Text == project.logiche.variabileFiltroVariabile.nome) buttonSel.BackColor = System.Drawing.Color.Orange;
                    else buttonSel.BackColor = System.Drawing.SystemColors.Control;
                }
            }

            labelNomeVar.Visible = false;
            // The combo is hidden and its selection button takes its place, drawn just above the
            // top of the symbol and 10 pixels narrower than the segment.
            buttonSel.Location = new System.Drawing.Point(posX + 2, posY - buttonSel.Size.Height - altezza / 2);
            buttonSel.Size = new System.Drawing.Size(lunghezza - 10, buttonSel.Height);
            buttonSel.FlatAppearance.BorderSize = 0;
            
            //adatto la label del soprannome alla larghezza del bottone scelta var
            soprannome.Size = new System.Drawing.Size(lunghezza - buttonSel.Width, soprannome.Width);
            //sposto la label del soprannome per renderlo a cavallo
            soprannome.Location = new System.Drawing.Point(posX + lunghezza / 2 - soprannome.Size.Width / 2 + 2, posY + 10);
        }

        /// <summary>
        /// Series layout: four contacts in one row, then the timer, then the output coil. Each slot
        /// is (Width - 30) / 5 wide, so a width of 530 gives 100: contacts at x 20, 120, 220 and
        /// 320, the timer at 420 and the coil at 434. lineaSeLabelAssente is true, so an empty
        /// input still draws a wire and the series line stays closed.
        /// </summary>
        private void quattroAnd(System.Windows.Forms.PaintEventArgs e, System.Drawing.Pen pen)
        {
            //dimensioni del client di disegno
            int dimw = this.Width;
            int dimh = this.Height - 40;
            
            //posizione Y da cui parto per disegnare
            int posY = panelCompresso.Height + 10;
            
            //ogni ingresso occupa un quinto della larghezza disponibile
            int lunghezza = (dimw - 30) / 5;
            //parte su cui mettere l'ingresso: dal buco fino all'inizio
            disegnaContatto(e, pen, 20, posY, lunghezza, 20, 20, myData.input_negato[0], _buttonInput1_negato, _comboBoxInput1, _button_sell_inp_ladder_1, _labelAsoprannome, 0, true, false, myData.input[0]);
            
            //seconda parte su cui mettere l'ingresso
            disegnaContatto(e, pen, 20 + lunghezza, posY, lunghezza, 20, 20, myData.input_negato[1], _buttonInput2_negato, _comboBoxInput2, _button_sell_inp_ladder_2, _labelBsoprannome, 1, true, false, myData.input[1]);
            
            //terza parte su cui mettere l'ingresso
            disegnaContatto(e, pen, 20 + lunghezza * 2, posY, lunghezza, 20, 20, myData.input_negato[2], _buttonInput3_negato, _comboBoxInput3, _button_sell_inp_ladder_3, _labelCsoprannome, 2, true, false, myData.input[2]);
            
            //quarta parte su cui mettere l'ingresso
            disegnaContatto(e, pen, 20 + lunghezza * 3, posY, lunghezza, 20, 20, myData.input_negato[3], _buttonInput4_negato, _comboBoxInput4, _button_sell_inp_ladder_4, _labelDsoprannome, 3, true, false, myData.input[3]);

            //timer
            mostraTimer.Location = new System.Drawing.Point(20 + lunghezza * 4, posY - mostraTimer.Height / 2);
            //parte su cui mettere l'uscita
            disegnaContatto(e, pen, 34 + lunghezza * 4, posY, lunghezza, 20, 20, myData.out1_negato, _buttonOut1_negato, _comboBoxOut1, _button_sell_out_ladder_1,_outputAsoprannome, 4, false, true, myData.out1);
        }

        /// <summary>
        /// Parallel layout: four contacts stacked at y 38 plus 0, 1/4, 1/2 and 3/4 of dimh. A
        /// vertical bus at x 20 + Width/3 joins them, and a line on the second row leads to the
        /// timer and the coil. Example: Height 240 gives dimh 200, so the rows sit at 38, 88, 138
        /// and 188. lineaSeLabelAssente is false, so an empty branch draws nothing and does not
        /// close the OR.
        /// </summary>
        private void quattroOr(System.Windows.Forms.PaintEventArgs e, System.Drawing.Pen pen)
        {
            //dimensioni del client di disegno
            int dimw = this.Width;
            int dimh = this.Height - 40;
            
            //posizione Y in altezza a cui iniziare a disegnare le righe
            int posY = dimh / 2;
            //inizio in X
            int posX = dimw / 3;
            
            //quella in cima
            disegnaContatto(e, pen, 20, 38, posX, 20, 20, myData.input_negato[0], _buttonInput1_negato, _comboBoxInput1, _button_sell_inp_ladder_1, _labelAsoprannome, 0, false, false, myData.input[0]);

            //seconda riga partendo dall'alto
            disegnaContatto(e, pen, 20, 38 + dimh / 4, posX, 20, 20, myData.input_negato[1], _buttonInput2_negato, _comboBoxInput2, _button_sell_inp_ladder_2, _labelBsoprannome, 1, false, false, myData.input[1]);

            //terza riga partendo dall'alto
            disegnaContatto(e, pen, 20, 38 + dimh / 2, posX, 20, 20, myData.input_negato[2], _buttonInput3_negato, _comboBoxInput3, _button_sell_inp_ladder_3, _labelCsoprannome, 2, false, false, myData.input[2]);

            //quarta riga partendo dall'alto
            disegnaContatto(e, pen, 20, 38 + dimh * 3 / 4, posX, 20, 20, myData.input_negato[3], _buttonInput4_negato, _comboBoxInput4, _button_sell_inp_ladder_4, _labelDsoprannome, 3, false, false, myData.input[3]);

            //disegno la riga verticale che unisce gli ingressi
            e.Graphics.DrawLine(pen, 20 + posX, 38, 20 + posX, 38 + dimh * 3 / 4);

            //disegno la riga verso l'uscita
            e.Graphics.DrawLine(pen, 20 + posX, 38 + dimh / 4, dimw * 2 / 3 - 45, 38 + dimh / 4);
            //timer
            mostraTimer.Location = new System.Drawing.Point(dimw * 2 / 3 - 45, 38 + dimh / 4 - mostraTimer.Height / 2);

            //uscita
            disegnaContatto(e, pen, dimw * 2 / 3 - 30, 38 + dimh / 4, posX + 30, 20, 20, myData.out1_negato, _buttonOut1_negato, _comboBoxOut1, _button_sell_out_ladder_1, _outputAsoprannome, 4, false, true, myData.out1);
        }
        
        /// <summary>
        /// Two series pairs in parallel: inputs 1 and 2 on the upper row at posY - 25, inputs 3 and
        /// 4 on the lower row at posY + 25. The pairs are joined by verticals at x 40 and at 60 + 2
        /// * lunghezza. Only an always-TRUE input draws a through wire, so an empty or always-FALSE
        /// input leaves its row open.
        /// </summary>
        private void quattroMisti1(System.Windows.Forms.PaintEventArgs e, System.Drawing.Pen pen)
        {
            //dimensioni del client di disegno
            int dimw = this.Width;
            int dimh = this.Height - 40;
            
            //posizione Y
            int posY = panelCompresso.Height + 40;
            
            //ogni ingresso occupa un terzo della larghezza disponibile
            int lunghezza = (dimw - 40) / 3;
            //parte su cui mettere l'ingresso: dal buco fino all'inizio
            disegnaContatto(e, pen, 40, posY - 25, lunghezza, 20, 20, myData.input_negato[0], _buttonInput1_negato, _comboBoxInput1, _button_sell_inp_ladder_1, _labelAsoprannome, 0, comboBoxInput[0].Text == "always TRUE", false, myData.input[0]);

            //seconda parte su cui mettere l'ingresso in VERTICALE SOPRA a partire dal buco seguente
            disegnaContatto(e, pen, 60 + lunghezza, posY - 25, lunghezza, 20, 20, myData.input_negato[1], _buttonInput2_negato, _comboBoxInput2, _button_sell_inp_ladder_2, _labelBsoprannome, 1, comboBoxInput[1].Text == "always TRUE", false, myData.input[1]);

            //terza parte su cui mettere l'ingresso in VERTICALE SOTTO PARTENDO DALLA STESSA RIGA DELLA PRIMA
            disegnaContatto(e, pen, 40, posY + 25, lunghezza, 20, 20, myData.input_negato[2], _buttonInput3_negato, _comboBoxInput3, _button_sell_inp_ladder_3, _labelCsoprannome, 2, comboBoxInput[2].Text == "always TRUE", false, myData.input[2]);

            //quarta parte su cui mettere l'ingresso in VERTICALE SOTTO PARTENDO DALLA STESSA RIGA DELLA SECONDA
            disegnaContatto(e, pen, 60 + lunghezza, posY + 25, lunghezza, 20, 20, myData.input_negato[3], _buttonInput4_negato, _comboBoxInput4, _button_sell_inp_ladder_4, _labelDsoprannome, 3, comboBoxInput[3].Text == "always TRUE", false, myData.input[3]);

            //collegamento tra il primo e il secondo
            e.Graphics.DrawLine(pen, 40 + lunghezza, posY - 25, 60 + lunghezza, posY - 25);

            //collegamento tra il terzo e il quarto
            e.Graphics.DrawLine(pen, 40 + lunghezza, posY + 25, 60 + lunghezza, posY + 25);

            //disegno la riga da sinistra a cui attaccare il nodo
            e.Graphics.DrawLine(pen, 20, posY, 40, posY);

            //disegno la riga in verticale SINISTRA A CUI ATTACCARE LA PRIMA E LA TERZA
            e.Graphics.DrawLine(pen, 40, posY - 25, 40, posY + 25);

            //timer
            mostraTimer.Location = new System.Drawing.Point(75 + lunghezza * 2, posY - mostraTimer.Height / 2);

            //riga di collegamento in verticale
            e.Graphics.DrawLine(pen, 60 + lunghezza * 2, posY - 25, 60 + lunghezza * 2, posY + 25);

            //riga di collegamento della sola prima orizzontale
            e.Graphics.DrawLine(pen, 60 + lunghezza * 2, posY, 80 + lunghezza * 2, posY);

            //parte su cui mettere l'uscita
            disegnaContatto(e, pen, 90 + lunghezza * 2, posY, lunghezza, 20, 20, myData.out1_negato, _buttonOut1_negato, _comboBoxOut1, _button_sell_out_ladder_1, _outputAsoprannome, 4, false, true, myData.out1);
        }

        /// <summary>
        /// Two parallel pairs in series. Inputs 1 and 2 (labels A and B) sit one above the other in
        /// the left column, and inputs 3 and 4 in the right column. The verticals at x 40, 40 +
        /// lunghezza, 60 + lunghezza and 60 + 2 * lunghezza close each column, and a short centre
        /// wire links the two columns.
        /// </summary>
        private void quattroMisti2(System.Windows.Forms.PaintEventArgs e, System.Drawing.Pen pen)
        {

            //dimensioni del client di disegno
            int dimw = this.Width;
            int dimh = this.Height - 40;
            
            
            //posizione Y
            int posY = panelCompresso.Height + 40;
            
            //ogni ingresso occupa un terzo della larghezza disponibile
            int lunghezza = (dimw - 40) / 3;
            //parte su cui mettere l'ingresso: dal buco fino all'inizio
            disegnaContatto(e, pen, 40, posY - 25, lunghezza, 20, 20, myData.input_negato[0], _buttonInput1_negato, _comboBoxInput1, _button_sell_inp_ladder_1, _labelAsoprannome, 0, comboBoxInput[0].Text == "always TRUE", false, myData.input[0]);

            //seconda parte su cui mettere l'ingresso in VERTICALE SOPRA a partire dal buco seguente
            disegnaContatto(e, pen, 60 + lunghezza, posY - 25, lunghezza, 20, 20, myData.input_negato[2], _buttonInput3_negato, _comboBoxInput3, _button_sell_inp_ladder_3, _labelCsoprannome, 2, comboBoxInput[2].Text == "always TRUE", false, myData.input[1]);

            //terza parte su cui mettere l'ingresso in VERTICALE SOTTO PARTENDO DALLA STESSA RIGA DELLA PRIMA
            disegnaContatto(e, pen, 40, posY + 25, lunghezza, 20, 20, myData.input_negato[1], _buttonInput2_negato, _comboBoxInput2, _button_sell_inp_ladder_2, _labelBsoprannome, 1, comboBoxInput[1].Text == "always TRUE", false, myData.input[2]);

            //quarta parte su cui mettere l'ingresso in VERTICALE SOTTO PARTENDO DALLA STESSA RIGA DELLA SECONDA
            disegnaContatto(e, pen, 60 + lunghezza, posY + 25, lunghezza, 20, 20, myData.input_negato[3], _buttonInput4_negato, _comboBoxInput4, _button_sell_inp_ladder_4, _labelDsoprannome, 3, comboBoxInput[3].Text == "always TRUE", false, myData.input[3]);

            //freccina di entrata della prima
            e.Graphics.DrawLine(pen, 20, posY, 40, posY);

            //disegno la "||" PRIMA GOMBO CHIUSO A SINISTRA
            e.Graphics.DrawLine(pen, 40, posY - 25, 40, posY + 25);

            //disegno la "||" CENTRALE
            e.Graphics.DrawLine(pen, 40 + lunghezza, posY - 25, 40 + lunghezza, posY + 25);

            //disegno la "||" finale CHIUSO A DESTRA
            e.Graphics.DrawLine(pen, 60 + lunghezza, posY - 25, 60 + lunghezza, posY + 25);

            //riga di collegamento centrale
            e.Graphics.DrawLine(pen, 40 + lunghezza, posY, 60 + lunghezza, posY);

            //timer
            mostraTimer.Location = new System.Drawing.Point(75 + lunghezza * 2, posY - mostraTimer.Height / 2);

            //riga di collegamento in verticale finale
            e.Graphics.DrawLine(pen, 60 + lunghezza * 2, posY - 25, 60 + lunghezza * 2, posY + 25);

            //riga di collegamento della sola prima orizzontale
            e.Graphics.DrawLine(pen, 60 + lunghezza * 2, posY, 80 + lunghezza * 2, posY);

            //parte su cui mettere l'uscita
            disegnaContatto(e, pen, 90 + lunghezza * 2, posY, lunghezza, 20, 20, myData.out1_negato, _buttonOut1_negato, _comboBoxOut1, _button_sell_out_ladder_1, _outputAsoprannome, 4, false, true, myData.out1);
        }

        /// <summary>
        /// Draws a 130 by 120 frame centred vertically on posy and puts the delay panel inside it.
        /// The output contact follows 5 pixels after the panel. The return value is always 100.
        /// </summary>
        private int disegnaDelayUscita(System.Windows.Forms.PaintEventArgs e, System.Drawing.Pen pen, int posx, int posy, int lunghezzaContatti)
        {
            e.Graphics.DrawRectangle(pen, posx, posy - 60, 130, 120);

            _panelDelay.Location = new System.Drawing.Point(posx + 1, posy - 59);
            // Any time base other than seconds shows as minutes.
            if (myData.tempoBase == project.vp.getString("logUC.logic.seconds")) {
                _checkBoxTimeMin.Checked = false;
                _checkBoxTimeSec.Checked = true;
            }else{
                _checkBoxTimeMin.Checked = true;
                _checkBoxTimeSec.Checked = false;
            }
            posx += _panelDelay.Width + 5;
            
            disegnaContatto(e, pen, posx, posy, lunghezzaContatti, 20, 20, myData.out1_negato, _buttonOut1_negato, _comboBoxOut1, _button_sell_out_1, _outputAsoprannome, 4, false, true, myData.out1);

            return 100;
        }

        /// <summary>
        /// Paints the whole area white.
        /// </summary>
        private void ridisegna(System.Windows.Forms.PaintEventArgs e)
        {
            e.Graphics.Clear(System.Drawing.Color.White);
        }

        /// <summary>
        /// The panel's Paint event is the only place where repaint is called with a live Graphics
        /// object.
        /// </summary>
        private void panelEspanso_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            repaint(e);
        }

        /// <summary>
        /// Redraws the block on each paint. memVistaLadder and memDisabled make the control swap
        /// between list view and ladder view happen on the paint where the view changes, not on
        /// every paint.
        /// </summary>
        private void repaint(System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Pen pen;
            int i;
            
            // The second output's controls are shown only when there is more than one output. Its
            // negation button follows secondaUscitaBool.
            if (numeroUscite > 1)
            {
                _comboBoxOut2.Visible = _button_sell_out_2.Visible = _labelOutputValue2.Visible = labelOut2.Visible = true;
                _buttonOut2_negato.Visible = secondaUscitaBool;
            }
            
            if (vistaLadder)
            {
                if (!memVistaLadder || !memDisabled)
                {
                	labelOut1.Visible = labelInput1.Visible = labelInput2.Visible = labelInput3.Visible = labelInput4.Visible = false;
                	_labelOutputValue1.Visible = _labelOutputValue2.Visible = _labelInputValue1.Visible = _labelInputValue2.Visible = _labelInputValue3.Visible = _labelInputValue4.Visible = false;
                	_button_sell_inp_1.Visible = _button_sell_inp_2.Visible = _button_sell_inp_3.Visible = _button_sell_inp_4.Visible = false;
                	_button_sell_out_1.Visible = _button_sell_out_2.Visible = false;
                	
                	_button_sell_inp_ladder_1.Visible = _button_sell_inp_ladder_2.Visible = _button_sell_inp_ladder_3.Visible = _button_sell_inp_ladder_4.Visible = true;
                	_button_sell_out_ladder_1.Visible = true;
                	mostraTimer.Visible = true;
                    memDisabled = true;
                    memVistaLadder = true;
                }
            	
                pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, 0, 0, 0), 2f);
                // Only tipo 0 to 3 have a ladder drawing. Any other value leaves the panel neither
                // cleared nor drawn.
                switch (myData.tipo) {
                    case 0: e.Graphics.Clear(panelEspanso.BackColor); quattroMisti1(e, pen); break;
                    case 1: e.Graphics.Clear(panelEspanso.BackColor); quattroMisti2(e, pen); break;
                    case 2: e.Graphics.Clear(panelEspanso.BackColor); quattroOr(e, pen); break;
                    case 3: e.Graphics.Clear(panelEspanso.BackColor); quattroAnd(e, pen); break;
                }
                // This runs on every ladder paint, after the layout has placed the buttons, to
                // keep the negation buttons borderless and the value labels hidden.
                for (i = 0; i < 4; i++) {
                    buttonInput_negato[i].FlatAppearance.BorderSize = 0;
                	labelInputValue[i].Visible = false;
                }
                _buttonOut1_negato.FlatAppearance.BorderSize = 0;
            }
            else
            {
                // Coming back from ladder view rebuilds the list layout. The output row is chained
                // left to right: label, negation button, combo, selection button, value label,
                // each 3 to 5 pixels after the previous control's right edge.
                if (memVistaLadder)
                {
                    e.Graphics.Clear(panelEspanso.BackColor);
                	memVistaLadder = false;
                	
                    e.Graphics.Clear(panelEspanso.BackColor);
                    _comboBoxInput1.Visible = _comboBoxOut1.Visible = true;
                	labelOut1.Visible = labelInput1.Visible = labelInput2.Visible = labelInput3.Visible = labelInput4.Visible = true;
                	_labelOutputValue1.Visible = _labelInputValue1.Visible = _labelInputValue2.Visible = _labelInputValue3.Visible = _labelInputValue4.Visible = true;
                   	
                    _buttonInput1_negato.Location = new System.Drawing.Point(16, 2);
                	_buttonInput2_negato.Location = new System.Drawing.Point(16, _button_sell_inp_2.Location.Y);
                	_buttonInput3_negato.Location = new System.Drawing.Point(16, _button_sell_inp_3.Location.Y);
                	_buttonInput4_negato.Location = new System.Drawing.Point(16, _button_sell_inp_4.Location.Y);

                    _labelAsoprannome.Location = new System.Drawing.Point(41, 24);
                    _labelBsoprannome.Location = new System.Drawing.Point(41, 61);
                    _labelCsoprannome.Location = new System.Drawing.Point(41, 98);
                    _labelDsoprannome.Location = new System.Drawing.Point(41, 135);
                	
                	for (i = 0; i < 4; i++) {
	                	buttonInput_negato[i].FlatAppearance.BorderSize = 1;
	                	buttonInput_negato[i].Size = new System.Drawing.Size(20, 21);
	                }
                	_buttonOut1_negato.FlatAppearance.BorderSize = 1;
                	_buttonOut1_negato.Size = new System.Drawing.Size(20, 21);

                    _buttonOut1_negato.Location = new System.Drawing.Point(labelOut1.Location.X + labelOut1.Width + 3, _comboBoxInput1.Location.Y);
                	
                    _comboBoxOut1.Location = new System.Drawing.Point(_buttonOut1_negato.Location.X + _buttonOut1_negato.Width + 3, _comboBoxInput1.Location.Y);
                    _button_sell_out_1.Location = new System.Drawing.Point(_comboBoxOut1.Location.X + _comboBoxOut1.Width + 3, _comboBoxInput1.Location.Y);

                	_button_sell_inp_1.Visible = _button_sell_inp_2.Visible = _button_sell_inp_3.Visible = _button_sell_inp_4.Visible = true;
                	_button_sell_out_1.Visible = true;
                	
                    _labelOutputValue1.Location = new System.Drawing.Point(_button_sell_out_1.Location.X + _button_sell_out_1.Width + 5, _labelInputValue1.Location.Y);
                    for (i = 0; i < 4; i++)
                    {
                        button_sell_inp_ladder[i].Visible = false;
                    }
                    _button_sell_out_ladder_1.Visible = false;
                    mostraTimer.Visible = false;
                }
                
                //vedi se far vedere l'ingresso
               	labelInput3.Visible = _button_sell_inp_3.Visible = _labelInputValue3.Visible = _buttonInput3_negato.Visible;
               	// The third and fourth input rows are shown or hidden on every paint to match
               	// their negation buttons, so the layout decides how many inputs appear.
               	labelInput4.Visible = _button_sell_inp_4.Visible = _labelInputValue4.Visible = _buttonInput4_negato.Visible;
                
            }
        }

        /// <summary>
        /// In ladder view a negated input is drawn as a slash from (1,16) to (16,1), which fits the
        /// 18 by 21 size set by disegnaContatto. The three handlers below do the same for inputs 2,
        /// 3 and 4.
        /// </summary>
        private void _buttonInput1_negato_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (vistaLadder)
            {
                if (myData.input_negato[0])
                {
                    System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, 0, 0, 0), 2f);
                    e.Graphics.DrawLine(pen, 1, 16, 16, 1);
                }
            }
        }

        private void _buttonInput2_negato_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (vistaLadder)
            {
                if (myData.input_negato[1])
                {
                    System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, 0, 0, 0), 2f);
                    e.Graphics.DrawLine(pen, 1, 16, 16, 1);
                }
            }
        }

        private void _buttonInput3_negato_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (vistaLadder)
            {
                if (myData.input_negato[2])
                {
                    System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, 0, 0, 0), 2f);
                    e.Graphics.DrawLine(pen, 1, 16, 16, 1);
                }
            }
        }

        private void _buttonInput4_negato_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (vistaLadder)
            {
                if (myData.input_negato[3])
                {
                    System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, 0, 0, 0), 2f);
                    e.Graphics.DrawLine(pen, 1, 16, 16, 1);
                }
            }
        }
        
    }	
}
