/*
 * Builds a colour-coded one-line formula for the function block held in myData, and refreshes live
 * value displays on a timer. write121 clears descrizioneTextBox, switches on myData.tipo and
 * assembles the text from three appending helpers: add121bold for the bold steel blue negation
 * marks, add121vars for black variable names and constants, and add121text for steel blue
 * operators and keywords. neg and analog_i turn negation flags and input slots into text, and
 * every branch of write121 also decides whether _buttonOut1_negato is shown. timer1_Tick reads the
 * same myData slots and looks up each variable in VarGlo.variabiliDB. While
 * project.vp.modbusConnesso is set and the control is visible and not ristretto, it writes
 * TRUE/FALSE, ON/OFF or formatted numbers into the value labels, or colours the contact and coil
 * buttons for types 0 to 3 in ladder view; otherwise it resets the labels to "-".
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
    {
     public partial class LogicaBase : System.Windows.Forms.UserControl
          {
          /// <summary>
          /// Rebuilds the description of the current block from scratch, so it can be called again
          /// whenever myData changes. The result is the text box contents plus the visibility of
          /// _buttonOut1_negato; nothing is returned. For example, tipo 0 with output Y not
          /// negated, input[0] = A negated, input[1] = 0, input[2] = B and input[3] = C produces "Y
          /// = (!A) | (B &amp; C)". When writeError is true, marker text for missing labels or an
          /// unknown type is appended after the formula.
          /// </summary>
          public void write121(bool writeError)
               {
               // Every helper appends at TextLength, so the box must be emptied first; without
               // this the new formula would be added after the previous one.
               this.descrizioneTextBox.Text = "";
               // The block type picks one template below; any value that no case handles ends in
               // default and marks the block as undefined.
               uint t = myData.tipo;
               Variabile a;
               // Only the default branch sets this flag, and it is read only when writeError is
               // true.
               bool erroreFB = false;
               // Separator flag for the looped analog cases: each of those cases resets it to
               // true, writes no separator before the first operand and clears it after each one,
               // so separators fall only between operands.
               bool primo = true;
               switch (t)
                    {
                    // Two AND pairs joined by OR: slots 0 and 1 form the first bracket, slots 2
                    // and 3 the second. A slot holding 0 counts as empty and is left out. The " &
                    // " belongs to the second slot of each pair, so it is written only when that
                    // slot is in use.
                    case 0: // AND del ladder
                         // The output negation is written as a bold "!" before the name; when the
                         // flag is false, neg returns an empty string and this appends nothing
                         // visible.
                         add121bold(neg(myData.out1_negato));
                         // The variable variable a is reused for every lookup in this method, and
                         // only its nome is read while the formula is built.
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = (");
                         if (myData.input[0] != 0)
                              {
                              add121bold(neg(myData.input_negato[0]));
                              a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                              add121vars(a.nome);
                              }
                         if (myData.input[1] != 0)
                              {
                              add121text(" & ");
                              add121bold(neg(myData.input_negato[1]));
                              a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[1]);
                              add121vars(a.nome);
                              }
                         // The closing and opening brackets with the joining operator are written
                         // whatever the slots hold, so both brackets are always present for this
                         // type.
                         add121text(") | (");
                         if (myData.input[2] != 0)
                              {
                              add121bold(neg(myData.input_negato[2]));
                              a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[2]);
                              add121vars(a.nome);
                              }
                         if (myData.input[3] != 0)
                              {
                              add121text(" & ");
                              add121bold(neg(myData.input_negato[3]));
                              a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[3]);
                              add121vars(a.nome);
                              }
                         add121text(")");
                         // Boolean-output types show the output negation button so the maintainer
                         // can toggle out1_negato; analog types further down hide it.
                         _buttonOut1_negato.Visible = true;
                         break;
                    // Mirror of case 0 with the operators swapped: two OR pairs joined by AND,
                    // with the same empty-slot and separator rules.
                    case 1: // OR del ladder
                         add121bold(neg(myData.out1_negato));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = (");
                         if (myData.input[0] != 0)
                              {
                              add121bold(neg(myData.input_negato[0]));
                              a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                              add121vars(a.nome);
                              }
                         if (myData.input[1] != 0)
                              {
                              add121text(" | ");
                              add121bold(neg(myData.input_negato[1]));
                              a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[1]);
                              add121vars(a.nome);
                              }
                         add121text(") & (");
                         if (myData.input[2] != 0)
                              {
                              add121bold(neg(myData.input_negato[2]));
                              a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[2]);
                              add121vars(a.nome);
                              }
                         if (myData.input[3] != 0)
                              {
                              add121text(" | ");
                              add121bold(neg(myData.input_negato[3]));
                              a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[3]);
                              add121vars(a.nome);
                              }
                         add121text(")");
                         _buttonOut1_negato.Visible = true;
                         break;
                    // Flat OR chain of up to four inputs with no brackets; each used slot after
                    // the first is preceded by " | ", so with slots 0 and 2 used the text reads "Y
                    // = A | C".
                    case 2: // ORDINARIO del ladder
                         add121bold(neg(myData.out1_negato));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = ");
                         if (myData.input[0] != 0)
                              {
                              add121bold(neg(myData.input_negato[0]));
                              a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                              add121vars(a.nome);
                              }
                         if (myData.input[1] != 0)
                              {
                              add121text(" | ");
                              add121bold(neg(myData.input_negato[1]));
                              a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[1]);
                              add121vars(a.nome);
                              }
                         if (myData.input[2] != 0)
                              {
                              add121text(" | ");
                              add121bold(neg(myData.input_negato[2]));
                              a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[2]);
                              add121vars(a.nome);
                              }
                         if (myData.input[3] != 0)
                              {
                              add121text(" | ");
                              add121bold(neg(myData.input_negato[3]));
                              a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[3]);
                              add121vars(a.nome);
                              }
                         _buttonOut1_negato.Visible = true;
                         break;
                    // Flat AND chain with the same layout as case 2: used slots are joined by " &
                    // " and zero slots are left out.
                    case 3: // AND ORDINARIO
                         add121bold(neg(myData.out1_negato));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = ");
                         if (myData.input[0] != 0)
                              {
                              add121bold(neg(myData.input_negato[0]));
                              a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                              add121vars(a.nome);
                              }
                         if (myData.input[1] != 0)
                              {
                              add121text(" & ");
                              add121bold(neg(myData.input_negato[1]));
                              a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[1]);
                              add121vars(a.nome);
                              }
                         if (myData.input[2] != 0)
                              {
                              add121text(" & ");
                              add121bold(neg(myData.input_negato[2]));
                              a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[2]);
                              add121vars(a.nome);
                              }
                         if (myData.input[3] != 0)
                              {
                              add121text(" & ");
                              add121bold(neg(myData.input_negato[3]));
                              a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[3]);
                              add121vars(a.nome);
                              }
                         _buttonOut1_negato.Visible = true;
                         break;
                    // Analog sum: all four slots are printed through analog_i whether or not they
                    // are used, since no slot is skipped here. With constants 1 and 2 in slots 0
                    // and 1 and variables P and Q in slots 2 and 3, the text is "Y = 1 + 2 + P +
                    // Q".
                    case 4: // ANALOG SUM del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = ");
                         primo = true;
                         // The first pass writes no separator and clears primo, so passes two to
                         // four each write " + " first: four operands give three separators.
                         for (int i = 0; i < 4; i++)
                              {
                              if (primo == false)
                                   {
                                   add121text(" + ");
                                   }
                              add121vars(analog_i(i));
                              primo = false;
                              }
                         // Analog results have no output negation, so the button is hidden.
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    // Same shape as the sum, with " - " between the four operands from slots 0 to
                    // 3.
                    case 5: // ANALOG DIFF del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = ");
                         primo = true;
                         for (int i = 0; i < 4; i++)
                              {
                              if (primo == false)
                                   {
                                   add121text(" - ");
                                   }
                              add121vars(analog_i(i));
                              primo = false;
                              }
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    // Same shape as the sum, with " x " between the four operands.
                    case 6: // ANALOG MUL del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = ");
                         primo = true;
                         for (int i = 0; i < 4; i++)
                              {
                              if (primo == false)
                                   {
                                   add121text(" x ");
                                   }
                              add121vars(analog_i(i));
                              primo = false;
                              }
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    // Division uses slots 0 and 1 only, giving for example "Y = A / B"; slots 2
                    // and 3 are not shown.
                    case 7: // ANALOG DIV del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = ");
                         primo = true;
                         for (int i = 0; i < 2; i++)
                              {
                              if (primo == false)
                                   {
                                   add121text(" / ");
                                   }
                              add121vars(analog_i(i));
                              primo = false;
                              }
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    // Four slots are listed comma separated inside AVG( ... ), with the closing
                    // bracket written after the loop.
                    case 8: // AVERAGE del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = AVG(");
                         primo = true;
                         for (int i = 0; i < 4; i++)
                              {
                              if (primo == false)
                                   {
                                   add121text(" , ");
                                   }
                              add121vars(analog_i(i));
                              primo = false;
                              }
                         add121text(")");
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    // Same layout as AVG, with the MIN keyword over the four slots.
                    case 9: // MIN del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = MIN(");
                         primo = true;
                         for (int i = 0; i < 4; i++)
                              {
                              if (primo == false)
                                   {
                                   add121text(" , ");
                                   }
                              add121vars(analog_i(i));
                              primo = false;
                              }
                         add121text(")");
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    // Same layout as AVG, with the MAX keyword over the four slots.
                    case 10: // MAX del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = MAX(");
                         primo = true;
                         for (int i = 0; i < 4; i++)
                              {
                              if (primo == false)
                                   {
                                   add121text(" , ");
                                   }
                              add121vars(analog_i(i));
                              primo = false;
                              }
                         add121text(")");
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    // Single-operand functions (SQR, LOG10, LN and EXP further down) show slot 0
                    // only.
                    case 11: // SQR del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = SQR(");
                         add121vars(analog_i(0));
                         add121text(")");
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    case 12: // LOG10 del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = LOG10(");
                         add121vars(analog_i(0));
                         add121text(")");
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    case 13: // LN del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = LN(");
                         add121vars(analog_i(0));
                         add121text(")");
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    // The analog value comes from slot 1, while slot 0 is printed as a boolean
                    // input after "RS:" with its own negation mark, for example "Y = MIN
                    // L(P)RS:!R".
                    case 14: // LATCH MIN del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = MIN L(");
                         add121vars(analog_i(1));
                         add121text(")RS:");
                         add121bold(neg(myData.input_negato[0]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                         add121vars(a.nome);
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    // Same layout as LATCH MIN, with the MAX keyword; slot 1 is the analog value
                    // and slot 0 the boolean after "RS:".
                    case 15: // LATCH MAX del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = MAX L(");
                         add121vars(analog_i(1));
                         add121text(")RS:");
                         add121bold(neg(myData.input_negato[0]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                         add121vars(a.nome);
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    // Same layout as the latches: slot 1 is the sampled value and slot 0 is the
                    // boolean shown after "EN:".
                    case 16: // SAMPLE & HOLD del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = S&H(");
                         add121vars(analog_i(1));
                         add121text(")EN:");
                         add121bold(neg(myData.input_negato[0]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                         add121vars(a.nome);
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    // Counters print labelled fields instead of an equation: Q is out1 with its
                    // negation, CV is out2, the two boolean inputs are slots 0 and 1, and PV is
                    // slot 2 through analog_i.
                    case 17: // CTU del ladder
                              {
                         add121text("CTU Q:");
                         add121bold(neg(myData.out1_negato));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(", CV:");
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out2);
                         add121vars(a.nome);
                         add121text(", CD:");
                         add121bold(neg(myData.input_negato[0]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                         add121vars(a.nome);
                         add121text(", LD:");
                         add121bold(neg(myData.input_negato[1]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[1]);
                         add121vars(a.nome);
                         add121text(", PV:");
                         add121vars(analog_i(2));
                         _buttonOut1_negato.Visible = true;
                              }
                         break;
                    // Identical to case 17 except for the leading "CTD" keyword.
                    case 18: // CTD del ladder
                              {
                         add121text("CTD Q:");
                         add121bold(neg(myData.out1_negato));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(", CV:");
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out2);
                         add121vars(a.nome);
                         add121text(", CD:");
                         add121bold(neg(myData.input_negato[0]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                         add121vars(a.nome);
                         add121text(", LD:");
                         add121bold(neg(myData.input_negato[1]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[1]);
                         add121vars(a.nome);
                         add121text(", PV:");
                         add121vars(analog_i(2));
                         _buttonOut1_negato.Visible = true;
                              }
                         break;
                    // Slot 0 is the boolean enable and slot 1 the time through analog_i; the COUNT
                    // field is added only when out2 is nonzero, so a timer without a count output
                    // reads "T = TON(EN:S , TIME:500)".
                    case 19: // TON del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = TON(EN:");
                         add121bold(neg(myData.input_negato[0]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                         add121vars(a.nome);
                         add121text(" , TIME:");
                         add121vars(analog_i(1));
                         if (myData.out2!=0)
                              {
                              // uscita del contatore
                              a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out2);
                              add121text(" , COUNT:");
                              add121vars(a.nome);
                              }
                         add121text(")");
                         _buttonOut1_negato.Visible = true;
                              }
                         break;
                    // Same layout as TON, including the optional COUNT field for a nonzero out2.
                    case 20: // TOFF del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = TOFF(EN:");
                         add121bold(neg(myData.input_negato[0]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                         add121vars(a.nome);
                         add121text(" , TIME:");
                         add121vars(analog_i(1));
                         if (myData.out2!=0)
                              {
                              // uscita del contatore
                              a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out2);
                              add121text(" , COUNT:");
                              add121vars(a.nome);
                              }
                         add121text(")");
                         _buttonOut1_negato.Visible = true;
                              }
                         break;
                    case 21: // EXP del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = EXP(");
                         add121vars(analog_i(0));
                         add121text(")");
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    // Infix form: slot 0, the word POW, then slot 1, with no brackets.
                    case 22: // POW del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = ");
                         add121vars(analog_i(0));
                         add121text(" POW ");
                         add121vars(analog_i(1));
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    // Slot 0 is shown as a boolean with its negation, then slots 1 to 3 as analog
                    // values, comma separated.
                    case 23: // F0 del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = F0(");
                         add121bold(neg(myData.input_negato[0]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                         add121vars(a.nome);
                         add121text(" , ");
                         add121vars(analog_i(1));
                         add121text(" , ");
                         add121vars(analog_i(2));
                         add121text(" , ");
                         add121vars(analog_i(3));
                         add121text(")");
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    // Only the output name and the FH keyword are written; no input slots are
                    // shown.
                    case 24: // FH del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = FH");
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    // Slot 0 is the boolean selector; the text shows slot 1 for the false case and
                    // slot 2 for the true case, with the selector named in both halves.
                    case 25: // SELECTOR del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = SELECT: ");
                         add121vars(analog_i(1));
                         add121text(" IF ");
                         add121bold(neg(myData.input_negato[0]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                         add121vars(a.nome);
                         add121text(" = FALSE ; ");
                         add121vars(analog_i(2));
                         add121text(" IF ");
                         // a still holds the slot 0 variable from the lookup above, so the
                         // selector name is written again without a second lookup.
                         add121bold(neg(myData.input_negato[0]));
                         add121vars(a.nome);
                         add121text(" = TRUE");
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    // Comparison types 26 to 31 share this layout: the negatable boolean out1,
                    // then slot 0, the keyword and slot 1, for example "!Y = TRUE IF P GT 10".
                    case 26: // GT del ladder
                              {
                         add121bold(neg(myData.out1_negato));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = TRUE IF ");
                         add121vars(analog_i(0));
                         add121text(" GT ");
                         add121vars(analog_i(1));
                         _buttonOut1_negato.Visible = true;
                              }
                         break;
                    case 27: // LT del ladder
                              {
                         add121bold(neg(myData.out1_negato));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = TRUE IF ");
                         add121vars(analog_i(0));
                         add121text(" LT ");
                         add121vars(analog_i(1));
                         _buttonOut1_negato.Visible = true;
                              }
                         break;
                    case 28: // GE del ladder
                              {
                         add121bold(neg(myData.out1_negato));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = TRUE IF ");
                         add121vars(analog_i(0));
                         add121text(" GE ");
                         add121vars(analog_i(1));
                         _buttonOut1_negato.Visible = true;
                              }
                         break;
                    case 29: // LE del ladder
                              {
                         add121bold(neg(myData.out1_negato));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = TRUE IF ");
                         add121vars(analog_i(0));
                         add121text(" LE ");
                         add121vars(analog_i(1));
                         _buttonOut1_negato.Visible = true;
                              }
                         break;
                    case 30: // EQ del ladder
                              {
                         add121bold(neg(myData.out1_negato));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = TRUE IF ");
                         add121vars(analog_i(0));
                         add121text(" EQ ");
                         add121vars(analog_i(1));
                         _buttonOut1_negato.Visible = true;
                              }
                         break;
                    case 31: // NE del ladder
                              {
                         add121bold(neg(myData.out1_negato));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = TRUE IF ");
                         add121vars(analog_i(0));
                         add121text(" NE ");
                         add121vars(analog_i(1));
                         _buttonOut1_negato.Visible = true;
                              }
                         break;
                    // Two boolean inputs, slots 0 and 1, each with its own negation mark inside
                    // SR( ... ).
                    case 32: // SR del ladder
                              {
                         add121bold(neg(myData.out1_negato));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = SR(");
                         add121bold(neg(myData.input_negato[0]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                         add121vars(a.nome);
                         add121text(" , ");
                         add121bold(neg(myData.input_negato[1]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[1]);
                         add121vars(a.nome);
                         add121text(")");
                         _buttonOut1_negato.Visible = true;
                              }
                         break;
                    // Same layout as SR, with the RS keyword.
                    case 33: // RS del ladder
                              {
                         add121bold(neg(myData.out1_negato));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = RS(");
                         add121bold(neg(myData.input_negato[0]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                         add121vars(a.nome);
                         add121text(" , ");
                         add121bold(neg(myData.input_negato[1]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[1]);
                         add121vars(a.nome);
                         add121text(")");
                         _buttonOut1_negato.Visible = true;
                              }
                         break;
                    // input_negato[1] is read here as a mode flag that picks the "ONE SHOT"
                    // wording, not as a negation of a shown input; only slot 0 is written as an
                    // input.
                    case 34: // RTRIG del ladder
                              {
                         add121bold(neg(myData.out1_negato));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = ");
                         if (myData.input_negato[1])
                              add121text(" = RTRIG ONE SHOT (");
                         else
                              add121text(" = RTRIG (");
                         add121bold(neg(myData.input_negato[0]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                         add121vars(a.nome);
                         add121text(")");
                         _buttonOut1_negato.Visible = true;
                              }
                         break;
                    // Same layout as RTRIG: input_negato[1] chooses the ONE SHOT wording and slot
                    // 0 is the watched input.
                    case 35: // FTRIG del ladder
                              {
                         add121bold(neg(myData.out1_negato));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = ");
                         if (myData.input_negato[1])
                              add121text(" = FTRIG ONE SHOT (");
                         else
                              add121text(" = FTRIG (");
                         add121bold(neg(myData.input_negato[0]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                         add121vars(a.nome);
                         add121text(")");
                         _buttonOut1_negato.Visible = true;
                              }
                         break;
                    // Slot 0 is the limited value, slot 1 is shown as MAX and slot 2 as MIN, all
                    // through analog_i.
                    case 36: // LIMIT del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = LIMIT(");
                         add121vars(analog_i(0));
                         add121text(") MAX = ");
                         add121vars(analog_i(1));
                         add121text(" , MIN = ");
                         add121vars(analog_i(2));
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    // Slot 0 is the boolean enable with its negation, slot 1 is shown as TON and
                    // slot 2 as TOFF.
                    case 37: // BLINK del ladder
                              {
                         add121bold(neg(myData.out1_negato));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = BLINK(EN:");
                         add121bold(neg(myData.input_negato[0]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                         add121vars(a.nome);
                         add121text(" , TON:");
                         add121vars(analog_i(1));
                         add121text(" , TOFF:");
                         add121vars(analog_i(2));
                         add121text(")");
                         _buttonOut1_negato.Visible = true;
                              }
                         break;
                    // This averaging form takes a boolean enable in slot 0 and a single analog
                    // input in slot 1, unlike case 8, which lists four slots.
                    case 38: // AVERAGE del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = AVERAGE(EN:");
                         add121bold(neg(myData.input_negato[0]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                         add121vars(a.nome);
                         add121text(" , IN:");
                         add121vars(analog_i(1));
                         add121text(")");
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    // Four analog slots are labelled in order: mV from slot 0, T from 1, pCO from
                    // 2 and Q from 3.
                    case 39: // % CONCENTRATION del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = % C (");
                         add121text("mV=");
                         add121vars(analog_i(0));
                         add121text(" , T=");
                         add121vars(analog_i(1));
                         add121text(" , pCO=");
                         add121vars(analog_i(2));
                         add121text(" , Q=");
                         add121vars(analog_i(3));
                         add121text(")");
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    // Three analog slots are labelled mV, T and pH2, from slots 0, 1 and 2.
                    case 40: 
                         // DEW POINT del ladder
                              {
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" = DEW POINT (");
                         add121text("mV=");
                         add121vars(analog_i(0));
                         add121text(" , T=");
                         add121vars(analog_i(1));
                         add121text(" , pH2=");
                         add121vars(analog_i(2));
                         add121text(")");
                         _buttonOut1_negato.Visible = false;
                              }
                         break;
                    // Two boolean outputs are shown, each with its own negation flag: out1 with
                    // out1_negato and out2 with out2_negato. Slot 0 is the enable and slots 1 to 3
                    // are the three times.
                    case 41:
                         // PURGE del ladder
                              {
                         add121text("(purge:");
                         add121bold(neg(myData.out1_negato));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(" , freeze:");
                         add121bold(neg(myData.out2_negato));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out2);
                         add121vars(a.nome);
                         add121text(") = PURGE (EN:");
                         add121bold(neg(myData.input_negato[0]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                         add121vars(a.nome);
                         add121text(" , TPurge=");
                         add121vars(analog_i(1));
                         add121text(" , TWork=");
                         add121vars(analog_i(2));
                         add121text(" , TFreeze=");
                         add121vars(analog_i(3));
                         add121text(")");
                         _buttonOut1_negato.Visible = true;
                              }
                         break;
                    // out1 is the status output and slot 0 the command boolean; slots 1 and 2 are
                    // shown as CODE and POS.
                    case 42: // UPDATE LIST del ladder
                              {
                         add121text("(STS:");
                         add121bold(neg(myData.out1_negato));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(") = UPDATE LIST (CMD:");
                         add121bold(neg(myData.input_negato[0]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                         add121vars(a.nome);
                         add121text(" , CODE=");
                         add121vars(analog_i(1));
                         add121text(" , POS=");
                         add121vars(analog_i(2));
                         add121text(")");
                         _buttonOut1_negato.Visible = true;
                              }
                         break;
                    // Like UPDATE LIST but without the CODE field: slot 1 is shown as POS.
                    case 43:
                         // CLEAR LIST del ladder
                              {
                         add121text("(STS:");
                         add121bold(neg(myData.out1_negato));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                         add121vars(a.nome);
                         add121text(") = CLEAR LIST (CMD:");
                         add121bold(neg(myData.input_negato[0]));
                         a = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                         add121vars(a.nome);
                         add121text(" , POS=");
                         add121vars(analog_i(1));
                         add121text(")");
                         _buttonOut1_negato.Visible = true;
                              }
                         break;
                    // An unknown type writes no formula; it only sets the flag, so the "@FB NOT
                    // DEFINED" marker appears when writeError is true.
                    default:
                         erroreFB = true;
                         _buttonOut1_negato.Visible = false;
                         break;
                    }
               // verifico se ci sono eventuali variabili con it LABEL "*"
               if (writeError)
                    {
                    // Markers are collected into one string and appended in a single add121text
                    // call, so they take the steel blue regular style.
                    string s = "";
                    // A name of exactly "*" marks a variable whose label is missing, and the
                    // marker includes its absolute address. With out1 named "*" at address 40010
                    // and an unknown type, s becomes "@LABEL MISSED 40010 | operation @FB NOT
                    // DEFINED | operation ".
                    a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                    if (a.nome == "*")
                         {
                         s += "@LABEL MISSED " + a.indirizzo_assoluto + " | operation ";
                         }
                    // out2 is checked the same way as out1, whatever the block type.
                    a = VarGlo.variabiliDB.getAncheSenzaNome(myData.out2);
                    if (a.nome == "*")
                         {
                         s += "@LABEL MISSED " + a.indirizzo_assoluto + " | operation ";
                         }
                    if (erroreFB)
                         {
                         s += "@FB NOT DEFINED | operation ";
                         }
                    // When no marker applies, s is empty and this appends nothing.
                    add121text(s);
                    }
               }
          /// <summary>
          /// Appends text in bold steel blue at the end of the box and returns the same text. The
          /// caret is moved to the end with a zero-length selection, and the font is set there, so
          /// the appended text picks up this formatting without restyling anything already written.
          /// </summary>
          public string add121bold(string text)
               {
               // setto il colore
               descrizioneTextBox.SelectionColor = System.Drawing.Color.SteelBlue;
               // setto lo stile del testo: passo a Bold
               System.Drawing.FontStyle newFontStyle;
               // Only the style changes; the family and size are taken from the current selection
               // font below.
               newFontStyle = FontStyle.Bold;
               // Read before the selection moves, so it gives the font in use at the current
               // selection.
               System.Drawing.Font oldFont = descrizioneTextBox.SelectionFont;
               // Putting the selection at TextLength with length 0 makes the following
               // SelectionFont setting, and the appended text, apply at the end of the box.
               descrizioneTextBox.SelectionStart = descrizioneTextBox.TextLength;
               descrizioneTextBox.SelectionLength = 0;
               // cambio lo stile del font ma lo faccio tramite la FontStyle cosi resta il resto
               descrizioneTextBox.SelectionFont = new Font(oldFont.FontFamily, oldFont.Size, newFontStyle);
               // aggiungo il testo
               descrizioneTextBox.AppendText(text);
               // The argument comes back unchanged, which lets a caller use the appended text as a
               // value.
               return text;
               }
          /// <summary>
          /// Same steps as add121bold, but in black regular text; write121 uses it for variable
          /// names and analog operands so they stand out from the steel blue keywords.
          /// </summary>
          public string add121vars(string text)
               {
               // setto il colore
               descrizioneTextBox.SelectionColor = System.Drawing.Color.Black;
               // setto lo stile del testo: passo a Regular
               System.Drawing.FontStyle newFontStyle;
               // Regular style makes sure names written after a bold negation mark are not bold
               // too.
               newFontStyle = FontStyle.Regular;
               System.Drawing.Font oldFont = descrizioneTextBox.SelectionFont;
               descrizioneTextBox.SelectionStart = descrizioneTextBox.TextLength;
               descrizioneTextBox.SelectionLength = 0;
               // cambio lo stile del font ma lo faccio tramite la FontStyle cosi resta il resto
               descrizioneTextBox.SelectionFont = new Font(oldFont.FontFamily, oldFont.Size, newFontStyle);
               // aggiungo il testo
               descrizioneTextBox.AppendText(text);
               return text;
               }
          /// <summary>
          /// Same steps again in steel blue regular text, used for operators, brackets, keywords
          /// and the error markers.
          /// </summary>
          public string add121text(string text)
               {
               // setto il colore
               descrizioneTextBox.SelectionColor = System.Drawing.Color.SteelBlue;
               // setto lo stile del testo: passo a Regular
               System.Drawing.FontStyle newFontStyle;
               newFontStyle = FontStyle.Regular;
               System.Drawing.Font oldFont = descrizioneTextBox.SelectionFont;
               descrizioneTextBox.SelectionStart = descrizioneTextBox.TextLength;
               descrizioneTextBox.SelectionLength = 0;
               // cambio lo stile del font ma lo faccio tramite la FontStyle cosi resta il resto
               descrizioneTextBox.SelectionFont = new Font(oldFont.FontFamily, oldFont.Size, newFontStyle);
               // aggiungo il testo
               descrizioneTextBox.AppendText(text);
               return text;
               }
          /// <summary>
          /// Turns a negation flag into the prefix written before a name: "!" for true and an empty
          /// string for false.
          /// </summary>
          string neg(bool n)
               {
               string s = "";
               if (n) s = "!";
               return s;
               }
          /// <summary>
          /// Text for input slot i: the constant's text when inputCostante[i] is set, otherwise the
          /// name of the variable at input[i]. A constant whose inputValueCost(i) gives null yields
          /// "", so the formula shows an empty operand rather than failing on null.
          /// </summary>
          string analog_i(int i)
               {
               string s = "";
               // Slots marked constant never touch the variable database.
               if (myData.inputCostante[i])
                    {
                    if (myData.inputValueCost(i)!=null) s = myData.inputValueCost(i);
                    }
               else
                    {
                    // The lookup runs even when input[i] is 0, so an unused analog slot still
                    // yields whatever name that lookup returns.
                    Variabile c = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[i]);
                    s = c.nome;
                    }
               return s;
               }
          #region TIMER
          /// <summary>
          /// Turns a variable's value text into a contact state. Only the exact strings "False" and
          /// "0" count as off, anything else counts as on, and negation inverts the result.
          /// Examples: value "1" not negated gives true, "0" negated gives true, "False" not
          /// negated gives false.
          /// </summary>
          bool calcolaStatoContatto(bool negazione, string valore)
               {
               bool stato = false;
               // Non-negated contact: closed whenever the value is anything other than the two off
               // spellings.
               if (!negazione)
                    {
                    // non è negato
                    if (valore != "False" && valore != "0") stato = true;
                    }
               else
                    {
                    // negato
                    if (valore == "False" || valore == "0") stato = true;
                    }
               // Both branches cover every value, so stato is false only in the two opposite
               // cases.
               return stato;
               }

          // timer di tick
          void timer1_Tick(object sender, EventArgs e)
               {
               // Tick handler: without a loaded block there is nothing to show, so the whole
               // refresh is skipped.
               if (myData != null)
                    {
                    // doIt is set to false when the ladder view has already shown a value as a
                    // button colour, so the label text is left alone.
                    bool doIt;
                    Variabile var;

                    // calcolo stato connessione
                    if (project.vp.modbusConnesso)
                         {
                         // modbus connected
                         try
                              {
                              // aggiorno solo se la finestra è visibile
                              if (this.Visible && !myData.ristretto)
                                   {
                                   // Walks the four input slots. Constant slots are skipped
                                   // entirely, so their labels keep whatever text they already
                                   // hold.
                                   for (int i = 0; i < 4; i++)
                                        {
                                        // input
                                        if (!myData.inputCostante[i])
                                             {
                                             // The variable is looked up on each tick, so the
                                             // display follows the value now held in the database.
                                             var = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[i]);
                                             // ingressiBool[i] picks a boolean display (button
                                             // colour or TRUE/FALSE) over a numeric one.
                                             if (myData.ingressiBool[i])
                                                  {
                                                  // visualizzo
                                                  doIt = true;
                                                  // In ladder view, the logic types 0 to 3 are drawn
                                                  // as contacts: the button turns green when the
                                                  // negation-adjusted state is on and grey when off.
                                                  // Other types fall through to the text label.
                                                  if (vistaLadder)
                                                       {
                                                       switch (myData.tipo)
                                                            {
                                                            case 0:// AND del ladder
                                                            case 1:// OR del ladder
                                                            case 2:// ORDINARIO del ladder
                                                            case 3:// AND ORDINARIO
                                                                   // elettrico
                                                                if (calcolaStatoContatto(myData.input_negato[i], var.valoreReale())) buttonInput_negato[i].BackColor = Color.Green;
                                                                else buttonInput_negato[i].BackColor = Color.Gray;
                                                                // The colour is also stored in
                                                                // coloreStatoContattoBobine, where indexes 0 to 3
                                                                // hold the input contacts and index 4 holds the
                                                                // output coil.
                                                                coloreStatoContattoBobine[i] = buttonInput_negato[i].BackColor;

                                                                doIt = false;
                                                                break;
                                                            }
                                                       }
                                                       if (doIt)
                                                  // visualizzo
                                                  {
                                                  // A slot whose combo box reads "unused" gets a blank
                                                  // label instead of a state.
                                                  if (comboBoxInput[i].Text == "unused")
                                                       {
                                                       labelInputValue[i].Text = "";
                                                       }
                                                  else
                                                       {
                                                       // The label shows the negation-adjusted state, so a
                                                       // negated input whose value is "0" reads TRUE.
                                                       if (calcolaStatoContatto(myData.input_negato[i], var.valoreReale()))
                                                            {
                                                            labelInputValue[i].Text = "TRUE";
                                                            }
                                                       else
                                                            {
                                                            labelInputValue[i].Text = "FALSE";
                                                            }
                                                       }
                                                  }
                                             }
                                        else
                                             {
                                             // gestisco in comma
                                             if (comboBoxInput[i].Text == "unused")
                                                  {
                                                  // Numeric slots also blank their label when the
                                                  // combo box reads "unused".
                                                  labelInputValue[i].Text = "";
                                                  }
                                             else
                                                  {
                                                  // Numeric inputs are formatted by
                                                  // VarGlo.aggiungiComma with the variable's comma()
                                                  // value cast to int.
                                                  labelInputValue[i].Text = VarGlo.aggiungiComma(var.valoreReale(), (int)var.comma());
                                                  }
                                             }
                                             }
                                        }
                                   // output 1
                                   doIt = true;
                                   // out1 is read on every tick, whatever the block type, and
                                   // shown either as a coil colour or as label text.
                                   var = VarGlo.variabiliDB.getAncheSenzaNome(myData.out1);
                                   if (vistaLadder)
                                        {
                                        // For types 0 to 3 in ladder view the coil colour follows
                                        // the raw value ("False" or "0" gives grey, anything else
                                        // green); out1_negato is not applied here.
                                        switch (myData.tipo)
                                             {
                                             case 0:// AND del ladder
                                             case 1:// OR del ladder
                                             case 2:// ORDINARIO del ladder
                                             case 3:// AND ORDINARIO
                                                    // elettrico bob
                                                if (var.valoreReale() == "False" || var.valoreReale() == "0") _buttonOut1_negato.BackColor = Color.Gray;
                                                else _buttonOut1_negato.BackColor = Color.Green;
                                                // Stored at index 4, after the four input contact
                                                // colours.
                                                coloreStatoContattoBobine[4] = _buttonOut1_negato.BackColor;

                                                doIt = false;
                                                break;
                                             }
                                        }
                                   if (doIt)
                                        // visualizzo
                                        {
                                        // An output combo reading "unused" blanks the value label.
                                        if (_comboBoxOut1.Text == "unused")
                                             {
                                             _labelOutputValue1.Text = "";
                                             }
                                        else
                                             {
                                             // usciteBool[0] picks ON/OFF for a boolean output
                                             // over a number; ON/OFF is taken from the raw value,
                                             // with no negation applied.
                                             if (myData.usciteBool[0])
                                                  {
                                                  if (var.valoreReale() == "False" || var.valoreReale() == "0")
                                             {
                                             _labelOutputValue1.Text = "OFF";
                                             }
                                        else
                                             {
                                             _labelOutputValue1.Text = "ON";
                                             }
                                        }
                                   else
                                        {
                                        //comma
                                        _labelOutputValue1.Text = VarGlo.aggiungiComma(var.valoreReale(), (int)var.comma());
                                        }
                                             }
                                        }
                                   // output 2 FB 17 CTU
                                   if ((this._labelOutputValue2.Visible))
                                        {
                                        // out2 is refreshed only while its label is visible, which
                                        // is how blocks with a second output, such as the
                                        // counters, get it shown. doIt is simply set to true here,
                                        // so the text path below runs.
                                        doIt = true;
                                        var = VarGlo.variabiliDB.getAncheSenzaNome(myData.out2);
                                        if (doIt)
                                             // visualizzo
                                             {
                                             if (_comboBoxOut2.Text == "unused")
                                                  {
                                                  _labelOutputValue2.Text = "";
                                                  }
                                             else
                                                  {
                                                  // usciteBool[1] picks ON/OFF or a formatted number
                                                  // for out2, following the same rules as out1.
                                                  if (myData.usciteBool[1])
                                                       {
                                                       if (var.valoreReale() == "False" || var.valoreReale() == "0")
                                                  {
                                                  _labelOutputValue2.Text = "OFF";
                                                  }
                                             else
                                                  {
                                                  _labelOutputValue2.Text = "ON";
                                                  }
                                        }
                                   else
                                        {
                                        // Numeric out2 is formatted with its own comma() value, in
                                        // the same way as the inputs and out1.
                                        _labelOutputValue2.Text = VarGlo.aggiungiComma(var.valoreReale(), (int)var.comma());
                                        }
                                                  }
                                             }
                                        }
                                   }
                              }
                         catch
                              {
                              // Any exception during the refresh is reported through
                              // VarGlo.tracciaEccezioni with this method's name and then
                              // swallowed. Whatever was updated before the failure stays on
                              // screen, and this tick does nothing more.
                              VarGlo.tracciaEccezioni("LogicaBase:timer1_Tick\r\n");
                              }
                         }
                    else
                         {
                         // clear status information
                         _labelOutputValue1.Text = _labelOutputValue2.Text = "-";
                         // Without a connection, every value label shows "-" so old readings are
                         // not mistaken for live ones; button colours are not reset here.
                         for (int i = 0; i < 4; i++) labelInputValue[i].Text = "-";
                         }
                    }
               }
          #endregion
          }
     }
