/*
 * Fills one logic-block control from the instruction at a given index in the project's logic
 * program and places it in its parent, returning the Y coordinate where the next block should go.
 * leggiLogica loads the instruction into myData. When the instruction is not collapsed
 * (ristretto), it writes the input and output texts from constants or from variables looked up in
 * VarGlo.variabiliDB. It then picks, per instruction type, the input and output counts, picture,
 * height and delay-panel mode, and applies sizes, timer fields and the disabled look. It writes
 * into myData's ingressiBool and usciteBool arrays and registers referenced variables through
 * addInModbus as it goes. Callers stack blocks by feeding each returned Y into the next call; an
 * exception is logged, hides the control and leaves the returned Y at posY.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class LogicaBase : UserControl
    {
        /// <summary>
        /// numeroIstruzione is a zero-based index into project.logiche.programma.istruzioni, posY
        /// is the anchor edge for this block, and larghezzaPadre is only echoed in the exception
        /// trace. The result is the edge for the next block: with logicDraw_Direction 0 the block
        /// hangs below posY and the result is its bottom; otherwise it sits above posY and the
        /// result is its top. Besides the visible controls, it sets myData, tipo, numeroIngressi,
        /// numeroUscite, vistaLadder and memDisabled on this control, may set secondaUscitaBool,
        /// and mutates the instruction's ingressiBool and usciteBool.
        /// </summary>
        public int leggiLogica(int numeroIstruzione, int posY, int larghezzaPadre)
        {
            // Decides whether the delay panel is shown. It starts true but is forced to false just
            // before the type switch, so only the cases that set it back show the panel. A
            // collapsed instruction never reaches that code and leaves the panel as it was.
            Boolean memAlwaysShowTimer = true;
            // When true, the delay panel, if shown, loses its border and hides the OFF/ON text
            // boxes and their labels. Only the counting types 19 and 20, type 37 and the edge
            // types 41 to 43 set it.
            Boolean pannelloRitardi = false;
            // Expanded height in pixels. The value 200 is kept by every type whose case assigns no
            // height, for example types 7, 14 or 22.
            int memAltezzaLogica = 200;
            // Drives the visibility of _pictureBox1. Only the ladder branches of types 0 to 3
            // clear it, so the symbol image is hidden just in those views.
            Boolean memVistaComposta = true;
            // Holds the aType entry masked with NOT_BOOLEAN while the output negation flags are
            // decided.
            int dif = 0;
            // Return value. It changes only in the final positioning step, so after an exception
            // it is still posY and a hidden, failed block takes no vertical space.
            int ptY = posY;


            try
            {
                // The short description box follows the global option on every call, even for a
                // collapsed instruction.
                descrizioneTextBox.Visible = VarGlo.vp.logiche_shortDescription;

                // The shown number is one-based and zero-padded to three digits: index 4 gives
                // "005".
                _numeroLogica.Text = (numeroIstruzione + 1).ToString("000");
                // The element is cast to Istruzione. An element of another type throws
                // InvalidCastException, which ends in the catch below and hides the control.
                myData = (Istruzione)project.logiche.programma.istruzioni[numeroIstruzione];
                // The comment is shown whether or not the instruction is collapsed.
                _commento.Text = myData.commento;

                // A collapsed (ristretto) instruction skips all text, type and graphics setup. For
                // it, only the number, comment, description visibility, the write121 call, the
                // 40-pixel height and the position are applied.
                if (!myData.ristretto)
                {
                    // tipo is the control's own copy of the instruction type and is what the
                    // mnemonic switches below test; the appearance switch further down reads
                    // myData.tipo, which holds the same value.
                    tipo = myData.tipo;

                    #region Testo mnemonico
                    // Input 1 holds a constant rather than a variable. Some types replace the
                    // value with a fixed role label; the others show the constant itself or
                    // "unused".
                    if (myData.inputCostante[0])
                    {
                        switch (tipo)
                        {
                            // Types 19, 20 and 37 label the first constant input "start" whatever
                            // its value. The cases below do the same with their own labels, so the
                            // constant's value is not displayed for any of these types.
                            case 19:
                            case 20:
                            case 37:
                                _comboBoxInput1.Text = "start";
                                break;
                            case 18:
                                _comboBoxInput1.Text = "CD";
                                break;
                            case 17:
                                _comboBoxInput1.Text = "CU";
                                break;
                            case 23:
                            case 24:
                                _comboBoxInput1.Text = "disable";
                                break;
                            case 16:
                                _comboBoxInput1.Text = "hold";
                                break;
                            case 14:
                            case 15:
                                _comboBoxInput1.Text = "reset var";
                                break;
                            case 25:
                                _comboBoxInput1.Text = "SEL var";
                                break;
                            case 38:
                                _comboBoxInput1.Text = "enable";
                                break;
                            case 34:
                            case 35:
                                _comboBoxInput1.Text = "trigger";
                                break;
                            // Type 41 shares the "enable" label with type 38 but is listed as a
                            // separate case.
                            case 41:
                                _comboBoxInput1.Text = "enable";
                                break;
                            // For types 6 and 7 the neutral constant is "1". Any other value is
                            // shown as it is, and "1" shows as "unused" only when in1_Unused is
                            // set: a constant "1" with in1_Unused false still shows "1", and a "0"
                            // is shown as "0" without checking the flag.
                            case 6:
                            case 7:
                                if (myData.inputValueCost(0) != "1")
                                    _comboBoxInput1.Text = myData.inputValueCost(0);
                                else
                                {
                                    if (myData.in1_Unused)
                                        _comboBoxInput1.Text = "unused";
                                    else
                                        _comboBoxInput1.Text = myData.inputValueCost(0);
                                }
                                break;
                            // All other types treat "0" as the neutral constant. A constant "0"
                            // with in1_Unused true shows "unused", the same constant with the flag
                            // false shows "0", and a constant "5" shows "5" whatever the flag.
                            default:
                                if (myData.inputValueCost(0) != "0")
                                    _comboBoxInput1.Text = myData.inputValueCost(0);
                                else
                                {
                                    if (myData.in1_Unused)
                                        _comboBoxInput1.Text = "unused";
                                    else
                                        _comboBoxInput1.Text = myData.inputValueCost(0);
                                }
                                break;

                        }
                        // A constant has no variable behind it, so the description and value
                        // labels are emptied and any filter highlight left from an earlier call is
                        // removed.
                        _labelAsoprannome.Text = "";
                        _labelInputValue1.Text = "";
                        _comboBoxInput1.BackColor = SystemColors.Window;

                    }
                    else
                    {
                        // Variable input: the variable is fetched by the id stored in
                        // myData.input, registered with addInModbus by name and shown by name. Its
                        // description goes into the label underneath. The boolean returned by
                        // addInModbus is not used for inputs, unlike the first output below.
                        Variabile varIngresso1 = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                        VarGlo.variabiliDB.addInModbus(varIngresso1.nome);
                        _comboBoxInput1.Text = varIngresso1.nome;
                        // The box turns orange only when a variable filter is active, meaning a
                        // non-zero filtroVariabile, and this input's id equals it. A filter of 0
                        // never highlights, because 0 is also the id of an unconnected input.
                        if ((project.logiche.filtroVariabile != 0) && (myData.input[0] == project.logiche.filtroVariabile))
                            _comboBoxInput1.BackColor = Color.Orange;
                        else
                            _comboBoxInput1.BackColor = SystemColors.Window;


                        _labelAsoprannome.Text = varIngresso1.descrizione;
                    }

                    // Input 2 follows the same scheme. Only counters 17 and 18 and types 34 and 35
                    // substitute fixed labels, and for 34 and 35 the appearance switch later
                    // rewrites that label from the negation flag.
                    if (myData.inputCostante[1])
                    {
                        switch (tipo)
                        {
                            case 17:
                            case 18:
                                _comboBoxInput2.Text = "reset";
                                break;
                            case 34:
                            case 35:
                                _comboBoxInput2.Text = "full cnt out";
                                break;
                            case 6:
                            case 7:
                                // Same neutral-constant rule as input 1, using in2_Unused: "1" for
                                // types 6 and 7, "0" for the rest.
                                if (myData.inputValueCost(1) != "1")
                                    _comboBoxInput2.Text = myData.inputValueCost(1);
                                else
                                {
                                    if (myData.in2_Unused)
                                        _comboBoxInput2.Text = "unused";
                                    else
                                        _comboBoxInput2.Text = myData.inputValueCost(1);
                                }
                                break;
                            default:
                                if (myData.inputValueCost(1) != "0")
                                    _comboBoxInput2.Text = myData.inputValueCost(1);
                                else
                                {
                                    if (myData.in2_Unused)
                                        _comboBoxInput2.Text = "unused";
                                    else
                                        _comboBoxInput2.Text = myData.inputValueCost(1);
                                }
                                break;
                        }
                        // The labels of the second input are cleared for a constant, so a stale
                        // variable description cannot stay next to it.
                        _labelBsoprannome.Text = "";
                        _labelInputValue2.Text = "";
                        _comboBoxInput2.BackColor = SystemColors.Window;

                    }
                    else
                    {
                        // Same lookup, registration and filter highlighting as the first variable
                        // input, applied to myData.input[1].
                        Variabile varIngresso2 = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[1]);
                        VarGlo.variabiliDB.addInModbus(varIngresso2.nome);
                        _comboBoxInput2.Text = varIngresso2.nome;
                        if ((project.logiche.filtroVariabile != 0) && (myData.input[1] == project.logiche.filtroVariabile))
                            _comboBoxInput2.BackColor = Color.Orange;
                        else
                            _comboBoxInput2.BackColor = SystemColors.Window;

                        _labelBsoprannome.Text = varIngresso2.descrizione;
                    }
                    // Inputs 3 and 4 have no fixed role labels. Only the neutral-constant rule
                    // applies, with "1" for types 6 and 7 and "0" otherwise, checked against
                    // in3_Unused and in4_Unused respectively.
                    if (myData.inputCostante[2])
                    {
                        switch (tipo)
                        {
                            case 6:
                            case 7:
                                if (myData.inputValueCost(2) != "1")
                                    _comboBoxInput3.Text = myData.inputValueCost(2);
                                else
                                {
                                    if (myData.in3_Unused)
                                        _comboBoxInput3.Text = "unused";
                                    else
                                        _comboBoxInput3.Text = myData.inputValueCost(2);
                                }
                                break;
                            default:
                                if (myData.inputValueCost(2) != "0")
                                    _comboBoxInput3.Text = myData.inputValueCost(2);
                                else
                                {
                                    if (myData.in3_Unused)
                                        _comboBoxInput3.Text = "unused";
                                    else
                                        _comboBoxInput3.Text = myData.inputValueCost(2);
                                }
                                break;
                        }
                        _labelCsoprannome.Text = "";
                        _labelInputValue3.Text = "";
                        _comboBoxInput3.BackColor = SystemColors.Window;

                    }
                    else
                    {
                        // Variable third input: looked up, registered by name, shown by name,
                        // highlighted orange on a filter match and described in _labelCsoprannome.
                        Variabile varIngresso3 = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[2]);
                        VarGlo.variabiliDB.addInModbus(varIngresso3.nome);
                        _comboBoxInput3.Text = varIngresso3.nome;
                        if ((project.logiche.filtroVariabile != 0) && (myData.input[2] == project.logiche.filtroVariabile))
                            _comboBoxInput3.BackColor = Color.Orange;
                        else
                            _comboBoxInput3.BackColor = SystemColors.Window;


                        _labelCsoprannome.Text = varIngresso3.descrizione;
                    }
                    // The fourth input repeats the third input's handling with in4_Unused and the
                    // D labels.
                    if (myData.inputCostante[3])
                    {
                        switch (tipo)
                        {
                            case 6:
                            case 7:
                                if (myData.inputValueCost(3) != "1")
                                    _comboBoxInput4.Text = myData.inputValueCost(3);
                                else
                                {
                                    if (myData.in4_Unused)
                                        _comboBoxInput4.Text = "unused";
                                    else
                                        _comboBoxInput4.Text = myData.inputValueCost(3);
                                }
                                break;
                            default:
                                if (myData.inputValueCost(3) != "0")
                                    _comboBoxInput4.Text = myData.inputValueCost(3);
                                else
                                {
                                    if (myData.in4_Unused)
                                        _comboBoxInput4.Text = "unused";
                                    else
                                        _comboBoxInput4.Text = myData.inputValueCost(3);
                                }
                                break;
                        }

                        _labelDsoprannome.Text = "";
                        _labelInputValue4.Text = "";
                        _comboBoxInput4.BackColor = SystemColors.Window;

                    }
                    else
                    {
                        // Variable fourth input, handled like the others with myData.input[3].
                        Variabile varIngresso4 = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[3]);
                        VarGlo.variabiliDB.addInModbus(varIngresso4.nome);
                        _comboBoxInput4.Text = varIngresso4.nome;
                        if ((project.logiche.filtroVariabile != 0) && (myData.input[3] == project.logiche.filtroVariabile))
                            _comboBoxInput4.BackColor = Color.Orange;
                        else
                            _comboBoxInput4.BackColor = SystemColors.Window;

                        _labelDsoprannome.Text = varIngresso4.descrizione;
                    }

                    // The first output is handled only as a variable. It is looked up by id, shown
                    // by name and then checked against the list of outputs tied to a PID.
                    Variabile v = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    _comboBoxOut1.Text = v.nome.ToString();

                    // An output tied to a PID gets a red background and a "!OUT PID n ! " prefix,
                    // where n comes from getNumeroPid. This check takes priority over the filter
                    // highlight, so a PID output that also matches the filter stays red.
                    if (VarGlo.elencoUsciteCollegateAPid.verificaImpegnoUscita(myData.out1))
                    {
                        _comboBoxOut1.BackColor = Color.Red;
                        // The prefix is added only when the text does not already start with it,
                        // so a name that already carries it is not prefixed a second time.
                        if (_comboBoxOut1.Text.StartsWith("!OUT PID") == false)
                        {
                            _comboBoxOut1.Text = "!OUT PID " + VarGlo.elencoUsciteCollegateAPid.getNumeroPid(myData.out1) + " ! " + _comboBoxOut1.Text;
                        }
                    }
                    else
                    {
                        // Without a PID tie, the output is highlighted orange on a match with an
                        // active, non-zero filter; otherwise its colour is reset to the window
                        // colour.
                        if ((project.logiche.filtroVariabile != 0) && (myData.out1 == project.logiche.filtroVariabile))
                            _comboBoxOut1.BackColor = Color.Orange;
                        else
                            _comboBoxOut1.BackColor = SystemColors.Window;
                    }




                    // Registration is tried by name first. It falls back to the numeric id only
                    // when the name call returns false.
                    if (!VarGlo.variabiliDB.addInModbus(v.nome))
                        VarGlo.variabiliDB.addInModbus(myData.out1);

                    _outputAsoprannome.Text = v.descrizione;

                    // v is reused for the second output; from here on it no longer refers to the
                    // first output.
                    v = VarGlo.variabiliDB.getAncheSenzaNome(myData.out2);


                    _comboBoxOut2.Text = v.nome.ToString();

                    // The second output gets the same PID marking, red with a prefix, and the same
                    // filter colouring as the first.
                    if (VarGlo.elencoUsciteCollegateAPid.verificaImpegnoUscita(myData.out2))
                    {
                        _comboBoxOut2.BackColor = Color.Red;
                        if (_comboBoxOut2.Text.StartsWith("!OUT PID") == false)
                        {
                            _comboBoxOut2.Text = "!OUT PID " + VarGlo.elencoUsciteCollegateAPid.getNumeroPid(myData.out2) + " ! " + _comboBoxOut2.Text;
                        }
                    }
                    else
                    {
                        if ((project.logiche.filtroVariabile != 0) && (myData.out2 == project.logiche.filtroVariabile))
                            _comboBoxOut2.BackColor = Color.Orange;
                        else
                            _comboBoxOut2.BackColor = SystemColors.Window;
                    }






                    // The second output is registered only when its variable has a non-zero
                    // indirizzo, whereas the first output is registered without that condition;
                    // the same name-then-id fallback applies.
                    if (v.indirizzo != 0)
                    {
                        if (!VarGlo.variabiliDB.addInModbus(v.nome))
                            VarGlo.variabiliDB.addInModbus(myData.out2);
                    }
                    _outputBsoprannome.Text = v.descrizione;
                    #endregion

                    #region configura aspetto logica
                    // Defaults set before the type switch: timer panel off, every input and output
                    // negation flag enabled, one input and one output, non-ladder view. Each case
                    // overrides only what differs, so a type not listed in the switch keeps these
                    // defaults together with the 200-pixel height.
                    memAlwaysShowTimer = false;
                    // These flags live in the instruction object itself, so the negation setup
                    // chosen here is stored on myData rather than on the control.
                    myData.ingressiBool[0] = myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = myData.usciteBool[0] = myData.usciteBool[1] = true;
                    numeroIngressi = 1;
                    numeroUscite = 1;
                    vistaLadder = false;
                    switch (myData.tipo)
                    {
                        // OR. In ladder view the picture is removed and the height is 220 with the
                        // timer row or 160 without it. The timer row appears when alwaysShowTimer
                        // is set or either delay is non-zero. In symbol view the height is 225 and
                        // the timer row is always shown.
                        case 0:      // or
                            {
                                numeroIngressi = 4;
                                if (VarGlo.vp.vistaLadder)
                                {
                                    this._pictureBox1.BackgroundImage = null;
                                    if (myData.alwaysShowTimer || myData.timerOFF != 0 || myData.timerON != 0)
                                    {
                                        memAlwaysShowTimer = true;
                                        memAltezzaLogica = 220;
                                    }
                                    else
                                        memAltezzaLogica = 160;
                                    memVistaComposta = false;
                                    vistaLadder = true;
                                }
                                else
                                {

                                    memAltezzaLogica = 225;
                                    this._pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_06;
                                    memAlwaysShowTimer = true;
                                }
                                // Unconnected inputs (id 0) get fixed truth labels written to the
                                // comboBoxInput entries, replacing the text set above. With all
                                // four at 0, every box reads "always FALSE".
                                if ((myData.input[0] == 0) && (myData.input[1] == 0) && (myData.input[2] == 0) && (myData.input[3] == 0))
                                {
                                    comboBoxInput[0].Text = comboBoxInput[1].Text = comboBoxInput[2].Text = comboBoxInput[3].Text = "always FALSE";
                                }
                                else
                                {
                                    // Example traces: inputs {0, 5, 0, 0} give box 0 "always TRUE"
                                    // and boxes 2 and 3 "always FALSE"; inputs {4, 0, 0, 9} give
                                    // boxes 1 and 2 "always TRUE". A box not named in a trace
                                    // keeps its variable name.
                                    if (myData.input[0] == 0)
                                    {
                                        if (myData.input[1] == 0)
                                        {
                                            if ((myData.input[2] == 0) && (myData.input[3] == 0))
                                                comboBoxInput[0].Text = comboBoxInput[1].Text = comboBoxInput[2].Text = comboBoxInput[3].Text = "always TRUE";
                                            else
                                            {
                                                // Here inputs 0 and 1 are both unconnected and
                                                // inputs 2 and 3 are not both unconnected. Boxes 0
                                                // and 1 read "always FALSE", and box 2 reads "always
                                                // TRUE" when input 2 is unconnected; otherwise box 3
                                                // reads "always TRUE".
                                                comboBoxInput[0].Text = comboBoxInput[1].Text = "always FALSE";
                                                if (myData.input[2] == 0)
                                                    comboBoxInput[2].Text = "always TRUE";
                                                else
                                                    comboBoxInput[3].Text = "always TRUE";
                                            }
                                        }
                                        else
                                        {
                                            comboBoxInput[0].Text = "always TRUE";
                                            if (myData.input[2] == 0)
                                            {
                                                if (myData.input[3] == 0)
                                                    comboBoxInput[2].Text = comboBoxInput[3].Text = "always FALSE";
                                                else
                                                    comboBoxInput[2].Text = "always TRUE";
                                            }
                                            else
                                            {
                                                if (myData.input[3] == 0)
                                                    comboBoxInput[3].Text = "always TRUE";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (myData.input[1] == 0)
                                            comboBoxInput[1].Text = "always TRUE";
                                        if (myData.input[2] == 0)
                                        {
                                            if (myData.input[3] == 0)
                                                comboBoxInput[2].Text = comboBoxInput[3].Text = "always FALSE";
                                            else
                                                comboBoxInput[2].Text = "always TRUE";
                                        }
                                        else
                                        {
                                            if (myData.input[3] == 0)
                                                comboBoxInput[3].Text = "always TRUE";
                                        }
                                    }
                                }


                                break;
                            }
                        // AND uses the same ladder and symbol heights and the same timer-row rule
                        // as OR, only with its own picture.
                        case 1:  // and
                            {
                                numeroIngressi = 4;
                                if (VarGlo.vp.vistaLadder)
                                {
                                    this._pictureBox1.BackgroundImage = null;
                                    if (myData.alwaysShowTimer || myData.timerOFF != 0 || myData.timerON != 0)
                                    {
                                        memAlwaysShowTimer = true;
                                        memAltezzaLogica = 220;
                                    }
                                    else
                                        memAltezzaLogica = 160;
                                    memVistaComposta = false;
                                    vistaLadder = true;
                                }
                                else
                                {

                                    memAlwaysShowTimer = true;
                                    memAltezzaLogica = 225;
                                    this._pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_07;
                                }
                                if ((myData.input[0] == 0) && (myData.input[1] == 0) && (myData.input[2] == 0) && (myData.input[3] == 0))
                                {
                                    comboBoxInput[0].Text = comboBoxInput[1].Text = comboBoxInput[2].Text = comboBoxInput[3].Text = "always FALSE";
                                }
                                else
                                {
                                    // Inputs are handled in pairs (0,1) and (2,3). A pair with
                                    // both members unconnected reads "always TRUE" on both, and a
                                    // single unconnected member reads "always FALSE". Example: {7,
                                    // 0, 0, 0} gives box 1 "always FALSE" and boxes 2 and 3
                                    // "always TRUE".
                                    if (myData.input[0] == 0)
                                    {
                                        if (myData.input[1] == 0)
                                            comboBoxInput[0].Text = comboBoxInput[1].Text = "always TRUE";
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
                                            comboBoxInput[2].Text = comboBoxInput[3].Text = "always TRUE";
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
                            }
                        // NOT. The ladder height is a fixed 280 whether or not the timer row
                        // shows, and every unconnected input reads "always FALSE".
                        case 2:  // not
                            {
                                numeroIngressi = 4;
                                if (VarGlo.vp.vistaLadder)
                                {
                                    this._pictureBox1.BackgroundImage = null;
                                    if (myData.alwaysShowTimer || myData.timerOFF != 0 || myData.timerON != 0)
                                    {
                                        memAlwaysShowTimer = true;
                                    }
                                    memAltezzaLogica = 280;
                                    memVistaComposta = false;
                                    vistaLadder = true;
                                }
                                else
                                {
                                    memAlwaysShowTimer = true;
                                    this._pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_00;
                                    memAltezzaLogica = 225;
                                }
                                for (int i = 0; i < 4; i++)
                                    if (myData.input[i] == 0) comboBoxInput[i].Text = "always FALSE";
                                break;
                            }
                        // NOR. The ladder height is 180 with the timer row and 105 without it.
                        // When all four inputs are unconnected, every box reads "always FALSE";
                        // otherwise each unconnected input reads "always TRUE", so {3, 0, 8, 0}
                        // labels boxes 1 and 3.
                        case 3:  // nor
                            {
                                numeroIngressi = 4;
                                if (VarGlo.vp.vistaLadder)
                                {
                                    this._pictureBox1.BackgroundImage = null;
                                    memVistaComposta = false;
                                    vistaLadder = true;
                                    if (myData.alwaysShowTimer || myData.timerOFF != 0 || myData.timerON != 0)
                                    {
                                        memAlwaysShowTimer = true;
                                        memAltezzaLogica = 180;
                                    }
                                    else
                                        memAltezzaLogica = 105;

                                }
                                else
                                {
                                    memAlwaysShowTimer = true;
                                    memAltezzaLogica = 225;
                                    this._pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_01;
                                }

                                if ((myData.input[0] == 0) && (myData.input[1] == 0) && (myData.input[2] == 0) && (myData.input[3] == 0))
                                {
                                    comboBoxInput[0].Text = comboBoxInput[1].Text = comboBoxInput[2].Text = comboBoxInput[3].Text = "always FALSE";
                                }
                                else
                                    for (int i = 0; i < 4; i++)
                                        if (myData.input[i] == 0) comboBoxInput[i].Text = "always TRUE";
                                break;
                            }
                        // Types 4 to 10 turn off all four input negation flags. An input is
                        // labelled "unused" only when it is unconnected and not a constant, so a
                        // constant keeps the text from the mnemonic section.
                        case 4: //muxa
                            {
                                numeroIngressi = 4;
                                myData.ingressiBool[0] = myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                                memAltezzaLogica = 225;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_00;
                                for (int i = 0; i < 4; i++)
                                    if (myData.input[i] == 0 && !myData.inputCostante[i]) comboBoxInput[i].Text = "unused";
                                break;
                            }
                        case 5: //muxd
                            {
                                numeroIngressi = 4;
                                myData.ingressiBool[0] = myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                                memAltezzaLogica = 225;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_01;
                                for (int i = 0; i < 4; i++)
                                    if (myData.input[i] == 0 && !myData.inputCostante[i]) comboBoxInput[i].Text = "unused";
                                break;
                            }
                        case 6: //muxra
                            {
                                numeroIngressi = 4;
                                myData.ingressiBool[0] = myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                                memAltezzaLogica = 225;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_02;
                                for (int i = 0; i < 4; i++)
                                    if (myData.input[i] == 0 && !myData.inputCostante[i]) comboBoxInput[i].Text = "unused";
                                break;
                            }
                        // Type 7 shows two inputs and keeps the 200-pixel default height, yet
                        // still applies the "unused" labelling to all four slots.
                        case 7: //demuxa
                            {
                                numeroIngressi = 2;
                                myData.ingressiBool[0] = myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_03;
                                for (int i = 0; i < 4; i++)
                                    if (myData.input[i] == 0 && !myData.inputCostante[i]) comboBoxInput[i].Text = "unused";
                                break;
                            }
                        case 8: //demuxd
                            {
                                numeroIngressi = 4;
                                myData.ingressiBool[0] = myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                                memAltezzaLogica = 225;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_04;
                                for (int i = 0; i < 4; i++)
                                    if (myData.input[i] == 0 && !myData.inputCostante[i]) comboBoxInput[i].Text = "unused";
                                break;
                            }
                        case 9: //demuxra
                            {
                                numeroIngressi = 4;
                                myData.ingressiBool[0] = myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                                memAltezzaLogica = 225;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_05;
                                for (int i = 0; i < 4; i++)
                                    if (myData.input[i] == 0 && !myData.inputCostante[i]) comboBoxInput[i].Text = "unused";
                                break;
                            }
                        case 10: //demuxrd
                            {
                                numeroIngressi = 4;
                                myData.ingressiBool[0] = myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                                memAltezzaLogica = 225;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_06;
                                for (int i = 0; i < 4; i++)
                                    if (myData.input[i] == 0 && !myData.inputCostante[i]) comboBoxInput[i].Text = "unused";
                                break;
                            }
                        // Types 11 and 12 show a single input with negation off. Type 13 does the
                        // same but skips the "unused" labelling.
                        case 11:
                            {
                                numeroIngressi = 1;
                                myData.ingressiBool[0] = false;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_07;
                                for (int i = 0; i < 4; i++)
                                    if (myData.input[i] == 0 && !myData.inputCostante[i]) comboBoxInput[i].Text = "unused";
                                break;
                            }
                        case 12:
                            {
                                numeroIngressi = 1;
                                myData.ingressiBool[0] = false;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_08;
                                for (int i = 0; i < 4; i++)
                                    if (myData.input[i] == 0 && !myData.inputCostante[i]) comboBoxInput[i].Text = "unused";
                                break;
                            }
                        case 13:
                            {
                                numeroIngressi = 1;
                                myData.ingressiBool[0] = false;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_09;
                                break;
                            }
                        // Types 14 to 16 show two inputs and turn off negation only on the second,
                        // so the first keeps its negation button.
                        case 14: // varset
                            {
                                numeroIngressi = 2;
                                myData.ingressiBool[1] = false;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_2_00;
                                for (int i = 0; i < 4; i++)
                                    if (myData.input[i] == 0 && !myData.inputCostante[i]) comboBoxInput[i].Text = "unused";
                                break;
                            }
                        case 15: // varclr
                            {
                                numeroIngressi = 2;
                                myData.ingressiBool[1] = false;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_2_01;
                                for (int i = 0; i < 4; i++)
                                    if (myData.input[i] == 0 && !myData.inputCostante[i]) comboBoxInput[i].Text = "unused";
                                break;
                            }
                        case 16: // hold
                            {
                                numeroIngressi = 2;
                                myData.ingressiBool[1] = false;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_2_02;
                                for (int i = 0; i < 4; i++)
                                    if (myData.input[i] == 0 && !myData.inputCostante[i]) comboBoxInput[i].Text = "unused";
                                break;
                            }
                        // Types 17 and 18 have three inputs and two outputs, with
                        // secondaUscitaBool cleared and no negation on the third input.
                        case 17: // count up (no reset)
                            {
                                numeroIngressi = 3;
                                numeroUscite = 2;
                                secondaUscitaBool = false;
                                myData.ingressiBool[2] = false;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_4_00;
                                break;
                            }
                        case 18: // count down (no reset)
                            {
                                numeroIngressi = 3;
                                numeroUscite = 2;
                                secondaUscitaBool = false;
                                myData.ingressiBool[2] = false;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_4_01;
                                break;
                            }
                        // Types 19 and 20 have two inputs and two outputs. Because pannelloRitardi
                        // is set, the delay panel is shown without its OFF/ON fields and without a
                        // border.
                        case 19: // count up
                            {
                                numeroIngressi = 2;
                                numeroUscite = 2;
                                secondaUscitaBool = false;
                                myData.ingressiBool[1] = false;

                                memAlwaysShowTimer = true;
                                pannelloRitardi = true;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_3_00;
                                break;
                            }
                        case 20: // count down
                            {
                                numeroIngressi = 2;
                                numeroUscite = 2;
                                secondaUscitaBool = false;
                                myData.ingressiBool[1] = false;

                                memAlwaysShowTimer = true;
                                pannelloRitardi = true;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_3_01;
                                break;
                            }
                        // Type 21 has a single input with negation off; type 22 has two inputs,
                        // both without negation.
                        case 21: // notx
                            {
                                numeroIngressi = 1;
                                myData.ingressiBool[0] = false;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_10;
                                break;
                            }
                        case 22: // sel
                            {
                                numeroIngressi = 2;
                                myData.ingressiBool[0] = myData.ingressiBool[1] = false;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_1_11;
                                break;
                            }
                        // Type 23 explicitly keeps negation only on input 1. Type 24 keeps all
                        // four negation flags from the defaults. Both show four inputs at height
                        // 225.
                        case 23: // delayoff
                            {
                                numeroIngressi = 4;
                                memAltezzaLogica = 225;
                                myData.ingressiBool[0] = true;
                                myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_6_00;
                                break;
                            }
                        case 24: // delayon
                            {
                                numeroIngressi = 4;
                                memAltezzaLogica = 225;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_6_01;
                                break;
                            }
                        // Type 25 has three inputs, with negation off on inputs 2 to 4.
                        case 25: // minmax su var 16
                            {
                                numeroIngressi = 3;
                                myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_2_03;
                                break;
                            }
                        // Types 26 to 31 share one layout: two inputs, both without negation. They
                        // differ only in their picture.
                        case 26: // ce_max
                            {
                                numeroIngressi = 2;
                                myData.ingressiBool[0] = myData.ingressiBool[1] = false;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_5_00;
                                break;
                            }
                        case 27: // ce_max
                            {
                                numeroIngressi = 2;
                                myData.ingressiBool[0] = myData.ingressiBool[1] = false;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_5_01;
                                break;
                            }
                        case 28: // ce_max
                            {
                                numeroIngressi = 2;
                                myData.ingressiBool[0] = myData.ingressiBool[1] = false;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_5_02;
                                break;
                            }
                        case 29: // ce_max
                            {
                                numeroIngressi = 2;
                                myData.ingressiBool[0] = myData.ingressiBool[1] = false;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_5_03;
                                break;
                            }
                        case 30: // ce_max
                            {
                                numeroIngressi = 2;
                                myData.ingressiBool[0] = myData.ingressiBool[1] = false;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_5_04;
                                break;
                            }
                        case 31: // ce_max
                            {
                                numeroIngressi = 2;
                                myData.ingressiBool[0] = myData.ingressiBool[1] = false;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_5_05;
                                break;
                            }
                        // Types 32 and 33 show two inputs and the full delay panel with its fields
                        // and a border, and keep the default negation flags.
                        case 32:               //not assegnata
                            {
                                numeroIngressi = 2;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_02;
                                memAlwaysShowTimer = true;

                                break;
                            }
                        case 33:               // notassegnata
                            {
                                numeroIngressi = 2;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_03;
                                memAlwaysShowTimer = true;

                                break;
                            }
                        // For types 34 and 35 the second input's text is chosen from
                        // input_negato[1] rather than from its value. It overwrites the "full cnt
                        // out" label that the mnemonic section may have set: "one shot cnt out"
                        // when negated, "full cnt out" otherwise.
                        case 34: // counterU
                            {
                                numeroIngressi = 2;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_04;
                                if (myData.input_negato[1] == true)
                                    _comboBoxInput2.Text = "one shot cnt out";
                                else
                                    _comboBoxInput2.Text = "full cnt out";
                                break;
                            }
                        case 35: // counterD
                            {
                                numeroIngressi = 2;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_0_05;
                                if (myData.input_negato[1] == true)
                                    _comboBoxInput2.Text = "one shot cnt out";
                                else
                                    _comboBoxInput2.Text = "full cnt out";
                                break;
                            }
                        // Type 36 has three inputs and no input negation.
                        case 36: // varadd
                            {
                                numeroIngressi = 3;
                                myData.ingressiBool[0] = myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_2_04;
                                break;
                            }
                        // Type 37 has three inputs with negation off on inputs 2 and 3, and shows
                        // the delay panel without fields, as types 19 and 20 do.
                        case 37: // jump
                            {
                                numeroIngressi = 3;
                                myData.ingressiBool[1] = myData.ingressiBool[2] = false;
                                memAlwaysShowTimer = true;
                                pannelloRitardi = true;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_3_02;
                                break;
                            }
                        // Type 38 has two inputs with negation off on the second, plus the
                        // "unused" labelling.
                        case 38: // delete
                            {
                                numeroIngressi = 2;
                                myData.ingressiBool[1] = false;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_2_05;
                                for (int i = 0; i < 4; i++)
                                    if (myData.input[i] == 0 && !myData.inputCostante[i]) comboBoxInput[i].Text = "unused";
                                break;
                            }
                        // Types 39 and 40 turn off all input negation at height 225; type 39 shows
                        // four inputs and type 40 shows three.
                        case 39: // serialr
                            {
                                numeroIngressi = 4;
                                myData.ingressiBool[0] = myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                                memAltezzaLogica = 225;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_6_02;
                                for (int i = 0; i < 4; i++)
                                    if (myData.input[i] == 0 && !myData.inputCostante[i]) comboBoxInput[i].Text = "unused";
                                break;
                            }
                        case 40: // muxdsa
                            {
                                numeroIngressi = 3;
                                myData.ingressiBool[0] = myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                                memAltezzaLogica = 225;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_6_03;
                                for (int i = 0; i < 4; i++)
                                    if (myData.input[i] == 0 && !myData.inputCostante[i]) comboBoxInput[i].Text = "unused";
                                break;
                            }
                        // Types 41 to 43 hide the delay panel entirely, because memAlwaysShowTimer
                        // is false, and label only inputs 2 to 4 as "unused" since the loop starts
                        // at index 1. Type 41 alone has two outputs with secondaUscitaBool set.
                        case 41:      // edge
                            {
                                numeroIngressi = 4;
                                numeroUscite = 2;
                                secondaUscitaBool = true;
                                myData.ingressiBool[1] = myData.ingressiBool[2] = myData.ingressiBool[3] = false;
                                memAltezzaLogica = 225;
                                memAlwaysShowTimer = false;
                                pannelloRitardi = true;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_6_04;
                                for (int i = 1; i < 4; i++)
                                    if (myData.input[i] == 0 && !myData.inputCostante[i]) comboBoxInput[i].Text = "unused";
                                break;
                            }
                        case 42: // dedge
                            {
                                // Type 42 has three inputs with negation off on inputs 2 and 3;
                                // type 43 has two inputs with negation off on the second.
                                numeroIngressi = 3;
                                numeroUscite = 1;
                                myData.ingressiBool[1] = myData.ingressiBool[2] = false;
                                memAltezzaLogica = 225;
                                memAlwaysShowTimer = false;
                                pannelloRitardi = true;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_6_05;
                                for (int i = 1; i < 4; i++)
                                    if (myData.input[i] == 0 && !myData.inputCostante[i]) comboBoxInput[i].Text = "unused";
                                break;
                            }
                        case 43: // edged
                            {
                                numeroIngressi = 2;
                                numeroUscite = 1;
                                myData.ingressiBool[1] = false;
                                memAltezzaLogica = 225;
                                memAlwaysShowTimer = false;
                                pannelloRitardi = true;
                                _pictureBox1.BackgroundImage = global::Cfg_x850.Properties.Resources.bmp_6_06;
                                for (int i = 1; i < 4; i++)
                                    if (myData.input[i] == 0 && !myData.inputCostante[i]) comboBoxInput[i].Text = "unused";
                                break;
                            }
                    }

                    // gestione dei pulsanti della negazione
                    dif = aType[myData.tipo, 4] & NOT_BOOLEAN;
                    // If the type's column-4 entry in aType has the NOT_BOOLEAN bit, the first
                    // output's negation flag is cleared; otherwise it is set, replacing the
                    // default from the top of the section. Column 5 drives the second output's
                    // flag in the same way.
                    if (dif != 0)
                    {
                        this.myData.usciteBool[0] = false;
                    }
                    else
                    {
                        this.myData.usciteBool[0] = true;
                    }

                    dif = aType[myData.tipo, 5] & NOT_BOOLEAN;
                    if (dif != 0)
                    {
                        this.myData.usciteBool[1] = false;
                    }
                    else
                    {
                        this.myData.usciteBool[1] = true;
                    }
                    #endregion

                    #region configura grafica
                    // Ladder view uses 20x21 negation buttons. The size is reassigned only when
                    // the first output button's height differs, so an unchanged layout is not
                    // resized on every call.
                    if (vistaLadder)
                    {
                        if (_buttonOut1_negato.Height != 21)
                        {
                            _buttonOut1_negato.Size = _buttonInput1_negato.Size = _buttonInput2_negato.Size = _buttonInput3_negato.Size = _buttonInput4_negato.Size = new System.Drawing.Size(20, 21);
                        }
                    }
                    else
                    {
                        // Symbol view uses dimensioneXButtonNegati by dimensioneYButtonNegati.
                        // Only when a resize actually happens is the first input button repainted
                        // and project.logiche.aggiornaLogiche raised.
                        if (_buttonOut1_negato.Height != dimensioneYButtonNegati)
                        {
                            _buttonOut1_negato.Size = _buttonInput1_negato.Size = _buttonInput2_negato.Size = _buttonInput3_negato.Size = _buttonInput4_negato.Size = new System.Drawing.Size(dimensioneXButtonNegati, dimensioneYButtonNegati);
                            _buttonInput1_negato.Refresh();
                            project.logiche.aggiornaLogiche = true;
                        }
                    }
                    // Panel visibility and field visibility are set independently. Type 19 shows
                    // the panel without fields or border, type 32 shows it with fields and a
                    // border, and types 41 to 43 hide it.
                    _panelDelay.Visible = memAlwaysShowTimer;
                    textBoxRitardoOFF.Visible = labelRitardoOff.Visible = labelRitardoOn.Visible = textBoxRitardoON.Visible = labelTime.Visible = !pannelloRitardi;

                    if (pannelloRitardi)
                        _panelDelay.BorderStyle = BorderStyle.None;
                    else
                        _panelDelay.BorderStyle = BorderStyle.FixedSingle;


                    // The symbol picture is hidden only in the ladder views of types 0 to 3.
                    _pictureBox1.Visible = memVistaComposta;

                    // Timer values are written only when the panel is shown. The time base counts
                    // as seconds when tempoBase equals the localised string from project.vp; any
                    // other value checks minutes.
                    if (memAlwaysShowTimer)
                    {
                        // sezione ritardi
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
                        // The delays are shown as plain integers through ToString, with no unit
                        // conversion.
                        textBoxRitardoOFF.Text = myData.timerOFF.ToString();
                        textBoxRitardoON.Text = myData.timerON.ToString();
                    }

                    // Colours and the toggle image change only when the disabled state differs
                    // from the one last applied, which is stored in memDisabled. A disabled block
                    // turns gray and an enabled one white.
                    if (myData.disable != memDisabled)
                    {
                        memDisabled = myData.disable;
                        if (memDisabled)
                        {
                            _disabled.Image = global::Cfg_x850.Properties.Resources.btn_off;
                            _disabled.BackColor = Color.Gray;
                            this.BackColor = Color.Gray;
                        }
                        else
                        {
                            _disabled.Image = global::Cfg_x850.Properties.Resources.btn_on;
                            _disabled.BackColor = Color.White;
                            this.BackColor = Color.White;
                        }

                    }
                    #endregion
                }

                // Called for collapsed and expanded instructions alike, after all the setup above.
                write121(false);

                // The expanded panel is set to 165 pixels high before the control's own height is
                // chosen: 40 when collapsed, otherwise the height picked by the type switch.
                panelEspanso.Size = new System.Drawing.Size(Width, 165);
                if (myData.ristretto)
                {
                    Size = new System.Drawing.Size(Width, 40);
                    panelEspanso.Visible = false;
                }
                else
                {
                    Size = new System.Drawing.Size(Width, memAltezzaLogica);
                    panelEspanso.Visible = true;
                }
                // Example with posY 300 and height 225: direction 0 places the block at Y 300 and
                // returns 525, while any other direction places it at Y 75 and returns 75, so
                // blocks stack upward.
                if (project.logiche.logicDraw_Direction == 0)
                {
                    Location = new Point(1, posY);
                    ptY = posY + Height;
                }
                else
                {
                    Location = new Point(1, posY - Height);
                    ptY = posY - Height;
                }

            }
            catch
            {
                // Any exception in the setup is swallowed. The index, posY and larghezzaPadre are
                // traced and the control is hidden; ptY is still posY, because it is assigned only
                // as the last step of the try.
                VarGlo.tracciaEccezioni("LogicaBase:leggiLogica numeroIstruzione = " + numeroIstruzione + " posY = " + posY + " larghezzaPadre = " + larghezzaPadre + "\r\n");
                Visible = false;
            }

            // One-shot request: the global flag is cleared and focus moves to panelCompresso, even
            // when the setup failed.
            if (VarGlo.focusEntrataLogiche == true)
            {
                VarGlo.focusEntrataLogiche = false;
                panelCompresso.Focus();
            }


            return ptY;
        }
    }
}
