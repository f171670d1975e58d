/*
 * Builds and redraws one logic block's editor panel, in two layouts: a ladder diagram drawn with
 * GDI+ and a plain list of input and output rows. repaint is the paint entry point. In ladder view
 * it hands off to one of four layout routines for the block type, and each of those places every
 * contact or coil through disegnaContatto, which both draws the lines and moves the block's
 * buttons and labels onto the drawing. The input combo handlers filter typed characters by block
 * type and validate on Enter or on leaving the field. The comment box handlers record each edit in
 * the shared undo/redo history and mark the project as modified.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Cfg_x850
{
    public partial class LogicaBase : System.Windows.Forms.UserControl
    {
        #region _comboBoxInput

        /// <summary>
        /// Handles a key typed in input combo number quale, which selects one of four combo boxes
        /// and must be 0 to 3. Enter validates the selection. A comma is turned into a decimal
        /// point and always filtered through soloNumeri. Any other key is filtered only when the
        /// input is marked as a constant, so variable names can be typed freely.
        /// </summary>
        private void _comboBoxInput_KeyPress(object sender, KeyPressEventArgs e, int quale)
        {
            bool virgolaAmmessa = true;
            bool segnoAmmesso = true;

            // Timer types accept neither a decimal point nor a sign. INVERSIONE, INVERSIONE_TIMER
            // and DELAY_ATTIVAZIONE reject only the decimal point. Every other type accepts both.
            switch(myData.tipo)
            {
                case (uint)Logica_X_Tipo.TIMER_IMPULSIVO:
                case (uint)Logica_X_Tipo.TIMER_RITARDO:
                    virgolaAmmessa = false;
                    segnoAmmesso = false;
                    break;

                case (uint)Logica_X_Tipo.INVERSIONE:
                case (uint)Logica_X_Tipo.INVERSIONE_TIMER:
                case (uint)Logica_X_Tipo.DELAY_ATTIVAZIONE:
                    virgolaAmmessa = false;
                    break;
            }




            bool isConstant = false;

            ComboBox comboBoxInput = null;

            string totalInputString = "";




            isConstant = myData.inputCostante[quale];

            switch(quale)
            {
                case 0:
                    comboBoxInput = _comboBoxInput1;
                    break;

                case 1:
                    comboBoxInput = _comboBoxInput2;
                    break;

                case 2:
                    comboBoxInput = _comboBoxInput3;
                    break;

                case 3:
                    comboBoxInput = _comboBoxInput4;
                    break;
            }


            totalInputString = comboBoxInput.Text;




            // validateSelection takes a 1-based input number, hence quale + 1.
            if(e.KeyChar == (char)13 /*INVIO*/)
                validateSelection(0, quale + 1);


            else

                if(e.KeyChar == ',')
            {
                // The key is rewritten before soloNumeri runs, so the filter sees '.' and both
                // separators are handled in the same way.
                e.KeyChar = '.';
                comboBoxInput.Text = soloNumeri(e, comboBoxInput.Text, virgolaAmmessa, segnoAmmesso);
            }


        else
    {
        if(isConstant)
        {
            comboBoxInput.Text = soloNumeri(e, comboBoxInput.Text, virgolaAmmessa, segnoAmmesso);
        }
    }
        }


        /// <summary>
        /// On leaving an input combo, an empty constant becomes "0" so that the field never holds
        /// an empty numeric value. The selection is then validated, whether the input is a constant
        /// or not.
        /// </summary>
        private void _comboBoxInput_Leave(object sender, EventArgs e, int quale)
        {
            bool isConstant = false;

            ComboBox comboBoxInput = null;

            string totalInputString = "";




            isConstant = myData.inputCostante[quale];

            switch(quale)
            {
                case 0:
                    comboBoxInput = _comboBoxInput1;
                    break;

                case 1:
                    comboBoxInput = _comboBoxInput2;
                    break;

                case 2:
                    comboBoxInput = _comboBoxInput3;
                    break;

                case 3:
                    comboBoxInput = _comboBoxInput4;
                    break;
            }


            totalInputString = comboBoxInput.Text;




            if(isConstant)
            {
                if(totalInputString.Length < 1)

                    comboBoxInput.Text = "0";
            }

            validateSelection(0, quale + 1);
        }


        private void _comboBoxInput_TextUpdate(object sender, EventArgs e, int quale)
        {
        }


        private void _comboBoxInput_MouseWheel(object sender, EventArgs e, int quale)
        {
        }

        #endregion



        /// <summary>
        /// Stores the comment text without an undo entry. The undo entry is written by
        /// _commento_KeyUp.
        /// </summary>
        private void _commento_Leave(object sender, EventArgs e)
        {
            myData.commento = _commento.Text;
        }






        /// <summary>
        /// Acts only when the text really changed, so keys that do not alter the text add no undo
        /// steps. azione runs before myData.commento is overwritten and completa runs after it, so
        /// the undo entry brackets the edit. Both modified flags are then raised.
        /// </summary>
        private void _commento_KeyUp(object sender, KeyEventArgs e)
        {
            if(myData.commento != _commento.Text)
            {
                VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData, UndoRedoAzionisti.COMMENTO);
                myData.commento = _commento.Text;
                VarGlo.undoRedoLogiche.completa(myData);
                project.logiche.programma.modificato = true;
                VarGlo.DatiLogiModificati = true;
            }
        }



        /// <summary>
        /// Lets through only an allowlist of characters, and marks every other key as handled so
        /// the text box drops it. The ranges admit ! " #, % &amp;, ( through /, &lt; through @, ^
        /// and _, plus colon, space, the degree sign and backspace (8). Characters such as $,
        /// apostrophe, ; and brackets are rejected.
        /// </summary>
        private void _commento_KeyPress(object sender, KeyPressEventArgs e)
        {
            if((e.KeyChar >= '0' && e.KeyChar <= '9') ||
                   (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
                   (e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
                   (e.KeyChar >= '!' && e.KeyChar <= '#') ||
                   (e.KeyChar >= '%' && e.KeyChar <= '&') ||
                   (e.KeyChar >= '(' && e.KeyChar <= '/') ||
                   (e.KeyChar >= '<' && e.KeyChar <= '@') ||
                   (e.KeyChar >= '^' && e.KeyChar <= '_') ||
                   e.KeyChar == ':' ||
                   e.KeyChar == ' ' ||
                   e.KeyChar == '°' ||
                   e.KeyChar == 8)
            {
            }

            else
            {
                e.Handled = true;
            }

            // Logs the result for every key, whether it was accepted or not.
            VarGlo.tracciaEccezioni("handled = " + e.Handled.ToString());
        }


        /// <summary>
        /// Selects this logic block from its displayed number. If the text does not parse, TryParse
        /// yields 0.
        /// </summary>
        private void _numeroLogica_MouseClick(object sender, MouseEventArgs e)
        {
            int numeroLogica;
            int.TryParse(_numeroLogica.Text, out numeroLogica);
            project.logiche.LogicaSelezionata = numeroLogica;
            // With a variable filter active, the selection must be a position in the filtered list
            // rather than a logic number. The list holds zero-based logic indices. Example: for
            // the list [4, 9, 12], clicking logic "10" matches at i = 1, so the selection becomes
            // 2. If nothing matches, the raw number is kept.
            if(project.logiche.filtroVariabile != 0)
            {
                for(int i = 0; i < project.logiche.elencoLogicheFiltrate.Count; i++)
                {
                    if(project.logiche.LogicaSelezionata == ((int)project.logiche.elencoLogicheFiltrate[i]) + 1)
                    {
                        project.logiche.LogicaSelezionata = i + 1;
                        // Setting i to 10000 ends the loop after the first match.
                        i = 10000;
                    }
                }
            }
            // Raising the flag asks the owner to refresh the logic views.
            project.logiche.aggiornaLogiche = true;
            if(e.Button == MouseButtons.Right)
            {
            }
        }


        /// <summary>
        /// Double-clicking an input combo copies its text, if any, into the filter label.
        /// </summary>
        private void _comboBoxInput1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ComboBox comboBoxInput = (ComboBox)sender;
            if(comboBoxInput.Text != "")
            {
                project.logiche.comboBoxFiltroLabel.Text = comboBoxInput.Text;
            }
        }



        /// <summary>
        /// Draws one ladder element that spans lunghezza pixels along the wire at posY, and lays
        /// out its controls. If there is no variable, or the input is the constant always FALSE or
        /// always TRUE, no symbol is drawn. In that case the element is only a straight wire, when
        /// lineaSeLabelAssente is set. Otherwise a contact (two bars around a gap of width buco) or
        /// a coil (two arcs) is drawn, with an optional negation slash. bobina selects the coil.
        /// variabileIndirizzo is checked against the PID output list only for coils.
        /// </summary>
        private void disegnaContatto(PaintEventArgs e, Pen pen, int posX, int posY, int lunghezza, int buco, int altezza, bool negato, Button buttonInputNegato, ComboBox labelNomeVar, Button buttonSel, Label soprannome, int indiceColore, bool lineaSeLabelAssente, bool bobina, uint variabileIndirizzo)
        {
            if((labelNomeVar.Text == "") ||
                (labelNomeVar.Text == "always FALSE") ||
                (labelNomeVar.Text == "always TRUE"))
            {
                buttonSel.Text = "";
                buttonSel.BackColor = Color.LightGray;
                if(lineaSeLabelAssente)
                    e.Graphics.DrawLine(pen, posX, posY, posX + lunghezza, posY);
                // An empty or constant slot shows no negation toggle.
                buttonInputNegato.Visible = false;
            }


            else
            {
                if(!bobina)
                {
                    // Wire stubs run up to the gap and away from it. Example: posX 20, lunghezza
                    // 100, buco 20 gives wires 20–60 and 80–120, with vertical bars of height
                    // altezza at x 60 and x 80.
                    e.Graphics.DrawLine(pen, posX, posY, posX + ((lunghezza - buco) / 2), posY);
                    e.Graphics.DrawLine(pen, posX + ((lunghezza + buco) / 2), posY, posX + lunghezza, posY);

                    e.Graphics.DrawLine(pen, posX + ((lunghezza - buco) / 2), posY - (altezza / 2), posX + ((lunghezza - buco) / 2), posY + (altezza / 2));
                    e.Graphics.DrawLine(pen, posX + ((lunghezza + buco) / 2), posY - (altezza / 2), posX + ((lunghezza + buco) / 2), posY + (altezza / 2));
                }

                else
                {
                    // The coil arcs belong to an ellipse 30 wide and 2*altezza tall, starting 5 px
                    // before the gap. The sweep from 140° through 80° draws the left parenthesis
                    // and the sweep from 320° through 80° draws the right one.
                    int posCentralePartenza = posX + ((lunghezza - buco) / 2) - 5;
                    int posCentraleArrivo = posY - altezza;

                    e.Graphics.DrawLine(pen, posX, posY, posCentralePartenza, posY);
                    e.Graphics.DrawArc(pen, posCentralePartenza, posCentraleArrivo, 30, altezza * 2, 140, 80);
                    e.Graphics.DrawArc(pen, posCentralePartenza, posCentraleArrivo, 30, altezza * 2, 320, 80);
                    e.Graphics.DrawLine(pen, posX + ((lunghezza + buco) / 2) + 5, posY, posX + lunghezza, posY);
                }


                // The negation slash runs diagonally across the gap, from lower left to upper
                // right.
                if(negato)
                    e.Graphics.DrawLine(pen, posX + ((lunghezza - buco) / 2) + 2, posY + (altezza / 2), posX + ((lunghezza + buco) / 2) - 3, posY - (altezza / 2));


                if(buttonInputNegato != null)
                {
                    // The negation toggle is laid over the gap, so clicking the symbol itself
                    // flips negation. Its color comes from coloreStatoContattoBobine at
                    // indiceColore: 0 to 3 for inputs, 4 for the output.
                    buttonInputNegato.Location = new Point(posX + ((lunghezza - buco) / 2) + 1, posY - (altezza / 2));
                    buttonInputNegato.Size = new Size(18, 21);
                    buttonInputNegato.Visible = true;
                    buttonInputNegato.BackColor = coloreStatoContattoBobine[indiceColore];
                    buttonInputNegato.Text = "";
                }
                    


                buttonSel.Text = labelNomeVar.Text;
                // A coil whose address is tied to a PID output turns red. The StartsWith check
                // keeps the "!OUT PID n ! " prefix from being added again on each repaint.
                if(bobina && VarGlo.elencoUsciteCollegateAPid.verificaImpegnoUscita(variabileIndirizzo))
                {
                    buttonSel.BackColor = Color.Red;
                    if(!buttonSel.Text.ToString().StartsWith("!OUT PID"))
                    {
                        buttonSel.Text = "!OUT PID " + VarGlo.elencoUsciteCollegateAPid.getNumeroPid(variabileIndirizzo) + " ! " + buttonSel.Text;
                    }
                }

                else
                {
                    // Otherwise the element turns orange when it uses the variable of the active
                    // filter.
                    if((project.logiche.filtroVariabile != 0) && (labelNomeVar.Text == project.logiche.variabileFiltroVariabile.nome))
                        buttonSel.BackColor = Color.Orange;

                    else
                        buttonSel.BackColor = SystemColors.Control;
                }
            }

            // In ladder view the name combo is hidden. The flat button above the wire shows the
            // name instead, and the nickname label sits 10 px below the wire.
            labelNomeVar.Visible = false;
            buttonSel.Location = new Point(posX + 2, posY - buttonSel.Size.Height - (altezza / 2));
            buttonSel.Size = new Size(lunghezza - 10, buttonSel.Height);
            buttonSel.FlatAppearance.BorderSize = 0;
            soprannome.Size = new Size(lunghezza - buttonSel.Width, soprannome.Width);
            soprannome.Location = new Point(posX + ((lunghezza / 2)) - (soprannome.Size.Width / 2) + 2, posY + 10);

        }

        #region Disegna ladder

        /// <summary>
        /// Series layout: four contacts in a row followed by the coil. lunghezza is a fifth of the
        /// width less 30. Example: Width 530 gives lunghezza 100, so contacts start at x 20, 120,
        /// 220 and 320, the timer button goes at 420 and the coil spans 434–544 with a gap of 30.
        /// lineaSeLabelAssente is true, so an unused input still draws as a wire and the rung stays
        /// continuous.
        /// </summary>
        private void quattroAnd(PaintEventArgs e, Pen pen)
        {
            int centroX = Width;
            int centroY = Height - 40;
            int partenzaY = panelCompresso.Height + 10;
            int lunghezza = (centroX - 30) / 5;

            disegnaContatto(e, pen, 20, partenzaY,
                lunghezza, 20, 20, myData.input_negato[0], _buttonInput1_negato, _comboBoxInput1, _button_sell_inp_ladder_1, _labelAsoprannome, 0, true, false, myData.input[0]);
            disegnaContatto(e, pen, 20 + (lunghezza), partenzaY,
                lunghezza, 20, 20, myData.input_negato[1], _buttonInput2_negato, _comboBoxInput2, _button_sell_inp_ladder_2, _labelBsoprannome, 1, true, false, myData.input[1]);
            disegnaContatto(e, pen, 20 + (lunghezza * 2), partenzaY,
                lunghezza, 20, 20, myData.input_negato[2], _buttonInput3_negato, _comboBoxInput3, _button_sell_inp_ladder_3, _labelCsoprannome, 2, true, false, myData.input[2]);
            disegnaContatto(e, pen, 20 + (lunghezza * 3), partenzaY,
                lunghezza, 20, 20, myData.input_negato[3], _buttonInput4_negato, _comboBoxInput4, _button_sell_inp_ladder_4, _labelDsoprannome, 3, true, false, myData.input[3]);


            // The timer button fills the space between the fourth contact and the coil, centered
            // on the wire.
            mostraTimer.Location = new Point(20 + (lunghezza * 4), partenzaY - (mostraTimer.Height / 2));

            disegnaContatto(e, pen, 34 + lunghezza * 4, partenzaY, lunghezza + 10, 20 + 10, 20, myData.out1_negato, _buttonOut1_negato, _comboBoxOut1, _button_sell_out_ladder_1, _outputAsoprannome, 4, false, true, myData.out1);
        }


        /// <summary>
        /// Parallel layout: the four contacts are stacked in rows from y 38, a quarter of (Height -
        /// 40) apart, and all lines are drawn relative to those rows.
        /// </summary>
        private void quattroOr(PaintEventArgs e, Pen pen)
        {
            int centroX = Width;
            int centroY = Height - 40;
            int partenzaY = centroY / 2;
            int lunghezza = (centroX / 3);

            // Unused branches draw no wire, so an empty row leaves no line standing alone.
            disegnaContatto(e, pen, 20, 38, lunghezza, 20, 20, myData.input_negato[0], _buttonInput1_negato, _comboBoxInput1, _button_sell_inp_ladder_1, _labelAsoprannome, 0, false, false, myData.input[0]);
            disegnaContatto(e, pen, 20, 38 + (centroY / 4), lunghezza, 20, 20, myData.input_negato[1], _buttonInput2_negato, _comboBoxInput2, _button_sell_inp_ladder_2, _labelBsoprannome, 1, false, false, myData.input[1]);
            disegnaContatto(e, pen, 20, 38 + (centroY / 2), lunghezza, 20, 20, myData.input_negato[2], _buttonInput3_negato, _comboBoxInput3, _button_sell_inp_ladder_3, _labelCsoprannome, 2, false, false, myData.input[2]);
            disegnaContatto(e, pen, 20, 38 + ((centroY / 4) * 3), lunghezza, 20, 20, myData.input_negato[3], _buttonInput4_negato, _comboBoxInput4, _button_sell_inp_ladder_4, _labelDsoprannome, 3, false, false, myData.input[3]);

            // A vertical bus joins the right ends of all four rows. The second row's line then
            // carries on across to the timer and the coil.
            e.Graphics.DrawLine(pen, 20 + lunghezza, 38, 20 + lunghezza, 38 + ((centroY / 4) * 3));
            e.Graphics.DrawLine(pen, 20 + lunghezza, 38 + (centroY / 4), ((centroX * 2) / 3) - 45, 38 + (centroY / 4));

            mostraTimer.Location = new Point(((centroX * 2) / 3) - 45, 38 + (centroY / 4) - (mostraTimer.Height / 2));

            disegnaContatto(e, pen, ((centroX * 2) / 3) - 30, 38 + (centroY / 4), lunghezza + 30, 20, 20, myData.out1_negato, _buttonOut1_negato, _comboBoxOut1, _button_sell_out_ladder_1, _outputAsoprannome, 4, false, true, myData.out1);
        }


        /// <summary>
        /// Two series pairs wired in parallel: inputs 1–2 run on the upper row (partenzaY - 25) and
        /// inputs 3–4 on the lower row (partenzaY + 25). lineaSeLabelAssente is true only for
        /// always TRUE, so that input draws as a closed wire, while an always FALSE or empty input
        /// leaves its branch open.
        /// </summary>
        private void quattroMisti1(PaintEventArgs e, Pen pen)
        {
            int centroX = Width;
            int centroY = Height - 40;
            int partenzaY = panelCompresso.Height + 40;
            int lunghezza = ((centroX - 40) / 3);

            disegnaContatto(e, pen, 40, partenzaY - 25, lunghezza, 20, 20, myData.input_negato[0], _buttonInput1_negato, _comboBoxInput1, _button_sell_inp_ladder_1, _labelAsoprannome, 0, ((comboBoxInput[0].Text == "always TRUE")), false, myData.input[0]);
            disegnaContatto(e, pen, 60 + lunghezza, partenzaY - 25, lunghezza, 20, 20, myData.input_negato[1], _buttonInput2_negato, _comboBoxInput2, _button_sell_inp_ladder_2, _labelBsoprannome, 1, ((comboBoxInput[1].Text == "always TRUE")), false, myData.input[1]);
            disegnaContatto(e, pen, 40, partenzaY + 25, lunghezza, 20, 20, myData.input_negato[2], _buttonInput3_negato, _comboBoxInput3, _button_sell_inp_ladder_3, _labelCsoprannome, 2, ((comboBoxInput[2].Text == "always TRUE")), false, myData.input[2]);
            disegnaContatto(e, pen, 60 + lunghezza, partenzaY + 25, lunghezza, 20, 20, myData.input_negato[3], _buttonInput4_negato, _comboBoxInput4, _button_sell_inp_ladder_4, _labelDsoprannome, 3, ((comboBoxInput[3].Text == "always TRUE")), false, myData.input[3]);


            // These short joiners close the 20 px gap between the two contacts of each row.
            e.Graphics.DrawLine(pen, 40 + lunghezza, partenzaY - 25, 60 + lunghezza, partenzaY - 25);
            e.Graphics.DrawLine(pen, 40 + lunghezza, partenzaY + 25, 60 + lunghezza, partenzaY + 25);

            // The feed wire from x 20 reaches a vertical bus at x 40 that splits into both rows. A
            // matching bus at 60 + 2*lunghezza merges them back together.
            e.Graphics.DrawLine(pen, 20, partenzaY, 40, partenzaY);
            e.Graphics.DrawLine(pen, 40, partenzaY - 25, 40, partenzaY + 25);

            mostraTimer.Location = new Point(75 + (lunghezza * 2), partenzaY - (mostraTimer.Height / 2));

            e.Graphics.DrawLine(pen, 60 + (lunghezza * 2), partenzaY - 25, 60 + (lunghezza * 2), partenzaY + 25);
            e.Graphics.DrawLine(pen, 60 + (lunghezza * 2), partenzaY, 80 + (lunghezza * 2), partenzaY);

            disegnaContatto(e, pen, 90 + lunghezza * 2, partenzaY, lunghezza, 20, 20, myData.out1_negato, _buttonOut1_negato, _comboBoxOut1, _button_sell_out_ladder_1, _outputAsoprannome, 4, false, true, myData.out1);
        }


        /// <summary>
        /// Two parallel pairs wired in series. Inputs 1 and 2 form the left column, one above the
        /// other, and inputs 3 and 4 form the right column. Note that the second and third calls
        /// place input 3 at the upper right and input 2 at the lower left.
        /// </summary>
        private void quattroMisti2(PaintEventArgs e, Pen pen)
        {
            int centroX = Width;
            int centroY = Height - 40;
            int partenzaY = panelCompresso.Height + 40;
            int lunghezza = ((centroX - 40) / 3);

            disegnaContatto(e, pen, 40, partenzaY - 25, lunghezza, 20, 20, myData.input_negato[0], _buttonInput1_negato, _comboBoxInput1, _button_sell_inp_ladder_1, _labelAsoprannome, 0, ((comboBoxInput[0].Text == "always TRUE")), false, myData.input[0]);
            disegnaContatto(e, pen, 60 + lunghezza, partenzaY - 25, lunghezza, 20, 20, myData.input_negato[2], _buttonInput3_negato, _comboBoxInput3, _button_sell_inp_ladder_3, _labelCsoprannome, 2, ((comboBoxInput[2].Text == "always TRUE")), false, myData.input[1]);
            disegnaContatto(e, pen, 40, partenzaY + 25, lunghezza, 20, 20, myData.input_negato[1], _buttonInput2_negato, _comboBoxInput2, _button_sell_inp_ladder_2, _labelBsoprannome, 1, ((comboBoxInput[1].Text == "always TRUE")), false, myData.input[2]);
            disegnaContatto(e, pen, 60 + lunghezza, partenzaY + 25, lunghezza, 20, 20, myData.input_negato[3], _buttonInput4_negato, _comboBoxInput4, _button_sell_inp_ladder_4, _labelDsoprannome, 3, ((comboBoxInput[3].Text == "always TRUE")), false, myData.input[3]);


            e.Graphics.DrawLine(pen, 20, partenzaY, 40, partenzaY);
            e.Graphics.DrawLine(pen, 40, partenzaY - 25, 40, partenzaY + 25);

            // Vertical bars close each column, and the horizontal link at partenzaY joins the left
            // pair to the right pair.
            e.Graphics.DrawLine(pen, 40 + lunghezza, partenzaY - 25, 40 + lunghezza, partenzaY + 25);
            e.Graphics.DrawLine(pen, 60 + lunghezza, partenzaY - 25, 60 + lunghezza, partenzaY + 25);

            e.Graphics.DrawLine(pen, 40 + lunghezza, partenzaY, 60 + lunghezza, partenzaY);

            mostraTimer.Location = new Point(75 + (lunghezza * 2), partenzaY - (mostraTimer.Height / 2));

            e.Graphics.DrawLine(pen, 60 + (lunghezza * 2), partenzaY - 25, 60 + (lunghezza * 2), partenzaY + 25);
            e.Graphics.DrawLine(pen, 60 + (lunghezza * 2), partenzaY, 80 + (lunghezza * 2), partenzaY);

            disegnaContatto(e, pen, 90 + lunghezza * 2, partenzaY, lunghezza, 20, 20, myData.out1_negato, _buttonOut1_negato, _comboBoxOut1, _button_sell_out_ladder_1, _outputAsoprannome, 4, false, true, myData.out1);
        }

        #endregion




        /// <summary>
        /// Draws a 130×120 frame centered on posy, places the delay panel inside it at a 1 px
        /// inset, and then draws the output coil 5 px past the panel. The check boxes mirror
        /// tempoBase: "s" checks seconds and any other value checks minutes. The method returns the
        /// fixed value 100.
        /// </summary>
        private int disegnaDelayUscita(PaintEventArgs e, Pen pen, int posx, int posy, int lunghezzaContatti)
        {
            e.Graphics.DrawRectangle(pen, posx, posy - 60, 130, 120);
            _panelDelay.Location = new Point(posx + 1, posy - 59);
            if(myData.tempoBase == "s")
            {
                _checkBoxTimeMin.Checked = false;
                _checkBoxTimeSec.Checked = true;
            }

            else
            {
                _checkBoxTimeMin.Checked = true;
                _checkBoxTimeSec.Checked = false;
            }


            posx = posx + _panelDelay.Width + 5;
            disegnaContatto(e, pen, posx, posy, lunghezzaContatti, 20, 20, myData.out1_negato, _buttonOut1_negato, _comboBoxOut1, _button_sell_out_1, _outputAsoprannome, 4, false, true, myData.out1);


            return 100;
        }


        private void ridisegna(PaintEventArgs e)
        {
            e.Graphics.Clear(Color.White);
        }


        /// <summary>
        /// The expanded panel's paint event delegates to repaint.
        /// </summary>
        private void panelEspanso_Paint(object sender, PaintEventArgs e)
        {
            repaint(e);
        }


        /// <summary>
        /// Redraws the expanded panel. The memVistaLadder and memDisabled flags make sure the
        /// control visibility switches between the two layouts run only on a change of view, not on
        /// every paint.
        /// </summary>
        private void repaint(PaintEventArgs e)
        {
            // The second output row is shown only for blocks with more than one output. Its
            // negation toggle follows secondaUscitaBool.
            if(numeroUscite > 1)
            {
                _comboBoxOut2.Visible = labelOut2.Visible = _labelOutputValue2.Visible = _button_sell_out_2.Visible = true;
                _buttonOut2_negato.Visible = secondaUscitaBool;
            }

            if(vistaLadder)
            {
                // On entering ladder view, the list-style labels, value labels and select buttons
                // are hidden and the ladder buttons are shown.
                if(!memVistaLadder || !memDisabled)
                {
                    labelInput4.Visible = labelInput3.Visible = labelInput2.Visible = labelInput1.Visible = labelOut1.Visible = false;
                    _labelOutputValue2.Visible = _labelOutputValue1.Visible = _labelInputValue4.Visible = _labelInputValue3.Visible = _labelInputValue2.Visible = _labelInputValue1.Visible = false;
                    _button_sell_inp_4.Visible = _button_sell_inp_3.Visible = _button_sell_inp_2.Visible = _button_sell_inp_1.Visible = _button_sell_out_2.Visible = _button_sell_out_1.Visible = false;

                    _button_sell_inp_ladder_4.Visible = _button_sell_inp_ladder_3.Visible = _button_sell_inp_ladder_2.Visible = _button_sell_inp_ladder_1.Visible = _button_sell_out_ladder_1.Visible = mostraTimer.Visible = true;

                    memDisabled = true;
                    memVistaLadder = true;
                }


                Pen pen = new Pen(Color.FromArgb(255, 0, 0, 0), 2);

                // Only the four combinational types have a ladder drawing. For other types the
                // surface is neither cleared nor drawn here.
                switch(myData.tipo)
                {
                    case (uint)Logica_X_Tipo.QUATTRO_MISTO_1:
                        e.Graphics.Clear(panelEspanso.BackColor);
                        quattroMisti1(e, pen);
                        break;

                    case (uint)Logica_X_Tipo.QUATTRO_MISTO_2:
                        e.Graphics.Clear(panelEspanso.BackColor);
                        quattroMisti2(e, pen);
                        break;

                    case (uint)Logica_X_Tipo.QUATTRO_OR:
                        e.Graphics.Clear(panelEspanso.BackColor);
                        quattroOr(e, pen);
                        break;

                    case (uint)Logica_X_Tipo.QUATTRO_AND:
                        e.Graphics.Clear(panelEspanso.BackColor);
                        quattroAnd(e, pen);
                        break;
                }



                // Ladder negation toggles are borderless and the live input values are hidden.
                // These steps run on every ladder paint, after disegnaContatto has moved the
                // toggles.
                for(int i = 0; i < 4; i++)
                {
                    buttonInput_negato[i].FlatAppearance.BorderSize = 0;
                    labelInputValue[i].Visible = false;
                }
                _buttonOut1_negato.FlatAppearance.BorderSize = 0;
            }


            else
            {
                // On leaving ladder view, the fixed list positions and sizes are restored once,
                // and the ladder-only buttons are hidden.
                if(memVistaLadder)
                {
                    e.Graphics.Clear(panelEspanso.BackColor);
                    memVistaLadder = false;

                    e.Graphics.Clear(panelEspanso.BackColor);

                    _comboBoxInput1.Visible = _comboBoxOut1.Visible = true;

                    labelInput4.Visible = labelInput3.Visible = labelInput2.Visible = labelInput1.Visible = labelOut1.Visible = true;
                    _labelOutputValue1.Visible = _labelInputValue1.Visible = _labelInputValue2.Visible = _labelInputValue3.Visible = _labelInputValue4.Visible = true;


                    _buttonInput1_negato.Location = new Point(16, 2);
                    _buttonInput2_negato.Location = new Point(16, _button_sell_inp_2.Location.Y);
                    _buttonInput3_negato.Location = new Point(16, _button_sell_inp_3.Location.Y);
                    _buttonInput4_negato.Location = new Point(16, _button_sell_inp_4.Location.Y);

                    _labelAsoprannome.Location = new Point(41, 24);
                    _labelBsoprannome.Location = new Point(41, 61);
                    _labelCsoprannome.Location = new Point(41, 98);
                    _labelDsoprannome.Location = new Point(41, 135);

                    for(int i = 0; i < 4; i++)
                    {
                        buttonInput_negato[i].FlatAppearance.BorderSize = 1;
                        buttonInput_negato[i].Size = new Size(20, 21);
                    }


                    _buttonOut1_negato.FlatAppearance.BorderSize = 1;
                    _buttonOut1_negato.Size = new Size(20, 21);
                    // The output row is built from left to right with 3 px spacing: output label,
                    // negation toggle, combo, select button. Each control is aligned to the row of
                    // the first input.
                    _buttonOut1_negato.Location = new Point(labelOut1.Location.X + labelOut1.Width + 3, _comboBoxInput1.Location.Y);
                    _comboBoxOut1.Location = new Point(_buttonOut1_negato.Location.X + _buttonOut1_negato.Width + 3, _comboBoxInput1.Location.Y);
                    _button_sell_out_1.Location = new Point(_comboBoxOut1.Location.X + _comboBoxOut1.Width + 3, _comboBoxInput1.Location.Y);

                    _button_sell_inp_1.Visible = _button_sell_inp_2.Visible = _button_sell_inp_3.Visible = _button_sell_inp_4.Visible = _button_sell_out_1.Visible = true;


                    _labelOutputValue1.Location = new Point(_button_sell_out_1.Location.X + _button_sell_out_1.Width + 5, _labelInputValue1.Location.Y);




                    for(int i = 0; i < 4; i++)
                    {
                        button_sell_inp_ladder[i].Visible = false;
                    }
                    _button_sell_out_ladder_1.Visible = false;
                    mostraTimer.Visible = false;
                }

                // On every list paint, the controls in rows 3 and 4 follow the visibility of their
                // negation toggles, so blocks with fewer inputs hide those rows.
                _labelInputValue3.Visible = _button_sell_inp_3.Visible = labelInput3.Visible = _buttonInput3_negato.Visible;
                _labelInputValue4.Visible = _button_sell_inp_4.Visible = labelInput4.Visible = _buttonInput4_negato.Visible;
            }
        }


        /// <summary>
        /// In ladder view, a negated input 1 draws a diagonal slash across its toggle button.
        /// Buttons 2 to 4 and the output button below do the same for their own flags.
        /// </summary>
        private void _buttonInput1_negato_Paint(object sender, PaintEventArgs e)
        {
            if(vistaLadder)
            {
                if(myData.input_negato[0])
                {
                    Pen pen = new Pen(Color.FromArgb(255, 0, 0, 0), 2);
                    e.Graphics.DrawLine(pen, 1, 16, 16, 1);
                }
            }
        }

        private void _buttonInput2_negato_Paint(object sender, PaintEventArgs e)
        {
            if(vistaLadder)
            {
                if(myData.input_negato[1])
                {
                    Pen pen = new Pen(Color.FromArgb(255, 0, 0, 0), 2);
                    e.Graphics.DrawLine(pen, 1, 16, 16, 1);
                }
            }
        }

        private void _buttonInput3_negato_Paint(object sender, PaintEventArgs e)
        {
            if(vistaLadder)
            {
                if(myData.input_negato[2])
                {
                    Pen pen = new Pen(Color.FromArgb(255, 0, 0, 0), 2);
                    e.Graphics.DrawLine(pen, 1, 16, 16, 1);
                }
            }
        }

        private void _buttonInput4_negato_Paint(object sender, PaintEventArgs e)
        {
            if(vistaLadder)
            {
                if(myData.input_negato[3])
                {
                    Pen pen = new Pen(Color.FromArgb(255, 0, 0, 0), 2);
                    e.Graphics.DrawLine(pen, 1, 16, 16, 1);
                }
            }
        }

        private void _buttonOut1_negato_Paint(object sender, PaintEventArgs e)
        {
            if(vistaLadder)
            {
                if(myData.out1_negato)
                {
                    Pen pen = new Pen(Color.FromArgb(255, 0, 0, 0), 2);
                    e.Graphics.DrawLine(pen, 1, 16, 16, 1);
                }
            }
        }


        /// <summary>
        /// Toggles whether the timer is always shown, and asks for a refresh of the logic views.
        /// </summary>
        private void mostraTimer_Click(object sender, EventArgs e)
        {
            myData.alwaysShowTimer = !myData.alwaysShowTimer;
            project.logiche.aggiornaLogiche = true;
        }

        /// <summary>
        /// Fills the input combo's list when the pointer enters it, except for INIZIO_PROGRAMMA
        /// blocks. numeroInput is 1-based and is passed on as a zero-based index.
        /// </summary>
        private void _comboBoxInput_MouseEnter(object sender, EventArgs e, int numeroInput)
        {
            if(tipo != (uint)Logica_X_Tipo.INIZIO_PROGRAMMA)
            {
                generatingComboBoxInputList(tipo, numeroInput - 1);
            }
        }
        /// <summary>
        /// Does the same for the output combo, with the output number passed on as a zero-based
        /// index.
        /// </summary>
        private void _comboBoxOutput_MouseEnter(object sender, EventArgs e, int numeroOutput)
        {
            if(tipo != (uint)Logica_X_Tipo.INIZIO_PROGRAMMA)
            {
                generatingComboBoxOutputList(tipo, numeroOutput - 1);
            }
        }

        /// <summary>
        /// Double-clicking the comment toggles editing, but only while this block is selected.
        /// While editing, the text is italic on the modifying color. Ending the edit restores
        /// read-only, non-italic text on yellow.
        /// </summary>
        private void _commento_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if(selezionata)
            {
                if(_commento.ReadOnly)
                {
                    _commento.ReadOnly = false;
                    _commento.Font = new Font(_commento.Font, _commento.Font.Style | FontStyle.Italic);
                    _commento.BackColor = VarGlo.colorModifying;
                }

                else
                {
                    _commento.ReadOnly = true;
                    _commento.Font = new Font(_commento.Font, _commento.Font.Style & ~FontStyle.Italic);
                    _commento.BackColor = Color.Yellow;
                }
            }
        }
    }
}
