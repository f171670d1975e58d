/*
 * Renders one logic block's settings (myData) as a styled formula in descrizioneTextBox, refreshes
 * its live input and output values on a timer, and filters and stores the ON and OFF delay fields.
 * write121 clears the box and picks a layout from myData.tipo. Variable ids are turned into names
 * through VarGlo.variabiliDB.getAncheSenzaNome, and analog operands through analog_i, which can
 * also yield a typed constant. Every piece goes through one of three append helpers, so the text
 * is built strictly left to right. timer1_Tick reads the same myData and the same variable lookups
 * to paint ladder contacts or fill value labels while project.vp.modbusConnesso is true. The delay
 * handlers clamp the typed number, wrap each real change in an undo record and mark
 * project.logiche.programma.modificato.
 */
using System;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class LogicaBase : UserControl
    {
        /********** Output in C121 ol programma *************************/
        #region LOGIC 121
        public void write121(bool writeError)
        {
            // Clearing first is required because every helper appends at TextLength; without it
            // each call would add a second formula after the previous one.
            descrizioneTextBox.Text = "";
            // Cases 0 to 38 have a layout; any other value falls to default, which writes no
            // formula and is only reported when writeError is true.
            uint tipoLogicaCorrente = myData.tipo;
            Variabile variabile;
            // Only the default branch sets this, and it is read only by the diagnostic block at
            // the end.
            bool flagFbNonDefinita = false;
            // Separator guard for the analog loops: it starts true so no operator is written
            // before the first operand, then stays false.
            bool flag;
            switch (tipoLogicaCorrente)
            {
                // Layout is out1 = (in0 & in1) | (in2 & in3). An input id of 0 is an empty slot
                // and is skipped. The " & " belongs to the second input of each pair, so with
                // input[0] = 0 and input[1] set the group reads "( & name)".
                case 0: //and binari
                    // neg yields "!" when the flag is set and "" otherwise; it is written bold so
                    // the negation stands out from the black variable name that follows.
                    add121bold(neg(myData.out1_negato));
                    // The lookup returns a Variabile even for ids with no name, and its nome is
                    // printed as it stands; the diagnostic block later treats a nome of "*" as a
                    // missing label.
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = (");
                    if (myData.input[0] != 0)
                    {
                        add121bold(neg(myData.input_negato[0]));
                        variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                        add121vars(variabile.nome);
                    }
                    if (myData.input[1] != 0)
                    {
                        add121text(" & ");
                        add121bold(neg(myData.input_negato[1]));
                        variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[1]);
                        add121vars(variabile.nome);
                    }
                    add121text(") | (");
                    if (myData.input[2] != 0)
                    {
                        add121bold(neg(myData.input_negato[2]));
                        variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[2]);
                        add121vars(variabile.nome);
                    }
                    if (myData.input[3] != 0)
                    {
                        add121text(" & ");
                        add121bold(neg(myData.input_negato[3]));
                        variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[3]);
                        add121vars(variabile.nome);
                    }
                    add121text(")");
                    // Boolean results allow the output to be negated, so the negation button is
                    // shown; every analog case below hides it.
                    _buttonOut1_negato.Visible = true;
                    break;
                // Mirror of case 0 with the operators swapped: out1 = (in0 | in1) & (in2 | in3),
                // with the same skipping of zero ids.
                case 1: //or binari
                    add121bold(neg(myData.out1_negato));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = (");
                    if (myData.input[0] != 0)
                    {
                        add121bold(neg(myData.input_negato[0]));
                        variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                        add121vars(variabile.nome);
                    }
                    if (myData.input[1] != 0)
                    {
                        add121text(" | ");
                        add121bold(neg(myData.input_negato[1]));
                        variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[1]);
                        add121vars(variabile.nome);
                    }
                    add121text(") & (");
                    if (myData.input[2] != 0)
                    {
                        add121bold(neg(myData.input_negato[2]));
                        variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[2]);
                        add121vars(variabile.nome);
                    }
                    if (myData.input[3] != 0)
                    {
                        add121text(" | ");
                        add121bold(neg(myData.input_negato[3]));
                        variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[3]);
                        add121vars(variabile.nome);
                    }
                    add121text(")");
                    _buttonOut1_negato.Visible = true;
                    break;
                // Flat OR of up to four inputs with no parentheses, for example "Y = A | !C" when
                // only inputs 0 and 2 are set and input 2 is negated.
                case 2: //somma binari
                    add121bold(neg(myData.out1_negato));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = ");
                    if (myData.input[0] != 0)
                    {
                        add121bold(neg(myData.input_negato[0]));
                        variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                        add121vars(variabile.nome);
                    }
                    if (myData.input[1] != 0)
                    {
                        add121text(" | ");
                        add121bold(neg(myData.input_negato[1]));
                        variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[1]);
                        add121vars(variabile.nome);
                    }
                    if (myData.input[2] != 0)
                    {
                        add121text(" | ");
                        add121bold(neg(myData.input_negato[2]));
                        variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[2]);
                        add121vars(variabile.nome);
                    }
                    if (myData.input[3] != 0)
                    {
                        add121text(" | ");
                        add121bold(neg(myData.input_negato[3]));
                        variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[3]);
                        add121vars(variabile.nome);
                    }
                    _buttonOut1_negato.Visible = true;
                    break;
                // Flat AND of up to four inputs, built the same way as case 2 with " & " as the
                // separator.
                case 3: //prodotto binari
                    add121bold(neg(myData.out1_negato));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = ");
                    if (myData.input[0] != 0)
                    {
                        add121bold(neg(myData.input_negato[0]));
                        variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                        add121vars(variabile.nome);
                    }
                    if (myData.input[1] != 0)
                    {
                        add121text(" & ");
                        add121bold(neg(myData.input_negato[1]));
                        variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[1]);
                        add121vars(variabile.nome);
                    }
                    if (myData.input[2] != 0)
                    {
                        add121text(" & ");
                        add121bold(neg(myData.input_negato[2]));
                        variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[2]);
                        add121vars(variabile.nome);
                    }
                    if (myData.input[3] != 0)
                    {
                        add121text(" & ");
                        add121bold(neg(myData.input_negato[3]));
                        variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[3]);
                        add121vars(variabile.nome);
                    }
                    _buttonOut1_negato.Visible = true;
                    break;
                // Analog cases print the output without a negation prefix. All four operands are
                // always written, because analog_i is called without a zero-id check, so an empty
                // slot still adds its separator and an empty or lookup-derived name.
                case 4: //somma analogica
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = ");
                    flag = true;
                    // Trace with operands A, B, C, D: i=0 writes "A" and clears flag; i=1 to 3
                    // each write " + " then the operand, giving "A + B + C + D".
                    for (int i = 0; i < 4; i++)
                    {
                        if (!flag)
                        {
                            add121text(" + ");
                        }
                        add121vars(analog_i(i));
                        flag = false;
                    }
                    _buttonOut1_negato.Visible = false;
                    break;
                // Same four-operand loop as case 4 with " - " between operands.
                case 5: //sottrazione analogica
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = ");
                    flag = true;
                    for (int i = 0; i < 4; i++)
                    {
                        if (!flag)
                        {
                            add121text(" - ");
                        }
                        add121vars(analog_i(i));
                        flag = false;
                    }
                    _buttonOut1_negato.Visible = false;
                    break;
                // Same loop with " x " as the separator.
                case 6: //moltiplicazione analogica
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = ");
                    flag = true;
                    for (int i = 0; i < 4; i++)
                    {
                        if (!flag)
                        {
                            add121text(" x ");
                        }
                        add121vars(analog_i(i));
                        flag = false;
                    }
                    _buttonOut1_negato.Visible = false;
                    break;
                // Only operands 0 and 1 are used, giving "Y = A / B".
                case 7: //divisione analogica
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = ");
                    flag = true;
                    for (int i = 0; i < 2; i++)
                    {
                        if (!flag)
                        {
                            add121text(" / ");
                        }
                        add121vars(analog_i(i));
                        flag = false;
                    }
                    _buttonOut1_negato.Visible = false;
                    break;
                // Four operands listed inside AVG( ... ) with " , " between them; cases 9 and 10
                // repeat this with MIN and MAX.
                case 8: //moltiplicazione media analogica AVERAGE
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = AVG(");
                    flag = true;
                    for (int i = 0; i < 4; i++)
                    {
                        if (!flag)
                        {
                            add121text(" , ");
                        }
                        add121vars(analog_i(i));
                        flag = false;
                    }
                    add121text(")");
                    _buttonOut1_negato.Visible = false;
                    break;
                case 9: //moltiplicazione media min
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = MIN(");
                    flag = true;
                    for (int i = 0; i < 4; i++)
                    {
                        if (!flag)
                        {
                            add121text(" , ");
                        }
                        add121vars(analog_i(i));
                        flag = false;
                    }
                    add121text(")");
                    _buttonOut1_negato.Visible = false;
                    break;
                case 10://ANALOG_MLT_MAX media max
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = MAX(");
                    flag = true;
                    for (int i = 0; i < 4; i++)
                    {
                        if (!flag)
                        {
                            add121text(" , ");
                        }
                        add121vars(analog_i(i));
                        flag = false;
                    }
                    add121text(")");
                    _buttonOut1_negato.Visible = false;
                    break;
                // Single-argument functions (SQR here, LOG10 and LN next, EXP in case 21) read
                // operand slot 0 only.
                case 11://SQ_R_8
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = SQR(");
                    add121vars(analog_i(0));
                    add121text(")");
                    _buttonOut1_negato.Visible = false;
                    break;
                case 12://LOG10_8
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = LOG10(");
                    add121vars(analog_i(0));
                    add121text(")");
                    _buttonOut1_negato.Visible = false;
                    break;
                case 13://LN_8
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = LN(");
                    add121vars(analog_i(0));
                    add121text(")");
                    _buttonOut1_negato.Visible = false;
                    break;
                // Operand 1 is the analog value and boolean input 0 is shown after "RS:" with its
                // own negation mark, e.g. "Y = MIN L(A)RS:!R". Case 15 uses the same slots.
                case 14://MIN_8
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = MIN L(");
                    add121vars(analog_i(1));
                    add121text(")RS:");
                    add121bold(neg(myData.input_negato[0]));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                    add121vars(variabile.nome);
                    _buttonOut1_negato.Visible = false;
                    break;
                case 15://MAX_8
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = MAX L(");
                    add121vars(analog_i(1));
                    add121text(")RS:");
                    add121bold(neg(myData.input_negato[0]));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                    add121vars(variabile.nome);
                    _buttonOut1_negato.Visible = false;
                    break;
                // Same slot use as cases 14 and 15: analog operand 1 and boolean input 0, here
                // labelled "EN:".
                case 16://SH_8
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = S&H(");
                    add121vars(analog_i(1));
                    add121text(")EN:");
                    add121bold(neg(myData.input_negato[0]));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                    add121vars(variabile.nome);
                    _buttonOut1_negato.Visible = false;
                    break;
                // Counter layout: Q is out1 with its negation, CV is out2, boolean inputs 0 and 1
                // appear as CD and LD, and the preset PV comes from operand slot 2. Case 18 is
                // identical apart from the "CTD" prefix.
                case 17://CTU_16 contatore ascendente
                    add121text("CTU Q:");
                    add121bold(neg(myData.out1_negato));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(", CV:");
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out2);
                    add121vars(variabile.nome);
                    add121text(", CD:");
                    add121bold(neg(myData.input_negato[0]));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                    add121vars(variabile.nome);
                    add121text(", LD:");
                    add121bold(neg(myData.input_negato[1]));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[1]);
                    add121vars(variabile.nome);
                    add121text(", PV:");
                    add121vars(analog_i(2));
                    _buttonOut1_negato.Visible = true;
                    break;
                case 18://CTD_16 contatore discendente
                    add121text("CTD Q:");
                    add121bold(neg(myData.out1_negato));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(", CV:");
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out2);
                    add121vars(variabile.nome);
                    add121text(", CD:");
                    add121bold(neg(myData.input_negato[0]));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                    add121vars(variabile.nome);
                    add121text(", LD:");
                    add121bold(neg(myData.input_negato[1]));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[1]);
                    add121vars(variabile.nome);
                    add121text(", PV:");
                    add121vars(analog_i(2));
                    _buttonOut1_negato.Visible = true;
                    break;
                // Enable is boolean input 0 and TIME is operand slot 1. The COUNT part is added
                // only when out2 is a non-zero id. Case 20 follows the same pattern with "TOFF".
                case 19://TON
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = TON(EN:");
                    add121bold(neg(myData.input_negato[0]));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                    add121vars(variabile.nome);
                    add121text(" , TIME:");
                    add121vars(analog_i(1));
                    if (myData.out2 != 0)
                    {
                        variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out2);
                        add121text(" , COUNT:");
                        add121vars(variabile.nome);
                    }
                    add121text(")");
                    _buttonOut1_negato.Visible = true;
                    break;
                case 20://TOF
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = TOFF(EN:");
                    add121bold(neg(myData.input_negato[0]));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                    add121vars(variabile.nome);
                    add121text(" , TIME:");
                    add121vars(analog_i(1));
                    if (myData.out2 != 0)
                    {
                        variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out2);
                        add121text(" , COUNT:");
                        add121vars(variabile.nome);
                    }
                    add121text(")");
                    _buttonOut1_negato.Visible = true;
                    break;
                case 21://EXP_8
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = EXP(");
                    add121vars(analog_i(0));
                    add121text(")");
                    _buttonOut1_negato.Visible = false;
                    break;
                // Two operands written infix, e.g. "Y = A POW B", from slots 0 and 1.
                case 22://POW_8 elavazione a potenza
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = ");
                    add121vars(analog_i(0));
                    add121text(" POW ");
                    add121vars(analog_i(1));
                    _buttonOut1_negato.Visible = false;
                    break;
                // Boolean input 0 comes first, then analog operands 1, 2 and 3, all separated by "
                // , ".
                case 23://F0
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = F0(");
                    add121bold(neg(myData.input_negato[0]));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                    add121vars(variabile.nome);
                    add121text(" , ");
                    add121vars(analog_i(1));
                    add121text(" , ");
                    add121vars(analog_i(2));
                    add121text(" , ");
                    add121vars(analog_i(3));
                    add121text(")");
                    _buttonOut1_negato.Visible = false;
                    break;
                // Only the output and the literal "FH" are shown; no inputs are read for this
                // type.
                case 24://FH
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = FH");
                    _buttonOut1_negato.Visible = false;
                    break;
                // Operand 1 is chosen when input 0 is FALSE and operand 2 when it is TRUE. The
                // input's Variabile from the first lookup is reused for the second mention, so no
                // second lookup is made.
                case 25://SELECT
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = SELECT: ");
                    add121vars(analog_i(1));
                    add121text(" IF ");
                    add121bold(neg(myData.input_negato[0]));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                    add121vars(variabile.nome);
                    add121text(" = FALSE ; ");
                    add121vars(analog_i(2));
                    add121text(" IF ");
                    add121bold(neg(myData.input_negato[0]));
                    add121vars(variabile.nome);
                    add121text(" = TRUE");
                    _buttonOut1_negato.Visible = false;
                    break;
                // Comparison layout "Y = TRUE IF A GT B" with operands 0 and 1. The output may be
                // negated, so the button stays visible. Cases 27 to 31 differ only in the operator
                // word.
                case 26://GT
                    add121bold(neg(myData.out1_negato));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = TRUE IF ");
                    add121vars(analog_i(0));
                    add121text(" GT ");
                    add121vars(analog_i(1));
                    _buttonOut1_negato.Visible = true;
                    break;
                case 27://LT
                    add121bold(neg(myData.out1_negato));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = TRUE IF ");
                    add121vars(analog_i(0));
                    add121text(" LT ");
                    add121vars(analog_i(1));
                    _buttonOut1_negato.Visible = true;
                    break;
                case 28://GE
                    add121bold(neg(myData.out1_negato));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = TRUE IF ");
                    add121vars(analog_i(0));
                    add121text(" GE ");
                    add121vars(analog_i(1));
                    _buttonOut1_negato.Visible = true;
                    break;
                case 29://LE
                    add121bold(neg(myData.out1_negato));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = TRUE IF ");
                    add121vars(analog_i(0));
                    add121text(" LE ");
                    add121vars(analog_i(1));
                    _buttonOut1_negato.Visible = true;
                    break;
                case 30://EQ
                    add121bold(neg(myData.out1_negato));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = TRUE IF ");
                    add121vars(analog_i(0));
                    add121text(" EQ ");
                    add121vars(analog_i(1));
                    _buttonOut1_negato.Visible = true;
                    break;
                case 31://NE
                    add121bold(neg(myData.out1_negato));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = TRUE IF ");
                    add121vars(analog_i(0));
                    add121text(" NE ");
                    add121vars(analog_i(1));
                    _buttonOut1_negato.Visible = true;
                    break;
                // Two boolean inputs, 0 and 1, each with its own negation mark, inside SR( , ).
                // Case 33 uses the same layout with RS.
                case 32://SR
                    add121bold(neg(myData.out1_negato));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = SR(");
                    add121bold(neg(myData.input_negato[0]));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                    add121vars(variabile.nome);
                    add121text(" , ");
                    add121bold(neg(myData.input_negato[1]));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[1]);
                    add121vars(variabile.nome);
                    add121text(")");
                    _buttonOut1_negato.Visible = true;
                    break;
                case 33://RS
                    add121bold(neg(myData.out1_negato));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = RS(");
                    add121bold(neg(myData.input_negato[0]));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                    add121vars(variabile.nome);
                    add121text(" , ");
                    add121bold(neg(myData.input_negato[1]));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[1]);
                    add121vars(variabile.nome);
                    add121text(")");
                    _buttonOut1_negato.Visible = true;
                    break;
                case 34://R_TRIG
                    add121bold(neg(myData.out1_negato));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = ");
                    // Here input_negato[1] is not printed as a negation. It chooses between the
                    // ONE SHOT wording and the plain wording; input 1 itself is never looked up.
                    // Case 35 does the same for FTRIG.
                    if (myData.input_negato[1]) add121text(" = RTRIG ONE SHOT ("); else add121text(" = RTRIG (");
                    add121bold(neg(myData.input_negato[0]));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                    add121vars(variabile.nome);
                    add121text(")");
                    _buttonOut1_negato.Visible = true;
                    break;
                case 35://F_TRIG
                    add121bold(neg(myData.out1_negato));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = ");
                    if (myData.input_negato[1]) add121text(" = FTRIG ONE SHOT ("); else add121text(" = FTRIG (");
                    add121bold(neg(myData.input_negato[0]));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                    add121vars(variabile.nome);
                    add121text(")");
                    _buttonOut1_negato.Visible = true;
                    break;
                // Operand 0 is the value being limited, operand 1 is shown as MAX and operand 2 as
                // MIN.
                case 36://LIMIT  limita il valore di un analogico fra un MIN e un MAX             
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = LIMIT(");
                    add121vars(analog_i(0));
                    add121text(") MAX = ");
                    add121vars(analog_i(1));
                    add121text(" , MIN = ");
                    add121vars(analog_i(2));
                    _buttonOut1_negato.Visible = false;
                    break;
                // Boolean output with negation, enable from input 0, and on and off times from
                // operand slots 1 and 2.
                case 37://BLINK  genera un segnale digitale lampeggiante
                    add121bold(neg(myData.out1_negato));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = BLINK(EN:");
                    add121bold(neg(myData.input_negato[0]));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                    add121vars(variabile.nome);
                    add121text(" , TON:");
                    add121vars(analog_i(1));
                    add121text(" , TOFF:");
                    add121vars(analog_i(2));
                    add121text(")");
                    _buttonOut1_negato.Visible = true;
                    break;
                // Enable is boolean input 0 and the sampled value is operand slot 1; the output is
                // analog, so negation is hidden.
                case 38://average media mobile
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    add121vars(variabile.nome);
                    add121text(" = AVERAGE(EN:");
                    add121bold(neg(myData.input_negato[0]));
                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                    add121vars(variabile.nome);
                    add121text(" , IN:");
                    add121vars(analog_i(1));
                    add121text(")");
                    _buttonOut1_negato.Visible = false;
                    break;
                // An unknown type leaves the box empty and hides the negation button. The flag
                // lets the diagnostics report it.
                default:
                    flagFbNonDefinita = true;
                    _buttonOut1_negato.Visible = false;
                    break;
            }
            // Diagnostics are appended after the formula. out1 and out2 are both checked for every
            // type, and a nome of "*" adds the variable's indirizzo_assoluto to the message. The
            // result is appended in the SteelBlue regular style even when it is empty.
            if (writeError)
            {
                string variabiliNecessarie = "";

                variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                if (variabile.nome == "*") variabiliNecessarie += "@LABEL MISSED " + variabile.indirizzo_assoluto + " | operation ";
                variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out2);
                if (variabile.nome == "*") variabiliNecessarie += "@LABEL MISSED " + variabile.indirizzo_assoluto + " | operation ";
                if (flagFbNonDefinita)
                {
                    variabiliNecessarie += "@FB NOT DEFINED | operation ";
                }
                add121text(variabiliNecessarie);
            }
        }


        /// <summary>
        /// Bold SteelBlue style, used for the "!" negation marks. The caret is moved to the end
        /// with an empty selection so the new font applies to the text appended next. The font
        /// keeps the current family and size and changes only the style. The text is returned
        /// unchanged.
        /// </summary>
        public string add121bold(string text)
        {
            // bold
            descrizioneTextBox.SelectionColor = System.Drawing.Color.SteelBlue;
            System.Drawing.FontStyle fontStyle = System.Drawing.FontStyle.Bold;
            System.Drawing.Font currentFont = this.descrizioneTextBox.SelectionFont;
            descrizioneTextBox.SelectionStart = descrizioneTextBox.TextLength;
            descrizioneTextBox.SelectionLength = 0;
            descrizioneTextBox.SelectionFont = new System.Drawing.Font(currentFont.FontFamily, currentFont.Size, fontStyle);
            descrizioneTextBox.AppendText(text);
            return text;
        }
        /// <summary>
        /// Black regular style, used for variable names and operand values. It follows the same
        /// caret-and-font steps as add121bold.
        /// </summary>
        public string add121vars(string text)
        {
            // regular
            descrizioneTextBox.SelectionColor = System.Drawing.Color.Black;
            System.Drawing.FontStyle fontStyleRegular = System.Drawing.FontStyle.Regular;
            System.Drawing.Font currentFont = this.descrizioneTextBox.SelectionFont;
            descrizioneTextBox.SelectionStart = descrizioneTextBox.TextLength;
            descrizioneTextBox.SelectionLength = 0;
            descrizioneTextBox.SelectionFont = new System.Drawing.Font(currentFont.FontFamily, currentFont.Size, fontStyleRegular);
            descrizioneTextBox.AppendText(text);
            return text;
        }
        /// <summary>
        /// SteelBlue regular style, used for literal syntax such as " = (", operators and keywords,
        /// and for the diagnostic message.
        /// </summary>
        public string add121text(string text)
        {
            // regular
            descrizioneTextBox.SelectionColor = System.Drawing.Color.SteelBlue;
            System.Drawing.FontStyle fontStyleRegular = System.Drawing.FontStyle.Regular;
            System.Drawing.Font currentFont = this.descrizioneTextBox.SelectionFont;
            descrizioneTextBox.SelectionStart = descrizioneTextBox.TextLength;
            descrizioneTextBox.SelectionLength = 0;
            descrizioneTextBox.SelectionFont = new System.Drawing.Font(currentFont.FontFamily, currentFont.Size, fontStyleRegular);
            descrizioneTextBox.AppendText(text);
            return text;
        }
        #endregion
        /// <summary>
        /// Returns "!" when n is true and an empty string otherwise; write121 passes the result to
        /// add121bold.
        /// </summary>
        private string neg(bool n)
        {
            string nn = "";
            if (n) nn = "!";
            return nn;
        }
        /// <summary>
        /// Gives the display text for operand slot i. If the slot is flagged constant, it returns
        /// the stored constant text, or "" when that is null. Otherwise it returns the name of the
        /// variable whose id is in input[i]. Callers pass 0 to 3.
        /// </summary>
        private string analog_i(int i)
        {
            string nome_var = "";
            if (myData.inputCostante[i])
            {
                // inputValueCost is called twice, once for the null test and once for the value.
                if (myData.inputValueCost(i) != null) nome_var = myData.inputValueCost(i);

            }
            else
            {
                Variabile variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[i]);
                nome_var = variabile.nome;
            }
            return nome_var;
        }
        /// <summary>
        /// A value counts as off only when it is exactly "False" or "0"; any other string counts as
        /// on, and negazione inverts the result. Examples: (false, "12") gives true, (true, "0")
        /// gives true, (true, "True") gives false.
        /// </summary>
        private bool calcolaStatoContatto(bool negazione, string valore)
        {
            bool calcolo = false;
            if (!negazione)
            {
                if (valore != "False" && valore != "0") calcolo = true;
            }
            else
            {
                if (valore == "False" || valore == "0") calcolo = true;
            }
            return calcolo;
        }

        /// <summary>
        /// Does nothing while myData is null. When connected, it refreshes only while the control
        /// is visible and myData.ristretto is false. When disconnected, every value label shows
        /// "-".
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            #region REFRESH VALORI VARIABILI
            if (myData != null)
            {
                bool flag;
                Variabile variabile;
                if (project.vp.modbusConnesso)  //se connesso aggiorna il valore degli ingressi e delle uscite
                {
                    // Any exception in the refresh is caught and logged through
                    // VarGlo.tracciaEccezioni. The rest of that tick's updates are skipped, but
                    // the next tick tries again.
                    try
                    {
                        if (this.Visible && !myData.ristretto)
                        {
                            //aggiorno gli ingressi
                            for (int i = 0; i < 4; i++)
                            {
                                // Constant inputs have no variable to read, so their labels keep
                                // whatever text they had.
                                if (!myData.inputCostante[i])
                                {
                                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[i]);
                                    if (myData.ingressiBool[i])
                                    {
                                        flag = true;
                                        // In ladder view, types 0 to 3 show boolean inputs as
                                        // colored contact buttons: green when calcolaStatoContatto
                                        // says on, gray otherwise. The color is also saved in
                                        // coloreStatoContattoBobine[i]. Clearing flag stops the
                                        // text label from being written as well.
                                        if (vistaLadder)
                                        {
                                            switch (myData.tipo)  //ingressi booleani in visualizzazione LADDER
                                            {
                                                case 0:
                                                case 1:
                                                case 2:
                                                case 3: //and or somma prodotto
                                                    if (calcolaStatoContatto(myData.input_negato[i], variabile.valoreReale())) buttonInput_negato[i].BackColor = System.Drawing.Color.Green;
                                                    else buttonInput_negato[i].BackColor = System.Drawing.Color.Gray;
                                                    coloreStatoContattoBobine[i] = buttonInput_negato[i].BackColor;
                                                    flag = false;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        if (flag)  //se non ho ancor aggiornato lo stato lo aggiorno a quello che arriva dal valore
                                        {
                                            // A combo reading "unused" blanks the label; otherwise
                                            // the label shows TRUE or FALSE after the input's
                                            // negation is applied.
                                            if (comboBoxInput[i].Text == "unused")
                                            {
                                                labelInputValue[i].Text = "";
                                            }
                                            else
                                            {
                                                if (calcolaStatoContatto(myData.input_negato[i], variabile.valoreReale())) labelInputValue[i].Text = "TRUE";
                                                else labelInputValue[i].Text = "FALSE";
                                            }
                                        }
                                    }
                                    else  // se ingresso analogico
                                    {
                                        // Analog inputs show the variable's raw value passed
                                        // through VarGlo.aggiungiComma together with that
                                        // variable's comma() value.
                                        if (comboBoxInput[i].Text == "unused") labelInputValue[i].Text = ""; else labelInputValue[i].Text = VarGlo.aggiungiComma(variabile.valoreReale(), variabile.comma());
                                    }
                                }
                            }
                            //aggiorno le uscite
                            flag = true;
                            // Output refresh reuses flag: ladder types 0 to 3 color the coil
                            // button, and all other cases fill the text labels.
                            variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                            if (vistaLadder)
                            {
                                switch (myData.tipo)
                                {
                                    case 0:
                                    case 1:
                                    case 2:
                                    case 3:
                                        // The output state is read without applying out1_negato,
                                        // unlike the inputs, which pass their negation to
                                        // calcolaStatoContatto.
                                        if (variabile.valoreReale() == "False" || variabile.valoreReale() == "0") _buttonOut1_negato.BackColor = System.Drawing.Color.Gray;
                                        else _buttonOut1_negato.BackColor = System.Drawing.Color.Green;
                                        // Slot 4 holds the output coil's color, after the four
                                        // input contacts in slots 0 to 3.
                                        coloreStatoContattoBobine[4] = _buttonOut1_negato.BackColor;
                                        flag = false;
                                        break;

                                }
                            }
                            if (flag)  //se non ho ancor aggiornato lo stato lo aggiorno a quello che arriva dal valore
                            {
                                if (_comboBoxOut1.Text == "unused")
                                {
                                    _labelOutputValue1.Text = "";
                                }
                                else
                                {
                                    // usciteBool[0] chooses ON or OFF text for a boolean output,
                                    // or the formatted number for an analog one.
                                    if (myData.usciteBool[0])
                                    {
                                        if (variabile.valoreReale() == "False" || variabile.valoreReale() == "0") _labelOutputValue1.Text = "OFF";
                                        else _labelOutputValue1.Text = "ON";
                                    }
                                    else
                                    {
                                        _labelOutputValue1.Text = VarGlo.aggiungiComma(variabile.valoreReale(), variabile.comma());
                                    }
                                }
                                // The second output is refreshed only while its label is visible.
                                // Its ON/OFF or numeric choice comes from usciteBool[1].
                                if (_labelOutputValue2.Visible)
                                {
                                    variabile = VarGlo.variabiliDB.getAncheSenzaNome(myData.out2);
                                    if (_comboBoxOut1.Text == "unused")
                                    {
                                        _labelOutputValue1.Text = "";
                                    }
                                    else
                                    {
                                        if (myData.usciteBool[1])
                                        {
                                            if (variabile.valoreReale() == "False" || variabile.valoreReale() == "0") _labelOutputValue2.Text = "OFF";
                                            else _labelOutputValue2.Text = "ON";
                                        }
                                        else
                                        {
                                            _labelOutputValue2.Text = VarGlo.aggiungiComma(variabile.valoreReale(), variabile.comma());
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                        VarGlo.tracciaEccezioni("LogicaBase:timer1_Tick\r\n");
                    }
                }
                else
                {
                    // The chained assignment sets both output labels to "-".
                    _labelOutputValue1.Text = _labelOutputValue2.Text = "-";
                    for (int i = 0; i < 4; i++) labelInputValue[i].Text = "-";
                }
            }
            #endregion
        }
        /// <summary>
        /// KeyPress filter. It sets ev.Handled to stop a key that is not a digit, backspace (code
        /// 8), '.' or '-'. A minus is allowed only when neg is true and prev has no '-' yet, and a
        /// dot only when dec is true and prev has no '.'. It returns prev, which the caller writes
        /// back into the box.
        /// </summary>
        private string soloNumeri(KeyPressEventArgs ev, string prev, bool neg, bool dec)
        {
            string newString = "";
            // When the box still holds the placeholder "unused", the returned text is empty, so
            // the caller clears the box before the key is applied.
            if (prev == "unused")
            {
                prev = "";  //se per carso cerco di scrivere nel testo "unused"  lo azzero
            }
            int promemoria;
            // IsNumeric gets a one-character string, so only a single ASCII digit passes; letters,
            // spaces and '+' are rejected here.
            if (!IsNumeric(ev.KeyChar.ToString()) && ev.KeyChar != 8 && ev.KeyChar != '.' && ev.KeyChar != '-')
            {
                ev.Handled = true; //non completo la scrittura del carattere se non è un valore numerico o se non è un cancella o se non è un punto
            }
            else
            {
                if (ev.KeyChar == 8)   //premuto cancella
                {
                    if (prev.Length > 0)
                    {
                        newString = prev.Substring(0, prev.Length - 1);
                    }
                    else
                    {
                        newString = prev + ev.KeyChar.ToString();
                    }
                }
                else if (ev.KeyChar == '-')   //premuto meno
                {
                    // Only the presence of a '-' is checked, not its position, so with neg true a
                    // first minus is accepted anywhere in the text.
                    promemoria = prev.IndexOf("-");
                    if (!neg)
                    {
                        ev.Handled = true; //non completo la scrittura del meno
                    }
                    else
                    {
                        if (promemoria > -1)
                        {
                            ev.Handled = true;
                        }
                    }
                }
                else if (ev.KeyChar == '.')   //premuto punto
                {
                    promemoria = prev.IndexOf(".");
                    if (!dec)
                    {
                        ev.Handled = true; //non completo la scrittura del punto
                    }
                    else
                    {
                        if (promemoria > -1)
                        {
                            ev.Handled = true;
                        }
                    }
                }
            }
            return prev;
        }
        /// <summary>
        /// Returns whether Int32.TryParse accepts the whole string. Empty, non-numeric and
        /// out-of-range text all give false.
        /// </summary>
        private bool IsNumeric(string valore) // controller se stringa è numerica
        {
            bool risultato = true;
            int promemoria = 0;
            risultato = Int32.TryParse(valore, out promemoria);
            return risultato;
        }

        /// <summary>
        /// controlla parses and clamps the text. Only a value that differs from myData.timerOFF is
        /// stored. azione is called before the assignment and completa after it, so the undo record
        /// spans the change. The project is then marked modified.
        /// </summary>
        private void textBoxRitardoOFF_TextChanged(object sender, EventArgs e)
        {
            string testo = textBoxRitardoOFF.Text;
            UInt32 ritardo = controlla(testo);
            if (myData.timerOFF != ritardo)
            {
                VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData, UndoRedoAzionisti.RITARDO_OFF);
                myData.timerOFF = ritardo;
                VarGlo.undoRedoLogiche.completa(myData);
                project.logiche.programma.modificato = true;
            }
            // The box is rewritten with the normalized number and the caret goes to the end. For
            // example, "040" becomes "40"; if this raises TextChanged again, timerOFF already
            // equals 40, so no second undo entry is made.
            textBoxRitardoOFF.Text = (ritardo).ToString();
            textBoxRitardoOFF.Select(textBoxRitardoOFF.Text.Length, 0);
        }
        /// <summary>
        /// Turns text into a delay. Empty text becomes "0". Text UInt32.TryParse rejects, such as
        /// "-5", letters or numbers above UInt32 range, leaves 0. Values above 32767 are clamped,
        /// so "40000" gives 32767.
        /// </summary>
        private UInt32 controlla(string stringaNumerica)
        {
            UInt32 valore = 0;
            if (stringaNumerica.Length < 1) stringaNumerica = "0";    //se non ho un valore valido come ritardo inserisco 0
            UInt32.TryParse(stringaNumerica, out valore);
            if (valore > 32767)
            {
                valore = 32767;    //valore massimo ritardo
            }
            return valore;
        }

        /// <summary>
        /// neg and dec are false, so soloNumeri lets only digits and backspace through for this
        /// box. prevText stores the text seen at key press so KeyUp can tell whether the key
        /// changed it.
        /// </summary>
        private void textBoxRitardoON_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBoxRitardoON.Text = soloNumeri(e, textBoxRitardoON.Text, false, false);
            prevText = textBoxRitardoON.Text;
        }
        /// <summary>
        /// Marks the program modified only when the text differs from the value stored by the
        /// KeyPress handler.
        /// </summary>
        private void textBoxRitardoON_KeyUp(object sender, KeyEventArgs e)
        {
            if (prevText != textBoxRitardoON.Text)
            {
                project.logiche.programma.modificato = true;
            }
        }
        /// <summary>
        /// Same steps as the OFF delay handler, applied to myData.timerON and recorded under
        /// UndoRedoAzionisti.RITARDO_ON.
        /// </summary>
        private void textBoxRitardoON_TextChanged(object sender, EventArgs e)
        {
            string testo = textBoxRitardoON.Text;
            UInt32 ritardo = controlla(testo);
            if (myData.timerON != ritardo)
            {
                VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData, UndoRedoAzionisti.RITARDO_ON);
                myData.timerON = ritardo;
                VarGlo.undoRedoLogiche.completa(myData);
                project.logiche.programma.modificato = true;
            }
            textBoxRitardoON.Text = (ritardo).ToString();
            textBoxRitardoON.Select(textBoxRitardoON.Text.Length, 0);
        }
    }
}
