/*
 * Fills one instruction row of the logic editor from the project's instruction list, then sizes
 * and places it so rows can be stacked vertically. leggiLogica reads the instruction at the given
 * index. Unless the row is collapsed (ristretto), it writes the four inputs and two outputs into
 * their combo boxes and labels, and passes the referenced variables to
 * VarGlo.variabiliDB.addInModbus. A switch on the instruction type then decides the input count,
 * which inputs are numeric, how inputs with id 0 are labelled, the picture, ladder mode and the
 * row height. After that, write121(false) runs, the control is placed at posY with its final
 * height, and the method returns where the next row should start. Any exception inside the main
 * body is logged and hides the control instead of propagating.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Cfg_x850
{
    public partial class LogicaBase : UserControl
    {
        #region leggiLogica


        /// <summary>
        /// Returns posY plus this control's final Height, so a caller laying rows out top to bottom
        /// can pass the result on as the next row's posY. For example, posY 100 with a collapsed
        /// row of height 40 returns 140. numeroIstruzione is a zero-based index into
        /// project.logiche.programma.istruzioni. larghezzaPadre is used only in the exception log
        /// text.
        /// </summary>
        public int leggiLogica(int numeroIstruzione, int posY, int larghezzaPadre)
        {
            // Controls whether the delay panel is shown and whether the timer fields are filled.
            // Expanded rows reset it to false just before the type switch, and only types with
            // timer support set it back to true.
            bool ridimensiona = true;
            // True only for TON, TOFF and BLINK. For those types it hides the on/off delay text
            // boxes with their labels and removes the delay panel border.
            bool flagTimerDelay = false;
            // This value becomes the expanded row's height in the final Size. Types that never
            // assign it, such as DIV, SQR, the comparisons or the counters, keep 200.
            int larghezzaDisplay = 200;
            // Cleared only in ladder view for OR, ORX, AND and NAND, where the picture box is
            // hidden.
            bool visiblePictureBox = true;
            // Holds the result of each NOT_BOOLEAN bit test on the aType table.
            int tmpN;

            try
            {
                #region Costruisco tutte le predisposizioni grafiche
                // The short description box simply follows the global flag
                // logiche_shortDescription.
                if (VarGlo.vp.logiche_shortDescription == false)
                {
                    descrizioneTextBox.Visible = false;
                }
                else
                {
                    descrizioneTextBox.Visible = true;
                }


                // Shows the one-based instruction number padded to three digits: index 0 gives
                // "001", index 41 gives "042".
                _numeroLogica.Text = (numeroIstruzione + 1).ToString("000");

                // An index past the end of the list, or an element that is not an Istruzione,
                // throws here. Control then goes to the catch, which hides the row.
                myData = (Istruzione)project.logiche.programma.istruzioni[numeroIstruzione];
                _commento.Text = myData.commento;
                Variabile tmp;


                // Collapsed rows skip all field filling, the type switch, the button sizing, the
                // timer fields and the enable display. For them only write121 and the sizing below
                // still run.
                if (myData.ristretto == false)
                {



                    // Cached in the field tipo. The input-role switches below read this field,
                    // while the main type switch reads myData.tipo directly.
                    tipo = myData.tipo;



                    #region input

                    tmp = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                    // For each input slot, a constant shows either a role name chosen by
                    // instruction type or, for types with no named role, the formatted constant
                    // from inputValueCost. A variable slot shows the variable name and its
                    // description instead.
                    if (myData.inputCostante[0])
                    {
                        // The listed types give a constant first input a fixed role name instead
                        // of a number. For example, a TON, TOFF or BLINK shows "start", a CTD
                        // "CD", and F0 or FH "disable".
                        switch (tipo)
                        {
                            case (ushort)tipoIstruzione.TON:
                            case (ushort)tipoIstruzione.TOFF:
                            case (ushort)tipoIstruzione.BLINK:
                                _comboBoxInput1.Text = "start";
                                break;
                            case (ushort)tipoIstruzione.CTD:
                                _comboBoxInput1.Text = "CD";
                                break;
                            case (ushort)tipoIstruzione.CTU:
                                _comboBoxInput1.Text = "CU";
                                break;
                            case (ushort)tipoIstruzione.F0:
                            case (ushort)tipoIstruzione.FH:
                                _comboBoxInput1.Text = "disable";
                                break;
                            case (ushort)tipoIstruzione.LIMIT_RANGE:
                                _comboBoxInput1.Text = "value";
                                break;
                            case (ushort)tipoIstruzione.SAMPLE_HOLD:
                                _comboBoxInput1.Text = "hold";
                                break;
                            // Both latch types share the "reset var" role for their first input.
                            case (ushort)tipoIstruzione.MIN_LATCH:
                            case (ushort)tipoIstruzione.MAX_LATCH:

                                _comboBoxInput1.Text = "reset var";
                                break;
                            case (ushort)tipoIstruzione.SELECT:
                                _comboBoxInput1.Text = "SEL var";
                                break;
                            case (ushort)tipoIstruzione.AVERAGE:
                                _comboBoxInput1.Text = "enable";
                                break;

                            case (ushort)tipoIstruzione.RISING_TRIG:
                            case (ushort)tipoIstruzione.FALLING_TRIG:
                                _comboBoxInput1.Text = "trigger";
                                break;
                            default:
                                // Types with no named first-input role, such as ADD or GT, show
                                // the constant's own text as returned by inputValueCost(0).
                                _comboBoxInput1.Text = myData.inputValueCost(0);
                                break;
                        }
                        // A constant has no variable description or live value, so both labels are
                        // cleared and any filter highlight is removed.
                        _labelAsoprannome.Text = "";
                        _labelInputValue1.Text = "";
                        _comboBoxInput1.BackColor = SystemColors.Window;
                    }
                    else
                    {
                        tmp = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                        // Every variable that an input refers to is passed to addInModbus by name.
                        // Its return value is ignored here, unlike for the outputs.
                        VarGlo.variabiliDB.addInModbus(tmp.nome);
                        _comboBoxInput1.Text = tmp.nome;


                        // Orange marks an input that references the variable currently set as the
                        // filter. A filter of 0 means no filter, so nothing is highlighted then.
                        if ((project.logiche.filtroVariabile != 0) && myData.input[0] == project.logiche.filtroVariabile)
                            _comboBoxInput1.BackColor = Color.Orange;
                        else
                            _comboBoxInput1.BackColor = SystemColors.Window;


                        // The label under the combo box shows the variable's descriptive text.
                        _labelAsoprannome.Text = tmp.descrizione;

                    }



                    // The second input uses the same scheme, with its own role names for the
                    // counters, LIMIT_RANGE, the latches, sample-hold and the triggers.
                    if (myData.inputCostante[1])
                    {
                        switch (tipo)
                        {
                            case (ushort)tipoIstruzione.CTU:
                            case (ushort)tipoIstruzione.CTD:
                                _comboBoxInput2.Text = "reset";
                                break;
                            case (ushort)tipoIstruzione.LIMIT_RANGE:
                                _comboBoxInput2.Text = "MAX";
                                break;
                            case (ushort)tipoIstruzione.MIN_LATCH:
                            case (ushort)tipoIstruzione.MAX_LATCH:
                            case (ushort)tipoIstruzione.SAMPLE_HOLD:
                                _comboBoxInput2.Text = "value";
                                break;
                            case (ushort)tipoIstruzione.RISING_TRIG:
                            case (ushort)tipoIstruzione.FALLING_TRIG:
                                // For the triggers this text can be replaced again in the type
                                // switch, which picks between "full cnt out" and "one shot cnt
                                // out" from input_negato[1].
                                _comboBoxInput2.Text = "full cnt out";
                                break;
                            default:
                                _comboBoxInput2.Text = myData.inputValueCost(1);
                                break;
                        }
                        _labelBsoprannome.Text = "";
                        _labelInputValue2.Text = "";
                        _comboBoxInput2.BackColor = SystemColors.Window;
                    }
                    else
                    {
                        // The variable branch of the second input works like the first: name,
                        // registration by name, filter highlight, description.
                        tmp = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[1]);
                        VarGlo.variabiliDB.addInModbus(tmp.nome);
                        _comboBoxInput2.Text = tmp.nome;

                        // The highlight rule is the same as for the first input. With bool
                        // operands, & evaluates both sides but gives the same result as &&.
                        if (project.logiche.filtroVariabile != 0 & myData.input[1] == project.logiche.filtroVariabile)
                            _comboBoxInput2.BackColor = Color.Orange;
                        else
                            _comboBoxInput2.BackColor = SystemColors.Window;




                        _labelBsoprannome.Text = tmp.descrizione;
                    }

                    // For the third input only LIMIT_RANGE has a named role, "MIN". Every other
                    // constant shows its value.
                    if (myData.inputCostante[2])
                    {
                        switch (tipo)
                        {
                            case (ushort)tipoIstruzione.LIMIT_RANGE:
                                _comboBoxInput3.Text = "MIN";
                                break;
                            default:
                                _comboBoxInput3.Text = myData.inputValueCost(2);
                                break;
                        }
                        _labelCsoprannome.Text = "";
                        _labelInputValue3.Text = "";
                        _comboBoxInput3.BackColor = SystemColors.Window;
                    }
                    else
                    {
                        // A variable third input is looked up, registered by name and shown with
                        // its description.
                        tmp = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[2]);
               
                        VarGlo.variabiliDB.addInModbus(tmp.nome);
                        _comboBoxInput3.Text = tmp.nome;

                        if (project.logiche.filtroVariabile != 0 & myData.input[2] == project.logiche.filtroVariabile)
                            _comboBoxInput3.BackColor = Color.Orange;
                        else
                            _comboBoxInput3.BackColor = SystemColors.Window;

                        _labelCsoprannome.Text = tmp.descrizione;
                    }

                    // The fourth input has no named roles, so a constant here always shows
                    // inputValueCost(3).
                    if (myData.inputCostante[3])
                    {
                        _comboBoxInput4.Text = myData.inputValueCost(3);
                        _labelDsoprannome.Text = "";
                        _labelInputValue4.Text = "";
                        _comboBoxInput4.BackColor = SystemColors.Window;
                    }
                    else
                    {
                        tmp = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[3]);
                        VarGlo.variabiliDB.addInModbus(tmp.nome);
                        _comboBoxInput4.Text = tmp.nome;


                        // The same filter highlight is applied to the fourth input's variable.
                        if (project.logiche.filtroVariabile !=0  &  myData.input[3] == project.logiche.filtroVariabile)
                            _comboBoxInput4.BackColor = Color.Orange;
                        else
                            _comboBoxInput4.BackColor = SystemColors.Window;



                        _labelDsoprannome.Text = tmp.descrizione;
                    }
                    #endregion

                    #region Out
                    // The first output is always shown as a variable name. The name is then
                    // decorated if a PID also uses that variable.
                    tmp = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    _comboBoxOut1.Text = tmp.nome;



                    // An output that a PID also drives is painted red and prefixed with the PID
                    // number, so a variable X used by PID n reads "!OUT PID n ! X". The StartsWith
                    // test stops the prefix from being added twice. The red state takes precedence
                    // over the orange filter highlight.
                    if (VarGlo.elencoUsciteCollegateAPid.verificaImpegnoUscita(myData.out1) == true)
                    {
                        _comboBoxOut1.BackColor = Color.Red;
                        if (_comboBoxOut1.Text.ToString().StartsWith("!OUT PID") == false)
                            _comboBoxOut1.Text = "!OUT PID " + VarGlo.elencoUsciteCollegateAPid.getNumeroPid(myData.out1) + " ! " + _comboBoxOut1.Text;
                    }
                    else
                    {
                        if ((project.logiche.filtroVariabile != 0) && (myData.out1 == project.logiche.filtroVariabile))
                            _comboBoxOut1.BackColor = Color.Orange;
                        else
                            _comboBoxOut1.BackColor = SystemColors.Window;
                    }



                    // Registration is tried first by name. If that call returns false, it is
                    // retried with the numeric variable id myData.out1. The first output is always
                    // attempted; the second only when its variable has a non-zero indirizzo.
                    if (!(VarGlo.variabiliDB.addInModbus(tmp.nome)))
                        VarGlo.variabiliDB.addInModbus(myData.out1);

                    // The first output's description goes under its combo box.
                    _outputAsoprannome.Text = tmp.descrizione;

                    // The second output follows the same PID and filter rules as the first.
                    tmp = VarGlo.variabiliDB.getAncheSenzaNome(myData.out2);
                    _comboBoxOut2.Text = tmp.nome;



                    if (VarGlo.elencoUsciteCollegateAPid.verificaImpegnoUscita(myData.out2) == true)
                    {
                        _comboBoxOut2.BackColor = Color.Red;
                        if (_comboBoxOut2.Text.ToString().StartsWith("!OUT PID") == false)
                            _comboBoxOut2.Text = "!OUT PID " + VarGlo.elencoUsciteCollegateAPid.getNumeroPid(myData.out2) + " ! " + _comboBoxOut2.Text;
                    }
                    else
                    {
                        if ((project.logiche.filtroVariabile !=0) && (myData.out2 == project.logiche.filtroVariabile))
                            _comboBoxOut2.BackColor = Color.Orange;
                        else
                            _comboBoxOut2.BackColor = SystemColors.Window;
                    }



                    // Only second-output variables with a non-zero indirizzo are passed to
                    // addInModbus, again by name first and then by id.
                    if (tmp.indirizzo != 0)
                    {
                        if (!(VarGlo.variabiliDB.addInModbus(tmp.nome)))
                            VarGlo.variabiliDB.addInModbus(myData.out2);

                    }
                    // The description is set whether or not the variable was registered.
                    _outputBsoprannome.Text = tmp.descrizione;
                    #endregion
                    #endregion


                    // Base folder path; each type case appends its own file name to image.
                    image = "c:/x850 immagini/";

                    // Expanded rows start without the delay panel. Only cases that set
                    // ridimensiona back to true show it.
                    ridimensiona = false;
                    // All four inputs and both outputs start as boolean. The type cases clear the
                    // flags of inputs that take numbers. The two output flags are overwritten from
                    // the aType table after the switch.
                    myData.ingressiBool[0] = myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = true;
                    myData.usciteBool[0] = myData.usciteBool[1] = true;

                    // One input and one output are the defaults. Each case sets its own input
                    // count, and the counter and TON/TOFF cases set numeroUscite to 2.
                    numeroIngressi = 1;
                    numeroUscite = 1;

                    // Ladder mode is recorded only for OR, ORX, AND and NAND, and only when
                    // VarGlo.vp.vistaLadder is on. It decides the negation button size further
                    // down.
                    vistaLadder = false;

                    // For each instruction type this sets the input count, which inputs are
                    // numeric, the picture, the row height, whether the delay panel appears, and
                    // how unconnected inputs (id 0) are labelled. A type that matches no case
                    // keeps all the defaults above.
                    switch (myData.tipo)
                    {
                        #region Logica 1 : ggiunta OR
                        case (ushort)tipoIstruzione.OR: //--- LOGICA 1 : aggiunta OR
                            // In ladder view an OR row is 220 high and shows the delay panel when
                            // alwaysShowTimer is set or either timer is non-zero; otherwise it is
                            // 160 high without the panel. The graphic view always uses 225 with
                            // the delay panel.
                            numeroIngressi = 4;
                            if (VarGlo.vp.vistaLadder == true)
                            {
                                // In ladder view the background picture is removed and the picture
                                // box is hidden.
                                _pictureBox1.BackgroundImage = null;
                                if (myData.alwaysShowTimer || (myData.timerOFF != 0 || myData.timerON != 0))
                                {
                                    ridimensiona = true;
                                    larghezzaDisplay = 220;
                                }
                                else
                                    larghezzaDisplay = 160;

                                visiblePictureBox = false;
                                vistaLadder = true;
                            }
                            else
                            {
                                larghezzaDisplay = 225;
                                image += "bmpNt_0_06_log1.png";
                                _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_0_06;
                                ridimensiona = true;
                            }
                            //---------- CORREZIONE BUG pre v9.a.1 ----------
                            if (myData.input[0] == 0 && myData.input[1] == 0 && myData.input[2] == 0 && myData.input[3] == 0)
                            {
                                // With no input connected, all four slots read "always FALSE".
                                comboBoxInput[0].Text = comboBoxInput[1].Text = comboBoxInput[2].Text = comboBoxInput[3].Text = "always FALSE";
                            }
                            else
                            {
                                // Otherwise each zero-id slot is labelled according to which
                                // neighbouring inputs are also zero. Example with ids {0, 0, 5,
                                // 0}: the first two slots become "always FALSE", and because the
                                // third id is non-zero, the fourth becomes "always TRUE".
                                if (myData.input[0] == 0)
                                {
                                    if (myData.input[1] == 0)
                                    {
                                        if (myData.input[2] == 0 && myData.input[3] == 0)
                                        {
                                            comboBoxInput[0].Text = comboBoxInput[1].Text = comboBoxInput[2].Text = comboBoxInput[3].Text = "always TRUE";
                                            // This break leaves the whole type switch, not just
                                            // the enclosing if.
                                            break;
                                        }
                                        comboBoxInput[0].Text = comboBoxInput[1].Text = "always FALSE";
                                        if (myData.input[2] == 0)
                                            comboBoxInput[2].Text = "always TRUE";
                                        else
                                            comboBoxInput[3].Text = "always TRUE";
                                        break;
                                    }
                                    // Example with ids {0, 8, 0, 0}: the first slot reads "always
                                    // TRUE", and the third and fourth read "always FALSE".
                                    comboBoxInput[0].Text = "always TRUE";
                                    if (myData.input[2] == 0)
                                    {
                                        if (myData.input[3] == 0)
                                        {
                                            comboBoxInput[2].Text = comboBoxInput[3].Text = "always FALSE";
                                        }
                                        else
                                        {
                                            comboBoxInput[2].Text = "always TRUE";
                                        }
                                    }
                                    else
                                    {
                                        if (myData.input[3] == 0)
                                            comboBoxInput[3].Text = "always TRUE";
                                    }

                                }
                                else
                                {
                                    // Example with ids {7, 0, 0, 3}: the second slot reads "always
                                    // TRUE", the third "always TRUE", and the fourth keeps its
                                    // variable name.
                                    if (myData.input[1] == 0)
                                        comboBoxInput[1].Text = "always TRUE";
                                    if (myData.input[2] == 0)
                                    {
                                        if (myData.input[3] == 0)
                                        {
                                            comboBoxInput[2].Text = comboBoxInput[3].Text = "always FALSE";
                                        }
                                        else
                                        {
                                            comboBoxInput[2].Text = "always TRUE";
                                        }
                                    }
                                    else
                                    {
                                        if (myData.input[3] == 0)
                                            comboBoxInput[3].Text = "always TRUE";
                                    }
                                }
                            }

                            break;
                        #endregion
                        #region Logica 2 : aggiunta ORX
                        case (ushort)tipoIstruzione.ORX: // --- LOGICA 2 : aggiunta ORX
                            // ORX uses the same ladder and graphic sizing as OR, with its own
                            // picture.
                            numeroIngressi = 4;
                            if (VarGlo.vp.vistaLadder == true)
                            {
                                _pictureBox1.BackgroundImage = null;
                                if (myData.alwaysShowTimer || (myData.timerOFF != 0 || myData.timerON != 0))
                                {
                                    ridimensiona = true;
                                    larghezzaDisplay = 220;
                                }
                                else
                                    larghezzaDisplay = 160;

                                visiblePictureBox = false;
                                vistaLadder = true;
                            }
                            else
                            {
                                ridimensiona = true;
                                larghezzaDisplay = 225;
                                image += "bmpNt_0_07_log2.png";
                                _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_0_07;
                            }
                            //---------- CORREZIONE BUG pre v9.a.1 ----------
                            if (myData.input[0] == 0 && myData.input[1] == 0 && myData.input[2] == 0 && myData.input[3] == 0)
                            {
                                // With no input connected, every ORX slot reads "always FALSE".
                                comboBoxInput[0].Text = comboBoxInput[1].Text = comboBoxInput[2].Text = comboBoxInput[3].Text = "always FALSE";
                            }
                            else
                            {
                                // Otherwise inputs are handled in pairs, slots 1–2 and 3–4. If
                                // both ids in a pair are zero, both slots read "always TRUE"; if
                                // only one is zero, that slot reads "always FALSE". Example with
                                // {0, 0, 4, 0}: slots 1 and 2 read "always TRUE" and slot 4 reads
                                // "always FALSE".
                                if (myData.input[0] == 0)
                                {
                                    if (myData.input[1] == 0)
                                    {
                                        comboBoxInput[0].Text = comboBoxInput[1].Text = "always TRUE";
                                    }
                                    else
                                        comboBoxInput[0].Text = "always FALSE";
                                }
                                else
                                {
                                    if (myData.input[1] == 0)
                                        comboBoxInput[1].Text = "always FALSE";
                                }
                                if (myData.input[2] == 0)
                                {
                                    if (myData.input[3] == 0)
                                    {
                                        comboBoxInput[2].Text = comboBoxInput[3].Text = "always TRUE";
                                    }
                                    else
                                        comboBoxInput[2].Text = "always FALSE";
                                }
                                else
                                {
                                    if (myData.input[3] == 0)
                                        comboBoxInput[3].Text = "always FALSE";
                                }
                            }
                            break;
                        #endregion
                        #region Logica 3 : aggiunta AND
                        case (ushort)tipoIstruzione.AND: // --- LOGICA 3 : aggiunta AND
                            // In ladder view an AND row is always 280 high. The timers only decide
                            // whether the delay panel appears.
                            numeroIngressi = 4;
                            if (VarGlo.vp.vistaLadder == true)
                            {
                                _pictureBox1.BackgroundImage = null;
                                if (myData.alwaysShowTimer || (myData.timerOFF != 0 || myData.timerON != 0))
                                {
                                    ridimensiona = true;
                                }
                                larghezzaDisplay = 280;
                                visiblePictureBox = false;
                                vistaLadder = true;
                            }
                            else
                            {
                                ridimensiona = true;
                                image += "bmpNt_0_00_log3.png";
                                _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_0_00;
                                larghezzaDisplay = 225;
                            }
                            // Any unconnected AND input reads "always FALSE". Unlike OR and NAND,
                            // there is no separate all-zero case.
                            for (int i = 0; i < 4; i++)
                            {
                                if (myData.input[i] == 0)
                                    comboBoxInput[i].Text = "always FALSE";
                            }
                            break;
                        #endregion
                        #region Logica 4 : aggiunta NAND
                        case (ushort)tipoIstruzione.NAND: //--- LOGICA 4 : aggiunta NAND
                            // In ladder view a NAND row is 180 high with timers and 105 without;
                            // the graphic view uses 225.
                            numeroIngressi = 4;
                            if (VarGlo.vp.vistaLadder == true)
                            {
                                _pictureBox1.BackgroundImage = null;
                                visiblePictureBox = false;
                                vistaLadder = true;
                                if (myData.alwaysShowTimer || (myData.timerOFF != 0 || myData.timerON != 0))
                                {
                                    ridimensiona = true;
                                    larghezzaDisplay = 180;
                                }
                                else
                                    larghezzaDisplay = 105;
                            }
                            else
                            {
                                ridimensiona = true;
                                larghezzaDisplay = 225;
                                image += "bmpNt_0_01_log4.png";
                                _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_0_01;
                            }
                            //---------- CORREZIONE BUG pre v9.a.1 ----------
                            if (myData.input[0] == 0 && myData.input[1] == 0 && myData.input[2] == 0 && myData.input[3] == 0)
                            {
                                // With no input connected, all four NAND slots read "always
                                // FALSE".
                                comboBoxInput[0].Text = comboBoxInput[1].Text = comboBoxInput[2].Text = comboBoxInput[3].Text = "always FALSE";
                            }
                            else
                            {
                                // When at least one input is connected, every unconnected one
                                // reads "always TRUE". For example, {2, 0, 0, 0} labels slots 2 to
                                // 4 that way.
                                for (int i = 0; i < 4; i++)
                                {
                                    if (myData.input[i] == 0)
                                        comboBoxInput[i].Text = "always TRUE";
                                }
                            }
                            break;
                        #endregion
                        #region Logica 5 : aggiunta ADD

                        // The arithmetic types make all four inputs numeric and use a row height
                        // of 225. Any slot that is neither connected nor a constant reads
                        // "unused".
                        case (ushort)tipoIstruzione.ADD: // ADD 1 USCITA
                            numeroIngressi = 4;
                            myData.ingressiBool[0] = myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                            larghezzaDisplay = 225;
                            image += "bmpNt_1_00_add.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_1_00;
                            for (int i = 0; i < 4; i++)
                            {
                                // The constant test matters because a constant slot can also carry
                                // id 0; without it, a constant 0 operand would be shown as
                                // "unused".
                                if (myData.input[i] == 0 && myData.inputCostante[i] == false)
                                    comboBoxInput[i].Text = "unused";
                            }
                            break;
                        #endregion
                        #region Logica 6 : aggiunta SUB
                        case (ushort)tipoIstruzione.SUB: // SUB 1 USCITA
                            numeroIngressi = 4;
                            myData.ingressiBool[0] = myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                            larghezzaDisplay = 225;
                            image += "bmpNt_1_01_sub.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_1_01;

                            for (int i = 0; i < 4; i++)
                            {
                                if (myData.input[i] == 0 && myData.inputCostante[i] == false)
                                    comboBoxInput[i].Text = "unused";
                            }
                            break;

                        #endregion
                        #region Logica 7 : aggiunta MULT

                        case (ushort)tipoIstruzione.MULT: // MULT 1 USCITA
                            numeroIngressi = 4;
                            myData.ingressiBool[0] = myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                            larghezzaDisplay = 225;
                            image += "bmpNt_1_02_mul.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_1_02;

                            for (int i = 0; i < 4; i++)
                            {
                                if (myData.input[i] == 0 && myData.inputCostante[i] == false)
                                    comboBoxInput[i].Text = "unused";
                            }
                            break;
                        #endregion
                        #region Logica 8 : aggiunta DIV
                        case (ushort)tipoIstruzione.DIV: // DIV 1 USCITA
                            // DIV counts only two inputs and sets no height, so its row keeps the
                            // default 200.
                            numeroIngressi = 2;
                            myData.ingressiBool[0] = myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;

                            image += "bmpNt_1_03_div.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_1_03;

                            for (int i = 0; i < 4; i++)
                            {
                                if (myData.input[i] == 0 && myData.inputCostante[i] == false)
                                    comboBoxInput[i].Text = "unused";
                            }
                            break;
                        #endregion
                        #region Logica 9 : aggiunta AVG

                        case (ushort)tipoIstruzione.AVG: // AVG 1 USCITA
                            numeroIngressi = 4;
                            myData.ingressiBool[0] = myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                            larghezzaDisplay = 225;
                            image += "bmpNt_1_04_avg.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_1_04;
                            for (int i = 0; i < 4; i++)
                            {
                                if (myData.input[i] == 0 && myData.inputCostante[i] == false)
                                    comboBoxInput[i].Text = "unused";
                            }
                            break;
                        #endregion
                        #region Logica 10 : aggiunta MIN

                        case (ushort)tipoIstruzione.MIN: // MIN 1 USCITA
                            numeroIngressi = 4;
                            myData.ingressiBool[0] = myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                            larghezzaDisplay = 225;
                            image += "bmpNt_1_05_min.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_1_05;
                            for (int i = 0; i < 4; i++)
                            {
                                if (myData.input[i] == 0 && myData.inputCostante[i] == false)
                                    comboBoxInput[i].Text = "unused";
                            }
                            break;
                        #endregion
                        #region Logica 11 : aggiunta MAX

                        case (ushort)tipoIstruzione.MAX: // MAX 1 USCITA
                            numeroIngressi = 4;
                            myData.ingressiBool[0] = myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                            larghezzaDisplay = 225;
                            image += "bmpNt_1_06_max.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_1_06;
                            for (int i = 0; i < 4; i++)
                            {
                                if (myData.input[i] == 0 && myData.inputCostante[i] == false)
                                    comboBoxInput[i].Text = "unused";
                            }
                            break;
                        #endregion
                        #region Logica 12 : aggiunta SQR

                        // The single-input functions clear only the first input's flag; the other
                        // three stay boolean from the defaults.
                        case (ushort)tipoIstruzione.SQR: // SQR 1 USCITA
                            numeroIngressi = 1;
                            myData.ingressiBool[0] = false;
                            image += "bmpNt_1_07_sqr.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_1_07;
                            for (int i = 0; i < 4; i++)
                            {
                                if (myData.input[i] == 0 && myData.inputCostante[i] == false)
                                    comboBoxInput[i].Text = "unused";
                            }
                            break;
                        #endregion
                        #region Logica 13 : aggiunta LOG

                        case (ushort)tipoIstruzione.LOG: // LOG 1 USCITA
                            numeroIngressi = 1;
                            myData.ingressiBool[0] = false;
                            image += "bmpNt_1_08_log10.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_1_08;
                            for (int i = 0; i < 4; i++)
                            {
                                if (myData.input[i] == 0 && myData.inputCostante[i] == false)
                                    comboBoxInput[i].Text = "unused";
                            }
                            break;
                        #endregion
                        #region Logica 14 : aggiunta LN
                        // Unlike SQR and LOG, LN and EXP do not relabel zero-id slots as "unused",
                        // so those slots keep the text from the input section.
                        case (ushort)tipoIstruzione.LN: // LN 1 USCITA
                            numeroIngressi = 1;
                            myData.ingressiBool[0] = false;
                            image += "bmpNt_1_09_logn.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_1_09;
                            break;
                        #endregion
                        #region Logica 15 : aggiunta MIN_LATCH
                        //----- Logica 15 --- MIN LATCH (edge trigger)
                        case (ushort)tipoIstruzione.MIN_LATCH: // MIN_LATCH 1 USCITA
                            // Both latches make only the second input numeric, which matches the
                            // "value" role name given to a constant second input. The first input
                            // stays boolean.
                            numeroIngressi = 2;
                            myData.ingressiBool[1] = false;
                            image += "bmpNt_2_00_minLatch.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_2_00;
                            for (int i = 0; i < 4; i++)
                            {
                                if (myData.input[i] == 0 && myData.inputCostante[i] == false)
                                    comboBoxInput[i].Text = "unused";
                            }

                            break;
                        #endregion
                        #region Logica 16 : aggiunta MAX_LATCH

                        //----- Logica 16 --- MAX LATCH (edge trigger)
                        case (ushort)tipoIstruzione.MAX_LATCH: // MAX_LATCH 1 USCITA
                            numeroIngressi = 2;
                            myData.ingressiBool[1] = false;
                            image += "bmpNt_2_01_maxLatch.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_2_01;
                            for (int i = 0; i < 4; i++)
                            {
                                if (myData.input[i] == 0 && myData.inputCostante[i] == false)
                                    comboBoxInput[i].Text = "unused";
                            }
                            break;
                        #endregion
                        #region Logica 17 : aggiunta SAMPLE_HOLD

                        //----- Logica 17 --- SAMPLE / HOLD (level trigger)
                        case (ushort)tipoIstruzione.SAMPLE_HOLD: // SAMPLE_HOLD 1 USCITA
                            // Sample-hold uses the same input flags and "unused" marking as the
                            // latches, with its own picture.
                            numeroIngressi = 2;
                            myData.ingressiBool[1] = false;
                            image += "bmpNt_2_02_sampleHold.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_2_02;
                            for (int i = 0; i < 4; i++)
                            {
                                if (myData.input[i] == 0 && myData.inputCostante[i] == false)
                                    comboBoxInput[i].Text = "unused";
                            }

                            break;
                        #endregion
                        #region Logica 18 : aggiunta CTU

                        //------------- logica 18: conteggio impulsi crescenti ----------------
                        case (ushort)tipoIstruzione.CTU: // CTU in++, out --
                            // The counters have three inputs and two outputs. The third input is
                            // numeric, and secondaUscitaBool is cleared.
                            numeroIngressi = 3;
                            numeroUscite = 2;
                            secondaUscitaBool = false;
                            myData.ingressiBool[2] = false;
                            image += "bmpNt_4_00_ctu.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_4_00;
                            break;
                        #endregion
                        #region Logica 19 : aggiunta CTD

                        //------------- logica 19: conteggio impulsi decrescenti ----------------
                        case (ushort)tipoIstruzione.CTD: // CTD in--, out ++
                            numeroIngressi = 3;
                            numeroUscite = 2;
                            secondaUscitaBool = false;
                            myData.ingressiBool[2] = false;
                            image += "bmpNt_4_01_ctd.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_4_01;
                            break;
                        #endregion
                        #region Logica 20 : aggiunta TON

                        //------ LOGICA 20: ON delay timer
                        case (ushort)tipoIstruzione.TON: // TON B=start ; P=delay ; Out1=timer; Out2=stato out
                            // TON and TOFF show the delay panel, but flagTimerDelay hides its
                            // on/off delay fields. The second input is numeric.
                            numeroIngressi = 2;
                            numeroUscite = 2;
                            secondaUscitaBool = false;
                            myData.ingressiBool[1] = false;
                            ridimensiona = true;
                            flagTimerDelay = true;
                            image += "bmpNt_3_00_ton.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_3_00;
                            break;
                        #endregion
                        #region Logica 21 : aggiunta TOFF

                        //------ LOGICA 21: OFF delay timer
                        case (ushort)tipoIstruzione.TOFF: // TOFF B=start ; E=delay ; Out1=timer; Out2=stato out
                            numeroIngressi = 2;
                            numeroUscite = 2;
                            secondaUscitaBool = false;
                            myData.ingressiBool[1] = false;
                            ridimensiona = true;
                            flagTimerDelay = true;
                            image += "bmpNt_3_01_toff.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_3_01;
                            break;
                        #endregion
                        #region Logica 22 : aggiunta EXP
                        case (ushort)tipoIstruzione.EXP: // EXP 1 USCITA
                            numeroIngressi = 1;
                            myData.ingressiBool[0] = false;
                            image += "bmpNt_1_10_exp.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_1_10;
                            break;
                        #endregion
                        #region Logica 23 : aggiunta POW
                        case (ushort)tipoIstruzione.POW:
                            // POW has two numeric inputs and keeps the default row height.
                            numeroIngressi = 2;
                            myData.ingressiBool[0] = myData.ingressiBool[1] = false;
                            image += "bmpNt_1_11_pow.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_1_11;
                            break;
                        #endregion
                        #region Logica 24 : aggiunta F0
                        //------ LOGICA 4C: 0 Hz signal
                        case (int)tipoIstruzione.F0: // F0 A=on ; B=off ; C=st ; Out=out
                            // F0 keeps only the first input boolean and makes the other three
                            // numeric.
                            numeroIngressi = 4;
                            larghezzaDisplay = 225;
                            myData.ingressiBool[0] = true;
                            myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                            image += "bmpNt_6_00_f0.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_6_00;
                            break;
                        #endregion
                        #region Logica 25 : aggiunta FH
                        //------ LOGICA 4D: High freq signal
                        case (int)tipoIstruzione.FH: // FH
                            // FH keeps all four inputs boolean from the defaults.
                            numeroIngressi = 4;
                            larghezzaDisplay = 225;
                            image += "bmpNt_6_01_fh.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_6_01;
                            break;
                        #endregion
                        #region Logica 26 : aggiunta SELECT
                        case (ushort)tipoIstruzione.SELECT: // SEL 1 USCITA
                            // SELECT keeps the first input boolean and makes the second to fourth
                            // numeric.
                            numeroIngressi = 3;
                            myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                            image += "bmpNt_2_03_select.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_2_03;
                            break;
                        #endregion
                        #region Logica 27 : aggiunta GT
                        case (ushort)tipoIstruzione.GT: // GT 1 USCITA
                            // Each comparison makes both operands numeric and keeps the default
                            // row height of 200.
                            numeroIngressi = 2;
                            myData.ingressiBool[0] = myData.ingressiBool[1] = false;
                            image += "bmpNt_5_00_gt.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_5_00;
                            break;
                        #endregion
                        #region Logica 28 : aggiunta LT
                        case (ushort)tipoIstruzione.LT:
                            numeroIngressi = 2;
                            image += "bmpNt_5_01_lt.png";
                            myData.ingressiBool[0] = myData.ingressiBool[1] = false;
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_5_01;
                            break;
                        #endregion
                        #region Logica 29 : aggiunta GE
                        case (ushort)tipoIstruzione.GE: // GE
                            numeroIngressi = 2;
                            myData.ingressiBool[0] = myData.ingressiBool[1] = false;
                            image += "bmpNt_5_02_ge.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_5_02;
                            break;

                        #endregion
                        #region Logica 30 : aggiunta LE
                        case (int)tipoIstruzione.LE: //LE
                            numeroIngressi = 2;
                            myData.ingressiBool[0] = myData.ingressiBool[1] = false;
                            image += "bmpNt_5_03_le.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_5_03;
                            break;
                        #endregion
                        #region Logica 31 : aggiunta EQ
                        case (int)tipoIstruzione.EQ: // EQ
                            numeroIngressi = 2;
                            myData.ingressiBool[0] = myData.ingressiBool[1] = false;
                            image += "bmpNt_5_04_eq.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_5_04;
                            break;
                        #endregion
                        #region Logica 32 : aggiunta NEQ
                        case (int)tipoIstruzione.NEQ: // NE
                            numeroIngressi = 2;
                            myData.ingressiBool[0] = myData.ingressiBool[1] = false;
                            image += "bmpNt_5_05_neq.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_5_05;
                            break;
                        #endregion
                        #region Logica 33 : aggiunta SET
                        case (int)tipoIstruzione.SET: // Set/Reset
                            // SET and RESET have two boolean inputs and show the delay panel,
                            // including its delay fields.
                            numeroIngressi = 2;
                            image += "bmpNt_0_02_set.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_0_02;
                            ridimensiona = true;
                            break;
                        #endregion
                        #region Logica 34 : aggiunta RESET
                        case (int)tipoIstruzione.RESET: // Set/Reset
                            numeroIngressi = 2;
                            image += "bmpNt_0_03_reset.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_0_03;
                            ridimensiona = true;
                            break;
                        #endregion
                        #region Logica 35 : RISING TRIG
                        case (int)tipoIstruzione.RISING_TRIG: // Rising trigger setup output
                            image += "bmpNt_0_04_rtrig.png";
                            numeroIngressi = 2;
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_0_04;
                            // The second slot's text depends on input_negato[1], not on whether
                            // the input is a constant. It overrides whatever the input section
                            // wrote there.
                            if (myData.input_negato[1])
                                _comboBoxInput2.Text = "one shot cnt out";
                            else
                                _comboBoxInput2.Text = "full cnt out";
                            break;
                        #endregion
                        #region Logica 36 : FALLING TRIG
                        case (int)tipoIstruzione.FALLING_TRIG: // Falling trigger setup output
                            image += "bmpNt_0_05_ftrig.png";
                            numeroIngressi = 2;
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_0_05;
                            if (myData.input_negato[1])
                                _comboBoxInput2.Text = "one shot cnt out";
                            else
                                _comboBoxInput2.Text = "full cnt out";
                            break;
                        #endregion
                        #region Logica 37 : LIMIT_RANGE
                        case (ushort)tipoIstruzione.LIMIT_RANGE: //LIMIT_RANGE
                            // LIMIT_RANGE clears all four boolean flags while counting three
                            // inputs, which matches the "value", "MAX" and "MIN" role names.
                            numeroIngressi = 3;
                            myData.ingressiBool[0] = myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                            image += "bmpNt_2_04_range_lim.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_2_04;
                            break;
                        #endregion
                        #region Logica 38 : BLINK
                        case (int)tipoIstruzione.BLINK: // BLINK
                            // BLINK keeps the first input boolean, makes the second and third
                            // numeric, and is handled as a timer type for the delay panel.
                            numeroIngressi = 3;
                            myData.ingressiBool[1] = myData.ingressiBool[2] = false;
                            image += "bmpNt_3_02_blink.png";
                            ridimensiona = true;
                            flagTimerDelay = true;
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_3_02;
                            break;
                        #endregion
                        #region Logica 39 : AVERAGE
                        case (int)tipoIstruzione.AVERAGE: // AVERAGE
                            // AVERAGE makes its second input numeric and marks empty, non-constant
                            // slots as "unused".
                            numeroIngressi = 2;
                            myData.ingressiBool[1] = false;
                            image += "bmpNt_2_05_average.png";
                            _pictureBox1.BackgroundImage = Cfg_x850.Properties.Resources.bmp_2_05;
                            for (int i = 0; i < 4; i++)
                            {
                                if (myData.input[i] == 0 && myData.inputCostante[i] == false)
                                    comboBoxInput[i].Text = "unused";
                            }
                            break;
                        #endregion
                    }





                    // The output flags come from the aType table: column 4 for the first output
                    // and column 5 for the second. A set NOT_BOOLEAN bit makes that output
                    // numeric. A tipo outside the table's first dimension throws here and hides
                    // the control.
                    tmpN = aType[myData.tipo, 4] & NOT_BOOLEAN;
                    if (tmpN != 0)
                        myData.usciteBool[0] = false;
                    else
                        myData.usciteBool[0] = true;

                    tmpN = aType[myData.tipo, 5] & NOT_BOOLEAN;
                    if (tmpN != 0)
                        myData.usciteBool[1] = false;
                    else
                        myData.usciteBool[1] = true;



                    if (vistaLadder)
                    {
                        // Comparing the height first skips the resize when the negation buttons
                        // already have the target size.
                        if (_buttonOut1_negato.Height != 21)
                        {
                            // In ladder view all five negation buttons are set to 20 by 21.
                            _buttonOut1_negato.Size = _buttonInput1_negato.Size = _buttonInput2_negato.Size = _buttonInput3_negato.Size = _buttonInput4_negato.Size = new Size(20, 21);
                        }
                    }
                    else
                    {
                        if (_buttonOut1_negato.Height != dimensioneYButtonNegati)
                        {
                            // Outside ladder view all five buttons take dimensioneXButtonNegati by
                            // dimensioneYButtonNegati. Only this branch repaints the first input
                            // button and sets project.logiche.aggiornaLogiche.
                            _buttonOut1_negato.Size = _buttonInput1_negato.Size = _buttonInput2_negato.Size = _buttonInput3_negato.Size = _buttonInput4_negato.Size = new Size(dimensioneXButtonNegati, dimensioneYButtonNegati);
                            _buttonInput1_negato.Refresh();
                            project.logiche.aggiornaLogiche = true;
                        }
                    }

                    // The delay panel shows for every expanded row whose case left ridimensiona
                    // true.
                    _panelDelay.Visible = ridimensiona;
                    // Timer types hide the delay inputs and their labels. Every other type that
                    // shows the panel also shows these fields.
                    labelTime.Visible = textBoxRitardoON.Visible = labelRitardoOn.Visible = labelRitardoOff.Visible = textBoxRitardoOFF.Visible = !(flagTimerDelay);
                    if (flagTimerDelay)
                    {
                        _panelDelay.BorderStyle = BorderStyle.None;
                    }
                    else
                    {
                        _panelDelay.BorderStyle = BorderStyle.FixedSingle;
                    }
                    _pictureBox1.Visible = visiblePictureBox;
                    // The time base and delay values are loaded only when the delay panel is
                    // shown.
                    if (ridimensiona)
                    {

                        // tempoBase is compared with the localized text for seconds from
                        // project.vp. Any other value ticks the minutes box instead.
                        if (myData.tempoBase == project.vp.getString("logUC.logic.seconds"))
                        {
                            _checkBoxTimeSec.Checked = true;
                            _checkBoxTimeMin.Checked = false;
                        }
                        else
                        {
                            _checkBoxTimeSec.Checked = false;
                            _checkBoxTimeMin.Checked = true;
                        }


                        // The delays are shown as their plain ToString values.
                        textBoxRitardoOFF.Text = myData.timerOFF.ToString();
                        textBoxRitardoON.Text = myData.timerON.ToString();
                    }

                    // memDisabled caches the last enable state shown, so text and colours change
                    // only when disable differs from it. A row whose state has not changed keeps
                    // its current colours.
                    if (myData.disable != memDisabled)
                    {
                        memDisabled = myData.disable;
                        if (memDisabled)
                        {
                            // A disabled row shows the localized disabled text on red and turns
                            // the whole control gray.
                            _disabled.Text = project.vp.getString("logUC.logic.disabled");
                            _disabled.BackColor = Color.Red;
                            this.BackColor = Color.Gray;
                        }
                        else
                        {
                            // An enabled row shows the localized enabled text on lime with a white
                            // control background.
                            _disabled.Text = project.vp.getString("logUC.logic.enabled");
                            _disabled.BackColor = Color.Lime;
                            this.BackColor = Color.White;
                        }
                    }



                }

                #region Traduzione impostazioni logiche dal vecchio gruppo 121 al  nuovo gruppo 209

                // Runs for collapsed and expanded rows alike, after the fields are filled and
                // before the sizing.
                write121(false);

                #endregion

                #region Dimensiono logica base

                // The x position is fixed at 1; y comes from the caller.
                this.Location = new Point(1, posY);
				// The expanded panel always gets a height of 165 before the row height is chosen.
				panelEspanso.Size = new Size(this.Width, 165);
                // A collapsed row is 40 high with the expanded panel hidden. An expanded row takes
                // larghezzaDisplay, for example 225 for ADD or 160 for an OR in ladder view
                // without timers.
                if (myData.ristretto)
                {
                    this.Size = new Size(this.Width, 40);
                    panelEspanso.Visible = false;
                }
                else
                {
                    this.Size = new Size(this.Width, larghezzaDisplay);
                    panelEspanso.Visible = true;
                }

                #endregion

            }
            catch
            {
                // The log line records all three arguments. The hidden control still reports its
                // current Height through the return value below.
                VarGlo.tracciaEccezioni("LogicaBase:leggiLogica numeroIstruzione = " + numeroIstruzione.ToString() + " posY = " + posY.ToString() + " larghezzaPadre = " + larghezzaPadre.ToString() + "\r\n");
                this.Visible = false;
            }

            // This is a one-shot request. The first leggiLogica call after the flag is set clears
            // it and moves focus to its compact panel, so later rows do not take the focus.
            if (VarGlo.focusEntrataLogiche)
            {
                VarGlo.focusEntrataLogiche = false;
                panelCompresso.Focus();
            }
            // Reached after both success and failure, so the caller's layout continues either way.
            return posY + Height;
        }

        #endregion

    }
}
