/*
 * Event handlers for one logic block's editor control. They turn actions on its four input combo
 * boxes, two output combo boxes, enable button and OFF-delay text box into changes of myData or of
 * project flags. Each edit to myData here is bracketed by VarGlo.undoRedoLogiche.azione and
 * completa, and then a shared flag such as aggiornaLogiche or modificato is raised. The input and
 * output pickers share one path: a button click or a key in a combo box computes a screen
 * position, the filter dialog opens modally there, and on OK the chosen variable is written back
 * and the matching SelectionChangeCommitted handler runs. VarGlo.testoPrimaModifiche carries a
 * combo box's text from KeyDown to a cancelled dialog and is cleared after every dialog.
 */
#region Using directives

using System;

using Cfg_x850;
using Utility;

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Cfg_x850
    { 
    public partial class LogicaBase : System.Windows.Forms.UserControl
        {
        /// <summary>
        /// Commits a new choice for input B, which is index 1 of myData's arrays. The "unused" test
        /// compares the selected item with the literal as an object reference. Its outcome sets
        /// inputCostante[1], which later decides whether typing in the box opens the filter dialog.
        /// </summary>
        private void _comboBoxInput2_SelectionChangeCommitted(object sender, System.EventArgs e)
            {
            // azione is called before myData changes and completa after, so one undo step covers
            // the constant flag and whatever validateSelection changes.
            VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);

            if (_comboBoxInput2.SelectedItem == (object)"unused") myData.inputCostante[1] = true;
            else myData.inputCostante[1] = false;

            validateSelection(0, 2);

            VarGlo.undoRedoLogiche.completa(myData);
            // Raised only after completa has closed the undo step.
            project.logiche.aggiornaLogiche = true;
            }

        /// <summary>
        /// Same steps as for input B, for input C at index 2, with validateSelection(0, 3).
        /// </summary>
        private void _comboBoxInput3_SelectionChangeCommitted(object sender, System.EventArgs e)
            {
            VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);

            if (_comboBoxInput3.SelectedItem == (object)"unused") myData.inputCostante[2] = true;
            else myData.inputCostante[2] = false;

            validateSelection(0, 3);

            VarGlo.undoRedoLogiche.completa(myData);
            project.logiche.aggiornaLogiche = true;
            }

        /// <summary>
        /// Same steps for input D at index 3. The second argument to validateSelection runs 2, 3, 4
        /// for B, C, D.
        /// </summary>
        private void _comboBoxInput4_SelectionChangeCommitted(object sender, System.EventArgs e)
            {
            VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);

            if (_comboBoxInput4.SelectedItem == (object)"unused") myData.inputCostante[3] = true;
            else myData.inputCostante[3] = false;

            validateSelection(0, 4);

            VarGlo.undoRedoLogiche.completa(myData);
            project.logiche.aggiornaLogiche = true;
            }

        /// <summary>
        /// Cleans the text typed into a constant input and stores it. quale is the zero-based input
        /// index and must be 0 to 3; otherwise comboBoxInput stays null and reading its Text
        /// throws. When the input is not constant, nothing is changed.
        /// </summary>
        private void _comboBoxInput_KeyUp(object sender, KeyEventArgs e, int quale)
            {
            bool id = false;
            ComboBox comboBoxInput = null;
            String str = "";
            int astBeforeDot = -1;
            int dotPos = -1;

            // This is read before the switch, so quale is also used directly as an index into
            // inputCostante.
            id = myData.inputCostante[quale];

            switch (quale)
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
                
            str = comboBoxInput.Text;


            if (id)
                {
                astBeforeDot = str.IndexOf("-");
                dotPos = str.IndexOf(".");
                // Both a '-' and a '.' are present. Example "-.5": dotPos is 1 and astBeforeDot is
                // 0, so eliminaCarattereInPosizione is called at 1, the result is written back and
                // the caret is put at 1.
                if (astBeforeDot != -1 && dotPos != -1)
                    {
                    if (dotPos == 0 || (dotPos == 1 && astBeforeDot == 0))
                        {
                        str = eliminaCarattereInPosizione(str, dotPos);
                        comboBoxInput.Text = str;
                        comboBoxInput.Select(dotPos, 0);
                        }

                    // The '-' is looked up again because the text may have changed above. A '-'
                    // that is not first, as in "5-3.", is handled here.
                    astBeforeDot = str.IndexOf("-");
                    if (astBeforeDot > 0)
                        {
                        str = eliminaCarattereInPosizione(str, astBeforeDot);
                        comboBoxInput.Text = str;
                        comboBoxInput.Select(astBeforeDot, 0);
                        }
                    }
                else if (astBeforeDot > 0)
                    {
                    // Only a '-' is present and it is not first. Example "12-": astBeforeDot is 2,
                    // so the call is made at position 2.
                    str = eliminaCarattereInPosizione(str, astBeforeDot);
                    comboBoxInput.Text = str;
                    comboBoxInput.Select(astBeforeDot, 0);
                    }
                else if (dotPos == 0)
                    {
                    // Only a '.' is present and it is first, as in ".7". A '.' in any other place
                    // is left in the text.
                    str = eliminaCarattereInPosizione(str, dotPos);
                    comboBoxInput.Text = str;
                    comboBoxInput.Select(dotPos, 0);
                    }

                // UInt32.TryParse leaves uvalue at 0 when the text is not a valid unsigned number.
                // So an empty box, or text still holding a '-' or '.', stores 0 in input[quale].
                uint uvalue = 0;
                UInt32.TryParse(str, out uvalue);
                // The undo step and the store happen when the number or the text differs, so a text
                // such as "-5" is stored even when the number stays the same.
                if (uvalue != myData.input[quale] || str != myData.inputValueCost(quale))
                    {
                    // Unlike the selection handlers, this azione call also passes the undo/redo
                    // actor for this input.
                    VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData, VarGlo.undoRedoAzionistiInput.undoRedoAzionisti[quale]);
                    myData.input[quale] = uvalue;
                    // Both the parsed number and the raw text are stored. The comparison above
                    // reads the text back through the one-argument overload.
                    myData.inputValueCost(quale, str);
                    VarGlo.undoRedoLogiche.completa(myData);
                    }
                }
            }

        /// <summary>
        /// Toggles the logic's enabled state as one undoable step. It then repaints and marks both
        /// the program and VarGlo.DatiLogiModificati as modified.
        /// </summary>
        private void _disabled_Click(object sender, System.EventArgs e)
            {
            VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);
            myData.disable = !myData.disable;
            // Called after the toggle and inside the undo bracket, so the colours read the new
            // disable value.
            setButtonOnOff();
            VarGlo.undoRedoLogiche.completa(myData);

            project.logiche.programma.modificato = true;
            VarGlo.DatiLogiModificati = true;
            }

        /// <summary>
        /// Paints the control from myData.disable and selezionata. On the compressed panel and the
        /// comment, the selection colour wins over the disabled colour. The expanded panel and the
        /// button follow only disable. Example: a disabled, selected logic gets colorSelected on
        /// the compressed panel, colorDisable on the expanded one and a red button.
        /// </summary>
        private void setButtonOnOff()
            {
            if (myData.disable)
                {
                if (!selezionata)
                    {
                    panelCompresso.BackColor = VarGlo.colorDisable;
                    _commento.BackColor = VarGlo.colorDisable;
                    }
                else
                    {
                    panelCompresso.BackColor = VarGlo.colorSelected;
                    _commento.BackColor = VarGlo.colorSelected;
                    }

                panelEspanso.BackColor = VarGlo.colorDisable;
                _disabled.BackColor = Color.Red;
                // The button label is looked up in project.vp by key, one key for each state.
                _disabled.Text = project.vp.getString("logUC.logic.disabled");
                }
            else
                {
                if (!selezionata)
                    {
                    panelCompresso.BackColor = SystemColors.Info;
                    _commento.BackColor = SystemColors.Info;
                    }
                else
                    {
                    // When the logic is enabled and selected, only the comment is recoloured and
                    // the compressed panel keeps its current colour.
                    _commento.BackColor = VarGlo.colorSelected;
                    }

                panelEspanso.BackColor = VarGlo.colorDeselected;
                _disabled.BackColor = Color.Lime;
                _disabled.Text = project.vp.getString("logUC.logic.enabled");
                }
            }

        /// <summary>
        /// Button entry point for input A. It converts the button's location to screen coordinates
        /// through its parent, which must be a Panel or the cast throws. It records the button
        /// width for the filter form and opens the picker with select set to true.
        /// </summary>
        private void _button_sell_inp_1_Click(object sender, System.EventArgs e)
            {
            Button bt = (Button)sender;
            Panel pa = (Panel)bt.Parent;

            Point point = pa.PointToScreen(bt.Location);
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = bt.Width;
            button_sell_inp_1_Click(sender, e, true, point);
            }
        /// <summary>
        /// Shows the filter dialog for input A. The dialog is set up through filter and the shared
        /// logiche fields before ShowDialog, which blocks until the dialog closes.
        /// </summary>
        private void button_sell_inp_1_Click(object sender, EventArgs e, bool select, Point posizione)
            {
            String groupBoxPrefix = _numeroLogica.Text + " - " + _commento.Text + " -"
                    + " - Select Input A";

            filter.setTitle(groupBoxPrefix);
            filter.setCombobox(_comboBoxInput1);
            filter.setTB(_comboBoxInput1.Text, select);
            // The dialog is placed just below the calling control: its top is the control's screen
            // Y plus the combo box height.
            VarGlo.getLogicPrjManager.logiche.posYFormFilter = posizione.Y + _comboBoxInput1.Height;
            VarGlo.getLogicPrjManager.logiche.posXFormFilter = posizione.X;
            DialogResult result = filter.ShowDialog(this);
            if (result == DialogResult.Cancel)
                {
                // On Cancel the chosen variable is cleared and the text saved by KeyDown is put
                // back.
                filter.Hide();
                project.vp.SelectedVar = "";
                // ripristino il vecchio testo delle combobox
                if (VarGlo.testoPrimaModifiche != "")
                    {
                    try
                        {
                        // When the dialog was opened from the button, sender is a Button, so the
                        // cast throws and the empty catch leaves the text as it is. Only a combo
                        // box sender gets its text restored.
                        ComboBox cb = (ComboBox)sender;
                        cb.Text = VarGlo.testoPrimaModifiche;
                        }
                    catch
                        {

                        }
                    }
                }
            else if (result == DialogResult.OK)
                {
                filter.Hide();
                // On OK the variable is found from the number stored in myData.input[0]. Its name
                // and project.vp.SelectedVar are written into the combo box, and then the commit
                // handler runs with null arguments.
                Utility.Variabile var = VarGlo.variabiliDB.getAncheSenzaNome(this.myData.input[0]);
                this._comboBoxInput1.Text = var.nome;
                this._comboBoxInput1.SelectedItem = project.vp.SelectedVar;
                _comboBoxInput1_SelectionChangeCommitted(null, null);
                }

            // Runs on every outcome. Keyboard focus goes back to the logic user control, and the
            // saved text is cleared so a later dialog cannot restore it.
            VarGlo.getlogicUserControl.focusPerTastiera();


            VarGlo.testoPrimaModifiche = "";
            }

        /// <summary>
        /// Same as the input A button, for input B.
        /// </summary>
        private void _button_sell_inp_2_Click(object sender, System.EventArgs e)
            {
            Button bt = (Button)sender;
            Panel pa = (Panel)bt.Parent;

            Point point = pa.PointToScreen(bt.Location);
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = bt.Width;
            button_sell_inp_2_Click(sender, e, true, point);
            }
        /// <summary>
        /// Same flow as input A, for input B. It reads myData.input[1] and commits through
        /// _comboBoxInput2_SelectionChangeCommitted, which recomputes the "unused" flag.
        /// </summary>
        private void button_sell_inp_2_Click(object sender, System.EventArgs e, bool select, Point posizione)
            {
            String groupBoxPrefix = _numeroLogica.Text + " - " + _commento.Text + " -"
                    + " - Select Input B";

            filter.setTitle(groupBoxPrefix);
            filter.setCombobox(_comboBoxInput2);
            filter.setTB(_comboBoxInput2.Text, select);
            VarGlo.getLogicPrjManager.logiche.posYFormFilter = posizione.Y + _comboBoxInput2.Height;
            VarGlo.getLogicPrjManager.logiche.posXFormFilter = posizione.X;
            DialogResult result = filter.ShowDialog(this);
            if (result == DialogResult.Cancel)
                {
                filter.Hide();
                project.vp.SelectedVar = "";
                // ripristino il vecchio testo delle combobox
                if (VarGlo.testoPrimaModifiche != "")
                    {
                    try
                        {
                        ComboBox cb = (ComboBox)sender;
                        cb.Text = VarGlo.testoPrimaModifiche;
                        }
                    catch
                        {

                        }
                    }
                }
            else if (result == DialogResult.OK)
                {
                filter.Hide();
                Utility.Variabile var = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[1]);
                _comboBoxInput2.Text = var.nome;
                _comboBoxInput2.SelectedItem = project.vp.SelectedVar;
                _comboBoxInput2_SelectionChangeCommitted(null, null);
                }

            VarGlo.getlogicUserControl.focusPerTastiera();
            VarGlo.testoPrimaModifiche = "";
            }

        /// <summary>
        /// Same as the input A button, for input C.
        /// </summary>
        private void _button_sell_inp_3_Click(object sender, System.EventArgs e)
            {
            Button bt = (Button)sender;
            Panel pa = (Panel)bt.Parent;

            Point point = pa.PointToScreen(bt.Location);
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = bt.Width;
            button_sell_inp_3_Click(sender, e, true, point);
            }
        /// <summary>
        /// Same flow as input A, for input C, using myData.input[2].
        /// </summary>
        private void button_sell_inp_3_Click(object sender, System.EventArgs e, bool select, Point posizione)
            {
            String groupBoxPrefix = _numeroLogica.Text + " - " + _commento.Text + " -"
                    + " - Select Input C";

            filter.setTitle(groupBoxPrefix);
            filter.setCombobox(_comboBoxInput3);
            filter.setTB(_comboBoxInput3.Text, select);
            VarGlo.getLogicPrjManager.logiche.posYFormFilter = posizione.Y + _comboBoxInput3.Height;
            VarGlo.getLogicPrjManager.logiche.posXFormFilter = posizione.X;
            DialogResult result = filter.ShowDialog(this);
            if (result == DialogResult.Cancel)
                {
                filter.Hide();
                project.vp.SelectedVar = "";
                // ripristino il vecchio testo delle combobox
                if (VarGlo.testoPrimaModifiche != "")
                    {
                    try
                        {
                        ComboBox cb = (ComboBox)sender;
                        cb.Text = VarGlo.testoPrimaModifiche;
                        }
                    catch
                        {

                        }
                    }
                }
            else if (result == DialogResult.OK)
                {
                filter.Hide();
                Utility.Variabile var = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[2]);
                _comboBoxInput3.Text = var.nome;
                _comboBoxInput3.SelectedItem = project.vp.SelectedVar;
                _comboBoxInput3_SelectionChangeCommitted(null, null);
                }

            VarGlo.getlogicUserControl.focusPerTastiera();
            VarGlo.testoPrimaModifiche = "";
            }

        /// <summary>
        /// Same as the input A button, for input D.
        /// </summary>
        private void _button_sell_inp_4_Click(object sender, System.EventArgs e)
            {
            Button bt = (Button)sender;
            Panel pa = (Panel)bt.Parent;

            Point point = pa.PointToScreen(bt.Location);
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = bt.Width;
            button_sell_inp_4_Click(sender, e, true, point);
            }
        /// <summary>
        /// Same flow as input A, for input D, using myData.input[3].
        /// </summary>
        private void button_sell_inp_4_Click(object sender, System.EventArgs e, bool select, Point posizione)
            {
            String groupBoxPrefix = _numeroLogica.Text + " - " + _commento.Text + " -"
                    + " - Select Input D";

            filter.setTitle(groupBoxPrefix);
            filter.setCombobox(_comboBoxInput4);
            filter.setTB(_comboBoxInput4.Text, select);
            VarGlo.getLogicPrjManager.logiche.posYFormFilter = posizione.Y + _comboBoxInput4.Height;
            VarGlo.getLogicPrjManager.logiche.posXFormFilter = posizione.X;
            DialogResult result = filter.ShowDialog(this);
            if (result == DialogResult.Cancel)
                {
                filter.Hide();
                project.vp.SelectedVar = "";
                // ripristino il vecchio testo delle combobox
                if (VarGlo.testoPrimaModifiche != "")
                    {
                    try
                        {
                        ComboBox cb = (ComboBox)sender;
                        cb.Text = VarGlo.testoPrimaModifiche;
                        }
                    catch
                        {

                        }
                    }
                }
            else if (result == DialogResult.OK)
                {
                filter.Hide();
                Utility.Variabile var = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[3]);
                _comboBoxInput4.Text = var.nome;
                _comboBoxInput4.SelectedItem = project.vp.SelectedVar;
                _comboBoxInput4_SelectionChangeCommitted(null, null);
                }

            VarGlo.getlogicUserControl.focusPerTastiera();
            VarGlo.testoPrimaModifiche = "";
            }

        /// <summary>
        /// Entry point for the output buttons; quale is passed through unchanged.
        /// </summary>
        private void _button_sell_out_Click(object sender, EventArgs e, int quale)
            {
            Button bt = (Button)sender;
            Panel pa = (Panel)bt.Parent;

            Point point = pa.PointToScreen(bt.Location);
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = bt.Width;
            button_sell_out_Click(sender, e, quale, true, point);
            }
        /// <summary>
        /// Output picker. Here quale is one-based: 1 or 2 picks _comboBoxOut1 or _comboBoxOut2. For
        /// any other value, only the prefix title is set before the dialog opens.
        /// </summary>
        private void button_sell_out_Click(object sender, System.EventArgs e, int quale, bool select, Point posizione)
            {
            String groupBoxPrefix = _numeroLogica.Text + " - " + _commento.Text + " -"
                + " - Select Output ";
            filter.setTitle(groupBoxPrefix);
            switch (quale)
                {
                case 1:
                    filter.setCombobox(_comboBoxOut1);
                    // Replaces the prefix title set above with one that ends in the output number.
                    filter.setTitle(groupBoxPrefix + "1");
                    filter.setTB(_comboBoxOut1.Text, select);
                    VarGlo.getLogicPrjManager.logiche.posYFormFilter = posizione.Y + _comboBoxOut1.Height;
                    VarGlo.getLogicPrjManager.logiche.posXFormFilter = posizione.X;
                    break;
                case 2:
                    filter.setCombobox(_comboBoxOut2);
                    filter.setTitle(groupBoxPrefix + "2");
                    filter.setTB(_comboBoxOut2.Text, select);
                    VarGlo.getLogicPrjManager.logiche.posYFormFilter = posizione.Y + _comboBoxOut2.Height;
                    VarGlo.getLogicPrjManager.logiche.posXFormFilter = posizione.X;
                    break;
                }

            DialogResult result = filter.ShowDialog(this);
            if (result == DialogResult.Cancel)
                {
                filter.Hide();
                project.vp.SelectedVar = "";
                // ripristino il vecchio testo delle combobox
                if (VarGlo.testoPrimaModifiche != "")
                    {
                    try
                        {
                        ComboBox cb = (ComboBox)sender;
                        cb.Text = VarGlo.testoPrimaModifiche;
                        }
                    catch
                        {

                        }
                    }
                }
            else if (result == DialogResult.OK)
                {
                filter.Hide();
                switch (quale)
                    {
                    case 1:
                        // Unlike the input pickers, the OK path only sets SelectedItem and does
                        // not look the variable up in variabiliDB.
                        this._comboBoxOut1.SelectedItem = project.vp.SelectedVar;
                        break;
                    case 2:
                        this._comboBoxOut2.SelectedItem = project.vp.SelectedVar;
                        break;
                    }

                // Runs for any OK result, with quale passed on.
                _comboBoxOut_SelectionChangeCommitted(null, null, quale);
                }

            VarGlo.getlogicUserControl.focusPerTastiera();
            VarGlo.testoPrimaModifiche = "";
            }

        /// <summary>
        /// Typing in input A's box reopens the picker at the box with select set to false. This
        /// happens only when the input is boolean or not constant, so constant values can be typed
        /// without the dialog.
        /// </summary>
        private void _comboBoxInput1_KeyUp(object sender, KeyEventArgs e)
            {
            ComboBox cb = (ComboBox)sender;
            Panel pa = (Panel)cb.Parent;

            Point point = pa.PointToScreen(cb.Location);
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = cb.Width;
            if (myData.ingressiBool[0] || !myData.inputCostante[0])
                button_sell_inp_1_Click(sender, e, false, point);
            }
        private void _comboBoxInput2_KeyUp(object sender, KeyEventArgs e)
            {
            ComboBox cb = (ComboBox)sender;
            Panel pa = (Panel)cb.Parent;

            Point point = pa.PointToScreen(cb.Location);
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = cb.Width;
            // Example: once input B's commit handler sees "unused", inputCostante[1] is true. If
            // ingressiBool[1] is false, the condition fails and no dialog opens.
            if (myData.ingressiBool[1] || !myData.inputCostante[1])
                button_sell_inp_2_Click(sender, e, false, point);
            }
        /// <summary>
        /// The output boxes have no such condition: every key up opens the picker.
        /// </summary>
        private void _comboBoxOut1_KeyUp(object sender, KeyEventArgs e)
            {
            ComboBox cb = (ComboBox)sender;
            Panel pa = (Panel)cb.Parent;
            Point point = pa.PointToScreen(cb.Location);
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = cb.Width;
            button_sell_out_Click(sender, e, 1, false, point);
            }
        private void _comboBoxOut2_KeyUp(object sender, KeyEventArgs e)
            {
            ComboBox cb = (ComboBox)sender;
            Panel pa = (Panel)cb.Parent;

            Point point = pa.PointToScreen(cb.Location);
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = cb.Width;
            button_sell_out_Click(sender, e, 2, false, point);
            }
        private void _comboBoxInput3_KeyUp(object sender, KeyEventArgs e)
            {
            ComboBox cb = (ComboBox)sender;
            Panel pa = (Panel)cb.Parent;

            Point point = pa.PointToScreen(cb.Location);
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = cb.Width;
            if (myData.ingressiBool[2] || !myData.inputCostante[2])
                button_sell_inp_3_Click(sender, e, false, point);
            }
        private void _comboBoxInput4_KeyUp(object sender, KeyEventArgs e)
            {
            ComboBox cb = (ComboBox)sender;
            Panel pa = (Panel)cb.Parent;

            Point point = pa.PointToScreen(cb.Location);
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = cb.Width;
            if (myData.ingressiBool[3] || !myData.inputCostante[3])
                button_sell_inp_4_Click(sender, e, false, point);
            }


        /// <summary>
        /// KeyDown fires before the key changes the text, so testoPrimaModifiche holds the text to
        /// restore if the dialog is cancelled.
        /// </summary>
        private void _comboBoxInputOutput_KeyDown(object sender, KeyEventArgs e)
            {
            ComboBox cb = (ComboBox)sender;
            VarGlo.testoPrimaModifiche = cb.Text;
            }

        private void textBoxRitardoOFF_KeyPress(object sender, KeyPressEventArgs e)
            {
            // soloNumeri gets the event and the current text, with both flags false, and its
            // result replaces the text. prevText then holds the text as it stood at KeyPress.
            textBoxRitardoOFF.Text = soloNumeri(e, textBoxRitardoOFF.Text, false, false);
            prevText = textBoxRitardoOFF.Text;
            }
        /// <summary>
        /// KeyUp comes after the key is processed. A difference from prevText means the key changed
        /// the delay, so the program is flagged as modified.
        /// </summary>
        private void textBoxRitardoOFF_KeyUp(object sender, KeyEventArgs e)
            {
            if (prevText != textBoxRitardoOFF.Text)
                {
                project.logiche.programma.modificato = true;
                }
            }


        /// <summary>
        /// Designer pattern: components are released only when disposing is true, and base.Dispose
        /// runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }
        }
    }
