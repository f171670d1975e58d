/*
 * Handles user edits to one logic block: its four inputs, two outputs, the enable toggle and the
 * off-delay box, keeping myData, the combo boxes and shared VarGlo state in step. A button click
 * or a key release on a combo box opens a modal filter dialog placed just under the control. OK
 * copies the pick into the combo and runs the matching SelectionChangeCommitted handler, and
 * Cancel restores the text captured on KeyDown. Edits to myData sit between
 * VarGlo.undoRedoLogiche.azione and completa calls. Combo lists are rebuilt on drop-down, click
 * and button press unless tipo is 10000, and the mouse wheel scrolls the logic list instead of a
 * combo until that combo is clicked.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class LogicaBase : UserControl
    {
        /// <summary>
        /// Commits a new choice for input A, slot 0. sender and e are never read, which is why the
        /// filter dialog's OK path can call it with nulls. azione is given myData before
        /// inputCostante changes and completa after validateSelection, so the whole edit falls
        /// between the two calls, and aggiornaLogiche is raised last.
        /// </summary>
        private void _comboBoxInput1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);
            // Choosing the "unused" entry marks the slot as constant and writes the same text back
            // to the box. Any other choice clears the constant flag.
            if (_comboBoxInput1.SelectedItem == "unused")
            {
                myData.inputCostante[0] = true;
                _comboBoxInput1.Text = "unused";
            }
            else
            {
                myData.inputCostante[0] = false;
            }
            // The second argument is one-based (1 for input A), while the inputCostante index
            // above is zero-based.
            validateSelection(0, 1);
            VarGlo.undoRedoLogiche.completa(myData);
            project.logiche.aggiornaLogiche = true;
        }

        /// <summary>
        /// Same steps as input A, for input B: inputCostante[1] inside the undo pair, then
        /// validateSelection(0, 2).
        /// </summary>
        private void _comboBoxInput2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);
            if (_comboBoxInput2.SelectedItem == "unused")
            {
                myData.inputCostante[1] = true;
                _comboBoxInput2.Text = "unused";
            }
            else
            {
                myData.inputCostante[1] = false;
            }
            validateSelection(0, 2);
            VarGlo.undoRedoLogiche.completa(myData);
            project.logiche.aggiornaLogiche = true;
        }

        /// <summary>
        /// Same steps as input A, for input C: inputCostante[2], then validateSelection(0, 3).
        /// </summary>
        private void _comboBoxInput3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);
            if (_comboBoxInput3.SelectedItem == "unused")
            {
                myData.inputCostante[2] = true;
                _comboBoxInput3.Text = "unused";
            }
            else
            {
                myData.inputCostante[2] = false;
            }
            validateSelection(0, 3);
            VarGlo.undoRedoLogiche.completa(myData);
            project.logiche.aggiornaLogiche = true;
        }

        /// <summary>
        /// Same steps as input A, for input D: inputCostante[3], then validateSelection(0, 4).
        /// </summary>
        private void _comboBoxInput4_SelectionChangeCommitted(object sender, EventArgs e)
        {
            VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);
            if (_comboBoxInput4.SelectedItem == "unused")
            {
                myData.inputCostante[3] = true;
                _comboBoxInput4.Text = "unused";
            }
            else
            {
                myData.inputCostante[3] = false;
            }
            validateSelection(0, 4);
            VarGlo.undoRedoLogiche.completa(myData);
            project.logiche.aggiornaLogiche = true;       
        }

        /// <summary>
        /// Cleans up the text typed into a constant input box and stores its numeric value. quale
        /// picks both the combo box and the array slot, 0 to 3. The switch has no default, so cBox
        /// is set only for those values. Nothing beyond reading the text happens unless
        /// myData.inputCostante[quale] is true.
        /// </summary>
        private void _comboBoxInput_KeyUp(object sender, KeyEventArgs e, int quale)
        {
            bool esisteInput = false;
            ComboBox cBox = null;
            string txtTemp;
            int pos1 = -1;
            int pos2 = -1;

            esisteInput = myData.inputCostante[quale];

            switch (quale)
            {
                case 0:
                    cBox = _comboBoxInput1;            
                    break;
                case 1:
                    cBox = _comboBoxInput2;
                    break;
                case 2:
                    cBox = _comboBoxInput3;
                    break;
                case 3:
                    cBox = _comboBoxInput4;
                    break;
            }
            
            txtTemp = cBox.Text;
            if (esisteInput)
            {
                // pos1 is the index of the first '-' and pos2 the index of the first '.', each -1
                // when absent.
                pos1 = txtTemp.IndexOf("-");
                pos2 = txtTemp.IndexOf(".");

                // With both characters present, a '.' at index 0, or at index 1 right after a
                // leading '-', is passed to eliminaCarattereInPosizione. For "-.5", pos1 is 0 and
                // pos2 is 1, so the second case applies.
                if ((pos1 != -1) && (pos2 != -1)) //ci sono
                {
                    if ((pos2 == 0) || ((pos2 == 1)&& (pos1 == 0))) //se prefisso in prima posizione
                    {
                        txtTemp = eliminaCarattereInPosizione(txtTemp, pos2);
                        cBox.Text = txtTemp;
                        // Setting Text moves the caret, so the caret is put back at the handled
                        // index with zero selection length.
                        cBox.Select(pos2, 0);
                    }
                    // The index of '-' is read again because the text may have changed just above.
                    // A '-' anywhere after index 0 is then handled the same way.
                    pos1 = txtTemp.IndexOf("-");
                    if (pos1 > 0) //se segno non in prima posizione
                    {
                        txtTemp = eliminaCarattereInPosizione(txtTemp, pos1);
                        cBox.Text = txtTemp;
                        cBox.Select(pos1, 0);
                    }
                }
                else
                {
                    // With at most one of the two characters present, a '-' past index 0 is
                    // handled first: "3-4" gives pos1 = 1. Only when that test fails is a leading
                    // '.' handled, as in ".7" with pos2 = 0.
                    if (pos1 > 0) //se segno non in prima posizione
                    {
                        txtTemp = eliminaCarattereInPosizione(txtTemp, pos1);
                        cBox.Text = txtTemp;
                        cBox.Select(pos1, 0);
                    }
                    else if (pos2 == 0) //se prefisso in prima posizione
                    {
                        txtTemp = eliminaCarattereInPosizione(txtTemp, pos2);
                        cBox.Text = txtTemp;
                        cBox.Select(pos2, 0);
                    }
                }

                // uint.TryParse leaves value at 0 when the text is empty or not an unsigned
                // integer, so such text counts as 0 in the comparison below.
                uint value = 0;
                uint.TryParse(txtTemp, out value);

                // An undo step is recorded only when the number differs from myData.input[quale].
                // This azione call also passes the slot's entry from
                // VarGlo.undoRedoAzionistiInput. Both input[quale] and the raw text, through
                // inputValueCost, are updated inside the azione/completa pair.
                if (value != myData.input[quale])
                {
                    VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData, VarGlo.undoRedoAzionistiInput.undoRedoAzionisti[quale]);
                    myData.input[quale] = value;
                    myData.inputValueCost(quale, txtTemp);
                    VarGlo.undoRedoLogiche.completa(myData);
                }

            }
            return;
        }

        /// <summary>
        /// Flips the disabled state inside an undo step, repaints, then flags both the program and
        /// VarGlo.DatiLogiModificati as modified.
        /// </summary>
        private void _disabled_Click(object sender, EventArgs e)
        {
            VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);
            myData.disable = !myData.disable;
            // setButtonOnOff reads myData.disable, so it must run after the flip for the colours
            // to match the new state.
            setButtonOnOff();
            VarGlo.undoRedoLogiche.completa(myData);
            this.project.logiche.programma.modificato = true;
            VarGlo.DatiLogiModificati = true;
        }

        /// <summary>
        /// Colours the panels and the toggle button from myData.disable and selezionata. Disabled
        /// uses colorDisable, or colorSelected for the compact panel and comment when selected,
        /// with a red button. Enabled uses SystemColors.Info or colorSelected with a lime button.
        /// The button label comes from project.vp.getString.
        /// </summary>
        private void setButtonOnOff()
        {
            if (myData.disable)
            {
                if (!selezionata)
                {
                    this.panelCompresso.BackColor = VarGlo.colorDisable;
                    this._commento.BackColor = VarGlo.colorDisable;
                }
                else
                {
                    this.panelCompresso.BackColor = VarGlo.colorSelected;
                    this._commento.BackColor = VarGlo.colorSelected;
                }   
                this.panelEspanso.BackColor = VarGlo.colorDisable;
                this._disabled.BackColor = Color.Red;
                this._disabled.Text = project.vp.getString("logUC.logic.disabled");
            }
            else
            {
                if (!selezionata)
                {
                    this.panelCompresso.BackColor = SystemColors.Info;
                    this._commento.BackColor = SystemColors.Info;
                }
                else
                {
                    this._commento.BackColor = VarGlo.colorSelected;
                }   
                this.panelEspanso.BackColor = VarGlo.colorDeselected;
                this._disabled.BackColor = Color.Lime;
                this._disabled.Text = project.vp.getString("logUC.logic.enabled");
            }
        }

        /// <summary>
        /// Button handler for input A. It rebuilds the list for slot 0 unless tipo is 10000, then
        /// opens the filter with select true. sender must be a Button whose Parent is a Panel, or
        /// the casts throw.
        /// </summary>
        private void _button_sell_inp_1_Click(object sender, EventArgs e)
        {
            if (tipo != 10000)
            {
                generatingComboBoxInputList(tipo, 0);
            }
            Button o = (Button)sender;
            Panel pnAll = (Panel) o.Parent;
            // o.Location is relative to the parent panel, so converting it through the panel gives
            // the button's top-left corner in screen coordinates, which is then used to place the
            // dialog.
            Point posPnAll = pnAll.PointToScreen(o.Location);
            // The caller's width goes into shared logiche state before the dialog opens.
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = o.Width;
            button_sell_inp_1_Click(sender, e, true, posPnAll);
  
        }
        /// <summary>
        /// Shows the filter dialog for input A. select is true from the button and false from a key
        /// release, and is passed to setTB together with the combo's current text.
        /// </summary>
        private void button_sell_inp_1_Click(object sender, EventArgs e, bool select, Point posizione)
        {
            string welcomeScreenMessage = _numeroLogica.Text + " - " + _commento.Text + " -  - Select Input A";

            filter.setTitle(welcomeScreenMessage);
            filter.setCombobox(_comboBoxInput1);
            filter.setTB((_comboBoxInput1.Text), select);

            // The dialog sits at posizione.X and one combo height below posizione.Y. On the button
            // path, posizione is the button's corner, not the combo's.
            VarGlo.getLogicPrjManager.logiche.posYFormFilter = posizione.Y + _comboBoxInput1.Height;
            VarGlo.getLogicPrjManager.logiche.posXFormFilter = posizione.X;

            // ShowDialog is modal, so the branches below run only after the dialog closes.
            DialogResult dialogCancOk = filter.ShowDialog(this);
            if (dialogCancOk == DialogResult.Cancel)
            {
                // On Cancel the chosen variable is cleared. The text saved in
                // VarGlo.testoPrimaModifiche by the KeyDown handler is restored only when sender
                // is a ComboBox. From the button path the cast fails and the empty catch leaves
                // the text unchanged.
                filter.Hide();
                project.vp.SelectedVar = "";
                //modifica 31/05/2022
                if (VarGlo.testoPrimaModifiche != "")
                {
                    try
                    {
                        ComboBox item = (ComboBox)sender;
                        item.Text = VarGlo.testoPrimaModifiche;
                    }
                    catch
                    {
                    }
                }
            }
            else if (dialogCancOk == DialogResult.OK)
            {
                filter.Hide();
                // On OK the shown name comes from looking up myData.input[0] in
                // VarGlo.variabiliDB. SelectedItem is then set to project.vp.SelectedVar, and the
                // commit handler runs as if the user had picked the item.
                Variabile var = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                _comboBoxInput1.Text = var.nome;
                _comboBoxInput1.SelectedItem = project.vp.SelectedVar;
                _comboBoxInput1_SelectionChangeCommitted(null, null);
            }
            // Runs for every dialog result, including ones other than OK and Cancel. Keyboard
            // focus is handed back, and the saved text is cleared so a later Cancel with an empty
            // save restores nothing.
            VarGlo.getlogicUserControl.focusPerTastiera();
            VarGlo.testoPrimaModifiche = "";
        }

        /// <summary>
        /// Same as the input A button, for input B, list slot 1.
        /// </summary>
        private void _button_sell_inp_2_Click(object sender, EventArgs e)
        {
            if (tipo != 10000)
            {
                generatingComboBoxInputList(tipo, 1);
            }
            Button o = (Button)sender;
            Panel pnAll = (Panel)o.Parent;
            Point posPnAll = pnAll.PointToScreen(o.Location);
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = o.Width;
            button_sell_inp_2_Click(sender, e, true, posPnAll);
        }
        /// <summary>
        /// Same dialog flow as input A, for _comboBoxInput2, myData.input[1] and the input B commit
        /// handler.
        /// </summary>
        private void button_sell_inp_2_Click(object sender, EventArgs e, bool select, Point posizione)
        {
            string welcomeScreenMessage = _numeroLogica.Text + " - " + _commento.Text + " -  - Select Input B";

            filter.setTitle(welcomeScreenMessage);
            filter.setCombobox(_comboBoxInput2);
            filter.setTB((_comboBoxInput2.Text), select);
            VarGlo.getLogicPrjManager.logiche.posYFormFilter = posizione.Y + _comboBoxInput2.Height;
            VarGlo.getLogicPrjManager.logiche.posXFormFilter = posizione.X;

            DialogResult dialogCancOk = filter.ShowDialog(this);
            if (dialogCancOk == DialogResult.Cancel)
            {
                filter.Hide();
                project.vp.SelectedVar = "";
                //modifica 31/05/2022
                if (VarGlo.testoPrimaModifiche != "")
                {
                    try
                    {
                        ComboBox item = (ComboBox)sender;
                        item.Text = VarGlo.testoPrimaModifiche;
                    }
                    catch
                    {
                    }
                }
            }
            else if (dialogCancOk == DialogResult.OK)
            {
                filter.Hide();
                Variabile var = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[1]);
                _comboBoxInput2.Text = var.nome;
                _comboBoxInput2.SelectedItem = project.vp.SelectedVar;
                _comboBoxInput2_SelectionChangeCommitted(null, null);
            }
            VarGlo.getlogicUserControl.focusPerTastiera();
            VarGlo.testoPrimaModifiche = "";
        }

        /// <summary>
        /// Same as the input A button, for input C, list slot 2.
        /// </summary>
        private void _button_sell_inp_3_Click(object sender, EventArgs e)
        {
            if (tipo != 10000)
            {
                generatingComboBoxInputList(tipo, 2);
            }
            Button o = (Button)sender;
            Panel pnAll = (Panel)o.Parent;
            Point posPnAll = pnAll.PointToScreen(o.Location);
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = o.Width;
            button_sell_inp_3_Click(sender, e, true, posPnAll);
        }
        /// <summary>
        /// Same dialog flow as input A, for _comboBoxInput3, myData.input[2] and the input C commit
        /// handler.
        /// </summary>
        private void button_sell_inp_3_Click(object sender, EventArgs e, bool select, Point posizione)
        {
            string welcomeScreenMessage = _numeroLogica.Text + " - " + _commento.Text + " -  - Select Input C";

            filter.setTitle(welcomeScreenMessage);
            filter.setCombobox(_comboBoxInput3);
            filter.setTB((_comboBoxInput3.Text), select);
            VarGlo.getLogicPrjManager.logiche.posYFormFilter = posizione.Y + _comboBoxInput3.Height;
            VarGlo.getLogicPrjManager.logiche.posXFormFilter = posizione.X;

            DialogResult dialogCancOk = filter.ShowDialog(this);
            if (dialogCancOk == DialogResult.Cancel)
            {
                filter.Hide();
                project.vp.SelectedVar = "";

                //modifica 31/05/2022
                if (VarGlo.testoPrimaModifiche != "")
                {
                    try
                    {
                        ComboBox item = (ComboBox)sender;
                        item.Text = VarGlo.testoPrimaModifiche;
                    }
                    catch
                    {
                    }
                }
            }
            else if (dialogCancOk == DialogResult.OK)
            {
                filter.Hide();
                Variabile var = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[2]);
                _comboBoxInput3.Text =var.nome;
                _comboBoxInput3.SelectedItem = project.vp.SelectedVar;
                _comboBoxInput3_SelectionChangeCommitted(null, null);
            }
            VarGlo.getlogicUserControl.focusPerTastiera();
            VarGlo.testoPrimaModifiche = "";
        }

        /// <summary>
        /// Same as the input A button, for input D, list slot 3.
        /// </summary>
        private void _button_sell_inp_4_Click(object sender, EventArgs e)
        {
            if (tipo != 10000)
            {
                generatingComboBoxInputList(tipo, 3);
            }
            Button o = (Button)sender;
            Panel pnAll = (Panel)o.Parent;
            Point posPnAll = pnAll.PointToScreen(o.Location);
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = o.Width;
            button_sell_inp_4_Click(sender, e, true, posPnAll);
        }
        /// <summary>
        /// Same dialog flow as input A, for _comboBoxInput4, myData.input[3] and the input D commit
        /// handler.
        /// </summary>
        private void button_sell_inp_4_Click(object sender, EventArgs e, bool select, Point posizione)
        {
            string welcomeScreenMessage = _numeroLogica.Text + " - " + _commento.Text + " -  - Select Input D";

            filter.setTitle(welcomeScreenMessage);
            filter.setCombobox(_comboBoxInput4);
            filter.setTB((_comboBoxInput4.Text), select);
            VarGlo.getLogicPrjManager.logiche.posYFormFilter = posizione.Y + _comboBoxInput4.Height;
            VarGlo.getLogicPrjManager.logiche.posXFormFilter = posizione.X;

            DialogResult dialogCancOk = filter.ShowDialog(this);
            if (dialogCancOk == DialogResult.Cancel)
            {
                filter.Hide();
                project.vp.SelectedVar = "";
                //modifica 31/05/2022
                if (VarGlo.testoPrimaModifiche != "")
                {
                    try
                    {
                        ComboBox item = (ComboBox)sender;
                        item.Text = VarGlo.testoPrimaModifiche;
                    }
                    catch
                    {
                    }
                }
            }
            else if (dialogCancOk == DialogResult.OK)
            {
                filter.Hide();
                Variabile var = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[3]);
                _comboBoxInput4.Text = var.nome;
                _comboBoxInput4.SelectedItem = project.vp.SelectedVar;
                _comboBoxInput4_SelectionChangeCommitted(null, null);
            }
            VarGlo.getlogicUserControl.focusPerTastiera();
            VarGlo.testoPrimaModifiche = "";
        }
        
        /// <summary>
        /// Output button handler. quale 1 and 2 map to output list slots 0 and 1. Any other quale
        /// skips the list rebuild but still opens the dialog with select true.
        /// </summary>
        private void _button_sell_out_Click(object sender, EventArgs e, int quale)
        {
            switch (quale)
            {
                case 1:
                    if (tipo != 10000)
                    {
                        generatingComboBoxOutputList(tipo, 0);
                    }
                    break;
                case 2:
                    if (tipo != 10000)
                    {
                        generatingComboBoxOutputList(tipo, 1);
                    }
                    break;
            }
            Button o = (Button)sender;
            Panel pnAll = (Panel)o.Parent;
            Point posPnAll = pnAll.PointToScreen(o.Location);
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = o.Width;
            button_sell_out_Click(sender, e, quale, true, posPnAll);
        }
        /// <summary>
        /// Shows the filter for output quale, with "1" or "2" appended to the title. For any other
        /// quale, no combo, text or position is set before the dialog opens.
        /// </summary>
        private void button_sell_out_Click(object sender, EventArgs e, int quale, bool select, Point posizione)
        {
            string welcomeScreenMessage = _numeroLogica.Text + " - " + _commento.Text + " -  - Select Output ";

            filter.setTitle(welcomeScreenMessage);

            switch (quale)
            {
                case 1: //output variable 1 selected
                    filter.setCombobox(_comboBoxOut1);
                    filter.setTitle(welcomeScreenMessage + "1");
                    filter.setTB((_comboBoxOut1.Text), select);
                    VarGlo.getLogicPrjManager.logiche.posYFormFilter = posizione.Y + _comboBoxOut1.Height;
                    VarGlo.getLogicPrjManager.logiche.posXFormFilter = posizione.X;
                    break;
                case 2: //output variable 2 selected
                    filter.setCombobox(_comboBoxOut2);
                    filter.setTitle(welcomeScreenMessage + "2");
                    filter.setTB((_comboBoxOut2.Text), select);
                    VarGlo.getLogicPrjManager.logiche.posYFormFilter = posizione.Y + _comboBoxOut2.Height;
                    VarGlo.getLogicPrjManager.logiche.posXFormFilter = posizione.X;
                    break;
            }
            
            DialogResult dialogCancOk = filter.ShowDialog(this);
            if (dialogCancOk == DialogResult.Cancel)
            {
                filter.Hide();
                project.vp.SelectedVar = "";
                //modifica 31/05/2022
                if (VarGlo.testoPrimaModifiche != "")
                {
                    try
                    {
                        ComboBox item = (ComboBox)sender;
                        item.Text = VarGlo.testoPrimaModifiche;
                    }
                    catch
                    {
                    }
                }
            }
            else if (dialogCancOk == DialogResult.OK)
            {
                filter.Hide();
                // Unlike the input paths, no lookup in variabiliDB is made; only SelectedItem is
                // set, and only for outputs 1 and 2. _comboBoxOut_SelectionChangeCommitted still
                // runs with quale on every OK.
                switch (quale)
                {
                    case 1: //output variable 1 selected
                        _comboBoxOut1.SelectedItem = project.vp.SelectedVar;
                        break;
                    case 2: //output variable 2 selected
                        _comboBoxOut2.SelectedItem = project.vp.SelectedVar;
                        break;             
                }
                _comboBoxOut_SelectionChangeCommitted(null, null , quale);
            }
            VarGlo.getlogicUserControl.focusPerTastiera();
            VarGlo.testoPrimaModifiche = "";
        }

        /// <summary>
        /// Key release on input A reopens the filter with select false, placed under the combo
        /// itself. This happens only if the slot is boolean (ingressiBool) or not a constant, so
        /// for a non-boolean constant slot the typed text stays in the box.
        /// </summary>
        private void _comboBoxInput1_KeyUp(object sender, KeyEventArgs e)
        {
            ComboBox cBox = (ComboBox)sender;
            Panel pnAll = (Panel)cBox.Parent;
            Point posPnAll = pnAll.PointToScreen(cBox.Location);
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = cBox.Width;
            if (myData.ingressiBool[0] || myData.inputCostante[0] == false)
                button_sell_inp_1_Click(sender, e, false, posPnAll);
        }

        /// <summary>
        /// Same as input A's key release, for input B with slot 1 flags.
        /// </summary>
        private void _comboBoxInput2_KeyUp(object sender, KeyEventArgs e)
        {
            ComboBox cBox = (ComboBox)sender;
            Panel pnAll = (Panel)cBox.Parent;
            Point posPnAll = pnAll.PointToScreen(cBox.Location);
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = cBox.Width;
            if (myData.ingressiBool[1] || myData.inputCostante[1] == false)
                button_sell_inp_2_Click(sender, e, false, posPnAll);
        }

        /// <summary>
        /// Output key releases always open the filter for their output, with no constant check. The
        /// combo's own position and width are used.
        /// </summary>
        private void _comboBoxOut1_KeyUp(object sender, KeyEventArgs e)
        {
            ComboBox cBox = (ComboBox)sender;
            Panel pnAll = (Panel)cBox.Parent;
            Point posPnAll = pnAll.PointToScreen(cBox.Location);
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = cBox.Width;
            button_sell_out_Click(sender, e, 1, false, posPnAll);
        }

        /// <summary>
        /// Same as output 1's key release, for output 2.
        /// </summary>
        private void _comboBoxOut2_KeyUp(object sender, KeyEventArgs e)
        {
            ComboBox cBox = (ComboBox)sender;
            Panel pnAll = (Panel)cBox.Parent;
            Point posPnAll = pnAll.PointToScreen(cBox.Location);
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = cBox.Width;
            button_sell_out_Click(sender, e, 2, false, posPnAll);
        }

        /// <summary>
        /// Same as input A's key release, for input C with slot 2 flags.
        /// </summary>
        private void _comboBoxInput3_KeyUp(object sender, KeyEventArgs e)
        {
            ComboBox cBox = (ComboBox)sender;
            Panel pnAll = (Panel)cBox.Parent;
            Point posPnAll = pnAll.PointToScreen(cBox.Location);
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = cBox.Width;
            if (myData.ingressiBool[2] || myData.inputCostante[2] == false)
                button_sell_inp_3_Click(sender, e, false, posPnAll);
        }

        /// <summary>
        /// Same as input A's key release, for input D with slot 3 flags.
        /// </summary>
        private void _comboBoxInput4_KeyUp(object sender, KeyEventArgs e)
        {
            ComboBox cBox = (ComboBox)sender;
            Panel pnAll = (Panel)cBox.Parent;
            Point posPnAll = pnAll.PointToScreen(cBox.Location);
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = cBox.Width;
            if (myData.ingressiBool[3] || myData.inputCostante[3] == false)
                button_sell_inp_4_Click(sender, e, false, posPnAll);
        }


        //30/05/2022 dopo click nella casella prendi valore per poi comparare se numero reale 
        private void _comboBoxInputOutput_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs on KeyDown, before the key reaches the text, so VarGlo.testoPrimaModifiche
            // holds the text that a Cancel in the filter dialog puts back.
            ComboBox cBox = (ComboBox)sender;
            VarGlo.testoPrimaModifiche = cBox.Text;
        }

        /// <summary>
        /// Typed keys pass through soloNumeri, and the resulting text is kept in prevText for the
        /// KeyUp check.
        /// </summary>
        private void textBoxRitardoOFF_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBoxRitardoOFF.Text = soloNumeri(e, textBoxRitardoOFF.Text, false, false);
            prevText = textBoxRitardoOFF.Text;
        }

        private void textBoxRitardoOFF_KeyUp(object sender, KeyEventArgs e)
        {
            // The program is marked modified only when the text at KeyUp differs from the one
            // taken in KeyPress.
            if (prevText != textBoxRitardoOFF.Text)
            {
                this.project.logiche.programma.modificato = true;
            }

        }

        /// <summary>
        /// Each drop-down rebuilds its own list slot before opening, unless tipo is 10000. Inputs A
        /// to D use slots 0 to 3.
        /// </summary>
        private void _comboBoxInput1_DropDown(object sender, EventArgs e)
        {
            if (tipo != 10000)
            {
                generatingComboBoxInputList(tipo, 0);
            }
        }

        /// <summary>
        /// Input B drop-down, slot 1.
        /// </summary>
        private void _comboBoxInput2_DropDown(object sender, EventArgs e)
        {
            if (tipo != 10000)
            {
                generatingComboBoxInputList(tipo, 1);
            }
        }

        /// <summary>
        /// Input C drop-down, slot 2.
        /// </summary>
        private void _comboBoxInput3_DropDown(object sender, EventArgs e)
        {
            if (tipo != 10000)
            {
                generatingComboBoxInputList(tipo, 2);
            }
        }

        /// <summary>
        /// Input D drop-down, slot 3.
        /// </summary>
        private void _comboBoxInput4_DropDown(object sender, EventArgs e)
        {
            if (tipo != 10000)
            {
                generatingComboBoxInputList(tipo, 3);
            }
        }

        /// <summary>
        /// Outputs use their own list, slots 0 and 1, rebuilt through generatingComboBoxOutputList.
        /// </summary>
        private void _comboBoxOut1_DropDown(object sender, EventArgs e)
        {
            if (tipo != 10000)
            {
                generatingComboBoxOutputList(tipo, 0);
            }
        }
        /// <summary>
        /// Output 2 drop-down, slot 1.
        /// </summary>
        private void _comboBoxOut2_DropDown(object sender, EventArgs e)
        {
            if (tipo != 10000)
            {
                generatingComboBoxOutputList(tipo, 1);
            }
        }
#region controllo_scrollbar
        /// <summary>
        /// While cBox_In_1_ScrollEn is false, the wheel event is marked handled so the combo keeps
        /// its item, and it is forwarded to scrollLogics_FromExt to scroll the logic list instead.
        /// WinForms raises MouseWheel with HandledMouseEventArgs, which the cast relies on.
        /// </summary>
        private void _comboBoxInput_1_MouseWheel(object sender, MouseEventArgs e)
        {
            MouseEventArgs m = e;
            if (!cBox_In_1_ScrollEn)
            {
                ((HandledMouseEventArgs)e).Handled = true;
                VarGlo.getlogicUserControl.scrollLogics_FromExt(sender, m);
            }
        }

        /// <summary>
        /// Same wheel redirect for input B, gated by cBox_In_2_ScrollEn.
        /// </summary>
        private void _comboBoxInput_2_MouseWheel(object sender, MouseEventArgs e)
        {
            MouseEventArgs m = e;
            if (!cBox_In_2_ScrollEn)
            {
                ((HandledMouseEventArgs)e).Handled = true;
                VarGlo.getlogicUserControl.scrollLogics_FromExt(sender, m);
            }
        }

        /// <summary>
        /// Same wheel redirect for input C, gated by cBox_In_3_ScrollEn.
        /// </summary>
        private void _comboBoxInput_3_MouseWheel(object sender, MouseEventArgs e)
        {
            MouseEventArgs m = e;
            if (!cBox_In_3_ScrollEn)
            {
                ((HandledMouseEventArgs)e).Handled = true;
                VarGlo.getlogicUserControl.scrollLogics_FromExt(sender, m);
            }
        }

        /// <summary>
        /// Same wheel redirect for input D, gated by cBox_In_4_ScrollEn.
        /// </summary>
        private void _comboBoxInput_4_MouseWheel(object sender, MouseEventArgs e)
        {
            MouseEventArgs m = e;
            if (!cBox_In_4_ScrollEn)
            {
                ((HandledMouseEventArgs)e).Handled = true;
                VarGlo.getlogicUserControl.scrollLogics_FromExt(sender, m);
            }
        }

        /// <summary>
        /// Same wheel redirect for output 1, gated by cBox_Out_1_ScrollEn.
        /// </summary>
        private void _comboBoxOut_1_MouseWheel(object sender, MouseEventArgs e)
        {
            MouseEventArgs m = e;
            if (!cBox_Out_1_ScrollEn)
            {
                ((HandledMouseEventArgs)e).Handled = true;
                VarGlo.getlogicUserControl.scrollLogics_FromExt(sender, m);
            }
        }

        /// <summary>
        /// Same wheel redirect for output 2, gated by cBox_Out_2_ScrollEn.
        /// </summary>
        private void _comboBoxOut_2_MouseWheel(object sender, MouseEventArgs e)
        {
            MouseEventArgs m = e;
            if (!cBox_Out_2_ScrollEn)
            {
                ((HandledMouseEventArgs)e).Handled = true;
                VarGlo.getlogicUserControl.scrollLogics_FromExt(sender, m);
            }
        }

        /// <summary>
        /// Leaving the combo turns its wheel scrolling off again. When VarGlo.focusSuLogic is set,
        /// focus also moves to panelEspanso.
        /// </summary>
        private void _comboBoxInput1_MouseLeave(object sender, EventArgs e)
        {
            cBox_In_1_ScrollEn = false;
            if (VarGlo.focusSuLogic)
                panelEspanso.Focus();
        }

        /// <summary>
        /// Same as input A's mouse leave, for input B.
        /// </summary>
        private void _comboBoxInput2_MouseLeave(object sender, EventArgs e)
        {
            cBox_In_2_ScrollEn = false;
            if (VarGlo.focusSuLogic)
                panelEspanso.Focus();
        }

        /// <summary>
        /// Same as input A's mouse leave, for input C.
        /// </summary>
        private void _comboBoxInput3_MouseLeave(object sender, EventArgs e)
        {
            cBox_In_3_ScrollEn = false;
            if (VarGlo.focusSuLogic)
                panelEspanso.Focus();
        }

        /// <summary>
        /// Same as input A's mouse leave, for input D.
        /// </summary>
        private void _comboBoxInput4_MouseLeave(object sender, EventArgs e)
        {
            cBox_In_4_ScrollEn = false;
            if (VarGlo.focusSuLogic)
                panelEspanso.Focus();
        }

        /// <summary>
        /// Same as input A's mouse leave, for output 1.
        /// </summary>
        private void _comboBoxOut1_MouseLeave(object sender, EventArgs e)
        {
            cBox_Out_1_ScrollEn = false;
            if (VarGlo.focusSuLogic)
                panelEspanso.Focus();
        }

        /// <summary>
        /// Same as input A's mouse leave, for output 2.
        /// </summary>
        private void _comboBoxOut2_MouseLeave(object sender, EventArgs e)
        {
            cBox_Out_2_ScrollEn = false;
            if (VarGlo.focusSuLogic)
                panelEspanso.Focus();
        }

        /// <summary>
        /// A click lets the wheel change this combo until the pointer leaves, and rebuilds list
        /// slot 0 unless tipo is 10000.
        /// </summary>
        private void _comboBoxInput1_MouseClick(object sender, MouseEventArgs e)
        {
            cBox_In_1_ScrollEn = true;
            if (tipo != 10000)
            {
                generatingComboBoxInputList(tipo, 0);
            }
        }

        /// <summary>
        /// Same as input A's click, for input B, slot 1.
        /// </summary>
        private void _comboBoxInput2_MouseClick(object sender, MouseEventArgs e)
        {
            cBox_In_2_ScrollEn = true;
            if (tipo != 10000)
            {
                generatingComboBoxInputList(tipo, 1);
            }
        }

        /// <summary>
        /// Same as input A's click, for input C, slot 2.
        /// </summary>
        private void _comboBoxInput3_MouseClick(object sender, MouseEventArgs e)
        {
            cBox_In_3_ScrollEn = true;
            if (tipo != 10000)
            {
                generatingComboBoxInputList(tipo, 2);
            }
        }

        /// <summary>
        /// Same as input A's click, for input D, slot 3.
        /// </summary>
        private void _comboBoxInput4_MouseClick(object sender, MouseEventArgs e)
        {
            cBox_In_4_ScrollEn = true;
            if (tipo != 10000)
            {
                generatingComboBoxInputList(tipo, 3);
            }
        }

        /// <summary>
        /// Same as input A's click, for output 1, output list slot 0.
        /// </summary>
        private void _comboBoxOut1_MouseClick(object sender, MouseEventArgs e)
        {
            cBox_Out_1_ScrollEn = true;
            if (tipo != 10000)
            {
                generatingComboBoxOutputList(tipo, 0);
            }
        }

        /// <summary>
        /// Same as input A's click, for output 2, output list slot 1.
        /// </summary>
        private void _comboBoxOut2_MouseClick(object sender, MouseEventArgs e)
        {
            cBox_Out_2_ScrollEn = true;
            if (tipo != 10000)
            {
                generatingComboBoxOutputList(tipo, 1);
            }
        }

#endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components is disposed only on the managed path, when disposing is true.
            // base.Dispose runs in every case.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
