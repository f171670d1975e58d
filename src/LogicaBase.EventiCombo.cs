/*
 * Handles the user's edits to one logic block: the time-base choices, four input combos, two
 * output combos, the enable/disable button and the off-delay box. Each edit that changes myData is
 * wrapped between VarGlo.undoRedoLogiche.azione, called before the change, and completa, called
 * after it, so one undo step holds the state on both sides of the edit. Choosing a variable goes
 * through the shared filter dialog. An outer handler works out the screen position, stores it with
 * the caller's width on the logic project manager, then shows the dialog modally. On OK it pushes
 * the chosen variable into the combo and runs that combo's SelectionChangeCommitted handler. On
 * Cancel it restores the text that the KeyDown handler saved in VarGlo.testoPrimaModifiche. Most
 * keyboard handlers do nothing while focusOn_LOGIC_BLOCK is set.
 */
using Cfg_x850.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class LogicaBase : UserControl
    {
/*************************************************
            Metodi della gestione visuale
*************************************************/
        private void _checkBoxTimeMin_MouseClick(object sender, MouseEventArgs e)
        {
            //se ho effetivamente cambiato il timbase
            if (myData.tempoBase!= project.vp.getString("logUC.logic.minutes"))
            {
                // The undo step is opened only when the base really changes, so clicking the base
                // that is already active adds no history.
                VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);

                // setTimer runs after the assignment, so any use it makes of tempoBase sees the
                // new base.
                myData.tempoBase = project.vp.getString("logUC.logic.minutes");
                setTimer();

                VarGlo.undoRedoLogiche.completa(myData);
            }
        }

        /// <summary>
        /// Mirror of the minutes handler for the seconds base, with the same guard against
        /// recording history when nothing changes.
        /// </summary>
        private void _checkBoxTimeSec_MouseClick(object sender, MouseEventArgs e)
        {
            //se ho effetivamente cambiato il timbase
            if (myData.tempoBase != project.vp.getString("logUC.logic.seconds"))
            {
                VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);

                myData.tempoBase = project.vp.getString("logUC.logic.seconds");
                setTimer();

                VarGlo.undoRedoLogiche.completa(myData);
            }
        }

        /// <summary>
        /// Runs on a user pick and also directly from button_sell_inp_1_Click after the filter
        /// returns OK. It uses neither argument, so null is passed there. The "unused" item
        /// switches slot 0 into constant mode; any other item, or no item, turns constant mode off.
        /// </summary>
        private void _comboBoxInput1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);

            //Soltanto nel caso in cui hai selezionato questa voce lui imposta il flag come attivo
            if (_comboBoxInput1.SelectedItem != null && _comboBoxInput1.SelectedItem.ToString() == "unused")
            {
                // inputCostante[0] is what turns on the free-typing cleanup in
                // _comboBoxInput_KeyUp for slot 0. It also stops _comboBoxInput1_KeyUp from
                // opening the filter unless ingressiBool[0] is set.
                myData.inputCostante[0] = true;
                _comboBoxInput1.Text = "unused";
                myData.in1_Unused = true;
            }
            else
            {
                myData.inputCostante[0] = false;
                myData.in1_Unused = false;
            }

            // Runs inside the undo bracket, so any changes it makes to myData are part of the same
            // undo step. The second argument is the 1-based input number.
            validateSelection(0, 1);

            VarGlo.undoRedoLogiche.completa(myData);

            // These flags and the refresh are set only after completa, so they happen outside the
            // recorded step.
            project.logiche.aggiornaLogiche = true;
            select_LOGIC();

            // Skipped when the combo has no selected item, for example when the text was typed
            // instead of picked.
            if (_comboBoxInput1.SelectedItem != null)
            {
                check_LogicSelection_Combo();
            }
        }

        /// <summary>
        /// Same flow as input 1, for slot index 1 (input number 2).
        /// </summary>
        private void _comboBoxInput2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);

            //Soltanto nel caso in cui hai selezionato questa voce lui imposta il flag come attivo
            if (_comboBoxInput2.SelectedItem != null && _comboBoxInput2.SelectedItem.ToString() == "unused")
            {
                myData.inputCostante[1] = true;
                _comboBoxInput2.Text = "unused";
                myData.in2_Unused = true;
            }
            else
            {
                myData.inputCostante[1] = false;
                myData.in2_Unused = false;
            }

            validateSelection(0, 2);

            VarGlo.undoRedoLogiche.completa(myData);

            project.logiche.aggiornaLogiche = true;
            select_LOGIC();

            if (_comboBoxInput2.SelectedItem != null)
            {
                check_LogicSelection_Combo();
            }
        }

        /// <summary>
        /// Same flow as input 1, for slot index 2 (input number 3).
        /// </summary>
        private void _comboBoxInput3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);

            //Soltanto nel caso in cui hai selezionato questa voce lui imposta il flag come attivo
            if (_comboBoxInput3.SelectedItem != null && _comboBoxInput3.SelectedItem.ToString() == "unused")
            {
                myData.inputCostante[2] = true;
                _comboBoxInput3.Text = "unused";
                myData.in3_Unused = true;
            }
            else
            {
                myData.inputCostante[2] = false;
                myData.in3_Unused = false;
            }
            
            validateSelection(0, 3);

            VarGlo.undoRedoLogiche.completa(myData);

            project.logiche.aggiornaLogiche = true;
            select_LOGIC();

            if (_comboBoxInput3.SelectedItem != null)
            {
                check_LogicSelection_Combo();
            }
        }

        /// <summary>
        /// Same flow as input 1, for slot index 3 (input number 4).
        /// </summary>
        private void _comboBoxInput4_SelectionChangeCommitted(object sender, EventArgs e)
        {
            VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);

            //Soltanto nel caso in cui hai selezionato questa voce lui imposta il flag come attivo
            if (_comboBoxInput4.SelectedItem != null && _comboBoxInput4.SelectedItem.ToString() == "unused")
            {
                myData.inputCostante[3] = true;
                _comboBoxInput4.Text = "unused";
                myData.in4_Unused = true;
            }
            else
            {
                myData.inputCostante[3] = false;
                myData.in4_Unused = false;
            }
            
            validateSelection(0, 4);

            VarGlo.undoRedoLogiche.completa(myData);

            project.logiche.aggiornaLogiche = true;
            select_LOGIC();

            if (_comboBoxInput4.SelectedItem != null)
            {
                check_LogicSelection_Combo();
            }
        }

        /// <summary>
        /// quale is the zero-based slot, 0 to 3. Any other value leaves combo null, and reading
        /// combo.Text then throws. The cleanup and storing run only when the slot is in constant
        /// mode. Each pass looks only at the first '-' and first '.'. A '-' is kept only at index
        /// 0, and a '.' is removed when it leads the text or follows a leading '-'.
        /// </summary>
        private void _comboBoxInput_KeyUp(object sender, KeyEventArgs e, int quale)
        {
            bool usNonUsato = false;
            ComboBox combo = null;
            string testoTB = "";
            int arrobaTrovata = -1;
            int puntoTrovato = -1;

            //mi serve capire se la variabile usnonusato è attiva
            usNonUsato = myData.inputCostante[quale];

            // Maps the zero-based slot to its combo.
            switch (quale)
            {
                case 0: combo = _comboBoxInput1; break;
                case 1: combo = _comboBoxInput2; break;
                case 2: combo = _comboBoxInput3; break;
                case 3: combo = _comboBoxInput4; break;
            }
            testoTB = combo.Text;


            // Combos not in constant mode are left untouched here; their values are chosen through
            // the filter instead.
            if (usNonUsato)
            {
                arrobaTrovata = testoTB.IndexOf("-");
                puntoTrovato = testoTB.IndexOf(".");

                // Example: "-.5" finds '-' at 0 and '.' at 1, so the second case of the next test
                // applies and index 1 is passed to eliminaCarattereInPosizione.
                if (arrobaTrovata != -1 && puntoTrovato != -1)
                {
                    // A '.' anywhere else, such as in "1.2-", is left in place by this test.
                    if (puntoTrovato == 0 || (puntoTrovato == 1 && arrobaTrovata == 0))
                    {
                        testoTB = eliminaCarattereInPosizione(testoTB, puntoTrovato);

                        combo.Text = testoTB;
                        // The caret goes back to the index of the character just handled, so
                        // typing continues where it was.
                        combo.Select(puntoTrovato, 0);
                    }

                    // Searched again because the text may have changed, which shifts positions.
                    arrobaTrovata = testoTB.IndexOf("-");

                    // Only a '-' after index 0 is removed. Example: "1.2-" has '-' at 3, so index
                    // 3 is passed on and the caret is set at 3.
                    if (arrobaTrovata > 0)
                    {
                        testoTB = eliminaCarattereInPosizione(testoTB, arrobaTrovata);

                        combo.Text = testoTB;
                        combo.Select(arrobaTrovata, 0);
                    }
                }
                else if (arrobaTrovata > 0)
                {
                    // Only a '-' is present. Example: "12-3" finds it at 2, so index 2 is handled
                    // and the caret is placed at 2.
                    testoTB = eliminaCarattereInPosizione(testoTB, arrobaTrovata);

                    combo.Text = testoTB;
                    combo.Select(arrobaTrovata, 0);
                }
                else if (puntoTrovato == 0)
                {
                    // Only a '.' is present, and it leads the text, as in ".7".
                    testoTB = eliminaCarattereInPosizione(testoTB, puntoTrovato);

                    combo.Text = testoTB;
                    combo.Select(puntoTrovato, 0);
                }

                //** Effettua il controllo se effettivamente non ho lo stesso valore **
                uint valore = 0;

                // With the default integer style, a failed parse leaves valore 0. This happens for
                // "-5", "1.2", empty text, or a number above uint.MaxValue. The typed text is
                // still stored as it stands.
                uint.TryParse(testoTB, out valore);

                // A new undo step is recorded only when the parsed number or the text differs from
                // the stored one, so key presses that change nothing, like arrows, add no history.
                if (valore != myData.input[quale] || testoTB != myData.inputValueCost(quale))
                {
                    // The fourth argument is this slot's entry from
                    // undoRedoAzionistiInput.undoRedoAzionisti, indexed by the same zero-based
                    // slot.
                    VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData, VarGlo.undoRedoAzionistiInput.undoRedoAzionisti[quale]);

                    myData.input[quale] = valore;
                    // The one-argument overload reads the text used in the comparison above; this
                    // two-argument call passes the new text for the slot.
                    myData.inputValueCost(quale, testoTB);

                    VarGlo.undoRedoLogiche.completa(myData);
                }

                
            }
        }


        private void _disabled_Click(object sender, EventArgs e)
        {
            // The toggle is recorded as an undo step. The modified flags are raised after
            // completa, so they are set even when the step is later undone.
            VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MODIFICA, _numeroLogica.Text, myData);

            myData.disable = !myData.disable;
            // The colors are refreshed right after the flip, so the button image matches the new
            // state.
            setButtonOnOff();

            VarGlo.undoRedoLogiche.completa(myData);

            project.logiche.programma.modificato = true;
            VarGlo.DatiLogiModificati = true;
        }

        /// <summary>
        /// Picks the background color for panelCompresso, descrizioneTextBox and _commento from
        /// three facts: disable, selezionata, and whether this logic's number is a key in
        /// listLogicheSelezionate. The chained assignments give all three controls the same color.
        /// </summary>
        private void setButtonOnOff()
        {
            //** Identifico il numero della logica **
            int id;
            // If the number text does not parse, id stays 0 and the lookups below use key 0.
            int.TryParse(_numeroLogica.Text, out id);

            Color colorBack;

            // Disabled: the four colors come from selected/not selected crossed with in or not in
            // the multi-selection. panelEspanso always gets colorDisable, and the button shows the
            // off image on gray.
            if (myData.disable)
            {
                // Example: a disabled logic 7 that is not selected, with key 7 in
                // listLogicheSelezionate, gets colorMultiDisable.
                if (!this.selezionata)
                {
                    if (project.logiche.listLogicheSelezionate.ContainsKey(id))
                    {
                        panelCompresso.BackColor = descrizioneTextBox.BackColor = _commento.BackColor = colorBack = VarGlo.colorMultiDisable;
                    }
                    else
                    {
                        panelCompresso.BackColor = descrizioneTextBox.BackColor = _commento.BackColor = colorBack= VarGlo.colorDisable;
                    }

                    
                }
                else
                {
                    if (project.logiche.listLogicheSelezionate.ContainsKey(id))
                    {
                        panelCompresso.BackColor = descrizioneTextBox.BackColor = _commento.BackColor = colorBack = VarGlo.colorMultiDisableSelected;
                    }
                    else
                    {
                        panelCompresso.BackColor = descrizioneTextBox.BackColor = _commento.BackColor = colorBack = VarGlo.colorDisableSelected;
                    }
                }
                
                panelEspanso.BackColor = VarGlo.colorDisable;
                _disabled.Image = Properties.Resources.btn_off;
                _disabled.BackColor = Color.Gray;
            }
            else
            {
                // Enabled and not selected: the color depends on whether this logic's key is in
                // the multi-selection list.
                if (!this.selezionata)
                {
                    if (project.logiche.listLogicheSelezionate.ContainsKey(id))
                    {
                        panelCompresso.BackColor = descrizioneTextBox.BackColor = _commento.BackColor = colorBack = VarGlo.colorMultiDeselected;
                    }
                    else
                    {
                        panelCompresso.BackColor = descrizioneTextBox.BackColor = _commento.BackColor = colorBack = VarGlo.colorDeselected;
                    }

                }
                else
                {
                    // This case tests something else: Shift held, or any entry at all in the list,
                    // not this logic's key. Example: logic 3 is selected, Shift is up and only key
                    // 5 is listed, so it still gets colorMultiSelected.
                    if (project.vp.Shift || project.logiche.listLogicheSelezionate.Count > 0)
                    {
                        panelCompresso.BackColor = descrizioneTextBox.BackColor = _commento.BackColor = colorBack = VarGlo.colorMultiSelected;
                    }
                    else
                    {
                        panelCompresso.BackColor = descrizioneTextBox.BackColor = _commento.BackColor = colorBack= VarGlo.colorSelected;
                    }
                }
                // Enabled: the expanded panel is white and the button shows the on image.
                panelEspanso.BackColor = Color.White;
                _disabled.Image = Properties.Resources.btn_on;
                _disabled.BackColor = Color.White;
            }
        }

        //** Centro di controllo per l'inserimento degli ingressi e uscite nelle combo box **
        private void _button_sell_inp_1_Click(object sender, EventArgs e)
        {
            // Rebuilds slot 0's item list before the dialog opens, except for INIZIO blocks. The
            // button's top-left is converted to screen coordinates through its parent, so the
            // button must sit directly in a Panel or the cast throws.
            if (this.tipo != VarGlo.tipoIstruzioni.INIZIO) 
                generatingComboBoxInputList(tipo, 0);

            var bottone = (Button)sender;
            Panel pnl = (Panel)bottone.Parent;
            var myPoints = pnl.PointToScreen(bottone.Location);

            // The caller's width is stored on the shared logiche object for the filter dialog to
            // read.
            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = bottone.Width;
            // select is true on the button path and false on the key-up path; it is passed to
            // filter.setTB.
            button_sell_inp_1_Click(sender, e, true, myPoints);

            // Runs after the modal dialog has closed, whatever its result.
            check_LogicSelection();
        }

        /// <summary>
        /// Example title: logic "12" with comment "Pump" gives "12 - Pump -  - Select Input A". The
        /// dialog is placed just below the combo. A point at screen (400, 300) with a combo 21 high
        /// gives posX 400 and posY 321.
        /// </summary>
        private void button_sell_inp_1_Click(object sender, EventArgs e, bool select, Point posizione)
        {
            String title = _numeroLogica.Text + " - " + _commento.Text + " -  - " + "Select Input A";

            filter.setTitle(title);
            filter.setCombobox(_comboBoxInput1);
            filter.setTB(_comboBoxInput1.Text, select);

            VarGlo.getLogicPrjManager.logiche.posYFormFilter = posizione.Y + _comboBoxInput1.Height;
            VarGlo.getLogicPrjManager.logiche.posXFormFilter = posizione.X;

            // Modal: everything after this waits until the filter closes.
            DialogResult result = filter.ShowDialog(this);

            // The saved text is restored only when it is not empty and sender is a ComboBox. On
            // the button path sender is a Button, the cast throws and the empty catch ignores it,
            // so only the key-up path restores text.
            if (result == DialogResult.Cancel)//--------CANCEL-------
            {
                filter.Hide();
                project.vp.SelectedVar = "";

                //Ripristina il vecchio valore che si trova nella combobox 
                if (VarGlo.testoPrimaModifiche != "")
                {
                    try
                    {
                        ComboBox cmb = (ComboBox)sender;
                        cmb.Text = VarGlo.testoPrimaModifiche;
                    }
                    catch { }
                }
            }
            else if (result == DialogResult.OK)//--------OK-------
            {
                // The displayed name is looked up from the number in myData.input[0] as it stands
                // here. Then SelectedItem is set from project.vp.SelectedVar, and the commit
                // handler runs, which records the undo step.
                filter.Hide();
                
                //** Eseguo la travola della combo box su aggiorno anche il valore nella struttura dati **
                Variabile v = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[0]);
                _comboBoxInput1.Text = v.nome;

                _comboBoxInput1.SelectedItem = project.vp.SelectedVar;
                _comboBoxInput1_SelectionChangeCommitted(null, null);
            }

            // Runs on any result, including results other than OK and Cancel.
            VarGlo.getlogicUserControl.focusPerTastiera();

            // Clearing this means a later Cancel restores nothing unless a new KeyDown saves the
            // text again.
            VarGlo.testoPrimaModifiche = "";
        }

        private void _button_sell_inp_2_Click(object sender, EventArgs e)
        {
            // Same flow as input 1, for slot 1 and combo 2.
            if (this.tipo != VarGlo.tipoIstruzioni.INIZIO)
                generatingComboBoxInputList(tipo, 1);

            var bottone = (Button)sender;
            Panel pnl = (Panel)bottone.Parent;
            var myPoints = pnl.PointToScreen(bottone.Location);

            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = bottone.Width;
            button_sell_inp_2_Click(sender, e, true, myPoints);

            check_LogicSelection();
        }

        /// <summary>
        /// Same as the input 1 version, titled "Select Input B" and bound to _comboBoxInput2 and
        /// myData.input[1].
        /// </summary>
        private void button_sell_inp_2_Click(object sender, EventArgs e, bool select, Point posizione)
        {
            String title = _numeroLogica.Text + " - " + _commento.Text + " -  - " + "Select Input B";

            filter.setTitle(title);
            filter.setCombobox(_comboBoxInput2);
            filter.setTB(_comboBoxInput2.Text, select);
            
            VarGlo.getLogicPrjManager.logiche.posYFormFilter = posizione.Y + _comboBoxInput2.Height;
            VarGlo.getLogicPrjManager.logiche.posXFormFilter = posizione.X;

            DialogResult result = filter.ShowDialog(this);

            if (result == DialogResult.Cancel)//--------CANCEL-------
            {
                filter.Hide();
                project.vp.SelectedVar = "";

                //Ripristina il vecchio valore che si trova nella combobox 
                if (VarGlo.testoPrimaModifiche != "")
                {
                    try
                    {
                        ComboBox cmb = (ComboBox)sender;
                        cmb.Text = VarGlo.testoPrimaModifiche;
                    }
                    catch { }
                }
            }
            else if (result == DialogResult.OK)//--------OK-------
            {
                filter.Hide();
                //** Eseguo la travola della combo box su aggiorno anche il valore nella struttura dati **
                Variabile v = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[1]);
                _comboBoxInput2.Text = v.nome;

                _comboBoxInput2.SelectedItem = project.vp.SelectedVar;
                _comboBoxInput2_SelectionChangeCommitted(null, null);
                
            }

            VarGlo.getlogicUserControl.focusPerTastiera();

            VarGlo.testoPrimaModifiche = "";
            
        }

        private void _button_sell_inp_3_Click(object sender, EventArgs e)
        {
            // Same flow as input 1, for slot 2 and combo 3.
            if (this.tipo != VarGlo.tipoIstruzioni.INIZIO)         
                generatingComboBoxInputList(tipo, 2);

            var bottone = (Button)sender;
            Panel pnl = (Panel)bottone.Parent;
            var myPoints = pnl.PointToScreen(bottone.Location);

            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = bottone.Width;
            button_sell_inp_3_Click(sender, e, true, myPoints);

            check_LogicSelection();
        }

        /// <summary>
        /// Same as the input 1 version, titled "Select Input C" and bound to _comboBoxInput3 and
        /// myData.input[2].
        /// </summary>
        private void button_sell_inp_3_Click(object sender, EventArgs e, bool select, Point posizione)
        {
            String title = _numeroLogica.Text + " - " + _commento.Text + " -  - " + "Select Input C";

            filter.setTitle(title);
            filter.setCombobox(_comboBoxInput3);
            filter.setTB(_comboBoxInput3.Text, select);

            VarGlo.getLogicPrjManager.logiche.posYFormFilter = posizione.Y + _comboBoxInput3.Height;
            VarGlo.getLogicPrjManager.logiche.posXFormFilter = posizione.X;

            DialogResult result = filter.ShowDialog(this);

            if (result == DialogResult.Cancel)//--------CANCEL-------
            {
                filter.Hide();
                project.vp.SelectedVar = "";

                //Ripristina il vecchio valore che si trova nella combobox 
                if (VarGlo.testoPrimaModifiche != "")
                {
                    try
                    {
                        ComboBox cmb = (ComboBox)sender;
                        cmb.Text = VarGlo.testoPrimaModifiche;
                    }
                    catch { }
                }
            }
            else if (result == DialogResult.OK)//--------OK-------
            {
                filter.Hide();
                //** Eseguo la travola della combo box su aggiorno anche il valore nella struttura dati **
                Variabile v = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[2]);
                _comboBoxInput3.Text = v.nome;

                _comboBoxInput3.SelectedItem = project.vp.SelectedVar;
                _comboBoxInput3_SelectionChangeCommitted(null, null);
            }

            VarGlo.getlogicUserControl.focusPerTastiera();

            VarGlo.testoPrimaModifiche = "";
            
        }

        private void _button_sell_inp_4_Click(object sender, EventArgs e)
        {
            // Same flow as input 1, for slot 3 and combo 4.
            if (this.tipo != VarGlo.tipoIstruzioni.INIZIO)
                generatingComboBoxInputList(tipo, 3);

            var bottone = (Button)sender;
            Panel pnl = (Panel)bottone.Parent;
            var myPoints = pnl.PointToScreen(bottone.Location);

            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = bottone.Width;
            button_sell_inp_4_Click(sender, e, true, myPoints);

            check_LogicSelection();
        }

        /// <summary>
        /// Same as the input 1 version, titled "Select Input D" and bound to _comboBoxInput4 and
        /// myData.input[3].
        /// </summary>
        private void button_sell_inp_4_Click(object sender, EventArgs e, bool select, Point posizione)
        {
            String title = _numeroLogica.Text + " - " + _commento.Text + " -  - " + "Select Input D";

            filter.setTitle(title);
            filter.setCombobox(_comboBoxInput4);
            filter.setTB(_comboBoxInput4.Text, select);

            VarGlo.getLogicPrjManager.logiche.posYFormFilter = posizione.Y + _comboBoxInput4.Height;
            VarGlo.getLogicPrjManager.logiche.posXFormFilter = posizione.X;

            DialogResult result = filter.ShowDialog(this);

            if (result == DialogResult.Cancel)//--------CANCEL-------
            {
                filter.Hide();
                project.vp.SelectedVar = "";

                //Ripristina il vecchio valore che si trova nella combobox 
                if (VarGlo.testoPrimaModifiche != "")
                {
                    try
                    {
                        ComboBox cmb = (ComboBox)sender;
                        cmb.Text = VarGlo.testoPrimaModifiche;
                    }
                    catch { }
                }
            }
            else if (result == DialogResult.OK)//--------OK-------
            {
                filter.Hide();
                //** Eseguo la travola della combo box su aggiorno anche il valore nella struttura dati **
                Variabile v = VarGlo.variabiliDB.getAncheSenzaNome(myData.input[3]);
                _comboBoxInput4.Text = v.nome;

                _comboBoxInput4.SelectedItem = project.vp.SelectedVar;
                _comboBoxInput4_SelectionChangeCommitted(null, null);
            }

            VarGlo.getlogicUserControl.focusPerTastiera();

            VarGlo.testoPrimaModifiche = "";
            
        }


        private void _button_sell_out_Click(object sender, EventArgs e, int quale)
        {
            // quale is 1-based here (1 or 2), while generatingComboBoxOutputList takes the
            // zero-based index. Other values skip the rebuild.
            switch (quale)
            {
                case 1: if (this.tipo != VarGlo.tipoIstruzioni.INIZIO) generatingComboBoxOutputList(tipo, 0); break;
                case 2: if (this.tipo != VarGlo.tipoIstruzioni.INIZIO) generatingComboBoxOutputList(tipo, 1); break;
            }

            var bottone = (Button)sender;
            Panel pnl = (Panel)bottone.Parent;
            var myPoints = pnl.PointToScreen(bottone.Location);

            VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = bottone.Width;
            button_sell_out_Click(sender, e, quale, true, myPoints);

            check_LogicSelection();
        }

        /// <summary>
        /// The base title is set first and then replaced inside the switch with "1" or "2"
        /// appended. For any other quale, no combo, text or position is given to the filter.
        /// </summary>
        private void button_sell_out_Click(object sender, EventArgs e, int quale, bool select, Point posizione)
        {
            String title = _numeroLogica.Text + " - " + _commento.Text + " -  - " + "Select Output ";

            filter.setTitle(title);

            switch (quale)
            {
                case 1:
                    filter.setCombobox(_comboBoxOut1);
                    filter.setTitle(title + "1");
                    filter.setTB(_comboBoxOut1.Text, select);

                    VarGlo.getLogicPrjManager.logiche.posYFormFilter = posizione.Y + _comboBoxOut1.Height;
                    VarGlo.getLogicPrjManager.logiche.posXFormFilter = posizione.X;
                    break;
                case 2:
                    filter.setCombobox(_comboBoxOut2);
                    filter.setTitle(title + "2");
                    filter.setTB(_comboBoxOut2.Text, select);

                    VarGlo.getLogicPrjManager.logiche.posYFormFilter = posizione.Y + _comboBoxOut2.Height;
                    VarGlo.getLogicPrjManager.logiche.posXFormFilter = posizione.X;
                    break;
            }

            DialogResult result = filter.ShowDialog(this);

            if (result == DialogResult.Cancel)//--------CANCEL-------
            {
                filter.Hide();
                project.vp.SelectedVar = "";

                //Ripristina il vecchio valore che si trova nella combobox 
                if (VarGlo.testoPrimaModifiche != "")
                {
                    try
                    {
                        ComboBox cmb = (ComboBox)sender;
                        cmb.Text = VarGlo.testoPrimaModifiche;
                    }
                    catch { }
                }
            }
            else if (result == DialogResult.OK)//--------OK-------
            {
                filter.Hide();
                // Unlike the inputs, the output combo's text is not refreshed from the variable
                // database. Only SelectedItem is set before the commit handler runs.
                switch (quale)
                {
                    case 1:
                        _comboBoxOut1.SelectedItem = project.vp.SelectedVar;
                        break;
                    case 2:
                        _comboBoxOut2.SelectedItem = project.vp.SelectedVar;
                        break;
                }
                _comboBoxOut_SelectionChangeCommitted(null, null, quale);
            }

            VarGlo.getlogicUserControl.focusPerTastiera();

            VarGlo.testoPrimaModifiche = "";
            
        }



        /// <summary>
        /// Outside focus mode, every key-up reopens the filter with select false. It does so when
        /// the slot is boolean (ingressiBool[0]) or not constant. A constant, non-boolean slot is
        /// typed into directly. Enter also runs select_LOGIC, after the dialog has closed.
        /// </summary>
        private void _comboBoxInput1_KeyUp(object sender, KeyEventArgs e)
        {
            if (!VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
            {
                ComboBox combo = (ComboBox)sender;
                Panel pnl = (Panel)combo.Parent;
                var myPoints = pnl.PointToScreen(combo.Location);

                VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = combo.Width;
                if (myData.ingressiBool[0] || !myData.inputCostante[0]) button_sell_inp_1_Click(sender, e, false, myPoints);

                if (e.KeyCode == Keys.Return)
                {
                    select_LOGIC();
                }
            }
        }

        /// <summary>
        /// Same key-up rule as input 1, for slot 1.
        /// </summary>
        private void _comboBoxInput2_KeyUp(object sender, KeyEventArgs e)
        {
            if (!VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
            {
                ComboBox combo = (ComboBox)sender;
                Panel pnl = (Panel)combo.Parent;
                var myPoints = pnl.PointToScreen(combo.Location);

                VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = combo.Width;
                if (myData.ingressiBool[1] || !myData.inputCostante[1]) button_sell_inp_2_Click(sender, e, false, myPoints);

                if (e.KeyCode == Keys.Return)
                {
                    select_LOGIC();
                }
            }
        }

        /// <summary>
        /// Output combos have no constant mode, so every key-up outside focus mode opens the
        /// filter.
        /// </summary>
        private void _comboBoxOut1_KeyUp(object sender, KeyEventArgs e)
        {
            if (!VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
            {
                ComboBox combo = (ComboBox)sender;
                Panel pnl = (Panel)combo.Parent;
                var myPoints = pnl.PointToScreen(combo.Location);

                VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = combo.Width;
                button_sell_out_Click(sender, e, 1, false, myPoints);

                if (e.KeyCode == Keys.Return)
                {
                    select_LOGIC();
                }
            }
        }

        /// <summary>
        /// Same as output 1, for output 2.
        /// </summary>
        private void _comboBoxOut2_KeyUp(object sender, KeyEventArgs e)
        {
            if (!VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
            {
                ComboBox combo = (ComboBox)sender;
                Panel pnl = (Panel)combo.Parent;
                var myPoints = pnl.PointToScreen(combo.Location);

                VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = combo.Width;
                button_sell_out_Click(sender, e, 2, false, myPoints);

                if (e.KeyCode == Keys.Return)
                {
                    select_LOGIC();
                }
            }
        }

        /// <summary>
        /// Same key-up rule as input 1, for slot 2.
        /// </summary>
        private void _comboBoxInput3_KeyUp(object sender, KeyEventArgs e)
        {
            if (!VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
            {
                ComboBox combo = (ComboBox)sender;
                Panel pnl = (Panel)combo.Parent;
                var myPoints = pnl.PointToScreen(combo.Location);

                VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = combo.Width;
                if (myData.ingressiBool[2] || !myData.inputCostante[2]) button_sell_inp_3_Click(sender, e, false, myPoints);

                if (e.KeyCode == Keys.Return)
                {
                    select_LOGIC();
                }
            }
        }

        /// <summary>
        /// Same key-up rule as input 1, for slot 3.
        /// </summary>
        private void _comboBoxInput4_KeyUp(object sender, KeyEventArgs e)
        {
            if (!VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
            {
                ComboBox combo = (ComboBox)sender;
                Panel pnl = (Panel)combo.Parent;
                var myPoints = pnl.PointToScreen(combo.Location);

                VarGlo.getLogicPrjManager.logiche.larghezzaChiamante = combo.Width;
                if (myData.ingressiBool[3] || !myData.inputCostante[3]) button_sell_inp_4_Click(sender, e, false, myPoints);

                if (e.KeyCode == Keys.Return)
                {
                    select_LOGIC();
                }
            }
        }

        /// <summary>
        /// KeyDown fires before KeyUp, so this saves the text before the key-up handler opens the
        /// filter. A Cancel there puts this text back.
        /// </summary>
        private void _comboBoxInputOutput_KeyDown(object sender, KeyEventArgs e)
        {
            if (!VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
            {
                ComboBox cmb = (ComboBox)sender;
                VarGlo.testoPrimaModifiche = cmb.Text;
            }
        }

        /// <summary>
        /// KeyPress fires before the key reaches the text box, so prevText holds the text before
        /// the key. The KeyUp handler compares it with the text after.
        /// </summary>
        private void textBoxRitardoOFF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
            {
                textBoxRitardoOFF.Text = soloNumeri(e, textBoxRitardoOFF.Text, false, false);

                prevText = textBoxRitardoOFF.Text;
            }
        }

        private void textBoxRitardoOFF_KeyUp(object sender, KeyEventArgs e)
        {
            if (!VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
            {
                // A real change only raises the program's modified flag; no undo step is recorded
                // for this box here.
                if (prevText != textBoxRitardoOFF.Text)
                {
                    project.logiche.programma.modificato = true;
                }

                if (e.KeyCode == Keys.Return)
                {
                    select_LOGIC();
                }
            }
        }

        /// <summary>
        /// The list is rebuilt just before it drops down, so it reflects the current block type.
        /// INIZIO blocks keep their items.
        /// </summary>
        private void _comboBoxInput1_DropDown(object sender, EventArgs e)
        {
            if (this.tipo != VarGlo.tipoIstruzioni.INIZIO)
                generatingComboBoxInputList(tipo, 0);
        }

        /// <summary>
        /// Same as input 1, for slot 1.
        /// </summary>
        private void _comboBoxInput2_DropDown(object sender, EventArgs e)
        {
            if (this.tipo != VarGlo.tipoIstruzioni.INIZIO)
                generatingComboBoxInputList(tipo, 1);
        }

        /// <summary>
        /// Same as input 1, for slot 2.
        /// </summary>
        private void _comboBoxInput3_DropDown(object sender, EventArgs e)
        {
            if (this.tipo != VarGlo.tipoIstruzioni.INIZIO)
                generatingComboBoxInputList(tipo, 2);
        }

        /// <summary>
        /// Same as input 1, for slot 3.
        /// </summary>
        private void _comboBoxInput4_DropDown(object sender, EventArgs e)
        {
            if (this.tipo != VarGlo.tipoIstruzioni.INIZIO)
                generatingComboBoxInputList(tipo, 3);
        }

        /// <summary>
        /// Output lists use the zero-based index 0 for output 1.
        /// </summary>
        private void _comboBoxOut1_DropDown(object sender, EventArgs e)
        {
            if (this.tipo != VarGlo.tipoIstruzioni.INIZIO)
                generatingComboBoxOutputList(tipo, 0);
        }

        /// <summary>
        /// Output 2 uses zero-based index 1.
        /// </summary>
        private void _comboBoxOut2_DropDown(object sender, EventArgs e)
        {
            if (this.tipo != VarGlo.tipoIstruzioni.INIZIO)
                generatingComboBoxOutputList(tipo, 1);
        }

        // ***** MOUSE WHEELS ******
        private void _comboBoxInput_1_MouseWheel(object sender, MouseEventArgs e)
        {
            // Wheel events are marked handled (not the plain MouseEventArgs Mono hands) so the combo
            // never changes selection by scrolling; in focus mode the wheel scrolls the logic list instead.
            if (VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
            {
                // e2 refers to the same object as e, so the forwarded event already carries
                // Handled set to true, if it has it.
                MouseEventArgs e2 = e;
                if (e is HandledMouseEventArgs) ((HandledMouseEventArgs)e).Handled = true;
                VarGlo.getlogicUserControl.scrollLogics_FromExt(sender, e2);
            }
            else
            {
                // Outside focus mode the wheel is only swallowed, and nothing scrolls.
                if (e is HandledMouseEventArgs) ((HandledMouseEventArgs)e).Handled = true;
            }
        }

        /// <summary>
        /// Same as input 1. The combo is passed as sender to scrollLogics_FromExt.
        /// </summary>
        private void _comboBoxInput_2_MouseWheel(object sender, MouseEventArgs e)
        {
            if (VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
            {
                MouseEventArgs e2 = e;
                if (e is HandledMouseEventArgs) ((HandledMouseEventArgs)e).Handled = true;
                VarGlo.getlogicUserControl.scrollLogics_FromExt(sender, e2);
            }
            else
            {
                if (e is HandledMouseEventArgs) ((HandledMouseEventArgs)e).Handled = true;
            }
        }

        /// <summary>
        /// Same wheel handling, for input 3.
        /// </summary>
        private void _comboBoxInput_3_MouseWheel(object sender, MouseEventArgs e)
        {
            if (VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
            {
                MouseEventArgs e2 = e;
                if (e is HandledMouseEventArgs) ((HandledMouseEventArgs)e).Handled = true;
                VarGlo.getlogicUserControl.scrollLogics_FromExt(sender, e2);
            }
            else
            {
                if (e is HandledMouseEventArgs) ((HandledMouseEventArgs)e).Handled = true;
            }
        }

        /// <summary>
        /// Same wheel handling, for input 4.
        /// </summary>
        private void _comboBoxInput_4_MouseWheel(object sender, MouseEventArgs e)
        {
            if (VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
            {
                MouseEventArgs e2 = e;
                if (e is HandledMouseEventArgs) ((HandledMouseEventArgs)e).Handled = true;
                VarGlo.getlogicUserControl.scrollLogics_FromExt(sender, e2);
            }
            else
            {
                if (e is HandledMouseEventArgs) ((HandledMouseEventArgs)e).Handled = true;
            }
        }

        /// <summary>
        /// Same wheel handling, for output 1.
        /// </summary>
        private void _comboBoxOut_1_MouseWheel(object sender, MouseEventArgs e)
        {
            if (VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
            {
                MouseEventArgs e2 = e;
                if (e is HandledMouseEventArgs) ((HandledMouseEventArgs)e).Handled = true;
                VarGlo.getlogicUserControl.scrollLogics_FromExt(sender, e2);
            }
            else
            {
                if (e is HandledMouseEventArgs) ((HandledMouseEventArgs)e).Handled = true;
            }
        }

        /// <summary>
        /// Same wheel handling, for output 2.
        /// </summary>
        private void _comboBoxOut_2_MouseWheel(object sender, MouseEventArgs e)
        {
            if (VarGlo.getLogicPrjManager.logiche.focusOn_LOGIC_BLOCK)
            {
                MouseEventArgs e2 = e;
                if (e is HandledMouseEventArgs) ((HandledMouseEventArgs)e).Handled = true;
                VarGlo.getlogicUserControl.scrollLogics_FromExt(sender, e2);
            }
            else
            {
                if (e is HandledMouseEventArgs) ((HandledMouseEventArgs)e).Handled = true;
            }
        }
    }
}
